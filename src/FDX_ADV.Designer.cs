namespace Priretra
{
    partial class FDX_ADV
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
            this.groupBox_UID = new System.Windows.Forms.GroupBox();
            this.txt_UID = new System.Windows.Forms.TextBox();
            this.btn_Read_UID = new System.Windows.Forms.Button();
            this.groupBox_StartBlock = new System.Windows.Forms.GroupBox();
            this.comboBox_Startblock = new System.Windows.Forms.ComboBox();
            this.groupBox_Size = new System.Windows.Forms.GroupBox();
            this.comboBox_Number_of_Blocks_to_Read = new System.Windows.Forms.ComboBox();
            this.groupBox_ReadData = new System.Windows.Forms.GroupBox();
            this.txt_ReadData = new System.Windows.Forms.TextBox();
            this.btn_Read_Tag = new System.Windows.Forms.Button();
            this.groupBox_WriteData = new System.Windows.Forms.GroupBox();
            this.lab_WriteData_Hex = new System.Windows.Forms.Label();
            this.txt_WriteData_Hex = new System.Windows.Forms.TextBox();
            this.btn_Write_Tag = new System.Windows.Forms.Button();
            this.btn_Lock_Block = new System.Windows.Forms.Button();
            this.groupBox_SystemInformation = new System.Windows.Forms.GroupBox();
            this.txt_SystemInformation = new System.Windows.Forms.TextBox();
            this.btn_Get_System_Information = new System.Windows.Forms.Button();
            this.txt_Info = new System.Windows.Forms.TextBox();
            this.progressBar_InfoThread = new System.Windows.Forms.ProgressBar();
            this.groupBox_UID.SuspendLayout();
            this.groupBox_StartBlock.SuspendLayout();
            this.groupBox_Size.SuspendLayout();
            this.groupBox_ReadData.SuspendLayout();
            this.groupBox_WriteData.SuspendLayout();
            this.groupBox_SystemInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_UID
            // 
            this.groupBox_UID.Controls.Add(this.txt_UID);
            this.groupBox_UID.Controls.Add(this.btn_Read_UID);
            this.groupBox_UID.Location = new System.Drawing.Point(12, 12);
            this.groupBox_UID.Name = "groupBox_UID";
            this.groupBox_UID.Size = new System.Drawing.Size(360, 50);
            this.groupBox_UID.TabIndex = 0;
            this.groupBox_UID.TabStop = false;
            this.groupBox_UID.Text = "UID (empty: read from tag)";
            // 
            // txt_UID
            // 
            this.txt_UID.Location = new System.Drawing.Point(6, 19);
            this.txt_UID.Name = "txt_UID";
            this.txt_UID.Size = new System.Drawing.Size(246, 20);
            this.txt_UID.TabIndex = 0;
            // 
            // btn_Read_UID
            // 
            this.btn_Read_UID.Location = new System.Drawing.Point(258, 17);
            this.btn_Read_UID.Name = "btn_Read_UID";
            this.btn_Read_UID.Size = new System.Drawing.Size(96, 23);
            this.btn_Read_UID.TabIndex = 1;
            this.btn_Read_UID.Text = "Read UID";
            this.btn_Read_UID.UseVisualStyleBackColor = true;
            this.btn_Read_UID.Click += new System.EventHandler(this.btn_Read_UID_Click);
            // 
            // groupBox_StartBlock
            // 
            this.groupBox_StartBlock.Controls.Add(this.comboBox_Startblock);
            this.groupBox_StartBlock.Location = new System.Drawing.Point(12, 68);
            this.groupBox_StartBlock.Name = "groupBox_StartBlock";
            this.groupBox_StartBlock.Size = new System.Drawing.Size(177, 50);
            this.groupBox_StartBlock.TabIndex = 1;
            this.groupBox_StartBlock.TabStop = false;
            this.groupBox_StartBlock.Text = "Startblock";
            // 
            // comboBox_Startblock
            // 
            this.comboBox_Startblock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Startblock.FormattingEnabled = true;
            this.comboBox_Startblock.Location = new System.Drawing.Point(6, 19);
            this.comboBox_Startblock.Name = "comboBox_Startblock";
            this.comboBox_Startblock.Size = new System.Drawing.Size(90, 21);
            this.comboBox_Startblock.TabIndex = 0;
            // 
            // groupBox_Size
            // 
            this.groupBox_Size.Controls.Add(this.comboBox_Number_of_Blocks_to_Read);
            this.groupBox_Size.Location = new System.Drawing.Point(195, 68);
            this.groupBox_Size.Name = "groupBox_Size";
            this.groupBox_Size.Size = new System.Drawing.Size(177, 50);
            this.groupBox_Size.TabIndex = 2;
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
            this.comboBox_Number_of_Blocks_to_Read.Location = new System.Drawing.Point(6, 19);
            this.comboBox_Number_of_Blocks_to_Read.Name = "comboBox_Number_of_Blocks_to_Read";
            this.comboBox_Number_of_Blocks_to_Read.Size = new System.Drawing.Size(90, 21);
            this.comboBox_Number_of_Blocks_to_Read.TabIndex = 0;
            // 
            // groupBox_ReadData
            // 
            this.groupBox_ReadData.Controls.Add(this.txt_ReadData);
            this.groupBox_ReadData.Controls.Add(this.btn_Read_Tag);
            this.groupBox_ReadData.Location = new System.Drawing.Point(12, 124);
            this.groupBox_ReadData.Name = "groupBox_ReadData";
            this.groupBox_ReadData.Size = new System.Drawing.Size(360, 120);
            this.groupBox_ReadData.TabIndex = 3;
            this.groupBox_ReadData.TabStop = false;
            this.groupBox_ReadData.Text = "Read data";
            // 
            // txt_ReadData
            // 
            this.txt_ReadData.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txt_ReadData.Location = new System.Drawing.Point(6, 19);
            this.txt_ReadData.Multiline = true;
            this.txt_ReadData.Name = "txt_ReadData";
            this.txt_ReadData.ReadOnly = true;
            this.txt_ReadData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_ReadData.Size = new System.Drawing.Size(348, 66);
            this.txt_ReadData.TabIndex = 0;
            // 
            // btn_Read_Tag
            // 
            this.btn_Read_Tag.Location = new System.Drawing.Point(258, 91);
            this.btn_Read_Tag.Name = "btn_Read_Tag";
            this.btn_Read_Tag.Size = new System.Drawing.Size(96, 23);
            this.btn_Read_Tag.TabIndex = 1;
            this.btn_Read_Tag.Text = "Read (n blocks)";
            this.btn_Read_Tag.UseVisualStyleBackColor = true;
            this.btn_Read_Tag.Click += new System.EventHandler(this.btn_Read_Tag_Click);
            // 
            // groupBox_WriteData
            // 
            this.groupBox_WriteData.Controls.Add(this.lab_WriteData_Hex);
            this.groupBox_WriteData.Controls.Add(this.txt_WriteData_Hex);
            this.groupBox_WriteData.Controls.Add(this.btn_Write_Tag);
            this.groupBox_WriteData.Controls.Add(this.btn_Lock_Block);
            this.groupBox_WriteData.Location = new System.Drawing.Point(12, 250);
            this.groupBox_WriteData.Name = "groupBox_WriteData";
            this.groupBox_WriteData.Size = new System.Drawing.Size(360, 78);
            this.groupBox_WriteData.TabIndex = 4;
            this.groupBox_WriteData.TabStop = false;
            this.groupBox_WriteData.Text = "Write data (startblock)";
            // 
            // lab_WriteData_Hex
            // 
            this.lab_WriteData_Hex.AutoSize = true;
            this.lab_WriteData_Hex.Location = new System.Drawing.Point(6, 22);
            this.lab_WriteData_Hex.Name = "lab_WriteData_Hex";
            this.lab_WriteData_Hex.Size = new System.Drawing.Size(29, 13);
            this.lab_WriteData_Hex.TabIndex = 0;
            this.lab_WriteData_Hex.Text = "Hex:";
            // 
            // txt_WriteData_Hex
            // 
            this.txt_WriteData_Hex.Location = new System.Drawing.Point(44, 19);
            this.txt_WriteData_Hex.Name = "txt_WriteData_Hex";
            this.txt_WriteData_Hex.Size = new System.Drawing.Size(208, 20);
            this.txt_WriteData_Hex.TabIndex = 1;
            this.txt_WriteData_Hex.Text = "00 00 00 00";
            // 
            // btn_Write_Tag
            // 
            this.btn_Write_Tag.Location = new System.Drawing.Point(258, 17);
            this.btn_Write_Tag.Name = "btn_Write_Tag";
            this.btn_Write_Tag.Size = new System.Drawing.Size(96, 23);
            this.btn_Write_Tag.TabIndex = 2;
            this.btn_Write_Tag.Text = "Write (1 block)";
            this.btn_Write_Tag.UseVisualStyleBackColor = true;
            this.btn_Write_Tag.Click += new System.EventHandler(this.btn_Write_Tag_Click);
            // 
            // btn_Lock_Block
            // 
            this.btn_Lock_Block.Location = new System.Drawing.Point(258, 46);
            this.btn_Lock_Block.Name = "btn_Lock_Block";
            this.btn_Lock_Block.Size = new System.Drawing.Size(96, 23);
            this.btn_Lock_Block.TabIndex = 3;
            this.btn_Lock_Block.Text = "Lock (1 block)";
            this.btn_Lock_Block.UseVisualStyleBackColor = true;
            this.btn_Lock_Block.Click += new System.EventHandler(this.btn_Lock_Block_Click);
            // 
            // groupBox_SystemInformation
            // 
            this.groupBox_SystemInformation.Controls.Add(this.txt_SystemInformation);
            this.groupBox_SystemInformation.Controls.Add(this.btn_Get_System_Information);
            this.groupBox_SystemInformation.Location = new System.Drawing.Point(12, 334);
            this.groupBox_SystemInformation.Name = "groupBox_SystemInformation";
            this.groupBox_SystemInformation.Size = new System.Drawing.Size(360, 75);
            this.groupBox_SystemInformation.TabIndex = 5;
            this.groupBox_SystemInformation.TabStop = false;
            this.groupBox_SystemInformation.Text = "System information";
            // 
            // txt_SystemInformation
            // 
            this.txt_SystemInformation.Location = new System.Drawing.Point(6, 19);
            this.txt_SystemInformation.Name = "txt_SystemInformation";
            this.txt_SystemInformation.ReadOnly = true;
            this.txt_SystemInformation.Size = new System.Drawing.Size(348, 20);
            this.txt_SystemInformation.TabIndex = 0;
            // 
            // btn_Get_System_Information
            // 
            this.btn_Get_System_Information.Location = new System.Drawing.Point(258, 45);
            this.btn_Get_System_Information.Name = "btn_Get_System_Information";
            this.btn_Get_System_Information.Size = new System.Drawing.Size(96, 23);
            this.btn_Get_System_Information.TabIndex = 1;
            this.btn_Get_System_Information.Text = "Read";
            this.btn_Get_System_Information.UseVisualStyleBackColor = true;
            this.btn_Get_System_Information.Click += new System.EventHandler(this.btn_Get_System_Information_Click);
            // 
            // txt_Info
            // 
            this.txt_Info.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_Info.Location = new System.Drawing.Point(12, 415);
            this.txt_Info.Name = "txt_Info";
            this.txt_Info.ReadOnly = true;
            this.txt_Info.Size = new System.Drawing.Size(360, 20);
            this.txt_Info.TabIndex = 6;
            this.txt_Info.Text = "Info: ";
            // 
            // progressBar_InfoThread
            // 
            this.progressBar_InfoThread.Location = new System.Drawing.Point(12, 441);
            this.progressBar_InfoThread.Name = "progressBar_InfoThread";
            this.progressBar_InfoThread.Size = new System.Drawing.Size(360, 23);
            this.progressBar_InfoThread.Step = 1;
            this.progressBar_InfoThread.TabIndex = 7;
            // 
            // FDX_ADV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 476);
            this.Controls.Add(this.progressBar_InfoThread);
            this.Controls.Add(this.txt_Info);
            this.Controls.Add(this.groupBox_SystemInformation);
            this.Controls.Add(this.groupBox_WriteData);
            this.Controls.Add(this.groupBox_ReadData);
            this.Controls.Add(this.groupBox_Size);
            this.Controls.Add(this.groupBox_StartBlock);
            this.Controls.Add(this.groupBox_UID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FDX_ADV";
            this.Text = "FDX-ADV";
            this.groupBox_UID.ResumeLayout(false);
            this.groupBox_UID.PerformLayout();
            this.groupBox_StartBlock.ResumeLayout(false);
            this.groupBox_Size.ResumeLayout(false);
            this.groupBox_ReadData.ResumeLayout(false);
            this.groupBox_ReadData.PerformLayout();
            this.groupBox_WriteData.ResumeLayout(false);
            this.groupBox_WriteData.PerformLayout();
            this.groupBox_SystemInformation.ResumeLayout(false);
            this.groupBox_SystemInformation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_UID;
        private System.Windows.Forms.TextBox txt_UID;
        private System.Windows.Forms.Button btn_Read_UID;
        private System.Windows.Forms.GroupBox groupBox_StartBlock;
        private System.Windows.Forms.ComboBox comboBox_Startblock;
        private System.Windows.Forms.GroupBox groupBox_Size;
        private System.Windows.Forms.ComboBox comboBox_Number_of_Blocks_to_Read;
        private System.Windows.Forms.GroupBox groupBox_ReadData;
        private System.Windows.Forms.TextBox txt_ReadData;
        private System.Windows.Forms.Button btn_Read_Tag;
        private System.Windows.Forms.GroupBox groupBox_WriteData;
        private System.Windows.Forms.Label lab_WriteData_Hex;
        private System.Windows.Forms.TextBox txt_WriteData_Hex;
        private System.Windows.Forms.Button btn_Write_Tag;
        private System.Windows.Forms.Button btn_Lock_Block;
        private System.Windows.Forms.GroupBox groupBox_SystemInformation;
        private System.Windows.Forms.TextBox txt_SystemInformation;
        private System.Windows.Forms.Button btn_Get_System_Information;
        private System.Windows.Forms.TextBox txt_Info;
        private System.Windows.Forms.ProgressBar progressBar_InfoThread;
    }
}
