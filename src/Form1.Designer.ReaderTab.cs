/*
 * Places and labels the tuning and general-settings controls, nests them in their group boxes and
 * the reader tab, and wires their event handlers.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;

namespace Priretra
{
    public partial class Form1 : Form
    {

        #region Function

        #region Background Tuning

        /// <summary>
        /// Every control must already be constructed before this runs, because it only assigns
        /// properties to the existing instances.
        /// </summary>
        private void InitializeComponentPart4()
        {
            //
            // btn_set_Backround_Tuning
            //
            this.btn_set_Backround_Tuning.Location = new System.Drawing.Point(143, 22);
            this.btn_set_Backround_Tuning.Name = "btn_set_Backround_Tuning";
            this.btn_set_Backround_Tuning.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Backround_Tuning.TabIndex = 10;
            this.btn_set_Backround_Tuning.Text = "set";
            this.btn_set_Backround_Tuning.UseVisualStyleBackColor = true;
            this.btn_set_Backround_Tuning.Click += new System.EventHandler(this.btn_set_Backround_Tuning_Click);
            // 
            // radioButton_Background_Tuning_None
            // 
            this.radioButton_Background_Tuning_None.AutoSize = true;
            this.radioButton_Background_Tuning_None.Location = new System.Drawing.Point(6, 42);
            this.radioButton_Background_Tuning_None.Name = "radioButton_Background_Tuning_None";
            this.radioButton_Background_Tuning_None.Size = new System.Drawing.Size(45, 17);
            this.radioButton_Background_Tuning_None.TabIndex = 2;
            this.radioButton_Background_Tuning_None.TabStop = true;
            this.radioButton_Background_Tuning_None.Text = "OFF";
            this.radioButton_Background_Tuning_None.UseVisualStyleBackColor = true;
            // 
            // radioButton_Background_Tuning_Amplitude
            // 
            this.radioButton_Background_Tuning_Amplitude.AutoSize = true;
            this.radioButton_Background_Tuning_Amplitude.Location = new System.Drawing.Point(6, 19);
            this.radioButton_Background_Tuning_Amplitude.Name = "radioButton_Background_Tuning_Amplitude";
            this.radioButton_Background_Tuning_Amplitude.Size = new System.Drawing.Size(41, 17);
            this.radioButton_Background_Tuning_Amplitude.TabIndex = 1;
            this.radioButton_Background_Tuning_Amplitude.TabStop = true;
            this.radioButton_Background_Tuning_Amplitude.Text = "ON";
            this.radioButton_Background_Tuning_Amplitude.UseVisualStyleBackColor = true;


            // 
            // groupBox_Power_on_Tuning
            // 
            this.groupBox_Power_on_Tuning.Controls.Add(this.radioButton_Power_on_Tuning_Phase);
            this.groupBox_Power_on_Tuning.Controls.Add(this.btn_get_Power_on_Tuning);
            this.groupBox_Power_on_Tuning.Controls.Add(this.btn_set_Power_on_Tuning);
            this.groupBox_Power_on_Tuning.Controls.Add(this.radioButton_Power_on_Tuning_None);
            this.groupBox_Power_on_Tuning.Controls.Add(this.radioButton_Power_on_Tuning_Amplitude);
            this.groupBox_Power_on_Tuning.Location = new System.Drawing.Point(3, 6);
            this.groupBox_Power_on_Tuning.Name = "groupBox_Power_on_Tuning";
            this.groupBox_Power_on_Tuning.Size = new System.Drawing.Size(245, 80);
            this.groupBox_Power_on_Tuning.TabIndex = 1;
            this.groupBox_Power_on_Tuning.TabStop = false;
            this.groupBox_Power_on_Tuning.Text = "Power-On Tuning";

            // 
            // radioButton_Power_on_Tuning_Phase
            // 
            this.radioButton_Power_on_Tuning_Phase.AutoSize = true;
            this.radioButton_Power_on_Tuning_Phase.Location = new System.Drawing.Point(82, 19);
            this.radioButton_Power_on_Tuning_Phase.Name = "radioButton_Power_on_Tuning_Phase";
            this.radioButton_Power_on_Tuning_Phase.Size = new System.Drawing.Size(55, 17);
            this.radioButton_Power_on_Tuning_Phase.TabIndex = 3;
            this.radioButton_Power_on_Tuning_Phase.TabStop = true;
            this.radioButton_Power_on_Tuning_Phase.Text = "Phase";
            this.radioButton_Power_on_Tuning_Phase.UseVisualStyleBackColor = true;
            this.radioButton_Power_on_Tuning_Phase.Visible = false;

            // 
            // btn_get_Power_on_Tuning
            // 
            this.btn_get_Power_on_Tuning.Location = new System.Drawing.Point(143, 51);
            this.btn_get_Power_on_Tuning.Name = "btn_get_Power_on_Tuning";
            this.btn_get_Power_on_Tuning.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Power_on_Tuning.TabIndex = 11;
            this.btn_get_Power_on_Tuning.Text = "get";
            this.btn_get_Power_on_Tuning.UseVisualStyleBackColor = true;
            this.btn_get_Power_on_Tuning.Click += new System.EventHandler(this.btn_get_Power_on_Tuning_Click);
            // 
            // btn_set_Power_on_Tuning
            // 
            this.btn_set_Power_on_Tuning.Location = new System.Drawing.Point(143, 22);
            this.btn_set_Power_on_Tuning.Name = "btn_set_Power_on_Tuning";
            this.btn_set_Power_on_Tuning.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Power_on_Tuning.TabIndex = 10;
            this.btn_set_Power_on_Tuning.Text = "set";
            this.btn_set_Power_on_Tuning.UseVisualStyleBackColor = true;
            this.btn_set_Power_on_Tuning.Click += new System.EventHandler(this.btn_set_Power_on_Tuning_Click);
            // 
            // radioButton_Power_on_Tuning_None
            // 
            this.radioButton_Power_on_Tuning_None.AutoSize = true;
            this.radioButton_Power_on_Tuning_None.Location = new System.Drawing.Point(6, 42);
            this.radioButton_Power_on_Tuning_None.Name = "radioButton_Power_on_Tuning_None";
            this.radioButton_Power_on_Tuning_None.Size = new System.Drawing.Size(45, 17);
            this.radioButton_Power_on_Tuning_None.TabIndex = 2;
            this.radioButton_Power_on_Tuning_None.TabStop = true;
            this.radioButton_Power_on_Tuning_None.Text = "OFF";
            this.radioButton_Power_on_Tuning_None.UseVisualStyleBackColor = true;
            // 
            // radioButton_Power_on_Tuning_Amplitude
            // 
            this.radioButton_Power_on_Tuning_Amplitude.AutoSize = true;
            this.radioButton_Power_on_Tuning_Amplitude.Location = new System.Drawing.Point(6, 19);
            this.radioButton_Power_on_Tuning_Amplitude.Name = "radioButton_Power_on_Tuning_Amplitude";
            this.radioButton_Power_on_Tuning_Amplitude.Size = new System.Drawing.Size(41, 17);
            this.radioButton_Power_on_Tuning_Amplitude.TabIndex = 1;
            this.radioButton_Power_on_Tuning_Amplitude.TabStop = true;
            this.radioButton_Power_on_Tuning_Amplitude.Text = "ON";
            this.radioButton_Power_on_Tuning_Amplitude.UseVisualStyleBackColor = true;


            // 
            // groupBox_Tuning_Graph
            // 
            this.groupBox_Tuning_Graph.Controls.Add(this.checkBox_Tuning_Graph_125kHz);
            this.groupBox_Tuning_Graph.Controls.Add(this.checkBox_Tuning_Graph_129kHz);
            this.groupBox_Tuning_Graph.Controls.Add(this.checkBox_Tuning_Graph_134kHz);
            this.groupBox_Tuning_Graph.Controls.Add(lab_Tuning_Graph_Info);
            this.groupBox_Tuning_Graph.Controls.Add(this.pic_Tuning_Graph);
            this.groupBox_Tuning_Graph.Controls.Add(this.btn_get_Graph);
            this.groupBox_Tuning_Graph.Location = new System.Drawing.Point(254, 6);
            this.groupBox_Tuning_Graph.Name = "groupBox_Tuning_Graph";
            this.groupBox_Tuning_Graph.Size = new System.Drawing.Size(496, 186);
            this.groupBox_Tuning_Graph.TabIndex = 4;
            this.groupBox_Tuning_Graph.TabStop = false;
            this.groupBox_Tuning_Graph.Text = "Tuning Graph";

            //
            // checkBox_Tuning_Graph_125kHz
            //
            this.checkBox_Tuning_Graph_125kHz.AutoSize = true;
            this.checkBox_Tuning_Graph_125kHz.ForeColor = System.Drawing.Color.Red;
            this.checkBox_Tuning_Graph_125kHz.Location = new System.Drawing.Point(225, 94);
            this.checkBox_Tuning_Graph_125kHz.Name = "checkBox_Tuning_Graph_125kHz";
            this.checkBox_Tuning_Graph_125kHz.Size = new System.Drawing.Size(114, 17);
            this.checkBox_Tuning_Graph_125kHz.TabIndex = 3;
            this.checkBox_Tuning_Graph_125kHz.Text = "125kHz_red_____";
            this.checkBox_Tuning_Graph_125kHz.UseVisualStyleBackColor = true;
            this.checkBox_Tuning_Graph_125kHz.Visible = false;
            // 
            // checkBox_Tuning_Graph_129kHz
            // 
            this.checkBox_Tuning_Graph_129kHz.AutoSize = true;
            this.checkBox_Tuning_Graph_129kHz.Checked = true;
            this.checkBox_Tuning_Graph_129kHz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Tuning_Graph_129kHz.ForeColor = System.Drawing.Color.Blue;
            this.checkBox_Tuning_Graph_129kHz.Location = new System.Drawing.Point(225, 71);
            this.checkBox_Tuning_Graph_129kHz.Name = "checkBox_Tuning_Graph_129kHz";
            this.checkBox_Tuning_Graph_129kHz.Size = new System.Drawing.Size(113, 17);
            this.checkBox_Tuning_Graph_129kHz.TabIndex = 2;
            this.checkBox_Tuning_Graph_129kHz.Text = "129kHz_blue____";
            this.checkBox_Tuning_Graph_129kHz.UseVisualStyleBackColor = true;
            this.checkBox_Tuning_Graph_129kHz.Visible = false;
            // 
            // checkBox_Tuning_Graph_134kHz
            // 
            this.checkBox_Tuning_Graph_134kHz.AutoSize = true;
            this.checkBox_Tuning_Graph_134kHz.Checked = true;
            this.checkBox_Tuning_Graph_134kHz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Tuning_Graph_134kHz.Location = new System.Drawing.Point(225, 48);
            this.checkBox_Tuning_Graph_134kHz.Name = "checkBox_Tuning_Graph_134kHz";
            this.checkBox_Tuning_Graph_134kHz.Size = new System.Drawing.Size(113, 17);
            this.checkBox_Tuning_Graph_134kHz.TabIndex = 1;
            this.checkBox_Tuning_Graph_134kHz.Text = "134kHz_black___";
            this.checkBox_Tuning_Graph_134kHz.UseVisualStyleBackColor = true;
            this.checkBox_Tuning_Graph_134kHz.Visible = false;
            //
            // lab_Tuning_Graph_Info
            //
            this.lab_Tuning_Graph_Info.AutoSize = true;
            this.lab_Tuning_Graph_Info.Location = new System.Drawing.Point(222, 24);
            this.lab_Tuning_Graph_Info.Name = "lab_Tuning_Graph_Info";
            this.lab_Tuning_Graph_Info.Size = new System.Drawing.Size(202, 13);
            this.lab_Tuning_Graph_Info.TabIndex = 82;
            this.lab_Tuning_Graph_Info.Text = "<- Click on the graph for more informaition";
            // 
            // pic_Tuning_Graph
            // 
            this.pic_Tuning_Graph.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pic_Tuning_Graph.BorderStyle = BorderStyle.FixedSingle;
            this.pic_Tuning_Graph.Location = new System.Drawing.Point(6, 17);
            this.pic_Tuning_Graph.Name = "pic_Tuning_Graph";
            this.pic_Tuning_Graph.Size = new System.Drawing.Size(210, ASR550_BS2_Update_Version);
            this.pic_Tuning_Graph.TabIndex = 70;
            this.pic_Tuning_Graph.TabStop = false;
            this.pic_Tuning_Graph.Click += new System.EventHandler(this.pic_Tuning_Graph_Click);
            this.pic_Tuning_Graph.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_Tuning_Graph_Paint);
            // 
            // btn_get_Graph
            // 
            this.btn_get_Graph.Location = new System.Drawing.Point(382, 157);
            this.btn_get_Graph.Name = "btn_get_Graph";
            this.btn_get_Graph.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Graph.TabIndex = 10;
            this.btn_get_Graph.Text = "get Graph";
            this.btn_get_Graph.UseVisualStyleBackColor = true;
            this.btn_get_Graph.Click += new System.EventHandler(this.btn_get_Graph_Click);


            // 
            // groupBox_Tuning_Data
            // 
            this.groupBox_Tuning_Data.Controls.Add(this.lab_Tuning_Data_Impedance);
            this.groupBox_Tuning_Data.Controls.Add(this.btn_Tuning_get_CP);
            this.groupBox_Tuning_Data.Controls.Add(this.btn_Tuning_get_Phase);
            this.groupBox_Tuning_Data.Controls.Add(this.btn_get_Tuning_Info);
            this.groupBox_Tuning_Data.Controls.Add(this.lab_Tuning_Data_Info_Status);
            this.groupBox_Tuning_Data.Controls.Add(this.txt_Tuning_Data_Impedance);
            this.groupBox_Tuning_Data.Controls.Add(this.txt_Tuning_Data_Status);
            this.groupBox_Tuning_Data.Controls.Add(this.btn_Tuning_get_Uant);
            this.groupBox_Tuning_Data.Controls.Add(this.checkBox_Tuning_Data_Poll);
            this.groupBox_Tuning_Data.Controls.Add(this.txt_Tuning_Data_CP_FDX);
            this.groupBox_Tuning_Data.Controls.Add(this.lab_Tuning_Data_CP_FDX);
            this.groupBox_Tuning_Data.Controls.Add(this.lab_Tuning_Data_Uant);
            this.groupBox_Tuning_Data.Controls.Add(this.btn_Tuning_get_Tuning);
            this.groupBox_Tuning_Data.Controls.Add(this.lab_Tuning_Data_Phase);
            this.groupBox_Tuning_Data.Controls.Add(this.txt_Tuning_Data_Phase);
            this.groupBox_Tuning_Data.Controls.Add(this.txt_Tuning_Data_Uant);
            this.groupBox_Tuning_Data.Location = new System.Drawing.Point(3, 178);
            this.groupBox_Tuning_Data.Name = "groupBox_Tuning_Data";
            this.groupBox_Tuning_Data.Size = new System.Drawing.Size(245, 193);
            this.groupBox_Tuning_Data.TabIndex = 3;
            this.groupBox_Tuning_Data.TabStop = false;
            this.groupBox_Tuning_Data.Text = "Tuning Data";
            // 
            // lab_Tuning_Data_Impedance
            // 
            this.lab_Tuning_Data_Impedance.AutoSize = true;
            this.lab_Tuning_Data_Impedance.Location = new System.Drawing.Point(3, 137);
            this.lab_Tuning_Data_Impedance.Name = "lab_Tuning_Data_Impedance";
            this.lab_Tuning_Data_Impedance.Size = new System.Drawing.Size(63, 13);
            this.lab_Tuning_Data_Impedance.TabIndex = 56;
            this.lab_Tuning_Data_Impedance.Text = "Impedance:";
            this.lab_Tuning_Data_Impedance.Visible = false;
            // 
            // btn_Tuning_get_CP
            // 
            this.btn_Tuning_get_CP.Location = new System.Drawing.Point(143, 78);
            this.btn_Tuning_get_CP.Name = "btn_Tuning_get_CP";
            this.btn_Tuning_get_CP.Size = new System.Drawing.Size(96, 23);
            this.btn_Tuning_get_CP.TabIndex = 12;
            this.btn_Tuning_get_CP.Text = "get";
            this.btn_Tuning_get_CP.UseVisualStyleBackColor = true;
            this.btn_Tuning_get_CP.Visible = false;
            this.btn_Tuning_get_CP.Click += new System.EventHandler(this.btn_Tuning_get_CP_Click);
            // 
            // btn_Tuning_get_Phase
            // 
            this.btn_Tuning_get_Phase.Location = new System.Drawing.Point(143, 49);
            this.btn_Tuning_get_Phase.Name = "btn_Tuning_get_Phase";
            this.btn_Tuning_get_Phase.Size = new System.Drawing.Size(96, 23);
            this.btn_Tuning_get_Phase.TabIndex = 11;
            this.btn_Tuning_get_Phase.Text = "get";
            this.btn_Tuning_get_Phase.UseVisualStyleBackColor = true;
            this.btn_Tuning_get_Phase.Visible = false;
            this.btn_Tuning_get_Phase.Click += new System.EventHandler(this.btn_Tuning_get_Phase_Click);
            // 
            // btn_get_Tuning_Info
            // 
            this.btn_get_Tuning_Info.Location = new System.Drawing.Point(143, 107);
            this.btn_get_Tuning_Info.Name = "btn_get_Tuning_Info";
            this.btn_get_Tuning_Info.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Tuning_Info.TabIndex = 13;
            this.btn_get_Tuning_Info.Text = "get";
            this.btn_get_Tuning_Info.UseVisualStyleBackColor = true;
            this.btn_get_Tuning_Info.Visible = false;
            this.btn_get_Tuning_Info.Click += new System.EventHandler(this.btn_get_Tuning_Info_Click);
            // 
            // lab_Tuning_Data_Info_Status
            // 
            this.lab_Tuning_Data_Info_Status.AutoSize = true;
            this.lab_Tuning_Data_Info_Status.Location = new System.Drawing.Point(26, 111);
            this.lab_Tuning_Data_Info_Status.Name = "lab_Tuning_Data_Info_Status";
            this.lab_Tuning_Data_Info_Status.Size = new System.Drawing.Size(40, 13);
            this.lab_Tuning_Data_Info_Status.TabIndex = 54;
            this.lab_Tuning_Data_Info_Status.Text = "Status:";
            // 
            // txt_Tuning_Data_Impedance
            // 
            this.txt_Tuning_Data_Impedance.Location = new System.Drawing.Point(72, 135);
            this.txt_Tuning_Data_Impedance.Name = "txt_Tuning_Data_Impedance";
            this.txt_Tuning_Data_Impedance.Size = new System.Drawing.Size(65, 20);
            this.txt_Tuning_Data_Impedance.TabIndex = 55;
            this.txt_Tuning_Data_Impedance.Visible = false;
            // 
            // txt_Tuning_Data_Status
            // 
            this.txt_Tuning_Data_Status.Location = new System.Drawing.Point(72, 109);
            this.txt_Tuning_Data_Status.Name = "txt_Tuning_Data_Status";
            this.txt_Tuning_Data_Status.Size = new System.Drawing.Size(65, 20);
            this.txt_Tuning_Data_Status.TabIndex = 5;
            // 
            // btn_Tuning_get_Uant
            // 
            this.btn_Tuning_get_Uant.Location = new System.Drawing.Point(143, 19);
            this.btn_Tuning_get_Uant.Name = "btn_Tuning_get_Uant";
            this.btn_Tuning_get_Uant.Size = new System.Drawing.Size(96, 23);
            this.btn_Tuning_get_Uant.TabIndex = 10;
            this.btn_Tuning_get_Uant.Text = "get";
            this.btn_Tuning_get_Uant.UseVisualStyleBackColor = true;
            this.btn_Tuning_get_Uant.Visible = false;
            this.btn_Tuning_get_Uant.Click += new System.EventHandler(this.btn_Tuning_get_Uant_Click);
            // 
            // checkBox_Tuning_Data_Poll
            // 
            this.checkBox_Tuning_Data_Poll.AutoSize = true;
            this.checkBox_Tuning_Data_Poll.Location = new System.Drawing.Point(72, 168);
            this.checkBox_Tuning_Data_Poll.Name = "checkBox_Tuning_Data_Poll";
            this.checkBox_Tuning_Data_Poll.Size = new System.Drawing.Size(42, 17);
            this.checkBox_Tuning_Data_Poll.TabIndex = 6;
            this.checkBox_Tuning_Data_Poll.Text = "poll";
            this.checkBox_Tuning_Data_Poll.UseVisualStyleBackColor = true;
            this.checkBox_Tuning_Data_Poll.CheckedChanged += new System.EventHandler(this.checkBox_Current_Tuning_poll_CheckedChanged);
            // 
            // txt_Tuning_Data_CP_FDX
            // 
            this.txt_Tuning_Data_CP_FDX.Location = new System.Drawing.Point(72, 80);
            this.txt_Tuning_Data_CP_FDX.Name = "txt_Tuning_Data_CP_FDX";
            this.txt_Tuning_Data_CP_FDX.Size = new System.Drawing.Size(65, 20);
            this.txt_Tuning_Data_CP_FDX.TabIndex = 3;
            // 
            // lab_Tuning_Data_CP_FDX
            // 
            this.lab_Tuning_Data_CP_FDX.AutoSize = true;
            this.lab_Tuning_Data_CP_FDX.Location = new System.Drawing.Point(42, 82);
            this.lab_Tuning_Data_CP_FDX.Name = "lab_Tuning_Data_CP_FDX";
            this.lab_Tuning_Data_CP_FDX.Size = new System.Drawing.Size(24, 13);
            this.lab_Tuning_Data_CP_FDX.TabIndex = int_DELAYTIME_FAKTOR;
            this.lab_Tuning_Data_CP_FDX.Text = "CP:";
            // 
            // lab_Tuning_Data_Uant
            // 
            this.lab_Tuning_Data_Uant.AutoSize = true;
            this.lab_Tuning_Data_Uant.Location = new System.Drawing.Point(7, 23);
            this.lab_Tuning_Data_Uant.Name = "lab_Tuning_Data_Uant";
            this.lab_Tuning_Data_Uant.Size = new System.Drawing.Size(59, 13);
            this.lab_Tuning_Data_Uant.TabIndex = 48;
            this.lab_Tuning_Data_Uant.Text = "V antenna:";
            // 
            // btn_Tuning_get_Tuning
            // 
            this.btn_Tuning_get_Tuning.Location = new System.Drawing.Point(143, 165);
            this.btn_Tuning_get_Tuning.Name = "btn_Tuning_get_Tuning";
            this.btn_Tuning_get_Tuning.Size = new System.Drawing.Size(96, 23);
            this.btn_Tuning_get_Tuning.TabIndex = 14;
            this.btn_Tuning_get_Tuning.Text = "get";
            this.btn_Tuning_get_Tuning.UseVisualStyleBackColor = true;
            this.btn_Tuning_get_Tuning.Click += new System.EventHandler(this.btn_Tuning_get_Tuning_Click);
            // 
            // lab_Tuning_Data_Phase
            // 
            this.lab_Tuning_Data_Phase.AutoSize = true;
            this.lab_Tuning_Data_Phase.Location = new System.Drawing.Point(26, 53);
            this.lab_Tuning_Data_Phase.Name = "lab_Tuning_Data_Phase";
            this.lab_Tuning_Data_Phase.Size = new System.Drawing.Size(40, 13);
            this.lab_Tuning_Data_Phase.TabIndex = 49;
            this.lab_Tuning_Data_Phase.Text = "Phase:";
            // 
            // txt_Tuning_Data_Phase
            // 
            this.txt_Tuning_Data_Phase.Location = new System.Drawing.Point(72, 51);
            this.txt_Tuning_Data_Phase.Name = "txt_Tuning_Data_Phase";
            this.txt_Tuning_Data_Phase.Size = new System.Drawing.Size(65, 20);
            this.txt_Tuning_Data_Phase.TabIndex = 2;
            // 
            // txt_Tuning_Data_Uant
            // 
            this.txt_Tuning_Data_Uant.Location = new System.Drawing.Point(72, 21);
            this.txt_Tuning_Data_Uant.Name = "txt_Tuning_Data_Uant";
            this.txt_Tuning_Data_Uant.Size = new System.Drawing.Size(65, 20);
            this.txt_Tuning_Data_Uant.TabIndex = 1;

            //
            // tabPage_Reader
            //
            this.tabPage_Reader.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Reader.Controls.Add(this.groupBox_Operating_Mode);
            this.tabPage_Reader.Controls.Add(this.groupBox_Transponder);
            this.tabPage_Reader.Controls.Add(this.groupBox_Identification);
            this.tabPage_Reader.Controls.Add(this.groupBox_ZeroTagOutput);
            this.tabPage_Reader.Controls.Add(this.groupBox_USB_DTR_Enable);
            this.tabPage_Reader.Controls.Add(this.groupBox_Device_Check);
            this.tabPage_Reader.Controls.Add(this.groupBox_Timing);
            this.tabPage_Reader.Controls.Add(this.groupBox_Address);
            this.tabPage_Reader.Controls.Add(this.groupBox_Baudrate);
            this.tabPage_Reader.Controls.Add(this.groupBox_ProcessingPriority);
            this.tabPage_Reader.Controls.Add(this.groupBox_UserId);
            this.tabPage_Reader.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Reader.Name = "tabPage_Reader";
            this.tabPage_Reader.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Reader.Size = new System.Drawing.Size(753, 374);
            this.tabPage_Reader.TabIndex = 0;
            this.tabPage_Reader.Text = "General";



            //
            // groupBox_Operating_Mode
            //
            this.groupBox_Operating_Mode.Controls.Add(this.btn_Operation_Mode_set_Delaytime);
            this.groupBox_Operating_Mode.Controls.Add(this.btn_Operation_Mode_set_Timeout);
            this.groupBox_Operating_Mode.Controls.Add(this.btn_Operation_Mode_set_Mode);
            this.groupBox_Operating_Mode.Controls.Add(this.btn_get_Mode);
            this.groupBox_Operating_Mode.Controls.Add(this.lab_Operation_Mode_Delaytime_ms);
            this.groupBox_Operating_Mode.Controls.Add(this.lab_Operation_Mode_Timeout_ms);
            this.groupBox_Operating_Mode.Controls.Add(this.btn_set_Mode);
            this.groupBox_Operating_Mode.Controls.Add(this.radioButton_Mode_Requested_ID_output);
            this.groupBox_Operating_Mode.Controls.Add(this.radioButton_Mode_Trigger_Mode);
            this.groupBox_Operating_Mode.Controls.Add(this.txt_Operation_Mode_Timeout);
            this.groupBox_Operating_Mode.Controls.Add(this.radioButton_Mode_Continuous_ID_output);
            this.groupBox_Operating_Mode.Controls.Add(this.lab_Operation_Mode_Timeout);
            this.groupBox_Operating_Mode.Controls.Add(this.lab_Operation_Mode_Delaytime);
            this.groupBox_Operating_Mode.Controls.Add(this.txt_Operation_Mode_Delaytime);
            this.groupBox_Operating_Mode.Location = new System.Drawing.Point(3, 218);
            this.groupBox_Operating_Mode.Name = "groupBox_Operating_Mode";
            this.groupBox_Operating_Mode.Size = new System.Drawing.Size(245, 153);
            this.groupBox_Operating_Mode.TabIndex = 3;
            this.groupBox_Operating_Mode.TabStop = false;
            this.groupBox_Operating_Mode.Text = "Operating Mode";


            //
            // btn_Operation_Mode_set_Delaytime
            //
            this.btn_Operation_Mode_set_Delaytime.Location = new System.Drawing.Point(TAG_READ_MASK_HDX_ADV, 65);
            this.btn_Operation_Mode_set_Delaytime.Name = "btn_Operation_Mode_set_Delaytime";
            this.btn_Operation_Mode_set_Delaytime.Size = new System.Drawing.Size(int_DELAYTIME_FAKTOR, 23);
            this.btn_Operation_Mode_set_Delaytime.TabIndex = 63;
            this.btn_Operation_Mode_set_Delaytime.Text = "Delay";
            this.btn_Operation_Mode_set_Delaytime.UseVisualStyleBackColor = true;
            this.btn_Operation_Mode_set_Delaytime.Visible = false;
            this.btn_Operation_Mode_set_Delaytime.Click += new System.EventHandler(this.btn_Operation_Mode_set_Delay_Click);

            //
            // btn_Operation_Mode_set_Timeout
            //
            this.btn_Operation_Mode_set_Timeout.Location = new System.Drawing.Point(184, 66);
            this.btn_Operation_Mode_set_Timeout.Name = "btn_Operation_Mode_set_Timeout";
            this.btn_Operation_Mode_set_Timeout.Size = new System.Drawing.Size(55, 23);
            this.btn_Operation_Mode_set_Timeout.TabIndex = 62;
            this.btn_Operation_Mode_set_Timeout.Text = "Timeout";
            this.btn_Operation_Mode_set_Timeout.UseVisualStyleBackColor = true;
            this.btn_Operation_Mode_set_Timeout.Visible = false;
            this.btn_Operation_Mode_set_Timeout.Click += new System.EventHandler(this.btn_Operation_Mode_set_Timeout_Click);

            //
            // btn_Operation_Mode_set_Mode
            //
            this.btn_Operation_Mode_set_Mode.Location = new System.Drawing.Point(TAG_READ_MASK_HDX_ADV, 37);
            this.btn_Operation_Mode_set_Mode.Name = "btn_Operation_Mode_set_Mode";
            this.btn_Operation_Mode_set_Mode.Size = new System.Drawing.Size(int_DELAYTIME_FAKTOR, 23);
            this.btn_Operation_Mode_set_Mode.TabIndex = 61;
            this.btn_Operation_Mode_set_Mode.Text = "Mode";
            this.btn_Operation_Mode_set_Mode.UseVisualStyleBackColor = true;
            this.btn_Operation_Mode_set_Mode.Visible = false;
            this.btn_Operation_Mode_set_Mode.Click += new System.EventHandler(this.btn_Operation_Mode_set_Mode_Click);

            // 
            // btn_get_Mode
            // 
            this.btn_get_Mode.Location = new System.Drawing.Point(143, 124);
            this.btn_get_Mode.Name = "btn_get_Mode";
            this.btn_get_Mode.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Mode.TabIndex = 11;
            this.btn_get_Mode.Text = "get";
            this.btn_get_Mode.UseVisualStyleBackColor = true;
            this.btn_get_Mode.Click += new System.EventHandler(this.btn_get_Mode_Click);
            // 
            // lab_Operation_Mode_Delaytime_ms
            // 
            this.lab_Operation_Mode_Delaytime_ms.AutoSize = true;
            this.lab_Operation_Mode_Delaytime_ms.Location = new System.Drawing.Point(117, 97);
            this.lab_Operation_Mode_Delaytime_ms.Name = "lab_Operation_Mode_Delaytime_ms";
            this.lab_Operation_Mode_Delaytime_ms.Size = new System.Drawing.Size(20, 13);
            this.lab_Operation_Mode_Delaytime_ms.TabIndex = 59;
            this.lab_Operation_Mode_Delaytime_ms.Text = "ms";
            // 
            // lab_Operation_Mode_Timeout_ms
            // 
            this.lab_Operation_Mode_Timeout_ms.AutoSize = true;
            this.lab_Operation_Mode_Timeout_ms.Location = new System.Drawing.Point(117, 126);
            this.lab_Operation_Mode_Timeout_ms.Name = "lab_Operation_Mode_Timeout_ms";
            this.lab_Operation_Mode_Timeout_ms.Size = new System.Drawing.Size(20, 13);
            this.lab_Operation_Mode_Timeout_ms.TabIndex = 58;
            this.lab_Operation_Mode_Timeout_ms.Text = "ms";
            // 
            // btn_set_Mode
            // 
            this.btn_set_Mode.Location = new System.Drawing.Point(143, 95);
            this.btn_set_Mode.Name = "btn_set_Mode";
            this.btn_set_Mode.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Mode.TabIndex = 10;
            this.btn_set_Mode.Text = "set";
            this.btn_set_Mode.UseVisualStyleBackColor = true;
            this.btn_set_Mode.Click += new System.EventHandler(this.btn_set_Mode_Click);
            // 
            // radioButton_Mode_Requested_ID_output
            // 
            this.radioButton_Mode_Requested_ID_output.AutoSize = true;
            this.radioButton_Mode_Requested_ID_output.Location = new System.Drawing.Point(6, 42);
            this.radioButton_Mode_Requested_ID_output.Name = "radioButton_Mode_Requested_ID_output";
            this.radioButton_Mode_Requested_ID_output.Size = new System.Drawing.Size(124, 17);
            this.radioButton_Mode_Requested_ID_output.TabIndex = 2;
            this.radioButton_Mode_Requested_ID_output.TabStop = true;
            this.radioButton_Mode_Requested_ID_output.Text = "Requested ID output";
            this.radioButton_Mode_Requested_ID_output.UseVisualStyleBackColor = true;
            this.radioButton_Mode_Requested_ID_output.CheckedChanged += new System.EventHandler(this.radioButton_Slave_Continuous_CheckedChanged);
            // 
            // radioButton_Mode_Trigger_Mode
            // 
            this.radioButton_Mode_Trigger_Mode.AutoSize = true;
            this.radioButton_Mode_Trigger_Mode.Location = new System.Drawing.Point(6, 65);
            this.radioButton_Mode_Trigger_Mode.Name = "radioButton_Mode_Trigger_Mode";
            this.radioButton_Mode_Trigger_Mode.Size = new System.Drawing.Size(88, 17);
            this.radioButton_Mode_Trigger_Mode.TabIndex = 3;
            this.radioButton_Mode_Trigger_Mode.TabStop = true;
            this.radioButton_Mode_Trigger_Mode.Text = "Trigger Mode";
            this.radioButton_Mode_Trigger_Mode.UseVisualStyleBackColor = true;
            this.radioButton_Mode_Trigger_Mode.CheckedChanged += new System.EventHandler(this.radioButton_Slave_Request_CheckedChanged);
            // 
            // txt_Operation_Mode_Timeout
            // 
            this.txt_Operation_Mode_Timeout.Location = new System.Drawing.Point(71, 123);
            this.txt_Operation_Mode_Timeout.Name = "txt_Operation_Mode_Timeout";
            this.txt_Operation_Mode_Timeout.Size = new System.Drawing.Size(40, 20);
            this.txt_Operation_Mode_Timeout.TabIndex = 5;
            this.txt_Operation_Mode_Timeout.TextAlign = HorizontalAlignment.Right;
            // 
            // radioButton_Mode_Continuous_ID_output
            // 
            this.radioButton_Mode_Continuous_ID_output.AutoSize = true;
            this.radioButton_Mode_Continuous_ID_output.Location = new System.Drawing.Point(6, 19);
            this.radioButton_Mode_Continuous_ID_output.Name = "radioButton_Mode_Continuous_ID_output";
            this.radioButton_Mode_Continuous_ID_output.Size = new System.Drawing.Size(125, 17);
            this.radioButton_Mode_Continuous_ID_output.TabIndex = 1;
            this.radioButton_Mode_Continuous_ID_output.TabStop = true;
            this.radioButton_Mode_Continuous_ID_output.Text = "Continuous ID output";
            this.radioButton_Mode_Continuous_ID_output.UseVisualStyleBackColor = true;
            this.radioButton_Mode_Continuous_ID_output.CheckedChanged += new System.EventHandler(this.radioButton_Master_CheckedChanged);
            // 
            // lab_Operation_Mode_Timeout
            // 
            this.lab_Operation_Mode_Timeout.AutoSize = true;
            this.lab_Operation_Mode_Timeout.Location = new System.Drawing.Point(17, 126);
            this.lab_Operation_Mode_Timeout.Name = "lab_Operation_Mode_Timeout";
            this.lab_Operation_Mode_Timeout.Size = new System.Drawing.Size(48, 13);
            this.lab_Operation_Mode_Timeout.TabIndex = 49;
            this.lab_Operation_Mode_Timeout.Text = "Timeout:";
            // 
            // lab_Operation_Mode_Delaytime
            // 
            this.lab_Operation_Mode_Delaytime.AutoSize = true;
            this.lab_Operation_Mode_Delaytime.Location = new System.Drawing.Point(9, 97);
            this.lab_Operation_Mode_Delaytime.Name = "lab_Operation_Mode_Delaytime";
            this.lab_Operation_Mode_Delaytime.Size = new System.Drawing.Size(56, 13);
            this.lab_Operation_Mode_Delaytime.TabIndex = 51;
            this.lab_Operation_Mode_Delaytime.Text = "Delaytime:";
            // 
            // txt_Operation_Mode_Delaytime
            // 
            this.txt_Operation_Mode_Delaytime.Location = new System.Drawing.Point(71, 94);
            this.txt_Operation_Mode_Delaytime.Name = "txt_Operation_Mode_Delaytime";
            this.txt_Operation_Mode_Delaytime.Size = new System.Drawing.Size(40, 20);
            this.txt_Operation_Mode_Delaytime.TabIndex = 4;
            this.txt_Operation_Mode_Delaytime.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox_Transponder
            // 
            this.groupBox_Transponder.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Transponder.Controls.Add(this.checkBox_Transponder_FDX_ADV);
            this.groupBox_Transponder.Controls.Add(this.checkBox_Transponder_HDX_MRS_2);
            this.groupBox_Transponder.Controls.Add(this.checkBox_Transponder_HDX_MRS_1);
            this.groupBox_Transponder.Controls.Add(this.checkBox_Transponder_HDX_ADV);
            this.groupBox_Transponder.Controls.Add(this.btn_get_Transponder);
            this.groupBox_Transponder.Controls.Add(this.btn_set_Transponder);
            this.groupBox_Transponder.Controls.Add(this.checkBox_Transponder_H4002);
            this.groupBox_Transponder.Controls.Add(this.checkBox_Transponder_HDX);
            this.groupBox_Transponder.Controls.Add(this.checkBox_Transponder_FDX_B);
            this.groupBox_Transponder.Location = new System.Drawing.Point(3, 92);
            this.groupBox_Transponder.Name = "groupBox_Transponder";
            this.groupBox_Transponder.Size = new System.Drawing.Size(245, 120);
            this.groupBox_Transponder.TabIndex = 2;
            this.groupBox_Transponder.TabStop = false;
            this.groupBox_Transponder.Text = "Transponder Types";

            // 
            // checkBox_Transponder_FDX_ADV
            // 
            this.checkBox_Transponder_FDX_ADV.AutoSize = true;
            this.checkBox_Transponder_FDX_ADV.Location = new System.Drawing.Point(6, 65);
            this.checkBox_Transponder_FDX_ADV.Name = "checkBox_Transponder_FDX_ADV";
            this.checkBox_Transponder_FDX_ADV.Size = new System.Drawing.Size(72, 17);
            this.checkBox_Transponder_FDX_ADV.TabIndex = 12;
            this.checkBox_Transponder_FDX_ADV.Text = "FDX-ADV";
            this.checkBox_Transponder_FDX_ADV.UseVisualStyleBackColor = true;
            this.checkBox_Transponder_FDX_ADV.Visible = false;
            // 
            // checkBox_Transponder_HDX_MRS_2
            // 
            this.checkBox_Transponder_HDX_MRS_2.AutoSize = true;
            this.checkBox_Transponder_HDX_MRS_2.Location = new System.Drawing.Point(84, 88);
            this.checkBox_Transponder_HDX_MRS_2.Name = "checkBox_Transponder_HDX_MRS_2";
            this.checkBox_Transponder_HDX_MRS_2.Size = new System.Drawing.Size(59, 17);
            this.checkBox_Transponder_HDX_MRS_2.TabIndex = 6;
            this.checkBox_Transponder_HDX_MRS_2.Text = "MRS 2";
            this.checkBox_Transponder_HDX_MRS_2.UseVisualStyleBackColor = true;
            // 
            // checkBox_Transponder_HDX_MRS_1
            // 
            this.checkBox_Transponder_HDX_MRS_1.AutoSize = true;
            this.checkBox_Transponder_HDX_MRS_1.Location = new System.Drawing.Point(84, 65);
            this.checkBox_Transponder_HDX_MRS_1.Name = "checkBox_Transponder_HDX_MRS_1";
            this.checkBox_Transponder_HDX_MRS_1.Size = new System.Drawing.Size(59, 17);
            this.checkBox_Transponder_HDX_MRS_1.TabIndex = 5;
            this.checkBox_Transponder_HDX_MRS_1.Text = "MRS 1";
            this.checkBox_Transponder_HDX_MRS_1.UseVisualStyleBackColor = true;
            // 
            // checkBox_Transponder_HDX_ADV
            // 
            this.checkBox_Transponder_HDX_ADV.AutoSize = true;
            this.checkBox_Transponder_HDX_ADV.Location = new System.Drawing.Point(6, 88);
            this.checkBox_Transponder_HDX_ADV.Name = "checkBox_Transponder_HDX_ADV";
            this.checkBox_Transponder_HDX_ADV.Size = new System.Drawing.Size(74, 17);
            this.checkBox_Transponder_HDX_ADV.TabIndex = 4;
            this.checkBox_Transponder_HDX_ADV.Text = "HDX-ADV";
            this.checkBox_Transponder_HDX_ADV.UseVisualStyleBackColor = true;
            this.checkBox_Transponder_HDX_ADV.Visible = false;
            // 
            // btn_get_Transponder
            // 
            this.btn_get_Transponder.Location = new System.Drawing.Point(143, 91);
            this.btn_get_Transponder.Name = "btn_get_Transponder";
            this.btn_get_Transponder.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Transponder.TabIndex = 11;
            this.btn_get_Transponder.Text = "get";
            this.btn_get_Transponder.UseVisualStyleBackColor = true;
            this.btn_get_Transponder.Click += new System.EventHandler(this.btn_get_Transponder_Click);
            // 
            // btn_set_Transponder
            // 
            this.btn_set_Transponder.Location = new System.Drawing.Point(143, 62);
            this.btn_set_Transponder.Name = "btn_set_Transponder";
            this.btn_set_Transponder.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Transponder.TabIndex = 10;
            this.btn_set_Transponder.Text = "set";
            this.btn_set_Transponder.UseVisualStyleBackColor = true;
            this.btn_set_Transponder.Click += new System.EventHandler(this.btn_set_Transponder_Click);
            // 
            // checkBox_Transponder_H4002
            // 
            this.checkBox_Transponder_H4002.AutoSize = true;
            this.checkBox_Transponder_H4002.Location = new System.Drawing.Point(148, 19);
            this.checkBox_Transponder_H4002.Name = "checkBox_Transponder_H4002";
            this.checkBox_Transponder_H4002.Size = new System.Drawing.Size(58, 17);
            this.checkBox_Transponder_H4002.TabIndex = 3;
            this.checkBox_Transponder_H4002.Text = "H4002";
            this.checkBox_Transponder_H4002.UseVisualStyleBackColor = true;
            // 
            // checkBox_Transponder_HDX
            // 
            this.checkBox_Transponder_HDX.AutoSize = true;
            this.checkBox_Transponder_HDX.Location = new System.Drawing.Point(6, 42);
            this.checkBox_Transponder_HDX.Name = "checkBox_Transponder_HDX";
            this.checkBox_Transponder_HDX.Size = new System.Drawing.Size(49, 17);
            this.checkBox_Transponder_HDX.TabIndex = 2;
            this.checkBox_Transponder_HDX.Text = "HDX";
            this.checkBox_Transponder_HDX.UseVisualStyleBackColor = true;
            // 
            // checkBox_Transponder_FDX_B
            // 
            this.checkBox_Transponder_FDX_B.AutoSize = true;
            this.checkBox_Transponder_FDX_B.Location = new System.Drawing.Point(6, 19);
            this.checkBox_Transponder_FDX_B.Name = "checkBox_Transponder_FDX_B";
            this.checkBox_Transponder_FDX_B.Size = new System.Drawing.Size(57, 17);
            this.checkBox_Transponder_FDX_B.TabIndex = 1;
            this.checkBox_Transponder_FDX_B.Text = "FDX-B";
            this.checkBox_Transponder_FDX_B.UseVisualStyleBackColor = true;
            //
            // groupBox_Identification
            // 
            this.groupBox_Identification.Controls.Add(this.btn_get_SerialNumber);
            this.groupBox_Identification.Controls.Add(this.lab_Reader_SerialNr);
            this.groupBox_Identification.Controls.Add(this.txt_SerialNumber);
            this.groupBox_Identification.Controls.Add(this.lab_Reader_Version);
            this.groupBox_Identification.Controls.Add(this.txt_Reader_Version);
            this.groupBox_Identification.Controls.Add(this.btn_get_Version);
            this.groupBox_Identification.Location = new System.Drawing.Point(3, 6);
            this.groupBox_Identification.Name = "groupBox_Identification";
            this.groupBox_Identification.Size = new System.Drawing.Size(245, 80);
            this.groupBox_Identification.TabIndex = 1;
            this.groupBox_Identification.TabStop = false;
            this.groupBox_Identification.Text = "Serial Number and Firmware";
            // 
            // btn_get_SerialNumber
            // 
            this.btn_get_SerialNumber.Location = new System.Drawing.Point(144, 22);
            this.btn_get_SerialNumber.Name = "btn_get_SerialNumber";
            this.btn_get_SerialNumber.Size = new System.Drawing.Size(96, 23);
            this.btn_get_SerialNumber.TabIndex = 10;
            this.btn_get_SerialNumber.Text = "get";
            this.btn_get_SerialNumber.UseVisualStyleBackColor = true;
            this.btn_get_SerialNumber.Click += new System.EventHandler(this.btn_get_SerialNumber_Click);
            // 
            // lab_Reader_SerialNr
            // 
            this.lab_Reader_SerialNr.AutoSize = true;
            this.lab_Reader_SerialNr.Location = new System.Drawing.Point(4, 27);
            this.lab_Reader_SerialNr.Name = "lab_Reader_SerialNr";
            this.lab_Reader_SerialNr.Size = new System.Drawing.Size(47, 13);
            this.lab_Reader_SerialNr.TabIndex = 45;
            this.lab_Reader_SerialNr.Text = "SerialNr:";
            // 
            // txt_SerialNumber
            // 
            this.txt_SerialNumber.Location = new System.Drawing.Point(53, 24);
            this.txt_SerialNumber.Name = "txt_SerialNumber";
            this.txt_SerialNumber.Size = new System.Drawing.Size(85, 20);
            this.txt_SerialNumber.TabIndex = 1;
            // 
            // lab_Reader_Version
            // 
            this.lab_Reader_Version.AutoSize = true;
            this.lab_Reader_Version.Location = new System.Drawing.Point(6, 56);
            this.lab_Reader_Version.Name = "lab_Reader_Version";
            this.lab_Reader_Version.Size = new System.Drawing.Size(45, 13);
            this.lab_Reader_Version.TabIndex = 46;
            this.lab_Reader_Version.Text = "Version:";
            // 
            // txt_Reader_Version
            // 
            this.txt_Reader_Version.Location = new System.Drawing.Point(52, 53);
            this.txt_Reader_Version.Name = "txt_Reader_Version";
            this.txt_Reader_Version.Size = new System.Drawing.Size(85, 20);
            this.txt_Reader_Version.TabIndex = 2;
            // 
            // btn_get_Version
            // 
            this.btn_get_Version.Location = new System.Drawing.Point(143, 51);
            this.btn_get_Version.Name = "btn_get_Version";
            this.btn_get_Version.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Version.TabIndex = 11;
            this.btn_get_Version.Text = "get";
            this.btn_get_Version.UseVisualStyleBackColor = true;
            this.btn_get_Version.Click += new System.EventHandler(this.getVersion_Button_Click);

            //
            // groupBox_ZeroTagOutput
            //
            this.groupBox_ZeroTagOutput.Controls.Add(this.checkBox_ZeroTagOutput_FDX_B);
            this.groupBox_ZeroTagOutput.Controls.Add(this.checkBox_ZeroTagOutput_HDX);
            this.groupBox_ZeroTagOutput.Controls.Add(this.btn_get_ZeroTagOutput);
            this.groupBox_ZeroTagOutput.Controls.Add(this.checkBox_ZeroTagOutput_On);
            this.groupBox_ZeroTagOutput.Controls.Add(this.btn_set_ZeroTagOutput);
            this.groupBox_ZeroTagOutput.Location = new System.Drawing.Point(505, 218);
            this.groupBox_ZeroTagOutput.Name = "groupBox_ZeroTagOutput";
            this.groupBox_ZeroTagOutput.Size = new System.Drawing.Size(245, 153);
            this.groupBox_ZeroTagOutput.TabIndex = 48;
            this.groupBox_ZeroTagOutput.TabStop = false;
            this.groupBox_ZeroTagOutput.Text = "Zero Tag Output";

            // 
            // checkBox_ZeroTagOutput_FDX_B
            // 
            this.checkBox_ZeroTagOutput_FDX_B.AutoSize = true;
            this.checkBox_ZeroTagOutput_FDX_B.Location = new System.Drawing.Point(6, 65);
            this.checkBox_ZeroTagOutput_FDX_B.Name = "checkBox_ZeroTagOutput_FDX_B";
            this.checkBox_ZeroTagOutput_FDX_B.Size = new System.Drawing.Size(57, 17);
            this.checkBox_ZeroTagOutput_FDX_B.TabIndex = 13;
            this.checkBox_ZeroTagOutput_FDX_B.Text = "FDX-B";
            this.checkBox_ZeroTagOutput_FDX_B.UseVisualStyleBackColor = true;
            this.checkBox_ZeroTagOutput_FDX_B.Visible = false;
            // 
            // checkBox_ZeroTagOutput_HDX
            // 
            this.checkBox_ZeroTagOutput_HDX.AutoSize = true;
            this.checkBox_ZeroTagOutput_HDX.Location = new System.Drawing.Point(6, 42);
            this.checkBox_ZeroTagOutput_HDX.Name = "checkBox_ZeroTagOutput_HDX";
            this.checkBox_ZeroTagOutput_HDX.Size = new System.Drawing.Size(87, 17);
            this.checkBox_ZeroTagOutput_HDX.TabIndex = 13;
            this.checkBox_ZeroTagOutput_HDX.Text = "HDX-Header";
            this.checkBox_ZeroTagOutput_HDX.UseVisualStyleBackColor = true;
            // 
            // btn_get_ZeroTagOutput
            // 
            this.btn_get_ZeroTagOutput.Location = new System.Drawing.Point(143, 124);
            this.btn_get_ZeroTagOutput.Name = "btn_get_ZeroTagOutput";
            this.btn_get_ZeroTagOutput.Size = new System.Drawing.Size(96, 23);
            this.btn_get_ZeroTagOutput.TabIndex = 10;
            this.btn_get_ZeroTagOutput.Text = "get";
            this.btn_get_ZeroTagOutput.UseVisualStyleBackColor = true;
            this.btn_get_ZeroTagOutput.Click += new System.EventHandler(this.btn_get_ZeroTagOutput_Click);
            // 
            // checkBox_ZeroTagOutput_On
            // 
            this.checkBox_ZeroTagOutput_On.AutoSize = true;
            this.checkBox_ZeroTagOutput_On.Location = new System.Drawing.Point(6, 19);
            this.checkBox_ZeroTagOutput_On.Name = "checkBox_ZeroTagOutput_On";
            this.checkBox_ZeroTagOutput_On.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ZeroTagOutput_On.TabIndex = 6;
            this.checkBox_ZeroTagOutput_On.Text = "ON";
            this.checkBox_ZeroTagOutput_On.UseVisualStyleBackColor = true;
            // 
            // btn_set_ZeroTagOutput
            // 
            this.btn_set_ZeroTagOutput.Location = new System.Drawing.Point(143, 94);
            this.btn_set_ZeroTagOutput.Name = "btn_set_ZeroTagOutput";
            this.btn_set_ZeroTagOutput.Size = new System.Drawing.Size(96, 23);
            this.btn_set_ZeroTagOutput.TabIndex = 60;
            this.btn_set_ZeroTagOutput.Text = "set";
            this.btn_set_ZeroTagOutput.UseVisualStyleBackColor = true;
            this.btn_set_ZeroTagOutput.Click += new System.EventHandler(this.btn_Operation_Mode_set_ZeroTagOutput_Click);


            //
            // groupBox_USB_DTR_Enable
            //
            this.groupBox_USB_DTR_Enable.Controls.Add(this.btn_get_USB_DTR_Enable);
            this.groupBox_USB_DTR_Enable.Controls.Add(this.btn_set_USB_DTR_Enable);
            this.groupBox_USB_DTR_Enable.Controls.Add(this.radioButton_USB_DTR_Enable_False);
            this.groupBox_USB_DTR_Enable.Controls.Add(this.radioButton_USB_DTR_Enable_True);
            this.groupBox_USB_DTR_Enable.Location = new System.Drawing.Point(505, 6);
            this.groupBox_USB_DTR_Enable.Name = "groupBox_USB_DTR_Enable";
            this.groupBox_USB_DTR_Enable.Size = new System.Drawing.Size(245, 80);
            this.groupBox_USB_DTR_Enable.TabIndex = 97;
            this.groupBox_USB_DTR_Enable.TabStop = false;
            this.groupBox_USB_DTR_Enable.Text = "USB DTR Enable";
            // 
            // btn_get_USB_DTR_Enable
            // 
            this.btn_get_USB_DTR_Enable.Location = new System.Drawing.Point(143, 51);
            this.btn_get_USB_DTR_Enable.Name = "btn_get_USB_DTR_Enable";
            this.btn_get_USB_DTR_Enable.Size = new System.Drawing.Size(96, 23);
            this.btn_get_USB_DTR_Enable.TabIndex = 11;
            this.btn_get_USB_DTR_Enable.Text = "get";
            this.btn_get_USB_DTR_Enable.UseVisualStyleBackColor = true;
            this.btn_get_USB_DTR_Enable.Click += new System.EventHandler(this.btn_get_USB_DTR_Enable_Click);
            // 
            // btn_set_USB_DTR_Enable
            // 
            this.btn_set_USB_DTR_Enable.Location = new System.Drawing.Point(143, 22);
            this.btn_set_USB_DTR_Enable.Name = "btn_set_USB_DTR_Enable";
            this.btn_set_USB_DTR_Enable.Size = new System.Drawing.Size(96, 23);
            this.btn_set_USB_DTR_Enable.TabIndex = 10;
            this.btn_set_USB_DTR_Enable.Text = "set";
            this.btn_set_USB_DTR_Enable.UseVisualStyleBackColor = true;
            this.btn_set_USB_DTR_Enable.Click += new System.EventHandler(this.btn_set_USB_DTR_Enable_Click);
            // 
            // radioButton_USB_DTR_Enable_False
            // 
            this.radioButton_USB_DTR_Enable_False.AutoSize = true;
            this.radioButton_USB_DTR_Enable_False.Location = new System.Drawing.Point(6, 51);
            this.radioButton_USB_DTR_Enable_False.Name = "radioButton_USB_DTR_Enable_False";
            this.radioButton_USB_DTR_Enable_False.Size = new System.Drawing.Size(39, 17);
            this.radioButton_USB_DTR_Enable_False.TabIndex = 2;
            this.radioButton_USB_DTR_Enable_False.TabStop = true;
            this.radioButton_USB_DTR_Enable_False.Text = "Off";
            this.radioButton_USB_DTR_Enable_False.UseVisualStyleBackColor = true;
            // 
            // radioButton_USB_DTR_Enable_True
            // 
            this.radioButton_USB_DTR_Enable_True.AutoSize = true;
            this.radioButton_USB_DTR_Enable_True.Location = new System.Drawing.Point(6, 25);
            this.radioButton_USB_DTR_Enable_True.Name = "radioButton_USB_DTR_Enable_True";
            this.radioButton_USB_DTR_Enable_True.Size = new System.Drawing.Size(39, 17);
            this.radioButton_USB_DTR_Enable_True.TabIndex = 1;
            this.radioButton_USB_DTR_Enable_True.TabStop = true;
            this.radioButton_USB_DTR_Enable_True.Text = "On";
            this.radioButton_USB_DTR_Enable_True.UseVisualStyleBackColor = true;

            // 
            // groupBox_Device_Check
            // 
            this.groupBox_Device_Check.Controls.Add(this.lab_Device_Check_Urf);
            this.groupBox_Device_Check.Controls.Add(this.lab_Device_Check_Uin);
            this.groupBox_Device_Check.Controls.Add(this.txt_Device_Check_Phase);
            this.groupBox_Device_Check.Controls.Add(this.btn_Device_Check);
            this.groupBox_Device_Check.Controls.Add(this.txt_Device_Check_Uantenne);
            this.groupBox_Device_Check.Controls.Add(this.lab_Device_Check_U_antenne);
            this.groupBox_Device_Check.Controls.Add(this.lab_Device_Check_Phase);
            this.groupBox_Device_Check.Controls.Add(this.txt_Device_Check_Urf);
            this.groupBox_Device_Check.Controls.Add(this.txt_Device_Check_Uin);
            this.groupBox_Device_Check.Location = new System.Drawing.Point(254, 218);
            this.groupBox_Device_Check.Name = "groupBox_Device_Check";
            this.groupBox_Device_Check.Size = new System.Drawing.Size(245, 153);
            this.groupBox_Device_Check.TabIndex = 6;
            this.groupBox_Device_Check.TabStop = false;
            this.groupBox_Device_Check.Text = "Device check";
            // 
            // lab_Device_Check_Urf
            // 
            this.lab_Device_Check_Urf.AutoSize = true;
            this.lab_Device_Check_Urf.Location = new System.Drawing.Point(33, 48);
            this.lab_Device_Check_Urf.Name = "lab_Device_Check_Urf";
            this.lab_Device_Check_Urf.Size = new System.Drawing.Size(26, 13);
            this.lab_Device_Check_Urf.TabIndex = 81;
            this.lab_Device_Check_Urf.Text = "V rf:";
            // 
            // lab_Device_Check_Uin
            // 
            this.lab_Device_Check_Uin.AutoSize = true;
            this.lab_Device_Check_Uin.Location = new System.Drawing.Point(31, 22);
            this.lab_Device_Check_Uin.Name = "lab_Device_Check_Uin";
            this.lab_Device_Check_Uin.Size = new System.Drawing.Size(28, 13);
            this.lab_Device_Check_Uin.TabIndex = 80;
            this.lab_Device_Check_Uin.Text = "V in:";
            // 
            // txt_Device_Check_Phase
            // 
            this.txt_Device_Check_Phase.Location = new System.Drawing.Point(184, 19);
            this.txt_Device_Check_Phase.Name = "txt_Device_Check_Phase";
            this.txt_Device_Check_Phase.Size = new System.Drawing.Size(55, 20);
            this.txt_Device_Check_Phase.TabIndex = 4;
            // 
            // btn_Device_Check
            // 
            this.btn_Device_Check.Location = new System.Drawing.Point(143, 124);
            this.btn_Device_Check.Name = "btn_Device_Check";
            this.btn_Device_Check.Size = new System.Drawing.Size(96, 23);
            this.btn_Device_Check.TabIndex = 10;
            this.btn_Device_Check.Text = "Device check";
            this.btn_Device_Check.UseVisualStyleBackColor = true;
            this.btn_Device_Check.Click += new System.EventHandler(this.btn_Device_Check_Click);
            // 
            // txt_Device_Check_Uantenne
            // 
            this.txt_Device_Check_Uantenne.Location = new System.Drawing.Point(184, 45);
            this.txt_Device_Check_Uantenne.Name = "txt_Device_Check_Uantenne";
            this.txt_Device_Check_Uantenne.Size = new System.Drawing.Size(55, 20);
            this.txt_Device_Check_Uantenne.TabIndex = 3;
            // 
            // lab_Device_Check_U_antenne
            // 
            this.lab_Device_Check_U_antenne.AutoSize = true;
            this.lab_Device_Check_U_antenne.Location = new System.Drawing.Point(123, 48);
            this.lab_Device_Check_U_antenne.Name = "lab_Device_Check_U_antenne";
            this.lab_Device_Check_U_antenne.Size = new System.Drawing.Size(59, 13);
            this.lab_Device_Check_U_antenne.TabIndex = 48;
            this.lab_Device_Check_U_antenne.Text = "V antenna:";
            // 
            // lab_Device_Check_Phase
            // 
            this.lab_Device_Check_Phase.AutoSize = true;
            this.lab_Device_Check_Phase.Location = new System.Drawing.Point(142, 22);
            this.lab_Device_Check_Phase.Name = "lab_Device_Check_Phase";
            this.lab_Device_Check_Phase.Size = new System.Drawing.Size(40, 13);
            this.lab_Device_Check_Phase.TabIndex = 49;
            this.lab_Device_Check_Phase.Text = "Phase:";
            // 
            // txt_Device_Check_Urf
            // 
            this.txt_Device_Check_Urf.Location = new System.Drawing.Point(65, 45);
            this.txt_Device_Check_Urf.Name = "txt_Device_Check_Urf";
            this.txt_Device_Check_Urf.Size = new System.Drawing.Size(55, 20);
            this.txt_Device_Check_Urf.TabIndex = 2;
            // 
            // txt_Device_Check_Uin
            // 
            this.txt_Device_Check_Uin.Location = new System.Drawing.Point(65, 19);
            this.txt_Device_Check_Uin.Name = "txt_Device_Check_Uin";
            this.txt_Device_Check_Uin.Size = new System.Drawing.Size(55, 20);
            this.txt_Device_Check_Uin.TabIndex = 1;

            //
            // groupBox_Timing
            //
            this.groupBox_Timing.Controls.Add(this.btn_Timing_open_settings);
            this.groupBox_Timing.Controls.Add(this.radioButton_Timing_configurable);
            this.groupBox_Timing.Controls.Add(this.btn_set_Timing);
            this.groupBox_Timing.Controls.Add(this.btn_get_Timing);
            this.groupBox_Timing.Controls.Add(this.radioButton_Timing_Variable);
            this.groupBox_Timing.Controls.Add(this.radioButton_Timing_70ms_20ms);
            this.groupBox_Timing.Controls.Add(this.radioButton_Timing_50ms_20ms);
            this.groupBox_Timing.Controls.Add(this.radioButton_Timing_100ms_20ms);
            this.groupBox_Timing.Location = new System.Drawing.Point(254, 92);
            this.groupBox_Timing.Name = "groupBox_Timing";
            this.groupBox_Timing.Size = new System.Drawing.Size(245, 120);
            this.groupBox_Timing.TabIndex = 5;
            this.groupBox_Timing.TabStop = false;
            this.groupBox_Timing.Text = "Timing";
            // 
            // btn_Timing_open_settings
            // 
            this.btn_Timing_open_settings.Location = new System.Drawing.Point(ASR650_Update_Version, 16);
            this.btn_Timing_open_settings.Name = "btn_Timing_open_settings";
            this.btn_Timing_open_settings.Size = new System.Drawing.Size(18, 23);
            this.btn_Timing_open_settings.TabIndex = 12;
            this.btn_Timing_open_settings.Text = "!";
            this.btn_Timing_open_settings.UseVisualStyleBackColor = true;
            this.btn_Timing_open_settings.Click += new System.EventHandler(this.btn_Timing_open_settings_Click);
            // 
            // radioButton_Timing_configurable
            // 
            this.radioButton_Timing_configurable.AutoSize = true;
            this.radioButton_Timing_configurable.Location = new System.Drawing.Point(131, 19);
            this.radioButton_Timing_configurable.Name = "radioButton_Timing_configurable";
            this.radioButton_Timing_configurable.Size = new System.Drawing.Size(83, 17);
            this.radioButton_Timing_configurable.TabIndex = 5;
            this.radioButton_Timing_configurable.TabStop = true;
            this.radioButton_Timing_configurable.Text = "configurable";
            this.radioButton_Timing_configurable.UseVisualStyleBackColor = true;
            this.radioButton_Timing_configurable.Visible = false;
            // 
            // btn_set_Timing
            // 
            this.btn_set_Timing.Location = new System.Drawing.Point(143, 62);
            this.btn_set_Timing.Name = "btn_set_Timing";
            this.btn_set_Timing.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Timing.TabIndex = 10;
            this.btn_set_Timing.Text = "set";
            this.btn_set_Timing.UseVisualStyleBackColor = true;
            this.btn_set_Timing.Click += new System.EventHandler(this.btn_set_Timing_Click);
            // 
            // btn_get_Timing
            // 
            this.btn_get_Timing.Location = new System.Drawing.Point(143, 91);
            this.btn_get_Timing.Name = "btn_get_Timing";
            this.btn_get_Timing.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Timing.TabIndex = 11;
            this.btn_get_Timing.Text = "get";
            this.btn_get_Timing.UseVisualStyleBackColor = true;
            this.btn_get_Timing.Click += new System.EventHandler(this.btn_get_Timing_Click);
            // 
            // radioButton_Timing_Variable
            // 
            this.radioButton_Timing_Variable.AutoSize = true;
            this.radioButton_Timing_Variable.Location = new System.Drawing.Point(6, 88);
            this.radioButton_Timing_Variable.Name = "radioButton_Timing_Variable";
            this.radioButton_Timing_Variable.Size = new System.Drawing.Size(93, 17);
            this.radioButton_Timing_Variable.TabIndex = 4;
            this.radioButton_Timing_Variable.TabStop = true;
            this.radioButton_Timing_Variable.Text = "Variable timing";
            this.radioButton_Timing_Variable.UseVisualStyleBackColor = true;
            // 
            // radioButton_Timing_70ms_20ms
            // 
            this.radioButton_Timing_70ms_20ms.AutoSize = true;
            this.radioButton_Timing_70ms_20ms.Location = new System.Drawing.Point(6, 42);
            this.radioButton_Timing_70ms_20ms.Name = "radioButton_Timing_70ms_20ms";
            this.radioButton_Timing_70ms_20ms.Size = new System.Drawing.Size(105, 17);
            this.radioButton_Timing_70ms_20ms.TabIndex = 2;
            this.radioButton_Timing_70ms_20ms.TabStop = true;
            this.radioButton_Timing_70ms_20ms.Text = "70ms/20ms fixed";
            this.radioButton_Timing_70ms_20ms.UseVisualStyleBackColor = true;
            // 
            // radioButton_Timing_50ms_20ms
            // 
            this.radioButton_Timing_50ms_20ms.AutoSize = true;
            this.radioButton_Timing_50ms_20ms.Location = new System.Drawing.Point(6, 65);
            this.radioButton_Timing_50ms_20ms.Name = "radioButton_Timing_50ms_20ms";
            this.radioButton_Timing_50ms_20ms.Size = new System.Drawing.Size(105, 17);
            this.radioButton_Timing_50ms_20ms.TabIndex = 3;
            this.radioButton_Timing_50ms_20ms.TabStop = true;
            this.radioButton_Timing_50ms_20ms.Text = "50ms/20ms fixed";
            this.radioButton_Timing_50ms_20ms.UseVisualStyleBackColor = true;
            // 
            // radioButton_Timing_100ms_20ms
            // 
            this.radioButton_Timing_100ms_20ms.AutoSize = true;
            this.radioButton_Timing_100ms_20ms.Location = new System.Drawing.Point(6, 19);
            this.radioButton_Timing_100ms_20ms.Name = "radioButton_Timing_100ms_20ms";
            this.radioButton_Timing_100ms_20ms.Size = new System.Drawing.Size(111, 17);
            this.radioButton_Timing_100ms_20ms.TabIndex = 1;
            this.radioButton_Timing_100ms_20ms.TabStop = true;
            this.radioButton_Timing_100ms_20ms.Text = "100ms/20ms fixed";
            this.radioButton_Timing_100ms_20ms.UseVisualStyleBackColor = true;

            //
            // groupBox_Address
            //
            this.groupBox_Address.Controls.Add(this.comboBox_Device_Address);
            this.groupBox_Address.Controls.Add(this.btn_get_Device_Address);
            this.groupBox_Address.Controls.Add(this.btn_set_Device_Address);
            this.groupBox_Address.Location = new System.Drawing.Point(254, 6);
            this.groupBox_Address.Name = "groupBox_Address";
            this.groupBox_Address.Size = new System.Drawing.Size(245, 80);
            this.groupBox_Address.TabIndex = 4;
            this.groupBox_Address.TabStop = false;
            this.groupBox_Address.Text = "Device Address";
            // 
            // comboBox_Device_Address
            // 
            this.comboBox_Device_Address.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Device_Address.FormattingEnabled = true;
        }


        #endregion
        #endregion

    }
}
