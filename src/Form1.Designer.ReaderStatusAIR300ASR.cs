/*
 * Builds per-reader status panels whose groups pair readout text boxes with "get" buttons and
 * "poll" checkboxes.
 */
using System.Windows.Forms;

namespace Priretra
{
    public partial class Form1 : Form
    {
        #region Methods for designer binding

        /// <summary>
        /// Every "poll" checkbox here is wired to the same shared CheckedChanged handler.
        /// </summary>
        private void InitializeComponentPart10()
        {
            checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Size = new System.Drawing.Size(42, 17);
            checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.TabIndex = 17;
            checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Text = "poll";
            checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            //
            // lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat
            //
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.AutoSize = true;
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Location = new System.Drawing.Point(76, 48);
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Name = "lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat";
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Size = new System.Drawing.Size(37, 13);
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.TabIndex = 4;
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Text = "U Bat:";
            //
            // txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat
            //
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Location = new System.Drawing.Point(119, 45);
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Name = "txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat";
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.TabIndex = 5;
            //
            // lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In
            //
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.AutoSize = true;
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Location = new System.Drawing.Point(83, 22);
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Name = "lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In";
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Size = new System.Drawing.Size(30, 13);
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.TabIndex = 0;
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Text = "U In:";
            //
            // btn_ReaderStatus_ABR200_PowerSupplyVoltage
            //
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage.Location = new System.Drawing.Point(143, 97);
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage.Name = "btn_ReaderStatus_ABR200_PowerSupplyVoltage";
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage.TabIndex = 3;
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage.Text = "get";
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage.Click += new System.EventHandler(this.btn_ReaderStatus_ABR200_PowerSupplyVoltage_Click);
            //
            // txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In
            //
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Location = new System.Drawing.Point(119, 19);
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Name = "txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In";
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.TabIndex = 1;
            //
            // groupBox_ReaderStatus_ABR200_Temperature
            //
            this.groupBox_ReaderStatus_ABR200_Temperature.Controls.Add(this.checkBox_ReaderStatus_ABR200_Temperature);
            this.groupBox_ReaderStatus_ABR200_Temperature.Controls.Add(this.lab_ReaderStatus_ABR200_Temperature_T_Uc);
            this.groupBox_ReaderStatus_ABR200_Temperature.Controls.Add(this.btn_ReaderStatus_ABR200_Temperature);
            this.groupBox_ReaderStatus_ABR200_Temperature.Controls.Add(this.txt_ReaderStatus_ABR200_Temperature_T_Uc);
            this.groupBox_ReaderStatus_ABR200_Temperature.Location = new System.Drawing.Point(3, 134);
            this.groupBox_ReaderStatus_ABR200_Temperature.Name = "groupBox_ReaderStatus_ABR200_Temperature";
            this.groupBox_ReaderStatus_ABR200_Temperature.Size = new System.Drawing.Size(245, 74);
            this.groupBox_ReaderStatus_ABR200_Temperature.TabIndex = 4;
            this.groupBox_ReaderStatus_ABR200_Temperature.TabStop = false;
            this.groupBox_ReaderStatus_ABR200_Temperature.Text = "Temperature";
            //
            // checkBox_ReaderStatus_ABR200_Temperature
            //
            this.checkBox_ReaderStatus_ABR200_Temperature.AutoSize = true;
            this.checkBox_ReaderStatus_ABR200_Temperature.Location = new System.Drawing.Point(6, 49);
            this.checkBox_ReaderStatus_ABR200_Temperature.Name = "checkBox_ReaderStatus_ABR200_Temperature";
            this.checkBox_ReaderStatus_ABR200_Temperature.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ReaderStatus_ABR200_Temperature.TabIndex = 15;
            this.checkBox_ReaderStatus_ABR200_Temperature.Text = "poll";
            this.checkBox_ReaderStatus_ABR200_Temperature.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_ABR200_Temperature.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            //
            // lab_ReaderStatus_ABR200_Temperature_T_Uc
            //
            this.lab_ReaderStatus_ABR200_Temperature_T_Uc.AutoSize = true;
            this.lab_ReaderStatus_ABR200_Temperature_T_Uc.Location = new System.Drawing.Point(90, 22);
            this.lab_ReaderStatus_ABR200_Temperature_T_Uc.Name = "lab_ReaderStatus_ABR200_Temperature_T_Uc";
            this.lab_ReaderStatus_ABR200_Temperature_T_Uc.Size = new System.Drawing.Size(23, 13);
            this.lab_ReaderStatus_ABR200_Temperature_T_Uc.TabIndex = 0;
            this.lab_ReaderStatus_ABR200_Temperature_T_Uc.Text = "µC:";
            //
            // btn_ReaderStatus_ABR200_Temperature
            //
            this.btn_ReaderStatus_ABR200_Temperature.Location = new System.Drawing.Point(143, 45);
            this.btn_ReaderStatus_ABR200_Temperature.Name = "btn_ReaderStatus_ABR200_Temperature";
            this.btn_ReaderStatus_ABR200_Temperature.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_ABR200_Temperature.TabIndex = 5;
            this.btn_ReaderStatus_ABR200_Temperature.Text = "get";
            this.btn_ReaderStatus_ABR200_Temperature.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_ABR200_Temperature.Click += new System.EventHandler(this.btn_ReaderStatus_ABR200_Temperature_Click);
            //
            // txt_ReaderStatus_ABR200_Temperature_T_Uc
            //
            this.txt_ReaderStatus_ABR200_Temperature_T_Uc.Location = new System.Drawing.Point(119, 19);
            this.txt_ReaderStatus_ABR200_Temperature_T_Uc.Name = "txt_ReaderStatus_ABR200_Temperature_T_Uc";
            this.txt_ReaderStatus_ABR200_Temperature_T_Uc.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ABR200_Temperature_T_Uc.TabIndex = 5;
            //
            // panel_Reader_Status_ASR650
            //
            this.panel_Reader_Status_ASR650.Controls.Add(this.lab_ReaderStatus_ASR650);
            this.panel_Reader_Status_ASR650.Controls.Add(this.groupBox_ReaderStatus_ASR650_Temperature);
            this.panel_Reader_Status_ASR650.Controls.Add(this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent);
            this.panel_Reader_Status_ASR650.Controls.Add(this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage);
            this.panel_Reader_Status_ASR650.Controls.Add(this.groupBox_ReaderStatus_ASR650_Antenna);
            this.panel_Reader_Status_ASR650.Location = new System.Drawing.Point(1, 1);
            this.panel_Reader_Status_ASR650.Name = "panel_Reader_Status_ASR650";
            this.panel_Reader_Status_ASR650.Size = new System.Drawing.Size(500, 360);
            this.panel_Reader_Status_ASR650.TabIndex = 17;
            //
            // lab_ReaderStatus_ASR650
            //
            this.lab_ReaderStatus_ASR650.AutoSize = true;
            this.lab_ReaderStatus_ASR650.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ReaderStatus_ASR650.Location = new System.Drawing.Point(400, 334);
            this.lab_ReaderStatus_ASR650.Name = "lab_ReaderStatus_ASR650";
            this.lab_ReaderStatus_ASR650.Size = new System.Drawing.Size(int_TIMEOUT_FAKTOR, 26);
            this.lab_ReaderStatus_ASR650.TabIndex = 17;
            this.lab_ReaderStatus_ASR650.Text = "ASR650";
            //
            // groupBox_ReaderStatus_ASR650_Temperature
            //
            this.groupBox_ReaderStatus_ASR650_Temperature.Controls.Add(this.checkBox_ReaderStatus_ASR650_Temperature);
            this.groupBox_ReaderStatus_ASR650_Temperature.Controls.Add(this.lab_ReaderStatus_ASR650_Temperature_µC);
            this.groupBox_ReaderStatus_ASR650_Temperature.Controls.Add(this.btn_ReaderStatus_ASR650_Temperature);
            this.groupBox_ReaderStatus_ASR650_Temperature.Controls.Add(this.txt_ReaderStatus_ASR650_Temperature_µC);
            this.groupBox_ReaderStatus_ASR650_Temperature.Location = new System.Drawing.Point(3, 240);
            this.groupBox_ReaderStatus_ASR650_Temperature.Name = "groupBox_ReaderStatus_ASR650_Temperature";
            this.groupBox_ReaderStatus_ASR650_Temperature.Size = new System.Drawing.Size(245, 74);
            this.groupBox_ReaderStatus_ASR650_Temperature.TabIndex = 16;
            this.groupBox_ReaderStatus_ASR650_Temperature.TabStop = false;
            this.groupBox_ReaderStatus_ASR650_Temperature.Text = "Temperature";
            //
            // checkBox_ReaderStatus_ASR650_Temperature
            //
            this.checkBox_ReaderStatus_ASR650_Temperature.AutoSize = true;
            this.checkBox_ReaderStatus_ASR650_Temperature.Location = new System.Drawing.Point(6, 49);
            this.checkBox_ReaderStatus_ASR650_Temperature.Name = "checkBox_ReaderStatus_ASR650_Temperature";
            this.checkBox_ReaderStatus_ASR650_Temperature.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ReaderStatus_ASR650_Temperature.TabIndex = 15;
            this.checkBox_ReaderStatus_ASR650_Temperature.Text = "poll";
            this.checkBox_ReaderStatus_ASR650_Temperature.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_ASR650_Temperature.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            //
            // lab_ReaderStatus_ASR650_Temperature_µC
            //
            this.lab_ReaderStatus_ASR650_Temperature_µC.AutoSize = true;
            this.lab_ReaderStatus_ASR650_Temperature_µC.Location = new System.Drawing.Point(90, 22);
            this.lab_ReaderStatus_ASR650_Temperature_µC.Name = "lab_ReaderStatus_ASR650_Temperature_µC";
            this.lab_ReaderStatus_ASR650_Temperature_µC.Size = new System.Drawing.Size(23, 13);
            this.lab_ReaderStatus_ASR650_Temperature_µC.TabIndex = 0;
            this.lab_ReaderStatus_ASR650_Temperature_µC.Text = "µC:";
            //
            // btn_ReaderStatus_ASR650_Temperature
            //
            this.btn_ReaderStatus_ASR650_Temperature.Location = new System.Drawing.Point(143, 45);
            this.btn_ReaderStatus_ASR650_Temperature.Name = "btn_ReaderStatus_ASR650_Temperature";
            this.btn_ReaderStatus_ASR650_Temperature.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_ASR650_Temperature.TabIndex = 5;
            this.btn_ReaderStatus_ASR650_Temperature.Text = "get";
            this.btn_ReaderStatus_ASR650_Temperature.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_ASR650_Temperature.Click += new System.EventHandler(this.btn_ReaderStatus_ASR650_Temperature_Click);
            //
            // txt_ReaderStatus_ASR650_Temperature_µC
            //
            this.txt_ReaderStatus_ASR650_Temperature_µC.Location = new System.Drawing.Point(119, 19);
            this.txt_ReaderStatus_ASR650_Temperature_µC.Name = "txt_ReaderStatus_ASR650_Temperature_µC";
            this.txt_ReaderStatus_ASR650_Temperature_µC.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR650_Temperature_µC.TabIndex = 5;
            //
            // groupBox_ReaderStatus_ASR650_PowerSupplyCurrent
            //
            this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Controls.Add(this.checkBox_ReaderStatus_ASR650_PowerSupplyCurrent);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Controls.Add(this.lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Controls.Add(this.btn_ReaderStatus_ASR650_PowerSupplyCurrent);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Controls.Add(this.txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Location = new System.Drawing.Point(3, 134);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Name = "groupBox_ReaderStatus_ASR650_PowerSupplyCurrent";
            this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Size = new System.Drawing.Size(245, int_TIMEOUT_FAKTOR);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.TabIndex = 15;
            this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.TabStop = false;
            this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Text = "Power Supply Current";
            //
            // checkBox_ReaderStatus_ASR650_PowerSupplyCurrent
            //
            this.checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.AutoSize = true;
            this.checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Location = new System.Drawing.Point(6, 77);
            this.checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Name = "checkBox_ReaderStatus_ASR650_PowerSupplyCurrent";
            this.checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.TabIndex = 1;
            this.checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Text = "poll";
            this.checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            //
            // lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf
            //
            this.lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.AutoSize = true;
            this.lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Location = new System.Drawing.Point(86, 22);
            this.lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Name = "lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf";
            this.lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Size = new System.Drawing.Size(27, 13);
            this.lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.TabIndex = 0;
            this.lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Text = "I Rf:";
            //
            // btn_ReaderStatus_ASR650_PowerSupplyCurrent
            //
            this.btn_ReaderStatus_ASR650_PowerSupplyCurrent.Location = new System.Drawing.Point(143, 71);
            this.btn_ReaderStatus_ASR650_PowerSupplyCurrent.Name = "btn_ReaderStatus_ASR650_PowerSupplyCurrent";
            this.btn_ReaderStatus_ASR650_PowerSupplyCurrent.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_ASR650_PowerSupplyCurrent.TabIndex = 2;
            this.btn_ReaderStatus_ASR650_PowerSupplyCurrent.Text = "get";
            this.btn_ReaderStatus_ASR650_PowerSupplyCurrent.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_ASR650_PowerSupplyCurrent.Click += new System.EventHandler(this.btn_ReaderStatus_ASR650_PowerSupplyCurrent_Click);
            //
            // txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf
            //
            this.txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Location = new System.Drawing.Point(119, 19);
            this.txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Name = "txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf";
            this.txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.TabIndex = 1;
            this.txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.TabStop = false;
            //
            // groupBox_ReaderStatus_ASR650_PowerSupplyVoltage
            //
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Controls.Add(this.checkBox_ReaderStatus_ASR650_PowerSupplyVoltage);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Controls.Add(this.btn_ReaderStatus_ASR650_PowerSupplyVoltage);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Location = new System.Drawing.Point(3, 2);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Name = "groupBox_ReaderStatus_ASR650_PowerSupplyVoltage";
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Size = new System.Drawing.Size(245, 126);
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.TabIndex = 1;
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.TabStop = false;
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Text = "Power Supply Voltage";
            //
            // checkBox_ReaderStatus_ASR650_PowerSupplyVoltage
            //
            this.checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.AutoSize = true;
            this.checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Location = new System.Drawing.Point(6, 99);
            this.checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Name = "checkBox_ReaderStatus_ASR650_PowerSupplyVoltage";
            this.checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.TabIndex = 15;
            this.checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Text = "poll";
            this.checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            //
            // lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In
            //
            this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.AutoSize = true;
            this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Location = new System.Drawing.Point(83, 22);
            this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Name = "lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In";
            this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Size = new System.Drawing.Size(30, 13);
            this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.TabIndex = 0;
            this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Text = "U In:";
            //
            // lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf
            //
            this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.AutoSize = true;
            this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Location = new System.Drawing.Point(81, 48);
            this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Name = "lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf";
            this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_DATA_1, 13);
            this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.TabIndex = 0;
            this.lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Text = "U Rf:";
            //
            // txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf
            //
            this.txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Location = new System.Drawing.Point(119, 45);
            this.txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Name = "txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf";
            this.txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.TabIndex = 5;
            //
            // btn_ReaderStatus_ASR650_PowerSupplyVoltage
            //
            this.btn_ReaderStatus_ASR650_PowerSupplyVoltage.Location = new System.Drawing.Point(143, 97);
            this.btn_ReaderStatus_ASR650_PowerSupplyVoltage.Name = "btn_ReaderStatus_ASR650_PowerSupplyVoltage";
            this.btn_ReaderStatus_ASR650_PowerSupplyVoltage.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_ASR650_PowerSupplyVoltage.TabIndex = 3;
            this.btn_ReaderStatus_ASR650_PowerSupplyVoltage.Text = "get";
            this.btn_ReaderStatus_ASR650_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_ASR650_PowerSupplyVoltage.Click += new System.EventHandler(this.btn_ReaderStatus_ASR650_PowerSupplyVoltage_Click);
            //
            // txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In
            //
            this.txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Location = new System.Drawing.Point(119, 19);
            this.txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Name = "txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In";
            this.txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.TabIndex = 1;
            //
            // groupBox_ReaderStatus_ASR650_Antenna
            //
            this.groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(this.lab_ReaderStatus_ASR650_Antenna_Impedance);
            this.groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(this.txt_ReaderStatus_ASR650_Antenna_Impedance);
            this.groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(this.lab_ReaderStatus_ASR650_Antenna_Nr);
            this.groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(this.txt_ReaderStatus_ASR650_Antenna_Nr);
            this.groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(this.checkBox_ReaderStatus_ASR650_Antenna);
            this.groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(this.lab_ReaderStatus_ASR650_Antenna_Status);
            this.groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(this.lab_ReaderStatus_ASR650_Antenna_CP_FDX);
            this.groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(this.lab_ReaderStatus_ASR650_Antenna_Phase);
            this.groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(this.lab_ReaderStatus_ASR650_Antenna_U_Ant);
            this.groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(this.txt_ReaderStatus_ASR650_Antenna_Status);
            this.groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(this.txt_ReaderStatus_ASR650_Antenna_CP_FDX);
            this.groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(this.txt_ReaderStatus_ASR650_Antenna_Phase);
            this.groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(this.btn_ReaderStatus_ASR650_Antenna);
            this.groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(this.txt_ReaderStatus_ASR650_Antenna_U_Ant);
            this.groupBox_ReaderStatus_ASR650_Antenna.Location = new System.Drawing.Point(254, 2);
            this.groupBox_ReaderStatus_ASR650_Antenna.Name = "groupBox_ReaderStatus_ASR650_Antenna";
            this.groupBox_ReaderStatus_ASR650_Antenna.Size = new System.Drawing.Size(245, ASR400_500_E2_Update_Version);
            this.groupBox_ReaderStatus_ASR650_Antenna.TabIndex = 2;
            this.groupBox_ReaderStatus_ASR650_Antenna.TabStop = false;
            this.groupBox_ReaderStatus_ASR650_Antenna.Text = "Antenna";
            //
            // lab_ReaderStatus_ASR650_Antenna_Impedance
            //
            this.lab_ReaderStatus_ASR650_Antenna_Impedance.AutoSize = true;
            this.lab_ReaderStatus_ASR650_Antenna_Impedance.Location = new System.Drawing.Point(int_DELAYTIME_FAKTOR, 152);
            this.lab_ReaderStatus_ASR650_Antenna_Impedance.Name = "lab_ReaderStatus_ASR650_Antenna_Impedance";
            this.lab_ReaderStatus_ASR650_Antenna_Impedance.Size = new System.Drawing.Size(63, 13);
            this.lab_ReaderStatus_ASR650_Antenna_Impedance.TabIndex = 23;
            this.lab_ReaderStatus_ASR650_Antenna_Impedance.Text = "Impedance:";
            //
            // txt_ReaderStatus_ASR650_Antenna_Impedance
            //
            this.txt_ReaderStatus_ASR650_Antenna_Impedance.Location = new System.Drawing.Point(119, 149);
            this.txt_ReaderStatus_ASR650_Antenna_Impedance.Name = "txt_ReaderStatus_ASR650_Antenna_Impedance";
            this.txt_ReaderStatus_ASR650_Antenna_Impedance.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR650_Antenna_Impedance.TabIndex = 22;
            //
            // lab_ReaderStatus_ASR650_Antenna_Nr
            //
            this.lab_ReaderStatus_ASR650_Antenna_Nr.AutoSize = true;
            this.lab_ReaderStatus_ASR650_Antenna_Nr.Location = new System.Drawing.Point(66, int_TIMEOUT_FAKTOR);
            this.lab_ReaderStatus_ASR650_Antenna_Nr.Name = "lab_ReaderStatus_ASR650_Antenna_Nr";
            this.lab_ReaderStatus_ASR650_Antenna_Nr.Size = new System.Drawing.Size(47, 13);
            this.lab_ReaderStatus_ASR650_Antenna_Nr.TabIndex = 21;
            this.lab_ReaderStatus_ASR650_Antenna_Nr.Text = "Number:";
            //
            // txt_ReaderStatus_ASR650_Antenna_Nr
            //
            this.txt_ReaderStatus_ASR650_Antenna_Nr.Location = new System.Drawing.Point(119, 97);
            this.txt_ReaderStatus_ASR650_Antenna_Nr.Name = "txt_ReaderStatus_ASR650_Antenna_Nr";
            this.txt_ReaderStatus_ASR650_Antenna_Nr.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR650_Antenna_Nr.TabIndex = 20;
            //
            // checkBox_ReaderStatus_ASR650_Antenna
            //
            this.checkBox_ReaderStatus_ASR650_Antenna.AutoSize = true;
            this.checkBox_ReaderStatus_ASR650_Antenna.Location = new System.Drawing.Point(6, 209);
            this.checkBox_ReaderStatus_ASR650_Antenna.Name = "checkBox_ReaderStatus_ASR650_Antenna";
            this.checkBox_ReaderStatus_ASR650_Antenna.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ReaderStatus_ASR650_Antenna.TabIndex = 16;
            this.checkBox_ReaderStatus_ASR650_Antenna.Text = "poll";
            this.checkBox_ReaderStatus_ASR650_Antenna.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_ASR650_Antenna.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            //
            // lab_ReaderStatus_ASR650_Antenna_Status
            //
            this.lab_ReaderStatus_ASR650_Antenna_Status.AutoSize = true;
            this.lab_ReaderStatus_ASR650_Antenna_Status.Location = new System.Drawing.Point(73, 126);
            this.lab_ReaderStatus_ASR650_Antenna_Status.Name = "lab_ReaderStatus_ASR650_Antenna_Status";
            this.lab_ReaderStatus_ASR650_Antenna_Status.Size = new System.Drawing.Size(40, 13);
            this.lab_ReaderStatus_ASR650_Antenna_Status.TabIndex = 0;
            this.lab_ReaderStatus_ASR650_Antenna_Status.Text = "Status:";
            //
            // lab_ReaderStatus_ASR650_Antenna_CP_FDX
            //
            this.lab_ReaderStatus_ASR650_Antenna_CP_FDX.AutoSize = true;
            this.lab_ReaderStatus_ASR650_Antenna_CP_FDX.Location = new System.Drawing.Point(65, 74);
            this.lab_ReaderStatus_ASR650_Antenna_CP_FDX.Name = "lab_ReaderStatus_ASR650_Antenna_CP_FDX";
            this.lab_ReaderStatus_ASR650_Antenna_CP_FDX.Size = new System.Drawing.Size(48, 13);
            this.lab_ReaderStatus_ASR650_Antenna_CP_FDX.TabIndex = 0;
            this.lab_ReaderStatus_ASR650_Antenna_CP_FDX.Text = "CP FDX:";
            //
            // lab_ReaderStatus_ASR650_Antenna_Phase
            //
            this.lab_ReaderStatus_ASR650_Antenna_Phase.AutoSize = true;
            this.lab_ReaderStatus_ASR650_Antenna_Phase.Location = new System.Drawing.Point(73, 48);
            this.lab_ReaderStatus_ASR650_Antenna_Phase.Name = "lab_ReaderStatus_ASR650_Antenna_Phase";
            this.lab_ReaderStatus_ASR650_Antenna_Phase.Size = new System.Drawing.Size(40, 13);
            this.lab_ReaderStatus_ASR650_Antenna_Phase.TabIndex = 0;
            this.lab_ReaderStatus_ASR650_Antenna_Phase.Text = "Phase:";
            //
            // lab_ReaderStatus_ASR650_Antenna_U_Ant
            //
            this.lab_ReaderStatus_ASR650_Antenna_U_Ant.AutoSize = true;
            this.lab_ReaderStatus_ASR650_Antenna_U_Ant.Location = new System.Drawing.Point(42, 22);
            this.lab_ReaderStatus_ASR650_Antenna_U_Ant.Name = "lab_ReaderStatus_ASR650_Antenna_U_Ant";
            this.lab_ReaderStatus_ASR650_Antenna_U_Ant.Size = new System.Drawing.Size(71, 13);
            this.lab_ReaderStatus_ASR650_Antenna_U_Ant.TabIndex = 0;
            this.lab_ReaderStatus_ASR650_Antenna_U_Ant.Text = "U Ant (Pkpk):";
            //
            // txt_ReaderStatus_ASR650_Antenna_Status
            //
            this.txt_ReaderStatus_ASR650_Antenna_Status.Location = new System.Drawing.Point(119, 123);
            this.txt_ReaderStatus_ASR650_Antenna_Status.Name = "txt_ReaderStatus_ASR650_Antenna_Status";
            this.txt_ReaderStatus_ASR650_Antenna_Status.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR650_Antenna_Status.TabIndex = 8;
            //
            // txt_ReaderStatus_ASR650_Antenna_CP_FDX
            //
            this.txt_ReaderStatus_ASR650_Antenna_CP_FDX.Location = new System.Drawing.Point(119, 71);
            this.txt_ReaderStatus_ASR650_Antenna_CP_FDX.Name = "txt_ReaderStatus_ASR650_Antenna_CP_FDX";
            this.txt_ReaderStatus_ASR650_Antenna_CP_FDX.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR650_Antenna_CP_FDX.TabIndex = 7;
            //
            // txt_ReaderStatus_ASR650_Antenna_Phase
            //
            this.txt_ReaderStatus_ASR650_Antenna_Phase.Location = new System.Drawing.Point(119, 45);
            this.txt_ReaderStatus_ASR650_Antenna_Phase.Name = "txt_ReaderStatus_ASR650_Antenna_Phase";
            this.txt_ReaderStatus_ASR650_Antenna_Phase.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR650_Antenna_Phase.TabIndex = 6;
            //
            // btn_ReaderStatus_ASR650_Antenna
            //
            this.btn_ReaderStatus_ASR650_Antenna.Location = new System.Drawing.Point(143, 203);
            this.btn_ReaderStatus_ASR650_Antenna.Name = "btn_ReaderStatus_ASR650_Antenna";
            this.btn_ReaderStatus_ASR650_Antenna.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_ASR650_Antenna.TabIndex = 4;
            this.btn_ReaderStatus_ASR650_Antenna.Text = "get";
            this.btn_ReaderStatus_ASR650_Antenna.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_ASR650_Antenna.Click += new System.EventHandler(this.btn_ReaderStatus_ASR650_Antenna_Click);
            //
            // txt_ReaderStatus_ASR650_Antenna_U_Ant
            //
            this.txt_ReaderStatus_ASR650_Antenna_U_Ant.Location = new System.Drawing.Point(119, 19);
            this.txt_ReaderStatus_ASR650_Antenna_U_Ant.Name = "txt_ReaderStatus_ASR650_Antenna_U_Ant";
            this.txt_ReaderStatus_ASR650_Antenna_U_Ant.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR650_Antenna_U_Ant.TabIndex = 3;
            //
            // panel_Reader_Status_ASR550
            //
            this.panel_Reader_Status_ASR550.Controls.Add(this.lab_ReaderStatus_ASR550);
            this.panel_Reader_Status_ASR550.Controls.Add(this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent);
            this.panel_Reader_Status_ASR550.Controls.Add(this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage);
            this.panel_Reader_Status_ASR550.Controls.Add(this.groupBox_ReaderStatus_ASR550_Antenna);
            this.panel_Reader_Status_ASR550.Location = new System.Drawing.Point(1, 1);
            this.panel_Reader_Status_ASR550.Name = "panel_Reader_Status_ASR550";
            this.panel_Reader_Status_ASR550.Size = new System.Drawing.Size(500, 360);
            this.panel_Reader_Status_ASR550.TabIndex = 10;
            //
            // lab_ReaderStatus_ASR550
            //
            this.lab_ReaderStatus_ASR550.AutoSize = true;
            this.lab_ReaderStatus_ASR550.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ReaderStatus_ASR550.Location = new System.Drawing.Point(400, 334);
            this.lab_ReaderStatus_ASR550.Name = "lab_ReaderStatus_ASR550";
            this.lab_ReaderStatus_ASR550.Size = new System.Drawing.Size(int_TIMEOUT_FAKTOR, 26);
            this.lab_ReaderStatus_ASR550.TabIndex = 18;
            this.lab_ReaderStatus_ASR550.Text = "ASR550";
            //
            // groupBox_ReaderStatus_ASR550_PowerSupplyCurrent
            //
            this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent.Controls.Add(this.checkBox_ReaderStatus_ASR550_PowerSupplyCurrent);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent.Controls.Add(this.lab_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent.Controls.Add(this.btn_ReaderStatus_ASR550_PowerSupplyCurrent);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent.Controls.Add(this.txt_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent.Location = new System.Drawing.Point(3, 134);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent.Name = "groupBox_ReaderStatus_ASR550_PowerSupplyCurrent";
            this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent.Size = new System.Drawing.Size(245, int_TIMEOUT_FAKTOR);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent.TabIndex = 15;
            this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent.TabStop = false;
            this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent.Text = "Power Supply Current";
            //
            // checkBox_ReaderStatus_ASR550_PowerSupplyCurrent
            //
            this.checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.AutoSize = true;
            this.checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.Location = new System.Drawing.Point(6, 77);
            this.checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.Name = "checkBox_ReaderStatus_ASR550_PowerSupplyCurrent";
            this.checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.TabIndex = 1;
            this.checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.Text = "poll";
            this.checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            //
            // lab_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf
            //
            this.lab_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf.AutoSize = true;
            this.lab_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf.Location = new System.Drawing.Point(86, 22);
            this.lab_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf.Name = "lab_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf";
            this.lab_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf.Size = new System.Drawing.Size(27, 13);
            this.lab_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf.TabIndex = 0;
            this.lab_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf.Text = "I Rf:";
            //
            // btn_ReaderStatus_ASR550_PowerSupplyCurrent
            //
            this.btn_ReaderStatus_ASR550_PowerSupplyCurrent.Location = new System.Drawing.Point(143, 71);
            this.btn_ReaderStatus_ASR550_PowerSupplyCurrent.Name = "btn_ReaderStatus_ASR550_PowerSupplyCurrent";
            this.btn_ReaderStatus_ASR550_PowerSupplyCurrent.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_ASR550_PowerSupplyCurrent.TabIndex = 2;
            this.btn_ReaderStatus_ASR550_PowerSupplyCurrent.Text = "get";
            this.btn_ReaderStatus_ASR550_PowerSupplyCurrent.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_ASR550_PowerSupplyCurrent.Click += new System.EventHandler(this.btn_ReaderStatus_ASR550_PowerSupplyCurrent_Click);
            //
            // txt_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf
            //
            this.txt_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf.Location = new System.Drawing.Point(119, 19);
            this.txt_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf.Name = "txt_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf";
            this.txt_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf.TabIndex = 1;
            this.txt_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf.TabStop = false;
            //
            // groupBox_ReaderStatus_ASR550_PowerSupplyVoltage
            //
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.Controls.Add(this.checkBox_ReaderStatus_ASR550_PowerSupplyVoltage);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_In);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.Controls.Add(this.btn_ReaderStatus_ASR550_PowerSupplyVoltage);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_In);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.Location = new System.Drawing.Point(3, 2);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.Name = "groupBox_ReaderStatus_ASR550_PowerSupplyVoltage";
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.Size = new System.Drawing.Size(245, 126);
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.TabIndex = 1;
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.TabStop = false;
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.Text = "Power Supply Voltage";
            //
            // checkBox_ReaderStatus_ASR550_PowerSupplyVoltage
            //
            this.checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.AutoSize = true;
            this.checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.Location = new System.Drawing.Point(6, 99);
            this.checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.Name = "checkBox_ReaderStatus_ASR550_PowerSupplyVoltage";
            this.checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.TabIndex = 15;
            this.checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.Text = "poll";
            this.checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            //
            // lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_In
            //
            this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_In.AutoSize = true;
            this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_In.Location = new System.Drawing.Point(83, 22);
            this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_In.Name = "lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_In";
            this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_In.Size = new System.Drawing.Size(30, 13);
            this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_In.TabIndex = 0;
            this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_In.Text = "U In:";
            //
            // lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf
            //
            this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf.AutoSize = true;
            this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf.Location = new System.Drawing.Point(81, 48);
            this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf.Name = "lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf";
            this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_DATA_1, 13);
            this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf.TabIndex = 0;
            this.lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf.Text = "U Rf:";
            //
            // txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf
            //
            this.txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf.Location = new System.Drawing.Point(119, 45);
            this.txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf.Name = "txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf";
            this.txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf.TabIndex = 5;
            //
            // btn_ReaderStatus_ASR550_PowerSupplyVoltage
            //
            this.btn_ReaderStatus_ASR550_PowerSupplyVoltage.Location = new System.Drawing.Point(143, 97);
            this.btn_ReaderStatus_ASR550_PowerSupplyVoltage.Name = "btn_ReaderStatus_ASR550_PowerSupplyVoltage";
            this.btn_ReaderStatus_ASR550_PowerSupplyVoltage.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_ASR550_PowerSupplyVoltage.TabIndex = 3;
            this.btn_ReaderStatus_ASR550_PowerSupplyVoltage.Text = "get";
            this.btn_ReaderStatus_ASR550_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_ASR550_PowerSupplyVoltage.Click += new System.EventHandler(this.btn_ReaderStatus_ASR550_PowerSupplyVoltage_Click);
            //
            // txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_In
            //
            this.txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_In.Location = new System.Drawing.Point(119, 19);
            this.txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_In.Name = "txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_In";
            this.txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_In.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_In.TabIndex = 1;
            //
            // groupBox_ReaderStatus_ASR550_Antenna
            //
            this.groupBox_ReaderStatus_ASR550_Antenna.Controls.Add(this.lab_ReaderStatus_ASR550_Antenna_Impedance);
            this.groupBox_ReaderStatus_ASR550_Antenna.Controls.Add(this.txt_ReaderStatus_ASR550_Antenna_Impedance);
            this.groupBox_ReaderStatus_ASR550_Antenna.Controls.Add(this.lab_ReaderStatus_ASR550_Antenna_Nr);
            this.groupBox_ReaderStatus_ASR550_Antenna.Controls.Add(this.txt_ReaderStatus_ASR550_Antenna_Nr);
            this.groupBox_ReaderStatus_ASR550_Antenna.Controls.Add(this.checkBox_ReaderStatus_ASR550_Antenna);
            this.groupBox_ReaderStatus_ASR550_Antenna.Controls.Add(this.lab_ReaderStatus_ASR550_Antenna_Status);
            this.groupBox_ReaderStatus_ASR550_Antenna.Controls.Add(this.lab_ReaderStatus_ASR550_Antenna_CP_FDX);
            this.groupBox_ReaderStatus_ASR550_Antenna.Controls.Add(this.lab_ReaderStatus_ASR550_Antenna_Phase);
            this.groupBox_ReaderStatus_ASR550_Antenna.Controls.Add(this.lab_ReaderStatus_ASR550_Antenna_U_Ant);
            this.groupBox_ReaderStatus_ASR550_Antenna.Controls.Add(this.txt_ReaderStatus_ASR550_Antenna_Status);
            this.groupBox_ReaderStatus_ASR550_Antenna.Controls.Add(this.txt_ReaderStatus_ASR550_Antenna_CP_FDX);
            this.groupBox_ReaderStatus_ASR550_Antenna.Controls.Add(this.txt_ReaderStatus_ASR550_Antenna_Phase);
            this.groupBox_ReaderStatus_ASR550_Antenna.Controls.Add(this.btn_ReaderStatus_ASR550_Antenna);
            this.groupBox_ReaderStatus_ASR550_Antenna.Controls.Add(this.txt_ReaderStatus_ASR550_Antenna_U_Ant);
            this.groupBox_ReaderStatus_ASR550_Antenna.Location = new System.Drawing.Point(254, 2);
            this.groupBox_ReaderStatus_ASR550_Antenna.Name = "groupBox_ReaderStatus_ASR550_Antenna";
            this.groupBox_ReaderStatus_ASR550_Antenna.Size = new System.Drawing.Size(245, ASR400_500_E2_Update_Version);
            this.groupBox_ReaderStatus_ASR550_Antenna.TabIndex = 2;
            this.groupBox_ReaderStatus_ASR550_Antenna.TabStop = false;
            this.groupBox_ReaderStatus_ASR550_Antenna.Text = "Antenna";
            //
            // lab_ReaderStatus_ASR550_Antenna_Impedance
            //
            this.lab_ReaderStatus_ASR550_Antenna_Impedance.AutoSize = true;
            this.lab_ReaderStatus_ASR550_Antenna_Impedance.Location = new System.Drawing.Point(int_DELAYTIME_FAKTOR, 152);
            this.lab_ReaderStatus_ASR550_Antenna_Impedance.Name = "lab_ReaderStatus_ASR550_Antenna_Impedance";
            this.lab_ReaderStatus_ASR550_Antenna_Impedance.Size = new System.Drawing.Size(63, 13);
            this.lab_ReaderStatus_ASR550_Antenna_Impedance.TabIndex = 23;
            this.lab_ReaderStatus_ASR550_Antenna_Impedance.Text = "Impedance:";
            //
            // txt_ReaderStatus_ASR550_Antenna_Impedance
            //
            this.txt_ReaderStatus_ASR550_Antenna_Impedance.Location = new System.Drawing.Point(119, 149);
            this.txt_ReaderStatus_ASR550_Antenna_Impedance.Name = "txt_ReaderStatus_ASR550_Antenna_Impedance";
            this.txt_ReaderStatus_ASR550_Antenna_Impedance.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR550_Antenna_Impedance.TabIndex = 22;
            //
            // lab_ReaderStatus_ASR550_Antenna_Nr
            //
            this.lab_ReaderStatus_ASR550_Antenna_Nr.AutoSize = true;
            this.lab_ReaderStatus_ASR550_Antenna_Nr.Location = new System.Drawing.Point(66, int_TIMEOUT_FAKTOR);
            this.lab_ReaderStatus_ASR550_Antenna_Nr.Name = "lab_ReaderStatus_ASR550_Antenna_Nr";
            this.lab_ReaderStatus_ASR550_Antenna_Nr.Size = new System.Drawing.Size(47, 13);
            this.lab_ReaderStatus_ASR550_Antenna_Nr.TabIndex = 21;
            this.lab_ReaderStatus_ASR550_Antenna_Nr.Text = "Number:";
            //
            // txt_ReaderStatus_ASR550_Antenna_Nr
            //
            this.txt_ReaderStatus_ASR550_Antenna_Nr.Location = new System.Drawing.Point(119, 97);
            this.txt_ReaderStatus_ASR550_Antenna_Nr.Name = "txt_ReaderStatus_ASR550_Antenna_Nr";
            this.txt_ReaderStatus_ASR550_Antenna_Nr.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR550_Antenna_Nr.TabIndex = 20;
            //
            // checkBox_ReaderStatus_ASR550_Antenna
            //
            this.checkBox_ReaderStatus_ASR550_Antenna.AutoSize = true;
            this.checkBox_ReaderStatus_ASR550_Antenna.Location = new System.Drawing.Point(6, 209);
            this.checkBox_ReaderStatus_ASR550_Antenna.Name = "checkBox_ReaderStatus_ASR550_Antenna";
            this.checkBox_ReaderStatus_ASR550_Antenna.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ReaderStatus_ASR550_Antenna.TabIndex = 16;
            this.checkBox_ReaderStatus_ASR550_Antenna.Text = "poll";
            this.checkBox_ReaderStatus_ASR550_Antenna.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_ASR550_Antenna.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            //
            // lab_ReaderStatus_ASR550_Antenna_Status
            //
            this.lab_ReaderStatus_ASR550_Antenna_Status.AutoSize = true;
            this.lab_ReaderStatus_ASR550_Antenna_Status.Location = new System.Drawing.Point(73, 126);
            this.lab_ReaderStatus_ASR550_Antenna_Status.Name = "lab_ReaderStatus_ASR550_Antenna_Status";
            this.lab_ReaderStatus_ASR550_Antenna_Status.Size = new System.Drawing.Size(40, 13);
            this.lab_ReaderStatus_ASR550_Antenna_Status.TabIndex = 0;
            this.lab_ReaderStatus_ASR550_Antenna_Status.Text = "Status:";
            //
            // lab_ReaderStatus_ASR550_Antenna_CP_FDX
            //
            this.lab_ReaderStatus_ASR550_Antenna_CP_FDX.AutoSize = true;
            this.lab_ReaderStatus_ASR550_Antenna_CP_FDX.Location = new System.Drawing.Point(65, 74);
            this.lab_ReaderStatus_ASR550_Antenna_CP_FDX.Name = "lab_ReaderStatus_ASR550_Antenna_CP_FDX";
            this.lab_ReaderStatus_ASR550_Antenna_CP_FDX.Size = new System.Drawing.Size(48, 13);
            this.lab_ReaderStatus_ASR550_Antenna_CP_FDX.TabIndex = 0;
            this.lab_ReaderStatus_ASR550_Antenna_CP_FDX.Text = "CP FDX:";
            //
            // lab_ReaderStatus_ASR550_Antenna_Phase
            //
            this.lab_ReaderStatus_ASR550_Antenna_Phase.AutoSize = true;
            this.lab_ReaderStatus_ASR550_Antenna_Phase.Location = new System.Drawing.Point(73, 48);
            this.lab_ReaderStatus_ASR550_Antenna_Phase.Name = "lab_ReaderStatus_ASR550_Antenna_Phase";
            this.lab_ReaderStatus_ASR550_Antenna_Phase.Size = new System.Drawing.Size(40, 13);
            this.lab_ReaderStatus_ASR550_Antenna_Phase.TabIndex = 0;
            this.lab_ReaderStatus_ASR550_Antenna_Phase.Text = "Phase:";
            //
            // lab_ReaderStatus_ASR550_Antenna_U_Ant
            //
            this.lab_ReaderStatus_ASR550_Antenna_U_Ant.AutoSize = true;
            this.lab_ReaderStatus_ASR550_Antenna_U_Ant.Location = new System.Drawing.Point(42, 22);
            this.lab_ReaderStatus_ASR550_Antenna_U_Ant.Name = "lab_ReaderStatus_ASR550_Antenna_U_Ant";
            this.lab_ReaderStatus_ASR550_Antenna_U_Ant.Size = new System.Drawing.Size(71, 13);
            this.lab_ReaderStatus_ASR550_Antenna_U_Ant.TabIndex = 0;
            this.lab_ReaderStatus_ASR550_Antenna_U_Ant.Text = "U Ant (Pkpk):";
            //
            // txt_ReaderStatus_ASR550_Antenna_Status
            //
            this.txt_ReaderStatus_ASR550_Antenna_Status.Location = new System.Drawing.Point(119, 123);
            this.txt_ReaderStatus_ASR550_Antenna_Status.Name = "txt_ReaderStatus_ASR550_Antenna_Status";
            this.txt_ReaderStatus_ASR550_Antenna_Status.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR550_Antenna_Status.TabIndex = 8;
            //
            // txt_ReaderStatus_ASR550_Antenna_CP_FDX
            //
            this.txt_ReaderStatus_ASR550_Antenna_CP_FDX.Location = new System.Drawing.Point(119, 71);
            this.txt_ReaderStatus_ASR550_Antenna_CP_FDX.Name = "txt_ReaderStatus_ASR550_Antenna_CP_FDX";
            this.txt_ReaderStatus_ASR550_Antenna_CP_FDX.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR550_Antenna_CP_FDX.TabIndex = 7;
            //
            // txt_ReaderStatus_ASR550_Antenna_Phase
            //
            this.txt_ReaderStatus_ASR550_Antenna_Phase.Location = new System.Drawing.Point(119, 45);
            this.txt_ReaderStatus_ASR550_Antenna_Phase.Name = "txt_ReaderStatus_ASR550_Antenna_Phase";
            this.txt_ReaderStatus_ASR550_Antenna_Phase.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR550_Antenna_Phase.TabIndex = 6;
            //
            // btn_ReaderStatus_ASR550_Antenna
            //
            this.btn_ReaderStatus_ASR550_Antenna.Location = new System.Drawing.Point(143, 203);
            this.btn_ReaderStatus_ASR550_Antenna.Name = "btn_ReaderStatus_ASR550_Antenna";
            this.btn_ReaderStatus_ASR550_Antenna.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_ASR550_Antenna.TabIndex = 4;
            this.btn_ReaderStatus_ASR550_Antenna.Text = "get";
            this.btn_ReaderStatus_ASR550_Antenna.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_ASR550_Antenna.Click += new System.EventHandler(this.btn_ReaderStatus_ASR550_Antenna_Click);
            //
            // txt_ReaderStatus_ASR550_Antenna_U_Ant
            //
            this.txt_ReaderStatus_ASR550_Antenna_U_Ant.Location = new System.Drawing.Point(119, 19);
            this.txt_ReaderStatus_ASR550_Antenna_U_Ant.Name = "txt_ReaderStatus_ASR550_Antenna_U_Ant";
            this.txt_ReaderStatus_ASR550_Antenna_U_Ant.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_ASR550_Antenna_U_Ant.TabIndex = 3;
            //
            // panel_Reader_Status_AIR300
            //
            this.panel_Reader_Status_AIR300.Controls.Add(this.lab_ReaderStatus_AIR300);
            this.panel_Reader_Status_AIR300.Controls.Add(this.groupBox_ReaderStatus_AIR300_Antenna);
            this.panel_Reader_Status_AIR300.Controls.Add(this.groupBox_ReaderStatus_AIR300_Temperature);
            this.panel_Reader_Status_AIR300.Location = new System.Drawing.Point(1, 1);
            this.panel_Reader_Status_AIR300.Name = "panel_Reader_Status_AIR300";
            this.panel_Reader_Status_AIR300.Size = new System.Drawing.Size(500, 360);
            this.panel_Reader_Status_AIR300.TabIndex = 12;
            //
            // lab_ReaderStatus_AIR300
            //
            this.lab_ReaderStatus_AIR300.AutoSize = true;
            this.lab_ReaderStatus_AIR300.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ReaderStatus_AIR300.Location = new System.Drawing.Point(409, 334);
            this.lab_ReaderStatus_AIR300.Name = "lab_ReaderStatus_AIR300";
            this.lab_ReaderStatus_AIR300.Size = new System.Drawing.Size(91, 26);
            this.lab_ReaderStatus_AIR300.TabIndex = 19;
            this.lab_ReaderStatus_AIR300.Text = "AIR300";
            //
            // groupBox_ReaderStatus_AIR300_Antenna
            //
            this.groupBox_ReaderStatus_AIR300_Antenna.Controls.Add(this.lab_ReaderStatus_AIR300_Antenna_Status);
            this.groupBox_ReaderStatus_AIR300_Antenna.Controls.Add(this.lab_ReaderStatus_AIR300_Antenna_Nr);
            this.groupBox_ReaderStatus_AIR300_Antenna.Controls.Add(this.txt_ReaderStatus_AIR300_Antenna_Status);
            this.groupBox_ReaderStatus_AIR300_Antenna.Controls.Add(this.txt_ReaderStatus_AIR300_Antenna_Nr);
            this.groupBox_ReaderStatus_AIR300_Antenna.Controls.Add(this.checkBox_ReaderStatus_AIR300_Antenna);
            this.groupBox_ReaderStatus_AIR300_Antenna.Controls.Add(this.lab_ReaderStatus_AIR300_Antenna_U_Ant);
            this.groupBox_ReaderStatus_AIR300_Antenna.Controls.Add(this.btn_ReaderStatus_AIR300_Antenna);
            this.groupBox_ReaderStatus_AIR300_Antenna.Controls.Add(this.txt_ReaderStatus_AIR300_Antenna_U_Ant);
            this.groupBox_ReaderStatus_AIR300_Antenna.Location = new System.Drawing.Point(3, 3);
            this.groupBox_ReaderStatus_AIR300_Antenna.Name = "groupBox_ReaderStatus_AIR300_Antenna";
            this.groupBox_ReaderStatus_AIR300_Antenna.Size = new System.Drawing.Size(245, 125);
            this.groupBox_ReaderStatus_AIR300_Antenna.TabIndex = 8;
            this.groupBox_ReaderStatus_AIR300_Antenna.TabStop = false;
            this.groupBox_ReaderStatus_AIR300_Antenna.Text = "Antenna";
            //
            // lab_ReaderStatus_AIR300_Antenna_Status
            //
            this.lab_ReaderStatus_AIR300_Antenna_Status.AutoSize = true;
            this.lab_ReaderStatus_AIR300_Antenna_Status.Location = new System.Drawing.Point(73, 73);
            this.lab_ReaderStatus_AIR300_Antenna_Status.Name = "lab_ReaderStatus_AIR300_Antenna_Status";
            this.lab_ReaderStatus_AIR300_Antenna_Status.Size = new System.Drawing.Size(40, 13);
            this.lab_ReaderStatus_AIR300_Antenna_Status.TabIndex = 21;
            this.lab_ReaderStatus_AIR300_Antenna_Status.Text = "Status:";
            //
            // lab_ReaderStatus_AIR300_Antenna_Nr
            //
            this.lab_ReaderStatus_AIR300_Antenna_Nr.AutoSize = true;
            this.lab_ReaderStatus_AIR300_Antenna_Nr.Location = new System.Drawing.Point(65, 47);
            this.lab_ReaderStatus_AIR300_Antenna_Nr.Name = "lab_ReaderStatus_AIR300_Antenna_Nr";
            this.lab_ReaderStatus_AIR300_Antenna_Nr.Size = new System.Drawing.Size(47, 13);
            this.lab_ReaderStatus_AIR300_Antenna_Nr.TabIndex = 20;
            this.lab_ReaderStatus_AIR300_Antenna_Nr.Text = "Number:";
            //
            // txt_ReaderStatus_AIR300_Antenna_Status
            //
            this.txt_ReaderStatus_AIR300_Antenna_Status.Location = new System.Drawing.Point(119, 70);
            this.txt_ReaderStatus_AIR300_Antenna_Status.Name = "txt_ReaderStatus_AIR300_Antenna_Status";
            this.txt_ReaderStatus_AIR300_Antenna_Status.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_AIR300_Antenna_Status.TabIndex = 19;
            //
            // txt_ReaderStatus_AIR300_Antenna_Nr
            //
            this.txt_ReaderStatus_AIR300_Antenna_Nr.Location = new System.Drawing.Point(119, 44);
            this.txt_ReaderStatus_AIR300_Antenna_Nr.Name = "txt_ReaderStatus_AIR300_Antenna_Nr";
            this.txt_ReaderStatus_AIR300_Antenna_Nr.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_AIR300_Antenna_Nr.TabIndex = 18;
            //
            // checkBox_ReaderStatus_AIR300_Antenna
            //
            this.checkBox_ReaderStatus_AIR300_Antenna.AutoSize = true;
            this.checkBox_ReaderStatus_AIR300_Antenna.Location = new System.Drawing.Point(6, int_TIMEOUT_FAKTOR);
            this.checkBox_ReaderStatus_AIR300_Antenna.Name = "checkBox_ReaderStatus_AIR300_Antenna";
            this.checkBox_ReaderStatus_AIR300_Antenna.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ReaderStatus_AIR300_Antenna.TabIndex = 17;
            this.checkBox_ReaderStatus_AIR300_Antenna.Text = "poll";
            this.checkBox_ReaderStatus_AIR300_Antenna.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AIR300_Antenna.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            //
            // lab_ReaderStatus_AIR300_Antenna_U_Ant
            //
            this.lab_ReaderStatus_AIR300_Antenna_U_Ant.AutoSize = true;
            this.lab_ReaderStatus_AIR300_Antenna_U_Ant.Location = new System.Drawing.Point(42, 22);
            this.lab_ReaderStatus_AIR300_Antenna_U_Ant.Name = "lab_ReaderStatus_AIR300_Antenna_U_Ant";
            this.lab_ReaderStatus_AIR300_Antenna_U_Ant.Size = new System.Drawing.Size(71, 13);
            this.lab_ReaderStatus_AIR300_Antenna_U_Ant.TabIndex = 0;
            this.lab_ReaderStatus_AIR300_Antenna_U_Ant.Text = "U Ant (Pkpk):";
            //
            // btn_ReaderStatus_AIR300_Antenna
            //
            this.btn_ReaderStatus_AIR300_Antenna.Location = new System.Drawing.Point(143, 96);
            this.btn_ReaderStatus_AIR300_Antenna.Name = "btn_ReaderStatus_AIR300_Antenna";
            this.btn_ReaderStatus_AIR300_Antenna.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_AIR300_Antenna.TabIndex = 4;
            this.btn_ReaderStatus_AIR300_Antenna.Text = "get";
            this.btn_ReaderStatus_AIR300_Antenna.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AIR300_Antenna.Click += new System.EventHandler(this.btn_ReaderStatus_AIR300_Antenna_Click);
            //
            // txt_ReaderStatus_AIR300_Antenna_U_Ant
            //
            this.txt_ReaderStatus_AIR300_Antenna_U_Ant.Location = new System.Drawing.Point(119, 19);
            this.txt_ReaderStatus_AIR300_Antenna_U_Ant.Name = "txt_ReaderStatus_AIR300_Antenna_U_Ant";
            this.txt_ReaderStatus_AIR300_Antenna_U_Ant.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_AIR300_Antenna_U_Ant.TabIndex = 3;
            //
            // groupBox_ReaderStatus_AIR300_Temperature
            //
            this.groupBox_ReaderStatus_AIR300_Temperature.Controls.Add(this.checkBox_ReaderStatus_AIR300_Temperature);
            this.groupBox_ReaderStatus_AIR300_Temperature.Controls.Add(this.lab_ReaderStatus_AIR300_Temperature_T_Uc);
            this.groupBox_ReaderStatus_AIR300_Temperature.Controls.Add(this.btn_ReaderStatus_AIR300_Temperature);
            this.groupBox_ReaderStatus_AIR300_Temperature.Controls.Add(this.txt_ReaderStatus_AIR300_Temperature_T_Uc);
            this.groupBox_ReaderStatus_AIR300_Temperature.Location = new System.Drawing.Point(254, 3);
            this.groupBox_ReaderStatus_AIR300_Temperature.Name = "groupBox_ReaderStatus_AIR300_Temperature";
            this.groupBox_ReaderStatus_AIR300_Temperature.Size = new System.Drawing.Size(245, 125);
            this.groupBox_ReaderStatus_AIR300_Temperature.TabIndex = 4;
            this.groupBox_ReaderStatus_AIR300_Temperature.TabStop = false;
            this.groupBox_ReaderStatus_AIR300_Temperature.Text = "Temperature";
            //
            // checkBox_ReaderStatus_AIR300_Temperature
            //
            this.checkBox_ReaderStatus_AIR300_Temperature.AutoSize = true;
            this.checkBox_ReaderStatus_AIR300_Temperature.Location = new System.Drawing.Point(6, int_TIMEOUT_FAKTOR);
            this.checkBox_ReaderStatus_AIR300_Temperature.Name = "checkBox_ReaderStatus_AIR300_Temperature";
            this.checkBox_ReaderStatus_AIR300_Temperature.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ReaderStatus_AIR300_Temperature.TabIndex = 18;
            this.checkBox_ReaderStatus_AIR300_Temperature.Text = "poll";
            this.checkBox_ReaderStatus_AIR300_Temperature.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AIR300_Temperature.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            //
            // lab_ReaderStatus_AIR300_Temperature_T_Uc
            //
            this.lab_ReaderStatus_AIR300_Temperature_T_Uc.AutoSize = true;
            this.lab_ReaderStatus_AIR300_Temperature_T_Uc.Location = new System.Drawing.Point(90, 22);
            this.lab_ReaderStatus_AIR300_Temperature_T_Uc.Name = "lab_ReaderStatus_AIR300_Temperature_T_Uc";
            this.lab_ReaderStatus_AIR300_Temperature_T_Uc.Size = new System.Drawing.Size(23, 13);
            this.lab_ReaderStatus_AIR300_Temperature_T_Uc.TabIndex = 0;
            this.lab_ReaderStatus_AIR300_Temperature_T_Uc.Text = "µC:";
            //
            // btn_ReaderStatus_AIR300_Temperature
            //
            this.btn_ReaderStatus_AIR300_Temperature.Location = new System.Drawing.Point(143, 96);
            this.btn_ReaderStatus_AIR300_Temperature.Name = "btn_ReaderStatus_AIR300_Temperature";
            this.btn_ReaderStatus_AIR300_Temperature.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_AIR300_Temperature.TabIndex = 5;
            this.btn_ReaderStatus_AIR300_Temperature.Text = "get";
            this.btn_ReaderStatus_AIR300_Temperature.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AIR300_Temperature.Click += new System.EventHandler(this.btn_ReaderStatus_AIR300_Temperature_Click);
            //
            // txt_ReaderStatus_AIR300_Temperature_T_Uc
            //
            this.txt_ReaderStatus_AIR300_Temperature_T_Uc.Location = new System.Drawing.Point(119, 19);
            this.txt_ReaderStatus_AIR300_Temperature_T_Uc.Name = "txt_ReaderStatus_AIR300_Temperature_T_Uc";
            this.txt_ReaderStatus_AIR300_Temperature_T_Uc.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_AIR300_Temperature_T_Uc.TabIndex = 5;
            //
            // tabPage_Priretra_Intern
            //
            this.tabPage_Priretra_Intern.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Priretra_Intern.Controls.Add(this.groupBox_Hitag_S);
            this.tabPage_Priretra_Intern.Controls.Add(this.groupBox_FDX_B_RawData);
            this.tabPage_Priretra_Intern.Controls.Add(this.groupBox_ModulCode);
            this.tabPage_Priretra_Intern.Controls.Add(this.groupBox_FDX_On_Delay);
            this.tabPage_Priretra_Intern.Controls.Add(this.groupBox_HDX_ADV);
            this.tabPage_Priretra_Intern.Controls.Add(this.groupBox_FDX_ADV);
            this.tabPage_Priretra_Intern.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Priretra_Intern.Name = "tabPage_Priretra_Intern";
            this.tabPage_Priretra_Intern.Size = new System.Drawing.Size(753, 374);
            this.tabPage_Priretra_Intern.TabIndex = 13;
            this.tabPage_Priretra_Intern.Text = "Priretra Intern";
        }

        #endregion
    }
}
