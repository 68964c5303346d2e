namespace Priretra
{
    partial class Autotuning_2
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
            this.pic_Graph = new System.Windows.Forms.PictureBox();
            this.groupBox_Curves = new System.Windows.Forms.GroupBox();
            this.checkBox_Amplitude = new System.Windows.Forms.CheckBox();
            this.checkBox_Phase = new System.Windows.Forms.CheckBox();
            this.checkBox_Current = new System.Windows.Forms.CheckBox();
            this.comboBox_AntNr = new System.Windows.Forms.ComboBox();
            this.btn_Start = new System.Windows.Forms.Button();
            this.txt_Info = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Graph)).BeginInit();
            this.groupBox_Curves.SuspendLayout();
            this.SuspendLayout();
            // 
            // pic_Graph
            // 
            this.pic_Graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_Graph.BackColor = System.Drawing.Color.White;
            this.pic_Graph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_Graph.Location = new System.Drawing.Point(12, 12);
            this.pic_Graph.Name = "pic_Graph";
            this.pic_Graph.Size = new System.Drawing.Size(760, 400);
            this.pic_Graph.TabIndex = 0;
            this.pic_Graph.TabStop = false;
            this.pic_Graph.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_Graph_Paint);
            this.pic_Graph.Resize += new System.EventHandler(this.pic_Graph_Resize);
            // 
            // groupBox_Curves
            // 
            this.groupBox_Curves.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_Curves.Controls.Add(this.checkBox_Amplitude);
            this.groupBox_Curves.Controls.Add(this.checkBox_Phase);
            this.groupBox_Curves.Controls.Add(this.checkBox_Current);
            this.groupBox_Curves.Location = new System.Drawing.Point(12, 418);
            this.groupBox_Curves.Name = "groupBox_Curves";
            this.groupBox_Curves.Size = new System.Drawing.Size(330, 45);
            this.groupBox_Curves.TabIndex = 1;
            this.groupBox_Curves.TabStop = false;
            this.groupBox_Curves.Text = "Curves";
            // 
            // checkBox_Amplitude
            // 
            this.checkBox_Amplitude.AutoSize = true;
            this.checkBox_Amplitude.Checked = true;
            this.checkBox_Amplitude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Amplitude.ForeColor = System.Drawing.Color.Black;
            this.checkBox_Amplitude.Location = new System.Drawing.Point(6, 19);
            this.checkBox_Amplitude.Name = "checkBox_Amplitude";
            this.checkBox_Amplitude.Size = new System.Drawing.Size(105, 17);
            this.checkBox_Amplitude.TabIndex = 0;
            this.checkBox_Amplitude.Text = "Amplitude [mV]";
            this.checkBox_Amplitude.UseVisualStyleBackColor = true;
            this.checkBox_Amplitude.CheckedChanged += new System.EventHandler(this.checkBox_Curve_CheckedChanged);
            // 
            // checkBox_Phase
            // 
            this.checkBox_Phase.AutoSize = true;
            this.checkBox_Phase.Checked = true;
            this.checkBox_Phase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Phase.ForeColor = System.Drawing.Color.Green;
            this.checkBox_Phase.Location = new System.Drawing.Point(126, 19);
            this.checkBox_Phase.Name = "checkBox_Phase";
            this.checkBox_Phase.Size = new System.Drawing.Size(56, 17);
            this.checkBox_Phase.TabIndex = 1;
            this.checkBox_Phase.Text = "Phase";
            this.checkBox_Phase.UseVisualStyleBackColor = true;
            this.checkBox_Phase.CheckedChanged += new System.EventHandler(this.checkBox_Curve_CheckedChanged);
            // 
            // checkBox_Current
            // 
            this.checkBox_Current.AutoSize = true;
            this.checkBox_Current.Checked = true;
            this.checkBox_Current.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Current.ForeColor = System.Drawing.Color.Red;
            this.checkBox_Current.Location = new System.Drawing.Point(206, 19);
            this.checkBox_Current.Name = "checkBox_Current";
            this.checkBox_Current.Size = new System.Drawing.Size(95, 17);
            this.checkBox_Current.TabIndex = 2;
            this.checkBox_Current.Text = "Current [mA]";
            this.checkBox_Current.UseVisualStyleBackColor = true;
            this.checkBox_Current.CheckedChanged += new System.EventHandler(this.checkBox_Curve_CheckedChanged);
            // 
            // comboBox_AntNr
            // 
            this.comboBox_AntNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_AntNr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AntNr.FormattingEnabled = true;
            this.comboBox_AntNr.Items.AddRange(new object[] {
            "Ant. Nr. 1",
            "Ant. Nr. 2"});
            this.comboBox_AntNr.Location = new System.Drawing.Point(545, 431);
            this.comboBox_AntNr.Name = "comboBox_AntNr";
            this.comboBox_AntNr.Size = new System.Drawing.Size(81, 21);
            this.comboBox_AntNr.TabIndex = 2;
            // 
            // btn_Start
            // 
            this.btn_Start.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Start.Location = new System.Drawing.Point(642, 430);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(130, 23);
            this.btn_Start.TabIndex = 3;
            this.btn_Start.Text = "start Autotuning";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // txt_Info
            // 
            this.txt_Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Info.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_Info.Location = new System.Drawing.Point(12, 469);
            this.txt_Info.Name = "txt_Info";
            this.txt_Info.ReadOnly = true;
            this.txt_Info.Size = new System.Drawing.Size(760, 20);
            this.txt_Info.TabIndex = 4;
            this.txt_Info.Text = "Info: ";
            // 
            // Autotuning_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 501);
            this.Controls.Add(this.txt_Info);
            this.Controls.Add(this.btn_Start);
            this.Controls.Add(this.comboBox_AntNr);
            this.Controls.Add(this.groupBox_Curves);
            this.Controls.Add(this.pic_Graph);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "Autotuning_2";
            this.Text = "Antenna Curve";
            this.Activated += new System.EventHandler(this.Autotuning_2_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Autotuning_2_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Graph)).EndInit();
            this.groupBox_Curves.ResumeLayout(false);
            this.groupBox_Curves.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pic_Graph;
        private System.Windows.Forms.GroupBox groupBox_Curves;
        private System.Windows.Forms.CheckBox checkBox_Amplitude;
        private System.Windows.Forms.CheckBox checkBox_Phase;
        private System.Windows.Forms.CheckBox checkBox_Current;
        private System.Windows.Forms.ComboBox comboBox_AntNr;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.TextBox txt_Info;
    }
}
