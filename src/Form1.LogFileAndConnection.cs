/*
 * Resets the form after a device is gone, translates UI strings, logs tag reads to a daily text
 * file, and drives the connection button and status display. Log_File_add_Tag and Tag_List_Stop
 * share the writer g_File_W_Tag_List, its creation day and a ring buffer of recent tag keys. A new
 * file, with a fresh buffer, is opened whenever no writer is open. The connection code shares
 * byt_ConnectionStatus and config.ConnectionStatus: Connect starts a background thread and raises
 * the flag, and the label's paint handler reads both, redraws the texts and indicator, and may
 * open the port dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Priretra
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Blanks the device identity globals and the title bar, then resets the form's
        /// device-related controls and zeroes the tuning curve arrays. Each control write goes
        /// through a Set_ or ThreadSafe helper rather than a direct property assignment. Blocks for
        /// optional tab pages run only for pages currently in tabConfiguration.
        /// </summary>
        private void Clear_Values_in_ASR_Demo_Software()
        {
            // These two globals feed Set_Form1Text below and also the log file name and header
            // built in Log_File_add_Tag, so a file opened after this call carries empty version
            // and serial fields.
            g_str_DeviceSerialNumber = "";
            g_str_DeviceVersion = "";

            Set_Form1Text(g_str_Version, g_str_DeviceVersion, g_str_DeviceSerialNumber);

            // GroupBox Device Info
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_CountryCode, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Id, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Typ, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_AnimalTag, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_User_Information, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_data_Block_present, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Reserved_Zone, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Retagging_Counter, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_AntennaNr, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_SignalStrength, "");

            Set_Button_Text(btn_get_ID, "-"); // button get ID
            Set_ComboBox_SelectedIndex(comboBox_get_last_ID, -1); // comboBox get RFID Tag

            ThreadSafe.Set_TextBox_Text(txt_SerialNumber, "");
            ThreadSafe.Set_TextBox_Text(txt_Reader_Version, "");
            ThreadSafe.Set_TextBox_Text(txt_Reader_UserId, "");

            Set_GroupBox_Enabled(groupBox_Transponder, true); // enable transpondertyp to clear

            Set_CheckBox_Checked(checkBox_Transponder_FDX_B, false);
            Set_CheckBox_Checked(checkBox_Transponder_HDX, false);
            Set_CheckBox_Checked(checkBox_Transponder_H4002, false);
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Checked(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Checked(checkBox_Transponder_HDX_MRS_2, false);

            Set_RadioButton_Checked(radioButton_Mode_Continuous_ID_output, false);
            Set_RadioButton_Checked(radioButton_Mode_Requested_ID_output, false);
            Set_RadioButton_Checked(radioButton_Mode_Trigger_Mode, false);

            Set_CheckBox_Checked(checkBox_ZeroTagOutput_On, false);
            ThreadSafe.Set_TextBox_Text(txt_Operation_Mode_Delaytime, ""); // textBox delay time settings
            ThreadSafe.Set_TextBox_Text(txt_Operation_Mode_Timeout, ""); // textBox timeout settings

            // A selected index of -1 leaves the combo box with no item selected, the cleared state
            // used for every combo box in this method.
            Set_ComboBox_SelectedIndex(comboBox_Device_Address, -1);

            Set_RadioButton_Checked(radioButton_Timing_100ms_20ms, false);
            Set_RadioButton_Checked(radioButton_Timing_70ms_20ms, false);
            Set_RadioButton_Checked(radioButton_Timing_50ms_20ms, false);
            Set_RadioButton_Checked(radioButton_Timing_Variable, false);
            Set_RadioButton_Checked(radioButton_Timing_configurable, false);
            // Besides unchecking the timing options, the settings button is hidden rather than
            // left showing from the previous device.
            Set_Button_Visible(btn_Timing_open_settings, false);

            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Uin, "");
            // Each device check box gets both its text and its background reset; clearing only the
            // text would leave the previous background colour.
            ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Uin, Color.White);
            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Urf, "");
            ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Urf, Color.White);
            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Uantenne, "");
            ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Uantenne, Color.White);
            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Phase, "");
            ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Phase, Color.White);

            Set_ComboBox_SelectedIndex(comboBox_Baud_Rate, -1);

            Set_RadioButton_Checked(radioButton_RF_Activation_On, false);
            Set_RadioButton_Checked(radioButton_RF_Activation_Off, false);
            Set_TrackBar_Value(trackBar_RF_Power, int_TIMEOUT_FAKTOR);

            Set_RadioButton_Checked(radioButton_Power_on_Tuning_Amplitude, false);
            Set_RadioButton_Checked(radioButton_Power_on_Tuning_None, false);
            Set_RadioButton_Checked(radioButton_Power_on_Tuning_Phase, false);

            Set_RadioButton_Checked(radioButton_Background_Tuning_Amplitude, false);
            Set_RadioButton_Checked(radioButton_Background_Tuning_None, false);
            Set_RadioButton_Checked(radioButton_Background_Tuning_Phase, false);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Uant, "");
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            Set_CheckBox_Checked(checkBox_Tuning_Data_Poll, false);

            // The loop bound comes from int_Amplitude_134 alone, so the 129 and 125 kHz arrays
            // must be at least as long or indexing them throws.
            for (int Cnt = 0; Cnt < Autotuning.int_Amplitude_134.Length; Cnt++)
            {
                Autotuning.int_Amplitude_134[Cnt] = 0;
                Autotuning.int_Amplitude_129[Cnt] = 0;
                Autotuning.int_Amplitude_125[Cnt] = 0;
            }
            // The bound is taken from the amplitude array, so the phase and current arrays must be
            // at least as long.
            for (int Cnt = 0; Cnt < Autotuning_2.int_AntennaCurveAmplitude_mV.Length; Cnt++)
            {
                Autotuning_2.int_AntennaCurveAmplitude_mV[Cnt] = 0;
                Autotuning_2.sby_AntennaCurvePhase[Cnt] = 0;
                Autotuning_2.int_AntennaCurveCurrent_mA[Cnt] = 0;
            }
            // The repaint is requested only after both zeroing loops, so the graph redraws from
            // the zeroed data instead of the last measured curves.
            ThreadSafe.Invalidate(pic_Tuning_Graph);
            Set_CheckBox_Checked(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_Graph_125kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Checked(checkBox_Tuning_C5, false);
            Set_CheckBox_Checked(checkBox_Tuning_C4, false);
            Set_CheckBox_Checked(checkBox_Tuning_C3, false);
            Set_CheckBox_Checked(checkBox_Tuning_C2, false);
            Set_CheckBox_Checked(checkBox_Tuning_C1, false);
            Set_CheckBox_Checked(checkBox_Tuning_C0, false);

            Set_RadioButton_Checked(radioButton_OutputFormat_ASCII, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_ByteStructure, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_CompactCoding, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_CustomFormat, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_ISO24631, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_NLIS, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_RawData, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_ShortAscii15, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_ShortAscii16, false);

            ThreadSafe.Set_TextBox_Text(txt_OutputFormat_StartCharacter, "");

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_IdCode, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_NumberFormat, -1);

            ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, "");
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_TagType, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_ReservedField, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_Retagging, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_UserCode, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_AntennaNr, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_DataBlock, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_CountryCode, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_ExtendedCode, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_CountryCode, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_FieldDelimiter, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_LeadingZeros, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_CommandPrompt, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_AnimalFlag, -1);

            Set_RadioButton_Checked(radioButton_SyncMode_NoSync, false);
            Set_RadioButton_Checked(radioButton_SyncMode_WirelessSync, false);
            Set_RadioButton_Checked(radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Checked(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Checked(radioButton_SyncMode_WiredSync_Triggered, false);
            Set_TrackBar_Value(trackBar_WirelessSync_Level, 0);
            Set_RadioButton_Checked(radioButton_WiredSync_Degree_0, false);
            Set_RadioButton_Checked(radioButton_WiredSync_Degree_180, false);
            Set_RadioButton_Checked(radioButton_WiredSync_Degree_toggle, false);

            // tabPage Module
            if (!(tabConfiguration.TabPages.IndexOf(tabPage_Module) == -1))
            {
                // IndexOf returns -1 for a page not in the tab collection, so this block and the
                // ones below skip controls on hidden pages.
                Set_RadioButton_Checked(radioButton_Module_Power_Enable, false);
                Set_RadioButton_Checked(radioButton_Module_Power_Disable, false);
                Set_ComboBox_SelectedIndex(comboBox_Module_BaudRate, -1);

                // This label is set to fixed text here rather than emptied.
                ThreadSafe.Set_Label_Text(lab_Module_Info, "Module: None");

                // The Bluetooth mode, passkey, peer and version controls are cleared here and
                // again in the BT tab block, so they are reset if either page is present.
                Set_RadioButton_Checked(radioButton_BT_Mode_Master, false);
                Set_RadioButton_Checked(radioButton_BT_Mode_Slave, false);
                ThreadSafe.Set_TextBox_Text(txt_BT_Passkey, "");

                ThreadSafe.Set_TextBox_Text(txt_BT_PeerAddress, "");
                ThreadSafe.Set_TextBox_BackColor(txt_BT_PeerAddress, Color.White); // BD address only 12 chars
                ThreadSafe.Set_TextBox_Text(txt_BT_PeerName, "");
                Set_ComboBox_SelectedIndex(comboBox_BT_History, -1);

                ThreadSafe.Set_TextBox_Text(txt_BT_Version, "");
                ThreadSafe.Set_TextBox_Text(txt_BT_BdAddress, "");

                // IP DHCP
                Set_RadioButton_Checked(radioButton_WLAN_Ip_DhcpOff, false);
                Set_RadioButton_Checked(radioButton_WLAN_Ip_DhcpOn, false);

                // IP Adress
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Address_0, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Address_1, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Address_2, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Address_3, "");

                // IP Netmask
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Netmask_0, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Netmask_1, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Netmask_2, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Netmask_3, "");

                // IP Gateway
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Gateway_0, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Gateway_1, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Gateway_2, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Gateway_3, "");

                // IP Host
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Host_0, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Host_1, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Host_2, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Host_3, "");

                // IP Port
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Port, "");

                // IP Protocol
                Set_CheckBox_Checked(checkBox_WLAN_Ip_Protocol_UDP, false);
                Set_CheckBox_Checked(checkBox_WLAN_Ip_Protocol_TCP, false);

                // Wlan AP
                ThreadSafe.Set_TextBox_Text(txt_WLAN_AP_Ssid, "");
                Set_RadioButton_Checked(radioButton_WLAN_AP_JoinAuto, false);
                Set_RadioButton_Checked(radioButton_WLAN_AP_JoinAny, false);
                Set_RadioButton_Checked(radioButton_WLAN_AP_JoinAdhoc, false);

                Set_ComboBox_SelectedIndex(comboBox_WLAN_AP_Authentication, -1);
                ThreadSafe.Set_TextBox_Text(txt_WLAN_AP_Password, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_AP_Key, "");
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_AP_Key, Color.White);
            }
            // tabPage BT
            if (!(tabConfiguration.TabPages.IndexOf(tabPage_BT) == -1))
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_BT_Enable, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_BT_Disable, false);

                ThreadSafe.Set_RadioButton_Checked(radioButton_BT_Mode_Master, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_BT_Mode_Slave, false);
                ThreadSafe.Set_TextBox_Text(txt_BT_Passkey, "");

                ThreadSafe.Set_RadioButton_Checked(radioButton_Bluetooth_Profile_SPP, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_Bluetooth_Profile_HID, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_Bluetooth_Profile_BLE, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_Bluetooth_Profile_IAP, false);

                ThreadSafe.Set_TextBox_Text(txt_BT_PeerAddress, "");
                ThreadSafe.Set_TextBox_Text(txt_BT_PeerName, "");
                Set_ComboBox_SelectedIndex(comboBox_BT_History, -1);
                Set_ComboBox_SelectedIndex(comboBox_BT_BaudRate, -1);

                ThreadSafe.Set_TextBox_Text(txt_BT_Version, "");
                ThreadSafe.Set_TextBox_Text(txt_BT_BdAddress, "");
            }
            // tabPage wlan
            if (!(tabConfiguration.TabPages.IndexOf(tabPage_WLAN) == -1))
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Power_Enable, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Power_Disable, false);
                ThreadSafe.Set_TextBox_Text(txt_WLAN_SSID, "");
                ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Authentication, -1);
                ThreadSafe.Set_TextBox_Text(txt_WLAN_PassPhrase, "");
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DeviceMode_STA, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DeviceMode_AP, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Protocol_UDP, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Protocol_TCP_Server, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Protocol_TCP_Client, false);
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Version, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_MAC, "");
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DHCP_Enable, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DHCP_Disable, false);
                ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Baudrate, -1);
                ThreadSafe.Set_TextBox_Text(txt_WLAN_LocalPort, "");

                ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_0, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_1, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_2, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_3, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_HostPort, "");
            }
            // tabPage wlan_alt
            if (!(tabConfiguration.TabPages.IndexOf(tabPage_WLAN_alt) == -1))
            {

                // Same WLAN IP, protocol and access-point fields as in the module block, cleared
                // here when only the alternative WLAN page is present.
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Ip_DhcpOff, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Ip_DhcpOn, false);

                // IP Adress
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Address_0, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Address_1, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Address_2, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Address_3, "");

                // IP Netmask
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Netmask_0, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Netmask_1, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Netmask_2, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Netmask_3, "");

                // IP Gateway
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Gateway_0, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Gateway_1, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Gateway_2, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Gateway_3, "");

                // IP Host
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Host_0, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Host_1, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Host_2, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Host_3, "");

                // IP Port
                ThreadSafe.Set_TextBox_Text(txt_WLAN_Ip_Port, "");

                // IP Protocol
                ThreadSafe.Set_CheckBox_Checked(checkBox_WLAN_Ip_Protocol_UDP, false);
                ThreadSafe.Set_CheckBox_Checked(checkBox_WLAN_Ip_Protocol_TCP, false);

                // Wlan AP
                ThreadSafe.Set_TextBox_Text(txt_WLAN_AP_Ssid, "");
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_AP_JoinAuto, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_AP_JoinAny, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_AP_JoinAdhoc, false);

                ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_AP_Authentication, -1);
                ThreadSafe.Set_TextBox_Text(txt_WLAN_AP_Password, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_AP_Key, "");
            }
            // tabPage LAN
            if (!(tabConfiguration.TabPages.IndexOf(tabPage_LAN) == -1))
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Power_Enable, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Power_Disable, false);
                ThreadSafe.Set_TextBox_Text(txt_LAN_Version, "");
                ThreadSafe.Set_TextBox_Text(txt_LAN_MAC, "");
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_ConfigPriority_LAN, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_ConfigPriority_Reader, false);
                ThreadSafe.Set_TextBox_Text(txt_LAN_DeviceName, "");
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Protocol_UDP, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Protocol_TCP_Server, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Protocol_TCP_Client, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_DHCP_Enable, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_DHCP_Disable, false);
                // The status box is a rich text box and is cleared as a whole rather than by
                // setting its text.
                ThreadSafe.Set_RichTextBox_Clear(richTextBox_LAN_Status);
                Set_ComboBox_SelectedIndex(comboBox_LAN_Baudrate, -1);
                ThreadSafe.Set_TextBox_Text(txt_LAN_LocalPort, "");
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_0, "");
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_1, "");
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_2, "");
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_3, "");
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemotePort, "");
            }

            // Mux Antenna
            if (!(tabConfiguration.TabPages.IndexOf(tabPage_Mux) == -1))
            {
                // Clears the mux grid and stops status polling. The speed track bar returns to 1,
                // not 0.
                Set_DataGridView_ClearRows(dataGridView_Mux);
                Set_CheckBox_Checked(checkBox_get_Mux_Antenna_Status_Poll, false);
                Set_TrackBar_Value(trackBar_Mux_Speed, 1);
                // refresh_comboBox_get_last_ID_Visible compares this label's text with
                // MuxTyp.NoMux, so this text also serves as the mux state that controls the
                // last-ID combo box.
                ThreadSafe.Set_Label_Text(lab_Mux_TypSize, "No MUX.");
            }


        }


        /// <summary>
        /// Shows comboBox_get_last_ID only if the mux label does not hold MuxTyp.NoMux and
        /// requested ID output mode is selected. Either test failing hides it. The two controls are
        /// read directly, while the visibility change goes through a helper.
        /// </summary>
        private void refresh_comboBox_get_last_ID_Visible()
        {
            if (lab_Mux_TypSize.Text == MuxTyp.NoMux)
            {
                Set_ComboBox_Visible(comboBox_get_last_ID, false);
            }
            else if (radioButton_Mode_Requested_ID_output.Checked == false)
            {
                Set_ComboBox_Visible(comboBox_get_last_ID, false);
            }
            else Set_ComboBox_Visible(comboBox_get_last_ID, true);
        }


        /// <summary>
        /// Searches the parallel arrays Lng_Nr and Lng_Text for entry number Nr, unless the
        /// language is English. Example: with Lng_Nr = {5, 7} and Lng_Text = {"A", ""}, Nr 5
        /// returns "A", Nr 7 returns txt, and Nr 9 returns txt. The loop runs to Lng_Text.Length,
        /// so Lng_Nr must be at least that long.
        /// </summary>
        public string get_LNG_String(int Nr, string txt)
        {
            if (config.Language != "English")
            {

                for (int Cnt = 0; Cnt < Lng_Text.Length; Cnt++)
                {
					if (Lng_Nr[Cnt] == Nr)
                    {
                        // Break, not continue: an empty text on the first entry with a matching
                        // number ends the search, and later entries with the same number are never
                        // tried.
                        if (Lng_Text[Cnt] == "") break;
						return (Lng_Text[Cnt]);
                    }
                }
            }
			return (txt);
		}


        
    

        /// <summary>
        /// Writes one line per accepted tag read to the current day's log file, opening the file
        /// first if needed. The dedup key is built before any checks. The known-tag and double-read
        /// filters run before the file is opened, and the ring buffer is filled only after a writer
        /// exists. Timestamp, antenna and raw-data fields are appended only after the key has been
        /// stored.
        /// </summary>
        private void Log_File_add_Tag(string str_CountryCode, string str_Nid, string str_AntennaNo, byte[] byt_TagData)
        {
            // Returns before touching any state, so while logging is off the double-read memory
            // and the ring buffer keep their old contents.
            if (config.LogFile_Enable == false) return;

            // Codes longer than three characters lose their first two characters, and '>' is put
            // in front. Example: "AB999" becomes ">999". The length test guarantees at least four
            // characters, so Remove(0, 2) cannot run past the end.
            if (str_CountryCode.Length > 3) // Ascii-Protokoll
                str_CountryCode = (">" + str_CountryCode.Remove(0, 2));

            // Left-pads the id to 12 characters; "12345" becomes "000000012345", and longer ids
            // are kept as they are. The resulting key, such as "999 000000012345", is what both
            // duplicate filters compare.
            str_Nid = str_Nid.PadLeft(12, '0');
            string NewTag = (str_CountryCode + " " + str_Nid);


            bool KnownTag = false;
            // The scan covers slots 0 to g_int_TagListCnt-1. Once the ring buffer is full, the
            // count stays at int_TIMEOUT_FAKTOR, so every slot is checked even after the write
            // pointer wraps.
            // A file still to be opened (first read, after Tag_List_Stop or a day change) starts
            // with an empty buffer, so the tag is judged only against the file it is written to.
            bool bol_FileOpen = (g_File_W_Tag_List != null) && (int_StreamWirter_CreationDay == DateTime.Now.Day);
            // Scans the whole filled part of the buffer without stopping at a match; a match only
            // ever sets KnownTag, so the scan order does not change the result.
            for (int Cnt = g_int_TagListCnt - 1; bol_FileOpen && (Cnt >= 0); Cnt--)
            {
                if (g_str_TagList[Cnt].CompareTo(NewTag) == 0)
                {
                    KnownTag = true;

                }
            }

            // With this option a tag already in the ring buffer is dropped completely. No line is
            // written and the double-read memory is not updated.
            if (config.LogFile_IgnoreKnownTags == true)
            {
                if (KnownTag == true) return;
            }

            // Compares only with the previous accepted tag. With this option alone, reads A, B, A
            // give three lines, while A, A gives one. The && keeps CompareTo from running when the
            // option is off. The last-tag value is not reset when a new file opens, so the filter
            // carries over a day change.
            if ((config.LogFile_IgnoreDoubleReads == true) && (g_str_LastTagForDoubleRead.CompareTo(NewTag) == 0)) return;

            g_str_LastTagForDoubleRead = NewTag;


            DateTime MyDateTime = DateTime.Now;
            // Both stamps come from the single MyDateTime value, so date and time in one line
            // agree. The year is not padded; month and day are padded to two digits.
            string TimeStamp = Convert.ToString(MyDateTime.Year) + "." + Convert.ToString(MyDateTime.Month).PadLeft(2, '0') + "." + Convert.ToString(MyDateTime.Day).PadLeft(2, '0');
            // Time of day with milliseconds padded to three digits; 9 h 5 min 3 s 7 ms gives
            // "09:05:03.007".
            string TimeStamp1 = Convert.ToString(MyDateTime.Hour).PadLeft(2, '0') + ":" + Convert.ToString(MyDateTime.Minute).PadLeft(2, '0') + ":" + Convert.ToString(MyDateTime.Second).PadLeft(2, '0') + "." + Convert.ToString(MyDateTime.Millisecond).PadLeft(3, '0');

            // Only the day of the month is compared with the day recorded when the writer was
            // created; a different day closes the writer so the next block opens a new file.
            if (int_StreamWirter_CreationDay != DateTime.Now.Day)
            {
                if (g_File_W_Tag_List != null)
                {
                    g_File_W_Tag_List.Close();
                    g_File_W_Tag_List = null;
                }
            }

            // A new file always starts with a new buffer of int_TIMEOUT_FAKTOR slots. The buffer
            // is reset before the try, so even a failed open leaves the buffer empty.
            if (g_File_W_Tag_List == null)
            {
                string TimeStampCreation = Convert.ToString(MyDateTime.Hour).PadLeft(2, '0') + "." + Convert.ToString(MyDateTime.Minute).PadLeft(2, '0') + "." + Convert.ToString(MyDateTime.Second).PadLeft(2, '0');

                g_str_TagList = new string[int_TIMEOUT_FAKTOR];
                g_int_TagListCnt = 0;
                // The time part of the name uses dots, because colons are not allowed in Windows
                // file names. The name combines the folder, date, creation time, program version,
                // device version and device serial number.
                string Path = config.FilePathLogFile + "\\LogFile " + TimeStamp + " " + TimeStampCreation + " " + g_str_Version + " " + g_str_DeviceVersion + " #" + g_str_DeviceSerialNumber + ".txt";

                try
                {
                    // StreamWriter(string) creates the file, or overwrites an existing file of the
                    // same name.
                    g_File_W_Tag_List = new StreamWriter(Path);
                    // Recording the creation day lets later calls on the same day reuse this
                    // writer and lets the known-tag scan run against its buffer.
                    int_StreamWirter_CreationDay = DateTime.Now.Day;
                    g_int_TagListCnt = 0;
                    g_int_TagList_LastTagPointer = -1;
                }
                catch (IOException ex)
                {
                    // On either failure the writer stays null and nothing is written, so the next
                    // tag read retries the open and shows the message again. Other exception types
                    // are not caught here.
                    MessageBox.Show(ex.ToString());
                    return;
                }
                catch (UnauthorizedAccessException ex)
                {
                    MessageBox.Show(ex.ToString());
                    return;
                }

                // The creation time is rebuilt with colons for the header line, since the file
                // name copy had to use dots.
                TimeStampCreation = Convert.ToString(MyDateTime.Hour).PadLeft(2, '0') + ":" + Convert.ToString(MyDateTime.Minute).PadLeft(2, '0') + ":" + Convert.ToString(MyDateTime.Second).PadLeft(2, '0');

                g_File_W_Tag_List.WriteLine("LogFile " + TimeStamp + " " + TimeStampCreation + " " + g_str_Version + " " + g_str_DeviceVersion + " #" + g_str_DeviceSerialNumber);

                // The header is written once per file from the current flags; rows written later
                // use the flags as they are at write time.
                g_File_W_Tag_List.Write("CC NID"); // HeaderLine
                if (config.LogFile_SaveWithTimestamp) g_File_W_Tag_List.Write(";YYYY.MM.DD;hh:mm:ss.ms");
                if (config.LogFile_SaveWithAntennaNo) g_File_W_Tag_List.Write(";AntNo");
                g_File_W_Tag_List.WriteLine("");

            }

            // Only tags not found in the buffer are stored. The count stops at int_TIMEOUT_FAKTOR,
            // and the pointer starts at -1 so the first tag lands in slot 0. After the last slot
            // it wraps to 0 and overwrites the oldest key. With 3 slots, tags A, B, C, D leave [D,
            // B, C] with count 3 and pointer 0.
            if (KnownTag == false)
            {
                if (g_int_TagListCnt < int_TIMEOUT_FAKTOR) g_int_TagListCnt++;
                g_int_TagList_LastTagPointer++;
                if (g_int_TagList_LastTagPointer == int_TIMEOUT_FAKTOR) g_int_TagList_LastTagPointer = 0;
                g_str_TagList[g_int_TagList_LastTagPointer] = NewTag;
            }

            // The optional fields are appended after the key was stored, so buffer entries never
            // contain timestamps or antenna numbers and later comparisons stay exact.
            if (config.LogFile_SaveWithTimestamp) NewTag = NewTag + ";" + TimeStamp + ";" + TimeStamp1;
            if (config.LogFile_SaveWithAntennaNo) NewTag = NewTag + ";" + str_AntennaNo;

            // Internal Information mode: Show TagData
            if (config.Access == str_AccessIntern)
            {
                // For this access level the raw tag bytes are appended as hex as one more
                // semicolon-separated field.
                NewTag = NewTag + ";" + MyTools.Convert_hexArray_to_String(byt_TagData);
            }
          
            // StreamWriter buffers its output and AutoFlush is off by default, so lines may reach
            // the disk only when the buffer fills or the writer is closed.
            g_File_W_Tag_List.WriteLine(NewTag);
        }

        /// <summary>
        /// Closes the log file and drops the writer, so the next logged tag opens a new file with
        /// an empty ring buffer. With no file open the call does nothing.
        /// </summary>
        public void Tag_List_Stop()
        {
            if (g_File_W_Tag_List != null)
            {
                g_File_W_Tag_List.Close();
                g_File_W_Tag_List = null;
            }
        }
        
 
        /// <summary>
        /// Status 0 or 1 starts a connection, and any other status disconnects. Invalidating
        /// lab_Connection1 runs its paint handler, which updates the status texts and the button
        /// caption and then repaints the indicator.
        /// </summary>
        private void btn_Connect_Click(object sender, EventArgs e)
        {
            switch (byt_ConnectionStatus)
            {
                case 0:
                case 1:
                    Connect();
                    break;
                default:
                    Disconnect();
                    break;

            }

            lab_Connection1.Invalidate();
        }

        /// <summary>
        /// This paint handler also changes state. A repaint with status 0 or an unknown status
        /// opens the port dialog once per connect attempt and clears config.ConnectionStatus.
        /// </summary>
        private void lab_Connection_Paint(object sender, PaintEventArgs e)
        {
            // Builds the first status line from the connection type. A value not listed leaves the
            // label text unchanged.
            switch (config.Connection)
            {
                case str_ConnectionNone:
                    lab_Connection1.Text = "???";
                    break;
                case str_ConnectionSerial:
                    lab_Connection1.Text = "Serial - " + config.PortName + " " + config.BaudRate.ToString() + " baud 8N1";
                    break;
                case str_ConnectionUdp:
                    lab_Connection1.Text = "UDP - " + config.DeviceIP + ":" + config.DevicePort.ToString() + " (:" + config.LocalPort.ToString() + ")";
                    break;
                case str_ConnectionTcpClient:
                    lab_Connection1.Text = "TCP Client - " + config.DeviceIP + ":" + config.DevicePort.ToString();
                    break;
                case str_ConnectionTcpServer:
                    lab_Connection1.Text = "TCP Servert - " + config.DeviceIP + ":" + config.DevicePort.ToString();
                    break;
            }

            // Status 1 is disconnected, 2 and 3 are connecting, 4 is connected, and 0 or any other
            // value is reported as a port error.
            switch (byt_ConnectionStatus )
            {
                case 1:
                    lab_Connection2.Text = "Disconnected";
                    btn_Connect.Text = "Connect";
                    break;
                case 2:
                case 3:
                    lab_Connection2.Text = "Connecting - Add:" + config.DeviceNode.ToString();
                    btn_Connect.Text = "Disconnect";
                    break;
                case 4:
                    lab_Connection2.Text = "Connected - Add:" + config.DeviceNode.ToString();
                    btn_Connect.Text = "Disconnect";
                    break;
                case 0:
                default:
                    lab_Connection2.Text = "Error: Can't open port";
                    btn_Connect.Text = "Connect";

                    // The flag is cleared before the dialog handler is called, so any repaint that
                    // occurs while that handler runs finds it false and does not open the dialog
                    // again.
                    if (config.ConnectionStatus == true)
                    {
                        config.ConnectionStatus = false;
                        comport_ToolStripMenuItem_Click(sender, e);
                    }
                    break;
            }



            // Chains the indicator repaint so its colour is redrawn whenever the status label is
            // repainted.
            pic_Connection.Invalidate();
        }

        /// <summary>
        /// Draws the status indicator using the same grouping of status values as the label
        /// handler: red, orange, green, and black for errors. A 20 px pen on a 20 x 20 ellipse at
        /// (12, 12) extends 10 px to each side of the outline, covering about 2 to 42 px with no
        /// hole in the middle, so the result is a filled disk.
        /// </summary>
        private void pic_Connection_Paint(object sender, PaintEventArgs e)
        {
            Pen myPen = new Pen(Brushes.Red);
            Graphics g = e.Graphics;

            switch (byt_ConnectionStatus)
            {
                case 1:
                    myPen.Color = Color.Red;
                    break;
                case 2:
                case 3:
                    myPen.Color = Color.Orange;
                    break;
                case 4:
                    myPen.Color = Color.Green;
                    break;
                case 0:
                default:
                    myPen.Color = Color.Black;
                    break;
            }
            myPen.Width = 20;
            g.DrawEllipse(myPen, 12, 12, 20, 20);
        }

        /// <summary>
        /// Starts ConnectinonThread only if bool_MyConnectionThreadIsRunning is false, so a Connect
        /// call while the thread runs does not start a second one. The thread is a background
        /// thread, so it does not keep the process alive on exit. Setting config.ConnectionStatus
        /// lets lab_Connection_Paint open the port dialog once if the port cannot be opened.
        /// </summary>
        public void Connect()
        {

            if (bool_MyConnectionThreadIsRunning == false)
            {

                Thread MyThread = new Thread(ConnectinonThread);
                MyThread.IsBackground = true;
                MyThread.Start();
            }

            config.ConnectionStatus = true;

            ThreadSafe.Invalidate(lab_Connection1);
            // Clears the manual device type flag on every connect attempt, whether or not a new
            // thread was started.
            bol_DeviceTypManualSet = false;
        }

    }
}
