/*
 * Loads a reader's settings from a text file and passes each stored value to the matching get_
 * routine of the form. It also opens the tool windows from the menu, keeping one instance of each,
 * and starts the firmware update routines. A worker thread runs a queued device operation or
 * animates the info progress bar; both threads share the bool_MyInfoThreadIsRunning flag. Received
 * tags are drained from the converter's buffer into the display fields, the antenna tag list, the
 * log file and the animal counter, and each one raises TagReceived.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Text;
using System.Media;
using System.Resources;

namespace Priretra
{
    /// <summary>
    /// Main Form of ASRPCDemo
    /// </summary>
    public partial class Form1 : Form
    {

        /// <summary>
        /// Loads reader settings from the indicated reader settings file
        /// </summary>
        /// <param name="str_FileName"></param>
        /// <returns></returns>
        private bool Load_Settings_from_File(string str_FileName)
        {
            // The file is read line by line: a header line, an "Init: <device>" line, an end line
            // and a second header, then one "Key:Value" line per setting until the end of the
            // file. The method returns false as soon as any step throws. Settings applied before
            // the failing line stay applied, because each value goes straight to its get_ routine.
            string str;
            StreamReader MyReader;

            string str_Order;
            string str_Value;

            try
            {
                // Opening the file inside the outer try means a missing or locked file returns
                // false instead of throwing.
                MyReader = new StreamReader(str_FileName, Encoding.UTF8);

                str = MyReader.ReadLine();                                  // Header

                str = MyReader.ReadLine();                                     // e.g. Init: BT
                // Two characters are cut after the colon, so this line must have exactly one space
                // after "Init:". For "Init: BT", IndexOf gives 4 and Remove(0, 6) leaves "BT".
                str = str.Remove(0, str.IndexOf(':') + 2);                  // e.g. BT
                config.Device = StringToDeviceTyp(str);
                // Applies the device type to the form layout before any setting is read, so the
                // tabs match the device the file was saved for.
                Config_ASR_Demo_Software_for_Reader(StringToDeviceTyp(str));   // Hide certain tabs in accordance with device type

                str = MyReader.ReadLine();                                  // End Init

                str = MyReader.ReadLine();                                  // Header
                // First setting line. A file with no settings leaves str null, the loop is
                // skipped, and the method returns true.
                str = MyReader.ReadLine();

                while (str != null)
                {
                    // Only the first colon splits the line, so a value that contains colons, such
                    // as an address, keeps them all in str_Value.
                    int i = str.IndexOf(':');
                    // A line without a colon gives i = -1, and Remove(-1) throws, so the inner
                    // catch closes the reader and returns false. An empty line ends the load the
                    // same way.
                    str_Order = str.Remove(i);
                    // The value is not trimmed. Numeric conversions accept surrounding whitespace,
                    // but string values such as the passkey, SSID or passphrase keep any space
                    // written after the colon.
                    str_Value = str.Remove(0, i + 1);

                    try
                    {
                        // Enum.Parse without ignoreCase is case-sensitive and throws for an
                        // unknown key. That throw ends the whole load with false, not only the
                        // current line.
                        switch ((FILE_CONFIG)Enum.Parse(typeof(FILE_CONFIG), str_Order))
                        {
                            case FILE_CONFIG.TransponderTypes:
                                // Convert.ToByte throws OverflowException for values above 255 and
                                // FormatException for non-numbers. Either one is caught below and
                                // makes the load fail.
                                get_TransponderTypes(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.OperatingMode:
                                get_Operating_Mode(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.OperatingModeDelaytime:
                                // The file stores the delay already multiplied by
                                // int_DELAYTIME_FAKTOR, and integer division turns it back into
                                // the byte the routine expects. Any remainder is dropped, and a
                                // quotient above 255 makes Convert.ToByte throw.
                                get_Operating_Mode_Delaytime(Convert.ToByte(Convert.ToInt32(str_Value) / int_DELAYTIME_FAKTOR));
                                break;
                            case FILE_CONFIG.OperatingModeTimeout:
                                // Same scaling as the delay above, using int_TIMEOUT_FAKTOR: the
                                // remainder is truncated, and a result over 255 fails the load.
                                get_Operating_Mode_Timeout(Convert.ToByte(Convert.ToInt32(str_Value) / int_TIMEOUT_FAKTOR));
                                break;
                            case FILE_CONFIG.OperatingModeZeroTagOutput:
                                get_Zero_Tag_Output(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.DeviceAddress:
                                get_Device_Address(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.Timing:
                                get_Timing(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.BaudRateIndex:
                                get_Baudrate(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.PowerOnTuning:
                                get_Power_on_Tuning(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.BackgroundTuning:
                                get_Backround_Tuning(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.RF_Activation:
                                // Convert.ToBoolean accepts "True" or "False" in any letter case.
                                // Any other text throws and ends the load.
                                get_RF_Activation(Convert.ToBoolean(str_Value));
                                break;
                            case FILE_CONFIG.RF_Power:
                                get_RF_Power(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.RX_SensitivityFDX:
                                get_RX_Sensitivity_FDX(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.RX_SensitivityHDX:
                                get_RX_Sensitivity_HDX(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.OutputFormat:
                                get_Output_Format(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.StartChar:
                                get_Start_character(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.CustomOutputFormat_0:
                                get_Custom_Format_0(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.CustomOutputFormat_1:
                                get_Custom_Format_1(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.CustomOutputFormat_2:
                                get_Custom_Format_2(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.SyncMode:
                                get_Sync_mode(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.SyncWirelessLevel:
                                get_Wirelesssync_Level(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.SyncWiredDegree:
                                get_Wiredsync_Degree(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.ModulPower:
                                get_Module_Power(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.ModulBaudrateIndex:
                                get_Module_Baudrate(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.BluetoothEnable:
                                get_BT_Enable(Convert.ToBoolean(str_Value));
                                break;
                            case FILE_CONFIG.BluetoothMode:
                                get_BT_Mode(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.BluetoothPasskey:
                                // The passkey is passed on as raw text, exactly as written after
                                // the first colon.
                                get_BT_Passkey(str_Value);
                                break;
                            case FILE_CONFIG.BluetoothProfile:
                                get_BT_Profile(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.BluetoothPeerAddress:
                                get_BT_PeerAddress(str_Value);
                                break;
                            case FILE_CONFIG.BluetoothBaudrate:
                                // Baud rates are stored as whole numbers rather than indexes, so
                                // they are converted to int and not to byte.
                                get_BT_Baudrate(Convert.ToInt32(str_Value));
                                break;
                            case FILE_CONFIG.WlanEnable:
                                get_WLAN_Enable(Convert.ToBoolean(str_Value));
                                break;
                            case FILE_CONFIG.WlanSSID:
                                get_WLAN_SSID(str_Value);
                                break;
                            case FILE_CONFIG.WlanAuthentication:
                                get_WLAN_Authentication(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.WlanPassphrase:
                                get_WLAN_PassPhrase(str_Value);
                                break;
                            case FILE_CONFIG.WlanMode:
                                get_WLAN_DeviceMode(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.WlanProtocol:
                                get_WLAN_Protocol(Convert.ToByte(str_Value));
                                break;
                            case FILE_CONFIG.WlanDHCP:
                                get_WLAN_DHCP(Convert.ToBoolean(str_Value));
                                break;
                            case FILE_CONFIG.WlanBaudrate:
                                get_WLAN_Baudrate(Convert.ToInt32(str_Value));
                                break;
                            case FILE_CONFIG.WlanLocalPort:
                                // Ports are parsed as UInt16, which allows 0 to 65535. Anything
                                // outside that range throws and fails the load.
                                get_WLAN_LocalPort(Convert.ToUInt16(str_Value));
                                break;
                            case FILE_CONFIG.WlanHostIpAddress:
                                // The stored dotted IPv4 text is turned into a byte array by
                                // MyTools before being applied.
                                get_WLAN_HostIpAddress(MyTools.Convert_IP4_String_to_byteArray(str_Value));
                                break;
                            case FILE_CONFIG.WlanHostPort:
                                get_WLAN_HostPort(Convert.ToUInt16(str_Value));
                                break;
                            case FILE_CONFIG.MuxAntennaEnable:
                                // The enable value is read as UInt16, so it can hold more than
                                // eight bits.
                                get_Mux_Antenna_Enable(Convert.ToUInt16(str_Value));
                                break;
                            case FILE_CONFIG.MuxSpeed:
                                get_Mux_Speed(Convert.ToByte(str_Value));
                                break;
                            default:
                                // Reached only for a key that Enum.Parse accepts but no case above
                                // handles. The key name is shown to the user, and reading
                                // continues with the next line.
                                MessageBox.Show(str_Order);
                                break;
                        }

                        // The next line is read only after the current one succeeded, so any
                        // failure leaves the loop through the catch below.
                        str = MyReader.ReadLine();
                    }
                    catch
                    {
                        // A failed line closes the reader here, because the method returns before
                        // the Close after the loop.
                        MyReader.Close();
                        return false;
                    }
                }
                // Reached only after the last line was read without error.
                MyReader.Close();
            }
            catch
            {
                return false;
            }
            return true;
        } // bool Load_Settings_from_File(string str_FileName)

        /// <summary>
        /// Keeps one Monitor window: the first click creates it, and later clicks bring the same
        /// window back. The else branch relies on MyMonitor still pointing at the form that
        /// IsFormAlreadyOpen found.
        /// </summary>
        private void monitor_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(Monitor)) == null)
            {
                MyMonitor = new Monitor(this, MyDleDevice);
                MyMonitor.Show();
            }
            else
            {
                // Show makes a hidden window visible again, Normal restores it if minimized, and
                // Focus brings it to the front.
                MyMonitor.Show();
                MyMonitor.WindowState = FormWindowState.Normal;
                MyMonitor.Focus();
            }
        } // private void monitor_ToolStripMenuItem_Click(object sender, EventArgs e)

        private void diagnosis_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The older device types listed here use the Diagnosis window. Every other device uses
            // Diagnosis_2, which also gets the access setting.
            switch (Form1.config.Device)
            {
                case Form1.DEVICE.AnimalReader: // AnimalReader
                case Form1.DEVICE.ABR200:
                case Form1.DEVICE.AIR200:
                case Form1.DEVICE.AIR300:
                case Form1.DEVICE.ABR105:
                    if (MyTools.IsFormAlreadyOpen(typeof(Diagnosis)) == null)
                    {
                        MyDiagnosis = new Diagnosis(this, MyDleDevice);
                        MyDiagnosis.Show();
                    }
                    else
                    {
                        MyDiagnosis.Show();
                        MyDiagnosis.WindowState = FormWindowState.Normal;
                        MyDiagnosis.Focus();
                    }
                    break;
                default:
                    if (MyTools.IsFormAlreadyOpen(typeof(Diagnosis_2)) == null)
                    {
                        // A multiplexer size above 1 is passed so that Diagnosis_2 can handle
                        // several antennas. Otherwise the shorter constructor is used.
                        if (byt_MuxTypeSize > 1)
                        {
                            MyDiagnosis_2 = new Diagnosis_2(this, MyDleDevice, Form1.config.Access, byt_MuxTypeSize);
                            MyDiagnosis_2.Show();
                        }
                        else
                        {
                            MyDiagnosis_2 = new Diagnosis_2(this, MyDleDevice, Form1.config.Access);
                            MyDiagnosis_2.Show();
                        }
                    }
                    else
                    {
                        MyDiagnosis_2.Show();
                        MyDiagnosis_2.WindowState = FormWindowState.Normal;
                        MyDiagnosis_2.Focus();
                    }
                    break;
            }
        } // private void diagnosis_ToolStripMenuItem_Click(object sender, EventArgs e)

        /// <summary>
        /// Same single-instance pattern as the other tool windows. This one opens the automatic
        /// diagnosis form on the shared device connection.
        /// </summary>
        private void auto_diagnosis_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(Auto_Diagnosis)) == null)
            {
                MyAutoDiagnosis = new Auto_Diagnosis(this, MyDleDevice);
                MyAutoDiagnosis.Show();
            }
            else
            {
                MyAutoDiagnosis.Show();
                MyAutoDiagnosis.WindowState = FormWindowState.Normal;
                MyAutoDiagnosis.Focus();
            }
        } // private void auto_diagnosis_toolStripMenuItem_Click(object sender, EventArgs e)

        private void animalCounterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(Animal_Counter)) == null)
            {
                // Animal_Counter gets only the form and no device connection. It is filled from
                // Show_Tag through its static add_new_Tag.
                MyAnimalCounter = new Animal_Counter(this);
                MyAnimalCounter.Show();
            }
            else
            {
                MyAnimalCounter.Show();
                MyAnimalCounter.WindowState = FormWindowState.Normal;
                MyAnimalCounter.Focus();
            }
        }

        private void hDXSpektrumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(HDX_Spectrum)) == null)
            {
                MyHDX_Spektrum = new HDX_Spectrum(this, MyDleDevice);
                MyHDX_Spektrum.Show();
            }
            else
            {
                MyHDX_Spektrum.Show();
                MyHDX_Spektrum.WindowState = FormWindowState.Normal;
                MyHDX_Spektrum.Focus();
            }
        }

        private void fDXADVTagReadWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(FDX_ADV)) == null)
            {
                // The read/write windows from here on are placed in the centre of the screen only
                // when they are first created. A reopened window keeps its last position.
                MyFdxAdvReadWrite = new FDX_ADV(this, MyDleDevice);
                MyFdxAdvReadWrite.StartPosition = FormStartPosition.CenterScreen;
                MyFdxAdvReadWrite.Show();
            }
            else
            {
                MyFdxAdvReadWrite.Show();
                MyFdxAdvReadWrite.WindowState = FormWindowState.Normal;
                MyFdxAdvReadWrite.Focus();
            }
        }

        private void hDXADVTagReadWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(HDX_ADV)) == null)
            {
                // The HDX windows also receive config.Access, read when the window is created. A
                // later change to the access setting does not reach a window that is already open.
                MyHdxAdvReadWrite = new HDX_ADV(this, MyDleDevice, Form1.config.Access);
                MyHdxAdvReadWrite.StartPosition = FormStartPosition.CenterScreen;
                MyHdxAdvReadWrite.Show();
            }
            else
            {
                MyHdxAdvReadWrite.Show();
                MyHdxAdvReadWrite.WindowState = FormWindowState.Normal;
                MyHdxAdvReadWrite.Focus();
            }
        }

        private void hDXRWTagReadWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(HDX_RW)) == null)
            {
                MyHdxRwReadWrite = new HDX_RW(this, MyDleDevice, Form1.config.Access);
                MyHdxRwReadWrite.StartPosition = FormStartPosition.CenterScreen;
                MyHdxRwReadWrite.Show();
            }
            else
            {
                MyHdxRwReadWrite.Show();
                MyHdxRwReadWrite.WindowState = FormWindowState.Normal;
                MyHdxRwReadWrite.Focus();
            }
        }

        private void hDXMPTagReadWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(HDX_MPT)) == null)
            {
                MyHdxMpReadWrite = new HDX_MPT(this, MyDleDevice, Form1.config.Access);
                MyHdxMpReadWrite.StartPosition = FormStartPosition.CenterScreen;
                MyHdxMpReadWrite.Show();
            }
            else
            {
                MyHdxMpReadWrite.Show();
                MyHdxMpReadWrite.WindowState = FormWindowState.Normal;
                MyHdxMpReadWrite.Focus();
            }
        }

        private void uHFGEN2TagReadWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(UHF_GEN2)) == null)
            {
                MyUhfGen2ReadWrite = new UHF_GEN2(this, MyDleDevice);
                MyUhfGen2ReadWrite.StartPosition = FormStartPosition.CenterScreen;
                MyUhfGen2ReadWrite.Show();
            }
            else
            {
                MyUhfGen2ReadWrite.Show();
                MyUhfGen2ReadWrite.WindowState = FormWindowState.Normal;
                MyUhfGen2ReadWrite.Focus();
            }
        }

        private void triggerModeSingleIdRequestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(TriggerMode_SingleIdRequest)) == null)
            {
                MyTriggerMode_SingleIdRequest = new TriggerMode_SingleIdRequest(this, MyDleDevice);
                MyTriggerMode_SingleIdRequest.StartPosition = FormStartPosition.CenterScreen;
                MyTriggerMode_SingleIdRequest.Show();
            }
            else
            {
                MyTriggerMode_SingleIdRequest.Show();
                MyTriggerMode_SingleIdRequest.WindowState = FormWindowState.Normal;
                MyTriggerMode_SingleIdRequest.Focus();
            }
        }

        private void triggerModeMultiIdRequestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(TriggerMode_MultiIdRequest)) == null)
            {
                MyTriggerMode_MultiIdRequest = new TriggerMode_MultiIdRequest(this, MyDleDevice);
                MyTriggerMode_MultiIdRequest.StartPosition = FormStartPosition.CenterScreen;
                MyTriggerMode_MultiIdRequest.Show();
            }
            else
            {
                MyTriggerMode_MultiIdRequest.Show();
                MyTriggerMode_MultiIdRequest.WindowState = FormWindowState.Normal;
                MyTriggerMode_MultiIdRequest.Focus();
            }
        }

        private void configToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(ConfigPlus)) == null)
            {
                MyConfigPlus = new ConfigPlus(this, MyDleDevice);
                MyConfigPlus.StartPosition = FormStartPosition.CenterScreen;
                MyConfigPlus.Show();
            }
            else
            {
                MyConfigPlus.Show();
                MyConfigPlus.WindowState = FormWindowState.Normal;
                MyConfigPlus.Focus();
            }
        }

        private void clearTagHistoryBufferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(TagHistoryBuffer)) == null)
            {
                MyTagHistoryBuffer = new TagHistoryBuffer(this, MyDleDevice);
                MyTagHistoryBuffer.StartPosition = FormStartPosition.CenterScreen;
                MyTagHistoryBuffer.Show();
            }
            else
            {
                MyTagHistoryBuffer.Show();
                MyTagHistoryBuffer.WindowState = FormWindowState.Normal;
                MyTagHistoryBuffer.Focus();
            }
        }

        private void tagPerformanceCounterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(TagPerformanceCounter)) == null)
            {
                // Like the animal counter, this window gets no device connection, only the form.
                MyTagPerformanceCounter = new TagPerformanceCounter(this);
                MyTagPerformanceCounter.StartPosition = FormStartPosition.CenterScreen;
                MyTagPerformanceCounter.Show();
            }
            else
            {
                MyTagPerformanceCounter.Show();
                MyTagPerformanceCounter.WindowState = FormWindowState.Normal;
                MyTagPerformanceCounter.Focus();
            }
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(Info)) == null)
            {
                // The version string is passed when the window is created, so an open Info window
                // keeps the value it started with.
                MyInfo = new Info(this, g_str_Version);
                MyInfo.Show();
            }
            else
            {
                MyInfo.Show();
                MyInfo.WindowState = FormWindowState.Normal;
                MyInfo.Focus();
            }

        }

        /// <summary>
        /// Each update item calls its device-specific update routine directly, without checking the
        /// currently selected device.
        /// </summary>
        private void updateABR105ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_ABR105();
        }

        private void updateABR200ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_ABR200();
        }

        private void updateABR200BS2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_ABR200_BS2();
        }

        private void updateAIR200ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_AIR200();
        }

        private void updateAIR300ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_AIR300();
        }

        private void updateASR400500ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_ASR400_500();
        }

        private void updateASR550ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_ASR550();
        }

        private void updateASR550BS2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_ASR550_BS2();
        }

        private void updateASR650ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An ASR650 with Bluetooth uses the V1 update routine. Every other device uses the
            // standard ASR650 routine.
            if (Form1.config.Device == DEVICE.ASR650_BT)
            {
                Update_ASR650_V1();
            }
            else
            {
                Update_ASR650();
            }
        }

        private void updateASR600700ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_ASR600_700();
        }

        private void hDXSimulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The simulation window opens only for the device types listed. For any other device,
            // clicking the item does nothing.
            switch (Form1.config.Device)
            {
                case DEVICE.ADR800:
                case DEVICE.ADR900:
                case DEVICE.ADR900_AU:
                case DEVICE.ASR400:
                case DEVICE.AR525:
                case DEVICE.ASR550:
                case DEVICE.ASR550_BT:
                case DEVICE.ABR905:
                case DEVICE.AR830:
                case DEVICE.AR850:
                case DEVICE.ASR650_BT:
                case DEVICE.ASRC20:
                case DEVICE.ASR600_700:
                case DEVICE.ARCHP:
                    if (MyTools.IsFormAlreadyOpen(typeof(HDX_Simulation)) == null)
                    {
                        MyHDX_Simulation = new HDX_Simulation(this, MyDleDevice);
                        MyHDX_Simulation.Show();
                    }
                    else
                    {
                        MyHDX_Simulation.Show();
                        MyHDX_Simulation.WindowState = FormWindowState.Normal;
                        MyHDX_Simulation.Focus();
                    }
                    break;
                default:
                    break;
            }
        }

        private void wDTResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int int_Return = 0;

            // Sends the watchdog reset request through the device connection. No message is shown
            // to the user either way.
            int_Return = MyDleDevice.set_WDT_RESET();
        }

        private void routinenTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(RoutineTest)) == null)
            {
                MyRoutineTest = new RoutineTest(this, MyDleDevice);
                MyRoutineTest.StartPosition = FormStartPosition.CenterScreen;
                MyRoutineTest.Show();
            }
            else
            {
                MyRoutineTest.Show();
                MyRoutineTest.WindowState = FormWindowState.Normal;
                MyRoutineTest.Focus();
            }
        }

        private void getConnectionTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts at 0xFF so that, if the call leaves the value untouched, the switch finds no
            // case and the text stays "Error".
            byte byt_Con_Type = 0xFF;
            int int_Return = MyDleDevice.get_ConnectionType(ref byt_Con_Type);
            string str = "Error";

            // Codes 0 to 6 map to the interface names below. Any other code, including 0xFF, is
            // shown as "Error".
            switch (byt_Con_Type)
            {
                case 0: str = "UART"; break;
                case 1: str = "RS232"; break;
                case 2: str = "RS485"; break;
                case 3: str = "USB"; break;
                case 4: str = "BT"; break;
                case 5: str = "WLAN"; break;
                case 6: str = "ETHERNET"; break;
            }

            MessageBox.Show("ConnectionType = " + str);
        }

        /// <summary>
        /// Starts the thread to handle the info Thread
        /// </summary>
        /// <param name="Info_String"></param>
        private void StartDleHandleThread(string Info_String, int int_Time_ms)
        {
            // set the Text, which should be printed to the Info_Tab
            txt_Info_Box.Text = Info_String;

            // set the the max Time, which waits the targeted Thread for the Info message
            progressBar_InfoThread.MarqueeAnimationSpeed = int_Time_ms / int_TIMEOUT_FAKTOR;

            // start the Info thread
            Thread MyThread = new Thread(new ParameterizedThreadStart(DleHandleThread));
            // Sets the info text and the marquee speed, then starts the worker. The speed is
            // int_Time_ms divided by int_TIMEOUT_FAKTOR with integer division, so any remainder is
            // dropped. As a background thread, the worker does not keep the process alive when the
            // form closes.
            MyThread.IsBackground = true;
            // The worker gets its own operation, so a press while it runs cannot change it.
            MyThread.Start(MyInfoThreadDelegate);

            // Thread Pointer auf null setzen
            MyInfoThreadDelegate = null;

        } // private void StartDleHandleThread(string Info_String, int int_Time)

        /// <summary>
        /// Runs the operation on a worker thread and appends its result to the info box. It then
        /// holds the progress bar full for int_TIMEOUT_FAKTOR milliseconds before resetting it.
        /// </summary>
        private void DleHandleThread(object obj_InfoThreadDelegate)
        {
            // The operation handed on at the start. A press while this runs starts its own worker.
            InfoThreadDelegate MyInfoThreadDelegate = (InfoThreadDelegate)obj_InfoThreadDelegate;

            // Marks the info area as busy. InfoThread reads the same flag, so its animation loop
            // ends as soon as this worker clears it at the end.
            bool_MyInfoThreadIsRunning = true;

            // This value is used only if neither branch below assigns a result.
            int int_Return = 10;

            // ProgressBar auf 90% setzen
            Set_ProgressBar_Value(progressBar_InfoThread, 90);

            // wenn ein Info Thread exists
            if (MyInfoThreadDelegate != null)
            {
                // execute Info Thread
                int_Return = MyInfoThreadDelegate();
            }
            else
            {
                // No operation was handed over, so this fixed code replaces a device result and is
                // passed to InfoError like any other code.
                int_Return = 7000;
            }

            // InfoError returns text with a leading space, so the result reads as a suffix of the
            // start text, for example the start text followed by " success".
            ThreadSafe.Set_TextBox_Text(txt_Info_Box, txt_Info_Box.Text + InfoError(int_Return));

            // kurze Zeit das Ergebnis anzeigen, bevor die Progress Bar zurück gesetzt wird
            Set_ProgressBar_Value(progressBar_InfoThread, int_TIMEOUT_FAKTOR);
            // The full bar stays visible for int_TIMEOUT_FAKTOR milliseconds, so the user can see
            // the operation finished before the bar drops to 0.
            Thread.Sleep(int_TIMEOUT_FAKTOR);

            // ProgressBar auf 0 setzen
            Set_ProgressBar_Value(progressBar_InfoThread, 0);

            // Clearing the flag here also ends the loop of any InfoThread that is running at the
            // same time.
            bool_MyInfoThreadIsRunning = false;
        } // private void DleHandleThread()

        /// <summary>
        /// Starts the thread to handle the info progress bar
        /// </summary>
        /// <param name="Info_String"></param>
        private void StartInfoThread(string Info_String)
        {
            // setzt den anfangs Text
            txt_Info_Box.Text = Info_String;

            // startet den InfoThreadTick
            Thread MyThread = new Thread(new ThreadStart(InfoThread));
            // Background thread, so an unfinished animation does not keep the application open.
            MyThread.IsBackground = true;
            MyThread.Start();


        } // private void StartInfoThread(string Info_String)

        /// <summary>
        /// Thread to handle the info progress bar
        /// </summary>
        private void InfoThread()
        {
            // Animates the progress bar without a device operation. It stops when the shared flag
            // is cleared elsewhere or after int_TIMEOUT_FAKTOR passes of the loop, whichever comes
            // first.
            bool_MyInfoThreadIsRunning = true;

            int int_Zaehlwerk = 0;

            do
            {
                // The counter counts passes of the loop, not milliseconds. Sleep(1) often waits
                // longer than one millisecond, so the animation can run longer than
                // int_TIMEOUT_FAKTOR milliseconds.
                Thread.Sleep(1);

                int_Zaehlwerk++;

                // The step is passed to the UI thread that owns the progress bar.
                progressBar_InfoThread.BeginInvoke((MethodInvoker)delegate { progressBar_InfoThread.PerformStep(); });
            }
            // Setting the flag to false from another thread ends the loop early. The bar then
            // jumps straight to full below.
            while ((bool_MyInfoThreadIsRunning == true) &&
                    (int_Zaehlwerk < int_TIMEOUT_FAKTOR));

            // Ergebnis wird nur kurz angezeigt, bevor die Progress Bar zurück gesetzt wird
            Set_ProgressBar_Value(progressBar_InfoThread, int_TIMEOUT_FAKTOR);  // erscheint nur kurz, bevor alles zurückgesetzt wird
            // The bar stays full for int_TIMEOUT_FAKTOR milliseconds before it is reset to 0.
            Thread.Sleep(int_TIMEOUT_FAKTOR);

            // ProgressBar zurücksetzen
            Set_ProgressBar_Value(progressBar_InfoThread, 0);

            // The flag is shared, so this also marks the info area idle for DleHandleThread and
            // for any later run.
            bool_MyInfoThreadIsRunning = false;
        } // private void InfoThread()

        /// <summary>
        /// Maps a return code to text for the info box. Each result starts with a space so it can
        /// be appended directly after the start text.
        /// </summary>
        public static string InfoError(int int_Error)
        {
            switch (int_Error)
            {
                case ReturnConstants.DLE_NO_ERROR: return (" success");
                case ReturnConstants.DLE_ERROR_ACK: return (" failed (ACK)");
                case ReturnConstants.DLE_ERROR_CMD: return (" failed (CMD)");
                case ReturnConstants.DLE_ERROR_CRC: return (" failed (CRC)");
                case ReturnConstants.DLE_ERROR_DATA_SIZE: return (" failed (DATA SIZE)");
                case ReturnConstants.DLE_ERROR_FRAME: return (" failed (FRAME)");
                case ReturnConstants.DLE_ERROR_NO_COMPORT: return (" failed (NO COMPORT)");
                case ReturnConstants.DLE_ERROR_NO_DEVICE: return (" failed (NO_DEVICE)");
                case ReturnConstants.DLE_ERROR_SCMD: return (" failed (SCMD)");
                case ReturnConstants.DLE_ERROR_SRC: return (" failed (SRC)");
                case ReturnConstants.DLE_ERROR_TIMEOUT: return (" failed (TIMEOUT)");
            }

            // Any code without its own case, including codes this switch does not know, is shown
            // as a plain " failed".
            return (" failed");
        } // public string InfoError(int int_Error)

        /// <summary>
        /// Raised once for every tag read in Show_Tag, on the thread that runs Show_Tag, with the
        /// tag type as its argument.
        /// </summary>
        public event TagReceivedEventHandler TagReceived;

        /// <summary>
        /// handles new received tag
        /// </summary>
        private void Show_Tag()
        {
            // Drains every buffered tag in one call and shows each in turn, so the fields end up
            // holding the last tag read. Sound and flashing happen once per call, after the buffer
            // is empty, not once per tag. Only an IOException is caught and shown here; any other
            // exception leaves the method.
            try
            {
                // An empty buffer returns at once, so no sound is played and no flash starts.
                if (MyDleDevice.MyOutputFormatConverter.TagBuffer_get_Amount_of_Tags() == 0)
                {
                    return;
                }

                do
                {
                    // Tag aus der Output Buffer lesen
                    OutputFormatConverter.Tag MyTag = new OutputFormatConverter.Tag();

                    // Reading a tag takes it out of the buffer. The do/while check after each tag
                    // also picks up tags that arrive while this loop is running.
                    MyDleDevice.MyOutputFormatConverter.TagBuffer_read(ref MyTag);

                    // jetzt das entsprechende Feld vorbereiten
                    if (MyTag.ss_CountryCode == OutputFormatConverter.CONST.int_NO_TAG)
                    {
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_CountryCode, "");
                    }
                    else
                    {
                        // Colors change only while the main tab is selected. The text is updated
                        // on every tag, whichever tab is shown.
                        if (Get_TabPageSelectedTab(tabConfiguration) == tabPage_Main)
                        {
                            // A country code above 999 is marked red and any other value green.
                            // For example, 276 shows green and 1000 shows red.
                            if (MyTag.ss_CountryCode > 999)
                            {
                                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_CountryCode, Color.Red);
                            }
                            else
                            {
                                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_CountryCode, Color.Green);
                            }
                        }
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_CountryCode, MyTag.ss_CountryCode.ToString());
                    }

                    string str_Id = "";
                    switch (MyTag.sb_TagType)
                    {
                        case 0:
                            ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_Id, "");
                            break;
                        // Type 2 shows the ID as five bytes in hex. The loop takes the lowest byte
                        // of sd_Id first and puts each new byte in front, so 0x0102030405 comes
                        // out in the order 01 02 03 04 05. Bits above the fifth byte are ignored.
                        case 2:
                            // Id als 5 Bytes in hexadezimaler Darstellung
                            long lng_Id = MyTag.sd_Id;
                            for (int i = 0; i < 5; i++)
                            {
                                str_Id = MyTools.Convert_BYTE_to_HEX((byte)(lng_Id & 0xFF)) + str_Id;
                                lng_Id >>= 8;
                            }
                            ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_Id, str_Id);
                            break;
                        default:
                            // Other types show the ID in decimal, padded to 12 digits. For
                            // example, 1234 becomes "000000001234"; longer numbers are not cut.
                            ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_Id, MyTag.sd_Id.ToString().PadLeft(12, '0'));
                            break;
                    }

                    if (MyTag.sb_TagType == OutputFormatConverter.CONST.int_NO_TAG)
                    {
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_Typ, "");
                    }
                    else
                    {
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_Typ, MyDleDevice.MyOutputFormatConverter.convert_TagType_To_String(MyTag.sb_TagType));
                    }

                    // An antenna number of 0 or less leaves the field empty.
                    if (MyTag.sb_AntennaNo > 0)
                    {
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_AntennaNr, MyTag.sb_AntennaNo.ToString());
                    }
                    else
                    {
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_AntennaNr, "");
                    }

                    switch (MyTag.sb_AnimalFlag)
                    {
                        case OutputFormatConverter.CONST.int_NOT_ANIMAL:
                            // Animal Tag
                            if (Get_TabPageSelectedTab(tabConfiguration) == tabPage_Main)
                            {
                                ThreadSafe.Set_TextBox_BackColor(this.txt_Received_Tag_AnimalTag, Color.Red);
                            }
                            ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_AnimalTag, "FALSE");
                            break;

                        case OutputFormatConverter.CONST.int_IS_ANIMAL:
                            // Animal Tag
                            if (Get_TabPageSelectedTab(tabConfiguration) == tabPage_Main)
                            {
                                ThreadSafe.Set_TextBox_BackColor(this.txt_Received_Tag_AnimalTag, Color.Green);
                            }
                            ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_AnimalTag, "TRUE");
                            break;

                        // Any other flag value clears the field and sets it white. In BS2 mode,
                        // tag types 50 and 51 show the converter's BS2 appendix text instead.
                        default:
                            // Animal Tag
                            if (Get_TabPageSelectedTab(tabConfiguration) == tabPage_Main)
                            {
                                ThreadSafe.Set_TextBox_BackColor(this.txt_Received_Tag_AnimalTag, Color.White);
                            }

                            ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_AnimalTag, "");

                            if (bol_BS2 && (MyTag.sb_TagType == 50 ||
                                            MyTag.sb_TagType == 51))
                            {
                                ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_AnimalTag, MyDleDevice.MyOutputFormatConverter.str_BS2_Appendix);
                            }
                            break;
                    }

                    // Each of the following fields is left empty when it holds the int_NO_TAG
                    // marker and shows its number otherwise.
                    if (MyTag.sb_UserInformation == OutputFormatConverter.CONST.int_NO_TAG)
                    {
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_User_Information, "");
                    }
                    else
                    {
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_User_Information, MyTag.sb_UserInformation.ToString());
                    }

                    if (MyTag.sb_DataBlockPresent == OutputFormatConverter.CONST.int_NO_TAG)
                    {
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_data_Block_present, "");
                    }
                    else
                    {
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_data_Block_present, MyTag.sb_DataBlockPresent.ToString());
                    }

                    if (MyTag.sb_RetaggingCounter == OutputFormatConverter.CONST.int_NO_TAG)
                    {
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_Retagging_Counter, "");
                    }
                    else
                    {
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_Retagging_Counter, MyTag.sb_RetaggingCounter.ToString());
                    }

                    if (MyTag.sb_ReservedZone == OutputFormatConverter.CONST.int_NO_TAG)
                    {
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_Reserved_Zone, "");
                    }
                    else
                    {
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_Reserved_Zone, MyTag.sb_ReservedZone.ToString());
                    }

                    if (MyTag.sl_SignalStrength == OutputFormatConverter.CONST.int_NO_TAG)
                    {
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_SignalStrength, "");
                    }
                    else
                    {
                        ThreadSafe.Set_TextBox_Text(this.txt_Received_Tag_SignalStrength, MyTag.sl_SignalStrength.ToString());
                    }

                    // Anzeigen der Tags in der "Mux_Antenna" Tabelle
                    Add_NewTag_To_TagList(MyTag.ss_CountryCode.ToString(), MyTag.sd_Id.ToString(),
                                          MyDleDevice.MyOutputFormatConverter.convert_TagType_To_String(MyTag.sb_TagType),
                                          (byte)MyTag.sb_AntennaNo);

                    // Logging into the Logfile
                    Log_File_add_Tag(MyTag.ss_CountryCode.ToString(), MyTag.sd_Id.ToString(),
                                     MyTag.sb_AntennaNo.ToString(), MyTag.Tag_Data);

                    // Animal Tag zählen
                    Animal_Counter.add_new_Tag(MyTag.ss_CountryCode.ToString(), MyTag.sd_Id.ToString());


                    // The null check skips raising the event when no handler is attached.
                    if (TagReceived != null)
                    {
                        TagReceived(MyTag.sb_TagType);
                    }

                } while (MyDleDevice.MyOutputFormatConverter.TagBuffer_get_Amount_of_Tags() > 0);

                if (Form1.config.Sound == true)
                {
                    // The sound is played on its own background thread, so playing it does not
                    // hold up this method.
                    Thread MyThread = new Thread(new ThreadStart(Sound_Play));
                    MyThread.IsBackground = true;
                    MyThread.Start();
                }

                //--------------------------------------------------------------------------------------
                //  Flashing occurs in the extra Thread
                //--------------------------------------------------------------------------------------

                // starts the flashing of the received tag parameter
                Thread MyThread2 = new Thread(new ThreadStart(Flash_groupBox_Received_Tag_Green));
                // The flashing runs on a separate background thread. Several calls in quick
                // succession can start several flash threads that overlap.
                MyThread2.IsBackground = true;
                MyThread2.Start();
            }
            catch (IOException IOex)
            {
                MessageBox.Show(IOex.ToString());
            }

        } // private void Show_Tag()

        /// <summary>
        /// Plays the Windows Asterisk system sound. It is only started from Show_Tag, and only when
        /// sound is enabled in the configuration.
        /// </summary>
        private void Sound_Play()
        {
            SystemSounds.Asterisk.Play();

        } // private void Sound_Play()

    } // public partial class Form1 : Form
} // namespace Priretra
