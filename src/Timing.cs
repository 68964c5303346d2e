/*
 * Reads and writes two device timing values, configuration entries 72 and 73, through a
 * DleProtocol instance and shows them on the FDX and HDX track bars. Each operation is one
 * background pass. The constructor or a button stores get_Timing or set_Timing in
 * MyInfoThreadDelegate, and StartDleHandleThread then runs DleHandleThread. That pass calls the
 * delegate, appends the translated result code to the info box and resets the progress bar.
 * Control access from that thread goes through the ThreadSafe helpers.
 */
namespace Priretra {
	using System;
	using System.Windows.Forms;

	public partial class Timing : Form {
		private Form1 m_form1;

		public delegate int InfoThreadDelegate();

		private InfoThreadDelegate MyInfoThreadDelegate;

		/// <summary>
		/// Static, so every Timing instance shares it: a pass running in one window also blocks the
		/// buttons of another.
		/// </summary>
		public static bool bool_MyInfoThreadIsRunning;

		private DleProtocol MyDleDevice;
		private Button btn_get_Timing;
		private Button btn_set_Timing;
		private TextBox txt_Info_Box;
		private ProgressBar progressBar_InfoThread;
		private TrackBar trackBar_FDX;
		private TrackBar trackBar_HDX;
		private Label lab_HDX_ms;
		private Label lab_FDX;

		public Timing(Form1 form1, DleProtocol DleDevice) {
			this.InitializeComponent();
			m_form1 = form1;
			this.MyDleDevice = DleDevice;

			this.MyInfoThreadDelegate = new InfoThreadDelegate(this.get_Timing);
			// Loads the device's current values as soon as the form is built, so the bars do not
			// stay at the designer defaults of 50 and 20.
			this.StartDleHandleThread("get Timing", 1000);
		}

		/// <summary>
		/// Starts one background pass that runs whatever MyInfoThreadDelegate holds; the caller
		/// must assign the delegate first. The running flag is set here, before the thread starts,
		/// so the buttons can refuse a second start while a pass is running.
		/// </summary>
		private void StartDleHandleThread(string Info_String, int int_Time_ms) {
			bool_MyInfoThreadIsRunning = true;
			this.txt_Info_Box.Text = m_form1.get_LNG_String(2, "Info") + ": " + Info_String;
			this.progressBar_InfoThread.MarqueeAnimationSpeed = int_Time_ms / 100;
			System.Threading.Thread Thread_DleHandle = new System.Threading.Thread(new System.Threading.ThreadStart(this.DleHandleThread));
			Thread_DleHandle.IsBackground = true;
			Thread_DleHandle.Start();
		}

		private void DleHandleThread() {
			bool_MyInfoThreadIsRunning = true;
			int int_Error = 10;

			ThreadSafe.Set_ProgressBar_Value(this.progressBar_InfoThread, 90);

			if (this.MyInfoThreadDelegate != null) {
				int_Error = this.MyInfoThreadDelegate();
			}
			else {
				// Code 7000 has no case in Error, so it shows only the generic "failed" text.
				int_Error = 7000;
			}
			// Cleared after use, so a later pass only runs a delegate that was assigned again
			// before it started.
			this.MyInfoThreadDelegate = null;
			// Appends to the text set at start, e.g. "Info: get Timing" plus ": success" for code
			// 0.
			ThreadSafe.Set_TextBox_Text(this.txt_Info_Box, this.txt_Info_Box.Text + this.Error(int_Error));

			ThreadSafe.Set_ProgressBar_Value(this.progressBar_InfoThread, 100);
			// Holds the full bar for 100 ms so the end of the pass is visible before the reset to
			// 0.
			System.Threading.Thread.Sleep(100);
			ThreadSafe.Set_ProgressBar_Value(this.progressBar_InfoThread, 0);
			bool_MyInfoThreadIsRunning = false;
		}

		/// <summary>
		/// Turns a device result code into a suffix that begins with ": ", using
		/// m_form1.get_LNG_String with a text id and an English default. Any code not listed falls
		/// to default and gives only "failed".
		/// </summary>
		public string Error(int int_Error) {
			string str_Error = "";
			switch (int_Error) {
				case (0):
					str_Error = ": " + m_form1.get_LNG_String(3, "success");
					break;
				case (1007):
					str_Error = ": " + m_form1.get_LNG_String(4, "failed") + ": " + m_form1.get_LNG_String(22, "Can't open connection");
					break;
				case (1008):
					str_Error = ": " + m_form1.get_LNG_String(4, "failed") + ": " + m_form1.get_LNG_String(23, "Connection not available");
					break;
				case (1010):
					str_Error = ": " + m_form1.get_LNG_String(4, "failed") + ": " + m_form1.get_LNG_String(24, "nak: Last command has not been executed");
					break;
				case (1011):
					str_Error = ": " + m_form1.get_LNG_String(4, "failed") + ": " + m_form1.get_LNG_String(2123, "Timeout");
					break;
				case (1012):
					str_Error = ": " + m_form1.get_LNG_String(4, "failed") + ": " + m_form1.get_LNG_String(2123, "CMD error");
					break;
				default:
					str_Error = ": " + m_form1.get_LNG_String(4, "failed");
					break;
			}
			return str_Error;
		}

		private void btn_set_Timing_Click(object sender, EventArgs e) {
			// Ignores the click while a pass is running, so a new pass does not replace the
			// delegate of the current one.
			if (bool_MyInfoThreadIsRunning) {
				return;
			}
			this.MyInfoThreadDelegate = new InfoThreadDelegate(this.set_Timing);
			this.StartDleHandleThread("set Timing", 1000);
		}

		/// <summary>
		/// Runs on the background thread. It reads both bars through ThreadSafe and sends FDX as
		/// entry 72 and HDX as entry 73 in one set_ConfigurationPlus call, returning that call's
		/// code.
		/// </summary>
		int set_Timing() {
			int int_Error = 0;
			DleProtocol.ConfigPlus[] ConfigPlusArr = new DleProtocol.ConfigPlus[2];
			ThreadSafe.Get_TrackBar_Value(this.trackBar_HDX);
			ConfigPlusArr[0] = new DleProtocol.ConfigPlus(72, ThreadSafe.Get_TrackBar_Value(this.trackBar_FDX));
			ConfigPlusArr[1] = new DleProtocol.ConfigPlus(73, ThreadSafe.Get_TrackBar_Value(this.trackBar_HDX));
			int_Error = this.MyDleDevice.set_ConfigurationPlus(ConfigPlusArr);
			return int_Error;
		}

		private void btn_get_Timing_Click(object sender, EventArgs e) {
			if (bool_MyInfoThreadIsRunning) {
				return;
			}
			this.MyInfoThreadDelegate = new InfoThreadDelegate(this.get_Timing);
			this.StartDleHandleThread("get Timing", 1000);
		}

		/// <summary>
		/// Asks the device for entries 72 and 73, then finds each one's array position with
		/// get_ConfigurationPlusIndex instead of relying on their order. Every later step runs only
		/// while the code is still 0, so the first failure skips the rest and is the value
		/// returned.
		/// </summary>
		int get_Timing() {
			int int_Error = 0;
			DleProtocol.ConfigPlus[] ConfigPlusArr = new DleProtocol.ConfigPlus[2];
			ConfigPlusArr[0] = new DleProtocol.ConfigPlus(72);
			ConfigPlusArr[1] = new DleProtocol.ConfigPlus(73);
			int_Error = this.MyDleDevice.get_ConfigurationPlus(ref ConfigPlusArr);
			if (int_Error == 0) {
				int i = 0;
				if (int_Error == 0) {
					int_Error = this.MyDleDevice.get_ConfigurationPlusIndex(ref ConfigPlusArr, 72, ref i);
				}
				if (int_Error == 0) {
					ThreadSafe.Set_TrackBar_Value(this.trackBar_FDX, ConfigPlusArr[i].int_Value);
				}
				if (int_Error == 0) {
					int_Error = this.MyDleDevice.get_ConfigurationPlusIndex(ref ConfigPlusArr, 73, ref i);
				}
				if (int_Error == 0) {
					ThreadSafe.Set_TrackBar_Value(this.trackBar_HDX, ConfigPlusArr[i].int_Value);
				}
			}
			return int_Error;
		}

		/// <summary>
		/// Keeps the label in step with the bar, also when get_Timing sets it: a value of 120 shows
		/// "ON / FDX: 120ms".
		/// </summary>
		private void trackBar_FDX_ValueChanged(object sender, EventArgs e) {
			this.lab_FDX.Text = "ON / FDX: " + this.trackBar_FDX.Value.ToString() + "ms";
		}

		/// <summary>
		/// Same for HDX, whose bar allows 4 to 1000.
		/// </summary>
		private void trackBar_HDX_ValueChanged(object sender, EventArgs e) {
			this.lab_HDX_ms.Text = "OFF / HDX: " + this.trackBar_HDX.Value.ToString() + "ms";
		}
	}
}
