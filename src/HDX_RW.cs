/*
 * A form for editing one 64-bit HDX read/write transponder record, showing its CRC16, and reading
 * or writing it through a DleProtocol device. Every edit in the text boxes or check boxes runs one
 * handler. The handler clamps the values and packs them into an RFID_Tag. It then copies the
 * packed bytes and a freshly computed CRC into the shared 10-byte buffer g_byt_Data and shows that
 * buffer as the single row of the grid. The Read and Write buttons each start a background thread,
 * guarded by a static running flag. Reading fills the fields and the buffer from the device reply.
 * Writing takes its bytes and CRC from the grid row rather than from the fields. Control updates
 * made from the worker threads go through helpers that marshal to the UI thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Priretra
{
    /// <summary>
    /// Holds one tag record at a time in g_byt_Data, which the field handler, the read thread and
    /// the grid refresh all read or overwrite.
    /// </summary>
    public class HDX_RW : Form
    {
        /// <summary>
        /// Owning main form, stored as passed to the constructor.
        /// </summary>
        private Form1 m_form1;

        /* data pointer for buffer to send */
        private byte[] g_byt_Data = new byte[10];

        /* CRC16 index */
        private const int INDEX_CRC_LOW = 8;
        /// <summary>
        /// Layout of g_byt_Data: indexes 0 to 7 hold the 64-bit tag data and indexes 8 and 9 the
        /// CRC low and high bytes. The grid lists them in the order 7 down to 0, then high, then
        /// low.
        /// </summary>
        private const int INDEX_CRC_HIGH = 9;

        /* thread control */
        private static bool bool_ThreadIsRunning = false;

        /* MyDevice Member */
        private DleProtocol MyDleDevice = null;

        /* visual components */
        private System.Windows.Forms.GroupBox groupBox_Tag_Data;
        /// <summary>
        /// Designer-created controls; the five text boxes and two check boxes in the tag data group
        /// all raise textBox_TextChanged.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_AnimalFlag;
        private System.Windows.Forms.TextBox txt_RetagingCounter;
        private System.Windows.Forms.Label lab_Retaging_Counter;
        private System.Windows.Forms.Label lab_Userinformation_txt;
        private System.Windows.Forms.TextBox txt_UserInformation;
        private System.Windows.Forms.TextBox txt_ReservedZone;
        private System.Windows.Forms.Label lab_Reserved_Zone;
        private System.Windows.Forms.CheckBox checkBox_dataBlock;
        private System.Windows.Forms.TextBox txt_CountryCode;
        private System.Windows.Forms.Label lab_Nid;
        private System.Windows.Forms.TextBox txt_Nid;
        private System.Windows.Forms.Label lab_CountryCode;
        private System.Windows.Forms.DataGridView dataGridView_TagData;
        private System.Windows.Forms.TextBox txt_Info;
        private System.Windows.Forms.ProgressBar progressBar_InfoThread;
        private System.Windows.Forms.Button btn_Write_Tag;
        private System.Windows.Forms.Button btn_Read_Tag;
        private System.Windows.Forms.Label lab_TagType;
        private System.Windows.Forms.TextBox txt_CRC16;
        private System.Windows.Forms.Label lab_CRC16;
        /// <summary>
        /// Grid columns in display order Byte7 to Byte0, then CRC1 and CRC0. HdxRw_Write_Tag reads
        /// cells back by this position, so reordering them changes which byte goes where.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte0;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRC0;

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Stores the device, builds the controls, then fills the grid from g_byt_Data, which at
        /// this point is still the freshly allocated zero-filled buffer. The form does not fire the
        /// field handler during construction, because each text box gets its TextChanged handler
        /// only after its initial Text is set.
        /// </summary>
        public HDX_RW(Form1 form1, DleProtocol DleDevice, String str_Access)
        {
            // set form1
            m_form1 = form1;

            // set DleDevice
            MyDleDevice = DleDevice;

            // make visual componetns on form
            InitializeComponent();

            // fill labels and text boxes
            refresh_DataGrid_and_Labels();
        }


        /// <summary>
        /// Shared change handler for every field. Each value is parsed and clamped, and any bad
        /// entry is replaced by a default that is also written back to its text box. That write
        /// raises TextChanged again, so the handler re-enters once with valid text before the outer
        /// call finishes. The limits 1023, 274877906943, 7, 31 and 63 are the largest values of 10,
        /// 38, 3, 5 and 6 bits. Together with the two flags these add up to 64 bits, the size of
        /// Data64Bit.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // Country code range 0 to 1023. Text that is empty, non-numeric, negative or above
            // 65535 makes Convert.ToUInt16 throw, so it falls to 999 rather than 1023. For example
            // "70000" becomes 999, while "2000" becomes 1023.
            ushort word = 0;
            try
            {
                word = Convert.ToUInt16(txt_CountryCode.Text);
                if (word > 1023) 
                {
                    word = 1023;
                    txt_CountryCode.Text = "1023";
                }
            }
            catch
            {
                // Fallback used for any unparsable country code entry.
                word = 999;
                txt_CountryCode.Text = "999";
            }

            // National ID range 0 to 2^38 − 1. Negative numbers clamp to 0 and larger ones to the
            // maximum. Text that does not parse as Int64, including numbers with more than 19
            // digits, becomes 1.
            long nid = 0;
            try
            {
                nid = Convert.ToInt64(txt_Nid.Text);
                if (nid < 0)                            // 0... 274.877.906.943
                {
                    nid = 0;
                    txt_Nid.Text = "0";
                }
                if (nid > 274877906943) 
                {
                    nid = 274877906943;
                    txt_Nid.Text = "274877906943";
                }
            }
            catch
            {
                nid = 1;
                txt_Nid.Text = "1";
            }

            // Retagging counter range 0 to 7. Convert.ToByte throws for negatives and values above
            // 255, which therefore become 0, while 8 to 255 clamp to 7.
            byte byt_RetagingCounter = 0; ;
            try
            {
                byt_RetagingCounter = Convert.ToByte(txt_RetagingCounter.Text);
                if (byt_RetagingCounter > 7) 
                {
                    byt_RetagingCounter = 7;
                    txt_RetagingCounter.Text = "7";
                }
            }
            catch
            {
                byt_RetagingCounter = 0;
                txt_RetagingCounter.Text = "0";
            }

            // User information range 0 to 31, using the same byte parsing as the counter. For
            // example "40" becomes 31 and "300" becomes 0.
            byte byt_UserInformation = 0; ;
            try
            {
                byt_UserInformation = Convert.ToByte(txt_UserInformation.Text);
                if (byt_UserInformation > 31) 
                {
                    byt_UserInformation = 31;
                    txt_UserInformation.Text = "31";
                }
            }
            catch
            {
                byt_UserInformation = 0;
                txt_UserInformation.Text = "0";
            }

            // Reserved zone range 0 to 63, also byte-parsed. "64" to "255" clamp to 63, and
            // anything else unparsable becomes 0.
            byte byt_ReservedZone = 0; ;
            try
            {
                byt_ReservedZone = Convert.ToByte(txt_ReservedZone.Text);
                if (byt_ReservedZone > 63) 
                {
                    byt_ReservedZone = 63;
                    txt_ReservedZone.Text = "63";
                }
            }
            catch
            {
                byt_ReservedZone = 0;
                txt_ReservedZone.Text = "0";
            }

            // A new RFID_Tag is filled from the clamped values and its packed Data64Bit is then
            // used as the record's bytes.
            RFID_Tag hdx_rw_data = new RFID_Tag();

            hdx_rw_data.Nid = nid;
            hdx_rw_data.CountryCode = (ushort)word;
            hdx_rw_data.AnimalFlag = checkBox_AnimalFlag.Checked;
            hdx_rw_data.RetaggingCounter = (byte)byt_RetagingCounter;
            hdx_rw_data.UserInformation = (byte)byt_UserInformation;
            hdx_rw_data.ReservedZone = (byte)byt_ReservedZone;
            hdx_rw_data.DataBlock = checkBox_dataBlock.Checked;

            // Only the 8 data bytes are copied, leaving indexes 8 and 9 for the CRC computed next.
            MyTools.Array_cpy(ref g_byt_Data, hdx_rw_data.Data64Bit, 8);
            CRC16 crc = new CRC16();
            // The CRC is computed over the first 8 bytes of g_byt_Data only, so the CRC slots
            // never feed into their own value.
            crc.calc(ref g_byt_Data, 8);
            g_byt_Data[INDEX_CRC_LOW] = crc.BytCrcLow;
            g_byt_Data[INDEX_CRC_HIGH] = crc.BytCrcHigh;
            // Shows the CRC as "0x" followed by the high byte's hex text and then the low byte's,
            // the same high-then-low order as the grid's CRC1 and CRC0 columns.
            ThreadSafe.Set_TextBox_Text(txt_CRC16, "0x" + MyTools.Convert_BYTE_to_HEX(g_byt_Data[INDEX_CRC_HIGH]) + MyTools.Convert_BYTE_to_HEX(g_byt_Data[INDEX_CRC_LOW]));

            // Rebuilds the grid row from the buffer just updated, so the grid stays in step with
            // the fields after each edit.
            refresh_DataGrid_and_Labels();
        }


        /// <summary>
        /// Starts a read on a background thread so the device call does not block the form. A
        /// missing connection is reported on the info line without starting a thread.
        /// </summary>
        private void btn_Read_Tag_Click(object sender, EventArgs e)
        {
            if (!MyDleDevice.IsConnectionOk())
            {
                txt_Info.Text = "Info: No Connection to Device";
                return;
            }
            // The running flag is static, so it is shared by every instance of this form, and a
            // click is ignored while another read or write thread has it set.
            if (bool_ThreadIsRunning) return;
            Thread MyThread = new Thread(new ThreadStart(HdxRw_Read_Thread));
            // A background thread does not keep the process alive if the application exits while
            // the device call is still running.
            MyThread.IsBackground = true;
            MyThread.Start();
        }


        /// <summary>
        /// Thread body for reading: marks a transfer as running, performs the read, resets the
        /// progress bar to 0, then clears the flag so the buttons work again.
        /// </summary>
        private void HdxRw_Read_Thread()
        {
            bool_ThreadIsRunning = true;
            HdxRw_Read_Tag();
            Set_ProgressBar_Value(progressBar_InfoThread, 0);
            bool_ThreadIsRunning = false;
        }


        /// <summary>
        /// Reads the tag through the device and returns its status code, where 0 means success. The
        /// progress bar is set to 1 as a busy marker. On success the 64-bit data is decoded through
        /// RFID_Tag and every field is filled. The raw device bytes are then copied into g_byt_Data
        /// and the grid is redrawn. On any other code the fields keep their previous values and
        /// only the tag type label changes.
        /// </summary>
        private int HdxRw_Read_Tag()
        {
            byte[] byt = new byte[8];
            int int_Value = 0;

            Set_TextBox_Text(txt_Info, "Info: read HDX-RW Tag:");
            Set_ProgressBar_Value(progressBar_InfoThread, 1);

            // The buffer is passed by ref, so the device call fills it, or may replace it, with
            // the data read from the tag.
            int_Value = MyDleDevice.Hdx_Rw_Read(ref byt);

            switch (int_Value)
            {
                case 0:
                    RFID_Tag hdx_rw_data = new RFID_Tag();
                    byte[] byt_64bit_data = new byte[8];

                    MyTools.Array_cpy(ref byt_64bit_data, byt, 8);
                    // Assigning Data64Bit makes RFID_Tag unpack the bytes, and the property
                    // getters below then yield the individual fields.
                    hdx_rw_data.Data64Bit = byt_64bit_data;

                    // Writing the field texts can raise their change events and rerun
                    // textBox_TextChanged, which rebuilds g_byt_Data from the fields.
                    ThreadSafe.Set_TextBox_Text(txt_CountryCode, hdx_rw_data.CountryCode.ToString());
                    ThreadSafe.Set_TextBox_Text(txt_Nid, hdx_rw_data.Nid.ToString());
                    ThreadSafe.Set_CheckBox_Checked(checkBox_AnimalFlag, hdx_rw_data.AnimalFlag);
                    ThreadSafe.Set_TextBox_Text(txt_RetagingCounter, hdx_rw_data.RetaggingCounter.ToString());
                    ThreadSafe.Set_TextBox_Text(txt_UserInformation, hdx_rw_data.UserInformation.ToString());
                    ThreadSafe.Set_TextBox_Text(txt_ReservedZone, hdx_rw_data.ReservedZone.ToString());
                    ThreadSafe.Set_CheckBox_Checked(checkBox_dataBlock, hdx_rw_data.DataBlock);
                    ThreadSafe.Set_Label_Text(lab_TagType, "Tag Type: " + MyTools.Convert_HDX_Data_to_TagType(byt));
                    // The device bytes are copied into g_byt_Data after the field writes, so the
                    // grid refresh that follows shows the bytes and CRC as read.
                    MyTools.Array_cpy(ref g_byt_Data, byt, 10);
                    ThreadSafe.Set_TextBox_Text(txt_CRC16, "0x" + MyTools.Convert_BYTE_to_HEX(byt[INDEX_CRC_HIGH]) + MyTools.Convert_BYTE_to_HEX(byt[INDEX_CRC_LOW]));
                    refresh_DataGrid_and_Labels();
                    break;
                default:
                    // Any non-zero status counts as a failed read. Only the label is reset, and
                    // the fields and grid keep the previous record.
                    ThreadSafe.Set_Label_Text(lab_TagType, "Tag Type: none");
                    break;
            }
            // Appends the text Form1.InfoError gives for the status code to the "read HDX-RW Tag:"
            // prefix set at the start.
            Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Value));
            return int_Value;
        }


        /// <summary>
        /// Replaces the grid contents with a single row built from g_byt_Data. The data bytes
        /// appear from index 7 down to 0, followed by the CRC high and low bytes. HdxRw_Write_Tag
        /// depends on this row being row 0.
        /// </summary>
        private void refresh_DataGrid_and_Labels()
        {
            Set_DataGridView_ClearRows(dataGridView_TagData);
            object[] values = new object[] {MyTools.Convert_BYTE_to_HEX(g_byt_Data[7]),
                                            MyTools.Convert_BYTE_to_HEX(g_byt_Data[6]),
                                            MyTools.Convert_BYTE_to_HEX(g_byt_Data[5]),
                                            MyTools.Convert_BYTE_to_HEX(g_byt_Data[4]),
                                            MyTools.Convert_BYTE_to_HEX(g_byt_Data[3]),
                                            MyTools.Convert_BYTE_to_HEX(g_byt_Data[2]),
                                            MyTools.Convert_BYTE_to_HEX(g_byt_Data[1]),
                                            MyTools.Convert_BYTE_to_HEX(g_byt_Data[0]),
                                            MyTools.Convert_BYTE_to_HEX(g_byt_Data[INDEX_CRC_HIGH]),
                                            MyTools.Convert_BYTE_to_HEX(g_byt_Data[INDEX_CRC_LOW])
            };
            // Clearing first means the grid never holds more than this one row.
            Set_DataGridView_AddRow(dataGridView_TagData, values);
        }


        /// <summary>
        /// Starts a write on a background thread, with the same connection check and shared running
        /// flag as reading.
        /// </summary>
        private void btn_Write_Tag_Click(object sender, EventArgs e)
        {
            if (!MyDleDevice.IsConnectionOk())
            {
                txt_Info.Text = "Info: No Connection to Device";
                return;
            }
            if (bool_ThreadIsRunning) return;
            Thread MyThread = new Thread(new ThreadStart(HdxRw_Write_Thread));
            MyThread.IsBackground = true;
            MyThread.Start();
        }


        /// <summary>
        /// Thread body for writing: marks a transfer as running, performs the write, resets the
        /// progress bar, and clears the flag.
        /// </summary>
        private void HdxRw_Write_Thread()
        {
            bool_ThreadIsRunning = true;
            HdxRw_Write_Tag();
            Set_ProgressBar_Value(progressBar_InfoThread, 0);
            bool_ThreadIsRunning = false;
        }


        /// <summary>
        /// Writes the record shown in grid row 0 to the tag and returns the device status code. The
        /// fields are not consulted directly, and the grid cells are editable, so any hand edits in
        /// the grid, including the CRC cells, are sent exactly as typed.
        /// </summary>
        private int HdxRw_Write_Tag()
        {
            byte[] byt = new byte[8];
            int int_Value = 0;

            Set_TextBox_Text(txt_Info, "Info: write HDX-RW Tag:");
            Set_ProgressBar_Value(progressBar_InfoThread, 1);

            // Cell order is reversed back into buffer order: cell 0 goes to byt[7] and cell 7 to
            // byt[0], undoing the layout used by refresh_DataGrid_and_Labels.
            byt[7] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[0].Cells[0].Value.ToString());
            byt[6] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[0].Cells[1].Value.ToString());
            byt[5] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[0].Cells[2].Value.ToString());
            byt[4] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[0].Cells[3].Value.ToString());
            byt[3] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[0].Cells[4].Value.ToString());
            byt[2] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[0].Cells[5].Value.ToString());
            byt[1] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[0].Cells[6].Value.ToString());
            byt[0] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[0].Cells[7].Value.ToString());

            // crc value from Dgrid
            ushort crc = (ushort)((MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[0].Cells[8].Value.ToString()) << 8) + MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[0].Cells[9].Value.ToString()));

            // The CRC is combined from the CRC1 cell as the high byte and the CRC0 cell as the low
            // byte. For example, cells holding 0x12 and 0x34 give (0x12 << 8) + 0x34 = 0x1234. The
            // device call receives the data and the CRC separately, and its status is appended to
            // the info line.
            int_Value = MyDleDevice.Hdx_Rw_Write(byt, crc);
            Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Value));
            return int_Value;
        }


        /// /////////////////////////////////////////////////////////////////////
        /// ThreadSafe functions
        /// 
        #region Threadsave Helper
        private delegate void delagate_Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, String str_Text);
        /// <summary>
        /// Each delegate matches one helper's signature, so the helper can pass itself to Invoke
        /// and be re-run with the same arguments on the UI thread.
        /// </summary>
        private delegate void delegate_Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value);
        private delegate void delagate_Set_TextBox_Text(TextBox obj_TextBox, String str_Text);
        private delegate void delagate_Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value);
        private delegate void delagate_Set_TextBox_BackColor(TextBox obj_TextBox, System.Drawing.Color clr_Value);
        private delegate void delagate_Set_RichTextBox_Clear(RichTextBox obj_RichTextBox);
        private delegate void delagate_Set_RichTextBox_AppendText(RichTextBox obj_RichTextBox, String str_Text);
        private delegate void delegate_Set_Label_Text(Label obj_Label, String str_Text);
        private delegate void delegate_Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value);
        private delegate void delegate_Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value);
        private delegate void delegate_Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value);
        private delegate void delegate_Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value);
        private delegate void delegate_Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value);
        private delegate void delagate_Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value);
        private delegate void delagate_Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value);
        private delegate int delagate_Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox);
        private delegate void delagate_Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox);
        private delegate void delagate_Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, String str_Value);
        private delegate String delagate_Get_ComboBox_SelectedItem(ComboBox obj_ComboBox);
        private delegate void delagate_Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value);
        private delegate void delagate_Set_Button_Text(Button obj_Button, String str_Text);
        private delegate void delegate_Set_Button_Visible(Button obj_Button, bool bol_Value);
        private delegate void delegate_Set_Button_Enabled(Button obj_Button, bool bol_Value);
        private delegate void delagate_Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value);
        private delegate int delagate_Get_TrackBar_Value(TrackBar obj_TrackBar);
        private delegate void delagate_Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value);
        private delegate void delagate_Set_HScrollBar_Value(HScrollBar obj_HScrollBar, int int_Value);
        private delegate int delagate_Get_HScrollBar_Value(HScrollBar obj_HScrollBar);
        private delegate void delagate_Set_HScrollBar_Maximum(HScrollBar obj_HScrollBar, int int_Value);
        private delegate void delagate_Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value);
        private delegate void delagate_Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage);
        private delegate void delagate_Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage);
        private delegate void delagate_Set_Panel_Visible(Panel obj_Panel, bool bol_Value);
        private delegate void delagate_Set_DataGridView_AddRow(DataGridView obj_DataGridView, Object[] obj_Value);
        private delegate void delagate_Set_DataGridView_ClearRows(DataGridView obj_DataGridView);
        private delegate void delagate_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, System.Drawing.Color col_Color);

        // for set text of ToolStripMenuItem
        private void Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, String str_Text)
        {
            // Each Set helper follows this pattern. If the control reports InvokeRequired, the
            // helper calls itself through the form's Invoke, which runs it on the UI thread and
            // blocks the caller until it finishes. Otherwise it changes the property directly.
            if (odj_MenuStrip.InvokeRequired)
            {
                delagate_Set_ToolStripMenuItem_Text my = new delagate_Set_ToolStripMenuItem_Text(Set_ToolStripMenuItem_Text);
                // The InvokeRequired check is made on the menu strip, because the menu item, being
                // a ToolStripItem, is not itself a control.
                this.Invoke(my, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, str_Text });
            }
            else
            {
                obj_ToolStripMenuItem.Text = str_Text;
            }
        }
        // for visible of ToolStripMenuItem
        private void Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delegate_Set_ToolStripMenuItem_Visible my = new delegate_Set_ToolStripMenuItem_Visible(Set_ToolStripMenuItem_Visible);
                this.Invoke(my, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, bol_Value });
            }
            else
            {
                obj_ToolStripMenuItem.Visible = bol_Value;
            }
        }
        // for text of TextBox
        private void Set_TextBox_Text(TextBox obj_TextBox, String str_Text)
        {
            // Used by the read and write threads for the info line, so the text is set on the UI
            // thread. A call from the UI thread itself takes the direct branch.
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Text my = new delagate_Set_TextBox_Text(Set_TextBox_Text);
                // Arguments are packed into an object array in the delegate's parameter order, so
                // the order here must match delagate_Set_TextBox_Text.
                this.Invoke(my, new object[] { obj_TextBox, str_Text });
            }
            else
            {
                obj_TextBox.Text = str_Text;
            }
        }
        // for enabled of TextBox
        private void Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Enabled my = new delagate_Set_TextBox_Enabled(Set_TextBox_Enabled);
                this.Invoke(my, new object[] { obj_TextBox, bol_Value });
            }
            else
            {
                obj_TextBox.Enabled = bol_Value;
            }
        }
        // for BackColor of TextBox
        private void Set_TextBox_BackColor(TextBox obj_TextBox, System.Drawing.Color clr_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_BackColor my = new delagate_Set_TextBox_BackColor(Set_TextBox_BackColor);
                this.Invoke(my, new object[] { obj_TextBox, clr_Value });
            }
            else
            {
                obj_TextBox.BackColor = clr_Value;
            }
        }
        // for clear RichTextBox
        private void Set_RichTextBox_Clear(RichTextBox obj_RichTextBox)
        {
            // Empties the whole rich text box on the UI thread.
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_Clear my = new delagate_Set_RichTextBox_Clear(Set_RichTextBox_Clear);
                this.Invoke(my, new object[] { obj_RichTextBox });
            }
            else
            {
                obj_RichTextBox.Clear();
            }
        }
        // for append text of RichTextBox
        private void Set_RichTextBox_AppendText(RichTextBox obj_RichTextBox, String str_Text)
        {
            // Appends text to the end of the existing content rather than replacing it.
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_AppendText my = new delagate_Set_RichTextBox_AppendText(Set_RichTextBox_AppendText);
                this.Invoke(my, new object[] { obj_RichTextBox, str_Text });
            }
            else
            {
                obj_RichTextBox.AppendText(str_Text);
            }
        }
        // for text of Label
        private void Set_Label_Text(Label obj_Label, String str_Text)
        {
            // Sets a label's text from any thread, following the same re-invoke pattern.
            if (obj_Label.InvokeRequired)
            {
                delegate_Set_Label_Text my = new delegate_Set_Label_Text(Set_Label_Text);
                this.Invoke(my, new object[] { obj_Label, str_Text });
            }
            else
            {
                obj_Label.Text = str_Text;
            }
        }
        // for CheckBox of CheckBo
        private void Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value)
        {
            // Setting Checked this way still raises CheckedChanged on the UI thread, so any
            // handler attached to the box runs there.
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Checked my = new delegate_Set_CheckBox_Checked(Set_CheckBox_Checked);
                this.Invoke(my, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Checked = bol_Value;
            }
        }
        // for visible of CheckBo
        private void Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Visible my = new delegate_Set_CheckBox_Visible(Set_CheckBox_Visible);
                this.Invoke(my, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Visible = bol_Value;
            }
        }
        // for enabled of CheckBox
        private void Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Enabled my = new delegate_Set_CheckBox_Enabled(Set_CheckBox_Enabled);
                this.Invoke(my, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Enabled = bol_Value;
            }
        }
        // for enabled of GroupBox
        private void Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value)
        {
            // Enabling or disabling a group box applies to every control inside it.
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Enabled my = new delegate_Set_GroupBox_Enabled(Set_GroupBox_Enabled);
                this.Invoke(my, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Enabled = bol_Value;
            }
        }
        // for visible of GroupBox
        private void Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Visible my = new delegate_Set_GroupBox_Visible(Set_GroupBox_Visible);
                this.Invoke(my, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Visible = bol_Value;
            }
        }
        // for Checked of RadioButton
        private void Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Checked my = new delegate_Set_RadioButton_Checked(Set_RadioButton_Checked);
                this.Invoke(my, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Checked = bol_Value;
            }
        }
        // for visible of RadioButton
        private void Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Visible my = new delegate_Set_RadioButton_Visible(Set_RadioButton_Visible);
                this.Invoke(my, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Visible = bol_Value;
            }
        }
        // for enabled of RadioButton
        private void Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Enabled my = new delegate_Set_RadioButton_Enabled(Set_RadioButton_Enabled);
                this.Invoke(my, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Enabled = bol_Value;
            }
        }
        // for Value of ProgressBar
        private void Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value)
        {
            // ProgressBar.Value must lie between Minimum and Maximum, or the assignment throws
            // ArgumentOutOfRangeException. The threads here only pass 0 and 1, within the
            // designer's default range.
            if (obj_ProgressBar.InvokeRequired)
            {
                delagate_Set_ProgressBar_Value my = new delagate_Set_ProgressBar_Value(Set_ProgressBar_Value);
                this.Invoke(my, new object[] { obj_ProgressBar, int_Value });
            }
            else
            {
                obj_ProgressBar.Value = int_Value;
            }
        }
        // for SelectedIndex of ComboBox
        private void Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedIndex my = new delagate_Set_ComboBox_SelectedIndex(Set_ComboBox_SelectedIndex);
                this.Invoke(my, new object[] { obj_ComboBox, int_Value });
            }
            else
            {
                obj_ComboBox.SelectedIndex = int_Value;
            }
        }
        // for SelectedIndex of ComboBox
        private int Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox)
        {
            // Get helpers return the value through Invoke, which yields an object. That object is
            // unboxed to int here.
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedIndex my = new delagate_Get_ComboBox_SelectedIndex(Get_ComboBox_SelectedIndex);
                return (int)this.Invoke(my, new object[] { obj_ComboBox });
            }
            else
            {
                return obj_ComboBox.SelectedIndex;
            }
        }
        // for Clear SelectedItems at ComboBox
        private void Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox)
        {
            // Clears every item in the combo box's list, not only the selection.
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemsClear my = new delagate_Set_ComboBox_SelectedItemsClear(Set_ComboBox_SelectedItemsClear);
                this.Invoke(my, new object[] { obj_ComboBox });
            }
            else
            {
                obj_ComboBox.Items.Clear();
            }
        }
        // for SelectedItems of ComboBox
        private void Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, String str_Value)
        {
            // Adds the string as a new item at the end of the combo box's list.
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemAdd my = new delagate_Set_ComboBox_SelectedItemAdd(Set_ComboBox_SelectedItemAdd);
                this.Invoke(my, new object[] { obj_ComboBox, str_Value });
            }
            else
            {
                obj_ComboBox.Items.Add(str_Value);
            }
        }
        // for SelectedItems get
        private String Get_ComboBox_SelectedItem(ComboBox obj_ComboBox)
        {
            // Requires an item to be selected, since the result is SelectedItem converted with
            // ToString on either branch.
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedItem my = new delagate_Get_ComboBox_SelectedItem(Get_ComboBox_SelectedItem);
                return this.Invoke(my, new object[] { obj_ComboBox }).ToString();
            }
            else
            {
                return obj_ComboBox.SelectedItem.ToString();
            }
        }
        // for visible of ComboBox
        private void Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_Visible my = new delagate_Set_ComboBox_Visible(Set_ComboBox_Visible);
                this.Invoke(my, new object[] { obj_ComboBox, bol_Value });
            }
            else
            {
                obj_ComboBox.Visible = bol_Value;
            }
        }
        // for Text of a Bottom
        private void Set_Button_Text(Button obj_Button, String str_Text)
        {
            // Sets a button's caption from any thread, following the same re-invoke pattern.
            if (obj_Button.InvokeRequired)
            {
                delagate_Set_Button_Text my = new delagate_Set_Button_Text(Set_Button_Text);
                this.Invoke(my, new object[] { obj_Button, str_Text });
            }
            else
            {
                obj_Button.Text = str_Text;
            }
        }
        // for visible of Button
        private void Set_Button_Visible(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Visible my = new delegate_Set_Button_Visible(Set_Button_Visible);
                this.Invoke(my, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Visible = bol_Value;
            }
        }
        // for enabled of Button
        private void Set_Button_Enabled(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Enabled my = new delegate_Set_Button_Enabled(Set_Button_Enabled);
                this.Invoke(my, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Enabled = bol_Value;
            }
        }
        // for Value of TrackBar
        private void Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value)
        {
            // TrackBar.Value must lie between the bar's Minimum and Maximum when assigned. If
            // Maximum is changed, set it before Value.
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Value my = new delagate_Set_TrackBar_Value(Set_TrackBar_Value);
                this.Invoke(my, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Value = int_Value;
            }
        }
        // for get Value of TrackBar
        private int Get_TrackBar_Value(TrackBar obj_TrackBar)
        {
            // Reads the track bar position on the UI thread and unboxes the result from Invoke.
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Get_TrackBar_Value my = new delagate_Get_TrackBar_Value(Get_TrackBar_Value);
                return (int)this.Invoke(my, new object[] { obj_TrackBar });
            }
            else
            {
                return obj_TrackBar.Value;
            }
        }
        // for Maximum of TrackBar
        private void Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Maximum my = new delagate_Set_TrackBar_Maximum(Set_TrackBar_Maximum);
                this.Invoke(my, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Maximum = int_Value;
            }
        }
        // for Value of HScrollBar
        private void Set_HScrollBar_Value(HScrollBar obj_HScrollBar, int int_Value)
        {
            // As with the track bar, the value must be within the scroll bar's Minimum and
            // Maximum.
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Value my = new delagate_Set_HScrollBar_Value(Set_HScrollBar_Value);
                this.Invoke(my, new object[] { obj_HScrollBar, int_Value });
            }
            else
            {
                obj_HScrollBar.Value = int_Value;
            }
        }
        // for get Value of HScrollBar
        private int Get_HScrollBar_Value(HScrollBar obj_HScrollBar)
        {
            // Reads the scroll bar position on the UI thread and unboxes the result from Invoke.
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Get_HScrollBar_Value my = new delagate_Get_HScrollBar_Value(Get_HScrollBar_Value);
                return (int)this.Invoke(my, new object[] { obj_HScrollBar });
            }
            else
            {
                return obj_HScrollBar.Value;
            }
        }
        // for Maximum of HScrollBar
        private void Set_HScrollBar_Maximum(HScrollBar obj_HScrollBar, int int_Value)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Maximum my = new delagate_Set_HScrollBar_Maximum(Set_HScrollBar_Maximum);
                this.Invoke(my, new object[] { obj_HScrollBar, int_Value });
            }
            else
            {
                obj_HScrollBar.Maximum = int_Value;
            }
        }
        // for SelectedIndex of TabControl
        private void Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value)
        {
            // The index must refer to an existing tab page.
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_SelectedIndex my = new delagate_Set_TabControl_SelectedIndex(Set_TabControl_SelectedIndex);
                this.Invoke(my, new object[] { obj_TabControl, int_Value });
            }
            else
            {
                obj_TabControl.SelectedIndex = int_Value;
            }
        }
        // for add TabPage of TabControl
        private void Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            // Adds the page at the end of the tab control's page list.
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Add my = new delagate_Set_TabControl_TabPages_Add(Set_TabControl_TabPages_Add);
                this.Invoke(my, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Add(obj_TabPage);
            }
        }
        // for Remove TabPage of TabControl
        private void Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            // Removes the given page from the tab control's page list.
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Remove my = new delagate_Set_TabControl_TabPages_Remove(Set_TabControl_TabPages_Remove);
                this.Invoke(my, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Remove(obj_TabPage);
            }
        }
        // for Visible of Panel
        private void Set_Panel_Visible(Panel obj_Panel, bool bol_Value)
        {
            // Shows or hides a panel, together with all its child controls.
            if (obj_Panel.InvokeRequired)
            {
                delagate_Set_Panel_Visible my = new delagate_Set_Panel_Visible(Set_Panel_Visible);
                this.Invoke(my, new object[] { obj_Panel, bol_Value });
            }
            else
            {
                obj_Panel.Visible = bol_Value;
            }
        }
        //add row to DataGridView
        private void Set_DataGridView_AddRow(DataGridView obj_DataGridView, Object[] obj_Value)
        {
            // The value array is wrapped inside a new object array so that Invoke passes it as a
            // single argument instead of spreading its elements as separate parameters.
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_AddRow my = new delagate_Set_DataGridView_AddRow(Set_DataGridView_AddRow);
                this.Invoke(my, new object[] { obj_DataGridView, obj_Value });
            }
            else
            {
                // Rows.Add with an object array creates one row, filling the cells in column
                // order.
                obj_DataGridView.Rows.Add(obj_Value);
            }
        }
        // clear DataGridView Rows
        private void Set_DataGridView_ClearRows(DataGridView obj_DataGridView)
        {
            // Removes all rows, leaving the columns in place.
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_ClearRows my = new delagate_Set_DataGridView_ClearRows(Set_DataGridView_ClearRows);
                this.Invoke(my, new object[] { obj_DataGridView });
            }
            else
            {
                obj_DataGridView.Rows.Clear();
            }
        }
        // set cell color of DataGridView
        private void Set_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, System.Drawing.Color col_Color)
        {
            // Row and cell indexes must already exist in the grid. Only the background colour of
            // that one cell's style changes.
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_DataGridView_Color my = new delagate_DataGridView_Color(Set_DataGridView_Color);
                this.Invoke(my, new object[] { obj_DataGridView, int_Row, int_Cell, col_Color });
            }
            else
            {
                obj_DataGridView.Rows[int_Row].Cells[int_Cell].Style.BackColor = col_Color;
            }
        }

        #endregion


        /// <summary>
        /// Releases the designer component container when disposing, then lets the form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the controls and their layout. Text box change handlers are attached after each
        /// initial Text is set, so building the form does not run the field handler. The CRC text
        /// box is disabled and serves only as a display. The grid allows no added or deleted rows
        /// but does allow cell edits, and its last column fills the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleByte7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleByte6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleByte5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleByte4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleByte3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleByte2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleByte1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleByte0 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleCrc1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleCrc0 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HDX_RW));
            this.groupBox_Tag_Data = new System.Windows.Forms.GroupBox();
            this.txt_CRC16 = new System.Windows.Forms.TextBox();
            this.lab_CRC16 = new System.Windows.Forms.Label();
            this.checkBox_AnimalFlag = new System.Windows.Forms.CheckBox();
            this.txt_RetagingCounter = new System.Windows.Forms.TextBox();
            this.lab_Retaging_Counter = new System.Windows.Forms.Label();
            this.lab_Userinformation_txt = new System.Windows.Forms.Label();
            this.txt_UserInformation = new System.Windows.Forms.TextBox();
            this.txt_ReservedZone = new System.Windows.Forms.TextBox();
            this.lab_Reserved_Zone = new System.Windows.Forms.Label();
            this.checkBox_dataBlock = new System.Windows.Forms.CheckBox();
            this.txt_CountryCode = new System.Windows.Forms.TextBox();
            this.lab_Nid = new System.Windows.Forms.Label();
            this.txt_Nid = new System.Windows.Forms.TextBox();
            this.lab_CountryCode = new System.Windows.Forms.Label();
            this.dataGridView_TagData = new System.Windows.Forms.DataGridView();
            this.Byte7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Byte6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Byte5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Byte4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Byte3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Byte2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Byte1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Byte0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRC0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Info = new System.Windows.Forms.TextBox();
            this.progressBar_InfoThread = new System.Windows.Forms.ProgressBar();
            this.btn_Write_Tag = new System.Windows.Forms.Button();
            this.btn_Read_Tag = new System.Windows.Forms.Button();
            this.lab_TagType = new System.Windows.Forms.Label();
            this.groupBox_Tag_Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TagData)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Tag_Data
            // 
            this.groupBox_Tag_Data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Tag_Data.Controls.Add(this.txt_CRC16);
            this.groupBox_Tag_Data.Controls.Add(this.lab_CRC16);
            this.groupBox_Tag_Data.Controls.Add(this.checkBox_AnimalFlag);
            this.groupBox_Tag_Data.Controls.Add(this.txt_RetagingCounter);
            this.groupBox_Tag_Data.Controls.Add(this.lab_Retaging_Counter);
            this.groupBox_Tag_Data.Controls.Add(this.lab_Userinformation_txt);
            this.groupBox_Tag_Data.Controls.Add(this.txt_UserInformation);
            this.groupBox_Tag_Data.Controls.Add(this.txt_ReservedZone);
            this.groupBox_Tag_Data.Controls.Add(this.lab_Reserved_Zone);
            this.groupBox_Tag_Data.Controls.Add(this.checkBox_dataBlock);
            this.groupBox_Tag_Data.Controls.Add(this.txt_CountryCode);
            this.groupBox_Tag_Data.Controls.Add(this.lab_Nid);
            this.groupBox_Tag_Data.Controls.Add(this.txt_Nid);
            this.groupBox_Tag_Data.Controls.Add(this.lab_CountryCode);
            this.groupBox_Tag_Data.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Tag_Data.Name = "groupBox_Tag_Data";
            this.groupBox_Tag_Data.Size = new System.Drawing.Size(510, 130);
            this.groupBox_Tag_Data.TabIndex = 46;
            this.groupBox_Tag_Data.TabStop = false;
            this.groupBox_Tag_Data.Text = "Tag Data";
            // 
            // txt_CRC16
            // 
            this.txt_CRC16.Enabled = false;
            this.txt_CRC16.Location = new System.Drawing.Point(249, 105);
            this.txt_CRC16.Name = "txt_CRC16";
            this.txt_CRC16.Size = new System.Drawing.Size(50, 20);
            this.txt_CRC16.TabIndex = 32;
            this.txt_CRC16.Text = "0x0000";
            this.txt_CRC16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab_CRC16
            // 
            this.lab_CRC16.AutoSize = true;
            this.lab_CRC16.Location = new System.Drawing.Point(305, 108);
            this.lab_CRC16.Name = "lab_CRC16";
            this.lab_CRC16.Size = new System.Drawing.Size(41, 13);
            this.lab_CRC16.TabIndex = 31;
            this.lab_CRC16.Text = "CRC16";
            // 
            // checkBox_AnimalFlag
            // 
            this.checkBox_AnimalFlag.AutoSize = true;
            this.checkBox_AnimalFlag.Location = new System.Drawing.Point(44, 56);
            this.checkBox_AnimalFlag.Name = "checkBox_AnimalFlag";
            this.checkBox_AnimalFlag.Size = new System.Drawing.Size(80, 17);
            this.checkBox_AnimalFlag.TabIndex = 5;
            this.checkBox_AnimalFlag.Text = "Animal Flag";
            this.checkBox_AnimalFlag.UseVisualStyleBackColor = true;
            this.checkBox_AnimalFlag.CheckedChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // txt_RetagingCounter
            // 
            this.txt_RetagingCounter.Location = new System.Drawing.Point(6, 79);
            this.txt_RetagingCounter.Name = "txt_RetagingCounter";
            this.txt_RetagingCounter.Size = new System.Drawing.Size(50, 20);
            this.txt_RetagingCounter.TabIndex = 9;
            this.txt_RetagingCounter.Text = "0";
            this.txt_RetagingCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_RetagingCounter.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // lab_Retaging_Counter
            // 
            this.lab_Retaging_Counter.AutoSize = true;
            this.lab_Retaging_Counter.Location = new System.Drawing.Point(62, 82);
            this.lab_Retaging_Counter.Name = "lab_Retaging_Counter";
            this.lab_Retaging_Counter.Size = new System.Drawing.Size(90, 13);
            this.lab_Retaging_Counter.TabIndex = 26;
            this.lab_Retaging_Counter.Text = "Retaging Counter";
            // 
            // lab_Userinformation_txt
            // 
            this.lab_Userinformation_txt.AutoSize = true;
            this.lab_Userinformation_txt.Location = new System.Drawing.Point(62, 108);
            this.lab_Userinformation_txt.Name = "lab_Userinformation_txt";
            this.lab_Userinformation_txt.Size = new System.Drawing.Size(158, 13);
            this.lab_Userinformation_txt.TabIndex = 27;
            this.lab_Userinformation_txt.Text = "User Infomation / Species Code";
            // 
            // txt_UserInformation
            // 
            this.txt_UserInformation.Location = new System.Drawing.Point(6, 105);
            this.txt_UserInformation.Name = "txt_UserInformation";
            this.txt_UserInformation.Size = new System.Drawing.Size(50, 20);
            this.txt_UserInformation.TabIndex = 6;
            this.txt_UserInformation.Text = "0";
            this.txt_UserInformation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_UserInformation.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // txt_ReservedZone
            // 
            this.txt_ReservedZone.Location = new System.Drawing.Point(249, 54);
            this.txt_ReservedZone.Name = "txt_ReservedZone";
            this.txt_ReservedZone.Size = new System.Drawing.Size(50, 20);
            this.txt_ReservedZone.TabIndex = 10;
            this.txt_ReservedZone.Text = "0";
            this.txt_ReservedZone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ReservedZone.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // lab_Reserved_Zone
            // 
            this.lab_Reserved_Zone.AutoSize = true;
            this.lab_Reserved_Zone.Location = new System.Drawing.Point(305, 57);
            this.lab_Reserved_Zone.Name = "lab_Reserved_Zone";
            this.lab_Reserved_Zone.Size = new System.Drawing.Size(144, 13);
            this.lab_Reserved_Zone.TabIndex = 30;
            this.lab_Reserved_Zone.Text = "Reserved Zone / Future Use";
            // 
            // checkBox_dataBlock
            // 
            this.checkBox_dataBlock.AutoSize = true;
            this.checkBox_dataBlock.Location = new System.Drawing.Point(287, 81);
            this.checkBox_dataBlock.Name = "checkBox_dataBlock";
            this.checkBox_dataBlock.Size = new System.Drawing.Size(76, 17);
            this.checkBox_dataBlock.TabIndex = 7;
            this.checkBox_dataBlock.Text = "DataBlock";
            this.checkBox_dataBlock.UseVisualStyleBackColor = true;
            this.checkBox_dataBlock.CheckedChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // txt_CountryCode
            // 
            this.txt_CountryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CountryCode.Location = new System.Drawing.Point(143, 19);
            this.txt_CountryCode.Name = "txt_CountryCode";
            this.txt_CountryCode.Size = new System.Drawing.Size(100, 29);
            this.txt_CountryCode.TabIndex = 11;
            this.txt_CountryCode.Text = "0";
            this.txt_CountryCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_CountryCode.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // lab_Nid
            // 
            this.lab_Nid.AutoSize = true;
            this.lab_Nid.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Nid.Location = new System.Drawing.Point(405, 22);
            this.lab_Nid.Name = "lab_Nid";
            this.lab_Nid.Size = new System.Drawing.Size(41, 24);
            this.lab_Nid.TabIndex = 9;
            this.lab_Nid.Text = "NID";
            // 
            // txt_Nid
            // 
            this.txt_Nid.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Nid.Location = new System.Drawing.Point(249, 19);
            this.txt_Nid.Name = "txt_Nid";
            this.txt_Nid.Size = new System.Drawing.Size(150, 29);
            this.txt_Nid.TabIndex = 12;
            this.txt_Nid.Text = "0";
            this.txt_Nid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Nid.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // lab_CountryCode
            // 
            this.lab_CountryCode.AutoSize = true;
            this.lab_CountryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CountryCode.Location = new System.Drawing.Point(6, 22);
            this.lab_CountryCode.Name = "lab_CountryCode";
            this.lab_CountryCode.Size = new System.Drawing.Size(131, 24);
            this.lab_CountryCode.TabIndex = 10;
            this.lab_CountryCode.Text = "Country Code ";
            // 
            // dataGridView_TagData
            // 
            this.dataGridView_TagData.AllowUserToAddRows = false;
            this.dataGridView_TagData.AllowUserToDeleteRows = false;
            this.dataGridView_TagData.AllowUserToResizeColumns = false;
            this.dataGridView_TagData.AllowUserToResizeRows = false;
            this.dataGridView_TagData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_TagData.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView_TagData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_TagData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Byte7,
            this.Byte6,
            this.Byte5,
            this.Byte4,
            this.Byte3,
            this.Byte2,
            this.Byte1,
            this.Byte0,
            this.CRC1,
            this.CRC0});
            this.dataGridView_TagData.Location = new System.Drawing.Point(12, 148);
            this.dataGridView_TagData.Name = "dataGridView_TagData";
            this.dataGridView_TagData.RowHeadersVisible = false;
            this.dataGridView_TagData.ShowCellToolTips = false;
            this.dataGridView_TagData.Size = new System.Drawing.Size(510, 88);
            this.dataGridView_TagData.TabIndex = 47;
            // 
            // Byte7
            // 
            styleByte7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte7.DefaultCellStyle = styleByte7;
            this.Byte7.HeaderText = "Byte7";
            this.Byte7.Name = "Byte7";
            this.Byte7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte7.Width = 50;
            // 
            // Byte6
            // 
            styleByte6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte6.DefaultCellStyle = styleByte6;
            this.Byte6.HeaderText = "Byte6";
            this.Byte6.Name = "Byte6";
            this.Byte6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte6.Width = 50;
            // 
            // Byte5
            // 
            styleByte5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte5.DefaultCellStyle = styleByte5;
            this.Byte5.HeaderText = "Byte5";
            this.Byte5.Name = "Byte5";
            this.Byte5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte5.Width = 50;
            // 
            // Byte4
            // 
            styleByte4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte4.DefaultCellStyle = styleByte4;
            this.Byte4.HeaderText = "Byte4";
            this.Byte4.Name = "Byte4";
            this.Byte4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte4.Width = 50;
            // 
            // Byte3
            // 
            styleByte3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte3.DefaultCellStyle = styleByte3;
            this.Byte3.HeaderText = "Byte3";
            this.Byte3.Name = "Byte3";
            this.Byte3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte3.Width = 50;
            // 
            // Byte2
            // 
            styleByte2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte2.DefaultCellStyle = styleByte2;
            this.Byte2.HeaderText = "Byte2";
            this.Byte2.Name = "Byte2";
            this.Byte2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte2.Width = 50;
            // 
            // Byte1
            // 
            styleByte1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte1.DefaultCellStyle = styleByte1;
            this.Byte1.HeaderText = "Byte1";
            this.Byte1.Name = "Byte1";
            this.Byte1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte1.Width = 50;
            // 
            // Byte0
            // 
            styleByte0.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte0.DefaultCellStyle = styleByte0;
            this.Byte0.HeaderText = "Byte0";
            this.Byte0.Name = "Byte0";
            this.Byte0.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte0.Width = 50;
            // 
            // CRC1
            // 
            styleCrc1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.CRC1.DefaultCellStyle = styleCrc1;
            this.CRC1.HeaderText = "CRC1";
            this.CRC1.Name = "CRC1";
            this.CRC1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CRC1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CRC1.Width = 50;
            // 
            // CRC0
            // 
            this.CRC0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            styleCrc0.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.CRC0.DefaultCellStyle = styleCrc0;
            this.CRC0.HeaderText = "CRC0";
            this.CRC0.Name = "CRC0";
            this.CRC0.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CRC0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txt_Info
            // 
            this.txt_Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Info.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_Info.Location = new System.Drawing.Point(12, 300);
            this.txt_Info.Name = "txt_Info";
            this.txt_Info.Size = new System.Drawing.Size(510, 20);
            this.txt_Info.TabIndex = 57;
            this.txt_Info.Text = "Info: ";
            // 
            // progressBar_InfoThread
            // 
            this.progressBar_InfoThread.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_InfoThread.Location = new System.Drawing.Point(12, 326);
            this.progressBar_InfoThread.Name = "progressBar_InfoThread";
            this.progressBar_InfoThread.Size = new System.Drawing.Size(510, 23);
            this.progressBar_InfoThread.Step = 1;
            this.progressBar_InfoThread.TabIndex = 56;
            // 
            // btn_Write_Tag
            // 
            this.btn_Write_Tag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Write_Tag.Location = new System.Drawing.Point(426, 271);
            this.btn_Write_Tag.Name = "btn_Write_Tag";
            this.btn_Write_Tag.Size = new System.Drawing.Size(96, 23);
            this.btn_Write_Tag.TabIndex = 55;
            this.btn_Write_Tag.Text = "Write Tag";
            this.btn_Write_Tag.UseVisualStyleBackColor = true;
            this.btn_Write_Tag.Click += new System.EventHandler(this.btn_Write_Tag_Click);
            // 
            // btn_Read_Tag
            // 
            this.btn_Read_Tag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Read_Tag.Location = new System.Drawing.Point(426, 242);
            this.btn_Read_Tag.Name = "btn_Read_Tag";
            this.btn_Read_Tag.Size = new System.Drawing.Size(96, 23);
            this.btn_Read_Tag.TabIndex = 58;
            this.btn_Read_Tag.Text = "Read Tag";
            this.btn_Read_Tag.UseVisualStyleBackColor = true;
            this.btn_Read_Tag.Click += new System.EventHandler(this.btn_Read_Tag_Click);
            // 
            // lab_TagType
            // 
            this.lab_TagType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lab_TagType.AutoSize = true;
            this.lab_TagType.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_TagType.Location = new System.Drawing.Point(12, 255);
            this.lab_TagType.Name = "lab_TagType";
            this.lab_TagType.Size = new System.Drawing.Size(96, 24);
            this.lab_TagType.TabIndex = 59;
            this.lab_TagType.Text = "Tag Type:";
            // 
            // HDX_RW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 361);
            this.Controls.Add(this.lab_TagType);
            this.Controls.Add(this.btn_Read_Tag);
            this.Controls.Add(this.txt_Info);
            this.Controls.Add(this.progressBar_InfoThread);
            this.Controls.Add(this.btn_Write_Tag);
            this.Controls.Add(this.dataGridView_TagData);
            this.Controls.Add(this.groupBox_Tag_Data);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(550, 400);
            this.Name = "HDX_RW";
            this.Text = "HDX-RW Transponder";
            this.groupBox_Tag_Data.ResumeLayout(false);
            this.groupBox_Tag_Data.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TagData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
