/*
 * Shows a live plot of values against frequency on a log axis from 80 to 210 kHz, and judges the
 * levels near 125 and 134.2 kHz. The start button launches a background worker that keeps pulling
 * 100 frequency/value pairs from the DleProtocol device. The worker turns each pair into a pixel
 * point in the shared static arrays and asks the picture box to repaint. The Paint handler draws
 * the frame and grid, clamps points to the bottom edge, picks the samples nearest 125000 and
 * 134200 Hz, and either draws a red curved arrow or shows "OK". Stopping sets a flag that the
 * worker checks once per pass, while the UI thread keeps pumping messages until the worker clears
 * its run flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;

namespace Priretra
{
    /// <summary>
    /// Holds the window, the worker's run and stop flags, and the two trackbars that both the
    /// worker and the axis labels read.
    /// </summary>
    public class HDX_Simulation : System.Windows.Forms.Form
    {
        private Form1 m_form1;

        /// <summary>
        /// Source of the plotted data. The worker calls get_HDX_Simulation_Values on it once per
        /// pass, and only a return of 0 leads to new points and a repaint.
        /// </summary>
        private DleProtocol MyDleDevice;

        private const int PICTURE_BOX_SIZE_X = 960;
        private const int PICTURE_BOX_SIZE_Y = 485;

        /// <summary>
        /// Frame edges in picture-box pixels. Y grows downward, so FRAME_BOTTOM is the zero line of
        /// the plot.
        /// </summary>
        private const int FRAME_TOP     = 10;
        private const int FRAME_BOTTOM  = 460;
        private const int FRAME_HIGHT   = 450;
        private const int FRAME_LEFT    = 40;
        private const int FRAME_RIGHT   = 920;
        private const int FRAME_WIDTH   = 880;

        /// <summary>
        /// The plot area sits one pixel inside the frame on each side. GRAPH_WIDTH is the pixel
        /// span that the log frequency range is stretched over.
        /// </summary>
        private const int GRAPH_LEFT    = 41;
        private const int GRAPH_RIGHT   = 919;
        private const int GRAPH_WIDTH   = 878;
        private const int GRAPH_BOTTOM  = 460;

        /// <summary>
        /// Fixed sample count per pass. The worker's loop uses the literal 100, which equals this
        /// value.
        /// </summary>
        private const Int16 HDX_SIM_AMOUNT = 100;

        /// <summary>
        /// These arrays are static, so every instance of the form shares them. The worker writes
        /// them, and Paint reads and clamps them on the UI thread.
        /// </summary>
        private static int[] int_HDX_SIM_Frequenz    = new int[HDX_SIM_AMOUNT];
        private static int[] int_HDX_SIM_Values      = new int[HDX_SIM_AMOUNT];
        private static Point[] pt_RSSI_Graph         = new Point[HDX_SIM_AMOUNT];

        /// <summary>
        /// Only the constructor uses this, dividing it by 424 - i to get a starting frequency for
        /// each point.
        /// </summary>
        private const Int64 COUNTERFREQUENZ = 31134400;             // Hz

        private const double LOG_FREQUENZ_START = 4.903;            // 80kHz
        private const double LOG_FREQUENZ_STOP  = 5.3222;           // 210kHz
        private const double LOG_FREQUENZ_DIF   = (LOG_FREQUENZ_STOP - LOG_FREQUENZ_START);
        /// <summary>
        /// Pixels per decade of frequency: 878 / 0.4192 ≈ 2094.5. For example, 100 kHz gives log10
        /// = 5, and (5 - 4.903) * 2094.5 ≈ 203; adding GRAPH_LEFT 41 gives 244, the value of
        /// GRID_V_100KHZ.
        /// </summary>
        private const double MULTIPLIKATOR      = GRAPH_WIDTH / LOG_FREQUENZ_DIF;

        /// <summary>
        /// Only the worker sets and clears Run. The UI thread sets Stop, and the worker resets it
        /// when it starts, so a Stop left over from an earlier run cannot end a new worker at once.
        /// </summary>
        private bool bool_HDX_SIM_Thread_Run     = false;
        private bool bool_HDX_SIM_Thread_Stop    = false;

        private const int GRID_MAX_V    = 3300;

        /// <summary>
        /// Horizontal grid lines are 68 pixels apart going up from the bottom edge; the last step
        /// is 69.
        /// </summary>
        private const int GRID_H_0V5    = FRAME_BOTTOM - 68;
        private const int GRID_H_1V0    = FRAME_BOTTOM - 136;
        private const int GRID_H_1V5    = FRAME_BOTTOM - 204;
        private const int GRID_H_2V0    = FRAME_BOTTOM - 272;
        private const int GRID_H_2V5    = FRAME_BOTTOM - 340;
        private const int GRID_H_3V0    = FRAME_BOTTOM - 409;

        /// <summary>
        /// X positions of the dashed frequency lines, precomputed with the same log mapping the
        /// worker uses (see MULTIPLIKATOR).
        /// </summary>
        private const int GRID_V_90KHZ  = 148;
        private const int GRID_V_100KHZ = 244;
        private const int GRID_V_110KHZ = 330;
        private const int GRID_V_120KHZ = 409;
        private const int GRID_V_130KHZ = 482;
        private const int GRID_V_140KHZ = 549;
        private const int GRID_V_150KHZ = 612;
        private const int GRID_V_160KHZ = 671;
        private const int GRID_V_170KHZ = 725;
        private const int GRID_V_180KHZ = 778;
        private const int GRID_V_190KHZ = 828;
        private const int GRID_V_200KHZ = 874;

        /// <summary>
        /// Marker lines that are drawn solid red over the dashed grid.
        /// </summary>
        private const int GRID_V_125KHZ = 445;
        private const int GRID_V_129KHZ = 474;
        private const int GRID_V_134KHZ = 512;

        private const int ARROW_LEFT_X  = 180;
        private const int ARROW_LEFT_Y  = 85;
        private const int ARROW_RIGHT_X = 680;
        private const int ARROW_RIGHT_Y = 85;

        private const byte ARROW_SIZE   = 15;
        private const byte ARROW_RADIUS = 20;
        private const byte ARROW_POINTS = 15;
        /// <summary>
        /// Each arc step is π/8, a sixteenth of a circle. Starting at 1.0 and taking 15 points
        /// covers angles π/8 to 15π/8, leaving a gap around angle 0, which points straight down
        /// because y grows downward.
        /// </summary>
        private const double ARROW_FAKTOR = Math.PI / 8;
        private const double ARROW_START  = 1.0;

        private System.ComponentModel.IContainer components = null;

        public HDX_Simulation(Form1 form1, DleProtocol DleDevice)
        {
            //
            // Required for Windows Form Designer support
            //
            m_form1 = form1;
            MyDleDevice = DleDevice;
            InitializeComponent();
            lab_OK_1.Text = "";
            lab_OK_2.Text = "";
            // Gives each point a starting position before any data arrives. Y starts below
            // GRAPH_BOTTOM, so Paint clamps it and the curve lies on the bottom line. X uses
            // integer division first: for i = 0, 31134400 / 424 = 73430 Hz, Log10 ≈ 4.8659, scaled
            // and rounded to 48659, minus 20 gives 48639, which is then multiplied by
            // MULTIPLIKATOR and divided by 10000. The worker replaces X on each successful pass.
            for (int i = 0; i < HDX_SIM_AMOUNT; i++)                                // Grid für Grafik berechnen
            {
                pt_RSSI_Graph[i].Y = GRAPH_BOTTOM + 10;                                 // y = 470

                Int64 I64_Freguenz = (Int64)(COUNTERFREQUENZ / (424 - i));              // X-Position in Pixel
                Int64 i64_log_freq = Convert.ToInt32(Math.Log10(I64_Freguenz) * 10000);
                i64_log_freq -= 20;                                                     // Abgleich weil durch den int nicht alles stimmt
                pt_RSSI_Graph[i].X = Convert.ToInt32((i64_log_freq * MULTIPLIKATOR) / 10000 + GRAPH_LEFT);
            }
            // Sets the voltage labels from the designer's trackbar values (zoom 2, offset 1), so
            // they match the scaling the worker will use.
            refresh_Labels();
        }

        private void HDX_Simulation_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Runs when the window closes with the worker still running.
            if (bool_HDX_SIM_Thread_Run == true)                                // wurde vergessen?
            {
                Stop_HDX_SIM_Thread();                                          // und dann mal stop, falls noch nicht erfolgt
            }
        }

        /// <summary>
        /// Stops the worker and waits until it has ended. The worker reads the trackbars through
        /// Invoke on this thread, so this thread serves it meanwhile.
        /// </summary>
        private void Stop_HDX_SIM_Thread()
        {
            bool_HDX_SIM_Thread_Stop = true;
            // Returns at once if no worker is running. Otherwise it loops until the worker has
            // finished its current pass, seen the flag and cleared Run.
            while (bool_HDX_SIM_Thread_Run)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }

        private void pictureBox_Graph_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

            Graphics g = e.Graphics;                                                                            // PictureBox

            Pen Stift_Linien = new Pen(Color.Black);                                                            // Network Gain Graph Lines
            Stift_Linien.DashStyle = DashStyle.Dash;
            g.DrawLine(new Pen(Brushes.Black), FRAME_LEFT, FRAME_TOP, FRAME_RIGHT, FRAME_TOP);
            g.DrawLine(new Pen(Brushes.Black), FRAME_LEFT, FRAME_BOTTOM, FRAME_RIGHT, FRAME_BOTTOM);
            g.DrawLine(new Pen(Brushes.Black), FRAME_LEFT, FRAME_TOP, FRAME_LEFT, FRAME_BOTTOM);
            g.DrawLine(new Pen(Brushes.Black), FRAME_RIGHT, FRAME_TOP, FRAME_RIGHT, FRAME_BOTTOM);

            g.DrawLine(Stift_Linien, FRAME_LEFT, GRID_H_3V0, FRAME_RIGHT, GRID_H_3V0);
            g.DrawLine(Stift_Linien, FRAME_LEFT, GRID_H_2V5, FRAME_RIGHT, GRID_H_2V5);
            g.DrawLine(Stift_Linien, FRAME_LEFT, GRID_H_2V0, FRAME_RIGHT, GRID_H_2V0);
            g.DrawLine(Stift_Linien, FRAME_LEFT, GRID_H_1V5, FRAME_RIGHT, GRID_H_1V5);
            g.DrawLine(Stift_Linien, FRAME_LEFT, GRID_H_1V0, FRAME_RIGHT, GRID_H_1V0);
            g.DrawLine(Stift_Linien, FRAME_LEFT, GRID_H_0V5, FRAME_RIGHT, GRID_H_0V5);

            g.DrawLine(Stift_Linien, GRID_V_90KHZ, FRAME_TOP, GRID_V_90KHZ, FRAME_BOTTOM);
            g.DrawLine(Stift_Linien, GRID_V_100KHZ, FRAME_TOP, GRID_V_100KHZ, FRAME_BOTTOM);
            g.DrawLine(Stift_Linien, GRID_V_110KHZ, FRAME_TOP, GRID_V_110KHZ, FRAME_BOTTOM);
            g.DrawLine(Stift_Linien, GRID_V_120KHZ, FRAME_TOP, GRID_V_120KHZ, FRAME_BOTTOM);
            g.DrawLine(Stift_Linien, GRID_V_130KHZ, FRAME_TOP, GRID_V_130KHZ, FRAME_BOTTOM);
            g.DrawLine(Stift_Linien, GRID_V_140KHZ, FRAME_TOP, GRID_V_140KHZ, FRAME_BOTTOM);
            g.DrawLine(Stift_Linien, GRID_V_150KHZ, FRAME_TOP, GRID_V_150KHZ, FRAME_BOTTOM);
            g.DrawLine(Stift_Linien, GRID_V_160KHZ, FRAME_TOP, GRID_V_160KHZ, FRAME_BOTTOM);
            g.DrawLine(Stift_Linien, GRID_V_170KHZ, FRAME_TOP, GRID_V_170KHZ, FRAME_BOTTOM);
            g.DrawLine(Stift_Linien, GRID_V_180KHZ, FRAME_TOP, GRID_V_180KHZ, FRAME_BOTTOM);
            g.DrawLine(Stift_Linien, GRID_V_190KHZ, FRAME_TOP, GRID_V_190KHZ, FRAME_BOTTOM);
            g.DrawLine(Stift_Linien, GRID_V_200KHZ, FRAME_TOP, GRID_V_200KHZ, FRAME_BOTTOM);
            Stift_Linien.Dispose();

            Pen Stift_Linien_2 = new Pen(Color.Red);                                                            // Network Gain Graph Lines
            g.DrawLine(Stift_Linien_2, GRID_V_125KHZ, FRAME_TOP, GRID_V_125KHZ, FRAME_BOTTOM);
            g.DrawLine(Stift_Linien_2, GRID_V_129KHZ, FRAME_TOP, GRID_V_129KHZ, FRAME_BOTTOM);
            g.DrawLine(Stift_Linien_2, GRID_V_134KHZ, FRAME_TOP, GRID_V_134KHZ, FRAME_BOTTOM);
            Stift_Linien_2.Dispose();

            // Clamping here changes the shared points themselves, so a point below the bottom edge
            // stays clamped until the worker writes a new one. The top edge is not clamped.
            for (int i = 0; i < HDX_SIM_AMOUNT; i++)
            {
                if (pt_RSSI_Graph[i].Y > GRAPH_BOTTOM)
                {
                    pt_RSSI_Graph[i].Y = GRAPH_BOTTOM;
                }
            }

            // Finds the first sample at or above 125000 Hz, then takes the previous sample instead
            // only if that one is strictly closer; this gives the nearest sample when frequencies
            // ascend. Example: for 124500 and 125300, the distances are 500 and 300, so 125300's
            // value is used. A tie keeps the upper sample, and if no sample reaches 125000 the
            // value stays 0.
            int Wert_125kHz = 0;                                    // 125kHz
            for (int i = 0; i < HDX_SIM_AMOUNT; i++)
            {
                if(int_HDX_SIM_Frequenz[i] >= 125000)
                {
                    if (i > 0)
                    {
                        if((int_HDX_SIM_Frequenz[i] - 125000) > (125000 - int_HDX_SIM_Frequenz[i-1]))
                        {
                            Wert_125kHz = int_HDX_SIM_Values[i-1];
                            break;
                        }
                    }
                    Wert_125kHz = int_HDX_SIM_Values[i];
                    break;
                }
            }

            // The same nearest-sample search, here around 134200 Hz.
            int Wert_134kHz = 0;                                    // 134kHz
            for (int i = 0; i < HDX_SIM_AMOUNT; i++)
            {
                if(int_HDX_SIM_Frequenz[i] >= 134200)
                {
                    if (i > 0)
                    {
                        if((int_HDX_SIM_Frequenz[i] - 134200) > (134200 - int_HDX_SIM_Frequenz[i-1]))
                        {
                            Wert_134kHz = int_HDX_SIM_Values[i-1];
                            break;
                        }
                    }
                    Wert_134kHz = int_HDX_SIM_Values[i];
                    break;
                }
            }

            // Draws the left arrow when the 125 kHz value exceeds the 134.2 kHz value by more than
            // 10, and the right arrow in the opposite case. Otherwise, including equal values, the
            // letters O and K are shown. Because the labels are set here, the verdict changes with
            // every repaint.
            if(Wert_125kHz > Wert_134kHz)                           // Pfeile zeichnen
            {
                if (Wert_125kHz > (Wert_134kHz + 10))
                {
                    // Arc points lie on a circle of radius 20. Point i = 0 is at angle π/8: x =
                    // 180 + 20·sin ≈ 188 and y = 85 + 20·cos ≈ 103. A tension of 0 joins the
                    // points with straight segments, and the arrowhead at point 0 has one stroke
                    // to the right and one upward.
                    Point[] ARROW_LEFT = new Point[ARROW_POINTS];                                           // 15 Punkte für Kurve
                    for (int i = 0; i < ARROW_POINTS; i++)
                    {
                        ARROW_LEFT[i].X = Convert.ToInt32(Math.Sin(ARROW_FAKTOR * (i + ARROW_START)) * ARROW_RADIUS + ARROW_LEFT_X);
                        ARROW_LEFT[i].Y = Convert.ToInt32(Math.Cos(ARROW_FAKTOR * (i + ARROW_START)) * ARROW_RADIUS + ARROW_LEFT_Y);
                    }
                    g.DrawCurve(new Pen(Brushes.Red, 4), ARROW_LEFT, 0f);
                    g.DrawLine(new Pen(Brushes.Red, 4), ARROW_LEFT[0].X, ARROW_LEFT[0].Y, ARROW_LEFT[0].X + ARROW_SIZE, ARROW_LEFT[0].Y);
                    g.DrawLine(new Pen(Brushes.Red, 4), ARROW_LEFT[0].X, ARROW_LEFT[0].Y, ARROW_LEFT[0].X, ARROW_LEFT[0].Y - ARROW_SIZE);
                    lab_OK_1.Text = "";
                    lab_OK_2.Text = "";
                }
                else
                {
                    lab_OK_1.Text = "O";
                    lab_OK_2.Text = "K";
                }
            }
            else
            {
                if (Wert_134kHz > (Wert_125kHz + 10))
                {
                    // The same arc around (680, 85), but the arrowhead sits at the last point
                    // (angle 15π/8, about x 672, y 103), with strokes to the left and upward,
                    // mirroring the left arrow.
                    Point[] ARROW_RIGHT = new Point[ARROW_POINTS];
                    for (int i = 0; i < ARROW_POINTS; i++)
                    {
                        ARROW_RIGHT[i].X = Convert.ToInt32(Math.Sin(ARROW_FAKTOR * (i + ARROW_START)) * ARROW_RADIUS + ARROW_RIGHT_X);
                        ARROW_RIGHT[i].Y = Convert.ToInt32(Math.Cos(ARROW_FAKTOR * (i + ARROW_START)) * ARROW_RADIUS + ARROW_RIGHT_Y);
                    }
                    g.DrawCurve(new Pen(Brushes.Red, 4), ARROW_RIGHT, 0f);
                    g.DrawLine(new Pen(Brushes.Red, 4), ARROW_RIGHT[ARROW_POINTS-1].X, ARROW_RIGHT[ARROW_POINTS-1].Y, ARROW_RIGHT[ARROW_POINTS-1].X - ARROW_SIZE, ARROW_RIGHT[ARROW_POINTS-1].Y);
                    g.DrawLine(new Pen(Brushes.Red, 4), ARROW_RIGHT[ARROW_POINTS-1].X, ARROW_RIGHT[ARROW_POINTS-1].Y, ARROW_RIGHT[ARROW_POINTS-1].X, ARROW_RIGHT[ARROW_POINTS-1].Y - ARROW_SIZE);
                    lab_OK_1.Text = "";
                    lab_OK_2.Text = "";
                }
                else
                {
                    lab_OK_1.Text = "O";
                    lab_OK_2.Text = "K";
                }
            }


            // Drawn last so the data curve lies over the grid and the markers; a tension of 0
            // joins the 100 points with straight segments.
            g.DrawCurve(new Pen(Brushes.Blue, 2), pt_RSSI_Graph, 0f);
        }

        /// <summary>
        /// The run flag is set by the new thread itself once it starts running, not here. Because
        /// it is a background thread, it does not keep the process alive.
        /// </summary>
        private void btn_start_sim_Click(object sender, System.EventArgs e)
        {
            if (bool_HDX_SIM_Thread_Run == false)
            {
                Thread Thread_HDX_SIM = new Thread(HDX_SIM_Tread);
                Thread_HDX_SIM.IsBackground = true;
                Thread_HDX_SIM.Start();
                btn_start_sim.Text = "stop";
            }
            else
            {
                Stop_HDX_SIM_Thread();
                btn_start_sim.Text = "start";
            }
        }

        /// <summary>
        /// Polls the device back to back with no pause. Each pass that returns 0 recomputes all
        /// points and requests a repaint, and the stop flag is checked once per pass, after that
        /// request.
        /// </summary>
        private void HDX_SIM_Tread()
        {
            bool_HDX_SIM_Thread_Run = true;
            bool_HDX_SIM_Thread_Stop = false;


            while (true)
            {
                int int_RSSI = MyDleDevice.get_HDX_Simulation_Values(ref int_HDX_SIM_Frequenz, ref int_HDX_SIM_Values);
                if (int_RSSI == 0)
                {
                    for (int i = 0; i < 100; i++)
                    {
                        // A zero frequency puts the point at the right frame edge.
                        if (int_HDX_SIM_Frequenz[i] == 0)
                        {
                            pt_RSSI_Graph[i].X = FRAME_RIGHT;                                                                          // x-Wert
                        }
                        else
                        {
                            // Example: for 125000 Hz, log10 = 5.0969; minus 4.903 gives 0.1939;
                            // times 2094.5 ≈ 406.1; plus 41 gives 447.1, which the cast truncates
                            // to 447.
                            double bla = Math.Log10(int_HDX_SIM_Frequenz[i]);
                            pt_RSSI_Graph[i].X = (Int32)((bla - LOG_FREQUENZ_START) * MULTIPLIKATOR + GRAPH_LEFT);    // x-Wert

                        }
                        // The trackbars are read for every point, so a change mid-pass applies to
                        // the remaining points of that pass.
                        int int_offset = ThreadSafe.Get_TrackBar_Value(trackBar_OFFSET);
                        int int_zoom = ThreadSafe.Get_TrackBar_Value(trackBar_ZOOM);
                        // Each offset step subtracts 250 value units, zoom multiplies, and
                        // dividing by 7.33 turns the result into pixels. Example: value 1000,
                        // offset 1, zoom 2 gives (1000 - 250) * 2 = 1500; / 7.33 ≈ 204.6, rounded
                        // to 205, so Y = 255.
                        pt_RSSI_Graph[i].Y = GRAPH_BOTTOM - Convert.ToInt32(((int_HDX_SIM_Values[i] - (250 * int_offset)) * int_zoom) / 7.33);
                    }
                    ThreadSafe.Invalidate(pictureBox_Graph);
                }

                if (bool_HDX_SIM_Thread_Stop == true)
                {
                    bool_HDX_SIM_Thread_Run = false;
                    break;
                }
            }

        }

        private void trackBar_OFFSET_Scroll(object sender, System.EventArgs e)
        {
            refresh_Labels();
        }

        /// <summary>
        /// Axis labels are kept in hundredths of a volt, so 25 per offset step matches the worker's
        /// 250 units. Bottom is the offset alone, middle adds 150/zoom and top adds 300/zoom, both
        /// by integer division. Example: zoom 2 and offset 1 give 0.25 V, 1.00 V and 1.75 V. Zoom's
        /// minimum of 1 keeps the divisor non-zero.
        /// </summary>
        private void refresh_Labels()
        {
            int int_offset = trackBar_OFFSET.Value * 25;

            int int_offset_in_mV = 150 / trackBar_ZOOM.Value + int_offset;
            int int_offset_in_mV_Buttom = 300 / trackBar_ZOOM.Value + int_offset;

            label_TOP.Text = Convert.ToString(int_offset_in_mV_Buttom / 100) + "." + Convert.ToString(int_offset_in_mV_Buttom % 100).PadLeft(2, '0') + "V";
            label_MIDDLE.Text = Convert.ToString(int_offset_in_mV / 100) + "." + Convert.ToString(int_offset_in_mV % 100).PadLeft(2, '0') + "V";
            label_BOTTON.Text = Convert.ToString(int_offset / 100) + "." + Convert.ToString(int_offset % 100).PadLeft(2, '0') + "V";
        }

        private void btn_ASR550_Click(object sender, System.EventArgs e)
        {
            // Setting Value from code does not raise Scroll, so the axis labels are redrawn
            // here directly.
            trackBar_ZOOM.Value = 3;
            // Preset of zoom 3 and offset 3, which gives labels of 0.75 V, 1.25 V and 1.75 V.
            trackBar_OFFSET.Value = 3;
            refresh_Labels();
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Preset of zoom 2 and offset 2, which gives labels of 0.50 V, 1.25 V and 2.00 V;
            // refresh_Labels is called because setting Value from code raises no Scroll.
            trackBar_ZOOM.Value = 2;
            trackBar_OFFSET.Value = 2;
            refresh_Labels();
        }

        #region Vom Designer-Generierter Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Label positions reuse the grid constants so that the frequency labels sit under their
        /// lines. Both trackbars raise trackBar_OFFSET_Scroll, zoom is limited to 1 through 5, and
        /// equal minimum and maximum sizes fix the window size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HDX_Simulation));
            this.pictureBox_Graph = new System.Windows.Forms.PictureBox();
            this.btn_start_sim = new System.Windows.Forms.Button();
            this.lab_120_kHz = new System.Windows.Forms.Label();
            this.label_BOTTON = new System.Windows.Forms.Label();
            this.label_MIDDLE = new System.Windows.Forms.Label();
            this.label_TOP = new System.Windows.Forms.Label();
            this.lab_100_kHz = new System.Windows.Forms.Label();
            this.lab_140_kHz = new System.Windows.Forms.Label();
            this.lab_80_kHz = new System.Windows.Forms.Label();
            this.lab_160_kHz = new System.Windows.Forms.Label();
            this.trackBar_ZOOM = new System.Windows.Forms.TrackBar();
            this.lab_Zoom = new System.Windows.Forms.Label();
            this.trackBar_OFFSET = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.lab_OK_1 = new System.Windows.Forms.Label();
            this.lab_OK_2 = new System.Windows.Forms.Label();
            this.lab_180_kHz = new System.Windows.Forms.Label();
            this.lab_210_kHz = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Graph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_ZOOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_OFFSET)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Graph
            // 
            this.pictureBox_Graph.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pictureBox_Graph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_Graph.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_Graph.Name = "pictureBox_Graph";
            this.pictureBox_Graph.Size = new System.Drawing.Size(PICTURE_BOX_SIZE_X, PICTURE_BOX_SIZE_Y);
            this.pictureBox_Graph.TabIndex = 0;
            this.pictureBox_Graph.TabStop = false;
            this.pictureBox_Graph.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_Graph_Paint);
            // 
            // btn_start_sim
            // 
            this.btn_start_sim.Location = new System.Drawing.Point(872, 529);
            this.btn_start_sim.Name = "btn_start_sim";
            this.btn_start_sim.Size = new System.Drawing.Size(100, 23);
            this.btn_start_sim.TabIndex = 1;
            this.btn_start_sim.Text = "start";
            this.btn_start_sim.UseVisualStyleBackColor = true;
            this.btn_start_sim.Click += new System.EventHandler(this.btn_start_sim_Click);
            // 
            // lab_120_kHz
            // 
            this.lab_120_kHz.AutoSize = true;
            this.lab_120_kHz.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lab_120_kHz.Location = new System.Drawing.Point(GRID_V_120KHZ, 479);
            this.lab_120_kHz.Name = "lab_120_kHz";
            this.lab_120_kHz.Size = new System.Drawing.Size(47, 13);
            this.lab_120_kHz.TabIndex = 3;
            this.lab_120_kHz.Text = "120 kHz";
            // 
            // label_BOTTON
            // 
            this.label_BOTTON.AutoSize = true;
            this.label_BOTTON.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_BOTTON.Location = new System.Drawing.Point(935, GRAPH_BOTTOM+2);
            this.label_BOTTON.Name = "label_BOTTON";
            this.label_BOTTON.Size = new System.Drawing.Size(35, 13);
            this.label_BOTTON.TabIndex = 5;
            this.label_BOTTON.Text = "0.00V";
            // 
            // label_MIDDLE
            // 
            this.label_MIDDLE.AutoSize = true;
            this.label_MIDDLE.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_MIDDLE.Location = new System.Drawing.Point(935, FRAME_TOP+248);
            this.label_MIDDLE.Name = "label_MIDDLE";
            this.label_MIDDLE.Size = new System.Drawing.Size(35, 13);
            this.label_MIDDLE.TabIndex = 8;
            this.label_MIDDLE.Text = "1.50V";
            // 
            // label_TOP
            // 
            this.label_TOP.AutoSize = true;
            this.label_TOP.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_TOP.Location = new System.Drawing.Point(935, FRAME_TOP+44);
            this.label_TOP.Name = "label_TOP";
            this.label_TOP.Size = new System.Drawing.Size(35, 13);
            this.label_TOP.TabIndex = 11;
            this.label_TOP.Text = "3.00V";
            // 
            // lab_100_kHz
            // 
            this.lab_100_kHz.AutoSize = true;
            this.lab_100_kHz.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lab_100_kHz.Location = new System.Drawing.Point(GRID_V_100KHZ, 479);
            this.lab_100_kHz.Name = "lab_100_kHz";
            this.lab_100_kHz.Size = new System.Drawing.Size(47, 13);
            this.lab_100_kHz.TabIndex = 15;
            this.lab_100_kHz.Text = "100 kHz";
            // 
            // lab_140_kHz
            // 
            this.lab_140_kHz.AutoSize = true;
            this.lab_140_kHz.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lab_140_kHz.Location = new System.Drawing.Point(527, 479);
            this.lab_140_kHz.Name = "lab_140_kHz";
            this.lab_140_kHz.Size = new System.Drawing.Size(47, 13);
            this.lab_140_kHz.TabIndex = 16;
            this.lab_140_kHz.Text = "140 kHz";
            // 
            // lab_80_kHz
            // 
            this.lab_80_kHz.AutoSize = true;
            this.lab_80_kHz.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lab_80_kHz.Location = new System.Drawing.Point(GRAPH_LEFT, 479);
            this.lab_80_kHz.Name = "lab_80_kHz";
            this.lab_80_kHz.Size = new System.Drawing.Size(41, 13);
            this.lab_80_kHz.TabIndex = 20;
            this.lab_80_kHz.Text = "80 kHz";
            // 
            // lab_160_kHz
            // 
            this.lab_160_kHz.AutoSize = true;
            this.lab_160_kHz.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lab_160_kHz.Location = new System.Drawing.Point(GRID_V_160KHZ, 479);
            this.lab_160_kHz.Name = "lab_160_kHz";
            this.lab_160_kHz.Size = new System.Drawing.Size(47, 13);
            this.lab_160_kHz.TabIndex = 21;
            this.lab_160_kHz.Text = "160 kHz";

            this.trackBar_ZOOM.LargeChange = 1;
            this.trackBar_ZOOM.Location = new System.Drawing.Point(12, 507);
            this.trackBar_ZOOM.Maximum = 5;
            this.trackBar_ZOOM.Minimum = 1;
            this.trackBar_ZOOM.Name = "trackBar_ZOOM";
            this.trackBar_ZOOM.Size = new System.Drawing.Size(250, 45);
            this.trackBar_ZOOM.TabIndex = 22;
            this.trackBar_ZOOM.Value = 2;
            this.trackBar_ZOOM.Scroll += new System.EventHandler(this.trackBar_OFFSET_Scroll);
            // 
            // lab_Zoom
            // 
            this.lab_Zoom.AutoSize = true;
            this.lab_Zoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Zoom.Location = new System.Drawing.Point(268, 520);
            this.lab_Zoom.Name = "lab_Zoom";
            this.lab_Zoom.Size = new System.Drawing.Size(56, 20);
            this.lab_Zoom.TabIndex = 23;
            this.lab_Zoom.Text = "ZOOM";

            this.trackBar_OFFSET.LargeChange = 1;
            this.trackBar_OFFSET.Location = new System.Drawing.Point(616, 507);
            this.trackBar_OFFSET.Name = "trackBar_OFFSET";
            this.trackBar_OFFSET.Size = new System.Drawing.Size(250, 45);
            this.trackBar_OFFSET.TabIndex = 24;
            this.trackBar_OFFSET.Value = 1;
            this.trackBar_OFFSET.Scroll += new System.EventHandler(this.trackBar_OFFSET_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(538, 520);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 20);
            this.label1.TabIndex = 25;
            this.label1.Text = "OFFSET";
            // 
            // lab_OK_1
            // 
            this.lab_OK_1.AutoSize = true;
            this.lab_OK_1.BackColor = System.Drawing.Color.White;
            this.lab_OK_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 27F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OK_1.Location = new System.Drawing.Point(GRID_V_125KHZ, 24);
            this.lab_OK_1.Name = "lab_OK_1";
            this.lab_OK_1.Size = new System.Drawing.Size(46, 40);
            this.lab_OK_1.TabIndex = 26;
            this.lab_OK_1.Text = "O";
            // 
            // lab_OK_2
            // 
            this.lab_OK_2.AutoSize = true;
            this.lab_OK_2.BackColor = System.Drawing.Color.White;
            this.lab_OK_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 27F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OK_2.Location = new System.Drawing.Point(480, 24);
            this.lab_OK_2.Name = "lab_OK_2";
            this.lab_OK_2.Size = new System.Drawing.Size(42, 40);
            this.lab_OK_2.TabIndex = 27;
            this.lab_OK_2.Text = "K";
            // 
            // lab_180_kHz
            // 
            this.lab_180_kHz.AutoSize = true;
            this.lab_180_kHz.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lab_180_kHz.Location = new System.Drawing.Point(GRID_V_180KHZ, 479);
            this.lab_180_kHz.Name = "lab_180_kHz";
            this.lab_180_kHz.Size = new System.Drawing.Size(47, 13);
            this.lab_180_kHz.TabIndex = 28;
            this.lab_180_kHz.Text = "180 kHz";
            // 
            // lab_210_kHz
            // 
            this.lab_210_kHz.AutoSize = true;
            this.lab_210_kHz.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lab_210_kHz.Location = new System.Drawing.Point(910, 479);
            this.lab_210_kHz.Name = "lab_210_kHz";
            this.lab_210_kHz.Size = new System.Drawing.Size(47, 13);
            this.lab_210_kHz.TabIndex = 31;
            this.lab_210_kHz.Text = "210 kHz";
            // 
            // HDX_Simulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 564);
            this.Controls.Add(this.lab_210_kHz);
            this.Controls.Add(this.lab_180_kHz);
            this.Controls.Add(this.lab_OK_2);
            this.Controls.Add(this.lab_OK_1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackBar_OFFSET);
            this.Controls.Add(this.lab_Zoom);
            this.Controls.Add(this.trackBar_ZOOM);
            this.Controls.Add(this.lab_160_kHz);
            this.Controls.Add(this.lab_80_kHz);
            this.Controls.Add(this.lab_140_kHz);
            this.Controls.Add(this.lab_100_kHz);
            this.Controls.Add(this.label_TOP);
            this.Controls.Add(this.label_MIDDLE);
            this.Controls.Add(this.label_BOTTON);
            this.Controls.Add(this.lab_120_kHz);
            this.Controls.Add(this.btn_start_sim);
            this.Controls.Add(this.pictureBox_Graph);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(984 + 16, 600);   // Ober- bzw. Untergrenze
            this.MinimumSize = new System.Drawing.Size(984 + 16, 600);   // Ober- bzw. Untergrenze
            this.Name = "HDX_Simulation";
            this.Text = "HDX_Simulation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HDX_Simulation_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Graph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_ZOOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_OFFSET)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// The worker reaches pictureBox_Graph and the two trackbars only through the ThreadSafe
        /// helpers.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_Graph;
        private System.Windows.Forms.Button btn_start_sim;
        private System.Windows.Forms.Label lab_120_kHz;
        private System.Windows.Forms.Label label_BOTTON;
        private System.Windows.Forms.Label label_MIDDLE;
        private System.Windows.Forms.Label label_TOP;
        private System.Windows.Forms.Label lab_100_kHz;
        private System.Windows.Forms.Label lab_140_kHz;
        private System.Windows.Forms.Label lab_80_kHz;
        private System.Windows.Forms.Label lab_160_kHz;
        private System.Windows.Forms.TrackBar trackBar_ZOOM;
        private System.Windows.Forms.Label lab_Zoom;
        private System.Windows.Forms.TrackBar trackBar_OFFSET;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lab_OK_1;
        private System.Windows.Forms.Label lab_OK_2;
        private System.Windows.Forms.Label lab_180_kHz;
        private System.Windows.Forms.Label lab_210_kHz;
        #endregion
    }

}
