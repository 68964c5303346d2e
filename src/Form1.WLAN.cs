/*
 * Connects the WLAN controls on the form to the device object MyDleDevice. Each setting has four
 * parts: a click handler, a worker that calls the device, a reader that turns controls into a
 * device value, and a writer that puts a device value back into the controls. Click handlers store
 * their worker in the shared MyInfoThreadDelegate field, which every click overwrites, and then
 * call StartDleHandleThread with a label and 1000. Get workers fill a local by ref and touch the
 * form only when the device returns 0. get_WLAN_all feeds one tagged block through the same
 * writers, and set_WLAN_all chains the set workers in a fixed order.
 */
using System; // byte,

using System.Collections.Generic; // List<>
using System.Drawing;
using System.Text; // StringBuilder,
using System.Windows.Forms;
using System.Runtime.InteropServices;   // DLLIMPORT

namespace Priretra
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Every handler below follows this pattern: the delegate field is assigned before
        /// StartDleHandleThread is called, so the field holds this button's worker rather than one
        /// left from an earlier click.
        /// </summary>
        private void btn_set_WLAN_SSID_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_SSID);
            StartDleHandleThread("Info: set WLAN SSID", 1000);
        }
        /// <summary>
        /// Sends the SSID text exactly as typed, with no trimming or length check here, and returns
        /// the device's result code unchanged.
        /// </summary>
        private int set_WLAN_SSID()
        {
            return MyDleDevice.set_WLAN_SSID(get_WLAN_SSID_from_Demo());
        }
        private String get_WLAN_SSID_from_Demo()
        {
            return txt_WLAN_SSID.Text;
        }

        private void btn_get_WLAN_SSID_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_SSID);
            StartDleHandleThread("Info: get WLAN SSID", 1000);
        }
        /// <summary>
        /// The local starts as an empty string and is shown only when the device reports 0, so a
        /// failed read leaves the SSID box as it was.
        /// </summary>
        private int get_WLAN_SSID()
        {
            String str_SSID = "";
            int int_ret = MyDleDevice.get_WLAN_SSID(ref str_SSID);
            if (int_ret == 0)
            {
                get_WLAN_SSID(str_SSID);
            }
            return int_ret;
        }
        /// <summary>
        /// Shared writer: get_WLAN_all also calls it for tag 19, so both paths set the box through
        /// ThreadSafe.Set_TextBox_Text in the same way.
        /// </summary>
        private void get_WLAN_SSID(String str_SSID)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_SSID, str_SSID);
        }


        private void btn_set_WLAN_Authentication_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_Authentication);
            StartDleHandleThread("Info: set WLAN Authentication", 1000);
        }
        private int set_WLAN_Authentication()
        {
            return MyDleDevice.set_WLAN_Authentication(get_WLAN_Authentication_from_Demo());
        }
        /// <summary>
        /// Maps the combo index to a device code: index 0 sends 0 and index 1 sends 3. Any other
        /// index resets the box to index 0 and sends 0, including -1 when nothing is selected, so
        /// the form then shows what was sent. Keep this mapping in step with the reverse switch in
        /// get_WLAN_Authentication(Byte).
        /// </summary>
        private byte get_WLAN_Authentication_from_Demo()
        {
            switch (ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_WLAN_Authentication))
            {
                case 0: return 0;
                case 1: return 3;
                default: ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Authentication, 0); return 0;
            }
        }

        private void btn_get_WLAN_Authentication_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_Authentication);
            StartDleHandleThread("Info: get WLAN Authentication", 1000);
        }
        /// <summary>
        /// A non-zero return leaves the combo box on its current selection.
        /// </summary>
        private int get_WLAN_Authentication()
        {
            Byte uc_AuthType = 0;
            int int_ret = MyDleDevice.get_WLAN_Authentication(ref uc_AuthType);
            if (int_ret == 0)
            {
                get_WLAN_Authentication(uc_AuthType);
            }
            return int_ret;
        }
        /// <summary>
        /// Reverses get_WLAN_Authentication_from_Demo: code 0 selects index 0 and code 3 selects
        /// index 1. Any other code also selects index 0, so an unknown device value shows as the
        /// first entry instead of leaving the box unchanged. Also reached from get_WLAN_all for tag
        /// 21.
        /// </summary>
        private void get_WLAN_Authentication(Byte byt_AuthType)
        {
            switch (byt_AuthType)
            {
                case 0: ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Authentication, 0); break;
                case 3: ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Authentication, 1); break;
                default: ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Authentication, 0); break;
            }
        }


        private void btn_set_WLAN_PassPhrase_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_PassPhrase);
            StartDleHandleThread("Info: set WLAN PassPhrase", 1000);
        }
        /// <summary>
        /// The passphrase text is sent as typed; nothing here checks its length or characters.
        /// </summary>
        private int set_WLAN_PassPhrase()
        {
            return MyDleDevice.set_WLAN_PassPhrase(get_WLAN_PassPhrase_from_Demo());
        }
        private String get_WLAN_PassPhrase_from_Demo()
        {
            return txt_WLAN_PassPhrase.Text;
        }

        private void btn_get_WLAN_PassPhrase_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_PassPhrase);
            StartDleHandleThread("Info: get WLAN PassPhrase", 1000);
        }
        /// <summary>
        /// As with the SSID, a failed read leaves the passphrase box unchanged.
        /// </summary>
        private int get_WLAN_PassPhrase()
        {
            String str_PassPhrase = "";
            int int_ret = MyDleDevice.get_WLAN_PassPhrase(ref str_PassPhrase);
            if (int_ret == 0)
            {
                get_WLAN_PassPhrase(str_PassPhrase);
            }
            return int_ret;
        }
        /// <summary>
        /// Shared with get_WLAN_all for tag 23.
        /// </summary>
        private void get_WLAN_PassPhrase(String str_PassPhrase)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_PassPhrase, str_PassPhrase);
        }


        private void btn_set_WLAN_DeviceMode_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_DeviceMode);
            StartDleHandleThread("Info: set WLAN DeviceMode", 1000);
        }
        private int set_WLAN_DeviceMode()
        {
            return MyDleDevice.set_WLAN_DeviceMode(get_WLAN_DeviceMode_from_Demo());
        }
        /// <summary>
        /// STA maps to 0 and AP to 1. If neither radio button is checked, the reader still sends 0,
        /// the same value as STA.
        /// </summary>
        private Byte get_WLAN_DeviceMode_from_Demo()
        {
            if (radioButton_WLAN_DeviceMode_STA.Checked == true)
            {
                return 0;
            }
            else if (radioButton_WLAN_DeviceMode_AP.Checked == true)
            {
                return 1;
            }
            else return 0;
        }

        private void btn_get_WLAN_DeviceMode_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_DeviceMode);
            StartDleHandleThread("Info: get WLAN DeviceMode", 1000);
        }
        private int get_WLAN_DeviceMode()
        {
            Byte byt_DeviceMode = 0;
            int int_ret = MyDleDevice.get_WLAN_DeviceMode(ref byt_DeviceMode);
            if (int_ret == 0)
            {
                get_WLAN_DeviceMode(byt_DeviceMode);
            }
            return int_ret;
        }
        /// <summary>
        /// Only codes 0 and 1 check a button. Any other code leaves both radio buttons as they
        /// were, unlike the authentication writer, which falls back to the first entry. Also
        /// reached from get_WLAN_all for tag 25.
        /// </summary>
        private void get_WLAN_DeviceMode(byte byt_DeviceMode)
        {
            switch (byt_DeviceMode)
            {
                case 0: ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DeviceMode_STA, true); break;
                case 1: ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DeviceMode_AP, true); break;
            }
        }


        private void btn_set_WLAN_Protocol_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_Protocol);
            StartDleHandleThread("Info: set WLAN Protocol", 1000);
        }
        private int set_WLAN_Protocol()
        {
            return MyDleDevice.set_WLAN_Protocol(get_WLAN_Protocol_from_Demo());
        }
        /// <summary>
        /// UDP maps to 0, TCP server to 1 and TCP client to 2. With no button checked the reader
        /// sends 0, the same value as UDP.
        /// </summary>
        private Byte get_WLAN_Protocol_from_Demo()
        {
            if (radioButton_WLAN_Protocol_UDP.Checked == true)
            {
                return 0;
            }
            else if (radioButton_WLAN_Protocol_TCP_Server.Checked == true)
            {
                return 1;
            }
            else if (radioButton_WLAN_Protocol_TCP_Client.Checked == true)
            {
                return 2;
            }
            else return 0;
        }

        private void btn_get_WLAN_Protocol_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_Protocol);
            StartDleHandleThread("Info: get WLAN Protocol", 1000);
        }
        private int get_WLAN_Protocol()
        {
            Byte byt_Protocol = 0;
            int int_ret = MyDleDevice.get_WLAN_Protocol(ref byt_Protocol);
            if (int_ret == 0)
            {
                get_WLAN_Protocol(byt_Protocol);
            }
            return int_ret;
        }
        /// <summary>
        /// Codes outside 0 to 2 check no button and leave the protocol choice unchanged. Also
        /// reached from get_WLAN_all for tag 49.
        /// </summary>
        private void get_WLAN_Protocol(byte byt_Protocol)
        {
            switch (byt_Protocol)
            {
                case 0: ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Protocol_UDP, true); break;
                case 1: ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Protocol_TCP_Server, true); break;
                case 2: ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Protocol_TCP_Client, true); break;
            }
        }


        /// <summary>
        /// Enables only the address fields the chosen protocol uses. UDP needs the local port, host
        /// IP and host port; TCP server needs only the local port; TCP client needs only the host
        /// IP and host port. The three ifs are independent and read the current Checked state, so
        /// the result is the same whichever button raised the event. If no protocol button is
        /// checked, the group boxes keep their previous state.
        /// </summary>
        private void radioButton_WLAN_Protocol_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_WLAN_Protocol_UDP.Checked == true)
            {
                groupBox_WLAN_LocalPort.Enabled = true;
                groupBox_WLAN_HostIpAddress.Enabled = true;
                groupBox_WLAN_HostPort.Enabled = true;
            }

            if (radioButton_WLAN_Protocol_TCP_Server.Checked == true)
            {
                groupBox_WLAN_LocalPort.Enabled = true;
                groupBox_WLAN_HostIpAddress.Enabled = false;
                groupBox_WLAN_HostPort.Enabled = false;
            }

            if (radioButton_WLAN_Protocol_TCP_Client.Checked == true)
            {
                groupBox_WLAN_LocalPort.Enabled = false;
                groupBox_WLAN_HostIpAddress.Enabled = true;
                groupBox_WLAN_HostPort.Enabled = true;
            }
        }

        private void btn_open_WLAN_DHCP_seetings_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Returns true only when the Enable button is checked; the Disable button is not read.
        /// </summary>
        private bool get_WLAN_DHCP_from_Demo()
        {
            return radioButton_WLAN_DHCP_Enable.Checked;
        }
        /// <summary>
        /// A false value checks the Disable button. Through get_WLAN_all tag 33, a data byte of 0
        /// therefore shows Disable and any non-zero byte shows Enable.
        /// </summary>
        private void get_WLAN_DHCP(bool bol_Enable)
        {
            if (bol_Enable == true)
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DHCP_Enable, true);
            }
            else
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DHCP_Disable, true);
            }
        }


        private void btn_set_WLAN_HostIpAddress_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_HostIpAddress);
            StartDleHandleThread("Info: set WLAN HostIpAddress", 1000);
        }
        private int set_WLAN_HostIpAddress()
        {
            return MyDleDevice.set_WLAN_HostIpAddress(get_WLAN_HostIpAddress_from_Demo());
        }
        /// <summary>
        /// Parses each of the four boxes on its own with Convert.ToByte, which accepts 0 to 255 and
        /// throws on empty, non-numeric or out-of-range text. A bad box becomes 0 in both the array
        /// and its text and turns orange, while a good box turns white. Example: "192", "168",
        /// "300", "x" gives {192, 168, 0, 0} with boxes 2 and 3 orange. The corrected address is
        /// still returned, so the device receives the zeros.
        /// </summary>
        private Byte[] get_WLAN_HostIpAddress_from_Demo()
        {
            Byte[] uc_HostIpAddress = new Byte[4];

            try { uc_HostIpAddress[0] = Convert.ToByte(txt_WLAN_HostIpAddress_0.Text); ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_0, Color.White);}
            catch { uc_HostIpAddress[0] = 0; ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_0, "0"); ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_0, Color.Orange); }

            try { uc_HostIpAddress[1] = Convert.ToByte(txt_WLAN_HostIpAddress_1.Text); ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_1, Color.White); }
            catch { uc_HostIpAddress[1] = 0; ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_1, "0"); ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_1, Color.Orange); }


            try { uc_HostIpAddress[2] = Convert.ToByte(txt_WLAN_HostIpAddress_2.Text); ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_2, Color.White); }
            catch { uc_HostIpAddress[2] = 0; ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_2, "0"); ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_2, Color.Orange); }

            try { uc_HostIpAddress[3] = Convert.ToByte(txt_WLAN_HostIpAddress_3.Text); ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_3, Color.White); }
            catch { uc_HostIpAddress[3] = 0; ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_3, "0"); ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_3, Color.Orange); }

            return uc_HostIpAddress;

        }

        private void btn_get_WLAN_HostIpAddress_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_HostIpAddress);
            StartDleHandleThread("Info: get WLAN HostIpAddress", 1000);
        }
        /// <summary>
        /// Preallocates four bytes, which the device call may fill or replace through ref; only a
        /// return of 0 updates the boxes.
        /// </summary>
        private int get_WLAN_HostIpAddress()
        {
            Byte[] byt_HostIpAddress = new Byte[4];
            int int_ret = MyDleDevice.get_WLAN_HostIpAddress(ref byt_HostIpAddress);
            if (int_ret == 0)
            {
                get_WLAN_HostIpAddress(byt_HostIpAddress);
            }

            return int_ret;
        }

        /// <summary>
        /// Precondition: the array holds at least four bytes, because get_WLAN_all passes its raw
        /// tag-41 data here too. Index 0 goes to the first box, the same order
        /// get_WLAN_HostIpAddress_from_Demo reads them in.
        /// </summary>
        private void get_WLAN_HostIpAddress(Byte[] byt_HostIpAddress)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_0, Convert.ToString(byt_HostIpAddress[0]));
            ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_1, Convert.ToString(byt_HostIpAddress[1]));
            ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_2, Convert.ToString(byt_HostIpAddress[2]));
            ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_3, Convert.ToString(byt_HostIpAddress[3]));
        }




        /// <summary>
        /// Resolves the local machine name and returns the first address whose text splits on '.'
        /// into exactly four parts, which picks a dotted IPv4 address. IPv6 text such as fe80::1
        /// has no dots, splits into one part and is skipped. Returns an empty string when nothing
        /// matches. Exceptions from GetHostAddresses are not caught here.
        /// </summary>
        private string get_Host_IP_4()
        {
            System.Net.IPAddress[] ipAddr = System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName());
            int int_Index = 0;
            while (int_Index < ipAddr.Length)
            {
                String IP4 = ipAddr[int_Index].ToString();
                System.String[] arrIP = IP4.Split(new char[] { '.' });
                if (arrIP.Length == 4)
                {
                    return IP4;
                }
                int_Index++;
            }
            return "";
        }


        private void btn_set_WLAN_Baudrate_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_Baudrate);
            StartDleHandleThread("Info: set WLAN Baudrate", 1000);
        }
        private int set_WLAN_Baudrate()
        {
            return MyDleDevice.set_WLAN_Baudrate(get_WLAN_Baudrate_from_Demo());
        }
        /// <summary>
        /// A negative index, meaning nothing is selected, is first forced to 0, so the item read
        /// next is the first entry. The item is then converted with Convert.ToInt32, so each entry
        /// must be a plain integer; for example an entry "57600" sends 57600.
        /// </summary>
        private int get_WLAN_Baudrate_from_Demo()
        {
            int int_Index = ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_WLAN_Baudrate);
            if (int_Index < 0)
            {
                int_Index = 0;
                ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Baudrate, int_Index);
            }
            return Convert.ToInt32(ThreadSafe.Get_ComboBox_SelectedItem(comboBox_WLAN_Baudrate));
        }

        private void btn_get_WLAN_Baudrate_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_Baudrate);
            StartDleHandleThread("Info: get WLAN Baudrate", 1000);
        }
        private int get_WLAN_Baudrate()
        {
            int int_Baudrate = 0;
            int int_ret = MyDleDevice.get_WLAN_Baudrate(ref int_Baudrate);
            if (int_ret == 0)
            {
                get_WLAN_Baudrate(int_Baudrate);
            }
            return int_ret;
        }
        /// <summary>
        /// Maps a device baud rate to a combo index and assumes the entries are listed as 9600,
        /// 19200, 38400, 57600, 115200 in that order. Any other rate, for example 4800, selects
        /// index 4, so the box then shows 115200 although the device reported something else. Also
        /// reached from get_WLAN_all for tag 65.
        /// </summary>
        private void get_WLAN_Baudrate(int int_Baudrate)
        {
            int int_item = 4; // the default 115200
            switch (int_Baudrate)
            {
                case 9600: int_item = 0; break;
                case 19200: int_item = 1; break;
                case 38400: int_item = 2; break;
                case 57600: int_item = 3; break;
                case 115200: int_item = 4; break;
            }
            ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Baudrate, int_item);
        }


        private void btn_set_WLAN_HostPort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_HostPort);
            StartDleHandleThread("Info: set WLAN HostPort", 1000);
        }
        private int set_WLAN_HostPort()
        {
            return MyDleDevice.set_WLAN_HostPort(get_WLAN_HostPort_from_Demo());
        }
        /// <summary>
        /// Convert.ToUInt16 limits the port to 0 to 65535. Text such as "70000" or "" throws; the
        /// box is then reset to "0" and turned orange, and 0 is sent.
        /// </summary>
        private UInt16 get_WLAN_HostPort_from_Demo()
        {
            UInt16 us_Port;
            try { us_Port = Convert.ToUInt16(txt_WLAN_HostPort.Text); ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostPort, Color.White); }
            catch { us_Port = 0; ThreadSafe.Set_TextBox_Text(txt_WLAN_HostPort, "0"); ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostPort, Color.Orange); }
            return us_Port;
        }

        private void btn_get_WLAN_HostPort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_HostPort);
            StartDleHandleThread("Info: get WLAN HostPort", 1000);
        }
        private int get_WLAN_HostPort()
        {
            UInt16 us_HostPort = 0;
            int int_ret = MyDleDevice.get_WLAN_HostPort(ref us_HostPort);
            if (int_ret == 0)
            {
                get_WLAN_HostPort(us_HostPort);
            }

            return int_ret;
        }
        /// <summary>
        /// Also reached from get_WLAN_all for tag 51, after the two data bytes are combined high
        /// byte first.
        /// </summary>
        private void get_WLAN_HostPort(UInt16 us_HostPort)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_HostPort, Convert.ToString(us_HostPort));
        }


        private void btn_set_WLAN_LocalPort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_LocalPort);
            StartDleHandleThread("Info: set WLAN LocalPort", 1000);
        }
        private int set_WLAN_LocalPort()
        {
            return MyDleDevice.set_WLAN_LocalPort(get_WLAN_LocalPort_from_Demo());
        }
        /// <summary>
        /// Works like the host port reader, except that a bad value falls back to 2000 instead of
        /// 0. The text is set to "2000" as well, so the box matches the value sent.
        /// </summary>
        private UInt16 get_WLAN_LocalPort_from_Demo()
        {
            UInt16 us_Port;
            try { us_Port = Convert.ToUInt16(txt_WLAN_LocalPort.Text); ThreadSafe.Set_TextBox_BackColor(txt_WLAN_LocalPort, Color.White); }
            catch { ThreadSafe.Set_TextBox_BackColor(txt_WLAN_LocalPort, Color.Orange); ThreadSafe.Set_TextBox_Text(txt_WLAN_LocalPort, "2000"); us_Port = 2000; }
            return us_Port;
        }

        private void btn_get_WLAN_LocalPort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_LocalPort);
            StartDleHandleThread("Info: get WLAN LocalPort", 1000);
        }
        private int get_WLAN_LocalPort()
        {
            UInt16 us_LocalPort = 0;
            int int_ret = MyDleDevice.get_WLAN_LocalPort(ref us_LocalPort);
            if (int_ret == 0)
            {
                get_WLAN_LocalPort(us_LocalPort);
            }
            return int_ret;
        }
        /// <summary>
        /// Also reached from get_WLAN_all for tag 53, which uses the same two-byte, high-first
        /// layout as the host port.
        /// </summary>
        private void get_WLAN_LocalPort(UInt16 us_LocalPort)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_LocalPort, Convert.ToString(us_LocalPort));
        }

        private void btn_get_WLAN_Version_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_Version);
            StartDleHandleThread("Info: get WLAN Version", 1000);
        }
        /// <summary>
        /// The version string is shown only on a 0 return; get_WLAN_all supplies the same text from
        /// tag 9 via MyTools.Convert_byteArray_to_String.
        /// </summary>
        private int get_WLAN_Version()
        {
            String str_Version = "";
            int int_ret = MyDleDevice.get_WLAN_Version(ref str_Version);
            if (int_ret == 0)
            {
                get_WLAN_Version(str_Version);
            }
            return int_ret;
        }
        private void get_WLAN_Version(String str_Version)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Version, str_Version);
        }



        private void btn_get_WLAN_MAC_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_MacAddress);
            StartDleHandleThread("Info: get WLAN Mac Address", 1000);
        }
        /// <summary>
        /// Starts with an empty array, and the device call supplies the bytes and their count
        /// through ref, so the MAC length comes from the device.
        /// </summary>
        private int get_WLAN_MacAddress()
        {
            Byte[] uc_MacAddress = new Byte[0];
            int int_ret = MyDleDevice.get_WLAN_Mac_Address(ref uc_MacAddress);
            if (int_ret == 0)
            {
                get_WLAN_MacAddress(uc_MacAddress);
            }
            return int_ret;
        }
        /// <summary>
        /// Converts each byte with MyTools.Convert_BYTE_to_HEX and joins the parts with colons,
        /// with no separator before the first part. Three bytes give the form hex0:hex1:hex2, and
        /// an empty array clears the box. Also used for tag 8 of get_WLAN_all.
        /// </summary>
        private void get_WLAN_MacAddress(Byte[] uc_MacAddress)
        {
            String str_MacAddress = "";
            if (uc_MacAddress.Length >= 1)
            {
                str_MacAddress = MyTools.Convert_BYTE_to_HEX(uc_MacAddress[0]);
            }
            for (int int_Index = 1; int_Index < uc_MacAddress.Length; int_Index++)
            {
                str_MacAddress += ":" + MyTools.Convert_BYTE_to_HEX(uc_MacAddress[int_Index]);
            }
            ThreadSafe.Set_TextBox_Text(txt_WLAN_MAC, str_MacAddress);
        }





        private void btn_WLAN_get_all_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_all);
            StartDleHandleThread("Info: get WLAN all", 1000);
        }
        /// <summary>
        /// The device returns the whole configuration as a two-dimensional byte array whose size
        /// the device call sets. The array is unpacked only when the call returns 0.
        /// </summary>
        private int get_WLAN_all()
        {
            Byte[,] byt_WLAN_Config = new Byte[0, 0];
            int int_ret = MyDleDevice.get_WLAN_all(ref byt_WLAN_Config);
            if (int_ret == 0)
            {
                get_WLAN_all(ref byt_WLAN_Config);
            }
            return int_ret;
        }
        /// <summary>
        /// Treats each row as one tagged record. Column 0 holds the record length including the two
        /// header bytes, column 1 holds the tag, and the columns from 2 on hold the data. Rows are
        /// handled in order, and each data block goes to the same writer the single get buttons
        /// use, so a full read and the single reads display values identically.
        /// </summary>
        private void get_WLAN_all(ref Byte[,] byt_WLAN_Config)
        {
            for (int int_Index = 0; int_Index < byt_WLAN_Config.GetLength(0); int_Index++)
            {
                // A length below 2, such as a zero-filled row, makes the data length negative and
                // ends the whole loop with return, so no later row is read. The length must also
                // be at most GetLength(1), or the copy below indexes past the row.
                int int_DataLength = byt_WLAN_Config[int_Index,0] - 2;
                if (int_DataLength < 0)
                {
                    return;
                }
                // The data bytes are copied out of the row so each writer receives a plain array
                // starting at index 0.
                Byte[] byt_item = new Byte[int_DataLength];
                for (int int_item_Index = 0; int_item_Index < int_DataLength; int_item_Index++)
                {
                    byt_item[int_item_Index] = byt_WLAN_Config[int_Index, int_item_Index + 2];
                }

                // Unknown tags are skipped. Single-byte tags (17, 21, 25, 33, 49) read byt_item[0]
                // and need at least one data byte; the port tags need two and the baud rate tag
                // four. Flags go through Convert.ToBoolean, so any non-zero byte counts as true.
                switch (byt_WLAN_Config[int_Index, 1])
                {
                    case 8: get_WLAN_MacAddress(byt_item); break;
                    case 9: get_WLAN_Version(MyTools.Convert_byteArray_to_String(byt_item)); break;
                    case 17: get_WLAN_Enable(Convert.ToBoolean(byt_item[0])); break;
                    case 19: get_WLAN_SSID(MyTools.Convert_byteArray_to_String(byt_item)); break;
                    case 21: get_WLAN_Authentication(byt_item[0]); break;
                    case 23: get_WLAN_PassPhrase(MyTools.Convert_byteArray_to_String(byt_item)); break;
                    case 25: get_WLAN_DeviceMode(byt_item[0]); break;
                    case 33: get_WLAN_DHCP(Convert.ToBoolean(byt_item[0])); break;
                    case 41: get_WLAN_HostIpAddress(byt_item); break;
                    case 49: get_WLAN_Protocol(byt_item[0]); break;
                    // Ports arrive high byte first: the data bytes 0x07, 0xD0 give (7 << 8) + 208
                    // = 2000.
                    case 51: get_WLAN_HostPort((UInt16)(((byt_item[0]) << 8) + byt_item[1])); break;
                    case 53: get_WLAN_LocalPort((UInt16)(((byt_item[0]) << 8) + byt_item[1])); break;
                    // The baud rate is four bytes, high byte first: 0x00, 0x01, 0xC2, 0x00 gives
                    // 0x0001C200 = 115200, which get_WLAN_Baudrate maps to index 4. A first byte
                    // of 0x80 or more makes the int negative, and that also falls to index 4.
                    case 65: get_WLAN_Baudrate(((byt_item[0]) << 24) + ((byt_item[1]) << 16) + ((byt_item[2] & 0xFF) << 8) + (byt_item[3] & 0xFF)); break;
                }
            }
        }



        /// <summary>
        /// Sends the form values in a fixed order: enable, SSID, authentication, passphrase, device
        /// mode, protocol, baud rate, local port, host IP, host port. It stops at the first
        /// non-zero code and returns it, so settings after a failure are not sent and earlier sends
        /// are not undone here. Readers called along the way may rewrite boxes with their fallback
        /// values and orange colour.
        /// </summary>
        private int set_WLAN_all()
        {
            int int_ret = 0;
            if (int_ret == 0) { int_ret = set_WLAN_Enable(); }

            if (int_ret == 0) { int_ret = set_WLAN_SSID(); }

            if (int_ret == 0) { int_ret = set_WLAN_Authentication(); }

            if (int_ret == 0) { int_ret = set_WLAN_PassPhrase(); }

            if (int_ret == 0) { int_ret = set_WLAN_DeviceMode(); }

            if (int_ret == 0) { int_ret = set_WLAN_Protocol(); }

            if (int_ret == 0) { int_ret = set_WLAN_Baudrate(); }

            if (int_ret == 0) { int_ret = set_WLAN_LocalPort(); }

            if (int_ret == 0) { int_ret = set_WLAN_HostIpAddress(); }

            if (int_ret == 0) { int_ret = set_WLAN_HostPort(); }

            return int_ret;
        }



        private void btn_set_WLAN_Bridge_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_Bridge_RS232);
            StartDleHandleThread("Info: set WLAN Bridge RS232", 1000);
        }
        /// <summary>
        /// Takes no value from the form; the device call receives no arguments.
        /// </summary>
        private int set_WLAN_Bridge_RS232()
        {
            return MyDleDevice.set_WLAN_Bridge_RS232();
        }



        private void btn_set_WLAN_Ip_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_alt_Ip_Settings);
            StartDleHandleThread("Info: set WLAN IP Settings:", 1000);
        }
        /// <summary>
        /// Off maps to 0 and On to 1; with neither checked the reader sends 0, the same as Off.
        /// </summary>
        private Byte get_WLAN_alt_DHCP_from_Demo()
        {
            if (radioButton_WLAN_Ip_DhcpOff.Checked == true)
            {
                return 0;
            }
            else if (radioButton_WLAN_Ip_DhcpOn.Checked == true)
            {
                return 1;
            }
            else return 0;
        }

        /// <summary>
        /// Builds the address from four boxes, re-printing each parsed byte so that "007" becomes
        /// "7". The parts are joined with ':' rather than '.', so 192, 168, 1, 10 gives
        /// "192:168:1:10". At the first box that fails Convert.ToByte, the exception text is shown
        /// only if bol_ShowTryCatchExeption is true, that box turns orange, and a marker naming the
        /// box, such as "Wlan_Ip_Address_2", is returned instead. Later boxes are not checked, and
        /// unlike the host IP reader the bad text stays in place.
        /// </summary>
        private String get_WLAN_alt_IpAddress_from_Demo()
        {
            String str_IpAddress = "";
            try
            {
                str_IpAddress = Convert.ToString(Convert.ToByte(txt_WLAN_Ip_Address_0.Text));
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Address_0, Color.White);
            }
            catch (Exception ex) { if (bol_ShowTryCatchExeption == true) { MessageBox.Show(ex.ToString()); } ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Address_0, Color.Orange); return "Wlan_Ip_Address_0"; }

            try
            {
                str_IpAddress += ":" + Convert.ToString(Convert.ToByte(txt_WLAN_Ip_Address_1.Text));
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Address_1, Color.White);
            }
            catch (Exception ex) { if (bol_ShowTryCatchExeption == true) { MessageBox.Show(ex.ToString()); } ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Address_1, Color.Orange); return "Wlan_Ip_Address_1"; }

            try
            {
                str_IpAddress += ":" + Convert.ToString(Convert.ToByte(txt_WLAN_Ip_Address_2.Text));
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Address_2, Color.White);
            }
            catch (Exception ex) { if (bol_ShowTryCatchExeption == true) { MessageBox.Show(ex.ToString()); } ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Address_2, Color.Orange); return "Wlan_Ip_Address_2"; }

            try
            {
                str_IpAddress += ":" + Convert.ToString(Convert.ToByte(txt_WLAN_Ip_Address_3.Text));
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Address_3, Color.White);
            }
            catch (Exception ex) { if (bol_ShowTryCatchExeption == true) { MessageBox.Show(ex.ToString()); } ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Address_3, Color.Orange); return "Wlan_Ip_Address_3"; }

            return str_IpAddress;
        }

        /// <summary>
        /// Follows the same pattern as get_WLAN_alt_IpAddress_from_Demo, with markers of the form
        /// "Wlan_Ip_Netmask_n"; 255, 255, 255, 0 gives "255:255:255:0". A marker always contains
        /// letters, while a good result holds only digits and colons.
        /// </summary>
        private String get_WLAN_alt_NetMask_from_Demo()
        {
            String str_NetMask = "";
            try
            {
                str_NetMask = Convert.ToString(Convert.ToByte(txt_WLAN_Ip_Netmask_0.Text));
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Netmask_0, Color.White);
            }
            catch (Exception ex) { if (bol_ShowTryCatchExeption == true) { MessageBox.Show(ex.ToString()); } ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Netmask_0, Color.Orange); return "Wlan_Ip_Netmask_0"; }

            try
            {
                str_NetMask += ":" + Convert.ToByte(txt_WLAN_Ip_Netmask_1.Text).ToString();
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Netmask_1, Color.White);
            }
            catch (Exception ex) { if (bol_ShowTryCatchExeption == true) { MessageBox.Show(ex.ToString()); } ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Netmask_1, Color.Orange); return "Wlan_Ip_Netmask_1"; }

            try
            {
                str_NetMask += ":" + Convert.ToByte(txt_WLAN_Ip_Netmask_2.Text).ToString();
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Netmask_2, Color.White);
            }
            catch (Exception ex) { if (bol_ShowTryCatchExeption == true) { MessageBox.Show(ex.ToString()); } ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Netmask_2, Color.Orange); return "Wlan_Ip_Netmask_2"; }

            try
            {
                str_NetMask += ":" + Convert.ToByte(txt_WLAN_Ip_Netmask_3.Text).ToString();
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Netmask_3, Color.White);
            }
            catch (Exception ex) { if (bol_ShowTryCatchExeption == true) { MessageBox.Show(ex.ToString()); } ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Netmask_3, Color.Orange); return "Wlan_Ip_Netmask_3"; }

            return str_NetMask;
        }

        /// <summary>
        /// Follows the same pattern for the gateway, returning "Wlan_Ip_Gateway_n" for the first
        /// box that fails; earlier good boxes stay white and later boxes keep their previous
        /// colour.
        /// </summary>
        private String get_WLAN_alt_Gateway_from_Demo()
        {
            String str_Gateway = "";
            try
            {
                str_Gateway = Convert.ToString(Convert.ToByte(txt_WLAN_Ip_Gateway_0.Text));
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Gateway_0, Color.White);
            }
            catch (Exception ex) { if (bol_ShowTryCatchExeption == true) { MessageBox.Show(ex.ToString()); } ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Gateway_0, Color.Orange); return "Wlan_Ip_Gateway_0"; }

            try
            {
                str_Gateway += ":" + Convert.ToByte(txt_WLAN_Ip_Gateway_1.Text).ToString();
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Gateway_1, Color.White);
            }
            catch (Exception ex) { if (bol_ShowTryCatchExeption == true) { MessageBox.Show(ex.ToString()); } ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Gateway_1, Color.Orange); return "Wlan_Ip_Gateway_1"; }

            try
            {
                str_Gateway += ":" + Convert.ToByte(txt_WLAN_Ip_Gateway_2.Text).ToString();
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Gateway_2, Color.White);
            }
            catch (Exception ex) { if (bol_ShowTryCatchExeption == true) { MessageBox.Show(ex.ToString()); } ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Gateway_2, Color.Orange); return "Wlan_Ip_Gateway_2"; }

            try
            {
                str_Gateway += ":" + Convert.ToByte(txt_WLAN_Ip_Gateway_3.Text).ToString();
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Gateway_3, Color.White);
            }
            catch (Exception ex) { if (bol_ShowTryCatchExeption == true) { MessageBox.Show(ex.ToString()); } ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Gateway_3, Color.Orange); return "Wlan_Ip_Gateway_3"; }

            return str_Gateway;

        }

    }
}
