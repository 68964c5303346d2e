 /*
  * Connects the receiver settings and output format controls of the form to numbered configuration
  * bytes on the device. Each get or set button stores a worker in MyInfoThreadDelegate and then
  * calls StartDleHandleThread. A get worker reads one or more numbers through
  * MyDleDevice.get_Configuration. On a zero return code it passes the byte to a same-named
  * overload, which maps it onto track bars, combo boxes, radio buttons or text boxes. A set worker
  * goes the other way: a *_from_Demo helper packs the current widget state into a byte, which is
  * sent with set_Configuration. The output format and the three custom format bytes are also
  * copied into MyDleDevice.MyOutputFormatConverter, but only after the device has returned or
  * accepted them, while the remaining handlers toggle dependent controls and rebuild a sample
  * custom-format string.
  */
 using System;
 using System.IO;
 using System.IO.Ports;
 using System.Drawing.Imaging;
 using System.Windows.Forms;
 using System.Collections.Generic;
 using System.Threading;
 
 
 
 
 
 namespace Priretra {
	
	 public partial class Form1 : System.Windows.Forms.Form {

        // RX Sensitivity FDX auto adjust
        /// <summary>
        /// Start RX Sensitivity FDX auto adjust thread.
        /// </summary>
        private void btn_start_RX_Sensitivity_FDX_autoadjust_Click(System.Object sender, System.EventArgs e) {
            // The worker goes into the shared MyInfoThreadDelegate field before
            // StartDleHandleThread is called with an info text and 1000. Every button handler here
            // uses this order and overwrites the same field, so the assignment must come first.
            MyInfoThreadDelegate = new InfoThreadDelegate(this.start_RX_Sensitivity_FDX_auto_adj);
            StartDleHandleThread("Info: start RX Sensitivity FDX auto adjust:", 1000);
        }

        /// <summary>
        /// Start FDX receiver auto adjust.
        /// </summary>
        private int start_RX_Sensitivity_FDX_auto_adj() {
            int returnvalue = 0;
            // byt_value starts as int_TIMEOUT_FAKTOR and is passed by ref. Whatever it holds after
            // a zero return is what gets displayed.
            byte byt_value = int_TIMEOUT_FAKTOR;

            // The FDX worker passes 0 as the first argument and the HDX worker passes 1. That
            // argument and the display method called afterwards are the only differences between
            // the two workers.
            returnvalue = MyDleDevice.start_Receiver_auto_adjust(0, ref byt_value);

            // A nonzero return code is handed back unchanged and the display is left alone.
            // Throughout this file, 0 is the only value treated as success.
            if (returnvalue == 0) {
                this.get_RX_Sensitivity_FDX(byt_value);
            }

            return returnvalue;
        }


        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Set Rx Sensitivity HDX value.
        /// </summary>
        private void btn_set_RX_Sensitivity_HDX_Click(System.Object sender, System.EventArgs e) {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_RX_Sensitivity_HDX);
            StartDleHandleThread("Info: set RX Sensitivity HDX:", 1000);
        }

        /// <summary>
        /// Set Rx Sensitivity HDX value.
        /// </summary> 
        private int set_RX_Sensitivity_HDX() {
            // Writes configuration number 82 with the track bar position cast to byte.
            // get_RX_Sensitivity_HDX() reads the same number back.
            return (MyDleDevice.set_Configuration(82, get_RX_Sensitivity_HDX_from_Demo()));
        }

        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Get byte value from track bar.
        /// </summary>
        private byte get_RX_Sensitivity_HDX_from_Demo() {
            // The track bar position is cast to byte, so only its low 8 bits reach the device.
            return ((byte)ThreadSafe.Get_TrackBar_Value(trackBar_RX_Sensitivity_HDX));
        }

        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Get Rx Sensitivity HDX value.
        /// </summary>		 		
        private void btn_get_RX_Sensitivity_HDX_Click(System.Object sender, System.EventArgs e) {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_RX_Sensitivity_HDX);
            StartDleHandleThread("Info: get RX Sensitivity HDX:", 1000);
        }

        /// <summary>
        /// For FDX and HDX, not for MT.
        /// </summary>
        private void get_RX_Sensitivity_HDX(byte byt_Sensitivity) {

            // The reported byte is clamped into the track bar's Minimum..Maximum range before it
            // is set. For example, with Minimum 10 a reported 3 is shown as 10. The value handed
            // to Set_TrackBar_Value therefore always lies inside the bar's range.
            if (byt_Sensitivity < trackBar_RX_Sensitivity_HDX.Minimum) {
                byt_Sensitivity = (byte)trackBar_RX_Sensitivity_HDX.Minimum;
            }
            if (byt_Sensitivity > trackBar_RX_Sensitivity_HDX.Maximum) {
                byt_Sensitivity = (byte)trackBar_RX_Sensitivity_HDX.Maximum;
            }
            ThreadSafe.Set_TrackBar_Value(trackBar_RX_Sensitivity_HDX, byt_Sensitivity);
        }

        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Get Rx Sensitivity HDX value. 
        /// </summary>		 	
        private int get_RX_Sensitivity_HDX() {
            int returnvalue;
            // Starts as int_TIMEOUT_FAKTOR and is overwritten by reference through
            // get_Configuration.
            byte byt_Value = int_TIMEOUT_FAKTOR;

            // Reads number 82, the same number set_RX_Sensitivity_HDX writes. A plain read and an
            // HDX auto adjust both end in the same display overload.
            returnvalue = MyDleDevice.get_Configuration(82, ref byt_Value);

            if (returnvalue == 0) {
                this.get_RX_Sensitivity_HDX(byt_Value);
            }

            return returnvalue;
        }

        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Set text from track bar label.
        /// </summary>		
        private void trackBar_RX_Sensitivity_HDX_ValueChanged(System.Object sender, System.EventArgs e) {
            // TrackBar.ValueChanged also fires for changes made in code, so the percent label
            // follows values set by the get and auto adjust workers too.
            lab_RX_Sensitivity_HDX.Text = trackBar_RX_Sensitivity_HDX.Value.ToString() + "%";
        }


        /// <summary>
        /// Start RX Sensitivity HDX auto adjust thread.
        /// </summary> 
        private void btn_start_RX_Sensitivity_HDX_autoadjust_Click(System.Object sender, System.EventArgs e) {
            MyInfoThreadDelegate = new InfoThreadDelegate(start_RX_Sensitivity_HDX_auto_adj);
            StartDleHandleThread("Info: start RX Sensitivity HDX auto adjust:", 1000);
        }

        /// <summary>
        /// Start auto adjust.
        /// </summary>
        private int start_RX_Sensitivity_HDX_auto_adj() {
            int returnvalue = 0;
            byte byt_value = int_TIMEOUT_FAKTOR;

            // Uses 1 as the first argument, where the FDX worker uses 0. The resulting byte goes
            // to the HDX track bar through the same clamping overload as a normal read.
            returnvalue = MyDleDevice.start_Receiver_auto_adjust(1, ref byt_value);

            if (returnvalue == 0) {
                this.get_RX_Sensitivity_HDX(byt_value);
            }

            return returnvalue;
        }


        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Set configuration function pin 4.
        /// </summary> 		 	
        private void btn_set_Function_Pin_4_Click(System.Object sender, System.EventArgs e) {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Function_Pin_4);
            StartDleHandleThread("Info: set Function Pin 4:", 1000);
        }

        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Get byte value selected in combobox from Dempo.
        /// </summary>  
        private byte get_Function_Pin_4_from_Demo() {
            // The selected index itself is the configuration value. The order of the combo box
            // items therefore defines the byte sent for number 83.
            return ((byte)Get_ComboBox_SelectedIndex(comboBox_Function_Pin_4));
        }

        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Set configuration function pin 4.
        /// </summary>  
        private int set_Function_Pin_4() {
            byte byt_Selected_item;
            byt_Selected_item = get_Function_Pin_4_from_Demo();

            // Writes number 83. get_Function_Pin_4() reads the same number back.
            return (MyDleDevice.set_Configuration(83, byt_Selected_item));
        }

        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Get internal configuration function pin 4.
        /// </summary> 
        private void btn_get_Function_Pin_4_Click(System.Object sender, System.EventArgs e) {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Function_Pin_4);
            StartDleHandleThread("Info: get Function Pin 4:", 1000);
        }

        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Set selected index of combobox from value.
        /// </summary>  
        private void get_Function_Pin_4(byte byt_Value) {

            // Values above 10 are shown as index 0. For example, a reported 10 selects index 10,
            // but 12 selects the first item.
            if (byt_Value > 10) {
                byt_Value = 0;
            }
            ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_Function_Pin_4, byt_Value);
        }

        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Get internal function pin 4 configuration.
        /// </summary>	
        private int get_Function_Pin_4() {
            int returnvalue;
            // Starts at 0, unlike the sensitivity reads, which start from int_TIMEOUT_FAKTOR.
            byte byt_Value = 0;

            returnvalue = MyDleDevice.get_Configuration(83, ref byt_Value);

            if (returnvalue == 0) {
                this.get_Function_Pin_4(byt_Value);
            }

            return returnvalue;
        }

        /// <summary>
        /// For HDX.
        /// Set power sync. frequenz value.
        /// </summary> 		 	
        private void btn_set_Power_SyncFreqeunz_Click(System.Object sender, System.EventArgs e) {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Power_SyncFreqeunz);
            StartDleHandleThread("Info: set Power Sync.-Frequenz:", 1000);
        }

        /// <summary>
        /// For HDX.
        /// Get power sync. frequenz from demo.
        /// </summary> 
        private byte get_Power_SyncFreqeunz_from_Demo() {
            // As with function pin 4, the combo box index is sent unchanged as the byte for number
            // 55.
            return ((byte)Get_ComboBox_SelectedIndex(comboBox_Power_SyncFreqeunz));
        }

        /// <summary>
        /// For HDX.
        /// Set power sync. frequenz.
        /// </summary> 
        private int set_Power_SyncFreqeunz() {
            byte byt_Selected_item;
            byt_Selected_item = get_Power_SyncFreqeunz_from_Demo();

            // Writes number 55. get_Power_SyncFreqeunz() reads the same number back.
            return (MyDleDevice.set_Configuration(55, byt_Selected_item));
        }

        /// <summary>
        /// For HDX.
        /// Get power sync. frequenz value.
        /// </summary> 		 	
        private void btn_get_Power_SyncFreqeunz_Click(System.Object sender, System.EventArgs e) {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Power_SyncFreqeunz);
            StartDleHandleThread("Info: get Power Sync.-Frequenz:", 1000);
        }


        /// <summary>
        /// For HDX.
        /// </summary> 
        private void get_Power_SyncFreqeunz(byte byt_Value) {

            // Values above 11 fall back to index 0. For example, 11 selects index 11 and 12
            // selects the first item.
            if (byt_Value > 11) {
                byt_Value = 0;
            }
            ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_Power_SyncFreqeunz, byt_Value);
        }

        /// <summary>
        /// For HDX.
        /// Get power sync. frequenz conzfiguration.
        /// </summary>	
        private int get_Power_SyncFreqeunz() {
            int returnvalue;
            byte byt_Value = 0;

            // Reads number 55 and displays it only when the return code is 0.
            returnvalue = MyDleDevice.get_Configuration(55, ref byt_Value);

            if (returnvalue == 0) {
                this.get_Power_SyncFreqeunz(byt_Value);
            }

            return returnvalue;
        }

        // OUTPUT FORMAT

        /// <summary>
        /// Start get Output Format Thread
        /// </summary>
        private void btn_get_Output_Format_Click(System.Object sender, System.EventArgs e) {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Output_Format);
            StartDleHandleThread("Info: get Output Format:", 1000);
        }


        /// <summary>
        /// Set output format widget.
        /// </summary>
        private void get_Output_Format(byte byt_Value) {
            // The converter is updated before the switch, so it takes the new format even when no
            // radio button matches. The cast to sbyte makes bytes above 127 negative.
            MyDleDevice.MyOutputFormatConverter.OutputFormat = (sbyte)byt_Value;

            // The case values mirror get_Output_Format_from_Demo. Value 5 has no radio button, so
            // 5 and any unlisted value leave the current radio selection unchanged.
            switch (byt_Value) {
                case 1:
                    Set_RadioButton_Checked(radioButton_OutputFormat_ASCII, true);
                    break;
                case 2:
                    Set_RadioButton_Checked(radioButton_OutputFormat_ByteStructure, true);
                    break;
                case 3:
                    Set_RadioButton_Checked(radioButton_OutputFormat_CompactCoding, true);
                    break;
                case 4:
                    Set_RadioButton_Checked(radioButton_OutputFormat_ISO24631, true);
                    break;
                case 5:
                    break;
                case 6:
                    Set_RadioButton_Checked(radioButton_OutputFormat_RawData, true);
                    break;
                case 7:
                    Set_RadioButton_Checked(radioButton_OutputFormat_ShortAscii15, true);
                    break;
                case 8:
                    Set_RadioButton_Checked(radioButton_OutputFormat_NLIS, true);
                    break;
                case 9:
                    Set_RadioButton_Checked(radioButton_OutputFormat_CustomFormat, true);
                    break;
                case 10:
                    Set_RadioButton_Checked(radioButton_OutputFormat_TIRIS, true);
                    break;
                case 23:
                    Set_RadioButton_Checked(radioButton_OutputFormat_ShortAscii16, true);
                    break;
                case 33:
                    Set_RadioButton_Checked(radioButton_OutputFormat_ASCII_SCP, true);
                    break;
            }

        }

        /// <summary>
        /// Get output format.
        /// </summary>
        private int get_Output_Format() {
            int returnvalue;
            byte byt_Value = 0;

            // The configuration number here is int_DELAYTIME_FAKTOR, the same field that
            // set_Output_Format writes.
            returnvalue = MyDleDevice.get_Configuration(int_DELAYTIME_FAKTOR, ref byt_Value);

            if (returnvalue == 0) {
                this.get_Output_Format(byt_Value);
            }
            return returnvalue;
        }



        /// <summary>
        /// Start set Output Format Thread
        /// </summary>
        private void btn_set_Output_Format_Click(System.Object sender, System.EventArgs e) {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Output_Format);
            StartDleHandleThread("Info: set Output Format:", 1000);
        }

        /// <summary>
        /// Get output format from demo.
        /// </summary>
        private byte get_Output_Format_from_Demo() {
            // Stays 0 when no radio button is checked, and get_Output_Format has no case for 0.
            byte returnValue = 0;

            // Each later test overwrites the result of an earlier one, so if several buttons were
            // checked, the last one in this list (ASCII SCP, 33) would decide.
            if (radioButton_OutputFormat_ASCII.Checked == true) {
                returnValue = 1;
            }
            if (radioButton_OutputFormat_ByteStructure.Checked == true) {
                returnValue = 2;
            }
            if (radioButton_OutputFormat_CompactCoding.Checked == true) {
                returnValue = 3;
            }
            if (radioButton_OutputFormat_ISO24631.Checked == true) {
                returnValue = 4;
            }
            if (radioButton_OutputFormat_RawData.Checked == true) {
                returnValue = 6;
            }
            if (radioButton_OutputFormat_ShortAscii15.Checked == true) {
                returnValue = 7;
            }
            if (radioButton_OutputFormat_NLIS.Checked == true) {
                returnValue = 8;
            }
            if (radioButton_OutputFormat_CustomFormat.Checked == true) {
                returnValue = 9;
            }
            if (radioButton_OutputFormat_TIRIS.Checked == true) {
                returnValue = 10;
            }
            if (radioButton_OutputFormat_ShortAscii16.Checked == true) {
                returnValue = 23;
            }
            if (radioButton_OutputFormat_ASCII_SCP.Checked == true) {
                returnValue = 33;
            }

            return returnValue;
        }

        /// <summary>
        /// Set the chosen output format.
        /// </summary>
        private int set_Output_Format() {
            int returnvalue;
            byte byt_Selected_item;

            byt_Selected_item = get_Output_Format_from_Demo();

            // Writes the packed format under int_DELAYTIME_FAKTOR, the number get_Output_Format()
            // reads.
            returnvalue = MyDleDevice.set_Configuration(int_DELAYTIME_FAKTOR, byt_Selected_item);

            // The converter changes only after the device accepted the write, so its OutputFormat
            // stays in step with the device.
            if (returnvalue == 0) {
                MyDleDevice.MyOutputFormatConverter.OutputFormat = (sbyte)byt_Selected_item;
            }
            return returnvalue;
        }

        /// <summary>
        /// Radiobutton byte structure check changed event.
        /// </summary>
        private void radioButton_OutputFormat_ByteStructure_CheckedChanged(System.Object sender, System.EventArgs e) {

            // The RSSI output group can only be used while the Byte Structure format is selected.
            if (radioButton_OutputFormat_ByteStructure.Checked == true) {
                groupBox_Outputformat_RSSI_Output.Enabled = true;
            }
            else {
                groupBox_Outputformat_RSSI_Output.Enabled = false;
            }
        }

        /// <summary>
        /// Output format radiobutton custom format changed.
        /// </summary>
        private void radioButton_OutputFormat_CustomFormat_CheckedChanged(System.Object sender, System.EventArgs e) {

            // When the button becomes checked, the group is enabled and the preview refreshed.
            // Unchecking only disables the group.
            if (radioButton_OutputFormat_CustomFormat.Checked == true) {
                groupBox_Custom_Format.Enabled = true;
                // The preview must be rebuilt here because Custom_Output_Format_Changed does
                // nothing while this radio button is unchecked.
                Custom_Output_Format_Changed();
            }
            else {
                groupBox_Custom_Format.Enabled = false;
            }
        }

        /// <summary>
        /// Change the visibility of the start character in the demo, if 'ISO-11784/11785 24-digits' is selected.
        /// </summary>
        private void radioButton_OutputFormat_ISO24631_CheckedChanged(System.Object sender, System.EventArgs e) {
            // The start character group is enabled exactly while the ISO 24-digit radio button is
            // checked.
            groupBox_OutputFormat_Start_character.Enabled = radioButton_OutputFormat_ISO24631.Checked;
        }

        /// <summary>
        /// Change the visibility of the start character in the demo, if the text changed.
        /// </summary>
        private void txt_Start_character_TextChanged(System.Object sender, System.EventArgs e) {
            // Reuses the radio handler so that the group's enabled state is applied again after
            // every text change.
            radioButton_OutputFormat_ISO24631_CheckedChanged(sender, e);
        }


        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Set internal haardware start character.
        /// </summary> 
        private void btn_set_Start_character_Click(System.Object sender, System.EventArgs e) {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Start_character);
            StartDleHandleThread("Info: set start character:", 1000);
        }

        /// <summary>
        /// Get byte value of start character from text box.
        /// </summary>
        private byte get_Start_character_from_Demo() {
            char[] c_Start_Character = new char[txt_OutputFormat_StartCharacter.Text.Length];
            string txt_Start_Character = txt_OutputFormat_StartCharacter.Text;
            // 0x02 is both the starting value and the fallback used in the catch.
            byte Returnvalue = 0x02;

            try {
                c_Start_Character = txt_Start_Character.ToCharArray();

                // Hex
                if ((c_Start_Character.Length == 4) &&
                    (c_Start_Character[0] == '0') &&
                    ((c_Start_Character[1] == 'x') || (c_Start_Character[1] == 'X'))) {
                    // Hex form is recognised only for exactly four characters starting with "0x"
                    // or "0X". The prefix is removed and the remaining two characters, for example
                    // "1B" from "0x1B", are converted by MyTools.Convert_HEX_to_BYTE.
                    txt_Start_Character = txt_Start_Character.Remove(0, 2);
                    Returnvalue = MyTools.Convert_HEX_to_BYTE(txt_Start_Character);
                }
                // ASCII
                else {
                    // Any other text uses only its first character, and the box is rewritten to
                    // that single character. So "AB" sends 'A' and leaves "A" in the box, and
                    // "0x2" (three characters) sends '0'. Empty text fails on index 0 and lands in
                    // the catch, as does any character Convert.ToByte cannot represent.
                    Returnvalue = Convert.ToByte(c_Start_Character[0]);
                    ThreadSafe.Set_TextBox_Text(txt_OutputFormat_StartCharacter, Convert.ToString(Convert.ToChar(Returnvalue)));
                }
            }
            catch (Exception e1) {
                // After any failure the byte becomes 0x02 and the box shows "0x02". The message
                // box appears only when bol_ShowTryCatchExeption is set.
                if (bol_ShowTryCatchExeption) {
                    MessageBox.Show(e1.ToString());
                }
                Returnvalue = 0x02;
                ThreadSafe.Set_TextBox_Text(txt_OutputFormat_StartCharacter, "0x02"); // default value
            }
            return Returnvalue;
        }


        /// <summary>
        /// Set internal haardware start character.
        /// </summary> 
        private int set_Start_character() {
            // Parsing can rewrite the text box as a side effect before number 62 is sent.
            return (MyDleDevice.set_Configuration(62, get_Start_character_from_Demo()));
        }



        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Get internal haardware start character.
        /// </summary> 
        private void btn_get_Start_character_Click(System.Object sender, System.EventArgs e) {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Start_character);
            StartDleHandleThread("Info: get start character:", 1000);
        }

        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Get internal configuration of internal start character.
        /// </summary>	
        private int get_Start_character() {
            int returnvalue;
            byte byt_Value = 0;

            // Reads number 62, the number set_Start_character writes.
            returnvalue = MyDleDevice.get_Configuration(62, ref byt_Value);

            if (returnvalue == 0) {
                this.get_Start_character(byt_Value);
            }
            return returnvalue;
        }


        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Set textbox text from byte value.
        /// </summary>	
        private void get_Start_character(byte byt_Value) {
            // The last write decides what the box shows. Bytes 32 to 126 appear as the character
            // itself. Any other byte appears as "0x" plus the MyTools hex text, a four-character
            // form that get_Start_character_from_Demo reads back as hex.
            ThreadSafe.Set_TextBox_Text(txt_OutputFormat_StartCharacter, Convert.ToString(Convert.ToChar(byt_Value)));

            // ASCII
            if ((byt_Value > 31) && (byt_Value < 127)) {
                ThreadSafe.Set_TextBox_Text(txt_OutputFormat_StartCharacter, Convert.ToString(Convert.ToChar(byt_Value)));
            }
            // Steuerzeichen
            else {
                ThreadSafe.Set_TextBox_Text(txt_OutputFormat_StartCharacter, "0x" + MyTools.Convert_BYTE_to_HEX(byt_Value));
            }
        }

        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Start set RSSI output.
        /// </summary> 
        private void radioButton_OutputFormat_set_RSSI_Output_Click(System.Object sender, System.EventArgs e) {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_RSSI_Output);
            StartDleHandleThread("Info: set RSSI Output:", 1000);
        }

        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Set RSSI output value.
        /// </summary> 
        private byte get_RSSI_Output_from_Demo() {
            // Convert.ToByte(bool) gives 1 when On is checked and 0 otherwise.
            return (Convert.ToByte(radioButton_OutputFormat_RSSI_Output_On.Checked));
        }


        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Set configuration value of dempo.
        /// </summary> 
        private int set_RSSI_Output() {
            // Writes number 71, the number get_RSSI_Output() reads.
            return (MyDleDevice.set_Configuration(71, get_RSSI_Output_from_Demo()));
        }




        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Start get RSSI Output.
        /// </summary> 
        private void radioButton_OutputFormat_get_RSSI_Output_Click(System.Object sender, System.EventArgs e) {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_RSSI_Output);
            StartDleHandleThread("Info: get RSSI Output:", 1000);
        }

        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Set value of rssi from byte value.
        /// </summary>	
        private void get_RSSI_Output(byte byt_Value) {

            // Only exactly 1 checks On. 0 and every other byte check Off.
            Set_RadioButton_Checked(radioButton_OutputFormat_RSSI_Output_Off, !(byt_Value == 1));
            Set_RadioButton_Checked(radioButton_OutputFormat_RSSI_Output_On, byt_Value == 1);
        }


        /// <summary>
        /// For FDX and HDX, not for MT.
        /// Get value of rssi.
        /// </summary>	
        private int get_RSSI_Output() {
            int returnvalue;
            byte byt_Value = 0;

            // Reads number 71 and updates the radio buttons only on a zero return.
            returnvalue = MyDleDevice.get_Configuration(71, ref byt_Value);

            if (returnvalue == 0) {
                this.get_RSSI_Output(byt_Value);
            }

            return returnvalue;
        }

        /// <summary>
        /// Get the configuration of the custom format.
        /// </summary>	
        private void btn_get_Custom_Format_Click(System.Object sender, System.EventArgs e) {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Custom_Format);
            StartDleHandleThread("Info: get Custom Format:", 1000);
        }


        /// <summary>
        /// Set widget, if the configuration function 0 changes.
        /// </summary>
        private void get_Custom_Format_0(byte byt_Value) {

            // Bit layout of custom format byte 0, from bit 0 up: IdCode, NumberFormat, TagType
            // (bits 2 and 3), ReservedField, Retagging, UserCode, DataBlock. For example, 0x2D has
            // bits 0, 2, 3 and 5 set, giving IdCode 1, NumberFormat 0, a TagType field of 3,
            // Retagging 1, and 0 for the rest.
            MyDleDevice.MyOutputFormatConverter.CustomFormat_0 = (sbyte)byt_Value;

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_IdCode, byt_Value & 1);

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_NumberFormat, (byt_Value >> 1) & 1);

            // TagType field values 1 and 2 select the same index. Both 0 and 3 select index 0, so
            // the example field value 3 shows as index 0.
            switch ((byt_Value >> 2) & 3) {
                case 1:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_TagType, 1);
                    break;
                case 2:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_TagType, 2);
                    break;
                default:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_TagType, 0);
                    break;
            }

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_ReservedField, (byt_Value >> 4) & 1);

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_Retagging, (byt_Value >> 5) & 1);

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_UserCode, (byt_Value >> 6) & 1);

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_DataBlock, (byt_Value >> 7) & 1);
        }


        /// <summary>
        /// Set widget, if the configuration function 1 changes.
        /// </summary>
        private void get_Custom_Format_1(byte byt_Value) {
            // Bit layout of byte 1: bit 0 ExtendedCode, bit 1 CountryCode, bit 2 LeadingZeros, bit
            // 3 CommandPrompt, bit 4 AnimalFlag, bits 5 to 7 FieldDelimiter.
            MyDleDevice.MyOutputFormatConverter.CustomFormat_1 = (sbyte)byt_Value;

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_ExtendedCode, byt_Value & 1);

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_CountryCode, (byt_Value >> 1) & 1);

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_LeadingZeros, (byt_Value >> 2) & 1);

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_CommandPrompt, (byt_Value >> 3) & 1);

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_AnimalFlag, (byt_Value >> 4) & 1);

            // Delimiter values 1 to 5 select the same index, while 0, 6 and 7 select index 0. For
            // example, 0x64 has bits 2, 5 and 6 set: LeadingZeros becomes 1, and (0x64 >> 5) & 7 =
            // 3 gives delimiter index 3, which Filed_delimiter draws as ",".
            switch ((byt_Value >> 5) & 7) {
                case 1:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_FieldDelimiter, 1);
                    break;
                case 2:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_FieldDelimiter, 2);
                    break;
                case 3:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_FieldDelimiter, 3);
                    break;
                case 4:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_FieldDelimiter, 4);
                    break;
                case 5:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_FieldDelimiter, 5);
                    break;
                default:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_FieldDelimiter, 0);
                    break;
            }
        }

        /// <summary>
        /// Set widget, if the configuration function 2 changes.
        /// </summary>
        private void get_Custom_Format_2(byte byt_Value) {
            MyDleDevice.MyOutputFormatConverter.CustomFormat_2 = (sbyte)byt_Value;

            // Byte 2 holds the initial character in its low 7 bits and the antenna flag in bit 7.
            // The mask lets 0xA3 match the "#" case while bit 7 still sets AntennaNr to index 1.
            switch (byt_Value & 0x7F) {
                case 0:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, 0);
                    ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, "");
                    break;
                case 0x23:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, 1);
                    ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, "#");
                    break;
                case 0x4C:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, 2);
                    ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, "L");
                    break;
                case 0x58:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, 3);
                    ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, "X");
                    break;
                case 0x47:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, 4);
                    ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, "G");
                    break;
                default:
                    // Any other character selects index 5. The printable test below looks at the
                    // whole byte, bit 7 included. So 0x41 shows "A", but 0xC1 shows "0x" plus the
                    // hex text of 0xC1.
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, 5);

                    if ((byt_Value > 31) && (byt_Value < 127)) {
                        ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, Convert.ToString(Convert.ToChar(byt_Value)));
                    }
                    // Steuerzeichen
                    else {
                        ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, ("0x" + MyTools.Convert_BYTE_to_HEX(byt_Value)));
                    }
                    break;
            }
            // Bit 7 is read from the unmasked byte, independent of which character case matched.
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_AntennaNr, (byt_Value >> 7) & 1);
        }

        /// <summary>
        /// Get the configuration of the custom format. This is the main sub to write bytes to user interface.
        /// </summary>	
        private void get_Custom_Format(byte byt_Value0, byte byt_Value1, byte byt_Value2) {
            try {
                // The bytes are applied in the order 0, 1, 2, and each also sets its own converter
                // field. Only IOException is caught here.
                get_Custom_Format_0(byt_Value0);
                get_Custom_Format_1(byt_Value1);
                get_Custom_Format_2(byt_Value2);
            }
            catch (IOException e1) {
                if (bol_ShowTryCatchExeption) {
                    MessageBox.Show(e1.ToString());
                }
            }
        }


        /// <summary>
        /// Get the configuration of the custom format.
        /// </summary>	
        private int get_Custom_Format() {
            int returnvalue = 0;
            byte byt_Value0 = 0;
            byte byt_Value1 = 0;
            byte byt_Value2 = 0;

            // returnvalue starts at 0, so the first read always runs. Each later read runs only if
            // the previous one succeeded. The widgets and converter change only when numbers 59,
            // 60 and 61 were all read without error.
            if (returnvalue == 0) {
                returnvalue = MyDleDevice.get_Configuration(59, ref byt_Value0);
            }
            if (returnvalue == 0) {
                returnvalue = MyDleDevice.get_Configuration(60, ref byt_Value1);
            }
            if (returnvalue == 0) {
                returnvalue = MyDleDevice.get_Configuration(61, ref byt_Value2);
            }
            if (returnvalue == 0) {
                get_Custom_Format(byt_Value0, byt_Value1, byt_Value2);
            }
            return returnvalue;
        }




        /// <summary>
        /// Set the configuration of the custom format.
        /// </summary>	
        private void btn_set_Custom_Format_Click(System.Object sender, System.EventArgs e) {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Custom_Format);
            // Passes 3000 instead of the 1000 used by the other buttons. This is the one worker
            // here that writes three configuration numbers.
            StartDleHandleThread("Info: set Custom Format:", 3000);
        }

        /// <summary>
        /// Get the configuration of the configuration format 0 from the demo.
        /// </summary>	
        private byte get_Custom_Format_0_from_Demo() {
            byte byt = 0;

            // Inverse of get_Custom_Format_0: each index is ORed in at its bit position, and a
            // TagType index up to 2 fits in bits 2 and 3. For example, IdCode 1, TagType 2 and
            // Retagging 1 give 1 | 8 | 32 = 0x29.
            byt = (byte)Get_ComboBox_SelectedIndex(comboBox_CustomFormat_IdCode);
            byt |= (byte)(Get_ComboBox_SelectedIndex(comboBox_CustomFormat_NumberFormat) << 1);
            byt |= (byte)(Get_ComboBox_SelectedIndex(comboBox_CustomFormat_TagType) << 2);
            byt |= (byte)(Get_ComboBox_SelectedIndex(comboBox_CustomFormat_ReservedField) << 4);
            byt |= (byte)(Get_ComboBox_SelectedIndex(comboBox_CustomFormat_Retagging) << 5);
            byt |= (byte)(Get_ComboBox_SelectedIndex(comboBox_CustomFormat_UserCode) << 6);
            byt |= (byte)(Get_ComboBox_SelectedIndex(comboBox_CustomFormat_DataBlock) << 7);

            return byt;
        }




        /// <summary>
        /// Get the configuration of the configuration format 1 from the demo.
        /// </summary>	
        private byte get_Custom_Format_1_from_Demo() {
            byte byt = 0;

            // FieldDelimiter index 0 to 5 occupies bits 5 to 7. For example, index 3 with
            // LeadingZeros 1 gives 0x60 | 0x04 = 0x64, the value decoded in get_Custom_Format_1.
            byt = (byte)Get_ComboBox_SelectedIndex(comboBox_CustomFormat_ExtendedCode);
            byt |= (byte)(Get_ComboBox_SelectedIndex(comboBox_CustomFormat_CountryCode) << 1);
            byt |= (byte)(Get_ComboBox_SelectedIndex(comboBox_CustomFormat_LeadingZeros) << 2);
            byt |= (byte)(Get_ComboBox_SelectedIndex(comboBox_CustomFormat_CommandPrompt) << 3);
            byt |= (byte)(Get_ComboBox_SelectedIndex(comboBox_CustomFormat_AnimalFlag) << 4);
            byt |= (byte)(Get_ComboBox_SelectedIndex(comboBox_CustomFormat_FieldDelimiter) << 5);

            return byt;
        }


        /// <summary>
        /// Get the configuration of the configuration format 2 from the demo.
        /// </summary>	
        private byte get_Custom_Format_2_from_Demo() {
            byte byt = 0;

            // Index 0 means no initial character, so the low 7 bits stay 0 whatever the text box
            // holds.
            if (Get_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter) > 0) // 0 = no
            {
                try {
                    char[] c_Initial = new char[txt_CustomFormat_InitialCharacter.Text.Length];
                    string txt_Initial = txt_CustomFormat_InitialCharacter.Text;

                    c_Initial = txt_Initial.ToCharArray();

                    // Hex
                    if ((c_Initial.Length == 4) &&
                        (c_Initial[0] == '0') &&
                        ((c_Initial[1] == 'x') || (c_Initial[1] == 'X'))) {
                        // Same hex rule as the start character: exactly four characters with a
                        // "0x" or "0X" prefix, and the last two are converted.
                        txt_Initial = txt_Initial.Remove(0, 2);
                        byt = MyTools.Convert_HEX_to_BYTE(txt_Initial);
                    }
                    // ASCII
                    else {
                        // Only the first character is used, and the box is reduced to it. For
                        // example, "XY" sends 'X' and the box then shows "X".
                        byt = Convert.ToByte(c_Initial[0]);


                        ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, Convert.ToString(Convert.ToChar(byt)));
                    }
                }
                catch (Exception e1) {
                    if (bol_ShowTryCatchExeption) {
                        MessageBox.Show(e1.ToString());
                    }
                    // After a parse failure, only the antenna bit can remain in the byte, because
                    // the combo box is set back to index 0 and the text is cleared.
                    byt = 0;
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, 0);
                    ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, "");
                }
            }
            // Clearing bit 7 keeps the character from colliding with the antenna flag. For
            // example, 'L' (0x4C) with AntennaNr index 1 becomes 0xCC, and a hex entry of 0xC1 is
            // cut to 0x41 before the flag is added.
            byt &= 0x7F;
            byt |= Convert.ToByte(Get_ComboBox_SelectedIndex(comboBox_CustomFormat_AntennaNr) << 7);

            return byt;
        }



        /// <summary>
        /// Set the configuration of the custom format in the module.
        /// </summary>	
        private int set_Custom_Format() {
            int returnvalue = 0;

            try {
                // All three bytes are read from the widgets before any write. Any widget resets
                // made while parsing byte 2 therefore happen before number 59 is sent.
                byte byt_0 = get_Custom_Format_0_from_Demo();
                byte byt_1 = get_Custom_Format_1_from_Demo();
                byte byt_2 = get_Custom_Format_2_from_Demo();

                if (returnvalue == 0) {
                    // Writes stop at the first nonzero return. Each converter field is set only
                    // after its own number was accepted, so a failure on 60 leaves CustomFormat_0
                    // updated and the other two unchanged.
                    returnvalue = MyDleDevice.set_Configuration(59, byt_0);
                }
                if (returnvalue == 0) {
                    MyDleDevice.MyOutputFormatConverter.CustomFormat_0 = (sbyte)byt_0;
                    returnvalue = MyDleDevice.set_Configuration(60, byt_1);
                }
                if (returnvalue == 0) {
                    MyDleDevice.MyOutputFormatConverter.CustomFormat_1 = (sbyte)byt_1;
                    returnvalue = MyDleDevice.set_Configuration(61, byt_2);
                }
                if (returnvalue == 0) {
                    MyDleDevice.MyOutputFormatConverter.CustomFormat_2 = (sbyte)byt_2;
                }
            }
            catch (IOException e1) {
                if (bol_ShowTryCatchExeption) {
                    MessageBox.Show(e1.ToString());
                }
                // An IOException becomes return code 1, which the caller treats as failure like
                // any other nonzero value.
                returnvalue = 1;
            }
            return returnvalue;
        }


        /// <summary>
        /// THE FOLOWING METHODS SHOULD ONLY BE CALLED FROM DEMO.
        /// Checks the content of the initial character textbox and sets the content of the combobox.
        /// </summary>	
        private void txt_initial_TextChanged(System.Object sender, System.EventArgs e) {
            char[] tempArray;
            byte byt_Temp;

            try {
                // Empty text selects index 0, meaning no initial character.
                if (txt_CustomFormat_InitialCharacter.Text != "") {
                    tempArray = new char[txt_CustomFormat_InitialCharacter.Text.Length];
                    tempArray = txt_CustomFormat_InitialCharacter.Text.ToCharArray();
                    // Only the first character decides, using the same table as
                    // get_Custom_Format_2. Typing "0x23" gives '0' and therefore index 5, not the
                    // "#" entry.
                    byt_Temp = Convert.ToByte(tempArray[0]);
                    switch (byt_Temp) {
                        case 0:
                            comboBox_CustomFormat_InitialCharacter.SelectedIndex = 0;
                            break;
                        case 0x23:
                            comboBox_CustomFormat_InitialCharacter.SelectedIndex = 1;
                            break;
                        case 0x4C:
                            comboBox_CustomFormat_InitialCharacter.SelectedIndex = 2;
                            break;
                        case 0x58:
                            comboBox_CustomFormat_InitialCharacter.SelectedIndex = 3;
                            break;
                        case 0x47:
                            comboBox_CustomFormat_InitialCharacter.SelectedIndex = 4;
                            break;
                        default:
                            comboBox_CustomFormat_InitialCharacter.SelectedIndex = 5;
                            break;
                    }
                }
                else {
                    comboBox_CustomFormat_InitialCharacter.SelectedIndex = 0;
                }
            }
            catch (Exception e1) {
                if (bol_ShowTryCatchExeption) {
                    MessageBox.Show(e1.ToString());
                }
            }
            // The preview is refreshed even after an exception, with whatever index the combo box
            // ended up with.
            Custom_Output_Format_Changed();
        }

        /// <summary>
        /// THE FOLOWING METHODS SHOULD ONLY BE CALLED FROM DEMO.
        /// Output a example sring of custom configuration in text box.
        /// </summary>	
        private void Custom_Output_Format_Changed() {
            // Does nothing unless the Custom Format radio button is checked.
            if (radioButton_OutputFormat_CustomFormat.Checked) {
                string strtemp = "";
                // Pieces are appended in a fixed order: prompt ">", initial character, "N" for the
                // antenna, and then either the fixed ID sample or the optional fields followed by
                // the number. For example, prompt 1, initial "L", antenna 1, delimiter index 2,
                // IdCode 1 and the other fields 0 give ">LN;10010224".
                if (comboBox_CustomFormat_CommandPrompt.SelectedIndex != 0) { strtemp += ">"; }
                // Enabled is also checked, so IdCode index 0 (which disables this combo box) drops
                // the initial character from the sample.
                if ((comboBox_CustomFormat_InitialCharacter.SelectedIndex != 0) && comboBox_CustomFormat_InitialCharacter.Enabled) {
                    // Text longer than one character, such as "0x1B", is wrapped as "<0x1B>". A
                    // single character is appended as it is.
                    if (txt_CustomFormat_InitialCharacter.Text.Length > 1) {
                        strtemp = strtemp + "<" + txt_CustomFormat_InitialCharacter.Text + ">";
                    }
                    else {
                        strtemp += txt_CustomFormat_InitialCharacter.Text;
                    }
                }
                if (comboBox_CustomFormat_AntennaNr.SelectedIndex != 0) {
                    strtemp += "N";
                    Filed_delimiter(ref strtemp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                }
                // With IdCode index 0, the sample is only the fixed ID string. It ignores the
                // fields that comboBox_ID_Format_SelectedIndexChanged disables.
                if (comboBox_CustomFormat_IdCode.SelectedIndex == 0) {
                    strtemp += "8000ED400098BE70";
                }
                else {
                    if (comboBox_CustomFormat_TagType.SelectedIndex != 0) {
                        strtemp += "T";
                        Filed_delimiter(ref strtemp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                    }
                    if (comboBox_CustomFormat_AnimalFlag.SelectedIndex != 0) {
                        strtemp += "A";
                        Filed_delimiter(ref strtemp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                    }
                    if (comboBox_CustomFormat_ReservedField.SelectedIndex != 0) {
                        strtemp += "RR";
                        Filed_delimiter(ref strtemp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                    }
                    if (comboBox_CustomFormat_Retagging.SelectedIndex != 0) {
                        strtemp += "C";
                        Filed_delimiter(ref strtemp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                    }
                    if (comboBox_CustomFormat_UserCode.SelectedIndex != 0) {
                        strtemp += "UU";
                        Filed_delimiter(ref strtemp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                    }
                    if (comboBox_CustomFormat_DataBlock.SelectedIndex != 0) {
                        strtemp += "D";
                        Filed_delimiter(ref strtemp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                    }
                    // The extended code sample is "CAN" when CountryCode index is 0 and "124"
                    // otherwise.
                    if (comboBox_CustomFormat_ExtendedCode.SelectedIndex != 0) {
                        if (comboBox_CustomFormat_CountryCode.SelectedIndex == 0) {
                            strtemp += "CAN";
                        }
                        else {
                            strtemp += "124";
                        }
                        Filed_delimiter(ref strtemp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                    }
                    // The number always comes last with no delimiter after it. LeadingZeros index
                    // 1 adds four zeros in front of either sample.
                    if (comboBox_CustomFormat_NumberFormat.SelectedIndex == 0) {
                        if (comboBox_CustomFormat_LeadingZeros.SelectedIndex == 0) {
                            strtemp += "10010224";
                        }
                        else {
                            strtemp += "000010010224";
                        }
                    }
                    else {
                        if (comboBox_CustomFormat_LeadingZeros.SelectedIndex == 0) {
                            strtemp += "98BE70";
                        }
                        else {
                            strtemp += "000098BE70";
                        }
                    }
                }
            }
        }


        /// <summary>
        /// THE FOLOWING METHODS SHOULD ONLY BE CALLED FROM DEMO.
        /// Adds a field delimiter to the string.
        /// </summary>
        public static void Filed_delimiter(ref string Temp, int CSV) {
            // Indices 1 to 5 append "_", ";", ",", " " or ".". Index 0 and any other value leave
            // Temp unchanged.
            switch (CSV) {
                case 0: // No Field Delimiter
                    break;
                case 1:
                    Temp = Temp + "_";
                    break;
                case 2:
                    Temp = Temp + ";";
                    break;
                case 3:
                    Temp = Temp + ",";
                    break;
                case 4:
                    Temp = Temp + " ";
                    break;
                case 5:
                    Temp = Temp + ".";
                    break;
            }
        }


        /// <summary>
        /// Custom format ID code: BCD or ISO Conversion
        /// Get the new format of the Output
        /// and disable other buttons
        /// </summary>
        private void comboBox_ID_Format_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
            // Index 0 disables eleven combo boxes. AntennaNr, CommandPrompt and FieldDelimiter
            // stay enabled because their pieces still appear before the fixed ID sample.
            if (comboBox_CustomFormat_IdCode.SelectedIndex == 0) {
                comboBox_CustomFormat_NumberFormat.Enabled = false;
                comboBox_CustomFormat_InitialCharacter.Enabled = false;
                comboBox_CustomFormat_TagType.Enabled = false;
                comboBox_CustomFormat_ReservedField.Enabled = false;
                comboBox_CustomFormat_Retagging.Enabled = false;
                comboBox_CustomFormat_UserCode.Enabled = false;
                comboBox_CustomFormat_DataBlock.Enabled = false;
                comboBox_CustomFormat_ExtendedCode.Enabled = false;
                comboBox_CustomFormat_CountryCode.Enabled = false;
                comboBox_CustomFormat_LeadingZeros.Enabled = false;
                comboBox_CustomFormat_AnimalFlag.Enabled = false;
            }
            else {
                comboBox_CustomFormat_NumberFormat.Enabled = true;
                comboBox_CustomFormat_InitialCharacter.Enabled = true;
                comboBox_CustomFormat_TagType.Enabled = true;
                comboBox_CustomFormat_ReservedField.Enabled = true;
                comboBox_CustomFormat_Retagging.Enabled = true;
                comboBox_CustomFormat_UserCode.Enabled = true;
                comboBox_CustomFormat_DataBlock.Enabled = true;
                comboBox_CustomFormat_ExtendedCode.Enabled = true;
                comboBox_CustomFormat_CountryCode.Enabled = true;
                comboBox_CustomFormat_LeadingZeros.Enabled = true;
                comboBox_CustomFormat_AnimalFlag.Enabled = true;
            }
            // Refreshes the preview so the enabled state just set is taken into account.
            Custom_Output_Format_Changed();
        }

        /// <summary>
        /// Custom format call combobox changed 
        /// </summary>
        private void comboBox_Number_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
            // Shared change handler that only rebuilds the preview from the current combo box
            // selections.
            Custom_Output_Format_Changed();
        }
    }
}
