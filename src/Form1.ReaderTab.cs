/*
 * Reads and writes reader configuration items through MyDleDevice and mirrors each one on the
 * form's controls. Each button handler stores a get_ or set_ method in MyInfoThreadDelegate and
 * then calls StartDleHandleThread with a label. A parameterless get_X reads one item and, only
 * when the call returns 0, passes the raw value to a get_X overload that updates the controls. A
 * set_X builds the value from the controls with get_X_from_Demo and writes it with
 * set_Configuration. 0 means success and any other value is returned unchanged, while
 * config.Device chooses the command and the display scaling for each reader type.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Priretra 
{
	/// <summary>
	///	Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form 
	{
		/// <summary>
		/// For the five listed reader types, mode, delay time and timeout are read as three
		/// separate items. Each step runs only while Error is still 0, so the first failing read
		/// decides the result. Every other type reads the whole configuration block in one call. It
		/// then takes the mode from byte 3, the timeout from byte 6 and the delay time from byte 7,
		/// and hands them to the same display overloads.
		/// </summary>
		private int get_Operating_Mode_all()
		{
			int			                   Error = 0;  
			// Starts empty only so it can be passed by ref; after a successful call it is indexed
			// up to 7, so it must then hold at least eight bytes.
			byte[]		                   Configuration = new byte[0];

			switch (config.Device)
			{
				case (int)DleProtocol.DEVICE.PLUSCONLITE:
				case (int)DleProtocol.DEVICE.XRW3C20:
				case (int)DleProtocol.DEVICE.XPR03xOEM:
				case (int)DleProtocol.DEVICE.PLUSCONTWIN:	
				case (int)DleProtocol.DEVICE.XRW3B:		
					if (Error == 0)
					{
						Error = get_Operating_Mode();
					}

					if (Error == 0)
					{
						Error = get_Operating_Mode_Delaytime();
					}

					if (Error == 0)
					{
						Error = get_Operating_Mode_Timeout();
					}
					break;
				default:
					Error = MyDleDevice.get_Configuration(ref Configuration);

					// Returns before any indexing, so a failed block read leaves the mode, timeout
					// and delay controls untouched.
					if (Error != 0)
					{
						return Error;
					}
					get_Operating_Mode(Configuration[03]);
					get_Operating_Mode_Timeout(Configuration[06]);
					get_Operating_Mode_Delaytime(Configuration[07]);
					break;
			}

			return Error;
		}

		/// <summary>
		/// Reads the OPERATING_MODE item and updates the radio buttons only when the read returned
		/// 0.
		/// </summary>
		private int get_Operating_Mode()
		{
			byte							Mode = 0;
			int								Error;

			Error = MyDleDevice.get_Configuration((byte)eConfigurationItems.OPERATING_MODE, ref Mode);
			if (Error == 0)
			{	
				get_Operating_Mode(Mode);
			}
			return Error;
		}

		/// <summary>
		/// 0x00 selects continuous output, 0x01 requested output and 0x02 trigger mode. Any other
		/// value leaves all three radio buttons as they were.
		/// </summary>
		private void get_Operating_Mode(byte byt_Mode)
		{
			if (byt_Mode == 0x00)
			{
				Set_RadioButton_Checked(radioButton_Mode_Continuous_ID_output, true);
			}
			if (byt_Mode == 0x01)
			{
				Set_RadioButton_Checked(radioButton_Mode_Requested_ID_output, true);
			}
			if (byt_Mode == 0x02)
			{
				Set_RadioButton_Checked(radioButton_Mode_Trigger_Mode, true);
			}
		}

		private int get_Operating_Mode_Delaytime()
		{
			byte						      Delaytime = 0;
			int							      Error;

			// Reads the DELAYTIME item and updates the text box only when the read returned 0.
			Error = MyDleDevice.get_Configuration((byte)eConfigurationItems.DELAYTIME, ref Delaytime);
			if (Error == 0)
			{
				get_Operating_Mode_Delaytime(Delaytime);
			}
			return Error;
		}
	
		/// <summary>
		/// Shows the raw byte multiplied by int_DELAYTIME_FAKTOR, so the text box holds the scaled
		/// value rather than the byte the reader stores.
		/// </summary>
		private void get_Operating_Mode_Delaytime(byte Delaytime)
		{
			ThreadSafe.Set_TextBox_Text(txt_Operation_Mode_Delaytime, Convert.ToString(Delaytime * int_DELAYTIME_FAKTOR));
		}

		private int get_Operating_Mode_Timeout()
		{
			byte						      Timeout = 0;
			int							      Error;

			// Reads the TIMEOUT item and updates the text box only when the read returned 0.
			Error = MyDleDevice.get_Configuration((byte)eConfigurationItems.TIMEOUT, ref Timeout);
			
			if (Error == 0)
			{
				get_Operating_Mode_Timeout(Timeout);
			}
			return Error;
		}
		private void get_Operating_Mode_Timeout(byte Timeout)
		{
			// Shows the raw byte multiplied by int_TIMEOUT_FAKTOR, in the same way the delay time
			// is scaled.
			ThreadSafe.Set_TextBox_Text(txt_Operation_Mode_Timeout, Convert.ToString(Timeout * int_TIMEOUT_FAKTOR));
		}

		/// <summary>
		/// CheckedChanged fires both for the button being checked and for the one being unchecked.
		/// The body therefore acts only when continuous output is the checked button, while
		/// refresh_comboBox_get_last_ID_Visible runs in both cases.
		/// </summary>
		private void radioButton_Master_CheckedChanged(object sender, System.EventArgs e)
		{
			// DELAYTIME im Continous-Mode -> im Trigger-Mode ist die DELAYTIME fuer die GUI und die Paramter nicht relevant
			if (radioButton_Mode_Continuous_ID_output.Checked)
			{
				// Continuous output needs no request button, so it is hidden and disabled and its
				// text is cleared.
				btn_get_ID.Visible = false;
				btn_get_ID.Enabled = false;
				btn_get_ID.Text = "-";
				
				txt_Operation_Mode_Timeout.Enabled = false;
				txt_Operation_Mode_Delaytime.Enabled = true;

				checkBox_ZeroTagOutput_On.Enabled = true;
			}
			refresh_comboBox_get_last_ID_Visible();
		}
		
		/// <summary>
		/// Acts only when requested output is the checked button. The request button becomes "get
		/// Last ID", delay time and timeout are both locked, and zero-tag output cannot be changed.
		/// </summary>
		private void radioButton_Slave_Continuous_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton_Mode_Requested_ID_output.Checked)
			{
				btn_get_ID.Text = "get Last ID";

				btn_get_ID.Visible = true;
				btn_get_ID.Enabled = true;

				txt_Operation_Mode_Delaytime.Enabled = false;

				txt_Operation_Mode_Timeout.Enabled = false;

				checkBox_ZeroTagOutput_On.Enabled = false;
			}
			refresh_comboBox_get_last_ID_Visible();
		}
		/// <summary>
		/// Acts only when trigger mode is the checked button. The request button becomes "get
		/// Single ID" and only the timeout stays editable.
		/// </summary>
		private void radioButton_Slave_Request_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton_Mode_Trigger_Mode.Checked)
			{
				btn_get_ID.Text = "get Single ID";

				btn_get_ID.Visible = true;
				btn_get_ID.Enabled = true;

				txt_Operation_Mode_Delaytime.Enabled = false;

				txt_Operation_Mode_Timeout.Enabled = true;

				checkBox_ZeroTagOutput_On.Enabled = false;
			}
			refresh_comboBox_get_last_ID_Visible();
		}

		private void btn_Operation_Mode_set_Mode_Click(object sender, System.EventArgs e)
		{
			// The work is stored in MyInfoThreadDelegate before StartDleHandleThread is called,
			// because that call receives only a label and a number and no delegate. Every button
			// handler in this class follows the same two steps in this order.
			MyInfoThreadDelegate = new InfoThreadDelegate(set_Operating_Mode);
			StartDleHandleThread("Info: set Operation Mode:", 1000);
		}

		private void btn_Operation_Mode_set_Delay_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(set_Operating_Mode_Delaytime);
			StartDleHandleThread("Info: set Delaytime:", 1000);
		}
		
		private void btn_Operation_Mode_set_Timeout_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(set_Operating_Mode_Timeout);
			StartDleHandleThread("Info: set Timeout:", 1000);
		}

		private void btn_set_Device_Address_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(set_Device_Address);
			StartDleHandleThread("Info: set Device Add.:", 1000);
		}

		/// <summary>
		/// Takes the selected item's text up to its first space and parses that part as a byte, so
		/// "12 ..." gives 12. The text needs a space after the number: with none, IndexOf returns
		/// -1 and Remove throws. A number above 255 makes Convert.ToByte throw.
		/// </summary>
		private byte get_Device_Address_from_Demo()
		{
			string	      Tmp = Get_ComboBox_SelectedItem(comboBox_Device_Address);
	
			Tmp = Tmp.Remove(Tmp.IndexOf(" "));

			return Convert.ToByte(Tmp);
		}

		private int set_Device_Address()
		{
			int							      Error;
			
			// The address is read from the combo box at the moment of the call and written as the
			// ADDRESS item.
			Error = MyDleDevice.set_Configuration((byte)eConfigurationItems.ADDRESS, get_Device_Address_from_Demo());		
			return Error;
		}

		private void btn_get_Device_Address_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_Device_Address);
			// This handler passes 3000 as the second argument, where the other handlers pass 1000.
			StartDleHandleThread("Info: get Device Add:", 3000);
		}

		private int get_Device_Address()
		{
			byte						      Device_Address = 0;

			int							      Error;
			
			// Returns at once on a failed read so the combo box selection is left unchanged.
			Error = MyDleDevice.get_Configuration((byte)eConfigurationItems.ADDRESS, ref Device_Address);

			if (Error != 0)
				return Error;

			get_Device_Address(Device_Address);

			return Error;
		}

		/// <summary>
		/// Selects each item in turn and stops at the first whose text contains the address digits.
		/// Contains matches substrings, so address 1 stops at an earlier "10 ..." item if one comes
		/// first. If nothing matches, the loop leaves the last item selected.
		/// </summary>
		private void get_Device_Address(byte byt_Address)
		{
			Int32	           Count;
			string             ComboBox_Value;

			for (Count = 00; Count < comboBox_Device_Address.Items.Count; Count++)
			{
				Set_ComboBox_SelectedIndex(comboBox_Device_Address, Count);
				ComboBox_Value = Get_ComboBox_SelectedItem(comboBox_Device_Address);

				if (ComboBox_Value.Contains(byt_Address.ToString()))
				{
					break;
				}
			}
		}

		private void btn_set_Timing_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(set_Timing);
			StartDleHandleThread("Info: set Timing:", 1000);
		}

		private byte get_Timing_from_Demo()
		{
			// Starts at TIMING_VARIABLE for the case where no button is checked. The checks below
			// have no else, so if several buttons were checked the later one would win.
			byte						      RetValue = (byte) DleProtocol.STRUCT_TIMING.TIMING_VARIABLE;

			
			if (radioButton_Timing_100ms_20ms.Checked)					
			{
				RetValue = (byte) DleProtocol.STRUCT_TIMING.TIMING_100ms_20ms;
			}
			if (radioButton_Timing_50ms_20ms.Checked)					
			{
				RetValue = (byte) DleProtocol.STRUCT_TIMING.TIMING_50ms_20ms;
			}
			if (radioButton_Timing_70ms_20ms.Checked)					
			{
				RetValue = (byte) DleProtocol.STRUCT_TIMING.TIMING_70ms_20ms;
			}
			if (radioButton_Timing_Variable.Checked)
			{
				RetValue = (byte) DleProtocol.STRUCT_TIMING.TIMING_VARIABLE;
			}
			if (radioButton_Timing_configurable.Checked)
			{
				RetValue = (byte) DleProtocol.STRUCT_TIMING.TIMING_CONFIGURABLE;
			}
			return RetValue;
		}

		private int set_Timing()
		{
			int     Error = 00;
			byte    Tmp;
			byte    timing_id;
			
			timing_id = (byte)eConfigurationItems.TIMING;
			// PLUSCONTWIN keeps timing under its own configuration item. get_Timing makes the same
			// choice, so reading and writing always address the same item for a given reader.
			if ((DleProtocol.DEVICE)config.Device == DleProtocol.DEVICE.PLUSCONTWIN)
			{
				timing_id = (byte)eConfigurationItems.TIMING_PLUSCONTWIN;
			}

			Tmp = get_Timing_from_Demo();
			// A value above TIMING_CONFIGURABLE returns 1 without contacting the device.
			if (Tmp < (byte) DleProtocol.STRUCT_TIMING.TIMING_CONFIGURABLE + 1)
			{
				Error = MyDleDevice.set_Configuration(timing_id, Tmp);
			}
			else
			{
				Error = 1;
			}
		
			return Error;
		}

		private void btn_get_Timing_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_Timing);
			StartDleHandleThread("Info: get Timing:", 1000);
		}

		private void get_Timing(byte Value)
		{
			// Clears all five buttons first. A value outside the five known cases then leaves none
			// checked instead of showing the previous selection.
			Set_RadioButton_Checked(radioButton_Timing_100ms_20ms, false);
			Set_RadioButton_Checked(radioButton_Timing_50ms_20ms, false);
			Set_RadioButton_Checked(radioButton_Timing_70ms_20ms, false);
			Set_RadioButton_Checked(radioButton_Timing_Variable, false);
	        Set_RadioButton_Checked(radioButton_Timing_configurable, false);

			switch (Value)
			{
                case (byte) DleProtocol.STRUCT_TIMING.TIMING_100ms_20ms:
					Set_RadioButton_Checked(radioButton_Timing_100ms_20ms, true);
					break;

				case (byte) DleProtocol.STRUCT_TIMING.TIMING_50ms_20ms:
					Set_RadioButton_Checked(radioButton_Timing_50ms_20ms, true);
					break;

				case (byte) DleProtocol.STRUCT_TIMING.TIMING_70ms_20ms:
					Set_RadioButton_Checked(radioButton_Timing_70ms_20ms, true);
					break;

				case (byte) DleProtocol.STRUCT_TIMING.TIMING_VARIABLE:
					Set_RadioButton_Checked(radioButton_Timing_Variable, true);
					break;

				case (byte) DleProtocol.STRUCT_TIMING.TIMING_CONFIGURABLE:
					Set_RadioButton_Checked(radioButton_Timing_configurable, true);
					break;
            }
		}

		private int get_Timing()
		{
			byte   Timing = 0;
			int    Error;
            byte   timing_id;

			timing_id = (byte)eConfigurationItems.TIMING;
			// The same item choice as in set_Timing, so a value written there is read back from
			// the same place.
			if ((DleProtocol.DEVICE)config.Device == DleProtocol.DEVICE.PLUSCONTWIN)
			{
				timing_id = (byte)eConfigurationItems.TIMING_PLUSCONTWIN;
			}

			Error = MyDleDevice.get_Configuration(timing_id, ref Timing);
			if (Error == 0)
			{
                get_Timing(Timing);
			}
			return Error;
		}

		private void btn_Timing_open_settings_Click(object sender, System.EventArgs e)
		{
			// Reuses an open Timing window by showing, restoring and focusing MyTiming. Otherwise
			// it builds a new window bound to this form and MyDleDevice.
			if (MyTools.IsFormAlreadyOpen(typeof(Timing)) != null)
			{
				MyTiming.Show();
				MyTiming.WindowState = FormWindowState.Normal;
				MyTiming.Focus();
			}
			else
			{
				try
				{
					MyTiming = new Timing(this, MyDleDevice);
					MyTiming.Show();
				}
				catch (Exception Ex)
				{
					// A failure in the constructor or in Show is only reported in a message box
					// with the full exception text.
					MessageBox.Show(Ex.ToString());
				}
			}
		}

		private void btn_set_Baudrate_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(set_Baudrate);
			StartDleHandleThread("Info: set Baudrate:", 1000);
		}


		/// <summary>
		/// Combo index 0 maps to code 0xFF and indexes 1 to 5 map to codes 0x00 to 0x04. No
		/// selection (-1) or any other index falls back to 0x00, the same code as index 1.
		/// get_Baudrate(byte) applies the reverse mapping.
		/// </summary>
		private byte get_Baudrate_from_Demo()
		{
			Int32	     Baudrate_index;

			Baudrate_index = ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_Baud_Rate);

			switch (ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_Baud_Rate))
			{
				case 00:
					return 0xFF;
					
				case 01:
					return  0x00;

				case 02:
					return  0x01;

				case 03:
					return 0x02;

				case 04:
					return  0x03;

				case 05:
					return  0x04;

				default:
					return 0x00;
			}
		}

		private int set_Baudrate()
		{
			byte    Baudrate;
			int     Error;

			Baudrate = get_Baudrate_from_Demo();
            // Starts at 1 so that a code outside 0xFF and 0x00–0x04 is reported as a failure
            // without any device call.
            Error = 1;
			if ((Baudrate == 0xFF) || (Baudrate <= 0x04))
			{
				// On this reader with bol_Pelvabex set, the baud rate goes through a separate
				// command and not the generic configuration item.
				if ((bol_Pelvabex) && ((DleProtocol.DEVICE)config.Device == DleProtocol.DEVICE.XRW3B8LA0))
				{
					Error = MyDleDevice.set_Baudrate(Baudrate);
				}
				else
				{
					Error = MyDleDevice.set_Configuration((byte)eConfigurationItems.BAUDRATE, Baudrate);
				}
			}	

			// wird der Baudrate gesetzt, aber sie geht nicht...
			if (Error == 0)
			{
				// Only a serial connection has a PC-side baud rate that can follow the reader's.
				// The code is turned back into bits per second and compared with config.BaudRate;
				// for example, 0x03 gives 57600.
				if (config.Connection == str_ConnectionSerial)
				{
					int     Baud = 9600;

					switch (Baudrate)
					{
						case 0xFF: 
							Baud = 4800;
							break;

						case 0x00: 
							Baud = 9600;
							break;

						case 0x01: 
							Baud = 19200;
							break;

						case 0x02: 
							Baud = 38400;
							break;

						case 0x03: 
							Baud = 57600;
							break;

						case 0x04: 
							Baud = 115200;
							break;

						default: 
							Baud = 9600;
							break;
					}

					if (Baud != config.BaudRate)
					{	
						// Only if the user agrees is config.BaudRate changed and the link reopened
						// at the new rate through Disconnect followed by Connect. Declining leaves
						// the PC side at its old rate.
						if (DialogResult.Yes == MessageBox.Show("Change baudrate from DemoSoftware too?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
						{
							config.BaudRate = Baud;
	
							Disconnect();
							Connect();
						}	
					}
				}
			}

			return Error;
		}

		private void btn_get_Baudrate_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_Baudrate);
			StartDleHandleThread("Info: get Baudrate:", 1000);
		}

		/// <summary>
		/// Reverses get_Baudrate_from_Demo, so code 0x02 selects index 3, the entry matching 38400
		/// in set_Baudrate's table. An unknown code keeps Result at 0 and selects the first entry.
		/// </summary>
		private void get_Baudrate(byte byt_Value)
		{
			int		          Result = 0;

			switch (byt_Value)
			{
				case 0xFF:
					Result = 0;
					break;
				
				case 0x00:
					Result = 1;
					break;

				case 0x01:
					Result = 2;
					break;

				case 0x02:
					Result = 3;
					break;

				case 0x03:
					Result = 4;
					break;

				case 0x04:
					Result = 5;
					break;
			}		

			// Goes through ThreadSafe like the text box updates, since these get_ methods run as
			// the delegate passed to StartDleHandleThread.
			ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_Baud_Rate, Result);
		}
		private int get_Baudrate()
		{
			byte            Baudrate = 0;
			int             Error;

			Error = MyDleDevice.get_Configuration((byte)eConfigurationItems.BAUDRATE, ref Baudrate);

			if (Error == 0)
			{
				get_Baudrate(Baudrate);
			}
			return Error;
		}

		private void btn_set_ProcessingPriority_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(set_ProcessingPriority);
			StartDleHandleThread("Info: set Processing Priority:", 1000);
		}

		private byte get_ProcessingPriority_from_Demo()
		{
			// If neither button is checked the value is 0x00, the same as Reading.
			byte					      Processing_Priority_Setting = 0;

			if (radioButton_ProcessingPriority_Reading.Checked)
			{
				Processing_Priority_Setting = 0x00;
			}
			if (radioButton_ProcessingPriority_Communication.Checked)
			{
				Processing_Priority_Setting = 0x01;
			}

			return Processing_Priority_Setting;
		}
	
		private int set_ProcessingPriority()
		{
			int							Error;

			Error = MyDleDevice.set_Configuration((byte)eConfigurationItems.PROCCESSING_PRIORITY, get_ProcessingPriority_from_Demo());
		
			return Error;
		}

		private void btn_get_ProcessingPriority_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_ProcessingPriority);
			StartDleHandleThread("Info: get Processing Priority:", 1000);
		}

		private void get_ProcessingPriority(byte byt_Value)
		{
			// Both buttons are set explicitly. A value other than 0x00 or 0x01 therefore leaves
			// both unchecked.
			Set_RadioButton_Checked(radioButton_ProcessingPriority_Reading, (byt_Value == 0x00));
			Set_RadioButton_Checked(radioButton_ProcessingPriority_Communication, (byt_Value == 0x01));
		}

		private int get_ProcessingPriority()
		{
			byte				Processing_Priority_Setting = 0;
			int					Error;

			Error = MyDleDevice.get_Configuration((byte)eConfigurationItems.PROCCESSING_PRIORITY, ref Processing_Priority_Setting);
			if (Error == 0)
			{
				get_ProcessingPriority(Processing_Priority_Setting);
			}
			return Error;
		}

		private void btn_Operation_Mode_set_ZeroTagOutput_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(set_Zero_Tag_Output);
			StartDleHandleThread("Info: set Zerotag output:", 1000);
		}

		/// <summary>
		/// Builds a bit mask: 0x01 for output on, 0x02 for FDX-B and 0x04 for HDX. For example, On
		/// together with HDX gives 0x05. get_Zero_Tag_Output(byte) decodes the same bits.
		/// </summary>
		private byte get_Zero_Tag_Output_from_Demo()
		{
			byte				              Zero_Tag_Output = 0;

			if (checkBox_ZeroTagOutput_On.Checked)
			{
				Zero_Tag_Output |= 0x01;
			}
			
			if (checkBox_ZeroTagOutput_FDX_B.Checked)
			{
				Zero_Tag_Output |= 0x02;
			}

			if (checkBox_ZeroTagOutput_HDX.Checked)
			{
				Zero_Tag_Output |= 0x04;
			}
			return Zero_Tag_Output;		
		}

		private int set_Zero_Tag_Output()
		{
			int							      Error;

			// Written as the ZERO_AS_NONE item, which get_Zero_Tag_Output reads back.
			Error = MyDleDevice.set_Configuration((byte)eConfigurationItems.ZERO_AS_NONE, get_Zero_Tag_Output_from_Demo());
			return Error;
		}

		private void btn_get_ZeroTagOutput_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_Zero_Tag_Output);
			StartDleHandleThread("Info: get Zerotag output:", 1000);
		}

		private int get_Zero_Tag_Output()
		{
			byte				              Zero_Tag_Output = 0;
			int					              Error;
			
			Error = MyDleDevice.get_Configuration((byte)eConfigurationItems.ZERO_AS_NONE, ref Zero_Tag_Output);

			if (Error == 0)
			{
				get_Zero_Tag_Output(Zero_Tag_Output);
			}
			return Error;
		}

		private void get_Zero_Tag_Output(byte byt_Zero_Tag_Output)
		{
			// Each bit is tested on its own and the other bits of the byte are ignored. So 0x05
			// checks On and HDX and unchecks FDX-B.
			Set_CheckBox_Checked(checkBox_ZeroTagOutput_On,		((byt_Zero_Tag_Output & 0x01) == 0x01));
			Set_CheckBox_Checked(checkBox_ZeroTagOutput_FDX_B,	((byt_Zero_Tag_Output & 0x02) == 0x02));
			Set_CheckBox_Checked(checkBox_ZeroTagOutput_HDX,	((byt_Zero_Tag_Output & 0x04) == 0x04));
		}

		private void btn_set_USB_DTR_Enable_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(set_USB_DTR_Enable);
			StartDleHandleThread("Info: set USB DTR Enable:", 1000);
		}

		private int set_USB_DTR_Enable()
		{
			// Stays 0 unless the True button is checked.
			byte				              USB_DTR_Enable = 0;

			if (radioButton_USB_DTR_Enable_False.Checked)
			{
				USB_DTR_Enable = 0;
			}
			if (radioButton_USB_DTR_Enable_True.Checked)
			{
				USB_DTR_Enable = 1;
			}

			return MyDleDevice.set_Configuration((byte)eConfigurationItems.USB_DTR_ENABLE, USB_DTR_Enable);	
		}

		private void btn_get_USB_DTR_Enable_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_USB_DTR_Enable);
			StartDleHandleThread("Info: get USB DTR Enable:", 1000);
		}

		private int get_USB_DTR_Enable()
		{
			byte				              USB_DTR_Enable = 0;
			int					              Error;

			Error = MyDleDevice.get_Configuration((byte)eConfigurationItems.USB_DTR_ENABLE, ref USB_DTR_Enable);

			if (Error == 0)
			{
				get_USB_DTR_Enable(USB_DTR_Enable);
			}
			return Error;
		}

		private void get_USB_DTR_Enable(byte byt_Value)
		{
			// Any nonzero value shows True, not only 1.
			if (byt_Value == 0)
			{
				Set_RadioButton_Checked(radioButton_USB_DTR_Enable_False, true);
			}
			else
			{
				Set_RadioButton_Checked(radioButton_USB_DTR_Enable_True, true);
			}
		}

		private void btn_Device_Check_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_Device_Check);
			StartDleHandleThread("Info: start Device Check:", 1000);
		}

		/// <summary>
		/// Asks the reader for its self-check values and shows input voltage, RF voltage, antenna
		/// voltage and phase. Input voltage and phase are coloured green or orange by fixed limits.
		/// </summary>
		private int get_Device_Check()
		{
			DleProtocol.STRUCT_DEVICE_CHECK					Struct_Device_Check;
		
			int									              Error;
			
			Struct_Device_Check = new DleProtocol.STRUCT_DEVICE_CHECK();

			Error = MyDleDevice.get_Device_Check(ref Struct_Device_Check);

			// The four boxes are blanked before the error check, so a failed check leaves them
			// empty instead of showing the previous result.
			ThreadSafe.Set_TextBox_Text(txt_Device_Check_Uin, " ");
			ThreadSafe.Set_TextBox_Text(txt_Device_Check_Urf, " ");
			ThreadSafe.Set_TextBox_Text(txt_Device_Check_Uantenne, " ");
			ThreadSafe.Set_TextBox_Text(txt_Device_Check_Phase, " ");

			if (Error != 0)
			{
				return Error;
			}
  
			ThreadSafe.Set_TextBox_Text(txt_Device_Check_Uin, Struct_Device_Check.U_in.ToString() + " mV");
      
			// Input voltage above 10800 mV is shown on green and anything up to and including
			// 10800 on orange.
			if (Struct_Device_Check.U_in > 10800)
			{
				ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Uin, Color.GreenYellow);
			}
			else
			{
				ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Uin, Color.Orange);
			}

			ThreadSafe.Set_TextBox_Text(txt_Device_Check_Urf, Struct_Device_Check.U_rf.ToString() + " mV");
   
			ThreadSafe.Set_TextBox_Text(txt_Device_Check_Uantenne, Struct_Device_Check.U_Ant.ToString() + " V");
    
			ThreadSafe.Set_TextBox_Text(txt_Device_Check_Phase, Struct_Device_Check.Phase.ToString() + "°");
     
			// Phase strictly between -20 and 20 is green, so exactly 20 or -20 shows orange. The
			// RF and antenna boxes keep their background colours.
			if ((Struct_Device_Check.Phase < 20) && (Struct_Device_Check.Phase > -20))
			{
				ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Phase, Color.GreenYellow);
			}
			else
			{
				ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Phase, Color.Orange);
			}

			return 0;
		}
		
		private void btn_get_SerialNumber_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_SerialNumber);
			StartDleHandleThread("Info: get serial number:", 1000);
		}

		private int get_SerialNumber()
		{
			long     Tmplong = 0;
			int      Error;

			Error = MyDleDevice.get_SerialNr(ref Tmplong);

			if(Error == 0)
			{
				// Pads to ten digits, so 12345 becomes "0000012345". The result also goes to
				// g_str_DeviceSerialNumber, and the window title is rebuilt from the version
				// strings and the serial number.
				string sz = Tmplong.ToString().PadLeft(10, '0');
				 
				ThreadSafe.Set_TextBox_Text(txt_SerialNumber, sz);
				g_str_DeviceSerialNumber = sz;
				Set_Form1Text(g_str_Version, g_str_DeviceVersion,g_str_DeviceSerialNumber );
			}
			return Error;
		}

		private void btn_set_Power_on_Tuning_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(set_Power_on_Tuning);
			StartDleHandleThread("Info: set Power on Tuning:", 1000);
		}

		private byte get_Power_on_Tuning_from_Demo()
		{
			// Encodes 0 for none, 1 for amplitude and 2 for phase. If both buttons were checked,
			// phase would win because its test comes last.
			byte					          Power_On_Tuning = 0;

			if (radioButton_Power_on_Tuning_Amplitude.Checked)
			{
				Power_On_Tuning = 1;
			}
			if (radioButton_Power_on_Tuning_Phase.Checked)
			{
				Power_On_Tuning = 2;
			}
			return Power_On_Tuning;
		}

		private int set_Power_on_Tuning()
		{
			// The configuration item number is the value of TAG_READ_MASK_HDX_DATA_2 cast to byte.
			// get_Power_on_Tuning uses the same number, so both directions address the same item.
			return MyDleDevice.set_Configuration((byte)TAG_READ_MASK_HDX_DATA_2, get_Power_on_Tuning_from_Demo());
		}

		private void btn_get_Power_on_Tuning_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_Power_on_Tuning);
			StartDleHandleThread("Info: get Power on Tuning:", 1000);
		}

		private void get_Power_on_Tuning(byte Value)
		{
			// Any value other than 1 or 2, including 0, selects None.
			switch (Value)
			{
				case 1:
					Set_RadioButton_Checked(radioButton_Power_on_Tuning_Amplitude, true);
					break;

				case 2:
					Set_RadioButton_Checked(radioButton_Power_on_Tuning_Phase, true);
					break;

				case 0:
				default:
					Set_RadioButton_Checked(radioButton_Power_on_Tuning_None, true);
					break;
			}
		}

		private int get_Power_on_Tuning()
		{
			byte							Power_On_Tuning = 0;
			int								Error;
			
			Error = MyDleDevice.get_Configuration((byte)TAG_READ_MASK_HDX_DATA_2, ref Power_On_Tuning);
			if (Error == 0)
			{
				get_Power_on_Tuning(Power_On_Tuning);
			}
			return Error;
		}

		private void btn_set_Backround_Tuning_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(set_Backround_Tuning);
			StartDleHandleThread("Info: set Background Tuning:", 1000);
		}

		private byte get_Backround_Tuning_from_Demo()
		{
			// Uses the same 0/1/2 encoding as power-on tuning, but stored in the DYNAMIC_TUNING
			// item.
			byte							Background_Tuning = 0;

			if (radioButton_Background_Tuning_Amplitude.Checked)
			{
				Background_Tuning = 1;
			}
			if (radioButton_Background_Tuning_Phase.Checked)
			{
				Background_Tuning = 2;
			}
			return Background_Tuning;
		}

		private int set_Backround_Tuning()
		{
			return MyDleDevice.set_Configuration((byte)eConfigurationItems.DYNAMIC_TUNING, get_Backround_Tuning_from_Demo());
		}

		private void btn_get_Backround_Tuning_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_Backround_Tuning);
			StartDleHandleThread("Info: get Background Tuning:", 1000);
		}

		private void get_Backround_Tuning(byte Value)
		{
			// Any value other than 1 or 2 selects None, so an unexpected reply still leaves one
			// button checked.
			switch (Value)
			{
				case 1:
					Set_RadioButton_Checked(radioButton_Background_Tuning_Amplitude, true);
					break;

				case 2:
					Set_RadioButton_Checked(radioButton_Background_Tuning_Phase, true);
					break;

				case 0:
				default:
					Set_RadioButton_Checked(radioButton_Background_Tuning_None, true);
					break;
			}
		}

		private int get_Backround_Tuning()
		{
			byte						Background_Tuning = 0;
			int							Error;

			Error = MyDleDevice.get_Configuration((byte)eConfigurationItems.DYNAMIC_TUNING, ref Background_Tuning);
			if (Error == 0)
			{
				get_Backround_Tuning(Background_Tuning);
			}
			return Error;
		}
		private void btn_Start_Tuning_Click(object sender, System.EventArgs e)
		{
			// The device method is passed directly as the work, and int_TIMEOUT_FAKTOR is passed
			// in place of 1000. The antenna voltage request below does the same.
			MyInfoThreadDelegate = new InfoThreadDelegate(MyDleDevice.start_Autotuning);
			StartDleHandleThread("Info: start auto tuning:", int_TIMEOUT_FAKTOR);		
		}

		private void btn_Start_Tuning_and_Show_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(MyDleDevice.start_Autotunning_and_show);
			StartDleHandleThread("Info: start auto tuning and show LEDs:", int_TIMEOUT_FAKTOR);		
		}

		private void btn_Tuning_get_Uant_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_Tuning_Uant);
			StartDleHandleThread("Info: get U Antenna:", int_TIMEOUT_FAKTOR);			
		}

		/// <summary>
		/// Scales the raw amplitude according to the reader type and rounds with Convert.ToInt32,
		/// which rounds halves to even. On both PLUSCON types 100 becomes 115 V, on the XRW3/XPR03
		/// group 100 becomes 240 V, and other types show the raw number.
		/// </summary>
		private void get_Tuning_Uant(int Amplitude)
		{
			switch ((DleProtocol.DEVICE)config.Device) 
			{
				case DleProtocol.DEVICE.PLUSCONTWIN :
                    // Umwandlung von LF_PULL auf LF_FULL-Feldstärke
                    ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Uant, Convert.ToString(Convert.ToInt32(Amplitude * 1.15)) + " V");
					break;

				case DleProtocol.DEVICE.PLUSCONLITE :
					// Umwandlung von LF_PULL auf LF_FULL-Feldstärke
					ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Uant, Convert.ToString(Convert.ToInt32(Amplitude * 1.15)) + " V");
					break;

				case DleProtocol.DEVICE.XRW3C20:
				case DleProtocol.DEVICE.XPR03xOEM:
				case DleProtocol.DEVICE.XRW3B:		
					ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Uant, Convert.ToString(Convert.ToInt32(Amplitude * 2.4)) + " V");
					break;

            default :
	            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Uant, Amplitude.ToString() + " V");
                break;
			}
		}

		private int get_Tuning_Uant()
		{
			int	Amplitude = 0;
			int	Error;

			Error = MyDleDevice.get_Amplitude(ref Amplitude);
			if (Error == 0)
			{
				get_Tuning_Uant(Amplitude);
			}

			return Error;
		}

		private void btn_Tuning_get_Phase_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_Tuning_Phase);
			StartDleHandleThread("Info: get Phase:", 1000);	
		}
		
		/// <summary>
		/// For the XRW3/XPR03 group the value is offset by 15 and then scaled by 3.2, so 20 gives
		/// 16° and 10 gives -16°. Every other type shows the value unchanged.
		/// </summary>
		private void get_Tuning_Phase(int int_Phase)
		{
			switch ((DleProtocol.DEVICE)config.Device) 
			{
				case DleProtocol.DEVICE.XPR03xOEM:
				case DleProtocol.DEVICE.XRW3B:		
				case DleProtocol.DEVICE.XRW3C20:
					ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, Convert.ToString(Convert.ToInt32((int_Phase - 15) * 3.2)) + "°");
					break;

				default :
					ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, int_Phase.ToString() + "°");
					break;
			}
		}

		/// <summary>
		/// Picks the read command by reader type. In the first group, get_TuningResult fills three
		/// values and only the third becomes the phase. In the second group the byte is cast to
		/// sbyte, so values above 127 turn negative; for example, 0xF0 gives -16°. PSR2xx and
		/// XRP2100 keep the 0–255 range, and unlisted types return 1 and display nothing.
		/// </summary>
		private int get_Tuning_Phase()
		{
			int							                  Error = 0;
			byte						                  CP_FDX = 0;
			byte						                  CP_HDX = 0;
			byte						                  Atn = 0;
			int							                  Phase = 0;

			switch ((DleProtocol.DEVICE)config.Device) 
			{
				case DleProtocol.DEVICE.XRW3B:
				case DleProtocol.DEVICE.XPR03xOEM:
				case DleProtocol.DEVICE.XRW3C20:
					Error = MyDleDevice.get_TuningResult(ref Atn, ref CP_FDX, ref CP_HDX);
					Phase = CP_HDX;
					break;

				case DleProtocol.DEVICE.XRW2B10: 
				case DleProtocol.DEVICE.XRW3D12:
				case DleProtocol.DEVICE.PRW4C:
				case DleProtocol.DEVICE.XRW3B8LA0:
				case DleProtocol.DEVICE.PRW4B:
				case DleProtocol.DEVICE.XRW3C12:	
				case DleProtocol.DEVICE.XRW3D10:
					Error = MyDleDevice.get_Phase((byte)eConfigurationItems.HDX_PHASE, ref CP_HDX);
					Phase = (sbyte)CP_HDX;
					break;

				case DleProtocol.DEVICE.PSR2xx:
				case DleProtocol.DEVICE.XRP2100:
					Error = MyDleDevice.get_Phase((byte)eConfigurationItems.HDX_PHASE, ref CP_HDX);
					Phase = CP_HDX;
					break;

				default:
					Error = 1;
					break;
			}

			if (Error == 0)
			{
				get_Tuning_Phase(Phase);
			}

			return Error;
		}

		private void get_Tuning_Impedance(int int_Impedance)
		{
			// Appends the ohm sign to the plain integer without any scaling.
			ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, int_Impedance.ToString() + "Ω");
		}

		private void btn_Tuning_get_CP_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_Tuning_CP);
			StartDleHandleThread("Info: get capacitor pattern:", 1000);
		}

		/// <summary>
		/// Uses the same grouping of reader types as get_Tuning_Phase. In the first group the value
		/// written to get_TuningResult's first ref argument is the one shown. On success the byte
		/// is both displayed and passed to get_Tuning_CP_Test; unlisted types return 1.
		/// </summary>
		private int get_Tuning_CP()
		{
			int							Error = 0;
			byte						CP_FDX = 0;
			byte						CP_HDX = 0;
			byte						Atn = 0;

			switch ((DleProtocol.DEVICE)config.Device) 
			{
				case DleProtocol.DEVICE.XRW3B:
				case DleProtocol.DEVICE.XPR03xOEM:
				case DleProtocol.DEVICE.XRW3C20:
					Error = MyDleDevice.get_TuningResult(ref CP_FDX, ref Atn, ref CP_HDX);
					if (Error == 0)
					{
						get_Tuning_CP(CP_FDX);
						get_Tuning_CP_Test(CP_FDX);
					}
					break;

				case DleProtocol.DEVICE.XRW2B10: 
				case DleProtocol.DEVICE.XRW3D12:
				case DleProtocol.DEVICE.PRW4C:
				case DleProtocol.DEVICE.XRW3B8LA0:	
				case DleProtocol.DEVICE.PRW4B:
				case DleProtocol.DEVICE.XRW3C12:
				case DleProtocol.DEVICE.XRW3D10:
					Error = MyDleDevice.get_CP(ref CP_FDX);
					if (Error == 0)
					{
						get_Tuning_CP(CP_FDX);
						get_Tuning_CP_Test(CP_FDX);
					}
					break;
				default:
					Error = 1;
					break;
			}

			return Error;
		}
		private void get_Tuning_CP(byte CpFdx)
		{
			// Shows the byte as a plain decimal number.
			ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, CpFdx.ToString());
		}

		private void btn_get_Tuning_Info_Click(object sender, System.EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_Tuning_Info);
			StartDleHandleThread("Info: get Tuning Info:", 1000);
		}

		private int get_Tuning_Info()
		{
			byte						                byt_Status = 0;
			byte						                byt_Phase = 0;
			int							                Error;

			// Reads status and phase in one call. The phase byte is cast to sbyte before display,
			// so 0xFB becomes -5.
			Error = MyDleDevice.get_Tuning_Info(ref byt_Status, ref byt_Phase);

			if (Error == 0)
			{
				get_Tuning_Info(byt_Status, (sbyte)byt_Phase);
			}
			return Error;
		}

		/// <summary>
		/// The phase is formatted by get_Tuning_Phase(int), so XRW3/XPR03 readers also get the
		/// offset of 15 and the factor of 3.2 here.
		/// </summary>
		private void get_Tuning_Info(byte byt_Status, int int_Phase)
		{
			ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, convert_Antenna_Status_to_String(byt_Status));
			get_Tuning_Phase(int_Phase);
		}

		/// <summary>
		/// Exact codes are matched first. Remaining values from 1 up to below
		/// TAG_READ_MASK_HDX_DATA_1 read as tuning too low, and values from 32 to 223 as too high.
		/// Where the two ranges overlap, the first test wins. Anything else, such as 240 or -5,
		/// gives "???".
		/// </summary>
		public string convert_Antenna_Status_to_String(int int_Status)
		{
			switch (int_Status)
			{
				case -1:		
					return "-1";
				case 0:		  
					return "OK";
				case 1:		  
					return "ERROR 1";
				case 2:		  
					return "ERROR 2";
				case 208:	  
					return "Disable";
				case 209:	  
					return "Disable for trim"; 
				case 210:	  
					return "Disable";
				case 224:		
					return "No Antenna";
				case 225:		
					return "Amp. too high";
				case 226:		
					return "Amp. too low";
				case 227:		
					return "Phase too high";
				case 228:		
					return "Phase too low";
				case 229:		
					return "CP too high";
				case 230:		
					return "CP too low";
				case 231:		
					return "Low Ant. Q";
				case 232:		
					return "High Ant. Q";
				case 233:		
					return "Short circuit";
			}

			if ((0 < int_Status) && (int_Status < TAG_READ_MASK_HDX_DATA_1))
			{
				return "Tuning is too low";
			}
			else if ((224 > int_Status) && (int_Status > 31))
			{
				return "Tuning is too high";
			}
			return "???";
		}
		
		/// <summary>
		/// Each time the box becomes checked, a new background thread starts. Unchecking does not
		/// stop a thread directly; the thread ends at its next check of the box. IsBackground keeps
		/// the thread from holding the process open on exit.
		/// </summary>
		private void checkBox_Current_Tuning_poll_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBox_Tuning_Data_Poll.Checked)
			{
				Thread      Thread;

				Thread = new Thread(new ThreadStart(Current_Tuning_poll_Thread));
				Thread.IsBackground = true;
				Thread.Start();
			}
		}

		/// <summary>
		/// Calls get_Tuning, then tests the box again before and after each 500 ms pause. It
		/// therefore ends within about one cycle after the box is unchecked.
		/// </summary>
		private void Current_Tuning_poll_Thread()
		{
			do
			{	
				get_Tuning();

				if (!checkBox_Tuning_Data_Poll.Checked)
				{
					break;
				}

				Thread.Sleep(500);
			}while (checkBox_Tuning_Data_Poll.Checked);
		}

		private void btn_Tuning_get_Tuning_Click(object sender, System.EventArgs e)
		{
			// Runs the same get_Tuning as the poll thread, but once only.
			MyInfoThreadDelegate = new InfoThreadDelegate(get_Tuning);
			StartDleHandleThread("Info: get Uant, Phase, CP and Status:", 1000);	
		}
	}
}
