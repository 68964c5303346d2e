namespace Priretra
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.comboBox_Device_Address.Items.AddRange(new object[] {
            "1 - 0x01",
            "4 - 0x04",
            "5 - 0x05",
            "6 - 0x06",
            "7 - 0x07",
            "8 - 0x08",
            "9 - 0x09",
            "10 - 0x0A",
            "11 - 0x0B",
            "12 - 0x0C",
            "13 - 0x0D",
            "14 - 0x0E",
            "15 - 0x0F",
            "17 - 0x11",
            "18 - 0x12",
            "19 - 0x13",
            "20 - 0x14",
            "21 - 0x15",
            "22 - 0x16",
            "23 - 0x17",
            "24 - 0x18",
            "25 - 0x19",
            "26 - 0x1A",
            "27 - 0x1B",
            "28 - 0x1C",
            "29 - 0x1D",
            "30 - 0x1E",
            "31 - 0x1F",
            "32 - 0x20",
            "33 - 0x21",
            "34 - 0x22",
            "35 - 0x23",
            "36 - 0x24",
            "37 - 0x25",
            "38 - 0x26",
            "39 - 0x27",
            "40 - 0x28",
            "41 - 0x29",
            "42 - 0x2A",
            "43 - 0x2B",
            "44 - 0x2C",
            "45 - 0x2D",
            "46 - 0x2E",
            "47 - 0x2F",
            "48 - 0x30",
            "49 - 0x31",
            "50 - 0x32",
            "51 - 0x33",
            "52 - 0x34",
            "53 - 0x35",
            "54 - 0x36",
            "55 - 0x37",
            "56 - 0x38",
            "57 - 0x39",
            "58 - 0x3A",
            "59 - 0x3B",
            "60 - 0x3C",
            "61 - 0x3D",
            "62 - 0x3E",
            "63 - 0x3F",
            "64 - 0x40",
            "65 - 0x41",
            "66 - 0x42",
            "67 - 0x43",
            "68 - 0x44",
            "69 - 0x45",
            "70 - 0x46",
            "71 - 0x47",
            "72 - 0x48",
            "73 - 0x49",
            "74 - 0x4A",
            "75 - 0x4B",
            "76 - 0x4C",
            "77 - 0x4D",
            "78 - 0x4E",
            "79 - 0x4F",
            "80 - 0x50",
            "81 - 0x51",
            "82 - 0x52",
            "83 - 0x53",
            "84 - 0x54",
            "85 - 0x55",
            "86 - 0x56",
            "87 - 0x57",
            "88 - 0x58",
            "89 - 0x59",
            "90 - 0x5A",
            "91 - 0x5B",
            "92 - 0x5C",
            "93 - 0x5D",
            "94 - 0x5E",
            "95 - 0x5F",
            "96 - 0x60",
            "97 - 0x61",
            "98 - 0x62",
            "99 - 0x63",
            "100 - 0x64",
            "101 - 0x65",
            "102 - 0x66",
            "103 - 0x67",
            "104 - 0x68",
            "105 - 0x69",
            "106 - 0x6A",
            "107 - 0x6B",
            "108 - 0x6C",
            "109 - 0x6D",
            "110 - 0x6E",
            "111 - 0x6F",
            "112 - 0x70",
            "113 - 0x71",
            "114 - 0x72",
            "115 - 0x73",
            "116 - 0x74",
            "117 - 0x75",
            "118 - 0x76",
            "119 - 0x77",
            "120 - 0x78",
            "121 - 0x79",
            "122 - 0x7A",
            "123 - 0x7B",
            "124 - 0x7C",
            "125 - 0x7D",
            "126 - 0x7E",
            "127 - 0x7F",
            "128 - 0x80",
            "129 - 0x81",
            "130 - 0x82",
            "131 - 0x83",
            "132 - 0x84",
            "133 - 0x85",
            "134 - 0x86",
            "135 - 0x87",
            "136 - 0x88",
            "137 - 0x89",
            "138 - 0x8A",
            "139 - 0x8B",
            "140 - 0x8C",
            "141 - 0x8D",
            "142 - 0x8E",
            "143 - 0x8F",
            "144 - 0x90",
            "145 - 0x91",
            "146 - 0x92",
            "147 - 0x93",
            "148 - 0x94",
            "149 - 0x95",
            "150 - 0x96",
            "151 - 0x97",
            "152 - 0x98",
            "153 - 0x99",
            "154 - 0x9A",
            "155 - 0x9B",
            "156 - 0x9C",
            "157 - 0x9D",
            "158 - 0x9E",
            "159 - 0x9F",
            "160 - 0xA0",
            "161 - 0xA1",
            "162 - 0xA2",
            "163 - 0xA3",
            "164 - 0xA4",
            "165 - 0xA5",
            "166 - 0xA6",
            "167 - 0xA7",
            "168 - 0xA8",
            "169 - 0xA9",
            "170 - 0xAA",
            "171 - 0xAB",
            "172 - 0xAC",
            "173 - 0xAD",
            "174 - 0xAE",
            "175 - 0xAF",
            "176 - 0xB0",
            "177 - 0xB1",
            "178 - 0xB2",
            "179 - 0xB3",
            "180 - 0xB4",
            "181 - 0xB5",
            "182 - 0xB6",
            "183 - 0xB7",
            "184 - 0xB8",
            "185 - 0xB9",
            "186 - 0xBA",
            "187 - 0xBB",
            "188 - 0xBC",
            "189 - 0xBD",
            "190 - 0xBE",
            "191 - 0xBF",
            "192 - 0xC0",
            "193 - 0xC1",
            "194 - 0xC2",
            "195 - 0xC3",
            "196 - 0xC4",
            "197 - 0xC5",
            "198 - 0xC6",
            "199 - 0xC7",
            "200 - 0xC8",
            "201 - 0xC9",
            "202 - 0xCA",
            "203 - 0xCB",
            "204 - 0xCC",
            "205 - 0xCD",
            "206 - 0xCE",
            "207 - 0xCF",
            "208 - 0xD0",
            "209 - 0xD1",
            "210 - 0xD2",
            "211 - 0xD3",
            "212 - 0xD4",
            "213 - 0xD5",
            "214 - 0xD6",
            "215 - 0xD7",
            "217 - 0xD8",
            "218 - 0xD9",
            "219 - 0xDA",
            "220 - 0xDB",
            "221 - 0xDC",
            "222 - 0xDE",
            "223 - 0xDF",
            "224 - 0xE0",
            "225 - 0xE1",
            "226 - 0xE2",
            "227 - 0xE3",
            "228 - 0xE4",
            "229 - 0xE5",
            "230 - 0xE6",
            "231 - 0xE7",
            "232 - 0xE8",
            "233 - 0xE9",
            "234 - 0xEA",
            "235 - 0xEB",
            "236 - 0xEC",
            "237 - 0xED",
            "238 - 0xEE",
            "239 - 0xEF"});
            this.comboBox_Device_Address.Location = new System.Drawing.Point(6, 23);
            this.comboBox_Device_Address.Name = "comboBox_Device_Address";
            this.comboBox_Device_Address.Size = new System.Drawing.Size(131, 21);
            this.comboBox_Device_Address.TabIndex = 1;
            // 
            // btn_get_Device_Address
            // 
            this.btn_get_Device_Address.Location = new System.Drawing.Point(143, 51);
            this.btn_get_Device_Address.Name = "btn_get_Device_Address";
            this.btn_get_Device_Address.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Device_Address.TabIndex = 11;
            this.btn_get_Device_Address.Text = "get ";
            this.btn_get_Device_Address.UseVisualStyleBackColor = true;
            this.btn_get_Device_Address.Click += new System.EventHandler(this.btn_get_Device_Address_Click);
            // 
            // btn_set_Device_Address
            // 
            this.btn_set_Device_Address.Location = new System.Drawing.Point(143, 22);
            this.btn_set_Device_Address.Name = "btn_set_Device_Address";
            this.btn_set_Device_Address.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Device_Address.TabIndex = 10;
            this.btn_set_Device_Address.Text = "set";
            this.btn_set_Device_Address.UseVisualStyleBackColor = true;
            this.btn_set_Device_Address.Click += new System.EventHandler(this.btn_set_Device_Address_Click);
            // 
            // groupBox_Baudrate
            // 
            this.groupBox_Baudrate.Controls.Add(this.comboBox_Baud_Rate);
            this.groupBox_Baudrate.Controls.Add(this.btn_get_Baudrate);
            this.groupBox_Baudrate.Controls.Add(this.btn_set_Baudrate);
            this.groupBox_Baudrate.Location = new System.Drawing.Point(505, 6);
            this.groupBox_Baudrate.Name = "groupBox_Baudrate";
            this.groupBox_Baudrate.Size = new System.Drawing.Size(245, 80);
            this.groupBox_Baudrate.TabIndex = 7;
            this.groupBox_Baudrate.TabStop = false;
            this.groupBox_Baudrate.Text = "Baudrate";
            // 
            // comboBox_Baud_Rate
            // 
            this.comboBox_Baud_Rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Baud_Rate.FormattingEnabled = true;
            this.comboBox_Baud_Rate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_Baud_Rate.Location = new System.Drawing.Point(6, 23);
            this.comboBox_Baud_Rate.Name = "comboBox_Baud_Rate";
            this.comboBox_Baud_Rate.Size = new System.Drawing.Size(131, 21);
            this.comboBox_Baud_Rate.TabIndex = 1;
            // 
            // btn_get_Baudrate
            // 
            this.btn_get_Baudrate.Location = new System.Drawing.Point(143, 51);
            this.btn_get_Baudrate.Name = "btn_get_Baudrate";
            this.btn_get_Baudrate.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Baudrate.TabIndex = 11;
            this.btn_get_Baudrate.Text = "get ";
            this.btn_get_Baudrate.UseVisualStyleBackColor = true;
            this.btn_get_Baudrate.Click += new System.EventHandler(this.btn_get_Baudrate_Click);
            // 
            // btn_set_Baudrate
            // 
            this.btn_set_Baudrate.Location = new System.Drawing.Point(143, 22);
            this.btn_set_Baudrate.Name = "btn_set_Baudrate";
            this.btn_set_Baudrate.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Baudrate.TabIndex = 10;
            this.btn_set_Baudrate.Text = "set";
            this.btn_set_Baudrate.UseVisualStyleBackColor = true;
            this.btn_set_Baudrate.Click += new System.EventHandler(this.btn_set_Baudrate_Click);
            // 
            // groupBox_ProcessingPriority
            // 
            this.groupBox_ProcessingPriority.Controls.Add(this.radioButton_ProcessingPriority_Communication);
            this.groupBox_ProcessingPriority.Controls.Add(this.radioButton_ProcessingPriority_Reading);
            this.groupBox_ProcessingPriority.Controls.Add(this.btn_get_ProcessingPriority);
            this.groupBox_ProcessingPriority.Controls.Add(this.btn_set_ProcessingPriority);
            this.groupBox_ProcessingPriority.Location = new System.Drawing.Point(505, 92);
            this.groupBox_ProcessingPriority.Name = "groupBox_ProcessingPriority";
            this.groupBox_ProcessingPriority.Size = new System.Drawing.Size(245, 120);
            this.groupBox_ProcessingPriority.TabIndex = 61;
            this.groupBox_ProcessingPriority.TabStop = false;
            this.groupBox_ProcessingPriority.Text = "Processing Priority";
            // 
            // radioButton_ProcessingPriority_Communication
            // 
            this.radioButton_ProcessingPriority_Communication.AutoSize = true;
            this.radioButton_ProcessingPriority_Communication.Location = new System.Drawing.Point(6, 41);
            this.radioButton_ProcessingPriority_Communication.Name = "radioButton_ProcessingPriority_Communication";
            this.radioButton_ProcessingPriority_Communication.Size = new System.Drawing.Size(95, 17);
            this.radioButton_ProcessingPriority_Communication.TabIndex = 62;
            this.radioButton_ProcessingPriority_Communication.TabStop = true;
            this.radioButton_ProcessingPriority_Communication.Text = "Communcation";
            this.radioButton_ProcessingPriority_Communication.UseVisualStyleBackColor = true;
            // 
            // radioButton_ProcessingPriority_Reading
            // 
            this.radioButton_ProcessingPriority_Reading.AutoSize = true;
            this.radioButton_ProcessingPriority_Reading.Location = new System.Drawing.Point(6, 18);
            this.radioButton_ProcessingPriority_Reading.Name = "radioButton_ProcessingPriority_Reading";
            this.radioButton_ProcessingPriority_Reading.Size = new System.Drawing.Size(65, 17);
            this.radioButton_ProcessingPriority_Reading.TabIndex = 61;
            this.radioButton_ProcessingPriority_Reading.TabStop = true;
            this.radioButton_ProcessingPriority_Reading.Text = "Reading";
            this.radioButton_ProcessingPriority_Reading.UseVisualStyleBackColor = true;
            // 
            // btn_get_ProcessingPriority
            // 
            this.btn_get_ProcessingPriority.Location = new System.Drawing.Point(143, 91);
            this.btn_get_ProcessingPriority.Name = "btn_get_ProcessingPriority";
            this.btn_get_ProcessingPriority.Size = new System.Drawing.Size(96, 23);
            this.btn_get_ProcessingPriority.TabIndex = 10;
            this.btn_get_ProcessingPriority.Text = "get";
            this.btn_get_ProcessingPriority.UseVisualStyleBackColor = true;
            this.btn_get_ProcessingPriority.Click += new System.EventHandler(this.btn_get_ProcessingPriority_Click);
            // 
            // btn_set_ProcessingPriority
            // 
            this.btn_set_ProcessingPriority.Location = new System.Drawing.Point(143, 61);
            this.btn_set_ProcessingPriority.Name = "btn_set_ProcessingPriority";
            this.btn_set_ProcessingPriority.Size = new System.Drawing.Size(96, 23);
            this.btn_set_ProcessingPriority.TabIndex = 60;
            this.btn_set_ProcessingPriority.Text = "set";
            this.btn_set_ProcessingPriority.UseVisualStyleBackColor = true;
            this.btn_set_ProcessingPriority.Click += new System.EventHandler(this.btn_set_ProcessingPriority_Click);
            // 
            // groupBox_UserId
            // 
            this.groupBox_UserId.Controls.Add(this.txt_Reader_UserId);
            this.groupBox_UserId.Controls.Add(this.btn_get_UserId);
            this.groupBox_UserId.Location = new System.Drawing.Point(505, 218);
            this.groupBox_UserId.Name = "groupBox_UserId";
            this.groupBox_UserId.Size = new System.Drawing.Size(245, 153);
            this.groupBox_UserId.TabIndex = 47;
            this.groupBox_UserId.TabStop = false;
            this.groupBox_UserId.Text = "UserId";
            // 
            // txt_Reader_UserId
            // 
            this.txt_Reader_UserId.Location = new System.Drawing.Point(6, 19);
            this.txt_Reader_UserId.Name = "txt_Reader_UserId";
            this.txt_Reader_UserId.Size = new System.Drawing.Size(114, 20);
            this.txt_Reader_UserId.TabIndex = 1;
            // 
            // btn_get_UserId
            // 
            this.btn_get_UserId.Location = new System.Drawing.Point(143, 124);
            this.btn_get_UserId.Name = "btn_get_UserId";
            this.btn_get_UserId.Size = new System.Drawing.Size(96, 23);
            this.btn_get_UserId.TabIndex = 10;
            this.btn_get_UserId.Text = "get";
            this.btn_get_UserId.UseVisualStyleBackColor = true;
            this.btn_get_UserId.Click += new System.EventHandler(this.btn_get_UserId_Click);
            // 
            // tabPage_Main
            // 
            this.tabPage_Main.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Main.Controls.Add(this.pictureBox_APR800);
            this.tabPage_Main.Controls.Add(this.pictureBox_Pelvabex);
            this.tabPage_Main.Controls.Add(this.comboBox_get_last_ID);
            this.tabPage_Main.Controls.Add(this.btn_get_ID);
            this.tabPage_Main.Controls.Add(this.lab_Reader);
            this.tabPage_Main.Controls.Add(this.groupBox_Received_Tag);
            this.tabPage_Main.Controls.Add(this.lab_Software_Intern);
            this.tabPage_Main.Controls.Add(this.lab_Software_Debug);
            this.tabPage_Main.Controls.Add(this.lab_Customer);
            this.tabPage_Main.Controls.Add(this.pictureBox_Logo);
            this.tabPage_Main.Controls.Add(this.pictureBox_APR600);
            this.tabPage_Main.Controls.Add(this.pictureBox_APR250);
            this.tabPage_Main.Controls.Add(this.pictureBox_AWR300);
            this.tabPage_Main.Controls.Add(this.pictureBox_AWR100);
            this.tabPage_Main.Controls.Add(this.pictureBox_AIR300);
            this.tabPage_Main.Controls.Add(this.pictureBox_ABR200);
            this.tabPage_Main.Controls.Add(this.pictureBox_ASR650_V2);
            this.tabPage_Main.Controls.Add(this.pictureBox_AWL200);
            this.tabPage_Main.Controls.Add(this.pictureBox_AST100);
            this.tabPage_Main.Controls.Add(this.pictureBox_ASR550);
            this.tabPage_Main.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Main.Name = "tabPage_Main";
            this.tabPage_Main.Size = new System.Drawing.Size(753, 374);
            this.tabPage_Main.TabIndex = 10;
            this.tabPage_Main.Text = "Main";
            // 
            // pictureBox_APR800
            // 
            this.pictureBox_APR800.ErrorImage = null;
            this.pictureBox_APR800.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_APR800.Image")));
            this.pictureBox_APR800.InitialImage = null;
            this.pictureBox_APR800.Location = new System.Drawing.Point(13, 67);
            this.pictureBox_APR800.Name = "pictureBox_APR800";
            this.pictureBox_APR800.Size = new System.Drawing.Size(325, 150);
            this.pictureBox_APR800.TabIndex = 92;
            this.pictureBox_APR800.TabStop = false;
            // 
            // pictureBox_Pelvabex
            // 
            this.pictureBox_Pelvabex.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Pelvabex.Image")));
            this.pictureBox_Pelvabex.Location = new System.Drawing.Point(11, 223);
            this.pictureBox_Pelvabex.Name = "pictureBox_Pelvabex";
            this.pictureBox_Pelvabex.Size = new System.Drawing.Size(330, 95);
            this.pictureBox_Pelvabex.TabIndex = 86;
            this.pictureBox_Pelvabex.TabStop = false;
            this.pictureBox_Pelvabex.Visible = false;
            // 
            // comboBox_get_last_ID
            // 
            this.comboBox_get_last_ID.FormattingEnabled = true;
            this.comboBox_get_last_ID.ItemHeight = 13;
            this.comboBox_get_last_ID.Items.AddRange(new object[] {
            "No Mux / all Antennas",
            "Antenna 1",
            "Antenna 2",
            "Antenna 3",
            "Antenna 4",
            "Antenna 5",
            "Antenna 6",
            "Antenna 7",
            "Antenna 8"});
            this.comboBox_get_last_ID.Location = new System.Drawing.Point(477, 328);
            this.comboBox_get_last_ID.Name = "comboBox_get_last_ID";
            this.comboBox_get_last_ID.Size = new System.Drawing.Size(130, 21);
            this.comboBox_get_last_ID.TabIndex = 3;
            // 
            // btn_get_ID
            // 
            this.btn_get_ID.Location = new System.Drawing.Point(613, 326);
            this.btn_get_ID.Name = "btn_get_ID";
            this.btn_get_ID.Size = new System.Drawing.Size(130, 23);
            this.btn_get_ID.TabIndex = 2;
            this.btn_get_ID.Text = "-";
            this.btn_get_ID.UseVisualStyleBackColor = true;
            this.btn_get_ID.Click += new System.EventHandler(this.btn_get_ID_Click);
            // 
            // lab_Reader
            // 
            this.lab_Reader.AutoSize = true;
            this.lab_Reader.Font = new System.Drawing.Font("Microsoft Sans Serif", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Reader.Location = new System.Drawing.Point(6, 321);
            this.lab_Reader.Name = "lab_Reader";
            this.lab_Reader.Size = new System.Drawing.Size(122, 30);
            this.lab_Reader.TabIndex = 71;
            this.lab_Reader.Text = "ASR 550";
            this.lab_Reader.Paint += new System.Windows.Forms.PaintEventHandler(this.lab_Reader_Paint);
            // 
            // groupBox_Received_Tag
            // 
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_SignalStrength);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_SignalStrength);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_AntennaNr);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_AntennaNr);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_Reserved_Zone);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_Reserved_Zone);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_data_Block_present);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_data_Block_present);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_Retagging_Counter);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_User_Information);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_User_Information);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_Retagging_Counter);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Revived_Tag_Animal_Tag);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_AnimalTag);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_Type);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_ID);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_Country_code);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_CountryCode);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_Id);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_Typ);
            this.groupBox_Received_Tag.Location = new System.Drawing.Point(353, 3);
            this.groupBox_Received_Tag.Name = "groupBox_Received_Tag";
            this.groupBox_Received_Tag.Size = new System.Drawing.Size(390, 317);
            this.groupBox_Received_Tag.TabIndex = 1;
            this.groupBox_Received_Tag.TabStop = false;
            this.groupBox_Received_Tag.Text = "Received Tag";
            // 
            // lab_Received_Tag_SignalStrength
            // 
            this.lab_Received_Tag_SignalStrength.AutoSize = true;
            this.lab_Received_Tag_SignalStrength.Location = new System.Drawing.Point(246, 294);
            this.lab_Received_Tag_SignalStrength.Name = "lab_Received_Tag_SignalStrength";
            this.lab_Received_Tag_SignalStrength.Size = new System.Drawing.Size(82, 13);
            this.lab_Received_Tag_SignalStrength.TabIndex = 86;
            this.lab_Received_Tag_SignalStrength.Text = "Signal Strength:";
            // 
            // txt_Received_Tag_SignalStrength
            // 
            this.txt_Received_Tag_SignalStrength.Location = new System.Drawing.Point(334, 291);
            this.txt_Received_Tag_SignalStrength.Name = "txt_Received_Tag_SignalStrength";
            this.txt_Received_Tag_SignalStrength.Size = new System.Drawing.Size(int_DELAYTIME_FAKTOR, 20);
            this.txt_Received_Tag_SignalStrength.TabIndex = 85;
            // 
            // lab_Received_Tag_AntennaNr
            // 
            this.lab_Received_Tag_AntennaNr.AutoSize = true;
            this.lab_Received_Tag_AntennaNr.Location = new System.Drawing.Point(31, 294);
            this.lab_Received_Tag_AntennaNr.Name = "lab_Received_Tag_AntennaNr";
            this.lab_Received_Tag_AntennaNr.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_DATA_2, 13);
            this.lab_Received_Tag_AntennaNr.TabIndex = 84;
            this.lab_Received_Tag_AntennaNr.Text = "Antenna Nr:";
            // 
            // txt_Received_Tag_AntennaNr
            // 
            this.txt_Received_Tag_AntennaNr.Location = new System.Drawing.Point(101, 291);
            this.txt_Received_Tag_AntennaNr.Name = "txt_Received_Tag_AntennaNr";
            this.txt_Received_Tag_AntennaNr.Size = new System.Drawing.Size(int_DELAYTIME_FAKTOR, 20);
            this.txt_Received_Tag_AntennaNr.TabIndex = 83;
            // 
            // lab_Received_Tag_Reserved_Zone
            // 
            this.lab_Received_Tag_Reserved_Zone.AutoSize = true;
            this.lab_Received_Tag_Reserved_Zone.Location = new System.Drawing.Point(244, 242);
            this.lab_Received_Tag_Reserved_Zone.Name = "lab_Received_Tag_Reserved_Zone";
            this.lab_Received_Tag_Reserved_Zone.Size = new System.Drawing.Size(84, 13);
            this.lab_Received_Tag_Reserved_Zone.TabIndex = 80;
            this.lab_Received_Tag_Reserved_Zone.Text = "Reserved Zone:";
            // 
            // txt_Received_Tag_Reserved_Zone
            // 
            this.txt_Received_Tag_Reserved_Zone.Location = new System.Drawing.Point(334, 239);
            this.txt_Received_Tag_Reserved_Zone.Name = "txt_Received_Tag_Reserved_Zone";
            this.txt_Received_Tag_Reserved_Zone.Size = new System.Drawing.Size(int_DELAYTIME_FAKTOR, 20);
            this.txt_Received_Tag_Reserved_Zone.TabIndex = 6;
            // 
            // txt_Received_Tag_data_Block_present
            // 
            this.txt_Received_Tag_data_Block_present.Location = new System.Drawing.Point(334, 265);
            this.txt_Received_Tag_data_Block_present.Name = "txt_Received_Tag_data_Block_present";
            this.txt_Received_Tag_data_Block_present.Size = new System.Drawing.Size(int_DELAYTIME_FAKTOR, 20);
            this.txt_Received_Tag_data_Block_present.TabIndex = 7;
            // 
            // lab_Received_Tag_data_Block_present
            // 
            this.lab_Received_Tag_data_Block_present.AutoSize = true;
            this.lab_Received_Tag_data_Block_present.Location = new System.Drawing.Point(229, 268);
            this.lab_Received_Tag_data_Block_present.Name = "lab_Received_Tag_data_Block_present";
            this.lab_Received_Tag_data_Block_present.Size = new System.Drawing.Size(99, 13);
            this.lab_Received_Tag_data_Block_present.TabIndex = 77;
            this.lab_Received_Tag_data_Block_present.Text = "data Block present:";
            // 
            // lab_Received_Tag_Retagging_Counter
            // 
            this.lab_Received_Tag_Retagging_Counter.AutoSize = true;
            this.lab_Received_Tag_Retagging_Counter.Location = new System.Drawing.Point(2, 242);
            this.lab_Received_Tag_Retagging_Counter.Name = "lab_Received_Tag_Retagging_Counter";
            this.lab_Received_Tag_Retagging_Counter.Size = new System.Drawing.Size(99, 13);
            this.lab_Received_Tag_Retagging_Counter.TabIndex = 76;
            this.lab_Received_Tag_Retagging_Counter.Text = "Retagging Counter:";
            // 
            // txt_Received_Tag_User_Information
            // 
            this.txt_Received_Tag_User_Information.Location = new System.Drawing.Point(101, 265);
            this.txt_Received_Tag_User_Information.Name = "txt_Received_Tag_User_Information";
            this.txt_Received_Tag_User_Information.Size = new System.Drawing.Size(int_DELAYTIME_FAKTOR, 20);
            this.txt_Received_Tag_User_Information.TabIndex = 5;
            // 
            // lab_Received_Tag_User_Information
            // 
            this.lab_Received_Tag_User_Information.AutoSize = true;
            this.lab_Received_Tag_User_Information.Location = new System.Drawing.Point(8, 268);
            this.lab_Received_Tag_User_Information.Name = "lab_Received_Tag_User_Information";
            this.lab_Received_Tag_User_Information.Size = new System.Drawing.Size(87, 13);
            this.lab_Received_Tag_User_Information.TabIndex = 72;
            this.lab_Received_Tag_User_Information.Text = "User Information:";
            // 
            // txt_Received_Tag_Retagging_Counter
            // 
            this.txt_Received_Tag_Retagging_Counter.Location = new System.Drawing.Point(101, 239);
            this.txt_Received_Tag_Retagging_Counter.Name = "txt_Received_Tag_Retagging_Counter";
            this.txt_Received_Tag_Retagging_Counter.Size = new System.Drawing.Size(int_DELAYTIME_FAKTOR, 20);
            this.txt_Received_Tag_Retagging_Counter.TabIndex = 8;
            // 
            // lab_Revived_Tag_Animal_Tag
            // 
            this.lab_Revived_Tag_Animal_Tag.AutoSize = true;
            this.lab_Revived_Tag_Animal_Tag.Location = new System.Drawing.Point(TAG_READ_MASK_HDX_DATA_1, 211);
            this.lab_Revived_Tag_Animal_Tag.Name = "lab_Revived_Tag_Animal_Tag";
            this.lab_Revived_Tag_Animal_Tag.Size = new System.Drawing.Size(63, 13);
            this.lab_Revived_Tag_Animal_Tag.TabIndex = 71;
            this.lab_Revived_Tag_Animal_Tag.Text = "Animal Tag:";
            // 
            // txt_Received_Tag_AnimalTag
            // 
            this.txt_Received_Tag_AnimalTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Received_Tag_AnimalTag.Location = new System.Drawing.Point(101, 184);
            this.txt_Received_Tag_AnimalTag.Name = "txt_Received_Tag_AnimalTag";
            this.txt_Received_Tag_AnimalTag.Size = new System.Drawing.Size(283, 49);
            this.txt_Received_Tag_AnimalTag.TabIndex = 4;
            this.txt_Received_Tag_AnimalTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab_Received_Tag_Type
            // 
            this.lab_Received_Tag_Type.AutoSize = true;
            this.lab_Received_Tag_Type.Location = new System.Drawing.Point(61, 156);
            this.lab_Received_Tag_Type.Name = "lab_Received_Tag_Type";
            this.lab_Received_Tag_Type.Size = new System.Drawing.Size(34, 13);
            this.lab_Received_Tag_Type.TabIndex = 69;
            this.lab_Received_Tag_Type.Text = "Type:";
            // 
            // lab_Received_Tag_ID
            // 
            this.lab_Received_Tag_ID.AutoSize = true;
            this.lab_Received_Tag_ID.Location = new System.Drawing.Point(74, 101);
            this.lab_Received_Tag_ID.Name = "lab_Received_Tag_ID";
            this.lab_Received_Tag_ID.Size = new System.Drawing.Size(21, 13);
            this.lab_Received_Tag_ID.TabIndex = 68;
            this.lab_Received_Tag_ID.Text = "ID:";
            // 
            // lab_Received_Tag_Country_code
            // 
            this.lab_Received_Tag_Country_code.AutoSize = true;
            this.lab_Received_Tag_Country_code.Location = new System.Drawing.Point(21, 46);
            this.lab_Received_Tag_Country_code.Name = "lab_Received_Tag_Country_code";
            this.lab_Received_Tag_Country_code.Size = new System.Drawing.Size(74, 13);
            this.lab_Received_Tag_Country_code.TabIndex = 67;
            this.lab_Received_Tag_Country_code.Text = "Country Code:";
            // 
            // txt_Received_Tag_CountryCode
            // 
            this.txt_Received_Tag_CountryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Received_Tag_CountryCode.Location = new System.Drawing.Point(101, 19);
            this.txt_Received_Tag_CountryCode.Name = "txt_Received_Tag_CountryCode";
            this.txt_Received_Tag_CountryCode.Size = new System.Drawing.Size(283, 49);
            this.txt_Received_Tag_CountryCode.TabIndex = 1;
            this.txt_Received_Tag_CountryCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Received_Tag_Id
            // 
            this.txt_Received_Tag_Id.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Received_Tag_Id.Location = new System.Drawing.Point(101, 74);
            this.txt_Received_Tag_Id.Name = "txt_Received_Tag_Id";
            this.txt_Received_Tag_Id.Size = new System.Drawing.Size(283, 49);
            this.txt_Received_Tag_Id.TabIndex = 2;
            this.txt_Received_Tag_Id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Received_Tag_Typ
            // 
            this.txt_Received_Tag_Typ.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Received_Tag_Typ.Location = new System.Drawing.Point(101, 129);
            this.txt_Received_Tag_Typ.Name = "txt_Received_Tag_Typ";
            this.txt_Received_Tag_Typ.Size = new System.Drawing.Size(283, 49);
            this.txt_Received_Tag_Typ.TabIndex = 3;
            this.txt_Received_Tag_Typ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab_Software_Intern
            // 
            this.lab_Software_Intern.AutoSize = true;
            this.lab_Software_Intern.BackColor = System.Drawing.Color.Red;
            this.lab_Software_Intern.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Software_Intern.Location = new System.Drawing.Point(68, 9);
            this.lab_Software_Intern.Name = "lab_Software_Intern";
            this.lab_Software_Intern.Size = new System.Drawing.Size(209, 55);
            this.lab_Software_Intern.TabIndex = 74;
            this.lab_Software_Intern.Text = "INTERN";
            this.lab_Software_Intern.Visible = false;
            // 
            // lab_Software_Debug
            // 
            this.lab_Software_Debug.AutoSize = true;
            this.lab_Software_Debug.BackColor = System.Drawing.Color.Red;
            this.lab_Software_Debug.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Software_Debug.Location = new System.Drawing.Point(68, 9);
            this.lab_Software_Debug.Name = "lab_Software_Debug";
            this.lab_Software_Debug.Size = new System.Drawing.Size(200, 55);
            this.lab_Software_Debug.TabIndex = 79;
            this.lab_Software_Debug.Text = "DEBUG";
            this.lab_Software_Debug.Visible = false;
            // 
            // lab_Customer
            // 
            this.lab_Customer.AutoSize = true;
            this.lab_Customer.BackColor = System.Drawing.SystemColors.Control;
            this.lab_Customer.Font = new System.Drawing.Font("Microsoft Sans Serif", 57F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Customer.Location = new System.Drawing.Point(93, ASR650_Update_Version);
            this.lab_Customer.Name = "lab_Customer";
            this.lab_Customer.Size = new System.Drawing.Size(184, 86);
            this.lab_Customer.TabIndex = 80;
            this.lab_Customer.Text = "BS2";
            this.lab_Customer.Visible = false;
            // 
            // pictureBox_Logo
            // 
            this.pictureBox_Logo.ErrorImage = null;
            this.pictureBox_Logo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Logo.Image")));
            this.pictureBox_Logo.InitialImage = null;
            this.pictureBox_Logo.Location = new System.Drawing.Point(13, 67);
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.Size = new System.Drawing.Size(325, 150);
            this.pictureBox_Logo.TabIndex = 70;
            this.pictureBox_Logo.TabStop = false;
            // 
            // pictureBox_APR600
            // 
            this.pictureBox_APR600.ErrorImage = null;
            this.pictureBox_APR600.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_APR600.Image")));
            this.pictureBox_APR600.InitialImage = null;
            this.pictureBox_APR600.Location = new System.Drawing.Point(13, 67);
            this.pictureBox_APR600.Name = "pictureBox_APR600";
            this.pictureBox_APR600.Size = new System.Drawing.Size(325, 150);
            this.pictureBox_APR600.TabIndex = 91;
            this.pictureBox_APR600.TabStop = false;
            // 
            // pictureBox_APR250
            // 
            this.pictureBox_APR250.ErrorImage = null;
            this.pictureBox_APR250.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_APR250.Image")));
            this.pictureBox_APR250.InitialImage = null;
            this.pictureBox_APR250.Location = new System.Drawing.Point(13, 67);
            this.pictureBox_APR250.Name = "pictureBox_APR250";
            this.pictureBox_APR250.Size = new System.Drawing.Size(325, 150);
            this.pictureBox_APR250.TabIndex = 90;
            this.pictureBox_APR250.TabStop = false;
            // 
            // pictureBox_AWR300
            // 
            this.pictureBox_AWR300.ErrorImage = null;
            this.pictureBox_AWR300.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_AWR300.Image")));
            this.pictureBox_AWR300.InitialImage = null;
            this.pictureBox_AWR300.Location = new System.Drawing.Point(13, 67);
            this.pictureBox_AWR300.Name = "pictureBox_AWR300";
            this.pictureBox_AWR300.Size = new System.Drawing.Size(325, 150);
            this.pictureBox_AWR300.TabIndex = 81;
            this.pictureBox_AWR300.TabStop = false;
            this.pictureBox_AWR300.Visible = false;
            // 
            // pictureBox_AWR100
            // 
            this.pictureBox_AWR100.ErrorImage = null;
            this.pictureBox_AWR100.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_AWR100.Image")));
            this.pictureBox_AWR100.InitialImage = null;
            this.pictureBox_AWR100.Location = new System.Drawing.Point(13, 67);
            this.pictureBox_AWR100.Name = "pictureBox_AWR100";
            this.pictureBox_AWR100.Size = new System.Drawing.Size(325, 150);
            this.pictureBox_AWR100.TabIndex = 82;
            this.pictureBox_AWR100.TabStop = false;
            this.pictureBox_AWR100.Visible = false;
            // 
            // pictureBox_AIR300
            // 
            this.pictureBox_AIR300.ErrorImage = null;
            this.pictureBox_AIR300.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_AIR300.Image")));
            this.pictureBox_AIR300.InitialImage = null;
            this.pictureBox_AIR300.Location = new System.Drawing.Point(13, 67);
            this.pictureBox_AIR300.Name = "pictureBox_AIR300";
            this.pictureBox_AIR300.Size = new System.Drawing.Size(325, 150);
            this.pictureBox_AIR300.TabIndex = 85;
            this.pictureBox_AIR300.TabStop = false;
            this.pictureBox_AIR300.Visible = false;
            // 
            // pictureBox_ABR200
            // 
            this.pictureBox_ABR200.ErrorImage = null;
            this.pictureBox_ABR200.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_ABR200.Image")));
            this.pictureBox_ABR200.InitialImage = null;
            this.pictureBox_ABR200.Location = new System.Drawing.Point(13, 67);
            this.pictureBox_ABR200.Name = "pictureBox_ABR200";
            this.pictureBox_ABR200.Size = new System.Drawing.Size(325, 150);
            this.pictureBox_ABR200.TabIndex = 84;
            this.pictureBox_ABR200.TabStop = false;
            this.pictureBox_ABR200.Visible = false;
            // 
            // pictureBox_ASR650_V2
            // 
            this.pictureBox_ASR650_V2.ErrorImage = null;
            this.pictureBox_ASR650_V2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_ASR650_V2.Image")));
            this.pictureBox_ASR650_V2.InitialImage = null;
            this.pictureBox_ASR650_V2.Location = new System.Drawing.Point(13, 67);
            this.pictureBox_ASR650_V2.Name = "pictureBox_ASR650_V2";
            this.pictureBox_ASR650_V2.Size = new System.Drawing.Size(325, 150);
            this.pictureBox_ASR650_V2.TabIndex = 87;
            this.pictureBox_ASR650_V2.TabStop = false;
            this.pictureBox_ASR650_V2.Visible = false;
            // 
            // pictureBox_AWL200
            // 
            this.pictureBox_AWL200.ErrorImage = null;
            this.pictureBox_AWL200.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_AWL200.Image")));
            this.pictureBox_AWL200.InitialImage = null;
            this.pictureBox_AWL200.Location = new System.Drawing.Point(13, 67);
            this.pictureBox_AWL200.Name = "pictureBox_AWL200";
            this.pictureBox_AWL200.Size = new System.Drawing.Size(325, 150);
            this.pictureBox_AWL200.TabIndex = 89;
            this.pictureBox_AWL200.TabStop = false;
            this.pictureBox_AWL200.Visible = false;
            // 
            // pictureBox_AST100
            // 
            this.pictureBox_AST100.ErrorImage = null;
            this.pictureBox_AST100.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_AST100.Image")));
            this.pictureBox_AST100.InitialImage = null;
            this.pictureBox_AST100.Location = new System.Drawing.Point(13, 67);
            this.pictureBox_AST100.Name = "pictureBox_AST100";
            this.pictureBox_AST100.Size = new System.Drawing.Size(325, 150);
            this.pictureBox_AST100.TabIndex = 88;
            this.pictureBox_AST100.TabStop = false;
            this.pictureBox_AST100.Visible = false;
            // 
            // pictureBox_ASR550
            // 
            this.pictureBox_ASR550.ErrorImage = null;
            this.pictureBox_ASR550.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_ASR550.Image")));
            this.pictureBox_ASR550.InitialImage = null;
            this.pictureBox_ASR550.Location = new System.Drawing.Point(13, 67);
            this.pictureBox_ASR550.Name = "pictureBox_ASR550";
            this.pictureBox_ASR550.Size = new System.Drawing.Size(325, 150);
            this.pictureBox_ASR550.TabIndex = 83;
            this.pictureBox_ASR550.TabStop = false;
            this.pictureBox_ASR550.Visible = false;
            // 
            // tabConfiguration
            // 
            this.tabConfiguration.Controls.Add(this.tabPage_Main);
            this.tabConfiguration.Controls.Add(this.tabPage_TagList);
            this.tabConfiguration.Controls.Add(this.tabPage_Reader);
            this.tabConfiguration.Controls.Add(this.tabPage_Tuning);
            this.tabConfiguration.Controls.Add(this.tabPage_TX_RX);
            this.tabConfiguration.Controls.Add(this.tabPage_Output_Format);
            this.tabConfiguration.Controls.Add(this.tabPage_Synchroization);
            this.tabConfiguration.Controls.Add(this.tabPage_Module);
            this.tabConfiguration.Controls.Add(this.tabPage_BT);
            this.tabConfiguration.Controls.Add(this.tabPage_WLAN);
            this.tabConfiguration.Controls.Add(this.tabPage_WLAN_alt);
            this.tabConfiguration.Controls.Add(this.tabPage_LAN);
            this.tabConfiguration.Controls.Add(this.tabPage_Mux);
            this.tabConfiguration.Controls.Add(this.tabPage_ReaderStatus);
            this.tabConfiguration.Controls.Add(this.tabPage_Priretra_Intern);
            this.tabConfiguration.Controls.Add(this.tabPage_BT_RF);
            this.tabConfiguration.Location = new System.Drawing.Point(12, 27);
            this.tabConfiguration.Name = "tabConfiguration";
            this.tabConfiguration.SelectedIndex = 0;
            this.tabConfiguration.Size = new System.Drawing.Size(761, 400);
            this.tabConfiguration.TabIndex = 2;
            this.tabConfiguration.SelectedIndexChanged += new System.EventHandler(this.tabConfiguration_SelectedIndexChanged);
            this.tabConfiguration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabConfiguration_KeyDown);
            // 
            // tabPage_TagList
            // 
            this.tabPage_TagList.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_TagList.Controls.Add(this.btn_ClearTagList);
            this.tabPage_TagList.Controls.Add(this.dataGridView_TagData);
            this.tabPage_TagList.Location = new System.Drawing.Point(4, 22);
            this.tabPage_TagList.Name = "tabPage_TagList";
            this.tabPage_TagList.Size = new System.Drawing.Size(753, 374);
            this.tabPage_TagList.TabIndex = 14;
            this.tabPage_TagList.Text = "TagList";
            // 
            // btn_ClearTagList
            // 
            this.btn_ClearTagList.Location = new System.Drawing.Point(653, 348);
            this.btn_ClearTagList.Name = "btn_ClearTagList";
            this.btn_ClearTagList.Size = new System.Drawing.Size(96, 23);
            this.btn_ClearTagList.TabIndex = 4;
            this.btn_ClearTagList.Text = "clear";
            this.btn_ClearTagList.UseVisualStyleBackColor = true;
            this.btn_ClearTagList.Click += new System.EventHandler(this.btn_ClearTagList_Click);
            // 
            // dataGridView_TagData
            // 
            this.dataGridView_TagData.AllowUserToAddRows = false;
            this.dataGridView_TagData.AllowUserToDeleteRows = false;
            this.dataGridView_TagData.AllowUserToResizeColumns = false;
            this.dataGridView_TagData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_TagData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_TagData.ColumnHeadersHeight = 30;
            this.dataGridView_TagData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_TagData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nr,
            this.CountryCode,
            this.Nid,
            this.TagTyoe,
            this.AntennaNr,
            this.Counter});
            this.dataGridView_TagData.Location = new System.Drawing.Point(3, 6);
            this.dataGridView_TagData.Name = "dataGridView_TagData";
            this.dataGridView_TagData.RowHeadersVisible = false;
            this.dataGridView_TagData.RowHeadersWidth = 51;
            this.dataGridView_TagData.ShowCellToolTips = false;
            this.dataGridView_TagData.Size = new System.Drawing.Size(644, 365);
            this.dataGridView_TagData.TabIndex = 1;
            this.dataGridView_TagData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TagData_CellContentClick);
            // 
            // tabPage_TX_RX
            // 
            this.tabPage_TX_RX.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_TX_RX.Controls.Add(this.groupBox_Function_Pin_4);
            this.tabPage_TX_RX.Controls.Add(this.groupBox_Power_SyncFrequenz);
            this.tabPage_TX_RX.Controls.Add(this.groupBox_RX_Sensitivity_HDX);
            this.tabPage_TX_RX.Controls.Add(this.groupBox_RX_Sensitivity_FDX);
            this.tabPage_TX_RX.Controls.Add(this.groupBox_RF_Activation);
            this.tabPage_TX_RX.Controls.Add(this.groupBox_RF_Power_ASR650_V2);
            this.tabPage_TX_RX.Controls.Add(this.groupBox_RF_Power);
            this.tabPage_TX_RX.Controls.Add(this.groupBox_RF_Power_ASR650_V1);
            this.tabPage_TX_RX.Location = new System.Drawing.Point(4, 22);
            this.tabPage_TX_RX.Name = "tabPage_TX_RX";
            this.tabPage_TX_RX.Size = new System.Drawing.Size(753, 374);
            this.tabPage_TX_RX.TabIndex = 17;
            this.tabPage_TX_RX.Text = "TX/RX";
            // 
            // groupBox_Function_Pin_4
            // 
            this.groupBox_Function_Pin_4.Controls.Add(this.comboBox_Function_Pin_4);
            this.groupBox_Function_Pin_4.Controls.Add(this.btn_get_Function_Pin_4);
            this.groupBox_Function_Pin_4.Controls.Add(this.btn_set_Function_Pin_4);
            this.groupBox_Function_Pin_4.Enabled = false;
            this.groupBox_Function_Pin_4.Location = new System.Drawing.Point(506, 6);
            this.groupBox_Function_Pin_4.Name = "groupBox_Function_Pin_4";
            this.groupBox_Function_Pin_4.Size = new System.Drawing.Size(245, 80);
            this.groupBox_Function_Pin_4.TabIndex = 8;
            this.groupBox_Function_Pin_4.TabStop = false;
            this.groupBox_Function_Pin_4.Text = "Function Pin 4";
            // 
            // comboBox_Function_Pin_4
            // 
            this.comboBox_Function_Pin_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Function_Pin_4.FormattingEnabled = true;
            this.comboBox_Function_Pin_4.Items.AddRange(new object[] {
            "automatic external antenna",
            "2 Ch. Mux: 1 Slot",
            "2 Ch. Mux: 2 Slots",
            "2 Ch. Mux: 3 Slots",
            "2 Ch. Mux: 4 Slots",
            "2 Ch. Mux: 5 Slots",
            "2 Ch. Mux: 6 Slots",
            "2 Ch. Mux: 7 Slots",
            "2 Ch. Mux: 8 Slots",
            "2 Ch. Mux: 9 Slots",
            "2 Ch. Mux: 10 Slots"});
            this.comboBox_Function_Pin_4.Location = new System.Drawing.Point(6, 23);
            this.comboBox_Function_Pin_4.Name = "comboBox_Function_Pin_4";
            this.comboBox_Function_Pin_4.Size = new System.Drawing.Size(131, 21);
            this.comboBox_Function_Pin_4.TabIndex = 1;
            // 
            // btn_get_Function_Pin_4
            // 
            this.btn_get_Function_Pin_4.Location = new System.Drawing.Point(143, 51);
            this.btn_get_Function_Pin_4.Name = "btn_get_Function_Pin_4";
            this.btn_get_Function_Pin_4.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Function_Pin_4.TabIndex = 11;
            this.btn_get_Function_Pin_4.Text = "get ";
            this.btn_get_Function_Pin_4.UseVisualStyleBackColor = true;
            this.btn_get_Function_Pin_4.Click += new System.EventHandler(this.btn_get_Function_Pin_4_Click);
            // 
            // btn_set_Function_Pin_4
            // 
            this.btn_set_Function_Pin_4.Location = new System.Drawing.Point(143, 22);
            this.btn_set_Function_Pin_4.Name = "btn_set_Function_Pin_4";
            this.btn_set_Function_Pin_4.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Function_Pin_4.TabIndex = 10;
            this.btn_set_Function_Pin_4.Text = "set";
            this.btn_set_Function_Pin_4.UseVisualStyleBackColor = true;
            this.btn_set_Function_Pin_4.Click += new System.EventHandler(this.btn_set_Function_Pin_4_Click);
            // 
            // groupBox_Power_SyncFrequenz
            // 
            this.groupBox_Power_SyncFrequenz.Controls.Add(this.comboBox_Power_SyncFreqeunz);
            this.groupBox_Power_SyncFrequenz.Controls.Add(this.btn_get_Power_SyncFreqeunz);
            this.groupBox_Power_SyncFrequenz.Controls.Add(this.btn_set_Power_SyncFreqeunz);
            this.groupBox_Power_SyncFrequenz.Enabled = false;
            this.groupBox_Power_SyncFrequenz.Location = new System.Drawing.Point(506, 92);
            this.groupBox_Power_SyncFrequenz.Name = "groupBox_Power_SyncFrequenz";
            this.groupBox_Power_SyncFrequenz.Size = new System.Drawing.Size(245, 80);
            this.groupBox_Power_SyncFrequenz.TabIndex = 6;
            this.groupBox_Power_SyncFrequenz.TabStop = false;
            this.groupBox_Power_SyncFrequenz.Text = "Power Sync. Frequenz";
            // 
            // comboBox_Power_SyncFreqeunz
            // 
            this.comboBox_Power_SyncFreqeunz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Power_SyncFreqeunz.FormattingEnabled = true;
            this.comboBox_Power_SyncFreqeunz.Items.AddRange(new object[] {
            "Off",
            "1 * Rf ~ 134kHz",
            "2 * Rf ~ 268kHz",
            "3 * Rf ~ 402kHz",
            "4 * Rf ~ 536kHz",
            "5 * Rf ~ 671kHz",
            "6 * Rf ~ 805kHz",
            "7 * Rf ~939kHz",
            "8 * Rf ~1074kHz",
            "9 * Rf ~1208kHz",
            "10 * Rf ~1342kHz",
            "11 * Rf ~1476kHz"});
            this.comboBox_Power_SyncFreqeunz.Location = new System.Drawing.Point(6, 23);
            this.comboBox_Power_SyncFreqeunz.Name = "comboBox_Power_SyncFreqeunz";
            this.comboBox_Power_SyncFreqeunz.Size = new System.Drawing.Size(131, 21);
            this.comboBox_Power_SyncFreqeunz.TabIndex = 1;
            // 
            // btn_get_Power_SyncFreqeunz
            // 
            this.btn_get_Power_SyncFreqeunz.Location = new System.Drawing.Point(143, 51);
            this.btn_get_Power_SyncFreqeunz.Name = "btn_get_Power_SyncFreqeunz";
            this.btn_get_Power_SyncFreqeunz.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Power_SyncFreqeunz.TabIndex = 11;
            this.btn_get_Power_SyncFreqeunz.Text = "get ";
            this.btn_get_Power_SyncFreqeunz.UseVisualStyleBackColor = true;
            this.btn_get_Power_SyncFreqeunz.Click += new System.EventHandler(this.btn_get_Power_SyncFreqeunz_Click);
            // 
            // btn_set_Power_SyncFreqeunz
            // 
            this.btn_set_Power_SyncFreqeunz.Location = new System.Drawing.Point(143, 22);
            this.btn_set_Power_SyncFreqeunz.Name = "btn_set_Power_SyncFreqeunz";
            this.btn_set_Power_SyncFreqeunz.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Power_SyncFreqeunz.TabIndex = 10;
            this.btn_set_Power_SyncFreqeunz.Text = "set";
            this.btn_set_Power_SyncFreqeunz.UseVisualStyleBackColor = true;
            this.btn_set_Power_SyncFreqeunz.Click += new System.EventHandler(this.btn_set_Power_SyncFreqeunz_Click);
            // 
            // groupBox_RX_Sensitivity_HDX
            // 
            this.groupBox_RX_Sensitivity_HDX.Controls.Add(this.btn_start_RX_Sensitivity_HDX_autoadjust);
            this.groupBox_RX_Sensitivity_HDX.Controls.Add(this.lab_RX_Sensitivity_HDX);
            this.groupBox_RX_Sensitivity_HDX.Controls.Add(this.trackBar_RX_Sensitivity_HDX);
            this.groupBox_RX_Sensitivity_HDX.Controls.Add(this.btn_get_RX_Sensitivity_HDX);
            this.groupBox_RX_Sensitivity_HDX.Controls.Add(this.btn_set_RX_Sensitivity_HDX);
            this.groupBox_RX_Sensitivity_HDX.Location = new System.Drawing.Point(254, 92);
            this.groupBox_RX_Sensitivity_HDX.Name = "groupBox_RX_Sensitivity_HDX";
            this.groupBox_RX_Sensitivity_HDX.Size = new System.Drawing.Size(245, 80);
            this.groupBox_RX_Sensitivity_HDX.TabIndex = 5;
            this.groupBox_RX_Sensitivity_HDX.TabStop = false;
            this.groupBox_RX_Sensitivity_HDX.Text = "Receiver sensitivity HDX";
            // 
            // btn_start_RX_Sensitivity_HDX_autoadjust
            // 
            this.btn_start_RX_Sensitivity_HDX_autoadjust.Location = new System.Drawing.Point(41, 51);
            this.btn_start_RX_Sensitivity_HDX_autoadjust.Name = "btn_start_RX_Sensitivity_HDX_autoadjust";
            this.btn_start_RX_Sensitivity_HDX_autoadjust.Size = new System.Drawing.Size(96, 23);
            this.btn_start_RX_Sensitivity_HDX_autoadjust.TabIndex = 15;
            this.btn_start_RX_Sensitivity_HDX_autoadjust.Text = "auto adj.";
            this.btn_start_RX_Sensitivity_HDX_autoadjust.UseVisualStyleBackColor = true;
            this.btn_start_RX_Sensitivity_HDX_autoadjust.Click += new System.EventHandler(this.btn_start_RX_Sensitivity_HDX_autoadjust_Click);
            // 
            // lab_RX_Sensitivity_HDX
            // 
            this.lab_RX_Sensitivity_HDX.AutoSize = true;
            this.lab_RX_Sensitivity_HDX.Location = new System.Drawing.Point(7, 56);
            this.lab_RX_Sensitivity_HDX.Name = "lab_RX_Sensitivity_HDX";
            this.lab_RX_Sensitivity_HDX.Size = new System.Drawing.Size(33, 13);
            this.lab_RX_Sensitivity_HDX.TabIndex = 13;
            this.lab_RX_Sensitivity_HDX.Text = "100%";
            // 
            // trackBar_RX_Sensitivity_HDX
            // 
            this.trackBar_RX_Sensitivity_HDX.Location = new System.Drawing.Point(6, 19);
            this.trackBar_RX_Sensitivity_HDX.Maximum = int_TIMEOUT_FAKTOR;
            this.trackBar_RX_Sensitivity_HDX.Minimum = 1;
            this.trackBar_RX_Sensitivity_HDX.Name = "trackBar_RX_Sensitivity_HDX";
            this.trackBar_RX_Sensitivity_HDX.Size = new System.Drawing.Size(131, 45);
            this.trackBar_RX_Sensitivity_HDX.TabIndex = 12;
            this.trackBar_RX_Sensitivity_HDX.Value = int_TIMEOUT_FAKTOR;
            this.trackBar_RX_Sensitivity_HDX.ValueChanged += new System.EventHandler(this.trackBar_RX_Sensitivity_HDX_ValueChanged);
            // 
            // btn_get_RX_Sensitivity_HDX
            // 
            this.btn_get_RX_Sensitivity_HDX.Location = new System.Drawing.Point(143, 51);
            this.btn_get_RX_Sensitivity_HDX.Name = "btn_get_RX_Sensitivity_HDX";
            this.btn_get_RX_Sensitivity_HDX.Size = new System.Drawing.Size(96, 23);
            this.btn_get_RX_Sensitivity_HDX.TabIndex = 11;
            this.btn_get_RX_Sensitivity_HDX.Text = "get";
            this.btn_get_RX_Sensitivity_HDX.UseVisualStyleBackColor = true;
            this.btn_get_RX_Sensitivity_HDX.Click += new System.EventHandler(this.btn_get_RX_Sensitivity_HDX_Click);
            // 
            // btn_set_RX_Sensitivity_HDX
            // 
            this.btn_set_RX_Sensitivity_HDX.Location = new System.Drawing.Point(143, 22);
            this.btn_set_RX_Sensitivity_HDX.Name = "btn_set_RX_Sensitivity_HDX";
            this.btn_set_RX_Sensitivity_HDX.Size = new System.Drawing.Size(96, 23);
            this.btn_set_RX_Sensitivity_HDX.TabIndex = 10;
            this.btn_set_RX_Sensitivity_HDX.Text = "set";
            this.btn_set_RX_Sensitivity_HDX.UseVisualStyleBackColor = true;
            this.btn_set_RX_Sensitivity_HDX.Click += new System.EventHandler(this.btn_set_RX_Sensitivity_HDX_Click);
            // 
            // groupBox_RX_Sensitivity_FDX
            // 
            this.groupBox_RX_Sensitivity_FDX.Controls.Add(this.btn_start_RX_Sensitivity_FDX_autoadjust);
            this.groupBox_RX_Sensitivity_FDX.Controls.Add(this.lab_RX_Sensitivity_FDX);
            this.groupBox_RX_Sensitivity_FDX.Controls.Add(this.trackBar_RX_Sensitivity_FDX);
            this.groupBox_RX_Sensitivity_FDX.Controls.Add(this.btn_get_RX_Sensitivity_FDX);
            this.groupBox_RX_Sensitivity_FDX.Controls.Add(this.btn_set_RX_Sensitivity_FDX);
            this.groupBox_RX_Sensitivity_FDX.Location = new System.Drawing.Point(254, 6);
            this.groupBox_RX_Sensitivity_FDX.Name = "groupBox_RX_Sensitivity_FDX";
            this.groupBox_RX_Sensitivity_FDX.Size = new System.Drawing.Size(245, 80);
            this.groupBox_RX_Sensitivity_FDX.TabIndex = 4;
            this.groupBox_RX_Sensitivity_FDX.TabStop = false;
            this.groupBox_RX_Sensitivity_FDX.Text = "Receiver sensitivity FDX";
            // 
            // btn_start_RX_Sensitivity_FDX_autoadjust
            // 
            this.btn_start_RX_Sensitivity_FDX_autoadjust.Location = new System.Drawing.Point(41, 51);
            this.btn_start_RX_Sensitivity_FDX_autoadjust.Name = "btn_start_RX_Sensitivity_FDX_autoadjust";
            this.btn_start_RX_Sensitivity_FDX_autoadjust.Size = new System.Drawing.Size(96, 23);
            this.btn_start_RX_Sensitivity_FDX_autoadjust.TabIndex = 16;
            this.btn_start_RX_Sensitivity_FDX_autoadjust.Text = "auto adj.";
            this.btn_start_RX_Sensitivity_FDX_autoadjust.UseVisualStyleBackColor = true;
            this.btn_start_RX_Sensitivity_FDX_autoadjust.Click += new System.EventHandler(this.btn_start_RX_Sensitivity_FDX_autoadjust_Click);
            // 
            // lab_RX_Sensitivity_FDX
            // 
            this.lab_RX_Sensitivity_FDX.AutoSize = true;
            this.lab_RX_Sensitivity_FDX.Location = new System.Drawing.Point(7, 54);
            this.lab_RX_Sensitivity_FDX.Name = "lab_RX_Sensitivity_FDX";
            this.lab_RX_Sensitivity_FDX.Size = new System.Drawing.Size(33, 13);
            this.lab_RX_Sensitivity_FDX.TabIndex = 13;
            this.lab_RX_Sensitivity_FDX.Text = "100%";
            // 
            // trackBar_RX_Sensitivity_FDX
            // 
            this.trackBar_RX_Sensitivity_FDX.Location = new System.Drawing.Point(6, 19);
            this.trackBar_RX_Sensitivity_FDX.Maximum = int_TIMEOUT_FAKTOR;
            this.trackBar_RX_Sensitivity_FDX.Minimum = 1;
            this.trackBar_RX_Sensitivity_FDX.Name = "trackBar_RX_Sensitivity_FDX";
            this.trackBar_RX_Sensitivity_FDX.Size = new System.Drawing.Size(131, 45);
            this.trackBar_RX_Sensitivity_FDX.TabIndex = 12;
            this.trackBar_RX_Sensitivity_FDX.Value = int_TIMEOUT_FAKTOR;
            this.trackBar_RX_Sensitivity_FDX.ValueChanged += new System.EventHandler(this.trackBar_RX_Sensitivity_FDX_ValueChanged);
            // 
            // btn_get_RX_Sensitivity_FDX
            // 
            this.btn_get_RX_Sensitivity_FDX.Location = new System.Drawing.Point(143, 51);
            this.btn_get_RX_Sensitivity_FDX.Name = "btn_get_RX_Sensitivity_FDX";
            this.btn_get_RX_Sensitivity_FDX.Size = new System.Drawing.Size(96, 23);
            this.btn_get_RX_Sensitivity_FDX.TabIndex = 11;
            this.btn_get_RX_Sensitivity_FDX.Text = "get";
            this.btn_get_RX_Sensitivity_FDX.UseVisualStyleBackColor = true;
            this.btn_get_RX_Sensitivity_FDX.Click += new System.EventHandler(this.btn_get_RX_Sensitivity_FDX_Click);
            // 
            // btn_set_RX_Sensitivity_FDX
            // 
            this.btn_set_RX_Sensitivity_FDX.Location = new System.Drawing.Point(143, 22);
            this.btn_set_RX_Sensitivity_FDX.Name = "btn_set_RX_Sensitivity_FDX";
            this.btn_set_RX_Sensitivity_FDX.Size = new System.Drawing.Size(96, 23);
            this.btn_set_RX_Sensitivity_FDX.TabIndex = 10;
            this.btn_set_RX_Sensitivity_FDX.Text = "set";
            this.btn_set_RX_Sensitivity_FDX.UseVisualStyleBackColor = true;
            this.btn_set_RX_Sensitivity_FDX.Click += new System.EventHandler(this.btn_set_RX_Sensitivity_FDX_Click);
            // 
            // groupBox_RF_Activation
            // 
            this.groupBox_RF_Activation.Controls.Add(this.btn_set_RF_Activation_Off);
            this.groupBox_RF_Activation.Controls.Add(this.btn_set_RF_Activation_On);
            this.groupBox_RF_Activation.Controls.Add(this.btn_get_RF_Activation);
            this.groupBox_RF_Activation.Controls.Add(this.btn_set_RF_Activation);
            this.groupBox_RF_Activation.Controls.Add(this.radioButton_RF_Activation_Off);
            this.groupBox_RF_Activation.Controls.Add(this.radioButton_RF_Activation_On);
            this.groupBox_RF_Activation.Location = new System.Drawing.Point(3, 6);
            this.groupBox_RF_Activation.Name = "groupBox_RF_Activation";
            this.groupBox_RF_Activation.Size = new System.Drawing.Size(245, 80);
            this.groupBox_RF_Activation.TabIndex = 1;
            this.groupBox_RF_Activation.TabStop = false;
            this.groupBox_RF_Activation.Text = "RF Activation";
            // 
            // btn_set_RF_Activation_Off
            // 
            this.btn_set_RF_Activation_Off.Location = new System.Drawing.Point(67, 51);
            this.btn_set_RF_Activation_Off.Name = "btn_set_RF_Activation_Off";
            this.btn_set_RF_Activation_Off.Size = new System.Drawing.Size(70, 23);
            this.btn_set_RF_Activation_Off.TabIndex = 13;
            this.btn_set_RF_Activation_Off.Text = "Off";
            this.btn_set_RF_Activation_Off.UseVisualStyleBackColor = true;
            this.btn_set_RF_Activation_Off.Click += new System.EventHandler(this.btn_set_RF_Activation_Off_Click);
            // 
            // btn_set_RF_Activation_On
            // 
            this.btn_set_RF_Activation_On.Location = new System.Drawing.Point(67, 22);
            this.btn_set_RF_Activation_On.Name = "btn_set_RF_Activation_On";
            this.btn_set_RF_Activation_On.Size = new System.Drawing.Size(70, 23);
            this.btn_set_RF_Activation_On.TabIndex = 12;
            this.btn_set_RF_Activation_On.Text = "On";
            this.btn_set_RF_Activation_On.UseVisualStyleBackColor = true;
            this.btn_set_RF_Activation_On.Click += new System.EventHandler(this.btn_set_RF_Activation_On_Click);
            // 
            // btn_get_RF_Activation
            // 
            this.btn_get_RF_Activation.Location = new System.Drawing.Point(143, 51);
            this.btn_get_RF_Activation.Name = "btn_get_RF_Activation";
            this.btn_get_RF_Activation.Size = new System.Drawing.Size(96, 23);
            this.btn_get_RF_Activation.TabIndex = 11;
            this.btn_get_RF_Activation.Text = "get";
            this.btn_get_RF_Activation.UseVisualStyleBackColor = true;
            this.btn_get_RF_Activation.Click += new System.EventHandler(this.btn_get_RF_Activation_Click);
            // 
            // btn_set_RF_Activation
            // 
            this.btn_set_RF_Activation.Location = new System.Drawing.Point(143, 22);
            this.btn_set_RF_Activation.Name = "btn_set_RF_Activation";
            this.btn_set_RF_Activation.Size = new System.Drawing.Size(96, 23);
            this.btn_set_RF_Activation.TabIndex = 10;
            this.btn_set_RF_Activation.Text = "set";
            this.btn_set_RF_Activation.UseVisualStyleBackColor = true;
            this.btn_set_RF_Activation.Click += new System.EventHandler(this.btn_set_RF_Activation_Click);
            // 
            // radioButton_RF_Activation_Off
            // 
            this.radioButton_RF_Activation_Off.AutoSize = true;
            this.radioButton_RF_Activation_Off.Location = new System.Drawing.Point(6, 42);
            this.radioButton_RF_Activation_Off.Name = "radioButton_RF_Activation_Off";
            this.radioButton_RF_Activation_Off.Size = new System.Drawing.Size(45, 17);
            this.radioButton_RF_Activation_Off.TabIndex = 2;
            this.radioButton_RF_Activation_Off.TabStop = true;
            this.radioButton_RF_Activation_Off.Text = "OFF";
            this.radioButton_RF_Activation_Off.UseVisualStyleBackColor = true;
            // 
            // radioButton_RF_Activation_On
            // 
            this.radioButton_RF_Activation_On.AutoSize = true;
            this.radioButton_RF_Activation_On.Location = new System.Drawing.Point(6, 19);
            this.radioButton_RF_Activation_On.Name = "radioButton_RF_Activation_On";
            this.radioButton_RF_Activation_On.Size = new System.Drawing.Size(41, 17);
            this.radioButton_RF_Activation_On.TabIndex = 1;
            this.radioButton_RF_Activation_On.TabStop = true;
        }
    }
}
