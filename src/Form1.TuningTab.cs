/*
 * Runs the tuning tab of the main form. It reads the antenna tuning values, sweeps and draws the
 * tuning curve, edits a capacitor test bit pattern, and sets or reads RF activation, RF power and
 * FDX receive sensitivity on the connected reader. The reader calls shown here go through
 * MyDleDevice, and most buttons store a status-returning method in MyInfoThreadDelegate before
 * calling StartDleHandleThread. The curve sweep runs on its own background thread, fills static
 * arrays of Autotuning or Autotuning_2 and asks for repaints, so pic_Tuning_Graph_Paint can draw
 * them; Autotuning.bool_MyGraph_Thread_is_Running is the shared start and stop flag. At each stage
 * config.Device chooses the reader commands, the arrays and the drawing routine.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Management;
using Microsoft.Win32;
using System.Threading;

//###F039### 26.02.13

//###F033### 16.02.12

namespace Priretra
{
    public partial class Form1 : Form
    {

        //###F019###
        private int get_Tuning()
        {
            // Starting at IL_READER_SUCCESS lets the first check in the ASR530 chain pass. Each
            // later read runs only while the one before it succeeded, so the first failure code is
            // the one returned.
            int int_Return = IL_READER_SUCCESS;

            // Only the ASR650 and ASR550-like branches fill this, through get_ReaderStatus. The
            // other branches leave it unused.
            DleProtocol.ReaderStatus readerstatus = new DleProtocol.ReaderStatus();

            byte[] readerstatusSpec ;

            // The device type decides how the values are fetched. Some families call the
            // parameterless get_Tuning_* readers, which return a status. The rest read one status
            // block and pass its fields to the overloads that take values and only show them. A
            // device not listed returns 1 without talking to the reader.
            switch (config.Device)
            {
                // This group and the AM300/UHD100 group below are listed apart but behave the
                // same: both read only the antenna voltage.
                case (int)D_ASR_ObidSerialisationTyp.int_AS2_Version0:	// AS2
                case (int)D_ASR_ObidSerialisationTyp.int_HD_Version0:	// TIRIS Plus HD
                    int_Return = get_Tuning_Uant();
                    break;

                case (int)D_ASR_ObidSerialisationTyp.int_AM300_Version2:    // ASR330
                case (int)D_ASR_ObidSerialisationTyp.int_AM300_Version3:	// TIRIS AM300
                case (int)D_ASR_ObidSerialisationTyp.int_UHD100_Version0:	// TIRIS xFlex UHD100
                case (int)D_ASR_ObidSerialisationTyp.int_UHD100A_Version0:	// TIRIS xFlex UHD100
                case (int)D_ASR_ObidSerialisationTyp.int_UHD100_Version2:	// xFlex UHD100 Version 2
                    int_Return = get_Tuning_Uant();
                    break;

                // ASR530 types run four reads in a fixed order: voltage, phase, capacitor pattern,
                // info. A failure stops the chain, so the later displays keep their old values.
                case (int)D_ASR_ObidSerialisationTyp.int_ASR530_Version0:	 // ASR530 
                case (int)D_ASR_ObidSerialisationTyp.int_ASR530_Version3:    // ASR530
                case (int)D_ASR_ObidSerialisationTyp.int_ASR530_Version10:   // ASR530
                    if(int_Return == IL_READER_SUCCESS)
                    {
                        int_Return = get_Tuning_Uant();
                    }
                    if(int_Return == IL_READER_SUCCESS)
                    {
                        int_Return = get_Tuning_Phase();
                    }
                    if(int_Return == IL_READER_SUCCESS)
                    {
                        int_Return = get_Tuning_CP();
                    }
                    if(int_Return == IL_READER_SUCCESS)
                    {
                        int_Return = get_Tuning_Info();
                    }
                    break;

                //###F018###
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V0: // friendly ASR650
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V1: // agro ASR650
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V2: // agro ASR650
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V3: // agro ASR650
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V4: // agro ASR650
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V5: // agro ASR650
                case (int)D_ASR_ObidSerialisationTyp.int_ASR_650_T1_Typ1_V6: // agro ASR650 T1 Typ 1
                    // The byte list is the second argument of get_ReaderStatus. This family passes
                    // five entries and then shows six fields of the result; the ASR550 group below
                    // passes two entries and shows two fields.
                    readerstatusSpec = new byte[] {
					(byte)'1', (byte)'4',
					(byte)'5', (byte)'7', (byte)'9'};
                    int_Return = MyDleDevice.get_ReaderStatus(ref readerstatus, readerstatusSpec);
                    if (int_Return == IL_READER_SUCCESS)
                    {
                        // Ant_U_mV is divided by 1000 with integer division, so the fraction is
                        // dropped: 12345 gives 12. The display overloads run only after a
                        // successful read, and their own results are not checked.
                        get_Tuning_Uant(readerstatus.Ant_U_mV / 1000);
                        get_Tuning_Phase(readerstatus.Ant_Phase);
                        get_Tuning_Impedance(readerstatus.Ant_Impedance);
                        // The same Ant_Cp_Fdx byte goes both to the CP display and to
                        // get_Tuning_CP_Test, which copies its bits into the test checkboxes and
                        // trackbar.
                        get_Tuning_CP((byte)(readerstatus.Ant_Cp_Fdx));
                        get_Tuning_CP_Test((byte)(readerstatus.Ant_Cp_Fdx));
                        get_Tuning_Info((byte)(readerstatus.Ant_Status), readerstatus.Ant_Phase);
                    }
                    break;

                // The ASR550 types, Slim Line ID and HD160B read only voltage and phase from the
                // status block.
                case (int)D_ASR_ObidSerialisationTyp.int_ASR550_V0: // ASR550
                case (int)D_ASR_ObidSerialisationTyp.int_ASR550_V1: // ASR550 C2
                case (int)D_ASR_ObidSerialisationTyp.int_ASR550_V2:	// ASR550
                case (int)D_ASR_ObidSerialisationTyp.int_SLID_V0: // Slim Line ID
                //###F023###
                case (int)D_ASR_ObidSerialisationTyp.int_HD160B_Version0: // LF HD160B Version 0

                    readerstatusSpec = new byte[] { (byte)'1', (byte)'4' };

                    int_Return = MyDleDevice.get_ReaderStatus(ref readerstatus, readerstatusSpec);
                    if (int_Return == IL_READER_SUCCESS)
                    {
                        get_Tuning_Uant(readerstatus.Ant_U_mV / 1000);
                        get_Tuning_Phase(readerstatus.Ant_Phase);
                    }
                    break;

                // Returns 1 for any other device, with no reader communication.
                default:
                    return 1;
            }
            return int_Return;
        }

        // Worker of the last graph run, kept so that no new run starts before it has ended.
        private Thread thr_Graph_Thread;

        //###F026###
        private void btn_get_Graph_Click(object sender, EventArgs e)
        {
            // One button both starts and stops the sweep. While a sweep runs, clearing the flag is
            // the stop request. The worker sees it at its next step check, and it resets the
            // button text itself when it ends.
            if (Autotuning.bool_MyGraph_Thread_is_Running == true)
            {
                Autotuning.bool_MyGraph_Thread_is_Running = false;
                btn_get_Graph.Text = ("get Graph");
            }
            else
            {
                // After a stop request the old worker may still be inside a reader call. A click
                // in that window is ignored, so two sweeps never write the same arrays at once.
                if (thr_Graph_Thread != null && thr_Graph_Thread.IsAlive)
                {
                    return;
                }

                // The frequency choices are copied into static Autotuning flags before the thread
                // starts. The worker reads those flags and never the checkboxes.
                if (checkBox_Tuning_Graph_134kHz.Checked == true)
                {
                    Autotuning.bool_134kHz = true;
                }
                else
                {
                    Autotuning.bool_134kHz = false; ;
                }
                if (checkBox_Tuning_Graph_129kHz.Checked == true)
                {
                    Autotuning.bool_129kHz = true;
                }
                else
                {
                    Autotuning.bool_129kHz = false; ;
                }

                if (checkBox_Tuning_Graph_125kHz.Checked == true)
                {
                    Autotuning.bool_125kHz = true;
                }
                else
                {
                    Autotuning.bool_125kHz = false; ;
                }


                // A background thread does not keep the process alive on exit. The running flag is
                // set before Start so the worker's step-loop checks see it true from the first
                // step; if it were set later, the loop could break on step 0.
                Thread t = new Thread(Graph_Thread);
                t.IsBackground = true;
                Autotuning.bool_MyGraph_Thread_is_Running = true;
                thr_Graph_Thread = t;
                t.Start();
                btn_get_Graph.Text = ("stop");
            }
        }

        //###F026###
        private void Graph_Thread()
        {
            // The running flag is raised by the button handler before the thread starts, and lowered
            // again at the end of this method whatever path the sweep took.

            int int_Return;

            // Only the arrays of the frequencies about to be swept are cleared, so unselected
            // curves keep their earlier data. Each array holds the 72 steps used by the default
            // branch.
            if (Autotuning.bool_134kHz == true)
            {
                for (byte byt_i = 0; byt_i < 72; byt_i++)
                {
                    Autotuning.int_Amplitude_134[byt_i] = 0;
                    Autotuning.byt_Phase_134[byt_i] = 0;
                }
            }
            if (Autotuning.bool_129kHz == true)
            {
                for (byte byt_i = 0; byt_i < 72; byt_i++)
                {
                    Autotuning.int_Amplitude_129[byt_i] = 0;
                    Autotuning.byt_Phase_129[byt_i] = 0;
                }
            }
            if (Autotuning.bool_125kHz == true)
            {
                for (byte byt_i = 0; byt_i < 72; byt_i++)
                {
                    Autotuning.int_Amplitude_125[byt_i] = 0;
                    Autotuning.byt_Phase_125[byt_i] = 0;
                }
            }

            // The 64-point Autotuning_2 curve is always cleared, whatever the device type.
            for (int i = 0; i < 64; i++)
            {
                Autotuning_2.int_AntennaCurveAmplitude_mV[i] = 0;
                Autotuning_2.sby_AntennaCurvePhase[i] = 0;
            }


            // Starting from OK lets the first check in the default branch's step loop pass.
            int_Return = DLE_RESULT_OK;

            switch (config.Device)
            {
                //###F040###
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V0: // friendly ASR650
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V1: // agro ASR650 SE - Standard Edition
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V2: // agro ASR650 SA - Standard Advanced
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V3: // agro ASR650 TE - Typ Edition
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V4: // agro ASR650 TA Typ Advanced
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V5: // agro ASR650 TX	
                case (int)D_ASR_ObidSerialisationTyp.int_ASR_650_T1_Typ1_V6: // agro ASR650 T1 Typ 1
                    // A nonzero byt_MuxTypeSize selects the start_Autotuning_and_get_Data overload
                    // with a leading 0x01. Both overloads take the Autotuning_2 amplitude, phase
                    // and current arrays by reference in a single call.
                    if (byt_MuxTypeSize != 0)
                    {
                        int_Return = MyDleDevice.start_Autotuning_and_get_Data
                            (0x01, ref Autotuning_2.int_AntennaCurveAmplitude_mV, ref Autotuning_2.sby_AntennaCurvePhase, ref Autotuning_2.int_AntennaCurveCurrent_mA);
                    }
                    else
                    {
                        int_Return = MyDleDevice.start_Autotuning_and_get_Data
                            (ref Autotuning_2.int_AntennaCurveAmplitude_mV, ref Autotuning_2.sby_AntennaCurvePhase, ref Autotuning_2.int_AntennaCurveCurrent_mA);
                    }

                    // On success the whole curve is already in the arrays, so one repaint is
                    // enough. On failure the curve is measured step by step instead.
                    if (int_Return == DLE_RESULT_OK)
                    {
                        ThreadSafe.Invalidate(pic_Tuning_Graph);
                    }
                    else
                    {
                        int Uant = 0;
                        byte Phase = 0;
                        byte byt_i = 0;

                        // Clears the failed autotuning result so the step loop's first check does
                        // not stop it at once.
                        int_Return = DLE_RESULT_OK;

                        // Runs 64 steps, matching the 64-point curve drawn for these devices.
                        // Before each step the loop stops if the running flag was cleared or the
                        // previous reader call failed.
                        while (byt_i < 64)
                        {
                            if (Autotuning.bool_MyGraph_Thread_is_Running == false || int_Return != DLE_RESULT_OK)
                            {
                                break;
                            }

                            // Passes the step index and 0x3A, the same second argument the default
                            // branch uses for the 134 kHz arrays. The values are stored even when
                            // this call fails; the failure ends the loop at the next check.
                            int_Return = MyDleDevice.set_CP_and_get_PhaseAmplitude(byt_i, 0x3A, ref Phase, ref Uant);

                            // Uant is multiplied by 1000 to fill the millivolt array, so 12
                            // becomes 12000. The phase byte is reinterpreted as signed, so 200
                            // becomes -56. A repaint follows each step, so the curve grows while
                            // it is measured.
                            Autotuning_2.int_AntennaCurveAmplitude_mV[byt_i] = Uant * 1000;
                            Autotuning_2.sby_AntennaCurvePhase[byt_i] = (sbyte)Phase;
                            ThreadSafe.Invalidate(pic_Tuning_Graph);
                            byt_i++;
                        }
                    }

                    break;

                default:
                    // Runs 72 steps. Within a step the enabled frequencies are measured in the
                    // order 134, 129, 125 kHz, each with its own second argument (0x3A, 0x3D,
                    // 0x39), writing straight into its arrays by reference. A break in any check
                    // leaves the whole for loop, so a stop or an error skips the rest of that step
                    // and every later step.
                    for (byte byt_i = 0; byt_i < 72; byt_i++)
                    {
                        if (Autotuning.bool_134kHz == true)
                        {
                            if (Autotuning.bool_MyGraph_Thread_is_Running == false || int_Return != DLE_RESULT_OK)
                            {
                                break;
                            }
                            int_Return = MyDleDevice.set_CP_and_get_PhaseAmplitude(byt_i, 0x3A, ref Autotuning.byt_Phase_134[byt_i], ref Autotuning.int_Amplitude_134[byt_i]);
                        }
                        if (Autotuning.bool_129kHz == true)
                        {
                            if (Autotuning.bool_MyGraph_Thread_is_Running == false || int_Return != DLE_RESULT_OK)
                            {
                                break;
                            }
                            int_Return = MyDleDevice.set_CP_and_get_PhaseAmplitude(byt_i, 0x3D, ref Autotuning.byt_Phase_129[byt_i], ref Autotuning.int_Amplitude_129[byt_i]);
                        }
                        if (Autotuning.bool_125kHz == true)
                        {
                            if (Autotuning.bool_MyGraph_Thread_is_Running == false || int_Return != DLE_RESULT_OK)
                            {
                                break;
                            }
                            int_Return = MyDleDevice.set_CP_and_get_PhaseAmplitude(byt_i, 0x39, ref Autotuning.byt_Phase_125[byt_i], ref Autotuning.int_Amplitude_125[byt_i]);
                        }
                        // One repaint request per step, made after all enabled frequencies of that
                        // step.
                        ThreadSafe.Invalidate(pic_Tuning_Graph);
                    }
                    break;
            }
            // Reached on every path, including stop and error. The next click therefore takes the
            // start branch, and the button label returns to "get Graph".
            Autotuning.bool_MyGraph_Thread_is_Running = false;

            Set_Button_Text(btn_get_Graph, ("get Graph"));
        }

        //###F029###
        private void pic_Tuning_Graph_Paint(object sender, PaintEventArgs e)
        {
            // Runs whenever the picture box is invalidated, for example by the sweep worker. It
            // draws the grid first and the curve on top.
            Graphics GraphTuning = e.Graphics;

            pic_Tuning_Graph_Draw_Lines(ref GraphTuning);

            // ASR650 V0–V5 draw the 64-point Autotuning_2 curve and the ASR530 types draw the
            // 72-point Autotuning curves. Every other device value gets the grid only.
            switch (config.Device)
             {
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V0: // friendly ASR650
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V1: // agro ASR650 SE - Standard Edition
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V2: // agro ASR650 SA - Standard Advanced
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V3: // agro ASR650 TE - Typ Edition
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V4: // agro ASR650 TA Typ Advanced
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V5: // agro ASR650 TX	
                    pic_Tuning_Graph_Draw_Curve_for_New_ASR(ref GraphTuning);
                    break;

                case (int)D_ASR_ObidSerialisationTyp.int_ASR530_Version0:	 // ASR530
                case (int)D_ASR_ObidSerialisationTyp.int_ASR530_Version3:    // ASR530
                case (int)D_ASR_ObidSerialisationTyp.int_ASR530_Version10:   // ASR530
                    pic_Tuning_Graph_Draw_Curve_for_Old_ASR(ref GraphTuning);
                    break;

             }
        }

        //###F029###
        private void pic_Tuning_Graph_Draw_Lines(ref Graphics Graph)
        {
            // Draws a fixed grid in pixel coordinates: horizontal lines at y 40, 80 and 120, and
            // vertical lines about 26 pixels apart from x 26 to 183, inside a 210 by 201 area.
            Pen pen_Dash = new Pen(Color.Black);
            pen_Dash.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            Graph.DrawLine(pen_Dash, 0, 40, 210, 40);
            Graph.DrawLine(pen_Dash, 0, 80, 210, 80);
            Graph.DrawLine(pen_Dash, 0, 120, 210, 120);
            Graph.DrawLine(pen_Dash, 26, 0, 26, 201);
            Graph.DrawLine(pen_Dash, 52, 0, 52, 201);
            Graph.DrawLine(pen_Dash, 79, 0, 79, 201);
            Graph.DrawLine(pen_Dash, 105, 0, 105, 201);
            Graph.DrawLine(pen_Dash, 131, 0, 131, 201);
            Graph.DrawLine(pen_Dash, 157, 0, 157, 201);
            Graph.DrawLine(pen_Dash, 183, 0, 183, 201);
        }

        //###F029###
        private void pic_Tuning_Graph_Draw_Curve_for_New_ASR(ref Graphics Graph)
        {
            Point[] point_list = new Point[64];

            for (byte byt_i = 0; byt_i < 64; byt_i++)
            {
                point_list[byt_i].X = Convert.ToInt32(byt_i * 3.28 + 1);
                point_list[byt_i].Y = 201 - Convert.ToInt32((((double)Autotuning_2.int_AntennaCurveAmplitude_mV[byt_i]) * 0.0016));
            }

            // A tension of 0 joins the points with straight segments and no smoothing.
            Graph.DrawCurve(new Pen(Brushes.Black, 1), point_list, 0.0f);
        }

        //###F029###
        private void pic_Tuning_Graph_Draw_Curve_for_Old_ASR(ref Graphics Graph)
        {
            // Each checked frequency draws its own 72-point curve in its colour: 134 kHz black,
            // 129 kHz blue, 125 kHz red. The checkboxes are read at paint time, so unchecking one
            // hides its curve at the next repaint while its data stays in the arrays.
            if (checkBox_Tuning_Graph_134kHz.Checked == true)
            {
                Point[] point_list = new Point[72];

                for (byte byt_i = 0; byt_i < 72; byt_i++)
                {
                    // With x = step * 1.64 + 1 the 72 steps cover about half the plot width (step
                    // 71 gives 117). y is 201 minus half the amplitude using integer division, so
                    // amplitudes 200 and 201 both give y 101.
                    point_list[byt_i].X = Convert.ToInt32(byt_i * 1.64 + 1);
                    point_list[byt_i].Y = 201 - (Autotuning.int_Amplitude_134[byt_i] / 2);
                }

                Graph.DrawCurve(new Pen(Brushes.Black, 1), point_list, 0.0f);
            }
            if (checkBox_Tuning_Graph_129kHz.Checked == true)
            {
                Point[] point_list = new Point[72];

                for (byte byt_i = 0; byt_i < 72; byt_i++)
                {
                    point_list[byt_i].X = Convert.ToInt32(byt_i * 1.64 + 1);
                    point_list[byt_i].Y = 201 - (Autotuning.int_Amplitude_129[byt_i] / 2);
                }

                Graph.DrawCurve(new Pen(Brushes.Blue, 1), point_list, 0.0f);
            }
            if (checkBox_Tuning_Graph_125kHz.Checked == true)
            {
                Point[] point_list = new Point[72];

                for (byte byt_i = 0; byt_i < 72; byt_i++)
                {
                    point_list[byt_i].X = Convert.ToInt32(byt_i * 1.64 + 1);
                    point_list[byt_i].Y = 201 - (Autotuning.int_Amplitude_125[byt_i] / 2);
                }

                Graph.DrawCurve(new Pen(Brushes.Red, 1), point_list, 0.0f);
            }
        }

        //###F041###
        private void pic_Tuning_Graph_Click(object sender, EventArgs e)
        {
           // Clicking the graph opens a detailed tuning window: Autotuning_2 for the ASR650
           // family, Autotuning for every other device. If one is already open, the stored form
           // field is shown, restored from minimised and focused, so no second window is made.
           switch (config.Device)
           {
               //###F041###
               case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V0: // ASR650 V0
               case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V1: // ASR650 V1
               case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V2: // ASR650 V2
               case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V3: // ASR650 V3
               case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V4: // ASR650 V4
               case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V5: // ASR650 V5
               case (int)D_ASR_ObidSerialisationTyp.int_ASR_650_T1_Typ1_V6:

                    if (MyTools.IsFormAlreadyOpen(typeof(Autotuning_2)) == null)
                    {
                        // A mux size above 1 uses the constructor that also takes byt_MuxTypeSize.
                        // The step count from DeviceToAntnnaTuningSteps is passed in both cases,
                        // for example 32 for the T1 Typ 1.
                        if (byt_MuxTypeSize > 1)    // ASR650 T1
                        {
                            MyAutotuning_2 = new Autotuning_2(this, MyDleDevice, DeviceToAntnnaTuningSteps(config.Device), byt_MuxTypeSize);
                            MyAutotuning_2.Show();
                        }
                        else                        // normaler ASR650
                        {
                            MyAutotuning_2 = new Autotuning_2(this, MyDleDevice, DeviceToAntnnaTuningSteps(config.Device));
                            MyAutotuning_2.Show();
                        }
                    }
                    else
                    {
                        MyAutotuning_2.Show();
                        MyAutotuning_2.WindowState = FormWindowState.Normal;
                        MyAutotuning_2.Focus();
                    }
               break;
                
               default:
                   if (MyTools.IsFormAlreadyOpen(typeof(Autotuning)) == null)
		           {
			           MyAutotuning = new Autotuning(this, MyDleDevice);
			           MyAutotuning.Show();
		           }
		           else
		           {
			           MyAutotuning.Show();
			           MyAutotuning.WindowState = FormWindowState.Normal;
			           MyAutotuning.Focus();
		           }
               break;
           }

        }


        //###F041###
        private byte DeviceToAntnnaTuningSteps(int int_Device)
        {
            // Gives 0x40 (64) steps for ASR650 V0–V5, 0x20 (32) for the T1 Typ 1 V6 and 1 for any
            // other value. pic_Tuning_Graph_Click calls it only for ASR650 devices, so the default
            // is not reached from there.
            switch (int_Device)
            {
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V0: // ASR650 V0
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V1: // ASR650 V1
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V2: // ASR650 V2
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V3: // ASR650 V3
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V4: // ASR650 V4
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V5: // ASR650 V5
                return 0x40;

                //###F043###
                case (int)D_ASR_ObidSerialisationTyp.int_ASR_650_T1_Typ1_V6: // ASR650 T1 Typ 1
                return 0x20;

                default: return 1;
            }
        }



        //###F041###
        private void checkBox_Tuning_C6_CheckedChanged(object sender, EventArgs e)
        {
            // Each C0–C6 checkbox owns one bit of the capacitor test value. Checking ORs the bit
            // in and unchecking masks it out: checking C3 on 5 gives 5 | 0x08 = 13, and unchecking
            // it gives 13 & 0x77 = 5. The label is then invalidated so its Paint handler shows the
            // new value.
            try
            {
                System.Convert.ToByte(trackBar_Tuning_CP_Test.Value);
                if (checkBox_Tuning_C6.Checked == true)
                {
                    // C6 is bit 0x40. Clearing it with 0x3F keeps the lower six bits.
                    trackBar_Tuning_CP_Test.Value = (int)((byte)(trackBar_Tuning_CP_Test.Value) | 0x40);
                }
                else
                {
                    trackBar_Tuning_CP_Test.Value = (int)((byte)(trackBar_Tuning_CP_Test.Value) & 0x3F);
                }
            }
            catch (System.IO.IOException ex)
            {
                if (bol_ShowTryCatchExeption == true)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
        lab_Tuning_CP_Test.Invalidate();
        }

        //###F041###
        private void checkBox_Tuning_C5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Tuning_C5.Checked == true)
            {
                // C5 is bit 0x20. Setting the trackbar Value raises its events just as a user
                // change would.
                trackBar_Tuning_CP_Test.Value = (int)((byte)(trackBar_Tuning_CP_Test.Value) | 0x20);
            }
            else
            {
                trackBar_Tuning_CP_Test.Value = (int)((byte)(trackBar_Tuning_CP_Test.Value) & 0x5F);
            }
            lab_Tuning_CP_Test.Invalidate();
        }

        //###F041###
        private void checkBox_Tuning_C4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Tuning_C4.Checked == true)
            {
                // C4 is bit 0x10, handled the same way.
                trackBar_Tuning_CP_Test.Value = (int)((byte)(trackBar_Tuning_CP_Test.Value) | 0x10);
            }
            else
            {
                trackBar_Tuning_CP_Test.Value = (int)((byte)(trackBar_Tuning_CP_Test.Value) & 0x6F);
            }
            lab_Tuning_CP_Test.Invalidate();
        }

        //###F041###
        private void checkBox_Tuning_C3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Tuning_C3.Checked == true)
            {
                trackBar_Tuning_CP_Test.Value = (int)((byte)(trackBar_Tuning_CP_Test.Value) | 0x08);
            }
            else
            {
                trackBar_Tuning_CP_Test.Value = (int)((byte)(trackBar_Tuning_CP_Test.Value) & 0x77);
            }
            lab_Tuning_CP_Test.Invalidate();
        }

        //###F041###
        private void checkBox_Tuning_C2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Tuning_C2.Checked == true)
            {
                trackBar_Tuning_CP_Test.Value = (int)((byte)(trackBar_Tuning_CP_Test.Value) | 0x04);
            }
            else
            {
                trackBar_Tuning_CP_Test.Value = (int)((byte)(trackBar_Tuning_CP_Test.Value) & 0x7B);
            }
            lab_Tuning_CP_Test.Invalidate();
        }

        //###F041###
        private void checkBox_Tuning_C1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Tuning_C1.Checked == true)
            {
                trackBar_Tuning_CP_Test.Value = (int)((byte)(trackBar_Tuning_CP_Test.Value) | 0x02);
            }
            else
            {
                trackBar_Tuning_CP_Test.Value = (int)((byte)(trackBar_Tuning_CP_Test.Value) & 0x7D);
            }
            lab_Tuning_CP_Test.Invalidate();
        }

        //###F041###
        private void checkBox_Tuning_C0_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Tuning_C0.Checked == true)
            {
                trackBar_Tuning_CP_Test.Value = (int)((byte)(trackBar_Tuning_CP_Test.Value) | 0x01);
            }
            else
            {
                trackBar_Tuning_CP_Test.Value = (int)((byte)(trackBar_Tuning_CP_Test.Value) & 0x7E);
            }
            lab_Tuning_CP_Test.Invalidate();
        }

        //###F041###
        private void lab_Tuning_CP_Paint(object sender, PaintEventArgs e)
        {
            // The label text is rebuilt from the trackbar value on every paint, which is why the
            // other handlers only call Invalidate.
            lab_Tuning_CP_Test.Text = "CP = " + trackBar_Tuning_CP_Test.Value.ToString();
        }

        //###F041###
        private void trackBar_Tuning_Scroll(object sender, EventArgs e)
        {
            // Splits the trackbar value into bits 0–6 and sets each checkbox, so 13 checks C0, C2
            // and C3 and clears the others. A checkbox whose state changes fires its
            // CheckedChanged handler, which re-applies the bit the trackbar already shows.
            if ((System.Convert.ToInt32(trackBar_Tuning_CP_Test.Value) & 0x01) > 0)
            {
                checkBox_Tuning_C0.Checked = true;
            }
            else
            {
                checkBox_Tuning_C0.Checked = false;
            }
            if ((System.Convert.ToInt32(trackBar_Tuning_CP_Test.Value) & 0x02) > 0)
            {
                checkBox_Tuning_C1.Checked = true;
            }
            else
            {
                checkBox_Tuning_C1.Checked = false;
            }
            if ((System.Convert.ToInt32(trackBar_Tuning_CP_Test.Value) & 0x04) > 0)
            {
                checkBox_Tuning_C2.Checked = true;
            }
            else
            {
                checkBox_Tuning_C2.Checked = false;
            }
            if ((System.Convert.ToInt32(trackBar_Tuning_CP_Test.Value) & 0x08) > 0)
            {
                checkBox_Tuning_C3.Checked = true;
            }
            else
            {
                checkBox_Tuning_C3.Checked = false;
            }
            if ((System.Convert.ToInt32(trackBar_Tuning_CP_Test.Value) & 0x10) > 0)
            {
                checkBox_Tuning_C4.Checked = true;
            }
            else
            {
                checkBox_Tuning_C4.Checked = false;
            }
            if ((System.Convert.ToInt32(trackBar_Tuning_CP_Test.Value) & 0x20) > 0)
            {
                checkBox_Tuning_C5.Checked = true;
            }
            else
            {
                checkBox_Tuning_C5.Checked = false;
            }
            if ((System.Convert.ToInt32(trackBar_Tuning_CP_Test.Value) & 0x40) > 0)
            {
                checkBox_Tuning_C6.Checked = true;
            }
            else
            {
                checkBox_Tuning_C6.Checked = false;
            }

            lab_Tuning_CP_Test.Invalidate();
        }

        //###BUTTON###
        private void btn_Tuning_set_CP_Click(object sender, EventArgs e)
        {
            // Buttons here follow one pattern: store the status-returning method in
            // MyInfoThreadDelegate, then call StartDleHandleThread with a message prefix and 1000
            // as its second argument.
            MyInfoThreadDelegate = set_Tuning_CP;
            StartDleHandleThread(("Info: set capacitor pattern test:"), 1000);
        }

        //###F041###
        private int set_Tuning_CP()
        {
            // Convert.ToByte throws OverflowException for a value outside 0–255.
            int int_Value = Get_TrackBar_Value(trackBar_Tuning_CP_Test);

            return (MyDleDevice.set_Tuning(System.Convert.ToByte(int_Value)));
        }

        //###BUTTON###
        private void btn_Tuning_get_CP_Test_Click(object sender, EventArgs e)
        {
            // Runs get_Tuning_CP through the handler thread.
            MyInfoThreadDelegate = get_Tuning_CP;
            StartDleHandleThread(("Info: get capacitor pattern test:"), 1000);
        }

        //###F043###
        private void get_Tuning_CP_Test(byte CpFdx)
        {
            // Only the ASR530 types and ASR650 V0–V5 update the checkboxes and the trackbar. For
            // any other device only the label repaint below runs.
            switch (config.Device)
            {
                case (int)D_ASR_ObidSerialisationTyp.int_ASR530_Version0:	 // ASR530
                case (int)D_ASR_ObidSerialisationTyp.int_ASR530_Version3:    // ASR530
                case (int)D_ASR_ObidSerialisationTyp.int_ASR530_Version10:   // ASR530
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V0: // friendly ASR650
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V1: // agro ASR650 SE - Standard Edition
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V2: // agro ASR650 SA - Standard Advanced
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V3: // agro ASR650 TE - Typ Edition
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V4: // agro ASR650 TA Typ Advanced
                case (int)D_ASR_ObidSerialisationTyp.int_ASR650_V5: // agro ASR650 TX	
                    Set_CheckBox_Checked(checkBox_Tuning_C0, (CpFdx & 0x01) > 0);
                    Set_CheckBox_Checked(checkBox_Tuning_C1, (CpFdx & 0x02) > 0);
                    Set_CheckBox_Checked(checkBox_Tuning_C2, (CpFdx & 0x04) > 0);
                    Set_CheckBox_Checked(checkBox_Tuning_C3, (CpFdx & 0x08) > 0);
                    Set_CheckBox_Checked(checkBox_Tuning_C4, (CpFdx & 0x10) > 0);
                    Set_CheckBox_Checked(checkBox_Tuning_C5, (CpFdx & 0x20) > 0);
                    Set_CheckBox_Checked(checkBox_Tuning_C6, (CpFdx & 0x40) > 0);
                    // A pattern above the trackbar's Maximum still shows in the checkboxes, but
                    // the trackbar keeps its old position, because a TrackBar rejects a Value
                    // outside its range.
                    if (CpFdx <= trackBar_Tuning_CP_Test.Maximum)
                    {
                        Set_TrackBar_Value(trackBar_Tuning_CP_Test, CpFdx);
                    }
                    break;
            }
            ThreadSafe.Invalidate(lab_Tuning_CP_Test);
        }
      
        //###F017###
        //###F018###
        //###BUTTON###
        private void btn_set_RF_Activation_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = set_RF_Activation;
            StartDleHandleThread(("Info: set RF Activation:"), 1000);
        }

        //###F017###
        private int set_RF_Activation()
        {
                // Sends true when the On radio button is checked and false otherwise.
                return (MyDleDevice.set_RF_Activation(get_RF_Activation_from_Demo()));
        }

        //###F017###
        private bool get_RF_Activation_from_Demo()
        {
            return (radioButton_RF_Activation_On.Checked);
        }


        //###BUTTON###
        private void btn_get_RF_Activation_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_RF_Activation;
            StartDleHandleThread(("Info: get RF Activation:"), 1000);
        }

        //###F017###
        private int get_RF_Activation()
        {
            bool bol_Activation = false;
            // bol_Activation starts false. The radio buttons are updated only on a zero result, so
            // a failed read leaves them as they were.
            int int_Ret = MyDleDevice.get_RF_Activation(ref bol_Activation);
            if (int_Ret == 0)
            {
                get_RF_Activation(bol_Activation);
            }
            return (int_Ret);
        }

        //###F017###
        private void get_RF_Activation(bool bol_Value)
        {
            // Checks either On or Off. Neither button is unchecked here.
            if (bol_Value == true)
            {
                Set_RadioButton_Checked(radioButton_RF_Activation_On, true);
            }
            else
            {
                Set_RadioButton_Checked(radioButton_RF_Activation_Off, true);
            }
        }

        //###BUTTON###
        private void btn_set_RF_Activation_On_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = set_RF_Activation_On;
            StartDleHandleThread(("Info: set RF Activation On:"), 1000);
        }

        //###F017###
        private int set_RF_Activation_On()
        {
            // The On and Off buttons send a fixed value. They mark the matching radio button only
            // after the reader returns DLE_RESULT_OK.
            int int_Ret = MyDleDevice.set_RF_Activation(true);
            if (int_Ret == DLE_RESULT_OK)
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Activation_On, true);
            }
            return (int_Ret);
        }

        //###BUTTON###
        private void btn_set_RF_Activation_Off_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = set_RF_Activation_Off;
            StartDleHandleThread(("Info: set RF Activation Off:"), 1000);
        }

        //###F017###
        private int set_RF_Activation_Off()
        {
            int int_Ret = MyDleDevice.set_RF_Activation(false);
            if (int_Ret == DLE_RESULT_OK)
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Activation_Off, true);
            }
            return (int_Ret);
        }

        //###BUTTON###
        private void btn_set_RF_Power_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = set_RF_Power;
            StartDleHandleThread(("Info: set RF Power:"), 1000);
        }

        private int set_RF_Power()
        {
            // The first argument 0x45 is shared with get_RF_Power and both ASR650 setters, so
            // every RF power control writes and reads the same configuration item.
            return (MyDleDevice.set_Configuration(0x45, get_RF_Power_from_Demo()));
        }

        //###F017###
        private byte get_RF_Power_from_Demo()
        {
            // Device value 18 sends the value chosen by the V1 radio buttons and 19 the value
            // chosen by the V2 radio buttons. Any other device sends the plain trackbar value.
            switch (config.Device)
            {
                case 18:
                    return (get_RF_Power_ASR650_V1_from_Demo()); 
                case 19:
                    return (get_RF_Power_ASR650_V2_from_Demo()); 
                default:
                    return ((byte)(ThreadSafe.Get_TrackBar_Value(trackBar_RF_Power)));
            }
        }

        //###BUTTON###
        private void btn_get_RF_Power_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_RF_Power;
            StartDleHandleThread(("Info: get RF Power:"), 1000);
        }

        //###F017###
        private void get_RF_Power(byte byt_Power)
        {
            // Clamps the value read into the trackbar's range, then maps it to both radio-button
            // groups, so each group shows the matching step.
            if (byt_Power < trackBar_RF_Power.Minimum)
            {
                byt_Power = (byte)(trackBar_RF_Power.Minimum);
            }
            if (byt_Power > trackBar_RF_Power.Maximum)
            {
                byt_Power = (byte)(trackBar_RF_Power.Maximum);
            }
            ThreadSafe.Set_TrackBar_Value(trackBar_RF_Power, byt_Power);
            // V1 bands: below 40 is step 1, 40–59 step 2, 60–79 step 3, 80–100 step 4. A value
            // written by the V1 setter falls in its own band on read back: 50 selects step 2 and
            // 25 selects step 1.
            if ((0 <= byt_Power) && (byt_Power < 40))
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V1_Step_1, true);
            }
            if ((40 <= byt_Power) && (byt_Power < 60))
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V1_Step_2, true);
            }
            if ((60 <= byt_Power) && (byt_Power < 80))
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V1_Step_3, true);
            }
            if ((80 <= byt_Power) && (byt_Power <= 100))
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V1_Step_4, true);
            }

            //V2
            if ((0 <= byt_Power) && (byt_Power < 20))
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V2_Step_1, true);
                ThreadSafe.Set_TrackBar_Value(trackBar_RF_Power_ASR650_V2_Adj, byt_Power);
            }
            if ((20 <= byt_Power) && (byt_Power < 30))
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V2_Step_2, true);
            }
            if ((30 <= byt_Power) && (byt_Power < 50))
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V2_Step_3, true);
            }
            if ((50 <= byt_Power) && (byt_Power < 70))
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V2_Step_4, true);
            }
            if ((70 <= byt_Power) && (byt_Power < 90))
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V2_Step_5, true);
            }
            if ((90 <= byt_Power) && (byt_Power <= 100))
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V2_Step_6, true);
            }
        }

        //###F017###
        private int get_RF_Power()
        {
            // Starts at 0x64 (100), but the value reaches the controls only after a zero result.
            byte byt_Power = 0x64;
            int int_Ret = MyDleDevice.get_Configuration(0x45, ref byt_Power);
            if (int_Ret == 0)
            {
                get_RF_Power(byt_Power);
            }
            return (int_Ret);
        }

        //###F017###
        private void trackBar_RF_Power_ValueChanged(object sender, EventArgs e)
        {
            // Shows the trackbar value with a percent sign.
            lab_RF_Power.Text = trackBar_RF_Power.Value.ToString() + "%";
        }

        //###F018###
        private void btn_set_RF_Power_ASR650_V1_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = set_RF_Power_ASR650_V1;
            StartDleHandleThread(("Info: set RF Power:"), 1000);
        }

        //###F018###
        private int set_RF_Power_ASR650_V1()
        {
            return (MyDleDevice.set_Configuration(0x45, get_RF_Power_ASR650_V1_from_Demo()));
        }

        //###F018###
        private byte get_RF_Power_ASR650_V1_from_Demo()
        {
            // Maps the four V1 steps to 25, 50, 75 and 100, and falls back to 75 when none is
            // checked. Each value lies in the band get_RF_Power uses for the same step, so setting
            // and then reading keeps the selection.
            if (radioButton_RF_Power_ASR650_V1_Step_1.Checked == true)
            {
                return (25); 
            }
            else
            if (radioButton_RF_Power_ASR650_V1_Step_2.Checked == true)
            {
                return (50); 
            }
            else
            if (radioButton_RF_Power_ASR650_V1_Step_3.Checked == true)
            {
                return (75); 
            }
            else
            if (radioButton_RF_Power_ASR650_V1_Step_4.Checked == true)
            {
                return (100); 
            }
            return (75); 
        }

        //###F018###
        private void btn_get_RF_Power_ASR650_V1_Click(object sender, EventArgs e)
        {
            // The V1 and V2 read buttons reuse the general read, which updates both groups at
            // once.
            btn_get_RF_Power_Click(sender, e);
        }

        //###F018###
        private void btn_set_RF_Power_ASR650_V2_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = set_RF_Power_ASR650_V2;
            StartDleHandleThread(("Info: set RF Power:"), 1000);
        }

        //###F018###
        private int set_RF_Power_ASR650_V2()
        {
            return (MyDleDevice.set_Configuration(0x45, get_RF_Power_ASR650_V2_from_Demo()));
        }

        //###F018###
        private byte get_RF_Power_ASR650_V2_from_Demo()
        {
            // Step 1 sends the fine value from the adjustment trackbar. Steps 2–6 send 20, 30, 50,
            // 70 and 100, and no selection sends 100. Each fixed value lies inside the band
            // get_RF_Power uses for that step, so read back restores the same step.
            if (radioButton_RF_Power_ASR650_V2_Step_1.Checked == true)
            {
                return ((byte)(ThreadSafe.Get_TrackBar_Value(trackBar_RF_Power_ASR650_V2_Adj))); 
            }
            else
            if (radioButton_RF_Power_ASR650_V2_Step_2.Checked == true)
            {
                return (20); 
            }
            else
            if (radioButton_RF_Power_ASR650_V2_Step_3.Checked == true)
            {
                return (30); 
            }
            else
            if (radioButton_RF_Power_ASR650_V2_Step_4.Checked == true)
            {
                return (50); 
            }
            else
            if (radioButton_RF_Power_ASR650_V2_Step_5.Checked == true)
            {
                return (70); 
            }
            else
            if (radioButton_RF_Power_ASR650_V2_Step_6.Checked == true)
            {
                return (100); 
            }
            return (100); 
        }

        private void btn_get_RF_Power_ASR650_V2_Click(object sender, EventArgs e)
        {
            btn_get_RF_Power_Click(sender, e);
        }

        //###F018###
        private void radioButton_RF_Power_ASR650_V2_CheckedChanged(object sender, EventArgs e)
        {
            // The fine trackbar and its label are active only while step 1 is chosen, since step 1
            // is the only step that reads them.
            trackBar_RF_Power_ASR650_V2_Adj.Enabled = radioButton_RF_Power_ASR650_V2_Step_1.Checked;
            lab_RF_Power_ASR650_V2_Adj.Visible = radioButton_RF_Power_ASR650_V2_Step_1.Checked;

        }

        //###F018###
        private void trackBar_RF_Power_ASR650_V2_Adj_ValueChanged(object sender, EventArgs e)
        {
            lab_RF_Power_ASR650_V2_Adj.Text = trackBar_RF_Power_ASR650_V2_Adj.Value.ToString();
        }

        //###F020###
        private void btn_set_RX_Sensitivity_FDX_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = set_RX_Sensitivity_FDX;
            StartDleHandleThread(("Info: set RX Sensitivity FDX:"), 1000);
        }

        //###F020###
        private int set_RX_Sensitivity_FDX()
        {
            // Follows the RF power pattern, with 0x51 as the first argument and the raw trackbar
            // value.
            return (MyDleDevice.set_Configuration(0x51, get_RX_Sensitivity_FDX_from_Demo()));
        }

        //###F020###
        private byte get_RX_Sensitivity_FDX_from_Demo()
        {
            return ((byte)(ThreadSafe.Get_TrackBar_Value(trackBar_RX_Sensitivity_FDX)));
        }

        //###BUTTON###
        private void btn_get_RX_Sensitivity_FDX_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = get_RX_Sensitivity_FDX;
            StartDleHandleThread(("Info: get RX Sensitivity FDX:"), 1000);
        }

        //###F020###
        private void get_RX_Sensitivity_FDX(byte byt_Sensitivity)
        {
            // Clamps into the trackbar range before setting it, so an out-of-range reading shows
            // at the nearest end.
            if (byt_Sensitivity < trackBar_RX_Sensitivity_FDX.Minimum)
            {
                byt_Sensitivity = (byte)(trackBar_RX_Sensitivity_FDX.Minimum);
            }
            if (byt_Sensitivity > trackBar_RX_Sensitivity_FDX.Maximum)
            {
                byt_Sensitivity = (byte)(trackBar_RX_Sensitivity_FDX.Maximum);
            }
            ThreadSafe.Set_TrackBar_Value(trackBar_RX_Sensitivity_FDX, byt_Sensitivity);
        }

        //###F020###
        private int get_RX_Sensitivity_FDX()
        {
            // As with RF power, starts at 0x64 and updates the trackbar only after a zero result.
            byte byt_Sensitivity = 0x64;
            int int_Ret = MyDleDevice.get_Configuration(0x51, ref byt_Sensitivity);
            if (int_Ret == 0)
            {
                get_RX_Sensitivity_FDX(byt_Sensitivity);
            }
            return (int_Ret);
        }

        //###F020###
        private void trackBar_RX_Sensitivity_FDX_ValueChanged(object sender, EventArgs e)
        {
            // Shows the sensitivity with a percent sign.
            lab_RX_Sensitivity_FDX.Text = trackBar_RX_Sensitivity_FDX.Value.ToString() + "%";
        }

    }
}
