/*
 * Lets the user clear the reader's tag history buffer, either for antennas picked with eight check
 * boxes or through a call that passes no mask. Each button click calls straight into the DLE
 * device object, and the form keeps no buffer state of its own.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Priretra
{
    public partial class TagHistoryBuffer : Form
	{
		#region members
		private Form1 m_form1;
		private DleProtocol MyDleDevice;
		#endregion

		#region Constructor
		/// <summary>
		/// Takes the caller's device object rather than making one, so commands go to the same
		/// instance the caller holds.
		/// </summary>
		public TagHistoryBuffer(Form1 form1, DleProtocol DleDevice)
		{
			InitializeComponent();

			m_form1 = form1;
			this.MyDleDevice = DleDevice;
        }
	    #endregion

	    #region MyPollThread

	    public bool bool_MyPollThreadIsRunning = false;
	    public bool bool_Stop_MyPollThread = false;

	    #endregion

	    #region private
	    #region button click
        private void btn_clear_TagHistroyBuffer_Click(object sender, EventArgs e)
        {
            clear_TagHistoryBuffer();
        }

        private void clear_TagHistoryBuffer()
        {
            // Check box N sets bit N-1: with antennas 1 and 3 checked the mask is 0x01 | 0x04 =
            // 0x05; with none checked 0x00 is still sent.
            byte antennaMask = 0x00;
            if (checkBox_Antenna1.Checked)
            {
                antennaMask |= 0x01;
            }
            if (checkBox_Antenna2.Checked)
            {
                antennaMask |= 0x02;
            }
            if (checkBox_Antenna3.Checked)
            {
                antennaMask |= 0x04;
            }
            if (checkBox_Antenna4.Checked)
            {
                antennaMask |= 0x08;
            }
            if (checkBox_Antenna5.Checked)
            {
                antennaMask |= 0x10;
            }
            if (checkBox_Antenna6.Checked)
            {
                antennaMask |= 0x20;
            }
            if (checkBox_Antenna7.Checked)
            {
                antennaMask |= 0x40;
            }
            if (checkBox_Antenna8.Checked)
            {
                antennaMask |= 0x80;
            }

            MyDleDevice.clear_TagHistoryBuffer( antennaMask );

        }

        private void btn_clear_TagHistoryBuffer_all_Click(object sender, EventArgs e)
        {
            // Uses the parameterless overload, so the check boxes are not read here.
            MyDleDevice.clear_TagHistoryBuffer();
        }

	    #endregion

	    #endregion
	}
}
