/*
 * Provides a dialog that reads and writes seven device settings through a DleProtocol object:
 * three signal bit sets built from nine check boxes each, and four timing values held in number
 * boxes. Each set, get or get-all button stores one operation in a field and starts a background
 * worker. The worker runs the operation, appends the InfoError text to the status box and moves
 * the progress bar through 90, 100 and 0. Set operations pack control states into an int and send
 * it under a numeric id; get operations ask for the same id and, only on a zero status, push the
 * value back into the controls through the ThreadSafe class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace Priretra
{
    /// <summary>
    /// The form keeps one DleProtocol reference for its whole life and uses the same numeric id for
    /// each matching set and get pair: 113, 114 and 115 for the signal bit sets, and 97, 98, 99 and
    /// 100 for the timing values.
    /// </summary>
    public class ConfigPlus : Form
    {
        //DLE
        //-----
        Form1 m_form1;
        /// <summary>
        /// Holds the single operation the next DleHandleThread run will execute. A click handler
        /// must assign it before calling StartDleHandleThread, which hands it to the new worker and
        /// clears it.
        /// </summary>
        InfoThreadDelegate MyInfoThreadDelegate;
        /// <summary>
        /// Static, so it is shared by every ConfigPlus instance; DleHandleThread and InfoThread set
        /// it true when they begin and false when they end, and InfoThread's loop stops early if it
        /// turns false.
        /// </summary>
        public static bool bool_MyInfoThreadIsRunning = false;
        /// <summary>
        /// Device link handed in by the constructor; every set, get and get-all operation goes
        /// through it from a worker thread.
        /// </summary>
        DleProtocol MyDleDevice;
        /// <summary>
        /// Each mask is one bit, from 0x0001 up to 0x0100, so the nine outputs fit in the low nine
        /// bits of the value sent; for example, top red plus sound is 0x0001 | 0x0080 = 0x0081, or
        /// 129.
        /// </summary>
        const int SIGNAL_LED_TOP_RED_MASK = 0x0001;
        const int SIGNAL_LED_TOP_GREEN_MASK = 0x0002;
        const int SIGNAL_LED_TOP_BLUE_MASK = 0x0004;
        const int SIGNAL_LED_LEFT_RED_MASK = 0x0008;
        const int SIGNAL_LED_LEFT_GREEN_MASK = 0x0010;
        const int SIGNAL_LED_LEFT_BLUE_MASK = 0x0020;
        const int SIGNAL_LED_RIGHT_MASK = 0x0040;
        const int SIGNAL_SOUND_MASK = 0x0080;
        const int SIGNAL_VIB_MOTOR_MASK = 0x0100;

        /// <summary>
        /// Shape of a queued operation: it takes no arguments and returns a status code, where 0
        /// means success and other values are turned into text by InfoError.
        /// </summary>
        public delegate int InfoThreadDelegate();

        //Constructer
        public ConfigPlus(Form1 form1, DleProtocol DleDevice)
        {
            // Both references are stored before InitializeComponent builds the controls; nothing
            // in the constructor talks to the device.
            m_form1 = form1;
            MyDleDevice = DleDevice;
            InitializeComponent();
        }//function

        //InfoThread
        //-------------
        private void StartDleHandleThread(string Info_String, int Time)
        {
            // This runs on the UI thread, so the status box is set directly here; the worker later
            // appends the result to this text.
            txt_Info_Box.Text = Info_String;
            // Every caller here passes 1000, which gives 1000 / 100 = 10.
            progressBar_InfoThread.MarqueeAnimationSpeed = Time / 100;//10ms per Step
            // A parameterized start lets the operation travel to the worker as its object argument
            // instead of being read from the field later.
            Thread DataThread = new Thread(new System.Threading.ParameterizedThreadStart(DleHandleThread));
            // Background threads do not keep the process alive, so closing the application does
            // not wait for a running device call.
            DataThread.IsBackground = true;
            // The worker gets its own operation, so a press while it runs cannot change it.
            DataThread.Start(MyInfoThreadDelegate);
            // Clearing the field means each assignment is used by at most one worker, so the next
            // click must store a new operation before it starts one.
            MyInfoThreadDelegate = null;
        }//function
        /// <summary>
        /// Worker body for all device operations: it marks the flag, shows 90 on the bar, runs the
        /// operation, appends its result text, then shows 100, waits briefly and returns the bar to
        /// 0.
        /// </summary>
        private void DleHandleThread(object obj_InfoThreadDelegate)
        {
            // The operation handed on at the start. A press while this runs starts its own worker.
            InfoThreadDelegate MyInfoThreadDelegate = (InfoThreadDelegate)obj_InfoThreadDelegate;
            bool_MyInfoThreadIsRunning = true;
            int int_Error = 10;

            //work
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 90);
            if (MyInfoThreadDelegate != null)
            {
                // Runs the device exchange on this worker, which keeps the UI thread free while it
                // waits; the operations shown here write to controls only through the ThreadSafe
                // class.
                int_Error = MyInfoThreadDelegate();
            }
            else
            {
                // A null operation is not run; 7000 is not a case in InfoError, so it reads as the
                // default " failed".
                int_Error = 7000;
            }

            //show error
            ThreadSafe.Set_TextBox_Text(txt_Info_Box, txt_Info_Box.Text + InfoError(int_Error));
            // The bar is set to 100 once the result is shown, whatever the status.
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 100);

            //Pause before clearing bar
            System.Threading.Thread.Sleep(100);
            // After the short pause the bar returns to 0, so the next operation starts from an
            // empty bar; the flag is cleared only after this.
            ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, 0);
            bool_MyInfoThreadIsRunning = false;
        }//function
        /// <summary>
        /// Sets the status text and starts InfoThread in the background with no operation to run;
        /// the bar then advances by itself.
        /// </summary>
        private void StartInfoThread(string Info_String)
        {
            txt_Info_Box.Text = Info_String;
            Thread DataThread = new Thread(new System.Threading.ThreadStart(InfoThread));
            DataThread.IsBackground = true;
            DataThread.Start();
        }//function
        /// <summary>
        /// Advances the bar one step per pass for at most 100 passes, then shows 100, waits and
        /// resets to 0.
        /// </summary>
        private void InfoThread()
        {
            // Because this thread sets the flag itself, the loop runs all 100 passes unless
            // another thread clears the flag first.
            bool_MyInfoThreadIsRunning = true;
            int i = 0;
            do
            {
                System.Threading.Thread.Sleep(1);// 1ms/step
                i++;
                // The designer sets Step to 1, so 100 passes move the bar from 0 to 100 on its
                // default range.
                progressBar_InfoThread.PerformStep();
            }
            while ((bool_MyInfoThreadIsRunning == true) && i < 100);

            //reset
            progressBar_InfoThread.Value = 100;
            System.Threading.Thread.Sleep(100);
            progressBar_InfoThread.Value = 0;
            bool_MyInfoThreadIsRunning = false;
        }//function

        //Custom Protocol
        //---------------
        public static string InfoError(int int_Error)
        {
            // Maps a status code to the suffix appended to the status line; each text starts with
            // a space so it reads after the colon of the info string, e.g. 1012 gives " failed
            // (CRC)".
            switch (int_Error)
            {
                case 0:
                    return " success";
                case 1013:
                    return " failed (ACK)";
                case 1014:
                    return " failed (CMD)";
                case 1012:
                    return " failed (CRC)";
                case 1016:
                    return " failed (DATA SIZE)";
                case 1010:
                    return " failed (FRAME)";
                case 1007:
                    return " failed (NO COMPORT)";
                case 1008:
                    return " failed (NO_DEVICE)";
                case 1015:
                    return " failed (SCMD)";
                case 1011:
                    return " failed (SRC)";
                case 1009:
                    return " failed (TIMEOUT)";
                // Any other non-zero code, including the 7000 used for a missing operation, gets
                // the plain " failed".
                default:
                    return " failed";
            }
        }//function


        /// <summary>
        /// Every click handler follows this order: store the operation first, then start the
        /// worker, because StartDleHandleThread passes on and clears whatever the field holds at
        /// that moment.
        /// </summary>
        private void btn_set_Signal_TagRead_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Signal_TagRead);
            StartDleHandleThread("Info: set Signal TagRead:", 1000);
        }//function
        /// <summary>
        /// Builds the bit set from the nine TagRead boxes by OR-ing one mask per ticked box; with
        /// no box ticked it sends 0, and with all nine ticked it sends 0x01FF, or 511.
        /// </summary>
        private int set_Signal_TagRead()
        {
            //hardware
            int int_Value = 0;
            // The boxes are read when the worker runs this operation.
            if (checkBox_Signal_TagRead_LED_TOP_red.Checked == true) int_Value |= SIGNAL_LED_TOP_RED_MASK;
            if (checkBox_Signal_TagRead_LED_TOP_green.Checked == true) int_Value |= SIGNAL_LED_TOP_GREEN_MASK;
            if (checkBox_Signal_TagRead_LED_TOP_blue.Checked == true) int_Value |= SIGNAL_LED_TOP_BLUE_MASK;
            if (checkBox_Signal_TagRead_LED_LEFT_red.Checked == true) int_Value |= SIGNAL_LED_LEFT_RED_MASK;
            if (checkBox_Signal_TagRead_LED_LEFT_green.Checked == true) int_Value |= SIGNAL_LED_LEFT_GREEN_MASK;
            if (checkBox_Signal_TagRead_LED_LEFT_blue.Checked == true) int_Value |= SIGNAL_LED_LEFT_BLUE_MASK;
            if (checkBox_Signal_TagRead_LED_RIGHT.Checked == true) int_Value |= SIGNAL_LED_RIGHT_MASK;
            if (checkBox_Signal_TagRead_Sound.Checked == true) int_Value |= SIGNAL_SOUND_MASK;
            if (checkBox_Signal_TagRead_VibMotor.Checked == true) int_Value |= SIGNAL_VIB_MOTOR_MASK;

            //send
            return MyDleDevice.set_ConfigurationPlus(113, int_Value);
        }//function
        private void btn_get_Signal_TagRead_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Signal_TagRead);
            StartDleHandleThread("Info: get Signal TagRead:", 1000);
        }//function
        /// <summary>
        /// Reads id 113 into int_Value; the boxes change only when the status is 0, so a failed
        /// read leaves the previous ticks in place and only the status text reports it.
        /// </summary>
        private int get_Signal_TagRead()
        {
            //feedback
            int int_Value = 0;

            int int_Error = MyDleDevice.get_ConfigurationPlus(113, ref int_Value);
            if (int_Error == 0)
            {
                get_Signal_TagRead(int_Value);
            }

            return int_Error;
        }//function
        /// <summary>
        /// Decodes a bit set into the nine TagRead boxes, setting each one explicitly so stale
        /// ticks are cleared; e.g. 0x0181 ticks top red, sound and vibration motor and unticks the
        /// other six. Bits above 0x0100 are ignored.
        /// </summary>
        private void get_Signal_TagRead(int int_Value)
        {
            // A bit counts as set when the masked value is non-zero; each mask is a single
            // positive bit, so the AND gives either 0 or the mask itself.
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_TagRead_LED_TOP_red, (int_Value & SIGNAL_LED_TOP_RED_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_TagRead_LED_TOP_green, (int_Value & SIGNAL_LED_TOP_GREEN_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_TagRead_LED_TOP_blue, (int_Value & SIGNAL_LED_TOP_BLUE_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_TagRead_LED_LEFT_red, (int_Value & SIGNAL_LED_LEFT_RED_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_TagRead_LED_LEFT_green, (int_Value & SIGNAL_LED_LEFT_GREEN_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_TagRead_LED_LEFT_blue, (int_Value & SIGNAL_LED_LEFT_BLUE_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_TagRead_LED_RIGHT, (int_Value & SIGNAL_LED_RIGHT_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_TagRead_Sound, (int_Value & SIGNAL_SOUND_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_TagRead_VibMotor, (int_Value & SIGNAL_VIB_MOTOR_MASK) > 0);
        }//function

        /// <summary>
        /// Same store-then-start order as the TagRead handlers, here for the DoubleRead set under
        /// id 114.
        /// </summary>
        private void btn_set_Signal_DoubleRead_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Signal_DoubleRead);
            StartDleHandleThread("Info: set Signal DoubleRead:", 1000);
        }//function
        /// <summary>
        /// Packs the DoubleRead boxes with the same nine masks as TagRead, so bit meanings are
        /// shared across all three signal groups and only the id differs.
        /// </summary>
        private int set_Signal_DoubleRead()
        {
            //hardware
            int int_Value = 0;
            if (checkBox_Signal_DoubleRead_LED_TOP_red.Checked == true) int_Value |= SIGNAL_LED_TOP_RED_MASK;
            if (checkBox_Signal_DoubleRead_LED_TOP_green.Checked == true) int_Value |= SIGNAL_LED_TOP_GREEN_MASK;
            if (checkBox_Signal_DoubleRead_LED_TOP_blue.Checked == true) int_Value |= SIGNAL_LED_TOP_BLUE_MASK;
            if (checkBox_Signal_DoubleRead_LED_LEFT_red.Checked == true) int_Value |= SIGNAL_LED_LEFT_RED_MASK;
            if (checkBox_Signal_DoubleRead_LED_LEFT_green.Checked == true) int_Value |= SIGNAL_LED_LEFT_GREEN_MASK;
            if (checkBox_Signal_DoubleRead_LED_LEFT_blue.Checked == true) int_Value |= SIGNAL_LED_LEFT_BLUE_MASK;
            if (checkBox_Signal_DoubleRead_LED_RIGHT.Checked == true) int_Value |= SIGNAL_LED_RIGHT_MASK;
            if (checkBox_Signal_DoubleRead_Sound.Checked == true) int_Value |= SIGNAL_SOUND_MASK;
            if (checkBox_Signal_DoubleRead_VibMotor.Checked == true) int_Value |= SIGNAL_VIB_MOTOR_MASK;

            //send
            return MyDleDevice.set_ConfigurationPlus(114, int_Value);
        }//function
        private void btn_get_Signal_DoubleRead_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Signal_DoubleRead);
            StartDleHandleThread("Info: get Signal DoubleRead:", 1000);
        }//function
        /// <summary>
        /// On a zero status the value goes to the decoder below, which get_All also uses for its
        /// entry at index 5.
        /// </summary>
        private int get_Signal_DoubleRead()
        {
            //feedback
            int int_Value = 0;

            int int_Error = MyDleDevice.get_ConfigurationPlus(114, ref int_Value);
            if (int_Error == 0)
            {
                get_Signal_DoubleRead(int_Value);
            }

            return int_Error;
        }//function
        private void get_Signal_DoubleRead(int int_Value)
        {
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_DoubleRead_LED_TOP_red, (int_Value & SIGNAL_LED_TOP_RED_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_DoubleRead_LED_TOP_green, (int_Value & SIGNAL_LED_TOP_GREEN_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_DoubleRead_LED_TOP_blue, (int_Value & SIGNAL_LED_TOP_BLUE_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_DoubleRead_LED_LEFT_red, (int_Value & SIGNAL_LED_LEFT_RED_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_DoubleRead_LED_LEFT_green, (int_Value & SIGNAL_LED_LEFT_GREEN_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_DoubleRead_LED_LEFT_blue, (int_Value & SIGNAL_LED_LEFT_BLUE_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_DoubleRead_LED_RIGHT, (int_Value & SIGNAL_LED_RIGHT_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_DoubleRead_Sound, (int_Value & SIGNAL_SOUND_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_DoubleRead_VibMotor, (int_Value & SIGNAL_VIB_MOTOR_MASK) > 0);
        }//function

        /// <summary>
        /// FieldActivation follows the same pattern under id 115.
        /// </summary>
        private void btn_set_Signal_FieldActivation_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Signal_FieldActivation);
            StartDleHandleThread("Info: set Signal FieldActivation:", 1000);
        }//function
        private int set_Signal_FieldActivation()
        {
            //hardware
            int int_Value = 0;
            if (checkBox_Signal_FieldActivation_LED_TOP_red.Checked == true) int_Value |= SIGNAL_LED_TOP_RED_MASK;
            if (checkBox_Signal_FieldActivation_LED_TOP_green.Checked == true) int_Value |= SIGNAL_LED_TOP_GREEN_MASK;
            if (checkBox_Signal_FieldActivation_LED_TOP_blue.Checked == true) int_Value |= SIGNAL_LED_TOP_BLUE_MASK;
            if (checkBox_Signal_FieldActivation_LED_LEFT_red.Checked == true) int_Value |= SIGNAL_LED_LEFT_RED_MASK;
            if (checkBox_Signal_FieldActivation_LED_LEFT_green.Checked == true) int_Value |= SIGNAL_LED_LEFT_GREEN_MASK;
            if (checkBox_Signal_FieldActivation_LED_LEFT_blue.Checked == true) int_Value |= SIGNAL_LED_LEFT_BLUE_MASK;
            if (checkBox_Signal_FieldActivation_LED_RIGHT.Checked == true) int_Value |= SIGNAL_LED_RIGHT_MASK;
            if (checkBox_Signal_FieldActivation_Sound.Checked == true) int_Value |= SIGNAL_SOUND_MASK;
            if (checkBox_Signal_FieldActivation_VibMotor.Checked == true) int_Value |= SIGNAL_VIB_MOTOR_MASK;

            //send
            return MyDleDevice.set_ConfigurationPlus(115, int_Value);
        }//function
        private void btn_get_Signal_FieldActivation_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Signal_FieldActivation);
            StartDleHandleThread("Info: get Signal FieldActivation:", 1000);
        }//function
        private int get_Signal_FieldActivation()
        {
            //feedback
            int int_Value = 0;

            int int_Error = MyDleDevice.get_ConfigurationPlus(115, ref int_Value);
            if (int_Error == 0)
            {
                get_Signal_FieldActivation(int_Value);
            }

            return int_Error;
        }//function
        /// <summary>
        /// Same decoding as the other signal groups; get_All calls it for its entry at index 6.
        /// </summary>
        private void get_Signal_FieldActivation(int int_Value)
        {
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_FieldActivation_LED_TOP_red, (int_Value & SIGNAL_LED_TOP_RED_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_FieldActivation_LED_TOP_green, (int_Value & SIGNAL_LED_TOP_GREEN_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_FieldActivation_LED_TOP_blue, (int_Value & SIGNAL_LED_TOP_BLUE_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_FieldActivation_LED_LEFT_red, (int_Value & SIGNAL_LED_LEFT_RED_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_FieldActivation_LED_LEFT_green, (int_Value & SIGNAL_LED_LEFT_GREEN_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_FieldActivation_LED_LEFT_blue, (int_Value & SIGNAL_LED_LEFT_BLUE_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_FieldActivation_LED_RIGHT, (int_Value & SIGNAL_LED_RIGHT_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_FieldActivation_Sound, (int_Value & SIGNAL_SOUND_MASK) > 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Signal_FieldActivation_VibMotor, (int_Value & SIGNAL_VIB_MOTOR_MASK) > 0);
        }//function


        private void btn_set_SwitchOffTime_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_SwitchOffTime);
            StartDleHandleThread("Info: set Switchofftime:", 1000);
        }//function
        /// <summary>
        /// Sends the switch-off time from the number box under id 97; the (int) cast drops any
        /// fraction, e.g. 12.7 becomes 12.
        /// </summary>
        private int set_SwitchOffTime()
        {
            //hardware
            int int_Value = (int)numericUpDown_SwitchOffTime.Value;
            //limit
            if (int_Value < 5) int_Value = 5;
            // These bounds match the box's Minimum and Maximum from the designer, so a value
            // entered there passes the clamp unchanged; e.g. 10 is sent as 10.
            if (int_Value > 3600) int_Value = 3600;

            //send
            return MyDleDevice.set_ConfigurationPlus(97, int_Value);
        }//function
        private void btn_get_SwitchOffTime_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_SwitchOffTime);
            StartDleHandleThread("Info: get Switchofftime:", 1000);
        }//function
        private int get_SwitchOffTime()
        {
            //feedback
            int int_Value = 0;

            // The box is updated only when this read returns status 0.
            int int_Error = MyDleDevice.get_ConfigurationPlus(97, ref int_Value);
            if (int_Error == 0)
            {
                get_SwitchOffTime(int_Value);
            }

            return int_Error;
        }//function
        /// <summary>
        /// Clamps a device value into 5..3600 before writing the box, because NumericUpDown throws
        /// when Value is set outside Minimum..Maximum; e.g. a reported 0 shows as 5 and 4000 as
        /// 3600.
        /// </summary>
        private void get_SwitchOffTime(int int_Value)
        {
            //limit
            if (int_Value < 5) int_Value = 5;
            if (int_Value > 3600) int_Value = 3600;

            // The box then shows the clamped number, which can differ from what the device holds.
            ThreadSafe.Set_NumericUpDown_Value(numericUpDown_SwitchOffTime, int_Value);
        }//function


        private void btn_set_SingleReadTime_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_SingleReadTime);
            StartDleHandleThread("Info: set SingleReadTime:", 1000);
        }//function
        /// <summary>
        /// Single read time uses id 98 and a 1..255 range that matches the box limits; the same
        /// bounds are applied again when reading back.
        /// </summary>
        private int set_SingleReadTime()
        {
            //hardware
            int int_Value = (int)numericUpDown_SingleReadTime.Value;
            //limit
            if (int_Value < 1) int_Value = 1;
            if (int_Value > 255) int_Value = 255;

            //send
            return MyDleDevice.set_ConfigurationPlus(98, int_Value);
        }//function
        private void btn_get_SingleReadTime_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_SingleReadTime);
            StartDleHandleThread("Info: get SingleReadTime:", 1000);
        }//function
        private int get_SingleReadTime()
        {
            //feedback
            int int_Value = 0;

            int int_Error = MyDleDevice.get_ConfigurationPlus(98, ref int_Value);
            if (int_Error == 0)
            {
                get_SingleReadTime(int_Value);
            }

            return int_Error;
        }//function
        /// <summary>
        /// Clamps to 1..255, e.g. 0 becomes 1 and 300 becomes 255, so the box never gets a value it
        /// would refuse.
        /// </summary>
        private void get_SingleReadTime(int int_Value)
        {
            //limit
            if (int_Value < 1) int_Value = 1;
            if (int_Value > 255) int_Value = 255;

            ThreadSafe.Set_NumericUpDown_Value(numericUpDown_SingleReadTime, int_Value);
        }//function


        private void btn_set_PermanentReadTime_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_PermanentReadTime);
            StartDleHandleThread("Info: set PermanentReadTime:", 1000);
        }//function
        /// <summary>
        /// Permanent read time uses id 99 and the same 1..255 range and handling as single read
        /// time.
        /// </summary>
        private int set_PermanentReadTime()
        {
            //hardware
            int int_Value = (int)numericUpDown_PermanentReadTime.Value;
            //limit
            if (int_Value < 1) int_Value = 1;
            if (int_Value > 255) int_Value = 255;

            //send
            return MyDleDevice.set_ConfigurationPlus(99, int_Value);
        }//function
        private void btn_get_PermanentReadTime_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_PermanentReadTime);
            StartDleHandleThread("Info: get PermanentReadTime:", 1000);
        }//function
        private int get_PermanentReadTime()
        {
            //feedback
            int int_Value = 0;

            int int_Error = MyDleDevice.get_ConfigurationPlus(99, ref int_Value);
            if (int_Error == 0)
            {
                get_PermanentReadTime(int_Value);
            }

            return int_Error;
        }//function
        /// <summary>
        /// The clamp keeps the value inside the box's 1..255 limits before it is written.
        /// </summary>
        private void get_PermanentReadTime(int int_Value)
        {
            //limit
            if (int_Value < 1) int_Value = 1;
            if (int_Value > 255) int_Value = 255;

            ThreadSafe.Set_NumericUpDown_Value(numericUpDown_PermanentReadTime, int_Value);
        }//function


        private void btn_set_ShowTagTime_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_ShowTagTime);
            StartDleHandleThread("Info: set ShowTagTime:", 1000);
        }//function
        /// <summary>
        /// Show tag time uses id 100 with the 1..255 range.
        /// </summary>
        private int set_ShowTagTime()
        {
            //hardware
            int int_Value = (int)numericUpDown_ShowTagTime.Value;
            //limit
            if (int_Value < 1) int_Value = 1;
            if (int_Value > 255) int_Value = 255;

            //send
            return MyDleDevice.set_ConfigurationPlus(100, int_Value);
        }//function
        private void btn_get_ShowTagTime_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ShowTagTime);
            StartDleHandleThread("Info: get ShowTagTime:", 1000);
        }//function
        private int get_ShowTagTime()
        {
            //feedback
            int int_Value = 0;

            int int_Error = MyDleDevice.get_ConfigurationPlus(100, ref int_Value);
            if (int_Error == 0)
            {
                get_ShowTagTime(int_Value);
            }

            return int_Error;
        }//function
        /// <summary>
        /// The same 1..255 clamp as the other read times, applied before the box is written.
        /// </summary>
        private void get_ShowTagTime(int int_Value)
        {
            //limit
            if (int_Value < 1) int_Value = 1;
            if (int_Value > 255) int_Value = 255;

            ThreadSafe.Set_NumericUpDown_Value(numericUpDown_ShowTagTime, int_Value);
        }//function


        //get all
        private void btn_get_all_Click(object sender, EventArgs e)
        {
            // One click reads all seven settings in a single device request instead of seven
            // separate ones.
            MyInfoThreadDelegate = new InfoThreadDelegate(get_All);
            StartDleHandleThread("Info: get all:", 1000);
        }//function
        /// <summary>
        /// Asks for ids 97, 98, 99, 100, 113, 114 and 115 in one call, then applies each returned
        /// value with the same helper that the single get buttons use.
        /// </summary>
        private int get_All()
        {
            //feedback
            DleProtocol.ConfigPlus[] MyConfigPlus = new DleProtocol.ConfigPlus[7];
            // Results are read back by array index, so index i must stay paired with the helper
            // for the id placed at i; reordering these lines requires reordering the lines that
            // apply the results.
            MyConfigPlus[0] = new DleProtocol.ConfigPlus(97);
            MyConfigPlus[1] = new DleProtocol.ConfigPlus(98);
            MyConfigPlus[2] = new DleProtocol.ConfigPlus(99);
            MyConfigPlus[3] = new DleProtocol.ConfigPlus(100);
            MyConfigPlus[4] =new DleProtocol.ConfigPlus(113);
            MyConfigPlus[5] =new DleProtocol.ConfigPlus(114);
            MyConfigPlus[6] =new DleProtocol.ConfigPlus(115);
            
            // The array is passed by ref, so the results are read from whatever array reference
            // the call leaves in MyConfigPlus.
            int int_Error = MyDleDevice.get_ConfigurationPlus(ref MyConfigPlus);
            // On a non-zero status no control is touched, even if some entries came back.
            if (int_Error == 0)
            {
                // Entries whose bol_ValueSet is false are skipped and their controls keep their
                // values; set entries are clamped or decoded exactly as in the single gets.
                if (MyConfigPlus[0].bol_ValueSet == true) get_SwitchOffTime(MyConfigPlus[0].int_Value);
                if (MyConfigPlus[1].bol_ValueSet == true) get_SingleReadTime(MyConfigPlus[1].int_Value);
                if (MyConfigPlus[2].bol_ValueSet == true) get_PermanentReadTime(MyConfigPlus[2].int_Value);
                if (MyConfigPlus[3].bol_ValueSet == true) get_ShowTagTime(MyConfigPlus[3].int_Value);
                if (MyConfigPlus[4].bol_ValueSet == true) get_Signal_TagRead(MyConfigPlus[4].int_Value);
                if (MyConfigPlus[5].bol_ValueSet == true) get_Signal_DoubleRead(MyConfigPlus[5].int_Value);
                if (MyConfigPlus[6].bol_ValueSet == true) get_Signal_FieldActivation(MyConfigPlus[6].int_Value);
            }

            return int_Error;
        }//function

        /* Required by the Windows Form Designer */
        private System.ComponentModel.IContainer components = null;

        /// Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called through Dispose rather than from a
            // finalizer; base.Dispose then releases the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }//function

        #region Windows Form Designer generated code

        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.groupBox_Signal_TagRead = new System.Windows.Forms.GroupBox();
            this.checkBox_Signal_TagRead_VibMotor = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_TagRead_Sound = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_TagRead_LED_RIGHT = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_TagRead_LED_LEFT_red = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_TagRead_LED_LEFT_blue = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_TagRead_LED_LEFT_green = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_TagRead_LED_TOP_red = new System.Windows.Forms.CheckBox();
            this.btn_get_Signal_TagRead = new System.Windows.Forms.Button();
            this.btn_set_Signal_TagRead = new System.Windows.Forms.Button();
            this.checkBox_Signal_TagRead_LED_TOP_blue = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_TagRead_LED_TOP_green = new System.Windows.Forms.CheckBox();
            this.groupBox_Signal_FieldActivation = new System.Windows.Forms.GroupBox();
            this.checkBox_Signal_FieldActivation_VibMotor = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_FieldActivation_Sound = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_FieldActivation_LED_RIGHT = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_FieldActivation_LED_LEFT_red = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_FieldActivation_LED_LEFT_blue = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_FieldActivation_LED_LEFT_green = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_FieldActivation_LED_TOP_red = new System.Windows.Forms.CheckBox();
            this.btn_get_Signal_FieldActivation = new System.Windows.Forms.Button();
            this.btn_set_Signal_FieldActivation = new System.Windows.Forms.Button();
            this.checkBox_Signal_FieldActivation_LED_TOP_blue = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_FieldActivation_LED_TOP_green = new System.Windows.Forms.CheckBox();
            this.groupBox_Signal_DoubleRead = new System.Windows.Forms.GroupBox();
            this.checkBox_Signal_DoubleRead_VibMotor = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_DoubleRead_Sound = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_DoubleRead_LED_RIGHT = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_DoubleRead_LED_LEFT_red = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_DoubleRead_LED_LEFT_blue = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_DoubleRead_LED_LEFT_green = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_DoubleRead_LED_TOP_red = new System.Windows.Forms.CheckBox();
            this.btn_get_Signal_DoubleRead = new System.Windows.Forms.Button();
            this.btn_set_Signal_DoubleRead = new System.Windows.Forms.Button();
            this.checkBox_Signal_DoubleRead_LED_TOP_blue = new System.Windows.Forms.CheckBox();
            this.checkBox_Signal_DoubleRead_LED_TOP_green = new System.Windows.Forms.CheckBox();
            this.txt_Info_Box = new System.Windows.Forms.TextBox();
            this.progressBar_InfoThread = new System.Windows.Forms.ProgressBar();
            this.groupBox_SwitchOffTime = new System.Windows.Forms.GroupBox();
            this.lab_SwitchOffTime = new System.Windows.Forms.Label();
            this.numericUpDown_SwitchOffTime = new System.Windows.Forms.NumericUpDown();
            this.btn_get_SwitchOffTime = new System.Windows.Forms.Button();
            this.btn_set_SwitchOffTime = new System.Windows.Forms.Button();
            this.groupBox_SingleReadTime = new System.Windows.Forms.GroupBox();
            this.lab__SingleReadTime = new System.Windows.Forms.Label();
            this.numericUpDown_SingleReadTime = new System.Windows.Forms.NumericUpDown();
            this.btn_get_SingleReadTime = new System.Windows.Forms.Button();
            this.btn_set_SingleReadTime = new System.Windows.Forms.Button();
            this.groupBox_PermanentReadTime = new System.Windows.Forms.GroupBox();
            this.lab_PermanentReadTime = new System.Windows.Forms.Label();
            this.numericUpDown_PermanentReadTime = new System.Windows.Forms.NumericUpDown();
            this.btn_get_PermanentReadTime = new System.Windows.Forms.Button();
            this.btn_set_PermanentReadTime = new System.Windows.Forms.Button();
            this.groupBox_Show_Tag_Time = new System.Windows.Forms.GroupBox();
            this.lab_ShowTagTime = new System.Windows.Forms.Label();
            this.numericUpDown_ShowTagTime = new System.Windows.Forms.NumericUpDown();
            this.btn_get_ShowTagTime = new System.Windows.Forms.Button();
            this.btn_set_ShowTagTime = new System.Windows.Forms.Button();
            this.btn_get_all = new System.Windows.Forms.Button();
            this.groupBox_Signal_TagRead.SuspendLayout();
            this.groupBox_Signal_FieldActivation.SuspendLayout();
            this.groupBox_Signal_DoubleRead.SuspendLayout();
            this.groupBox_SwitchOffTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SwitchOffTime)).BeginInit();
            this.groupBox_SingleReadTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SingleReadTime)).BeginInit();
            this.groupBox_PermanentReadTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PermanentReadTime)).BeginInit();
            this.groupBox_Show_Tag_Time.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ShowTagTime)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Signal_TagRead
            // 
            this.groupBox_Signal_TagRead.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Signal_TagRead.Controls.Add(this.checkBox_Signal_TagRead_VibMotor);
            this.groupBox_Signal_TagRead.Controls.Add(this.checkBox_Signal_TagRead_Sound);
            this.groupBox_Signal_TagRead.Controls.Add(this.checkBox_Signal_TagRead_LED_RIGHT);
            this.groupBox_Signal_TagRead.Controls.Add(this.checkBox_Signal_TagRead_LED_LEFT_red);
            this.groupBox_Signal_TagRead.Controls.Add(this.checkBox_Signal_TagRead_LED_LEFT_blue);
            this.groupBox_Signal_TagRead.Controls.Add(this.checkBox_Signal_TagRead_LED_LEFT_green);
            this.groupBox_Signal_TagRead.Controls.Add(this.checkBox_Signal_TagRead_LED_TOP_red);
            this.groupBox_Signal_TagRead.Controls.Add(this.btn_get_Signal_TagRead);
            this.groupBox_Signal_TagRead.Controls.Add(this.btn_set_Signal_TagRead);
            this.groupBox_Signal_TagRead.Controls.Add(this.checkBox_Signal_TagRead_LED_TOP_blue);
            this.groupBox_Signal_TagRead.Controls.Add(this.checkBox_Signal_TagRead_LED_TOP_green);
            this.groupBox_Signal_TagRead.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Signal_TagRead.Name = "groupBox_Signal_TagRead";
            this.groupBox_Signal_TagRead.Size = new System.Drawing.Size(325, 130);
            this.groupBox_Signal_TagRead.TabIndex = 3;
            this.groupBox_Signal_TagRead.TabStop = false;
            this.groupBox_Signal_TagRead.Text = "Signal Tag Read";
            // 
            // checkBox_Signal_TagRead_VibMotor
            // 
            this.checkBox_Signal_TagRead_VibMotor.AutoSize = true;
            this.checkBox_Signal_TagRead_VibMotor.Location = new System.Drawing.Point(7, 108);
            this.checkBox_Signal_TagRead_VibMotor.Name = "checkBox_Signal_TagRead_VibMotor";
            this.checkBox_Signal_TagRead_VibMotor.Size = new System.Drawing.Size(74, 17);
            this.checkBox_Signal_TagRead_VibMotor.TabIndex = 19;
            this.checkBox_Signal_TagRead_VibMotor.Text = "Vib.-Motor";
            this.checkBox_Signal_TagRead_VibMotor.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_TagRead_Sound
            // 
            this.checkBox_Signal_TagRead_Sound.AutoSize = true;
            this.checkBox_Signal_TagRead_Sound.Location = new System.Drawing.Point(7, 85);
            this.checkBox_Signal_TagRead_Sound.Name = "checkBox_Signal_TagRead_Sound";
            this.checkBox_Signal_TagRead_Sound.Size = new System.Drawing.Size(57, 17);
            this.checkBox_Signal_TagRead_Sound.TabIndex = 18;
            this.checkBox_Signal_TagRead_Sound.Text = "Sound";
            this.checkBox_Signal_TagRead_Sound.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_TagRead_LED_RIGHT
            // 
            this.checkBox_Signal_TagRead_LED_RIGHT.AutoSize = true;
            this.checkBox_Signal_TagRead_LED_RIGHT.Location = new System.Drawing.Point(6, 62);
            this.checkBox_Signal_TagRead_LED_RIGHT.Name = "checkBox_Signal_TagRead_LED_RIGHT";
            this.checkBox_Signal_TagRead_LED_RIGHT.Size = new System.Drawing.Size(70, 17);
            this.checkBox_Signal_TagRead_LED_RIGHT.TabIndex = 17;
            this.checkBox_Signal_TagRead_LED_RIGHT.Text = "LED right";
            this.checkBox_Signal_TagRead_LED_RIGHT.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_TagRead_LED_LEFT_red
            // 
            this.checkBox_Signal_TagRead_LED_LEFT_red.AutoSize = true;
            this.checkBox_Signal_TagRead_LED_LEFT_red.Location = new System.Drawing.Point(6, 39);
            this.checkBox_Signal_TagRead_LED_LEFT_red.Name = "checkBox_Signal_TagRead_LED_LEFT_red";
            this.checkBox_Signal_TagRead_LED_LEFT_red.Size = new System.Drawing.Size(82, 17);
            this.checkBox_Signal_TagRead_LED_LEFT_red.TabIndex = 16;
            this.checkBox_Signal_TagRead_LED_LEFT_red.Text = "LED left red";
            this.checkBox_Signal_TagRead_LED_LEFT_red.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_TagRead_LED_LEFT_blue
            // 
            this.checkBox_Signal_TagRead_LED_LEFT_blue.AutoSize = true;
            this.checkBox_Signal_TagRead_LED_LEFT_blue.Location = new System.Drawing.Point(211, 39);
            this.checkBox_Signal_TagRead_LED_LEFT_blue.Name = "checkBox_Signal_TagRead_LED_LEFT_blue";
            this.checkBox_Signal_TagRead_LED_LEFT_blue.Size = new System.Drawing.Size(87, 17);
            this.checkBox_Signal_TagRead_LED_LEFT_blue.TabIndex = 15;
            this.checkBox_Signal_TagRead_LED_LEFT_blue.Text = "LED left blue";
            this.checkBox_Signal_TagRead_LED_LEFT_blue.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_TagRead_LED_LEFT_green
            // 
            this.checkBox_Signal_TagRead_LED_LEFT_green.AutoSize = true;
            this.checkBox_Signal_TagRead_LED_LEFT_green.Location = new System.Drawing.Point(104, 39);
            this.checkBox_Signal_TagRead_LED_LEFT_green.Name = "checkBox_Signal_TagRead_LED_LEFT_green";
            this.checkBox_Signal_TagRead_LED_LEFT_green.Size = new System.Drawing.Size(94, 17);
            this.checkBox_Signal_TagRead_LED_LEFT_green.TabIndex = 14;
            this.checkBox_Signal_TagRead_LED_LEFT_green.Text = "LED left green";
            this.checkBox_Signal_TagRead_LED_LEFT_green.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_TagRead_LED_TOP_red
            // 
            this.checkBox_Signal_TagRead_LED_TOP_red.AutoSize = true;
            this.checkBox_Signal_TagRead_LED_TOP_red.Location = new System.Drawing.Point(6, 16);
            this.checkBox_Signal_TagRead_LED_TOP_red.Name = "checkBox_Signal_TagRead_LED_TOP_red";
            this.checkBox_Signal_TagRead_LED_TOP_red.Size = new System.Drawing.Size(87, 17);
            this.checkBox_Signal_TagRead_LED_TOP_red.TabIndex = 13;
            this.checkBox_Signal_TagRead_LED_TOP_red.Text = "LED Top red";
            this.checkBox_Signal_TagRead_LED_TOP_red.UseVisualStyleBackColor = true;
            // 
            // btn_get_Signal_TagRead
            // 
            this.btn_get_Signal_TagRead.Location = new System.Drawing.Point(223, 101);
            this.btn_get_Signal_TagRead.Name = "btn_get_Signal_TagRead";
            this.btn_get_Signal_TagRead.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Signal_TagRead.TabIndex = 11;
            this.btn_get_Signal_TagRead.Text = "get";
            this.btn_get_Signal_TagRead.UseVisualStyleBackColor = true;
            this.btn_get_Signal_TagRead.Click += new System.EventHandler(this.btn_get_Signal_TagRead_Click);
            // 
            // btn_set_Signal_TagRead
            // 
            this.btn_set_Signal_TagRead.Location = new System.Drawing.Point(223, 72);
            this.btn_set_Signal_TagRead.Name = "btn_set_Signal_TagRead";
            this.btn_set_Signal_TagRead.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Signal_TagRead.TabIndex = 10;
            this.btn_set_Signal_TagRead.Text = "set";
            this.btn_set_Signal_TagRead.UseVisualStyleBackColor = true;
            this.btn_set_Signal_TagRead.Click += new System.EventHandler(this.btn_set_Signal_TagRead_Click);
            // 
            // checkBox_Signal_TagRead_LED_TOP_blue
            // 
            this.checkBox_Signal_TagRead_LED_TOP_blue.AutoSize = true;
            this.checkBox_Signal_TagRead_LED_TOP_blue.Location = new System.Drawing.Point(211, 16);
            this.checkBox_Signal_TagRead_LED_TOP_blue.Name = "checkBox_Signal_TagRead_LED_TOP_blue";
            this.checkBox_Signal_TagRead_LED_TOP_blue.Size = new System.Drawing.Size(92, 17);
            this.checkBox_Signal_TagRead_LED_TOP_blue.TabIndex = 2;
            this.checkBox_Signal_TagRead_LED_TOP_blue.Text = "LED Top blue";
            this.checkBox_Signal_TagRead_LED_TOP_blue.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_TagRead_LED_TOP_green
            // 
            this.checkBox_Signal_TagRead_LED_TOP_green.AutoSize = true;
            this.checkBox_Signal_TagRead_LED_TOP_green.Location = new System.Drawing.Point(104, 16);
            this.checkBox_Signal_TagRead_LED_TOP_green.Name = "checkBox_Signal_TagRead_LED_TOP_green";
            this.checkBox_Signal_TagRead_LED_TOP_green.Size = new System.Drawing.Size(99, 17);
            this.checkBox_Signal_TagRead_LED_TOP_green.TabIndex = 1;
            this.checkBox_Signal_TagRead_LED_TOP_green.Text = "LED Top green";
            this.checkBox_Signal_TagRead_LED_TOP_green.UseVisualStyleBackColor = true;
            // 
            // groupBox_Signal_FieldActivation
            // 
            this.groupBox_Signal_FieldActivation.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Signal_FieldActivation.Controls.Add(this.checkBox_Signal_FieldActivation_VibMotor);
            this.groupBox_Signal_FieldActivation.Controls.Add(this.checkBox_Signal_FieldActivation_Sound);
            this.groupBox_Signal_FieldActivation.Controls.Add(this.checkBox_Signal_FieldActivation_LED_RIGHT);
            this.groupBox_Signal_FieldActivation.Controls.Add(this.checkBox_Signal_FieldActivation_LED_LEFT_red);
            this.groupBox_Signal_FieldActivation.Controls.Add(this.checkBox_Signal_FieldActivation_LED_LEFT_blue);
            this.groupBox_Signal_FieldActivation.Controls.Add(this.checkBox_Signal_FieldActivation_LED_LEFT_green);
            this.groupBox_Signal_FieldActivation.Controls.Add(this.checkBox_Signal_FieldActivation_LED_TOP_red);
            this.groupBox_Signal_FieldActivation.Controls.Add(this.btn_get_Signal_FieldActivation);
            this.groupBox_Signal_FieldActivation.Controls.Add(this.btn_set_Signal_FieldActivation);
            this.groupBox_Signal_FieldActivation.Controls.Add(this.checkBox_Signal_FieldActivation_LED_TOP_blue);
            this.groupBox_Signal_FieldActivation.Controls.Add(this.checkBox_Signal_FieldActivation_LED_TOP_green);
            this.groupBox_Signal_FieldActivation.Location = new System.Drawing.Point(12, 284);
            this.groupBox_Signal_FieldActivation.Name = "groupBox_Signal_FieldActivation";
            this.groupBox_Signal_FieldActivation.Size = new System.Drawing.Size(325, 130);
            this.groupBox_Signal_FieldActivation.TabIndex = 20;
            this.groupBox_Signal_FieldActivation.TabStop = false;
            this.groupBox_Signal_FieldActivation.Text = "Signal Field Activation";
            // 
            // checkBox_Signal_FieldActivation_VibMotor
            // 
            this.checkBox_Signal_FieldActivation_VibMotor.AutoSize = true;
            this.checkBox_Signal_FieldActivation_VibMotor.Location = new System.Drawing.Point(7, 108);
            this.checkBox_Signal_FieldActivation_VibMotor.Name = "checkBox_Signal_FieldActivation_VibMotor";
            this.checkBox_Signal_FieldActivation_VibMotor.Size = new System.Drawing.Size(74, 17);
            this.checkBox_Signal_FieldActivation_VibMotor.TabIndex = 19;
            this.checkBox_Signal_FieldActivation_VibMotor.Text = "Vib.-Motor";
            this.checkBox_Signal_FieldActivation_VibMotor.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_FieldActivation_Sound
            // 
            this.checkBox_Signal_FieldActivation_Sound.AutoSize = true;
            this.checkBox_Signal_FieldActivation_Sound.Location = new System.Drawing.Point(7, 85);
            this.checkBox_Signal_FieldActivation_Sound.Name = "checkBox_Signal_FieldActivation_Sound";
            this.checkBox_Signal_FieldActivation_Sound.Size = new System.Drawing.Size(57, 17);
            this.checkBox_Signal_FieldActivation_Sound.TabIndex = 18;
            this.checkBox_Signal_FieldActivation_Sound.Text = "Sound";
            this.checkBox_Signal_FieldActivation_Sound.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_FieldActivation_LED_RIGHT
            // 
            this.checkBox_Signal_FieldActivation_LED_RIGHT.AutoSize = true;
            this.checkBox_Signal_FieldActivation_LED_RIGHT.Location = new System.Drawing.Point(6, 62);
            this.checkBox_Signal_FieldActivation_LED_RIGHT.Name = "checkBox_Signal_FieldActivation_LED_RIGHT";
            this.checkBox_Signal_FieldActivation_LED_RIGHT.Size = new System.Drawing.Size(70, 17);
            this.checkBox_Signal_FieldActivation_LED_RIGHT.TabIndex = 17;
            this.checkBox_Signal_FieldActivation_LED_RIGHT.Text = "LED right";
            this.checkBox_Signal_FieldActivation_LED_RIGHT.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_FieldActivation_LED_LEFT_red
            // 
            this.checkBox_Signal_FieldActivation_LED_LEFT_red.AutoSize = true;
            this.checkBox_Signal_FieldActivation_LED_LEFT_red.Location = new System.Drawing.Point(6, 39);
            this.checkBox_Signal_FieldActivation_LED_LEFT_red.Name = "checkBox_Signal_FieldActivation_LED_LEFT_red";
            this.checkBox_Signal_FieldActivation_LED_LEFT_red.Size = new System.Drawing.Size(82, 17);
            this.checkBox_Signal_FieldActivation_LED_LEFT_red.TabIndex = 16;
            this.checkBox_Signal_FieldActivation_LED_LEFT_red.Text = "LED left red";
            this.checkBox_Signal_FieldActivation_LED_LEFT_red.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_FieldActivation_LED_LEFT_blue
            // 
            this.checkBox_Signal_FieldActivation_LED_LEFT_blue.AutoSize = true;
            this.checkBox_Signal_FieldActivation_LED_LEFT_blue.Location = new System.Drawing.Point(211, 39);
            this.checkBox_Signal_FieldActivation_LED_LEFT_blue.Name = "checkBox_Signal_FieldActivation_LED_LEFT_blue";
            this.checkBox_Signal_FieldActivation_LED_LEFT_blue.Size = new System.Drawing.Size(87, 17);
            this.checkBox_Signal_FieldActivation_LED_LEFT_blue.TabIndex = 15;
            this.checkBox_Signal_FieldActivation_LED_LEFT_blue.Text = "LED left blue";
            this.checkBox_Signal_FieldActivation_LED_LEFT_blue.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_FieldActivation_LED_LEFT_green
            // 
            this.checkBox_Signal_FieldActivation_LED_LEFT_green.AutoSize = true;
            this.checkBox_Signal_FieldActivation_LED_LEFT_green.Location = new System.Drawing.Point(104, 39);
            this.checkBox_Signal_FieldActivation_LED_LEFT_green.Name = "checkBox_Signal_FieldActivation_LED_LEFT_green";
            this.checkBox_Signal_FieldActivation_LED_LEFT_green.Size = new System.Drawing.Size(94, 17);
            this.checkBox_Signal_FieldActivation_LED_LEFT_green.TabIndex = 14;
            this.checkBox_Signal_FieldActivation_LED_LEFT_green.Text = "LED left green";
            this.checkBox_Signal_FieldActivation_LED_LEFT_green.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_FieldActivation_LED_TOP_red
            // 
            this.checkBox_Signal_FieldActivation_LED_TOP_red.AutoSize = true;
            this.checkBox_Signal_FieldActivation_LED_TOP_red.Location = new System.Drawing.Point(6, 19);
            this.checkBox_Signal_FieldActivation_LED_TOP_red.Name = "checkBox_Signal_FieldActivation_LED_TOP_red";
            this.checkBox_Signal_FieldActivation_LED_TOP_red.Size = new System.Drawing.Size(87, 17);
            this.checkBox_Signal_FieldActivation_LED_TOP_red.TabIndex = 13;
            this.checkBox_Signal_FieldActivation_LED_TOP_red.Text = "LED Top red";
            this.checkBox_Signal_FieldActivation_LED_TOP_red.UseVisualStyleBackColor = true;
            // 
            // btn_get_Signal_FieldActivation
            // 
            this.btn_get_Signal_FieldActivation.Location = new System.Drawing.Point(223, 101);
            this.btn_get_Signal_FieldActivation.Name = "btn_get_Signal_FieldActivation";
            this.btn_get_Signal_FieldActivation.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Signal_FieldActivation.TabIndex = 11;
            this.btn_get_Signal_FieldActivation.Text = "get";
            this.btn_get_Signal_FieldActivation.UseVisualStyleBackColor = true;
            this.btn_get_Signal_FieldActivation.Click += new System.EventHandler(this.btn_get_Signal_FieldActivation_Click);
            // 
            // btn_set_Signal_FieldActivation
            // 
            this.btn_set_Signal_FieldActivation.Location = new System.Drawing.Point(223, 72);
            this.btn_set_Signal_FieldActivation.Name = "btn_set_Signal_FieldActivation";
            this.btn_set_Signal_FieldActivation.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Signal_FieldActivation.TabIndex = 10;
            this.btn_set_Signal_FieldActivation.Text = "set";
            this.btn_set_Signal_FieldActivation.UseVisualStyleBackColor = true;
            this.btn_set_Signal_FieldActivation.Click += new System.EventHandler(this.btn_set_Signal_FieldActivation_Click);
            // 
            // checkBox_Signal_FieldActivation_LED_TOP_blue
            // 
            this.checkBox_Signal_FieldActivation_LED_TOP_blue.AutoSize = true;
            this.checkBox_Signal_FieldActivation_LED_TOP_blue.Location = new System.Drawing.Point(211, 16);
            this.checkBox_Signal_FieldActivation_LED_TOP_blue.Name = "checkBox_Signal_FieldActivation_LED_TOP_blue";
            this.checkBox_Signal_FieldActivation_LED_TOP_blue.Size = new System.Drawing.Size(92, 17);
            this.checkBox_Signal_FieldActivation_LED_TOP_blue.TabIndex = 2;
            this.checkBox_Signal_FieldActivation_LED_TOP_blue.Text = "LED Top blue";
            this.checkBox_Signal_FieldActivation_LED_TOP_blue.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_FieldActivation_LED_TOP_green
            // 
            this.checkBox_Signal_FieldActivation_LED_TOP_green.AutoSize = true;
            this.checkBox_Signal_FieldActivation_LED_TOP_green.Location = new System.Drawing.Point(104, 16);
            this.checkBox_Signal_FieldActivation_LED_TOP_green.Name = "checkBox_Signal_FieldActivation_LED_TOP_green";
            this.checkBox_Signal_FieldActivation_LED_TOP_green.Size = new System.Drawing.Size(99, 17);
            this.checkBox_Signal_FieldActivation_LED_TOP_green.TabIndex = 1;
            this.checkBox_Signal_FieldActivation_LED_TOP_green.Text = "LED Top green";
            this.checkBox_Signal_FieldActivation_LED_TOP_green.UseVisualStyleBackColor = true;
            // 
            // groupBox_Signal_DoubleRead
            // 
            this.groupBox_Signal_DoubleRead.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Signal_DoubleRead.Controls.Add(this.checkBox_Signal_DoubleRead_VibMotor);
            this.groupBox_Signal_DoubleRead.Controls.Add(this.checkBox_Signal_DoubleRead_Sound);
            this.groupBox_Signal_DoubleRead.Controls.Add(this.checkBox_Signal_DoubleRead_LED_RIGHT);
            this.groupBox_Signal_DoubleRead.Controls.Add(this.checkBox_Signal_DoubleRead_LED_LEFT_red);
            this.groupBox_Signal_DoubleRead.Controls.Add(this.checkBox_Signal_DoubleRead_LED_LEFT_blue);
            this.groupBox_Signal_DoubleRead.Controls.Add(this.checkBox_Signal_DoubleRead_LED_LEFT_green);
            this.groupBox_Signal_DoubleRead.Controls.Add(this.checkBox_Signal_DoubleRead_LED_TOP_red);
            this.groupBox_Signal_DoubleRead.Controls.Add(this.btn_get_Signal_DoubleRead);
            this.groupBox_Signal_DoubleRead.Controls.Add(this.btn_set_Signal_DoubleRead);
            this.groupBox_Signal_DoubleRead.Controls.Add(this.checkBox_Signal_DoubleRead_LED_TOP_blue);
            this.groupBox_Signal_DoubleRead.Controls.Add(this.checkBox_Signal_DoubleRead_LED_TOP_green);
            this.groupBox_Signal_DoubleRead.Location = new System.Drawing.Point(12, 148);
            this.groupBox_Signal_DoubleRead.Name = "groupBox_Signal_DoubleRead";
            this.groupBox_Signal_DoubleRead.Size = new System.Drawing.Size(325, 130);
            this.groupBox_Signal_DoubleRead.TabIndex = 21;
            this.groupBox_Signal_DoubleRead.TabStop = false;
            this.groupBox_Signal_DoubleRead.Text = "Signal Doubleread";
            // 
            // checkBox_Signal_DoubleRead_VibMotor
            // 
            this.checkBox_Signal_DoubleRead_VibMotor.AutoSize = true;
            this.checkBox_Signal_DoubleRead_VibMotor.Location = new System.Drawing.Point(7, 108);
            this.checkBox_Signal_DoubleRead_VibMotor.Name = "checkBox_Signal_DoubleRead_VibMotor";
            this.checkBox_Signal_DoubleRead_VibMotor.Size = new System.Drawing.Size(74, 17);
            this.checkBox_Signal_DoubleRead_VibMotor.TabIndex = 19;
            this.checkBox_Signal_DoubleRead_VibMotor.Text = "Vib.-Motor";
            this.checkBox_Signal_DoubleRead_VibMotor.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_DoubleRead_Sound
            // 
            this.checkBox_Signal_DoubleRead_Sound.AutoSize = true;
            this.checkBox_Signal_DoubleRead_Sound.Location = new System.Drawing.Point(7, 85);
            this.checkBox_Signal_DoubleRead_Sound.Name = "checkBox_Signal_DoubleRead_Sound";
            this.checkBox_Signal_DoubleRead_Sound.Size = new System.Drawing.Size(57, 17);
            this.checkBox_Signal_DoubleRead_Sound.TabIndex = 18;
            this.checkBox_Signal_DoubleRead_Sound.Text = "Sound";
            this.checkBox_Signal_DoubleRead_Sound.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_DoubleRead_LED_RIGHT
            // 
            this.checkBox_Signal_DoubleRead_LED_RIGHT.AutoSize = true;
            this.checkBox_Signal_DoubleRead_LED_RIGHT.Location = new System.Drawing.Point(6, 62);
            this.checkBox_Signal_DoubleRead_LED_RIGHT.Name = "checkBox_Signal_DoubleRead_LED_RIGHT";
            this.checkBox_Signal_DoubleRead_LED_RIGHT.Size = new System.Drawing.Size(70, 17);
            this.checkBox_Signal_DoubleRead_LED_RIGHT.TabIndex = 17;
            this.checkBox_Signal_DoubleRead_LED_RIGHT.Text = "LED right";
            this.checkBox_Signal_DoubleRead_LED_RIGHT.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_DoubleRead_LED_LEFT_red
            // 
            this.checkBox_Signal_DoubleRead_LED_LEFT_red.AutoSize = true;
            this.checkBox_Signal_DoubleRead_LED_LEFT_red.Location = new System.Drawing.Point(6, 39);
            this.checkBox_Signal_DoubleRead_LED_LEFT_red.Name = "checkBox_Signal_DoubleRead_LED_LEFT_red";
            this.checkBox_Signal_DoubleRead_LED_LEFT_red.Size = new System.Drawing.Size(82, 17);
            this.checkBox_Signal_DoubleRead_LED_LEFT_red.TabIndex = 16;
            this.checkBox_Signal_DoubleRead_LED_LEFT_red.Text = "LED left red";
            this.checkBox_Signal_DoubleRead_LED_LEFT_red.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_DoubleRead_LED_LEFT_blue
            // 
            this.checkBox_Signal_DoubleRead_LED_LEFT_blue.AutoSize = true;
            this.checkBox_Signal_DoubleRead_LED_LEFT_blue.Location = new System.Drawing.Point(211, 39);
            this.checkBox_Signal_DoubleRead_LED_LEFT_blue.Name = "checkBox_Signal_DoubleRead_LED_LEFT_blue";
            this.checkBox_Signal_DoubleRead_LED_LEFT_blue.Size = new System.Drawing.Size(87, 17);
            this.checkBox_Signal_DoubleRead_LED_LEFT_blue.TabIndex = 15;
            this.checkBox_Signal_DoubleRead_LED_LEFT_blue.Text = "LED left blue";
            this.checkBox_Signal_DoubleRead_LED_LEFT_blue.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_DoubleRead_LED_LEFT_green
            // 
            this.checkBox_Signal_DoubleRead_LED_LEFT_green.AutoSize = true;
            this.checkBox_Signal_DoubleRead_LED_LEFT_green.Location = new System.Drawing.Point(104, 39);
            this.checkBox_Signal_DoubleRead_LED_LEFT_green.Name = "checkBox_Signal_DoubleRead_LED_LEFT_green";
            this.checkBox_Signal_DoubleRead_LED_LEFT_green.Size = new System.Drawing.Size(94, 17);
            this.checkBox_Signal_DoubleRead_LED_LEFT_green.TabIndex = 14;
            this.checkBox_Signal_DoubleRead_LED_LEFT_green.Text = "LED left green";
            this.checkBox_Signal_DoubleRead_LED_LEFT_green.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_DoubleRead_LED_TOP_red
            // 
            this.checkBox_Signal_DoubleRead_LED_TOP_red.AutoSize = true;
            this.checkBox_Signal_DoubleRead_LED_TOP_red.Location = new System.Drawing.Point(6, 19);
            this.checkBox_Signal_DoubleRead_LED_TOP_red.Name = "checkBox_Signal_DoubleRead_LED_TOP_red";
            this.checkBox_Signal_DoubleRead_LED_TOP_red.Size = new System.Drawing.Size(87, 17);
            this.checkBox_Signal_DoubleRead_LED_TOP_red.TabIndex = 13;
            this.checkBox_Signal_DoubleRead_LED_TOP_red.Text = "LED Top red";
            this.checkBox_Signal_DoubleRead_LED_TOP_red.UseVisualStyleBackColor = true;
            // 
            // btn_get_Signal_DoubleRead
            // 
            this.btn_get_Signal_DoubleRead.Location = new System.Drawing.Point(223, 101);
            this.btn_get_Signal_DoubleRead.Name = "btn_get_Signal_DoubleRead";
            this.btn_get_Signal_DoubleRead.Size = new System.Drawing.Size(96, 23);
            this.btn_get_Signal_DoubleRead.TabIndex = 11;
            this.btn_get_Signal_DoubleRead.Text = "get";
            this.btn_get_Signal_DoubleRead.UseVisualStyleBackColor = true;
            this.btn_get_Signal_DoubleRead.Click += new System.EventHandler(this.btn_get_Signal_DoubleRead_Click);
            // 
            // btn_set_Signal_DoubleRead
            // 
            this.btn_set_Signal_DoubleRead.Location = new System.Drawing.Point(223, 72);
            this.btn_set_Signal_DoubleRead.Name = "btn_set_Signal_DoubleRead";
            this.btn_set_Signal_DoubleRead.Size = new System.Drawing.Size(96, 23);
            this.btn_set_Signal_DoubleRead.TabIndex = 10;
            this.btn_set_Signal_DoubleRead.Text = "set";
            this.btn_set_Signal_DoubleRead.UseVisualStyleBackColor = true;
            this.btn_set_Signal_DoubleRead.Click += new System.EventHandler(this.btn_set_Signal_DoubleRead_Click);
            // 
            // checkBox_Signal_DoubleRead_LED_TOP_blue
            // 
            this.checkBox_Signal_DoubleRead_LED_TOP_blue.AutoSize = true;
            this.checkBox_Signal_DoubleRead_LED_TOP_blue.Location = new System.Drawing.Point(211, 16);
            this.checkBox_Signal_DoubleRead_LED_TOP_blue.Name = "checkBox_Signal_DoubleRead_LED_TOP_blue";
            this.checkBox_Signal_DoubleRead_LED_TOP_blue.Size = new System.Drawing.Size(92, 17);
            this.checkBox_Signal_DoubleRead_LED_TOP_blue.TabIndex = 2;
            this.checkBox_Signal_DoubleRead_LED_TOP_blue.Text = "LED Top blue";
            this.checkBox_Signal_DoubleRead_LED_TOP_blue.UseVisualStyleBackColor = true;
            // 
            // checkBox_Signal_DoubleRead_LED_TOP_green
            // 
            this.checkBox_Signal_DoubleRead_LED_TOP_green.AutoSize = true;
            this.checkBox_Signal_DoubleRead_LED_TOP_green.Location = new System.Drawing.Point(104, 16);
            this.checkBox_Signal_DoubleRead_LED_TOP_green.Name = "checkBox_Signal_DoubleRead_LED_TOP_green";
            this.checkBox_Signal_DoubleRead_LED_TOP_green.Size = new System.Drawing.Size(99, 17);
            this.checkBox_Signal_DoubleRead_LED_TOP_green.TabIndex = 1;
            this.checkBox_Signal_DoubleRead_LED_TOP_green.Text = "LED Top green";
            this.checkBox_Signal_DoubleRead_LED_TOP_green.UseVisualStyleBackColor = true;
            // 
            // txt_Info_Box
            // 
            this.txt_Info_Box.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_Info_Box.Location = new System.Drawing.Point(12, 503);
            this.txt_Info_Box.Name = "txt_Info_Box";
            this.txt_Info_Box.ReadOnly = true;
            this.txt_Info_Box.Size = new System.Drawing.Size(760, 20);
            this.txt_Info_Box.TabIndex = 78;
            this.txt_Info_Box.TabStop = false;
            this.txt_Info_Box.Text = "Info:";
            // 
            // progressBar_InfoThread
            // 
            this.progressBar_InfoThread.Location = new System.Drawing.Point(12, 529);
            this.progressBar_InfoThread.MarqueeAnimationSpeed = 1;
            this.progressBar_InfoThread.Name = "progressBar_InfoThread";
            this.progressBar_InfoThread.Size = new System.Drawing.Size(760, 23);
            this.progressBar_InfoThread.Step = 1;
            this.progressBar_InfoThread.Style = ProgressBarStyle.Continuous;
            this.progressBar_InfoThread.TabIndex = 77;
            // 
            // groupBox_SwitchOffTime
            // 
            this.groupBox_SwitchOffTime.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_SwitchOffTime.Controls.Add(this.lab_SwitchOffTime);
            this.groupBox_SwitchOffTime.Controls.Add(this.numericUpDown_SwitchOffTime);
            this.groupBox_SwitchOffTime.Controls.Add(this.btn_get_SwitchOffTime);
            this.groupBox_SwitchOffTime.Controls.Add(this.btn_set_SwitchOffTime);
            this.groupBox_SwitchOffTime.Location = new System.Drawing.Point(343, 12);
            this.groupBox_SwitchOffTime.Name = "groupBox_SwitchOffTime";
            this.groupBox_SwitchOffTime.Size = new System.Drawing.Size(250, 80);
            this.groupBox_SwitchOffTime.TabIndex = 20;
            this.groupBox_SwitchOffTime.TabStop = false;
            this.groupBox_SwitchOffTime.Text = "Switch Off Time";
            // 
            // lab_SwitchOffTime
            // 
            this.lab_SwitchOffTime.AutoSize = true;
            this.lab_SwitchOffTime.Location = new System.Drawing.Point(88, 27);
            this.lab_SwitchOffTime.Name = "lab_SwitchOffTime";
            this.lab_SwitchOffTime.Size = new System.Drawing.Size(24, 13);
            this.lab_SwitchOffTime.TabIndex = 13;
            this.lab_SwitchOffTime.Text = "sec";
            // 
            // numericUpDown_SwitchOffTime
            // 
            this.numericUpDown_SwitchOffTime.Location = new System.Drawing.Point(6, 25);
            this.numericUpDown_SwitchOffTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numericUpDown_SwitchOffTime.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_SwitchOffTime.Name = "numericUpDown_SwitchOffTime";
            this.numericUpDown_SwitchOffTime.Size = new System.Drawing.Size(76, 20);
            this.numericUpDown_SwitchOffTime.TabIndex = 12;
            this.numericUpDown_SwitchOffTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // btn_get_SwitchOffTime
            // 
            this.btn_get_SwitchOffTime.Location = new System.Drawing.Point(148, 51);
            this.btn_get_SwitchOffTime.Name = "btn_get_SwitchOffTime";
            this.btn_get_SwitchOffTime.Size = new System.Drawing.Size(96, 23);
            this.btn_get_SwitchOffTime.TabIndex = 11;
            this.btn_get_SwitchOffTime.Text = "get";
            this.btn_get_SwitchOffTime.UseVisualStyleBackColor = true;
            this.btn_get_SwitchOffTime.Click += new System.EventHandler(this.btn_get_SwitchOffTime_Click);
            // 
            // btn_set_SwitchOffTime
            // 
            this.btn_set_SwitchOffTime.Location = new System.Drawing.Point(148, 22);
            this.btn_set_SwitchOffTime.Name = "btn_set_SwitchOffTime";
            this.btn_set_SwitchOffTime.Size = new System.Drawing.Size(96, 23);
            this.btn_set_SwitchOffTime.TabIndex = 10;
            this.btn_set_SwitchOffTime.Text = "set";
            this.btn_set_SwitchOffTime.UseVisualStyleBackColor = true;
            this.btn_set_SwitchOffTime.Click += new System.EventHandler(this.btn_set_SwitchOffTime_Click);
            // 
            // groupBox_SingleReadTime
            // 
            this.groupBox_SingleReadTime.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_SingleReadTime.Controls.Add(this.lab__SingleReadTime);
            this.groupBox_SingleReadTime.Controls.Add(this.numericUpDown_SingleReadTime);
            this.groupBox_SingleReadTime.Controls.Add(this.btn_get_SingleReadTime);
            this.groupBox_SingleReadTime.Controls.Add(this.btn_set_SingleReadTime);
            this.groupBox_SingleReadTime.Location = new System.Drawing.Point(343, 98);
            this.groupBox_SingleReadTime.Name = "groupBox_SingleReadTime";
            this.groupBox_SingleReadTime.Size = new System.Drawing.Size(250, 80);
            this.groupBox_SingleReadTime.TabIndex = 21;
            this.groupBox_SingleReadTime.TabStop = false;
            this.groupBox_SingleReadTime.Text = "Single Read Time";
            // 
            // lab__SingleReadTime
            // 
            this.lab__SingleReadTime.AutoSize = true;
            this.lab__SingleReadTime.Location = new System.Drawing.Point(88, 27);
            this.lab__SingleReadTime.Name = "lab__SingleReadTime";
            this.lab__SingleReadTime.Size = new System.Drawing.Size(24, 13);
            this.lab__SingleReadTime.TabIndex = 13;
            this.lab__SingleReadTime.Text = "sec";
            // 
            // numericUpDown_SingleReadTime
            // 
            this.numericUpDown_SingleReadTime.Location = new System.Drawing.Point(6, 25);
            this.numericUpDown_SingleReadTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_SingleReadTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_SingleReadTime.Name = "numericUpDown_SingleReadTime";
            this.numericUpDown_SingleReadTime.Size = new System.Drawing.Size(76, 20);
            this.numericUpDown_SingleReadTime.TabIndex = 12;
            this.numericUpDown_SingleReadTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // btn_get_SingleReadTime
            // 
            this.btn_get_SingleReadTime.Location = new System.Drawing.Point(148, 51);
            this.btn_get_SingleReadTime.Name = "btn_get_SingleReadTime";
            this.btn_get_SingleReadTime.Size = new System.Drawing.Size(96, 23);
            this.btn_get_SingleReadTime.TabIndex = 11;
            this.btn_get_SingleReadTime.Text = "get";
            this.btn_get_SingleReadTime.UseVisualStyleBackColor = true;
            this.btn_get_SingleReadTime.Click += new System.EventHandler(this.btn_get_SingleReadTime_Click);
            // 
            // btn_set_SingleReadTime
            // 
            this.btn_set_SingleReadTime.Location = new System.Drawing.Point(148, 22);
            this.btn_set_SingleReadTime.Name = "btn_set_SingleReadTime";
            this.btn_set_SingleReadTime.Size = new System.Drawing.Size(96, 23);
            this.btn_set_SingleReadTime.TabIndex = 10;
            this.btn_set_SingleReadTime.Text = "set";
            this.btn_set_SingleReadTime.UseVisualStyleBackColor = true;
            this.btn_set_SingleReadTime.Click += new System.EventHandler(this.btn_set_SingleReadTime_Click);
            // 
            // groupBox_PermanentReadTime
            // 
            this.groupBox_PermanentReadTime.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_PermanentReadTime.Controls.Add(this.lab_PermanentReadTime);
            this.groupBox_PermanentReadTime.Controls.Add(this.numericUpDown_PermanentReadTime);
            this.groupBox_PermanentReadTime.Controls.Add(this.btn_get_PermanentReadTime);
            this.groupBox_PermanentReadTime.Controls.Add(this.btn_set_PermanentReadTime);
            this.groupBox_PermanentReadTime.Location = new System.Drawing.Point(343, 184);
            this.groupBox_PermanentReadTime.Name = "groupBox_PermanentReadTime";
            this.groupBox_PermanentReadTime.Size = new System.Drawing.Size(250, 80);
            this.groupBox_PermanentReadTime.TabIndex = 21;
            this.groupBox_PermanentReadTime.TabStop = false;
            this.groupBox_PermanentReadTime.Text = "Permanent Read Time";
            // 
            // lab_PermanentReadTime
            // 
            this.lab_PermanentReadTime.AutoSize = true;
            this.lab_PermanentReadTime.Location = new System.Drawing.Point(88, 27);
            this.lab_PermanentReadTime.Name = "lab_PermanentReadTime";
            this.lab_PermanentReadTime.Size = new System.Drawing.Size(24, 13);
            this.lab_PermanentReadTime.TabIndex = 13;
            this.lab_PermanentReadTime.Text = "sec";
            // 
            // numericUpDown_PermanentReadTime
            // 
            this.numericUpDown_PermanentReadTime.Location = new System.Drawing.Point(6, 25);
            this.numericUpDown_PermanentReadTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_PermanentReadTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_PermanentReadTime.Name = "numericUpDown_PermanentReadTime";
            this.numericUpDown_PermanentReadTime.Size = new System.Drawing.Size(76, 20);
            this.numericUpDown_PermanentReadTime.TabIndex = 12;
            this.numericUpDown_PermanentReadTime.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // btn_get_PermanentReadTime
            // 
            this.btn_get_PermanentReadTime.Location = new System.Drawing.Point(148, 51);
            this.btn_get_PermanentReadTime.Name = "btn_get_PermanentReadTime";
            this.btn_get_PermanentReadTime.Size = new System.Drawing.Size(96, 23);
            this.btn_get_PermanentReadTime.TabIndex = 11;
            this.btn_get_PermanentReadTime.Text = "get";
            this.btn_get_PermanentReadTime.UseVisualStyleBackColor = true;
            this.btn_get_PermanentReadTime.Click += new System.EventHandler(this.btn_get_PermanentReadTime_Click);
            // 
            // btn_set_PermanentReadTime
            // 
            this.btn_set_PermanentReadTime.Location = new System.Drawing.Point(148, 22);
            this.btn_set_PermanentReadTime.Name = "btn_set_PermanentReadTime";
            this.btn_set_PermanentReadTime.Size = new System.Drawing.Size(96, 23);
            this.btn_set_PermanentReadTime.TabIndex = 10;
            this.btn_set_PermanentReadTime.Text = "set";
            this.btn_set_PermanentReadTime.UseVisualStyleBackColor = true;
            this.btn_set_PermanentReadTime.Click += new System.EventHandler(this.btn_set_PermanentReadTime_Click);
            // 
            // groupBox_Show_Tag_Time
            // 
            this.groupBox_Show_Tag_Time.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Show_Tag_Time.Controls.Add(this.lab_ShowTagTime);
            this.groupBox_Show_Tag_Time.Controls.Add(this.numericUpDown_ShowTagTime);
            this.groupBox_Show_Tag_Time.Controls.Add(this.btn_get_ShowTagTime);
            this.groupBox_Show_Tag_Time.Controls.Add(this.btn_set_ShowTagTime);
            this.groupBox_Show_Tag_Time.Location = new System.Drawing.Point(343, 270);
            this.groupBox_Show_Tag_Time.Name = "groupBox_Show_Tag_Time";
            this.groupBox_Show_Tag_Time.Size = new System.Drawing.Size(250, 80);
            this.groupBox_Show_Tag_Time.TabIndex = 22;
            this.groupBox_Show_Tag_Time.TabStop = false;
            this.groupBox_Show_Tag_Time.Text = "Show Tag Time";
            // 
            // lab_ShowTagTime
            // 
            this.lab_ShowTagTime.AutoSize = true;
            this.lab_ShowTagTime.Location = new System.Drawing.Point(88, 27);
            this.lab_ShowTagTime.Name = "lab_ShowTagTime";
            this.lab_ShowTagTime.Size = new System.Drawing.Size(24, 13);
            this.lab_ShowTagTime.TabIndex = 13;
            this.lab_ShowTagTime.Text = "sec";
            // 
            // numericUpDown_ShowTagTime
            // 
            this.numericUpDown_ShowTagTime.Location = new System.Drawing.Point(6, 25);
            this.numericUpDown_ShowTagTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_ShowTagTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_ShowTagTime.Name = "numericUpDown_ShowTagTime";
            this.numericUpDown_ShowTagTime.Size = new System.Drawing.Size(76, 20);
            this.numericUpDown_ShowTagTime.TabIndex = 12;
            this.numericUpDown_ShowTagTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // btn_get_ShowTagTime
            // 
            this.btn_get_ShowTagTime.Location = new System.Drawing.Point(148, 51);
            this.btn_get_ShowTagTime.Name = "btn_get_ShowTagTime";
            this.btn_get_ShowTagTime.Size = new System.Drawing.Size(96, 23);
            this.btn_get_ShowTagTime.TabIndex = 11;
            this.btn_get_ShowTagTime.Text = "get";
            this.btn_get_ShowTagTime.UseVisualStyleBackColor = true;
            this.btn_get_ShowTagTime.Click += new System.EventHandler(this.btn_get_ShowTagTime_Click);
            // 
            // btn_set_ShowTagTime
            // 
            this.btn_set_ShowTagTime.Location = new System.Drawing.Point(148, 22);
            this.btn_set_ShowTagTime.Name = "btn_set_ShowTagTime";
            this.btn_set_ShowTagTime.Size = new System.Drawing.Size(96, 23);
            this.btn_set_ShowTagTime.TabIndex = 10;
            this.btn_set_ShowTagTime.Text = "set";
            this.btn_set_ShowTagTime.UseVisualStyleBackColor = true;
            this.btn_set_ShowTagTime.Click += new System.EventHandler(this.btn_set_ShowTagTime_Click);
            // 
            // btn_get_all
            // 
            this.btn_get_all.Location = new System.Drawing.Point(676, 474);
            this.btn_get_all.Name = "btn_get_all";
            this.btn_get_all.Size = new System.Drawing.Size(96, 23);
            this.btn_get_all.TabIndex = 20;
            this.btn_get_all.Text = "get all";
            this.btn_get_all.UseVisualStyleBackColor = true;
            this.btn_get_all.Click += new System.EventHandler(this.btn_get_all_Click);
            // 
            // ConfigPlus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.btn_get_all);
            this.Controls.Add(this.groupBox_Show_Tag_Time);
            this.Controls.Add(this.groupBox_PermanentReadTime);
            this.Controls.Add(this.groupBox_SingleReadTime);
            this.Controls.Add(this.groupBox_SwitchOffTime);
            this.Controls.Add(this.txt_Info_Box);
            this.Controls.Add(this.progressBar_InfoThread);
            this.Controls.Add(this.groupBox_Signal_DoubleRead);
            this.Controls.Add(this.groupBox_Signal_FieldActivation);
            this.Controls.Add(this.groupBox_Signal_TagRead);
            this.Name = "ConfigPlus";
            this.Text = "ConfigPlus";
            this.groupBox_Signal_TagRead.ResumeLayout(false);
            this.groupBox_Signal_TagRead.PerformLayout();
            this.groupBox_Signal_FieldActivation.ResumeLayout(false);
            this.groupBox_Signal_FieldActivation.PerformLayout();
            this.groupBox_Signal_DoubleRead.ResumeLayout(false);
            this.groupBox_Signal_DoubleRead.PerformLayout();
            this.groupBox_SwitchOffTime.ResumeLayout(false);
            this.groupBox_SwitchOffTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SwitchOffTime)).EndInit();
            this.groupBox_SingleReadTime.ResumeLayout(false);
            this.groupBox_SingleReadTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SingleReadTime)).EndInit();
            this.groupBox_PermanentReadTime.ResumeLayout(false);
            this.groupBox_PermanentReadTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PermanentReadTime)).EndInit();
            this.groupBox_Show_Tag_Time.ResumeLayout(false);
            this.groupBox_Show_Tag_Time.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ShowTagTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Signal_TagRead;
        private System.Windows.Forms.CheckBox checkBox_Signal_TagRead_LED_LEFT_red;
        private System.Windows.Forms.CheckBox checkBox_Signal_TagRead_LED_LEFT_blue;
        private System.Windows.Forms.CheckBox checkBox_Signal_TagRead_LED_LEFT_green;
        private System.Windows.Forms.CheckBox checkBox_Signal_TagRead_LED_TOP_red;
        private System.Windows.Forms.Button btn_get_Signal_TagRead;
        private System.Windows.Forms.Button btn_set_Signal_TagRead;
        private System.Windows.Forms.CheckBox checkBox_Signal_TagRead_LED_TOP_blue;
        private System.Windows.Forms.CheckBox checkBox_Signal_TagRead_LED_TOP_green;
        private System.Windows.Forms.CheckBox checkBox_Signal_TagRead_VibMotor;
        private System.Windows.Forms.CheckBox checkBox_Signal_TagRead_Sound;
        private System.Windows.Forms.CheckBox checkBox_Signal_TagRead_LED_RIGHT;
        private System.Windows.Forms.GroupBox groupBox_Signal_FieldActivation;
        private System.Windows.Forms.CheckBox checkBox_Signal_FieldActivation_Sound;
        private System.Windows.Forms.CheckBox checkBox_Signal_FieldActivation_LED_LEFT_red;
        private System.Windows.Forms.CheckBox checkBox_Signal_FieldActivation_LED_LEFT_blue;
        private System.Windows.Forms.CheckBox checkBox_Signal_FieldActivation_LED_LEFT_green;
        private System.Windows.Forms.CheckBox checkBox_Signal_FieldActivation_LED_TOP_red;
        private System.Windows.Forms.Button btn_get_Signal_FieldActivation;
        private System.Windows.Forms.Button btn_set_Signal_FieldActivation;
        private System.Windows.Forms.CheckBox checkBox_Signal_FieldActivation_LED_TOP_blue;
        private System.Windows.Forms.CheckBox checkBox_Signal_FieldActivation_LED_TOP_green;
        private System.Windows.Forms.GroupBox groupBox_Signal_DoubleRead;
        private System.Windows.Forms.CheckBox checkBox_Signal_DoubleRead_VibMotor;
        private System.Windows.Forms.CheckBox checkBox_Signal_DoubleRead_Sound;
        private System.Windows.Forms.CheckBox checkBox_Signal_DoubleRead_LED_RIGHT;
        private System.Windows.Forms.CheckBox checkBox_Signal_DoubleRead_LED_LEFT_red;
        private System.Windows.Forms.CheckBox checkBox_Signal_DoubleRead_LED_LEFT_blue;
        private System.Windows.Forms.CheckBox checkBox_Signal_DoubleRead_LED_LEFT_green;
        private System.Windows.Forms.CheckBox checkBox_Signal_DoubleRead_LED_TOP_red;
        private System.Windows.Forms.Button btn_get_Signal_DoubleRead;
        private System.Windows.Forms.Button btn_set_Signal_DoubleRead;
        private System.Windows.Forms.CheckBox checkBox_Signal_DoubleRead_LED_TOP_blue;
        private System.Windows.Forms.CheckBox checkBox_Signal_DoubleRead_LED_TOP_green;
        /// <summary>
        /// Status line: each start overwrites it with the info string, and the worker appends the
        /// result text.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Info_Box;
        /// <summary>
        /// Driven by both worker methods; its Step of 1 lets InfoThread reach 100 in 100 steps.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar_InfoThread;
        private System.Windows.Forms.GroupBox groupBox_SwitchOffTime;
        /// <summary>
        /// Minimum 5 and Maximum 3600 from the designer; set_SwitchOffTime and get_SwitchOffTime
        /// clamp to the same bounds.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_SwitchOffTime;
        private System.Windows.Forms.Button btn_get_SwitchOffTime;
        private System.Windows.Forms.Button btn_set_SwitchOffTime;
        private System.Windows.Forms.Label lab_SwitchOffTime;
        private System.Windows.Forms.CheckBox checkBox_Signal_FieldActivation_LED_RIGHT;
        private System.Windows.Forms.CheckBox checkBox_Signal_FieldActivation_VibMotor;
        private System.Windows.Forms.GroupBox groupBox_SingleReadTime;
        private System.Windows.Forms.Label lab__SingleReadTime;
        /// <summary>
        /// Range 1..255, matched by the clamps in the single read time methods.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_SingleReadTime;
        private System.Windows.Forms.Button btn_get_SingleReadTime;
        private System.Windows.Forms.Button btn_set_SingleReadTime;
        private System.Windows.Forms.GroupBox groupBox_PermanentReadTime;
        private System.Windows.Forms.Label lab_PermanentReadTime;
        private System.Windows.Forms.NumericUpDown numericUpDown_PermanentReadTime;
        private System.Windows.Forms.Button btn_get_PermanentReadTime;
        private System.Windows.Forms.Button btn_set_PermanentReadTime;
        private System.Windows.Forms.GroupBox groupBox_Show_Tag_Time;
        private System.Windows.Forms.Label lab_ShowTagTime;
        private System.Windows.Forms.NumericUpDown numericUpDown_ShowTagTime;
        private System.Windows.Forms.Button btn_get_ShowTagTime;
        private System.Windows.Forms.Button btn_set_ShowTagTime;
        /// <summary>
        /// Starts get_All through the same worker as the other buttons.
        /// </summary>
        private System.Windows.Forms.Button btn_get_all;

    }//class
}//namespace
