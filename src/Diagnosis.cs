/*
 * Shows live signal readings in a picture box, either as a waveform on a grid with an optional
 * spectrum or as a needle gauge, and records, saves, loads and replays up to 100 stored frames of
 * 512 bytes. Start/Stop launches one background loop per source (FDX_Tread, HDX_Tread,
 * RSSI_Thread, w_sync_Thread). Each loop polls MyDleDevice, turns each reading into pixel rows in
 * the static Points array and invalidates the picture box, whose paint handler draws Points
 * according to the static Zoom and Verschieben values. No lock is used: the loops,
 * SampleRecordThread and SamplePlayThread coordinate only through the static bool_*_Run flags,
 * which each loop polls and Diagnosis_Thread_Stop clears, waiting 800 ms if any was set. Recording
 * copies FDX or HDX frames into Sampels, the save and open handlers move them to and from
 * comma-separated text files, and playback feeds them back into Points every 700 ms; control
 * updates from these threads go through the Set_/Get_ helpers or ThreadSafe.Invalidate.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.IO;


namespace Priretra
{
	/// <summary>
	/// Nearly all state here is static: Points, Zoom, Verschieben, the run flags and the gauge
	/// position. Every open instance of this form therefore reads and writes the same values, and
	/// Diagnosis_Thread_Stop in any instance stops loops started by another.
	/// </summary>
	public class Diagnosis : System.Windows.Forms.Form
	{


		/// <summary>
		/// Owner form, used here only to fetch button and status texts by number through
		/// get_LNG_String.
		/// </summary>
		private Form1 m_form1;
		
		
		/// <summary>
		/// Written as the first line of every saved file. File_Operation_Open_File_Click reads that
		/// line into data and then overwrites it, so the value is not compared on load.
		/// </summary>
		private static string Diagnosis_Version = "Diagnosis V1.0";		
		
		/// <summary>
		/// Holds the result of the last save dialog; only btn_File_Operation_Save_File_Click reads
		/// it, right after setting it.
		/// </summary>
		private DialogResult SaveDialogResult = DialogResult.Cancel;
		
		
		



		/// <summary>
		/// Run flags shared between the UI thread and the background loops. Each loop sets its own
		/// flag when it starts and polls it to decide when to leave, and Diagnosis_Thread_Stop
		/// clears all six at once. A flag cleared from the UI is seen by a loop only after its
		/// current device call or sleep returns.
		/// </summary>
		private static bool bool_FDX_Thread_Run = false;
		private static bool bool_HDX_Thread_Run = false;
		private static bool bool_RSSI_Thread_Run = false;
		private static bool bool_w_sync_Thread_Run = false;
		private static bool bool_Sample_Record_Thread_Run = false;
		private static bool bool_Sample_Play_Thread_Run = false;
		/// <summary>
		/// Zero-padded parts of the current time, filled by Refresh_Date and used only to build the
		/// default save file name.
		/// </summary>
		private string Day;
		private string Month;
		private string Year;
		private string Hour;
		private string Minute;
		private string Second;
		
		/// <summary>
		/// Set by SampleRecordThread from whichever live loop flag is true, and by the Open handler
		/// from the second line of the file. Save, playback and the status label read it, and 0
		/// means no known source.
		/// </summary>
		private int Sample_Source = 0;	// 1 = FDX, 2 = HDX, 3 = HDX Slow, 4 = Wireless Sync-Level

		/// <summary>
		/// Pixel Y values of the trace, one per x position. 330 is the bottom grid line, and a byte
		/// of 255 lands at 30, the top line. Loops and playback overwrite the array while the paint
		/// handler reads it with the Verschieben offset. init fills all 660 entries with 330, so
		/// the first frame is a flat line.
		/// </summary>
		private static int[] Points = new int[660];

		/// <summary>
		/// End point of the gauge needle in picture-box pixels. The needle is drawn from here to
		/// the pivot at (380, 310), and both single-value loops move it halfway toward each new
		/// target.
		/// </summary>
		private static float X = 130;
		private static float Y = 310;

		/// <summary>
		/// Wrap bounds for the ring pointers of the slow HDX and w_sync loops. Refresh_Time_Base
		/// sets Stop per zoom to 441, 221 or 111 readings, so one lap of the ring fills the
		/// 660-pixel plot width.
		/// </summary>
		private static int Start = 0;
		private static int Stop = 660;
		/// <summary>
		/// Next write index into Points for RSSI_Thread. The paint handler also uses it as the
		/// number of points to draw in slow mode, so the curve grows from the left edge until the
		/// pointer wraps.
		/// </summary>
		private static int RSSI_Thread_Pointer = 0;
		/// <summary>
		/// Ring index used by w_sync_Thread, and the point count for the paint handler in wireless
		/// sync mode. Refresh_Time_Base and the start of the loop reset it to 0.
		/// </summary>
		private static int w_sync_Thread_Pointer = 0;
		/// <summary>
		/// Horizontal magnification, one of 1, 2 or 4, taken from the first character of the zoom
		/// combo box text. The paint handler, Refresh_Time_Base and the scroll buttons switch on it
		/// and do nothing for any other value.
		/// </summary>
		private static byte Zoom = 1;
		/// <summary>
		/// Offset added to the Points index when a zoomed waveform is drawn. The scroll buttons
		/// keep it between 0 and 182 at zoom 2, or 347 at zoom 4, and every Refresh_Time_Base call
		/// sets it back to 0.
		/// </summary>
		private static int Verschieben = 0;

		/// <summary>
		/// Mean of the visible trace in pixel Y, drawn as a red horizontal line when Average is
		/// ticked. RSSI_Thread writes the first field and w_sync_Thread the second.
		/// </summary>
		private static float Average_RSSI;
		private static float Average_w_sync;

		/// <summary>
		/// Row cursor into Sampels. It is the write row while FDX or HDX frames are recorded, the
		/// row count while a file is read, and the current row during playback.
		/// </summary>
		private int Sampels_Pointer = 0;
		/// <summary>
		/// Number of valid rows in Sampels, at most 100. Play and Save refuse to act while it is 0,
		/// and the scroll bar maximum follows it when not recording.
		/// </summary>
		private int Samples_Amount = 0;
		/// <summary>
		/// Stored frames, 100 rows of 512 raw bytes each. Recording or loading a file fills them;
		/// playback, saving and the scroll bar read them.
		/// </summary>
		private byte[,] Sampels = new byte[100, 512];

		/// <summary>
		/// Device link polled by the loops. A reading is used only when its get_ call returns 0;
		/// any other result skips the redraw for that cycle.
		/// </summary>
		private DleProtocol MyDleDevice;

		private System.Windows.Forms.PictureBox picBox_Diagnosis;
		private System.Windows.Forms.GroupBox groupBox_General;
		private System.Windows.Forms.GroupBox groupBox_Zoom;
		private System.Windows.Forms.GroupBox groupBox_File_Operation;
		private System.Windows.Forms.GroupBox groupBox_DFT;
		private System.Windows.Forms.Label lab_5V_l;
		private System.Windows.Forms.Label lab_4V_l;
		private System.Windows.Forms.Label lab_3V_l;
		private System.Windows.Forms.Label lab_2V_l;
		private System.Windows.Forms.Label lab_1V_l;
		private System.Windows.Forms.Label lab_0V_l;
		private System.Windows.Forms.Label lab_5V_r;
		private System.Windows.Forms.Label lab_4V_r;
		private System.Windows.Forms.Label lab_3V_r;
		private System.Windows.Forms.Label lab_2V_r;
		private System.Windows.Forms.Label lab_1V_r;
		private System.Windows.Forms.Label lab_0V_r;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label0;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.CheckBox checkBox_Average;
		private System.Windows.Forms.Button btn_Start_Stop;
		private System.Windows.Forms.CheckBox checkBox_HDX_Slow;
		private System.Windows.Forms.RadioButton radioButton_Instrument;
		private System.Windows.Forms.RadioButton radioButton_Oscilloscope;
		private System.Windows.Forms.ComboBox comboBox_Zoom;
		private System.Windows.Forms.Label lab_0V_m;
		private System.Windows.Forms.Label lab_1V_m;
		private System.Windows.Forms.Label lab_2V_m;
		private System.Windows.Forms.Label lab_3V_m;
		private System.Windows.Forms.Label lab_4V_m;
		private System.Windows.Forms.Label lab_5V_m;
		private System.Windows.Forms.Label lab_RSSI;
		private System.Windows.Forms.Button btn_Zoom_vor;
		private System.Windows.Forms.Button btn_Zoom_zurueck;
		private System.Windows.Forms.Button btn_Zoom_Reset;
		private System.Windows.Forms.CheckBox checkBox_DFT;
		private System.Windows.Forms.RadioButton radioButton_DFT_Curve;
		private System.Windows.Forms.RadioButton radioButton_DFT_Lines;
		private System.Windows.Forms.HScrollBar hScrollBar_Sample_Amount;
		private System.Windows.Forms.Label lab_File_Operation_Playlengt;
		private System.Windows.Forms.Button btn_File_Operation_Save_File;
		private System.Windows.Forms.Button btn_File_Operation_Open_File;
		private System.Windows.Forms.Button btn_File_Operation_Record;
		private System.Windows.Forms.Button btn_File_Operation_Play;
		private System.Windows.Forms.Label lab_INFO;
		private System.Windows.Forms.RadioButton radioButton_Sample_HDX;
		private System.Windows.Forms.RadioButton radioButton_Sample_FDX;
		private System.Windows.Forms.GroupBox groupBox_Instrument;
		private System.Windows.Forms.RadioButton radioButton_Sample_Wireless_Sync_Level;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Stores the owner form and device link, builds the controls, then runs init, which needs
		/// those controls to exist.
		/// </summary>
		public Diagnosis(Form1 form1, DleProtocol DleDevice)
		{
			m_form1 = (Form1)form1;
			MyDleDevice = DleDevice;
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			this.init();
			// Forces lab_INFO to paint; its status text is computed in that paint handler from the
			// run flags.
			lab_INFO.Invalidate();
		}

		/// <summary>
		/// Resets the trace to the baseline and sets up the oscilloscope view. Setting
		/// SelectedIndex to 0 fires comboBox_Zoom_SelectedIndexChanged when the index was not
		/// already 0, which parses "100%" into Zoom = 1 and relabels the axis again.
		/// </summary>
		private void init()
		{
			for (int i = 0; i < 660; i++)
			{
				Points[i] = 330;
			}
		
			this.Oscilloscope();
			this.Refresh_Time_Base();
			comboBox_Zoom.SelectedIndex = 0;

		}

		


		/// <summary>
		/// Clears every run flag on close so the background loops leave on their next check. If
		/// anything was running, the closing thread waits 800 ms inside Diagnosis_Thread_Stop.
		/// </summary>
		private void Diagnosis_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Diagnosis_Thread_Stop();

		}



		/// <summary>
		/// Redraws the whole plot from Points on each invalidate. It picks how many points to draw,
		/// and how far apart, from the selected source and Zoom. It then draws either the dashed
		/// grid with a waveform or spectrum, or the gauge needle.
		/// </summary>
		private void picBox_Diagnosis_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			// Any exception while drawing ends this paint silently; whatever was drawn before it
			// stays on screen until the next invalidate.
			try
			{
				// Full-rate FDX and HDX frames have 512 samples. Zoom 2 and 4 show only 256 or 128
				// of them, starting at Points[Verschieben].
				int Points_Amount = 0;
				if (radioButton_Sample_FDX.Checked || radioButton_Sample_HDX.Checked)
				{
					switch (Zoom)
					{
						case 1:
							Points_Amount = 512;
							break;

						case 2:
							Points_Amount = 256;
							break;

						case 4:
							Points_Amount = 128;
							break;
					}
				}

				// Slow HDX and wireless sync draw only the readings collected so far, which is the
				// current ring pointer.
				if (checkBox_HDX_Slow.Checked)
				{
					Points_Amount = RSSI_Thread_Pointer;
				}

				if (radioButton_Sample_Wireless_Sync_Level.Checked)
				{
					Points_Amount = w_sync_Thread_Pointer;
				}

				// Before the first slow reading the pointer is 0; keeping two points gives the
				// arrays below and DrawCurve at least one segment.
				if (Points_Amount < 2)
				{
					Points_Amount = 2;
				}

				Point[] p = new Point[Points_Amount];

				// && binds tighter than ||, so this means FDX, or HDX without Slow. Spacing fills
				// the plot from x = 50. At zoom 1 the last of 512 points is at 50 + 511 × 1.29 =
				// 709.19, rounded to 709; at zoom 4 the last of 128 is at 50 + 127 × 5.16 =
				// 705.32, which gives 705.
				if (radioButton_Sample_FDX.Checked || radioButton_Sample_HDX.Checked && !checkBox_HDX_Slow.Checked)
				{
					switch (Zoom)
					{
						case 1:
							for (int i = 0; i < 512; i++)
							{
								p[i].X = Convert.ToInt32(50 + (i * 1.29));
							}
							break;

						case 2:
							for (int i = 0; i < 256; i++)
							{
								p[i].X = Convert.ToInt32(50 + (i * 2.58));
							}
							break;

						case 4:
							for (int i = 0; i < 128; i++)
							{
								p[i].X = Convert.ToInt32(50 + (i * 5.16));
							}
							break;
					}
				}

				// One reading per 1.5, 3 or 6 pixels. With Stop at 441, 221 or 111, the last ring
				// slot lands at 50 + 440 × 1.5 = 710, and likewise 220 × 3 and 110 × 6 reach the
				// right grid edge.
				if ((radioButton_Sample_HDX.Checked && checkBox_HDX_Slow.Checked) || radioButton_Sample_Wireless_Sync_Level.Checked)
				{
					switch (Zoom)
					{
						case 1:
							for (int i = 0; i < Points_Amount; i++)
							{
								p[i].X = Convert.ToInt32(50 + (i * 1.5));
							}
							break;

						case 2:
							for (int i = 0; i < Points_Amount; i++)
							{
								p[i].X = Convert.ToInt32(50 + (i * 3.0));
							}
							break;

						case 4:
							for (int i = 0; i < Points_Amount; i++)
							{
								p[i].X = Convert.ToInt32(50 + (i * 6.0));
							}
							break;
					}
				}




				// Dashed grid. Six horizontal lines run 60 pixels apart from y = 30 to y = 330,
				// level with the 5 V to 0 V labels. Sixteen vertical lines run 44 pixels apart
				// from x = 50 to x = 710, one under each of label0 to label15.
				if (radioButton_Oscilloscope.Checked)
				{
					Pen pen = new Pen(Color.Black);
					pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;




					g.DrawLine(pen, 50, 30, 710, 30);
					g.DrawLine(pen, 50, 90, 710, 90);
					g.DrawLine(pen, 50, 150, 710, 150);
					g.DrawLine(pen, 50, 210, 710, 210);
					g.DrawLine(pen, 50, 270, 710, 270);
					g.DrawLine(pen, 50, 330, 710, 330);

					g.DrawLine(pen, 50, 28, 50, 332);
					g.DrawLine(pen, 94, 28, 94, 332);
					g.DrawLine(pen, 138, 28, 138, 332);
					g.DrawLine(pen, 182, 28, 182, 332);
					g.DrawLine(pen, 226, 28, 226, 332);
					g.DrawLine(pen, 270, 28, 270, 332);

					g.DrawLine(pen, 314, 28, 314, 332);
					g.DrawLine(pen, 358, 28, 358, 332);
					g.DrawLine(pen, 402, 28, 402, 332);
					g.DrawLine(pen, 446, 28, 446, 332);
					g.DrawLine(pen, 490, 28, 490, 332);
					g.DrawLine(pen, 534, 28, 534, 332);

					g.DrawLine(pen, 578, 28, 578, 332);
					g.DrawLine(pen, 622, 28, 622, 332);
					g.DrawLine(pen, 666, 28, 666, 332);
					g.DrawLine(pen, 710, 28, 710, 332);

					// The spectrum view draws half as many points as the waveform, because the DFT
					// gives 256 bins for 512 samples. At zoom 1, bin i sits at 50 + i × 2.578, so
					// bin 255 lands at about 707.
					if (checkBox_DFT.Checked)
					{
						// Lines mode draws each bin as a vertical bar from the baseline at y = 330
						// up to the stored value.
						if (radioButton_DFT_Lines.Checked)
						{
							int px = 0;
							for (int i = 0; i < Points_Amount / 2; i++)
							{
								if (Zoom == 1)
								{
									px = Convert.ToInt32(i * 2.578 + 50);
								}
								if (Zoom == 2)
								{
									px = Convert.ToInt32(i * 5.156 + 50);
								}
								if (Zoom == 4)
								{
									px = Convert.ToInt32(i * 10.312 + 50);
								}
								g.DrawLine(new Pen(Brushes.Blue, 2), px, 330, px, Points[i]);
							}
						}
						else
						{
							// Curve mode joins the bins with a smooth curve and reads Points from
							// the Verschieben offset, as the waveform does.
							Point[] p_DFT = new Point[Points_Amount / 2];

							if (Zoom == 1)
							{
								for (int i = 0; i < Points_Amount / 2; i++)
								{
									p_DFT[i].X = Convert.ToInt32(50 + (i * 2.578));
								}
							}

							if (Zoom == 2)
							{
								for (int i = 0; i < Points_Amount / 2; i++)
								{
									p_DFT[i].X = Convert.ToInt32(50 + (i * 5.156));
								}
							}

							if (Zoom == 4)
							{
								for (int i = 0; i < Points_Amount / 2; i++)
								{
									p_DFT[i].X = Convert.ToInt32(50 + (i * 10.312));
								}
							}

							for (int i = 0; i < Points_Amount / 2; i++)
							{
								p_DFT[i].Y = Points[i + Verschieben];
							}
							g.DrawCurve(new Pen(Brushes.Blue, 2), p_DFT, 0);


						}
					}
					else
					{
						// Plain waveform: each x gets the stored Y at i + Verschieben. Within the
						// scroll limits the highest index read is 255 + 182 = 437 at zoom 2 and
						// 127 + 347 = 474 at zoom 4, both inside the 660-entry array.
						for (int i = 0; i < Points_Amount; i++)
						{
							p[i].Y = Points[i + Verschieben];
						}
						g.DrawCurve(new Pen(Brushes.Blue, 2), p, 0);
					}

					// The average line is drawn only in slow HDX or wireless sync mode, where the
					// single-value loops keep it current.
					if (checkBox_Average.Checked && checkBox_HDX_Slow.Checked)
					{

						g.DrawLine(new Pen(Brushes.Red), 50, Average_RSSI, 710, Average_RSSI);
					}

					if (checkBox_Average.Checked && radioButton_Sample_Wireless_Sync_Level.Checked)
					{

						g.DrawLine(new Pen(Brushes.Red), 50, Average_w_sync, 710, Average_w_sync);
					}
				}

				// Gauge view: a thick needle from (X, Y) to the pivot at (380, 310), plus five
				// short tick marks along the arc.
				if(radioButton_Instrument.Checked)
				{
        
					
					g.DrawLine(new Pen(Brushes.Black, 2),X,Y, 380, 310);
					g.DrawLine(new Pen(Brushes.Black), 142, 252, 145, 253);
					g.DrawLine(new Pen(Brushes.Black), 233, 127, 235, 129);
					g.DrawLine(new Pen(Brushes.Black), 380, 62, 380, 59);
					g.DrawLine(new Pen(Brushes.Black), 526, 130, 528, 128);
					g.DrawLine(new Pen(Brushes.Black), 620, 252, 617, 253);
				}

			}
			catch
			{

			}

		}

		/// <summary>
		/// Switches the label set to the oscilloscope layout. Gauge scale labels are hidden, the
		/// voltage labels on both sides and the sixteen axis labels are shown, and a repaint is
		/// requested.
		/// </summary>
		private void Oscilloscope()
		{
			Set_Label_Visible(lab_RSSI, false);
			Set_Label_Visible(lab_0V_m, false);
			Set_Label_Visible(lab_1V_m, false);
			Set_Label_Visible(lab_2V_m, false);
			Set_Label_Visible(lab_3V_m, false);
			Set_Label_Visible(lab_4V_m, false);
			Set_Label_Visible(lab_5V_m, false);

			Set_Label_Visible(lab_0V_l, true);
			Set_Label_Visible(lab_0V_r, true);
			Set_Label_Visible(lab_1V_l, true);
			Set_Label_Visible(lab_1V_r, true);
			Set_Label_Visible(lab_2V_l, true);
			Set_Label_Visible(lab_2V_r, true);
			Set_Label_Visible(lab_3V_l, true);
			Set_Label_Visible(lab_3V_r, true);
			Set_Label_Visible(lab_4V_l, true);
			Set_Label_Visible(lab_4V_r, true);
			Set_Label_Visible(lab_5V_l, true);
			Set_Label_Visible(lab_5V_r, true);
			Set_Label_Visible(label0, true);
			Set_Label_Visible(label1, true);
			Set_Label_Visible(label2, true);
			Set_Label_Visible(label3, true);
			Set_Label_Visible(label4, true);
			Set_Label_Visible(label5, true);
			Set_Label_Visible(label6, true);
			Set_Label_Visible(label7, true);
			Set_Label_Visible(label8, true);
			Set_Label_Visible(label9, true);
			Set_Label_Visible(label10, true);
			Set_Label_Visible(label11, true);
			Set_Label_Visible(label12, true);
			Set_Label_Visible(label13, true);
			Set_Label_Visible(label14, true);
			Set_Label_Visible(label15, true);
			picBox_Diagnosis.Invalidate();
		}

		/// <summary>
		/// Inverse of Oscilloscope: shows the gauge scale labels and the lab_RSSI caption, hides
		/// the axis labels, and repaints so the needle replaces the grid.
		/// </summary>
		private void Instrument()
		{
			Set_Label_Visible(lab_RSSI, true);
			Set_Label_Visible(lab_0V_m, true);
			Set_Label_Visible(lab_1V_m, true);
			Set_Label_Visible(lab_2V_m, true);
			Set_Label_Visible(lab_3V_m, true);
			Set_Label_Visible(lab_4V_m, true);
			Set_Label_Visible(lab_5V_m, true);

			Set_Label_Visible(lab_0V_l, false);
			Set_Label_Visible(lab_0V_r, false);
			Set_Label_Visible(lab_1V_l, false);
			Set_Label_Visible(lab_1V_r, false);
			Set_Label_Visible(lab_2V_l, false);
			Set_Label_Visible(lab_2V_r, false);
			Set_Label_Visible(lab_3V_l, false);
			Set_Label_Visible(lab_3V_r, false);
			Set_Label_Visible(lab_4V_l, false);
			Set_Label_Visible(lab_4V_r, false);
			Set_Label_Visible(lab_5V_l, false);
			Set_Label_Visible(lab_5V_r, false);
			Set_Label_Visible(label0, false);
			Set_Label_Visible(label1, false);
			Set_Label_Visible(label2, false);
			Set_Label_Visible(label3, false);
			Set_Label_Visible(label4, false);
			Set_Label_Visible(label5, false);
			Set_Label_Visible(label6, false);
			Set_Label_Visible(label7, false);
			Set_Label_Visible(label8, false);
			Set_Label_Visible(label9, false);
			Set_Label_Visible(label10, false);
			Set_Label_Visible(label11, false);
			Set_Label_Visible(label12, false);
			Set_Label_Visible(label13, false);
			Set_Label_Visible(label14, false);
			Set_Label_Visible(label15, false);
			picBox_Diagnosis.Invalidate();
		}


		/// <summary>
		/// Recomputes the status line on every paint of lab_INFO. The checks run in order and each
		/// assignment replaces the text, so if several flags are set the last one wins. Recording
		/// only appends a suffix, while playback replaces everything with a playback text keyed to
		/// Sample_Source.
		/// </summary>
		private void lab_INFO_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			string str = " ";

			if (bool_FDX_Thread_Run)
			{
				str = "FDX ";
				str += m_form1.get_LNG_String(1417, "Diagnosis run");
			}
			if (bool_HDX_Thread_Run)
			{
				str = "HDX ";
				str += m_form1.get_LNG_String(1417, "Diagnosis run");
			}
			if (bool_RSSI_Thread_Run)
			{
				str = "HDX ";
				str += m_form1.get_LNG_String(1417, "Diagnosis run");
				str = str + " (" + m_form1.get_LNG_String(1404, "Slow") + ")";
			}
			if (bool_w_sync_Thread_Run)
			{
				str = "Wireless Synchronisation ";
				str += m_form1.get_LNG_String(1417, "Diagnosis run");
			}
			if (bool_Sample_Record_Thread_Run)
			{
				str = str + " (" + m_form1.get_LNG_String(1418, "recording") + ")";
			}
			if (bool_Sample_Play_Thread_Run)
			{
				str = m_form1.get_LNG_String(1024, "Diagnosis") + " " + m_form1.get_LNG_String(1419, "playback");
				switch (Sample_Source)
				{
					case 1:
						str = "FDX " + str + " ...";
						break;
					case 2:
						str = "HDX " + str + " ...";
						break;
					case 3:
						str += m_form1.get_LNG_String(1024, "Diagnosis");
						str = str + " (" + m_form1.get_LNG_String(1404, "Slow") + ") ";
						str += m_form1.get_LNG_String(1419, "playback");
						break;
					case 4:
						str = "Wireless Synchronisation " + str + " ...";
						break;
				}
			}
			Set_Label_Text(lab_INFO, str);
		}

		/// <summary>
		/// Selecting FDX first stops any running loop, which can block the UI for 800 ms, then
		/// forces the oscilloscope view and disables Slow, Average and the gauge. Unchecking Slow
		/// here also raises checkBox_HDX_Slow_CheckedChanged, which stops again; by then the flags
		/// are clear, so it does not sleep.
		/// </summary>
		private void radioButton_Sample_FDX_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton_Sample_FDX.Checked)
			{
				this.Diagnosis_Thread_Stop();
				checkBox_HDX_Slow.Enabled = false;
				checkBox_HDX_Slow.Checked = false;
				checkBox_Average.Checked = false;

				radioButton_Oscilloscope.Checked = true;
				
				radioButton_Instrument.Enabled = false;
				checkBox_Average.Enabled = false;
				checkBox_Average.Checked = false;
				radioButton_Instrument.Enabled = false;
				radioButton_Instrument.Checked = false;

				btn_File_Operation_Record.Enabled=true;
				this.Refresh_Time_Base();
			}
		}

		/// <summary>
		/// Same reset as for FDX, except that Slow becomes selectable; it is left unchecked, so the
		/// fast HDX loop is the default.
		/// </summary>
		private void radioButton_Sample_HDX_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton_Sample_HDX.Checked)
			{
				this.Diagnosis_Thread_Stop();
				checkBox_HDX_Slow.Enabled = true;
				checkBox_HDX_Slow.Checked = false;
				checkBox_Average.Checked = false;
				radioButton_Oscilloscope.Checked = true;
				
				radioButton_Instrument.Enabled = false;
				checkBox_Average.Enabled = false;
				checkBox_Average.Checked = false;
				radioButton_Instrument.Enabled = false;
				radioButton_Instrument.Checked = false;

				btn_File_Operation_Record.Enabled=true;
				this.Refresh_Time_Base();
			}
		}

		/// <summary>
		/// Any Slow change stops the running loop, because the fast and slow HDX loops fill Points
		/// differently. Slow mode enables Average and the gauge and turns DFT off, since slow
		/// readings are single bytes rather than 512-sample frames. Leaving Slow reverses this.
		/// </summary>
		private void checkBox_HDX_Slow_CheckedChanged(object sender, System.EventArgs e)
		{
			Diagnosis_Thread_Stop();

			if (checkBox_HDX_Slow.Checked)
			{
				radioButton_Oscilloscope.Checked = true;
				
				checkBox_Average.Enabled = true;

				checkBox_Average.Checked = false;
				radioButton_Instrument.Enabled = true;
				radioButton_Instrument.Checked = false;
				checkBox_DFT.Checked = false;
				checkBox_DFT.Enabled = false;
				radioButton_DFT_Curve.Enabled = false;
				radioButton_DFT_Lines.Enabled = false;
			}
			else
			{
				radioButton_Oscilloscope.Checked = true;
				
				checkBox_Average.Enabled = false;
				checkBox_Average.Checked = false;
				radioButton_Instrument.Enabled = false;
				radioButton_Instrument.Checked = false;
				checkBox_DFT.Enabled = true;
				radioButton_DFT_Curve.Enabled = true;
				radioButton_DFT_Lines.Enabled = true;

			}
			btn_File_Operation_Record.Enabled=true;
			this.Refresh_Time_Base();
		}

		/// <summary>
		/// Wireless sync is a single-value source like slow HDX, so Average and the gauge are
		/// offered. Record is disabled; w_sync_Thread never copies readings into Sampels.
		/// </summary>
		private void radioButton_Sample_Wireless_Sync_Level_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton_Sample_Wireless_Sync_Level.Checked)
			{
				Diagnosis_Thread_Stop();
				checkBox_HDX_Slow.Enabled = false;
				checkBox_HDX_Slow.Checked = false;
				checkBox_Average.Enabled = true;
				radioButton_Instrument.Enabled = true;
				btn_File_Operation_Record.Enabled=false;
				Refresh_Time_Base();
			}

		}

		/// <summary>
		/// Returning to the oscilloscope view restores the axis labels. Average is re-enabled only
		/// in slow HDX mode, since the gauge handler disabled it.
		/// </summary>
		private void radioButton_Oscilloscope_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton_Oscilloscope.Checked)
			{
				this.Oscilloscope();
				if (checkBox_HDX_Slow.Checked)
				{
					checkBox_Average.Enabled = true;
				}
			}

		}

		/// <summary>
		/// The gauge view has no average line, so Average is disabled while the gauge is shown.
		/// </summary>
		private void radioButton_Instrument_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton_Instrument.Checked)
			{
				this.Instrument();
				checkBox_Average.Enabled = false;
				picBox_Diagnosis.Invalidate();
			}

		}

		/// <summary>
		/// Toggles acquisition. When no live loop runs, it clears the playback flag, so a running
		/// SamplePlayThread leaves its loop. It then starts one background thread for the selected
		/// source; that thread sets its own run flag, which check_Thread_Run reports on the next
		/// click. Otherwise every loop, including recording and playback, is stopped.
		/// </summary>
		private void btn_Start_Stop_Click(object sender, System.EventArgs e)
		{

			if (!check_Thread_Run())
			{

				Diagnosis.bool_Sample_Play_Thread_Run = false;

				if (radioButton_Sample_FDX.Checked)
				{
					Thread Diagnosis_Thread = new Thread(new ThreadStart(this.FDX_Tread));
					Diagnosis_Thread.IsBackground = true;
					Diagnosis_Thread.Start();
				}

				if (radioButton_Sample_HDX.Checked)
				{
					if (!checkBox_HDX_Slow.Checked)
					{
						Thread Diagnosis_Thread = new Thread(new ThreadStart(this.HDX_Tread));
						Diagnosis_Thread.IsBackground = true;
						Diagnosis_Thread.Start();
					}
					else
					{
						Thread Diagnosis_Thread = new Thread(new ThreadStart(this.RSSI_Thread));
						Diagnosis_Thread.IsBackground = true;
						Diagnosis_Thread.Start();
					}
				}
				
				if (radioButton_Sample_Wireless_Sync_Level.Checked)
				{
					Thread Diagnosis_Thread = new Thread(new ThreadStart(this.w_sync_Thread));
					Diagnosis_Thread.IsBackground = true;
					Diagnosis_Thread.Start();
				}

				btn_Start_Stop.Text = m_form1.get_LNG_String(1406, "Stop");
			}
			else
			{
				this.Diagnosis_Thread_Stop();
			}
			lab_INFO.Invalidate();
		}

		/// <summary>
		/// True while any of the four live acquisition loops has its flag set; the record and
		/// playback flags are not counted.
		/// </summary>
		private bool check_Thread_Run()
		{
			bool return_value = false;

			if (bool_FDX_Thread_Run)
			{
				return_value = true;
			}
			if (bool_HDX_Thread_Run)
			{
				return_value = true;
			}
			if (bool_RSSI_Thread_Run)
			{
				return_value = true;
			}
			if (bool_w_sync_Thread_Run)
			{
				return_value = true;
			}
			return (return_value);
		}

		/// <summary>
		/// Parses the zoom from the item text by keeping only its first character, so "100%" gives
		/// 1, "200%" gives 2 and "400%" gives 4. An item whose first character is not a digit makes
		/// Convert.ToByte throw.
		/// </summary>
		private void comboBox_Zoom_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string Str = Convert.ToString(comboBox_Zoom.SelectedItem).Remove(1);
			Diagnosis.Zoom = Convert.ToByte(Str);
			Refresh_Time_Base();
			picBox_Diagnosis.Invalidate();
		}

		/// <summary>
		/// Moves the zoomed window one sample left, stopping at 0. At zoom 1 the whole frame is
		/// visible, so the offset stays 0.
		/// </summary>
		private void btn_Zoom_zurueck_Click(object sender, System.EventArgs e)
		{

			switch (Zoom)
			{
				case 1:
					Verschieben = 0;
					break;
				case 2:
					if (Verschieben > 0) Verschieben--;
					break;
				case 4:
					if (Verschieben > 0) Verschieben--;
					break;
			}

			picBox_Diagnosis.Invalidate();
		}

		/// <summary>
		/// Moves the zoomed window one sample right, up to 182 at zoom 2 and 347 at zoom 4; zoom 1
		/// keeps the offset at 0.
		/// </summary>
		private void btn_Zoom_vor_Click(object sender, System.EventArgs e)
		{
			switch (Zoom)
			{
				case 1:
					Verschieben = 0;
					break;
				case 2:
					if (Verschieben < 182) Verschieben++;
					break;
				case 4:
					if (Verschieben < 347) Verschieben++;
					break;
			}

			picBox_Diagnosis.Invalidate();
		}




		/// <summary>
		/// Returns to 100 %: Zoom and the labels are set directly, then the combo box is synced.
		/// Its change event repeats the same work when the index was not already 0.
		/// </summary>
		private void btn_Zoom_Reset_Click(object sender, System.EventArgs e)
		{
			Diagnosis.Zoom = 1;
			this.Refresh_Time_Base();
			comboBox_Zoom.SelectedIndex = 0;
		}



		/// <summary>
		/// Writes the sixteen axis labels for the current source, zoom and DFT state, one per
		/// vertical grid line, and resets the scroll offset. Time labels are built in tenths and
		/// split with / and %. For example, FDX at zoom 1, column 3: 5.67 × 3 = 17.01, rounded to
		/// 17, shown as "1.7 ms".
		/// </summary>
		private void Refresh_Time_Base()
		{
			string[] Time = new string[16];
			int int_Time = 0;
			Diagnosis.Verschieben = 0;

			if (!checkBox_DFT.Checked)
			{
				// Each zoom halves the time per column; Start and Stop set here only matter to the
				// ring loops, which run in the slow branch below.
				if (radioButton_Sample_FDX.Checked)
				{
					switch (Zoom)
					{
						case 1:
							for (byte i = 0; i < 16; i++)
							{
								int_Time = Convert.ToInt32(5.67 * i);
								Time[i] = Convert.ToByte(int_Time / 10) + "." + int_Time % 10 + " ms";
							}
							Start = 0;
							Stop = 513;
							break;
						case 2:
							for (byte i = 0; i < 16; i++)
							{
								int_Time = Convert.ToInt32(2.834 * i);
								Time[i] = Convert.ToByte(int_Time / 10) + "." + int_Time % 10 + " ms";
							}
							Start = 0;
							Stop = 330;
							break;
						case 4:
							for (byte i = 0; i < 16; i++)
							{
								int_Time = Convert.ToInt32(1.417 * i);
								Time[i] = Convert.ToByte(int_Time / 10) + "." + int_Time % 10 + " ms";
							}
							Start = 0;
							Stop = 165;
							break;
					}
				}

				if (radioButton_Sample_HDX.Checked)
				{
					switch (Zoom)
					{
						case 1:
							for (byte i = 0; i < 16; i++)
							{
								int_Time = Convert.ToInt32(10.54 * i);
								Time[i] = Convert.ToByte(int_Time / 10) + "." + int_Time % 10 + " ms";
							}
							Start = 0;
							Stop = 512;
							break;
						case 2:
							for (byte i = 0; i < 16; i++)
							{
								int_Time = Convert.ToInt32(5.27 * i);
								Time[i] = Convert.ToByte(int_Time / 10) + "." + int_Time % 10 + " ms";
							}
							Start = 0;
							Stop = 330;
							break;
						case 4:
							for (byte i = 0; i < 16; i++)
							{
								int_Time = Convert.ToInt32(2.635 * i);
								Time[i] = Convert.ToByte(int_Time / 10) + "." + int_Time % 10 + " ms";
							}
							Start = 0;
							Stop = 165;
							break;
					}

				}

				// Slow HDX and wireless sync restart their traces at the left edge, because both
				// ring pointers go back to 0. Labels are in seconds: at zoom 1, column 15 is 40 ×
				// 15 = 600 tenths, shown as "60.0 s".
				if (checkBox_HDX_Slow.Checked || radioButton_Sample_Wireless_Sync_Level.Checked)
				{
					RSSI_Thread_Pointer = 0;
					w_sync_Thread_Pointer = 0;
					switch (Zoom)
					{
						case 1:
							for (byte i = 0; i < 16; i++)
							{
								int_Time = Convert.ToInt32(40 * i);
								Time[i] = Convert.ToByte(int_Time / 10) + "." + int_Time % 10 + " s";
							}
							Start = 0;
							Stop = 441;
							break;
						case 2:
							for (byte i = 0; i < 16; i++)
							{
								int_Time = Convert.ToInt32(20 * i);
								Time[i] = Convert.ToByte(int_Time / 10) + "." + int_Time % 10 + " s";
							}
							Start = 0;
							Stop = 221;
							break;
						case 4:
							for (byte i = 0; i < 16; i++)
							{
								int_Time = Convert.ToInt32(10 * i);
								Time[i] = Convert.ToByte(int_Time / 10) + "." + int_Time % 10 + " s";
							}
							Start = 0;
							Stop = 111;
							break;
					}
				}
			}
			else
			{
				// Spectrum labels in kHz do not depend on the source. They are filled once with 2
				// kHz steps as a default, then per zoom with 2, 1 or 0.5 kHz per column. Zoom 4
				// uses tenths, so column 3 is 5 × 3 = 15, shown as "1.5 kHz".
				for (byte i = 0; i < 16; i++)
				{
					int_Time = Convert.ToInt32(2 * i);
					Time[i] = Convert.ToString(int_Time) + " kHz";
				}

				switch (Zoom)
				{
					case 1:
						for (byte i = 0; i < 16; i++)
						{
							int_Time = Convert.ToInt32(2 * i);
							Time[i] = Convert.ToString(int_Time) + " kHz";
						}
						break;
					case 2:
						for (byte i = 0; i < 16; i++)
						{
							int_Time = Convert.ToInt32(i);
							Time[i] = Convert.ToString(int_Time) + " kHz";
						}
						break;
					case 4:
						for (byte i = 0; i < 16; i++)
						{
							int_Time = Convert.ToInt32(5 * i);
							Time[i] = Convert.ToByte(int_Time / 10) + "." + int_Time % 10 + " kHz";
						}
						break;
				}
			}


			// label0 to label15 sit under the grid columns from left to right.
			Set_Label_Text(label0, Time[0]);
			Set_Label_Text(label1, Time[1]);
			Set_Label_Text(label2, Time[2]);
			Set_Label_Text(label3, Time[3]);
			Set_Label_Text(label4, Time[4]);
			Set_Label_Text(label5, Time[5]);
			Set_Label_Text(label6, Time[6]);
			Set_Label_Text(label7, Time[7]);
			Set_Label_Text(label8, Time[8]);
			Set_Label_Text(label9, Time[9]);
			Set_Label_Text(label10, Time[10]);
			Set_Label_Text(label11, Time[11]);
			Set_Label_Text(label12, Time[12]);
			Set_Label_Text(label13, Time[13]);
			Set_Label_Text(label14, Time[14]);
			Set_Label_Text(label15, Time[15]);
		}

		/// <summary>
		/// Lets the user browse stored frames while neither recording nor playback runs, drawing
		/// the selected row with the same 330 − value × 1.1764 scaling as live data. The local
		/// Samples_Amount is the row index and hides the field of the same name. A row index of 100
		/// or more is ignored.
		/// </summary>
		private void hScrollBar_Sample_Amount_ValueChanged(object sender, System.EventArgs e)
		{
			if (!bool_Sample_Record_Thread_Run && !bool_Sample_Play_Thread_Run && hScrollBar_Sample_Amount.Value < Sampels.GetLength(0))
			{
				int Samples_Amount = hScrollBar_Sample_Amount.Value;

				for (int i = 0; i < 512; i++)
				{
					Points[i] = (int)(330 - Sampels[Samples_Amount, i] * 1.1764);
				}

				picBox_Diagnosis.Invalidate();
			}
		}

		/// <summary>
		/// Starts playback only when frames exist, after stopping every live loop. Pressing again
		/// during playback just clears the flag; SamplePlayThread restores the button text when its
		/// loop ends.
		/// </summary>
		private void btn_File_Operation_Play_Click(object sender, System.EventArgs e)
		{
			if (!bool_Sample_Play_Thread_Run)
			{
				if (Samples_Amount != 0)
				{
					this.Diagnosis_Thread_Stop();
					Thread Diagnosis_Thread = new Thread(new ThreadStart(this.SamplePlayThread));
					Diagnosis_Thread.IsBackground = true;
					Diagnosis_Thread.Start();
					btn_File_Operation_Play.Text = m_form1.get_LNG_String(1414, "Stop");
				}
			}
			else
			{
				bool_Sample_Play_Thread_Run = false;
			}
			lab_INFO.Invalidate();
		}

		/// <summary>
		/// Starts recording only while a live loop runs and no recording is active; the record
		/// thread picks the source from the running loop. Any other press clears the flag, which
		/// ends SampleRecordThread's wait and stops FDX_Tread and HDX_Tread from storing frames.
		/// </summary>
		private void btn_File_Operation_Record_Click(object sender, System.EventArgs e)
		{
			if (!bool_Sample_Record_Thread_Run && (bool_FDX_Thread_Run || bool_HDX_Thread_Run || bool_RSSI_Thread_Run || bool_w_sync_Thread_Run))
			{
				btn_File_Operation_Record.Text = m_form1.get_LNG_String(1416, "Record Stop");
				Thread Diagnosis_Thread = new Thread(new ThreadStart(this.SampleRecordThread));
				Diagnosis_Thread.IsBackground = true;
				Diagnosis_Thread.Start();
			}
			else
			{
				bool_Sample_Record_Thread_Run = false;
			}
			lab_INFO.Invalidate();
		}

		/// <summary>
		/// Loads frames written by Save_Samples_to_File. The playback and recording flags are
		/// cleared first, without waiting. After the chosen folder is stored in Form1.config, the
		/// first line is skipped, the second picks Sample_Source, and only FDX or HDX files have
		/// their rows read.
		/// </summary>
		private void File_Operation_Open_File_Click(object sender, System.EventArgs e)
		{
			bool_Sample_Play_Thread_Run = false;
			bool_Sample_Record_Thread_Run = false;

			// OpenFileDialog mit Filter für die Dateitypen
			OpenFileDialog OpenDialog = new OpenFileDialog();

			OpenDialog.InitialDirectory = Form1.config.FilePathDiagnosis;

			OpenDialog.Filter = "ASR Data (*.dat)|*.dat|Alle Dateien (*.*)|*.*";

			// Filedialog öffnen
			if (OpenDialog.ShowDialog() == DialogResult.OK)
			{

				Form1.config.FilePathDiagnosis = System.IO.Path.GetDirectoryName(OpenDialog.FileName);

				StreamReader reader = new StreamReader(OpenDialog.FileName);

				string data = reader.ReadLine();
				string Str_Source = reader.ReadLine();

				switch (Str_Source)
				{
					case "FDX Diagnosis":
						Sample_Source = 1;
						break;
					case "HDX Diagnosis":
						Sample_Source = 2;
						break;
					case "HDX Diagnosis (Slow)":
						Sample_Source = 3;
						break;
					case "Wireless Synchronisation Diagnosis":
						Sample_Source = 4;
						break;
					default:
						Sample_Source = 0;
						MessageBox.Show("Wrong Source");
						break;
				}
				// Reads at most 100 lines, each split on commas. Only the first 512 fields are
				// used, so the empty field after each row's trailing comma is ignored. A short
				// line, or a field that is not a number from 0 to 255, throws into the catch,
				// leaving Samples_Amount at its old value while Sampels may be partly overwritten.
				if (Sample_Source == 1 || Sample_Source == 2)
				{
					try
					{
						char[] delimiterChars = { ',' };
						string[] word = new string[520];
						Sampels_Pointer = 0;
						for (; Sampels_Pointer < 100; )
						{
							data = reader.ReadLine();

							if (data == null)
							{
								break;
							}
							word = data.Split(delimiterChars);

							for (int i = 0; i < 512; i++)
							{

								Sampels[Sampels_Pointer, i] = Convert.ToByte(word[i]);
							}
							Sampels_Pointer++;
						}
						// Invalidating the count label repaints it, which also resizes the scroll
						// bar to the new count.
						Samples_Amount = Sampels_Pointer;
						lab_File_Operation_Playlengt.Invalidate();
						reader.Close();
					}
					catch
					{
						MessageBox.Show("File is corupptet");
					}

				}
			}
		}

		/// <summary>
		/// Captures the parts of DateTime.Now, padding all but the year to two digits, so hour 7
		/// becomes "07". Each part reads the clock separately.
		/// </summary>
		private void Refresh_Date()
		{
			Day = Convert.ToString(System.DateTime.Now.Day).PadLeft(2, '0');
			Month = Convert.ToString(System.DateTime.Now.Month).PadLeft(2, '0');
			Year = Convert.ToString(System.DateTime.Now.Year);
			Hour = Convert.ToString(System.DateTime.Now.Hour).PadLeft(2, '0');
			Minute = Convert.ToString(System.DateTime.Now.Minute).PadLeft(2, '0');
			Second = Convert.ToString(System.DateTime.Now.Second).PadLeft(2, '0');

		}

		/// <summary>
		/// Saves only when frames exist. It clears the playback and recording flags, then proposes
		/// a name of the form diagnosis_DDMMYYYY_hhmmss in the last used folder.
		/// </summary>
		private void btn_File_Operation_Save_File_Click(object sender, System.EventArgs e)
		{

			if (Samples_Amount != 0)
			{

				bool_Sample_Play_Thread_Run = false;
				bool_Sample_Record_Thread_Run = false;

				this.Refresh_Date();

				SaveFileDialog SafeDialog = new SaveFileDialog();

				SafeDialog.InitialDirectory = Form1.config.FilePathDiagnosis;

				SafeDialog.FileName = "diagnosis_" + Day + Month + Year + "_" + Hour + Minute + Second;
				SafeDialog.Filter = "ASR Data (*.dat)|*.dat|Alle Dateien (*.*)|*.*";

				SaveDialogResult = SafeDialog.ShowDialog();

				if (SaveDialogResult == DialogResult.OK)
				{

					Form1.config.FilePathDiagnosis = System.IO.Path.GetDirectoryName(SafeDialog.FileName);

					string Str_File = SafeDialog.FileName;

					this.Save_Samples_to_File(Str_File);
				}
			}
			else
			{
				MessageBox.Show("No samples to save");
			}
		}

		/// <summary>
		/// Writes a text file: the version line, the source line, then one line per stored row.
		/// Each row lists its 512 bytes in decimal, each followed by a comma, so a row starting 1,
		/// 2, 3 is written "1,2,3," and ends with a comma before the newline.
		/// </summary>
		private void Save_Samples_to_File(string str_File)
		{
			StreamWriter OutFile = new StreamWriter(str_File);
			OutFile.WriteLine(Diagnosis.Diagnosis_Version);
			switch (Sample_Source)
			{
				case 1:
					OutFile.WriteLine("FDX Diagnosis");
					break;
				case 2:
					OutFile.WriteLine("HDX Diagnosis");
					break;
				case 3:
					OutFile.WriteLine("HDX Diagnosis (Slow)");
					break;
				case 4:
					OutFile.WriteLine("Wireless Synchronisation Diagnosis");
					break;
				default:
					MessageBox.Show("Wrong Source");
					break;
			}
			string data;

			for (int a = 0; a < Samples_Amount; a++)
			{
				data = "";
				for (int i = 0; i < 512; i++)
				{
					data = data + Convert.ToString(Sampels[a, i]) + ",";
				}
				OutFile.Write(data + OutFile.NewLine);
			}
			OutFile.Close();
		}

		/// <summary>
		/// Replays stored rows into the plot every 700 ms, starting from the scroll bar position.
		/// </summary>
		private void SamplePlayThread()
		{
			// Selecting the matching source control runs its CheckedChanged handler on the UI
			// thread through Invoke. Those handlers call Diagnosis_Thread_Stop, which clears the
			// playback flag, so the flag is set to true only after this switch.
			switch (Sample_Source)
			{
				case 1:
					Set_RadioButton_Checked(radioButton_Sample_FDX, true);
					break;
				case 2:
					Set_RadioButton_Checked(radioButton_Sample_HDX, true);
					Set_CheckBox_Checked(checkBox_HDX_Slow, false);
					break;
				case 3:
					Set_RadioButton_Checked(radioButton_Sample_HDX, true);
					Set_CheckBox_Checked(checkBox_HDX_Slow, true);
					break;
				case 4:
					Set_RadioButton_Checked(radioButton_Sample_Wireless_Sync_Level, true);
					break;
				default:
					Diagnosis.bool_Sample_Play_Thread_Run = false;
					MessageBox.Show("Wrong Source");
					break;
			}


			Diagnosis.bool_Sample_Play_Thread_Run = true;
			ThreadSafe.Invalidate(lab_INFO);
			Set_HScrollBar_Maximum(hScrollBar_Sample_Amount, Samples_Amount);
			// At or beyond the second-to-last row, playback starts over from row 0; otherwise it
			// resumes at the scroll bar position. With 10 rows, a value of 9 restarts at 0 and a
			// value of 5 starts at row 5.
			if (Get_HScrollBar_Value(hScrollBar_Sample_Amount) > Samples_Amount - 2)
			{
				Sampels_Pointer = 0;
			}
			else
			{
				Sampels_Pointer = Get_HScrollBar_Value(hScrollBar_Sample_Amount);
			}

			for (; Sampels_Pointer < Samples_Amount; )
			{
				if (!Diagnosis.bool_Sample_Play_Thread_Run)
				{
					break;
				}
				// The scroll bar shows row + 1. Its ValueChanged handler does not redraw, because
				// the playback flag is set.
				Set_HScrollBar_Value(hScrollBar_Sample_Amount, Sampels_Pointer + 1);

				// With DFT on, the 256 bin magnitudes are each written twice, to Points[2i] and
				// Points[2i + 1], filling 512 entries.
				if (checkBox_DFT.Checked)
				{
					byte[] A_Array = new byte[512];
					int[] Frequenzen = new int[256];
					for (int i = 0; i < 512; i++)
					{
						A_Array[i] = Sampels[Sampels_Pointer, i];
					}
					this.DFT(512, A_Array, Frequenzen);

					for (int i = 0; i < 256; i++)
					{
						Points[i * 2] = 330 - Frequenzen[i] * 3;
						Points[i * 2 + 1] = 330 - Frequenzen[i] * 3;
					}
				}
				else
				{
					for (int i = 0; i < 512; i++)
					{
						Points[i] = (int)(330 - Sampels[Sampels_Pointer, i] * 1.1764);
					}

				}
				ThreadSafe.Invalidate(picBox_Diagnosis);

				// 700 ms per row, so 100 rows play for about 70 seconds.
				Thread.Sleep(700);
				Sampels_Pointer++;
			}
			// Whether the loop reached the last row or saw the flag cleared, the button text and
			// status are restored and the flag is cleared.
			Set_Button_Text(btn_File_Operation_Play, m_form1.get_LNG_String(1413, "Play"));
			ThreadSafe.Invalidate(lab_INFO);
			Diagnosis.bool_Sample_Play_Thread_Run = false;
		}

		/// <summary>
		/// Arms recording and then waits. It resets the row counters, picks the source from
		/// whichever live loop flag is set (the last match wins), and sets the record flag only for
		/// a known source. FDX_Tread and HDX_Tread do the copying. This thread polls every 100 ms
		/// until the flag is cleared by the user, by Diagnosis_Thread_Stop, or by a loop once 100
		/// rows are stored.
		/// </summary>
		private void SampleRecordThread()
		{
			Sample_Source = 0;
			Sampels_Pointer = 0;
			Samples_Amount = 0;

			if (bool_FDX_Thread_Run)
			{
				Sample_Source = 1;
			}
			if (bool_HDX_Thread_Run)
			{
				Sample_Source = 2;
			}
			if (bool_RSSI_Thread_Run)
			{
				Sample_Source = 3;
			}
			if (bool_w_sync_Thread_Run)
			{
				Sample_Source = 4;
			}
			
			if (Sample_Source != 0)
			{
				bool_Sample_Record_Thread_Run = true;
			}
			else
			{
				bool_Sample_Record_Thread_Run = false;
			}

			for (; ; )
			{
				if (!bool_Sample_Record_Thread_Run)
				{
					break;
				}
				Thread.Sleep(100);
			}
			// Afterwards the row cursor is rewound for playback, and the button, status and count
			// label are refreshed; only an IOException is caught here.
			try
			{
				Sampels_Pointer = 0;
				Set_Button_Text(btn_File_Operation_Record, m_form1.get_LNG_String(1415, "Record"));
				ThreadSafe.Invalidate(lab_INFO);
				ThreadSafe.Invalidate(lab_File_Operation_Playlengt);
			}
			catch (IOException e)
			{
				MessageBox.Show(e.ToString());
			}
		}

		/// <summary>
		/// Shows the stored row count and resizes the scroll bar: 100 while recording, otherwise
		/// the row count. The value is set to the smaller of the row cursor and the count, since a
		/// value above Maximum would throw.
		/// </summary>
		private void lab_File_Operation_Playlengt_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Set_Label_Text(lab_File_Operation_Playlengt, "Samples: "+Samples_Amount);
			if (bool_Sample_Record_Thread_Run)
			{
				Set_HScrollBar_Maximum(hScrollBar_Sample_Amount, 100);
			}
			else
			{
				Set_HScrollBar_Maximum(hScrollBar_Sample_Amount, Samples_Amount);
			}

			if (Samples_Amount >= Sampels_Pointer)
			{
				Set_HScrollBar_Value(hScrollBar_Sample_Amount, Sampels_Pointer);
			}
			else
			{
				Set_HScrollBar_Value(hScrollBar_Sample_Amount, Samples_Amount);
			}

		}

		/// <summary>
		/// Computes a magnitude spectrum directly. The sample mean, held in Median, is removed
		/// first. For each output bin i, the real and imaginary sums over all samples at angle
		/// 2π·a·i/N are combined and scaled by 2/N. For N = 512 and 256 bins that is 131,072 cosine
		/// and sine pairs per frame. A pure sine of amplitude 50 at bin 10 gives about 50 in
		/// Frequenzen[10], and a constant signal gives all zeros. The Sampels parameter hides the
		/// field.
		/// </summary>
		private void DFT(int Sampels_Amount, byte[] Sampels, int[] Frequenzen)
		{
			int length = Frequenzen.Length;
			double Faktor = 2 * Math.PI / Sampels_Amount;

			double Realer_Anteil;
			double Imaginärer_Anteil;

			double Median = 0;

			for (int i = 0; i < Sampels_Amount; i++)
			{
				Median = Median + Sampels[i];
			}
			Median = Median / Sampels_Amount;

			for (int i = 0; i < length; i++)
			{
				Realer_Anteil = 0;
				Imaginärer_Anteil = 0;

				for (int a = 0; a < Sampels_Amount; a++)
				{
					Realer_Anteil = Realer_Anteil + (Sampels[a] - Median) * Math.Cos(Faktor * a * i);
					Imaginärer_Anteil = Imaginärer_Anteil + (Sampels[a] - Median) * -1 * Math.Sin(Faktor * a * i);
				}

				Frequenzen[i] = Convert.ToInt32(Math.Sqrt(Realer_Anteil * Realer_Anteil + Imaginärer_Anteil * Imaginärer_Anteil) * 2 / Sampels_Amount);
			}
			Realer_Anteil = 0;
		}

		/// <summary>
		/// Only the axis labels change here; the live loops and playback read checkBox_DFT on each
		/// frame and switch their output themselves.
		/// </summary>
		private void checkBox_DFT_CheckedChanged(object sender, System.EventArgs e)
		{
			this.Refresh_Time_Base();
		}

		/// <summary>
		/// Signals every loop to stop and waits without joining. It notes whether any flag was set,
		/// clears all six, and resets the Start and Play button texts. It sleeps 800 ms only if
		/// something was running, giving the loops time to see the cleared flags. It runs on the UI
		/// thread, so the form does not respond during that sleep.
		/// </summary>
		private void Diagnosis_Thread_Stop()
		{

			bool Threads_Alive = false;

			if (bool_FDX_Thread_Run)
			{
				Threads_Alive = true;
			}

			if (bool_HDX_Thread_Run)
			{
				Threads_Alive = true;
			}

			if (bool_RSSI_Thread_Run)
			{
				Threads_Alive = true;
			}

			if (bool_w_sync_Thread_Run)
			{
				Threads_Alive = true;
			}

			if (bool_Sample_Record_Thread_Run)
			{
				Threads_Alive = true;
			}

			if (bool_Sample_Play_Thread_Run)
			{
				Threads_Alive = true;
			}

			bool_FDX_Thread_Run = false;
			bool_HDX_Thread_Run = false;
			bool_RSSI_Thread_Run = false;
			bool_w_sync_Thread_Run = false;
			bool_Sample_Play_Thread_Run = false;
			bool_Sample_Record_Thread_Run = false;

			Set_Button_Text(btn_Start_Stop, m_form1.get_LNG_String(1405, "Start"));
			Set_Button_Text(btn_File_Operation_Play, m_form1.get_LNG_String(1413, "Play"));
			lab_INFO.Invalidate();
			if (Threads_Alive)
			{
				Thread.Sleep(800);
			}

		}

		/// <summary>
		/// Live FDX loop on a background thread. It polls the device back to back with no delay, so
		/// get_FDX_Sample sets the frame rate. A good frame replaces Points with either 256 DFT
		/// bins scaled by 3 (a magnitude of 100 maps to y = 30) or 512 raw bytes scaled by 1.1764
		/// (255 maps to 30, 128 to 179). The flag is checked after each call.
		/// </summary>
		private void FDX_Tread()
		{
			bool_FDX_Thread_Run = true;
			byte[] A_Array = new byte[520];
			int[] Frequenzen = new int[256];
			int Result;

			for (; ; )
			{
				Result = MyDleDevice.get_FDX_Sample(ref A_Array);
				if (Result == 0)
				{
					if (checkBox_DFT.Checked)
					{
						DFT(512, A_Array, Frequenzen);
						for (int i = 0; i < 256; i++)
						{
							Points[i] = 330 - Frequenzen[i] * 3;
						}
					}
					else
					{
						for (int i = 0; i < 512; i++)
						{
							Points[i] = (int)(330 - A_Array[i] * 1.1764);
						}
					}

					// While an FDX session is recorded, each frame is copied to the next row until
					// 100 rows are held. The frame after that, or any frame while Sample_Source is
					// not 1, clears the record flag instead.
					if (bool_Sample_Record_Thread_Run)
					{
						if (Sample_Source == 1 && Samples_Amount < 100)
						{
							for (int i = 0; i < 512; i++)
							{
								Sampels[Sampels_Pointer, i] = A_Array[i];
							}
							Sampels_Pointer++;
							Samples_Amount++;
							ThreadSafe.Invalidate(lab_File_Operation_Playlengt);
						}
						else
						{
							bool_Sample_Record_Thread_Run = false;
						}
					}

					ThreadSafe.Invalidate(picBox_Diagnosis);
				}
				if (!bool_FDX_Thread_Run)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Same loop as FDX_Tread, using get_HDX_Sample and storing frames only while Sample_Source
		/// is 2.
		/// </summary>
		private void HDX_Tread()
		{
			bool_HDX_Thread_Run = true;
			byte[] A_Array = new byte[520];
			int[] Frequenzen = new int[256];
			int Result;
			for (; ; )
			{
				Result = MyDleDevice.get_HDX_Sample(ref A_Array);
				if (Result == 0)
				{
					if (checkBox_DFT.Checked)
					{
						DFT(512, A_Array, Frequenzen);
						for (int i = 0; i < 256; i++)
						{
							Points[i] = 330 - Frequenzen[i] * 3;
						}
					}
					else
					{
						for (int i = 0; i < 512; i++)
						{
							Points[i] = (int)(330 - A_Array[i] * 1.1764);
						}
					}
					if (bool_Sample_Record_Thread_Run)
					{
						if (Sample_Source == 2 && Samples_Amount < 100)
						{
							for (int i = 0; i < 512; i++)
							{
								Sampels[Sampels_Pointer, i] = A_Array[i];
							}
							Sampels_Pointer++;
							Samples_Amount++;
							ThreadSafe.Invalidate(lab_File_Operation_Playlengt);
						}
						else
						{
							bool_Sample_Record_Thread_Run = false;
						}
					}

					ThreadSafe.Invalidate(picBox_Diagnosis);
				}
				if (!bool_HDX_Thread_Run)
				{
					break;
				}

			}
		}

		/// <summary>
		/// Slow HDX loop: one get_RSSI reading per cycle. Each cycle lasts at least 130 ms, because
		/// the loop busy-waits on DateTime.Now until 1,300,000 ticks of 100 ns have passed since
		/// the cycle began. If the call itself takes longer, the wait ends at once.
		/// </summary>
		private void RSSI_Thread()
		{
			bool_RSSI_Thread_Run = true;
			RSSI_Thread_Pointer = 0;
			byte RSSI_Value = 0;
			int Result;
			long Time;
			System.DateTime Clock;
			for (; ; )
			{
				Clock = DateTime.Now;
				Time = Clock.Ticks + 1300000; //= 130 Millisec
				Result = MyDleDevice.get_RSSI(ref RSSI_Value);

				for (; Time > Clock.Ticks; )
				{
					Clock = DateTime.Now;
				}

				if (Result == 0)
				{
					// Oscilloscope mode writes the reading at the ring pointer and advances it,
					// wrapping to Start when it reaches Stop, so new readings overwrite the oldest
					// from the left.
					if (radioButton_Oscilloscope.Checked)
					{
						Points[RSSI_Thread_Pointer++] = Convert.ToInt32(330 - RSSI_Value * 1.1764);
						if (RSSI_Thread_Pointer == Stop)
						{
							RSSI_Thread_Pointer = Start;
						}
						// The average covers Points[0] to Points[pointer − 1]; with pointer 3 and
						// values 300, 310 and 320 it is 930 / 3 = 310. Right after a wrap the
						// pointer is 0, the loop body does not run, and the average is Points[0]
						// alone.
						if (checkBox_Average.Checked)
						{
							double Form_Value = Points[0];
							int i;
							for (i = 1; i < RSSI_Thread_Pointer; i++)
							{
								Form_Value = Form_Value + Points[i];
							}
							Average_RSSI = (float)Form_Value / i;
						}
					}
					// Gauge mode maps 0 to 255 onto a half circle of radius 230 around (380, 310):
					// 0 aims at (150, 310), 255 at (610, 310) and 127.5 straight up at (380, 80).
					// Averaging with the old position moves the needle only halfway toward the
					// target per reading.
					if (radioButton_Instrument.Checked)
					{
						double b = Convert.ToDouble(RSSI_Value);
						X = (X + (float)(380 - Math.Cos(Math.PI * (b / 255)) * 230)) / 2;
						Y = (Y + (float)(310 - Math.Sin(Math.PI * (b / 255)) * 230)) / 2;

					}

					ThreadSafe.Invalidate(picBox_Diagnosis);
				}

				if (!bool_RSSI_Thread_Run)
				{
					break;
				}

			}
		}

		/// <summary>
		/// Wireless sync loop with the same 130 ms pacing, device-result check and gauge smoothing
		/// as RSSI_Thread, reading get_Wireless_sync_level instead.
		/// </summary>
		private void w_sync_Thread()
		{
			bool_w_sync_Thread_Run = true;
			w_sync_Thread_Pointer = 0;
			byte w_sync_Level = 0;
			int Result;
			long Time;
			System.DateTime Clock;
			for (; ; )
			{
				Clock = DateTime.Now;
				Time = Clock.Ticks + 1300000; //= 130 Millisec
				Result = MyDleDevice.get_Wireless_sync_level(ref w_sync_Level);

				for (; Time > Clock.Ticks; )
				{
					Clock = DateTime.Now;
				}

				if (Result == 0)
				{
					if (radioButton_Oscilloscope.Checked)
					{
						Points[w_sync_Thread_Pointer] = (int)(330 - (int)w_sync_Level * 1.1764);

						if (w_sync_Thread_Pointer == Stop)
						{
							w_sync_Thread_Pointer = Start;
						}
						// This average adds Points from index 0 until it meets a value of exactly
						// 330 or reaches Stop. 330 is both the baseline fill and the pixel for a
						// reading of 0. With 300, 310, 330 the result is (300 + 310) / 2 = 305.
						if (checkBox_Average.Checked)
						{
							double Form_Value = Points[0];
							int i;
							for (i = 1; i < Stop; i++)
							{
								if (Points[i] == (int)(330))
								{
									break;
								}
								Form_Value = Form_Value + Points[i];
							}
							Average_w_sync = (float)Form_Value / i;
						}
					}
					if (radioButton_Instrument.Checked)
					{
						double b = Convert.ToDouble(w_sync_Level);
						X = (X + (float)(380 - Math.Cos(Math.PI * (b / 255)) * 230)) / 2;
						Y = (Y + (float)(310 - Math.Sin(Math.PI * (b / 255)) * 230)) / 2;

					}

					ThreadSafe.Invalidate(picBox_Diagnosis);
				}

				if (!bool_w_sync_Thread_Run)
				{
					break;
				}

			}
		}

		#region Invoke fähige Set-Methoden aller Controls vom Form
		
		/// <summary>
		/// Each helper checks InvokeRequired; off the UI thread it calls itself again through
		/// this.Invoke with the same arguments, so the second pass runs on the form's thread and
		/// takes the direct branch. Invoke blocks the caller until that pass finishes. The menu
		/// item variants test the MenuStrip, because a ToolStripMenuItem is not a Control.
		/// </summary>
		private delegate void delagate_Set_ToolStripMenuItem_Text(System.Windows.Forms.MenuStrip odj_MenuStrip, System.Windows.Forms.ToolStripMenuItem obj_ToolStripMenuItem, string str_Text);
		private void Set_ToolStripMenuItem_Text(System.Windows.Forms.MenuStrip odj_MenuStrip, System.Windows.Forms.ToolStripMenuItem obj_ToolStripMenuItem, string str_Text)
		{
			if (odj_MenuStrip.InvokeRequired)
			{
				delagate_Set_ToolStripMenuItem_Text thisdelegate = new delagate_Set_ToolStripMenuItem_Text(Set_ToolStripMenuItem_Text);
				this.Invoke(thisdelegate, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, str_Text });
			}
			else
			{
				obj_ToolStripMenuItem.Text = str_Text;
			}
		}
		
		/// <summary>
		/// Same pattern, setting a menu item's Visible flag.
		/// </summary>
		private delegate void delegate_Set_ToolStripMenuItem_Visible(System.Windows.Forms.MenuStrip odj_MenuStrip, System.Windows.Forms.ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value);
		private void Set_ToolStripMenuItem_Visible(System.Windows.Forms.MenuStrip odj_MenuStrip, System.Windows.Forms.ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value)
		{
			if (odj_MenuStrip.InvokeRequired)
			{
				delegate_Set_ToolStripMenuItem_Visible thisdelegate = new delegate_Set_ToolStripMenuItem_Visible(Set_ToolStripMenuItem_Visible);
				this.Invoke(thisdelegate, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, bol_Value });
			}
			else
			{
				obj_ToolStripMenuItem.Visible = bol_Value;
			}
		}

		#region Set-Methods für TextBox
		
		/// <summary>
		/// TextBox setters for Text, Enabled and BackColor follow the same pattern.
		/// </summary>
		private delegate void delagate_Set_TextBox_Text(System.Windows.Forms.TextBox obj_TextBox, string str_Text);
		private void Set_TextBox_Text(System.Windows.Forms.TextBox obj_TextBox, string str_Text)
		{
			if (obj_TextBox.InvokeRequired)
			{
				delagate_Set_TextBox_Text thisdelegate = new delagate_Set_TextBox_Text(Set_TextBox_Text);
				this.Invoke(thisdelegate, new object[] { obj_TextBox, str_Text });
			}
			else
			{
				obj_TextBox.Text = str_Text;
			}
		}

		
		private delegate void delagate_Set_TextBox_Enabled(System.Windows.Forms.TextBox obj_TextBox, bool bol_Value);
		private void Set_TextBox_Enabled(System.Windows.Forms.TextBox obj_TextBox, bool bol_Value)
		{
			if (obj_TextBox.InvokeRequired)
			{
				delagate_Set_TextBox_Enabled thisdelegate = new delagate_Set_TextBox_Enabled(Set_TextBox_Enabled);
				this.Invoke(thisdelegate, new object[] { obj_TextBox, bol_Value });
			}
			else
			{
				obj_TextBox.Enabled = bol_Value;
			}
		}
		
		private delegate void delagate_Set_TextBox_BackColor(System.Windows.Forms.TextBox obj_TextBox, System.Drawing.Color clr_Value);
		private void Set_TextBox_BackColor(System.Windows.Forms.TextBox obj_TextBox, System.Drawing.Color clr_Value)
		{
			if (obj_TextBox.InvokeRequired)
			{
				delagate_Set_TextBox_BackColor thisdelegate = new delagate_Set_TextBox_BackColor(Set_TextBox_BackColor);
				this.Invoke(thisdelegate, new object[] { obj_TextBox, clr_Value });
			}
			else
			{
				obj_TextBox.BackColor = clr_Value;           
			}
		}
		#endregion

		#region Set-Methods für RichTextBox
		
		/// <summary>
		/// Clears a RichTextBox on the UI thread.
		/// </summary>
		private delegate void delagate_Set_RichTextBox_Clear(System.Windows.Forms.RichTextBox obj_RichTextBox);
		private void Set_RichTextBox_Clear(System.Windows.Forms.RichTextBox obj_RichTextBox)
		{
			if (obj_RichTextBox.InvokeRequired)
			{
				delagate_Set_RichTextBox_Clear thisdelegate = new delagate_Set_RichTextBox_Clear(Set_RichTextBox_Clear);
				this.Invoke(thisdelegate, new object[] { obj_RichTextBox});
			}
			else
			{
				obj_RichTextBox.Clear();
			}
		}

		
		/// <summary>
		/// Appends text to a RichTextBox on the UI thread.
		/// </summary>
		private delegate void delagate_Set_RichTextBox_AppendText(System.Windows.Forms.RichTextBox obj_RichTextBox, string str_Text);
		private void Set_RichTextBox_AppendText(System.Windows.Forms.RichTextBox obj_RichTextBox, string str_Text)
		{
			if (obj_RichTextBox.InvokeRequired)
			{
				delagate_Set_RichTextBox_AppendText thisdelegate = new delagate_Set_RichTextBox_AppendText(Set_RichTextBox_AppendText);
				this.Invoke(thisdelegate, new object[] { obj_RichTextBox, str_Text });
			}
			else
			{
				obj_RichTextBox.AppendText(str_Text);
			}
		}

		#endregion

		#region Set-Methods für Label
		
		/// <summary>
		/// Used by Refresh_Time_Base and the paint handlers to write label text; on the UI thread
		/// it assigns directly.
		/// </summary>
		private delegate void delegate_Set_Label_Text(System.Windows.Forms.Label obj_Label, string str_Text);
		private void Set_Label_Text(System.Windows.Forms.Label obj_Label, string str_Text)
		{
			if (obj_Label.InvokeRequired)
			{
				delegate_Set_Label_Text thisdelegate = new delegate_Set_Label_Text(Set_Label_Text);
				this.Invoke(thisdelegate, new object[] { obj_Label, str_Text});
			}
			else
			{
				obj_Label.Text = str_Text;
			}
		}

		
		/// <summary>
		/// Used by Oscilloscope and Instrument to swap between the two label sets.
		/// </summary>
		private delegate void delegate_Set_Label_Visible(System.Windows.Forms.Label obj_Label, bool bol_Value);
		private void Set_Label_Visible(System.Windows.Forms.Label obj_Label, bool bol_Value)
		{
			if (obj_Label.InvokeRequired)
			{
				delegate_Set_Label_Visible thisdelegate = new delegate_Set_Label_Visible(Set_Label_Visible);
				this.Invoke(thisdelegate, new object[] { obj_Label, bol_Value });
			}
			else
			{
				obj_Label.Visible = bol_Value;
			}

		}
		#endregion
		
		#region Set-Methods für CheckBok
		
		/// <summary>
		/// Used by SamplePlayThread to set Slow. Setting Checked runs CheckedChanged on the UI
		/// thread within the same Invoke.
		/// </summary>
		private delegate void delegate_Set_CheckBox_Checked(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value);
		private void Set_CheckBox_Checked(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value)
		{
			if (obj_CheckBox.InvokeRequired)
			{
				delegate_Set_CheckBox_Checked thisdelegate = new delegate_Set_CheckBox_Checked(Set_CheckBox_Checked);
				this.Invoke(thisdelegate, new object[] { obj_CheckBox, bol_Value });
			}
			else
			{
				obj_CheckBox.Checked = bol_Value;
			}
		}

		
		private delegate void delegate_Set_CheckBox_Visible(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value);
		private void Set_CheckBox_Visible(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value)
		{
			if (obj_CheckBox.InvokeRequired)
			{
				delegate_Set_CheckBox_Visible thisdelegate = new delegate_Set_CheckBox_Visible(Set_CheckBox_Visible);
				this.Invoke(thisdelegate, new object[] { obj_CheckBox, bol_Value });
			}
			else
			{
				obj_CheckBox.Visible = bol_Value;
			}
		}

		 
		private delegate void delegate_Set_CheckBox_Enabled(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value);
		private void Set_CheckBox_Enabled(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value)
		{
			if (obj_CheckBox.InvokeRequired)
			{
				delegate_Set_CheckBox_Enabled thisdelegate = new delegate_Set_CheckBox_Enabled(Set_CheckBox_Enabled);
				this.Invoke(thisdelegate, new object[] { obj_CheckBox, bol_Value });
			}
			else
			{
				obj_CheckBox.Enabled = bol_Value;
			}
		}


		#endregion
		
		#region Set-Methods für GroupBox
		
		/// <summary>
		/// GroupBox Enabled and Visible setters in the same pattern.
		/// </summary>
		private delegate void delegate_Set_GroupBox_Enabled(System.Windows.Forms.GroupBox obj_GroupBox, bool bol_Value);
		private void Set_GroupBox_Enabled(System.Windows.Forms.GroupBox obj_GroupBox, bool bol_Value)
		{
			if (obj_GroupBox.InvokeRequired)
			{
				delegate_Set_GroupBox_Enabled thisdelegate = new delegate_Set_GroupBox_Enabled(Set_GroupBox_Enabled);
				this.Invoke(thisdelegate, new object[] { obj_GroupBox, bol_Value });
			}
			else
			{
				obj_GroupBox.Enabled = bol_Value;
			}
		}

		
		private delegate void delegate_Set_GroupBox_Visible(System.Windows.Forms.GroupBox obj_GroupBox, bool bol_Value);
		private void Set_GroupBox_Visible(System.Windows.Forms.GroupBox obj_GroupBox, bool bol_Value)
		{
			if (obj_GroupBox.InvokeRequired)
			{
				delegate_Set_GroupBox_Visible thisdelegate = new delegate_Set_GroupBox_Visible(Set_GroupBox_Visible);
				this.Invoke(thisdelegate, new object[] { obj_GroupBox, bol_Value });
			}
			else
			{
				obj_GroupBox.Visible = bol_Value;
			}
		}
		#endregion

		#region Set-Methods für RadioButton
		
		/// <summary>
		/// Used by SamplePlayThread to select the recorded source. The resulting CheckedChanged
		/// handler runs before Invoke returns, so the worker continues only after that handler's
		/// stop has finished.
		/// </summary>
		private delegate void delegate_Set_RadioButton_Checked(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value);
		private void Set_RadioButton_Checked(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value)
		{
			if (obj_RadioButton.InvokeRequired)
			{
				delegate_Set_RadioButton_Checked thisdelegate = new delegate_Set_RadioButton_Checked(Set_RadioButton_Checked);
				this.Invoke(thisdelegate, new object[] { obj_RadioButton, bol_Value });
			}
			else
			{
				obj_RadioButton.Checked = bol_Value;
			}
		}

		
		private delegate void delegate_Set_RadioButton_Visible(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value);
		private void Set_RadioButton_Visible(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value)
		{
			if (obj_RadioButton.InvokeRequired)
			{
				delegate_Set_RadioButton_Visible thisdelegate = new delegate_Set_RadioButton_Visible(Set_RadioButton_Visible);
				this.Invoke(thisdelegate, new object[] { obj_RadioButton, bol_Value });
			}
			else
			{
				obj_RadioButton.Visible = bol_Value;
			}
		}
		
		private delegate void delegate_Set_RadioButton_Enabled(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value);
		private void Set_RadioButton_Enabled(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value)
		{
			if (obj_RadioButton.InvokeRequired)
			{
				delegate_Set_RadioButton_Enabled thisdelegate = new delegate_Set_RadioButton_Enabled(Set_RadioButton_Enabled);
				this.Invoke(thisdelegate, new object[] { obj_RadioButton, bol_Value });
			}
			else
			{
				obj_RadioButton.Enabled = bol_Value;
			}
		}
		#endregion
		
		#region Set-Methods für ProgressBar
		
		/// <summary>
		/// Assigning a value outside the bar's Minimum to Maximum range throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private delegate void delagate_Set_ProgressBar_Value(System.Windows.Forms.ProgressBar obj_ProgressBar, int int_Value);
		private void Set_ProgressBar_Value(System.Windows.Forms.ProgressBar obj_ProgressBar, int int_Value)
		{
			if (obj_ProgressBar.InvokeRequired)
			{
				delagate_Set_ProgressBar_Value thisdelegate = new delagate_Set_ProgressBar_Value(Set_ProgressBar_Value);
				this.Invoke(thisdelegate, new object[] { obj_ProgressBar, int_Value });
			}
			else
			{
				obj_ProgressBar.Value = int_Value;
			}
		}

		#endregion

		#region Set- und Get-Methods für ComboBox
		
		private delegate void delagate_Set_ComboBox_SelectedIndex(System.Windows.Forms.ComboBox obj_ComboBox, int int_Value);
		private void Set_ComboBox_SelectedIndex(System.Windows.Forms.ComboBox obj_ComboBox, int int_Value)
		{
			if (obj_ComboBox.InvokeRequired)
			{
				delagate_Set_ComboBox_SelectedIndex thisdelegate = new delagate_Set_ComboBox_SelectedIndex(Set_ComboBox_SelectedIndex);
				this.Invoke(thisdelegate, new object[] { obj_ComboBox, int_Value });
			}
			else
			{
				obj_ComboBox.SelectedIndex = int_Value;
			}
		}

		
		/// <summary>
		/// Through Invoke the result comes back as object and is unboxed back to int.
		/// </summary>
		private delegate int delagate_Get_ComboBox_SelectedIndex(System.Windows.Forms.ComboBox obj_ComboBox);
		private int Get_ComboBox_SelectedIndex(System.Windows.Forms.ComboBox obj_ComboBox)
		{
			if (obj_ComboBox.InvokeRequired)
			{
				delagate_Get_ComboBox_SelectedIndex thisdelegate = new delagate_Get_ComboBox_SelectedIndex(Get_ComboBox_SelectedIndex);
				return ((int)this.Invoke(thisdelegate, new object[] { obj_ComboBox }));
			}
			else
			{
				return obj_ComboBox.SelectedIndex;
			}
		}

		
		
		private delegate void delagate_Set_ComboBox_SelectedItemsClear(System.Windows.Forms.ComboBox obj_ComboBox);
		private void Set_ComboBox_SelectedItemsClear(System.Windows.Forms.ComboBox obj_ComboBox)
		{
			if (obj_ComboBox.InvokeRequired)
			{
				delagate_Set_ComboBox_SelectedItemsClear thisdelegate = new delagate_Set_ComboBox_SelectedItemsClear(Set_ComboBox_SelectedItemsClear);
				this.Invoke(thisdelegate, new object[] { obj_ComboBox });
			}
			else
			{
				obj_ComboBox.Items.Clear();
			}
		}

		
		private delegate void delagate_Set_ComboBox_SelectedItemAdd(System.Windows.Forms.ComboBox obj_ComboBox, string str_Value);
		private void Set_ComboBox_SelectedItemAdd(System.Windows.Forms.ComboBox obj_ComboBox, string str_Value)
		{
			if (obj_ComboBox.InvokeRequired)
			{
				delagate_Set_ComboBox_SelectedItemAdd thisdelegate = new delagate_Set_ComboBox_SelectedItemAdd(Set_ComboBox_SelectedItemAdd);
				this.Invoke(thisdelegate, new object[] { obj_ComboBox, str_Value });
			}
			else
			{
				obj_ComboBox.Items.Add(str_Value);
			}
		}

		
		/// <summary>
		/// Calls ToString on the selected item, so with nothing selected the null item throws
		/// NullReferenceException.
		/// </summary>
		private delegate string delagate_Get_ComboBox_SelectedItem(System.Windows.Forms.ComboBox obj_ComboBox);
		private string Get_ComboBox_SelectedItem(System.Windows.Forms.ComboBox obj_ComboBox)
		{
			if (obj_ComboBox.InvokeRequired)
			{
				delagate_Get_ComboBox_SelectedItem thisdelegate = new delagate_Get_ComboBox_SelectedItem(Get_ComboBox_SelectedItem);
				return ((string)this.Invoke(thisdelegate, new object[] { obj_ComboBox }).ToString());
			}
			else
			{
				return (string)obj_ComboBox.SelectedItem.ToString();
			}
		}

		
		private delegate void delagate_Set_ComboBox_Visible(System.Windows.Forms.ComboBox obj_ComboBox, bool bol_Value);
		private void Set_ComboBox_Visible(System.Windows.Forms.ComboBox obj_ComboBox, bool bol_Value)
		{
			if (obj_ComboBox.InvokeRequired)
			{
				delagate_Set_ComboBox_Visible thisdelegate = new delagate_Set_ComboBox_Visible(Set_ComboBox_Visible);
				this.Invoke(thisdelegate, new object[] { obj_ComboBox, bol_Value });
			}
			else
			{
				obj_ComboBox.Visible = bol_Value;
			}
		}

		#endregion

		#region Set-Methods für Button
		
		/// <summary>
		/// Used by Diagnosis_Thread_Stop and the background threads to restore button captions.
		/// </summary>
		private delegate void delagate_Set_Button_Text(System.Windows.Forms.Button obj_Button, string str_Text);
		private void Set_Button_Text(System.Windows.Forms.Button obj_Button, string str_Text)
		{
			if (obj_Button.InvokeRequired)
			{
				delagate_Set_Button_Text thisdelegate = new delagate_Set_Button_Text(Set_Button_Text);
				this.Invoke(thisdelegate, new object[] { obj_Button, str_Text });
			}
			else
			{
				obj_Button.Text = str_Text;
			}
		}

		
		private delegate void delegate_Set_Button_Visible(System.Windows.Forms.Button obj_Button, bool bol_Value);
		private void Set_Button_Visible(System.Windows.Forms.Button obj_Button, bool bol_Value)
		{
			if (obj_Button.InvokeRequired)
			{
				delegate_Set_Button_Visible thisdelegate = new delegate_Set_Button_Visible(Set_Button_Visible);
				this.Invoke(thisdelegate, new object[] { obj_Button, bol_Value });
			}
			else
			{
				obj_Button.Visible = bol_Value;
			}
		}
		
		private delegate void delegate_Set_Button_Enabled(System.Windows.Forms.Button obj_Button, bool bol_Value);
		private void Set_Button_Enabled(System.Windows.Forms.Button obj_Button, bool bol_Value)
		{
			if (obj_Button.InvokeRequired)
			{
				delegate_Set_Button_Enabled thisdelegate = new delegate_Set_Button_Enabled(Set_Button_Enabled);
				this.Invoke(thisdelegate, new object[] { obj_Button, bol_Value });
			}
			else
			{
				obj_Button.Enabled = bol_Value;
			}
		}

		#endregion

		#region Set- und Get-Methods für TrackBar

		/// <summary>
		/// TrackBar helpers mirror the HScrollBar ones below.
		/// </summary>
		private delegate void delagate_Set_TrackBar_Value(System.Windows.Forms.TrackBar obj_TrackBar, int int_Value);
		private void Set_TrackBar_Value(System.Windows.Forms.TrackBar obj_TrackBar, int int_Value)
		{
			if (obj_TrackBar.InvokeRequired)
			{
				delagate_Set_TrackBar_Value thisdelegate = new delagate_Set_TrackBar_Value(Set_TrackBar_Value);
				this.Invoke(thisdelegate, new object[] { obj_TrackBar, int_Value });
			}
			else
			{
				obj_TrackBar.Value = int_Value;
			}
		}

		private delegate int delagate_Get_TrackBar_Value(System.Windows.Forms.TrackBar obj_TrackBar);
		private int Get_TrackBar_Value(System.Windows.Forms.TrackBar obj_TrackBar)
		{
			if (obj_TrackBar.InvokeRequired)
			{
				delagate_Get_TrackBar_Value thisdelegate = new delagate_Get_TrackBar_Value(Get_TrackBar_Value);
				return ((int)this.Invoke(thisdelegate, new object[] { obj_TrackBar }));
			}
			else
			{
				return obj_TrackBar.Value;
			}
		}

		private delegate void delagate_Set_TrackBar_Maximum(System.Windows.Forms.TrackBar obj_TrackBar, int int_Value);
		private void Set_TrackBar_Maximum(System.Windows.Forms.TrackBar obj_TrackBar, int int_Value)
		{
			if (obj_TrackBar.InvokeRequired)
			{
				delagate_Set_TrackBar_Maximum thisdelegate = new delagate_Set_TrackBar_Maximum(Set_TrackBar_Maximum);
				this.Invoke(thisdelegate, new object[] { obj_TrackBar, int_Value });
			}
			else
			{
				obj_TrackBar.Maximum = int_Value;
			}
		}
		#endregion

		#region Set- und Get-Methods für HScrollBar

		/// <summary>
		/// Used by playback and the count label. A value outside Minimum to Maximum throws
		/// ArgumentOutOfRangeException, so those callers set Maximum first and keep the value at or
		/// below it.
		/// </summary>
		private delegate void delagate_Set_HScrollBar_Value(System.Windows.Forms.HScrollBar obj_HScrollBar, int int_Value);
		private void Set_HScrollBar_Value(System.Windows.Forms.HScrollBar obj_HScrollBar, int int_Value)
		{
			if (obj_HScrollBar.InvokeRequired)
			{
				delagate_Set_HScrollBar_Value thisdelegate = new delagate_Set_HScrollBar_Value(Set_HScrollBar_Value);
				this.Invoke(thisdelegate, new object[] { obj_HScrollBar, int_Value });
			}
			else
			{
				obj_HScrollBar.Value = int_Value;
			}
		}

		/// <summary>
		/// Returns the scroll position; playback reads it to choose its starting row.
		/// </summary>
		private delegate int delagate_Get_HScrollBar_Value(System.Windows.Forms.HScrollBar obj_HScrollBar);
		private int Get_HScrollBar_Value(System.Windows.Forms.HScrollBar obj_HScrollBar)
		{
			if (obj_HScrollBar.InvokeRequired)
			{
				delagate_Get_HScrollBar_Value thisdelegate = new delagate_Get_HScrollBar_Value(Get_HScrollBar_Value);
				return ((int)this.Invoke(thisdelegate, new object[] { obj_HScrollBar }));
			}
			else
			{
				return obj_HScrollBar.Value;
			}
		}

		private delegate void delagate_Set_HScrollBar_Maximum(System.Windows.Forms.HScrollBar obj_HScrollBar, int int_Value);
		private void Set_HScrollBar_Maximum(System.Windows.Forms.HScrollBar obj_HScrollBar, int int_Value)
		{
			if (obj_HScrollBar.InvokeRequired)
			{
				delagate_Set_HScrollBar_Maximum thisdelegate = new delagate_Set_HScrollBar_Maximum(Set_HScrollBar_Maximum);
				this.Invoke(thisdelegate, new object[] { obj_HScrollBar, int_Value });
			}
			else
			{
				obj_HScrollBar.Maximum = int_Value;
			}
		}
		#endregion

		#region Set-Methods für TabControl
		
		/// <summary>
		/// Selects a tab page by index on the UI thread.
		/// </summary>
		private delegate void delagate_Set_TabControl_SelectedIndex(System.Windows.Forms.TabControl obj_TabControl, int int_Value);
		private void Set_TabControl_SelectedIndex(System.Windows.Forms.TabControl obj_TabControl, int int_Value)
		{
			if (obj_TabControl.InvokeRequired)
			{
				delagate_Set_TabControl_SelectedIndex thisdelegate = new delagate_Set_TabControl_SelectedIndex(Set_TabControl_SelectedIndex);
				this.Invoke(thisdelegate, new object[] { obj_TabControl, int_Value });
			}
			else
			{
				obj_TabControl.SelectedIndex = int_Value;
			}
		}

		
		private delegate void delagate_Set_TabControl_TabPages_Add(System.Windows.Forms.TabControl obj_TabControl, System.Windows.Forms.TabPage obj_TabPage);
		private void Set_TabControl_TabPages_Add(System.Windows.Forms.TabControl obj_TabControl, System.Windows.Forms.TabPage obj_TabPage)
		{
			if (obj_TabControl.InvokeRequired)
			{
				delagate_Set_TabControl_TabPages_Add thisdelegate = new delagate_Set_TabControl_TabPages_Add(Set_TabControl_TabPages_Add);
				this.Invoke(thisdelegate, new object[] { obj_TabControl, obj_TabPage });
			}
			else
			{
				obj_TabControl.TabPages.Add(obj_TabPage);
			}
		}

		
		private delegate void delagate_Set_TabControl_TabPages_Remove(System.Windows.Forms.TabControl obj_TabControl, System.Windows.Forms.TabPage obj_TabPage);
		private void Set_TabControl_TabPages_Remove(System.Windows.Forms.TabControl obj_TabControl, System.Windows.Forms.TabPage obj_TabPage)
		{
			if (obj_TabControl.InvokeRequired)
			{
				delagate_Set_TabControl_TabPages_Remove thisdelegate = new delagate_Set_TabControl_TabPages_Remove(Set_TabControl_TabPages_Remove);
				this.Invoke(thisdelegate, new object[] { obj_TabControl, obj_TabPage });
			}
			else
			{
				obj_TabControl.TabPages.Remove(obj_TabPage);
			}
		}
		#endregion

		#region Set-Methods für Panel
		
		/// <summary>
		/// Shows or hides a panel on the UI thread.
		/// </summary>
		private delegate void delagate_Set_Panel_Visible(System.Windows.Forms.Panel obj_Panel, bool bol_Value);
		private void Set_Panel_Visible(System.Windows.Forms.Panel obj_Panel, bool bol_Value)
		{
			if (obj_Panel.InvokeRequired)
			{
				delagate_Set_Panel_Visible thisdelegate = new delagate_Set_Panel_Visible(Set_Panel_Visible);
				this.Invoke(thisdelegate, new object[] { obj_Panel, bol_Value });
			}
			else
			{
				obj_Panel.Visible = bol_Value;
			}
		}
		#endregion
		
		#region Set- und Get-Methoden für DataGridView

		/// <summary>
		/// Adds one grid row built from the given cell values.
		/// </summary>
		private delegate void delagate_Set_DataGridView_AddRow(System.Windows.Forms.DataGridView obj_DataGridView, object[] obj_Value);
		private void Set_DataGridView_AddRow(System.Windows.Forms.DataGridView obj_DataGridView, object[] obj_Value)
		{
			if (obj_DataGridView.InvokeRequired)
			{
				delagate_Set_DataGridView_AddRow obj_Delagte = new delagate_Set_DataGridView_AddRow(Set_DataGridView_AddRow);
				this.Invoke(obj_Delagte, new object[] { obj_DataGridView, obj_Value });
			}
			else
			{
				obj_DataGridView.Rows.Add(obj_Value);
			}
		}
		
		private delegate void delagate_Set_DataGridView_ClearRows(System.Windows.Forms.DataGridView obj_DataGridView);
		private void Set_DataGridView_ClearRows(System.Windows.Forms.DataGridView obj_DataGridView)
		{
			if (obj_DataGridView.InvokeRequired)
			{
				delagate_Set_DataGridView_ClearRows obj_Delagte = new delagate_Set_DataGridView_ClearRows(Set_DataGridView_ClearRows);
				this.Invoke(obj_Delagte, new object[] { obj_DataGridView });
			}
			else
			{
				obj_DataGridView.Rows.Clear();
			}
		}
		/// <summary>
		/// Colors one cell's background; the row and cell indexes must exist in the grid.
		/// </summary>
		private delegate void delagate_DataGridView_Color( System.Windows.Forms.DataGridView obj_DataGridView, int int_Row, int int_Cell, System.Drawing.Color col_Color);
		private void Set_DataGridView_Color(System.Windows.Forms.DataGridView obj_DataGridView, int int_Row, int int_Cell, System.Drawing.Color col_Color)
		{
			if (obj_DataGridView.InvokeRequired)
			{
				delagate_DataGridView_Color thisdelegate = new delagate_DataGridView_Color(Set_DataGridView_Color);
				this.Invoke(thisdelegate, new object[] { obj_DataGridView, int_Row, int_Cell, col_Color });
			}
			else
			{
				obj_DataGridView.Rows[int_Row].Cells[int_Cell].Style.BackColor = col_Color;
			}
		}
		

		#endregion

		#endregion

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the components container when it exists, then lets the base form release
			// its own resources.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Diagnosis));
			this.groupBox_General = new System.Windows.Forms.GroupBox();
			this.radioButton_Sample_Wireless_Sync_Level = new System.Windows.Forms.RadioButton();
			this.radioButton_Sample_HDX = new System.Windows.Forms.RadioButton();
			this.radioButton_Sample_FDX = new System.Windows.Forms.RadioButton();
			this.btn_Start_Stop = new System.Windows.Forms.Button();
			this.checkBox_HDX_Slow = new System.Windows.Forms.CheckBox();
			this.radioButton_Instrument = new System.Windows.Forms.RadioButton();
			this.checkBox_Average = new System.Windows.Forms.CheckBox();
			this.radioButton_Oscilloscope = new System.Windows.Forms.RadioButton();
			this.groupBox_Zoom = new System.Windows.Forms.GroupBox();
			this.btn_Zoom_vor = new System.Windows.Forms.Button();
			this.btn_Zoom_zurueck = new System.Windows.Forms.Button();
			this.btn_Zoom_Reset = new System.Windows.Forms.Button();
			this.comboBox_Zoom = new System.Windows.Forms.ComboBox();
			this.groupBox_File_Operation = new System.Windows.Forms.GroupBox();
			this.lab_File_Operation_Playlengt = new System.Windows.Forms.Label();
			this.btn_File_Operation_Save_File = new System.Windows.Forms.Button();
			this.btn_File_Operation_Open_File = new System.Windows.Forms.Button();
			this.btn_File_Operation_Record = new System.Windows.Forms.Button();
			this.btn_File_Operation_Play = new System.Windows.Forms.Button();
			this.hScrollBar_Sample_Amount = new System.Windows.Forms.HScrollBar();
			this.groupBox_DFT = new System.Windows.Forms.GroupBox();
			this.checkBox_DFT = new System.Windows.Forms.CheckBox();
			this.radioButton_DFT_Curve = new System.Windows.Forms.RadioButton();
			this.radioButton_DFT_Lines = new System.Windows.Forms.RadioButton();
			this.lab_5V_l = new System.Windows.Forms.Label();
			this.lab_4V_l = new System.Windows.Forms.Label();
			this.lab_3V_l = new System.Windows.Forms.Label();
			this.lab_2V_l = new System.Windows.Forms.Label();
			this.lab_1V_l = new System.Windows.Forms.Label();
			this.lab_0V_l = new System.Windows.Forms.Label();
			this.lab_5V_r = new System.Windows.Forms.Label();
			this.lab_4V_r = new System.Windows.Forms.Label();
			this.lab_3V_r = new System.Windows.Forms.Label();
			this.lab_2V_r = new System.Windows.Forms.Label();
			this.lab_1V_r = new System.Windows.Forms.Label();
			this.lab_0V_r = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label0 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.lab_0V_m = new System.Windows.Forms.Label();
			this.lab_1V_m = new System.Windows.Forms.Label();
			this.lab_2V_m = new System.Windows.Forms.Label();
			this.lab_3V_m = new System.Windows.Forms.Label();
			this.lab_4V_m = new System.Windows.Forms.Label();
			this.lab_5V_m = new System.Windows.Forms.Label();
			this.lab_RSSI = new System.Windows.Forms.Label();
			this.lab_INFO = new System.Windows.Forms.Label();
			this.groupBox_Instrument = new System.Windows.Forms.GroupBox();
			this.picBox_Diagnosis = new System.Windows.Forms.PictureBox();
			this.groupBox_General.SuspendLayout();
			this.groupBox_Zoom.SuspendLayout();
			this.groupBox_File_Operation.SuspendLayout();
			this.groupBox_DFT.SuspendLayout();
			this.groupBox_Instrument.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox_Diagnosis)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox_General
			// 
			this.groupBox_General.Controls.Add(this.radioButton_Sample_Wireless_Sync_Level);
			this.groupBox_General.Controls.Add(this.radioButton_Sample_HDX);
			this.groupBox_General.Controls.Add(this.radioButton_Sample_FDX);
			this.groupBox_General.Controls.Add(this.btn_Start_Stop);
			this.groupBox_General.Controls.Add(this.checkBox_HDX_Slow);
			this.groupBox_General.Location = new System.Drawing.Point(12, 408);
			this.groupBox_General.Name = "groupBox_General";
			this.groupBox_General.Size = new System.Drawing.Size(150, 120);
			this.groupBox_General.TabIndex = 1;
			this.groupBox_General.TabStop = false;
			this.groupBox_General.Text = "General";
			// 
			// radioButton_Sample_Wireless_Sync_Level
			// 
			this.radioButton_Sample_Wireless_Sync_Level.AutoSize = true;
			this.radioButton_Sample_Wireless_Sync_Level.Enabled = false;
			this.radioButton_Sample_Wireless_Sync_Level.Location = new System.Drawing.Point(6, 65);
			this.radioButton_Sample_Wireless_Sync_Level.Name = "radioButton_Sample_Wireless_Sync_Level";
			this.radioButton_Sample_Wireless_Sync_Level.Size = new System.Drawing.Size(115, 17);
			this.radioButton_Sample_Wireless_Sync_Level.TabIndex = 10;
			this.radioButton_Sample_Wireless_Sync_Level.TabStop = true;
			this.radioButton_Sample_Wireless_Sync_Level.Text = "WirelessSyncLevel";
			this.radioButton_Sample_Wireless_Sync_Level.UseVisualStyleBackColor = true;
			this.radioButton_Sample_Wireless_Sync_Level.Visible = false;
			this.radioButton_Sample_Wireless_Sync_Level.CheckedChanged += new System.EventHandler(this.radioButton_Sample_Wireless_Sync_Level_CheckedChanged);
			// 
			// radioButton_Sample_HDX
			// 
			this.radioButton_Sample_HDX.AutoSize = true;
			this.radioButton_Sample_HDX.Location = new System.Drawing.Point(6, 42);
			this.radioButton_Sample_HDX.Name = "radioButton_Sample_HDX";
			this.radioButton_Sample_HDX.Size = new System.Drawing.Size(86, 17);
			this.radioButton_Sample_HDX.TabIndex = 9;
			this.radioButton_Sample_HDX.Text = "Sample HDX";
			this.radioButton_Sample_HDX.UseVisualStyleBackColor = true;
			this.radioButton_Sample_HDX.CheckedChanged += new System.EventHandler(this.radioButton_Sample_HDX_CheckedChanged);
			// 
			// radioButton_Sample_FDX
			// 
			this.radioButton_Sample_FDX.AutoSize = true;
			this.radioButton_Sample_FDX.Checked = true;
			this.radioButton_Sample_FDX.Location = new System.Drawing.Point(6, 19);
			this.radioButton_Sample_FDX.Name = "radioButton_Sample_FDX";
			this.radioButton_Sample_FDX.Size = new System.Drawing.Size(84, 17);
			this.radioButton_Sample_FDX.TabIndex = 8;
			this.radioButton_Sample_FDX.TabStop = true;
			this.radioButton_Sample_FDX.Text = "Sample FDX";
			this.radioButton_Sample_FDX.UseVisualStyleBackColor = true;
			this.radioButton_Sample_FDX.CheckedChanged += new System.EventHandler(this.radioButton_Sample_FDX_CheckedChanged);
			// 
			// btn_Start_Stop
			// 
			this.btn_Start_Stop.Location = new System.Drawing.Point(46, 88);
			this.btn_Start_Stop.Name = "btn_Start_Stop";
			this.btn_Start_Stop.Size = new System.Drawing.Size(98, 23);
			this.btn_Start_Stop.TabIndex = 3;
			this.btn_Start_Stop.Text = "Start";
			this.btn_Start_Stop.UseVisualStyleBackColor = true;
			this.btn_Start_Stop.Click += new System.EventHandler(this.btn_Start_Stop_Click);
			// 
			// checkBox_HDX_Slow
			// 
			this.checkBox_HDX_Slow.AutoSize = true;
			this.checkBox_HDX_Slow.Enabled = false;
			this.checkBox_HDX_Slow.Location = new System.Drawing.Point(93, 43);
			this.checkBox_HDX_Slow.Name = "checkBox_HDX_Slow";
			this.checkBox_HDX_Slow.Size = new System.Drawing.Size(49, 17);
			this.checkBox_HDX_Slow.TabIndex = 0;
			this.checkBox_HDX_Slow.Text = "Slow";
			this.checkBox_HDX_Slow.UseVisualStyleBackColor = true;
			this.checkBox_HDX_Slow.CheckedChanged += new System.EventHandler(this.checkBox_HDX_Slow_CheckedChanged);
			// 
			// radioButton_Instrument
			// 
			this.radioButton_Instrument.AutoSize = true;
			this.radioButton_Instrument.Enabled = false;
			this.radioButton_Instrument.Location = new System.Drawing.Point(6, 42);
			this.radioButton_Instrument.Name = "radioButton_Instrument";
			this.radioButton_Instrument.Size = new System.Drawing.Size(74, 17);
			this.radioButton_Instrument.TabIndex = 7;
			this.radioButton_Instrument.Text = "Instrument";
			this.radioButton_Instrument.UseVisualStyleBackColor = true;
			this.radioButton_Instrument.CheckedChanged += new System.EventHandler(this.radioButton_Instrument_CheckedChanged);
			// 
			// checkBox_Average
			// 
			this.checkBox_Average.AutoSize = true;
			this.checkBox_Average.Location = new System.Drawing.Point(6, 65);
			this.checkBox_Average.Name = "checkBox_Average";
			this.checkBox_Average.Size = new System.Drawing.Size(66, 17);
			this.checkBox_Average.TabIndex = 5;
			this.checkBox_Average.Text = "Average";
			this.checkBox_Average.UseVisualStyleBackColor = true;
			// 
			// radioButton_Oscilloscope
			// 
			this.radioButton_Oscilloscope.AutoSize = true;
			this.radioButton_Oscilloscope.Checked = true;
			this.radioButton_Oscilloscope.Location = new System.Drawing.Point(6, 19);
			this.radioButton_Oscilloscope.Name = "radioButton_Oscilloscope";
			this.radioButton_Oscilloscope.Size = new System.Drawing.Size(85, 17);
			this.radioButton_Oscilloscope.TabIndex = 6;
			this.radioButton_Oscilloscope.TabStop = true;
			this.radioButton_Oscilloscope.Text = "Oscilloscope";
			this.radioButton_Oscilloscope.UseVisualStyleBackColor = true;
			this.radioButton_Oscilloscope.CheckedChanged += new System.EventHandler(this.radioButton_Oscilloscope_CheckedChanged);
			// 
			// groupBox_Zoom
			// 
			this.groupBox_Zoom.Controls.Add(this.btn_Zoom_vor);
			this.groupBox_Zoom.Controls.Add(this.btn_Zoom_zurueck);
			this.groupBox_Zoom.Controls.Add(this.btn_Zoom_Reset);
			this.groupBox_Zoom.Controls.Add(this.comboBox_Zoom);
			this.groupBox_Zoom.Location = new System.Drawing.Point(294, 408);
			this.groupBox_Zoom.Name = "groupBox_Zoom";
			this.groupBox_Zoom.Size = new System.Drawing.Size(160, 120);
			this.groupBox_Zoom.TabIndex = 2;
			this.groupBox_Zoom.TabStop = false;
			this.groupBox_Zoom.Text = "Zoom";
			// 
			// btn_Zoom_vor
			// 
			this.btn_Zoom_vor.Location = new System.Drawing.Point(94, 59);
			this.btn_Zoom_vor.Name = "btn_Zoom_vor";
			this.btn_Zoom_vor.Size = new System.Drawing.Size(60, 23);
			this.btn_Zoom_vor.TabIndex = 3;
			this.btn_Zoom_vor.Text = ">>";
			this.btn_Zoom_vor.UseVisualStyleBackColor = true;
			this.btn_Zoom_vor.Click += new System.EventHandler(this.btn_Zoom_vor_Click);
			// 
			// btn_Zoom_zurueck
			// 
			this.btn_Zoom_zurueck.Location = new System.Drawing.Point(6, 59);
			this.btn_Zoom_zurueck.Name = "btn_Zoom_zurueck";
			this.btn_Zoom_zurueck.Size = new System.Drawing.Size(60, 23);
			this.btn_Zoom_zurueck.TabIndex = 2;
			this.btn_Zoom_zurueck.Text = "<<";
			this.btn_Zoom_zurueck.UseVisualStyleBackColor = true;
			this.btn_Zoom_zurueck.Click += new System.EventHandler(this.btn_Zoom_zurueck_Click);
			// 
			// btn_Zoom_Reset
			// 
			this.btn_Zoom_Reset.Location = new System.Drawing.Point(6, 88);
			this.btn_Zoom_Reset.Name = "btn_Zoom_Reset";
			this.btn_Zoom_Reset.Size = new System.Drawing.Size(148, 23);
			this.btn_Zoom_Reset.TabIndex = 1;
			this.btn_Zoom_Reset.Text = "reset";
			this.btn_Zoom_Reset.UseVisualStyleBackColor = true;
			this.btn_Zoom_Reset.Click += new System.EventHandler(this.btn_Zoom_Reset_Click);
			// 
			// comboBox_Zoom
			// 
			this.comboBox_Zoom.FormattingEnabled = true;
			this.comboBox_Zoom.Items.AddRange(new object[] {
            "100%",
            "200%",
            "400%"});
			this.comboBox_Zoom.Location = new System.Drawing.Point(6, 25);
			this.comboBox_Zoom.Name = "comboBox_Zoom";
			this.comboBox_Zoom.Size = new System.Drawing.Size(148, 21);
			this.comboBox_Zoom.TabIndex = 0;
			this.comboBox_Zoom.SelectedIndexChanged += new System.EventHandler(this.comboBox_Zoom_SelectedIndexChanged);
			// 
			// groupBox_File_Operation
			// 
			this.groupBox_File_Operation.Controls.Add(this.lab_File_Operation_Playlengt);
			this.groupBox_File_Operation.Controls.Add(this.btn_File_Operation_Save_File);
			this.groupBox_File_Operation.Controls.Add(this.btn_File_Operation_Open_File);
			this.groupBox_File_Operation.Controls.Add(this.btn_File_Operation_Record);
			this.groupBox_File_Operation.Controls.Add(this.btn_File_Operation_Play);
			this.groupBox_File_Operation.Controls.Add(this.hScrollBar_Sample_Amount);
			this.groupBox_File_Operation.Location = new System.Drawing.Point(460, 408);
			this.groupBox_File_Operation.Name = "groupBox_File_Operation";
			this.groupBox_File_Operation.Size = new System.Drawing.Size(215, 120);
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
			this.btn_File_Operation_Save_File.Location = new System.Drawing.Point(111, 88);
			this.btn_File_Operation_Save_File.Name = "btn_File_Operation_Save_File";
			this.btn_File_Operation_Save_File.Size = new System.Drawing.Size(98, 23);
			this.btn_File_Operation_Save_File.TabIndex = 4;
			this.btn_File_Operation_Save_File.Text = "Save File";
			this.btn_File_Operation_Save_File.UseVisualStyleBackColor = true;
			this.btn_File_Operation_Save_File.Click += new System.EventHandler(this.btn_File_Operation_Save_File_Click);
			// 
			// btn_File_Operation_Open_File
			// 
			this.btn_File_Operation_Open_File.Location = new System.Drawing.Point(6, 88);
			this.btn_File_Operation_Open_File.Name = "btn_File_Operation_Open_File";
			this.btn_File_Operation_Open_File.Size = new System.Drawing.Size(98, 23);
			this.btn_File_Operation_Open_File.TabIndex = 3;
			this.btn_File_Operation_Open_File.Text = "Open File";
			this.btn_File_Operation_Open_File.UseVisualStyleBackColor = true;
			this.btn_File_Operation_Open_File.Click += new System.EventHandler(this.File_Operation_Open_File_Click);
			// 
			// btn_File_Operation_Record
			// 
			this.btn_File_Operation_Record.Image = global::Priretra.Properties.Resources.record;
			this.btn_File_Operation_Record.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_File_Operation_Record.Location = new System.Drawing.Point(111, 39);
			this.btn_File_Operation_Record.Name = "btn_File_Operation_Record";
			this.btn_File_Operation_Record.Size = new System.Drawing.Size(98, 23);
			this.btn_File_Operation_Record.TabIndex = 2;
			this.btn_File_Operation_Record.Text = "Record";
			this.btn_File_Operation_Record.UseVisualStyleBackColor = true;
			this.btn_File_Operation_Record.Click += new System.EventHandler(this.btn_File_Operation_Record_Click);
			// 
			// btn_File_Operation_Play
			// 
			this.btn_File_Operation_Play.BackColor = System.Drawing.SystemColors.Control;
			this.btn_File_Operation_Play.Image = global::Priretra.Properties.Resources.play;
			this.btn_File_Operation_Play.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_File_Operation_Play.Location = new System.Drawing.Point(6, 39);
			this.btn_File_Operation_Play.Name = "btn_File_Operation_Play";
			this.btn_File_Operation_Play.Size = new System.Drawing.Size(98, 23);
			this.btn_File_Operation_Play.TabIndex = 1;
			this.btn_File_Operation_Play.Text = "Play";
			this.btn_File_Operation_Play.UseVisualStyleBackColor = false;
			this.btn_File_Operation_Play.Click += new System.EventHandler(this.btn_File_Operation_Play_Click);
			// 
			// hScrollBar_Sample_Amount
			// 
			this.hScrollBar_Sample_Amount.LargeChange = 1;
			this.hScrollBar_Sample_Amount.Location = new System.Drawing.Point(4, 16);
			this.hScrollBar_Sample_Amount.Name = "hScrollBar_Sample_Amount";
			this.hScrollBar_Sample_Amount.Size = new System.Drawing.Size(205, 17);
			this.hScrollBar_Sample_Amount.TabIndex = 0;
			this.hScrollBar_Sample_Amount.ValueChanged += new System.EventHandler(this.hScrollBar_Sample_Amount_ValueChanged);
			// 
			// groupBox_DFT
			// 
			this.groupBox_DFT.Controls.Add(this.checkBox_DFT);
			this.groupBox_DFT.Controls.Add(this.radioButton_DFT_Curve);
			this.groupBox_DFT.Controls.Add(this.radioButton_DFT_Lines);
			this.groupBox_DFT.Location = new System.Drawing.Point(681, 408);
			this.groupBox_DFT.Name = "groupBox_DFT";
			this.groupBox_DFT.Size = new System.Drawing.Size(91, 120);
			this.groupBox_DFT.TabIndex = 2;
			this.groupBox_DFT.TabStop = false;
			this.groupBox_DFT.Text = "DFT";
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
			// radioButton_DFT_Curve
			// 
			this.radioButton_DFT_Curve.AutoSize = true;
			this.radioButton_DFT_Curve.Location = new System.Drawing.Point(6, 65);
			this.radioButton_DFT_Curve.Name = "radioButton_DFT_Curve";
			this.radioButton_DFT_Curve.Size = new System.Drawing.Size(53, 17);
			this.radioButton_DFT_Curve.TabIndex = 1;
			this.radioButton_DFT_Curve.Text = "Curve";
			this.radioButton_DFT_Curve.UseVisualStyleBackColor = true;
			// 
			// radioButton_DFT_Lines
			// 
			this.radioButton_DFT_Lines.AutoSize = true;
			this.radioButton_DFT_Lines.Checked = true;
			this.radioButton_DFT_Lines.Location = new System.Drawing.Point(6, 42);
			this.radioButton_DFT_Lines.Name = "radioButton_DFT_Lines";
			this.radioButton_DFT_Lines.Size = new System.Drawing.Size(50, 17);
			this.radioButton_DFT_Lines.TabIndex = 0;
			this.radioButton_DFT_Lines.TabStop = true;
			this.radioButton_DFT_Lines.Text = "Lines";
			this.radioButton_DFT_Lines.UseVisualStyleBackColor = true;
			// 
			// lab_5V_l
			// 
			this.lab_5V_l.AutoSize = true;
			this.lab_5V_l.BackColor = System.Drawing.SystemColors.Window;
			this.lab_5V_l.Location = new System.Drawing.Point(35, 35);
			this.lab_5V_l.Name = "lab_5V_l";
			this.lab_5V_l.Size = new System.Drawing.Size(23, 13);
			this.lab_5V_l.TabIndex = 3;
			this.lab_5V_l.Text = "5 V";
			// 
			// lab_4V_l
			// 
			this.lab_4V_l.AutoSize = true;
			this.lab_4V_l.BackColor = System.Drawing.SystemColors.Window;
			this.lab_4V_l.Location = new System.Drawing.Point(35, 95);
			this.lab_4V_l.Name = "lab_4V_l";
			this.lab_4V_l.Size = new System.Drawing.Size(23, 13);
			this.lab_4V_l.TabIndex = 4;
			this.lab_4V_l.Text = "4 V";
			// 
			// lab_3V_l
			// 
			this.lab_3V_l.AutoSize = true;
			this.lab_3V_l.BackColor = System.Drawing.SystemColors.Window;
			this.lab_3V_l.Location = new System.Drawing.Point(35, 155);
			this.lab_3V_l.Name = "lab_3V_l";
			this.lab_3V_l.Size = new System.Drawing.Size(23, 13);
			this.lab_3V_l.TabIndex = 5;
			this.lab_3V_l.Text = "3 V";
			// 
			// lab_2V_l
			// 
			this.lab_2V_l.AutoSize = true;
			this.lab_2V_l.BackColor = System.Drawing.SystemColors.Window;
			this.lab_2V_l.Location = new System.Drawing.Point(35, 215);
			this.lab_2V_l.Name = "lab_2V_l";
			this.lab_2V_l.Size = new System.Drawing.Size(23, 13);
			this.lab_2V_l.TabIndex = 6;
			this.lab_2V_l.Text = "2 V";
			// 
			// lab_1V_l
			// 
			this.lab_1V_l.AutoSize = true;
			this.lab_1V_l.BackColor = System.Drawing.SystemColors.Window;
			this.lab_1V_l.Location = new System.Drawing.Point(35, 275);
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
			// lab_5V_r
			// 
			this.lab_5V_r.AutoSize = true;
			this.lab_5V_r.BackColor = System.Drawing.SystemColors.Window;
			this.lab_5V_r.Location = new System.Drawing.Point(730, 35);
			this.lab_5V_r.Name = "lab_5V_r";
			this.lab_5V_r.Size = new System.Drawing.Size(23, 13);
			this.lab_5V_r.TabIndex = 9;
			this.lab_5V_r.Text = "5 V";
			// 
			// lab_4V_r
			// 
			this.lab_4V_r.AutoSize = true;
			this.lab_4V_r.BackColor = System.Drawing.SystemColors.Window;
			this.lab_4V_r.Location = new System.Drawing.Point(730, 95);
			this.lab_4V_r.Name = "lab_4V_r";
			this.lab_4V_r.Size = new System.Drawing.Size(23, 13);
			this.lab_4V_r.TabIndex = 10;
			this.lab_4V_r.Text = "4 V";
			// 
			// lab_3V_r
			// 
			this.lab_3V_r.AutoSize = true;
			this.lab_3V_r.BackColor = System.Drawing.SystemColors.Window;
			this.lab_3V_r.Location = new System.Drawing.Point(730, 155);
			this.lab_3V_r.Name = "lab_3V_r";
			this.lab_3V_r.Size = new System.Drawing.Size(23, 13);
			this.lab_3V_r.TabIndex = 11;
			this.lab_3V_r.Text = "3 V";
			// 
			// lab_2V_r
			// 
			this.lab_2V_r.AutoSize = true;
			this.lab_2V_r.BackColor = System.Drawing.SystemColors.Window;
			this.lab_2V_r.Location = new System.Drawing.Point(730, 215);
			this.lab_2V_r.Name = "lab_2V_r";
			this.lab_2V_r.Size = new System.Drawing.Size(23, 13);
			this.lab_2V_r.TabIndex = 12;
			this.lab_2V_r.Text = "2 V";
			// 
			// lab_1V_r
			// 
			this.lab_1V_r.AutoSize = true;
			this.lab_1V_r.BackColor = System.Drawing.SystemColors.Window;
			this.lab_1V_r.Location = new System.Drawing.Point(730, 275);
			this.lab_1V_r.Name = "lab_1V_r";
			this.lab_1V_r.Size = new System.Drawing.Size(23, 13);
			this.lab_1V_r.TabIndex = 13;
			this.lab_1V_r.Text = "1 V";
			// 
			// lab_0V_r
			// 
			this.lab_0V_r.AutoSize = true;
			this.lab_0V_r.BackColor = System.Drawing.SystemColors.Window;
			this.lab_0V_r.Location = new System.Drawing.Point(730, 335);
			this.lab_0V_r.Name = "lab_0V_r";
			this.lab_0V_r.Size = new System.Drawing.Size(23, 13);
			this.lab_0V_r.TabIndex = 14;
			this.lab_0V_r.Text = "0 V";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.SystemColors.Window;
			this.label1.Location = new System.Drawing.Point(94, 360);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 13);
			this.label1.TabIndex = 15;
			this.label1.Text = "0 ms";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.SystemColors.Window;
			this.label2.Location = new System.Drawing.Point(138, 360);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 13);
			this.label2.TabIndex = 16;
			this.label2.Text = "0 ms";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.SystemColors.Window;
			this.label3.Location = new System.Drawing.Point(183, 360);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 13);
			this.label3.TabIndex = 17;
			this.label3.Text = "0 ms";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.SystemColors.Window;
			this.label4.Location = new System.Drawing.Point(226, 360);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 13);
			this.label4.TabIndex = 18;
			this.label4.Text = "0 ms";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.SystemColors.Window;
			this.label5.Location = new System.Drawing.Point(270, 360);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 13);
			this.label5.TabIndex = 19;
			this.label5.Text = "0 ms";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.SystemColors.Window;
			this.label7.Location = new System.Drawing.Point(358, 360);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(29, 13);
			this.label7.TabIndex = 20;
			this.label7.Text = "0 ms";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.SystemColors.Window;
			this.label6.Location = new System.Drawing.Point(314, 360);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(29, 13);
			this.label6.TabIndex = 21;
			this.label6.Text = "0 ms";
			// 
			// label0
			// 
			this.label0.AutoSize = true;
			this.label0.BackColor = System.Drawing.SystemColors.Window;
			this.label0.Location = new System.Drawing.Point(50, 360);
			this.label0.Name = "label0";
			this.label0.Size = new System.Drawing.Size(29, 13);
			this.label0.TabIndex = 22;
			this.label0.Text = "0 ms";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.SystemColors.Window;
			this.label8.Location = new System.Drawing.Point(402, 360);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(29, 13);
			this.label8.TabIndex = 23;
			this.label8.Text = "0 ms";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.SystemColors.Window;
			this.label9.Location = new System.Drawing.Point(446, 360);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(29, 13);
			this.label9.TabIndex = 24;
			this.label9.Text = "0 ms";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.SystemColors.Window;
			this.label10.Location = new System.Drawing.Point(490, 360);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(29, 13);
			this.label10.TabIndex = 25;
			this.label10.Text = "0 ms";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.SystemColors.Window;
			this.label11.Location = new System.Drawing.Point(534, 360);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(29, 13);
			this.label11.TabIndex = 26;
			this.label11.Text = "0 ms";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.SystemColors.Window;
			this.label12.Location = new System.Drawing.Point(578, 360);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(29, 13);
			this.label12.TabIndex = 27;
			this.label12.Text = "0 ms";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.SystemColors.Window;
			this.label13.Location = new System.Drawing.Point(622, 360);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(29, 13);
			this.label13.TabIndex = 28;
			this.label13.Text = "0 ms";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.SystemColors.Window;
			this.label14.Location = new System.Drawing.Point(666, 360);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(29, 13);
			this.label14.TabIndex = 29;
			this.label14.Text = "0 ms";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.BackColor = System.Drawing.SystemColors.Window;
			this.label15.Location = new System.Drawing.Point(710, 360);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 13);
			this.label15.TabIndex = 30;
			this.label15.Text = "0 ms";
			// 
			// lab_0V_m
			// 
			this.lab_0V_m.AutoSize = true;
			this.lab_0V_m.BackColor = System.Drawing.SystemColors.Window;
			this.lab_0V_m.Location = new System.Drawing.Point(130, 330);
			this.lab_0V_m.Name = "lab_0V_m";
			this.lab_0V_m.Size = new System.Drawing.Size(23, 13);
			this.lab_0V_m.TabIndex = 31;
			this.lab_0V_m.Text = "0 V";
			this.lab_0V_m.Visible = false;
			// 
			// lab_1V_m
			// 
			this.lab_1V_m.AutoSize = true;
			this.lab_1V_m.BackColor = System.Drawing.SystemColors.Window;
			this.lab_1V_m.Location = new System.Drawing.Point(176, 183);
			this.lab_1V_m.Name = "lab_1V_m";
			this.lab_1V_m.Size = new System.Drawing.Size(23, 13);
			this.lab_1V_m.TabIndex = 32;
			this.lab_1V_m.Text = "1 V";
			this.lab_1V_m.Visible = false;
			// 
			// lab_2V_m
			// 
			this.lab_2V_m.AutoSize = true;
			this.lab_2V_m.BackColor = System.Drawing.SystemColors.Window;
			this.lab_2V_m.Location = new System.Drawing.Point(300, 92);
			this.lab_2V_m.Name = "lab_2V_m";
			this.lab_2V_m.Size = new System.Drawing.Size(23, 13);
			this.lab_2V_m.TabIndex = 33;
			this.lab_2V_m.Text = "2 V";
			this.lab_2V_m.Visible = false;
			// 
			// lab_3V_m
			// 
			this.lab_3V_m.AutoSize = true;
			this.lab_3V_m.BackColor = System.Drawing.SystemColors.Window;
			this.lab_3V_m.Location = new System.Drawing.Point(456, 92);
			this.lab_3V_m.Name = "lab_3V_m";
			this.lab_3V_m.Size = new System.Drawing.Size(23, 13);
			this.lab_3V_m.TabIndex = 34;
			this.lab_3V_m.Text = "3 V";
			this.lab_3V_m.Visible = false;
			// 
			// lab_4V_m
			// 
			this.lab_4V_m.AutoSize = true;
			this.lab_4V_m.BackColor = System.Drawing.SystemColors.Window;
			this.lab_4V_m.Location = new System.Drawing.Point(582, 183);
			this.lab_4V_m.Name = "lab_4V_m";
			this.lab_4V_m.Size = new System.Drawing.Size(23, 13);
			this.lab_4V_m.TabIndex = 35;
			this.lab_4V_m.Text = "4 V";
			this.lab_4V_m.Visible = false;
			// 
			// lab_5V_m
			// 
			this.lab_5V_m.AutoSize = true;
			this.lab_5V_m.BackColor = System.Drawing.SystemColors.Window;
			this.lab_5V_m.Location = new System.Drawing.Point(630, 330);
			this.lab_5V_m.Name = "lab_5V_m";
			this.lab_5V_m.Size = new System.Drawing.Size(23, 13);
			this.lab_5V_m.TabIndex = 36;
			this.lab_5V_m.Text = "5 V";
			this.lab_5V_m.Visible = false;
			// 
			// lab_RSSI
			// 
			this.lab_RSSI.AutoSize = true;
			this.lab_RSSI.BackColor = System.Drawing.SystemColors.Window;
			this.lab_RSSI.Location = new System.Drawing.Point(370, 330);
			this.lab_RSSI.Name = "lab_RSSI";
			this.lab_RSSI.Size = new System.Drawing.Size(59, 13);
			this.lab_RSSI.TabIndex = 37;
			this.lab_RSSI.Text = "U RSSI (V)";
			this.lab_RSSI.Visible = false;
			// 
			// lab_INFO
			// 
			this.lab_INFO.AutoSize = true;
			this.lab_INFO.BackColor = System.Drawing.Color.White;
			this.lab_INFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lab_INFO.Location = new System.Drawing.Point(289, 15);
			this.lab_INFO.Name = "lab_INFO";
			this.lab_INFO.Size = new System.Drawing.Size(211, 25);
			this.lab_INFO.TabIndex = 38;
			this.lab_INFO.Text = "FDX Sample run ...";
			this.lab_INFO.Paint += new System.Windows.Forms.PaintEventHandler(this.lab_INFO_Paint);
			// 
			// groupBox_Instrument
			// 
			this.groupBox_Instrument.Controls.Add(this.radioButton_Oscilloscope);
			this.groupBox_Instrument.Controls.Add(this.radioButton_Instrument);
			this.groupBox_Instrument.Controls.Add(this.checkBox_Average);
			this.groupBox_Instrument.Location = new System.Drawing.Point(168, 408);
			this.groupBox_Instrument.Name = "groupBox_Instrument";
			this.groupBox_Instrument.Size = new System.Drawing.Size(120, 120);
			this.groupBox_Instrument.TabIndex = 10;
			this.groupBox_Instrument.TabStop = false;
			this.groupBox_Instrument.Text = "Instrument";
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
			// Diagnosis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 534);
			this.Controls.Add(this.groupBox_Instrument);
			this.Controls.Add(this.lab_INFO);
			this.Controls.Add(this.lab_RSSI);
			this.Controls.Add(this.lab_5V_m);
			this.Controls.Add(this.lab_4V_m);
			this.Controls.Add(this.lab_3V_m);
			this.Controls.Add(this.lab_2V_m);
			this.Controls.Add(this.lab_1V_m);
			this.Controls.Add(this.lab_0V_m);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label0);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lab_0V_r);
			this.Controls.Add(this.lab_1V_r);
			this.Controls.Add(this.lab_2V_r);
			this.Controls.Add(this.lab_3V_r);
			this.Controls.Add(this.lab_4V_r);
			this.Controls.Add(this.lab_5V_r);
			this.Controls.Add(this.lab_0V_l);
			this.Controls.Add(this.lab_1V_l);
			this.Controls.Add(this.lab_2V_l);
			this.Controls.Add(this.lab_3V_l);
			this.Controls.Add(this.lab_4V_l);
			this.Controls.Add(this.lab_5V_l);
			this.Controls.Add(this.groupBox_DFT);
			this.Controls.Add(this.groupBox_File_Operation);
			this.Controls.Add(this.groupBox_Zoom);
			this.Controls.Add(this.groupBox_General);
			this.Controls.Add(this.picBox_Diagnosis);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(800, 570);
			this.MinimumSize = new System.Drawing.Size(800, 570);
			this.Name = "Diagnosis";
			this.Text = "Diagnosis";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Diagnosis_FormClosing);
			this.groupBox_General.ResumeLayout(false);
			this.groupBox_General.PerformLayout();
			this.groupBox_Zoom.ResumeLayout(false);
			this.groupBox_File_Operation.ResumeLayout(false);
			this.groupBox_File_Operation.PerformLayout();
			this.groupBox_DFT.ResumeLayout(false);
			this.groupBox_DFT.PerformLayout();
			this.groupBox_Instrument.ResumeLayout(false);
			this.groupBox_Instrument.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox_Diagnosis)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	
	}

}
