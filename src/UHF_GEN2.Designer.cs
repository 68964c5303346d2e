namespace Priretra
{
    partial class UHF_GEN2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UHF_GEN2));
            this.txt_Info = new System.Windows.Forms.TextBox();
            this.progressBar_InfoThread = new System.Windows.Forms.ProgressBar();
            this.btn_Write_Tag = new System.Windows.Forms.Button();
            this.btn_Read_Tag = new System.Windows.Forms.Button();
            this.groupBox_EPC = new System.Windows.Forms.GroupBox();
            this.txt_EPC = new System.Windows.Forms.TextBox();
            this.checkBox_EPC = new System.Windows.Forms.CheckBox();
            this.groupBox_StartBlock = new System.Windows.Forms.GroupBox();
            this.comboBox_Startblock = new System.Windows.Forms.ComboBox();
            this.groupBox_Size = new System.Windows.Forms.GroupBox();
            this.comboBox_Number_of_Blocks_to_Read = new System.Windows.Forms.ComboBox();
            this.groupBox_ReadData = new System.Windows.Forms.GroupBox();
            this.lab_Readdata_Ascii = new System.Windows.Forms.Label();
            this.lab_Readdata_Hex = new System.Windows.Forms.Label();
            this.txt_ReadData_Ascii = new System.Windows.Forms.TextBox();
            this.txt_ReadData_Hex = new System.Windows.Forms.TextBox();
            this.groupBox_WriteData = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_WriteData_Ascii = new System.Windows.Forms.TextBox();
            this.btn_Write_MultiBlocks = new System.Windows.Forms.Button();
            this.lab_MultiBlocks = new System.Windows.Forms.Label();
            this.btn_Read_EPC = new System.Windows.Forms.Button();
            this.groupBox_EPC.SuspendLayout();
            this.groupBox_StartBlock.SuspendLayout();
            this.groupBox_Size.SuspendLayout();
            this.groupBox_ReadData.SuspendLayout();
            this.groupBox_WriteData.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_Info
            // 
            this.txt_Info.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_Info.Location = new System.Drawing.Point(12, 377);
            this.txt_Info.Name = "txt_Info";
            this.txt_Info.Size = new System.Drawing.Size(360, 20);
            this.txt_Info.TabIndex = 67;
            this.txt_Info.Text = "Info: ";
            // 
            // progressBar_InfoThread
            // 
            this.progressBar_InfoThread.Location = new System.Drawing.Point(12, 403);
            this.progressBar_InfoThread.Name = "progressBar_InfoThread";
            this.progressBar_InfoThread.Size = new System.Drawing.Size(360, 23);
            this.progressBar_InfoThread.Step = 1;
            this.progressBar_InfoThread.TabIndex = 66;
            // 
            // btn_Write_Tag
            // 
            this.btn_Write_Tag.Location = new System.Drawing.Point(276, 319);
            this.btn_Write_Tag.Name = "btn_Write_Tag";
            this.btn_Write_Tag.Size = new System.Drawing.Size(96, 23);
            this.btn_Write_Tag.TabIndex = 65;
            this.btn_Write_Tag.Text = "Write (1 block)";
            this.btn_Write_Tag.UseVisualStyleBackColor = true;
            this.btn_Write_Tag.Click += new System.EventHandler(this.btn_Write_Tag_Click);
            // 
            // btn_Read_Tag
            // 
            this.btn_Read_Tag.Location = new System.Drawing.Point(276, 234);
            this.btn_Read_Tag.Name = "btn_Read_Tag";
            this.btn_Read_Tag.Size = new System.Drawing.Size(96, 23);
            this.btn_Read_Tag.TabIndex = 64;
            this.btn_Read_Tag.Text = "Read (n blocks)";
            this.btn_Read_Tag.UseVisualStyleBackColor = true;
            this.btn_Read_Tag.Click += new System.EventHandler(this.btn_Read_Tag_Click);
            // 
            // groupBox_EPC
            // 
            this.groupBox_EPC.Controls.Add(this.txt_EPC);
            this.groupBox_EPC.Controls.Add(this.checkBox_EPC);
            this.groupBox_EPC.Location = new System.Drawing.Point(12, 12);
            this.groupBox_EPC.Name = "groupBox_EPC";
            this.groupBox_EPC.Size = new System.Drawing.Size(360, 50);
            this.groupBox_EPC.TabIndex = 68;
            this.groupBox_EPC.TabStop = false;
            this.groupBox_EPC.Text = "EPC";
            // 
            // txt_EPC
            // 
            this.txt_EPC.Location = new System.Drawing.Point(6, 19);
            this.txt_EPC.Name = "txt_EPC";
            this.txt_EPC.Size = new System.Drawing.Size(254, 20);
            this.txt_EPC.TabIndex = 1;
            // 
            // checkBox_EPC
            // 
            this.checkBox_EPC.AutoSize = true;
            this.checkBox_EPC.Location = new System.Drawing.Point(266, 21);
            this.checkBox_EPC.Name = "checkBox_EPC";
            this.checkBox_EPC.Size = new System.Drawing.Size(88, 17);
            this.checkBox_EPC.TabIndex = 0;
            this.checkBox_EPC.Text = "Use this EPC";
            this.checkBox_EPC.UseVisualStyleBackColor = true;
            // 
            // groupBox_StartBlock
            // 
            this.groupBox_StartBlock.Controls.Add(this.comboBox_Startblock);
            this.groupBox_StartBlock.Location = new System.Drawing.Point(12, 97);
            this.groupBox_StartBlock.Name = "groupBox_StartBlock";
            this.groupBox_StartBlock.Size = new System.Drawing.Size(177, 50);
            this.groupBox_StartBlock.TabIndex = 69;
            this.groupBox_StartBlock.TabStop = false;
            this.groupBox_StartBlock.Text = "Startblock";
            // 
            // comboBox_Startblock
            // 
            this.comboBox_Startblock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Startblock.FormattingEnabled = true;
            this.comboBox_Startblock.Items.AddRange(new object[] {
            "0",
            "1",
            "64",
            "65",
            "66",
            "67",
            "128",
            "129",
            "130",
            "131",
            "132",
            "133",
            "192",
            "193",
            "194",
            "195",
            "196",
            "197",
            "198",
            "199",
            "200",
            "201",
            "202",
            "203",
            "204",
            "205",
            "206",
            "207"});
            this.comboBox_Startblock.Location = new System.Drawing.Point(6, 19);
            this.comboBox_Startblock.Name = "comboBox_Startblock";
            this.comboBox_Startblock.Size = new System.Drawing.Size(90, 21);
            this.comboBox_Startblock.TabIndex = 0;
            // 
            // groupBox_Size
            // 
            this.groupBox_Size.Controls.Add(this.comboBox_Number_of_Blocks_to_Read);
            this.groupBox_Size.Location = new System.Drawing.Point(195, 97);
            this.groupBox_Size.Name = "groupBox_Size";
            this.groupBox_Size.Size = new System.Drawing.Size(177, 50);
            this.groupBox_Size.TabIndex = 70;
            this.groupBox_Size.TabStop = false;
            this.groupBox_Size.Text = "Number of blocks to read";
            // 
            // comboBox_Number_of_Blocks_to_Read
            // 
            this.comboBox_Number_of_Blocks_to_Read.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Number_of_Blocks_to_Read.FormattingEnabled = true;
            this.comboBox_Number_of_Blocks_to_Read.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_Number_of_Blocks_to_Read.Location = new System.Drawing.Point(16, 19);
            this.comboBox_Number_of_Blocks_to_Read.Name = "comboBox_Number_of_Blocks_to_Read";
            this.comboBox_Number_of_Blocks_to_Read.Size = new System.Drawing.Size(90, 21);
            this.comboBox_Number_of_Blocks_to_Read.TabIndex = 1;
            // 
            // groupBox_ReadData
            // 
            this.groupBox_ReadData.Controls.Add(this.lab_Readdata_Ascii);
            this.groupBox_ReadData.Controls.Add(this.lab_Readdata_Hex);
            this.groupBox_ReadData.Controls.Add(this.txt_ReadData_Ascii);
            this.groupBox_ReadData.Controls.Add(this.txt_ReadData_Hex);
            this.groupBox_ReadData.Location = new System.Drawing.Point(12, 153);
            this.groupBox_ReadData.Name = "groupBox_ReadData";
            this.groupBox_ReadData.Size = new System.Drawing.Size(360, 75);
            this.groupBox_ReadData.TabIndex = 71;
            this.groupBox_ReadData.TabStop = false;
            this.groupBox_ReadData.Text = "Read data";
            // 
            // lab_Readdata_Ascii
            // 
            this.lab_Readdata_Ascii.AutoSize = true;
            this.lab_Readdata_Ascii.Location = new System.Drawing.Point(6, 48);
            this.lab_Readdata_Ascii.Name = "lab_Readdata_Ascii";
            this.lab_Readdata_Ascii.Size = new System.Drawing.Size(32, 13);
            this.lab_Readdata_Ascii.TabIndex = 4;
            this.lab_Readdata_Ascii.Text = "Ascii:";
            // 
            // lab_Readdata_Hex
            // 
            this.lab_Readdata_Hex.AutoSize = true;
            this.lab_Readdata_Hex.Location = new System.Drawing.Point(9, 22);
            this.lab_Readdata_Hex.Name = "lab_Readdata_Hex";
            this.lab_Readdata_Hex.Size = new System.Drawing.Size(29, 13);
            this.lab_Readdata_Hex.TabIndex = 3;
            this.lab_Readdata_Hex.Text = "Hex:";
            // 
            // txt_ReadData_Ascii
            // 
            this.txt_ReadData_Ascii.Location = new System.Drawing.Point(44, 45);
            this.txt_ReadData_Ascii.Name = "txt_ReadData_Ascii";
            this.txt_ReadData_Ascii.Size = new System.Drawing.Size(310, 20);
            this.txt_ReadData_Ascii.TabIndex = 2;
            // 
            // txt_ReadData_Hex
            // 
            this.txt_ReadData_Hex.Location = new System.Drawing.Point(44, 19);
            this.txt_ReadData_Hex.Name = "txt_ReadData_Hex";
            this.txt_ReadData_Hex.Size = new System.Drawing.Size(310, 20);
            this.txt_ReadData_Hex.TabIndex = 1;
            // 
            // groupBox_WriteData
            // 
            this.groupBox_WriteData.Controls.Add(this.label1);
            this.groupBox_WriteData.Controls.Add(this.txt_WriteData_Ascii);
            this.groupBox_WriteData.Location = new System.Drawing.Point(12, 263);
            this.groupBox_WriteData.Name = "groupBox_WriteData";
            this.groupBox_WriteData.Size = new System.Drawing.Size(360, 50);
            this.groupBox_WriteData.TabIndex = 72;
            this.groupBox_WriteData.TabStop = false;
            this.groupBox_WriteData.Text = "Write data";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Ascii:";
            // 
            // txt_WriteData_Ascii
            // 
            this.txt_WriteData_Ascii.Location = new System.Drawing.Point(44, 19);
            this.txt_WriteData_Ascii.Name = "txt_WriteData_Ascii";
            this.txt_WriteData_Ascii.Size = new System.Drawing.Size(310, 20);
            this.txt_WriteData_Ascii.TabIndex = 1;
            this.txt_WriteData_Ascii.Text = "ABCD";
            this.txt_WriteData_Ascii.TextChanged += new System.EventHandler(this.txt_WriteData_Ascii_TextChanged);
            // 
            // btn_Write_MultiBlocks
            // 
            this.btn_Write_MultiBlocks.Location = new System.Drawing.Point(276, 348);
            this.btn_Write_MultiBlocks.Name = "btn_Write_MultiBlocks";
            this.btn_Write_MultiBlocks.Size = new System.Drawing.Size(96, 23);
            this.btn_Write_MultiBlocks.TabIndex = 73;
            this.btn_Write_MultiBlocks.Text = "Write (n blocks)";
            this.btn_Write_MultiBlocks.UseVisualStyleBackColor = true;
            this.btn_Write_MultiBlocks.Click += new System.EventHandler(this.btn_Write_MultiBlocks_Click);
            // 
            // lab_MultiBlocks
            // 
            this.lab_MultiBlocks.AutoSize = true;
            this.lab_MultiBlocks.Location = new System.Drawing.Point(239, 353);
            this.lab_MultiBlocks.Name = "lab_MultiBlocks";
            this.lab_MultiBlocks.Size = new System.Drawing.Size(31, 13);
            this.lab_MultiBlocks.TabIndex = 74;
            this.lab_MultiBlocks.Text = "n = 1";
            // 
            // btn_Read_EPC
            // 
            this.btn_Read_EPC.Location = new System.Drawing.Point(276, 68);
            this.btn_Read_EPC.Name = "btn_Read_EPC";
            this.btn_Read_EPC.Size = new System.Drawing.Size(96, 23);
            this.btn_Read_EPC.TabIndex = 65;
            this.btn_Read_EPC.Text = "Read EPC";
            this.btn_Read_EPC.UseVisualStyleBackColor = true;
            this.btn_Read_EPC.Click += new System.EventHandler(this.btn_Read_EPC_Click);
            // 
            // UHF_GEN2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 439);
            this.Controls.Add(this.btn_Read_EPC);
            this.Controls.Add(this.lab_MultiBlocks);
            this.Controls.Add(this.btn_Write_MultiBlocks);
            this.Controls.Add(this.groupBox_WriteData);
            this.Controls.Add(this.groupBox_ReadData);
            this.Controls.Add(this.groupBox_Size);
            this.Controls.Add(this.groupBox_StartBlock);
            this.Controls.Add(this.groupBox_EPC);
            this.Controls.Add(this.txt_Info);
            this.Controls.Add(this.progressBar_InfoThread);
            this.Controls.Add(this.btn_Write_Tag);
            this.Controls.Add(this.btn_Read_Tag);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UHF_GEN2";
            this.Text = "UHF_GEN2";
            this.groupBox_EPC.ResumeLayout(false);
            this.groupBox_EPC.PerformLayout();
            this.groupBox_StartBlock.ResumeLayout(false);
            this.groupBox_Size.ResumeLayout(false);
            this.groupBox_ReadData.ResumeLayout(false);
            this.groupBox_ReadData.PerformLayout();
            this.groupBox_WriteData.ResumeLayout(false);
            this.groupBox_WriteData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_Info;
        private System.Windows.Forms.ProgressBar progressBar_InfoThread;
        private System.Windows.Forms.Button btn_Write_Tag;
        private System.Windows.Forms.Button btn_Read_Tag;
        private System.Windows.Forms.GroupBox groupBox_EPC;
        private System.Windows.Forms.TextBox txt_EPC;
        private System.Windows.Forms.CheckBox checkBox_EPC;
        private System.Windows.Forms.GroupBox groupBox_StartBlock;
        private System.Windows.Forms.ComboBox comboBox_Startblock;
        private System.Windows.Forms.GroupBox groupBox_Size;
        private System.Windows.Forms.ComboBox comboBox_Number_of_Blocks_to_Read;
        private System.Windows.Forms.GroupBox groupBox_ReadData;
        private System.Windows.Forms.Label lab_Readdata_Ascii;
        private System.Windows.Forms.Label lab_Readdata_Hex;
        private System.Windows.Forms.TextBox txt_ReadData_Ascii;
        private System.Windows.Forms.TextBox txt_ReadData_Hex;
        private System.Windows.Forms.GroupBox groupBox_WriteData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_WriteData_Ascii;
        private System.Windows.Forms.Button btn_Write_MultiBlocks;
        private System.Windows.Forms.Label lab_MultiBlocks;
        private System.Windows.Forms.Button btn_Read_EPC;
    }
}
