#pragma warning disable 1591

namespace Priretra
{
    partial class Form1
    {
        /// <summary>
        /// Lays out the Hitag, FDX, HDX and BT-RF controls, then resumes all layout.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox_Hitag_S.Controls.Add(this.lab_Hitag_S_Temperatur);
            this.groupBox_Hitag_S.Controls.Add(this.lab_Hitag_S_UID);
            this.groupBox_Hitag_S.Controls.Add(this.btn_Hitag_S_Get_Temperatur);
            this.groupBox_Hitag_S.Location = new System.Drawing.Point(505, 3);
            this.groupBox_Hitag_S.Name = "groupBox_Hitag_S";
            this.groupBox_Hitag_S.Size = new System.Drawing.Size(245, 80);
            this.groupBox_Hitag_S.TabIndex = 96;
            this.groupBox_Hitag_S.TabStop = false;
            this.groupBox_Hitag_S.Text = "Hitag_S_Temperatur";
            // 
            // lab_Hitag_S_Temperatur
            // 
            this.lab_Hitag_S_Temperatur.AutoSize = true;
            this.lab_Hitag_S_Temperatur.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Hitag_S_Temperatur.Location = new System.Drawing.Point(26, 42);
            this.lab_Hitag_S_Temperatur.Name = "lab_Hitag_S_Temperatur";
            this.lab_Hitag_S_Temperatur.Size = new System.Drawing.Size(83, 25);
            this.lab_Hitag_S_Temperatur.TabIndex = 95;
            this.lab_Hitag_S_Temperatur.Text = "30,3°C";
            // 
            // lab_Hitag_S_UID
            // 
            this.lab_Hitag_S_UID.AutoSize = true;
            this.lab_Hitag_S_UID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Hitag_S_UID.Location = new System.Drawing.Point(6, 19);
            this.lab_Hitag_S_UID.Name = "lab_Hitag_S_UID";
            this.lab_Hitag_S_UID.Size = new System.Drawing.Size(int_TIMEOUT_FAKTOR, 16);
            this.lab_Hitag_S_UID.TabIndex = 94;
            this.lab_Hitag_S_UID.Text = "UID: 123456789";
            // 
            // btn_Hitag_S_Get_Temperatur
            // 
            this.btn_Hitag_S_Get_Temperatur.Location = new System.Drawing.Point(143, 51);
            this.btn_Hitag_S_Get_Temperatur.Name = "btn_Hitag_S_Get_Temperatur";
            this.btn_Hitag_S_Get_Temperatur.Size = new System.Drawing.Size(96, 23);
            this.btn_Hitag_S_Get_Temperatur.TabIndex = 93;
            this.btn_Hitag_S_Get_Temperatur.Text = "get";
            this.btn_Hitag_S_Get_Temperatur.UseVisualStyleBackColor = true;
            this.btn_Hitag_S_Get_Temperatur.Click += new System.EventHandler(this.btn_Hitag_S_Get_Temperatur_Click);
            // 
            // groupBox_FDX_B_RawData
            // 
            this.groupBox_FDX_B_RawData.Controls.Add(this.txt_FDX_B_RawData);
            this.groupBox_FDX_B_RawData.Controls.Add(this.btn_FDX_B_RawData);
            this.groupBox_FDX_B_RawData.Location = new System.Drawing.Point(9, 109);
            this.groupBox_FDX_B_RawData.Name = "groupBox_FDX_B_RawData";
            this.groupBox_FDX_B_RawData.Size = new System.Drawing.Size(736, 86);
            this.groupBox_FDX_B_RawData.TabIndex = 95;
            this.groupBox_FDX_B_RawData.TabStop = false;
            this.groupBox_FDX_B_RawData.Text = "FDX-B RawData";
            // 
            // txt_FDX_B_RawData
            // 
            this.txt_FDX_B_RawData.Location = new System.Drawing.Point(6, 19);
            this.txt_FDX_B_RawData.Name = "txt_FDX_B_RawData";
            this.txt_FDX_B_RawData.Size = new System.Drawing.Size(724, 20);
            this.txt_FDX_B_RawData.TabIndex = 95;
            // 
            // btn_FDX_B_RawData
            // 
            this.btn_FDX_B_RawData.Location = new System.Drawing.Point(634, 57);
            this.btn_FDX_B_RawData.Name = "btn_FDX_B_RawData";
            this.btn_FDX_B_RawData.Size = new System.Drawing.Size(96, 23);
            this.btn_FDX_B_RawData.TabIndex = 94;
            this.btn_FDX_B_RawData.Text = "get";
            this.btn_FDX_B_RawData.UseVisualStyleBackColor = true;
            this.btn_FDX_B_RawData.Click += new System.EventHandler(this.btn_FDX_B_RawData_Click);
            // 
            // groupBox_ModulCode
            // 
            this.groupBox_ModulCode.Controls.Add(this.lab_ModulCode);
            this.groupBox_ModulCode.Controls.Add(this.btn_ModulCode);
            this.groupBox_ModulCode.Location = new System.Drawing.Point(254, 3);
            this.groupBox_ModulCode.Name = "groupBox_ModulCode";
            this.groupBox_ModulCode.Size = new System.Drawing.Size(245, 80);
            this.groupBox_ModulCode.TabIndex = 94;
            this.groupBox_ModulCode.TabStop = false;
            this.groupBox_ModulCode.Text = "Modul Code";
            // 
            // lab_ModulCode
            // 
            this.lab_ModulCode.AutoSize = true;
            this.lab_ModulCode.Location = new System.Drawing.Point(6, 19);
            this.lab_ModulCode.Name = "lab_ModulCode";
            this.lab_ModulCode.Size = new System.Drawing.Size(35, 13);
            this.lab_ModulCode.TabIndex = 94;
            this.lab_ModulCode.Text = "label1";
            // 
            // btn_ModulCode
            // 
            this.btn_ModulCode.Location = new System.Drawing.Point(143, 51);
            this.btn_ModulCode.Name = "btn_ModulCode";
            this.btn_ModulCode.Size = new System.Drawing.Size(96, 23);
            this.btn_ModulCode.TabIndex = 93;
            this.btn_ModulCode.Text = "get";
            this.btn_ModulCode.UseVisualStyleBackColor = true;
            this.btn_ModulCode.Click += new System.EventHandler(this.btn_ModulCode_Click);
            // 
            // groupBox_FDX_On_Delay
            // 
            this.groupBox_FDX_On_Delay.Controls.Add(this.lab_FDX_On_Delay);
            this.groupBox_FDX_On_Delay.Controls.Add(this.trackBar_FDX_On_Delay);
            this.groupBox_FDX_On_Delay.Location = new System.Drawing.Point(3, 3);
            this.groupBox_FDX_On_Delay.Name = "groupBox_FDX_On_Delay";
            this.groupBox_FDX_On_Delay.Size = new System.Drawing.Size(245, 80);
            this.groupBox_FDX_On_Delay.TabIndex = 92;
            this.groupBox_FDX_On_Delay.TabStop = false;
            this.groupBox_FDX_On_Delay.Text = "FDX On Delay";
            // 
            // lab_FDX_On_Delay
            // 
            this.lab_FDX_On_Delay.AutoSize = true;
            this.lab_FDX_On_Delay.Location = new System.Drawing.Point(113, 58);
            this.lab_FDX_On_Delay.Name = "lab_FDX_On_Delay";
            this.lab_FDX_On_Delay.Size = new System.Drawing.Size(24, 13);
            this.lab_FDX_On_Delay.TabIndex = 87;
            this.lab_FDX_On_Delay.Text = "0us";
            // 
            // trackBar_FDX_On_Delay
            // 
            this.trackBar_FDX_On_Delay.Location = new System.Drawing.Point(6, 19);
            this.trackBar_FDX_On_Delay.Maximum = 1000;
            this.trackBar_FDX_On_Delay.Name = "trackBar_FDX_On_Delay";
            this.trackBar_FDX_On_Delay.Size = new System.Drawing.Size(233, 45);
            this.trackBar_FDX_On_Delay.TabIndex = 83;
            this.trackBar_FDX_On_Delay.Scroll += new System.EventHandler(this.trackBar_FDX_On_Delay_Scroll);
            // 
            // groupBox_HDX_ADV
            // 
            this.groupBox_HDX_ADV.Controls.Add(this.checkBox_HDX_ADV_Read_UID);
            this.groupBox_HDX_ADV.Controls.Add(this.lab_HDX_ADV_ReadBlock_Size);
            this.groupBox_HDX_ADV.Controls.Add(this.lab_HDX_ADV_BlochStart);
            this.groupBox_HDX_ADV.Controls.Add(this.numericUpDown_HDX_ADV_ReadBlock_Size);
            this.groupBox_HDX_ADV.Controls.Add(this.numericUpDown_HDX_ADV_ReadBlock_Start);
            this.groupBox_HDX_ADV.Controls.Add(this.btn_HDX_ADV_Get_System_Information);
            this.groupBox_HDX_ADV.Controls.Add(this.btn_HDX_ADV_Read_Block);
            this.groupBox_HDX_ADV.Controls.Add(this.txt_HDX_ADV);
            this.groupBox_HDX_ADV.Controls.Add(this.btn_HDX_ADV_Read_Block_0xFE);
            this.groupBox_HDX_ADV.Controls.Add(this.btn_HDX_ADV_Read_Block_0xFF);
            this.groupBox_HDX_ADV.Controls.Add(this.btn_HDX_ADV_Read_UID);
            this.groupBox_HDX_ADV.Controls.Add(this.btn_Timing_Test_HDX_ADV);
            this.groupBox_HDX_ADV.Location = new System.Drawing.Point(377, 201);
            this.groupBox_HDX_ADV.Name = "groupBox_HDX_ADV";
            this.groupBox_HDX_ADV.Size = new System.Drawing.Size(368, 170);
            this.groupBox_HDX_ADV.TabIndex = 91;
            this.groupBox_HDX_ADV.TabStop = false;
            this.groupBox_HDX_ADV.Text = "HDX - ADV";
            // 
            // checkBox_HDX_ADV_Read_UID
            // 
            this.checkBox_HDX_ADV_Read_UID.AutoSize = true;
            this.checkBox_HDX_ADV_Read_UID.Location = new System.Drawing.Point(142, 52);
            this.checkBox_HDX_ADV_Read_UID.Name = "checkBox_HDX_ADV_Read_UID";
            this.checkBox_HDX_ADV_Read_UID.Size = new System.Drawing.Size(42, 17);
            this.checkBox_HDX_ADV_Read_UID.TabIndex = 104;
            this.checkBox_HDX_ADV_Read_UID.Text = "poll";
            this.checkBox_HDX_ADV_Read_UID.UseVisualStyleBackColor = true;
            this.checkBox_HDX_ADV_Read_UID.CheckedChanged += new System.EventHandler(this.checkBox_HDX_ADV_Read_UID_CheckedChanged);
            // 
            // lab_HDX_ADV_ReadBlock_Size
            // 
            this.lab_HDX_ADV_ReadBlock_Size.AutoSize = true;
            this.lab_HDX_ADV_ReadBlock_Size.Location = new System.Drawing.Point(244, 82);
            this.lab_HDX_ADV_ReadBlock_Size.Name = "lab_HDX_ADV_ReadBlock_Size";
            this.lab_HDX_ADV_ReadBlock_Size.Size = new System.Drawing.Size(30, 13);
            this.lab_HDX_ADV_ReadBlock_Size.TabIndex = ABR105_Update_Version;
            this.lab_HDX_ADV_ReadBlock_Size.Text = "Size:";
            // 
            // lab_HDX_ADV_BlochStart
            // 
            this.lab_HDX_ADV_BlochStart.AutoSize = true;
            this.lab_HDX_ADV_BlochStart.Location = new System.Drawing.Point(152, 82);
            this.lab_HDX_ADV_BlochStart.Name = "lab_HDX_ADV_BlochStart";
            this.lab_HDX_ADV_BlochStart.Size = new System.Drawing.Size(34, 13);
            this.lab_HDX_ADV_BlochStart.TabIndex = 107;
            this.lab_HDX_ADV_BlochStart.Text = "Start:";
            // 
            // numericUpDown_HDX_ADV_ReadBlock_Size
            // 
            this.numericUpDown_HDX_ADV_ReadBlock_Size.Location = new System.Drawing.Point(280, 80);
            this.numericUpDown_HDX_ADV_ReadBlock_Size.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_HDX_ADV_ReadBlock_Size.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_HDX_ADV_ReadBlock_Size.Name = "numericUpDown_HDX_ADV_ReadBlock_Size";
            this.numericUpDown_HDX_ADV_ReadBlock_Size.Size = new System.Drawing.Size(39, 20);
            this.numericUpDown_HDX_ADV_ReadBlock_Size.TabIndex = 109;
            this.numericUpDown_HDX_ADV_ReadBlock_Size.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_HDX_ADV_ReadBlock_Start
            // 
            this.numericUpDown_HDX_ADV_ReadBlock_Start.Location = new System.Drawing.Point(190, 80);
            this.numericUpDown_HDX_ADV_ReadBlock_Start.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_HDX_ADV_ReadBlock_Start.Name = "numericUpDown_HDX_ADV_ReadBlock_Start";
            this.numericUpDown_HDX_ADV_ReadBlock_Start.Size = new System.Drawing.Size(39, 20);
            this.numericUpDown_HDX_ADV_ReadBlock_Start.TabIndex = 108;
            // 
            // btn_HDX_ADV_Get_System_Information
            // 
            this.btn_HDX_ADV_Get_System_Information.Location = new System.Drawing.Point(6, 135);
            this.btn_HDX_ADV_Get_System_Information.Name = "btn_HDX_ADV_Get_System_Information";
            this.btn_HDX_ADV_Get_System_Information.Size = new System.Drawing.Size(130, 23);
            this.btn_HDX_ADV_Get_System_Information.TabIndex = int_TIMEOUT_FAKTOR;
            this.btn_HDX_ADV_Get_System_Information.Text = "Get System Information";
            this.btn_HDX_ADV_Get_System_Information.UseVisualStyleBackColor = true;
            this.btn_HDX_ADV_Get_System_Information.Click += new System.EventHandler(this.btn_HDX_ADV_Get_System_Information_Click);
            // 
            // btn_HDX_ADV_Read_Block
            // 
            this.btn_HDX_ADV_Read_Block.Location = new System.Drawing.Point(6, 77);
            this.btn_HDX_ADV_Read_Block.Name = "btn_HDX_ADV_Read_Block";
            this.btn_HDX_ADV_Read_Block.Size = new System.Drawing.Size(130, 23);
            this.btn_HDX_ADV_Read_Block.TabIndex = 106;
            this.btn_HDX_ADV_Read_Block.Text = "Read Block";
            this.btn_HDX_ADV_Read_Block.UseVisualStyleBackColor = true;
            this.btn_HDX_ADV_Read_Block.Click += new System.EventHandler(this.btn_HDX_ADV_Read_Block_Click);
            // 
            // txt_HDX_ADV
            // 
            this.txt_HDX_ADV.Location = new System.Drawing.Point(142, 137);
            this.txt_HDX_ADV.Name = "txt_HDX_ADV";
            this.txt_HDX_ADV.Size = new System.Drawing.Size(220, 20);
            this.txt_HDX_ADV.TabIndex = 105;
            // 
            // btn_HDX_ADV_Read_Block_0xFE
            // 
            this.btn_HDX_ADV_Read_Block_0xFE.Location = new System.Drawing.Point(142, 106);
            this.btn_HDX_ADV_Read_Block_0xFE.Name = "btn_HDX_ADV_Read_Block_0xFE";
            this.btn_HDX_ADV_Read_Block_0xFE.Size = new System.Drawing.Size(130, 23);
            this.btn_HDX_ADV_Read_Block_0xFE.TabIndex = 104;
            this.btn_HDX_ADV_Read_Block_0xFE.Text = "Read Block 0xFE";
            this.btn_HDX_ADV_Read_Block_0xFE.UseVisualStyleBackColor = true;
            this.btn_HDX_ADV_Read_Block_0xFE.Click += new System.EventHandler(this.btn_HDX_ADV_Read_Block_0xFE_Click);
            // 
            // btn_HDX_ADV_Read_Block_0xFF
            // 
            this.btn_HDX_ADV_Read_Block_0xFF.Location = new System.Drawing.Point(6, 106);
            this.btn_HDX_ADV_Read_Block_0xFF.Name = "btn_HDX_ADV_Read_Block_0xFF";
            this.btn_HDX_ADV_Read_Block_0xFF.Size = new System.Drawing.Size(130, 23);
            this.btn_HDX_ADV_Read_Block_0xFF.TabIndex = 103;
            this.btn_HDX_ADV_Read_Block_0xFF.Text = "Read Block 0xFF";
            this.btn_HDX_ADV_Read_Block_0xFF.UseVisualStyleBackColor = true;
            this.btn_HDX_ADV_Read_Block_0xFF.Click += new System.EventHandler(this.btn_HDX_ADV_Read_Block_0xFF_Click);
            // 
            // btn_HDX_ADV_Read_UID
            // 
            this.btn_HDX_ADV_Read_UID.Location = new System.Drawing.Point(6, 48);
            this.btn_HDX_ADV_Read_UID.Name = "btn_HDX_ADV_Read_UID";
            this.btn_HDX_ADV_Read_UID.Size = new System.Drawing.Size(130, 23);
            this.btn_HDX_ADV_Read_UID.TabIndex = 99;
            this.btn_HDX_ADV_Read_UID.Text = "Read UID";
            this.btn_HDX_ADV_Read_UID.UseVisualStyleBackColor = true;
            this.btn_HDX_ADV_Read_UID.Click += new System.EventHandler(this.btn_HDX_ADV_Read_UID_Click);
            // 
            // btn_Timing_Test_HDX_ADV
            // 
            this.btn_Timing_Test_HDX_ADV.Location = new System.Drawing.Point(6, 19);
            this.btn_Timing_Test_HDX_ADV.Name = "btn_Timing_Test_HDX_ADV";
            this.btn_Timing_Test_HDX_ADV.Size = new System.Drawing.Size(130, 23);
            this.btn_Timing_Test_HDX_ADV.TabIndex = 89;
            this.btn_Timing_Test_HDX_ADV.Text = "Timing Test - HDX-ADV";
            this.btn_Timing_Test_HDX_ADV.UseVisualStyleBackColor = true;
            this.btn_Timing_Test_HDX_ADV.Click += new System.EventHandler(this.btn_Timing_Test_HDX_ADV_Click);
            // 
            // groupBox_FDX_ADV
            // 
            this.groupBox_FDX_ADV.Controls.Add(this.checkBox_FDX_ADV_Read_UID);
            this.groupBox_FDX_ADV.Controls.Add(this.lab_FDX_ADV_ReadBlock_Size);
            this.groupBox_FDX_ADV.Controls.Add(this.lab_FDX_ADV_BlochStart);
            this.groupBox_FDX_ADV.Controls.Add(this.numericUpDown_FDX_ADV_ReadBlock_Size);
            this.groupBox_FDX_ADV.Controls.Add(this.numericUpDown_FDX_ADV_ReadBlock_Start);
            this.groupBox_FDX_ADV.Controls.Add(this.btn_FDX_ADV_Get_System_Information);
            this.groupBox_FDX_ADV.Controls.Add(this.txt_FDX_ADV);
            this.groupBox_FDX_ADV.Controls.Add(this.btn_FDX_ADV_Read_Block_0xFE);
            this.groupBox_FDX_ADV.Controls.Add(this.btn_FDX_ADV_Read_Block_0xFF);
            this.groupBox_FDX_ADV.Controls.Add(this.btn_FDX_ADV_Read_Block);
            this.groupBox_FDX_ADV.Controls.Add(this.btn_FDX_ADV_Read_UID);
            this.groupBox_FDX_ADV.Controls.Add(this.btn_Timing_Test_FDX_ADV);
            this.groupBox_FDX_ADV.Location = new System.Drawing.Point(3, 201);
            this.groupBox_FDX_ADV.Name = "groupBox_FDX_ADV";
            this.groupBox_FDX_ADV.Size = new System.Drawing.Size(368, 170);
            this.groupBox_FDX_ADV.TabIndex = 90;
            this.groupBox_FDX_ADV.TabStop = false;
            this.groupBox_FDX_ADV.Text = "FDX - ADV";
            // 
            // checkBox_FDX_ADV_Read_UID
            // 
            this.checkBox_FDX_ADV_Read_UID.AutoSize = true;
            this.checkBox_FDX_ADV_Read_UID.Location = new System.Drawing.Point(142, 52);
            this.checkBox_FDX_ADV_Read_UID.Name = "checkBox_FDX_ADV_Read_UID";
            this.checkBox_FDX_ADV_Read_UID.Size = new System.Drawing.Size(42, 17);
            this.checkBox_FDX_ADV_Read_UID.TabIndex = 103;
            this.checkBox_FDX_ADV_Read_UID.Text = "poll";
            this.checkBox_FDX_ADV_Read_UID.UseVisualStyleBackColor = true;
            this.checkBox_FDX_ADV_Read_UID.CheckedChanged += new System.EventHandler(this.checkBox_FDX_ADV_Read_UID_CheckedChanged);
            // 
            // lab_FDX_ADV_ReadBlock_Size
            // 
            this.lab_FDX_ADV_ReadBlock_Size.AutoSize = true;
            this.lab_FDX_ADV_ReadBlock_Size.Location = new System.Drawing.Point(244, 82);
            this.lab_FDX_ADV_ReadBlock_Size.Name = "lab_FDX_ADV_ReadBlock_Size";
            this.lab_FDX_ADV_ReadBlock_Size.Size = new System.Drawing.Size(30, 13);
            this.lab_FDX_ADV_ReadBlock_Size.TabIndex = 102;
            this.lab_FDX_ADV_ReadBlock_Size.Text = "Size:";
            // 
            // lab_FDX_ADV_BlochStart
            // 
            this.lab_FDX_ADV_BlochStart.AutoSize = true;
            this.lab_FDX_ADV_BlochStart.Location = new System.Drawing.Point(152, 82);
            this.lab_FDX_ADV_BlochStart.Name = "lab_FDX_ADV_BlochStart";
            this.lab_FDX_ADV_BlochStart.Size = new System.Drawing.Size(34, 13);
            this.lab_FDX_ADV_BlochStart.TabIndex = 95;
            this.lab_FDX_ADV_BlochStart.Text = "Start:";
            // 
            // numericUpDown_FDX_ADV_ReadBlock_Size
            // 
            this.numericUpDown_FDX_ADV_ReadBlock_Size.Location = new System.Drawing.Point(280, 80);
            this.numericUpDown_FDX_ADV_ReadBlock_Size.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_FDX_ADV_ReadBlock_Size.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_FDX_ADV_ReadBlock_Size.Name = "numericUpDown_FDX_ADV_ReadBlock_Size";
            this.numericUpDown_FDX_ADV_ReadBlock_Size.Size = new System.Drawing.Size(39, 20);
            this.numericUpDown_FDX_ADV_ReadBlock_Size.TabIndex = 101;
            this.numericUpDown_FDX_ADV_ReadBlock_Size.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_FDX_ADV_ReadBlock_Start
            // 
            this.numericUpDown_FDX_ADV_ReadBlock_Start.Location = new System.Drawing.Point(190, 80);
            this.numericUpDown_FDX_ADV_ReadBlock_Start.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_FDX_ADV_ReadBlock_Start.Name = "numericUpDown_FDX_ADV_ReadBlock_Start";
            this.numericUpDown_FDX_ADV_ReadBlock_Start.Size = new System.Drawing.Size(39, 20);
            this.numericUpDown_FDX_ADV_ReadBlock_Start.TabIndex = int_TIMEOUT_FAKTOR;
            // 
            // btn_FDX_ADV_Get_System_Information
            // 
            this.btn_FDX_ADV_Get_System_Information.Location = new System.Drawing.Point(6, 135);
            this.btn_FDX_ADV_Get_System_Information.Name = "btn_FDX_ADV_Get_System_Information";
            this.btn_FDX_ADV_Get_System_Information.Size = new System.Drawing.Size(130, 23);
            this.btn_FDX_ADV_Get_System_Information.TabIndex = 99;
            this.btn_FDX_ADV_Get_System_Information.Text = "Get System Information";
            this.btn_FDX_ADV_Get_System_Information.UseVisualStyleBackColor = true;
            this.btn_FDX_ADV_Get_System_Information.Click += new System.EventHandler(this.btn_FDX_ADV_Get_System_Information_Click);
            // 
            // txt_FDX_ADV
            // 
            this.txt_FDX_ADV.Location = new System.Drawing.Point(142, 135);
            this.txt_FDX_ADV.Name = "txt_FDX_ADV";
            this.txt_FDX_ADV.Size = new System.Drawing.Size(220, 20);
            this.txt_FDX_ADV.TabIndex = 98;
            // 
            // btn_FDX_ADV_Read_Block_0xFE
            // 
            this.btn_FDX_ADV_Read_Block_0xFE.Location = new System.Drawing.Point(6, 106);
            this.btn_FDX_ADV_Read_Block_0xFE.Name = "btn_FDX_ADV_Read_Block_0xFE";
            this.btn_FDX_ADV_Read_Block_0xFE.Size = new System.Drawing.Size(130, 23);
            this.btn_FDX_ADV_Read_Block_0xFE.TabIndex = 97;
            this.btn_FDX_ADV_Read_Block_0xFE.Text = "Read Block 0xFE";
            this.btn_FDX_ADV_Read_Block_0xFE.UseVisualStyleBackColor = true;
            this.btn_FDX_ADV_Read_Block_0xFE.Click += new System.EventHandler(this.btn_FDX_ADV_Read_Block_0xFE_Click);
            // 
            // btn_FDX_ADV_Read_Block_0xFF
            // 
            this.btn_FDX_ADV_Read_Block_0xFF.Location = new System.Drawing.Point(142, 106);
            this.btn_FDX_ADV_Read_Block_0xFF.Name = "btn_FDX_ADV_Read_Block_0xFF";
            this.btn_FDX_ADV_Read_Block_0xFF.Size = new System.Drawing.Size(130, 23);
            this.btn_FDX_ADV_Read_Block_0xFF.TabIndex = 96;
            this.btn_FDX_ADV_Read_Block_0xFF.Text = "Read Block 0xFF";
            this.btn_FDX_ADV_Read_Block_0xFF.UseVisualStyleBackColor = true;
            this.btn_FDX_ADV_Read_Block_0xFF.Click += new System.EventHandler(this.btn_FDX_ADV_Read_Block_0xFF_Click);
            // 
            // btn_FDX_ADV_Read_Block
            // 
            this.btn_FDX_ADV_Read_Block.Location = new System.Drawing.Point(6, 77);
            this.btn_FDX_ADV_Read_Block.Name = "btn_FDX_ADV_Read_Block";
            this.btn_FDX_ADV_Read_Block.Size = new System.Drawing.Size(130, 23);
            this.btn_FDX_ADV_Read_Block.TabIndex = 95;
            this.btn_FDX_ADV_Read_Block.Text = "Read Block";
            this.btn_FDX_ADV_Read_Block.UseVisualStyleBackColor = true;
            this.btn_FDX_ADV_Read_Block.Click += new System.EventHandler(this.btn_FDX_ADV_Read_Block_Click);
            // 
            // btn_FDX_ADV_Read_UID
            // 
            this.btn_FDX_ADV_Read_UID.Location = new System.Drawing.Point(6, 48);
            this.btn_FDX_ADV_Read_UID.Name = "btn_FDX_ADV_Read_UID";
            this.btn_FDX_ADV_Read_UID.Size = new System.Drawing.Size(130, 23);
            this.btn_FDX_ADV_Read_UID.TabIndex = 89;
            this.btn_FDX_ADV_Read_UID.Text = "Read UID";
            this.btn_FDX_ADV_Read_UID.UseVisualStyleBackColor = true;
            this.btn_FDX_ADV_Read_UID.Click += new System.EventHandler(this.btn_FDX_ADV_Read_UID_Click);
            // 
            // btn_Timing_Test_FDX_ADV
            // 
            this.btn_Timing_Test_FDX_ADV.Location = new System.Drawing.Point(7, 19);
            this.btn_Timing_Test_FDX_ADV.Name = "btn_Timing_Test_FDX_ADV";
            this.btn_Timing_Test_FDX_ADV.Size = new System.Drawing.Size(130, 23);
            this.btn_Timing_Test_FDX_ADV.TabIndex = 88;
            this.btn_Timing_Test_FDX_ADV.Text = "Timing Test - FDX-ADV";
            this.btn_Timing_Test_FDX_ADV.UseVisualStyleBackColor = true;
            this.btn_Timing_Test_FDX_ADV.Click += new System.EventHandler(this.btn_Timing_Test_FDX_ADV_Click);
            // 
            // tabPage_BT_RF
            // 
            this.tabPage_BT_RF.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_BT_RF.Controls.Add(this.groupBox_BT_RF);
            this.tabPage_BT_RF.Location = new System.Drawing.Point(4, 22);
            this.tabPage_BT_RF.Name = "tabPage_BT_RF";
            this.tabPage_BT_RF.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_BT_RF.Size = new System.Drawing.Size(753, 374);
            this.tabPage_BT_RF.TabIndex = 16;
            this.tabPage_BT_RF.Text = "BT-RF";
            // 
            // groupBox_BT_RF
            // 
            this.groupBox_BT_RF.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_BT_RF.Controls.Add(this.trackBar_BT_RF);
            this.groupBox_BT_RF.Controls.Add(this.radioButton_BT_RF_CH_78);
            this.groupBox_BT_RF.Controls.Add(this.radioButton_BT_RF_CH_39);
            this.groupBox_BT_RF.Controls.Add(this.btn_BT_RF_Set);
            this.groupBox_BT_RF.Controls.Add(this.radioButton_BT_RF_CH_0);
            this.groupBox_BT_RF.Controls.Add(this.radioButton_BT_RF_Off);
            this.groupBox_BT_RF.Location = new System.Drawing.Point(6, 6);
            this.groupBox_BT_RF.Name = "groupBox_BT_RF";
            this.groupBox_BT_RF.Size = new System.Drawing.Size(245, 166);
            this.groupBox_BT_RF.TabIndex = 33;
            this.groupBox_BT_RF.TabStop = false;
            this.groupBox_BT_RF.Text = "TX Channel";
            // 
            // trackBar_BT_RF
            // 
            this.trackBar_BT_RF.Location = new System.Drawing.Point(6, 111);
            this.trackBar_BT_RF.Maximum = 78;
            this.trackBar_BT_RF.Name = "trackBar_BT_RF";
            this.trackBar_BT_RF.Size = new System.Drawing.Size(131, 45);
            this.trackBar_BT_RF.TabIndex = 39;
            this.trackBar_BT_RF.ValueChanged += new System.EventHandler(this.trackBar_BT_RF_ValueChanged);
            // 
            // radioButton_BT_RF_CH_78
            // 
            this.radioButton_BT_RF_CH_78.AutoSize = true;
            this.radioButton_BT_RF_CH_78.Location = new System.Drawing.Point(6, 88);
            this.radioButton_BT_RF_CH_78.Name = "radioButton_BT_RF_CH_78";
            this.radioButton_BT_RF_CH_78.Size = new System.Drawing.Size(153, 17);
            this.radioButton_BT_RF_CH_78.TabIndex = 38;
            this.radioButton_BT_RF_CH_78.Text = "TX Channel 78 - 2,480GHz";
            this.radioButton_BT_RF_CH_78.UseVisualStyleBackColor = true;
            // 
            // radioButton_BT_RF_CH_39
            // 
            this.radioButton_BT_RF_CH_39.AutoSize = true;
            this.radioButton_BT_RF_CH_39.Location = new System.Drawing.Point(6, 65);
            this.radioButton_BT_RF_CH_39.Name = "radioButton_BT_RF_CH_39";
            this.radioButton_BT_RF_CH_39.Size = new System.Drawing.Size(153, 17);
            this.radioButton_BT_RF_CH_39.TabIndex = 37;
            this.radioButton_BT_RF_CH_39.Text = "TX Channel 39 - 2,441GHz";
            this.radioButton_BT_RF_CH_39.UseVisualStyleBackColor = true;
            // 
            // btn_BT_RF_Set
            // 
            this.btn_BT_RF_Set.Location = new System.Drawing.Point(143, 137);
            this.btn_BT_RF_Set.Name = "btn_BT_RF_Set";
            this.btn_BT_RF_Set.Size = new System.Drawing.Size(96, 23);
            this.btn_BT_RF_Set.TabIndex = 36;
            this.btn_BT_RF_Set.Text = "set";
            this.btn_BT_RF_Set.UseVisualStyleBackColor = true;
            this.btn_BT_RF_Set.Click += new System.EventHandler(this.btn_BT_RF_Set_Click);
            // 
            // radioButton_BT_RF_CH_0
            // 
            this.radioButton_BT_RF_CH_0.AutoSize = true;
            this.radioButton_BT_RF_CH_0.Checked = true;
            this.radioButton_BT_RF_CH_0.Location = new System.Drawing.Point(6, 42);
            this.radioButton_BT_RF_CH_0.Name = "radioButton_BT_RF_CH_0";
            this.radioButton_BT_RF_CH_0.Size = new System.Drawing.Size(150, 17);
            this.radioButton_BT_RF_CH_0.TabIndex = 12;
            this.radioButton_BT_RF_CH_0.TabStop = true;
            this.radioButton_BT_RF_CH_0.Text = "TX Channel 0  - 2,402GHz";
            this.radioButton_BT_RF_CH_0.UseVisualStyleBackColor = true;
            // 
            // radioButton_BT_RF_Off
            // 
            this.radioButton_BT_RF_Off.AutoSize = true;
            this.radioButton_BT_RF_Off.Location = new System.Drawing.Point(6, 19);
            this.radioButton_BT_RF_Off.Name = "radioButton_BT_RF_Off";
            this.radioButton_BT_RF_Off.Size = new System.Drawing.Size(75, 17);
            this.radioButton_BT_RF_Off.TabIndex = 11;
            this.radioButton_BT_RF_Off.Text = "Manual - 0";
            this.radioButton_BT_RF_Off.UseVisualStyleBackColor = true;
            // 
            // progressBar_InfoThread
            // 
            this.progressBar_InfoThread.Location = new System.Drawing.Point(12, 529);
            this.progressBar_InfoThread.MarqueeAnimationSpeed = 1;
            this.progressBar_InfoThread.Name = "progressBar_InfoThread";
            this.progressBar_InfoThread.Size = new System.Drawing.Size(760, 23);
            this.progressBar_InfoThread.Step = 1;
            this.progressBar_InfoThread.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar_InfoThread.TabIndex = 75;
            // 
            // txt_Info_Box
            // 
            this.txt_Info_Box.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_Info_Box.Location = new System.Drawing.Point(12, 503);
            this.txt_Info_Box.Name = "txt_Info_Box";
            this.txt_Info_Box.ReadOnly = true;
            this.txt_Info_Box.Size = new System.Drawing.Size(760, 20);
            this.txt_Info_Box.TabIndex = 76;
            this.txt_Info_Box.TabStop = false;
            this.txt_Info_Box.Text = "Info:";
            // 
            // groupBox_Settings
            // 
            this.groupBox_Settings.Controls.Add(this.btn_Save);
            this.groupBox_Settings.Controls.Add(this.btn_read_all);
            this.groupBox_Settings.Controls.Add(this.btn_reset);
            this.groupBox_Settings.Controls.Add(this.btn_apply_all);
            this.groupBox_Settings.Location = new System.Drawing.Point(12, 433);
            this.groupBox_Settings.Name = "groupBox_Settings";
            this.groupBox_Settings.Size = new System.Drawing.Size(312, 65);
            this.groupBox_Settings.TabIndex = 3;
            this.groupBox_Settings.TabStop = false;
            this.groupBox_Settings.Text = "Settings";
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(210, 41);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(96, 23);
            this.btn_Save.TabIndex = 4;
            this.btn_Save.Text = "\"SAVE\"";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_read_all
            // 
            this.btn_read_all.Location = new System.Drawing.Point(6, 19);
            this.btn_read_all.Name = "btn_read_all";
            this.btn_read_all.Size = new System.Drawing.Size(96, 23);
            this.btn_read_all.TabIndex = 1;
            this.btn_read_all.Text = "Read all";
            this.btn_read_all.UseVisualStyleBackColor = true;
            this.btn_read_all.Click += new System.EventHandler(this.btn_read_all_Click);
            // 
            // btn_reset
            // 
            this.btn_reset.Location = new System.Drawing.Point(210, 19);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(96, 23);
            this.btn_reset.TabIndex = 3;
            this.btn_reset.Text = "Reset all";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // btn_apply_all
            // 
            this.btn_apply_all.Location = new System.Drawing.Point(108, 19);
            this.btn_apply_all.Name = "btn_apply_all";
            this.btn_apply_all.Size = new System.Drawing.Size(96, 23);
            this.btn_apply_all.TabIndex = 2;
            this.btn_apply_all.Text = "Apply all";
            this.btn_apply_all.UseVisualStyleBackColor = true;
            this.btn_apply_all.Click += new System.EventHandler(this.btn_apply_all_Click);
            // 
            // Nr
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Nr.DefaultCellStyle = dataGridViewCellStyle1;
            this.Nr.HeaderText = "Nr";
            this.Nr.MinimumWidth = 6;
            this.Nr.Name = "Nr";
            this.Nr.ReadOnly = true;
            this.Nr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Nr.Width = 40;
            // 
            // CountryCode
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CountryCode.DefaultCellStyle = dataGridViewCellStyle2;
            this.CountryCode.HeaderText = "Country Code";
            this.CountryCode.MinimumWidth = 6;
            this.CountryCode.Name = "CountryCode";
            this.CountryCode.ReadOnly = true;
            this.CountryCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Nid
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Nid.DefaultCellStyle = dataGridViewCellStyle3;
            this.Nid.HeaderText = "National ID";
            this.Nid.MinimumWidth = 6;
            this.Nid.Name = "Nid";
            this.Nid.ReadOnly = true;
            this.Nid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Nid.Width = 80;
            // 
            // TagTyoe
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TagTyoe.DefaultCellStyle = dataGridViewCellStyle4;
            this.TagTyoe.HeaderText = "Tag Type";
            this.TagTyoe.MinimumWidth = 6;
            this.TagTyoe.Name = "TagTyoe";
            this.TagTyoe.ReadOnly = true;
            this.TagTyoe.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // AntennaNr
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AntennaNr.DefaultCellStyle = dataGridViewCellStyle5;
            this.AntennaNr.HeaderText = "Antenna Nr.";
            this.AntennaNr.MinimumWidth = 6;
            this.AntennaNr.Name = "AntennaNr";
            this.AntennaNr.ReadOnly = true;
            this.AntennaNr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Counter
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Counter.DefaultCellStyle = dataGridViewCellStyle6;
            this.Counter.HeaderText = "Counter";
            this.Counter.MinimumWidth = 6;
            this.Counter.Name = "Counter";
            this.Counter.ReadOnly = true;
            this.Counter.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Counter.Width = ABR105_Update_Version;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 558);
            this.Controls.Add(this.groupBox_Settings);
            this.Controls.Add(this.txt_Info_Box);
            this.Controls.Add(this.progressBar_InfoThread);
            this.Controls.Add(this.groupBox_Connection);
            this.Controls.Add(this.menuStripMean);
            this.Controls.Add(this.tabConfiguration);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 597);
            this.MinimumSize = new System.Drawing.Size(800, 597);
            this.Name = "Form1";
            this.Text = strAsrFolder;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStripMean.ResumeLayout(false);
            this.menuStripMean.PerformLayout();
            this.groupBox_Connection.ResumeLayout(false);
            this.groupBox_Connection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Connection)).EndInit();
            this.tabPage_Synchroization.ResumeLayout(false);
            this.groupBox_Wiredsync.ResumeLayout(false);
            this.groupBox_Wiredsync.PerformLayout();
            this.groupBox_Sync_Mode.ResumeLayout(false);
            this.groupBox_Sync_Mode.PerformLayout();
            this.groupBox_WirelessSync_Level.ResumeLayout(false);
            this.groupBox_WirelessSync_Level.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_WirelessSync_Level)).EndInit();
            this.tabPage_Output_Format.ResumeLayout(false);
            this.groupBox_Outputformat_RSSI_Output.ResumeLayout(false);
            this.groupBox_Outputformat_RSSI_Output.PerformLayout();
            this.groupBox_OutputFormat_Start_character.ResumeLayout(false);
            this.groupBox_OutputFormat_Start_character.PerformLayout();
            this.groupBox_Custom_Format.ResumeLayout(false);
            this.groupBox_Custom_Format.PerformLayout();
            this.groupBox_OutputFormat.ResumeLayout(false);
            this.groupBox_OutputFormat.PerformLayout();
            this.tabPage_Tuning.ResumeLayout(false);
            this.groupBox_Tuning_Test.ResumeLayout(false);
            this.groupBox_Tuning_Test.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Tuning_CP_Test)).EndInit();
            this.groupBox_Start_Tuning.ResumeLayout(false);
            this.groupBox_Background_Tuning.ResumeLayout(false);
            this.groupBox_Background_Tuning.PerformLayout();
            this.groupBox_Power_on_Tuning.ResumeLayout(false);
            this.groupBox_Power_on_Tuning.PerformLayout();
            this.groupBox_Tuning_Graph.ResumeLayout(false);
            this.groupBox_Tuning_Graph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Tuning_Graph)).EndInit();
            this.groupBox_Tuning_Data.ResumeLayout(false);
            this.groupBox_Tuning_Data.PerformLayout();
            this.tabPage_Reader.ResumeLayout(false);
            this.groupBox_Operating_Mode.ResumeLayout(false);
            this.groupBox_Operating_Mode.PerformLayout();
            this.groupBox_Transponder.ResumeLayout(false);
            this.groupBox_Transponder.PerformLayout();
            this.groupBox_Identification.ResumeLayout(false);
            this.groupBox_Identification.PerformLayout();
            this.groupBox_ZeroTagOutput.ResumeLayout(false);
            this.groupBox_ZeroTagOutput.PerformLayout();
            this.groupBox_USB_DTR_Enable.ResumeLayout(false);
            this.groupBox_USB_DTR_Enable.PerformLayout();
            this.groupBox_Device_Check.ResumeLayout(false);
            this.groupBox_Device_Check.PerformLayout();
            this.groupBox_Timing.ResumeLayout(false);
            this.groupBox_Timing.PerformLayout();
            this.groupBox_Address.ResumeLayout(false);
            this.groupBox_Baudrate.ResumeLayout(false);
            this.groupBox_ProcessingPriority.ResumeLayout(false);
            this.groupBox_ProcessingPriority.PerformLayout();
            this.groupBox_UserId.ResumeLayout(false);
            this.groupBox_UserId.PerformLayout();
            this.tabPage_Main.ResumeLayout(false);
            this.tabPage_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_APR800)).EndInit();
            this.groupBox_Received_Tag.ResumeLayout(false);
            this.groupBox_Received_Tag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_APR600)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_APR250)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AWR300)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AWR100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AIR300)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ABR200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ASR650_V2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AWL200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AST100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ASR550)).EndInit();
            this.tabConfiguration.ResumeLayout(false);
            this.tabPage_TagList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TagData)).EndInit();
            this.tabPage_TX_RX.ResumeLayout(false);
            this.groupBox_Function_Pin_4.ResumeLayout(false);
            this.groupBox_Power_SyncFrequenz.ResumeLayout(false);
            this.groupBox_RX_Sensitivity_HDX.ResumeLayout(false);
            this.groupBox_RX_Sensitivity_HDX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RX_Sensitivity_HDX)).EndInit();
            this.groupBox_RX_Sensitivity_FDX.ResumeLayout(false);
            this.groupBox_RX_Sensitivity_FDX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RX_Sensitivity_FDX)).EndInit();
            this.groupBox_RF_Activation.ResumeLayout(false);
            this.groupBox_RF_Activation.PerformLayout();
            this.groupBox_RF_Power_ASR650_V2.ResumeLayout(false);
            this.groupBox_RF_Power_ASR650_V2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RF_Power_ASR650_V2_Adj)).EndInit();
            this.groupBox_RF_Power.ResumeLayout(false);
            this.groupBox_RF_Power.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RF_Power)).EndInit();
            this.groupBox_RF_Power_ASR650_V1.ResumeLayout(false);
            this.groupBox_RF_Power_ASR650_V1.PerformLayout();
            this.tabPage_Module.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ACM100)).EndInit();
            this.groupBox_Modul_Baudrate.ResumeLayout(false);
            this.groupBox_ModuleInfo.ResumeLayout(false);
            this.groupBox_ModuleInfo.PerformLayout();
            this.groupBox_BT_Enable.ResumeLayout(false);
            this.groupBox_BT_Enable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AWF200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ABT100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AWF100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AET100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ABT200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AET200)).EndInit();
            this.tabPage_BT.ResumeLayout(false);
            this.groupBox_BT_Version_BdAddress.ResumeLayout(false);
            this.groupBox_BT_Version_BdAddress.PerformLayout();
            this.groupBox_BT_Peer_Address.ResumeLayout(false);
            this.groupBox_BT_Peer_Address.PerformLayout();
            this.groupBox_BT_Passkey.ResumeLayout(false);
            this.groupBox_BT_Passkey.PerformLayout();
            this.groupBox_BT_Mode.ResumeLayout(false);
            this.groupBox_BT_Mode.PerformLayout();
            this.groupBox_BT_Baudrate.ResumeLayout(false);
            this.groupBox_Bluetooth_Profile.ResumeLayout(false);
            this.groupBox_Bluetooth_Profile.PerformLayout();
            this.groupBox_BT_Power.ResumeLayout(false);
            this.groupBox_BT_Power.PerformLayout();
            this.tabPage_WLAN.ResumeLayout(false);
            this.groupBox_WLAN_DHCP.ResumeLayout(false);
            this.groupBox_WLAN_DHCP.PerformLayout();
            this.groupBox_WLAN_DeviceMode.ResumeLayout(false);
            this.groupBox_WLAN_DeviceMode.PerformLayout();
            this.groupBox_WLAN_Version_MAC.ResumeLayout(false);
            this.groupBox_WLAN_Version_MAC.PerformLayout();
            this.groupBox_WLAN_LocalPort.ResumeLayout(false);
            this.groupBox_WLAN_LocalPort.PerformLayout();
            this.groupBox_WLAN_HostPort.ResumeLayout(false);
            this.groupBox_WLAN_HostPort.PerformLayout();
            this.groupBox_WLAN_HostIpAddress.ResumeLayout(false);
            this.groupBox_WLAN_HostIpAddress.PerformLayout();
            this.groupBox_WLAN_Protocol.ResumeLayout(false);
            this.groupBox_WLAN_Protocol.PerformLayout();
            this.groupBox_WLAN_Authentication.ResumeLayout(false);
            this.groupBox_WLAN_SSID.ResumeLayout(false);
            this.groupBox_WLAN_SSID.PerformLayout();
            this.groupBox_WLAN_Baudrate.ResumeLayout(false);
            this.groupBox_WLAN_PassPhrase.ResumeLayout(false);
            this.groupBox_WLAN_PassPhrase.PerformLayout();
            this.groupBox_WLAN_Power.ResumeLayout(false);
            this.groupBox_WLAN_Power.PerformLayout();
            this.tabPage_WLAN_alt.ResumeLayout(false);
            this.groupBox_WLAN_AP.ResumeLayout(false);
            this.groupBox_WLAN_AP.PerformLayout();
            this.groupBox_WLAN_IP.ResumeLayout(false);
            this.groupBox_WLAN_IP.PerformLayout();
            this.tabPage_LAN.ResumeLayout(false);
            this.groupBox_LAN_ConfigPriority.ResumeLayout(false);
            this.groupBox_LAN_ConfigPriority.PerformLayout();
            this.groupBox_LAN_Status.ResumeLayout(false);
            this.groupBox_LAN_DeviceName.ResumeLayout(false);
            this.groupBox_LAN_DeviceName.PerformLayout();
            this.groupBox_LAN_Baudrate.ResumeLayout(false);
            this.groupBox_LAN_RemotePort.ResumeLayout(false);
            this.groupBox_LAN_RemotePort.PerformLayout();
            this.groupBox_LAN_RemoteIp.ResumeLayout(false);
            this.groupBox_LAN_RemoteIp.PerformLayout();
            this.groupBox_LAN_LocalPort.ResumeLayout(false);
            this.groupBox_LAN_LocalPort.PerformLayout();
            this.groupBox_LAN_DHCP.ResumeLayout(false);
            this.groupBox_LAN_DHCP.PerformLayout();
            this.groupBox_LAN_Version_MAC.ResumeLayout(false);
            this.groupBox_LAN_Version_MAC.PerformLayout();
            this.groupBox_LAN_Protocol.ResumeLayout(false);
            this.groupBox_LAN_Protocol.PerformLayout();
            this.groupBox_LAN_Power.ResumeLayout(false);
            this.groupBox_LAN_Power.PerformLayout();
            this.tabPage_Mux.ResumeLayout(false);
            this.groupBox_Mux_Save.ResumeLayout(false);
            this.groupBox_Mux_TypeSize.ResumeLayout(false);
            this.groupBox_Mux_TypeSize.PerformLayout();
            this.groupBox_Mux_Speed.ResumeLayout(false);
            this.groupBox_Mux_Speed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Mux_Speed)).EndInit();
            this.groupBox_Mux_Status.ResumeLayout(false);
            this.groupBox_Mux_Status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Mux)).EndInit();
            this.tabPage_ReaderStatus.ResumeLayout(false);
            this.tabPage_ReaderStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_ReaderStatus_PollSpeed)).EndInit();
            this.groupBox_ReaderStatus_WirelessSyncLevel.ResumeLayout(false);
            this.groupBox_ReaderStatus_WirelessSyncLevel.PerformLayout();
            this.groupBox_ReaderStatus_Receiver_HDX.ResumeLayout(false);
            this.groupBox_ReaderStatus_Receiver_HDX.PerformLayout();
            this.groupBox_ReaderStatus_Receiver_FDX.ResumeLayout(false);
            this.groupBox_ReaderStatus_Receiver_FDX.PerformLayout();
            this.panel_Reader_Status_AWR250_APR250_APR600_APR800.ResumeLayout(false);
            this.panel_Reader_Status_AWR250_APR250_APR600_APR800.PerformLayout();
            this.groupBox_ReaderStatus_AWL200_Status.ResumeLayout(false);
            this.groupBox_ReaderStatus_AWL200_Status.PerformLayout();
            this.groupBox_ReaderStatus_AWL200_PowerSupplyCurrent.ResumeLayout(false);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyCurrent.PerformLayout();
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.ResumeLayout(false);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.PerformLayout();
            this.groupBox_ReaderStatus_AWL200_Antenna.ResumeLayout(false);
            this.groupBox_ReaderStatus_AWL200_Antenna.PerformLayout();
            this.groupBox_ReaderStatus_AWL200_Temperature.ResumeLayout(false);
            this.groupBox_ReaderStatus_AWL200_Temperature.PerformLayout();
            this.panel_Reader_Status_AWR300.ResumeLayout(false);
            this.panel_Reader_Status_AWR300.PerformLayout();
            this.groupBox_ReaderStatus_AWR300_Status.ResumeLayout(false);
            this.groupBox_ReaderStatus_AWR300_Status.PerformLayout();
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.ResumeLayout(false);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.PerformLayout();
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.ResumeLayout(false);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.PerformLayout();
            this.groupBox_ReaderStatus_AWR300_Antenna.ResumeLayout(false);
            this.groupBox_ReaderStatus_AWR300_Antenna.PerformLayout();
            this.groupBox_ReaderStatus_AWR300_Temperature.ResumeLayout(false);
            this.groupBox_ReaderStatus_AWR300_Temperature.PerformLayout();
            this.panel_Reader_Status_AST100.ResumeLayout(false);
            this.panel_Reader_Status_AST100.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel_Reader_Status_ABR200.ResumeLayout(false);
            this.panel_Reader_Status_ABR200.PerformLayout();
            this.groupBox_ReaderStatus_ABR200_Antenna.ResumeLayout(false);
            this.groupBox_ReaderStatus_ABR200_Antenna.PerformLayout();
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.ResumeLayout(false);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.PerformLayout();
            this.groupBox_ReaderStatus_ABR200_Temperature.ResumeLayout(false);
            this.groupBox_ReaderStatus_ABR200_Temperature.PerformLayout();
            this.panel_Reader_Status_ASR650.ResumeLayout(false);
            this.panel_Reader_Status_ASR650.PerformLayout();
            this.groupBox_ReaderStatus_ASR650_Temperature.ResumeLayout(false);
            this.groupBox_ReaderStatus_ASR650_Temperature.PerformLayout();
            this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.ResumeLayout(false);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.PerformLayout();
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.ResumeLayout(false);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.PerformLayout();
            this.groupBox_ReaderStatus_ASR650_Antenna.ResumeLayout(false);
            this.groupBox_ReaderStatus_ASR650_Antenna.PerformLayout();
            this.panel_Reader_Status_ASR550.ResumeLayout(false);
            this.panel_Reader_Status_ASR550.PerformLayout();
            this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent.ResumeLayout(false);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent.PerformLayout();
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.ResumeLayout(false);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.PerformLayout();
            this.groupBox_ReaderStatus_ASR550_Antenna.ResumeLayout(false);
            this.groupBox_ReaderStatus_ASR550_Antenna.PerformLayout();
            this.panel_Reader_Status_AIR300.ResumeLayout(false);
            this.panel_Reader_Status_AIR300.PerformLayout();
            this.groupBox_ReaderStatus_AIR300_Antenna.ResumeLayout(false);
            this.groupBox_ReaderStatus_AIR300_Antenna.PerformLayout();
            this.groupBox_ReaderStatus_AIR300_Temperature.ResumeLayout(false);
            this.groupBox_ReaderStatus_AIR300_Temperature.PerformLayout();
            this.tabPage_Priretra_Intern.ResumeLayout(false);
            this.groupBox_Hitag_S.ResumeLayout(false);
            this.groupBox_Hitag_S.PerformLayout();
            this.groupBox_FDX_B_RawData.ResumeLayout(false);
            this.groupBox_FDX_B_RawData.PerformLayout();
            this.groupBox_ModulCode.ResumeLayout(false);
            this.groupBox_ModulCode.PerformLayout();
            this.groupBox_FDX_On_Delay.ResumeLayout(false);
            this.groupBox_FDX_On_Delay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_FDX_On_Delay)).EndInit();
            this.groupBox_HDX_ADV.ResumeLayout(false);
            this.groupBox_HDX_ADV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HDX_ADV_ReadBlock_Size)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HDX_ADV_ReadBlock_Start)).EndInit();
            this.groupBox_FDX_ADV.ResumeLayout(false);
            this.groupBox_FDX_ADV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FDX_ADV_ReadBlock_Size)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FDX_ADV_ReadBlock_Start)).EndInit();
            this.tabPage_BT_RF.ResumeLayout(false);
            this.groupBox_BT_RF.ResumeLayout(false);
            this.groupBox_BT_RF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_BT_RF)).EndInit();
            this.groupBox_Settings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

#pragma warning restore 1591
