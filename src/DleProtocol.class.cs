/*
 * Implements the host side of a framed command protocol for a reader device. Each public command
 * packs its parameters into a payload. The private send helpers wrap that payload in an STX/ETX
 * frame with 0x10 byte stuffing and a CRC8, and send it over the link opened by Connect_Serial,
 * Connect_Udp or Connect_TcpClient. Received bytes arrive on the link's own thread, are assembled
 * by DLE_RX_Handler, validated by DLE_Protokoll_check_Frame and queued in a ten-slot answer array,
 * from which the waiting caller takes the reply matching its command. The transmit buffer, parser
 * state and answer queue are shared instance fields. semDleKommunikation keeps send-and-wait pairs
 * from interleaving, and ConnectDevice must follow a Connect call because it sets the node
 * addresses every frame carries.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;

namespace Priretra
{
    public partial class DleProtocol
    {
        /// <summary>
        /// Public frequency selector codes. Nothing in this class translates them, so callers pass
        /// them unchanged wherever a frequency byte is sent, such as the request of get_Phase.
        /// </summary>
        public const byte FREQUENZ_125kHz = 0x39;
        public const byte FREQUENZ_129kHz = 0x3D;
        public const byte FREQUENZ_134kHz = 0x3A;

        //##################################################################################################################

        //#################################################################################################################
        // Konfigurationsparameter
        //#################################################################################################################
        private Byte g_byt_Node_Destination = 0xFF;
        /// <summary>
        /// Host address, written into byte 2 of every outgoing frame and required at byte 1 of
        /// every accepted reply. ConnectDevice replaces it and g_byt_Node_Destination (0xFF until
        /// then), and the CheckConnection methods compare both against the caller's expected
        /// values.
        /// </summary>
        private Byte g_byt_Node_Source = 0xF1;

        //#################################################################################################################
        // DLE Senden
        //#################################################################################################################
        private const int TX_FRAME_SIZE = 512;
        /// <summary>
        /// Single shared transmit buffer. new_Message overwrites it from index 0, so only one frame
        /// can be built at a time, and DLE_send_last_Message resends whatever it still holds. A
        /// payload must stay small enough that, with every 0x02/0x03/0x10 byte doubled, the header,
        /// CRC and 0x03 still fit in 512 bytes.
        /// </summary>
        private byte[] DLE_TX_Frame = new byte[TX_FRAME_SIZE];
        /// <summary>
        /// Count of valid bytes in DLE_TX_Frame; it is also the write index that every append step
        /// advances.
        /// </summary>
        private int DLE_TX_Frame_Size = 0;
        /// <summary>
        /// Kept apart from dle_rx_crc because frames are built on the caller's thread while
        /// received frames are checked on the link's reader thread.
        /// </summary>
        private CRC8 dle_tx_crc = new CRC8();

        //#################################################################################################################
        // DLE Empfangen
        //#################################################################################################################
        private const int RX_FRAME_SIZE = 2048;
        /// <summary>
        /// Receive assembly buffer, filled byte by byte by DLE_RX_Handler with the frame still
        /// stuffed. DLE_Protokoll_check_Frame later compacts the payload into its start in place,
        /// so its contents are only meaningful until the next 0x02 arrives.
        /// </summary>
        private byte[] DLE_RX_Frame = new byte[RX_FRAME_SIZE];
        /// <summary>
        /// Write index into DLE_RX_Frame; it goes back to 1 whenever an unescaped 0x02 starts a new
        /// frame.
        /// </summary>
        private int DLE_RX_Frame_Size = 0;
        /// <summary>
        /// CRC8 checked against each completed receive frame.
        /// </summary>
        private CRC8 dle_rx_crc = new CRC8();

        //
        //#################################################################################################################
        // DLE Kommunikation
        //#################################################################################################################
        public struct STRUCT_DLE_ANSWER
        {
            /// <summary>
            /// Frame byte 2 of the reply.
            /// </summary>
            public byte DST;
            /// <summary>
            /// Frame byte 1 of the reply. It must equal g_byt_Node_Source, otherwise the frame is
            /// rejected with ERROR_SRC.
            /// </summary>
            public byte SRC;
            /// <summary>
            /// Frame byte 3. Only 0x06 counts as success for a waiting caller, and frames with 0x23
            /// here are never queued.
            /// </summary>
            public byte ACK;
            /// <summary>
            /// Frame byte 4. The waiting code matches replies to requests by this value alone or
            /// together with the first payload byte.
            /// </summary>
            public byte CMD;
            /// <summary>
            /// Unstuffed payload after CMD, empty for frames shorter than 9 bytes. For sub-command
            /// replies its first byte echoes the sub-command, and the SCMD overloads strip that
            /// byte.
            /// </summary>
            public byte[] Data;
        }
        /// <summary>
        /// Scratch reply that the receive path decodes each frame into before pushing it on the
        /// queue. save_dle_Answer_to_Array then overwrites it with the entry that fell off the end.
        /// </summary>
        private STRUCT_DLE_ANSWER DLE_Answer;
        /// <summary>
        /// Queue capacity. The answer polling loops also reuse this value as their sleep step, so
        /// each empty poll waits 10 ms and subtracts 10 from the remaining timeout.
        /// </summary>
        private const int DLE_ANSWER_ARRAY_SIZE = 10;
        /// <summary>
        /// Guards DLE_Answer_Array and DleAnswerCnt between the reader thread that pushes replies
        /// and the caller thread that pops them.
        /// </summary>
        private Semaphore semDleAnswerArray = new Semaphore(1, 1);
        /// <summary>
        /// Held across a whole send-and-wait exchange by the DLE_send_Message_and_* methods, so two
        /// callers cannot interleave a request with another's reply. The plain DLE_send_Message and
        /// DLE_check_Answer paths do not take it.
        /// </summary>
        private Semaphore semDleKommunikation = new Semaphore(1, 1);
        /// <summary>
        /// Number of unread replies, capped at 10. Unread entries occupy indexes 0 to count-1, with
        /// the oldest at the highest index.
        /// </summary>
        private int DleAnswerCnt = 0;
        /// <summary>
        /// Reply queue. Each new reply goes in at index 0 and older ones shift up, so
        /// get_dle_Answer_from_Array pops from index count-1 and returns replies oldest first.
        /// </summary>
        private STRUCT_DLE_ANSWER[] DLE_Answer_Array = new STRUCT_DLE_ANSWER[DLE_ANSWER_ARRAY_SIZE];

        //#################################################################################################################

        //#################################################################################################################

        /// <summary>
        /// Values of the timing register, in the order of the Timing radio buttons.
        /// </summary>
        public enum STRUCT_TIMING : byte
        {
            TIMING_100ms_20ms = 0,
            TIMING_70ms_20ms = 1,
            TIMING_50ms_20ms = 2,
            TIMING_VARIABLE = 3,
            TIMING_CONFIGURABLE = 4
        }

        /// <summary>
        /// Return codes of the int-returning commands, which cast them to int. 0 is success, 101 to
        /// 104 come only from the CheckConnection methods, and 1005 to 1017 report link, framing,
        /// CRC, ACK, sub-command, payload-size and content failures.
        /// </summary>
        public enum ERROR_CODE
        {
            NO_ERROR = 0,

            WRONG_COMPORT = 101,
            WRONG_BAUDRATE = 102,
            WRONG_DST = 103,
            WRONG_SRC = 104,

            ERROR_WRONG_CONNECTION  = 1005,
            ERROR_NO_CONNECTION     = 1006,
            ERROR_NO_COMPORT        = 1007,
            ERROR_NO_DEVICE_HANDLE  = 1008,
            ERROR_TIMEOUT           = 1009,
            ERROR_DLE_FRAME         = 1010,
            ERROR_SRC               = 1011,
            ERROR_CRC               = 1012,
            ERROR_ACK               = 1013,
            ERROR_CMD               = 1014,
            ERROR_SCMD              = 1015,
            ERROR_DATA_SIZE         = 1016,
            ERROR_DATA              = 1017
        }
        /// <summary>
        /// Receive parser states. RX_START waits for 0x02, SOM_OK expects the address byte, and
        /// from DST_OK on the handler's default branch collects bytes until 0x03.
        /// </summary>
        private enum DLE_RX_STATUS : byte
        {
            RX_START = 0x00,
            SOM_OK = 0x01,
            DST_OK = 0x02,
            SRC_OK = 0x03,
            CMD_OK = 0x04
        }
        /// <summary>
        /// Current parser state. reset_DLE_RX_Frame returns it to RX_START before each send, so a
        /// half-received frame is dropped.
        /// </summary>
        private DLE_RX_STATUS DLE_RX_Status = DLE_RX_STATUS.RX_START;
        /// <summary>
        /// Set after an unescaped 0x10 so the next byte is stored as data even when it equals 0x02,
        /// 0x03 or 0x10.
        /// </summary>
        private bool DLE_RX_Frame_Shift_Flag = false;
        /// <summary>
        /// True from the moment a request expecting a reply is sent until an answer routine
        /// finishes. While it is set, the next DLE_send_last_Message first sleeps one second.
        /// </summary>
        private bool DLE_Wait_Answer = false;

        /// <summary>
        /// Every received byte is handed to this converter's RX_Handler after the DLE parser has
        /// seen it, on all three transports.
        /// </summary>
        public OutputFormatConverter MyOutputFormatConverter = new OutputFormatConverter();

        //#################################################################################################################
        // Konfigurationsindizes
        //#################################################################################################################
        public enum CONFIG_INDEX : byte
        {
            /// <summary>
            /// Register numbers used as configuration addresses. CONFIG_INDEX_NEW repeats the first
            /// 25 names with each number lowered by 46; for example MODE is 49 here and 3 there.
            /// </summary>
            DIGITAL_IO = 46,
            LED_CTRL = 47,
            ZERO_TAG_OUTPUT = 48,
            MODE = 49,
            OUTPUT_FORMAT = 50,
            TAG_TYPES = 51,
            TIMEOUT = 52,
            DELAYTIME = 53,
            NODE = 54,
            IO_FUNKTION = 55,
            BAUDRATE = 56,
            TIMING = 57,
            WIRELESS_SYNC_LEVEL = 58,
            CUSTOMFORMAT_0 = 59,
            CUSTOMFORMAT_1 = 60,
            CUSTOMFORMAT_2 = 61,
            ISO_24631_STX = 62,
            BACKGROUNG_TUNING = 63,
            POWER_ON_TUNING = 64,
            MODUL_POWER = 65,
            SYNCHRONIZATION = 66,
            SYNC_WIRED_DEGREE = 67,
            MODUL_BAUDRATE = 68,
            RF_POWER = 69,
            PROCESSING_PRIORITY = 70,
            RSSI_OUTPUT = 71,
            TIMING_CONFIGURABLE_FDX = 72,
            TIMING_CONFIGURABLE_HDX = 73,
            USB_DTR_ENABLE = 80,
            RECEIVER_SENSITIVITY_FDX = 81,
            RECEIVER_SENSITIVITY_HDX = 82,
            FUNCTION_PIN_4 = 83,
            SWITCH_OFF_TIME = 97,
            SINGEL_READ_TIME = 98,
            CONTINUOUS_READ_TIME = 99,
            SHOW_TAG_TIME = 100,
            SIGNAL_TAGREAD = 113,
            SIGNAL_DOUBLEREAD = 114,
            SIGNAL_FIELDACTIVATION = 115,
            SIGNAL_REPEATEDREAD = 116,
            SIGNAL_FIELDACTIVATION_SLAVE = 117,
            SIGNAL_AUDIO_VOLUME = 122,
            SIGNAL_VIB_MOTOR_ENABLE = 123,
            EID_DISPLAY_FORMAT = 129,
            TIME_FORMAT = 130,
            DATE_FORMAT = 131,
            UHF_RF_POWER = 160,
            UHF_CHANNEL_MASK = 161
        }

        /// <summary>
        /// Same names as CONFIG_INDEX with 46 subtracted, so TIMING 57 becomes 11. Only the
        /// registers up to PROCESSING_PRIORITY have a counterpart here.
        /// </summary>
        public enum CONFIG_INDEX_NEW : byte
        {
            DIGITAL_IO = 0,
            LED_CTRL = 1,
            ZERO_TAG_OUTPUT = 2,
            MODE = 3,
            OUTPUT_FORMAT = 4,
            TAG_TYPES = 5,
            TIMEOUT = 6,
            DELAYTIME = 7,
            NODE = 8,
            IO_FUNKTION = 9,
            BAUDRATE = 10,
            TIMING = 11,
            WIRELESS_SYNC_LEVEL = 12,
            CUSTOMFORMAT_0 = 13,
            CUSTOMFORMAT_1 = 14,
            CUSTOMFORMAT_2 = 15,
            ISO_24631_STX = 16,
            BACKGROUNG_TUNING = 17,
            POWER_ON_TUNING = 18,
            MODUL_POWER = 19,
            SYNCHRONIZATION = 20,
            SYNC_WIRED_DEGREE = 21,
            MODUL_BAUDRATE = 22,
            RF_POWER = 23,
            PROCESSING_PRIORITY = 24
        }

        /// <summary>
        /// One register/value pair for the ConfigurationPlus commands. bol_ValueSet records whether
        /// a value has been supplied, either by the two-argument constructor, the int_Value setter
        /// or a matching device reply. Nothing resets it to false.
        /// </summary>
        public class ConfigPlus
        {
            /// <summary>
            /// Stays 0 until a value is assigned; bol_ValueSet tells a real 0 from no value.
            /// </summary>
            private int private_int_Value;
            private byte private_byt_Address_Register = 0;
            private bool private_bol_ValueSet = false;

            /// <summary>
            /// Leaves the value unset, as needed when a list is built for get_ConfigurationPlus to
            /// fill.
            /// </summary>
            public ConfigPlus(byte byt_Address_Register)
            {
                private_byt_Address_Register = byt_Address_Register;
            }

            /// <summary>
            /// Marks the value as set, as needed for set_ConfigurationPlus.
            /// </summary>
            public ConfigPlus(byte byt_Address_Register, int int_Value)
            {
                private_byt_Address_Register = byt_Address_Register;
                private_int_Value = int_Value;
                private_bol_ValueSet = true;
            }

            public byte byt_Address_Register
            {
                get { return private_byt_Address_Register; }
                set { private_byt_Address_Register = value; }
            }

            /// <summary>
            /// Any assignment, including the one get_ConfigurationPlus makes for a matching reply
            /// entry, marks the value as set.
            /// </summary>
            public int int_Value
            {
                get { return private_int_Value; }
                set
                {
                    private_int_Value = value;
                    private_bol_ValueSet = true;
                }
            }

            public bool bol_ValueSet
            {
                get { return private_bol_ValueSet; }
            }
        }

        //#################################################################################################################
        // Verschiedene
        //#################################################################################################################
        private enum CONNECTION_TYPE : int
        {
            NONE = 0,
            SERIAL = 1,
            UDP = 2,
            TCP_SERVER = 3,
            TCP_CLIENT = 4
        }
        /// <summary>
        /// Chosen by the last Connect call; IsConnectionOk and send_Message switch on it to pick
        /// the transport. TCP_SERVER and NONE fall to their default branches and report no
        /// connection.
        /// </summary>
        private CONNECTION_TYPE g_int_ConnectionType = CONNECTION_TYPE.NONE;
        /// <summary>
        /// One SerialPort object is reused across connects: Disconnect only closes it, and
        /// send_Message_Serial replaces it with a new instance after an unexpected error.
        /// </summary>
        private SerialPort m_serialPort = new SerialPort();
        /// <summary>
        /// Created by each Connect_Udp and set to null by DisConnectUdp. IsConnectionOk treats any
        /// non-null client as connected.
        /// </summary>
        private System.Net.Sockets.UdpClient g_UdpClient;
        /// <summary>
        /// Overwritten with the sender's endpoint on every Receive in UdpClientThread.
        /// </summary>
        private System.Net.IPEndPoint g_UdpClient_IPEndPoint;
        /// <summary>
        /// DisConnectTcpClient replaces this with a fresh TcpClient, because a closed TcpClient
        /// cannot connect again.
        /// </summary>
        private TcpClient m_TcpClient = new TcpClient();
        /// <summary>
        /// Stream of the current TCP connection, read by TcpClientThread and written by
        /// send_Message_TcpClient.
        /// </summary>
        private NetworkStream m_TcpStream;
        /// <summary>
        /// Becomes true once ConnectDevice gets a successful connection reply.
        /// </summary>
        private bool isDeviceConnected = false;

        //#################################################################################################################
        //	Monitor
        //#################################################################################################################
        private static Semaphore sem_MonitorHandler = new Semaphore(1, 1);
        /// <summary>
        /// When false, bytes sent or received are not recorded and read_from_MonitorBuffer returns
        /// false. The semaphore guarding the buffer is static, so all instances of this class
        /// serialize monitor access on the same lock.
        /// </summary>
        private bool bol_MonitorAktive = false;
        private const int MONITOR_BUFFER_SIZE = 1024;
        /// <summary>
        /// Ring buffer of recent traffic bytes. bol_MonitorInOrOutArray holds each byte's direction
        /// at the same index, true for received.
        /// </summary>
        private byte[] byt_MonitorByteArray = new byte[MONITOR_BUFFER_SIZE];
        private bool[] bol_MonitorInOrOutArray = new bool[MONITOR_BUFFER_SIZE];
        /// <summary>
        /// Next slot to write. When it catches up with the read pointer the oldest byte is dropped,
        /// so at most 1023 bytes are ever pending.
        /// </summary>
        private int int_MonitorWritePointer = 0;
        /// <summary>
        /// Next slot to read; equality with the write pointer means the buffer is empty.
        /// </summary>
        private int int_MonitorReadPointer = 0;
        /// <summary>
        /// Traffic times hold DateTime.Now.Second, the 0 to 59 seconds field of the wall clock.
        /// They wrap every minute and cannot express gaps longer than that.
        /// </summary>
        private int int_LastTrafficTime = 0;
        private int int_LastRxTrafficTime = 0;
        private int int_LastTxTrafficTime = 0;


        //#################################################################################################################
        // Kommunication
        //#################################################################################################################
        private int DLE_send_Message_and_check_ACK(byte byt_CMD, int int_TimeForAnswer_ms)
        {
            Byte[] b = new Byte[0];
            return DLE_send_Message_and_check_ACK(byt_CMD, b, int_TimeForAnswer_ms);
        }
        /// <summary>
        /// Sends the frame with the wait flag set, then waits for the acknowledging reply. A send
        /// error is returned at once without waiting, and the lock is released on both paths.
        /// </summary>
        private int DLE_send_Message_and_check_ACK(byte byt_CMD, byte[] byt_Data, int int_TimeForAnswer_ms)
        {
            semDleKommunikation.WaitOne();

            // Passing true marks a reply as expected, which DLE_get_Answer clears again when it
            // finishes.
            int int_err = DLE_send_Message(byt_CMD, byt_Data, true);
            if (int_err == 0) int_err = DLE_check_Answer_ACK(byt_CMD, int_TimeForAnswer_ms);

            semDleKommunikation.Release();
            return int_err;
        }
        private int DLE_send_Message_and_check_ACK(byte byt_CMD, byte byt_SCMD, int int_TimeForAnswer_ms)
        {
            Byte[] b = new Byte[0];
            return DLE_send_Message_and_check_ACK(byt_CMD, byt_SCMD, b, int_TimeForAnswer_ms);
        }
        /// <summary>
        /// Variant for commands with a sub-command byte. The acknowledgement must then carry
        /// exactly that sub-command byte as its only payload; see DLE_check_Answer_ACK.
        /// </summary>
        private int DLE_send_Message_and_check_ACK(byte byt_CMD, byte byt_SCMD, byte[] byt_Data, int int_TimeForAnswer_ms)
        {
            semDleKommunikation.WaitOne();

            int int_err = DLE_send_Message(byt_CMD, byt_SCMD, byt_Data, true);
            if (int_err == 0) int_err = DLE_check_Answer_ACK(byt_CMD, byt_SCMD, int_TimeForAnswer_ms);

            semDleKommunikation.Release();
            return int_err;
        }
        //#################################################################################################################
        // Kommunication
        //#################################################################################################################
        //#################################################################################################################
        //#################################################################################################################
        //#################################################################################################################
        // Send and get Answer 
        //#################################################################################################################
        //#################################################################################################################
        //#################################################################################################################

        //#################################################################################################################
        // Answer
        //#################################################################################################################
        private int DLE_send_Message_and_get_Answer(byte byt_CMD, ref byte[] byt_rData, int int_TimeForAnswer_ms)
        {
            Byte[] b = new Byte[0];

            return DLE_send_Message_and_get_Answer(byt_CMD, b, ref byt_rData, int_TimeForAnswer_ms);
        }

        /// <summary>
        /// byt_rData is replaced only on success. On any error the caller's reference keeps its old
        /// value, so callers pass a placeholder and check the code before reading it.
        /// </summary>
        private int DLE_send_Message_and_get_Answer(byte byt_CMD, byte[] byt_Data, ref byte[] byt_rData, int int_TimeForAnswer_ms)
        {
            semDleKommunikation.WaitOne();
            int int_err = DLE_send_Message(byt_CMD, byt_Data, true);
            if (int_err == 0) int_err = DLE_get_Answer(byt_CMD, ref byt_rData, int_TimeForAnswer_ms);

            semDleKommunikation.Release();
            return int_err;
        }

        private int DLE_send_Message_and_get_Answer(byte byt_CMD, byte byt_SCMD, ref byte[] byt_rData, int int_TimeForAnswer_ms)
        {
            Byte[] b = new Byte[0];

            return DLE_send_Message_and_get_Answer(byt_CMD, byt_SCMD, b, ref byt_rData, int_TimeForAnswer_ms);
        }

        /// <summary>
        /// The reply must carry the sub-command as its first payload byte, and byt_rData receives
        /// the payload with that byte removed.
        /// </summary>
        private int DLE_send_Message_and_get_Answer(byte byt_CMD, byte byt_SCMD, byte[] byt_Data, ref byte[] byt_rData, int int_TimeForAnswer_ms)
        {
            semDleKommunikation.WaitOne();
            int int_err = DLE_send_Message(byt_CMD, byt_SCMD, byt_Data, true);
            if (int_err == 0) int_err = DLE_get_Answer(byt_CMD, byt_SCMD, ref byt_rData, int_TimeForAnswer_ms);

            semDleKommunikation.Release();
            return int_err;
        }

        //#################################################################################################################
        // DLE Send
        //#################################################################################################################
        private int DLE_send_Message(byte byt_CMD, bool bol_WaitAnswer)
        {
            Byte[] b = new Byte[0];
            return DLE_send_Message(byt_CMD, b, bol_WaitAnswer);
        }

        /// <summary>
        /// Builds STX, destination, source and command unescaped, stuffs each data byte, appends
        /// the CRC and the 0x03 terminator, then transmits. For example, command 0x28 with data
        /// {0x10, 0x05} yields 02 dst src 28 10 10 05 crc 03.
        /// </summary>
        private int DLE_send_Message(byte byt_CMD, byte[] byt_Data, bool bol_WaitAnswer)
        {
            new_Message(byt_CMD);

            for (int Id = 0; Id < byt_Data.Length; Id++)
            {
                add_Data_to_Message(byt_Data[Id]);
            }
            // The CRC must be added after all data, because it is computed over the frame as built
            // so far.
            add_CRC(ref DLE_TX_Frame, ref DLE_TX_Frame_Size);

            // The terminating 0x03 is written unescaped and after the CRC, so it is not covered by
            // it.
            DLE_TX_Frame[DLE_TX_Frame_Size++] = 0x03;
            return DLE_send_last_Message(bol_WaitAnswer);
        }

        /// <summary>
        /// The sub-command travels as the first data byte and is stuffed like the rest of the
        /// payload, so a sub-command of 0x10 goes out as 10 10.
        /// </summary>
        private int DLE_send_Message(byte byt_CMD, byte byt_SCMD, byte[] byt_Data, bool bol_WaitAnswer)
        {
            new_Message(byt_CMD);
            add_Data_to_Message(byt_SCMD);

            for (int Id = 0; Id < byt_Data.Length; Id++)
            {
                add_Data_to_Message(byt_Data[Id]);
            }

            add_CRC(ref DLE_TX_Frame, ref DLE_TX_Frame_Size);

            DLE_TX_Frame[DLE_TX_Frame_Size++] = 0x03;
            return DLE_send_last_Message(bol_WaitAnswer);
        }

        /// <summary>
        /// Last step of every send, and also the retry path of DLE_get_Answer, which resends the
        /// buffer unchanged.
        /// </summary>
        private int DLE_send_last_Message(bool bol_WaitAnswer)
        {
            // If the previous request is still marked as awaiting its reply, this pauses a second
            // before sending. A retry in DLE_get_Answer always takes this pause because the flag
            // is still set.
            if (DLE_Wait_Answer) System.Threading.Thread.Sleep(1000);
            DLE_Wait_Answer = bol_WaitAnswer;
            // Drops any half-assembled incoming frame so the reply is parsed from its own start
            // byte. Replies already in the queue are kept.
            reset_DLE_RX_Frame();
            return send_Message(ref DLE_TX_Frame, DLE_TX_Frame_Size);
        }

        /// <summary>
        /// Header bytes are not stuffed, so an address or command equal to 0x02, 0x03 or 0x10 goes
        /// out raw.
        /// </summary>
        private void new_Message(byte byt_CMD)
        {
            DLE_TX_Frame[0] = 0x02;
            DLE_TX_Frame[1] = g_byt_Node_Destination;
            DLE_TX_Frame[2] = g_byt_Node_Source;
            DLE_TX_Frame[3] = byt_CMD;
            // Size 4 places the first data byte directly after the command.
            DLE_TX_Frame_Size = 0x04;

        }

        /// <summary>
        /// Byte stuffing: a data byte equal to 0x02, 0x03 or 0x10 is preceded by 0x10, so the
        /// receiver can tell it from the frame delimiters. For example, 0x03 is written as 10 03.
        /// </summary>
        private void add_Data_to_Message(byte byt_Data)
        {
            switch (byt_Data)
            {
                case 0x02:
                case 0x03:
                case 0x10:
                    DLE_TX_Frame[DLE_TX_Frame_Size++] = 0x10;
                    break;
                default: break;
            }
            DLE_TX_Frame[DLE_TX_Frame_Size++] = byt_Data;

        }

        /// <summary>
        /// The CRC is taken over the frame as built so far, including the header and any inserted
        /// escapes. If the CRC equals a delimiter value, an escape 0x10 is written and also fed
        /// into the CRC, and the updated CRC value is the byte that follows the escape.
        /// </summary>
        private void add_CRC(ref byte[] byt_FrameData, ref int int_Size)
        {
            dle_tx_crc.calc(ref byt_FrameData, int_Size);

            switch (dle_tx_crc.Crc)
            {
                case 0x02:
                case 0x03:
                case 0x10:
                    byt_FrameData[int_Size++] = 0x10;
                    dle_tx_crc.update(0x10);
                    break;
                default: break;
            }
            // int_Size is passed by ref, so the caller's DLE_TX_Frame_Size already counts the CRC
            // and any escape when this returns.
            byt_FrameData[int_Size++] = dle_tx_crc.Crc;

        }

        //#################################################################################################################
        // DLE Frame pruefen
        //#################################################################################################################
        public int DLE_Protokoll_check_Frame(ref byte[] pBuffer, int pBuffer_Size, ref STRUCT_DLE_ANSWER dle_Answer)
        {
            // Checks run in a fixed order: length, CRC, then address; only after all three pass is
            // the payload unstuffed, which rewrites pBuffer in place. Frames shorter than six
            // bytes are rejected before any field is read.
            if (pBuffer_Size < 6) return (int)ERROR_CODE.ERROR_DLE_FRAME;
            // The CRC covers every byte but the trailing 0x03, stuffing bytes included, the same
            // span add_CRC covers when sending.
            if (!dle_rx_crc.isOk(ref pBuffer, pBuffer_Size - 1)) return (int)ERROR_CODE.ERROR_CRC;

            dle_Answer.SRC = pBuffer[1];
            // A reply whose byte 1 is not this host's address is dropped with ERROR_SRC before
            // anything else is decoded.
            if (dle_Answer.SRC != g_byt_Node_Source) return (int)ERROR_CODE.ERROR_SRC;

            dle_Answer.DST = pBuffer[2];
            dle_Answer.ACK = pBuffer[3];
            dle_Answer.CMD = pBuffer[4];

            // After this call pBuffer holds the unstuffed payload at its start and pBuffer_Size
            // holds its length.
            DLE_Protokoll_clear_ShiftSequenz_and_Frame(ref pBuffer, ref pBuffer_Size);

            // The payload is copied out because pBuffer is the shared receive buffer, which the
            // next frame overwrites.
            dle_Answer.Data = new byte[pBuffer_Size];
            for (int i = 0; i < pBuffer_Size; i++) dle_Answer.Data[i] = pBuffer[i];
            return 0;
        }

        /// <summary>
        /// Removes stuffing from the payload and moves it to the start of the same buffer. The copy
        /// starts after CMD at index 5, or index 4 when byte 3 is 0x23, and stops before the last
        /// three bytes. A 0x10 is dropped and the byte after it is kept literally. For example, a
        /// 10-byte frame gives int_FrameSize 7, so only indexes 5 and 6 are examined; if they are
        /// 10 03, the payload is the single byte 03.
        /// </summary>
        private void DLE_Protokoll_clear_ShiftSequenz_and_Frame(ref byte[] byt_Frame, ref int int_FrameSize)
        {
            // Frames under 9 bytes are treated as having no payload at all.
            if (int_FrameSize < 9)
            {
                int_FrameSize = 0;
                return;
            }

            int_FrameSize = int_FrameSize - 3;
            bool l_bol_Shift = false;
            int l_int_Target = 0;
            int l_int_Source = 5;
            // With 0x23 in byte 3 the copy starts at the command byte, so that byte becomes part
            // of the data.
            if (byt_Frame[3] == 0x23) l_int_Source = 4;

            for (; l_int_Source < int_FrameSize; l_int_Source++)
            {
                // Bounds guards. Leaving here keeps int_FrameSize at its reduced value instead of
                // the compacted count.
                if (l_int_Source >= byt_Frame.Length) return;
                if (l_int_Target >= byt_Frame.Length) return;

                if (l_bol_Shift)
                {
                    byt_Frame[l_int_Target++] = byt_Frame[l_int_Source];
                    l_bol_Shift = false;
                }
                else if (byt_Frame[l_int_Source] == 0x10)
                {
                    // The escape byte itself is not copied; the flag makes the next byte be copied
                    // whatever its value.
                    l_bol_Shift = true;
                }
                else
                {
                    byt_Frame[l_int_Target++] = byt_Frame[l_int_Source];
                }
            }
            // The compacted length replaces the frame length for the caller.
            int_FrameSize = l_int_Target;
        }

        //#################################################################################################################
        // DLE Receive
        //#################################################################################################################
        public struct STRUCT_DEVICE_CHECK
        {
            /// <summary>
            /// Filled by get_Device_Check from big-endian 16-bit pairs. I_Ant_A and I_Ant_B stay 0
            /// when the reply is too short to carry them.
            /// </summary>
            public UInt16 U_in;
            public UInt16 U_rf;
            public UInt16 U_Ant;
            /// <summary>
            /// Holds the raw reply byte reinterpreted as signed, so 0xF6 reads as -10.
            /// </summary>
            public SByte Phase;
            public UInt16 I_Ant_A;
            public UInt16 I_Ant_B;
        }

        public struct STRUCT_ANTENNA_STATE
        {
            /// <summary>
            /// Filled by get_Antenna_State. Impedance is written only by the overload that takes an
            /// antenna number, and only when its reply has at least 9 bytes.
            /// </summary>
            public Int16 Amplitude;
            public byte Phase;
            public byte CapacitorPatternFdx;
            public byte CapacitorPatternHdx;
            public byte State;
            public Int16 Impedance;
        }

        /// <summary>
        /// Plain acknowledgement: any reply with this command and ACK 0x06 counts, and its payload
        /// is discarded.
        /// </summary>
        private int DLE_check_Answer_ACK(byte CMD, int int_TimeForAnswer_ms)
        {
            Byte[] b = new Byte[0];

            return DLE_get_Answer(CMD, ref b, int_TimeForAnswer_ms);
        }

        /// <summary>
        /// Sub-command acknowledgement: the reply's payload must be exactly one byte, otherwise
        /// ERROR_DATA_SIZE, and that byte must equal SCMD, otherwise ERROR_SCMD.
        /// </summary>
        private int DLE_check_Answer_ACK(byte CMD, byte SCMD, int int_TimeForAnswer_ms)
        {
            Byte b = 0;
            int int_err = DLE_get_Answer(CMD, ref b, int_TimeForAnswer_ms);

            if (int_err == 0)
            {
                if (b == SCMD) return int_err;
                else return (int)ERROR_CODE.ERROR_SCMD;
            }
            else return int_err;
        }

        /// <summary>
        /// Waits for a reply with this command without sending anything and without retrying. On
        /// ACK 0x06 byt_Data takes the payload; otherwise the result is ERROR_ACK.
        /// </summary>
        private int DLE_check_Answer(byte CMD, ref byte[] byt_Data, int int_TimeForAnswer_ms)
        {
            if (!IsConnectionOk())
                return (int)ERROR_CODE.ERROR_NO_DEVICE_HANDLE;

            int int_err = 0;
            STRUCT_DLE_ANSWER l_struct_DLE_Answer = new STRUCT_DLE_ANSWER();

            int_err = DLE_check_Answer_Array(CMD, ref l_struct_DLE_Answer, int_TimeForAnswer_ms);
            if (int_err == 0)
            {
                if (l_struct_DLE_Answer.ACK == ((byte)0x06))
                {
                    byt_Data = l_struct_DLE_Answer.Data;
                }
                else int_err = (int)ERROR_CODE.ERROR_ACK;
            }

            //Flag
            DLE_Wait_Answer = false;

            return int_err;
        }

        /// <summary>
        /// Polls the reply queue until a reply with the given command is popped or time runs out.
        /// Replies with other commands are popped and discarded. Popping uses no time; only empty
        /// polls subtract 10 ms. For example, 250 ms allows 25 empty polls, and a timeout of 0
        /// still makes one pass.
        /// </summary>
        private int DLE_check_Answer_Array(byte CMD, ref STRUCT_DLE_ANSWER Dle_Answer, int int_TimeForAnswer_ms)
        {
            if (!IsConnectionOk())
                return (int)ERROR_CODE.ERROR_NO_DEVICE_HANDLE;
            do
            {
                if (DleAnswerCnt > 0)
                {
                    Dle_Answer = get_dle_Answer_from_Array();
                    // A mismatched reply is lost here, so a late reply to an earlier request
                    // cannot satisfy a later one.
                    if (Dle_Answer.CMD == CMD) return 0;
                }
                else
                {
                    // Sleeps for DLE_ANSWER_ARRAY_SIZE milliseconds, which is 10 ms.
                    System.Threading.Thread.Sleep(DLE_ANSWER_ARRAY_SIZE);
                    int_TimeForAnswer_ms -= DLE_ANSWER_ARRAY_SIZE;
                }
            }
            while (int_TimeForAnswer_ms > 0);
            return (int)ERROR_CODE.ERROR_TIMEOUT;
        }

        /// <summary>
        /// Waits for a further reply carrying this command and sub-command without sending; the
        /// *_next_* readers use it after their start request. The returned payload has the echoed
        /// sub-command byte removed.
        /// </summary>
        private int DLE_check_Answer(byte CMD, byte SCMD, ref byte[] byt_Data, int int_TimeForAnswer_ms)
        {
            if (!IsConnectionOk())
                return (int)ERROR_CODE.ERROR_NO_DEVICE_HANDLE;

            int int_err = 0;
            STRUCT_DLE_ANSWER l_struct_DLE_Answer = new STRUCT_DLE_ANSWER();

            int_err = DLE_check_Answer_Array(CMD, SCMD, ref l_struct_DLE_Answer, int_TimeForAnswer_ms);
            if (int_err != 0) return int_err;

            // The matching loop already required the echoed sub-command at index 0, so the copy
            // below starts at index 1 and yields one byte fewer than Data.
            if (l_struct_DLE_Answer.Data.Length == 0) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Data = new byte[l_struct_DLE_Answer.Data.Length - 1];
            for (int i = 0; i < byt_Data.Length; i++) byt_Data[i] = l_struct_DLE_Answer.Data[i + 1];
            return int_err;
        }

        /// <summary>
        /// Like the command-only poll, but a popped reply also needs a non-empty payload whose
        /// first byte equals SCMD. Anything else is discarded.
        /// </summary>
        private int DLE_check_Answer_Array(byte CMD, byte SCMD, ref STRUCT_DLE_ANSWER Dle_Answer, int int_TimeForAnswer_ms)
        {
            if (!IsConnectionOk())
                return (int)ERROR_CODE.ERROR_NO_DEVICE_HANDLE;
            do
            {
                if (DleAnswerCnt > 0)
                {
                    Dle_Answer = get_dle_Answer_from_Array();
                    if ((Dle_Answer.CMD == CMD)
                        && (Dle_Answer.Data != null)
                        && (Dle_Answer.Data.Length != 0)
                        && (Dle_Answer.Data[0] == SCMD)) { return 0; }
                }
                else
                {
                    System.Threading.Thread.Sleep(DLE_ANSWER_ARRAY_SIZE);
                    int_TimeForAnswer_ms -= DLE_ANSWER_ARRAY_SIZE;
                }
            }
            while (int_TimeForAnswer_ms > 0);
            return (int)ERROR_CODE.ERROR_TIMEOUT;
        }

        /// <summary>
        /// Reply wait with one retry. There are up to two attempts (one for command 0x01), each
        /// waiting the full timeout. After a failed attempt the last frame is resent, which first
        /// sleeps a second because the wait flag is still set. A 500 ms request to a silent device
        /// therefore takes about 500 + 1000 + 500 ms before ERROR_TIMEOUT.
        /// </summary>
        private int DLE_get_Answer(byte CMD, ref byte[] byt_Data, int int_TimeForAnswer_ms)
        {
            int int_err = 0;

            if (!IsConnectionOk())
                return (int)ERROR_CODE.ERROR_NO_DEVICE_HANDLE;

            int int_Try = 2;
            // Command 0x01 is the connection request sent by ConnectDevice. It gets a single
            // attempt, so an absent device is reported after one timeout.
            if (CMD == 0x01) int_Try = 1;
            STRUCT_DLE_ANSWER l_struct_DLE_Answer = new STRUCT_DLE_ANSWER();

            while (int_Try > 0)
            {
                int_err = DLE_check_Answer_Array(CMD, ref l_struct_DLE_Answer, int_TimeForAnswer_ms);
                if (int_err == 0)
                {
                    // A reply with the right command but an ACK other than 0x06 counts as a failed
                    // attempt and triggers the resend.
                    if (l_struct_DLE_Answer.ACK != 0x06) int_err = (int)ERROR_CODE.ERROR_ACK;
                    if (int_err == 0)
                    {
                        // The whole payload is handed over, with no length check at this level;
                        // the typed overloads below add their own.
                        byt_Data = l_struct_DLE_Answer.Data;
                        //Flag
                        DLE_Wait_Answer = false;
                        return 0;
                    }
                }

                // No resend after the final attempt, so the last error is what the caller sees.
                if (int_Try > 1) DLE_send_last_Message(true);

                int_Try--;
            }

            //Flag
            DLE_Wait_Answer = false;

            return int_err;
        }

        /// <summary>
        /// Single-byte form: the payload must be exactly one byte, otherwise ERROR_DATA_SIZE.
        /// </summary>
        private int DLE_get_Answer(byte CMD, ref byte byt_Data, int int_TimeForAnswer_ms)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_get_Answer(CMD, ref l_byt_Data, int_TimeForAnswer_ms);
            if (int_err != 0) return int_err;

            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Data = l_byt_Data[0];
            return int_err;
        }

        /// <summary>
        /// Two-byte form read big-endian: 01 F4 gives 500. Any other length is ERROR_DATA_SIZE.
        /// </summary>
        private int DLE_get_Answer(byte CMD, ref ushort shr_Data, int int_TimeForAnswer_ms)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_get_Answer(CMD, ref l_byt_Data, int_TimeForAnswer_ms);
            if (int_err != 0) return int_err;

            if (l_byt_Data.Length != 2) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            shr_Data = (UInt16)((l_byt_Data[0] << 8) + l_byt_Data[1]);
            return 0;
        }

        /// <summary>
        /// Sub-command form of the retrying wait. byt_Data gets the payload without its leading
        /// sub-command byte.
        /// </summary>
        private int DLE_get_Answer(byte CMD, byte SCMD, ref byte[] byt_Data, int int_TimeForAnswer_ms)
        {
            if (!IsConnectionOk())
                return (int)ERROR_CODE.ERROR_NO_DEVICE_HANDLE;

            int int_err = 0;
            int int_Try = 2;
            if (CMD == 0x01) int_Try = 1;

            STRUCT_DLE_ANSWER l_struct_DLE_Answer = new STRUCT_DLE_ANSWER();

            while (int_Try > 0)
            {
                int_err = DLE_check_Answer_Array(CMD, SCMD, ref l_struct_DLE_Answer, int_TimeForAnswer_ms);
                if (int_err == 0)
                {
                    if (l_struct_DLE_Answer.ACK != 0x06) int_err = (int)ERROR_CODE.ERROR_ACK;
                    if (int_err == 0)
                    {
                        // Drops the echoed sub-command, so a reply payload of 05 12 34 under
                        // sub-command 05 yields {12 34}.
                        byt_Data = new byte[l_struct_DLE_Answer.Data.Length - 1];
                        for (int i = 0; i < byt_Data.Length; i++) byt_Data[i] = l_struct_DLE_Answer.Data[i + 1];
                        //Flag
                        DLE_Wait_Answer = false;
                        return 0;
                    }

                }
                if (int_Try > 1) DLE_send_last_Message(true);
                int_Try--;
            }
            //Flag
            DLE_Wait_Answer = false;
            return int_err;
        }

        /// <summary>
        /// Returns the first payload byte after the sub-command.
        /// </summary>
        private int DLE_get_Answer(byte CMD, byte SCMD, ref byte byt_Data, int int_TimeForAnswer_ms)
        {
            byte[] l_byt_Data = new byte[1];
            int int_err = DLE_get_Answer(CMD, SCMD, ref l_byt_Data, int_TimeForAnswer_ms);
            if (int_err != 0) return int_err;

            byt_Data = l_byt_Data[0];
            return 0;
        }

        /// <summary>
        /// Big-endian value built from the first two payload bytes after the sub-command.
        /// </summary>
        private int DLE_get_Answer(byte CMD, byte SCMD, ref ushort shr_Data, int int_TimeForAnswer_ms)
        {
            byte[] l_byt_Data = new byte[2];
            int int_err = DLE_get_Answer(CMD, SCMD, ref l_byt_Data, int_TimeForAnswer_ms);
            if (int_err != 0) return int_err;

            shr_Data = (UInt16)((l_byt_Data[0] << 8) + l_byt_Data[1]);
            return 0;
        }

        //#################################################################################################################
        // DLE_RX_Handler wird durch die ISR der Schnittstelle ausgef?ht
        // DLE_Protkoll_check_Frame wird bei voller Zeichenkette aufgerufen
        //#################################################################################################################
        private void DLE_RX_Handler(byte c)
        {
            // Runs once per received byte on the link's reader thread. A frame must start with
            // 0x02 followed by 0xFF or 0xF0; any other second byte drops back to waiting. After
            // that, bytes are stored, 0x10 escapes the next byte, a fresh 0x02 restarts the frame,
            // and 0x03 completes it.
            switch (DLE_RX_Status)
            {
                case DLE_RX_STATUS.RX_START:
                    // Bytes arriving before a start byte are ignored.
                    if (c == 0x02)
                    {
                        DLE_RX_Frame[0] = 0x02;
                        DLE_RX_Frame_Size = 1;
                        DLE_RX_Frame_Shift_Flag = false;
                        DLE_RX_Status = DLE_RX_STATUS.SOM_OK;
                    }
                    break;
                case DLE_RX_STATUS.SOM_OK:
                    // Only these two values are accepted directly after 0x02; the byte is stored
                    // as frame byte 1.
                    if ((c == 0xFF) || (c == 0xF0))
                    {
                        DLE_RX_Frame[DLE_RX_Frame_Size++] = c;
                        DLE_RX_Status = DLE_RX_STATUS.DST_OK;
                    }
                    else
                    {
                        DLE_RX_Status = DLE_RX_STATUS.RX_START;
                    }
                    break;
                default:
                    // An escaped byte is stored without interpretation. The preceding 0x10 is
                    // already in the buffer, and DLE_Protokoll_check_Frame removes it later.
                    if (DLE_RX_Frame_Shift_Flag == true)
                    {
                        DLE_RX_Frame[DLE_RX_Frame_Size++] = c;
                        DLE_RX_Frame_Shift_Flag = false;
                    }
                    else
                    {
                        switch (c)
                        {
                            // An unescaped 0x02 inside a frame abandons the partial frame and
                            // starts over from this byte.
                            case 0x02:
                                DLE_RX_Frame[0] = 0x02;
                                DLE_RX_Frame_Size = 1;
                                DLE_RX_Frame_Shift_Flag = false;
                                DLE_RX_Status = DLE_RX_STATUS.SOM_OK;
                                break;
                            case 0x03:
                                DLE_RX_Frame[DLE_RX_Frame_Size++] = 0x03;
                                // A frame that passes the checks is queued unless its ACK byte is
                                // 0x23. Rejected or unqueued frames are dropped, and in both cases
                                // the parser then waits for the next 0x02.
                                if (DLE_Protokoll_check_Frame(ref DLE_RX_Frame, DLE_RX_Frame_Size, ref DLE_Answer) == 0)
                                {
                                    if (DLE_Answer.ACK != 0x23)
                                    {
                                        save_dle_Answer_to_Array(ref DLE_Answer);
                                    }

                                }
                                DLE_RX_Status = DLE_RX_STATUS.RX_START;
                                break;
                            // The escape byte stays in the buffer because the CRC check runs over
                            // the stuffed frame.
                            case 0x10:
                                DLE_RX_Frame_Shift_Flag = true;
                                DLE_RX_Frame[DLE_RX_Frame_Size++] = c;
                                break;
                            default:
                                DLE_RX_Frame[DLE_RX_Frame_Size++] = c;
                                break;
                        }
                    }
                    break;
            }

            // Once 2048 bytes are collected the frame is abandoned, and nothing more is stored
            // until a new 0x02 arrives.
            if (DLE_RX_Frame_Size >= RX_FRAME_SIZE)
            {
                DLE_RX_Status = DLE_RX_STATUS.RX_START; // Fehler --> restart
            }
        }

        private void reset_DLE_RX_Frame()
        {
            DLE_RX_Status = DLE_RX_STATUS.RX_START;
        }

        /// <summary>
        /// Pushes a reply at index 0 after shifting every entry up by one; the entry at index 9
        /// falls off. The count is capped at 10, so with a full queue the oldest unread reply is
        /// lost. For example, after A, B and C arrive the array starts C, B, A with count 3.
        /// </summary>
        private void save_dle_Answer_to_Array(ref STRUCT_DLE_ANSWER Dle_Answer)
        {
            semDleAnswerArray.WaitOne();
            DleAnswerCnt++;
            if (DleAnswerCnt > DLE_ANSWER_ARRAY_SIZE) DleAnswerCnt = DLE_ANSWER_ARRAY_SIZE;

            STRUCT_DLE_ANSWER byt_Temp = DLE_Answer_Array[DLE_ANSWER_ARRAY_SIZE - 1];
            // Runs from the top down so each entry is copied before its slot is overwritten.
            for (int i = DLE_ANSWER_ARRAY_SIZE - 1; i > 0; i--) DLE_Answer_Array[i] = DLE_Answer_Array[i - 1];
            DLE_Answer_Array[0] = Dle_Answer;
            // The caller's variable, the shared DLE_Answer, receives the entry that fell off the
            // end.
            Dle_Answer = byt_Temp;
            semDleAnswerArray.Release();
        }

        /// <summary>
        /// Pops the oldest unread reply from index count-1; in the C, B, A example the first pop
        /// returns A and leaves count 2.
        /// </summary>
        private STRUCT_DLE_ANSWER get_dle_Answer_from_Array()
        {
            semDleAnswerArray.WaitOne();
            STRUCT_DLE_ANSWER byt_Temp;
            // With nothing unread it returns index 0 without changing the count. The polling loops
            // call it only when the count is above zero.
            if (DleAnswerCnt == 0) byt_Temp = DLE_Answer_Array[0];
            else byt_Temp = DLE_Answer_Array[--DleAnswerCnt];
            semDleAnswerArray.Release();
            return byt_Temp;
        }

        //#################################################################################################################
        // Befehls ?erblick
        //#################################################################################################################
        public int get_Connection_Request()
        {
            // Connection request with a 250 ms wait. DLE_get_Answer gives command 0x01 a single
            // attempt.
            return DLE_send_Message_and_check_ACK(0x01, 250);
        }

        /// <summary>
        /// The eight payload bytes form the serial number most significant first. Any other length
        /// is ERROR_DATA_SIZE.
        /// </summary>
        public int get_SerialNr(ref Int64 int64_SerialNr)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(0x08, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 8) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            int64_SerialNr = l_byt_Data[0];
            int64_SerialNr = (int64_SerialNr << 8) + l_byt_Data[1];
            int64_SerialNr = (int64_SerialNr << 8) + l_byt_Data[2];
            int64_SerialNr = (int64_SerialNr << 8) + l_byt_Data[3];
            int64_SerialNr = (int64_SerialNr << 8) + l_byt_Data[4];
            int64_SerialNr = (int64_SerialNr << 8) + l_byt_Data[5];
            int64_SerialNr = (int64_SerialNr << 8) + l_byt_Data[6];
            int64_SerialNr = (int64_SerialNr << 8) + l_byt_Data[7];
            return 0;
        }

        /// <summary>
        /// Any payload length is accepted and converted whole by
        /// MyTools.Convert_byteArray_to_String.
        /// </summary>
        public int get_Version(ref System.String str_Version)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(0x09, ref l_byt_Data, 250);
            if (int_err != 0) return int_err;
            str_Version = MyTools.Convert_byteArray_to_String(l_byt_Data, 0, l_byt_Data.Length);
            return 0;
        }

        /// <summary>
        /// Exactly six payload bytes are required before conversion.
        /// </summary>
        public int get_UserId(ref System.String str_UserId)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(0x0A, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 6) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            str_UserId = MyTools.Convert_byteArray_to_String(l_byt_Data, 0, l_byt_Data.Length);

            return 0;
        }

        /// <summary>
        /// The code byte is sent as given. This method does not change m_serialPort.BaudRate.
        /// </summary>
        public int set_Baudrate(Byte byt_Baudrate)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = byt_Baudrate;
            return DLE_send_Message_and_check_ACK(0x0B, l_byt_Data, 500);
        }

        public int get_ConnectionType(ref Byte byt_ConnectionType)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(0x0E, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            byt_ConnectionType = l_byt_Data[0];
            return 0;
        }

        public int reset_Configuration()
        {
            return DLE_send_Message_and_check_ACK(0x18, 500);
        }

        /// <summary>
        /// Payload: timeout and tag-type mask as big-endian 16-bit values, then the antenna mask,
        /// five bytes in all. The 1 s wait covers only the acknowledgement.
        /// </summary>
        public int get_Multi_ID(UInt16 us_Timeout_ms, UInt16 us_TagTypeMask, Byte uc_AntennaNrMask)
        {
            Byte[] l_byt_Data = new Byte[5];
            l_byt_Data[0] = (Byte)(us_Timeout_ms >> 8);
            l_byt_Data[1] = (Byte)us_Timeout_ms;
            l_byt_Data[2] = (Byte)(us_TagTypeMask >> 8);
            l_byt_Data[3] = (Byte)us_TagTypeMask;
            l_byt_Data[4] = uc_AntennaNrMask; 
            return DLE_send_Message_and_check_ACK(0x21, l_byt_Data, 1000);
        }

        /// <summary>
        /// Sent with the wait flag off and no reply read here. Any reply frames that arrive are
        /// queued like all others, and later pollers discard them unless their command matches.
        /// </summary>
        public int get_Singel_ID()
        {
            return DLE_send_Message(0x22, false);
        }

        public int get_Singel_ID(Byte byt_Cycles)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = byt_Cycles;
            return DLE_send_Message(0x22, l_byt_Data, false);
        }

        public int get_Singel_ID(Byte byt_Cycles, Boolean bool_AllTagsInCycle)
        {
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = byt_Cycles;
            // Convert.ToByte maps the flag to 0 or 1.
            l_byt_Data[1] = Convert.ToByte(bool_AllTagsInCycle);
            return DLE_send_Message(0x22, l_byt_Data, false);
        }

        public int get_Singel_ID(Byte byt_Cycles, Boolean bool_AllTagsInCycle, Byte byt_AntennaNrMask)
        {
            Byte[] l_byt_Data = new Byte[3];
            l_byt_Data[0] = byt_Cycles;
            l_byt_Data[1] = Convert.ToByte(bool_AllTagsInCycle);
            l_byt_Data[2] = byt_AntennaNrMask;
            return DLE_send_Message(0x22, l_byt_Data, false);
        }

        public int get_Last_ID()
        {
            return DLE_send_Message(0x24, false);
        }

        public int get_Last_ID(Byte byt_AntennaNr)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = byt_AntennaNr;
            return DLE_send_Message(0x24, l_byt_Data, false);
        }

        /// <summary>
        /// Sent with the wait flag set, but no reply is read here. DLE_Wait_Answer therefore stays
        /// true, and the next send first sleeps one second.
        /// </summary>
        public int clear_TagHistoryBuffer()
        {
            return DLE_send_Message(0x25, true);
        }

        public int clear_TagHistoryBuffer(Byte byt_AntennaMask)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = byt_AntennaMask;
            return DLE_send_Message(0x25, l_byt_Data, true);
        }

        /// <summary>
        /// The 16-bit mask goes out low byte first, the reverse of most multi-byte fields in this
        /// class.
        /// </summary>
        public int clear_TagHistoryBuffer(UInt16 shr_AntennaMask)
        {
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = (Byte)shr_AntennaMask;
            l_byt_Data[1] = (Byte)(shr_AntennaMask >> 8);
            return DLE_send_Message(0x25, l_byt_Data, true);
        }

        /// <summary>
        /// Returns the whole configuration block. On success the reply payload replaces byt_Config
        /// with no length check.
        /// </summary>
        public int get_Configuration(ref Byte[] byt_Config)
        {
            return DLE_send_Message_and_get_Answer(0x27, ref byt_Config, 500);
        }

        /// <summary>
        /// Payload is the register address followed by the value.
        /// </summary>
        public int set_Configuration(Byte byt_Address, Byte byt_Value)
        {
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = byt_Address;
            l_byt_Data[1] = byt_Value;
            return DLE_send_Message_and_check_ACK(0x28, l_byt_Data, 500);
        }

        public int get_Configuration(Byte byt_Address, ref Byte byt_Value)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = byt_Address;
            // The request array is reused as the reply buffer: its byte is copied into the frame
            // before DLE_get_Answer replaces the reference.
            int int_err = DLE_send_Message_and_get_Answer(0x29, l_byt_Data , ref l_byt_Data, 500);
            if (int_err != 0) return int_err;

            // The first reply byte is the value; any extra bytes are ignored.
            if (l_byt_Data.Length == 0) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Value = l_byt_Data[0];
            return 0;
        }

        public int save_Configuration()
        {
            return DLE_send_Message_and_check_ACK(0x2A, 500);
        }

        /// <summary>
        /// Finds the first entry with the given register. int_Index is set whenever a match is
        /// found, but the result is ERROR_DATA both when none matches and when the match has no
        /// value yet.
        /// </summary>
        public int get_ConfigurationPlusIndex(ref DleProtocol.ConfigPlus[] MyConfigPlus, byte byt_Address_Register, ref int int_Index)
        {
            for (int Id = 0; Id < MyConfigPlus.Length; Id++)
            {
                if (MyConfigPlus[Id].byt_Address_Register == byt_Address_Register)
                {
                    int_Index = Id;
                    if (!(MyConfigPlus[Id].bol_ValueSet)) return (int)ERROR_CODE.ERROR_DATA;
                    return 0;
                }
            }
            return (int)ERROR_CODE.ERROR_DATA;
        }

        public int set_ConfigurationPlus(byte byt_Address_Register , int int_Value)
        {
            DleProtocol.ConfigPlus[] l_ConfigPlus = new DleProtocol.ConfigPlus[1];
            l_ConfigPlus[0] = new DleProtocol.ConfigPlus(byt_Address_Register , int_Value);
            return set_ConfigurationPlus(l_ConfigPlus);
        }
        
        /// <summary>
        /// Each entry becomes six bytes: a length byte 6, the register, and the value big-endian; a
        /// 0 byte ends the list. For example, register 0x34 with value 300 gives 06 34 00 00 01 2C
        /// 00.
        /// </summary>
        public int set_ConfigurationPlus(DleProtocol.ConfigPlus[] MyConfigPlus)
        {
            // Six bytes per entry plus one for the terminator.
            Byte[] l_byt_Data = new Byte[MyConfigPlus.Length * 6 + 1];
            int l_index = 0;

            for (int i = 0; i < MyConfigPlus.Length; i++)
            {
                l_byt_Data[l_index++] = 6;
                l_byt_Data[l_index++] = MyConfigPlus[i].byt_Address_Register;
                // The shifts are arithmetic, so a negative value sends its two's-complement bytes,
                // for example -1 as FF FF FF FF.
                l_byt_Data[l_index++] = Convert.ToByte((MyConfigPlus[i].int_Value >> 24) & 0xFF);
                l_byt_Data[l_index++] = Convert.ToByte((MyConfigPlus[i].int_Value >> 16) & 0xFF);
                l_byt_Data[l_index++] = Convert.ToByte((MyConfigPlus[i].int_Value >> 8) & 0xFF);
                l_byt_Data[l_index++] = Convert.ToByte((MyConfigPlus[i].int_Value >> 0) & 0xFF);
            }
            l_byt_Data[l_index] = 0;

            return DLE_send_Message_and_check_ACK(0x2B, l_byt_Data, 500);
        }

        /// <summary>
        /// Reads one register. The reply is a list of entries [len, register, value...] ended by 0.
        /// Only the first entry is decoded, and its length chooses a 1-, 2- or 4-byte big-endian
        /// value for len 3, 4 or 6. For example, 04 34 01 2C 00 gives 300.
        /// </summary>
        public int get_ConfigurationPlus(byte byt_Config_Address, ref int int_Value)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = byt_Config_Address;
            int int_err = DLE_send_Message_and_get_Answer(0x2C, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length < 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            int l_int_PtrIndex = 0;
            // Rejects replies whose entry lengths do not end exactly on a 0 in the last byte. The
            // entry count comes back in l_int_PtrIndex.
            if (!DLE_check_Ptr_structure_is_Ok(ref l_byt_Data, l_byt_Data.Length, ref l_int_PtrIndex))
                return (int)ERROR_CODE.ERROR_DLE_FRAME;
            if (l_int_PtrIndex < 0) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            Byte l_byte_Address_Register = 0;
            int l_int_Value = 0;
            int l_int_index = 0;
            switch (l_byt_Data[l_int_index])
            {
                case 3:
                    l_byte_Address_Register = l_byt_Data[l_int_index + 1];
                    l_int_Value = l_byt_Data[l_int_index + 2];
                    break;
                case 4:
                    l_byte_Address_Register = l_byt_Data[l_int_index + 1];
                    l_int_Value = (l_byt_Data[l_int_index + 2] << 8) + l_byt_Data[l_int_index + 3];
                    break;
                case 6:
                    l_byte_Address_Register = l_byt_Data[l_int_index + 1];
                    l_int_Value = (l_byt_Data[l_int_index + 2] << 24) + (l_byt_Data[l_int_index + 3] << 16) + (l_byt_Data[l_int_index + 4] << 8) + l_byt_Data[l_int_index + 5];
                    break;
                default:
                    return (int)ERROR_CODE.ERROR_DLE_FRAME;
            }
            int_Value = l_int_Value;
            return 0;
        }

        /// <summary>
        /// Reads several registers at once: the request lists their addresses, and each reply entry
        /// whose register matches an element of MyConfigPlus stores its value there and marks it
        /// set. Registers missing from the reply stay unset, and get_ConfigurationPlusIndex reports
        /// those as ERROR_DATA.
        /// </summary>
        public int get_ConfigurationPlus(ref DleProtocol.ConfigPlus[] MyConfigPlus)
        {
            int l_int_Anzahl = MyConfigPlus.Length;
            Byte[] l_byt_Data = new Byte[l_int_Anzahl];
            for (int i = 0; i < l_int_Anzahl; i++) l_byt_Data[i] = MyConfigPlus[i].byt_Address_Register;
            int int_err = DLE_send_Message_and_get_Answer(0x2C, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length < 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            int l_int_PtrIndex = 0;
            if (!DLE_check_Ptr_structure_is_Ok(ref l_byt_Data, l_byt_Data.Length, ref l_int_PtrIndex))
                return (int)ERROR_CODE.ERROR_DLE_FRAME;
            if (l_int_PtrIndex < 0) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            Byte l_byte_aktuelle_Teilfrequenz = 0;
            int l_int_Value = 0;
            int l_int_index = 0;
            // The walk advances by each entry's own length byte and stops at the 0 terminator,
            // whose position DLE_check_Ptr_structure_is_Ok has already confirmed. An unknown
            // length aborts with ERROR_DLE_FRAME, and entries decoded before it keep their stored
            // values.
            while (l_byt_Data[l_int_index] != 0)
            {
                switch (l_byt_Data[l_int_index])
                {
                    case 3:
                        l_byte_aktuelle_Teilfrequenz = l_byt_Data[l_int_index + 1];
                        l_int_Value = l_byt_Data[l_int_index + 2];
                        break;
                    case 4:
                        l_byte_aktuelle_Teilfrequenz = l_byt_Data[l_int_index + 1];
                        l_int_Value = (l_byt_Data[l_int_index + 2] << 8) + l_byt_Data[l_int_index + 3];
                        break;
                    case 6:
                        l_byte_aktuelle_Teilfrequenz = l_byt_Data[l_int_index + 1];
                        l_int_Value = (l_byt_Data[l_int_index + 2] << 24) + (l_byt_Data[l_int_index + 3] << 16) + (l_byt_Data[l_int_index + 4] << 8) + l_byt_Data[l_int_index + 5];
                        break;
                    default:
                        return (int)ERROR_CODE.ERROR_DLE_FRAME;
                }
                // Only the first element with that register is updated; reply entries for
                // registers not in the list are ignored.
                for (int i = 0; i < MyConfigPlus.Length; i++)
                {
                    if (MyConfigPlus[i].byt_Address_Register == l_byte_aktuelle_Teilfrequenz)
                    {
                        MyConfigPlus[i].int_Value = l_int_Value;
                        break;
                    }
                }
                l_int_index = l_int_index + l_byt_Data[l_int_index];
            }
            return 0;
        }

        /// <summary>
        /// Exactly two payload bytes, Info then Phase.
        /// </summary>
        public int get_Tuning_Info(ref Byte Info, ref Byte Phase)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(0x43, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 2) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            Info = l_byt_Data[0];
            Phase = l_byt_Data[1];
            return 0;
        }
               
        /// <summary>
        /// Timeout and toggle time go out as 16-bit big-endian values, so only their low 16 bits
        /// are sent; 70000 would go out as 4464.
        /// </summary>
        public int Signal_Start(int int_Timeout_ms, int int_ToggleTime_ms, Byte byt_SignalMask)
        {   
            Byte[] l_byt_Data = new Byte[5];
            l_byt_Data[0] = Convert.ToByte((int_Timeout_ms >> 8) & 0xFF);
            l_byt_Data[1] = Convert.ToByte(int_Timeout_ms & 0xFF);
            l_byt_Data[2] = Convert.ToByte((int_ToggleTime_ms >> 8) & 0xFF);
            l_byt_Data[3] = Convert.ToByte(int_ToggleTime_ms & 0xFF);
            l_byt_Data[4] = byt_SignalMask;

            return DLE_send_Message_and_check_ACK(0x50, l_byt_Data, 500);
        }

        /// <summary>
        /// At least seven bytes: three big-endian voltages and a signed phase. Nine or more bytes
        /// add I_Ant_A, and eleven or more add I_Ant_B.
        /// </summary>
        public int get_Device_Check(ref STRUCT_DEVICE_CHECK Device)
        {
            Byte Phase;
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(0x51, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;

            if (l_byt_Data.Length < 7) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            Device.U_in = (UInt16)((l_byt_Data[0] << 8) + l_byt_Data[1]);
            Device.U_rf = (UInt16)((l_byt_Data[2] << 8) + l_byt_Data[3]);
            Device.U_Ant = (UInt16)((l_byt_Data[4] << 8) + l_byt_Data[5]);
            Phase = l_byt_Data[6];
            Device.Phase = (sbyte)Phase; 
            Device.I_Ant_A = 0;
            if (l_byt_Data.Length >= 9) Device.I_Ant_A = (UInt16)((l_byt_Data[7] << 8) + l_byt_Data[8]);
            Device.I_Ant_B = 0;
            if (l_byt_Data.Length >= 11) Device.I_Ant_B = (UInt16)((l_byt_Data[9] << 8) + l_byt_Data[10]);
            return 0;
        }

        /// <summary>
        /// Seven BCD bytes in the order second, minute, hour, weekday, day, month, year. Only year
        /// % 100 is sent, and get_Real_Time_Clock adds 2000 back when reading. The acknowledgement
        /// wait is 1.5 s.
        /// </summary>
        public int set_Real_Time_Clock(int int_Year, Byte byt_Month, Byte byt_Day, Byte byt_Hour, Byte byt_Minute, Byte byt_Second, Byte byt_DayOfWeek)
        {
            Byte[] l_byt_Data = new Byte[1+6];

            l_byt_Data[0] = MyTools.Convert_Byte_to_BCD(byt_Second);
            l_byt_Data[1] = MyTools.Convert_Byte_to_BCD(byt_Minute);
            l_byt_Data[2] = MyTools.Convert_Byte_to_BCD(byt_Hour);
            l_byt_Data[3] = MyTools.Convert_Byte_to_BCD(byt_DayOfWeek);
            l_byt_Data[4] = MyTools.Convert_Byte_to_BCD(byt_Day);
            l_byt_Data[5] = MyTools.Convert_Byte_to_BCD(byt_Month);
            l_byt_Data[6] = MyTools.Convert_Byte_to_BCD(int_Year % 100);

            return DLE_send_Message_and_check_ACK(0x52, l_byt_Data, 1500);
        }

        /// <summary>
        /// Same request, but the reply is decoded. With an 8-byte or 14-byte payload, duration and
        /// difference are read from the first eight bytes as 32-bit little-endian values, so 10 00
        /// 00 00 gives 16. Any other length leaves both outputs untouched.
        /// </summary>
        public int set_Real_Time_Clock(int int_Year, Byte byt_Month, Byte byt_Day, Byte byt_Hour, Byte byt_Minute, Byte byt_Second, Byte byt_DayOfWeek, ref int int_Durration, ref int int_Differenz)
        {
            Byte[] l_byt_Data = new Byte[1 + 6];

            l_byt_Data[0] = MyTools.Convert_Byte_to_BCD(byt_Second);
            l_byt_Data[1] = MyTools.Convert_Byte_to_BCD(byt_Minute);
            l_byt_Data[2] = MyTools.Convert_Byte_to_BCD(byt_Hour);
            l_byt_Data[3] = MyTools.Convert_Byte_to_BCD(byt_DayOfWeek);
            l_byt_Data[4] = MyTools.Convert_Byte_to_BCD(byt_Day);
            l_byt_Data[5] = MyTools.Convert_Byte_to_BCD(byt_Month);
            l_byt_Data[6] = MyTools.Convert_Byte_to_BCD(int_Year % 100);

            int int_err = DLE_send_Message_and_get_Answer(0x52, l_byt_Data, ref l_byt_Data, 1500);
            if (int_err != 0) return int_err;
            if (l_byt_Data.Length == 8)
            {
                int_Durration = l_byt_Data[0] + (l_byt_Data[1] << 8) + (l_byt_Data[2] << 16) + (l_byt_Data[3] << 24);
                int_Differenz = (Byte)l_byt_Data[4] + (l_byt_Data[5] << 8) + (l_byt_Data[6] << 16) + (l_byt_Data[7] << 24);
            }
            if (l_byt_Data.Length == 14)
            {
                int_Durration = l_byt_Data[0] + (l_byt_Data[1] << 8) + (l_byt_Data[2] << 16) + (l_byt_Data[3] << 24);
                int_Differenz = (Byte)l_byt_Data[4] + (l_byt_Data[5] << 8) + (l_byt_Data[6] << 16) + (l_byt_Data[7] << 24);
                int t_Time = byt_Hour * 3600 + byt_Minute * 60 + byt_Second;
                int t_Sh_Dn = (Byte)l_byt_Data[8] * 3600 + (Byte)l_byt_Data[9] * 60 + (Byte)l_byt_Data[10];
                int t_Shopresent = (Byte)l_byt_Data[11] * 3600 + (Byte)l_byt_Data[12] * 60 + (Byte)l_byt_Data[13];
                int Durration = t_Time - t_Sh_Dn;
                int Differenz = t_Time - t_Shopresent;
                Durration += Differenz - 1; //SD WORKAROUND
            }
            return int_err;
        }

        /// <summary>
        /// Decodes seven BCD bytes in the same order as the setter and adds 2000 to the year. A
        /// reply of any other length returns 0 with the outputs untouched.
        /// </summary>
        public int get_Real_Time_Clock(ref int byt_Year, ref Byte byt_Month, ref Byte byt_Day, ref Byte byt_Hour, ref Byte byt_Minute, ref Byte byt_Second, ref Byte byt_DayOfWeek)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(0x53, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;

            if (l_byt_Data.Length == 7)
            {
                byt_Second = MyTools.Convert_BCD_to_Byte(l_byt_Data[0]);
                byt_Minute = MyTools.Convert_BCD_to_Byte(l_byt_Data[1]);
                byt_Hour = MyTools.Convert_BCD_to_Byte(l_byt_Data[2]);
                byt_DayOfWeek = MyTools.Convert_BCD_to_Byte(l_byt_Data[3]);
                byt_Day = MyTools.Convert_BCD_to_Byte(l_byt_Data[4]);
                byt_Month = MyTools.Convert_BCD_to_Byte(l_byt_Data[5]);
                byt_Year = (int)MyTools.Convert_BCD_to_Byte(l_byt_Data[6]) + 2000;
                return 0;
            }
            return 0;
        }

        public int set_LCD_Contrast(Byte Contrast)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Contrast;
            return DLE_send_Message_and_check_ACK(0x54, l_byt_Data, 500);
        }

        //############################################################################################
        // Data Base / Beruhigungspille
        //###########################################################################################
        //Datenverwaltung
        //#####################################################################
        public int get_DB_ReadDataset_Start_to_End(UInt16 Start, UInt16 End)
        {
            // Asks for the stored datasets from Start to End; only the acknowledgement is awaited
            // here. The datasets are then collected one per call with
            // get_DB_ReadDataset_Start_to_End_next_Dataset.
            if ((Start < 0) && (Start > 5000)) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            if ((End < 0) && (End > 5000)) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            // A reversed range is refused before anything is sent.
            if (Start > End) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[4];
            // Both indexes go out as 16-bit big-endian values, four bytes in all.
            l_byt_Data[0] = (Byte)(Start >> 8);
            l_byt_Data[1] = (Byte)(Start & 0xFF);
            l_byt_Data[2] = (Byte)(End >> 8);
            l_byt_Data[3] = (Byte)(End & 0xFF);

            return DLE_send_Message_and_check_ACK(0x58, 0x04, l_byt_Data, 500);
        }

        /// <summary>
        /// Reads dataset shrNr. The reply, minus its sub-command byte, must be 16, 17 or 19 bytes
        /// long.
        /// </summary>
        public int get_DB_ReadDatasetN(UInt16 shrNr, ref byte[] abytData)
        {
            if ((shrNr < 0) && (shrNr > 5000)) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = (Byte)(shrNr >> 8);
            l_byt_Data[1] = (Byte)(shrNr & 0xFF);
            int int_err = DLE_send_Message_and_get_Answer(0x58, 0x05, l_byt_Data, ref abytData, 500);
            if (int_err != 0) return int_err;

            if ((abytData.Length != 16) && (abytData.Length != 17) && (abytData.Length != 19)) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return 0;
        }

        /// <summary>
        /// The acknowledgement wait here is 5 s, ten times the usual 500 ms.
        /// </summary>
        public int set_DB_ClearData()
        {
            return DLE_send_Message_and_check_ACK(0x58, 0x06, 5000);
        }

        /// <summary>
        /// The count arrives as two bytes big-endian.
        /// </summary>
        public int get_DB_Amount_of_Datasets(ref UInt16 amount)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(0x58, 0x07, ref l_byt_Data, 500);

            if (int_err != 0) return (int_err);
            if (l_byt_Data.Length != 2) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            amount = (UInt16)((l_byt_Data[0] << 8) + l_byt_Data[1]);

            return 0;
        }

        /// <summary>
        /// Call after get_DB_ReadDataset_Start_to_End. Each call pops the next queued dataset frame
        /// without sending and waits at most 250 ms, so ERROR_TIMEOUT marks the end of the stream.
        /// The accepted lengths match get_DB_ReadDatasetN.
        /// </summary>
        public int get_DB_ReadDataset_Start_to_End_next_Dataset(ref Byte[] abytData)
        {
            int int_err;
            int_err = DLE_check_Answer(0x58, 0x04, ref abytData, 250);
            if (int_err != 0) return (int_err);
            if ((abytData.Length != 16) && (abytData.Length != 17) && (abytData.Length != 19)) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            return 0;
        }
        //#####################################################################
        //Verlinkungsdaten
        //#####################################################################
        public int set_DB_addLinkListEntry(Byte[] byt_TagData, string str_Vid, Byte byt_AlarmNr, ref int int_Amount)
        {
            // Payload of 25 bytes: 8 tag bytes, the VID, then the alarm number. The reply is the
            // new entry count as two bytes big-endian.
            if (byt_TagData.Length != 8) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            Byte[] TX_Data = new byte[25];
            for (int i = 0; i < 8; i++) { TX_Data[i] = byt_TagData[i]; }
            //TAG_ID anh?gen

            //Verlinkung anh?gen
            str_Vid = str_Vid.PadRight(16, ' ');
            Byte[] str_VID_Data = MyTools.Convert_String_to_byteArray(str_Vid);
            // Only the first 16 converted bytes of the padded VID are copied, so a longer VID is
            // cut.
            for (int i = 0; i < 16; i++) { TX_Data[i + 8] = str_VID_Data[i]; }

            //Alarmnr
            TX_Data[24] = byt_AlarmNr;

            Byte[] RX_Data = new byte[0];
            int int_err = DLE_send_Message_and_get_Answer(0x58, 0x13, TX_Data, ref RX_Data, 500);
            if (int_err != 0) return int_err;
            if (RX_Data.Length != 2) return (int) ERROR_CODE.ERROR_DATA_SIZE;

            int_Amount = (((int)RX_Data[0]) << 8) | ((int)RX_Data[1]);

            return int_err;

        }

        /// <summary>
        /// Starts the link-list stream. The reply to this request carries the entry count, and
        /// get_DB_ReadLinkListAllNextEntry then pops the entries.
        /// </summary>
        public int get_DB_ReadLinkListAll(ref int int_Amount)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(0x58, 0x14, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 2) return (int) ERROR_CODE.ERROR_DATA_SIZE;

            int_Amount = (((int)l_byt_Data[0]) << 8) | ((int)l_byt_Data[1]);
            return (int_err);
        }

        /// <summary>
        /// Pops the next entry without sending. Each entry is 27 bytes after the sub-command: a
        /// 14-bit index, 8 tag bytes, 16 VID characters and an alarm number.
        /// </summary>
        public int get_DB_ReadLinkListAllNextEntry(ref Int16 shr_Nr, ref Byte[] byt_TagData, ref string str_Vid, ref Byte byt_AlarmNr)
        {
            Byte[] l_abytData = new Byte[1];
            int int_err;
            int_err = DLE_check_Answer(0x58, 0x14, ref l_abytData, 500);
            if (int_err != 0) return (int_err);

            if (l_abytData.Length != 27) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            // The top two bits of the first index byte are masked off, so index bytes C1 05 give
            // 261.
            shr_Nr = (Int16)((((int)(l_abytData[0] & 0x3F)) << 8) | ((int)l_abytData[1]));

            byt_TagData = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                byt_TagData[i] = l_abytData[i + 2];
            }

            str_Vid = MyTools.Convert_byteArray_to_String(l_abytData, 10, 16);
            // Trailing spaces are trimmed from the VID.
            str_Vid = str_Vid.TrimEnd(' ');


            byt_AlarmNr = (Byte)l_abytData[26];
            // Alarm numbers above 250 are reported as 0.
            if (byt_AlarmNr > 250) byt_AlarmNr = (byte)0;

            return int_err;
        }

        /// <summary>
        /// Same 27-byte layout for a single entry.
        /// </summary>
        public int get_DB_ReadLinkListN(Int16 shr_Nr, ref Byte[] byt_TagData, ref string str_Vid, ref Byte byt_AlarmNr)
        {
            if ((shr_Nr < 0) && (shr_Nr > 1000)) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = (Byte)(shr_Nr >> 8);
            l_byt_Data[1] = (Byte)(shr_Nr & 0xFF);

            int int_err = DLE_send_Message_and_get_Answer(0x58, 0x15, l_byt_Data, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 27) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            // The echoed index must equal shr_Nr; here the top bits are not masked before the
            // comparison.
            if (shr_Nr != (((int)(l_byt_Data[0])) << 8) + (Int16)l_byt_Data[1]) return ((int)ERROR_CODE.ERROR_DATA_SIZE);


            byt_TagData = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                byt_TagData[i] = l_byt_Data[i + 2];
            }

            str_Vid = MyTools.Convert_byteArray_to_String(l_byt_Data, 10, 16);
            str_Vid = str_Vid.TrimEnd(' ');

            byt_AlarmNr = (Byte)l_byt_Data[26];
            if (byt_AlarmNr > 250) byt_AlarmNr = (byte)0;
            return (int_err);
        }

        public int set_DB_ClearLinkList()
        {
            return DLE_send_Message_and_check_ACK(0x58, 0x16, 1000);
        }

        /// <summary>
        /// The count arrives as two bytes big-endian.
        /// </summary>
        public int get_DB_AmountOfLinkList(ref int int_Amount)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(0x58, 0x17, ref l_byt_Data, 500);
            if (int_err != 0) return (int_err);
            if (l_byt_Data.Length != 2) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            int_Amount = ((l_byt_Data[0] << 8) + l_byt_Data[1]);

            return 0;
        }
        //#####################################################################
        //Alarmlisteneintr?e
        //#####################################################################
        public int set_DB_AlarmListN(Byte byt_Nr, string str_Message)
        {
            // Alarm numbers run from 1 to 250; 0 and larger values are refused before sending.
            if (byt_Nr == 0) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            if (byt_Nr > 250) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[1 + 16];

            l_byt_Data[0] = byt_Nr;

            // A null message is sent as blanks; the text is padded with spaces to 16 characters,
            // and only its first 16 converted bytes are copied.
            if (str_Message == null) str_Message = " ";
            str_Message = str_Message.PadRight(16, ' ');
            Byte[] b = MyTools.Convert_String_to_byteArray(str_Message);
            for (int i = 0; i < 16; i++) l_byt_Data[i + 1] = b[i];

            return DLE_send_Message_and_check_ACK(0x58, 0x23, l_byt_Data, 500);
        }

        /// <summary>
        /// Starts the alarm-list stream; the entries follow through get_DB_AlarmListAllNext.
        /// </summary>
        public int get_DB_AlarmListAll()
        {

            return DLE_send_Message_and_check_ACK(0x58, 0x24, 500);
        }

        /// <summary>
        /// Pops the next alarm-list frame without sending. It has 17 bytes after the sub-command:
        /// the number, then 16 characters with trailing spaces trimmed.
        /// </summary>
        public int get_DB_AlarmListAllNext(ref Byte byt_Nr, ref string str_Message)
        {
            Byte[] l_byt_Data = new Byte[1];

            int int_err = DLE_check_Answer(0x58, 0x24, ref l_byt_Data, 500);
            if (int_err != 0) return (int_err);

            if (l_byt_Data.Length != 1 + 16) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            byt_Nr = l_byt_Data[0];
            str_Message = MyTools.Convert_byteArray_to_String(l_byt_Data, 1, 16);
            str_Message = str_Message.TrimEnd(' ');

            return 0;
        }

        /// <summary>
        /// Same 1 to 250 range as the setter. The reply uses the 17-byte layout of
        /// get_DB_AlarmListAllNext.
        /// </summary>
        public int get_DB_AlarmListN(Byte byt_Nr, ref string str_Message)
        {
            if (byt_Nr > 250) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            if (byt_Nr == 0) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = byt_Nr;
            int int_err = DLE_send_Message_and_get_Answer(0x58, 0x25, l_byt_Data, ref l_byt_Data, 500);
            if (int_err != 0) return (int_err);

            if (l_byt_Data.Length != 1 + 16) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            byt_Nr = l_byt_Data[0];
            str_Message = MyTools.Convert_byteArray_to_String(l_byt_Data, 1, 16);
            str_Message = str_Message.TrimEnd(' ');

            return 0;
        }

        //#####################################################################
        //Gruppendaten
        //#####################################################################
        public int get_DB_Group_read_Record_from_Group(UInt16 shr_GroupId, UInt16 shr_RecordIndex, ref DatabaseGroupRecord MyGroupRecord)
        {
            // Requests one record of a group. The reply is a length-prefixed field list: group id,
            // record index, then the record. Both ids must echo the request, and
            // DatabaseGroupRecord.check_GroupRecord must accept the record field; otherwise the
            // result is ERROR_DATA.
            Byte[] l_byt_Data = new Byte[4];
            l_byt_Data[0] = (Byte)(shr_GroupId >> 8);
            l_byt_Data[1] = (Byte)(shr_GroupId & 0xFF);
            l_byt_Data[2] = (Byte)(shr_RecordIndex >> 8);
            l_byt_Data[3] = (Byte)(shr_RecordIndex & 0xFF);

            int int_err = DLE_send_Message_and_get_Answer(0x58, 0x34, l_byt_Data, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;

            if (!DLE_check_Ptr_structure_is_Ok(ref l_byt_Data, l_byt_Data.Length)) return ((int)ERROR_CODE.ERROR_DLE_FRAME);
            // The 16-byte minimum is checked only after the field structure passes.
            if (l_byt_Data.Length < 16) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            int l_int_PtrIndex = 0;
            Byte[] l_byt_PtrFelder = new Byte[0];

            // Each call returns one field's bytes without its length byte and moves l_int_PtrIndex
            // to the next field.
            l_byt_PtrFelder = DLE_Ptr_structure_get_next_ByteFeld(ref l_byt_Data, ref l_int_PtrIndex);
            if (shr_GroupId != ((l_byt_PtrFelder[0] << 8) + l_byt_PtrFelder[1])) return ((int)ERROR_CODE.ERROR_DATA);
            l_byt_PtrFelder = DLE_Ptr_structure_get_next_ByteFeld(ref l_byt_Data, ref l_int_PtrIndex);
            if (shr_RecordIndex != ((l_byt_PtrFelder[0] << 8) + l_byt_PtrFelder[1])) return ((int)ERROR_CODE.ERROR_DATA);

            l_byt_PtrFelder = DLE_Ptr_structure_get_next_ByteFeld(ref l_byt_Data, ref l_int_PtrIndex);
            if (!DatabaseGroupRecord.check_GroupRecord(l_byt_PtrFelder)) return ((int)ERROR_CODE.ERROR_DATA);
            MyGroupRecord = new DatabaseGroupRecord(ref l_byt_PtrFelder);

            return 0;
        }

        /// <summary>
        /// Multi-record form: a fifth request byte gives the number of records. Every record field
        /// up to the terminator is checked and appended to MyGroupRecordList.
        /// </summary>
        public int get_DB_Group_read_Record_from_Group(UInt16 shr_GroupId, UInt16 shr_RecordIndex, Byte byt_AmountOfRecords, ref List<DatabaseGroupRecord> MyGroupRecordList)
        {
            Byte[] l_byt_Data = new Byte[5];
            l_byt_Data[0] = (Byte)(shr_GroupId >> 8);
            l_byt_Data[1] = (Byte)(shr_GroupId & 0xFF);
            l_byt_Data[2] = (Byte)(shr_RecordIndex >> 8);
            l_byt_Data[3] = (Byte)(shr_RecordIndex & 0xFF);
            l_byt_Data[4] = byt_AmountOfRecords;

            int int_err = DLE_send_Message_and_get_Answer(0x58, 0x34, l_byt_Data, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;

            if (!DLE_check_Ptr_structure_is_Ok(ref l_byt_Data, l_byt_Data.Length)) return ((int)ERROR_CODE.ERROR_DLE_FRAME);
            if (l_byt_Data.Length < 18) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            int l_int_PtrIndex = 0;

            
            Byte[] l_byt_Feld = new Byte[0];

            l_byt_Feld = DLE_Ptr_structure_get_next_ByteFeld(ref l_byt_Data, ref l_int_PtrIndex);
            if (shr_GroupId != ((l_byt_Feld[0] << 8) + l_byt_Feld[1])) return ((int)ERROR_CODE.ERROR_DATA);
            l_byt_Feld = DLE_Ptr_structure_get_next_ByteFeld(ref l_byt_Data, ref l_int_PtrIndex);
            if (shr_RecordIndex != ((l_byt_Feld[0] << 8) + l_byt_Feld[1])) return ((int)ERROR_CODE.ERROR_DATA);

            l_byt_Feld = DLE_Ptr_structure_get_next_ByteFeld(ref l_byt_Data, ref l_int_PtrIndex);

            // An empty field marks the terminator or the end of the data.
            while (l_byt_Feld.Length != 0)
            {
                // A record rejected here returns ERROR_DATA, but the records already appended stay
                // in the list.
                if (!DatabaseGroupRecord.check_GroupRecord(l_byt_Feld)) return ((int)ERROR_CODE.ERROR_DATA);
                MyGroupRecordList.Add(new DatabaseGroupRecord(ref l_byt_Feld));
                l_byt_Feld = DLE_Ptr_structure_get_next_ByteFeld(ref l_byt_Data, ref l_int_PtrIndex);
            }

            // The count is taken over the whole list, so pass an empty list or this check also
            // counts the entries that were already there.
            if (MyGroupRecordList.Count != byt_AmountOfRecords) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            return 0;
        }

        /// <summary>
        /// Sub-command 0x36 with a group id; only the acknowledgement is checked and no count is
        /// returned.
        /// </summary>
        public int get_DB_Group_get_Amount_of_Groups(UInt16 shr_GroupId)
        {
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = (Byte)(shr_GroupId >> 8);
            l_byt_Data[1] = (Byte)(shr_GroupId & 0xFF);

            return DLE_send_Message_and_check_ACK(0x58, 0x36, l_byt_Data, 500);
        }

        /// <summary>
        /// Count of groups, two bytes big-endian.
        /// </summary>
        public int get_DB_Group_get_Amount_of_Groups(ref UInt16 shr_AmountOfGroup)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(0x58, 0x37, ref l_byt_Data, 500);

            if (int_err != 0) return (int_err);
            if (l_byt_Data.Length != 2) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            shr_AmountOfGroup = (UInt16)((l_byt_Data[0] << 8) + l_byt_Data[1]);

            return 0;
        }

        /// <summary>
        /// Reply fields in order: echoed index, group id, record count, name text, and a seven-byte
        /// timestamp. The timestamp holds the year as two bytes big-endian, then month, day, hour,
        /// minute and second.
        /// </summary>
        public int get_DB_Group_get_GroupInfo(UInt16 shr_Index, ref DatabaseGroup Group)
        {
            if ((shr_Index < 0) && (shr_Index > 999)) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = (Byte)(shr_Index >> 8);
            l_byt_Data[1] = (Byte)(shr_Index & 0xFF);

            int int_err = DLE_send_Message_and_get_Answer(0x58, 0x38, l_byt_Data, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;

            if (!DLE_check_Ptr_structure_is_Ok(ref l_byt_Data, l_byt_Data.Length)) return ((int)ERROR_CODE.ERROR_DLE_FRAME);
            if (l_byt_Data.Length < 16) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            int l_int_PtrIndex = 0;
            Byte[] l_byt_PtrFelder = new Byte[0];
            l_byt_PtrFelder = DLE_Ptr_structure_get_next_ByteFeld(ref l_byt_Data, ref l_int_PtrIndex);
            if (shr_Index != ((l_byt_PtrFelder[0] << 8) + l_byt_PtrFelder[1])) return ((int)ERROR_CODE.ERROR_DATA);


            l_byt_PtrFelder = DLE_Ptr_structure_get_next_ByteFeld(ref l_byt_Data, ref l_int_PtrIndex);
            UInt16 l_id = (UInt16)((l_byt_PtrFelder[0] << 8) + l_byt_PtrFelder[1]);

            l_byt_PtrFelder = DLE_Ptr_structure_get_next_ByteFeld(ref l_byt_Data, ref l_int_PtrIndex);
            UInt16 l_amount = (UInt16)((l_byt_PtrFelder[0] << 8) + l_byt_PtrFelder[1]);

            l_byt_PtrFelder = DLE_Ptr_structure_get_next_ByteFeld(ref l_byt_Data, ref l_int_PtrIndex);
            String l_Text = MyTools.Convert_byteArray_to_String(l_byt_PtrFelder);

            l_byt_PtrFelder = DLE_Ptr_structure_get_next_ByteFeld(ref l_byt_Data, ref l_int_PtrIndex);
            // Timestamp bytes outside valid calendar ranges make the DateTime constructor throw,
            // and nothing here catches it.
            DateTime l_Timestamper = new DateTime(l_byt_PtrFelder[0] * 256 + l_byt_PtrFelder[1], l_byt_PtrFelder[2], l_byt_PtrFelder[3], l_byt_PtrFelder[4], l_byt_PtrFelder[5], l_byt_PtrFelder[6]);

            Group = new DatabaseGroup(l_id, l_amount, l_Text, l_Timestamper);
            return 0;
        }

        //############################################################################################
        // Available Menus
        //############################################################################################
        public int AvailableMenus_Read_Menus_All(ref Byte[] byt_MenuData)
        {
            // The whole menu description is returned raw once its length-prefixed field structure
            // checks out. The wait is 2 s.
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(0x59, 0x04, l_byt_Data, ref byt_MenuData, 2000);
            if (int_err != 0) return int_err;
            if (!DLE_check_Ptr_structure_is_Ok(ref byt_MenuData, byt_MenuData.Length)) return ((int)ERROR_CODE.ERROR_DLE_FRAME);

            return 0;
        }

        //############################################################################################
        // Quick Menu
        //############################################################################################
        public int QuickMenu_Write_Item(Byte byt_ListPos, UInt16 us_Id, string str_Caption)
        {
            // Position up to 10 and caption up to 20 characters. The payload is three
            // length-prefixed fields and a 0 terminator. For example, position 3, id 0x0102 and
            // caption AB give 02 03 03 01 02 03 41 42 00.
            if (byt_ListPos < 0) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            if (byt_ListPos > 0x0A) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            int l_int_StringLongth = str_Caption.Length;
            if (l_int_StringLongth > 0x14) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            // Six header bytes, the caption and the terminator.
            Byte[] l_byt_PtrData = new Byte[6 + l_int_StringLongth + 1];
            l_byt_PtrData[0] = 0x02;        //Feldl?ge
            l_byt_PtrData[1] = byt_ListPos; //Position im Array
            l_byt_PtrData[2] = 0x03; //Id des Items
            l_byt_PtrData[3] = (Byte)(us_Id >> 8);
            l_byt_PtrData[4] = (Byte)(us_Id);
            l_byt_PtrData[5] = (Byte)(1 + l_int_StringLongth);   //StringL?ge
            Byte[] l_byt_Caption = MyTools.Convert_String_to_byteArray(str_Caption);
            for (int i = 0; i < l_int_StringLongth; i++) l_byt_PtrData[i + 6] = l_byt_Caption[i];
            // The final 0 ends the field list.
            l_byt_PtrData[l_byt_PtrData.Length - 1] = 0x00;
            return DLE_send_Message_and_check_ACK(0x59, 0x13, l_byt_PtrData, 500);
        }

        /// <summary>
        /// The request is the position field plus a terminator. The reply's three fields are split
        /// by DLE_Frame_To_Felds: the first must echo the position, the second is the id big-endian
        /// and the third is the caption.
        /// </summary>
        public int QuickMenu_Read_Item(byte byt_ListPos, ref UInt16 us_Id, ref System.String str_Caption)
        {
            if (byt_ListPos < 0) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            if (byt_ListPos > 0x0A) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            Byte[] l_byt_PtrData = new Byte[3];
            l_byt_PtrData[0] = 0x02;        //Feldl?ge
            l_byt_PtrData[1] = byt_ListPos; //Position im Array
            l_byt_PtrData[2] = 0x00;
            int int_err = DLE_send_Message_and_get_Answer(0x59, 0x15, l_byt_PtrData, ref l_byt_PtrData, 500);
            if (int_err != 0) return int_err;
            // The reply must be a well-formed field list ending in 0, or ERROR_DLE_FRAME is
            // returned.
            if (!DLE_check_Ptr_structure_is_Ok(ref l_byt_PtrData, l_byt_PtrData.Length)) return ((int)ERROR_CODE.ERROR_DLE_FRAME);

            Byte[] l_byt_Feld1;
            Byte[] l_byt_Feld2;
            Byte[] l_byt_Feld3;
            l_byt_Feld1 = new Byte[0];
            l_byt_Feld2 = new Byte[0];
            l_byt_Feld3 = new Byte[0];
            DLE_Frame_To_Felds(l_byt_PtrData, ref l_byt_Feld1, ref l_byt_Feld2, ref l_byt_Feld3);
            if (l_byt_Feld1[0] != byt_ListPos) return ((int)ERROR_CODE.ERROR_DATA);
            us_Id = (UInt16)((l_byt_Feld2[0] << 8) + l_byt_Feld2[1]);
            str_Caption = MyTools.Convert_byteArray_to_String(l_byt_Feld3);
            return 0;
        }

        public int QuickMenu_Clear_All_Items()
        {
            return DLE_send_Message_and_check_ACK(0x59, 0x16, 500);
        }


        //############################################################################################
        // Ausgabe
        //############################################################################################
        public int show_Tag_Event(Int64 lngID, string strEvent)
        {
            // Payload is 24 bytes: the low five bytes of lngID, three zero bytes, then up to 16
            // event characters over a space-filled tail.
            if (strEvent.Length > 16) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[24] 
            {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20,
             0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20 };

            // The ID goes out least significant byte first, so 0x0102030405 becomes 05 04 03 02
            // 01.
            for (int j = 0; j < 5; j++)
            {
                l_byt_Data[j] = (Byte)(lngID & 0xFF);
                lngID = lngID >> 8;
            }

            // The event text is written from index 8; the spaces already there fill whatever the
            // text leaves.
            MyTools.Convert_String_to_byteArray(strEvent, ref l_byt_Data, 8);
            return DLE_send_Message_and_check_ACK(0x5B, 0x00, l_byt_Data, 500);
        }

        //############################################################################################
        // Tag Daten
        //############################################################################################
        public int set_Online_Mode(Boolean bolOnline)
        {

            // Command 96 groups these settings by sub-command; flags go out as 0 or 1.
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Convert.ToByte(bolOnline);
            return DLE_send_Message_and_check_ACK(96, 9, l_byt_Data, 500);
        }

        /// <summary>
        /// Break and burst times go out big-endian, followed by the Reads and Permread bytes.
        /// </summary>
        public int set_PermreadConfig(Int16 Break_time, Int16 Burst_time, byte Reads, byte Permread)
        {
            Byte[] l_byt_Data = new Byte[6];
            l_byt_Data[0] = (Byte)(Break_time >> 8);
            l_byt_Data[1] = (Byte)(Break_time & 0xFF);
            l_byt_Data[2] = (Byte)(Burst_time >> 8);
            l_byt_Data[3] = (Byte)(Burst_time & 0xFF);
            l_byt_Data[4] = Reads;
            l_byt_Data[5] = Permread;

            return DLE_send_Message_and_check_ACK(96, 17, l_byt_Data, 500);
        }

        public int set_RF_Power_Mode(bool bolHighPowerMode)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Convert.ToByte(bolHighPowerMode);
            return DLE_send_Message_and_check_ACK(96, 19, l_byt_Data, 500);
        }

        /// <summary>
        /// The payload is returned raw with no length check.
        /// </summary>
        public int get_Stickconfiguration(ref Byte[] Stickconfiguration)
        {
            return DLE_send_Message_and_get_Answer(96, 20, ref Stickconfiguration, 500);
        }

        /// <summary>
        /// The time goes out as 16-bit big-endian.
        /// </summary>
        public int set_Switch_off_Time(UInt16 Time)
        {
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = (Byte)(Time >> 8);
            l_byt_Data[1] = (Byte)(Time & 0xFF);
            return DLE_send_Message_and_check_ACK(96, 21, l_byt_Data, 500);
        }

        public int set_Used_IOs(Byte IOs)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = IOs;
            return DLE_send_Message_and_check_ACK(96, 22, l_byt_Data, 500);
        }

        public int set_Bluetooth_Mode_AWR100(Byte Value)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Value;
            return DLE_send_Message_and_check_ACK(96, 23, l_byt_Data, 500);
        }

        public int set_Output_Format_Custom(Byte Custom_0, Byte Custom_1, Byte Custom_2)
        {
            Byte[] l_byt_Data = new Byte[3];
            l_byt_Data[0] = Custom_0;
            l_byt_Data[1] = Custom_1;
            l_byt_Data[2] = Custom_2;
            return DLE_send_Message_and_check_ACK(96, 25, l_byt_Data, 500);
        }

        public int set_Access_Level(Byte Level)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Level;
            return DLE_send_Message_and_check_ACK(96, 27, l_byt_Data, 500);
        }

        public int set_Doublereads(Int16 Doublereads)
        {
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = (Byte)(Doublereads >> 8);
            l_byt_Data[1] = (Byte)(Doublereads & 0xFF);
            return DLE_send_Message_and_check_ACK(96, 29, l_byt_Data, 500);
        }

        public int set_Display_Second_Line(Byte Value)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Value;
            return DLE_send_Message_and_check_ACK(96, 31, l_byt_Data, 500);
        }

        public int set_Wirelesssync_Level(Byte Level)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Level;
            return DLE_send_Message_and_check_ACK(96, 33, l_byt_Data, 500);
        }

        public int set_None_Storage_Mode(bool Mode)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Convert.ToByte(Mode);
            return DLE_send_Message_and_check_ACK(96, 35, l_byt_Data, 500);
        }

        public int set_Transmit_Year(bool Year)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Convert.ToByte(Year);
            return DLE_send_Message_and_check_ACK(96, 36, l_byt_Data, 500);
        }

        public int set_Show_Tag_Time(UInt16 Time)
        {
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = (Byte)(Time >> 8);
            l_byt_Data[1] = (Byte)(Time & 0xFF);
            return DLE_send_Message_and_check_ACK(96, 37, l_byt_Data, 500);
        }

        public int set_Access_MenuClearDatasets(Boolean Access)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Convert.ToByte(Access);
            return DLE_send_Message_and_check_ACK(96, 38, l_byt_Data, 500);
        }

        public int set_Output_Format_Custom_new(Byte bytC0, Byte bytC1, Byte bytC2, Byte bytC3)
        {
            Byte[] l_byt_Data = new Byte[4];
            l_byt_Data[0] = bytC0;
            l_byt_Data[1] = bytC1;
            l_byt_Data[2] = bytC2;
            l_byt_Data[3] = bytC3;
            return DLE_send_Message_and_check_ACK(96, 39, l_byt_Data, 500);
        }

        public int set_Printer(Byte Printer_Typ)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Printer_Typ;
            return DLE_send_Message_and_check_ACK(96, 40, l_byt_Data, 500);
        }

        /// <summary>
        /// Exactly 12 bytes are required before sending.
        /// </summary>
        public int set_Printer_BT_Add(Byte[] add)
        {
            if (add.Length != 12) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            return DLE_send_Message_and_check_ACK(96, 41, add, 500);
        }

        /// <summary>
        /// The reply must also hold exactly 12 bytes.
        /// </summary>
        public int get_Printer_BT_Add(ref Byte[] add)
        {
            int int_Err = DLE_send_Message_and_get_Answer(96, 42, ref add, 500);
            if (int_Err != 0) return int_Err;
            if (add.Length != 12) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            return (int_Err);
        }

        public int set_Printer_Custom_Format(Byte bytCF0, Byte bytCF1, Byte bytCF2, Byte bytCF3, Byte bytCF4)
        {
            Byte[] l_byt_Data = new Byte[5];
            l_byt_Data[0] = bytCF0;
            l_byt_Data[1] = bytCF1;
            l_byt_Data[2] = bytCF2;
            l_byt_Data[3] = bytCF3;
            l_byt_Data[4] = bytCF4;
            return DLE_send_Message_and_check_ACK(96, 43, l_byt_Data, 500);
        }

        /// <summary>
        /// The payload is the number, a length byte, then the characters.
        /// </summary>
        public int set_Printer_Header_Trailer_Str(Byte byt_Nr, string str_Data)
        {
            Byte l_byt_SizeMax = 32;
            // The limit is 32 characters, or 255 when byt_Nr is 0xFF; longer text is cut to the
            // limit.
            if (byt_Nr == 0xFF) l_byt_SizeMax = 0xFF;

            if (str_Data.Length > l_byt_SizeMax)
            {
                str_Data = str_Data.Remove(l_byt_SizeMax);
            }

            Byte[] l_byt_Data = new Byte[2 + str_Data.Length];
            l_byt_Data[0] = byt_Nr;
            l_byt_Data[1] = (Byte)(((int)0xFF) & str_Data.Length);
            MyTools.Convert_String_to_byteArray(str_Data, ref l_byt_Data, 2);
            return DLE_send_Message_and_check_ACK(96, 44, l_byt_Data, 500);
        }

        /// <summary>
        /// The reply must echo byt_Nr and carry a length byte equal to the remaining byte count.
        /// Every mismatch reports ERROR_DATA_SIZE.
        /// </summary>
        public int get_Printer_Header_Trailer_Str(Byte byt_Nr, ref string str_Data)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = byt_Nr;


            int int_Err = DLE_send_Message_and_get_Answer(96, 45, l_byt_Data, ref l_byt_Data, 500);
            if (int_Err != 0) return int_Err;

            if (l_byt_Data.Length < 2) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            if (l_byt_Data[0] != byt_Nr) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            if (l_byt_Data[1] != (l_byt_Data.Length - 2)) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            str_Data = MyTools.Convert_byteArray_to_String(l_byt_Data, 2, (int)l_byt_Data[1]);
            return 0;
        }

        public int set_Vid_Display_Line(Byte byt_Line)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = byt_Line;
            return DLE_send_Message_and_check_ACK(96, 46, l_byt_Data, 500);
        }

        public int reset_to_Customer_Configuration()
        {
            return DLE_send_Message_and_check_ACK(96, 48 , 500);
        }

        /// <summary>
        /// Settings arrays are sent as given with no length check.
        /// </summary>
        public int set_Standardkonfiguration_Customer(Byte[] Settings)
        {
            return DLE_send_Message_and_check_ACK(96, 49, Settings, 500);
        }

        public int get_Standardkonfiguration_Customer(ref Byte[] Settings)
        {
            return DLE_send_Message_and_get_Answer(96, 50, ref Settings, 500);
        }

        public int set_Stickkonfiguration_Customer(Byte[] Settings)
        {
            return DLE_send_Message_and_check_ACK(96, 51, Settings, 500);
        }

        public int get_Stickkonfiguration_Customer(ref Byte[] Settings)
        {
            return DLE_send_Message_and_get_Answer(96, 52, ref Settings, 500);
        }

        public int set_Custom_Language(Byte Language)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Language;
            return DLE_send_Message_and_check_ACK(96, 64, l_byt_Data, 500);
        }

        public int get_Custom_Language(ref Byte bytLanguage)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_Err = DLE_send_Message_and_get_Answer(96, 65, l_byt_Data, ref l_byt_Data, 500);
            if (int_Err != 0) return int_Err;
            if (l_byt_Data.Length != 1) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            bytLanguage = l_byt_Data[0];
            return (int_Err);
        }

        /// <summary>
        /// The string must be exactly 16 characters. The payload is the number followed by the
        /// characters.
        /// </summary>
        public int set_Custom_Language_Str(Byte bytNr, string strString)
        {
            if (strString.Length != 16) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            Byte[] l_byt_Data = new Byte[1 + 16];
            l_byt_Data[0] = bytNr;
            MyTools.Convert_String_to_byteArray(strString, ref l_byt_Data, 1);

            return DLE_send_Message_and_check_ACK(96, 66, l_byt_Data, 500);
        }

        /// <summary>
        /// Address as 16-bit big-endian, followed by the byte to write.
        /// </summary>
        public int set_Intern_EEPROM(Int16 shrAdd, Byte bytData)
        {
            Byte[] l_byt_Data = new Byte[2 + 1];

            l_byt_Data[0] = (Byte)(shrAdd >> 8);
            l_byt_Data[1] = (Byte)(shrAdd & 0xFF);
            l_byt_Data[2] = bytData;

            return DLE_send_Message_and_check_ACK(96, 80, l_byt_Data, 500);
        }

        /// <summary>
        /// Reads from a 16-bit address; the reply must be a 16-byte block.
        /// </summary>
        public int get_Intern_EEPROM(Int16 shrAdd, ref byte[] abytData)
        {
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = (Byte)(shrAdd >> 8);
            l_byt_Data[1] = (Byte)(shrAdd & 0xFF);
            int int_Err = DLE_send_Message_and_get_Answer(96, 81, l_byt_Data, ref abytData, 500);
            if (int_Err != 0) return int_Err;
            if (abytData.Length != 16) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            return (int_Err);
        }

        /// <summary>
        /// Address as 24-bit big-endian, so bits above 23 are dropped; the reply must be a 16-byte
        /// block.
        /// </summary>
        public int get_Extern_EEPROM(int int_Add, ref byte[] abytData)
        {
            Byte[] l_byt_Data = new Byte[3];
            l_byt_Data[0] = Convert.ToByte((int_Add >> 16) & 0xFF);
            l_byt_Data[1] = Convert.ToByte((int_Add >> 8) & 0xFF);
            l_byt_Data[2] = Convert.ToByte((int_Add >> 0) & 0xFF);
            int int_Err = DLE_send_Message_and_get_Answer(96, 82, l_byt_Data, ref abytData, 500);
            if (int_Err != 0) return int_Err;
            if (abytData.Length != 16) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            return (int_Err);
        }
        //############################################################################################
        //RFID Interne Funktionen
        //############################################################################################
        //############################################################################################
        //Ger?teinformationen und Fehlersuche
        //############################################################################################
        public int get_Modul_Type(ref Byte Value)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(0x70, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            Value = l_byt_Data[0];
            return 0;
        }

        public int reset_Modul()
        {
            return DLE_send_Message_and_check_ACK(0x71 , 500);
        }

        /// <summary>
        /// Left-pads with zeros to six characters and keeps only the first six when longer, so 42
        /// becomes 000042.
        /// </summary>
        public int set_SNR(String str_SNR)
        {
            str_SNR = str_SNR.PadLeft(6,'0');

            if (str_SNR.Length > 6)
            {
                str_SNR = str_SNR.Remove(6);
            }

            Byte[] l_byt_Data = MyTools.Convert_String_to_byteArray(str_SNR);
            return DLE_send_Message_and_check_ACK(0x80, l_byt_Data, 500);
        }
        //############################################################################################
        //Tuning
        //############################################################################################
        public int set_Tuning(byte CP)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = CP;
            return DLE_send_Message_and_check_ACK(129, l_byt_Data, 500);
        }

        /// <summary>
        /// The frequency byte, for example one of the FREQUENZ constants, is the whole payload. The
        /// reply must be one phase byte.
        /// </summary>
        public int get_Phase(byte Frequency, ref byte Phase)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Frequency;
            int int_err = DLE_send_Message_and_get_Answer(130, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            Phase = l_byt_Data[0];
            return 0;
        }

        /// <summary>
        /// Amplitude as two bytes big-endian.
        /// </summary>
        public int get_Amplitude(ref Int32 Amplitude)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(0x83, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 2) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            Amplitude = (l_byt_Data[0] << 8) + l_byt_Data[1];
            return int_err;
        }

        public int get_RSSI(ref byte byt_Rssi)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(0x85, l_byt_Data, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;

            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            byt_Rssi = l_byt_Data[0];
            return 0;
        }

        public int get_RSSI(ref byte byt_Rssi, byte byt_AntNr)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = byt_AntNr;
            int int_err = DLE_send_Message_and_get_Answer(0x85, l_byt_Data, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;

            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            byt_Rssi = l_byt_Data[0];
            return 0;
        }

        /// <summary>
        /// Sends CP and Frequenz. The three-byte reply is the phase, then the amplitude big-endian.
        /// </summary>
        public int set_CP_and_get_PhaseAmplitude(byte CP, byte Frequenz, ref byte Phase, ref Int32 Amplitude)
        {
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = CP;
            l_byt_Data[1] = Frequenz;
            int int_err = DLE_send_Message_and_get_Answer(134, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 3) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            Phase = l_byt_Data[0];
            Amplitude = (l_byt_Data[1] << 8) + l_byt_Data[2];
            return int_err;
        }

        public int start_Autotunning_and_show()
        {
            return DLE_send_Message_and_check_ACK(135, 500);
        }

        public int start_Autotuning()
        {
            return DLE_send_Message_and_check_ACK(136, 500);
        }

        /// <summary>
        /// Three bytes in the order CP1, CP0, PHI.
        /// </summary>
        public int get_TuningResult(ref byte CP1, ref byte CP0, ref byte PHI)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(137, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 3) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            CP1 = l_byt_Data[0];
            CP0 = l_byt_Data[1];
            PHI = l_byt_Data[2];
            return int_err;
        }

        /// <summary>
        /// Uses antenna 1.
        /// </summary>
        public int start_Autotuning_and_get_Data(ref int[] Amplitude_mV, ref sbyte[] Phase, ref int[] Current_mA)
        {
            return start_Autotuning_and_get_Data(1, ref Amplitude_mV, ref Phase, ref Current_mA);
        }

        /// <summary>
        /// The reply length selects the layout. Amplitude_mV and Phase need 64 entries except for
        /// the 192-byte layout, and Current_mA needs one entry per point when currents are present.
        /// </summary>
        public int start_Autotuning_and_get_Data(byte byt_AntNr , ref int[] Amplitude_mV, ref sbyte[] Phase, ref int[] Current_mA)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = byt_AntNr;
            int int_err = DLE_send_Message_and_get_Answer(138, l_byt_Data, ref l_byt_Data, 1000);

            if (int_err != 0) return int_err;
            int i = 0;
            switch (l_byt_Data.Length)
            {
                // 128 bytes hold 32 points, each a 3-byte big-endian amplitude and a signed phase
                // byte.
                case 32 * 4:
                    for (int Id = 0; Id < 32; Id++)
                    {
                        Amplitude_mV[Id] = (l_byt_Data[i] << 16) + (l_byt_Data[i + 1] << 8) + l_byt_Data[i + 2];
                        Phase[Id] = (sbyte)l_byt_Data[i + 3];
                        i += 4;
                    }
                    // The missing upper 32 points are filled with amplitude 0 and phase -90.
                    for (int Id = 32; Id < 64; Id++)
                    {
                        Amplitude_mV[Id] = 0;
                        Phase[Id] = -90;
                    }
                    break;
                // 192 bytes add a 2-byte big-endian current to each of 32 points.
                case 32 * 6:
                    for (int Id = 0; Id < 32; Id++)
                    {
                        Amplitude_mV[Id] = (l_byt_Data[i] << 16) + (l_byt_Data[i + 1] << 8) + l_byt_Data[i + 2];
                        Phase[Id] = (sbyte)l_byt_Data[i + 3];
                        Current_mA[Id] = (l_byt_Data[i + 4] << 8) + l_byt_Data[i + 5];
                        i += 6;
                    }
                    break;
                // 256 and 384 bytes are the same two layouts with 64 points.
                case 64 * 4:
                    for (int Id = 0; Id < 64; Id++)
                    {
                        Amplitude_mV[Id] = (l_byt_Data[i] << 16) + (l_byt_Data[i + 1] << 8) + l_byt_Data[i + 2];
                        Phase[Id] = (sbyte)l_byt_Data[i + 3];
                        i += 4;
                    }
                    break;
                case 64 * 6:
                    for (int Id = 0; Id < 64; Id++)
                    {
                        Amplitude_mV[Id] = (l_byt_Data[i] << 16) + (l_byt_Data[i + 1] << 8) + l_byt_Data[i + 2];
                        Phase[Id] = (sbyte)l_byt_Data[i + 3];
                        Current_mA[Id] = (l_byt_Data[i + 4] << 8) + l_byt_Data[i + 5];
                        i += 6;
                    }
                    break;
                // Any other length is ERROR_DATA_SIZE with the arrays partly untouched.
                default:
                    int_err = (int)ERROR_CODE.ERROR_DATA_SIZE;
                    break;
            }
            return int_err;
        }

        public int check_AntennaCurve(ref byte byt_ErrorCode)
        {

            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(139, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            byt_ErrorCode = l_byt_Data[0];
            return int_err;
        }
        //############################################################################################
        //Ger?tedaten
        //############################################################################################
        public int get_Wireless_sync_level(ref byte SyncLevel)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(141, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            SyncLevel = l_byt_Data[0];
            return (int_err);

        }

        public int get_CP(ref byte CP)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(142, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            CP = l_byt_Data[0];
            return (int_err);

        }

        /// <summary>
        /// At least six bytes: amplitude big-endian, phase, FDX and HDX patterns, then state. This
        /// overload does not touch Impedance.
        /// </summary>
        public int get_Antenna_State(ref STRUCT_ANTENNA_STATE Antenna)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(143, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;

            if (l_byt_Data.Length < 6) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            Antenna.Amplitude = (Int16)((l_byt_Data[0] << 8) + l_byt_Data[1]);
            Antenna.Phase = (Byte)l_byt_Data[2];
            Antenna.CapacitorPatternFdx = (Byte)l_byt_Data[3];
            Antenna.CapacitorPatternHdx = (Byte)l_byt_Data[4];
            Antenna.State = (Byte)l_byt_Data[5];
            return (int_err);
        }

        /// <summary>
        /// A reply of nine or more bytes also gives Impedance from bytes 7 and 8; byte 6 is
        /// skipped.
        /// </summary>
        public int get_Antenna_State(byte AntNr ,ref STRUCT_ANTENNA_STATE Antenna)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = AntNr;
            int int_err = DLE_send_Message_and_get_Answer(143, l_byt_Data, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;

            if (l_byt_Data.Length < 6) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            Antenna.Amplitude = (Int16)((l_byt_Data[0] << 8) + l_byt_Data[1]);
            Antenna.Phase = (Byte)l_byt_Data[2];
            Antenna.CapacitorPatternFdx = (Byte)l_byt_Data[3];
            Antenna.CapacitorPatternHdx = (Byte)l_byt_Data[4];
            Antenna.State = (Byte)l_byt_Data[5];
            if (l_byt_Data.Length >= 9) Antenna.Impedance = (Int16)((l_byt_Data[7] << 8) + l_byt_Data[8]);
            return (int_err);
        }

        public int get_HDX_Sample(ref Byte[] HDX_Sample)
        {
            int int_err;

            int_err = DLE_send_Message_and_get_Answer(145, ref HDX_Sample, 1000);

            if (int_err != 0) return int_err;

            // A reply longer than 512 bytes is cut to 512, and then exactly 512 bytes are
            // required; TX_FRAME_SIZE supplies the number.
            if (HDX_Sample.Length > TX_FRAME_SIZE) HDX_Sample = MyTools.cut_Array(ref HDX_Sample, TX_FRAME_SIZE);

            if (HDX_Sample.Length != TX_FRAME_SIZE) return ((int)ERROR_CODE.ERROR_DATA_SIZE);


            return (int_err);

        }

        /// <summary>
        /// Same cut-and-check rule as get_HDX_Sample, under command 147.
        /// </summary>
        public int get_FDX_Sample(ref Byte[] FDX_Sample)
        {
            int int_err;

            int_err = DLE_send_Message_and_get_Answer(147, ref FDX_Sample, 1000);

            if (int_err != 0) return int_err;

            if (FDX_Sample.Length > TX_FRAME_SIZE) FDX_Sample = MyTools.cut_Array(ref FDX_Sample, TX_FRAME_SIZE);

            if (FDX_Sample.Length != TX_FRAME_SIZE) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return (int_err);

        }
        //############################################################################################
        //Special
        //############################################################################################
        public int set_WDT_RESET()
        {

            // Sent without waiting and without marking a reply as expected.
            int int_err;

            int_err = DLE_send_Message(149, false);

            if (int_err != 0) return int_err;

            return int_err;
        }

        public int set_RF_Activation(Boolean bolEnable)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Convert.ToByte(bolEnable);
            return DLE_send_Message_and_check_ACK(150, l_byt_Data, 500);
        }

        /// <summary>
        /// Any nonzero reply byte reads as enabled.
        /// </summary>
        public int get_RF_Activation(ref Boolean bolEnable)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(151, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            if (l_byt_Data[0] == 0x00) bolEnable = false;
            else bolEnable = true;

            return (int_err);
        }

        /// <summary>
        /// A receiver index goes out and one sensitivity byte comes back.
        /// </summary>
        public int start_Receiver_auto_adjust(Byte byt_Receiver, ref Byte byt_Sensitivity)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = byt_Receiver;
            int int_err = DLE_send_Message_and_get_Answer(154, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            byt_Sensitivity = l_byt_Data[0];
            return 0;
        }

        //############################################################################################
        //Ger?teinformationen und Fehlersuche
        //############################################################################################
        public int get_UHF_all(ref Byte[,] byt_Value)
        {
            // The reply is a length-prefixed field list. Every field must be at least two bytes
            // long, that is, carry at least one value byte, before it becomes one row of the
            // two-dimensional result.
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(156, 0, l_byt_Data, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;

            int l_int_PtrIndex = 0;
            int l_int_IndexFeldSizeMin = 0;
            int l_int_IndexFeldSizeMax = 0;

            if (!DLE_check_Ptr_structure_is_Ok(ref l_byt_Data, l_byt_Data.Length, ref l_int_PtrIndex, ref l_int_IndexFeldSizeMin, ref l_int_IndexFeldSizeMax)) return ((int)ERROR_CODE.ERROR_DLE_FRAME);
            if (l_int_IndexFeldSizeMin < 2) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            // Each row still begins with the field's length byte.
            byt_Value = DLE_Ptr_structure_convert_to_ByteFelds(ref l_byt_Data, l_byt_Data.Length);

            return 0;
        }

        /// <summary>
        /// Eight bytes in four pairs; each output ends up as 8 times the Euclidean length of the
        /// two nibbles of the first byte of its pair.
        /// </summary>
        public int get_UHF_RSSI(ref int[] int_RSSI)
        {
            Byte[] b_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(156, 0xA1, ref b_Data, 500);
            if (int_err != 0) return (int_err);
            if (b_Data.Length != 8) return (int)ERROR_CODE.ERROR_DATA_SIZE;


            if (b_Data[0] > b_Data[1])
            {
                int_RSSI[0] = b_Data[0];
            }
            else
            {
                int_RSSI[0] = b_Data[1];
            }
            if (b_Data[2] > b_Data[3])
            {
                int_RSSI[1] = b_Data[2];
            }
            else
            {
                int_RSSI[1] = b_Data[3];
            }
            if (b_Data[4] > b_Data[5])
            {
                int_RSSI[2] = b_Data[4];
            }
            else
            {
                int_RSSI[2] = b_Data[5];
            }
            if (b_Data[6] > b_Data[7])
            {
                int_RSSI[3] = b_Data[6];
            }
            else
            {
                int_RSSI[3] = b_Data[7];
            }

            // The result is truncated to int, so 0x34 gives sqrt(3*3 + 4*4) * 8 = 40.
            int_RSSI[0] = (int)(Math.Sqrt(Math.Pow((double)((b_Data[0] >> 4) & 0x0F), 2) + Math.Pow((double)(b_Data[0] & 0x0F), 2)) * 8);
            int_RSSI[1] = (int)(Math.Sqrt(Math.Pow((double)((b_Data[2] >> 4) & 0x0F), 2) + Math.Pow((double)(b_Data[2] & 0x0F), 2)) * 8);
            int_RSSI[2] = (int)(Math.Sqrt(Math.Pow((double)((b_Data[4] >> 4) & 0x0F), 2) + Math.Pow((double)(b_Data[4] & 0x0F), 2)) * 8);
            int_RSSI[3] = (int)(Math.Sqrt(Math.Pow((double)((b_Data[6] >> 4) & 0x0F), 2) + Math.Pow((double)(b_Data[6] & 0x0F), 2)) * 8);

            return 0;

        }

        /// <summary>
        /// Exactly four bytes, returned raw.
        /// </summary>
        public int get_UHF_ReflectedPower(ref byte[] byt_Data)
        {
            int int_err = DLE_send_Message_and_get_Answer(156, 0xA2, ref byt_Data, 500);
            if (int_err != 0) return (int_err);
            if (byt_Data.Length != 4) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            return 0;

        }
        //############################################################################################
        // LAN
        //############################################################################################
        //Config
        //#####################################################################
        public int get_LAN_all(ref Byte[,] byt_Value)
        {
            // Same field-list handling as get_UHF_all, under command 157.
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(157, 0, l_byt_Data, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;

            int l_int_PtrIndex = 0;
            int l_int_IndexFeldSizeMin = 0;
            int l_int_IndexFeldSizeMax = 0;

            if (!DLE_check_Ptr_structure_is_Ok(ref l_byt_Data, l_byt_Data.Length, ref l_int_PtrIndex, ref l_int_IndexFeldSizeMin, ref l_int_IndexFeldSizeMax)) return ((int)ERROR_CODE.ERROR_DLE_FRAME);
            if (l_int_IndexFeldSizeMin < 2) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            byt_Value = DLE_Ptr_structure_convert_to_ByteFelds(ref l_byt_Data, l_byt_Data.Length);

            return 0;
        }

        /// <summary>
        /// The status block must be exactly 18 bytes.
        /// </summary>
        public int get_LAN_Status(ref Byte[] byt_Data)
        {
            byt_Data = new byte[0];
            int int_err = DLE_send_Message_and_get_Answer(157, 0x02, byt_Data, ref byt_Data, 500);
            if (int_err != 0) return (int_err);
            if (byt_Data.Length != 18) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            return 0;
        }

        public int get_LAN_Model(ref Byte byt_Model)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(157, 0x07, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Model = l_byt_Data[0];
            return 0;
        }

        public int get_LAN_Mac_Address(ref Byte[] uc_MacAddress)
        {
            int int_err = DLE_send_Message_and_get_Answer(157, 0x08, ref uc_MacAddress, 500);
            if (uc_MacAddress.Length != 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return (int_err);
        }

        /// <summary>
        /// Each byte becomes one char by direct cast. str_Version is set to empty even when the
        /// request fails.
        /// </summary>
        public int get_LAN_Version(ref System.String str_Version)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(157, 0x09, ref l_byt_Data, 500);

            str_Version = "";
            if (int_err != 0) { return int_err; }
            for (int i = 0; i < l_byt_Data.Length; i++) { str_Version += ((Char)l_byt_Data[i]); }
            return (int_err);
        }

        public int set_LAN_Enable(Boolean bol_Enable)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Convert.ToByte(bol_Enable);
            return DLE_send_Message_and_check_ACK(157, 0x10, l_byt_Data, 500);
        }

        public int get_LAN_Enable(ref Byte byt_Value)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(157, 0x11, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Value = l_byt_Data[0];
            return 0;
        }

        /// <summary>
        /// Empty names are refused before sending.
        /// </summary>
        public int set_LAN_DeviceName(String str_DeviceName)
        {
            if (str_DeviceName.Length == 0) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            Byte[] l_byt_Data = MyTools.Convert_String_to_byteArray(str_DeviceName);
            return DLE_send_Message_and_check_ACK(157, 0x1A, l_byt_Data, 500);
        }

        public int get_LAN_DeviceName(ref System.String str_DeviceName)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(157, 0x1B, ref l_byt_Data, 500);

            str_DeviceName = "";
            if (int_err != 0) { return int_err; }
            for (int i = 0; i < l_byt_Data.Length; i++) { str_DeviceName += ((Char)l_byt_Data[i]); }
            return (int_err);
        }

        public int set_LAN_ConfigPriority(Boolean bol_Value)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Convert.ToByte(bol_Value);
            return DLE_send_Message_and_check_ACK(157, 0x1C, l_byt_Data, 500);
        }

        public int get_LAN_ConfigPriority(ref Byte byt_Value)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(157, 0x1D, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Value = l_byt_Data[0];
            return 0;
        }

        public int set_LAN_DHCP(Boolean bol_Enable)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Convert.ToByte(bol_Enable);
            return DLE_send_Message_and_check_ACK(157, 0x20, l_byt_Data, 500);
        }

        public int get_LAN_DHCP(ref Byte byt_Value)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(157, 0x21, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Value = l_byt_Data[0];
            return 0;
        }

        /// <summary>
        /// Exactly four address bytes, sent in array order.
        /// </summary>
        public int set_LAN_LocalIp(Byte[] byt_LocalIp)
        {
            if (byt_LocalIp.Length != 4) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            return DLE_send_Message_and_check_ACK(157, 0x22, byt_LocalIp, 500);
        }

        /// <summary>
        /// Copies the four reply bytes into the caller's array, which must already have at least
        /// four elements.
        /// </summary>
        public int get_LAN_LocalIp(ref byte[] byt_LocalIp)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(157, 0x23, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 4) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            for (int i = 0; i < 4; i++) byt_LocalIp[i] = l_byt_Data[i];
            return 0;
        }

        public int set_LAN_NetMask(Byte[] byt_NetMask)
        {
            if (byt_NetMask.Length != 4) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            return DLE_send_Message_and_check_ACK(157, 0x24, byt_NetMask, 500);
        }

        public int get_LAN_NetMask(ref byte[] byt_NetMask)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(157, 0x25, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 4) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            for (int i = 0; i < 4; i++) byt_NetMask[i] = l_byt_Data[i];
            return 0;
        }

        public int set_LAN_GateWay(Byte[] byt_GateWay)
        {
            if (byt_GateWay.Length != 4) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            return DLE_send_Message_and_check_ACK(157, 0x26, byt_GateWay, 500);
        }

        public int get_LAN_GateWay(ref Byte[] byt_GateWay)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(157, 0x27, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 4) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            for (int i = 0; i < 4; i++) byt_GateWay[i] = l_byt_Data[i];
            return 0;
        }


        public int set_LAN_RemoteIp(Byte[] byt_RemoteIp)
        {
            if (byt_RemoteIp.Length != 4) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            return DLE_send_Message_and_check_ACK(157, 0x28, byt_RemoteIp, 500);
        }

        public int get_LAN_RemoteIp(ref Byte[] byt_RemoteIp)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(157, 0x29, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 4) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            for (int i = 0; i < 4; i++) byt_RemoteIp[i] = l_byt_Data[i];
            return 0;
        }

        public int set_LAN_Protocol(Byte byt_Protocol)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = byt_Protocol;
            return DLE_send_Message_and_check_ACK(157, 0x30, l_byt_Data, 500);
        }

        public int get_LAN_Protocol(ref byte byt_Protocol)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(157, 0x31, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Protocol = l_byt_Data[0];
            return 0;
        }

        /// <summary>
        /// Port as 16-bit big-endian.
        /// </summary>
        public int set_LAN_RemotePort(UInt16 us_HostPort)
        {
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = (byte)((us_HostPort >> 0x08) & 0xFF);
            l_byt_Data[1] = (byte)((us_HostPort >> 0x00) & 0xFF);
            return DLE_send_Message_and_check_ACK(157, 0x32, l_byt_Data, 500);
        }

        public int get_LAN_RemotePort(ref UInt16 us_HostPort)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(157, 0x33, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 2) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            us_HostPort = (UInt16)((l_byt_Data[0] << 8) + l_byt_Data[1]);
            return 0;
        }

        public int set_LAN_LocalPort(UInt16 us_LocalPort)
        {
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = (byte)((us_LocalPort >> 0x08) & 0xFF);
            l_byt_Data[1] = (byte)((us_LocalPort >> 0x00) & 0xFF);
            return DLE_send_Message_and_check_ACK(157, 0x34, l_byt_Data, 500);
        }

        public int get_LAN_LocalPort(ref UInt16 us_LocalPort)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(157, 0x35, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 2) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            us_LocalPort = (UInt16)((l_byt_Data[0] << 8) + l_byt_Data[1]);
            return 0;
        }

        /// <summary>
        /// Rate as 32-bit big-endian, so 115200 goes out as 00 01 C2 00.
        /// </summary>
        public int set_LAN_Baudrate(int int_Baudrate)
        {
            Byte[] l_byt_Data = new Byte[4];
            l_byt_Data[0] = (byte)((int_Baudrate >> 24) & 0xFF);
            l_byt_Data[1] = (byte)((int_Baudrate >> 16) & 0xFF);
            l_byt_Data[2] = (byte)((int_Baudrate >> 8) & 0xFF);
            l_byt_Data[3] = (byte)((int_Baudrate >> 0) & 0xFF);
            return DLE_send_Message_and_check_ACK(157, 0x40, l_byt_Data, 500);
        }

        /// <summary>
        /// Decoded big-endian from exactly four bytes.
        /// </summary>
        public int get_LAN_Baudrate(ref int int_Baudrate)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(157, 0x41, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 4) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            int_Baudrate = (l_byt_Data[0] << 24 | l_byt_Data[1] << 16 | l_byt_Data[2] << 8 | l_byt_Data[3]);
            return 0;
        }
        //#################################################################################################################
        // Update Control
        //#################################################################################################################
        public int start_LAN_Update(String str_DestinationPath)
        {
            // The converted path bytes form the whole payload.
            Byte[] l_byt_Data = MyTools.Convert_String_to_byteArray(str_DestinationPath);
            return DLE_send_Message_and_check_ACK(157, 0xE0, l_byt_Data, 500);
        }

        public int get_LAN_Update_Status(ref byte byt_Status)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(157, 0xE1, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            byt_Status = l_byt_Data[0];
            return 0;
        }

        public int set_LAN_Bridge_RS232()
        {
            return DLE_send_Message_and_check_ACK(157, 0xF1, 500);
        }
        //############################################################################################
        // WLAN
        //#######################################################################
        //Config
        //#####################################################################
        public int get_WLAN_all(ref Byte[,] byt_Value)
        {
            // Same field-list handling as get_UHF_all, under command 158.
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(158, 0, l_byt_Data, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;

            int l_int_PtrIndex = 0;
            int l_int_IndexFeldSizeMin = 0;
            int l_int_IndexFeldSizeMax = 0;

            if (!DLE_check_Ptr_structure_is_Ok(ref l_byt_Data, l_byt_Data.Length, ref l_int_PtrIndex, ref l_int_IndexFeldSizeMin, ref l_int_IndexFeldSizeMax)) return ((int)ERROR_CODE.ERROR_DLE_FRAME);
            if (l_int_IndexFeldSizeMin < 2) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            byt_Value = DLE_Ptr_structure_convert_to_ByteFelds(ref l_byt_Data, l_byt_Data.Length);
            
            return 0;
        }

        public int get_WLAN_Model(ref Byte byt_Model)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(158, 0x07, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Model = l_byt_Data[0];
            return 0;
        }

        public int get_WLAN_Mac_Address(ref Byte[] uc_MacAddress)
        {
            int int_err = DLE_send_Message_and_get_Answer(158, 0x08, ref uc_MacAddress, 500);
            if (uc_MacAddress.Length != 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return (int_err);
        }

        public int get_WLAN_Version(ref System.String str_Version)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(158, 0x09, ref l_byt_Data, 500);

            str_Version = "";
            if (int_err != 0) { return int_err; }
            for (int i = 0; i < l_byt_Data.Length; i++) { str_Version += ((Char)l_byt_Data[i]); }
            return (int_err);
        }

        public int set_WLAN_Enable(Boolean bol_Enable)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Convert.ToByte(bol_Enable);
            return DLE_send_Message_and_check_ACK(158, 0x10, l_byt_Data, 500);
        }

        public int get_WLAN_Enable(ref Byte byt_Value)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(158, 0x11, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Value = l_byt_Data[0];
            return 0;
        }

        /// <summary>
        /// An empty SSID is refused before sending.
        /// </summary>
        public int set_WLAN_SSID(String str_SSID)
        {
            if (str_SSID.Length == 0) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = MyTools.Convert_String_to_byteArray(str_SSID);
            return DLE_send_Message_and_check_ACK(158, 0x12, l_byt_Data, 500);
        }

        /// <summary>
        /// Any non-empty reply is converted whole.
        /// </summary>
        public int get_WLAN_SSID(ref System.String str_SSID)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(158, 0x13, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;
            if (l_byt_Data.Length < 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            str_SSID = MyTools.Convert_byteArray_to_String(l_byt_Data);

            return 0;
        }

        public int set_WLAN_Authentication(Byte byt_Value)
        {
            Byte[] l_byt_Data = new Byte[1];

            l_byt_Data[0] = byt_Value;

            return DLE_send_Message_and_check_ACK(158, 0x14, l_byt_Data, 500);
        }

        public int get_WLAN_Authentication(ref Byte byt_Value)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(158, 0x15, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Value = l_byt_Data[0];
            return 0;
        }

        public int set_WLAN_PassPhrase(String str_PassPhrase)
        {
            if (str_PassPhrase.Length == 0) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = MyTools.Convert_String_to_byteArray(str_PassPhrase);
            return DLE_send_Message_and_check_ACK(158, 0x16, l_byt_Data, 500);
        }

        /// <summary>
        /// Converted from index 0 of the reply by MyTools.Convert_byteArray_to_String.
        /// </summary>
        public int get_WLAN_PassPhrase(ref System.String str_PassPhrase)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(158, 0x17, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;
            if (l_byt_Data.Length < 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            str_PassPhrase = MyTools.Convert_byteArray_to_String(l_byt_Data, 0);

            return 0;

        }

        public int set_WLAN_DeviceMode(Byte byt_DeviceMode)
        {
            Byte[] l_byt_Data = new Byte[1];

            l_byt_Data[0] = byt_DeviceMode;

            return DLE_send_Message_and_check_ACK(158, 0x18, l_byt_Data, 500);
        }

        public int get_WLAN_DeviceMode(ref Byte byt_DeviceMode)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(158, 0x19, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_DeviceMode = l_byt_Data[0];

            return 0;
        }

        public int set_WLAN_DHCP(Boolean bol_Enable)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Convert.ToByte(bol_Enable);
            return DLE_send_Message_and_check_ACK(158, 0x20, l_byt_Data, 500);
        }

        public int get_WLAN_DHCP(ref Byte byt_Value)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(158, 0x21, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Value = l_byt_Data[0];
            return 0;
        }

        public int set_WLAN_IpAddress(Byte[] byt_IpAddress)
        {
            if (byt_IpAddress.Length != 4) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            return DLE_send_Message_and_check_ACK(158, 0x22, byt_IpAddress, 500);
        }

        /// <summary>
        /// Copies into the caller's array, which must already hold four elements.
        /// </summary>
        public int get_WLAN_IpAddress(ref byte[] byt_IpAddress)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(158, 0x23, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 4) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            for (int i = 0; i < 4; i++) byt_IpAddress[i] = l_byt_Data[i];
            return 0;
        }

        public int set_WLAN_NetMask(Byte[] byt_NetMask)
        {
            if (byt_NetMask.Length != 4) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            return DLE_send_Message_and_check_ACK(158, 0x24, byt_NetMask, 500);
        }

        public int get_WLAN_NetMask(ref byte[] byt_NetMask)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(158, 0x25, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 4) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            for (int i = 0; i < 4; i++) byt_NetMask[i] = l_byt_Data[i];
            return 0;
        }

        public int set_WLAN_GateWay(Byte[] byt_GateWay)
        {
            if (byt_GateWay.Length != 4) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            return DLE_send_Message_and_check_ACK(158, 0x26, byt_GateWay, 500);
        }

        public int get_WLAN_GateWay(ref Byte[] byt_GateWay)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(158, 0x27, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 4) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            for (int i = 0; i < 4; i++) byt_GateWay[i] = l_byt_Data[i];
            return 0;
        }


        public int set_WLAN_HostIpAddress(Byte[] byt_HostIpAddress)
        {
            if (byt_HostIpAddress.Length != 4) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            return DLE_send_Message_and_check_ACK(158, 0x28, byt_HostIpAddress, 500);
        }

        public int get_WLAN_HostIpAddress(ref Byte[] byt_HostIpAddress)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(158, 0x29, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 4) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            for (int i = 0; i < 4; i++) byt_HostIpAddress[i] = l_byt_Data[i];
            return 0;
        }

        public int set_WLAN_Protocol(Byte byt_Protocol)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = byt_Protocol;
            return DLE_send_Message_and_check_ACK(158, 0x30, l_byt_Data, 500);
        }

        public int get_WLAN_Protocol(ref byte byt_Protocol)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(158, 0x31, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Protocol = l_byt_Data[0];
            return 0;
        }

        public int set_WLAN_HostPort(UInt16 us_HostPort)
        {
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = (byte)((us_HostPort >> 0x08) & 0xFF);
            l_byt_Data[1] = (byte)((us_HostPort >> 0x00) & 0xFF);
            return DLE_send_Message_and_check_ACK(158, 0x32, l_byt_Data, 500);
        }

        public int get_WLAN_HostPort(ref UInt16 us_HostPort)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(158, 0x33, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 2) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            us_HostPort = (UInt16)((l_byt_Data[0] << 8) + l_byt_Data[1]);
            return 0;
        }

        public int set_WLAN_LocalPort(UInt16 us_LocalPort)
        {
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = (byte)((us_LocalPort >> 0x08) & 0xFF);
            l_byt_Data[1] = (byte)((us_LocalPort >> 0x00) & 0xFF);
            return DLE_send_Message_and_check_ACK(158, 0x34, l_byt_Data, 500);
        }

        public int get_WLAN_LocalPort(ref UInt16 us_LocalPort)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(158, 0x35, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 2) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            us_LocalPort = (UInt16)((l_byt_Data[0] << 8) + l_byt_Data[1]);
            return 0;
        }

        public int set_WLAN_Baudrate(int int_Baudrate)
        {
            Byte[] l_byt_Data = new Byte[4];
            l_byt_Data[0] = (byte)((int_Baudrate >> 24) & 0xFF);
            l_byt_Data[1] = (byte)((int_Baudrate >> 16) & 0xFF);
            l_byt_Data[2] = (byte)((int_Baudrate >> 8) & 0xFF);
            l_byt_Data[3] = (byte)((int_Baudrate >> 0) & 0xFF);
            return DLE_send_Message_and_check_ACK(158, 0x40, l_byt_Data, 500);
        }

        public int get_WLAN_Baudrate(ref int int_Baudrate)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(158, 0x41, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 4) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            int_Baudrate = (l_byt_Data[0] << 24 | l_byt_Data[1] << 16 | l_byt_Data[2] << 8 | l_byt_Data[3]);
            return 0;
        }
        //#####################################################################
        // Update Control
        //#####################################################################
        public int start_WLAN_Update(String str_DestinationPath)
        {
            Byte[] l_byt_Data = MyTools.Convert_String_to_byteArray(str_DestinationPath);
            return DLE_send_Message_and_check_ACK(158, 0xE0, l_byt_Data, 500);
        }

        public int get_WLAN_Update_Status(ref byte byt_Status)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(158, 0xE1, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            byt_Status = l_byt_Data[0];
            return 0;
        }

        //############################################################################################
        // WLAN
        //#####################################################################
        //Config
        //#####################################################################
        public int set_WLAN_Bridge_RS232()
        {
            return DLE_send_Message_and_check_ACK(158, 0xF1, 500);
        }
        //############################################################################################
        // BT
        //#######################################################################
        //Config
        //#####################################################################
        public int get_BT_all(ref Byte[,] byt_Value)
        {
            // Same field-list handling as get_UHF_all, under command 159.
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(159, 0x00, l_byt_Data, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;

            int l_int_PtrIndex = 0;
            int l_int_IndexFeldSizeMin = 0;
            int l_int_IndexFeldSizeMax = 0;

            if (!DLE_check_Ptr_structure_is_Ok(ref l_byt_Data, l_byt_Data.Length, ref l_int_PtrIndex, ref l_int_IndexFeldSizeMin, ref l_int_IndexFeldSizeMax)) return ((int)ERROR_CODE.ERROR_DLE_FRAME);
            if (l_int_IndexFeldSizeMin < 2) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            byt_Value = DLE_Ptr_structure_convert_to_ByteFelds(ref l_byt_Data, l_byt_Data.Length);

            return 0;
        }

        public int get_Bluetooth_BD_Address(ref Byte[] uc_BdAddress)
        {
            int int_err = DLE_send_Message_and_get_Answer(159, 0x08, ref uc_BdAddress, 500);
            if (uc_BdAddress.Length != 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return (int_err);
        }

        public int get_Bluetooth_Version(ref System.String str_Version)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(159, 0x09, ref l_byt_Data, 500);

            str_Version = "";
            if (int_err != 0) { return int_err; }
            for (int i = 0; i < l_byt_Data.Length; i++) { str_Version += ((Char)l_byt_Data[i]); }
            return (int_err);
        }

        /// <summary>
        /// Raw ADC reading, two bytes big-endian.
        /// </summary>
        public int get_BatVoltage(ref int ADC_Value)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(159, 0x0A, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 2) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            ADC_Value = (l_byt_Data[0] << 8) + l_byt_Data[1];

            return (int_err);
        }

        /// <summary>
        /// The address bytes go out unchecked; the getter below expects 12 bytes back.
        /// </summary>
        public int set_Bluetooth_PeerAddress(Byte[] byt_PeerAddress)
        {
            return DLE_send_Message_and_check_ACK(159, 0x14, byt_PeerAddress, 500);
        }

        public int get_Bluetooth_PeerAddress(ref Byte[] byt_PeerAddress)
        {
            int int_err = DLE_send_Message_and_get_Answer(159, 0x15, ref byt_PeerAddress, 500);
            if (byt_PeerAddress.Length != 12) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return (int_err);
        }

        public int set_Bluetooth_Enable(Boolean bolEnable)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Convert.ToByte(bolEnable);
            return DLE_send_Message_and_check_ACK(159, 0x16, l_byt_Data, 500);
        }

        public int get_Bluetooth_Enable(ref Byte byt_Value)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(159, 0x17, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Value = l_byt_Data[0];
            return 0;
        }

        /// <summary>
        /// The passkey must be 1 to 8 characters.
        /// </summary>
        public int set_Bluetooth_Passkey(String str_Passkey)
        {
            if ((str_Passkey.Length > 8) || (str_Passkey.Length == 0)) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = MyTools.Convert_String_to_byteArray(str_Passkey);
            Byte[] l_byt_Size = new byte[1] { (Byte)(str_Passkey.Length & 0xFF) };
            // The one-byte length array and the passkey bytes are passed to
            // MyTools.cmp_byte_Arrays, and its result is what gets sent.
            l_byt_Size = MyTools.cmp_byte_Arrays(ref l_byt_Size, ref l_byt_Data);
            return DLE_send_Message_and_check_ACK(159, 0x18, l_byt_Size, 500);
        }

        public int get_Bluetooth_Passkey(ref System.String str_Passkey)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(159, 0x19, ref l_byt_Data, 500);
            if (int_err != 0) return int_err;

            str_Passkey = MyTools.Convert_byteArray_to_String(l_byt_Data);

            return 0;
        }

        public int set_Bluetooth_Mode(Byte byt_Mode)
        {
            Byte[] l_byt_Data = new Byte[1];

            l_byt_Data[0] = byt_Mode;

            return DLE_send_Message_and_check_ACK(159, 0x1A, l_byt_Data, 500);
        }

        public int get_Bluetooth_Mode(ref Byte byt_Mode)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(159, 0x1B, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Mode = l_byt_Data[0];

            return 0;
        }

        public int set_Bluetooth_Baudrate(int int_Baudrate)
        {
            Byte[] l_byt_Data = new Byte[4];
            l_byt_Data[0] = (byte)((int_Baudrate >> 24) & 0xFF);
            l_byt_Data[1] = (byte)((int_Baudrate >> 16) & 0xFF);
            l_byt_Data[2] = (byte)((int_Baudrate >> 8) & 0xFF);
            l_byt_Data[3] = (byte)((int_Baudrate >> 0) & 0xFF);
            return DLE_send_Message_and_check_ACK(159, 0x1C, l_byt_Data, 500);
        }

        public int get_Bluetooth_Baudrate(ref int int_Baudrate)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(159, 0x1D, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 4) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            int_Baudrate = (l_byt_Data[0] << 24 | l_byt_Data[1] << 16 | l_byt_Data[2] << 8 | l_byt_Data[3]);
            return 0;
        }

        public int set_Bluetooth_Profile(Byte byt_Profile)
        {
            Byte[] l_byt_Data = new Byte[1];

            l_byt_Data[0] = byt_Profile;

            return DLE_send_Message_and_check_ACK(159, 0x1E, l_byt_Data, 500);
        }

        public int get_Bluetooth_Profile(ref Byte byt_Profile)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(159, 0x1F, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;

            byt_Profile = l_byt_Data[0];

            return 0;
        }

        public int get_ComVoltage(ref int ADC_Value)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(159, 0x28, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 2) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            ADC_Value = (l_byt_Data[0] << 8) + l_byt_Data[1];

            return (int_err);
        }

        //#################################################################################################################
        // Update Control
        //#################################################################################################################
        public int start_Bluetooth_Update(String str_DestinationPath)
        {
            // The acknowledgement wait is 1 s, twice that of the LAN and WLAN update starts.
            Byte[] l_byt_Data = MyTools.Convert_String_to_byteArray(str_DestinationPath);
            return DLE_send_Message_and_check_ACK(159, 0xE0, l_byt_Data, 1000);
        }

        public int get_Bluetooth_Update_Status(ref byte byt_Status)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(159, 0xE1, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            byt_Status = l_byt_Data[0];
            return 0;
        }
        //#####################################################################
        //Special
        //#####################################################################
        public int set_Bluetooth_FCC(byte uc_Value)
        {
            Byte[] l_byt_Data = new Byte[1] { uc_Value };
            return DLE_send_Message_and_check_ACK(159, 0xF0, l_byt_Data, 500);
        }

        public int set_Bluetooth_Bridge()
        {
            return DLE_send_Message_and_check_ACK(159, 0xF1, 500);
        }
        //############################################################################################
        // diverse RFID-Befehle
        //#######################################################################
        // FDX-Befehle
        //#####################################################################
        public int get_FDX_Sample(UInt16 shr_Delay_us, byte byt_Zoom, ref byte[] FDX_Sample)
        {
            // Delay in microseconds big-endian, then zoom.
            Byte[] l_byt_Data = new Byte[3];
            l_byt_Data[0] = (byte)((shr_Delay_us >> 8) & 0xFF);
            l_byt_Data[1] = (byte)((shr_Delay_us >> 0) & 0xFF);
            l_byt_Data[2] = byt_Zoom;

            // The wait adds delay/1000 plus 512*(zoom+1)*1000/134200 ms, both integer divisions,
            // to 1000 ms. For example, delay 5000 and zoom 1 give 5 + 7, so 1012 ms.
            int int_Timeout = (int)((shr_Delay_us / 1000) + ((TX_FRAME_SIZE * (byt_Zoom + 1) * 1000) / 134200));
            int int_err = DLE_send_Message_and_get_Answer(160, l_byt_Data, ref FDX_Sample, 1000 + int_Timeout);

            if (int_err != 0) return int_err;
            // The reply must be exactly 512 bytes.
            if (FDX_Sample.Length != TX_FRAME_SIZE) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return 0;
        }
        /// <summary>
        /// Adds an antenna number as the fourth request byte; the timing and length rules are as
        /// above.
        /// </summary>
        public int get_FDX_Sample(UInt16 shr_Delay_us, byte byt_Zoom, byte byt_AntNr, ref byte[] FDX_Sample)
        {
            Byte[] l_byt_Data = new Byte[4];
            l_byt_Data[0] = (byte)((shr_Delay_us >> 8) & 0xFF);
            l_byt_Data[1] = (byte)((shr_Delay_us >> 0) & 0xFF);
            l_byt_Data[2] = byt_Zoom;
            l_byt_Data[3] = byt_AntNr;
            int int_Timeout = (int)((shr_Delay_us / 1000) + ((TX_FRAME_SIZE * (byt_Zoom + 1) * 1000) / 134200));
            int int_err = DLE_send_Message_and_get_Answer(160, l_byt_Data, ref FDX_Sample, 1000 + int_Timeout);

            if (int_err != 0) return int_err;
            if (FDX_Sample.Length != TX_FRAME_SIZE) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return 0;
        }
        //############################################################################################
        // HDX-Befehle
        //#####################################################################
        public int get_RSSI_Sample(UInt16 shr_Delay_us, byte byt_Zoom, ref Byte[] byt_HDX_Sample)
        {
            // Same timing formula and 512-byte reply as get_FDX_Sample, under command 161.
            Byte[] l_byt_Data = new Byte[3];
            l_byt_Data[0] = (byte)((shr_Delay_us >> 8) & 0xFF);
            l_byt_Data[1] = (byte)((shr_Delay_us >> 0) & 0xFF);
            l_byt_Data[2] = byt_Zoom;

            int int_Timeout = (int)((shr_Delay_us / 1000) + ((TX_FRAME_SIZE * (byt_Zoom + 1) * 1000) / 134200));
            int int_err = DLE_send_Message_and_get_Answer(161, l_byt_Data, ref byt_HDX_Sample, 1000 + int_Timeout);

            if (int_err != 0) return int_err;
            if (byt_HDX_Sample.Length != TX_FRAME_SIZE) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return int_err;
        }

        public int get_RSSI_Sample(UInt16 shr_Delay_us, byte byt_Zoom, byte byt_AntNr, ref Byte[] byt_HDX_Sample)
        {
            Byte[] l_byt_Data = new Byte[4];
            l_byt_Data[0] = (byte)((shr_Delay_us >> 8) & 0xFF);
            l_byt_Data[1] = (byte)((shr_Delay_us >> 0) & 0xFF);
            l_byt_Data[2] = byt_Zoom;
            l_byt_Data[3] = byt_AntNr;

            int int_Timeout = (int)((shr_Delay_us / 1000) + ((TX_FRAME_SIZE * (byt_Zoom + 1) * 1000) / 134200));
            int int_err = DLE_send_Message_and_get_Answer(161, l_byt_Data, ref byt_HDX_Sample, 1000 + int_Timeout);

            if (int_err != 0) return int_err;
            if (byt_HDX_Sample.Length != TX_FRAME_SIZE) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return int_err;
        }

        /// <summary>
        /// The reply is whole 5-byte records, each a 24-bit frequency then a 16-bit value, both
        /// big-endian. int_HdxSimulationValues needs the same length as int_HdxSimulationFrequenz.
        /// </summary>
        public int get_HDX_Simulation_Values(ref int[] int_HdxSimulationFrequenz, ref int[] int_HdxSimulationValues)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(162, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length < 5) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            if ((l_byt_Data.Length % 5) != 0) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            int int_Index = 0;
            for (int l_Id = 0; l_Id < l_byt_Data.Length; l_Id += 5)
            {
                int_HdxSimulationFrequenz[int_Index] = ((l_byt_Data[(l_Id) + 0] << 16) + (l_byt_Data[(l_Id) + 1] << 8) + (l_byt_Data[(l_Id) + 2]));
                int_HdxSimulationValues[int_Index] = ((l_byt_Data[(l_Id) + 3] << 8) + (l_byt_Data[(l_Id) + 4]));
                // Decoding stops once the frequency array is full. A 10-byte reply fills two
                // entries.
                if (++int_Index >= int_HdxSimulationFrequenz.Length) break;
            }
            return int_err;
        }

        public int get_HDX_Sample(UInt16 shr_Delay_us, byte byt_Zoom, ref byte[] byt_HDX_Frequenz_Sample)
        {
            // Same timing formula and 512-byte reply, under command 163.
            Byte[] l_byt_Data = new Byte[3];
            l_byt_Data[0] = (byte)((shr_Delay_us >> 8) & 0xFF);
            l_byt_Data[1] = (byte)((shr_Delay_us >> 0) & 0xFF);
            l_byt_Data[2] = byt_Zoom;

            int int_Timeout = (int)(((shr_Delay_us / 1000) + ((TX_FRAME_SIZE * (byt_Zoom + 1) * 1000) / 134200)));
            int int_err = DLE_send_Message_and_get_Answer(163, l_byt_Data, ref byt_HDX_Frequenz_Sample, 1000 + int_Timeout);

            if (int_err != 0) return int_err;
            if (byt_HDX_Frequenz_Sample.Length != TX_FRAME_SIZE) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return int_err;
        }

        public int get_HDX_Sample(UInt16 shr_Delay_us, byte byt_Zoom, byte byt_AntNr, ref byte[] byt_HDX_Frequenz_Sample)
        {
            Byte[] l_byt_Data = new Byte[4];
            l_byt_Data[0] = (byte)((shr_Delay_us >> 8) & 0xFF);
            l_byt_Data[1] = (byte)((shr_Delay_us >> 0) & 0xFF);
            l_byt_Data[2] = byt_Zoom;
            l_byt_Data[3] = byt_AntNr;
            int int_Timeout = (int)(((shr_Delay_us / 1000) + ((TX_FRAME_SIZE * (byt_Zoom + 1) * 1000) / 134200)));
            int int_err = DLE_send_Message_and_get_Answer(163, l_byt_Data, ref byt_HDX_Frequenz_Sample, 1000 + int_Timeout);

            if (int_err != 0) return int_err;
            if (byt_HDX_Frequenz_Sample.Length != TX_FRAME_SIZE) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return int_err;
        }

        /// <summary>
        /// Same 5-byte record format. int_Size is the record count, set to 0 first so it reads 0 on
        /// any error.
        /// </summary>
        public int get_HDX_Frequenz_Spektrum_Sample(ref int int_Size, ref int[] int_Frequenz, ref int[] int_Values)
        {
            Byte[] l_byt_Data = new Byte[0];
            int_Size = 0;
            int int_err = DLE_send_Message_and_get_Answer(164, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length < 5) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            if ((l_byt_Data.Length % 5) != 0) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            int_Size = l_byt_Data.Length / 5;

            int int_Index = 0;
            for (int l_Id = 0; l_Id < l_byt_Data.Length; l_Id += 5)
            {
                int_Frequenz[int_Index] = ((l_byt_Data[(l_Id) + 0] << 16) + (l_byt_Data[(l_Id) + 1] << 8) + (l_byt_Data[(l_Id) + 2]));
                int_Values[int_Index] = ((l_byt_Data[(l_Id) + 3] << 8) + (l_byt_Data[(l_Id) + 4]));
                if (++int_Index >= int_Frequenz.Length)
                {
                    // Lowered to the array length when the arrays fill first, so 15 bytes into
                    // 2-entry arrays leave int_Size at 2.
                    int_Size = int_Index;
                    break;
                }
            }

            return int_err;
        }
        //#####################################################################
        // FDX Advance
        //#####################################################################
        public int get_FDX_ADV_Sample(UInt16 shr_Delay_us, byte byt_Zoom, ref byte[] FDX_Sample)
        {
            // Same timing formula and 512-byte reply, under command 165.
            Byte[] l_byt_Data = new Byte[3];
            l_byt_Data[0] = (byte)((shr_Delay_us >> 8) & 0xFF);
            l_byt_Data[1] = (byte)((shr_Delay_us >> 0) & 0xFF);
            l_byt_Data[2] = byt_Zoom;

            int int_Timeout = (int)((shr_Delay_us / 1000) + ((TX_FRAME_SIZE * (byt_Zoom + 1) * 1000) / 134200));
            int int_err = DLE_send_Message_and_get_Answer(165, l_byt_Data, ref FDX_Sample, 1000 + int_Timeout);

            if (int_err != 0) return int_err;
            if (FDX_Sample.Length != TX_FRAME_SIZE) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return 0;
        }
        public int get_FDX_ADV_Sample(UInt16 shr_Delay_us, byte byt_Zoom, byte byt_AntNr, ref byte[] FDX_Sample)
        {
            Byte[] l_byt_Data = new Byte[4];
            l_byt_Data[0] = (byte)((shr_Delay_us >> 8) & 0xFF);
            l_byt_Data[1] = (byte)((shr_Delay_us >> 0) & 0xFF);
            l_byt_Data[2] = byt_Zoom;
            l_byt_Data[3] = byt_AntNr;
            int int_Timeout = (int)((shr_Delay_us / 1000) + ((TX_FRAME_SIZE * (byt_Zoom + 1) * 1000) / 134200));
            int int_err = DLE_send_Message_and_get_Answer(165, l_byt_Data, ref FDX_Sample, 1000 + int_Timeout);

            if (int_err != 0) return int_err;
            if (FDX_Sample.Length != TX_FRAME_SIZE) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return 0;
        }
        //############################################################################################
        // diverse RFID-Befehle
        //#######################################################################
        // statusuebergreifende Befehle
        //#######################################################################
        public class ReaderStatus
        {
            /// <summary>
            /// Type codes found at byte 1 of each six-byte get_ReaderStatus record.
            /// </summary>
            public const byte TYPE_U_EXT            = 17;
            public const byte TYPE_U_IN             = 18;
            public const byte TYPE_U_BAT            = 19;
            public const byte TYPE_U_RF             = 20;
            public const byte TYPE_U_OUT            = 21;
            public const byte TYPE_U_USB            = 22;
            public const byte TYPE_U_ETH            = 24;

            public const byte TYPE_I_BAT            = 35;
            public const byte TYPE_I_RF             = 36;

            public const byte TYPE_ANT_U            = 49;
            public const byte TYPE_ANT_I_A          = 50;
            public const byte TYPE_ANT_I_B          = 51;
            public const byte TYPE_ANT_PHASE        = 52;
            /// <summary>
            /// Initial value of Ant_Phase, standing for no phase reported; the other fields use -1
            /// instead.
            /// </summary>
            public const int  ANT_PHASE_NO_VALUE    = -1000;
            public const byte TYPE_ANT_CP_FDX       = 53;
            public const byte TYPE_ANT_CP_HDX       = 54;
            public const byte TYPE_ANT_STATUS       = 55;
            public const byte TYPE_ANT_NR           = 56;
            public const byte TYPE_ANT_IMPEDANCE    = 57;
            public const byte TYPE_ANT_Q            = 58;
            
            public const byte TYPE_T_UC             = 65;
            public const byte TYPE_T_BAT            = 66;
            public const byte TYPE_T_SUPPLY         = 67;

            public const byte TYPE_FDX_U_MEAN       = 81;
            public const byte TYPE_FDX_U_PKPK       = 82;
            public const byte TYPE_FDX_U_RMS        = 83;
            
            public const byte TYPE_HDX_RSSI_MEAN    = 97;
            public const byte TYPE_HDX_RSSI_MAX     = 98;
            
            public const byte TYPE_WIRELESSSYNC_LEVEL  = 113;
            public const byte TYPE_WIRELESSSYNC_STATUS = 114;
            
            public const byte TYPE_STATUS_BAT_CHARGER  = 129;
            
            /// <summary>
            /// Every field keeps its initial value unless the reply has a record of the matching
            /// type.
            /// </summary>
            public int U_Ext_mV = -1;

            public int U_In_mV = -1;
            public int U_Bat_mV = -1;
            public int U_Rf_mV = -1;
            public int U_Out_mV = -1;
            public int U_USB_mV = -1;
            public int U_Eth_mV = -1;

            public int I_Bat_mA = -1;
            public int I_Rf_mA = -1;

            public int Ant_U_mV = -1;
            public int Ant_I_A_mA = -1;
            public int Ant_I_B_mA = -1;
            public int Ant_Phase = -1000;
            public int Ant_Cp_Fdx = -1;
            public int Ant_Cp_Hdx = -1;
            public int Ant_Status = -1;
            public int Ant_Nr = -1;
            public int Ant_Impedance = -1;
            public int Ant_Q = -1;

            public int T_uC_mC = -1;
            public int T_Bat_mC = -1;
            public int T_Supply_mC = -1;

            public int FDX_U_Mean_mV = -1;
            public int FDX_U_Pkpk_mV = -1;
            public int FDX_U_RMS_mV = -1;

            public int HDX_Rssi_Mean_mV = -1;
            public int HDX_Rssi_Max_mV = -1;
            
            public int Wirelesssync_Level_mV = -1;
            public int Wirelesssync_Status = -1;
            
            public int Status_Bat_Charger = -1;
        }
        /// <summary>
        /// Sends byt_Requests as given and decodes the reply as six-byte records: byte 0 nonzero,
        /// byte 1 a type code, bytes 2 to 5 a 32-bit big-endian value. For example, 01 12 00 00 30
        /// 39 sets U_In_mV to 12345.
        /// </summary>
        public int get_ReaderStatus(ref ReaderStatus MyReaderStatus, byte[] byt_Requests)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(168, byt_Requests, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length < 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            for (int Index = 0; Index < l_byt_Data.Length; Index += 6)
            {
                // A record whose first byte is 0 ends the walk.
                if (l_byt_Data[Index + 0] == 0x00) break;
                Int32 l_int_Value = ((l_byt_Data[Index + 2] << 24) + (l_byt_Data[Index + 3] << 16) + (l_byt_Data[Index + 4] << 8) + l_byt_Data[Index + 5]);
                // Types with no case here, such as TYPE_U_EXT and TYPE_T_SUPPLY, are skipped, and
                // their fields keep -1.
                switch (l_byt_Data[Index + 1])
                {
                    //U
                    case ReaderStatus.TYPE_U_IN:
                        MyReaderStatus.U_In_mV = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_U_BAT:
                        MyReaderStatus.U_Bat_mV = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_U_RF:
                        MyReaderStatus.U_Rf_mV = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_U_OUT:
                        MyReaderStatus.U_Out_mV = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_U_USB:
                        MyReaderStatus.U_USB_mV = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_U_ETH:
                        MyReaderStatus.U_Eth_mV = l_int_Value;
                        break;

                    //I
                    case ReaderStatus.TYPE_I_BAT:
                        MyReaderStatus.I_Bat_mA = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_I_RF:
                        MyReaderStatus.I_Rf_mA = l_int_Value;
                        break;

                    //Ant
                    case ReaderStatus.TYPE_ANT_U:
                        MyReaderStatus.Ant_U_mV = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_ANT_I_A:
                        MyReaderStatus.Ant_I_A_mA = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_ANT_I_B:
                        MyReaderStatus.Ant_I_B_mA = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_ANT_PHASE:
                        MyReaderStatus.Ant_Phase = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_ANT_CP_FDX:
                        MyReaderStatus.Ant_Cp_Fdx = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_ANT_CP_HDX:
                        MyReaderStatus.Ant_Cp_Hdx = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_ANT_STATUS:
                        MyReaderStatus.Ant_Status = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_ANT_NR:
                        MyReaderStatus.Ant_Nr = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_ANT_IMPEDANCE:
                        MyReaderStatus.Ant_Impedance = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_ANT_Q:
                        MyReaderStatus.Ant_Q = l_int_Value;
                        break;

                    //T
                    
                    case ReaderStatus.TYPE_T_UC:
                        MyReaderStatus.T_uC_mC = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_T_BAT:
                        MyReaderStatus.T_Bat_mC = l_int_Value;
                        break;
                    
                    //FDX
                    //U
                    case ReaderStatus.TYPE_FDX_U_MEAN:
                        MyReaderStatus.FDX_U_Mean_mV = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_FDX_U_PKPK:
                        MyReaderStatus.FDX_U_Pkpk_mV = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_FDX_U_RMS:
                        MyReaderStatus.FDX_U_RMS_mV = l_int_Value;
                        break;

                    //HDX
                    //RSSI
                    case ReaderStatus.TYPE_HDX_RSSI_MEAN:
                        MyReaderStatus.HDX_Rssi_Mean_mV = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_HDX_RSSI_MAX:
                        MyReaderStatus.HDX_Rssi_Max_mV = l_int_Value;
                        break;

                    //sonstige Sensoren
                    case ReaderStatus.TYPE_WIRELESSSYNC_LEVEL:
                        MyReaderStatus.Wirelesssync_Level_mV = l_int_Value;
                        break;

                    case ReaderStatus.TYPE_WIRELESSSYNC_STATUS:
                        MyReaderStatus.Wirelesssync_Status = l_int_Value;
                        break;
                    
                    //Status
                    case ReaderStatus.TYPE_STATUS_BAT_CHARGER:
                        MyReaderStatus.Status_Bat_Charger = l_int_Value;
                        break;

                    default: break;
                }
            }

            return int_err;
        }
        //############################################################################################
        // Signale testen
        //#######################################################################
        public int Test_Routine_Start()
        {
            return DLE_send_Message_and_check_ACK(170, 500);
        }

        /// <summary>
        /// The reply must be 512 bytes and becomes 256 signed 16-bit samples, low byte first, so
        /// int_Samples needs 256 entries.
        /// </summary>
        public int Test_Routine_get_Signal(byte byt_Value , ref int[] int_Samples)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = byt_Value;
            int int_err = DLE_send_Message_and_get_Answer(171, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != TX_FRAME_SIZE) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            int l_int_index = 0;
            for (int l_int_Id = 0; l_int_Id < (l_byt_Data.Length / 2); l_int_Id++)
            {
                // The Int16 cast makes the sign show, so bytes 18 FC give -1000.
                int_Samples[l_int_Id] = (Int16)((l_byt_Data[(l_int_index) + 1] << 8) + (Int16)(l_byt_Data[(l_int_index)]));
                l_int_index += 2;
            }
            return int_err;
        }

        /// <summary>
        /// Same command 171 as Test_Routine_get_Signal, but the reply is returned raw and must be
        /// 256 bytes.
        /// </summary>
        public int get_HDX_Routine_Test(byte Value , ref Byte[] aData)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = Value;
            int int_err = DLE_send_Message_and_get_Answer(171, l_byt_Data, ref aData, 500);

            if (int_err != 0) return int_err;
            if (aData.Length != 256) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return (int_err);
        }
        //############################################################################################
        // HitagS-Befehle
        //#######################################################################
        public int get_HitagS_Temperatur(ref int ul_UID, ref int Temperatur_mC)
        {
            // Eight bytes: the UID, then the temperature, both 32-bit little-endian.
            Byte[] l_byt_Data = new byte[8];
            int int_err = DLE_send_Message_and_get_Answer(172, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 8) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            ul_UID = (((Int32)l_byt_Data[3]) << 24) + (((Int32)l_byt_Data[2]) << 16) + (((Int32)l_byt_Data[1]) << 8) + (((Int32)l_byt_Data[0]));
            Temperatur_mC = (((Int32)l_byt_Data[7]) << 24) + (((Int32)l_byt_Data[6]) << 16) + (((Int32)l_byt_Data[5]) << 8) + (((Int32)l_byt_Data[4]));

            return int_err;
        }
        //############################################################################################
        // FDX Mode B
        //#######################################################################
        public int set_FDX_StartTime(int ul_Value)
        {
            // Only the low 16 bits of ul_Value are sent, big-endian.
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = (Byte)((ul_Value >> 8) & 0xFF);
            l_byt_Data[1] = (Byte)((ul_Value >> 0) & 0xFF);
            return DLE_send_Message_and_check_ACK(173, l_byt_Data, 500);
        }

        public int get_FDX_B_RawData(ref int[] ul_RawData)
        {
            Byte[] l_byt_Data = new Byte[1];
            int int_err = DLE_send_Message_and_get_Answer(173, ref l_byt_Data, 2000);

            if (int_err != 0) return int_err;

            // The array is zeroed first, so entries beyond the reply stay 0. It needs at least
            // reply length / 4 entries.
            for (int Id = 0; Id < ul_RawData.Length; Id++) ul_RawData[Id] = 0;

            // Words are high byte first and are read while Index <= Length - 4. For example, a
            // 12-byte reply fills entries 0, 1 and 2.
            for (int Index = 0; Index <= (l_byt_Data.Length - 4); Index += 4)
            {
                ul_RawData[Index / 4] = (Int32)((l_byt_Data[Index + 0] << 24) + (l_byt_Data[Index + 1] << 16) + (l_byt_Data[Index + 2] << 8) + l_byt_Data[Index + 3]);
            }
            return int_err;
        }
        //############################################################################################
        // diverse RFID-Befehle
        //#######################################################################
        // FDX Mode B Advance
        //#######################################################################
        public int set_FDX_ADV_StartTime(int ul_Value)
        {
            // Same encoding as set_FDX_StartTime. With a timeout of 0 each of the two attempts
            // makes one 10 ms poll, with the one-second resend pause between them.
            Byte[] l_byt_Data = new Byte[2];
            l_byt_Data[0] = (Byte)((ul_Value >> 8) & 0xFF);
            l_byt_Data[1] = (Byte)((ul_Value >> 0) & 0xFF);
            return DLE_send_Message_and_check_ACK(174, l_byt_Data, 0);
        }
        //############################################################################################
        // diverse RFID-Befehle
        //#######################################################################
        // Special
        //#######################################################################
        public int get_Modul_Code(ref Int16 shr_Code)
        {
            // Two-byte code, big-endian, read as signed.
            Byte[] l_byt_Data = new Byte[1];

            int int_err = DLE_send_Message_and_get_Answer(175, ref l_byt_Data, 500);


            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 2) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            shr_Code = (Int16)((l_byt_Data[0] << 8) + l_byt_Data[1]);
            return int_err;

        }
        //############################################################################################
        // diverse RFID-Befehle
        //#######################################################################
        // geteilte Befehle
        //#######################################################################
        public int set_BT_Settings(Byte[] BT_Settings)
        {
            // Exactly seven bytes in each direction.
            if (BT_Settings.Length != 7) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return DLE_send_Message_and_check_ACK(176, BT_Settings, 500);
        }

        public int get_BT_Settings(ref Byte[] BT_Settings)
        {

            int int_err = DLE_send_Message_and_get_Answer(177, ref BT_Settings, 500);

            if (int_err != 0) return int_err;
            if (BT_Settings.Length != 7) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return (int_err);
        }

        /// <summary>
        /// The alt IP block is 20 bytes and the AP block 34, each checked on both set and get.
        /// </summary>
        public int set_WLAN_alt_IP_Settings(ref Byte[] WIFI_Settings)
        {
            if (WIFI_Settings.Length != 20) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return DLE_send_Message_and_check_ACK(184, WIFI_Settings, 500);
        }

        public int get_WLAN_alt_IP_Settings(ref Byte[] WIFI_Settings)
        {

            int int_err = DLE_send_Message_and_get_Answer(185, ref WIFI_Settings, 500);

            if (int_err != 0) return int_err;
            if (WIFI_Settings.Length != 20) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return (int_err);
        }

        public int set_WLAN_alt_AP_Settings(ref Byte[] WIFI_Settings)
        {
            if (WIFI_Settings.Length != 34) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return DLE_send_Message_and_check_ACK(186, WIFI_Settings, 500);
        }

        public int get_WLAN_alt_AP_Settings(ref Byte[] WIFI_Settings)
        {

            int int_err = DLE_send_Message_and_get_Answer(187, ref WIFI_Settings, 500);

            if (int_err != 0) return int_err;
            if (WIFI_Settings.Length != 34) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return (int_err);
        }
        //#######################################################################
        // MUX Funktionen
        //#######################################################################
        public int save_Mux_Settings()
        {
            return DLE_send_Message_and_check_ACK(192, 500);
        }

        /// <summary>
        /// The mask goes out low byte first.
        /// </summary>
        public int set_Mux_Antenna_Enable(UInt16 us_Value)
        {
            Byte[] l_byt_Data = new Byte[] { (Byte)us_Value, (Byte)(us_Value >> 8) };
            return DLE_send_Message_and_check_ACK(193, l_byt_Data , 500);
        }

        public int get_Mux_Antenna_Enable(ref UInt16 us_Value)
        {
            Byte[] l_byt_Data = new Byte[0];
            int int_err = DLE_send_Message_and_get_Answer(194, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;

            switch (l_byt_Data.Length)
            {
                // The getter accepts a one-byte reply, or a two-byte reply read low byte first.
                case 1: us_Value = l_byt_Data[0]; break;
                case 2: us_Value = (UInt16)(l_byt_Data[0] + (l_byt_Data[1] << 8)); break;
                default: return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            }
            return 0;
        }

        public int set_MUX_Speed(byte Speed)
        {
            Byte[] l_byt_Data = new Byte[] { Speed };
            return DLE_send_Message_and_check_ACK(195, l_byt_Data, 500);

        }

        public int get_MUX_Speed(ref byte Speed)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(196, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            Speed = l_byt_Data[0];
            return (int_err);

        }

        public int get_MUX_TypSize(ref byte bytTypSize)
        {
            Byte[] l_byt_Data = new Byte[0];

            int int_err = DLE_send_Message_and_get_Answer(197, l_byt_Data, ref l_byt_Data, 500);

            if (int_err != 0) return int_err;
            if (l_byt_Data.Length != 1) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            bytTypSize = l_byt_Data[0];
            return (int_err);

        }
        //############################################################################################
        // ISO 15693 Advanced
        //#######################################################################
        public int Fdx_Adv_Read_Uid(ref Byte[] aData)
        {
            // The UID payload is returned raw with no length check; the 2 s wait applies to all
            // these tag commands.
            int int_err = DLE_send_Message_and_get_Answer(208, 0x02, ref aData, 2000);

            if (int_err != 0) return int_err;

            return (int_err);
        }

        /// <summary>
        /// Request: 6-byte UID, first block, block count. The reply must hold four bytes per block.
        /// </summary>
        public int Fdx_Adv_Read_Multiple_Blocks(byte[] aUid, Byte byt_BlockNr, Byte byt_AmountOfBlocks, ref Byte[] aData)
        {
            if (aUid.Length != 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[8];

            l_byt_Data[0] = aUid[0];
            l_byt_Data[1] = aUid[1];
            l_byt_Data[2] = aUid[2];
            l_byt_Data[3] = aUid[3];
            l_byt_Data[4] = aUid[4];
            l_byt_Data[5] = aUid[5];
            l_byt_Data[6] = byt_BlockNr;
            l_byt_Data[7] = byt_AmountOfBlocks;

            // The wait is 2000 ms plus 50 per block, so 8 blocks wait 2400 ms and expect 32 bytes.
            int int_err = DLE_send_Message_and_get_Answer(208, 0x12, l_byt_Data, ref aData, 2000 + (50 * byt_AmountOfBlocks));

            if (int_err != 0) return int_err;
            if (aData.Length != (byt_AmountOfBlocks * 4)) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return (int_err);
        }

        /// <summary>
        /// Five bytes per block in the reply instead of four.
        /// </summary>
        public int Fdx_Adv_Read_Multiple_Blocks_With_Secutity_Status(byte[] aUid, Byte byt_BlockNr, Byte byt_AmountOfBlocks, ref Byte[] aData)
        {
            if (aUid.Length != 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[8];

            l_byt_Data[0] = aUid[0];
            l_byt_Data[1] = aUid[1];
            l_byt_Data[2] = aUid[2];
            l_byt_Data[3] = aUid[3];
            l_byt_Data[4] = aUid[4];
            l_byt_Data[5] = aUid[5];
            l_byt_Data[6] = byt_BlockNr;
            l_byt_Data[7] = byt_AmountOfBlocks;

            int int_err = DLE_send_Message_and_get_Answer(208, 0x13, l_byt_Data, ref aData, 2000 + (50 * byt_AmountOfBlocks));

            if (int_err != 0) return int_err;
            if (aData.Length != (byt_AmountOfBlocks * 5)) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            return (int_err);
        }

        /// <summary>
        /// Request: UID, block number and four data bytes, 11 bytes in all.
        /// </summary>
        public int Fdx_Adv_Write_Single_Block(byte[] aUid, Byte byt_BlockNr, Byte[] byt_BlockData)
        {
            if (aUid.Length != 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            if (byt_BlockData.Length != 4) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[6 + 1 + 4];

            l_byt_Data[0] = aUid[0];
            l_byt_Data[1] = aUid[1];
            l_byt_Data[2] = aUid[2];
            l_byt_Data[3] = aUid[3];
            l_byt_Data[4] = aUid[4];
            l_byt_Data[5] = aUid[5];
            l_byt_Data[6] = byt_BlockNr;
            l_byt_Data[7] = byt_BlockData[0];
            l_byt_Data[8] = byt_BlockData[1];
            l_byt_Data[9] = byt_BlockData[2];
            l_byt_Data[10] = byt_BlockData[3];

            return DLE_send_Message_and_check_ACK(208, 0x14, l_byt_Data, 2000);
        }

        public int Fdx_Adv_Lock_Block(byte[] aUid, Byte byt_BlockNr)
        {
            if (aUid.Length != 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[6 + 1];

            l_byt_Data[0] = aUid[0];
            l_byt_Data[1] = aUid[1];
            l_byt_Data[2] = aUid[2];
            l_byt_Data[3] = aUid[3];
            l_byt_Data[4] = aUid[4];
            l_byt_Data[5] = aUid[5];
            l_byt_Data[6] = byt_BlockNr;

            return DLE_send_Message_and_check_ACK(208, 0x16, l_byt_Data, 2000);
        }

        public int Fdx_Adv_Get_System_Information(byte[] aUid, ref byte[] aData)
        {
            if (aUid.Length != 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            int int_err = DLE_send_Message_and_get_Answer(208, 0x17, aUid, ref aData, 2000);

            if (int_err != 0) return int_err;

            return (int_err);
        }

        public int Fdx_Adv_Timing_Test()
        {
            int int_err = DLE_send_Message_and_check_ACK(208,0xFF, 2000);

            if (int_err != 0) return int_err;

            return (int_err);
        }
        //############################################################################################
        // diverse RFID-Befehle
        //#######################################################################
        // HDX Advance
        //#######################################################################
        public int Hdx_Adv_Stay_Quiet(byte[] aUid)
        {
            // The reply payload lands in the local request array and is discarded; only the error
            // code is returned.
            if (aUid.Length != 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[6];

            l_byt_Data[0] = aUid[0];
            l_byt_Data[1] = aUid[1];
            l_byt_Data[2] = aUid[2];
            l_byt_Data[3] = aUid[3];
            l_byt_Data[4] = aUid[4];
            l_byt_Data[5] = aUid[5];

            return DLE_send_Message_and_get_Answer(209, 0x01, l_byt_Data, ref l_byt_Data, 2000);
        }

        /// <summary>
        /// The HDX UID reply must be exactly six bytes.
        /// </summary>
        public int Hdx_Adv_Read_Uid(ref Byte[] aData)
        {
            int int_err = DLE_send_Message_and_get_Answer(209, 0x02, ref aData, 2000);

            if (int_err != 0) return int_err;
            if (aData.Length != 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return (int_err);
        }

        public int Hdx_Adv_Read_Multiple_Blocks(byte[] aUid, Byte byt_BlockNr, Byte byt_AmountOfBlocks, ref Byte[] aData)
        {
            if (aUid.Length != 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[8];

            l_byt_Data[0] = aUid[0];
            l_byt_Data[1] = aUid[1];
            l_byt_Data[2] = aUid[2];
            l_byt_Data[3] = aUid[3];
            l_byt_Data[4] = aUid[4];
            l_byt_Data[5] = aUid[5];
            l_byt_Data[6] = byt_BlockNr;
            l_byt_Data[7] = byt_AmountOfBlocks;

            int int_err = DLE_send_Message_and_get_Answer(209, 0x12, l_byt_Data, ref aData, 2000 + (50 * byt_AmountOfBlocks));

            if (int_err != 0) return int_err;
            if (aData.Length != (byt_AmountOfBlocks * 4)) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return (int_err);
        }

        public int Hdx_Adv_Read_Multiple_Blocks_With_Secutity_Status(byte[] aUid, Byte byt_BlockNr, Byte byt_AmountOfBlocks, ref Byte[] aData)
        {
            if (aUid.Length != 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[8];

            l_byt_Data[0] = aUid[0];
            l_byt_Data[1] = aUid[1];
            l_byt_Data[2] = aUid[2];
            l_byt_Data[3] = aUid[3];
            l_byt_Data[4] = aUid[4];
            l_byt_Data[5] = aUid[5];
            l_byt_Data[6] = byt_BlockNr;
            l_byt_Data[7] = byt_AmountOfBlocks;

            int int_err = DLE_send_Message_and_get_Answer(209, 0x13, l_byt_Data, ref aData, 2000 + (50 * byt_AmountOfBlocks));

            if (int_err != 0) return int_err;
            if (aData.Length != (byt_AmountOfBlocks * 5)) return (int)ERROR_CODE.ERROR_DATA_SIZE;
            return (int_err);
        }

        public int Hdx_Adv_Write_Single_Block(byte[] aUid, Byte byt_BlockNr, Byte[] byt_BlockData)
        {
            if (aUid.Length != 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            if (byt_BlockData.Length != 4) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[6 + 1 + 4];

            l_byt_Data[0] = aUid[0];
            l_byt_Data[1] = aUid[1];
            l_byt_Data[2] = aUid[2];
            l_byt_Data[3] = aUid[3];
            l_byt_Data[4] = aUid[4];
            l_byt_Data[5] = aUid[5];
            l_byt_Data[6] = byt_BlockNr;
            l_byt_Data[7] = byt_BlockData[0];
            l_byt_Data[8] = byt_BlockData[1];
            l_byt_Data[9] = byt_BlockData[2];
            l_byt_Data[10] = byt_BlockData[3];

            return DLE_send_Message_and_check_ACK(209, 0x14, l_byt_Data, 2000);
        }

        public int Hdx_Adv_Lock_Block(byte[] aUid, Byte byt_BlockNr)
        {
            if (aUid.Length != 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[6 + 1];

            l_byt_Data[0] = aUid[0];
            l_byt_Data[1] = aUid[1];
            l_byt_Data[2] = aUid[2];
            l_byt_Data[3] = aUid[3];
            l_byt_Data[4] = aUid[4];
            l_byt_Data[5] = aUid[5];
            l_byt_Data[6] = byt_BlockNr;

            return DLE_send_Message_and_check_ACK(209, 0x16, l_byt_Data, 2000);
        }

        public int Hdx_Adv_Get_System_Information(byte[] aUid, ref byte[] aData)
        {
            if (aUid.Length != 6) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            int int_err = DLE_send_Message_and_get_Answer(209, 0x17, aUid, ref aData, 2000);

            if (int_err != 0) return int_err;

            return (int_err);
        }

        public int Hdx_Adv_Timing_Test()
        {
            int int_err = DLE_send_Message_and_check_ACK(209, 0xFF, 2000);

            if (int_err != 0) return int_err;

            return (int_err);
        }
        //############################################################################################
        // diverse RFID-Befehle
        //#######################################################################
        // UHF EPC GEN2
        //#######################################################################
        public int UHF_Read_EPC(ref Byte[] aEPC)
        {
            // The EPC reply must be exactly 12 bytes.
            int int_err = DLE_send_Message_and_get_Answer(210, 0x02, ref aEPC, 2000);

            if (int_err != 0) return int_err;
            if (aEPC.Length != 12) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return (int_err);
        }

        /// <summary>
        /// Request: 12-byte EPC, first block, block count. The reply has four bytes per block, with
        /// a flat 2 s wait whatever the count.
        /// </summary>
        public int UHF_GEN2_Read_Multiple_Blocks(byte[] aEPC_96, Byte byt_BlockNr, Byte byt_AmountOfBlocks, ref Byte[] aData)
        {
            if (aEPC_96.Length != 12) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[14];

            for (int i = 0; i < 12; i++) l_byt_Data[i] = aEPC_96[i];
            l_byt_Data[12] = byt_BlockNr;
            l_byt_Data[13] = byt_AmountOfBlocks;

            int int_err = DLE_send_Message_and_get_Answer(210, 0x12, l_byt_Data, ref aData, 2000);

            if (int_err != 0) return int_err;
            if (aData.Length != (byt_AmountOfBlocks * 4)) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return (int_err);
        }

        public int UHF_GEN2_Write_Single_Block(byte[] aEPC_96, Byte byt_BlockNr, Byte[] byt_BlockData)
        {
            if (aEPC_96.Length != 12) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            if (byt_BlockData.Length != 4) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[12 + 1 + 4];

            for (int i = 0; i < 12; i++) l_byt_Data[i] = aEPC_96[i];
            l_byt_Data[12] = byt_BlockNr;
            l_byt_Data[13] = byt_BlockData[0];
            l_byt_Data[14] = byt_BlockData[1];
            l_byt_Data[15] = byt_BlockData[2];
            l_byt_Data[16] = byt_BlockData[3];

            return DLE_send_Message_and_check_ACK(210, 0x14, l_byt_Data, 2000);
        }

        /// <summary>
        /// The block data must be a multiple of four bytes and follows the EPC and block number
        /// unchanged.
        /// </summary>
        public int UHF_GEN2_Write_Multi_Blocks(byte[] aEPC_96, Byte byt_BlockNr, Byte[] byt_BlockData)
        {
            if (aEPC_96.Length != 12) return ((int)ERROR_CODE.ERROR_DATA_SIZE);
            if ((byt_BlockData.Length % 4) != 0) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[12 + 1  + (byt_BlockData.Length )];

            for (int i = 0; i < 12; i++) l_byt_Data[i] = aEPC_96[i];
            l_byt_Data[12] = byt_BlockNr;
            for (int i = 0; i < byt_BlockData.Length; i++) l_byt_Data[i+13] = byt_BlockData[i];
            return DLE_send_Message_and_check_ACK(210, 0x15, l_byt_Data, 2000);
        }
        //############################################################################################
        // diverse RFID-Befehle
        //#######################################################################
        // RW
        //#######################################################################
        public int Hdx_Rw_Read(ref byte[] byt_Data)
        {
            // The reply must be 13 bytes.
            int int_err = DLE_send_Message_and_get_Answer(211, 0x12, ref byt_Data, 1000);

            if (int_err != 0) return int_err;
            if (byt_Data.Length != 13) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return (int_err);
        }

        /// <summary>
        /// Accepts 8 data bytes, or 10 when a CRC is already appended.
        /// </summary>
        public int Hdx_Rw_Write(Byte[] byt_Data)
        {
            if ((byt_Data.Length != 8) && (byt_Data.Length != 10)) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            return DLE_send_Message_and_check_ACK(211, 0x14, byt_Data, 2000);
        }

        /// <summary>
        /// Copies the first 8 bytes through MyTools.Array_cpy and appends us_Crc16 low byte first,
        /// then sends through the 10-byte path.
        /// </summary>
        public int Hdx_Rw_Write(Byte[] byt_Data, UInt16 us_Crc16)
        {
            Byte[] l_byt_Data = new Byte[10];

            MyTools.Array_cpy(ref l_byt_Data, byt_Data, 8);
            l_byt_Data[8] = (Byte)(us_Crc16 & 0xFF);
            l_byt_Data[9] = (Byte)(us_Crc16 >> 8);

            return Hdx_Rw_Write(l_byt_Data);
        }
        //#######################################################################
        // MP
        //#######################################################################
        public int Hdx_Mp_Read(Byte uc_Page, ref byte[] byt_Data)
        {
            // The reply must be 13 bytes.
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = uc_Page;
            int int_err = DLE_send_Message_and_get_Answer(212, 0x12, l_byt_Data, ref byt_Data, 1000);

            if (int_err != 0) return int_err;

            if (byt_Data.Length != 13) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            // Bits 2 to 7 of byte 10 must equal the page, so page 5 accepts byte values 0x14 to
            // 0x17.
            if (((byt_Data[10] >> 2) & 0x3F) != uc_Page)
            {
                return ((int)ERROR_CODE.ERROR_DATA);
            }

            return (int_err);
        }

        /// <summary>
        /// Page number followed by 8 or 10 data bytes.
        /// </summary>
        public int Hdx_Mp_Write(Byte uc_Page, Byte[] byt_Data)
        {
            if ((byt_Data.Length != 8) && (byt_Data.Length != 10)) return ((int)ERROR_CODE.ERROR_DATA_SIZE);

            Byte[] l_byt_Data = new Byte[1 + byt_Data.Length];

            l_byt_Data[0] = uc_Page;
            for (int i = 0; i < (byt_Data.Length); i++) l_byt_Data[i + 1] = byt_Data[i];

            return DLE_send_Message_and_check_ACK(212, 0x14, l_byt_Data, 2000);
        }

        public int Hdx_Mp_Lock(Byte uc_Page)
        {
            Byte[] l_byt_Data = new Byte[1];
            l_byt_Data[0] = uc_Page;
            return DLE_send_Message_and_check_ACK(212, 0x16, l_byt_Data, 1000);
        }
        //#################################################################################################################
        // Update Control
        //#################################################################################################################
        public int start_Update(String str_DestinationPath)
        {
            // The path bytes form the payload of command 224.
            Byte[] l_byt_Data = MyTools.Convert_String_to_byteArray(str_DestinationPath);
            return DLE_send_Message_and_check_ACK(224, l_byt_Data, 500);
        }

        //#####################################################################
        //Debug
        //#####################################################################
        public int start_USB_MCD_Mode(UInt16 shr_DelayMs)
        {
            // Delay in ms as 16-bit big-endian.
            Byte[] l_byt_Data = new Byte[2];

            l_byt_Data[0] = (Byte)((shr_DelayMs >> 8) & 0xFF);
            l_byt_Data[1] = (Byte)((shr_DelayMs >> 0) & 0xFF);
           
            return DLE_send_Message_and_check_ACK(225, l_byt_Data , 500);
        }
        //#####################################################################
        // Daten aufbereiten
        //#####################################################################
        public bool DLE_check_Ptr_structure_is_Ok(ref byte[] byt_Data, int int_DataSize)
        {
            // Overload for callers that need no count or sizes.
            int l_int_AmountOfFelds = 0;
            int l_int_FeldSizeMin = 0;
            int l_int_FeldSizeMax = 0;
            return DLE_check_Ptr_structure_is_Ok(ref byt_Data, int_DataSize, ref l_int_AmountOfFelds, ref l_int_FeldSizeMin, ref l_int_FeldSizeMax);
        }

        public bool DLE_check_Ptr_structure_is_Ok(ref byte[] byt_Data, int int_DataSize, ref int int_AmountOfFelds)
        {
            int l_int_FeldSizeMin = 0;
            int l_int_FeldSizeMax = 0;
            return DLE_check_Ptr_structure_is_Ok(ref byt_Data, int_DataSize, ref int_AmountOfFelds, ref l_int_FeldSizeMin, ref l_int_FeldSizeMax);
        }

        /// <summary>
        /// Validates a length-prefixed field list: each field's first byte is its total length
        /// including that byte, and a 0 ends the list, which must fall exactly on the last byte. It
        /// returns the field count and the smallest and largest lengths. For example, 03 12 34 02
        /// 07 00 gives 2 fields, min 2 and max 3.
        /// </summary>
        public bool DLE_check_Ptr_structure_is_Ok(ref byte[] byt_Data, int int_DataSize, ref int int_AmountOfFelds, ref int int_FeldSizeMin, ref int int_FeldSizeMax)
        {
            int_AmountOfFelds = 0;

            // Null data, an empty size or a size beyond the array fails at once.
            if ((byt_Data == null) || (int_DataSize < 1) || (int_DataSize > byt_Data.Length)) return false;

            int l_int_IndexA = 0;
            int l_int_FeldLongthAkt = byt_Data[l_int_IndexA];
            int_FeldSizeMin = l_int_FeldLongthAkt;
            int_FeldSizeMax = l_int_FeldLongthAkt;
            while (l_int_FeldLongthAkt > 0)
            {
                if (int_FeldSizeMin > l_int_FeldLongthAkt) int_FeldSizeMin = l_int_FeldLongthAkt;
                if (int_FeldSizeMax < l_int_FeldLongthAkt) int_FeldSizeMax = l_int_FeldLongthAkt;
                l_int_IndexA += l_int_FeldLongthAkt;
                // A field reaching past the data without room for a terminator fails.
                if ((l_int_IndexA + 1) > int_DataSize) return false;

                int_AmountOfFelds++;
                l_int_FeldLongthAkt = byt_Data[l_int_IndexA];
            }
            // Bytes after the terminator also fail.
            if ((l_int_IndexA + 1) != int_DataSize) return false;
            return true;
        }

        /// <summary>
        /// Copies each field, length byte included, into one row of a [count, longest] array, with
        /// shorter rows zero-padded. Validation uses the full array length rather than
        /// int_DataSize. A failed check returns an empty 0 by 0 array.
        /// </summary>
        public byte[,] DLE_Ptr_structure_convert_to_ByteFelds(ref byte[] byt_Data, int int_DataSize)
        {
            int l_int_AmountOfFelds = 0;
            int l_int_FeldSizeMin = 0;
            int l_int_FeldSizeMax = 0;
            if (!DLE_check_Ptr_structure_is_Ok(ref byt_Data, byt_Data.Length, ref l_int_AmountOfFelds, ref l_int_FeldSizeMin, ref l_int_FeldSizeMax))
            {
                byte[,] byt = new byte[0, 0]; return byt;
            }

            byte[,] l_byt_Data = new byte[l_int_AmountOfFelds, l_int_FeldSizeMax];

            int l_int_IndexA = 0;
            int l_int_FeldId = 0;
            int l_int_FeldLongthAkt = byt_Data[l_int_IndexA];

            while (l_int_FeldLongthAkt > 0)
            {
                for (int i = 0; i < l_int_FeldLongthAkt; i++)
                {
                    l_byt_Data[l_int_FeldId, i] = byt_Data[l_int_IndexA + i];
                }
                l_int_IndexA += l_int_FeldLongthAkt;
                l_int_FeldId++;

                l_int_FeldLongthAkt = byt_Data[l_int_IndexA];
            }

            return l_byt_Data;
        }

        /// <summary>
        /// Returns the payload of the field at int_PtrIndex without its length byte and moves
        /// int_PtrIndex past it. On 03 12 34 02 07 00, successive calls give {12 34}, {07}, then an
        /// empty array.
        /// </summary>
        public Byte[] DLE_Ptr_structure_get_next_ByteFeld(ref Byte[] byt_Data, ref int int_PtrIndex)
        {
            // An index outside the data, a 0 terminator or a field overrunning the data returns an
            // empty array and leaves the index unchanged.
            if ((int_PtrIndex < 0) || (int_PtrIndex >= byt_Data.Length)) return new Byte[0];
            int l_int_FeldSize = byt_Data[int_PtrIndex] - 1;
            if (l_int_FeldSize == -1) return new Byte[0];
            if ((int_PtrIndex + 1 + l_int_FeldSize) > byt_Data.Length) return new Byte[0];

            Byte[] l_byt_Data = new Byte[l_int_FeldSize];
            for (int i = 0; i < l_int_FeldSize; i++) l_byt_Data[i] = byt_Data[int_PtrIndex + 1 + i];
            int_PtrIndex = int_PtrIndex + l_int_FeldSize + 1;
            return l_byt_Data;
        }

        public static bool DLE_Frame_To_Felds(Byte[] Data, ref Byte[] byt_Feld1, ref Byte[] byt_Feld2)
        {
            Byte[] byt_Feld3 = new Byte[0];
            return DLE_Frame_To_Felds(Data, ref byt_Feld1, ref byt_Feld2, ref byt_Feld3);
        }

        public static bool DLE_Frame_To_Felds(Byte[] Data, ref Byte[] byt_Feld1, ref Byte[] byt_Feld2, ref Byte[] byt_Feld3)
        {
            Byte[] byt_Feld4 = new Byte[0];
            return DLE_Frame_To_Felds(Data, ref byt_Feld1, ref byt_Feld2, ref byt_Feld3, ref byt_Feld4);
        }

        /// <summary>
        /// Splits up to four length-prefixed fields into the ref arrays, each without its length
        /// byte. Fields not reached keep the arrays the caller passed in.
        /// </summary>
        public static bool DLE_Frame_To_Felds(Byte[] Data, ref Byte[] byt_Feld1, ref Byte[] byt_Feld2, ref Byte[] byt_Feld3, ref Byte[] byt_Feld4)
        {
            try
            {//Feld 1 Start
                int int_FrameIndex = 0;
                // Reaching a 0 terminator after zero to four fields returns true.
                if (Data[int_FrameIndex] == 0) return true;

                byt_Feld1 = new Byte[Data[int_FrameIndex] - 1];
                for (int i = 0; i < (byt_Feld1.Length); i++) byt_Feld1[i] = Data[++int_FrameIndex];
                //Feld 1 Ende
         
                if (Data[++int_FrameIndex] == 0) return true;
                //Feld 2 Start
                byt_Feld2 = new Byte[Data[int_FrameIndex] - 1];
                for (int i = 0; i < (byt_Feld2.Length); i++) byt_Feld2[i] = Data[++int_FrameIndex];
                //Feld 2 Ende

                if (Data[++int_FrameIndex] == 0) return true;
                //Feld 3 Start
                byt_Feld3 = new Byte[Data[int_FrameIndex] - 1];
                for (int i = 0; i < (byt_Feld3.Length); i++) byt_Feld3[i] = Data[++int_FrameIndex];
                //Feld 3 Ende
                
                if (Data[++int_FrameIndex] == 0) return true;
                //Feld 4 Start
                byt_Feld4 = new Byte[Data[int_FrameIndex] - 1];
                for (int i = 0; i < (byt_Feld4.Length); i++) byt_Feld4[i] = Data[++int_FrameIndex];
                //Feld 4 Ende

                if (Data[++int_FrameIndex] == 0) return true;
            }
            catch
            {
            }
            // An index overrun, caught above, or a fifth field returns false.
            return false;
        }
        //#################################################################################################################
        //Verbindungsfunktionen
        //#################################################################################################################
        //#################################################################################################################
        //Connect
        //#####################################################################
        public int Connect_Serial(string PortName, int BaudRate)
        {
            // Closes every link first, so only one transport is active afterwards.
            Disconnect();

            g_int_ConnectionType = CONNECTION_TYPE.SERIAL;

            if (m_serialPort.IsOpen)
            {
                if ((m_serialPort.PortName != PortName) ||
                    (m_serialPort.BaudRate != BaudRate))
                {

                    DisConnectSerial();
                }
            }

            if (!m_serialPort.IsOpen)
            {
                // The port name must contain COM and appear in Connection.Get_sorted_PortNames.
                // Otherwise the result is ERROR_NO_CONNECTION without touching the port.
                if (!(PortName.Contains("COM"))) return ((int)ERROR_CODE.ERROR_NO_CONNECTION);
                string[] l_array = Connection.Get_sorted_PortNames();

                bool bol_PortFound = false;
                foreach (string port in l_array)
                {
                    if (port.Equals(PortName)) { bol_PortFound = true; break; }
                }
                if (bol_PortFound == false) return ((int)ERROR_CODE.ERROR_NO_CONNECTION);

                try
                {
                    m_serialPort.PortName = PortName;
                    m_serialPort.BaudRate = BaudRate;
                    // Removing before adding keeps exactly one DataReceived subscription however
                    // often the port is reconnected.
                    m_serialPort.DataReceived -= new SerialDataReceivedEventHandler(m_SerialPort_DataReceived);
                    m_serialPort.DataReceived += new SerialDataReceivedEventHandler(m_SerialPort_DataReceived);
                    m_serialPort.Open();
                    m_serialPort.DtrEnable = true;
                    // Stale input from before the open is discarded so the parser starts clean.
                    m_serialPort.DiscardInBuffer();
                    int l_int_Try = 0;

                    // Waits for IsOpen in 100 ms steps, giving up after about five seconds.
                    do
                    {
                        System.Threading.Thread.Sleep(100);
                        if (l_int_Try++ > 50) break;
                    }
                    while (m_serialPort.IsOpen == false);
                }
                catch (Exception e)
                {
                    // Open failures are shown in a message box and reported as
                    // ERROR_NO_CONNECTION.
                    System.Windows.Forms.MessageBox.Show(e.Message.ToString());
                    return ((int)ERROR_CODE.ERROR_NO_CONNECTION);
                }
            }
            return 0;
        }

        /// <summary>
        /// The client is bound to the listen port and connected to the device address, so Send
        /// needs no endpoint. A background thread then feeds every datagram into the parser.
        /// Nothing here catches exceptions, so an unparsable address or a busy port throws to the
        /// caller.
        /// </summary>
        public int Connect_Udp(string str_DeviceIp, int int_Transmit_Port, int int_Listen_Port)
        {
            Disconnect();

            g_int_ConnectionType = CONNECTION_TYPE.UDP;

            g_UdpClient = new UdpClient(int_Listen_Port);
            g_UdpClient_IPEndPoint = new IPEndPoint(IPAddress.Any, int_Listen_Port);

            IPEndPoint l_Connection = new IPEndPoint(IPAddress.Parse(str_DeviceIp), int_Transmit_Port);
            g_UdpClient.Connect(l_Connection);

            Thread l_udpClientThread = new Thread(new ThreadStart(UdpClientThread));
            l_udpClientThread.IsBackground = true;
            l_udpClientThread.SetApartmentState(ApartmentState.STA);
            l_udpClientThread.Start();

            return ((int)ERROR_CODE.NO_ERROR);
        }

        /// <summary>
        /// Connects to the device port, opens its stream and starts a background reader. A refused
        /// or failed connect returns ERROR_NO_CONNECTION.
        /// </summary>
        public int Connect_TcpClient(string str_DeviceIp, int int_Port)
        {
            Disconnect();

            g_int_ConnectionType = CONNECTION_TYPE.TCP_CLIENT;

            IPEndPoint l_Connection = new IPEndPoint(IPAddress.Parse(str_DeviceIp), int_Port);

            try
            {
                if (m_TcpClient.Connected == false)
                {
                    if (m_TcpClient.Client.RemoteEndPoint != null)
                    {
                        string[] l_RemoteEndPoint = m_TcpClient.Client.RemoteEndPoint.ToString().Split(',');

                        if ((l_Connection.Address.ToString() != l_RemoteEndPoint[0]) ||
                            (l_Connection.Port.ToString() != l_RemoteEndPoint[1]))
                        {
                            DisConnectTcpClient();
                        }
                    }
                }
            }
            catch (System.IO.IOException e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
                DisConnectTcpClient();
            }

            if (m_TcpClient.Connected == false)
            {
                try
                {
                    m_TcpClient.Connect(l_Connection);
                    if (m_TcpClient.Connected == false) return ((int)ERROR_CODE.ERROR_NO_CONNECTION);

                    m_TcpStream = m_TcpClient.GetStream();
                    m_TcpStream.Flush();

                    // The reader thread must start only after m_TcpStream is set, because it reads
                    // from that field.
                    Thread l_TcpClientThread = new Thread(new ThreadStart(TcpClientThread));
                    l_TcpClientThread.IsBackground = true;
                    l_TcpClientThread.SetApartmentState(ApartmentState.STA);
                    l_TcpClientThread.Start();
                }
                catch
                {
                    return ((int)ERROR_CODE.ERROR_NO_CONNECTION);
                }
            }

            return ((int)ERROR_CODE.NO_ERROR);
        }
        //#####################################################################
        //Connection control
        //#####################################################################
        public bool IsConnectionOk()
        {
            // Reports the state of the transport chosen by the last Connect call. For UDP an
            // existing client object counts as connected.
            switch (g_int_ConnectionType)
            {
                case CONNECTION_TYPE.SERIAL:
                    return m_serialPort.IsOpen;
                case CONNECTION_TYPE.UDP:
                    return g_UdpClient != null;
                case CONNECTION_TYPE.TCP_CLIENT:
                    return m_TcpClient.Connected;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Polls every 100 ms until the link is up or the time is used up. A timeout of 500 ms
        /// allows up to six sleeps before the final check.
        /// </summary>
        public bool IsConnectionOk(int intTimeOut_Ms)
        {
            intTimeOut_Ms = intTimeOut_Ms / 100;
            while (!IsConnectionOk())
            {
                System.Threading.Thread.Sleep(100);
                if (--intTimeOut_Ms < 0) break;
            }
            return (IsConnectionOk());
        }
        
        /// <summary>
        /// Compares the open serial link and the node addresses with the expected ones and returns
        /// the first mismatch found.
        /// </summary>
        public int CheckConnectionSerial(string PortName, int BaudRate, byte byt_src_add, byte byt_dst_add)
        {
            if (!m_serialPort.IsOpen)
                return ((int)ERROR_CODE.ERROR_NO_CONNECTION);

            if (m_serialPort.PortName != PortName)
                return ((int)ERROR_CODE.WRONG_COMPORT);

            if (m_serialPort.BaudRate != BaudRate)
                return ((int)ERROR_CODE.WRONG_BAUDRATE);

            if (g_byt_Node_Source != byt_src_add)
                return ((int)ERROR_CODE.WRONG_SRC);

            if (g_byt_Node_Destination != byt_dst_add)
                return ((int)ERROR_CODE.WRONG_DST);

            return ((int)ERROR_CODE.NO_ERROR);
        }

        /// <summary>
        /// Splits the endpoints' text at ':' to compare the address and ports, which assumes the
        /// address:port form of IPv4. Any exception, such as a missing endpoint, counts as
        /// ERROR_WRONG_CONNECTION.
        /// </summary>
        public int CheckConnectionUdpClient(string str_DeviceIp, int int_DevicePort, int int_LocalPort, byte src_add, byte dst_add)
        {
            try
            {
                if (g_UdpClient == null)
                    return ((int)ERROR_CODE.ERROR_NO_CONNECTION);

                string[] l_RemoteEndPoint = g_UdpClient.Client.RemoteEndPoint.ToString().Split(new Char[] { ':' });
                if (l_RemoteEndPoint[0] != str_DeviceIp)
                    return ((int)ERROR_CODE.ERROR_WRONG_CONNECTION);

                if (l_RemoteEndPoint[1] != int_DevicePort.ToString())
                    return ((int)ERROR_CODE.ERROR_WRONG_CONNECTION);

                string[] l_LocalEndPoint = g_UdpClient.Client.LocalEndPoint.ToString().Split(new Char[] { ':' });
                if (l_LocalEndPoint[1] != int_LocalPort.ToString())
                    return ((int)ERROR_CODE.ERROR_WRONG_CONNECTION);
            }
            catch
            {
                return ((int)ERROR_CODE.ERROR_WRONG_CONNECTION);
            }

            if (g_byt_Node_Source != src_add) return ((int)ERROR_CODE.WRONG_SRC);
            if (g_byt_Node_Destination != dst_add) return ((int)ERROR_CODE.WRONG_DST);

            return ((int)ERROR_CODE.NO_ERROR);
        }

        /// <summary>
        /// Same endpoint comparison for the TCP client, followed by the node address checks.
        /// </summary>
        public int CheckConnectionTcpClient(string Ip, int Port, byte src_add, byte dst_add)
        {
            try
            {
                if (!m_TcpClient.Connected)
                    return ((int)ERROR_CODE.ERROR_NO_CONNECTION);

                string[] l_RemoteEndPoint = m_TcpClient.Client.RemoteEndPoint.ToString().Split(new Char[] { ':' });
                if (l_RemoteEndPoint[0] != Ip)
                    return ((int)ERROR_CODE.ERROR_WRONG_CONNECTION);

                if (l_RemoteEndPoint[1] != Port.ToString())
                    return ((int)ERROR_CODE.ERROR_WRONG_CONNECTION);
            }
            catch
            {
                return ((int)ERROR_CODE.ERROR_WRONG_CONNECTION);
            }

            if (g_byt_Node_Source != src_add) return ((int)ERROR_CODE.WRONG_SRC);
            if (g_byt_Node_Destination != dst_add) return ((int)ERROR_CODE.WRONG_DST);
            
            return ((int)ERROR_CODE.NO_ERROR);
        }
        //#####################################################################
        //Disconnect
        //#####################################################################
        public bool Disconnect()
        {
            // Closes all three transports whichever one is active; any exception turns into false.
            try
            {
                DisConnectSerial();
                DisConnectUdp();
                DisConnectTcpClient();
                return true;
            }
            catch { return false; }
        }

        private void DisConnectSerial()
        {
            // Both buffers are discarded before Close, so pending output is not sent and pending
            // input is not parsed.
            if (m_serialPort.IsOpen)
            {
                m_serialPort.DiscardInBuffer();
                m_serialPort.DiscardOutBuffer();
                m_serialPort.Close();
            }
        }

        private void DisConnectUdp()
        {
            // Closing the client makes the blocked Receive in UdpClientThread throw, which ends
            // that thread.
            if (g_UdpClient != null)
                g_UdpClient.Close();

            g_UdpClient = null;
            System.GC.Collect();
        }

        private void DisConnectTcpClient()
        {
            // Closing the stream makes the blocking read in TcpClientThread fail and ends that
            // thread.
            if (m_TcpClient.Connected)
            {
                m_TcpStream.Close();
                m_TcpStream.Dispose();
                m_TcpClient.Close();

                // Connected may stay true after Close when no socket call has failed yet (the
                // reader has gone), so the wait ends after about one second.
                int i = 10;
                do
                {
                    System.Threading.Thread.Sleep(100);
                }
                while (m_TcpClient.Connected && (i-- > 0));
            }
            m_TcpClient = new TcpClient();
            System.GC.Collect();
        }
        //#####################################################################
        //Device connection
        //#####################################################################
        public int ConnectDevice(Byte HostAdd, byte byt_DeviceAdd)
        {
            // Needs an open link. Sets the destination and source addresses used in every later
            // frame, then sends the connection request; only a successful reply marks the device
            // connected.
            if (!IsConnectionOk()) return (int)ERROR_CODE.ERROR_NO_CONNECTION;

            g_byt_Node_Destination = byt_DeviceAdd;
            g_byt_Node_Source = HostAdd;

            int int_err = get_Connection_Request();

            if (int_err == 0) isDeviceConnected = true;

            return int_err;
        }

        public Boolean IsDeviceConnected { get { return isDeviceConnected; } }
        //#################################################################################################################
        //Senden
        //#####################################################################
        public int send_Message(ref Byte[] pBuffer, int int_pBufferSize)
        {
            // Sends the finished frame over the transport chosen by the last Connect call.
            if (!IsConnectionOk())
                return ((int)ERROR_CODE.ERROR_NO_CONNECTION);

            switch (g_int_ConnectionType)
            {
                case CONNECTION_TYPE.SERIAL:
                    return send_Message_Serial(ref pBuffer, int_pBufferSize);
                case CONNECTION_TYPE.UDP:
                    return send_Message_Udp(ref pBuffer, int_pBufferSize);
                case CONNECTION_TYPE.TCP_CLIENT:
                    return send_Message_TcpClient(ref pBuffer, int_pBufferSize);
                default:
                    return ((int)ERROR_CODE.ERROR_NO_CONNECTION);
            }
        }

        /// <summary>
        /// A failed write closes the port inside the inner catch, after which IsConnectionOk
        /// reports the link down for later requests. Errors outside it show a message box and
        /// replace the port object.
        /// </summary>
        public int send_Message_Serial(ref Byte[] pBuffer, int int_pBufferSize)
        {
            try
            {
                try
                {
                    if (m_serialPort.IsOpen)
                    {
                        m_serialPort.Write(pBuffer, 0, int_pBufferSize);
                        //Monitor
                        write_to_MonitorBuffer(pBuffer,int_pBufferSize, false);
                    }
                    else
                    {
                        return ((int)ERROR_CODE.ERROR_NO_CONNECTION);
                    }
                }
                catch
                {
                    m_serialPort.Close();
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message.ToString());
                System.GC.Collect();
                m_serialPort = new SerialPort();
                return ((int)ERROR_CODE.ERROR_WRONG_CONNECTION);
            }
            //Zeit
            int_LastTxTrafficTime = DateTime.Now.Second;
            int_LastTrafficTime = int_LastTxTrafficTime;
            return ((int)ERROR_CODE.NO_ERROR);
        }

        /// <summary>
        /// Sends the frame as one datagram to the connected device endpoint.
        /// </summary>
        public int send_Message_Udp(ref Byte[] pBuffer, int int_pBufferSize)
        {
            if (g_UdpClient == null)
                return ((int)ERROR_CODE.ERROR_NO_DEVICE_HANDLE);

            try
            {
                g_UdpClient.Send(pBuffer, int_pBufferSize);
                //Monitor
                write_to_MonitorBuffer(pBuffer, int_pBufferSize, false);
                //Zeit
                int_LastTxTrafficTime = DateTime.Now.Second;
                int_LastTrafficTime = int_LastTxTrafficTime;
                return ((int)ERROR_CODE.NO_ERROR);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message.ToString());
                return ((int)ERROR_CODE.ERROR_WRONG_CONNECTION);
            }
        }

        /// <summary>
        /// Writes only while the client is connected and the stream is writable. Otherwise nothing
        /// is sent and the method still returns NO_ERROR.
        /// </summary>
        public int send_Message_TcpClient(ref Byte[] pBuffer, int int_pBufferSize)
        {
            try
            {
                if (m_TcpClient.Connected && m_TcpStream.CanWrite)
                {
                    m_TcpStream.Write(pBuffer, 0, int_pBufferSize);
                    //Monitor
                    write_to_MonitorBuffer(pBuffer, int_pBufferSize, false);
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message.ToString());
                return ((int)ERROR_CODE.ERROR_WRONG_CONNECTION);
            }
            //Zeit
            int_LastTxTrafficTime = DateTime.Now.Second;
            int_LastTrafficTime = int_LastTxTrafficTime;
            return ((int)ERROR_CODE.NO_ERROR);
        }
        //#####################################################################
        // Empfangsfunktion
        //#####################################################################
        private void m_SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the serial port's event thread. It drains every available byte, passing each
            // to the DLE parser, the monitor, the traffic times and MyOutputFormatConverter in
            // that order. Exceptions, such as the port closing mid-read, end the loop silently.
            try
            {
                do
                {
                    if (!m_serialPort.IsOpen) break;

                    int l_int_Byte = m_serialPort.ReadByte();

                    if (l_int_Byte >= 0)
                    {
                        byte byt_temp = Convert.ToByte(l_int_Byte & 0xFF);
                        DLE_RX_Handler(byt_temp);
                        //Monitor
                        write_to_MonitorBuffer(byt_temp, true);
                       
                        int_LastRxTrafficTime = DateTime.Now.Second;
                        int_LastTrafficTime = int_LastRxTrafficTime;

                        MyOutputFormatConverter.RX_Handler(byt_temp);
                    }
                }
                while (m_serialPort.BytesToRead > 0);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loops until Receive throws, which DisConnectUdp causes by closing the client. Each
        /// datagram's bytes go through the same path as serial bytes.
        /// </summary>
        private void UdpClientThread()
        {
            Boolean conn = false;

            try
            {
                while (!conn)
                {
                    Console.WriteLine("Waiting for broadcast");
                    Byte[] receiveBytes = g_UdpClient.Receive(ref g_UdpClient_IPEndPoint);
                    foreach (byte b in receiveBytes)
                    {
                        DLE_RX_Handler(b);
                        //Monitor
                        write_to_MonitorBuffer(b, true);

                        int_LastRxTrafficTime = DateTime.Now.Second;
                        int_LastTrafficTime = int_LastRxTrafficTime;

                        MyOutputFormatConverter.RX_Handler(b);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Reads one byte at a time until the connection drops or the stream fails. ReadByte
        /// returns -1 at end of stream, and that value is skipped.
        /// </summary>
        private void TcpClientThread()
        {
            int l_byt_Rx = 0;
            byte l_byt_Char = 0;

            try
            {
                while (m_TcpClient.Connected && m_TcpStream.CanRead)
                {
                    l_byt_Rx = m_TcpStream.ReadByte();
                    if (l_byt_Rx >= 0)
                    {
                        l_byt_Char = Convert.ToByte(l_byt_Rx & 0xFF);
                        DLE_RX_Handler(l_byt_Char);
                        //Monitor
                        write_to_MonitorBuffer(l_byt_Char, true);
                        
                        int_LastRxTrafficTime = DateTime.Now.Second;
                        int_LastTrafficTime = int_LastRxTrafficTime;

                        MyOutputFormatConverter.RX_Handler(l_byt_Char);
                    }
                }
            }
            catch
            {
            }
        }
        #region Monitor
        //#####################################################################
        //Monitor
        //#####################################################################
        public bool MonitorAktive
        {
            // Write-only switch; bytes are recorded only while it is true.
            set
            {
                bol_MonitorAktive = value;
            }
        }

        /// <summary>
        /// The caller must hold sem_MonitorHandler. When the write pointer catches up with the read
        /// pointer, the read pointer is pushed on, dropping the oldest byte.
        /// </summary>
        private void add_to_MonitorBuffer(byte byt_Temp, bool bol_Input)
        {
            byt_MonitorByteArray[int_MonitorWritePointer] = byt_Temp;
            bol_MonitorInOrOutArray[int_MonitorWritePointer] = bol_Input;
            if (++int_MonitorWritePointer >= MONITOR_BUFFER_SIZE)
            {
                int_MonitorWritePointer = 0;
            }
            if (int_MonitorWritePointer == int_MonitorReadPointer)
            {
                if (++int_MonitorReadPointer >= MONITOR_BUFFER_SIZE)
                {
                    int_MonitorReadPointer = 0;
                }
            }
        }

        private void write_to_MonitorBuffer(byte byt_Temp, bool bol_Input)
        {
            if (!bol_MonitorAktive) return;

            sem_MonitorHandler.WaitOne();
            add_to_MonitorBuffer(byt_Temp, bol_Input);
            sem_MonitorHandler.Release();
        }

        /// <summary>
        /// The whole frame is added under one lock, so received bytes cannot be interleaved into
        /// it.
        /// </summary>
        private void write_to_MonitorBuffer(byte[] byt_Temp, int int_Size, bool bol_Input)
        {
            if (!bol_MonitorAktive) return;

            sem_MonitorHandler.WaitOne();
            for (int i = 0; i < int_Size; i++)
            {
                add_to_MonitorBuffer(byt_Temp[i], bol_Input);
            }
            sem_MonitorHandler.Release();
        }

        /// <summary>
        /// Returns one recorded byte and its direction, or false when monitoring is off or nothing
        /// is unread. The empty test is made before the lock is taken.
        /// </summary>
        public bool read_from_MonitorBuffer(ref byte byt_Temp, ref bool bol_Input)
        {
            if (!bol_MonitorAktive) return false;

            if (int_MonitorReadPointer == int_MonitorWritePointer) return false;

            sem_MonitorHandler.WaitOne();
            byt_Temp = byt_MonitorByteArray[int_MonitorReadPointer];
            bol_Input = bol_MonitorInOrOutArray[int_MonitorReadPointer];
            if (++int_MonitorReadPointer >= MONITOR_BUFFER_SIZE)
            {
                int_MonitorReadPointer = 0;
            }
            sem_MonitorHandler.Release();
            return true;
        }

        public int LastRxTrafficTime
        {
            // Updated by every reader path for each received byte.
            get { return int_LastRxTrafficTime; }
        }

        public int LastTxTrafficTime
        {
            get { return int_LastTxTrafficTime; }
        }

        public int LastTrafficTime
        {
            get { return int_LastTrafficTime; }
        }
        #endregion
    }
}
