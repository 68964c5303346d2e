using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Priretra
{
    /// <summary>
    /// Read/write window for FDX-ADV tags (and, through HDX_ADV, for HDX-ADV tags): reads the UID,
    /// reads n blocks from a start block,
    /// writes and locks one block and reads the system information. Every device job runs on a
    /// background thread.
    /// </summary>
    public partial class FDX_ADV : Form
    {
        private Form1 m_form1;
        protected DleProtocol MyDleDevice;

        /// <summary>
        /// Tag type named in the info line.
        /// </summary>
        protected string str_TagType = "FDX-ADV";

        /// <summary>
        /// Static, so all instances of this form share one busy flag and only one device job runs
        /// at a time. It is set on the interface thread before the worker starts.
        /// </summary>
        static private bool bool_ThreadIsRunning = false;

        /// <summary>
        /// The block commands address the tag by its 6-byte UID. A block holds 4 bytes.
        /// </summary>
        private const int UID_SIZE = 6;
        private const int BLOCK_SIZE = 4;

        /// <summary>
        /// Inputs taken from the controls on the interface thread when a job starts, so the worker
        /// never reads the controls.
        /// </summary>
        private string str_UID = "";
        private byte byt_StartBlock = 0;
        private byte byt_NumberOfBlocks = 1;
        private string str_WriteData = "";

        /// <summary>
        /// Text of the info line, kept here so the worker can append the result without reading
        /// the text box.
        /// </summary>
        private string str_Info = "";

        public FDX_ADV(Form1 form1, DleProtocol DleDevice)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;
            InitializeComponent();

            // Every block number the commands can address, 0 to 255.
            for (int i = 0; i <= 255; i++)
            {
                comboBox_Startblock.Items.Add(i.ToString());
            }
            comboBox_Startblock.SelectedIndex = 0;
            comboBox_Number_of_Blocks_to_Read.SelectedIndex = 0;
        }

        #region Buttons

        private void btn_Read_UID_Click(object sender, EventArgs e)
        {
            Start_Job(Job_Read_UID);
        }

        private void btn_Read_Tag_Click(object sender, EventArgs e)
        {
            Start_Job(Job_Read_Blocks);
        }

        private void btn_Write_Tag_Click(object sender, EventArgs e)
        {
            Start_Job(Job_Write_Block);
        }

        /// <summary>
        /// Locking cannot be undone on the tag, so it is confirmed first.
        /// </summary>
        private void btn_Lock_Block_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Lock block " + comboBox_Startblock.SelectedItem.ToString() + " permanently?",
                                this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            Start_Job(Job_Lock_Block);
        }

        private void btn_Get_System_Information_Click(object sender, EventArgs e)
        {
            Start_Job(Job_Get_System_Information);
        }

        #endregion

        #region Thread

        /// <summary>
        /// Takes the inputs from the controls and runs the job on a background thread, unless
        /// there is no connection or another job is still running.
        /// </summary>
        private void Start_Job(ThreadStart job)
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

            str_UID = txt_UID.Text;
            byt_StartBlock = Convert.ToByte(comboBox_Startblock.SelectedItem.ToString());
            byt_NumberOfBlocks = Convert.ToByte(comboBox_Number_of_Blocks_to_Read.SelectedItem.ToString());
            str_WriteData = txt_WriteData_Hex.Text;

            bool_ThreadIsRunning = true;
            Thread myThread = new Thread(delegate () { Job_Thread(job); });
            myThread.IsBackground = true;
            myThread.Start();
        }

        private void Job_Thread(ThreadStart job)
        {
            try
            {
                job();
                ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 0);
            }
            catch (ObjectDisposedException)
            {
                // The window was closed while the job was running.
            }
            catch (InvalidOperationException)
            {
                // The window handle was destroyed while the job was running.
            }
            finally
            {
                bool_ThreadIsRunning = false;
            }
        }

        private void Set_Info(string str_Text)
        {
            str_Info = str_Text;
            ThreadSafe.Set_TextBox_Text(txt_Info, str_Info);
        }

        #endregion

        #region Tag commands

        protected virtual int Tag_Read_Uid(ref byte[] aData) { return MyDleDevice.Fdx_Adv_Read_Uid(ref aData); }
        protected virtual int Tag_Read_Multiple_Blocks(byte[] aUid, byte byt_Start, byte byt_Count, ref byte[] aData) { return MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aUid, byt_Start, byt_Count, ref aData); }
        protected virtual int Tag_Write_Single_Block(byte[] aUid, byte byt_Block, byte[] aData) { return MyDleDevice.Fdx_Adv_Write_Single_Block(aUid, byt_Block, aData); }
        protected virtual int Tag_Lock_Block(byte[] aUid, byte byt_Block) { return MyDleDevice.Fdx_Adv_Lock_Block(aUid, byt_Block); }
        protected virtual int Tag_Get_System_Information(byte[] aUid, ref byte[] aData) { return MyDleDevice.Fdx_Adv_Get_System_Information(aUid, ref aData); }

        #endregion

        #region Jobs

        private void Job_Read_UID()
        {
            Set_Info("Info: read " + str_TagType + " UID:");
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 1);

            // Empty placeholder; the read replaces it by ref.
            byte[] aUid = new byte[0];
            int result = Tag_Read_Uid(ref aUid);
            if (result == 0)
            {
                ThreadSafe.Set_TextBox_Text(txt_UID, Convert_to_Hex(aUid));
            }

            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 100);
            Set_Info(str_Info + Form1.InfoError(result));
        }

        /// <summary>
        /// Reads the blocks and lists them one per line: block number, hex bytes and the bytes as
        /// text, with '.' for bytes that are not printable.
        /// </summary>
        private void Job_Read_Blocks()
        {
            Set_Info("Info: read " + str_TagType + " blocks " + byt_StartBlock.ToString() + " to " + (byt_StartBlock + byt_NumberOfBlocks - 1).ToString() + ":");
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 1);

            byte[] aUid = new byte[UID_SIZE];
            int result = Get_UID(ref aUid);
            if (result != 0)
            {
                return;
            }
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 50);

            byte[] aData = new byte[0];
            result = Tag_Read_Multiple_Blocks(aUid, byt_StartBlock, byt_NumberOfBlocks, ref aData);
            if (result == 0)
            {
                StringBuilder text = new StringBuilder();
                for (int block = 0; block < aData.Length / BLOCK_SIZE; block++)
                {
                    byte[] aBlock = new byte[BLOCK_SIZE];
                    Array.Copy(aData, block * BLOCK_SIZE, aBlock, 0, BLOCK_SIZE);
                    text.Append((byt_StartBlock + block).ToString().PadLeft(3) + ":  ");
                    text.Append(Convert_to_Hex(aBlock) + "  ");
                    text.Append(Convert_to_Ascii(aBlock) + Environment.NewLine);
                }
                ThreadSafe.Set_TextBox_Text(txt_ReadData, text.ToString());
            }

            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 100);
            Set_Info(str_Info + Form1.InfoError(result));
        }

        private void Job_Write_Block()
        {
            Set_Info("Info: write " + str_TagType + " block " + byt_StartBlock.ToString() + ":");
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 1);

            byte[] aBlock = new byte[BLOCK_SIZE];
            if (Convert_from_Hex(str_WriteData, ref aBlock) == false)
            {
                Set_Info(str_Info + " failed (write data must be " + BLOCK_SIZE.ToString() + " hex bytes)");
                return;
            }

            byte[] aUid = new byte[UID_SIZE];
            int result = Get_UID(ref aUid);
            if (result != 0)
            {
                return;
            }
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 50);

            result = Tag_Write_Single_Block(aUid, byt_StartBlock, aBlock);

            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 100);
            Set_Info(str_Info + Form1.InfoError(result));
        }

        private void Job_Lock_Block()
        {
            Set_Info("Info: lock " + str_TagType + " block " + byt_StartBlock.ToString() + ":");
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 1);

            byte[] aUid = new byte[UID_SIZE];
            int result = Get_UID(ref aUid);
            if (result != 0)
            {
                return;
            }
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 50);

            result = Tag_Lock_Block(aUid, byt_StartBlock);

            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 100);
            Set_Info(str_Info + Form1.InfoError(result));
        }

        private void Job_Get_System_Information()
        {
            Set_Info("Info: get " + str_TagType + " system information:");
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 1);

            byte[] aUid = new byte[UID_SIZE];
            int result = Get_UID(ref aUid);
            if (result != 0)
            {
                return;
            }
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 50);

            // The reply is shown as hex without further decoding.
            byte[] aData = new byte[0];
            result = Tag_Get_System_Information(aUid, ref aData);
            if (result == 0)
            {
                ThreadSafe.Set_TextBox_Text(txt_SystemInformation, Convert_to_Hex(aData));
            }

            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 100);
            Set_Info(str_Info + Form1.InfoError(result));
        }

        /// <summary>
        /// Takes the UID from the UID box. An empty box reads the UID of the tag in the field
        /// first and shows it. Any other text must be 6 hex bytes; blanks are ignored. A failure
        /// is reported on the info line and returns nonzero.
        /// </summary>
        private int Get_UID(ref byte[] aUid)
        {
            if (str_UID.Replace(" ", "") == "")
            {
                int result = Tag_Read_Uid(ref aUid);
                if (result != 0)
                {
                    Set_Info(str_Info + " read UID" + Form1.InfoError(result));
                    ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 100);
                    return result;
                }
                ThreadSafe.Set_TextBox_Text(txt_UID, Convert_to_Hex(aUid));
                return 0;
            }

            if (Convert_from_Hex(str_UID, ref aUid) == false)
            {
                Set_Info(str_Info + " failed (UID must be " + UID_SIZE.ToString() + " hex bytes)");
                return 1;
            }
            return 0;
        }

        #endregion

        #region Helpfunctions

        private static string Convert_to_Hex(byte[] aData)
        {
            string text = "";
            for (int i = 0; i < aData.Length; i++)
            {
                text = text + MyTools.Convert_BYTE_to_HEX(aData[i]) + " ";
            }
            return text.TrimEnd();
        }

        private static string Convert_to_Ascii(byte[] aData)
        {
            char[] text = new char[aData.Length];
            for (int i = 0; i < aData.Length; i++)
            {
                text[i] = (aData[i] >= 0x20 && aData[i] < 0x7F) ? (char)aData[i] : '.';
            }
            return new string(text);
        }

        /// <summary>
        /// Fills aData from hex text such as "01 02 0A FF". Blanks are ignored, and the text must
        /// hold exactly as many bytes as aData.
        /// </summary>
        private static bool Convert_from_Hex(string str_Hex, ref byte[] aData)
        {
            string text = str_Hex.Replace(" ", "");
            if (text.Length != aData.Length * 2)
            {
                return false;
            }
            foreach (char c in text)
            {
                if (!MyTools.check_ASCII_HEX_Value(c))
                {
                    return false;
                }
            }
            for (int i = 0; i < aData.Length; i++)
            {
                // Converts the two leading characters, then drops them.
                aData[i] = MyTools.Convert_HEX_to_BYTE(text);
                text = text.Remove(0, 2);
            }
            return true;
        }

        #endregion
    }
}
