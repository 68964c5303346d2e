namespace Priretra
{
    partial class TriggerMode_SingleIdRequest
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TriggerMode_SingleIdRequest));
            this.numericUpDown_nCycles = new System.Windows.Forms.NumericUpDown();
            this.btn_get_Single_ID = new System.Windows.Forms.Button();
            this.checkBox_Parameter1 = new System.Windows.Forms.CheckBox();
            this.groupBox_Parameter1 = new System.Windows.Forms.GroupBox();
            this.groupBox_Parameter2 = new System.Windows.Forms.GroupBox();
            this.radioButton_riggerModePlus_AllTagsInCycle = new System.Windows.Forms.RadioButton();
            this.radioButton_riggerModePlus_SingleTag = new System.Windows.Forms.RadioButton();
            this.checkBox_Parameter2 = new System.Windows.Forms.CheckBox();
            this.groupBox_Parameter3 = new System.Windows.Forms.GroupBox();
            this.checkBox_Parameter3 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna8 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna4 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna7 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna3 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna6 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna2 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna5 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna1 = new System.Windows.Forms.CheckBox();
            this.groupBox_Poll = new System.Windows.Forms.GroupBox();
            this.lab_Poll_MaxValue = new System.Windows.Forms.Label();
            this.lab_Poll_MinValue = new System.Windows.Forms.Label();
            this.trackBar_Poll_MaxValue = new System.Windows.Forms.TrackBar();
            this.lab_Poll_Timeout = new System.Windows.Forms.Label();
            this.checkBox_Poll_Enable = new System.Windows.Forms.CheckBox();
            this.trackBar_Poll_MinValue = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nCycles)).BeginInit();
            this.groupBox_Parameter1.SuspendLayout();
            this.groupBox_Parameter2.SuspendLayout();
            this.groupBox_Parameter3.SuspendLayout();
            this.groupBox_Poll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Poll_MaxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Poll_MinValue)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDown_nCycles
            // 
            this.numericUpDown_nCycles.Enabled = false;
            this.numericUpDown_nCycles.Location = new System.Drawing.Point(70, 18);
            this.numericUpDown_nCycles.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_nCycles.Name = "numericUpDown_nCycles";
            this.numericUpDown_nCycles.Size = new System.Drawing.Size(134, 20);
            this.numericUpDown_nCycles.TabIndex = 2;
            this.numericUpDown_nCycles.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btn_get_Single_ID
            // 
            this.btn_get_Single_ID.Location = new System.Drawing.Point(12, 381);
            this.btn_get_Single_ID.Name = "btn_get_Single_ID";
            this.btn_get_Single_ID.Size = new System.Drawing.Size(210, 23);
            this.btn_get_Single_ID.TabIndex = 82;
            this.btn_get_Single_ID.Text = "get Single ID";
            this.btn_get_Single_ID.UseVisualStyleBackColor = true;
            this.btn_get_Single_ID.Click += new System.EventHandler(this.btn_get_Single_ID_Click);
            // 
            // checkBox_Parameter1
            // 
            this.checkBox_Parameter1.AutoSize = true;
            this.checkBox_Parameter1.Location = new System.Drawing.Point(6, 19);
            this.checkBox_Parameter1.Name = "checkBox_Parameter1";
            this.checkBox_Parameter1.Size = new System.Drawing.Size(58, 17);
            this.checkBox_Parameter1.TabIndex = 1;
            this.checkBox_Parameter1.Text = "enable";
            this.checkBox_Parameter1.UseVisualStyleBackColor = true;
            this.checkBox_Parameter1.CheckedChanged += new System.EventHandler(this.checkBox_Parameter1_CheckedChanged);
            // 
            // groupBox_Parameter1
            // 
            this.groupBox_Parameter1.Controls.Add(this.numericUpDown_nCycles);
            this.groupBox_Parameter1.Controls.Add(this.checkBox_Parameter1);
            this.groupBox_Parameter1.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Parameter1.Name = "groupBox_Parameter1";
            this.groupBox_Parameter1.Size = new System.Drawing.Size(210, 50);
            this.groupBox_Parameter1.TabIndex = 1;
            this.groupBox_Parameter1.TabStop = false;
            this.groupBox_Parameter1.Text = "n Cycles";
            // 
            // groupBox_Parameter2
            // 
            this.groupBox_Parameter2.Controls.Add(this.radioButton_riggerModePlus_AllTagsInCycle);
            this.groupBox_Parameter2.Controls.Add(this.radioButton_riggerModePlus_SingleTag);
            this.groupBox_Parameter2.Controls.Add(this.checkBox_Parameter2);
            this.groupBox_Parameter2.Enabled = false;
            this.groupBox_Parameter2.Location = new System.Drawing.Point(12, 68);
            this.groupBox_Parameter2.Name = "groupBox_Parameter2";
            this.groupBox_Parameter2.Size = new System.Drawing.Size(210, 75);
            this.groupBox_Parameter2.TabIndex = 2;
            this.groupBox_Parameter2.TabStop = false;
            // 
            // radioButton_riggerModePlus_AllTagsInCycle
            // 
            this.radioButton_riggerModePlus_AllTagsInCycle.AutoSize = true;
            this.radioButton_riggerModePlus_AllTagsInCycle.Enabled = false;
            this.radioButton_riggerModePlus_AllTagsInCycle.Location = new System.Drawing.Point(74, 42);
            this.radioButton_riggerModePlus_AllTagsInCycle.Name = "radioButton_riggerModePlus_AllTagsInCycle";
            this.radioButton_riggerModePlus_AllTagsInCycle.Size = new System.Drawing.Size(104, 17);
            this.radioButton_riggerModePlus_AllTagsInCycle.TabIndex = 3;
            this.radioButton_riggerModePlus_AllTagsInCycle.Text = "All Tags In Cycle";
            this.radioButton_riggerModePlus_AllTagsInCycle.UseVisualStyleBackColor = true;
            // 
            // radioButton_riggerModePlus_SingleTag
            // 
            this.radioButton_riggerModePlus_SingleTag.AutoSize = true;
            this.radioButton_riggerModePlus_SingleTag.Checked = true;
            this.radioButton_riggerModePlus_SingleTag.Enabled = false;
            this.radioButton_riggerModePlus_SingleTag.Location = new System.Drawing.Point(74, 19);
            this.radioButton_riggerModePlus_SingleTag.Name = "radioButton_riggerModePlus_SingleTag";
            this.radioButton_riggerModePlus_SingleTag.Size = new System.Drawing.Size(101, 17);
            this.radioButton_riggerModePlus_SingleTag.TabIndex = 2;
            this.radioButton_riggerModePlus_SingleTag.TabStop = true;
            this.radioButton_riggerModePlus_SingleTag.Text = "Single (first) Tag";
            this.radioButton_riggerModePlus_SingleTag.UseVisualStyleBackColor = true;
            // 
            // checkBox_Parameter2
            // 
            this.checkBox_Parameter2.AutoSize = true;
            this.checkBox_Parameter2.Location = new System.Drawing.Point(6, 19);
            this.checkBox_Parameter2.Name = "checkBox_Parameter2";
            this.checkBox_Parameter2.Size = new System.Drawing.Size(58, 17);
            this.checkBox_Parameter2.TabIndex = 1;
            this.checkBox_Parameter2.Text = "enable";
            this.checkBox_Parameter2.UseVisualStyleBackColor = true;
            this.checkBox_Parameter2.CheckedChanged += new System.EventHandler(this.checkBox_Parameter2_CheckedChanged);
            // 
            // groupBox_Parameter3
            // 
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Parameter3);
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna8);
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna4);
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna7);
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna3);
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna6);
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna2);
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna5);
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna1);
            this.groupBox_Parameter3.Enabled = false;
            this.groupBox_Parameter3.Location = new System.Drawing.Point(12, 149);
            this.groupBox_Parameter3.Name = "groupBox_Parameter3";
            this.groupBox_Parameter3.Size = new System.Drawing.Size(210, 90);
            this.groupBox_Parameter3.TabIndex = 3;
            this.groupBox_Parameter3.TabStop = false;
            this.groupBox_Parameter3.Text = "AntennaNr Mask";
            // 
            // checkBox_Parameter3
            // 
            this.checkBox_Parameter3.AutoSize = true;
            this.checkBox_Parameter3.Location = new System.Drawing.Point(6, 19);
            this.checkBox_Parameter3.Name = "checkBox_Parameter3";
            this.checkBox_Parameter3.Size = new System.Drawing.Size(58, 17);
            this.checkBox_Parameter3.TabIndex = 1;
            this.checkBox_Parameter3.Text = "enable";
            this.checkBox_Parameter3.UseVisualStyleBackColor = true;
            this.checkBox_Parameter3.CheckedChanged += new System.EventHandler(this.checkBox_Parameter3_CheckedChanged);
            // 
            // checkBox_Antenna8
            // 
            this.checkBox_Antenna8.AutoSize = true;
            this.checkBox_Antenna8.Enabled = false;
            this.checkBox_Antenna8.Location = new System.Drawing.Point(120, 65);
            this.checkBox_Antenna8.Name = "checkBox_Antenna8";
            this.checkBox_Antenna8.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna8.TabIndex = 9;
            this.checkBox_Antenna8.Text = "8";
            this.checkBox_Antenna8.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna4
            // 
            this.checkBox_Antenna4.AutoSize = true;
            this.checkBox_Antenna4.Enabled = false;
            this.checkBox_Antenna4.Location = new System.Drawing.Point(120, 42);
            this.checkBox_Antenna4.Name = "checkBox_Antenna4";
            this.checkBox_Antenna4.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna4.TabIndex = 5;
            this.checkBox_Antenna4.Text = "4";
            this.checkBox_Antenna4.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna7
            // 
            this.checkBox_Antenna7.AutoSize = true;
            this.checkBox_Antenna7.Enabled = false;
            this.checkBox_Antenna7.Location = new System.Drawing.Point(82, 65);
            this.checkBox_Antenna7.Name = "checkBox_Antenna7";
            this.checkBox_Antenna7.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna7.TabIndex = 8;
            this.checkBox_Antenna7.Text = "7";
            this.checkBox_Antenna7.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna3
            // 
            this.checkBox_Antenna3.AutoSize = true;
            this.checkBox_Antenna3.Enabled = false;
            this.checkBox_Antenna3.Location = new System.Drawing.Point(82, 42);
            this.checkBox_Antenna3.Name = "checkBox_Antenna3";
            this.checkBox_Antenna3.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna3.TabIndex = 4;
            this.checkBox_Antenna3.Text = "3";
            this.checkBox_Antenna3.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna6
            // 
            this.checkBox_Antenna6.AutoSize = true;
            this.checkBox_Antenna6.Enabled = false;
            this.checkBox_Antenna6.Location = new System.Drawing.Point(44, 65);
            this.checkBox_Antenna6.Name = "checkBox_Antenna6";
            this.checkBox_Antenna6.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna6.TabIndex = 7;
            this.checkBox_Antenna6.Text = "6";
            this.checkBox_Antenna6.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna2
            // 
            this.checkBox_Antenna2.AutoSize = true;
            this.checkBox_Antenna2.Enabled = false;
            this.checkBox_Antenna2.Location = new System.Drawing.Point(44, 42);
            this.checkBox_Antenna2.Name = "checkBox_Antenna2";
            this.checkBox_Antenna2.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna2.TabIndex = 3;
            this.checkBox_Antenna2.Text = "2";
            this.checkBox_Antenna2.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna5
            // 
            this.checkBox_Antenna5.AutoSize = true;
            this.checkBox_Antenna5.Enabled = false;
            this.checkBox_Antenna5.Location = new System.Drawing.Point(6, 65);
            this.checkBox_Antenna5.Name = "checkBox_Antenna5";
            this.checkBox_Antenna5.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna5.TabIndex = 6;
            this.checkBox_Antenna5.Text = "5";
            this.checkBox_Antenna5.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna1
            // 
            this.checkBox_Antenna1.AutoSize = true;
            this.checkBox_Antenna1.Enabled = false;
            this.checkBox_Antenna1.Location = new System.Drawing.Point(6, 42);
            this.checkBox_Antenna1.Name = "checkBox_Antenna1";
            this.checkBox_Antenna1.Size = new System.Drawing.Size(32, 17);
            this.checkBox_Antenna1.TabIndex = 2;
            this.checkBox_Antenna1.Text = "1";
            this.checkBox_Antenna1.UseVisualStyleBackColor = true;
            // 
            // groupBox_Poll
            // 
            this.groupBox_Poll.Controls.Add(this.lab_Poll_MaxValue);
            this.groupBox_Poll.Controls.Add(this.lab_Poll_MinValue);
            this.groupBox_Poll.Controls.Add(this.trackBar_Poll_MaxValue);
            this.groupBox_Poll.Controls.Add(this.lab_Poll_Timeout);
            this.groupBox_Poll.Controls.Add(this.checkBox_Poll_Enable);
            this.groupBox_Poll.Controls.Add(this.trackBar_Poll_MinValue);
            this.groupBox_Poll.Location = new System.Drawing.Point(12, 245);
            this.groupBox_Poll.Name = "groupBox_Poll";
            this.groupBox_Poll.Size = new System.Drawing.Size(210, 130);
            this.groupBox_Poll.TabIndex = 4;
            this.groupBox_Poll.TabStop = false;
            this.groupBox_Poll.Text = "Poll";
            // 
            // lab_Poll_MaxValue
            // 
            this.lab_Poll_MaxValue.AutoSize = true;
            this.lab_Poll_MaxValue.Location = new System.Drawing.Point(121, 90);
            this.lab_Poll_MaxValue.Name = "lab_Poll_MaxValue";
            this.lab_Poll_MaxValue.Size = new System.Drawing.Size(70, 13);
            this.lab_Poll_MaxValue.TabIndex = 5;
            this.lab_Poll_MaxValue.Text = "Max: 2000ms";
            // 
            // lab_Poll_MinValue
            // 
            this.lab_Poll_MinValue.AutoSize = true;
            this.lab_Poll_MinValue.Location = new System.Drawing.Point(23, 90);
            this.lab_Poll_MinValue.Name = "lab_Poll_MinValue";
            this.lab_Poll_MinValue.Size = new System.Drawing.Size(67, 13);
            this.lab_Poll_MinValue.TabIndex = 4;
            this.lab_Poll_MinValue.Text = "Min: 1000ms";
            // 
            // trackBar_Poll_MaxValue
            // 
            this.trackBar_Poll_MaxValue.Location = new System.Drawing.Point(110, 42);
            this.trackBar_Poll_MaxValue.Maximum = 100;
            this.trackBar_Poll_MaxValue.Minimum = 1;
            this.trackBar_Poll_MaxValue.Name = "trackBar_Poll_MaxValue";
            this.trackBar_Poll_MaxValue.Size = new System.Drawing.Size(94, 45);
            this.trackBar_Poll_MaxValue.TabIndex = 3;
            this.trackBar_Poll_MaxValue.Value = 40;
            this.trackBar_Poll_MaxValue.Scroll += new System.EventHandler(this.trackBar_PollMaxValue_Scroll);
            // 
            // lab_Poll_Timeout
            // 
            this.lab_Poll_Timeout.AutoSize = true;
            this.lab_Poll_Timeout.Location = new System.Drawing.Point(88, 111);
            this.lab_Poll_Timeout.Name = "lab_Poll_Timeout";
            this.lab_Poll_Timeout.Size = new System.Drawing.Size(26, 13);
            this.lab_Poll_Timeout.TabIndex = 89;
            this.lab_Poll_Timeout.Text = "- ms";
            // 
            // checkBox_Poll_Enable
            // 
            this.checkBox_Poll_Enable.AutoSize = true;
            this.checkBox_Poll_Enable.Location = new System.Drawing.Point(6, 19);
            this.checkBox_Poll_Enable.Name = "checkBox_Poll_Enable";
            this.checkBox_Poll_Enable.Size = new System.Drawing.Size(58, 17);
            this.checkBox_Poll_Enable.TabIndex = 1;
            this.checkBox_Poll_Enable.Text = "enable";
            this.checkBox_Poll_Enable.UseVisualStyleBackColor = true;
            this.checkBox_Poll_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Poll_Enable_CheckedChanged);
            // 
            // trackBar_Poll_MinValue
            // 
            this.trackBar_Poll_MinValue.Location = new System.Drawing.Point(9, 42);
            this.trackBar_Poll_MinValue.Maximum = 100;
            this.trackBar_Poll_MinValue.Minimum = 1;
            this.trackBar_Poll_MinValue.Name = "trackBar_Poll_MinValue";
            this.trackBar_Poll_MinValue.Size = new System.Drawing.Size(94, 45);
            this.trackBar_Poll_MinValue.TabIndex = 2;
            this.trackBar_Poll_MinValue.Value = 20;
            this.trackBar_Poll_MinValue.Scroll += new System.EventHandler(this.trackBar_PollMinValue_Scroll);
            // 
            // TriggerMode_SingleIdRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 414);
            this.Controls.Add(this.groupBox_Poll);
            this.Controls.Add(this.groupBox_Parameter3);
            this.Controls.Add(this.groupBox_Parameter2);
            this.Controls.Add(this.groupBox_Parameter1);
            this.Controls.Add(this.btn_get_Single_ID);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TriggerMode_SingleIdRequest";
            this.Text = "Single ID Request";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TriggerMode_SingleIdRequest_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nCycles)).EndInit();
            this.groupBox_Parameter1.ResumeLayout(false);
            this.groupBox_Parameter1.PerformLayout();
            this.groupBox_Parameter2.ResumeLayout(false);
            this.groupBox_Parameter2.PerformLayout();
            this.groupBox_Parameter3.ResumeLayout(false);
            this.groupBox_Parameter3.PerformLayout();
            this.groupBox_Poll.ResumeLayout(false);
            this.groupBox_Poll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Poll_MaxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Poll_MinValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.NumericUpDown numericUpDown_nCycles;
        private System.Windows.Forms.Button btn_get_Single_ID;
        private System.Windows.Forms.CheckBox checkBox_Parameter1;
        private System.Windows.Forms.GroupBox groupBox_Parameter1;
        private System.Windows.Forms.GroupBox groupBox_Parameter2;
        private System.Windows.Forms.GroupBox groupBox_Parameter3;
        private System.Windows.Forms.CheckBox checkBox_Antenna8;
        private System.Windows.Forms.CheckBox checkBox_Antenna4;
        private System.Windows.Forms.CheckBox checkBox_Antenna7;
        private System.Windows.Forms.CheckBox checkBox_Antenna3;
        private System.Windows.Forms.CheckBox checkBox_Antenna6;
        private System.Windows.Forms.CheckBox checkBox_Antenna2;
        private System.Windows.Forms.CheckBox checkBox_Antenna5;
        private System.Windows.Forms.CheckBox checkBox_Antenna1;
        private System.Windows.Forms.CheckBox checkBox_Parameter2;
        private System.Windows.Forms.CheckBox checkBox_Parameter3;
        private System.Windows.Forms.GroupBox groupBox_Poll;
        private System.Windows.Forms.Label lab_Poll_Timeout;
        private System.Windows.Forms.CheckBox checkBox_Poll_Enable;
        private System.Windows.Forms.TrackBar trackBar_Poll_MaxValue;
        private System.Windows.Forms.TrackBar trackBar_Poll_MinValue;
        private System.Windows.Forms.Label lab_Poll_MaxValue;
        private System.Windows.Forms.Label lab_Poll_MinValue;
        private System.Windows.Forms.RadioButton radioButton_riggerModePlus_AllTagsInCycle;
        private System.Windows.Forms.RadioButton radioButton_riggerModePlus_SingleTag;
    }
}
