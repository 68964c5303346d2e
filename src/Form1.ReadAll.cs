/*
 * Reads a connected reader's whole configuration into the form when "read all" is pressed. The
 * button handler hands get_all_Config_from_Reader to the DLE handler thread through a delegate.
 * That routine reads the firmware version first, then picks a per-model routine from
 * config.Device. The per-model routines use one of three styles: a chain of single-setting reads,
 * one fixed-layout configuration frame picked apart by byte offset, or a ConfigPlus request list
 * looked up entry by entry. Every routine uses 0 for success and stops the chain at the first
 * nonzero code, which is passed back to the caller.
 */
namespace Priretra
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Threading;

    public partial class Form1 : Form
    {


        /// <summary>
        /// Shared device object used by every routine below for configuration frames, ConfigPlus
        /// requests and the output-format converter, so it must be set before any read runs.
        /// </summary>
        private DleProtocol MyDleDevice;


        //********************************************************
        // flash the Received-Tag fields green
        private void Flash_groupBox_Received_Tag_Green()
        {
            // The colours change only while the main tab is showing; on any other tab the method
            // does nothing, so no sleep happens either.
            if (Get_TabPageSelectedTab(tabConfiguration) == this.tabPage_Main)
            {
                // The ThreadSafe helpers are used because this can run off the UI thread while the
                // handler thread is active.
                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_Id, Color.Green);
                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_Typ, Color.Green);
                // Holds the green for 20 ms, and blocks the calling thread for that time, before
                // the boxes go back to white.
                Thread.Sleep(20);
                // The reset covers four boxes, including the country-code and animal-tag boxes
                // that were not made green, so all four end up white.
                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_CountryCode, Color.White);
                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_Id, Color.White);
                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_Typ, Color.White);
                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_AnimalTag, Color.White);

            }
        }
        //*********************************************

        # region Event handlers Buttons

        private void btn_read_all_Click(object sender, EventArgs e)
        {
            // The work to run is passed through the MyInfoThreadDelegate field, so it is set
            // before StartDleHandleThread is called; that call receives only a caption and a
            // number.
            MyInfoThreadDelegate = new InfoThreadDelegate(get_all_Config_from_Reader);

            // The whole read runs inside this started handler, not directly in the click handler.
            StartDleHandleThread("Info: Read all:", 2000);
        }

        /// <summary>
        /// Get_all_Config_from_Reade depending from ReaderType
        /// </summary> 
        /// <returns></returns>
        public int get_all_Config_from_Reader()
        {
            // The version is read before any model routine; a nonzero result ends the method here,
            // so no model-specific read is tried against a reader that did not answer.
            int RetVal = get_Version();


            // Past this check RetVal is always 0, so the RetVal == 0 guards inside the switch
            // cases are always true.
            if (RetVal != 0)
            {
                return RetVal;
            }

            // config.Device picks the routine. A device value with no case falls through with
            // RetVal still 0, so only the version has been read and the caller sees success.
            switch (config.Device)
        	{

                // Each case calls exactly one per-model routine, and that routine's code becomes
                // the method's result.
                case (int)Define.DEVICE_TYPE.DEVICE_ABR_105:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_ABR105(); }
                    }
                    break;

                // The 200 and 205 models share the frame-based ABR200 routine.
                case (int)Define.DEVICE_TYPE.DEVICE_ABR_200:
                case (int)Define.DEVICE_TYPE.DEVICE_ABR_205:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_ABR200(); }
                    }
                    break;

                case (int)Define.DEVICE_TYPE.DEVICE_AIR_200:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_AIR200(); }

    	            }
                    break;

                case (int)Define.DEVICE_TYPE.DEVICE_AIR_300:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_AIR300(); }

    	            }
                    break;

                case (int)Define.DEVICE_TYPE.DEVICE_AIR_400:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_AIR400(); }

    	            }
                    break;

                case (int)Define.DEVICE_TYPE.DEVICE_ALU_100:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_ALU100(); }
    	            }
                    break;
                case (int)Define.DEVICE_TYPE.DEVICE_ALU_200:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_ALU200(); }
    	            }
                    break;

                // The ASR 500, ASR 300 and AWR 100 all use the single-command ASR500 chain.
                case (int)Define.DEVICE_TYPE.DEVICE_ASR_500:
                case (int)Define.DEVICE_TYPE.DEVICE_ASR_300:
                case (int)Define.DEVICE_TYPE.DEVICE_AWR_100:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_ASR500(); }
                        
    	            }
                    break;

                // The three ASR 55x models share the 23-entry ConfigPlus list of the ASR550
                // routine.
                case (int)Define.DEVICE_TYPE.DEVICE_ASR_550:
                case (int)Define.DEVICE_TYPE.DEVICE_ASR_551:
                case (int)Define.DEVICE_TYPE.DEVICE_ASR_552:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_ASR550(); }

    	            }
                    break;

                case (int)Define.DEVICE_TYPE.DEVICE_ASR_650_V1:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_ASR650_V1(); }

    	            }
                    break;

                // The AST 560 is read with the same 25-entry ConfigPlus list as the second ASR 650
                // model.
                case (int)Define.DEVICE_TYPE.DEVICE_ASR_650_V2:
                case (int)Define.DEVICE_TYPE.DEVICE_AST_560:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_ASR650_V2(); }

    	            }
                    break;

                case (int)Define.DEVICE_TYPE.DEVICE_AWR_300:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_AWR300(); }
                    }
                    break;

                // The AWR 250 and AWR 260 share one routine.
                case (int)Define.DEVICE_TYPE.DEVICE_AWR_250:
                case (int)Define.DEVICE_TYPE.DEVICE_AWR_260:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_AWR250(); }
                    }
                    break;

                case (int)Define.DEVICE_TYPE.DEVICE_AST_100_OEM:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_AST100(); }
                    }
                    break;
                
                case  (int)Define.DEVICE_TYPE.DEVICE_APR_250:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_APR250(); }
                    }
                    break;
                
                case  (int)Define.DEVICE_TYPE.DEVICE_APR_600:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_APR600(); }
                    }
                    break;
                
                 case  (int)Define.DEVICE_TYPE.DEVICE_APR_800:
                    {
                        if (RetVal == 0) { RetVal = get_all_Config_from_APR800(); }
                    }
                    break;

                 // The antenna-control variant of the AIR 300 reuses the plain AIR300 routine, so
                 // both read the same 16 settings.
                 case (int)Define.DEVICE_TYPE.DEVICE_AIR_300_ANTCONTROL:
                     {
                         if (RetVal == 0) { RetVal = get_all_Config_from_AIR300(); }
                     }
                     break;
                }


        	// Returns 0 on success, or the first nonzero code from the version read or the model
        	// routine.
        	return RetVal;
        }

        /// <summary>
        /// One device request per setting. Each call runs only while RetVal is 0, so the first
        /// failing read skips all later ones and its code is returned. For example, if get_Timing
        /// returns 3, baud rate, tuning, output format and wireless sync are never asked for, and 3
        /// comes back.
        /// </summary>
        private int get_all_Config_from_ABR105()
        {
            int RetVal = 0;

            if (RetVal == 0) { RetVal = get_UserId(); }
            if (RetVal == 0) { RetVal = get_TransponderTypes(); }
            if (RetVal == 0) { RetVal = get_Operating_Mode_all(); }
            if (RetVal == 0) { RetVal = get_Device_Address(); }
            if (RetVal == 0) { RetVal = get_Timing(); }
            if (RetVal == 0) { RetVal = get_Baudrate(); }
            if (RetVal == 0) { RetVal = get_Tuning_Uant(); }
            if (RetVal == 0) { RetVal = get_Output_Format(); }
            if (RetVal == 0) { RetVal = get_Wirelesssync_Level(); }

            return RetVal;
        }



        /// <summary>
        /// Reads one configuration frame, then fills most settings from fixed byte offsets in it; a
        /// few settings that are not taken from the frame (user id, RF activation, serial number,
        /// function pin 4, tuning) are fetched with separate requests.
        /// </summary>
        private int get_all_Config_from_ABR200()
        {

            // Starts empty and is replaced through the ref call below, so its length shows what
            // the device actually sent.
            byte[] data = new byte[0];


            // A failed frame read returns its code at once, before any field is touched.
            int RetVal = MyDleDevice.get_Configuration(ref data);
            if (RetVal != 0)
            {
                return RetVal;
            }

            // The highest offset read below is 23, so at least 24 bytes are needed; a 23-byte
            // frame returns 1 without reading or showing any field.
            if (data.Length < 24) { return 1; }


            //set data from configuration frame
            if (RetVal == 0) { RetVal = get_UserId(); }
            // A failed user-id read ends the routine before any frame field is shown.
            if (RetVal != 0) { return RetVal; }


            // The frame-field calls that take a byte are not guarded by RetVal, so they run even
            // after a later separate request has failed; only the no-argument requests stop at the
            // first error.
            get_TransponderTypes(data[5]);

            get_Operating_Mode(data[3]);

            get_Operating_Mode_Timeout(data[6]);

            get_Operating_Mode_Delaytime(data[7]);

            get_Device_Address(data[8]);

            get_Power_SyncFreqeunz(data[9]);

            // Timing sits at offset 11 and baud rate at offset 10, so the order of the calls does
            // not follow the byte order of the frame.
            get_Timing(data[11]);

            get_Baudrate(data[10]);

            // If RF activation fails, the serial number, function pin 4 and tuning reads are
            // skipped, but RF power, output format and the remaining frame fields below are still
            // shown.
            if (RetVal == 0) { RetVal = get_RF_Activation(); }
            if (RetVal == 0) { RetVal = get_SerialNumber(); }

            // Offset 23 is the last byte the length check above guarantees.
            get_RF_Power(data[23]);

            if (RetVal == 0) { RetVal = get_Function_Pin_4(); }
            if (RetVal == 0) { RetVal = get_Tuning_Uant(); }

            get_Output_Format(data[4]);

            get_Start_character(data[16]);

            // The custom format is passed three neighbouring bytes, offsets 13, 14 and 15, in one
            // call.
            get_Custom_Format(data[13], data[14], data[15]);


            get_Sync_mode(data[20]);

            get_Wirelesssync_Level(data[12]);


            // Returns 0, or the code of the first separate request that failed; a bad value in a
            // frame byte does not change it.
            return RetVal;
        }


        /// <summary>
        /// Same guarded chain as ABR105 but without the timing read; the first nonzero code stops
        /// the chain and is returned.
        /// </summary>
        private int get_all_Config_from_AIR200()
        {

            int RetVal = 0;

            if (RetVal == 0) { RetVal = get_UserId(); }
            if (RetVal == 0) { RetVal = get_TransponderTypes(); }
            if (RetVal == 0) { RetVal = get_Operating_Mode_all(); }
            if (RetVal == 0) { RetVal = get_Device_Address(); }
            if (RetVal == 0) { RetVal = get_Baudrate(); }
            if (RetVal == 0) { RetVal = get_Tuning_Uant(); }
            if (RetVal == 0) { RetVal = get_Output_Format(); }
            if (RetVal == 0) { RetVal = get_Wirelesssync_Level(); }

            return RetVal;
        }


        /// <summary>
        /// Builds a list of 16 setting commands, fetches them all in one ConfigPlus request, then
        /// finds each command's entry and passes its value to the matching display method; user id,
        /// RF activation, serial number and tuning come from separate requests.
        /// </summary>
        private int get_all_Config_from_AIR300()
        {

            // The array is sized to the 16 entries added below; adding a command without enlarging
            // it would raise an index exception.
            DleProtocol.ConfigPlus[] Config_List = new DleProtocol.ConfigPlus[16];

            // Used first as the fill position, ending at 16, and later reused to hold the slot
            // found by each lookup.
            int Config_Count = 0;

            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_TRANSPONDER_TYPES);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_OPERATING_MODE);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_OPERATING_MODE_TIMEOUT);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_DELAYTIME);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_TIMING_CONFIG);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_PTC_PROTOCOL_DELAYTIME);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ASR_START_CHAR);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_SPECIAL_FORMAT_CTRL);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_SPECIAL_FORMAT_OUT1);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_SPECIAL_FORMAT_OUT2);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_USB_DTR_ENABLED);
            // Three entries are added by raw command number rather than by a named constant; they
            // are fetched with the others but no later lookup reads them.
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)113);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)115);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)117);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_SYNC_MODE);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_WIRELESSSYNC_LEVEL);


            // One request asks for every listed command; a nonzero code returns before anything is
            // shown.
            int RetVal = MyDleDevice.get_ConfigurationPlus(ref Config_List);
            if (RetVal != 0)
            {
                return RetVal;
            }

            //set data from configuration frame
            if (RetVal == 0) { RetVal = get_UserId(); }
            // A failed user-id read ends the routine before any list value is shown.
            if (RetVal != 0) { return RetVal; }

            // The next line reads Config_List[Config_Count], so it relies on this lookup leaving
            // the matching slot's index in Config_Count. If the lookup fails, RetVal is nonzero
            // and every later lookup and display is skipped.
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_TRANSPONDER_TYPES, ref Config_Count); }
            // The cast keeps only the low 8 bits of int_Value in the default unchecked context;
            // for example 300 would be shown as 44.
            if (RetVal == 0) { get_TransponderTypes((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_OPERATING_MODE, ref Config_Count); }
            if (RetVal == 0) { get_Operating_Mode((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_OPERATING_MODE_TIMEOUT, ref Config_Count); }
            if (RetVal == 0) { get_Operating_Mode_Timeout((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_DELAYTIME, ref Config_Count); }
            if (RetVal == 0) { get_Operating_Mode_Delaytime((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_TIMING_CONFIG, ref Config_Count); }
            if (RetVal == 0) { get_Timing((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_USB_DTR_ENABLED, ref Config_Count); }
            if (RetVal == 0) { get_USB_DTR_Enable((byte)Config_List[Config_Count].int_Value); }

            // These three separate requests sit inside the same chain, so a failure here also
            // skips all later list lookups.
            if (RetVal == 0) { RetVal = get_RF_Activation(); }
            if (RetVal == 0) { RetVal = get_SerialNumber(); }
            if (RetVal == 0) { RetVal = get_Tuning_Uant(); }

            // The entry found for the PTC protocol delay command is the value passed to
            // get_Output_Format.
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_PTC_PROTOCOL_DELAYTIME, ref Config_Count); }
            if (RetVal == 0) { get_Output_Format((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ASR_START_CHAR, ref Config_Count); }
            if (RetVal == 0) { get_Start_character((byte)Config_List[Config_Count].int_Value); }

            // Three separate index variables are needed because all three slots must still be
            // known when get_Custom_Format is called; reusing Config_Count would leave only the
            // last one.
            int Special_Format_Counter_Ctrl = 0;
            int Special_Format_Counter_1 = 0;
            int Special_Format_Counter_2 = 0;
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_SPECIAL_FORMAT_CTRL, ref Special_Format_Counter_Ctrl); }
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_SPECIAL_FORMAT_OUT1, ref Special_Format_Counter_1); }
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_SPECIAL_FORMAT_OUT2, ref Special_Format_Counter_2); }
            // Runs only if all three lookups succeeded, and passes control, output 1 and output 2
            // in that order.
            if (RetVal == 0) { get_Custom_Format((byte)Config_List[Special_Format_Counter_Ctrl].int_Value, (byte)Config_List[Special_Format_Counter_1].int_Value, (byte)Config_List[Special_Format_Counter_2].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_SYNC_MODE, ref Config_Count); }
            if (RetVal == 0) { get_Sync_mode((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_WIRELESSSYNC_LEVEL, ref Config_Count); }
            if (RetVal == 0) { get_Wirelesssync_Level((byte)Config_List[Config_Count].int_Value); }

            // Returns 0, or the first nonzero code from the list request, a lookup or a separate
            // request.
            return RetVal;
        }

        /// <summary>
        /// Frame-based like ABR200, with the same 24-byte minimum and offsets, but without the
        /// power/sync-frequency, RF activation, serial number, function pin 4 and sync frequency
        /// reads.
        /// </summary>
        private int get_all_Config_from_AIR400()
        {
            byte[] data = new byte[0];


            int RetVal = MyDleDevice.get_Configuration(ref data);
            if (RetVal != 0)
            {
                return RetVal;
            }

            // Offset 23 (RF power) is the highest one read, so a shorter frame returns 1 and
            // nothing is shown.
            if (data.Length < 24) { return 1; }


            //set data from configuration frame
            if (RetVal == 0) { RetVal = get_UserId(); }
            if (RetVal != 0) { return RetVal; }
            get_TransponderTypes(data[5]);
            get_Operating_Mode(data[3]);
            get_Operating_Mode_Timeout(data[6]);
            get_Operating_Mode_Delaytime(data[7]);

            get_Device_Address(data[8]);
            get_Timing(data[11]);
            get_Baudrate(data[10]);
            // RF power is shown before tuning is requested; only the tuning request can change
            // RetVal after the user id.
            get_RF_Power(data[23]);
            // A tuning failure does not stop the frame fields below; they are shown and the tuning
            // code is still returned.
            if (RetVal == 0) { RetVal = get_Tuning_Uant(); }
            get_Output_Format(data[4]);
            get_Start_character(data[16]);
            get_Custom_Format(data[13], data[14], data[15]);

            get_Sync_mode(data[20]);
            get_Wirelesssync_Level(data[12]);

            
            return RetVal;
        }

        /// <summary>
        /// Reads nothing from the device and always returns 0; it only selects the byte-structure
        /// output format.
        /// </summary>
        private int get_all_Config_from_ALU100()
        {
            int RetVal = 0;

            //Communication
            this.Set_RadioButton_Checked(radioButton_OutputFormat_ByteStructure, true);
            // The radio button and the converter are both set, so the screen and the way incoming
            // data is converted agree.
            MyDleDevice.MyOutputFormatConverter.OutputFormat = (int)OUTPUTFORMAT.OUTPUT_FORMAT_BYTE_STRUCTURE;

            return RetVal;
        }

        /// <summary>
        /// Same as ALU100: no device read, byte-structure output selected in both the form and the
        /// converter, always returns 0.
        /// </summary>
        private int get_all_Config_from_ALU200()
        {
            int RetVal = 0;

            //Communication
            this.Set_RadioButton_Checked(radioButton_OutputFormat_ByteStructure, true);
            MyDleDevice.MyOutputFormatConverter.OutputFormat = (int)OUTPUTFORMAT.OUTPUT_FORMAT_BYTE_STRUCTURE;


             return RetVal;
        }

        /// <summary>
        /// Guarded chain of single-setting requests; it uses get_Tuning rather than get_Tuning_Uant
        /// and also reads start character and custom format. The first nonzero code skips the rest
        /// and is returned.
        /// </summary>
        private int get_all_Config_from_ASR500()
        {

            int RetVal = 0;

            if (RetVal == 0) { RetVal = get_UserId(); }
            if (RetVal == 0) { RetVal = get_TransponderTypes(); }
            if (RetVal == 0) { RetVal = get_Operating_Mode_all(); }
            if (RetVal == 0) { RetVal = get_Device_Address(); }
            if (RetVal == 0) { RetVal = get_Timing(); }
            if (RetVal == 0) { RetVal = get_Baudrate(); }
            if (RetVal == 0) { RetVal = get_Tuning(); }
            if (RetVal == 0) { RetVal = get_Output_Format(); }          
            if (RetVal == 0) { RetVal = get_Start_character(); }          
            if (RetVal == 0) { RetVal = get_Custom_Format(); }
            if (RetVal == 0) { RetVal = get_Wirelesssync_Level(); }


            return RetVal;
        }


        /// <summary>
        /// ConfigPlus-based like AIR300, with 23 commands, plus separate requests for user id,
        /// device check, serial number, tuning, RF activation, module type, Bluetooth, WLAN, LAN
        /// and multiplexer settings.
        /// </summary>
        private int get_all_Config_from_ASR550()
        {

            // Sized to the 23 entries added below; the fill ends with Config_Count at 23.
            DleProtocol.ConfigPlus[] Config_List = new DleProtocol.ConfigPlus[23];

            int Config_Count = 0;

            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_TRANSPONDER_TYPES);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_OPERATING_MODE);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_OPERATING_MODE_TIMEOUT);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_DELAYTIME);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ZERO_TAG_OUTPUT);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ADDRESS);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_TIMING_CONFIG);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ASR_SPEED);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ASR_TUNING_POWER_ON);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ASR_TUNING_BACKGROUND);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ASR_PID);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ASR_SENS_TANS);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ASR_SENS_ANS);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_PTC_PROTOCOL_DELAYTIME);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ASR_START_CHAR);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_SPECIAL_FORMAT_CTRL);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_SPECIAL_FORMAT_OUT1);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_SPECIAL_FORMAT_OUT2);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_SYNC_MODE);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_WIRELESSSYNC_LEVEL);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_WIRESSYNC_DEGREE);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_MODUL_POWER);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_MODUL_BAUDRATE);

            // All 23 settings come back in one request; a failure returns before the user id is
            // read.
            int RetVal = MyDleDevice.get_ConfigurationPlus(ref Config_List);
            if (RetVal != 0)
            {
                return RetVal;
            }

            //set data from configuration frame
            if (RetVal == 0) { RetVal = get_UserId(); }
            if (RetVal != 0) { return RetVal; }

            // Each lookup writes the found slot into Config_Count, and the display call right
            // after reads that slot. A lookup failure skips every later step, including the
            // separate requests at the end.
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_TRANSPONDER_TYPES, ref Config_Count); }
            if (RetVal == 0) { get_TransponderTypes((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_OPERATING_MODE, ref Config_Count); }
            if (RetVal == 0) { get_Operating_Mode((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_OPERATING_MODE_TIMEOUT, ref Config_Count); }
            if (RetVal == 0) { get_Operating_Mode_Timeout((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_DELAYTIME, ref Config_Count); }
            if (RetVal == 0) { get_Operating_Mode_Delaytime((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ZERO_TAG_OUTPUT, ref Config_Count); }
            if (RetVal == 0) { get_Zero_Tag_Output((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ADDRESS, ref Config_Count); }
            if (RetVal == 0) { get_Device_Address((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_TIMING_CONFIG, ref Config_Count); }
            if (RetVal == 0) { get_Timing((byte)Config_List[Config_Count].int_Value); }

            // The device check is placed between the timing and speed values, so its failure skips
            // the baud rate and everything after it.
            if (RetVal == 0) { RetVal = get_Device_Check(); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ASR_SPEED, ref Config_Count); }
            // The value found for the ASR speed command is what get_Baudrate receives.
            if (RetVal == 0) { get_Baudrate((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = get_SerialNumber(); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ASR_TUNING_POWER_ON, ref Config_Count); }
            if (RetVal == 0) { get_Power_on_Tuning((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ASR_TUNING_BACKGROUND, ref Config_Count); }
            if (RetVal == 0) { get_Backround_Tuning((byte)Config_List[Config_Count].int_Value); }

            // Tuning and RF activation are separate requests placed between the list-based values;
            // either failing stops the rest of the chain.
            if (RetVal == 0) { RetVal = get_Tuning(); }

            if (RetVal == 0) { RetVal = get_RF_Activation(); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ASR_PID, ref Config_Count); }
            // The value found for the PID command is what get_RF_Power receives.
            if (RetVal == 0) { get_RF_Power((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ASR_SENS_TANS, ref Config_Count); }
            if (RetVal == 0) { get_RX_Sensitivity_FDX((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ASR_SENS_ANS, ref Config_Count); }
            if (RetVal == 0) { get_RX_Sensitivity_HDX((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_PTC_PROTOCOL_DELAYTIME, ref Config_Count); }
            if (RetVal == 0) { get_Output_Format((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ASR_START_CHAR, ref Config_Count); }
            if (RetVal == 0) { get_Start_character((byte)Config_List[Config_Count].int_Value); }

            int Special_Format_Counter_Ctrl = 0;
            int Special_Format_Counter_1 = 0;
            int Special_Format_Counter_2 = 0;
            // Three index variables keep all three special-format slots until the single
            // get_Custom_Format call; if any lookup fails, the custom format is not shown.
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_SPECIAL_FORMAT_CTRL, ref Special_Format_Counter_Ctrl); }
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_SPECIAL_FORMAT_OUT1, ref Special_Format_Counter_1); }
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_SPECIAL_FORMAT_OUT2, ref Special_Format_Counter_2); }
            if (RetVal == 0) { get_Custom_Format((byte)Config_List[Special_Format_Counter_Ctrl].int_Value, (byte)Config_List[Special_Format_Counter_1].int_Value, (byte)Config_List[Special_Format_Counter_2].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_SYNC_MODE, ref Config_Count); }
            if (RetVal == 0) { get_Sync_mode((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_WIRELESSSYNC_LEVEL, ref Config_Count); }
            if (RetVal == 0) { get_Wirelesssync_Level((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_WIRESSYNC_DEGREE, ref Config_Count); }
            if (RetVal == 0) { get_Wiredsync_Degree((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_MODUL_POWER, ref Config_Count); }
            if (RetVal == 0) { get_Module_Power((byte)Config_List[Config_Count].int_Value); }

            // get_Modul_Type is called only while RetVal is 0, and its result does not change
            // RetVal here.
            if (RetVal == 0) { get_Modul_Type(); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_MODUL_BAUDRATE, ref Config_Count); }
            if (RetVal == 0) { get_Module_Baudrate((byte)Config_List[Config_Count].int_Value); }

            // The Bluetooth, WLAN access-point, WLAN IP, LAN and multiplexer requests all sit in
            // the same chain, so the first failure among them skips the rest.
            if (RetVal == 0) { RetVal = get_BT_all(); }

            if (RetVal == 0) { RetVal = get_WLAN_alt_Ap_Settings(); }
            if (RetVal == 0) { RetVal = get_WLAN_alt_Ip_Settings(); }

            if (RetVal == 0) { RetVal = get_LAN_all(); }

            if (RetVal == 0) { RetVal = get_Mux_Antenna_States(); }
            if (RetVal == 0) { RetVal = get_Mux_Speed(); }


            // Returns 0, or the first nonzero code from the list request, a lookup or a separate
            // request.
            return RetVal;
        }

        /// <summary>
        /// Frame-based routine for the first ASR 650 model. It reads the same 24-byte frame layout
        /// as ABR200 and adds tuning, sync degree and module fields from offsets 17 to 22, plus
        /// separate requests for Bluetooth, WLAN and multiplexer settings.
        /// </summary>
        private int get_all_Config_from_ASR650_V1()
        {
            byte[] data = new byte[0];


            int RetVal = MyDleDevice.get_Configuration(ref data);
            if (RetVal != 0)
            {
                return RetVal;
            }

            // Offset 23 is the highest one read, so a frame shorter than 24 bytes returns 1 before
            // anything is shown.
            if (data.Length < 24) { return 1; }

            //set data from configuration frame
            if (RetVal == 0) { RetVal = get_UserId(); }
            // Unlike ABR200 and AIR400 there is no return after the user-id read, so frame fields
            // are shown even if it failed; the guarded requests below are then all skipped and the
            // user-id code is returned.
            get_TransponderTypes(data[5]);
            get_Operating_Mode(data[3]);
            get_Operating_Mode_Timeout(data[6]);
            get_Operating_Mode_Delaytime(data[7]);

            get_Device_Address(data[8]);
            get_Timing(data[11]);
            // A device-check failure skips RF activation, serial number, tuning, module type and
            // all Bluetooth, WLAN and multiplexer reads, but the frame fields between them are
            // still shown.
            if (RetVal == 0) { RetVal = get_Device_Check(); }
            get_Baudrate(data[10]);
            if (RetVal == 0) { RetVal = get_RF_Activation(); }
            if (RetVal == 0) { RetVal = get_SerialNumber(); }
            get_RF_Power(data[23]);
            // Power-on tuning is at offset 18 and background tuning at offset 17.
            get_Power_on_Tuning(data[18]);
            get_Backround_Tuning(data[17]);
            if (RetVal == 0) { RetVal = get_Tuning(); }
            get_Output_Format(data[4]);
            get_Start_character(data[16]);
            get_Custom_Format(data[13], data[14], data[15]);
            
            get_Sync_mode(data[20]);
            get_Wirelesssync_Level(data[12]);
            get_Wiredsync_Degree(data[21]);
            // The module fields use offsets 19 (power) and 22 (baud rate), with module type
            // fetched by a separate request between them.
            get_Module_Power(data[19]);
            // Here the module-type result is kept, so a failure stops the Bluetooth and later
            // reads.
            if (RetVal == 0) { RetVal = get_Modul_Type(); }
            get_Module_Baudrate(data[22]);
            // The Bluetooth settings are read one by one here rather than through get_BT_all.
            if (RetVal == 0) { RetVal = get_BT_Enable(); }
            if (RetVal == 0) { RetVal = get_BT_Mode(); }
            if (RetVal == 0) { RetVal = get_BT_Passkey(); }
            if (RetVal == 0) { RetVal = get_BT_PeerAddress(); }
            if (RetVal == 0) { RetVal = get_BT_Version(); }
            if (RetVal == 0) { RetVal = get_BT_BdAddress(); }

            if (RetVal == 0) { RetVal = get_WLAN_alt_Ap_Settings(); }
            if (RetVal == 0) { RetVal = get_WLAN_alt_Ip_Settings(); }

            if (RetVal == 0) { RetVal = get_Mux_Antenna_States(); }
            if (RetVal == 0) { RetVal = get_Mux_Speed(); }


            return RetVal;
        }

        /// <summary>
        /// ConfigPlus-based routine for the second ASR 650 model and the AST 560. It requests 25
        /// commands at once, adding processing priority and RSSI output to the ASR550 set, then
        /// shows each found value; serial number, device check, tuning, RF activation, module type,
        /// Bluetooth, WLAN, LAN and multiplexer settings come from separate requests.
        /// </summary>
        private int get_all_Config_from_ASR650_V2()
        {
            // Sized to the 25 entries added below, so the fill ends with Config_Count at 25.
            DleProtocol.ConfigPlus[] Config_List = new DleProtocol.ConfigPlus[25];

            int Config_Count = 0;

            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_TRANSPONDER_TYPES);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_OPERATING_MODE);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_OPERATING_MODE_TIMEOUT);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_DELAYTIME);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ZERO_TAG_OUTPUT);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ADDRESS);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_TIMING_CONFIG);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ASR_SPEED);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_PROCESSING_PRIORITY);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ASR_TUNING_POWER_ON);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ASR_TUNING_BACKGROUND);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ASR_PID);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ASR_SENS_TANS);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ASR_SENS_ANS);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_PTC_PROTOCOL_DELAYTIME);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_ASR_START_CHAR);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_SPECIAL_FORMAT_CTRL);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_SPECIAL_FORMAT_OUT1);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_SPECIAL_FORMAT_OUT2);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_SYNC_MODE);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_WIRELESSSYNC_LEVEL);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_WIRESSYNC_DEGREE);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_MODUL_POWER);
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_MODUL_BAUDRATE);
            // RSSI output is the last entry added, but it is looked up before the sync values,
            // because lookups find entries by command, not by position.
            Config_List[Config_Count++] = new DleProtocol.ConfigPlus((byte)Define.CMD_CONFIG_RSSI_OUTPUT);

            // A failed list request returns before even the serial number is read.
            int RetVal = MyDleDevice.get_ConfigurationPlus(ref Config_List);
            if (RetVal != 0)
            {
                return RetVal;
            }

            //set data from configuration frame
            if (RetVal == 0) { RetVal = get_SerialNumber(); }

            // The routine starts with the serial number instead of the user id, and there is no
            // early return after it; a failure there leaves RetVal nonzero and skips every lookup
            // and display below.
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_TRANSPONDER_TYPES, ref Config_Count); }
            if (RetVal == 0) { get_TransponderTypes((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_OPERATING_MODE, ref Config_Count); }
            if (RetVal == 0) { get_Operating_Mode((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_OPERATING_MODE_TIMEOUT, ref Config_Count); }
            if (RetVal == 0) { get_Operating_Mode_Timeout((byte)Config_List[Config_Count].int_Value); }
            
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_DELAYTIME, ref Config_Count); }
            if (RetVal == 0) { get_Operating_Mode_Delaytime((byte)Config_List[Config_Count].int_Value); }
            
            // The zero-tag entry is looked up later, after processing priority, even though it was
            // added before the address entry; only the order of the display calls changes.
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ADDRESS, ref Config_Count); }
            if (RetVal == 0) { get_Device_Address((byte)Config_List[Config_Count].int_Value); }
            
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_TIMING_CONFIG, ref Config_Count); }
            if (RetVal == 0) { get_Timing((byte)Config_List[Config_Count].int_Value); }
            
            // The device check sits between timing and speed, so its failure skips the baud rate
            // and everything after it.
            if (RetVal == 0) { RetVal = get_Device_Check(); }
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ASR_SPEED, ref Config_Count); }
            if (RetVal == 0) { get_Baudrate((byte)Config_List[Config_Count].int_Value); }
            
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_PROCESSING_PRIORITY, ref Config_Count); }
            // Processing priority is shown only for this routine's models; no other routine here
            // requests it.
            if (RetVal == 0) { get_ProcessingPriority((byte)Config_List[Config_Count].int_Value); }
            
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ZERO_TAG_OUTPUT, ref Config_Count); }
            if (RetVal == 0) { get_Zero_Tag_Output((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ASR_TUNING_POWER_ON, ref Config_Count); }    //0x40     
            if (RetVal == 0) { get_Power_on_Tuning((byte)Config_List[Config_Count].int_Value); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ASR_TUNING_BACKGROUND, ref Config_Count); }
            if (RetVal == 0) { get_Backround_Tuning((byte)Config_List[Config_Count].int_Value); }
            
            // Tuning and RF activation are separate requests in the chain, so either failing stops
            // the rest of the list values.
            if (RetVal == 0) { RetVal = get_Tuning(); }
            if (RetVal == 0) { RetVal = get_RF_Activation(); }
            
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ASR_PID, ref Config_Count); }
            if (RetVal == 0) { get_RF_Power((byte)Config_List[Config_Count].int_Value); }
            
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ASR_SENS_TANS, ref Config_Count); }
            if (RetVal == 0) { get_RX_Sensitivity_FDX((byte)Config_List[Config_Count].int_Value); }
            
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ASR_SENS_ANS, ref Config_Count); }
            if (RetVal == 0) { get_RX_Sensitivity_HDX((byte)Config_List[Config_Count].int_Value); }
            
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_PTC_PROTOCOL_DELAYTIME, ref Config_Count); }
            if (RetVal == 0) { get_Output_Format((byte)Config_List[Config_Count].int_Value); }
            
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_ASR_START_CHAR, ref Config_Count); }
            if (RetVal == 0) { get_Start_character((byte)Config_List[Config_Count].int_Value); }
            
            int Special_Format_Counter_Ctrl = 0;
            int Special_Format_Counter_1 = 0;
            int Special_Format_Counter_2 = 0;
            // The three special-format slots are kept in their own variables until the single
            // get_Custom_Format call, which runs only if all three lookups succeeded.
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_SPECIAL_FORMAT_CTRL, ref Special_Format_Counter_Ctrl); }
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_SPECIAL_FORMAT_OUT1, ref Special_Format_Counter_1); }
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_SPECIAL_FORMAT_OUT2, ref Special_Format_Counter_2); }
            if (RetVal == 0) { get_Custom_Format((byte)Config_List[Special_Format_Counter_Ctrl].int_Value, (byte)Config_List[Special_Format_Counter_1].int_Value, (byte)Config_List[Special_Format_Counter_2].int_Value); }

            // The RSSI value is shown before the sync mode, wireless sync level and sync degree
            // values.
            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_RSSI_OUTPUT, ref Config_Count); }
            if (RetVal == 0) { this.get_RSSI_Output((byte)Config_List[Config_Count].int_Value); };

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_SYNC_MODE, ref Config_Count); }
            if (RetVal == 0) { this.get_Sync_mode((byte)Config_List[Config_Count].int_Value); };

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_WIRELESSSYNC_LEVEL, ref Config_Count); }
            if (RetVal == 0) { this.get_Wirelesssync_Level((byte)Config_List[Config_Count].int_Value); };

            if (RetVal == 0 ) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_WIRESSYNC_DEGREE, ref Config_Count); }
            if (RetVal == 0) { this.get_Wiredsync_Degree((byte)Config_List[Config_Count].int_Value); };

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_MODUL_POWER, ref Config_Count); }
            if (RetVal == 0) { this.get_Module_Power((byte)Config_List[Config_Count].int_Value); };

            // Module type is read between module power and module baud rate, and its result does
            // not change RetVal here.
            if (RetVal == 0) { this.get_Modul_Type(); }

            if (RetVal == 0) { RetVal = MyDleDevice.get_ConfigurationPlusIndex(ref Config_List, Define.CMD_CONFIG_MODUL_BAUDRATE, ref Config_Count); }
            if (RetVal == 0) { this.get_Module_Baudrate((byte)Config_List[Config_Count].int_Value); };

            // get_WLAN_all is used here, whereas ASR550 and ASR650_V1 read the WLAN access-point
            // and IP settings one by one; LAN and multiplexer reads follow in the same chain.
            if (RetVal == 0) { RetVal = get_BT_all(); }
            if (RetVal == 0) { RetVal = get_WLAN_all(); }
            if (RetVal == 0) { RetVal = get_LAN_all(); }

            if (RetVal == 0) { RetVal = get_Mux_Antenna_States(); }
            if (RetVal == 0) { RetVal = get_Mux_Speed(); }

            // Returns 0, or the first nonzero code from the list request, a lookup or a separate
            // request.
            return RetVal;
        }
        #endregion

    }
}
