/*
 * Moves device settings between this form's controls and MyDleDevice. It covers the WLAN IP
 * settings as a 20-byte block, the access point settings as a 34-byte block, and the multiplexer
 * antenna table and speed; it also starts external updater programs. Button handlers never talk to
 * the device directly: they store a worker in MyInfoThreadDelegate and call StartDleHandleThread,
 * and each worker returns an int status where 0 is treated as success. The *_from_Demo readers
 * take values from one group of controls and mark bad text boxes orange and good ones white. The
 * set_ workers pack those values at fixed offsets, and the get_ workers unpack the same offsets
 * back into the controls. The mux code learns how many antennas there are from the lab_Mux_TypSize
 * text that Mux_get_Typ_Size writes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;


namespace Priretra
{
	public partial class Form1 : System.Windows.Forms.Form
	{

        #region ABR200 WLAN_alt

        /// <summary>
        /// Joins the four host boxes with colons, so "192", "168", "0", "10" gives "192:168:0:10".
        /// On the first box that is not a byte (0–255), it turns that box orange and returns the
        /// field name instead. Splitting that name on ':' gives one part that Convert.ToByte cannot
        /// parse, so set_WLAN_alt_Ip_Settings ends in its catch and returns 1.
        /// </summary>
        private string get_WLAN_alt_HostIpAddress_from_Demo()
        {
            string str_Value = "";
            try
            {
                // Convert.ToByte throws on empty text, non-digits, negatives and values above 255;
                // each of these lands in the catch below.
                str_Value = Convert.ToString(Convert.ToByte(txt_WLAN_Ip_Host_0.Text));
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Host_0, Color.White);
            }
            catch (System.Exception err)
            {
                if (bol_ShowTryCatchExeption)
                    MessageBox.Show("Wlan_Ip_Host_0" + Environment.NewLine + err.ToString());
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Host_0, Color.Orange);
                return "Wlan_Ip_Host_0";
            }
            try
            {
                str_Value = str_Value + ":" + Convert.ToByte(txt_WLAN_Ip_Host_1.Text).ToString();
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Host_1, Color.White);
            }
            catch (System.Exception err)
            {
                if (bol_ShowTryCatchExeption)
                    MessageBox.Show("Wlan_Ip_Host_1" + Environment.NewLine + err.ToString());
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Host_1, Color.Orange);
                return "Wlan_Ip_Host_1";
            }
            try
            {
                str_Value = str_Value + ":" + Convert.ToByte(txt_WLAN_Ip_Host_2.Text).ToString();
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Host_2, Color.White);
            }
            catch (System.Exception err)
            {
                if (bol_ShowTryCatchExeption)
                    MessageBox.Show("Wlan_Ip_Host_2" + Environment.NewLine + err.ToString());
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Host_2, Color.Orange);
                return "Wlan_Ip_Host_2";
            }
            try
            {
                str_Value = str_Value + ":" + Convert.ToByte(txt_WLAN_Ip_Host_3.Text).ToString();
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Host_3, Color.White);
            }
            catch (System.Exception err)
            {
                if (bol_ShowTryCatchExeption)
                    MessageBox.Show("Wlan_Ip_Host_3" + Environment.NewLine + err.ToString());
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Host_3, Color.Orange);
                return "Wlan_Ip_Host_3";
            }
            return str_Value;
        }

        /// <summary>
        /// The port box is parsed as UInt16, so 0–65535 pass. Text such as "70000" or "" turns the
        /// box orange and returns -1, which the caller tests before packing.
        /// </summary>
        private int get_WLAN_alt_Port_from_Demo()
        {
            int int_Port;						// Rückgabe-Var
            try
            {
                int_Port = Convert.ToUInt16(txt_WLAN_Ip_Port.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Port, Color.White);
            }
            catch (System.Exception err)
            {
                if (bol_ShowTryCatchExeption)
                    MessageBox.Show(err.ToString());
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_Ip_Port, Color.Orange);
                return -1;
            }
            return int_Port;
        }

        /// <summary>
        /// Builds a bit mask: UDP adds 1 and TCP adds 2. Both checked gives 3, neither gives 0;
        /// get_WLAN_alt_Protocol reads the same two bits back.
        /// </summary>
        private byte get_WLAN_alt_Protocol_from_Demo()
        {
            byte byt_Protocol = 0;
            if (checkBox_WLAN_Ip_Protocol_UDP.Checked)
                byt_Protocol += 1;
            if (checkBox_WLAN_Ip_Protocol_TCP.Checked)
                byt_Protocol += 2;
            return byt_Protocol;
        }

        /// <summary>
        /// Fills the 20-byte IP block in this layout: 0–3 address, 4–5 port with the high byte
        /// first, 6–9 netmask, 10–13 gateway, 14–17 host, 18 DHCP, 19 protocol. Any value that
        /// fails to parse returns 1 before the device is called. Otherwise the device's own status
        /// is returned.
        /// </summary>
        private int set_WLAN_alt_Ip_Settings()
        {
            byte[] byt_Value = new byte[20];
            try
            {
                string Value = get_WLAN_alt_IpAddress_from_Demo();
                // Every reader's string must split on ':' into at least four byte parts. With
                // fewer parts, the index access throws and the catch returns 1.
                string[] splitString = Value.Split(':');
                byt_Value[0] = Convert.ToByte(splitString[0]);
                byt_Value[1] = Convert.ToByte(splitString[1]);
                byt_Value[2] = Convert.ToByte(splitString[2]);
                byt_Value[3] = Convert.ToByte(splitString[3]);

                int int_Port = get_WLAN_alt_Port_from_Demo();
                // A negative port means the reader has already marked the box orange, so the
                // method stops here without sending.
                if (int_Port < 0)
                    return 1;
                // The port is split big-endian. For example, 8080 is 0x1F90, which gives byte 4 =
                // 31 and byte 5 = 144; get_WLAN_Ip_Settings rebuilds it as 31*256+144.
                ushort us_Value = (ushort)int_Port;
                byt_Value[4] = Convert.ToByte(us_Value >> 8);
                byt_Value[5] = Convert.ToByte(us_Value & 0xFF);

                Value = get_WLAN_alt_NetMask_from_Demo();
                splitString = Value.Split(':');
                byt_Value[6] = Convert.ToByte(splitString[0]);
                byt_Value[7] = Convert.ToByte(splitString[1]);
                byt_Value[8] = Convert.ToByte(splitString[2]);
                byt_Value[9] = Convert.ToByte(splitString[3]);

                Value = get_WLAN_alt_Gateway_from_Demo();
                splitString = Value.Split(':');
                byt_Value[10] = Convert.ToByte(splitString[0]);
                byt_Value[11] = Convert.ToByte(splitString[1]);
                byt_Value[12] = Convert.ToByte(splitString[2]);
                byt_Value[13] = Convert.ToByte(splitString[3]);

                Value = get_WLAN_alt_HostIpAddress_from_Demo();
                splitString = Value.Split(':');
                byt_Value[14] = Convert.ToByte(splitString[0]);
                byt_Value[15] = Convert.ToByte(splitString[1]);
                byt_Value[16] = Convert.ToByte(splitString[2]);
                byt_Value[17] = Convert.ToByte(splitString[3]);

                byt_Value[18] = get_WLAN_alt_DHCP_from_Demo();

                byt_Value[19] = get_WLAN_alt_Protocol_from_Demo();
            }
            catch (System.Exception err)
            {
                if (bol_ShowTryCatchExeption)
                    MessageBox.Show(err.ToString());
                MessageBox.Show(err.ToString());
                return 1;

            }
            // The packed array goes to the device by ref, and its status becomes the worker's
            // result for the handler thread.
            return MyDleDevice.set_WLAN_alt_IP_Settings(ref byt_Value);
        }

        /// <summary>
        /// Runs the IP read on the shared handler thread; 1000 and the caption go to
        /// StartDleHandleThread.
        /// </summary>
        private void btn_get_WLAN_Ip_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_alt_Ip_Settings);
            StartDleHandleThread("Info: get WLAN IP Settings:", 1000);
        }

        private int get_WLAN_alt_Ip_Settings()
        {
            // The buffer holds 22 bytes, and get_WLAN_Ip_Settings reads offsets 0 through 19 of
            // it.
            byte[] byt_Value = new byte[22];
            int ret = MyDleDevice.get_WLAN_alt_IP_Settings(ref byt_Value);
            if (ret == 0)
            {
                // The controls are filled only when the device reports 0, so a failed read leaves
                // the form's values as they were.
                get_WLAN_Ip_Settings(ref byt_Value);
            }
            return ret;
        }
        private void get_WLAN_alt_IpAddress(string str_IpAddress)
        {
            // Expects the colon-joined text built by get_WLAN_Ip_Settings; each of the four parts
            // goes into its own box through ThreadSafe.
            string[] splitString = str_IpAddress.Split(':');
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Address_0, splitString[0]);
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Address_1, splitString[1]);
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Address_2, splitString[2]);
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Address_3, splitString[3]);
        }
        private void get_WLAN_alt_Port(int int_Port)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Port, Convert.ToString(int_Port));
        }
        private void get_WLAN_alt_NetMask(string str_NetMask)
        {
            string[] splitString = str_NetMask.Split(':');
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Netmask_0, splitString[0]);
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Netmask_1, splitString[1]);
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Netmask_2, splitString[2]);
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Netmask_3, splitString[3]);
        }
        private void get_WLAN_alt_Gateway(string str_Gateway)
        {
            string[] splitString = str_Gateway.Split(':');
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Gateway_0, splitString[0]);
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Gateway_1, splitString[1]);
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Gateway_2, splitString[2]);
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Gateway_3, splitString[3]);
        }

        private void get_WLAN_alt_HostIpAddress(string str_HostIpAddress)
        {
            string[] splitString = str_HostIpAddress.Split(':');
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Host_0, splitString[0]);
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Host_1, splitString[1]);
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Host_2, splitString[2]);
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Host_3, splitString[3]);

        }
        /// <summary>
        /// Only 1 selects DHCP on. A 0 and any other value select off, so an unexpected byte still
        /// leaves one radio button checked.
        /// </summary>
        private void get_WLAN_alt_DHCP(byte byt_DHCP)
        {
            switch (byt_DHCP)
            {
                case 1:		Set_RadioButton_Checked(radioButton_WLAN_Ip_DhcpOn , true);
                            break;
                case 0:
                default:	Set_RadioButton_Checked(radioButton_WLAN_Ip_DhcpOff, true);
                            break;
            }
        }
        /// <summary>
        /// Each box follows its own bit: 3 checks both, 2 checks only TCP, and 0 clears both.
        /// </summary>
        private void get_WLAN_alt_Protocol(byte byt_Protocol)
        {
            Set_CheckBox_Checked(checkBox_WLAN_Ip_Protocol_UDP, ((byt_Protocol & 1) != 0));
            Set_CheckBox_Checked(checkBox_WLAN_Ip_Protocol_TCP, ((byt_Protocol & 2) != 0));
        }
        /// <summary>
        /// Unpacks the same 20-byte layout that set_WLAN_alt_Ip_Settings packs. Each 4-byte group
        /// is rejoined with colons so the split helpers above can spread it over the boxes.
        /// </summary>
        private void get_WLAN_Ip_Settings(ref byte[] byt_Value)
        {
            get_WLAN_alt_IpAddress(byt_Value[0].ToString() + ":" + byt_Value[1].ToString() + ":" + byt_Value[2].ToString() + ":" + byt_Value[3].ToString() );
            // Rebuilds the port high byte first; for example, 31 and 144 give 8080.
            get_WLAN_alt_Port((byt_Value[4] << 8) + byt_Value[5]);
            get_WLAN_alt_NetMask(byt_Value[6].ToString() + ":" + byt_Value[7].ToString() + ":" + byt_Value[8].ToString() + ":" + byt_Value[9].ToString());
            get_WLAN_alt_Gateway(byt_Value[10].ToString() + ":" + byt_Value[11].ToString() + ":" + byt_Value[12].ToString() + ":" + byt_Value[13].ToString());
            get_WLAN_alt_HostIpAddress(byt_Value[14].ToString() + ":" + byt_Value[15].ToString() + ":" + byt_Value[16].ToString() + ":" + byt_Value[17].ToString() );
            get_WLAN_alt_DHCP(byt_Value[18]);
            get_WLAN_alt_Protocol(byt_Value[19]);
        }

        private void btn_set_WLAN_AP_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_alt_AP_Settings);
            StartDleHandleThread("Info: set WLAN AP Settings:", 1000);
        }
        /// <summary>
        /// An empty SSID is replaced by the default and written back. Text longer than 16
        /// characters is cut to 16 and written back too, so the box shows exactly what is sent.
        /// </summary>
        private string get_WLAN_alt_SSID_from_Demo()
        {
            string str_Value = txt_WLAN_AP_Ssid.Text;
            if (str_Value == "")
            {
                str_Value = "priretra";
                ThreadSafe.Set_TextBox_Text(txt_WLAN_AP_Ssid, str_Value);
            }
            if (str_Value.Length > 16)
            {
                str_Value = str_Value.Remove(16);
                ThreadSafe.Set_TextBox_Text(txt_WLAN_AP_Ssid, str_Value);
            }
            return str_Value;
        }
        /// <summary>
        /// An empty passphrase is replaced by a default. No length cut is made here:
        /// txt_WLAN_AP_PASS_TextChanged limits typing to 16, and packing copies at most 16
        /// characters.
        /// </summary>
        private string get_WLAN_alt_Passphrase_from_Demo()
        {
            string str_Value = txt_WLAN_AP_Password.Text;
            if (str_Value == "")
            {
                str_Value = "password";
                ThreadSafe.Set_TextBox_Text(txt_WLAN_AP_Password, str_Value);
            }
            return str_Value;
        }
        /// <summary>
        /// Returned exactly as typed; set_WLAN_alt_AP_Settings checks the 26-character length.
        /// </summary>
        private string get_WLAN_alt_Key_from_Demo()
        {
            string str_Value = txt_WLAN_AP_Key.Text;
            return str_Value;
        }
        /// <summary>
        /// Maps the checked radio button to 49, 50 or 52. With none checked it falls back to 49,
        /// the same code as the first button.
        /// </summary>
        private byte get_WLAN_alt_Join_from_Demo()
        {
            if (radioButton_WLAN_AP_JoinAuto.Checked)
                return 49;
            else if (radioButton_WLAN_AP_JoinAny.Checked)
                return 50;
            else if (radioButton_WLAN_AP_JoinAdhoc.Checked)
                return 52;
            return 49;
        }
        /// <summary>
        /// A combo box with no selection is first forced to index 0. The byte is the index plus
        /// 0x30, so index 0 gives 48 and index 1 gives 49. Index 5 is raised one more to 54, and
        /// get_WLAN_alt_Authentification lowers 54 back to index 5.
        /// </summary>
        private byte get_WLAN_alt_Authentification_from_Demo()
        {
            if (Get_ComboBox_SelectedIndex(comboBox_WLAN_AP_Authentication) == -1)
                Set_ComboBox_SelectedIndex(comboBox_WLAN_AP_Authentication, 0);

            byte byt_Authentification = Convert.ToByte( Get_ComboBox_SelectedIndex(comboBox_WLAN_AP_Authentication) + 0x30);
            if (Get_ComboBox_SelectedIndex(comboBox_WLAN_AP_Authentication) == 5)
                byt_Authentification++;
            return byt_Authentification;
        }
        /// <summary>
        /// Fills the 34-byte AP block: bytes 0–15 hold the SSID characters, 16–31 hold either the
        /// passphrase characters or 13 key bytes, 32 holds the join code and 33 the authentication
        /// byte. Unused bytes stay 0 from the new array, and the reader treats 0 as the end of a
        /// text. A key whose length is not 26 returns 1 without any device call.
        /// </summary>
        private int set_WLAN_alt_AP_Settings()
        {
            byte[] byt_Value = new byte[34];
            char[] chr_Value;
            string str_Value = get_WLAN_alt_SSID_from_Demo();
            try
            {
                chr_Value = str_Value.ToCharArray();
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_AP_Ssid, Color.White);
            }
            catch (System.IO.IOException error)
            {
                if (bol_ShowTryCatchExeption)
                    MessageBox.Show(error.ToString());
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_AP_Ssid, Color.Orange);
                return 1;
            }
            // Copies at most 16 characters; a shorter SSID leaves zero bytes after it.
            for (int i = 0; (i < 16) && (i < chr_Value.Length); i++)
            {
                byt_Value[i] = Convert.ToByte(chr_Value[i]);
            }
            // Combo index 1 means key mode, the same test
            // comboBox_WLAN_AP_AUTH_SelectedIndexChanged uses to enable the key box.
            if (Get_ComboBox_SelectedIndex(comboBox_WLAN_AP_Authentication) != 1)
            {
                try
                {
                    chr_Value = get_WLAN_alt_Passphrase_from_Demo().ToCharArray();
                    ThreadSafe.Set_TextBox_BackColor(txt_WLAN_AP_Password, Color.White);
                }
                catch (System.Exception error)
                {
                    if (bol_ShowTryCatchExeption)
                        MessageBox.Show(error.ToString());
                    ThreadSafe.Set_TextBox_BackColor(txt_WLAN_AP_Password, Color.Orange);
                    return 1;
                }
                for (int i = 0; (i < 16) && (i < chr_Value.Length); i++)
                {
                    byt_Value[16 + i] = Convert.ToByte(chr_Value[i]);
                }
            }
            else
            {
                try
                {
                    chr_Value = get_WLAN_alt_Key_from_Demo().ToCharArray();
                    // The key must be exactly 26 characters. Each of the 13 character pairs goes
                    // through MyTools.Convert_HEX_to_BYTE into bytes 16–28. For example,
                    // characters 0 and 1 give byte 16, and characters 24 and 25 give byte 28.
                    if (chr_Value.Length != 26)
                    {
                        ThreadSafe.Set_TextBox_BackColor(txt_WLAN_AP_Key, Color.Orange);
                        return 1;
                    }
                    for (int i = 0; i < 13; i++)
                        byt_Value[16 + i] = MyTools.Convert_HEX_to_BYTE(chr_Value[i * 2].ToString() + chr_Value[i * 2 + 1].ToString());
                    ThreadSafe.Set_TextBox_BackColor(txt_WLAN_AP_Key, Color.White);
                }
                catch (System.IO.IOException error)
                {
                    if (bol_ShowTryCatchExeption)
                        MessageBox.Show(error.ToString());
                    ThreadSafe.Set_TextBox_BackColor(txt_WLAN_AP_Key, Color.Orange);
                    return 1;
                }
            }
            // The join and authentication bytes are always read from the controls last, whichever
            // branch filled bytes 16–31.
            byt_Value[32] = get_WLAN_alt_Join_from_Demo();
            byt_Value[33] = get_WLAN_alt_Authentification_from_Demo();
            return MyDleDevice.set_WLAN_alt_AP_Settings(ref byt_Value);
        }
        private void btn_get_WLAN_AP_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_alt_Ap_Settings);
            StartDleHandleThread("Info: get WLAN AP Settings:", 1000);
        }
        /// <summary>
        /// Reads the 34-byte AP block and fills the controls only when the device returns 0.
        /// </summary>
        private int get_WLAN_alt_Ap_Settings()
        {
            byte[] byt_Value = new byte[34];
            int ret = MyDleDevice.get_WLAN_alt_AP_Settings(ref byt_Value);
            if (ret == 0)
            {
                get_WLAN_alt_Ap_Settings(ref byt_Value);
            }
            return ret;
        }
        /// <summary>
        /// Shows the SSID in both the AP box and txt_WLAN_SSID.
        /// </summary>
        private void get_WLAN_alt_SSID(string str_SSID)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_AP_Ssid, str_SSID);
            ThreadSafe.Set_TextBox_Text(txt_WLAN_SSID, str_SSID);
        }
        /// <summary>
        /// Shows the passphrase in both the AP box and txt_WLAN_PassPhrase.
        /// </summary>
        private void get_WLAN_alt_Passphrase(string str_Passphrase)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_AP_Password, str_Passphrase);
            ThreadSafe.Set_TextBox_Text(txt_WLAN_PassPhrase, str_Passphrase);
        }
        private void get_WLAN_alt_Key(string str_Key)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_AP_Key, str_Key);
        }
        /// <summary>
        /// The reverse of get_WLAN_alt_Join_from_Demo. 49 and 50 pick their own buttons, while 52
        /// and every unknown code pick the ad hoc button.
        /// </summary>
        private void get_WLAN_alt_Join(byte byt_Value)
        {
            switch (byt_Value)
            {
                case 49:		Set_RadioButton_Checked(radioButton_WLAN_AP_JoinAuto, true);
                                        break;
                case 50:		Set_RadioButton_Checked(radioButton_WLAN_AP_JoinAny, true);
                                        break;
                case 52:	
                default:						
                                         Set_RadioButton_Checked(radioButton_WLAN_AP_JoinAdhoc, true);
                                        break;
            }

        }
        /// <summary>
        /// Undoes the write-side mapping: 54 becomes 53 and then index 5, and 48 becomes index 0.
        /// If setting the index throws, index 0 is selected instead.
        /// </summary>
        private void get_WLAN_alt_Authentification(byte byt_Authentification)
        {
            try
            {
                if (byt_Authentification == 54)
                    byt_Authentification--;
                Set_ComboBox_SelectedIndex(comboBox_WLAN_AP_Authentication, byt_Authentification - 0x30);
            }
            catch (System.Exception err)
            {
                if (bol_ShowTryCatchExeption)
                    MessageBox.Show(err.ToString());
                Set_ComboBox_SelectedIndex(comboBox_WLAN_AP_Authentication, 0);
            }
        }
        /// <summary>
        /// Rebuilds text from the AP block. The SSID is read from bytes 0–15 and stops at the first
        /// 0. Byte 33 then picks how bytes 16–31 are shown: as passphrase characters, or as a key
        /// of 13 hex-formatted bytes.
        /// </summary>
        private void get_WLAN_alt_Ap_Settings(ref byte[] byt_Value)
        {
            string str_Value = "";
            try
            {
                for (int i = 0; i < 16; i++)
                {

                    // A zero byte ends the text, which matches the zero padding written by
                    // set_WLAN_alt_AP_Settings.
                    if (byt_Value[i] == 0)
                        break;
                    str_Value = str_Value + Convert.ToString(Convert.ToChar(byt_Value[i]));

                }
            }
            catch(System.IO.IOException err)
            {
                if (bol_ShowTryCatchExeption)
                    MessageBox.Show(err.ToString());
                str_Value = "Error";
            }
            get_WLAN_alt_SSID(str_Value);
            str_Value = "";
            // 49 is the authentication byte that combo index 1 produces (0x30 + 1), so this test
            // mirrors the key-mode branch on the write side.
            if (byt_Value[33] != 49)
            {
                try
                {
                    for (int i = 16; i < 32; i++)
                    {
                        if (byt_Value[i] == 0)
                            break;
                        str_Value = str_Value + Convert.ToString(Convert.ToChar(byt_Value[i]));

                    }
                }
                catch(System.IO.IOException err)
                {
                    if (bol_ShowTryCatchExeption)
                        MessageBox.Show(err.ToString());
                    str_Value = "Error";
                }
                get_WLAN_alt_Passphrase(str_Value);
            }
            else
            {
                // Only bytes 16–28 are formatted; these are the 13 bytes the key branch writes.
                for (int i = 16; i < 29; i++)
                    str_Value = str_Value + MyTools.Convert_BYTE_to_HEX(byt_Value[i]);
                get_WLAN_alt_Key(str_Value);
            }
            get_WLAN_alt_Join(byt_Value[32]);
            get_WLAN_alt_Authentification(byt_Value[33]);
        }

        /// <summary>
        /// Index 1 enables the key box and disables the password box. Every other index does the
        /// opposite. Each time, the disabled box's text is reset to its default, and the default
        /// key has the 26 characters the key check requires.
        /// </summary>
        private void comboBox_WLAN_AP_AUTH_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_WLAN_AP_Authentication.SelectedIndex == 1)
            {
                txt_WLAN_AP_Key.Enabled = true;
                txt_WLAN_AP_Password.Enabled = false;
                txt_WLAN_AP_Password.Text = "password";
            }
            else
            {
                txt_WLAN_AP_Password.Enabled = true;
                txt_WLAN_AP_Key.Enabled = false;
                txt_WLAN_AP_Key.Text = "0123456789ABCDEF0123456789";
            }
        }

        /// <summary>
        /// Cuts the password to 16 characters. Setting Text raises this event again, and that
        /// second pass sees 16 characters and makes no change.
        /// </summary>
        private void txt_WLAN_AP_PASS_TextChanged(object sender, System.EventArgs e)
        {
            if (txt_WLAN_AP_Password.Text.Length > 16)
            {
                txt_WLAN_AP_Password.Text = txt_WLAN_AP_Password.Text.Remove(16);
            }
        }
        /// <summary>
        /// Keeps only the characters MyTools.check_ASCII_HEX_Value accepts and writes the filtered
        /// text back. The box turns orange unless exactly 26 remain, the length
        /// set_WLAN_alt_AP_Settings requires.
        /// </summary>
        private void txt_WLAN_AP_KEY_TextChanged(object sender, System.EventArgs e)
        {

            Color clr_Backgroud = Color.White;
            char[] chr_Value;
            string str_Value;
            chr_Value = txt_WLAN_AP_Key.Text.ToCharArray();
            str_Value = "";
            for (int i = 0; i < chr_Value.Length; i++)
            {
                if (MyTools.check_ASCII_HEX_Value(chr_Value[i]))
                {
                    str_Value = str_Value + Convert.ToString(chr_Value[i]);
                }
            }
            txt_WLAN_AP_Key.Text = str_Value;
            if (txt_WLAN_AP_Key.Text.Length != 26)
                clr_Backgroud = Color.Orange;
            txt_WLAN_AP_Key.BackColor = clr_Backgroud;
        }
        #endregion

        #region ABR105 MUX
        /// <summary>
        /// Maps 164 to 4, 165 to 8 and 166 to 2; any other value gives 0.
        /// </summary>
        private int get_Mux_Size(byte byt_Value)
        {
            switch (byt_Value)
            {
                case 164	: return 4;
                case 165	: return 8;
                case 166	: return 2;
                default		: return 0;
            }
        }
        /// <summary>
        /// Reads one antenna and appends a grid row. Phase is cast to sbyte, so a raw 250 shows as
        /// -6°. Column 6 holds the enable flag that get_Mux_Antenna_Enable_from_Demo reads back.
        /// The row is added whatever status the device returns, and that status is passed on to the
        /// caller.
        /// </summary>
        private int get_Mux_Antenna_State(byte byt_AntNr, bool bol_Enable)
        {
            DleProtocol.STRUCT_ANTENNA_STATE STR_ANTENNA_STATE = new DleProtocol.STRUCT_ANTENNA_STATE();
            int ret = MyDleDevice.get_Antenna_State(byt_AntNr, ref STR_ANTENNA_STATE);

            Object[] values = {	byt_AntNr.ToString(),
                                   STR_ANTENNA_STATE.Amplitude.ToString() + "V",
                                   ((sbyte)STR_ANTENNA_STATE.Phase).ToString() + "°",
                                   STR_ANTENNA_STATE.CapacitorPatternFdx.ToString(),
                                   STR_ANTENNA_STATE.Impedance.ToString(),
                                   convert_Antenna_Status_to_String(STR_ANTENNA_STATE.State),
                                   bol_Enable };
            Set_DataGridView_AddRow(dataGridView_Mux, values);
            return ret;
        }
        private void btn_MUX_get_all_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Mux_Antenna_States);
            StartDleHandleThread("Info: get MUX Values:", 1000);
        }
        /// <summary>
        /// First refreshes the type label, then turns its text into an antenna count of 2, 4, 8 or
        /// 16. An unmatched label returns 0 and leaves the grid empty.
        /// </summary>
        private int get_Mux_Antenna_States()
        {
            Set_DataGridView_ClearRows(dataGridView_Mux);
            int ret = 0;
            int int_Mux_size = 0;
            Mux_get_Typ_Size();
            if (lab_Mux_TypSize.Text == MuxTyp.AAS050)
                int_Mux_size = 2;
            if (lab_Mux_TypSize.Text == MuxTyp.AAS100)
                int_Mux_size = 4;
            if (lab_Mux_TypSize.Text == MuxTyp.AAS200)
                int_Mux_size = 8;
            if (lab_Mux_TypSize.Text == MuxTyp.Ch16)
                int_Mux_size = 16;
            if (int_Mux_size == 0)
                return 0;
            ushort us_Mux_Antenna_Enable = 0;
            ret = MyDleDevice.get_Mux_Antenna_Enable(ref us_Mux_Antenna_Enable);
            if (ret != 0)
                return ret;
            // Antenna numbers start at 1 and take enable bit i-1, so mask 0x0005 enables antennas
            // 1 and 3. The loop stops at the first nonzero status.
            for (byte i = 1; i <= int_Mux_size; i++)
            {
                ret = get_Mux_Antenna_State(i, ((us_Mux_Antenna_Enable & (1 << (i - 1))) != 0));
                if (ret != 0)
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Each time the box is checked, a new background thread starts, so it does not keep the
        /// process alive after the form closes. Clearing the box ends the loop through its while
        /// condition.
        /// </summary>
        private void checkBox_get_Mux_Ant_all_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_get_Mux_Antenna_Status_Poll.Checked)
            {
                Thread th = new Thread(new ThreadStart(Mux_poll_Thread));
                th.IsBackground = true;
                th.Start();
            }
        }
        /// <summary>
        /// The loop runs until the poll box is cleared. Each whole pass refills the grid as
        /// get_Mux_Antenna_States does: each antenna in turn with its enable bit, followed by a
        /// pause of int_TIMEOUT_FAKTOR milliseconds.
        /// </summary>
        private void Mux_poll_Thread()
        {
            // Uses the label text as it stands without asking the device, so the mux type must
            // have been read beforehand.
            int int_Mux_size = 0;
            if (lab_Mux_TypSize.Text == MuxTyp.AAS050)
                int_Mux_size = 2;
            if (lab_Mux_TypSize.Text == MuxTyp.AAS100)
                int_Mux_size = 4;
            if (lab_Mux_TypSize.Text == MuxTyp.AAS200)
                int_Mux_size = 8;
            if (lab_Mux_TypSize.Text == MuxTyp.Ch16)
                int_Mux_size = 16;
            if (int_Mux_size == 0)
            {
                // With no known type, clears the poll box and exits, leaving the grid untouched.
                ThreadSafe.Set_CheckBox_Checked(checkBox_get_Mux_Antenna_Status_Poll, false);
                return;
            }
            int ret = 0;
            do
            {
                ushort us_Mux_Antenna_Enable = 0;
                // The enable mask is read again on every pass, so changes made on the device show
                // up on the next refresh.
                MyDleDevice.get_Mux_Antenna_Enable(ref us_Mux_Antenna_Enable);
                Set_DataGridView_ClearRows(dataGridView_Mux);
                for (byte i = 1; i <= int_Mux_size; i++)
                {
                    ret = get_Mux_Antenna_State(i, ((us_Mux_Antenna_Enable & (1 << (i - 1))) != 0));
                    //code to wait here 
                    System.Threading.Thread.Sleep(int_TIMEOUT_FAKTOR);
                }
            }
            while (checkBox_get_Mux_Antenna_Status_Poll.Checked);
        }

        private void btn_set_Mux_Antenna_Enable_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Mux_Antenna_Enable);
            StartDleHandleThread("Info: set MUX Aktive Antenna:", 1000);
        }
        /// <summary>
        /// Row i sets bit i, so row 0 maps to antenna 1, matching the read order. The cast needs
        /// each cell in column 6 to hold a bool.
        /// </summary>
        private ushort get_Mux_Antenna_Enable_from_Demo()
        {
            ushort us_Mux_Antenna_Enable = 0;
            for (int i = 0; i < dataGridView_Mux.Rows.Count; i++)
            {
                if ((bool)dataGridView_Mux.Rows[i].Cells[6].Value)
                {
                    us_Mux_Antenna_Enable |= (ushort)(1 << i);
                }
            }
            return us_Mux_Antenna_Enable;
        }
        private int set_Mux_Antenna_Enable()
        {
            // Sends the mask built from the grid's check boxes; no count check against the mux
            // type is made here.
            return MyDleDevice.set_Mux_Antenna_Enable(get_Mux_Antenna_Enable_from_Demo());
        }

        /// <summary>
        /// The reverse of get_Mux_Antenna_Enable_from_Demo: bit i sets the check box in row i.
        /// </summary>
        private void get_Mux_Antenna_Enable(ushort us_EnableMask)
        {
            for (int i = 0; i < dataGridView_Mux.Rows.Count; i++)
            {
                dataGridView_Mux.Rows[i].Cells[6].Value = ((us_EnableMask >> i) & 1) != 0;
            }
        }

        private void trackBar_MUX_Speed_ValueChanged(object sender, System.EventArgs e)
        {
            // Shows a text such as "3 Slots per Antenna" for a track bar value of 3.
            lab_Mux_Speed_Info.Text = trackBar_Mux_Speed.Value.ToString() + " Slots per Antenna";
        }

        private void btn_set_Mux_Speed_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Mux_Speed);
            StartDleHandleThread("Info: set MUX Speed:", 1000);
        }
        private byte get_Mux_Speed_from_Demo()
        {
            // The track bar value is cast to byte, and that byte is what set_MUX_Speed sends.
            return (byte)Get_TrackBar_Value(trackBar_Mux_Speed);
        }
        private int set_Mux_Speed()
        {
            return MyDleDevice.set_MUX_Speed(get_Mux_Speed_from_Demo());
        }
        private void btn_get_Mux_Speed_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Mux_Speed);
            StartDleHandleThread("Info: get MUX Speed:", 1000);
        }
        private void get_Mux_Speed(byte byt_Value)
        {
            Set_TrackBar_Value(trackBar_Mux_Speed, byt_Value);
        }
        /// <summary>
        /// The track bar changes only after a successful read; a failure returns its status and
        /// leaves the track bar where it was.
        /// </summary>
        private int get_Mux_Speed()
        {
            byte byt_Value = 0;
            int ret = MyDleDevice.get_MUX_Speed(ref byt_Value);
            if (ret != 0)
                return ret;
            get_Mux_Speed(byt_Value);
            return ret;
        }

        private void btn_get_Mux_Typ_Size_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(Mux_get_Typ_Size);
            StartDleHandleThread("Info: get MUX Type:", 1000);
        }
        /// <summary>
        /// Stores the device's count in byt_MuxTypeSize and turns 2, 4, 8 or 16 into a MuxTyp
        /// label; any other count shows NoMux. get_Mux_Antenna_States and Mux_poll_Thread compare
        /// against this label text. A failed read returns early and leaves the label as it was.
        /// </summary>
        private int Mux_get_Typ_Size()
        {
            int ret = MyDleDevice.get_MUX_TypSize(ref byt_MuxTypeSize);
            if (ret != 0)
                return ret;
            switch (byt_MuxTypeSize)
            {
                case 2:
                    ThreadSafe.Set_Label_Text(lab_Mux_TypSize, MuxTyp.AAS050);
                    break;
                case 4:
                    ThreadSafe.Set_Label_Text(lab_Mux_TypSize, MuxTyp.AAS100);
                    break;
                case 8:
                    ThreadSafe.Set_Label_Text(lab_Mux_TypSize, MuxTyp.AAS200);
                    break;
                case 16:
                    ThreadSafe.Set_Label_Text(lab_Mux_TypSize, MuxTyp.Ch16);
                    break;
                default:
                    ThreadSafe.Set_Label_Text(lab_Mux_TypSize, MuxTyp.NoMux);
                    break;
            }
            // Once the label is set, refresh_comboBox_get_last_ID_Visible runs, then the method
            // returns 0.
            refresh_comboBox_get_last_ID_Visible();
            return 0;
        }

        private void btn_set_Save_Mux_Settings_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(save_Mux_Settings);
            StartDleHandleThread("Info: save MUX Settings:", 1000);
        }
        private int save_Mux_Settings()
        {
            // Asks the device to save its current mux settings and returns the device's status.
            return MyDleDevice.save_Mux_Settings();
        }
        #endregion

        #region Firmware
        /// <summary>
        /// Offers two updater files and Cancel. Any answer other than the two update buttons
        /// returns before disconnecting. Otherwise it disconnects, checks that the file exists and
        /// starts it with the port name and fixed flags.
        /// </summary>
        public void Update_ABR105()
        {
            string[] PButton = { "Update 324", "Update 644" , "Cancel"};

            string str_Answer = MyMessageBox.ShowBox(Application.ProductName, "ABR105 a firmware update is available." + Environment.NewLine + Environment.NewLine + "Choose \"Update 324\" for the new Hardware (after 2010)" + Environment.NewLine + Environment.NewLine + "Choose \"Update 644\" for the older Hardware (befor 2010)", PButton);
            string str_Filename;
            switch (str_Answer)
            {
                case "Update 324":
                    str_Filename = Application.StartupPath + "\\ASR Update\\ABR105 V1.10 324.exe";
                    break;
                case "Update 644":
                    str_Filename = Application.StartupPath + "\\ASR Update\\ABR105 V1.10 644.exe";
                    break;
                default:
                    return;
            }
            // Disconnect runs before the file check, so a missing file still leaves the connection
            // closed.
            Disconnect();
            if (!System.IO.File.Exists(str_Filename))
            {
                MessageBox.Show("File not found!" + Environment.NewLine + str_Filename);
                return;
            }
            // Passes the full port name after a dash, unlike the -c form used by the ABR200 and
            // AIR300 updaters.
            string str_Params = "-" + config.PortName + " -stopbit -AD?? -jsp00000000";
            System.Diagnostics.Process.Start(str_Filename, str_Params);
        }
        /// <summary>
        /// Disconnects, checks that the updater file exists, then starts it with the port number
        /// and baud rate.
        /// </summary>
        public void Update_ABR200()
        {
            Disconnect();
            string str_Filename = Application.StartupPath + "\\ASR Update\\ABR200_V1.21.exe";
            if (!System.IO.File.Exists(str_Filename))
            {
                MessageBox.Show("File not found!" + Environment.NewLine + str_Filename);
                return;
            }
            // Drops the first three characters of the port name, so "COM5" becomes "5". Remove
            // throws if the name is shorter than three characters.
            string str_Port = config.PortName.Remove(0, 3);
            string str_Params = "-c" + str_Port + " -b" + config.BaudRate.ToString();
            System.Diagnostics.Process.Start(str_Filename, str_Params);
        }

        /// <summary>
        /// Uses the same -c port and -b baud argument form as Update_ABR200, with a different
        /// updater file.
        /// </summary>
        public void Update_ABR200_BS2()
        {
            Disconnect();
            string str_Filename = Application.StartupPath + "\\ASR Update\\ABR200 V1.15bs2.exe";
            if (!System.IO.File.Exists(str_Filename))
            {
                MessageBox.Show("File not found!" + Environment.NewLine + str_Filename);
                return;
            }
            string str_Port = config.PortName.Remove(0, 3);
            string str_Params = "-c" + str_Port + " -b" + config.BaudRate.ToString();
            System.Diagnostics.Process.Start(str_Filename, str_Params);
        }
        /// <summary>
        /// Disconnects and, if the file exists, starts it with the full port name and fixed flags.
        /// </summary>
        public void Update_AIR200()
        {
            Disconnect();
            string str_Filename = Application.StartupPath + "\\ASR Update\\AIR200 V1.20.exe";
            if (!System.IO.File.Exists(str_Filename))
            {
                MessageBox.Show("File not found!" + Environment.NewLine + str_Filename);
                return;
            }
            string str_Params = "-" + config.PortName + " -stopbit -jsp7F200101";
            System.Diagnostics.Process.Start(str_Filename, str_Params);
        }
        /// <summary>
        /// Uses the same -c port and -b baud argument form as Update_ABR200, with the AIR300
        /// updater file.
        /// </summary>
        public void Update_AIR300()
        {
            Disconnect();
            string str_Filename = Application.StartupPath + "\\ASR Update\\AIR300_V1.20.exe";
            if (!System.IO.File.Exists(str_Filename))
            {
                MessageBox.Show("File not found!" + Environment.NewLine + str_Filename);
                return;
            }
            string str_Port = config.PortName.Remove(0, 3);
            string str_Params = "-c" + str_Port + " -b" + config.BaudRate.ToString();
            System.Diagnostics.Process.Start(str_Filename, str_Params);
        }
        #endregion
    }


}
