/*
 * Dialog that shows and edits the log-file settings held in the shared Form1.config. The
 * constructor builds the controls, then init copies the current config values into them; nothing
 * is written back until Apply. With "on" selected, Apply first asks for a folder, and cancelling
 * that picker leaves the config unchanged and the dialog open. With "off" selected, it calls
 * Tag_List_Stop on the owning form before saving. Ticking Ignore Known Tags disables the Ignore
 * Double Reads box, both on load and when the box changes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Priretra
{
	public class Log_File : System.Windows.Forms.Form
	{
		Form1					m_form1;
		private System.Windows.Forms.CheckBox checkBox_Ignore_Double_Reads;
		private System.Windows.Forms.CheckBox checkBox_Ignore_Known_Tags;
		private System.Windows.Forms.RadioButton radioButton_on;
		private System.Windows.Forms.RadioButton radioButton_off;
		private System.Windows.Forms.CheckBox checkBox_SaveWithTimestamp;
		private System.Windows.Forms.Button btn_Apply;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.CheckBox checkBox_SaveWithAntennaNo;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Log_File(Form1 form1)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Kept so Apply can call Tag_List_Stop on the owning form when logging is switched
			// off.
			m_form1 = form1;
			// Runs after InitializeComponent so the controls exist, and replaces the designer
			// default of "on" with the stored setting.
			init();
		}


		public void init()
		{
			if (Form1.config.LogFile_Enable == true)
			{
				this.radioButton_on.Checked = true;
			}
			else
			{
				this.radioButton_off.Checked = true;
			}

			this.checkBox_Ignore_Double_Reads.Checked = Form1.config.LogFile_IgnoreDoubleReads;
			this.checkBox_Ignore_Known_Tags.Checked = Form1.config.LogFile_IgnoreKnownTags;

			this.checkBox_SaveWithTimestamp.Checked = Form1.config.LogFile_SaveWithTimestamp;
			this.checkBox_SaveWithAntennaNo.Checked = Form1.config.LogFile_SaveWithAntennaNo;

			// Same rule as the CheckedChanged handler, applied here so the loaded state shows
			// correctly.
			if (this.checkBox_Ignore_Known_Tags.Checked == true)
			{
				this.checkBox_Ignore_Double_Reads.Enabled = false;
			}
			else
			{
				this.checkBox_Ignore_Double_Reads.Enabled = true;
			}
		}

		private void checkBox_Ignore_Known_Tags_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.checkBox_Ignore_Known_Tags.Checked == true)
			{
				this.checkBox_Ignore_Double_Reads.Enabled = false;
			}
			else
			{
				this.checkBox_Ignore_Double_Reads.Enabled = true;
			}
		}

		private void btn_Apply_Click(object sender, System.EventArgs e)
		{
			if (this.radioButton_on.Checked == true)
			{
				// Select the folder for the log files
				FolderBrowserDialog SaveFileDialog = new FolderBrowserDialog();
				// The picker opens at the folder saved last time.
				SaveFileDialog.SelectedPath = Form1.config.FilePathLogFile;

				DialogResult result = SaveFileDialog.ShowDialog();

				// Test result.
				if (result != DialogResult.OK)
					return;

				Form1.config.FilePathLogFile = SaveFileDialog.SelectedPath;
			}
			else
			{
				m_form1.Tag_List_Stop();
			}

			Form1.config.LogFile_Enable					= this.radioButton_on.Checked;
			// The double-read box is saved as shown even while Ignore Known Tags has it disabled.
			Form1.config.LogFile_IgnoreDoubleReads		= this.checkBox_Ignore_Double_Reads.Checked;
			Form1.config.LogFile_IgnoreKnownTags		= this.checkBox_Ignore_Known_Tags.Checked;
			Form1.config.LogFile_SaveWithTimestamp		= this.checkBox_SaveWithTimestamp.Checked;
			Form1.config.LogFile_SaveWithAntennaNo		= this.checkBox_SaveWithAntennaNo.Checked;
			Close();
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Log_File));
			this.checkBox_Ignore_Double_Reads = new System.Windows.Forms.CheckBox();
			this.checkBox_Ignore_Known_Tags = new System.Windows.Forms.CheckBox();
			this.radioButton_on = new System.Windows.Forms.RadioButton();
			this.radioButton_off = new System.Windows.Forms.RadioButton();
			this.checkBox_SaveWithTimestamp = new System.Windows.Forms.CheckBox();
			this.btn_Apply = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.checkBox_SaveWithAntennaNo = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// checkBox_Ignore_Double_Reads
			// 
			this.checkBox_Ignore_Double_Reads.AutoSize = true;
			this.checkBox_Ignore_Double_Reads.Location = new System.Drawing.Point(12, 85);
			this.checkBox_Ignore_Double_Reads.Name = "checkBox_Ignore_Double_Reads";
			this.checkBox_Ignore_Double_Reads.Size = new System.Drawing.Size(127, 17);
			this.checkBox_Ignore_Double_Reads.TabIndex = 4;
			this.checkBox_Ignore_Double_Reads.Text = "Ignore Double Reads";
			this.checkBox_Ignore_Double_Reads.UseVisualStyleBackColor = true;
			// 
			// checkBox_Ignore_Known_Tags
			// 
			this.checkBox_Ignore_Known_Tags.AutoSize = true;
			this.checkBox_Ignore_Known_Tags.Location = new System.Drawing.Point(12, 62);
			this.checkBox_Ignore_Known_Tags.Name = "checkBox_Ignore_Known_Tags";
			this.checkBox_Ignore_Known_Tags.Size = new System.Drawing.Size(119, 17);
			this.checkBox_Ignore_Known_Tags.TabIndex = 3;
			this.checkBox_Ignore_Known_Tags.Text = "Ignore Known Tags";
			this.checkBox_Ignore_Known_Tags.UseVisualStyleBackColor = true;
			this.checkBox_Ignore_Known_Tags.CheckedChanged += new System.EventHandler(this.checkBox_Ignore_Known_Tags_CheckedChanged);
			// 
			// radioButton_on
			// 
			this.radioButton_on.AutoSize = true;
			this.radioButton_on.Checked = true;
			this.radioButton_on.Location = new System.Drawing.Point(12, 12);
			this.radioButton_on.Name = "radioButton_on";
			this.radioButton_on.Size = new System.Drawing.Size(37, 17);
			this.radioButton_on.TabIndex = 1;
			this.radioButton_on.TabStop = true;
			this.radioButton_on.Text = "on";
			this.radioButton_on.UseVisualStyleBackColor = true;
			// 
			// radioButton_off
			// 
			this.radioButton_off.AutoSize = true;
			this.radioButton_off.Location = new System.Drawing.Point(12, 35);
			this.radioButton_off.Name = "radioButton_off";
			this.radioButton_off.Size = new System.Drawing.Size(37, 17);
			this.radioButton_off.TabIndex = 2;
			this.radioButton_off.Text = "off";
			this.radioButton_off.UseVisualStyleBackColor = true;
			// 
			// checkBox_SaveWithTimestamp
			// 
			this.checkBox_SaveWithTimestamp.AutoSize = true;
			this.checkBox_SaveWithTimestamp.Location = new System.Drawing.Point(12, 108);
			this.checkBox_SaveWithTimestamp.Name = "checkBox_SaveWithTimestamp";
			this.checkBox_SaveWithTimestamp.Size = new System.Drawing.Size(123, 17);
			this.checkBox_SaveWithTimestamp.TabIndex = 5;
			this.checkBox_SaveWithTimestamp.Text = "Save with timestamp";
			this.checkBox_SaveWithTimestamp.UseVisualStyleBackColor = true;
			// 
			// btn_Apply
			// 
			this.btn_Apply.Location = new System.Drawing.Point(12, 154);
			this.btn_Apply.Name = "btn_Apply";
			this.btn_Apply.Size = new System.Drawing.Size(96, 23);
			this.btn_Apply.TabIndex = 6;
			this.btn_Apply.Text = "Apply";
			this.btn_Apply.UseVisualStyleBackColor = true;
			this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Location = new System.Drawing.Point(126, 154);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(96, 23);
			this.btn_Cancel.TabIndex = 7;
			this.btn_Cancel.Text = "Cancel";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// checkBox_SaveWithAntennaNo
			// 
			this.checkBox_SaveWithAntennaNo.AutoSize = true;
			this.checkBox_SaveWithAntennaNo.Location = new System.Drawing.Point(12, 131);
			this.checkBox_SaveWithAntennaNo.Name = "checkBox_SaveWithAntennaNo";
			this.checkBox_SaveWithAntennaNo.Size = new System.Drawing.Size(135, 17);
			this.checkBox_SaveWithAntennaNo.TabIndex = 8;
			this.checkBox_SaveWithAntennaNo.Text = "Save with antenna No.";
			this.checkBox_SaveWithAntennaNo.UseVisualStyleBackColor = true;
			// 
			// Log_File
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(234, 184);
			this.Controls.Add(this.checkBox_SaveWithAntennaNo);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_Apply);
			this.Controls.Add(this.checkBox_SaveWithTimestamp);
			this.Controls.Add(this.radioButton_off);
			this.Controls.Add(this.radioButton_on);
			this.Controls.Add(this.checkBox_Ignore_Known_Tags);
			this.Controls.Add(this.checkBox_Ignore_Double_Reads);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(250, 220);
			this.MinimumSize = new System.Drawing.Size(250, 220);
			this.Name = "Log_File";
			this.Text = "Log File";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


	}
}
