namespace Priretra
{
    partial class Autotuning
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
            this.groupBox_Frequency = new System.Windows.Forms.GroupBox();
            this.checkBox_134kHz = new System.Windows.Forms.CheckBox();
            this.checkBox_129kHz = new System.Windows.Forms.CheckBox();
            this.checkBox_125kHz = new System.Windows.Forms.CheckBox();
            this.checkBox_Phase = new System.Windows.Forms.CheckBox();
            this.btn_get_Graph = new System.Windows.Forms.Button();
            this.txt_Info = new System.Windows.Forms.TextBox();
            this.progressBar_Graph = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Graph)).BeginInit();
            this.groupBox_Frequency.SuspendLayout();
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
            // groupBox_Frequency
            // 
            this.groupBox_Frequency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_Frequency.Controls.Add(this.checkBox_134kHz);
            this.groupBox_Frequency.Controls.Add(this.checkBox_129kHz);
            this.groupBox_Frequency.Controls.Add(this.checkBox_125kHz);
            this.groupBox_Frequency.Controls.Add(this.checkBox_Phase);
            this.groupBox_Frequency.Location = new System.Drawing.Point(12, 418);
            this.groupBox_Frequency.Name = "groupBox_Frequency";
            this.groupBox_Frequency.Size = new System.Drawing.Size(360, 45);
            this.groupBox_Frequency.TabIndex = 1;
            this.groupBox_Frequency.TabStop = false;
            this.groupBox_Frequency.Text = "Curves";
            // 
            // checkBox_134kHz
            // 
            this.checkBox_134kHz.AutoSize = true;
            this.checkBox_134kHz.ForeColor = System.Drawing.Color.Black;
            this.checkBox_134kHz.Location = new System.Drawing.Point(6, 19);
            this.checkBox_134kHz.Name = "checkBox_134kHz";
            this.checkBox_134kHz.Size = new System.Drawing.Size(64, 17);
            this.checkBox_134kHz.TabIndex = 0;
            this.checkBox_134kHz.Text = "134 kHz";
            this.checkBox_134kHz.UseVisualStyleBackColor = true;
            this.checkBox_134kHz.CheckedChanged += new System.EventHandler(this.checkBox_Curve_CheckedChanged);
            // 
            // checkBox_129kHz
            // 
            this.checkBox_129kHz.AutoSize = true;
            this.checkBox_129kHz.ForeColor = System.Drawing.Color.Blue;
            this.checkBox_129kHz.Location = new System.Drawing.Point(86, 19);
            this.checkBox_129kHz.Name = "checkBox_129kHz";
            this.checkBox_129kHz.Size = new System.Drawing.Size(64, 17);
            this.checkBox_129kHz.TabIndex = 1;
            this.checkBox_129kHz.Text = "129 kHz";
            this.checkBox_129kHz.UseVisualStyleBackColor = true;
            this.checkBox_129kHz.CheckedChanged += new System.EventHandler(this.checkBox_Curve_CheckedChanged);
            // 
            // checkBox_125kHz
            // 
            this.checkBox_125kHz.AutoSize = true;
            this.checkBox_125kHz.ForeColor = System.Drawing.Color.Red;
            this.checkBox_125kHz.Location = new System.Drawing.Point(166, 19);
            this.checkBox_125kHz.Name = "checkBox_125kHz";
            this.checkBox_125kHz.Size = new System.Drawing.Size(64, 17);
            this.checkBox_125kHz.TabIndex = 2;
            this.checkBox_125kHz.Text = "125 kHz";
            this.checkBox_125kHz.UseVisualStyleBackColor = true;
            this.checkBox_125kHz.CheckedChanged += new System.EventHandler(this.checkBox_Curve_CheckedChanged);
            // 
            // checkBox_Phase
            // 
            this.checkBox_Phase.AutoSize = true;
            this.checkBox_Phase.Checked = true;
            this.checkBox_Phase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Phase.Location = new System.Drawing.Point(246, 19);
            this.checkBox_Phase.Name = "checkBox_Phase";
            this.checkBox_Phase.Size = new System.Drawing.Size(103, 17);
            this.checkBox_Phase.TabIndex = 3;
            this.checkBox_Phase.Text = "Phase (dashed)";
            this.checkBox_Phase.UseVisualStyleBackColor = true;
            this.checkBox_Phase.CheckedChanged += new System.EventHandler(this.checkBox_Curve_CheckedChanged);
            // 
            // btn_get_Graph
            // 
            this.btn_get_Graph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_get_Graph.Location = new System.Drawing.Point(672, 430);
            this.btn_get_Graph.Name = "btn_get_Graph";
            this.btn_get_Graph.Size = new System.Drawing.Size(100, 23);
            this.btn_get_Graph.TabIndex = 2;
            this.btn_get_Graph.Text = "get Graph";
            this.btn_get_Graph.UseVisualStyleBackColor = true;
            this.btn_get_Graph.Click += new System.EventHandler(this.btn_get_Graph_Click);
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
            this.txt_Info.TabIndex = 3;
            this.txt_Info.Text = "Info: ";
            // 
            // progressBar_Graph
            // 
            this.progressBar_Graph.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_Graph.Location = new System.Drawing.Point(12, 495);
            this.progressBar_Graph.Name = "progressBar_Graph";
            this.progressBar_Graph.Size = new System.Drawing.Size(760, 23);
            this.progressBar_Graph.TabIndex = 4;
            // 
            // Autotuning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 530);
            this.Controls.Add(this.progressBar_Graph);
            this.Controls.Add(this.txt_Info);
            this.Controls.Add(this.btn_get_Graph);
            this.Controls.Add(this.groupBox_Frequency);
            this.Controls.Add(this.pic_Graph);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "Autotuning";
            this.Text = "Tuning Graph";
            this.Activated += new System.EventHandler(this.Autotuning_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Autotuning_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Graph)).EndInit();
            this.groupBox_Frequency.ResumeLayout(false);
            this.groupBox_Frequency.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pic_Graph;
        private System.Windows.Forms.GroupBox groupBox_Frequency;
        private System.Windows.Forms.CheckBox checkBox_134kHz;
        private System.Windows.Forms.CheckBox checkBox_129kHz;
        private System.Windows.Forms.CheckBox checkBox_125kHz;
        private System.Windows.Forms.CheckBox checkBox_Phase;
        private System.Windows.Forms.Button btn_get_Graph;
        private System.Windows.Forms.TextBox txt_Info;
        private System.Windows.Forms.ProgressBar progressBar_Graph;
    }
}
