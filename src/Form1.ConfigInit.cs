/*
 * Each method puts the form into a fixed layout for one device profile. It makes a straight
 * sequence of helper calls that set visibility, enabled and checked state, text, and track bar
 * range on menu items, buttons, group boxes, check boxes, radio buttons, text boxes and tabs. None
 * of the methods reads any control state, so a control that a method does not name keeps whatever
 * the previously applied profile left on it. The two ALU methods write the same values to the same
 * controls. The ASR500 method also opens the tuning, output format and synchronization tabs, and
 * ties one synchronization group to g_int_CurrentVersion.
 */
namespace Priretra
{
    // ###########################################################
    // ASR500
    // ###########################################################
    public partial class Form1 
    {
        /// <summary>
        /// Applies the ALU100 profile: the three tag read/write menu entries and the multi-ID
        /// trigger entry stay visible, while diagnosis, spectrum, single-ID trigger and all update
        /// entries are hidden, and the configuration groups and tabs it names are disabled or
        /// hidden. It writes the same values as the ALU200 method, so a change meant for both must
        /// be made in both. configToolStripMenuItem is never written here, so its visibility
        /// carries over from the profile applied before.
        /// </summary>
        private void Config_ASR_Demo_Software_for_ALU100()
        {

            Set_ToolStripMenuItem_Visible(menuStripMean, this.auto_diagnosis_toolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.diagnosisToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.uHFGEN2TagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.triggerModeMultiIdRequestToolStripMenuItem, true);
            // All ten firmware update entries from here down are hidden in this profile.
            Set_ToolStripMenuItem_Visible(menuStripMean, this.updateABR105ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.updateAIR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.updateAIR300ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.updateASR400500ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.updateASR600700ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, this.updateASR650ToolStripMenuItem, false);

            // The Save button is hidden in both ALU profiles and shown only by the ASR500 method.
            Set_Button_Visible(this.btn_Save, false);

            // Labels and text boxes go through the ThreadSafe helpers, while every other control
            // type goes through the form's own Set_* helpers; the three methods keep this split
            // throughout.
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);

            // The serial number field and its fetch button are disabled in all three profiles.
            ThreadSafe.Set_TextBox_Enabled(this.txt_SerialNumber, false);
            Set_Button_Enabled(this.btn_get_SerialNumber, false);

            Set_GroupBox_Enabled(groupBox_Transponder, false);

            // Each ADV check box is unchecked before it is enabled and shown, and every profile
            // unchecks it, so a selection made under another profile does not survive a switch.
            Set_CheckBox_Checked(this.checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Enabled(this.checkBox_Transponder_FDX_ADV, true);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, true);

            Set_CheckBox_Checked(this.checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(this.checkBox_Transponder_HDX_ADV, true);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, true);

            // The MRS check boxes are only disabled and hidden, never unchecked, so their checked
            // state stays as the earlier profile left it.
            Set_CheckBox_Enabled(this.checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);

            Set_CheckBox_Enabled(this.checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);

            // The group and all three mode radio buttons are disabled, but no radio button's
            // checked state is written, so the selected mode remains whatever it was.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, false);

            Set_RadioButton_Enabled(this.radioButton_Mode_Continuous_ID_output, false);
            Set_RadioButton_Enabled(this.radioButton_Mode_Requested_ID_output, false);
            Set_RadioButton_Enabled(this.radioButton_Mode_Trigger_Mode, false);

            // Zero-tag output is hidden twice over: this check box here, and its enclosing group
            // further down; all three profiles do both.
            Set_CheckBox_Visible(this.checkBox_ZeroTagOutput_On, false);

            // Address and timing are disabled, and the configurable-timing option and its settings
            // button are hidden; the ASR500 method re-enables the two groups but keeps these two
            // controls hidden.
            Set_GroupBox_Enabled(groupBox_Address, false);
            Set_GroupBox_Enabled(groupBox_Timing, false);
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);

            // Six option groups are hidden; of these, only groupBox_UserId is ever shown, by the
            // ASR500 method.
            Set_GroupBox_Visible(groupBox_Device_Check, false);
            Set_GroupBox_Visible(groupBox_Baudrate, false);
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);
            Set_GroupBox_Visible(groupBox_UserId, false);

            // The tuning tab is hidden, yet its groups are still disabled and its readouts cleared
            // below, so no tuning values from an earlier device remain in them.
            tab_Tuning_Visible(false);
            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);

            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);

            Set_GroupBox_Enabled(groupBox_Tuning_Data, false);
            // Each tuning readout is emptied before it is disabled; the phase, CP and status boxes
            // follow the same clear-then-disable pattern.
            ThreadSafe.Set_TextBox_Text(this.txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(this.txt_Tuning_Data_Phase, false);
            Set_Button_Visible(this.btn_Tuning_get_Phase, false);
            ThreadSafe.Set_TextBox_Text(this.txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(this.txt_Tuning_Data_CP_FDX, false);
            Set_Button_Visible(this.btn_Tuning_get_CP, false);
            ThreadSafe.Set_TextBox_Text(this.txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(this.txt_Tuning_Data_Status, false);
            // The impedance label and text box are hidden in every profile, and the text box is
            // cleared first.
            ThreadSafe.Set_Label_Visible(this.lab_Tuning_Data_Impedance, false);
            ThreadSafe.Set_TextBox_Text(this.txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(this.txt_Tuning_Data_Impedance, false);
            Set_Button_Visible(this.btn_get_Tuning_Info, false);

            Set_GroupBox_Enabled(groupBox_Tuning_Graph, false);

            Set_GroupBox_Enabled(groupBox_Start_Tuning, false);

            // The test group is disabled, the three frequency graph check boxes are hidden, and C6
            // is unchecked, disabled and hidden, in that order.
            Set_GroupBox_Enabled(groupBox_Tuning_Test, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);
            // The value is written before the maximum, so the thumb starts at 0 whatever position
            // the previous profile left. All three profiles then set the upper bound to 127.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 127);

            // These eleven tabs, together with the tuning tab above, are all hidden, which leaves
            // none of the optional tabs written by this method visible.
            tab_TX_RX_Visible(false);
            tab_Output_Format_Visible(false);
            tab_Synchroization_Visible(false);
            tab_Module_Visible(false);
            tab_Bluetooth_Visible(false);
            tab_WLAN_Visible(false);
            tab_WLAN_alt_Visible(false);
            tab_LAN_Visible(false);
            tab_Mux_Visible(false);
            tab_BT_RF_Visible(false);
            tab_ReaderStatus_Visible(false);

        } // Config_ASR_Demo_Software_for_ALU100

        /// <summary>
        /// Applies the ALU200 profile with the same values, in the same order, as the ALU100
        /// method; the only difference is that more calls here qualify the controls with this. Like
        /// that method, it leaves configToolStripMenuItem unwritten, so that menu entry's
        /// visibility depends on which profile ran before.
        /// </summary>
        private void Config_ASR_Demo_Software_for_ALU200()
        {

            // Eighteen menu items are written; the FDX ADV, HDX ADV and UHF GEN2 read/write
            // entries and the multi-ID trigger entry are the four shown.
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.auto_diagnosis_toolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.diagnosisToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.uHFGEN2TagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.triggerModeMultiIdRequestToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateABR105ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateAIR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateAIR300ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateASR400500ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateASR600700ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateASR650ToolStripMenuItem, false);
            
            Set_Button_Visible(this.btn_Save, false);

            ThreadSafe.Set_Label_Visible(this.lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(this.txt_Received_Tag_AntennaNr, false);
            
            ThreadSafe.Set_TextBox_Enabled(this.txt_SerialNumber, false);
            Set_Button_Enabled(this.btn_get_SerialNumber, false);

            // The transponder group is disabled, while the two ADV check boxes below are set
            // enabled and visible on their own.
            Set_GroupBox_Enabled(this.groupBox_Transponder, false);

            Set_CheckBox_Checked(this.checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Enabled(this.checkBox_Transponder_FDX_ADV, true);
            Set_CheckBox_Visible(this.checkBox_Transponder_FDX_ADV, true);
             
            Set_CheckBox_Checked(this.checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(this.checkBox_Transponder_HDX_ADV, true);
            Set_CheckBox_Visible(this.checkBox_Transponder_HDX_ADV, true);
            
            Set_CheckBox_Enabled(this.checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(this.checkBox_Transponder_HDX_MRS_1, false);
            
            Set_CheckBox_Enabled(this.checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(this.checkBox_Transponder_HDX_MRS_2, false);

            // All of the operating mode controls are disabled, so the mode cannot be changed from
            // the form under this profile.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, false);

            Set_RadioButton_Enabled(this.radioButton_Mode_Continuous_ID_output, false);
            Set_RadioButton_Enabled(this.radioButton_Mode_Requested_ID_output, false);
            Set_RadioButton_Enabled(this.radioButton_Mode_Trigger_Mode, false);

            Set_CheckBox_Visible(this.checkBox_ZeroTagOutput_On, false);

            Set_GroupBox_Enabled(groupBox_Address, false);
            Set_GroupBox_Enabled(groupBox_Timing, false);
            Set_RadioButton_Visible(radioButton_Timing_configurable,false);
            Set_Button_Visible(btn_Timing_open_settings, false);


            Set_GroupBox_Visible(this.groupBox_Device_Check, false);
            Set_GroupBox_Visible(this.groupBox_Baudrate, false);
            Set_GroupBox_Visible(this.groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(this.groupBox_ProcessingPriority, false);
            Set_GroupBox_Visible(this.groupBox_ZeroTagOutput, false);
            Set_GroupBox_Visible(this.groupBox_UserId, false);

            // As in ALU100, the hidden tuning tab still gets its groups disabled and its text
            // cleared.
            tab_Tuning_Visible(false);
            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);

            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);

            Set_GroupBox_Enabled(groupBox_Tuning_Data, false);
            ThreadSafe.Set_TextBox_Text(this.txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(this.txt_Tuning_Data_Phase, false);
            Set_Button_Visible(this.btn_Tuning_get_Phase, false);
            ThreadSafe.Set_TextBox_Text(this.txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(this.txt_Tuning_Data_CP_FDX, false);
            Set_Button_Visible(this.btn_Tuning_get_CP, false);
            ThreadSafe.Set_TextBox_Text(this.txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(this.txt_Tuning_Data_Status, false);
            ThreadSafe.Set_Label_Visible(this.lab_Tuning_Data_Impedance, false);
            ThreadSafe.Set_TextBox_Text(this.txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(this.txt_Tuning_Data_Impedance, false);
            Set_Button_Visible(this.btn_get_Tuning_Info, false);

            Set_GroupBox_Enabled(groupBox_Tuning_Graph, false);

            Set_GroupBox_Enabled(groupBox_Start_Tuning, false);

            Set_GroupBox_Enabled(groupBox_Tuning_Test,false);
            Set_CheckBox_Visible(this.checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(this.checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(this.checkBox_Tuning_Graph_125kHz, false);
            Set_CheckBox_Checked(this.checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(this.checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(this.checkBox_Tuning_C6, false);
            // The track bar is reset to 0, and then its maximum is set to 127.
            Set_TrackBar_Value(this.trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(this.trackBar_Tuning_CP_Test, 127);

            // The remaining eleven tabs are hidden; no group inside the output format or
            // synchronization tabs is written by this method.
            tab_TX_RX_Visible(false);
            tab_Output_Format_Visible(false);
            tab_Synchroization_Visible(false);
            tab_Module_Visible(false);
            tab_Bluetooth_Visible(false);
            tab_WLAN_Visible(false);
            tab_WLAN_alt_Visible(false);
            tab_LAN_Visible(false);
            tab_Mux_Visible(false);
            tab_BT_RF_Visible(false);
            tab_ReaderStatus_Visible(false);

        } // Config_ASR_Demo_Software_for_ALU200

        /// <summary>
        /// Applies the ASR500 profile. It shows the diagnosis entries, the ASR400500 update entry
        /// and the Save button, enables the transponder, operating mode, address and timing groups,
        /// shows the user ID group, and opens the tuning, output format and synchronization tabs.
        /// Unlike the ALU methods, it also hides configToolStripMenuItem.
        /// </summary>
        private void Config_ASR_Demo_Software_for_ASR500()
        {

            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.auto_diagnosis_toolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.fDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.hDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.triggerModeMultiIdRequestToolStripMenuItem, false);
            // Only this method writes configToolStripMenuItem. Once hidden here, it stays hidden
            // if an ALU profile is applied afterwards.
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.configToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateABR105ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateAIR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateAIR300ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateASR400500ToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateASR600700ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(this.menuStripMean, this.updateASR650ToolStripMenuItem, false);

            // The Save button is shown only in this profile.
            Set_Button_Visible(this.btn_Save, true);
            
            ThreadSafe.Set_Label_Visible(this.lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(this.txt_Received_Tag_AntennaNr, false);
            
            ThreadSafe.Set_TextBox_Enabled(this.txt_SerialNumber, false);
            Set_Button_Enabled(this.btn_get_SerialNumber, false);

            // The transponder group is enabled, but all four transponder check boxes below are
            // hidden and disabled, and the two ADV boxes are also unchecked.
            Set_GroupBox_Enabled(groupBox_Transponder, true);

            Set_CheckBox_Checked(this.checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Enabled(this.checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Visible(this.checkBox_Transponder_FDX_ADV, false);
            
            Set_CheckBox_Checked(this.checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(this.checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Visible(this.checkBox_Transponder_HDX_ADV, false);
            
            Set_CheckBox_Enabled(this.checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(this.checkBox_Transponder_HDX_MRS_1, false);
            
            Set_CheckBox_Enabled(this.checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(this.checkBox_Transponder_HDX_MRS_2, false);

            // The group and all three mode radio buttons are enabled. None of them is checked
            // here, so the current selection is kept.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, true);

            Set_RadioButton_Enabled(this.radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(this.radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(this.radioButton_Mode_Trigger_Mode, true);

            Set_CheckBox_Visible(this.checkBox_ZeroTagOutput_On, false);

            // The address group becomes editable in this profile, unlike in both ALU profiles.
            Set_GroupBox_Enabled(groupBox_Address, true);

            // The timing group is enabled, but the configurable-timing radio button and its
            // settings button stay hidden, as in the ALU profiles.
            Set_GroupBox_Enabled(groupBox_Timing, true);
            Set_RadioButton_Visible(radioButton_Timing_configurable,false);
            Set_Button_Visible(btn_Timing_open_settings, false);

            Set_GroupBox_Visible(this.groupBox_Device_Check, false);
            Set_GroupBox_Visible(this.groupBox_Baudrate, false);
            Set_GroupBox_Visible(this.groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(this.groupBox_ProcessingPriority, false);
            Set_GroupBox_Visible(this.groupBox_ZeroTagOutput, false);
            // Of the six option groups, only the user ID group is shown.
            Set_GroupBox_Visible(this.groupBox_UserId, true);

            // The tuning tab is shown, but background and power-on tuning stay disabled, while the
            // data, graph, start and test groups are enabled.
            tab_Tuning_Visible(true);
            
            Set_GroupBox_Enabled(groupBox_Background_Tuning,false);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);
            // The readouts are cleared and then enabled, with their fetch buttons shown, so the
            // tab opens empty until values are read from the device again.
            ThreadSafe.Set_TextBox_Text(this.txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(this.txt_Tuning_Data_Phase, true);
            Set_Button_Visible(this.btn_Tuning_get_Phase, true);
            ThreadSafe.Set_TextBox_Text(this.txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(this.txt_Tuning_Data_CP_FDX, true);
            Set_Button_Visible(this.btn_Tuning_get_CP, true);
            ThreadSafe.Set_TextBox_Text(this.txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(this.txt_Tuning_Data_Status, true);
            // Impedance stays hidden and cleared here as well, and the tuning info button is
            // shown.
            ThreadSafe.Set_Label_Visible(this.lab_Tuning_Data_Impedance, false);
            ThreadSafe.Set_TextBox_Text(this.txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(this.txt_Tuning_Data_Impedance, false);
            Set_Button_Visible(this.btn_get_Tuning_Info, true);
            Set_GroupBox_Enabled(groupBox_Tuning_Graph, true);

            Set_GroupBox_Enabled(groupBox_Start_Tuning, true);
            
            Set_GroupBox_Enabled(groupBox_Tuning_Test, true);
            // The 134, 129 and 125 kHz graph check boxes are shown. C6 is unchecked before it is
            // enabled and shown, so it always starts off when this profile is applied.
            Set_CheckBox_Visible(this.checkBox_Tuning_Graph_134kHz, true);
            Set_CheckBox_Visible(this.checkBox_Tuning_Graph_129kHz, true);
            Set_CheckBox_Visible(this.checkBox_Tuning_Graph_125kHz, true);
            Set_CheckBox_Checked(this.checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(this.checkBox_Tuning_C6, true);
            Set_CheckBox_Visible(this.checkBox_Tuning_C6, true);
            // The track bar is reset to 0 with a maximum of 127, the same as in the ALU profiles.
            Set_TrackBar_Value(this.trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(this.trackBar_Tuning_CP_Test, 127);

            // TX/RX is hidden, and the output format tab is shown with its group and all four
            // format radio buttons enabled. None of the format radio buttons is checked here.
            tab_TX_RX_Visible(false);
            tab_Output_Format_Visible(true);
            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(this.radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(this.radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(this.radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(this.radioButton_OutputFormat_ShortAscii16, true);
            // The RSSI output group inside the output format tab is hidden in this profile.
            Set_GroupBox_Visible(this.groupBox_Outputformat_RSSI_Output, false);

            // The synchronization tab is shown, but the sync mode group and the wired sync group
            // are hidden and disabled, and the three wired sync radio buttons are disabled.
            tab_Synchroization_Visible(true);
            
            Set_GroupBox_Visible(this.groupBox_Sync_Mode,false);
            Set_GroupBox_Enabled(this.groupBox_Sync_Mode, false);
            Set_RadioButton_Enabled(this.radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Enabled(this.radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Enabled(this.radioButton_SyncMode_WiredSync_Triggered, false);
            // Visibility and enabled state both follow g_int_CurrentVersion >= 510. For example,
            // 509 gives false, so the group is hidden and disabled, while 510 or 520 shows and
            // enables it. With a version below 510, the tab is shown with all three groups written
            // here hidden. The comparison is evaluated only when this method runs, so a later
            // change to g_int_CurrentVersion takes effect only on the next call.
            Set_GroupBox_Visible(this.groupBox_WirelessSync_Level, g_int_CurrentVersion >= 510);
            Set_GroupBox_Enabled(this.groupBox_WirelessSync_Level, g_int_CurrentVersion >= 510);
            Set_GroupBox_Visible(this.groupBox_Wiredsync, false);
            Set_GroupBox_Enabled(this.groupBox_Wiredsync, false);

            // These eight tabs, plus TX/RX above, are hidden, which leaves tuning, output format
            // and synchronization as the optional tabs this profile shows.
            tab_Module_Visible(false);
            tab_Bluetooth_Visible(false);
            tab_WLAN_Visible(false);
            tab_WLAN_alt_Visible(false);
            tab_LAN_Visible(false);
            tab_Mux_Visible(false);
            tab_BT_RF_Visible(false);
            tab_ReaderStatus_Visible(false);

        } // Config_ASR_Demo_Software_for_ASR500

    }
}
