/*
 * Shows a live frequency spectrum. A background thread repeatedly reads frequency and magnitude
 * samples from the DleProtocol device, maps them to pixel points in the shared pt_Graph array and
 * requests a repaint. The Paint handler then draws a grid and a line through all 64 points. Start
 * launches the worker, while stop and form closing both go through Stop_Thread. The flags and the
 * point array are static, so every instance of this form shares them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Priretra
{
    public class HDX_Spectrum : Form
    {
        private Form1 m_form1;
        /// <summary>
        /// Set true by the worker when it starts and cleared only by Stop_Thread; while it is true,
        /// btn_Start_Click starts no new worker.
        /// </summary>
        private static bool bol_Thread_Run = false;
        private static bool bol_Thread_Stop = false;
        /// <summary>
        /// Entries past the latest sample count keep their earlier values, and before the first
        /// sample all of them are (0,0); the curve is drawn through every entry.
        /// </summary>
        private static Point [] pt_Graph = new Point[64];
        private const short HDX_SPEKTRUM_AMOUNT = (64);

        private const int FRAME_TOP = 0;
        private const int FRAME_BOTTOM = 360;
        private const int FRAME_HIGHT = FRAME_BOTTOM- FRAME_TOP;
        private const int FRAME_LEFT = 0;
        private const int FRAME_RIGHT = 600;
        private const int FRAME_WIDTH = FRAME_RIGHT- FRAME_LEFT;
        /// <summary>
        /// Grid lines sit every 75 px. At 600 px per 20000 Hz that is 2500 Hz apart, so 150 px is
        /// 124200 Hz and 300 px is 129200 Hz, matching the labels placed below them.
        /// </summary>
        private const int GRID_V_124 = 150;            // Vertikale Achsen-Kennzeichnung
        private const int GRID_V_129 = 300;            // Vertikale Achsen-Kennzeichnung Mitte
        private const int GRID_V_134 = 450;            // Vertikale Achsen-Kennzeichnung
        private const int GRID_V_122 = 75;            // Vertikale Achsen-Kennzeichnung
        private const int GRID_V_127 = 225;             // Vertikale Achsen-Kennzeichnung
        private const int GRID_V_132 = 375;             // Vertikale Achsen-Kennzeichnung
        private const int GRID_V_137 = 525;             // Vertikale Achsen-Kennzeichnung
        private const int FREQUENZ_START = 119200;
        private const int FREQUENZ_STOP = 139200;
        private const int FREQUENZ_CENTER = 129200;
        private const int FREQUENZ_WIDTH = 20000;
        private const double PIXEL_PER_HZ = FRAME_WIDTH/(FREQUENZ_STOP-FREQUENZ_START);
        private DleProtocol MyDleDevice;

        public HDX_Spectrum(Form1 form1, DleProtocol DleDevice)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;
            InitializeComponent();
        }

        /// <summary>
        /// Draws the solid baseline and seven dashed grid lines, then the curve. DrawCurve with
        /// tension 0 joins the points with straight segments in array order.
        /// </summary>
        private void pictureBox_Spektrum_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen pen = new Pen(Color.Black);

            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            g.DrawLine(new Pen(Brushes.Black), FRAME_LEFT, FRAME_BOTTOM, FRAME_RIGHT, FRAME_BOTTOM);
            g.DrawLine(pen, GRID_V_124, FRAME_TOP, GRID_V_124, FRAME_BOTTOM);
            g.DrawLine(pen, GRID_V_129, FRAME_TOP, GRID_V_129, FRAME_BOTTOM);
            g.DrawLine(pen, GRID_V_134, FRAME_TOP, GRID_V_134, FRAME_BOTTOM);
            g.DrawLine(pen, GRID_V_122, FRAME_TOP, GRID_V_122, FRAME_BOTTOM);
            g.DrawLine(pen, GRID_V_127, FRAME_TOP, GRID_V_127, FRAME_BOTTOM);
            g.DrawLine(pen, GRID_V_132, FRAME_TOP, GRID_V_132, FRAME_BOTTOM);
            g.DrawLine(pen, GRID_V_137, FRAME_TOP, GRID_V_137, FRAME_BOTTOM);

			pen.Dispose();
			g.DrawCurve(new Pen(Brushes.Blue, 1), pt_Graph, 0f);

        }

        private void btn_Start_Click(object sender, EventArgs e)
        {



            if (bol_Thread_Run == false)
            {

                
                bol_Thread_Stop = false;
                Thread execute_Thread = new Thread(new ThreadStart(HDX_Spektrum_Tread));


                execute_Thread.IsBackground = true;
                execute_Thread.Start();
            }

        }


        private void btn_Stop_Click(object sender, EventArgs e)
        {
            Stop_Thread();

        }



        /// <summary>
        /// Each cycle reads one sample set and plots its first iAmount pairs, then requests a
        /// repaint. It then exits if a stop was requested, or sleeps 100 ms, giving roughly ten
        /// updates a second.
        /// </summary>
        private void HDX_Spektrum_Tread()
        {
            int ii;
            int iAmount = 0;
            int [] iFreq = new int[HDX_SPEKTRUM_AMOUNT];
            int [] iMagnitude = new int[HDX_SPEKTRUM_AMOUNT];
            double Frequenzposition;
            double nn;
            int iResult;

            bol_Thread_Run = true;

            do
            {

                iResult = MyDleDevice.get_HDX_Frequenz_Spektrum_Sample(ref iAmount, ref iFreq, ref iMagnitude);

                for (ii = 0; ii < iAmount; ii++)
                {
                    // Frequencies outside the band are pinned to the baseline at the left or right
                    // edge of the frame.
                    if (iFreq[ii] < FREQUENZ_START)
                    {
                        pt_Graph[ii].Y = FRAME_BOTTOM;
                        pt_Graph[ii].X = FRAME_LEFT;
                    }
                    else if (iFreq[ii] > FREQUENZ_STOP)
                    {
                        pt_Graph[ii].Y = FRAME_BOTTOM;
                        pt_Graph[ii].X = FRAME_RIGHT;
                    }
                    else
                    {
                        // Inside the band, X scales linearly: 124200 Hz gives (5000*600)/20000 =
                        // 150 px, and a magnitude of 100 gives Y = 360-100 = 260. The int product
                        // is at most 20000*600 = 12000000.
                        pt_Graph[ii].Y = FRAME_BOTTOM - iMagnitude[ii];
                        nn = ((iFreq[ii] - FREQUENZ_START) * FRAME_WIDTH);
                        Frequenzposition = nn / FREQUENZ_WIDTH;
                        pt_Graph[ii].X = Convert.ToInt32(FRAME_LEFT + Frequenzposition);
                    }
                }

                ThreadSafe.Invalidate(pictureBox_Spektrum);

                // The stop flag is checked only here, so a stop takes effect after the current
                // sample has been plotted.
                if (bol_Thread_Stop == true)
                {

                    break;
                }
                System.Threading.Thread.Sleep(100);

            } while (bol_Thread_Run);


        }

        private void HDX_Spectrum_FormClosing(object sender, FormClosingEventArgs e)
        {
            Stop_Thread();
        }

        /// <summary>
        /// Sets the stop flag, then, if a worker has run, sleeps in 100 ms steps while
        /// bol_Thread_Run is true. Only this method clears that flag, so the wait takes all ten
        /// steps plus one more, about 1.1 s on the calling thread.
        /// </summary>
        private void Stop_Thread()
        {

            bol_Thread_Stop = true;
            if (bol_Thread_Run == true)
            {

                for (int i = 0; ((i < 10) && (bol_Thread_Run == true)) ; i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                System.Threading.Thread.Sleep(100);
            }
            // Clearing the flag lets btn_Start_Click start a fresh worker later.
            bol_Thread_Run = false;


        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds a fixed 640x480 layout. The 600-pixel-wide picture box matches FRAME_WIDTH, and
        /// the three frequency labels sit at y 380, below the 360-pixel baseline and near the 150,
        /// 300 and 450 px grid lines.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HDX_Spectrum));
            this.pictureBox_Spektrum = new System.Windows.Forms.PictureBox();
            this.btn_Start = new System.Windows.Forms.Button();
            this.btn_Stop = new System.Windows.Forms.Button();
            this.lab_124kHz = new System.Windows.Forms.Label();
            this.lab_129Khz = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Spektrum)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Spektrum
            // 
            this.pictureBox_Spektrum.BackColor = System.Drawing.Color.White;
            this.pictureBox_Spektrum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_Spektrum.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_Spektrum.Name = "pictureBox_Spektrum";
            this.pictureBox_Spektrum.Size = new System.Drawing.Size(600, 391);
            this.pictureBox_Spektrum.TabIndex = 0;
            this.pictureBox_Spektrum.TabStop = false;
            this.pictureBox_Spektrum.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_Spektrum_Paint);
            // 
            // btn_Start
            // 
            this.btn_Start.Location = new System.Drawing.Point(406, 409);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(100, 23);
            this.btn_Start.TabIndex = 1;
            this.btn_Start.Text = "start";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // btn_Stop
            // 
            this.btn_Stop.Location = new System.Drawing.Point(512, 409);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(100, 23);
            this.btn_Stop.TabIndex = 2;
            this.btn_Stop.Text = "stop";
            this.btn_Stop.UseVisualStyleBackColor = true;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // lab_124kHz
            // 
            this.lab_124kHz.AutoSize = true;
            this.lab_124kHz.BackColor = System.Drawing.Color.White;
            this.lab_124kHz.Location = new System.Drawing.Point(140, 380);
            this.lab_124kHz.Name = "lab_124kHz";
            this.lab_124kHz.Size = new System.Drawing.Size(56, 13);
            this.lab_124kHz.TabIndex = 4;
            this.lab_124kHz.Text = "124.2 kHz";
            // 
            // lab_129Khz
            // 
            this.lab_129Khz.AutoSize = true;
            this.lab_129Khz.BackColor = System.Drawing.Color.White;
            this.lab_129Khz.Location = new System.Drawing.Point(290, 380);
            this.lab_129Khz.Name = "lab_129Khz";
            this.lab_129Khz.Size = new System.Drawing.Size(56, 13);
            this.lab_129Khz.TabIndex = 5;
            this.lab_129Khz.Text = "129.2 kHz";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(440, 380);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "134.2 kHz";
            // 
            // HDX_Spectrum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lab_129Khz);
            this.Controls.Add(this.lab_124kHz);
            this.Controls.Add(this.btn_Stop);
            this.Controls.Add(this.btn_Start);
            this.Controls.Add(this.pictureBox_Spektrum);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(640, 480);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "HDX_Spectrum";
            this.Text = "HDX Spectrum";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HDX_Spectrum_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Spektrum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_Spektrum;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.Button btn_Stop;
        private System.Windows.Forms.Label lab_124kHz;
        private System.Windows.Forms.Label lab_129Khz;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
