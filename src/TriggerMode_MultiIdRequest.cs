/*
 * Sends one multi-ID request to the DLE device from a small form, off the UI thread. A click
 * starts a worker that reads the timeout and builds a 16-bit transponder-type mask and an 8-bit
 * antenna mask from the checkboxes. The worker then starts a second thread that disables the
 * button and fills the progress bar over the timeout. Meanwhile it calls get_Multi_ID and appends
 * the text for the returned code to the info box. The timeout read and all control writes go
 * through ThreadSafe helpers.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Priretra
{
    public partial class TriggerMode_MultiIdRequest : Form
    {
        Form1 m_form1;
        /// <summary>
        /// Device link passed in by the caller; the request from this form is sent through it.
        /// </summary>
        DleProtocol MyDleDevice;

        /// <summary>
        /// Bits ORed into the transponder-type mask. The default checked FDX-B and HDX give 0x0020
        /// | 0x0002 = 0x0022. The H4002 checkbox sets TAG_READ_MASK_E4002.
        /// </summary>
        const int TAG_READ_MASK_HDX = 0x0002;
        const int TAG_READ_MASK_E4002 = 0x0004;
        const int TAG_READ_MASK_FDX_B = 0x0020;
        const int TAG_READ_MASK_FDX_ADV = 0x0040;
        const int TAG_READ_MASK_HDX_ADV = 0x0080;
        const int TAG_READ_MASK_UHF_GEN2 = 0x8000;
        /// <summary>
        /// Antenna bits 0 to 7 map to the checkboxes labelled 1 to 8, so the default checked 1 and
        /// 2 give 0x03.
        /// </summary>
        const byte ANTENNA_MASK_NR_0 = 0x01;
        const byte ANTENNA_MASK_NR_1 = 0x02;
        const byte ANTENNA_MASK_NR_2 = 0x04;
        const byte ANTENNA_MASK_NR_3 = 0x08;
        const byte ANTENNA_MASK_NR_4 = 0x10;
        const byte ANTENNA_MASK_NR_5 = 0x20;
        const byte ANTENNA_MASK_NR_6 = 0x40;
        const byte ANTENNA_MASK_NR_7 = 0x80;

        public TriggerMode_MultiIdRequest(Form1 form1, DleProtocol DleDevice)
        {
            m_form1 = form1;
            this.MyDleDevice = DleDevice;
            InitializeComponent();
            // Index 2 is "1000", so there is a selected item and a 1000 ms timeout before the
            // first click.
            comboBox_Timeout.SelectedIndex = 2;
        }

        private void btn_get_Output_Format_Click(object sender, EventArgs e)
        {
            // IsBackground lets the process exit without waiting for this thread.
            Thread MyThread = new Thread(MultiIdRequestThread);
            MyThread.IsBackground = true;
            MyThread.Start();

            // The worker appends its result text to this prefix.
            txt_Info_Box.Text = "Info: get Multi Id Request:";
        }

        private void MultiIdRequestThread()
        {
            ushort TimeOut = 0;
            try
            {
                // Convert.ToUInt16 throws OverflowException above 65535, so the list entries
                // 100000, 200000 and 500000 take the catch path.
                TimeOut = Convert.ToUInt16(ThreadSafe.Get_ComboBox_SelectedItem(comboBox_Timeout).ToString());
            }
            catch (OverflowException)
            {
                // The request carries its timeout in 16 bits, so a list entry above 65535 ms is
                // not sent and the request is reported as failed.
                ThreadSafe.Set_TextBox_Text(txt_Info_Box, txt_Info_Box.Text + Form1.InfoError(ReturnConstants.DLE_ERROR_DATA_SIZE));
                return;
            }
            // Checkboxes that are not visible on the form are still read here.
            ushort TransponderTypes = 0;
            if (checkBox_Transponder_FDX_B.Checked)
            {
                TransponderTypes |= TAG_READ_MASK_FDX_B;
            }
            if (checkBox_Transponder_HDX.Checked)
            {
                TransponderTypes |= TAG_READ_MASK_HDX;
            }
            if (checkBox_Transponder_H4002.Checked)
            {
                TransponderTypes |= TAG_READ_MASK_E4002;
            }
            if (checkBox_Transponder_FDX_ADV.Checked)
            {
                TransponderTypes |= TAG_READ_MASK_FDX_ADV;
            }
            if (checkBox_Transponder_HDX_ADV.Checked)
            {
                TransponderTypes |= TAG_READ_MASK_HDX_ADV;
            }
            if (checkBox_Transponder_UHF_GEN2.Checked)
            {
                TransponderTypes |= TAG_READ_MASK_UHF_GEN2;
            }

            // With no antenna checked, the mask is sent as 0.
            byte Antennas = 0;
            if (checkBox_Antenna1.Checked)
            {
                Antennas |= ANTENNA_MASK_NR_0;
            }
            if (checkBox_Antenna2.Checked)
            {
                Antennas |= ANTENNA_MASK_NR_1;
            }
            if (checkBox_Antenna3.Checked)
            {
                Antennas |= ANTENNA_MASK_NR_2;
            }
            if (checkBox_Antenna4.Checked)
            {
                Antennas |= ANTENNA_MASK_NR_3;
            }
            if (checkBox_Antenna5.Checked)
            {
                Antennas |= ANTENNA_MASK_NR_4;
            }
            if (checkBox_Antenna6.Checked)
            {
                Antennas |= ANTENNA_MASK_NR_5;
            }
            if (checkBox_Antenna7.Checked)
            {
                Antennas |= ANTENNA_MASK_NR_6;
            }
            if (checkBox_Antenna8.Checked)
            {
                Antennas |= ANTENNA_MASK_NR_7;
            }

            Thread MyThreadInfo = new Thread(TimeoutInfoThread);
            MyThreadInfo.IsBackground = true;
            MyThreadInfo.Start();


            // Form1.InfoError turns the returned code into the text appended to the info box.
            int iReturnCode = MyDleDevice.get_Multi_ID(TimeOut, TransponderTypes, Antennas);

            ThreadSafe.Set_TextBox_Text(txt_Info_Box, txt_Info_Box.Text + Form1.InfoError(iReturnCode));
        }

        private void TimeoutInfoThread()
        {
            // The button stays disabled during the countdown, so it cannot start another request
            // meanwhile.
            ThreadSafe.Set_Button_Enabled(btn_StartMultiIdRequest, false);
            int iTimeOutMax = 0;
            iTimeOutMax = Convert.ToInt32(ThreadSafe.Get_ComboBox_SelectedItem(comboBox_Timeout).ToString());
            // The + 1 keeps the divisor at 1 or more. For 1000 ms, iSleepMax is 11 and the loop
            // runs 10 times, ending at 100 * 10 / 11 = 90.
            int iSleepMax = (iTimeOutMax / 100) + 1;
            int iSleepCounter = 0;
            int iProgressBarValue = 0;

            do
            {
                // The do-while runs at least once, even for a timeout of 0.
                Thread.Sleep(100);
                iTimeOutMax -= 100;
                iSleepCounter++;
                iProgressBarValue = (100 * iSleepCounter) / iSleepMax;
                ThreadSafe.Set_ProgressBar_Value(progressBar_ReadTagTimeout, iProgressBarValue);
            } while (iTimeOutMax > 0);

            // Forces the bar to full, since the loop can stop short of 100, as in the 1000 ms
            // case.
            ThreadSafe.Set_ProgressBar_Value(progressBar_ReadTagTimeout, 100);
            Thread.Sleep(500);
            ThreadSafe.Set_ProgressBar_Value(progressBar_ReadTagTimeout, 0);
            ThreadSafe.Set_Button_Enabled(btn_StartMultiIdRequest, true);
        }

        private void TriggerMode_MultiIdRequest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both worker threads are background threads, so they do not keep the process alive
            // after the form closes.
            Stop_Thread();
        }

        private void Stop_Thread()
        {
        }
    }
}
