namespace Priretra
{
    partial class TagPerformanceCounter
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
            this.dataGridView_Counter = new System.Windows.Forms.DataGridView();
            this.col_TagType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Share = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lab_Total = new System.Windows.Forms.Label();
            this.btn_Reset = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Counter)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Counter
            // 
            this.dataGridView_Counter.AllowUserToAddRows = false;
            this.dataGridView_Counter.AllowUserToDeleteRows = false;
            this.dataGridView_Counter.AllowUserToResizeRows = false;
            this.dataGridView_Counter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Counter.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_Counter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Counter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_TagType,
            this.col_Count,
            this.col_Share});
            this.dataGridView_Counter.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_Counter.Name = "dataGridView_Counter";
            this.dataGridView_Counter.ReadOnly = true;
            this.dataGridView_Counter.RowHeadersVisible = false;
            this.dataGridView_Counter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Counter.Size = new System.Drawing.Size(310, 200);
            this.dataGridView_Counter.TabIndex = 0;
            // 
            // col_TagType
            // 
            this.col_TagType.HeaderText = "Tag type";
            this.col_TagType.Name = "col_TagType";
            this.col_TagType.ReadOnly = true;
            this.col_TagType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_TagType.Width = 130;
            // 
            // col_Count
            // 
            this.col_Count.HeaderText = "Count";
            this.col_Count.Name = "col_Count";
            this.col_Count.ReadOnly = true;
            this.col_Count.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_Count.Width = 80;
            // 
            // col_Share
            // 
            this.col_Share.HeaderText = "Share [%]";
            this.col_Share.Name = "col_Share";
            this.col_Share.ReadOnly = true;
            this.col_Share.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_Share.Width = 80;
            // 
            // lab_Total
            // 
            this.lab_Total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab_Total.AutoSize = true;
            this.lab_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Total.Location = new System.Drawing.Point(12, 222);
            this.lab_Total.Name = "lab_Total";
            this.lab_Total.Size = new System.Drawing.Size(68, 20);
            this.lab_Total.TabIndex = 1;
            this.lab_Total.Text = "Total: 0";
            // 
            // btn_Reset
            // 
            this.btn_Reset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Reset.Location = new System.Drawing.Point(222, 220);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(100, 23);
            this.btn_Reset.TabIndex = 2;
            this.btn_Reset.Text = "Reset";
            this.btn_Reset.UseVisualStyleBackColor = true;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // TagPerformanceCounter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 255);
            this.Controls.Add(this.btn_Reset);
            this.Controls.Add(this.lab_Total);
            this.Controls.Add(this.dataGridView_Counter);
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "TagPerformanceCounter";
            this.Text = "Tag Performance Counter";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TagPerformanceCounter_FormClosed);
            this.Load += new System.EventHandler(this.TagPerformanceCounter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Counter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_Counter;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TagType;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Share;
        private System.Windows.Forms.Label lab_Total;
        private System.Windows.Forms.Button btn_Reset;
    }
}
