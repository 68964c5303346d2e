/*
 * Shows a window that has a DLE protocol device run a test routine, reads the sampled signal
 * blocks it returns into integer arrays, and plots them as curves. Clicking Sample starts a
 * background thread, guarded by bol_MySampleThreadIsRunning. That thread starts the routine, waits
 * one second, reads channels 0–7 into int_Signal_1, and turns those samples into a 0/1 text. It
 * then resets the progress bar and redraws the picture box. pictureBox1_Paint maps samples to
 * screen points using the scroll bar positions as offsets and divisors, and the Set_/Get_ helpers
 * run control access on the UI thread through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Priretra
{
    /// <summary>
    /// Form bound to one DleProtocol instance passed in by the caller; all sample arrays are
    /// fields, so each acquisition overwrites the previous one in place.
    /// </summary>
    public class RoutineTest : Form
    {
        // Form 1 ist die Mutterform für diesen Formular
        Form1 m_form1;

        /// <summary>
        /// Width of the plot in pixels, and the number of points built per signal on every paint;
        /// matches the picture box size set in InitializeComponent.
        /// </summary>
        private const int PICBOX_SIZE_X = 1536;
        /// <summary>
        /// Plot height in pixels; its half (256) is the baseline from which sample values are
        /// subtracted when drawing.
        /// </summary>
        private const int PICBOX_SIZE_Y = 512;
        private const int SAMLPE_BLOCKS = 8;
        /// <summary>
        /// 256 samples per block times 8 blocks gives 2048 entries for each int_Signal_* array.
        /// </summary>
        private const int SAMPLE_SIZE = 256 * SAMLPE_BLOCKS;
        private const int MAX_VALUE = 500;
        private const int MIN_VALUE = 0;
        private const int VALUE_X_OFFSET = 0;
        /// <summary>
        /// Evaluates to 512 / 8 * 4 - 1 = 255 and becomes the starting vertical offset of all three
        /// signal controls.
        /// </summary>
        private const int VALUE_Y_OFFSET = PICBOX_SIZE_Y / 8 * 4 - 1;
        private const int MUL_SIGNAL_1 = 1;
        private const int MUL_SIGNAL_2 = 1;
        private const int MUL_SIGNAL_3 = 1;

        /// <summary>
        /// Device object from the constructor; the worker thread calls it to start the routine and
        /// fetch blocks.
        /// </summary>
        private DleProtocol MyDleDevice;
        private Button btn_Sample;
        private GroupBox groupBox_Signal1;
        private GroupBox groupBox_Signal2;
        private GroupBox groupBox_Signal3;
        /// <summary>
        /// Scrolls all signals together: its Value is added to every sample index in
        /// pictureBox1_Paint.
        /// </summary>
        private HScrollBar hScrollBar_picture;
        private HScrollBar hScrollBar_Signal1_Horizontal;
        private HScrollBar hScrollBar_Signal1_Vertikal;
        private HScrollBar hScrollBar_Signal1_Zoom;
        private HScrollBar hScrollBar_Signal2_Horizontal;
        private HScrollBar hScrollBar_Signal2_Vertikal;
        private HScrollBar hScrollBar_Signal2_Zoom;
        private HScrollBar hScrollBar_Signal3_Horizontal;
        private HScrollBar hScrollBar_Signal3_Vertikal;
        private HScrollBar hScrollBar_Signal3_Zoom;
        /// <summary>
        /// Horizontal stretch factor shared by every curve; point X is index times this value.
        /// </summary>
        private HScrollBar hScrollBar_Zoom;
        private Label lab_Orginal;
        private Label lab_Signal1_Horizontal;
        private Label lab_Signal1_Vertikal;
        private Label lab_Signal1_Zoom;
        private Label lab_Signal2_Horizontal;
        private Label lab_Signal2_Vertikal;
        private Label lab_Signal2_Zoom;
        private Label lab_Signal3_Horizontal;
        private Label lab_Signal3_Vertikal;
        private Label lab_Signal3_Zoom;
        private Label lab_Signal_1;
        private Label lab_Signal_2;
        private Label lab_Signal_3;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label8;
        private Label label10;
        private Label label12;
        private Label label14;
        private Label label16;
        private PictureBox pictureBox1;
        private ProgressBar progressBar1;
        private TextBox txt_Orginal;

        /// <summary>
        /// Sample buffer for the blue curve, filled block by block by get_Samples_Signal_1 and read
        /// by the paint handler, the statistics label and the bit stream.
        /// </summary>
        private int[] int_Signal_1 = new int[SAMPLE_SIZE];
        /// <summary>
        /// Reused point buffer of PICBOX_SIZE_X entries, rewritten on every paint so no allocation
        /// happens per frame.
        /// </summary>
        private Point[] s_pt_Signal_1 = new Point[PICBOX_SIZE_X];
        private int[] int_Signal_2 = new int[SAMPLE_SIZE];
        private Point[] s_pt_Signal_2 = new Point[PICBOX_SIZE_X];
        private int[] int_Signal_3 = new int[SAMPLE_SIZE];
        private Point[] s_pt_Signal_3 = new Point[PICBOX_SIZE_X];
        private int[] int_Signal_4 = new int[SAMPLE_SIZE];
        private Point[] s_pt_Signal_4 = new Point[PICBOX_SIZE_X];
        private int[] int_Signal_5 = new int[SAMPLE_SIZE];
        private Point[] s_pt_Signal_5 = new Point[PICBOX_SIZE_X];
        private int[] int_RawData = new int[2];
        private int[] int_CompareData = new int[2];
        /// <summary>
        /// Set by the worker thread when it starts and cleared when it ends, so repeated clicks
        /// while a run is in progress start no new thread.
        /// </summary>
        private bool bol_MySampleThreadIsRunning = false;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the parent form and device, builds the controls, then overrides the scroll bar
        /// defaults from InitializeComponent and copies them into their value labels.
        /// </summary>
        public RoutineTest(Form1 form1, DleProtocol DleDevice)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;
            // Must run before the next lines, because the scroll bars and labels they touch are
            // created here.
            InitializeComponent();

            hScrollBar_Signal1_Horizontal.Value = VALUE_X_OFFSET;
            // 255 lies within the -512..512 range set on the vertical bars, so the assignment does
            // not throw.
            hScrollBar_Signal1_Vertikal.Value = VALUE_Y_OFFSET;
            // Replaces the value 10 from InitializeComponent; zoom divides the sample value, so 2
            // halves the blue curve's height.
            hScrollBar_Signal1_Zoom.Value = 2;

            hScrollBar_Signal2_Horizontal.Value = VALUE_X_OFFSET;
            hScrollBar_Signal2_Vertikal.Value = VALUE_Y_OFFSET;
            hScrollBar_Signal2_Zoom.Value = 1;

            hScrollBar_Signal3_Horizontal.Value = VALUE_X_OFFSET;
            hScrollBar_Signal3_Vertikal.Value = VALUE_Y_OFFSET;
            hScrollBar_Signal3_Zoom.Value = 1;

            // Lowers the shared scroll range from 3584 to 512, so the largest index is 1535 + 512
            // + 128 = 2175. Indexes past the 2047 buffer end are caught in the paint handler and
            // drawn as zero.
            hScrollBar_picture.Maximum = PICBOX_SIZE_Y;

            // Labels are refreshed by hand here because no Scroll event fires for values set in
            // code.
            lab_Signal1_Horizontal.Text = hScrollBar_Signal1_Horizontal.Value.ToString();
            lab_Signal1_Vertikal.Text = hScrollBar_Signal1_Vertikal.Value.ToString();
            lab_Signal1_Zoom.Text = hScrollBar_Signal1_Zoom.Value.ToString();

            lab_Signal2_Horizontal.Text = hScrollBar_Signal2_Horizontal.Value.ToString();
            lab_Signal2_Vertikal.Text = hScrollBar_Signal2_Vertikal.Value.ToString();
            lab_Signal2_Zoom.Text = hScrollBar_Signal2_Zoom.Value.ToString();

            lab_Signal3_Horizontal.Text = hScrollBar_Signal3_Horizontal.Value.ToString();
            lab_Signal3_Vertikal.Text = hScrollBar_Signal3_Vertikal.Value.ToString();
            lab_Signal3_Zoom.Text = hScrollBar_Signal3_Zoom.Value.ToString();
        }

        /// <summary>
        /// Starts one background acquisition unless a previous one is still flagged as running; as
        /// a background thread it does not keep the process alive on exit.
        /// </summary>
        private void btn_Sample_Click(object sender, EventArgs e)
        {
            if (bol_MySampleThreadIsRunning == false)
            {
                Thread myThread;
                myThread = new Thread(Sample_Thread);
                myThread.IsBackground = true;
                myThread.Start();
            }
        }

        /// <summary>
        /// Runs the acquisition steps in order, each only while int_Status is still 0, so the first
        /// non-zero device status skips all later steps. The last three statements run in every
        /// case, so the progress bar, redraw and running flag are always reset.
        /// </summary>
        private void Sample_Thread()
        {
            bol_MySampleThreadIsRunning = true;
            int int_Status = 0;

            if (int_Status == 0)
            {
                int_Status = start_Sample();
            }

            if (int_Status == 0)
            {
                // Waits one second between starting the routine and requesting its results.
                System.Threading.Thread.Sleep(1000);
            }

            if (int_Status == 0)
            {
                int_Status = get_Samples_Signal_1();
            }

            if (int_Status == 0)
            {
                // Reached only if all eight blocks of signal 1 came back with status 0.
                calc_BitStream();
            }

            Set_ProgressBar_Value(progressBar1, 0);
            // The redraw is requested from this worker thread through ThreadSafe.Invalidate rather
            // than by touching pictureBox1 directly.
            ThreadSafe.Invalidate(pictureBox1);
            // Cleared last, so a new click is accepted only after the redraw request is made.
            bol_MySampleThreadIsRunning = false;
        }

        /// <summary>
        /// Returns the status of Test_Routine_Start unchanged; 0 means success to Sample_Thread,
        /// and either branch returns the same value.
        /// </summary>
        private int start_Sample()
        {
            int int_Status = 0;
            int_Status = MyDleDevice.Test_Routine_Start();

            if (int_Status != 0)
            {
                return int_Status;
            }

            return int_Status;
        }

        /// <summary>
        /// Fetches channels 0–7, one 256-value block each, into int_Signal_1. Block k lands at
        /// indexes 256*k to 256*k+255; for block 3 that is 768..1023.
        /// </summary>
        private int get_Samples_Signal_1()
        {
            int status = 0;
            int[] temp = new int[256];
            int off = 0; // für Channel 0-7

            for (byte block = 0; block < 8; block++)
            {
                // temp is passed by ref, so the device call may fill the buffer or replace it;
                // either way only its first 256 entries are copied.
                status = MyDleDevice.Test_Routine_get_Signal((byte)(block + off), ref temp);
                // The progress bar gets the channel number, and is set before the status check, so
                // a failed block still moves the bar.
                Set_ProgressBar_Value(progressBar1, block + off);
                // On the first non-zero status the method returns at once. Earlier blocks keep the
                // new data and later blocks keep what the previous run left.
                if (status != 0) return status;

                int baseIdx = 256 * block;
                for (int i = 0; i < 256; i++)
                {
                    int_Signal_1[baseIdx + i] = temp[i];
                }
            }
            return status;
        }

        /// <summary>
        /// Same block loop as signal 1, but for channels 8–15 into int_Signal_2.
        /// </summary>
        private int get_Samples_Signal_2()
        {
            int status = 0;
            int[] temp = new int[256];
            int off = 8; // für Channel 8-15

            for (byte block = 0; block < 8; block++)
            {
                status = MyDleDevice.Test_Routine_get_Signal((byte)(block + off), ref temp);
                Set_ProgressBar_Value(progressBar1, block + off);
                if (status != 0) return status;

                int baseIdx = 256 * block;
                for (int i = 0; i < 256; i++)
                {
                    int_Signal_2[baseIdx + i] = temp[i];
                }
            }
            return status;
        }

        /// <summary>
        /// Same block loop for channels 16–23 into int_Signal_3.
        /// </summary>
        private int get_Samples_Signal_3()
        {
            int status = 0;
            int[] temp = new int[256];
            int off = 16; // für Channel 16-23

            for (byte block = 0; block < 8; block++)
            {
                status = MyDleDevice.Test_Routine_get_Signal((byte)(block + off), ref temp);
                Set_ProgressBar_Value(progressBar1, block + off);
                if (status != 0) return status;

                int baseIdx = 256 * block;
                for (int i = 0; i < 256; i++)
                {
                    int_Signal_3[baseIdx + i] = temp[i];
                }
            }
            return status;
        }

        /// <summary>
        /// Reads 20 blocks starting at channel 60, copying block k into int_Signal_4 at 256*k.
        /// </summary>
        private int get_Samples_Signal_4()
        {
            int status = 0;
            int[] temp = new int[256];
            int off = 60; // für Channel 60-79

            for (byte block = 0; block < 20; block++)
            {
                status = MyDleDevice.Test_Routine_get_Signal((byte)(block + off), ref temp);
                Set_ProgressBar_Value(progressBar1, block + off);
                if (status != 0) return status;

                int baseIdx = 256 * block;
                for (int i = 0; i < 256; i++)
                {
                    int_Signal_4[baseIdx + i] = temp[i];
                }
            }
            return status;
        }

        /// <summary>
        /// Reads 20 blocks starting at channel 80, copying block k into int_Signal_5 at 256*k.
        /// </summary>
        private int get_Samples_Signal_5()
        {
            int status = 0;
            int[] temp = new int[256];
            int off = 80; // für Channel 80-99

            for (byte block = 0; block < 20; block++)
            {
                status = MyDleDevice.Test_Routine_get_Signal((byte)(block + off), ref temp);
                Set_ProgressBar_Value(progressBar1, block + off);
                if (status != 0) return status;

                int baseIdx = 256 * block;
                for (int i = 0; i < 256; i++)
                {
                    int_Signal_5[baseIdx + i] = temp[i];
                }
            }
            return status;
        }

        /// <summary>
        /// Sets lab_Signal_1 to the average, maximum and minimum of int_Signal_1, each scaled by
        /// 3300/1023 using the two MyTools helpers.
        /// </summary>
        private void calc_LabSignal_1()
        {
            int AD_U_muV = 3300;  // Umrechnungsfaktor von Spannung
            int AD_COUNTS = 1023; // Umrechnungsfaktor von Speicher
            // The product is formed before the division, so the average is scaled in the type that
            // calc_Average returns.
            double double_Average = MyTools.calc_Average(ref this.int_Signal_1, SAMPLE_SIZE) * AD_U_muV / AD_COUNTS;
            // Integer arithmetic truncates: a raw maximum of 512 gives 512 * 3300 = 1689600, and
            // 1689600 / 1023 = 1651.
            int int_MAX = MyTools.Array_find_MAX(ref this.int_Signal_1) * AD_U_muV / AD_COUNTS;
            int int_MIN = MyTools.Array_find_MIN(ref this.int_Signal_1) * AD_U_muV / AD_COUNTS;
            // Set_Label_Text is used so this method may run on the worker thread. Convert.ToInt32
            // rounds the average to the nearest integer, with ties going to the even number.
            Set_Label_Text(lab_Signal_1, "Signal_1: " + "Average=" + Convert.ToInt32(double_Average).ToString() + " " + "Max=" + int_MAX.ToString() + " " + "Min=" + int_MIN.ToString());
        }

        /// <summary>
        /// Same statistics as calc_LabSignal_1, for int_Signal_2 into lab_Signal_2.
        /// </summary>
        private void calc_LabSignal_2()
        {
            int AD_U_muV = 3300;  // Umrechnungsfaktor von Spannung
            int AD_COUNTS = 1023; // Umrechnungsfaktor von Speicher
            double double_Average = MyTools.calc_Average(ref this.int_Signal_2, SAMPLE_SIZE) * AD_U_muV / AD_COUNTS;
            int int_MAX = MyTools.Array_find_MAX(ref this.int_Signal_2) * AD_U_muV / AD_COUNTS;
            int int_MIN = MyTools.Array_find_MIN(ref this.int_Signal_2) * AD_U_muV / AD_COUNTS;
            Set_Label_Text(lab_Signal_2, "Signal_2: " + "Average=" + Convert.ToInt32(double_Average).ToString() + " " + "Max=" + int_MAX.ToString() + " " + "Min=" + int_MIN.ToString());
        }

        /// <summary>
        /// Same statistics for int_Signal_3 into lab_Signal_3.
        /// </summary>
        private void calc_LabSignal_3()
        {
            int AD_U_muV = 3300;  // Umrechnungsfaktor von Spannung
            int AD_COUNTS = 1023; // Umrechnungsfaktor von Speicher
            double double_Average = MyTools.calc_Average(ref this.int_Signal_3, SAMPLE_SIZE) * AD_U_muV / AD_COUNTS;
            int int_MAX = MyTools.Array_find_MAX(ref this.int_Signal_3) * AD_U_muV / AD_COUNTS;
            int int_MIN = MyTools.Array_find_MIN(ref this.int_Signal_3) * AD_U_muV / AD_COUNTS;
            Set_Label_Text(lab_Signal_3, "Signal_3: " + "Average=" + Convert.ToInt32(double_Average).ToString() + " " + "Max=" + int_MAX.ToString() + " " + "Min=" + int_MIN.ToString());
        }

        /// <summary>
        /// Shared Scroll handler for every scroll bar on the form. It triggers a repaint and
        /// rewrites all nine offset and zoom labels, whichever bar moved.
        /// </summary>
        private void hScrollBar_picture_Scroll(object sender, ScrollEventArgs e)
        {
            pictureBox1.Invalidate();

            lab_Signal1_Horizontal.Text = hScrollBar_Signal1_Horizontal.Value.ToString();
            lab_Signal1_Vertikal.Text = hScrollBar_Signal1_Vertikal.Value.ToString();
            lab_Signal1_Zoom.Text = hScrollBar_Signal1_Zoom.Value.ToString();

            lab_Signal2_Horizontal.Text = hScrollBar_Signal2_Horizontal.Value.ToString();
            lab_Signal2_Vertikal.Text = hScrollBar_Signal2_Vertikal.Value.ToString();
            lab_Signal2_Zoom.Text = hScrollBar_Signal2_Zoom.Value.ToString();

            lab_Signal3_Horizontal.Text = hScrollBar_Signal3_Horizontal.Value.ToString();
            lab_Signal3_Vertikal.Text = hScrollBar_Signal3_Vertikal.Value.ToString();
            lab_Signal3_Zoom.Text = hScrollBar_Signal3_Zoom.Value.ToString();
        }

        /// <summary>
        /// Rebuilds the point arrays of all five signals from the current scroll values, then draws
        /// signals 1–3.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int data;
            // Read once per paint so that every point uses the same horizontal stretch.
            int intZoom = hScrollBar_Zoom.Value;

            for (int i = 0; i < PICBOX_SIZE_X; i++)
            {
                // Signal 1
                try
                {
                    // The index is the column plus the global and per-signal offsets. Anything
                    // outside the array raises an exception, the catch turns it into 0, and the
                    // curve shows the baseline there.
                    data = int_Signal_1[i + hScrollBar_picture.Value + hScrollBar_Signal1_Horizontal.Value];
                }
                catch
                {
                    data = 0;
                }
                // Example: with vertical 255, zoom 2 and sample 100, Y = 256 + 255 - 100 / 2 =
                // 461. Integer division drops the remainder, and the zoom minimum of 1 keeps the
                // divisor non-zero.
                s_pt_Signal_1[i].Y = Convert.ToInt32(PICBOX_SIZE_Y / 2 + hScrollBar_Signal1_Vertikal.Value - data / hScrollBar_Signal1_Zoom.Value);
                // With stretch 2, column 767 already reaches X = 1534, so later points fall beyond
                // the 1536-pixel picture box and are clipped.
                s_pt_Signal_1[i].X = i * intZoom;

                // Signal 2
                try
                {
                    data = int_Signal_2[i + hScrollBar_picture.Value + hScrollBar_Signal2_Horizontal.Value];
                }
                catch
                {
                    data = 0;
                }
                s_pt_Signal_2[i].Y = Convert.ToInt32(PICBOX_SIZE_Y / 2 + hScrollBar_Signal2_Vertikal.Value - data / hScrollBar_Signal2_Zoom.Value);
                s_pt_Signal_2[i].X = i * intZoom;

                // Signal 3
                try
                {
                    data = int_Signal_3[i + hScrollBar_picture.Value + hScrollBar_Signal3_Horizontal.Value];
                }
                catch
                {
                    data = 0;
                }
                s_pt_Signal_3[i].Y = Convert.ToInt32(PICBOX_SIZE_Y / 2 + hScrollBar_Signal3_Vertikal.Value - data / hScrollBar_Signal3_Zoom.Value);
                s_pt_Signal_3[i].X = i * intZoom;

                // Signal 4
                try
                {
                    // Signals 4 and 5 use only the global offset and no per-signal vertical or
                    // zoom settings.
                    data = int_Signal_4[i + hScrollBar_picture.Value];
                }
                catch
                {
                    data = 0;
                }
                // Plots the raw value directly above the 256 baseline.
                s_pt_Signal_4[i].Y = Convert.ToInt32(PICBOX_SIZE_Y / 2 - data);
                s_pt_Signal_4[i].X = i * intZoom;

                // Signal 5
                try
                {
                    data = int_Signal_5[i + hScrollBar_picture.Value];
                }
                catch
                {
                    data = 0;
                }
                s_pt_Signal_5[i].Y = Convert.ToInt32(PICBOX_SIZE_Y / 2 - data);
                s_pt_Signal_5[i].X = i * intZoom;
            }

            // Tension 0 makes DrawCurve join the points with straight segments. Blue, red and
            // green match the group box captions.
            g.DrawCurve(new Pen(Brushes.Blue, 1), s_pt_Signal_1, 0f);
            g.DrawCurve(new Pen(Brushes.Red, 1), s_pt_Signal_2, 0f);
            g.DrawCurve(new Pen(Brushes.Green, 1), s_pt_Signal_3, 0f);
        }

        /// <summary>
        /// Builds one character per sample of int_Signal_1: '1' for a 1, '0' for a 0, and nothing
        /// for any other value. For example, 1, 0, 2, 1 gives "101".
        /// </summary>
        private void calc_BitStream()
        {
            string str_BitStream = "";
            for (int i = 0; i < int_Signal_1.Length; i++)
            {
                if (int_Signal_1[i] == 1)
                {
                    // Repeated string concatenation over up to 2048 samples copies the growing
                    // text each time.
                    str_BitStream += "1";
                }
                if (int_Signal_1[i] == 0)
                {
                    str_BitStream += "0";
                }
            }
            // The text box is written through ThreadSafe.Set_TextBox_Text because this runs on the
            // worker thread.
            ThreadSafe.Set_TextBox_Text(txt_Orginal, str_BitStream);
        }

        #region Ab hier alle Thread-Sicherneden Delegates

        /// <summary>
        /// Each delegate matches the signature of one helper below, so the helper can wrap itself
        /// and pass itself to Invoke.
        /// </summary>
        private delegate void delagate_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, Color col_Color);
        private delegate int delagate_Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox);
        private delegate string delagate_Get_ComboBox_SelectedItem(ComboBox obj_ComboBox);
        private delegate TabPage delagate_Get_TabPageSelectedTab(TabControl obj_TabControl);
        private delegate int delagate_Get_TrackBar_Value(TrackBar obj_TrackBar);
        private delegate void delagate_Set_Button_Text(Button obj_Button, string str_Text);
        private delegate void delagate_Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value);
        private delegate void delagate_Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value);
        private delegate void delagate_Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox);
        private delegate void delagate_Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value);
        private delegate void delagate_Set_DataGridView_AddRow(DataGridView obj_DataGridView, object[] obj_Value);
        private delegate void delagate_Set_DataGridView_ClearRows(DataGridView obj_DataGridView);
        private delegate void delagate_Set_Panel_Visible(Panel obj_Panel, bool bol_Value);
        private delegate void delagate_Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value);
        private delegate void delagate_Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value);
        private delegate void delagate_Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage);
        private delegate void delagate_Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage);
        private delegate void delagate_Set_TextBox_BackColor(TextBox obj_TextBox, Color clr_Value);
        private delegate void delagate_Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value);
        private delegate void delagate_Set_TextBox_Text(TextBox obj_TextBox, string str_Text);
        private delegate void delagate_Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text);
        private delegate void delagate_Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value);
        private delegate void delagate_Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value);
        private delegate void delegate_Set_Button_Enabled(Button obj_Button, bool bol_Value);
        private delegate void delegate_Set_Button_Visible(Button obj_Button, bool bol_Value);
        private delegate void delegate_Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value);
        private delegate void delegate_Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value);
        private delegate void delegate_Set_Label_Text(Label obj_Label, string str_Text);
        private delegate void delegate_Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value);
        private delegate void delegate_Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value);
        private delegate void delegate_Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value);
        private delegate void delegate_Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value);

        /// <summary>
        /// Every helper follows one pattern: if the control reports InvokeRequired, it calls itself
        /// again through the form's Invoke. That call blocks until the UI thread has run it, and on
        /// that thread the check is false. InvokeRequired is tested on the MenuStrip, because a
        /// ToolStripMenuItem is not a Control.
        /// </summary>
        private void Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delagate_Set_ToolStripMenuItem_Text d = new delagate_Set_ToolStripMenuItem_Text(Set_ToolStripMenuItem_Text);
                // Invoke belongs to this form, not to the control; both share the UI thread, so
                // the nested call takes the else branch.
                Invoke(d, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, str_Text }); ;
            }
            else
            {
                obj_ToolStripMenuItem.Text = str_Text;
            }
        }

        /// <summary>
        /// Same marshalling pattern; shows or hides the menu item.
        /// </summary>
        private void Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delegate_Set_ToolStripMenuItem_Visible d = new delegate_Set_ToolStripMenuItem_Visible(Set_ToolStripMenuItem_Visible);
                Invoke(d, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, bol_Value }); ;
            }
            else
            {
                obj_ToolStripMenuItem.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Sets the text on the UI thread; a worker thread waits inside Invoke until it is done.
        /// </summary>
        private void Set_TextBox_Text(TextBox obj_TextBox, string str_Text)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Text d = new delagate_Set_TextBox_Text(Set_TextBox_Text);
                Invoke(d, new object[] { obj_TextBox, str_Text }); ;
            }
            else
            {
                obj_TextBox.Text = str_Text;
            }
        }

        /// <summary>
        /// Enables or disables a text box through the same round trip.
        /// </summary>
        private void Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Enabled d = new delagate_Set_TextBox_Enabled(Set_TextBox_Enabled);
                Invoke(d, new object[] { obj_TextBox, bol_Value }); ;
            }
            else
            {
                obj_TextBox.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Color is a struct, so it is boxed into the argument array for Invoke.
        /// </summary>
        private void Set_TextBox_BackColor(TextBox obj_TextBox, Color clr_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_BackColor d = new delagate_Set_TextBox_BackColor(Set_TextBox_BackColor);
                Invoke(d, new object[] { obj_TextBox, clr_Value }); ;
            }
            else
            {
                obj_TextBox.BackColor = clr_Value;
            }
        }

        /// <summary>
        /// Used by the calc_LabSignal methods, so their statistics text can be set from any thread.
        /// </summary>
        private void Set_Label_Text(Label obj_Label, string str_Text)
        {
            if (obj_Label.InvokeRequired)
            {
                delegate_Set_Label_Text d = new delegate_Set_Label_Text(Set_Label_Text);
                Invoke(d, new object[] { obj_Label, str_Text }); ;
            }
            else
            {
                obj_Label.Text = str_Text;
            }
        }

        /// <summary>
        /// Sets Checked on the UI thread; a CheckBox raises its change events there.
        /// </summary>
        private void Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Checked d = new delegate_Set_CheckBox_Checked(Set_CheckBox_Checked);
                Invoke(d, new object[] { obj_CheckBox, bol_Value }); ;
            }
            else
            {
                obj_CheckBox.Checked = bol_Value;
            }
        }

        /// <summary>
        /// Shows or hides a check box through the same marshalling.
        /// </summary>
        private void Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Visible d = new delegate_Set_CheckBox_Visible(Set_CheckBox_Visible);
                Invoke(d, new object[] { obj_CheckBox, bol_Value }); ;
            }
            else
            {
                obj_CheckBox.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Enables or disables a check box on the UI thread.
        /// </summary>
        private void Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Enabled d = new delegate_Set_CheckBox_Enabled(Set_CheckBox_Enabled);
                Invoke(d, new object[] { obj_CheckBox, bol_Value }); ;
            }
            else
            {
                obj_CheckBox.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Enabling or disabling a group box also affects its child controls.
        /// </summary>
        private void Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Enabled d = new delegate_Set_GroupBox_Enabled(Set_GroupBox_Enabled);
                Invoke(d, new object[] { obj_GroupBox, bol_Value }); ;
            }
            else
            {
                obj_GroupBox.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Shows or hides a group box, with its children, on the UI thread.
        /// </summary>
        private void Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Visible d = new delegate_Set_GroupBox_Visible(Set_GroupBox_Visible);
                Invoke(d, new object[] { obj_GroupBox, bol_Value }); ;
            }
            else
            {
                obj_GroupBox.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Setting Checked on one radio button can uncheck the others in its container.
        /// </summary>
        private void Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Checked d = new delegate_Set_RadioButton_Checked(Set_RadioButton_Checked);
                Invoke(d, new object[] { obj_RadioButton, bol_Value }); ;
            }
            else
            {
                obj_RadioButton.Checked = bol_Value;
            }
        }

        /// <summary>
        /// Shows or hides a radio button through the same pattern.
        /// </summary>
        private void Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Visible d = new delegate_Set_RadioButton_Visible(Set_RadioButton_Visible);
                Invoke(d, new object[] { obj_RadioButton, bol_Value }); ;
            }
            else
            {
                obj_RadioButton.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Enables or disables a radio button on the UI thread.
        /// </summary>
        private void Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Enabled d = new delegate_Set_RadioButton_Enabled(Set_RadioButton_Enabled);
                Invoke(d, new object[] { obj_RadioButton, bol_Value }); ;
            }
            else
            {
                obj_RadioButton.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Called by the sample loops with the channel number and by Sample_Thread with 0.
        /// ProgressBar.Value throws ArgumentOutOfRangeException for values outside
        /// Minimum..Maximum, which InitializeComponent sets to 0..60.
        /// </summary>
        private void Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value)
        {
            if (obj_ProgressBar.InvokeRequired)
            {
                delagate_Set_ProgressBar_Value d = new delagate_Set_ProgressBar_Value(Set_ProgressBar_Value);
                Invoke(d, new object[] { obj_ProgressBar, int_Value }); ;
            }
            else
            {
                obj_ProgressBar.Value = int_Value;
            }
        }

        /// <summary>
        /// SelectedIndex must be -1 or a valid item index, or the setter throws.
        /// </summary>
        private void Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedIndex d = new delagate_Set_ComboBox_SelectedIndex(Set_ComboBox_SelectedIndex);
                Invoke(d, new object[] { obj_ComboBox, int_Value }); ;
            }
            else
            {
                obj_ComboBox.SelectedIndex = int_Value;
            }
        }

        /// <summary>
        /// Getter form of the pattern: Invoke returns the nested call's result as object, and it is
        /// unboxed back to int. -1 means nothing is selected.
        /// </summary>
        private int Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox)
        {
            int int_Value;
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedIndex d = new delagate_Get_ComboBox_SelectedIndex(Get_ComboBox_SelectedIndex);
                int_Value = (int)Invoke(d, new object[] { obj_ComboBox }); ;
            }
            else
            {
                int_Value = (int)obj_ComboBox.SelectedIndex;
            }
            return int_Value;
        }

        /// <summary>
        /// Removes all items, not only the selection.
        /// </summary>
        private void Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemsClear d = new delagate_Set_ComboBox_SelectedItemsClear(Set_ComboBox_SelectedItemsClear);
                Invoke(d, new object[] { obj_ComboBox }); ;
            }
            else
            {
                obj_ComboBox.Items.Clear();
            }
        }

        /// <summary>
        /// Appends the string as a new item; duplicates are allowed.
        /// </summary>
        private void Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemAdd d = new delagate_Set_ComboBox_SelectedItemAdd(Set_ComboBox_SelectedItemAdd);
                Invoke(d, new object[] { obj_ComboBox, str_Value }); ;
            }
            else
            {
                obj_ComboBox.Items.Add(str_Value);
            }
        }

        /// <summary>
        /// Requires a selected item, because SelectedItem.ToString() is called on it. The
        /// marshalled result is turned back into a string with ToString().
        /// </summary>
        private string Get_ComboBox_SelectedItem(ComboBox obj_ComboBox)
        {
            string str_Value;
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedItem d = new delagate_Get_ComboBox_SelectedItem(Get_ComboBox_SelectedItem);
                str_Value = Invoke(d, new object[] { obj_ComboBox }).ToString();
                ;
            }
            else
            {
                str_Value = (string)obj_ComboBox.SelectedItem.ToString();
            }
            return str_Value;
        }

        /// <summary>
        /// Shows or hides a combo box on the UI thread.
        /// </summary>
        private void Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_Visible d = new delagate_Set_ComboBox_Visible(Set_ComboBox_Visible);
                Invoke(d, new object[] { obj_ComboBox, bol_Value }); ;
            }
            else
            {
                obj_ComboBox.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Sets a button's caption through the same pattern.
        /// </summary>
        private void Set_Button_Text(Button obj_Button, string str_Text)
        {
            if (obj_Button.InvokeRequired)
            {
                delagate_Set_Button_Text d = new delagate_Set_Button_Text(Set_Button_Text);
                Invoke(d, new object[] { obj_Button, str_Text }); ;
            }
            else
            {
                obj_Button.Text = str_Text;
            }
        }

        /// <summary>
        /// Shows or hides a button on the UI thread.
        /// </summary>
        private void Set_Button_Visible(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Visible d = new delegate_Set_Button_Visible(Set_Button_Visible);
                Invoke(d, new object[] { obj_Button, bol_Value }); ;
            }
            else
            {
                obj_Button.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Enables or disables a button on the UI thread.
        /// </summary>
        private void Set_Button_Enabled(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Enabled d = new delegate_Set_Button_Enabled(Set_Button_Enabled);
                Invoke(d, new object[] { obj_Button, bol_Value }); ;
            }
            else
            {
                obj_Button.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// TrackBar.Value must lie within Minimum..Maximum, or the setter throws.
        /// </summary>
        private void Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Value d = new delagate_Set_TrackBar_Value(Set_TrackBar_Value);
                Invoke(d, new object[] { obj_TrackBar, int_Value }); ;
            }
            else
            {
                obj_TrackBar.Value = int_Value;
            }
        }

        /// <summary>
        /// Getter form; the boxed int from Invoke is unboxed on return.
        /// </summary>
        private int Get_TrackBar_Value(TrackBar obj_TrackBar)
        {
            int int_Value;
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Get_TrackBar_Value d = new delagate_Get_TrackBar_Value(Get_TrackBar_Value);
                int_Value = (int)Invoke(d, new object[] { obj_TrackBar }); ;
            }
            else
            {
                int_Value = obj_TrackBar.Value;
            }
            return int_Value;
        }

        /// <summary>
        /// Sets the track bar's upper bound on the UI thread.
        /// </summary>
        private void Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Maximum d = new delagate_Set_TrackBar_Maximum(Set_TrackBar_Maximum);
                Invoke(d, new object[] { obj_TrackBar, int_Value }); ;
            }
            else
            {
                obj_TrackBar.Maximum = int_Value;
            }
        }

        /// <summary>
        /// Selects a tab by position, which must be a valid index into TabPages.
        /// </summary>
        private void Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_SelectedIndex d = new delagate_Set_TabControl_SelectedIndex(Set_TabControl_SelectedIndex);
                Invoke(d, new object[] { obj_TabControl, int_Value }); ;
            }
            else
            {
                obj_TabControl.SelectedIndex = int_Value;
            }
        }

        /// <summary>
        /// Adds the given page to the end of the tab collection.
        /// </summary>
        private void Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Add d = new delagate_Set_TabControl_TabPages_Add(Set_TabControl_TabPages_Add);
                Invoke(d, new object[] { obj_TabControl, obj_TabPage }); ;
            }
            else
            {
                obj_TabControl.TabPages.Add(obj_TabPage);
            }
        }

        /// <summary>
        /// Removes the page if the control contains it.
        /// </summary>
        private void Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Remove d = new delagate_Set_TabControl_TabPages_Remove(Set_TabControl_TabPages_Remove);
                Invoke(d, new object[] { obj_TabControl, obj_TabPage }); ;
            }
            else
            {
                obj_TabControl.TabPages.Remove(obj_TabPage);
            }
        }

        /// <summary>
        /// Shows or hides a panel, with its children, on the UI thread.
        /// </summary>
        private void Set_Panel_Visible(Panel obj_Panel, bool bol_Value)
        {
            if (obj_Panel.InvokeRequired)
            {
                delagate_Set_Panel_Visible d = new delagate_Set_Panel_Visible(Set_Panel_Visible);
                Invoke(d, new object[] { obj_Panel, bol_Value }); ;
            }
            else
            {
                obj_Panel.Visible = bol_Value;
            }
        }

        /// <summary>
        /// The object array is passed as a single element inside the Invoke argument array, so it
        /// arrives intact as the values for one row.
        /// </summary>
        private void Set_DataGridView_AddRow(DataGridView obj_DataGridView, object[] obj_Value)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_AddRow d = new delagate_Set_DataGridView_AddRow(Set_DataGridView_AddRow);
                Invoke(d, new object[] { obj_DataGridView, obj_Value }); ;
            }
            else
            {
                obj_DataGridView.Rows.Add(obj_Value);
            }
        }

        /// <summary>
        /// Clears all rows from the grid on the UI thread.
        /// </summary>
        private void Set_DataGridView_ClearRows(DataGridView obj_DataGridView)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_ClearRows d = new delagate_Set_DataGridView_ClearRows(Set_DataGridView_ClearRows);
                Invoke(d, new object[] { obj_DataGridView }); ;
            }
            else
            {
                obj_DataGridView.Rows.Clear();
            }
        }

        /// <summary>
        /// Row and cell indexes must exist in the grid, or the indexers throw.
        /// </summary>
        private void Set_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, Color col_Color)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_DataGridView_Color d = new delagate_DataGridView_Color(Set_DataGridView_Color);
                Invoke(d, new object[] { obj_DataGridView, int_Row, int_Cell, col_Color }); ;
            }
            else
            {
                obj_DataGridView.Rows[int_Row].Cells[int_Cell].Style.BackColor = col_Color;
            }
        }

        /// <summary>
        /// Returns the current tab page, or null when none is selected; the cast restores the type
        /// after Invoke.
        /// </summary>
        private TabPage Get_TabPageSelectedTab(TabControl obj_TabControl)
        {
            TabPage tapeP_Value;
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Get_TabPageSelectedTab d = new delagate_Get_TabPageSelectedTab(Get_TabPageSelectedTab);
                tapeP_Value = (TabPage)Invoke(d, new object[] { obj_TabControl }); ;
            }
            else
            {
                tapeP_Value = (TabPage)obj_TabControl.SelectedTab;
            }
            return tapeP_Value;
        }
        #endregion Ab hier alle Thread-Sicherneden Delegates

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form then releases its window handle and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_Sample = new System.Windows.Forms.Button();
            this.hScrollBar_picture = new System.Windows.Forms.HScrollBar();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txt_Orginal = new System.Windows.Forms.TextBox();
            this.lab_Orginal = new System.Windows.Forms.Label();
            this.groupBox_Signal1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lab_Signal1_Zoom = new System.Windows.Forms.Label();
            this.hScrollBar_Signal1_Zoom = new System.Windows.Forms.HScrollBar();
            this.label2 = new System.Windows.Forms.Label();
            this.lab_Signal1_Vertikal = new System.Windows.Forms.Label();
            this.hScrollBar_Signal1_Vertikal = new System.Windows.Forms.HScrollBar();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_Signal1_Horizontal = new System.Windows.Forms.Label();
            this.hScrollBar_Signal1_Horizontal = new System.Windows.Forms.HScrollBar();
            this.groupBox_Signal2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lab_Signal2_Zoom = new System.Windows.Forms.Label();
            this.hScrollBar_Signal2_Zoom = new System.Windows.Forms.HScrollBar();
            this.label8 = new System.Windows.Forms.Label();
            this.lab_Signal2_Vertikal = new System.Windows.Forms.Label();
            this.hScrollBar_Signal2_Vertikal = new System.Windows.Forms.HScrollBar();
            this.label10 = new System.Windows.Forms.Label();
            this.lab_Signal2_Horizontal = new System.Windows.Forms.Label();
            this.hScrollBar_Signal2_Horizontal = new System.Windows.Forms.HScrollBar();
            this.groupBox_Signal3 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lab_Signal3_Zoom = new System.Windows.Forms.Label();
            this.hScrollBar_Signal3_Zoom = new System.Windows.Forms.HScrollBar();
            this.label14 = new System.Windows.Forms.Label();
            this.lab_Signal3_Vertikal = new System.Windows.Forms.Label();
            this.hScrollBar_Signal3_Vertikal = new System.Windows.Forms.HScrollBar();
            this.label16 = new System.Windows.Forms.Label();
            this.lab_Signal3_Horizontal = new System.Windows.Forms.Label();
            this.hScrollBar_Signal3_Horizontal = new System.Windows.Forms.HScrollBar();
            this.hScrollBar_Zoom = new System.Windows.Forms.HScrollBar();
            this.lab_Signal_1 = new System.Windows.Forms.Label();
            this.lab_Signal_2 = new System.Windows.Forms.Label();
            this.lab_Signal_3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox_Signal1.SuspendLayout();
            this.groupBox_Signal2.SuspendLayout();
            this.groupBox_Signal3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1536, 512);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // btn_Sample
            // 
            this.btn_Sample.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Sample.Location = new System.Drawing.Point(1440, 550);
            this.btn_Sample.Name = "btn_Sample";
            this.btn_Sample.Size = new System.Drawing.Size(108, 50);
            this.btn_Sample.TabIndex = 1;
            this.btn_Sample.Text = "Sample";
            this.btn_Sample.UseVisualStyleBackColor = true;
            this.btn_Sample.Click += new System.EventHandler(this.btn_Sample_Click);
            // 
            // hScrollBar_picture
            // 
            this.hScrollBar_picture.Location = new System.Drawing.Point(14, 527);
            this.hScrollBar_picture.Maximum = 3584;
            this.hScrollBar_picture.Name = "hScrollBar_picture";
            this.hScrollBar_picture.Size = new System.Drawing.Size(1534, 17);
            this.hScrollBar_picture.TabIndex = 31;
            this.hScrollBar_picture.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_picture_Scroll);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(629, 550);
            this.progressBar1.Maximum = 60;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(805, 50);
            this.progressBar1.TabIndex = 32;
            // 
            // txt_Orginal
            // 
            this.txt_Orginal.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Orginal.Location = new System.Drawing.Point(220, 694);
            this.txt_Orginal.Name = "txt_Orginal";
            this.txt_Orginal.Size = new System.Drawing.Size(1328, 29);
            this.txt_Orginal.TabIndex = 35;
            // 
            // lab_Orginal
            // 
            this.lab_Orginal.AutoSize = true;
            this.lab_Orginal.Location = new System.Drawing.Point(159, 703);
            this.lab_Orginal.Name = "lab_Orginal";
            this.lab_Orginal.Size = new System.Drawing.Size(55, 13);
            this.lab_Orginal.TabIndex = 36;
            this.lab_Orginal.Text = "Bit Stream";
            // 
            // groupBox_Signal1
            // 
            this.groupBox_Signal1.Controls.Add(this.label5);
            this.groupBox_Signal1.Controls.Add(this.lab_Signal1_Zoom);
            this.groupBox_Signal1.Controls.Add(this.hScrollBar_Signal1_Zoom);
            this.groupBox_Signal1.Controls.Add(this.label2);
            this.groupBox_Signal1.Controls.Add(this.lab_Signal1_Vertikal);
            this.groupBox_Signal1.Controls.Add(this.hScrollBar_Signal1_Vertikal);
            this.groupBox_Signal1.Controls.Add(this.label3);
            this.groupBox_Signal1.Controls.Add(this.lab_Signal1_Horizontal);
            this.groupBox_Signal1.Controls.Add(this.hScrollBar_Signal1_Horizontal);
            this.groupBox_Signal1.Location = new System.Drawing.Point(14, 547);
            this.groupBox_Signal1.Name = "groupBox_Signal1";
            this.groupBox_Signal1.Size = new System.Drawing.Size(200, 140);
            this.groupBox_Signal1.TabIndex = 45;
            this.groupBox_Signal1.TabStop = false;
            this.groupBox_Signal1.Text = "Signal 1 = Blau";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 51;
            this.label5.Text = "Vertikal: +";
            // 
            // lab_Signal1_Zoom
            // 
            this.lab_Signal1_Zoom.AutoSize = true;
            this.lab_Signal1_Zoom.Location = new System.Drawing.Point(57, 105);
            this.lab_Signal1_Zoom.Name = "lab_Signal1_Zoom";
            this.lab_Signal1_Zoom.Size = new System.Drawing.Size(19, 13);
            this.lab_Signal1_Zoom.TabIndex = 52;
            this.lab_Signal1_Zoom.Text = "10";
            // 
            // hScrollBar_Signal1_Zoom
            // 
            this.hScrollBar_Signal1_Zoom.LargeChange = 1;
            this.hScrollBar_Signal1_Zoom.Location = new System.Drawing.Point(3, 120);
            this.hScrollBar_Signal1_Zoom.Minimum = 1;
            this.hScrollBar_Signal1_Zoom.Name = "hScrollBar_Signal1_Zoom";
            this.hScrollBar_Signal1_Zoom.Size = new System.Drawing.Size(194, 17);
            this.hScrollBar_Signal1_Zoom.TabIndex = 50;
            this.hScrollBar_Signal1_Zoom.Value = 10;
            this.hScrollBar_Signal1_Zoom.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_picture_Scroll);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 48;
            this.label2.Text = "Zoom: /";
            // 
            // lab_Signal1_Vertikal
            // 
            this.lab_Signal1_Vertikal.AutoSize = true;
            this.lab_Signal1_Vertikal.Location = new System.Drawing.Point(66, 60);
            this.lab_Signal1_Vertikal.Name = "lab_Signal1_Vertikal";
            this.lab_Signal1_Vertikal.Size = new System.Drawing.Size(13, 13);
            this.lab_Signal1_Vertikal.TabIndex = 49;
            this.lab_Signal1_Vertikal.Text = "0";
            // 
            // hScrollBar_Signal1_Vertikal
            // 
            this.hScrollBar_Signal1_Vertikal.LargeChange = 1;
            this.hScrollBar_Signal1_Vertikal.Location = new System.Drawing.Point(3, 75);
            this.hScrollBar_Signal1_Vertikal.Maximum = 512;
            this.hScrollBar_Signal1_Vertikal.Minimum = -512;
            this.hScrollBar_Signal1_Vertikal.Name = "hScrollBar_Signal1_Vertikal";
            this.hScrollBar_Signal1_Vertikal.Size = new System.Drawing.Size(194, 17);
            this.hScrollBar_Signal1_Vertikal.TabIndex = 47;
            this.hScrollBar_Signal1_Vertikal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_picture_Scroll);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 46;
            this.label3.Text = "Horizontal: +";
            // 
            // lab_Signal1_Horizontal
            // 
            this.lab_Signal1_Horizontal.AutoSize = true;
            this.lab_Signal1_Horizontal.Location = new System.Drawing.Point(78, 16);
            this.lab_Signal1_Horizontal.Name = "lab_Signal1_Horizontal";
            this.lab_Signal1_Horizontal.Size = new System.Drawing.Size(13, 13);
            this.lab_Signal1_Horizontal.TabIndex = 46;
            this.lab_Signal1_Horizontal.Text = "0";
            // 
            // hScrollBar_Signal1_Horizontal
            // 
            this.hScrollBar_Signal1_Horizontal.LargeChange = 1;
            this.hScrollBar_Signal1_Horizontal.Location = new System.Drawing.Point(3, 30);
            this.hScrollBar_Signal1_Horizontal.Maximum = 128;
            this.hScrollBar_Signal1_Horizontal.Name = "hScrollBar_Signal1_Horizontal";
            this.hScrollBar_Signal1_Horizontal.Size = new System.Drawing.Size(194, 17);
            this.hScrollBar_Signal1_Horizontal.TabIndex = 0;
            this.hScrollBar_Signal1_Horizontal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_picture_Scroll);
            // 
            // groupBox_Signal2
            // 
            this.groupBox_Signal2.Controls.Add(this.label4);
            this.groupBox_Signal2.Controls.Add(this.lab_Signal2_Zoom);
            this.groupBox_Signal2.Controls.Add(this.hScrollBar_Signal2_Zoom);
            this.groupBox_Signal2.Controls.Add(this.label8);
            this.groupBox_Signal2.Controls.Add(this.lab_Signal2_Vertikal);
            this.groupBox_Signal2.Controls.Add(this.hScrollBar_Signal2_Vertikal);
            this.groupBox_Signal2.Controls.Add(this.label10);
            this.groupBox_Signal2.Controls.Add(this.lab_Signal2_Horizontal);
            this.groupBox_Signal2.Controls.Add(this.hScrollBar_Signal2_Horizontal);
            this.groupBox_Signal2.Location = new System.Drawing.Point(220, 547);
            this.groupBox_Signal2.Name = "groupBox_Signal2";
            this.groupBox_Signal2.Size = new System.Drawing.Size(200, 141);
            this.groupBox_Signal2.TabIndex = 53;
            this.groupBox_Signal2.TabStop = false;
            this.groupBox_Signal2.Text = "Signal 2 = Rot";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 51;
            this.label4.Text = "Vertikal: +";
            // 
            // lab_Signal2_Zoom
            // 
            this.lab_Signal2_Zoom.AutoSize = true;
            this.lab_Signal2_Zoom.Location = new System.Drawing.Point(57, 105);
            this.lab_Signal2_Zoom.Name = "lab_Signal2_Zoom";
            this.lab_Signal2_Zoom.Size = new System.Drawing.Size(19, 13);
            this.lab_Signal2_Zoom.TabIndex = 52;
            this.lab_Signal2_Zoom.Text = "10";
            // 
            // hScrollBar_Signal2_Zoom
            // 
            this.hScrollBar_Signal2_Zoom.LargeChange = 1;
            this.hScrollBar_Signal2_Zoom.Location = new System.Drawing.Point(3, 122);
            this.hScrollBar_Signal2_Zoom.Minimum = 1;
            this.hScrollBar_Signal2_Zoom.Name = "hScrollBar_Signal2_Zoom";
            this.hScrollBar_Signal2_Zoom.Size = new System.Drawing.Size(194, 17);
            this.hScrollBar_Signal2_Zoom.TabIndex = 50;
            this.hScrollBar_Signal2_Zoom.Value = 10;
            this.hScrollBar_Signal2_Zoom.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_picture_Scroll);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 105);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 13);
            this.label8.TabIndex = 48;
            this.label8.Text = "Zoom: /";
            // 
            // lab_Signal2_Vertikal
            // 
            this.lab_Signal2_Vertikal.AutoSize = true;
            this.lab_Signal2_Vertikal.Location = new System.Drawing.Point(66, 60);
            this.lab_Signal2_Vertikal.Name = "lab_Signal2_Vertikal";
            this.lab_Signal2_Vertikal.Size = new System.Drawing.Size(13, 13);
            this.lab_Signal2_Vertikal.TabIndex = 49;
            this.lab_Signal2_Vertikal.Text = "0";
            // 
            // hScrollBar_Signal2_Vertikal
            // 
            this.hScrollBar_Signal2_Vertikal.LargeChange = 1;
            this.hScrollBar_Signal2_Vertikal.Location = new System.Drawing.Point(6, 75);
            this.hScrollBar_Signal2_Vertikal.Maximum = 512;
            this.hScrollBar_Signal2_Vertikal.Minimum = -512;
            this.hScrollBar_Signal2_Vertikal.Name = "hScrollBar_Signal2_Vertikal";
            this.hScrollBar_Signal2_Vertikal.Size = new System.Drawing.Size(194, 17);
            this.hScrollBar_Signal2_Vertikal.TabIndex = 47;
            this.hScrollBar_Signal2_Vertikal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_picture_Scroll);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 46;
            this.label10.Text = "Horizontal: +";
            // 
            // lab_Signal2_Horizontal
            // 
            this.lab_Signal2_Horizontal.AutoSize = true;
            this.lab_Signal2_Horizontal.Location = new System.Drawing.Point(78, 15);
            this.lab_Signal2_Horizontal.Name = "lab_Signal2_Horizontal";
            this.lab_Signal2_Horizontal.Size = new System.Drawing.Size(13, 13);
            this.lab_Signal2_Horizontal.TabIndex = 46;
            this.lab_Signal2_Horizontal.Text = "0";
            // 
            // hScrollBar_Signal2_Horizontal
            // 
            this.hScrollBar_Signal2_Horizontal.LargeChange = 1;
            this.hScrollBar_Signal2_Horizontal.Location = new System.Drawing.Point(6, 30);
            this.hScrollBar_Signal2_Horizontal.Maximum = 128;
            this.hScrollBar_Signal2_Horizontal.Name = "hScrollBar_Signal2_Horizontal";
            this.hScrollBar_Signal2_Horizontal.Size = new System.Drawing.Size(194, 17);
            this.hScrollBar_Signal2_Horizontal.TabIndex = 0;
            this.hScrollBar_Signal2_Horizontal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_picture_Scroll);
            // 
            // groupBox_Signal3
            // 
            this.groupBox_Signal3.Controls.Add(this.label12);
            this.groupBox_Signal3.Controls.Add(this.lab_Signal3_Zoom);
            this.groupBox_Signal3.Controls.Add(this.hScrollBar_Signal3_Zoom);
            this.groupBox_Signal3.Controls.Add(this.label14);
            this.groupBox_Signal3.Controls.Add(this.lab_Signal3_Vertikal);
            this.groupBox_Signal3.Controls.Add(this.hScrollBar_Signal3_Vertikal);
            this.groupBox_Signal3.Controls.Add(this.label16);
            this.groupBox_Signal3.Controls.Add(this.lab_Signal3_Horizontal);
            this.groupBox_Signal3.Controls.Add(this.hScrollBar_Signal3_Horizontal);
            this.groupBox_Signal3.Location = new System.Drawing.Point(426, 547);
            this.groupBox_Signal3.Name = "groupBox_Signal3";
            this.groupBox_Signal3.Size = new System.Drawing.Size(200, 141);
            this.groupBox_Signal3.TabIndex = 53;
            this.groupBox_Signal3.TabStop = false;
            this.groupBox_Signal3.Text = "Signal 3 = Grün";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(54, 13);
            this.label12.TabIndex = 51;
            this.label12.Text = "Vertikal: +";
            // 
            // lab_Signal3_Zoom
            // 
            this.lab_Signal3_Zoom.AutoSize = true;
            this.lab_Signal3_Zoom.Location = new System.Drawing.Point(57, 105);
            this.lab_Signal3_Zoom.Name = "lab_Signal3_Zoom";
            this.lab_Signal3_Zoom.Size = new System.Drawing.Size(13, 13);
            this.lab_Signal3_Zoom.TabIndex = 52;
            this.lab_Signal3_Zoom.Text = "1";
            // 
            // hScrollBar_Signal3_Zoom
            // 
            this.hScrollBar_Signal3_Zoom.LargeChange = 1;
            this.hScrollBar_Signal3_Zoom.Location = new System.Drawing.Point(3, 122);
            this.hScrollBar_Signal3_Zoom.Minimum = 1;
            this.hScrollBar_Signal3_Zoom.Name = "hScrollBar_Signal3_Zoom";
            this.hScrollBar_Signal3_Zoom.Size = new System.Drawing.Size(194, 17);
            this.hScrollBar_Signal3_Zoom.TabIndex = 50;
            this.hScrollBar_Signal3_Zoom.Value = 1;
            this.hScrollBar_Signal3_Zoom.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_picture_Scroll);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 105);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 13);
            this.label14.TabIndex = 48;
            this.label14.Text = "Zoom: /";
            // 
            // lab_Signal3_Vertikal
            // 
            this.lab_Signal3_Vertikal.AutoSize = true;
            this.lab_Signal3_Vertikal.Location = new System.Drawing.Point(66, 60);
            this.lab_Signal3_Vertikal.Name = "lab_Signal3_Vertikal";
            this.lab_Signal3_Vertikal.Size = new System.Drawing.Size(13, 13);
            this.lab_Signal3_Vertikal.TabIndex = 49;
            this.lab_Signal3_Vertikal.Text = "0";
            // 
            // hScrollBar_Signal3_Vertikal
            // 
            this.hScrollBar_Signal3_Vertikal.LargeChange = 1;
            this.hScrollBar_Signal3_Vertikal.Location = new System.Drawing.Point(6, 75);
            this.hScrollBar_Signal3_Vertikal.Maximum = 512;
            this.hScrollBar_Signal3_Vertikal.Minimum = -512;
            this.hScrollBar_Signal3_Vertikal.Name = "hScrollBar_Signal3_Vertikal";
            this.hScrollBar_Signal3_Vertikal.Size = new System.Drawing.Size(194, 17);
            this.hScrollBar_Signal3_Vertikal.TabIndex = 47;
            this.hScrollBar_Signal3_Vertikal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_picture_Scroll);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 46;
            this.label16.Text = "Horizontal: +";
            // 
            // lab_Signal3_Horizontal
            // 
            this.lab_Signal3_Horizontal.AutoSize = true;
            this.lab_Signal3_Horizontal.Location = new System.Drawing.Point(78, 16);
            this.lab_Signal3_Horizontal.Name = "lab_Signal3_Horizontal";
            this.lab_Signal3_Horizontal.Size = new System.Drawing.Size(13, 13);
            this.lab_Signal3_Horizontal.TabIndex = 46;
            this.lab_Signal3_Horizontal.Text = "0";
            // 
            // hScrollBar_Signal3_Horizontal
            // 
            this.hScrollBar_Signal3_Horizontal.LargeChange = 1;
            this.hScrollBar_Signal3_Horizontal.Location = new System.Drawing.Point(6, 30);
            this.hScrollBar_Signal3_Horizontal.Maximum = 128;
            this.hScrollBar_Signal3_Horizontal.Name = "hScrollBar_Signal3_Horizontal";
            this.hScrollBar_Signal3_Horizontal.Size = new System.Drawing.Size(194, 17);
            this.hScrollBar_Signal3_Horizontal.TabIndex = 0;
            this.hScrollBar_Signal3_Horizontal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_picture_Scroll);
            // 
            // hScrollBar_Zoom
            // 
            this.hScrollBar_Zoom.LargeChange = 1;
            this.hScrollBar_Zoom.Location = new System.Drawing.Point(629, 603);
            this.hScrollBar_Zoom.Maximum = 5;
            this.hScrollBar_Zoom.Minimum = 1;
            this.hScrollBar_Zoom.Name = "hScrollBar_Zoom";
            this.hScrollBar_Zoom.Size = new System.Drawing.Size(250, 17);
            this.hScrollBar_Zoom.TabIndex = 54;
            this.hScrollBar_Zoom.Value = 1;
            this.hScrollBar_Zoom.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_picture_Scroll);
            // 
            // lab_Signal_1
            // 
            this.lab_Signal_1.AutoSize = true;
            this.lab_Signal_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Signal_1.Location = new System.Drawing.Point(58, 24);
            this.lab_Signal_1.Name = "lab_Signal_1";
            this.lab_Signal_1.Size = new System.Drawing.Size(71, 20);
            this.lab_Signal_1.TabIndex = 55;
            this.lab_Signal_1.Text = "Signal_1";
            // 
            // lab_Signal_2
            // 
            this.lab_Signal_2.AutoSize = true;
            this.lab_Signal_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Signal_2.Location = new System.Drawing.Point(58, 49);
            this.lab_Signal_2.Name = "lab_Signal_2";
            this.lab_Signal_2.Size = new System.Drawing.Size(71, 20);
            this.lab_Signal_2.TabIndex = 56;
            this.lab_Signal_2.Text = "Signal_2";
            // 
            // lab_Signal_3
            // 
            this.lab_Signal_3.AutoSize = true;
            this.lab_Signal_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Signal_3.Location = new System.Drawing.Point(58, 74);
            this.lab_Signal_3.Name = "lab_Signal_3";
            this.lab_Signal_3.Size = new System.Drawing.Size(71, 20);
            this.lab_Signal_3.TabIndex = 57;
            this.lab_Signal_3.Text = "Signal_3";
            // 
            // RoutineTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1560, 732);
            this.Controls.Add(this.lab_Signal_3);
            this.Controls.Add(this.lab_Signal_2);
            this.Controls.Add(this.lab_Signal_1);
            this.Controls.Add(this.hScrollBar_Zoom);
            this.Controls.Add(this.groupBox_Signal3);
            this.Controls.Add(this.groupBox_Signal2);
            this.Controls.Add(this.groupBox_Signal1);
            this.Controls.Add(this.lab_Orginal);
            this.Controls.Add(this.txt_Orginal);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.hScrollBar_picture);
            this.Controls.Add(this.btn_Sample);
            this.Controls.Add(this.pictureBox1);
            this.Name = "RoutineTest";
            this.Text = "Routine_Test";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox_Signal1.ResumeLayout(false);
            this.groupBox_Signal1.PerformLayout();
            this.groupBox_Signal2.ResumeLayout(false);
            this.groupBox_Signal2.PerformLayout();
            this.groupBox_Signal3.ResumeLayout(false);
            this.groupBox_Signal3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
