/*
 * Adapts the configuration window to one reader model, chosen by a numeric code.
 * Config_ASR_Demo_Software_for_Reader sets the bol_BS2 and bol_Pelvabex flags and passes the code
 * to one per-model method, then calls refresh_comboBox_get_last_ID_Visible. Each per-model method
 * sets the visibility, enabled state and checked state of menu items, group boxes and controls,
 * and shows or hides tab pages of tabConfiguration. Shown tab pages are inserted at a position
 * counted from the pages already present, so the strip keeps one order whichever pages a model
 * removed. The flags must be set before the per-model method runs, because ABR200 reads bol_BS2.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Forms;
using System.Reflection;

namespace Priretra
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Shows or hides the Mux page. When it is shown, it is inserted after every present page
        /// of the TagList-to-LAN order, so it follows the pages that tab_Page_Visible places.
        /// Hiding is passed to Set_TabControl_TabPages_Remove whether or not the page is present.
        /// </summary>
        private void tab_Mux_Visible(bool bol_Visible)
        {
            if (bol_Visible == true)
            {
                int index = tabConfiguration.TabPages.IndexOf(tabPage_Mux);
                // A page that is already present is left where it is, so calling this again with
                // true adds no second copy and does not move it.
                if (index == -1)
                {
                    // Counting starts at 1, so the page never goes ahead of position 0. Each
                    // present page in the list adds one. For example, with only TagList, Reader
                    // and Tuning present, index ends at 4.
                    index = 1;
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TagList) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Reader) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Tuning) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TX_RX) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Output_Format) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Synchroization) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Module) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_BT) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_WLAN) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_WLAN_alt) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_LAN) != -1) { index++; }
                    Set_TabControl_TabPages_Insert(tabConfiguration, index, tabPage_Mux);
                }
            }
            else
            {
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_Mux);
            }
        }
        /// <summary>
        /// Unlike Mux, BT_RF is appended at the end of the strip rather than put at a counted
        /// position. Its place therefore depends on which pages were added before it.
        /// </summary>
        private void tab_BT_RF_Visible(bool bol_Visible)
        {
            if (bol_Visible == true)
            {
                int index = tabConfiguration.TabPages.IndexOf(tabPage_BT_RF);
                // The page is added only when it is missing, so repeated calls with true keep a
                // single copy.
                if (index == -1)
                {
                    Set_TabControl_TabPages_Add(tabConfiguration, tabPage_BT_RF);
                }
            }
            else
            {
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_BT_RF);
            }
        }
        /// <summary>
        /// The page is shown only when config.Access equals str_AccessIntern. With any other access
        /// value, even a call with true takes the else branch and removes the page.
        /// </summary>
        private void tab_ReaderStatus_Visible(bool bol_Visible)
        {
            if ((bol_Visible == true) && (config.Access == str_AccessIntern))
            {   
                int index = tabConfiguration.TabPages.IndexOf(tabPage_ReaderStatus);
                if (index == -1)
                {
                    Set_TabControl_TabPages_Add(tabConfiguration, tabPage_ReaderStatus);
                }
            }
            else
            {
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_ReaderStatus);
            }
        }

        /// <summary>
        /// Places the Priretra_Intern page with the same counting as Mux, plus one more for Mux
        /// itself, so it lands directly after Mux when both are shown.
        /// </summary>
        private void tab_Priretra_Intern_Visible(bool bol_Visible)
        {
            if (bol_Visible == true)
            {
                int index = tabConfiguration.TabPages.IndexOf(tabPage_Priretra_Intern);
                if (index == -1)
                {
                    // With all twelve counted pages present, index is 13 and the page is inserted
                    // after them. With none present, index is 1.
                    index = 1;
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TagList) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Reader) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Tuning) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TX_RX) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Output_Format) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Synchroization) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Module) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_BT) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_WLAN) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_WLAN_alt) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_LAN) != -1) { index++; }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Mux) != -1) { index++; }
                    Set_TabControl_TabPages_Insert(tabConfiguration, index, tabPage_Priretra_Intern);
                }
            }
            else
            {
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_Priretra_Intern);
            }
        }

        /// <summary>
        /// Each wrapper passes its own page to tab_Page_Visible, where that page's place in
        /// obj_Order sets where it is inserted.
        /// </summary>
        private void tab_Tuning_Visible(bool bol_Visible) { tab_Page_Visible(tabPage_Tuning, bol_Visible); }
        private void tab_TX_RX_Visible(bool bol_Visible) { tab_Page_Visible(tabPage_TX_RX, bol_Visible); }
        private void tab_Output_Format_Visible(bool bol_Visible) { tab_Page_Visible(tabPage_Output_Format, bol_Visible); }
        private void tab_Synchroization_Visible(bool bol_Visible) { tab_Page_Visible(tabPage_Synchroization, bol_Visible); }
        private void tab_Module_Visible(bool bol_Visible) { tab_Page_Visible(tabPage_Module, bol_Visible); }
        private void tab_Bluetooth_Visible(bool bol_Visible) { tab_Page_Visible(tabPage_BT, bol_Visible); }
        private void tab_WLAN_Visible(bool bol_Visible) { tab_Page_Visible(tabPage_WLAN, bol_Visible); }
        private void tab_WLAN_alt_Visible(bool bol_Visible) { tab_Page_Visible(tabPage_WLAN_alt, bol_Visible); }
        private void tab_LAN_Visible(bool bol_Visible) { tab_Page_Visible(tabPage_LAN, bol_Visible); }

        /// <summary>
        /// Shows or hides one of the optional pages that sit between Main and Mux. Like Mux, a shown
        /// page is inserted after every page of this order that is present, so the tab strip keeps
        /// one order whichever pages the reader model removed.
        /// </summary>
        private void tab_Page_Visible(TabPage obj_TabPage, bool bol_Visible)
        {
            if (bol_Visible == true)
            {
                if (tabConfiguration.TabPages.IndexOf(obj_TabPage) == -1)
                {
                    // obj_TabPage must be one of these entries. The loop below stops only when it
                    // reaches that page, so any other page runs past the end of the array and
                    // throws IndexOutOfRangeException.
                    TabPage[] obj_Order = { tabPage_TagList, tabPage_Reader, tabPage_Tuning, tabPage_TX_RX, tabPage_Output_Format, tabPage_Synchroization,
                                            tabPage_Module, tabPage_BT, tabPage_WLAN, tabPage_WLAN_alt, tabPage_LAN };
                    int index = 1;
                    // Only the pages ahead of obj_TabPage in the order are counted. For example,
                    // to show TX_RX with TagList and Tuning present and Reader absent, the loop
                    // counts TagList (+1), skips Reader and counts Tuning (+1), giving index 3.
                    for (int i = 0; obj_Order[i] != obj_TabPage; i++)
                    {
                        if (tabConfiguration.TabPages.IndexOf(obj_Order[i]) != -1) { index++; }
                    }
                    Set_TabControl_TabPages_Insert(tabConfiguration, index, obj_TabPage);
                }
            }
            else
            {
                Set_TabControl_TabPages_Remove(tabConfiguration, obj_TabPage);
            }
        }

        private void Config_ASR_Demo_Software_for_Reader(int Value)
        {
            // The BS2 (3, 16) and "i" (15) variants differ only through these flags, read below.
            bol_BS2 = (Value == 3) || (Value == 16);
            bol_Pelvabex = (Value == 15);
            // Several codes share a method: 5 and 27, 17 and 22, 24 and 25. Any code not listed,
            // such as 0 or 20, goes to Config_ASR_Demo_Software_for_Default.
            switch (Value)
            {
                case 1: Config_ASR_Demo_Software_for_ABR105(); break;
                case 2: Config_ASR_Demo_Software_for_ABR200(); break;
                case 3: Config_ASR_Demo_Software_for_ABR200bs2(); break;
                case 4: Config_ASR_Demo_Software_for_AIR200(); break;
                case 5:
                case 27: Config_ASR_Demo_Software_for_AIR300(); break;
                case 6: Config_ASR_Demo_Software_for_AIR400(); break;
                case 7: Config_ASR_Demo_Software_for_ALU100(); break;
                case 8: Config_ASR_Demo_Software_for_ALU200(); break;
                case 13: Config_ASR_Demo_Software_for_ASR500(); break;
                case 17:
                case 22: Config_ASR_Demo_Software_for_ASR700(); break;
                case 14: Config_ASR_Demo_Software_for_ASR550(); break;
                case 15: Config_ASR_Demo_Software_for_ASR550i(); break;
                case 16: Config_ASR_Demo_Software_for_ASR550bs2(); break;
                case 18: Config_ASR_Demo_Software_for_ASR650_V1(); break;
                case 19: Config_ASR_Demo_Software_for_ASR650_V2(); break;
                case 21: Config_ASR_Demo_Software_for_ASR650_V2i(); break;
                case 24:
                case 25: Config_ASR_Demo_Software_for_AWR250(); break;
                case 26: Config_ASR_Demo_Software_for_AWR300(); break;
                case 12: Config_ASR_Demo_Software_for_AST100(); break;
                case 9: Config_ASR_Demo_Software_for_APR250(); break;
                case 10: Config_ASR_Demo_Software_for_APR600(); break;
                case 11: Config_ASR_Demo_Software_for_APR800(); break;
                case 23: Config_ASR_Demo_Software_for_AUS100(); break;
                default: Config_ASR_Demo_Software_for_Default(); break;
            }
            // Runs after whichever per-model method the switch picked, so it sees the control
            // state that method left.
            refresh_comboBox_get_last_ID_Visible();
        }//END private void Config_ASR_Demo_Software_for_Reader(int Value)

        /// <summary>
        /// Applies the ABR105 layout. Among the update menu items, only the ABR105 one is shown.
        /// The Tuning, Output_Format and Synchroization tabs are kept, and every other optional tab
        /// is hidden.
        /// </summary>
        private void Config_ASR_Demo_Software_for_ABR105()
        {
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR105ToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR300ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR400500ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR600700ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);

            // Save is shown here; the ABR200 layout hides it.
            Set_Button_Visible(btn_Save, true);

            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);

            // The serial-number box and its read button are both disabled for this model.
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, false);
            Set_Button_Enabled(btn_get_SerialNumber, false);

            //Transponder
            Set_GroupBox_Enabled(groupBox_Transponder, true);

            // Each ADV box is unchecked before it is disabled and hidden, so it does not keep a
            // checked state left by the previous model. The MRS boxes below are only disabled and
            // hidden, so their checked state stays as it was.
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

            //Operating Mode
            Set_GroupBox_Enabled(groupBox_Operating_Mode, true);
            // All three operating modes stay selectable for this model.
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);

            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, false);

            //Address
            Set_GroupBox_Enabled(groupBox_Address, true);

            //Timing
            Set_GroupBox_Enabled(groupBox_Timing, true);
            // The configurable-timing option and its settings button are hidden, leaving only the
            // other timing choices in the Timing group.
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);

            //Device Check
            Set_GroupBox_Visible(groupBox_Device_Check, false);

            //Baudrate
            Set_GroupBox_Visible(groupBox_Baudrate, false);

            //USB_DTR
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);

            //ProcessingPriority
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);

            //Zero_Tag_Output
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);

            //UserId
            Set_GroupBox_Visible(groupBox_UserId, true);

            //Tuning
            tab_Tuning_Visible(true);
            // The Tuning tab is shown, but both tuning-mode groups are disabled, so tuning data
            // can be viewed without starting tuning from here.
            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);

            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);

            // Each tuning text box is cleared as well as disabled, so values read from a previous
            // reader do not stay on screen.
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

            // C6 is unchecked, disabled and hidden. The test slider is reset to 0 before its
            // maximum is set to 127, so it starts at its low end for this model.
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 127);

            //TX_RX
            tab_TX_RX_Visible(false);
   
            //Output_Format
            tab_Output_Format_Visible(true);

            // The output-format group stays enabled, but all four format choices are disabled, so
            // the current choice cannot be changed.
            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, false);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, false);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, false);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, false);

            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);

            //Synchroization
            tab_Synchroization_Visible(true);

            // The Sync Mode group is both hidden and disabled, and only the wireless sync level
            // group is offered on the Synchroization tab.
            Set_GroupBox_Visible(groupBox_Sync_Mode, false);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);

            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);

            // The wired sync group is hidden and disabled, consistent with Sync Mode being
            // unavailable above.
            Set_GroupBox_Visible(groupBox_Wiredsync, false);
            Set_GroupBox_Enabled(groupBox_Wiredsync, false);

            //Module
            tab_Module_Visible(false);

            //BT
            tab_Bluetooth_Visible(false);

            //WLAN
            tab_WLAN_Visible(false);

            //WLAN_alt
            tab_WLAN_alt_Visible(false);

            //LAN
            tab_LAN_Visible(false);

            //Mux
            tab_Mux_Visible(false);

            //BT_RF
            tab_BT_RF_Visible(false);

            //ReaderStatus
            tab_ReaderStatus_Visible(false);
        }

        /// <summary>
        /// Applies the ABR200 layout. It is also reached through
        /// Config_ASR_Demo_Software_for_ABR200bs2, and the two differ only through bol_BS2.
        /// </summary>
        private void Config_ASR_Demo_Software_for_ABR200()
        {
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR105ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, true);
            // The BS2 update item follows bol_BS2, which the dispatcher sets true only for codes 3
            // and 16. Through this method that means code 3, so code 2 shows only the ABR200
            // update item.
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, bol_BS2);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateAIR300ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR400500ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR600700ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);

            // Save is hidden for this model, while the ABR105 layout shows it.
            Set_Button_Visible(btn_Save, false);

            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);

            // The serial number can be read here, unlike in the ABR105 layout.
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);

            //Transponder
            Set_GroupBox_Enabled(groupBox_Transponder, true);

            // FDX_ADV is shown but unchecked and disabled, so it is displayed without being
            // selectable. HDX_ADV is shown, enabled and unchecked.
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, true);

            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, true);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, true);

            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);

            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);


            //Operating Mode
            Set_GroupBox_Enabled(groupBox_Operating_Mode, true);
            // The operating-mode group is enabled, but all three modes are disabled, so the
            // current mode cannot be changed from this form.
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, false);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, false);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, false);

            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, false);

            //Address
            Set_GroupBox_Enabled(groupBox_Address, true);

            //Timing
            Set_GroupBox_Enabled(groupBox_Timing, true);
            // The Timing group stays enabled, but the configurable option and its settings button
            // are hidden, as in the ABR105 layout.
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);

            //Device Check
            Set_GroupBox_Visible(groupBox_Device_Check, false);

            //Baudrate
            Set_GroupBox_Visible(groupBox_Baudrate, true);

            //USB_DTR_en
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);

            //ProcessingPriority
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);

            //Zero_Tag_Output
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);

            //UserId
            Set_GroupBox_Visible(groupBox_UserId, true);

            //Tuning
            tab_Tuning_Visible(true);
            // As for ABR105, the Tuning tab is shown with both tuning-mode groups disabled.
            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);

            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);

            // Tuning text boxes are cleared so readings from another model do not carry over.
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

            // The slider is set to 0 before its maximum becomes 127, so it starts at its low end.
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 127);

            //TX_RX
            tab_TX_RX_Visible(true);
            // On the TX_RX tab, RF activation, both RX sensitivity groups, pin 4 and sync
            // frequency are shown and enabled. Each of the three RF power groups is both hidden
            // and disabled.
            Set_GroupBox_Visible(groupBox_RF_Activation, true);
            Set_GroupBox_Visible(groupBox_RF_Power, false);
            Set_GroupBox_Enabled(groupBox_RF_Power, false);

            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V1, false);
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V1, false);

            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V2, false);
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V2, false);

            Set_GroupBox_Visible(groupBox_RX_Sensitivity_FDX, true);
            Set_GroupBox_Enabled(groupBox_RX_Sensitivity_FDX, true);

            Set_GroupBox_Visible(groupBox_RX_Sensitivity_HDX, true);
            Set_GroupBox_Enabled(groupBox_RX_Sensitivity_HDX, true);

            Set_GroupBox_Visible(groupBox_Function_Pin_4, true);
            Set_GroupBox_Enabled(groupBox_Function_Pin_4, true);

            Set_GroupBox_Visible(groupBox_Power_SyncFrequenz, true);
            Set_GroupBox_Enabled(groupBox_Power_SyncFrequenz, true);

            //Output_Format
            tab_Output_Format_Visible(true);

            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            // All four output formats are selectable for this model, whereas ABR105 disables them.
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);

            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);

            //Synchroization
            tab_Synchroization_Visible(true);

            // Sync Mode is shown and enabled, but its three wired-sync choices are disabled,
            // leaving only the remaining choices selectable.
            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);

            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);

            Set_GroupBox_Visible(groupBox_Wiredsync, false);
            Set_GroupBox_Enabled(groupBox_Wiredsync, false);

            //Module
            tab_Module_Visible(false);

            //BT
            tab_Bluetooth_Visible(false);

            //WLAN
            tab_WLAN_Visible(false);

            //WLAN_alt
            tab_WLAN_alt_Visible(false);

            //LAN
            tab_LAN_Visible(false);

            //Mux
            tab_Mux_Visible(false);

            //BT_RF
            tab_BT_RF_Visible(false);

            //ReaderStatus
            tab_ReaderStatus_Visible(true);

            // Only the ABR200 status panel is made visible, so the status tab never shows a panel
            // meant for another model. The tab itself appears only with internal access, as
            // tab_ReaderStatus_Visible requires.
            Set_Panel_Visible(panel_Reader_Status_ABR200, true);
            Set_Panel_Visible(panel_Reader_Status_AIR300, false);
            Set_Panel_Visible(panel_Reader_Status_ASR550, false);
            Set_Panel_Visible(panel_Reader_Status_ASR650, false);
            Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, false);
            Set_Panel_Visible(panel_Reader_Status_AWR300, false);
            Set_Panel_Visible(panel_Reader_Status_AST100, false);
        }
        
        /// <summary>
        /// Runs the ABR200 layout unchanged; the BS2 difference comes only from bol_BS2. A direct
        /// call that skips the dispatcher uses whatever bol_BS2 already holds.
        /// </summary>
        private void Config_ASR_Demo_Software_for_ABR200bs2()
        {
            Config_ASR_Demo_Software_for_ABR200();
        }
    }
}
