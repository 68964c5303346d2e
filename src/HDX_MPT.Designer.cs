namespace Priretra
{
	partial class HDX_MPT
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HDX_MPT));
			this.groupBox_Tag_Data = new System.Windows.Forms.GroupBox();
			this.txt_CRC16 = new System.Windows.Forms.TextBox();
			this.lab_CRC16 = new System.Windows.Forms.Label();
			this.checkBox_AnimalFlag = new System.Windows.Forms.CheckBox();
			this.txt_RetagingCounter = new System.Windows.Forms.TextBox();
			this.lab_Retaging_Counter = new System.Windows.Forms.Label();
			this.lab_Userinformation_txt = new System.Windows.Forms.Label();
			this.txt_UserInformation = new System.Windows.Forms.TextBox();
			this.txt_ReservedZone = new System.Windows.Forms.TextBox();
			this.lab_Reserved_Zone = new System.Windows.Forms.Label();
			this.checkBox_dataBlock = new System.Windows.Forms.CheckBox();
			this.txt_CountryCode = new System.Windows.Forms.TextBox();
			this.lab_Nid = new System.Windows.Forms.Label();
			this.txt_Nid = new System.Windows.Forms.TextBox();
			this.lab_CountryCode = new System.Windows.Forms.Label();
			this.dataGridView_TagData = new System.Windows.Forms.DataGridView();
			this.Page = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Byte7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Byte6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Byte5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Byte4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Byte3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Byte2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Byte1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Byte0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CRC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CRC0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Lock = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.txt_Info = new System.Windows.Forms.TextBox();
			this.progressBar_InfoThread = new System.Windows.Forms.ProgressBar();
			this.btn_Write_Tag = new System.Windows.Forms.Button();
			this.btn_Read_Tag = new System.Windows.Forms.Button();
			this.lab_TagType = new System.Windows.Forms.Label();
			this.btn_Lock_Tag = new System.Windows.Forms.Button();
			this.groupBox_Tag_Data.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_TagData)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox_Tag_Data
			// 
			this.groupBox_Tag_Data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox_Tag_Data.Controls.Add(this.txt_CRC16);
			this.groupBox_Tag_Data.Controls.Add(this.lab_CRC16);
			this.groupBox_Tag_Data.Controls.Add(this.checkBox_AnimalFlag);
			this.groupBox_Tag_Data.Controls.Add(this.txt_RetagingCounter);
			this.groupBox_Tag_Data.Controls.Add(this.lab_Retaging_Counter);
			this.groupBox_Tag_Data.Controls.Add(this.lab_Userinformation_txt);
			this.groupBox_Tag_Data.Controls.Add(this.txt_UserInformation);
			this.groupBox_Tag_Data.Controls.Add(this.txt_ReservedZone);
			this.groupBox_Tag_Data.Controls.Add(this.lab_Reserved_Zone);
			this.groupBox_Tag_Data.Controls.Add(this.checkBox_dataBlock);
			this.groupBox_Tag_Data.Controls.Add(this.txt_CountryCode);
			this.groupBox_Tag_Data.Controls.Add(this.lab_Nid);
			this.groupBox_Tag_Data.Controls.Add(this.txt_Nid);
			this.groupBox_Tag_Data.Controls.Add(this.lab_CountryCode);
			this.groupBox_Tag_Data.Location = new System.Drawing.Point(12, 12);
			this.groupBox_Tag_Data.Name = "groupBox_Tag_Data";
			this.groupBox_Tag_Data.Size = new System.Drawing.Size(510, 130);
			this.groupBox_Tag_Data.TabIndex = 46;
			this.groupBox_Tag_Data.TabStop = false;
			this.groupBox_Tag_Data.Text = "Tag Data";
			// 
			// txt_CRC16
			// 
			this.txt_CRC16.Enabled = false;
			this.txt_CRC16.Location = new System.Drawing.Point(249, 105);
			this.txt_CRC16.Name = "txt_CRC16";
			this.txt_CRC16.Size = new System.Drawing.Size(50, 20);
			this.txt_CRC16.TabIndex = 32;
			this.txt_CRC16.Text = "0x0000";
			this.txt_CRC16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lab_CRC16
			// 
			this.lab_CRC16.AutoSize = true;
			this.lab_CRC16.Location = new System.Drawing.Point(305, 108);
			this.lab_CRC16.Name = "lab_CRC16";
			this.lab_CRC16.Size = new System.Drawing.Size(41, 13);
			this.lab_CRC16.TabIndex = 31;
			this.lab_CRC16.Text = "CRC16";
			// 
			// checkBox_AnimalFlag
			// 
			this.checkBox_AnimalFlag.AutoSize = true;
			this.checkBox_AnimalFlag.Location = new System.Drawing.Point(44, 56);
			this.checkBox_AnimalFlag.Name = "checkBox_AnimalFlag";
			this.checkBox_AnimalFlag.Size = new System.Drawing.Size(80, 17);
			this.checkBox_AnimalFlag.TabIndex = 5;
			this.checkBox_AnimalFlag.Text = "Animal Flag";
			this.checkBox_AnimalFlag.UseVisualStyleBackColor = true;
			this.checkBox_AnimalFlag.CheckedChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// txt_RetagingCounter
			// 
			this.txt_RetagingCounter.Location = new System.Drawing.Point(6, 79);
			this.txt_RetagingCounter.Name = "txt_RetagingCounter";
			this.txt_RetagingCounter.Size = new System.Drawing.Size(50, 20);
			this.txt_RetagingCounter.TabIndex = 9;
			this.txt_RetagingCounter.Text = "0";
			this.txt_RetagingCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_RetagingCounter.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// lab_Retaging_Counter
			// 
			this.lab_Retaging_Counter.AutoSize = true;
			this.lab_Retaging_Counter.Location = new System.Drawing.Point(62, 82);
			this.lab_Retaging_Counter.Name = "lab_Retaging_Counter";
			this.lab_Retaging_Counter.Size = new System.Drawing.Size(90, 13);
			this.lab_Retaging_Counter.TabIndex = 26;
			this.lab_Retaging_Counter.Text = "Retaging Counter";
			// 
			// lab_Userinformation_txt
			// 
			this.lab_Userinformation_txt.AutoSize = true;
			this.lab_Userinformation_txt.Location = new System.Drawing.Point(62, 108);
			this.lab_Userinformation_txt.Name = "lab_Userinformation_txt";
			this.lab_Userinformation_txt.Size = new System.Drawing.Size(158, 13);
			this.lab_Userinformation_txt.TabIndex = 27;
			this.lab_Userinformation_txt.Text = "User Infomation / Species Code";
			// 
			// txt_UserInformation
			// 
			this.txt_UserInformation.Location = new System.Drawing.Point(6, 105);
			this.txt_UserInformation.Name = "txt_UserInformation";
			this.txt_UserInformation.Size = new System.Drawing.Size(50, 20);
			this.txt_UserInformation.TabIndex = 6;
			this.txt_UserInformation.Text = "0";
			this.txt_UserInformation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_UserInformation.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// txt_ReservedZone
			// 
			this.txt_ReservedZone.Location = new System.Drawing.Point(249, 54);
			this.txt_ReservedZone.Name = "txt_ReservedZone";
			this.txt_ReservedZone.Size = new System.Drawing.Size(50, 20);
			this.txt_ReservedZone.TabIndex = 10;
			this.txt_ReservedZone.Text = "0";
			this.txt_ReservedZone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_ReservedZone.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// lab_Reserved_Zone
			// 
			this.lab_Reserved_Zone.AutoSize = true;
			this.lab_Reserved_Zone.Location = new System.Drawing.Point(305, 57);
			this.lab_Reserved_Zone.Name = "lab_Reserved_Zone";
			this.lab_Reserved_Zone.Size = new System.Drawing.Size(144, 13);
			this.lab_Reserved_Zone.TabIndex = 30;
			this.lab_Reserved_Zone.Text = "Reserved Zone / Future Use";
			// 
			// checkBox_dataBlock
			// 
			this.checkBox_dataBlock.AutoSize = true;
			this.checkBox_dataBlock.Location = new System.Drawing.Point(287, 81);
			this.checkBox_dataBlock.Name = "checkBox_dataBlock";
			this.checkBox_dataBlock.Size = new System.Drawing.Size(76, 17);
			this.checkBox_dataBlock.TabIndex = 7;
			this.checkBox_dataBlock.Text = "DataBlock";
			this.checkBox_dataBlock.UseVisualStyleBackColor = true;
			this.checkBox_dataBlock.CheckedChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// txt_CountryCode
			// 
			this.txt_CountryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_CountryCode.Location = new System.Drawing.Point(143, 19);
			this.txt_CountryCode.Name = "txt_CountryCode";
			this.txt_CountryCode.Size = new System.Drawing.Size(100, 29);
			this.txt_CountryCode.TabIndex = 11;
			this.txt_CountryCode.Text = "0";
			this.txt_CountryCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_CountryCode.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// lab_Nid
			// 
			this.lab_Nid.AutoSize = true;
			this.lab_Nid.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lab_Nid.Location = new System.Drawing.Point(405, 22);
			this.lab_Nid.Name = "lab_Nid";
			this.lab_Nid.Size = new System.Drawing.Size(41, 24);
			this.lab_Nid.TabIndex = 9;
			this.lab_Nid.Text = "NID";
			// 
			// txt_Nid
			// 
			this.txt_Nid.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_Nid.Location = new System.Drawing.Point(249, 19);
			this.txt_Nid.Name = "txt_Nid";
			this.txt_Nid.Size = new System.Drawing.Size(150, 29);
			this.txt_Nid.TabIndex = 12;
			this.txt_Nid.Text = "0";
			this.txt_Nid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_Nid.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// lab_CountryCode
			// 
			this.lab_CountryCode.AutoSize = true;
			this.lab_CountryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lab_CountryCode.Location = new System.Drawing.Point(6, 22);
			this.lab_CountryCode.Name = "lab_CountryCode";
			this.lab_CountryCode.Size = new System.Drawing.Size(131, 24);
			this.lab_CountryCode.TabIndex = 10;
			this.lab_CountryCode.Text = "Country Code ";
			// 
			// dataGridView_TagData
			// 
			this.dataGridView_TagData.AllowUserToAddRows = false;
			this.dataGridView_TagData.AllowUserToDeleteRows = false;
			this.dataGridView_TagData.AllowUserToResizeColumns = false;
			this.dataGridView_TagData.AllowUserToResizeRows = false;
			this.dataGridView_TagData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_TagData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView_TagData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_TagData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Page,
            this.Byte7,
            this.Byte6,
            this.Byte5,
            this.Byte4,
            this.Byte3,
            this.Byte2,
            this.Byte1,
            this.Byte0,
            this.CRC1,
            this.CRC0,
            this.Lock});
			this.dataGridView_TagData.Location = new System.Drawing.Point(12, 148);
			this.dataGridView_TagData.Name = "dataGridView_TagData";
			this.dataGridView_TagData.RowHeadersVisible = false;
			this.dataGridView_TagData.ShowCellToolTips = false;
			this.dataGridView_TagData.Size = new System.Drawing.Size(510, 409);
			this.dataGridView_TagData.TabIndex = 47;
			this.dataGridView_TagData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TagData_CellValueChanged);
			// 
			// Page
			// 
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			this.Page.DefaultCellStyle = dataGridViewCellStyle2;
			this.Page.HeaderText = "Page";
			this.Page.Name = "Page";
			this.Page.ReadOnly = true;
			this.Page.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Page.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Page.Width = 40;
			// 
			// Byte7
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			this.Byte7.DefaultCellStyle = dataGridViewCellStyle3;
			this.Byte7.HeaderText = "Byte7";
			this.Byte7.Name = "Byte7";
			this.Byte7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Byte7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Byte7.Width = 40;
			// 
			// Byte6
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			this.Byte6.DefaultCellStyle = dataGridViewCellStyle4;
			this.Byte6.HeaderText = "Byte6";
			this.Byte6.Name = "Byte6";
			this.Byte6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Byte6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Byte6.Width = 40;
			// 
			// Byte5
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			this.Byte5.DefaultCellStyle = dataGridViewCellStyle5;
			this.Byte5.HeaderText = "Byte5";
			this.Byte5.Name = "Byte5";
			this.Byte5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Byte5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Byte5.Width = 40;
			// 
			// Byte4
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			this.Byte4.DefaultCellStyle = dataGridViewCellStyle6;
			this.Byte4.HeaderText = "Byte4";
			this.Byte4.Name = "Byte4";
			this.Byte4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Byte4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Byte4.Width = 40;
			// 
			// Byte3
			// 
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			this.Byte3.DefaultCellStyle = dataGridViewCellStyle7;
			this.Byte3.HeaderText = "Byte3";
			this.Byte3.Name = "Byte3";
			this.Byte3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Byte3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Byte3.Width = 40;
			// 
			// Byte2
			// 
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			this.Byte2.DefaultCellStyle = dataGridViewCellStyle8;
			this.Byte2.HeaderText = "Byte2";
			this.Byte2.Name = "Byte2";
			this.Byte2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Byte2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Byte2.Width = 40;
			// 
			// Byte1
			// 
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			this.Byte1.DefaultCellStyle = dataGridViewCellStyle9;
			this.Byte1.HeaderText = "Byte1";
			this.Byte1.Name = "Byte1";
			this.Byte1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Byte1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Byte1.Width = 40;
			// 
			// Byte0
			// 
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			this.Byte0.DefaultCellStyle = dataGridViewCellStyle10;
			this.Byte0.HeaderText = "Byte0";
			this.Byte0.Name = "Byte0";
			this.Byte0.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Byte0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Byte0.Width = 40;
			// 
			// CRC1
			// 
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			this.CRC1.DefaultCellStyle = dataGridViewCellStyle11;
			this.CRC1.HeaderText = "CRC1";
			this.CRC1.Name = "CRC1";
			this.CRC1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.CRC1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.CRC1.Width = 40;
			// 
			// CRC0
			// 
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			this.CRC0.DefaultCellStyle = dataGridViewCellStyle12;
			this.CRC0.HeaderText = "CRC0";
			this.CRC0.Name = "CRC0";
			this.CRC0.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.CRC0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.CRC0.Width = 40;
			// 
			// Lock
			// 
			this.Lock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			dataGridViewCellStyle13.NullValue = false;
			this.Lock.DefaultCellStyle = dataGridViewCellStyle13;
			this.Lock.HeaderText = "Lock";
			this.Lock.Name = "Lock";
			this.Lock.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// txt_Info
			// 
			this.txt_Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_Info.BackColor = System.Drawing.SystemColors.Menu;
			this.txt_Info.Location = new System.Drawing.Point(12, 650);
			this.txt_Info.Name = "txt_Info";
			this.txt_Info.Size = new System.Drawing.Size(510, 20);
			this.txt_Info.TabIndex = 57;
			this.txt_Info.Text = "Info: ";
			// 
			// progressBar_InfoThread
			// 
			this.progressBar_InfoThread.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar_InfoThread.Location = new System.Drawing.Point(12, 676);
			this.progressBar_InfoThread.Name = "progressBar_InfoThread";
			this.progressBar_InfoThread.Size = new System.Drawing.Size(510, 23);
			this.progressBar_InfoThread.Step = 1;
			this.progressBar_InfoThread.TabIndex = 56;
			// 
			// btn_Write_Tag
			// 
			this.btn_Write_Tag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Write_Tag.Location = new System.Drawing.Point(426, 592);
			this.btn_Write_Tag.Name = "btn_Write_Tag";
			this.btn_Write_Tag.Size = new System.Drawing.Size(96, 23);
			this.btn_Write_Tag.TabIndex = 55;
			this.btn_Write_Tag.Text = "Write Tag";
			this.btn_Write_Tag.UseVisualStyleBackColor = true;
			this.btn_Write_Tag.Click += new System.EventHandler(this.btn_Write_Tag_Click);
			// 
			// btn_Read_Tag
			// 
			this.btn_Read_Tag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Read_Tag.Location = new System.Drawing.Point(426, 563);
			this.btn_Read_Tag.Name = "btn_Read_Tag";
			this.btn_Read_Tag.Size = new System.Drawing.Size(96, 23);
			this.btn_Read_Tag.TabIndex = 58;
			this.btn_Read_Tag.Text = "Read Tag";
			this.btn_Read_Tag.UseVisualStyleBackColor = true;
			this.btn_Read_Tag.Click += new System.EventHandler(this.btn_Read_Tag_Click);
			// 
			// lab_TagType
			// 
			this.lab_TagType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lab_TagType.AutoSize = true;
			this.lab_TagType.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lab_TagType.Location = new System.Drawing.Point(14, 589);
			this.lab_TagType.Name = "lab_TagType";
			this.lab_TagType.Size = new System.Drawing.Size(96, 24);
			this.lab_TagType.TabIndex = 59;
			this.lab_TagType.Text = "Tag Type:";
			// 
			// btn_Lock_Tag
			// 
			this.btn_Lock_Tag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Lock_Tag.Location = new System.Drawing.Point(426, 621);
			this.btn_Lock_Tag.Name = "btn_Lock_Tag";
			this.btn_Lock_Tag.Size = new System.Drawing.Size(96, 23);
			this.btn_Lock_Tag.TabIndex = 60;
			this.btn_Lock_Tag.Text = "Lock Tag";
			this.btn_Lock_Tag.UseVisualStyleBackColor = true;
			this.btn_Lock_Tag.Click += new System.EventHandler(this.btn_Lock_Tag_Click);
			// 
			// HDX_MPT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(534, 711);
			this.Controls.Add(this.btn_Lock_Tag);
			this.Controls.Add(this.lab_TagType);
			this.Controls.Add(this.btn_Read_Tag);
			this.Controls.Add(this.txt_Info);
			this.Controls.Add(this.progressBar_InfoThread);
			this.Controls.Add(this.btn_Write_Tag);
			this.Controls.Add(this.dataGridView_TagData);
			this.Controls.Add(this.groupBox_Tag_Data);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(550, 400);
			this.Name = "HDX_MPT";
			this.Text = "HDX-MPT";
			this.groupBox_Tag_Data.ResumeLayout(false);
			this.groupBox_Tag_Data.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_TagData)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox_Tag_Data;
		private System.Windows.Forms.CheckBox checkBox_AnimalFlag;
		private System.Windows.Forms.TextBox txt_RetagingCounter;
		private System.Windows.Forms.Label lab_Retaging_Counter;
		private System.Windows.Forms.Label lab_Userinformation_txt;
		private System.Windows.Forms.TextBox txt_UserInformation;
		private System.Windows.Forms.TextBox txt_ReservedZone;
		private System.Windows.Forms.Label lab_Reserved_Zone;
		private System.Windows.Forms.CheckBox checkBox_dataBlock;
		private System.Windows.Forms.TextBox txt_CountryCode;
		private System.Windows.Forms.Label lab_Nid;
		private System.Windows.Forms.TextBox txt_Nid;
		private System.Windows.Forms.Label lab_CountryCode;
		private byte[] g_byt_Data = new byte[13];
		private System.Windows.Forms.DataGridView dataGridView_TagData;
		private System.Windows.Forms.TextBox txt_Info;
		private System.Windows.Forms.ProgressBar progressBar_InfoThread;
		private System.Windows.Forms.Button btn_Write_Tag;
		private System.Windows.Forms.Button btn_Read_Tag;
		private System.Windows.Forms.Label lab_TagType;
		private System.Windows.Forms.TextBox txt_CRC16;
		private System.Windows.Forms.Label lab_CRC16;
		private System.Windows.Forms.DataGridViewTextBoxColumn Page;
		private System.Windows.Forms.DataGridViewTextBoxColumn Byte7;
		private System.Windows.Forms.DataGridViewTextBoxColumn Byte6;
		private System.Windows.Forms.DataGridViewTextBoxColumn Byte5;
		private System.Windows.Forms.DataGridViewTextBoxColumn Byte4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Byte3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Byte2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Byte1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Byte0;
		private System.Windows.Forms.DataGridViewTextBoxColumn CRC1;
		private System.Windows.Forms.DataGridViewTextBoxColumn CRC0;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Lock;
		private System.Windows.Forms.Button btn_Lock_Tag;
	}
}
