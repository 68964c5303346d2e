/*
 * Event handlers and device helpers for the custom-output-format combo boxes and for the sync,
 * module and Bluetooth pages of the form. Each custom-format combo box handler ends in a call to
 * Custom_Output_Format_Changed, so any selection change rebuilds the format from the current
 * control state. Each settings button stores an int-returning worker in the shared
 * MyInfoThreadDelegate field and then calls StartDleHandleThread with an info text and 1000. The
 * set workers read the form through a *_from_Demo helper and pass the value to MyDleDevice. The
 * get workers read a value from MyDleDevice and, only when that call returns 0, hand it to a
 * same-named overload that updates the controls. Bluetooth peer addresses are also kept in a
 * five-entry most-recent history stored in config.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

#endregion

namespace Priretra
{
    public partial class Form1 : Form
    {
        /***************************************************************************/
        // Name         : comboBox_Initial_SelectedIndexChanged()
        // Description  : custom user format 
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void comboBox_Initial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the selected prefix entry to the text that goes into the prefix box. Index -1
            // (no selection) and index 0 clear the box. Indexes 1 to 4 put in a fixed
            // one-character prefix.
            switch (comboBox_CustomFormat_InitialCharacter.SelectedIndex) {
                case -1:
                case 0: txt_CustomFormat_InitialCharacter.Text = "";
                    break;
                case 1: txt_CustomFormat_InitialCharacter.Text = "#";
                    break;
                case 2: txt_CustomFormat_InitialCharacter.Text = "L";
                    break;
                case 3: txt_CustomFormat_InitialCharacter.Text = "X";
                    break;
                case 4: txt_CustomFormat_InitialCharacter.Text = "G";
                    break;
                // For index 5 or above the text box keeps whatever it already holds, so text the
                // user typed there survives. Only an empty box receives the default text "0x02".
                default: if (txt_CustomFormat_InitialCharacter.Text == "") txt_CustomFormat_InitialCharacter.Text = "0x02";
                    break;
            }
            // This runs after the prefix box has been updated, so the rebuilt format already sees
            // the new prefix text.
            Custom_Output_Format_Changed();
        }

        /***************************************************************************/
        // Name         : comboBox_Tag_Type_SelectedIndexChanged()
        // Description  : new Tag-Type
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void comboBox_Tag_Type_SelectedIndexChanged(object sender, EventArgs e)
        {          
            // The handler passes no value to Custom_Output_Format_Changed. The new tag-type
            // selection can only reach it through the state of the control itself, and the same
            // holds for the similar handlers below.
            Custom_Output_Format_Changed();
        }

        /***************************************************************************/
        // Name         : comboBox_Reserved_SelectedIndexChanged()
        // Description  : new Reserved
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void comboBox_Reserved_SelectedIndexChanged(object sender, EventArgs e)
        {            
            Custom_Output_Format_Changed();
        }

        /***************************************************************************/
        // Name         : comboBox_Retagging_SelectedIndexChanged()
        // Description  : new Retagging
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void comboBox_Retagging_SelectedIndexChanged(object sender, EventArgs e)
        {
            Custom_Output_Format_Changed();
        }

        /***************************************************************************/
        // Name         : comboBox_User_SelectedIndexChanged
        // Description  : user app id
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void comboBox_User_SelectedIndexChanged(object sender, EventArgs e)
        {                     
            Custom_Output_Format_Changed();
        }

        /***************************************************************************/
        // Name         : comboBox_Custom_Format_Antenna_Nr_SelectedIndexChanged()
        // Description  : antenna number
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void comboBox_Custom_Format_Antenna_Nr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Custom_Output_Format_Changed();
        }

        /***************************************************************************/
        // Name         : comboBox_Data_Block_SelectedIndexChanged()
        // Description  : data block
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void comboBox_Data_Block_SelectedIndexChanged(object sender, EventArgs e)
        {
            Custom_Output_Format_Changed();
        }

        /***************************************************************************/
        // Name         : comboBox_Extended_SelectedIndexChanged()
        // Description  : extended block             
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void comboBox_Extended_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The country code box is usable only when the extended code box is enabled and at
            // index 1. Any other index, including -1 for no selection, or a disabled extended box
            // turns the country box off.
            if (comboBox_CustomFormat_ExtendedCode.SelectedIndex == 1 && comboBox_CustomFormat_ExtendedCode.Enabled)
            {
                comboBox_CustomFormat_CountryCode.Enabled = true;
            }
            else
            {
                comboBox_CustomFormat_CountryCode.Enabled = false;
            }

            // The rebuild runs after the country box's enable state is settled, so the format sees
            // that box in its new state.
            Custom_Output_Format_Changed();
        }

        /***************************************************************************/
        // Name         : comboBox_Country_SelectedIndexChanged()
        // Description  : country
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void comboBox_Country_SelectedIndexChanged(object sender, EventArgs e)
        {
            Custom_Output_Format_Changed();
        }

        /***************************************************************************/
        // Name         : comboBox_Field_csv_SelectedIndexChanged()
        // Description  : csv seperator
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void comboBox_Field_csv_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            Custom_Output_Format_Changed();
        }

        /***************************************************************************/
        // Name         : comboBox_Leading_Zeros_SelectedIndexChanged()
        // Description  : leading zeroes
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void comboBox_Leading_Zeros_SelectedIndexChanged(object sender, EventArgs e)
        {
            Custom_Output_Format_Changed();
        }

        /***************************************************************************/
        // Name         : comboBox_Command_Prompt_SelectedIndexChanged
        // Description  : command prompt             
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void comboBox_Command_Prompt_SelectedIndexChanged(object sender, EventArgs e)
        {            
            Custom_Output_Format_Changed();
        }

        /***************************************************************************/
        // Name         : comboBox_Animal_Flag_SelectedIndexChanged()
        // Description  : animal flag              
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void comboBox_Animal_Flag_SelectedIndexChanged(object sender, EventArgs e)
        {
            Custom_Output_Format_Changed();
        }

        #region Sync-Mode
        /***************************************************************************/
        // Name         : btn_set_Sync_mode_Click()
        // Description  : set sync settings
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_set_Sync_mode_Click(object sender, EventArgs e)
        {
            // Stores the parameterless set_Sync_mode as the work to run. StartDleHandleThread gets
            // no delegate argument, so this field has to be assigned before the call. A later
            // button click replaces it.
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_Sync_mode);
            // The text labels the operation and 1000 is passed on unchanged. Every settings button
            // below follows this same two-step pattern.
            StartDleHandleThread("Info: set Synchronization Mode:", 1000);
        }

        /// <summary>
        /// Encodes the checked sync radio button as a byte: wireless 1, wired 2, wired slave-only
        /// 3, wired triggered 4. The checks run in order and a later match overwrites an earlier
        /// one. When the no-sync button, or no listed button, is checked, the result stays 0.
        /// </summary>
        private byte get_Sync_mode_from_Demo()
        {
            byte byt_Mode = 0;

            if (this.radioButton_SyncMode_WirelessSync.Checked)
                byt_Mode = 1;
            if (this.radioButton_SyncMode_WiredSync.Checked)
                byt_Mode = 2;
            if (this.radioButton_SyncMode_WiredSync_SlaveOnly.Checked)
                byt_Mode = 3;
            if (this.radioButton_SyncMode_WiredSync_Triggered.Checked)
                byt_Mode = 4;
            return byt_Mode;
        }

        private int set_Sync_mode()
        {
            // Configuration code 66 carries the sync mode byte. get_Sync_mode reads the same code
            // back, so its case values must match the bytes produced by get_Sync_mode_from_Demo.
            int int_Return = MyDleDevice.set_Configuration(66, get_Sync_mode_from_Demo());
            return int_Return;
        }

        /***************************************************************************/
        // Name         : btn_get_Sync_mode_Click()
        // Description  : get Sync Mode
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_get_Sync_mode_Click(object sender, EventArgs e)
        {
            // get_Sync_mode resolves here to the parameterless int overload, the only one that
            // fits the delegate. The byte overload, which updates the form, is called from it on
            // success.
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_Sync_mode);
            StartDleHandleThread("Info: get Synchronization Mode:", 1000);
        }

        /***************************************************************************/
        // Name         : get_Sync_mode
        // Description  : show sync mode
        //
        //                 
        //
        //                 
        // Inputs       : byt_Value    sync value
        //
        // Output       : none
        /***************************************************************************/
        private void get_Sync_mode(byte byt_Value)
        {
            // All five mode buttons are cleared first, so no earlier state stays checked. The
            // switch then checks exactly one of them.
            ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_NoSync, false);
            ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WirelessSync, false);
            ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WiredSync, false);
            ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WiredSync_Triggered, false);

            switch (byt_Value)
            {
                case 1: ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WirelessSync, true);
                    break;

                case 2: ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WiredSync, true);
                    break;
                case 3: ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WiredSync_SlaveOnly, true);
                    break;
                case 4: ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WiredSync_Triggered, true);
                    break;
                // Any value other than 1 to 4 shows as no sync, including 0 and unknown values
                // such as 7.
                default: ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_NoSync, true);
                    break;
            }
        }

        /// <summary>
        /// Reads code 66 into a local byte and updates the radio buttons only when MyDleDevice
        /// returns 0. On any other return the form is left as it was and the code is handed back to
        /// the caller.
        /// </summary>
        private int get_Sync_mode()
        {
            byte byt_Mode = 0;
            int int_Return = MyDleDevice.get_Configuration(66, ref byt_Mode);
            if (int_Return == 0)
            {
                get_Sync_mode(byt_Mode);
            }
            return int_Return;
        }

        /***************************************************************************/
        // Name         : radioButton_Sync_Mode_CheckedChanged()
        // Description  : activate groupbox for sync mode
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void radioButton_Sync_Mode_CheckedChanged(object sender, EventArgs e)
        {
            // Each group box follows the mode buttons. The wireless level group is usable only in
            // wireless mode. The wired group is usable in wired or wired slave-only mode.
            // Triggered and no-sync modes disable both groups.
            groupBox_WirelessSync_Level.Enabled = this.radioButton_SyncMode_WirelessSync.Checked;
            groupBox_Wiredsync.Enabled = this.radioButton_SyncMode_WiredSync.Checked || this.radioButton_SyncMode_WiredSync_SlaveOnly.Checked;
        }

        /***************************************************************************/
        // Name         : btn_set_Wiredsync_Degree_Click()
        // Description  : set Wiredsync degree
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_set_Wiredsync_Degree_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_Wiredsync_Degree);
            StartDleHandleThread("Info: set Wiredsync. degree:", 1000);
        }

        /// <summary>
        /// The 0-degree button gives 0, the 180-degree button 1 and toggle 2. When neither of the
        /// last two is checked, the value stays 0.
        /// </summary>
        private byte get_Wiredsync_Degree_from_Demo()
        {
            byte byt_Degree = 0;
            if (radioButton_WiredSync_Degree_180.Checked)
                byt_Degree = 1;
            if (radioButton_WiredSync_Degree_toggle.Checked)
                byt_Degree = 2;

            return byt_Degree;
        }

        private int set_Wiredsync_Degree()
        {
            // Code 67 holds the wired sync degree byte, which get_Wiredsync_Degree reads back with
            // the same code.
            int int_Return = MyDleDevice.set_Configuration(67, get_Wiredsync_Degree_from_Demo());
            return int_Return;
        }

        /***************************************************************************/
        // Name         : btn_get_Wiredsync_Degree_Click
        // Description  : get wired sync degree
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_get_Wiredsync_Degree_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_Wiredsync_Degree);
            StartDleHandleThread("Info: get Wiredsync. degree:", 1000);
            
        }


        /***************************************************************************/
        // Name         : get_Wiredsync_Degree
        // Description  : show wired sync degree
        //
        //                 
        //
        //                 
        // Inputs       : Value    degree value
        //
        // Output       : none
        /***************************************************************************/
        private void get_Wiredsync_Degree(byte Value)
        {
            // All three degree buttons are cleared before the switch checks one, so exactly one
            // stays checked whatever the value.
            Set_RadioButton_Checked(radioButton_WiredSync_Degree_0, false);
            Set_RadioButton_Checked(radioButton_WiredSync_Degree_180, false);
            Set_RadioButton_Checked(radioButton_WiredSync_Degree_toggle, false);

            switch (Value)
            {
                case 1: Set_RadioButton_Checked(radioButton_WiredSync_Degree_180, true);
                    break;
                case 2: Set_RadioButton_Checked(radioButton_WiredSync_Degree_toggle, true);
                    break;
                // Values other than 1 and 2 show as 0 degrees. This matches the 0 that
                // get_Wiredsync_Degree_from_Demo sends when neither other button is checked.
                default: Set_RadioButton_Checked(radioButton_WiredSync_Degree_0, true);
                    break;
            }
        }

        private int get_Wiredsync_Degree()
        {
            byte byt_Status = 0;
            // A nonzero return skips the form update and is passed back unchanged.
            int int_ret = MyDleDevice.get_Configuration(67, ref byt_Status);
            if (int_ret == 0)
            {
                get_Wiredsync_Degree(byt_Status);
            }           
            return int_ret;
        }


        /***************************************************************************/
        // Name         : btn_set_Wireless_Click()
        // Description  : set wireless sync
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_set_Wireless_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_Wirelesssync_Level);
            StartDleHandleThread("Info: set Wireless Synchronization:", 1000);
        }

        private byte get_Wirelesssync_Level_from_Demo()
        {
            // The trackbar position is sent as the level byte. The Paint handler of the level
            // label shows 0 as off and 255 as auto.
            return (byte)Get_TrackBar_Value(this.trackBar_WirelessSync_Level);
        }

        private int set_Wirelesssync_Level()
        {
            // The configuration code depends on config.Device: devices 1 and 4 use 57 and every
            // other value uses 58. get_Wirelesssync_Level makes the same choice, so the two must
            // change together.
            byte opcode = 58; // alter Opcode
            if (config.Device == 1 || config.Device == 4) // neuer Opcode
                opcode = 57;
                                       
            int int_Return = MyDleDevice.set_Configuration(opcode, get_Wirelesssync_Level_from_Demo());            
            return int_Return;
        }

        /***************************************************************************/
        // Name         : btn_get_Wirelesssync_Level_Click()
        // Description  : get wireless sync level
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_get_Wirelesssync_Level_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_Wirelesssync_Level);
            StartDleHandleThread("Info: get Wireless Synchronization:", 1000);
            
        }

        /***************************************************************************/
        // Name         : get_Wirelesssync_Level
        // Description  : show wireless sync level
        //
        //                 
        //
        //                 
        // Inputs       : byt_Value    sync level
        //
        // Output       : none
        /***************************************************************************/
        private void get_Wirelesssync_Level(byte byt_Value)
        {
            // Moves the trackbar to the value read and then invalidates the level label. The
            // label's Paint handler recomputes the text from the trackbar, so the text is not set
            // here directly.
            Set_TrackBar_Value(this.trackBar_WirelessSync_Level, byt_Value);
            ThreadSafe.Invalidate(this.lab_Wireless_sync_Level);
        }

        private int get_Wirelesssync_Level()
        {
            byte byt_Value = 0;
            // Same device-based choice as set_Wirelesssync_Level: code 57 for devices 1 and 4, 58
            // otherwise.
            byte opcode = 58; // alter Opcode
            if (config.Device == 1 || config.Device == 4) // neuer Opcode
                opcode = 57;
            int int_Return = MyDleDevice.get_Configuration(opcode, ref byt_Value);
            if (int_Return == 0)
            {
                get_Wirelesssync_Level(byt_Value);
            }
            return int_Return;
        }

        /***************************************************************************/
        // Name         : trackBar_Wireless_Sync_Schwelle_Scroll()
        // Description  : set wireless sync tracebar
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void trackBar_Wireless_Sync_Schwelle_Scroll(object sender, EventArgs e)
        {
            // Scrolling only invalidates the label. Its text is rewritten in
            // lab_Wireless_sync_Level_Paint, which reads the current trackbar value.
            this.lab_Wireless_sync_Level.Invalidate();
        }

        /***************************************************************************/
        // Name         : lab_Wireless_sync_Level_Paint()
        // Description  : show wireless sync level
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void lab_Wireless_sync_Level_Paint(object sender, PaintEventArgs e)
        {
            // Turns the raw trackbar value into display text on every repaint. 0 shows off and 255
            // shows auto for any device. Other values are scaled by a per-device factor into
            // thousandths and printed as volts with three decimals.
            int int_Level = trackBar_WirelessSync_Level.Value;
            switch (int_Level)
            {
                case 0: this.lab_Wireless_sync_Level.Text = "off";
                    break;
                case 255: this.lab_Wireless_sync_Level.Text = "auto";
                    break;
                default: switch (config.Device)
                    {
                        case 2:
                        case 3:
                        case 5:
                        case 6:
                        case 9:
                        case 10:
                        case 11:
                        case 14:
                        case 15:
                        case 16:
                        case 18:
                        case 19:
                        case 21:
                        case 24:
                        case 25:
                        case 26:
                        case 27:
                            {
                                // Example: level 100 gives Convert.ToInt32(1294.0) = 1294, shown
                                // as 1.294V. Level 101 gives 1306.94, rounded to 1307.
                                // Convert.ToInt32 rounds to the nearest integer, and halves go to
                                // the even neighbour.
                                int_Level = System.Convert.ToInt32((int_Level * 12.94));
                            }
                            break;
                        case 1:
                        case 4:
                        case 13:
                        case 17:
                        case 22:
                            {
                                // Example: level 100 gives 1960, shown as 1.960V. Level 254 gives
                                // 4978.4, rounded to 4978 and shown as 4.978V.
                                int_Level = System.Convert.ToInt32((int_Level * 19.6));
                            }
                            break;
                        // For any device not listed, every level other than 0 and 255 is shown as
                        // 0.000V.
                        default: int_Level = 0;
                            break;
                    }
                    // Integer division gives the whole volts, and the remainder is padded to three
                    // digits. So 1294 becomes 1 and 294, shown as 1.294V, and 60 becomes 0 and
                    // 060, shown as 0.060V.
                    this.lab_Wireless_sync_Level.Text = Convert.ToString(int_Level / 1000) + "." + Convert.ToString(int_Level % 1000).PadLeft(3, '0') + "V";
                    break;
            }
        }

        #endregion Sync-Mode

        #region Modul Config

        /***************************************************************************/
        // Name         : btn_set_Module_Power_Click()
        // Description  : set module power 
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_set_Module_Power_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_Module_Power);
            StartDleHandleThread("Info: set Module Power:", 1000);
        }

        private byte get_Module_Power_from_Demo()
        {
            // Only the enable button yields 1. The disable button, or no selection, yields 0.
            byte byt_Mode = 0;
            if (this.radioButton_Module_Power_Enable.Checked)
                byt_Mode = 1;
            return byt_Mode;
        }

        private int set_Module_Power()
        {
            // Code 65 holds the module power flag, which get_Module_Power reads back.
            int int_Return = MyDleDevice.set_Configuration(65, get_Module_Power_from_Demo());
            return int_Return;
        }

        /***************************************************************************/
        // Name         : btn_get_Module_Power_Click()
        // Description  : get module power 
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_get_Module_Power_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_Module_Power);
            StartDleHandleThread("Info: get Module Power:", 1000);
        }

        private void get_Module_Power(byte byt_Value)
        {
            // Both buttons are cleared first. Then the value 1 checks enable, and any other value,
            // not only 0, checks disable.
            Set_RadioButton_Checked(radioButton_Module_Power_Enable, false);
            Set_RadioButton_Checked(radioButton_Module_Power_Disable, false);
            if (byt_Value == 1)
            {
                Set_RadioButton_Checked(radioButton_Module_Power_Enable, true);
            }
            else
            {
                Set_RadioButton_Checked(radioButton_Module_Power_Disable, true);
            }
        }

        private int get_Module_Power()
        {
            byte byt_Mode = 0;
            // Same code 65 as the setter. A nonzero return leaves both power buttons unchanged.
            int int_Return = MyDleDevice.get_Configuration(65, ref byt_Mode);
            if (int_Return == 0)
            {
                get_Module_Power(byt_Mode);
            }
            return int_Return;
        }

        /***************************************************************************/
        // Name         : btn_get_Modul_Typ_Click()
        // Description  : get module info
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_get_Modul_Typ_Click(object sender, EventArgs e)
        {
            // get_Modul_Type here is the parameterless int overload. The byte overload that fills
            // the label and pictures is called from it on success.
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_Modul_Type);
            StartDleHandleThread("Info: get Module Info:", 1000);
        }

        private int get_Modul_Type()
        {
            byte byt_Mode = 0;
            // Unlike the other readers, this one uses a dedicated MyDleDevice.get_Modul_Type call
            // rather than get_Configuration with a code.
            int int_Return = MyDleDevice.get_Modul_Type(ref byt_Mode);
            if (int_Return == 0)
            {
                get_Modul_Type(byt_Mode);
            }
            return int_Return;
        }

        // get Modul Type in Text
        public string convert_Modul_Typ_to_String(byte byt_ModuleType)
        {
            // Maps a module type byte to its ModulTyp text. Cases that share a low nibble map to
            // texts of the same module: 0x0n to the off text, 0x1n to the init text and 0xAn to
            // the plain name. 0xFE gives none, and any unlisted byte, such as 0x04, gives Error.
            // Extra leading zeros in a literal do not change its value, so 0x00011 is 0x11.
            switch (byt_ModuleType)
            {
                case 0x0000: return ModulTyp.off;

                case 0x0001: return ModulTyp.ABT100off;
                case 0x0002: return ModulTyp.AWF100off;
                case 0x0003: return ModulTyp.AET100off;

                case 0x0007: return ModulTyp.ABT200off;
                case 0x0008: return ModulTyp.AWF200off;
                case 0x0009: return ModulTyp.AET200off;
                case 0x000A: return ModulTyp.ACM100off;

                case 0x00011: return ModulTyp.ABT100init;
                case 0x00012: return ModulTyp.AWF100init;
                case 0x00013: return ModulTyp.AET100init;
                case 0x00017: return ModulTyp.ABT200init;
                case 0x00018: return ModulTyp.AWF200init;
                case 0x00019: return ModulTyp.AET200init;
                case 0x0001A: return ModulTyp.ACM100init;

                case 0x000A1: return ModulTyp.ABT100;
                case 0x000A2: return ModulTyp.AWF100;
                case 0x000A3: return ModulTyp.AET100;
                case 0x000A4: return ModulTyp.AAS100;
                case 0x000A5: return ModulTyp.AAS200;
                case 0x000A6: return ModulTyp.AAS050;
                case 0x000A7: return ModulTyp.ABT200;
                case 0x000A8: return ModulTyp.AWF200;
                case 0x000A9: return ModulTyp.AET200;
                case 0x000AA: return ModulTyp.ACM100;
                case 0x000AB: return ModulTyp.AAS400;

                case 0x000FE: return ModulTyp.none;

                default: return ModulTyp.Error;
            }

        }

        private void get_Modul_Type(byte byt_Value)
        {
            bool bol_ABT100 = false;
            bool bol_AET100 = false;
            bool bol_ABT200 = false;
            bool bol_AWF100 = false;
            bool bol_AWF200 = false;
            bool bol_AET200 = false;
            bool bol_ACM100 = false;
            // Sets the label from the same table as convert_Modul_Typ_to_String, so a new type has
            // to be added in both places. It also records which module picture to show. Every flag
            // starts false, so the AAS types, off, none and Error show no picture.
            switch (byt_Value)
            {
                case 0x0000: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.off);
                    break;
                case 0x0001: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.ABT100off);
                    bol_ABT100 = true;
                    break;
                case 0x0002: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AWF100off);
                    bol_AWF100 = true;
                    break;
                case 0x0003: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AET100off);
                    bol_AET100 = true;
                    break;
                case 0x0007: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.ABT200off);
                    bol_ABT200 = true;
                    break;
                case 0x0008: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AWF200off);
                    bol_AWF200 = true;
                    break;
                case 0x0009: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AET200off);
                    bol_AET200 = true;
                    break;
                case 0x0000A: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.ACM100off);
                    bol_ACM100 = true;
                    break;
                case 0x00011: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.ABT100init);
                    bol_ABT100 = true;
                    break;
                case 0x00012: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AWF100init);
                    bol_AWF100 = true;
                    break;
                case 0x00013: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AET100init);
                    bol_AET100 = true;
                    break;
                case 0x00017: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.ABT200init);
                    bol_ABT200 = true;
                    break;
                case 0x00018: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AWF200init);
                    bol_AWF200 = true;
                    break;
                case 0x00019: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AET200init);
                    bol_AET200 = true;
                    break;
                case 0x0001A: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.ACM100init);
                    bol_ACM100 = true;
                    break;
                case 0x000A1: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.ABT100);
                    bol_ABT100 = true;
                    break;
                case 0x000A2: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AWF100);
                    bol_AWF100 = true;
                    break;
                case 0x000A3: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AET100);
                    bol_AET100 = true;
                    break;
                case 0x000A4: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AAS100);
                    break;
                case 0x000A5: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AAS200);
                    break;
                case 0x000A6: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AAS050);
                    break;
                case 0x000A7: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.ABT200);
                    bol_ABT200 = true;
                    break;
                case 0x000A8: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AWF200);
                    bol_AWF200 = true;
                    break;
                case 0x000A9: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AET200);
                    bol_AET200 = true;
                    break;
                case 0x0000AA: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.ACM100);
                    bol_ACM100 = true;
                    break;
                case 0x0000AB: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.AAS400);
                    break;
                case 0x000FE: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.none);
                    break;
                default: ThreadSafe.Set_Label_Text(this.lab_Module_Info, ModulTyp.Error);
                    break;
            }

            // All seven pictures are set on every call, which hides any picture left over from an
            // earlier read.
            ThreadSafe.Set_PictureBox_Visible(pictureBox_ABT100, bol_ABT100);
            ThreadSafe.Set_PictureBox_Visible(pictureBox_AET100, bol_AET100);
            ThreadSafe.Set_PictureBox_Visible(pictureBox_ABT200, bol_ABT200);
            ThreadSafe.Set_PictureBox_Visible(pictureBox_AWF100, bol_AWF100);
            ThreadSafe.Set_PictureBox_Visible(pictureBox_AWF200, bol_AWF200);
            ThreadSafe.Set_PictureBox_Visible(pictureBox_AET200, bol_AET200);
            ThreadSafe.Set_PictureBox_Visible(pictureBox_ACM100, bol_ACM100);
            
            // The profile group is shown only for an ABT200 type (off, init or plain) when
            // config.Device is 19. Any other combination hides it.
            ThreadSafe.Set_GroupBox_Visible(groupBox_Bluetooth_Profile, bol_ABT200 && config.Device == 19);
        }

        /***************************************************************************/
        // Name         : btn_Modul_Reset_Click()
        // Description  : reset module
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_Modul_Reset_Click(object sender, EventArgs e)
        {
            // Stores MyDleDevice.reset_Modul itself as the work. No form method wraps the reset,
            // so nothing on the form is updated afterwards.
            MyInfoThreadDelegate = new InfoThreadDelegate(this.MyDleDevice.reset_Modul);
            StartDleHandleThread("Info: reset Module:", 1000);
        }



        /***************************************************************************/
        // Name         : btn_set_Modul_Baudrate_Click()
        // Description  : set module baudrate
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_set_Modul_Baudrate_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_Module_Baudrate);
            StartDleHandleThread("Info: set Module Baudrate:", 1000);
        }

        private byte get_Module_Baudrate_from_Demo()
        {
            // The selected combo box index is used directly as the baud rate code.
            return (byte)Get_ComboBox_SelectedIndex(comboBox_Module_BaudRate);
        }

        private int set_Module_Baudrate()
        {
            int int_Baudrate = 0;
            int_Baudrate = Get_ComboBox_SelectedIndex(comboBox_Module_BaudRate);
            int int_Return = 1;
            // Only indexes 0 to 5 are sent with code 68. With no selection (-1) or a larger index,
            // int_Return stays at 1: the device is not contacted and a nonzero code is returned.
            if (int_Baudrate >= 0 && int_Baudrate <= 5)
            {
                int_Return = MyDleDevice.set_Configuration(68, (byte)int_Baudrate);
            }
            if (int_Return == 0)
            {
                // After a successful set, the calling thread is blocked for 200 ms before the
                // result is returned.
                System.Threading.Thread.Sleep(200);
            }
            return int_Return;
        }

        /***************************************************************************/
        // Name         : btn_get_Modul_Baudrate_Click()
        // Description  : get module baudrate
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_get_Modul_Baudrate_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_Module_Baudrate);
            StartDleHandleThread("Info: get Module Baudrate:", 1000);
        }

        private void get_Module_Baudrate(byte byt_Value)
        {
            // Values above 5 fall outside the range 0 to 5 that set_Module_Baudrate sends, so they
            // are shown as index 0.
            if (byt_Value > 5)
                byt_Value = 0;
            ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_Module_BaudRate, byt_Value);
        }

        private int get_Module_Baudrate()
        {
            byte byt_Value = 0;
            // Reads code 68, the same code that set_Module_Baudrate writes.
            int int_Return = MyDleDevice.get_Configuration(68, ref byt_Value);
            if (int_Return == 0)
            {
                get_Module_Baudrate(byt_Value);
            }          
            return int_Return;
        }

        #endregion Modul Config

        #region Bluetooth Config

        /***************************************************************************/
        // Name         : btn_set_BT_enable_Click()
        // Description  : set bluetooth enable in device
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_set_BT_enable_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_BT_Enable);
            StartDleHandleThread("Info: set Bluetooth Enable:", 1000);
        }

        private bool get_BT_Enable_from_Demo()
        {
            return this.radioButton_BT_Enable.Checked;
        }

        private int set_BT_Enable()
        {
            // The enable flag goes to the device as a bool. The reader receives it back as a byte,
            // which get_BT_Enable converts.
            return MyDleDevice.set_Bluetooth_Enable(get_BT_Enable_from_Demo());
        }

        /***************************************************************************/
        // Name         : btn_get_BT_enable_Click()
        // Description  : get bluetooth enable from device
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_get_BT_enable_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_BT_Enable);
            StartDleHandleThread("Info: get Bluetooth Enable:", 1000);
        }

        private int get_BT_Enable()
        {
            byte byt_Enable = 0;
            int int_Return = MyDleDevice.get_Bluetooth_Enable(ref byt_Enable);
            
            if (int_Return == 0)
            {
                // Convert.ToBoolean maps 0 to false and any nonzero byte to true, so a value of 2
                // also shows as enabled.
                get_BT_Enable(Convert.ToBoolean(byt_Enable));
            }
            return int_Return;
        }

        private void get_BT_Enable(bool bol_Value)
        {
            // True checks the enable button and false checks the disable button. No other value is
            // possible after the conversion above.
            if (bol_Value)
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_BT_Enable, true);
            }
            else
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_BT_Disable, true);
            }
        }


        /***************************************************************************/
        // Name         : btn_set_BT_Mode_Click()
        // Description  : set bluetooth mode in device
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_set_BT_Mode_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_BT_Mode);
            StartDleHandleThread("Info: set Bluetooth Mode:", 1000);
        }

        private byte get_BT_Mode_from_Demo()
        {
            // Master gives 0 and slave gives 1. When neither is checked, the result stays 0, the
            // master value.
            byte byt_Mode = 0;
            if (this.radioButton_BT_Mode_Master.Checked)
                byt_Mode = 0;

            if (this.radioButton_BT_Mode_Slave.Checked)
                byt_Mode = 1;

            return byt_Mode;
        }

        private int set_BT_Mode()
        {
            return MyDleDevice.set_Bluetooth_Mode(get_BT_Mode_from_Demo());
        }

        /***************************************************************************/
        // Name         : btn_get_BT_Mode_Click()
        // Description  : get bluetooth mode from device
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_get_BT_Mode_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_BT_Mode);
            StartDleHandleThread("Info: get Bluetooth Mode:", 1000);
        }

        private int get_BT_Mode()
        {
            byte byt_Mode = 0;
            int int_Return = MyDleDevice.get_Bluetooth_Mode(ref byt_Mode);
            
            if (int_Return == 0)
            {
                get_BT_Mode(byt_Mode);
            }
            return int_Return;
        }

        private void get_BT_Mode(byte byt_Value)
        {
            // Only the lowest bit is tested, so 1 and 3 both show slave, and 0 and 2 both show
            // master.
            if ((byt_Value & 0x01) == 1)
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_BT_Mode_Slave, true);
            }
            else
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_BT_Mode_Master, true);
            }

        }

        /***************************************************************************/
        // Name         : btn_set_BT_Passkey_Click()
        // Description  : set bluetooth passkey to deivce
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_set_BT_Passkey_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_BT_Passkey);
            StartDleHandleThread("Info: set Bluetooth Passkey:", 1000);

        }

        private int set_BT_Passkey()
        {
            // The passkey text is passed exactly as typed. This method neither trims it nor checks
            // its length.
            return MyDleDevice.set_Bluetooth_Passkey(get_BT_Passkey_from_Demo());
        }



        private string get_BT_Passkey_from_Demo()
        {
            return txt_BT_Passkey.Text;
        }

        /***************************************************************************/
        // Name         : btn_get_BT_Passkey
        // Description  : get bluetooth passkey
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_get_BT_Passkey_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_BT_Passkey);
            StartDleHandleThread("Info: get Bluetooth Passkey:", 1000);
        }

        private int get_BT_Passkey()
        {
            string str_Passkey = "";
            // str_Passkey is filled by reference. It is written to the text box only when the call
            // returns 0, so a failed read keeps the old box content.
            int int_Return = MyDleDevice.get_Bluetooth_Passkey(ref str_Passkey);           
            if (int_Return == 0)
            {
                get_BT_Passkey(str_Passkey);
            }
            return int_Return; 
        }

        private void get_BT_Passkey(string str_PassKey)
        {
            ThreadSafe.Set_TextBox_Text(txt_BT_Passkey, str_PassKey);
        }

        /***************************************************************************/
        // Name         : btn_Bluetooth_Profile_set_Click()
        // Description  : Set Bluetooth profile settings
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_Bluetooth_Profile_set_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_BT_Profile);
            StartDleHandleThread("Info: set Bluetooth Profile", 1000);
        }

        private int set_BT_Profile()
        {
            return MyDleDevice.set_Bluetooth_Profile(get_BT_Profile_from_Demo());
        }
        
        private byte get_BT_Profile_from_Demo()
        {
            // SPP gives 0, IAP 1, HID 2 and BLE 3. With no profile button checked, the value falls
            // back to 0, the SPP value.
            if (this.radioButton_Bluetooth_Profile_SPP.Checked) return 0;
            else if (this.radioButton_Bluetooth_Profile_IAP.Checked) return 1;
            else if (this.radioButton_Bluetooth_Profile_HID.Checked) return 2;
            else if (this.radioButton_Bluetooth_Profile_BLE.Checked) return 3;
            else return 0;
        }

        private void btn_Bluetooth_Profile_get_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_BT_Profile);
            StartDleHandleThread("Info: get Bluetooth Profile", 1000);
        }

        private int get_BT_Profile()
        {
            byte byt_Profile = 0;
            int int_Return = MyDleDevice.get_Bluetooth_Profile(ref byt_Profile);

            if (int_Return == 0)
            {
                get_BT_Profile(byt_Profile);
            }
            return int_Return;
        }

        private void get_BT_Profile(byte byt_Value)
        {
            // Values 0 to 3 check the matching profile button. Any other value leaves all four
            // buttons as they were, since there is no default case.
            switch (byt_Value)
            {
                case 0: ThreadSafe.Set_RadioButton_Checked(radioButton_Bluetooth_Profile_SPP, true);
                    break;
                case 1: ThreadSafe.Set_RadioButton_Checked(radioButton_Bluetooth_Profile_IAP, true);
                    break;
                case 2: ThreadSafe.Set_RadioButton_Checked(radioButton_Bluetooth_Profile_HID, true);
                    break;
                case 3: ThreadSafe.Set_RadioButton_Checked(radioButton_Bluetooth_Profile_BLE, true);
                    break;

            }
        }

        /***************************************************************************/
        // Name         : btn_set_BT_PeerAddress_Click()
        // Description  : set bluetooth peer address
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_set_BT_PeerAddress_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_BT_PeerAddress);
            StartDleHandleThread("Info: set Bluetooth Peer Addres:", 1000);
        }

        private string get_BT_PeerAddress_from_Demo()
        {
            // Builds the 12-character address that set_BT_PeerAddress sends, writes it back to the
            // text box and records it in the history.
            string str_peerAddress;
            // STR2HEX
            str_peerAddress = MyTools.Convert_String_to_HexString(txt_BT_PeerAddress.Text.ToUpper());

            // The typed text goes through a string-to-hex conversion first, so it can be longer
            // than 12 characters. Remove(12) deletes every character from index 12 on, so the
            // result is cut to exactly 12 characters.
            if (str_peerAddress.Length > 12)
            {
                str_peerAddress = str_peerAddress.Remove(12);
            }
            if (str_peerAddress.Length < 12)
            {
                // A shorter result is padded on the right with '0', so a 10-character result gets
                // two zeros appended.
                str_peerAddress = str_peerAddress.PadRight(12, '0');
            }
            // The normalized value must be in the box before BtPeerAddToHistory runs, because that
            // method reads the text box, not this local variable.
            ThreadSafe.Set_TextBox_Text(txt_BT_PeerAddress, str_peerAddress);
            BtPeerAddToHistory();
            return str_peerAddress;
        }


        private int set_BT_PeerAddress()
        {
            byte[] byt_peerAddress;
            // The 12-character text is converted to bytes by MyTools before it is sent. Calling
            // get_BT_PeerAddress_from_Demo here also updates the text box and the history as a
            // side effect.
            byt_peerAddress = MyTools.Convert_String_to_byteArray(get_BT_PeerAddress_from_Demo());
            return MyDleDevice.set_Bluetooth_PeerAddress(byt_peerAddress);
        }

        /***************************************************************************/
        // Name         : btn_get_BT_PeerAddress_Click()
        // Description  : get bluetooth peer address
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_get_BT_PeerAddress_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_BT_PeerAddress);           
            StartDleHandleThread("Info: get Bluetooth Peer Address:", 1000);
        }

   

        private int get_BT_PeerAddress()
        {
            // A 12-byte buffer is passed by reference. The loop reads exactly indexes 0 to 11, one
            // character per byte.
            byte[] byt_peerAddress = new byte[12];
            int int_Return = MyDleDevice.get_Bluetooth_PeerAddress(ref byt_peerAddress);          
            if (int_Return == 0)
            {
                string str_peerAddress = "";
                for (byte i = 0; i < 12; i++)
                {
                    // Each byte is treated as a character code, so byte 0x41 becomes 'A' and the
                    // address is shown as 12 characters of text.
                    str_peerAddress += Convert.ToChar(byt_peerAddress[i]).ToString();
                }
                get_BT_PeerAddress(str_peerAddress);
            }
            return int_Return; 
         
        }

        private void get_BT_PeerAddress(string str_peerAddress)
        {           
            ThreadSafe.Set_TextBox_Text(txt_BT_PeerAddress, str_peerAddress);
            // The peer name box is cleared, so a name from an earlier entry is not shown next to
            // the address just read.
            ThreadSafe.Set_TextBox_Text(txt_BT_PeerName, "");
        }

        private void initBtPeerHistory()
        {
            // Rebuilds the history combo box from the five config slots, newest first, starting
            // from an empty list.
            Set_ComboBox_SelectedItemsClear(comboBox_BT_History);
            string[] arrHistStr = {config.BtPeerHistory0, config.BtPeerHistory1, config.BtPeerHistory2, config.BtPeerHistory3, config.BtPeerHistory4};

            foreach (String histStr in arrHistStr)
            {
                try
                {
                    // Each slot is stored as address;name. A slot that does not split into exactly
                    // two parts is skipped.
                    String[] arrSplit = histStr.Split(';');
                    if (arrSplit == null) continue;
                    if (arrSplit.Length != 2) continue;
                    // Entries whose address is twelve zeros are left out of the list.
                    if (arrSplit[0] != "000000000000")
                    {
                        Set_ComboBox_SelectedItemAdd(comboBox_BT_History, arrSplit[0] + ";" + arrSplit[1]);
                    }
                }catch(System.IO.IOException efile)
                {
                    // An IOException while reading a slot is shown only when
                    // bol_ShowTryCatchExeption is set. The loop then carries on with the remaining
                    // slots.
                    if (bol_ShowTryCatchExeption) MessageBox.Show(efile.ToString());
                }
            }
            // Selects the newest entry when at least one is listed. An empty list keeps no
            // selection.
            if (comboBox_BT_History.Items.Count > 0) Set_ComboBox_SelectedIndex(comboBox_BT_History, 0);
        }

        private void BtPeerAddToHistory()
        {
            // The entry is built from the two text boxes in the same address;name form that the
            // history slots use.
            string strEntry = txt_BT_PeerAddress.Text + ";" + txt_BT_PeerName.Text;
            // Only an entry not already in the list is added. An existing entry keeps its place
            // and is not moved to the top.
            if (!comboBox_BT_History.Items.Contains(strEntry))
            {
                // Shifts each slot one older, dropping the oldest in slot 4, and puts the new
                // entry into slot 0, so at most five entries are kept. The list is then rebuilt
                // from the slots.
                config.BtPeerHistory4 = config.BtPeerHistory3;
                config.BtPeerHistory3 = config.BtPeerHistory2;
                config.BtPeerHistory2 = config.BtPeerHistory1;
                config.BtPeerHistory1 = config.BtPeerHistory0;
                config.BtPeerHistory0 = txt_BT_PeerAddress.Text + ";" + txt_BT_PeerName.Text;
                initBtPeerHistory();
            }
        }
    
        private void comboBox_BT_History_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 (no selection) leaves both boxes unchanged.
            if (comboBox_BT_History.SelectedIndex != -1)
            {
                String[] arrSplit = comboBox_BT_History.SelectedItem.ToString().Split(';');
                if (arrSplit == null) return;
                // An item that does not split into exactly address and name is ignored. For
                // example, a name containing ';' splits into three parts, so choosing that item
                // changes nothing.
                if (arrSplit.Length != 2) return;
                txt_BT_PeerAddress.Text = arrSplit[0];
                txt_BT_PeerName.Text = arrSplit[1];
            }
        }

        
        private void txt_BT_Peer_Address_TextChanged(object sender, EventArgs e)
        {
            Color newBackColor = Color.White;
            //STR2HEX
            string s = txt_BT_PeerAddress.Text.ToUpper();
            // Upper-cases the text and keeps only the characters that
            // MyTools.check_ASCII_HEX_Value accepts, in their original order.
            char[] arr = s.ToCharArray();
            s = "";
            for (int i = 0; i < arr.Length; i++)
            {
                if (MyTools.check_ASCII_HEX_Value(arr[i])) s += Convert.ToString(arr[i]);
            }

            // Assigning Text can raise this handler again. On that pass the text is already
            // filtered, so the same value comes out and the text stops changing.
            txt_BT_PeerAddress.Text = s;
            // Any length other than 12 turns the box orange. The set path still cuts or pads the
            // converted value to 12 characters.
            if (txt_BT_PeerAddress.Text.Length != 12) newBackColor = Color.Orange;
            txt_BT_PeerAddress.BackColor = newBackColor;
            // Places the caret after the last character, so typing continues at the end once the
            // text has been replaced.
            txt_BT_PeerAddress.Select(txt_BT_PeerAddress.Text.Length, 0);
        }

        /***************************************************************************/
        // Name         : btn_set_BT_Baudrate_Click()
        // Description  : set bluetooth baudrate
        //
        //                 
        //
        //                 
        // Inputs       : none
        //
        // Output       : none
        /***************************************************************************/
        private void btn_set_BT_Baudrate_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_BT_Baudrate);
            StartDleHandleThread("Info: set Bluetooth Baudrate:", 1000);
            
        }

        private int set_BT_Baudrate()
        {
            // Returns MyDleDevice's result code unchanged, like the other set workers, so 0 means
            // success just as the get workers treat it.
            return MyDleDevice.set_Bluetooth_Baudrate(get_BT_Baudrate_from_Demo());
        }

        #endregion Bluetooth Config
    }
}
