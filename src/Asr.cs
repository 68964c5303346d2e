namespace Priretra
{
   /// <summary>
   /// Return codes, reader codes and connection states used by the ASR demo part of Form1.
   /// </summary>
   public static class Asr
   {
      /// <summary>
      /// Return codes. Those with a DleProtocol counterpart take its value; the others are outside
      /// every ERROR_CODE value.
      /// </summary>
      public const int NO_ERROR                   = (int)DleProtocol.ERROR_CODE.NO_ERROR;
      public const int ERR_NO_ANSWER              = (int)DleProtocol.ERROR_CODE.ERROR_TIMEOUT;
      public const int ERR_DEVICE_DIFFERENT       = (int)DleProtocol.ERROR_CODE.WRONG_DST;
      public const int ERR_DEVICE_FRAME_ID_FAULT  = (int)DleProtocol.ERROR_CODE.ERROR_DLE_FRAME;
      public const int ERR_DEVICE_IS_NOT_IN_SCOPE = 2000;
      public const int ERR_PROGRAM                = 2001;
      public const int ERR_CANCELED               = 2002;

      /// <summary>
      /// Reader codes as stored in config.Device. Models without a PRIRETRA_DEVICE member get
      /// codes from 1000 up, so they never match a real device.
      /// </summary>
      public const int DEVICE_TYPE_ABR105 = (int)Form1.PRIRETRA_DEVICE.ABR105;
      public const int DEVICE_TYPE_ABR200 = (int)Form1.PRIRETRA_DEVICE.ABR200;
      public const int DEVICE_TYPE_ABR210 = 1000;
      public const int DEVICE_TYPE_AIR200 = (int)Form1.PRIRETRA_DEVICE.AIR200;
      public const int DEVICE_TYPE_AIR300 = (int)Form1.PRIRETRA_DEVICE.AIR300;
      public const int DEVICE_TYPE_AIR400 = (int)Form1.PRIRETRA_DEVICE.AIR400;
      public const int DEVICE_TYPE_APR250 = (int)Form1.PRIRETRA_DEVICE.APR250;
      public const int DEVICE_TYPE_APR600 = (int)Form1.PRIRETRA_DEVICE.APR600;
      public const int DEVICE_TYPE_APR800 = (int)Form1.PRIRETRA_DEVICE.APR800;
      public const int DEVICE_TYPE_ASR500 = (int)Form1.PRIRETRA_DEVICE.ASR400_500;
      public const int DEVICE_TYPE_ASR550 = (int)Form1.PRIRETRA_DEVICE.ASR550;
      public const int DEVICE_TYPE_ASR555 = 1001;
      public const int DEVICE_TYPE_ASR556 = 1002;
      public const int DEVICE_TYPE_ASR600 = (int)Form1.PRIRETRA_DEVICE.ASR600;
      public const int DEVICE_TYPE_ASR650 = (int)Form1.PRIRETRA_DEVICE.ASR650_V2;
      public const int DEVICE_TYPE_ASR660 = 1003;
      public const int DEVICE_TYPE_ASR700 = (int)Form1.PRIRETRA_DEVICE.ASR700;

      /// <summary>
      /// States of byt_ConnectionStatus, valued as in Form1.CONNECTION_STATUS. A failure ends in
      /// Disconnected (the error state), a stop asked for by the user in Disconnect.
      /// </summary>
      public enum CONNECTION_STATUS : byte
      {
         Disconnected     = Form1.CONNECTION_STATUS.ConnectionError,
         Disconnect       = Form1.CONNECTION_STATUS.Disconnected,
         Connecting       = Form1.CONNECTION_STATUS.OpenConnection,
         ConnectingDevice = Form1.CONNECTION_STATUS.ConnectDevice,
         Connected        = Form1.CONNECTION_STATUS.Connected
      }
   }

   /// <summary>
   /// DleProtocol return codes under the names InfoError uses, one to one with ERROR_CODE.
   /// </summary>
   public static class ReturnConstants
   {
      public const int DLE_NO_ERROR        = (int)DleProtocol.ERROR_CODE.NO_ERROR;
      public const int DLE_ERROR_ACK       = (int)DleProtocol.ERROR_CODE.ERROR_ACK;
      public const int DLE_ERROR_CMD       = (int)DleProtocol.ERROR_CODE.ERROR_CMD;
      public const int DLE_ERROR_CRC       = (int)DleProtocol.ERROR_CODE.ERROR_CRC;
      public const int DLE_ERROR_DATA_SIZE = (int)DleProtocol.ERROR_CODE.ERROR_DATA_SIZE;
      public const int DLE_ERROR_FRAME     = (int)DleProtocol.ERROR_CODE.ERROR_DLE_FRAME;
      public const int DLE_ERROR_NO_COMPORT = (int)DleProtocol.ERROR_CODE.ERROR_NO_COMPORT;
      public const int DLE_ERROR_NO_DEVICE = (int)DleProtocol.ERROR_CODE.ERROR_NO_DEVICE_HANDLE;
      public const int DLE_ERROR_SCMD      = (int)DleProtocol.ERROR_CODE.ERROR_SCMD;
      public const int DLE_ERROR_SRC       = (int)DleProtocol.ERROR_CODE.ERROR_SRC;
      public const int DLE_ERROR_TIMEOUT   = (int)DleProtocol.ERROR_CODE.ERROR_TIMEOUT;
   }

   /// <summary>
   /// Configuration register numbers and reader codes for the get_all_Config_from_* readers.
   /// </summary>
   public static class Define
   {
      /// <summary>
      /// Register numbers of DleProtocol.CONFIG_INDEX, named after what each value is shown as.
      /// </summary>
      public const byte CMD_CONFIG_TRANSPONDER_TYPES       = (byte)DleProtocol.CONFIG_INDEX.TAG_TYPES;
      public const byte CMD_CONFIG_OPERATING_MODE          = (byte)DleProtocol.CONFIG_INDEX.MODE;
      public const byte CMD_CONFIG_OPERATING_MODE_TIMEOUT  = (byte)DleProtocol.CONFIG_INDEX.TIMEOUT;
      public const byte CMD_CONFIG_DELAYTIME               = (byte)DleProtocol.CONFIG_INDEX.DELAYTIME;
      public const byte CMD_CONFIG_ZERO_TAG_OUTPUT         = (byte)DleProtocol.CONFIG_INDEX.ZERO_TAG_OUTPUT;
      public const byte CMD_CONFIG_ADDRESS                 = (byte)DleProtocol.CONFIG_INDEX.NODE;
      public const byte CMD_CONFIG_TIMING_CONFIG           = (byte)DleProtocol.CONFIG_INDEX.TIMING;
      /// <summary>Read into get_Baudrate.</summary>
      public const byte CMD_CONFIG_ASR_SPEED               = (byte)DleProtocol.CONFIG_INDEX.BAUDRATE;
      public const byte CMD_CONFIG_ASR_TUNING_POWER_ON     = (byte)DleProtocol.CONFIG_INDEX.POWER_ON_TUNING;
      public const byte CMD_CONFIG_ASR_TUNING_BACKGROUND   = (byte)DleProtocol.CONFIG_INDEX.BACKGROUNG_TUNING;
      /// <summary>Read into get_RF_Power.</summary>
      public const byte CMD_CONFIG_ASR_PID                 = (byte)DleProtocol.CONFIG_INDEX.RF_POWER;
      /// <summary>Read into get_RX_Sensitivity_FDX.</summary>
      public const byte CMD_CONFIG_ASR_SENS_TANS           = (byte)DleProtocol.CONFIG_INDEX.RECEIVER_SENSITIVITY_FDX;
      /// <summary>Read into get_RX_Sensitivity_HDX.</summary>
      public const byte CMD_CONFIG_ASR_SENS_ANS            = (byte)DleProtocol.CONFIG_INDEX.RECEIVER_SENSITIVITY_HDX;
      /// <summary>Read into get_Output_Format.</summary>
      public const byte CMD_CONFIG_PTC_PROTOCOL_DELAYTIME  = (byte)DleProtocol.CONFIG_INDEX.OUTPUT_FORMAT;
      /// <summary>Read into get_Start_character.</summary>
      public const byte CMD_CONFIG_ASR_START_CHAR          = (byte)DleProtocol.CONFIG_INDEX.ISO_24631_STX;
      public const byte CMD_CONFIG_SPECIAL_FORMAT_CTRL     = (byte)DleProtocol.CONFIG_INDEX.CUSTOMFORMAT_0;
      public const byte CMD_CONFIG_SPECIAL_FORMAT_OUT1     = (byte)DleProtocol.CONFIG_INDEX.CUSTOMFORMAT_1;
      public const byte CMD_CONFIG_SPECIAL_FORMAT_OUT2     = (byte)DleProtocol.CONFIG_INDEX.CUSTOMFORMAT_2;
      public const byte CMD_CONFIG_SYNC_MODE               = (byte)DleProtocol.CONFIG_INDEX.SYNCHRONIZATION;
      public const byte CMD_CONFIG_WIRELESSSYNC_LEVEL      = (byte)DleProtocol.CONFIG_INDEX.WIRELESS_SYNC_LEVEL;
      public const byte CMD_CONFIG_WIRESSYNC_DEGREE        = (byte)DleProtocol.CONFIG_INDEX.SYNC_WIRED_DEGREE;
      public const byte CMD_CONFIG_MODUL_POWER             = (byte)DleProtocol.CONFIG_INDEX.MODUL_POWER;
      public const byte CMD_CONFIG_MODUL_BAUDRATE          = (byte)DleProtocol.CONFIG_INDEX.MODUL_BAUDRATE;
      public const byte CMD_CONFIG_PROCESSING_PRIORITY     = (byte)DleProtocol.CONFIG_INDEX.PROCESSING_PRIORITY;
      public const byte CMD_CONFIG_RSSI_OUTPUT             = (byte)DleProtocol.CONFIG_INDEX.RSSI_OUTPUT;
      public const byte CMD_CONFIG_USB_DTR_ENABLED         = (byte)DleProtocol.CONFIG_INDEX.USB_DTR_ENABLE;

      /// <summary>
      /// Reader codes as stored in config.Device. Models without a PRIRETRA_DEVICE member get
      /// codes from 1100 up, so they never match a real device.
      /// </summary>
      public enum DEVICE_TYPE
      {
         DEVICE_ABR_105            = (int)Form1.PRIRETRA_DEVICE.ABR105,
         DEVICE_ABR_200            = (int)Form1.PRIRETRA_DEVICE.ABR200,
         DEVICE_ABR_205            = 1100,
         DEVICE_AIR_200            = (int)Form1.PRIRETRA_DEVICE.AIR200,
         DEVICE_AIR_300            = (int)Form1.PRIRETRA_DEVICE.AIR300,
         DEVICE_AIR_300_ANTCONTROL = 1101,
         DEVICE_AIR_400            = (int)Form1.PRIRETRA_DEVICE.AIR400,
         DEVICE_ALU_100            = (int)Form1.PRIRETRA_DEVICE.ALU100,
         DEVICE_ALU_200            = (int)Form1.PRIRETRA_DEVICE.ALU200,
         DEVICE_APR_250            = (int)Form1.PRIRETRA_DEVICE.APR250,
         DEVICE_APR_600            = (int)Form1.PRIRETRA_DEVICE.APR600,
         DEVICE_APR_800            = (int)Form1.PRIRETRA_DEVICE.APR800,
         DEVICE_ASR_300            = 1102,
         DEVICE_ASR_500            = (int)Form1.PRIRETRA_DEVICE.ASR400_500,
         DEVICE_ASR_550            = (int)Form1.PRIRETRA_DEVICE.ASR550,
         DEVICE_ASR_551            = 1103,
         DEVICE_ASR_552            = 1104,
         DEVICE_ASR_650_V1         = (int)Form1.PRIRETRA_DEVICE.ASR650_V1,
         DEVICE_ASR_650_V2         = (int)Form1.PRIRETRA_DEVICE.ASR650_V2,
         DEVICE_AST_100_OEM        = (int)Form1.PRIRETRA_DEVICE.AST100,
         DEVICE_AST_560            = 1105,
         DEVICE_AWR_100            = 1106,
         DEVICE_AWR_250            = (int)Form1.PRIRETRA_DEVICE.AWR250,
         DEVICE_AWR_260            = 1107,
         DEVICE_AWR_300            = (int)Form1.PRIRETRA_DEVICE.AWR300
      }
   }

   /// <summary>
   /// Configuration items read and written one at a time, valued as DleProtocol.CONFIG_INDEX.
   /// </summary>
   public enum eConfigurationItems : byte
   {
      OPERATING_MODE       = (byte)DleProtocol.CONFIG_INDEX.MODE,
      TIMEOUT              = (byte)DleProtocol.CONFIG_INDEX.TIMEOUT,
      DELAYTIME            = (byte)DleProtocol.CONFIG_INDEX.DELAYTIME,
      ADDRESS              = (byte)DleProtocol.CONFIG_INDEX.NODE,
      BAUDRATE             = (byte)DleProtocol.CONFIG_INDEX.BAUDRATE,
      TIMING               = (byte)DleProtocol.CONFIG_INDEX.TIMING,
      ZERO_AS_NONE         = (byte)DleProtocol.CONFIG_INDEX.ZERO_TAG_OUTPUT,
      DYNAMIC_TUNING       = (byte)DleProtocol.CONFIG_INDEX.BACKGROUNG_TUNING,
      PROCCESSING_PRIORITY = (byte)DleProtocol.CONFIG_INDEX.PROCESSING_PRIORITY,
      USB_DTR_ENABLE       = (byte)DleProtocol.CONFIG_INDEX.USB_DTR_ENABLE,
      /// <summary>No known register; only used for DleProtocol.DEVICE.PLUSCONTWIN.</summary>
      TIMING_PLUSCONTWIN   = 0xFF,
      /// <summary>Frequency argument of get_Phase: HDX works at 134 kHz.</summary>
      HDX_PHASE            = DleProtocol.FREQUENZ_134kHz
   }

   /// <summary>
   /// Reader codes as stored in config.Device, for the tuning reads of Form1. Only the ASR650 V1
   /// and V2 and the ASR550 have a PRIRETRA_DEVICE member; the others get codes from 1400 up.
   /// </summary>
   public enum D_ASR_ObidSerialisationTyp
   {
      int_ASR650_V1          = (int)Form1.PRIRETRA_DEVICE.ASR650_V1,
      int_ASR650_V2          = (int)Form1.PRIRETRA_DEVICE.ASR650_V2,
      int_AS2_Version0       = 1400,
      int_HD_Version0        = 1401,
      int_AM300_Version2     = 1402,
      int_AM300_Version3     = 1403,
      int_UHD100_Version0    = 1404,
      int_UHD100A_Version0   = 1405,
      int_UHD100_Version2    = 1406,
      int_ASR530_Version0    = 1407,
      int_ASR530_Version3    = 1408,
      int_ASR530_Version10   = 1409,
      int_ASR650_V0          = 1410,
      int_ASR650_V3          = 1411,
      int_ASR650_V4          = 1412,
      int_ASR650_V5          = 1413,
      int_ASR_650_T1_Typ1_V6 = 1414,
      int_ASR550_V0          = (int)Form1.PRIRETRA_DEVICE.ASR550,
      int_ASR550_V1          = 1416,
      int_ASR550_V2          = 1417,
      int_SLID_V0            = 1418,
      int_HD160B_Version0    = 1419
   }

   /// <summary>
   /// Command bytes of the DLE frames, as DleProtocol sends them, for naming traffic in Monitor.
   /// </summary>
   public enum Class_Cmd : byte
   {
      ConnectionRequest           = 0x01,
      GetSerialNumber             = 0x08,
      GetVersion                  = 0x09,
      GetUserID                   = 0x0A,
      SetBaudrate                 = 0x0B,
      ResetConfig                 = 0x18,
      GetIdTriggerMode            = 0x22,
      /// <summary>Tag event the reader sends unasked.</summary>
      GetIdSendMode               = (byte)CMD.DEV_TAG_EVENT_MSG,
      GetIdReqSendMode            = 0x24,
      GetConfigAll                = 0x27,
      SetConfig                   = 0x28,
      GetConfig                   = 0x29,
      SaveConfig                  = 0x2A,
      SetConfigPlus               = 0x2B,
      GetConfigPlus               = 0x2C,
      /// <summary>Not sent by DleProtocol; the value only keeps the case label apart.</summary>
      RetransmitRequest           = 0x2D,
      GetTunningState             = 0x43,
      DeviceCheck                 = 0x51,
      SetRTC                      = 0x52,
      GetRTC                      = 0x53,
      SetLCD                      = 0x54,
      Database                    = 0x58,
      Menu                        = 0x59,
      AWR_ShowTagEvent            = 0x5B,
      AWR_ShowConfigMsg           = 96,
      GetModuleType               = 0x70,
      ResetModule                 = 0x71,
      /// <summary>Not sent by DleProtocol (module baud rate goes via SetConfig); keeps the label apart.</summary>
      SetModuleBaudrate           = 0x72,
      SetSerialNr                 = 0x80,
      SetCP                       = 129,
      GetPhase                    = 130,
      GetAmplitude                = 0x83,
      GetRSSI                     = 0x85,
      SetCPGetPhaseAmplitude      = 134,
      TunningShow                 = 135,
      StartTunning                = 136,
      GetTunningResult            = 137,
      StartTunningGetData         = 138,
      GetSyncLevel                = 141,
      GetCPFdx                    = 142,
      GetAntennaState             = 143,
      GetSingleAntennaDataHdx     = 145,
      GetSingleAntennaDataFdx     = 147,
      ResetWdr                    = 149,
      SetRfActivation             = 150,
      GetRfActivation             = 151,
      Lan                         = 157,
      Wlan                        = 158,
      Bluetooth                   = 159,
      GetSingleAntennaDataFdxTest = 160,
      GetSingleAntennaDataHdxTest = 161,
      GetSimulation               = 162,
      GetTestSample               = 163,
      GetSpectrum                 = 164,
      GetReaderStatus             = 168,
      TestStart                   = 170,
      GetTestSignal               = 171,
      SetBluetoothSettings        = 176,
      GetBluetoothSettings        = 177,
      SetWlanIpSettings           = 184,
      GetWlanIpSettings           = 185,
      SetWlanApSettings           = 186,
      GetWlanApSettings           = 187,
      SaveMuxSettings             = 192,
      SetMuxAntennaMask           = 193,
      GetMuxAntennaMask           = 194,
      SetMuxSpeed                 = 195,
      GetMuxSpeed                 = 196,
      GetMuxTypeSize              = 197,
      FDX_ADV                     = 208,
      HDX_ADV                     = 209,
      UHF_GEN2                    = 210,
      HDX_RW                      = 211,
      HDX_MPT                     = 212
   }

   /// <summary>
   /// Output format codes, valued as OutputFormatConverter.FORMAT.
   /// </summary>
   public static class OUTPUTFORMAT
   {
      public const sbyte OUTPUT_FORMAT_BYTE_STRUCTURE = OutputFormatConverter.FORMAT.BYTE_STRUCTURE;
   }

   /// <summary>
   /// Command kinds of SerialPortIOArgs. Read_Device_Info must stay the last of the plain
   /// commands: every value up to it takes the first branch.
   /// </summary>
   public enum CommandTypes
   {
      Read_Device_Info,
      Read_MF_UL,
      Write_MF_UL
   }

   /// <summary>
   /// Models the Timing and baud-rate code tests for; none has a PRIRETRA_DEVICE member, so each
   /// gets a code of its own outside that range.
   /// </summary>
   public partial class DleProtocol
   {
      public enum DEVICE { PLUSCONLITE = 1300, PLUSCONTWIN, PRW4B, PRW4C, PSR2xx, XPR03xOEM, XRP2100, XRW2B10, XRW3B, XRW3B8LA0, XRW3C12, XRW3C20, XRW3D10, XRW3D12 }
   }
}
