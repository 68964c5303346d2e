/*
 * Searches every serial port at six baud rates for a device that answers through the shared
 * DleProtocol object, and lists each device found. The search button starts a background thread,
 * or cancels one that is running. For each port and rate the worker calls check_Device, which
 * connects, reads the firmware level and then a user ID or a serial number, and adds one line per
 * answering device. The worker touches controls only through helpers that marshal the call onto
 * the form's thread with Invoke. A double-click parses the port and baud rate back out of a line,
 * stores them in Form1.config, asks the main form to connect and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

namespace Priretra
{
    public partial class Device_Search : Form
    {
        /// <summary>
        /// Shared by the UI thread, which sets it to start a search and clears it to cancel, and
        /// the worker, which reads it before each baud rate and clears it when it finishes.
        /// Clearing it does not interrupt a check_Device call that is already running.
        /// </summary>
        public bool bool_MySearch_Thread_is_Running = false;

        /// <summary>
        /// The last worker started. It is kept only so that a new search is refused while a
        /// cancelled worker is still finishing its current probe.
        /// </summary>
        private Thread m_Search_Thread;

        /// <summary>
        /// The main form. The worker calls its Disconnect before probing, and the double-click
        /// handler calls its Connect after writing the chosen port and baud rate into Form1.config.
        /// </summary>
        private Form1 m_form1;

        // benoetige ich fuer check_Device
        private DleProtocol MyDleDevice;

        /// <summary>
        /// Stores the main form and the protocol object used for probing. The dialog creates
        /// neither of them and never disposes them.
        /// </summary>
        public Device_Search(Form1 form1, DleProtocol DleDevice)
        {
            m_form1 = form1; 
            // benoetige ich fuer check_Device
            MyDleDevice = DleDevice;

            InitializeComponent();
        }

        //
        // btn_Search

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // One button does both jobs: while a search runs it cancels it, otherwise it starts
            // one.
            if (bool_MySearch_Thread_is_Running == true)
            {
                // Cancelling only clears the flag. The worker sees it before its next baud rate,
                // so the current probe finishes first, and the worker itself then resets the info
                // text, the progress bar and the list.
                bool_MySearch_Thread_is_Running = false;

                btn_Search.Text = "search";
            }
            else
            {
                // A cancelled worker may still be inside check_Device. Starting a second one would
                // drive the same DleProtocol object from two threads, so the click is ignored
                // until the old thread ends.
                if (m_Search_Thread != null && m_Search_Thread.IsAlive)
                    return;

                Thread Search_Thread = new Thread(this.Search_Thread);
                // A background thread does not keep the process alive if the application exits
                // during a search.
                Search_Thread.IsBackground = true;
                // The flag is set before Start so the worker's first check sees true. If it were
                // set after Start, the worker could exit at once.
                bool_MySearch_Thread_is_Running = true;
                m_Search_Thread = Search_Thread;
                Search_Thread.Start();

                btn_Search.Text = "cancel";
            }
        }

        /// <summary>
        /// Body of the worker thread: it prepares the dialog, probes every port and baud-rate pair
        /// in order, then restores the dialog. If the dialog is closed while this runs, the helpers
        /// throw, and the two catch blocks absorb that so the thread ends quietly.
        /// </summary>
        private void Search_Thread()
        {
            try
            {
                // A disabled list raises no DoubleClick, so no connection can start while entries
                // are still being added.
                ThreadSafe.Set_Listbox_Enabled(listBox_Devices, false);
                m_form1.Disconnect();

                // Results from an earlier search are removed before new ones are added.
                Set_ListBox_ItemsClear(listBox_Devices);

                Set_ProgressBar_Value(progressBar_Search, 0);


                // Puts the shared configuration into serial mode. PortName is overwritten for each
                // port below, so after a full pass it holds the last port tried.
                Form1.config.Connection = "Serial";
                string[] PortName_List = Connection.Get_sorted_PortNames();
                // Each port is tried at these six rates, slowest first.
                int[] BaudRate_List = new int[] { 4800, 9600, 19200, 38400, 57600, 115200 };

                // Total number of steps for the progress bar, e.g. 3 ports give 3 × 6 = 18. With
                // no ports count_max is 0, but neither loop body runs, so no division by zero
                // occurs.
                int count_max = PortName_List.Length * BaudRate_List.Length;
                int count_now = 0;
                int progress_now = 0;
                foreach (string PortName in PortName_List)
                {
                    Form1.config.PortName = PortName;
                    // Number of baud rates not yet tried on this port. It starts at 6 and is
                    // decremented before each probe, so after the probe at 4800 it is 5.
                    int bol_First = BaudRate_List.Length;

                    foreach (int BaudRate in BaudRate_List)
                    {
                        // This is the cancellation point. The break leaves only the baud loop, but
                        // the flag stays false, so every later port also breaks at once and the
                        // cleanup below still runs.
                        if (!bool_MySearch_Thread_is_Running) break;

                        // Multiplying by 100 before dividing keeps the integer result useful: with
                        // 18 steps the first probe gives 100 * 1 / 18 = 5, while dividing first
                        // would give 0.
                        progress_now = 100 * ++count_now / count_max;
                        // count_now can exceed count_max after the jumps below, and
                        // ProgressBar.Value throws outside Minimum..Maximum, so the value is
                        // capped.
                        if (progress_now > progressBar_Search.Maximum) progress_now = progressBar_Search.Maximum;
                        Set_ProgressBar_Value(progressBar_Search, progress_now);
                        bol_First--;

                        // A result of 0 means the device answered and was listed, and -1 means the
                        // port could not be opened. Any other value comes from a failed handshake
                        // or a failed read.
                        int int_Error = check_Device(PortName, BaudRate);
                        if (int_Error == -1 || int_Error == 0)
                        {
                            // On a found device or a port that cannot be opened, the bar skips the
                            // baud rates left on this port plus one more step. The loop does not
                            // break, so those rates are still probed and count_now keeps rising.
                            // Example with 3 ports and success at 4800 on the first port:
                            // count_now goes 1, then 1 + 5 = 6, then 7, and the bar shows 100 * 7
                            // / 18 = 38.
                            count_now = count_now + bol_First;

                            progress_now = 100 * ++count_now / count_max;
                            if (progress_now > progressBar_Search.Maximum) progress_now = progressBar_Search.Maximum;
                            Set_ProgressBar_Value(progressBar_Search, progress_now);
                        }
                    }
                }

                // Reached both at the normal end and after a cancel. Clearing the flag here lets
                // the button start a new search once this thread has exited.
                bool_MySearch_Thread_is_Running = false;
                Set_TextBox_Text(txt_Info, "Info: search stopped");

                // A search that ends by itself never passes through the cancel branch of
                // btn_Search_Click, so the button label is reset here.
                Set_Button_Text(btn_Search, "search");

                Set_ProgressBar_Value(progressBar_Search, 0);
                // The list is enabled again only here, so entries can be double-clicked only after
                // the search has ended or been cancelled.
                ThreadSafe.Set_Listbox_Enabled(listBox_Devices, true);
            }
            catch (ObjectDisposedException)
            {
                // The dialog was closed while the search was updating it.
            }
            catch (InvalidOperationException)
            {
                // The dialog's handle was destroyed while the search was updating it.
            }
        }

        /// <summary>
        /// Probes one port at one baud rate and lists the device if it answers. Returns 0 after a
        /// line was added, -1 if Connect_Serial failed, -2 if ConnectDevice failed, and otherwise
        /// the error from get_Version or get_SerialNr. Each step depends on the one before, so the
        /// first nonzero result ends the probe and leaves the connection as it is; the next call
        /// disconnects first.
        /// </summary>
        public int check_Device(string PortName, int BaudRate)
        {
            Set_TextBox_Text(txt_Info, "Info: search " + PortName + " - " + BaudRate.ToString() + " baud");

            // Drops any connection left by the previous probe, so each call starts from a closed
            // port.
            MyDleDevice.Disconnect();

            if (MyDleDevice.Connect_Serial(PortName, BaudRate) != 0)
                return -1;            

            // A failed device handshake is reported as -2, which keeps it apart from a port-open
            // failure; Search_Thread skips ahead only on -1 or 0.
            if (MyDleDevice.ConnectDevice(240, 255) != 0)
                return -2;
            

            string ModFwLevel = "";
            int int_Error = MyDleDevice.get_Version(ref ModFwLevel);
            if (int_Error != 0)
                return int_Error;


            // Builds e.g. "COM3 - 9600 baud - <level> - ". The double-click handler relies on the
            // port being the first space-separated token and the baud rate the third.
            string Info = PortName + " - " + BaudRate.ToString() + " baud - " + ModFwLevel + " - ";

            string UserId = "";
            int_Error = MyDleDevice.get_UserId(ref UserId);
            // The serial number is shown instead of the ID when reading the user ID fails or the
            // ID equals the literal "XXXXXX". A failed user-ID read is not returned, because
            // get_SerialNr overwrites int_Error.
            if (int_Error != 0 || UserId == "XXXXXX")
            {
                Int64 SerialNr = 0;
                int_Error = MyDleDevice.get_SerialNr(ref SerialNr);
                if (int_Error != 0)
                    return int_Error; 

                // Padded to ten digits, so 12345 is shown as 0000012345.
                Info = Info + "SerNo.:" + SerialNr.ToString().PadLeft(10, '0');
            }
            else
            {
                Info = Info + "ID:" + UserId;
            }

            Set_ListBox_ItemAdd(listBox_Devices, Info);
            // int_Error is always 0 here. The else branch is reached only when get_UserId returned
            // 0, and the serial branch returns early unless get_SerialNr returned 0.
            return int_Error;
        }

        /// <summary>
        /// Connects to the double-clicked device using the port and baud rate parsed from its line.
        /// Splitting "COM3 - 9600 baud - ..." on spaces gives "COM3", "-", "9600", ..., so index 0
        /// is the port and index 2 is the baud rate.
        /// </summary>
        private void listBox_Devices_DoubleClick(object sender, EventArgs e)
        {
            // With an empty list or no selection there is nothing to parse.
            if (listBox_Devices.SelectedItem == null)
                return;

            string[] Textbox = listBox_Devices.SelectedItem.ToString().Split(' ');
            if(Textbox.Length < 2)
                return;

            // A running search is told to stop and given one second to reach its flag check. The
            // UI thread sleeps during that time, so any Invoke the worker makes waits until it
            // wakes.
            if (bool_MySearch_Thread_is_Running)
            {
                bool_MySearch_Thread_is_Running = false;
                Thread.Sleep(1000);
            }

            Form1.config.PortName = Textbox[0];
            // Convert.ToInt32 throws FormatException if the third token is not a number.
            Form1.config.BaudRate = Convert.ToInt32(Textbox[2]);
            m_form1.Connect();
            // If a worker is still running, its next Invoke on the closed dialog throws, and
            // Search_Thread catches that.
            this.Close();
        }


        //
        //  Gui safe
        //

        // Set_ToolStripMenuItem_Text
        private delegate void delagate_Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text);

        /// <summary>
        /// Checks InvokeRequired on the MenuStrip rather than the item, because a ToolStripMenuItem
        /// is not a Control. Off the UI thread the method calls itself again through this.Invoke,
        /// which blocks until the form's thread has run it; on that second pass InvokeRequired is
        /// false and the text is set.
        /// </summary>
        private void Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delagate_Set_ToolStripMenuItem_Text MyDelagte = new delagate_Set_ToolStripMenuItem_Text(Set_ToolStripMenuItem_Text);
                this.Invoke(MyDelagte, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, str_Text });
            }
            else
            {
                obj_ToolStripMenuItem.Text = str_Text;
            }
        }

        // Set_ToolStripMenuItem_Visible
        private delegate void delegate_Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value);

        /// <summary>
        /// Uses the same menu-strip thread check as the text setter, and Visible then changes on
        /// the UI thread.
        /// </summary>
        private void Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delegate_Set_ToolStripMenuItem_Visible MyDelagte = new delegate_Set_ToolStripMenuItem_Visible(Set_ToolStripMenuItem_Visible);
                this.Invoke(MyDelagte, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, bol_Value });
            }
            else
            {
                obj_ToolStripMenuItem.Visible = bol_Value;
            }
        }

        // Set_TextBox_Text
        private delegate void delagate_Set_TextBox_Text(TextBox obj_TextBox, string str_Text);

        /// <summary>
        /// Used by the worker for status lines. Invoke returns only after Text is set, so the
        /// status shown always names the probe about to run.
        /// </summary>
        private void Set_TextBox_Text(TextBox obj_TextBox, string str_Text)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Text MyDelagte = new delagate_Set_TextBox_Text(Set_TextBox_Text);
                this.Invoke(MyDelagte, new object[] { obj_TextBox, str_Text });
            }
            else
            {
                obj_TextBox.Text = str_Text;
            }
        }

        // Set_TextBox_Enabled
        private delegate void delagate_Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value);

        /// <summary>
        /// The bool is boxed into the argument array and unboxed when Invoke calls back into this
        /// method on the form's thread.
        /// </summary>
        private void Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Enabled MyDelagte = new delagate_Set_TextBox_Enabled(Set_TextBox_Enabled);
                this.Invoke(MyDelagte, new object[] { obj_TextBox, bol_Value });
            }
            else
            {
                obj_TextBox.Enabled = bol_Value;
            }
        }

        // Set_TextBox_BackColor
        private delegate void delagate_Set_TextBox_BackColor(TextBox obj_TextBox, Color clr_Value);

        /// <summary>
        /// Color is a struct, so it is passed boxed in the argument array like the other value
        /// arguments.
        /// </summary>
        private void Set_TextBox_BackColor(TextBox obj_TextBox, Color clr_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_BackColor MyDelagte = new delagate_Set_TextBox_BackColor(Set_TextBox_BackColor);
                this.Invoke(MyDelagte, new object[] { obj_TextBox, clr_Value });
            }
            else
            {
                obj_TextBox.BackColor = clr_Value;
            }
        }

        // Set_RichTextBox_Clear
        private delegate void delagate_Set_RichTextBox_Clear(RichTextBox obj_RichTextBox);

        /// <summary>
        /// Off the UI thread the request is marshalled with the form's Invoke, not the control's
        /// own. The recursive call then finds InvokeRequired false and clears the box.
        /// </summary>
        private void Set_RichTextBox_Clear(RichTextBox obj_RichTextBox)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_Clear MyDelagte = new delagate_Set_RichTextBox_Clear(Set_RichTextBox_Clear);
                this.Invoke(MyDelagte, new object[] { obj_RichTextBox });
            }
            else
            {
                obj_RichTextBox.Clear();
            }
        }

        // Set_RichTextBox_AppendText
        private delegate void delagate_Set_RichTextBox_AppendText(RichTextBox obj_RichTextBox, string str_Text);

        /// <summary>
        /// AppendText adds at the end and keeps the existing text, unlike assigning Text.
        /// </summary>
        private void Set_RichTextBox_AppendText(RichTextBox obj_RichTextBox, string str_Text)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_AppendText MyDelagte = new delagate_Set_RichTextBox_AppendText(Set_RichTextBox_AppendText);
                this.Invoke(MyDelagte, new object[] { obj_RichTextBox, str_Text });
            }
            else
            {
                obj_RichTextBox.AppendText(str_Text);
            }
        }

        // Set_Label_Text
        private delegate void delegate_Set_Label_Text(Label obj_Label, string str_Text);

        /// <summary>
        /// Sets label text on the form's thread.
        /// </summary>
        private void Set_Label_Text(Label obj_Label, string str_Text)
        {
            if (obj_Label.InvokeRequired)
            {
                delegate_Set_Label_Text MyDelagte = new delegate_Set_Label_Text(Set_Label_Text);
                this.Invoke(MyDelagte, new object[] { obj_Label, str_Text });
            }
            else
            {
                obj_Label.Text = str_Text;
            }
        }

        // Set_Label_Visible
        private delegate void delegate_Set_Label_Visible(Label obj_Label, bool bol_Value);

        /// <summary>
        /// Shows or hides a label on the form's thread.
        /// </summary>
        private void Set_Label_Visible(Label obj_Label, bool bol_Value)
        {
            if (obj_Label.InvokeRequired)
            {
                delegate_Set_Label_Visible MyDelagte = new delegate_Set_Label_Visible(Set_Label_Visible);
                this.Invoke(MyDelagte, new object[] { obj_Label, bol_Value });
            }
            else
            {
                obj_Label.Visible = bol_Value;
            }
        }

        // Set_CheckBox_Checked
        private delegate void delegate_Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value);

        /// <summary>
        /// Setting Checked on the UI thread raises the box's CheckedChanged there when the value
        /// actually changes.
        /// </summary>
        private void Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Checked MyDelagte = new delegate_Set_CheckBox_Checked(Set_CheckBox_Checked);
                this.Invoke(MyDelagte, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Checked = bol_Value;
            }
        }

        // Set_CheckBox_Visible
        private delegate void delegate_Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value);

        /// <summary>
        /// Shows or hides a check box on the form's thread.
        /// </summary>
        private void Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Visible MyDelagte = new delegate_Set_CheckBox_Visible(Set_CheckBox_Visible);
                this.Invoke(MyDelagte, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Visible = bol_Value;
            }
        }

        // Set_CheckBox_Enabled
        private delegate void delegate_Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value);

        /// <summary>
        /// Enables or disables a check box on the form's thread.
        /// </summary>
        private void Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Enabled MyDelagte = new delegate_Set_CheckBox_Enabled(Set_CheckBox_Enabled);
                this.Invoke(MyDelagte, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Enabled = bol_Value;
            }
        }

        // Set_GroupBox_Enabled
        private delegate void delegate_Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value);

        /// <summary>
        /// Disabling a GroupBox also disables every control inside it.
        /// </summary>
        private void Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Enabled MyDelagte = new delegate_Set_GroupBox_Enabled(Set_GroupBox_Enabled);
                this.Invoke(MyDelagte, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Enabled = bol_Value;
            }
        }

        // Set_GroupBox_Visible
        private delegate void delegate_Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value);

        /// <summary>
        /// Hiding a GroupBox also hides its child controls.
        /// </summary>
        private void Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Visible MyDelagte = new delegate_Set_GroupBox_Visible(Set_GroupBox_Visible);
                this.Invoke(MyDelagte, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Visible = bol_Value;
            }
        }

        // Set_RadioButton_Checked
        private delegate void delegate_Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value);

        /// <summary>
        /// Checking a RadioButton that has AutoCheck set unchecks its siblings in the same
        /// container.
        /// </summary>
        private void Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Checked MyDelagte = new delegate_Set_RadioButton_Checked(Set_RadioButton_Checked);
                this.Invoke(MyDelagte, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Checked = bol_Value;
            }
        }

        // Set_RadioButton_Visible
        private delegate void delegate_Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value);

        /// <summary>
        /// Shows or hides a radio button on the form's thread.
        /// </summary>
        private void Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Visible MyDelagte = new delegate_Set_RadioButton_Visible(Set_RadioButton_Visible);
                this.Invoke(MyDelagte, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Visible = bol_Value;
            }
        }

        // Set_RadioButton_Enabled
        private delegate void delegate_Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value);

        /// <summary>
        /// Enables or disables a radio button on the form's thread.
        /// </summary>
        private void Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Enabled MyDelagte = new delegate_Set_RadioButton_Enabled(Set_RadioButton_Enabled);
                this.Invoke(MyDelagte, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Enabled = bol_Value;
            }
        }

        // Set_ProgressBar_Value
        private delegate void delagate_Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value);

        /// <summary>
        /// Used for search progress. ProgressBar.Value throws ArgumentOutOfRangeException outside
        /// Minimum..Maximum, which is why Search_Thread caps the value before calling this.
        /// </summary>
        private void Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value)
        {
            if (obj_ProgressBar.InvokeRequired)
            {
                delagate_Set_ProgressBar_Value MyDelagte = new delagate_Set_ProgressBar_Value(Set_ProgressBar_Value);
                this.Invoke(MyDelagte, new object[] { obj_ProgressBar, int_Value });
            }
            else
            {
                obj_ProgressBar.Value = int_Value;
            }
        }

        // Set_ComboBox_SelectedIndex
        private delegate void delagate_Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value);

        /// <summary>
        /// An index of -1 clears the selection. Any other index must lie within Items, otherwise
        /// ArgumentOutOfRangeException is thrown.
        /// </summary>
        private void Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedIndex MyDelagte = new delagate_Set_ComboBox_SelectedIndex(Set_ComboBox_SelectedIndex);
                this.Invoke(MyDelagte, new object[] { obj_ComboBox, int_Value });
            }
            else
            {
                obj_ComboBox.SelectedIndex = int_Value;
            }
        }

        // Get_ComboBox_SelectedIndex
        private delegate int delagate_Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox);

        /// <summary>
        /// Invoke returns the delegate's result as object, so the int comes back boxed and is
        /// unboxed by the cast. A result of -1 means nothing is selected.
        /// </summary>
        private int Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedIndex MyDelagte = new delagate_Get_ComboBox_SelectedIndex(Get_ComboBox_SelectedIndex);
                return (int)this.Invoke(MyDelagte, new object[] { obj_ComboBox });
            }
            else
            {
                return obj_ComboBox.SelectedIndex;
            }
        }

        // Set_ComboBox_SelectedItemsClear
        private delegate void delagate_Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox);

        /// <summary>
        /// Items.Clear empties the whole item list, not just the selection.
        /// </summary>
        private void Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemsClear MyDelagte = new delagate_Set_ComboBox_SelectedItemsClear(Set_ComboBox_SelectedItemsClear);
                this.Invoke(MyDelagte, new object[] { obj_ComboBox });
            }
            else
            {
                obj_ComboBox.Items.Clear();
            }
        }

        // Set_ComboBox_SelectedItemAdd
        private delegate void delagate_Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value);

        /// <summary>
        /// Appends the string as a new last item and leaves the selection unchanged.
        /// </summary>
        private void Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemAdd MyDelagte = new delagate_Set_ComboBox_SelectedItemAdd(Set_ComboBox_SelectedItemAdd);
                this.Invoke(MyDelagte, new object[] { obj_ComboBox, str_Value });
            }
            else
            {
                obj_ComboBox.Items.Add(str_Value);
            }
        }

        // Get_ComboBox_SelectedItem
        private delegate string delagate_Get_ComboBox_SelectedItem(ComboBox obj_ComboBox);

        /// <summary>
        /// ToString on SelectedItem throws NullReferenceException when nothing is selected. In the
        /// marshalled path that exception is raised on the UI thread and rethrown to the caller by
        /// Invoke.
        /// </summary>
        private string Get_ComboBox_SelectedItem(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedItem MyDelagte = new delagate_Get_ComboBox_SelectedItem(Get_ComboBox_SelectedItem);
                return this.Invoke(MyDelagte, new object[] { obj_ComboBox }).ToString();
            }
            else
            {
                return obj_ComboBox.SelectedItem.ToString();
            }
        }

        // Set_ComboBox_Visible
        private delegate void delagate_Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value);

        /// <summary>
        /// Shows or hides a combo box on the form's thread.
        /// </summary>
        private void Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_Visible MyDelagte = new delagate_Set_ComboBox_Visible(Set_ComboBox_Visible);
                this.Invoke(MyDelagte, new object[] { obj_ComboBox, bol_Value });
            }
            else
            {
                obj_ComboBox.Visible = bol_Value;
            }
        }

        // Set_Button_Text
        private delegate void delagate_Set_Button_Text(Button obj_Button, string str_Text);

        /// <summary>
        /// The worker resets the search button's label through this when a search ends.
        /// </summary>
        private void Set_Button_Text(Button obj_Button, string str_Text)
        {
            if (obj_Button.InvokeRequired)
            {
                delagate_Set_Button_Text MyDelagte = new delagate_Set_Button_Text(Set_Button_Text);
                this.Invoke(MyDelagte, new object[] { obj_Button, str_Text });
            }
            else
            {
                obj_Button.Text = str_Text;
            }
        }

        // Set_Button_Visible
        private delegate void delegate_Set_Button_Visible(Button obj_Button, bool bol_Value);

        /// <summary>
        /// Shows or hides a button on the form's thread.
        /// </summary>
        private void Set_Button_Visible(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Visible MyDelagte = new delegate_Set_Button_Visible(Set_Button_Visible);
                this.Invoke(MyDelagte, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Visible = bol_Value;
            }
        }

        // Set_Button_Enabled
        private delegate void delegate_Set_Button_Enabled(Button obj_Button, bool bol_Value);

        /// <summary>
        /// Enables or disables a button on the form's thread.
        /// </summary>
        private void Set_Button_Enabled(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Enabled MyDelagte = new delegate_Set_Button_Enabled(Set_Button_Enabled);
                this.Invoke(MyDelagte, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Enabled = bol_Value;
            }
        }

        // Set_TrackBar_Value
        private delegate void delagate_Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value);

        /// <summary>
        /// TrackBar.Value must lie within Minimum..Maximum, otherwise ArgumentOutOfRangeException
        /// is thrown.
        /// </summary>
        private void Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Value MyDelagte = new delagate_Set_TrackBar_Value(Set_TrackBar_Value);
                this.Invoke(MyDelagte, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Value = int_Value;
            }
        }

        // Get_TrackBar_Value
        private delegate int delagate_Get_TrackBar_Value(TrackBar obj_TrackBar);

        /// <summary>
        /// Reads the position on the UI thread; the marshalled result comes back boxed and is
        /// unboxed by the cast.
        /// </summary>
        private int Get_TrackBar_Value(TrackBar obj_TrackBar)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Get_TrackBar_Value MyDelagte = new delagate_Get_TrackBar_Value(Get_TrackBar_Value);
                return (int)this.Invoke(MyDelagte, new object[] { obj_TrackBar });
            }
            else
            {
                return obj_TrackBar.Value;
            }
        }

        // Set_TrackBar_Maximum
        private delegate void delagate_Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value);

        /// <summary>
        /// Lowering Maximum below the current Value pulls Value down to the new Maximum.
        /// </summary>
        private void Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Maximum MyDelagte = new delagate_Set_TrackBar_Maximum(Set_TrackBar_Maximum);
                this.Invoke(MyDelagte, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Maximum = int_Value;
            }
        }

        // Set_HScrollBar_Value
        private delegate void delagate_Set_HScrollBar_Value(HScrollBar obj_HScrollBar, int int_Value);

        /// <summary>
        /// The value must lie within Minimum..Maximum, otherwise ArgumentOutOfRangeException is
        /// thrown.
        /// </summary>
        private void Set_HScrollBar_Value(HScrollBar obj_HScrollBar, int int_Value)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Value MyDelagte = new delagate_Set_HScrollBar_Value(Set_HScrollBar_Value);
                this.Invoke(MyDelagte, new object[] { obj_HScrollBar, int_Value });
            }
            else
            {
                obj_HScrollBar.Value = int_Value;
            }
        }

        // Get_HScrollBar_Value
        private delegate int delagate_Get_HScrollBar_Value(HScrollBar obj_HScrollBar);

        /// <summary>
        /// Reads the scroll position on the UI thread; the int result is unboxed from Invoke's
        /// object.
        /// </summary>
        private int Get_HScrollBar_Value(HScrollBar obj_HScrollBar)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Get_HScrollBar_Value MyDelagte = new delagate_Get_HScrollBar_Value(Get_HScrollBar_Value);
                return (int)this.Invoke(MyDelagte, new object[] { obj_HScrollBar });
            }
            else
            {
                return obj_HScrollBar.Value;
            }
        }

        // Set_HScrollBar_Maximum
        private delegate void delagate_Set_HScrollBar_Maximum(HScrollBar obj_HScrollBar, int int_Value);

        /// <summary>
        /// Changes the upper bound of the range on the form's thread.
        /// </summary>
        private void Set_HScrollBar_Maximum(HScrollBar obj_HScrollBar, int int_Value)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Maximum MyDelagte = new delagate_Set_HScrollBar_Maximum(Set_HScrollBar_Maximum);
                this.Invoke(MyDelagte, new object[] { obj_HScrollBar, int_Value });
            }
            else
            {
                obj_HScrollBar.Maximum = int_Value;
            }
        }

        // Set_TabControl_SelectedIndex
        private delegate void delagate_Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value);

        /// <summary>
        /// Changing SelectedIndex raises the control's selection events on the UI thread.
        /// </summary>
        private void Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_SelectedIndex MyDelagte = new delagate_Set_TabControl_SelectedIndex(Set_TabControl_SelectedIndex);
                this.Invoke(MyDelagte, new object[] { obj_TabControl, int_Value });
            }
            else
            {
                obj_TabControl.SelectedIndex = int_Value;
            }
        }

        // Set_TabControl_TabPages_Add
        private delegate void delagate_Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage);

        /// <summary>
        /// Appends the page as the last tab.
        /// </summary>
        private void Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Add MyDelagte = new delagate_Set_TabControl_TabPages_Add(Set_TabControl_TabPages_Add);
                this.Invoke(MyDelagte, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Add(obj_TabPage);
            }
        }

        // Set_TabControl_TabPages_Remove
        private delegate void delagate_Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage);

        /// <summary>
        /// Removing a page detaches it without disposing it, so it can be added again later.
        /// </summary>
        private void Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Remove MyDelagte = new delagate_Set_TabControl_TabPages_Remove(Set_TabControl_TabPages_Remove);
                this.Invoke(MyDelagte, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Remove(obj_TabPage);
            }
        }

        // Set_Panel_Visible
        private delegate void delagate_Set_Panel_Visible(Panel obj_Panel, bool bol_Value);

        /// <summary>
        /// Hiding a panel also hides everything inside it.
        /// </summary>
        private void Set_Panel_Visible(Panel obj_Panel, bool bol_Value)
        {
            if (obj_Panel.InvokeRequired)
            {
                delagate_Set_Panel_Visible MyDelagte = new delagate_Set_Panel_Visible(Set_Panel_Visible);
                this.Invoke(MyDelagte, new object[] { obj_Panel, bol_Value });
            }
            else
            {
                obj_Panel.Visible = bol_Value;
            }
        }

        // Set_DataGridView_AddRow
        private delegate void delagate_Set_DataGridView_AddRow(DataGridView obj_DataGridView, object[] obj_Value);

        /// <summary>
        /// The values array is wrapped as one element of the argument array, so Invoke passes it
        /// through as a single parameter instead of spreading it out. Rows.Add then fills one cell
        /// per element in column order.
        /// </summary>
        private void Set_DataGridView_AddRow(DataGridView obj_DataGridView, object[] obj_Value)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_AddRow MyDelagte = new delagate_Set_DataGridView_AddRow(Set_DataGridView_AddRow);
                this.Invoke(MyDelagte, new object[] { obj_DataGridView, obj_Value });
            }
            else
            {
                obj_DataGridView.Rows.Add(obj_Value);
            }
        }

        // Set_DataGridView_ClearRows
        private delegate void delagate_Set_DataGridView_ClearRows(DataGridView obj_DataGridView);

        /// <summary>
        /// Removes every row and leaves the columns in place.
        /// </summary>
        private void Set_DataGridView_ClearRows(DataGridView obj_DataGridView)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_ClearRows MyDelagte = new delagate_Set_DataGridView_ClearRows(Set_DataGridView_ClearRows);
                this.Invoke(MyDelagte, new object[] { obj_DataGridView });
            }
            else
            {
                obj_DataGridView.Rows.Clear();
            }
        }

        // Color
        private delegate void delagate_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, Color col_Color);

        /// <summary>
        /// int_Row and int_Cell are zero-based and must exist, otherwise
        /// ArgumentOutOfRangeException is thrown. Only that one cell's BackColor changes.
        /// </summary>
        private void Set_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, Color col_Color)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_DataGridView_Color MyDelagte = new delagate_DataGridView_Color(Set_DataGridView_Color);
                this.Invoke(MyDelagte, new object[] { obj_DataGridView, int_Row, int_Cell, col_Color });
            }
            else
            {
                obj_DataGridView.Rows[int_Row].Cells[int_Cell].Style.BackColor = col_Color;
            }
        }

        // Set_ListBox_ItemsClear
        private delegate void delagate_Set_ListBox_ItemsClear(ListBox obj_ListBox);

        /// <summary>
        /// Search_Thread clears old results through this before probing.
        /// </summary>
        private void Set_ListBox_ItemsClear(ListBox obj_ListBox)
        {
            if (obj_ListBox.InvokeRequired)
            {
                delagate_Set_ListBox_ItemsClear MyDelagte = new delagate_Set_ListBox_ItemsClear(Set_ListBox_ItemsClear);
                this.Invoke(MyDelagte, new object[] { obj_ListBox });
            }
            else
            {
                obj_ListBox.Items.Clear();
            }
        }

        // Set_ListBox_ItemAdd
        private delegate void delagate_Set_ListBox_ItemAdd(ListBox obj_ListBox, string str_Text);

        /// <summary>
        /// Each found device's line is appended through this, so the list shows devices in probing
        /// order: by port first, then by baud rate.
        /// </summary>
        private void Set_ListBox_ItemAdd(ListBox obj_ListBox, string str_Text)
        {
            if (obj_ListBox.InvokeRequired)
            {
                delagate_Set_ListBox_ItemAdd MyDelagte = new delagate_Set_ListBox_ItemAdd(Set_ListBox_ItemAdd);
                this.Invoke(MyDelagte, new object[] { obj_ListBox, str_Text });
            }
            else
            {
                obj_ListBox.Items.Add(str_Text);
            }
        }
    }
}
