/*
 * Lets the user read a UHF Gen2 tag's EPC and read or write its memory blocks through the
 * DleProtocol device handed to the constructor. Each button handler checks the connection and the
 * shared busy flag, then starts a background thread. The thread wrapper sets the flag, runs the
 * worker, resets the progress bar and clears the flag. Workers read the combo boxes through
 * ThreadSafe helpers and, when the checkbox is ticked, parse a 12-byte EPC from the text box. They
 * then call the device and append Form1.InfoError(result) to the info line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace Priretra
{
    public partial class UHF_GEN2 : Form
    {
        private Form1 m_form1;

        /// <summary>
        /// Static, so a running operation makes click handlers on every UHF_GEN2 window return
        /// silently; only the thread wrappers set and clear it.
        /// </summary>
        static private bool bool_ThreadIsRunning = false;

        private DleProtocol MyDleDevice;


        public UHF_GEN2(Form1 form1, DleProtocol DleDevice)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;
            InitializeComponent();
            
            // Both combo boxes are DropDownList, so setting an index here gives the workers'
            // Convert.ToByte a numeric SelectedItem from the first click.
            comboBox_Startblock.SelectedIndex = 12;              // "192"
            comboBox_Number_of_Blocks_to_Read.SelectedIndex = 0;
        }

        private void btn_Read_EPC_Click(object sender, EventArgs e)
        {
            if (MyDleDevice.IsConnectionOk() == false)
            {
                txt_Info.Text = "Info: No Connection to Device";
                return;
            }
            if (bool_ThreadIsRunning == true)
            {
                return;
            }
            // Device I/O runs off the UI thread so the form stays responsive; IsBackground keeps
            // the thread from holding the process open on exit.
            Thread myThread = new System.Threading.Thread(UhfGen2ReadEPC_Thread);
            myThread.IsBackground = true;
            myThread.Start();
        }

        private void UhfGen2ReadEPC_Thread()
        {
            bool_ThreadIsRunning = true;
            UhfGen2_Read_EPC();          //   <=======   H I E R !!
            // The progress bar is reset to 0 before the flag is cleared, so the 100 set by the
            // worker is only visible briefly.
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 0);
            bool_ThreadIsRunning = false;
        }

        /// <summary>
        /// Always returns true; success or failure is reported only through the info line text.
        /// </summary>
        private bool UhfGen2_Read_EPC()
        {
            ThreadSafe.Set_TextBox_Text(txt_Info, "Info: read UHF_GEN2 EPC:");

            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 1);
            int result = 0;

            // Empty placeholder; UHF_Read_EPC supplies the actual bytes through the ref parameter.
            byte[] myEPC = new byte[0];

            result = MyDleDevice.UHF_Read_EPC(ref myEPC);

            if (result == 0)
            {
                string text="";

                // Runs only when result is 0, turning each EPC byte into its hex text followed by
                // a space.
                for (int i = 0; i < myEPC.Length; i++)
                {
                    text = text + MyTools.Convert_BYTE_to_HEX(myEPC[i]) + " ";
                }

                ThreadSafe.Set_TextBox_Text(txt_EPC, text);

            }

            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 100);
            // The InfoError text for result is appended whether the read succeeded or not.
            ThreadSafe.Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(result));

            return true;
        }

        /// <summary>
        /// Returns 1016 if the text without blanks is not exactly 24 characters, 1017 if any
        /// character is not a hex digit, and 0 after filling the first 12 elements of aEPC. The
        /// caller's array must hold at least 12 bytes.
        /// </summary>
        private int get_EPC_from_txtBox(ref Byte[] aEPC)
        {
            string text = txt_EPC.Text;
            text = text.Replace(" ", ""); // remove any blanks

            if (text.Length != 24)
            {
                // error EPC to short
                return 1016;
            }
            
            char[] mySignArray = text.ToCharArray();
            for (int i = 0; i < 24; i++)
            {
                if (!MyTools.check_ASCII_HEX_Value(mySignArray[i]))
                {
                    // error invalid EPC
                    return 1017;
                }
            }

            for (int i = 0; i < 12; i++)
            {
                // The remaining string shrinks by two characters per pass, so each call sees the
                // next pair of hex digits at its front.
                aEPC[i] = MyTools.Convert_HEX_to_BYTE(text);
                text = text.Remove(0, 2); // remove the 2 leading characters
            }

            return 0;
        }

        private void btn_Read_Tag_Click(object sender, EventArgs e)
        {
            if (MyDleDevice.IsConnectionOk() == false)
            {
                txt_Info.Text = "Info: No Connection to Device";
                return;
            }
            if (bool_ThreadIsRunning == true)
            {
                return;
            }
            Thread myThread = new System.Threading.Thread(UhfGen2Read_Thread);
            myThread.IsBackground = true;
            myThread.Start();
        }

        private void UhfGen2Read_Thread()
        {
            bool_ThreadIsRunning = true;
            UhfGen2_Read_Tag();          //   <=======   H I E R !!
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 0);
            bool_ThreadIsRunning = false;
        }

        private bool UhfGen2_Read_Tag()
        {
            ThreadSafe.Set_TextBox_Text(txt_Info, "Info: read UHF_GEN2 Memory:");

            // The combo items are all small decimal strings, up to 207 for the start block and 10
            // for the count, so the byte conversion cannot overflow.
            byte startBlock = System.Convert.ToByte(ThreadSafe.Get_ComboBox_SelectedItem(comboBox_Startblock));
            byte number_of_blocks_to_read = System.Convert.ToByte(ThreadSafe.Get_ComboBox_SelectedItem(comboBox_Number_of_Blocks_to_Read));

            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 1);
            int result = 0;

            // get EPC from txtBox
            Byte[] myEPC = new Byte[12];
            // Four bytes per block, e.g. 3 blocks give a 12-byte buffer.
            Byte[] myReadData = new Byte[(int)number_of_blocks_to_read * 4];

            // When unchecked, myEPC is passed to the device exactly as it was allocated above.
            if (checkBox_EPC.Checked == true)
            {
                result = get_EPC_from_txtBox(ref myEPC);
            }

            // A parse error from the EPC text skips the device call but is still reported below.
            if (result == 0)
            {
                result = MyDleDevice.UHF_GEN2_Read_Multiple_Blocks(myEPC, startBlock, number_of_blocks_to_read, ref myReadData);
            }

            if (result == 0)
            {
                string text_Hex = "";
                string text_Ascii = "";
                for (int i = 0; i < ((int)number_of_blocks_to_read * 4); i++)
                {
                    text_Hex = text_Hex + MyTools.Convert_BYTE_to_HEX(myReadData[i]) + " ";
                }

                // The ASCII view converts the whole buffer rather than looping per byte like the
                // hex view.
                text_Ascii = text_Ascii + MyTools.Convert_byteArray_to_String(myReadData);
  
                ThreadSafe.Set_TextBox_Text(txt_ReadData_Hex, text_Hex);
                ThreadSafe.Set_TextBox_Text(txt_ReadData_Ascii, text_Ascii);
            }

            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 100);

            ThreadSafe.Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(result));

            return true;
        }

        private void btn_Write_Tag_Click(object sender, EventArgs e)
        {
            if (MyDleDevice.IsConnectionOk() == false)
            {
                txt_Info.Text = "Info: No Connection to Device";
                return;
            }
            if (bool_ThreadIsRunning == true)
            {
                return;
            }
            Thread myThread = new System.Threading.Thread(UhfGen2Write_Thread);
            myThread.IsBackground = true;
            myThread.Start();
        }

        private void UhfGen2Write_Thread()
        {
            bool_ThreadIsRunning = true;
            UhfGen2_Write_Tag();          //   <=======   H I E R !!
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 0);
            bool_ThreadIsRunning = false;
        }

        // write a single block
        private int UhfGen2_Write_Tag()
        {
            ThreadSafe.Set_TextBox_Text(txt_Info, "Info: write UHF_GEN2 Memory (single block):");

            // Only the start block is used; the block-count selection does not affect writes.
            byte startBlock = System.Convert.ToByte(ThreadSafe.Get_ComboBox_SelectedItem(comboBox_Startblock));

            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 100);

            Byte[] myEPC = new Byte[12];
            Byte[] myWriteData = new Byte[4];
            char[] myChar = txt_WriteData_Ascii.Text.ToCharArray();
            int i = 0;
            // Each of the first four characters is masked to its low byte, so longer text is cut
            // to four bytes.
            for (; i < 4 && i < myChar.Length; i++) {
                myWriteData[i] = (Byte)((int)myChar[i] & 0xFF);
            }
            // fill remaining with 00
            for (; i < 4; i++) {
                myWriteData[i] = 0;
            }


            int result = 0;

            if (checkBox_EPC.Checked == true)
            {
                result = get_EPC_from_txtBox(ref myEPC);
            }

            if (result == 0)
            {
                result = MyDleDevice.UHF_GEN2_Write_Single_Block(myEPC, startBlock, myWriteData);
            }

            ThreadSafe.Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(result));

            return result;
        }

        private void btn_Write_MultiBlocks_Click(object sender, EventArgs e)
        {
            if (MyDleDevice.IsConnectionOk() == false)
            {
                txt_Info.Text = "Info: No Connection to Device";
                return;
            }
            if (bool_ThreadIsRunning == true)
            {
                return;
            }
            Thread myThread = new System.Threading.Thread(UhfGen2WriteMultiBlocks_Thread);
            myThread.IsBackground = true;
            myThread.Start();
        }

        private void UhfGen2WriteMultiBlocks_Thread()
        {
            bool_ThreadIsRunning = true;
            UhfGen2_WriteMultiBlocks();          //   <=======   H I E R !!
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 0);
            bool_ThreadIsRunning = false;
        }

        // write multiple blocks
        private int UhfGen2_WriteMultiBlocks()
        {
            ThreadSafe.Set_TextBox_Text(txt_Info, "Info: write UHF_GEN2 Memory (multi blocks):");

            byte startBlock = System.Convert.ToByte(ThreadSafe.Get_ComboBox_SelectedItem(comboBox_Startblock));

            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 100);

            Byte[] myEPC = new Byte[12];
            char[] myChar = txt_WriteData_Ascii.Text.ToCharArray();
            // Rounds the length up to whole 4-byte blocks: 5 characters give ((4)/4+1)*4 = 8
            // bytes, and the three unused bytes stay 0. Empty text gives (-1)/4 = 0 in C#, so one
            // all-zero block.
            Byte[] myWriteData = new Byte[((myChar.Length-1)/4 + 1 )*4];
            for (int i = 0; i < myChar.Length; i++)
            {
                // Characters are masked to their low byte, as in the single-block write.
                myWriteData[i] = (Byte)((int)myChar[i] & 0xFF);
            }

            int result = 0;

            if (checkBox_EPC.Checked == true)
            {
                result = get_EPC_from_txtBox(ref myEPC);
            }

            if (result == 0)
            {
                result = MyDleDevice.UHF_GEN2_Write_Multi_Blocks(myEPC, startBlock, myWriteData);
            }

            ThreadSafe.Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(result));

            return result;
        }

        private void txt_WriteData_Ascii_TextChanged(object sender, EventArgs e)
        {
            // Uses the same rounding as the multi-block buffer, e.g. 9 characters give 8/4+1 = 3
            // blocks.
            int n = ((txt_WriteData_Ascii.Text.Length - 1) / 4 + 1);
            // The formula yields 1 for empty text, so the label is forced to 0 here even though
            // the multi-block write still sends one zero block.
            if (txt_WriteData_Ascii.Text.Length == 0) n = 0;
            lab_MultiBlocks.Text = "n = " + n.ToString();
        }

    }
}
