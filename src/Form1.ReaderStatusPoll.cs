/*
 * Reads reader status values from MyDleDevice and writes them into the form's text boxes and
 * labels, either once per button click or continuously from a background poll thread. Each reading
 * has a parameterless worker that returns a DLE status code and a same-named overload that formats
 * an already filled DleProtocol.ReaderStatus into controls. A click handler hands its worker to
 * StartDleHandleThread through the shared MyInfoThreadDelegate field, while get_ReaderStatus_all
 * and ReaderStatusPoll_Thread reuse the formatting overloads directly. The poll path builds a
 * request byte list from the checked boxes for the current config.Device, sized by
 * get_ReaderStatus_Poll_Request_Amount, so the two methods must stay in step. Poll start and stop
 * go through two bool flags guarded by obj_ReaderStatusPoll_Lock, and a few further handlers send
 * single commands for module code, Hitag S temperature, FDX-B raw bits, FDX start delay and an FDX
 * timing test.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;


namespace Priretra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every click handler in this file follows this pattern: it stores its worker in the
        /// shared MyInfoThreadDelegate field first and only then calls StartDleHandleThread, which
        /// gets a caption and a number but no worker argument. Keep that order when adding a
        /// button.
        /// </summary>
        private void btn_ReaderStatus_AWL200_Status_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AWL200_Status);
            StartDleHandleThread("Info: get Reader Status - Status:", 3000);
        }
        /// <summary>
        /// Requests only code 0x81. On DLE_ERR_NO_ERROR it hands the filled status to the display
        /// overload. Any other return code is passed back unchanged, and the text box keeps its
        /// previous text.
        /// </summary>
        private int get_ReaderStatus_AWL200_Status()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] RequestData = { 0x81 }; // 0x81 = Battery charging status
            int ret = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, RequestData);
            if (ret == DLE_ERR_NO_ERROR)
            {
                get_ReaderStatus_AWL200_Status(MyReaderStatus);
            }
            return ret;
        }
        /// <summary>
        /// Display overload shared with get_ReaderStatus_all and ReaderStatusPoll_Thread. It writes
        /// through ThreadSafe.Set_TextBox_Text rather than the control's Text property because the
        /// poll thread also calls it from its background thread.
        /// </summary>
        private void get_ReaderStatus_AWL200_Status(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWL200_Status_Bat_Charger, convert_Status_Bat_Charger_to_String(MyReaderStatus.Status_Bat_Charger));
        }

        private void btn_ReaderStatus_AWL200_PowerSupplyCurrent_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AWL200_PowerSupplyCurrent);
            StartDleHandleThread("Info: get Reader Status - Status:", 3000);
        }
        /// <summary>
        /// Requests code 0x23 alone. The returned I_Bat_mA is the value the overload below
        /// displays.
        /// </summary>
        private int get_ReaderStatus_AWL200_PowerSupplyCurrent()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] RequestData = { 0x23 }; // 0x23 = I_Bat
            int ret = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, RequestData);
            if (ret == DLE_ERR_NO_ERROR)
            {
                get_ReaderStatus_AWL200_PowerSupplyCurrent(MyReaderStatus);
            }
            return ret;
        }
        private void get_ReaderStatus_AWL200_PowerSupplyCurrent(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // Shows I_Bat_mA with 1 and 0 as the second and third converter arguments and a " mA"
            // suffix. Every field in this file that is shown in its own unit (mA or mV) uses that
            // same pair.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWL200_PowerSupplyCurrent_I_BAT, MyTools.Convert_Float_to_String((float)((float)MyReaderStatus.I_Bat_mA), 1, 0, true) + " mA");
        }

        private void btn_ReaderStatus_AST100_PowerSupplyVoltage_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AST100_PowerSupplyVoltage);
            StartDleHandleThread("Info: get Reader Status - Pover Supply Voltage:", 3000);
        }
        /// <summary>
        /// Asks for both supply inputs in one request, so a single device round trip fills both
        /// U_In_mV and U_USB_mV.
        /// </summary>
        private int get_ReaderStatus_AST100_PowerSupplyVoltage()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] RequestData = { 0x12, 0x16 }; // 0x12 = mains (10-16V), 0x16 = USB (5V)
            int ret = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, RequestData);
            if (ret == DLE_ERR_NO_ERROR)
            {
                get_ReaderStatus_AST100_PowerSupplyVoltage(MyReaderStatus);
            }
            return ret;
        }
        private void get_ReaderStatus_AST100_PowerSupplyVoltage(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // Both millivolt fields are shown with a " V" unit and 1000 and 2 as the converter
            // arguments. Fields shown in mV or mA use 1 and 0 instead.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN, MyTools.Convert_Float_to_String((float)((float)MyReaderStatus.U_In_mV), 1000, 2, true) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB, MyTools.Convert_Float_to_String((float)((float)MyReaderStatus.U_USB_mV), 1000, 2, true) + " V");
        }

        private void btn_ReaderStatus_AST100_Temperature_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AST100_Temperature);
            StartDleHandleThread("Info: get Reader Status - Temperature:", 3000);
        }
        private int get_ReaderStatus_AST100_Temperature()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // 0x41 is the same code the poll request uses for every temperature checkbox,
            // including the one commented there as the microcontroller temperature.
            byte[] RequestData = { 0x41 };
            int ret = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, RequestData);
            if (ret == DLE_ERR_NO_ERROR)
            {
                get_ReaderStatus_AST100_Temperature(MyReaderStatus);
            }
            return ret;
        }
        private void get_ReaderStatus_AST100_Temperature(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // T_uC_mC goes through the converter with 1000, 1 and false for the last flag, whereas
            // the voltage and current fields pass true. The Hitag S temperature further down uses
            // the same 1000, 1, false.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AST100_Temperature_T_Uc, MyTools.Convert_Float_to_String((float)((float)MyReaderStatus.T_uC_mC), 1000, 1, false) + " °C");
        }

        private void btn_ReaderStatus_Receiver_FDX_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_Receiver_FDX);
            StartDleHandleThread("Info: get Reader Status - Receiver FDX:", 3000);
        }
        private int get_ReaderStatus_Receiver_FDX()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] RequestData = { 0x51, 0x52, 0x53 }; // 0x51..0x53 = FDX
            int ret = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, RequestData);
            if (ret == DLE_ERR_NO_ERROR)
            {
                get_ReaderStatus_Receiver_FDX(MyReaderStatus);
            }
            return ret;
        }
        /// <summary>
        /// Writes the three FDX values requested by codes 0x51 to 0x53, each in mV with converter
        /// arguments 1 and 0.
        /// </summary>
        private void get_ReaderStatus_Receiver_FDX(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_Receiver_FDX_Mean, MyTools.Convert_Float_to_String((float)((float)MyReaderStatus.FDX_U_Mean_mV), 1, 0, true) + " mV");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_Receiver_FDX_RMS, MyTools.Convert_Float_to_String((float)((float)MyReaderStatus.FDX_U_RMS_mV), 1, 0, true) + " mV");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_Receiver_FDX_Pkpk, MyTools.Convert_Float_to_String((float)((float)MyReaderStatus.FDX_U_Pkpk_mV), 1, 0, true) + " mV");
        }

        private void btn_ReaderStatus_Receiver_HDX_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_Receiver_HDX);
            StartDleHandleThread("Info: get Reader Status - Receiver HDX:", 3000);
        }
        private int get_ReaderStatus_Receiver_HDX()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // The same two HDX codes appear in the poll request and in the averaged list of
            // get_ReaderStatus_all.
            byte[] RequestData = { 0x61, 0x62 }; // 0x61..0x62 = HDX
            
            int ret = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, RequestData);
            // With the averaging box checked, nine more reads follow the first, giving up to ten
            // samples. i counts the samples taken: a clean run ends with i at 10, and both sums of
            // ten readings are divided by 10. If the extra read at i = 4 fails, the sums hold the
            // first read plus those at i = 1 to 3, four samples, and the division uses i = 4. A
            // failed read also leaves ret non-zero, so nothing is displayed.
            if (checkBox_ReaderStatus_Mean_10.Checked)
            {
                // Extra reads land in a separate status object so the running sums kept in
                // MyReaderStatus are not overwritten by each new read.
                DleProtocol.ReaderStatus MyReaderStatus2 = new DleProtocol.ReaderStatus();
                int i;
                for (i = 1; i < 10; i++)
                {
                    ret = MyDleDevice.get_ReaderStatus(ref MyReaderStatus2, RequestData);
                    if (ret != DLE_ERR_NO_ERROR) break;
                    MyReaderStatus.HDX_Rssi_Mean_mV += MyReaderStatus2.HDX_Rssi_Mean_mV;
                    MyReaderStatus.HDX_Rssi_Max_mV += MyReaderStatus2.HDX_Rssi_Max_mV;
                }
                MyReaderStatus.HDX_Rssi_Mean_mV /= i;
                MyReaderStatus.HDX_Rssi_Max_mV /= i;
            }
            if (ret == DLE_ERR_NO_ERROR)
            {
                get_ReaderStatus_Receiver_HDX(MyReaderStatus);
            }
            return ret;
        }
        /// <summary>
        /// Shows the HDX mean and maximum RSSI in mV. These are either single readings or the
        /// averages computed by the worker above.
        /// </summary>
        private void get_ReaderStatus_Receiver_HDX(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_Receiver_HDX_Mean, MyTools.Convert_Float_to_String((float)((float)MyReaderStatus.HDX_Rssi_Mean_mV), 1, 0, true) + " mV");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_Receiver_HDX_Max, MyTools.Convert_Float_to_String((float)((float)MyReaderStatus.HDX_Rssi_Max_mV), 1, 0, true) + " mV");
        }

        private void btn_ReaderStatus_Wirelesssync_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_Wirelesssync);
            StartDleHandleThread("Info: get Reader Status - Wirelesssny:", 1000);
        }
        private int get_ReaderStatus_Wirelesssync()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] RequestData = { 0x71, 0x72 }; // 0x71..0x72 = Wirelesssync

            int ret = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, RequestData);
            // Only Wirelesssync_Level_mV is averaged, with i counting samples as in the HDX
            // worker. Wirelesssync_Status comes from the first read alone, because extra reads go
            // into MyReaderStatus2 and only the level is summed back.
            if (checkBox_ReaderStatus_Mean_10.Checked)
            {
                DleProtocol.ReaderStatus MyReaderStatus2 = new DleProtocol.ReaderStatus();
                int i;
                for (i = 1; i < 10; i++)
                {
                    ret = MyDleDevice.get_ReaderStatus(ref MyReaderStatus2, RequestData);
                    if (ret != DLE_ERR_NO_ERROR) break;
                    MyReaderStatus.Wirelesssync_Level_mV += MyReaderStatus2.Wirelesssync_Level_mV;
                }
                MyReaderStatus.Wirelesssync_Level_mV /= i;
            }
            if (ret == DLE_ERR_NO_ERROR)
            {
                get_ReaderStatus_Wirelesssync(MyReaderStatus);
            }
            return ret;
        }
        /// <summary>
        /// Appends a mode name for status values 0 to 4; for example, status 2 puts " (SyncSlave)"
        /// after " mV". Any other status value leaves the level shown with no mode text.
        /// </summary>
        private void get_ReaderStatus_Wirelesssync(DleProtocol.ReaderStatus MyReaderStatus)
        {
            string add_text = "";
            switch (MyReaderStatus.Wirelesssync_Status)
            {
            case 0: add_text = " (SyncOff)"; break;
            case 1: add_text = " (SyncMaster)"; break;
            case 2: add_text = " (SyncSlave)"; break;
            case 3: add_text = " (SyncSearchHDX)"; break;
            case 4: add_text = " (SyncSearchFDX)"; break;
            }
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_Wirelesssync_Level, MyTools.Convert_Float_to_String((float)((float)MyReaderStatus.Wirelesssync_Level_mV), 1, 0, true) + " mV" + add_text);
        }

        /// <summary>
        /// Full-read button. get_ReaderStatus_all fills every display the current device family
        /// has, not only the ticked ones.
        /// </summary>
        private void btn_ReaderStatus_get_all_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_all);
            StartDleHandleThread("Info: get Reader Status - all:", 3000);
        }
        /// <summary>
        /// Reads everything in one call. It then runs the display overloads for the config.Device
        /// family, followed by the FDX, HDX and Wirelesssync displays, which run for every device
        /// value.
        /// </summary>
        private int get_ReaderStatus_all()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // An empty request array is sent here. The averaged path below switches to an explicit
            // code list instead.
            byte[] RequestData = new byte[0]; // get all data (antennan current, PowerSupply, FDX, HDX)
            int ret = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, RequestData);

            // Averaging re-reads only six codes, so only the six fields summed below are averaged.
            // Supply, temperature, status and the remaining antenna fields keep their values from
            // the first, full read. The divisor i follows the same sample-count rule as in the HDX
            // worker.
            if (checkBox_ReaderStatus_Mean_10.Checked)
            {
                DleProtocol.ReaderStatus MyReaderStatus2 = new DleProtocol.ReaderStatus();
                // The list is 0x31, taken from the antenna branches of the poll request, plus the
                // FDX and HDX codes used by their own workers.
                RequestData = new byte[6] { 0x31, 0x51, 0x53, 0x52, 0x61, 0x62 }; // FDX, HDX
            
                int i;
                for (i = 1; i < 10; i++)
                {
                    ret = MyDleDevice.get_ReaderStatus(ref MyReaderStatus2, RequestData);
                    if (ret != DLE_ERR_NO_ERROR) break;
                    MyReaderStatus.Ant_U_mV += MyReaderStatus2.Ant_U_mV;
                    MyReaderStatus.FDX_U_Mean_mV += MyReaderStatus2.FDX_U_Mean_mV;
                    MyReaderStatus.FDX_U_RMS_mV += MyReaderStatus2.FDX_U_RMS_mV;
                    MyReaderStatus.FDX_U_Pkpk_mV += MyReaderStatus2.FDX_U_Pkpk_mV;
                    MyReaderStatus.HDX_Rssi_Mean_mV += MyReaderStatus2.HDX_Rssi_Mean_mV;
                    MyReaderStatus.HDX_Rssi_Max_mV += MyReaderStatus2.HDX_Rssi_Max_mV;
                }
                MyReaderStatus.Ant_U_mV /= i;
                MyReaderStatus.FDX_U_Mean_mV /= i;
                MyReaderStatus.FDX_U_RMS_mV /= i;
                MyReaderStatus.FDX_U_Pkpk_mV /= i;
                MyReaderStatus.HDX_Rssi_Mean_mV /= i;
                MyReaderStatus.HDX_Rssi_Max_mV /= i;
            }
            if (ret == DLE_ERR_NO_ERROR)
            {
                // A config.Device value with no case here skips all device-specific displays. The
                // three receiver displays after the switch still run.
                switch (config.Device)
                {
                case 2:
                case 3:
                    get_ReaderStatus_ABR200_PowerSupplyVoltage(MyReaderStatus);
                    get_ReaderStatus_ABR200_Antenna(MyReaderStatus);
                    get_ReaderStatus_ABR200_Temperature(MyReaderStatus);
                    break;
                case 5:
                    get_ReaderStatus_AIR300_Antenna(MyReaderStatus);
                    get_ReaderStatus_AIR300_Temperature(MyReaderStatus);
                    break;
                case 14:
                case 15:
                case 16:
                case 18:
                    get_ReaderStatus_ASR550_PowerSupplyVoltage(MyReaderStatus);
                    get_ReaderStatus_ASR550_PowerSupplyCurrent(MyReaderStatus);
                    get_ReaderStatus_ASR550_Antenna(MyReaderStatus);
                    break;
                case 19:
                case 21:
                    get_ReaderStatus_ASR650_PowerSupplyVoltage(MyReaderStatus);
                    get_ReaderStatus_ASR650_PowerSupplyCurrent(MyReaderStatus);
                    get_ReaderStatus_ASR650_Temperature(MyReaderStatus);
                    get_ReaderStatus_ASR650_Antenna(MyReaderStatus);
                    break;
                case 9:
                case 10:
                case 11:
                case 24:
                case 25:
                    get_ReaderStatus_AWL200_PowerSupplyVoltage(MyReaderStatus);
                    get_ReaderStatus_AWL200_PowerSupplyCurrent(MyReaderStatus);
                    get_ReaderStatus_AWL200_Temperature(MyReaderStatus);
                    get_ReaderStatus_AWL200_Antenna(MyReaderStatus);
                    get_ReaderStatus_AWL200_Status(MyReaderStatus);
                    break;
                case 26:
                    get_ReaderStatus_AWR300_PowerSupplyVoltage(MyReaderStatus);
                    get_ReaderStatus_AWR300_PowerSupplyCurrent(MyReaderStatus);
                    get_ReaderStatus_AWR300_Temperature(MyReaderStatus);
                    get_ReaderStatus_AWR300_Antenna(MyReaderStatus);
                    get_ReaderStatus_AWR300_Status(MyReaderStatus);
                    break;
                case 12:
                    get_ReaderStatus_AST100_PowerSupplyVoltage(MyReaderStatus);
                    get_ReaderStatus_AST100_Temperature(MyReaderStatus);
                    break;
                }
                    get_ReaderStatus_Receiver_FDX(MyReaderStatus);
                    get_ReaderStatus_Receiver_HDX(MyReaderStatus);
                    get_ReaderStatus_Wirelesssync(MyReaderStatus);
            }
            return ret;
        }
        
        /// <summary>
        /// Counts the request bytes that get_ReaderStatus_Poll_Request will write for the checked
        /// boxes, branch by branch. Each increment must equal the number of bytes written in the
        /// matching branch there. Otherwise the array is either too short, throwing
        /// IndexOutOfRangeException, or ends in unwritten zero bytes. Example: config.Device 12
        /// with both AST100 boxes and HDX polling checked gives 2 + 1 + 2 = 5. A result of 0 is how
        /// checkBox_ReaderStatus_Poll_CheckedChanged decides to stop polling.
        /// </summary>
        private int get_ReaderStatus_Poll_Request_Amount()
        {
            int ret = 0;
            switch (config.Device)
            {
            case 2:
            case 3:
                if (checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Checked) ret += 2;
                if (checkBox_ReaderStatus_ABR200_Antenna.Checked) ret += 3;
                if (checkBox_ReaderStatus_ABR200_Temperature.Checked) ret += 1;
                break;
            case 5:
                if (checkBox_ReaderStatus_AIR300_Antenna.Checked) ret += 3;
                if (checkBox_ReaderStatus_AIR300_Temperature.Checked) ret += 1;
                break;
            case 14:
            case 15:
            case 16:
            case 18:
                if (checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.Checked) ret += 2;
                if (checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.Checked) ret += 1;
                if (checkBox_ReaderStatus_ASR550_Antenna.Checked) ret += 6;
                break;
            case 19:
            case 21:
                if (checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Checked) ret += 2;
                if (checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Checked) ret += 1;
                if (checkBox_ReaderStatus_ASR650_Temperature.Checked) ret += 1;
                if (checkBox_ReaderStatus_ASR650_Antenna.Checked) ret += 6;
                break;
            case 9:
            case 10:
            case 11:
            case 24:
            case 25:
                if (checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.Checked) ret += 2;
                if (checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.Checked) ret += 1;
                if (checkBox_ReaderStatus_AWL200_Temperature.Checked) ret += 2;
                if (checkBox_ReaderStatus_AWL200_Antenna.Checked) ret += 2;
                if (checkBox_ReaderStatus_AWL200_Status.Checked) ret += 1;
                break;
            case 26:
                if (checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Checked) ret += 3;
                if (checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Checked) ret += 1;
                if (checkBox_ReaderStatus_AWR300_Temperature.Checked) ret += 2;
                if (checkBox_ReaderStatus_AWR300_Antenna.Checked) ret += 4;
                if (checkBox_ReaderStatus_AWR300_Status.Checked) ret += 1;
                break;
            case 12:
                if (checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Checked) ret += 2;
                if (checkBox_ReaderStatus_AST100_Temperature.Checked) ret += 1;
                break;
            }
            // The receiver boxes are counted for every device value, including values with no case
            // in the switch above.
            if (checkBox_ReaderStatus_Receiver_FDX_Poll.Checked) ret += 3;
            if (checkBox_ReaderStatus_Receiver_HDX_Poll.Checked) ret += 2;
			if (checkBox_ReaderStatus_Wirelesssync_Poll.Checked) ret += 2;
            return ret;
        }
        
        /// <summary>
        /// Allocates exactly the counted size and fills it in the same branch order, using i as the
        /// write index, so codes follow checkbox order. Example: for device value 12 with all
        /// AST100, FDX, HDX and Wirelesssync boxes checked, the array is 0x16, 0x12, 0x41, 0x51,
        /// 0x53, 0x52, 0x61, 0x62, 0x71, 0x72 (ten bytes).
        /// </summary>
        private byte[] get_ReaderStatus_Poll_Request()
        {
            byte[] RequestData = new byte[get_ReaderStatus_Poll_Request_Amount()];
            int i = 0;
            switch (config.Device)
            {
            case 2:
            case 3:
                if (checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Checked)
                {
                    RequestData[i++] = 0x12; // mains (10-16V) 
                    RequestData[i++] = 0x13; // mains external (10-30V)
                }
                if (checkBox_ReaderStatus_ABR200_Antenna.Checked)
                {
                    RequestData[i++] = 0x31; // Antenna
                    RequestData[i++] = 0x38; // Frequency
                    RequestData[i++] = 0x37; // Quality
                }
                if (checkBox_ReaderStatus_ABR200_Temperature.Checked)
                {
                    RequestData[i++] = 0x41;
                }
                break;
            case 5:
                if (checkBox_ReaderStatus_AIR300_Antenna.Checked)
                {
                    RequestData[i++] = 0x31; // Antenna
                    RequestData[i++] = 0x38; // Frequency
                    RequestData[i++] = 0x37; // Quality
                }
                if (checkBox_ReaderStatus_AIR300_Temperature.Checked)
                {
                    RequestData[i++] = 0x41;
                }
                break;
            case 14:
            case 15:
            case 16:
            case 18:
                if (checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.Checked)
                {
                    RequestData[i++] = 0x12; // mains (10-16V) 
                    RequestData[i++] = 0x14; // USB (5V)
                }
                if (checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.Checked)
                {
                    RequestData[i++] = 0x24; // Battery (10-13V)
                }
                if (checkBox_ReaderStatus_ASR550_Antenna.Checked)
                {
                    RequestData[i++] = 0x31; // Antenna_FDX
                    RequestData[i++] = 0x34; // Antenna_HDX_Low
                    RequestData[i++] = 0x35; // Antenna_HDX_High
                    RequestData[i++] = 0x38; // Frequency
                    RequestData[i++] = 0x37; // Quality
                    RequestData[i++] = 0x39; // FHX
                }
                break;
            case 19:
            case 21:
                if (checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Checked)
                {
                    RequestData[i++] = 0x12; // mains (10-16V) 
                    RequestData[i++] = 0x14; // USB (5V)
                }
                if (checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Checked)
                {
                    RequestData[i++] = 0x24; // Battery (10-13V)
                }
                if (checkBox_ReaderStatus_ASR650_Temperature.Checked)
                {
                    RequestData[i++] = 0x41;
                }
                if (checkBox_ReaderStatus_ASR650_Antenna.Checked)
                {
                    RequestData[i++] = 0x31; // Antenna_FDX
                    RequestData[i++] = 0x34; // Antenna_HDX_Low
                    RequestData[i++] = 0x35; // Antenna_HDX_High
                    RequestData[i++] = 0x38; // Frequency
                    RequestData[i++] = 0x37; // Quality
                    RequestData[i++] = 0x39; // FHX
                }
                break;
            case 9:
            case 10:
            case 11:
            case 24:
            case 25:
                if (checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.Checked)
                {
                    RequestData[i++] = 0x16; // USB (5V)
                    RequestData[i++] = 0x13; // Charger (10-30V)
                }
                if (checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.Checked)
                {
                    RequestData[i++] = 0x23; // Battery (10-13V)
                }
                if (checkBox_ReaderStatus_AWL200_Temperature.Checked)
                {
                    RequestData[i++] = 0x41; // Temperature Microcontroller
                    RequestData[i++] = 0x42; // Temperature Battery
                }
                if (checkBox_ReaderStatus_AWL200_Antenna.Checked)
                {
                    RequestData[i++] = 0x31; // Antenna_HDX
                    RequestData[i++] = 0x34; // Antenna_HDX_Low
                }
                if (checkBox_ReaderStatus_AWL200_Status.Checked)
                {
                    RequestData[i++] = 0x81; // Battery charging status
                }
                break;
            case 26:
                if (checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Checked)
                {
                    RequestData[i++] = 0x12; // mains (10-16V)
                    RequestData[i++] = 0x16; // USB (5V)
                    RequestData[i++] = 0x13; // Charger (10-30V)
                }
                if (checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Checked)
                {
                    RequestData[i++] = 0x24; // Battery (10-13V)
                }
                if (checkBox_ReaderStatus_AWR300_Temperature.Checked)
                {
                    RequestData[i++] = 0x41; // Temperature Microcontroller
                    RequestData[i++] = 0x42; // Temperature Battery
                }
                if (checkBox_ReaderStatus_AWR300_Antenna.Checked)
                {
                    RequestData[i++] = 0x31; // Antenna
                    RequestData[i++] = 0x34; // Antenna Low
                    RequestData[i++] = 0x35; // Antenna High
                    RequestData[i++] = 0x37; // Quality
                }
                if (checkBox_ReaderStatus_AWR300_Status.Checked)
                {
                    RequestData[i++] = 0x81; // Battery charging status
                }
                break;
            case 12:
                if (checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Checked)
                {
                    RequestData[i++] = 0x16; // USB_5V
                    RequestData[i++] = 0x12; // Power_10_16V
                }
                if (checkBox_ReaderStatus_AST100_Temperature.Checked)
                {
                    RequestData[i++] = 0x41; // Temperature
                }
                break;
            }
            // FDX codes go in the order mean, pkpk, rms, as in get_ReaderStatus_all, whereas
            // get_ReaderStatus_Receiver_FDX lists them in numeric order.
            if (checkBox_ReaderStatus_Receiver_FDX_Poll.Checked)
            {
                RequestData[i++] = 0x51; // FDX  Mean
                RequestData[i++] = 0x53; // FDX  Pkpk
                RequestData[i++] = 0x52; // FDX  RMS
            }
            if (checkBox_ReaderStatus_Receiver_HDX_Poll.Checked)
            {
                RequestData[i++] = 0x61; // HDX  Mean
                RequestData[i++] = 0x62; // HDX  Max
            }
            if (checkBox_ReaderStatus_Wirelesssync_Poll.Checked)
            {
                RequestData[i++] = 0x71; // Wirelesssync  Level
                RequestData[i++] = 0x72; // Wirelesssync  Status
            }
            return RequestData;
        }

        /// <summary>
        /// Guards bool_MyReaderStatusPollThread_IsClosing and
        /// bool_MyReaderStatusPollThread_IsRunning between the checkbox handler and
        /// ReaderStatusPoll_Thread_Finish. This keeps a restart request from slipping in between
        /// the poll thread deciding to stop and clearing IsRunning.
        /// </summary>
        private readonly object obj_ReaderStatusPoll_Lock = new object();

        /// <summary>
        /// Reacts to a change of poll selection. With nothing left to poll it asks the running
        /// thread to stop. Otherwise it cancels any pending stop and starts a new thread only when
        /// none is marked running.
        /// </summary>
        private void checkBox_ReaderStatus_Poll_CheckedChanged(object sender, System.EventArgs e)
        {
            lock (obj_ReaderStatusPoll_Lock)
            {
                if (get_ReaderStatus_Poll_Request_Amount() == 0)
                {
                    // This only raises a request: the thread sees it at its next check and exits
                    // through ReaderStatusPoll_Thread_Finish.
                    bool_MyReaderStatusPollThread_IsClosing = true;
                }
                else
                {
                    // Clearing the flag here lets a thread that has not yet reached Finish keep
                    // running, instead of exiting and leaving polling off while boxes are still
                    // ticked.
                    bool_MyReaderStatusPollThread_IsClosing = false;
                    if (!bool_MyReaderStatusPollThread_IsRunning)
                    {
                        // IsRunning is set under the lock before Start, so a quick second checkbox
                        // change sees it true and does not start a second thread.
                        bool_MyReaderStatusPollThread_IsRunning = true;
                        Thread MyReaderStatusPollThread = new Thread(new ThreadStart(ReaderStatusPoll_Thread));
                        // A background thread does not keep the process alive once all foreground
                        // threads have ended.
                        MyReaderStatusPollThread.IsBackground = true;
                        MyReaderStatusPollThread.Start();
                    }
                }
            }
        }
        /// <summary>
        /// Poll loop. Each cycle rebuilds the request from the current checkboxes, reads status
        /// once, runs the display overloads for the checked items, flashes the speed trackbar,
        /// waits according to the trackbar position, and then asks ReaderStatusPoll_Thread_Finish
        /// whether to stop. One ReaderStatus object is reused across all cycles.
        /// </summary>
        private void ReaderStatusPoll_Thread()
        {
            // Repeats the value the starting handler already set under the lock.
            bool_MyReaderStatusPollThread_IsRunning = true;
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            do
            {
                // Rebuilt every cycle, so ticking or unticking an item takes effect on the next
                // read without restarting the thread.
                byte[] RequestData = get_ReaderStatus_Poll_Request();
                int ret = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, RequestData);
                // A failed read skips all display updates for this cycle, but the loop keeps
                // polling.
                if (ret == DLE_ERR_NO_ERROR)
                {
                    // Each display call is guarded by the checkbox that added its codes to the
                    // request. In the AWL200 and AWR300 branches the current display runs last,
                    // which only changes the order in which text boxes are written.
                    switch (config.Device)
                    {
                    case 2:
                    case 3:
                        if (checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Checked)
                        {
                            get_ReaderStatus_ABR200_PowerSupplyVoltage(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_ABR200_Antenna.Checked)
                        {
                            get_ReaderStatus_ABR200_Antenna(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_ABR200_Temperature.Checked)
                        {
                            get_ReaderStatus_ABR200_Temperature(MyReaderStatus);
                        }
                        break;
                    case 5:
                        if (checkBox_ReaderStatus_AIR300_Antenna.Checked)
                        {
                            get_ReaderStatus_AIR300_Antenna(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_AIR300_Temperature.Checked)
                        {
                            get_ReaderStatus_AIR300_Temperature(MyReaderStatus);
                        }
                        break;
                    case 14:
                    case 15:
                    case 16:
                    case 18:
                        if (checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.Checked)
                        {
                            get_ReaderStatus_ASR550_PowerSupplyVoltage(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.Checked)
                        {
                            get_ReaderStatus_ASR550_PowerSupplyCurrent(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_ASR550_Antenna.Checked)
                        {
                            get_ReaderStatus_ASR550_Antenna(MyReaderStatus);
                        }
                        break;
                    case 19:
                    case 21:
                        if (checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Checked)
                        {
                            get_ReaderStatus_ASR650_PowerSupplyVoltage(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Checked)
                        {
                            get_ReaderStatus_ASR650_PowerSupplyCurrent(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_ASR650_Temperature.Checked)
                        {
                            get_ReaderStatus_ASR650_Temperature(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_ASR650_Antenna.Checked)
                        {
                            get_ReaderStatus_ASR650_Antenna(MyReaderStatus);
                        }
                        break;
                    case 9:
                    case 10:
                    case 11:
                    case 24:
                    case 25:
                        if (checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.Checked)
                        {
                            get_ReaderStatus_AWL200_PowerSupplyVoltage(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_AWL200_Temperature.Checked)
                        {
                            get_ReaderStatus_AWL200_Temperature(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_AWL200_Antenna.Checked)
                        {
                            get_ReaderStatus_AWL200_Antenna(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_AWL200_Status.Checked)
                        {
                            get_ReaderStatus_AWL200_Status(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.Checked)
                        {
                            get_ReaderStatus_AWL200_PowerSupplyCurrent(MyReaderStatus);
                        }
                        break;
                    case 26:
                        if (checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Checked)
                        {
                            get_ReaderStatus_AWR300_PowerSupplyVoltage(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_AWR300_Temperature.Checked)
                        {
                            get_ReaderStatus_AWR300_Temperature(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_AWR300_Antenna.Checked)
                        {
                            get_ReaderStatus_AWR300_Antenna(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_AWR300_Status.Checked)
                        {
                            get_ReaderStatus_AWR300_Status(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Checked)
                        {
                            get_ReaderStatus_AWR300_PowerSupplyCurrent(MyReaderStatus);
                        }
                        break;
                    case 12:
                        if (checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Checked)
                        {
                            get_ReaderStatus_AST100_PowerSupplyVoltage(MyReaderStatus);
                        }
                        if (checkBox_ReaderStatus_AST100_Temperature.Checked)
                        {
                            get_ReaderStatus_AST100_Temperature(MyReaderStatus);
                        }
                        break;
                    }
                    if (checkBox_ReaderStatus_Receiver_FDX_Poll.Checked)
                    {
                        get_ReaderStatus_Receiver_FDX(MyReaderStatus);
                    }
                    if (checkBox_ReaderStatus_Receiver_HDX_Poll.Checked)
                    {
                        get_ReaderStatus_Receiver_HDX(MyReaderStatus);
                    }
                    if (checkBox_ReaderStatus_Wirelesssync_Poll.Checked)
                    {
                        get_ReaderStatus_Wirelesssync(MyReaderStatus);
                    }
                }
                // After every read, successful or not, the trackbar turns green for one
                // int_DELAYTIME_FAKTOR sleep and then goes back to SystemColors.Control.
                Set_TrackBar_BackColor(trackBar_ReaderStatus_PollSpeed, Color.Green);
                Thread.Sleep(int_DELAYTIME_FAKTOR);
                Set_TrackBar_BackColor(trackBar_ReaderStatus_PollSpeed, SystemColors.Control);
                // Inside a do-while, continue jumps to the loop condition. A pending stop
                // therefore skips the speed delay and goes straight to
                // ReaderStatusPoll_Thread_Finish.
                if (bool_MyReaderStatusPollThread_IsClosing) continue;
                int delay;
                // Trackbar positions 0, 1 and 2 map to 10, 5 and 1 sleeps of int_TIMEOUT_FAKTOR
                // each, and any other position maps to none.
                // trackBar_ReaderStatus_PollSpeed_Scroll labels these positions 1s, 500ms, 100ms
                // and Max.
                switch (Get_TrackBar_Value(trackBar_ReaderStatus_PollSpeed))
                {
                case 0: delay = 10; break;
                case 1: delay = 5; break;
                case 2: delay = 1; break;
                default: delay = 0; break;
                }
                // The delay is split into single sleeps with a stop check before each one, so a
                // stop request waits at most one int_TIMEOUT_FAKTOR sleep rather than the whole
                // delay. At position 0, a stop raised during the third sleep ends the wait after 3
                // of the 10 sleeps.
                for (; delay > 0; delay--)
                {
                    if (bool_MyReaderStatusPollThread_IsClosing) break;
                    Thread.Sleep(int_TIMEOUT_FAKTOR);
                }
            } while (!ReaderStatusPoll_Thread_Finish());
        }
        /// <summary>
        /// Called once per cycle as the loop condition. It returns true only when a stop is
        /// pending, and then clears both flags in the same locked step, so the next selection
        /// change finds IsRunning false and starts a fresh thread. If the handler cleared IsClosing
        /// first, this returns false and the thread keeps polling.
        /// </summary>
        private bool ReaderStatusPoll_Thread_Finish()
        {
            lock (obj_ReaderStatusPoll_Lock)
            {
                if (!bool_MyReaderStatusPollThread_IsClosing) return false;
                bool_MyReaderStatusPollThread_IsClosing = false;
                bool_MyReaderStatusPollThread_IsRunning = false;
                return true;
            }
        }
        /// <summary>
        /// Only updates the label. The poll thread reads the trackbar position itself on every
        /// cycle.
        /// </summary>
        private void trackBar_ReaderStatus_PollSpeed_Scroll(object sender, System.EventArgs e)
        {
            switch (trackBar_ReaderStatus_PollSpeed.Value)
            {
            case 0: lab_ReaderStatus_PollSpeed.Text = "Poll Speed: 1s"; break;
            case 1: lab_ReaderStatus_PollSpeed.Text = "Poll Speed: 500ms"; break;
            case 2: lab_ReaderStatus_PollSpeed.Text = "Poll Speed: 100ms"; break;
            default: lab_ReaderStatus_PollSpeed.Text = "Poll Speed: Max"; break;
            }
        }
        /// <summary>
        /// Sends the new FDX start time to the device on every scroll event, directly from the
        /// handler. The label shows the raw trackbar value without a unit.
        /// </summary>
        private void trackBar_FDX_On_Delay_Scroll(object sender, System.EventArgs e)
        {
            MyDleDevice.set_FDX_StartTime(trackBar_FDX_On_Delay.Value);
            lab_FDX_On_Delay.Text = trackBar_FDX_On_Delay.Value.ToString();
        }
        private void btn_ModulCode_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Modul_Code);
            StartDleHandleThread("Info: get Module Info:", 1000);
        }

        /// <summary>
        /// Sends a fixed frame through send_Message, with TAG_READ_MASK_HDX_ADV at the eighth
        /// position. It returns DLE_ERR_NO_ERROR whatever send_Message does, and no reply is read
        /// in this method.
        /// </summary>
        private int get_Modul_Code()
        {
            byte[] RequestData ={ 0x02, 0xFF, 0xF0, 0xC1, 0x10, 0x07, 0x10, TAG_READ_MASK_HDX_ADV, 0x1D, 0x03 };
            // RequestData.Length is evaluated before the call runs, so it is the length of the
            // frame as built above.
            MyDleDevice.send_Message(ref RequestData, RequestData.Length);
            return (DLE_ERR_NO_ERROR);
        }


        private void btn_Hitag_S_Get_Temperatur_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_HitagS_Temperatur);
            StartDleHandleThread("Info: get HitagS Temperatur:", 1000);
        }

        /// <summary>
        /// Reads a tag UID and a temperature in one device call. On failure both labels are set to
        /// "-", so values from an earlier read do not stay visible.
        /// </summary>
        private int get_HitagS_Temperatur()
        {
            int UID = 0;
            int Temperatur_mV = 0;
            int ret = MyDleDevice.get_HitagS_Temperatur(ref UID, ref Temperatur_mV);
            if (ret == DLE_ERR_NO_ERROR)
            {
                ThreadSafe.Set_Label_Text(lab_Hitag_S_UID, UID.ToString());
                // Temperatur_mV is shown in °C using 1000, 1 and false, the same converter
                // arguments as the AST100 temperature.
                ThreadSafe.Set_Label_Text(lab_Hitag_S_Temperatur, MyTools.Convert_Float_to_String((float)((float)Temperatur_mV), 1000, 1, false) + "°C");
            }
            else
            {
                ThreadSafe.Set_Label_Text(lab_Hitag_S_UID, "-");
                ThreadSafe.Set_Label_Text(lab_Hitag_S_Temperatur, "-");
            }
            return ret;
        }

        private void btn_FDX_B_RawData_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_FDX_B_RawData);
            StartDleHandleThread("Info: get FDX-B RawData:", 1000);

        }

        /// <summary>
        /// Fetches 20 ints of FDX-B raw data and renders them as a single string of "0" and "1"
        /// characters, 20 times TAG_READ_MASK_HDX_DATA_1 characters long.
        /// </summary>
        private int get_FDX_B_RawData()
        {
            int[] FDX_B_Data = new int[20];
            int ret = MyDleDevice.get_FDX_B_RawData(ref FDX_B_Data);
            if (ret == DLE_ERR_NO_ERROR)
            {
                string bit_stream = "";
                // Umbau int-array auf bit_stream
                for (int i = 0; i < 20; i++)
                {
                    for (int j = 0; j < TAG_READ_MASK_HDX_DATA_1; j++)
                    {
                        // A negative int has its top bit set, so bits are emitted most significant
                        // first. The left shift then moves the next bit into the sign position.
                        // For example, an int whose top three bits are 1, 0, 1 yields "101" over
                        // the first three passes.
                        if (FDX_B_Data[i] < 0)
                        {
                            bit_stream = bit_stream + "1";
                        }
                        else
                        {
                            bit_stream = bit_stream + "0";
                        }
                        FDX_B_Data[i] <<= 1;
                    }
                }

                ThreadSafe.Set_TextBox_Text(txt_FDX_B_RawData, bit_stream);
            }
            return ret;
        }

 
        /// <summary>
        /// Calls Fdx_Adv_Timing_Test directly in the click handler rather than through
        /// StartDleHandleThread, so the handler returns only after that call does.
        /// </summary>
        private void btn_Timing_Test_FDX_ADV_Click(object sender, System.EventArgs e)
        {
            int ret = 0;
            ret = MyDleDevice.Fdx_Adv_Timing_Test();
        }

  	}
}
