namespace Priretra
{
    public partial class Animal_Counter 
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

        private delegate int delagate_Get_ComboBox_SelectedIndex(System.Windows.Forms.ComboBox obj_ComboBox);

        private delegate string delagate_Get_ComboBox_SelectedItem(System.Windows.Forms.ComboBox obj_ComboBox);

        private delegate int delagate_Get_HScrollBar_Value(System.Windows.Forms.HScrollBar obj_HScrollBar);

        private delegate int delagate_Get_TrackBar_Value(System.Windows.Forms.TrackBar obj_TrackBar);

        private delegate void delagate_Set_Button_Text(System.Windows.Forms.Button obj_Button, string str_Text);

        private delegate void delagate_Set_ComboBox_SelectedIndex(System.Windows.Forms.ComboBox obj_ComboBox, int int_Value);

        private delegate void delagate_Set_ComboBox_SelectedItemAdd(System.Windows.Forms.ComboBox obj_ComboBox, string str_Value);

        private delegate void delagate_Set_ComboBox_SelectedItemsClear(System.Windows.Forms.ComboBox obj_ComboBox);

        private delegate void delagate_Set_ComboBox_Visible(System.Windows.Forms.ComboBox obj_ComboBox, bool bol_Value);

        private delegate void delagate_Set_HScrollBar_Maximum(System.Windows.Forms.HScrollBar obj_HScrollBar, int int_Value);

        private delegate void delagate_Set_HScrollBar_Value(System.Windows.Forms.HScrollBar obj_HScrollBar, int int_Value);

        private delegate void delagate_Set_Panel_Visible(System.Windows.Forms.Panel obj_Panel, bool bol_Value);

        private delegate void delagate_Set_ProgressBar_Value(System.Windows.Forms.ProgressBar obj_ProgressBar, int int_Value);

        private delegate void delagate_Set_TabControl_SelectedIndex(System.Windows.Forms.TabControl obj_TabControl, int int_Value);

        private delegate void delagate_Set_TabControl_TabPages_Add(System.Windows.Forms.TabControl obj_TabControl, System.Windows.Forms.TabPage obj_TabPage);

        private delegate void delagate_Set_TabControl_TabPages_Remove(System.Windows.Forms.TabControl obj_TabControl, System.Windows.Forms.TabPage obj_TabPage);

        private delegate void delagate_Set_TextBox_BackColor(System.Windows.Forms.TextBox obj_TextBox, System.Drawing.Color clr_Value);

        private delegate void delagate_Set_TextBox_Enabled(System.Windows.Forms.TextBox obj_TextBox, bool bol_Value);

        private delegate void delagate_Set_TextBox_Text(System.Windows.Forms.TextBox obj_TextBox, string str_Text);

        private delegate void delagate_Set_ToolStripMenuItem_Text(System.Windows.Forms.MenuStrip odj_MenuStrip, System.Windows.Forms.ToolStripMenuItem obj_ToolStripMenuItem, string str_Text);

        private delegate void delagate_Set_TrackBar_Maximum(System.Windows.Forms.TrackBar obj_TrackBar, int int_Value);

        private delegate void delagate_Set_TrackBar_Value(System.Windows.Forms.TrackBar obj_TrackBar, int int_Value);

        private delegate void delegate_Set_Button_Enabled(System.Windows.Forms.Button obj_Button, bool bol_Value);

        private delegate void delegate_Set_Button_Visible(System.Windows.Forms.Button obj_Button, bool bol_Value);

        private delegate void delegate_Set_CheckBox_Checked(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value);

        private delegate void delegate_Set_CheckBox_Enabled(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value);

        private delegate void delegate_Set_CheckBox_Visible(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value);

        private delegate void delegate_Set_GroupBox_Enabled(System.Windows.Forms.GroupBox obj_GroupBox, bool bol_Value);

        private delegate void delegate_Set_GroupBox_Visible(System.Windows.Forms.GroupBox obj_GroupBox, bool bol_Value);

        private delegate void delegate_Set_Label_Text(System.Windows.Forms.Label obj_Label, string str_Text);

        private delegate void delegate_Set_RadioButton_Checked(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value);

        private delegate void delegate_Set_RadioButton_Enabled(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value);

        private delegate void delegate_Set_RadioButton_Visible(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value);

        private delegate void delegate_Set_ToolStripMenuItem_Visible(System.Windows.Forms.MenuStrip odj_MenuStrip, System.Windows.Forms.ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value);

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Animal_Counter));
            this.lab_Counter = new System.Windows.Forms.Label();
            this.lab_Group_cnt = new System.Windows.Forms.Label();
            this.btn_new_Group = new System.Windows.Forms.Button();
            this.btn_new_File = new System.Windows.Forms.Button();
            this.txt_File = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lab_Counter
            // 
            this.lab_Counter.AutoSize = true;
            this.lab_Counter.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Counter.Location = new System.Drawing.Point(12, 9);
            this.lab_Counter.Name = "lab_Counter";
            this.lab_Counter.Size = new System.Drawing.Size(151, 31);
            this.lab_Counter.TabIndex = 0;
            this.lab_Counter.Text = "Counter: 0";
            // 
            // lab_Group_cnt
            // 
            this.lab_Group_cnt.AutoSize = true;
            this.lab_Group_cnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Group_cnt.Location = new System.Drawing.Point(12, 50);
            this.lab_Group_cnt.Name = "lab_Group_cnt";
            this.lab_Group_cnt.Size = new System.Drawing.Size(127, 31);
            this.lab_Group_cnt.TabIndex = 0;
            this.lab_Group_cnt.Text = "Group: 0";
            // 
            // btn_new_Group
            // 
            this.btn_new_Group.Location = new System.Drawing.Point(12, 100);
            this.btn_new_Group.Name = "btn_new_Group";
            this.btn_new_Group.Size = new System.Drawing.Size(100, 23);
            this.btn_new_Group.TabIndex = 1;
            this.btn_new_Group.Text = "new Group";
            this.btn_new_Group.UseVisualStyleBackColor = true;
            this.btn_new_Group.Click += new System.EventHandler(this.btn_new_Group_Click);
            // 
            // btn_new_File
            // 
            this.btn_new_File.Location = new System.Drawing.Point(172, 100);
            this.btn_new_File.Name = "btn_new_File";
            this.btn_new_File.Size = new System.Drawing.Size(100, 23);
            this.btn_new_File.TabIndex = 2;
            this.btn_new_File.Text = "new File";
            this.btn_new_File.UseVisualStyleBackColor = true;
            this.btn_new_File.Click += new System.EventHandler(this.btn_new_File_Click);
            // 
            // txt_File
            // 
            this.txt_File.Enabled = false;
            this.txt_File.Location = new System.Drawing.Point(12, 132);
            this.txt_File.Name = "txt_File";
            this.txt_File.Size = new System.Drawing.Size(260, 20);
            this.txt_File.TabIndex = 0;
            this.txt_File.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Animal_Counter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 164);
            this.Controls.Add(this.txt_File);
            this.Controls.Add(this.btn_new_File);
            this.Controls.Add(this.btn_new_Group);
            this.Controls.Add(this.lab_Group_cnt);
            this.Controls.Add(this.lab_Counter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 200);
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "Animal_Counter";
            this.Text = "Animal counter";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Animal_Counter_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lab_Counter;
        private System.Windows.Forms.Label lab_Group_cnt;
        private System.Windows.Forms.Button btn_new_Group;
        private System.Windows.Forms.Button btn_new_File;
        private System.Windows.Forms.TextBox txt_File;
    }
}
