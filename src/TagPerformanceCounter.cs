using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Priretra
{
    /// <summary>
    /// Counts the tags read per tag type, with the total and each type's share, until reset. It
    /// is fed by Form1's TagReceived event, which fires once per tag on the thread that handles
    /// the received data.
    /// </summary>
    public partial class TagPerformanceCounter : Form
    {
        private Form1 m_form1;

        /// <summary>
        /// Only used to turn a tag type into its name.
        /// </summary>
        private OutputFormatConverter MyOutputFormatConverter = new OutputFormatConverter();

        /// <summary>
        /// Count per tag type, sorted by type. Written by the receiving thread and read by the
        /// interface thread, so both go through obj_Lock.
        /// </summary>
        private SortedDictionary<sbyte, int> dic_Counter = new SortedDictionary<sbyte, int>();
        private int int_Total = 0;
        private readonly object obj_Lock = new object();

        public TagPerformanceCounter(Form1 form1)
        {
            m_form1 = form1;
            InitializeComponent();
        }

        /// <summary>
        /// Subscribes once the window has a handle, so every counted tag can be shown.
        /// </summary>
        private void TagPerformanceCounter_Load(object sender, EventArgs e)
        {
            m_form1.TagReceived += Form1_TagReceived;
            Show_Counter();
        }

        /// <summary>
        /// Unsubscribes, so the closed window is no longer called and can be collected.
        /// </summary>
        private void TagPerformanceCounter_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_form1.TagReceived -= Form1_TagReceived;
        }

        /// <summary>
        /// Runs on the thread that raised the event: counts the tag, then queues the display
        /// update to the interface thread without waiting for it.
        /// </summary>
        private void Form1_TagReceived(sbyte sbyt_TagType)
        {
            lock (obj_Lock)
            {
                int int_Count;
                dic_Counter.TryGetValue(sbyt_TagType, out int_Count);
                dic_Counter[sbyt_TagType] = int_Count + 1;
                int_Total++;
            }

            try
            {
                if (this.IsHandleCreated && this.IsDisposed == false)
                {
                    this.BeginInvoke(new MethodInvoker(Show_Counter));
                }
            }
            catch (InvalidOperationException)
            {
                // The window is closing; its counts are no longer shown.
            }
        }

        private void btn_Reset_Click(object sender, EventArgs e)
        {
            lock (obj_Lock)
            {
                dic_Counter.Clear();
                int_Total = 0;
            }
            Show_Counter();
        }

        /// <summary>
        /// Shows the counts, one row per tag type in type order. The rows are rebuilt only when a
        /// new type appears; otherwise only their values change.
        /// </summary>
        private void Show_Counter()
        {
            sbyte[] sby_Types;
            int[] int_Counts;
            int int_Sum;
            lock (obj_Lock)
            {
                sby_Types = new sbyte[dic_Counter.Count];
                int_Counts = new int[dic_Counter.Count];
                dic_Counter.Keys.CopyTo(sby_Types, 0);
                dic_Counter.Values.CopyTo(int_Counts, 0);
                int_Sum = int_Total;
            }

            if (dataGridView_Counter.Rows.Count != sby_Types.Length)
            {
                dataGridView_Counter.Rows.Clear();
                for (int i = 0; i < sby_Types.Length; i++)
                {
                    dataGridView_Counter.Rows.Add(new object[] { Get_TagType_Name(sby_Types[i]), "", "" });
                }
            }

            for (int i = 0; i < sby_Types.Length; i++)
            {
                DataGridViewRow row = dataGridView_Counter.Rows[i];
                row.Cells[col_TagType.Index].Value = Get_TagType_Name(sby_Types[i]);
                row.Cells[col_Count.Index].Value = int_Counts[i].ToString();
                row.Cells[col_Share.Index].Value = ((int_Counts[i] * 100.0) / int_Sum).ToString("0.0");
            }

            lab_Total.Text = "Total: " + int_Sum.ToString();
        }

        /// <summary>
        /// Types without a name are shown by number, for example "Type 12".
        /// </summary>
        private string Get_TagType_Name(sbyte sbyt_TagType)
        {
            string str_Name = MyOutputFormatConverter.convert_TagType_To_String(sbyt_TagType);
            if (str_Name == "")
            {
                str_Name = "Type " + sbyt_TagType.ToString();
            }
            return str_Name;
        }
    }
}
