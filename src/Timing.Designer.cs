namespace Priretra {
	partial class Timing {
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Priretra.Timing));
			this.btn_get_Timing = new System.Windows.Forms.Button();
			this.btn_set_Timing = new System.Windows.Forms.Button();
			this.txt_Info_Box = new System.Windows.Forms.TextBox();
			this.progressBar_InfoThread = new System.Windows.Forms.ProgressBar();
			this.trackBar_FDX = new System.Windows.Forms.TrackBar();
			this.trackBar_HDX = new System.Windows.Forms.TrackBar();
			this.lab_HDX_ms = new System.Windows.Forms.Label();
			this.lab_FDX = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_FDX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_HDX)).BeginInit();
			this.SuspendLayout();
			// 
			// btn_get_Timing
			// 
			this.btn_get_Timing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_get_Timing.Location = new System.Drawing.Point(176, 181);
			this.btn_get_Timing.Name = "btn_get_Timing";
			this.btn_get_Timing.Size = new System.Drawing.Size(96, 23);
			this.btn_get_Timing.TabIndex = 4;
			this.btn_get_Timing.Text = "get";
			this.btn_get_Timing.UseVisualStyleBackColor = true;
			this.btn_get_Timing.Click += new System.EventHandler(this.btn_get_Timing_Click);
			// 
			// btn_set_Timing
			// 
			this.btn_set_Timing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_set_Timing.Location = new System.Drawing.Point(176, 152);
			this.btn_set_Timing.Name = "btn_set_Timing";
			this.btn_set_Timing.Size = new System.Drawing.Size(96, 23);
			this.btn_set_Timing.TabIndex = 3;
			this.btn_set_Timing.Text = "set";
			this.btn_set_Timing.UseVisualStyleBackColor = true;
			this.btn_set_Timing.Click += new System.EventHandler(this.btn_set_Timing_Click);
			// 
			// txt_Info_Box
			// 
			this.txt_Info_Box.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Info_Box.BackColor = System.Drawing.SystemColors.Menu;
			this.txt_Info_Box.Location = new System.Drawing.Point(12, 210);
			this.txt_Info_Box.Name = "txt_Info_Box";
			this.txt_Info_Box.ReadOnly = true;
			this.txt_Info_Box.Size = new System.Drawing.Size(260, 20);
			this.txt_Info_Box.TabIndex = 24;
			this.txt_Info_Box.TabStop = false;
			this.txt_Info_Box.Text = "Info:";
			// 
			// progressBar_InfoThread
			// 
			this.progressBar_InfoThread.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.progressBar_InfoThread.Location = new System.Drawing.Point(12, 236);
			this.progressBar_InfoThread.MarqueeAnimationSpeed = 1;
			this.progressBar_InfoThread.Name = "progressBar_InfoThread";
			this.progressBar_InfoThread.Size = new System.Drawing.Size(260, 23);
			this.progressBar_InfoThread.Step = 1;
			this.progressBar_InfoThread.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.progressBar_InfoThread.TabIndex = 65;
			// 
			// trackBar_FDX
			// 
			this.trackBar_FDX.Location = new System.Drawing.Point(12, 36);
			this.trackBar_FDX.Maximum = 1000;
			this.trackBar_FDX.Minimum = 50;
			this.trackBar_FDX.Name = "trackBar_FDX";
			this.trackBar_FDX.Size = new System.Drawing.Size(260, 45);
			this.trackBar_FDX.TabIndex = 66;
			this.trackBar_FDX.Value = 50;
			this.trackBar_FDX.ValueChanged += new System.EventHandler(this.trackBar_FDX_ValueChanged);
			// 
			// trackBar_HDX
			// 
			this.trackBar_HDX.Location = new System.Drawing.Point(12, 100);
			this.trackBar_HDX.Maximum = 1000;
			this.trackBar_HDX.Minimum = 4;
			this.trackBar_HDX.Name = "trackBar_HDX";
			this.trackBar_HDX.Size = new System.Drawing.Size(260, 45);
			this.trackBar_HDX.TabIndex = 67;
			this.trackBar_HDX.Value = 20;
			this.trackBar_HDX.ValueChanged += new System.EventHandler(this.trackBar_HDX_ValueChanged);
			// 
			// lab_HDX_ms
			// 
			this.lab_HDX_ms.AutoSize = true;
			this.lab_HDX_ms.Location = new System.Drawing.Point(12, 84);
			this.lab_HDX_ms.Name = "lab_HDX_ms";
			this.lab_HDX_ms.Size = new System.Drawing.Size(92, 13);
			this.lab_HDX_ms.TabIndex = 68;
			this.lab_HDX_ms.Text = "OFF / HDX: 20ms";
			// 
			// lab_FDX
			// 
			this.lab_FDX.AutoSize = true;
			this.lab_FDX.Location = new System.Drawing.Point(12, 20);
			this.lab_FDX.Name = "lab_FDX";
			this.lab_FDX.Size = new System.Drawing.Size(86, 13);
			this.lab_FDX.TabIndex = 69;
			this.lab_FDX.Text = "ON / FDX: 50ms";
			// 
			// Timing
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 271);
			this.Controls.Add(this.lab_FDX);
			this.Controls.Add(this.lab_HDX_ms);
			this.Controls.Add(this.trackBar_HDX);
			this.Controls.Add(this.trackBar_FDX);
			this.Controls.Add(this.progressBar_InfoThread);
			this.Controls.Add(this.txt_Info_Box);
			this.Controls.Add(this.btn_set_Timing);
			this.Controls.Add(this.btn_get_Timing);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Timing";
			this.Text = "Timing";
			((System.ComponentModel.ISupportInitialize)(this.trackBar_FDX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_HDX)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

	}
}
