/*
 * Collects options for a single ID request and passes them to the DLE device, picking one of four
 * get_Singel_ID overloads by how many option groups are enabled. The enable checkboxes form a
 * chain: each unlocks the next group, and clearing one clears the next, so a later group is only
 * set while the earlier ones are. A request is sent once per button click, or repeatedly by a
 * background loop that waits a random delay, in 50 ms steps, between two track bar values. The two
 * public flags are shared by the UI thread and that loop.
 */
using System;
using System.Windows.Forms;

namespace Priretra
{
    public partial class TriggerMode_SingleIdRequest : Form
    {
        private Form1 m_form1;
        private DleProtocol MyDleDevice;

        /// <summary>
        /// Set and cleared by PollThread itself; read by the checkbox handler to avoid starting a
        /// loop while one runs.
        /// </summary>
        public bool bool_MyPollThreadIsRunning = false;
        /// <summary>
        /// Checked by the poll loop only after each request and wait, so setting it ends the loop
        /// within at most one cycle.
        /// </summary>
        public bool bool_Stop_MyPollThread = false;

        public TriggerMode_SingleIdRequest(Form1 form1, DleProtocol DleDevice)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;
            InitializeComponent();
        }

        private void btn_get_Single_ID_Click(object sender, EventArgs e)
        {
            get_Singel_ID();
        }


        /// <summary>
        /// Reads the current UI state on each call, so a running poll loop picks up changes made
        /// between requests.
        /// </summary>
        private void get_Singel_ID()
        {
            // The up-down control's Maximum is 255, so the value fits a byte.
            byte nCycles = Convert.ToByte(numericUpDown_nCycles.Value);
            bool riggerModePlus_AllTagsInCycle = radioButton_riggerModePlus_AllTagsInCycle.Checked;
            // Antenna checkbox N sets bit N-1; e.g. antennas 1 and 3 give 0b00000101 = 5, and no
            // box checked gives 0.
            byte antennaMask = 0;

            if (checkBox_Antenna1.Checked)
            {
                antennaMask |= (byte)(1);
            }
            if (checkBox_Antenna2.Checked)
            {
                antennaMask |= (byte)(1<<1);
            }
            if (checkBox_Antenna3.Checked)
            {
                antennaMask |= (byte)(1 << 2);
            }
            if (checkBox_Antenna4.Checked)
            {
                antennaMask |= (byte)(1 << 3);
            }
            if (checkBox_Antenna5.Checked)
            {
                antennaMask |= (byte)(1 << 4);
            }
            if (checkBox_Antenna6.Checked)
            {
                antennaMask |= (byte)(1 << 5);
            }
            if (checkBox_Antenna7.Checked)
            {
                antennaMask |= (byte)(1 << 6);
            }
            if (checkBox_Antenna8.Checked)
            {
                antennaMask |= (byte)(1 << 7);
            }

            // The most advanced enabled group wins; because the chain clears later checkboxes,
            // Parameter3 checked implies Parameter2 and Parameter1 are checked too.
            if (checkBox_Parameter3.Checked)
            {
                MyDleDevice.get_Singel_ID(nCycles, riggerModePlus_AllTagsInCycle, antennaMask);
                
            }
            else if (checkBox_Parameter2.Checked)
            {
                MyDleDevice.get_Singel_ID(nCycles, riggerModePlus_AllTagsInCycle);
            }
            else if (checkBox_Parameter1.Checked)
            {
                MyDleDevice.get_Singel_ID(nCycles);

            }
            else
            {
                MyDleDevice.get_Singel_ID();
            }

        }

        private void checkBox_Parameter1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Parameter1.Checked)
            {
                this.groupBox_Parameter2.Enabled = true;
                this.numericUpDown_nCycles.Enabled = true;
                
            }
            else
            {
                // Unchecking Parameter2 raises its CheckedChanged, which in turn clears Parameter3
                // and the antenna boxes, so one click resets the whole chain.
                this.groupBox_Parameter2.Enabled = false;
                this.checkBox_Parameter2.Checked = false;
                this.numericUpDown_nCycles.Enabled = false;

            }
            
        }

        private void checkBox_Parameter2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Parameter2.Checked)
            {
                this.groupBox_Parameter3.Enabled = true;
                this.radioButton_riggerModePlus_SingleTag.Enabled = true;
                this.radioButton_riggerModePlus_AllTagsInCycle.Enabled = true;
            }
            else
            {
                this.groupBox_Parameter3.Enabled = false;
                // Clearing Parameter3 raises its handler, which disables and unchecks all eight
                // antenna boxes.
                this.checkBox_Parameter3.Checked = false;

                this.radioButton_riggerModePlus_SingleTag.Enabled = false;
                this.radioButton_riggerModePlus_AllTagsInCycle.Enabled = false;
            }
            


        }

        private void checkBox_Parameter3_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBox_Antenna1.Enabled = checkBox_Parameter3.Checked;
            this.checkBox_Antenna2.Enabled = checkBox_Parameter3.Checked;
            this.checkBox_Antenna3.Enabled = checkBox_Parameter3.Checked;
            this.checkBox_Antenna4.Enabled = checkBox_Parameter3.Checked;
            this.checkBox_Antenna5.Enabled = checkBox_Parameter3.Checked;
            this.checkBox_Antenna6.Enabled = checkBox_Parameter3.Checked;
            this.checkBox_Antenna7.Enabled = checkBox_Parameter3.Checked;
            this.checkBox_Antenna8.Enabled = checkBox_Parameter3.Checked;

            // Unchecked antennas leave no bits set, so a mask sent later starts from a clean
            // state.
            if (!checkBox_Parameter3.Checked)
            {
                this.checkBox_Antenna1.Checked = false;
                this.checkBox_Antenna2.Checked = false;
                this.checkBox_Antenna3.Checked = false;
                this.checkBox_Antenna4.Checked = false;
                this.checkBox_Antenna5.Checked = false;
                this.checkBox_Antenna6.Checked = false;
                this.checkBox_Antenna7.Checked = false;
                this.checkBox_Antenna8.Checked = false;
            }

        }


        private void checkBox_Poll_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Poll_Enable.Checked)
            {
                // The manual button is disabled while polling so requests come only from the loop.
                btn_get_Single_ID.Enabled = false;
                bool_Stop_MyPollThread = false;
                // A loop that is still running goes on, because its stop flag is cleared above.
                // The running flag is set only once a new thread starts, so toggling the checkbox
                // off and on quickly can still start a second loop.
                if (!bool_MyPollThreadIsRunning)
                {
                    System.Threading.Thread PollThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.PollThread));
                    PollThread.IsBackground = true; // this means the thread stops when our app closes down
                    PollThread.Start();
                }
            }
            else
            {
                btn_get_Single_ID.Enabled = true;
                bool_Stop_MyPollThread = true;
            }
        }


        private void trackBar_PollMinValue_Scroll(object sender, EventArgs e)
        {
            // Each track bar step is 50 ms; e.g. value 20 shows "Min: 1000ms".
            ThreadSafe.Set_Label_Text(lab_Poll_MinValue, "Min: " + (trackBar_Poll_MinValue.Value * 50).ToString() + "ms");
        }


        private void trackBar_PollMaxValue_Scroll(object sender, EventArgs e)
        {
            ThreadSafe.Set_Label_Text(lab_Poll_MaxValue, "Max: " + (trackBar_Poll_MaxValue.Value * 50).ToString() + "ms");
            
        }


        private void PollThread()
        {
            bool_MyPollThreadIsRunning = true;
            // Cleared again here so the new loop runs even if a stop was set before it started.
            bool_Stop_MyPollThread = false;
            int timeout = 0;
            Random randomer = new Random();
            do
            {
                get_Singel_ID();

                int min = ThreadSafe.Get_TrackBar_Value(trackBar_Poll_MinValue);
                int max = ThreadSafe.Get_TrackBar_Value(trackBar_Poll_MaxValue);
                // If the user drags Min above Max, both snap to their average and the loop sends
                // the next request at once without waiting; e.g. 60 and 40 become 50.
                if (min > max)
                {
                    int average = (min + max) / 2;
                    ThreadSafe.Set_TrackBar_Value(trackBar_Poll_MinValue, average);
                    ThreadSafe.Set_TrackBar_Value(trackBar_Poll_MaxValue, average);
                    ThreadSafe.Set_Label_Text(lab_Poll_MinValue, "Min: " + (average * 50).ToString() + "ms");
                    ThreadSafe.Set_Label_Text(lab_Poll_MaxValue, "Max: " + (average * 50).ToString() + "ms");
                }
                else
                {
                    // Random.Next excludes its upper bound, so min 20 and max 40 give 50 * 20..39
                    // = 1000..1950 ms; equal values give exactly min * 50.
                    timeout = 50 * randomer.Next(min, max);
                    ThreadSafe.Set_Label_Text(lab_Poll_Timeout, timeout.ToString() + "ms");
                    System.Threading.Thread.Sleep(timeout);
                }
                
            } while ((!bool_Stop_MyPollThread));
            bool_MyPollThreadIsRunning = false;
        }


        private void TriggerMode_SingleIdRequest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unchecking raises the poll handler, which sets the stop flag and re-enables the
            // button.
            checkBox_Poll_Enable.Checked = false;
            Stop_Thread();
        }


        /// <summary>
        /// Only signals the loop and waits 100 ms; it does not wait for the thread to end, and a
        /// loop still sleeping keeps running until its delay ends, or it stops when the app exits
        /// because it is a background thread.
        /// </summary>
        private void Stop_Thread()
        {
            bool_Stop_MyPollThread = true;
            System.Threading.Thread.Sleep(100);
        }

        
    }
}
