/*
 * Sets layout, text and event wiring for the RF power group boxes and for the module, Bluetooth
 * and WLAN tab pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using Priretra;
using System.Reflection;

namespace Priretra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every control field used here must already be constructed before this runs, or the first
        /// property assignment throws a NullReferenceException.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.radioButton_RF_Activation_On.Text = "ON";
            this.radioButton_RF_Activation_On.UseVisualStyleBackColor = true;
            // 
            // groupBox_RF_Power_ASR650_V2
            // 
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.lab_RF_Power_ASR650_V2_Adj);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.trackBar_RF_Power_ASR650_V2_Adj);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.radioButton_RF_Power_ASR650_V2_Step_6);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.radioButton_RF_Power_ASR650_V2_Step_5);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.radioButton_RF_Power_ASR650_V2_Step_4);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.radioButton_RF_Power_ASR650_V2_Step_3);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.radioButton_RF_Power_ASR650_V2_Step_2);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.radioButton_RF_Power_ASR650_V2_Step_1);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.btn_get_RF_Power_ASR650_V2);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.btn_set_RF_Power_ASR650_V2);
            this.groupBox_RF_Power_ASR650_V2.Location = new System.Drawing.Point(3, 92);
            this.groupBox_RF_Power_ASR650_V2.Name = "groupBox_RF_Power_ASR650_V2";
            this.groupBox_RF_Power_ASR650_V2.Size = new System.Drawing.Size(245, 166);
            this.groupBox_RF_Power_ASR650_V2.TabIndex = 3;
            this.groupBox_RF_Power_ASR650_V2.TabStop = false;
            this.groupBox_RF_Power_ASR650_V2.Text = "RF Power";
            // 
            // lab_RF_Power_ASR650_V2_Adj
            // 
            this.lab_RF_Power_ASR650_V2_Adj.AutoSize = true;
            this.lab_RF_Power_ASR650_V2_Adj.Location = new System.Drawing.Point(158, 51);
            this.lab_RF_Power_ASR650_V2_Adj.Name = "lab_RF_Power_ASR650_V2_Adj";
            this.lab_RF_Power_ASR650_V2_Adj.Size = new System.Drawing.Size(19, 13);
            this.lab_RF_Power_ASR650_V2_Adj.TabIndex = 14;
            this.lab_RF_Power_ASR650_V2_Adj.Text = "19";
            // 
            // trackBar_RF_Power_ASR650_V2_Adj
            // 
            this.trackBar_RF_Power_ASR650_V2_Adj.Enabled = false;
            this.trackBar_RF_Power_ASR650_V2_Adj.Location = new System.Drawing.Point(108, 19);
            this.trackBar_RF_Power_ASR650_V2_Adj.Maximum = 19;
            this.trackBar_RF_Power_ASR650_V2_Adj.Minimum = 1;
            this.trackBar_RF_Power_ASR650_V2_Adj.Name = "trackBar_RF_Power_ASR650_V2_Adj";
            this.trackBar_RF_Power_ASR650_V2_Adj.Size = new System.Drawing.Size(131, 45);
            this.trackBar_RF_Power_ASR650_V2_Adj.TabIndex = 2;
            this.trackBar_RF_Power_ASR650_V2_Adj.Value = 19;
            this.trackBar_RF_Power_ASR650_V2_Adj.ValueChanged += new System.EventHandler(this.trackBar_RF_Power_ASR650_V2_Adj_ValueChanged);
            // 
            // radioButton_RF_Power_ASR650_V2_Step_6
            // 
            this.radioButton_RF_Power_ASR650_V2_Step_6.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V2_Step_6.Location = new System.Drawing.Point(6, 134);
            this.radioButton_RF_Power_ASR650_V2_Step_6.Name = "radioButton_RF_Power_ASR650_V2_Step_6";
            this.radioButton_RF_Power_ASR650_V2_Step_6.Size = new System.Drawing.Size(68, 17);
            this.radioButton_RF_Power_ASR650_V2_Step_6.TabIndex = 7;
            this.radioButton_RF_Power_ASR650_V2_Step_6.TabStop = true;
            this.radioButton_RF_Power_ASR650_V2_Step_6.Text = "6 (12,0V)";
            this.radioButton_RF_Power_ASR650_V2_Step_6.UseVisualStyleBackColor = true;
            this.radioButton_RF_Power_ASR650_V2_Step_6.CheckedChanged += new System.EventHandler(this.radioButton_RF_Power_ASR650_V2_CheckedChanged);
            // 
            // radioButton_RF_Power_ASR650_V2_Step_5
            // 
            this.radioButton_RF_Power_ASR650_V2_Step_5.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V2_Step_5.Location = new System.Drawing.Point(6, 111);
            this.radioButton_RF_Power_ASR650_V2_Step_5.Name = "radioButton_RF_Power_ASR650_V2_Step_5";
            this.radioButton_RF_Power_ASR650_V2_Step_5.Size = new System.Drawing.Size(68, 17);
            this.radioButton_RF_Power_ASR650_V2_Step_5.TabIndex = 6;
            this.radioButton_RF_Power_ASR650_V2_Step_5.TabStop = true;
            this.radioButton_RF_Power_ASR650_V2_Step_5.Text = "5 (10,5V)";
            this.radioButton_RF_Power_ASR650_V2_Step_5.UseVisualStyleBackColor = true;
            this.radioButton_RF_Power_ASR650_V2_Step_5.CheckedChanged += new System.EventHandler(this.radioButton_RF_Power_ASR650_V2_CheckedChanged);
            // 
            // radioButton_RF_Power_ASR650_V2_Step_4
            // 
            this.radioButton_RF_Power_ASR650_V2_Step_4.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V2_Step_4.Location = new System.Drawing.Point(6, 88);
            this.radioButton_RF_Power_ASR650_V2_Step_4.Name = "radioButton_RF_Power_ASR650_V2_Step_4";
            this.radioButton_RF_Power_ASR650_V2_Step_4.Size = new System.Drawing.Size(62, 17);
            this.radioButton_RF_Power_ASR650_V2_Step_4.TabIndex = 5;
            this.radioButton_RF_Power_ASR650_V2_Step_4.TabStop = true;
            this.radioButton_RF_Power_ASR650_V2_Step_4.Text = "4 (9,0V)";
            this.radioButton_RF_Power_ASR650_V2_Step_4.UseVisualStyleBackColor = true;
            this.radioButton_RF_Power_ASR650_V2_Step_4.CheckedChanged += new System.EventHandler(this.radioButton_RF_Power_ASR650_V2_CheckedChanged);
            // 
            // radioButton_RF_Power_ASR650_V2_Step_3
            // 
            this.radioButton_RF_Power_ASR650_V2_Step_3.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V2_Step_3.Location = new System.Drawing.Point(6, 65);
            this.radioButton_RF_Power_ASR650_V2_Step_3.Name = "radioButton_RF_Power_ASR650_V2_Step_3";
            this.radioButton_RF_Power_ASR650_V2_Step_3.Size = new System.Drawing.Size(62, 17);
            this.radioButton_RF_Power_ASR650_V2_Step_3.TabIndex = 4;
            this.radioButton_RF_Power_ASR650_V2_Step_3.TabStop = true;
            this.radioButton_RF_Power_ASR650_V2_Step_3.Text = "3 (7,5V)";
            this.radioButton_RF_Power_ASR650_V2_Step_3.UseVisualStyleBackColor = true;
            this.radioButton_RF_Power_ASR650_V2_Step_3.CheckedChanged += new System.EventHandler(this.radioButton_RF_Power_ASR650_V2_CheckedChanged);
            // 
            // radioButton_RF_Power_ASR650_V2_Step_2
            // 
            this.radioButton_RF_Power_ASR650_V2_Step_2.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V2_Step_2.Location = new System.Drawing.Point(6, 42);
            this.radioButton_RF_Power_ASR650_V2_Step_2.Name = "radioButton_RF_Power_ASR650_V2_Step_2";
            this.radioButton_RF_Power_ASR650_V2_Step_2.Size = new System.Drawing.Size(73, 17);
            this.radioButton_RF_Power_ASR650_V2_Step_2.TabIndex = 3;
            this.radioButton_RF_Power_ASR650_V2_Step_2.TabStop = true;
            this.radioButton_RF_Power_ASR650_V2_Step_2.Text = "2 (7,5V/2)";
            this.radioButton_RF_Power_ASR650_V2_Step_2.UseVisualStyleBackColor = true;
            this.radioButton_RF_Power_ASR650_V2_Step_2.CheckedChanged += new System.EventHandler(this.radioButton_RF_Power_ASR650_V2_CheckedChanged);
            // 
            // radioButton_RF_Power_ASR650_V2_Step_1
            // 
            this.radioButton_RF_Power_ASR650_V2_Step_1.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V2_Step_1.Location = new System.Drawing.Point(6, 19);
            this.radioButton_RF_Power_ASR650_V2_Step_1.Name = "radioButton_RF_Power_ASR650_V2_Step_1";
            this.radioButton_RF_Power_ASR650_V2_Step_1.Size = new System.Drawing.Size(57, 17);
            this.radioButton_RF_Power_ASR650_V2_Step_1.TabIndex = 1;
            this.radioButton_RF_Power_ASR650_V2_Step_1.TabStop = true;
            this.radioButton_RF_Power_ASR650_V2_Step_1.Text = "1 (adj.)";
            this.radioButton_RF_Power_ASR650_V2_Step_1.UseVisualStyleBackColor = true;
            this.radioButton_RF_Power_ASR650_V2_Step_1.CheckedChanged += new System.EventHandler(this.radioButton_RF_Power_ASR650_V2_CheckedChanged);
            // 
            // btn_get_RF_Power_ASR650_V2
            // 
            this.btn_get_RF_Power_ASR650_V2.Location = new System.Drawing.Point(143, 137);
            this.btn_get_RF_Power_ASR650_V2.Name = "btn_get_RF_Power_ASR650_V2";
            this.btn_get_RF_Power_ASR650_V2.Size = new System.Drawing.Size(96, 23);
            this.btn_get_RF_Power_ASR650_V2.TabIndex = 11;
            this.btn_get_RF_Power_ASR650_V2.Text = "get";
            this.btn_get_RF_Power_ASR650_V2.UseVisualStyleBackColor = true;
            this.btn_get_RF_Power_ASR650_V2.Click += new System.EventHandler(this.btn_get_RF_Power_ASR650_V2_Click);
            // 
            // btn_set_RF_Power_ASR650_V2
            // 
            this.btn_set_RF_Power_ASR650_V2.Location = new System.Drawing.Point(143, 108);
            this.btn_set_RF_Power_ASR650_V2.Name = "btn_set_RF_Power_ASR650_V2";
            this.btn_set_RF_Power_ASR650_V2.Size = new System.Drawing.Size(96, 23);
            this.btn_set_RF_Power_ASR650_V2.TabIndex = 10;
            this.btn_set_RF_Power_ASR650_V2.Text = "set";
            this.btn_set_RF_Power_ASR650_V2.UseVisualStyleBackColor = true;
            this.btn_set_RF_Power_ASR650_V2.Click += new System.EventHandler(this.btn_set_RF_Power_ASR650_V2_Click);
            // 
            // groupBox_RF_Power
            // 
            this.groupBox_RF_Power.Controls.Add(this.lab_RF_Power);
            this.groupBox_RF_Power.Controls.Add(this.trackBar_RF_Power);
            this.groupBox_RF_Power.Controls.Add(this.btn_get_RF_Power);
            this.groupBox_RF_Power.Controls.Add(this.btn_set_RF_Power);
            this.groupBox_RF_Power.Location = new System.Drawing.Point(3, 92);
            this.groupBox_RF_Power.Name = "groupBox_RF_Power";
            this.groupBox_RF_Power.Size = new System.Drawing.Size(245, 80);
            this.groupBox_RF_Power.TabIndex = 2;
            this.groupBox_RF_Power.TabStop = false;
            this.groupBox_RF_Power.Text = "RF Power";
            // 
            // lab_RF_Power
            // 
            this.lab_RF_Power.AutoSize = true;
            this.lab_RF_Power.Location = new System.Drawing.Point(53, 56);
            this.lab_RF_Power.Name = "lab_RF_Power";
            this.lab_RF_Power.Size = new System.Drawing.Size(33, 13);
            this.lab_RF_Power.TabIndex = 13;
            this.lab_RF_Power.Text = "100%";
            // 
            // trackBar_RF_Power
            // 
            this.trackBar_RF_Power.Location = new System.Drawing.Point(6, 19);
            this.trackBar_RF_Power.Maximum = int_TIMEOUT_FAKTOR;
            this.trackBar_RF_Power.Minimum = 1;
            this.trackBar_RF_Power.Name = "trackBar_RF_Power";
            this.trackBar_RF_Power.Size = new System.Drawing.Size(131, 45);
            this.trackBar_RF_Power.TabIndex = 12;
            this.trackBar_RF_Power.Value = int_TIMEOUT_FAKTOR;
            this.trackBar_RF_Power.ValueChanged += new System.EventHandler(this.trackBar_RF_Power_ValueChanged);
            // 
            // btn_get_RF_Power
            // 
            this.btn_get_RF_Power.Location = new System.Drawing.Point(143, 51);
            this.btn_get_RF_Power.Name = "btn_get_RF_Power";
            this.btn_get_RF_Power.Size = new System.Drawing.Size(96, 23);
            this.btn_get_RF_Power.TabIndex = 11;
            this.btn_get_RF_Power.Text = "get";
            this.btn_get_RF_Power.UseVisualStyleBackColor = true;
            this.btn_get_RF_Power.Click += new System.EventHandler(this.btn_get_RF_Power_Click);
            // 
            // btn_set_RF_Power
            // 
            this.btn_set_RF_Power.Location = new System.Drawing.Point(143, 22);
            this.btn_set_RF_Power.Name = "btn_set_RF_Power";
            this.btn_set_RF_Power.Size = new System.Drawing.Size(96, 23);
            this.btn_set_RF_Power.TabIndex = 10;
            this.btn_set_RF_Power.Text = "set";
            this.btn_set_RF_Power.UseVisualStyleBackColor = true;
            this.btn_set_RF_Power.Click += new System.EventHandler(this.btn_set_RF_Power_Click);
            // 
            // groupBox_RF_Power_ASR650_V1
            // 
            this.groupBox_RF_Power_ASR650_V1.Controls.Add(this.radioButton_RF_Power_ASR650_V1_Step_4);
            this.groupBox_RF_Power_ASR650_V1.Controls.Add(this.radioButton_RF_Power_ASR650_V1_Step_3);
            this.groupBox_RF_Power_ASR650_V1.Controls.Add(this.radioButton_RF_Power_ASR650_V1_Step_2);
            this.groupBox_RF_Power_ASR650_V1.Controls.Add(this.radioButton_RF_Power_ASR650_V1_Step_1);
            this.groupBox_RF_Power_ASR650_V1.Controls.Add(this.btn_get_RF_Power_ASR650_V1);
            this.groupBox_RF_Power_ASR650_V1.Controls.Add(this.btn_set_RF_Power_ASR650_V1);
            this.groupBox_RF_Power_ASR650_V1.Location = new System.Drawing.Point(3, 92);
            this.groupBox_RF_Power_ASR650_V1.Name = "groupBox_RF_Power_ASR650_V1";
            this.groupBox_RF_Power_ASR650_V1.Size = new System.Drawing.Size(245, 166);
            this.groupBox_RF_Power_ASR650_V1.TabIndex = 7;
            this.groupBox_RF_Power_ASR650_V1.TabStop = false;
            this.groupBox_RF_Power_ASR650_V1.Text = "RF Power";
            // 
            // radioButton_RF_Power_ASR650_V1_Step_4
            // 
            this.radioButton_RF_Power_ASR650_V1_Step_4.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V1_Step_4.Location = new System.Drawing.Point(6, 88);
            this.radioButton_RF_Power_ASR650_V1_Step_4.Name = "radioButton_RF_Power_ASR650_V1_Step_4";
            this.radioButton_RF_Power_ASR650_V1_Step_4.Size = new System.Drawing.Size(68, 17);
            this.radioButton_RF_Power_ASR650_V1_Step_4.TabIndex = 5;
            this.radioButton_RF_Power_ASR650_V1_Step_4.Text = "4 (12,8V)";
            this.radioButton_RF_Power_ASR650_V1_Step_4.UseVisualStyleBackColor = true;
            // 
            // radioButton_RF_Power_ASR650_V1_Step_3
            // 
            this.radioButton_RF_Power_ASR650_V1_Step_3.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V1_Step_3.Location = new System.Drawing.Point(6, 65);
            this.radioButton_RF_Power_ASR650_V1_Step_3.Name = "radioButton_RF_Power_ASR650_V1_Step_3";
            this.radioButton_RF_Power_ASR650_V1_Step_3.Size = new System.Drawing.Size(62, 17);
            this.radioButton_RF_Power_ASR650_V1_Step_3.TabIndex = 4;
            this.radioButton_RF_Power_ASR650_V1_Step_3.Text = "3 (9,6V)";
            this.radioButton_RF_Power_ASR650_V1_Step_3.UseVisualStyleBackColor = true;
            // 
            // radioButton_RF_Power_ASR650_V1_Step_2
            // 
            this.radioButton_RF_Power_ASR650_V1_Step_2.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V1_Step_2.Location = new System.Drawing.Point(6, 42);
            this.radioButton_RF_Power_ASR650_V1_Step_2.Name = "radioButton_RF_Power_ASR650_V1_Step_2";
            this.radioButton_RF_Power_ASR650_V1_Step_2.Size = new System.Drawing.Size(62, 17);
            this.radioButton_RF_Power_ASR650_V1_Step_2.TabIndex = 3;
            this.radioButton_RF_Power_ASR650_V1_Step_2.Text = "2 (6,4V)";
            this.radioButton_RF_Power_ASR650_V1_Step_2.UseVisualStyleBackColor = true;
            // 
            // radioButton_RF_Power_ASR650_V1_Step_1
            // 
            this.radioButton_RF_Power_ASR650_V1_Step_1.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V1_Step_1.Location = new System.Drawing.Point(6, 19);
            this.radioButton_RF_Power_ASR650_V1_Step_1.Name = "radioButton_RF_Power_ASR650_V1_Step_1";
            this.radioButton_RF_Power_ASR650_V1_Step_1.Size = new System.Drawing.Size(62, 17);
            this.radioButton_RF_Power_ASR650_V1_Step_1.TabIndex = 1;
            this.radioButton_RF_Power_ASR650_V1_Step_1.Text = "1 (3,2V)";
            this.radioButton_RF_Power_ASR650_V1_Step_1.UseVisualStyleBackColor = true;
            // 
            // btn_get_RF_Power_ASR650_V1
            // 
            this.btn_get_RF_Power_ASR650_V1.Location = new System.Drawing.Point(143, 137);
            this.btn_get_RF_Power_ASR650_V1.Name = "btn_get_RF_Power_ASR650_V1";
            this.btn_get_RF_Power_ASR650_V1.Size = new System.Drawing.Size(96, 23);
            this.btn_get_RF_Power_ASR650_V1.TabIndex = 11;
            this.btn_get_RF_Power_ASR650_V1.Text = "get";
            this.btn_get_RF_Power_ASR650_V1.UseVisualStyleBackColor = true;
            this.btn_get_RF_Power_ASR650_V1.Click += new System.EventHandler(this.btn_get_RF_Power_ASR650_V1_Click);
            // 
            // btn_set_RF_Power_ASR650_V1
            // 
            this.btn_set_RF_Power_ASR650_V1.Location = new System.Drawing.Point(143, 108);
            this.btn_set_RF_Power_ASR650_V1.Name = "btn_set_RF_Power_ASR650_V1";
            this.btn_set_RF_Power_ASR650_V1.Size = new System.Drawing.Size(96, 23);
            this.btn_set_RF_Power_ASR650_V1.TabIndex = 10;
            this.btn_set_RF_Power_ASR650_V1.Text = "set";
            this.btn_set_RF_Power_ASR650_V1.UseVisualStyleBackColor = true;
            this.btn_set_RF_Power_ASR650_V1.Click += new System.EventHandler(this.btn_set_RF_Power_ASR650_V1_Click);
            // 
            // tabPage_Module
            // 
            this.tabPage_Module.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Module.Controls.Add(this.pictureBox_ACM100);
            this.tabPage_Module.Controls.Add(this.groupBox_Modul_Baudrate);
            this.tabPage_Module.Controls.Add(this.groupBox_ModuleInfo);
            this.tabPage_Module.Controls.Add(this.groupBox_BT_Enable);
            this.tabPage_Module.Controls.Add(this.pictureBox_AWF200);
            this.tabPage_Module.Controls.Add(this.pictureBox_ABT100);
            this.tabPage_Module.Controls.Add(this.pictureBox_AWF100);
            this.tabPage_Module.Controls.Add(this.pictureBox_AET100);
            this.tabPage_Module.Controls.Add(this.pictureBox_ABT200);
            this.tabPage_Module.Controls.Add(this.pictureBox_AET200);
            this.tabPage_Module.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Module.Name = "tabPage_Module";
            this.tabPage_Module.Size = new System.Drawing.Size(753, 374);
            this.tabPage_Module.TabIndex = 11;
            this.tabPage_Module.Text = "Module";
            // 
            // pictureBox_ACM100
            // 
            this.pictureBox_ACM100.ErrorImage = null;
            this.pictureBox_ACM100.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_ACM100.Image")));
            this.pictureBox_ACM100.InitialImage = null;
            this.pictureBox_ACM100.Location = new System.Drawing.Point(254, 92);
            this.pictureBox_ACM100.Name = "pictureBox_ACM100";
            this.pictureBox_ACM100.Size = new System.Drawing.Size(250, 250);
            this.pictureBox_ACM100.TabIndex = 95;
            this.pictureBox_ACM100.TabStop = false;
            this.pictureBox_ACM100.Visible = false;
            // 
            // groupBox_Modul_Baudrate
            // 
            this.groupBox_Modul_Baudrate.Controls.Add(this.comboBox_Module_BaudRate);
            this.groupBox_Modul_Baudrate.Controls.Add(this.btn_get_Module_Baudrate);
            this.groupBox_Modul_Baudrate.Controls.Add(this.btn_set_Module_Baudrate);
            this.groupBox_Modul_Baudrate.Location = new System.Drawing.Point(505, 6);
            this.groupBox_Modul_Baudrate.Name = "groupBox_Modul_Baudrate";
            this.groupBox_Modul_Baudrate.Size = new System.Drawing.Size(245, 80);
            this.groupBox_Modul_Baudrate.TabIndex = 3;
            this.groupBox_Modul_Baudrate.TabStop = false;
            this.groupBox_Modul_Baudrate.Text = "Module Baudrate";
            // 
            // comboBox_Module_BaudRate
            // 
            this.comboBox_Module_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Module_BaudRate.FormattingEnabled = true;
            this.comboBox_Module_BaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_Module_BaudRate.Location = new System.Drawing.Point(6, 23);
            this.comboBox_Module_BaudRate.Name = "comboBox_Module_BaudRate";
            this.comboBox_Module_BaudRate.Size = new System.Drawing.Size(131, 21);
            this.comboBox_Module_BaudRate.TabIndex = 1;
            // 
            // btn_get_Module_Baudrate
            // 
            this.btn_get_Module_Baudrate.Location = new System.Drawing.Point(143, 51);
            this.btn_get_Module_Baudrate.Name = "btn_get_Module_Baudrate";
            this.btn_get_Module_Baudrate.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Module_Baudrate.TabIndex = 11;
            this.btn_get_Module_Baudrate.Text = "get ";
            this.btn_get_Module_Baudrate.UseVisualStyleBackColor = true;
            this.btn_get_Module_Baudrate.Click += new System.EventHandler(this.btn_get_Modul_Baudrate_Click);
            // 
            // btn_set_Module_Baudrate
            // 
            this.btn_set_Module_Baudrate.Location = new System.Drawing.Point(143, 22);
            this.btn_set_Module_Baudrate.Name = "btn_set_Module_Baudrate";
            this.btn_set_Module_Baudrate.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Module_Baudrate.TabIndex = 10;
            this.btn_set_Module_Baudrate.Text = "set";
            this.btn_set_Module_Baudrate.UseVisualStyleBackColor = true;
            this.btn_set_Module_Baudrate.Click += new System.EventHandler(this.btn_set_Modul_Baudrate_Click);
            // 
            // groupBox_ModuleInfo
            // 
            this.groupBox_ModuleInfo.Controls.Add(this.lab_Module_Info);
            this.groupBox_ModuleInfo.Controls.Add(this.btn_get_Module_Typ);
            this.groupBox_ModuleInfo.Controls.Add(this.btn_Module_Reset);
            this.groupBox_ModuleInfo.Location = new System.Drawing.Point(254, 6);
            this.groupBox_ModuleInfo.Name = "groupBox_ModuleInfo";
            this.groupBox_ModuleInfo.Size = new System.Drawing.Size(245, 80);
            this.groupBox_ModuleInfo.TabIndex = 2;
            this.groupBox_ModuleInfo.TabStop = false;
            this.groupBox_ModuleInfo.Text = "Module Info";
            // 
            // lab_Module_Info
            // 
            this.lab_Module_Info.AutoSize = true;
            this.lab_Module_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Module_Info.Location = new System.Drawing.Point(6, 19);
            this.lab_Module_Info.Name = "lab_Module_Info";
            this.lab_Module_Info.Size = new System.Drawing.Size(119, 20);
            this.lab_Module_Info.TabIndex = 57;
            this.lab_Module_Info.Text = "Module: None";
            // 
            // btn_get_Module_Typ
            // 
            this.btn_get_Module_Typ.Location = new System.Drawing.Point(143, 51);
            this.btn_get_Module_Typ.Name = "btn_get_Module_Typ";
            this.btn_get_Module_Typ.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Module_Typ.TabIndex = 11;
            this.btn_get_Module_Typ.Text = "get";
            this.btn_get_Module_Typ.UseVisualStyleBackColor = true;
            this.btn_get_Module_Typ.Click += new System.EventHandler(this.btn_get_Modul_Typ_Click);
            // 
            // btn_Module_Reset
            // 
            this.btn_Module_Reset.Location = new System.Drawing.Point(6, 51);
            this.btn_Module_Reset.Name = "btn_Module_Reset";
            this.btn_Module_Reset.Size = new System.Drawing.Size(96, 23);
            this.btn_Module_Reset.TabIndex = 10;
            this.btn_Module_Reset.Text = "reset Module";
            this.btn_Module_Reset.UseVisualStyleBackColor = true;
            this.btn_Module_Reset.Click += new System.EventHandler(this.btn_Modul_Reset_Click);
            // 
            // groupBox_BT_Enable
            // 
            this.groupBox_BT_Enable.Controls.Add(this.btn_get_Module_Power);
            this.groupBox_BT_Enable.Controls.Add(this.btn_set_Module_Power);
            this.groupBox_BT_Enable.Controls.Add(this.radioButton_Module_Power_Disable);
            this.groupBox_BT_Enable.Controls.Add(this.radioButton_Module_Power_Enable);
            this.groupBox_BT_Enable.Location = new System.Drawing.Point(3, 6);
            this.groupBox_BT_Enable.Name = "groupBox_BT_Enable";
            this.groupBox_BT_Enable.Size = new System.Drawing.Size(245, 80);
            this.groupBox_BT_Enable.TabIndex = 1;
            this.groupBox_BT_Enable.TabStop = false;
            this.groupBox_BT_Enable.Text = "Module Power";
            // 
            // btn_get_Module_Power
            // 
            this.btn_get_Module_Power.Location = new System.Drawing.Point(143, 51);
            this.btn_get_Module_Power.Name = "btn_get_Module_Power";
            this.btn_get_Module_Power.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Module_Power.TabIndex = 11;
            this.btn_get_Module_Power.Text = "get";
            this.btn_get_Module_Power.UseVisualStyleBackColor = true;
            this.btn_get_Module_Power.Click += new System.EventHandler(this.btn_get_Module_Power_Click);
            // 
            // btn_set_Module_Power
            // 
            this.btn_set_Module_Power.Location = new System.Drawing.Point(143, 22);
            this.btn_set_Module_Power.Name = "btn_set_Module_Power";
            this.btn_set_Module_Power.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Module_Power.TabIndex = 10;
            this.btn_set_Module_Power.Text = "set";
            this.btn_set_Module_Power.UseVisualStyleBackColor = true;
            this.btn_set_Module_Power.Click += new System.EventHandler(this.btn_set_Module_Power_Click);
            // 
            // radioButton_Module_Power_Disable
            // 
            this.radioButton_Module_Power_Disable.AutoSize = true;
            this.radioButton_Module_Power_Disable.Location = new System.Drawing.Point(6, 42);
            this.radioButton_Module_Power_Disable.Name = "radioButton_Module_Power_Disable";
            this.radioButton_Module_Power_Disable.Size = new System.Drawing.Size(60, 17);
            this.radioButton_Module_Power_Disable.TabIndex = 2;
            this.radioButton_Module_Power_Disable.TabStop = true;
            this.radioButton_Module_Power_Disable.Text = "Disable";
            this.radioButton_Module_Power_Disable.UseVisualStyleBackColor = true;
            // 
            // radioButton_Module_Power_Enable
            // 
            this.radioButton_Module_Power_Enable.AutoSize = true;
            this.radioButton_Module_Power_Enable.Location = new System.Drawing.Point(6, 19);
            this.radioButton_Module_Power_Enable.Name = "radioButton_Module_Power_Enable";
            this.radioButton_Module_Power_Enable.Size = new System.Drawing.Size(58, 17);
            this.radioButton_Module_Power_Enable.TabIndex = 1;
            this.radioButton_Module_Power_Enable.TabStop = true;
            this.radioButton_Module_Power_Enable.Text = "Enable";
            this.radioButton_Module_Power_Enable.UseVisualStyleBackColor = true;
            // 
            // pictureBox_AWF200
            // 
            this.pictureBox_AWF200.ErrorImage = null;
            this.pictureBox_AWF200.InitialImage = null;
            this.pictureBox_AWF200.Location = new System.Drawing.Point(254, 92);
            this.pictureBox_AWF200.Name = "pictureBox_AWF200";
            this.pictureBox_AWF200.Size = new System.Drawing.Size(250, 250);
            this.pictureBox_AWF200.TabIndex = 91;
            this.pictureBox_AWF200.TabStop = false;
            this.pictureBox_AWF200.Visible = false;
            // 
            // pictureBox_ABT100
            // 
            this.pictureBox_ABT100.ErrorImage = null;
            this.pictureBox_ABT100.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_ABT100.Image")));
            this.pictureBox_ABT100.InitialImage = null;
            this.pictureBox_ABT100.Location = new System.Drawing.Point(254, 92);
            this.pictureBox_ABT100.Name = "pictureBox_ABT100";
            this.pictureBox_ABT100.Size = new System.Drawing.Size(250, 250);
            this.pictureBox_ABT100.TabIndex = 89;
            this.pictureBox_ABT100.TabStop = false;
            this.pictureBox_ABT100.Visible = false;
            // 
            // pictureBox_AWF100
            // 
            this.pictureBox_AWF100.ErrorImage = null;
            this.pictureBox_AWF100.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_AWF100.Image")));
            this.pictureBox_AWF100.InitialImage = null;
            this.pictureBox_AWF100.Location = new System.Drawing.Point(254, 92);
            this.pictureBox_AWF100.Name = "pictureBox_AWF100";
            this.pictureBox_AWF100.Size = new System.Drawing.Size(250, 250);
            this.pictureBox_AWF100.TabIndex = 93;
            this.pictureBox_AWF100.TabStop = false;
            this.pictureBox_AWF100.Visible = false;
            // 
            // pictureBox_AET100
            // 
            this.pictureBox_AET100.ErrorImage = null;
            this.pictureBox_AET100.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_AET100.Image")));
            this.pictureBox_AET100.InitialImage = null;
            this.pictureBox_AET100.Location = new System.Drawing.Point(254, 92);
            this.pictureBox_AET100.Name = "pictureBox_AET100";
            this.pictureBox_AET100.Size = new System.Drawing.Size(250, 250);
            this.pictureBox_AET100.TabIndex = 92;
            this.pictureBox_AET100.TabStop = false;
            this.pictureBox_AET100.Visible = false;
            // 
            // pictureBox_ABT200
            // 
            this.pictureBox_ABT200.ErrorImage = null;
            this.pictureBox_ABT200.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_ABT200.Image")));
            this.pictureBox_ABT200.InitialImage = null;
            this.pictureBox_ABT200.Location = new System.Drawing.Point(254, 92);
            this.pictureBox_ABT200.Name = "pictureBox_ABT200";
            this.pictureBox_ABT200.Size = new System.Drawing.Size(250, 250);
            this.pictureBox_ABT200.TabIndex = 90;
            this.pictureBox_ABT200.TabStop = false;
            this.pictureBox_ABT200.Visible = false;
            // 
            // pictureBox_AET200
            // 
            this.pictureBox_AET200.ErrorImage = null;
            this.pictureBox_AET200.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_AET200.Image")));
            this.pictureBox_AET200.InitialImage = null;
            this.pictureBox_AET200.Location = new System.Drawing.Point(254, 92);
            this.pictureBox_AET200.Name = "pictureBox_AET200";
            this.pictureBox_AET200.Size = new System.Drawing.Size(250, 250);
            this.pictureBox_AET200.TabIndex = 94;
            this.pictureBox_AET200.TabStop = false;
            this.pictureBox_AET200.Visible = false;
            // 
            // tabPage_BT
            // 
            this.tabPage_BT.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_BT.Controls.Add(this.btn_set_Bluetooth_Bridge);
            this.tabPage_BT.Controls.Add(this.btn_BT_get_all);
            this.tabPage_BT.Controls.Add(this.groupBox_BT_Version_BdAddress);
            this.tabPage_BT.Controls.Add(this.groupBox_BT_Peer_Address);
            this.tabPage_BT.Controls.Add(this.groupBox_BT_Passkey);
            this.tabPage_BT.Controls.Add(this.groupBox_BT_Mode);
            this.tabPage_BT.Controls.Add(this.groupBox_BT_Baudrate);
            this.tabPage_BT.Controls.Add(this.groupBox_Bluetooth_Profile);
            this.tabPage_BT.Controls.Add(this.groupBox_BT_Power);
            this.tabPage_BT.Location = new System.Drawing.Point(4, 22);
            this.tabPage_BT.Name = "tabPage_BT";
            this.tabPage_BT.Size = new System.Drawing.Size(753, 374);
            this.tabPage_BT.TabIndex = 19;
            this.tabPage_BT.Text = "Bluetooth";
            // 
            // btn_set_Bluetooth_Bridge
            // 
            this.btn_set_Bluetooth_Bridge.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btn_set_Bluetooth_Bridge.Location = new System.Drawing.Point(511, 348);
            this.btn_set_Bluetooth_Bridge.Name = "btn_set_Bluetooth_Bridge";
            this.btn_set_Bluetooth_Bridge.Size = new System.Drawing.Size(131, 23);
            this.btn_set_Bluetooth_Bridge.TabIndex = ABR200_Update_Version;
            this.btn_set_Bluetooth_Bridge.Text = "set Bridge";
            this.btn_set_Bluetooth_Bridge.UseVisualStyleBackColor = false;
            this.btn_set_Bluetooth_Bridge.Visible = false;
            this.btn_set_Bluetooth_Bridge.Click += new System.EventHandler(this.btn_set_Bluetooth_Bridge_Click);
            // 
            // btn_BT_get_all
            // 
            this.btn_BT_get_all.Location = new System.Drawing.Point(648, 348);
            this.btn_BT_get_all.Name = "btn_BT_get_all";
            this.btn_BT_get_all.Size = new System.Drawing.Size(96, 23);
            this.btn_BT_get_all.TabIndex = 120;
            this.btn_BT_get_all.Text = "get all";
            this.btn_BT_get_all.UseVisualStyleBackColor = true;
            this.btn_BT_get_all.Click += new System.EventHandler(this.btn_BT_get_all_Click);
            // 
            // groupBox_BT_Version_BdAddress
            // 
            this.groupBox_BT_Version_BdAddress.Controls.Add(this.txt_BT_BdAddress);
            this.groupBox_BT_Version_BdAddress.Controls.Add(this.btn_get_BT_BdAddress);
            this.groupBox_BT_Version_BdAddress.Controls.Add(this.txt_BT_Version);
            this.groupBox_BT_Version_BdAddress.Controls.Add(this.btn_get_BT_Version);
            this.groupBox_BT_Version_BdAddress.Location = new System.Drawing.Point(505, 92);
            this.groupBox_BT_Version_BdAddress.Name = "groupBox_BT_Version_BdAddress";
            this.groupBox_BT_Version_BdAddress.Size = new System.Drawing.Size(245, 80);
            this.groupBox_BT_Version_BdAddress.TabIndex = 119;
            this.groupBox_BT_Version_BdAddress.TabStop = false;
            this.groupBox_BT_Version_BdAddress.Text = "Version and BdAddress";
            // 
            // txt_BT_BdAddress
            // 
            this.txt_BT_BdAddress.Location = new System.Drawing.Point(6, 53);
            this.txt_BT_BdAddress.Name = "txt_BT_BdAddress";
            this.txt_BT_BdAddress.Size = new System.Drawing.Size(131, 20);
            this.txt_BT_BdAddress.TabIndex = 116;
            this.txt_BT_BdAddress.TabStop = false;
            // 
            // btn_get_BT_BdAddress
            // 
            this.btn_get_BT_BdAddress.Location = new System.Drawing.Point(143, 51);
            this.btn_get_BT_BdAddress.Name = "btn_get_BT_BdAddress";
            this.btn_get_BT_BdAddress.Size = new System.Drawing.Size(96, 23);
            this.btn_get_BT_BdAddress.TabIndex = ABR200_BS2_Update_Version;
            this.btn_get_BT_BdAddress.Text = "get BdAddress";
            this.btn_get_BT_BdAddress.UseVisualStyleBackColor = true;
            this.btn_get_BT_BdAddress.Click += new System.EventHandler(this.btn_get_BT_BdAddress_Click);
            // 
            // txt_BT_Version
            // 
            this.txt_BT_Version.Location = new System.Drawing.Point(6, 24);
            this.txt_BT_Version.Name = "txt_BT_Version";
            this.txt_BT_Version.Size = new System.Drawing.Size(131, 20);
            this.txt_BT_Version.TabIndex = 114;
            this.txt_BT_Version.TabStop = false;
            // 
            // btn_get_BT_Version
            // 
            this.btn_get_BT_Version.Location = new System.Drawing.Point(143, 22);
            this.btn_get_BT_Version.Name = "btn_get_BT_Version";
            this.btn_get_BT_Version.Size = new System.Drawing.Size(96, 23);
            this.btn_get_BT_Version.TabIndex = 113;
            this.btn_get_BT_Version.Text = "get Version";
            this.btn_get_BT_Version.UseVisualStyleBackColor = true;
            this.btn_get_BT_Version.Click += new System.EventHandler(this.btn_get_BT_Version_Click);
            // 
            // groupBox_BT_Peer_Address
            // 
            this.groupBox_BT_Peer_Address.Controls.Add(this.lab_BT_Peer_Name);
            this.groupBox_BT_Peer_Address.Controls.Add(this.lab_BT_Peer_Address);
            this.groupBox_BT_Peer_Address.Controls.Add(this.label1);
            this.groupBox_BT_Peer_Address.Controls.Add(this.comboBox_BT_History);
            this.groupBox_BT_Peer_Address.Controls.Add(this.txt_BT_PeerName);
            this.groupBox_BT_Peer_Address.Controls.Add(this.txt_BT_PeerAddress);
            this.groupBox_BT_Peer_Address.Controls.Add(this.btn_get_BT_PeerAddress);
            this.groupBox_BT_Peer_Address.Controls.Add(this.btn_set_BT_PeerAddress);
            this.groupBox_BT_Peer_Address.Location = new System.Drawing.Point(254, 6);
            this.groupBox_BT_Peer_Address.Name = "groupBox_BT_Peer_Address";
            this.groupBox_BT_Peer_Address.Size = new System.Drawing.Size(245, 252);
            this.groupBox_BT_Peer_Address.TabIndex = 118;
            this.groupBox_BT_Peer_Address.TabStop = false;
            this.groupBox_BT_Peer_Address.Text = "Peer address";
            // 
            // lab_BT_Peer_Name
            // 
            this.lab_BT_Peer_Name.AutoSize = true;
            this.lab_BT_Peer_Name.Location = new System.Drawing.Point(108, 53);
            this.lab_BT_Peer_Name.Name = "lab_BT_Peer_Name";
            this.lab_BT_Peer_Name.Size = new System.Drawing.Size(85, 13);
            this.lab_BT_Peer_Name.TabIndex = 441;
            this.lab_BT_Peer_Name.Text = "Peer name (opt.)";
            // 
            // lab_BT_Peer_Address
            // 
            this.lab_BT_Peer_Address.AutoSize = true;
            this.lab_BT_Peer_Address.Location = new System.Drawing.Point(108, 27);
            this.lab_BT_Peer_Address.Name = "lab_BT_Peer_Address";
            this.lab_BT_Peer_Address.Size = new System.Drawing.Size(79, 13);
            this.lab_BT_Peer_Address.TabIndex = 442;
            this.lab_BT_Peer_Address.Text = "Peer add. (hex)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 440;
            this.label1.Text = "Peer history:";
            // 
            // comboBox_BT_History
            // 
            this.comboBox_BT_History.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BT_History.FormattingEnabled = true;
            this.comboBox_BT_History.Location = new System.Drawing.Point(6, 109);
            this.comboBox_BT_History.Name = "comboBox_BT_History";
            this.comboBox_BT_History.Size = new System.Drawing.Size(233, 21);
            this.comboBox_BT_History.TabIndex = 3;
            this.comboBox_BT_History.SelectedIndexChanged += new System.EventHandler(this.comboBox_BT_History_SelectedIndexChanged);
            // 
            // txt_BT_PeerName
            // 
            this.txt_BT_PeerName.Location = new System.Drawing.Point(6, int_DELAYTIME_FAKTOR);
            this.txt_BT_PeerName.Name = "txt_BT_PeerName";
            this.txt_BT_PeerName.Size = new System.Drawing.Size(96, 20);
            this.txt_BT_PeerName.TabIndex = 2;
            // 
            // txt_BT_PeerAddress
            // 
            this.txt_BT_PeerAddress.Location = new System.Drawing.Point(6, 24);
            this.txt_BT_PeerAddress.Name = "txt_BT_PeerAddress";
            this.txt_BT_PeerAddress.Size = new System.Drawing.Size(96, 20);
            this.txt_BT_PeerAddress.TabIndex = 1;
            this.txt_BT_PeerAddress.TextChanged += new System.EventHandler(this.txt_BT_Peer_Address_TextChanged);
            // 
            // btn_get_BT_PeerAddress
            // 
            this.btn_get_BT_PeerAddress.Location = new System.Drawing.Point(143, 223);
            this.btn_get_BT_PeerAddress.Name = "btn_get_BT_PeerAddress";
            this.btn_get_BT_PeerAddress.Size = new System.Drawing.Size(96, 23);
            this.btn_get_BT_PeerAddress.TabIndex = 5;
            this.btn_get_BT_PeerAddress.Text = "get";
            this.btn_get_BT_PeerAddress.UseVisualStyleBackColor = true;
            this.btn_get_BT_PeerAddress.Click += new System.EventHandler(this.btn_get_BT_PeerAddress_Click);
            // 
            // btn_set_BT_PeerAddress
            // 
            this.btn_set_BT_PeerAddress.Location = new System.Drawing.Point(143, 194);
            this.btn_set_BT_PeerAddress.Name = "btn_set_BT_PeerAddress";
            this.btn_set_BT_PeerAddress.Size = new System.Drawing.Size(96, 23);
            this.btn_set_BT_PeerAddress.TabIndex = 4;
            this.btn_set_BT_PeerAddress.Text = "set";
            this.btn_set_BT_PeerAddress.UseVisualStyleBackColor = true;
            this.btn_set_BT_PeerAddress.Click += new System.EventHandler(this.btn_set_BT_PeerAddress_Click);
            // 
            // groupBox_BT_Passkey
            // 
            this.groupBox_BT_Passkey.Controls.Add(this.txt_BT_Passkey);
            this.groupBox_BT_Passkey.Controls.Add(this.btn_get_BT_Passkey);
            this.groupBox_BT_Passkey.Controls.Add(this.btn_set_BT_Passkey);
            this.groupBox_BT_Passkey.Location = new System.Drawing.Point(3, 178);
            this.groupBox_BT_Passkey.Name = "groupBox_BT_Passkey";
            this.groupBox_BT_Passkey.Size = new System.Drawing.Size(245, 80);
            this.groupBox_BT_Passkey.TabIndex = 117;
            this.groupBox_BT_Passkey.TabStop = false;
            this.groupBox_BT_Passkey.Text = "Passkey";
            // 
            // txt_BT_Passkey
            // 
            this.txt_BT_Passkey.Location = new System.Drawing.Point(6, 24);
            this.txt_BT_Passkey.Name = "txt_BT_Passkey";
            this.txt_BT_Passkey.Size = new System.Drawing.Size(131, 20);
            this.txt_BT_Passkey.TabIndex = 1;
            // 
            // btn_get_BT_Passkey
            // 
            this.btn_get_BT_Passkey.Location = new System.Drawing.Point(143, 51);
            this.btn_get_BT_Passkey.Name = "btn_get_BT_Passkey";
            this.btn_get_BT_Passkey.Size = new System.Drawing.Size(96, 23);
            this.btn_get_BT_Passkey.TabIndex = 3;
            this.btn_get_BT_Passkey.Text = "get";
            this.btn_get_BT_Passkey.UseVisualStyleBackColor = true;
            this.btn_get_BT_Passkey.Click += new System.EventHandler(this.btn_get_BT_Passkey_Click);
            // 
            // btn_set_BT_Passkey
            // 
            this.btn_set_BT_Passkey.Location = new System.Drawing.Point(143, 22);
            this.btn_set_BT_Passkey.Name = "btn_set_BT_Passkey";
            this.btn_set_BT_Passkey.Size = new System.Drawing.Size(96, 23);
            this.btn_set_BT_Passkey.TabIndex = 2;
            this.btn_set_BT_Passkey.Text = "set";
            this.btn_set_BT_Passkey.UseVisualStyleBackColor = true;
            this.btn_set_BT_Passkey.Click += new System.EventHandler(this.btn_set_BT_Passkey_Click);
            // 
            // groupBox_BT_Mode
            // 
            this.groupBox_BT_Mode.Controls.Add(this.btn_get_BT_Mode);
            this.groupBox_BT_Mode.Controls.Add(this.btn_set_BT_Mode);
            this.groupBox_BT_Mode.Controls.Add(this.radioButton_BT_Mode_Master);
            this.groupBox_BT_Mode.Controls.Add(this.radioButton_BT_Mode_Slave);
            this.groupBox_BT_Mode.Location = new System.Drawing.Point(3, 92);
            this.groupBox_BT_Mode.Name = "groupBox_BT_Mode";
            this.groupBox_BT_Mode.Size = new System.Drawing.Size(245, 80);
            this.groupBox_BT_Mode.TabIndex = 116;
            this.groupBox_BT_Mode.TabStop = false;
            this.groupBox_BT_Mode.Text = "Mode";
            // 
            // btn_get_BT_Mode
            // 
            this.btn_get_BT_Mode.Location = new System.Drawing.Point(143, 51);
            this.btn_get_BT_Mode.Name = "btn_get_BT_Mode";
            this.btn_get_BT_Mode.Size = new System.Drawing.Size(96, 23);
            this.btn_get_BT_Mode.TabIndex = 5;
            this.btn_get_BT_Mode.Text = "get";
            this.btn_get_BT_Mode.UseVisualStyleBackColor = true;
            this.btn_get_BT_Mode.Click += new System.EventHandler(this.btn_get_BT_Mode_Click);
            // 
            // btn_set_BT_Mode
            // 
            this.btn_set_BT_Mode.Location = new System.Drawing.Point(143, 22);
            this.btn_set_BT_Mode.Name = "btn_set_BT_Mode";
            this.btn_set_BT_Mode.Size = new System.Drawing.Size(96, 23);
            this.btn_set_BT_Mode.TabIndex = 4;
            this.btn_set_BT_Mode.Text = "set";
            this.btn_set_BT_Mode.UseVisualStyleBackColor = true;
            this.btn_set_BT_Mode.Click += new System.EventHandler(this.btn_set_BT_Mode_Click);
            // 
            // radioButton_BT_Mode_Master
            // 
            this.radioButton_BT_Mode_Master.AutoSize = true;
            this.radioButton_BT_Mode_Master.Location = new System.Drawing.Point(6, 19);
            this.radioButton_BT_Mode_Master.Name = "radioButton_BT_Mode_Master";
            this.radioButton_BT_Mode_Master.Size = new System.Drawing.Size(57, 17);
            this.radioButton_BT_Mode_Master.TabIndex = 1;
            this.radioButton_BT_Mode_Master.TabStop = true;
            this.radioButton_BT_Mode_Master.Text = "Master";
            this.radioButton_BT_Mode_Master.UseVisualStyleBackColor = true;
            // 
            // radioButton_BT_Mode_Slave
            // 
            this.radioButton_BT_Mode_Slave.AutoSize = true;
            this.radioButton_BT_Mode_Slave.Location = new System.Drawing.Point(6, 42);
            this.radioButton_BT_Mode_Slave.Name = "radioButton_BT_Mode_Slave";
            this.radioButton_BT_Mode_Slave.Size = new System.Drawing.Size(52, 17);
            this.radioButton_BT_Mode_Slave.TabIndex = 2;
            this.radioButton_BT_Mode_Slave.TabStop = true;
            this.radioButton_BT_Mode_Slave.Text = "Slave";
            this.radioButton_BT_Mode_Slave.UseVisualStyleBackColor = true;
            // 
            // groupBox_BT_Baudrate
            // 
            this.groupBox_BT_Baudrate.Controls.Add(this.comboBox_BT_BaudRate);
            this.groupBox_BT_Baudrate.Controls.Add(this.btn_get_BT_Baudrate);
            this.groupBox_BT_Baudrate.Controls.Add(this.btn_set_BT_Baudrate);
            this.groupBox_BT_Baudrate.Enabled = false;
            this.groupBox_BT_Baudrate.Location = new System.Drawing.Point(505, 6);
            this.groupBox_BT_Baudrate.Name = "groupBox_BT_Baudrate";
            this.groupBox_BT_Baudrate.Size = new System.Drawing.Size(245, 80);
            this.groupBox_BT_Baudrate.TabIndex = 11;
            this.groupBox_BT_Baudrate.TabStop = false;
            this.groupBox_BT_Baudrate.Text = "Baudrate";
            // 
            // comboBox_BT_BaudRate
            // 
            this.comboBox_BT_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BT_BaudRate.FormattingEnabled = true;
            this.comboBox_BT_BaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_BT_BaudRate.Location = new System.Drawing.Point(6, 23);
            this.comboBox_BT_BaudRate.Name = "comboBox_BT_BaudRate";
            this.comboBox_BT_BaudRate.Size = new System.Drawing.Size(131, 21);
            this.comboBox_BT_BaudRate.TabIndex = 1;
            // 
            // btn_get_BT_Baudrate
            // 
            this.btn_get_BT_Baudrate.Location = new System.Drawing.Point(143, 51);
            this.btn_get_BT_Baudrate.Name = "btn_get_BT_Baudrate";
            this.btn_get_BT_Baudrate.Size = new System.Drawing.Size(96, 23);
            this.btn_get_BT_Baudrate.TabIndex = 11;
            this.btn_get_BT_Baudrate.Text = "get ";
            this.btn_get_BT_Baudrate.UseVisualStyleBackColor = true;
            this.btn_get_BT_Baudrate.Click += new System.EventHandler(this.btn_get_BT_Baudrate_Click);
            // 
            // btn_set_BT_Baudrate
            // 
            this.btn_set_BT_Baudrate.Location = new System.Drawing.Point(143, 22);
            this.btn_set_BT_Baudrate.Name = "btn_set_BT_Baudrate";
            this.btn_set_BT_Baudrate.Size = new System.Drawing.Size(96, 23);
            this.btn_set_BT_Baudrate.TabIndex = 10;
            this.btn_set_BT_Baudrate.Text = "set";
            this.btn_set_BT_Baudrate.UseVisualStyleBackColor = true;
            this.btn_set_BT_Baudrate.Click += new System.EventHandler(this.btn_set_BT_Baudrate_Click);
            // 
            // groupBox_Bluetooth_Profile
            // 
            this.groupBox_Bluetooth_Profile.Controls.Add(this.radioButton_Bluetooth_Profile_BLE);
            this.groupBox_Bluetooth_Profile.Controls.Add(this.radioButton_Bluetooth_Profile_HID);
            this.groupBox_Bluetooth_Profile.Controls.Add(this.btn_Bluetooth_Profile_get);
            this.groupBox_Bluetooth_Profile.Controls.Add(this.btn_Bluetooth_Profile_set);
            this.groupBox_Bluetooth_Profile.Controls.Add(this.radioButton_Bluetooth_Profile_SPP);
            this.groupBox_Bluetooth_Profile.Controls.Add(this.radioButton_Bluetooth_Profile_IAP);
            this.groupBox_Bluetooth_Profile.Location = new System.Drawing.Point(3, 264);
            this.groupBox_Bluetooth_Profile.Name = "groupBox_Bluetooth_Profile";
            this.groupBox_Bluetooth_Profile.Size = new System.Drawing.Size(245, 107);
            this.groupBox_Bluetooth_Profile.TabIndex = 9;
            this.groupBox_Bluetooth_Profile.TabStop = false;
            this.groupBox_Bluetooth_Profile.Text = "Profile";
            this.groupBox_Bluetooth_Profile.Visible = false;
            // 
            // radioButton_Bluetooth_Profile_BLE
            // 
            this.radioButton_Bluetooth_Profile_BLE.AutoSize = true;
            this.radioButton_Bluetooth_Profile_BLE.Location = new System.Drawing.Point(6, 39);
            this.radioButton_Bluetooth_Profile_BLE.Name = "radioButton_Bluetooth_Profile_BLE";
            this.radioButton_Bluetooth_Profile_BLE.Size = new System.Drawing.Size(45, 17);
            this.radioButton_Bluetooth_Profile_BLE.TabIndex = 2;
            this.radioButton_Bluetooth_Profile_BLE.TabStop = true;
            this.radioButton_Bluetooth_Profile_BLE.Text = "BLE";
            this.radioButton_Bluetooth_Profile_BLE.UseVisualStyleBackColor = true;
            // 
            // radioButton_Bluetooth_Profile_HID
            // 
            this.radioButton_Bluetooth_Profile_HID.AutoSize = true;
            this.radioButton_Bluetooth_Profile_HID.Location = new System.Drawing.Point(6, 85);
            this.radioButton_Bluetooth_Profile_HID.Name = "radioButton_Bluetooth_Profile_HID";
            this.radioButton_Bluetooth_Profile_HID.Size = new System.Drawing.Size(44, 17);
            this.radioButton_Bluetooth_Profile_HID.TabIndex = 6;
            this.radioButton_Bluetooth_Profile_HID.TabStop = true;
            this.radioButton_Bluetooth_Profile_HID.Text = "HID";
            this.radioButton_Bluetooth_Profile_HID.UseVisualStyleBackColor = true;
            this.radioButton_Bluetooth_Profile_HID.Visible = false;
            // 
            // btn_Bluetooth_Profile_get
            // 
            this.btn_Bluetooth_Profile_get.Location = new System.Drawing.Point(143, 78);
            this.btn_Bluetooth_Profile_get.Name = "btn_Bluetooth_Profile_get";
            this.btn_Bluetooth_Profile_get.Size = new System.Drawing.Size(96, 23);
            this.btn_Bluetooth_Profile_get.TabIndex = 11;
            this.btn_Bluetooth_Profile_get.Text = "get";
            this.btn_Bluetooth_Profile_get.UseVisualStyleBackColor = true;
            this.btn_Bluetooth_Profile_get.Click += new System.EventHandler(this.btn_Bluetooth_Profile_get_Click);
            // 
            // btn_Bluetooth_Profile_set
            // 
            this.btn_Bluetooth_Profile_set.Location = new System.Drawing.Point(143, 49);
            this.btn_Bluetooth_Profile_set.Name = "btn_Bluetooth_Profile_set";
            this.btn_Bluetooth_Profile_set.Size = new System.Drawing.Size(96, 23);
            this.btn_Bluetooth_Profile_set.TabIndex = 10;
            this.btn_Bluetooth_Profile_set.Text = "set";
            this.btn_Bluetooth_Profile_set.UseVisualStyleBackColor = true;
            this.btn_Bluetooth_Profile_set.Click += new System.EventHandler(this.btn_Bluetooth_Profile_set_Click);
            // 
            // radioButton_Bluetooth_Profile_SPP
            // 
            this.radioButton_Bluetooth_Profile_SPP.AutoSize = true;
            this.radioButton_Bluetooth_Profile_SPP.Location = new System.Drawing.Point(6, 16);
            this.radioButton_Bluetooth_Profile_SPP.Name = "radioButton_Bluetooth_Profile_SPP";
            this.radioButton_Bluetooth_Profile_SPP.Size = new System.Drawing.Size(46, 17);
            this.radioButton_Bluetooth_Profile_SPP.TabIndex = 1;
            this.radioButton_Bluetooth_Profile_SPP.TabStop = true;
            this.radioButton_Bluetooth_Profile_SPP.Text = "SPP";
            this.radioButton_Bluetooth_Profile_SPP.UseVisualStyleBackColor = true;
            // 
            // radioButton_Bluetooth_Profile_IAP
            // 
            this.radioButton_Bluetooth_Profile_IAP.AutoSize = true;
            this.radioButton_Bluetooth_Profile_IAP.Location = new System.Drawing.Point(6, 62);
            this.radioButton_Bluetooth_Profile_IAP.Name = "radioButton_Bluetooth_Profile_IAP";
            this.radioButton_Bluetooth_Profile_IAP.Size = new System.Drawing.Size(42, 17);
            this.radioButton_Bluetooth_Profile_IAP.TabIndex = 2;
            this.radioButton_Bluetooth_Profile_IAP.TabStop = true;
            this.radioButton_Bluetooth_Profile_IAP.Text = "IAP";
            this.radioButton_Bluetooth_Profile_IAP.UseVisualStyleBackColor = true;
            this.radioButton_Bluetooth_Profile_IAP.Visible = false;
            // 
            // groupBox_BT_Power
            // 
            this.groupBox_BT_Power.Controls.Add(this.radioButton_BT_Disable);
            this.groupBox_BT_Power.Controls.Add(this.radioButton_BT_Enable);
            this.groupBox_BT_Power.Controls.Add(this.btn_get_BT_enable);
            this.groupBox_BT_Power.Controls.Add(this.btn_set_BT_enable);
            this.groupBox_BT_Power.Location = new System.Drawing.Point(3, 6);
            this.groupBox_BT_Power.Name = "groupBox_BT_Power";
            this.groupBox_BT_Power.Size = new System.Drawing.Size(245, 80);
            this.groupBox_BT_Power.TabIndex = 2;
            this.groupBox_BT_Power.TabStop = false;
            this.groupBox_BT_Power.Text = "Bluetooth";
            // 
            // radioButton_BT_Disable
            // 
            this.radioButton_BT_Disable.AutoSize = true;
            this.radioButton_BT_Disable.Location = new System.Drawing.Point(6, 42);
            this.radioButton_BT_Disable.Name = "radioButton_BT_Disable";
            this.radioButton_BT_Disable.Size = new System.Drawing.Size(60, 17);
            this.radioButton_BT_Disable.TabIndex = 2;
            this.radioButton_BT_Disable.TabStop = true;
            this.radioButton_BT_Disable.Text = "Disable";
            this.radioButton_BT_Disable.UseVisualStyleBackColor = true;
            // 
            // radioButton_BT_Enable
            // 
            this.radioButton_BT_Enable.AutoSize = true;
            this.radioButton_BT_Enable.Location = new System.Drawing.Point(6, 19);
            this.radioButton_BT_Enable.Name = "radioButton_BT_Enable";
            this.radioButton_BT_Enable.Size = new System.Drawing.Size(58, 17);
            this.radioButton_BT_Enable.TabIndex = 1;
            this.radioButton_BT_Enable.TabStop = true;
            this.radioButton_BT_Enable.Text = "Enable";
            this.radioButton_BT_Enable.UseVisualStyleBackColor = true;
            // 
            // btn_get_BT_enable
            // 
            this.btn_get_BT_enable.Location = new System.Drawing.Point(143, 51);
            this.btn_get_BT_enable.Name = "btn_get_BT_enable";
            this.btn_get_BT_enable.Size = new System.Drawing.Size(96, 23);
            this.btn_get_BT_enable.TabIndex = 4;
            this.btn_get_BT_enable.Text = "get";
            this.btn_get_BT_enable.UseVisualStyleBackColor = true;
            this.btn_get_BT_enable.Click += new System.EventHandler(this.btn_get_BT_enable_Click);
            // 
            // btn_set_BT_enable
            // 
            this.btn_set_BT_enable.Location = new System.Drawing.Point(143, 22);
            this.btn_set_BT_enable.Name = "btn_set_BT_enable";
            this.btn_set_BT_enable.Size = new System.Drawing.Size(96, 23);
            this.btn_set_BT_enable.TabIndex = 3;
            this.btn_set_BT_enable.Text = "set";
            this.btn_set_BT_enable.UseVisualStyleBackColor = true;
            this.btn_set_BT_enable.Click += new System.EventHandler(this.btn_set_BT_enable_Click);
            // 
            // tabPage_WLAN
            // 
            this.tabPage_WLAN.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_WLAN.Controls.Add(this.groupBox_WLAN_DHCP);
            this.tabPage_WLAN.Controls.Add(this.groupBox_WLAN_DeviceMode);
            this.tabPage_WLAN.Controls.Add(this.groupBox_WLAN_Version_MAC);
            this.tabPage_WLAN.Controls.Add(this.groupBox_WLAN_LocalPort);
            this.tabPage_WLAN.Controls.Add(this.btn_WLAN_get_all);
            this.tabPage_WLAN.Controls.Add(this.groupBox_WLAN_HostPort);
            this.tabPage_WLAN.Controls.Add(this.groupBox_WLAN_HostIpAddress);
            this.tabPage_WLAN.Controls.Add(this.groupBox_WLAN_Protocol);
            this.tabPage_WLAN.Controls.Add(this.groupBox_WLAN_Authentication);
            this.tabPage_WLAN.Controls.Add(this.groupBox_WLAN_SSID);
            this.tabPage_WLAN.Controls.Add(this.btn_set_WLAN_Bridge);
            this.tabPage_WLAN.Controls.Add(this.groupBox_WLAN_Baudrate);
            this.tabPage_WLAN.Controls.Add(this.groupBox_WLAN_PassPhrase);
            this.tabPage_WLAN.Controls.Add(this.groupBox_WLAN_Power);
            this.tabPage_WLAN.Location = new System.Drawing.Point(4, 22);
            this.tabPage_WLAN.Name = "tabPage_WLAN";
            this.tabPage_WLAN.Size = new System.Drawing.Size(753, 374);
            this.tabPage_WLAN.TabIndex = 21;
            this.tabPage_WLAN.Text = "WLAN";
            // 
            // groupBox_WLAN_DHCP
            // 
            this.groupBox_WLAN_DHCP.Controls.Add(this.radioButton_WLAN_DHCP_Disable);
            this.groupBox_WLAN_DHCP.Controls.Add(this.radioButton_WLAN_DHCP_Enable);
            this.groupBox_WLAN_DHCP.Controls.Add(this.btn_open_WLAN_DHCP_seetings);
            this.groupBox_WLAN_DHCP.Location = new System.Drawing.Point(254, 264);
            this.groupBox_WLAN_DHCP.Name = "groupBox_WLAN_DHCP";
            this.groupBox_WLAN_DHCP.Size = new System.Drawing.Size(245, 80);
            this.groupBox_WLAN_DHCP.TabIndex = TAG_READ_MASK_HDX_ADV;
            this.groupBox_WLAN_DHCP.TabStop = false;
            this.groupBox_WLAN_DHCP.Text = "DHCP";
            this.groupBox_WLAN_DHCP.Visible = false;
            // 
            // radioButton_WLAN_DHCP_Disable
            // 
            this.radioButton_WLAN_DHCP_Disable.AutoSize = true;
            this.radioButton_WLAN_DHCP_Disable.Enabled = false;
            this.radioButton_WLAN_DHCP_Disable.Location = new System.Drawing.Point(6, 42);
            this.radioButton_WLAN_DHCP_Disable.Name = "radioButton_WLAN_DHCP_Disable";
            this.radioButton_WLAN_DHCP_Disable.Size = new System.Drawing.Size(60, 17);
            this.radioButton_WLAN_DHCP_Disable.TabIndex = 2;
            this.radioButton_WLAN_DHCP_Disable.TabStop = true;
            this.radioButton_WLAN_DHCP_Disable.Text = "Disable";
            this.radioButton_WLAN_DHCP_Disable.UseVisualStyleBackColor = true;
            // 
            // radioButton_WLAN_DHCP_Enable
            // 
            this.radioButton_WLAN_DHCP_Enable.AutoSize = true;
            this.radioButton_WLAN_DHCP_Enable.Enabled = false;
            this.radioButton_WLAN_DHCP_Enable.Location = new System.Drawing.Point(6, 19);
            this.radioButton_WLAN_DHCP_Enable.Name = "radioButton_WLAN_DHCP_Enable";
            this.radioButton_WLAN_DHCP_Enable.Size = new System.Drawing.Size(58, 17);
            this.radioButton_WLAN_DHCP_Enable.TabIndex = 1;
            this.radioButton_WLAN_DHCP_Enable.TabStop = true;
            this.radioButton_WLAN_DHCP_Enable.Text = "Enable";
            this.radioButton_WLAN_DHCP_Enable.UseVisualStyleBackColor = true;
            // 
            // btn_open_WLAN_DHCP_seetings
            // 
            this.btn_open_WLAN_DHCP_seetings.Location = new System.Drawing.Point(143, 51);
            this.btn_open_WLAN_DHCP_seetings.Name = "btn_open_WLAN_DHCP_seetings";
            this.btn_open_WLAN_DHCP_seetings.Size = new System.Drawing.Size(96, 23);
            this.btn_open_WLAN_DHCP_seetings.TabIndex = 3;
            this.btn_open_WLAN_DHCP_seetings.Text = "open settings";
            this.btn_open_WLAN_DHCP_seetings.UseVisualStyleBackColor = true;
            this.btn_open_WLAN_DHCP_seetings.Click += new System.EventHandler(this.btn_open_WLAN_DHCP_seetings_Click);
            // 
            // groupBox_WLAN_DeviceMode
            // 
            this.groupBox_WLAN_DeviceMode.Controls.Add(this.radioButton_WLAN_DeviceMode_AP);
            this.groupBox_WLAN_DeviceMode.Controls.Add(this.radioButton_WLAN_DeviceMode_STA);
            this.groupBox_WLAN_DeviceMode.Controls.Add(this.btn_get_WLAN_DeviceMode);
            this.groupBox_WLAN_DeviceMode.Controls.Add(this.btn_set_WLAN_DeviceMode);
            this.groupBox_WLAN_DeviceMode.Location = new System.Drawing.Point(254, 6);
            this.groupBox_WLAN_DeviceMode.Name = "groupBox_WLAN_DeviceMode";
            this.groupBox_WLAN_DeviceMode.Size = new System.Drawing.Size(245, 80);
            this.groupBox_WLAN_DeviceMode.TabIndex = 124;
            this.groupBox_WLAN_DeviceMode.TabStop = false;
            this.groupBox_WLAN_DeviceMode.Text = "Mode";
            // 
            // radioButton_WLAN_DeviceMode_AP
            // 
            this.radioButton_WLAN_DeviceMode_AP.AutoSize = true;
            this.radioButton_WLAN_DeviceMode_AP.Location = new System.Drawing.Point(6, 42);
            this.radioButton_WLAN_DeviceMode_AP.Name = "radioButton_WLAN_DeviceMode_AP";
            this.radioButton_WLAN_DeviceMode_AP.Size = new System.Drawing.Size(39, 17);
            this.radioButton_WLAN_DeviceMode_AP.TabIndex = 2;
            this.radioButton_WLAN_DeviceMode_AP.TabStop = true;
            this.radioButton_WLAN_DeviceMode_AP.Text = "AP";
            this.radioButton_WLAN_DeviceMode_AP.UseVisualStyleBackColor = true;
            // 
            // radioButton_WLAN_DeviceMode_STA
            // 
            this.radioButton_WLAN_DeviceMode_STA.AutoSize = true;
            this.radioButton_WLAN_DeviceMode_STA.Location = new System.Drawing.Point(6, 19);
            this.radioButton_WLAN_DeviceMode_STA.Name = "radioButton_WLAN_DeviceMode_STA";
            this.radioButton_WLAN_DeviceMode_STA.Size = new System.Drawing.Size(58, 17);
            this.radioButton_WLAN_DeviceMode_STA.TabIndex = 1;
            this.radioButton_WLAN_DeviceMode_STA.TabStop = true;
            this.radioButton_WLAN_DeviceMode_STA.Text = "Station";
            this.radioButton_WLAN_DeviceMode_STA.UseVisualStyleBackColor = true;
            // 
            // btn_get_WLAN_DeviceMode
            // 
            this.btn_get_WLAN_DeviceMode.Location = new System.Drawing.Point(143, 51);
            this.btn_get_WLAN_DeviceMode.Name = "btn_get_WLAN_DeviceMode";
            this.btn_get_WLAN_DeviceMode.Size = new System.Drawing.Size(96, 23);
            this.btn_get_WLAN_DeviceMode.TabIndex = 4;
            this.btn_get_WLAN_DeviceMode.Text = "get";
            this.btn_get_WLAN_DeviceMode.UseVisualStyleBackColor = true;
            this.btn_get_WLAN_DeviceMode.Click += new System.EventHandler(this.btn_get_WLAN_DeviceMode_Click);
            // 
            // btn_set_WLAN_DeviceMode
            // 
            this.btn_set_WLAN_DeviceMode.Location = new System.Drawing.Point(143, 22);
            this.btn_set_WLAN_DeviceMode.Name = "btn_set_WLAN_DeviceMode";
            this.btn_set_WLAN_DeviceMode.Size = new System.Drawing.Size(96, 23);
            this.btn_set_WLAN_DeviceMode.TabIndex = 3;
            this.btn_set_WLAN_DeviceMode.Text = "set";
            this.btn_set_WLAN_DeviceMode.UseVisualStyleBackColor = true;
            this.btn_set_WLAN_DeviceMode.Click += new System.EventHandler(this.btn_set_WLAN_DeviceMode_Click);
            // 
            // groupBox_WLAN_Version_MAC
            // 
            this.groupBox_WLAN_Version_MAC.Controls.Add(this.txt_WLAN_MAC);
        }
    }
}
