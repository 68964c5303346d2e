/*
 * Positions and labels the LAN, Mux and Reader Status tab controls and attaches their event
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Priretra
{
    public partial class Form1 : Form
    {


		/// <summary>
		/// Every control field it touches must already be constructed, or these assignments throw.
		/// </summary>
		private void InitializeComponentPart8()
		{
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();


            this.comboBox_LAN_Baudrate.Name = "comboBox_LAN_Baudrate";
            this.comboBox_LAN_Baudrate.Size = new System.Drawing.Size(131, 21);
            this.comboBox_LAN_Baudrate.TabIndex = 1;
            //
            // btn_get_LAN_Baudrate
            //
            this.btn_get_LAN_Baudrate.Location = new System.Drawing.Point(143, 51);
            this.btn_get_LAN_Baudrate.Name = "btn_get_LAN_Baudrate";
            this.btn_get_LAN_Baudrate.Size = new System.Drawing.Size(96, 23);
            this.btn_get_LAN_Baudrate.TabIndex = 11;
            this.btn_get_LAN_Baudrate.Text = "get ";
            this.btn_get_LAN_Baudrate.UseVisualStyleBackColor = true;
            this.btn_get_LAN_Baudrate.Click += new System.EventHandler(this.btn_get_LAN_Baudrate_Click);
            // 
            // btn_set_LAN_Baudrate
            // 
            this.btn_set_LAN_Baudrate.Enabled = false;
            this.btn_set_LAN_Baudrate.Location = new System.Drawing.Point(143, 22);
            this.btn_set_LAN_Baudrate.Name = "btn_set_LAN_Baudrate";
            this.btn_set_LAN_Baudrate.Size = new System.Drawing.Size(96, 23);
            this.btn_set_LAN_Baudrate.TabIndex = 10;
            this.btn_set_LAN_Baudrate.Text = "set";
            this.btn_set_LAN_Baudrate.UseVisualStyleBackColor = true;
            this.btn_set_LAN_Baudrate.Click += new System.EventHandler(this.btn_set_LAN_Baudrate_Click);
            // 
            // groupBox_LAN_RemotePort
            //
            this.groupBox_LAN_RemotePort.Controls.Add(this.txt_LAN_RemotePort);
            this.groupBox_LAN_RemotePort.Controls.Add(this.btn_get_LAN_RemotePort);
            this.groupBox_LAN_RemotePort.Controls.Add(this.btn_set_LAN_RemotePort);
            this.groupBox_LAN_RemotePort.Location = new System.Drawing.Point(505, 264);
            this.groupBox_LAN_RemotePort.Name = "groupBox_LAN_RemotePort";
            this.groupBox_LAN_RemotePort.Size = new System.Drawing.Size(245, 80);
            this.groupBox_LAN_RemotePort.TabIndex = 133;
            this.groupBox_LAN_RemotePort.TabStop = false;
            this.groupBox_LAN_RemotePort.Text = "Remote port";
            // 
            // txt_LAN_RemotePort
            //
            this.txt_LAN_RemotePort.Location = new System.Drawing.Point(6, 24);
            this.txt_LAN_RemotePort.Name = "txt_LAN_RemotePort";
            this.txt_LAN_RemotePort.Size = new System.Drawing.Size(131, 20);
            this.txt_LAN_RemotePort.TabIndex = 19;
            //
            // btn_get_LAN_RemotePort
            //
            this.btn_get_LAN_RemotePort.Location = new System.Drawing.Point(143, 51);
            this.btn_get_LAN_RemotePort.Name = "btn_get_LAN_RemotePort";
            this.btn_get_LAN_RemotePort.Size = new System.Drawing.Size(96, 23);
            this.btn_get_LAN_RemotePort.TabIndex = 5;
            this.btn_get_LAN_RemotePort.Text = "get";
            this.btn_get_LAN_RemotePort.UseVisualStyleBackColor = true;
            this.btn_get_LAN_RemotePort.Click += new System.EventHandler(this.btn_get_LAN_RemotePort_Click);
            // 
            // btn_set_LAN_RemotePort
            // 
            this.btn_set_LAN_RemotePort.Location = new System.Drawing.Point(143, 22);
            this.btn_set_LAN_RemotePort.Name = "btn_set_LAN_RemotePort";
            this.btn_set_LAN_RemotePort.Size = new System.Drawing.Size(96, 23);
            this.btn_set_LAN_RemotePort.TabIndex = 4;
            this.btn_set_LAN_RemotePort.Text = "set";
            this.btn_set_LAN_RemotePort.UseVisualStyleBackColor = true;
            this.btn_set_LAN_RemotePort.Click += new System.EventHandler(this.btn_set_LAN_RemotePort_Click);
            // 
            // groupBox_LAN_RemoteIp
            // 
            this.groupBox_LAN_RemoteIp.Controls.Add(this.lab_Local_IP_LAN);
            this.groupBox_LAN_RemoteIp.Controls.Add(this.btn_get_LAN_RemoteIp);
            this.groupBox_LAN_RemoteIp.Controls.Add(this.btn_set_LAN_RemoteIp);
            this.groupBox_LAN_RemoteIp.Controls.Add(this.txt_LAN_RemoteIp_0);
            this.groupBox_LAN_RemoteIp.Controls.Add(this.txt_LAN_RemoteIp_1);
            this.groupBox_LAN_RemoteIp.Controls.Add(this.txt_LAN_RemoteIp_2);
            this.groupBox_LAN_RemoteIp.Controls.Add(this.txt_LAN_RemoteIp_3);
            this.groupBox_LAN_RemoteIp.Location = new System.Drawing.Point(505, 178);
            this.groupBox_LAN_RemoteIp.Name = "groupBox_LAN_RemoteIp";
            this.groupBox_LAN_RemoteIp.Size = new System.Drawing.Size(245, 80);
            this.groupBox_LAN_RemoteIp.TabIndex = 131;
            this.groupBox_LAN_RemoteIp.TabStop = false;
            this.groupBox_LAN_RemoteIp.Text = "Remote IP";
            // 
            // lab_Local_IP_LAN
            // 
            this.lab_Local_IP_LAN.AutoSize = true;
            this.lab_Local_IP_LAN.Location = new System.Drawing.Point(8, 56);
            this.lab_Local_IP_LAN.Name = "lab_Local_IP_LAN";
            this.lab_Local_IP_LAN.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_DATA_2, 13);
            this.lab_Local_IP_LAN.TabIndex = 7;
            this.lab_Local_IP_LAN.Text = "192.168.1.1";
            // 
            // btn_get_LAN_RemoteIp
            // 
            this.btn_get_LAN_RemoteIp.Location = new System.Drawing.Point(143, 51);
            this.btn_get_LAN_RemoteIp.Name = "btn_get_LAN_RemoteIp";
            this.btn_get_LAN_RemoteIp.Size = new System.Drawing.Size(96, 23);
            this.btn_get_LAN_RemoteIp.TabIndex = 6;
            this.btn_get_LAN_RemoteIp.Text = "get";
            this.btn_get_LAN_RemoteIp.UseVisualStyleBackColor = true;
            this.btn_get_LAN_RemoteIp.Click += new System.EventHandler(this.btn_get_LAN_RemoteIp_Click);
            // 
            // btn_set_LAN_RemoteIp
            // 
            this.btn_set_LAN_RemoteIp.Location = new System.Drawing.Point(143, 21);
            this.btn_set_LAN_RemoteIp.Name = "btn_set_LAN_RemoteIp";
            this.btn_set_LAN_RemoteIp.Size = new System.Drawing.Size(96, 23);
            this.btn_set_LAN_RemoteIp.TabIndex = 5;
            this.btn_set_LAN_RemoteIp.Text = "set";
            this.btn_set_LAN_RemoteIp.UseVisualStyleBackColor = true;
            this.btn_set_LAN_RemoteIp.Click += new System.EventHandler(this.btn_set_LAN_RemoteIp_Click);
            // 
            // txt_LAN_RemoteIp_0
            //
            this.txt_LAN_RemoteIp_0.Location = new System.Drawing.Point(6, 23);
            this.txt_LAN_RemoteIp_0.Name = "txt_LAN_RemoteIp_0";
            this.txt_LAN_RemoteIp_0.Size = new System.Drawing.Size(28, 20);
            this.txt_LAN_RemoteIp_0.TabIndex = 1;
            // 
            // txt_LAN_RemoteIp_1
            //
            this.txt_LAN_RemoteIp_1.Location = new System.Drawing.Point(40, 23);
            this.txt_LAN_RemoteIp_1.Name = "txt_LAN_RemoteIp_1";
            this.txt_LAN_RemoteIp_1.Size = new System.Drawing.Size(28, 20);
            this.txt_LAN_RemoteIp_1.TabIndex = 2;
            // 
            // txt_LAN_RemoteIp_2
            //
            this.txt_LAN_RemoteIp_2.Location = new System.Drawing.Point(74, 23);
            this.txt_LAN_RemoteIp_2.Name = "txt_LAN_RemoteIp_2";
            this.txt_LAN_RemoteIp_2.Size = new System.Drawing.Size(28, 20);
            this.txt_LAN_RemoteIp_2.TabIndex = 3;
            // 
            // txt_LAN_RemoteIp_3
            //
            this.txt_LAN_RemoteIp_3.Location = new System.Drawing.Point(108, 23);
            this.txt_LAN_RemoteIp_3.Name = "txt_LAN_RemoteIp_3";
            this.txt_LAN_RemoteIp_3.Size = new System.Drawing.Size(28, 20);
            this.txt_LAN_RemoteIp_3.TabIndex = 4;
            // 
            // groupBox_LAN_LocalPort
            // 
            this.groupBox_LAN_LocalPort.Controls.Add(this.txt_LAN_LocalPort);
            this.groupBox_LAN_LocalPort.Controls.Add(this.btn_get_LAN_LocalPort);
            this.groupBox_LAN_LocalPort.Controls.Add(this.btn_set_LAN_LocalPort);
            this.groupBox_LAN_LocalPort.Location = new System.Drawing.Point(505, 92);
            this.groupBox_LAN_LocalPort.Name = "groupBox_LAN_LocalPort";
            this.groupBox_LAN_LocalPort.Size = new System.Drawing.Size(245, 80);
            this.groupBox_LAN_LocalPort.TabIndex = 130;
            this.groupBox_LAN_LocalPort.TabStop = false;
            this.groupBox_LAN_LocalPort.Text = "Local port";
            // 
            // txt_LAN_LocalPort
            // 
            this.txt_LAN_LocalPort.Location = new System.Drawing.Point(6, 24);
            this.txt_LAN_LocalPort.Name = "txt_LAN_LocalPort";
            this.txt_LAN_LocalPort.Size = new System.Drawing.Size(131, 20);
            this.txt_LAN_LocalPort.TabIndex = 19;
            // 
            // btn_get_LAN_LocalPort
            // 
            this.btn_get_LAN_LocalPort.Location = new System.Drawing.Point(143, 51);
            this.btn_get_LAN_LocalPort.Name = "btn_get_LAN_LocalPort";
            this.btn_get_LAN_LocalPort.Size = new System.Drawing.Size(96, 23);
            this.btn_get_LAN_LocalPort.TabIndex = 5;
            this.btn_get_LAN_LocalPort.Text = "get";
            this.btn_get_LAN_LocalPort.UseVisualStyleBackColor = true;
            this.btn_get_LAN_LocalPort.Click += new System.EventHandler(this.btn_get_LAN_LocalPort_Click);
            // 
            // btn_set_LAN_LocalPort
            // 
            this.btn_set_LAN_LocalPort.Location = new System.Drawing.Point(143, 22);
            this.btn_set_LAN_LocalPort.Name = "btn_set_LAN_LocalPort";
            this.btn_set_LAN_LocalPort.Size = new System.Drawing.Size(96, 23);
            this.btn_set_LAN_LocalPort.TabIndex = 4;
            this.btn_set_LAN_LocalPort.Text = "set";
            this.btn_set_LAN_LocalPort.UseVisualStyleBackColor = true;
            this.btn_set_LAN_LocalPort.Click += new System.EventHandler(this.btn_set_LAN_LocalPort_Click);
            // 
            // groupBox_LAN_DHCP
            //
            this.groupBox_LAN_DHCP.Controls.Add(this.radioButton_LAN_DHCP_Disable);
            this.groupBox_LAN_DHCP.Controls.Add(this.radioButton_LAN_DHCP_Enable);
            this.groupBox_LAN_DHCP.Controls.Add(this.btn_open_LAN_DHCP_seetings);
            this.groupBox_LAN_DHCP.Location = new System.Drawing.Point(254, 92);
            this.groupBox_LAN_DHCP.Name = "groupBox_LAN_DHCP";
            this.groupBox_LAN_DHCP.Size = new System.Drawing.Size(245, 80);
            this.groupBox_LAN_DHCP.TabIndex = 129;
            this.groupBox_LAN_DHCP.TabStop = false;
            this.groupBox_LAN_DHCP.Text = "DHCP";
            // 
            // radioButton_LAN_DHCP_Disable
            //
            this.radioButton_LAN_DHCP_Disable.AutoSize = true;
            this.radioButton_LAN_DHCP_Disable.Enabled = false;
            this.radioButton_LAN_DHCP_Disable.Location = new System.Drawing.Point(6, 42);
            this.radioButton_LAN_DHCP_Disable.Name = "radioButton_LAN_DHCP_Disable";
            this.radioButton_LAN_DHCP_Disable.Size = new System.Drawing.Size(60, 17);
            this.radioButton_LAN_DHCP_Disable.TabIndex = 2;
            this.radioButton_LAN_DHCP_Disable.TabStop = true;
            this.radioButton_LAN_DHCP_Disable.Text = "Disable";
            this.radioButton_LAN_DHCP_Disable.UseVisualStyleBackColor = true;
            // 
            // radioButton_LAN_DHCP_Enable
            //
            this.radioButton_LAN_DHCP_Enable.AutoSize = true;
            this.radioButton_LAN_DHCP_Enable.Enabled = false;
            this.radioButton_LAN_DHCP_Enable.Location = new System.Drawing.Point(6, 19);
            this.radioButton_LAN_DHCP_Enable.Name = "radioButton_LAN_DHCP_Enable";
            this.radioButton_LAN_DHCP_Enable.Size = new System.Drawing.Size(58, 17);
            this.radioButton_LAN_DHCP_Enable.TabIndex = 1;
            this.radioButton_LAN_DHCP_Enable.TabStop = true;
            this.radioButton_LAN_DHCP_Enable.Text = "Enable";
            this.radioButton_LAN_DHCP_Enable.UseVisualStyleBackColor = true;
            // 
            // btn_open_LAN_DHCP_seetings
            // 
            this.btn_open_LAN_DHCP_seetings.Location = new System.Drawing.Point(143, 51);
            this.btn_open_LAN_DHCP_seetings.Name = "btn_open_LAN_DHCP_seetings";
            this.btn_open_LAN_DHCP_seetings.Size = new System.Drawing.Size(96, 23);
            this.btn_open_LAN_DHCP_seetings.TabIndex = 3;
            this.btn_open_LAN_DHCP_seetings.Text = "open settings";
            this.btn_open_LAN_DHCP_seetings.UseVisualStyleBackColor = true;
            this.btn_open_LAN_DHCP_seetings.Click += new System.EventHandler(this.btn_open_LAN_DHCP_seetings_Click);
            // 
            // groupBox_LAN_Version_MAC
            //
            this.groupBox_LAN_Version_MAC.Controls.Add(this.txt_LAN_MAC);
            this.groupBox_LAN_Version_MAC.Controls.Add(this.btn_get_LAN_MAC);
            this.groupBox_LAN_Version_MAC.Controls.Add(this.txt_LAN_Version);
            this.groupBox_LAN_Version_MAC.Controls.Add(this.btn_get_LAN_Version);
            this.groupBox_LAN_Version_MAC.Location = new System.Drawing.Point(3, 92);
            this.groupBox_LAN_Version_MAC.Name = "groupBox_LAN_Version_MAC";
            this.groupBox_LAN_Version_MAC.Size = new System.Drawing.Size(245, 80);
            this.groupBox_LAN_Version_MAC.TabIndex = TAG_READ_MASK_HDX_ADV;
            this.groupBox_LAN_Version_MAC.TabStop = false;
            this.groupBox_LAN_Version_MAC.Text = "Version and Mac-Address";
            // 
            // txt_LAN_MAC
            //
            this.txt_LAN_MAC.Location = new System.Drawing.Point(6, 53);
            this.txt_LAN_MAC.Name = "txt_LAN_MAC";
            this.txt_LAN_MAC.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 20);
            this.txt_LAN_MAC.TabIndex = 116;
            this.txt_LAN_MAC.TabStop = false;
            // 
            // btn_get_LAN_MAC
            // 
            this.btn_get_LAN_MAC.Location = new System.Drawing.Point(143, 51);
            this.btn_get_LAN_MAC.Name = "btn_get_LAN_MAC";
            this.btn_get_LAN_MAC.Size = new System.Drawing.Size(96, 23);
            this.btn_get_LAN_MAC.TabIndex = ABR200_BS2_Update_Version;
            this.btn_get_LAN_MAC.Text = "get Mac-Address";
            this.btn_get_LAN_MAC.UseVisualStyleBackColor = true;
            this.btn_get_LAN_MAC.Click += new System.EventHandler(this.btn_get_LAN_MAC_Click);
            // 
            // txt_LAN_Version
            //
            this.txt_LAN_Version.Location = new System.Drawing.Point(6, 24);
            this.txt_LAN_Version.Name = "txt_LAN_Version";
            this.txt_LAN_Version.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 20);
            this.txt_LAN_Version.TabIndex = 114;
            this.txt_LAN_Version.TabStop = false;
            // 
            // btn_get_LAN_Version
            // 
            this.btn_get_LAN_Version.Location = new System.Drawing.Point(143, 22);
            this.btn_get_LAN_Version.Name = "btn_get_LAN_Version";
            this.btn_get_LAN_Version.Size = new System.Drawing.Size(96, 23);
            this.btn_get_LAN_Version.TabIndex = 113;
            this.btn_get_LAN_Version.Text = "get Version";
            this.btn_get_LAN_Version.UseVisualStyleBackColor = true;
            this.btn_get_LAN_Version.Click += new System.EventHandler(this.btn_get_LAN_Version_Click);
            // 
            // groupBox_LAN_Protocol
            //
            this.groupBox_LAN_Protocol.Controls.Add(this.radioButton_LAN_Protocol_TCP_Server);
            this.groupBox_LAN_Protocol.Controls.Add(this.radioButton_LAN_Protocol_UDP);
            this.groupBox_LAN_Protocol.Controls.Add(this.radioButton_LAN_Protocol_TCP_Client);
            this.groupBox_LAN_Protocol.Controls.Add(this.btn_get_LAN_Protocol);
            this.groupBox_LAN_Protocol.Controls.Add(this.btn_set_LAN_Protocol);
            this.groupBox_LAN_Protocol.Location = new System.Drawing.Point(254, 6);
            this.groupBox_LAN_Protocol.Name = "groupBox_LAN_Protocol";
            this.groupBox_LAN_Protocol.Size = new System.Drawing.Size(245, 80);
            this.groupBox_LAN_Protocol.TabIndex = 123;
            this.groupBox_LAN_Protocol.TabStop = false;
            this.groupBox_LAN_Protocol.Text = "Protocol";
            // 
            // radioButton_LAN_Protocol_TCP_Server
            //
            this.radioButton_LAN_Protocol_TCP_Server.AutoSize = true;
            this.radioButton_LAN_Protocol_TCP_Server.Location = new System.Drawing.Point(6, 38);
            this.radioButton_LAN_Protocol_TCP_Server.Name = "radioButton_LAN_Protocol_TCP_Server";
            this.radioButton_LAN_Protocol_TCP_Server.Size = new System.Drawing.Size(116, 17);
            this.radioButton_LAN_Protocol_TCP_Server.TabIndex = 8;
            this.radioButton_LAN_Protocol_TCP_Server.TabStop = true;
            this.radioButton_LAN_Protocol_TCP_Server.Text = "TCP Server (Slave)";
            this.radioButton_LAN_Protocol_TCP_Server.UseVisualStyleBackColor = true;
            this.radioButton_LAN_Protocol_TCP_Server.CheckedChanged += new System.EventHandler(this.radioButton_LAN_Protocol_CheckedChanged);
            // 
            // radioButton_LAN_Protocol_UDP
            //
            this.radioButton_LAN_Protocol_UDP.AutoSize = true;
            this.radioButton_LAN_Protocol_UDP.Location = new System.Drawing.Point(6, 19);
            this.radioButton_LAN_Protocol_UDP.Name = "radioButton_LAN_Protocol_UDP";
            this.radioButton_LAN_Protocol_UDP.Size = new System.Drawing.Size(48, 17);
            this.radioButton_LAN_Protocol_UDP.TabIndex = 7;
            this.radioButton_LAN_Protocol_UDP.TabStop = true;
            this.radioButton_LAN_Protocol_UDP.Text = "UDP";
            this.radioButton_LAN_Protocol_UDP.UseVisualStyleBackColor = true;
            this.radioButton_LAN_Protocol_UDP.CheckedChanged += new System.EventHandler(this.radioButton_LAN_Protocol_CheckedChanged);
            // 
            // radioButton_LAN_Protocol_TCP_Client
            //
            this.radioButton_LAN_Protocol_TCP_Client.AutoSize = true;
            this.radioButton_LAN_Protocol_TCP_Client.Location = new System.Drawing.Point(6, 57);
            this.radioButton_LAN_Protocol_TCP_Client.Name = "radioButton_LAN_Protocol_TCP_Client";
            this.radioButton_LAN_Protocol_TCP_Client.Size = new System.Drawing.Size(116, 17);
            this.radioButton_LAN_Protocol_TCP_Client.TabIndex = 6;
            this.radioButton_LAN_Protocol_TCP_Client.TabStop = true;
            this.radioButton_LAN_Protocol_TCP_Client.Text = "TCP Client (Master)";
            this.radioButton_LAN_Protocol_TCP_Client.UseVisualStyleBackColor = true;
            this.radioButton_LAN_Protocol_TCP_Client.CheckedChanged += new System.EventHandler(this.radioButton_LAN_Protocol_CheckedChanged);
            // 
            // btn_get_LAN_Protocol
            // 
            this.btn_get_LAN_Protocol.Location = new System.Drawing.Point(143, 51);
            this.btn_get_LAN_Protocol.Name = "btn_get_LAN_Protocol";
            this.btn_get_LAN_Protocol.Size = new System.Drawing.Size(96, 23);
            this.btn_get_LAN_Protocol.TabIndex = 5;
            this.btn_get_LAN_Protocol.Text = "get";
            this.btn_get_LAN_Protocol.UseVisualStyleBackColor = true;
            this.btn_get_LAN_Protocol.Click += new System.EventHandler(this.btn_get_LAN_Protocol_Click);
            // 
            // btn_set_LAN_Protocol
            // 
            this.btn_set_LAN_Protocol.Location = new System.Drawing.Point(143, 22);
            this.btn_set_LAN_Protocol.Name = "btn_set_LAN_Protocol";
            this.btn_set_LAN_Protocol.Size = new System.Drawing.Size(96, 23);
            this.btn_set_LAN_Protocol.TabIndex = 4;
            this.btn_set_LAN_Protocol.Text = "set";
            this.btn_set_LAN_Protocol.UseVisualStyleBackColor = true;
            this.btn_set_LAN_Protocol.Click += new System.EventHandler(this.btn_set_LAN_Protocol_Click);
            // 
            // groupBox_LAN_Power
            //
            this.groupBox_LAN_Power.Controls.Add(this.radioButton_LAN_Power_Disable);
            this.groupBox_LAN_Power.Controls.Add(this.radioButton_LAN_Power_Enable);
            this.groupBox_LAN_Power.Controls.Add(this.btn_get_LAN_Power);
            this.groupBox_LAN_Power.Controls.Add(this.btn_set_LAN_Power);
            this.groupBox_LAN_Power.Location = new System.Drawing.Point(3, 6);
            this.groupBox_LAN_Power.Name = "groupBox_LAN_Power";
            this.groupBox_LAN_Power.Size = new System.Drawing.Size(245, 80);
            this.groupBox_LAN_Power.TabIndex = 116;
            this.groupBox_LAN_Power.TabStop = false;
            this.groupBox_LAN_Power.Text = "LAN";
            // 
            // radioButton_LAN_Power_Disable
            //
            this.radioButton_LAN_Power_Disable.AutoSize = true;
            this.radioButton_LAN_Power_Disable.Location = new System.Drawing.Point(6, 42);
            this.radioButton_LAN_Power_Disable.Name = "radioButton_LAN_Power_Disable";
            this.radioButton_LAN_Power_Disable.Size = new System.Drawing.Size(60, 17);
            this.radioButton_LAN_Power_Disable.TabIndex = 2;
            this.radioButton_LAN_Power_Disable.TabStop = true;
            this.radioButton_LAN_Power_Disable.Text = "Disable";
            this.radioButton_LAN_Power_Disable.UseVisualStyleBackColor = true;
            // 
            // radioButton_LAN_Power_Enable
            //
            this.radioButton_LAN_Power_Enable.AutoSize = true;
            this.radioButton_LAN_Power_Enable.Location = new System.Drawing.Point(6, 19);
            this.radioButton_LAN_Power_Enable.Name = "radioButton_LAN_Power_Enable";
            this.radioButton_LAN_Power_Enable.Size = new System.Drawing.Size(58, 17);
            this.radioButton_LAN_Power_Enable.TabIndex = 1;
            this.radioButton_LAN_Power_Enable.TabStop = true;
            this.radioButton_LAN_Power_Enable.Text = "Enable";
            this.radioButton_LAN_Power_Enable.UseVisualStyleBackColor = true;
            // 
            // btn_get_LAN_Power
            // 
            this.btn_get_LAN_Power.Location = new System.Drawing.Point(143, 51);
            this.btn_get_LAN_Power.Name = "btn_get_LAN_Power";
            this.btn_get_LAN_Power.Size = new System.Drawing.Size(96, 23);
            this.btn_get_LAN_Power.TabIndex = 4;
            this.btn_get_LAN_Power.Text = "get";
            this.btn_get_LAN_Power.UseVisualStyleBackColor = true;
            this.btn_get_LAN_Power.Click += new System.EventHandler(this.btn_get_LAN_Power_Click);
            // 
            // btn_set_LAN_Power
            // 
            this.btn_set_LAN_Power.Location = new System.Drawing.Point(143, 22);
            this.btn_set_LAN_Power.Name = "btn_set_LAN_Power";
            this.btn_set_LAN_Power.Size = new System.Drawing.Size(96, 23);
            this.btn_set_LAN_Power.TabIndex = 3;
            this.btn_set_LAN_Power.Text = "set";
            this.btn_set_LAN_Power.UseVisualStyleBackColor = true;
            this.btn_set_LAN_Power.Click += new System.EventHandler(this.btn_set_LAN_Power_Click);
            // 
            // tabPage_Mux
            //
            this.tabPage_Mux.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Mux.Controls.Add(this.groupBox_Mux_Save);
            this.tabPage_Mux.Controls.Add(this.groupBox_Mux_TypeSize);
            this.tabPage_Mux.Controls.Add(this.groupBox_Mux_Speed);
            this.tabPage_Mux.Controls.Add(this.groupBox_Mux_Status);
            this.tabPage_Mux.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Mux.Name = "tabPage_Mux";
            this.tabPage_Mux.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Mux.Size = new System.Drawing.Size(753, 374);
            this.tabPage_Mux.TabIndex = 12;
            this.tabPage_Mux.Text = "Mux";
            // 
            // groupBox_Mux_Save
            //
            this.groupBox_Mux_Save.Controls.Add(this.btn_set_Save_Mux_Settings);
            this.groupBox_Mux_Save.Location = new System.Drawing.Point(505, 278);
            this.groupBox_Mux_Save.Name = "groupBox_Mux_Save";
            this.groupBox_Mux_Save.Size = new System.Drawing.Size(245, 90);
            this.groupBox_Mux_Save.TabIndex = 5;
            this.groupBox_Mux_Save.TabStop = false;
            this.groupBox_Mux_Save.Text = "Save setting";
            // 
            // btn_set_Save_Mux_Settings
            // 
            this.btn_set_Save_Mux_Settings.Location = new System.Drawing.Point(143, 61);
            this.btn_set_Save_Mux_Settings.Name = "btn_set_Save_Mux_Settings";
            this.btn_set_Save_Mux_Settings.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Save_Mux_Settings.TabIndex = 10;
            this.btn_set_Save_Mux_Settings.Text = "save";
            this.btn_set_Save_Mux_Settings.UseVisualStyleBackColor = true;
            this.btn_set_Save_Mux_Settings.Click += new System.EventHandler(this.btn_set_Save_Mux_Settings_Click);
            // 
            // groupBox_Mux_TypeSize
            //
            this.groupBox_Mux_TypeSize.Controls.Add(this.btn_get_Mux_Typ_Size);
            this.groupBox_Mux_TypeSize.Controls.Add(this.lab_Mux_TypSize);
            this.groupBox_Mux_TypeSize.Location = new System.Drawing.Point(254, 278);
            this.groupBox_Mux_TypeSize.Name = "groupBox_Mux_TypeSize";
            this.groupBox_Mux_TypeSize.Size = new System.Drawing.Size(245, 90);
            this.groupBox_Mux_TypeSize.TabIndex = 4;
            this.groupBox_Mux_TypeSize.TabStop = false;
            this.groupBox_Mux_TypeSize.Text = "Type";
            // 
            // btn_get_Mux_Typ_Size
            // 
            this.btn_get_Mux_Typ_Size.Location = new System.Drawing.Point(149, 61);
            this.btn_get_Mux_Typ_Size.Name = "btn_get_Mux_Typ_Size";
            this.btn_get_Mux_Typ_Size.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Mux_Typ_Size.TabIndex = 10;
            this.btn_get_Mux_Typ_Size.Text = "get ";
            this.btn_get_Mux_Typ_Size.UseVisualStyleBackColor = true;
            this.btn_get_Mux_Typ_Size.Click += new System.EventHandler(this.btn_get_Mux_Typ_Size_Click);
            // 
            // lab_Mux_TypSize
            // 
            this.lab_Mux_TypSize.AutoSize = true;
            this.lab_Mux_TypSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Mux_TypSize.Location = new System.Drawing.Point(41, 28);
            this.lab_Mux_TypSize.Name = "lab_Mux_TypSize";
            this.lab_Mux_TypSize.Size = new System.Drawing.Size(108, 26);
            this.lab_Mux_TypSize.TabIndex = ABR105_Update_Version;
            this.lab_Mux_TypSize.Text = "No MUX.";
            // 
            // groupBox_Mux_Speed
            //
            this.groupBox_Mux_Speed.Controls.Add(this.lab_Mux_Speed_Info);
            this.groupBox_Mux_Speed.Controls.Add(this.btn_set_Mux_Speed);
            this.groupBox_Mux_Speed.Controls.Add(this.btn_get_Mux_Speed);
            this.groupBox_Mux_Speed.Controls.Add(this.lab_Mux_Speed_Slow);
            this.groupBox_Mux_Speed.Controls.Add(this.lab_Mux_Speed_Fast);
            this.groupBox_Mux_Speed.Controls.Add(this.trackBar_Mux_Speed);
            this.groupBox_Mux_Speed.Location = new System.Drawing.Point(3, 278);
            this.groupBox_Mux_Speed.Name = "groupBox_Mux_Speed";
            this.groupBox_Mux_Speed.Size = new System.Drawing.Size(245, 90);
            this.groupBox_Mux_Speed.TabIndex = 3;
            this.groupBox_Mux_Speed.TabStop = false;
            this.groupBox_Mux_Speed.Text = "Speed";
            // 
            // lab_Mux_Speed_Info
            // 
            this.lab_Mux_Speed_Info.AutoSize = true;
            this.lab_Mux_Speed_Info.Location = new System.Drawing.Point(141, 16);
            this.lab_Mux_Speed_Info.Name = "lab_Mux_Speed_Info";
            this.lab_Mux_Speed_Info.Size = new System.Drawing.Size(int_TIMEOUT_FAKTOR, 13);
            this.lab_Mux_Speed_Info.TabIndex = 119;
            this.lab_Mux_Speed_Info.Text = "1 Slots per Antenna";
            // 
            // btn_set_Mux_Speed
            //
            this.btn_set_Mux_Speed.Location = new System.Drawing.Point(143, TAG_READ_MASK_HDX_DATA_1);
            this.btn_set_Mux_Speed.Name = "btn_set_Mux_Speed";
            this.btn_set_Mux_Speed.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Mux_Speed.TabIndex = 10;
            this.btn_set_Mux_Speed.Text = "set";
            this.btn_set_Mux_Speed.UseVisualStyleBackColor = true;
            this.btn_set_Mux_Speed.Click += new System.EventHandler(this.btn_set_Mux_Speed_Click);
            // 
            // btn_get_Mux_Speed
            // 
            this.btn_get_Mux_Speed.Location = new System.Drawing.Point(143, 61);
            this.btn_get_Mux_Speed.Name = "btn_get_Mux_Speed";
            this.btn_get_Mux_Speed.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Mux_Speed.TabIndex = 11;
            this.btn_get_Mux_Speed.Text = "get";
            this.btn_get_Mux_Speed.UseVisualStyleBackColor = true;
            this.btn_get_Mux_Speed.Click += new System.EventHandler(this.btn_get_Mux_Speed_Click);
            // 
            // lab_Mux_Speed_Slow
            // 
            this.lab_Mux_Speed_Slow.AutoSize = true;
            this.lab_Mux_Speed_Slow.Location = new System.Drawing.Point(107, 67);
            this.lab_Mux_Speed_Slow.Name = "lab_Mux_Speed_Slow";
            this.lab_Mux_Speed_Slow.Size = new System.Drawing.Size(28, 13);
            this.lab_Mux_Speed_Slow.TabIndex = 114;
            this.lab_Mux_Speed_Slow.Text = "slow";
            // 
            // lab_Mux_Speed_Fast
            // 
            this.lab_Mux_Speed_Fast.AutoSize = true;
            this.lab_Mux_Speed_Fast.Location = new System.Drawing.Point(6, 67);
            this.lab_Mux_Speed_Fast.Name = "lab_Mux_Speed_Fast";
            this.lab_Mux_Speed_Fast.Size = new System.Drawing.Size(24, 13);
            this.lab_Mux_Speed_Fast.TabIndex = ABR200_BS2_Update_Version;
            this.lab_Mux_Speed_Fast.Text = "fast";
            // 
            // trackBar_Mux_Speed
            //
            this.trackBar_Mux_Speed.LargeChange = 1;
            this.trackBar_Mux_Speed.Location = new System.Drawing.Point(6, 19);
            this.trackBar_Mux_Speed.Minimum = 1;
            this.trackBar_Mux_Speed.Name = "trackBar_Mux_Speed";
            this.trackBar_Mux_Speed.Size = new System.Drawing.Size(131, 45);
            this.trackBar_Mux_Speed.TabIndex = 1;
            this.trackBar_Mux_Speed.Value = 1;
            this.trackBar_Mux_Speed.ValueChanged += new System.EventHandler(this.trackBar_MUX_Speed_ValueChanged);
            // 
            // groupBox_Mux_Status
            //
            this.groupBox_Mux_Status.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_Mux_Status.Controls.Add(this.dataGridView_Mux);
            this.groupBox_Mux_Status.Controls.Add(this.checkBox_get_Mux_Antenna_Status_Poll);
            this.groupBox_Mux_Status.Controls.Add(this.btn_set_Mux_Antenna_Enable);
            this.groupBox_Mux_Status.Controls.Add(this.btn_get_Mux_Antenna_Status);
            this.groupBox_Mux_Status.Location = new System.Drawing.Point(3, 6);
            this.groupBox_Mux_Status.Name = "groupBox_Mux_Status";
            this.groupBox_Mux_Status.Size = new System.Drawing.Size(747, 266);
            this.groupBox_Mux_Status.TabIndex = 1;
            this.groupBox_Mux_Status.TabStop = false;
            this.groupBox_Mux_Status.Text = "Status";
            // 
            // dataGridView_Mux
            //
            this.dataGridView_Mux.AllowUserToAddRows = false;
            this.dataGridView_Mux.AllowUserToDeleteRows = false;
            this.dataGridView_Mux.AllowUserToResizeColumns = false;
            this.dataGridView_Mux.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Mux.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_Mux.ColumnHeadersHeight = 30;
            this.dataGridView_Mux.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_Mux.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Number,
            this.Amplitude,
            this.Phase,
            this.CP,
            this.Impedance,
            this.Status,
            this.Enable});
            this.dataGridView_Mux.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_Mux.Name = "dataGridView_Mux";
            this.dataGridView_Mux.RowHeadersVisible = false;
            this.dataGridView_Mux.RowHeadersWidth = 51;
            this.dataGridView_Mux.ShowCellToolTips = false;
            this.dataGridView_Mux.Size = new System.Drawing.Size(633, 241);
            this.dataGridView_Mux.TabIndex = ABR105_Update_Version;
            // 
            // Number
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Number.DefaultCellStyle = dataGridViewCellStyle4;
            this.Number.HeaderText = "Number";
            this.Number.MinimumWidth = 6;
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            this.Number.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Number.Width = 80;
            // 
            // Amplitude
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Amplitude.DefaultCellStyle = dataGridViewCellStyle5;
            this.Amplitude.HeaderText = "Amplitude";
            this.Amplitude.MinimumWidth = 6;
            this.Amplitude.Name = "Amplitude";
            this.Amplitude.ReadOnly = true;
            this.Amplitude.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Amplitude.Width = 80;
            // 
            // Phase
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Phase.DefaultCellStyle = dataGridViewCellStyle6;
            this.Phase.HeaderText = "Phase";
            this.Phase.MinimumWidth = 6;
            this.Phase.Name = "Phase";
            this.Phase.ReadOnly = true;
            this.Phase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Phase.Width = 80;
            // 
            // CP
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CP.DefaultCellStyle = dataGridViewCellStyle7;
            this.CP.HeaderText = "CP";
            this.CP.MinimumWidth = 6;
            this.CP.Name = "CP";
            this.CP.ReadOnly = true;
            this.CP.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CP.Width = 80;
            // 
            // Impedance
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Impedance.DefaultCellStyle = dataGridViewCellStyle8;
            this.Impedance.HeaderText = "Impedance";
            this.Impedance.MinimumWidth = 6;
            this.Impedance.Name = "Impedance";
            this.Impedance.ReadOnly = true;
            this.Impedance.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Impedance.Width = 80;
            // 
            // Status
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Status.DefaultCellStyle = dataGridViewCellStyle9;
            this.Status.HeaderText = "Status";
            this.Status.MinimumWidth = 6;
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Status.Width = 130;
            // 
            // Enable
            // 
            this.Enable.HeaderText = "Enable";
            this.Enable.MinimumWidth = 6;
            this.Enable.Name = "Enable";
            this.Enable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Enable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Enable.Width = 80;
            // 
            // checkBox_get_Mux_Antenna_Status_Poll
            //
            this.checkBox_get_Mux_Antenna_Status_Poll.AutoSize = true;
            this.checkBox_get_Mux_Antenna_Status_Poll.Location = new System.Drawing.Point(645, 185);
            this.checkBox_get_Mux_Antenna_Status_Poll.Name = "checkBox_get_Mux_Antenna_Status_Poll";
            this.checkBox_get_Mux_Antenna_Status_Poll.Size = new System.Drawing.Size(42, 17);
            this.checkBox_get_Mux_Antenna_Status_Poll.TabIndex = 1;
            this.checkBox_get_Mux_Antenna_Status_Poll.Text = "poll";
            this.checkBox_get_Mux_Antenna_Status_Poll.UseVisualStyleBackColor = true;
            this.checkBox_get_Mux_Antenna_Status_Poll.CheckedChanged += new System.EventHandler(this.checkBox_get_Mux_Ant_all_CheckedChanged);
            // 
            // btn_set_Mux_Antenna_Enable
            //
            this.btn_set_Mux_Antenna_Enable.Location = new System.Drawing.Point(645, 208);
            this.btn_set_Mux_Antenna_Enable.Name = "btn_set_Mux_Antenna_Enable";
            this.btn_set_Mux_Antenna_Enable.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Mux_Antenna_Enable.TabIndex = 10;
            this.btn_set_Mux_Antenna_Enable.Text = "set ";
            this.btn_set_Mux_Antenna_Enable.UseVisualStyleBackColor = true;
            this.btn_set_Mux_Antenna_Enable.Click += new System.EventHandler(this.btn_set_Mux_Antenna_Enable_Click);
            // 
            // btn_get_Mux_Antenna_Status
            // 
            this.btn_get_Mux_Antenna_Status.Location = new System.Drawing.Point(645, 237);
            this.btn_get_Mux_Antenna_Status.Name = "btn_get_Mux_Antenna_Status";
            this.btn_get_Mux_Antenna_Status.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Mux_Antenna_Status.TabIndex = int_TIMEOUT_FAKTOR;
            this.btn_get_Mux_Antenna_Status.Text = "get ";
            this.btn_get_Mux_Antenna_Status.UseVisualStyleBackColor = true;
            this.btn_get_Mux_Antenna_Status.Click += new System.EventHandler(this.btn_MUX_get_all_Click);
            // 
            // tabPage_ReaderStatus
            //
            this.tabPage_ReaderStatus.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_ReaderStatus.Controls.Add(this.lab_ReaderStatus_PollSpeed);
			this.tabPage_ReaderStatus.Controls.Add(this.trackBar_ReaderStatus_PollSpeed);
			this.tabPage_ReaderStatus.Controls.Add(this.groupBox_ReaderStatus_WirelessSyncLevel);
			this.tabPage_ReaderStatus.Controls.Add(this.checkBox_ReaderStatus_Mean_10);
			this.tabPage_ReaderStatus.Controls.Add(this.groupBox_ReaderStatus_Receiver_HDX);
			this.tabPage_ReaderStatus.Controls.Add(this.groupBox_ReaderStatus_Receiver_FDX);
			this.tabPage_ReaderStatus.Controls.Add(this.btn_ReaderStatus_get_all);
			this.tabPage_ReaderStatus.Controls.Add(this.panel_Reader_Status_AWR250_APR250_APR600_APR800);
			this.tabPage_ReaderStatus.Controls.Add(this.panel_Reader_Status_AWR300);
			this.tabPage_ReaderStatus.Controls.Add(this.panel_Reader_Status_AST100);
            this.tabPage_ReaderStatus.Controls.Add(this.panel_Reader_Status_ABR200);
            this.tabPage_ReaderStatus.Controls.Add(this.panel_Reader_Status_ASR650);
            this.tabPage_ReaderStatus.Controls.Add(this.panel_Reader_Status_ASR550);
            this.tabPage_ReaderStatus.Controls.Add(this.panel_Reader_Status_AIR300);
            this.tabPage_ReaderStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ReaderStatus.Name = "tabPage_ReaderStatus";
            this.tabPage_ReaderStatus.Size = new System.Drawing.Size(753, 374);
            this.tabPage_ReaderStatus.TabIndex = 15;
            this.tabPage_ReaderStatus.Text = "Reader Status";
            // 
            // lab_ReaderStatus_PollSpeed
            //
            this.lab_ReaderStatus_PollSpeed.AutoSize = true;
            this.lab_ReaderStatus_PollSpeed.Location = new System.Drawing.Point(516, 353);
            this.lab_ReaderStatus_PollSpeed.Name = "lab_ReaderStatus_PollSpeed";
            this.lab_ReaderStatus_PollSpeed.Size = new System.Drawing.Size(75, 13);
            this.lab_ReaderStatus_PollSpeed.TabIndex = 14;
            this.lab_ReaderStatus_PollSpeed.Text = "Poll Speed: 1s";
            // 
            // trackBar_ReaderStatus_PollSpeed
            //
            this.trackBar_ReaderStatus_PollSpeed.Location = new System.Drawing.Point(506, 321);
            this.trackBar_ReaderStatus_PollSpeed.Maximum = 3;
            this.trackBar_ReaderStatus_PollSpeed.Name = "trackBar_ReaderStatus_PollSpeed";
            this.trackBar_ReaderStatus_PollSpeed.Size = new System.Drawing.Size(ABR105_Update_Version, 45);
            this.trackBar_ReaderStatus_PollSpeed.TabIndex = 13;
            this.trackBar_ReaderStatus_PollSpeed.Scroll += new System.EventHandler(this.trackBar_ReaderStatus_PollSpeed_Scroll);
            // 
            // groupBox_ReaderStatus_WirelessSyncLevel
            //
            this.groupBox_ReaderStatus_WirelessSyncLevel.Controls.Add(this.checkBox_ReaderStatus_Wirelesssync_Poll);
            this.groupBox_ReaderStatus_WirelessSyncLevel.Controls.Add(this.lab_ReaderStatus_Wirelesssync_Level);
            this.groupBox_ReaderStatus_WirelessSyncLevel.Controls.Add(this.btn_ReaderStatus_Wirelesssync);
            this.groupBox_ReaderStatus_WirelessSyncLevel.Controls.Add(this.txt_ReaderStatus_Wirelesssync_Level);
            this.groupBox_ReaderStatus_WirelessSyncLevel.Location = new System.Drawing.Point(504, 244);
            this.groupBox_ReaderStatus_WirelessSyncLevel.Name = "groupBox_ReaderStatus_WirelessSyncLevel";
            this.groupBox_ReaderStatus_WirelessSyncLevel.Size = new System.Drawing.Size(245, 74);
            this.groupBox_ReaderStatus_WirelessSyncLevel.TabIndex = 13;
            this.groupBox_ReaderStatus_WirelessSyncLevel.TabStop = false;
            this.groupBox_ReaderStatus_WirelessSyncLevel.Text = "Wirelesssync";
            // 
            // checkBox_ReaderStatus_Wirelesssync_Poll
            //
            this.checkBox_ReaderStatus_Wirelesssync_Poll.AutoSize = true;
            this.checkBox_ReaderStatus_Wirelesssync_Poll.Location = new System.Drawing.Point(6, 49);
            this.checkBox_ReaderStatus_Wirelesssync_Poll.Name = "checkBox_ReaderStatus_Wirelesssync_Poll";
            this.checkBox_ReaderStatus_Wirelesssync_Poll.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ReaderStatus_Wirelesssync_Poll.TabIndex = 1;
            this.checkBox_ReaderStatus_Wirelesssync_Poll.Text = "poll";
            this.checkBox_ReaderStatus_Wirelesssync_Poll.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_Wirelesssync_Poll.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_Wirelesssync_Level
            //
            this.lab_ReaderStatus_Wirelesssync_Level.AutoSize = true;
            this.lab_ReaderStatus_Wirelesssync_Level.Location = new System.Drawing.Point(76, 22);
            this.lab_ReaderStatus_Wirelesssync_Level.Name = "lab_ReaderStatus_Wirelesssync_Level";
            this.lab_ReaderStatus_Wirelesssync_Level.Size = new System.Drawing.Size(36, 13);
            this.lab_ReaderStatus_Wirelesssync_Level.TabIndex = 0;
            this.lab_ReaderStatus_Wirelesssync_Level.Text = "Level:";
            // 
            // btn_ReaderStatus_Wirelesssync
            //
            this.btn_ReaderStatus_Wirelesssync.Location = new System.Drawing.Point(143, 45);
            this.btn_ReaderStatus_Wirelesssync.Name = "btn_ReaderStatus_Wirelesssync";
            this.btn_ReaderStatus_Wirelesssync.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_Wirelesssync.TabIndex = 2;
            this.btn_ReaderStatus_Wirelesssync.Text = "get";
            this.btn_ReaderStatus_Wirelesssync.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_Wirelesssync.Click += new System.EventHandler(this.btn_ReaderStatus_Wirelesssync_Click);
            // 
            // txt_ReaderStatus_Wirelesssync_Level
            //
            this.txt_ReaderStatus_Wirelesssync_Level.Location = new System.Drawing.Point(119, 19);
            this.txt_ReaderStatus_Wirelesssync_Level.Name = "txt_ReaderStatus_Wirelesssync_Level";
            this.txt_ReaderStatus_Wirelesssync_Level.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_Wirelesssync_Level.TabIndex = 1;
            this.txt_ReaderStatus_Wirelesssync_Level.TabStop = false;
            // 
            // checkBox_ReaderStatus_Mean_10
            //
            this.checkBox_ReaderStatus_Mean_10.AutoSize = true;
            this.checkBox_ReaderStatus_Mean_10.Location = new System.Drawing.Point(653, 325);
            this.checkBox_ReaderStatus_Mean_10.Name = "checkBox_ReaderStatus_Mean_10";
            this.checkBox_ReaderStatus_Mean_10.Size = new System.Drawing.Size(68, 17);
            this.checkBox_ReaderStatus_Mean_10.TabIndex = 12;
            this.checkBox_ReaderStatus_Mean_10.Text = "Mean 10";
            this.checkBox_ReaderStatus_Mean_10.UseVisualStyleBackColor = true;
            // 
            // groupBox_ReaderStatus_Receiver_HDX
            //
            this.groupBox_ReaderStatus_Receiver_HDX.Controls.Add(this.checkBox_ReaderStatus_Receiver_HDX_Poll);
            this.groupBox_ReaderStatus_Receiver_HDX.Controls.Add(this.lab_ReaderStatus_Receiver_HDX_Max);
            this.groupBox_ReaderStatus_Receiver_HDX.Controls.Add(this.lab_ReaderStatus_Receiver_HDX_Mean);
            this.groupBox_ReaderStatus_Receiver_HDX.Controls.Add(this.txt_ReaderStatus_Receiver_HDX_Max);
            this.groupBox_ReaderStatus_Receiver_HDX.Controls.Add(this.btn_ReaderStatus_Receiver_HDX);
            this.groupBox_ReaderStatus_Receiver_HDX.Controls.Add(this.txt_ReaderStatus_Receiver_HDX_Mean);
            this.groupBox_ReaderStatus_Receiver_HDX.Location = new System.Drawing.Point(504, 138);
            this.groupBox_ReaderStatus_Receiver_HDX.Name = "groupBox_ReaderStatus_Receiver_HDX";
            this.groupBox_ReaderStatus_Receiver_HDX.Size = new System.Drawing.Size(245, int_TIMEOUT_FAKTOR);
            this.groupBox_ReaderStatus_Receiver_HDX.TabIndex = 12;
            this.groupBox_ReaderStatus_Receiver_HDX.TabStop = false;
            this.groupBox_ReaderStatus_Receiver_HDX.Text = "Receiver HDX";
            // 
            // checkBox_ReaderStatus_Receiver_HDX_Poll
            //
            this.checkBox_ReaderStatus_Receiver_HDX_Poll.AutoSize = true;
            this.checkBox_ReaderStatus_Receiver_HDX_Poll.Location = new System.Drawing.Point(6, 77);
            this.checkBox_ReaderStatus_Receiver_HDX_Poll.Name = "checkBox_ReaderStatus_Receiver_HDX_Poll";
            this.checkBox_ReaderStatus_Receiver_HDX_Poll.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ReaderStatus_Receiver_HDX_Poll.TabIndex = 1;
            this.checkBox_ReaderStatus_Receiver_HDX_Poll.Text = "poll";
            this.checkBox_ReaderStatus_Receiver_HDX_Poll.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_Receiver_HDX_Poll.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_Receiver_HDX_Max
            //
            this.lab_ReaderStatus_Receiver_HDX_Max.AutoSize = true;
            this.lab_ReaderStatus_Receiver_HDX_Max.Location = new System.Drawing.Point(83, 48);
            this.lab_ReaderStatus_Receiver_HDX_Max.Name = "lab_ReaderStatus_Receiver_HDX_Max";
            this.lab_ReaderStatus_Receiver_HDX_Max.Size = new System.Drawing.Size(30, 13);
            this.lab_ReaderStatus_Receiver_HDX_Max.TabIndex = 0;
            this.lab_ReaderStatus_Receiver_HDX_Max.Text = "Max:";
            // 
            // lab_ReaderStatus_Receiver_HDX_Mean
            //
            this.lab_ReaderStatus_Receiver_HDX_Mean.AutoSize = true;
            this.lab_ReaderStatus_Receiver_HDX_Mean.Location = new System.Drawing.Point(76, 22);
            this.lab_ReaderStatus_Receiver_HDX_Mean.Name = "lab_ReaderStatus_Receiver_HDX_Mean";
            this.lab_ReaderStatus_Receiver_HDX_Mean.Size = new System.Drawing.Size(37, 13);
            this.lab_ReaderStatus_Receiver_HDX_Mean.TabIndex = 0;
            this.lab_ReaderStatus_Receiver_HDX_Mean.Text = "Mean:";
            // 
            // txt_ReaderStatus_Receiver_HDX_Max
            //
            this.txt_ReaderStatus_Receiver_HDX_Max.Location = new System.Drawing.Point(119, 45);
            this.txt_ReaderStatus_Receiver_HDX_Max.Name = "txt_ReaderStatus_Receiver_HDX_Max";
            this.txt_ReaderStatus_Receiver_HDX_Max.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_Receiver_HDX_Max.TabIndex = 3;
            this.txt_ReaderStatus_Receiver_HDX_Max.TabStop = false;
            // 
            // btn_ReaderStatus_Receiver_HDX
            //
            this.btn_ReaderStatus_Receiver_HDX.Location = new System.Drawing.Point(143, 71);
            this.btn_ReaderStatus_Receiver_HDX.Name = "btn_ReaderStatus_Receiver_HDX";
            this.btn_ReaderStatus_Receiver_HDX.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_Receiver_HDX.TabIndex = 2;
            this.btn_ReaderStatus_Receiver_HDX.Text = "get";
            this.btn_ReaderStatus_Receiver_HDX.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_Receiver_HDX.Click += new System.EventHandler(this.btn_ReaderStatus_Receiver_HDX_Click);
            // 
            // txt_ReaderStatus_Receiver_HDX_Mean
            //
            this.txt_ReaderStatus_Receiver_HDX_Mean.Location = new System.Drawing.Point(119, 19);
            this.txt_ReaderStatus_Receiver_HDX_Mean.Name = "txt_ReaderStatus_Receiver_HDX_Mean";
            this.txt_ReaderStatus_Receiver_HDX_Mean.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_Receiver_HDX_Mean.TabIndex = 1;
            this.txt_ReaderStatus_Receiver_HDX_Mean.TabStop = false;
            // 
            // groupBox_ReaderStatus_Receiver_FDX
            //
            this.groupBox_ReaderStatus_Receiver_FDX.Controls.Add(this.checkBox_ReaderStatus_Receiver_FDX_Poll);
            this.groupBox_ReaderStatus_Receiver_FDX.Controls.Add(this.lab_ReaderStatus_Receiver_FDX_Mean);
            this.groupBox_ReaderStatus_Receiver_FDX.Controls.Add(this.lab_ReaderStatus_Receiver_FDX_RMS);
            this.groupBox_ReaderStatus_Receiver_FDX.Controls.Add(this.lab_ReaderStatus_Receiver_FDX_Pkpk);
            this.groupBox_ReaderStatus_Receiver_FDX.Controls.Add(this.txt_ReaderStatus_Receiver_FDX_Pkpk);
            this.groupBox_ReaderStatus_Receiver_FDX.Controls.Add(this.txt_ReaderStatus_Receiver_FDX_RMS);
            this.groupBox_ReaderStatus_Receiver_FDX.Controls.Add(this.btn_ReaderStatus_Receiver_FDX);
            this.groupBox_ReaderStatus_Receiver_FDX.Controls.Add(this.txt_ReaderStatus_Receiver_FDX_Mean);
            this.groupBox_ReaderStatus_Receiver_FDX.Location = new System.Drawing.Point(504, 6);
            this.groupBox_ReaderStatus_Receiver_FDX.Name = "groupBox_ReaderStatus_Receiver_FDX";
            this.groupBox_ReaderStatus_Receiver_FDX.Size = new System.Drawing.Size(245, 126);
            this.groupBox_ReaderStatus_Receiver_FDX.TabIndex = 11;
            this.groupBox_ReaderStatus_Receiver_FDX.TabStop = false;
            this.groupBox_ReaderStatus_Receiver_FDX.Text = "Receiver FDX";
            // 
            // checkBox_ReaderStatus_Receiver_FDX_Poll
            //
            this.checkBox_ReaderStatus_Receiver_FDX_Poll.AutoSize = true;
            this.checkBox_ReaderStatus_Receiver_FDX_Poll.Location = new System.Drawing.Point(6, 103);
            this.checkBox_ReaderStatus_Receiver_FDX_Poll.Name = "checkBox_ReaderStatus_Receiver_FDX_Poll";
            this.checkBox_ReaderStatus_Receiver_FDX_Poll.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ReaderStatus_Receiver_FDX_Poll.TabIndex = 1;
            this.checkBox_ReaderStatus_Receiver_FDX_Poll.Text = "poll";
            this.checkBox_ReaderStatus_Receiver_FDX_Poll.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_Receiver_FDX_Poll.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_Receiver_FDX_Mean
            //
            this.lab_ReaderStatus_Receiver_FDX_Mean.AutoSize = true;
            this.lab_ReaderStatus_Receiver_FDX_Mean.Location = new System.Drawing.Point(76, 22);
            this.lab_ReaderStatus_Receiver_FDX_Mean.Name = "lab_ReaderStatus_Receiver_FDX_Mean";
            this.lab_ReaderStatus_Receiver_FDX_Mean.Size = new System.Drawing.Size(37, 13);
            this.lab_ReaderStatus_Receiver_FDX_Mean.TabIndex = 0;
            this.lab_ReaderStatus_Receiver_FDX_Mean.Text = "Mean:";
            // 
            // lab_ReaderStatus_Receiver_FDX_RMS
            //
            this.lab_ReaderStatus_Receiver_FDX_RMS.AutoSize = true;
            this.lab_ReaderStatus_Receiver_FDX_RMS.Location = new System.Drawing.Point(79, 48);
            this.lab_ReaderStatus_Receiver_FDX_RMS.Name = "lab_ReaderStatus_Receiver_FDX_RMS";
            this.lab_ReaderStatus_Receiver_FDX_RMS.Size = new System.Drawing.Size(34, 13);
            this.lab_ReaderStatus_Receiver_FDX_RMS.TabIndex = 0;
            this.lab_ReaderStatus_Receiver_FDX_RMS.Text = "RMS:";
            // 
            // lab_ReaderStatus_Receiver_FDX_Pkpk
            //
            this.lab_ReaderStatus_Receiver_FDX_Pkpk.AutoSize = true;
            this.lab_ReaderStatus_Receiver_FDX_Pkpk.Location = new System.Drawing.Point(78, 76);
            this.lab_ReaderStatus_Receiver_FDX_Pkpk.Name = "lab_ReaderStatus_Receiver_FDX_Pkpk";
            this.lab_ReaderStatus_Receiver_FDX_Pkpk.Size = new System.Drawing.Size(35, 13);
            this.lab_ReaderStatus_Receiver_FDX_Pkpk.TabIndex = 0;
            this.lab_ReaderStatus_Receiver_FDX_Pkpk.Text = "Pkpk:";
            // 
            // txt_ReaderStatus_Receiver_FDX_Pkpk
            //
            this.txt_ReaderStatus_Receiver_FDX_Pkpk.Location = new System.Drawing.Point(119, 71);
            this.txt_ReaderStatus_Receiver_FDX_Pkpk.Name = "txt_ReaderStatus_Receiver_FDX_Pkpk";
            this.txt_ReaderStatus_Receiver_FDX_Pkpk.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_Receiver_FDX_Pkpk.TabIndex = 5;
            this.txt_ReaderStatus_Receiver_FDX_Pkpk.TabStop = false;
            // 
            // txt_ReaderStatus_Receiver_FDX_RMS
            //
            this.txt_ReaderStatus_Receiver_FDX_RMS.Location = new System.Drawing.Point(119, 45);
            this.txt_ReaderStatus_Receiver_FDX_RMS.Name = "txt_ReaderStatus_Receiver_FDX_RMS";
            this.txt_ReaderStatus_Receiver_FDX_RMS.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_Receiver_FDX_RMS.TabIndex = 3;
            this.txt_ReaderStatus_Receiver_FDX_RMS.TabStop = false;
            // 
            // btn_ReaderStatus_Receiver_FDX
            //
            this.btn_ReaderStatus_Receiver_FDX.Location = new System.Drawing.Point(143, 97);
            this.btn_ReaderStatus_Receiver_FDX.Name = "btn_ReaderStatus_Receiver_FDX";
            this.btn_ReaderStatus_Receiver_FDX.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_Receiver_FDX.TabIndex = 2;
            this.btn_ReaderStatus_Receiver_FDX.Text = "get";
            this.btn_ReaderStatus_Receiver_FDX.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_Receiver_FDX.Click += new System.EventHandler(this.btn_ReaderStatus_Receiver_FDX_Click);
            // 
            // txt_ReaderStatus_Receiver_FDX_Mean
            //
            this.txt_ReaderStatus_Receiver_FDX_Mean.Location = new System.Drawing.Point(119, 19);
            this.txt_ReaderStatus_Receiver_FDX_Mean.Name = "txt_ReaderStatus_Receiver_FDX_Mean";
            this.txt_ReaderStatus_Receiver_FDX_Mean.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_Receiver_FDX_Mean.TabIndex = 1;
            this.txt_ReaderStatus_Receiver_FDX_Mean.TabStop = false;
            // 
            // btn_ReaderStatus_get_all
            //
            this.btn_ReaderStatus_get_all.Location = new System.Drawing.Point(653, 348);
            this.btn_ReaderStatus_get_all.Name = "btn_ReaderStatus_get_all";
            this.btn_ReaderStatus_get_all.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_get_all.TabIndex = 9;
            this.btn_ReaderStatus_get_all.Text = "get all";
            this.btn_ReaderStatus_get_all.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_get_all.Click += new System.EventHandler(this.btn_ReaderStatus_get_all_Click);
            // 
            // panel_Reader_Status_AWR250_APR250_APR600_APR800
            //
            this.panel_Reader_Status_AWR250_APR250_APR600_APR800.Controls.Add(this.lab_ReaderStatus_AWR250_APR250_APR600_APR800);
            this.panel_Reader_Status_AWR250_APR250_APR600_APR800.Controls.Add(this.groupBox_ReaderStatus_AWL200_Status);
            this.panel_Reader_Status_AWR250_APR250_APR600_APR800.Controls.Add(this.groupBox_ReaderStatus_AWL200_PowerSupplyCurrent);
            this.panel_Reader_Status_AWR250_APR250_APR600_APR800.Controls.Add(this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage);
            this.panel_Reader_Status_AWR250_APR250_APR600_APR800.Controls.Add(this.groupBox_ReaderStatus_AWL200_Antenna);
            this.panel_Reader_Status_AWR250_APR250_APR600_APR800.Controls.Add(this.groupBox_ReaderStatus_AWL200_Temperature);
            this.panel_Reader_Status_AWR250_APR250_APR600_APR800.Location = new System.Drawing.Point(1, 1);
            this.panel_Reader_Status_AWR250_APR250_APR600_APR800.Name = "panel_Reader_Status_AWR250_APR250_APR600_APR800";
            this.panel_Reader_Status_AWR250_APR250_APR600_APR800.Size = new System.Drawing.Size(500, 360);
            this.panel_Reader_Status_AWR250_APR250_APR600_APR800.TabIndex = 21;
            // 
            // lab_ReaderStatus_AWR250_APR250_APR600_APR800
            //
            this.lab_ReaderStatus_AWR250_APR250_APR600_APR800.AutoSize = true;
            this.lab_ReaderStatus_AWR250_APR250_APR600_APR800.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ReaderStatus_AWR250_APR250_APR600_APR800.Location = new System.Drawing.Point(397, 334);
            this.lab_ReaderStatus_AWR250_APR250_APR600_APR800.Name = "lab_ReaderStatus_AWR250_APR250_APR600_APR800";
            this.lab_ReaderStatus_AWR250_APR250_APR600_APR800.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lab_ReaderStatus_AWR250_APR250_APR600_APR800.Size = new System.Drawing.Size(409, 26);
            this.lab_ReaderStatus_AWR250_APR250_APR600_APR800.TabIndex = 21;
            this.lab_ReaderStatus_AWR250_APR250_APR600_APR800.Text = "AWR250_APR250_APR600_APR800";
            // 
            // groupBox_ReaderStatus_AWL200_Status
            //
            this.groupBox_ReaderStatus_AWL200_Status.Controls.Add(this.checkBox_ReaderStatus_AWL200_Status);
            this.groupBox_ReaderStatus_AWL200_Status.Controls.Add(this.btn_ReaderStatus_AWL200_Status);
            this.groupBox_ReaderStatus_AWL200_Status.Controls.Add(this.lab_ReaderStatus_AWL200_Status_Bat_Charger);
            this.groupBox_ReaderStatus_AWL200_Status.Controls.Add(this.txt_ReaderStatus_AWL200_Status_Bat_Charger);
            this.groupBox_ReaderStatus_AWL200_Status.Location = new System.Drawing.Point(3, 243);
            this.groupBox_ReaderStatus_AWL200_Status.Name = "groupBox_ReaderStatus_AWL200_Status";
            this.groupBox_ReaderStatus_AWL200_Status.Size = new System.Drawing.Size(245, int_TIMEOUT_FAKTOR);
            this.groupBox_ReaderStatus_AWL200_Status.TabIndex = 20;
            this.groupBox_ReaderStatus_AWL200_Status.TabStop = false;
            this.groupBox_ReaderStatus_AWL200_Status.Text = "Status";
            // 
            // checkBox_ReaderStatus_AWL200_Status
            //
            this.checkBox_ReaderStatus_AWL200_Status.AutoSize = true;
            this.checkBox_ReaderStatus_AWL200_Status.Location = new System.Drawing.Point(6, 75);
            this.checkBox_ReaderStatus_AWL200_Status.Name = "checkBox_ReaderStatus_AWL200_Status";
            this.checkBox_ReaderStatus_AWL200_Status.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ReaderStatus_AWL200_Status.TabIndex = 1;
            this.checkBox_ReaderStatus_AWL200_Status.Text = "poll";
            this.checkBox_ReaderStatus_AWL200_Status.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AWL200_Status.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // btn_ReaderStatus_AWL200_Status
            //
            this.btn_ReaderStatus_AWL200_Status.Location = new System.Drawing.Point(143, 71);
            this.btn_ReaderStatus_AWL200_Status.Name = "btn_ReaderStatus_AWL200_Status";
            this.btn_ReaderStatus_AWL200_Status.Size = new System.Drawing.Size(96, 23);
            this.btn_ReaderStatus_AWL200_Status.TabIndex = 2;
            this.btn_ReaderStatus_AWL200_Status.Text = "get";
            this.btn_ReaderStatus_AWL200_Status.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AWL200_Status.Click += new System.EventHandler(this.btn_ReaderStatus_AWL200_Status_Click);
            // 
            // lab_ReaderStatus_AWL200_Status_Bat_Charger
            //
            this.lab_ReaderStatus_AWL200_Status_Bat_Charger.AutoSize = true;
            this.lab_ReaderStatus_AWL200_Status_Bat_Charger.Location = new System.Drawing.Point(47, 22);
            this.lab_ReaderStatus_AWL200_Status_Bat_Charger.Name = "lab_ReaderStatus_AWL200_Status_Bat_Charger";
            this.lab_ReaderStatus_AWL200_Status_Bat_Charger.Size = new System.Drawing.Size(66, 13);
            this.lab_ReaderStatus_AWL200_Status_Bat_Charger.TabIndex = 10;
            this.lab_ReaderStatus_AWL200_Status_Bat_Charger.Text = "Bat Charger:";
            // 
            // txt_ReaderStatus_AWL200_Status_Bat_Charger
            //
            this.txt_ReaderStatus_AWL200_Status_Bat_Charger.Location = new System.Drawing.Point(119, 19);
            this.txt_ReaderStatus_AWL200_Status_Bat_Charger.Name = "txt_ReaderStatus_AWL200_Status_Bat_Charger";
            this.txt_ReaderStatus_AWL200_Status_Bat_Charger.Size = new System.Drawing.Size(120, 20);
            this.txt_ReaderStatus_AWL200_Status_Bat_Charger.TabIndex = 3;
            this.txt_ReaderStatus_AWL200_Status_Bat_Charger.TabStop = false;
            // 
            // groupBox_ReaderStatus_AWL200_PowerSupplyCurrent
            //
            this.groupBox_ReaderStatus_AWL200_PowerSupplyCurrent.Controls.Add(this.checkBox_ReaderStatus_AWL200_PowerSupplyCurrent);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyCurrent.Controls.Add(this.lab_ReaderStatus_AWL200_PowerSupplyCurrent_I_Rf);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyCurrent.Controls.Add(this.btn_ReaderStatus_AWL200_PowerSupplyCurrent);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyCurrent.Controls.Add(this.txt_ReaderStatus_AWL200_PowerSupplyCurrent_I_BAT);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyCurrent.Location = new System.Drawing.Point(2, 137);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyCurrent.Name = "groupBox_ReaderStatus_AWL200_PowerSupplyCurrent";
            this.groupBox_ReaderStatus_AWL200_PowerSupplyCurrent.Size = new System.Drawing.Size(245, int_TIMEOUT_FAKTOR);
            this.groupBox_ReaderStatus_AWL200_PowerSupplyCurrent.TabIndex = 14;
            this.groupBox_ReaderStatus_AWL200_PowerSupplyCurrent.TabStop = false;
            this.groupBox_ReaderStatus_AWL200_PowerSupplyCurrent.Text = "Power Supply Current";
            // 
            // checkBox_ReaderStatus_AWL200_PowerSupplyCurrent
            //
            this.checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.AutoSize = true;
            this.checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.Location = new System.Drawing.Point(6, 75);
            this.checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.Name = "checkBox_ReaderStatus_AWL200_PowerSupplyCurrent";
            this.checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.Size = new System.Drawing.Size(42, 17);
            this.checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.TabIndex = 1;
            this.checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.Text = "poll";
        }
	}

}
