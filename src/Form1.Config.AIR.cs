using System;
using System.Windows.Forms;

namespace Priretra
{
    public partial class Form1 : Form
    {
		/// <summary>
		/// Configures the form for the AIR200. Every control touched by the other model methods is
		/// set explicitly, so the result does not depend on which model was selected before. Tabs
		/// that are hidden here (TX_RX, ReaderStatus) have their inner group boxes and panels left
		/// as the previous model set them, so a model that shows those tabs again must set their
		/// contents itself.
		/// </summary>
		private void Config_ASR_Demo_Software_for_AIR200()
        {
			// menuStrip (Menu upper left)
			Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);
			// Both diagnosis entries stay visible for all three models shown. The entries below
			// are turned on or off per model.
			Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
			Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
			// No function for AIR200! Process not supported
			Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, false);
			// No function for AIR200! Process not supported
			Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, false);
			// No function for AIR200! Process not supported
			Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
			// The trigger-mode request entries are hidden for every model shown here, so trigger
			// requests are never offered from the menu in these configurations.
			Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
			// No function for AIR200! Process not supported
			Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, false);
			// Exactly one firmware-update entry is visible for the AIR200, the one for its own
			// model. Adding a new update entry means setting it in every model method, or it keeps
			// the visibility left by the previously selected model.
			Set_ToolStripMenuItem_Visible(menuStripMean, updateABR105ToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR200ToolStripMenuItem, true);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR300ToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateASR400500ToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateASR600700ToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);

			// Save is shown only for the AIR200 among these three models.
			Set_Button_Visible(btn_Save, true);

			// Read
			ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
			// The antenna number field is hidden together with its label so no empty caption is
			// left on screen.
			ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);

			// Information
			ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, false);
			// The serial number field and its fetch button are disabled together, so the user
			// cannot request a value the field would not accept.
			Set_Button_Enabled(btn_get_SerialNumber, false);

			// 2. Configuration tabwin
			// a) Transponder
			Set_GroupBox_Enabled(groupBox_Transponder, true);
			// The box is unchecked before it is disabled and hidden. Otherwise a tick left by a
			// previous model could stay set while the user can no longer see or change it.
			Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
			Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);
			Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, false);

			// Same order as for FDX ADV: clear, then disable, then hide.
			Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
			Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, false);
			Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, false);

			// HDX Multi Read Set 1
			Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
			// The Multi Read Set boxes are disabled and hidden but not unchecked, so a checked
			// state from elsewhere survives.
			Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);

			// HDX Multi Read Set 2
			Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
			Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);

			// b) Operating Mode
			Set_GroupBox_Enabled(groupBox_Operating_Mode, false);
			// The radio buttons are disabled as well as the group. That way they stay off even if
			// the group is re-enabled later without them being reset.
			Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, false);
			Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, false);
			Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, false);

			// Operating Mode - Zero Tag Output
			Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, false);

			// c) Addresses
			Set_GroupBox_Enabled(groupBox_Address, false);

			// d) Timing
			Set_GroupBox_Enabled(groupBox_Timing, true);
			
			// Configurable Timing is not supported by the device
			Set_RadioButton_Visible(radioButton_Timing_configurable, false);
			// The settings button is hidden along with the configurable-timing option, since it
			// serves only that option.
			Set_Button_Visible(btn_Timing_open_settings, false);

			// Device Check is hidden for all three models shown.
			Set_GroupBox_Visible(groupBox_Device_Check, false);

			// e) Baudrate
			Set_GroupBox_Visible(groupBox_Baudrate, false);

			// f) USB DTR + Enable
			Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);

			// g) Processing Priority
			Set_GroupBox_Visible(groupBox_ProcessingPriority, false);

			// The Zero Tag Output group is hidden here as well as the checkbox in Operating Mode
			// above.
			Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);
			// User ID is shown for the AIR200 and AIR300 and hidden for the AIR400.
			Set_GroupBox_Visible(groupBox_UserId, true);

			// 3. Tuning tabwin
			tab_Tuning_Visible(true);

			// Tuning tabwin - In field and background tuning - Not supported 
			Set_GroupBox_Enabled(groupBox_Background_Tuning, false);

			// Tuning tabwin - Power-on Tuning 
			Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);

			// Tuning tabwin - Tuning Data
			Set_GroupBox_Enabled(groupBox_Tuning_Data, true);
			// Each tuning value is cleared before it is disabled, so a reading from a previously
			// connected model is not left showing as if it were current.
			ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
			ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, false);
			// Without a read button, the disabled field can only be filled by code.
			Set_Button_Visible(btn_Tuning_get_Phase, false);

			// Same as Phase: clear, disable, hide the read button.
			ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
			ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, false);
			Set_Button_Visible(btn_Tuning_get_CP, false);

			// Status has no read button, so only clearing and disabling are needed.
			ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
			ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, false);

			// Impedance is hidden rather than just disabled, together with its label and the
			// Tuning Info button.
			ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, false);
			ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
			ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, false);
			Set_Button_Visible(btn_get_Tuning_Info, false);

			// Tuning tabwin - Tuning Graph
			Set_GroupBox_Enabled(groupBox_Tuning_Graph, false);
			// Tuning tabwin - Start Tuning (= Discrete Tuning)
			Set_GroupBox_Enabled(groupBox_Start_Tuning, false);

			// Tuning tabwin - Tuning Test (= CoilPower Test / Trim Cap Test)
			Set_GroupBox_Enabled(groupBox_Tuning_Test, false);

			// Graph
			Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
			// All three graph frequency boxes are hidden together. Showing only some would offer a
			// partial graph selection while the graph group is disabled.
			Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
			Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);

			// Reading Range
			Set_CheckBox_Checked(checkBox_Tuning_C6, false);
			// The same order applies: uncheck, then disable, then hide.
			Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
			Set_CheckBox_Visible(checkBox_Tuning_C6, false);

			// The value is set to 0 before the maximum, so the value stays inside the new range. A
			// WinForms TrackBar throws when its Value is outside Minimum..Maximum. Example: with
			// an old maximum of 255 and a value of 200, setting the maximum to 127 first could
			// leave the value out of range.
			Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
			// The trackbar range ends at 127 for all three models shown.
			Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 127);

			// 4. TX_RX tabwin
			tab_TX_RX_Visible(false);


			// 5. Output Format tabwin
			tab_Output_Format_Visible(true);
			// The group is enabled but every format option is disabled, so the current format is
			// shown read-only for the AIR200.
			Set_GroupBox_Enabled(groupBox_OutputFormat, true);
			Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, false);
			Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, false);
			Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, false);
			// The RSSI output group is hidden for all three models shown.
			Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, false);
			Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);

			// 6. Synchroization tabwin
			tab_Synchroization_Visible(true);

			// The sync mode group is both hidden and disabled, and its wired options are disabled
			// individually. That way nothing in it can be used if another path makes it visible.
			Set_GroupBox_Visible(groupBox_Sync_Mode, false);
			Set_GroupBox_Enabled(groupBox_Sync_Mode, false);
			Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
			Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
			Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);

			// Only the wireless sync level is offered for the AIR200.
			Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
			Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);

			// The wired sync group is hidden and disabled for all three models shown.
			Set_GroupBox_Visible(groupBox_Wiredsync, false);
			Set_GroupBox_Enabled(groupBox_Wiredsync, false);

			// 7. Module tabwin - Not supported by this device
			tab_Module_Visible(false);

			// 8. Bluetooth tabwin - Not supported by this device
			tab_Bluetooth_Visible(false);

			// 9. Wlan tabwin - Not supported by this device
			tab_WLAN_Visible(false);

			// 9.2 Wlan_alt tabwin - Not supported by this device
			tab_WLAN_alt_Visible(false);

			// 10. Lan tabwin - Not supported by this device
			tab_LAN_Visible(false);

			// 11. Mux tabwin - Not supported by this device
			tab_Mux_Visible(false);

			// 12. BT-RF tabwin - Not supported by this device
			tab_BT_RF_Visible(false);

			// 13. ReaderStatus tabwin - Not supported by this device
			tab_ReaderStatus_Visible(false);
		}

		/// <summary>
		/// Configures the form for the AIR300. It sets the same controls as the AIR200 method, plus
		/// the TX_RX group boxes and the reader status panels, which the AIR300 shows.
		/// </summary>
		private void Config_ASR_Demo_Software_for_AIR300()
        {
			// menuStrip (Menu upper left)
			Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);
			// The AIR300 is the only model here with both the FDX ADV and HDX ADV read/write
			// entries visible.
			Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
			Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, true);
			Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
			Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
			// No function for AIR300! Process not supported
			Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
			// Trigger-mode entries stay hidden, as for the other models.
			Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
			// No function for AIR300! Process not supported
			Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, false);
			// Only the AIR300 update entry is visible.
			Set_ToolStripMenuItem_Visible(menuStripMean, updateABR105ToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR200ToolStripMenuItem, false);
			// This is the single update entry shown for this model.
			Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR300ToolStripMenuItem, true);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateASR400500ToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateASR600700ToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);

			// Save is hidden for the AIR300.
			Set_Button_Visible(btn_Save, false);

			// Read
			ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, true);
			// The antenna number is shown with its label only for the AIR300.
			ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, true);

			// Information
			ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
			// The serial number can be read for the AIR300 and the AIR400.
			Set_Button_Enabled(btn_get_SerialNumber, true);

			// 2. Configuration tabwin
			// a) Transponder
			Set_GroupBox_Enabled(groupBox_Transponder, true);
			// FDX ADV is visible but unchecked and disabled, so the user sees the tag type but
			// cannot select it on this model.
			Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
			Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);
			Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, true);

			// HDX ADV starts unchecked and can be selected by the user.
			Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
			Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, true);
			Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, true);

			// HDX Multi Read Set 1
			Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
			// The Multi Read Set boxes are hidden without being unchecked.
			Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);

			// HDX Multi Read Set 2
			Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
			// Same as Set 1.
			Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);

			// b) Operating Mode
			Set_GroupBox_Enabled(groupBox_Operating_Mode, true);
			// The group is enabled but all three mode buttons are disabled, so the current mode is
			// visible and cannot be changed.
			Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, false);
			Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, false);
			Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, false);

			// Operating Mode - Zero Tag Output
			Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, false);

			// c) Addresses
			Set_GroupBox_Enabled(groupBox_Address, true);

			// d) Timing
			Set_GroupBox_Enabled(groupBox_Timing, true);

			// Configurable Timing is not supported by the device
			Set_RadioButton_Visible(radioButton_Timing_configurable, false);
			// The settings button is hidden together with the configurable-timing option.
			Set_Button_Visible(btn_Timing_open_settings, false);

			// Device Check is hidden.
			Set_GroupBox_Visible(groupBox_Device_Check, false);

			// e) Baudrate
			Set_GroupBox_Visible(groupBox_Baudrate, false);

			// f) USB DTR + Enable
			Set_GroupBox_Visible(groupBox_USB_DTR_Enable, true);

			// g) Processing Priority
			Set_GroupBox_Visible(groupBox_ProcessingPriority, false);

			// User ID is visible, Zero Tag Output is not.
			Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);
			Set_GroupBox_Visible(groupBox_UserId, true);

			// 3. Tuning tabwin
			tab_Tuning_Visible(true);

			// Tuning tabwin - In field and background tuning - Not supported 
			Set_GroupBox_Enabled(groupBox_Background_Tuning, false);

			// Tuning tabwin - Power-on Tuning 
			Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);

			// Tuning tabwin - Tuning Data
			Set_GroupBox_Enabled(groupBox_Tuning_Data, true);
			// Tuning values are cleared, then disabled, as for the AIR200.
			ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
			ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, false);
			Set_Button_Visible(btn_Tuning_get_Phase, false);

			// Clear, disable, hide the read button.
			ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
			ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, false);
			Set_Button_Visible(btn_Tuning_get_CP, false);

			// Status is cleared and disabled.
			ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
			ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, false);

			// The impedance label, field and Tuning Info button are hidden together.
			ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, false);
			ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
			ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, false);
			Set_Button_Visible(btn_get_Tuning_Info, false);

			// Tuning tabwin - Tuning Graph
			Set_GroupBox_Enabled(groupBox_Tuning_Graph, false);
			// Tuning tabwin - Start Tuning (= Discrete Tuning)
			Set_GroupBox_Enabled(groupBox_Start_Tuning, false);

			// Tuning tabwin - Tuning Test (= CoilPower Test / Trim Cap Test)
			Set_GroupBox_Enabled(groupBox_Tuning_Test, false);

			// Graph
			Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
			// The graph frequency boxes are hidden together.
			Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
			Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);

			// Reading Range
			Set_CheckBox_Checked(checkBox_Tuning_C6, false);
			// Uncheck before disabling and hiding, so no hidden selection remains.
			Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
			Set_CheckBox_Visible(checkBox_Tuning_C6, false);

			Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
			// The value is reset before the maximum is set, so the value stays in range.
			Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 127);

			// 4. TX_RX tabwin
			tab_TX_RX_Visible(true);

			// RF Activation
			Set_GroupBox_Visible(groupBox_RF_Activation, true);

			// Not supported in the GUI for AIR300 - no RF Power Settings
			// RF Power - Default ASR650 Z-Version
			Set_GroupBox_Visible(groupBox_RF_Power, false);
			// Each RF Power variant is also disabled, not just hidden, so its controls stay
			// inactive if the box is made visible by another model.
			Set_GroupBox_Enabled(groupBox_RF_Power, false);
			// RF Power - ASR650 Version V1
			Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V1, false);
			// V1 is hidden and disabled.
			Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V1, false);
			// RF Power - ASR650 Version V2
			Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V2, false);
			// V2 is hidden and disabled.
			Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V2, false);

			// Not supported in the GUI for AIR300
			// RX Sensitivity FDX
			Set_GroupBox_Visible(groupBox_RX_Sensitivity_FDX, false);
			// RX Sensitivity HDX
			Set_GroupBox_Visible(groupBox_RX_Sensitivity_HDX, false);
			// Functions of pin 4
			Set_GroupBox_Visible(groupBox_Function_Pin_4, false);
			// Power and SyncFrequency
			Set_GroupBox_Visible(groupBox_Power_SyncFrequenz, false);


			// 5. Output Format tabwin
			tab_Output_Format_Visible(true);
			// All four output formats can be selected on the AIR300.
			Set_GroupBox_Enabled(groupBox_OutputFormat, true);
			Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
			Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
			Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
			Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);
			// RSSI output stays hidden.
			Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);

			// 6. Synchroization tabwin
			tab_Synchroization_Visible(true);

			// The sync mode group is usable, but its wired options are disabled, so only non-wired
			// choices remain.
			Set_GroupBox_Visible(groupBox_Sync_Mode, true);
			Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
			Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
			Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
			Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);

			// The wireless sync level is offered.
			Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
			Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);

			// Wired sync is hidden and disabled.
			Set_GroupBox_Visible(groupBox_Wiredsync, false);
			Set_GroupBox_Enabled(groupBox_Wiredsync, false);

			// 7. Module tabwin - Not supported by this device
			tab_Module_Visible(false);

			// 8. Bluetooth tabwin - Not supported by this device
			tab_Bluetooth_Visible(false);

			// 9. Wlan tabwin - Not supported by this device
			tab_WLAN_Visible(false);

			// 9.2 Wlan_alt tabwin - Not supported by this device
			tab_WLAN_alt_Visible(false);

			// 10. Lan tabwin - Not supported by this device
			tab_LAN_Visible(false);

			// 11. Mux tabwin - Not supported by this device
			tab_Mux_Visible(false);

			// 12. BT-RF tabwin
			tab_BT_RF_Visible(false);

			// 13. ReaderStatus tabwin
			tab_ReaderStatus_Visible(true);
			// Exactly one reader status panel is visible. Every other panel is hidden so one left
			// from a previous model does not overlap this one.
			Set_Panel_Visible(panel_Reader_Status_ABR200, false);
			// This is the single panel shown for the AIR300.
			Set_Panel_Visible(panel_Reader_Status_AIR300, true);
			// The remaining panels are hidden explicitly.
			Set_Panel_Visible(panel_Reader_Status_ASR550, false);
			// Hidden.
			Set_Panel_Visible(panel_Reader_Status_ASR650, false);
			// Hidden.
			Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, false);
			// Hidden.
			Set_Panel_Visible(panel_Reader_Status_AWR300, false);
			// Hidden.
			Set_Panel_Visible(panel_Reader_Status_AST100, false);
		}

		/// <summary>
		/// Configures the form for the AIR400. It sets the same controls as the AIR300 method,
		/// apart from the reader status panels, whose tab is hidden here.
		/// </summary>
		private void Config_ASR_Demo_Software_for_AIR400()
        {
			// menuStrip (Menu upper left)
			Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);
			// The diagnosis entries are visible.
			Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
			// HDX spectrum is shown, as for the AIR300.
			Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, true);
			// No function for AIR400! Process not supported
			Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, false);
			// Only HDX ADV read/write is offered for this model; FDX ADV is hidden.
			Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
			// No function for AIR400! Process not supported
			Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
			// Trigger-mode entries stay hidden.
			Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
			Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
			// No function for AIR400! Process not supported
			Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, false);
			// No update entry is made visible for the AIR400, so every listed one is set hidden.
			Set_ToolStripMenuItem_Visible(menuStripMean, updateABR105ToolStripMenuItem, false);
			// Hidden.
			Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
			// Hidden.
			Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
			// Hidden.
			Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR200ToolStripMenuItem, false);
			// Hidden.
			Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR300ToolStripMenuItem, false);
			// Hidden.
			Set_ToolStripMenuItem_Visible(menuStripMean, updateASR400500ToolStripMenuItem, false);
			// Hidden.
			Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
			// Hidden.
			Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
			// Hidden.
			Set_ToolStripMenuItem_Visible(menuStripMean, updateASR600700ToolStripMenuItem, false);
			// Hidden.
			Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);

			// Save is hidden.
			Set_Button_Visible(btn_Save, false);

			// Read
			ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
			// The antenna number is hidden with its label.
			ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);

			// Information
			ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
			// The serial number can be fetched.
			Set_Button_Enabled(btn_get_SerialNumber, true);

			// 2. Configuration tabwin
			// a) Transponder
			Set_GroupBox_Enabled(groupBox_Transponder, true);
			// FDX ADV is unchecked before being disabled and hidden.
			Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
			Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);
			Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, false);

			// HDX ADV starts unchecked and can be selected.
			Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
			Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, true);
			Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, true);

			// HDX Multi Read Set 1
			Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
			// The Multi Read Set boxes are hidden.
			Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);

			// HDX Multi Read Set 2
			Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
			// Same as Set 1.
			Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);

			// b) Operating Mode
			Set_GroupBox_Enabled(groupBox_Operating_Mode, false);
			// The mode buttons are disabled along with their group.
			Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, false);
			Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, false);
			Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, false);

			// Operating Mode - Zero Tag Output
			Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, false);

			// c) Addresses
			Set_GroupBox_Enabled(groupBox_Address, false);

			// d) Timing
			Set_GroupBox_Enabled(groupBox_Timing, true);

			// Configurable Timing is not supported by the device
			Set_RadioButton_Visible(radioButton_Timing_configurable, false);
			// The settings button is hidden with the configurable option.
			Set_Button_Visible(btn_Timing_open_settings, false);

			// Device Check is hidden.
			Set_GroupBox_Visible(groupBox_Device_Check, false);

			// e) Baudrate
			Set_GroupBox_Visible(groupBox_Baudrate, true);

			// f) USB DTR + Enable
			Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);

			// g) Processing Priority
			Set_GroupBox_Visible(groupBox_ProcessingPriority, false);

			// The AIR400 is the only model here that shows Baudrate and hides User ID.
			Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);
			// User ID is hidden.
			Set_GroupBox_Visible(groupBox_UserId, false);

			// 3. Tuning tabwin
			tab_Tuning_Visible(true);

			// Tuning tabwin - In field and background tuning - Not supported 
			Set_GroupBox_Enabled(groupBox_Background_Tuning, false);

			// Tuning tabwin - Power-on Tuning 
			Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);

			// Tuning tabwin - Tuning Data
			Set_GroupBox_Enabled(groupBox_Tuning_Data, true);
			// Tuning values are cleared before they are disabled.
			ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
			ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, false);
			Set_Button_Visible(btn_Tuning_get_Phase, false);

			// Clear, disable, hide the read button.
			ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
			ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, false);
			Set_Button_Visible(btn_Tuning_get_CP, false);

			// Status is cleared and disabled.
			ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
			ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, false);

			// Impedance controls are hidden together.
			ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, false);
			ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
			ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, false);
			Set_Button_Visible(btn_get_Tuning_Info, false);

			// Tuning tabwin - Tuning Graph
			Set_GroupBox_Enabled(groupBox_Tuning_Graph, false);
			// Tuning tabwin - Start Tuning (= Discrete Tuning)
			Set_GroupBox_Enabled(groupBox_Start_Tuning, false);

			// Tuning tabwin - Tuning Test (= CoilPower Test / Trim Cap Test)
			Set_GroupBox_Enabled(groupBox_Tuning_Test, false);

			// Graph
			Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
			// The graph boxes are hidden together.
			Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
			Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);

			// Reading Range
			Set_CheckBox_Checked(checkBox_Tuning_C6, false);
			// Uncheck, then disable, then hide.
			Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
			Set_CheckBox_Visible(checkBox_Tuning_C6, false);

			Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
			// The value is reset before the maximum is set.
			Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 127);

			// 4. TX_RX tabwin
			tab_TX_RX_Visible(true);

			// RF Activation
			Set_GroupBox_Visible(groupBox_RF_Activation, true);

			// Not supported in the GUI for AIR400 - no RF Power Settings
			// RF Power - Default ASR650 Z-Version
			Set_GroupBox_Visible(groupBox_RF_Power, false);
			// The RF Power variants are hidden and disabled.
			Set_GroupBox_Enabled(groupBox_RF_Power, false);
			// RF Power - ASR650 Version V1
			Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V1, false);
			// V1 is hidden and disabled.
			Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V1, false);
			// RF Power - ASR650 Version V2
			Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V2, false);
			// V2 is hidden and disabled.
			Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V2, false);

			// Not supported in the GUI for AIR400
			// RX Sensitivity FDX
			Set_GroupBox_Visible(groupBox_RX_Sensitivity_FDX, false);
			// RX Sensitivity HDX
			Set_GroupBox_Visible(groupBox_RX_Sensitivity_HDX, false);
			// Functions of pin 4
			Set_GroupBox_Visible(groupBox_Function_Pin_4, false);
			// Power and SyncFrequency
			Set_GroupBox_Visible(groupBox_Power_SyncFrequenz, false);


			// 5. Output Format tabwin
			tab_Output_Format_Visible(true);
			// All output formats can be selected.
			Set_GroupBox_Enabled(groupBox_OutputFormat, true);
			Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
			Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
			Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
			Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);
			// RSSI output is hidden.
			Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);

			// 6. Synchroization tabwin
			tab_Synchroization_Visible(true);

			// The sync mode group is usable, but the wired options are disabled.
			Set_GroupBox_Visible(groupBox_Sync_Mode, true);
			Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
			Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
			Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
			Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);

			// The wireless sync level is offered.
			Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
			Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);

			// Wired sync is hidden and disabled.
			Set_GroupBox_Visible(groupBox_Wiredsync, false);
			Set_GroupBox_Enabled(groupBox_Wiredsync, false);

			// 7. Module tabwin - Not supported by this device
			tab_Module_Visible(false);

			// 8. Bluetooth tabwin - Not supported by this device
			tab_Bluetooth_Visible(false);

			// 9. Wlan tabwin - Not supported by this device
			tab_WLAN_Visible(false);

			// 9.2 Wlan_alt tabwin - Not supported by this device
			tab_WLAN_alt_Visible(false);

			// 10. Lan tabwin - Not supported by this device
			tab_LAN_Visible(false);

			// 11. Mux tabwin - Not supported by this device
			tab_Mux_Visible(false);

			// 12. BT-RF tabwin
			tab_BT_RF_Visible(false);

			// 13. ReaderStatus tabwin
			tab_ReaderStatus_Visible(false);
		}
    }
}
