using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Priretra
{
    /// <summary>
    /// Large view of the tuning curve of the readers that are tuned over 72 capacitor patterns.
    /// The curves live in static arrays shared with the Tuning tab of Form1: the small graph there
    /// and this window draw the same data, and a sweep started in either place fills it.
    /// </summary>
    public partial class Autotuning : Form
    {
        private Form1 m_form1;
        private DleProtocol MyDleDevice;

        /// <summary>
        /// Number of capacitor patterns in a sweep, 0 to 71, as in Form1's Graph_Thread.
        /// </summary>
        private const int CP_STEPS = 72;

        /// <summary>
        /// Frequency codes sent with each capacitor pattern.
        /// </summary>
        private const byte FREQUENCY_134KHZ = 0x3A;
        private const byte FREQUENCY_129KHZ = 0x3D;
        private const byte FREQUENCY_125KHZ = 0x39;

        /// <summary>
        /// Run flag of the sweep. It is shared with Form1's Graph_Thread, so only one sweep runs at
        /// a time, and clearing it stops whichever sweep is running at its next device call.
        /// </summary>
        public static bool bool_MyGraph_Thread_is_Running = false;

        /// <summary>
        /// Frequencies taken by the next sweep. They are copied from check boxes before a sweep
        /// starts, so the worker never reads the controls itself.
        /// </summary>
        public static bool bool_134kHz = true;
        public static bool bool_129kHz = false;
        public static bool bool_125kHz = false;

        /// <summary>
        /// One amplitude and one phase per capacitor pattern and frequency. They are created with
        /// the type, so Form1 can clear them before this window is ever opened.
        /// </summary>
        public static int[] int_Amplitude_134 = new int[CP_STEPS];
        public static int[] int_Amplitude_129 = new int[CP_STEPS];
        public static int[] int_Amplitude_125 = new int[CP_STEPS];
        public static byte[] byt_Phase_134 = new byte[CP_STEPS];
        public static byte[] byt_Phase_129 = new byte[CP_STEPS];
        public static byte[] byt_Phase_125 = new byte[CP_STEPS];

        /// <summary>
        /// Worker started by this window. Null or finished when the running sweep, if any, was
        /// started on the Tuning tab.
        /// </summary>
        private Thread thr_Graph = null;

        /// <summary>
        /// Set when the window closes, so the worker stops touching its controls.
        /// </summary>
        private volatile bool bool_Closing = false;

        /// <summary>
        /// Plot frame inside the picture box: room on the left for the amplitude scale, on the
        /// right for the phase scale and at the bottom for the capacitor pattern numbers.
        /// </summary>
        private const int FRAME_LEFT = 50;
        private const int FRAME_TOP = 10;
        private const int FRAME_RIGHT_MARGIN = 40;
        private const int FRAME_BOTTOM_MARGIN = 25;
        private const int GRID_Y_LINES = 5;
        private const int GRID_X_STEP = 8;

        public Autotuning(Form1 form1, DleProtocol DleDevice)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;
            InitializeComponent();

            // The check boxes start with the frequencies of the last sweep.
            checkBox_134kHz.Checked = bool_134kHz;
            checkBox_129kHz.Checked = bool_129kHz;
            checkBox_125kHz.Checked = bool_125kHz;
        }

        /// <summary>
        /// Starts a sweep, or stops the running one. Like the "get Graph" button of the Tuning tab,
        /// a click while any sweep runs only clears the shared flag.
        /// </summary>
        private void btn_get_Graph_Click(object sender, EventArgs e)
        {
            if (bool_MyGraph_Thread_is_Running == true)
            {
                bool_MyGraph_Thread_is_Running = false;
                return;
            }
            // A stopped sweep may still be inside its device call; no new one starts before it has ended.
            if (thr_Graph != null && thr_Graph.IsAlive)
            {
                return;
            }
            if (MyDleDevice.IsConnectionOk() == false)
            {
                txt_Info.Text = "Info: No Connection to Device";
                return;
            }
            if (checkBox_134kHz.Checked == false && checkBox_129kHz.Checked == false && checkBox_125kHz.Checked == false)
            {
                txt_Info.Text = "Info: no frequency selected";
                return;
            }

            bool_134kHz = checkBox_134kHz.Checked;
            bool_129kHz = checkBox_129kHz.Checked;
            bool_125kHz = checkBox_125kHz.Checked;

            // Raised here on the interface thread, so a second click before the worker runs
            // already stops it.
            bool_MyGraph_Thread_is_Running = true;
            btn_get_Graph.Text = "stop";

            thr_Graph = new Thread(Graph_Thread);
            thr_Graph.IsBackground = true;
            thr_Graph.Start();
        }

        /// <summary>
        /// Sweeps the capacitor patterns at each selected frequency and repaints after every
        /// pattern. It stops at the first failing call or when the run flag is cleared.
        /// </summary>
        private void Graph_Thread()
        {
            int int_Return = 0;
            string str_Info = "Info: get tuning curve:";

            try
            {
                // Only the curves of this sweep are cleared; the others keep their samples.
                for (int i = 0; i < CP_STEPS; i++)
                {
                    if (bool_134kHz == true)
                    {
                        int_Amplitude_134[i] = 0;
                        byt_Phase_134[i] = 0;
                    }
                    if (bool_129kHz == true)
                    {
                        int_Amplitude_129[i] = 0;
                        byt_Phase_129[i] = 0;
                    }
                    if (bool_125kHz == true)
                    {
                        int_Amplitude_125[i] = 0;
                        byt_Phase_125[i] = 0;
                    }
                }
                Refresh_Graph();
                Set_Info(str_Info);

                for (byte byt_i = 0; byt_i < CP_STEPS; byt_i++)
                {
                    if (bool_134kHz == true)
                    {
                        if (bool_MyGraph_Thread_is_Running == false || int_Return != 0)
                        {
                            break;
                        }
                        int_Return = MyDleDevice.set_CP_and_get_PhaseAmplitude(byt_i, FREQUENCY_134KHZ, ref byt_Phase_134[byt_i], ref int_Amplitude_134[byt_i]);
                    }
                    if (bool_129kHz == true)
                    {
                        if (bool_MyGraph_Thread_is_Running == false || int_Return != 0)
                        {
                            break;
                        }
                        int_Return = MyDleDevice.set_CP_and_get_PhaseAmplitude(byt_i, FREQUENCY_129KHZ, ref byt_Phase_129[byt_i], ref int_Amplitude_129[byt_i]);
                    }
                    if (bool_125kHz == true)
                    {
                        if (bool_MyGraph_Thread_is_Running == false || int_Return != 0)
                        {
                            break;
                        }
                        int_Return = MyDleDevice.set_CP_and_get_PhaseAmplitude(byt_i, FREQUENCY_125KHZ, ref byt_Phase_125[byt_i], ref int_Amplitude_125[byt_i]);
                    }

                    // Repainted once per pattern, after all selected frequencies are stored.
                    Refresh_Graph();
                    if (bool_Closing == false)
                    {
                        ThreadSafe.Set_ProgressBar_Value(progressBar_Graph, ((byt_i + 1) * 100) / CP_STEPS);
                    }
                }

                if (int_Return == 0 && bool_MyGraph_Thread_is_Running == false)
                {
                    Set_Info(str_Info + " stopped");
                }
                else
                {
                    Set_Info(str_Info + Form1.InfoError(int_Return));
                }
                if (bool_Closing == false)
                {
                    ThreadSafe.Set_ProgressBar_Value(progressBar_Graph, 0);
                    ThreadSafe.Set_Button_Text(btn_get_Graph, "get Graph");
                }
            }
            catch (ObjectDisposedException)
            {
                // The window was closed while the worker was updating it.
            }
            catch (InvalidOperationException)
            {
                // The window handle was destroyed while the worker was updating it.
            }
            finally
            {
                bool_MyGraph_Thread_is_Running = false;
            }
        }

        private void Set_Info(string str_Text)
        {
            if (bool_Closing == false)
            {
                ThreadSafe.Set_TextBox_Text(txt_Info, str_Text);
            }
        }

        /// <summary>
        /// Asks for a repaint from any thread. The request is queued to the interface thread, so
        /// the worker does not wait for the drawing.
        /// </summary>
        private void Refresh_Graph()
        {
            if (bool_Closing == false)
            {
                ThreadSafe.Invalidate(pic_Graph);
            }
        }

        /// <summary>
        /// Stops a sweep started in this window and waits up to about one second for it to end.
        /// A sweep started on the Tuning tab keeps running.
        /// </summary>
        private void Autotuning_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool_Closing = true;
            if (thr_Graph != null && thr_Graph.IsAlive)
            {
                bool_MyGraph_Thread_is_Running = false;
                thr_Graph.Join(1000);
            }
        }

        /// <summary>
        /// The curves follow the live check boxes, as on the Tuning tab.
        /// </summary>
        private void checkBox_Curve_CheckedChanged(object sender, EventArgs e)
        {
            pic_Graph.Invalidate();
        }

        /// <summary>
        /// A sweep started on the Tuning tab repaints only the small graph, so the curves are
        /// redrawn whenever this window comes to the front.
        /// </summary>
        private void Autotuning_Activated(object sender, EventArgs e)
        {
            pic_Graph.Invalidate();
        }

        private void pic_Graph_Resize(object sender, EventArgs e)
        {
            pic_Graph.Invalidate();
        }

        #region Drawing

        /// <summary>
        /// Draws the grid with both scales, then the amplitude (solid) and, if chosen, the phase
        /// (dashed) of each selected frequency: 134 kHz black, 129 kHz blue and 125 kHz red, the
        /// colours of the small graph.
        /// </summary>
        private void pic_Graph_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rec_Frame = new Rectangle(FRAME_LEFT, FRAME_TOP,
                pic_Graph.ClientSize.Width - FRAME_LEFT - FRAME_RIGHT_MARGIN,
                pic_Graph.ClientSize.Height - FRAME_TOP - FRAME_BOTTOM_MARGIN);
            if (rec_Frame.Width < 10 || rec_Frame.Height < 10)
            {
                return;
            }

            // The amplitude scale fits the highest sample of the shown curves.
            int int_Max = 0;
            if (checkBox_134kHz.Checked) int_Max = Math.Max(int_Max, MyTools.Array_find_MAX(ref int_Amplitude_134));
            if (checkBox_129kHz.Checked) int_Max = Math.Max(int_Max, MyTools.Array_find_MAX(ref int_Amplitude_129));
            if (checkBox_125kHz.Checked) int_Max = Math.Max(int_Max, MyTools.Array_find_MAX(ref int_Amplitude_125));
            // An empty sweep gets a scale of 100.
            int_Max = int_Max <= 0 ? 100 : Get_Scale(int_Max, GRID_Y_LINES);

            Draw_Grid(g, rec_Frame, int_Max);

            if (checkBox_134kHz.Checked) Draw_Curve(g, rec_Frame, int_Amplitude_134, byt_Phase_134, int_Max, Color.Black);
            if (checkBox_129kHz.Checked) Draw_Curve(g, rec_Frame, int_Amplitude_129, byt_Phase_129, int_Max, Color.Blue);
            if (checkBox_125kHz.Checked) Draw_Curve(g, rec_Frame, int_Amplitude_125, byt_Phase_125, int_Max, Color.Red);
        }

        private void Draw_Grid(Graphics g, Rectangle rec_Frame, int int_Max)
        {
            using (Pen pen_Dash = new Pen(Color.Gray))
            using (Brush brush_Text = new SolidBrush(Color.Black))
            {
                pen_Dash.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                g.DrawRectangle(Pens.Black, rec_Frame);

                // Horizontal lines: amplitude on the left, phase 0..255 on the right.
                for (int i = 0; i <= GRID_Y_LINES; i++)
                {
                    int y = rec_Frame.Bottom - (i * rec_Frame.Height) / GRID_Y_LINES;
                    if (i > 0 && i < GRID_Y_LINES)
                    {
                        g.DrawLine(pen_Dash, rec_Frame.Left, y, rec_Frame.Right, y);
                    }
                    string str_Amplitude = ((int_Max * i) / GRID_Y_LINES).ToString();
                    SizeF size = g.MeasureString(str_Amplitude, this.Font);
                    g.DrawString(str_Amplitude, this.Font, brush_Text, rec_Frame.Left - size.Width - 2, y - size.Height / 2);
                    if (checkBox_Phase.Checked)
                    {
                        string str_Phase = ((255 * i) / GRID_Y_LINES).ToString();
                        g.DrawString(str_Phase, this.Font, brush_Text, rec_Frame.Right + 2, y - size.Height / 2);
                    }
                }

                // Vertical lines every 8 capacitor patterns.
                for (int int_CP = 0; int_CP < CP_STEPS; int_CP += GRID_X_STEP)
                {
                    int x = Get_X(rec_Frame, int_CP);
                    if (int_CP > 0)
                    {
                        g.DrawLine(pen_Dash, x, rec_Frame.Top, x, rec_Frame.Bottom);
                    }
                    string str_CP = int_CP.ToString();
                    SizeF size = g.MeasureString(str_CP, this.Font);
                    g.DrawString(str_CP, this.Font, brush_Text, x - size.Width / 2, rec_Frame.Bottom + 2);
                }
            }
        }

        private void Draw_Curve(Graphics g, Rectangle rec_Frame, int[] int_Amplitude, byte[] byt_Phase, int int_Max, Color col_Curve)
        {
            Point[] pt_Amplitude = new Point[CP_STEPS];
            Point[] pt_Phase = new Point[CP_STEPS];

            for (int i = 0; i < CP_STEPS; i++)
            {
                int x = Get_X(rec_Frame, i);
                // Values above the scale are drawn on the top line.
                int int_Value = Math.Min(Math.Max(int_Amplitude[i], 0), int_Max);
                pt_Amplitude[i] = new Point(x, rec_Frame.Bottom - (int)(((long)int_Value * rec_Frame.Height) / int_Max));
                pt_Phase[i] = new Point(x, rec_Frame.Bottom - (byt_Phase[i] * rec_Frame.Height) / 255);
            }

            using (Pen pen_Amplitude = new Pen(col_Curve, 2))
            {
                g.DrawLines(pen_Amplitude, pt_Amplitude);
            }
            if (checkBox_Phase.Checked)
            {
                using (Pen pen_Phase = new Pen(col_Curve, 1))
                {
                    pen_Phase.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    g.DrawLines(pen_Phase, pt_Phase);
                }
            }
        }

        private static int Get_X(Rectangle rec_Frame, int int_CP)
        {
            return rec_Frame.Left + (int_CP * rec_Frame.Width) / (CP_STEPS - 1);
        }

        /// <summary>
        /// Rounds the highest sample up to a full scale of int_Lines grid steps of 1, 2 or 5 times
        /// a power of ten. For example, 347 on 5 lines gives steps of 100 and a scale of 500; a
        /// highest sample of 0 or less gives steps of 1. Autotuning_2 uses it too.
        /// </summary>
        internal static int Get_Scale(int int_Max, int int_Lines)
        {
            int int_Step = 1;
            while (int_Step * int_Lines < int_Max)
            {
                if (int_Step * 2 * int_Lines >= int_Max) { int_Step *= 2; break; }
                if (int_Step * 5 * int_Lines >= int_Max) { int_Step *= 5; break; }
                int_Step *= 10;
            }
            return int_Step * int_Lines;
        }

        #endregion

        /// <summary>
        /// Writes a tuning sweep as text: a title line, a column header, then one line per
        /// capacitor pattern with the three amplitudes and the three phases, each followed by a
        /// comma. The number of lines is the length of the shortest array. Returns 0 on success
        /// and 1 on any I/O error.
        /// </summary>
        public static int Save_Tuning_to_File(string SaveFile,
            ref int[] Amplitude_134, ref int[] Amplitude_129, ref int[] Amplitude_125,
            ref byte[] Phase_134, ref byte[] Phase_129, ref byte[] Phase_125)
        {
            try
            {
                int n = Math.Min(Math.Min(Amplitude_134.Length, Amplitude_129.Length), Amplitude_125.Length);
                n = Math.Min(n, Math.Min(Math.Min(Phase_134.Length, Phase_129.Length), Phase_125.Length));

                using (StreamWriter sw = new StreamWriter(SaveFile))
                {
                    sw.WriteLine("Tuning");
                    sw.WriteLine("CP,Amplitude 134kHz,Amplitude 129kHz,Amplitude 125kHz,Phase 134kHz,Phase 129kHz,Phase 125kHz,");
                    for (int i = 0; i < n; i++)
                    {
                        sw.WriteLine(i.ToString() + "," +
                                     Amplitude_134[i].ToString() + "," +
                                     Amplitude_129[i].ToString() + "," +
                                     Amplitude_125[i].ToString() + "," +
                                     Phase_134[i].ToString() + "," +
                                     Phase_129[i].ToString() + "," +
                                     Phase_125[i].ToString() + ",");
                    }
                }
                return 0;
            }
            catch
            {
                return 1;
            }
        }
    }
}
