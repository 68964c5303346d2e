/*
 * Shows, records and replays diagnostic frames read from a DleProtocol device. One background
 * thread per mode (FDX, HDX, RSSI, slow RSSI, FDX-ADV) polls the device and copies each 512-byte
 * frame into the static Points array. It then invalidates the picture boxes, whose Paint handlers
 * draw the trace, the bar meters and the DFT or histogram panel. Static Run/Stop flag pairs
 * coordinate the threads: start_* clears Stop and sets Run, the worker tests Stop at the end of
 * each pass, and stop_* sets Stop and polls Run. Recorded frames live in Sampels, which the file
 * handlers save, load and play back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;


namespace Priretra
{
    #region Diagnosis_2 Class

    /// <summary>
    /// Form that holds the state of one diagnosis window. Points and all Run/Stop flags are static,
    /// so every open instance of this form shares them. Sampels, the averaging rings and the scale
    /// settings belong to each instance.
    /// </summary>
    public class Diagnosis_2 : Form
    {
        // Diagnosis version
        public static string str_Diagnosis_Version = "Diagnosis V2.4";

        // Form
        private Form1 m_form1;

        /// <summary>
        /// File save time stamp
        /// </summary>
        private string File_str = "";
        /// <summary>
        /// Refresh_Date fills these parts of the current time, and the save handler joins them into
        /// the default file name. Day, Month, Hour, Minute and Second are padded to two digits;
        /// Year is not padded.
        /// </summary>
        private string Day, Month, Year, Hour, Minute, Second;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components only holds designer-created non-control components. The child controls
            // are released by the base Form.Dispose call below.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Init

        /// <summary>
        /// Constructor
        /// </summary>
        public Diagnosis_2(Form1 form1, DleProtocol DleDevice, String str_Access)
        {
            // The three-argument constructor passes one antenna, so init hides the antenna
            // selector and the workers use the device calls that take no antenna number.
            Diagnosis_2_Init(form1, DleDevice, str_Access, 1);
        }

        /// <summary>
        /// Use this overload when the reader has several antennas; byt_AntAmount decides how many
        /// entries the antenna combo box ends up with.
        /// </summary>
        public Diagnosis_2(Form1 form1, DleProtocol DleDevice, String str_Access, byte byt_AntAmount)
        {
            Diagnosis_2_Init(form1, DleDevice, str_Access, byt_AntAmount);
        }

        /// <summary>
        /// The order is required. InitializeComponent must create the controls before init fills
        /// the combo box and the scale labels. MyDleDevice is set before any worker can start.
        /// str_Access is stored only after init, so nothing that init calls may depend on it.
        /// </summary>
        private void Diagnosis_2_Init(Form1 form1, DleProtocol DleDevice, String str_Access, byte byt_AntAmount)
        {
            // Parameters of Form1
            m_form1 = form1;

            MyDleDevice = DleDevice;

            InitializeComponent();

            init(byt_AntAmount);

            this.str_Access = str_Access;

            // Check access for diagnosis function.
            if (str_Access != "private priretra")
            {
                // When str_Access differs from the fixed literal, the log checkbox, the Single
                // button and the FDX-ADV mode are hidden. Both bar-graph methods test the same
                // literal before they fill their averaging rings.
                checkBox_AverageValuesLog.Visible = false;
                btn_Single.Visible = false;

                // Deactivate the FDX-ADV Diagnosis
                radioButton_Sample_FDX_ADV.Visible = false;
            }
            // Check access for diagnosis function. End
            lab_Measurement_0_Average.Visible = false;
            // The average labels stay hidden until a bar-graph method has filled all 25 ring
            // slots. Start_Thread hides them again on each start, so a new run never shows
            // averages from an earlier one.
            lab_Measurement_1_Average.Visible = false;
            lab_Measurement_2_Average.Visible = false;

            // Forces one paint of the status label so it shows the state of the static Run flags,
            // which another open instance may already have set.
            lab_INFO.Invalidate();

            // Replaces the caption that InitializeComponent set, so the title bar shows
            // str_Diagnosis_Version rather than the designer text.
            this.Text = str_Diagnosis_Version;

            // Start Stopwatch und wait to all elements are loaded.
            MyStopwatch.Reset();
            // MyStopwatch is the shared pacing clock. Each frame worker waits until at least
            // int_SAMPLE_TIME_MIN_MS (150 ms) have passed since the last Reset, so the first
            // device request comes no sooner than 150 ms after the form is built.
            MyStopwatch.Start();
        }

        /// <summary>
        /// Sizes the antenna selector from byt_AntAmount, clears Points and writes the first axis
        /// labels. The designer already provides two entries, so the loop starts at index 2. With
        /// byt_AntAmount = 4 it adds 'Ant. Nr. 3' and 'Ant. Nr. 4'. With 2 it adds nothing. With 0
        /// or 1 the selector is hidden, and the workers check that visibility to choose the call
        /// without an antenna number.
        /// </summary>
        private void init(byte byt_AntAmount)
        {
            //Ant. selection
            Set_ComboBox_SelectedIndex(comboBox_AntNr, 0);
            // Index 0 is selected before any entry is added, so the selection always points at
            // 'Ant. Nr. 1'; the SelectedIndexChanged handler it fires only repaints the status
            // label.
            if (byt_AntAmount > 1)
            {
                for (int int_Ant = 2; int_Ant < byt_AntAmount; int_Ant++)
                {
                    Set_ComboBox_SelectedItemAdd(comboBox_AntNr, "Ant. Nr. " + (int_Ant + 1).ToString());
                }
            }
            else
            {
                Set_ComboBox_Visible(comboBox_AntNr, false);
            }

            // Clearing Points makes the first paint draw a flat trace on the zero line y = 330
            // before any frame has arrived.
            for (int x = 0; x < SAMPLE_SIZE; x++)
            {
                Points[x] = 0;
            }
            // Refresh_X_Scale uses the field default divider 9 and the designer delay value 100.
            // Refresh_Y_Scale picks voltage labels because FDX is the mode checked by default.
            Refresh_X_Scale();
            Refresh_Y_Scale();
        }

        #endregion

        #region Diagnosis Init

        /// <summary>
        /// Parameters of Diagnosis
        /// </summary>
        private const int SAMPLES_MAX_SIZE = 100;
        /// <summary>
        /// POINT_SIZE sizes the static Points array and is the wrap length of the slow RSSI sweep.
        /// SAMPLE_SIZE is the number of frame bytes copied, drawn and stored. Both are 512, and
        /// code that copies frames into Points relies on them being equal.
        /// </summary>
        private const int POINT_SIZE = 512;
        private const int SAMPLE_SIZE = 512;
        private const int LABEL_SIZE = 15;
        /// <summary>
        /// Each stored frame carries three extra bytes after its 512 samples: the delay high byte,
        /// the delay low byte and the frequency divider. That makes each Sampels row 515 bytes
        /// wide.
        /// </summary>
        private const int SAMPLE_INFO_SIZE = 3;
        /// <summary>
        /// One Run/Stop pair per worker. start_* clears Stop and sets Run before creating the
        /// thread. The worker clears Run when it leaves. stop_* sets Stop and polls Run. Because
        /// the fields are static, two open windows see and change the same flags.
        /// </summary>
        private static bool bol_FDX_Thread_Run = false;
        private static bool bol_FDX_Thread_Stop = false;
        private static bool bol_HDX_Thread_Run = false;
        private static bool bol_HDX_Thread_Stop = false;
        private static bool bol_RSSI_Thread_Run = false;
        private static bool bol_RSSI_Thread_Stop = false;
        private static bool bol_RSSI_slow_Thread_Run = false;
        private static bool bol_RSSI_slow_Thread_Stop = false;
        private static bool bol_Sample_Record_Thread_Run = false;
        private static bool bol_Sample_Record_Thread_Stop = false;
        private static bool bol_FDX_ADV_Thread_Run = false;
        private static bool bol_FDX_ADV_Thread_Stop = false;
        private static bool bol_Sample_Play_Thread_Run = false;
        private static bool bol_Sample_Play_Thread_Stop = false;

        public const short SOURCE_FDX = 1;
        public const string SOURCE_FDX_STR = "FDX Diagnosis";
        public const short SOURCE_HDX = 2;
        public const string SOURCE_HDX_STR = "HDX Diagnosis";
        public const short SOURCE_RSSI = 3;
        public const string SOURCE_RSSI_STR = "RSSI Diagnosis";
        public const short SOURCE_RSSI_SLOW = 4;
        public const string SOURCE_RSSI_SLOW_STR = "RSSI Diagnosis (Slow)";
        public const short SOURCE_FDX_ADV = 5;
        public const string SOURCE_FDX_ADV_STR = "FDX-ADV Diagnosis";

        //INFOS
        private int int_Sample_Source = 0;
        /// <summary>
        /// int_Sampels_Pointer is the next row to record, or the row being shown.
        /// int_Samples_Amount is the number of valid rows in Sampels. SampleRecordThread resets
        /// both to 0; the loader sets the count to the number of lines it read.
        /// </summary>
        private int int_Sampels_Pointer = 0;
        private int int_Samples_Amount = 1;

        //Samples
        private static Byte[] Points = new Byte[POINT_SIZE];
        /// <summary>
        /// Holds up to 100 frames of 515 bytes each. It is filled by a worker while recording, or
        /// by loading a file, and it is read by playback and by the scroll bar handler.
        /// </summary>
        private byte[,] Sampels = new byte[SAMPLES_MAX_SIZE, SAMPLE_SIZE + SAMPLE_INFO_SIZE];
        /// <summary>
        /// Write position of RSSI_Slow_Thread inside Points. It is static like Points and is reset
        /// to 0 each time that thread starts.
        /// </summary>
        private static int RSSI_Thread_Pointer = 0;

        //Avarage Array
        private const int AVERAGE_ARRAY_SIZE = 25;
        /// <summary>
        /// Averaging ring state shared by both bar-graph methods. Each paint writes one slot at
        /// int_AverageArrayPointer, which wraps after 25 entries and sets bol_AverageArrayReady.
        /// FDX_Tread, RSSI_Tread and FDX_ADV_Tread reset both fields when they start.
        /// </summary>
        private bool bol_AverageArrayReady = false;
        private int int_AverageArrayPointer = 0;
        /// <summary>
        /// Peak-hold heights in pixels for the two FDX meters. Each paint lowers them by 10 and
        /// raises them to the current bar when the bar is taller.
        /// </summary>
        private int int_FdxUeffPeak = 0;
        private int int_FdxUssPeak = 0;
        private int[] int_FdxMeanArray = new int[AVERAGE_ARRAY_SIZE];
        private int[] int_FdxUeffArray = new int[AVERAGE_ARRAY_SIZE];
        private int[] int_FdxUssArray = new int[AVERAGE_ARRAY_SIZE];

        /// <summary>
        /// Peak-hold heights and 25-slot rings used by draw_RSSI_Bar_Graphs for its average and
        /// peak readings.
        /// </summary>
        private int int_HdxUavgPeak = 0;
        private int int_HdxUsPeak = 0;
        private int[] int_HdxUavgArray = new int[AVERAGE_ARRAY_SIZE];
        private int[] int_HdxUsArray = new int[AVERAGE_ARRAY_SIZE];


        //Zoom
        private const int GRAPH_X_START = 50;
        /// <summary>
        /// Graph area of picBox_Diagnosis in pixels: x runs from 50 to 710 (660 wide) and y from 50
        /// to 350. The paint code uses the literal 330 as its zero line.
        /// </summary>
        private const int GRAPH_X_STOP = 710;
        private const int GRAPH_X_SIZE = 660;

        private const int GRAPH_Y_START = 50;
        private const int GRAPH_Y_STOP = 350;
        private const int GRAPH_Y_SIZE = 300;

        /// <summary>
        /// Reference for all time and frequency scales. One sample lasts (1 + divider) * 1000000 /
        /// 134200 microseconds, which is about 74.5 us at divider 9 and 37.3 us at divider 4.
        /// </summary>
        private double X_SCALE_REFERENZ = 134200;
        /// <summary>
        /// 1.2890625 is 660 / 512, so sample index 511 lands at x = 50 + 658.7, about 709. 1.171875
        /// is 600 / 512, so byte value 255 is drawn 298.8 pixels above the line y = 330.
        /// </summary>
        private const double X_SCALE_SAMPLE_TO_POINTS = 1.2890625; // (GRAPH_X_SIZE / SAMPLE_SIZE);
        private const double Y_SCALE_SAMPLE_TO_POINTS = 1.171875; // (GRAPH_Y_SIZE / SAMPLE_SIZE);

        /// <summary>
        /// Delay in microseconds. trackBar_Delay_Scroll and btn_Delay_Reset_Click keep it at the
        /// slider value * 100, which is at most 650 * 100 = 65000 and fits the ushort.
        /// </summary>
        private ushort us_DiagnoseDelayUs = 10000;

        /// <summary>
        /// Divider sent with every device request and used by all time and frequency labels. The
        /// Zoom slider maps 0..11 onto it, and 9 gives 134200 / 10 = 13420 samples per second.
        /// </summary>
        private byte byt_DiagnoseFrequenzDivider = 9;

        //ASR
        private DleProtocol MyDleDevice;
        /// <summary>
        /// Access text from the constructor. It is compared with a fixed literal both at setup and
        /// on every bar-graph paint.
        /// </summary>
        private string str_Access;
        /// <summary>
        /// A byte value v stands for v * 3300 / 255 mV, so 128 is 1656 mV and 255 is 3300 mV.
        /// </summary>
        private const int ADC_REF_MV = 3300;
        private const int ADC_RES_MAX = 255;
        /// <summary>
        /// Minimum spacing between two frame requests, enforced by each frame worker through
        /// MyStopwatch.
        /// </summary>
        private const int int_SAMPLE_TIME_MIN_MS = 150;

        // Stopwatch
        Stopwatch MyStopwatch = new Stopwatch();
        #endregion

        #region GUI Delegates

        /// <summary>
        /// Ends every worker, playback and recording before the window closes.
        /// </summary>
        private void Diagnosis_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on the UI thread and blocks it; each stop_* call can wait about 1.1 s for
            // a thread that does not clear its Run flag.
            Stop_Thread();
        }

        #endregion

        #region GUI

        #region Shortcut
        /// <summary>
        /// Handles Ctrl+B. The designer sets KeyPreview, so the form sees the keys even while a
        /// child control has focus.
        /// </summary>
        private void Diagnosis_2_KeyDown(object sender, KeyEventArgs e)
        {
            // press ctrl + B to bring Form1 to the front
            if (e.Control)
            {
                if (e.KeyCode == Keys.B)
                {
                    // Lets Form1 appear in front of (on top of) this process
                    m_form1.Focus();
                }
            }
        }
        #endregion

        #region paintBox

        /// <summary>
        /// Runs after each new frame. It draws the dashed grid, converts Points to pixel positions
        /// for the checked mode, draws the trace, and then draws the bar meters for FDX or fast
        /// RSSI. The horizontal grid lines run from y = 30 to 330; the vertical ones sit 44 pixels
        /// apart from x = 50 to 710, matching the 16 x-scale labels.
        /// </summary>
        private void picBox_Diagnosis_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Pen mypen = new Pen(Color.Black);

            mypen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            graphics.DrawLine(mypen, GRAPH_X_START, 30, GRAPH_X_STOP, 30);
            graphics.DrawLine(mypen, GRAPH_X_START, 57, GRAPH_X_STOP, 57);
            graphics.DrawLine(mypen, GRAPH_X_START, 102, GRAPH_X_STOP, 102);
            graphics.DrawLine(mypen, GRAPH_X_START, 148, GRAPH_X_STOP, 148);
            graphics.DrawLine(mypen, GRAPH_X_START, 193, GRAPH_X_STOP, 193);
            graphics.DrawLine(mypen, GRAPH_X_START, 239, GRAPH_X_STOP, 239);
            graphics.DrawLine(mypen, GRAPH_X_START, 284, GRAPH_X_STOP, 284);
            graphics.DrawLine(mypen, GRAPH_X_START, 330, GRAPH_X_STOP, 330);

            // Vertical lines at x = 50 + 44 * k for k = 0..15, each from y = 28 to 332.
            graphics.DrawLine(mypen, GRAPH_X_START, 28, 50, 332); //x
            graphics.DrawLine(mypen, 94, 28, 94, 332); //x
            graphics.DrawLine(mypen, 138, 28, 138, 332); //x
            graphics.DrawLine(mypen, 182, 28, 182, 332); //x
            graphics.DrawLine(mypen, 226, 28, 226, 332); //x
            graphics.DrawLine(mypen, 270, 28, 270, 332); //x
            graphics.DrawLine(mypen, 314, 28, 314, 332); //x
            graphics.DrawLine(mypen, 358, 28, 358, 332); //x
            graphics.DrawLine(mypen, 402, 28, 402, 332); //x
            graphics.DrawLine(mypen, 446, 28, 446, 332); //x
            graphics.DrawLine(mypen, 490, 28, 490, 332); //x
            graphics.DrawLine(mypen, 534, 28, 534, 332); //x
            graphics.DrawLine(mypen, 578, 28, 578, 332); //x
            graphics.DrawLine(mypen, 622, 28, 622, 332); //x
            graphics.DrawLine(mypen, 666, 28, 666, 332); //x
            graphics.DrawLine(mypen, GRAPH_X_STOP, 28, GRAPH_X_STOP, 332); //x-end
            // Stays all (0, 0) when no mode button is checked, so DrawCurve always receives a full
            // 512-point array.
            Point[] Graph_Points = new Point[SAMPLE_SIZE];

            if (radioButton_Sample_FDX.Checked || radioButton_Sample_FDX_ADV.Checked)
            {
                for (int byt_Point = 0; byt_Point < SAMPLE_SIZE; byt_Point++)
                {
                    // Linear mapping: index i goes to x = 50 + i * 1.2890625 and byte value v goes
                    // to y = 330 - v * 1.171875. For example, i = 256 and v = 128 give the point
                    // (380, 180).
                    Graph_Points[byt_Point].X = Convert.ToInt32((GRAPH_X_START + (byt_Point * X_SCALE_SAMPLE_TO_POINTS)));
                    Graph_Points[byt_Point].Y = Convert.ToInt32((330 - (Points[byt_Point] * Y_SCALE_SAMPLE_TO_POINTS)));
                }
            }

            //Sample Source = HDX
            if (radioButton_Sample_HDX.Checked)
            {
                // For HDX each byte v yields two values. I_freq = 31134400 / (v + 168) sets the
                // height, and Pause = (v + 168) * 32.1188 sets the horizontal step to the next
                // point, so the x spacing depends on the data. For v = 100 they are 116173 and
                // 8608.
                Int32[] I_freq = new Int32[SAMPLE_SIZE];
                Int32[] Pause = new Int32[SAMPLE_SIZE];
                for (int byt_Point = 0; byt_Point < SAMPLE_SIZE; byt_Point++)
                {
                    I_freq[byt_Point] = Convert.ToInt32(31134400.0 / (Points[byt_Point] + 168));
                    Pause[byt_Point] = Convert.ToInt32((Points[byt_Point] + 168) * 32.11881391643969);
                }
                //GRAPH_X_STOP
                int int_X_Pointer = 0;
                // The scale is 0.089 / 512 pixels per Pause unit. A run of v = 100 advances about
                // 1.5 pixels per point, so roughly 440 points fit before x passes 710.
                double Graph_X_Length = (0.089);
                double Graph_Scale_X = Graph_X_Length / SAMPLE_SIZE;
                for (int byt_Point = 0; byt_Point < SAMPLE_SIZE; byt_Point++)
                {
                    // X uses the running Pause total before this point's Pause is added, so point
                    // 0 always sits at x = 50.
                    Graph_Points[byt_Point].X = Convert.ToInt32(GRAPH_X_START + (int_X_Pointer * Graph_Scale_X));
                    int_X_Pointer = int_X_Pointer + Pause[byt_Point];
                    // Height is 148 - (I_freq - 134200) * 0.0091. I_freq 134200 gives y = 148; v =
                    // 100, with I_freq 116173, gives y = 312.
                    Graph_Points[byt_Point].Y = Convert.ToInt32(GRAPH_Y_STOP - 202 - ((I_freq[byt_Point] - 134200) * 0.0091));

                    // Points past the right edge are pinned to x = 710 and repeat the previous
                    // height. Because point 0 is at x = 50, the index byt_Point - 1 is only
                    // reached from point 1 onward.
                    if (Graph_Points[byt_Point].X > GRAPH_X_STOP)
                    {
                        Graph_Points[byt_Point].X = GRAPH_X_STOP;
                        Graph_Points[byt_Point].Y = Graph_Points[byt_Point - 1].Y;
                    }

                    // Heights below the zero line are drawn on y = 330.
                    if (Graph_Points[byt_Point].Y > 330)
                    {
                        Graph_Points[byt_Point].Y = 330;
                    }
                }
            }

            // RSSI frames use the same linear mapping as FDX.
            if (radioButton_Sample_RSSI.Checked)
            {
                for (int byt_Point = 0; byt_Point < SAMPLE_SIZE; byt_Point++)
                {
                    Graph_Points[byt_Point].X = Convert.ToInt32((GRAPH_X_START + (byt_Point * X_SCALE_SAMPLE_TO_POINTS)));
                    Graph_Points[byt_Point].Y = Convert.ToInt32((330 - (Points[byt_Point] * Y_SCALE_SAMPLE_TO_POINTS)));
                }
            }

            // Tension 0 makes DrawCurve join the points with straight segments.
            graphics.DrawCurve(new Pen(Brushes.Blue, 1), Graph_Points, 0);

            //Sample Source = FDX
            if (radioButton_Sample_FDX.Checked)
            {
                // Only FDX and fast RSSI get bar meters and readouts. HDX, slow RSSI and FDX-ADV
                // fall through to the last branch.
                draw_FDX_Bar_Graphs(ref graphics);
            }

            //Sample Source = RSSI
            else if (radioButton_Sample_RSSI.Checked && !checkBox_RSSI_Slow.Checked)
            {
                draw_RSSI_Bar_Graphs(ref graphics);
            }
            else
            {
                // Blanks the three measurement labels for modes that have no readout, so values
                // from a previous mode do not remain on screen.
                lab_Measurement_0.Text = "";
                lab_Measurement_1.Text = "";
                lab_Measurement_2.Text = "";
            }
        }

        /// <summary>
        /// Computes mean, effective and peak-to-peak voltage over the part of the frame between
        /// 15000 and 49000 microseconds and writes them to the labels. When access allows, it keeps
        /// a 25-frame running average. It then draws two vertical meters with peak-hold marks at x
        /// = 738 (Veff) and x = 749 (Vpp).
        /// </summary>
        private void draw_FDX_Bar_Graphs(ref Graphics Graph)
        {
            int int_X_Start = 0;
            int int_X_Stop = 0;

            // With the defaults (delay 10000 us, divider 9, 74.5 us per sample) this yields
            // indexes 67 to 512. (15000 - 10000) / 74.5 gives 67; (49000 - 10000) / 74.5 gives
            // 523, which is clamped to 512.
            calc_Start_Stop_for_Diagnosis(15000, 49000, ref int_X_Start, ref int_X_Stop);

            //Diagnose
            int uAverage = (int)((MyTools.calc_Average(ref Points, int_X_Start, int_X_Stop) * 3300) / 255);
            // The MyTools results are in ADC steps. Each is scaled by 3300 / 255 to millivolts and
            // truncated to int.
            int uEffective = (int)((MyTools.calc_Standard_Deviation(ref Points, int_X_Start, int_X_Stop) * 3300) / 255);
            int uSpitzeSpitze = (int)(MyTools.calc_Spitze_Spitze(ref Points, int_X_Start, int_X_Stop) * 3300 / 255);
            lab_Measurement_0.Text = "Vmean: " + Convert.ToString(uAverage) + "mV";
            lab_Measurement_1.Text = "Veff: " + Convert.ToString(uEffective) + "mV";
            lab_Measurement_2.Text = "Vpp: " + Convert.ToString(uSpitzeSpitze) + "mV";

            // Avarage calculation
            if (str_Access == "private priretra")
            {
                // Ring write: this frame's values go into slot int_AverageArrayPointer. After 25
                // frames the pointer wraps to 0 and the ready flag stays set, so from then on the
                // average covers the latest 25 frames.
                int_FdxMeanArray[int_AverageArrayPointer] = uAverage;
                int_FdxUeffArray[int_AverageArrayPointer] = uEffective;
                int_FdxUssArray[int_AverageArrayPointer] = uSpitzeSpitze;

                if (++int_AverageArrayPointer >= AVERAGE_ARRAY_SIZE)
                {
                    bol_AverageArrayReady = true;
                    int_AverageArrayPointer = 0;
                }

                if (bol_AverageArrayReady)
                {
                    // Tests label 1 only, then shows all three average labels once per run.
                    // Start_Thread hides them again on the next start.
                    if (!lab_Measurement_1_Average.Visible)
                    {
                        lab_Measurement_0_Average.Visible = true;
                        lab_Measurement_1_Average.Visible = true;
                        lab_Measurement_2_Average.Visible = true;
                    }

                    // The average runs over all 25 slots, which are full once the ready flag is
                    // set.
                    int AverageResult = Convert.ToInt32(MyTools.calc_Average(int_FdxMeanArray, 0, AVERAGE_ARRAY_SIZE));
                    lab_Measurement_0_Average.Text = "Vmean-avg: " + Convert.ToString(AverageResult) + "mV";
                    int AverageResultUeff = Convert.ToInt32(MyTools.calc_Average(int_FdxUeffArray, 0, AVERAGE_ARRAY_SIZE));
                    lab_Measurement_1_Average.Text = "Veff-avg: " + Convert.ToString(AverageResultUeff) + "mV";
                    int AverageResultUss = Convert.ToInt32(MyTools.calc_Average(int_FdxUssArray, 0, AVERAGE_ARRAY_SIZE));
                    lab_Measurement_2_Average.Text = "Vpp-avg: " + Convert.ToString(AverageResultUss) + "mV";

                    if (checkBox_AverageValuesLog.Checked)
                    {
                        // Appends one row per painted frame to the desktop log while the log box
                        // is ticked.
                        log_AverageValues(AverageResult, AverageResultUeff, AverageResultUss);
                    }
                }
            }
            // Avarage calculation End

            //channel 2 Effektiv
            if (uEffective > 390)
            {
                // The Veff bar uses 1 pixel per mV, capped at 390, the picture box height. For
                // example, 250 mV gives a 250-pixel orange bar.
                uEffective = 390;
            }
            // The peak mark falls 10 pixels per paint unless the current bar is taller. At the
            // minimum 150 ms per frame, a 390-pixel mark reaches 0 after 39 paints, about 5.9 s.
            int_FdxUeffPeak = int_FdxUeffPeak - 10;
            if (int_FdxUeffPeak < uEffective)
            {
                int_FdxUeffPeak = uEffective;
            }

            // Colour steps: Green up to 100, GreenYellow above 100, Orange above 200, and Red
            // above 300 (GRAPH_Y_SIZE). The stripes drawn later at y = 290, 190 and 90 mark the
            // same 100, 200 and 300 levels.
            SolidBrush MyBrush = new SolidBrush(Color.Green);
            if (uEffective > 100)
            {
                MyBrush = new SolidBrush(Color.GreenYellow);
            }
            if (uEffective > 200)
            {
                MyBrush = new SolidBrush(Color.Orange);
            }
            if (uEffective > GRAPH_Y_SIZE)
            {
                MyBrush = new SolidBrush(Color.Red);
            }

            // The rectangle starts at y = 390 - value and is 390 high, so it always reaches the
            // bottom edge of the 390-pixel picture box.
            Graph.FillRectangle(MyBrush, 738, Convert.ToInt32(390 - uEffective), 11, 390);
            Graph.DrawLine(new Pen(Color.Black, 2), 738, (390 - int_FdxUeffPeak), 749, Convert.ToInt32(390 - int_FdxUeffPeak));

            //channel 1 Uss
            uSpitzeSpitze = uSpitzeSpitze / 5;
            // Vpp is drawn at one pixel per 5 mV before capping. 1500 mV gives 300 pixels, which
            // is still Orange because Red needs more than 300.
            if (uSpitzeSpitze > 390)
            {
                uSpitzeSpitze = 390;
            }
            // Same peak-hold rule as the Veff meter, kept in int_FdxUssPeak.
            int_FdxUssPeak = int_FdxUssPeak - 10;
            if (int_FdxUssPeak < uSpitzeSpitze)
            {
                int_FdxUssPeak = uSpitzeSpitze;
            }

            MyBrush = new SolidBrush(Color.Green);
            if (uSpitzeSpitze > 100)
            {
                MyBrush = new SolidBrush(Color.GreenYellow);
            }
            if (uSpitzeSpitze > 200)
            {
                MyBrush = new SolidBrush(Color.Orange);
            }
            if (uSpitzeSpitze > GRAPH_Y_SIZE)
            {
                MyBrush = new SolidBrush(Color.Red);
            }

            Graph.FillRectangle(MyBrush, 749, Convert.ToInt32(390 - uSpitzeSpitze), 11, 390);
            Graph.DrawLine(new Pen(Color.Black, 2), 749, (390 - int_FdxUssPeak), 760, Convert.ToInt32(390 - int_FdxUssPeak));

            //OhmsLaw Stripes
            Pen UsedPen = new Pen(Color.Black, 1);
            // Border of the meter column and the level stripes at 100, 200 and 300 pixels above
            // the bottom.
            Graph.DrawLine(UsedPen, 738, 0, 738, 390);
            Graph.DrawLine(UsedPen, 738, 290, 760, 290);
            Graph.DrawLine(UsedPen, 738, 190, 760, 190);
            Graph.DrawLine(UsedPen, 738, 90, 760, 90);
        }

        /// <summary>
        /// RSSI counterpart of draw_FDX_Bar_Graphs. It uses the part of the frame between 1000 and
        /// 15000 microseconds, reports the mean and the largest value in mV, averages both over 25
        /// frames in the Hdx arrays when access allows, and draws both meters at one pixel per 10
        /// mV.
        /// </summary>
        private void draw_RSSI_Bar_Graphs(ref Graphics Graph)
        {
            int int_X_Start = 0;
            int int_X_Stop = 0;

            // With the RSSI reset values (delay 0, divider 4, 37.26 us per sample) the range is
            // indexes 26 to 402.
            calc_Start_Stop_for_Diagnosis(1000, 15000, ref int_X_Start, ref int_X_Stop);

            //Diagnose
            int uAverage = (int)((MyTools.calc_Average(ref Points, int_X_Start, int_X_Stop) * 3300) / 255);
            // Integer arithmetic throughout: a maximum of 200 gives 200 * 3300 / 255 = 2588 mV.
            int uPeak = ((MyTools.Array_find_MAX(ref Points, int_X_Start, int_X_Stop) * 3300) / 255);

            lab_Measurement_0.Text = "";
            lab_Measurement_1.Text = "Vavg: " + Convert.ToString(uAverage) + "mV";
            lab_Measurement_2.Text = "Vp: " + Convert.ToString(uPeak) + "mV";

            // Avarage calculation
            if (str_Access == "private priretra")
            {
                // Shares int_AverageArrayPointer and the ready flag with the FDX method. Only one
                // of the two is called for a given mode, and RSSI_Tread resets both when it
                // starts.
                int_HdxUavgArray[int_AverageArrayPointer] = uAverage;
                int_HdxUsArray[int_AverageArrayPointer] = uPeak;

                if (++int_AverageArrayPointer >= AVERAGE_ARRAY_SIZE)
                {
                    bol_AverageArrayReady = true;
                    int_AverageArrayPointer = 0;
                }

                if (bol_AverageArrayReady)
                {
                    // Only the average and peak labels are shown here; label 0 stays hidden in
                    // RSSI mode.
                    if (!lab_Measurement_1_Average.Visible)
                    {
                        lab_Measurement_1_Average.Visible = true;
                        lab_Measurement_2_Average.Visible = true;
                    }

                    // Averages over all 25 slots of each ring, once the ready flag confirms they
                    // are filled.
                    int AverageResult = Convert.ToInt32(MyTools.calc_Average(int_HdxUavgArray, 0, AVERAGE_ARRAY_SIZE));
                    lab_Measurement_1_Average.Text = "Vavg-avg: " + Convert.ToString(AverageResult) + "mV";
                    AverageResult = Convert.ToInt32(MyTools.calc_Average(int_HdxUsArray, 0, AVERAGE_ARRAY_SIZE));
                    lab_Measurement_2_Average.Text = "Vp-avg: " + Convert.ToString(AverageResult) + "mV";
                }
            }
            // Avarage calculation End

            //channel 2 Avarage
            uAverage = uAverage / 10;
            // After the division by 10, 2500 mV gives a 250-pixel orange bar. The largest possible
            // reading, 3300 mV, gives 330 pixels and shows Red, so the 390 cap is never reached
            // here.
            if (uAverage > 390)
            {
                uAverage = 390;
            }
            int_HdxUavgPeak = int_HdxUavgPeak - 10;
            if (int_HdxUavgPeak < uAverage)
            {
                int_HdxUavgPeak = uAverage;
            }

            SolidBrush MyBrush = new SolidBrush(Color.Green);
            if (uAverage > 100)
            {
                MyBrush = new SolidBrush(Color.GreenYellow);
            }
            if (uAverage > 200)
            {
                MyBrush = new SolidBrush(Color.Orange);
            }
            if (uAverage > GRAPH_Y_SIZE)
            {
                MyBrush = new SolidBrush(Color.Red);
            }

            Graph.FillRectangle(MyBrush, 738, Convert.ToInt32(390 - uAverage), 11, 390);
            Graph.DrawLine(new Pen(Color.Black, 2), 738, (390 - int_HdxUavgPeak), 749, Convert.ToInt32(390 - int_HdxUavgPeak));

            //channel 1 Peak
            uPeak = uPeak / 10;
            // The peak meter follows the same cap, peak-hold and colour rules as the average meter
            // above it.
            if (uPeak > 390)
            {
                uPeak = 390;
            }
            int_HdxUsPeak = int_HdxUsPeak - 10;
            if (int_HdxUsPeak < uPeak)
            {
                int_HdxUsPeak = uPeak;
            }

            MyBrush = new SolidBrush(Color.Green);
            if (uPeak > 100)
            {
                MyBrush = new SolidBrush(Color.GreenYellow);
            }
            if (uPeak > 200)
            {
                MyBrush = new SolidBrush(Color.Orange);
            }
            if (uPeak > GRAPH_Y_SIZE)
            {
                MyBrush = new SolidBrush(Color.Red);
            }

            Graph.FillRectangle(MyBrush, 749, Convert.ToInt32(390 - uPeak), 11, 390);
            Graph.DrawLine(new Pen(Color.Black, 2), 749, (390 - int_HdxUsPeak), 760, Convert.ToInt32(390 - int_HdxUsPeak));

            //OhmsLaw Stripes
            Pen UsedPen = new Pen(Color.Black, 1);
            Graph.DrawLine(UsedPen, 738, 0, 738, 390);
            Graph.DrawLine(UsedPen, 738, 290, 760, 290);
            Graph.DrawLine(UsedPen, 738, 190, 760, 190);
            Graph.DrawLine(UsedPen, 738, 90, 760, 90);
        }

        #endregion

        #region elements

        /// <summary>
        /// Builds the status text each time the label repaints. The last set Run flag in the order
        /// FDX, HDX, RSSI, slow RSSI, FDX-ADV decides the text. Recording adds a suffix, a visible
        /// antenna selector adds a prefix, and an active playback replaces all of it. Code that
        /// changes a flag invalidates lab_INFO so this runs again.
        /// </summary>
        private void lab_INFO_Paint(object sender, PaintEventArgs e)
        {
            String str_DataSource = " ";
            if (bol_FDX_Thread_Run) str_DataSource = "FDX Diagnosis run ...";
            if (bol_HDX_Thread_Run) str_DataSource = "HDX Diagnosis run ...";
            if (bol_RSSI_Thread_Run) str_DataSource = "RSSI Diagnosis run ...";
            if (bol_RSSI_slow_Thread_Run) str_DataSource = "RSSI Diagnosis (Slow) run ...";
            if (bol_FDX_ADV_Thread_Run) str_DataSource = "FDX-ADV Diagnosis run ...";
            if (bol_Sample_Record_Thread_Run)
            {
                str_DataSource = str_DataSource + " recording ...";
            }
            if (str_DataSource != " " && comboBox_AntNr.Visible)
            {
                // With the selector at index 1 and FDX running, the text reads 'Ant. 2: FDX
                // Diagnosis run ...'.
                str_DataSource = "Ant. " + (comboBox_AntNr.SelectedIndex + 1).ToString() + ": " + str_DataSource;

            }
            if (bol_Sample_Play_Thread_Run)
            {
                // The playback text comes from int_Sample_Source, which the loader or the recorder
                // set, not from the mode buttons.
                switch (int_Sample_Source)
                {
                    case SOURCE_FDX:
                        str_DataSource = "FDX Diagnosis playback ...";
                        break;
                    case SOURCE_HDX:
                        str_DataSource = "HDX Diagnosis playback ...";
                        break;
                    case SOURCE_RSSI:
                        str_DataSource = "RSSI Diagnosis playback ...";
                        break;
                    case SOURCE_RSSI_SLOW:
                        str_DataSource = "HDX Diagnosis (Slow) playback ...";
                        break;
                    case SOURCE_FDX_ADV:
                        str_DataSource = "FDX-ADV Diagnosis playback ...";
                        break;
                }
            }
            // When nothing runs and no playback is active, the label shows a single space.
            lab_INFO.Text = str_DataSource;
        }

        #endregion 

        #region Source Select

        /// <summary>
        /// Converts a time window in microseconds into sample indexes of the current frame. Each
        /// index is (time - delay) / period, where the delay is the Delay slider value * 100 us and
        /// the period is (1 + divider) * 1000000 / 134200 us. Both results are clamped to 0..512,
        /// so a window that starts before the delay begins at 0 and one past the frame end stops at
        /// 512.
        /// </summary>
        private void calc_Start_Stop_for_Diagnosis(int int_StartUs, int int_StopUs, ref int int_Start, ref int int_Stop)
        {
            Double Delay = trackBar_Delay.Value * 100;
            Double int_Frequenz = (1 + byt_DiagnoseFrequenzDivider) * 1000000 / X_SCALE_REFERENZ;

            //calc start adress
            int_Start = (int)((int_StartUs - (Int32)Delay) / int_Frequenz);
            if (int_Start < 0)
            {
                int_Start = 0;
            }
            if (int_Start > SAMPLE_SIZE)
            {
                int_Start = SAMPLE_SIZE;
            }
            // calc stop adress
            int_Stop = (int)((int_StopUs - (Int32)Delay) / int_Frequenz);
            if (int_Stop < 0)
            {
                int_Stop = 0;
            }
            if (int_Stop > SAMPLE_SIZE)
            {
                int_Stop = SAMPLE_SIZE;
            }
        }

        /// <summary>
        /// CheckedChanged fires on both the button that loses the check and the one that gains it,
        /// so the body runs only for the newly selected mode. Stop_Thread runs first; otherwise the
        /// old mode's worker would keep writing its frames into Points.
        /// </summary>
        private void radioButton_Sample_FDX_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Sample_FDX.Checked)
            {
                Stop_Thread();

                checkBox_DFT.Enabled = true;
                checkBox_DFT.Checked = false;

                // The HDX range buttons are reset to their first choice and hidden outside HDX
                // mode.
                radioButton_HDX_114kHz_144kHz.Checked = true;
                radioButton_HDX_114kHz_144kHz.Visible = false;
                radioButton_HDX_71kHz_180kHz.Visible = false;
                radioButton_HDX_77kHz_216kHz.Visible = false;

                // Slow RSSI is only offered in RSSI mode, so the box is disabled and cleared here.
                checkBox_RSSI_Slow.Enabled = false;
                checkBox_RSSI_Slow.Checked = false;

                btn_File_Operation_Record.Enabled = true;

                // The Delay and Zoom resets read the mode buttons, so they must run after this
                // button is checked. For FDX they restore delay 10000 us and divider 9.
                btn_Delay_Reset_Click(sender, e);
                btn_Zoom_Reset_Click(sender, e);

                Refresh_Y_Scale();
                picBox_Diagnosis.Invalidate();
            }
        }

        /// <summary>
        /// Same sequence as FDX. HDX shows two of the three DFT range buttons, and its resets give
        /// delay 0 and divider 4.
        /// </summary>
        private void radioButton_Sample_HDX_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Sample_HDX.Checked)
            {
                Stop_Thread();

                checkBox_DFT.Enabled = true;

                radioButton_HDX_114kHz_144kHz.Checked = true;
                radioButton_HDX_114kHz_144kHz.Visible = true;
                radioButton_HDX_71kHz_180kHz.Visible = true;
                radioButton_HDX_77kHz_216kHz.Visible = false;

                checkBox_DFT.Checked = false;

                checkBox_RSSI_Slow.Enabled = false;
                checkBox_RSSI_Slow.Checked = false;

                btn_File_Operation_Record.Enabled = true;

                btn_Delay_Reset_Click(sender, e);
                btn_Zoom_Reset_Click(sender, e);

                Refresh_Y_Scale();
                picBox_Diagnosis.Invalidate();
            }
        }

        /// <summary>
        /// RSSI is the only mode that enables the Slow checkbox and disables the DFT checkbox. Its
        /// resets give delay 0 and divider 4.
        /// </summary>
        private void radioButton_Sample_RSSI_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Sample_RSSI.Checked)
            {
                Stop_Thread();

                checkBox_DFT.Enabled = false;
                checkBox_DFT.Checked = false;

                radioButton_HDX_114kHz_144kHz.Checked = true;
                radioButton_HDX_114kHz_144kHz.Visible = false;
                radioButton_HDX_71kHz_180kHz.Visible = false;
                radioButton_HDX_77kHz_216kHz.Visible = false;

                checkBox_RSSI_Slow.Enabled = true;
                checkBox_RSSI_Slow.Checked = false;

                btn_File_Operation_Record.Enabled = true;

                btn_Delay_Reset_Click(sender, e);
                btn_Zoom_Reset_Click(sender, e);

                Refresh_Y_Scale();
                picBox_Diagnosis.Invalidate();
            }
        }

        /// <summary>
        /// Runs on both check and uncheck. Slow RSSI reads one value per request and never uses the
        /// Delay or Zoom settings, so those groups and the DFT group are disabled while the box is
        /// ticked.
        /// </summary>
        private void checkBox_RSSI_Slow_CheckedChanged(object sender, EventArgs e)
        {
            Stop_Thread();

            if (checkBox_RSSI_Slow.Checked)
            {
                groupBox_Delay.Enabled = false;
                groupBox_Zoom.Enabled = false;

                groupBox_DFT.Enabled = false;
                checkBox_DFT.Checked = false;
            }
            else
            {
                groupBox_Delay.Enabled = true;
                groupBox_Zoom.Enabled = true;
                groupBox_DFT.Enabled = true;
            }

            btn_File_Operation_Record.Enabled = true;

            btn_Delay_Reset_Click(sender, e);
            btn_Zoom_Reset_Click(sender, e);

            Refresh_Y_Scale();
        }

        /// <summary>
        /// FDX-ADV uses the FDX defaults, delay 10000 us and divider 9. Its button stays hidden
        /// unless str_Access matched the fixed literal.
        /// </summary>
        private void radioButton_Sample_FDX_ADV_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Sample_FDX_ADV.Checked)
            {
                Stop_Thread();

                checkBox_DFT.Enabled = true;
                checkBox_DFT.Checked = false;

                radioButton_HDX_114kHz_144kHz.Checked = true;
                radioButton_HDX_114kHz_144kHz.Visible = false;
                radioButton_HDX_71kHz_180kHz.Visible = false;
                radioButton_HDX_77kHz_216kHz.Visible = false;

                checkBox_RSSI_Slow.Enabled = false;
                checkBox_RSSI_Slow.Checked = false;

                btn_File_Operation_Record.Enabled = true;

                btn_Delay_Reset_Click(sender, e);
                btn_Zoom_Reset_Click(sender, e);

                Refresh_Y_Scale();
            }
        }

        /// <summary>
        /// Only repaints the status label, so its 'Ant. n:' prefix follows the new selection. The
        /// workers pick up the new index on their next pass.
        /// </summary>
        private void comboBox_AntNr_SelectedIndexChanged(object sender, EventArgs e)
        {
            lab_INFO.Invalidate();
        }

        #endregion

        #region cmd

        /// <summary>
        /// Toggles acquisition for the checked mode. check_Thread_Run looks only at the five frame
        /// workers, not at playback or recording.
        /// </summary>
        private void btn_Start_Stop_Click(object sender, EventArgs e)
        {
            if (!check_Thread_Run())
            {
                Start_Thread();
            }
            else
            {
                Stop_Thread();
            }
            System.Threading.Thread.Sleep(10);
            lab_INFO.Invalidate();
        }

        /// <summary>
        /// Single shot: starts the checked mode if nothing runs, then a background thread sets
        /// every Stop flag. Each worker tests its flag only at the end of a pass, so the device is
        /// asked for one more frame and that frame is drawn before the loop exits.
        /// </summary>
        private void btn_Single_Click(object sender, EventArgs e)
        {
            if (!check_Thread_Run())
            {
                Start_Thread();
            }

            // Stop_All_Thread runs off the UI thread because it sleeps and then updates the
            // buttons through the Invoke helpers.
            Thread MyThread = new Thread(Stop_All_Thread);
            MyThread.IsBackground = true;
            MyThread.Start();
        }

        /// <summary>
        /// Stores the source code and checks the matching mode button, plus the Slow box for the
        /// two RSSI codes. Checking a different button fires its CheckedChanged handler, which
        /// calls Stop_Thread and resets delay and zoom. Codes outside 1..5, including 0, change
        /// only the field.
        /// </summary>
        private void Refresh_int_Sample_Source(int int_Source)
        {
            int_Sample_Source = int_Source;

            switch (int_Sample_Source)
            {
                case SOURCE_FDX:
                    Set_RadioButton_Checked(radioButton_Sample_FDX, true);
                    break;
                case SOURCE_HDX:
                    Set_RadioButton_Checked(radioButton_Sample_HDX, true);
                    break;
                case SOURCE_RSSI:
                    Set_RadioButton_Checked(radioButton_Sample_RSSI, true);
                    Set_CheckBox_Checked(checkBox_RSSI_Slow, false);
                    break;
                case SOURCE_RSSI_SLOW:
                    Set_RadioButton_Checked(radioButton_Sample_RSSI, true);
                    Set_CheckBox_Checked(checkBox_RSSI_Slow, true);
                    break;
                case SOURCE_FDX_ADV:
                    Set_RadioButton_Checked(radioButton_Sample_FDX_ADV, true);
                    break;
            }
        }

        #endregion

        #region X_Scale

        /// <summary>
        /// The Delay slider works in 0.1 ms steps, so 100 shows 'Delay = 10,0ms'. The sample-rate
        /// label computes 134200 / (1 + divider) / 100 in 0.1 kHz steps, so divider 9 shows 'f
        /// (sample) = 13,4kHz'.
        /// </summary>
        private void Refresh_X_Scale()
        {
            int delay = Get_TrackBar_Value(trackBar_Delay);
            Set_Label_Text(lab_Delay, "Delay = " + (delay / 10).ToString() + "," + (delay % 10).ToString() + "ms");

            int int_Frequenz = (int)(X_SCALE_REFERENZ / (1 + byt_DiagnoseFrequenzDivider) / 100);
            Set_Label_Text(lab_f_Sample, "f (sample) = " + (int_Frequenz / 10).ToString() + "," + (int_Frequenz % 10).ToString() + "kHz");
            Refresh_X_Scale_Labels();

        }

        /// <summary>
        /// Fills the 16 x-axis labels below the vertical grid lines. One grid step spans 511 / 15
        /// sample periods. With divider 9 that is 74.5 * 511 / 15 = 2538 us, so with a 10000 us
        /// delay label k shows 10000 + 2538 * k us.
        /// </summary>
        private void Refresh_X_Scale_Labels()
        {
            string[] str_Points = new string[16];
            int int_StartUs = Get_TrackBar_Value(trackBar_Delay) * 100;
            Double int_Frequenz = (1 + byt_DiagnoseFrequenzDivider) * 1000000 / X_SCALE_REFERENZ;
            Double int_Calculated = int_Frequenz * 511 / 15;
            if (radioButton_Sample_FDX.Checked || radioButton_Sample_RSSI.Checked || radioButton_Sample_HDX.Checked || radioButton_Sample_FDX_ADV.Checked)
            {
                int MyTime;
                for (byte Pointer = 0; Pointer < 16; Pointer++)
                {
                    MyTime = Convert.ToInt32(int_StartUs + (int_Calculated * Pointer));
                    // Times below 10 ms get two decimals: 2538 us becomes 253 and prints '2,53ms'.
                    // Longer times get one decimal: 12538 us becomes 125 and prints '12,5ms'.
                    // SAMPLES_MAX_SIZE is used here only as the number 100.
                    if (MyTime < 10000)
                    {
                        MyTime = MyTime / 10;
                        str_Points[Pointer] = Convert.ToString(((MyTime / SAMPLES_MAX_SIZE).ToString() + "," + ((MyTime % SAMPLES_MAX_SIZE).ToString()).PadLeft(2, '0') + "ms"));
                    }
                    else
                    {
                        MyTime = MyTime / SAMPLES_MAX_SIZE;
                        str_Points[Pointer] = Convert.ToString(((MyTime / 10).ToString() + "," + (MyTime % 10).ToString() + "ms"));
                    }
                }
            }

            // lab_X_Scale_k is placed under the grid line at x = 50 + 44 * k.
            Set_Label_Text(lab_X_Scale_0, str_Points[0]);
            Set_Label_Text(lab_X_Scale_1, str_Points[1]);
            Set_Label_Text(lab_X_Scale_2, str_Points[2]);
            Set_Label_Text(lab_X_Scale_3, str_Points[3]);
            Set_Label_Text(lab_X_Scale_4, str_Points[4]);
            Set_Label_Text(lab_X_Scale_5, str_Points[5]);
            Set_Label_Text(lab_X_Scale_6, str_Points[6]);
            Set_Label_Text(lab_X_Scale_7, str_Points[7]);
            Set_Label_Text(lab_X_Scale_8, str_Points[8]);
            Set_Label_Text(lab_X_Scale_9, str_Points[9]);
            Set_Label_Text(lab_X_Scale_10, str_Points[10]);
            Set_Label_Text(lab_X_Scale_11, str_Points[11]);
            Set_Label_Text(lab_X_Scale_12, str_Points[12]);
            Set_Label_Text(lab_X_Scale_13, str_Points[13]);
            Set_Label_Text(lab_X_Scale_14, str_Points[14]);
            Set_Label_Text(lab_X_Scale_15, str_Points[15]);
        }

        /// <summary>
        /// Scroll fires only when the user moves the slider. Value changes made by SetDelay or the
        /// reset button do not reach this handler.
        /// </summary>
        private void trackBar_Delay_Scroll(object sender, EventArgs e)
        {
            us_DiagnoseDelayUs = Convert.ToUInt16(trackBar_Delay.Value * 100);
            Refresh_X_Scale();
        }

        /// <summary>
        /// Default delay per mode, in 0.1 ms steps: 100 (10 ms) for FDX and FDX-ADV, 0 for HDX and
        /// RSSI. Every mode handler calls this after the radio buttons have changed.
        /// </summary>
        private void btn_Delay_Reset_Click(object sender, EventArgs e)
        {
            if (radioButton_Sample_FDX.Checked)
            {
                trackBar_Delay.Value = 100;
            }
            if (radioButton_Sample_HDX.Checked)
            {
                trackBar_Delay.Value = 00;
            }
            if (radioButton_Sample_RSSI.Checked)
            {
                trackBar_Delay.Value = 0;
            }
            if (radioButton_Sample_FDX_ADV.Checked)
            {
                trackBar_Delay.Value = 100;
            }

            us_DiagnoseDelayUs = Convert.ToUInt16(trackBar_Delay.Value * 100);
            Refresh_X_Scale();
        }

        #endregion

        #region Zoom

        /// <summary>
        /// Maps Zoom slider values 0..11 to dividers, from coarse to fine. Slider 0 gives divider
        /// 52: about 395 us per sample and a 202 ms frame. Slider 11 gives divider 0: about 7.45 us
        /// per sample and a 3.8 ms frame. Values outside 0..11 give divider 0.
        /// </summary>
        private byte convert_TrackBarZoomValue_to_FrequenzDivider(int int_Value)
        {
            switch (int_Value)
            {
                case 0:
                    return 52;
                case 1:
                    return 39;
                case 2:
                    return 26;
                case 3:
                    return 19;
                case 4:
                    return 12;
                case 5:
                    return 9;
                case 6:
                    return 6;
                case 7:
                    return 4;
                case 8:
                    return 3;
                case 9:
                    return 2;
                case 10:
                    return 1;
                case 11:
                    return 0;
            }
            return 0;
        }

        /// <summary>
        /// Inverse of the table above. A divider that is not in the table, such as one read from a
        /// file, maps to slider 0.
        /// </summary>
        private byte convert_FrequenzDivider_to_TrackBarZoomValue(byte int_Value)
        {
            switch (int_Value)
            {
                case 52:
                    return 0;
                case 39:
                    return 1;
                case 26:
                    return 2;
                case 19:
                    return 3;
                case 12:
                    return 4;
                case 9:
                    return 5;
                case 6:
                    return 6;
                case 4:
                    return 7;
                case 3:
                    return 8;
                case 2:
                    return 9;
                case 1:
                    return 10;
                case 0:
                    return 11;
            }
            return 0;
        }

        /// <summary>
        /// The designer wires both Scroll and ValueChanged to this handler. SetZoom and the reset
        /// button therefore land here as well, and the divider is recomputed from the slider
        /// position.
        /// </summary>
        private void trackBar_Zoom_Scroll(object sender, EventArgs e)
        {
            byt_DiagnoseFrequenzDivider = convert_TrackBarZoomValue_to_FrequenzDivider(trackBar_Zoom.Value);
            Refresh_X_Scale();
            Refresh_DFT_Frequenz_Base();
        }

        /// <summary>
        /// Default divider per mode: 9 for FDX and FDX-ADV, 4 for HDX and RSSI. If SetZoom changes
        /// the slider value, ValueChanged runs trackBar_Zoom_Scroll, which maps it back to the same
        /// divider and refreshes the DFT labels.
        /// </summary>
        private void btn_Zoom_Reset_Click(object sender, EventArgs e)
        {
            if (radioButton_Sample_FDX.Checked)
            {
                byt_DiagnoseFrequenzDivider = 9;
            }
            if (radioButton_Sample_HDX.Checked)
            {
                byt_DiagnoseFrequenzDivider = 4;
            }
            if (radioButton_Sample_RSSI.Checked)
            {
                byt_DiagnoseFrequenzDivider = 4;
            }
            if (radioButton_Sample_FDX_ADV.Checked)
            {
                byt_DiagnoseFrequenzDivider = 9;
            }
            SetZoom(convert_FrequenzDivider_to_TrackBarZoomValue(byt_DiagnoseFrequenzDivider));

            Refresh_X_Scale();
        }

        #endregion

        #region Y_Scale

        /// <summary>
        /// HDX shows frequency labels on both sides of the graph area. All other modes show 0 V to
        /// 3 V on the left and on the right.
        /// </summary>
        private void Refresh_Y_Scale()
        {
            if (radioButton_Sample_HDX.Checked)
            {
                Set_Label_Text(lab_0V_l, " ");
                Set_Label_Text(lab_0V_r, "114.2kHz");

                Set_Label_Text(lab_1V_l, " ");
                Set_Label_Text(lab_1V_r, "124.2kHz");

                Set_Label_Text(lab_2V_l, " ");
                Set_Label_Text(lab_2V_r, "134.2kHz");

                Set_Label_Text(lab_3V_l, " ");
                Set_Label_Text(lab_3V_r, "144.2kHz");
            }
            else
            {
                Set_Label_Text(lab_0V_l, "0 V");
                Set_Label_Text(lab_0V_r, "0 V");

                Set_Label_Text(lab_1V_l, "1 V");
                Set_Label_Text(lab_1V_r, "1 V");

                Set_Label_Text(lab_2V_l, "2 V");
                Set_Label_Text(lab_2V_r, "2 V");

                Set_Label_Text(lab_3V_l, "3 V");
                Set_Label_Text(lab_3V_r, "3 V");
            }
        }

        #endregion

        #region File Operation
        /// <summary>
        /// Lets the user browse stored frames while neither recording nor playback runs. It loads
        /// the selected row into Points, restores that row's delay and divider to the sliders, and
        /// repaints. Playback also moves this scroll bar, but the run-flag test stops it from
        /// loading the same row a second time.
        /// </summary>
        private void hScrollBar_Sample_Amount_ValueChanged(object sender, EventArgs e)
        {
            if (!bol_Sample_Record_Thread_Run && !bol_Sample_Play_Thread_Run)
            {
                // To set the label to the right text.
                Refresh_int_Sample_Source(int_Sample_Source);

                ushort shr_DelayUs = 0;
                int_Sampels_Pointer = hScrollBar_Sample_Amount.Value;
                get_Sample_from_Samples(ref Sampels, ref Points, int_Sampels_Pointer, ref shr_DelayUs, ref byt_DiagnoseFrequenzDivider);
                // The stored delay is in microseconds and the slider is in 100 us steps, so 10000
                // becomes 100.
                trackBar_Delay.Value = shr_DelayUs / 100;
                SetZoom(convert_FrequenzDivider_to_TrackBarZoomValue(byt_DiagnoseFrequenzDivider));
                Refresh_X_Scale();
                Refresh_Y_Scale();
                Refresh_DFT_Frequenz_Base();
                picBox_Diagnosis.Invalidate();
                picBox_DFT.Invalidate();
            }
            // While recording, the maximum is set back to 99, the last row index Sampels can hold.
            if (bol_Sample_Record_Thread_Run)
            {
                hScrollBar_Sample_Amount.Maximum = 99;
            }
            lab_File_Operation_Playlengt.Invalidate();
        }

        /// <summary>
        /// Toggles playback. Before starting, Stop_Thread ends acquisition so no live frame
        /// overwrites Points while stored frames are shown.
        /// </summary>
        private void btn_File_Operation_Play_Click(object sender, EventArgs e)
        {
            if (bol_Sample_Play_Thread_Run)
            {
                stop_SamplePlayThread();
            }
            else
            {
                // A count of 0 is left after a recording that stored nothing or a file with no
                // frame lines; playback is then not started.
                if (int_Samples_Amount != 0)
                {
                    Stop_Thread();
                    Thread MyThread = new Thread(SamplePlayThread);
                    MyThread.IsBackground = true;
                    MyThread.Start();
                }
            }
            lab_INFO.Invalidate();
        }

        /// <summary>
        /// Recording starts only while a frame worker runs, because SampleRecordThread takes its
        /// source from the Run flags and returns at once when none is set.
        /// </summary>
        private void btn_File_Operation_Record_Click(object sender, EventArgs e)
        {
            if (bol_Sample_Record_Thread_Run)
            {
                stop_SampleRecordThread();
            }
            else if (check_Thread_Run())
            {
                // SampleRecordThread sets the text back to 'Record' when it ends.
                btn_File_Operation_Record.Text = "Record Stop";
                Thread MyThread = new Thread(SampleRecordThread);
                MyThread.IsBackground = true;
                MyThread.Start();
            }
            lab_INFO.Invalidate();

        }

        private void File_Operation_Open_File_Click(object sender, EventArgs e)
        {
            stop_SamplePlayThread();
            stop_SampleRecordThread();

            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            // The folder comes from Form1.config and is written back when a file is chosen, so the
            // next dialog opens there.
            openFileDialog1.InitialDirectory = Form1.config.FilePathDiagnosis;
            openFileDialog1.Filter = "ASR Data (*.dat)|*.dat|Alle Dateien (*.*)|*.*";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Form1.config.FilePathDiagnosis = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
                System.IO.StreamReader sr = new System.IO.StreamReader(openFileDialog1.FileName);
                string str_Version = sr.ReadLine();
                string str_Source = sr.ReadLine();
                // An unknown source name shows a message and returns before any row of Sampels
                // changes.
                switch (str_Source)
                {
                    case SOURCE_FDX_STR:
                        int_Sample_Source = SOURCE_FDX;
                        break;
                    case SOURCE_HDX_STR:
                        int_Sample_Source = SOURCE_HDX;
                        break;
                    case SOURCE_RSSI_STR:
                        int_Sample_Source = SOURCE_RSSI;
                        break;
                    case SOURCE_RSSI_SLOW_STR:
                        int_Sample_Source = SOURCE_RSSI_SLOW;
                        break;
                    case SOURCE_FDX_ADV_STR:
                        int_Sample_Source = SOURCE_FDX_ADV;
                        break;
                    default:
                        int_Sample_Source = 0;
                        System.Windows.Forms.MessageBox.Show("Wrong Source");
                        return;
                }

                switch (int_Sample_Source)
                {
                    case SOURCE_FDX:
                    case SOURCE_HDX:
                    case SOURCE_RSSI:
                    case SOURCE_RSSI_SLOW:
                    case SOURCE_FDX_ADV:
                        {
                            try
                            {
                                char[] delimter = { ',' };
                                string[] splits = new string[SAMPLE_SIZE + 5];
                                // int_Samples_Amount is the loop counter. After the loop it holds
                                // the number of lines read, because the loop stops at end of file
                                // or after 100 lines.
                                for (int_Samples_Amount = 0; int_Samples_Amount < 100; int_Samples_Amount++)
                                {
                                    str_Version = sr.ReadLine();
                                    if (str_Version == null) break;
                                    // Each saved line ends with a comma, so Split yields 516 parts
                                    // and only the first 515 are used: 512 samples, two delay
                                    // bytes and the divider.
                                    splits = str_Version.Split(delimter);
                                    try
                                    {
                                        for (int i = 0; i < SAMPLE_SIZE + 3; i++)
                                        {
                                            Sampels[int_Samples_Amount, i] = Convert.ToByte(splits[i]);
                                        }
                                    }
                                    catch
                                    {
                                        // A line with too few fields, or a field that is not a
                                        // byte, shows a message. The loop still continues, and
                                        // that line still counts toward int_Samples_Amount.
                                        System.Windows.Forms.MessageBox.Show("Wrong Version");
                                    }
                                }
                                int_Sampels_Pointer = 0;
                                try
                                {
                                    // The scroll bar moves to the first frame and its maximum
                                    // becomes the last index. If the value actually changes,
                                    // ValueChanged loads row 0 into Points.
                                    hScrollBar_Sample_Amount.Value = int_Sampels_Pointer;
                                    hScrollBar_Sample_Amount.Maximum = int_Samples_Amount - 1;
                                }
                                catch
                                {
                                    System.Windows.Forms.MessageBox.Show("File is corupptet");
                                }

                                lab_File_Operation_Playlengt.Invalidate();
                                sr.Close();
                            }
                            catch
                            {
                                System.Windows.Forms.MessageBox.Show("File is corupptet");
                            }
                            break;
                        }
                }// switch end
            }
        }

        /// <summary>
        /// Refreshes and converts the date for the class
        /// </summary>
        private void Refresh_Date()
        {
            // Each part reads DateTime.Now separately and converts it to text.
            Day = Convert.ToString(DateTime.Now.Day).PadLeft(2, '0');
            Month = Convert.ToString(DateTime.Now.Month).PadLeft(2, '0');
            Year = Convert.ToString(DateTime.Now.Year);
            Hour = Convert.ToString(DateTime.Now.Hour).PadLeft(2, '0');
            Minute = Convert.ToString(DateTime.Now.Minute).PadLeft(2, '0');
            Second = Convert.ToString(DateTime.Now.Second).PadLeft(2, '0');
        }

        private void btn_File_Operation_Save_File_Click(object sender, EventArgs e)
        {
            // Saving is refused only when the frame count is 0.
            if (int_Samples_Amount != 0)
            {
                stop_SamplePlayThread();
                stop_SampleRecordThread();

                //Get date for save File
                Refresh_Date();

                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                // default file name for saving
                saveFileDialog1.InitialDirectory = Form1.config.FilePathDiagnosis;
                // The default name is 'diagnosis_' followed by day, month and year, then '_', then
                // hour, minute and second.
                saveFileDialog1.FileName = "diagnosis_" + Day + Month + Year + "_" + Hour + Minute + Second;
                saveFileDialog1.Filter = "ASR Data (*.dat)|*.dat|Alle Dateien (*.*)|*.*";
                DialogResult save_res = saveFileDialog1.ShowDialog();

                File_str = saveFileDialog1.FileName;

                if (save_res == DialogResult.OK)
                {
                    Form1.config.FilePathDiagnosis = System.IO.Path.GetDirectoryName(saveFileDialog1.FileName);
                    // Writes the version text of this class, not the text read from a loaded file,
                    // together with the current source and row count.
                    if (
                        Save_Samples_to_File(
                        saveFileDialog1.FileName,
                        str_Diagnosis_Version,
                        int_Sample_Source,
                        ref Sampels,
                        int_Samples_Amount
                        )
                        != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Error: save File");
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No samples to save");
            }
        }

        /// <summary>
        /// Writes the version line, the source-name line and n rows of 515 values, each value
        /// followed by a comma. Returns 0 on success and 1 when the source code is unknown or any
        /// exception is thrown. It uses only its parameters and no instance state.
        /// </summary>
        public static int Save_Samples_to_File(string SaveFile, string Version, int Source, ref byte[,] S_buf, int n)
        {

            try
            {
                // StreamWriter with a path alone replaces any existing file.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(SaveFile);
                sw.WriteLine(Version);
                switch (Source)
                {
                    case SOURCE_FDX:
                        sw.WriteLine(SOURCE_FDX_STR);
                        break;
                    case SOURCE_HDX:
                        sw.WriteLine(SOURCE_HDX_STR);
                        break;
                    case SOURCE_RSSI:
                        sw.WriteLine(SOURCE_RSSI_STR);
                        break;
                    case SOURCE_RSSI_SLOW:
                        sw.WriteLine(SOURCE_RSSI_SLOW_STR);
                        break;
                    case SOURCE_FDX_ADV:
                        sw.WriteLine(SOURCE_FDX_ADV_STR);
                        break;
                    // An unknown source returns before any sample line is written.
                    default:
                        return 1;
                }
                string str_Sample;
                for (int sample_pointer = 0; sample_pointer < n; sample_pointer++)
                {
                    str_Sample = "";
                    for (int i = 0; i < SAMPLE_SIZE + SAMPLE_INFO_SIZE; i++)
                    {
                        // Values are written as decimal text, 0..255, which Convert.ToByte in the
                        // loader reads back.
                        str_Sample = str_Sample + Convert.ToString(S_buf[sample_pointer, i]) + ",";
                    }
                    sw.Write(str_Sample + sw.NewLine);

                }
                sw.Close();
                return 0;
            }
            catch
            {
                return 1;
            }
        }

        /// <summary>
        /// Background playback. It validates the source, sets the run flag, then steps the scroll
        /// bar through the stored frames from its current position. Each frame is loaded into
        /// Points with its delay and divider and held for about 700 ms. stop_SamplePlayThread ends
        /// playback through bol_Sample_Play_Thread_Stop.
        /// </summary>
        private void SamplePlayThread()
        {
            // Refresh_int_Sample_Source runs before the run flag is set. The mode change it can
            // trigger calls Stop_Thread, and stop_SamplePlayThread then finds no playback running
            // and returns without waiting.
            try
            {
                // To set the label to the right text
                Refresh_int_Sample_Source(int_Sample_Source);

                // Check if the source is correct
                switch (int_Sample_Source)
                {
                    case SOURCE_FDX:
                    case SOURCE_HDX:
                    case SOURCE_RSSI:
                    case SOURCE_RSSI_SLOW:
                    case SOURCE_FDX_ADV:
                        break;
                    // A source outside 1..5 clears the run flag and ends the thread without
                    // touching Sampels.
                    default:
                        System.Windows.Forms.MessageBox.Show("Wrong Source");
                        bol_Sample_Play_Thread_Run = false;
                        return;
                } // switch end

                //set Play Thread Run to true
                bol_Sample_Play_Thread_Run = true;
                //To set the label to the right text
                ThreadSafe.Invalidate(lab_INFO);

                // Starting at or past the last frame restarts from frame 0; otherwise playback
                // resumes at the scroll bar position.
                Set_HScrollBar_Maximum(hScrollBar_Sample_Amount, int_Samples_Amount - 1);
                if (Get_HScrollBar_Value(hScrollBar_Sample_Amount) >= (int_Samples_Amount - 1))
                {
                    Set_HScrollBar_Value(hScrollBar_Sample_Amount, 0);
                }
                int_Sampels_Pointer = Get_HScrollBar_Value(hScrollBar_Sample_Amount);
                ushort shr_DelayUs = 0;
                for (; int_Sampels_Pointer < int_Samples_Amount; int_Sampels_Pointer++)
                {
                    if (bol_Sample_Play_Thread_Stop)
                    {
                        break;
                    }

                    Set_Button_Text(btn_File_Operation_Play, "Stop");
                    // Moving the scroll bar here does not reload the row, because its ValueChanged
                    // handler skips the load while bol_Sample_Play_Thread_Run is true.
                    Set_HScrollBar_Value(hScrollBar_Sample_Amount, int_Sampels_Pointer);

                    get_Sample_from_Samples(ref Sampels, ref Points, int_Sampels_Pointer, ref shr_DelayUs, ref byt_DiagnoseFrequenzDivider);
                    // SetDelay and SetZoom clamp the value and marshal to the UI thread. When the
                    // Zoom value changes, trackBar_Zoom_Scroll recomputes the divider from it.
                    SetDelay(shr_DelayUs);
                    SetZoom(convert_FrequenzDivider_to_TrackBarZoomValue(byt_DiagnoseFrequenzDivider));

                    Refresh_X_Scale();
                    Refresh_Y_Scale();
                    Refresh_DFT_Frequenz_Base();
                    ThreadSafe.Invalidate(picBox_Diagnosis);
                    ThreadSafe.Invalidate(picBox_DFT);
                    // Holds each frame for seven 100 ms sleeps and tests the stop flag before each
                    // one, so a stop takes effect within about 100 ms.
                    for (int i = 0; i < 7; i++)
                    {
                        if (bol_Sample_Play_Thread_Stop)
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep(100);
                    }
                }
                // Reached both at the end of the frames and after a stop. It clears the run flag,
                // restores the button text and repaints the status label.
                bol_Sample_Play_Thread_Run = false;
                Set_Button_Text(btn_File_Operation_Play, "Play");
                ThreadSafe.Invalidate(lab_INFO);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Requests a playback stop and waits for the thread to clear its run flag, polling up to
        /// ten times at 100 ms, then waits 100 ms more. The stop flag is cleared afterwards so the
        /// next playback can start.
        /// </summary>
        private void stop_SamplePlayThread()
        {
            bol_Sample_Play_Thread_Stop = true;

            if (bol_Sample_Play_Thread_Run)
            {
                for (int i = 0; i < 10 && bol_Sample_Play_Thread_Run; i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                System.Threading.Thread.Sleep(100);
            }
            bol_Sample_Play_Thread_Stop = false;
        }

        /// <summary>
        /// SetDelay and SetZoom clamp first, then call themselves again through Invoke when running
        /// on a worker thread.
        /// </summary>
        private delegate void SetDelayCallback(Int32 sl_Value);

        /// <summary>
        /// Takes microseconds. The value is clamped to the slider range times 100 and stored as
        /// value / 100, so 10050 becomes 100 and 70000 becomes 650.
        /// </summary>
        private void SetDelay(int sl_DelayUs)
        {
            if (sl_DelayUs > trackBar_Delay.Maximum * 100)
            {
                sl_DelayUs = trackBar_Delay.Maximum * 100;
            }
            if (sl_DelayUs < trackBar_Delay.Minimum * 100)
            {
                sl_DelayUs = trackBar_Delay.Minimum * 100;
            }

            if (trackBar_Delay.InvokeRequired)
            {
                SetDelayCallback d = new SetDelayCallback(SetDelay);
                this.Invoke(d, new object[] { sl_DelayUs });
            }
            else
            {
                trackBar_Delay.Value = sl_DelayUs / 100;
            }
        }

        private delegate void SetZoomCallback(Int32 sl_Value);

        private void SetZoom(Int32 sl_Zoom)
        {
            if (sl_Zoom > trackBar_Zoom.Maximum)
            {
                sl_Zoom = trackBar_Zoom.Maximum;
            }
            if (sl_Zoom < trackBar_Zoom.Minimum)
            {
                sl_Zoom = trackBar_Zoom.Minimum;
            }

            // Tests InvokeRequired on trackBar_Delay; both sliders belong to this form and use its
            // UI thread.
            if (trackBar_Delay.InvokeRequired)
            {
                SetZoomCallback d = new SetZoomCallback(SetZoom);
                this.Invoke(d, new object[] { sl_Zoom });
            }
            else
            {
                trackBar_Zoom.Value = sl_Zoom;
            }
        }

        /// <summary>
        /// Writes frame s into row n of s_buf: the 512 samples, then the delay split into high and
        /// low byte, then the divider. For example, a 10000 us delay is stored as 39 and 16, since
        /// 39 * 256 + 16 = 10000. The workers keep n below 100 by recording only while
        /// int_Samples_Amount, which grows with n, is below SAMPLES_MAX_SIZE.
        /// </summary>
        public static void set_Sample_to_Samples(ref byte[,] s_buf, ref byte[] s, int n, ushort shr_DelayUs, byte byt_FrequenzDivider)
        {
            try
            {
                if (n > SAMPLES_MAX_SIZE)
                {
                    return;
                }
                for (int i = 0; i < SAMPLE_SIZE; i++)
                {
                    s_buf[n, i] = s[i];
                }
                s_buf[n, SAMPLE_SIZE] = (byte)(shr_DelayUs >> 8);
                s_buf[n, SAMPLE_SIZE + 1] = (byte)shr_DelayUs;

                s_buf[n, SAMPLE_SIZE + 2] = byt_FrequenzDivider;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reverse of set_Sample_to_Samples. It copies the 512 samples of row n into s and rebuilds
        /// the delay and divider, so bytes 39 and 16 give (39 &lt;&lt; 8) + 16 = 10000. Any
        /// exception shows a message box.
        /// </summary>
        public static void get_Sample_from_Samples(ref byte[,] s_buf, ref byte[] s, int n, ref ushort shr_DelayUs, ref byte byt_FrequenzDivider)
        {
            try
            {
                if (n > SAMPLES_MAX_SIZE)
                {
                    return;
                }
                for (int i = 0; i < SAMPLE_SIZE; i++)
                {
                    s[i] = s_buf[n, i];
                }
                shr_DelayUs = Convert.ToUInt16((s_buf[n, SAMPLE_SIZE] << 8) + s_buf[n, SAMPLE_SIZE + 1]);
                byt_FrequenzDivider = Convert.ToByte(s_buf[n, SAMPLE_SIZE + 2]);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("File is corupptet");
            }
        }

        /// <summary>
        /// Recording marker thread. It resets the counters, takes the source from the last set Run
        /// flag in the order FDX, HDX, RSSI, slow RSSI, FDX-ADV, and then only sleeps until asked
        /// to stop. The frame workers do the copying: while bol_Sample_Record_Thread_Run is set and
        /// int_Sample_Source equals their own code, they append each good frame to Sampels.
        /// </summary>
        private void SampleRecordThread()
        {
            int_Sample_Source = 0;
            int_Sampels_Pointer = 0;
            int_Samples_Amount = 0;
            if (bol_FDX_Thread_Run)
            {
                int_Sample_Source = SOURCE_FDX;
            }
            if (bol_HDX_Thread_Run)
            {
                int_Sample_Source = SOURCE_HDX;
            }
            if (bol_RSSI_Thread_Run)
            {
                int_Sample_Source = SOURCE_RSSI;
            }
            if (bol_RSSI_slow_Thread_Run)
            {
                int_Sample_Source = SOURCE_RSSI_SLOW;
            }
            if (bol_FDX_ADV_Thread_Run)
            {
                int_Sample_Source = SOURCE_FDX_ADV;
            }
            // No worker is running, so it returns before the run flag is set and no frame is
            // recorded.
            if (int_Sample_Source == 0)
            {
                return;
            }

            bol_Sample_Record_Thread_Run = true;

            // Polls every 100 ms. Both the click handler and a worker that finds Sampels full or
            // the source changed end this loop through stop_SampleRecordThread.
            while (!bol_Sample_Record_Thread_Stop)
            {
                System.Threading.Thread.Sleep(100);
            }

            bol_Sample_Record_Thread_Run = false;
            // Only the row pointer is reset; int_Samples_Amount keeps the number of stored frames
            // for saving and playback.
            int_Sampels_Pointer = 0;
            Set_Button_Text(btn_File_Operation_Record, "Record");
            ThreadSafe.Invalidate(lab_INFO);
            ThreadSafe.Invalidate(lab_File_Operation_Playlengt);
        }

        /// <summary>
        /// Same stop-and-wait pattern as stop_SamplePlayThread, applied to the recording flags.
        /// </summary>
        private void stop_SampleRecordThread()
        {
            bol_Sample_Record_Thread_Stop = true;

            if (bol_Sample_Record_Thread_Run)
            {
                for (int i = 0; i < 10 && bol_Sample_Record_Thread_Run; i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                System.Threading.Thread.Sleep(100);
            }
            bol_Sample_Record_Thread_Stop = false;
        }

        /// <summary>
        /// Shows the 1-based position and count from the scroll bar: value 0 with maximum 99 reads
        /// 'Sample: 1 (100)'.
        /// </summary>
        private void lab_File_Operation_Playlengt_Paint(object sender, PaintEventArgs e)
        {
            lab_File_Operation_Playlengt.Text =
                "Sample: " + Convert.ToString(hScrollBar_Sample_Amount.Value + 1)
                + " (" + Convert.ToString(hScrollBar_Sample_Amount.Maximum + 1) + ")";
        }

        #endregion

        #endregion

        #region Thread Init

        /// <summary>
        /// Hides the average labels, ends playback and recording, then starts the one worker that
        /// matches the checked mode. The Slow box chooses between the two RSSI workers.
        /// </summary>
        private void Start_Thread()
        {
            lab_Measurement_0_Average.Visible = false;
            lab_Measurement_1_Average.Visible = false;
            lab_Measurement_2_Average.Visible = false;

            stop_SamplePlayThread();
            stop_SampleRecordThread();
            if (radioButton_Sample_FDX.Checked) start_FDX_Thread();
            if (radioButton_Sample_HDX.Checked) start_HDX_Thread();
            if (radioButton_Sample_RSSI.Checked && !checkBox_RSSI_Slow.Checked) start_RSSI_Thread();
            if (radioButton_Sample_RSSI.Checked && checkBox_RSSI_Slow.Checked) start_RSSI_Slow_Thread();
            if (radioButton_Sample_FDX_ADV.Checked) start_FDX_ADV_Thread();
        }

        /// <summary>
        /// Stops every worker in turn on the calling thread, resets the button texts and repaints
        /// the status label. Each stop_* call can wait about 1.1 s, and a final 100 ms sleep
        /// follows.
        /// </summary>
        private void Stop_Thread()
        {
            stop_FDX_Thread();
            stop_HDX_Thread();
            stop_RSSI_Thread();
            stop_RSSI_Slow_Thread();
            stop_FDX_ADV_Thread();

            stop_SamplePlayThread();
            stop_SampleRecordThread();

            Set_Button_Text(btn_Start_Stop, "Start");
            Set_Button_Text(btn_File_Operation_Play, "Play");

            lab_INFO.Invalidate();
            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// Runs on a background thread from btn_Single_Click. It sets every Stop flag without
        /// waiting on the Run flags, so each worker leaves at its next check and clears its own Run
        /// flag.
        /// </summary>
        private void Stop_All_Thread()
        {
            bol_FDX_Thread_Stop = true;
            bol_HDX_Thread_Stop = true;
            bol_RSSI_Thread_Stop = true;
            bol_RSSI_slow_Thread_Stop = true;
            bol_FDX_ADV_Thread_Stop = true;

            bol_Sample_Play_Thread_Stop = true;
            bol_Sample_Record_Thread_Stop = true;

            System.Threading.Thread.Sleep(100);

            Set_Button_Text(btn_Start_Stop, "Start");
            Set_Button_Text(btn_File_Operation_Play, "Play");

            ThreadSafe.Invalidate(lab_INFO);
            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// True while any of the five frame workers has its Run flag set; playback and recording
        /// are not counted.
        /// </summary>
        private bool check_Thread_Run()
        {
            bool bol_Run = false;
            if (bol_FDX_Thread_Run) bol_Run = true;
            if (bol_HDX_Thread_Run) bol_Run = true;
            if (bol_RSSI_Thread_Run) bol_Run = true;
            if (bol_RSSI_slow_Thread_Run) bol_Run = true;
            if (bol_FDX_ADV_Thread_Run) bol_Run = true;
            return bol_Run;
        }

        #endregion
        #region FDX Sample Thread

        /// <summary>
        /// Stop is cleared and Run is set before the thread starts. check_Thread_Run therefore sees
        /// the mode as running at once, and a stop requested just after the start is not
        /// overwritten by the thread.
        /// </summary>
        private void start_FDX_Thread()
        {
            bol_FDX_Thread_Stop = false;
            bol_FDX_Thread_Run = true;
            Thread MyThread = new Thread(FDX_Tread);
            MyThread.IsBackground = true;
            MyThread.Start();
        }

        /// <summary>
        /// One pass per frame. It reads the delay from the slider, waits for the shared 150 ms
        /// spacing, and requests a frame, with the antenna number when the selector is visible. On
        /// return code 0 it copies 512 bytes into Points, records if asked, and invalidates both
        /// picture boxes. The stop test comes at the end of the pass, so at least one request is
        /// made after every start.
        /// </summary>
        private void FDX_Tread()
        {
            // 520 bytes, of which the first 512 go to Points and Sampels; get_FDX_Sample fills the
            // buffer through its ref parameter.
            Byte[] Sample = new Byte[520];
            int ret;
            ushort shr_DelayUs = 0;

            Set_Button_Text(btn_Start_Stop, "Stop");
            // Restarts the 25-frame averaging ring for this run.
            int_AverageArrayPointer = 0;
            bol_AverageArrayReady = false;

            do
            {
                //start next sample after min waittime
                try
                {
                    // Get_TrackBar_Value goes through Invoke; if that throws, the loop ends as if
                    // stopped. A slider value of 100 gives 10000 us.
                    shr_DelayUs = Convert.ToUInt16(Get_TrackBar_Value(trackBar_Delay) * 100);
                }
                catch
                {
                    break;
                }

                // Sleeps in 1 ms steps until at least 150 ms have passed since the last request.
                // MyStopwatch is shared by every frame worker and reset after each wait.
                do
                {
                    System.Threading.Thread.Sleep(1);
                } while (MyStopwatch.ElapsedMilliseconds < int_SAMPLE_TIME_MIN_MS);
                MyStopwatch.Reset();
                MyStopwatch.Start();

                if (comboBox_AntNr.Visible)
                {

                    // Antenna numbers are 1-based, so selector index 0 sends 1.
                    byte byt_Ant_Nr = Convert.ToByte(ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_AntNr) + 1);
                    ret = MyDleDevice.get_FDX_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, byt_Ant_Nr, ref Sample);
                }
                else
                {
                    ret = MyDleDevice.get_FDX_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, ref Sample);
                }

                // A non-zero return code leaves Points and the recording unchanged, so the last
                // good frame stays on screen.
                if (ret == 0)
                {
                    for (int i = 0; i < SAMPLE_SIZE; i++)
                    {
                        Points[i] = Sample[i];
                    }

                    // Recording Samples
                    if (bol_Sample_Record_Thread_Run)
                    {
                        // Appends only while the recorded source is FDX and fewer than 100 frames
                        // are stored. Otherwise the recording is stopped from this thread, which
                        // can wait up to about 1.1 s inside stop_SampleRecordThread.
                        if (int_Sample_Source == SOURCE_FDX && int_Samples_Amount < SAMPLES_MAX_SIZE)
                        {
                            set_Sample_to_Samples(ref Sampels, ref Sample, int_Sampels_Pointer, shr_DelayUs, byt_DiagnoseFrequenzDivider);
                            int_Samples_Amount++;
                            int_Sampels_Pointer++;
                            try
                            {
                                // During recording the scroll bar maximum follows the frame count
                                // and its value follows the next free row; exceptions from these
                                // calls are ignored.
                                Set_HScrollBar_Maximum(hScrollBar_Sample_Amount, int_Samples_Amount);
                                Set_HScrollBar_Value(hScrollBar_Sample_Amount, int_Sampels_Pointer);
                            }
                            catch
                            {
                            }
                            ThreadSafe.Invalidate(lab_File_Operation_Playlengt);
                        }
                        else { stop_SampleRecordThread(); }
                    }

                    // The Paint handlers read Points directly, so the new frame appears on the
                    // next repaint.
                    ThreadSafe.Invalidate(picBox_Diagnosis);
                    ThreadSafe.Invalidate(picBox_DFT);
                }
                if (bol_FDX_Thread_Stop) { break; }
            } while (true);
            // Cleared here when the loop ends; stop_FDX_Thread also clears it once its wait is
            // over.
            bol_FDX_Thread_Run = false;
        }

        /// <summary>
        /// Leaves bol_FDX_Thread_Stop set, so a thread still busy after the wait still leaves at
        /// its next end-of-pass check. start_FDX_Thread clears the flag again.
        /// </summary>
        private void stop_FDX_Thread()
        {
            bol_FDX_Thread_Stop = true;

            if (bol_FDX_Thread_Run)
            {
                for (int i = 0; i < 10 && bol_FDX_Thread_Run; i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                System.Threading.Thread.Sleep(100);
            }
            bol_FDX_Thread_Run = false;
        }
        #endregion
        #region HDX Sample Thread

        /// <summary>
        /// Same start pattern as FDX: clear Stop, set Run, then start a background thread.
        /// </summary>
        private void start_HDX_Thread()
        {
            bol_HDX_Thread_Stop = false;
            bol_HDX_Thread_Run = true;
            Thread MyThread = new Thread(HDX_Thread);
            MyThread.IsBackground = true;
            MyThread.Start();
        }

        /// <summary>
        /// HDX version of FDX_Tread with the same pacing, delay read and recording, calling
        /// get_HDX_Sample. It does not reset the averaging ring, because HDX paints draw no bar
        /// meters.
        /// </summary>
        private void HDX_Thread()
        {
            Byte[] Sample = new Byte[520];
            int ret;
            ushort shr_DelayUs = 0;

            Set_Button_Text(btn_Start_Stop, "Stop");

            do
            {
                try
                {
                    shr_DelayUs = Convert.ToUInt16(Get_TrackBar_Value(trackBar_Delay) * 100);
                }
                catch
                {
                    break;
                }

                do
                {
                    System.Threading.Thread.Sleep(1);
                } while (MyStopwatch.ElapsedMilliseconds < int_SAMPLE_TIME_MIN_MS);
                MyStopwatch.Reset();
                MyStopwatch.Start();

                if (comboBox_AntNr.Visible)
                {
                    ret = MyDleDevice.get_HDX_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, Convert.ToByte(comboBox_AntNr.SelectedIndex + 1), ref Sample);
                }
                else
                {
                    ret = MyDleDevice.get_HDX_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, ref Sample);
                }

                if (ret == 0)
                {
                    for (int i = 0; i < SAMPLE_SIZE; i++)
                    {
                        Points[i] = Sample[i];
                    }

                    // Recording Samples
                    if (bol_Sample_Record_Thread_Run)
                    {
                        // Frames are stored only when the recording was started in HDX mode.
                        if (int_Sample_Source == SOURCE_HDX && int_Samples_Amount < SAMPLES_MAX_SIZE)
                        {
                            set_Sample_to_Samples(ref Sampels, ref Sample, int_Sampels_Pointer, shr_DelayUs, byt_DiagnoseFrequenzDivider);

                            int_Samples_Amount++;
                            int_Sampels_Pointer++;
                            try
                            {
                                Set_HScrollBar_Maximum(hScrollBar_Sample_Amount, int_Samples_Amount);
                                Set_HScrollBar_Value(hScrollBar_Sample_Amount, int_Sampels_Pointer);
                            }
                            catch
                            {
                            }
                            ThreadSafe.Invalidate(lab_File_Operation_Playlengt);
                        }
                        else { stop_SampleRecordThread(); }
                    }

                    ThreadSafe.Invalidate(picBox_Diagnosis);
                    ThreadSafe.Invalidate(picBox_DFT);
                }
                if (bol_HDX_Thread_Stop) { break; }
            } while (true);
            bol_HDX_Thread_Run = false;
        }

        private void stop_HDX_Thread()
        {
            // Same stop-and-wait pattern as stop_FDX_Thread for the HDX flags.
            bol_HDX_Thread_Stop = true;

            if (bol_HDX_Thread_Run)
            {
                for (int i = 0; i < 10 && bol_HDX_Thread_Run; i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                System.Threading.Thread.Sleep(100);
            }
            bol_HDX_Thread_Run = false;
        }
        #endregion
        #region RSSI Sample Thread

        /// <summary>
        /// Same start pattern as FDX for the fast RSSI worker.
        /// </summary>
        private void start_RSSI_Thread()
        {
            bol_RSSI_Thread_Stop = false;
            bol_RSSI_Thread_Run = true;
            Thread RSSI_Thread = new Thread(RSSI_Tread);
            RSSI_Thread.IsBackground = true;
            RSSI_Thread.Start();
        }

        /// <summary>
        /// RSSI version of FDX_Tread. It invalidates only picBox_Diagnosis, because picBox_DFT
        /// draws nothing but its grid in RSSI mode.
        /// </summary>
        private void RSSI_Tread()
        {
            Byte[] Sample = new Byte[520];
            int ret;
            ushort shr_DelayUs = 0;

            Set_Button_Text(btn_Start_Stop, "Stop");
            int_AverageArrayPointer = 0;
            bol_AverageArrayReady = false;

            do
            {
                try
                {
                    shr_DelayUs = Convert.ToUInt16(Get_TrackBar_Value(trackBar_Delay) * 100);
                }
                catch
                {
                    break;
                }

                do
                {
                    System.Threading.Thread.Sleep(1);
                } while (MyStopwatch.ElapsedMilliseconds < int_SAMPLE_TIME_MIN_MS);
                MyStopwatch.Reset();
                MyStopwatch.Start();

                if (comboBox_AntNr.Visible)
                {
                    byte byt_Ant = Convert.ToByte(ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_AntNr) + 1);
                    ret = MyDleDevice.get_RSSI_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, byt_Ant, ref Sample);
                }
                else
                {
                    ret = MyDleDevice.get_RSSI_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, ref Sample);
                }

                if (ret == 0)
                {
                    for (int i = 0; i < SAMPLE_SIZE; i++)
                    {
                        Points[i] = Sample[i];
                    }

                    // Recording Samples
                    if (bol_Sample_Record_Thread_Run)
                    {
                        // Frames are stored only when the recording was started in fast RSSI mode.
                        if (int_Sample_Source == SOURCE_RSSI && int_Samples_Amount < SAMPLES_MAX_SIZE)
                        {
                            set_Sample_to_Samples(ref Sampels, ref Sample, int_Sampels_Pointer, shr_DelayUs, byt_DiagnoseFrequenzDivider);
                            int_Samples_Amount++;
                            int_Sampels_Pointer++;
                            try
                            {
                                Set_HScrollBar_Maximum(hScrollBar_Sample_Amount, int_Samples_Amount);
                                Set_HScrollBar_Value(hScrollBar_Sample_Amount, int_Sampels_Pointer);
                            }
                            catch
                            {
                            }
                            ThreadSafe.Invalidate(lab_File_Operation_Playlengt);
                        }
                        else { stop_SampleRecordThread(); }
                    }
                    ThreadSafe.Invalidate(picBox_Diagnosis);
                }
                if (bol_RSSI_Thread_Stop) { break; }
            } while (true);
            bol_RSSI_Thread_Run = false;
        }

        private void stop_RSSI_Thread()
        {
            // Same stop-and-wait pattern as stop_FDX_Thread for the RSSI flags.
            bol_RSSI_Thread_Stop = true;

            if (bol_RSSI_Thread_Run)
            {
                for (int i = 0; i < 10 && bol_RSSI_Thread_Run; i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                System.Threading.Thread.Sleep(100);
            }
            bol_RSSI_Thread_Run = false;
        }
        #endregion
        #region RSSI Slow Sample Thread

        /// <summary>
        /// Same start pattern as FDX for the slow RSSI worker.
        /// </summary>
        private void start_RSSI_Slow_Thread()
        {
            bol_RSSI_slow_Thread_Stop = false;
            bol_RSSI_slow_Thread_Run = true;
            Thread MyThread = new Thread(RSSI_Slow_Thread);
            MyThread.IsBackground = true;
            MyThread.Start();
        }

        /// <summary>
        /// Builds a trace from single readings instead of frames. Every 130 ms it asks get_RSSI for
        /// one byte, writes it at the next position of Points and zeroes everything to its right.
        /// The curve therefore grows from left to right and restarts after 512 readings, about 66.6
        /// s. This worker has no recording step.
        /// </summary>
        private void RSSI_Slow_Thread()
        {
            RSSI_Thread_Pointer = 0;
            byte bslRSSI = 0;
            int ret;
            System.DateTime dateTime = System.DateTime.Now;
            // Record_Sample_Time_MS holds a tick count 130 ms ahead of now, not a millisecond
            // value.
            long Record_Sample_Time_MS = dateTime.Ticks + 130 * System.TimeSpan.TicksPerMillisecond;

            Set_Button_Text(btn_Start_Stop, "Stop");

            do
            {
                // Busy-waits without sleeping until the next 130 ms slot begins.
                do
                {
                    dateTime = System.DateTime.Now;
                } while (dateTime.Ticks < Record_Sample_Time_MS);

                dateTime = System.DateTime.Now;
                // The next slot is measured from the end of the wait, before the device call, so
                // the call time does not add to the 130 ms spacing.
                Record_Sample_Time_MS = dateTime.Ticks + 130 * System.TimeSpan.TicksPerMillisecond;
                if (comboBox_AntNr.Visible)
                {
                    ret = MyDleDevice.get_RSSI(ref bslRSSI, Convert.ToByte(comboBox_AntNr.SelectedIndex + 1));
                }
                else
                {
                    ret = MyDleDevice.get_RSSI(ref bslRSSI);
                }

                if (ret == 0)
                {
                    // The pointer moves before the write, so the first reading lands at index 1
                    // and index 0 is written only after the wrap.
                    RSSI_Thread_Pointer++;
                    if (RSSI_Thread_Pointer == POINT_SIZE)
                    {
                        RSSI_Thread_Pointer = 0;
                    }
                    Points[RSSI_Thread_Pointer] = bslRSSI;
                    // Zeroing the tail removes values left over from the previous sweep.
                    for (int i = RSSI_Thread_Pointer + 1; i < POINT_SIZE; i++)
                    {
                        Points[i] = 0;
                    }

                    ThreadSafe.Invalidate(picBox_Diagnosis);
                }
                if (bol_RSSI_slow_Thread_Stop) { break; }
            } while (true);
            bol_RSSI_slow_Thread_Run = false;
        }

        private void stop_RSSI_Slow_Thread()
        {
            bol_RSSI_slow_Thread_Stop = true;

            if (bol_RSSI_slow_Thread_Run)
            {
                for (int i = 0; i < 10 && bol_RSSI_slow_Thread_Run; i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                System.Threading.Thread.Sleep(100);
            }
            bol_RSSI_slow_Thread_Run = false;
        }

        #endregion
        #region FDX-ADV Sample Thread

        /// <summary>
        /// Same start pattern as FDX for the FDX-ADV worker.
        /// </summary>
        private void start_FDX_ADV_Thread()
        {
            bol_FDX_ADV_Thread_Stop = false;
            bol_FDX_ADV_Thread_Run = true;
            Thread MyThread = new Thread(FDX_ADV_Tread);
            MyThread.IsBackground = true;
            MyThread.Start();
        }

        /// <summary>
        /// FDX-ADV version of FDX_Tread with the same pacing, averaging reset and recording,
        /// calling get_FDX_ADV_Sample.
        /// </summary>
        private void FDX_ADV_Tread()
        {
            Byte[] Sample = new Byte[520];
            int ret;
            ushort shr_DelayUs = 0;

            Set_Button_Text(btn_Start_Stop, "Stop");
            int_AverageArrayPointer = 0;
            bol_AverageArrayReady = false;

            do
            {
                //start next sample after min waittime
                try
                {
                    shr_DelayUs = Convert.ToUInt16(Get_TrackBar_Value(trackBar_Delay) * 100);
                }
                catch
                {
                    break;
                }

                do
                {
                    System.Threading.Thread.Sleep(1);
                } while (MyStopwatch.ElapsedMilliseconds < int_SAMPLE_TIME_MIN_MS);
                MyStopwatch.Reset();
                MyStopwatch.Start();

                if (comboBox_AntNr.Visible)
                {
                    ret = MyDleDevice.get_FDX_ADV_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, Convert.ToByte(comboBox_AntNr.SelectedIndex + 1), ref Sample);
                }
                else
                {
                    ret = MyDleDevice.get_FDX_ADV_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, ref Sample);
                }
                if (ret == 0)
                {
                    for (int i = 0; i < SAMPLE_SIZE; i++)
                    {
                        Points[i] = Sample[i];
                    }

                    // Recording Samples
                    if (bol_Sample_Record_Thread_Run)
                    {
                        // Frames are stored only when the recording was started in FDX-ADV mode.
                        if (int_Sample_Source == SOURCE_FDX_ADV && int_Samples_Amount < SAMPLES_MAX_SIZE)
                        {
                            set_Sample_to_Samples(ref Sampels, ref Sample, int_Sampels_Pointer, shr_DelayUs, byt_DiagnoseFrequenzDivider);
                            int_Samples_Amount++;
                            int_Sampels_Pointer++;

                            try
                            {
                                Set_HScrollBar_Maximum(hScrollBar_Sample_Amount, int_Samples_Amount);
                                Set_HScrollBar_Value(hScrollBar_Sample_Amount, int_Sampels_Pointer);
                            }
                            catch
                            {
                            }
                            ThreadSafe.Invalidate(lab_File_Operation_Playlengt);
                        }
                        else { stop_SampleRecordThread(); }
                    }
                    ThreadSafe.Invalidate(picBox_Diagnosis);
                    ThreadSafe.Invalidate(picBox_DFT);
                }
                if (bol_FDX_ADV_Thread_Stop) { break; }
            } while (true);
            bol_FDX_ADV_Thread_Run = false;
        }

        private void stop_FDX_ADV_Thread()
        {
            // Same stop-and-wait pattern as stop_FDX_Thread for the FDX-ADV flags.
            bol_FDX_ADV_Thread_Stop = true;

            if (bol_FDX_ADV_Thread_Run)
            {
                for (int i = 0; i < 10 && bol_FDX_ADV_Thread_Run; i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                System.Threading.Thread.Sleep(100);
            }
            bol_FDX_ADV_Thread_Run = false;
        }
        #endregion

        #region DFT
        /// <summary>
        /// Draws the side-panel grid and, when DFT is on, a spectrum for FDX and FDX-ADV or a value
        /// histogram for HDX. The RSSI modes get only the grid.
        /// </summary>
        private void picBox_DFT_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Pen mypen = new Pen(Color.Black);

            mypen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            graphics.DrawLine(mypen, 10, 30, 193, 30);
            graphics.DrawLine(mypen, 10, 57, 193, 57);
            graphics.DrawLine(mypen, 10, 102, 193, 102);
            graphics.DrawLine(mypen, 10, 148, 193, 148);
            graphics.DrawLine(mypen, 10, 193, 193, 193);
            graphics.DrawLine(mypen, 10, 239, 193, 239);
            graphics.DrawLine(mypen, 10, 284, 193, 284);
            graphics.DrawLine(mypen, 10, 330, 193, 330);

            graphics.DrawLine(mypen, 10, 28, 10, 335); //x
            graphics.DrawLine(mypen, 71, 28, 71, 330); //x
            graphics.DrawLine(mypen, 132, 28, 132, 330); //x
            graphics.DrawLine(mypen, 193, 28, 193, 335); //x

            if (checkBox_DFT.Checked)
            {
                int[] Freq = new int[256];
                if (radioButton_Sample_FDX.Checked || radioButton_Sample_FDX_ADV.Checked)
                {
                    // The full 256-bin transform is computed on every paint, about 131072 sine and
                    // cosine evaluations, but only bins 0..91 are scaled and drawn. They are
                    // placed two pixels apart from x = 10 to 192.
                    DFT(512, Points, ref Freq);
                    for (int i = 0; i < 92; i++)
                    {
                        Freq[i] = Freq[i] * 4; //Skalierung
                    }

                    if (radioButton_DFT_Lines.Checked)
                    {
                        int drawX;
                        for (int i = 0; i < 92; i++)
                        {
                            // Bin i is drawn at x = 10 + 2i, and a magnitude of 50 becomes a
                            // 200-pixel line after the scaling by 4.
                            drawX = i * 2 + 10;
                            graphics.DrawLine(new Pen(Brushes.Blue, 1), drawX, 330, drawX, 330 - Freq[i]);
                        }
                    }

                    if (radioButton_DFT_Curve.Checked)
                    {
                        Point[] Graph_Points = new Point[92];
                        for (int i = 0; i < 92; i++)
                        {
                            Graph_Points[i].X = Convert.ToInt32(i * 2 + 10);
                            Graph_Points[i].Y = 330 - Freq[i];
                        }
                        graphics.DrawCurve(new Pen(Brushes.Blue, 1), Graph_Points, 0);
                    }
                }

                // For HDX the panel shows how often each byte value occurs rather than a
                // transform. Freq[v] counts occurrences of v in Points, adding 4 per hit, and
                // X_Pos[v] places value v on the selected range.
                if (radioButton_Sample_HDX.Checked)
                {
                    int[] X_Pos = new int[256];
                    if (radioButton_HDX_114kHz_144kHz.Checked)
                    {
                        for (int i = 0; i < 256; i++)
                        {
                            // Example for the first range: v = 100 gives 31134400 / 268 = 116173,
                            // so x = 98 + (116173 - 129500) / 170 = 20. v = 0 gives x = 426,
                            // outside the panel.
                            X_Pos[i] = Convert.ToInt32(98 + (((31134400.0 / (i + 168)) - 129500) / 170));
                        }
                    }
                    if (radioButton_HDX_71kHz_180kHz.Checked)
                    {
                        for (int i = 0; i < 256; i++)
                        {
                            // Same formula with 594 as divisor, so the same spread of values is
                            // squeezed into a narrower part of the panel.
                            X_Pos[i] = Convert.ToInt32(98 + (((31134400.0 / (i + 168)) - 129500) / 594));
                        }
                    }
                    if (radioButton_HDX_77kHz_216kHz.Checked)
                    {
                        for (int i = 0; i < 256; i++)
                        {
                            X_Pos[i] = Convert.ToInt32(98 + (((31134400.0 / (i + 144)) - 129500) / 1020));
                        }
                    }

                    //Frequency
                    for (int i = 0; i < 256; i++)
                    {
                        Freq[i] = 0;
                    }
                    for (int i = 0; i < 512; i++)
                    {
                        // Points holds bytes, so every value is a valid index into the 256-entry
                        // Freq array.
                        Freq[Points[i]] += 4; //Skalierung weil Anzahl Samples 512 und Wertebereich 256
                    }
                    if (radioButton_DFT_Lines.Checked)
                    {
                        for (int i = 0; i < 256; i++)
                        {
                            if (Freq[i] > 0)
                            {
                                // Lines are drawn only for values that occurred and whose position
                                // lies between 1 and 209. The curve below uses all 256 positions
                                // without this test.
                                if (X_Pos[i] > 0 && X_Pos[i] < 210) //X Starts at 98
                                {
                                    graphics.DrawLine(new Pen(Brushes.Blue, 1), X_Pos[i], 330, X_Pos[i], 330 - Freq[i]);
                                }
                            }
                        }
                    }
                    if (radioButton_DFT_Curve.Checked)
                    {
                        Point[] Graph_Points = new Point[256];
                        for (int i = 0; i < 256; i++)
                        {
                            Graph_Points[i].X = X_Pos[i];
                            Graph_Points[i].Y = 330 - Freq[i];

                        }
                        graphics.DrawCurve(new Pen(Brushes.Blue, 1), Graph_Points, 0);
                    }

                }
            }
        }

        /// <summary>
        /// Discrete Fourier transform of the first Sampels_Amount bytes after subtracting their
        /// mean. For each bin f it sums v * cos(2*pi*p*f/N) and -v * sin(...), then stores sqrt(c*c
        /// + s*s) * 10 / N. A sine of amplitude 10 steps lying exactly on a bin yields 50. With N =
        /// 512 and divider 9 the bins are 1 / (512 * 74.5 us), about 26 Hz, apart.
        /// </summary>
        private void DFT(int Sampels_Amount, byte[] Sampels, ref int[] Frequenzen)
        {
            int MyFrequenzen_Length = Frequenzen.Length;
            //For faster calculation
            double WIN = (6.283185307179586 / Sampels_Amount);
            //Fourier transformation FT

            double wct;
            double wst;
            //For Filtering average offset
            double average = 0;
            // Subtracting the mean keeps bin 0, and the constant part of the signal, near 0.
            for (int p = 0; p < Sampels_Amount; p++)
            {
                average = average + Sampels[p];
            }
            average = average / Sampels_Amount;

            // One output per element of Frequenzen; the caller passes a 256-entry array, so bins
            // 0..255 are computed.
            for (int f = 0; f < MyFrequenzen_Length; f++)
            {
                wct = 0;
                wst = 0;
                for (int p = 0; p < Sampels_Amount; p++)
                {
                    //COS calculation
                    wct = wct + ((Sampels[p] - average) * Math.Cos(WIN * p * f));
                    //SIN calculation
                    wst = wst + ((Sampels[p] - average) * -1 * Math.Sin(WIN * p * f));
                }
                //calculation the Frequenzen amplitude with the sin and cos part with the pytagoras theorem
                Frequenzen[f] = Convert.ToInt32(Math.Sqrt(wct * wct + wst * wst) * 10 / Sampels_Amount);
            }
        }

        /// <summary>
        /// Widens the active form to 1024 pixels to show picBox_DFT at x = 786, and narrows it to
        /// 800 when the box is cleared. Form.ActiveForm is this form when its own checkbox is
        /// clicked.
        /// </summary>
        private void checkBox_DFT_CheckedChanged(object sender, EventArgs e)
        {
            Refresh_DFT_Frequenz_Base();
            if (checkBox_DFT.Checked)
            {
                Form.ActiveForm.Size = new Size(1024, 570);
            }
            else
            {
                Form.ActiveForm.Size = new Size(800, 570);
            }

        }

        /// <summary>
        /// Shared by all three HDX range buttons. Only the DFT axis labels change here; the
        /// histogram picks up the range on its next paint.
        /// </summary>
        private void radioButton_HDX_114kHz_144kHz_CheckedChanged(object sender, EventArgs e)
        {
            Refresh_DFT_Frequenz_Base();
        }

        /// <summary>
        /// Writes the four DFT axis labels. For FDX and FDX-ADV the right edge is 92 bins of the
        /// sample rate / 512. Divider 9 gives 13420 * 92 / 512 = 2411 Hz, shown in 0.1 kHz steps as
        /// '0,8kHz', '1,6kHz' and '2,4kHz'.
        /// </summary>
        private void Refresh_DFT_Frequenz_Base()
        {
            if (radioButton_Sample_FDX.Checked || radioButton_Sample_FDX_ADV.Checked)
            {
                double int_Frequenz = X_SCALE_REFERENZ / (1 + byt_DiagnoseFrequenzDivider);
                // The 100 is for scaling for kHz and to get the right Value
                double int_Calculated = int_Frequenz * 92 / 512 / 100;
                lab_DFT_0.Text = "0kHz";
                int Hz_Value;
                Hz_Value = Convert.ToInt32(int_Calculated * 1 / 3);
                Set_Label_Text(lab_DFT_1, Convert.ToString(((Hz_Value / 10).ToString() + "," + (Hz_Value % 10).ToString() + "kHz")));
                Hz_Value = Convert.ToInt32(int_Calculated * 2 / 3);
                Set_Label_Text(lab_DFT_2, Convert.ToString(((Hz_Value / 10).ToString() + "," + (Hz_Value % 10).ToString() + "kHz")));
                Hz_Value = Convert.ToInt32(int_Calculated * 3 / 3);
                Set_Label_Text(lab_DFT_3, Convert.ToString(((Hz_Value / 10).ToString() + "," + (Hz_Value % 10).ToString() + "kHz")));
            }
            // Fixed labels per HDX range, independent of the divider.
            if (radioButton_Sample_HDX.Checked)
            {
                if (radioButton_HDX_114kHz_144kHz.Checked)
                {
                    Set_Label_Text(lab_DFT_0, "114kHz");
                    Set_Label_Text(lab_DFT_1, "124kHz");
                    Set_Label_Text(lab_DFT_2, "134kHz");
                    Set_Label_Text(lab_DFT_3, "144kHz");
                }
                if (radioButton_HDX_71kHz_180kHz.Checked)
                {
                    Set_Label_Text(lab_DFT_0, "71kHz");
                    Set_Label_Text(lab_DFT_1, "107kHz");
                    Set_Label_Text(lab_DFT_2, "144kHz");
                    Set_Label_Text(lab_DFT_3, "180kHz");

                }
                if (radioButton_HDX_77kHz_216kHz.Checked)
                {
                    // The labels are written twice for this range, so only the second group of
                    // four stays visible.
                    Set_Label_Text(lab_DFT_0, "36kHz");
                    Set_Label_Text(lab_DFT_1, "96kHz");
                    Set_Label_Text(lab_DFT_2, "152kHz");
                    Set_Label_Text(lab_DFT_3, "210kHz");

                    Set_Label_Text(lab_DFT_0, "");
                    Set_Label_Text(lab_DFT_1, "55kHz");
                    Set_Label_Text(lab_DFT_2, "177kHz");
                    Set_Label_Text(lab_DFT_3, "300kHz");

                }
            }
        }
        #endregion
        #region Logging Diagnosis Values
        /// <summary>
        /// Appends the three averages, separated by semicolons, to LogData.csv on the desktop. If
        /// the file does not exist, the header row 'Mean;Ueff;Uss;' is written first. The file is
        /// opened and closed on every call.
        /// </summary>
        private void log_AverageValues(int int_FdxMean, int int_FdxUeff, int int_FdxUss)
        {
            string userpath = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string str_FilePath = userpath + "\\LogData.csv";

            if (!System.IO.File.Exists(str_FilePath))
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(str_FilePath);
                sw.Write("Mean;Ueff;Uss;");
                sw.Write(sw.NewLine);
                sw.Close();
            }

            // The second argument true opens the file for appending, so earlier rows are kept.
            System.IO.StreamWriter swr = new System.IO.StreamWriter(str_FilePath, true);
            swr.Write(int_FdxMean.ToString() + ";" + int_FdxUeff.ToString() + ";" + int_FdxUss.ToString() + ";");
            swr.Write(swr.NewLine);
            swr.Close();
        }

        #endregion

        // Generic variable wirte - read call by obj = object wit paramter ( variable name, value)

        #region delegates

        //=> Menu_strip / Tool_strip / Tool_strip_menux
        private delegate void delagate_Set_ToolStripMenuItem_Text(System.Windows.Forms.MenuStrip odj_MenuStrip, System.Windows.Forms.ToolStripMenuItem obj_ToolStripMenuItem, string str_Text);
        /// <summary>
        /// Delegate types matching the Set_ and Get_ helpers below; each helper wraps itself in one
        /// when InvokeRequired is true.
        /// </summary>
        private delegate void delegate_Set_ToolStripMenuItem_Visible(System.Windows.Forms.MenuStrip odj_MenuStrip, System.Windows.Forms.ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value);

        //=> TextBox
        private delegate void delagate_Set_TextBox_Text(System.Windows.Forms.TextBox obj_TextBox, string str_Text);
        private delegate void delagate_Set_TextBox_Enabled(System.Windows.Forms.TextBox obj_TextBox, bool bol_Value);
        private delegate void delagate_Set_TextBox_BackColor(System.Windows.Forms.TextBox obj_TextBox, System.Drawing.Color clr_Value);

        //=> RichTextBox
        private delegate void delagate_Set_RichTextBox_Clear(System.Windows.Forms.RichTextBox obj_RichTextBox);
        private delegate void delagate_Set_RichTextBox_AppendText(System.Windows.Forms.RichTextBox obj_RichTextBox, string str_Text);

        //=> Lable
        private delegate void delegate_Set_Label_Text(System.Windows.Forms.Label obj_Label, string str_Text);

        //=> CheckBox
        private delegate void delegate_Set_CheckBox_Checked(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_CheckBox_Visible(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_CheckBox_Enabled(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value);

        //=> GroupBox
        private delegate void delegate_Set_GroupBox_Enabled(System.Windows.Forms.GroupBox obj_GroupBox, bool bol_Value);
        private delegate void delegate_Set_GroupBox_Visible(System.Windows.Forms.GroupBox obj_GroupBox, bool bol_Value);


        //=> RadioButton
        private delegate void delegate_Set_RadioButton_Checked(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value);
        private delegate void delegate_Set_RadioButton_Visible(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value);
        private delegate void delegate_Set_RadioButton_Enabled(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value);

        //=> ProgressBar
        private delegate void delagate_Set_ProgressBar_Value(System.Windows.Forms.ProgressBar obj_ProgressBar, int int_Value);

        //=> ComboBox
        private delegate void delagate_Set_ComboBox_SelectedIndex(System.Windows.Forms.ComboBox obj_ComboBox, int int_Value);
        private delegate int delagate_Get_ComboBox_SelectedIndex(System.Windows.Forms.ComboBox obj_ComboBox);

        private delegate void delagate_Set_ComboBox_SelectedItemsClear(System.Windows.Forms.ComboBox obj_ComboBox);
        private delegate void delagate_Set_ComboBox_SelectedItemAdd(System.Windows.Forms.ComboBox obj_ComboBox, string str_Value);
        private delegate string delagate_Get_ComboBox_SelectedItem(System.Windows.Forms.ComboBox obj_ComboBox);
        private delegate void delagate_Set_ComboBox_Visible(System.Windows.Forms.ComboBox obj_ComboBox, bool bol_Value);

        //=> Button
        private delegate void delagate_Set_Button_Text(System.Windows.Forms.Button obj_Button, string str_Text);
        private delegate void delegate_Set_Button_Visible(System.Windows.Forms.Button obj_Button, bool bol_Value);
        private delegate void delegate_Set_Button_Enabled(System.Windows.Forms.Button obj_Button, bool bol_Value);

        //=> TrackBar
        private delegate void delagate_Set_TrackBar_Value(System.Windows.Forms.TrackBar obj_TrackBar, int int_Value);
        private delegate int delagate_Get_TrackBar_Value(System.Windows.Forms.TrackBar obj_TrackBar);
        private delegate void delagate_Set_TrackBar_Maximum(System.Windows.Forms.TrackBar obj_TrackBar, int int_Value);

        //=> HScrollBar
        private delegate void delagate_Set_HScrollBar_Value(System.Windows.Forms.HScrollBar obj_HScrollBar, int int_Value);
        private delegate int delagate_Get_HScrollBar_Value(System.Windows.Forms.HScrollBar obj_HScrollBar);
        private delegate void delagate_Set_HScrollBar_Maximum(System.Windows.Forms.HScrollBar obj_HScrollBar, int int_Value);

        //=> TabControl
        private delegate void delagate_Set_TabControl_SelectedIndex(System.Windows.Forms.TabControl obj_TabControl, int int_Value);
        private delegate void delagate_Set_TabControl_TabPages_Add(System.Windows.Forms.TabControl obj_TabControl, System.Windows.Forms.TabPage obj_TabPage);
        private delegate void delagate_Set_TabControl_TabPages_Remove(System.Windows.Forms.TabControl obj_TabControl, System.Windows.Forms.TabPage obj_TabPage);

        //=> Panel
        private delegate void delagate_Set_Panel_Visible(System.Windows.Forms.Panel obj_Panel, bool bol_Value);

        //=> DataGridView
        private delegate void delagate_Set_DataGridView_AddRow(System.Windows.Forms.DataGridView obj_DataGridView, Object[] obj_Value);
        private delegate void delagate_DataGridView_Color(System.Windows.Forms.DataGridView obj_DataGridView, int int_Row, int int_Cell, System.Drawing.Color col_Color);

        #endregion

        #region Set

        /// <summary>
        /// Each helper in this region follows one pattern. If the control's InvokeRequired is true,
        /// the helper calls itself again through this.Invoke, which runs it on the form's UI thread
        /// and blocks the caller until it finishes. Otherwise it changes the control directly.
        /// </summary>
        private void Set_ToolStripMenuItem_Text(System.Windows.Forms.MenuStrip odj_MenuStrip, System.Windows.Forms.ToolStripMenuItem obj_ToolStripMenuItem, string str_Text)
        {
            { if (odj_MenuStrip.InvokeRequired) { delagate_Set_ToolStripMenuItem_Text d = new delagate_Set_ToolStripMenuItem_Text(Set_ToolStripMenuItem_Text); this.Invoke(d, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, str_Text }); } else { obj_ToolStripMenuItem.Text = str_Text; } }
        }

        private void Set_ToolStripMenuItem_Visible(System.Windows.Forms.MenuStrip odj_MenuStrip, System.Windows.Forms.ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value)
        {
            { if (odj_MenuStrip.InvokeRequired) { delegate_Set_ToolStripMenuItem_Visible d = new delegate_Set_ToolStripMenuItem_Visible(Set_ToolStripMenuItem_Visible); this.Invoke(d, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, bol_Value }); } else { obj_ToolStripMenuItem.Visible = bol_Value; } }
        }

        private void Set_TextBox_Text(System.Windows.Forms.TextBox obj_TextBox, string str_Text)
        {
            { if (obj_TextBox.InvokeRequired) { delagate_Set_TextBox_Text d = new delagate_Set_TextBox_Text(Set_TextBox_Text); this.Invoke(d, new object[] { obj_TextBox, str_Text }); } else { obj_TextBox.Text = str_Text; } }
        }

        private void Set_TextBox_Enabled(System.Windows.Forms.TextBox obj_TextBox, bool bol_Value)
        {
            { if (obj_TextBox.InvokeRequired) { delagate_Set_TextBox_Enabled d = new delagate_Set_TextBox_Enabled(Set_TextBox_Enabled); this.Invoke(d, new object[] { obj_TextBox, bol_Value }); } else { obj_TextBox.Enabled = bol_Value; } }
        }

        private void Set_TextBox_BackColor(System.Windows.Forms.TextBox obj_TextBox, System.Drawing.Color clr_Value)
        {
            { if (obj_TextBox.InvokeRequired) { delagate_Set_TextBox_BackColor d = new delagate_Set_TextBox_BackColor(Set_TextBox_BackColor); this.Invoke(d, new object[] { obj_TextBox, clr_Value }); } else { obj_TextBox.BackColor = clr_Value; } }
        }

        private void Set_RichTextBox_Clear(System.Windows.Forms.RichTextBox obj_RichTextBox)
        {
            { if (obj_RichTextBox.InvokeRequired) { delagate_Set_RichTextBox_Clear d = new delagate_Set_RichTextBox_Clear(Set_RichTextBox_Clear); this.Invoke(d, new object[] { obj_RichTextBox }); } else { obj_RichTextBox.Clear(); } }
        }

        private void Set_RichTextBox_AppendText(System.Windows.Forms.RichTextBox obj_RichTextBox, string str_Text)
        {
            { if (obj_RichTextBox.InvokeRequired) { delagate_Set_RichTextBox_AppendText d = new delagate_Set_RichTextBox_AppendText(Set_RichTextBox_AppendText); this.Invoke(d, new object[] { obj_RichTextBox, str_Text }); } else { obj_RichTextBox.AppendText(str_Text); } }
        }

        private void Set_Label_Text(System.Windows.Forms.Label obj_Label, string str_Text)
        {
            { if (obj_Label.InvokeRequired) { delegate_Set_Label_Text d = new delegate_Set_Label_Text(Set_Label_Text); this.Invoke(d, new object[] { obj_Label, str_Text }); } else { obj_Label.Text = str_Text; } }
        }

        private void Set_CheckBox_Checked(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value)
        {
            { if (obj_CheckBox.InvokeRequired) { delegate_Set_CheckBox_Checked d = new delegate_Set_CheckBox_Checked(Set_CheckBox_Checked); this.Invoke(d, new object[] { obj_CheckBox, bol_Value }); } else { obj_CheckBox.Checked = bol_Value; } }
        }

        private void Set_CheckBox_Visible(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value)
        {
            { if (obj_CheckBox.InvokeRequired) { delegate_Set_CheckBox_Visible d = new delegate_Set_CheckBox_Visible(Set_CheckBox_Visible); this.Invoke(d, new object[] { obj_CheckBox, bol_Value }); } else { obj_CheckBox.Visible = bol_Value; } }
        }

        private void Set_CheckBox_Enabled(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value)
        {
            { if (obj_CheckBox.InvokeRequired) { delegate_Set_CheckBox_Enabled d = new delegate_Set_CheckBox_Enabled(Set_CheckBox_Enabled); this.Invoke(d, new object[] { obj_CheckBox, bol_Value }); } else { obj_CheckBox.Enabled = bol_Value; } }
        }

        private void Set_GroupBox_Enabled(System.Windows.Forms.GroupBox obj_GroupBox, bool bol_Value)
        {
            { if (obj_GroupBox.InvokeRequired) { delegate_Set_GroupBox_Enabled d = new delegate_Set_GroupBox_Enabled(Set_GroupBox_Enabled); this.Invoke(d, new object[] { obj_GroupBox, bol_Value }); } else { obj_GroupBox.Enabled = bol_Value; } }
        }

        private void Set_GroupBox_Visible(System.Windows.Forms.GroupBox obj_GroupBox, bool bol_Value)
        {
            { if (obj_GroupBox.InvokeRequired) { delegate_Set_GroupBox_Visible d = new delegate_Set_GroupBox_Visible(Set_GroupBox_Visible); this.Invoke(d, new object[] { obj_GroupBox, bol_Value }); } else { obj_GroupBox.Visible = bol_Value; } }
        }

        private void Set_RadioButton_Checked(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value)
        {
            { if (obj_RadioButton.InvokeRequired) { delegate_Set_RadioButton_Checked d = new delegate_Set_RadioButton_Checked(Set_RadioButton_Checked); this.Invoke(d, new object[] { obj_RadioButton, bol_Value }); } else { obj_RadioButton.Checked = bol_Value; } }
        }

        private void Set_RadioButton_Visible(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value)
        {
            { if (obj_RadioButton.InvokeRequired) { delegate_Set_RadioButton_Visible d = new delegate_Set_RadioButton_Visible(Set_RadioButton_Visible); this.Invoke(d, new object[] { obj_RadioButton, bol_Value }); } else { obj_RadioButton.Visible = bol_Value; } }
        }

        private void Set_RadioButton_Enabled(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value)
        {
            { if (obj_RadioButton.InvokeRequired) { delegate_Set_RadioButton_Enabled d = new delegate_Set_RadioButton_Enabled(Set_RadioButton_Enabled); this.Invoke(d, new object[] { obj_RadioButton, bol_Value }); } else { obj_RadioButton.Enabled = bol_Value; } }
        }

        private void Set_ProgressBar_Value(System.Windows.Forms.ProgressBar obj_ProgressBar, int int_Value)
        {
            { if (obj_ProgressBar.InvokeRequired) { delagate_Set_ProgressBar_Value d = new delagate_Set_ProgressBar_Value(Set_ProgressBar_Value); this.Invoke(d, new object[] { obj_ProgressBar, int_Value }); } else { obj_ProgressBar.Value = int_Value; } }
        }

        private void Set_ComboBox_SelectedIndex(System.Windows.Forms.ComboBox obj_ComboBox, int int_Value)
        {
            { if (obj_ComboBox.InvokeRequired) { delagate_Set_ComboBox_SelectedIndex d = new delagate_Set_ComboBox_SelectedIndex(Set_ComboBox_SelectedIndex); this.Invoke(d, new object[] { obj_ComboBox, int_Value }); } else { obj_ComboBox.SelectedIndex = int_Value; } }
        }

        /// <summary>
        /// Invoke returns object, so the result is unboxed back to int.
        /// </summary>
        private int Get_ComboBox_SelectedIndex(System.Windows.Forms.ComboBox obj_ComboBox)
        {
            { if (obj_ComboBox.InvokeRequired) { delagate_Get_ComboBox_SelectedIndex d = new delagate_Get_ComboBox_SelectedIndex(Get_ComboBox_SelectedIndex); return (int)this.Invoke(d, new object[] { obj_ComboBox }); } else { return obj_ComboBox.SelectedIndex; } }
        }

        private void Set_ComboBox_SelectedItemsClear(System.Windows.Forms.ComboBox obj_ComboBox)
        {
            { if (obj_ComboBox.InvokeRequired) { delagate_Set_ComboBox_SelectedItemsClear d = new delagate_Set_ComboBox_SelectedItemsClear(Set_ComboBox_SelectedItemsClear); this.Invoke(d, new object[] { obj_ComboBox }); } else { obj_ComboBox.Items.Clear(); } }
        }

        private void Set_ComboBox_SelectedItemAdd(System.Windows.Forms.ComboBox obj_ComboBox, String str_Value)
        {
            { if (obj_ComboBox.InvokeRequired) { delagate_Set_ComboBox_SelectedItemAdd d = new delagate_Set_ComboBox_SelectedItemAdd(Set_ComboBox_SelectedItemAdd); this.Invoke(d, new object[] { obj_ComboBox, str_Value }); } else { obj_ComboBox.Items.Add(str_Value); } }
        }

        private string Get_ComboBox_SelectedItem(System.Windows.Forms.ComboBox obj_ComboBox)
        {
            { if (obj_ComboBox.InvokeRequired) { delagate_Get_ComboBox_SelectedItem d = new delagate_Get_ComboBox_SelectedItem(Get_ComboBox_SelectedItem); return this.Invoke(d, new object[] { obj_ComboBox }).ToString(); } else { return obj_ComboBox.SelectedItem.ToString(); } }
        }

        private void Set_ComboBox_Visible(System.Windows.Forms.ComboBox obj_ComboBox, bool bol_Value)
        {
            { if (obj_ComboBox.InvokeRequired) { delagate_Set_ComboBox_Visible d = new delagate_Set_ComboBox_Visible(Set_ComboBox_Visible); this.Invoke(d, new object[] { obj_ComboBox, bol_Value }); } else { obj_ComboBox.Visible = bol_Value; } }
        }

        private void Set_Button_Text(System.Windows.Forms.Button obj_Button, string str_Text)
        {
            { if (obj_Button.InvokeRequired) { delagate_Set_Button_Text d = new delagate_Set_Button_Text(Set_Button_Text); this.Invoke(d, new object[] { obj_Button, str_Text }); } else { obj_Button.Text = str_Text; } }
        }

        private void Set_Button_Visible(System.Windows.Forms.Button obj_Button, bool bol_Value)
        {
            { if (obj_Button.InvokeRequired) { delegate_Set_Button_Visible d = new delegate_Set_Button_Visible(Set_Button_Visible); this.Invoke(d, new object[] { obj_Button, bol_Value }); } else { obj_Button.Visible = bol_Value; } }
        }

        private void Set_Button_Enabled(System.Windows.Forms.Button obj_Button, bool bol_Value)
        {
            { if (obj_Button.InvokeRequired) { delegate_Set_Button_Enabled d = new delegate_Set_Button_Enabled(Set_Button_Enabled); this.Invoke(d, new object[] { obj_Button, bol_Value }); } else { obj_Button.Enabled = bol_Value; } }
        }

        private void Set_TrackBar_Value(System.Windows.Forms.TrackBar obj_TrackBar, int int_Value)
        {
            { if (obj_TrackBar.InvokeRequired) { delagate_Set_TrackBar_Value d = new delagate_Set_TrackBar_Value(Set_TrackBar_Value); this.Invoke(d, new object[] { obj_TrackBar, int_Value }); } else { obj_TrackBar.Value = int_Value; } }
        }

        /// <summary>
        /// The frame workers call this on every pass, so each pass waits once for the UI thread. A
        /// busy UI thread therefore delays the next device request.
        /// </summary>
        private int Get_TrackBar_Value(System.Windows.Forms.TrackBar obj_TrackBar)
        {
            { if (obj_TrackBar.InvokeRequired) { delagate_Get_TrackBar_Value d = new delagate_Get_TrackBar_Value(Get_TrackBar_Value); return (int)this.Invoke(d, new object[] { obj_TrackBar }); } else { return obj_TrackBar.Value; } }
        }

        private void Set_TrackBar_Maximum(System.Windows.Forms.TrackBar obj_TrackBar, int int_Value)
        {
            { if (obj_TrackBar.InvokeRequired) { delagate_Set_TrackBar_Maximum d = new delagate_Set_TrackBar_Maximum(Set_TrackBar_Maximum); this.Invoke(d, new object[] { obj_TrackBar, int_Value }); } else { obj_TrackBar.Maximum = int_Value; } }
        }

        private void Set_HScrollBar_Value(System.Windows.Forms.HScrollBar obj_HScrollBar, int int_Value)
        {
            { if (obj_HScrollBar.InvokeRequired) { delagate_Set_HScrollBar_Value d = new delagate_Set_HScrollBar_Value(Set_HScrollBar_Value); this.Invoke(d, new object[] { obj_HScrollBar, int_Value }); } else { obj_HScrollBar.Value = int_Value; } }
        }

        private int Get_HScrollBar_Value(System.Windows.Forms.HScrollBar obj_HScrollBar)
        {
            { if (obj_HScrollBar.InvokeRequired) { delagate_Get_HScrollBar_Value d = new delagate_Get_HScrollBar_Value(Get_HScrollBar_Value); return (int)this.Invoke(d, new object[] { obj_HScrollBar }); } else { return obj_HScrollBar.Value; } }
        }

        private void Set_HScrollBar_Maximum(System.Windows.Forms.HScrollBar obj_HScrollBar, int int_Value)
        {
            { if (obj_HScrollBar.InvokeRequired) { delagate_Set_HScrollBar_Maximum d = new delagate_Set_HScrollBar_Maximum(Set_HScrollBar_Maximum); this.Invoke(d, new object[] { obj_HScrollBar, int_Value }); } else { obj_HScrollBar.Maximum = int_Value; } }
        }

        private void Set_TabControl_SelectedIndex(System.Windows.Forms.TabControl obj_TabControl, int int_Value)
        {
            { if (obj_TabControl.InvokeRequired) { delagate_Set_TabControl_SelectedIndex d = new delagate_Set_TabControl_SelectedIndex(Set_TabControl_SelectedIndex); this.Invoke(d, new object[] { obj_TabControl, int_Value }); } else { obj_TabControl.SelectedIndex = int_Value; } }
        }

        private void Set_TabControl_TabPages_Add(System.Windows.Forms.TabControl obj_TabControl, System.Windows.Forms.TabPage obj_TabPage)
        {
            { if (obj_TabControl.InvokeRequired) { delagate_Set_TabControl_TabPages_Add d = new delagate_Set_TabControl_TabPages_Add(Set_TabControl_TabPages_Add); this.Invoke(d, new object[] { obj_TabControl, obj_TabPage }); } else { obj_TabControl.TabPages.Add(obj_TabPage); } }
        }

        private void Set_TabControl_TabPages_Remove(System.Windows.Forms.TabControl obj_TabControl, System.Windows.Forms.TabPage obj_TabPage)
        {
            { if (obj_TabControl.InvokeRequired) { delagate_Set_TabControl_TabPages_Remove d = new delagate_Set_TabControl_TabPages_Remove(Set_TabControl_TabPages_Remove); this.Invoke(d, new object[] { obj_TabControl, obj_TabPage }); } else { obj_TabControl.TabPages.Remove(obj_TabPage); } }
        }

        /// <summary>
        /// Load handler wired by the designer; all setup happens in Diagnosis_2_Init.
        /// </summary>
        private void Diagnosis_2_Load(object sender, EventArgs e)
        {
        }

        private void Set_Panel_Visible(System.Windows.Forms.Panel obj_Panel, bool bol_Value)
        {
            { if (obj_Panel.InvokeRequired) { delagate_Set_Panel_Visible d = new delagate_Set_Panel_Visible(Set_Panel_Visible); this.Invoke(d, new object[] { obj_Panel, bol_Value }); } else { obj_Panel.Visible = bol_Value; } }
        }

        private void Set_DataGridView_AddRow(System.Windows.Forms.DataGridView obj_DataGridView, object[] obj_Value)
        {
            { if (obj_DataGridView.InvokeRequired) { delagate_Set_DataGridView_AddRow d = new delagate_Set_DataGridView_AddRow(Set_DataGridView_AddRow); this.Invoke(d, new object[] { obj_DataGridView, obj_Value }); } else { obj_DataGridView.Rows.Add(obj_Value); } }
        }

        private void Set_DataGridView_Color(System.Windows.Forms.DataGridView obj_DataGridView, int int_Row, int int_Cell, System.Drawing.Color col_Color)
        {
            { if (obj_DataGridView.InvokeRequired) { delagate_DataGridView_Color d = new delagate_DataGridView_Color(Set_DataGridView_Color); this.Invoke(d, new object[] { obj_DataGridView, int_Row, int_Cell, col_Color }); } else { obj_DataGridView.Rows[int_Row].Cells[int_Cell].Style.BackColor = col_Color; } }
        }
        #endregion 

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Diagnosis_2));
            this.groupBox_General = new System.Windows.Forms.GroupBox();
            this.radioButton_Sample_FDX_ADV = new System.Windows.Forms.RadioButton();
            this.btn_Single = new System.Windows.Forms.Button();
            this.comboBox_AntNr = new System.Windows.Forms.ComboBox();
            this.radioButton_Sample_HDX = new System.Windows.Forms.RadioButton();
            this.radioButton_Sample_RSSI = new System.Windows.Forms.RadioButton();
            this.radioButton_Sample_FDX = new System.Windows.Forms.RadioButton();
            this.btn_Start_Stop = new System.Windows.Forms.Button();
            this.checkBox_RSSI_Slow = new System.Windows.Forms.CheckBox();
            this.btn_Zoom_Reset = new System.Windows.Forms.Button();
            this.groupBox_File_Operation = new System.Windows.Forms.GroupBox();
            this.lab_File_Operation_Playlengt = new System.Windows.Forms.Label();
            this.btn_File_Operation_Save_File = new System.Windows.Forms.Button();
            this.File_Operation_Open_File = new System.Windows.Forms.Button();
            this.btn_File_Operation_Record = new System.Windows.Forms.Button();
            this.btn_File_Operation_Play = new System.Windows.Forms.Button();
            this.hScrollBar_Sample_Amount = new System.Windows.Forms.HScrollBar();
            this.groupBox_DFT = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton_DFT_Lines = new System.Windows.Forms.RadioButton();
            this.radioButton_DFT_Curve = new System.Windows.Forms.RadioButton();
            this.panel_DFT_Scale = new System.Windows.Forms.Panel();
            this.radioButton_HDX_114kHz_144kHz = new System.Windows.Forms.RadioButton();
            this.radioButton_HDX_77kHz_216kHz = new System.Windows.Forms.RadioButton();
            this.radioButton_HDX_71kHz_180kHz = new System.Windows.Forms.RadioButton();
            this.checkBox_AverageValuesLog = new System.Windows.Forms.CheckBox();
            this.checkBox_DFT = new System.Windows.Forms.CheckBox();
            this.lab_3V_l = new System.Windows.Forms.Label();
            this.lab_2V_l = new System.Windows.Forms.Label();
            this.lab_1V_l = new System.Windows.Forms.Label();
            this.lab_0V_l = new System.Windows.Forms.Label();
            this.lab_3V_r = new System.Windows.Forms.Label();
            this.lab_2V_r = new System.Windows.Forms.Label();
            this.lab_1V_r = new System.Windows.Forms.Label();
            this.lab_0V_r = new System.Windows.Forms.Label();
            this.lab_X_Scale_1 = new System.Windows.Forms.Label();
            this.lab_X_Scale_2 = new System.Windows.Forms.Label();
            this.lab_X_Scale_3 = new System.Windows.Forms.Label();
            this.lab_X_Scale_4 = new System.Windows.Forms.Label();
            this.lab_X_Scale_5 = new System.Windows.Forms.Label();
            this.lab_X_Scale_7 = new System.Windows.Forms.Label();
            this.lab_X_Scale_6 = new System.Windows.Forms.Label();
            this.lab_X_Scale_0 = new System.Windows.Forms.Label();
            this.lab_X_Scale_8 = new System.Windows.Forms.Label();
            this.lab_X_Scale_9 = new System.Windows.Forms.Label();
            this.lab_X_Scale_10 = new System.Windows.Forms.Label();
            this.lab_X_Scale_11 = new System.Windows.Forms.Label();
            this.lab_X_Scale_12 = new System.Windows.Forms.Label();
            this.lab_X_Scale_13 = new System.Windows.Forms.Label();
            this.lab_X_Scale_14 = new System.Windows.Forms.Label();
            this.lab_X_Scale_15 = new System.Windows.Forms.Label();
            this.lab_INFO = new System.Windows.Forms.Label();
            this.picBox_Diagnosis = new System.Windows.Forms.PictureBox();
            this.groupBox_Delay = new System.Windows.Forms.GroupBox();
            this.lab_Delay = new System.Windows.Forms.Label();
            this.trackBar_Delay = new System.Windows.Forms.TrackBar();
            this.btn_Delay_Reset = new System.Windows.Forms.Button();
            this.groupBox_Zoom = new System.Windows.Forms.GroupBox();
            this.lab_f_Sample = new System.Windows.Forms.Label();
            this.trackBar_Zoom = new System.Windows.Forms.TrackBar();
            this.picBox_DFT = new System.Windows.Forms.PictureBox();
            this.lab_DFT_0 = new System.Windows.Forms.Label();
            this.lab_DFT_1 = new System.Windows.Forms.Label();
            this.lab_DFT_3 = new System.Windows.Forms.Label();
            this.lab_DFT_2 = new System.Windows.Forms.Label();
            this.lab_Measurement_1 = new System.Windows.Forms.Label();
            this.lab_Measurement_2 = new System.Windows.Forms.Label();
            this.lab_Measurement_1_Average = new System.Windows.Forms.Label();
            this.lab_Measurement_2_Average = new System.Windows.Forms.Label();
            this.lab_Measurement_0_Average = new System.Windows.Forms.Label();
            this.lab_Measurement_0 = new System.Windows.Forms.Label();
            this.groupBox_General.SuspendLayout();
            this.groupBox_File_Operation.SuspendLayout();
            this.groupBox_DFT.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_DFT_Scale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Diagnosis)).BeginInit();
            this.groupBox_Delay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Delay)).BeginInit();
            this.groupBox_Zoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Zoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_DFT)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_General
            // 
            this.groupBox_General.Controls.Add(this.radioButton_Sample_FDX_ADV);
            this.groupBox_General.Controls.Add(this.btn_Single);
            this.groupBox_General.Controls.Add(this.comboBox_AntNr);
            this.groupBox_General.Controls.Add(this.radioButton_Sample_HDX);
            this.groupBox_General.Controls.Add(this.radioButton_Sample_RSSI);
            this.groupBox_General.Controls.Add(this.radioButton_Sample_FDX);
            this.groupBox_General.Controls.Add(this.btn_Start_Stop);
            this.groupBox_General.Controls.Add(this.checkBox_RSSI_Slow);
            this.groupBox_General.Location = new System.Drawing.Point(12, 408);
            this.groupBox_General.Name = "groupBox_General";
            this.groupBox_General.Size = new System.Drawing.Size(195, 120);
            this.groupBox_General.TabIndex = 1;
            this.groupBox_General.TabStop = false;
            this.groupBox_General.Text = "General";
            // 
            // radioButton_Sample_FDX_ADV
            // 
            this.radioButton_Sample_FDX_ADV.AutoSize = true;
            this.radioButton_Sample_FDX_ADV.Location = new System.Drawing.Point(98, 42);
            this.radioButton_Sample_FDX_ADV.Name = "radioButton_Sample_FDX_ADV";
            this.radioButton_Sample_FDX_ADV.Size = new System.Drawing.Size(71, 17);
            this.radioButton_Sample_FDX_ADV.TabIndex = 8;
            this.radioButton_Sample_FDX_ADV.Text = "FDX-ADV";
            this.radioButton_Sample_FDX_ADV.UseVisualStyleBackColor = true;
            this.radioButton_Sample_FDX_ADV.CheckedChanged += new System.EventHandler(this.radioButton_Sample_FDX_ADV_CheckedChanged);
            // 
            // btn_Single
            // 
            this.btn_Single.Location = new System.Drawing.Point(93, 19);
            this.btn_Single.Name = "btn_Single";
            this.btn_Single.Size = new System.Drawing.Size(96, 23);
            this.btn_Single.TabIndex = 7;
            this.btn_Single.Text = "Single";
            this.btn_Single.UseVisualStyleBackColor = true;
            this.btn_Single.Click += new System.EventHandler(this.btn_Single_Click);
            // 
            // comboBox_AntNr
            // 
            this.comboBox_AntNr.FormattingEnabled = true;
            this.comboBox_AntNr.Items.AddRange(new object[] {
            "Ant. Nr. 1",
            "Ant. Nr. 2"});
            this.comboBox_AntNr.Location = new System.Drawing.Point(6, 89);
            this.comboBox_AntNr.Name = "comboBox_AntNr";
            this.comboBox_AntNr.Size = new System.Drawing.Size(81, 21);
            this.comboBox_AntNr.TabIndex = 6;
            this.comboBox_AntNr.SelectedIndexChanged += new System.EventHandler(this.comboBox_AntNr_SelectedIndexChanged);
            // 
            // radioButton_Sample_HDX
            // 
            this.radioButton_Sample_HDX.AutoSize = true;
            this.radioButton_Sample_HDX.Location = new System.Drawing.Point(6, 42);
            this.radioButton_Sample_HDX.Name = "radioButton_Sample_HDX";
            this.radioButton_Sample_HDX.Size = new System.Drawing.Size(86, 17);
            this.radioButton_Sample_HDX.TabIndex = 3;
            this.radioButton_Sample_HDX.Text = "Sample HDX";
            this.radioButton_Sample_HDX.UseVisualStyleBackColor = true;
            this.radioButton_Sample_HDX.CheckedChanged += new System.EventHandler(this.radioButton_Sample_HDX_CheckedChanged);
            // 
            // radioButton_Sample_RSSI
            // 
            this.radioButton_Sample_RSSI.AutoSize = true;
            this.radioButton_Sample_RSSI.Location = new System.Drawing.Point(6, 65);
            this.radioButton_Sample_RSSI.Name = "radioButton_Sample_RSSI";
            this.radioButton_Sample_RSSI.Size = new System.Drawing.Size(88, 17);
            this.radioButton_Sample_RSSI.TabIndex = 4;
            this.radioButton_Sample_RSSI.Text = "Sample RSSI";
            this.radioButton_Sample_RSSI.UseVisualStyleBackColor = true;
            this.radioButton_Sample_RSSI.CheckedChanged += new System.EventHandler(this.radioButton_Sample_RSSI_CheckedChanged);
            // 
            // radioButton_Sample_FDX
            // 
            this.radioButton_Sample_FDX.AutoSize = true;
            this.radioButton_Sample_FDX.Checked = true;
            this.radioButton_Sample_FDX.Location = new System.Drawing.Point(6, 19);
            this.radioButton_Sample_FDX.Name = "radioButton_Sample_FDX";
            this.radioButton_Sample_FDX.Size = new System.Drawing.Size(84, 17);
            this.radioButton_Sample_FDX.TabIndex = 2;
            this.radioButton_Sample_FDX.TabStop = true;
            this.radioButton_Sample_FDX.Text = "Sample FDX";
            this.radioButton_Sample_FDX.UseVisualStyleBackColor = true;
            this.radioButton_Sample_FDX.CheckedChanged += new System.EventHandler(this.radioButton_Sample_FDX_CheckedChanged);
            // 
            // btn_Start_Stop
            // 
            this.btn_Start_Stop.Location = new System.Drawing.Point(93, 88);
            this.btn_Start_Stop.Name = "btn_Start_Stop";
            this.btn_Start_Stop.Size = new System.Drawing.Size(96, 23);
            this.btn_Start_Stop.TabIndex = 1;
            this.btn_Start_Stop.Text = "Start";
            this.btn_Start_Stop.UseVisualStyleBackColor = true;
            this.btn_Start_Stop.Click += new System.EventHandler(this.btn_Start_Stop_Click);
            // 
            // checkBox_RSSI_Slow
            // 
            this.checkBox_RSSI_Slow.AutoSize = true;
            this.checkBox_RSSI_Slow.Enabled = false;
            this.checkBox_RSSI_Slow.Location = new System.Drawing.Point(100, 66);
            this.checkBox_RSSI_Slow.Name = "checkBox_RSSI_Slow";
            this.checkBox_RSSI_Slow.Size = new System.Drawing.Size(49, 17);
            this.checkBox_RSSI_Slow.TabIndex = 5;
            this.checkBox_RSSI_Slow.Text = "Slow";
            this.checkBox_RSSI_Slow.UseVisualStyleBackColor = true;
            this.checkBox_RSSI_Slow.CheckedChanged += new System.EventHandler(this.checkBox_RSSI_Slow_CheckedChanged);
            // 
            // btn_Zoom_Reset
            // 
            this.btn_Zoom_Reset.Location = new System.Drawing.Point(28, 88);
            this.btn_Zoom_Reset.Name = "btn_Zoom_Reset";
            this.btn_Zoom_Reset.Size = new System.Drawing.Size(96, 23);
            this.btn_Zoom_Reset.TabIndex = 1;
            this.btn_Zoom_Reset.Text = "reset";
            this.btn_Zoom_Reset.UseVisualStyleBackColor = true;
            this.btn_Zoom_Reset.Click += new System.EventHandler(this.btn_Zoom_Reset_Click);
            // 
            // groupBox_File_Operation
            // 
            this.groupBox_File_Operation.Controls.Add(this.lab_File_Operation_Playlengt);
            this.groupBox_File_Operation.Controls.Add(this.btn_File_Operation_Save_File);
            this.groupBox_File_Operation.Controls.Add(this.File_Operation_Open_File);
            this.groupBox_File_Operation.Controls.Add(this.btn_File_Operation_Record);
            this.groupBox_File_Operation.Controls.Add(this.btn_File_Operation_Play);
            this.groupBox_File_Operation.Controls.Add(this.hScrollBar_Sample_Amount);
            this.groupBox_File_Operation.Location = new System.Drawing.Point(485, 408);
            this.groupBox_File_Operation.Name = "groupBox_File_Operation";
            this.groupBox_File_Operation.Size = new System.Drawing.Size(210, 120);
            this.groupBox_File_Operation.TabIndex = 2;
            this.groupBox_File_Operation.TabStop = false;
            this.groupBox_File_Operation.Text = "File Operation";
            // 
            // lab_File_Operation_Playlengt
            // 
            this.lab_File_Operation_Playlengt.AutoSize = true;
            this.lab_File_Operation_Playlengt.Location = new System.Drawing.Point(6, 69);
            this.lab_File_Operation_Playlengt.Name = "lab_File_Operation_Playlengt";
            this.lab_File_Operation_Playlengt.Size = new System.Drawing.Size(59, 13);
            this.lab_File_Operation_Playlengt.TabIndex = 5;
            this.lab_File_Operation_Playlengt.Text = "Sampels: 0";
            this.lab_File_Operation_Playlengt.Paint += new System.Windows.Forms.PaintEventHandler(this.lab_File_Operation_Playlengt_Paint);
            // 
            // btn_File_Operation_Save_File
            // 
            this.btn_File_Operation_Save_File.Location = new System.Drawing.Point(108, 88);
            this.btn_File_Operation_Save_File.Name = "btn_File_Operation_Save_File";
            this.btn_File_Operation_Save_File.Size = new System.Drawing.Size(96, 23);
            this.btn_File_Operation_Save_File.TabIndex = 4;
            this.btn_File_Operation_Save_File.Text = "Save File";
            this.btn_File_Operation_Save_File.UseVisualStyleBackColor = true;
            this.btn_File_Operation_Save_File.Click += new System.EventHandler(this.btn_File_Operation_Save_File_Click);
            // 
            // File_Operation_Open_File
            // 
            this.File_Operation_Open_File.Location = new System.Drawing.Point(6, 88);
            this.File_Operation_Open_File.Name = "File_Operation_Open_File";
            this.File_Operation_Open_File.Size = new System.Drawing.Size(96, 23);
            this.File_Operation_Open_File.TabIndex = 3;
            this.File_Operation_Open_File.Text = "Open File";
            this.File_Operation_Open_File.UseVisualStyleBackColor = true;
            this.File_Operation_Open_File.Click += new System.EventHandler(this.File_Operation_Open_File_Click);
            // 
            // btn_File_Operation_Record
            // 
            this.btn_File_Operation_Record.Image = global::Priretra.Properties.Resources.record;
            this.btn_File_Operation_Record.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_File_Operation_Record.Location = new System.Drawing.Point(108, 39);
            this.btn_File_Operation_Record.Name = "btn_File_Operation_Record";
            this.btn_File_Operation_Record.Size = new System.Drawing.Size(96, 23);
            this.btn_File_Operation_Record.TabIndex = 2;
            this.btn_File_Operation_Record.Text = "Record";
            this.btn_File_Operation_Record.UseVisualStyleBackColor = true;
            this.btn_File_Operation_Record.Click += new System.EventHandler(this.btn_File_Operation_Record_Click);
            // 
            // btn_File_Operation_Play
            // 
            this.btn_File_Operation_Play.Image = global::Priretra.Properties.Resources.play;
            this.btn_File_Operation_Play.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_File_Operation_Play.Location = new System.Drawing.Point(6, 39);
            this.btn_File_Operation_Play.Name = "btn_File_Operation_Play";
            this.btn_File_Operation_Play.Size = new System.Drawing.Size(96, 23);
            this.btn_File_Operation_Play.TabIndex = 1;
            this.btn_File_Operation_Play.Text = "Play";
            this.btn_File_Operation_Play.UseVisualStyleBackColor = true;
            this.btn_File_Operation_Play.Click += new System.EventHandler(this.btn_File_Operation_Play_Click);
            // 
            // hScrollBar_Sample_Amount
            // 
            this.hScrollBar_Sample_Amount.LargeChange = 1;
            this.hScrollBar_Sample_Amount.Location = new System.Drawing.Point(4, 16);
            this.hScrollBar_Sample_Amount.Maximum = 99;
            this.hScrollBar_Sample_Amount.Name = "hScrollBar_Sample_Amount";
            this.hScrollBar_Sample_Amount.Size = new System.Drawing.Size(200, 17);
            this.hScrollBar_Sample_Amount.TabIndex = 0;
            this.hScrollBar_Sample_Amount.ValueChanged += new System.EventHandler(this.hScrollBar_Sample_Amount_ValueChanged);
            // 
            // groupBox_DFT
            // 
            this.groupBox_DFT.Controls.Add(this.panel1);
            this.groupBox_DFT.Controls.Add(this.panel_DFT_Scale);
            this.groupBox_DFT.Controls.Add(this.checkBox_AverageValuesLog);
            this.groupBox_DFT.Controls.Add(this.checkBox_DFT);
            this.groupBox_DFT.Location = new System.Drawing.Point(701, 408);
            this.groupBox_DFT.Name = "groupBox_DFT";
            this.groupBox_DFT.Size = new System.Drawing.Size(295, 120);
            this.groupBox_DFT.TabIndex = 2;
            this.groupBox_DFT.TabStop = false;
            this.groupBox_DFT.Text = "DFT";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton_DFT_Lines);
            this.panel1.Controls.Add(this.radioButton_DFT_Curve);
            this.panel1.Location = new System.Drawing.Point(91, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(84, 114);
            this.panel1.TabIndex = 10;
            // 
            // radioButton_DFT_Lines
            // 
            this.radioButton_DFT_Lines.AutoSize = true;
            this.radioButton_DFT_Lines.Checked = true;
            this.radioButton_DFT_Lines.Location = new System.Drawing.Point(6, 12);
            this.radioButton_DFT_Lines.Name = "radioButton_DFT_Lines";
            this.radioButton_DFT_Lines.Size = new System.Drawing.Size(50, 17);
            this.radioButton_DFT_Lines.TabIndex = 0;
            this.radioButton_DFT_Lines.TabStop = true;
            this.radioButton_DFT_Lines.Text = "Lines";
            this.radioButton_DFT_Lines.UseVisualStyleBackColor = true;
            // 
            // radioButton_DFT_Curve
            // 
            this.radioButton_DFT_Curve.AutoSize = true;
            this.radioButton_DFT_Curve.Location = new System.Drawing.Point(6, 35);
            this.radioButton_DFT_Curve.Name = "radioButton_DFT_Curve";
            this.radioButton_DFT_Curve.Size = new System.Drawing.Size(53, 17);
            this.radioButton_DFT_Curve.TabIndex = 1;
            this.radioButton_DFT_Curve.Text = "Curve";
            this.radioButton_DFT_Curve.UseVisualStyleBackColor = true;
            // 
            // panel_DFT_Scale
            // 
            this.panel_DFT_Scale.Controls.Add(this.radioButton_HDX_114kHz_144kHz);
            this.panel_DFT_Scale.Controls.Add(this.radioButton_HDX_77kHz_216kHz);
            this.panel_DFT_Scale.Controls.Add(this.radioButton_HDX_71kHz_180kHz);
            this.panel_DFT_Scale.Location = new System.Drawing.Point(181, 6);
            this.panel_DFT_Scale.Name = "panel_DFT_Scale";
            this.panel_DFT_Scale.Size = new System.Drawing.Size(114, 114);
            this.panel_DFT_Scale.TabIndex = 7;
            // 
            // radioButton_HDX_114kHz_144kHz
            // 
            this.radioButton_HDX_114kHz_144kHz.AutoSize = true;
            this.radioButton_HDX_114kHz_144kHz.Checked = true;
            this.radioButton_HDX_114kHz_144kHz.Location = new System.Drawing.Point(3, 12);
            this.radioButton_HDX_114kHz_144kHz.Name = "radioButton_HDX_114kHz_144kHz";
            this.radioButton_HDX_114kHz_144kHz.Size = new System.Drawing.Size(108, 17);
            this.radioButton_HDX_114kHz_144kHz.TabIndex = 9;
            this.radioButton_HDX_114kHz_144kHz.TabStop = true;
            this.radioButton_HDX_114kHz_144kHz.Text = "114kHz - 144kHz";
            this.radioButton_HDX_114kHz_144kHz.UseVisualStyleBackColor = true;
            this.radioButton_HDX_114kHz_144kHz.CheckedChanged += new System.EventHandler(this.radioButton_HDX_114kHz_144kHz_CheckedChanged);
            // 
            // radioButton_HDX_77kHz_216kHz
            // 
            this.radioButton_HDX_77kHz_216kHz.AutoSize = true;
            this.radioButton_HDX_77kHz_216kHz.Location = new System.Drawing.Point(3, 58);
            this.radioButton_HDX_77kHz_216kHz.Name = "radioButton_HDX_77kHz_216kHz";
            this.radioButton_HDX_77kHz_216kHz.Size = new System.Drawing.Size(102, 17);
            this.radioButton_HDX_77kHz_216kHz.TabIndex = 8;
            this.radioButton_HDX_77kHz_216kHz.Text = "77kHz - 216kHz";
            this.radioButton_HDX_77kHz_216kHz.UseVisualStyleBackColor = true;
            this.radioButton_HDX_77kHz_216kHz.CheckedChanged += new System.EventHandler(this.radioButton_HDX_114kHz_144kHz_CheckedChanged);
            // 
            // radioButton_HDX_71kHz_180kHz
            // 
            this.radioButton_HDX_71kHz_180kHz.AutoSize = true;
            this.radioButton_HDX_71kHz_180kHz.Location = new System.Drawing.Point(3, 35);
            this.radioButton_HDX_71kHz_180kHz.Name = "radioButton_HDX_71kHz_180kHz";
            this.radioButton_HDX_71kHz_180kHz.Size = new System.Drawing.Size(102, 17);
            this.radioButton_HDX_71kHz_180kHz.TabIndex = 7;
            this.radioButton_HDX_71kHz_180kHz.Text = "71kHz - 180kHz";
            this.radioButton_HDX_71kHz_180kHz.UseVisualStyleBackColor = true;
            this.radioButton_HDX_71kHz_180kHz.CheckedChanged += new System.EventHandler(this.radioButton_HDX_114kHz_144kHz_CheckedChanged);
            // 
            // checkBox_AverageValuesLog
            // 
            this.checkBox_AverageValuesLog.AutoSize = true;
            this.checkBox_AverageValuesLog.Location = new System.Drawing.Point(6, 97);
            this.checkBox_AverageValuesLog.Name = "checkBox_AverageValuesLog";
            this.checkBox_AverageValuesLog.Size = new System.Drawing.Size(40, 17);
            this.checkBox_AverageValuesLog.TabIndex = 5;
            this.checkBox_AverageValuesLog.Text = "log";
            this.checkBox_AverageValuesLog.UseVisualStyleBackColor = true;
            // 
            // checkBox_DFT
            // 
            this.checkBox_DFT.AutoSize = true;
            this.checkBox_DFT.Location = new System.Drawing.Point(6, 19);
            this.checkBox_DFT.Name = "checkBox_DFT";
            this.checkBox_DFT.Size = new System.Drawing.Size(66, 17);
            this.checkBox_DFT.TabIndex = 2;
            this.checkBox_DFT.Text = "DFT ON";
            this.checkBox_DFT.UseVisualStyleBackColor = true;
            this.checkBox_DFT.CheckedChanged += new System.EventHandler(this.checkBox_DFT_CheckedChanged);
            // 
            // lab_3V_l
            // 
            this.lab_3V_l.AutoSize = true;
            this.lab_3V_l.BackColor = System.Drawing.SystemColors.Window;
            this.lab_3V_l.Location = new System.Drawing.Point(35, 64);
            this.lab_3V_l.Name = "lab_3V_l";
            this.lab_3V_l.Size = new System.Drawing.Size(23, 13);
            this.lab_3V_l.TabIndex = 5;
            this.lab_3V_l.Text = "3 V";
            // 
            // lab_2V_l
            // 
            this.lab_2V_l.AutoSize = true;
            this.lab_2V_l.BackColor = System.Drawing.SystemColors.Window;
            this.lab_2V_l.Location = new System.Drawing.Point(35, 155);
            this.lab_2V_l.Name = "lab_2V_l";
            this.lab_2V_l.Size = new System.Drawing.Size(23, 13);
            this.lab_2V_l.TabIndex = 6;
            this.lab_2V_l.Text = "2 V";
            // 
            // lab_1V_l
            // 
            this.lab_1V_l.AutoSize = true;
            this.lab_1V_l.BackColor = System.Drawing.SystemColors.Window;
            this.lab_1V_l.Location = new System.Drawing.Point(35, 245);
            this.lab_1V_l.Name = "lab_1V_l";
            this.lab_1V_l.Size = new System.Drawing.Size(23, 13);
            this.lab_1V_l.TabIndex = 7;
            this.lab_1V_l.Text = "1 V";
            // 
            // lab_0V_l
            // 
            this.lab_0V_l.AutoSize = true;
            this.lab_0V_l.BackColor = System.Drawing.SystemColors.Window;
            this.lab_0V_l.Location = new System.Drawing.Point(35, 335);
            this.lab_0V_l.Name = "lab_0V_l";
            this.lab_0V_l.Size = new System.Drawing.Size(23, 13);
            this.lab_0V_l.TabIndex = 8;
            this.lab_0V_l.Text = "0 V";
            // 
            // lab_3V_r
            // 
            this.lab_3V_r.AutoSize = true;
            this.lab_3V_r.BackColor = System.Drawing.SystemColors.Window;
            this.lab_3V_r.Location = new System.Drawing.Point(724, 64);
            this.lab_3V_r.Name = "lab_3V_r";
            this.lab_3V_r.Size = new System.Drawing.Size(23, 13);
            this.lab_3V_r.TabIndex = 11;
            this.lab_3V_r.Text = "3 V";
            // 
            // lab_2V_r
            // 
            this.lab_2V_r.AutoSize = true;
            this.lab_2V_r.BackColor = System.Drawing.SystemColors.Window;
            this.lab_2V_r.Location = new System.Drawing.Point(724, 155);
            this.lab_2V_r.Name = "lab_2V_r";
            this.lab_2V_r.Size = new System.Drawing.Size(23, 13);
            this.lab_2V_r.TabIndex = 12;
            this.lab_2V_r.Text = "2 V";
            // 
            // lab_1V_r
            // 
            this.lab_1V_r.AutoSize = true;
            this.lab_1V_r.BackColor = System.Drawing.SystemColors.Window;
            this.lab_1V_r.Location = new System.Drawing.Point(724, 245);
            this.lab_1V_r.Name = "lab_1V_r";
            this.lab_1V_r.Size = new System.Drawing.Size(23, 13);
            this.lab_1V_r.TabIndex = 13;
            this.lab_1V_r.Text = "1 V";
            // 
            // lab_0V_r
            // 
            this.lab_0V_r.AutoSize = true;
            this.lab_0V_r.BackColor = System.Drawing.SystemColors.Window;
            this.lab_0V_r.Location = new System.Drawing.Point(724, 335);
            this.lab_0V_r.Name = "lab_0V_r";
            this.lab_0V_r.Size = new System.Drawing.Size(23, 13);
            this.lab_0V_r.TabIndex = 14;
            this.lab_0V_r.Text = "0 V";
            // 
            // lab_X_Scale_1
            // 
            this.lab_X_Scale_1.AutoSize = true;
            this.lab_X_Scale_1.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_1.Location = new System.Drawing.Point(94, 360);
            this.lab_X_Scale_1.Name = "lab_X_Scale_1";
            this.lab_X_Scale_1.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_1.TabIndex = 15;
            this.lab_X_Scale_1.Text = "0 ms";
            // 
            // lab_X_Scale_2
            // 
            this.lab_X_Scale_2.AutoSize = true;
            this.lab_X_Scale_2.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_2.Location = new System.Drawing.Point(138, 360);
            this.lab_X_Scale_2.Name = "lab_X_Scale_2";
            this.lab_X_Scale_2.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_2.TabIndex = 16;
            this.lab_X_Scale_2.Text = "0 ms";
            // 
            // lab_X_Scale_3
            // 
            this.lab_X_Scale_3.AutoSize = true;
            this.lab_X_Scale_3.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_3.Location = new System.Drawing.Point(183, 360);
            this.lab_X_Scale_3.Name = "lab_X_Scale_3";
            this.lab_X_Scale_3.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_3.TabIndex = 17;
            this.lab_X_Scale_3.Text = "0 ms";
            // 
            // lab_X_Scale_4
            // 
            this.lab_X_Scale_4.AutoSize = true;
            this.lab_X_Scale_4.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_4.Location = new System.Drawing.Point(226, 360);
            this.lab_X_Scale_4.Name = "lab_X_Scale_4";
            this.lab_X_Scale_4.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_4.TabIndex = 18;
            this.lab_X_Scale_4.Text = "0 ms";
            // 
            // lab_X_Scale_5
            // 
            this.lab_X_Scale_5.AutoSize = true;
            this.lab_X_Scale_5.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_5.Location = new System.Drawing.Point(270, 360);
            this.lab_X_Scale_5.Name = "lab_X_Scale_5";
            this.lab_X_Scale_5.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_5.TabIndex = 19;
            this.lab_X_Scale_5.Text = "0 ms";
            // 
            // lab_X_Scale_7
            // 
            this.lab_X_Scale_7.AutoSize = true;
            this.lab_X_Scale_7.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_7.Location = new System.Drawing.Point(358, 360);
            this.lab_X_Scale_7.Name = "lab_X_Scale_7";
            this.lab_X_Scale_7.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_7.TabIndex = 20;
            this.lab_X_Scale_7.Text = "0 ms";
            // 
            // lab_X_Scale_6
            // 
            this.lab_X_Scale_6.AutoSize = true;
            this.lab_X_Scale_6.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_6.Location = new System.Drawing.Point(314, 360);
            this.lab_X_Scale_6.Name = "lab_X_Scale_6";
            this.lab_X_Scale_6.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_6.TabIndex = 21;
            this.lab_X_Scale_6.Text = "0 ms";
            // 
            // lab_X_Scale_0
            // 
            this.lab_X_Scale_0.AutoSize = true;
            this.lab_X_Scale_0.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_0.Location = new System.Drawing.Point(50, 360);
            this.lab_X_Scale_0.Name = "lab_X_Scale_0";
            this.lab_X_Scale_0.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_0.TabIndex = 22;
            this.lab_X_Scale_0.Text = "0 ms";
            // 
            // lab_X_Scale_8
            // 
            this.lab_X_Scale_8.AutoSize = true;
            this.lab_X_Scale_8.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_8.Location = new System.Drawing.Point(402, 360);
            this.lab_X_Scale_8.Name = "lab_X_Scale_8";
            this.lab_X_Scale_8.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_8.TabIndex = 23;
            this.lab_X_Scale_8.Text = "0 ms";
            // 
            // lab_X_Scale_9
            // 
            this.lab_X_Scale_9.AutoSize = true;
            this.lab_X_Scale_9.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_9.Location = new System.Drawing.Point(446, 360);
            this.lab_X_Scale_9.Name = "lab_X_Scale_9";
            this.lab_X_Scale_9.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_9.TabIndex = 24;
            this.lab_X_Scale_9.Text = "0 ms";
            // 
            // lab_X_Scale_10
            // 
            this.lab_X_Scale_10.AutoSize = true;
            this.lab_X_Scale_10.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_10.Location = new System.Drawing.Point(490, 360);
            this.lab_X_Scale_10.Name = "lab_X_Scale_10";
            this.lab_X_Scale_10.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_10.TabIndex = 25;
            this.lab_X_Scale_10.Text = "0 ms";
            // 
            // lab_X_Scale_11
            // 
            this.lab_X_Scale_11.AutoSize = true;
            this.lab_X_Scale_11.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_11.Location = new System.Drawing.Point(534, 360);
            this.lab_X_Scale_11.Name = "lab_X_Scale_11";
            this.lab_X_Scale_11.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_11.TabIndex = 26;
            this.lab_X_Scale_11.Text = "0 ms";
            // 
            // lab_X_Scale_12
            // 
            this.lab_X_Scale_12.AutoSize = true;
            this.lab_X_Scale_12.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_12.Location = new System.Drawing.Point(578, 360);
            this.lab_X_Scale_12.Name = "lab_X_Scale_12";
            this.lab_X_Scale_12.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_12.TabIndex = 27;
            this.lab_X_Scale_12.Text = "0 ms";
            // 
            // lab_X_Scale_13
            // 
            this.lab_X_Scale_13.AutoSize = true;
            this.lab_X_Scale_13.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_13.Location = new System.Drawing.Point(622, 360);
            this.lab_X_Scale_13.Name = "lab_X_Scale_13";
            this.lab_X_Scale_13.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_13.TabIndex = 28;
            this.lab_X_Scale_13.Text = "0 ms";
            // 
            // lab_X_Scale_14
            // 
            this.lab_X_Scale_14.AutoSize = true;
            this.lab_X_Scale_14.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_14.Location = new System.Drawing.Point(666, 360);
            this.lab_X_Scale_14.Name = "lab_X_Scale_14";
            this.lab_X_Scale_14.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_14.TabIndex = 29;
            this.lab_X_Scale_14.Text = "0 ms";
            // 
            // lab_X_Scale_15
            // 
            this.lab_X_Scale_15.AutoSize = true;
            this.lab_X_Scale_15.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_15.Location = new System.Drawing.Point(710, 360);
            this.lab_X_Scale_15.Name = "lab_X_Scale_15";
            this.lab_X_Scale_15.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_15.TabIndex = 30;
            this.lab_X_Scale_15.Text = "0 ms";
            // 
            // lab_INFO
            // 
            this.lab_INFO.AutoSize = true;
            this.lab_INFO.BackColor = System.Drawing.Color.White;
            this.lab_INFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_INFO.Location = new System.Drawing.Point(270, 15);
            this.lab_INFO.Name = "lab_INFO";
            this.lab_INFO.Size = new System.Drawing.Size(211, 25);
            this.lab_INFO.TabIndex = 38;
            this.lab_INFO.Text = "FDX Sample run ...";
            this.lab_INFO.Paint += new System.Windows.Forms.PaintEventHandler(this.lab_INFO_Paint);
            // 
            // picBox_Diagnosis
            // 
            this.picBox_Diagnosis.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.picBox_Diagnosis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBox_Diagnosis.Location = new System.Drawing.Point(12, 12);
            this.picBox_Diagnosis.Name = "picBox_Diagnosis";
            this.picBox_Diagnosis.Size = new System.Drawing.Size(760, 390);
            this.picBox_Diagnosis.TabIndex = 0;
            this.picBox_Diagnosis.TabStop = false;
            this.picBox_Diagnosis.Paint += new System.Windows.Forms.PaintEventHandler(this.picBox_Diagnosis_Paint);
            // 
            // groupBox_Delay
            // 
            this.groupBox_Delay.Controls.Add(this.lab_Delay);
            this.groupBox_Delay.Controls.Add(this.trackBar_Delay);
            this.groupBox_Delay.Controls.Add(this.btn_Delay_Reset);
            this.groupBox_Delay.Location = new System.Drawing.Point(213, 408);
            this.groupBox_Delay.Name = "groupBox_Delay";
            this.groupBox_Delay.Size = new System.Drawing.Size(130, 120);
            this.groupBox_Delay.TabIndex = 3;
            this.groupBox_Delay.TabStop = false;
            this.groupBox_Delay.Text = "Delay";
            // 
            // lab_Delay
            // 
            this.lab_Delay.AutoSize = true;
            this.lab_Delay.Location = new System.Drawing.Point(6, 67);
            this.lab_Delay.Name = "lab_Delay";
            this.lab_Delay.Size = new System.Drawing.Size(80, 13);
            this.lab_Delay.TabIndex = 5;
            this.lab_Delay.Text = "Delay = 00.0ms";
            // 
            // trackBar_Delay
            // 
            this.trackBar_Delay.Location = new System.Drawing.Point(6, 16);
            this.trackBar_Delay.Maximum = 650;
            this.trackBar_Delay.Name = "trackBar_Delay";
            this.trackBar_Delay.Size = new System.Drawing.Size(118, 45);
            this.trackBar_Delay.TabIndex = 2;
            this.trackBar_Delay.Value = 100;
            this.trackBar_Delay.Scroll += new System.EventHandler(this.trackBar_Delay_Scroll);
            // 
            // btn_Delay_Reset
            // 
            this.btn_Delay_Reset.Location = new System.Drawing.Point(28, 88);
            this.btn_Delay_Reset.Name = "btn_Delay_Reset";
            this.btn_Delay_Reset.Size = new System.Drawing.Size(96, 23);
            this.btn_Delay_Reset.TabIndex = 1;
            this.btn_Delay_Reset.Text = "reset";
            this.btn_Delay_Reset.UseVisualStyleBackColor = true;
            this.btn_Delay_Reset.Click += new System.EventHandler(this.btn_Delay_Reset_Click);
            // 
            // groupBox_Zoom
            // 
            this.groupBox_Zoom.Controls.Add(this.lab_f_Sample);
            this.groupBox_Zoom.Controls.Add(this.trackBar_Zoom);
            this.groupBox_Zoom.Controls.Add(this.btn_Zoom_Reset);
            this.groupBox_Zoom.Location = new System.Drawing.Point(349, 408);
            this.groupBox_Zoom.Name = "groupBox_Zoom";
            this.groupBox_Zoom.Size = new System.Drawing.Size(130, 120);
            this.groupBox_Zoom.TabIndex = 2;
            this.groupBox_Zoom.TabStop = false;
            this.groupBox_Zoom.Text = "Zoom";
            // 
            // lab_f_Sample
            // 
            this.lab_f_Sample.AutoSize = true;
            this.lab_f_Sample.Location = new System.Drawing.Point(6, 67);
            this.lab_f_Sample.Name = "lab_f_Sample";
            this.lab_f_Sample.Size = new System.Drawing.Size(104, 13);
            this.lab_f_Sample.TabIndex = 4;
            this.lab_f_Sample.Text = "f (sample) = 00,0kHz";
            // 
            // trackBar_Zoom
            // 
            this.trackBar_Zoom.Location = new System.Drawing.Point(6, 14);
            this.trackBar_Zoom.Maximum = 11;
            this.trackBar_Zoom.Name = "trackBar_Zoom";
            this.trackBar_Zoom.Size = new System.Drawing.Size(118, 45);
            this.trackBar_Zoom.TabIndex = 3;
            this.trackBar_Zoom.Value = 5;
            this.trackBar_Zoom.Scroll += new System.EventHandler(this.trackBar_Zoom_Scroll);
            this.trackBar_Zoom.ValueChanged += new System.EventHandler(this.trackBar_Zoom_Scroll);
            // 
            // picBox_DFT
            // 
            this.picBox_DFT.BackColor = System.Drawing.Color.White;
            this.picBox_DFT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBox_DFT.Location = new System.Drawing.Point(786, 12);
            this.picBox_DFT.Name = "picBox_DFT";
            this.picBox_DFT.Size = new System.Drawing.Size(210, 390);
            this.picBox_DFT.TabIndex = 39;
            this.picBox_DFT.TabStop = false;
            this.picBox_DFT.Paint += new System.Windows.Forms.PaintEventHandler(this.picBox_DFT_Paint);
            // 
            // lab_DFT_0
            // 
            this.lab_DFT_0.AutoSize = true;
            this.lab_DFT_0.BackColor = System.Drawing.SystemColors.Window;
            this.lab_DFT_0.Location = new System.Drawing.Point(789, 360);
            this.lab_DFT_0.Name = "lab_DFT_0";
            this.lab_DFT_0.Size = new System.Drawing.Size(32, 13);
            this.lab_DFT_0.TabIndex = 40;
            this.lab_DFT_0.Text = "0kHz";
            // 
            // lab_DFT_1
            // 
            this.lab_DFT_1.AutoSize = true;
            this.lab_DFT_1.BackColor = System.Drawing.SystemColors.Window;
            this.lab_DFT_1.Location = new System.Drawing.Point(837, 360);
            this.lab_DFT_1.Name = "lab_DFT_1";
            this.lab_DFT_1.Size = new System.Drawing.Size(41, 13);
            this.lab_DFT_1.TabIndex = 41;
            this.lab_DFT_1.Text = "1,0kHz";
            // 
            // lab_DFT_3
            // 
            this.lab_DFT_3.AutoSize = true;
            this.lab_DFT_3.BackColor = System.Drawing.SystemColors.Window;
            this.lab_DFT_3.Location = new System.Drawing.Point(948, 360);
            this.lab_DFT_3.Name = "lab_DFT_3";
            this.lab_DFT_3.Size = new System.Drawing.Size(41, 13);
            this.lab_DFT_3.TabIndex = 42;
            this.lab_DFT_3.Text = "3,0kHz";
            // 
            // lab_DFT_2
            // 
            this.lab_DFT_2.AutoSize = true;
            this.lab_DFT_2.BackColor = System.Drawing.SystemColors.Window;
            this.lab_DFT_2.Location = new System.Drawing.Point(895, 360);
            this.lab_DFT_2.Name = "lab_DFT_2";
            this.lab_DFT_2.Size = new System.Drawing.Size(41, 13);
            this.lab_DFT_2.TabIndex = 43;
            this.lab_DFT_2.Text = "2,0kHz";
            // 
            // lab_Measurement_1
            // 
            this.lab_Measurement_1.AutoSize = true;
            this.lab_Measurement_1.BackColor = System.Drawing.Color.White;
            this.lab_Measurement_1.Location = new System.Drawing.Point(598, 385);
            this.lab_Measurement_1.Name = "lab_Measurement_1";
            this.lab_Measurement_1.Size = new System.Drawing.Size(68, 13);
            this.lab_Measurement_1.TabIndex = 44;
            this.lab_Measurement_1.Text = "Veff:  400mV";
            // 
            // lab_Measurement_2
            // 
            this.lab_Measurement_2.AutoSize = true;
            this.lab_Measurement_2.BackColor = System.Drawing.Color.White;
            this.lab_Measurement_2.Location = new System.Drawing.Point(673, 385);
            this.lab_Measurement_2.Name = "lab_Measurement_2";
            this.lab_Measurement_2.Size = new System.Drawing.Size(68, 13);
            this.lab_Measurement_2.TabIndex = 45;
            this.lab_Measurement_2.Text = "Vpp:  400mV";
            // 
            // lab_Measurement_1_Average
            // 
            this.lab_Measurement_1_Average.AutoSize = true;
            this.lab_Measurement_1_Average.BackColor = System.Drawing.Color.White;
            this.lab_Measurement_1_Average.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Measurement_1_Average.Location = new System.Drawing.Point(210, 381);
            this.lab_Measurement_1_Average.Name = "lab_Measurement_1_Average";
            this.lab_Measurement_1_Average.Size = new System.Drawing.Size(128, 17);
            this.lab_Measurement_1_Average.TabIndex = 46;
            this.lab_Measurement_1_Average.Text = "Veff-avg: 400mV";
            // 
            // lab_Measurement_2_Average
            // 
            this.lab_Measurement_2_Average.AutoSize = true;
            this.lab_Measurement_2_Average.BackColor = System.Drawing.Color.White;
            this.lab_Measurement_2_Average.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Measurement_2_Average.Location = new System.Drawing.Point(349, 381);
            this.lab_Measurement_2_Average.Name = "lab_Measurement_2_Average";
            this.lab_Measurement_2_Average.Size = new System.Drawing.Size(127, 17);
            this.lab_Measurement_2_Average.TabIndex = 47;
            this.lab_Measurement_2_Average.Text = "Vpp-avg: 400mV";
            // 
            // lab_Measurement_0_Average
            // 
            this.lab_Measurement_0_Average.AutoSize = true;
            this.lab_Measurement_0_Average.BackColor = System.Drawing.Color.White;
            this.lab_Measurement_0_Average.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Measurement_0_Average.Location = new System.Drawing.Point(35, 381);
            this.lab_Measurement_0_Average.Name = "lab_Measurement_0_Average";
            this.lab_Measurement_0_Average.Size = new System.Drawing.Size(157, 17);
            this.lab_Measurement_0_Average.TabIndex = 48;
            this.lab_Measurement_0_Average.Text = "Vmean-avg: 1650mV";
            // 
            // lab_Measurement_0
            // 
            this.lab_Measurement_0.AutoSize = true;
            this.lab_Measurement_0.BackColor = System.Drawing.Color.White;
            this.lab_Measurement_0.Location = new System.Drawing.Point(506, 385);
            this.lab_Measurement_0.Name = "lab_Measurement_0";
            this.lab_Measurement_0.Size = new System.Drawing.Size(85, 13);
            this.lab_Measurement_0.TabIndex = 49;
            this.lab_Measurement_0.Text = "Vmean: 1650mV";
            // 
            // Diagnosis_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 531);
            this.Controls.Add(this.lab_Measurement_0);
            this.Controls.Add(this.lab_Measurement_0_Average);
            this.Controls.Add(this.lab_Measurement_2_Average);
            this.Controls.Add(this.lab_Measurement_1_Average);
            this.Controls.Add(this.lab_Measurement_2);
            this.Controls.Add(this.lab_Measurement_1);
            this.Controls.Add(this.lab_DFT_2);
            this.Controls.Add(this.lab_DFT_3);
            this.Controls.Add(this.lab_DFT_1);
            this.Controls.Add(this.lab_DFT_0);
            this.Controls.Add(this.picBox_DFT);
            this.Controls.Add(this.groupBox_Delay);
            this.Controls.Add(this.lab_INFO);
            this.Controls.Add(this.lab_X_Scale_15);
            this.Controls.Add(this.lab_X_Scale_14);
            this.Controls.Add(this.lab_X_Scale_13);
            this.Controls.Add(this.lab_X_Scale_12);
            this.Controls.Add(this.lab_X_Scale_11);
            this.Controls.Add(this.lab_X_Scale_10);
            this.Controls.Add(this.lab_X_Scale_9);
            this.Controls.Add(this.lab_X_Scale_8);
            this.Controls.Add(this.lab_X_Scale_0);
            this.Controls.Add(this.lab_X_Scale_6);
            this.Controls.Add(this.lab_X_Scale_7);
            this.Controls.Add(this.lab_X_Scale_5);
            this.Controls.Add(this.lab_X_Scale_4);
            this.Controls.Add(this.lab_X_Scale_3);
            this.Controls.Add(this.lab_X_Scale_2);
            this.Controls.Add(this.lab_X_Scale_1);
            this.Controls.Add(this.lab_0V_r);
            this.Controls.Add(this.lab_1V_r);
            this.Controls.Add(this.lab_2V_r);
            this.Controls.Add(this.lab_3V_r);
            this.Controls.Add(this.lab_0V_l);
            this.Controls.Add(this.lab_1V_l);
            this.Controls.Add(this.lab_2V_l);
            this.Controls.Add(this.lab_3V_l);
            this.Controls.Add(this.groupBox_DFT);
            this.Controls.Add(this.groupBox_File_Operation);
            this.Controls.Add(this.groupBox_Zoom);
            this.Controls.Add(this.groupBox_General);
            this.Controls.Add(this.picBox_Diagnosis);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1024, 600);
            this.MinimumSize = new System.Drawing.Size(800, 570);
            this.Name = "Diagnosis_2";
            this.Text = "Diagnosis V2.5";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Diagnosis_FormClosing);
            this.Load += new System.EventHandler(this.Diagnosis_2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Diagnosis_2_KeyDown);
            this.groupBox_General.ResumeLayout(false);
            this.groupBox_General.PerformLayout();
            this.groupBox_File_Operation.ResumeLayout(false);
            this.groupBox_File_Operation.PerformLayout();
            this.groupBox_DFT.ResumeLayout(false);
            this.groupBox_DFT.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_DFT_Scale.ResumeLayout(false);
            this.panel_DFT_Scale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Diagnosis)).EndInit();
            this.groupBox_Delay.ResumeLayout(false);
            this.groupBox_Delay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Delay)).EndInit();
            this.groupBox_Zoom.ResumeLayout(false);
            this.groupBox_Zoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Zoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_DFT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_General;
        private System.Windows.Forms.GroupBox groupBox_File_Operation;
        private System.Windows.Forms.GroupBox groupBox_DFT;
        private System.Windows.Forms.Label lab_3V_l;
        private System.Windows.Forms.Label lab_2V_l;
        private System.Windows.Forms.Label lab_1V_l;
        private System.Windows.Forms.Label lab_0V_l;
        private System.Windows.Forms.Label lab_3V_r;
        private System.Windows.Forms.Label lab_2V_r;
        private System.Windows.Forms.Label lab_1V_r;
        private System.Windows.Forms.Label lab_0V_r;
        private System.Windows.Forms.Label lab_X_Scale_1;
        private System.Windows.Forms.Label lab_X_Scale_2;
        private System.Windows.Forms.Label lab_X_Scale_3;
        private System.Windows.Forms.Label lab_X_Scale_4;
        private System.Windows.Forms.Label lab_X_Scale_5;
        private System.Windows.Forms.Label lab_X_Scale_7;
        private System.Windows.Forms.Label lab_X_Scale_6;
        private System.Windows.Forms.Label lab_X_Scale_0;
        private System.Windows.Forms.Label lab_X_Scale_8;
        private System.Windows.Forms.Label lab_X_Scale_9;
        private System.Windows.Forms.Label lab_X_Scale_10;
        private System.Windows.Forms.Label lab_X_Scale_11;
        private System.Windows.Forms.Label lab_X_Scale_12;
        private System.Windows.Forms.Label lab_X_Scale_13;
        private System.Windows.Forms.Label lab_X_Scale_14;
        private System.Windows.Forms.Label lab_X_Scale_15;
        private System.Windows.Forms.Button btn_Start_Stop;
        private System.Windows.Forms.Button btn_Zoom_Reset;
        private System.Windows.Forms.CheckBox checkBox_DFT;
        private System.Windows.Forms.RadioButton radioButton_DFT_Curve;
        private System.Windows.Forms.RadioButton radioButton_DFT_Lines;
        /// <summary>
        /// The designer sets Maximum 99 and LargeChange 1, so the bar moves one frame per step.
        /// </summary>
        private System.Windows.Forms.HScrollBar hScrollBar_Sample_Amount;
        private System.Windows.Forms.Label lab_File_Operation_Playlengt;
        private System.Windows.Forms.Button btn_File_Operation_Save_File;
        private System.Windows.Forms.Button File_Operation_Open_File;
        private System.Windows.Forms.Button btn_File_Operation_Record;
        private System.Windows.Forms.Button btn_File_Operation_Play;
        private System.Windows.Forms.Label lab_INFO;
        private System.Windows.Forms.RadioButton radioButton_Sample_RSSI;
        private System.Windows.Forms.RadioButton radioButton_Sample_FDX;
        /// <summary>
        /// 760 by 390 pixels; the graph area and both bar meters are drawn inside it.
        /// </summary>
        private System.Windows.Forms.PictureBox picBox_Diagnosis;
        private System.Windows.Forms.GroupBox groupBox_Delay;
        /// <summary>
        /// Designer range 0..650 with value 100, so delays run from 0 to 65000 us in 100 us steps.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar_Delay;
        private System.Windows.Forms.Button btn_Delay_Reset;
        private System.Windows.Forms.GroupBox groupBox_Zoom;
        /// <summary>
        /// Designer range 0..11 with start value 5, which maps to divider 9.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar_Zoom;
        private System.Windows.Forms.Label lab_f_Sample;
        private System.Windows.Forms.Label lab_Delay;
        private System.Windows.Forms.RadioButton radioButton_Sample_HDX;
        /// <summary>
        /// 210 by 390 pixels at x = 786. That lies outside the 784-pixel client width until
        /// checkBox_DFT widens the form.
        /// </summary>
        private System.Windows.Forms.PictureBox picBox_DFT;
        private System.Windows.Forms.Label lab_DFT_0;
        private System.Windows.Forms.Label lab_DFT_1;
        private System.Windows.Forms.Label lab_DFT_3;
        private System.Windows.Forms.Label lab_DFT_2;
        private System.Windows.Forms.Label lab_Measurement_1;
        private System.Windows.Forms.Label lab_Measurement_2;
        /// <summary>
        /// The designer adds two entries; init adds any further ones and hides the box for a single
        /// antenna.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_AntNr;
        private System.Windows.Forms.Label lab_Measurement_1_Average;
        private System.Windows.Forms.Label lab_Measurement_2_Average;
        private System.Windows.Forms.Label lab_Measurement_0_Average;
        private System.Windows.Forms.Label lab_Measurement_0;
        private System.Windows.Forms.CheckBox checkBox_AverageValuesLog;
        private System.Windows.Forms.Button btn_Single;
        private System.Windows.Forms.RadioButton radioButton_Sample_FDX_ADV;
        private System.Windows.Forms.CheckBox checkBox_RSSI_Slow;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_DFT_Scale;
        private System.Windows.Forms.RadioButton radioButton_HDX_114kHz_144kHz;
        private System.Windows.Forms.RadioButton radioButton_HDX_77kHz_216kHz;
        private System.Windows.Forms.RadioButton radioButton_HDX_71kHz_180kHz;
    }
    #endregion

}
