/*
 * Shows the serial traffic between host and device in a coloured text window. A background thread,
 * started by the constructor, drains the DleProtocol monitor buffer one byte at a time. It formats
 * each byte as hex or ASCII and keeps received and sent text in separate strings, and it feeds
 * received bytes to one decoder and sent bytes to another. Pending text is flushed when a CR LF
 * pair arrives, when a decoder completes a message, or after ten empty polls. The thread hands
 * each flush to the UI thread through static fields and Invoke, where the text is appended and
 * coloured by direction. Closing the form clears the static running flag that ends the loop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Priretra
{
    /// <summary>
    /// Summary for Monitor
    /// </summary>
    public class Monitor : Form
    {
        //Monitor in seperate Thread
        public static bool bool_MyMonitorThreadIsRunning = false;

        //Monitor
        private static DleRxHandlerDevice MyDleRxDevice = new DleRxHandlerDevice();
        /// <summary>
        /// The two decoders are static, so all Monitor instances share them. MyDleRxHost parses
        /// received bytes and MyDleRxDevice parses sent bytes. Each exposes NewMessageComplite,
        /// ACK, CMD and Data, and is cleared with Reset once its message has been shown.
        /// </summary>
        private static DleRxHandlerHost MyDleRxHost = new DleRxHandlerHost();
        /// <summary>
        /// Remembers whether the previous received byte was CR, for check_CR_LF. Only the monitor
        /// thread reads or writes it.
        /// </summary>
        private bool bol_CrFlag = false;
        
        //Reference auf Form1
        private Form1 m_form1;
        private DleProtocol MyDleDevice;
        /// <summary>
        /// Static handoff from the monitor thread to the UI-thread DisplayText handler. Being
        /// static, it is shared by every Monitor instance. The direction starts as 2, which is
        /// INFO.
        /// </summary>
        private static string g_str_NewDisplayText  = "";
        private static int g_int_NewDirectionType = 2;
        /// <summary>
        /// Picks the colour in the UI handler: INPUT_RX is red, OUTPUT_TX is blue, INFO is green,
        /// and TIMESTAMP falls through to the default black.
        /// </summary>
        private enum DIRECTION_TYPE:int  {INPUT_RX = 0, OUTPUT_TX = 1, INFO = 2, TIMESTAMP = 3}

        /// <summary>
        /// Keeps the main form for its language tables and Ctrl+B focus, and keeps the device whose
        /// monitor buffer the thread drains.
        /// </summary>
        public Monitor(Form1 form1,  DleProtocol DleDevice)
        {
            m_form1 = form1; //Reference auf Form1, zur Sprachabfrage
            MyDleDevice = DleDevice;
     
            // Must run before the language update and before the thread start, because both touch
            // controls and checkboxes created here.
            InitializeComponent();

            //Sprache anpassen
            update_Monitor_Language();

            

            //Hintergrundthread starten
            Thread MyMonitorThread = new Thread(new ThreadStart(MonitorThread));
            // As a background thread it does not keep the process alive after the main form exits.
            // Otherwise it runs until the shared running flag turns false.
            MyMonitorThread.IsBackground = true;
            MyMonitorThread.Start();
            // Set only once the thread has been started; Monitor_FormClosing sets it back to
            // false.
            MyDleDevice.MonitorAktive = true;
        }

        /// <summary>
        /// Tastaturabfrage, z.B. für Tastaturkürzel
        /// </summary>
        private void Monitor_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so Ctrl+B reaches this handler even while
            // the text box or a checkbox has focus.
            if (e.Control == true)
            {
                switch (e.KeyCode)
                {
                //Control + b => zur Mainform wechseln
                    case Keys.B:
                    m_form1.Focus();
                    break;
                }
            }
        }
        
        #region threads

        /// <summary>
        /// Passt die allen Texte an die gewünschte Sprache an
        /// </summary>
        private void update_Monitor_Language()
        {
            // With no language configured or English chosen, the English texts assigned in
            // InitializeComponent stay unchanged.
            if (Form1.config.Language == null)
                return;
            if (Form1.config.Language == "English")
                return;

            //Alle Speicherplätze im Array überprüfen
            for (int c = 0; c < m_form1.Lng_Text.Length; c++)
            {
                //Wenn Überschrift des Form gefunden
                if (m_form1.Lng_Nr[c] == 1023)
                {
                    // Entry 1023 is the window caption and is applied wherever it appears before
                    // the scan stops.
                    this.Text = m_form1.Lng_Text[c];
                    // The scan ends at the first entry above 1400, so a matching entry placed
                    // after that point in the array is never applied.
                    continue;
                }
                //Liste der anzupassenden Elemente abgearbeitet
                //=> beenden
                if (m_form1.Lng_Nr[c] > 1400)
                    break;

                //Uninteressanten Bereich überspringen
                if (m_form1.Lng_Nr[c] <= 1300)
                    continue;

                //Jeden Knoten absuchen, ob ein Text zugewiesen wird
                switch (m_form1.Lng_Nr[c])
                {
                    case 1005:
                        checkBox_Info.Text = m_form1.Lng_Text[c];
                        break;
                    case 1301:
                        groupBox_Format.Text = m_form1.Lng_Text[c];
                        break;
                    case 1302:
                        // Texts longer than 20 characters are cut to their first 20; for example,
                        // a 26-character label keeps 20. The shortened string is also written back
                        // into Form1's Lng_Text array, so later readers of that entry see it cut
                        // as well.
                        if (m_form1.Lng_Text[c].Length > 20)
                            m_form1.Lng_Text[c] = m_form1.Lng_Text[c].Remove(20);
                        checkBox_ASCII.Text = m_form1.Lng_Text[c];
                        break;
                    case 1303:
                        if (m_form1.Lng_Text[c].Length > 20)
                            m_form1.Lng_Text[c] = m_form1.Lng_Text[c].Remove(20);
                        checkBox_New_Line.Text = m_form1.Lng_Text[c];
                        break;
                    case 1304:
                        groupBox_Show.Text = m_form1.Lng_Text[c];
                        break;
                    case 1305:
                        if (m_form1.Lng_Text[c].Length > 20)
                            m_form1.Lng_Text[c] = m_form1.Lng_Text[c].Remove(20);
                        checkBox_Connection_Request.Text = m_form1.Lng_Text[c];
                        break;
                    case 1306:
                        btn_clear.Text = m_form1.Lng_Text[c];
                        break;
                }
            }
        }

        /// <summary>
        /// Signalisiert einem separat laufenden Thread, dass er terminieren kann
        /// </summary>
        public static void Thread_Close()
        {
            //Monitor
            bool_MyMonitorThreadIsRunning = false;
            // The running flag is checked only once per pass of the thread's outer loop. This
            // pause gives the thread time to see the flag, but the method does not wait for the
            // thread to end.
            System.Threading.Thread.Sleep(100); //Monitor auf jeden Fall schließen
        }
        
        /// <summary>
        /// Schließende Arbeiten
        /// </summary>
        private void Monitor_FormClosing(object sender, FormClosingEventArgs e)
        {
                // Thread_Close clears a static flag, so the threads of any other open Monitor
                // forms stop too.
                Thread_Close();
                MyDleDevice.MonitorAktive = false;
        }
        
        #endregion

        /// <summary>
        /// Event-Handler - Monitorbuffer Clear
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            // Clears all text and colours; Invalidate forces an immediate repaint of the emptied
            // box.
            richTextBox_Monitor.Clear();
            richTextBox_Monitor.Invalidate();
        }

        /// <summary>
        /// Hauptthread, der die Monitorfunktionen steuert
        /// </summary>
        private void MonitorThread()
        {
            // Any exception inside the loop lands in the empty catch and ends the thread without
            // any message.
            try
            {
                // The thread raises the shared flag itself; Thread_Close lowers it.
                bool_MyMonitorThreadIsRunning = true;
                System.Threading.Thread.Sleep(100);
                // Each successful read fills these by reference: the byte, and whether it was
                // received (true) or sent (false).
                byte byt_Buffer = 0;
                bool bol_Rx = false;

                // Received and sent bytes pile up here until a flush. Every Display method returns
                // an empty string, and assigning that result back resets the buffer in the same
                // step.
                string str_Text = "";
                string str_Text_Tx = "";

                bool new_Info = false;

                // Counts consecutive empty polls; reset to zero whenever a byte is read.
                int Counter = 0;
                byte byt_Scmd = 0;
                do
                {
                    // Drains every waiting byte before sleeping, and stops only when the read
                    // reports no more data.
                    while (MyDleDevice.read_from_MonitorBuffer(ref byt_Buffer, ref bol_Rx) == true)
                    {
                        Counter = 0;
                        if (bol_Rx)
                        {
                            //in Monitorpuffer schreiben
                            str_Text = str_Text + Format(byt_Buffer);

                            // Each decoder keeps its parse state between bytes, so every byte must
                            // be passed on in the order it arrives.
                            MyDleRxHost.update(byt_Buffer);
                            // Only received text is split on CR LF; sent text waits for a decoded
                            // message or the idle flush.
                            if (check_CR_LF(byt_Buffer) == true)
                            {
                                new_Info = true;
                            }
                        }
                        else
                        {
                            //in Monitorpuffer schreiben
                            str_Text_Tx = str_Text_Tx + Format(byt_Buffer);

                            MyDleRxDevice.update(byt_Buffer);
                        }

                        //Zeilenende empfangen
                        if (new_Info == true)
                        {
                            new_Info = false;
                            // A received line ending flushes the received text at once, followed
                            // by a newline or a timestamp.
                            str_Text = DisplayTextCRLF(str_Text, (int)DIRECTION_TYPE.INPUT_RX);
                        }

                        // Reset for every byte so that a sub-command from an earlier message is
                        // never reused. A message without data keeps 0; for example, a Lan command
                        // with no data shows as "LAN get all".
                        byt_Scmd = 0;

                        //Prüfen ob neue Nachricht entschlüsselt wurde
                        if (MyDleRxHost.NewMessageComplite == true)
                        {
                            if (MyDleRxHost.Data.Length > 0)
                            {
                                byt_Scmd = MyDleRxHost.Data[0];
                            }

                            // The first data byte serves as the sub-command for get_CMD_Info, and
                            // ACK chooses between the ACK and NAK texts.
                            str_Text = DisplayTextInput(str_Text, MyDleRxHost.ACK, MyDleRxHost.CMD, byt_Scmd); //neue Nachricht
                            // Without Reset, NewMessageComplite would stay true and the same
                            // message would be shown again after the next byte.
                            MyDleRxHost.Reset(); //Resultat vom letzten "Nachrichten-Durchlauf" löschen
                        }

                        //Prüfen ob neue Nachricht entschlüsselt wurde
                        if (MyDleRxDevice.NewMessageComplite == true)
                        {
                            if (MyDleRxDevice.Data.Length > 0)
                            {
                                byt_Scmd = MyDleRxDevice.Data[0];
                            }

                            // Sent messages carry no acknowledgement, so the description has no
                            // ACK or NAK prefix.
                            str_Text_Tx = DisplayTextOutput(str_Text_Tx, MyDleRxDevice.CMD, byt_Scmd); //neue Nachricht
                            MyDleRxDevice.Reset(); //Resultat vom letzten "Nachrichten-Durchlauf" löschen
                        }
                    }

                    // A 1 ms pause per empty poll keeps the idle loop from spinning.
                    System.Threading.Thread.Sleep(1);

                    //bei Rx Anzeigen
                    Counter++;
                    // Ten empty polls in a row, each with at least a 1 ms sleep, flush any partial
                    // text. Bytes that end without CR LF or a complete message therefore still
                    // appear after roughly 10 ms of silence.
                    if (Counter == 10)
                    {
                        if (str_Text != "")
                        {
                            str_Text = DisplayText(str_Text, (int)DIRECTION_TYPE.INPUT_RX);
                        }


                        if (str_Text_Tx != "")
                        {
                            str_Text_Tx = DisplayText(str_Text_Tx, (int)DIRECTION_TYPE.OUTPUT_TX);
                        }

                        Counter = 0;
                    }
                }
                while (bool_MyMonitorThreadIsRunning == true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fenster schreibt Informationen in das Monitorfenster
        /// </summary>
        private string DisplayText(string str_Text, int int_DirectionType)
        {
            // Text and direction go into static fields that the UI handler reads. Invoke blocks
            // until that handler has run, so this thread's next call cannot overwrite them before
            // they are used.
            g_str_NewDisplayText = str_Text;
            g_int_NewDirectionType = int_DirectionType;
            this.Invoke(new EventHandler(DisplayText)); //nach oben delegieren
            System.Threading.Thread.Sleep(1);
            // The empty result lets callers write buffer = DisplayText(buffer, ...) to append and
            // reset in one step.
            return "";
        }

        /// <summary>
        /// Fenster schreibt Informationen in das Monitorfenster mit bei Bedarf einem Line bzw. Time
        /// </summary>
        private string DisplayTextCRLF(string str_Text, int int_DirectionType)
        {
            // With timestamps on, the text is written in its direction colour, followed by " \t:",
            // the time and a newline in black. With timestamps off, only a newline is appended.
            // Both paths return an empty string.
            if (checkBox_TimeStamp.Checked == true)
            {
                DisplayText(str_Text, int_DirectionType);
                str_Text = " \t:" + get_TimeStamp() + "\n";
                DisplayText(str_Text, (int)DIRECTION_TYPE.TIMESTAMP);
            }
            else
            {
                return DisplayText(str_Text + "\n", int_DirectionType);
            }
            return "";
        }

        /// <summary>
        /// Fenster schreibt Informationen in das Monitorfenster und berücksichtigt New Line bzw TimeStamp
        /// </summary>
        private string DisplayTextInput(string str_Text, bool bol_Ack, byte byt_Cmd, byte byt_Scmd)
        {
            //Nehmen wir auf?
            if (checkBox_Connection_Request.Checked == false)
            {
                //Verbindungsrequests ausgeblendet gewünscht
                if (byt_Cmd == (byte)Class_Cmd.ConnectionRequest)
                {
                    // While the checkbox is cleared, a connection request is dropped. The empty
                    // return also discards all received text gathered for that message, so neither
                    // the raw bytes nor a description appear.
                    return "";
                }//ENDE: if (byt_Cmd == (byte)Class_Cmd.ConnectionRequest)
            }//ENDE: if (checkBox_Connection_Request.Checked == false)

            // There are four outcomes. Info and Timestamp gives red raw text, a green " -> "
            // description and a black timestamp. Only Timestamp gives raw text and timestamp. Only
            // Info gives raw text and a green description ending in a newline. Neither gives red
            // raw text with a newline.
            if (checkBox_Info.Checked == true || checkBox_TimeStamp.Checked == true)
            {
                DisplayText(str_Text, (int)DIRECTION_TYPE.INPUT_RX);
                // With ACK the description reads, for example, " -> ACK: get version"; with NAK it
                // is always the fixed unsupported-command text, whatever the command.
                str_Text = " -> " + get_CMD_Info(bol_Ack, byt_Cmd, byt_Scmd);
                if (checkBox_TimeStamp.Checked == true)
                {
                    if (checkBox_Info.Checked == true)
                    {
                        DisplayText(str_Text, (int)DIRECTION_TYPE.INFO);
                    }
                    str_Text = " \t:" + get_TimeStamp() + "\n";
                    DisplayText(str_Text, (int)DIRECTION_TYPE.TIMESTAMP);
                }
                else
                {
                    return DisplayText(str_Text + "\n", (int)DIRECTION_TYPE.INFO);
                }
            }
            else
            {
                return DisplayText(str_Text + "\n", (int)DIRECTION_TYPE.INPUT_RX);
            }
            return "";
        }


        /// <summary>
        /// Fenster schreibt Informationen in das Monitorfenster und berücksichtigt New Line bzw TimeStamp
        /// </summary>
        private string DisplayTextOutput(string str_Text, byte byt_Cmd, byte byt_Scmd)
        {
            //Nehmen wir auf?
            if (checkBox_Connection_Request.Checked == false)
            {
                //Verbindungsrequests ausgeblendet gewünscht
                if (byt_Cmd == (byte)Class_Cmd.ConnectionRequest)
                {
                    // Same filter as for received text; returning an empty string throws away the
                    // buffered sent bytes of the connection request.
                    return "";
                }//ENDE: if (byt_Cmd == (byte)Class_Cmd.ConnectionRequest)
            }//ENDE: if (checkBox_Connection_Request.Checked == false)

            // Same four outcomes as DisplayTextInput, but with blue raw text. The timestamp here
            // is preceded by " :" without the tab used for received text.
            if (checkBox_Info.Checked == true || checkBox_TimeStamp.Checked == true)
            {
                DisplayText(str_Text, (int)DIRECTION_TYPE.OUTPUT_TX);
                str_Text = " -> " + get_CMD_Info(byt_Cmd, byt_Scmd);
                if (checkBox_TimeStamp.Checked == true)
                {
                    if (checkBox_Info.Checked == true)
                    {
                        DisplayText(str_Text, (int)DIRECTION_TYPE.INFO);
                    }
                    str_Text = " :" + get_TimeStamp() + "\n";
                    DisplayText(str_Text, (int)DIRECTION_TYPE.TIMESTAMP);
                }
                else
                {
                    return DisplayText(str_Text + "\n", (int)DIRECTION_TYPE.INFO);
                }
            }
            else
            {
                return DisplayText(str_Text + "\n", (int)DIRECTION_TYPE.OUTPUT_TX);
            }
            return "";
        }

        /// <summary>
        /// Fenster schreibt Informationen in das Monitorfenster
        /// </summary>
        private void DisplayText(object sender, EventArgs e)
        {
            //Datenformate ggf. anpassen
            if (checkBox_New_Line.Checked == false)
            {
                //"New Line" soll nicht angezeigt werden
                g_str_NewDisplayText = g_str_NewDisplayText.TrimEnd('\n');
            }

            // Runs on the UI thread through Invoke. If New Line was cleared, all trailing '\n'
            // characters have just been trimmed, so entries run together on one line.
            richTextBox_Monitor.AppendText(g_str_NewDisplayText);
            // Selecting the last g_str_NewDisplayText.Length characters marks exactly the appended
            // piece, so only that piece is coloured. For example, a 12-character append that
            // brings the text to 500 gives SelectionStart 488 and length 12.
            richTextBox_Monitor.SelectionStart = richTextBox_Monitor.Text.Length - g_str_NewDisplayText.Length;
            richTextBox_Monitor.SelectionLength = g_str_NewDisplayText.Length;

            //Datenformatierung anpassen
            switch (g_int_NewDirectionType)
            {
                case (int)DIRECTION_TYPE.INPUT_RX:
                    richTextBox_Monitor.SelectionColor = Color.Red;
                    break;
                case (int)DIRECTION_TYPE.OUTPUT_TX:
                    richTextBox_Monitor.SelectionColor = Color.Blue;
                    break;
                case (int)DIRECTION_TYPE.INFO:
                    richTextBox_Monitor.SelectionColor = Color.Green;
                    break;
                default:
                    richTextBox_Monitor.SelectionColor = Color.Black;
                    break;
            }

            // Collapsing the selection leaves the caret at the end of the new text, which is where
            // ScrollToCaret scrolls to.
            richTextBox_Monitor.SelectionLength = 0;

            // checkBox_ScrollToCaret starts checked and is hidden, so by default every write
            // scrolls.
            if (checkBox_ScrollToCaret.Checked == true)
            {
                richTextBox_Monitor.ScrollToCaret();
            }
            // Emptied here so the handoff field holds nothing once the write is done.
            g_str_NewDisplayText = "";
            
            //Buffer leeren, wenn zu groß
            if (richTextBox_Monitor.Text.Length > 100000)
            {
                // Past 100,000 characters, the first 1,000 are removed, once per write; for
                // example, 100,020 characters become 99,020. The cut can fall inside a line or a
                // coloured run.
                richTextBox_Monitor.SelectionStart = 0;
                richTextBox_Monitor.SelectionLength = 1000;
                richTextBox_Monitor.SelectedText = "";
            }
        }

        /// <summary>
        /// prüft ob im Datenstream eine volle Line errichtet wurde
        /// </summary>
        private bool check_CR_LF(byte c)
        {
            // Returns true only for an LF that directly follows a CR. Bytes 13 10 give false then
            // true, and 13 13 10 gives false, false, true. A lone 10, or 13 x 10, gives false
            // throughout, because any other byte clears the flag.
            if ((c == 10) && (bol_CrFlag == true))
            {
                bol_CrFlag = false;
                return true;
            }    
            else if (c == 13)
            {
                bol_CrFlag = true;
                return false;
            }
            else
            {
                bol_CrFlag = false;
                return false;
            }
        }

        /// <summary>
        /// Formatiert Bytearray, Abhängig vom ASCII-Checkbutton
        /// </summary>
        private string Format(byte[] byt_Array, int int_Size)
        {
            // Concatenates the formatted first int_Size bytes. Zero gives an empty string, and a
            // size above the array length throws IndexOutOfRangeException.
            string str_Text = "";

            for (int i = 0; i < int_Size; i++)
            {
                str_Text = str_Text + Format(byt_Array[i]);
            }

            return str_Text;
        }

        /// <summary>
        /// Formatiert Byte, Abhängig vom ASCII-Checkbutton
        /// </summary>
        private string Format(byte c)
        {
            // In hex mode each byte becomes MyTools' hex text plus a space, so consecutive bytes
            // stay apart.
            if (checkBox_ASCII.Checked == false)
            {
                return MyTools.Convert_BYTE_to_HEX(c) + " ";
            }
            else
            {
                // In ASCII mode, the control bytes 1, 2, 3, 10, 13 and 16 show as bracketed tokens
                // padded with spaces; for example, 16 becomes " <DLE> ".
                if (c == 1)
                {
                    return " <SOH> ";
                }
                else if (c == 2)
                {
                    return " <STX> ";
                }
                else if (c == 3)
                {
                    return " <ETX> ";
                }
                else if (c == 10)
                {
                    return " <LF> ";
                }
                else if (c == 13)
                {
                    return " <CR> ";
                }
                else if (c == 16)
                {
                    return " <DLE> ";
                }
                else if ((c > 31) && (c < 126))
                {
                    // Bytes 32 to 125 print as their character; every other byte goes on to the
                    // switch.
                    return Convert.ToString(Convert.ToChar(c));
                }
                else
                {
                    // Convert.ToChar maps a byte to the char with the same number. Only bytes
                    // equal to the code of one of these umlauts or ß therefore print as letters;
                    // any other byte, such as 0 or 127, prints as " 0x" plus its hex text.
                    switch (Convert.ToChar(c))
                    {
                        case 'ä':
                            return "ä";
                        case 'Ä':
                            return "Ä";
                        case 'ö':
                            return "ö";
                        case 'Ö':
                            return "Ö";
                        case 'ü':
                            return "ü";
                        case 'Ü':
                            return "Ü";
                        case 'ß':
                            return "ß";
                        default:
                            return " 0x" + MyTools.Convert_BYTE_to_HEX(c) + " ";
                    }
                }
            }
        }

        /// <summary>
        /// Schreibt Controlmessage in das Monitorfenster
        /// </summary>
        private void add_Info(bool bol_Ack, byte byt_Cmd, byte byt_Scmd)
        {
            // Writes straight into the text box without Invoke, so it has to be called on the UI
            // thread. It does nothing unless Info is checked. The appended text is coloured green
            // with the same select-then-collapse steps as DisplayText, and any exception is
            // swallowed.
            try
            {
                if (checkBox_Info.Checked == true)
                {
                    string str_Text = get_CMD_Info(bol_Ack, byt_Cmd, byt_Scmd);

                    richTextBox_Monitor.AppendText(str_Text);
                    richTextBox_Monitor.SelectionStart = richTextBox_Monitor.Text.Length - str_Text.Length;
                    richTextBox_Monitor.SelectionLength = str_Text.Length;
                    richTextBox_Monitor.SelectionColor = Color.Green;
                    richTextBox_Monitor.SelectionLength = 0;

                    if (checkBox_ScrollToCaret.Checked)
                    {
                        richTextBox_Monitor.ScrollToCaret();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Schreibt Controlmessage in das Monitorfenster
        /// </summary>
        private void add_Info(byte byt_Cmd, byte byt_Scmd)
        {
            // Like the ACK variant, but without the ACK/NAK wording and with a " -> " prefix in
            // front of the description.
            try
            {
                if (checkBox_Info.Checked == true)
                {
                    string str_Text = " -> " + get_CMD_Info(byt_Cmd, byt_Scmd);

                    richTextBox_Monitor.AppendText(str_Text);
                    richTextBox_Monitor.SelectionStart = richTextBox_Monitor.Text.Length - str_Text.Length;
                    richTextBox_Monitor.SelectionLength = str_Text.Length;
                    richTextBox_Monitor.SelectionColor = Color.Green;
                    richTextBox_Monitor.SelectionLength = 0;

                    if (checkBox_ScrollToCaret.Checked == true)
                    {
                        richTextBox_Monitor.ScrollToCaret();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Schreibt Controlmessage in das Monitorfenster
        /// </summary>
        private string get_CMD_Info(bool bol_Ack, byte byt_Cmd, byte byt_Scmd)
        {
            // A NAK ignores the command and sub-command and returns a fixed text. An ACK prefixes
            // the plain description, so, for example, a GetVersion command gives "ACK: get
            // version".
            if(bol_Ack == true)
            {
                return "ACK: " + get_CMD_Info(byt_Cmd, byt_Scmd);
            }//ENDE: if(bol_Ack == true)
            else
                return "NAK: Command is not supported";
        }

        /// <summary>
        /// Schreibt Controlmessage in das Monitorfenster (ACK)
        /// </summary>
        private string get_CMD_Info(byte byt_Cmd, byte byt_Scmd)
        {
            // Maps a command byte to a description. For SetConfig, Database, Menu, Lan, Wlan and
            // Bluetooth, the sub-command byte picks a more specific text, with a general fallback
            // for sub-commands not listed.
            switch (byt_Cmd)
            {
                case (byte)Class_Cmd.ConnectionRequest:
                    return "connection request";
                case (byte)Class_Cmd.GetSerialNumber:
                    return "get serial nr.";
                case (byte)Class_Cmd.GetVersion:
                    return "get version";
                case (byte)Class_Cmd.GetUserID:
                    return "get UserId.";
                case (byte)Class_Cmd.SetBaudrate:
                    return "set baudrate";
                case (byte)Class_Cmd.ResetConfig:
                    return "reset configuration";
                case (byte)Class_Cmd.GetIdTriggerMode:
                    return "get single Id (Trigger Mode)";
                case (byte)Class_Cmd.GetIdSendMode:
                    return "id output";
                case (byte)Class_Cmd.GetIdReqSendMode:
                    return "get last Id (Requested ID output)";
                case (byte)Class_Cmd.GetConfigAll:
                    return "get configuration all";
                case (byte)Class_Cmd.SetConfig:
                    // For example, sub-command 0x38 gives "set configuration (baudrate)", while
                    // 0x37, which is not listed, gives plain "set configuration".
                    switch (byt_Scmd)
                    {
                        case 0x31:
                            return "set configuration (mode)";
                        case 0x32:
                            return "set configuration (output format)";
                        case 0x33:
                            return "set configuration (tagtypes)";
                        case 0x34:
                            return "set configuration (timeout)";
                        case 0x35:
                            return "set configuration (delaytime)";
                        case 0x36:
                            return "set configuration (node)";
                        case 0x38:
                            return "set configuration (baudrate)";
                        case 0x39:
                            return "set configuration (timing)";
                        case 0x3A:
                            return "set configuration (wirelesssynclevel)";
                        case 0x3B:
                            return "set configuration (customformat 0)";
                        case 0x3C:
                            return "set configuration (customformat 1)";
                        case 0x3D:
                            return "set configuration (customformat 2)";
                        case 0x3E:
                            return "set configuration (ISO-24631 STX)";
                        case 0x3F:
                            return "set configuration (background tuning)";
                        case 0x40:
                            return "set configuration (power on tuning)";
                        case 0x41:
                            return "set configuration (modul power)";
                        case 0x42:
                            return "set configuration (synchronization)";
                        case 0x43:
                            return "set configuration (wirdesync. degree)";
                        case 0x44:
                            return "set configuration (baudrate modul)";
                        case 0x45:
                            return "set configuration (rf power)";
                        default:
                            return "set configuration";
                    }
                case (byte)Class_Cmd.GetConfig:
                    return "get configuration";
                case (byte)Class_Cmd.SaveConfig:
                    return "save configuration";
                case (byte)Class_Cmd.SetConfigPlus:
                    return "set configuration plus";
                case (byte)Class_Cmd.GetConfigPlus:
                    return "get configuration plus";
                case (byte)Class_Cmd.RetransmitRequest:
                    return "retransmit request";
                case (byte)Class_Cmd.GetTunningState:
                    return "get tunning state";
                case (byte)Class_Cmd.DeviceCheck:
                    return "device check";
                case (byte)Class_Cmd.SetRTC:
                    return "set RTC";
                case (byte)Class_Cmd.GetRTC:
                    return "get RTC";
                case (byte)Class_Cmd.SetLCD:
                    return "set lcd contrast";
                case (byte)Class_Cmd.Database:
                    // The Database sub-commands fall into groups: dataset reads start at 0x04,
                    // taglist at 0x13, alarmlist at 0x23 and group data at 0x34. Anything else
                    // returns the combined fallback text.
                    switch (byt_Scmd)
                    {
                        case 0x04: return "Database read dataset start to end";
                        case 0x05: return "Database read dataset";
                        case 0x06: return "Database clear all datasets";
                        case 0x07: return "Database get amount of datasets";

                        case 0x13: return "Taglist add entry";
                        case 0x14: return "Taglist read all entrys";
                        case 0x15: return "Taglist read entry";
                        case 0x16: return "Taglist clear all entrys";
                        case 0x17: return "Taglist get amount of entrys";

                        case 0x23: return "Alarmlist write entry";
                        case 0x24: return "Alarmlist read all entrys";
                        case 0x25: return "Alarmlist read entry";
                                            
                        case 0x34: return "Data get records from group";

                        case 0x37: return "Data get amount of groups";
                        case 0x38: return "Data read groupinfo";

                        default : return "AWR Database/Taglist/Alerts";
                    }
                case (byte)Class_Cmd.Menu:
                    switch (byt_Scmd)
                    {
                        case 0x04: return "Menu get available menus";

                        case 0x13: return "Quickmenu write item";
                        case 0x15: return "Quickmenu read item";
                        case 0x16: return "Quickmenu clear all items";
                        
                        default: return "Menu";
                    }
                case (byte)Class_Cmd.AWR_ShowTagEvent:
                    return "AWR show tag event";
                case (byte)Class_Cmd.AWR_ShowConfigMsg:
                    return "AWR additonal configuration";
                case (byte)Class_Cmd.GetModuleType:
                    return "get module type";
                case (byte)Class_Cmd.ResetModule:
                    return "reset module";
                case (byte)Class_Cmd.SetModuleBaudrate:
                    return "set baudrate (module)";
                case (byte)Class_Cmd.SetSerialNr:
                    return "set serial nr";
                case (byte)Class_Cmd.SetCP:
                    return "set CP";
                case (byte)Class_Cmd.GetPhase:
                    return "get phase";
                case (byte)Class_Cmd.GetAmplitude:
                    return "get amplitude";
                case (byte)Class_Cmd.GetRSSI:
                    return "get RSSI";
                case (byte)Class_Cmd.SetCPGetPhaseAmplitude:
                    return "set CP and get phase / amplitude";
                case (byte)Class_Cmd.TunningShow:
                    return "start tunning and show";
                case (byte)Class_Cmd.StartTunning:
                    return "start tunning";
                case (byte)Class_Cmd.GetTunningResult:
                    return "get tunning result";
                case (byte)Class_Cmd.StartTunningGetData:
                    return "start tuninng and get data";
                case (byte)Class_Cmd.GetSyncLevel:
                    return "get wirelesssync level";
                case (byte)Class_Cmd.GetCPFdx:
                    return "get CP FDX";
                case (byte)Class_Cmd.GetAntennaState:
                    return "get antenna state";
                case (byte)Class_Cmd.GetSingleAntennaDataHdx:
                    return "get HDX sample";
                case (byte)Class_Cmd.GetSingleAntennaDataFdx:
                    return "get FDX sample";
                case (byte)Class_Cmd.ResetWdr:
                    return "wdr reset";
                case (byte)Class_Cmd.SetRfActivation:
                    return "set rf activation";
                case (byte)Class_Cmd.GetRfActivation:
                    return "get rf activation";
                /////////////
                //LAN THREAD (reserviert: 157.10-12)
                //////////////
                case (byte)Class_Cmd.Lan:
                    // For a Lan message without data the sub-command stays 0, which matches the
                    // 0x00 case and shows "LAN get all".
                    switch (byt_Scmd)
                    {
                        case 0x00: return "LAN get all";
                        case 0x02: return "LAN get status";
                        
                        case 0x08: return "LAN get MAC address";
                        case 0x09: return "LAN get version";

                        case 0x10: return "LAN set enable";
                        case 0x11: return "LAN get enable";

                        case 0x1A: return "LAN set Devicename";
                        case 0x1B: return "LAN get Devicename"; 

                        case 0x1C: return "LAN set config priority";
                        case 0x1D: return "LAN get config priority";  
 
                        case 0x20: return "LAN set dhcp";
                        case 0x21: return "LAN get dhcp";

                        case 0x22: return "LAN set local IP";
                        case 0x23: return "LAN get local IP";

                        case 0x24: return "LAN set subnet";
                        case 0x25: return "LAN get subnet";

                        case 0x26: return "LAN set gateway";
                        case 0x27: return "LAN get gateway";

                        case 0x28: return "LAN set remote IP";
                        case 0x29: return "LAN get remote IP";

                        case 0x30: return "LAN set ip protocol";
                        case 0x31: return "LAN get ip protocol";

                        case 0x32: return "LAN set remote port";
                        case 0x33: return "LAN get remote ports";

                        case 0x34: return "LAN set local port";
                        case 0x35: return "LAN get local port";

                        case 0x40: return "LAN set baudrate";
                        case 0x41: return "LAN get baudrate";
                        default: return "LAN";
                    }
                /////////////
                //WLAN THREAD (reserviert: 158.11)
                //////////////
                case (byte)Class_Cmd.Wlan:
                    switch (byt_Scmd)
                    {
                        case 0x00: return "WLAN get all";

                        case 0x08: return "WLAN get MAC address";
                        case 0x09: return "WLAN get version";

                        case 0x10: return "WLAN set enable";
                        case 0x11: return "WLAN get enable";

                        case 0x12: return "WLAN set SSID";
                        case 0x13: return "WLAN get SSID";

                        case 0x14: return "WLAN set authentication";
                        case 0x15: return "WLAN get authentication";

                        case 0x16: return "WLAN set passphrase";
                        case 0x17: return "WLAN get passphrase";

                        case 0x18: return "WLAN set devicemode";
                        case 0x19: return "WLAN get devicemode";

                        case 0x20: return "WLAN set dhcp";
                        case 0x21: return "WLAN get dhcp";

                        case 0x22: return "WLAN set ip address";
                        case 0x23: return "WLAN get ip address";

                        case 0x24: return "WLAN set netmask";
                        case 0x25: return "WLAN get netmask";

                        case 0x26: return "WLAN set gateway";
                        case 0x27: return "WLAN get gateway";

                        case 0x28: return "WLAN set host ip address";
                        case 0x29: return "WLAN get host ip address";

                        case 0x30: return "WLAN set ip protocol";
                        case 0x31: return "WLAN get ip protocol";

                        case 0x32: return "WLAN set host port";
                        case 0x33: return "WLAN get host ports";

                        case 0x34: return "WLAN set local port";
                        case 0x35: return "WLAN get local port";

                        case 0x40: return "WLAN set baudrate";
                        case 0x41: return "WLAN get baudrate";

                        case 0x50: return "WLAN get accesspoits";
                        case 0x51: return "WLAN get attached devices";

                        case 0xE0: return "WLAN Update start";
                        case 0xE1: return "WLAN Update get status";
                        
                        case 0xF1: return "WLAN Bridge start";

                        default: return "WLAN";
                    }

                /////////////
                //Bluetooth/Service THREAD (reserviert: 159.12)
                //////////////
                case (byte)Class_Cmd.Bluetooth:
                    switch (byt_Scmd)
                    {
                        case 0x00: return "Bluetooth get all";

                        case 0x08: return "Bluetooth get BD address";
                        case 0x09: return "Bluetooth get version";

                        case 0x14: return "Bluetooth set peer address";
                        case 0x15: return "Bluetooth get peer address";

                        case 0x16: return "Bluetooth set enable";
                        case 0x17: return "Bluetooth get enable";

                        case 0x18: return "Bluetooth set passkey";
                        case 0x19: return "Bluetooth get passkey";

                        case 0x1A: return "Bluetooth set mode";
                        case 0x1B: return "Bluetooth get mode";

                        case 0x1C: return "Bluetooth set baudrate";
                        case 0x1D: return "Bluetooth get baudrate";

                        case 0x1E: return "Bluetooth set profile";
                        case 0x1F: return "Bluetooth get profile";

                        default: return "Bluetooth/Service";
                    }
                /////////////
                //ATR-TEST THREAD (reserviert: 160.15)
                //////////////
                case (byte)Class_Cmd.GetSingleAntennaDataFdxTest:
                    return "get FDX sample";
                case (byte)Class_Cmd.GetSingleAntennaDataHdxTest:
                    return "get HDX/RSSI sample";
                case (byte)Class_Cmd.GetSimulation:
                    return "get HDX simulation";
                case (byte)Class_Cmd.GetTestSample:
                    return "get HDX sample";
                case (byte)Class_Cmd.GetSpectrum:
                    return "get HDX spectrum";
                case (byte)Class_Cmd.GetReaderStatus:
                    return "get Readerstatus";
                case (byte)Class_Cmd.TestStart:
                    return "start (Test Rountine)";
                case (byte)Class_Cmd.GetTestSignal:
                    return "get Signal (Test Routine)";

                /////////////
                //Bluetooth/WLAN Einstellungen
                //////////////
                case (byte)Class_Cmd.SetBluetoothSettings:
                    return "set Bluetooth settings";
                case (byte)Class_Cmd.GetBluetoothSettings:
                    return "get Bluetooth settings";
                case (byte)Class_Cmd.SetWlanIpSettings:
                    return "set Wlan Ip settings";
                case (byte)Class_Cmd.GetWlanIpSettings:
                    return "get Wlan Ip settings";
                case (byte)Class_Cmd.SetWlanApSettings:
                    return "set Wlan Ap settings";
                case (byte)Class_Cmd.GetWlanApSettings:
                    return "get Wlan Ap settings";

                /////////////
                //AMU-MUX THREAD (reserviert: 192.16)
                //////////////
                case (byte)Class_Cmd.SaveMuxSettings:
                    return "save AAS/MUX settings";
                case (byte)Class_Cmd.SetMuxAntennaMask:
                    return "set AAS/MUX antennamask";
                case (byte)Class_Cmd.GetMuxAntennaMask:
                    return "get AAS/MUX antennamask";
                case (byte)Class_Cmd.SetMuxSpeed:
                    return "set AAS/MUX speed";
                case (byte)Class_Cmd.GetMuxSpeed:
                    return "get AAS/MUX speed";
                case (byte)Class_Cmd.GetMuxTypeSize:
                    return "get AAS/MUX type/size";

                /////////////
                //ADV-DLL Thread (reserviert: 208.18)
                //////////////
                case (byte)Class_Cmd.FDX_ADV:
                    return "FDX-ADV";
                case (byte)Class_Cmd.HDX_ADV:
                    return "HDX-ADV";
                case (byte)Class_Cmd.UHF_GEN2:
                    return "UHF-GEN2";
                case (byte)Class_Cmd.HDX_RW:
                    return "HDX-RW";
                case (byte)Class_Cmd.HDX_MPT:
                    return "HDX-MPT";
            }
            // Command bytes without a case return a single space, so the info line shows the arrow
            // followed only by blank space.
            return " ";
        }

        /// <summary>
        /// TimeStamp für das Monitorfenster, mit der Zeit in 24 StundenFormat HH:MM:SS.mmm 
        /// </summary>
        private string get_TimeStamp()
        {
            // Uses local time. Each part is zero-padded to a fixed width; for example, 9:05:03
            // with 7 ms gives "09:05:03.007".
            DateTime dt_Time = System.DateTime.Now;
            string tt = dt_Time.Hour.ToString().PadLeft(2, '0') + ":"
                + dt_Time.Minute.ToString().PadLeft(2, '0')   + ":"
                + dt_Time.Second.ToString().PadLeft(2, '0') + "."
                + dt_Time.Millisecond.ToString().PadLeft(3, '0');

            return tt;
        }

        #region main_form



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds components to it, so the check avoids
            // a NullReferenceException on disposal.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Monitor));
            this.richTextBox_Monitor = new System.Windows.Forms.RichTextBox();
            this.btn_clear = new System.Windows.Forms.Button();
            this.checkBox_ASCII = new System.Windows.Forms.CheckBox();
            this.groupBox_Show = new System.Windows.Forms.GroupBox();
            this.checkBox_ScrollToCaret = new System.Windows.Forms.CheckBox();
            this.checkBox_Info = new System.Windows.Forms.CheckBox();
            this.checkBox_Connection_Request = new System.Windows.Forms.CheckBox();
            this.groupBox_Format = new System.Windows.Forms.GroupBox();
            this.checkBox_New_Line = new System.Windows.Forms.CheckBox();
            this.checkBox_TimeStamp = new System.Windows.Forms.CheckBox();
            this.groupBox_Show.SuspendLayout();
            this.groupBox_Format.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox_Monitor
            // 
            this.richTextBox_Monitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_Monitor.Location = new System.Drawing.Point(12, 12);
            this.richTextBox_Monitor.MaxLength = int.MaxValue;
            this.richTextBox_Monitor.Name = "richTextBox_Monitor";
            this.richTextBox_Monitor.Size = new System.Drawing.Size(660, 184);
            this.richTextBox_Monitor.TabIndex = 0;
            this.richTextBox_Monitor.TabStop = false;
            this.richTextBox_Monitor.Text = "";
            // 
            // btn_clear
            // 
            this.btn_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_clear.Location = new System.Drawing.Point(597, 229);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(75, 23);
            this.btn_clear.TabIndex = 1;
            this.btn_clear.Text = "clear";
            this.btn_clear.UseVisualStyleBackColor = true;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // checkBox_ASCII
            // 
            this.checkBox_ASCII.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_ASCII.AutoSize = true;
            this.checkBox_ASCII.Location = new System.Drawing.Point(6, 19);
            this.checkBox_ASCII.Name = "checkBox_ASCII";
            this.checkBox_ASCII.Size = new System.Drawing.Size(53, 17);
            this.checkBox_ASCII.TabIndex = 0;
            this.checkBox_ASCII.Text = "ASCII";
            this.checkBox_ASCII.UseVisualStyleBackColor = true;
            // 
            // groupBox_Show
            // 
            this.groupBox_Show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_Show.Controls.Add(this.checkBox_TimeStamp);
            this.groupBox_Show.Controls.Add(this.checkBox_ScrollToCaret);
            this.groupBox_Show.Controls.Add(this.checkBox_Info);
            this.groupBox_Show.Controls.Add(this.checkBox_Connection_Request);
            this.groupBox_Show.Location = new System.Drawing.Point(199, 202);
            this.groupBox_Show.Name = "groupBox_Show";
            this.groupBox_Show.Size = new System.Drawing.Size(392, 50);
            this.groupBox_Show.TabIndex = 14;
            this.groupBox_Show.TabStop = false;
            this.groupBox_Show.Text = "Show";
            // 
            // checkBox_ScrollToCaret
            // 
            this.checkBox_ScrollToCaret.AutoSize = true;
            this.checkBox_ScrollToCaret.Checked = true;
            this.checkBox_ScrollToCaret.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ScrollToCaret.Location = new System.Drawing.Point(264, 19);
            this.checkBox_ScrollToCaret.Name = "checkBox_ScrollToCaret";
            this.checkBox_ScrollToCaret.Size = new System.Drawing.Size(74, 17);
            this.checkBox_ScrollToCaret.TabIndex = 5;
            this.checkBox_ScrollToCaret.Text = "AutoScroll";
            this.checkBox_ScrollToCaret.UseVisualStyleBackColor = true;
            this.checkBox_ScrollToCaret.Visible = false;
            // 
            // checkBox_Info
            // 
            this.checkBox_Info.AutoSize = true;
            this.checkBox_Info.Checked = true;
            this.checkBox_Info.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Info.Location = new System.Drawing.Point(131, 19);
            this.checkBox_Info.Name = "checkBox_Info";
            this.checkBox_Info.Size = new System.Drawing.Size(44, 17);
            this.checkBox_Info.TabIndex = 4;
            this.checkBox_Info.Text = "Info";
            this.checkBox_Info.UseVisualStyleBackColor = true;
            // 
            // checkBox_Connection_Request
            // 
            this.checkBox_Connection_Request.AutoSize = true;
            this.checkBox_Connection_Request.Location = new System.Drawing.Point(6, 19);
            this.checkBox_Connection_Request.Name = "checkBox_Connection_Request";
            this.checkBox_Connection_Request.Size = new System.Drawing.Size(123, 17);
            this.checkBox_Connection_Request.TabIndex = 4;
            this.checkBox_Connection_Request.Text = "Connection Request";
            this.checkBox_Connection_Request.UseVisualStyleBackColor = true;
            // 
            // groupBox_Format
            // 
            this.groupBox_Format.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_Format.Controls.Add(this.checkBox_New_Line);
            this.groupBox_Format.Controls.Add(this.checkBox_ASCII);
            this.groupBox_Format.Location = new System.Drawing.Point(12, 202);
            this.groupBox_Format.Name = "groupBox_Format";
            this.groupBox_Format.Size = new System.Drawing.Size(181, 50);
            this.groupBox_Format.TabIndex = 13;
            this.groupBox_Format.TabStop = false;
            this.groupBox_Format.Text = "Format";
            // 
            // checkBox_New_Line
            // 
            this.checkBox_New_Line.AutoSize = true;
            this.checkBox_New_Line.Checked = true;
            this.checkBox_New_Line.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_New_Line.Location = new System.Drawing.Point(79, 19);
            this.checkBox_New_Line.Name = "checkBox_New_Line";
            this.checkBox_New_Line.Size = new System.Drawing.Size(71, 17);
            this.checkBox_New_Line.TabIndex = 3;
            this.checkBox_New_Line.Text = "New Line";
            this.checkBox_New_Line.UseVisualStyleBackColor = true;
            // 
            // checkBox_TimeStamp
            // 
            this.checkBox_TimeStamp.AutoSize = true;
            this.checkBox_TimeStamp.Checked = true;
            this.checkBox_TimeStamp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_TimeStamp.Location = new System.Drawing.Point(181, 19);
            this.checkBox_TimeStamp.Name = "checkBox_TimeStamp";
            this.checkBox_TimeStamp.Size = new System.Drawing.Size(77, 17);
            this.checkBox_TimeStamp.TabIndex = 6;
            this.checkBox_TimeStamp.Text = "Timestamp";
            this.checkBox_TimeStamp.UseVisualStyleBackColor = true;
            // 
            // Monitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 264);
            this.Controls.Add(this.groupBox_Show);
            this.Controls.Add(this.groupBox_Format);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.richTextBox_Monitor);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(500, 250);
            this.Name = "Monitor";
            this.Text = "Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Monitor_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Monitor_KeyDown);
            this.groupBox_Show.ResumeLayout(false);
            this.groupBox_Show.PerformLayout();
            this.groupBox_Format.ResumeLayout(false);
            this.groupBox_Format.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent. The monitor thread reads the checkbox states for every
        /// formatting and display decision, so toggling one affects the very next byte or message.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox_Monitor;
        private System.Windows.Forms.Button btn_clear;
        private System.Windows.Forms.CheckBox checkBox_ASCII;
        private System.Windows.Forms.GroupBox groupBox_Show;
        private System.Windows.Forms.CheckBox checkBox_Info;
        private System.Windows.Forms.CheckBox checkBox_Connection_Request;
        private System.Windows.Forms.GroupBox groupBox_Format;
        private System.Windows.Forms.CheckBox checkBox_New_Line;
        private System.Windows.Forms.CheckBox checkBox_ScrollToCaret;
        private System.Windows.Forms.CheckBox checkBox_TimeStamp;
        /// <summary>
        /// Designer container for components; it is null here and only disposed in Dispose when
        /// set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        #endregion
    }
}
