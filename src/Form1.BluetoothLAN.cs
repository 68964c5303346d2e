/*
 * Connects the form's Bluetooth, LAN and WLAN controls to calls on MyDleDevice. Each button
 * handler stores a worker method in the shared MyInfoThreadDelegate field and then calls
 * StartDleHandleThread with a label and 1000. A getter worker reads a value from the device by
 * reference and passes it to a display overload of the same name, but only when the device call
 * returns 0; that overload writes it into controls through ThreadSafe helpers. A setter worker
 * reads controls through a *_from_Demo helper and forwards the value to the device. The get-all
 * methods decode a table of length, ID and data rows and route each row to those overloads by ID,
 * and the set-all methods call the setters in a fixed order.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Drawing.Drawing2D;

using System.Windows.Forms;
namespace Priretra
{
    public partial class Form1 : Form
    {
      /// <summary>
      /// Maps the Bluetooth baud rate combo box selection to a rate: indexes 0 to 4 give 9600,
      /// 19200, 38400, 57600 and 115200, the same order the display overload uses. Any other index,
      /// including -1 when nothing is selected, falls back to 115200. For example, index 2 returns
      /// 38400.
      /// </summary>
      private int get_BT_Baudrate_from_Demo()
            {
                // The selected index is read through the ThreadSafe helper rather than from the
                // control directly.
                switch (ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_BT_BaudRate))
                {
                    case 0: return 9600;
                    case 1: return 19200;
                    case 2: return 38400;
                    case 3: return 57600;
                    case 4: return 115200;
                    default: return 115200;
                }
            }

            /// <summary>
            /// Every click handler in this file uses this pattern: store the worker in
            /// MyInfoThreadDelegate, then call StartDleHandleThread with a label and 1000. All
            /// handlers share that field and each click overwrites it, so it holds whichever worker
            /// was assigned last.
            /// </summary>
            private void btn_get_BT_Baudrate_Click(object sender, EventArgs e)
            {
                MyInfoThreadDelegate = new InfoThreadDelegate(get_BT_Baudrate);
                StartDleHandleThread("Info: get Bluetooth Baudrate:", 1000);
            }

            /// <summary>
            /// The local starts at 0 and is filled by the device through ref. It reaches the combo
            /// box only when the call returns 0; on any other code the combo keeps its selection
            /// and the code is returned unchanged.
            /// </summary>
            private int get_BT_Baudrate()
            {
                int int_BT_Baudrate = 0;
                int return_val = MyDleDevice.get_Bluetooth_Baudrate(ref int_BT_Baudrate);
                if (return_val == 0)
                {
                    // This calls the int overload below, not this method again. C# picks the
                    // overload by its argument.
                    get_BT_Baudrate(int_BT_Baudrate);
                }
                return return_val;
            }

            /// <summary>
            /// Reverses get_BT_Baudrate_from_Demo: 9600 selects index 0 and 57600 selects index 3.
            /// Any rate outside the five known values selects index 4, the same as 115200. A later
            /// read of the combo through get_BT_Baudrate_from_Demo then returns 115200.
            /// </summary>
            private void get_BT_Baudrate(int int_Baudrate)
            {
                int int_Comboboxindex;
                switch (int_Baudrate)
                {
                    case 9600: int_Comboboxindex = 0; break;
                    case 19200: int_Comboboxindex = 1; break;
                    case 38400: int_Comboboxindex = 2; break;
                    case 57600: int_Comboboxindex = 3; break;
                    case 115200: int_Comboboxindex = 4; break;
                    default: int_Comboboxindex = 4; break;
                }
                ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_BT_BaudRate, int_Comboboxindex);
            }

            private void btn_get_BT_Version_Click(object sender, EventArgs e)
            {
                MyInfoThreadDelegate = new InfoThreadDelegate(get_BT_Version);
                StartDleHandleThread("Info: get Bluetooth Version", 1000);
            }

            /// <summary>
            /// Same read-then-display shape as get_BT_Baudrate. The version text box changes only
            /// when the device returns 0.
            /// </summary>
            private int get_BT_Version()
            {
                string str_BT_Version = "";
                int return_val = MyDleDevice.get_Bluetooth_Version(ref str_BT_Version);
                if (return_val == 0)
                {
                    get_BT_Version(str_BT_Version);
                }
                return return_val;
            }

            private void get_BT_Version(string str_Version)
            {
                ThreadSafe.Set_TextBox_Text(txt_BT_Version, str_Version);
            }

        private void btn_get_BT_BdAddress_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_BT_BdAddress);
            StartDleHandleThread("Info: get Bluetooth Bd Address", 1000);
        }

        /// <summary>
        /// Starts from an empty array that the device call can replace through ref. On a 0 return
        /// the bytes go to the formatting overload below.
        /// </summary>
        private int get_BT_BdAddress()
        {
            byte[] bt_BT_BdAddress = new byte[0];
            int return_val = MyDleDevice.get_Bluetooth_BD_Address(ref bt_BT_BdAddress);
            if (return_val == 0)
            {
                get_BT_BdAddress(bt_BT_BdAddress);
            }
            return return_val;
        }

        /// <summary>
        /// Joins the bytes into one string. The first byte is written alone, and each later byte
        /// adds ":" before its hex form from MyTools.Convert_BYTE_to_HEX, so three bytes give three
        /// hex groups and two colons. An empty array leaves the string empty, which clears the text
        /// box.
        /// </summary>
        private void get_BT_BdAddress(byte[] uc_BdAddress)
        {
            string str = "";
            // The guard keeps index 0 from being read on an empty array. The loop starts at 1 so
            // that no leading colon is written.
            if (uc_BdAddress.Length >= 1)
            {
                str = MyTools.Convert_BYTE_to_HEX(uc_BdAddress[0]);
            }
            for(int i=1; i<uc_BdAddress.Length; i++)
                str += ":" + MyTools.Convert_BYTE_to_HEX(uc_BdAddress[i]);
            ThreadSafe.Set_TextBox_Text(txt_BT_BdAddress, str);
        }

        private void btn_BT_get_all_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_BT_all);
            StartDleHandleThread("Info: get BT all", 1000);
        }

        /// <summary>
        /// Fetches the whole Bluetooth configuration as a two-dimensional table and decodes it only
        /// on a 0 return. If the device leaves the initial 0-by-0 table in place, the decoding loop
        /// runs zero times.
        /// </summary>
        private int get_BT_all()
        {
            byte[,] byt_BT_Config = new byte[0,0];
            int return_val = MyDleDevice.get_BT_all(ref byt_BT_Config);
            if (return_val == 0)
            {
                // The table is passed on by ref, although the decoder below only reads it.
                get_BT_all(ref byt_BT_Config);
            }
            return return_val;
        }

        /// <summary>
        /// Each row i is one record. Column 0 holds the record length, counting the ID and length
        /// bytes; column 1 holds the ID; the data starts at column 2. The data bytes are copied
        /// into their own array and handed to the display overload chosen by the ID, so one device
        /// call can refresh several controls.
        /// </summary>
        private void get_BT_all(ref byte[,] byt_BT_Config)
        {
            for (int i = 0; i < byt_BT_Config.GetLength(0); i++)
            {
                // Example: a row starting 6, 29 carries 4 data bytes, taken from columns 2 to 5.
                int length = byt_BT_Config[i, 0] - 2; // Length minus ID and MetaLength
                // A length byte of 0 or 1 gives a negative count. The method then returns at once,
                // so the rows after it are not decoded either.
                if (length < 0)
                    return;
                byte[] data = new byte[length];
                for (int d = 0; d < length; d++)
                {
                    data[d] = byt_BT_Config[i, d + 2];
                }
                
                // IDs not listed below are skipped without error, as are the listed "autoload" and
                // "auto" IDs.
                switch (byt_BT_Config[i, 1]) //ID is in array with offset of 1
                {
                    case 8: // BT Address
                        {
                            get_BT_BdAddress(data);
                        } break;
                    case 9: // BT Version
                        {
                            // Text records carry raw bytes, which
                            // MyTools.Convert_byteArray_to_String turns into a string before
                            // display.
                            get_BT_Version(MyTools.Convert_byteArray_to_String(data));
                        } break;
                    case 21: // BT Peer Address
                        {
                            get_BT_PeerAddress(MyTools.Convert_byteArray_to_String(data));
                        } break;
                    case 23: // BT Enable
                        {
                            // Convert.ToBoolean maps any non-zero first data byte to true and 0 to
                            // false.
                            get_BT_Enable(Convert.ToBoolean(data[0]));
                        } break;
                    case 25: // BT passkey
                        {
                            get_BT_Passkey(MyTools.Convert_byteArray_to_String(data));
                        } break;
                    case 27: // BT mode
                        {
                            get_BT_Mode(data[0]);
                        } break;
                    case 29: // BT Baud
                        {
                            // The rate arrives as four bytes, most significant first. Example:
                            // data 0, 1, 194, 0 gives 65536 + 49664 = 115200, which selects combo
                            // index 4.
                            get_BT_Baudrate((data[0] << 24) + (data[1] << 16) + (data[2] << 8) + (data[3]));
                        } break;
                    case 31: // BT Profile
                        {
                            get_BT_Profile(data[0]);
                        } break;

                    // These IDs fall through with no action; their values are not shown anywhere
                    // on the form.
                    case 22: break; // BT Peer Address Autoinc
                    case 24: break; // BT passkeyrandom
                    case 26: break; // BT mode autoload
                    case 28: break; // BT Baudauto
                    case 30: break; // BT Profile autoload
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Calls the Bluetooth setters in the order Enable, Mode, Passkey, Profile, PeerAddress.
        /// Their results are not stored in return_val, so every check sees 0, all five run, and the
        /// method returns 0.
        /// </summary>
        private int set_BT_all()
        {
            int return_val = 0;
            if (return_val == 0)
            {
                set_BT_Enable();
            }
            if (return_val == 0)
            {
                set_BT_Mode();
            }
            if (return_val == 0)
            {
                set_BT_Passkey();
            }
            if (return_val == 0)
            {
                set_BT_Profile();
            }
            if (return_val == 0)
            {
                set_BT_PeerAddress();
            }
            return return_val;

        }

        private void btn_set_Bluetooth_Bridge_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_BT_Bridge);
            StartDleHandleThread("Info: set BT Bridge", 1000);
        }

        /// <summary>
        /// Takes no input from the form and returns the device's result code unchanged.
        /// </summary>
        private int set_BT_Bridge()
        {
            int return_val = MyDleDevice.set_Bluetooth_Bridge();
            return return_val;
        }

        private void btn_set_LAN_Power_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_Enable);
            StartDleHandleThread("Info: set LAN Enable", 1000);
        }

        /// <summary>
        /// Sends true when the LAN Enable radio button is checked, and false otherwise, including
        /// when neither button of the pair is checked.
        /// </summary>
        private int set_LAN_Enable()
        {
            return MyDleDevice.set_LAN_Enable(get_LAN_Enable_from_Demo());
        }

        private bool get_LAN_Enable_from_Demo()
        {
            return this.radioButton_LAN_Power_Enable.Checked;
        }

        private void btn_get_LAN_Power_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_Enable);
            StartDleHandleThread("Info: get LAN Enable", 1000);
        }

        /// <summary>
        /// The device reports the state as a byte, which Convert.ToBoolean turns into true for any
        /// non-zero value. The radio buttons are updated only on a 0 return.
        /// </summary>
        private int get_LAN_Enable()
        {
            byte tmp_LAN_Enable = 0;
            int return_val = MyDleDevice.get_LAN_Enable(ref tmp_LAN_Enable);
            if (return_val == 0)
            {
                get_LAN_Enable(Convert.ToBoolean(tmp_LAN_Enable));
            }
            return return_val;
        }

        /// <summary>
        /// true checks the Enable radio button and false checks the Disable one. Each call sets
        /// exactly one button of the pair.
        /// </summary>
        private void get_LAN_Enable(bool bol_Enable)
        {
            if(bol_Enable == true)
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Power_Enable, true);
            else
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Power_Disable, true);
        }

        private void btn_get_LAN_Version_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_Version);
            StartDleHandleThread("Info: get LAN Version", 1000);
        }

        /// <summary>
        /// Same read-then-display shape as get_BT_Version, but for the LAN version text box.
        /// </summary>
        private int get_LAN_Version()
        {
            string str_LAN_Version = "";
            int return_val = MyDleDevice.get_LAN_Version(ref str_LAN_Version);
            if (return_val == 0)
            {
                get_LAN_Version(str_LAN_Version);
            }
            return return_val;
        }

        private void get_LAN_Version(string str_Version)
        {
            ThreadSafe.Set_TextBox_Text(txt_LAN_Version, str_Version);
        }

        private void btn_get_LAN_MAC_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_MacAddress);
            StartDleHandleThread("Info: get LAN Mac Address", 1000);
        }

        /// <summary>
        /// Same shape as get_BT_BdAddress: an empty starting array that the device fills through
        /// ref, displayed only on a 0 return.
        /// </summary>
        private int get_LAN_MacAddress()
        {
            byte[] bt_LAN_MAC = new byte[0];
            int return_val = MyDleDevice.get_LAN_Mac_Address(ref bt_LAN_MAC);
            if (return_val == 0)
            {
                get_LAN_MacAddress(bt_LAN_MAC);
            }
            return return_val;
        }

        /// <summary>
        /// Uses the same colon-separated hex formatting as get_BT_BdAddress, written to the MAC
        /// text box. An empty array clears the box.
        /// </summary>
        private void get_LAN_MacAddress(byte[] uc_MacAddress)
        {
            string str = "";
            if (uc_MacAddress.Length >= 1)
            {
                str = MyTools.Convert_BYTE_to_HEX(uc_MacAddress[0]);
            }
            for (int i = 1; i < uc_MacAddress.Length; i++)
                str += ":" + MyTools.Convert_BYTE_to_HEX(uc_MacAddress[i]);
            ThreadSafe.Set_TextBox_Text(txt_LAN_MAC, str);
        }

        private void btn_set_LAN_ConfigPriority_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_ConfigPriority);
            StartDleHandleThread("Info: set LAN ConfigPriority", 1000);
        }

        /// <summary>
        /// Sends true when the Reader priority radio button is checked, and false otherwise.
        /// </summary>
        private int set_LAN_ConfigPriority()
        {
            return MyDleDevice.set_LAN_ConfigPriority(get_LAN_ConfigPriority_from_Demo());
        }

        /// <summary>
        /// set_LAN_all also calls this, to decide whether the device name is sent.
        /// </summary>
        private bool get_LAN_ConfigPriority_from_Demo()
        {
            return this.radioButton_LAN_ConfigPriority_Reader.Checked;
        }

        private void btn_get_LAN_ConfigPriority_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_ConfigPriority);
            StartDleHandleThread("Info: get LAN ConfigPriority", 1000);
        }

        private int get_LAN_ConfigPriority()
        {
            byte tmp_LAN_ConfigPriority = 0;
            int return_val = MyDleDevice.get_LAN_ConfigPriority(ref tmp_LAN_ConfigPriority);
            if (return_val == 0)
            {
                get_LAN_ConfigPriority(Convert.ToBoolean(tmp_LAN_ConfigPriority));
            }
            return return_val;
        }

        /// <summary>
        /// true selects the Reader priority radio button and false selects the LAN one.
        /// </summary>
        private void get_LAN_ConfigPriority(bool bol_ConfigPriority)
        {
            if (bol_ConfigPriority == true)
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_ConfigPriority_Reader, true);
            else
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_ConfigPriority_LAN, true);
        }

        /// <summary>
        /// While the LAN priority button is checked, seven buttons are disabled: the setters for
        /// device name, protocol, baud rate, local port, remote IP and remote port, and the DHCP
        /// dialog button. When it is unchecked they are enabled again. Each button is recomputed
        /// from the current state, so repeated firing gives the same result.
        /// </summary>
        private void radioButton_LAN_ConfigPriority_LAN_CheckedChanged(object sender, EventArgs e)
        {
            btn_set_LAN_DeviceName.Enabled = !radioButton_LAN_ConfigPriority_LAN.Checked;
            btn_set_LAN_Protocol.Enabled = !radioButton_LAN_ConfigPriority_LAN.Checked;
            btn_open_LAN_DHCP_seetings.Enabled = !radioButton_LAN_ConfigPriority_LAN.Checked;
            btn_set_LAN_Baudrate.Enabled = !radioButton_LAN_ConfigPriority_LAN.Checked;
            btn_set_LAN_LocalPort.Enabled = !radioButton_LAN_ConfigPriority_LAN.Checked;
            btn_set_LAN_RemoteIp.Enabled = !radioButton_LAN_ConfigPriority_LAN.Checked;
            btn_set_LAN_RemotePort.Enabled = !radioButton_LAN_ConfigPriority_LAN.Checked;
        }

        private void btn_set_LAN_DeviceName_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_DeviceName);
            StartDleHandleThread("Info: set LAN Devicename", 1000);
        }

        /// <summary>
        /// Sends the text box content as it is; an empty box sends an empty string.
        /// </summary>
        private int set_LAN_DeviceName()
        {
            return MyDleDevice.set_LAN_DeviceName(get_LAN_DeviceName_from_Demo());
        }

        private string get_LAN_DeviceName_from_Demo()
        {
            return this.txt_LAN_DeviceName.Text;
        }

        private void btn_get_LAN_DeviceName_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_DeviceName);
            StartDleHandleThread("Info: get LAN Devicename", 1000);
        }

        /// <summary>
        /// Same read-then-display shape as the other string getters, writing to the device name
        /// text box.
        /// </summary>
        private int get_LAN_DeviceName()
        {
            string tmp_LAN_DeviceName = "";
            int return_val = MyDleDevice.get_LAN_DeviceName(ref tmp_LAN_DeviceName);
            if (return_val == 0)
            {
                get_LAN_DeviceName(tmp_LAN_DeviceName);
            }
            return return_val;
        }

        private void get_LAN_DeviceName(string str_DeviceName)
        {
            ThreadSafe.Set_TextBox_Text(txt_LAN_DeviceName, str_DeviceName);
        }

        private void btn_set_LAN_Protocol_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_Protocol);
            StartDleHandleThread("Info: set LAN Protocol", 1000);
        }

        private int set_LAN_Protocol()
        {
            return MyDleDevice.set_LAN_Protocol(get_LAN_Protocol_from_Demo());
        }

        /// <summary>
        /// Encodes the protocol radio buttons as a byte: UDP 0x00, TCP server 0x01, TCP client
        /// 0x02. get_LAN_Protocol(byte) decodes the same values.
        /// </summary>
        private byte get_LAN_Protocol_from_Demo()
        {
            byte tmp_LAN_Protocol;

            // The checks run in order UDP, server, client. If none is checked the result is 0x00,
            // the same as UDP.
            if (radioButton_LAN_Protocol_UDP.Checked)
                tmp_LAN_Protocol = 0x00;
            else if (radioButton_LAN_Protocol_TCP_Server.Checked)
                tmp_LAN_Protocol = 0x01;
            else if (radioButton_LAN_Protocol_TCP_Client.Checked)
                tmp_LAN_Protocol = 0x02;
            else
                tmp_LAN_Protocol = 0x00;

            return tmp_LAN_Protocol;
        }

        private void btn_get_LAN_Protocol_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_Protocol);
            StartDleHandleThread("Info: get LAN Protocol", 1000);
        }

        private int get_LAN_Protocol()
        {
            byte tmp_LAN_Protocol = 0;
            int return_val = MyDleDevice.get_LAN_Protocol(ref tmp_LAN_Protocol);
            if (return_val == 0)
            {
                get_LAN_Protocol(tmp_LAN_Protocol);
            }
            return return_val;
        }

        /// <summary>
        /// Decodes the byte produced by get_LAN_Protocol_from_Demo. A value above 0x02 leaves all
        /// three radio buttons as they were.
        /// </summary>
        private void get_LAN_Protocol(byte byt_Protocol)
        {
            switch (byt_Protocol)
            {
                case 0x00: ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Protocol_UDP, true); break;
                case 0x01: ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Protocol_TCP_Server, true); break;
                case 0x02: ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Protocol_TCP_Client, true); break;
                default: break;
            }
        }

        /// <summary>
        /// Enables the address fields each protocol uses. UDP enables local port, remote IP and
        /// remote port; TCP server enables only the local port; TCP client enables only remote IP
        /// and remote port. With no button checked, none of the three blocks runs and the group
        /// boxes keep their last state.
        /// </summary>
        private void radioButton_LAN_Protocol_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_LAN_Protocol_UDP.Checked)
            {
                groupBox_LAN_LocalPort.Enabled = true;
                groupBox_LAN_RemoteIp.Enabled = true;
                groupBox_LAN_RemotePort.Enabled = true;
            }
            if (radioButton_LAN_Protocol_TCP_Server.Checked)
            {
                groupBox_LAN_LocalPort.Enabled = true;
                groupBox_LAN_RemoteIp.Enabled = false;
                groupBox_LAN_RemotePort.Enabled = false;
            }
            if (radioButton_LAN_Protocol_TCP_Client.Checked)
            {
                groupBox_LAN_LocalPort.Enabled = false;
                groupBox_LAN_RemoteIp.Enabled = true;
                groupBox_LAN_RemotePort.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps a single DHCP settings window. If MyTools.IsFormAlreadyOpen finds a LanDHCP form,
        /// the stored MyLanDHCP instance is shown, restored to normal size and focused instead of a
        /// second window being created.
        /// </summary>
        private void btn_open_LAN_DHCP_seetings_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(LanDHCP)) != null)
            {
                MyLanDHCP.Show();
                MyLanDHCP.WindowState = FormWindowState.Normal;
                MyLanDHCP.Focus();
            }
            else
            {
                try
                {
                    // The new window receives this form and the shared MyDleDevice. Any exception
                    // from construction or Show is reported in a message box rather than passed
                    // on.
                    MyLanDHCP = new LanDHCP(this, MyDleDevice);
                    MyLanDHCP.Show();
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.ToString());
                }
            }
        }

        /// <summary>
        /// Returns true when the DHCP Enable radio button is checked.
        /// </summary>
        private bool get_LAN_DHCP_from_Demo()
        {
            return this.radioButton_LAN_DHCP_Enable.Checked;
        }

        /// <summary>
        /// get_LAN_all calls this for ID 33: true checks the DHCP Enable button and false checks
        /// the Disable one.
        /// </summary>
        private void get_LAN_DHCP(bool bol_Enable)
        {
            if (bol_Enable == true)
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_DHCP_Enable, true);
            else
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_DHCP_Disable, true);
        }

        private void btn_get_LAN_Status_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_Status);
            StartDleHandleThread("Info: get LAN Status", 1000);
        }

        /// <summary>
        /// Same getter shape: an empty array filled by the device through ref, displayed only on a
        /// 0 return.
        /// </summary>
        private int get_LAN_Status()
        {
            byte[] byt_Data = new byte[0];
            int return_val = MyDleDevice.get_LAN_Status(ref byt_Data);
            if (return_val == 0)
            {
                get_LAN_Status(byt_Data);
            }
            return return_val;
        }

        /// <summary>
        /// Expects at least 18 bytes. Byte 0 is the status code and byte 1 is not displayed. Bytes
        /// 2–5, 6–9, 10–13 and 14–17 are the IPv4 address, subnet, gateway and DNS server, each
        /// printed as four dotted decimal numbers. A shorter array throws IndexOutOfRangeException
        /// part-way through, after the box has already been cleared.
        /// </summary>
        private void get_LAN_Status(byte[] byt_Data)
        {
            // Clearing first makes each call replace the previous report instead of adding to it.
            ThreadSafe.Set_RichTextBox_Clear(richTextBox_LAN_Status);
            
            ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "Status:\t");
            // Codes 0x00 to 0x05 and 0xE0 have fixed labels. Any other code is shown as "??? "
            // followed by its decimal value; for example, 7 gives "??? 7".
            switch (byt_Data[0])
            {
                case 0x00: ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status,"off"); break;
                case 0x01: ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "booting/updating"); break;
                case 0x02: ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "init"); break;
                case 0x03: ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "on"); break;
                case 0x04: ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "on/LAN connected"); break;
                case 0x05: ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "on/port connected"); break;
                case 0xE0: ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "error"); break;
                default: ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "??? " + byt_Data[0].ToString()); break;
            }
            ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status,"\n");
            ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "IPv4-Address:\t" + byt_Data[2].ToString().PadLeft(1, '0') + "." + byt_Data[3].ToString().PadLeft(1, '0') + "." + byt_Data[4].ToString().PadLeft(1, '0') + "." + byt_Data[5].ToString().PadLeft(1, '0') + "\n");
            ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "Subnet:\t" + byt_Data[6].ToString().PadLeft(1, '0') + "." + byt_Data[7].ToString().PadLeft(1, '0') + "." + byt_Data[8].ToString().PadLeft(1, '0') + "." + byt_Data[9].ToString().PadLeft(1, '0') + "\n");
            ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "Gateway:\t" + byt_Data[10].ToString().PadLeft(1, '0') + "." + byt_Data[11].ToString().PadLeft(1, '0') + "." + byt_Data[12].ToString().PadLeft(1, '0') + "." + byt_Data[13].ToString().PadLeft(1, '0') + "\n");
            ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "DNS:\t\t" + byt_Data[14].ToString().PadLeft(1, '0') + "." + byt_Data[15].ToString().PadLeft(1, '0') + "." + byt_Data[16].ToString().PadLeft(1, '0') + "." + byt_Data[17].ToString().PadLeft(1, '0') + "\n");
        }

        private void btn_set_LAN_Baudrate_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_Baudrate);
            StartDleHandleThread("Info: set LAN Baudrate", 1000);
        }

        private int set_LAN_Baudrate()
        {
            return MyDleDevice.set_LAN_Baudrate(get_LAN_Baudrate_from_Demo());
        }

        /// <summary>
        /// If nothing is selected, the first entry is selected before reading, so the value comes
        /// from a real combo entry rather than a missing selection.
        /// </summary>
        private int get_LAN_Baudrate_from_Demo()
        {
            if (ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_LAN_Baudrate) < 0)
                ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_LAN_Baudrate, 0);
            // Convert.ToInt32 turns the selected item into the rate sent to the device. An item
            // that does not convert to an int throws here.
            return Convert.ToInt32(ThreadSafe.Get_ComboBox_SelectedItem(comboBox_LAN_Baudrate));
        }

        private void btn_get_LAN_Baudrate_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_Baudrate);
            StartDleHandleThread("Info: get LAN Baudrate", 1000);
        }

        private int get_LAN_Baudrate()
        {
            int tmp_LAN_Baudrate = 0;
            int return_val = MyDleDevice.get_LAN_Baudrate(ref tmp_LAN_Baudrate);
            if (return_val == 0)
            {
                get_LAN_Baudrate(tmp_LAN_Baudrate);
            }
            return return_val;
        }

        /// <summary>
        /// The index starts at 4 and the default case leaves it there. An unknown rate such as 4800
        /// therefore selects index 4, the same result as the Bluetooth overload's explicit default.
        /// </summary>
        private void get_LAN_Baudrate(int int_Baudrate)
        {
            int int_BT_Comboboxindex = 4;
            switch (int_Baudrate)
            {
                case 9600: int_BT_Comboboxindex = 0; break;
                case 19200: int_BT_Comboboxindex = 1; break;
                case 38400: int_BT_Comboboxindex = 2; break;
                case 57600: int_BT_Comboboxindex = 3; break;
                case 115200: int_BT_Comboboxindex = 4; break;
                default: break;
            }
            ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_LAN_Baudrate, int_BT_Comboboxindex);
        }

        private void btn_set_LAN_LocalPort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_LocalPort);
            StartDleHandleThread("Info: set LAN LocalPort", 1000);
        }

        private int set_LAN_LocalPort()
        {
            return MyDleDevice.set_LAN_LocalPort(get_LAN_LocalPort_from_Demo());
        }

        /// <summary>
        /// Parses the text box as an unsigned 16-bit port. Valid input such as "8080" is returned
        /// and the box turns white. Text that is empty, non-numeric, negative or above 65535 makes
        /// Convert.ToUInt16 throw, and the catch handles it as described below.
        /// </summary>
        private ushort get_LAN_LocalPort_from_Demo()
        {
            ushort tmp_LAN_LocalPort;
            try
            {
                tmp_LAN_LocalPort = Convert.ToUInt16(txt_LAN_LocalPort.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_LocalPort, Color.White);
            }
            catch
            {
                // On bad input, 2000 is written back into the box, the box turns orange, and 2000
                // is returned. This way the user sees the value that was actually sent.
                tmp_LAN_LocalPort = 2000;
                ThreadSafe.Set_TextBox_Text(txt_LAN_LocalPort, "2000");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_LocalPort, Color.Orange);
            }
            return tmp_LAN_LocalPort;
        }

        private void btn_get_LAN_LocalPort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_LocalPort);
            StartDleHandleThread("Info: get LAN LocalPort", 1000);
        }

        /// <summary>
        /// The port starts at 0 and is shown only when the device returns 0.
        /// </summary>
        private int get_LAN_LocalPort()
        {
            ushort tmp_LAN_LocalPort = 0;
            int return_val = MyDleDevice.get_LAN_LocalPort(ref tmp_LAN_LocalPort);
            if (return_val == 0)
            {
                get_LAN_LocalPort(tmp_LAN_LocalPort);
            }
            return return_val;
        }

        /// <summary>
        /// Shows the port as a decimal string.
        /// </summary>
        private void get_LAN_LocalPort(ushort us_LocalPort)
        {
            ThreadSafe.Set_TextBox_Text(txt_LAN_LocalPort, Convert.ToString(us_LocalPort));
        }

        private void btn_set_LAN_RemoteIp_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_RemoteIp);
            StartDleHandleThread("Info: set LAN RemoteIp", 1000);
        }

        private int set_LAN_RemoteIp()
        {
            return MyDleDevice.set_LAN_RemoteIp(get_LAN_RemoteIp_from_Demo());
        }

        /// <summary>
        /// Builds a four-byte address from four text boxes, one octet each, in order 0 to 3. Each
        /// octet is parsed separately, so "300" or "abc" in one box replaces only that octet with 0
        /// and marks only that box orange. Boxes holding 10, 0, x, 5 send 10.0.0.5.
        /// </summary>
        private byte[] get_LAN_RemoteIp_from_Demo()
        {
            byte[] bt_RemoteIp = new byte[4];
            try
            {
                // Convert.ToByte accepts only 0 to 255. Anything else, including an empty box,
                // throws, and the catch below handles it.
                bt_RemoteIp[0] = Convert.ToByte(this.txt_LAN_RemoteIp_0.Text);
                ThreadSafe.Set_TextBox_BackColor(this.txt_LAN_RemoteIp_0, Color.White);
            }
            catch
            {
                bt_RemoteIp[0] = 0;
                ThreadSafe.Set_TextBox_Text(this.txt_LAN_RemoteIp_0, "0");
                ThreadSafe.Set_TextBox_BackColor(this.txt_LAN_RemoteIp_0, Color.Orange);
            }
            try
            {
                bt_RemoteIp[1] = Convert.ToByte(this.txt_LAN_RemoteIp_1.Text);
                ThreadSafe.Set_TextBox_BackColor(this.txt_LAN_RemoteIp_1, Color.White);
            }
            catch
            {
                bt_RemoteIp[1] = 0;
                ThreadSafe.Set_TextBox_Text(this.txt_LAN_RemoteIp_1, "0");
                ThreadSafe.Set_TextBox_BackColor(this.txt_LAN_RemoteIp_1, Color.Orange);
            }
            try
            {
                bt_RemoteIp[2] = Convert.ToByte(this.txt_LAN_RemoteIp_2.Text);
                ThreadSafe.Set_TextBox_BackColor(this.txt_LAN_RemoteIp_2, Color.White);
            }
            catch
            {
                bt_RemoteIp[2] = 0;
                ThreadSafe.Set_TextBox_Text(this.txt_LAN_RemoteIp_2, "0");
                ThreadSafe.Set_TextBox_BackColor(this.txt_LAN_RemoteIp_2, Color.Orange);
            }
            try
            {
                bt_RemoteIp[3] = Convert.ToByte(this.txt_LAN_RemoteIp_3.Text);
                ThreadSafe.Set_TextBox_BackColor(this.txt_LAN_RemoteIp_3, Color.White);
            }
            catch
            {
                bt_RemoteIp[3] = 0;
                ThreadSafe.Set_TextBox_Text(this.txt_LAN_RemoteIp_3, "0");
                ThreadSafe.Set_TextBox_BackColor(this.txt_LAN_RemoteIp_3, Color.Orange);
            }
            return bt_RemoteIp;
        }

        private void btn_get_LAN_RemoteIp_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_RemoteIp);
            StartDleHandleThread("Info: get LAN RemoteIp", 1000);
        }

        private int get_LAN_RemoteIp()
        {
            // The four-byte buffer is created up front, and the device call can replace it through
            // ref. The display overload reads indexes 0 to 3, so it needs at least four bytes.
            byte[] bt_LAN_RemoteIp = new byte[4];
            int return_val = MyDleDevice.get_LAN_RemoteIp(ref bt_LAN_RemoteIp);
            if (return_val == 0)
            {
                get_LAN_RemoteIp(bt_LAN_RemoteIp);
            }
            return return_val;
        }

        /// <summary>
        /// Writes each octet in decimal to its own box; byte 0 goes to the first box.
        /// </summary>
        private void get_LAN_RemoteIp(byte[] byt_RemoteIp)
        {
            ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_0, Convert.ToString(byt_RemoteIp[0]));
            ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_1, Convert.ToString(byt_RemoteIp[1]));
            ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_2, Convert.ToString(byt_RemoteIp[2]));
            ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_3, Convert.ToString(byt_RemoteIp[3]));
        }

        private void btn_set_LAN_RemotePort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_RemotePort);
            StartDleHandleThread("Info: set LAN RemotePort", 1000);
        }

        private int set_LAN_RemotePort()
        {
            return MyDleDevice.set_LAN_RemotePort(get_LAN_RemotePort_from_Demo());
        }

        /// <summary>
        /// Same parsing and fallback as get_LAN_LocalPort_from_Demo, except that the default
        /// written back on bad input is 2010.
        /// </summary>
        private ushort get_LAN_RemotePort_from_Demo()
        {	
            ushort tmp_LAN_RemotePort;
            try
            {
                tmp_LAN_RemotePort = Convert.ToUInt16(txt_LAN_RemotePort.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_RemotePort, Color.White);
            }
            catch
            {
                tmp_LAN_RemotePort = 2010;
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemotePort, "2010");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_RemotePort, Color.Orange);
            }
            return tmp_LAN_RemotePort;
        }

        private void btn_get_LAN_RemotePort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_RemotePort);
            StartDleHandleThread("Info: get LAN RemotePort", 1000);
        }

        /// <summary>
        /// The port starts at 0 and is shown only when the device returns 0.
        /// </summary>
        private int get_LAN_RemotePort()
        {
            ushort tmp_LAN_RemotePort = 0;
            int return_val = MyDleDevice.get_LAN_RemotePort(ref tmp_LAN_RemotePort);
            if (return_val == 0)
            {
                get_LAN_RemotePort(tmp_LAN_RemotePort);
            }
            return return_val;
        }

        private void get_LAN_RemotePort(ushort us_RemotePort)
        {
            ThreadSafe.Set_TextBox_Text(txt_LAN_RemotePort, Convert.ToString(us_RemotePort));
        }

        private void btn_LAN_get_all_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_all);
            StartDleHandleThread("Info: get LAN all", 1000);
        }

        /// <summary>
        /// Same shape as get_BT_all: a 0-by-0 starting table, decoded only on a 0 return.
        /// </summary>
        private int get_LAN_all()
        {
            byte[,] byt_LAN_Config = new byte[0,0];
            int return_val = MyDleDevice.get_LAN_all(ref byt_LAN_Config);
            if (return_val == 0)
            {
                get_LAN_all(ref byt_LAN_Config);
            }
            return return_val;
        }

        /// <summary>
        /// Decodes the LAN table with the same row layout as get_BT_all: column 0 is the length
        /// including the ID and length bytes, column 1 the ID, and the data starts at column 2. The
        /// rows route to the same display overloads the single-value getters use, so one call can
        /// fill status, MAC, version, enable, name, priority, DHCP, remote IP, protocol, ports and
        /// baud rate.
        /// </summary>
        private void get_LAN_all(ref byte[,] byt_LAN_Config)
        {
            for (int i = 0; i < byt_LAN_Config.GetLength(0); i++)
            {
                int length = byt_LAN_Config[i, 0] - 2; // Length minus ID and MetaLength
                // As in get_BT_all, a length byte below 2 ends decoding for this row and for every
                // row after it.
                if (length < 0)
                    return;
                byte[] data = new byte[length];
                for (int d = 0; d < length; d++)
                {
                    data[d] = byt_LAN_Config[i, d + 2];
                }
                // IDs that also occur in the Bluetooth table, such as 8, 9, 27 and 29, mean
                // different things here, because each table has its own switch.
                switch (byt_LAN_Config[i, 1]) //ID is in array with offset of 1
                {
                    case 2: // Status
                        {
                            // The status data is passed on unchanged, so it must hold the 18 bytes
                            // that get_LAN_Status(byte[]) reads.
                            get_LAN_Status(data);
                        } break;
                    case 8: // LAN MAC
                        {
                            get_LAN_MacAddress(data);
                        } break;
                    case 9: // LAN Version
                        {
                            get_LAN_Version(MyTools.Convert_byteArray_to_String(data));
                        } break;
                    case 17: // LAN Enable
                        {
                            get_LAN_Enable(Convert.ToBoolean(data[0]));
                        } break;
                    case 27: // LAN DeviceName
                        {
                            get_LAN_DeviceName(MyTools.Convert_byteArray_to_String(data));
                        } break;
                    case 29: // LAN Config prio
                        {
                            get_LAN_ConfigPriority(Convert.ToBoolean(data[0]));
                        } break;
                    case 33: // LAN DHCP
                        {
                            get_LAN_DHCP(Convert.ToBoolean(data[0]));
                        } break;
                    case 41: // LAN Remote IP
                        {
                            get_LAN_RemoteIp(data);
                        } break;
                    case 49: // LAN Protocol
                        {
                            get_LAN_Protocol(data[0]);
                        } break;
                    case 51: // LAN Remote Port
                        {
                            // Ports arrive as two bytes, high byte first: data 0x07, 0xD0 gives 7
                            // × 256 + 208 = 2000.
                            get_LAN_RemotePort((ushort)((data[0] << 8) + data[1]));
                        } break;
                    case 53: // LAN Local Port
                        {
                            get_LAN_LocalPort((ushort)((data[0]<<8) + data[1]));
                        } break;
                    case 65: // LAN Baud
                        {
                            // The baud rate uses four bytes, most significant first, as in the
                            // Bluetooth baud record.
                            get_LAN_Baudrate((data[0] << 24) + (data[1] << 16) + (data[2] << 8) + (data[3]));
                        } break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sends the LAN settings one after another and stops at the first setter that returns
        /// non-zero, returning that code. A result of 0 means every step that applied was sent.
        /// </summary>
        private int set_LAN_all()
        {
            int return_val = 0;
            if (return_val == 0)
            {
                return_val = set_LAN_Enable();
            }
            if (return_val == 0)
            {
                return_val = set_LAN_ConfigPriority();
            }
            // The device name is sent only when the Reader priority button is checked. This is the
            // same state in which the name button stays enabled.
            if((return_val == 0) && (get_LAN_ConfigPriority_from_Demo()))
            {
                return_val = set_LAN_DeviceName();
            }
            if (return_val == 0)
            {
                return_val = set_LAN_Protocol();
            }
            if (return_val == 0)
            {
                return_val = set_LAN_LocalPort();
            }
            if (return_val == 0)
            {
                return_val = set_LAN_RemoteIp();
            }
            if (return_val == 0)
            {
                return_val = set_LAN_RemotePort();
            }
            return return_val;
        }
        private void btn_set_WLAN_Power_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_Enable);
            StartDleHandleThread("Info: set WLAN Enable", 1000);
        }

        /// <summary>
        /// Sends true when the WLAN Enable radio button is checked, and false otherwise.
        /// </summary>
        private int set_WLAN_Enable()
        {
            return MyDleDevice.set_WLAN_Enable(get_WLAN_Enable_from_Demo());
        }

        private bool get_WLAN_Enable_from_Demo()
        {
            return this.radioButton_WLAN_Power_Enable.Checked;
        }

        private void btn_get_WLAN_Power_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_Enable);
            StartDleHandleThread("Info: get WLAN Enable", 1000);
        }

        /// <summary>
        /// Same as get_LAN_Enable: a non-zero byte means true, and the radio buttons change only
        /// when the device returns 0.
        /// </summary>
        private int get_WLAN_Enable()
        {
            byte tmp_WLAN_Enable = 0;
            int return_val = MyDleDevice.get_WLAN_Enable(ref tmp_WLAN_Enable);
            if (return_val == 0)
            {
                get_WLAN_Enable(Convert.ToBoolean(tmp_WLAN_Enable));
            }
            return return_val;
        }

        /// <summary>
        /// true checks the WLAN Enable button and false checks the Disable one.
        /// </summary>
        private void get_WLAN_Enable(bool bol_Enable)
        {
            if (bol_Enable == true)
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Power_Enable, true);
            else
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Power_Disable, true);
        }


       }
    }
