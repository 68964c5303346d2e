using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Priretra
{
    public partial class Form1 : Form
    {
        //----------------------------------------------------------------
        // ASR-PC-Demo-Software

        private void InitializeComponentPart2()
        {
            this.txt_ReaderStatus_ABR200_Antenna_Nr = new System.Windows.Forms.TextBox();
            this.checkBox_ReaderStatus_ABR200_Antenna = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_ABR200_Antenna_U_Ant = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_ABR200_Antenna = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_ABR200_Antenna_U_Ant = new System.Windows.Forms.TextBox();
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage = new System.Windows.Forms.GroupBox();
            this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat = new System.Windows.Forms.TextBox();
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In = new System.Windows.Forms.TextBox();
            this.groupBox_ReaderStatus_ABR200_Temperature = new System.Windows.Forms.GroupBox();
            this.checkBox_ReaderStatus_ABR200_Temperature = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_ABR200_Temperature_T_Uc = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_ABR200_Temperature = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_ABR200_Temperature_T_Uc = new System.Windows.Forms.TextBox();
            this.panel_Reader_Status_ASR650 = new System.Windows.Forms.Panel();
            this.lab_ReaderStatus_ASR650 = new System.Windows.Forms.Label();
            this.groupBox_ReaderStatus_ASR650_Temperature = new System.Windows.Forms.GroupBox();
            this.checkBox_ReaderStatus_ASR650_Temperature = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_ASR650_Temperature_µC = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_ASR650_Temperature = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_ASR650_Temperature_µC = new System.Windows.Forms.TextBox();
            this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent = new System.Windows.Forms.GroupBox();
            this.checkBox_ReaderStatus_ASR650_PowerSupplyCurrent = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_ASR650_PowerSupplyCurrent = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf = new System.Windows.Forms.TextBox();
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage = new System.Windows.Forms.GroupBox();
            this.checkBox_ReaderStatus_ASR650_PowerSupplyVoltage = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In = new System.Windows.Forms.Label();
            this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf = new System.Windows.Forms.TextBox();
            this.btn_ReaderStatus_ASR650_PowerSupplyVoltage = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In = new System.Windows.Forms.TextBox();
            this.groupBox_ReaderStatus_ASR650_Antenna = new System.Windows.Forms.GroupBox();
            this.lab_ReaderStatus_ASR650_Antenna_Impedance = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_ASR650_Antenna_Impedance = new System.Windows.Forms.TextBox();
            this.lab_ReaderStatus_ASR650_Antenna_Nr = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_ASR650_Antenna_Nr = new System.Windows.Forms.TextBox();
            this.checkBox_ReaderStatus_ASR650_Antenna = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_ASR650_Antenna_Status = new System.Windows.Forms.Label();
            this.lab_ReaderStatus_ASR650_Antenna_CP_FDX = new System.Windows.Forms.Label();
            this.lab_ReaderStatus_ASR650_Antenna_Phase = new System.Windows.Forms.Label();
            this.lab_ReaderStatus_ASR650_Antenna_U_Ant = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_ASR650_Antenna_Status = new System.Windows.Forms.TextBox();
            this.txt_ReaderStatus_ASR650_Antenna_CP_FDX = new System.Windows.Forms.TextBox();
            this.txt_ReaderStatus_ASR650_Antenna_Phase = new System.Windows.Forms.TextBox();
            this.btn_ReaderStatus_ASR650_Antenna = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_ASR650_Antenna_U_Ant = new System.Windows.Forms.TextBox();
            this.panel_Reader_Status_ASR550 = new System.Windows.Forms.Panel();
            this.lab_ReaderStatus_ASR550 = new System.Windows.Forms.Label();
            this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent = new System.Windows.Forms.GroupBox();
            this.checkBox_ReaderStatus_ASR550_PowerSupplyCurrent = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_ASR550_PowerSupplyCurrent = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf = new System.Windows.Forms.TextBox();
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage = new System.Windows.Forms.GroupBox();
            this.checkBox_ReaderStatus_ASR550_PowerSupplyVoltage = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_In = new System.Windows.Forms.Label();
            this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf = new System.Windows.Forms.TextBox();
            this.btn_ReaderStatus_ASR550_PowerSupplyVoltage = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_In = new System.Windows.Forms.TextBox();
            this.groupBox_ReaderStatus_ASR550_Antenna = new System.Windows.Forms.GroupBox();
            this.lab_ReaderStatus_ASR550_Antenna_Impedance = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_ASR550_Antenna_Impedance = new System.Windows.Forms.TextBox();
            this.lab_ReaderStatus_ASR550_Antenna_Nr = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_ASR550_Antenna_Nr = new System.Windows.Forms.TextBox();
            this.checkBox_ReaderStatus_ASR550_Antenna = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_ASR550_Antenna_Status = new System.Windows.Forms.Label();
            this.lab_ReaderStatus_ASR550_Antenna_CP_FDX = new System.Windows.Forms.Label();
            this.lab_ReaderStatus_ASR550_Antenna_Phase = new System.Windows.Forms.Label();
            this.lab_ReaderStatus_ASR550_Antenna_U_Ant = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_ASR550_Antenna_Status = new System.Windows.Forms.TextBox();
            this.txt_ReaderStatus_ASR550_Antenna_CP_FDX = new System.Windows.Forms.TextBox();
            this.txt_ReaderStatus_ASR550_Antenna_Phase = new System.Windows.Forms.TextBox();
            this.btn_ReaderStatus_ASR550_Antenna = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_ASR550_Antenna_U_Ant = new System.Windows.Forms.TextBox();
            this.panel_Reader_Status_AIR300 = new System.Windows.Forms.Panel();
            this.lab_ReaderStatus_AIR300 = new System.Windows.Forms.Label();
            this.groupBox_ReaderStatus_AIR300_Antenna = new System.Windows.Forms.GroupBox();
            this.lab_ReaderStatus_AIR300_Antenna_Status = new System.Windows.Forms.Label();
            this.lab_ReaderStatus_AIR300_Antenna_Nr = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_AIR300_Antenna_Status = new System.Windows.Forms.TextBox();
            this.txt_ReaderStatus_AIR300_Antenna_Nr = new System.Windows.Forms.TextBox();
            this.checkBox_ReaderStatus_AIR300_Antenna = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_AIR300_Antenna_U_Ant = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_AIR300_Antenna = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_AIR300_Antenna_U_Ant = new System.Windows.Forms.TextBox();
            this.groupBox_ReaderStatus_AIR300_Temperature = new System.Windows.Forms.GroupBox();
            this.checkBox_ReaderStatus_AIR300_Temperature = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_AIR300_Temperature_T_Uc = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_AIR300_Temperature = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_AIR300_Temperature_T_Uc = new System.Windows.Forms.TextBox();
            this.tabPage_Priretra_Intern = new System.Windows.Forms.TabPage();
            this.groupBox_Hitag_S = new System.Windows.Forms.GroupBox();
            this.lab_Hitag_S_Temperatur = new System.Windows.Forms.Label();
            this.lab_Hitag_S_UID = new System.Windows.Forms.Label();
            this.btn_Hitag_S_Get_Temperatur = new System.Windows.Forms.Button();
            this.groupBox_FDX_B_RawData = new System.Windows.Forms.GroupBox();
            this.txt_FDX_B_RawData = new System.Windows.Forms.TextBox();
            this.btn_FDX_B_RawData = new System.Windows.Forms.Button();
            this.groupBox_ModulCode = new System.Windows.Forms.GroupBox();
            this.lab_ModulCode = new System.Windows.Forms.Label();
            this.btn_ModulCode = new System.Windows.Forms.Button();
            this.groupBox_FDX_On_Delay = new System.Windows.Forms.GroupBox();
            this.lab_FDX_On_Delay = new System.Windows.Forms.Label();
            this.trackBar_FDX_On_Delay = new System.Windows.Forms.TrackBar();
            this.groupBox_HDX_ADV = new System.Windows.Forms.GroupBox();
            this.checkBox_HDX_ADV_Read_UID = new System.Windows.Forms.CheckBox();
            this.lab_HDX_ADV_ReadBlock_Size = new System.Windows.Forms.Label();
            this.lab_HDX_ADV_BlochStart = new System.Windows.Forms.Label();
            this.numericUpDown_HDX_ADV_ReadBlock_Size = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_HDX_ADV_ReadBlock_Start = new System.Windows.Forms.NumericUpDown();
            this.btn_HDX_ADV_Get_System_Information = new System.Windows.Forms.Button();
            this.btn_HDX_ADV_Read_Block = new System.Windows.Forms.Button();
            this.txt_HDX_ADV = new System.Windows.Forms.TextBox();
            this.btn_HDX_ADV_Read_Block_0xFE = new System.Windows.Forms.Button();
            this.btn_HDX_ADV_Read_Block_0xFF = new System.Windows.Forms.Button();
            this.btn_HDX_ADV_Read_UID = new System.Windows.Forms.Button();
            this.btn_Timing_Test_HDX_ADV = new System.Windows.Forms.Button();
            this.groupBox_FDX_ADV = new System.Windows.Forms.GroupBox();
            this.checkBox_FDX_ADV_Read_UID = new System.Windows.Forms.CheckBox();
            this.lab_FDX_ADV_ReadBlock_Size = new System.Windows.Forms.Label();
            this.lab_FDX_ADV_BlochStart = new System.Windows.Forms.Label();
            this.numericUpDown_FDX_ADV_ReadBlock_Size = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_FDX_ADV_ReadBlock_Start = new System.Windows.Forms.NumericUpDown();
            this.btn_FDX_ADV_Get_System_Information = new System.Windows.Forms.Button();
            this.txt_FDX_ADV = new System.Windows.Forms.TextBox();
            this.btn_FDX_ADV_Read_Block_0xFE = new System.Windows.Forms.Button();
            this.btn_FDX_ADV_Read_Block_0xFF = new System.Windows.Forms.Button();
            this.btn_FDX_ADV_Read_Block = new System.Windows.Forms.Button();
            this.btn_FDX_ADV_Read_UID = new System.Windows.Forms.Button();
            this.btn_Timing_Test_FDX_ADV = new System.Windows.Forms.Button();
            this.tabPage_BT_RF = new System.Windows.Forms.TabPage();
            this.groupBox_BT_RF = new System.Windows.Forms.GroupBox();
            this.trackBar_BT_RF = new System.Windows.Forms.TrackBar();
            this.radioButton_BT_RF_CH_78 = new System.Windows.Forms.RadioButton();
            this.radioButton_BT_RF_CH_39 = new System.Windows.Forms.RadioButton();
            this.btn_BT_RF_Set = new System.Windows.Forms.Button();
            this.radioButton_BT_RF_CH_0 = new System.Windows.Forms.RadioButton();
            this.radioButton_BT_RF_Off = new System.Windows.Forms.RadioButton();
            this.progressBar_InfoThread = new System.Windows.Forms.ProgressBar();
            this.txt_Info_Box = new System.Windows.Forms.TextBox();
            this.groupBox_Settings = new System.Windows.Forms.GroupBox();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_read_all = new System.Windows.Forms.Button();
            this.btn_reset = new System.Windows.Forms.Button();
            this.btn_apply_all = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.Nr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountryCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TagTyoe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AntennaNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Counter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStripMean.SuspendLayout();
            this.groupBox_Connection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Connection)).BeginInit();
            this.tabPage_Synchroization.SuspendLayout();
            this.groupBox_Wiredsync.SuspendLayout();
            this.groupBox_Sync_Mode.SuspendLayout();
            this.groupBox_WirelessSync_Level.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_WirelessSync_Level)).BeginInit();
            this.tabPage_Output_Format.SuspendLayout();
            this.groupBox_Outputformat_RSSI_Output.SuspendLayout();
            this.groupBox_OutputFormat_Start_character.SuspendLayout();
            this.groupBox_Custom_Format.SuspendLayout();
            this.groupBox_OutputFormat.SuspendLayout();
            this.tabPage_Tuning.SuspendLayout();
            this.groupBox_Tuning_Test.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Tuning_CP_Test)).BeginInit();
            this.groupBox_Start_Tuning.SuspendLayout();
            this.groupBox_Background_Tuning.SuspendLayout();
            this.groupBox_Power_on_Tuning.SuspendLayout();
            this.groupBox_Tuning_Graph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Tuning_Graph)).BeginInit();
            this.groupBox_Tuning_Data.SuspendLayout();
            this.tabPage_Reader.SuspendLayout();
            this.groupBox_Operating_Mode.SuspendLayout();
            this.groupBox_Transponder.SuspendLayout();
            this.groupBox_Identification.SuspendLayout();
            this.groupBox_ZeroTagOutput.SuspendLayout();
            this.groupBox_USB_DTR_Enable.SuspendLayout();
            this.groupBox_Device_Check.SuspendLayout();
            this.groupBox_Timing.SuspendLayout();
            this.groupBox_Address.SuspendLayout();
            this.groupBox_Baudrate.SuspendLayout();
            this.groupBox_ProcessingPriority.SuspendLayout();
            this.groupBox_UserId.SuspendLayout();
            this.tabPage_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_APR800)).BeginInit();
            this.groupBox_Received_Tag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_APR600)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_APR250)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AWR300)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AWR100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AIR300)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ABR200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ASR650_V2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AWL200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AST100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ASR550)).BeginInit();
            this.tabConfiguration.SuspendLayout();
            this.tabPage_TagList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TagData)).BeginInit();
            this.tabPage_TX_RX.SuspendLayout();
            this.groupBox_Function_Pin_4.SuspendLayout();
            this.groupBox_Power_SyncFrequenz.SuspendLayout();
            this.groupBox_RX_Sensitivity_HDX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RX_Sensitivity_HDX)).BeginInit();
            this.groupBox_RX_Sensitivity_FDX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RX_Sensitivity_FDX)).BeginInit();
            this.groupBox_RF_Activation.SuspendLayout();
            this.groupBox_RF_Power_ASR650_V2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RF_Power_ASR650_V2_Adj)).BeginInit();
            this.groupBox_RF_Power.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RF_Power)).BeginInit();
            this.groupBox_RF_Power_ASR650_V1.SuspendLayout();
            this.tabPage_Module.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ACM100)).BeginInit();
            this.groupBox_Modul_Baudrate.SuspendLayout();
            this.groupBox_ModuleInfo.SuspendLayout();
            this.groupBox_BT_Enable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AWF200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ABT100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AWF100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AET100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ABT200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AET200)).BeginInit();
            this.tabPage_BT.SuspendLayout();
            this.groupBox_BT_Version_BdAddress.SuspendLayout();
            this.groupBox_BT_Peer_Address.SuspendLayout();
            this.groupBox_BT_Passkey.SuspendLayout();
            this.groupBox_BT_Mode.SuspendLayout();
            this.groupBox_BT_Baudrate.SuspendLayout();
            this.groupBox_Bluetooth_Profile.SuspendLayout();
            this.groupBox_BT_Power.SuspendLayout();
            this.tabPage_WLAN.SuspendLayout();
            this.groupBox_WLAN_DHCP.SuspendLayout();
            this.groupBox_WLAN_DeviceMode.SuspendLayout();
            this.groupBox_WLAN_Version_MAC.SuspendLayout();
            this.groupBox_WLAN_LocalPort.SuspendLayout();
            this.groupBox_WLAN_HostPort.SuspendLayout();
            this.groupBox_WLAN_HostIpAddress.SuspendLayout();
            this.groupBox_WLAN_Protocol.SuspendLayout();
            this.groupBox_WLAN_Authentication.SuspendLayout();
            this.groupBox_WLAN_SSID.SuspendLayout();
            this.groupBox_WLAN_Baudrate.SuspendLayout();
            this.groupBox_WLAN_PassPhrase.SuspendLayout();
            this.groupBox_WLAN_Power.SuspendLayout();
            this.tabPage_WLAN_alt.SuspendLayout();
            this.groupBox_WLAN_AP.SuspendLayout();
            this.groupBox_WLAN_IP.SuspendLayout();
            this.tabPage_LAN.SuspendLayout();
            this.groupBox_LAN_ConfigPriority.SuspendLayout();
            this.groupBox_LAN_Status.SuspendLayout();
            this.groupBox_LAN_DeviceName.SuspendLayout();
            this.groupBox_LAN_Baudrate.SuspendLayout();
            this.groupBox_LAN_RemotePort.SuspendLayout();
            this.groupBox_LAN_RemoteIp.SuspendLayout();
            this.groupBox_LAN_LocalPort.SuspendLayout();
            this.groupBox_LAN_DHCP.SuspendLayout();
            this.groupBox_LAN_Version_MAC.SuspendLayout();
            this.groupBox_LAN_Protocol.SuspendLayout();
            this.groupBox_LAN_Power.SuspendLayout();
            this.tabPage_Mux.SuspendLayout();
            this.groupBox_Mux_Save.SuspendLayout();
            this.groupBox_Mux_TypeSize.SuspendLayout();
            this.groupBox_Mux_Speed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Mux_Speed)).BeginInit();
            this.groupBox_Mux_Status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Mux)).BeginInit();
            this.tabPage_ReaderStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_ReaderStatus_PollSpeed)).BeginInit();
            this.groupBox_ReaderStatus_WirelessSyncLevel.SuspendLayout();
            this.groupBox_ReaderStatus_Receiver_HDX.SuspendLayout();
            this.groupBox_ReaderStatus_Receiver_FDX.SuspendLayout();
            this.panel_Reader_Status_AWR250_APR250_APR600_APR800.SuspendLayout();
            this.groupBox_ReaderStatus_AWL200_Status.SuspendLayout();
            this.groupBox_ReaderStatus_AWL200_PowerSupplyCurrent.SuspendLayout();
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.SuspendLayout();
            this.groupBox_ReaderStatus_AWL200_Antenna.SuspendLayout();
            this.groupBox_ReaderStatus_AWL200_Temperature.SuspendLayout();
            this.panel_Reader_Status_AWR300.SuspendLayout();
            this.groupBox_ReaderStatus_AWR300_Status.SuspendLayout();
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.SuspendLayout();
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.SuspendLayout();
            this.groupBox_ReaderStatus_AWR300_Antenna.SuspendLayout();
            this.groupBox_ReaderStatus_AWR300_Temperature.SuspendLayout();
            this.panel_Reader_Status_AST100.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel_Reader_Status_ABR200.SuspendLayout();
            this.groupBox_ReaderStatus_ABR200_Antenna.SuspendLayout();
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.SuspendLayout();
            this.groupBox_ReaderStatus_ABR200_Temperature.SuspendLayout();
            this.panel_Reader_Status_ASR650.SuspendLayout();
            this.groupBox_ReaderStatus_ASR650_Temperature.SuspendLayout();
            this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.SuspendLayout();
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.SuspendLayout();
            this.groupBox_ReaderStatus_ASR650_Antenna.SuspendLayout();
            this.panel_Reader_Status_ASR550.SuspendLayout();
            this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent.SuspendLayout();
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.SuspendLayout();
            this.groupBox_ReaderStatus_ASR550_Antenna.SuspendLayout();
            this.panel_Reader_Status_AIR300.SuspendLayout();
            this.groupBox_ReaderStatus_AIR300_Antenna.SuspendLayout();
            this.groupBox_ReaderStatus_AIR300_Temperature.SuspendLayout();
            this.tabPage_Priretra_Intern.SuspendLayout();
            this.groupBox_Hitag_S.SuspendLayout();
            this.groupBox_FDX_B_RawData.SuspendLayout();
            this.groupBox_ModulCode.SuspendLayout();
            this.groupBox_FDX_On_Delay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_FDX_On_Delay)).BeginInit();
            this.groupBox_HDX_ADV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HDX_ADV_ReadBlock_Size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HDX_ADV_ReadBlock_Start)).BeginInit();
            this.groupBox_FDX_ADV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FDX_ADV_ReadBlock_Size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FDX_ADV_ReadBlock_Start)).BeginInit();
            this.tabPage_BT_RF.SuspendLayout();
            this.groupBox_BT_RF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_BT_RF)).BeginInit();
            this.groupBox_Settings.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMean
            // 
            this.menuStripMean.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStripMean.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.file_toolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.infoUpdateStripMenuItem,
            this.PriretraInternToolStripMenuItem});
            this.menuStripMean.Location = new System.Drawing.Point(0, 0);
            this.menuStripMean.Name = "menuStripMean";
            this.menuStripMean.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuStripMean.Size = new System.Drawing.Size(784, 24);
            this.menuStripMean.TabIndex = 1;
            this.menuStripMean.Text = "menuStrip2";
            // 
            // file_toolStripMenuItem
            // 
            this.file_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quit_toolStripMenuItem});
            this.file_toolStripMenuItem.Name = "file_toolStripMenuItem";
            this.file_toolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.file_toolStripMenuItem.Text = "File";
            // 
            // quit_toolStripMenuItem
            // 
            this.quit_toolStripMenuItem.Name = "quit_toolStripMenuItem";
            this.quit_toolStripMenuItem.Size = new System.Drawing.Size(97, 22);
            this.quit_toolStripMenuItem.Text = "Quit";
            this.quit_toolStripMenuItem.Click += new System.EventHandler(this.quit_ToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comport_ToolStripMenuItem,
            this.searchConnectionToolStripMenuItem,
            this.logFileToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.soundToolStripMenuItem,
            this.configFileToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // comport_ToolStripMenuItem
            // 
            this.comport_ToolStripMenuItem.Name = "comport_ToolStripMenuItem";
            this.comport_ToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.comport_ToolStripMenuItem.Text = "Connection";
            this.comport_ToolStripMenuItem.Click += new System.EventHandler(this.comport_ToolStripMenuItem_Click);
            // 
            // searchConnectionToolStripMenuItem
            // 
            this.searchConnectionToolStripMenuItem.Name = "searchConnectionToolStripMenuItem";
            this.searchConnectionToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.searchConnectionToolStripMenuItem.Text = "Search Connection";
            this.searchConnectionToolStripMenuItem.Click += new System.EventHandler(this.searchConnectionToolStripMenuItem_Click);
            // 
            // logFileToolStripMenuItem
            // 
            this.logFileToolStripMenuItem.Name = "logFileToolStripMenuItem";
            this.logFileToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.logFileToolStripMenuItem.Text = strAsrLogFileFolder;
            this.logFileToolStripMenuItem.Click += new System.EventHandler(this.logFileToolStripMenuItem_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aBR105ToolStripMenuItem,
            this.aBR200ToolStripMenuItem,
            this.aIR200ToolStripMenuItem,
            this.aIR300ToolStripMenuItem,
            this.aIR400ToolStripMenuItem,
            this.aPR250ToolStripMenuItem,
            this.aPR600ToolStripMenuItem,
            this.aPR800ToolStripMenuItem,
            this.aSR400500ToolStripMenuItem,
            this.aSR550ToolStripMenuItem,
            this.aSR600ToolStripMenuItem,
            this.aSR650ToolStripMenuItem,
            this.aSR700ToolStripMenuItem});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.deviceToolStripMenuItem.Text = "Device";
            this.deviceToolStripMenuItem.DropDownOpening += new System.EventHandler(this.deviceToolStripMenuItem_DropDownOpening);
            // 
            // aBR105ToolStripMenuItem
            // 
            this.aBR105ToolStripMenuItem.Name = "aBR105ToolStripMenuItem";
            this.aBR105ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.aBR105ToolStripMenuItem.Text = "ABR105";
            this.aBR105ToolStripMenuItem.Click += new System.EventHandler(this.aBR105ToolStripMenuItem_Click);
            // 
            // aBR200ToolStripMenuItem
            // 
            this.aBR200ToolStripMenuItem.Name = "aBR200ToolStripMenuItem";
            this.aBR200ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.aBR200ToolStripMenuItem.Text = "ABR200";
            this.aBR200ToolStripMenuItem.Click += new System.EventHandler(this.aBR200ToolStripMenuItem_Click);
            // 
            // aIR200ToolStripMenuItem
            // 
            this.aIR200ToolStripMenuItem.Name = "aIR200ToolStripMenuItem";
            this.aIR200ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.aIR200ToolStripMenuItem.Text = "AIR200";
            this.aIR200ToolStripMenuItem.Click += new System.EventHandler(this.aIR200ToolStripMenuItem_Click);
            // 
            // aIR300ToolStripMenuItem
            // 
            this.aIR300ToolStripMenuItem.Name = "aIR300ToolStripMenuItem";
            this.aIR300ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.aIR300ToolStripMenuItem.Text = "AIR300";
            this.aIR300ToolStripMenuItem.Click += new System.EventHandler(this.aIR300ToolStripMenuItem_Click);
            // 
            // aIR400ToolStripMenuItem
            // 
            this.aIR400ToolStripMenuItem.Name = "aIR400ToolStripMenuItem";
            this.aIR400ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.aIR400ToolStripMenuItem.Text = "AIR400";
            this.aIR400ToolStripMenuItem.Click += new System.EventHandler(this.aIR400ToolStripMenuItem_Click);
            // 
            // aPR250ToolStripMenuItem
            // 
            this.aPR250ToolStripMenuItem.Name = "aPR250ToolStripMenuItem";
            this.aPR250ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.aPR250ToolStripMenuItem.Text = "APR250";
            this.aPR250ToolStripMenuItem.Click += new System.EventHandler(this.aPR250ToolStripMenuItem_Click);
            // 
            // aPR600ToolStripMenuItem
            // 
            this.aPR600ToolStripMenuItem.Name = "aPR600ToolStripMenuItem";
            this.aPR600ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.aPR600ToolStripMenuItem.Text = "APR600";
            this.aPR600ToolStripMenuItem.Click += new System.EventHandler(this.aPR600ToolStripMenuItem_Click);
            // 
            // aPR800ToolStripMenuItem
            // 
            this.aPR800ToolStripMenuItem.Name = "aPR800ToolStripMenuItem";
            this.aPR800ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.aPR800ToolStripMenuItem.Text = "APR800";
            this.aPR800ToolStripMenuItem.Click += new System.EventHandler(this.aPR800ToolStripMenuItem_Click);
            // 
            // aSR400500ToolStripMenuItem
            // 
            this.aSR400500ToolStripMenuItem.Name = "aSR400500ToolStripMenuItem";
            this.aSR400500ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.aSR400500ToolStripMenuItem.Text = "ASR400/500";
            this.aSR400500ToolStripMenuItem.Click += new System.EventHandler(this.aSR400500ToolStripMenuItem_Click);
            // 
            // aSR550ToolStripMenuItem
            // 
            this.aSR550ToolStripMenuItem.Name = "aSR550ToolStripMenuItem";
            this.aSR550ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.aSR550ToolStripMenuItem.Text = "ASR550";
            this.aSR550ToolStripMenuItem.Click += new System.EventHandler(this.aSR550ToolStripMenuItem_Click);
            // 
            // aSR600ToolStripMenuItem
            // 
            this.aSR600ToolStripMenuItem.Name = "aSR600ToolStripMenuItem";
            this.aSR600ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.aSR600ToolStripMenuItem.Text = "ASR600";
            this.aSR600ToolStripMenuItem.Click += new System.EventHandler(this.aSR600ToolStripMenuItem_Click);
            // 
            // aSR650ToolStripMenuItem
            // 
            this.aSR650ToolStripMenuItem.Name = "aSR650ToolStripMenuItem";
            this.aSR650ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.aSR650ToolStripMenuItem.Text = "ASR650";
            this.aSR650ToolStripMenuItem.Click += new System.EventHandler(this.aSR650ToolStripMenuItem_Click);
            // 
            // aSR700ToolStripMenuItem
            // 
            this.aSR700ToolStripMenuItem.Name = "aSR700ToolStripMenuItem";
            this.aSR700ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.aSR700ToolStripMenuItem.Text = "ASR700";
            this.aSR700ToolStripMenuItem.Click += new System.EventHandler(this.aSR700ToolStripMenuItem_Click);
            // 
            // soundToolStripMenuItem
            // 
            this.soundToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.soundOnToolStripMenuItem,
            this.soundOffToolStripMenuItem});
            this.soundToolStripMenuItem.Name = "soundToolStripMenuItem";
            this.soundToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.soundToolStripMenuItem.Text = "Sound";
            this.soundToolStripMenuItem.DropDownOpening += new System.EventHandler(this.soundToolStripMenuItem_DropDownOpening);
            // 
            // soundOnToolStripMenuItem
            // 
            this.soundOnToolStripMenuItem.Name = "soundOnToolStripMenuItem";
            this.soundOnToolStripMenuItem.Size = new System.Drawing.Size(89, 22);
            this.soundOnToolStripMenuItem.Text = "on";
            this.soundOnToolStripMenuItem.Click += new System.EventHandler(this.soundOnToolStripMenuItem_Click);
            // 
            // soundOffToolStripMenuItem
            // 
            this.soundOffToolStripMenuItem.Name = "soundOffToolStripMenuItem";
            this.soundOffToolStripMenuItem.Size = new System.Drawing.Size(89, 22);
            this.soundOffToolStripMenuItem.Text = "off";
            this.soundOffToolStripMenuItem.Click += new System.EventHandler(this.soundOffToolStripMenuItem_Click);
            // 
            // configFileToolStripMenuItem
            // 
            this.configFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadFileToolStripMenuItem,
            this.saveFileToolStripMenuItem});
            this.configFileToolStripMenuItem.Name = "configFileToolStripMenuItem";
            this.configFileToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.configFileToolStripMenuItem.Text = "Config File";
            // 
            // loadFileToolStripMenuItem
            // 
            this.loadFileToolStripMenuItem.Name = "loadFileToolStripMenuItem";
            this.loadFileToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.loadFileToolStripMenuItem.Text = "load file";
            this.loadFileToolStripMenuItem.Click += new System.EventHandler(this.loadFileToolStripMenuItem_Click);
            // 
            // saveFileToolStripMenuItem
            // 
            this.saveFileToolStripMenuItem.Name = "saveFileToolStripMenuItem";
            this.saveFileToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.saveFileToolStripMenuItem.Text = "save file";
            this.saveFileToolStripMenuItem.Click += new System.EventHandler(this.saveFileToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.monitorToolStripMenuItem,
            this.animalCounterToolStripMenuItem,
            this.auto_diagnosis_toolStripMenuItem,
            this.diagnosisToolStripMenuItem,
            this.hDXSpectrumToolStripMenuItem,
            this.fDXADVTagReadWriteToolStripMenuItem,
            this.hDXADVTagReadWriteToolStripMenuItem,
            this.hDXRWTagReadWriteToolStripMenuItem,
            this.hDXMPTagReadWriteToolStripMenuItem,
            this.uHFGEN2TagReadWriteToolStripMenuItem,
            this.triggerModeSingleIdRequestToolStripMenuItem,
            this.triggerModeMultiIdRequestToolStripMenuItem,
            this.configToolStripMenuItem,
            this.clearTagHistoryBufferToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // monitorToolStripMenuItem
            // 
            this.monitorToolStripMenuItem.Name = "monitorToolStripMenuItem";
            this.monitorToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.monitorToolStripMenuItem.Text = "Monitor";
            this.monitorToolStripMenuItem.Click += new System.EventHandler(this.monitor_ToolStripMenuItem_Click);
            // 
            // animalCounterToolStripMenuItem
            // 
            this.animalCounterToolStripMenuItem.Name = "animalCounterToolStripMenuItem";
            this.animalCounterToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.animalCounterToolStripMenuItem.Text = "Animal Counter";
            this.animalCounterToolStripMenuItem.Click += new System.EventHandler(this.animalCounterToolStripMenuItem_Click);
            // 
            // auto_diagnosis_toolStripMenuItem
            // 
            this.auto_diagnosis_toolStripMenuItem.Name = "auto_diagnosis_toolStripMenuItem";
            this.auto_diagnosis_toolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.auto_diagnosis_toolStripMenuItem.Text = "Auto Diagnosis";
            this.auto_diagnosis_toolStripMenuItem.Click += new System.EventHandler(this.auto_diagnosis_toolStripMenuItem_Click);
            // 
            // diagnosisToolStripMenuItem
            // 
            this.diagnosisToolStripMenuItem.Name = "diagnosisToolStripMenuItem";
            this.diagnosisToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.diagnosisToolStripMenuItem.Text = strAsrDiagnosisFolder;
            this.diagnosisToolStripMenuItem.Click += new System.EventHandler(this.diagnosis_ToolStripMenuItem_Click);
            // 
            // hDXSpectrumToolStripMenuItem
            // 
            this.hDXSpectrumToolStripMenuItem.Name = "hDXSpectrumToolStripMenuItem";
            this.hDXSpectrumToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.hDXSpectrumToolStripMenuItem.Text = "HDX Spectrum";
            this.hDXSpectrumToolStripMenuItem.Visible = false;
            this.hDXSpectrumToolStripMenuItem.Click += new System.EventHandler(this.hDXSpektrumToolStripMenuItem_Click);
            // 
            // fDXADVTagReadWriteToolStripMenuItem
            // 
            this.fDXADVTagReadWriteToolStripMenuItem.Name = "fDXADVTagReadWriteToolStripMenuItem";
            this.fDXADVTagReadWriteToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.fDXADVTagReadWriteToolStripMenuItem.Text = "FDX-ADV Tag Read/Write";
            this.fDXADVTagReadWriteToolStripMenuItem.Click += new System.EventHandler(this.fDXADVTagReadWriteToolStripMenuItem_Click);
            // 
            // hDXADVTagReadWriteToolStripMenuItem
            // 
            this.hDXADVTagReadWriteToolStripMenuItem.Name = "hDXADVTagReadWriteToolStripMenuItem";
            this.hDXADVTagReadWriteToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.hDXADVTagReadWriteToolStripMenuItem.Text = "HDX-ADV Tag Read/Write";
            this.hDXADVTagReadWriteToolStripMenuItem.Click += new System.EventHandler(this.hDXADVTagReadWriteToolStripMenuItem_Click);
            // 
            // hDXRWTagReadWriteToolStripMenuItem
            // 
            this.hDXRWTagReadWriteToolStripMenuItem.Name = "hDXRWTagReadWriteToolStripMenuItem";
            this.hDXRWTagReadWriteToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.hDXRWTagReadWriteToolStripMenuItem.Text = "HDX-RW Tag Read/Write";
            this.hDXRWTagReadWriteToolStripMenuItem.Click += new System.EventHandler(this.hDXRWTagReadWriteToolStripMenuItem_Click);
            // 
            // hDXMPTagReadWriteToolStripMenuItem
            // 
            this.hDXMPTagReadWriteToolStripMenuItem.Name = "hDXMPTagReadWriteToolStripMenuItem";
            this.hDXMPTagReadWriteToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.hDXMPTagReadWriteToolStripMenuItem.Text = "HDX-MPT Read/Write";
            this.hDXMPTagReadWriteToolStripMenuItem.Click += new System.EventHandler(this.hDXMPTagReadWriteToolStripMenuItem_Click);
            // 
            // uHFGEN2TagReadWriteToolStripMenuItem
            // 
            this.uHFGEN2TagReadWriteToolStripMenuItem.Name = "uHFGEN2TagReadWriteToolStripMenuItem";
            this.uHFGEN2TagReadWriteToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.uHFGEN2TagReadWriteToolStripMenuItem.Text = "UHF-GEN2 Tag Read/Write";
            this.uHFGEN2TagReadWriteToolStripMenuItem.Click += new System.EventHandler(this.uHFGEN2TagReadWriteToolStripMenuItem_Click);
            // 
            // triggerModeSingleIdRequestToolStripMenuItem
            // 
            this.triggerModeSingleIdRequestToolStripMenuItem.Name = "triggerModeSingleIdRequestToolStripMenuItem";
            this.triggerModeSingleIdRequestToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.triggerModeSingleIdRequestToolStripMenuItem.Text = "Trigger Mode (Single ID Request)";
            this.triggerModeSingleIdRequestToolStripMenuItem.Click += new System.EventHandler(this.triggerModeSingleIdRequestToolStripMenuItem_Click);
            // 
            // triggerModeMultiIdRequestToolStripMenuItem
            // 
            this.triggerModeMultiIdRequestToolStripMenuItem.Name = "triggerModeMultiIdRequestToolStripMenuItem";
            this.triggerModeMultiIdRequestToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.triggerModeMultiIdRequestToolStripMenuItem.Text = "Trigger Mode (Multi ID Request)";
            this.triggerModeMultiIdRequestToolStripMenuItem.Click += new System.EventHandler(this.triggerModeMultiIdRequestToolStripMenuItem_Click);
            // 
            // configToolStripMenuItem
            // 
            this.configToolStripMenuItem.Name = "configToolStripMenuItem";
            this.configToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.configToolStripMenuItem.Text = "ConfigPlus";
            this.configToolStripMenuItem.Visible = false;
            this.configToolStripMenuItem.Click += new System.EventHandler(this.configToolStripMenuItem_Click);
            // 
            // clearTagHistoryBufferToolStripMenuItem
            // 
            this.clearTagHistoryBufferToolStripMenuItem.Name = "clearTagHistoryBufferToolStripMenuItem";
            this.clearTagHistoryBufferToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.clearTagHistoryBufferToolStripMenuItem.Text = "Clear TagHistoryBuffer";
            this.clearTagHistoryBufferToolStripMenuItem.Click += new System.EventHandler(this.clearTagHistoryBufferToolStripMenuItem_Click);
            // 
            // infoUpdateStripMenuItem
            // 
            this.infoUpdateStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoToolStripMenuItem,
            this.updateABR105ToolStripMenuItem,
            this.updateABR200ToolStripMenuItem,
            this.updateABR200BS2ToolStripMenuItem,
            this.updateAIR200ToolStripMenuItem,
            this.updateAIR300ToolStripMenuItem,
            this.updateASR400500ToolStripMenuItem,
            this.updateASR550ToolStripMenuItem,
            this.updateASR550BS2ToolStripMenuItem,
            this.updateASR600700ToolStripMenuItem,
            this.updateASR650ToolStripMenuItem});
            this.infoUpdateStripMenuItem.Name = "infoUpdateStripMenuItem";
            this.infoUpdateStripMenuItem.Size = new System.Drawing.Size(24, 20);
            this.infoUpdateStripMenuItem.Text = "?";
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.infoToolStripMenuItem.Text = "Info";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // updateABR105ToolStripMenuItem
            // 
            this.updateABR105ToolStripMenuItem.Name = "updateABR105ToolStripMenuItem";
            this.updateABR105ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.updateABR105ToolStripMenuItem.Text = "Update ABR105";
            this.updateABR105ToolStripMenuItem.Click += new System.EventHandler(this.updateABR105ToolStripMenuItem_Click);
            // 
            // updateABR200ToolStripMenuItem
            // 
            this.updateABR200ToolStripMenuItem.Name = "updateABR200ToolStripMenuItem";
            this.updateABR200ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.updateABR200ToolStripMenuItem.Text = "Update ABR200";
            this.updateABR200ToolStripMenuItem.Click += new System.EventHandler(this.updateABR200ToolStripMenuItem_Click);
            // 
            // updateABR200BS2ToolStripMenuItem
            // 
            this.updateABR200BS2ToolStripMenuItem.Name = "updateABR200BS2ToolStripMenuItem";
            this.updateABR200BS2ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.updateABR200BS2ToolStripMenuItem.Text = "Update ABR200 BS2";
            this.updateABR200BS2ToolStripMenuItem.Click += new System.EventHandler(this.updateABR200BS2ToolStripMenuItem_Click);
            // 
            // updateAIR200ToolStripMenuItem
            // 
            this.updateAIR200ToolStripMenuItem.Name = "updateAIR200ToolStripMenuItem";
            this.updateAIR200ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.updateAIR200ToolStripMenuItem.Text = "Update AIR200";
            this.updateAIR200ToolStripMenuItem.Click += new System.EventHandler(this.updateAIR200ToolStripMenuItem_Click);
            // 
            // updateAIR300ToolStripMenuItem
            // 
            this.updateAIR300ToolStripMenuItem.Name = "updateAIR300ToolStripMenuItem";
            this.updateAIR300ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.updateAIR300ToolStripMenuItem.Text = "Update AIR300";
            this.updateAIR300ToolStripMenuItem.Click += new System.EventHandler(this.updateAIR300ToolStripMenuItem_Click);
            // 
            // updateASR400500ToolStripMenuItem
            // 
            this.updateASR400500ToolStripMenuItem.Name = "updateASR400500ToolStripMenuItem";
            this.updateASR400500ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.updateASR400500ToolStripMenuItem.Text = "Update ASR400/500";
            this.updateASR400500ToolStripMenuItem.Click += new System.EventHandler(this.updateASR400500ToolStripMenuItem_Click);
            // 
            // updateASR550ToolStripMenuItem
            // 
            this.updateASR550ToolStripMenuItem.Name = "updateASR550ToolStripMenuItem";
            this.updateASR550ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.updateASR550ToolStripMenuItem.Text = "Update ASR550";
            this.updateASR550ToolStripMenuItem.Click += new System.EventHandler(this.updateASR550ToolStripMenuItem_Click);
            // 
            // updateASR550BS2ToolStripMenuItem
            // 
            this.updateASR550BS2ToolStripMenuItem.Name = "updateASR550BS2ToolStripMenuItem";
            this.updateASR550BS2ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.updateASR550BS2ToolStripMenuItem.Text = "Update ASR550 BS2";
            this.updateASR550BS2ToolStripMenuItem.Click += new System.EventHandler(this.updateASR550BS2ToolStripMenuItem_Click);
            // 
            // updateASR600700ToolStripMenuItem
            // 
            this.updateASR600700ToolStripMenuItem.Name = "updateASR600700ToolStripMenuItem";
            this.updateASR600700ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.updateASR600700ToolStripMenuItem.Text = "Update ASR600/700";
            this.updateASR600700ToolStripMenuItem.Click += new System.EventHandler(this.updateASR600700ToolStripMenuItem_Click);
            // 
            // updateASR650ToolStripMenuItem
            // 
            this.updateASR650ToolStripMenuItem.Name = "updateASR650ToolStripMenuItem";
            this.updateASR650ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.updateASR650ToolStripMenuItem.Text = "Update ASR650";
            this.updateASR650ToolStripMenuItem.Click += new System.EventHandler(this.updateASR650ToolStripMenuItem_Click);
            // 
            // PriretraInternToolStripMenuItem
            // 
            this.PriretraInternToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tagPerformanceCounterToolStripMenuItem,
            this.hDXSimulationToolStripMenuItem,
            this.wDTResetToolStripMenuItem,
            this.routinenTestToolStripMenuItem,
            this.getConnectionTypeToolStripMenuItem});
            this.PriretraInternToolStripMenuItem.Name = "PriretraInternToolStripMenuItem";
            this.PriretraInternToolStripMenuItem.Size = new System.Drawing.Size(99, 20);
            this.PriretraInternToolStripMenuItem.Text = "Priretra Intern";
            // 
            // tagPerformanceCounterToolStripMenuItem
            // 
            this.tagPerformanceCounterToolStripMenuItem.Name = "tagPerformanceCounterToolStripMenuItem";
            this.tagPerformanceCounterToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.tagPerformanceCounterToolStripMenuItem.Text = "Tag Performance Counter";
            this.tagPerformanceCounterToolStripMenuItem.Click += new System.EventHandler(this.tagPerformanceCounterToolStripMenuItem_Click);
            // 
            // hDXSimulationToolStripMenuItem
            // 
            this.hDXSimulationToolStripMenuItem.Name = "hDXSimulationToolStripMenuItem";
            this.hDXSimulationToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.hDXSimulationToolStripMenuItem.Text = "HDX Simulation";
            this.hDXSimulationToolStripMenuItem.Click += new System.EventHandler(this.hDXSimulationToolStripMenuItem_Click);
            // 
            // wDTResetToolStripMenuItem
            // 
            this.wDTResetToolStripMenuItem.Name = "wDTResetToolStripMenuItem";
            this.wDTResetToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.wDTResetToolStripMenuItem.Text = "WDT Reset";
            this.wDTResetToolStripMenuItem.Click += new System.EventHandler(this.wDTResetToolStripMenuItem_Click);
            // 
            // routinenTestToolStripMenuItem
            // 
            this.routinenTestToolStripMenuItem.Name = "routinenTestToolStripMenuItem";
            this.routinenTestToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.routinenTestToolStripMenuItem.Text = "Routinen Test";
            this.routinenTestToolStripMenuItem.Click += new System.EventHandler(this.routinenTestToolStripMenuItem_Click);
            // 
            // getConnectionTypeToolStripMenuItem
            // 
            this.getConnectionTypeToolStripMenuItem.Name = "getConnectionTypeToolStripMenuItem";
            this.getConnectionTypeToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.getConnectionTypeToolStripMenuItem.Text = "get ConnectionType";
            this.getConnectionTypeToolStripMenuItem.Click += new System.EventHandler(this.getConnectionTypeToolStripMenuItem_Click);
            // 
            // groupBox_Connection
            // 
            this.groupBox_Connection.Controls.Add(this.lab_Connection2);
            this.groupBox_Connection.Controls.Add(this.pic_Connection);
            this.groupBox_Connection.Controls.Add(this.lab_Connection1);
            this.groupBox_Connection.Controls.Add(this.btn_Connect);
            this.groupBox_Connection.Location = new System.Drawing.Point(330, 433);
            this.groupBox_Connection.Name = "groupBox_Connection";
            this.groupBox_Connection.Size = new System.Drawing.Size(442, TAG_READ_MASK_HDX_DATA_2);
            this.groupBox_Connection.TabIndex = 4;
            this.groupBox_Connection.TabStop = false;
            this.groupBox_Connection.Text = "Connection";
            // 
            // lab_Connection2
            // 
            this.lab_Connection2.AutoSize = true;
            this.lab_Connection2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Connection2.Location = new System.Drawing.Point(170, 41);
            this.lab_Connection2.Name = "lab_Connection2";
            this.lab_Connection2.Size = new System.Drawing.Size(85, 13);
            this.lab_Connection2.TabIndex = 62;
            this.lab_Connection2.Text = "Disconnected";
            // 
            // pic_Connection
            // 
            this.pic_Connection.Location = new System.Drawing.Point(ABR105_Update_Version, 11);
            this.pic_Connection.Name = "pic_Connection";
            this.pic_Connection.Size = new System.Drawing.Size(45, 45);
            this.pic_Connection.TabIndex = 61;
            this.pic_Connection.TabStop = false;
            this.pic_Connection.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_Connection_Paint);
            // 
            // lab_Connection1
            // 
            this.lab_Connection1.AutoSize = true;
            this.lab_Connection1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Connection1.Location = new System.Drawing.Point(170, 16);
            this.lab_Connection1.Name = "lab_Connection1";
            this.lab_Connection1.Size = new System.Drawing.Size(109, 13);
            this.lab_Connection1.TabIndex = 60;
            this.lab_Connection1.Text = "COM1  9600 baud";
            this.lab_Connection1.Paint += new System.Windows.Forms.PaintEventHandler(this.lab_Connection_Paint);
            // 
            // btn_Connect
            // 
            this.btn_Connect.Location = new System.Drawing.Point(6, 19);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(96, 23);
            this.btn_Connect.TabIndex = 1;
            this.btn_Connect.Text = "Disconnect";
            this.btn_Connect.UseVisualStyleBackColor = true;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // tabPage_Synchroization
            // 
            this.tabPage_Synchroization.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Synchroization.Controls.Add(this.groupBox_Wiredsync);
            this.tabPage_Synchroization.Controls.Add(this.groupBox_Sync_Mode);
            this.tabPage_Synchroization.Controls.Add(this.groupBox_WirelessSync_Level);
            this.tabPage_Synchroization.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Synchroization.Name = "tabPage_Synchroization";
            this.tabPage_Synchroization.Size = new System.Drawing.Size(753, 374);
            this.tabPage_Synchroization.TabIndex = 9;
            this.tabPage_Synchroization.Text = "Synchronization";
            // 
            // groupBox_Wiredsync
            // 
            this.groupBox_Wiredsync.Controls.Add(this.btn_get_Wiredsync_Degree);
            this.groupBox_Wiredsync.Controls.Add(this.btn_set_Wiredsync_Degree);
            this.groupBox_Wiredsync.Controls.Add(this.radioButton_WiredSync_Degree_180);
            this.groupBox_Wiredsync.Controls.Add(this.radioButton_WiredSync_Degree_toggle);
            this.groupBox_Wiredsync.Controls.Add(this.radioButton_WiredSync_Degree_0);
            this.groupBox_Wiredsync.Location = new System.Drawing.Point(505, 6);
            this.groupBox_Wiredsync.Name = "groupBox_Wiredsync";
            this.groupBox_Wiredsync.Size = new System.Drawing.Size(245, 166);
            this.groupBox_Wiredsync.TabIndex = 3;
            this.groupBox_Wiredsync.TabStop = false;
            this.groupBox_Wiredsync.Text = "Wired Sync.";
            // 
            // btn_get_Wiredsync_Degree
            // 
            this.btn_get_Wiredsync_Degree.Location = new System.Drawing.Point(143, 137);
            this.btn_get_Wiredsync_Degree.Name = "btn_get_Wiredsync_Degree";
            this.btn_get_Wiredsync_Degree.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Wiredsync_Degree.TabIndex = 11;
            this.btn_get_Wiredsync_Degree.Text = "get";
            this.btn_get_Wiredsync_Degree.UseVisualStyleBackColor = true;
            this.btn_get_Wiredsync_Degree.Click += new System.EventHandler(this.btn_get_Wiredsync_Degree_Click);
            // 
            // btn_set_Wiredsync_Degree
            // 
            this.btn_set_Wiredsync_Degree.Location = new System.Drawing.Point(143, 108);
            this.btn_set_Wiredsync_Degree.Name = "btn_set_Wiredsync_Degree";
            this.btn_set_Wiredsync_Degree.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Wiredsync_Degree.TabIndex = 10;
            this.btn_set_Wiredsync_Degree.Text = "set";
            this.btn_set_Wiredsync_Degree.UseVisualStyleBackColor = true;
            this.btn_set_Wiredsync_Degree.Click += new System.EventHandler(this.btn_set_Wiredsync_Degree_Click);
            // 
            // radioButton_WiredSync_Degree_180
            // 
            this.radioButton_WiredSync_Degree_180.AutoSize = true;
            this.radioButton_WiredSync_Degree_180.Location = new System.Drawing.Point(6, 42);
            this.radioButton_WiredSync_Degree_180.Name = "radioButton_WiredSync_Degree_180";
            this.radioButton_WiredSync_Degree_180.Size = new System.Drawing.Size(47, 17);
            this.radioButton_WiredSync_Degree_180.TabIndex = 2;
            this.radioButton_WiredSync_Degree_180.TabStop = true;
            this.radioButton_WiredSync_Degree_180.Text = "180°";
            this.radioButton_WiredSync_Degree_180.UseVisualStyleBackColor = true;
            // 
            // radioButton_WiredSync_Degree_toggle
            // 
            this.radioButton_WiredSync_Degree_toggle.AutoSize = true;
            this.radioButton_WiredSync_Degree_toggle.Location = new System.Drawing.Point(6, 65);
            this.radioButton_WiredSync_Degree_toggle.Name = "radioButton_WiredSync_Degree_toggle";
            this.radioButton_WiredSync_Degree_toggle.Size = new System.Drawing.Size(54, 17);
            this.radioButton_WiredSync_Degree_toggle.TabIndex = 3;
            this.radioButton_WiredSync_Degree_toggle.TabStop = true;
            this.radioButton_WiredSync_Degree_toggle.Text = "toggle";
            this.radioButton_WiredSync_Degree_toggle.UseVisualStyleBackColor = true;
            this.radioButton_WiredSync_Degree_toggle.Visible = false;
            // 
            // radioButton_WiredSync_Degree_0
            // 
            this.radioButton_WiredSync_Degree_0.AutoSize = true;
            this.radioButton_WiredSync_Degree_0.Location = new System.Drawing.Point(6, 19);
            this.radioButton_WiredSync_Degree_0.Name = "radioButton_WiredSync_Degree_0";
            this.radioButton_WiredSync_Degree_0.Size = new System.Drawing.Size(35, 17);
            this.radioButton_WiredSync_Degree_0.TabIndex = 1;
            this.radioButton_WiredSync_Degree_0.TabStop = true;
            this.radioButton_WiredSync_Degree_0.Text = "0°";
            this.radioButton_WiredSync_Degree_0.UseVisualStyleBackColor = true;
            // 
            // groupBox_Sync_Mode
            // 
            this.groupBox_Sync_Mode.Controls.Add(this.radioButton_SyncMode_WiredSync_Triggered);
            this.groupBox_Sync_Mode.Controls.Add(this.radioButton_SyncMode_WiredSync_SlaveOnly);
            this.groupBox_Sync_Mode.Controls.Add(this.btn_get_Sync_mode);
            this.groupBox_Sync_Mode.Controls.Add(this.btn_set_Sync_mode);
            this.groupBox_Sync_Mode.Controls.Add(this.radioButton_SyncMode_WirelessSync);
            this.groupBox_Sync_Mode.Controls.Add(this.radioButton_SyncMode_WiredSync);
            this.groupBox_Sync_Mode.Controls.Add(this.radioButton_SyncMode_NoSync);
            this.groupBox_Sync_Mode.Location = new System.Drawing.Point(3, 6);
            this.groupBox_Sync_Mode.Name = "groupBox_Sync_Mode";
            this.groupBox_Sync_Mode.Size = new System.Drawing.Size(245, 166);
            this.groupBox_Sync_Mode.TabIndex = 1;
            this.groupBox_Sync_Mode.TabStop = false;
            this.groupBox_Sync_Mode.Text = "Sync. Mode";
            //
            // radioButton_SyncMode_WiredSync_Triggered
            //
            this.radioButton_SyncMode_WiredSync_Triggered.AutoSize = true;
            this.radioButton_SyncMode_WiredSync_Triggered.Location = new System.Drawing.Point(6, 111);
            this.radioButton_SyncMode_WiredSync_Triggered.Name = "radioButton_SyncMode_WiredSync_Triggered";
            this.radioButton_SyncMode_WiredSync_Triggered.Size = new System.Drawing.Size(131, 17);
            this.radioButton_SyncMode_WiredSync_Triggered.TabIndex = 12;
            this.radioButton_SyncMode_WiredSync_Triggered.TabStop = true;
            this.radioButton_SyncMode_WiredSync_Triggered.Text = "Wired Sync. Triggered";
            this.radioButton_SyncMode_WiredSync_Triggered.UseVisualStyleBackColor = true;
            this.radioButton_SyncMode_WiredSync_Triggered.CheckedChanged += new System.EventHandler(this.radioButton_Sync_Mode_CheckedChanged);
            //
            // radioButton_SyncMode_WiredSync_SlaveOnly
            //
            this.radioButton_SyncMode_WiredSync_SlaveOnly.AutoSize = true;
            this.radioButton_SyncMode_WiredSync_SlaveOnly.Location = new System.Drawing.Point(6, 88);
            this.radioButton_SyncMode_WiredSync_SlaveOnly.Name = "radioButton_SyncMode_WiredSync_SlaveOnly";
            this.radioButton_SyncMode_WiredSync_SlaveOnly.Size = new System.Drawing.Size(135, 17);
            this.radioButton_SyncMode_WiredSync_SlaveOnly.TabIndex = 4;
            this.radioButton_SyncMode_WiredSync_SlaveOnly.TabStop = true;
            this.radioButton_SyncMode_WiredSync_SlaveOnly.Text = "Wired Sync. Slave only";
            this.radioButton_SyncMode_WiredSync_SlaveOnly.UseVisualStyleBackColor = true;
            this.radioButton_SyncMode_WiredSync_SlaveOnly.CheckedChanged += new System.EventHandler(this.radioButton_Sync_Mode_CheckedChanged);
            //
            // btn_get_Sync_mode
            //
            this.btn_get_Sync_mode.Location = new System.Drawing.Point(148, 137);
            this.btn_get_Sync_mode.Name = "btn_get_Sync_mode";
            this.btn_get_Sync_mode.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Sync_mode.TabIndex = 11;
            this.btn_get_Sync_mode.Text = "get";
            this.btn_get_Sync_mode.UseVisualStyleBackColor = true;
            this.btn_get_Sync_mode.Click += new System.EventHandler(this.btn_get_Sync_mode_Click);
            //
            // btn_set_Sync_mode
            //
            this.btn_set_Sync_mode.Location = new System.Drawing.Point(148, 108);
            this.btn_set_Sync_mode.Name = "btn_set_Sync_mode";
            this.btn_set_Sync_mode.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Sync_mode.TabIndex = 10;
            this.btn_set_Sync_mode.Text = "set";
            this.btn_set_Sync_mode.UseVisualStyleBackColor = true;
            this.btn_set_Sync_mode.Click += new System.EventHandler(this.btn_set_Sync_mode_Click);
            //
            // radioButton_SyncMode_WirelessSync
            //
            this.radioButton_SyncMode_WirelessSync.AutoSize = true;
            this.radioButton_SyncMode_WirelessSync.Location = new System.Drawing.Point(6, 42);
            this.radioButton_SyncMode_WirelessSync.Name = "radioButton_SyncMode_WirelessSync";
            this.radioButton_SyncMode_WirelessSync.Size = new System.Drawing.Size(95, 17);
            this.radioButton_SyncMode_WirelessSync.TabIndex = 2;
            this.radioButton_SyncMode_WirelessSync.TabStop = true;
            this.radioButton_SyncMode_WirelessSync.Text = "Wireless Sync.";
        }
    }
}
