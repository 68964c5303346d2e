/*
 * Runs an automatic diagnosis of a connected reader from a small WinForms dialog. The Start
 * handler asks for a folder, creates a date and time subfolder in it, and starts one background
 * worker chosen by Form1.config.Device. Each worker walks a fixed chain of steps: reader
 * configuration, then for some devices a status report and tuning data, then repeated FDX, HDX and
 * RSSI samples. It writes a file after each finished step and ends the chain on the first checked
 * nonzero status. The static flag bool_Thread_is_Running is shared by the buttons and the workers:
 * Start refuses while it is true, Stop clears it, and every per-sample and tuning loop polls it.
 * Workers write to controls through Set_* helpers that marshal onto the UI thread with Invoke.
 */
namespace Priretra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that owns one diagnosis run. It keeps the main form, used for the configuration, the
    /// version line and code-to-text conversions, and the DLE device link it was built with. The
    /// workers send their sample, tuning and status requests on MyDleDevice from a background
    /// thread. The configuration is read through m_form1.
    /// </summary>
    public class Auto_Diagnosis : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance of the dialog. It is true from Start until a
        /// worker reaches any end of its chain. Stop sets it false, and the next sampling loop
        /// iteration turns that into status -1 and the log word Cancel. Because it is static, a
        /// second dialog opened while a run is active also refuses to start.
        /// </summary>
        private static bool bool_Thread_is_Running = false;
        /// <summary>
        /// Folder of the current run, static like the flag. Start sets it to the chosen folder with
        /// a date and time subfolder. ReaderConfig and the workers build every output name by
        /// appending a backslash and a fixed file name, for example "\FDX Sample 1.dat", so all
        /// files of one run land side by side.
        /// </summary>
        private static string SavePath = "";
        private Button btn_Cancel;
        private Button btn_Start;
        private IContainer components = null;
        private Label label1;
        private Label lab_Samples;
        /// <summary>
        /// Main form given by the caller. It reads and saves the reader configuration, supplies the
        /// version string that heads the status file, and converts antenna status and module type
        /// codes into text for that file.
        /// </summary>
        private Form1 m_form1;
        /// <summary>
        /// Reader connection. It is used for the connection check in Start and for every sample,
        /// tuning, RF switching and status request made by the workers and by ReaderStatus.
        /// </summary>
        private DleProtocol MyDleDevice;
        /// <summary>
        /// Samples per phase. InitializeComponent sets its minimum to 1 and its start value to 10,
        /// and the maximum keeps the NumericUpDown default of 100. Each worker reads it once, right
        /// before its first sampling phase, to size the samples matrix. Changing it later during a
        /// run has no effect on that run.
        /// </summary>
        private NumericUpDown numericUpDown_Samples;
        private RichTextBox txt_box_Info;
        private TextBox txt_Save_Path;
        /// <summary>
        /// Row layout of the samples matrix: 0x203 = 515 bytes per row, which equals SAMPLE_SIZE
        /// (512) plus SAMPLE_INFO_SIZE (3). The workers allocate the matrix with the literal 0x203
        /// and the single-sample buffer with the literal 0x200. Keep these literals in step with
        /// the two constants if either changes.
        /// </summary>
        private const int SAMPLE_INFO_SIZE = 3;
        private const int SAMPLE_SIZE = 0x200;

        /// <summary>
        /// Stores the main form and the device link before building the controls. Nothing in this
        /// class talks to the device until Start is clicked.
        /// </summary>
        public Auto_Diagnosis(Form1 form1, DleProtocol DleDevice)
        {
            this.m_form1 = form1;
            this.MyDleDevice = DleDevice;
            this.InitializeComponent();
        }

        /// <summary>
        /// Only clears the shared flag. The running worker sees it at the top of its next loop
        /// iteration. A device call already in progress, a save, ReaderConfig or ReaderStatus
        /// therefore finishes first. Clicking Stop while no run is active just leaves the flag
        /// false.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            bool_Thread_is_Running = false;
        }

        /// <summary>
        /// Starts a run only when no run is active, IsConnectionOk reports true and the folder
        /// dialog is confirmed; otherwise the click does nothing. It builds the output folder,
        /// shows its path, sets the flag and dispatches on Form1.config.Device. Code 1 starts the
        /// ABR105 worker. Codes 2, 3, 5 and 0x1b (27) start the ABR200 worker. Codes 13, 0x11 (17)
        /// and 0x16 (22) start the ASR400/500/600/700 worker. Codes 14, 15, 0x12 (18) and 0x13 (19)
        /// start the ASR550 worker.
        /// </summary>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            // The flag is tested first, so with && IsConnectionOk is not called at all while a run
            // is active.
            if (!bool_Thread_is_Running && this.MyDleDevice.IsConnectionOk())
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                // Cancelling the folder dialog ends the click: SavePath, the flag and the log stay
                // as they were and no thread starts.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // SavePath is only replaced when no run is active, so a running worker keeps
                    // its folder.
                    SavePath = dialog.SelectedPath;
                    // The subfolder name is MyTools' date string, an underscore and its time
                    // string, called with true and '.'. CheckAndCreateDirectory receives the
                    // chosen folder and this name, and its return value becomes SavePath. Every
                    // later file name is built on that value.
                    string directoryName = MyTools.get_Date_String() + "_" + MyTools.get_Time_String(true, '.');
                    SavePath = MyTools.CheckAndCreateDirectory(SavePath, directoryName);
                    // Shows the run folder in the disabled path box before the worker starts, so
                    // the user can see where files go even if the run fails early.
                    this.txt_Save_Path.Text = SavePath;
                    // The flag is set true here before the thread starts, so a second click is
                    // refused.
                    if (!bool_Thread_is_Running)
                    {
                        bool_Thread_is_Running = true;
                        // The device code from the shared configuration picks the worker. Code 1
                        // takes the else branch and returns after starting its thread. Codes 2, 3,
                        // 5 and 27 make the outer if false and fall through to the ABR200 start
                        // below. Every other code enters the nested tests, and each nested branch
                        // returns.
                        int device = Form1.config.Device;
                        if (device != 1)
                        {
                            if ((((device != 2) && (device != 3)) && (device != 5)) && (device != 0x1b))
                            {
                                if (((device != 13) && (device != 0x11)) && (device != 0x16))
                                {
                                    if (((device == 14) || (device == 15)) || ((device == 0x12) || (device == 0x13)))
                                    {
                                        // ASR550 worker for codes 14, 15, 18 and 19. IsBackground
                                        // lets the process exit while the thread is still running,
                                        // so closing the application does not wait for a long run.
                                        Thread thread4 = new Thread(new ThreadStart(this.Diagnosis_ASR550_Thread)) {
                                            IsBackground = true
                                        };
                                        thread4.Start();
                                    }
                                    else
                                    {
                                        // Unknown code: the flag set just above is cleared again
                                        // so a later Start is not blocked. No worker thread is
                                        // started, and the box tells the user why.
                                        bool_Thread_is_Running = false;
                                        MessageBox.Show("Autodiagnsis: Error(unknown device)");
                                    }
                                    return;
                                }
                                // Codes 13, 17 and 22 run the worker that records a 128-step
                                // capacitor sweep followed by FDX and HDX samples, with no status
                                // file.
                                Thread thread3 = new Thread(new ThreadStart(this.Diagnosis_ASR_400_500_600_700_Thread)) {
                                    IsBackground = true
                                };
                                thread3.Start();
                                return;
                            }
                        }
                        else
                        {
                            // Code 1 runs the shortest chain: configuration, then FDX and HDX
                            // samples, with no status file and no tuning stage.
                            Thread thread = new Thread(new ThreadStart(this.Diagnosis_ABR105_Thread)) {
                                IsBackground = true
                            };
                            thread.Start();
                            return;
                        }
                        // Reached only for codes 2, 3, 5 and 27. Every other code either returns
                        // inside the nested tests or takes the code 1 branch, which also returns.
                        Thread thread2 = new Thread(new ThreadStart(this.Diagnosis_ABR200_Thread)) {
                            IsBackground = true
                        };
                        thread2.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Worker for code 1. It runs ReaderConfig, then takes sample_count FDX samples through the
        /// parameterless get_FDX_Sample and saves them as FDX Sample.dat with type 1. It then takes
        /// the same number of HDX samples and saves them as HDX Sample.dat with type 2. Status 0
        /// means go on, -1 is logged as Cancel and any other value as Error. Every leaf branch
        /// clears the flag, so the flag is false whenever the method returns.
        /// </summary>
        private void Diagnosis_ABR105_Thread()
        {
            try
            {
                // Clears the previous run's log. Each Set_ helper blocks on Invoke until the UI
                // thread has applied the change, so log lines appear in the order the worker
                // writes them.
                this.Set_RichTextBox_Clear(this.txt_box_Info);
                this.Set_RichTextBox_AppendText(this.txt_box_Info, "start auto Diagnosis for ABR105");
                bool_Thread_is_Running = true;
                int status_return = 0;
                this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget Reader-Config");
                // ReaderConfig returns 0 on success, the main form's nonzero result on failure, or
                // 1 if an exception was thrown. Any nonzero value stops the worker before
                // sampling, and only a returned -1 is logged as Cancel.
                status_return = this.ReaderConfig(SavePath);
                if (status_return != 0)
                {
                    if (status_return == -1)
                    {
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                    }
                    else
                    {
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                    }
                    bool_Thread_is_Running = false;
                }
                else
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget FDX Diagnosis");
                    // Read once per run. With the default of 10, the matrix below holds 10 rows of
                    // 515 bytes, and each phase passes row indices 0 to 9 to
                    // set_Sample_to_Samples.
                    int sample_count = Convert.ToInt32(this.numericUpDown_Samples.Value);
                    // One matrix serves both phases. Each phase passes the same row indices and is
                    // saved before the next phase starts, so each file is written right after its
                    // own phase completes.
                    byte[,] samples = new byte[sample_count, 0x203];
                    // One 512-byte buffer. Each device request fills it by ref, and
                    // set_Sample_to_Samples receives it before the next request reuses it.
                    byte[] sample = new byte[0x200];
                    for (int i = 0; i < sample_count; i++)
                    {
                        // Stop is noticed here, before each request, so at most the request in
                        // progress is finished after the click. The -1 set here is what the report
                        // below turns into Cancel.
                        if (!bool_Thread_is_Running)
                        {
                            status_return = -1;
                            break;
                        }
                        // set_Sample_to_Samples runs before the status test, so row i also
                        // receives the buffer of a failed request. That row is never saved,
                        // because a nonzero status skips the save and ends the run.
                        status_return = this.MyDleDevice.get_FDX_Sample(ref sample);
                        Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, 0, 0);
                        if (status_return != 0)
                        {
                            break;
                        }
                        // One dot per stored sample. With 10 samples, a complete phase shows ten
                        // dots after its heading, and a dot count below ten tells where the phase
                        // stopped.
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                    }
                    // The loop exits in one of three ways: all samples taken, leaving the last
                    // request's 0; Stop, giving -1; or a device error with its own nonzero code.
                    // Only the first reaches the save.
                    if (status_return != 0)
                    {
                        if (status_return == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        bool_Thread_is_Running = false;
                    }
                    else
                    {
                        // Writes the matrix with Diagnosis_2's version string and type code 1,
                        // passing sample_count as the row count. A nonzero result is logged as
                        // Save_Error and ends the run before any HDX request.
                        status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\FDX Sample.dat", Diagnosis_2.str_Diagnosis_Version, 1, ref samples, sample_count);
                        if (status_return != 0)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                            bool_Thread_is_Running = false;
                        }
                        else
                        {
                            // The HDX phase repeats the FDX loop with get_HDX_Sample on the same
                            // matrix and buffer. The FDX file has already been written at this
                            // point.
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget HDX Diagnosis");
                            for (int i = 0; i < sample_count; i++)
                            {
                                if (!bool_Thread_is_Running)
                                {
                                    status_return = -1;
                                    break;
                                }
                                status_return = this.MyDleDevice.get_HDX_Sample(ref sample);
                                Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, 0, 0);
                                if (status_return != 0)
                                {
                                    break;
                                }
                                this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                            }
                            if (status_return != 0)
                            {
                                if (status_return == -1)
                                {
                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                }
                                else
                                {
                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                }
                                bool_Thread_is_Running = false;
                            }
                            else
                            {
                                // Type code 2 is passed for HDX data, as every worker here does;
                                // FDX files use 1 and RSSI files use 3.
                                status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\HDX Sample.dat", Diagnosis_2.str_Diagnosis_Version, 2, ref samples, sample_count);
                                if (status_return != 0)
                                {
                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                    bool_Thread_is_Running = false;
                                }
                                else
                                {
                                    // Success ends with the finished line, and the cleared flag
                                    // lets Start begin a new run with a new folder.
                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rAuto Diagnosis finished");
                                    bool_Thread_is_Running = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception ends the run and clears the flag so a later start is possible.
                bool_Thread_is_Running = false;
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Worker for codes 2, 3, 5 and 27. It runs ReaderConfig, then ReaderStatus with code 2,
        /// then three FDX windows saved as FDX Sample 1, 2 and 3, one HDX window and one RSSI
        /// window. Each window is sample_count samples long and is saved before the next begins. A
        /// window is chosen by the offset and length given both to the device request and to
        /// set_Sample_to_Samples.
        /// </summary>
        private void Diagnosis_ABR200_Thread()
        {
            try
            {
                this.Set_RichTextBox_Clear(this.txt_box_Info);
                this.Set_RichTextBox_AppendText(this.txt_box_Info, "start auto Diagnosis for ABR200");
                bool_Thread_is_Running = true;
                int status_return = 0;
                this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget Reader-Config");
                status_return = this.ReaderConfig(SavePath);
                if (status_return != 0)
                {
                    if (status_return == -1)
                    {
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                    }
                    else
                    {
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                    }
                    bool_Thread_is_Running = false;
                }
                else
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget Reader-Status");
                    // Code 2 matches neither switch in ReaderStatus. Its status file therefore
                    // reports the module type text for code 0 and a multiplexer size of 0, with no
                    // antenna sections.
                    status_return = this.ReaderStatus(SavePath, 2);
                    if (status_return != 0)
                    {
                        if (status_return == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        bool_Thread_is_Running = false;
                    }
                    else
                    {
                        int sample_count = Convert.ToInt32(this.numericUpDown_Samples.Value);
                        byte[,] samples = new byte[sample_count, 0x203];
                        byte[] sample = new byte[0x200];
                        // offset and length are passed unchanged to both the device request and
                        // set_Sample_to_Samples. The same window values reach both calls for every
                        // sample.
                        ushort offset = 0;
                        byte length = 0;
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget FDX Diagnosis");
                        // First FDX window: offset 0, length 12.
                        offset = 0;
                        length = 12;
                        for (int i = 0; i < sample_count; i++)
                        {
                            if (!bool_Thread_is_Running)
                            {
                                status_return = -1;
                                break;
                            }
                            status_return = this.MyDleDevice.get_FDX_Sample(offset, length, ref sample);
                            // A failed request is still stored in row i before the status test.
                            // The phase then ends without a save, so that partial matrix never
                            // reaches a file.
                            Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, offset, length);
                            if (status_return != 0)
                            {
                                break;
                            }
                            // Progress dot per stored sample. A full ABR200 run with the default
                            // of 10 prints five groups of ten dots after the status dots.
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                        }
                        if (status_return != 0)
                        {
                            if (status_return == -1)
                            {
                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                            }
                            else
                            {
                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                            }
                            bool_Thread_is_Running = false;
                        }
                        else
                        {
                            // All three FDX windows are saved with type code 1; the files differ
                            // by name, not by type code.
                            status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\FDX Sample 1.dat", Diagnosis_2.str_Diagnosis_Version, 1, ref samples, sample_count);
                            if (status_return != 0)
                            {
                                this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                bool_Thread_is_Running = false;
                            }
                            else
                            {
                                // Second FDX window: offset 0x7530 (30000) with length 4, saved as
                                // FDX Sample 2.dat.
                                offset = 0x7530;
                                length = 4;
                                for (int i = 0; i < sample_count; i++)
                                {
                                    if (!bool_Thread_is_Running)
                                    {
                                        status_return = -1;
                                        break;
                                    }
                                    status_return = this.MyDleDevice.get_FDX_Sample(offset, length, ref sample);
                                    Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, offset, length);
                                    if (status_return != 0)
                                    {
                                        break;
                                    }
                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                                }
                                if (status_return != 0)
                                {
                                    if (status_return == -1)
                                    {
                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                    }
                                    else
                                    {
                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                    }
                                    bool_Thread_is_Running = false;
                                }
                                else
                                {
                                    status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\FDX Sample 2.dat", Diagnosis_2.str_Diagnosis_Version, 1, ref samples, sample_count);
                                    if (status_return != 0)
                                    {
                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                        bool_Thread_is_Running = false;
                                    }
                                    else
                                    {
                                        // Third FDX window keeps offset 0x7530 but passes length
                                        // 0, and is saved as FDX Sample 3.dat.
                                        offset = 0x7530;
                                        length = 0;
                                        for (int i = 0; i < sample_count; i++)
                                        {
                                            if (!bool_Thread_is_Running)
                                            {
                                                status_return = -1;
                                                break;
                                            }
                                            status_return = this.MyDleDevice.get_FDX_Sample(offset, length, ref sample);
                                            Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, offset, length);
                                            if (status_return != 0)
                                            {
                                                break;
                                            }
                                            this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                                        }
                                        if (status_return != 0)
                                        {
                                            if (status_return == -1)
                                            {
                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                            }
                                            else
                                            {
                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                            }
                                            bool_Thread_is_Running = false;
                                        }
                                        else
                                        {
                                            status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\FDX Sample 3.dat", Diagnosis_2.str_Diagnosis_Version, 1, ref samples, sample_count);
                                            if (status_return != 0)
                                            {
                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                                bool_Thread_is_Running = false;
                                            }
                                            else
                                            {
                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget HDX Diagnosis");
                                                // HDX window: offset 0 and length 4 through
                                                // get_HDX_Sample, saved with type code 2.
                                                offset = 0;
                                                length = 4;
                                                for (int i = 0; i < sample_count; i++)
                                                {
                                                    if (!bool_Thread_is_Running)
                                                    {
                                                        status_return = -1;
                                                        break;
                                                    }
                                                    status_return = this.MyDleDevice.get_HDX_Sample(offset, length, ref sample);
                                                    Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, offset, length);
                                                    if (status_return != 0)
                                                    {
                                                        break;
                                                    }
                                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                                                }
                                                if (status_return != 0)
                                                {
                                                    if (status_return == -1)
                                                    {
                                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                                    }
                                                    else
                                                    {
                                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                                    }
                                                    bool_Thread_is_Running = false;
                                                }
                                                else
                                                {
                                                    status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\HDX Sample.dat", Diagnosis_2.str_Diagnosis_Version, 2, ref samples, sample_count);
                                                    if (status_return != 0)
                                                    {
                                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                                        bool_Thread_is_Running = false;
                                                    }
                                                    else
                                                    {
                                                        // RSSI window: get_RSSI_Sample with offset 0 and
                                                        // length 4, saved as RSSI Sample.dat with type code
                                                        // 3. This is the last step of the ABR200 chain.
                                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget RSSI Diagnosis");
                                                        offset = 0;
                                                        length = 4;
                                                        for (int i = 0; i < sample_count; i++)
                                                        {
                                                            if (!bool_Thread_is_Running)
                                                            {
                                                                status_return = -1;
                                                                break;
                                                            }
                                                            status_return = this.MyDleDevice.get_RSSI_Sample(offset, length, ref sample);
                                                            Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, offset, length);
                                                            if (status_return != 0)
                                                            {
                                                                break;
                                                            }
                                                            this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                                                        }
                                                        if (status_return != 0)
                                                        {
                                                            if (status_return == -1)
                                                            {
                                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                                            }
                                                            else
                                                            {
                                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                                            }
                                                            bool_Thread_is_Running = false;
                                                        }
                                                        else
                                                        {
                                                            status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\RSSI Sample.dat", Diagnosis_2.str_Diagnosis_Version, 3, ref samples, sample_count);
                                                            if (status_return != 0)
                                                            {
                                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                                                bool_Thread_is_Running = false;
                                                            }
                                                            else
                                                            {
                                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rAuto Diagnosis finished");
                                                                bool_Thread_is_Running = false;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // An exception from any device call or save lands here. The log then ends on the
                // step in progress, without a Cancel or Error word; only the message box shows
                // what happened.
                bool_Thread_is_Running = false;
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Worker for codes 14, 15, 18 and 19. It adds two stages to the ABR200 chain: a tuning
        /// stage between status and sampling, saved as Tuning.dat, and a final RF-off stage that
        /// samples HDX and RSSI again with length 0x27 (39). Its sample requests pass an extra 0
        /// argument that the ABR200 calls do not. ReaderStatus is always called with code 14 here,
        /// whichever of the four codes chose this worker.
        /// </summary>
        private void Diagnosis_ASR550_Thread()
        {
            try
            {
                this.Set_RichTextBox_Clear(this.txt_box_Info);
                this.Set_RichTextBox_AppendText(this.txt_box_Info, "start auto Diagnosis for ASR550");
                bool_Thread_is_Running = true;
                int status_return = 0;
                this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget Reader-Config");
                status_return = this.ReaderConfig(SavePath);
                if (status_return != 0)
                {
                    if (status_return == -1)
                    {
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                    }
                    else
                    {
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                    }
                    bool_Thread_is_Running = false;
                }
                else
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget Reader-Status");
                    // Code 14 makes ReaderStatus query the module type, the multiplexer size and
                    // the antenna states that size allows, so this status file has more sections
                    // than the ABR200 one.
                    status_return = this.ReaderStatus(SavePath, 14);
                    if (status_return != 0)
                    {
                        if (status_return == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        bool_Thread_is_Running = false;
                    }
                    else
                    {
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget Tuning Data");
                        // Three 64-entry tables, one slot per capacitor pattern 0 to 63. The
                        // device's own autotuning or the sweep below fills them.
                        int[] tun_i_discreteTableValues_ma = new int[0x40];
                        sbyte[] tun_i_activation_values_in_increments_ma = new sbyte[0x40];
                        int[] tun_u_ant_pkpk = new int[0x40];
                        // A return of 0 from start_Autotuning_and_get_Data skips the sweep and
                        // keeps status_return at 0 from ReaderStatus, so the tables that call
                        // filled go straight to the save. Any nonzero return runs the manual sweep
                        // instead, which refills the first two tables one pattern at a time.
                        if (this.MyDleDevice.start_Autotuning_and_get_Data(0, ref tun_i_discreteTableValues_ma, ref tun_i_activation_values_in_increments_ma, ref tun_u_ant_pkpk) != 0)
                        {
                            int ant_i_rms_mA = 0;
                            byte cp = 0;
                            // The byte counter stops at 0x40 (64), far below its wrap at 256, and
                            // is passed straight on as the pattern index.
                            for (byte i = 0; i < 0x40; i = (byte) (i + 1))
                            {
                                if (!bool_Thread_is_Running)
                                {
                                    status_return = -1;
                                    break;
                                }
                                // Each call sets pattern i and, with 0x3a as the second argument,
                                // reads back a capacitor value into cp and a current into
                                // ant_i_rms_mA.
                                status_return = this.MyDleDevice.set_CP_and_get_PhaseAmplitude(i, 0x3a, ref cp, ref ant_i_rms_mA);
                                // The current is multiplied by 1000 before it is stored; a reading
                                // of 35 becomes 35000. The store comes before the status test, so
                                // a failing call still writes its slot.
                                tun_i_discreteTableValues_ma[i] = ant_i_rms_mA * 0x3e8;
                                // cp is reinterpreted as signed: values up to 127 keep their
                                // value, and 200 becomes -56.
                                tun_i_activation_values_in_increments_ma[i] = (sbyte) cp;
                                if (status_return != 0)
                                {
                                    break;
                                }
                                this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                            }
                        }
                        // Status 0 arrives here after a complete sweep or a skipped one. A Stop
                        // during the sweep gives -1, and a failing pattern gives its own code.
                        if (status_return != 0)
                        {
                            if (status_return == -1)
                            {
                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                            }
                            else
                            {
                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                            }
                            bool_Thread_is_Running = false;
                        }
                        else
                        {
                            // Autotuning_2 saves the current table and the pattern table. A
                            // nonzero result ends the run with Save_Error before any sample is
                            // taken.
                            status_return = Autotuning_2.Save_Tuning_to_File(SavePath + @"\Tuning.dat", ref tun_i_discreteTableValues_ma, ref tun_i_activation_values_in_increments_ma);
                            if (status_return != 0)
                            {
                                this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                bool_Thread_is_Running = false;
                            }
                            else
                            {
                                // The sample count is read only now, after tuning, so a change
                                // made in the spinner during tuning still applies to this run.
                                int sample_count = Convert.ToInt32(this.numericUpDown_Samples.Value);
                                byte[,] samples = new byte[sample_count, 0x203];
                                byte[] sample = new byte[0x200];
                                ushort offset = 0;
                                byte length = 0;
                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget FDX Diagnosis");
                                offset = 0;
                                length = 12;
                                for (int i = 0; i < sample_count; i++)
                                {
                                    if (!bool_Thread_is_Running)
                                    {
                                        status_return = -1;
                                        break;
                                    }
                                    // The extra 0 argument selects a different overload from the
                                    // ABR200 worker. Windows, file names and type codes otherwise
                                    // match that worker.
                                    status_return = this.MyDleDevice.get_FDX_Sample(offset, length, 0, ref sample);
                                    Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, offset, length);
                                    if (status_return != 0)
                                    {
                                        break;
                                    }
                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                                }
                                if (status_return != 0)
                                {
                                    if (status_return == -1)
                                    {
                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                    }
                                    else
                                    {
                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                    }
                                    bool_Thread_is_Running = false;
                                }
                                else
                                {
                                    status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\FDX Sample 1.dat", Diagnosis_2.str_Diagnosis_Version, 1, ref samples, sample_count);
                                    if (status_return != 0)
                                    {
                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                        bool_Thread_is_Running = false;
                                    }
                                    else
                                    {
                                        // Second FDX window, offset 0x7530 with length 4, saved as
                                        // FDX Sample 2.dat.
                                        offset = 0x7530;
                                        length = 4;
                                        for (int i = 0; i < sample_count; i++)
                                        {
                                            if (!bool_Thread_is_Running)
                                            {
                                                status_return = -1;
                                                break;
                                            }
                                            status_return = this.MyDleDevice.get_FDX_Sample(offset, length, 0, ref sample);
                                            Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, offset, length);
                                            if (status_return != 0)
                                            {
                                                break;
                                            }
                                            this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                                        }
                                        if (status_return != 0)
                                        {
                                            if (status_return == -1)
                                            {
                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                            }
                                            else
                                            {
                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                            }
                                            bool_Thread_is_Running = false;
                                        }
                                        else
                                        {
                                            status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\FDX Sample 2.dat", Diagnosis_2.str_Diagnosis_Version, 1, ref samples, sample_count);
                                            if (status_return != 0)
                                            {
                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                                bool_Thread_is_Running = false;
                                            }
                                            else
                                            {
                                                // Third FDX window, offset 0x7530 with length 0,
                                                // saved as FDX Sample 3.dat.
                                                offset = 0x7530;
                                                length = 0;
                                                for (int i = 0; i < sample_count; i++)
                                                {
                                                    if (!bool_Thread_is_Running)
                                                    {
                                                        status_return = -1;
                                                        break;
                                                    }
                                                    status_return = this.MyDleDevice.get_FDX_Sample(offset, length, 0, ref sample);
                                                    Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, offset, length);
                                                    if (status_return != 0)
                                                    {
                                                        break;
                                                    }
                                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                                                }
                                                if (status_return != 0)
                                                {
                                                    if (status_return == -1)
                                                    {
                                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                                    }
                                                    else
                                                    {
                                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                                    }
                                                    bool_Thread_is_Running = false;
                                                }
                                                else
                                                {
                                                    status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\FDX Sample 3.dat", Diagnosis_2.str_Diagnosis_Version, 1, ref samples, sample_count);
                                                    if (status_return != 0)
                                                    {
                                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                                        bool_Thread_is_Running = false;
                                                    }
                                                    else
                                                    {
                                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget HDX Diagnosis");
                                                        // HDX with RF on: offset 0, length 4.
                                                        offset = 0;
                                                        length = 4;
                                                        for (int i = 0; i < sample_count; i++)
                                                        {
                                                            if (!bool_Thread_is_Running)
                                                            {
                                                                status_return = -1;
                                                                break;
                                                            }
                                                            status_return = this.MyDleDevice.get_HDX_Sample(offset, length, 0, ref sample);
                                                            Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, offset, length);
                                                            if (status_return != 0)
                                                            {
                                                                break;
                                                            }
                                                            this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                                                        }
                                                        if (status_return != 0)
                                                        {
                                                            if (status_return == -1)
                                                            {
                                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                                            }
                                                            else
                                                            {
                                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                                            }
                                                            bool_Thread_is_Running = false;
                                                        }
                                                        else
                                                        {
                                                            status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\HDX Sample.dat", Diagnosis_2.str_Diagnosis_Version, 2, ref samples, sample_count);
                                                            if (status_return != 0)
                                                            {
                                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                                                bool_Thread_is_Running = false;
                                                            }
                                                            else
                                                            {
                                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget RSSI Diagnosis");
                                                                // RSSI with RF on: offset 0, length 4, saved with
                                                                // type code 3. The RF-off stage follows only if this
                                                                // save succeeds.
                                                                offset = 0;
                                                                length = 4;
                                                                for (int i = 0; i < sample_count; i++)
                                                                {
                                                                    if (!bool_Thread_is_Running)
                                                                    {
                                                                        status_return = -1;
                                                                        break;
                                                                    }
                                                                    status_return = this.MyDleDevice.get_RSSI_Sample(offset, length, 0, ref sample);
                                                                    Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, offset, length);
                                                                    if (status_return != 0)
                                                                    {
                                                                        break;
                                                                    }
                                                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                                                                }
                                                                if (status_return != 0)
                                                                {
                                                                    if (status_return == -1)
                                                                    {
                                                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                                                    }
                                                                    else
                                                                    {
                                                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                                                    }
                                                                    bool_Thread_is_Running = false;
                                                                }
                                                                else
                                                                {
                                                                    status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\RSSI Sample.dat", Diagnosis_2.str_Diagnosis_Version, 3, ref samples, sample_count);
                                                                    if (status_return != 0)
                                                                    {
                                                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                                                        bool_Thread_is_Running = false;
                                                                    }
                                                                    else
                                                                    {
                                                                        // RF is switched off only after all RF-on samples
                                                                        // are saved. A failure after that point switches the
                                                                        // field back on before the run ends.
                                                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rset RF off");
                                                                        status_return = this.MyDleDevice.set_RF_Activation(false);
                                                                        // A failed switch-off is logged like a sampling
                                                                        // failure. This branch does not call
                                                                        // set_RF_Activation(true), unlike the failure
                                                                        // branches that follow it.
                                                                        if (status_return != 0)
                                                                        {
                                                                            if (status_return == -1)
                                                                            {
                                                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                                                            }
                                                                            else
                                                                            {
                                                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                                                            }
                                                                            bool_Thread_is_Running = false;
                                                                        }
                                                                        else
                                                                        {
                                                                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget HDX Diagnosis (RF-off");
                                                                            // RF-off HDX uses offset 0 and length 0x27 (39) with
                                                                            // the same sample_count and matrix as the earlier
                                                                            // phases.
                                                                            offset = 0;
                                                                            length = 0x27;
                                                                            for (int i = 0; i < sample_count; i++)
                                                                            {
                                                                                if (!bool_Thread_is_Running)
                                                                                {
                                                                                    status_return = -1;
                                                                                    break;
                                                                                }
                                                                                status_return = this.MyDleDevice.get_HDX_Sample(offset, length, 0, ref sample);
                                                                                Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, offset, length);
                                                                                if (status_return != 0)
                                                                                {
                                                                                    break;
                                                                                }
                                                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                                                                            }
                                                                            if (status_return != 0)
                                                                            {
                                                                                if (status_return == -1)
                                                                                {
                                                                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                                                                }
                                                                                else
                                                                                {
                                                                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                                                                }
                                                                                // The result of this switch-on is not checked. The
                                                                                // log keeps the Cancel or Error already written,
                                                                                // whatever this call returns.
                                                                                this.MyDleDevice.set_RF_Activation(true);
                                                                                bool_Thread_is_Running = false;
                                                                            }
                                                                            else
                                                                            {
                                                                                // Saved with type 2 like the RF-on HDX file; only
                                                                                // the "(RF-off)" in the name tells the two apart.
                                                                                status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\HDX Sample (RF-off).dat", Diagnosis_2.str_Diagnosis_Version, 2, ref samples, sample_count);
                                                                                if (status_return != 0)
                                                                                {
                                                                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                                                                    this.MyDleDevice.set_RF_Activation(true);
                                                                                    bool_Thread_is_Running = false;
                                                                                }
                                                                                else
                                                                                {
                                                                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget RSSI Diagnosis (RF-off)");
                                                                                    offset = 0;
                                                                                    // RF-off RSSI also uses offset 0 and length 0x27 and
                                                                                    // is saved with type code 3.
                                                                                    length = 0x27;
                                                                                    for (int i = 0; i < sample_count; i++)
                                                                                    {
                                                                                        if (!bool_Thread_is_Running)
                                                                                        {
                                                                                            status_return = -1;
                                                                                            break;
                                                                                        }
                                                                                        status_return = this.MyDleDevice.get_RSSI_Sample(offset, length, 0, ref sample);
                                                                                        Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, offset, length);
                                                                                        if (status_return != 0)
                                                                                        {
                                                                                            break;
                                                                                        }
                                                                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                                                                                    }
                                                                                    if (status_return != 0)
                                                                                    {
                                                                                        if (status_return == -1)
                                                                                        {
                                                                                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                                                                        }
                                                                                        this.MyDleDevice.set_RF_Activation(true);
                                                                                        bool_Thread_is_Running = false;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\RSSI Sample (RF-off).dat", Diagnosis_2.str_Diagnosis_Version, 3, ref samples, sample_count);
                                                                                        if (status_return != 0)
                                                                                        {
                                                                                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                                                                            this.MyDleDevice.set_RF_Activation(true);
                                                                                            bool_Thread_is_Running = false;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rset RF on");
                                                                                            // Last device step. If switching RF back on fails,
                                                                                            // all RF-off files are already saved, and the log
                                                                                            // shows Cancel or Error after "set RF on".
                                                                                            status_return = this.MyDleDevice.set_RF_Activation(true);
                                                                                            if (status_return != 0)
                                                                                            {
                                                                                                if (status_return == -1)
                                                                                                {
                                                                                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                                                                                }
                                                                                                bool_Thread_is_Running = false;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rAuto Diagnosis finished");
                                                                                                bool_Thread_is_Running = false;
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                bool_Thread_is_Running = false;
                // Exceptions end the run with only this message box. The log's last line is
                // whichever step was in progress when the exception was thrown.
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Worker for codes 13, 17 and 22. After ReaderConfig, with no status file, it sweeps
        /// capacitor patterns 0 to 127 and takes three readings per pattern with arguments 0x3a,
        /// 0x3d and 0x39. It saves the sweep as Tuning.txt through Autotuning. It then collects FDX
        /// and HDX samples with the parameterless requests, as the ABR105 worker does.
        /// </summary>
        private void Diagnosis_ASR_400_500_600_700_Thread()
        {
            try
            {
                // Declared at method scope: num5 is the row index of both sampling loops and i is
                // the pattern index of the sweep.
                int num5;
                int status_return;
                byte i;
                this.Set_RichTextBox_Clear(this.txt_box_Info);
                this.Set_RichTextBox_AppendText(this.txt_box_Info, "start auto Diagnosis for ASR400/500 and ASR600/700");
                bool_Thread_is_Running = true;
                status_return = 0;
                this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget Reader-Config");
                status_return = this.ReaderConfig(SavePath);
                if (status_return != 0)
                {
                    if (status_return == -1)
                    {
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                    }
                    else
                    {
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                    }
                    bool_Thread_is_Running = false;
                }
                else
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget Tuning Data");
                    // Six parallel 128-entry tables; slot i of each belongs to pattern i. Each
                    // reading fills one slot in a cp table and one in a value table.
                    int[] tun_i_discreteTableValues_ma = new int[0x80];
                    int[] tun_u_ant_pkpk = new int[0x80];
                    int[] tun_q_ant_pkpk = new int[0x80];
                    byte[] cp1 = new byte[0x80];
                    byte[] cp2 = new byte[0x80];
                    byte[] cp3 = new byte[0x80];
                    // The byte counter runs 0 to 127 and ends at 0x80, which a byte holds without
                    // wrapping.
                    for (i = 0; i < 0x80; i = (byte) (i + 1))
                    {
                        if (!bool_Thread_is_Running)
                        {
                            status_return = -1;
                            break;
                        }
                        // This first reading's status decides whether the sweep goes on. The two
                        // readings after it write their results into the tables without a status
                        // test, and a Stop is noticed before the next pattern.
                        status_return = this.MyDleDevice.set_CP_and_get_PhaseAmplitude(i, 0x3a, ref cp1[i], ref tun_i_discreteTableValues_ma[i]);
                        if (status_return != 0)
                        {
                            break;
                        }
                        this.MyDleDevice.set_CP_and_get_PhaseAmplitude(i, 0x3d, ref cp2[i], ref tun_u_ant_pkpk[i]);
                        this.MyDleDevice.set_CP_and_get_PhaseAmplitude(i, 0x39, ref cp3[i], ref tun_q_ant_pkpk[i]);
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                    }
                    if (status_return != 0)
                    {
                        if (status_return == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        bool_Thread_is_Running = false;
                    }
                    else
                    {
                        // Writes all six tables into a text file named Tuning.txt. The ASR550
                        // worker instead writes Tuning.dat through Autotuning_2.
                        status_return = Autotuning.Save_Tuning_to_File(SavePath + @"\Tuning.txt", ref tun_i_discreteTableValues_ma, ref tun_u_ant_pkpk, ref tun_q_ant_pkpk, ref cp1, ref cp2, ref cp3);
                        if (status_return != 0)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                            bool_Thread_is_Running = false;
                        }
                        else
                        {
                            int sample_count = Convert.ToInt32(this.numericUpDown_Samples.Value);
                            byte[,] samples = new byte[sample_count, 0x203];
                            byte[] sample = new byte[0x200];
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget FDX Diagnosis");
                            // This while loop over num5 does what the for loops of the other
                            // workers do: check the flag, request a sample, store row num5, stop
                            // on nonzero, print a dot, then advance.
                            num5 = 0;
                            while (num5 < sample_count)
                            {
                                if (!bool_Thread_is_Running)
                                {
                                    status_return = -1;
                                    break;
                                }
                                status_return = this.MyDleDevice.get_FDX_Sample(ref sample);
                                Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, num5, 0, 0);
                                if (status_return != 0)
                                {
                                    break;
                                }
                                this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                                num5++;
                            }
                            if (status_return != 0)
                            {
                                if (status_return == -1)
                                {
                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                }
                                else
                                {
                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                }
                                bool_Thread_is_Running = false;
                            }
                            else
                            {
                                // FDX samples are saved as FDX Sample.dat with type 1. Only after
                                // this save succeeds does the HDX phase begin.
                                status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\FDX Sample.dat", Diagnosis_2.str_Diagnosis_Version, 1, ref samples, sample_count);
                                if (status_return != 0)
                                {
                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                    bool_Thread_is_Running = false;
                                }
                                else
                                {
                                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget HDX Diagnosis");
                                    num5 = 0;
                                    while (num5 < sample_count)
                                    {
                                        if (!bool_Thread_is_Running)
                                        {
                                            status_return = -1;
                                            break;
                                        }
                                        status_return = this.MyDleDevice.get_HDX_Sample(ref sample);
                                        Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, num5, 0, 0);
                                        if (status_return != 0)
                                        {
                                            break;
                                        }
                                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                                        num5++;
                                    }
                                    if (status_return != 0)
                                    {
                                        if (status_return == -1)
                                        {
                                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                                        }
                                        else
                                        {
                                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                                        }
                                        bool_Thread_is_Running = false;
                                    }
                                    else
                                    {
                                        // HDX samples are saved as HDX Sample.dat with type 2;
                                        // this is the final file of this chain.
                                        status_return = Diagnosis_2.Save_Samples_to_File(SavePath + @"\HDX Sample.dat", Diagnosis_2.str_Diagnosis_Version, 2, ref samples, sample_count);
                                        if (status_return != 0)
                                        {
                                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                                            bool_Thread_is_Running = false;
                                        }
                                        else
                                        {
                                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rAuto Diagnosis finished");
                                            bool_Thread_is_Running = false;
                                        }
                                    }
                                }
                            }
                            // Leaves after every outcome of the sampling stages, and each of those
                            // paths has already cleared the flag.
                            return;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                bool_Thread_is_Running = false;
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Disposes the designer container only when called with disposing true. The base call runs
        /// in both cases, so the form's own handles are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One delegate type per helper signature. Control.Invoke takes a Delegate, so each helper
        /// wraps itself in the type that matches its parameters and passes its own arguments as an
        /// object array.
        /// </summary>
        private delegate int delagate_Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox);

        private delegate string delagate_Get_ComboBox_SelectedItem(ComboBox obj_ComboBox);

        private delegate int delagate_Get_HScrollBar_Value(HScrollBar obj_HScrollBar);

        private delegate int delagate_Get_TrackBar_Value(TrackBar obj_TrackBar);

        private delegate void delagate_Set_Button_Text(Button obj_Button, string str_Text);

        private delegate void delagate_Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value);

        private delegate void delagate_Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value);

        private delegate void delagate_Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox);

        private delegate void delagate_Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value);

        private delegate void delagate_Set_HScrollBar_Maximum(HScrollBar obj_HScrollBar, int int_Value);

        private delegate void delagate_Set_HScrollBar_Value(HScrollBar obj_HScrollBar, int int_Value);

        private delegate void delagate_Set_Panel_Visible(Panel obj_Panel, bool bol_Value);

        private delegate void delagate_Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value);

        private delegate void delagate_Set_RichTextBox_AppendText(RichTextBox obj_RichTextBox, string str_Text);

        private delegate void delagate_Set_RichTextBox_Clear(RichTextBox obj_RichTextBox);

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
        /// From a worker thread the call is repeated on the UI thread through Invoke, which waits
        /// and returns the result as object; ToString turns it back into a string. On the UI thread
        /// it reads SelectedItem directly, so with nothing selected SelectedItem is null and the
        /// ToString call throws.
        /// </summary>
        private string Get_ComboBox_SelectedItem(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedItem method = new delagate_Get_ComboBox_SelectedItem(this.Get_ComboBox_SelectedItem);
                return base.Invoke(method, new object[] { obj_ComboBox }).ToString();
            }
            return obj_ComboBox.SelectedItem.ToString();
        }

        /// <summary>
        /// Same marshalling pattern. The boxed int from Invoke is unboxed with a cast, and with
        /// nothing selected the value is -1.
        /// </summary>
        private int Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedIndex method = new delagate_Get_ComboBox_SelectedIndex(this.Get_ComboBox_SelectedIndex);
                return (int) base.Invoke(method, new object[] { obj_ComboBox });
            }
            return obj_ComboBox.SelectedIndex;
        }

        /// <summary>
        /// Marshals the read onto the UI thread when needed and unboxes the int that Invoke
        /// returns.
        /// </summary>
        private int Get_HScrollBar_Value(HScrollBar obj_HScrollBar)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Get_HScrollBar_Value method = new delagate_Get_HScrollBar_Value(this.Get_HScrollBar_Value);
                return (int) base.Invoke(method, new object[] { obj_HScrollBar });
            }
            return obj_HScrollBar.Value;
        }

        /// <summary>
        /// Same pattern for a TrackBar. The value read is whatever the UI thread holds at the
        /// moment Invoke runs.
        /// </summary>
        private int Get_TrackBar_Value(TrackBar obj_TrackBar)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Get_TrackBar_Value method = new delagate_Get_TrackBar_Value(this.Get_TrackBar_Value);
                return (int) base.Invoke(method, new object[] { obj_TrackBar });
            }
            return obj_TrackBar.Value;
        }

        /// <summary>
        /// Builds the fixed 400 × 300 dialog: Start and Stop buttons wired to the two click
        /// handlers, the sample spinner, the disabled path box, the log box and a warning label.
        /// Equal minimum and maximum sizes and a disabled maximize box keep it from resizing. The
        /// spinner uses the decimal(int[]) constructor with only the low word set: {1,0,0,0} gives
        /// a Minimum of 1 and {10,0,0,0} a Value of 10.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Auto_Diagnosis));
            this.btn_Start = new Button();
            this.btn_Cancel = new Button();
            this.txt_box_Info = new RichTextBox();
            this.lab_Samples = new Label();
            this.numericUpDown_Samples = new NumericUpDown();
            this.txt_Save_Path = new TextBox();
            this.label1 = new Label();
            this.numericUpDown_Samples.BeginInit();
            base.SuspendLayout();
            this.btn_Start.Location = new Point(0x129, 12);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new Size(0x4b, 0x17);
            this.btn_Start.TabIndex = 0;
            this.btn_Start.Text = "Start";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new EventHandler(this.btn_Start_Click);
            this.btn_Cancel.Location = new Point(0x129, 0x29);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(0x4b, 0x17);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Stop";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.txt_box_Info.Location = new Point(12, 0x46);
            this.txt_box_Info.Name = "txt_box_Info";
            this.txt_box_Info.Size = new Size(360, 0xa6);
            this.txt_box_Info.TabIndex = 2;
            this.txt_box_Info.Text = "";
            this.lab_Samples.AutoSize = true;
            this.lab_Samples.Location = new Point(12, 0x11);
            this.lab_Samples.Name = "lab_Samples";
            this.lab_Samples.Size = new Size(0x66, 13);
            this.lab_Samples.TabIndex = 3;
            this.lab_Samples.Text = "FDX/HDX Samples:";
            this.numericUpDown_Samples.Location = new Point(120, 15);
            int[] bits = new int[4];
            bits[0] = 1;
            this.numericUpDown_Samples.Minimum = new decimal(bits);
            this.numericUpDown_Samples.Name = "numericUpDown_Samples";
            this.numericUpDown_Samples.Size = new Size(0x31, 20);
            this.numericUpDown_Samples.TabIndex = 4;
            int[] numArray2 = new int[4];
            numArray2[0] = 10;
            this.numericUpDown_Samples.Value = new decimal(numArray2);
            this.txt_Save_Path.Enabled = false;
            this.txt_Save_Path.Location = new Point(12, 0x2c);
            this.txt_Save_Path.Name = "txt_Save_Path";
            this.txt_Save_Path.Size = new Size(0x117, 20);
            this.txt_Save_Path.TabIndex = 5;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 0xef);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x16a, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "* Make sure that there is no transponder in the reading field during the test *";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x180, 0x105);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txt_Save_Path);
            base.Controls.Add(this.numericUpDown_Samples);
            base.Controls.Add(this.lab_Samples);
            base.Controls.Add(this.txt_box_Info);
            base.Controls.Add(this.btn_Cancel);
            base.Controls.Add(this.btn_Start);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            this.MaximumSize = new Size(400, 300);
            this.MinimumSize = new Size(400, 300);
            base.Name = "Auto_Diagnosis";
            this.Text = "Auto-Diagnosis";
            this.numericUpDown_Samples.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Asks the main form to read the whole configuration from the reader. Only when that
        /// returns 0 does it save the configuration as Reader Configuration.asr in the folder held
        /// by the static SavePath. It returns 0 on success, the first nonzero result otherwise, and
        /// 1 if either call throws.
        /// </summary>
        private int ReaderConfig(string str_SavePath)
        {
            int num;
            try
            {
                num = this.m_form1.get_all_Config_from_Reader();
                if (num == 0)
                {
                    num = this.m_form1.Save_Settings_to_File(SavePath + @"\Reader Configuration.asr");
                }
            }
            catch
            {
                return 1;
            }
            return num;
        }

        /// <summary>
        /// Collects identification data and averaged live measurements and writes them to Reader
        /// Status.txt in str_SavePath. The order is serial number, version, user id, ten status
        /// readings, then module type and antenna states for codes 14, 18 and 19. A nonzero device
        /// result returns at once, before the file is created. It returns 0 once the file is closed
        /// and 1 if writing throws.
        /// </summary>
        private int ReaderStatus(string str_SavePath, int int_Device)
        {
            byte additional_Information;
            DleProtocol.STRUCT_ANTENNA_STATE state;
            DleProtocol.STRUCT_ANTENNA_STATE state2;
            DleProtocol.STRUCT_ANTENNA_STATE state3;
            DleProtocol.STRUCT_ANTENNA_STATE state4;
            DleProtocol.STRUCT_ANTENNA_STATE state5;
            DleProtocol.STRUCT_ANTENNA_STATE state6;
            DleProtocol.STRUCT_ANTENNA_STATE state7;
            DleProtocol.STRUCT_ANTENNA_STATE state8;
            long serial_Nr = 0L;
            // Each identification call fills a ref variable and returns a status. The early
            // returns keep a failed read out of the report, and the caller logs the value as
            // Cancel or Error.
            int num = this.MyDleDevice.get_SerialNr(ref serial_Nr);
            if (num != 0)
            {
                return num;
            }
            string str = "";
            num = this.MyDleDevice.get_Version(ref str);
            if (num != 0)
            {
                return num;
            }
            string str2 = "";
            num = this.MyDleDevice.get_UserId(ref str2);
            if (num != 0)
            {
                return num;
            }
            DleProtocol.ReaderStatus value = new DleProtocol.ReaderStatus();
            // An empty byte array is passed to every get_ReaderStatus call.
            byte[] buffer = new byte[0];
            // The first reading starts the sums directly in value; status holds each later reading
            // before it is added.
            num = this.MyDleDevice.get_ReaderStatus(ref value, buffer);
            DleProtocol.ReaderStatus status = new DleProtocol.ReaderStatus();
            // i starts at 1 because one reading is already in value. The loop adds nine more and
            // leaves i at 10, the divisor below. Example: ten readings of 5000 mV add up to 50000,
            // which gives an average of 5000.
            int i = 1;
            for (; i < 10; i++)
            {
                // One dot per reading after the first, nine in all when no call fails. These dots
                // follow the "get Reader-Status" heading in the log.
                this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                num = this.MyDleDevice.get_ReaderStatus(ref status, buffer);
                if (num != 0)
                {
                    return num;
                }
                value.U_Ext_mV += status.U_Ext_mV;
                value.U_In_mV += status.U_In_mV;
                value.U_Bat_mV += status.U_Bat_mV;
                value.U_Rf_mV += status.U_Rf_mV;
                value.Ant_U_mV += status.Ant_U_mV;
                value.Ant_I_A_mA += status.Ant_I_A_mA;
                value.Ant_I_B_mA += status.Ant_I_B_mA;
                value.Ant_Phase += status.Ant_Phase;
                value.Ant_Cp_Fdx += status.Ant_Cp_Fdx;
                value.Ant_Cp_Hdx += status.Ant_Cp_Hdx;
                value.Ant_Impedance += status.Ant_Impedance;
                value.T_uC_mC += status.T_uC_mC;
                value.FDX_U_Mean_mV += status.FDX_U_Mean_mV;
                value.FDX_U_RMS_mV += status.FDX_U_RMS_mV;
                value.FDX_U_Pkpk_mV += status.FDX_U_Pkpk_mV;
                value.HDX_Rssi_Mean_mV += status.HDX_Rssi_Mean_mV;
                value.HDX_Rssi_Max_mV += status.HDX_Rssi_Max_mV;
                value.Wirelesssync_Level_mV += status.Wirelesssync_Level_mV;
            }
            // Dividing by i = 10 averages each summed field in place. Ant_Status is not in the
            // sums, so it keeps the value from the first reading.
            value.U_Ext_mV /= i;
            value.U_In_mV /= i;
            value.U_Bat_mV /= i;
            value.U_Rf_mV /= i;
            value.Ant_U_mV /= i;
            value.Ant_I_A_mA /= i;
            value.Ant_I_B_mA /= i;
            value.Ant_Phase /= i;
            value.Ant_Cp_Fdx /= i;
            value.Ant_Cp_Hdx /= i;
            value.Ant_Impedance /= i;
            value.T_uC_mC /= i;
            value.FDX_U_Mean_mV /= i;
            value.FDX_U_RMS_mV /= i;
            value.FDX_U_Pkpk_mV /= i;
            value.HDX_Rssi_Mean_mV /= i;
            value.HDX_Rssi_Max_mV /= i;
            value.Wirelesssync_Level_mV /= i;
            // Stays 0 unless the module query runs. That 0 is still passed to
            // convert_Modul_Typ_to_String when the report is written.
            additional_Information = 0;
            // Module type is queried only for codes 14, 18 and 19, and a nonzero result returns
            // before any file is written. In this class the ASR550 worker passes 14, and the
            // ABR200 worker passes 2, which skips both switches.
            switch (int_Device)
            {
                case 14:
                case 0x12:
                case 0x13:
                    num = this.MyDleDevice.get_Modul_Type(ref additional_Information);
                    if (num == 0)
                    {
                        break;
                    }
                    return num;
            }
            // Stays 0 for codes outside the second switch, so the report prints a multiplexer size
            // of 0 and no antenna blocks.
            byte typ_Size = 0;
            // Local structs must be definitely assigned before the report reads their fields, so
            // all eight start as default values. States the multiplexer size does not fetch keep
            // those defaults.
            state = new DleProtocol.STRUCT_ANTENNA_STATE();
            state2 = new DleProtocol.STRUCT_ANTENNA_STATE();
            state3 = new DleProtocol.STRUCT_ANTENNA_STATE();
            state4 = new DleProtocol.STRUCT_ANTENNA_STATE();
            state5 = new DleProtocol.STRUCT_ANTENNA_STATE();
            state6 = new DleProtocol.STRUCT_ANTENNA_STATE();
            state7 = new DleProtocol.STRUCT_ANTENNA_STATE();
            state8 = new DleProtocol.STRUCT_ANTENNA_STATE();
            switch (int_Device)
            {
                case 14:
                case 0x12:
                case 0x13:
                    // Antenna states are fetched in groups by size: 2 or more fetches antennas 1
                    // and 2, 4 or more adds 3 and 4, and 8 or more adds 5 to 8. Example: a size of
                    // 4 makes four get_Antenna_State calls, and any nonzero result returns at
                    // once.
                    num = this.MyDleDevice.get_MUX_TypSize(ref typ_Size);
                    if (num != 0)
                    {
                        return num;
                    }
                    if (typ_Size >= 2)
                    {
                        num = this.MyDleDevice.get_Antenna_State(1, ref state);
                        if (num != 0)
                        {
                            return num;
                        }
                        num = this.MyDleDevice.get_Antenna_State(2, ref state2);
                        if (num != 0)
                        {
                            return num;
                        }
                    }
                    if (typ_Size >= 4)
                    {
                        num = this.MyDleDevice.get_Antenna_State(3, ref state3);
                        if (num != 0)
                        {
                            return num;
                        }
                        num = this.MyDleDevice.get_Antenna_State(4, ref state4);
                        if (num != 0)
                        {
                            return num;
                        }
                    }
                    if (typ_Size >= 8)
                    {
                        num = this.MyDleDevice.get_Antenna_State(5, ref state5);
                        if (num != 0)
                        {
                            return num;
                        }
                        num = this.MyDleDevice.get_Antenna_State(6, ref state6);
                        if (num != 0)
                        {
                            return num;
                        }
                        num = this.MyDleDevice.get_Antenna_State(7, ref state7);
                        if (num != 0)
                        {
                            return num;
                        }
                        num = this.MyDleDevice.get_Antenna_State(8, ref state8);
                        if (num != 0)
                        {
                            return num;
                        }
                    }
                    break;
            }
            try
            {
                // Any exception while creating or writing the file is caught below and becomes a
                // return value of 1. The first line is the main form's version string.
                StreamWriter writer = new StreamWriter(str_SavePath + @"\Reader Status.txt");
                writer.WriteLine(this.m_form1.g_str_Version);
                // The serial number is zero-padded to ten digits, so 1234 is written as
                // 0000001234.
                writer.WriteLine("SerialNr:\t\t" + serial_Nr.ToString().PadLeft(10, '0') + "\n");
                writer.WriteLine("Device Version:\t\t" + str + "\n");
                writer.WriteLine("ProgId:\t\t\t" + str2 + "\n");
                // Each measurement line is written only when its average is 0 or more. A section
                // heading appears only when at least one of its checked values qualifies, so a
                // negative average hides that line.
                if (((value.U_Ext_mV >= 0) || (value.U_In_mV >= 0)) || ((value.U_Bat_mV >= 0) || (value.U_Rf_mV >= 0)))
                {
                    writer.WriteLine("\r\nPower Supply Voltage\n");
                }
                if (value.U_Ext_mV >= 0)
                {
                    // Voltages and the temperature go through Convert_Float_to_String with 1000
                    // and 3 and are labelled V or °C. Currents, phase, patterns, impedance and
                    // receiver levels use 1 and 0 with their own units.
                    writer.WriteLine("V Ext:\t\t\t" + MyTools.Convert_Float_to_String(value.U_Ext_mV, 0x3e8, 3, false) + " V\n");
                }
                if (value.U_In_mV >= 0)
                {
                    writer.WriteLine("V In:\t\t\t" + MyTools.Convert_Float_to_String(value.U_In_mV, 0x3e8, 3, false) + " V\n");
                }
                if (value.U_Bat_mV >= 0)
                {
                    writer.WriteLine("V Bat:\t\t\t" + MyTools.Convert_Float_to_String(value.U_Bat_mV, 0x3e8, 3, false) + " V\n");
                }
                if (value.U_Rf_mV >= 0)
                {
                    writer.WriteLine("V Rf:\t\t\t" + MyTools.Convert_Float_to_String(value.U_Rf_mV, 0x3e8, 3, false) + " V\n");
                }
                if ((((value.Ant_U_mV >= 0) || (value.Ant_I_A_mA >= 0)) || ((value.Ant_I_B_mA >= 0) || (value.Ant_Phase >= 0))) || (((value.Ant_Cp_Fdx >= 0) || (value.Ant_Cp_Hdx >= 0)) || ((value.Ant_Status >= 0) || (value.Ant_Impedance >= 0))))
                {
                    writer.WriteLine("\r\nAntenna Status\n");
                }
                if (value.Ant_U_mV >= 0)
                {
                    writer.WriteLine("Ant V (pkpk):\t\t" + MyTools.Convert_Float_to_String(value.Ant_U_mV, 0x3e8, 3, false) + " V\n");
                }
                if (value.Ant_I_A_mA >= 0)
                {
                    writer.WriteLine("Ant I (A):\t\t" + MyTools.Convert_Float_to_String(value.Ant_I_A_mA, 1, 0, false) + " mA\n");
                }
                if (value.Ant_I_B_mA >= 0)
                {
                    writer.WriteLine("Ant I (B): \t\t" + MyTools.Convert_Float_to_String(value.Ant_I_B_mA, 1, 0, false) + " mA\n");
                }
                if (value.Ant_Phase >= 0)
                {
                    writer.WriteLine("Ant Phase: \t\t" + MyTools.Convert_Float_to_String(value.Ant_Phase, 1, 0, false) + " °\n");
                }
                if (value.Ant_Cp_Fdx >= 0)
                {
                    writer.WriteLine("Ant CP (FDX):\t\t" + MyTools.Convert_Float_to_String(value.Ant_Cp_Fdx, 1, 0, false) + "\n");
                }
                if (value.Ant_Cp_Hdx >= 0)
                {
                    writer.WriteLine("Ant CP (HDX):\t\t" + MyTools.Convert_Float_to_String(value.Ant_Cp_Hdx, 1, 0, false) + "\n");
                }
                if (value.Ant_Status >= 0)
                {
                    // Ant_Status comes from the first status reading and is turned into text by
                    // the main form.
                    writer.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(value.Ant_Status) + "\n");
                }
                if (value.Ant_Status >= 0)
                {
                    writer.WriteLine("Ant Impedance:\t\t" + MyTools.Convert_Float_to_String(value.Ant_Impedance, 1, 0, false) + " Ohm\n");
                }
                if (value.T_uC_mC >= 0)
                {
                    writer.WriteLine("\r\nTemperature\n");
                }
                if (value.T_uC_mC >= 0)
                {
                    writer.WriteLine("T µC:\t\t\t" + MyTools.Convert_Float_to_String(value.T_uC_mC, 0x3e8, 3, false) + " °C\n");
                }
                // The FDX, HDX, wireless sync, module and multiplexer sections are written without
                // a sign check, so they appear in every status file.
                writer.WriteLine("\r\nFDX Receiver\n");
                writer.WriteLine("FDX Mean:\t\t" + MyTools.Convert_Float_to_String(value.FDX_U_Mean_mV, 1, 0, false) + " mV\n");
                writer.WriteLine("FDX RMS:\t\t" + MyTools.Convert_Float_to_String(value.FDX_U_RMS_mV, 1, 0, false) + " mV\n");
                writer.WriteLine("FDX Pkpk:\t\t" + MyTools.Convert_Float_to_String(value.FDX_U_Pkpk_mV, 1, 0, false) + " mV\n");
                writer.WriteLine("\r\nHDX Receiver\n");
                writer.WriteLine("HDX Mean:\t\t" + MyTools.Convert_Float_to_String(value.HDX_Rssi_Mean_mV, 1, 0, false) + " mV\n");
                writer.WriteLine("HDX Max:\t\t" + MyTools.Convert_Float_to_String(value.HDX_Rssi_Max_mV, 1, 0, false) + " mV\n");
                writer.WriteLine("\r\nWirelesssync\n");
                writer.WriteLine("Level:\t\t\t" + MyTools.Convert_Float_to_String(value.Wirelesssync_Level_mV, 1, 0, false) + " mV\n");
                writer.WriteLine("\r\nModule\n");
                writer.WriteLine("Type:\t\t\t" + this.m_form1.convert_Modul_Typ_to_String(additional_Information) + "\n");
                writer.WriteLine("\r\nMultiplexer\n");
                writer.WriteLine("Size:\t\t\t" + MyTools.Convert_Float_to_String(typ_Size, 1, 0, false) + "\n");
                // Antenna blocks are printed in groups by typ_Size: 2 or more prints antennas 1
                // and 2, 3 or more adds 3 and 4, and 5 or more adds 5 to 8. With a size of 4,
                // antennas 1 to 4 are printed; with 0 or 1, none are.
                if (typ_Size >= 2)
                {
                    writer.WriteLine("\r\nAntenna 1\n");
                    writer.WriteLine("Ant V (pkpk):\t\t" + state.Amplitude.ToString() + " V\n");
                    // Phase is cast to sbyte, so low-byte values above 127 print as negative; 246
                    // prints as -10.
                    writer.WriteLine("Ant Phase: \t\t" + ((sbyte) state.Phase).ToString() + " °\n");
                    writer.WriteLine("Ant CP:\t\t\t" + state.CapacitorPatternFdx.ToString() + "\n");
                    writer.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(state.State) + "\n");
                    writer.WriteLine("Ant Impedance:\t\t" + state.Impedance.ToString() + " Ohm\n");
                    writer.WriteLine("\r\nAntenna 2\n");
                    writer.WriteLine("Ant V (pkpk):\t\t" + state2.Amplitude.ToString() + " V\n");
                    writer.WriteLine("Ant Phase: \t\t" + ((sbyte) state2.Phase).ToString() + " °\n");
                    writer.WriteLine("Ant CP:\t\t\t" + state2.CapacitorPatternFdx.ToString() + "\n");
                    writer.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(state2.State) + "\n");
                    writer.WriteLine("Ant Impedance:\t\t" + state2.Impedance.ToString() + " Ohm\n");
                }
                if (typ_Size >= 3)
                {
                    writer.WriteLine("\r\nAntenna 3\n");
                    writer.WriteLine("Ant V (pkpk):\t\t" + state3.Amplitude.ToString() + " V\n");
                    writer.WriteLine("Ant Phase: \t\t" + ((sbyte) state3.Phase).ToString() + " °\n");
                    writer.WriteLine("Ant CP:\t\t\t" + state3.CapacitorPatternFdx.ToString() + "\n");
                    writer.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(state3.State) + "\n");
                    writer.WriteLine("Ant Impedance:\t\t" + state3.Impedance.ToString() + " Ohm\n");
                    writer.WriteLine("\r\nAntenna 4\n");
                    writer.WriteLine("Ant V (pkpk):\t\t" + state4.Amplitude.ToString() + " V\n");
                    writer.WriteLine("Ant Phase: \t\t" + ((sbyte) state4.Phase).ToString() + " °\n");
                    writer.WriteLine("Ant CP:\t\t\t" + state4.CapacitorPatternFdx.ToString() + "\n");
                    writer.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(state4.State) + "\n");
                    writer.WriteLine("Ant Impedance:\t\t" + state4.Impedance.ToString() + " Ohm\n");
                }
                if (typ_Size >= 5)
                {
                    writer.WriteLine("\r\nAntenna 5\n");
                    writer.WriteLine("Ant V (pkpk):\t\t" + state5.Amplitude.ToString() + " V\n");
                    writer.WriteLine("Ant Phase: \t\t" + ((sbyte) state5.Phase).ToString() + " °\n");
                    writer.WriteLine("Ant CP:\t\t\t" + state5.CapacitorPatternFdx.ToString() + "\n");
                    writer.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(state5.State) + "\n");
                    writer.WriteLine("Ant Impedance:\t\t" + state5.Impedance.ToString() + " Ohm\n");
                    writer.WriteLine("\r\nAntenna 6\n");
                    writer.WriteLine("Ant V (pkpk):\t\t" + state6.Amplitude.ToString() + " V\n");
                    writer.WriteLine("Ant Phase: \t\t" + ((sbyte) state6.Phase).ToString() + " °\n");
                    writer.WriteLine("Ant CP:\t\t\t" + state6.CapacitorPatternFdx.ToString() + "\n");
                    writer.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(state6.State) + "\n");
                    writer.WriteLine("Ant Impedance:\t\t" + state6.Impedance.ToString() + " Ohm\n");
                    writer.WriteLine("\r\nAntenna 7\n");
                    writer.WriteLine("Ant V (pkpk):\t\t" + state7.Amplitude.ToString() + " V\n");
                    writer.WriteLine("Ant Phase: \t\t" + ((sbyte) state7.Phase).ToString() + " °\n");
                    writer.WriteLine("Ant CP:\t\t\t" + state7.CapacitorPatternFdx.ToString() + "\n");
                    writer.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(state7.State) + "\n");
                    writer.WriteLine("Ant Impedance:\t\t" + state7.Impedance.ToString() + " Ohm\n");
                    writer.WriteLine("\r\nAntenna 8\n");
                    writer.WriteLine("Ant V (pkpk):\t\t" + state8.Amplitude.ToString() + " V\n");
                    writer.WriteLine("Ant Phase: \t\t" + ((sbyte) state8.Phase).ToString() + " °\n");
                    writer.WriteLine("Ant CP:\t\t\t" + state8.CapacitorPatternFdx.ToString() + "\n");
                    writer.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(state8.State) + "\n");
                    writer.WriteLine("Ant Impedance:\t\t" + state8.Impedance.ToString() + " Ohm\n");
                }
                // Closed on this success path before returning 0, which tells the worker to go on
                // to the next stage.
                writer.Close();
                return 0;
            }
            catch
            {
                return 1;
            }
        }

        /// <summary>
        /// Every Set_ helper below follows one pattern. If the control belongs to another thread,
        /// the helper wraps itself in its matching delegate and calls the form's Invoke, which runs
        /// it again on the UI thread and waits. On the UI thread the property is set directly. The
        /// form and its controls share one thread, so the form's Invoke reaches the right thread.
        /// </summary>
        private void Set_Button_Enabled(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Enabled method = new delegate_Set_Button_Enabled(this.Set_Button_Enabled);
                base.Invoke(method, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Sets a button caption with the same marshalling. The worker blocks until the UI thread
        /// has applied the text.
        /// </summary>
        private void Set_Button_Text(Button obj_Button, string str_Text)
        {
            if (obj_Button.InvokeRequired)
            {
                delagate_Set_Button_Text method = new delagate_Set_Button_Text(this.Set_Button_Text);
                base.Invoke(method, new object[] { obj_Button, str_Text });
            }
            else
            {
                obj_Button.Text = str_Text;
            }
        }

        /// <summary>
        /// Shows or hides a button, running on the UI thread through Invoke when called from a
        /// worker.
        /// </summary>
        private void Set_Button_Visible(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Visible method = new delegate_Set_Button_Visible(this.Set_Button_Visible);
                base.Invoke(method, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Sets a check box's Checked state on the UI thread. Setting it raises the check box's own
        /// change events there, not on the worker.
        /// </summary>
        private void Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Checked method = new delegate_Set_CheckBox_Checked(this.Set_CheckBox_Checked);
                base.Invoke(method, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Checked = bol_Value;
            }
        }

        /// <summary>
        /// Enables or disables a check box through the same Invoke round trip.
        /// </summary>
        private void Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Enabled method = new delegate_Set_CheckBox_Enabled(this.Set_CheckBox_Enabled);
                base.Invoke(method, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Shows or hides a check box, marshalled through Invoke when needed.
        /// </summary>
        private void Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Visible method = new delegate_Set_CheckBox_Visible(this.Set_CheckBox_Visible);
                base.Invoke(method, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Sets a combo box's selected index on the UI thread; an index outside the item range
        /// throws there and reaches the caller through Invoke.
        /// </summary>
        private void Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedIndex method = new delagate_Set_ComboBox_SelectedIndex(this.Set_ComboBox_SelectedIndex);
                base.Invoke(method, new object[] { obj_ComboBox, int_Value });
            }
            else
            {
                obj_ComboBox.SelectedIndex = int_Value;
            }
        }

        /// <summary>
        /// Adds one string item. Called repeatedly from a worker, it costs one blocking Invoke per
        /// item.
        /// </summary>
        private void Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemAdd method = new delagate_Set_ComboBox_SelectedItemAdd(this.Set_ComboBox_SelectedItemAdd);
                base.Invoke(method, new object[] { obj_ComboBox, str_Value });
            }
            else
            {
                obj_ComboBox.Items.Add(str_Value);
            }
        }

        /// <summary>
        /// Removes all items of a combo box on the UI thread.
        /// </summary>
        private void Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemsClear method = new delagate_Set_ComboBox_SelectedItemsClear(this.Set_ComboBox_SelectedItemsClear);
                base.Invoke(method, new object[] { obj_ComboBox });
            }
            else
            {
                obj_ComboBox.Items.Clear();
            }
        }

        /// <summary>
        /// Shows or hides a combo box on the UI thread.
        /// </summary>
        private void Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_Visible method = new delagate_Set_ComboBox_Visible(this.Set_ComboBox_Visible);
                base.Invoke(method, new object[] { obj_ComboBox, bol_Value });
            }
            else
            {
                obj_ComboBox.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Enables or disables a group box. The setting applies to every control inside it.
        /// </summary>
        private void Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Enabled method = new delegate_Set_GroupBox_Enabled(this.Set_GroupBox_Enabled);
                base.Invoke(method, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Shows or hides a group box and, with it, all its child controls.
        /// </summary>
        private void Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Visible method = new delegate_Set_GroupBox_Visible(this.Set_GroupBox_Visible);
                base.Invoke(method, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Sets a scroll bar's Maximum on the UI thread. Setting Maximum before Value keeps a
        /// larger new Value within range.
        /// </summary>
        private void Set_HScrollBar_Maximum(HScrollBar obj_HScrollBar, int int_Value)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Maximum method = new delagate_Set_HScrollBar_Maximum(this.Set_HScrollBar_Maximum);
                base.Invoke(method, new object[] { obj_HScrollBar, int_Value });
            }
            else
            {
                obj_HScrollBar.Maximum = int_Value;
            }
        }

        /// <summary>
        /// Sets a scroll bar's position; a value outside Minimum to Maximum throws on the UI thread
        /// and comes back through Invoke.
        /// </summary>
        private void Set_HScrollBar_Value(HScrollBar obj_HScrollBar, int int_Value)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Value method = new delagate_Set_HScrollBar_Value(this.Set_HScrollBar_Value);
                base.Invoke(method, new object[] { obj_HScrollBar, int_Value });
            }
            else
            {
                obj_HScrollBar.Value = int_Value;
            }
        }

        /// <summary>
        /// Sets a label's text on the UI thread; Invoke waits until it is applied.
        /// </summary>
        private void Set_Label_Text(Label obj_Label, string str_Text)
        {
            if (obj_Label.InvokeRequired)
            {
                delegate_Set_Label_Text method = new delegate_Set_Label_Text(this.Set_Label_Text);
                base.Invoke(method, new object[] { obj_Label, str_Text });
            }
            else
            {
                obj_Label.Text = str_Text;
            }
        }

        /// <summary>
        /// Shows or hides a panel through the same Invoke round trip.
        /// </summary>
        private void Set_Panel_Visible(Panel obj_Panel, bool bol_Value)
        {
            if (obj_Panel.InvokeRequired)
            {
                delagate_Set_Panel_Visible method = new delagate_Set_Panel_Visible(this.Set_Panel_Visible);
                base.Invoke(method, new object[] { obj_Panel, bol_Value });
            }
            else
            {
                obj_Panel.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Sets a progress bar value on the UI thread; it must lie between the bar's Minimum and
        /// Maximum.
        /// </summary>
        private void Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value)
        {
            if (obj_ProgressBar.InvokeRequired)
            {
                delagate_Set_ProgressBar_Value method = new delagate_Set_ProgressBar_Value(this.Set_ProgressBar_Value);
                base.Invoke(method, new object[] { obj_ProgressBar, int_Value });
            }
            else
            {
                obj_ProgressBar.Value = int_Value;
            }
        }

        /// <summary>
        /// Sets a radio button's Checked state on the UI thread, where the other buttons of its
        /// group react to the change.
        /// </summary>
        private void Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Checked method = new delegate_Set_RadioButton_Checked(this.Set_RadioButton_Checked);
                base.Invoke(method, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Checked = bol_Value;
            }
        }

        /// <summary>
        /// Enables or disables a radio button through Invoke when called off the UI thread.
        /// </summary>
        private void Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Enabled method = new delegate_Set_RadioButton_Enabled(this.Set_RadioButton_Enabled);
                base.Invoke(method, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Shows or hides a radio button, marshalled like the other helpers.
        /// </summary>
        private void Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Visible method = new delegate_Set_RadioButton_Visible(this.Set_RadioButton_Visible);
                base.Invoke(method, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Visible = bol_Value;
            }
        }

        /// <summary>
        /// The log writer every worker uses: headings start with \r, and progress is one dot per
        /// sample or status reading. Invoke waits, so each piece of text is appended before the
        /// worker sends its next device request.
        /// </summary>
        private void Set_RichTextBox_AppendText(RichTextBox obj_RichTextBox, string str_Text)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_AppendText method = new delagate_Set_RichTextBox_AppendText(this.Set_RichTextBox_AppendText);
                base.Invoke(method, new object[] { obj_RichTextBox, str_Text });
            }
            else
            {
                obj_RichTextBox.AppendText(str_Text);
            }
        }

        /// <summary>
        /// Called at the start of each worker, so the log shows only the current run.
        /// </summary>
        private void Set_RichTextBox_Clear(RichTextBox obj_RichTextBox)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_Clear method = new delagate_Set_RichTextBox_Clear(this.Set_RichTextBox_Clear);
                base.Invoke(method, new object[] { obj_RichTextBox });
            }
            else
            {
                obj_RichTextBox.Clear();
            }
        }

        /// <summary>
        /// Selects a tab by index on the UI thread.
        /// </summary>
        private void Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_SelectedIndex method = new delagate_Set_TabControl_SelectedIndex(this.Set_TabControl_SelectedIndex);
                base.Invoke(method, new object[] { obj_TabControl, int_Value });
            }
            else
            {
                obj_TabControl.SelectedIndex = int_Value;
            }
        }

        /// <summary>
        /// Adds a tab page on the UI thread, where the tab control's page collection has to be
        /// changed.
        /// </summary>
        private void Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Add method = new delagate_Set_TabControl_TabPages_Add(this.Set_TabControl_TabPages_Add);
                base.Invoke(method, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Add(obj_TabPage);
            }
        }

        /// <summary>
        /// Removes a tab page on the UI thread; removing a page not in the collection leaves the
        /// control as it was.
        /// </summary>
        private void Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Remove method = new delagate_Set_TabControl_TabPages_Remove(this.Set_TabControl_TabPages_Remove);
                base.Invoke(method, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Remove(obj_TabPage);
            }
        }

        /// <summary>
        /// Sets a text box background colour through the Invoke pattern; the Color value is boxed
        /// into the argument array.
        /// </summary>
        private void Set_TextBox_BackColor(TextBox obj_TextBox, Color clr_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_BackColor method = new delagate_Set_TextBox_BackColor(this.Set_TextBox_BackColor);
                base.Invoke(method, new object[] { obj_TextBox, clr_Value });
            }
            else
            {
                obj_TextBox.BackColor = clr_Value;
            }
        }

        /// <summary>
        /// Enables or disables a text box on the UI thread.
        /// </summary>
        private void Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Enabled method = new delagate_Set_TextBox_Enabled(this.Set_TextBox_Enabled);
                base.Invoke(method, new object[] { obj_TextBox, bol_Value });
            }
            else
            {
                obj_TextBox.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Replaces a text box's whole text on the UI thread.
        /// </summary>
        private void Set_TextBox_Text(TextBox obj_TextBox, string str_Text)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Text method = new delagate_Set_TextBox_Text(this.Set_TextBox_Text);
                base.Invoke(method, new object[] { obj_TextBox, str_Text });
            }
            else
            {
                obj_TextBox.Text = str_Text;
            }
        }

        /// <summary>
        /// The thread test uses the MenuStrip because a ToolStripMenuItem is not a Control and has
        /// no InvokeRequired. The strip is passed along only for that test.
        /// </summary>
        private void Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delagate_Set_ToolStripMenuItem_Text method = new delagate_Set_ToolStripMenuItem_Text(this.Set_ToolStripMenuItem_Text);
                base.Invoke(method, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, str_Text });
            }
            else
            {
                obj_ToolStripMenuItem.Text = str_Text;
            }
        }

        /// <summary>
        /// Same MenuStrip-based thread test, here for showing or hiding a menu item.
        /// </summary>
        private void Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delegate_Set_ToolStripMenuItem_Visible method = new delegate_Set_ToolStripMenuItem_Visible(this.Set_ToolStripMenuItem_Visible);
                base.Invoke(method, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, bol_Value });
            }
            else
            {
                obj_ToolStripMenuItem.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Sets a track bar's Maximum on the UI thread. Setting it before the value lets a larger
        /// value fit the new range.
        /// </summary>
        private void Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Maximum method = new delagate_Set_TrackBar_Maximum(this.Set_TrackBar_Maximum);
                base.Invoke(method, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Maximum = int_Value;
            }
        }

        /// <summary>
        /// Sets a track bar's position on the UI thread; values outside its range throw there and
        /// reach the caller through Invoke.
        /// </summary>
        private void Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Value method = new delagate_Set_TrackBar_Value(this.Set_TrackBar_Value);
                base.Invoke(method, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Value = int_Value;
            }
        }
    }
}
