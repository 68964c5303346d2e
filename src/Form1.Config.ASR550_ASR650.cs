using System;
using System.Windows.Forms;

namespace Priretra
{
    public partial class Form1 : Form
    {
        //==== Config #=============================================================================

        //-- ASR550 ------------------------------------------------------------------
        private void Config_ASR_Demo_Software_for_ASR550()
        {
            //== Console menustrip (Diagnosis, Firmware update) ==
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);
            // ASR550 is the base for ASR550i, ASR550bs2 and ASR650_V1. Every visibility or enabled
            // state set in this method is inherited by those variants unless they set it again
            // afterwards.
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR105ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR300ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR400500ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, true);
            // Visibility follows bol_BS2 as it stands when this runs, so bol_BS2 must be set
            // before the configuration is applied. Otherwise the BS2 update entry reflects the
            // previous value.
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, bol_BS2);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR600700ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);

            // The Save button is hidden for this model.
            Set_Button_Visible(btn_Save, false);                              // Save button hidden
            // The antenna number of a received tag is shown for this model.
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, true);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, true);


            //== LF-Setting ==
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);     // Setting the editable status of Control:txt_SerialNumber to true
            // The serial number field and its read button are enabled for this model.
            Set_Button_Enabled(btn_get_SerialNumber, true);             // Setting the editable status of Control:btn_get_SerialNumber to true
            Set_GroupBox_Enabled(groupBox_Transponder, true);           // Setting the editable status of Control:groupBox_Transponder to true

            // The box is unticked before it is disabled and hidden, so a tick left from another
            // reader does not remain on a control the user can no longer see or change.
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);  // Setting the Checked status of Control:checkBox_Transponder_FDX_ADV to false
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);  // Setting the Enabled status of Control:checkBox_Transponder_FDX_ADV to false
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, false);  // Setting the visible status of Control:checkBox_Transponder_FDX_ADV to false

            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);  // Setting the Checked status of Control:checkBox_Transponder_HDX_ADV to false
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, true);   // Setting the Enabled status of Control:checkBox_Transponder_HDX_ADV to true
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, true);   // Setting the visible status of Control:checkBox_Transponder_HDX_ADV to true

            // MRS_1 and MRS_2 are hidden in the base. Only the i variants enable and show them
            // afterwards.
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);// Setting the Enabled status of Control:checkBox_Transponder_HDX_MRS_1 to false
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);// Setting the visible status of Control:checkBox_Transponder_HDX_MRS_1 to false

            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);// Setting the Enabled status of Control:checkBox_Transponder_HDX_MRS_2 to false
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);// Setting the visible status of Control:checkBox_Transponder_HDX_MRS_2 to false

            //== Operating Mode ==
            Set_GroupBox_Enabled(groupBox_Operating_Mode, true);            // Setting the editable status of Control:groupBox_Operating_Mode to true

            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);  // Setting the Enabled status of Control:radioButton_Mode_Continuous_ID_output to true
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);   // Setting the Enabled status of Control:radioButton_Mode_Requested_ID_output to true
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);           // Setting the Enabled status of Control:radioButton_Mode_Trigger_Mode to true

            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true);                  // Setting the visible status of Control:checkBox_ZeroTagOutput_On to true

            //== Address settings ==
            Set_GroupBox_Enabled(groupBox_Address, true);                           // Setting the Enabled status of Control:groupBox_Address to true

            //== Timing settings ==
            Set_GroupBox_Enabled(groupBox_Timing, true);                            // Setting the Enabled status of Control:groupBox_Timing to true

            // Configurable timing is hidden for ASR550 and the variants built on it; ASR650_V2
            // shows it.
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);        // Setting the visible status of Control:radioButton_Timing_configurable to false

            Set_Button_Visible(btn_Timing_open_settings, false);                    // Setting the visible status of Control:btn_Timing_open_settings to false

            Set_GroupBox_Visible(groupBox_Device_Check, true);                      // Setting the visible status of Control:groupBox_Device_Check to true

            Set_GroupBox_Visible(groupBox_Baudrate, true);                          // Setting the visible status of Control:groupBox_Baudrate to true

            // The USB DTR setting is hidden for every configuration in this file.
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);                   // Setting the visible status of Control:groupBox_USB_DTR_Enable to false

            Set_GroupBox_Visible(groupBox_ProcessingPriority, true);                // Setting the visible status of Control:groupBox_ProcessingPriority to true

            Set_GroupBox_Visible(groupBox_ZeroTagOutput, true);                     // Setting the visible status of Control:groupBox_ZeroTagOutput to true

            // User ID is shown here; ASR650_V2 hides it.
            Set_GroupBox_Visible(groupBox_UserId, true);                            // Setting the visible status of Control:groupBox_UserId to true


            //== LF-Tuning ==
            tab_Tuning_Visible(true);                                               // Setting the visible tab status of Tabcontrol:tab_Tuning_Config to true

            Set_GroupBox_Enabled(groupBox_Background_Tuning, true);                 // Setting the editable status of Control:groupBox_Background_Tuning to true
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, true);                   // Setting the editable status of Control:groupBox_Power_on_Tuning to true
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);                       // Setting the editable status of Control:groupBox_Tuning_Data to true

            // Tuning text boxes are emptied on each configuration so values read from a previously
            // connected reader are not shown for this one.
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");                 // Setting the Text of Control:txt_Tuning_Data_Phase to empty
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);   // Setting the Enabled status of Control:txt_Tuning_Data_Phase to true
            Set_Button_Visible(btn_Tuning_get_Phase, true);                         // Setting the visible status of Control:btn_Tuning_get_Phase to true

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");                // Setting the Text of Control:txt_Tuning_Data_CP_FDX to empty
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, true);  // Setting the Enabled status of Control:txt_Tuning_Data_CP_FDX to true
            Set_Button_Visible(btn_Tuning_get_CP, true);                            // Setting the visible status of Control:btn_Tuning_get_CP to true

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");                // Setting the Text of Control:txt_Tuning_Data_Status to empty
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, true);  // Setting the Enabled status of Control:txt_Tuning_Data_Status to true

            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, true);                 // Setting the visible status of Control:lab_Tuning_Data_Impedance to true
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");             // Setting the Text of Control:txt_Tuning_Data_Impedance to empty
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, true);               // Setting the visible status of Control:txt_Tuning_Data_Impedance to true

            Set_Button_Visible(btn_get_Tuning_Info, true);                          // Setting the visible status of Control:btn_get_Tuning_Info to true

            Set_GroupBox_Enabled(groupBox_Tuning_Graph, true);                      // Setting the editable status of Control:groupBox_Tuning_Graph to true
            Set_GroupBox_Enabled(groupBox_Start_Tuning, true);                      // Setting the editable status of Control:groupBox_Start_Tuning to true
            Set_GroupBox_Enabled(groupBox_Tuning_Test, true);                       // Setting the editable status of Control:groupBox_Tuning_Test to true

            // The frequency selection boxes of the tuning graph are hidden for this model.
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);              // Setting the visible status of Control:checkBox_Tuning_Graph_134kHz to false
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);              // Setting the visible status of Control:checkBox_Tuning_Graph_129kHz to false
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);              // Setting the visible status of Control:checkBox_Tuning_Graph_125kHz to false

            // C6 is unticked before it is disabled and hidden, so a stale tick cannot stay on a
            // control the user cannot reach.
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);                        // Setting the Checked status of Control:checkBox_Tuning_C6 to false
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);                        // Setting the Enabled status of Control:checkBox_Tuning_C6 to false
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);                        // Setting the visible status of Control:checkBox_Tuning_C6 to false

            // The CP test trackbar is reset to 0 and capped at 63 on every configuration, so the
            // previous position does not carry over.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);                         // Setting the Value of Trackbar:trackBar_Tuning_CP_Test to 0
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);                      // Setting the Maximum of Trackbar:trackBar_Tuning_CP_Test to 63

            //== TX/RX-Rings (HF) ==
            tab_TX_RX_Visible(true);                                                // Setting the visible tab status of Tabcontrol:tab_TX_RX to true

            Set_GroupBox_Visible(groupBox_RF_Activation, true);                     // Setting the visible status of Control:groupBox_RF_Activation to true

            // RF power groups are hidden and disabled in the base. The ASR650 variants switch on
            // the ones they need.
            Set_GroupBox_Visible(groupBox_RF_Power, false);                          // Setting the visible status of Control:groupBox_RF_Power to false
            Set_GroupBox_Enabled(groupBox_RF_Power, false);                          // Setting the Enabled status of Control:groupBox_RF_Power to false

            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V1, false);                // Setting the visible status of Control:groupBox_RF_Power_ASR650_V1 to false
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V1, false);                // Setting the Enabled status of Control:groupBox_RF_Power_ASR650_V1 to false

            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V2, false);                // Setting the visible status of Control:groupBox_RF_Power_ASR650_V2 to false
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V2, false);                // Setting the Enabled status of Control:groupBox_RF_Power_ASR650_V2 to false


            Set_GroupBox_Visible(groupBox_RX_Sensitivity_FDX, true);                // Setting the visible status of Control:groupBox_RX_Sensitivity_FDX to true

            Set_GroupBox_Visible(groupBox_RX_Sensitivity_HDX, true);                // Setting the visible status of Control:groupBox_RX_Sensitivity_HDX to true

            // The function pin 4 and sync frequency groups are hidden in every configuration shown
            // here.
            Set_GroupBox_Visible(groupBox_Function_Pin_4, false);                   // Setting the visible status of Control:groupBox_Function_Pin_4 to false

            Set_GroupBox_Visible(groupBox_Power_SyncFrequenz, false);              // Setting the visible status of Control:groupBox_Power_SyncFrequenz to false

            //== OutputFormat ==
            tab_Output_Format_Visible(true);                                                // Setting the visible tab status of Tabcontrol:tab_Output_Format to true

            Set_GroupBox_Enabled(groupBox_OutputFormat, true);                              // Setting the editable status of Control:groupBox_OutputFormat to true

            // All four output formats can be chosen.
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);               // Setting the editable status of Control:radioButton_OutputFormat_ISO24631 to true
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);                   // Setting the editable status of Control:radioButton_OutputFormat_NLIS to true
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);           // Setting the editable status of Control:radioButton_OutputFormat_CustomFormat to true
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);           // Setting the editable status of Control:radioButton_OutputFormat_ShortAscii16 to true

            // RSSI output is hidden for ASR550 and its variants; ASR650_V2 shows it.
            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);                        // Setting the visible status of Control:groupBox_Outputformat_RSSI_Output to false

            //== synchroization ==
            tab_Synchroization_Visible(true);                                               // Setting the visible tab status of Tabcontrol:tab_Synchroization to true

            Set_GroupBox_Visible(groupBox_Sync_Mode, true);                                 // Setting the visible status of Control:groupBox_Sync_Mode to true
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);                                 // Setting the editable status of Control:groupBox_Sync_Mode to true

            // All three wired sync modes can be chosen.
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, true);                  // Setting the editable status of Control:radioButton_SyncMode_WiredSync to true
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, true);        // Setting the editable status of Control:radioButton_SyncMode_WiredSync_SlaveOnly to true
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, true);        // Setting the editable status of Control:radioButton_SyncMode_WiredSync_Triggered to true

            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);                        // Setting the visible status of Control:groupBox_WirelessSync_Level to true
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);                        // Setting the editable status of Control:groupBox_WirelessSync_Level to true

            Set_GroupBox_Visible(groupBox_Wiredsync, true);                                 // Setting the visible status of Control:groupBox_Wiredsync to true
            Set_GroupBox_Enabled(groupBox_Wiredsync, true);                                 // Setting the editable status of Control:groupBox_Wiredsync to true

            //== Module ==
            tab_Module_Visible(true);                                                       // Setting the visible tab status of Tabcontrol:tab_Module to true

            //Bluetooth
            tab_Bluetooth_Visible(true);                                                    // Setting the visible tab status of Tabcontrol:tab_Module_Bluetooth to true
            // The Bluetooth tab is shown, but its profile group is hidden.
            Set_GroupBox_Visible(groupBox_Bluetooth_Profile, false);                        // Setting the visible status of Control:groupBox_Bluetooth_Profile to false
            // WLAN
            tab_WLAN_Visible(false);                                                        // Setting the visible tab status of Tabcontrol:tab_Module_WLAN to false
            // ASR550 uses the alternate WLAN tab; ASR650_V2 swaps this and shows the regular WLAN
            // tab instead.
            tab_WLAN_alt_Visible(true);                                                     // Setting the visible tab status of Tabcontrol:tab_Module_WLAN_alt to true
            // LAN
            tab_LAN_Visible(true);                                                          // Setting the visible tab status of Tabcontrol:tab_Module_LAN to true
            // MUX
            tab_Mux_Visible(true);                                                          // Setting the visible tab status of Tabcontrol:tab_Module_Mux to true
            // BT_RF (Bluetooth classic)
            tab_BT_RF_Visible(false);                                                       // Setting the visible tab status of Tabcontrol:tab_BT_RF_Config to false


            //== Reader_Status ==
            tab_ReaderStatus_Visible(true);                                                 // Setting the visible tab status of Tabcontrol:tab_Reader_Status to true
            // ABR200 panel
            Set_Panel_Visible(panel_Reader_Status_ABR200, false);                           // Setting the visible status of Control:panel_Reader_Status_ABR200 to false
            // AIR300 panel
            Set_Panel_Visible(panel_Reader_Status_AIR300, false);                           // Setting the visible status of Control:panel_Reader_Status_AIR300 to false       
            // ASR550 panel
            Set_Panel_Visible(panel_Reader_Status_ASR550, true);                            // Setting the visible status of Control:panel_Reader_Status_ASR550 to true
            // ASR650 panel
            Set_Panel_Visible(panel_Reader_Status_ASR650, false);                           // Setting the visible status of Control:panel_Reader_Status_ASR650 to false 
            // AWR250 panel
            Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, false);      // Setting the visible status of Control:panel_Reader_Status_AWR250_APR250_APR600_APR800 to false      
            // AWR300 panel
            Set_Panel_Visible(panel_Reader_Status_AWR300, false);                           // Setting the visible status of Control:panel_Reader_Status_AWR300 to false
            // AST100 panel
            Set_Panel_Visible(panel_Reader_Status_AST100, false);                           // Setting the visible status of Control:panel_Reader_Status_AST100 to false
        }

        //-- ASR550i -----------------------------------------------------------------
        private void Config_ASR_Demo_Software_for_ASR550i()
        {
            // ASR550i starts from the full ASR550 setup and then overrides parts of it, so this
            // call must stay first. Anything set before it would be overwritten by the base
            // values.
            Config_ASR_Demo_Software_for_ASR550();

            // Same value the ASR550 base sets, so it has no effect today; it keeps the timing
            // state fixed for ASR550i even if the base changes.
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);    // Setting the visible status of Control:radioButton_Timing_configurable to false

            // Same value the ASR550 base sets; ASR550i keeps the timing settings button hidden.
            Set_Button_Visible(btn_Timing_open_settings, false);                // Setting the visible status of Control:btn_Timing_open_settings to false

            //== Console menustrip (Diagnosis, Firmware update) ==
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);
            // These repeat the ASR550 base values except multi-ID request and config, which are
            // the real changes for ASR550i.
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, true);
            // The i variant offers only the single-ID trigger request; the multi-ID request shown
            // by the ASR550 base is hidden again.
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            // Only the i variants set configToolStripMenuItem. The ASR550, ASR650_V1 and ASR650_V2
            // setups shown here leave it in whatever state it already had.
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, false);

            // Setting the Enabled status of Control:checkBox_Transponder_HDX_MRS_1 to true
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, true);
            // Setting the visible status of Control:checkBox_Transponder_HDX_MRS_1 to true
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, true);

            // Setting the Enabled status of Control:checkBox_Transponder_HDX_MRS_2 to true
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, true);
            // Setting the visible status of Control:checkBox_Transponder_HDX_MRS_2 to true
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, true);
        }

        //-- ASR550bs2 ---------------------------------------------------------------
        private void Config_ASR_Demo_Software_for_ASR550bs2()
        {
            // ASR550bs2 uses the ASR550 setup unchanged. The only BS2-specific item is the BS2
            // firmware update entry, and its visibility comes from bol_BS2 inside the base method.
            Config_ASR_Demo_Software_for_ASR550();
        }


        //-- ASR650 ------------------------------------------------------------------
        private void Config_ASR_Demo_Software_for_ASR650_V1()
        {
            // ASR650_V1 starts from the full ASR550 setup, so this call must stay first.
            // Everything after it is an ASR650_V1 override. Controls not touched below keep the
            // ASR550 state, including the ASR550 status panel in Reader_Status.
            Config_ASR_Demo_Software_for_ASR550();

            //== Console menustrip (Diagnosis, Firmware update) ==
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR105ToolStripMenuItem, false);
            // ASR650_V1 swaps the firmware update target: ASR550 and ASR550BS2 updates are hidden
            // and only the ASR650 update is offered. ASR550BS2 is hidden here whatever bol_BS2
            // holds.
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR300ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR400500ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR600700ToolStripMenuItem, false);
            // This is the only firmware update entry visible for ASR650_V1.
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, true);

            //== TX/RX-Rings (HF) ==
            Set_GroupBox_Visible(groupBox_RF_Power, false);                                 // Setting the visible status of Control:groupBox_RF_Power to false
            // The generic RF power group stays hidden and disabled for ASR650_V1, as in the base.
            // Only the ASR650_V1 power group below is offered.
            Set_GroupBox_Enabled(groupBox_RF_Power, false);                                 // Setting the Enabled status of Control:groupBox_RF_Power to false

            // The RF power trackbar range becomes 1 to int_TIMEOUT_FAKTOR with the thumb at the
            // top. The trackbar sits in the generic RF power group, which ASR650_V1 keeps hidden.
            ThreadSafe.Set_TrackBar_Value(trackBar_RF_Power, int_TIMEOUT_FAKTOR);                              // Setting the Value of Trackbar:trackBar_RF_Power to int_TIMEOUT_FAKTOR
            ThreadSafe.Set_TrackBar_Minimum(trackBar_RF_Power, 1);                  // Setting the Minimum of Trackbar:trackBar_RF_Power to 1
            ThreadSafe.Set_TrackBar_Maximum(trackBar_RF_Power, int_TIMEOUT_FAKTOR);                         // Setting the Maximum of Trackbar:trackBar_RF_Power to int_TIMEOUT_FAKTOR

            // ASR650_V1 gets only its own power group; the V2 group stays hidden and disabled.
            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V1, true);                        // Setting the visible status of Control:groupBox_RF_Power_ASR650_V1 to true
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V1, true);                        // Setting the Enabled status of Control:groupBox_RF_Power_ASR650_V1 to true

            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V2, false);                       // Setting the visible status of Control:groupBox_RF_Power_ASR650_V2 to false
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V2, false);                       // Setting the Enabled status of Control:groupBox_RF_Power_ASR650_V2 to false

            //== Reader_Status ==
            tab_ReaderStatus_Visible(true);                                 // Setting the visible tab status of Tabcontrol:tab_Reader_Status to true
            // ABR200 panel
            Set_Panel_Visible(panel_Reader_Status_ABR200, false);           // Setting the visible status of Control:panel_Reader_Status_ABR200 to false
            // AIR300 panel
            Set_Panel_Visible(panel_Reader_Status_AIR300, false);           // Setting the visible status of Control:panel_Reader_Status_AIR300 to false       
            // ASR550 panel
            Set_Panel_Visible(panel_Reader_Status_ASR550, true);           // Setting the visible status of Control:panel_Reader_Status_ASR550 to true
            // ASR650 panel
            Set_Panel_Visible(panel_Reader_Status_ASR650, false);           // Setting the visible status of Control:panel_Reader_Status_ASR650 to false 
            // AWR250 panel
            Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, false);           // Setting the visible status of Control:panel_Reader_Status_AWR250_APR250_APR600_APR800 to false      
            // AWR300 panel
            Set_Panel_Visible(panel_Reader_Status_AWR300, false);           // Setting the visible status of Control:panel_Reader_Status_AWR300 to false
            // AST100 panel
            Set_Panel_Visible(panel_Reader_Status_AST100, false);           // Setting the visible status of Control:panel_Reader_Status_AST100 to false
        }

        //-- ASR650_V2 ------------------------------------------------------------------
        private void Config_ASR_Demo_Software_for_ASR650_V2()
        {
            //== Console menustrip (Diagnosis, Firmware update) ==
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);
            // ASR650_V2 does not call the ASR550 setup; it sets every group itself. A control
            // added to the ASR550 method is not configured here unless it is added to this method
            // too. The ASR650_V1 method builds on ASR550 instead, so the two ASR650 methods do not
            // share state.
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, true);
            // FDX-ADV read/write is offered in the menu for ASR650_V2 while the FDX-ADV
            // transponder checkbox below stays hidden.
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR105ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR300ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR400500ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR600700ToolStripMenuItem, false);
            // This is the only firmware update entry visible for ASR650_V2 and, through it,
            // ASR650_V2i.
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, true);

            // The Save button is hidden for this model.
            Set_Button_Visible(btn_Save, false);                              // Save button hidden
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, true);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, true);

            //== LF-Setting ==
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);     // Setting the editable status of Control:txt_SerialNumber to true
            Set_Button_Enabled(btn_get_SerialNumber, true);             // Setting the editable status of Control:btn_get_SerialNumber to true
            Set_GroupBox_Enabled(groupBox_Transponder, true);           // Setting the editable status of Control:groupBox_Transponder to true

            // The box is unticked before it is disabled and hidden, so no leftover tick stays on
            // an unreachable control.
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);  // Setting the Checked status of Control:checkBox_Transponder_FDX_ADV to false
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);  // Setting the Enabled status of Control:checkBox_Transponder_FDX_ADV to false
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, false);  // Setting the visible status of Control:checkBox_Transponder_FDX_ADV to false

            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);  // Setting the Checked status of Control:checkBox_Transponder_HDX_ADV to false
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, true);   // Setting the Enabled status of Control:checkBox_Transponder_HDX_ADV to true
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, true);   // Setting the visible status of Control:checkBox_Transponder_HDX_ADV to true

            // MRS_1 and MRS_2 are hidden for ASR650_V2. ASR650_V2i enables and shows them after
            // this method returns.
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);// Setting the Enabled status of Control:checkBox_Transponder_HDX_MRS_1 to false
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);// Setting the visible status of Control:checkBox_Transponder_HDX_MRS_1 to false

            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);// Setting the Enabled status of Control:checkBox_Transponder_HDX_MRS_2 to false
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);// Setting the visible status of Control:checkBox_Transponder_HDX_MRS_2 to false

            //== Operating Mode ==
            Set_GroupBox_Enabled(groupBox_Operating_Mode, true);            // Setting the editable status of Control:groupBox_Operating_Mode to true

            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);  // Setting the Enabled status of Control:radioButton_Mode_Continuous_ID_output to true
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);   // Setting the Enabled status of Control:radioButton_Mode_Requested_ID_output to true
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);           // Setting the Enabled status of Control:radioButton_Mode_Trigger_Mode to true

            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true);                  // Setting the visible status of Control:checkBox_ZeroTagOutput_On to true

            //== Address settings ==
            Set_GroupBox_Enabled(groupBox_Address, true);                           // Setting the Enabled status of Control:groupBox_Address to true

            //== Timing settings ==
            Set_GroupBox_Enabled(groupBox_Timing, true);                            // Setting the Enabled status of Control:groupBox_Timing to true

            // Configurable timing and its settings button are offered for ASR650_V2. ASR550 hides
            // both.
            Set_RadioButton_Visible(radioButton_Timing_configurable, true);         // Setting the visible status of Control:radioButton_Timing_configurable to true

            Set_Button_Visible(btn_Timing_open_settings, true);                     // Setting the visible status of Control:btn_Timing_open_settings to true

            Set_GroupBox_Visible(groupBox_Device_Check, true);                      // Setting the visible status of Control:groupBox_Device_Check to true

            Set_GroupBox_Visible(groupBox_Baudrate, true);                      // Setting the visible status of Control:groupBox_Baudrate to true

            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);                      // Setting the visible status of Control:groupBox_USB_DTR_Enable to false

            Set_GroupBox_Visible(groupBox_ProcessingPriority, true);                // Setting the visible status of Control:groupBox_ProcessingPriority to true

            Set_GroupBox_Visible(groupBox_ZeroTagOutput, true);                     // Setting the visible status of Control:groupBox_ZeroTagOutput to true

            // User ID is hidden for ASR650_V2, while the ASR550 base shows it.
            Set_GroupBox_Visible(groupBox_UserId, false);                           // Setting the visible status of Control:groupBox_UserId to false

            //== LF-Tuning ==
            tab_Tuning_Visible(true);                                               // Setting the visible tab status of Tabcontrol:tab_Tuning_Config to true

            Set_GroupBox_Enabled(groupBox_Background_Tuning, true);                 // Setting the editable status of Control:groupBox_Background_Tuning to true
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, true);                   // Setting the editable status of Control:groupBox_Power_on_Tuning to true
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);                       // Setting the editable status of Control:groupBox_Tuning_Data to true

            // Tuning text boxes are emptied so values from a previous reader do not remain.
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");                 // Setting the Text of Control:txt_Tuning_Data_Phase to empty
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);   // Setting the Enabled status of Control:txt_Tuning_Data_Phase to true
            Set_Button_Visible(btn_Tuning_get_Phase, true);                         // Setting the visible status of Control:btn_Tuning_get_Phase to true

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");                // Setting the Text of Control:txt_Tuning_Data_CP_FDX to empty
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, true);  // Setting the Enabled status of Control:txt_Tuning_Data_CP_FDX to true
            Set_Button_Visible(btn_Tuning_get_CP, true);                            // Setting the visible status of Control:btn_Tuning_get_CP to true

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");                // Setting the Text of Control:txt_Tuning_Data_Status to empty
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, true);  // Setting the Enabled status of Control:txt_Tuning_Data_Status to true

            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, true);                 // Setting the visible status of Control:lab_Tuning_Data_Impedance to true
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");             // Setting the Text of Control:txt_Tuning_Data_Impedance to empty
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, true);               // Setting the visible status of Control:txt_Tuning_Data_Impedance to true

            Set_Button_Visible(btn_get_Tuning_Info, true);                          // Setting the visible status of Control:btn_get_Tuning_Info to true

            Set_GroupBox_Enabled(groupBox_Tuning_Graph, true);                      // Setting the editable status of Control:groupBox_Tuning_Graph to true
            Set_GroupBox_Enabled(groupBox_Start_Tuning, true);                      // Setting the editable status of Control:groupBox_Start_Tuning to true
            Set_GroupBox_Enabled(groupBox_Tuning_Test, true);                       // Setting the editable status of Control:groupBox_Tuning_Test to true

            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);              // Setting the visible status of Control:checkBox_Tuning_Graph_134kHz to false
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);              // Setting the visible status of Control:checkBox_Tuning_Graph_129kHz to false
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);              // Setting the visible status of Control:checkBox_Tuning_Graph_125kHz to false

            Set_CheckBox_Checked(checkBox_Tuning_C6, false);   // Setting the Checked status of Control:checkBox_Tuning_C6 to false
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);   // Setting the Enabled status of Control:checkBox_Tuning_C6 to false
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);   // Setting the visible status of Control:checkBox_Tuning_C6 to false

            // The CP test trackbar is reset to 0 and capped at 63, the same as in the ASR550
            // setup.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);                         // Setting the Value of Trackbar:trackBar_Tuning_CP_Test to 0
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);                      // Setting the Maximum of Trackbar:trackBar_Tuning_CP_Test to 63

            //== TX/RX-Rings (HF) ==
            tab_TX_RX_Visible(true);                                                // Setting the visible tab status of Tabcontrol:tab_TX_RX to true

            Set_GroupBox_Visible(groupBox_RF_Activation, true);                     // Setting the visible status of Control:groupBox_RF_Activation to true

            // ASR650_V2 shows all three RF power groups: generic, V1 and V2. ASR550 and ASR650_V1
            // hide the generic one.
            Set_GroupBox_Visible(groupBox_RF_Power, true);                   // Setting the visible status of Control:groupBox_RF_Power to true
            Set_GroupBox_Enabled(groupBox_RF_Power, true);                   // Setting the Enabled status of Control:groupBox_RF_Power to true

            // The RF power trackbar range becomes 1 to int_TIMEOUT_FAKTOR with the thumb at the
            // top. It is shown here because the generic RF power group is visible for V2.
            ThreadSafe.Set_TrackBar_Value(trackBar_RF_Power, int_TIMEOUT_FAKTOR);                              // Setting the Value of Trackbar:trackBar_RF_Power to int_TIMEOUT_FAKTOR
            ThreadSafe.Set_TrackBar_Minimum(trackBar_RF_Power, 1);                  // Setting the Minimum of Trackbar:trackBar_RF_Power to 1
            ThreadSafe.Set_TrackBar_Maximum(trackBar_RF_Power, int_TIMEOUT_FAKTOR);                         // Setting the Maximum of Trackbar:trackBar_RF_Power to int_TIMEOUT_FAKTOR

            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V1, true);                     // Setting the visible status of Control:groupBox_RF_Power_ASR650_V1 to true
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V1, true);                     // Setting the Enabled status of Control:groupBox_RF_Power_ASR650_V1 to true

            // The V2 power group is visible and enabled only in ASR650_V2 and ASR650_V2i.
            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V2, true);                     // Setting the visible status of Control:groupBox_RF_Power_ASR650_V2 to true
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V2, true);                     // Setting the Enabled status of Control:groupBox_RF_Power_ASR650_V2 to true

            Set_GroupBox_Visible(groupBox_RX_Sensitivity_FDX, true);                // Setting the visible status of Control:groupBox_RX_Sensitivity_FDX to true

            Set_GroupBox_Visible(groupBox_RX_Sensitivity_HDX, true);                // Setting the visible status of Control:groupBox_RX_Sensitivity_HDX to true

            // The function pin 4 and sync frequency groups are hidden here as well.
            Set_GroupBox_Visible(groupBox_Function_Pin_4, false);                  // Setting the visible status of Control:groupBox_Function_Pin_4 to false

            Set_GroupBox_Visible(groupBox_Power_SyncFrequenz, false);               // Setting the visible status of Control:groupBox_Power_SyncFrequenz to false

            //== OutputFormat ==
            tab_Output_Format_Visible(true);                                                // Setting the visible tab status of Tabcontrol:tab_Output_Format to true

            Set_GroupBox_Enabled(groupBox_OutputFormat, true);                              // Setting the editable status of Control:groupBox_OutputFormat to true

            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);               // Setting the editable status of Control:radioButton_OutputFormat_ISO24631 to true
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);                   // Setting the editable status of Control:radioButton_OutputFormat_NLIS to true
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);           // Setting the editable status of Control:radioButton_OutputFormat_CustomFormat to true
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);           // Setting the editable status of Control:radioButton_OutputFormat_ShortAscii16 to true

            // RSSI output is shown only for ASR650_V2 and ASR650_V2i among these models.
            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, true);                         // Setting the visible status of Control:groupBox_Outputformat_RSSI_Output to true

            //== synchroization ==
            tab_Synchroization_Visible(true);                                               // Setting the visible tab status of Tabcontrol:tab_Synchroization to true

            Set_GroupBox_Visible(groupBox_Sync_Mode, true);                                 // Setting the visible status of Control:groupBox_Sync_Mode to true
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);                                 // Setting the editable status of Control:groupBox_Sync_Mode to true

            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, true);                  // Setting the editable status of Control:radioButton_SyncMode_WiredSync to true
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, true);        // Setting the editable status of Control:radioButton_SyncMode_WiredSync_SlaveOnly to true
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, true);        // Setting the editable status of Control:radioButton_SyncMode_WiredSync_Triggered to true

            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);                        // Setting the visible status of Control:groupBox_WirelessSync_Level to true
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);                        // Setting the editable status of Control:groupBox_WirelessSync_Level to true

            Set_GroupBox_Visible(groupBox_Wiredsync, true);                                 // Setting the visible status of Control:groupBox_Wiredsync to true
            Set_GroupBox_Enabled(groupBox_Wiredsync, true);                                 // Setting the editable status of Control:groupBox_Wiredsync to true

            //== Module ==
            tab_Module_Visible(true);                                                       // Setting the visible tab status of Tabcontrol:tab_Module to true
            //Bluetooth
            tab_Bluetooth_Visible(true);                                                    // Setting the visible tab status of Tabcontrol:tab_Module_Bluetooth to true
            // The Bluetooth tab is shown, but its profile group is hidden, as for ASR550.
            Set_GroupBox_Visible(groupBox_Bluetooth_Profile, false);                        // Setting the visible status of Control:groupBox_Bluetooth_Profile to false
            // WLAN
            tab_WLAN_Visible(true);                                                         // Setting the visible tab status of Tabcontrol:tab_Module_WLAN to true
            // ASR650_V2 shows the regular WLAN tab and hides the alternate one, the reverse of
            // ASR550.
            tab_WLAN_alt_Visible(false);                                                    // Setting the visible tab status of Tabcontrol:tab_Module_WLAN_alt to false
            // LAN
            tab_LAN_Visible(true);                                                          // Setting the visible tab status of Tabcontrol:tab_Module_LAN to true
            // MUX
            tab_Mux_Visible(true);                                                          // Setting the visible tab status of Tabcontrol:tab_Module_Mux to true
            // BT_RF (Bluetooth classic)
            tab_BT_RF_Visible(false);                                                        // Setting the visible tab status of Tabcontrol:tab_BT_RF_Config to false


            //== Reader_Status ==
            tab_ReaderStatus_Visible(true);                                 // Setting the visible tab status of Tabcontrol:tab_Reader_Status to true
            // ABR200 panel
            Set_Panel_Visible(panel_Reader_Status_ABR200, false);           // Setting the visible status of Control:panel_Reader_Status_ABR200 to false
            // AIR300 panel
            Set_Panel_Visible(panel_Reader_Status_AIR300, false);           // Setting the visible status of Control:panel_Reader_Status_AIR300 to false       
            // ASR550 panel
            Set_Panel_Visible(panel_Reader_Status_ASR550, false);           // Setting the visible status of Control:panel_Reader_Status_ASR550 to false
            // ASR650 panel
            Set_Panel_Visible(panel_Reader_Status_ASR650, true);            // Setting the visible status of Control:panel_Reader_Status_ASR650 to true 
            // AWR250 panel
            Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, false);           // Setting the visible status of Control:panel_Reader_Status_AWR250_APR250_APR600_APR800 to false      
            // AWR300 panel
            Set_Panel_Visible(panel_Reader_Status_AWR300, false);           // Setting the visible status of Control:panel_Reader_Status_AWR300 to false
            // AST100 panel
            Set_Panel_Visible(panel_Reader_Status_AST100, false);           // Setting the visible status of Control:panel_Reader_Status_AST100 to false
        }
        //-- ASR650i_V2 ---------------------------------------------------------------
        private void Config_ASR_Demo_Software_for_ASR650_V2i()
        {
            // ASR650_V2i starts from the full ASR650_V2 setup, not from ASR550, so this call must
            // stay first and the lines below only adjust V2. Changes made to ASR650_V2 reach this
            // variant as well.
            Config_ASR_Demo_Software_for_ASR650_V2();

            // ASR650_V2 already shows this radio button, so this keeps it visible for ASR650_V2i
            // regardless of changes to V2.
            Set_RadioButton_Visible(radioButton_Timing_configurable, true);    // Setting the visible status of Control:radioButton_Timing_configurable to true

            //== Console menustrip (Diagnosis, Firmware update) ==
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);
            // Apart from FDX-ADV read/write, multi-ID request and config, these repeat the values
            // ASR650_V2 already set.
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, true);
            // ASR650_V2 shows FDX-ADV read/write, but the i variant hides it again, so this must
            // run after the V2 call.
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, true);
            // As with ASR550i, the i variant hides the multi-ID trigger request that ASR650_V2
            // shows.
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            // Only the i variants set configToolStripMenuItem. The ASR650_V2 setup leaves it
            // unchanged, so it is hidden here explicitly.
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, false);

            // Setting the Enabled status of Control:checkBox_Transponder_HDX_MRS_1 to true
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, true);
            // Setting the visible status of Control:checkBox_Transponder_HDX_MRS_1 to true
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, true);

            // Setting the Enabled status of Control:checkBox_Transponder_HDX_MRS_2 to true
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, true);
            // Setting the visible status of Control:checkBox_Transponder_HDX_MRS_2 to true
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, true);
        }
    }
}
