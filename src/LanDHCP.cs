/*
 * Shows and edits a device's LAN settings (DHCP on or off, IP address, netmask and gateway) and
 * exchanges them with the device through a DleProtocol object. Each button stores one operation in
 * MyInfoThreadDelegate and calls StartDleHandleThread, which hands that operation to a new
 * background thread. DleHandleThread runs it, appends the text from Error for its status code to
 * the info box, and pulses the progress bar. Get operations write the device's answer back into
 * the controls through ThreadSafe calls; set operations read the controls and send their values.
 * The form runs the combined read once when it is built, so the fields start filled.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
//
namespace Priretra
{ 
    /// <summary>
    /// Every operation follows the same order: the caller stores a method in MyInfoThreadDelegate,
    /// then StartDleHandleThread passes it to a worker and clears the field. Storing after the
    /// start call would leave the worker with nothing to run.
    /// </summary>
    public class LanDHCP : Form
	{
    //------------------------------------------------------------------------------------------------------------
    // var.
    //------------------------------------------------------------------------------------------------------------
        private Form1 m_form1;
        //
        private InfoThreadDelegate MyInfoThreadDelegate = null;
        /// <summary>
        /// Signature of every device operation run on the worker: no arguments, and it returns the
        /// status code that Error turns into text, with 0 meaning success.
        /// </summary>
        public delegate int InfoThreadDelegate();
        /// <summary>
        /// DleHandleThread sets this to true before the operation runs and back to false after the
        /// progress bar is reset. Being static, it is one flag shared by all LanDHCP windows, not
        /// one per form.
        /// </summary>
        public static bool bool_MyInfoThreadIsRunning = false;
        /// <summary>
        /// The protocol object handed in by the caller. Every get and set method reaches the device
        /// only through it, from the worker thread that DleHandleThread runs on.
        /// </summary>
        private DleProtocol MyDleDevice = null;
        private System.Windows.Forms.GroupBox groupBox_LAN_DHCP;
        private System.Windows.Forms.RadioButton radioButton_LAN_DHCP_Disable;
        private System.Windows.Forms.RadioButton radioButton_LAN_DHCP_Enable;
        private System.Windows.Forms.Button btn_get_LAN_DHCP;
        private System.Windows.Forms.Button btn_set_LAN_DHCP;
        private System.Windows.Forms.GroupBox groupBox_LAN_IpAddress;
        private System.Windows.Forms.Button btn_get_LAN_IpAddress;
        private System.Windows.Forms.Button btn_set_LAN_IpAddress;
        private System.Windows.Forms.TextBox txt_LAN_IpAddress_0;
        private System.Windows.Forms.TextBox txt_LAN_IpAddress_1;
        private System.Windows.Forms.TextBox txt_LAN_IpAddress_2;
        private System.Windows.Forms.TextBox txt_LAN_IpAddress_3;
        private System.Windows.Forms.GroupBox groupBox_LAN_NetMask;
        private System.Windows.Forms.Button btn_get_LAN_NetMask;
        private System.Windows.Forms.Button btn_set_LAN_NetMask;
        private System.Windows.Forms.TextBox txt_LAN_Netmask_0;
        private System.Windows.Forms.TextBox txt_LAN_Netmask_1;
        private System.Windows.Forms.TextBox txt_LAN_Netmask_2;
        private System.Windows.Forms.TextBox txt_LAN_Netmask_3;
        private System.Windows.Forms.GroupBox groupBox_LAN_Gateway;
        private System.Windows.Forms.Button btn_get_LAN_GateWay;
        private System.Windows.Forms.Button btn_set_LAN_GateWay;
        private System.Windows.Forms.TextBox txt_LAN_Gateway_0;
        private System.Windows.Forms.TextBox txt_LAN_Gateway_1;
        private System.Windows.Forms.TextBox txt_LAN_Gateway_2;
        private System.Windows.Forms.TextBox txt_LAN_Gateway_3;
        private System.Windows.Forms.Button btn_LAN_get_all_2; 
        private System.Windows.Forms.TextBox txt_Info_Box;
        private System.Windows.Forms.ProgressBar progressBar_InfoThread;
        /// <summary>
        /// Container for designer components. Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components = null;
    //------------------------------------------------------------------------------------------------------------
    // init.
    //------------------------------------------------------------------------------------------------------------
		public LanDHCP(Form1 form1, DleProtocol DleDevice)
		{
			// The controls must exist before the startup read below, because StartDleHandleThread
			// writes to txt_Info_Box and the worker fills the text boxes.
			InitializeComponent();
            //-------------------------
            m_form1 = form1;
            //-------------------------
            MyDleDevice = DleDevice;
            //-------------------------
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_all);
            // Reads all settings at once when the form is created. The 1000 ms value only sets the
            // progress bar speed, as it does in every button handler.
            StartDleHandleThread("get LAN all", 1000);
		}
    //------------------------------------------------------------------------------------------------------------
    // dle handle thread.
    //------------------------------------------------------------------------------------------------------------
        private void StartDleHandleThread(String Info_String, int int_Time_ms)
        {
            // Runs on the UI thread, so the info box is written directly here; the worker appends
            // the status text later. The prefix comes from get_LNG_String(2, "Info"), then ": ",
            // then the request name, for example "Info: get LAN all".
            txt_Info_Box.Text = m_form1.get_LNG_String(2, "Info") + ": " + Info_String;
            // Example: int_Time_ms 1000 gives a speed of 10. The value is used nowhere else in
            // this class, not as a timeout.
            progressBar_InfoThread.MarqueeAnimationSpeed = int_Time_ms / 100;
            // A new thread is made for each request, and nothing here waits for an earlier one to
            // end.
            Thread MyInfoThread = new Thread(new ParameterizedThreadStart(DleHandleThread));
            // A background thread, so an unfinished device call does not keep the process alive
            // after the foreground threads end.
            MyInfoThread.IsBackground = true;
            // The worker gets its own operation, so a press while it runs cannot change it.
            MyInfoThread.Start(MyInfoThreadDelegate);
            // The delegate is cleared once handed on. A thread started without a new delegate
            // reports 7000.
            MyInfoThreadDelegate = null;
        }

        private void DleHandleThread(object obj_InfoThreadDelegate)
        {
            // The operation handed on at the start. A press while this runs starts its own worker.
            InfoThreadDelegate MyInfoThreadDelegate = (InfoThreadDelegate)obj_InfoThreadDelegate;
            // Set before the operation and cleared at the end. Nothing in this method reads it
            // back.
            bool_MyInfoThreadIsRunning = true;
            int int_Error = 0x0a;
            // The bar shows 90 while the device call runs, jumps to 100 when it returns, then
            // drops to 0.
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 90);
            if (MyInfoThreadDelegate != null)
            {
                // The device call runs here, off the UI thread, so a slow device does not freeze
                // the window. Its return code goes straight to Error.
                int_Error = MyInfoThreadDelegate();
            }
            else
            {
                int_Error = 7000; // no tx command.
            }
            // Appends the result to the prefix StartDleHandleThread wrote. For example, "Info: get
            // LAN Local IP" plus ": success" when the code is 0.
            ThreadSafe.Set_TextBox_Text(txt_Info_Box, txt_Info_Box.Text + Error(int_Error));
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 100);
            // A short pause so the full bar stays visible before it is reset.
            Thread.Sleep(100);
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 0);
            bool_MyInfoThreadIsRunning = false;

        }
        //------------------------------------------------------------------------------------------------------------
        // dle error return.
        //------------------------------------------------------------------------------------------------------------
        public string Error(int int_Error)
        {
            // Every branch returns text that starts with ": ", so it can be appended directly to
            // the info line.
            string str_Error = "";
            // Codes 1007, 1008, 1010, 1011 and 1012 add a reason after "failed". Any other nonzero
            // code, including 7000 for a missing operation, gives plain ": failed". Each text
            // comes from m_form1.get_LNG_String with an index and an English text.
            switch (int_Error)
            {
                case 0: str_Error = ": " + m_form1.get_LNG_String(3, "success"); break;
                case 1007: str_Error = ": " + m_form1.get_LNG_String(4, "failed") + ": " + m_form1.get_LNG_String(22, "Can't open connection"); break;
                case 1008: str_Error = ": " + m_form1.get_LNG_String(4, "failed") + ": " + m_form1.get_LNG_String(23, "Connection not available"); break;
                case 1010: str_Error = ": " + m_form1.get_LNG_String(4, "failed") + ": " + m_form1.get_LNG_String(24, "nak: Last command has not been executed"); break;
                case 1011: str_Error = ": " + m_form1.get_LNG_String(4, "failed") + ": " + m_form1.get_LNG_String(2123, "Timeout"); break;
                case 1012: str_Error = ": " + m_form1.get_LNG_String(4, "failed") + ": " + m_form1.get_LNG_String(2123, "CMD error"); break;
                default: str_Error = ": " + m_form1.get_LNG_String(4, "failed"); break;
            }
            return str_Error;
        }
    //------------------------------------------------------------------------------------------------------------
    //
    //------------------------------------------------------------------------------------------------------------

        private void btn_set_LAN_DHCP_Click(object sender, EventArgs e)
        {
            // The operation is stored before the thread starts; StartDleHandleThread passes it on
            // and clears the field.
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_DHCP);
            StartDleHandleThread("set LAN DHCP Mode", 1000);
        }

        private int set_LAN_DHCP()
        {
            // Sends true when the Enable radio is checked and false otherwise. The radio is read
            // when the worker runs the operation, not at the moment of the press.
            return MyDleDevice.set_LAN_DHCP(get_LAN_DHCP_from_Demo());
        }

        private bool get_LAN_DHCP_from_Demo()
	    {
            // The two radios share one group box, so only one is checked at a time; Disable
            // checked gives false.
            return radioButton_LAN_DHCP_Enable.Checked;
	    }

        private void btn_get_LAN_DHCP_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_DHCP);
            StartDleHandleThread("get LAN DHCP Mode", 1000);
        }

        private int get_LAN_DHCP()
        {
            // A one-element array, so the device call can fill its element by ref.
            byte[] byt_temp = {0};
            int int_Error = MyDleDevice.get_LAN_DHCP(ref byt_temp[0]);
            if (int_Error == 0)
            {
                // The controls change only on status 0. Any nonzero byte counts as enabled: 0
                // checks Disable, while 1 or 5 both check Enable.
                get_LAN_DHCP(Convert.ToBoolean(byt_temp[0]));
            }
            return int_Error;
        }

        private void get_LAN_DHCP(bool bol_Enable)
        {
            // Shared by the single DHCP read and by get_LAN_all. Only the radio to check is set;
            // the group's exclusivity clears the other.
            if (bol_Enable)
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_DHCP_Enable, true);
            else
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_DHCP_Disable, true);
        }

		private void radioButton_LAN_DHCP_Enable_CheckedChanged(object sender, EventArgs e)
		{
			// Both radios use this handler, so it runs on either change. With Enable checked, the
			// IP, netmask and gateway groups are disabled; with Disable checked they are enabled
			// again.
			groupBox_LAN_IpAddress.Enabled = !radioButton_LAN_DHCP_Enable.Checked;
			groupBox_LAN_NetMask.Enabled = !radioButton_LAN_DHCP_Enable.Checked;
			groupBox_LAN_Gateway.Enabled = !radioButton_LAN_DHCP_Enable.Checked;
		}
     // IP-Address----------------------------------------------------- 
        private void btn_set_LAN_IpAddress_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_IpAddress);
            StartDleHandleThread("set LAN Local IP", 1000);
        }

        private int set_LAN_IpAddress()
        {
            // The four boxes are read when the worker runs, and their values are sent. A bad octet
            // is sent as 0; it does not stop the call.
            return MyDleDevice.set_LAN_LocalIp(get_LAN_IpAddress_from_Demo());
        }

        private byte[] get_LAN_IpAddress_from_Demo()
        {
            // Each octet is parsed on its own, so a bad entry affects only its own box.
            byte[] byt_IP_Address = { 0, 0, 0, 0 };
            try
            {
                // Convert.ToByte accepts 0 to 255. Text such as "256", "-1", "abc" or an empty box
                // throws and is caught below.
                byt_IP_Address[0] = Convert.ToByte(txt_LAN_IpAddress_0.Text);
                // A valid entry clears any earlier orange mark.
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_IpAddress_0, Color.White);
            }
            catch
            {
                // Example: "300" in the first box gives octet 0, the box text becomes "0" and
                // turns orange, and the other three octets still parse.
                byt_IP_Address[0] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_IpAddress_0,"0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_IpAddress_0, Color.Orange);
            }
            try
            {
                byt_IP_Address[1] = Convert.ToByte(txt_LAN_IpAddress_1.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_IpAddress_1, Color.White);
            }
            catch
            {
                byt_IP_Address[1] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_IpAddress_1, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_IpAddress_1, Color.Orange);
            }
            try
            {
                byt_IP_Address[2] = Convert.ToByte(txt_LAN_IpAddress_2.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_IpAddress_2, Color.White);
            }
            catch
            {
                byt_IP_Address[2] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_IpAddress_2, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_IpAddress_2, Color.Orange);
            }
            try
            {
                byt_IP_Address[3] = Convert.ToByte(txt_LAN_IpAddress_3.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_IpAddress_3, Color.White);
            }
            catch
            {
                byt_IP_Address[3] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_IpAddress_3, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_IpAddress_3, Color.Orange);
            }

            // Always four bytes, in box order 0 to 3.
            return byt_IP_Address;
        }

        private void btn_get_LAN_IpAddress_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_IpAddress);
            StartDleHandleThread("get LAN Local IP", 1000);
        }

        private int get_LAN_IpAddress()
        {
            byte[] byt_IpAddress = { 0, 0, 0, 0 };
            // The device call may replace the array through ref. On success, bytes 0 to 3 are
            // shown; otherwise the boxes keep their old text.
            int int_Error = MyDleDevice.get_LAN_LocalIp(ref byt_IpAddress);
            if (int_Error == 0)
            {
                get_LAN_IpAddress(byt_IpAddress);
            }
            return int_Error;
        }

        private void get_LAN_IpAddress(byte[] byt_IpAddress)
        {
            // Only the first four bytes are shown, so the array passed in must hold at least four.
            ThreadSafe.Set_TextBox_Text(txt_LAN_IpAddress_0, Convert.ToString(byt_IpAddress[0]));
            ThreadSafe.Set_TextBox_Text(txt_LAN_IpAddress_1, Convert.ToString(byt_IpAddress[1]));
            ThreadSafe.Set_TextBox_Text(txt_LAN_IpAddress_2, Convert.ToString(byt_IpAddress[2]));
            ThreadSafe.Set_TextBox_Text(txt_LAN_IpAddress_3, Convert.ToString(byt_IpAddress[3]));
        }
     // Netmask-------------------------------------------------------- 
        private void btn_set_LAN_NetMask_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_Netmask);
            StartDleHandleThread("set LAN Netmask", 1000);
        }

        private int set_LAN_Netmask()
        {
            // Same parsing rules as the IP address: bad octets become 0 and are marked orange.
            return MyDleDevice.set_LAN_NetMask(get_LAN_Netmask_from_Demo());
        }

        private byte[] get_LAN_Netmask_from_Demo()
        {
            byte[] byt_IP_Address = { 0, 0, 0, 0 };
            try
            {
                byt_IP_Address[0] = Convert.ToByte(txt_LAN_Netmask_0.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Netmask_0, Color.White);
            }
            catch
            {
                byt_IP_Address[0] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_Netmask_0, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Netmask_0, Color.Orange);
            }
            try
            {
                byt_IP_Address[1] = Convert.ToByte(txt_LAN_Netmask_1.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Netmask_1, Color.White);
            }
            catch
            {
                byt_IP_Address[1] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_Netmask_1, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Netmask_1, Color.Orange);
            }
            try
            {
                byt_IP_Address[2] = Convert.ToByte(txt_LAN_Netmask_2.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Netmask_2, Color.White);
            }
            catch
            {
                byt_IP_Address[2] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_Netmask_2, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Netmask_2, Color.Orange);
            }
            try
            {
                byt_IP_Address[3] = Convert.ToByte(txt_LAN_Netmask_3.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Netmask_3, Color.White);
            }
            catch
            {
                byt_IP_Address[3] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_Netmask_3, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Netmask_3, Color.Orange);
            }

            return byt_IP_Address;
        }

        private void btn_get_LAN_NetMask_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_NetMask);
            StartDleHandleThread("get LAN Netmask", 1000);
        }

        private int get_LAN_NetMask()
        {
            byte[] byt_NetMask = { 0, 0, 0, 0 };
            // On status 0 the four netmask boxes are refilled; otherwise they are left as typed.
            int int_Error = MyDleDevice.get_LAN_NetMask(ref byt_NetMask);
            if (int_Error == 0)
            {
                get_LAN_NetMask(byt_NetMask);
            }
            return int_Error;
        }

        private void get_LAN_NetMask(byte[] byt_NetMask)
        {
            ThreadSafe.Set_TextBox_Text(txt_LAN_Netmask_0, Convert.ToString(byt_NetMask[0]));
            ThreadSafe.Set_TextBox_Text(txt_LAN_Netmask_1, Convert.ToString(byt_NetMask[1]));
            ThreadSafe.Set_TextBox_Text(txt_LAN_Netmask_2, Convert.ToString(byt_NetMask[2]));
            ThreadSafe.Set_TextBox_Text(txt_LAN_Netmask_3, Convert.ToString(byt_NetMask[3]));
        }
     // GateWay--------------------------------------------------------
        private void btn_set_LAN_GateWay_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_GateWay);
            StartDleHandleThread("set LAN GateWay", 1000);
        }

        private int set_LAN_GateWay()
        {
            // Gateway octets are parsed as for the other two groups and sent in box order.
            return MyDleDevice.set_LAN_GateWay(get_LAN_Gateway_from_Demo());
        }

        private byte[] get_LAN_Gateway_from_Demo()
        {
            byte[] byt_IP_Address = { 0, 0, 0, 0 };
            try
            {
                byt_IP_Address[0] = Convert.ToByte(txt_LAN_Gateway_0.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Gateway_0, Color.White);
            }
            catch
            {
                byt_IP_Address[0] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_Gateway_0, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Gateway_0, Color.Orange);
            }
            try
            {
                byt_IP_Address[1] = Convert.ToByte(txt_LAN_Gateway_1.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Gateway_1, Color.White);
            }
            catch
            {
                byt_IP_Address[1] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_Gateway_1, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Gateway_1, Color.Orange);
            }
            try
            {
                byt_IP_Address[2] = Convert.ToByte(txt_LAN_Gateway_2.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Gateway_2, Color.White);
            }
            catch
            {
                byt_IP_Address[2] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_Gateway_2, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Gateway_2, Color.Orange);
            }
            try
            {
                byt_IP_Address[3] = Convert.ToByte(txt_LAN_Gateway_3.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Gateway_3, Color.White);
            }
            catch
            {
                byt_IP_Address[3] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_Gateway_3, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_Gateway_3, Color.Orange);
            }

            return byt_IP_Address;
        }

        private void btn_get_LAN_GateWay_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_GateWay);
            StartDleHandleThread("get LAN GateWay", 1000);
        }

        private int get_LAN_GateWay()
        {
            byte[] byt_NetMask = { 0, 0, 0, 0 };
            // Same pattern as the netmask read: only status 0 updates the gateway boxes.
            int int_Error = MyDleDevice.get_LAN_GateWay(ref byt_NetMask);
            if (int_Error == 0)
            {
                get_LAN_GateWay(byt_NetMask);
            }
            return int_Error;
        }

        private void get_LAN_GateWay(byte[] byt_NetMask)
        {
            ThreadSafe.Set_TextBox_Text(txt_LAN_Gateway_0, Convert.ToString(byt_NetMask[0]));
            ThreadSafe.Set_TextBox_Text(txt_LAN_Gateway_1, Convert.ToString(byt_NetMask[1]));
            ThreadSafe.Set_TextBox_Text(txt_LAN_Gateway_2, Convert.ToString(byt_NetMask[2]));
            ThreadSafe.Set_TextBox_Text(txt_LAN_Gateway_3, Convert.ToString(byt_NetMask[3]));
        }

        private void btn_LAN_get_all_Click(object sender, EventArgs e)
        {
            // Runs the same operation as the startup read in the constructor.
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_all);
            StartDleHandleThread("get LAN all", 1000);
        }

        private int get_LAN_all()
        {
            // Starts as an empty 0 by 0 array, which the device call may replace through ref. If
            // it is still empty on success, the parse loop does nothing.
            byte[,] byt_LAN_Config = new byte[0, 0];
            int int_Error = MyDleDevice.get_LAN_all(ref byt_LAN_Config);
            if (int_Error == 0)
            {
                // Parsing happens only on status 0; a failed call leaves all controls as they
                // were.
                get_LAN_all(ref byt_LAN_Config);
            }
            return int_Error;
        }

        private void get_LAN_all(ref byte[,] byt_LAN_Config)
        {
            // Each row is one setting. Column 0 is its length, counting the two header columns;
            // column 1 is a tag that picks the controls; columns 2 onward hold its bytes.
            for (int k = 0; k < byt_LAN_Config.GetLength(0); k++)
            {
                // Example: row {6, 0x23, a, b, c, d} gives size 4, so columns 2 to 5 are copied
                // into the sub-parameter, and tag 0x23 fills the IP boxes with a, b, c, d.
                int int_SubParameterSize = byt_LAN_Config[k, 0] - 2;
                // A length byte below 2 ends parsing of the whole table, so later rows are not
                // shown either. A length of exactly 2 gives an empty sub-parameter.
                if ((int_SubParameterSize < 0)) return;
                byte[] byt_SubParameter = new byte[int_SubParameterSize];
                for (int j = 0; j < int_SubParameterSize; j++)
                {
                    byt_SubParameter[j] = byt_LAN_Config[k, j + 2];
                }
                // Unknown tags are skipped. Each known tag reuses the same display method as its
                // single get button.
                switch (byt_LAN_Config[k, 1])
                {
                    case (0x21):
                        // Only the first byte is read: nonzero checks Enable, and 0 checks
                        // Disable.
                        get_LAN_DHCP(Convert.ToBoolean(byt_SubParameter[0]));
                        break;
                    case (0x23):
                        get_LAN_IpAddress(byt_SubParameter);
                        break;
                    case (0x25):
                        get_LAN_NetMask(byt_SubParameter);
                        break;
                    case (0x27):
                        get_LAN_GateWay(byt_SubParameter);
                        break;
                    default:
                        break;
                }
            }
        }
    //------------------------------------------------------------------------------------------------------------
    //
    //------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true when called through Dispose(), and only then are the designer
			// components released. base.Dispose then handles the form itself.
			if( disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanDHCP));
			this.groupBox_LAN_DHCP = new System.Windows.Forms.GroupBox();
			this.radioButton_LAN_DHCP_Disable = new System.Windows.Forms.RadioButton();
			this.radioButton_LAN_DHCP_Enable = new System.Windows.Forms.RadioButton();
			this.btn_get_LAN_DHCP = new System.Windows.Forms.Button();
			this.btn_set_LAN_DHCP = new System.Windows.Forms.Button();
			this.groupBox_LAN_IpAddress = new System.Windows.Forms.GroupBox();
			this.btn_get_LAN_IpAddress = new System.Windows.Forms.Button();
			this.btn_set_LAN_IpAddress = new System.Windows.Forms.Button();
			this.txt_LAN_IpAddress_0 = new System.Windows.Forms.TextBox();
			this.txt_LAN_IpAddress_1 = new System.Windows.Forms.TextBox();
			this.txt_LAN_IpAddress_2 = new System.Windows.Forms.TextBox();
			this.txt_LAN_IpAddress_3 = new System.Windows.Forms.TextBox();
			this.groupBox_LAN_NetMask = new System.Windows.Forms.GroupBox();
			this.btn_get_LAN_NetMask = new System.Windows.Forms.Button();
			this.btn_set_LAN_NetMask = new System.Windows.Forms.Button();
			this.txt_LAN_Netmask_0 = new System.Windows.Forms.TextBox();
			this.txt_LAN_Netmask_1 = new System.Windows.Forms.TextBox();
			this.txt_LAN_Netmask_2 = new System.Windows.Forms.TextBox();
			this.txt_LAN_Netmask_3 = new System.Windows.Forms.TextBox();
			this.groupBox_LAN_Gateway = new System.Windows.Forms.GroupBox();
			this.btn_get_LAN_GateWay = new System.Windows.Forms.Button();
			this.btn_set_LAN_GateWay = new System.Windows.Forms.Button();
			this.txt_LAN_Gateway_0 = new System.Windows.Forms.TextBox();
			this.txt_LAN_Gateway_1 = new System.Windows.Forms.TextBox();
			this.txt_LAN_Gateway_2 = new System.Windows.Forms.TextBox();
			this.txt_LAN_Gateway_3 = new System.Windows.Forms.TextBox();
			this.btn_LAN_get_all_2 = new System.Windows.Forms.Button();
			this.txt_Info_Box = new System.Windows.Forms.TextBox();
			this.progressBar_InfoThread = new System.Windows.Forms.ProgressBar();
			this.groupBox_LAN_DHCP.SuspendLayout();
			this.groupBox_LAN_IpAddress.SuspendLayout();
			this.groupBox_LAN_NetMask.SuspendLayout();
			this.groupBox_LAN_Gateway.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_LAN_DHCP
			// 
			this.groupBox_LAN_DHCP.Controls.Add(this.radioButton_LAN_DHCP_Disable);
			this.groupBox_LAN_DHCP.Controls.Add(this.radioButton_LAN_DHCP_Enable);
			this.groupBox_LAN_DHCP.Controls.Add(this.btn_get_LAN_DHCP);
			this.groupBox_LAN_DHCP.Controls.Add(this.btn_set_LAN_DHCP);
			this.groupBox_LAN_DHCP.Location = new System.Drawing.Point(12, 12);
			this.groupBox_LAN_DHCP.Name = "groupBox_LAN_DHCP";
			this.groupBox_LAN_DHCP.Size = new System.Drawing.Size(259, 80);
			this.groupBox_LAN_DHCP.TabIndex = 22;
			this.groupBox_LAN_DHCP.TabStop = false;
			this.groupBox_LAN_DHCP.Text = "DHCP";
			// 
			// radioButton_LAN_DHCP_Disable
			// 
			this.radioButton_LAN_DHCP_Disable.AutoSize = true;
			this.radioButton_LAN_DHCP_Disable.Location = new System.Drawing.Point(6, 42);
			this.radioButton_LAN_DHCP_Disable.Name = "radioButton_LAN_DHCP_Disable";
			this.radioButton_LAN_DHCP_Disable.Size = new System.Drawing.Size(60, 17);
			this.radioButton_LAN_DHCP_Disable.TabIndex = 2;
			this.radioButton_LAN_DHCP_Disable.TabStop = true;
			this.radioButton_LAN_DHCP_Disable.Text = "Disable";
			this.radioButton_LAN_DHCP_Disable.UseVisualStyleBackColor = true;
			this.radioButton_LAN_DHCP_Disable.CheckedChanged += new System.EventHandler(this.radioButton_LAN_DHCP_Enable_CheckedChanged);
			// 
			// radioButton_LAN_DHCP_Enable
			// 
			this.radioButton_LAN_DHCP_Enable.AutoSize = true;
			this.radioButton_LAN_DHCP_Enable.Location = new System.Drawing.Point(6, 19);
			this.radioButton_LAN_DHCP_Enable.Name = "radioButton_LAN_DHCP_Enable";
			this.radioButton_LAN_DHCP_Enable.Size = new System.Drawing.Size(58, 17);
			this.radioButton_LAN_DHCP_Enable.TabIndex = 1;
			this.radioButton_LAN_DHCP_Enable.TabStop = true;
			this.radioButton_LAN_DHCP_Enable.Text = "Enable";
			this.radioButton_LAN_DHCP_Enable.UseVisualStyleBackColor = true;
			this.radioButton_LAN_DHCP_Enable.CheckedChanged += new System.EventHandler(this.radioButton_LAN_DHCP_Enable_CheckedChanged);
			// 
			// btn_get_LAN_DHCP
			// 
			this.btn_get_LAN_DHCP.Location = new System.Drawing.Point(157, 51);
			this.btn_get_LAN_DHCP.Name = "btn_get_LAN_DHCP";
			this.btn_get_LAN_DHCP.Size = new System.Drawing.Size(96, 23);
			this.btn_get_LAN_DHCP.TabIndex = 4;
			this.btn_get_LAN_DHCP.Text = "get";
			this.btn_get_LAN_DHCP.UseVisualStyleBackColor = true;
			this.btn_get_LAN_DHCP.Click += new System.EventHandler(this.btn_get_LAN_DHCP_Click);
			// 
			// btn_set_LAN_DHCP
			// 
			this.btn_set_LAN_DHCP.Location = new System.Drawing.Point(157, 22);
			this.btn_set_LAN_DHCP.Name = "btn_set_LAN_DHCP";
			this.btn_set_LAN_DHCP.Size = new System.Drawing.Size(96, 23);
			this.btn_set_LAN_DHCP.TabIndex = 3;
			this.btn_set_LAN_DHCP.Text = "set";
			this.btn_set_LAN_DHCP.UseVisualStyleBackColor = true;
			this.btn_set_LAN_DHCP.Click += new System.EventHandler(this.btn_set_LAN_DHCP_Click);
			// 
			// groupBox_LAN_IpAddress
			// 
			this.groupBox_LAN_IpAddress.Controls.Add(this.btn_get_LAN_IpAddress);
			this.groupBox_LAN_IpAddress.Controls.Add(this.btn_set_LAN_IpAddress);
			this.groupBox_LAN_IpAddress.Controls.Add(this.txt_LAN_IpAddress_0);
			this.groupBox_LAN_IpAddress.Controls.Add(this.txt_LAN_IpAddress_1);
			this.groupBox_LAN_IpAddress.Controls.Add(this.txt_LAN_IpAddress_2);
			this.groupBox_LAN_IpAddress.Controls.Add(this.txt_LAN_IpAddress_3);
			this.groupBox_LAN_IpAddress.Location = new System.Drawing.Point(12, 98);
			this.groupBox_LAN_IpAddress.Name = "groupBox_LAN_IpAddress";
			this.groupBox_LAN_IpAddress.Size = new System.Drawing.Size(259, 80);
			this.groupBox_LAN_IpAddress.TabIndex = 21;
			this.groupBox_LAN_IpAddress.TabStop = false;
			this.groupBox_LAN_IpAddress.Text = "IP Address";
			// 
			// btn_get_LAN_IpAddress
			// 
			this.btn_get_LAN_IpAddress.Location = new System.Drawing.Point(157, 51);
			this.btn_get_LAN_IpAddress.Name = "btn_get_LAN_IpAddress";
			this.btn_get_LAN_IpAddress.Size = new System.Drawing.Size(96, 23);
			this.btn_get_LAN_IpAddress.TabIndex = 6;
			this.btn_get_LAN_IpAddress.Text = "get";
			this.btn_get_LAN_IpAddress.UseVisualStyleBackColor = true;
			this.btn_get_LAN_IpAddress.Click += new System.EventHandler(this.btn_get_LAN_IpAddress_Click);
			// 
			// btn_set_LAN_IpAddress
			// 
			this.btn_set_LAN_IpAddress.Location = new System.Drawing.Point(157, 21);
			this.btn_set_LAN_IpAddress.Name = "btn_set_LAN_IpAddress";
			this.btn_set_LAN_IpAddress.Size = new System.Drawing.Size(96, 23);
			this.btn_set_LAN_IpAddress.TabIndex = 5;
			this.btn_set_LAN_IpAddress.Text = "set";
			this.btn_set_LAN_IpAddress.UseVisualStyleBackColor = true;
			this.btn_set_LAN_IpAddress.Click += new System.EventHandler(this.btn_set_LAN_IpAddress_Click);
			// 
			// txt_LAN_IpAddress_0
			// 
			this.txt_LAN_IpAddress_0.Location = new System.Drawing.Point(6, 23);
			this.txt_LAN_IpAddress_0.Name = "txt_LAN_IpAddress_0";
			this.txt_LAN_IpAddress_0.Size = new System.Drawing.Size(30, 20);
			this.txt_LAN_IpAddress_0.TabIndex = 1;
			// 
			// txt_LAN_IpAddress_1
			// 
			this.txt_LAN_IpAddress_1.Location = new System.Drawing.Point(42, 23);
			this.txt_LAN_IpAddress_1.Name = "txt_LAN_IpAddress_1";
			this.txt_LAN_IpAddress_1.Size = new System.Drawing.Size(30, 20);
			this.txt_LAN_IpAddress_1.TabIndex = 2;
			// 
			// txt_LAN_IpAddress_2
			// 
			this.txt_LAN_IpAddress_2.Location = new System.Drawing.Point(78, 23);
			this.txt_LAN_IpAddress_2.Name = "txt_LAN_IpAddress_2";
			this.txt_LAN_IpAddress_2.Size = new System.Drawing.Size(30, 20);
			this.txt_LAN_IpAddress_2.TabIndex = 3;
			// 
			// txt_LAN_IpAddress_3
			// 
			this.txt_LAN_IpAddress_3.Location = new System.Drawing.Point(114, 23);
			this.txt_LAN_IpAddress_3.Name = "txt_LAN_IpAddress_3";
			this.txt_LAN_IpAddress_3.Size = new System.Drawing.Size(30, 20);
			this.txt_LAN_IpAddress_3.TabIndex = 4;
			// 
			// groupBox_LAN_NetMask
			// 
			this.groupBox_LAN_NetMask.Controls.Add(this.btn_get_LAN_NetMask);
			this.groupBox_LAN_NetMask.Controls.Add(this.btn_set_LAN_NetMask);
			this.groupBox_LAN_NetMask.Controls.Add(this.txt_LAN_Netmask_0);
			this.groupBox_LAN_NetMask.Controls.Add(this.txt_LAN_Netmask_1);
			this.groupBox_LAN_NetMask.Controls.Add(this.txt_LAN_Netmask_2);
			this.groupBox_LAN_NetMask.Controls.Add(this.txt_LAN_Netmask_3);
			this.groupBox_LAN_NetMask.Location = new System.Drawing.Point(12, 184);
			this.groupBox_LAN_NetMask.Name = "groupBox_LAN_NetMask";
			this.groupBox_LAN_NetMask.Size = new System.Drawing.Size(259, 80);
			this.groupBox_LAN_NetMask.TabIndex = 20;
			this.groupBox_LAN_NetMask.TabStop = false;
			this.groupBox_LAN_NetMask.Text = "Netmask";
			// 
			// btn_get_LAN_NetMask
			// 
			this.btn_get_LAN_NetMask.Location = new System.Drawing.Point(157, 51);
			this.btn_get_LAN_NetMask.Name = "btn_get_LAN_NetMask";
			this.btn_get_LAN_NetMask.Size = new System.Drawing.Size(96, 23);
			this.btn_get_LAN_NetMask.TabIndex = 6;
			this.btn_get_LAN_NetMask.Text = "get";
			this.btn_get_LAN_NetMask.UseVisualStyleBackColor = true;
			this.btn_get_LAN_NetMask.Click += new System.EventHandler(this.btn_get_LAN_NetMask_Click);
			// 
			// btn_set_LAN_NetMask
			// 
			this.btn_set_LAN_NetMask.Location = new System.Drawing.Point(157, 21);
			this.btn_set_LAN_NetMask.Name = "btn_set_LAN_NetMask";
			this.btn_set_LAN_NetMask.Size = new System.Drawing.Size(96, 23);
			this.btn_set_LAN_NetMask.TabIndex = 5;
			this.btn_set_LAN_NetMask.Text = "set";
			this.btn_set_LAN_NetMask.UseVisualStyleBackColor = true;
			this.btn_set_LAN_NetMask.Click += new System.EventHandler(this.btn_set_LAN_NetMask_Click);
			// 
			// txt_LAN_Netmask_0
			// 
			this.txt_LAN_Netmask_0.Location = new System.Drawing.Point(6, 23);
			this.txt_LAN_Netmask_0.Name = "txt_LAN_Netmask_0";
			this.txt_LAN_Netmask_0.Size = new System.Drawing.Size(30, 20);
			this.txt_LAN_Netmask_0.TabIndex = 1;
			// 
			// txt_LAN_Netmask_1
			// 
			this.txt_LAN_Netmask_1.Location = new System.Drawing.Point(42, 23);
			this.txt_LAN_Netmask_1.Name = "txt_LAN_Netmask_1";
			this.txt_LAN_Netmask_1.Size = new System.Drawing.Size(30, 20);
			this.txt_LAN_Netmask_1.TabIndex = 2;
			// 
			// txt_LAN_Netmask_2
			// 
			this.txt_LAN_Netmask_2.Location = new System.Drawing.Point(78, 23);
			this.txt_LAN_Netmask_2.Name = "txt_LAN_Netmask_2";
			this.txt_LAN_Netmask_2.Size = new System.Drawing.Size(30, 20);
			this.txt_LAN_Netmask_2.TabIndex = 3;
			// 
			// txt_LAN_Netmask_3
			// 
			this.txt_LAN_Netmask_3.Location = new System.Drawing.Point(114, 23);
			this.txt_LAN_Netmask_3.Name = "txt_LAN_Netmask_3";
			this.txt_LAN_Netmask_3.Size = new System.Drawing.Size(30, 20);
			this.txt_LAN_Netmask_3.TabIndex = 4;
			// 
			// groupBox_LAN_Gateway
			// 
			this.groupBox_LAN_Gateway.Controls.Add(this.btn_get_LAN_GateWay);
			this.groupBox_LAN_Gateway.Controls.Add(this.btn_set_LAN_GateWay);
			this.groupBox_LAN_Gateway.Controls.Add(this.txt_LAN_Gateway_0);
			this.groupBox_LAN_Gateway.Controls.Add(this.txt_LAN_Gateway_1);
			this.groupBox_LAN_Gateway.Controls.Add(this.txt_LAN_Gateway_2);
			this.groupBox_LAN_Gateway.Controls.Add(this.txt_LAN_Gateway_3);
			this.groupBox_LAN_Gateway.Location = new System.Drawing.Point(12, 270);
			this.groupBox_LAN_Gateway.Name = "groupBox_LAN_Gateway";
			this.groupBox_LAN_Gateway.Size = new System.Drawing.Size(259, 80);
			this.groupBox_LAN_Gateway.TabIndex = 19;
			this.groupBox_LAN_Gateway.TabStop = false;
			this.groupBox_LAN_Gateway.Text = "Gateway";
			// 
			// btn_get_LAN_GateWay
			// 
			this.btn_get_LAN_GateWay.Location = new System.Drawing.Point(157, 51);
			this.btn_get_LAN_GateWay.Name = "btn_get_LAN_GateWay";
			this.btn_get_LAN_GateWay.Size = new System.Drawing.Size(96, 23);
			this.btn_get_LAN_GateWay.TabIndex = 6;
			this.btn_get_LAN_GateWay.Text = "get";
			this.btn_get_LAN_GateWay.UseVisualStyleBackColor = true;
			this.btn_get_LAN_GateWay.Click += new System.EventHandler(this.btn_get_LAN_GateWay_Click);
			// 
			// btn_set_LAN_GateWay
			// 
			this.btn_set_LAN_GateWay.Location = new System.Drawing.Point(157, 21);
			this.btn_set_LAN_GateWay.Name = "btn_set_LAN_GateWay";
			this.btn_set_LAN_GateWay.Size = new System.Drawing.Size(96, 23);
			this.btn_set_LAN_GateWay.TabIndex = 5;
			this.btn_set_LAN_GateWay.Text = "set";
			this.btn_set_LAN_GateWay.UseVisualStyleBackColor = true;
			this.btn_set_LAN_GateWay.Click += new System.EventHandler(this.btn_set_LAN_GateWay_Click);
			// 
			// txt_LAN_Gateway_0
			// 
			this.txt_LAN_Gateway_0.Location = new System.Drawing.Point(6, 23);
			this.txt_LAN_Gateway_0.Name = "txt_LAN_Gateway_0";
			this.txt_LAN_Gateway_0.Size = new System.Drawing.Size(30, 20);
			this.txt_LAN_Gateway_0.TabIndex = 1;
			// 
			// txt_LAN_Gateway_1
			// 
			this.txt_LAN_Gateway_1.Location = new System.Drawing.Point(42, 23);
			this.txt_LAN_Gateway_1.Name = "txt_LAN_Gateway_1";
			this.txt_LAN_Gateway_1.Size = new System.Drawing.Size(30, 20);
			this.txt_LAN_Gateway_1.TabIndex = 2;
			// 
			// txt_LAN_Gateway_2
			// 
			this.txt_LAN_Gateway_2.Location = new System.Drawing.Point(78, 23);
			this.txt_LAN_Gateway_2.Name = "txt_LAN_Gateway_2";
			this.txt_LAN_Gateway_2.Size = new System.Drawing.Size(30, 20);
			this.txt_LAN_Gateway_2.TabIndex = 3;
			// 
			// txt_LAN_Gateway_3
			// 
			this.txt_LAN_Gateway_3.Location = new System.Drawing.Point(114, 23);
			this.txt_LAN_Gateway_3.Name = "txt_LAN_Gateway_3";
			this.txt_LAN_Gateway_3.Size = new System.Drawing.Size(30, 20);
			this.txt_LAN_Gateway_3.TabIndex = 4;
			// 
			// btn_LAN_get_all_2
			// 
			this.btn_LAN_get_all_2.Location = new System.Drawing.Point(169, 371);
			this.btn_LAN_get_all_2.Name = "btn_LAN_get_all_2";
			this.btn_LAN_get_all_2.Size = new System.Drawing.Size(96, 23);
			this.btn_LAN_get_all_2.TabIndex = 23;
			this.btn_LAN_get_all_2.Text = "get all";
			this.btn_LAN_get_all_2.UseVisualStyleBackColor = true;
			this.btn_LAN_get_all_2.Click += new System.EventHandler(this.btn_LAN_get_all_Click);
			// 
			// txt_Info_Box
			// 
			this.txt_Info_Box.BackColor = System.Drawing.SystemColors.Menu;
			this.txt_Info_Box.Location = new System.Drawing.Point(12, 400);
			this.txt_Info_Box.Name = "txt_Info_Box";
			this.txt_Info_Box.ReadOnly = true;
			this.txt_Info_Box.Size = new System.Drawing.Size(253, 20);
			this.txt_Info_Box.TabIndex = 24;
			this.txt_Info_Box.TabStop = false;
			this.txt_Info_Box.Text = "Info:";
			// 
			// progressBar_InfoThread
			// 
			this.progressBar_InfoThread.Location = new System.Drawing.Point(12, 426);
			this.progressBar_InfoThread.MarqueeAnimationSpeed = 1;
			this.progressBar_InfoThread.Name = "progressBar_InfoThread";
			this.progressBar_InfoThread.Size = new System.Drawing.Size(253, 23);
			this.progressBar_InfoThread.Step = 1;
			this.progressBar_InfoThread.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.progressBar_InfoThread.TabIndex = 65;
			// 
			// LanDHCP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(279, 461);
			this.Controls.Add(this.progressBar_InfoThread);
			this.Controls.Add(this.txt_Info_Box);
			this.Controls.Add(this.btn_LAN_get_all_2);
			this.Controls.Add(this.groupBox_LAN_DHCP);
			this.Controls.Add(this.groupBox_LAN_IpAddress);
			this.Controls.Add(this.groupBox_LAN_NetMask);
			this.Controls.Add(this.groupBox_LAN_Gateway);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "LanDHCP";
			this.Text = "Lan DHCP settings";
			this.groupBox_LAN_DHCP.ResumeLayout(false);
			this.groupBox_LAN_DHCP.PerformLayout();
			this.groupBox_LAN_IpAddress.ResumeLayout(false);
			this.groupBox_LAN_IpAddress.PerformLayout();
			this.groupBox_LAN_NetMask.ResumeLayout(false);
			this.groupBox_LAN_NetMask.PerformLayout();
			this.groupBox_LAN_Gateway.ResumeLayout(false);
			this.groupBox_LAN_Gateway.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
