/*
 * Positions, sizes and labels the WLAN, alternate WLAN and LAN settings controls, and hooks up
 * their event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Priretra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Some sizes, positions and tab indexes use shared constants, so changing those constants
        /// also moves these controls.
        /// </summary>
        private void InitializeComponentPart7()
        {

            this.groupBox_WLAN_Version_MAC.Controls.Add(this.btn_get_WLAN_MAC);
            this.groupBox_WLAN_Version_MAC.Controls.Add(this.txt_WLAN_Version);
            this.groupBox_WLAN_Version_MAC.Controls.Add(this.btn_get_WLAN_Version);
            this.groupBox_WLAN_Version_MAC.Location = new System.Drawing.Point(254, 178);
            this.groupBox_WLAN_Version_MAC.Name = "groupBox_WLAN_Version_MAC";
            this.groupBox_WLAN_Version_MAC.Size = new System.Drawing.Size(245, 80);
            this.groupBox_WLAN_Version_MAC.TabIndex = 127;
            this.groupBox_WLAN_Version_MAC.TabStop = false;
            this.groupBox_WLAN_Version_MAC.Text = "Version and Mac-Address";
            // 
            // txt_WLAN_MAC
            // 
            this.txt_WLAN_MAC.Location = new System.Drawing.Point(6, 53);
            this.txt_WLAN_MAC.Name = "txt_WLAN_MAC";
            this.txt_WLAN_MAC.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 20);
            this.txt_WLAN_MAC.TabIndex = 116;
            this.txt_WLAN_MAC.TabStop = false;
            // 
            // btn_get_WLAN_MAC
            // 
            this.btn_get_WLAN_MAC.Location = new System.Drawing.Point(143, 51);
            this.btn_get_WLAN_MAC.Name = "btn_get_WLAN_MAC";
            this.btn_get_WLAN_MAC.Size = new System.Drawing.Size(96, 23);
            this.btn_get_WLAN_MAC.TabIndex = ABR200_BS2_Update_Version;
            this.btn_get_WLAN_MAC.Text = "get Mac-Address";
            this.btn_get_WLAN_MAC.UseVisualStyleBackColor = true;
            this.btn_get_WLAN_MAC.Click += new System.EventHandler(this.btn_get_WLAN_MAC_Click);
            // 
            // txt_WLAN_Version
            // 
            this.txt_WLAN_Version.Location = new System.Drawing.Point(6, 24);
            this.txt_WLAN_Version.Name = "txt_WLAN_Version";
            this.txt_WLAN_Version.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 20);
            this.txt_WLAN_Version.TabIndex = 114;
            this.txt_WLAN_Version.TabStop = false;
            // 
            // btn_get_WLAN_Version
            // 
            this.btn_get_WLAN_Version.Location = new System.Drawing.Point(143, 22);
            this.btn_get_WLAN_Version.Name = "btn_get_WLAN_Version";
            this.btn_get_WLAN_Version.Size = new System.Drawing.Size(96, 23);
            this.btn_get_WLAN_Version.TabIndex = 113;
            this.btn_get_WLAN_Version.Text = "get Version";
            this.btn_get_WLAN_Version.UseVisualStyleBackColor = true;
            this.btn_get_WLAN_Version.Click += new System.EventHandler(this.btn_get_WLAN_Version_Click);
            // 
            // groupBox_WLAN_LocalPort
            // 
            this.groupBox_WLAN_LocalPort.Controls.Add(this.txt_WLAN_LocalPort);
            this.groupBox_WLAN_LocalPort.Controls.Add(this.btn_get_WLAN_LocalPort);
            this.groupBox_WLAN_LocalPort.Controls.Add(this.btn_set_WLAN_LocalPort);
            this.groupBox_WLAN_LocalPort.Location = new System.Drawing.Point(505, 92);
            this.groupBox_WLAN_LocalPort.Name = "groupBox_WLAN_LocalPort";
            this.groupBox_WLAN_LocalPort.Size = new System.Drawing.Size(245, 80);
            this.groupBox_WLAN_LocalPort.TabIndex = 126;
            this.groupBox_WLAN_LocalPort.TabStop = false;
            this.groupBox_WLAN_LocalPort.Text = "Local port";
            // 
            // txt_WLAN_LocalPort
            // 
            this.txt_WLAN_LocalPort.Location = new System.Drawing.Point(6, 24);
            this.txt_WLAN_LocalPort.Name = "txt_WLAN_LocalPort";
            this.txt_WLAN_LocalPort.Size = new System.Drawing.Size(131, 20);
            this.txt_WLAN_LocalPort.TabIndex = 19;
            // 
            // btn_get_WLAN_LocalPort
            // 
            this.btn_get_WLAN_LocalPort.Location = new System.Drawing.Point(143, 51);
            this.btn_get_WLAN_LocalPort.Name = "btn_get_WLAN_LocalPort";
            this.btn_get_WLAN_LocalPort.Size = new System.Drawing.Size(96, 23);
            this.btn_get_WLAN_LocalPort.TabIndex = 5;
            this.btn_get_WLAN_LocalPort.Text = "get";
            this.btn_get_WLAN_LocalPort.UseVisualStyleBackColor = true;
            this.btn_get_WLAN_LocalPort.Click += new System.EventHandler(this.btn_get_WLAN_LocalPort_Click);
            // 
            // btn_set_WLAN_LocalPort
            // 
            this.btn_set_WLAN_LocalPort.Location = new System.Drawing.Point(143, 22);
            this.btn_set_WLAN_LocalPort.Name = "btn_set_WLAN_LocalPort";
            this.btn_set_WLAN_LocalPort.Size = new System.Drawing.Size(96, 23);
            this.btn_set_WLAN_LocalPort.TabIndex = 4;
            this.btn_set_WLAN_LocalPort.Text = "set";
            this.btn_set_WLAN_LocalPort.UseVisualStyleBackColor = true;
            this.btn_set_WLAN_LocalPort.Click += new System.EventHandler(this.btn_set_WLAN_LocalPort_Click);
            // 
            // btn_WLAN_get_all
            // 
            this.btn_WLAN_get_all.Location = new System.Drawing.Point(648, 348);
            this.btn_WLAN_get_all.Name = "btn_WLAN_get_all";
            this.btn_WLAN_get_all.Size = new System.Drawing.Size(96, 23);
            this.btn_WLAN_get_all.TabIndex = 119;
            this.btn_WLAN_get_all.Text = "get all";
            this.btn_WLAN_get_all.UseVisualStyleBackColor = true;
            this.btn_WLAN_get_all.Click += new System.EventHandler(this.btn_WLAN_get_all_Click);
            // 
            // groupBox_WLAN_HostPort
            //
            this.groupBox_WLAN_HostPort.Controls.Add(this.txt_WLAN_HostPort);
            this.groupBox_WLAN_HostPort.Controls.Add(this.btn_get_WLAN_HostPort);
            this.groupBox_WLAN_HostPort.Controls.Add(this.btn_set_WLAN_HostPort);
            this.groupBox_WLAN_HostPort.Location = new System.Drawing.Point(505, 264);
            this.groupBox_WLAN_HostPort.Name = "groupBox_WLAN_HostPort";
            this.groupBox_WLAN_HostPort.Size = new System.Drawing.Size(245, 80);
            this.groupBox_WLAN_HostPort.TabIndex = 125;
            this.groupBox_WLAN_HostPort.TabStop = false;
            this.groupBox_WLAN_HostPort.Text = "Host port";
            // 
            // txt_WLAN_HostPort
            // 
            this.txt_WLAN_HostPort.Location = new System.Drawing.Point(6, 24);
            this.txt_WLAN_HostPort.Name = "txt_WLAN_HostPort";
            this.txt_WLAN_HostPort.Size = new System.Drawing.Size(131, 20);
            this.txt_WLAN_HostPort.TabIndex = 19;
            // 
            // btn_get_WLAN_HostPort
            // 
            this.btn_get_WLAN_HostPort.Location = new System.Drawing.Point(143, 51);
            this.btn_get_WLAN_HostPort.Name = "btn_get_WLAN_HostPort";
            this.btn_get_WLAN_HostPort.Size = new System.Drawing.Size(96, 23);
            this.btn_get_WLAN_HostPort.TabIndex = 5;
            this.btn_get_WLAN_HostPort.Text = "get";
            this.btn_get_WLAN_HostPort.UseVisualStyleBackColor = true;
            this.btn_get_WLAN_HostPort.Click += new System.EventHandler(this.btn_get_WLAN_HostPort_Click);
            // 
            // btn_set_WLAN_HostPort
            // 
            this.btn_set_WLAN_HostPort.Location = new System.Drawing.Point(143, 22);
            this.btn_set_WLAN_HostPort.Name = "btn_set_WLAN_HostPort";
            this.btn_set_WLAN_HostPort.Size = new System.Drawing.Size(96, 23);
            this.btn_set_WLAN_HostPort.TabIndex = 4;
            this.btn_set_WLAN_HostPort.Text = "set";
            this.btn_set_WLAN_HostPort.UseVisualStyleBackColor = true;
            this.btn_set_WLAN_HostPort.Click += new System.EventHandler(this.btn_set_WLAN_HostPort_Click);
            // 
            // groupBox_WLAN_HostIpAddress
            // 
            this.groupBox_WLAN_HostIpAddress.Controls.Add(this.lab_Local_IP_WLAN);
            this.groupBox_WLAN_HostIpAddress.Controls.Add(this.btn_get_WLAN_HostIpAddress);
            this.groupBox_WLAN_HostIpAddress.Controls.Add(this.btn_set_WLAN_HostIpAddress);
            this.groupBox_WLAN_HostIpAddress.Controls.Add(this.txt_WLAN_HostIpAddress_0);
            this.groupBox_WLAN_HostIpAddress.Controls.Add(this.txt_WLAN_HostIpAddress_1);
            this.groupBox_WLAN_HostIpAddress.Controls.Add(this.txt_WLAN_HostIpAddress_2);
            this.groupBox_WLAN_HostIpAddress.Controls.Add(this.txt_WLAN_HostIpAddress_3);
            this.groupBox_WLAN_HostIpAddress.Location = new System.Drawing.Point(505, 178);
            this.groupBox_WLAN_HostIpAddress.Name = "groupBox_WLAN_HostIpAddress";
            this.groupBox_WLAN_HostIpAddress.Size = new System.Drawing.Size(245, 80);
            this.groupBox_WLAN_HostIpAddress.TabIndex = 120;
            this.groupBox_WLAN_HostIpAddress.TabStop = false;
            this.groupBox_WLAN_HostIpAddress.Text = "Host IP Address";
            // 
            // lab_Local_IP_WLAN
            // 
            this.lab_Local_IP_WLAN.AutoSize = true;
            this.lab_Local_IP_WLAN.Location = new System.Drawing.Point(8, 56);
            this.lab_Local_IP_WLAN.Name = "lab_Local_IP_WLAN";
            this.lab_Local_IP_WLAN.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_DATA_2, 13);
            this.lab_Local_IP_WLAN.TabIndex = 7;
            this.lab_Local_IP_WLAN.Text = "192.168.1.1";
            // 
            // btn_get_WLAN_HostIpAddress
            // 
            this.btn_get_WLAN_HostIpAddress.Location = new System.Drawing.Point(143, 51);
            this.btn_get_WLAN_HostIpAddress.Name = "btn_get_WLAN_HostIpAddress";
            this.btn_get_WLAN_HostIpAddress.Size = new System.Drawing.Size(96, 23);
            this.btn_get_WLAN_HostIpAddress.TabIndex = 6;
            this.btn_get_WLAN_HostIpAddress.Text = "get";
            this.btn_get_WLAN_HostIpAddress.UseVisualStyleBackColor = true;
            this.btn_get_WLAN_HostIpAddress.Click += new System.EventHandler(this.btn_get_WLAN_HostIpAddress_Click);
            // 
            // btn_set_WLAN_HostIpAddress
            // 
            this.btn_set_WLAN_HostIpAddress.Location = new System.Drawing.Point(143, 21);
            this.btn_set_WLAN_HostIpAddress.Name = "btn_set_WLAN_HostIpAddress";
            this.btn_set_WLAN_HostIpAddress.Size = new System.Drawing.Size(96, 23);
            this.btn_set_WLAN_HostIpAddress.TabIndex = 5;
            this.btn_set_WLAN_HostIpAddress.Text = "set";
            this.btn_set_WLAN_HostIpAddress.UseVisualStyleBackColor = true;
            this.btn_set_WLAN_HostIpAddress.Click += new System.EventHandler(this.btn_set_WLAN_HostIpAddress_Click);
            // 
            // txt_WLAN_HostIpAddress_0
            // 
            this.txt_WLAN_HostIpAddress_0.Location = new System.Drawing.Point(6, 23);
            this.txt_WLAN_HostIpAddress_0.Name = "txt_WLAN_HostIpAddress_0";
            this.txt_WLAN_HostIpAddress_0.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_HostIpAddress_0.TabIndex = 1;
            // 
            // txt_WLAN_HostIpAddress_1
            // 
            this.txt_WLAN_HostIpAddress_1.Location = new System.Drawing.Point(40, 23);
            this.txt_WLAN_HostIpAddress_1.Name = "txt_WLAN_HostIpAddress_1";
            this.txt_WLAN_HostIpAddress_1.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_HostIpAddress_1.TabIndex = 2;
            // 
            // txt_WLAN_HostIpAddress_2
            // 
            this.txt_WLAN_HostIpAddress_2.Location = new System.Drawing.Point(74, 23);
            this.txt_WLAN_HostIpAddress_2.Name = "txt_WLAN_HostIpAddress_2";
            this.txt_WLAN_HostIpAddress_2.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_HostIpAddress_2.TabIndex = 3;
            // 
            // txt_WLAN_HostIpAddress_3
            // 
            this.txt_WLAN_HostIpAddress_3.Location = new System.Drawing.Point(108, 23);
            this.txt_WLAN_HostIpAddress_3.Name = "txt_WLAN_HostIpAddress_3";
            this.txt_WLAN_HostIpAddress_3.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_HostIpAddress_3.TabIndex = 4;
            // 
            // groupBox_WLAN_Protocol
            // 
            this.groupBox_WLAN_Protocol.Controls.Add(this.radioButton_WLAN_Protocol_TCP_Server);
            this.groupBox_WLAN_Protocol.Controls.Add(this.radioButton_WLAN_Protocol_UDP);
            this.groupBox_WLAN_Protocol.Controls.Add(this.radioButton_WLAN_Protocol_TCP_Client);
            this.groupBox_WLAN_Protocol.Controls.Add(this.btn_get_WLAN_Protocol);
            this.groupBox_WLAN_Protocol.Controls.Add(this.btn_set_WLAN_Protocol);
            this.groupBox_WLAN_Protocol.Location = new System.Drawing.Point(254, 92);
            this.groupBox_WLAN_Protocol.Name = "groupBox_WLAN_Protocol";
            this.groupBox_WLAN_Protocol.Size = new System.Drawing.Size(245, 80);
            this.groupBox_WLAN_Protocol.TabIndex = 122;
            this.groupBox_WLAN_Protocol.TabStop = false;
            this.groupBox_WLAN_Protocol.Text = "Protocol";
            // 
            // radioButton_WLAN_Protocol_TCP_Server
            // 
            this.radioButton_WLAN_Protocol_TCP_Server.AutoSize = true;
            this.radioButton_WLAN_Protocol_TCP_Server.Location = new System.Drawing.Point(6, 38);
            this.radioButton_WLAN_Protocol_TCP_Server.Name = "radioButton_WLAN_Protocol_TCP_Server";
            this.radioButton_WLAN_Protocol_TCP_Server.Size = new System.Drawing.Size(116, 17);
            this.radioButton_WLAN_Protocol_TCP_Server.TabIndex = 8;
            this.radioButton_WLAN_Protocol_TCP_Server.TabStop = true;
            this.radioButton_WLAN_Protocol_TCP_Server.Text = "TCP Server (Slave)";
            this.radioButton_WLAN_Protocol_TCP_Server.UseVisualStyleBackColor = true;
            this.radioButton_WLAN_Protocol_TCP_Server.CheckedChanged += new System.EventHandler(this.radioButton_WLAN_Protocol_CheckedChanged);
            // 
            // radioButton_WLAN_Protocol_UDP
            // 
            this.radioButton_WLAN_Protocol_UDP.AutoSize = true;
            this.radioButton_WLAN_Protocol_UDP.Location = new System.Drawing.Point(6, 19);
            this.radioButton_WLAN_Protocol_UDP.Name = "radioButton_WLAN_Protocol_UDP";
            this.radioButton_WLAN_Protocol_UDP.Size = new System.Drawing.Size(48, 17);
            this.radioButton_WLAN_Protocol_UDP.TabIndex = 7;
            this.radioButton_WLAN_Protocol_UDP.TabStop = true;
            this.radioButton_WLAN_Protocol_UDP.Text = "UDP";
            this.radioButton_WLAN_Protocol_UDP.UseVisualStyleBackColor = true;
            this.radioButton_WLAN_Protocol_UDP.CheckedChanged += new System.EventHandler(this.radioButton_WLAN_Protocol_CheckedChanged);
            // 
            // radioButton_WLAN_Protocol_TCP_Client
            // 
            this.radioButton_WLAN_Protocol_TCP_Client.AutoSize = true;
            this.radioButton_WLAN_Protocol_TCP_Client.Location = new System.Drawing.Point(6, 57);
            this.radioButton_WLAN_Protocol_TCP_Client.Name = "radioButton_WLAN_Protocol_TCP_Client";
            this.radioButton_WLAN_Protocol_TCP_Client.Size = new System.Drawing.Size(116, 17);
            this.radioButton_WLAN_Protocol_TCP_Client.TabIndex = 6;
            this.radioButton_WLAN_Protocol_TCP_Client.TabStop = true;
            this.radioButton_WLAN_Protocol_TCP_Client.Text = "TCP Client (Master)";
            this.radioButton_WLAN_Protocol_TCP_Client.UseVisualStyleBackColor = true;
            this.radioButton_WLAN_Protocol_TCP_Client.CheckedChanged += new System.EventHandler(this.radioButton_WLAN_Protocol_CheckedChanged);
            // 
            // btn_get_WLAN_Protocol
            // 
            this.btn_get_WLAN_Protocol.Location = new System.Drawing.Point(143, 51);
            this.btn_get_WLAN_Protocol.Name = "btn_get_WLAN_Protocol";
            this.btn_get_WLAN_Protocol.Size = new System.Drawing.Size(96, 23);
            this.btn_get_WLAN_Protocol.TabIndex = 5;
            this.btn_get_WLAN_Protocol.Text = "get";
            this.btn_get_WLAN_Protocol.UseVisualStyleBackColor = true;
            this.btn_get_WLAN_Protocol.Click += new System.EventHandler(this.btn_get_WLAN_Protocol_Click);
            // 
            // btn_set_WLAN_Protocol
            // 
            this.btn_set_WLAN_Protocol.Location = new System.Drawing.Point(143, 22);
            this.btn_set_WLAN_Protocol.Name = "btn_set_WLAN_Protocol";
            this.btn_set_WLAN_Protocol.Size = new System.Drawing.Size(96, 23);
            this.btn_set_WLAN_Protocol.TabIndex = 4;
            this.btn_set_WLAN_Protocol.Text = "set";
            this.btn_set_WLAN_Protocol.UseVisualStyleBackColor = true;
            this.btn_set_WLAN_Protocol.Click += new System.EventHandler(this.btn_set_WLAN_Protocol_Click);
            // 
            // groupBox_WLAN_Authentication
            // 
            this.groupBox_WLAN_Authentication.Controls.Add(this.comboBox_WLAN_Authentication);
            this.groupBox_WLAN_Authentication.Controls.Add(this.btn_get_WLAN_Authentication);
            this.groupBox_WLAN_Authentication.Controls.Add(this.btn_set_WLAN_Authentication);
            this.groupBox_WLAN_Authentication.Location = new System.Drawing.Point(3, 178);
            this.groupBox_WLAN_Authentication.Name = "groupBox_WLAN_Authentication";
            this.groupBox_WLAN_Authentication.Size = new System.Drawing.Size(242, 80);
            this.groupBox_WLAN_Authentication.TabIndex = 117;
            this.groupBox_WLAN_Authentication.TabStop = false;
            this.groupBox_WLAN_Authentication.Text = "Authentication";
            // 
            // comboBox_WLAN_Authentication
            // 
            this.comboBox_WLAN_Authentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WLAN_Authentication.FormattingEnabled = true;
            this.comboBox_WLAN_Authentication.Items.AddRange(new object[] {
            str_ConnectionNone,
            "WPA2"});
            this.comboBox_WLAN_Authentication.Location = new System.Drawing.Point(6, 23);
            this.comboBox_WLAN_Authentication.Name = "comboBox_WLAN_Authentication";
            this.comboBox_WLAN_Authentication.Size = new System.Drawing.Size(131, 21);
            this.comboBox_WLAN_Authentication.TabIndex = 1;
            // 
            // btn_get_WLAN_Authentication
            // 
            this.btn_get_WLAN_Authentication.Location = new System.Drawing.Point(143, 51);
            this.btn_get_WLAN_Authentication.Name = "btn_get_WLAN_Authentication";
            this.btn_get_WLAN_Authentication.Size = new System.Drawing.Size(96, 23);
            this.btn_get_WLAN_Authentication.TabIndex = 3;
            this.btn_get_WLAN_Authentication.Text = "get";
            this.btn_get_WLAN_Authentication.UseVisualStyleBackColor = true;
            this.btn_get_WLAN_Authentication.Click += new System.EventHandler(this.btn_get_WLAN_Authentication_Click);
            // 
            // btn_set_WLAN_Authentication
            // 
            this.btn_set_WLAN_Authentication.Location = new System.Drawing.Point(143, 22);
            this.btn_set_WLAN_Authentication.Name = "btn_set_WLAN_Authentication";
            this.btn_set_WLAN_Authentication.Size = new System.Drawing.Size(96, 23);
            this.btn_set_WLAN_Authentication.TabIndex = 2;
            this.btn_set_WLAN_Authentication.Text = "set";
            this.btn_set_WLAN_Authentication.UseVisualStyleBackColor = true;
            this.btn_set_WLAN_Authentication.Click += new System.EventHandler(this.btn_set_WLAN_Authentication_Click);
            // 
            // groupBox_WLAN_SSID
            // 
            this.groupBox_WLAN_SSID.Controls.Add(this.btn_get_WLAN_SSID);
            this.groupBox_WLAN_SSID.Controls.Add(this.btn_set_WLAN_SSID);
            this.groupBox_WLAN_SSID.Controls.Add(this.txt_WLAN_SSID);
            this.groupBox_WLAN_SSID.Location = new System.Drawing.Point(3, 92);
            this.groupBox_WLAN_SSID.Name = "groupBox_WLAN_SSID";
            this.groupBox_WLAN_SSID.Size = new System.Drawing.Size(245, 80);
            this.groupBox_WLAN_SSID.TabIndex = 116;
            this.groupBox_WLAN_SSID.TabStop = false;
            this.groupBox_WLAN_SSID.Text = "SSID";
            // 
            // btn_get_WLAN_SSID
            // 
            this.btn_get_WLAN_SSID.Location = new System.Drawing.Point(143, 51);
            this.btn_get_WLAN_SSID.Name = "btn_get_WLAN_SSID";
            this.btn_get_WLAN_SSID.Size = new System.Drawing.Size(96, 23);
            this.btn_get_WLAN_SSID.TabIndex = 3;
            this.btn_get_WLAN_SSID.Text = "get";
            this.btn_get_WLAN_SSID.UseVisualStyleBackColor = true;
            this.btn_get_WLAN_SSID.Click += new System.EventHandler(this.btn_get_WLAN_SSID_Click);
            // 
            // btn_set_WLAN_SSID
            // 
            this.btn_set_WLAN_SSID.Location = new System.Drawing.Point(143, 22);
            this.btn_set_WLAN_SSID.Name = "btn_set_WLAN_SSID";
            this.btn_set_WLAN_SSID.Size = new System.Drawing.Size(96, 23);
            this.btn_set_WLAN_SSID.TabIndex = 2;
            this.btn_set_WLAN_SSID.Text = "set";
            this.btn_set_WLAN_SSID.UseVisualStyleBackColor = true;
            this.btn_set_WLAN_SSID.Click += new System.EventHandler(this.btn_set_WLAN_SSID_Click);
            // 
            // txt_WLAN_SSID
            // 
            this.txt_WLAN_SSID.Location = new System.Drawing.Point(6, 23);
            this.txt_WLAN_SSID.Name = "txt_WLAN_SSID";
            this.txt_WLAN_SSID.Size = new System.Drawing.Size(131, 20);
            this.txt_WLAN_SSID.TabIndex = 1;
            // 
            // btn_set_WLAN_Bridge
            // 
            this.btn_set_WLAN_Bridge.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btn_set_WLAN_Bridge.Location = new System.Drawing.Point(511, 348);
            this.btn_set_WLAN_Bridge.Name = "btn_set_WLAN_Bridge";
            this.btn_set_WLAN_Bridge.Size = new System.Drawing.Size(131, 23);
            this.btn_set_WLAN_Bridge.TabIndex = ABR200_Update_Version;
            this.btn_set_WLAN_Bridge.Text = "set Bridge";
            this.btn_set_WLAN_Bridge.UseVisualStyleBackColor = false;
            this.btn_set_WLAN_Bridge.Visible = false;
            this.btn_set_WLAN_Bridge.Click += new System.EventHandler(this.btn_set_WLAN_Bridge_Click);
            // 
            // groupBox_WLAN_Baudrate
            // 
            this.groupBox_WLAN_Baudrate.Controls.Add(this.comboBox_WLAN_Baudrate);
            this.groupBox_WLAN_Baudrate.Controls.Add(this.btn_get_WLAN_Baudrate);
            this.groupBox_WLAN_Baudrate.Controls.Add(this.btn_set_WLAN_Baudrate);
            this.groupBox_WLAN_Baudrate.Enabled = false;
            this.groupBox_WLAN_Baudrate.Location = new System.Drawing.Point(505, 6);
            this.groupBox_WLAN_Baudrate.Name = "groupBox_WLAN_Baudrate";
            this.groupBox_WLAN_Baudrate.Size = new System.Drawing.Size(245, 80);
            this.groupBox_WLAN_Baudrate.TabIndex = 123;
            this.groupBox_WLAN_Baudrate.TabStop = false;
            this.groupBox_WLAN_Baudrate.Text = "Baudrate";
            // 
            // comboBox_WLAN_Baudrate
            // 
            this.comboBox_WLAN_Baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WLAN_Baudrate.FormattingEnabled = true;
            this.comboBox_WLAN_Baudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_WLAN_Baudrate.Location = new System.Drawing.Point(6, 23);
            this.comboBox_WLAN_Baudrate.Name = "comboBox_WLAN_Baudrate";
            this.comboBox_WLAN_Baudrate.Size = new System.Drawing.Size(131, 21);
            this.comboBox_WLAN_Baudrate.TabIndex = 1;
            // 
            // btn_get_WLAN_Baudrate
            // 
            this.btn_get_WLAN_Baudrate.Location = new System.Drawing.Point(143, 51);
            this.btn_get_WLAN_Baudrate.Name = "btn_get_WLAN_Baudrate";
            this.btn_get_WLAN_Baudrate.Size = new System.Drawing.Size(96, 23);
            this.btn_get_WLAN_Baudrate.TabIndex = 11;
            this.btn_get_WLAN_Baudrate.Text = "get ";
            this.btn_get_WLAN_Baudrate.UseVisualStyleBackColor = true;
            this.btn_get_WLAN_Baudrate.Click += new System.EventHandler(this.btn_get_WLAN_Baudrate_Click);
            // 
            // btn_set_WLAN_Baudrate
            // 
            this.btn_set_WLAN_Baudrate.Location = new System.Drawing.Point(143, 22);
            this.btn_set_WLAN_Baudrate.Name = "btn_set_WLAN_Baudrate";
            this.btn_set_WLAN_Baudrate.Size = new System.Drawing.Size(96, 23);
            this.btn_set_WLAN_Baudrate.TabIndex = 10;
            this.btn_set_WLAN_Baudrate.Text = "set";
            this.btn_set_WLAN_Baudrate.UseVisualStyleBackColor = true;
            this.btn_set_WLAN_Baudrate.Click += new System.EventHandler(this.btn_set_WLAN_Baudrate_Click);
            // 
            // groupBox_WLAN_PassPhrase
            // 
            this.groupBox_WLAN_PassPhrase.Controls.Add(this.txt_WLAN_PassPhrase);
            this.groupBox_WLAN_PassPhrase.Controls.Add(this.btn_get_WLAN_PassPhrase);
            this.groupBox_WLAN_PassPhrase.Controls.Add(this.btn_set_WLAN_PassPhrase);
            this.groupBox_WLAN_PassPhrase.Location = new System.Drawing.Point(3, 264);
            this.groupBox_WLAN_PassPhrase.Name = "groupBox_WLAN_PassPhrase";
            this.groupBox_WLAN_PassPhrase.Size = new System.Drawing.Size(245, 80);
            this.groupBox_WLAN_PassPhrase.TabIndex = 118;
            this.groupBox_WLAN_PassPhrase.TabStop = false;
            this.groupBox_WLAN_PassPhrase.Text = "PassPhrase";
            // 
            // txt_WLAN_PassPhrase
            // 
            this.txt_WLAN_PassPhrase.Location = new System.Drawing.Point(6, 24);
            this.txt_WLAN_PassPhrase.Name = "txt_WLAN_PassPhrase";
            this.txt_WLAN_PassPhrase.Size = new System.Drawing.Size(131, 20);
            this.txt_WLAN_PassPhrase.TabIndex = 1;
            // 
            // btn_get_WLAN_PassPhrase
            // 
            this.btn_get_WLAN_PassPhrase.Location = new System.Drawing.Point(143, 51);
            this.btn_get_WLAN_PassPhrase.Name = "btn_get_WLAN_PassPhrase";
            this.btn_get_WLAN_PassPhrase.Size = new System.Drawing.Size(96, 23);
            this.btn_get_WLAN_PassPhrase.TabIndex = 3;
            this.btn_get_WLAN_PassPhrase.Text = "get";
            this.btn_get_WLAN_PassPhrase.UseVisualStyleBackColor = true;
            this.btn_get_WLAN_PassPhrase.Click += new System.EventHandler(this.btn_get_WLAN_PassPhrase_Click);
            // 
            // btn_set_WLAN_PassPhrase
            // 
            this.btn_set_WLAN_PassPhrase.Location = new System.Drawing.Point(143, 22);
            this.btn_set_WLAN_PassPhrase.Name = "btn_set_WLAN_PassPhrase";
            this.btn_set_WLAN_PassPhrase.Size = new System.Drawing.Size(96, 23);
            this.btn_set_WLAN_PassPhrase.TabIndex = 2;
            this.btn_set_WLAN_PassPhrase.Text = "set";
            this.btn_set_WLAN_PassPhrase.UseVisualStyleBackColor = true;
            this.btn_set_WLAN_PassPhrase.Click += new System.EventHandler(this.btn_set_WLAN_PassPhrase_Click);
            // 
            // groupBox_WLAN_Power
            //
            this.groupBox_WLAN_Power.Controls.Add(this.radioButton_WLAN_Power_Disable);
            this.groupBox_WLAN_Power.Controls.Add(this.radioButton_WLAN_Power_Enable);
            this.groupBox_WLAN_Power.Controls.Add(this.btn_get_WLAN_Power);
            this.groupBox_WLAN_Power.Controls.Add(this.btn_set_WLAN_Power);
            this.groupBox_WLAN_Power.Location = new System.Drawing.Point(3, 6);
            this.groupBox_WLAN_Power.Name = "groupBox_WLAN_Power";
            this.groupBox_WLAN_Power.Size = new System.Drawing.Size(245, 80);
            this.groupBox_WLAN_Power.TabIndex = ABR200_BS2_Update_Version;
            this.groupBox_WLAN_Power.TabStop = false;
            this.groupBox_WLAN_Power.Text = "WLAN";
            // 
            // radioButton_WLAN_Power_Disable
            // 
            this.radioButton_WLAN_Power_Disable.AutoSize = true;
            this.radioButton_WLAN_Power_Disable.Location = new System.Drawing.Point(6, 42);
            this.radioButton_WLAN_Power_Disable.Name = "radioButton_WLAN_Power_Disable";
            this.radioButton_WLAN_Power_Disable.Size = new System.Drawing.Size(60, 17);
            this.radioButton_WLAN_Power_Disable.TabIndex = 2;
            this.radioButton_WLAN_Power_Disable.TabStop = true;
            this.radioButton_WLAN_Power_Disable.Text = "Disable";
            this.radioButton_WLAN_Power_Disable.UseVisualStyleBackColor = true;
            // 
            // radioButton_WLAN_Power_Enable
            // 
            this.radioButton_WLAN_Power_Enable.AutoSize = true;
            this.radioButton_WLAN_Power_Enable.Location = new System.Drawing.Point(6, 19);
            this.radioButton_WLAN_Power_Enable.Name = "radioButton_WLAN_Power_Enable";
            this.radioButton_WLAN_Power_Enable.Size = new System.Drawing.Size(58, 17);
            this.radioButton_WLAN_Power_Enable.TabIndex = 1;
            this.radioButton_WLAN_Power_Enable.TabStop = true;
            this.radioButton_WLAN_Power_Enable.Text = "Enable";
            this.radioButton_WLAN_Power_Enable.UseVisualStyleBackColor = true;
            // 
            // btn_get_WLAN_Power
            // 
            this.btn_get_WLAN_Power.Location = new System.Drawing.Point(143, 51);
            this.btn_get_WLAN_Power.Name = "btn_get_WLAN_Power";
            this.btn_get_WLAN_Power.Size = new System.Drawing.Size(96, 23);
            this.btn_get_WLAN_Power.TabIndex = 4;
            this.btn_get_WLAN_Power.Text = "get";
            this.btn_get_WLAN_Power.UseVisualStyleBackColor = true;
            this.btn_get_WLAN_Power.Click += new System.EventHandler(this.btn_get_WLAN_Power_Click);
            // 
            // btn_set_WLAN_Power
            // 
            this.btn_set_WLAN_Power.Location = new System.Drawing.Point(143, 22);
            this.btn_set_WLAN_Power.Name = "btn_set_WLAN_Power";
            this.btn_set_WLAN_Power.Size = new System.Drawing.Size(96, 23);
            this.btn_set_WLAN_Power.TabIndex = 3;
            this.btn_set_WLAN_Power.Text = "set";
            this.btn_set_WLAN_Power.UseVisualStyleBackColor = true;
            this.btn_set_WLAN_Power.Click += new System.EventHandler(this.btn_set_WLAN_Power_Click);
            // 
            // tabPage_WLAN_alt
            // 
            this.tabPage_WLAN_alt.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_WLAN_alt.Controls.Add(this.groupBox_WLAN_AP);
            this.tabPage_WLAN_alt.Controls.Add(this.groupBox_WLAN_IP);
            this.tabPage_WLAN_alt.Location = new System.Drawing.Point(4, 22);
            this.tabPage_WLAN_alt.Name = "tabPage_WLAN_alt";
            this.tabPage_WLAN_alt.Size = new System.Drawing.Size(753, 374);
            this.tabPage_WLAN_alt.TabIndex = 20;
            this.tabPage_WLAN_alt.Text = "WLAN";
            // 
            // groupBox_WLAN_AP
            // 
            this.groupBox_WLAN_AP.Controls.Add(this.txt_WLAN_AP_Key);
            this.groupBox_WLAN_AP.Controls.Add(this.lab_WLAN_AP_KEY);
            this.groupBox_WLAN_AP.Controls.Add(this.txt_WLAN_AP_Password);
            this.groupBox_WLAN_AP.Controls.Add(this.lab_WLAN_AP_PASS);
            this.groupBox_WLAN_AP.Controls.Add(this.comboBox_WLAN_AP_Authentication);
            this.groupBox_WLAN_AP.Controls.Add(this.lab_WLAN_AP_AUTH);
            this.groupBox_WLAN_AP.Controls.Add(this.radioButton_WLAN_AP_JoinAdhoc);
            this.groupBox_WLAN_AP.Controls.Add(this.radioButton_WLAN_AP_JoinAny);
            this.groupBox_WLAN_AP.Controls.Add(this.radioButton_WLAN_AP_JoinAuto);
            this.groupBox_WLAN_AP.Controls.Add(this.lab_WLAN_AP_JOIN);
            this.groupBox_WLAN_AP.Controls.Add(this.btn_get_WLAN_AP);
            this.groupBox_WLAN_AP.Controls.Add(this.btn_set_WLAN_AP);
            this.groupBox_WLAN_AP.Controls.Add(this.txt_WLAN_AP_Ssid);
            this.groupBox_WLAN_AP.Controls.Add(this.lab_WLAN_AP_SSID);
            this.groupBox_WLAN_AP.Location = new System.Drawing.Point(254, 6);
            this.groupBox_WLAN_AP.Name = "groupBox_WLAN_AP";
            this.groupBox_WLAN_AP.Size = new System.Drawing.Size(245, 252);
            this.groupBox_WLAN_AP.TabIndex = 4;
            this.groupBox_WLAN_AP.TabStop = false;
            this.groupBox_WLAN_AP.Text = "AP";
            // 
            // txt_WLAN_AP_Key
            // 
            this.txt_WLAN_AP_Key.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_WLAN_AP_Key.Location = new System.Drawing.Point(47, 117);
            this.txt_WLAN_AP_Key.Name = "txt_WLAN_AP_Key";
            this.txt_WLAN_AP_Key.Size = new System.Drawing.Size(192, 20);
            this.txt_WLAN_AP_Key.TabIndex = 7;
            this.txt_WLAN_AP_Key.Text = "KEY";
            this.txt_WLAN_AP_Key.TextChanged += new System.EventHandler(this.txt_WLAN_AP_KEY_TextChanged);
            // 
            // lab_WLAN_AP_KEY
            // 
            this.lab_WLAN_AP_KEY.AutoSize = true;
            this.lab_WLAN_AP_KEY.Location = new System.Drawing.Point(7, 120);
            this.lab_WLAN_AP_KEY.Name = "lab_WLAN_AP_KEY";
            this.lab_WLAN_AP_KEY.Size = new System.Drawing.Size(28, 13);
            this.lab_WLAN_AP_KEY.TabIndex = 99;
            this.lab_WLAN_AP_KEY.Text = "Key:";
            // 
            // txt_WLAN_AP_Password
            // 
            this.txt_WLAN_AP_Password.Location = new System.Drawing.Point(68, 91);
            this.txt_WLAN_AP_Password.Name = "txt_WLAN_AP_Password";
            this.txt_WLAN_AP_Password.Size = new System.Drawing.Size(ASR550_Pelvabex_Update_Version, 20);
            this.txt_WLAN_AP_Password.TabIndex = 6;
            this.txt_WLAN_AP_Password.Text = "password";
            this.txt_WLAN_AP_Password.TextChanged += new System.EventHandler(this.txt_WLAN_AP_PASS_TextChanged);
            // 
            // lab_WLAN_AP_PASS
            // 
            this.lab_WLAN_AP_PASS.AutoSize = true;
            this.lab_WLAN_AP_PASS.Location = new System.Drawing.Point(6, 94);
            this.lab_WLAN_AP_PASS.Name = "lab_WLAN_AP_PASS";
            this.lab_WLAN_AP_PASS.Size = new System.Drawing.Size(56, 13);
            this.lab_WLAN_AP_PASS.TabIndex = 97;
            this.lab_WLAN_AP_PASS.Text = "Password:";
            // 
            // comboBox_WLAN_AP_Authentication
            // 
            this.comboBox_WLAN_AP_Authentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WLAN_AP_Authentication.FormattingEnabled = true;
            this.comboBox_WLAN_AP_Authentication.Items.AddRange(new object[] {
            "Open (Default)",
            "WEP-128",
            "WPA 1-PSK (TKIP)",
            "WPA 1 & WPA 2 - PSK (AES)",
            "WPA 2 - PSK (AES)",
            "Adhoc, Join any Adhoc net."});
            this.comboBox_WLAN_AP_Authentication.Location = new System.Drawing.Point(90, TAG_READ_MASK_HDX_DATA_2);
            this.comboBox_WLAN_AP_Authentication.Name = "comboBox_WLAN_AP_Authentication";
            this.comboBox_WLAN_AP_Authentication.Size = new System.Drawing.Size(149, 21);
            this.comboBox_WLAN_AP_Authentication.TabIndex = 5;
            this.comboBox_WLAN_AP_Authentication.SelectedIndexChanged += new System.EventHandler(this.comboBox_WLAN_AP_AUTH_SelectedIndexChanged);
            // 
            // lab_WLAN_AP_AUTH
            // 
            this.lab_WLAN_AP_AUTH.AutoSize = true;
            this.lab_WLAN_AP_AUTH.Location = new System.Drawing.Point(6, 68);
            this.lab_WLAN_AP_AUTH.Name = "lab_WLAN_AP_AUTH";
            this.lab_WLAN_AP_AUTH.Size = new System.Drawing.Size(78, 13);
            this.lab_WLAN_AP_AUTH.TabIndex = 95;
            this.lab_WLAN_AP_AUTH.Text = "Authentication:";
            // 
            // radioButton_WLAN_AP_JoinAdhoc
            // 
            this.radioButton_WLAN_AP_JoinAdhoc.AutoSize = true;
            this.radioButton_WLAN_AP_JoinAdhoc.Location = new System.Drawing.Point(147, 37);
            this.radioButton_WLAN_AP_JoinAdhoc.Name = "radioButton_WLAN_AP_JoinAdhoc";
            this.radioButton_WLAN_AP_JoinAdhoc.Size = new System.Drawing.Size(55, 17);
            this.radioButton_WLAN_AP_JoinAdhoc.TabIndex = 4;
            this.radioButton_WLAN_AP_JoinAdhoc.TabStop = true;
            this.radioButton_WLAN_AP_JoinAdhoc.Text = "adhoc";
            this.radioButton_WLAN_AP_JoinAdhoc.UseVisualStyleBackColor = true;
            this.radioButton_WLAN_AP_JoinAdhoc.Visible = false;
            // 
            // radioButton_WLAN_AP_JoinAny
            // 
            this.radioButton_WLAN_AP_JoinAny.AutoSize = true;
            this.radioButton_WLAN_AP_JoinAny.Location = new System.Drawing.Point(99, 37);
            this.radioButton_WLAN_AP_JoinAny.Name = "radioButton_WLAN_AP_JoinAny";
            this.radioButton_WLAN_AP_JoinAny.Size = new System.Drawing.Size(42, 17);
            this.radioButton_WLAN_AP_JoinAny.TabIndex = 3;
            this.radioButton_WLAN_AP_JoinAny.TabStop = true;
            this.radioButton_WLAN_AP_JoinAny.Text = "any";
            this.radioButton_WLAN_AP_JoinAny.UseVisualStyleBackColor = true;
            // 
            // radioButton_WLAN_AP_JoinAuto
            // 
            this.radioButton_WLAN_AP_JoinAuto.AutoSize = true;
            this.radioButton_WLAN_AP_JoinAuto.Location = new System.Drawing.Point(47, 37);
            this.radioButton_WLAN_AP_JoinAuto.Name = "radioButton_WLAN_AP_JoinAuto";
            this.radioButton_WLAN_AP_JoinAuto.Size = new System.Drawing.Size(46, 17);
            this.radioButton_WLAN_AP_JoinAuto.TabIndex = 2;
            this.radioButton_WLAN_AP_JoinAuto.TabStop = true;
            this.radioButton_WLAN_AP_JoinAuto.Text = "auto";
            this.radioButton_WLAN_AP_JoinAuto.UseVisualStyleBackColor = true;
            // 
            // lab_WLAN_AP_JOIN
            // 
            this.lab_WLAN_AP_JOIN.AutoSize = true;
            this.lab_WLAN_AP_JOIN.Location = new System.Drawing.Point(6, 39);
            this.lab_WLAN_AP_JOIN.Name = "lab_WLAN_AP_JOIN";
            this.lab_WLAN_AP_JOIN.Size = new System.Drawing.Size(29, 13);
            this.lab_WLAN_AP_JOIN.TabIndex = 91;
            this.lab_WLAN_AP_JOIN.Text = "Join:";
            // 
            // btn_get_WLAN_AP
            // 
            this.btn_get_WLAN_AP.Location = new System.Drawing.Point(143, 223);
            this.btn_get_WLAN_AP.Name = "btn_get_WLAN_AP";
            this.btn_get_WLAN_AP.Size = new System.Drawing.Size(96, 23);
            this.btn_get_WLAN_AP.TabIndex = 11;
            this.btn_get_WLAN_AP.Text = "get";
            this.btn_get_WLAN_AP.UseVisualStyleBackColor = true;
            this.btn_get_WLAN_AP.Click += new System.EventHandler(this.btn_get_WLAN_AP_Click);
            // 
            // btn_set_WLAN_AP
            // 
            this.btn_set_WLAN_AP.Location = new System.Drawing.Point(143, 194);
            this.btn_set_WLAN_AP.Name = "btn_set_WLAN_AP";
            this.btn_set_WLAN_AP.Size = new System.Drawing.Size(96, 23);
            this.btn_set_WLAN_AP.TabIndex = 10;
            this.btn_set_WLAN_AP.Text = "set";
            this.btn_set_WLAN_AP.UseVisualStyleBackColor = true;
            this.btn_set_WLAN_AP.Click += new System.EventHandler(this.btn_set_WLAN_AP_Click);
            // 
            // txt_WLAN_AP_Ssid
            // 
            this.txt_WLAN_AP_Ssid.Location = new System.Drawing.Point(47, 13);
            this.txt_WLAN_AP_Ssid.Name = "txt_WLAN_AP_Ssid";
            this.txt_WLAN_AP_Ssid.Size = new System.Drawing.Size(192, 20);
            this.txt_WLAN_AP_Ssid.TabIndex = 1;
            this.txt_WLAN_AP_Ssid.Text = "ssid";
            // 
            // lab_WLAN_AP_SSID
            // 
            this.lab_WLAN_AP_SSID.AutoSize = true;
            this.lab_WLAN_AP_SSID.Location = new System.Drawing.Point(6, 16);
            this.lab_WLAN_AP_SSID.Name = "lab_WLAN_AP_SSID";
            this.lab_WLAN_AP_SSID.Size = new System.Drawing.Size(35, 13);
            this.lab_WLAN_AP_SSID.TabIndex = 0;
            this.lab_WLAN_AP_SSID.Text = "SSID:";
            // 
            // groupBox_WLAN_IP
            // 
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Port);
            this.groupBox_WLAN_IP.Controls.Add(this.lab_WLAN_IP_Port);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Host_3);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Host_2);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Host_1);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Host_0);
            this.groupBox_WLAN_IP.Controls.Add(this.lab_WLAN_IP_Host);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Gateway_3);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Gateway_2);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Gateway_1);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Gateway_0);
            this.groupBox_WLAN_IP.Controls.Add(this.lab_WLAN_IP_Gateway);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Netmask_3);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Netmask_2);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Netmask_1);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Netmask_0);
            this.groupBox_WLAN_IP.Controls.Add(this.lab_WLAN_IP_Netmask);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Address_3);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Address_2);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Address_1);
            this.groupBox_WLAN_IP.Controls.Add(this.txt_WLAN_Ip_Address_0);
            this.groupBox_WLAN_IP.Controls.Add(this.checkBox_WLAN_Ip_Protocol_TCP);
            this.groupBox_WLAN_IP.Controls.Add(this.checkBox_WLAN_Ip_Protocol_UDP);
            this.groupBox_WLAN_IP.Controls.Add(this.radioButton_WLAN_Ip_DhcpOn);
            this.groupBox_WLAN_IP.Controls.Add(this.radioButton_WLAN_Ip_DhcpOff);
            this.groupBox_WLAN_IP.Controls.Add(this.lab_WLAN_IP_DHCP);
            this.groupBox_WLAN_IP.Controls.Add(this.lab_WLAN_IP_Address);
            this.groupBox_WLAN_IP.Controls.Add(this.btn_get_WLAN_Ip);
            this.groupBox_WLAN_IP.Controls.Add(this.btn_set_WLAN_Ip);
            this.groupBox_WLAN_IP.Location = new System.Drawing.Point(3, 6);
            this.groupBox_WLAN_IP.Name = "groupBox_WLAN_IP";
            this.groupBox_WLAN_IP.Size = new System.Drawing.Size(245, 252);
            this.groupBox_WLAN_IP.TabIndex = 3;
            this.groupBox_WLAN_IP.TabStop = false;
            this.groupBox_WLAN_IP.Text = "IP";
            // 
            // txt_WLAN_Ip_Port
            // 
            this.txt_WLAN_Ip_Port.Location = new System.Drawing.Point(60, 143);
            this.txt_WLAN_Ip_Port.Name = "txt_WLAN_Ip_Port";
            this.txt_WLAN_Ip_Port.Size = new System.Drawing.Size(56, 20);
            this.txt_WLAN_Ip_Port.TabIndex = 19;
            this.txt_WLAN_Ip_Port.Text = "0";
            // 
            // lab_WLAN_IP_Port
            // 
            this.lab_WLAN_IP_Port.AutoSize = true;
            this.lab_WLAN_IP_Port.Location = new System.Drawing.Point(6, 146);
            this.lab_WLAN_IP_Port.Name = "lab_WLAN_IP_Port";
            this.lab_WLAN_IP_Port.Size = new System.Drawing.Size(29, 13);
            this.lab_WLAN_IP_Port.TabIndex = 86;
            this.lab_WLAN_IP_Port.Text = "Port:";
            // 
            // txt_WLAN_Ip_Host_3
            // 
            this.txt_WLAN_Ip_Host_3.Location = new System.Drawing.Point(162, 117);
            this.txt_WLAN_Ip_Host_3.Name = "txt_WLAN_Ip_Host_3";
            this.txt_WLAN_Ip_Host_3.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Host_3.TabIndex = 18;
            this.txt_WLAN_Ip_Host_3.Text = "0";
            // 
            // txt_WLAN_Ip_Host_2
            // 
            this.txt_WLAN_Ip_Host_2.Location = new System.Drawing.Point(TAG_READ_MASK_HDX_ADV, 117);
            this.txt_WLAN_Ip_Host_2.Name = "txt_WLAN_Ip_Host_2";
            this.txt_WLAN_Ip_Host_2.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Host_2.TabIndex = 17;
            this.txt_WLAN_Ip_Host_2.Text = "0";
            // 
            // txt_WLAN_Ip_Host_1
            // 
            this.txt_WLAN_Ip_Host_1.Location = new System.Drawing.Point(94, 117);
            this.txt_WLAN_Ip_Host_1.Name = "txt_WLAN_Ip_Host_1";
            this.txt_WLAN_Ip_Host_1.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Host_1.TabIndex = 16;
            this.txt_WLAN_Ip_Host_1.Text = "0";
            // 
            // txt_WLAN_Ip_Host_0
            // 
            this.txt_WLAN_Ip_Host_0.Location = new System.Drawing.Point(60, 117);
            this.txt_WLAN_Ip_Host_0.Name = "txt_WLAN_Ip_Host_0";
            this.txt_WLAN_Ip_Host_0.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Host_0.TabIndex = 15;
            this.txt_WLAN_Ip_Host_0.Text = "0";
            // 
            // lab_WLAN_IP_Host
            // 
            this.lab_WLAN_IP_Host.AutoSize = true;
            this.lab_WLAN_IP_Host.Location = new System.Drawing.Point(6, 120);
            this.lab_WLAN_IP_Host.Name = "lab_WLAN_IP_Host";
            this.lab_WLAN_IP_Host.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_DATA_1, 13);
            this.lab_WLAN_IP_Host.TabIndex = 81;
            this.lab_WLAN_IP_Host.Text = "Host:";
            // 
            // txt_WLAN_Ip_Gateway_3
            // 
            this.txt_WLAN_Ip_Gateway_3.Location = new System.Drawing.Point(162, 91);
            this.txt_WLAN_Ip_Gateway_3.Name = "txt_WLAN_Ip_Gateway_3";
            this.txt_WLAN_Ip_Gateway_3.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Gateway_3.TabIndex = 14;
            this.txt_WLAN_Ip_Gateway_3.Text = "0";
            // 
            // txt_WLAN_Ip_Gateway_2
            // 
            this.txt_WLAN_Ip_Gateway_2.Location = new System.Drawing.Point(TAG_READ_MASK_HDX_ADV, 91);
            this.txt_WLAN_Ip_Gateway_2.Name = "txt_WLAN_Ip_Gateway_2";
            this.txt_WLAN_Ip_Gateway_2.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Gateway_2.TabIndex = 13;
            this.txt_WLAN_Ip_Gateway_2.Text = "0";
            // 
            // txt_WLAN_Ip_Gateway_1
            // 
            this.txt_WLAN_Ip_Gateway_1.Location = new System.Drawing.Point(94, 91);
            this.txt_WLAN_Ip_Gateway_1.Name = "txt_WLAN_Ip_Gateway_1";
            this.txt_WLAN_Ip_Gateway_1.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Gateway_1.TabIndex = 12;
            this.txt_WLAN_Ip_Gateway_1.Text = "0";
            // 
            // txt_WLAN_Ip_Gateway_0
            // 
            this.txt_WLAN_Ip_Gateway_0.Location = new System.Drawing.Point(60, 91);
            this.txt_WLAN_Ip_Gateway_0.Name = "txt_WLAN_Ip_Gateway_0";
            this.txt_WLAN_Ip_Gateway_0.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Gateway_0.TabIndex = 11;
            this.txt_WLAN_Ip_Gateway_0.Text = "0";
            // 
            // lab_WLAN_IP_Gateway
            // 
            this.lab_WLAN_IP_Gateway.AutoSize = true;
            this.lab_WLAN_IP_Gateway.Location = new System.Drawing.Point(6, 94);
            this.lab_WLAN_IP_Gateway.Name = "lab_WLAN_IP_Gateway";
            this.lab_WLAN_IP_Gateway.Size = new System.Drawing.Size(52, 13);
            this.lab_WLAN_IP_Gateway.TabIndex = 76;
            this.lab_WLAN_IP_Gateway.Text = "Gateway:";
            // 
            // txt_WLAN_Ip_Netmask_3
            // 
            this.txt_WLAN_Ip_Netmask_3.Location = new System.Drawing.Point(162, 65);
            this.txt_WLAN_Ip_Netmask_3.Name = "txt_WLAN_Ip_Netmask_3";
            this.txt_WLAN_Ip_Netmask_3.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Netmask_3.TabIndex = 10;
            this.txt_WLAN_Ip_Netmask_3.Text = "0";
            // 
            // txt_WLAN_Ip_Netmask_2
            // 
            this.txt_WLAN_Ip_Netmask_2.Location = new System.Drawing.Point(TAG_READ_MASK_HDX_ADV, 65);
            this.txt_WLAN_Ip_Netmask_2.Name = "txt_WLAN_Ip_Netmask_2";
            this.txt_WLAN_Ip_Netmask_2.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Netmask_2.TabIndex = 9;
            this.txt_WLAN_Ip_Netmask_2.Text = "0";
            // 
            // txt_WLAN_Ip_Netmask_1
            // 
            this.txt_WLAN_Ip_Netmask_1.Location = new System.Drawing.Point(94, 65);
            this.txt_WLAN_Ip_Netmask_1.Name = "txt_WLAN_Ip_Netmask_1";
            this.txt_WLAN_Ip_Netmask_1.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Netmask_1.TabIndex = 8;
            this.txt_WLAN_Ip_Netmask_1.Text = "0";
            // 
            // txt_WLAN_Ip_Netmask_0
            // 
            this.txt_WLAN_Ip_Netmask_0.Location = new System.Drawing.Point(60, 65);
            this.txt_WLAN_Ip_Netmask_0.Name = "txt_WLAN_Ip_Netmask_0";
            this.txt_WLAN_Ip_Netmask_0.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Netmask_0.TabIndex = 7;
            this.txt_WLAN_Ip_Netmask_0.Text = "0";
            // 
            // lab_WLAN_IP_Netmask
            // 
            this.lab_WLAN_IP_Netmask.AutoSize = true;
            this.lab_WLAN_IP_Netmask.Location = new System.Drawing.Point(6, 68);
            this.lab_WLAN_IP_Netmask.Name = "lab_WLAN_IP_Netmask";
            this.lab_WLAN_IP_Netmask.Size = new System.Drawing.Size(52, 13);
            this.lab_WLAN_IP_Netmask.TabIndex = 71;
            this.lab_WLAN_IP_Netmask.Text = "Netmask:";
            // 
            // txt_WLAN_Ip_Address_3
            // 
            this.txt_WLAN_Ip_Address_3.Location = new System.Drawing.Point(162, 39);
            this.txt_WLAN_Ip_Address_3.Name = "txt_WLAN_Ip_Address_3";
            this.txt_WLAN_Ip_Address_3.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Address_3.TabIndex = 6;
            this.txt_WLAN_Ip_Address_3.Text = "0";
            // 
            // txt_WLAN_Ip_Address_2
            // 
            this.txt_WLAN_Ip_Address_2.Location = new System.Drawing.Point(TAG_READ_MASK_HDX_ADV, 39);
            this.txt_WLAN_Ip_Address_2.Name = "txt_WLAN_Ip_Address_2";
            this.txt_WLAN_Ip_Address_2.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Address_2.TabIndex = 5;
            this.txt_WLAN_Ip_Address_2.Text = "0";
            // 
            // txt_WLAN_Ip_Address_1
            // 
            this.txt_WLAN_Ip_Address_1.Location = new System.Drawing.Point(94, 39);
            this.txt_WLAN_Ip_Address_1.Name = "txt_WLAN_Ip_Address_1";
            this.txt_WLAN_Ip_Address_1.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Address_1.TabIndex = 4;
            this.txt_WLAN_Ip_Address_1.Text = "0";
            // 
            // txt_WLAN_Ip_Address_0
            // 
            this.txt_WLAN_Ip_Address_0.Location = new System.Drawing.Point(60, 39);
            this.txt_WLAN_Ip_Address_0.Name = "txt_WLAN_Ip_Address_0";
            this.txt_WLAN_Ip_Address_0.Size = new System.Drawing.Size(28, 20);
            this.txt_WLAN_Ip_Address_0.TabIndex = 3;
            this.txt_WLAN_Ip_Address_0.Text = "0";
            // 
            // checkBox_WLAN_Ip_Protocol_TCP
            // 
            this.checkBox_WLAN_Ip_Protocol_TCP.AutoSize = true;
            this.checkBox_WLAN_Ip_Protocol_TCP.Location = new System.Drawing.Point(55, 227);
            this.checkBox_WLAN_Ip_Protocol_TCP.Name = "checkBox_WLAN_Ip_Protocol_TCP";
            this.checkBox_WLAN_Ip_Protocol_TCP.Size = new System.Drawing.Size(47, 17);
            this.checkBox_WLAN_Ip_Protocol_TCP.TabIndex = 21;
            this.checkBox_WLAN_Ip_Protocol_TCP.Text = "TCP";
            this.checkBox_WLAN_Ip_Protocol_TCP.UseVisualStyleBackColor = true;
            // 
            // checkBox_WLAN_Ip_Protocol_UDP
            // 
            this.checkBox_WLAN_Ip_Protocol_UDP.AutoSize = true;
            this.checkBox_WLAN_Ip_Protocol_UDP.Location = new System.Drawing.Point(6, 227);
            this.checkBox_WLAN_Ip_Protocol_UDP.Name = "checkBox_WLAN_Ip_Protocol_UDP";
            this.checkBox_WLAN_Ip_Protocol_UDP.Size = new System.Drawing.Size(49, 17);
            this.checkBox_WLAN_Ip_Protocol_UDP.TabIndex = 20;
            this.checkBox_WLAN_Ip_Protocol_UDP.Text = "UDP";
            this.checkBox_WLAN_Ip_Protocol_UDP.UseVisualStyleBackColor = true;
            // 
            // radioButton_WLAN_Ip_DhcpOn
            // 
            this.radioButton_WLAN_Ip_DhcpOn.AutoSize = true;
            this.radioButton_WLAN_Ip_DhcpOn.Location = new System.Drawing.Point(111, 14);
            this.radioButton_WLAN_Ip_DhcpOn.Name = "radioButton_WLAN_Ip_DhcpOn";
            this.radioButton_WLAN_Ip_DhcpOn.Size = new System.Drawing.Size(41, 17);
            this.radioButton_WLAN_Ip_DhcpOn.TabIndex = 2;
            this.radioButton_WLAN_Ip_DhcpOn.TabStop = true;
            this.radioButton_WLAN_Ip_DhcpOn.Text = "ON";
            this.radioButton_WLAN_Ip_DhcpOn.UseVisualStyleBackColor = true;
            // 
            // radioButton_WLAN_Ip_DhcpOff
            // 
            this.radioButton_WLAN_Ip_DhcpOff.AutoSize = true;
            this.radioButton_WLAN_Ip_DhcpOff.Location = new System.Drawing.Point(60, 14);
            this.radioButton_WLAN_Ip_DhcpOff.Name = "radioButton_WLAN_Ip_DhcpOff";
            this.radioButton_WLAN_Ip_DhcpOff.Size = new System.Drawing.Size(45, 17);
            this.radioButton_WLAN_Ip_DhcpOff.TabIndex = 1;
            this.radioButton_WLAN_Ip_DhcpOff.TabStop = true;
            this.radioButton_WLAN_Ip_DhcpOff.Text = "OFF";
            this.radioButton_WLAN_Ip_DhcpOff.UseVisualStyleBackColor = true;
            // 
            // lab_WLAN_IP_DHCP
            // 
            this.lab_WLAN_IP_DHCP.AutoSize = true;
            this.lab_WLAN_IP_DHCP.Location = new System.Drawing.Point(6, 16);
            this.lab_WLAN_IP_DHCP.Name = "lab_WLAN_IP_DHCP";
            this.lab_WLAN_IP_DHCP.Size = new System.Drawing.Size(40, 13);
            this.lab_WLAN_IP_DHCP.TabIndex = 59;
            this.lab_WLAN_IP_DHCP.Text = "DHCP:";
            // 
            // lab_WLAN_IP_Address
            // 
            this.lab_WLAN_IP_Address.AutoSize = true;
            this.lab_WLAN_IP_Address.Location = new System.Drawing.Point(6, 42);
            this.lab_WLAN_IP_Address.Name = "lab_WLAN_IP_Address";
            this.lab_WLAN_IP_Address.Size = new System.Drawing.Size(48, 13);
            this.lab_WLAN_IP_Address.TabIndex = 58;
            this.lab_WLAN_IP_Address.Text = "Address:";
            // 
            // btn_get_WLAN_Ip
            // 
            this.btn_get_WLAN_Ip.Location = new System.Drawing.Point(143, 223);
            this.btn_get_WLAN_Ip.Name = "btn_get_WLAN_Ip";
            this.btn_get_WLAN_Ip.Size = new System.Drawing.Size(96, 23);
            this.btn_get_WLAN_Ip.TabIndex = 31;
            this.btn_get_WLAN_Ip.Text = "get";
            this.btn_get_WLAN_Ip.UseVisualStyleBackColor = true;
            this.btn_get_WLAN_Ip.Click += new System.EventHandler(this.btn_get_WLAN_Ip_Click);
            // 
            // btn_set_WLAN_Ip
            // 
            this.btn_set_WLAN_Ip.Location = new System.Drawing.Point(143, 194);
            this.btn_set_WLAN_Ip.Name = "btn_set_WLAN_Ip";
            this.btn_set_WLAN_Ip.Size = new System.Drawing.Size(96, 23);
            this.btn_set_WLAN_Ip.TabIndex = 30;
            this.btn_set_WLAN_Ip.Text = "set";
            this.btn_set_WLAN_Ip.UseVisualStyleBackColor = true;
            this.btn_set_WLAN_Ip.Click += new System.EventHandler(this.btn_set_WLAN_Ip_Click);
            // 
            // tabPage_LAN
            // 
            this.tabPage_LAN.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_LAN.Controls.Add(this.groupBox_LAN_ConfigPriority);
            this.tabPage_LAN.Controls.Add(this.groupBox_LAN_Status);
            this.tabPage_LAN.Controls.Add(this.groupBox_LAN_DeviceName);
            this.tabPage_LAN.Controls.Add(this.btn_LAN_get_all);
            this.tabPage_LAN.Controls.Add(this.button16);
            this.tabPage_LAN.Controls.Add(this.groupBox_LAN_Baudrate);
            this.tabPage_LAN.Controls.Add(this.groupBox_LAN_RemotePort);
            this.tabPage_LAN.Controls.Add(this.groupBox_LAN_RemoteIp);
            this.tabPage_LAN.Controls.Add(this.groupBox_LAN_LocalPort);
            this.tabPage_LAN.Controls.Add(this.groupBox_LAN_DHCP);
            this.tabPage_LAN.Controls.Add(this.groupBox_LAN_Version_MAC);
            this.tabPage_LAN.Controls.Add(this.groupBox_LAN_Protocol);
            this.tabPage_LAN.Controls.Add(this.groupBox_LAN_Power);
            this.tabPage_LAN.Location = new System.Drawing.Point(4, 22);
            this.tabPage_LAN.Name = "tabPage_LAN";
            this.tabPage_LAN.Size = new System.Drawing.Size(753, 374);
            this.tabPage_LAN.TabIndex = 22;
            this.tabPage_LAN.Text = "LAN";
            // 
            // groupBox_LAN_ConfigPriority
            // 
            this.groupBox_LAN_ConfigPriority.Controls.Add(this.radioButton_LAN_ConfigPriority_Reader);
            this.groupBox_LAN_ConfigPriority.Controls.Add(this.radioButton_LAN_ConfigPriority_LAN);
            this.groupBox_LAN_ConfigPriority.Controls.Add(this.btn_get_LAN_ConfigPriority);
            this.groupBox_LAN_ConfigPriority.Controls.Add(this.btn_set_LAN_ConfigPriority);
            this.groupBox_LAN_ConfigPriority.Location = new System.Drawing.Point(3, 178);
            this.groupBox_LAN_ConfigPriority.Name = "groupBox_LAN_ConfigPriority";
            this.groupBox_LAN_ConfigPriority.Size = new System.Drawing.Size(245, 80);
            this.groupBox_LAN_ConfigPriority.TabIndex = 138;
            this.groupBox_LAN_ConfigPriority.TabStop = false;
            this.groupBox_LAN_ConfigPriority.Text = "Config Priority";
            // 
            // radioButton_LAN_ConfigPriority_Reader
            // 
            this.radioButton_LAN_ConfigPriority_Reader.AutoSize = true;
            this.radioButton_LAN_ConfigPriority_Reader.Location = new System.Drawing.Point(6, 42);
            this.radioButton_LAN_ConfigPriority_Reader.Name = "radioButton_LAN_ConfigPriority_Reader";
            this.radioButton_LAN_ConfigPriority_Reader.Size = new System.Drawing.Size(60, 17);
            this.radioButton_LAN_ConfigPriority_Reader.TabIndex = 2;
            this.radioButton_LAN_ConfigPriority_Reader.TabStop = true;
            this.radioButton_LAN_ConfigPriority_Reader.Text = "Reader";
            this.radioButton_LAN_ConfigPriority_Reader.UseVisualStyleBackColor = true;
            // 
            // radioButton_LAN_ConfigPriority_LAN
            // 
            this.radioButton_LAN_ConfigPriority_LAN.AutoSize = true;
            this.radioButton_LAN_ConfigPriority_LAN.Location = new System.Drawing.Point(6, 19);
            this.radioButton_LAN_ConfigPriority_LAN.Name = "radioButton_LAN_ConfigPriority_LAN";
            this.radioButton_LAN_ConfigPriority_LAN.Size = new System.Drawing.Size(46, 17);
            this.radioButton_LAN_ConfigPriority_LAN.TabIndex = 1;
            this.radioButton_LAN_ConfigPriority_LAN.TabStop = true;
            this.radioButton_LAN_ConfigPriority_LAN.Text = "LAN";
            this.radioButton_LAN_ConfigPriority_LAN.UseVisualStyleBackColor = true;
            this.radioButton_LAN_ConfigPriority_LAN.CheckedChanged += new System.EventHandler(this.radioButton_LAN_ConfigPriority_LAN_CheckedChanged);
            // 
            // btn_get_LAN_ConfigPriority
            // 
            this.btn_get_LAN_ConfigPriority.Location = new System.Drawing.Point(143, 51);
            this.btn_get_LAN_ConfigPriority.Name = "btn_get_LAN_ConfigPriority";
            this.btn_get_LAN_ConfigPriority.Size = new System.Drawing.Size(96, 23);
            this.btn_get_LAN_ConfigPriority.TabIndex = 4;
            this.btn_get_LAN_ConfigPriority.Text = "get";
            this.btn_get_LAN_ConfigPriority.UseVisualStyleBackColor = true;
            this.btn_get_LAN_ConfigPriority.Click += new System.EventHandler(this.btn_get_LAN_ConfigPriority_Click);
            // 
            // btn_set_LAN_ConfigPriority
            // 
            this.btn_set_LAN_ConfigPriority.Location = new System.Drawing.Point(143, 22);
            this.btn_set_LAN_ConfigPriority.Name = "btn_set_LAN_ConfigPriority";
            this.btn_set_LAN_ConfigPriority.Size = new System.Drawing.Size(96, 23);
            this.btn_set_LAN_ConfigPriority.TabIndex = 3;
            this.btn_set_LAN_ConfigPriority.Text = "set";
            this.btn_set_LAN_ConfigPriority.UseVisualStyleBackColor = true;
            this.btn_set_LAN_ConfigPriority.Click += new System.EventHandler(this.btn_set_LAN_ConfigPriority_Click);
            // 
            // groupBox_LAN_Status
            // 
            this.groupBox_LAN_Status.Controls.Add(this.richTextBox_LAN_Status);
            this.groupBox_LAN_Status.Controls.Add(this.btn_get_LAN_Status);
            this.groupBox_LAN_Status.Location = new System.Drawing.Point(254, 178);
            this.groupBox_LAN_Status.Name = "groupBox_LAN_Status";
            this.groupBox_LAN_Status.Size = new System.Drawing.Size(245, 166);
            this.groupBox_LAN_Status.TabIndex = 137;
            this.groupBox_LAN_Status.TabStop = false;
            this.groupBox_LAN_Status.Text = "Status";
            // 
            // richTextBox_LAN_Status
            // 
            this.richTextBox_LAN_Status.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox_LAN_Status.Location = new System.Drawing.Point(6, 19);
            this.richTextBox_LAN_Status.Name = "richTextBox_LAN_Status";
            this.richTextBox_LAN_Status.Size = new System.Drawing.Size(233, 112);
            this.richTextBox_LAN_Status.TabIndex = ABR200_BS2_Update_Version;
            this.richTextBox_LAN_Status.Text = "";
            // 
            // btn_get_LAN_Status
            // 
            this.btn_get_LAN_Status.Location = new System.Drawing.Point(149, 137);
            this.btn_get_LAN_Status.Name = "btn_get_LAN_Status";
            this.btn_get_LAN_Status.Size = new System.Drawing.Size(96, 23);
            this.btn_get_LAN_Status.TabIndex = 114;
            this.btn_get_LAN_Status.Text = "get";
            this.btn_get_LAN_Status.UseVisualStyleBackColor = true;
            this.btn_get_LAN_Status.Click += new System.EventHandler(this.btn_get_LAN_Status_Click);
            // 
            // groupBox_LAN_DeviceName
            // 
            this.groupBox_LAN_DeviceName.Controls.Add(this.btn_set_LAN_DeviceName);
            this.groupBox_LAN_DeviceName.Controls.Add(this.txt_LAN_DeviceName);
            this.groupBox_LAN_DeviceName.Controls.Add(this.btn_get_LAN_DeviceName);
            this.groupBox_LAN_DeviceName.Location = new System.Drawing.Point(3, 264);
            this.groupBox_LAN_DeviceName.Name = "groupBox_LAN_DeviceName";
            this.groupBox_LAN_DeviceName.Size = new System.Drawing.Size(245, 80);
            this.groupBox_LAN_DeviceName.TabIndex = 129;
            this.groupBox_LAN_DeviceName.TabStop = false;
            this.groupBox_LAN_DeviceName.Text = "Devicename";
            // 
            // btn_set_LAN_DeviceName
            // 
            this.btn_set_LAN_DeviceName.Location = new System.Drawing.Point(143, 22);
            this.btn_set_LAN_DeviceName.Name = "btn_set_LAN_DeviceName";
            this.btn_set_LAN_DeviceName.Size = new System.Drawing.Size(96, 23);
            this.btn_set_LAN_DeviceName.TabIndex = 5;
            this.btn_set_LAN_DeviceName.Text = "set";
            this.btn_set_LAN_DeviceName.UseVisualStyleBackColor = true;
            this.btn_set_LAN_DeviceName.Click += new System.EventHandler(this.btn_set_LAN_DeviceName_Click);
            // 
            // txt_LAN_DeviceName
            // 
            this.txt_LAN_DeviceName.Location = new System.Drawing.Point(6, 24);
            this.txt_LAN_DeviceName.Name = "txt_LAN_DeviceName";
            this.txt_LAN_DeviceName.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 20);
            this.txt_LAN_DeviceName.TabIndex = 114;
            this.txt_LAN_DeviceName.TabStop = false;
            // 
            // btn_get_LAN_DeviceName
            // 
            this.btn_get_LAN_DeviceName.Location = new System.Drawing.Point(143, 51);
            this.btn_get_LAN_DeviceName.Name = "btn_get_LAN_DeviceName";
            this.btn_get_LAN_DeviceName.Size = new System.Drawing.Size(96, 23);
            this.btn_get_LAN_DeviceName.TabIndex = 113;
            this.btn_get_LAN_DeviceName.Text = "get";
            this.btn_get_LAN_DeviceName.UseVisualStyleBackColor = true;
            this.btn_get_LAN_DeviceName.Click += new System.EventHandler(this.btn_get_LAN_DeviceName_Click);
            // 
            // btn_LAN_get_all
            // 
            this.btn_LAN_get_all.Location = new System.Drawing.Point(648, 348);
            this.btn_LAN_get_all.Name = "btn_LAN_get_all";
            this.btn_LAN_get_all.Size = new System.Drawing.Size(96, 23);
            this.btn_LAN_get_all.TabIndex = 136;
            this.btn_LAN_get_all.Text = "get all";
            this.btn_LAN_get_all.UseVisualStyleBackColor = true;
            this.btn_LAN_get_all.Click += new System.EventHandler(this.btn_LAN_get_all_Click);
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.SystemColors.ControlDark;
            this.button16.Location = new System.Drawing.Point(511, 348);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(131, 23);
            this.button16.TabIndex = 135;
            this.button16.Text = "set Bridge";
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Visible = false;
            // 
            // groupBox_LAN_Baudrate
            // 
            this.groupBox_LAN_Baudrate.Controls.Add(this.comboBox_LAN_Baudrate);
            this.groupBox_LAN_Baudrate.Controls.Add(this.btn_get_LAN_Baudrate);
            this.groupBox_LAN_Baudrate.Controls.Add(this.btn_set_LAN_Baudrate);
            this.groupBox_LAN_Baudrate.Enabled = false;
            this.groupBox_LAN_Baudrate.Location = new System.Drawing.Point(505, 6);
            this.groupBox_LAN_Baudrate.Name = "groupBox_LAN_Baudrate";
            this.groupBox_LAN_Baudrate.Size = new System.Drawing.Size(245, 80);
            this.groupBox_LAN_Baudrate.TabIndex = 134;
            this.groupBox_LAN_Baudrate.TabStop = false;
            this.groupBox_LAN_Baudrate.Text = "Baudrate";
            // 
            // comboBox_LAN_Baudrate
            // 
            this.comboBox_LAN_Baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LAN_Baudrate.FormattingEnabled = true;
            this.comboBox_LAN_Baudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_LAN_Baudrate.Location = new System.Drawing.Point(6, 23);
        }
    }
}
