/*
 * Launches the external firmware updaters for the ASR reader families and runs the reader-status
 * and Bluetooth-RF requests behind the form's info buttons. Each update method calls Disconnect,
 * checks for the updater executable in the "ASR Update" folder under the startup path, builds a
 * command line from config.PortName (and for some, config.BaudRate), and starts the updater as a
 * separate process without waiting for it. Each info button stores a worker method in the shared
 * MyInfoThreadDelegate field and then calls StartDleHandleThread. The status workers fill a fresh
 * DleProtocol.ReaderStatus through MyDleDevice.get_ReaderStatus with a per-button filter. Only
 * when the result is zero do they pass it to a same-named overload that writes formatted values
 * through ThreadSafe.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;



namespace Priretra
{
    public partial class Form1 : Form
    {

        #region Update und Info Buttons

        /// <summary>
        /// Lets the user pick one of two updater executables and launches it with the full port
        /// name. It passes no baud rate, unlike the ASR550/650 updaters further down.
        /// </summary>
        public void Update_ASR400_500()
        {
            
            // The switch below compares the returned string with these exact texts, so renaming a
            // button label needs the matching case label renamed too.
            string[] MySelection = { "Update E2", "Update WS", "Cancel" };

            string my_Msg = "ASR400/500 a firmware update is available."
                                        + System.Environment.NewLine + System.Environment.NewLine
                                        + "Choose \"Update E2\" to read E2/H4002 Tags"
                                        + System.Environment.NewLine + System.Environment.NewLine
                                        + "Choose \"Update WS\" for Wirelesssync.";

            // The answer is the chosen button's text; any other value, including "Cancel", reaches
            // the default branch.
            string  s_MyMsgBoxAnswer = MyMessageBox.ShowBox(Application.ProductName, my_Msg,
                MySelection);

            string myFileUpdate;

            switch (s_MyMsgBoxAnswer)
            {
                case "Update E2":
                    myFileUpdate = Application.StartupPath + @"\ASR Update\ASR500 V2.32.exe";
                    break;

                case "Update WS":
                    myFileUpdate = Application.StartupPath + @"\ASR Update\ASR500 V5.32.exe";
                    break;

                // Returning here, before Disconnect, leaves the current reader connection
                // untouched when the user cancels.
                default:   
                    return;
            }
           



             
            // Disconnect runs before the file check, so a missing updater still leaves the reader
            // disconnected after the error message.
            Disconnect();

            // The check covers only the selected file; the other updater in the folder may be
            // absent without affecting this choice.
            if (!System.IO.File.Exists(myFileUpdate))
            {
                MessageBox.Show("File not found!" + System.Environment.NewLine + myFileUpdate);
                return;
            }

            // -stopbit -AD?? -jsp00000000 [Autoabfrage der SN, danach Programmiervorgang]
            string myParam = "-" + config.PortName + " -stopbit -AD?? -jsp00000000";

            // Process.Start returns once the process is launched; this method neither waits for
            // the updater to exit nor reconnects afterwards. With port COM19 the arguments become
            // "-COM19 -stopbit -AD?? -jsp00000000".
            System.Diagnostics.Process.Start(myFileUpdate, myParam);
        }


        // Update ASR550
        public void Update_ASR550()
        {
            // Disconnecting comes first here as well, so the connection is dropped even when the
            // updater file turns out to be missing.
            Disconnect();

            string MyFile = Application.StartupPath + @"\ASR Update\ASR550_V1.82.exe";

            // When bol_Pelvabex is set, the V1.71i updater replaces the default V1.82 one; the file
            // check and parameters below are the same for both.
            if (bol_Pelvabex)
            {
                MyFile = Application.StartupPath + @"\ASR Update\ASR550 V1.71i.exe";
            }


            // Only the path left in MyFile after the bol_Pelvabex choice is checked.
            if (!System.IO.File.Exists(MyFile))
            {
                MessageBox.Show("File not found!" + System.Environment.NewLine + MyFile);
                return;
            }

            // Strips the first three characters, so the port name is expected to start with a
            // three-letter prefix: "COM19" gives "19". A name shorter than three characters makes
            // String.Remove throw ArgumentOutOfRangeException.
            string myPortNr = config.PortName.Remove(0, 3);
            // For COM19 at 115200 baud this yields "-c19 -b115200"; BaudRate is turned into text
            // by the string concatenation.
            string myPara = "-c" + myPortNr + " -b" + config.BaudRate;

            // Starts the updater and returns at once; the application keeps running alongside it
            // and does not wait for the exit code.
            System.Diagnostics.Process.Start(MyFile, myPara);

        }

        // Update ASR550 BS2 V1.60bs2
        public void Update_ASR550_BS2()
        {
            // Same sequence as Update_ASR550 but with a single fixed updater file and no
            // bol_Pelvabex choice.
            Disconnect();

            string MyFile = Application.StartupPath + @"\ASR Update\ASR550 V1.60bs2.exe";

            if (!System.IO.File.Exists(MyFile))
            {
                MessageBox.Show("File not found!" + System.Environment.NewLine + MyFile);
                return;
            }

            // Same "COMnn" to "nn" reduction as in Update_ASR550, with the same exception when the
            // name has fewer than three characters.
            string myPortNr = config.PortName.Remove(0, 3);
            string myPara = "-c" + myPortNr + " -b" + config.BaudRate;
         
            // Example: port COM3 at 38400 baud launches this file with "-c3 -b38400".
            System.Diagnostics.Process.Start(MyFile, myPara);
        }


        // Update ASR650 V1.76
        public void Update_ASR650_V1()
        {
            // Follows the ASR550 pattern exactly; only the executable path differs from
            // Update_ASR650 below.
            Disconnect();

            string MyFile = Application.StartupPath + @"\ASR Update\ASR650_V1.76.exe";

            if (!System.IO.File.Exists(MyFile))
            {
                MessageBox.Show("File not found!" + System.Environment.NewLine + MyFile);
                return;
            }

            // "COM7" becomes "7"; the argument then reads "-c7 -b" followed by the configured baud
            // rate.
            string myPortNr = config.PortName.Remove(0, 3);
            string myPara = "-c" + myPortNr + " -b" + config.BaudRate;
 
            System.Diagnostics.Process.Start(MyFile, myPara);

        }

        // Update ASR650 V2.20
        public void Update_ASR650()
        {
            // Identical to Update_ASR650_V1 apart from the file name, so both accept the same "-c"
            // and "-b" argument form.
            Disconnect();

            string MyFile = Application.StartupPath + @"\ASR Update\ASR650_V2.20.exe";

            if (!System.IO.File.Exists(MyFile))
            {
                MessageBox.Show("File not found!" + System.Environment.NewLine + MyFile);
                return;
            }

            // Port number and baud rate are taken from config at call time, so they reflect
            // whatever was configured before Disconnect ran.
            string myPortNr = config.PortName.Remove(0, 3);
            string myPara = "-c" + myPortNr + " -b" + config.BaudRate;

            System.Diagnostics.Process.Start(MyFile, myPara);

        }


        // Update ASR600 / 700
        public void Update_ASR600_700()
        {

            // Uses the ASR400/500 style of arguments (dash plus full port name) rather than the
            // "-c"/"-b" form, with fixed flags and no user choice.
            Disconnect();

            string MyFile = Application.StartupPath + @"\ASR Update\ASR700 V3.67.exe";

            if (!System.IO.File.Exists(MyFile))
            {
                MessageBox.Show("File not found!" + System.Environment.NewLine + MyFile);
                return;
            }

            // Beispiel ASR700:
            // -COM19 -stopbit -mega128 -jsp9F200101
            string myPath = "-" + config.PortName + " -stopbit -mega128 -jsp9F200101";

            // The arguments contain only the port name and constant flags; the configured baud
            // rate is not passed to this updater.
            System.Diagnostics.Process.Start(MyFile, myPath);
        }

        #endregion Update und Info Buttons

     

        /// <summary>
        /// The delegate must be stored before StartDleHandleThread is called, because that call
        /// receives only a label and a number and the work to run is handed over through the shared
        /// MyInfoThreadDelegate field.
        /// </summary>
        private void btn_BT_RF_Set_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = set_BT_RF_Channel;
            // This request passes 1000 as the second argument, where every status request in this
            // file passes 3000.
            StartDleHandleThread("Info: set BT-RF Channel", 1000);
        }

        /// <summary>
        /// Picks the byte to send from the radio buttons and returns the device call's result
        /// unchanged, so it becomes the delegate's result.
        /// </summary>
        private int set_BT_RF_Channel()
        {

            // 0xFF is what gets sent if none of the four radio buttons is checked.
            byte MyValue = 0xFF;

            // The manual option takes the slider value; an int-to-byte cast in the default
            // unchecked context keeps only the low 8 bits, so 300 would become 44.
            if (radioButton_BT_RF_Off.Checked)
            {
                MyValue = (byte)ThreadSafe.Get_TrackBar_Value(trackBar_BT_RF);
            }

            // The checks run in sequence, so if several buttons were checked at once the last
            // matching one in this order (0, then 39, then 78) would win.
            if (radioButton_BT_RF_CH_0.Checked)
            {
                MyValue = 0;
            }

            if (radioButton_BT_RF_CH_39.Checked)
            {
                MyValue = 39;
            }

            if (radioButton_BT_RF_CH_78.Checked)
            {
                MyValue = 78;
            }

            // Whatever integer set_Bluetooth_FCC returns is passed straight back to the thread
            // handler.
            return MyDleDevice.set_Bluetooth_FCC(MyValue);

        }

        /// <summary>
        /// Moving the slider makes the manual option the active choice, so the next set request
        /// sends the slider value.
        /// </summary>
        private void trackBar_BT_RF_ValueChanged(object sender, EventArgs e)
        {
            // Example: slider at 42 relabels the option "Manuel - 42".
            ThreadSafe.Set_RadioButton_Text(radioButton_BT_RF_Off, "Manuel - " + trackBar_BT_RF.Value.ToString());
            ThreadSafe.Set_RadioButton_Checked(radioButton_BT_RF_Off, true);
        }

        #region Status ABR200 [65]

        /// <summary>
        /// Every status button in this file follows the same two-step pattern: store the worker in
        /// MyInfoThreadDelegate, then start the handler with a label and 3000.
        /// </summary>
        private void btn_ReaderStatus_ABR200_PowerSupplyVoltage_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_ABR200_PowerSupplyVoltage;
            StartDleHandleThread("Info: get Reader Status - Power Supply Voltage:", 3000);
        }

        /// <summary>
        /// Worker for the ABR200 supply voltages; returns get_ReaderStatus's code so the handler
        /// sees the device result.
        /// </summary>
        private int get_ReaderStatus_ABR200_PowerSupplyVoltage()
        {
            // A new ReaderStatus per request means fields from an earlier query never leak into
            // this display; it is passed by ref so get_ReaderStatus can fill or replace it.
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // The filter bytes are passed to get_ReaderStatus as they stand; the display overload
            // then reads U_In_mV and U_Bat_mV from the result.
            byte[] MyDleFilter = { 18, 19 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            // On any nonzero code the text boxes are not touched and keep whatever they showed
            // before.
            if (iR_Value == 0)
            {
                // Calls the void overload of the same name; C# picks it because of the
                // ReaderStatus argument.
                get_ReaderStatus_ABR200_PowerSupplyVoltage(MyReaderStatus);
            }

            return iR_Value;
        }

        /// <summary>
        /// Display half of the pair: formats the fields from a successful request and writes them
        /// through ThreadSafe.
        /// </summary>
        private void get_ReaderStatus_ABR200_PowerSupplyVoltage(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // Arguments 1000, 2, true are passed with a millivolt field and a " V" suffix; the
            // other supply voltages in this file use the same 1000 with a " V" suffix.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In, 
                MyTools.Convert_Float_to_String(MyReaderStatus.U_In_mV, 1000, 2, true) + " V");

            // Same formatting as U_In, so both voltages appear with the same precision argument.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat, 
                MyTools.Convert_Float_to_String(MyReaderStatus.U_Bat_mV, 1000, 2, true) + " V");
        }



        private void btn_ReaderStatus_ABR200_Antenna_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_ABR200_Antenna;
            StartDleHandleThread("Info: get Reader Status - Antenna:", 3000);
        }

        /// <summary>
        /// Same request/display split as the voltage worker, with a three-byte filter for the
        /// antenna fields.
        /// </summary>
        private int get_ReaderStatus_ABR200_Antenna()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] MyDleFilter = { 49, 55, 56 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_ABR200_Antenna(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_ABR200_Antenna(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // The antenna voltage uses 0 as the precision argument here, where the ASR550, ASR650
            // and AWR300 displays use 1.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ABR200_Antenna_U_Ant, 
                MyTools.Convert_Float_to_String(MyReaderStatus.Ant_U_mV, 1000, 0, false) + " V");

            // The antenna number is shown with plain ToString, not through the float formatter.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ABR200_Antenna_Nr, MyReaderStatus.Ant_Nr.ToString());

            // The status code is turned into text by convert_Antenna_Status_to_String, shared by
            // all antenna displays in this file.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ABR200_Antenna_Status, 
                convert_Antenna_Status_to_String(MyReaderStatus.Ant_Status));
        }



        private void btn_ReaderStatus_ABR200_Temperature_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_ABR200_Temperature;
            StartDleHandleThread("Info: get Reader Status - Temperature:", 3000);
        }

        private int get_ReaderStatus_ABR200_Temperature()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // (byte)'A' is the byte 65, the same value the ASR650 and AWL200 temperature workers
            // write as a literal.
            byte[] MyDleFilter = { (byte)'A' };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_ABR200_Temperature(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_ABR200_Temperature(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // The temperature field is in milli-units and is formatted with 1000 and one decimal
            // argument, then suffixed " °C".
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ABR200_Temperature_T_Uc, 
                MyTools.Convert_Float_to_String(MyReaderStatus.T_uC_mC, 1000, 1, false) + " °C");
        }


        #endregion Status ABR200 [65]

        #region Status AIR300 [65]

        private void btn_ReaderStatus_AIR300_Antenna_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_AIR300_Antenna;
            StartDleHandleThread("Info: get Reader Status - Antenna:", 3000);
        }

        /// <summary>
        /// Uses the same filter and fields as the ABR200 antenna worker but writes into the AIR300
        /// text boxes.
        /// </summary>
        private int get_ReaderStatus_AIR300_Antenna()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] MyDleFilter = { 49, 55, 56 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_AIR300_Antenna(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_AIR300_Antenna(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // Formatting matches the ABR200 antenna display: 1000 and zero as the precision
            // argument.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AIR300_Antenna_U_Ant, 
                MyTools.Convert_Float_to_String(MyReaderStatus.Ant_U_mV, 1000, 0, false) + " V");

            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AIR300_Antenna_Nr, MyReaderStatus.Ant_Nr.ToString());

            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AIR300_Antenna_Status, 
                convert_Antenna_Status_to_String(MyReaderStatus.Ant_Status));
        }



        private void btn_ReaderStatus_AIR300_Temperature_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_AIR300_Temperature;
            StartDleHandleThread("Info: get Reader Status - Temperature:", 3000);
        }

        /// <summary>
        /// Same single-byte filter and field as the ABR200 temperature worker, routed to the AIR300
        /// tab.
        /// </summary>
        private int get_ReaderStatus_AIR300_Temperature()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] MyDleFilter = { (byte)'A' };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_AIR300_Temperature(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_AIR300_Temperature(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AIR300_Temperature_T_Uc, 
                MyTools.Convert_Float_to_String(MyReaderStatus.T_uC_mC, 1000, 1, false) + " °C");
        }


        #endregion Status AIR300 [65]

        #region Status ASR550 [104]

        private void btn_ReaderStatus_ASR550_PowerSupplyVoltage_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_ASR550_PowerSupplyVoltage;
            StartDleHandleThread("Info: get Reader Status - Pover Supply Voltage:", 3000);
        }
        /// <summary>
        /// Requests input and RF supply voltages; the filter differs from ABR200's in its second
        /// byte, matching the different second field read below.
        /// </summary>
        private int get_ReaderStatus_ASR550_PowerSupplyVoltage()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] MyDleFilter = { 18, 20 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_ASR550_PowerSupplyVoltage(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_ASR550_PowerSupplyVoltage(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // U_In gets one as the precision argument while U_Rf below gets two, so the two boxes
            // can show different precision.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_In,
                MyTools.Convert_Float_to_String(MyReaderStatus.U_In_mV, 1000, 1, true) + " V");

            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf,
                MyTools.Convert_Float_to_String(MyReaderStatus.U_Rf_mV, 1000, 2, true) + " V");
        }



        private void btn_ReaderStatus_ASR550_PowerSupplyCurrent_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_ASR550_PowerSupplyCurrent;
            StartDleHandleThread("Info: get Reader Status - Pover Supply Current:", 3000);
        }

        private int get_ReaderStatus_ASR550_PowerSupplyCurrent()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // A single-byte filter; the AWR300 and ASR650 current workers send the same byte and
            // read the same I_Rf_mA field.
            byte[] MyDleFilter = { 36 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_ASR550_PowerSupplyCurrent(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_ASR550_PowerSupplyCurrent(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // The divisor argument is 1 here because the field and the " mA" suffix share a unit,
            // unlike the 1000 used for mV values shown in V.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf,
                MyTools.Convert_Float_to_String(MyReaderStatus.I_Rf_mA, 1, 0, true) + " mA");
        }



        private void btn_ReaderStatus_ASR550_Antenna_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_ASR550_Antenna;
            StartDleHandleThread("Info: get Reader Status - Antenna:", 3000);
        }

        private int get_ReaderStatus_ASR550_Antenna()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // Six filter bytes for the six antenna text boxes filled below; the ASR650 antenna
            // worker sends the same list.
            byte[] MyDleFilter = { 49, 52, 53, 56, 55, 57 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_ASR550_Antenna(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_ASR550_Antenna(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_Antenna_U_Ant,
                MyTools.Convert_Float_to_String(MyReaderStatus.Ant_U_mV, 1000, 1, false) + " V");

            // Phase is passed with divisor 1 and no decimals, then suffixed with a degree sign.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_Antenna_Phase,
                MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Phase, 1, 0, false) + "°");

            // The CP_FDX value is shown without any unit suffix.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_Antenna_CP_FDX,
                MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Cp_Fdx, 1, 0, false));

            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_Antenna_Nr, MyReaderStatus.Ant_Nr.ToString());

            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_Antenna_Status,
                convert_Antenna_Status_to_String(MyReaderStatus.Ant_Status));

            // Impedance is formatted like phase (1, 0, false) and suffixed " Ω".
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_Antenna_Impedance,
                MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Impedance, 1, 0, false) + " Ω");
        }




        #endregion Status ASR550 [104]

        #region Status ASR650 [104]

        private void btn_ReaderStatus_ASR650_PowerSupplyVoltage_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_ASR650_PowerSupplyVoltage;
            StartDleHandleThread("Info: get Reader Status - Pover Supply Voltage:", 3000);
        }
        /// <summary>
        /// The ASR650 section repeats the ASR550 requests with identical filters and formatting but
        /// writes to ASR650-named controls.
        /// </summary>
        private int get_ReaderStatus_ASR650_PowerSupplyVoltage()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] MyDleFilter = { 18, 20 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_ASR650_PowerSupplyVoltage(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_ASR650_PowerSupplyVoltage(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // One decimal argument for U_In and two for U_Rf, the same as the ASR550 display.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In,
                MyTools.Convert_Float_to_String(MyReaderStatus.U_In_mV, 1000, 1, true) + " V");

            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf,
                MyTools.Convert_Float_to_String(MyReaderStatus.U_Rf_mV, 1000, 2, true) + " V");
        }



        private void btn_ReaderStatus_ASR650_PowerSupplyCurrent_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_ASR650_PowerSupplyCurrent;
            StartDleHandleThread("Info: get Reader Status - Pover Supply Current:", 3000);
        }

        private int get_ReaderStatus_ASR650_PowerSupplyCurrent()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] MyDleFilter = { 36 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_ASR650_PowerSupplyCurrent(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_ASR650_PowerSupplyCurrent(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // Same divisor 1 and " mA" suffix as the ASR550 current display.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf,
                MyTools.Convert_Float_to_String(MyReaderStatus.I_Rf_mA, 1, 0, true) + " mA");
        }


        private void btn_ReaderStatus_ASR650_Temperature_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_ASR650_Temperature;
            StartDleHandleThread("Info: get Reader Status - Temperature:", 3000);
        }

        private int get_ReaderStatus_ASR650_Temperature()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // Literal 65 is the same byte the ABR200 and AIR300 workers write as (byte)'A'.
            byte[] MyDleFilter = { 65 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_ASR650_Temperature(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_ASR650_Temperature(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // This text box name contains the µ character, unlike the T_Uc names used by the other
            // temperature displays.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Temperature_µC,
                MyTools.Convert_Float_to_String(MyReaderStatus.T_uC_mC, 1000, 1, false) + " °C");
        }




        private void btn_ReaderStatus_ASR650_Antenna_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_ASR650_Antenna;
            StartDleHandleThread("Info: get Reader Status - Antenna:", 3000);
        }

        private int get_ReaderStatus_ASR650_Antenna()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // Same six-byte list as the ASR550 antenna worker, and the display below fills the
            // same six kinds of field.
            byte[] MyDleFilter = { 49, 52, 53, 56, 55, 57 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_ASR650_Antenna(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_ASR650_Antenna(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Antenna_U_Ant,
                MyTools.Convert_Float_to_String(MyReaderStatus.Ant_U_mV, 1000, 1, false) + " V");

            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Antenna_Phase,
                MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Phase, 1, 0, false) + "°");

            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Antenna_CP_FDX,
                MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Cp_Fdx, 1, 0, false));

            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Antenna_Nr, MyReaderStatus.Ant_Nr.ToString());

            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Antenna_Status,
                convert_Antenna_Status_to_String(MyReaderStatus.Ant_Status));

            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Antenna_Impedance,
                MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Impedance, 1, 0, false) + " Ω");
        }



        #endregion Status ASR650 [104]


        #region Status AWR300 [103]

        private void btn_ReaderStatus_AWR300_PowerSupplyVoltage_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_AWR300_PowerSupplyVoltage;
            StartDleHandleThread("Info: get Reader Status - Pover Supply Voltage:", 3000);
        }
        /// <summary>
        /// Three filter bytes for the three voltages the AWR300 display shows: input, USB and
        /// battery.
        /// </summary>
        private int get_ReaderStatus_AWR300_PowerSupplyVoltage()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] MyDleFilter = { 18, 22, 19 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_AWR300_PowerSupplyVoltage(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_AWR300_PowerSupplyVoltage(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // All three AWR300 voltages use 1000, two as the precision argument and true, so they
            // appear with the same precision.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In,
                MyTools.Convert_Float_to_String(MyReaderStatus.U_In_mV, 1000, 2, true) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB,
                MyTools.Convert_Float_to_String(MyReaderStatus.U_USB_mV, 1000, 2, true) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat,
                MyTools.Convert_Float_to_String(MyReaderStatus.U_Bat_mV, 1000, 2, true) + " V");
        }


      


        private void btn_ReaderStatus_AWR300_Temperature_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_AWR300_Temperature;
            StartDleHandleThread("Info: get Reader Status - Temperature:", 3000);
        }

        private int get_ReaderStatus_AWR300_Temperature()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // Two filter bytes for the two temperatures: the first is the 65 used by the other
            // temperature workers.
            byte[] MyDleFilter = { 65, 66 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_AWR300_Temperature(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_AWR300_Temperature(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_Temperature_T_Uc,
                MyTools.Convert_Float_to_String(MyReaderStatus.T_uC_mC, 1000, 1, false) + " °C");
            // Battery temperature is formatted exactly like the other temperature, from a
            // milli-unit field to " °C".
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_Temperature_T_Bat,
                MyTools.Convert_Float_to_String(MyReaderStatus.T_Bat_mC, 1000, 1, false) + " °C");
        }


        private void btn_ReaderStatus_AWR300_Antenna_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_AWR300_Antenna;
            StartDleHandleThread("Info: get Reader Status - Antenna:", 3000);
        }

        private int get_ReaderStatus_AWR300_Antenna()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // Four filter bytes; the display below fills four boxes and shows no antenna number or
            // impedance for this reader.
            byte[] MyDleFilter = { 49, 52, 53, 55 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_AWR300_Antenna(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_AWR300_Antenna(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_Antenna_U_Ant,
                MyTools.Convert_Float_to_String(MyReaderStatus.Ant_U_mV, 1000, 1, false) + " V");

            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_Antenna_Phase,
                MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Phase, 1, 0, false) + "°");

            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_Antenna_CP_FDX,
                MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Cp_Fdx, 1, 0, false));

            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_Antenna_Status,
                convert_Antenna_Status_to_String(MyReaderStatus.Ant_Status));
        }


        private void btn_ReaderStatus_AWR300_Status_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_AWR300_Status;
            StartDleHandleThread("Info: get Reader Status - Status:", 3000);
        }

        private int get_ReaderStatus_AWR300_Status()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // A single byte 129, which fits because byte ranges up to 255.
            byte[] MyDleFilter = { 129 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_AWR300_Status(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_AWR300_Status(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // The charger state integer is turned into text by the switch below rather than by the
            // float formatter.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_Status_Bat_Charger,
                convert_Status_Bat_Charger_to_String(MyReaderStatus.Status_Bat_Charger));
        }


        /// <summary>
        /// Maps the three known charger codes to fixed texts; any other value, including negatives,
        /// falls to the default branch.
        /// </summary>
        private string convert_Status_Bat_Charger_to_String(int ul_Value)
        {
            switch (ul_Value)
            {

                case 0: return "Off";
                case 1: return "Charge complete";
                case 2: return "Charge-in-progress";
                // Unknown codes stay visible with their number, e.g. 7 becomes "??? 7" and -1
                // becomes "??? -1".
                default: return "??? " + ul_Value.ToString();
            }

        }

        private void btn_ReaderStatus_AWR300_PowerSupplyCurrent_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_AWR300_PowerSupplyCurrent;
            StartDleHandleThread("Info: get Reader Status - Status:", 3000);
        }

        private int get_ReaderStatus_AWR300_PowerSupplyCurrent()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // Same filter byte and same I_Rf_mA field as the ASR550 and ASR650 current workers.
            byte[] MyDleFilter = { 36 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_AWR300_PowerSupplyCurrent(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_AWR300_PowerSupplyCurrent(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // Shown with divisor 1 and " mA", matching the other current displays.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf,
                MyTools.Convert_Float_to_String(MyReaderStatus.I_Rf_mA, 1, 0, true) + " mA");
        }

        #endregion Status AWR300 [103]

        #region AWL200 [102]

        private void btn_ReaderStatus_AWL200_PowerSupplyVoltage_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_AWL200_PowerSupplyVoltage;
            StartDleHandleThread("Info: get Reader Status - Pover Supply Voltage:", 3000);
        }
        private int get_ReaderStatus_AWL200_PowerSupplyVoltage()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // Two filter bytes; this reader's display shows USB and battery voltage but no input
            // voltage.
            byte[] MyDleFilter = { 22, 19 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_AWL200_PowerSupplyVoltage(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_AWL200_PowerSupplyVoltage(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // Both AWL200 voltages use 1000, two as the precision argument and true, like the
            // AWR300 voltages.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB,
                MyTools.Convert_Float_to_String(MyReaderStatus.U_USB_mV, 1000, 2, true) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat,
                MyTools.Convert_Float_to_String(MyReaderStatus.U_Bat_mV, 1000, 2, true) + " V");
        }



        private void btn_ReaderStatus_AWL200_Antenna_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_AWL200_Antenna;
            StartDleHandleThread("Info: get Reader Status - Antenna:", 3000);
        }

        private int get_ReaderStatus_AWL200_Antenna()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // Only two filter bytes, matching the two antenna boxes below: voltage and phase.
            byte[] MyDleFilter = { 49, 52 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_AWL200_Antenna(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_AWL200_Antenna(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // Antenna voltage uses 0 as the precision argument, as on the ABR200 and AIR300
            // displays.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWL200_Antenna_U_Ant,
                MyTools.Convert_Float_to_String(MyReaderStatus.Ant_U_mV, 1000, 0, false) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWL200_Antenna_Phase,
                MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Phase, 1, 0, false) + "°");
        }


        private void btn_ReaderStatus_AWL200_Temperature_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_ReaderStatus_AWL200_Temperature;
            StartDleHandleThread("Info: get Reader Status - Temperature:", 3000);
        }

        private int get_ReaderStatus_AWL200_Temperature()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // Same byte 65 as the other single-temperature workers; the result fills one text box.
            byte[] MyDleFilter = { 65 };
            int iR_Value = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, MyDleFilter);

            if (iR_Value == 0)
            {
                get_ReaderStatus_AWL200_Temperature(MyReaderStatus);
            }

            return iR_Value;
        }

        private void get_ReaderStatus_AWL200_Temperature(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // The last display in the file; like the others it writes only when the worker above
            // got a zero result.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWL200_Temperature_T_Uc,
                MyTools.Convert_Float_to_String(MyReaderStatus.T_uC_mC, 1000, 1, false) + " °C");
        }


        #endregion AWL200 [102]



     
    }
}
