/*
 * Handles the main form's menu commands: shortcuts, single-instance tool windows, reader type
 * choice, sound switch, and loading and saving settings files. Each device-type entry writes
 * config.Device, reconfigures the form through Config_ASR_Demo_Software_for_Reader and sets
 * bol_DeviceTypManualSet. Loading first tries Load_Settings_from_File and, only if that returns
 * false, reads a semicolon-separated index;value file whose values set_Configuration_to_Demo
 * passes to the matching get_ setter. Saving writes a four-line header and then one name:value
 * line per setting read from the form.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms.VisualStyles;
using System.Media;
using System.IO;

namespace Priretra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
#region Shortcuts
        public void tabConfiguration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.D)
                {
                    diagnosis_ToolStripMenuItem_Click(sender, e);
                }
                if (e.KeyCode == Keys.I)
                {
                    infoToolStripMenuItem_Click(sender, e);
                }
                if (e.KeyCode == Keys.M)
                {
                    monitor_ToolStripMenuItem_Click(sender, e);
                }
            }
        }
#endregion
#region Quit
        private void quit_ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
				Form1_Close();
		}
#endregion
#region Connection_Setup
		
		/// <summary>
		/// IsFormAlreadyOpen returns null when no Connection window exists, so a new one is
		/// created. Otherwise the window held in MyConnection is shown, restored from minimized and
		/// focused, which keeps one instance at a time.
		/// </summary>
		private void comport_ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            if (MyTools.IsFormAlreadyOpen(typeof(Connection)) == null)
			{
                MyConnection = new Connection(this);
                MyConnection.Show();
			}
			else
			{
                MyConnection.Show();
                MyConnection.WindowState = System.Windows.Forms.FormWindowState.Normal;
                MyConnection.Focus();
			}
            
        }

        /// <summary>
        /// Same single-instance pattern for the device search window, which also receives the
        /// MyDleDevice link object it works with.
        /// </summary>
        private void searchConnectionToolStripMenuItem_Click(object sender, EventArgs e)
		{
            if (MyTools.IsFormAlreadyOpen(typeof(Device_Search)) == null)
			{
                MyDeviceSearch = new Device_Search(this, MyDleDevice);
                MyDeviceSearch.Show();
			}
			else
			{
                MyDeviceSearch.Show();
                MyDeviceSearch.WindowState = System.Windows.Forms.FormWindowState.Normal;
                MyDeviceSearch.Focus();
			}
        }
#endregion
#region LogFile
		/// <summary>
		/// Same single-instance pattern for the log file window.
		/// </summary>
		private void logFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            if (MyTools.IsFormAlreadyOpen(typeof(Log_File)) == null)
			{
				MyLogFile = new Log_File(this);
				MyLogFile.Show();
			}
			else
			{
				MyLogFile.Show();
				MyLogFile.WindowState = System.Windows.Forms.FormWindowState.Normal; 
				MyLogFile.Focus();
			}
		}
#endregion
#region Reader
        /// <summary>
        /// Every item text is reset to its plain name first, so only the current type carries the
        /// "- name -" marker. Several device constants share one item: ABR200/ABR210,
        /// ASR550/555/556 and ASR650/660. A type not listed leaves every item unmarked.
        /// </summary>
        private void deviceToolStripMenuItem_DropDownOpening(object sender, System.EventArgs e)
		{
			aBR105ToolStripMenuItem.Text="ABR105";
			aBR200ToolStripMenuItem.Text="ABR200";
			aIR200ToolStripMenuItem.Text="AIR200";
			aIR300ToolStripMenuItem.Text="AIR300";
			aIR400ToolStripMenuItem.Text="AIR400";
			aSR400500ToolStripMenuItem.Text="ASR400/500";
			aSR550ToolStripMenuItem.Text="ASR550";
			aSR600ToolStripMenuItem.Text="ASR600";
			aSR650ToolStripMenuItem.Text="ASR650";
			aSR700ToolStripMenuItem.Text="ASR700";
            switch (config.Device)
			{
				case (Asr.DEVICE_TYPE_ABR105) : 
				{
					aBR105ToolStripMenuItem.Text="- ABR105 -";
				}break;
				case (Asr.DEVICE_TYPE_ABR200) :
				case (Asr.DEVICE_TYPE_ABR210) :
				{
					aBR200ToolStripMenuItem.Text="- ABR200 -";
				}break;
				case (Asr.DEVICE_TYPE_AIR200) : 
				{
					aIR200ToolStripMenuItem.Text="- AIR200 -";
				}break;
				case (Asr.DEVICE_TYPE_AIR300) :
				{
					aIR300ToolStripMenuItem.Text="- AIR300 -";
				}break;
				case (Asr.DEVICE_TYPE_AIR400) : 
				{
					aIR400ToolStripMenuItem.Text="- AIR400 -";
				}break;
				case ( Asr.DEVICE_TYPE_ASR500) :
				{
					aSR400500ToolStripMenuItem.Text="- ASR400/500 -";
				}break;
				case (Asr.DEVICE_TYPE_ASR550) :
				case (Asr.DEVICE_TYPE_ASR555) :
				case (Asr.DEVICE_TYPE_ASR556) :
				{
					aSR550ToolStripMenuItem.Text="- ASR550 -";
				}break;
				case (Asr.DEVICE_TYPE_ASR600) : 
				{
					aSR600ToolStripMenuItem.Text="- ASR600 -";
				}break;
				case (Asr.DEVICE_TYPE_ASR660) :
				case (Asr.DEVICE_TYPE_ASR650) :
				{
					aSR650ToolStripMenuItem.Text="- ASR650 -";
				}break;
				case (Asr.DEVICE_TYPE_ASR700) :
				{
					aSR700ToolStripMenuItem.Text="- ASR700 -";
				}break;
				default		 : break;
			}
		}
		
		/// <summary>
		/// Every device handler follows the same three steps: store the type, apply the
		/// reader-specific form setup, then repaint the reader label before marking the type as
		/// manually chosen.
		/// </summary>
		private void aBR105ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            config.Device = Asr.DEVICE_TYPE_ABR105;
            Config_ASR_Demo_Software_for_Reader(config.Device);
			lab_Reader.Invalidate();
			bol_DeviceTypManualSet=true;
		}
		
		private void aBR200ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            config.Device = Asr.DEVICE_TYPE_ABR200;
            Config_ASR_Demo_Software_for_Reader(config.Device);
			lab_Reader.Invalidate();
			bol_DeviceTypManualSet=true;
		}

		private void aIR200ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            config.Device = Asr.DEVICE_TYPE_AIR200;
            Config_ASR_Demo_Software_for_Reader(config.Device);
			lab_Reader.Invalidate();
			bol_DeviceTypManualSet=true;
		}
		
		private void aIR300ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            config.Device = Asr.DEVICE_TYPE_AIR300;
            Config_ASR_Demo_Software_for_Reader(config.Device);
			lab_Reader.Invalidate();
			bol_DeviceTypManualSet=true;
		}
		
		private void aIR400ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            config.Device = Asr.DEVICE_TYPE_AIR400;
            Config_ASR_Demo_Software_for_Reader(config.Device);
			lab_Reader.Invalidate();
			bol_DeviceTypManualSet=true;
		}

        /// <summary>
        /// Same pattern for the APR250 type.
        /// </summary>
        private void aPR250ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            config.Device = Asr.DEVICE_TYPE_APR250;
            Config_ASR_Demo_Software_for_Reader(config.Device);
            lab_Reader.Invalidate();
            bol_DeviceTypManualSet = true;
        }

        /// <summary>
        /// Same pattern for the APR600 type.
        /// </summary>
        private void aPR600ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            config.Device = Asr.DEVICE_TYPE_APR600;
            Config_ASR_Demo_Software_for_Reader(config.Device);
            lab_Reader.Invalidate();
            bol_DeviceTypManualSet = true;
        }

        /// <summary>
        /// Same pattern for the APR800 type.
        /// </summary>
        private void aPR800ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            config.Device = Asr.DEVICE_TYPE_APR800;
            Config_ASR_Demo_Software_for_Reader(config.Device);
            lab_Reader.Invalidate();
            bol_DeviceTypManualSet = true;
        }


        /// <summary>
        /// The ASR400/500 entry stores DEVICE_TYPE_ASR500, the value the drop-down handler marks on
        /// this item.
        /// </summary>
        private void aSR400500ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            config.Device = Asr.DEVICE_TYPE_ASR500;
            Config_ASR_Demo_Software_for_Reader(config.Device);
			lab_Reader.Invalidate();
			bol_DeviceTypManualSet=true;
		}
		
		private void aSR550ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            config.Device = Asr.DEVICE_TYPE_ASR550;
            Config_ASR_Demo_Software_for_Reader(config.Device);
			lab_Reader.Invalidate();
			bol_DeviceTypManualSet=true;
		}
		
		private void aSR600ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            config.Device = Asr.DEVICE_TYPE_ASR600;
            Config_ASR_Demo_Software_for_Reader(config.Device);
			lab_Reader.Invalidate();
			bol_DeviceTypManualSet=true;
		}
		
		private void aSR650ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            config.Device = Asr.DEVICE_TYPE_ASR650;
            Config_ASR_Demo_Software_for_Reader(config.Device);
			lab_Reader.Invalidate();
			bol_DeviceTypManualSet=true;
		}
				
		private void aSR700ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            config.Device = Asr.DEVICE_TYPE_ASR700;
            Config_ASR_Demo_Software_for_Reader(config.Device);
			lab_Reader.Invalidate();
			bol_DeviceTypManualSet=true;
		}
		

#endregion
	#region Sound
		/// <summary>
		/// The marker is recomputed each time the menu opens, so the On and Off click handlers only
		/// need to change config.Sound.
		/// </summary>
		private void soundToolStripMenuItem_DropDownOpening(object sender, System.EventArgs e)
		{
            if (config.Sound == true)
			{
				soundOnToolStripMenuItem.Text="- On -";
				soundOffToolStripMenuItem.Text="Off";
			}
			else
			{
				soundOnToolStripMenuItem.Text="On";
				soundOffToolStripMenuItem.Text="- Off -";
			}
		}

		private void soundOnToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            config.Sound = true;
		}

		private void soundOffToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            config.Sound = false;
        }
	#endregion
	#region Load_File

		/// <summary>
		/// int_Error is not changed by the load, so the text appended to the info box is the
		/// NO_ERROR message; a corrupt file is reported by load_Config_from_File itself. A
		/// cancelled dialog skips loading but still repaints the label and resets
		/// bool_MyInfoThreadIsRunning.
		/// </summary>
		private void loadFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            txt_Info_Box.Text = "Info: Load settings from file:";
			int int_Error=Asr.NO_ERROR;
            OpenFileDialog MyopenFileDialog = new OpenFileDialog();
            MyopenFileDialog.InitialDirectory = config.FilePathDemoData;
			MyopenFileDialog.Filter = "ASR-PC-Demo Data (*.asr)|*.asr|Alle Dateien (*.*)|*.*";
            if (MyopenFileDialog.ShowDialog() == DialogResult.OK)
			{
                // The index;value reader runs only when Load_Settings_from_File returns false.
                if (Load_Settings_from_File(MyopenFileDialog.FileName) != true)
                {
                    load_Config_from_File(MyopenFileDialog.FileName);
                }
			}
			lab_Reader.Invalidate();            
            bool_MyInfoThreadIsRunning = false;
			txt_Info_Box.Text = txt_Info_Box.Text + InfoError(int_Error);
		}

        /// <summary>
        /// Row 0 of the array holds index text and row 1 holds value text, with one column per
        /// STANDARD_CONFIG_INDEX name. The file's directory is stored first so the next dialog
        /// opens there.
        /// </summary>
        private int load_Config_from_File(string str_FileName)
        {
            string[,] str_ConfigurationAddressValue = new string[2, Enum.GetNames(typeof(STANDARD_CONFIG_INDEX)).Length];
            int int_Return_Value;
            try
            {
                config.FilePathDemoData = Path.GetDirectoryName(str_FileName);
                StreamReader MyStreamReader = new StreamReader(str_FileName, System.Text.Encoding.UTF8);

                string str_tmp;
                // Four header lines are read and dropped before the data lines.
                str_tmp = MyStreamReader.ReadLine();            // HEADER
                str_tmp += MyStreamReader.ReadLine();           //Type:
                str_tmp += MyStreamReader.ReadLine();           //Version
                str_tmp += MyStreamReader.ReadLine();           // undef

                // Reads at most one line per enum name and stops at end of file or at the first
                // empty line; unused columns stay null, which set_Configuration_to_Demo treats as
                // the end.
                for (int i = 0; i < Enum.GetNames(typeof(STANDARD_CONFIG_INDEX)).Length; i++)
                {
                    str_tmp = MyStreamReader.ReadLine();
                    if ((str_tmp == null)||(str_tmp==""))
                    {
                        break;
                    }
                    // For example, "3;12" stores "3" and "12" in column i; text after a second ';'
                    // is ignored. A line without ';' has no second element, so the index throws
                    // and the catch reports a corrupt file.
                    string[] str_windows_format = str_tmp.Split(';');
                    str_ConfigurationAddressValue[0, i] = str_windows_format[0];
                    str_ConfigurationAddressValue[1, i] = str_windows_format[1];
                }
                
                MyStreamReader.Close();

                // Conversion errors raised while applying the values are also caught below, and
                // settings applied before the failing line keep their new values.
                int_Return_Value = set_Configuration_to_Demo(ref str_ConfigurationAddressValue);

            }
            catch
            {
                MessageBox.Show("File is corrupted");
                txt_Info_Box.Text += " File is corrupted";
                return Asr.ERR_CANCELED;
            }
            return int_Return_Value;
        }

        /// <summary>
        /// Walks the columns until the first null index, converts the index text to an int and
        /// sends the value to the setter for that index. Most values go through Convert.ToByte, so
        /// "300" or "abc" throws. The WLAN port uses Int16, the mux antenna enable uses UInt16, and
        /// addresses, SSID, passphrase and key pass as text. The method always returns NO_ERROR.
        /// </summary>
        private int set_Configuration_to_Demo(ref string[,] str_ConfigurationAddressValue)
        {
            int int_Error = Asr.NO_ERROR;
            int int_Convert = 0;
            int i;
            i = 0;
            for (; i < str_ConfigurationAddressValue.GetLength(1); i++)
            {
                if (str_ConfigurationAddressValue[0, i] == null)
                {
                    break;
                }
                int_Convert = Convert.ToInt32(str_ConfigurationAddressValue[0, i]);
                switch (int_Convert)
                {
                    case ((int)STANDARD_CONFIG_INDEX.CFG_TAG_TYPES): get_TransponderTypes(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_MODE): get_Operating_Mode(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_DELAYTIME): get_Operating_Mode_Delaytime(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_TIMEOUT): get_Operating_Mode_Timeout(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_ZERO_TAG_OUTPUT): get_Zero_Tag_Output(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_NODE): get_Device_Address(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_TIMING): get_Timing(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_BAUDRATE): get_Baudrate(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_POWER_ON_TUNING): get_Power_on_Tuning(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_BACKGROUNG_TUNING): get_Backround_Tuning(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_OUTPUT_FORMAT): get_Output_Format(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_ISO_24631_STX): get_Start_character(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_CUSTOMFORMAT_0): get_Custom_Format_0(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_CUSTOMFORMAT_1): get_Custom_Format_1(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_CUSTOMFORMAT_2): get_Custom_Format_2(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_SYNCHRONIZATION): get_Sync_mode(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_WIRELESS_SYNC_LEVEL): get_Wirelesssync_Level(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_SYNC_WIRED_DEGREE): get_Wiredsync_Degree(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_MODUL_POWER): get_Module_Power(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_MODUL_BAUDRATE): get_Module_Baudrate(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_BLUETOOTH_MODE): get_BT_Mode(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_BLUETOOTH_PEER_ADDRESS): get_BT_PeerAddress(str_ConfigurationAddressValue[1, i]); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_WLAN_DHCP): get_WLAN_alt_DHCP(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_WLAN_IPADDRESS): get_WLAN_alt_IpAddress(str_ConfigurationAddressValue[1, i]); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_WLAN_NETMASK): get_WLAN_alt_NetMask(str_ConfigurationAddressValue[1, i]); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_WLAN_GATEWAY): get_WLAN_alt_Gateway(str_ConfigurationAddressValue[1, i]); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_WLAN_HOST_IPADDRESS): get_WLAN_alt_HostIpAddress(str_ConfigurationAddressValue[1, i]); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_WLAN_PORT): get_WLAN_alt_Port(Convert.ToInt16(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_WLAN_IP_PROTOCOL): get_WLAN_alt_Protocol(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_WLAN_SSID): get_WLAN_alt_SSID(str_ConfigurationAddressValue[1, i]); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_WLAN_JOIN): get_WLAN_alt_Join(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_WLAN_AUTHENTICATION): get_WLAN_alt_Authentification(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_WLAN_PASSPHRASE): get_WLAN_alt_Passphrase(str_ConfigurationAddressValue[1, i]); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_WLAN_KEY): get_WLAN_alt_Key(str_ConfigurationAddressValue[1, i]); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_MUX_ANTENNA_ENABLE): get_Mux_Antenna_Enable(Convert.ToUInt16(str_ConfigurationAddressValue[1, i])); break;
                    case ((int)STANDARD_CONFIG_INDEX.CFG_MUX_ANTENNA_SPEED): get_Mux_Speed(Convert.ToByte(str_ConfigurationAddressValue[1, i])); break;

                    // An index with no matching setting is skipped without error.
                    default: int_Convert = 0; break;
                }
            }
            return int_Error;
        }

        /// <summary>
        /// The chosen directory is stored for the next dialog; cancelling gives ERR_CANCELED, and
        /// the result text is appended to the info box in both cases.
        /// </summary>
        private void saveFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			int int_Error=Asr.NO_ERROR;
            SaveFileDialog MysaveFileDialog = new SaveFileDialog();
            txt_Info_Box.Text = "Info: Save settings to file:";
			MysaveFileDialog.InitialDirectory = config.FilePathDemoData;
			MysaveFileDialog.Filter = "ASR-PC-Demo Data (*.asr)|*.asr|Alle Dateien (*.*)|*.*";
			MysaveFileDialog.AddExtension=true;
			MysaveFileDialog.DefaultExt = "asr";
			if (MysaveFileDialog.ShowDialog() == DialogResult.OK)
			{
                config.FilePathDemoData = Path.GetDirectoryName(MysaveFileDialog.FileName);
                int_Error = Save_Settings_to_File(MysaveFileDialog.FileName);
			}
			else
			{
				int_Error=Asr.ERR_CANCELED;
			}
			txt_Info_Box.Text = txt_Info_Box.Text + InfoError(int_Error);
		}

        
		/// <summary>
		/// The header holds the version string, the device type name, the current version passed to
		/// Convert_Float_to_String with 100 and 2, and a separator line. One name:value line per
		/// setting follows, the name coming from FILE_CONFIG.
		/// </summary>
		public int Save_Settings_to_File(string str_FileName)
		{
			string str_tmp=null;
			int int_Error=Asr.NO_ERROR;		
			byte[] byt_temp=null;	

			// This StreamWriter constructor overwrites an existing file and writes UTF-8, the
			// encoding the loader reads with.
			StreamWriter MysavStreamWriter = new StreamWriter(str_FileName);

            MysavStreamWriter.WriteLine(g_str_Version);
            MysavStreamWriter.WriteLine("Device-Type: " + DeviceTypToString(config.Device));
            MysavStreamWriter.WriteLine("Device-Version: " + MyTools.Convert_Float_to_String(g_int_CurrentVersion, 100, 2, false));
			MysavStreamWriter.WriteLine("--------------------------");
            MysavStreamWriter.WriteLine(FILE_CONFIG.TransponderTypes.ToString() + ":" + get_TransponderTypes_form_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.OperatingMode.ToString() + ":" + get_Operating_Mode_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.OperatingModeDelaytime.ToString() + ":" + get_Operating_Mode_Delaytime_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.OperatingModeTimeout.ToString() + ":" + get_Operating_Mode_Timeout_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.OperatingModeZeroTagOutput.ToString() + ":" + get_Zero_Tag_Output_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.DeviceAddress.ToString() + ":" + get_Device_Address_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.Timing.ToString() + ":" + get_Timing_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.BaudRateIndex.ToString() + ":" + get_Baudrate_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.PowerOnTuning.ToString() + ":" + get_Power_on_Tuning_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.BackgroundTuning.ToString() + ":" + get_Backround_Tuning_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.RF_Activation.ToString() + ":" + get_RF_Activation_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.RF_Power.ToString() + ":" + get_RF_Power_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.RX_SensitivityFDX.ToString() + ":" + get_RX_Sensitivity_FDX_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.RX_SensitivityHDX.ToString() + ":" + get_RX_Sensitivity_HDX_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.OutputFormat.ToString() + ":" + get_Output_Format_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.StartChar.ToString() + ":" + get_Start_character_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.CustomOutputFormat_0.ToString() + ":" + get_Custom_Format_0_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.CustomOutputFormat_1.ToString() + ":" + get_Custom_Format_1_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.CustomOutputFormat_2.ToString() + ":" + get_Custom_Format_2_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.SyncMode.ToString() + ":" + get_Sync_mode_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.SyncWirelessLevel.ToString() + ":" + get_Wirelesssync_Level_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.SyncWiredDegree.ToString() + ":" + get_Wiredsync_Degree_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.ModulPower.ToString() + ":" + get_Module_Power_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.ModulBaudrateIndex.ToString() + ":" + get_Module_Baudrate_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.BluetoothEnable.ToString() + ":" + get_BT_Enable_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.BluetoothMode.ToString() + ":" + get_BT_Mode_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.BluetoothPasskey.ToString() + ":" + get_BT_Passkey_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.BluetoothProfile.ToString() + ":" + get_BT_Profile_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.BluetoothPeerAddress.ToString() + ":" + get_BT_PeerAddress_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.BluetoothBaudrate.ToString() + ":" + get_BT_Baudrate_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.WlanEnable.ToString()+":" + get_WLAN_Enable_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.WlanSSID.ToString()  + ":" + get_WLAN_SSID_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.WlanAuthentication.ToString()  + ":" + get_WLAN_Authentication_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.WlanPassphrase.ToString()  + ":" + get_WLAN_PassPhrase_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.WlanMode.ToString()  + ":" + get_WLAN_DeviceMode_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.WlanProtocol.ToString()  + ":" + get_WLAN_Protocol_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.WlanDHCP.ToString()  + ":" + get_WLAN_DHCP_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.WlanBaudrate.ToString()  + ":" + get_WLAN_Baudrate_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.WlanLocalPort.ToString()  + ":" + get_WLAN_LocalPort_from_Demo().ToString());
            byt_temp = get_WLAN_HostIpAddress_from_Demo();
            MysavStreamWriter.WriteLine(FILE_CONFIG.WlanHostIpAddress.ToString()  + ":" + byt_temp[0].ToString() + "." + byt_temp[1].ToString() + "." + byt_temp[2].ToString() + "." + byt_temp[3].ToString());
            str_tmp = get_WLAN_HostPort_from_Demo().ToString();
            MysavStreamWriter.WriteLine(FILE_CONFIG.WlanHostPort.ToString()  + ":" + str_tmp);
            MysavStreamWriter.WriteLine(FILE_CONFIG.MuxAntennaEnable.ToString() + ":" + get_Mux_Antenna_Enable_from_Demo().ToString());
            MysavStreamWriter.WriteLine(FILE_CONFIG.MuxSpeed.ToString() + ":" + get_Mux_Speed_from_Demo().ToString());

			MysavStreamWriter.Close();

			return int_Error;
		}
#endregion
    }
}
