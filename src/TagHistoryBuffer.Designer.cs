namespace Priretra
{
    partial class TagHistoryBuffer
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TagHistoryBuffer));
            this.btn_clear_TagHistroyBuffer = new System.Windows.Forms.Button();
            this.groupBox_Parameter3 = new System.Windows.Forms.GroupBox();
            this.checkBox_Antenna8 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna4 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna7 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna3 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna6 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna2 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna5 = new System.Windows.Forms.CheckBox();
            this.checkBox_Antenna1 = new System.Windows.Forms.CheckBox();
            this.btn_clear_TagHistoryBuffer_all = new System.Windows.Forms.Button();
            this.groupBox_Parameter3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_clear_TagHistroyBuffer
            // 
            this.btn_clear_TagHistroyBuffer.Location = new System.Drawing.Point(13, 84);
            this.btn_clear_TagHistroyBuffer.Margin = new System.Windows.Forms.Padding(4);
            this.btn_clear_TagHistroyBuffer.Name = "btn_clear_TagHistroyBuffer";
            this.btn_clear_TagHistroyBuffer.Size = new System.Drawing.Size(375, 28);
            this.btn_clear_TagHistroyBuffer.TabIndex = 82;
            this.btn_clear_TagHistroyBuffer.Text = "clear TagHistoryBuffer";
            this.btn_clear_TagHistroyBuffer.UseVisualStyleBackColor = true;
            this.btn_clear_TagHistroyBuffer.Click += new System.EventHandler(this.btn_clear_TagHistroyBuffer_Click);
            // 
            // groupBox_Parameter3
            // 
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna8);
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna4);
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna7);
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna3);
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna6);
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna2);
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna5);
            this.groupBox_Parameter3.Controls.Add(this.checkBox_Antenna1);
            this.groupBox_Parameter3.Location = new System.Drawing.Point(13, 13);
            this.groupBox_Parameter3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_Parameter3.Name = "groupBox_Parameter3";
            this.groupBox_Parameter3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_Parameter3.Size = new System.Drawing.Size(375, 63);
            this.groupBox_Parameter3.TabIndex = 3;
            this.groupBox_Parameter3.TabStop = false;
            this.groupBox_Parameter3.Text = "AntennaNr Mask";
            // 
            // checkBox_Antenna8
            // 
            this.checkBox_Antenna8.AutoSize = true;
            this.checkBox_Antenna8.Location = new System.Drawing.Point(330, 23);
            this.checkBox_Antenna8.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Antenna8.Name = "checkBox_Antenna8";
            this.checkBox_Antenna8.Size = new System.Drawing.Size(38, 21);
            this.checkBox_Antenna8.TabIndex = 9;
            this.checkBox_Antenna8.Text = "8";
            this.checkBox_Antenna8.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna4
            // 
            this.checkBox_Antenna4.AutoSize = true;
            this.checkBox_Antenna4.Location = new System.Drawing.Point(146, 23);
            this.checkBox_Antenna4.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Antenna4.Name = "checkBox_Antenna4";
            this.checkBox_Antenna4.Size = new System.Drawing.Size(38, 21);
            this.checkBox_Antenna4.TabIndex = 5;
            this.checkBox_Antenna4.Text = "4";
            this.checkBox_Antenna4.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna7
            // 
            this.checkBox_Antenna7.AutoSize = true;
            this.checkBox_Antenna7.Location = new System.Drawing.Point(284, 23);
            this.checkBox_Antenna7.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Antenna7.Name = "checkBox_Antenna7";
            this.checkBox_Antenna7.Size = new System.Drawing.Size(38, 21);
            this.checkBox_Antenna7.TabIndex = 8;
            this.checkBox_Antenna7.Text = "7";
            this.checkBox_Antenna7.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna3
            // 
            this.checkBox_Antenna3.AutoSize = true;
            this.checkBox_Antenna3.Location = new System.Drawing.Point(100, 23);
            this.checkBox_Antenna3.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Antenna3.Name = "checkBox_Antenna3";
            this.checkBox_Antenna3.Size = new System.Drawing.Size(38, 21);
            this.checkBox_Antenna3.TabIndex = 4;
            this.checkBox_Antenna3.Text = "3";
            this.checkBox_Antenna3.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna6
            // 
            this.checkBox_Antenna6.AutoSize = true;
            this.checkBox_Antenna6.Location = new System.Drawing.Point(238, 23);
            this.checkBox_Antenna6.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Antenna6.Name = "checkBox_Antenna6";
            this.checkBox_Antenna6.Size = new System.Drawing.Size(38, 21);
            this.checkBox_Antenna6.TabIndex = 7;
            this.checkBox_Antenna6.Text = "6";
            this.checkBox_Antenna6.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna2
            // 
            this.checkBox_Antenna2.AutoSize = true;
            this.checkBox_Antenna2.Location = new System.Drawing.Point(54, 23);
            this.checkBox_Antenna2.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Antenna2.Name = "checkBox_Antenna2";
            this.checkBox_Antenna2.Size = new System.Drawing.Size(38, 21);
            this.checkBox_Antenna2.TabIndex = 3;
            this.checkBox_Antenna2.Text = "2";
            this.checkBox_Antenna2.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna5
            // 
            this.checkBox_Antenna5.AutoSize = true;
            this.checkBox_Antenna5.Location = new System.Drawing.Point(192, 23);
            this.checkBox_Antenna5.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Antenna5.Name = "checkBox_Antenna5";
            this.checkBox_Antenna5.Size = new System.Drawing.Size(38, 21);
            this.checkBox_Antenna5.TabIndex = 6;
            this.checkBox_Antenna5.Text = "5";
            this.checkBox_Antenna5.UseVisualStyleBackColor = true;
            // 
            // checkBox_Antenna1
            // 
            this.checkBox_Antenna1.AutoSize = true;
            this.checkBox_Antenna1.Location = new System.Drawing.Point(8, 23);
            this.checkBox_Antenna1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Antenna1.Name = "checkBox_Antenna1";
            this.checkBox_Antenna1.Size = new System.Drawing.Size(38, 21);
            this.checkBox_Antenna1.TabIndex = 2;
            this.checkBox_Antenna1.Text = "1";
            this.checkBox_Antenna1.UseVisualStyleBackColor = true;
            // 
            // btn_clear_TagHistoryBuffer_all
            // 
            this.btn_clear_TagHistoryBuffer_all.Location = new System.Drawing.Point(13, 120);
            this.btn_clear_TagHistoryBuffer_all.Margin = new System.Windows.Forms.Padding(4);
            this.btn_clear_TagHistoryBuffer_all.Name = "btn_clear_TagHistoryBuffer_all";
            this.btn_clear_TagHistoryBuffer_all.Size = new System.Drawing.Size(375, 28);
            this.btn_clear_TagHistoryBuffer_all.TabIndex = 83;
            this.btn_clear_TagHistoryBuffer_all.Text = "clear TagHistoryBuffer all";
            this.btn_clear_TagHistoryBuffer_all.UseVisualStyleBackColor = true;
            this.btn_clear_TagHistoryBuffer_all.Click += new System.EventHandler(this.btn_clear_TagHistoryBuffer_all_Click);
            // 
            // TagHistoryBuffer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 167);
            this.Controls.Add(this.btn_clear_TagHistoryBuffer_all);
            this.Controls.Add(this.groupBox_Parameter3);
            this.Controls.Add(this.btn_clear_TagHistroyBuffer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TagHistoryBuffer";
            this.Text = "Clear TagHistoryBuffer";
            this.groupBox_Parameter3.ResumeLayout(false);
            this.groupBox_Parameter3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btn_clear_TagHistroyBuffer;
        private System.Windows.Forms.GroupBox groupBox_Parameter3;
        private System.Windows.Forms.CheckBox checkBox_Antenna8;
        private System.Windows.Forms.CheckBox checkBox_Antenna4;
        private System.Windows.Forms.CheckBox checkBox_Antenna7;
        private System.Windows.Forms.CheckBox checkBox_Antenna3;
        private System.Windows.Forms.CheckBox checkBox_Antenna6;
        private System.Windows.Forms.CheckBox checkBox_Antenna2;
        private System.Windows.Forms.CheckBox checkBox_Antenna5;
        private System.Windows.Forms.CheckBox checkBox_Antenna1;
        private System.Windows.Forms.Button btn_clear_TagHistoryBuffer_all;
    }
}
