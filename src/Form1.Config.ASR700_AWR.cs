/*
 * Sets up the main form for one reader model at a time: each of the three methods shows, hides,
 * enables or checks the same menu items, tabs, group boxes and controls, but with values specific
 * to its model. The methods do not call each other and read no shared state except
 * `config.Access`. Each one writes nearly every control it touches, so running one after another
 * replaces most settings left by the earlier model. Controls that a method does not set keep
 * whatever state the previous configuration gave them.
 */
using System.IO.Ports;
using System.IO.Pipes;
using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace Priretra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Configures the form for the ASR700. Compared with the AWR methods it keeps the Save
        /// button, the user ID group and the auto diagnosis menu. It disables the serial number
        /// field. It uses a 0..127 range for the capacitor test slider. It hides the Bluetooth,
        /// WLAN and reader status tabs.
        /// </summary>
        private void Config_ASR_Demo_Software_for_ASR700()
        {

            // Diagnosis and auto diagnosis are both offered here, and of the update entries only
            // the ASR600/700 one is shown. The config menu is hidden outright rather than gated on
            // `config.Access` as in the AWR methods.
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR105ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR300ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR400500ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR600700ToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);

            // Save is shown only in this configuration; both AWR methods hide it.
            Set_Button_Visible(btn_Save, true);

            // The antenna number label and its text box are hidden together, so neither is left
            // showing without the other.
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);

            // The serial number box and its fetch button are disabled here, while the AWR methods
            // enable both.
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, false);
            Set_Button_Enabled(btn_get_SerialNumber, false);

            Set_GroupBox_Enabled(groupBox_Transponder, true);

            // The ADV boxes are unchecked as well as hidden, so a tick set under another model
            // cannot stay selected while invisible. The MRS boxes below are only disabled and
            // hidden, and their Checked state is left as it was.
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, false);

            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, false);

            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);

            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);

            // Unlike the AWR methods, the operating mode group is enabled here, so the three mode
            // radio buttons enabled below are usable if they belong to this group.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, true);

            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            // The zero tag output checkbox is hidden for this model, and its group box is hidden
            // further down.
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, false);

            Set_GroupBox_Enabled(groupBox_Address, true);

            // The timing group stays enabled, but its configurable option and its settings button
            // are hidden, so only the other timing choices are visible.
            Set_GroupBox_Enabled(groupBox_Timing, true);
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);

            // Of these settings groups only the user ID group is shown for this model. Device
            // check, baud rate, USB DTR, processing priority and zero tag output are all hidden.
            Set_GroupBox_Visible(groupBox_Device_Check, false);
            Set_GroupBox_Visible(groupBox_Baudrate, false);
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);
            Set_GroupBox_Visible(groupBox_UserId, true);


            // Background and power-on tuning are greyed out, leaving the tuning data, graph, start
            // and test groups as the usable parts of the tab.
            tab_Tuning_Visible(true);
            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);

            // Each tuning data box is cleared before use, so a value read from a previously
            // configured reader is not displayed. For this model phase, CP and status are all
            // enabled, and the phase and CP fetch buttons are shown.
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);
            Set_Button_Visible(btn_Tuning_get_Phase, true);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, true);
            Set_Button_Visible(btn_Tuning_get_CP, true);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, true);

            // The impedance field is cleared and hidden along with its label; none of the three
            // configurations shows it.
            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, false);

            Set_Button_Visible(btn_get_Tuning_Info, true);

            Set_GroupBox_Enabled(groupBox_Tuning_Graph, true);
            Set_GroupBox_Enabled(groupBox_Start_Tuning, true);
            Set_GroupBox_Enabled(groupBox_Tuning_Test, true);

            // The three frequency graph checkboxes and C6 are visible only in this configuration.
            // C6 is reset to unchecked each time the configuration runs.
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, true);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, true);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, true);
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, true);
            Set_CheckBox_Visible(checkBox_Tuning_C6, true);

            // The slider is moved to 0 before its maximum is set. The AWR methods set the maximum
            // to 63, so a position such as 100 left over from this 0..127 range never meets the
            // smaller limit.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 127);

           
            // The TX/RX tab is hidden. The output format tab is shown with all four formats
            // selectable and the RSSI output group hidden.
            tab_TX_RX_Visible(false);

            tab_Output_Format_Visible(true);

            Set_GroupBox_Enabled(groupBox_OutputFormat, true);

            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);

            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);

            // The synchronisation tab stays visible, but the sync mode group is hidden and
            // disabled and its three wired sync options are disabled. The wired sync group is also
            // hidden, which leaves only the wireless sync level group.
            tab_Synchroization_Visible(true);

            Set_GroupBox_Visible(groupBox_Sync_Mode, false);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);
            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Visible(groupBox_Wiredsync, false);
            Set_GroupBox_Enabled(groupBox_Wiredsync, false);

            // All remaining tabs are hidden, including reader status. The panels inside reader
            // status are not touched here and keep the state set by the last AWR configuration.
            tab_Module_Visible(false);
            tab_Bluetooth_Visible(false);
            tab_WLAN_Visible(false);
            tab_WLAN_alt_Visible(false);
            tab_LAN_Visible(false);
            tab_Mux_Visible(false);
            tab_BT_RF_Visible(false);

            tab_ReaderStatus_Visible(false);
        }

        /// <summary>
        /// Configures the form for the AWR250. It differs from the AWR300 method in the tuning data
        /// controls and in which reader status panel is shown. It also sets that panel's label
        /// text, which the AWR300 method does not.
        /// </summary>
        private void Config_ASR_Demo_Software_for_AWR250()
        {

            // Auto diagnosis is hidden and the FDX and HDX ADV tag read/write entries are shown.
            // The config menu appears only when `config.Access` equals `str_AccessIntern`, and
            // every firmware update entry is hidden.
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, (config.Access == str_AccessIntern));

            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR105ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR300ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR400500ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR600700ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);

            // Save is hidden for this model.
            Set_Button_Visible(btn_Save, false);

            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);

            // Serial number entry and its fetch button are enabled here, the reverse of the ASR700
            // setup.
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);

            Set_GroupBox_Enabled(groupBox_Transponder, true);

            // The ADV checkboxes are unchecked, disabled and hidden, as in the other two
            // configurations.
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, false);

            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, false);

            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);

            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);

            // The operating mode group is disabled even though the three mode buttons below are
            // enabled. In WinForms a control inside a disabled container cannot be used, so if the
            // buttons sit in this group they stay greyed out until the group is enabled again.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, false);

            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            // The zero tag output checkbox is made visible, while `groupBox_ZeroTagOutput` further
            // down is hidden.
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true);

            Set_GroupBox_Enabled(groupBox_Address, true);

            // The timing group is enabled, and its configurable option and settings button are
            // hidden, matching the ASR700.
            Set_GroupBox_Enabled(groupBox_Timing, true);
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);

            // The baud rate group is shown for this model and the user ID group is hidden, the
            // opposite of the ASR700.
            Set_GroupBox_Visible(groupBox_Device_Check, false);
            Set_GroupBox_Visible(groupBox_Baudrate, true);
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);
            Set_GroupBox_Visible(groupBox_UserId, false);


            // Within tuning data only the phase field is enabled and only its fetch button is
            // shown. The CP box and the status box are cleared and disabled, the CP fetch button
            // is hidden, and the tuning info button is hidden.
            tab_Tuning_Visible(true);
            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);
            Set_Button_Visible(btn_Tuning_get_Phase, true);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, false);
            Set_Button_Visible(btn_Tuning_get_CP, false);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, false);

            // Impedance is cleared and hidden with its label, as in every configuration here.
            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, false);

            Set_Button_Visible(btn_get_Tuning_Info, false);

            // The graph, start and test tuning groups stay enabled, but the frequency selection
            // checkboxes inside the tuning tab are hidden.
            Set_GroupBox_Enabled(groupBox_Tuning_Graph, true);
            Set_GroupBox_Enabled(groupBox_Start_Tuning, true);
            Set_GroupBox_Enabled(groupBox_Tuning_Test, true);

            // The frequency graph checkboxes and C6 are hidden. C6 is also unchecked and disabled,
            // so it cannot carry a selection over from the ASR700 setup.
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);

            // Zeroing the slider first and then setting a maximum of 63 gives this model a 0..63
            // test range.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);

            tab_TX_RX_Visible(false);

            // Output format options match the ASR700, with all four formats enabled and RSSI
            // output hidden.
            tab_Output_Format_Visible(true);

            Set_GroupBox_Enabled(groupBox_OutputFormat, true);

            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);

            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);

            tab_Synchroization_Visible(true);

            // Here the sync mode group is shown and enabled, but the three wired sync options
            // inside it stay disabled. The wired sync group itself is hidden, leaving the wireless
            // sync level group active.
            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);
            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Visible(groupBox_Wiredsync, false);
            Set_GroupBox_Enabled(groupBox_Wiredsync, false);

            // The Bluetooth tab, including its profile group, and the first WLAN tab are shown.
            // The alternate WLAN, LAN, Mux, BT RF and module tabs are hidden.
            tab_Module_Visible(false);
            tab_Bluetooth_Visible(true);
            Set_GroupBox_Visible(groupBox_Bluetooth_Profile,true);
            tab_WLAN_Visible(true);
            tab_WLAN_alt_Visible(false);
            tab_LAN_Visible(false);
            tab_Mux_Visible(false);
            tab_BT_RF_Visible(false);

            // The reader status tab is shown with exactly one of its seven panels visible: the
            // shared AWR250/APR250/APR600/APR800 panel. Its label is set to the literal text
            // "AWL200".
            tab_ReaderStatus_Visible(true);
            Set_Panel_Visible(panel_Reader_Status_ABR200, false);
            Set_Panel_Visible(panel_Reader_Status_AIR300, false);
            Set_Panel_Visible(panel_Reader_Status_ASR550, false);
            Set_Panel_Visible(panel_Reader_Status_ASR650, false);
            Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, true);
            ThreadSafe.Set_Label_Text(lab_ReaderStatus_AWR250_APR250_APR600_APR800,"AWL200");
            Set_Panel_Visible(panel_Reader_Status_AWR300, false);
            Set_Panel_Visible(panel_Reader_Status_AST100, false);
        }

        /// <summary>
        /// Configures the form for the AWR300. It repeats the AWR250 setup, with three differences:
        /// the CP and status fields are enabled, the tuning info button is shown, and the reader
        /// status tab shows the AWR300 panel instead of the shared one.
        /// </summary>
        private void Config_ASR_Demo_Software_for_AWR300()
        {

            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            // As for the AWR250, the config menu depends on `config.Access` matching
            // `str_AccessIntern`, and all update entries are hidden.
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, (config.Access == str_AccessIntern));

            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR105ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR300ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR400500ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR600700ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);

            // Save stays hidden and serial number entry is enabled, matching the AWR250.
            Set_Button_Visible(btn_Save, false);

            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);

            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);

            Set_GroupBox_Enabled(groupBox_Transponder, true);

            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, false);

            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, false);

            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);

            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);

            // The operating mode group is disabled while the mode buttons are enabled, the same
            // combination as the AWR250.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, false);

            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true);

            Set_GroupBox_Enabled(groupBox_Address, true);

            Set_GroupBox_Enabled(groupBox_Timing, true);
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);

            Set_GroupBox_Visible(groupBox_Device_Check, false);
            // The baud rate group is visible and the user ID group hidden, as for the AWR250.
            Set_GroupBox_Visible(groupBox_Baudrate, true);
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);
            Set_GroupBox_Visible(groupBox_UserId, false);


            tab_Tuning_Visible(true);
            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);

            // The phase field is enabled and its fetch button is shown, matching the AWR250.
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);
            Set_Button_Visible(btn_Tuning_get_Phase, true);

            // Unlike the AWR250, the CP box is enabled here even though its fetch button stays
            // hidden. The status box is enabled too.
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, true);
            Set_Button_Visible(btn_Tuning_get_CP, false);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, true);

            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, false);

            // The tuning info button is shown for this model but hidden for the AWR250.
            Set_Button_Visible(btn_get_Tuning_Info, true);

            Set_GroupBox_Enabled(groupBox_Tuning_Graph, true);
            Set_GroupBox_Enabled(groupBox_Start_Tuning, true);
            Set_GroupBox_Enabled(groupBox_Tuning_Test, true);

            // The frequency graph checkboxes and C6 are hidden, and C6 is unchecked and disabled,
            // as for the AWR250.
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);

            // The slider range is again 0..63, with the position reset to 0 first.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);

            tab_TX_RX_Visible(false);

            tab_Output_Format_Visible(true);

            Set_GroupBox_Enabled(groupBox_OutputFormat, true);

            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);

            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);

            tab_Synchroization_Visible(true);

            // Sync settings match the AWR250: the sync mode group is visible with its wired
            // options disabled, and only the wireless level group is active.
            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);
            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Visible(groupBox_Wiredsync, false);
            Set_GroupBox_Enabled(groupBox_Wiredsync, false);

            tab_Module_Visible(false);
            // The Bluetooth tab, with its profile group, and the WLAN tab are shown. The other
            // communication tabs are hidden.
            tab_Bluetooth_Visible(true);
            Set_GroupBox_Visible(groupBox_Bluetooth_Profile, true);
            tab_WLAN_Visible(true);
            tab_WLAN_alt_Visible(false);
            tab_LAN_Visible(false);
            tab_Mux_Visible(false);
            tab_BT_RF_Visible(false);

            // The reader status tab is shown with only the AWR300 panel visible. The shared
            // panel's label text is not set here because that panel is hidden.
            tab_ReaderStatus_Visible(true);
            Set_Panel_Visible(panel_Reader_Status_ABR200, false);
            Set_Panel_Visible(panel_Reader_Status_AIR300, false);
            Set_Panel_Visible(panel_Reader_Status_ASR550, false);
            Set_Panel_Visible(panel_Reader_Status_ASR650, false);
            Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, false);

            Set_Panel_Visible(panel_Reader_Status_AWR300, true);

            Set_Panel_Visible(panel_Reader_Status_AST100, false);
        }
    }
}
