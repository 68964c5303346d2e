/*
 * Copies reader settings between the connected device and the form, and handles several buttons
 * and display updates of the main window. The get_all_Config_from_* methods read settings from
 * MyDleDevice, either as one fixed byte block or as a list of numbered ConfigPlus entries, and
 * pass each value to a get_* routine. apply_all_Config_to_Reader picks a per-device routine from
 * config.Device, and each routine chains set_* calls that stop at the first error code other than
 * ERROR_NONE. The button handlers store their work in the shared MyInfoThreadDelegate field and
 * then call StartDleHandleThread, so the delegate must be assigned before that call. The remaining
 * methods map device codes to names and back, show one reader picture, clear the polling
 * checkboxes, and count repeated tag reads in the tag grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;

namespace Priretra
{
    public partial class Form1 : Form
    {   
        /// <summary>
        /// Reads the whole configuration as one byte block and fills the UI from fixed offsets in
        /// it. It returns the first failing code from get_Configuration or get_UserId, and returns
        /// 1 if the block is too short. After that, the byte-based getters are called without any
        /// result check. Only get_SerialNumber, get_Tuning and get_BT_all write int_ErrorNr. When
        /// one of those three fails, the later ones among them are skipped, but every byte-based
        /// getter still runs and the first failure code is returned.
        /// </summary>
        private int get_all_Config_from_AWR300()
        {
            /// <summary>
            /// Hole alle Infos vom AWR300
            ///     - Transponder Types
            ///     - Operating Mode
            ///     - Operating Mode Timeout
            ///     - Operating Mode Delaytime
            ///     - Device Address
            ///     - Timing
            ///     - Baudrate
            ///     - Serien-Nr
            ///     - RF-Power
            ///     - Power-on Tuning
            ///     - Background Tuning
            ///     - Tuning Daten
            ///     - Output Format
            ///     - Start Character
            ///     - Custom Format
            ///     - Sync Mode
            ///     - Wirelesssync Level
            ///     - Bluetooth alles
            /// </summary>
            byte[] byt_Config = new byte[] { };
            // byt_Config is passed by ref so get_Configuration can replace the empty array with
            // the block read from the device. Any nonzero result ends the method before the array
            // is indexed.
            int int_ErrorNr = MyDleDevice.get_Configuration(ref byt_Config);
            if (int_ErrorNr != 0)
                return int_ErrorNr;
            // The highest offset read below is 23, so at least 24 bytes are needed. For example, a
            // 20-byte reply returns 1 here instead of throwing IndexOutOfRangeException later at
            // byt_Config[23].
            if (byt_Config.Length < 24)
                return 1;

            // int_ErrorNr is 0 at this point because nonzero values have already returned, so
            // get_UserId always runs.
            if (int_ErrorNr == 0)
                int_ErrorNr = get_UserId();

            // A failure reading the user ID stops the method before any UI field is filled from
            // the block.
            if (int_ErrorNr != 0)
                return int_ErrorNr;

            // Index 5
            get_TransponderTypes(byt_Config[5]);
            
            // Index 3
            get_Operating_Mode(byt_Config[3]);

            // Index 6
            get_Operating_Mode_Timeout(byt_Config[6]);

            // Index 7
            get_Operating_Mode_Delaytime(byt_Config[7]);

            // Index 8
            get_Device_Address(byt_Config[8]);

            // Index 11
            get_Timing(byt_Config[11]);

            // Index 10
            get_Baudrate(byt_Config[10]);

            // A serial-number failure does not stop the byte-based getters that follow. It only
            // makes get_Tuning and get_BT_all be skipped, and that error code becomes the return
            // value.
            if (int_ErrorNr == 0)
                int_ErrorNr = get_SerialNumber();

            // Index 23
            get_RF_Power(byt_Config[23]);

            // Index 18
            get_Power_on_Tuning(byt_Config[18]);

            // Index 17
            get_Backround_Tuning(byt_Config[17]);

            // Tuning data is fetched by its own call rather than from the block, so it runs only
            // while no earlier separate call has failed.
            if (int_ErrorNr == 0)
                int_ErrorNr = get_Tuning();

            // Index 4
            get_Output_Format(byt_Config[4]);

            // Index 16
            get_Start_character(byt_Config[16]);

            // Index 13/14/15
            get_Custom_Format(byt_Config[13], byt_Config[14], byt_Config[15]);

            // Index 20
            get_Sync_mode(byt_Config[20]);

            // Index 12
            get_Wirelesssync_Level(byt_Config[12]);

            // Bluetooth settings come from a separate request that is skipped after any earlier
            // failure of serial number or tuning.
            if (int_ErrorNr == 0)
                int_ErrorNr = get_BT_all();

            // Zero means every checked step succeeded. Any other value is the code of the first
            // failing step, or 1 for a short block.
            return int_ErrorNr;
        }
        /// <summary>
        /// Runs the same steps, in the same order and at the same byte offsets, as
        /// get_all_Config_from_AWR300. Changes to the block layout therefore have to be made in
        /// both methods.
        /// </summary>
        private int get_all_Config_from_AWR250()
        {
            /// <summary>
            /// Hole alle Infos vom AWR250
            ///     - Transponder Types
            ///     - Operating Mode
            ///     - Operating Mode Timeout
            ///     - Operating Mode Delaytime
            ///     - Device Address
            ///     - Timing
            ///     - Baudrate
            ///     - Serien-Nr
            ///     - RF-Power
            ///     - Power-on Tuning
            ///     - Background Tuning
            ///     - Tuning Daten
            ///     - Output Format
            ///     - Start Character
            ///     - Custom Format
            ///     - Sync Mode
            ///     - Wirelesssync Level
            ///     - Bluetooth alles
            /// </summary>
            byte[] byt_Config = new byte[] { };
            // The block is returned through the ref parameter. A nonzero code returns at once with
            // byt_Config still unread.
            int int_ErrorNr = MyDleDevice.get_Configuration(ref byt_Config);
            if (int_ErrorNr != 0)
                return int_ErrorNr;
            // Offsets up to 23 are read below, so blocks shorter than 24 bytes return 1.
            if (byt_Config.Length < 24)
                return 1;

            if (int_ErrorNr == 0)
                int_ErrorNr = get_UserId();

            // Only a user-ID failure gets here with a nonzero code. Returning now leaves every UI
            // field unchanged.
            if (int_ErrorNr != 0)
                return int_ErrorNr;

            // Index 5
            get_TransponderTypes(byt_Config[5]);

            // Index 3
            get_Operating_Mode(byt_Config[3]);

            // Index 6
            get_Operating_Mode_Timeout(byt_Config[6]);

            // Index 7
            get_Operating_Mode_Delaytime(byt_Config[7]);

            // Index 8
            get_Device_Address(byt_Config[8]);

            // Index 11
            get_Timing(byt_Config[11]);

            // Index 10
            get_Baudrate(byt_Config[10]);

            // From here on, int_ErrorNr only gates get_Tuning and get_BT_all. The byte-based
            // getters run even after a serial-number failure.
            if (int_ErrorNr == 0)
                int_ErrorNr = get_SerialNumber();

            // Index 23
            get_RF_Power(byt_Config[23]);

            // Index 18
            get_Power_on_Tuning(byt_Config[18]);

            // Index 17
            get_Backround_Tuning(byt_Config[17]);

            // get_Tuning runs only if the serial-number read succeeded.
            if (int_ErrorNr == 0)
                int_ErrorNr = get_Tuning();

            // Index 4
            get_Output_Format(byt_Config[4]);

            // Index 16
            get_Start_character(byt_Config[16]);

            // Index 13/14/15
            get_Custom_Format(byt_Config[13], byt_Config[14], byt_Config[15]);

            // Index 20
            get_Sync_mode(byt_Config[20]);

            // Index 12
            get_Wirelesssync_Level(byt_Config[12]);

            // get_BT_all runs only if both the serial number and the tuning reads succeeded.
            if (int_ErrorNr == 0)
                int_ErrorNr = get_BT_all();

            // Returns 0 on success, or the code of the first failed checked step.
            return int_ErrorNr;
        }
        /// <summary>
        /// Reads no configuration block. It fetches only the serial number and then the Bluetooth
        /// settings, skipping the Bluetooth request if the serial-number read fails, and returns
        /// the first nonzero code or 0.
        /// </summary>
        private int get_all_Config_from_AST100()
        {
            /// <summary>
            /// Hole alle Infos vom AST100
            ///     - Serien-Nr
            ///     - Bluetooth alles
            /// </summary>

            int int_ErrorNr = 0;
            
            if (int_ErrorNr == 0)
                int_ErrorNr = get_SerialNumber();

            if (int_ErrorNr == 0)
                int_ErrorNr = get_BT_all();

            return int_ErrorNr;
        }
        /// <summary>
        /// Builds a request of numbered settings, fills all of them with one get_ConfigurationPlus
        /// call, and then finds each wanted entry by its number. get_ConfigurationPlusIndex sets a
        /// ref int to the array position, which is then read as cpl_Config[position].int_Value and
        /// narrowed to byte for the matching get_* routine. Each lookup and getter runs only while
        /// int_ErrorNr is still 0, so the first failure skips everything after it. Tuning,
        /// Bluetooth and WLAN are fetched by separate calls between the lookups.
        /// </summary>
        private int get_all_Config_from_APR250()
        {
            // The array length of 11 must equal the number of entries assigned below. A twelfth
            // assignment would throw IndexOutOfRangeException, and a shorter list would leave null
            // slots in the array sent to get_ConfigurationPlus.
            DleProtocol.ConfigPlus[] cpl_Config = new DleProtocol.ConfigPlus[11];
            // index counts positions while the array is filled and ends at 11. It is then reused
            // as the lookup result of get_ConfigurationPlusIndex.
            int index = 0;
            cpl_Config[index++] = new DleProtocol.ConfigPlus(51);//AwrTransponderType
            cpl_Config[index++] = new DleProtocol.ConfigPlus(57);//AwrOutputformat
            // int_DELAYTIME_FAKTOR is used as a parameter number and narrowed to byte for the
            // constructor. The lookup below passes the same field without the cast.
            cpl_Config[index++] = new DleProtocol.ConfigPlus((byte)int_DELAYTIME_FAKTOR);//AwrDalaytimeFaktor
            cpl_Config[index++] = new DleProtocol.ConfigPlus(62);//AwrStartCharacter
            cpl_Config[index++] = new DleProtocol.ConfigPlus(59);//AwrCustomOutputformatSeperator
            cpl_Config[index++] = new DleProtocol.ConfigPlus(60);//AwrCustomOutputformatIDPrefix
            cpl_Config[index++] = new DleProtocol.ConfigPlus(61);//AwrCustomOutputformatEND
            cpl_Config[index++] = new DleProtocol.ConfigPlus(66);//AwrSyncmode
            cpl_Config[index++] = new DleProtocol.ConfigPlus(58);//AwrWirelessSyncLevel
            // ASR550_BS2_Update_Version is also used here as a parameter number, narrowed to byte.
            cpl_Config[index++] = new DleProtocol.ConfigPlus((byte)ASR550_BS2_Update_Version);//BluetoothMode
            cpl_Config[index++] = new DleProtocol.ConfigPlus(161);//IWLAN_Save_Enable

            // One request fills every entry through the ref array. A failure returns at once,
            // before the serial number or any lookup.
            int int_ErrorNr = MyDleDevice.get_ConfigurationPlus(ref cpl_Config);
            if (int_ErrorNr != 0)
                return int_ErrorNr;

            // int_ErrorNr is always 0 here, so the serial-number read always runs. Its result
            // gates every lookup after it.
            if (int_ErrorNr == 0)
                int_ErrorNr = get_SerialNumber();

            // Finds the entry created for parameter 51 and stores its array position in index for
            // the next line.
            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 51, ref index);//AwrTransponderType 
            if (int_ErrorNr == 0)
                get_TransponderTypes((byte)cpl_Config[index].int_Value);

            // Tuning comes from its own call, placed between the lookups. A failure here skips
            // every later lookup and getter.
            if (int_ErrorNr == 0)
                int_ErrorNr = get_Tuning();

            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, int_DELAYTIME_FAKTOR, ref index);//AwrDalaytimeFaktor
            if (int_ErrorNr == 0)
                get_Output_Format((byte)cpl_Config[index].int_Value);

            // index is overwritten by each lookup, so every getter must read cpl_Config[index]
            // right after its own lookup and before the next one.
            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 62, ref index);//AwrStartCharacter
            if (int_ErrorNr == 0)
                get_Start_character((byte)cpl_Config[index].int_Value);
                        
            // Three separate position variables are needed because all three values go into one
            // get_Custom_Format call. With a single shared variable, all three arguments would
            // read the entry of the last lookup.
            int abto = 0, fdxdis = 0, hdxdis = 0;           
            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 59, ref abto);//AwrCustomOutputformatSeperator- Error nr
            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 60, ref fdxdis);//AwrCustomOutputformatIDPrefix
            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 61, ref hdxdis);//AwrCustomOutputformatEND
            // Each (byte) cast keeps only the low 8 bits of int_Value in the default unchecked
            // context. For example, an int_Value of 300 becomes 44.
            if (int_ErrorNr == 0)
                get_Custom_Format((byte)cpl_Config[abto].int_Value, (byte)cpl_Config[fdxdis].int_Value, (byte)cpl_Config[hdxdis].int_Value);

            // Same lookup-then-read pair as above, here for parameter 66. index is reused after
            // the three custom-format positions.
            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 66, ref index);//AwrSyncmode
            if (int_ErrorNr == 0)
                get_Sync_mode((byte)cpl_Config[index].int_Value);

            // The last lookup, for parameter 58, again overwrites index before its value is read.
            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 58, ref index);//AwrWirelessSyncLevel
            if (int_ErrorNr == 0)
                get_Wirelesssync_Level((byte)cpl_Config[index].int_Value);

            // Bluetooth and then WLAN settings are fetched by separate calls. A Bluetooth failure
            // skips the WLAN request.
            if (int_ErrorNr == 0)
                int_ErrorNr = get_BT_all();
            if (int_ErrorNr == 0)
                int_ErrorNr = get_WLAN_all();

            // Returns 0 when every step succeeded. Otherwise it returns the code of the first
            // failing request, lookup or getter call.
            return int_ErrorNr;
        }
        /// <summary>
        /// Same request list, lookups and order as get_All_Config_from_APR250's counterpart
        /// get_all_Config_from_APR250. One get_ConfigurationPlus call fills 11 numbered entries,
        /// each is then found by number and passed as a byte to its getter, and everything stops at
        /// the first nonzero code.
        /// </summary>
        private int get_all_Config_from_APR600()
        {
            // Eleven slots for the eleven assignments below. Adding an entry requires a larger
            // array.
            DleProtocol.ConfigPlus[] cpl_Config = new DleProtocol.ConfigPlus[11];
            int index = 0;
            cpl_Config[index++] = new DleProtocol.ConfigPlus(51);//AwrTransponderType
            cpl_Config[index++] = new DleProtocol.ConfigPlus(57);//AwrOutputformat
            cpl_Config[index++] = new DleProtocol.ConfigPlus((byte)int_DELAYTIME_FAKTOR);//AwrDalaytimeFaktor
            cpl_Config[index++] = new DleProtocol.ConfigPlus(62);//AwrStartCharacter
            cpl_Config[index++] = new DleProtocol.ConfigPlus(59);//AwrCustomOutputformatSeperator
            cpl_Config[index++] = new DleProtocol.ConfigPlus(60);//AwrCustomOutputformatIDPrefix
            cpl_Config[index++] = new DleProtocol.ConfigPlus(61);//AwrCustomOutputformatEND
            cpl_Config[index++] = new DleProtocol.ConfigPlus(66);//AwrSyncmode
            cpl_Config[index++] = new DleProtocol.ConfigPlus(58);//AwrWirelessSyncLevel
            cpl_Config[index++] = new DleProtocol.ConfigPlus((byte)ASR550_BS2_Update_Version);//BluetoothMode
            cpl_Config[index++] = new DleProtocol.ConfigPlus(161);//IWLAN_Save_Enable


            // A failure of the bulk request returns before the serial number or any lookup runs.
            int int_ErrorNr = MyDleDevice.get_ConfigurationPlus(ref cpl_Config);
            if (int_ErrorNr != 0)
                return int_ErrorNr;

            // Always runs, because a nonzero code has already returned above.
            if (int_ErrorNr == 0)
                int_ErrorNr = get_SerialNumber();
            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 51, ref index);//AwrTransponderType               
            if (int_ErrorNr == 0)
                get_TransponderTypes((byte)cpl_Config[index].int_Value);

            if (int_ErrorNr == 0)
                int_ErrorNr = get_Tuning();

            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, int_DELAYTIME_FAKTOR, ref index);//AwrDalaytimeFaktor
            if (int_ErrorNr == 0)
                get_Output_Format((byte)cpl_Config[index].int_Value);

            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 62, ref index);//AwrStartCharacter
            if (int_ErrorNr == 0)
                get_Start_character((byte)cpl_Config[index].int_Value);

            // Separate positions are kept for the three values that get_Custom_Format takes
            // together.
            int abto = 0, fdxdis = 0, hdxdis = 0;
            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 59, ref abto);//AwrCustomOutputformatSeperator- Error nr
            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 60, ref fdxdis);//AwrCustomOutputformatIDPrefix
            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 61, ref hdxdis);//AwrCustomOutputformatEND
            // int_Value is narrowed to byte, keeping its low 8 bits.
            if (int_ErrorNr == 0)
                get_Custom_Format((byte)cpl_Config[abto].int_Value, (byte)cpl_Config[fdxdis].int_Value, (byte)cpl_Config[hdxdis].int_Value);

            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 66, ref index);//AwrSyncmode
            if (int_ErrorNr == 0)
                get_Sync_mode((byte)cpl_Config[index].int_Value);

            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 58, ref index);//AwrWirelessSyncLevel
            if (int_ErrorNr == 0)
                get_Wirelesssync_Level((byte)cpl_Config[index].int_Value);

            // WLAN settings are requested only if the Bluetooth request succeeded.
            if (int_ErrorNr == 0)
                int_ErrorNr = get_BT_all();
            if (int_ErrorNr == 0)
                int_ErrorNr = get_WLAN_all();

            // Returns 0 or the first failing code.
            return int_ErrorNr;
        }
        /// <summary>
        /// Same request list, lookups and order as get_all_Config_from_APR250 and
        /// get_all_Config_from_APR600. A change to the parameter numbers has to be repeated in all
        /// three methods.
        /// </summary>
        private int get_all_Config_from_APR800()
        {
            // The array length must match the eleven assignments below.
            DleProtocol.ConfigPlus[] cpl_Config = new DleProtocol.ConfigPlus[11];
            int index = 0;
            cpl_Config[index++] = new DleProtocol.ConfigPlus(51);//AwrTransponderType
            cpl_Config[index++] = new DleProtocol.ConfigPlus(57);//AwrOutputformat
            cpl_Config[index++] = new DleProtocol.ConfigPlus((byte)int_DELAYTIME_FAKTOR);//AwrDalaytimeFaktor
            cpl_Config[index++] = new DleProtocol.ConfigPlus(62);//AwrStartCharacter
            cpl_Config[index++] = new DleProtocol.ConfigPlus(59);//AwrCustomOutputformatSeperator
            cpl_Config[index++] = new DleProtocol.ConfigPlus(60);//AwrCustomOutputformatIDPrefix
            cpl_Config[index++] = new DleProtocol.ConfigPlus(61);//AwrCustomOutputformatEND
            cpl_Config[index++] = new DleProtocol.ConfigPlus(66);//AwrSyncmode
            cpl_Config[index++] = new DleProtocol.ConfigPlus(58);//AwrWirelessSyncLevel
            cpl_Config[index++] = new DleProtocol.ConfigPlus((byte)ASR550_BS2_Update_Version);//BluetoothMode
            cpl_Config[index++] = new DleProtocol.ConfigPlus(161);//IWLAN_Save_Enable


            // The one bulk request whose failure returns at once.
            int int_ErrorNr = MyDleDevice.get_ConfigurationPlus(ref cpl_Config);
            if (int_ErrorNr != 0)
                return int_ErrorNr;

            if (int_ErrorNr == 0)
                int_ErrorNr = get_SerialNumber();
            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 51, ref index);//AwrTransponderType               
            if (int_ErrorNr == 0)
                get_TransponderTypes((byte)cpl_Config[index].int_Value);

            if (int_ErrorNr == 0)
                int_ErrorNr = get_Tuning();

            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, int_DELAYTIME_FAKTOR, ref index);//AwrDalaytimeFaktor
            if (int_ErrorNr == 0)
                get_Output_Format((byte)cpl_Config[index].int_Value);

            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 62, ref index);//AwrStartCharacter
            if (int_ErrorNr == 0)
                get_Start_character((byte)cpl_Config[index].int_Value);

            // Three positions are held at the same time for the single get_Custom_Format call.
            int abto = 0, fdxdis = 0, hdxdis = 0;
            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 59, ref abto);//AwrCustomOutputformatSeperator- Error nr
            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 60, ref fdxdis);//AwrCustomOutputformatIDPrefix
            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 61, ref hdxdis);//AwrCustomOutputformatEND
            if (int_ErrorNr == 0)
                get_Custom_Format((byte)cpl_Config[abto].int_Value, (byte)cpl_Config[fdxdis].int_Value, (byte)cpl_Config[hdxdis].int_Value);

            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 66, ref index);//AwrSyncmode
            if (int_ErrorNr == 0)
                get_Sync_mode((byte)cpl_Config[index].int_Value);

            if (int_ErrorNr == 0)
                int_ErrorNr = MyDleDevice.get_ConfigurationPlusIndex(ref cpl_Config, 58, ref index);//AwrWirelessSyncLevel
            if (int_ErrorNr == 0)
                get_Wirelesssync_Level((byte)cpl_Config[index].int_Value);

            // Bluetooth comes first, then WLAN, and each runs only after everything before it
            // succeeded.
            if (int_ErrorNr == 0)
                int_ErrorNr = get_BT_all();
            if (int_ErrorNr == 0)
                int_ErrorNr = get_WLAN_all();

            // Returns 0 or the first failing code.
            return int_ErrorNr;
        }
        /// <summary>
        /// Stores apply_all_Config_to_Reader in the shared MyInfoThreadDelegate field and only then
        /// calls StartDleHandleThread. The reset and get-ID buttons reassign the same field, so the
        /// work started is whatever was stored last.
        /// </summary>
        private void btn_apply_all_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = apply_all_Config_to_Reader;
            StartDleHandleThread("Info: Apply all Settings:", 2000);
        }
        /// <summary>
        /// Chooses an apply routine from the numeric value of config.Device. Codes 2 and 3 share
        /// one routine, and so do 5 and 27; 13, 17 and 22; 14, 15 and 16; and 19 and 21. For any
        /// code without a case, no setting is written and ERROR_NONE is returned. The ERROR_NONE
        /// guards are always true because nothing sets int_ErrorNr before the switch.
        /// </summary>
        private int apply_all_Config_to_Reader()
        {
            int int_ErrorNr = ERROR_NONE;

            switch (config.Device)
            {
                case 1:
                    if (int_ErrorNr == ERROR_NONE)
                        int_ErrorNr = apply_all_Config_to_ABR105();
                    break;
                case 2:
                case 3:
                    if (int_ErrorNr == ERROR_NONE)
                        int_ErrorNr = apply_all_Config_to_ABR200();
                    break;
                case 4:
                    if (int_ErrorNr == ERROR_NONE)
                        int_ErrorNr = apply_all_Config_to_AIR200();
                    break;
                case 5:
                    if (int_ErrorNr == ERROR_NONE)
                        int_ErrorNr = apply_all_Config_to_AIR300();
                    break;
                case 13:
                case 17:
                case 22:
                    if (int_ErrorNr == ERROR_NONE)
                        int_ErrorNr = apply_all_Config_to_ASR500();
                    break;
                case 14:
                case 15:
                case 16:
                    if (int_ErrorNr == ERROR_NONE)
                        int_ErrorNr = apply_all_Config_to_ASR550();
                    break;
                case 18:                    
                    if (int_ErrorNr == ERROR_NONE)
                        int_ErrorNr = apply_all_Config_to_ASR650_V1();
                    break;
                case 19:
                case 21:                    
                    if (int_ErrorNr == ERROR_NONE)
                        int_ErrorNr = apply_all_Config_to_ASR650();
                    break;
                case 27:
                    if (int_ErrorNr == ERROR_NONE)
                        int_ErrorNr = apply_all_Config_to_AIR300();
                    break;
            }
            // The result of the chosen routine, or ERROR_NONE when no case matched.
            return int_ErrorNr;
        }
        /// <summary>
        /// Writes transponder types, operation mode, device address, timing, output format and
        /// wirelesssync level, in that order. Each set_* runs only if every earlier one returned
        /// ERROR_NONE. The first failing code is returned, and the settings after it are not
        /// written.
        /// </summary>
        private int apply_all_Config_to_ABR105()
        {
            int int_ErrorNr = ERROR_NONE;

            // Transpondertyp
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_TransponderTypes();

            // Operation mode
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Operation_Mode_all();

            // Device Adresse
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Device_Address();

            // Timing
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Timing();

            // Outputformat
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Output_Format();
            
            // Wirelesssync
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Wirelesssync_Level();

            // ERROR_NONE only if all six writes succeeded.
            return int_ErrorNr;
        }
        /// <summary>
        /// Writes nine settings in a fixed chain without operation mode. Baudrate is written last,
        /// after every other setting. The first set_* that fails stops the chain, and its code is
        /// returned.
        /// </summary>
        private int apply_all_Config_to_ABR200()
        {
            int int_ErrorNr = ERROR_NONE;

            // Transpondertyp
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_TransponderTypes();           

            // Device Adresse
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Device_Address();

            // Timing
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Timing();

            // Outputformat
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Output_Format();

            // Start Character
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Start_character();

            // Custom Format - Seperator
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Custom_Format();

            // Syncmode
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Sync_mode();


            // Wirelesssync
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Wirelesssync_Level();

            // Baudrate
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Baudrate();

            // ERROR_NONE or the code of the first failed write.
            return int_ErrorNr;
        }
        /// <summary>
        /// The shortest chain: transponder types, operation mode, device address, output format and
        /// wirelesssync level. Timing and baudrate are not written. It stops at the first failure.
        /// </summary>
        private int apply_all_Config_to_AIR200()
        {
            int int_ErrorNr = ERROR_NONE;

            // Transpondertyp
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_TransponderTypes();

            // Operation mode
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Operation_Mode_all();

            // Device Adresse
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Device_Address();           

            // Outputformat
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Output_Format();

            // Wirelesssync
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Wirelesssync_Level();

            return int_ErrorNr;
        }
        /// <summary>
        /// Same chain as the ABR200 routine except that baudrate is not written. It ends with the
        /// wirelesssync level, and the first failure stops the rest.
        /// </summary>
        private int apply_all_Config_to_AIR300()
        {
            int int_ErrorNr = ERROR_NONE;

            // Transpondertyp
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_TransponderTypes();

            // Device Adresse
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Device_Address();

            // Timing
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Timing();

            // Outputformat
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Output_Format();

            // Start Character
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Start_character();

            // Custom Format - Seperator
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Custom_Format();

            // Syncmode
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Sync_mode();

            // Wirelesssync
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Wirelesssync_Level();

            return int_ErrorNr;
        }
        /// <summary>
        /// Like the AIR300 chain but adds operation mode and leaves out sync mode. It stops at the
        /// first failing write.
        /// </summary>
        private int apply_all_Config_to_ASR500()
        {
            int int_ErrorNr = ERROR_NONE;

            // Transpondertyp
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_TransponderTypes();

            // Operation mode
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Operation_Mode_all();

            // Device Adresse
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Device_Address();
           
            // Timing
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Timing();

            // Outputformat
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Output_Format();

            // Start Character
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Start_character();

            // Custom Format - Seperator
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Custom_Format();
           
            // Wirelesssync
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Wirelesssync_Level();

            return int_ErrorNr;
        }
        /// <summary>
        /// The longest chain. After the basic reader settings it writes tuning, sync, module,
        /// Bluetooth, alternate WLAN, LAN and multiplexer settings. save_Mux_Settings runs after
        /// the multiplexer enable and speed writes, and baudrate comes after everything else. Any
        /// failure skips every later write, including the multiplexer save and the baudrate.
        /// </summary>
        private int apply_all_Config_to_ASR550()
        {
            int int_ErrorNr = ERROR_NONE;

            // Transpondertyp
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_TransponderTypes();

            // Operation mode
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Operation_Mode_all();

            // Device Adresse
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Device_Address();

            // Timing
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Timing();

            // Power-On Tuning
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Power_on_Tuning();

            // Background Tuning
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Backround_Tuning();

            // Outputformat
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Output_Format();

            // Start Character
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Start_character();

            // Custom Format - Seperator
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Custom_Format();

            // Syncmode
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Sync_mode();

            // Wirelesssync
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Wirelesssync_Level();

            // Wiredsync Degree
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Wiredsync_Degree();

            // Module Power
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Module_Power();

            // Module Baudrate
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Module_Baudrate();

            // Bluetooth Enable
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_BT_Enable();

            // Bluetooth Mode
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_BT_Mode();

            // Bluetooth Passkey
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_BT_Passkey();

            // Bluetooth Peer Address
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_BT_PeerAddress();

            // WLAN-alt ip settings
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_WLAN_alt_Ip_Settings();

            // WLAN-alt ap settings
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_WLAN_alt_AP_Settings();

            // LAN_all
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_LAN_all();

            // Mux_Antenna_Enable
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Mux_Antenna_Enable();

            // Mux_Speed
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Mux_Speed(); 

            // save Mux_Changes
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = save_Mux_Settings(); 

            // Baudrate
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Baudrate();

            // ERROR_NONE or the first failing code.
            return int_ErrorNr;
        }
        /// <summary>
        /// Similar to the ASR550 chain, but it writes RF power right after timing and leaves out
        /// the Bluetooth enable and LAN settings. The multiplexer save and then baudrate still come
        /// last, and each step runs only while no earlier one has failed.
        /// </summary>
        private int apply_all_Config_to_ASR650_V1()
        {
            int int_ErrorNr = ERROR_NONE;

            // Transpondertyp
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_TransponderTypes();


            // Operation mode
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Operation_Mode_all();

            // Device Adresse
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Device_Address();

            // Timing
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Timing();

            // RF Power
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_RF_Power();

            // Power-On Tuning
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Power_on_Tuning();

            // Background Tuning
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Backround_Tuning();

            // Outputformat
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Output_Format();

            // Start Character
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Start_character();

            // Custom Format - Seperator
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Custom_Format();

            // Syncmode
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Sync_mode();

            // Wirelesssync
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Wirelesssync_Level();

            // Wiredsync Degree
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Wiredsync_Degree();

            // Module Power
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Module_Power();

            // Module Baudrate
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Module_Baudrate();

            // Bluetooth Mode
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_BT_Mode();

            // Bluetooth Passkey
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_BT_Passkey();

            // Bluetooth Peer Address
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_BT_PeerAddress();

            // WLAN-alt ip settings
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_WLAN_alt_Ip_Settings();

            // WLAN-alt ap settings
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_WLAN_alt_AP_Settings();

            // Mux_Antenna_Enable
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Mux_Antenna_Enable();

            // Mux_Speed
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Mux_Speed(); 

            // save Mux_Changes
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = save_Mux_Settings(); 

            // Baudrate
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Baudrate();

            // ERROR_NONE or the first failing code.
            return int_ErrorNr;
        }
        /// <summary>
        /// Writes the reader, tuning, RF activation and receive-sensitivity settings, then the full
        /// Bluetooth, WLAN and LAN groups. The multiplexer antenna enable is written only when
        /// lab_Mux_TypSize.Text differs from the name of MuxTyp.NoMux, while the speed write and
        /// the save still run either way. Baudrate is followed by set_RF_Power_ASR650_V2 as the
        /// final step, so an earlier failure also skips the RF power.
        /// </summary>
        private int apply_all_Config_to_ASR650()
        {
            int int_ErrorNr = ERROR_NONE;

            // Transpondertyp
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_TransponderTypes();


            // Operation mode
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Operation_Mode_all();

            // Device Adresse
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Device_Address();

            // Timing
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Timing();

            // Power-On Tuning
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Power_on_Tuning();

            // Background Tuning
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Backround_Tuning();

            // RF Activation
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_RF_Activation();

            // RX Sensitivity FDX
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_RX_Sensitivity_FDX();

            // RX Sensitivity HDX
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_RX_Sensitivity_HDX();

            // Outputformat
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Output_Format();

            // Start Character
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Start_character();

            // Custom Format - Seperator
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Custom_Format();

            // Syncmode
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Sync_mode();                           

            // Wirelesssync
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Wirelesssync_Level();

            // Wiredsync Degree
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Wiredsync_Degree();

            // Module Power
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Module_Power();

            // Module Baudrate
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Module_Baudrate();

            // Bluetooth alles
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_BT_all();

            // WLAN alles
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_WLAN_all();

            // LAN alles
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_LAN_all();

            // Mux_Antenna_Enable
            if (int_ErrorNr == ERROR_NONE && lab_Mux_TypSize.Text != MuxTyp.NoMux.ToString())
                int_ErrorNr = set_Mux_Antenna_Enable();

            // Mux_Speed
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Mux_Speed(); 

            // save Mux_Changes
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = save_Mux_Settings(); 

            // Baudrate
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_Baudrate();

            // RF Power
            if (int_ErrorNr == ERROR_NONE)
                int_ErrorNr = set_RF_Power_ASR650_V2();
            // ERROR_NONE or the code of the first write that failed.
            return int_ErrorNr;
        }
        
        /// <summary>
        /// Stores reset_to_factory in MyInfoThreadDelegate before starting the handler thread, the
        /// same pattern as the apply button.
        /// </summary>
        private void btn_reset_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = reset_to_factory;
            StartDleHandleThread("Info: Reset to Factory:", 2000);
        }
        /// <summary>
        /// Resets the device configuration and then, if get_Connection_Request returns ERROR_NONE
        /// and the reset succeeded, reads every setting back so the UI shows the device's new
        /// values. get_Connection_Request is called even when the reset failed. If the connection
        /// check fails, the reset code is returned and the UI is not refreshed.
        /// </summary>
        private int reset_to_factory()
        {
            int int_ErrorNr = MyDleDevice.reset_Configuration();

            // Reader zurueck setzen
            if (MyDleDevice.get_Connection_Request() == ERROR_NONE)
            {
                if (int_ErrorNr == ERROR_NONE)
                    int_ErrorNr = get_all_Config_from_Reader();
            }
            return int_ErrorNr;
        }

        /// <summary>
        /// Runs the save directly in the click handler rather than through MyInfoThreadDelegate.
        /// The text from StartInfoThread is followed by " success" or " failed", and
        /// bool_MyInfoThreadIsRunning is then set to false.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            StartInfoThread("Info: save Settings:");
            if (MyDleDevice.save_Configuration() == ERROR_NONE)
                txt_Info_Box.Text += " success";
            else
                txt_Info_Box.Text += " failed";
            bool_MyInfoThreadIsRunning = false; 
        }
        /// <summary>
        /// Returns the raw result code of save_Configuration without writing anything to the info
        /// box.
        /// </summary>
        private int Save_Config()
        {
            return MyDleDevice.save_Configuration();
        }
        
        /// <summary>
        /// Maps each DEVICE_ code to its display name; any code without a case yields
        /// STR_DEVICE_UNKNOWN. DEVICE_ASR650_V1_ADR027 maps to STR_DEVICE_ASR650_ADR027, which
        /// StringToDeviceTyp maps back to DEVICE_ASR650_V1_ADR027.
        /// </summary>
        private string DeviceTypToString(int int_DeviceTyp)
        {
            switch (int_DeviceTyp)
            {
                case DEVICE_ABR105:
                    return STR_DEVICE_ABR105;
                case DEVICE_ABR200:
                    return STR_DEVICE_ABR200;                
                case DEVICE_ABR200_BS2:
                    return STR_DEVICE_ABR200_BS2;
                case DEVICE_AIR200:
                    return STR_DEVICE_AIR200;
                case DEVICE_AIR300:
                    return STR_DEVICE_AIR300;         
                case DEVICE_AIR400:
                    return STR_DEVICE_AIR400;
                case DEVICE_ALU100:
                    return STR_DEVICE_ALU100;
                case DEVICE_ALU200:
                    return STR_DEVICE_ALU200;
                case DEVICE_ASR400_ASR500:
                    return STR_DEVICE_ASR400_ASR500;
                case DEVICE_ASR600:
                    return STR_DEVICE_ASR600;
                case DEVICE_ASR700:
                    return STR_DEVICE_ASR700;
                case DEVICE_ASR550_ADR027:
                    return STR_DEVICE_ASR550_ADR027;
                case DEVICE_ASR550_ADR047:
                    return STR_DEVICE_ASR550_ADR047;
                case DEVICE_ASR550_ADR047_BS2:
                    return STR_DEVICE_ASR550_ADR047_BS2;
                case DEVICE_ASR650_V1_ADR027:
                    return STR_DEVICE_ASR650_ADR027;
                case DEVICE_ASR650:
                    return STR_DEVICE_ASR650;
                case DEVICE_ASR650_ADR047:
                    return STR_DEVICE_ASR650_ADR047;
                case DEVICE_AWL200:
                    return STR_DEVICE_AWL200;
                case DEVICE_AWR250:
                    return STR_DEVICE_AWR250;
                case DEVICE_AWR300:
                    return STR_DEVICE_AWR300;                
                case DEVICE_AST100:
                    return STR_DEVICE_AST100;
                case DEVICE_APR250:
                    return STR_DEVICE_APR250;
                case DEVICE_APR600:
                    return STR_DEVICE_APR600;
                case DEVICE_APR800:
                    return STR_DEVICE_APR800;
                case DEVICE_AUS100:
                    return STR_DEVICE_AUS100;
                case DEVICE_TC56:
                    return STR_DEVICE_TC56;
                default:
                    return STR_DEVICE_UNKNOWN;
               
            }
        }
        /// <summary>
        /// Reverse of DeviceTypToString, matching whole names exactly and case-sensitively. A name
        /// with no case, and also a null string, gives -1. The APR250, APR600, APR800 and AUS100
        /// names have no case here, so they also give -1 and do not round-trip.
        /// </summary>
        private int StringToDeviceTyp(string int_DeviceString)
        {
            switch (int_DeviceString)
            {
                case STR_DEVICE_ABR105:
                    return DEVICE_ABR105;
                case STR_DEVICE_ABR200:
                    return DEVICE_ABR200;
                case STR_DEVICE_ABR200_BS2:
                    return DEVICE_ABR200_BS2;
                case STR_DEVICE_AIR200:
                    return DEVICE_AIR200;
                case STR_DEVICE_AIR300:
                    return DEVICE_AIR300;         
                case STR_DEVICE_AIR400:
                    return DEVICE_AIR400;
                case STR_DEVICE_ALU100:
                    return DEVICE_ALU100;
                case STR_DEVICE_ALU200:
                    return DEVICE_ALU200;
                case STR_DEVICE_ASR400_ASR500:
                    return DEVICE_ASR400_ASR500;
                case STR_DEVICE_ASR600:
                    return DEVICE_ASR600;
                case STR_DEVICE_ASR700:
                    return DEVICE_ASR700;
                case STR_DEVICE_ASR550_ADR027:
                    return DEVICE_ASR550_ADR027;
                case STR_DEVICE_ASR550_ADR047:
                    return DEVICE_ASR550_ADR047;
                case STR_DEVICE_ASR550_ADR047_BS2:
                    return DEVICE_ASR550_ADR047_BS2;
                case STR_DEVICE_ASR650_ADR027:
                    return DEVICE_ASR650_V1_ADR027;
                case STR_DEVICE_ASR650:
                    return DEVICE_ASR650;
                case STR_DEVICE_ASR650_ADR047:
                    return DEVICE_ASR650_ADR047;
                case STR_DEVICE_AWL200:
                    return DEVICE_AWL200;
                case STR_DEVICE_AWR250:
                    return DEVICE_AWR250;
                case STR_DEVICE_AWR300:
                    return DEVICE_AWR300;                
                case STR_DEVICE_AST100:
                    return DEVICE_AST100;
                case STR_DEVICE_TC56:
                    return DEVICE_TC56;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Runs whenever the reader label paints. It writes the device name into the label and
        /// makes exactly one reader picture visible: each switch case sets one flag, and the
        /// not-connected branch sets the generic one. Setting Visible on every picture box,
        /// including false, hides the picture left over from a previous device.
        /// </summary>
        private void lab_Reader_Paint(object sender, PaintEventArgs e)
        {
            bool pictureBox_Generic = false;
            bool pictureBox_ABR200 = false;
            bool pictureBox_AIR300 = false;
            bool pictureBox_APR250 = false;
            bool pictureBox_APR600 = false;
            bool pictureBox_APR800 = false;
            bool pictureBox_ASR550 = false;            
            bool pictureBox_ASR650_V2 = false;
            bool pictureBox_AWL200 = false;
            bool pictureBox_AWR250 = false;
            bool pictureBox_AWR300 = false;
            bool pictureBox_AST100 = false;

            // The name is set even when not connected, so the label can show a device while only
            // the generic logo is displayed.
            lab_Reader.Text = DeviceTypToString(config.Device);

            // Device-specific pictures are chosen only while the connection status is
            // CONNECTION_OK. Any other status falls through to the generic logo.
            if (byt_ConnectionStatus == CONNECTION_OK)
            {

                switch (config.Device)
                {
                    case DEVICE_ABR105:
                        pictureBox_Generic = true;
                        break;
                    case DEVICE_ABR200:         //BS3
                    case DEVICE_ABR200_BS2:
                        pictureBox_ABR200 = true;
                        break;
                    case DEVICE_AIR200:
                        pictureBox_Generic = true;
                        break;
                    case DEVICE_AIR300:
                        pictureBox_AIR300 = true;
                        break;
                    case DEVICE_AIR400:
                    case DEVICE_ALU100:
                    case DEVICE_ALU200:
                    case DEVICE_ASR400_ASR500:
                    case DEVICE_ASR600:
                    case DEVICE_ASR700:
                        pictureBox_Generic = true;
                        break;
                    case DEVICE_ASR550_ADR027:
                    case DEVICE_ASR550_ADR047:
                    case DEVICE_ASR550_ADR047_BS2:
                        pictureBox_ASR550 = true;
                        break;
                    case DEVICE_ASR650_V1_ADR027:
                        pictureBox_Generic = true;
                        break;
                    case DEVICE_ASR650:
                    case DEVICE_ASR650_ADR047:
                        pictureBox_ASR650_V2 = true;
                        break;
                    case DEVICE_AWL200:
                        pictureBox_AWL200 = true;
                        break;
                    case DEVICE_AWR250:
                        pictureBox_AWR250 = true;
                        break;
                    case DEVICE_AWR300:
                        pictureBox_AWR300 = true;
                        break;
                    case DEVICE_AST100:
                        pictureBox_AST100 = true;
                        break;
                    case DEVICE_APR250:
                        pictureBox_APR250 = true;
                        break;
                    case DEVICE_APR600:
                        pictureBox_APR600 = true;
                        break;
                    case DEVICE_APR800:
                        pictureBox_APR800 = true;
                        break;
                    // Device codes without their own picture, including AUS100 and TC56, show the
                    // generic logo.
                    default:
                        pictureBox_Generic = true;
                        break;
                }
            }
            else
            {
                pictureBox_Generic = true;
            }
            
            this.pictureBox_Logo.Visible = pictureBox_Generic;
            this.pictureBox_ABR200.Visible = pictureBox_ABR200;
            this.pictureBox_AIR300.Visible = pictureBox_AIR300;
            this.pictureBox_APR250.Visible = pictureBox_APR250;
            this.pictureBox_APR600.Visible = pictureBox_APR600;
            this.pictureBox_APR800.Visible = pictureBox_APR800;
            this.pictureBox_ASR550.Visible = pictureBox_ASR550;
            this.pictureBox_ASR650_V2.Visible = pictureBox_ASR650_V2;
            // AWR250 shares the AWL200 picture. The single | is a logical OR of two bools, and
            // since only one can be true, the box shows for either device.
            this.pictureBox_AWL200.Visible = pictureBox_AWR250 | pictureBox_AWL200;
            this.pictureBox_AWR300.Visible = pictureBox_AWR300;
            this.pictureBox_AST100.Visible = pictureBox_AST100;
        }

        /// <summary>
        /// Each checked mode radio button sets MyInfoThreadDelegate and starts the handler thread.
        /// If neither mode is selected, nothing is requested.
        /// </summary>
        private void btn_get_ID_Click(object sender, EventArgs e)
        {
            if (radioButton_Mode_Requested_ID_output.Checked)
            {
                MyInfoThreadDelegate = get_last_ID_from_AsrTagBuffer;
                StartDleHandleThread("Info: get last ID:", 1000);
            }
            if (radioButton_Mode_Trigger_Mode.Checked)
            {
                MyInfoThreadDelegate = get_Single_ID;
                StartDleHandleThread("Info: get single ID:", 1000);
            }
        }

        /// <summary>
        /// For the listed ASR/ABR devices, when lab_Module_Info.Text equals one of the three AAS
        /// module names, the selected index of comboBox_get_last_ID is passed as a byte to
        /// get_Last_ID. Convert.ToByte throws OverflowException for -1, so a selection is required
        /// in that case. All other devices and modules call get_Last_ID with no argument.
        /// </summary>
        private int get_last_ID_from_AsrTagBuffer()
        {           
            int int_ErrorNr = 0;
            switch (config.Device)
            {
                case DEVICE_ABR200:
                case DEVICE_ABR200_BS2:
                case DEVICE_ASR550_ADR027:
                case DEVICE_ASR550_ADR047:
                case DEVICE_ASR550_ADR047_BS2:
                case DEVICE_ASR650_V1_ADR027:
                case DEVICE_ASR650:
                case DEVICE_ASR650_ADR047:
                    if (lab_Module_Info.Text == Form1.ModulTyp.AAS050 || lab_Module_Info.Text == Form1.ModulTyp.AAS100 || lab_Module_Info.Text == Form1.ModulTyp.AAS200)
                        int_ErrorNr = MyDleDevice.get_Last_ID(Convert.ToByte(comboBox_get_last_ID.SelectedIndex));
                    else
                        int_ErrorNr = MyDleDevice.get_Last_ID();
                    break;
                default:                      
                    int_ErrorNr = MyDleDevice.get_Last_ID();
                    break;
            }           
            return int_ErrorNr;
        }

        /// <summary>
        /// Passes on the result code of the single-ID request unchanged.
        /// </summary>
        private int get_Single_ID()
        {            
            int int_ErrorNr =  MyDleDevice.get_Singel_ID();          
            return int_ErrorNr;
        }

        /// <summary>
        /// Switching tabs clears every polling option, so no poll keeps running for a tab that is
        /// no longer shown.
        /// </summary>
        private void tabConfiguration_SelectedIndexChanged(object sender, EventArgs e)
        {
            Stop_Poll_Threads();
        }
        /// <summary>
        /// Turns off each polling option by setting its checkbox to unchecked. WinForms raises
        /// CheckedChanged only for boxes whose value actually changes, so boxes already off get no
        /// event. A new polling checkbox must be added here to be cleared on tab change.
        /// </summary>
        private void Stop_Poll_Threads()
        {
            checkBox_Tuning_Data_Poll.Checked = false;

            checkBox_get_Mux_Antenna_Status_Poll.Checked = false;

            checkBox_ReaderStatus_Receiver_FDX_Poll.Checked = false;
            checkBox_ReaderStatus_Receiver_HDX_Poll.Checked = false;
            checkBox_ReaderStatus_Wirelesssync_Poll.Checked = false;

            checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Checked = false;
            checkBox_ReaderStatus_ABR200_Antenna.Checked = false;
            checkBox_ReaderStatus_ABR200_Temperature.Checked = false;

            checkBox_ReaderStatus_AIR300_Antenna.Checked = false;
            checkBox_ReaderStatus_AIR300_Temperature.Checked = false;

            checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.Checked = false;
            checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.Checked = false;
            checkBox_ReaderStatus_ASR550_Antenna.Checked = false;

            checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Checked = false;
            checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Checked = false;
            checkBox_ReaderStatus_ASR650_Temperature.Checked = false;
            checkBox_ReaderStatus_ASR650_Antenna.Checked = false;

            checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Checked = false;
            checkBox_ReaderStatus_AST100_Temperature.Checked = false;

            checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Checked = false;
            checkBox_ReaderStatus_AWR300_Antenna.Checked = false;
            checkBox_ReaderStatus_AWR300_Temperature.Checked = false;
            checkBox_ReaderStatus_AWR300_Status.Checked = false;
            checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Checked = false;

            checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.Checked = false;
            checkBox_ReaderStatus_AWL200_Antenna.Checked = false;
            checkBox_ReaderStatus_AWL200_Temperature.Checked = false;
            checkBox_ReaderStatus_AWL200_Status.Checked = false;
            checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.Checked = false;

            checkBox_FDX_ADV_Read_UID.Checked = false;
            checkBox_HDX_ADV_Read_UID.Checked = false;

        }        
            
        // Sort out double tags
        private void Add_NewTag_To_TagList(string str_NewCountryCode, string str_NewId, string str_NewTagType, byte byt_NewAntNr)
        {           
            // The row count does two jobs: it bounds the duplicate search, and plus one it becomes
            // the running number of a new row.
            int int_ExistingTags = dataGridView_TagData.Rows.Count;
            
            // A country code of "-1" is stored as empty text, so both forms compare equal against
            // existing rows.
            if (str_NewCountryCode == "-1")
                str_NewCountryCode = "";
            // The antenna number is compared as text. 0xFF becomes empty text, so reads without an
            // antenna number match each other.
            string str_AntNr = byt_NewAntNr.ToString();
            //Just for second chance in filling table
            if (byt_NewAntNr == 0xFF) 
                 str_AntNr = "";
              
            //Already in List ?
            for (int i = 0; i < int_ExistingTags; i++)
            {
                // A row is a duplicate only when country code, ID and antenna text all match; the
                // tag type in column 3 is not compared. Each of these cells must hold a value,
                // since Value.ToString() on a null cell throws NullReferenceException.
                if (dataGridView_TagData.Rows[i].Cells[1].Value.ToString() == str_NewCountryCode)
                {
                    if (dataGridView_TagData.Rows[i].Cells[2].Value.ToString() == str_NewId)
                    {
                        if (dataGridView_TagData.Rows[i].Cells[4].Value.ToString() == str_AntNr)
                        {
                            dataGridView_TagData.ClearSelection();
                            // Column 5 holds the read count. For example, a row showing "3"
                            // becomes "4". The selection is then moved to this one row, and the
                            // method returns without adding a row.
                            int i_temp = 1 + Convert.ToInt32(dataGridView_TagData.Rows[i].Cells[5].Value.ToString());
                            dataGridView_TagData.Rows[i].Cells[5].Value = i_temp.ToString();
                            dataGridView_TagData.Rows[i].Selected = true;
                            return;
                        }
                    }
                }
            }
            
            // add new Entry
            int_ExistingTags = int_ExistingTags + 1;
            // New rows get running number rows+1 and a count of 1. For example, with two rows
            // already present, a new tag becomes row "3" with country, ID, type, antenna text and
            // count 1.
            object[] o = { int_ExistingTags.ToString(), str_NewCountryCode, str_NewId, str_NewTagType, str_AntNr, 1 };
            Set_DataGridView_AddRow(dataGridView_TagData, o);
    }

        /// <summary>
        /// Removes all rows. The next tag added is numbered 1, because the running number comes
        /// from the row count.
        /// </summary>
        private void btn_ClearTagList_Click(object sender, EventArgs e)
        {
            Set_DataGridView_ClearRows(dataGridView_TagData);
        }
    }
}
