/*
 * A settings dialog that loads the shared Form1.config connection values into its controls. It
 * lets the user pick a serial, TCP client or UDP link plus a device address. On OK it writes the
 * choice back to Form1.config and calls Disconnect then Connect on the main form. The constructor
 * builds the controls, then init copies config into private fields and selects matching combo
 * items and up-down values, while the selection handlers keep those fields in step with the
 * controls. The three radio handlers enable the controls of the chosen link type and disable the
 * rest. The serial port list is rebuilt from the ports present each time it opens, sorted and
 * labelled from the Windows device registry.
 */
using System;
using System.Net;

using System.Windows.Forms;

/////////////////////////////////////////////////////////////////////////////////
//
//NAME:
//     Connection()
//
//DESCRIPTION:
//    Connection settings: 
//    -port (serial port name), 
//    -baudrate, 
//    -databits, 
//    -parity, 
//    -stopbits, 
//    -Device Address.
////////////////////////////////////////////////////////////////////////////////

namespace Priretra 
{
    /// <summary>
    /// Modeless window that edits private copies of the settings and writes Form1.config only from
    /// btn_OK_Click.
    /// </summary>
    public class Connection : System.Windows.Forms.Form
    {
        /// <summary>
        /// Main window that opened this dialog; Ctrl+B hands focus back to it, and OK calls its
        /// Disconnect and Connect.
        /// </summary>
        private Form1 m_form1;

        /// <summary>
        /// Working copies of the Form1.config values, filled by init and updated by the control
        /// handlers. str_Connection is "Tcp Client", "Udp" or "Serial"; init treats any other text
        /// as serial.
        /// </summary>
        private string str_Connection;
        private string str_PortName;
        private int int_BaudRate;
        private int int_DataBits;
        private System.IO.Ports.Parity obj_Parity;
        private System.IO.Ports.StopBits obj_StopBits;
        private string str_Ip;
        private int int_TcpPort;
        private int int_UdpPort;
        private int int_UdpLocalPort;
        /// <summary>
        /// Device node byte, where 0xFF is broadcast. OK writes it to config for every link type.
        /// </summary>
        private byte byt_DeviceAddresse;

        private System.Windows.Forms.ComboBox comboBox_PortName;
        private System.Windows.Forms.Label lab_PortName;
        private System.Windows.Forms.Label lab_BaudRate;
        private System.Windows.Forms.Label lab_DataBits;
        private System.Windows.Forms.Label lab_Parity;
        private System.Windows.Forms.Label lab_StopBits;
        private System.Windows.Forms.ComboBox comboBox_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_Parity;
        private System.Windows.Forms.ComboBox comboBox_DataBits;
        private System.Windows.Forms.ComboBox comboBox_StopBits;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.GroupBox groupBoxSerial;
        private System.Windows.Forms.Button btn_default;
        private System.Windows.Forms.Label lab_DeviceAdd;
        private System.Windows.Forms.ComboBox comboBox_Device_Address;
        private System.Windows.Forms.RadioButton radioButtonSerial;
        private System.Windows.Forms.GroupBox groupBoxTcp;
        private System.Windows.Forms.RadioButton radioButtonTcp;
        private System.Windows.Forms.Label lab_Ip;
        private System.Windows.Forms.NumericUpDown numericUpDownIp0;
        private System.Windows.Forms.Label lab_Port;
        private System.Windows.Forms.NumericUpDown numericUpDownIp3;
        private System.Windows.Forms.NumericUpDown numericUpDownIp2;
        private System.Windows.Forms.NumericUpDown numericUpDownIp1;
        private System.Windows.Forms.GroupBox groupBoxDeviceAdd;
        private System.Windows.Forms.Button btn_Loopback;
        private System.Windows.Forms.Panel panel_lab_StopBits;
        private System.Windows.Forms.Panel panel_lab_Parity;
        private System.Windows.Forms.Panel panel_lab_DataBits;
        private System.Windows.Forms.Panel panel_lab_BaudRate;
        private System.Windows.Forms.Panel panel_lab_PortName;
        private System.Windows.Forms.Panel panel_lab_Ip;
        private System.Windows.Forms.Panel panel_lab_Port;
        private System.Windows.Forms.RadioButton radioButtonUdp;
        private System.Windows.Forms.Panel panel_lab_LocalPort;
        private System.Windows.Forms.Label lab_LocalPort;
        private System.Windows.Forms.NumericUpDown numericUpDown_LocalPort;
        private System.Windows.Forms.NumericUpDown numericUpDown_Port;

        /// <summary>
        /// Raw port names in the same order as comboBox_PortName's items, so a combo index maps
        /// straight to a name here; empty until refresh_PortNames fills it.
        /// </summary>
        private string[] str_PortNames = new string[0];

        /// <summary>
        /// Enable flags for the serial controls, applied in init and when Serial is chosen. With
        /// these values only port name and baud rate can be changed, and the one-item data bits,
        /// parity and stop bits lists stay disabled.
        /// </summary>
        private bool SERIAL_PORTNAME = true;
        private bool SERIAL_BOUD = true;
        private bool SERIAL_STOPBITS = false;
        private bool SERIAL_PARITY = false;
        private bool SERIAL_DATABITS = false;

        /// <summary>
        /// Enable and visibility flags for the network controls. init disables a radio button whose
        /// flag is false and forces serial when both TCP and UDP are off.
        /// </summary>
        private bool TCP_UDP_IP = true;
        private bool TCP_ENABLE = true;
        private bool TCP_PORT = true;
        private bool UDP_ENABLE = true;
        private bool UDP_LOCAL_PORT = true;
        



        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters: the controls must exist before init fills them, and the window is shown
        /// modelessly only after it holds the configured values.
        /// </summary>
        public Connection(Form1 form1)
        {
            InitializeComponent();

            m_form1 = form1;

            init();

            base.Show();

        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before its controls. Ctrl+B moves focus to the
        /// main window; every other key passes through.
        /// </summary>
        private void Connection_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control != true) return;

            if(e.KeyCode == Keys.B)
            {
                m_form1.Focus();
            }
        }


        /// <summary>
        /// Copies config into the fields and mirrors them into the controls. Selecting a combo item
        /// here fires its SelectedIndexChanged handler, which rewrites the field from the chosen
        /// item. Checking a radio button fires its CheckedChanged handler, which sets enabling and
        /// the port field.
        /// </summary>
        private void init()
        {
            str_Connection = Form1.config.Connection;
            str_PortName = Form1.config.PortName;
            int_BaudRate = Form1.config.BaudRate;
            int_DataBits = Form1.config.DataBits;
            obj_Parity = Form1.config.Parity;
            obj_StopBits = Form1.config.StopBits;

            str_Ip = Form1.config.DeviceIP;
            int_TcpPort = Form1.config.DevicePort;
            // TCP and UDP share the single DevicePort config value, so both start from the same
            // number.
            int_UdpPort = Convert.ToInt32(Form1.config.DevicePort);
            


            int_UdpLocalPort = Convert.ToInt32(Form1.config.LocalPort);


            byt_DeviceAddresse = Form1.config.DeviceNode;


            // Selects the configured port if it is still present, otherwise the first port in the
            // list.
            refresh_PortNames(str_PortName); 

            // Selects each baud item in turn until its text equals the configured rate; for
            // example, 19200 stops at index 2. If nothing matches, the loop ends on the last item
            // (115200), and the handler sets int_BaudRate to that value.
            string str_BaudRate = int_BaudRate.ToString();
            for (int i = 0; i < comboBox_BaudRate.Items.Count; i++)
            {
                comboBox_BaudRate.SelectedIndex = i;
                if (str_BaudRate == comboBox_BaudRate.SelectedItem.ToString())
                    break;
            }

            // Each of these lists holds one item ("8", "None", "1"), so index 0 is the only
            // choice.
            comboBox_DataBits.SelectedIndex = 0;
            comboBox_Parity.SelectedIndex = 0;
            comboBox_StopBits.SelectedIndex = 0;

            comboBox_BaudRate.Enabled = SERIAL_BOUD;
            comboBox_DataBits.Enabled = SERIAL_DATABITS;
            comboBox_Parity.Enabled = SERIAL_PARITY;
            comboBox_StopBits.Enabled = SERIAL_STOPBITS;

            // A malformed address lands in the catch: fewer than four parts makes tok[3] throw,
            // and a part above 255 makes ToByte overflow. A value outside an up-down field's range
            // also throws. The catch resets address, port and local port together, so a bad IP
            // also resets the ports to 2000 and 2010.
            string[] tok = str_Ip.Split('.');
            try
            {
                numericUpDownIp0.Value = System.Convert.ToByte(tok[0]);
                numericUpDownIp1.Value = System.Convert.ToByte(tok[1]);
                numericUpDownIp2.Value = System.Convert.ToByte(tok[2]);
                numericUpDownIp3.Value = System.Convert.ToByte(tok[3]);

                numericUpDown_Port.Value = int_TcpPort;
                numericUpDown_Port.Value = int_UdpPort;
                numericUpDown_LocalPort.Value = int_UdpLocalPort;
            }
            catch
            {
                numericUpDownIp0.Value = 192;
                numericUpDownIp1.Value = 168;
                numericUpDownIp2.Value = 1;
                numericUpDownIp3.Value = 1;
                numericUpDown_Port.Value = 2000;

                int_TcpPort = 2000;
                int_UdpPort = 2000;
                numericUpDown_LocalPort.Value = 2010;

            }


            //device address
            switch (byt_DeviceAddresse)
            {
                // Maps the address to its index in comboBox_Device_Address. That list is broadcast
                // at index 0, then 1, then 4..15, 17..239, 241..254, and "255 - 0xFF" last. Each
                // gap adds one to the offset: 4 gives index 4-2=2, 17 gives 17-3=14, and 241 gives
                // 241-4=237. Addresses with no item, and 255 itself, select index 0, whose handler
                // stores 0xFF.
                case 0x00: //0
                case 0x02: //2
                case 0x03: //3
                case 0x10: //16
                case 0xF0: //240
                case 0xFF:  //broadcast

                    comboBox_Device_Address.SelectedIndex = 0;
                    break;


                case 0x01://1
                    // 1 sits directly after broadcast, so its index equals the address.
                    comboBox_Device_Address.SelectedIndex = byt_DeviceAddresse - 0x00;
                    break;

                case 0x04: //4
                case 0x05: //5
                case 0x06: //6
                case 0x07: //7
                case 0x08: //8
                case 0x09: //9
                case 0x0A: //10
                case 0x0B: //11
                case 0x0C: //12
                case 0x0D: //13
                case 0x0E: //14
                case 0x0F: //15
                    comboBox_Device_Address.SelectedIndex = byt_DeviceAddresse - 0x02;
                    break;

                case 0xF1: //241
                case 0xF2: //242
                case 0xF3: //243
                case 0xF4: //244
                case 0xF5: //245
                case 0xF6: //246
                case 0xF7: //247
                case 0xF8: //248
                case 0xF9: //249
                case 0xFA: //250
                case 0xFB: //251
                case 0xFC: //252
                case 0xFD: //253
                case 0xFE: //254            
                    comboBox_Device_Address.SelectedIndex = byt_DeviceAddresse - 0x04;
                    break;


                // Covers 17..239, since 0x10 and 0xF0 are taken by the first group. Example: 100
                // gives index 97, the item "100 - 0x64".
                default: //17...239
                    comboBox_Device_Address.SelectedIndex = byt_DeviceAddresse - 0x03;
                    break;
            }


            // Checking a radio button runs its CheckedChanged handler. Anything other than "Tcp
            // Client" or "Udp", including null, selects serial.
            switch (str_Connection)
            {
                case "Tcp Client":
                    radioButtonTcp.Checked = true;
                    
                    numericUpDown_Port.Value = int_TcpPort;
                    break;
                case "Udp":
                    radioButtonUdp.Checked = true;
                    numericUpDown_Port.Value = int_UdpPort;
                    break;
                case "Serial":
                case "None":
                default:
                    radioButtonSerial.Checked = true;
                    break;
            }

            // These blocks act only when a TCP or UDP flag is false. Turning both off forces
            // serial and disables the whole network group.
            if( TCP_ENABLE == false && UDP_ENABLE == false)
            {
                radioButtonSerial.Checked = true;
                groupBoxTcp.Enabled = false;
            }
            if (TCP_ENABLE == false)
            {
                radioButtonTcp.Checked = false;
                radioButtonTcp.Enabled = false;
            }
            if (UDP_ENABLE == false)
            {
                radioButtonUdp.Checked = false;
                radioButtonUdp.Enabled = false;
            }

            // Puts keyboard focus on the first field of the active link type.
            if (radioButtonSerial.Checked)
            {
                        comboBox_PortName.Select();
            }
            if (radioButtonTcp.Checked || radioButtonUdp.Checked)
            {
                        numericUpDownIp0.Select();
            }
        }


        //refresh comboBox_PortName to fit connected/disconnected devices
        private void refresh_PortNames(string str_CurrentPortName)
        {
            // Rebuilds the list from scratch so unplugged ports vanish and new ones appear.
            // str_PortNames is replaced in the same step so combo indices keep matching it.
            comboBox_PortName.Items.Clear(); //clear comboBox_PortName to refill it with fresh port info
            str_PortNames = Get_sorted_PortNames();  //Returns a list the available serial port names


            //refill comboBox_PortName with fresh port info
            for (int i = 0; i < str_PortNames.Length; i++)
            {
                // The display text is the registry friendly name when one contains "(" + name +
                // ")", otherwise the bare name. The "private priretra" access level also appends
                // the raw name.
                string str = GetPortFriendlyName(str_PortNames[i]);
                if (Form1.config.Access == "private priretra")
                {
                    str += " / " + str_PortNames[i];
                }
                comboBox_PortName.Items.Add(str);

                // Matching by raw name keeps the earlier choice even when friendly names or list
                // order change. Selecting it fires the handler that stores str_PortName.
                if (str_CurrentPortName == str_PortNames[i])
                {
                    comboBox_PortName.SelectedIndex = i; //re-select previous port comboBox_PortName
                }
            }

            //no port selected - select the first one
            if (comboBox_PortName.SelectedIndex == -1)
            {
                // After Clear the selection is -1 unless the current port was found. An empty port
                // list leaves it at -1.
                if (comboBox_PortName.Items.Count > 0)
                {
                    comboBox_PortName.SelectedIndex = 0;
                }
            }

        }


        /// <summary>
        /// Serial sits in groupBoxSerial and TCP/UDP in groupBoxTcp, and WinForms makes radio
        /// buttons exclusive only within one container, so each handler unchecks the others itself.
        /// Those unchecks re-enter the other handlers, which return at once because their button is
        /// not checked.
        /// </summary>
        private void radioButtonSerial_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSerial.Checked)
            {
                radioButtonTcp.Checked = false;
                radioButtonUdp.Checked = false;

                comboBox_PortName.Enabled = SERIAL_PORTNAME;
                comboBox_BaudRate.Enabled = SERIAL_BOUD;
                comboBox_DataBits.Enabled = SERIAL_DATABITS;
                comboBox_Parity.Enabled = SERIAL_PARITY;
                comboBox_StopBits.Enabled = SERIAL_STOPBITS;

                numericUpDownIp0.Enabled = false;
                numericUpDownIp1.Enabled = false;
                numericUpDownIp2.Enabled = false;
                numericUpDownIp3.Enabled = false;
                btn_Loopback.Enabled = false;
                numericUpDown_Port.Enabled = false;
                numericUpDown_LocalPort.Enabled = false;
            }
        }

        /// <summary>
        /// Enables the address fields, loopback button and port per the TCP flags and loads the TCP
        /// port. The local port field is disabled but keeps whatever visibility the UDP handler
        /// gave it.
        /// </summary>
        private void radioButtonTcp_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonTcp.Checked)
            {
                radioButtonSerial.Checked = false;
                radioButtonUdp.Checked = false;


                comboBox_PortName.Enabled = false;
                comboBox_BaudRate.Enabled = false;
                comboBox_DataBits.Enabled = false;
                comboBox_Parity.Enabled = false;
                comboBox_StopBits.Enabled = false;


                numericUpDownIp0.Enabled = TCP_UDP_IP;
                numericUpDownIp1.Enabled = TCP_UDP_IP;
                numericUpDownIp2.Enabled = TCP_UDP_IP;
                numericUpDownIp3.Enabled = TCP_UDP_IP;
                btn_Loopback.Enabled     = TCP_UDP_IP;
                lab_Port.Text = "Port:";
                numericUpDown_Port.Enabled = TCP_PORT;
                numericUpDown_Port.Visible = TCP_PORT;
                numericUpDown_Port.Value = int_TcpPort;
                numericUpDown_LocalPort.Enabled = false;
            }
        }

        /// <summary>
        /// Like the TCP handler, but it also shows the local port label and field, which the
        /// designer starts hidden, and loads both UDP port values.
        /// </summary>
        private void radioButtonUDP_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonUdp.Checked)
            {
                radioButtonSerial.Checked = false;
                radioButtonTcp.Checked = false;


                comboBox_PortName.Enabled = false;
                comboBox_BaudRate.Enabled = false;
                comboBox_DataBits.Enabled = false;
                comboBox_Parity.Enabled = false;
                comboBox_StopBits.Enabled = false;


                numericUpDownIp0.Enabled = TCP_UDP_IP;
                numericUpDownIp1.Enabled = TCP_UDP_IP;
                numericUpDownIp2.Enabled = TCP_UDP_IP;
                numericUpDownIp3.Enabled = TCP_UDP_IP;
                btn_Loopback.Enabled = TCP_UDP_IP;

                lab_Port.Visible = UDP_LOCAL_PORT;
                numericUpDown_Port.Visible = UDP_LOCAL_PORT;
                numericUpDown_Port.Enabled = UDP_LOCAL_PORT;
                numericUpDown_Port.Value = int_UdpPort;

                lab_LocalPort.Visible = UDP_LOCAL_PORT;
                numericUpDown_LocalPort.Visible = UDP_LOCAL_PORT;
                numericUpDown_LocalPort.Enabled = UDP_LOCAL_PORT;
                numericUpDown_LocalPort.Value = int_UdpLocalPort;
            }
        }

        /// <summary>
        /// Runs each time the list opens and re-selects by str_PortName, so the current choice
        /// survives the rebuild if that port is still present.
        /// </summary>
        private void comboBox_PortName_DropDown(object sender, System.EventArgs e)
        {
            refresh_PortNames(str_PortName); //refresh ports in case they have disappered or appeared
        }

        /// <summary>
        /// Reads the raw name by index from str_PortNames, which refresh_PortNames keeps parallel
        /// to the items.
        /// </summary>
        private void comboBox_PortName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                int int_index = comboBox_PortName.SelectedIndex;
                str_PortName = str_PortNames[int_index];
            }
            catch(System.IO.IOException ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        private void comboBox_Baud_Rate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Items are numeric strings, so the text converts directly; for example, "57600"
            // becomes 57600.
            int_BaudRate = System.Convert.ToInt32(comboBox_BaudRate.SelectedItem);
        }

        /// <summary>
        /// Index 0 is broadcast and stores 0xFF. Other items are parsed up to the first space: "17
        /// - 0x11" becomes "17" and then byte 17, and the last item "255 - 0xFF (Broadcast)" yields
        /// 255.
        /// </summary>
        private void comboBox_Device_Address_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(comboBox_Device_Address.SelectedIndex == 0) //Broadcast
            {
                byt_DeviceAddresse = 0xFF;
            }
            else //all other Device Addresses
            {
                string str = System.Convert.ToString(comboBox_Device_Address.SelectedItem);
                str = str.Remove(str.IndexOf(" "));
                byt_DeviceAddresse = System.Convert.ToByte(str);
            }
        }

        private void btn_Loopback_Click(object sender, System.EventArgs e)
        {

            numericUpDownIp0.Value = 127;
            numericUpDownIp1.Value = 0;
            numericUpDownIp2.Value = 0;
            numericUpDownIp3.Value = 1;

        }

        /// <summary>
        /// Fills the four address fields with this machine's first IPv4 address. If none is found,
        /// the fields keep their values.
        /// </summary>
        private void btn_Host_IP_Click(object sender, System.EventArgs e)
        {
            //from ip.4
            byte[] byt_IP = new byte[4];

            if (get_Host_IP_4(ref byt_IP))
            {
                numericUpDownIp0.Value = byt_IP[0];
                numericUpDownIp1.Value = byt_IP[1];
                numericUpDownIp2.Value = byt_IP[2];
                numericUpDownIp3.Value = byt_IP[3];
            }
        }

        /// <summary>
        /// Resolves this host's own name and takes the first address whose text splits into exactly
        /// four dot-separated parts; IPv6 text, written with colons, normally does not. Returns
        /// false and leaves byt_IP unchanged when no address qualifies. The caller's array must
        /// have length 4.
        /// </summary>
        private bool get_Host_IP_4(ref byte[] byt_IP)
        {
            System.Net.IPAddress[] addlist;
            addlist = System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName());
            int i = addlist.Length;
            for (i = 0; i < addlist.Length; i++)
            {
                string str_IP = addlist[i].ToString();
                string[] tok = str_IP.Split('.');
                if (tok.Length == 4) //ip hast 4 tocken seprated byt dots
                {
                    byt_IP[0] = Convert.ToByte(tok[0]);
                    byt_IP[1] = Convert.ToByte(tok[1]);
                    byt_IP[2] = Convert.ToByte(tok[2]);
                    byt_IP[3] = Convert.ToByte(tok[3]);
                    return true; //gefunden
                }

            }
            return false; //nicht geunden
                
        }

        /// <summary>
        /// Writes only the active link type's settings, so the other type's config values are kept.
        /// The device node is written for every type, then Disconnect and Connect run on the main
        /// form after all config writes, and the dialog closes.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (radioButtonSerial.Checked)
            {
                // DataBits, Parity and StopBits are the values init read, because this form's
                // handlers assign only the port name, baud rate and device address fields.
                Form1.config.PortName = str_PortName;
                Form1.config.BaudRate = int_BaudRate;
                Form1.config.DataBits = int_DataBits;
                Form1.config.Parity = obj_Parity;
                Form1.config.StopBits = obj_StopBits;

                Form1.config.DeviceNode = byt_DeviceAddresse;

                Form1.config.Connection = "Serial";
            }

            if (radioButtonTcp.Checked)
            {
                str_Ip = numericUpDownIp0.Value.ToString() + "." + numericUpDownIp1.Value.ToString() + "." + numericUpDownIp2.Value.ToString() + "." + numericUpDownIp3.Value.ToString();
                Form1.config.DeviceIP = str_Ip;
                Form1.config.DevicePort = Convert.ToUInt16(numericUpDown_Port.Value);

                Form1.config.Connection = "Tcp Client";
            }

            if (radioButtonUdp.Checked)
            {
                str_Ip = numericUpDownIp0.Value.ToString() + "." + numericUpDownIp1.Value.ToString() + "." + numericUpDownIp2.Value.ToString() + "." + numericUpDownIp3.Value.ToString();
                Form1.config.DeviceIP = str_Ip;
                Form1.config.DevicePort = Convert.ToUInt16(numericUpDown_Port.Value);
                // UDP also stores the local port; TCP leaves LocalPort as it was.
                Form1.config.LocalPort = Convert.ToUInt16(numericUpDown_LocalPort.Value);

                Form1.config.Connection = "Udp";
            }

            Form1.config.DeviceNode = byt_DeviceAddresse;

            m_form1.Disconnect();
	        m_form1.Connect();



            Close();
        }


        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without writing config; the edited fields are dropped with the form.
            Close();
        }


        private void btn_default_Click(object sender, EventArgs e)
        {
            //COM1
            
            try
            { 
                for (int i = 0; i < comboBox_PortName.Items.Count; i++)
                {
                    comboBox_PortName.SelectedIndex = i;
                    if (Convert.ToString(comboBox_PortName.SelectedItem).Contains("COM1"))
                    {
                        break;
                    }
                }

                for (int i = 0; i < comboBox_BaudRate.Items.Count; i++)
                {
                    comboBox_BaudRate.SelectedIndex = i;
                    if (Convert.ToString(comboBox_BaudRate.SelectedItem) == "9600")
                    {
                        break;
                    }
                }

                for (int i = 0; i < comboBox_Device_Address.Items.Count; i++)
                {
                    comboBox_Device_Address.SelectedIndex = i;
                    if (Convert.ToString(comboBox_Device_Address.SelectedItem).Contains("255"))
                    {
                        break;
                    }
                }

                numericUpDownIp0.Value = 192;
                numericUpDownIp1.Value = 168;
                numericUpDownIp2.Value = 1;
                numericUpDownIp3.Value = 1;

                numericUpDown_Port.Value = 2000;
                numericUpDown_LocalPort.Value = 2010;
            }

            catch
            {
                // Fallback if any step above throws: first port if one exists, first baud rate
                // (4800), broadcast, and the same network defaults.
                if (comboBox_PortName.Items.Count > 0)
                {
                    comboBox_PortName.SelectedIndex = 0;
                }

                comboBox_BaudRate.SelectedIndex = 0;

                numericUpDownIp0.Value = 192;
                numericUpDownIp1.Value = 168;
                numericUpDownIp2.Value = 1;
                numericUpDownIp3.Value = 1;

                numericUpDown_Port.Value = 2000;
                numericUpDown_LocalPort.Value = 2010;
                comboBox_Device_Address.SelectedIndex = 0;  //0, Device Address 255: (Broadcast)
            }


        }

        //renders Comports sorted corresponding the port number COM1 , COM2, ....
        public static string[] Get_sorted_PortNames()
        {
            // Names are trimmed first, so "COM13BB" is sorted as "COM13".
            string[] str_PortNames = System.IO.Ports.SerialPort.GetPortNames();

            str_PortNames = ComportBugTrim(str_PortNames);

            string[] str_PortNames_sorted = new string[str_PortNames.Length];
            // i counts the free slots: COMn names fill the result from the end backwards, and the
            // i left afterwards equals the number of non-COM names.
            int i = str_PortNames.Length;

            //sort COMn

            for (byte num = 255; num > 0; num-- )
            {
                // num counts down from 255, so COM12 is taken and blanked before the num=1 pass,
                // where "COM12".Contains("COM1") would also match. Example: {COM3, COM12, COM1}
                // puts COM12 in slot 2, COM3 in slot 1 and COM1 in slot 0, giving COM1, COM3,
                // COM12. Each matched entry becomes "" so it is placed once.
                for (int n = 0; n < str_PortNames.Length; n++)
                {
                    if (str_PortNames[n].Contains("COM" + num))
                    {
                        str_PortNames_sorted[--i] = str_PortNames[n];
                        str_PortNames[n] = "";
                    }

                }
            }

            //sort {USBn, LPTn, other} 

            if (i > 0)
            {
                // Non-COM names remain: the COM block shifts to the front, the original array is
                // sorted so its blanked "" entries come first, and its last i entries follow the
                // COM block. Example: {LPT1, COM2} gives COM2 then LPT1.
                for (int n = 0; n < (str_PortNames.Length - i); n++)
                {
                    str_PortNames_sorted[n] = str_PortNames_sorted[n + i];
                }

                System.Array.Sort(str_PortNames);


                for (int n = str_PortNames.Length - i; n < str_PortNames.Length; n++)
                {
                    str_PortNames_sorted[n] = str_PortNames[n];
                }
            }

            return str_PortNames_sorted;
        }

        /// <summary>
        /// Enledigt numms called compport Bugs eg. COM13BBxxxxx => wobuer COM13
        /// </summary>
        /// <param name="str_PortName"></param>
        /// <returns>str_PortName</returns>
        private static string ComportBugTrim(string str_PortName)
        {
            // Keeps the first three characters and cuts at the first non-digit after them; for
            // example, "COM13BB" becomes "COM13". Names of three characters or fewer, and names
            // whose tail is all digits, come back unchanged.
            char[] c = str_PortName.ToCharArray();
            for (int i = 3; i < c.Length; i++)
            {
                if ((c[i] < '0') || ('9' < c[i]))
                {
                    return str_PortName.Remove(i);
                }
            }
            return str_PortName;
        }

        /// <summary>
        /// Enledigt numms called compport Bugs eg. COM13BBxxxxx => wobuer COM13
        /// </summary>
        /// <param name="str_PortNames"></param>
        /// <returns>str_PortNames</returns>
        private static string[] ComportBugTrim(string[] str_PortNames)
        {
            // Trims each name in place and returns the same array.
            for (int i = 0; i < str_PortNames.Length; i++)
            {
                str_PortNames[i] = ComportBugTrim(str_PortNames[i]);
            }
            return str_PortNames;
        }


/// <summary>
/// returns the FriendlyName of a Port
/// </summary>
/// <param name="PortName"></param>
/// <returns>FriendlyName</returns>
        string GetPortFriendlyName(string PortName)
        {
            
            // First Hive of Registry   
            Microsoft.Win32.RegistryKey localKey = Microsoft.Win32.Registry.LocalMachine;
            // Searches the device keys three levels below HKLM\SYSTEM\CurrentControlSet\ENUM for
            // one with a "Device Parameters" subkey whose PortName contains the port name. It then
            // returns that device's FriendlyName.
            String SubKey = "SYSTEM\\CurrentControlSet\\ENUM";

            // ; Second Hive of Registry
            localKey = localKey.OpenSubKey(SubKey);
            // Mono has no device enumeration in its registry: the plain port name is shown.
            if (localKey == null) return PortName;

            // Third Hive of Registry
            String[] names1 = localKey.GetSubKeyNames();
            
            foreach (String str1 in names1)
            {
                Microsoft.Win32.RegistryKey localKey2 = Microsoft.Win32.Registry.LocalMachine;
                String SubKey2 = SubKey + "\\" + str1;
                localKey2 = localKey2.OpenSubKey(SubKey2);
                String[] names2 = localKey2.GetSubKeyNames();

                foreach (String str2 in names2)
                {
                    Microsoft.Win32.RegistryKey localKey3 = Microsoft.Win32.Registry.LocalMachine;
                    String SubKey3 = SubKey2 + "\\" + str2;
                    localKey3 = localKey3.OpenSubKey(SubKey3);
                    String[] names3 = localKey3.GetSubKeyNames();

                    foreach (String str3 in names3)
                    {
                        Microsoft.Win32.RegistryKey localKey4 = Microsoft.Win32.Registry.LocalMachine;
                        String SubKey4 = SubKey3 + "\\" + str3;
                        localKey4 = localKey4.OpenSubKey(SubKey4);
                        String[] names4 = localKey4.GetSubKeyNames();
                        foreach (String str4 in names4)
                        {
                            if (str4.CompareTo("Device Parameters") == 0)
                            {
                                    // A read error on one device is swallowed so the search moves
                                    // on to the next device.
                                    try
                                    {
                                        
                                        Object value1 = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\" + SubKey4 + "\\Device Parameters", "PortName", null);
                                        if (value1 != null)
                                        {
                                            // PortName is a substring test: "COM12" contains
                                            // "COM1". The FriendlyName must also contain "(COM1)"
                                            // with parentheses, which a name ending "(COM12)" does
                                            // not.
                                            if( value1.ToString().Contains(PortName) )
                                            {
                                                Object value2 = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\" + SubKey4, "FriendlyName", null);
                                                if (value2 != null)
                                                {
                                                    if (value2.ToString().Contains("(" + PortName + ")"))
                                                    {
                                                        return value2.ToString();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch { }
                            }
                        }
                        localKey4.Close();
                    }
                }
            }
            // Reached when no device matched, so the list shows the raw name.
            return PortName;
        }
       

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Connection));
            this.comboBox_PortName = new System.Windows.Forms.ComboBox();
            this.lab_PortName = new System.Windows.Forms.Label();
            this.lab_BaudRate = new System.Windows.Forms.Label();
            this.lab_DataBits = new System.Windows.Forms.Label();
            this.lab_Parity = new System.Windows.Forms.Label();
            this.lab_StopBits = new System.Windows.Forms.Label();
            this.comboBox_BaudRate = new System.Windows.Forms.ComboBox();
            this.comboBox_Parity = new System.Windows.Forms.ComboBox();
            this.comboBox_DataBits = new System.Windows.Forms.ComboBox();
            this.comboBox_StopBits = new System.Windows.Forms.ComboBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.groupBoxSerial = new System.Windows.Forms.GroupBox();
            this.panel_lab_StopBits = new System.Windows.Forms.Panel();
            this.panel_lab_Parity = new System.Windows.Forms.Panel();
            this.panel_lab_DataBits = new System.Windows.Forms.Panel();
            this.panel_lab_BaudRate = new System.Windows.Forms.Panel();
            this.panel_lab_PortName = new System.Windows.Forms.Panel();
            this.radioButtonSerial = new System.Windows.Forms.RadioButton();
            this.lab_DeviceAdd = new System.Windows.Forms.Label();
            this.comboBox_Device_Address = new System.Windows.Forms.ComboBox();
            this.btn_default = new System.Windows.Forms.Button();
            this.groupBoxTcp = new System.Windows.Forms.GroupBox();
            this.radioButtonUdp = new System.Windows.Forms.RadioButton();
            this.panel_lab_LocalPort = new System.Windows.Forms.Panel();
            this.lab_LocalPort = new System.Windows.Forms.Label();
            this.numericUpDown_LocalPort = new System.Windows.Forms.NumericUpDown();
            this.panel_lab_Port = new System.Windows.Forms.Panel();
            this.lab_Port = new System.Windows.Forms.Label();
            this.panel_lab_Ip = new System.Windows.Forms.Panel();
            this.lab_Ip = new System.Windows.Forms.Label();
            this.btn_Loopback = new System.Windows.Forms.Button();
            this.numericUpDownIp3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIp2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIp1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIp0 = new System.Windows.Forms.NumericUpDown();
            this.radioButtonTcp = new System.Windows.Forms.RadioButton();
            this.numericUpDown_Port = new System.Windows.Forms.NumericUpDown();
            this.groupBoxDeviceAdd = new System.Windows.Forms.GroupBox();
            this.groupBoxSerial.SuspendLayout();
            this.panel_lab_StopBits.SuspendLayout();
            this.panel_lab_Parity.SuspendLayout();
            this.panel_lab_DataBits.SuspendLayout();
            this.panel_lab_BaudRate.SuspendLayout();
            this.panel_lab_PortName.SuspendLayout();
            this.groupBoxTcp.SuspendLayout();
            this.panel_lab_LocalPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LocalPort)).BeginInit();
            this.panel_lab_Port.SuspendLayout();
            this.panel_lab_Ip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Port)).BeginInit();
            this.groupBoxDeviceAdd.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox_PortName
            // 
            this.comboBox_PortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PortName.FormattingEnabled = true;
            this.comboBox_PortName.Location = new System.Drawing.Point(104, 49);
            this.comboBox_PortName.Name = "comboBox_PortName";
            this.comboBox_PortName.Size = new System.Drawing.Size(400, 21);
            this.comboBox_PortName.TabIndex = 11;
            this.comboBox_PortName.DropDown += new System.EventHandler(this.comboBox_PortName_DropDown);
            this.comboBox_PortName.SelectedIndexChanged += new System.EventHandler(this.comboBox_PortName_SelectedIndexChanged);
            // 
            // lab_PortName
            // 
            this.lab_PortName.AutoSize = true;
            this.lab_PortName.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_PortName.Location = new System.Drawing.Point(32, 0);
            this.lab_PortName.Name = "lab_PortName";
            this.lab_PortName.Size = new System.Drawing.Size(60, 13);
            this.lab_PortName.TabIndex = 55;
            this.lab_PortName.Text = "Port Name:";
            // 
            // lab_BaudRate
            // 
            this.lab_BaudRate.AutoSize = true;
            this.lab_BaudRate.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_BaudRate.Location = new System.Drawing.Point(31, 0);
            this.lab_BaudRate.Name = "lab_BaudRate";
            this.lab_BaudRate.Size = new System.Drawing.Size(61, 13);
            this.lab_BaudRate.TabIndex = 56;
            this.lab_BaudRate.Text = "Baud Rate:";
            // 
            // lab_DataBits
            // 
            this.lab_DataBits.AutoSize = true;
            this.lab_DataBits.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_DataBits.Location = new System.Drawing.Point(39, 0);
            this.lab_DataBits.Name = "lab_DataBits";
            this.lab_DataBits.Size = new System.Drawing.Size(53, 13);
            this.lab_DataBits.TabIndex = 57;
            this.lab_DataBits.Text = "Data Bits:";
            // 
            // lab_Parity
            // 
            this.lab_Parity.AutoSize = true;
            this.lab_Parity.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Parity.Location = new System.Drawing.Point(52, 0);
            this.lab_Parity.Name = "lab_Parity";
            this.lab_Parity.Size = new System.Drawing.Size(36, 13);
            this.lab_Parity.TabIndex = 58;
            this.lab_Parity.Text = "Parity:";
            // 
            // lab_StopBits
            // 
            this.lab_StopBits.AutoSize = true;
            this.lab_StopBits.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_StopBits.Location = new System.Drawing.Point(36, 0);
            this.lab_StopBits.Name = "lab_StopBits";
            this.lab_StopBits.Size = new System.Drawing.Size(52, 13);
            this.lab_StopBits.TabIndex = 59;
            this.lab_StopBits.Text = "Stop Bits:";
            // 
            // comboBox_BaudRate
            // 
            this.comboBox_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BaudRate.FormattingEnabled = true;
            this.comboBox_BaudRate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_BaudRate.Location = new System.Drawing.Point(104, 76);
            this.comboBox_BaudRate.Name = "comboBox_BaudRate";
            this.comboBox_BaudRate.Size = new System.Drawing.Size(150, 21);
            this.comboBox_BaudRate.TabIndex = 12;
            this.comboBox_BaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBox_Baud_Rate_SelectedIndexChanged);
            // 
            // comboBox_Parity
            // 
            this.comboBox_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Parity.FormattingEnabled = true;
            this.comboBox_Parity.Items.AddRange(new object[] {
            "None"});
            this.comboBox_Parity.Location = new System.Drawing.Point(354, 76);
            this.comboBox_Parity.Name = "comboBox_Parity";
            this.comboBox_Parity.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Parity.TabIndex = 14;
            // 
            // comboBox_DataBits
            // 
            this.comboBox_DataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DataBits.FormattingEnabled = true;
            this.comboBox_DataBits.Items.AddRange(new object[] {
            "8"});
            this.comboBox_DataBits.Location = new System.Drawing.Point(104, 103);
            this.comboBox_DataBits.Name = "comboBox_DataBits";
            this.comboBox_DataBits.Size = new System.Drawing.Size(150, 21);
            this.comboBox_DataBits.TabIndex = 13;
            // 
            // comboBox_StopBits
            // 
            this.comboBox_StopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StopBits.FormattingEnabled = true;
            this.comboBox_StopBits.Items.AddRange(new object[] {
            "1"});
            this.comboBox_StopBits.Location = new System.Drawing.Point(354, 103);
            this.comboBox_StopBits.Name = "comboBox_StopBits";
            this.comboBox_StopBits.Size = new System.Drawing.Size(150, 21);
            this.comboBox_StopBits.TabIndex = 15;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(317, 326);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(99, 23);
            this.btn_OK.TabIndex = 42;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(422, 326);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 23);
            this.btn_Cancel.TabIndex = 43;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // groupBoxSerial
            // 
            this.groupBoxSerial.Controls.Add(this.panel_lab_StopBits);
            this.groupBoxSerial.Controls.Add(this.panel_lab_Parity);
            this.groupBoxSerial.Controls.Add(this.panel_lab_DataBits);
            this.groupBoxSerial.Controls.Add(this.panel_lab_BaudRate);
            this.groupBoxSerial.Controls.Add(this.panel_lab_PortName);
            this.groupBoxSerial.Controls.Add(this.radioButtonSerial);
            this.groupBoxSerial.Controls.Add(this.comboBox_PortName);
            this.groupBoxSerial.Controls.Add(this.comboBox_StopBits);
            this.groupBoxSerial.Controls.Add(this.comboBox_DataBits);
            this.groupBoxSerial.Controls.Add(this.comboBox_Parity);
            this.groupBoxSerial.Controls.Add(this.comboBox_BaudRate);
            this.groupBoxSerial.Location = new System.Drawing.Point(12, 12);
            this.groupBoxSerial.Name = "groupBoxSerial";
            this.groupBoxSerial.Size = new System.Drawing.Size(510, 133);
            this.groupBoxSerial.TabIndex = 0;
            this.groupBoxSerial.TabStop = false;
            // 
            // panel_lab_StopBits
            // 
            this.panel_lab_StopBits.Controls.Add(this.lab_StopBits);
            this.panel_lab_StopBits.Location = new System.Drawing.Point(260, 106);
            this.panel_lab_StopBits.Name = "panel_lab_StopBits";
            this.panel_lab_StopBits.Size = new System.Drawing.Size(88, 21);
            this.panel_lab_StopBits.TabIndex = 64;
            // 
            // panel_lab_Parity
            // 
            this.panel_lab_Parity.Controls.Add(this.lab_Parity);
            this.panel_lab_Parity.Location = new System.Drawing.Point(260, 79);
            this.panel_lab_Parity.Name = "panel_lab_Parity";
            this.panel_lab_Parity.Size = new System.Drawing.Size(88, 21);
            this.panel_lab_Parity.TabIndex = 63;
            // 
            // panel_lab_DataBits
            // 
            this.panel_lab_DataBits.Controls.Add(this.lab_DataBits);
            this.panel_lab_DataBits.Location = new System.Drawing.Point(6, 106);
            this.panel_lab_DataBits.Name = "panel_lab_DataBits";
            this.panel_lab_DataBits.Size = new System.Drawing.Size(92, 21);
            this.panel_lab_DataBits.TabIndex = 62;
            // 
            // panel_lab_BaudRate
            // 
            this.panel_lab_BaudRate.Controls.Add(this.lab_BaudRate);
            this.panel_lab_BaudRate.Location = new System.Drawing.Point(6, 79);
            this.panel_lab_BaudRate.Name = "panel_lab_BaudRate";
            this.panel_lab_BaudRate.Size = new System.Drawing.Size(92, 21);
            this.panel_lab_BaudRate.TabIndex = 61;
            // 
            // panel_lab_PortName
            // 
            this.panel_lab_PortName.Controls.Add(this.lab_PortName);
            this.panel_lab_PortName.Location = new System.Drawing.Point(6, 53);
            this.panel_lab_PortName.Name = "panel_lab_PortName";
            this.panel_lab_PortName.Size = new System.Drawing.Size(92, 21);
            this.panel_lab_PortName.TabIndex = 60;
            // 
            // radioButtonSerial
            // 
            this.radioButtonSerial.AutoSize = true;
            this.radioButtonSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSerial.Location = new System.Drawing.Point(6, 19);
            this.radioButtonSerial.Name = "radioButtonSerial";
            this.radioButtonSerial.Size = new System.Drawing.Size(68, 21);
            this.radioButtonSerial.TabIndex = 1;
            this.radioButtonSerial.TabStop = true;
            this.radioButtonSerial.Text = "Serial";
            this.radioButtonSerial.UseVisualStyleBackColor = true;
            this.radioButtonSerial.CheckedChanged += new System.EventHandler(this.radioButtonSerial_CheckedChanged);
            // 
            // lab_DeviceAdd
            // 
            this.lab_DeviceAdd.AutoSize = true;
            this.lab_DeviceAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_DeviceAdd.Location = new System.Drawing.Point(6, 17);
            this.lab_DeviceAdd.Name = "lab_DeviceAdd";
            this.lab_DeviceAdd.Size = new System.Drawing.Size(95, 17);
            this.lab_DeviceAdd.TabIndex = 0;
            this.lab_DeviceAdd.Text = "Device Add:";
            // 
            // comboBox_Device_Address
            // 
            this.comboBox_Device_Address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Device_Address.FormattingEnabled = true;
            this.comboBox_Device_Address.Items.AddRange(new object[] {
            "255 (Broadcast)",
            "1 - 0x01",
            "4 - 0x04",
            "5 - 0x05",
            "6 - 0x06",
            "7 - 0x07",
            "8 - 0x08",
            "9 - 0x09",
            "10 - 0x0A",
            "11 - 0x0B",
            "12 - 0x0C",
            "13 - 0x0D",
            "14 - 0x0E",
            "15 - 0x0F",
            "17 - 0x11",
            "18 - 0x12",
            "19 - 0x13",
            "20 - 0x14",
            "21 - 0x15",
            "22 - 0x16",
            "23 - 0x17",
            "24 - 0x18",
            "25 - 0x19",
            "26 - 0x1A",
            "27 - 0x1B",
            "28 - 0x1C",
            "29 - 0x1D",
            "30 - 0x1E",
            "31 - 0x1F",
            "32 - 0x20",
            "33 - 0x21",
            "34 - 0x22",
            "35 - 0x23",
            "36 - 0x24",
            "37 - 0x25",
            "38 - 0x26",
            "39 - 0x27",
            "40 - 0x28",
            "41 - 0x29",
            "42 - 0x2A",
            "43 - 0x2B",
            "44 - 0x2C",
            "45 - 0x2D",
            "46 - 0x2E",
            "47 - 0x2F",
            "48 - 0x30",
            "49 - 0x31",
            "50 - 0x32",
            "51 - 0x33",
            "52 - 0x34",
            "53 - 0x35",
            "54 - 0x36",
            "55 - 0x37",
            "56 - 0x38",
            "57 - 0x39",
            "58 - 0x3A",
            "59 - 0x3B",
            "60 - 0x3C",
            "61 - 0x3D",
            "62 - 0x3E",
            "63 - 0x3F",
            "64 - 0x40",
            "65 - 0x41",
            "66 - 0x42",
            "67 - 0x43",
            "68 - 0x44",
            "69 - 0x45",
            "70 - 0x46",
            "71 - 0x47",
            "72 - 0x48",
            "73 - 0x49",
            "74 - 0x4A",
            "75 - 0x4B",
            "76 - 0x4C",
            "77 - 0x4D",
            "78 - 0x4E",
            "79 - 0x4F",
            "80 - 0x50",
            "81 - 0x51",
            "82 - 0x52",
            "83 - 0x53",
            "84 - 0x54",
            "85 - 0x55",
            "86 - 0x56",
            "87 - 0x57",
            "88 - 0x58",
            "89 - 0x59",
            "90 - 0x5A",
            "91 - 0x5B",
            "92 - 0x5C",
            "93 - 0x5D",
            "94 - 0x5E",
            "95 - 0x5F",
            "96 - 0x60",
            "97 - 0x61",
            "98 - 0x62",
            "99 - 0x63",
            "100 - 0x64",
            "101 - 0x65",
            "102 - 0x66",
            "103 - 0x67",
            "104 - 0x68",
            "105 - 0x69",
            "106 - 0x6A",
            "107 - 0x6B",
            "108 - 0x6C",
            "109 - 0x6D",
            "110 - 0x6E",
            "111 - 0x6F",
            "112 - 0x70",
            "113 - 0x71",
            "114 - 0x72",
            "115 - 0x73",
            "116 - 0x74",
            "117 - 0x75",
            "118 - 0x76",
            "119 - 0x77",
            "120 - 0x78",
            "121 - 0x79",
            "122 - 0x7A",
            "123 - 0x7B",
            "124 - 0x7C",
            "125 - 0x7D",
            "126 - 0x7E",
            "127 - 0x7F",
            "128 - 0x80",
            "129 - 0x81",
            "130 - 0x82",
            "131 - 0x83",
            "132 - 0x84",
            "133 - 0x85",
            "134 - 0x86",
            "135 - 0x87",
            "136 - 0x88",
            "137 - 0x89",
            "138 - 0x8A",
            "139 - 0x8B",
            "140 - 0x8C",
            "141 - 0x8D",
            "142 - 0x8E",
            "143 - 0x8F",
            "144 - 0x90",
            "145 - 0x91",
            "146 - 0x92",
            "147 - 0x93",
            "148 - 0x94",
            "149 - 0x95",
            "150 - 0x96",
            "151 - 0x97",
            "152 - 0x98",
            "153 - 0x99",
            "154 - 0x9A",
            "155 - 0x9B",
            "156 - 0x9C",
            "157 - 0x9D",
            "158 - 0x9E",
            "159 - 0x9F",
            "160 - 0xA0",
            "161 - 0xA1",
            "162 - 0xA2",
            "163 - 0xA3",
            "164 - 0xA4",
            "165 - 0xA5",
            "166 - 0xA6",
            "167 - 0xA7",
            "168 - 0xA8",
            "169 - 0xA9",
            "170 - 0xAA",
            "171 - 0xAB",
            "172 - 0xAC",
            "173 - 0xAD",
            "174 - 0xAE",
            "175 - 0xAF",
            "176 - 0xB0",
            "177 - 0xB1",
            "178 - 0xB2",
            "179 - 0xB3",
            "180 - 0xB4",
            "181 - 0xB5",
            "182 - 0xB6",
            "183 - 0xB7",
            "184 - 0xB8",
            "185 - 0xB9",
            "186 - 0xBA",
            "187 - 0xBB",
            "188 - 0xBC",
            "189 - 0xBD",
            "190 - 0xBE",
            "191 - 0xBF",
            "192 - 0xC0",
            "193 - 0xC1",
            "194 - 0xC2",
            "195 - 0xC3",
            "196 - 0xC4",
            "197 - 0xC5",
            "198 - 0xC6",
            "199 - 0xC7",
            "200 - 0xC8",
            "201 - 0xC9",
            "202 - 0xCA",
            "203 - 0xCB",
            "204 - 0xCC",
            "205 - 0xCD",
            "206 - 0xCE",
            "207 - 0xCF",
            "208 - 0xD0",
            "209 - 0xD1",
            "210 - 0xD2",
            "211 - 0xD3",
            "212 - 0xD4",
            "213 - 0xD5",
            "214 - 0xD6",
            "215 - 0xD7",
            "216 - 0xD8",
            "217 - 0xD9",
            "218 - 0xDA",
            "219 - 0xDB",
            "220 - 0xDC",
            "221 - 0xDD",
            "222 - 0xDE",
            "223 - 0xDF",
            "224 - 0xE0",
            "225 - 0xE1",
            "226 - 0xE2",
            "227 - 0xE3",
            "228 - 0xE4",
            "229 - 0xE5",
            "230 - 0xE6",
            "231 - 0xE7",
            "232 - 0xE8",
            "233 - 0xE9",
            "234 - 0xEA",
            "235 - 0xEB",
            "236 - 0xEC",
            "237 - 0xED",
            "238 - 0xEE",
            "239 - 0xEF",
            "241 - 0xF1",
            "242 - 0xF2",
            "243 - 0xF3",
            "244 - 0xF4",
            "245 - 0xF5",
            "246 - 0xF6",
            "247 - 0xF7",
            "248 - 0xF8",
            "249 - 0xF9",
            "250 - 0xFA",
            "251 - 0xFB",
            "252 - 0xFC",
            "253 - 0xFD",
            "254 - 0xFE",
            "255 - 0xFF (Broadcast)"});
            this.comboBox_Device_Address.Location = new System.Drawing.Point(104, 15);
            this.comboBox_Device_Address.Name = "comboBox_Device_Address";
            this.comboBox_Device_Address.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Device_Address.TabIndex = 30;
            this.comboBox_Device_Address.SelectedIndexChanged += new System.EventHandler(this.comboBox_Device_Address_SelectedIndexChanged);
            // 
            // btn_default
            // 
            this.btn_default.Location = new System.Drawing.Point(12, 326);
            this.btn_default.Name = "btn_default";
            this.btn_default.Size = new System.Drawing.Size(100, 23);
            this.btn_default.TabIndex = 41;
            this.btn_default.Text = "default";
            this.btn_default.UseVisualStyleBackColor = true;
            this.btn_default.Click += new System.EventHandler(this.btn_default_Click);
            // 
            // groupBoxTcp
            // 
            this.groupBoxTcp.Controls.Add(this.radioButtonUdp);
            this.groupBoxTcp.Controls.Add(this.panel_lab_LocalPort);
            this.groupBoxTcp.Controls.Add(this.numericUpDown_LocalPort);
            this.groupBoxTcp.Controls.Add(this.panel_lab_Port);
            this.groupBoxTcp.Controls.Add(this.panel_lab_Ip);
            this.groupBoxTcp.Controls.Add(this.btn_Loopback);
            this.groupBoxTcp.Controls.Add(this.numericUpDownIp3);
            this.groupBoxTcp.Controls.Add(this.numericUpDownIp2);
            this.groupBoxTcp.Controls.Add(this.numericUpDownIp1);
            this.groupBoxTcp.Controls.Add(this.numericUpDownIp0);
            this.groupBoxTcp.Controls.Add(this.radioButtonTcp);
            this.groupBoxTcp.Controls.Add(this.numericUpDown_Port);
            this.groupBoxTcp.Location = new System.Drawing.Point(12, 151);
            this.groupBoxTcp.Name = "groupBoxTcp";
            this.groupBoxTcp.Size = new System.Drawing.Size(510, 117);
            this.groupBoxTcp.TabIndex = 0;
            this.groupBoxTcp.TabStop = false;
            // 
            // radioButtonUdp
            // 
            this.radioButtonUdp.AutoSize = true;
            this.radioButtonUdp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonUdp.Location = new System.Drawing.Point(68, 19);
            this.radioButtonUdp.Name = "radioButtonUdp";
            this.radioButtonUdp.Size = new System.Drawing.Size(58, 21);
            this.radioButtonUdp.TabIndex = 69;
            this.radioButtonUdp.TabStop = true;
            this.radioButtonUdp.Text = "UDP";
            this.radioButtonUdp.UseVisualStyleBackColor = true;
            this.radioButtonUdp.CheckedChanged += new System.EventHandler(this.radioButtonUDP_CheckedChanged);
            // 
            // panel_lab_LocalPort
            // 
            this.panel_lab_LocalPort.Controls.Add(this.lab_LocalPort);
            this.panel_lab_LocalPort.Location = new System.Drawing.Point(260, 79);
            this.panel_lab_LocalPort.Name = "panel_lab_LocalPort";
            this.panel_lab_LocalPort.Size = new System.Drawing.Size(88, 20);
            this.panel_lab_LocalPort.TabIndex = 68;
            // 
            // lab_LocalPort
            // 
            this.lab_LocalPort.AutoSize = true;
            this.lab_LocalPort.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_LocalPort.Location = new System.Drawing.Point(31, 0);
            this.lab_LocalPort.Name = "lab_LocalPort";
            this.lab_LocalPort.Size = new System.Drawing.Size(57, 13);
            this.lab_LocalPort.TabIndex = 61;
            this.lab_LocalPort.Text = "Local port:";
            this.lab_LocalPort.Visible = false;
            // 
            // numericUpDown_LocalPort
            // 
            this.numericUpDown_LocalPort.Location = new System.Drawing.Point(354, 76);
            this.numericUpDown_LocalPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_LocalPort.Name = "numericUpDown_LocalPort";
            this.numericUpDown_LocalPort.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown_LocalPort.TabIndex = 67;
            this.numericUpDown_LocalPort.Visible = false;
            // 
            // panel_lab_Port
            // 
            this.panel_lab_Port.Controls.Add(this.lab_Port);
            this.panel_lab_Port.Location = new System.Drawing.Point(6, 79);
            this.panel_lab_Port.Name = "panel_lab_Port";
            this.panel_lab_Port.Size = new System.Drawing.Size(92, 20);
            this.panel_lab_Port.TabIndex = 66;
            // 
            // lab_Port
            // 
            this.lab_Port.AutoSize = true;
            this.lab_Port.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Port.Location = new System.Drawing.Point(63, 0);
            this.lab_Port.Name = "lab_Port";
            this.lab_Port.Size = new System.Drawing.Size(29, 13);
            this.lab_Port.TabIndex = 61;
            this.lab_Port.Text = "Port:";
            // 
            // panel_lab_Ip
            // 
            this.panel_lab_Ip.Controls.Add(this.lab_Ip);
            this.panel_lab_Ip.Location = new System.Drawing.Point(6, 53);
            this.panel_lab_Ip.Name = "panel_lab_Ip";
            this.panel_lab_Ip.Size = new System.Drawing.Size(92, 20);
            this.panel_lab_Ip.TabIndex = 65;
            // 
            // lab_Ip
            // 
            this.lab_Ip.AutoSize = true;
            this.lab_Ip.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_Ip.Location = new System.Drawing.Point(73, 0);
            this.lab_Ip.Name = "lab_Ip";
            this.lab_Ip.Size = new System.Drawing.Size(19, 13);
            this.lab_Ip.TabIndex = 56;
            this.lab_Ip.Text = "Ip:";
            // 
            // btn_Loopback
            // 
            this.btn_Loopback.Location = new System.Drawing.Point(354, 48);
            this.btn_Loopback.Name = "btn_Loopback";
            this.btn_Loopback.Size = new System.Drawing.Size(150, 23);
            this.btn_Loopback.TabIndex = 64;
            this.btn_Loopback.Text = "Localhost / Loopback";
            this.btn_Loopback.UseVisualStyleBackColor = true;
            this.btn_Loopback.Click += new System.EventHandler(this.btn_Loopback_Click);
            // 
            // numericUpDownIp3
            // 
            this.numericUpDownIp3.Location = new System.Drawing.Point(242, 51);
            this.numericUpDownIp3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp3.Name = "numericUpDownIp3";
            this.numericUpDownIp3.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownIp3.TabIndex = 23;
            // 
            // numericUpDownIp2
            // 
            this.numericUpDownIp2.Location = new System.Drawing.Point(196, 51);
            this.numericUpDownIp2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp2.Name = "numericUpDownIp2";
            this.numericUpDownIp2.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownIp2.TabIndex = 22;
            // 
            // numericUpDownIp1
            // 
            this.numericUpDownIp1.Location = new System.Drawing.Point(150, 51);
            this.numericUpDownIp1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp1.Name = "numericUpDownIp1";
            this.numericUpDownIp1.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownIp1.TabIndex = 21;
            // 
            // numericUpDownIp0
            // 
            this.numericUpDownIp0.Location = new System.Drawing.Point(104, 51);
            this.numericUpDownIp0.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp0.Name = "numericUpDownIp0";
            this.numericUpDownIp0.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownIp0.TabIndex = 20;
            // 
            // radioButtonTcp
            // 
            this.radioButtonTcp.AutoSize = true;
            this.radioButtonTcp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonTcp.Location = new System.Drawing.Point(6, 19);
            this.radioButtonTcp.Name = "radioButtonTcp";
            this.radioButtonTcp.Size = new System.Drawing.Size(56, 21);
            this.radioButtonTcp.TabIndex = 2;
            this.radioButtonTcp.TabStop = true;
            this.radioButtonTcp.Text = "TCP";
            this.radioButtonTcp.UseVisualStyleBackColor = true;
            this.radioButtonTcp.CheckedChanged += new System.EventHandler(this.radioButtonTcp_CheckedChanged);
            // 
            // numericUpDown_Port
            // 
            this.numericUpDown_Port.Location = new System.Drawing.Point(104, 77);
            this.numericUpDown_Port.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_Port.Name = "numericUpDown_Port";
            this.numericUpDown_Port.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown_Port.TabIndex = 70;
            // 
            // groupBoxDeviceAdd
            // 
            this.groupBoxDeviceAdd.Controls.Add(this.comboBox_Device_Address);
            this.groupBoxDeviceAdd.Controls.Add(this.lab_DeviceAdd);
            this.groupBoxDeviceAdd.Location = new System.Drawing.Point(12, 274);
            this.groupBoxDeviceAdd.Name = "groupBoxDeviceAdd";
            this.groupBoxDeviceAdd.Size = new System.Drawing.Size(510, 46);
            this.groupBoxDeviceAdd.TabIndex = 0;
            this.groupBoxDeviceAdd.TabStop = false;
            // 
            // Connection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 361);
            this.Controls.Add(this.groupBoxDeviceAdd);
            this.Controls.Add(this.groupBoxTcp);
            this.Controls.Add(this.btn_default);
            this.Controls.Add(this.groupBoxSerial);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(550, 400);
            this.MinimumSize = new System.Drawing.Size(550, 400);
            this.Name = "Connection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connection";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Connection_KeyDown);
            this.groupBoxSerial.ResumeLayout(false);
            this.groupBoxSerial.PerformLayout();
            this.panel_lab_StopBits.ResumeLayout(false);
            this.panel_lab_StopBits.PerformLayout();
            this.panel_lab_Parity.ResumeLayout(false);
            this.panel_lab_Parity.PerformLayout();
            this.panel_lab_DataBits.ResumeLayout(false);
            this.panel_lab_DataBits.PerformLayout();
            this.panel_lab_BaudRate.ResumeLayout(false);
            this.panel_lab_BaudRate.PerformLayout();
            this.panel_lab_PortName.ResumeLayout(false);
            this.panel_lab_PortName.PerformLayout();
            this.groupBoxTcp.ResumeLayout(false);
            this.groupBoxTcp.PerformLayout();
            this.panel_lab_LocalPort.ResumeLayout(false);
            this.panel_lab_LocalPort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LocalPort)).EndInit();
            this.panel_lab_Port.ResumeLayout(false);
            this.panel_lab_Port.PerformLayout();
            this.panel_lab_Ip.ResumeLayout(false);
            this.panel_lab_Ip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Port)).EndInit();
            this.groupBoxDeviceAdd.ResumeLayout(false);
            this.groupBoxDeviceAdd.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
