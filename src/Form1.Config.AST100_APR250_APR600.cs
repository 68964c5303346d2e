/*
 * Puts the main form into the screen layout for one of three reader models. It does this by
 * showing or hiding menu entries, tabs, group boxes and single controls, enabling or disabling
 * them, unchecking options and emptying tuning fields. Each method is a straight run of setter
 * calls, and none of them reads control state back; the only value they consult is config.Access,
 * for the config menu entry. All three write to the same form controls, so what the user sees is
 * whatever the last call set, plus any control that call leaves untouched. The APR250 and APR600
 * layouts differ only in the wLAN tab and the status label text.
 */
using System.Windows.Forms;

namespace Priretra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Layout for the AST100. It hides every diagnosis, tag read/write, trigger, config and
        /// firmware update menu entry. Of the tabs it sets, only Bluetooth and Reader Status stay
        /// visible. Controls inside the tabs it hides, such as the output format choices and the
        /// sync group boxes, are not set here. They keep whatever state an earlier layout call gave
        /// them, and they would show that state if one of those tabs were made visible again.
        /// </summary>
        private void Config_ASR_Demo_Software_for_AST100()
        {
            #region Tab: "Service" 
            // Each menu entry is passed along with menuStripMean. Every entry in this block is
            // hidden for the AST100, including the config entry, which the two APR layouts tie to
            // the access level instead.
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, false);
            // The ten firmware update entries for the other reader families are hidden. None of
            // the three layouts in this file shows any of them.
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
            //
            // Group box: "Reader configuration", "Device Check"
            //
            Set_Button_Visible(btn_Save, false);
            #endregion
            #region Tab: "Tag Reader Read/Write" 
            // The antenna number label and its text box are hidden together in all three layouts,
            // so no caption is left without its field.
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);
            #endregion
            #region Group box: "Module settings" 
            // The serial number box and its read button stay enabled, so the serial number can
            // still be fetched even though most settings groups below are locked for this model.
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);
            #endregion
            #region Group box: "Transponder" 
            // The whole Transponder group is disabled. In WinForms a disabled container blocks
            // input to its children whatever their own Enabled flag says, so the per-checkbox
            // calls below only matter once the group is enabled by a later call.
            Set_GroupBox_Enabled(groupBox_Transponder, false);
            // FDX ADV and HDX ADV are unchecked before being disabled and hidden, so any code that
            // reads their Checked value sees false. The MRS 1 and MRS 2 boxes below are only
            // disabled and hidden, not unchecked, so their Checked value carries over from before
            // this call.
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
            #region Group box: "Operating Mode" 
            // The group and all three mode radio buttons are disabled for the AST100. The APR
            // layouts also leave the group disabled but set the buttons' own Enabled flag to true.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, false);
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, false);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, false);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, false);

            // The zero tag output option box is hidden here and shown for both APR models. The
            // separate Zero tag output group further down is hidden in all three layouts.
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, false);
            #endregion
            #region Group box: "Address" 
            Set_GroupBox_Enabled(groupBox_Address, false);
            #endregion
            #region Group box: "Timing" 
            // Timing stays disabled, and both the configurable choice and its settings button are
            // hidden. The same three calls appear unchanged in every layout in this file.
            Set_GroupBox_Enabled(groupBox_Timing, false);
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);
            #endregion
            #region Group box: "Device Check" 
            // Device Check, Baudrate, USB DTR Enable, ProcessingPriority, Zero tag output and
            // UserId are hidden rather than disabled, and the same holds in all three layouts.
            Set_GroupBox_Visible(groupBox_Device_Check, false);
            #endregion
            #region Group box: "Baudrate" 
            Set_GroupBox_Visible(groupBox_Baudrate, false);
            #endregion
            #region Group box: "USB DTR Enable" 
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            #endregion
            #region Group box: "ProcessingPriority" 
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            #endregion
            #region Group box: "Zero tag output" 
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);
            #endregion
            #region Group box: "UserId" 
            Set_GroupBox_Visible(groupBox_UserId, false);
            #endregion
            #region Tab: "Tuning information" 
            // The tuning tab is hidden, yet its inner groups are still disabled and its reading
            // boxes emptied below. If another path makes the tab visible, it therefore shows a
            // blank, locked state rather than readings from before.
            tab_Tuning_Visible(false);

            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);
            #endregion
            #region Group box: "Tuning data" 
            Set_GroupBox_Enabled(groupBox_Tuning_Data, false);

            // Each tuning reading box is emptied before it is disabled, so values shown for an
            // earlier connection do not stay on screen after the layout switches.
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, false);
            Set_Button_Visible(btn_Tuning_get_Phase, false);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, false);
            Set_Button_Visible(btn_Tuning_get_CP, false);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, false);

            // The impedance label and box are hidden together, and the box is emptied as well, so
            // the field starts blank if it is shown again later.
            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, false);

            // The combined tuning info button is hidden here and in both APR layouts.
            Set_Button_Visible(btn_get_Tuning_Info, false);
            #endregion
            #region Group box: "Tuning graph" 
            Set_GroupBox_Enabled(groupBox_Tuning_Graph, false);
            #endregion
            #region Group box: "Start tuning" 
            Set_GroupBox_Enabled(groupBox_Start_Tuning, false);
            #endregion
            #region Group box: "Tuning test" 
            Set_GroupBox_Enabled(groupBox_Tuning_Test, false);

            // The three frequency graph checkboxes are hidden in every layout in this file. Their
            // Checked state is not touched.
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);

            // C6 is unchecked first, then disabled and hidden, so a value chosen under an earlier
            // layout cannot stay in effect while the box is invisible.
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);

            // Every layout resets the CP test slider to 0 and caps it at 63, so the slider starts
            // from the same position whichever model was configured before.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);
            #endregion
            #region Tab: "TX and RX lines settings" 
            // From here on, every tab this method sets except Bluetooth and Reader Status is
            // hidden for the AST100. The controls inside those hidden tabs are left as they were.
            tab_TX_RX_Visible(false);
            #endregion
            #region Tab: "Output format" 
            tab_Output_Format_Visible(false);
            #endregion
            #region Tab: "Synchroization" 
            tab_Synchroization_Visible(false);
            #endregion
            #region Tab: "Module" 
            tab_Module_Visible(false);
            #endregion
            #region Tab: "Bluetooth" 
            // The Bluetooth tab stays visible, but its profile group is hidden for this model.
            // Both APR layouts show the profile group.
            tab_Bluetooth_Visible(true);
            // Group box: "Bluetooth Profile" 
            Set_GroupBox_Visible(groupBox_Bluetooth_Profile, false);
            #endregion
            #region Tab: "wLAN" 
            tab_WLAN_Visible(false);
            // The two wLAN tab variants are switched separately. Both are hidden for the AST100.
            tab_WLAN_alt_Visible(false);
            #endregion
            #region Tab: "LAN" 
            tab_LAN_Visible(false);
            #endregion
            #region Tab: "MUX" 
            tab_Mux_Visible(false);
            #endregion
            #region Tab: "BT + RF" 
            tab_BT_RF_Visible(false);
            #endregion
            #region Tab: "Reader Status" 
            // Each layout makes exactly one of the seven status panels visible and hides the other
            // six, so a panel from a previously configured model does not stay on screen. Here the
            // AST100 panel is the visible one.
            tab_ReaderStatus_Visible(true);

            Set_Panel_Visible(panel_Reader_Status_ABR200, false);
            Set_Panel_Visible(panel_Reader_Status_AIR300, false);
            Set_Panel_Visible(panel_Reader_Status_ASR550, false);
            Set_Panel_Visible(panel_Reader_Status_ASR650, false);
            Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, false);
            Set_Panel_Visible(panel_Reader_Status_AWR300, false);
            Set_Panel_Visible(panel_Reader_Status_AST100, true);
            #endregion
            #region Tab: "Priretra intern" 
            // Of the three layouts, only this one sets the internal tab. The APR methods do not
            // touch it, so after them it keeps whatever visibility it already had.
            tab_Priretra_Intern_Visible(false);
            #endregion
        }

        /// <summary>
        /// Layout for the APR250. Compared with the AST100, it shows the diagnosis and FDX/HDX ADV
        /// tag read/write menu entries and enables the Transponder group. It shows the tuning,
        /// output format and synchronization tabs and sets their inner controls. It also shows the
        /// Bluetooth profile group and uses the shared AWR250/APR250/APR600/APR800 status panel,
        /// labelled for this model. The internal tab is not set here.
        /// </summary>
        private void Config_ASR_Demo_Software_for_APR250()
        {
            #region Tab: "Service" 
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, false);
            // Diagnosis and the two ADV tag read/write entries are visible for the APR models
            // only. The auto diagnosis, HDX spectrum, UHF and trigger entries stay hidden.
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            // The config entry is visible only when config.Access equals str_AccessIntern. The C#
            // string == operator compares ordinally and case-sensitively, so a value differing
            // only in letter case hides the entry.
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
            //
            // Group box: "Reader configuration", "Device Check"
            //
            Set_Button_Visible(btn_Save, false);
            #endregion
            #region Tab: "Tag Reader Read/Write" 
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);
            #endregion
            #region Group box: "Module settings" 
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);
            #endregion
            #region Group box: "Transponder" 
            // The Transponder group is enabled, but its ADV and MRS boxes are still disabled and
            // hidden exactly as for the AST100. Only the remaining options in the group can be
            // used.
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
            #endregion
            #region Group box: "Operating Mode" 
            // The group stays disabled while each mode radio button gets its own Enabled flag set
            // to true. WinForms keeps them unusable until the group itself is enabled; after that
            // they respond without further calls.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, false);
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            // The zero tag output option is shown for the APR250. The same call in the AST100
            // layout hides it.
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true);
            #endregion
            #region Group box: "Address" 
            Set_GroupBox_Enabled(groupBox_Address, false);
            #endregion
            #region Group box: "Timing" 
            Set_GroupBox_Enabled(groupBox_Timing, false);
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);
            #endregion
            #region Group box: "Device Check" 
            Set_GroupBox_Visible(groupBox_Device_Check, false);
            #endregion
            #region Group box: "Baudrate" 
            Set_GroupBox_Visible(groupBox_Baudrate, false);
            #endregion
            #region Group box: "USB DTR Enable" 
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            #endregion
            #region Group box: "ProcessingPriority" 
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            #endregion
            #region Group box: "Zero tag output" 
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);
            #endregion
            #region Group box: "UserId" 
            Set_GroupBox_Visible(groupBox_UserId, false);
            #endregion
            #region Tab: "Tuning information" 
            // The tuning tab is shown, but background tuning, power-on tuning, graph, start and
            // test stay disabled. Of the tuning groups, only Tuning data is enabled below.
            tab_Tuning_Visible(true);

            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);
            #endregion
            #region Group box: "Tuning data" 
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            // Among the tuning readings, only the phase box is enabled. CP FDX and status stay
            // disabled, and both single read buttons remain hidden, so no reading can be requested
            // from here.
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);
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
            #endregion
            #region Group box: "Tuning graph" 
            Set_GroupBox_Enabled(groupBox_Tuning_Graph, false);
            #endregion
            #region Group box: "Start tuning" 
            Set_GroupBox_Enabled(groupBox_Start_Tuning, false);
            #endregion
            #region Group box: "Tuning test" 
            Set_GroupBox_Enabled(groupBox_Tuning_Test, false);

            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);

            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);

            // The slider is reset to 0 with a maximum of 63, the same as in the AST100 layout.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);
            #endregion
            #region Tab: "TX and RX lines settings" 
            tab_TX_RX_Visible(false);
            #endregion
            #region Tab: "Output format" 
            // The output format tab is shown with its group and all four format choices enabled.
            // The RSSI output group inside it is hidden.
            tab_Output_Format_Visible(true);
            // Group box: "Outputformat" 
            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);

            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);
            #endregion
            #region Tab: "Synchroization" 
            // The sync tab is shown, and the Sync Mode group is made visible and enabled. The
            // three wired sync choices inside it are disabled, and the wired sync group is hidden
            // and disabled. The wireless sync level group is the one left both visible and
            // enabled.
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
            #region Tab: "Module" 
            tab_Module_Visible(false);
            #endregion
            #region Tab: "Bluetooth" 
            // The Bluetooth tab and its profile group are both shown for this model.
            tab_Bluetooth_Visible(true);
            // Group box: "Bluetooth Profile" 
            Set_GroupBox_Visible(groupBox_Bluetooth_Profile, true);
            #endregion
            #region Tab: "wLAN" 
            // No wLAN tab for the APR250. Apart from the status label text, this is the only
            // setting in which it differs from the APR600.
            tab_WLAN_Visible(false);
            tab_WLAN_alt_Visible(false);
            #endregion
            #region Tab: "LAN" 
            tab_LAN_Visible(false);
            #endregion
            #region Tab: "MUX" 
            tab_Mux_Visible(false);
            #endregion
            #region Tab: "BT + RF" 
            tab_BT_RF_Visible(false);
            #endregion
            #region Tab: "Reader Status" 
            tab_ReaderStatus_Visible(true);

            Set_Panel_Visible(panel_Reader_Status_ABR200, false);
            Set_Panel_Visible(panel_Reader_Status_AIR300, false);
            Set_Panel_Visible(panel_Reader_Status_ASR550, false);
            Set_Panel_Visible(panel_Reader_Status_ASR650, false);
            // The visible panel is shared by four models, so its label is set to the model name.
            // The APR600 layout writes its own name into the same label.
            Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, true);
            ThreadSafe.Set_Label_Text(lab_ReaderStatus_AWR250_APR250_APR600_APR800, "APR250");
            Set_Panel_Visible(panel_Reader_Status_AWR300, false);
            Set_Panel_Visible(panel_Reader_Status_AST100, false);
            #endregion
        }

        /// <summary>
        /// Layout for the APR600. Every call matches the APR250 layout except two: the first wLAN
        /// tab is shown, and the shared status panel label names this model. The two methods are
        /// separate copies, so a change to one layout has no effect on the other.
        /// </summary>
        private void Config_ASR_Demo_Software_for_APR600()
        {
            #region Tab: "Service" 
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            // As for the APR250, the config entry appears only when config.Access equals
            // str_AccessIntern.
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
            //
            // Group box: "Reader configuration", "Device Check"
            //
            Set_Button_Visible(btn_Save, false);
            #endregion
            #region Tab: "Tag Reader Read/Write" 
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);
            #endregion
            #region Group box: "Module settings" 
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);
            #endregion
            #region Group box: "Transponder" 
            // As for the APR250, the group is enabled while its ADV and MRS boxes stay disabled
            // and hidden. MRS 1 and MRS 2 keep their earlier Checked value.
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
            #endregion
            #region Group box: "Operating Mode" 
            // The group stays disabled, but the mode radio buttons carry Enabled true, so they
            // respond as soon as the group itself is enabled.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, false);
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true);
            #endregion
            #region Group box: "Address" 
            Set_GroupBox_Enabled(groupBox_Address, false);
            #endregion
            #region Group box: "Timing" 
            Set_GroupBox_Enabled(groupBox_Timing, false);
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);
            #endregion
            #region Group box: "Device Check" 
            Set_GroupBox_Visible(groupBox_Device_Check, false);
            #endregion
            #region Group box: "Baudrate" 
            Set_GroupBox_Visible(groupBox_Baudrate, false);
            #endregion
            #region Group box: "USB DTR Enable" 
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            #endregion
            #region Group box: "ProcessingPriority" 
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            #endregion
            #region Group box: "Zero tag output" 
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);
            #endregion
            #region Group box: "UserId" 
            Set_GroupBox_Visible(groupBox_UserId, false);
            #endregion
            #region Tab: "Tuning information" 
            // The tuning tab is shown with only the Tuning data group enabled, the same as for the
            // APR250.
            tab_Tuning_Visible(true);

            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);
            #endregion
            #region Group box: "Tuning data" 
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            // Only the phase reading box is enabled, and it is emptied first, as in the APR250
            // layout.
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);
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
            #endregion
            #region Group box: "Tuning graph" 
            Set_GroupBox_Enabled(groupBox_Tuning_Graph, false);
            #endregion
            #region Group box: "Start tuning" 
            Set_GroupBox_Enabled(groupBox_Start_Tuning, false);
            #endregion
            #region Group box: "Tuning test" 
            Set_GroupBox_Enabled(groupBox_Tuning_Test, false);

            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);

            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);

            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);
            #endregion
            #region Tab: "TX and RX lines settings" 
            tab_TX_RX_Visible(false);
            #endregion
            #region Tab: "Output format" 
            // The output format tab and all four format choices are enabled, and the RSSI output
            // group is hidden.
            tab_Output_Format_Visible(true);
            // Group box: "Outputformat" 
            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);

            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);
            #endregion
            #region Tab: "Synchroization" 
            // The sync setup matches the APR250: the wired sync choices are disabled and the wired
            // sync group is hidden. Wireless sync level remains adjustable.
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
            #region Tab: "Module" 
            tab_Module_Visible(false);
            #endregion
            #region Tab: "Bluetooth" 
            tab_Bluetooth_Visible(true);
            // Group box: "Bluetooth Profile" 
            Set_GroupBox_Visible(groupBox_Bluetooth_Profile, true);
            #endregion
            #region Tab: "wLAN" 
            // Showing the first wLAN tab is what sets this layout apart from the APR250. The
            // alternative wLAN tab stays hidden in all three layouts.
            tab_WLAN_Visible(true);
            tab_WLAN_alt_Visible(false);
            #endregion
            #region Tab: "LAN" 
            tab_LAN_Visible(false);
            #endregion
            #region Tab: "MUX" 
            tab_Mux_Visible(false);
            #endregion
            #region Tab: "BT + RF" 
            tab_BT_RF_Visible(false);
            #endregion
            #region Tab: "Reader Status" 
            tab_ReaderStatus_Visible(true);

            Set_Panel_Visible(panel_Reader_Status_ABR200, false);
            Set_Panel_Visible(panel_Reader_Status_AIR300, false);
            Set_Panel_Visible(panel_Reader_Status_ASR550, false);
            Set_Panel_Visible(panel_Reader_Status_ASR650, false);
            // The same shared panel as for the APR250 is shown and relabelled. If a layout that
            // hides this panel runs later, the label keeps this text but is no longer visible.
            Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, true);
            ThreadSafe.Set_Label_Text(lab_ReaderStatus_AWR250_APR250_APR600_APR800, "APR600");
            Set_Panel_Visible(panel_Reader_Status_AWR300, false);
            Set_Panel_Visible(panel_Reader_Status_AST100, false);
            #endregion
        }
    }
}
