/*
 * Holds the shared declarations for the Form1 partial class: static switches, one static
 * CONFIGURATION record, connection-status codes, display strings for add-on modules and
 * multiplexers, device and configuration-index enumerations, and delegate types. The CONFIGURATION
 * struct and the CONFIGURATION_INDEX enum run in parallel, one index per field in declaration
 * order, so the two must change together. FILE_CONFIG numbers its entries from 0 to 45, and
 * STANDARD_CONFIG_INDEX continues at 46 before jumping to groups at 101, 201 and 301. Most
 * delegate types take a WinForms control plus a value, a shape that fits passing them to
 * Control.Invoke so that UI members can be read or set from another thread.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;


namespace Priretra
{
   public partial class Form1 : System.Windows.Forms.Form
   {
      /// <summary>
      /// Static, so one value is shared by every Form1 instance and starts false.
      /// </summary>
      public static bool bol_Hokofarm = false;
      public static bool bol_BS2 = false;

      public static bool bol_Debug = false;

      public static bool bol_ShowTryCatchExeption = false; // true : Show Exceptions

      /// <summary>
      /// CONFIGURATION is a struct, so settings change only through assignments like
      /// Form1.config.PortName = ...; copying config into a local and editing the copy leaves this
      /// field unchanged. A new CONFIGURATION() starts with every string null, numbers at zero,
      /// bools false, and Parity and StopBits at their zero members, Parity.None and StopBits.None.
      /// </summary>
      public static CONFIGURATION config = new CONFIGURATION ();

      /// <summary>
      /// Static flag shared by all Form1 instances; false is its starting value.
      /// </summary>
      public static bool bool_MyInfoThreadIsRunning = false;      
      
      /// <summary>
      /// Byte codes from 0 to 4. Disconnected, OpenConnection, ConnectDevice and Connected run 1 to
      /// 4 in the order a link is built. ConnectionError is 0, so a byte left at zero reads as an
      /// error rather than as Disconnected.
      /// </summary>
      public class CONNECTION_STATUS
      {
         public const byte ConnectionError      = 0;
         public const byte Disconnected         = 1;
         public const byte OpenConnection       = 2;
         public const byte ConnectDevice        = 3;
         public const byte Connected            = 4;
      }
      /// <summary>
      /// Groups the module display strings per module into three sets: an off string, an init
      /// string, and a string naming the active interface (Bluetooth, WLAN, LAN or CAN). The MUX
      /// entries, none and Error have only one string each. The private constructor blocks
      /// instances from outside, so members are reached only as ModulTyp.Name.
      /// </summary>
      public sealed class ModulTyp
      {
         private ModulTyp( ){}
         public static readonly string off = "Module: off";
         public static readonly string ABT100off = "Module: ABT100 off";
         public static readonly string AWF100off = "Module: AWF100 off";
         public static readonly string AET100off = "Module: AET100 off";
         public static readonly string ABT200off = "Module: ABT200 off";
         public static readonly string AWF200off = "Module: AWF200 off";
         public static readonly string AET200off = "Module: AET200 off";
         public static readonly string ACM100off = "Module: ACM100 off";

         public static readonly string ABT100init = "Module: ABT100 init";
         public static readonly string AWF100init = "Module: AWF100 init";
         public static readonly string AET100init = "Module: AET100 init";
         public static readonly string ABT200init = "Module: ABT200 init";
         public static readonly string AWF200init = "Module: AWF200 init";
         public static readonly string AET200init = "Module: AET200 init";
         public static readonly string ACM100init = "Module: ACM100 init";
         
         public static readonly string ABT100 = "Module: ABT100 Bluetooth";
         public static readonly string AWF100 = "Module: AWF100 WLAN";
         public static readonly string AET100 = "Module: AET100 LAN";
         public static readonly string ABT200 = "Module: ABT200 Bluetooth";
         public static readonly string AWF200 = "Module: AWF200 WLAN";
         public static readonly string AET200 = "Module: AET200 LAN";
         public static readonly string ACM100 = "Module: ACM100 CAN";         
         public static readonly string AAS050 = "Module: AAS050 MUX-2";
         public static readonly string AAS100 = "Module: AAS100 MUX-4";
         public static readonly string AAS200 = "Module: AAS200 MUX-8";
         public static readonly string AAS400 = "Module: MUX-16";
         public static readonly string none  = "Module: None";
         public static readonly string Error = "Module: Error";
      }
      /// <summary>
      /// Follows the same pattern as ModulTyp for multiplexer labels, but without the "Module: "
      /// prefix. A ModulTyp MUX value and the matching MuxTyp value therefore differ, for example
      /// "Module: AAS050 MUX-2" against "AAS050 MUX-2".
      /// </summary>
      public sealed class MuxTyp
      {
         private MuxTyp( ){}
         public static readonly string NoMux  = "no MUX";
         public static readonly string AAS050 = "AAS050 MUX-2";
         public static readonly string AAS100 = "AAS100 MUX-4";
         public static readonly string AAS200 = "AAS200 MUX-8";
         public static readonly string Ch16   = "MUX-16";
      }
      /// <summary>
      /// Members take implicit values counting up from 0. UNKNOWN_DEVICE is 0 and is what
      /// default(PRIRETRA_DEVICE) gives, ABR105 is 1, and TC56__ is 27. Inserting a member shifts
      /// every later value, which changes the meaning of any number already stored for a device.
      /// </summary>
      public enum PRIRETRA_DEVICE
      {
         UNKNOWN_DEVICE,
         ABR105,
         ABR200,
         ABR200bs2,
         AIR200,
         AIR300,
         AIR400,
         ALU100,
         ALU200,
         APR250,
         APR600,
         APR800,
         AST100,
         ASR400_500,
         ASR550,
         ASR550i,
         ASR550bs2,
         ASR600,
         ASR650_V1,
         ASR650_V2,
         ASR650_V2a,
         ASR650_V2i,
         ASR700,
         AUS100,
         AWL200,
         AWR250,
         AWR300,
         TC56__
      };
      /// <summary>
      /// A mutable value type with public fields, whose field order matches CONFIGURATION_INDEX
      /// entry for entry, from Version at 0 to Sound at 28.
      /// </summary>
      public struct CONFIGURATION
      {
         public string   Version;
         public string   Access;
         public string   Connection;
         public bool     ConnectionStatus;
         //RS232 connection
         public string   PortName;
         public int      BaudRate;		
         public int      DataBits;
         /// <summary>
         /// Parity and StopBits use the System.IO.Ports enum types, so they have the same types as
         /// the matching SerialPort properties.
         /// </summary>
         public Parity   Parity;
         public StopBits StopBits;
         //Tcp connection
         public string   DeviceIP;
         public Int32    DevicePort; 
         public Int32    LocalPort;
         //Language
         public string   Language;
         //Node
         public byte      DeviceNode;
         //BT history
         public string   BtPeerHistory0 ;
         /// <summary>
         /// The peer history is kept in five fixed slots rather than an array; each slot has its
         /// own CONFIGURATION_INDEX value from 14 to 18.
         /// </summary>
         public string   BtPeerHistory1 ;
         public string   BtPeerHistory2 ;
         public string   BtPeerHistory3 ;
         public string   BtPeerHistory4 ;
         //DeviceType
         public Int32     Device;
         //LogFile
         public bool     LogFile_Enable;
         /// <summary>
         /// Each log-file option is a separate bool, matched by CONFIGURATION_INDEX values 20 to
         /// 24, and all of them start false.
         /// </summary>
         public bool     LogFile_IgnoreKnownTags;
         public bool     LogFile_IgnoreDoubleReads;
         public bool     LogFile_SaveWithTimestamp;
         public bool     LogFile_SaveWithAntennaNo;
         //Paths
         public string   FilePathDemoData;
         /// <summary>
         /// The path strings stay null until assigned, because the struct's default leaves strings
         /// null.
         /// </summary>
         public string   FilePathDiagnosis;
         public string   FilePathLogFile;         
         //Sound
         public bool     Sound;
      }
      /// <summary>
      /// Gives each CONFIGURATION field a fixed position from 0 to 28 in declaration order. Size is
      /// 29, the field count, so it can size an array with one slot per field. A new struct field
      /// needs a new index placed before Size and a larger Size, or the positions and count fall
      /// out of step.
      /// </summary>
      enum CONFIGURATION_INDEX
      {
         Version = 0,
         Access = 1,
         Connection = 2,
         ConnectionStatus = 3,
         //RS232 connection
         PortName = 4,
         BaudRate =  5,
         DataBits =  6,
         Parity = 7,
         StopBits =   8,
         //Tcp connection
         DeviceIP = 9,
         DevicePort = 10,
         LocalPort = 11,
         //Language
         Language = 12,
         //Node
         DeviceNode = 13,         
         //BT history
         BtPeerHistory0 = 14,
         BtPeerHistory1 = 15,
         BtPeerHistory2 = 16,
         BtPeerHistory3 = 17,
         BtPeerHistory4 = 18,
         //DeviceType
         Device = 19,
         //LogFile
         LogFile_Enable = 20,
         LogFile_IgnoreKnownTags = 21,
         LogFile_IgnoreDoubleReads = 22,
         LogFile_SaveWithTimestamp = 23,
         LogFile_SaveWithAntennaNo = 24,
         //Paths
         FilePathDemoData = 25,
         FilePathDiagnosis =26,
         FilePathLogFile = 27,
         //Sound
         Sound = 28,
         /// <summary>
         /// Not a field: its value equals the number of entries above it, 0 through 28.
         /// </summary>
         Size = 29
      }

      #region "File Configuration"
      /// <summary>
      /// Numbers 46 entries from 0 to 45 with no gaps, so the last value plus one gives the count.
      /// Because the numbers are explicit, each value stays fixed if lines are reordered.
      /// </summary>
      enum FILE_CONFIG
      {
         TransponderTypes = 0,
         OperatingMode = 1,
         OperatingModeDelaytime = 2,
         OperatingModeTimeout = 3,
         OperatingModeZeroTagOutput = 4,
         DeviceAddress = 5,
         Timing = 6,
         BaudRateIndex = 7,
         PowerOnTuning = 8,
         BackgroundTuning = 9,
         RF_Activation = 10,
         RF_Power = 11,
         RX_SensitivityFDX = 12,
         RX_SensitivityHDX = 13,
         OutputFormat = 14,
         StartChar = 15,
         CustomOutputFormat_0 = 16,
         CustomOutputFormat_1 = 17,
         CustomOutputFormat_2 = 18,
         SyncMode = 19,
         SyncWirelessLevel = 20,
         SyncWiredDegree = 21,
         ModulPower = 22,
         ModulBaudrateIndex = 23,
         BluetoothEnable = 24,
         BluetoothMode = 25, 
         BluetoothPasskey = 26, 
         BluetoothProfile = 27,
         BluetoothPeerAddress = 28,
         BluetoothBaudrate = 29,
         WlanEnable = 30,
         WlanSSID = 31, 
         WlanAuthentication = 32, 
         WlanPassphrase = 33, 
         WlanMode = 34,
         WlanProtocol = 35,
         WlanDHCP = 36,
         WlanBaudrate = 37,
         WlanLocalPort = 38,
         WlanHostIpAddress = 39,
         WlanHostPort = 40,
         WlanIpAddress = 41,
         WlanNetmask = 42,
         WlanGateway = 43,
         MuxAntennaEnable = 44,
         /// <summary>
         /// Last entry. STANDARD_CONFIG_INDEX starts at 46, so the two numeric ranges do not
         /// overlap.
         /// </summary>
         MuxSpeed = 45
      }
      #endregion

      #region "Delegates"
      /// <summary>
      /// Takes no arguments and returns an int.
      /// </summary>
      public delegate int InfoThreadDelegate(); //Transponder Info

      /// <summary>
      /// Values fall into separate ranges. The first runs 46 to 69, directly after FILE_CONFIG's
      /// 45. The Bluetooth entries use 101 to 102, the WLAN entries 201 to 215, and the MUX entries
      /// 301 to 302. Entries can be added inside a range without renumbering the others.
      /// </summary>
      public enum STANDARD_CONFIG_INDEX
      {
         CFG_DIGITAL_IO = 46,
         CFG_LED_CTRL = 47,
         CFG_ZERO_TAG_OUTPUT = 48,
         CFG_MODE = 49,
         CFG_OUTPUT_FORMAT = 50,
         CFG_TAG_TYPES = 51,
         CFG_TIMEOUT = 52,
         CFG_DELAYTIME = 53,
         CFG_NODE = 54,
         CFG_IO_FUNKTION = 55,
         CFG_BAUDRATE = 56,
         CFG_TIMING = 57,
         CFG_WIRELESS_SYNC_LEVEL = 58,
         CFG_CUSTOMFORMAT_0 = 59,
         CFG_CUSTOMFORMAT_1 = 60,
         CFG_CUSTOMFORMAT_2 = 61,
         CFG_ISO_24631_STX = 62,
         CFG_BACKGROUNG_TUNING = 63,
         CFG_POWER_ON_TUNING = 64,
         CFG_MODUL_POWER = 65,
         CFG_SYNCHRONIZATION = 66,
         CFG_SYNC_WIRED_DEGREE = 67,
         CFG_MODUL_BAUDRATE = 68,
         CFG_RF_POWER = 69,

         CFG_BLUETOOTH_MODE = 101,
         CFG_BLUETOOTH_PEER_ADDRESS = 102,

         CFG_WLAN_DHCP = 201,
         CFG_WLAN_IPADDRESS = 202,
         CFG_WLAN_NETMASK = 203,
         CFG_WLAN_GATEWAY = 204,
         CFG_WLAN_HOST_IPADDRESS = 205,
         CFG_WLAN_PORT = 206,
         CFG_WLAN_IP_PROTOCOL = 207,         
         /// <summary>
         /// Jumps from 207 to 211, leaving 208 to 210 unassigned.
         /// </summary>
         CFG_WLAN_SSID = 211,
         CFG_WLAN_JOIN = 212,
         CFG_WLAN_AUTHENTICATION = 213,
         CFG_WLAN_PASSPHRASE = 214,
         CFG_WLAN_KEY = 215,

         CFG_MUX_ANTENNA_ENABLE = 301,
         CFG_MUX_ANTENNA_SPEED = 302,
      };

      /// <summary>
      /// The tag type arrives as an sbyte, so it spans -128 to 127 and can be negative.
      /// </summary>
      public delegate void TagReceivedEventHandler (sbyte sbyt_TagType);
      /// <summary>
      /// Each private delegate pairs a control with the value to read or write, so a single
      /// Control.Invoke call can carry both to the control's thread. Getter delegates return the
      /// value read, and setter delegates return void.
      /// </summary>
      private delegate void delagate_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, Color col_Color); //Change Color
      private delegate int delagate_Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox);
      private delegate string delagate_Get_ComboBox_SelectedItem(ComboBox obj_ComboBox);
      private delegate bool delagate_Get_Panel_Visible(Panel obj_Panel);
      private delegate TabPage delagate_Get_TabPageSelectedTab(TabControl obj_TabControl);
      private delegate int delagate_Get_TrackBar_Value(TrackBar obj_TrackBar);
      private delegate void delagate_Set_Button_Text(Button obj_Button, string str_Text);
      private delegate void delagate_Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value);
      private delegate void delagate_Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value);
      private delegate void delagate_Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox);
      private delegate void delagate_Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value);
      private delegate void delagate_Set_DataGridView_AddRow(DataGridView obj_DataGridView, object[] obj_Value);
      private delegate void delagate_Set_DataGridView_ClearRows(DataGridView obj_DataGridView);
      private delegate void delagate_Set_FormText(Form obj_Form, string str_Text);
      private delegate void delagate_Set_Panel_Visible(Panel obj_Panel, bool bol_Value);
      private delegate void delagate_Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value);
      private delegate void delagate_Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value);
      private delegate void delagate_Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage);
      private delegate void delagate_Set_TabControl_TabPages_Insert(TabControl obj_TabControl, int int_Index, TabPage obj_TabPage);
      private delegate void delagate_Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage);
      /// <summary>
      /// Takes the MenuStrip as well as the item, because a ToolStripMenuItem is not a Control and
      /// has no Invoke of its own; the strip can provide one.
      /// </summary>
      private delegate void delagate_Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text);
      private delegate void delagate_Set_TrackBar_BackColor(TrackBar obj_TrackBar, Color col_BackColor);
      private delegate void delagate_Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value);
      private delegate void delagate_Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value);
      /// <summary>
      /// The only private delegate here with no parameters and no control to act on.
      /// </summary>
      private delegate void delagate_Sound();
      /// <summary>
      /// Has the same parameter list as the menu-text setter: the strip, the item and a string.
      /// </summary>
      private delegate void delagate_TagPerformanceCounter(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text);
      private delegate void delegate_Set_Button_Enabled(Button obj_Button, bool bol_Value);
      private delegate void delegate_Set_Button_Visible(Button obj_Button, bool bol_Value);
      private delegate void delegate_Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value);
      private delegate void delegate_Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value);
      private delegate void delegate_Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value);
      private delegate void delegate_Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value);
      private delegate void delegate_Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value);
      private delegate void delegate_Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value);
      private delegate void delegate_Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value);
      private delegate void delegate_Set_RadioButton_Text(RadioButton obj_RadioButton, string str_Text);
      private delegate void delegate_Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value);
      /// <summary>
      /// Like the menu-text setter, passes the MenuStrip along with the ToolStripMenuItem so the
      /// strip can provide Invoke.
      /// </summary>
      private delegate void delegate_Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value);
      #endregion

   }
}
