/*
 * Runs the reader link as a polling state machine on a background thread. ConnectinonThread wakes
 * every 40 ms and calls the step that matches byt_ConnectionStatus: open transport, connect
 * device, or connected. Each step returns the next status. The connected step counts seconds
 * without receive or send traffic and sends a connection request after 3 or 30 idle seconds.
 * Depending on the answer it keeps the link, reopens it, or ends the thread. Disconnect stops the
 * loop through bool_Stop_MyConnectionThread and waits for bool_MyConnectionThreadIsRunning to
 * clear, while Connect_Quick and Disconnect_Quick drive the serial link directly without the
 * thread.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Media;
using System.Threading;

namespace Priretra
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		public string g_str_Version="- ASR-Demo -";
		public int g_int_CurrentVersion=188;
		/// <summary>
		/// Current Asr.CONNECTION_STATUS value stored as a byte; the connection thread writes it,
		/// and the two labels are invalidated whenever it changes.
		/// </summary>
		public byte byt_ConnectionStatus=1;
		/// <summary>
		/// Set true when ConnectinonThread starts and false as its last step; Disconnect polls it
		/// to learn when the loop has really ended.
		/// </summary>
		public bool  	bool_MyConnectionThreadIsRunning=false;
		/// <summary>
		/// Checked once per 40 ms pass to leave the loop; set by Disconnect or by the thread itself
		/// on an unknown or Disconnected status, and cleared when the thread starts.
		/// </summary>
		public bool  	bool_Stop_MyConnectionThread=false;
		/// <summary>
		/// Grows by one at each new wall-clock second while connected and is reset to 0 when
		/// receive traffic is seen in the current second or a connection request succeeds.
		/// </summary>
		public int  	int_SecondsWithoutSerialRxTraffic=0;
		/// <summary>
		/// Last DateTime.Now.Second value seen; a different value means a new second has begun and
		/// the counters may advance.
		/// </summary>
		public int  	int_LastSecondRx;
		/// <summary>
		/// Same counting as the receive counter, but driven by send traffic and checked against a
		/// 30-second limit.
		/// </summary>
		public int  	int_SecondsWithoutSerialTxTraffic=0;
		public int  	int_LastSecondTx;
		public bool 	bol_DeviceTypManualSet=false;
											 
        /// <summary>
        /// Opens the serial port and connects the device without the background thread; returns
        /// false on the first non-NO_ERROR code or on any exception, and marks the config as
        /// connected only after both calls succeed.
        /// </summary>
        public bool Connect_Quick()
        {
            try
            {
                if (MyDleDevice.Connect_Serial(config.PortName, config.BaudRate) != Asr.NO_ERROR) return false;
                if (MyDleDevice.ConnectDevice(0xF0, config.DeviceNode) != Asr.NO_ERROR) return false;
                config.ConnectionStatus = true;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks the thread to stop, then waits in 10 ms steps until it reports it has finished or
        /// the counter runs out; returns false if the thread is still running after the wait.
        /// </summary>
        public bool Disconnect()
        {
            bool_Stop_MyConnectionThread = true;
            Tag_List_Stop();
            config.ConnectionStatus = false;
            int i = int_TIMEOUT_FAKTOR;
            // The post-decrement allows int_TIMEOUT_FAKTOR + 1 sleeps at most; the loop leaves
            // early as soon as the running flag clears.
            do
            {
                Thread.Sleep(10);
            }
            while (bool_MyConnectionThreadIsRunning && (i-- > 0));
            Thread.Sleep(10);
            if (bool_MyConnectionThreadIsRunning == true) return false;
            return true;
        }

        /// <summary>
        /// Closes the device link and clears the status; exceptions are swallowed so the call can
        /// be made even when no link is open.
        /// </summary>
        public void Disconnect_Quick()
        {
            try
            {
                MyDleDevice.Disconnect();
                config.ConnectionStatus = false;
            }
            catch
            {
            }
        }

        private void ConnectinonThread()
        {
            // Keeps the status from the previous pass so the labels are redrawn only when the
            // status actually changes.
            byte byt_ConnectionStatus_bevor = byt_ConnectionStatus;

            bool_MyConnectionThreadIsRunning = true;
            // Clearing the flag here keeps a stop request left over from an earlier Disconnect
            // from ending the new loop at once.
            bool_Stop_MyConnectionThread = false;
            byt_ConnectionStatus = (byte)Asr.CONNECTION_STATUS.Connecting;
            {
                byt_ConnectionStatus_bevor = byt_ConnectionStatus;
                ThreadSafe.Invalidate(lab_Connection1);
            }
            do
            {
                Thread.Sleep(40);		// Alle 40 Ms checken
                // Connecting goes to ConnectingDevice or Disconnected; ConnectingDevice repeats
                // until the device answers; Connected stays or falls back. Any other value,
                // Disconnected included, stops the loop, so a failed open ends the thread on the
                // next pass.
                switch (byt_ConnectionStatus)
                {
                    case (byte)Asr.CONNECTION_STATUS.Connecting: byt_ConnectionStatus = ConnectinonThreadOpenConnection(); break;
                    case (byte)Asr.CONNECTION_STATUS.ConnectingDevice: byt_ConnectionStatus = ConnectinonThreadConnectDevice(); break;
                    case (byte)Asr.CONNECTION_STATUS.Connected: byt_ConnectionStatus = ConnectinonThreadConnected(); break;
                    default: byt_ConnectionStatus = (byte)Asr.CONNECTION_STATUS.Disconnected; bool_Stop_MyConnectionThread = true; break;
                }
                if (byt_ConnectionStatus_bevor != byt_ConnectionStatus)
                {
                    byt_ConnectionStatus_bevor = byt_ConnectionStatus;
                    ThreadSafe.Invalidate(lab_Connection1);
                    ThreadSafe.Invalidate(lab_Reader);
                }
            }
            while (bool_Stop_MyConnectionThread == false);
            // If the loop was stopped from outside before reaching Disconnected, the status
            // becomes Disconnect, which stays distinct from Disconnected.
            MyDleDevice.Disconnect();
            if (byt_ConnectionStatus != (byte)Asr.CONNECTION_STATUS.Disconnected)
            {
                byt_ConnectionStatus = (byte)Asr.CONNECTION_STATUS.Disconnect;
            }
            bool_MyConnectionThreadIsRunning = false;
            ThreadSafe.Invalidate(lab_Connection1);
            ThreadSafe.Invalidate(lab_Reader);
        }
		
        /// <summary>
        /// Picks the transport from config.Connection; an unknown connection type yields
        /// Asr.ERR_PROGRAM and therefore Disconnected.
        /// </summary>
        private byte ConnectinonThreadOpenConnection()
        {
			int int_Return_Value=1006;

            switch (config.Connection)
            {
                case (str_ConnectionSerial): int_Return_Value = MyDleDevice.Connect_Serial(config.PortName, config.BaudRate); break;
                case (str_ConnectionUdp): int_Return_Value = MyDleDevice.Connect_Udp(config.DeviceIP, config.DevicePort, config.LocalPort); break;
                case (str_ConnectionTcpClient): int_Return_Value = MyDleDevice.Connect_TcpClient(config.DeviceIP, config.DevicePort); break;
                default: int_Return_Value = Asr.ERR_PROGRAM; break;
            }
            if (int_Return_Value != Asr.NO_ERROR)
            {
                return (byte)Asr.CONNECTION_STATUS.Disconnected;
            }

            return (byte)Asr.CONNECTION_STATUS.ConnectingDevice;
        }

        /// <summary>
        /// A failed device connect returns ConnectingDevice, so the thread retries every 40 ms for
        /// as long as no stop is requested.
        /// </summary>
        private byte ConnectinonThreadConnectDevice()
        {
            if (MyDleDevice.ConnectDevice(0xF0, config.DeviceNode) != Asr.NO_ERROR)
            {
                return (byte)Asr.CONNECTION_STATUS.ConnectingDevice;
            }
            // After a short pause, the reader's whole configuration is read before Connected is
            // reported.
            Thread.Sleep(10);
			get_all_Config_from_Reader();
			return (byte)Asr.CONNECTION_STATUS.Connected;
        }
			
        private byte ConnectinonThreadConnected()
        {
            int int_Return_Value=1005;
            // Called on every pass, about every 40 ms, before the traffic checks.
            Show_Tag();
            {
                // Only the second-of-minute values are compared: traffic stamped in the current
                // second resets the idle counter.
                if (MyDleDevice.LastRxTrafficTime == DateTime.Now.Second)
                   {
                       int_SecondsWithoutSerialRxTraffic = 0;
                   }
                 if (MyDleDevice.LastTxTrafficTime == DateTime.Now.Second)
                   {
                       int_SecondsWithoutSerialTxTraffic = 0;
                   }
                 // Runs once per new second. With no receive traffic the counter goes 1, 2, 3, and
                 // at 3 a connection request is sent.
                 if (int_LastSecondRx != DateTime.Now.Second)
                 {
                     int_LastSecondRx = DateTime.Now.Second;
                     int_SecondsWithoutSerialRxTraffic++;
                    // Debug mode holds the counter at 0, so the idle checks never fire.
                    if(bol_Debug==true)
                    {
                        int_SecondsWithoutSerialRxTraffic=0;
                    }
                     if (int_SecondsWithoutSerialRxTraffic >= 3)
                    {
                        // NO_ERROR resets both counters. Scope, device or frame-ID errors clear
                        // the display and end the link. Any other error is tolerated until the
                        // counter reaches 5, so requests at seconds 3 and 4 may fail; at 5 the
                        // display is cleared and the link reopens.
                        int_Return_Value = MyDleDevice.get_Connection_Request();
						switch (int_Return_Value)
						{
							case (Asr.NO_ERROR):
								{
									int_SecondsWithoutSerialRxTraffic = 0;
									int_SecondsWithoutSerialTxTraffic = 0;
								} break;
							case (Asr.ERR_DEVICE_IS_NOT_IN_SCOPE):
							case (Asr.ERR_DEVICE_DIFFERENT):
							case (Asr.ERR_DEVICE_FRAME_ID_FAULT):
							{
									byt_ConnectionStatus = (byte)Asr.CONNECTION_STATUS.Disconnected;
									Clear_Values_in_ASR_Demo_Software();	/* Beim Disconnekt die Anzeigen auf 0 */
									return (byte)Asr.CONNECTION_STATUS.Disconnected;
							}
							case (Asr.ERR_NO_ANSWER):
							default:
								{
									if (int_SecondsWithoutSerialRxTraffic >= 5)
									{
										{
										byt_ConnectionStatus = (byte)Asr.CONNECTION_STATUS.Connecting;
										Clear_Values_in_ASR_Demo_Software();	/* Beim Disconnekt die Anzeigen auf 0 */
										return (byte)Asr.CONNECTION_STATUS.Connecting;
										}
									}
								} break;
						}
                    }
                    // Still inside the once-per-second block, so the transport is checked each
                    // second whatever the idle count; any error sends the thread back to
                    // Connecting.
                    switch (config.Connection)
                    {
                        case (str_ConnectionSerial): int_Return_Value = MyDleDevice.CheckConnectionSerial(config.PortName, config.BaudRate, 0xF0, config.DeviceNode); break;
                        case (str_ConnectionUdp): int_Return_Value = MyDleDevice.CheckConnectionUdpClient(config.DeviceIP, config.DevicePort, config.LocalPort, 0xF0, config.DeviceNode); break;
                        case (str_ConnectionTcpClient): int_Return_Value = MyDleDevice.CheckConnectionTcpClient(config.DeviceIP, config.DevicePort, 0xF0, config.DeviceNode); break;
                        default: int_Return_Value = Asr.ERR_PROGRAM; break;
                    }
                    if (int_Return_Value != Asr.NO_ERROR)
                    {
                        return (byte)Asr.CONNECTION_STATUS.Connecting;
                    }
                }
                // Once per new second the send-idle counter advances; at 30 it sends a request
                // with the same outcomes, but the reopen decision still uses the receive counter
                // reaching 5.
                if (int_LastSecondTx != DateTime.Now.Second)
                {
                    int_LastSecondTx = DateTime.Now.Second;
                    int_SecondsWithoutSerialTxTraffic++;
                    if (bol_Debug == true)
                    {
                        int_SecondsWithoutSerialTxTraffic = 0;
                    }
                    if (int_SecondsWithoutSerialTxTraffic >= 30)
                    {
                        int_Return_Value = MyDleDevice.get_Connection_Request();
						switch (int_Return_Value)
						{
							case (Asr.NO_ERROR):
								{
									int_SecondsWithoutSerialRxTraffic = 0;
									int_SecondsWithoutSerialTxTraffic = 0;
								} break;
							case (Asr.ERR_DEVICE_IS_NOT_IN_SCOPE):
							case (Asr.ERR_DEVICE_DIFFERENT):
							case (Asr.ERR_DEVICE_FRAME_ID_FAULT):
							{
									byt_ConnectionStatus = (byte)Asr.CONNECTION_STATUS.Disconnected;
									Clear_Values_in_ASR_Demo_Software();	/* Beim Disconnekt die Anzeigen auf 0 */
									return (byte)Asr.CONNECTION_STATUS.Disconnected;
							}
							case (Asr.ERR_NO_ANSWER):
							default:
								{
									if (int_SecondsWithoutSerialRxTraffic >= 5)
									{
										byt_ConnectionStatus = (byte)Asr.CONNECTION_STATUS.Connecting;
										Clear_Values_in_ASR_Demo_Software();	/* Beim Disconnekt die Anzeigen auf 0 */
										return (byte)Asr.CONNECTION_STATUS.Connecting;
									}
								} break;
						}
					}
				}
			}
            // No idle rule fired, so the link stays Connected.
            return (byte)Asr.CONNECTION_STATUS.Connected;
        }
    }
}
