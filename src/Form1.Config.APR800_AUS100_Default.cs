/*
 * Applies three fixed UI profiles to the main form: one for the APR800 reader, one for the AUS100,
 * and a default one. Each profile shows, hides, enables, disables or unticks menu items, buttons,
 * check boxes, group boxes, panels and whole tabs. The methods share no data with each other.
 * Apart from the controls, they read only config.Access, str_AccessIntern and bol_BS2, and they
 * write through the form's own Set_* helpers and the ThreadSafe helpers. Most controls are written
 * by every profile, so the last profile applied decides their state. Some controls are set by only
 * one or two profiles and keep whatever state they last had: tab_Priretra_Intern is touched only
 * by the AUS100 profile, and the TX-RX group boxes only by the default profile.
 */
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Priretra
{
    public partial class Form1 : Form
    {
        #region Config ASR-Demo_Software

        /// <summary>
        /// APR800 profile. The diagnosis menu and the FDX and HDX ADV tag read-write menus are
        /// shown, and every firmware update entry is hidden. The visible tabs are Tuning, Output
        /// Format, Synchronization, Bluetooth, WLAN and Reader Status. Several card settings, such
        /// as operating mode, address and timing, are disabled rather than hidden, so they stay on
        /// screen but cannot be edited.
        /// </summary>
        private void Config_ASR_Demo_Software_for_APR800()
        {
            // Automatic diagnosis is hidden while the plain diagnosis entry below is shown. Only
            // the default profile shows both.
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, false);

            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            // The config menu appears only when config.Access equals str_AccessIntern. Any other
            // access value hides it. The default profile uses the same rule.
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, config.Access == str_AccessIntern);

            // All ten firmware update entries are hidden, so none of them appears in the menu
            // while this profile is active.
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

            // The save button and the received-tag antenna number label and field are hidden. Of
            // the three profiles here, only the default one shows them.
            Set_Button_Visible(btn_Save, false);
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);

            // The serial number field and its read button are enabled in all three profiles, so
            // switching model never removes access to the serial number.
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);

            #region Card.GroupBox_Transponder
            Set_GroupBox_Enabled(groupBox_Transponder, true);

            // Each ADV transponder box is unticked before it is disabled and hidden. Without this,
            // a box ticked under another profile would stay checked while invisible, and code
            // reading its Checked value would still see it set.
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, false);

            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, false);

            // The two MRS boxes are only disabled and hidden here. Their Checked state is left as
            // it was.
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);

            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);
            #endregion

            #region Card.GroupBox_Operating_Mode
            // The group box is disabled, but the mode radio buttons below get Enabled = true. If
            // they sit inside this group box, WinForms still treats them as disabled while the
            // group is disabled, and their own flag matters only once the group is enabled again.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, false);

            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true);
            #endregion

            #region Card.GroupBox_Address
            Set_GroupBox_Enabled(groupBox_Address, false);
            #endregion

            #region Card.GroupBox_Timing
            Set_GroupBox_Enabled(groupBox_Timing, false);

            // The configurable timing option and its settings button are hidden in all three
            // profiles in this file.
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);

            Set_Button_Visible(btn_Timing_open_settings, false);
            #endregion

            #region GroupBox_Device_Check
            // The device check, baud rate, DTR, processing priority, zero-tag output and user ID
            // group boxes are all hidden for the APR800. The default profile shows all of them
            // except DTR.
            Set_GroupBox_Visible(groupBox_Device_Check, false);
            #endregion

            #region GroupBox_Baudrate
            Set_GroupBox_Visible(groupBox_Baudrate, false);
            #endregion

            #region GroupBox_DTR_Enable
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            #endregion GroupBox_DTR_Enable

            #region Card.GroupBox_ProcessingPriority
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            #endregion

            #region Card.GroupBox_ZeroTagOutput
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);
            #endregion

            #region Card.GroupBox_UserId
            Set_GroupBox_Visible(groupBox_UserId, false);
            #endregion Card.GroupBox_UserId


            #region Card.VisibleCecklist.Tuning
            // The Tuning tab is shown but mostly locked. Background tuning, power-on tuning, the
            // graph, start and test groups are disabled. Only the tuning data group stays enabled.
            tab_Tuning_Visible(true);

            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);

            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);

            // Each tuning value field is cleared before its state is set, so no reading from a
            // previously configured model stays on screen. Of these fields, only the phase field
            // stays enabled for the APR800. The CP and status fields are disabled, and the buttons
            // that fetch phase and CP are hidden.
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);
            Set_Button_Visible(btn_Tuning_get_Phase, false);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, false);
            Set_Button_Visible(btn_Tuning_get_CP, false);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, false);

            // The impedance label and field and the tuning info button are hidden for this model.
            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, false);
            Set_Button_Visible(btn_get_Tuning_Info, false);

            Set_GroupBox_Enabled(groupBox_Tuning_Graph, false);

            Set_GroupBox_Enabled(groupBox_Start_Tuning, false);

            Set_GroupBox_Enabled(groupBox_Tuning_Test, false);

            // The three frequency graph boxes and the C6 box are hidden in every profile here. C6
            // is also unticked and disabled, so it cannot stay set while invisible.
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);

            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);

            // All three profiles set the same values: the CP test slider goes back to 0 and its
            // upper bound is 63. The test therefore starts at the bottom each time a profile is
            // applied.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);
            #endregion Card.VisibleCecklist.Tuning

            #region Card.VisibleCecklist.TX-RX
            // The TX-RX tab is hidden, but its group boxes are not touched here. They keep
            // whatever state they last had, which the default profile may have set.
            tab_TX_RX_Visible(false);
            #endregion

            #region Card.VisibleCecklist.Output_Format

            // The Output Format tab is shown with all four output formats selectable, and the RSSI
            // output group is hidden.
            tab_Output_Format_Visible(true);

            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);

            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);
            #endregion Card.VisibleCecklist.Output_Format

            #region Card.VisibleCecklist.Synchronization
            // The sync mode group is shown and enabled, but its three wired-sync options are
            // disabled, and the wired-sync group is hidden and disabled. This leaves the wireless
            // sync level group as the sync setting the user can change.
            tab_Synchroization_Visible(true);

            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);          

            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);

            Set_GroupBox_Visible(groupBox_Wiredsync, false);
            Set_GroupBox_Enabled(groupBox_Wiredsync, false);
            #endregion

            #region Card.VisibleCecklist.Module
            // The Module tab is hidden. Bluetooth is shown with its profile group.
            tab_Module_Visible(false);
            #endregion

            #region Card.VisibleCecklist.Bluetooth
            tab_Bluetooth_Visible(true);

            Set_GroupBox_Visible(groupBox_Bluetooth_Profile, true);
            #endregion

            #region Card.VisibleCecklist.WLAN
            // Of the network and radio tabs, only WLAN is shown. The alternate WLAN, LAN, USB mux
            // and BT RF tabs are hidden.
            tab_WLAN_Visible(true);
            #endregion

            #region Card.VisibleCecklist.WLAN_alt
            tab_WLAN_alt_Visible(false);
            #endregion

            #region Card.VisibleCecklist.LAN
            tab_LAN_Visible(false);
            #endregion

            #region Card.VisibleCecklist.USB_Mux
            tab_Mux_Visible(false);
            #endregion

            #region Card.VisibleCecklist.BT_RF
            tab_BT_RF_Visible(false);
            #endregion

            #region Card.VisibleCecklist.Rerder_Status
            // Only one of the seven status panels is made visible. It is the panel shared by
            // AWR250, APR250, APR600 and APR800, and its label is set to "APR800" so the shared
            // panel shows which model is active.
            tab_ReaderStatus_Visible(true);
            Set_Panel_Visible(panel_Reader_Status_ABR200, false);
            Set_Panel_Visible(panel_Reader_Status_AIR300, false);
            Set_Panel_Visible(panel_Reader_Status_ASR550, false);
            Set_Panel_Visible(panel_Reader_Status_ASR650, false);
            Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, true);
            ThreadSafe.Set_Label_Text(lab_ReaderStatus_AWR250_APR250_APR600_APR800, "APR800");
            Set_Panel_Visible(panel_Reader_Status_AWR300, false);
            Set_Panel_Visible(panel_Reader_Status_AST100, false);
            #endregion

        }

        /// <summary>
        /// AUS100 profile. It hides nearly everything: all listed menu items, the card settings,
        /// and every tab, including the internal tab. The serial number field and its read button
        /// are the only card controls left enabled.
        /// </summary>
        private void Config_ASR_Demo_Software_for_AUS100()
        {
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            // Unlike the other two profiles, the config menu is hidden here whatever config.Access
            // holds.
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, false);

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

            Set_Button_Visible(btn_Save, false);
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);

            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);

            #region Card.GroupBox_Transponder
            // The whole transponder group is disabled, and the ADV boxes are unticked, disabled
            // and hidden as in the APR800 profile.
            Set_GroupBox_Enabled(groupBox_Transponder, false);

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
            #endregion

            #region Card.GroupBox_Operating_Mode
            // The operating mode group and each of its radio buttons are disabled, and the
            // zero-tag output box is hidden.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, false);

            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, false);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, false);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, false);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, false);
            #endregion

            #region Card.GroupBox_Address
            Set_GroupBox_Enabled(groupBox_Address, false);
            #endregion

            #region Card.GroupBox_Timing
            Set_GroupBox_Enabled(groupBox_Timing, false);

            Set_RadioButton_Visible(radioButton_Timing_configurable, false);

            Set_Button_Visible(btn_Timing_open_settings, false);
            #endregion

            #region GroupBox_Device_Check
            Set_GroupBox_Visible(groupBox_Device_Check, false);
            #endregion

            #region GroupBox_Baudrate
            Set_GroupBox_Visible(groupBox_Baudrate, false);
            #endregion

            #region GroupBox_DTR_Enable
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            #endregion GroupBox_DTR_Enable

            #region Card.GroupBox_ProcessingPriority
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            #endregion

            #region Card.GroupBox_ZeroTagOutput
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);
            #endregion

            #region Card.GroupBox_UserId
            Set_GroupBox_Visible(groupBox_UserId, false);
            #endregion Card.GroupBox_UserId


            #region Card.VisibleCecklist.Tuning
            // The Tuning tab is hidden. Every control inside it is still cleared, disabled or
            // hidden, so none of it is usable if the tab becomes visible later without another
            // profile being applied.
            tab_Tuning_Visible(false);

            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);

            Set_GroupBox_Enabled(groupBox_Tuning_Data, false);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, false);
            Set_Button_Visible(btn_Tuning_get_Phase, false);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, false);
            Set_Button_Visible(btn_Tuning_get_CP, false);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, false);

            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, false);
            Set_Button_Visible(btn_get_Tuning_Info, false);

            Set_GroupBox_Enabled(groupBox_Tuning_Graph, false);

            Set_GroupBox_Enabled(groupBox_Start_Tuning, false);

            Set_GroupBox_Enabled(groupBox_Tuning_Test, false);

            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);

            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);

            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);
            #endregion Card.VisibleCecklist.Tuning

            #region Card.VisibleCecklist.TX-RX
            tab_TX_RX_Visible(false);
            #endregion

            #region Card.VisibleCecklist.Output_Format

            // The Output Format tab is hidden, but its radio buttons and RSSI group are not
            // touched. They keep their previous state.
            tab_Output_Format_Visible(false);
            #endregion Card.VisibleCecklist.Output_Format

            #region Card.VisibleCecklist.Synchronization
            // The Synchronization tab is hidden without changing its group boxes or radio buttons.
            tab_Synchroization_Visible(false);
            #endregion

            #region Card.VisibleCecklist.Module
            tab_Module_Visible(false);
            #endregion

            #region Card.VisibleCecklist.Bluetooth
            // Both the Bluetooth tab and its profile group are hidden.
            tab_Bluetooth_Visible(false);
            Set_GroupBox_Visible(groupBox_Bluetooth_Profile, false);
            #endregion

            #region Card.VisibleCecklist.WLAN
            tab_WLAN_Visible(false);
            #endregion

            #region Card.VisibleCecklist.WLAN_alt
            tab_WLAN_alt_Visible(false);
            #endregion

            #region Card.VisibleCecklist.LAN
            tab_LAN_Visible(false);
            #endregion

            #region Card.VisibleCecklist.USB_Mux
            tab_Mux_Visible(false);
            #endregion

            #region Card.VisibleCecklist.BT_RF
            tab_BT_RF_Visible(false);
            #endregion

            #region Card.VisibleCecklist.Rerder_Status
            // The Reader Status tab is hidden, and all seven status panels are hidden too, so none
            // of them shows if the tab is made visible again. The shared panel's label text is not
            // reset.
            tab_ReaderStatus_Visible(false);

            Set_Panel_Visible(panel_Reader_Status_ABR200, false);
            Set_Panel_Visible(panel_Reader_Status_AIR300, false);
            Set_Panel_Visible(panel_Reader_Status_ASR550, false);
            Set_Panel_Visible(panel_Reader_Status_ASR650, false);
            Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, false);
            Set_Panel_Visible(panel_Reader_Status_AWR300, false);
            Set_Panel_Visible(panel_Reader_Status_AST100, false);
            #endregion

            #region Card.VisibleCecklist.Priretra_Intern
            // The internal tab is hidden. This is the only profile in this file that sets it, so
            // after an APR800 or default profile it keeps its earlier state.
            tab_Priretra_Intern_Visible(false);
            #endregion
        }

        /// <summary>
        /// Default profile, with the widest feature set. Almost all menu and update entries are
        /// shown, and the card settings are enabled. Module, Bluetooth, WLAN, LAN and USB mux tabs
        /// are shown. Tuning, TX-RX, Output Format, Synchronization and Reader Status tabs are
        /// hidden, yet the controls inside them are still set to an enabled, complete state.
        /// </summary>
        private void Config_ASR_Demo_Software_for_Default()
        {
            // Both automatic diagnosis and plain diagnosis are shown, along with every tag
            // read-write and trigger mode entry.
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);

            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, true);
            // The config menu follows the same access rule as in the APR800 profile.
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, config.Access == str_AccessIntern);

            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR105ToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, true);
            // The two BS2 update entries appear only when bol_BS2 is true. The AIR300 update entry
            // stays hidden even in this profile. The other update entries are shown.
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, bol_BS2);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR200ToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR300ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR400500ToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, bol_BS2);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR600700ToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, true);

            // The save button and the received-tag antenna number label and field are shown again,
            // which undoes their hiding by the other two profiles.
            Set_Button_Visible(btn_Save, true);
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, true);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, true);

            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);

            #region Card.GroupBox_Transponder
            // The ADV transponder boxes start unticked but are enabled and visible, so the user
            // begins with both off and can choose them. The MRS boxes stay hidden as in the other
            // profiles.
            Set_GroupBox_Enabled(groupBox_Transponder, true);

            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, true);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, true);

            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, true);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, true);

            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);

            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);
            #endregion

            #region Card.GroupBox_Operating_Mode
            // Operating mode, address and timing are enabled here, while the APR800 and AUS100
            // profiles disable them.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, true);

            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true);
            #endregion

            #region Card.GroupBox_Address
            Set_GroupBox_Enabled(groupBox_Address, true);
            #endregion

            #region Card.GroupBox_Timing
            Set_GroupBox_Enabled(groupBox_Timing, true);

            Set_RadioButton_Visible(radioButton_Timing_configurable, false);

            Set_Button_Visible(btn_Timing_open_settings, false);
            #endregion

            #region GroupBox_Device_Check
            // Device check, baud rate, processing priority, zero-tag output and user ID are shown.
            // The DTR group stays hidden in all three profiles.
            Set_GroupBox_Visible(groupBox_Device_Check, true);
            #endregion

            #region GroupBox_Baudrate
            Set_GroupBox_Visible(groupBox_Baudrate, true);
            #endregion

            #region GroupBox_DTR_Enable
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            #endregion GroupBox_DTR_Enable

            #region Card.GroupBox_ProcessingPriority
            Set_GroupBox_Visible(groupBox_ProcessingPriority, true);
            #endregion

            #region Card.GroupBox_ZeroTagOutput
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, true);
            #endregion

            #region Card.GroupBox_UserId
            Set_GroupBox_Visible(groupBox_UserId, true);
            #endregion Card.GroupBox_UserId


            #region Card.VisibleCecklist.Tuning
            // The Tuning tab is hidden, but its groups, fields and fetch buttons are all enabled
            // or shown, and the value fields are cleared. The tab's contents are therefore
            // complete if the tab is shown.
            tab_Tuning_Visible(false);

            Set_GroupBox_Enabled(groupBox_Background_Tuning, true);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, true);

            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);
            Set_Button_Visible(btn_Tuning_get_Phase, true);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, true);
            Set_Button_Visible(btn_Tuning_get_CP, true);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, true);

            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, true);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, true);
            Set_Button_Visible(btn_get_Tuning_Info, true);

            Set_GroupBox_Enabled(groupBox_Tuning_Graph, true);

            Set_GroupBox_Enabled(groupBox_Start_Tuning, true);

            Set_GroupBox_Enabled(groupBox_Tuning_Test, true);

            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);

            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);

            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);
            #endregion Card.VisibleCecklist.Tuning

            #region Card.VisibleCecklist.TX-RX
            // This is the only profile here that sets the TX-RX group boxes. RF activation, RF
            // power, both RX sensitivity groups and the power sync frequency group are shown. The
            // two ASR650 power groups are hidden and disabled, and the pin 4 function group is
            // hidden.
            tab_TX_RX_Visible(false);

            Set_GroupBox_Visible(groupBox_RF_Activation, true);

            Set_GroupBox_Visible(groupBox_RF_Power, true);
            Set_GroupBox_Enabled(groupBox_RF_Power, true);

            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V1, false);
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V1, false);

            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V2, false);
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V2, false);

            Set_GroupBox_Visible(groupBox_RX_Sensitivity_FDX, true);

            Set_GroupBox_Visible(groupBox_RX_Sensitivity_HDX, true);

            Set_GroupBox_Visible(groupBox_Function_Pin_4, false);

            Set_GroupBox_Visible(groupBox_Power_SyncFrequenz, true);
            #endregion

            #region Card.VisibleCecklist.Output_Format

            // The Output Format tab is hidden, while all four formats are enabled and the RSSI
            // group is hidden, as in the APR800 profile.
            tab_Output_Format_Visible(false);

            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);

            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);
            #endregion Card.VisibleCecklist.Output_Format

            #region Card.VisibleCecklist.Synchronization
            // The Synchronization tab is hidden, but all three wired-sync options and the
            // wired-sync group are enabled and visible, unlike in the APR800 profile.
            tab_Synchroization_Visible(false);

            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, true);

            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);

            Set_GroupBox_Visible(groupBox_Wiredsync, true);
            Set_GroupBox_Enabled(groupBox_Wiredsync, true);
            #endregion

            #region Card.VisibleCecklist.Module
            // The Module tab is shown, which is true only in this profile.
            tab_Module_Visible(true);
            #endregion

            #region Card.VisibleCecklist.Bluetooth
            tab_Bluetooth_Visible(true);

            Set_GroupBox_Visible(groupBox_Bluetooth_Profile, true);
            #endregion

            #region Card.VisibleCecklist.WLAN
            tab_WLAN_Visible(true);
            #endregion

            #region Card.VisibleCecklist.WLAN_alt
            tab_WLAN_alt_Visible(false);
            #endregion

            #region Card.VisibleCecklist.LAN
            // The LAN and USB mux tabs are shown alongside WLAN, and the alternate WLAN and BT RF
            // tabs stay hidden.
            tab_LAN_Visible(true);
            #endregion

            #region Card.VisibleCecklist.USB_Mux
            tab_Mux_Visible(true);
            #endregion

            #region Card.VisibleCecklist.BT_RF
            tab_BT_RF_Visible(false);
            #endregion

            #region Card.VisibleCecklist.Rerder_Status
            // The Reader Status tab is hidden, but its panels and the shared panel's label are not
            // touched here. They keep whatever state the previous profile left.
            tab_ReaderStatus_Visible(false);
            #endregion
        }

        #endregion Config ASR-Demo_Software
    }
}
