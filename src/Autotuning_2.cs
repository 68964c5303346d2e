using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Priretra
{
    /// <summary>
    /// Antenna curve of the readers whose autotuning returns the whole curve at once (64 or 32
    /// points). The curve lives in static arrays shared with the Tuning tab of Form1, which draws
    /// the amplitude in its small graph.
    /// </summary>
    public partial class Autotuning_2 : Form
    {
        private Form1 m_form1;
        private DleProtocol MyDleDevice;

        /// <summary>
        /// Size of the curve arrays: the largest curve a reader returns.
        /// </summary>
        private const int CURVE_SIZE = 64;

        /// <summary>
        /// Antenna curve: amplitude in mV, phase and antenna current in mA per tuning step. They
        /// are created with the type, so Form1 can clear them before this window is ever opened.
        /// </summary>
        public static int[] int_AntennaCurveAmplitude_mV = new int[CURVE_SIZE];
        public static sbyte[] sby_AntennaCurvePhase = new sbyte[CURVE_SIZE];
        public static int[] int_AntennaCurveCurrent_mA = new int[CURVE_SIZE];

        /// <summary>
        /// Static, so only one autotuning runs at a time even with several windows.
        /// </summary>
        private static bool bool_Thread_is_Running = false;

        /// <summary>
        /// Number of points of the reader's curve, 64 or 32.
        /// </summary>
        private int int_Steps = CURVE_SIZE;

        /// <summary>
        /// Antenna for the worker, taken from the list on the interface thread. 0 means the
        /// reader has a single antenna and the call without antenna number is used.
        /// </summary>
        private byte byt_AntNr = 0;

        /// <summary>
        /// Set when the window closes, so the worker stops touching its controls.
        /// </summary>
        private volatile bool bool_Closing = false;

        private Thread thr_Autotuning = null;

        /// <summary>
        /// Plot frame inside the picture box: two scale columns on the left (mV and mA), the
        /// phase scale on the right and the step numbers at the bottom.
        /// </summary>
        private const int FRAME_LEFT = 100;
        private const int FRAME_TOP = 20;
        private const int FRAME_RIGHT_MARGIN = 40;
        private const int FRAME_BOTTOM_MARGIN = 25;
        private const int GRID_Y_LINES = 6;
        private const int GRID_X_STEP = 8;
        /// <summary>
        /// The phase scale runs from -90 to +90, 30 per grid line.
        /// </summary>
        private const int PHASE_MIN = -90;
        private const int PHASE_MAX = 90;

        public Autotuning_2(Form1 form1, DleProtocol DleDevice, byte byt_Steps)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;
            InitializeComponent();
            init(byt_Steps, 1);
        }

        public Autotuning_2(Form1 form1, DleProtocol DleDevice, byte byt_Steps, byte byt_MuxTypeSize)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;
            InitializeComponent();
            init(byt_Steps, byt_MuxTypeSize);
        }

        /// <summary>
        /// Sets the number of points and fills the antenna list as Diagnosis_2 does: the designer
        /// holds "Ant. Nr. 1" and "Ant. Nr. 2", entries from 3 up to the antenna count are added,
        /// and with a single antenna the list is hidden.
        /// </summary>
        private void init(byte byt_Steps, byte byt_AntAmount)
        {
            int_Steps = byt_Steps;
            if (int_Steps > CURVE_SIZE)
            {
                int_Steps = CURVE_SIZE;
            }
            if (int_Steps < 2)
            {
                int_Steps = CURVE_SIZE;
            }

            comboBox_AntNr.SelectedIndex = 0;
            if (byt_AntAmount > 1)
            {
                for (int int_Ant = 2; int_Ant < byt_AntAmount; int_Ant++)
                {
                    comboBox_AntNr.Items.Add("Ant. Nr. " + (int_Ant + 1).ToString());
                }
            }
            else
            {
                comboBox_AntNr.Visible = false;
            }
        }

        private void btn_Start_Click(object sender, EventArgs e)
        {
            if (MyDleDevice.IsConnectionOk() == false)
            {
                txt_Info.Text = "Info: No Connection to Device";
                return;
            }
            if (bool_Thread_is_Running == true)
            {
                return;
            }
            // The sweep of the Tuning tab fills the same arrays.
            if (Autotuning.bool_MyGraph_Thread_is_Running == true)
            {
                txt_Info.Text = "Info: the tuning graph is running";
                return;
            }

            byt_AntNr = 0;
            if (comboBox_AntNr.Visible)
            {
                byt_AntNr = Convert.ToByte(comboBox_AntNr.SelectedIndex + 1);
            }

            bool_Thread_is_Running = true;
            btn_Start.Enabled = false;
            thr_Autotuning = new Thread(Autotuning_Thread);
            thr_Autotuning.IsBackground = true;
            thr_Autotuning.Start();
        }

        /// <summary>
        /// Runs the reader's autotuning and reads back the curve in one call. A failing call
        /// leaves the arrays as they were.
        /// </summary>
        private void Autotuning_Thread()
        {
            int int_Return;
            string str_Info;

            try
            {
                if (byt_AntNr == 0)
                {
                    str_Info = "Info: start Autotuning:";
                    Set_Info(str_Info);
                    int_Return = MyDleDevice.start_Autotuning_and_get_Data(ref int_AntennaCurveAmplitude_mV, ref sby_AntennaCurvePhase, ref int_AntennaCurveCurrent_mA);
                }
                else
                {
                    str_Info = "Info: start Autotuning (Ant. Nr. " + byt_AntNr.ToString() + "):";
                    Set_Info(str_Info);
                    int_Return = MyDleDevice.start_Autotuning_and_get_Data(byt_AntNr, ref int_AntennaCurveAmplitude_mV, ref sby_AntennaCurvePhase, ref int_AntennaCurveCurrent_mA);
                }

                Set_Info(str_Info + Form1.InfoError(int_Return));
                if (bool_Closing == false)
                {
                    ThreadSafe.Invalidate(pic_Graph);
                    ThreadSafe.Set_Button_Enabled(btn_Start, true);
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
                bool_Thread_is_Running = false;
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
        /// The autotuning cannot be interrupted, so closing only waits up to about one second for
        /// the reply. The worker no longer touches the controls after that.
        /// </summary>
        private void Autotuning_2_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool_Closing = true;
            if (thr_Autotuning != null && thr_Autotuning.IsAlive)
            {
                thr_Autotuning.Join(1000);
            }
        }

        private void checkBox_Curve_CheckedChanged(object sender, EventArgs e)
        {
            pic_Graph.Invalidate();
        }

        /// <summary>
        /// A tuning started on the Tuning tab does not repaint this window, so the curve is
        /// redrawn whenever the window comes to the front.
        /// </summary>
        private void Autotuning_2_Activated(object sender, EventArgs e)
        {
            pic_Graph.Invalidate();
        }

        private void pic_Graph_Resize(object sender, EventArgs e)
        {
            pic_Graph.Invalidate();
        }

        #region Drawing

        /// <summary>
        /// Draws the grid with its scales, then the chosen curves: amplitude black, phase green
        /// (dashed) and current red. Amplitude and current each get a scale that fits their
        /// highest point.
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

            // Read once: Form1 may replace the arrays while this window paints.
            int[] int_Amplitude = int_AntennaCurveAmplitude_mV;
            sbyte[] sby_Phase = sby_AntennaCurvePhase;
            int[] int_Current = int_AntennaCurveCurrent_mA;
            int n = Math.Min(int_Steps, Math.Min(int_Amplitude.Length, Math.Min(sby_Phase.Length, int_Current.Length)));

            int int_Max_mV = Autotuning.Get_Scale(Get_Max(int_Amplitude, n), GRID_Y_LINES);
            int int_Max_mA = Autotuning.Get_Scale(Get_Max(int_Current, n), GRID_Y_LINES);

            Draw_Grid(g, rec_Frame, int_Max_mV, int_Max_mA);

            if (n < 2)
            {
                return;
            }
            Point[] pt_Curve = new Point[n];

            if (checkBox_Current.Checked)
            {
                for (int i = 0; i < n; i++)
                {
                    pt_Curve[i] = new Point(Get_X(rec_Frame, i), Get_Y(rec_Frame, int_Current[i], 0, int_Max_mA));
                }
                using (Pen pen = new Pen(Color.Red, 2))
                {
                    g.DrawLines(pen, pt_Curve);
                }
            }
            if (checkBox_Phase.Checked)
            {
                for (int i = 0; i < n; i++)
                {
                    pt_Curve[i] = new Point(Get_X(rec_Frame, i), Get_Y(rec_Frame, sby_Phase[i], PHASE_MIN, PHASE_MAX));
                }
                using (Pen pen = new Pen(Color.Green, 1))
                {
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    g.DrawLines(pen, pt_Curve);
                }
            }
            if (checkBox_Amplitude.Checked)
            {
                for (int i = 0; i < n; i++)
                {
                    pt_Curve[i] = new Point(Get_X(rec_Frame, i), Get_Y(rec_Frame, int_Amplitude[i], 0, int_Max_mV));
                }
                using (Pen pen = new Pen(Color.Black, 2))
                {
                    g.DrawLines(pen, pt_Curve);
                }
            }
        }

        private void Draw_Grid(Graphics g, Rectangle rec_Frame, int int_Max_mV, int int_Max_mA)
        {
            using (Pen pen_Dash = new Pen(Color.Gray))
            {
                pen_Dash.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                g.DrawRectangle(Pens.Black, rec_Frame);

                // Units above the scale columns.
                float y_Unit = 2;
                if (checkBox_Amplitude.Checked) g.DrawString("mV", this.Font, Brushes.Black, rec_Frame.Left - 45, y_Unit);
                if (checkBox_Current.Checked) g.DrawString("mA", this.Font, Brushes.Red, 2, y_Unit);
                if (checkBox_Phase.Checked) g.DrawString("Phase", this.Font, Brushes.Green, rec_Frame.Right - 15, y_Unit);

                for (int i = 0; i <= GRID_Y_LINES; i++)
                {
                    int y = rec_Frame.Bottom - (i * rec_Frame.Height) / GRID_Y_LINES;
                    if (i > 0 && i < GRID_Y_LINES)
                    {
                        g.DrawLine(pen_Dash, rec_Frame.Left, y, rec_Frame.Right, y);
                    }
                    float y_Text = y - this.Font.Height / 2;
                    if (checkBox_Amplitude.Checked)
                    {
                        string str_mV = ((int_Max_mV / GRID_Y_LINES) * i).ToString();
                        SizeF size = g.MeasureString(str_mV, this.Font);
                        g.DrawString(str_mV, this.Font, Brushes.Black, rec_Frame.Left - size.Width - 2, y_Text);
                    }
                    if (checkBox_Current.Checked)
                    {
                        g.DrawString(((int_Max_mA / GRID_Y_LINES) * i).ToString(), this.Font, Brushes.Red, 2, y_Text);
                    }
                    if (checkBox_Phase.Checked)
                    {
                        string str_Phase = (PHASE_MIN + ((PHASE_MAX - PHASE_MIN) / GRID_Y_LINES) * i).ToString();
                        g.DrawString(str_Phase, this.Font, Brushes.Green, rec_Frame.Right + 2, y_Text);
                    }
                }

                // Vertical lines every 8 steps.
                for (int int_Step = 0; int_Step < int_Steps; int_Step += GRID_X_STEP)
                {
                    int x = Get_X(rec_Frame, int_Step);
                    if (int_Step > 0)
                    {
                        g.DrawLine(pen_Dash, x, rec_Frame.Top, x, rec_Frame.Bottom);
                    }
                    string str_Step = int_Step.ToString();
                    SizeF size = g.MeasureString(str_Step, this.Font);
                    g.DrawString(str_Step, this.Font, Brushes.Black, x - size.Width / 2, rec_Frame.Bottom + 2);
                }
            }
        }

        private int Get_X(Rectangle rec_Frame, int int_Step)
        {
            return rec_Frame.Left + (int_Step * rec_Frame.Width) / (int_Steps - 1);
        }

        /// <summary>
        /// Values outside the scale are drawn on the top or bottom line.
        /// </summary>
        private static int Get_Y(Rectangle rec_Frame, int int_Value, int int_Min, int int_Max)
        {
            int_Value = Math.Min(Math.Max(int_Value, int_Min), int_Max);
            return rec_Frame.Bottom - (int)(((long)(int_Value - int_Min) * rec_Frame.Height) / (int_Max - int_Min));
        }

        private static int Get_Max(int[] int_Values, int n)
        {
            int int_Max = 0;
            for (int i = 0; i < n; i++)
            {
                if (int_Values[i] > int_Max)
                {
                    int_Max = int_Values[i];
                }
            }
            return int_Max;
        }

        #endregion

        /// <summary>
        /// Writes an antenna curve as text: a title line, a column header, then one line per
        /// tuning step with amplitude and phase, each followed by a comma. The number of lines is
        /// the length of the shorter array. Returns 0 on success and 1 on any I/O error.
        /// </summary>
        public static int Save_Tuning_to_File(string SaveFile, ref int[] Amplitude_mV, ref sbyte[] Phase)
        {
            try
            {
                int n = Math.Min(Amplitude_mV.Length, Phase.Length);

                using (StreamWriter sw = new StreamWriter(SaveFile))
                {
                    sw.WriteLine("Tuning");
                    sw.WriteLine("Step,Amplitude mV,Phase,");
                    for (int i = 0; i < n; i++)
                    {
                        sw.WriteLine(i.ToString() + "," + Amplitude_mV[i].ToString() + "," + Phase[i].ToString() + ",");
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
