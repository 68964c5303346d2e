using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Priretra
{
    public partial class Form1 : Form
    {
        private void InitializeComponentPart3()
        {
            this.radioButton_SyncMode_WirelessSync.UseVisualStyleBackColor = true;
            this.radioButton_SyncMode_WirelessSync.CheckedChanged += new System.EventHandler(this.radioButton_Sync_Mode_CheckedChanged);
            // 
            // radioButton_SyncMode_WiredSync
            // 
            this.radioButton_SyncMode_WiredSync.AutoSize = true;
            this.radioButton_SyncMode_WiredSync.Location = new System.Drawing.Point(6, 65);
            this.radioButton_SyncMode_WiredSync.Name = "radioButton_SyncMode_WiredSync";
            this.radioButton_SyncMode_WiredSync.Size = new System.Drawing.Size(83, 17);
            this.radioButton_SyncMode_WiredSync.TabIndex = 3;
            this.radioButton_SyncMode_WiredSync.TabStop = true;
            this.radioButton_SyncMode_WiredSync.Text = "Wired Sync.";
            this.radioButton_SyncMode_WiredSync.UseVisualStyleBackColor = true;
            this.radioButton_SyncMode_WiredSync.CheckedChanged += new System.EventHandler(this.radioButton_Sync_Mode_CheckedChanged);
            // 
            // radioButton_SyncMode_NoSync
            // 
            this.radioButton_SyncMode_NoSync.AutoSize = true;
            this.radioButton_SyncMode_NoSync.Location = new System.Drawing.Point(6, 19);
            this.radioButton_SyncMode_NoSync.Name = "radioButton_SyncMode_NoSync";
            this.radioButton_SyncMode_NoSync.Size = new System.Drawing.Size(67, 17);
            this.radioButton_SyncMode_NoSync.TabIndex = 1;
            this.radioButton_SyncMode_NoSync.TabStop = true;
            this.radioButton_SyncMode_NoSync.Text = "no Sync.";
            this.radioButton_SyncMode_NoSync.UseVisualStyleBackColor = true;
            this.radioButton_SyncMode_NoSync.CheckedChanged += new System.EventHandler(this.radioButton_Sync_Mode_CheckedChanged);
            // 
            // groupBox_WirelessSync_Level
            // 
            this.groupBox_WirelessSync_Level.Controls.Add(this.lab_Wirelesssync_auto);
            this.groupBox_WirelessSync_Level.Controls.Add(this.trackBar_WirelessSync_Level);
            this.groupBox_WirelessSync_Level.Controls.Add(this.lab_Wireless_sync_Level);
            this.groupBox_WirelessSync_Level.Controls.Add(this.btn_set_WirelessSync_Level);
            this.groupBox_WirelessSync_Level.Controls.Add(this.btn_get_WirelessSync_Level);
            this.groupBox_WirelessSync_Level.Location = new System.Drawing.Point(254, 6);
            this.groupBox_WirelessSync_Level.Name = "groupBox_WirelessSync_Level";
            this.groupBox_WirelessSync_Level.Size = new System.Drawing.Size(245, 166);
            this.groupBox_WirelessSync_Level.TabIndex = 2;
            this.groupBox_WirelessSync_Level.TabStop = false;
            this.groupBox_WirelessSync_Level.Text = "Wireless Sync.";
            // 
            // lab_Wirelesssync_auto
            // 
            this.lab_Wirelesssync_auto.AutoSize = true;
            this.lab_Wirelesssync_auto.Location = new System.Drawing.Point(211, 90);
            this.lab_Wirelesssync_auto.Name = "lab_Wirelesssync_auto";
            this.lab_Wirelesssync_auto.Size = new System.Drawing.Size(28, 13);
            this.lab_Wirelesssync_auto.TabIndex = 59;
            this.lab_Wirelesssync_auto.Text = "auto";
            // 
            // trackBar_WirelessSync_Level
            // 
            this.trackBar_WirelessSync_Level.Location = new System.Drawing.Point(6, 42);
            this.trackBar_WirelessSync_Level.Maximum = 255;
            this.trackBar_WirelessSync_Level.Name = "trackBar_WirelessSync_Level";
            this.trackBar_WirelessSync_Level.Size = new System.Drawing.Size(233, 45);
            this.trackBar_WirelessSync_Level.TabIndex = 1;
            this.trackBar_WirelessSync_Level.Scroll += new System.EventHandler(this.trackBar_Wireless_Sync_Schwelle_Scroll);
            // 
            // lab_Wireless_sync_Level
            // 
            this.lab_Wireless_sync_Level.AutoSize = true;
            this.lab_Wireless_sync_Level.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Wireless_sync_Level.Location = new System.Drawing.Point(94, 19);
            this.lab_Wireless_sync_Level.Name = "lab_Wireless_sync_Level";
            this.lab_Wireless_sync_Level.Size = new System.Drawing.Size(28, 20);
            this.lab_Wireless_sync_Level.TabIndex = 54;
            this.lab_Wireless_sync_Level.Text = "off";
            this.lab_Wireless_sync_Level.Paint += new System.Windows.Forms.PaintEventHandler(this.lab_Wireless_sync_Level_Paint);
            // 
            // btn_set_WirelessSync_Level
            // 
            this.btn_set_WirelessSync_Level.Location = new System.Drawing.Point(143, 108);
            this.btn_set_WirelessSync_Level.Name = "btn_set_WirelessSync_Level";
            this.btn_set_WirelessSync_Level.Size = new System.Drawing.Size(96, 23);
            this.btn_set_WirelessSync_Level.TabIndex = 10;
            this.btn_set_WirelessSync_Level.Text = "set";
            this.btn_set_WirelessSync_Level.UseVisualStyleBackColor = true;
            this.btn_set_WirelessSync_Level.Click += new System.EventHandler(this.btn_set_Wireless_Click);
            // 
            // btn_get_WirelessSync_Level
            // 
            this.btn_get_WirelessSync_Level.Location = new System.Drawing.Point(143, 137);
            this.btn_get_WirelessSync_Level.Name = "btn_get_WirelessSync_Level";
            this.btn_get_WirelessSync_Level.Size = new System.Drawing.Size(96, 23);
            this.btn_get_WirelessSync_Level.TabIndex = 11;
            this.btn_get_WirelessSync_Level.Text = "get";
            this.btn_get_WirelessSync_Level.UseVisualStyleBackColor = true;
            this.btn_get_WirelessSync_Level.Click += new System.EventHandler(this.btn_get_Wirelesssync_Level_Click);
            // 
            // tabPage_Output_Format
            // 
            this.tabPage_Output_Format.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Output_Format.Controls.Add(this.groupBox_Outputformat_RSSI_Output);
            this.tabPage_Output_Format.Controls.Add(this.groupBox_OutputFormat_Start_character);
            this.tabPage_Output_Format.Controls.Add(this.groupBox_Custom_Format);
            this.tabPage_Output_Format.Controls.Add(this.groupBox_OutputFormat);
            this.tabPage_Output_Format.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Output_Format.Name = "tabPage_Output_Format";
            this.tabPage_Output_Format.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Output_Format.Size = new System.Drawing.Size(753, 374);
            this.tabPage_Output_Format.TabIndex = 1;
            this.tabPage_Output_Format.Text = "Output Format";
            // 
            // groupBox_Outputformat_RSSI_Output
            // 
            this.groupBox_Outputformat_RSSI_Output.Controls.Add(this.radioButton_OutputFormat_get_RSSI_Output);
            this.groupBox_Outputformat_RSSI_Output.Controls.Add(this.radioButton_OutputFormat_set_RSSI_Output);
            this.groupBox_Outputformat_RSSI_Output.Controls.Add(this.radioButton_OutputFormat_RSSI_Output_Off);
            this.groupBox_Outputformat_RSSI_Output.Controls.Add(this.radioButton_OutputFormat_RSSI_Output_On);
            this.groupBox_Outputformat_RSSI_Output.Location = new System.Drawing.Point(254, 291);
            this.groupBox_Outputformat_RSSI_Output.Name = "groupBox_Outputformat_RSSI_Output";
            this.groupBox_Outputformat_RSSI_Output.Size = new System.Drawing.Size(245, 80);
            this.groupBox_Outputformat_RSSI_Output.TabIndex = 2;
            this.groupBox_Outputformat_RSSI_Output.TabStop = false;
            this.groupBox_Outputformat_RSSI_Output.Text = "RSSI";
            // 
            // radioButton_OutputFormat_get_RSSI_Output
            // 
            this.radioButton_OutputFormat_get_RSSI_Output.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton_OutputFormat_get_RSSI_Output.Location = new System.Drawing.Point(143, 51);
            this.radioButton_OutputFormat_get_RSSI_Output.Name = "radioButton_OutputFormat_get_RSSI_Output";
            this.radioButton_OutputFormat_get_RSSI_Output.Size = new System.Drawing.Size(96, 23);
            this.radioButton_OutputFormat_get_RSSI_Output.TabIndex = 11;
            this.radioButton_OutputFormat_get_RSSI_Output.Text = "get";
            this.radioButton_OutputFormat_get_RSSI_Output.UseVisualStyleBackColor = true;
            this.radioButton_OutputFormat_get_RSSI_Output.Click += new System.EventHandler(this.radioButton_OutputFormat_get_RSSI_Output_Click);
            // 
            // radioButton_OutputFormat_set_RSSI_Output
            // 
            this.radioButton_OutputFormat_set_RSSI_Output.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton_OutputFormat_set_RSSI_Output.Location = new System.Drawing.Point(143, 22);
            this.radioButton_OutputFormat_set_RSSI_Output.Name = "radioButton_OutputFormat_set_RSSI_Output";
            this.radioButton_OutputFormat_set_RSSI_Output.Size = new System.Drawing.Size(96, 23);
            this.radioButton_OutputFormat_set_RSSI_Output.TabIndex = 10;
            this.radioButton_OutputFormat_set_RSSI_Output.Text = "set";
            this.radioButton_OutputFormat_set_RSSI_Output.UseVisualStyleBackColor = true;
            this.radioButton_OutputFormat_set_RSSI_Output.Click += new System.EventHandler(this.radioButton_OutputFormat_set_RSSI_Output_Click);
            // 
            // radioButton_OutputFormat_RSSI_Output_Off
            // 
            this.radioButton_OutputFormat_RSSI_Output_Off.AutoSize = true;
            this.radioButton_OutputFormat_RSSI_Output_Off.Location = new System.Drawing.Point(6, 42);
            this.radioButton_OutputFormat_RSSI_Output_Off.Name = "radioButton_OutputFormat_RSSI_Output_Off";
            this.radioButton_OutputFormat_RSSI_Output_Off.Size = new System.Drawing.Size(45, 17);
            this.radioButton_OutputFormat_RSSI_Output_Off.TabIndex = 2;
            this.radioButton_OutputFormat_RSSI_Output_Off.TabStop = true;
            this.radioButton_OutputFormat_RSSI_Output_Off.Text = "OFF";
            this.radioButton_OutputFormat_RSSI_Output_Off.UseVisualStyleBackColor = true;
            // 
            // radioButton_OutputFormat_RSSI_Output_On
            // 
            this.radioButton_OutputFormat_RSSI_Output_On.AutoSize = true;
            this.radioButton_OutputFormat_RSSI_Output_On.Location = new System.Drawing.Point(6, 19);
            this.radioButton_OutputFormat_RSSI_Output_On.Name = "radioButton_OutputFormat_RSSI_Output_On";
            this.radioButton_OutputFormat_RSSI_Output_On.Size = new System.Drawing.Size(41, 17);
            this.radioButton_OutputFormat_RSSI_Output_On.TabIndex = 1;
            this.radioButton_OutputFormat_RSSI_Output_On.TabStop = true;
            this.radioButton_OutputFormat_RSSI_Output_On.Text = "ON";
            this.radioButton_OutputFormat_RSSI_Output_On.UseVisualStyleBackColor = true;
            // 
            // groupBox_OutputFormat_Start_character
            // 
            this.groupBox_OutputFormat_Start_character.Controls.Add(this.lab_Start_character);
            this.groupBox_OutputFormat_Start_character.Controls.Add(this.txt_OutputFormat_StartCharacter);
            this.groupBox_OutputFormat_Start_character.Controls.Add(this.btn_OutputFormat_get_Start_character);
            this.groupBox_OutputFormat_Start_character.Controls.Add(this.btn_OutputFormat_set_Start_character);
            this.groupBox_OutputFormat_Start_character.Enabled = false;
            this.groupBox_OutputFormat_Start_character.Location = new System.Drawing.Point(3, 291);
            this.groupBox_OutputFormat_Start_character.Name = "groupBox_OutputFormat_Start_character";
            this.groupBox_OutputFormat_Start_character.Size = new System.Drawing.Size(245, 80);
            this.groupBox_OutputFormat_Start_character.TabIndex = 2;
            this.groupBox_OutputFormat_Start_character.TabStop = false;
            this.groupBox_OutputFormat_Start_character.Text = "Start character";
            // 
            // lab_Start_character
            // 
            this.lab_Start_character.AutoSize = true;
            this.lab_Start_character.Location = new System.Drawing.Point(6, 44);
            this.lab_Start_character.Name = "lab_Start_character";
            this.lab_Start_character.Size = new System.Drawing.Size(65, 13);
            this.lab_Start_character.TabIndex = 0;
            this.lab_Start_character.Text = "\'A\' <=> 0x41";
            // 
            // txt_OutputFormat_StartCharacter
            // 
            this.txt_OutputFormat_StartCharacter.Location = new System.Drawing.Point(6, 21);
            this.txt_OutputFormat_StartCharacter.Name = "txt_OutputFormat_StartCharacter";
            this.txt_OutputFormat_StartCharacter.Size = new System.Drawing.Size(86, 20);
            this.txt_OutputFormat_StartCharacter.TabIndex = 1;
            this.txt_OutputFormat_StartCharacter.TextChanged += new System.EventHandler(this.txt_Start_character_TextChanged);
            // 
            // btn_OutputFormat_get_Start_character
            // 
            this.btn_OutputFormat_get_Start_character.Location = new System.Drawing.Point(143, 51);
            this.btn_OutputFormat_get_Start_character.Name = "btn_OutputFormat_get_Start_character";
            this.btn_OutputFormat_get_Start_character.Size = new System.Drawing.Size(96, 23);
            this.btn_OutputFormat_get_Start_character.TabIndex = 3;
            this.btn_OutputFormat_get_Start_character.Text = "get";
            this.btn_OutputFormat_get_Start_character.UseVisualStyleBackColor = true;
            this.btn_OutputFormat_get_Start_character.Click += new System.EventHandler(this.btn_get_Start_character_Click);
            // 
            // btn_OutputFormat_set_Start_character
            // 
            this.btn_OutputFormat_set_Start_character.Location = new System.Drawing.Point(143, 22);
            this.btn_OutputFormat_set_Start_character.Name = "btn_OutputFormat_set_Start_character";
            this.btn_OutputFormat_set_Start_character.Size = new System.Drawing.Size(96, 23);
            this.btn_OutputFormat_set_Start_character.TabIndex = 2;
            this.btn_OutputFormat_set_Start_character.Text = "set";
            this.btn_OutputFormat_set_Start_character.UseVisualStyleBackColor = true;
            this.btn_OutputFormat_set_Start_character.Click += new System.EventHandler(this.btn_set_Start_character_Click);
            // 
            // groupBox_Custom_Format
            // 
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_AntennaNr);
            this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_AntNr);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_CountryCode);
            this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Animal_Flag);
            this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Leading_Zeros);
            this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Field);
            this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Country_Code);
            this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Extended);
            this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Data_Block);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_AnimalFlag);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_CommandPrompt);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_FieldDelimiter);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_ExtendedCode);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_LeadingZeros);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_DataBlock);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_UserCode);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_Retagging);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_ReservedField);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_TagType);
            this.groupBox_Custom_Format.Controls.Add(this.btn_set_Custom_Format);
            this.groupBox_Custom_Format.Controls.Add(this.btn_get_Custom_Format);
            this.groupBox_Custom_Format.Controls.Add(this.txt_CustomFormat_InitialCharacter);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_InitialCharacter);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_NumberFormat);
            this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_IdCode);
            this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_User);
            this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Rettaging);
            this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Reserved);
            this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_TagType);
            this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_ID_format);
            this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Initial);
            this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Number);
            this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Command_Prompt);
            this.groupBox_Custom_Format.Enabled = false;
            this.groupBox_Custom_Format.Location = new System.Drawing.Point(254, 6);
            this.groupBox_Custom_Format.Name = "groupBox_Custom_Format";
            this.groupBox_Custom_Format.Size = new System.Drawing.Size(496, 279);
            this.groupBox_Custom_Format.TabIndex = 3;
            this.groupBox_Custom_Format.TabStop = false;
            this.groupBox_Custom_Format.Text = "Custom Format";
            // 
            // comboBox_CustomFormat_AntennaNr
            // 
            this.comboBox_CustomFormat_AntennaNr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomFormat_AntennaNr.FormattingEnabled = true;
            this.comboBox_CustomFormat_AntennaNr.Items.AddRange(new object[] {
            "Don\'t send",
            "Send"});
            this.comboBox_CustomFormat_AntennaNr.Location = new System.Drawing.Point(96, 208);
            this.comboBox_CustomFormat_AntennaNr.Name = "comboBox_CustomFormat_AntennaNr";
            this.comboBox_CustomFormat_AntennaNr.Size = new System.Drawing.Size(ABR200_BS2_Update_Version, 0x15);
            this.comboBox_CustomFormat_AntennaNr.TabIndex = 9;
            this.comboBox_CustomFormat_AntennaNr.SelectedIndexChanged += new System.EventHandler(this.comboBox_Custom_Format_Antenna_Nr_SelectedIndexChanged);
            // 
            // lab_CustomFormat_AntNr
            // 
            this.lab_CustomFormat_AntNr.AutoSize = true;
            this.lab_CustomFormat_AntNr.Location = new System.Drawing.Point(6, 211);
            this.lab_CustomFormat_AntNr.Name = "lab_CustomFormat_AntNr";
            this.lab_CustomFormat_AntNr.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_DATA_2, 13);
            this.lab_CustomFormat_AntNr.TabIndex = 101;
            this.lab_CustomFormat_AntNr.Text = "Antenna Nr:";
            // 
            // comboBox_CustomFormat_CountryCode
            // 
            this.comboBox_CustomFormat_CountryCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomFormat_CountryCode.Enabled = false;
            this.comboBox_CustomFormat_CountryCode.FormattingEnabled = true;
            this.comboBox_CustomFormat_CountryCode.Items.AddRange(new object[] {
            "ISO Alphanumeric",
            "Numeric"});
            this.comboBox_CustomFormat_CountryCode.Location = new System.Drawing.Point(0x177, 0x49);
            this.comboBox_CustomFormat_CountryCode.Name = "comboBox_CustomFormat_CountryCode";
            this.comboBox_CustomFormat_CountryCode.Size = new System.Drawing.Size(ABR200_BS2_Update_Version, 0x15);
            this.comboBox_CustomFormat_CountryCode.TabIndex = 12;
            this.comboBox_CustomFormat_CountryCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Country_SelectedIndexChanged);
            // 
            // lab_CustomFormat_Animal_Flag
            // 
            this.lab_CustomFormat_Animal_Flag.AutoSize = true;
            this.lab_CustomFormat_Animal_Flag.Location = new System.Drawing.Point(0x11d, 0xb8);
            this.lab_CustomFormat_Animal_Flag.Name = "lab_CustomFormat_Animal_Flag";
            this.lab_CustomFormat_Animal_Flag.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_DATA_2, 13);
            this.lab_CustomFormat_Animal_Flag.TabIndex = 97;
            this.lab_CustomFormat_Animal_Flag.Text = "Animal Flag:";
            // 
            // lab_CustomFormat_Leading_Zeros
            // 
            this.lab_CustomFormat_Leading_Zeros.AutoSize = true;
            this.lab_CustomFormat_Leading_Zeros.Location = new System.Drawing.Point(0x11d, 130);
            this.lab_CustomFormat_Leading_Zeros.Name = "lab_CustomFormat_Leading_Zeros";
            this.lab_CustomFormat_Leading_Zeros.Size = new System.Drawing.Size(78, 13);
            this.lab_CustomFormat_Leading_Zeros.TabIndex = 95;
            this.lab_CustomFormat_Leading_Zeros.Text = "Leading Zeros:";
            // 
            // lab_CustomFormat_Field
            // 
            this.lab_CustomFormat_Field.AutoSize = true;
            this.lab_CustomFormat_Field.Location = new System.Drawing.Point(0x11d, 0x67);
            this.lab_CustomFormat_Field.Name = "lab_CustomFormat_Field";
            this.lab_CustomFormat_Field.Size = new System.Drawing.Size(0x4b, 13);
            this.lab_CustomFormat_Field.TabIndex = 94;
            this.lab_CustomFormat_Field.Text = "Field Delimiter:";
            // 
            // lab_CustomFormat_Country_Code
            // 
            this.lab_CustomFormat_Country_Code.AutoSize = true;
            this.lab_CustomFormat_Country_Code.Location = new System.Drawing.Point(0x11d, 0x4c);
            this.lab_CustomFormat_Country_Code.Name = "lab_CustomFormat_Country_Code";
            this.lab_CustomFormat_Country_Code.Size = new System.Drawing.Size(0x4a, 13);
            this.lab_CustomFormat_Country_Code.TabIndex = 93;
            this.lab_CustomFormat_Country_Code.Text = "Country Code:";
            // 
            // lab_CustomFormat_Extended
            // 
            this.lab_CustomFormat_Extended.AutoSize = true;
            this.lab_CustomFormat_Extended.Location = new System.Drawing.Point(0x11d, 0x31);
            this.lab_CustomFormat_Extended.Name = "lab_CustomFormat_Extended";
            this.lab_CustomFormat_Extended.Size = new System.Drawing.Size(0x53, 13);
            this.lab_CustomFormat_Extended.TabIndex = 92;
            this.lab_CustomFormat_Extended.Text = "Extended Code:";
            // 
            // lab_CustomFormat_Data_Block
            // 
            this.lab_CustomFormat_Data_Block.AutoSize = true;
            this.lab_CustomFormat_Data_Block.Location = new System.Drawing.Point(0x11d, 0x16);
            this.lab_CustomFormat_Data_Block.Name = "lab_CustomFormat_Data_Block";
            this.lab_CustomFormat_Data_Block.Size = new System.Drawing.Size(0x56, 13);
            this.lab_CustomFormat_Data_Block.TabIndex = 91;
            this.lab_CustomFormat_Data_Block.Text = "Data Block Flag:";
            // 
            // comboBox_CustomFormat_AnimalFlag
            // 
            this.comboBox_CustomFormat_AnimalFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomFormat_AnimalFlag.FormattingEnabled = true;
            this.comboBox_CustomFormat_AnimalFlag.Items.AddRange(new object[] {
            "Don\'t send",
            "Send"});
            this.comboBox_CustomFormat_AnimalFlag.Location = new System.Drawing.Point(0x177, 0xb5);
            this.comboBox_CustomFormat_AnimalFlag.Name = "comboBox_CustomFormat_AnimalFlag";
            this.comboBox_CustomFormat_AnimalFlag.Size = new System.Drawing.Size(ABR200_BS2_Update_Version, 0x15);
            this.comboBox_CustomFormat_AnimalFlag.TabIndex = 0x10;
            this.comboBox_CustomFormat_AnimalFlag.SelectedIndexChanged += new System.EventHandler(this.comboBox_Animal_Flag_SelectedIndexChanged);
            // 
            // comboBox_CustomFormat_CommandPrompt
            // 
            this.comboBox_CustomFormat_CommandPrompt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomFormat_CommandPrompt.FormattingEnabled = true;
            this.comboBox_CustomFormat_CommandPrompt.Items.AddRange(new object[] {
            "No Prompt",
            "Send Prompt"});
            this.comboBox_CustomFormat_CommandPrompt.Location = new System.Drawing.Point(0x177, 0x9a);
            this.comboBox_CustomFormat_CommandPrompt.Name = "comboBox_CustomFormat_CommandPrompt";
            this.comboBox_CustomFormat_CommandPrompt.Size = new System.Drawing.Size(ABR200_BS2_Update_Version, 0x15);
            this.comboBox_CustomFormat_CommandPrompt.TabIndex = 15;
            this.comboBox_CustomFormat_CommandPrompt.SelectedIndexChanged += new System.EventHandler(this.comboBox_Command_Prompt_SelectedIndexChanged);
            // 
            // comboBox_CustomFormat_FieldDelimiter
            // 
            this.comboBox_CustomFormat_FieldDelimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomFormat_FieldDelimiter.FormattingEnabled = true;
            this.comboBox_CustomFormat_FieldDelimiter.Items.AddRange(new object[] {
            str_ConnectionNone,
            "Tabulator",
            "Semicolon",
            "Comma",
            "Space",
            "Dot"});
            this.comboBox_CustomFormat_FieldDelimiter.Location = new System.Drawing.Point(0x177, int_TIMEOUT_FAKTOR);
            this.comboBox_CustomFormat_FieldDelimiter.Name = "comboBox_CustomFormat_FieldDelimiter";
            this.comboBox_CustomFormat_FieldDelimiter.Size = new System.Drawing.Size(ABR200_BS2_Update_Version, 0x15);
            this.comboBox_CustomFormat_FieldDelimiter.TabIndex = 13;
            this.comboBox_CustomFormat_FieldDelimiter.SelectedIndexChanged += new System.EventHandler(this.comboBox_Field_csv_SelectedIndexChanged);
            // 
            // comboBox_CustomFormat_ExtendedCode
            // 
            this.comboBox_CustomFormat_ExtendedCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomFormat_ExtendedCode.FormattingEnabled = true;
            this.comboBox_CustomFormat_ExtendedCode.Items.AddRange(new object[] {
            "Don\'t send",
            "Send"});
            this.comboBox_CustomFormat_ExtendedCode.Location = new System.Drawing.Point(0x177, 0x2e);
            this.comboBox_CustomFormat_ExtendedCode.Name = "comboBox_CustomFormat_ExtendedCode";
            this.comboBox_CustomFormat_ExtendedCode.Size = new System.Drawing.Size(ABR200_BS2_Update_Version, 0x15);
            this.comboBox_CustomFormat_ExtendedCode.TabIndex = 11;
            this.comboBox_CustomFormat_ExtendedCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Extended_SelectedIndexChanged);
            // 
            // comboBox_CustomFormat_LeadingZeros
            // 
            this.comboBox_CustomFormat_LeadingZeros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomFormat_LeadingZeros.FormattingEnabled = true;
            this.comboBox_CustomFormat_LeadingZeros.Items.AddRange(new object[] {
            "Don\'t send",
            "Send"});
            this.comboBox_CustomFormat_LeadingZeros.Location = new System.Drawing.Point(0x177, 0x7f);
            this.comboBox_CustomFormat_LeadingZeros.Name = "comboBox_CustomFormat_LeadingZeros";
            this.comboBox_CustomFormat_LeadingZeros.Size = new System.Drawing.Size(ABR200_BS2_Update_Version, 0x15);
            this.comboBox_CustomFormat_LeadingZeros.TabIndex = 14;
            this.comboBox_CustomFormat_LeadingZeros.SelectedIndexChanged += new System.EventHandler(this.comboBox_Leading_Zeros_SelectedIndexChanged);
            // 
            // comboBox_CustomFormat_DataBlock
            // 
            this.comboBox_CustomFormat_DataBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomFormat_DataBlock.FormattingEnabled = true;
            this.comboBox_CustomFormat_DataBlock.Items.AddRange(new object[] {
            "Don\'t send",
            "Send"});
            this.comboBox_CustomFormat_DataBlock.Location = new System.Drawing.Point(0x177, 0x13);
            this.comboBox_CustomFormat_DataBlock.Name = "comboBox_CustomFormat_DataBlock";
            this.comboBox_CustomFormat_DataBlock.Size = new System.Drawing.Size(ABR200_BS2_Update_Version, 0x15);
            this.comboBox_CustomFormat_DataBlock.TabIndex = 10;
            this.comboBox_CustomFormat_DataBlock.SelectedIndexChanged += new System.EventHandler(this.comboBox_Data_Block_SelectedIndexChanged);
            // 
            // comboBox_CustomFormat_UserCode
            // 
            this.comboBox_CustomFormat_UserCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomFormat_UserCode.FormattingEnabled = true;
            this.comboBox_CustomFormat_UserCode.Items.AddRange(new object[] {
            "Don\'t send",
            "Send"});
            this.comboBox_CustomFormat_UserCode.Location = new System.Drawing.Point(96, 181);
            this.comboBox_CustomFormat_UserCode.Name = "comboBox_CustomFormat_UserCode";
            this.comboBox_CustomFormat_UserCode.Size = new System.Drawing.Size(ABR200_BS2_Update_Version, 0x15);
            this.comboBox_CustomFormat_UserCode.TabIndex = 8;
            this.comboBox_CustomFormat_UserCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_User_SelectedIndexChanged);
            // 
            // comboBox_CustomFormat_Retagging
            // 
            this.comboBox_CustomFormat_Retagging.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomFormat_Retagging.FormattingEnabled = true;
            this.comboBox_CustomFormat_Retagging.Items.AddRange(new object[] {
            "Don\'t send",
            "Send"});
            this.comboBox_CustomFormat_Retagging.Location = new System.Drawing.Point(96, 0x9a);
            this.comboBox_CustomFormat_Retagging.Name = "comboBox_CustomFormat_Retagging";
            this.comboBox_CustomFormat_Retagging.Size = new System.Drawing.Size(ABR200_BS2_Update_Version, 0x15);
            this.comboBox_CustomFormat_Retagging.TabIndex = 7;
            this.comboBox_CustomFormat_Retagging.SelectedIndexChanged += new System.EventHandler(this.comboBox_Retagging_SelectedIndexChanged);
            // 
            // comboBox_CustomFormat_ReservedField
            // 
            this.comboBox_CustomFormat_ReservedField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomFormat_ReservedField.FormattingEnabled = true;
            this.comboBox_CustomFormat_ReservedField.Items.AddRange(new object[] {
            "Don\'t send",
            "Send"});
            this.comboBox_CustomFormat_ReservedField.Location = new System.Drawing.Point(96, 0x7f);
            this.comboBox_CustomFormat_ReservedField.Name = "comboBox_CustomFormat_ReservedField";
            this.comboBox_CustomFormat_ReservedField.Size = new System.Drawing.Size(ABR200_BS2_Update_Version, 0x15);
            this.comboBox_CustomFormat_ReservedField.TabIndex = 6;
            this.comboBox_CustomFormat_ReservedField.SelectedIndexChanged += new System.EventHandler(this.comboBox_Reserved_SelectedIndexChanged);
            // 
            // comboBox_CustomFormat_TagType
            // 
            this.comboBox_CustomFormat_TagType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomFormat_TagType.FormattingEnabled = true;
            this.comboBox_CustomFormat_TagType.Items.AddRange(new object[] {
            str_ConnectionNone,
            "Allflexx Style",
            "Tiris Style"});
            this.comboBox_CustomFormat_TagType.Location = new System.Drawing.Point(96, int_TIMEOUT_FAKTOR);
            this.comboBox_CustomFormat_TagType.Name = "comboBox_CustomFormat_TagType";
            this.comboBox_CustomFormat_TagType.Size = new System.Drawing.Size(ABR200_BS2_Update_Version, 0x15);
            this.comboBox_CustomFormat_TagType.TabIndex = 5;
            this.comboBox_CustomFormat_TagType.SelectedIndexChanged += new System.EventHandler(this.comboBox_Tag_Type_SelectedIndexChanged);
            // 
            // btn_set_Custom_Format
            // 
            this.btn_set_Custom_Format.Location = new System.Drawing.Point(0x18a, 0xdd);
            this.btn_set_Custom_Format.Name = "btn_set_Custom_Format";
            this.btn_set_Custom_Format.Size = new System.Drawing.Size(0x60, 0x17);
            this.btn_set_Custom_Format.TabIndex = 20;
            this.btn_set_Custom_Format.Text = "set";
            this.btn_set_Custom_Format.UseVisualStyleBackColor = true;
            this.btn_set_Custom_Format.Click += new System.EventHandler(this.btn_set_Custom_Format_Click);
            // 
            // btn_get_Custom_Format
            // 
            this.btn_get_Custom_Format.Location = new System.Drawing.Point(0x18a, 250);
            this.btn_get_Custom_Format.Name = "btn_get_Custom_Format";
            this.btn_get_Custom_Format.Size = new System.Drawing.Size(0x60, 0x17);
            this.btn_get_Custom_Format.TabIndex = 0x15;
            this.btn_get_Custom_Format.Text = "get";
            this.btn_get_Custom_Format.UseVisualStyleBackColor = true;
            this.btn_get_Custom_Format.Click += new System.EventHandler(this.btn_get_Custom_Format_Click);
            // 
            // txt_CustomFormat_InitialCharacter
            // 
            this.txt_CustomFormat_InitialCharacter.Location = new System.Drawing.Point(0xd9, 0x49);
            this.txt_CustomFormat_InitialCharacter.Name = "txt_CustomFormat_InitialCharacter";
            this.txt_CustomFormat_InitialCharacter.Size = new System.Drawing.Size(40, 20);
            this.txt_CustomFormat_InitialCharacter.TabIndex = 4;
            this.txt_CustomFormat_InitialCharacter.TextChanged += new System.EventHandler(this.txt_initial_TextChanged);
            // 
            // comboBox_CustomFormat_InitialCharacter
            // 
            this.comboBox_CustomFormat_InitialCharacter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomFormat_InitialCharacter.FormattingEnabled = true;
            this.comboBox_CustomFormat_InitialCharacter.Items.AddRange(new object[] {
            str_ConnectionNone,
            "# (Allflexx Style)",
            "L (TI Line Mode)",
            "X (TI Execute Mode)",
            "G (TI Gate Mode)",
            "Self defined"});
            this.comboBox_CustomFormat_InitialCharacter.Location = new System.Drawing.Point(96, 0x49);
            this.comboBox_CustomFormat_InitialCharacter.Name = "comboBox_CustomFormat_InitialCharacter";
            this.comboBox_CustomFormat_InitialCharacter.Size = new System.Drawing.Size(ABR200_BS2_Update_Version, 0x15);
            this.comboBox_CustomFormat_InitialCharacter.TabIndex = 3;
            this.comboBox_CustomFormat_InitialCharacter.SelectedIndexChanged += new System.EventHandler(this.comboBox_Initial_SelectedIndexChanged);
            // 
            // comboBox_CustomFormat_NumberFormat
            // 
            this.comboBox_CustomFormat_NumberFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomFormat_NumberFormat.FormattingEnabled = true;
            this.comboBox_CustomFormat_NumberFormat.Items.AddRange(new object[] {
            "Decimal",
            "Hexadecimal"});
            this.comboBox_CustomFormat_NumberFormat.Location = new System.Drawing.Point(96, 0x2e);
            this.comboBox_CustomFormat_NumberFormat.Name = "comboBox_CustomFormat_NumberFormat";
            this.comboBox_CustomFormat_NumberFormat.Size = new System.Drawing.Size(ABR200_BS2_Update_Version, 0x15);
            this.comboBox_CustomFormat_NumberFormat.TabIndex = 2;
            this.comboBox_CustomFormat_NumberFormat.SelectedIndexChanged += new System.EventHandler(this.comboBox_Number_SelectedIndexChanged);
            // 
            // comboBox_CustomFormat_IdCode
            // 
            this.comboBox_CustomFormat_IdCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomFormat_IdCode.FormattingEnabled = true;
            this.comboBox_CustomFormat_IdCode.Items.AddRange(new object[] {
            "Unformatted",
            "Formatted"});
            this.comboBox_CustomFormat_IdCode.Location = new System.Drawing.Point(96, 0x13);
            this.comboBox_CustomFormat_IdCode.Name = "comboBox_CustomFormat_IdCode";
            this.comboBox_CustomFormat_IdCode.Size = new System.Drawing.Size(ABR200_BS2_Update_Version, 0x15);
            this.comboBox_CustomFormat_IdCode.TabIndex = 1;
            this.comboBox_CustomFormat_IdCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_ID_Format_SelectedIndexChanged);
            // 
            // lab_CustomFormat_User
            // 
            this.lab_CustomFormat_User.AutoSize = true;
            this.lab_CustomFormat_User.Location = new System.Drawing.Point(6, 184);
            this.lab_CustomFormat_User.Name = "lab_CustomFormat_User";
            this.lab_CustomFormat_User.Size = new System.Drawing.Size(60, 13);
            this.lab_CustomFormat_User.TabIndex = 0x48;
            this.lab_CustomFormat_User.Text = "User Code:";
            // 
            // lab_CustomFormat_Rettaging
            // 
            this.lab_CustomFormat_Rettaging.AutoSize = true;
            this.lab_CustomFormat_Rettaging.Location = new System.Drawing.Point(6, 0x9d);
            this.lab_CustomFormat_Rettaging.Name = "lab_CustomFormat_Rettaging";
            this.lab_CustomFormat_Rettaging.Size = new System.Drawing.Size(0x3b, 13);
            this.lab_CustomFormat_Rettaging.TabIndex = 0x47;
            this.lab_CustomFormat_Rettaging.Text = "Retagging:";
            // 
            // lab_CustomFormat_Reserved
            // 
            this.lab_CustomFormat_Reserved.AutoSize = true;
            this.lab_CustomFormat_Reserved.Location = new System.Drawing.Point(6, 130);
            this.lab_CustomFormat_Reserved.Name = "lab_CustomFormat_Reserved";
            this.lab_CustomFormat_Reserved.Size = new System.Drawing.Size(0x51, 13);
            this.lab_CustomFormat_Reserved.TabIndex = 70;
            this.lab_CustomFormat_Reserved.Tag = "";
            this.lab_CustomFormat_Reserved.Text = "Reserved Field:";
            // 
            // lab_CustomFormat_TagType
            // 
            this.lab_CustomFormat_TagType.AutoSize = true;
            this.lab_CustomFormat_TagType.Location = new System.Drawing.Point(6, 0x67);
            this.lab_CustomFormat_TagType.Name = "lab_CustomFormat_TagType";
            this.lab_CustomFormat_TagType.Size = new System.Drawing.Size(0x38, 13);
            this.lab_CustomFormat_TagType.TabIndex = 0x45;
            this.lab_CustomFormat_TagType.Text = "Tag Type:";
            // 
            // lab_CustomFormat_ID_format
            // 
            this.lab_CustomFormat_ID_format.AutoSize = true;
            this.lab_CustomFormat_ID_format.Location = new System.Drawing.Point(6, 0x16);
            this.lab_CustomFormat_ID_format.Name = "lab_CustomFormat_ID_format";
            this.lab_CustomFormat_ID_format.Size = new System.Drawing.Size(0x31, 13);
            this.lab_CustomFormat_ID_format.TabIndex = 0x42;
            this.lab_CustomFormat_ID_format.Text = "ID Code:";
            // 
            // lab_CustomFormat_Initial
            // 
            this.lab_CustomFormat_Initial.AutoSize = true;
            this.lab_CustomFormat_Initial.Location = new System.Drawing.Point(6, 0x4c);
            this.lab_CustomFormat_Initial.Name = "lab_CustomFormat_Initial";
            this.lab_CustomFormat_Initial.Size = new System.Drawing.Size(0x53, 13);
            this.lab_CustomFormat_Initial.TabIndex = 0x44;
            this.lab_CustomFormat_Initial.Text = "Initial Character:";
            // 
            // lab_CustomFormat_Number
            // 
            this.lab_CustomFormat_Number.AutoSize = true;
            this.lab_CustomFormat_Number.Location = new System.Drawing.Point(6, 0x31);
            this.lab_CustomFormat_Number.Name = "lab_CustomFormat_Number";
            this.lab_CustomFormat_Number.Size = new System.Drawing.Size(0x52, 13);
            this.lab_CustomFormat_Number.TabIndex = 0x43;
            this.lab_CustomFormat_Number.Text = "Number Format:";
            // 
            // lab_CustomFormat_Command_Prompt
            // 
            this.lab_CustomFormat_Command_Prompt.AutoSize = true;
            this.lab_CustomFormat_Command_Prompt.Location = new System.Drawing.Point(0x11d, 0x9d);
            this.lab_CustomFormat_Command_Prompt.Name = "lab_CustomFormat_Command_Prompt";
            this.lab_CustomFormat_Command_Prompt.Size = new System.Drawing.Size(0x5d, 13);
            this.lab_CustomFormat_Command_Prompt.TabIndex = 0x60;
            this.lab_CustomFormat_Command_Prompt.Text = "Command Prompt:";
            // 
            // groupBox_OutputFormat
            // 
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_TIRIS);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_ASCII_SCP);
            this.groupBox_OutputFormat.Controls.Add(this.btn_set_Output_Format);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_CustomFormat);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_NLIS);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_ShortAscii16);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_ISO24631);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_ShortAscii15);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_RawData);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_CompactCoding);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_ByteStructure);
            this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_ASCII);
            this.groupBox_OutputFormat.Controls.Add(this.btn_get_Output_Format);
            this.groupBox_OutputFormat.Location = new System.Drawing.Point(3, 6);
            this.groupBox_OutputFormat.Name = "groupBox_OutputFormat";
            this.groupBox_OutputFormat.Size = new System.Drawing.Size(245, 279);
            this.groupBox_OutputFormat.TabIndex = 1;
            this.groupBox_OutputFormat.TabStop = false;
            this.groupBox_OutputFormat.Text = "Output Format";
            // 
            // radioButton_OutputFormat_TIRIS
            // 
            this.radioButton_OutputFormat_TIRIS.AutoSize = true;
            this.radioButton_OutputFormat_TIRIS.Location = new System.Drawing.Point(6, 249);
            this.radioButton_OutputFormat_TIRIS.Name = "radioButton_OutputFormat_TIRIS";
            this.radioButton_OutputFormat_TIRIS.Size = new System.Drawing.Size(53, 17);
            this.radioButton_OutputFormat_TIRIS.TabIndex = 22;
            this.radioButton_OutputFormat_TIRIS.Text = "TIRIS";
            this.radioButton_OutputFormat_TIRIS.UseVisualStyleBackColor = true;
            // 
            // radioButton_OutputFormat_ASCII_SCP
            // 
            this.radioButton_OutputFormat_ASCII_SCP.AutoSize = true;
            this.radioButton_OutputFormat_ASCII_SCP.Location = new System.Drawing.Point(6, 226);
            this.radioButton_OutputFormat_ASCII_SCP.Name = "radioButton_OutputFormat_ASCII_SCP";
            this.radioButton_OutputFormat_ASCII_SCP.Size = new System.Drawing.Size(85, 17);
            this.radioButton_OutputFormat_ASCII_SCP.TabIndex = 10;
            this.radioButton_OutputFormat_ASCII_SCP.Text = "ASCII + SCP";
            this.radioButton_OutputFormat_ASCII_SCP.UseVisualStyleBackColor = true;
            // 
            // btn_set_Output_Format
            // 
            this.btn_set_Output_Format.Location = new System.Drawing.Point(143, 221);
            this.btn_set_Output_Format.Name = "btn_set_Output_Format";
            this.btn_set_Output_Format.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Output_Format.TabIndex = 20;
            this.btn_set_Output_Format.Text = "set";
            this.btn_set_Output_Format.UseVisualStyleBackColor = true;
            this.btn_set_Output_Format.Click += new System.EventHandler(this.btn_set_Output_Format_Click);
            // 
            // radioButton_OutputFormat_CustomFormat
            // 
            this.radioButton_OutputFormat_CustomFormat.AutoSize = true;
            this.radioButton_OutputFormat_CustomFormat.Location = new System.Drawing.Point(6, 88);
            this.radioButton_OutputFormat_CustomFormat.Name = "radioButton_OutputFormat_CustomFormat";
            this.radioButton_OutputFormat_CustomFormat.Size = new System.Drawing.Size(95, 17);
            this.radioButton_OutputFormat_CustomFormat.TabIndex = 4;
            this.radioButton_OutputFormat_CustomFormat.Text = "Custom Format";
            this.radioButton_OutputFormat_CustomFormat.UseVisualStyleBackColor = true;
            this.radioButton_OutputFormat_CustomFormat.CheckedChanged += new System.EventHandler(this.radioButton_OutputFormat_CustomFormat_CheckedChanged);
            // 
            // radioButton_OutputFormat_NLIS
            // 
            this.radioButton_OutputFormat_NLIS.AutoSize = true;
            this.radioButton_OutputFormat_NLIS.Location = new System.Drawing.Point(6, 134);
            this.radioButton_OutputFormat_NLIS.Name = "radioButton_OutputFormat_NLIS";
            this.radioButton_OutputFormat_NLIS.Size = new System.Drawing.Size(49, 17);
            this.radioButton_OutputFormat_NLIS.TabIndex = 6;
            this.radioButton_OutputFormat_NLIS.Text = "NLIS";
            this.radioButton_OutputFormat_NLIS.UseVisualStyleBackColor = true;
            // 
            // radioButton_OutputFormat_ShortAscii16
            // 
            this.radioButton_OutputFormat_ShortAscii16.AutoSize = true;
            this.radioButton_OutputFormat_ShortAscii16.Location = new System.Drawing.Point(6, 203);
            this.radioButton_OutputFormat_ShortAscii16.Name = "radioButton_OutputFormat_ShortAscii16";
            this.radioButton_OutputFormat_ShortAscii16.Size = new System.Drawing.Size(95, 17);
            this.radioButton_OutputFormat_ShortAscii16.TabIndex = 9;
            this.radioButton_OutputFormat_ShortAscii16.Text = "Short ASCII 16";
            this.radioButton_OutputFormat_ShortAscii16.UseVisualStyleBackColor = true;
            // 
            // radioButton_OutputFormat_ISO24631
            // 
            this.radioButton_OutputFormat_ISO24631.AutoSize = true;
            this.radioButton_OutputFormat_ISO24631.Location = new System.Drawing.Point(6, 111);
            this.radioButton_OutputFormat_ISO24631.Name = "radioButton_OutputFormat_ISO24631";
            this.radioButton_OutputFormat_ISO24631.Size = new System.Drawing.Size(76, 17);
            this.radioButton_OutputFormat_ISO24631.TabIndex = 5;
            this.radioButton_OutputFormat_ISO24631.Text = "ISO 24631";
            this.radioButton_OutputFormat_ISO24631.UseVisualStyleBackColor = true;
            this.radioButton_OutputFormat_ISO24631.CheckedChanged += new System.EventHandler(this.radioButton_OutputFormat_ISO24631_CheckedChanged);
            // 
            // radioButton_OutputFormat_ShortAscii15
            // 
            this.radioButton_OutputFormat_ShortAscii15.AutoSize = true;
            this.radioButton_OutputFormat_ShortAscii15.Location = new System.Drawing.Point(6, ASR550_Suportet_Version);
            this.radioButton_OutputFormat_ShortAscii15.Name = "radioButton_OutputFormat_ShortAscii15";
            this.radioButton_OutputFormat_ShortAscii15.Size = new System.Drawing.Size(0x5f, 0x11);
            this.radioButton_OutputFormat_ShortAscii15.TabIndex = 8;
            this.radioButton_OutputFormat_ShortAscii15.Text = "Short ASCII 15";
            this.radioButton_OutputFormat_ShortAscii15.UseVisualStyleBackColor = true;
            // 
            // radioButton_OutputFormat_RawData
            // 
            this.radioButton_OutputFormat_RawData.AutoSize = true;
            this.radioButton_OutputFormat_RawData.Location = new System.Drawing.Point(6, 157);
            this.radioButton_OutputFormat_RawData.Name = "radioButton_OutputFormat_RawData";
            this.radioButton_OutputFormat_RawData.Size = new System.Drawing.Size(71, 17);
            this.radioButton_OutputFormat_RawData.TabIndex = 7;
            this.radioButton_OutputFormat_RawData.Text = "Raw data";
            this.radioButton_OutputFormat_RawData.UseVisualStyleBackColor = true;
            // 
            // radioButton_OutputFormat_CompactCoding
            // 
            this.radioButton_OutputFormat_CompactCoding.AutoSize = true;
            this.radioButton_OutputFormat_CompactCoding.Location = new System.Drawing.Point(6, 0x41);
            this.radioButton_OutputFormat_CompactCoding.Name = "radioButton_OutputFormat_CompactCoding";
            this.radioButton_OutputFormat_CompactCoding.Size = new System.Drawing.Size(0x66, 0x11);
            this.radioButton_OutputFormat_CompactCoding.TabIndex = 3;
            this.radioButton_OutputFormat_CompactCoding.Text = "Compact coding";
            this.radioButton_OutputFormat_CompactCoding.UseVisualStyleBackColor = true;
            // 
            // radioButton_OutputFormat_ByteStructure
            // 
            this.radioButton_OutputFormat_ByteStructure.AutoSize = true;
            this.radioButton_OutputFormat_ByteStructure.Location = new System.Drawing.Point(6, 0x2a);
            this.radioButton_OutputFormat_ByteStructure.Name = "radioButton_OutputFormat_ByteStructure";
            this.radioButton_OutputFormat_ByteStructure.Size = new System.Drawing.Size(90, 17);
            this.radioButton_OutputFormat_ByteStructure.TabIndex = 2;
            this.radioButton_OutputFormat_ByteStructure.Text = "Byte structure";
            this.radioButton_OutputFormat_ByteStructure.UseVisualStyleBackColor = true;
            this.radioButton_OutputFormat_ByteStructure.CheckedChanged += new System.EventHandler(this.radioButton_OutputFormat_ByteStructure_CheckedChanged);
            // 
            // radioButton_OutputFormat_ASCII
            // 
            this.radioButton_OutputFormat_ASCII.AutoSize = true;
            this.radioButton_OutputFormat_ASCII.Location = new System.Drawing.Point(6, 0x13);
            this.radioButton_OutputFormat_ASCII.Name = "radioButton_OutputFormat_ASCII";
            this.radioButton_OutputFormat_ASCII.Size = new System.Drawing.Size(52, 17);
            this.radioButton_OutputFormat_ASCII.TabIndex = 1;
            this.radioButton_OutputFormat_ASCII.Text = "ASCII";
            this.radioButton_OutputFormat_ASCII.UseVisualStyleBackColor = true;
            // 
            // btn_get_Output_Format
            // 
            this.btn_get_Output_Format.Location = new System.Drawing.Point(143, 250);
            this.btn_get_Output_Format.Name = "btn_get_Output_Format";
            this.btn_get_Output_Format.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Output_Format.TabIndex = 0x15;
            this.btn_get_Output_Format.Text = "get";
            this.btn_get_Output_Format.UseVisualStyleBackColor = true;
            this.btn_get_Output_Format.Click += new System.EventHandler(this.btn_get_Output_Format_Click);
            // 
            // tabPage_Tuning
            // 
            this.tabPage_Tuning.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Tuning.Controls.Add(this.groupBox_Tuning_Test);
            this.tabPage_Tuning.Controls.Add(this.groupBox_Start_Tuning);
            this.tabPage_Tuning.Controls.Add(this.groupBox_Background_Tuning);
            this.tabPage_Tuning.Controls.Add(this.groupBox_Power_on_Tuning);
            this.tabPage_Tuning.Controls.Add(this.groupBox_Tuning_Graph);
            this.tabPage_Tuning.Controls.Add(this.groupBox_Tuning_Data);
            this.tabPage_Tuning.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Tuning.Name = "tabPage_Tuning";
            this.tabPage_Tuning.Size = new System.Drawing.Size(753, 374);
            this.tabPage_Tuning.TabIndex = 6;
            this.tabPage_Tuning.Text = "Tuning";
            // 
            // groupBox_Tuning_Test
            // 
            this.groupBox_Tuning_Test.Controls.Add(this.lab_Tuning_CP_Test);
            this.groupBox_Tuning_Test.Controls.Add(this.trackBar_Tuning_CP_Test);
            this.groupBox_Tuning_Test.Controls.Add(this.btn_Tuning_get_CP_Test);
            this.groupBox_Tuning_Test.Controls.Add(this.btn_Tuning_set_CP_Test);
            this.groupBox_Tuning_Test.Controls.Add(this.checkBox_Tuning_C6);
            this.groupBox_Tuning_Test.Controls.Add(this.checkBox_Tuning_C5);
            this.groupBox_Tuning_Test.Controls.Add(this.checkBox_Tuning_C4);
            this.groupBox_Tuning_Test.Controls.Add(this.checkBox_Tuning_C3);
            this.groupBox_Tuning_Test.Controls.Add(this.checkBox_Tuning_C2);
            this.groupBox_Tuning_Test.Controls.Add(this.checkBox_Tuning_C1);
            this.groupBox_Tuning_Test.Controls.Add(this.checkBox_Tuning_C0);
            this.groupBox_Tuning_Test.Location = new System.Drawing.Point(505, 197);
            this.groupBox_Tuning_Test.Name = "groupBox_Tuning_Test";
            this.groupBox_Tuning_Test.Size = new System.Drawing.Size(245, 173);
            this.groupBox_Tuning_Test.TabIndex = 6;
            this.groupBox_Tuning_Test.TabStop = false;
            this.groupBox_Tuning_Test.Text = "Tuning Test";
            this.groupBox_Tuning_Test.Visible = false;
            // 
            // lab_Tuning_CP_Test
            // 
            this.lab_Tuning_CP_Test.AutoSize = true;
            this.lab_Tuning_CP_Test.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tuning_CP_Test.Location = new System.Drawing.Point(127, TAG_READ_MASK_HDX_DATA_1);
            this.lab_Tuning_CP_Test.Name = "lab_Tuning_CP_Test";
            this.lab_Tuning_CP_Test.Size = new System.Drawing.Size(0x3e, 20);
            this.lab_Tuning_CP_Test.TabIndex = 0x37;
            this.lab_Tuning_CP_Test.Text = "CP = 0";
            this.lab_Tuning_CP_Test.Paint += new System.Windows.Forms.PaintEventHandler(this.lab_Tuning_CP_Paint);
            // 
            // trackBar_Tuning_CP_Test
            // 
            this.trackBar_Tuning_CP_Test.Location = new System.Drawing.Point(0x41, 0x3d);
            this.trackBar_Tuning_CP_Test.Maximum = 0x3f;
            this.trackBar_Tuning_CP_Test.Name = "trackBar_Tuning_CP_Test";
            this.trackBar_Tuning_CP_Test.Size = new System.Drawing.Size(0xae, 0x2d);
            this.trackBar_Tuning_CP_Test.TabIndex = 8;
            this.trackBar_Tuning_CP_Test.Scroll += new System.EventHandler(this.trackBar_Tuning_Scroll);
            // 
            // btn_Tuning_get_CP_Test
            // 
            this.btn_Tuning_get_CP_Test.Location = new System.Drawing.Point(0x8f, 0x90);
            this.btn_Tuning_get_CP_Test.Name = "btn_Tuning_get_CP_Test";
            this.btn_Tuning_get_CP_Test.Size = new System.Drawing.Size(0x60, 0x17);
            this.btn_Tuning_get_CP_Test.TabIndex = 11;
            this.btn_Tuning_get_CP_Test.Text = "get";
            this.btn_Tuning_get_CP_Test.UseVisualStyleBackColor = true;
            this.btn_Tuning_get_CP_Test.Click += new System.EventHandler(this.btn_Tuning_get_CP_Test_Click);
            // 
            // btn_Tuning_set_CP_Test
            // 
            this.btn_Tuning_set_CP_Test.Location = new System.Drawing.Point(0x8f, ABR200_BS2_Update_Version);
            this.btn_Tuning_set_CP_Test.Name = "btn_Tuning_set_CP_Test";
            this.btn_Tuning_set_CP_Test.Size = new System.Drawing.Size(0x60, 0x17);
            this.btn_Tuning_set_CP_Test.TabIndex = 10;
            this.btn_Tuning_set_CP_Test.Text = "set";
            this.btn_Tuning_set_CP_Test.UseVisualStyleBackColor = true;
            this.btn_Tuning_set_CP_Test.Click += new System.EventHandler(this.btn_Tuning_set_CP_Click);
            // 
            // checkBox_Tuning_C6
            // 
            this.checkBox_Tuning_C6.AutoSize = true;
            this.checkBox_Tuning_C6.Location = new System.Drawing.Point(6, 0x13);
            this.checkBox_Tuning_C6.Name = "checkBox_Tuning_C6";
            this.checkBox_Tuning_C6.Size = new System.Drawing.Size(0x27, 0x11);
            this.checkBox_Tuning_C6.TabIndex = 1;
            this.checkBox_Tuning_C6.Text = "C6";
            this.checkBox_Tuning_C6.UseVisualStyleBackColor = true;
            this.checkBox_Tuning_C6.CheckedChanged += new System.EventHandler(this.checkBox_Tuning_C6_CheckedChanged);
            // 
            // checkBox_Tuning_C5
            // 
            this.checkBox_Tuning_C5.AutoSize = true;
            this.checkBox_Tuning_C5.Location = new System.Drawing.Point(6, 0x2a);
            this.checkBox_Tuning_C5.Name = "checkBox_Tuning_C5";
            this.checkBox_Tuning_C5.Size = new System.Drawing.Size(0x27, 0x11);
            this.checkBox_Tuning_C5.TabIndex = 2;
            this.checkBox_Tuning_C5.Text = "C5";
            this.checkBox_Tuning_C5.UseVisualStyleBackColor = true;
            this.checkBox_Tuning_C5.CheckedChanged += new System.EventHandler(this.checkBox_Tuning_C5_CheckedChanged);
            // 
            // checkBox_Tuning_C4
            // 
            this.checkBox_Tuning_C4.AutoSize = true;
            this.checkBox_Tuning_C4.Location = new System.Drawing.Point(6, 0x41);
            this.checkBox_Tuning_C4.Name = "checkBox_Tuning_C4";
            this.checkBox_Tuning_C4.Size = new System.Drawing.Size(0x27, 0x11);
            this.checkBox_Tuning_C4.TabIndex = 3;
            this.checkBox_Tuning_C4.Text = "C4";
            this.checkBox_Tuning_C4.UseVisualStyleBackColor = true;
            this.checkBox_Tuning_C4.CheckedChanged += new System.EventHandler(this.checkBox_Tuning_C4_CheckedChanged);
            // 
            // checkBox_Tuning_C3
            // 
            this.checkBox_Tuning_C3.AutoSize = true;
            this.checkBox_Tuning_C3.Location = new System.Drawing.Point(6, 0x58);
            this.checkBox_Tuning_C3.Name = "checkBox_Tuning_C3";
            this.checkBox_Tuning_C3.Size = new System.Drawing.Size(0x27, 0x11);
            this.checkBox_Tuning_C3.TabIndex = 4;
            this.checkBox_Tuning_C3.Text = "C3";
            this.checkBox_Tuning_C3.UseVisualStyleBackColor = true;
            this.checkBox_Tuning_C3.CheckedChanged += new System.EventHandler(this.checkBox_Tuning_C3_CheckedChanged);
            // 
            // checkBox_Tuning_C2
            // 
            this.checkBox_Tuning_C2.AutoSize = true;
            this.checkBox_Tuning_C2.Location = new System.Drawing.Point(6, 0x6f);
            this.checkBox_Tuning_C2.Name = "checkBox_Tuning_C2";
            this.checkBox_Tuning_C2.Size = new System.Drawing.Size(0x27, 0x11);
            this.checkBox_Tuning_C2.TabIndex = 5;
            this.checkBox_Tuning_C2.Text = "C2";
            this.checkBox_Tuning_C2.UseVisualStyleBackColor = true;
            this.checkBox_Tuning_C2.CheckedChanged += new System.EventHandler(this.checkBox_Tuning_C2_CheckedChanged);
            // 
            // checkBox_Tuning_C1
            // 
            this.checkBox_Tuning_C1.AutoSize = true;
            this.checkBox_Tuning_C1.Location = new System.Drawing.Point(6, 0x86);
            this.checkBox_Tuning_C1.Name = "checkBox_Tuning_C1";
            this.checkBox_Tuning_C1.Size = new System.Drawing.Size(0x27, 0x11);
            this.checkBox_Tuning_C1.TabIndex = 6;
            this.checkBox_Tuning_C1.Text = "C1";
            this.checkBox_Tuning_C1.UseVisualStyleBackColor = true;
            this.checkBox_Tuning_C1.CheckedChanged += new System.EventHandler(this.checkBox_Tuning_C1_CheckedChanged);
            // 
            // checkBox_Tuning_C0
            // 
            this.checkBox_Tuning_C0.AutoSize = true;
            this.checkBox_Tuning_C0.Location = new System.Drawing.Point(6, 0x9d);
            this.checkBox_Tuning_C0.Name = "checkBox_Tuning_C0";
            this.checkBox_Tuning_C0.Size = new System.Drawing.Size(0x27, 0x11);
            this.checkBox_Tuning_C0.TabIndex = 7;
            this.checkBox_Tuning_C0.Text = "C0";
            this.checkBox_Tuning_C0.UseVisualStyleBackColor = true;
            this.checkBox_Tuning_C0.CheckedChanged += new System.EventHandler(this.checkBox_Tuning_C0_CheckedChanged);
            // 
            // groupBox_Start_Tuning
            // 
            this.groupBox_Start_Tuning.Controls.Add(this.btn_Start_Tuning);
            this.groupBox_Start_Tuning.Controls.Add(this.btn_Start_Tuning_and_show);
            this.groupBox_Start_Tuning.Location = new System.Drawing.Point(254, 198);
            this.groupBox_Start_Tuning.Name = "groupBox_Start_Tuning";
            this.groupBox_Start_Tuning.Size = new System.Drawing.Size(245, 173);
            this.groupBox_Start_Tuning.TabIndex = 5;
            this.groupBox_Start_Tuning.TabStop = false;
            this.groupBox_Start_Tuning.Text = "Start Tuning";
            // 
            // btn_Start_Tuning
            // 
            this.btn_Start_Tuning.Location = new System.Drawing.Point(6, 0x13);
            this.btn_Start_Tuning.Name = "btn_Start_Tuning";
            this.btn_Start_Tuning.Size = new System.Drawing.Size(0xe9, 0x17);
            this.btn_Start_Tuning.TabIndex = 10;
            this.btn_Start_Tuning.Text = "Fast Tuning";
            this.btn_Start_Tuning.UseVisualStyleBackColor = true;
            this.btn_Start_Tuning.Click += new System.EventHandler(this.btn_Start_Tuning_Click);
            // 
            // btn_Start_Tuning_and_show
            // 
            this.btn_Start_Tuning_and_show.Location = new System.Drawing.Point(6, 0x30);
            this.btn_Start_Tuning_and_show.Name = "btn_Start_Tuning_and_show";
            this.btn_Start_Tuning_and_show.Size = new System.Drawing.Size(0xe9, 0x17);
            this.btn_Start_Tuning_and_show.TabIndex = 11;
            this.btn_Start_Tuning_and_show.Text = "Tuning + Show LEDs";
            this.btn_Start_Tuning_and_show.UseVisualStyleBackColor = true;
            this.btn_Start_Tuning_and_show.Click += new System.EventHandler(this.btn_Start_Tuning_and_Show_Click);
            // 
            // groupBox_Background_Tuning
            // 
            this.groupBox_Background_Tuning.Controls.Add(this.radioButton_Background_Tuning_Phase);
            this.groupBox_Background_Tuning.Controls.Add(this.btn_get_Backround_Tuning);
            this.groupBox_Background_Tuning.Controls.Add(this.btn_set_Backround_Tuning);
            this.groupBox_Background_Tuning.Controls.Add(this.radioButton_Background_Tuning_None);
            this.groupBox_Background_Tuning.Controls.Add(this.radioButton_Background_Tuning_Amplitude);
            this.groupBox_Background_Tuning.Location = new System.Drawing.Point(3, 92);
            this.groupBox_Background_Tuning.Name = "groupBox_Background_Tuning";
            this.groupBox_Background_Tuning.Size = new System.Drawing.Size(0xf5, 80);
            this.groupBox_Background_Tuning.TabIndex = 2;
            this.groupBox_Background_Tuning.TabStop = false;
            this.groupBox_Background_Tuning.Text = "Background Tuning";
            // 
            // radioButton_Background_Tuning_Phase
            // 
            this.radioButton_Background_Tuning_Phase.AutoSize = true;
            this.radioButton_Background_Tuning_Phase.Location = new System.Drawing.Point(0x52, 0x13);
            this.radioButton_Background_Tuning_Phase.Name = "radioButton_Background_Tuning_Phase";
            this.radioButton_Background_Tuning_Phase.Size = new System.Drawing.Size(0x37, 0x11);
            this.radioButton_Background_Tuning_Phase.TabIndex = 3;
            this.radioButton_Background_Tuning_Phase.TabStop = true;
            this.radioButton_Background_Tuning_Phase.Text = "Phase";
            this.radioButton_Background_Tuning_Phase.UseVisualStyleBackColor = true;
            this.radioButton_Background_Tuning_Phase.Visible = false;
            // 
            // btn_get_Backround_Tuning
            // 
            this.btn_get_Backround_Tuning.Location = new System.Drawing.Point(0x8f, 0x33);
            this.btn_get_Backround_Tuning.Name = "btn_get_Backround_Tuning";
            this.btn_get_Backround_Tuning.Size = new System.Drawing.Size(0x60, 0x17);
            this.btn_get_Backround_Tuning.TabIndex = 11;
            this.btn_get_Backround_Tuning.Text = "get";
            this.btn_get_Backround_Tuning.UseVisualStyleBackColor = true;
            this.btn_get_Backround_Tuning.Click += new System.EventHandler(this.btn_get_Backround_Tuning_Click);
        }
    }
}
