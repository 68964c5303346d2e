/*
 * Builds part of the reader-status screen: one panel per reader model, each with group boxes of
 * text boxes, a "get" button wired to its own click handler, and a "poll" check box. All poll
 * check boxes share one CheckedChanged handler. SerialPortIOArgs carries a received frame's parts
 * to subscribers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Priretra
{
    public partial class Form1 : Form
    {
        private void InitializeComponentPart9()
        {
            this.checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.CheckedChanged += new EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AWL200_PowerSupplyCurrent_I_Rf
            // 
            this.lab_ReaderStatus_AWL200_PowerSupplyCurrent_I_Rf.AutoSize = true;
            this.lab_ReaderStatus_AWL200_PowerSupplyCurrent_I_Rf.Location = new Point(81, 21);
            this.lab_ReaderStatus_AWL200_PowerSupplyCurrent_I_Rf.Name = "lab_ReaderStatus_AWL200_PowerSupplyCurrent_I_Rf";
            this.lab_ReaderStatus_AWL200_PowerSupplyCurrent_I_Rf.Size = new Size(TAG_READ_MASK_HDX_DATA_1, 13);
            this.lab_ReaderStatus_AWL200_PowerSupplyCurrent_I_Rf.TabIndex = 0;
            this.lab_ReaderStatus_AWL200_PowerSupplyCurrent_I_Rf.Text = "I Bat:";
            // 
            // btn_ReaderStatus_AWL200_PowerSupplyCurrent
            // 
            this.btn_ReaderStatus_AWL200_PowerSupplyCurrent.Location = new Point(143, 71);
            this.btn_ReaderStatus_AWL200_PowerSupplyCurrent.Name = "btn_ReaderStatus_AWL200_PowerSupplyCurrent";
            this.btn_ReaderStatus_AWL200_PowerSupplyCurrent.Size = new Size(96, 23);
            this.btn_ReaderStatus_AWL200_PowerSupplyCurrent.TabIndex = 2;
            this.btn_ReaderStatus_AWL200_PowerSupplyCurrent.Text = "get";
            this.btn_ReaderStatus_AWL200_PowerSupplyCurrent.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AWL200_PowerSupplyCurrent.Click += new EventHandler(this.btn_ReaderStatus_AWL200_PowerSupplyCurrent_Click);
            // 
            // txt_ReaderStatus_AWL200_PowerSupplyCurrent_I_BAT
            // 
            this.txt_ReaderStatus_AWL200_PowerSupplyCurrent_I_BAT.Location = new Point(119, 19);
            this.txt_ReaderStatus_AWL200_PowerSupplyCurrent_I_BAT.Name = "txt_ReaderStatus_AWL200_PowerSupplyCurrent_I_BAT";
            this.txt_ReaderStatus_AWL200_PowerSupplyCurrent_I_BAT.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWL200_PowerSupplyCurrent_I_BAT.TabIndex = 1;
            this.txt_ReaderStatus_AWL200_PowerSupplyCurrent_I_BAT.TabStop = false;
            // 
            // groupBox_ReaderStatus_AWL200_PowerSupplyVoltage
            // 
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.Controls.Add(this.checkBox_ReaderStatus_AWL200_PowerSupplyVoltage);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.Controls.Add(this.btn_ReaderStatus_AWL200_PowerSupplyVoltage);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.Location = new Point(3, 5);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.Name = "groupBox_ReaderStatus_AWL200_PowerSupplyVoltage";
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.Size = new Size(245, 126);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.TabIndex = 1;
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.TabStop = false;
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.Text = "Power Supply Voltage";
            // 
            // lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB
            // 
            this.lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB.AutoSize = true;
            this.lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB.Location = new Point(70, 23);
            this.lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB.Name = "lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB";
            this.lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB.Size = new Size(43, 13);
            this.lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB.TabIndex = 19;
            this.lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB.Text = "U USB:";
            // 
            // txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat
            // 
            this.txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat.Location = new Point(119, 46);
            this.txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat.Name = "txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat";
            this.txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat.TabIndex = 18;
            this.txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat.TabStop = false;
            // 
            // checkBox_ReaderStatus_AWL200_PowerSupplyVoltage
            // 
            this.checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.AutoSize = true;
            this.checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.Location = new Point(6, 101);
            this.checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.Name = "checkBox_ReaderStatus_AWL200_PowerSupplyVoltage";
            this.checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.Size = new Size(42, 17);
            this.checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.TabIndex = 1;
            this.checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.Text = "poll";
            this.checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.CheckedChanged += new EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat
            // 
            this.lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat.AutoSize = true;
            this.lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat.Location = new Point(76, 49);
            this.lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat.Name = "lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat";
            this.lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat.Size = new Size(37, 13);
            this.lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat.TabIndex = 4;
            this.lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat.Text = "U Bat:";
            // 
            // txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB
            // 
            this.txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB.Location = new Point(119, 20);
            this.txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB.Name = "txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB";
            this.txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB.TabIndex = 5;
            this.txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB.TabStop = false;
            // 
            // btn_ReaderStatus_AWL200_PowerSupplyVoltage
            // 
            this.btn_ReaderStatus_AWL200_PowerSupplyVoltage.Location = new Point(143, 97);
            this.btn_ReaderStatus_AWL200_PowerSupplyVoltage.Name = "btn_ReaderStatus_AWL200_PowerSupplyVoltage";
            this.btn_ReaderStatus_AWL200_PowerSupplyVoltage.Size = new Size(96, 23);
            this.btn_ReaderStatus_AWL200_PowerSupplyVoltage.TabIndex = 2;
            this.btn_ReaderStatus_AWL200_PowerSupplyVoltage.Text = "get";
            this.btn_ReaderStatus_AWL200_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AWL200_PowerSupplyVoltage.Click += new EventHandler(this.btn_ReaderStatus_AWL200_PowerSupplyVoltage_Click);
            // 
            // groupBox_ReaderStatus_AWL200_Antenna
            // 
            this.groupBox_ReaderStatus_AWL200_Antenna.Controls.Add(this.txt_ReaderStatus_AWL200_Antenna_Phase);
            this.groupBox_ReaderStatus_AWL200_Antenna.Controls.Add(this.checkBox_ReaderStatus_AWL200_Antenna);
            this.groupBox_ReaderStatus_AWL200_Antenna.Controls.Add(this.lab_ReaderStatus_AWL200_Antenna_Phase);
            this.groupBox_ReaderStatus_AWL200_Antenna.Controls.Add(this.btn_ReaderStatus_AWL200_Antenna);
            this.groupBox_ReaderStatus_AWL200_Antenna.Controls.Add(this.lab_ReaderStatus_AWL200_Antenna_U_Ant);
            this.groupBox_ReaderStatus_AWL200_Antenna.Controls.Add(this.txt_ReaderStatus_AWL200_Antenna_U_Ant);
            this.groupBox_ReaderStatus_AWL200_Antenna.Location = new Point(254, 137);
            this.groupBox_ReaderStatus_AWL200_Antenna.Name = "groupBox_ReaderStatus_AWL200_Antenna";
            this.groupBox_ReaderStatus_AWL200_Antenna.Size = new Size(245, int_TIMEOUT_FAKTOR);
            this.groupBox_ReaderStatus_AWL200_Antenna.TabIndex = 3;
            this.groupBox_ReaderStatus_AWL200_Antenna.TabStop = false;
            this.groupBox_ReaderStatus_AWL200_Antenna.Text = "Antenna";
            // 
            // txt_ReaderStatus_AWL200_Antenna_Phase
            // 
            this.txt_ReaderStatus_AWL200_Antenna_Phase.Location = new Point(119, 45);
            this.txt_ReaderStatus_AWL200_Antenna_Phase.Name = "txt_ReaderStatus_AWL200_Antenna_Phase";
            this.txt_ReaderStatus_AWL200_Antenna_Phase.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWL200_Antenna_Phase.TabIndex = 17;
            this.txt_ReaderStatus_AWL200_Antenna_Phase.TabStop = false;
            // 
            // checkBox_ReaderStatus_AWL200_Antenna
            // 
            this.checkBox_ReaderStatus_AWL200_Antenna.AutoSize = true;
            this.checkBox_ReaderStatus_AWL200_Antenna.Location = new Point(6, 77);
            this.checkBox_ReaderStatus_AWL200_Antenna.Name = "checkBox_ReaderStatus_AWL200_Antenna";
            this.checkBox_ReaderStatus_AWL200_Antenna.Size = new Size(42, 17);
            this.checkBox_ReaderStatus_AWL200_Antenna.TabIndex = 1;
            this.checkBox_ReaderStatus_AWL200_Antenna.Text = "poll";
            this.checkBox_ReaderStatus_AWL200_Antenna.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AWL200_Antenna.CheckedChanged += new EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AWL200_Antenna_Phase
            // 
            this.lab_ReaderStatus_AWL200_Antenna_Phase.AutoSize = true;
            this.lab_ReaderStatus_AWL200_Antenna_Phase.Location = new Point(73, 48);
            this.lab_ReaderStatus_AWL200_Antenna_Phase.Name = "lab_ReaderStatus_AWL200_Antenna_Phase";
            this.lab_ReaderStatus_AWL200_Antenna_Phase.Size = new Size(40, 13);
            this.lab_ReaderStatus_AWL200_Antenna_Phase.TabIndex = 9;
            this.lab_ReaderStatus_AWL200_Antenna_Phase.Text = "Phase:";
            // 
            // btn_ReaderStatus_AWL200_Antenna
            // 
            this.btn_ReaderStatus_AWL200_Antenna.Location = new Point(143, 71);
            this.btn_ReaderStatus_AWL200_Antenna.Name = "btn_ReaderStatus_AWL200_Antenna";
            this.btn_ReaderStatus_AWL200_Antenna.Size = new Size(96, 23);
            this.btn_ReaderStatus_AWL200_Antenna.TabIndex = 2;
            this.btn_ReaderStatus_AWL200_Antenna.Text = "get";
            this.btn_ReaderStatus_AWL200_Antenna.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AWL200_Antenna.Click += new EventHandler(this.btn_ReaderStatus_AWL200_Antenna_Click);
            // 
            // lab_ReaderStatus_AWL200_Antenna_U_Ant
            // 
            this.lab_ReaderStatus_AWL200_Antenna_U_Ant.AutoSize = true;
            this.lab_ReaderStatus_AWL200_Antenna_U_Ant.Location = new Point(42, 22);
            this.lab_ReaderStatus_AWL200_Antenna_U_Ant.Name = "lab_ReaderStatus_AWL200_Antenna_U_Ant";
            this.lab_ReaderStatus_AWL200_Antenna_U_Ant.Size = new Size(71, 13);
            this.lab_ReaderStatus_AWL200_Antenna_U_Ant.TabIndex = 10;
            this.lab_ReaderStatus_AWL200_Antenna_U_Ant.Text = "U Ant (Pkpk):";
            // 
            // txt_ReaderStatus_AWL200_Antenna_U_Ant
            // 
            this.txt_ReaderStatus_AWL200_Antenna_U_Ant.Location = new Point(119, 19);
            this.txt_ReaderStatus_AWL200_Antenna_U_Ant.Name = "txt_ReaderStatus_AWL200_Antenna_U_Ant";
            this.txt_ReaderStatus_AWL200_Antenna_U_Ant.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWL200_Antenna_U_Ant.TabIndex = 3;
            this.txt_ReaderStatus_AWL200_Antenna_U_Ant.TabStop = false;
            // 
            // groupBox_ReaderStatus_AWL200_Temperature
            // 
            this.groupBox_ReaderStatus_AWL200_Temperature.Controls.Add(this.checkBox_ReaderStatus_AWL200_Temperature);
            this.groupBox_ReaderStatus_AWL200_Temperature.Controls.Add(this.lab_ReaderStatus_AWL200_Temperature_T_Uc);
            this.groupBox_ReaderStatus_AWL200_Temperature.Controls.Add(this.btn_ReaderStatus_AWL200_Temperature);
            this.groupBox_ReaderStatus_AWL200_Temperature.Controls.Add(this.txt_ReaderStatus_AWL200_Temperature_T_Uc);
            this.groupBox_ReaderStatus_AWL200_Temperature.Location = new Point(254, 5);
            this.groupBox_ReaderStatus_AWL200_Temperature.Name = "groupBox_ReaderStatus_AWL200_Temperature";
            this.groupBox_ReaderStatus_AWL200_Temperature.Size = new Size(245, 126);
            this.groupBox_ReaderStatus_AWL200_Temperature.TabIndex = 2;
            this.groupBox_ReaderStatus_AWL200_Temperature.TabStop = false;
            this.groupBox_ReaderStatus_AWL200_Temperature.Text = "Temperature";
            // 
            // checkBox_ReaderStatus_AWL200_Temperature
            // 
            this.checkBox_ReaderStatus_AWL200_Temperature.AutoSize = true;
            this.checkBox_ReaderStatus_AWL200_Temperature.Location = new Point(6, 101);
            this.checkBox_ReaderStatus_AWL200_Temperature.Name = "checkBox_ReaderStatus_AWL200_Temperature";
            this.checkBox_ReaderStatus_AWL200_Temperature.Size = new Size(42, 17);
            this.checkBox_ReaderStatus_AWL200_Temperature.TabIndex = 1;
            this.checkBox_ReaderStatus_AWL200_Temperature.Text = "poll";
            this.checkBox_ReaderStatus_AWL200_Temperature.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AWL200_Temperature.CheckedChanged += new EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AWL200_Temperature_T_Uc
            // 
            this.lab_ReaderStatus_AWL200_Temperature_T_Uc.AutoSize = true;
            this.lab_ReaderStatus_AWL200_Temperature_T_Uc.Location = new Point(90, 22);
            this.lab_ReaderStatus_AWL200_Temperature_T_Uc.Name = "lab_ReaderStatus_AWL200_Temperature_T_Uc";
            this.lab_ReaderStatus_AWL200_Temperature_T_Uc.Size = new Size(23, 13);
            this.lab_ReaderStatus_AWL200_Temperature_T_Uc.TabIndex = 0;
            this.lab_ReaderStatus_AWL200_Temperature_T_Uc.Text = "µC:";
            // 
            // btn_ReaderStatus_AWL200_Temperature
            // 
            this.btn_ReaderStatus_AWL200_Temperature.Location = new Point(143, 97);
            this.btn_ReaderStatus_AWL200_Temperature.Name = "btn_ReaderStatus_AWL200_Temperature";
            this.btn_ReaderStatus_AWL200_Temperature.Size = new Size(96, 23);
            this.btn_ReaderStatus_AWL200_Temperature.TabIndex = 2;
            this.btn_ReaderStatus_AWL200_Temperature.Text = "get";
            this.btn_ReaderStatus_AWL200_Temperature.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AWL200_Temperature.Click += new EventHandler(this.btn_ReaderStatus_AWL200_Temperature_Click);
            // 
            // txt_ReaderStatus_AWL200_Temperature_T_Uc
            // 
            this.txt_ReaderStatus_AWL200_Temperature_T_Uc.Location = new Point(119, 19);
            this.txt_ReaderStatus_AWL200_Temperature_T_Uc.Name = "txt_ReaderStatus_AWL200_Temperature_T_Uc";
            this.txt_ReaderStatus_AWL200_Temperature_T_Uc.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWL200_Temperature_T_Uc.TabIndex = 5;
            this.txt_ReaderStatus_AWL200_Temperature_T_Uc.TabStop = false;
            // 
            // panel_Reader_Status_AWR300
            // 
            this.panel_Reader_Status_AWR300.Controls.Add(this.lab_ReaderStatus_AWR300);
            this.panel_Reader_Status_AWR300.Controls.Add(this.groupBox_ReaderStatus_AWR300_Status);
            this.panel_Reader_Status_AWR300.Controls.Add(this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent);
            this.panel_Reader_Status_AWR300.Controls.Add(this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage);
            this.panel_Reader_Status_AWR300.Controls.Add(this.groupBox_ReaderStatus_AWR300_Antenna);
            this.panel_Reader_Status_AWR300.Controls.Add(this.groupBox_ReaderStatus_AWR300_Temperature);
            this.panel_Reader_Status_AWR300.Location = new Point(1, 1);
            this.panel_Reader_Status_AWR300.Name = "panel_Reader_Status_AWR300";
            this.panel_Reader_Status_AWR300.Size = new Size(500, 360);
            this.panel_Reader_Status_AWR300.TabIndex = 8;
            // 
            // lab_ReaderStatus_AWR300
            // 
            this.lab_ReaderStatus_AWR300.AutoSize = true;
            this.lab_ReaderStatus_AWR300.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lab_ReaderStatus_AWR300.Location = new Point(394, 334);
            this.lab_ReaderStatus_AWR300.Name = "lab_ReaderStatus_AWR300";
            this.lab_ReaderStatus_AWR300.Size = new Size(106, 26);
            this.lab_ReaderStatus_AWR300.TabIndex = 21;
            this.lab_ReaderStatus_AWR300.Text = "AWR300";
            // 
            // groupBox_ReaderStatus_AWR300_Status
            // 
            this.groupBox_ReaderStatus_AWR300_Status.Controls.Add(this.checkBox_ReaderStatus_AWR300_Status);
            this.groupBox_ReaderStatus_AWR300_Status.Controls.Add(this.btn_ReaderStatus_AWR300_Status);
            this.groupBox_ReaderStatus_AWR300_Status.Controls.Add(this.lab_ReaderStatus_AWR300_Status_Bat_Charger);
            this.groupBox_ReaderStatus_AWR300_Status.Controls.Add(this.txt_ReaderStatus_AWR300_Status_Bat_Charger);
            this.groupBox_ReaderStatus_AWR300_Status.Location = new Point(254, 134);
            this.groupBox_ReaderStatus_AWR300_Status.Name = "groupBox_ReaderStatus_AWR300_Status";
            this.groupBox_ReaderStatus_AWR300_Status.Size = new Size(245, int_TIMEOUT_FAKTOR);
            this.groupBox_ReaderStatus_AWR300_Status.TabIndex = 20;
            this.groupBox_ReaderStatus_AWR300_Status.TabStop = false;
            this.groupBox_ReaderStatus_AWR300_Status.Text = "Status";
            // 
            // checkBox_ReaderStatus_AWR300_Status
            // 
            this.checkBox_ReaderStatus_AWR300_Status.AutoSize = true;
            this.checkBox_ReaderStatus_AWR300_Status.Location = new Point(6, 75);
            this.checkBox_ReaderStatus_AWR300_Status.Name = "checkBox_ReaderStatus_AWR300_Status";
            this.checkBox_ReaderStatus_AWR300_Status.Size = new Size(42, 17);
            this.checkBox_ReaderStatus_AWR300_Status.TabIndex = 1;
            this.checkBox_ReaderStatus_AWR300_Status.Text = "poll";
            this.checkBox_ReaderStatus_AWR300_Status.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AWR300_Status.CheckedChanged += new EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // btn_ReaderStatus_AWR300_Status
            // 
            this.btn_ReaderStatus_AWR300_Status.Location = new Point(143, 71);
            this.btn_ReaderStatus_AWR300_Status.Name = "btn_ReaderStatus_AWR300_Status";
            this.btn_ReaderStatus_AWR300_Status.Size = new Size(96, 23);
            this.btn_ReaderStatus_AWR300_Status.TabIndex = 2;
            this.btn_ReaderStatus_AWR300_Status.Text = "get";
            this.btn_ReaderStatus_AWR300_Status.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AWR300_Status.Click += new EventHandler(this.btn_ReaderStatus_AWR300_Status_Click);
            // 
            // lab_ReaderStatus_AWR300_Status_Bat_Charger
            // 
            this.lab_ReaderStatus_AWR300_Status_Bat_Charger.AutoSize = true;
            this.lab_ReaderStatus_AWR300_Status_Bat_Charger.Location = new Point(47, 22);
            this.lab_ReaderStatus_AWR300_Status_Bat_Charger.Name = "lab_ReaderStatus_AWR300_Status_Bat_Charger";
            this.lab_ReaderStatus_AWR300_Status_Bat_Charger.Size = new Size(66, 13);
            this.lab_ReaderStatus_AWR300_Status_Bat_Charger.TabIndex = 10;
            this.lab_ReaderStatus_AWR300_Status_Bat_Charger.Text = "Bat Charger:";
            // 
            // txt_ReaderStatus_AWR300_Status_Bat_Charger
            // 
            this.txt_ReaderStatus_AWR300_Status_Bat_Charger.Location = new Point(119, 19);
            this.txt_ReaderStatus_AWR300_Status_Bat_Charger.Name = "txt_ReaderStatus_AWR300_Status_Bat_Charger";
            this.txt_ReaderStatus_AWR300_Status_Bat_Charger.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWR300_Status_Bat_Charger.TabIndex = 3;
            this.txt_ReaderStatus_AWR300_Status_Bat_Charger.TabStop = false;
            // 
            // groupBox_ReaderStatus_AWR300_PowerSupplyCurrent
            // 
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Controls.Add(this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Controls.Add(this.lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Controls.Add(this.btn_ReaderStatus_AWR300_PowerSupplyCurrent);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Controls.Add(this.txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Location = new Point(254, 240);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Name = "groupBox_ReaderStatus_AWR300_PowerSupplyCurrent";
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Size = new Size(245, 74);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.TabIndex = 14;
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.TabStop = false;
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Text = "Power Supply Current";
            // 
            // checkBox_ReaderStatus_AWR300_PowerSupplyCurrent
            // 
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.AutoSize = true;
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Location = new Point(6, 49);
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Name = "checkBox_ReaderStatus_AWR300_PowerSupplyCurrent";
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Size = new Size(42, 17);
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.TabIndex = 1;
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Text = "poll";
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.CheckedChanged += new EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf
            // 
            this.lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.AutoSize = true;
            this.lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Location = new Point(86, 22);
            this.lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Name = "lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf";
            this.lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Size = new Size(27, 13);
            this.lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.TabIndex = 0;
            this.lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Text = "I Rf:";
            // 
            // btn_ReaderStatus_AWR300_PowerSupplyCurrent
            // 
            this.btn_ReaderStatus_AWR300_PowerSupplyCurrent.Location = new Point(143, 45);
            this.btn_ReaderStatus_AWR300_PowerSupplyCurrent.Name = "btn_ReaderStatus_AWR300_PowerSupplyCurrent";
            this.btn_ReaderStatus_AWR300_PowerSupplyCurrent.Size = new Size(96, 23);
            this.btn_ReaderStatus_AWR300_PowerSupplyCurrent.TabIndex = 2;
            this.btn_ReaderStatus_AWR300_PowerSupplyCurrent.Text = "get";
            this.btn_ReaderStatus_AWR300_PowerSupplyCurrent.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AWR300_PowerSupplyCurrent.Click += new EventHandler(this.btn_ReaderStatus_AWR300_PowerSupplyCurrent_Click);
            // 
            // txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf
            // 
            this.txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Location = new Point(119, 19);
            this.txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Name = "txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf";
            this.txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.TabIndex = 1;
            this.txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.TabStop = false;
            // 
            // groupBox_ReaderStatus_AWR300_PowerSupplyVoltage
            // 
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.btn_ReaderStatus_AWR300_PowerSupplyVoltage);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Location = new Point(3, 2);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Name = "groupBox_ReaderStatus_AWR300_PowerSupplyVoltage";
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Size = new Size(245, 126);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.TabIndex = 1;
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.TabStop = false;
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Text = "Power Supply Voltage";
            // 
            // lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB
            // 
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.AutoSize = true;
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Location = new Point(70, 48);
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Name = "lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB";
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Size = new Size(43, 13);
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.TabIndex = 19;
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Text = "U USB:";
            // 
            // txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat
            // 
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Location = new Point(119, 71);
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Name = "txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat";
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.TabIndex = 18;
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.TabStop = false;
            // 
            // checkBox_ReaderStatus_AWR300_PowerSupplyVoltage
            // 
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.AutoSize = true;
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Location = new Point(6, 101);
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Name = "checkBox_ReaderStatus_AWR300_PowerSupplyVoltage";
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Size = new Size(42, 17);
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.TabIndex = 1;
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Text = "poll";
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.CheckedChanged += new EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat
            // 
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.AutoSize = true;
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Location = new Point(76, 74);
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Name = "lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat";
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Size = new Size(37, 13);
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.TabIndex = 4;
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Text = "U Bat:";
            // 
            // txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB
            // 
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Location = new Point(119, 45);
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Name = "txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB";
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.TabIndex = 5;
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.TabStop = false;
            // 
            // lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In
            // 
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.AutoSize = true;
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Location = new Point(83, 22);
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Name = "lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In";
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Size = new Size(30, 13);
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.TabIndex = 0;
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Text = "U In:";
            // 
            // btn_ReaderStatus_AWR300_PowerSupplyVoltage
            // 
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage.Location = new Point(143, 97);
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage.Name = "btn_ReaderStatus_AWR300_PowerSupplyVoltage";
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage.Size = new Size(96, 23);
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage.TabIndex = 2;
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage.Text = "get";
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage.Click += new EventHandler(this.btn_ReaderStatus_AWR300_PowerSupplyVoltage_Click);
            // 
            // txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In
            // 
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Location = new Point(119, 19);
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Name = "txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In";
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.TabIndex = 1;
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.TabStop = false;
            // 
            // groupBox_ReaderStatus_AWR300_Antenna
            // 
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.txt_ReaderStatus_AWR300_Antenna_Status);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.txt_ReaderStatus_AWR300_Antenna_CP_FDX);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.txt_ReaderStatus_AWR300_Antenna_Phase);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.lab_ReaderStatus_AWR300_Antenna_Status);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.checkBox_ReaderStatus_AWR300_Antenna);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.lab_ReaderStatus_AWR300_Antenna_CP_FDX);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.lab_ReaderStatus_AWR300_Antenna_Phase);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.btn_ReaderStatus_AWR300_Antenna);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.lab_ReaderStatus_AWR300_Antenna_U_Ant);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.txt_ReaderStatus_AWR300_Antenna_U_Ant);
            this.groupBox_ReaderStatus_AWR300_Antenna.Location = new Point(3, 134);
            this.groupBox_ReaderStatus_AWR300_Antenna.Name = "groupBox_ReaderStatus_AWR300_Antenna";
            this.groupBox_ReaderStatus_AWR300_Antenna.Size = new Size(245, 152);
            this.groupBox_ReaderStatus_AWR300_Antenna.TabIndex = 3;
            this.groupBox_ReaderStatus_AWR300_Antenna.TabStop = false;
            this.groupBox_ReaderStatus_AWR300_Antenna.Text = "Antenna";
            // 
            // txt_ReaderStatus_AWR300_Antenna_Status
            // 
            this.txt_ReaderStatus_AWR300_Antenna_Status.Location = new Point(119, 97);
            this.txt_ReaderStatus_AWR300_Antenna_Status.Name = "txt_ReaderStatus_AWR300_Antenna_Status";
            this.txt_ReaderStatus_AWR300_Antenna_Status.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWR300_Antenna_Status.TabIndex = 19;
            this.txt_ReaderStatus_AWR300_Antenna_Status.TabStop = false;
            // 
            // txt_ReaderStatus_AWR300_Antenna_CP_FDX
            // 
            this.txt_ReaderStatus_AWR300_Antenna_CP_FDX.Location = new Point(119, 71);
            this.txt_ReaderStatus_AWR300_Antenna_CP_FDX.Name = "txt_ReaderStatus_AWR300_Antenna_CP_FDX";
            this.txt_ReaderStatus_AWR300_Antenna_CP_FDX.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWR300_Antenna_CP_FDX.TabIndex = 18;
            this.txt_ReaderStatus_AWR300_Antenna_CP_FDX.TabStop = false;
            // 
            // txt_ReaderStatus_AWR300_Antenna_Phase
            // 
            this.txt_ReaderStatus_AWR300_Antenna_Phase.Location = new Point(119, 45);
            this.txt_ReaderStatus_AWR300_Antenna_Phase.Name = "txt_ReaderStatus_AWR300_Antenna_Phase";
            this.txt_ReaderStatus_AWR300_Antenna_Phase.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWR300_Antenna_Phase.TabIndex = 17;
            this.txt_ReaderStatus_AWR300_Antenna_Phase.TabStop = false;
            // 
            // lab_ReaderStatus_AWR300_Antenna_Status
            // 
            this.lab_ReaderStatus_AWR300_Antenna_Status.AutoSize = true;
            this.lab_ReaderStatus_AWR300_Antenna_Status.Location = new Point(73, int_TIMEOUT_FAKTOR);
            this.lab_ReaderStatus_AWR300_Antenna_Status.Name = "lab_ReaderStatus_AWR300_Antenna_Status";
            this.lab_ReaderStatus_AWR300_Antenna_Status.Size = new Size(40, 13);
            this.lab_ReaderStatus_AWR300_Antenna_Status.TabIndex = 11;
            this.lab_ReaderStatus_AWR300_Antenna_Status.Text = "Status:";
            // 
            // checkBox_ReaderStatus_AWR300_Antenna
            // 
            this.checkBox_ReaderStatus_AWR300_Antenna.AutoSize = true;
            this.checkBox_ReaderStatus_AWR300_Antenna.Location = new Point(6, 127);
            this.checkBox_ReaderStatus_AWR300_Antenna.Name = "checkBox_ReaderStatus_AWR300_Antenna";
            this.checkBox_ReaderStatus_AWR300_Antenna.Size = new Size(42, 17);
            this.checkBox_ReaderStatus_AWR300_Antenna.TabIndex = 1;
            this.checkBox_ReaderStatus_AWR300_Antenna.Text = "poll";
            this.checkBox_ReaderStatus_AWR300_Antenna.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AWR300_Antenna.CheckedChanged += new EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AWR300_Antenna_CP_FDX
            // 
            this.lab_ReaderStatus_AWR300_Antenna_CP_FDX.AutoSize = true;
            this.lab_ReaderStatus_AWR300_Antenna_CP_FDX.Location = new Point(65, 74);
            this.lab_ReaderStatus_AWR300_Antenna_CP_FDX.Name = "lab_ReaderStatus_AWR300_Antenna_CP_FDX";
            this.lab_ReaderStatus_AWR300_Antenna_CP_FDX.Size = new Size(48, 13);
            this.lab_ReaderStatus_AWR300_Antenna_CP_FDX.TabIndex = 12;
            this.lab_ReaderStatus_AWR300_Antenna_CP_FDX.Text = "CP FDX:";
            // 
            // lab_ReaderStatus_AWR300_Antenna_Phase
            // 
            this.lab_ReaderStatus_AWR300_Antenna_Phase.AutoSize = true;
            this.lab_ReaderStatus_AWR300_Antenna_Phase.Location = new Point(73, 48);
            this.lab_ReaderStatus_AWR300_Antenna_Phase.Name = "lab_ReaderStatus_AWR300_Antenna_Phase";
            this.lab_ReaderStatus_AWR300_Antenna_Phase.Size = new Size(40, 13);
            this.lab_ReaderStatus_AWR300_Antenna_Phase.TabIndex = 9;
            this.lab_ReaderStatus_AWR300_Antenna_Phase.Text = "Phase:";
            // 
            // btn_ReaderStatus_AWR300_Antenna
            // 
            this.btn_ReaderStatus_AWR300_Antenna.Location = new Point(143, 123);
            this.btn_ReaderStatus_AWR300_Antenna.Name = "btn_ReaderStatus_AWR300_Antenna";
            this.btn_ReaderStatus_AWR300_Antenna.Size = new Size(96, 23);
            this.btn_ReaderStatus_AWR300_Antenna.TabIndex = 2;
            this.btn_ReaderStatus_AWR300_Antenna.Text = "get";
            this.btn_ReaderStatus_AWR300_Antenna.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AWR300_Antenna.Click += new EventHandler(this.btn_ReaderStatus_AWR300_Antenna_Click);
            // 
            // lab_ReaderStatus_AWR300_Antenna_U_Ant
            // 
            this.lab_ReaderStatus_AWR300_Antenna_U_Ant.AutoSize = true;
            this.lab_ReaderStatus_AWR300_Antenna_U_Ant.Location = new Point(42, 22);
            this.lab_ReaderStatus_AWR300_Antenna_U_Ant.Name = "lab_ReaderStatus_AWR300_Antenna_U_Ant";
            this.lab_ReaderStatus_AWR300_Antenna_U_Ant.Size = new Size(71, 13);
            this.lab_ReaderStatus_AWR300_Antenna_U_Ant.TabIndex = 10;
            this.lab_ReaderStatus_AWR300_Antenna_U_Ant.Text = "U Ant (Pkpk):";
            // 
            // txt_ReaderStatus_AWR300_Antenna_U_Ant
            // 
            this.txt_ReaderStatus_AWR300_Antenna_U_Ant.Location = new Point(119, 19);
            this.txt_ReaderStatus_AWR300_Antenna_U_Ant.Name = "txt_ReaderStatus_AWR300_Antenna_U_Ant";
            this.txt_ReaderStatus_AWR300_Antenna_U_Ant.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWR300_Antenna_U_Ant.TabIndex = 3;
            this.txt_ReaderStatus_AWR300_Antenna_U_Ant.TabStop = false;
            // 
            // groupBox_ReaderStatus_AWR300_Temperature
            // 
            this.groupBox_ReaderStatus_AWR300_Temperature.Controls.Add(this.lab_ReaderStatus_AWR300_Temperature_T_Bat);
            this.groupBox_ReaderStatus_AWR300_Temperature.Controls.Add(this.txt_ReaderStatus_AWR300_Temperature_T_Bat);
            this.groupBox_ReaderStatus_AWR300_Temperature.Controls.Add(this.checkBox_ReaderStatus_AWR300_Temperature);
            this.groupBox_ReaderStatus_AWR300_Temperature.Controls.Add(this.lab_ReaderStatus_AWR300_Temperature_T_Uc);
            this.groupBox_ReaderStatus_AWR300_Temperature.Controls.Add(this.btn_ReaderStatus_AWR300_Temperature);
            this.groupBox_ReaderStatus_AWR300_Temperature.Controls.Add(this.txt_ReaderStatus_AWR300_Temperature_T_Uc);
            this.groupBox_ReaderStatus_AWR300_Temperature.Location = new Point(254, 2);
            this.groupBox_ReaderStatus_AWR300_Temperature.Name = "groupBox_ReaderStatus_AWR300_Temperature";
            this.groupBox_ReaderStatus_AWR300_Temperature.Size = new Size(245, 126);
            this.groupBox_ReaderStatus_AWR300_Temperature.TabIndex = 2;
            this.groupBox_ReaderStatus_AWR300_Temperature.TabStop = false;
            this.groupBox_ReaderStatus_AWR300_Temperature.Text = "Temperature";
            // 
            // lab_ReaderStatus_AWR300_Temperature_T_Bat
            // 
            this.lab_ReaderStatus_AWR300_Temperature_T_Bat.AutoSize = true;
            this.lab_ReaderStatus_AWR300_Temperature_T_Bat.Location = new Point(87, 48);
            this.lab_ReaderStatus_AWR300_Temperature_T_Bat.Name = "lab_ReaderStatus_AWR300_Temperature_T_Bat";
            this.lab_ReaderStatus_AWR300_Temperature_T_Bat.Size = new Size(26, 13);
            this.lab_ReaderStatus_AWR300_Temperature_T_Bat.TabIndex = 17;
            this.lab_ReaderStatus_AWR300_Temperature_T_Bat.Text = "Bat:";
            // 
            // txt_ReaderStatus_AWR300_Temperature_T_Bat
            // 
            this.txt_ReaderStatus_AWR300_Temperature_T_Bat.Location = new Point(119, 45);
            this.txt_ReaderStatus_AWR300_Temperature_T_Bat.Name = "txt_ReaderStatus_AWR300_Temperature_T_Bat";
            this.txt_ReaderStatus_AWR300_Temperature_T_Bat.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWR300_Temperature_T_Bat.TabIndex = 16;
            this.txt_ReaderStatus_AWR300_Temperature_T_Bat.TabStop = false;
            // 
            // checkBox_ReaderStatus_AWR300_Temperature
            // 
            this.checkBox_ReaderStatus_AWR300_Temperature.AutoSize = true;
            this.checkBox_ReaderStatus_AWR300_Temperature.Location = new Point(6, 101);
            this.checkBox_ReaderStatus_AWR300_Temperature.Name = "checkBox_ReaderStatus_AWR300_Temperature";
            this.checkBox_ReaderStatus_AWR300_Temperature.Size = new Size(42, 17);
            this.checkBox_ReaderStatus_AWR300_Temperature.TabIndex = 1;
            this.checkBox_ReaderStatus_AWR300_Temperature.Text = "poll";
            this.checkBox_ReaderStatus_AWR300_Temperature.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AWR300_Temperature.CheckedChanged += new EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AWR300_Temperature_T_Uc
            // 
            this.lab_ReaderStatus_AWR300_Temperature_T_Uc.AutoSize = true;
            this.lab_ReaderStatus_AWR300_Temperature_T_Uc.Location = new Point(90, 22);
            this.lab_ReaderStatus_AWR300_Temperature_T_Uc.Name = "lab_ReaderStatus_AWR300_Temperature_T_Uc";
            this.lab_ReaderStatus_AWR300_Temperature_T_Uc.Size = new Size(23, 13);
            this.lab_ReaderStatus_AWR300_Temperature_T_Uc.TabIndex = 0;
            this.lab_ReaderStatus_AWR300_Temperature_T_Uc.Text = "µC:";
            // 
            // btn_ReaderStatus_AWR300_Temperature
            // 
            this.btn_ReaderStatus_AWR300_Temperature.Location = new Point(143, 97);
            this.btn_ReaderStatus_AWR300_Temperature.Name = "btn_ReaderStatus_AWR300_Temperature";
            this.btn_ReaderStatus_AWR300_Temperature.Size = new Size(96, 23);
            this.btn_ReaderStatus_AWR300_Temperature.TabIndex = 2;
            this.btn_ReaderStatus_AWR300_Temperature.Text = "get";
            this.btn_ReaderStatus_AWR300_Temperature.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AWR300_Temperature.Click += new EventHandler(this.btn_ReaderStatus_AWR300_Temperature_Click);
            // 
            // txt_ReaderStatus_AWR300_Temperature_T_Uc
            // 
            this.txt_ReaderStatus_AWR300_Temperature_T_Uc.Location = new Point(119, 19);
            this.txt_ReaderStatus_AWR300_Temperature_T_Uc.Name = "txt_ReaderStatus_AWR300_Temperature_T_Uc";
            this.txt_ReaderStatus_AWR300_Temperature_T_Uc.Size = new Size(120, 20);
            this.txt_ReaderStatus_AWR300_Temperature_T_Uc.TabIndex = 5;
            this.txt_ReaderStatus_AWR300_Temperature_T_Uc.TabStop = false;
            // 
            // panel_Reader_Status_AST100
            // 
            this.panel_Reader_Status_AST100.Controls.Add(this.lab_ReaderStatus_AST100);
            this.panel_Reader_Status_AST100.Controls.Add(this.groupBox2);
            this.panel_Reader_Status_AST100.Controls.Add(this.groupBox3);
            this.panel_Reader_Status_AST100.Location = new Point(1, 1);
            this.panel_Reader_Status_AST100.Name = "panel_Reader_Status_AST100";
            this.panel_Reader_Status_AST100.Size = new Size(500, 360);
            this.panel_Reader_Status_AST100.TabIndex = 12;
            // 
            // lab_ReaderStatus_AST100
            // 
            this.lab_ReaderStatus_AST100.AutoSize = true;
            this.lab_ReaderStatus_AST100.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lab_ReaderStatus_AST100.Location = new Point(404, 334);
            this.lab_ReaderStatus_AST100.Name = "lab_ReaderStatus_AST100";
            this.lab_ReaderStatus_AST100.Size = new Size(96, 26);
            this.lab_ReaderStatus_AST100.TabIndex = 19;
            this.lab_ReaderStatus_AST100.Text = "AST100";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage);
            this.groupBox2.Controls.Add(this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB);
            this.groupBox2.Controls.Add(this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB);
            this.groupBox2.Controls.Add(this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN);
            this.groupBox2.Controls.Add(this.btn_ReaderStatus_AST100_PowerSupplyVoltage);
            this.groupBox2.Controls.Add(this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN);
            this.groupBox2.Location = new Point(3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(245, 126);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Power Supply Voltage";
            // 
            // checkBox_ReaderStatus_AST100_PowerSupplyVoltage
            // 
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.AutoSize = true;
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Location = new Point(6, 101);
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Name = "checkBox_ReaderStatus_AST100_PowerSupplyVoltage";
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Size = new Size(42, 17);
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.TabIndex = 17;
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Text = "poll";
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.CheckedChanged += new EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB
            // 
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.AutoSize = true;
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Location = new Point(70, 48);
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Name = "lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB";
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Size = new Size(43, 13);
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.TabIndex = 4;
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Text = "U USB:";
            // 
            // txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB
            // 
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Location = new Point(119, 45);
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Name = "txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB";
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Size = new Size(120, 20);
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.TabIndex = 5;
            // 
            // lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN
            // 
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.AutoSize = true;
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Location = new Point(83, 22);
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Name = "lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN";
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Size = new Size(30, 13);
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.TabIndex = 0;
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Text = "U In:";
            // 
            // btn_ReaderStatus_AST100_PowerSupplyVoltage
            // 
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage.Location = new Point(143, 97);
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage.Name = "btn_ReaderStatus_AST100_PowerSupplyVoltage";
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage.Size = new Size(96, 23);
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage.TabIndex = 3;
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage.Text = "get";
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage.Click += new EventHandler(this.btn_ReaderStatus_AST100_PowerSupplyVoltage_Click);
            // 
            // txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN
            // 
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Location = new Point(119, 19);
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Name = "txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN";
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Size = new Size(120, 20);
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox_ReaderStatus_AST100_Temperature);
            this.groupBox3.Controls.Add(this.lab_ReaderStatus_AST100_Temperature_T_Uc);
            this.groupBox3.Controls.Add(this.btn_ReaderStatus_AST100_Temperature);
            this.groupBox3.Controls.Add(this.txt_ReaderStatus_AST100_Temperature_T_Uc);
            this.groupBox3.Location = new Point(3, 134);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(245, 74);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Temperature";
            // 
            // checkBox_ReaderStatus_AST100_Temperature
            // 
            this.checkBox_ReaderStatus_AST100_Temperature.AutoSize = true;
            this.checkBox_ReaderStatus_AST100_Temperature.Location = new Point(6, 49);
            this.checkBox_ReaderStatus_AST100_Temperature.Name = "checkBox_ReaderStatus_AST100_Temperature";
            this.checkBox_ReaderStatus_AST100_Temperature.Size = new Size(42, 17);
            this.checkBox_ReaderStatus_AST100_Temperature.TabIndex = 15;
            this.checkBox_ReaderStatus_AST100_Temperature.Text = "poll";
            this.checkBox_ReaderStatus_AST100_Temperature.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AST100_Temperature.CheckedChanged += new EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AST100_Temperature_T_Uc
            // 
            this.lab_ReaderStatus_AST100_Temperature_T_Uc.AutoSize = true;
            this.lab_ReaderStatus_AST100_Temperature_T_Uc.Location = new Point(90, 22);
            this.lab_ReaderStatus_AST100_Temperature_T_Uc.Name = "lab_ReaderStatus_AST100_Temperature_T_Uc";
            this.lab_ReaderStatus_AST100_Temperature_T_Uc.Size = new Size(23, 13);
            this.lab_ReaderStatus_AST100_Temperature_T_Uc.TabIndex = 0;
            this.lab_ReaderStatus_AST100_Temperature_T_Uc.Text = "µC:";
            // 
            // btn_ReaderStatus_AST100_Temperature
            // 
            this.btn_ReaderStatus_AST100_Temperature.Location = new Point(143, 45);
            this.btn_ReaderStatus_AST100_Temperature.Name = "btn_ReaderStatus_AST100_Temperature";
            this.btn_ReaderStatus_AST100_Temperature.Size = new Size(96, 23);
            this.btn_ReaderStatus_AST100_Temperature.TabIndex = 5;
            this.btn_ReaderStatus_AST100_Temperature.Text = "get";
            this.btn_ReaderStatus_AST100_Temperature.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AST100_Temperature.Click += new EventHandler(this.btn_ReaderStatus_AST100_Temperature_Click);
            // 
            // txt_ReaderStatus_AST100_Temperature_T_Uc
            // 
            this.txt_ReaderStatus_AST100_Temperature_T_Uc.Location = new Point(119, 19);
            this.txt_ReaderStatus_AST100_Temperature_T_Uc.Name = "txt_ReaderStatus_AST100_Temperature_T_Uc";
            this.txt_ReaderStatus_AST100_Temperature_T_Uc.Size = new Size(120, 20);
            this.txt_ReaderStatus_AST100_Temperature_T_Uc.TabIndex = 5;
            // 
            // panel_Reader_Status_ABR200
            // 
            this.panel_Reader_Status_ABR200.Controls.Add(this.lab_ReaderStatus_ABR200);
            this.panel_Reader_Status_ABR200.Controls.Add(this.groupBox_ReaderStatus_ABR200_Antenna);
            this.panel_Reader_Status_ABR200.Controls.Add(this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage);
            this.panel_Reader_Status_ABR200.Controls.Add(this.groupBox_ReaderStatus_ABR200_Temperature);
            this.panel_Reader_Status_ABR200.Location = new Point(1, 1);
            this.panel_Reader_Status_ABR200.Name = "panel_Reader_Status_ABR200";
            this.panel_Reader_Status_ABR200.Size = new Size(500, 360);
            this.panel_Reader_Status_ABR200.TabIndex = 11;
            // 
            // lab_ReaderStatus_ABR200
            // 
            this.lab_ReaderStatus_ABR200.AutoSize = true;
            this.lab_ReaderStatus_ABR200.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lab_ReaderStatus_ABR200.Location = new Point(400, 334);
            this.lab_ReaderStatus_ABR200.Name = "lab_ReaderStatus_ABR200";
            this.lab_ReaderStatus_ABR200.Size = new Size(int_TIMEOUT_FAKTOR, 26);
            this.lab_ReaderStatus_ABR200.TabIndex = 20;
            this.lab_ReaderStatus_ABR200.Text = "ABR200";
            // 
            // groupBox_ReaderStatus_ABR200_Antenna
            // 
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.lab_ReaderStatus_ABR200_Antenna_Status);
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.lab_ReaderStatus_ABR200_Antenna_Nr);
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.txt_ReaderStatus_ABR200_Antenna_Status);
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.txt_ReaderStatus_ABR200_Antenna_Nr);
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.checkBox_ReaderStatus_ABR200_Antenna);
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.lab_ReaderStatus_ABR200_Antenna_U_Ant);
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.btn_ReaderStatus_ABR200_Antenna);
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.txt_ReaderStatus_ABR200_Antenna_U_Ant);
            this.groupBox_ReaderStatus_ABR200_Antenna.Location = new Point(254, 2);
            this.groupBox_ReaderStatus_ABR200_Antenna.Name = "groupBox_ReaderStatus_ABR200_Antenna";
            this.groupBox_ReaderStatus_ABR200_Antenna.Size = new Size(245, 126);
            this.groupBox_ReaderStatus_ABR200_Antenna.TabIndex = 8;
            this.groupBox_ReaderStatus_ABR200_Antenna.TabStop = false;
            this.groupBox_ReaderStatus_ABR200_Antenna.Text = "Antenna";
            // 
            // lab_ReaderStatus_ABR200_Antenna_Status
            // 
            this.lab_ReaderStatus_ABR200_Antenna_Status.AutoSize = true;
            this.lab_ReaderStatus_ABR200_Antenna_Status.Location = new Point(73, 76);
            this.lab_ReaderStatus_ABR200_Antenna_Status.Name = "lab_ReaderStatus_ABR200_Antenna_Status";
            this.lab_ReaderStatus_ABR200_Antenna_Status.Size = new Size(40, 13);
            this.lab_ReaderStatus_ABR200_Antenna_Status.TabIndex = 20;
            this.lab_ReaderStatus_ABR200_Antenna_Status.Text = "Status:";
            // 
            // lab_ReaderStatus_ABR200_Antenna_Nr
            // 
            this.lab_ReaderStatus_ABR200_Antenna_Nr.AutoSize = true;
            this.lab_ReaderStatus_ABR200_Antenna_Nr.Location = new Point(66, 48);
            this.lab_ReaderStatus_ABR200_Antenna_Nr.Name = "lab_ReaderStatus_ABR200_Antenna_Nr";
            this.lab_ReaderStatus_ABR200_Antenna_Nr.Size = new Size(47, 13);
            this.lab_ReaderStatus_ABR200_Antenna_Nr.TabIndex = 19;
            this.lab_ReaderStatus_ABR200_Antenna_Nr.Text = "Number:";
            // 
            // txt_ReaderStatus_ABR200_Antenna_Status
            // 
            this.txt_ReaderStatus_ABR200_Antenna_Status.Location = new Point(119, 71);
            this.txt_ReaderStatus_ABR200_Antenna_Status.Name = "txt_ReaderStatus_ABR200_Antenna_Status";
            this.txt_ReaderStatus_ABR200_Antenna_Status.Size = new Size(120, 20);
            this.txt_ReaderStatus_ABR200_Antenna_Status.TabIndex = 18;
            // 
            // txt_ReaderStatus_ABR200_Antenna_Nr
            // 
            this.txt_ReaderStatus_ABR200_Antenna_Nr.Location = new Point(119, 45);
            this.txt_ReaderStatus_ABR200_Antenna_Nr.Name = "txt_ReaderStatus_ABR200_Antenna_Nr";
            this.txt_ReaderStatus_ABR200_Antenna_Nr.Size = new Size(120, 20);
            this.txt_ReaderStatus_ABR200_Antenna_Nr.TabIndex = 17;
            // 
            // checkBox_ReaderStatus_ABR200_Antenna
            // 
            this.checkBox_ReaderStatus_ABR200_Antenna.AutoSize = true;
            this.checkBox_ReaderStatus_ABR200_Antenna.Location = new Point(6, 101);
            this.checkBox_ReaderStatus_ABR200_Antenna.Name = "checkBox_ReaderStatus_ABR200_Antenna";
            this.checkBox_ReaderStatus_ABR200_Antenna.Size = new Size(42, 17);
            this.checkBox_ReaderStatus_ABR200_Antenna.TabIndex = 16;
            this.checkBox_ReaderStatus_ABR200_Antenna.Text = "poll";
            this.checkBox_ReaderStatus_ABR200_Antenna.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_ABR200_Antenna.CheckedChanged += new EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_ABR200_Antenna_U_Ant
            // 
            this.lab_ReaderStatus_ABR200_Antenna_U_Ant.AutoSize = true;
            this.lab_ReaderStatus_ABR200_Antenna_U_Ant.Location = new Point(42, 22);
            this.lab_ReaderStatus_ABR200_Antenna_U_Ant.Name = "lab_ReaderStatus_ABR200_Antenna_U_Ant";
            this.lab_ReaderStatus_ABR200_Antenna_U_Ant.Size = new Size(71, 13);
            this.lab_ReaderStatus_ABR200_Antenna_U_Ant.TabIndex = 0;
            this.lab_ReaderStatus_ABR200_Antenna_U_Ant.Text = "U Ant (Pkpk):";
            // 
            // btn_ReaderStatus_ABR200_Antenna
            // 
            this.btn_ReaderStatus_ABR200_Antenna.Location = new Point(143, 97);
            this.btn_ReaderStatus_ABR200_Antenna.Name = "btn_ReaderStatus_ABR200_Antenna";
            this.btn_ReaderStatus_ABR200_Antenna.Size = new Size(96, 23);
            this.btn_ReaderStatus_ABR200_Antenna.TabIndex = 4;
            this.btn_ReaderStatus_ABR200_Antenna.Text = "get";
            this.btn_ReaderStatus_ABR200_Antenna.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_ABR200_Antenna.Click += new EventHandler(this.btn_ReaderStatus_ABR200_Antenna_Click);
            // 
            // txt_ReaderStatus_ABR200_Antenna_U_Ant
            // 
            this.txt_ReaderStatus_ABR200_Antenna_U_Ant.Location = new Point(119, 19);
            this.txt_ReaderStatus_ABR200_Antenna_U_Ant.Name = "txt_ReaderStatus_ABR200_Antenna_U_Ant";
            this.txt_ReaderStatus_ABR200_Antenna_U_Ant.Size = new Size(120, 20);
            this.txt_ReaderStatus_ABR200_Antenna_U_Ant.TabIndex = 3;
            // 
            // groupBox_ReaderStatus_ABR200_PowerSupplyVoltage
            // 
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Controls.Add(this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Controls.Add(this.btn_ReaderStatus_ABR200_PowerSupplyVoltage);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Location = new Point(3, 2);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Name = "groupBox_ReaderStatus_ABR200_PowerSupplyVoltage";
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Size = new Size(245, 126);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.TabIndex = 5;
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.TabStop = false;
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Text = "Power Supply Voltage";
            // 
            // checkBox_ReaderStatus_ABR200_PowerSupplyVoltage
            // 
            this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.AutoSize = true;
            this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Location = new Point(6, 101);
            this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Name = "checkBox_ReaderStatus_ABR200_PowerSupplyVoltage";
        }
    }

    #region Helper Class Definitions

    /// <summary>
    /// The EventArgs that is fired by the SerialPortIO class.  This class holds read data being passed
    /// back to Form1 that is raised by our worker threads.
    /// </summary>
    public class SerialPortIOArgs : EventArgs
    {
        public byte[] sourceData = null;
        public byte[] command = null;
        public byte[] data = null;
        public UInt16 crc = 0;
        public UInt16 calculatedCrc = 0;
        public byte Address = 0;

        public SerialPortIOArgs(byte source_Address, byte[] invalid_Data)
        {
            sourceData = invalid_Data;
            Address = source_Address;
        }

        public SerialPortIOArgs(byte[] sData, byte[] cmd, byte[] dta, byte[] forCrc_or_dtaReceived, byte dtaReceivedLength, byte source_Address, int cmd_or_Tag_or_TimeOut)
        {
            
            // Command values up to Read_Device_Info keep the frame, command, data and CRC; MF_UL
            // reads and writes keep the frame and data; any other value keeps only the data.
            if (cmd_or_Tag_or_TimeOut <= (int)CommandTypes.Read_Device_Info)
            {
                sourceData = sData;
                command = cmd;
                data = dta;
                // Reads the CRC big-endian from the last two received bytes, so dtaReceivedLength
                // must be at least 2. For example, bytes 0x12, 0x34 give 0x1234.
                crc = (ushort)((forCrc_or_dtaReceived[dtaReceivedLength-2] << 8) + forCrc_or_dtaReceived[dtaReceivedLength - 1]);
                calculatedCrc = 0xFF00;       
            }
            else if (cmd_or_Tag_or_TimeOut == (int)CommandTypes.Read_MF_UL || cmd_or_Tag_or_TimeOut == (int)CommandTypes.Write_MF_UL)
            {
                data = dta;
                sourceData = sData;
             }
            else
            {
                data = dta;
            }

            Address = source_Address;
        }
    }

    /// <summary>
    /// Enumeration of command line arguments that this application accepts.
    /// </summary>
    public enum CommandArguments
    {
        PortName,
        BaudRate,
        DataBits,
        StopBits,
        Parity,
        Handshake,
        /// <summary>
        /// Count is last, so its value, 6, equals the number of options before it.
        /// </summary>
        Count
    }

    #endregion
}
