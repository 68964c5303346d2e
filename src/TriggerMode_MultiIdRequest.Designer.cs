namespace Priretra
{
    partial class TriggerMode_MultiIdRequest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TriggerMode_MultiIdRequest));
            this.btn_StartMultiIdRequest = new System.Windows.Forms.Button();
            this.groupBox_Transponder = new System.Windows.Forms.GroupBox();
            this.checkBox_Parameter2 = new System.Windows.Forms.CheckBox();
            this.checkBox_Transponder_UHF_GEN2 = new System.Windows.Forms.CheckBox();
            this.checkBox_Transponder_FDX_ADV = new System.Windows.Forms.CheckBox();
            this.checkBox_Transponder_HDX_ADV = new System.Windows.Forms.CheckBox();
            this.checkBox_Transponder_H4002 = new System.Windows.Forms.CheckBox();
            this.checkBox_Transponder_HDX = new System.Windows.Forms.CheckBox();
            this.checkBox_Transponder_FDX_B = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_Antenna8 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna4 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna7 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna3 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna6 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna2 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna5 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna1 = new System.Windows.Forms.CheckBox();
            this.checkBox_Parameter3 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_Parameter1 = new System.Windows.Forms.CheckBox();
            this.comboBox_Timeout = new System.Windows.Forms.ComboBox();
            this.progressBar_ReadTagTimeout = new System.Windows.Forms.ProgressBar();
            this.txt_Info_Box = new System.Windows.Forms.TextBox();
            this.groupBox_Transponder.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_StartMultiIdRequest
            // 
            this.btn_StartMultiIdRequest.Location = new System.Drawing.Point(176, 324);
            this.btn_StartMultiIdRequest.Name = "btn_StartMultiIdRequest";
            this.btn_StartMultiIdRequest.Size = new System.Drawing.Size(96, 23);
            this.btn_StartMultiIdRequest.TabIndex = 22;
            this.btn_StartMultiIdRequest.Text = "get Multi ID";
            this.btn_StartMultiIdRequest.UseVisualStyleBackColor = true;
            this.btn_StartMultiIdRequest.Click += new System.EventHandler(this.btn_get_Output_Format_Click);
            // 
            // groupBox_Transponder
            // 
            this.groupBox_Transponder.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Transponder.Controls.Add(this.checkBox_Parameter2);
            this.groupBox_Transponder.Controls.Add(this.checkBox_Transponder_UHF_GEN2);
            this.groupBox_Transponder.Controls.Add(this.checkBox_Transponder_FDX_ADV);
            this.groupBox_Transponder.Controls.Add(this.checkBox_Transponder_HDX_ADV);
            this.groupBox_Transponder.Controls.Add(this.checkBox_Transponder_H4002);
            this.groupBox_Transponder.Controls.Add(this.checkBox_Transponder_HDX);
            this.groupBox_Transponder.Controls.Add(this.checkBox_Transponder_FDX_B);
            this.groupBox_Transponder.Location = new System.Drawing.Point(12, 68);
            this.groupBox_Transponder.Name = "groupBox_Transponder";
            this.groupBox_Transponder.Size = new System.Drawing.Size(260, 120);
            this.groupBox_Transponder.TabIndex = 1;
            this.groupBox_Transponder.TabStop = false;
            this.groupBox_Transponder.Text = "Transponder Types";
            // 
            // checkBox_Parameter2
            // 
            this.checkBox_Parameter2.AutoSize = true;
            this.checkBox_Parameter2.Checked = true;
            this.checkBox_Parameter2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Parameter2.Enabled = false;
            this.checkBox_Parameter2.Location = new System.Drawing.Point(6, 19);
            this.checkBox_Parameter2.Name = "checkBox_Parameter2";
            this.checkBox_Parameter2.Size = new System.Drawing.Size(58, 17);
            this.checkBox_Parameter2.TabIndex = 7;
            this.checkBox_Parameter2.Text = "enable";
            this.checkBox_Parameter2.UseVisualStyleBackColor = true;
            // 
            // checkBox_Transponder_UHF_GEN2
            // 
            this.checkBox_Transponder_UHF_GEN2.AutoSize = true;
            this.checkBox_Transponder_UHF_GEN2.Location = new System.Drawing.Point(139, 88);
            this.checkBox_Transponder_UHF_GEN2.Name = "checkBox_Transponder_UHF_GEN2";
            this.checkBox_Transponder_UHF_GEN2.Size = new System.Drawing.Size(80, 17);
            this.checkBox_Transponder_UHF_GEN2.TabIndex = 6;
            this.checkBox_Transponder_UHF_GEN2.Text = "UHF GEN2";
            this.checkBox_Transponder_UHF_GEN2.UseVisualStyleBackColor = true;
            this.checkBox_Transponder_UHF_GEN2.Visible = false;
            // 
            // checkBox_Transponder_FDX_ADV
            // 
            this.checkBox_Transponder_FDX_ADV.AutoSize = true;
            this.checkBox_Transponder_FDX_ADV.Location = new System.Drawing.Point(139, 42);
            this.checkBox_Transponder_FDX_ADV.Name = "checkBox_Transponder_FDX_ADV";
            this.checkBox_Transponder_FDX_ADV.Size = new System.Drawing.Size(72, 17);
            this.checkBox_Transponder_FDX_ADV.TabIndex = 3;
            this.checkBox_Transponder_FDX_ADV.Text = "FDX-ADV";
            this.checkBox_Transponder_FDX_ADV.UseVisualStyleBackColor = true;
            this.checkBox_Transponder_FDX_ADV.Visible = false;
            // 
            // checkBox_Transponder_HDX_ADV
            // 
            this.checkBox_Transponder_HDX_ADV.AutoSize = true;
            this.checkBox_Transponder_HDX_ADV.Location = new System.Drawing.Point(139, 65);
            this.checkBox_Transponder_HDX_ADV.Name = "checkBox_Transponder_HDX_ADV";
            this.checkBox_Transponder_HDX_ADV.Size = new System.Drawing.Size(74, 17);
            this.checkBox_Transponder_HDX_ADV.TabIndex = 4;
            this.checkBox_Transponder_HDX_ADV.Text = "HDX-ADV";
            this.checkBox_Transponder_HDX_ADV.UseVisualStyleBackColor = true;
            this.checkBox_Transponder_HDX_ADV.Visible = false;
            // 
            // checkBox_Transponder_H4002
            // 
            this.checkBox_Transponder_H4002.AutoSize = true;
            this.checkBox_Transponder_H4002.Location = new System.Drawing.Point(6, 88);
            this.checkBox_Transponder_H4002.Name = "checkBox_Transponder_H4002";
            this.checkBox_Transponder_H4002.Size = new System.Drawing.Size(58, 17);
            this.checkBox_Transponder_H4002.TabIndex = 5;
            this.checkBox_Transponder_H4002.Text = "H4002";
            this.checkBox_Transponder_H4002.UseVisualStyleBackColor = true;
            // 
            // checkBox_Transponder_HDX
            // 
            this.checkBox_Transponder_HDX.AutoSize = true;
            this.checkBox_Transponder_HDX.Checked = true;
            this.checkBox_Transponder_HDX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Transponder_HDX.Location = new System.Drawing.Point(6, 65);
            this.checkBox_Transponder_HDX.Name = "checkBox_Transponder_HDX";
            this.checkBox_Transponder_HDX.Size = new System.Drawing.Size(49, 17);
            this.checkBox_Transponder_HDX.TabIndex = 2;
            this.checkBox_Transponder_HDX.Text = "HDX";
            this.checkBox_Transponder_HDX.UseVisualStyleBackColor = true;
            // 
            // checkBox_Transponder_FDX_B
            // 
            this.checkBox_Transponder_FDX_B.AutoSize = true;
            this.checkBox_Transponder_FDX_B.Checked = true;
            this.checkBox_Transponder_FDX_B.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Transponder_FDX_B.Location = new System.Drawing.Point(6, 42);
            this.checkBox_Transponder_FDX_B.Name = "checkBox_Transponder_FDX_B";
            this.checkBox_Transponder_FDX_B.Size = new System.Drawing.Size(57, 17);
            this.checkBox_Transponder_FDX_B.TabIndex = 1;
            this.checkBox_Transponder_FDX_B.Text = "FDX-B";
            this.checkBox_Transponder_FDX_B.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.checkBox_Antenna8);
            this.groupBox1.Controls.Add(this.checkBox_Antenna4);
            this.groupBox1.Controls.Add(this.checkBox_Antenna7);
            this.groupBox1.Controls.Add(this.checkBox_Antenna3);
            this.groupBox1.Controls.Add(this.checkBox_Antenna6);
            this.groupBox1.Controls.Add(this.checkBox_Antenna2);
            this.groupBox1.Controls.Add(this.checkBox_Antenna5);
            this.groupBox1.Controls.Add(this.checkBox_Antenna1);
            this.groupBox1.Controls.Add(this.checkBox_Parameter3);
            this.groupBox1.Location = new System.Drawing.Point(12, 194);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 95);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "AntennaNr Mask";
            // 
            // checkBox_Antenna8
            // 
            this.checkBox_Antenna8.AutoSize = true;
            this.checkBox_Antenna8.Location = new System.Drawing.Point(120, 65);
            this.checkBox_Antenna8.Name = "checkBox_Antenna8";
            this.checkBox_Antenna8.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna8.TabIndex = 17;
            this.checkBox_Antenna8.Text = "8";
            this.checkBox_Antenna8.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna4
            // 
            this.checkBox_Antenna4.AutoSize = true;
            this.checkBox_Antenna4.Location = new System.Drawing.Point(120, 42);
            this.checkBox_Antenna4.Name = "checkBox_Antenna4";
            this.checkBox_Antenna4.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna4.TabIndex = 13;
            this.checkBox_Antenna4.Text = "4";
            this.checkBox_Antenna4.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna7
            // 
            this.checkBox_Antenna7.AutoSize = true;
            this.checkBox_Antenna7.Location = new System.Drawing.Point(82, 65);
            this.checkBox_Antenna7.Name = "checkBox_Antenna7";
            this.checkBox_Antenna7.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna7.TabIndex = 16;
            this.checkBox_Antenna7.Text = "7";
            this.checkBox_Antenna7.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna3
            // 
            this.checkBox_Antenna3.AutoSize = true;
            this.checkBox_Antenna3.Location = new System.Drawing.Point(82, 42);
            this.checkBox_Antenna3.Name = "checkBox_Antenna3";
            this.checkBox_Antenna3.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna3.TabIndex = 12;
            this.checkBox_Antenna3.Text = "3";
            this.checkBox_Antenna3.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna6
            // 
            this.checkBox_Antenna6.AutoSize = true;
            this.checkBox_Antenna6.Location = new System.Drawing.Point(44, 65);
            this.checkBox_Antenna6.Name = "checkBox_Antenna6";
            this.checkBox_Antenna6.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna6.TabIndex = 15;
            this.checkBox_Antenna6.Text = "6";
            this.checkBox_Antenna6.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna2
            // 
            this.checkBox_Antenna2.AutoSize = true;
            this.checkBox_Antenna2.Checked = true;
            this.checkBox_Antenna2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Antenna2.Location = new System.Drawing.Point(44, 42);
            this.checkBox_Antenna2.Name = "checkBox_Antenna2";
            this.checkBox_Antenna2.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna2.TabIndex = 11;
            this.checkBox_Antenna2.Text = "2";
            this.checkBox_Antenna2.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna5
            // 
            this.checkBox_Antenna5.AutoSize = true;
            this.checkBox_Antenna5.Location = new System.Drawing.Point(6, 65);
            this.checkBox_Antenna5.Name = "checkBox_Antenna5";
            this.checkBox_Antenna5.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna5.TabIndex = 14;
            this.checkBox_Antenna5.Text = "5";
            this.checkBox_Antenna5.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna1
            // 
            this.checkBox_Antenna1.AutoSize = true;
            this.checkBox_Antenna1.Checked = true;
            this.checkBox_Antenna1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Antenna1.Location = new System.Drawing.Point(6, 42);
            this.checkBox_Antenna1.Name = "checkBox_Antenna1";
            this.checkBox_Antenna1.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna1.TabIndex = 10;
            this.checkBox_Antenna1.Text = "1";
            this.checkBox_Antenna1.UseVisualStyleBackColor = true;
            // 
            // checkBox_Parameter3
            // 
            this.checkBox_Parameter3.AutoSize = true;
            this.checkBox_Parameter3.Checked = true;
            this.checkBox_Parameter3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Parameter3.Enabled = false;
            this.checkBox_Parameter3.Location = new System.Drawing.Point(6, 19);
            this.checkBox_Parameter3.Name = "checkBox_Parameter3";
            this.checkBox_Parameter3.Size = new System.Drawing.Size(58, 17);
            this.checkBox_Parameter3.TabIndex = 8;
            this.checkBox_Parameter3.Text = "enable";
            this.checkBox_Parameter3.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.checkBox_Parameter1);
            this.groupBox2.Controls.Add(this.comboBox_Timeout);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 50);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Timeout [ms]";
            // 
            // checkBox_Parameter1
            // 
            this.checkBox_Parameter1.AutoSize = true;
            this.checkBox_Parameter1.Checked = true;
            this.checkBox_Parameter1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Parameter1.Enabled = false;
            this.checkBox_Parameter1.Location = new System.Drawing.Point(6, 25);
            this.checkBox_Parameter1.Name = "checkBox_Parameter1";
            this.checkBox_Parameter1.Size = new System.Drawing.Size(58, 17);
            this.checkBox_Parameter1.TabIndex = 8;
            this.checkBox_Parameter1.Text = "enable";
            this.checkBox_Parameter1.UseVisualStyleBackColor = true;
            // 
            // comboBox_Timeout
            // 
            this.comboBox_Timeout.FormattingEnabled = true;
            this.comboBox_Timeout.Items.AddRange(new object[] {
            "100",
            "500",
            "1000",
            "2000",
            "5000",
            "10000",
            "20000",
            "50000",
            "100000",
            "200000",
            "500000"});
            this.comboBox_Timeout.Location = new System.Drawing.Point(139, 23);
            this.comboBox_Timeout.Name = "comboBox_Timeout";
            this.comboBox_Timeout.Size = new System.Drawing.Size(115, 21);
            this.comboBox_Timeout.TabIndex = 1;
            // 
            // progressBar_ReadTagTimeout
            // 
            this.progressBar_ReadTagTimeout.Location = new System.Drawing.Point(12, 379);
            this.progressBar_ReadTagTimeout.Name = "progressBar_ReadTagTimeout";
            this.progressBar_ReadTagTimeout.Size = new System.Drawing.Size(260, 23);
            this.progressBar_ReadTagTimeout.Step = 1;
            this.progressBar_ReadTagTimeout.TabIndex = 23;
            // 
            // txt_Info_Box
            // 
            this.txt_Info_Box.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_Info_Box.Location = new System.Drawing.Point(12, 353);
            this.txt_Info_Box.Name = "txt_Info_Box";
            this.txt_Info_Box.ReadOnly = true;
            this.txt_Info_Box.Size = new System.Drawing.Size(260, 20);
            this.txt_Info_Box.TabIndex = 77;
            this.txt_Info_Box.TabStop = false;
            this.txt_Info_Box.Text = "Info:";
            // 
            // TriggerMode_MultiIdRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 414);
            this.Controls.Add(this.txt_Info_Box);
            this.Controls.Add(this.progressBar_ReadTagTimeout);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_Transponder);
            this.Controls.Add(this.btn_StartMultiIdRequest);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 600);
            this.MinimumSize = new System.Drawing.Size(300, 400);
            this.Name = "TriggerMode_MultiIdRequest";
            this.Text = "Multi ID Request";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TriggerMode_MultiIdRequest_FormClosing);
            this.groupBox_Transponder.ResumeLayout(false);
            this.groupBox_Transponder.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_StartMultiIdRequest;
        private System.Windows.Forms.GroupBox groupBox_Transponder;
        private System.Windows.Forms.CheckBox checkBox_Transponder_UHF_GEN2;
        private System.Windows.Forms.CheckBox checkBox_Transponder_FDX_ADV;
        private System.Windows.Forms.CheckBox checkBox_Transponder_HDX_ADV;
        private System.Windows.Forms.CheckBox checkBox_Transponder_H4002;
        private System.Windows.Forms.CheckBox checkBox_Transponder_HDX;
        private System.Windows.Forms.CheckBox checkBox_Transponder_FDX_B;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBox_Timeout;
        private System.Windows.Forms.ProgressBar progressBar_ReadTagTimeout;
        private System.Windows.Forms.TextBox txt_Info_Box;
        private System.Windows.Forms.CheckBox checkBox_Parameter2;
        private System.Windows.Forms.CheckBox checkBox_Parameter1;
        private System.Windows.Forms.CheckBox checkBox_Parameter3;
        private System.Windows.Forms.CheckBox checkBox_Antenna8;
        private System.Windows.Forms.CheckBox checkBox_Antenna4;
        private System.Windows.Forms.CheckBox checkBox_Antenna7;
        private System.Windows.Forms.CheckBox checkBox_Antenna3;
        private System.Windows.Forms.CheckBox checkBox_Antenna6;
        private System.Windows.Forms.CheckBox checkBox_Antenna2;
        private System.Windows.Forms.CheckBox checkBox_Antenna5;
        private System.Windows.Forms.CheckBox checkBox_Antenna1;
    }
}
