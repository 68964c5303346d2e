/*
 * Holds the state of the main reader window. That state is a set of folder and file-name
 * constants, public references to the tool objects the window can open, pairs of firmware version
 * numbers and update file names for each reader family, tag-type bit masks, tag-list column
 * indices, scaling factors and the fields for every menu item and control. No field here has a
 * method working on it in this declaration. Because the class is partial, every field here is a
 * member of the one Form1 type and is visible wherever Form1 is declared. Nothing here needs a set
 * order of calls. The only rule is that reference fields without an initializer hold their default
 * value until something assigns them.
 */
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Media;

namespace Priretra
{
    /// <summary>
    /// Main Form Class
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// folder where config and log file are stored
        /// </summary>
        public const string strPriretraFolder = "Priretra";
        /// <summary>
        /// sub folder where config and log file are stored
        /// </summary>
        public const string strAsrFolder = "ASR-PC-Demo";
        /// <summary>
        /// folder where update files are stored
        /// </summary>
        public const string strUpdateFolder = "ASR Update";
        /// <summary>
        /// name of the config file
        /// </summary>
        public const string strConfigFile = "ASR-PC-Demo.cfg";


        /// <summary>
        /// Declared without an initializer, so each holds its type's default value until something
        /// assigns it. Being public, code outside Form1 can read or replace it through the form
        /// instance.
        /// </summary>
        public Info MyInfo;
        public Log_File MyLogFile;

        /// <summary>
        /// One public field per tool, from connection handling down to the trigger-mode requests.
        /// Each has no initializer, so it holds its type's default until assigned. Being public,
        /// any class holding the form can reach or swap a tool instance. Replacing one here does
        /// not touch the other fields.
        /// </summary>
        public Connection    MyConnection;
        public Device_Search MyDeviceSearch;
        public Monitor       MyMonitor;
        public Diagnosis     MyDiagnosis;
        public Diagnosis_2   MyDiagnosis_2;
        public Autotuning    MyAutotuning;
        public Autotuning_2  MyAutotuning_2;
        public HDX_Spectrum  MyHDX_Spektrum;
        public Auto_Diagnosis MyAutoDiagnosis;
        public Animal_Counter MyAnimalCounter;
        public HDX_Simulation MyHDX_Simulation;
        public RoutineTest MyRoutineTest;
        /// <summary>
        /// The read/write tools are split by tag technology: FDX advanced, HDX advanced, HDX RW,
        /// HDX MP and UHF Gen2. Each has its own field, so opening one does not affect the others.
        /// </summary>
        public FDX_ADV MyFdxAdvReadWrite;
        public HDX_ADV MyHdxAdvReadWrite;
        public HDX_RW MyHdxRwReadWrite;
        public HDX_MPT MyHdxMpReadWrite;
        public UHF_GEN2 MyUhfGen2ReadWrite;
        public TriggerMode_SingleIdRequest MyTriggerMode_SingleIdRequest;
        public TriggerMode_MultiIdRequest MyTriggerMode_MultiIdRequest;

        /// <summary>
        /// Public, with no initializer, like the tool fields above.
        /// </summary>
        public ConfigPlus MyConfigPlus;

        /// <summary>
        /// Public, with no initializer. The type name is the only hint of its role, since nothing
        /// here reads or writes it.
        /// </summary>
        public TagHistoryBuffer MyTagHistoryBuffer;
        
        /// <summary>
        /// Public, with no initializer, sitting beside the tag history buffer field.
        /// </summary>
        public TagPerformanceCounter MyTagPerformanceCounter;
        
        /// <summary>
        /// Public, with no initializer. It is a separate field from the timing controls declared
        /// further down.
        /// </summary>
        public Timing MyTiming;
        
        /// <summary>
        /// Public, with no initializer.
        /// </summary>
        public LanDHCP MyLanDHCP;

        /// <summary>
        /// Sub-folder names. The config-data and log-file names are private, so only Form1 can
        /// refer to them. The diagnosis folder name is public and so can be used by other classes.
        /// Joined with the two folder constants at the top, they name nested directories. Each is a
        /// single path segment with no separator inside.
        /// </summary>
        private const string strAsrDemoDataFolder = "Config Data";
        public const string strAsrDiagnosisFolder = "Diagnosis";
        private const string strAsrLogFileFolder = "Log File";

        /// <summary>
        /// Access-level names. Only the custom value is private. Other classes can name only the
        /// complete and internal values. The values are plain lowercase strings, one of them
        /// containing a space, so any exact string comparison must match case and spacing.
        /// </summary>
        private const string str_AccessCustom = "custom";
        public const string str_AccessComplete = "complete";
        public const string str_AccessIntern = "private priretra";

        /// <summary>
        /// Connection-type names as exact strings. Any comparison or saved setting using them must
        /// match character for character, including the space in "Tcp Client" and "Tcp Server" and
        /// the mixed case. "None" is one of the five values. The five strings are distinct, so none
        /// can be mistaken for another when tested with string equality.
        /// </summary>
        public  const      string str_ConnectionNone      = "None";
        public  const      string str_ConnectionSerial    = "Serial";
        public  const      string str_ConnectionUdp       = "Udp";
        public  const      string str_ConnectionTcpClient = "Tcp Client";
        public  const      string str_ConnectionTcpServer = "Tcp Server";

        /// <summary>
        /// Each update version integer matches the version in its file name with the dot dropped.
        /// For example, 110 goes with "V1.10", so the integer is the version times 100. This reader
        /// family has two update files, named 324 and 644, that share this one version number.
        /// Changing the version without renaming both files, or the reverse, breaks that pairing.
        /// </summary>
        public const int ABR105_Update_Version = 110;
        public const string ABR105_324_Update_File = "ABR105 V1.10 324.exe";
        public const string ABR105_644_Update_File = "ABR105 V1.10 644.exe";

        /// <summary>
        /// Same pairing rule: 121 goes with "V1.21" in the file name. The file name uses an
        /// underscore where some others use a space, so it must be kept exactly as the file is
        /// named on disk.
        /// </summary>
        public const int ABR200_Update_Version = 121;
        public const string ABR200_Update_File = "ABR200_V1.21.exe";

        /// <summary>
        /// A separate version and file for the bs2 variant of the same family: 115 goes with
        /// "V1.15bs2". It is kept apart from the plain update at 121, so the two can change
        /// independently.
        /// </summary>
        public const int ABR200_BS2_Update_Version = 115;
        public const string ABR200_BS2_Update_File = "ABR200 V1.15bs2.exe";


        /// <summary>
        /// 120 goes with "V1.20". This family and the next have the same number but separate
        /// constants, so either can be raised without touching the other.
        /// </summary>
        public const int AIR200_Update_Version = 120;
        public const string AIR200_Update_File = "AIR200 V1.20.exe";

        /// <summary>
        /// 120 goes with "V1.20", written with an underscore in the file name, unlike the
        /// neighbouring entry that uses a space.
        /// </summary>
        public const int AIR300_Update_Version = 120;
        public const string AIR300_Update_File = "AIR300_V1.20.exe";

        /// <summary>
        /// The constant name covers a 400/500 family, while the file name mentions only 500. The E2
        /// variant is at 232, matching "V2.32".
        /// </summary>
        public const int ASR400_500_E2_Update_Version = 232;
        public const string ASR_500_E2_Update_File = "ASR500 V2.32.exe";

        /// <summary>
        /// The WS variant of the same family is at 532, matching "V5.32". It is kept separate from
        /// the E2 entry so each can be updated alone.
        /// </summary>
        public const int ASR400_500_WS_Update_Version = 532;
        public const string ASR_500_WS_Update_File = "ASR500 V5.32.exe";

        /// <summary>
        /// A version number with no file paired to it, at 180. It sits below the update version 182
        /// declared next, so the two values differ by 2 in the same times-100 scale (1.80 against
        /// 1.82).
        /// </summary>
        public const int ASR550_Suportet_Version = 180;
        
        /// <summary>
        /// 182 goes with "V1.82". It is the plain update for this family, with separate Pelvabex
        /// and bs2 entries following.
        /// </summary>
        public const int ASR550_Update_Version = 182;
        public const string ASR550_Update_File = "ASR550_V1.82.exe";

        /// <summary>
        /// 171 goes with "V1.71i". The trailing letter in the file name has no counterpart in the
        /// integer.
        /// </summary>
        public const int ASR550_Pelvabex_Update_Version = 171;
        public const string ASR550_Pelvabex_Update_File = "ASR550 V1.71i.exe";

        /// <summary>
        /// 160 goes with "V1.60bs2". Only the digits are reflected in the integer; the bs2 suffix
        /// is not.
        /// </summary>
        public const int ASR550_BS2_Update_Version = 160;
        public const string ASR550_BS2_Update_File = "ASR550 V1.60bs2.exe";

        /// <summary>
        /// Two entries exist for this family. This V1 one is at 176, matching "V1.76". The next one
        /// is at 220, matching "V2.20", so each generation has its own version and file.
        /// </summary>
        public const int ASR650_V1_Update_Version = 176;
        public const string ASR650_V1_Update_File = "ASR650_V1.76.exe";

        /// <summary>
        /// 220 goes with "V2.20". It is separate from the V1 entry above, so the two can change
        /// independently.
        /// </summary>
        public const int ASR650_Update_Version = 220;
        public const string ASR650_Update_File = "ASR650_V2.20.exe";

        /// <summary>
        /// The constant name covers a 600/700 family, while the file name mentions only 700. 367
        /// matches "V3.67".
        /// </summary>
        public const int ASR600_700_Update_Version = 367;
        public const string ASR600_700_Update_File = "ASR700 V3.67.exe";

        // ***************************************************
        //    InfoUpdate Thread
        /// <summary>
        /// Windows Forms controls may only be touched from the thread that created them. Work from
        /// the info update thread therefore reaches the form through a parameterless delegate of
        /// this type.
        /// </summary>
        private InfoThreadDelegate MyInfoThreadDelegate;

        
        // File Write Read
        System.IO.StreamWriter g_File_W_Tag_List = null;
        /// <summary>
        /// Starts as null, like the writer declared with it. Any code that reads its length or
        /// elements must first check that an array has been assigned.
        /// </summary>
        string[]               g_str_TagList     = null; 


        /// <summary>
        /// Zero-based positions, one per tag-list column: 0 number, 1 country code, 2 NID, 3 tag
        /// type, 4 antenna number, 5 counter. Their order matches the order of the six grid column
        /// fields declared at the end of the class. Reordering one list without the other would put
        /// values under the wrong heading.
        /// </summary>
        private const int COLUMN_NR           = 0;
        private const int COLUMN_COUNTRY_CODE = 1;
        private const int COLUMN_NID          = 2;
        private const int COLUMN_TAG_TYPE     = 3;
        private const int COLUMN_ANTENNA_NR   = 4;
        private const int COLUMN_CCOUNTER     = 5;

        /// <summary>
        /// Single-bit flags, one per tag type, from 0x02 up to 0x80. Bit 0x01 is not used here.
        /// Because the bits do not overlap, flags can be combined with | and tested with &amp;. For
        /// example, FDX-B and HDX give 0x02 | 0x04 = 0x06. Testing 0x06 &amp; TAG_READ_MASK_E4002
        /// gives 0, so E4002 is not set. Adding a new type needs a bit not already taken.
        /// </summary>
        private const int TAG_READ_MASK_FDX_B     = 0x00000002;
        private const int TAG_READ_MASK_HDX       = 0x00000004;
        private const int TAG_READ_MASK_E4002     = 0x00000008;
        private const int TAG_READ_MASK_FDX_ADV   = 0x00000010;
        private const int TAG_READ_MASK_HDX_DATA_1 = 0x00000020;
        private const int TAG_READ_MASK_HDX_DATA_2 = 0x00000040;
        private const int TAG_READ_MASK_HDX_ADV    = 0x00000080;

        /// <summary>
        /// Fixed integer factors, 100 for the timeout and 50 for the delay time. Scaling a setting
        /// of 4 by each gives 400 and 200, so one step of timeout is twice one step of delay time.
        /// Both are int, so a large enough setting times 100 can overflow int.
        /// </summary>
        private const int int_TIMEOUT_FAKTOR      = 100;
        private const int int_DELAYTIME_FAKTOR    =  50;

        /// <summary>
        /// From here on, the control fields have no initializer, so each is null until a control is
        /// assigned to it. Touching one earlier throws NullReferenceException. Windows Forms
        /// controls may only be read or changed from the thread that created them.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStripMean;
        /// <summary>
        /// Menu items of the main menu strip. Each is a separate field, so enabling, hiding or
        /// renaming one does not change the others.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem file_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quit_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem comport_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monitorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem diagnosisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoUpdateStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        /// <summary>
        /// Controls of the connection group: a picture, a label and the connect button. A second
        /// connection label is declared further down.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Connection;
        private System.Windows.Forms.PictureBox pic_Connection;
        private System.Windows.Forms.Label lab_Connection1;
        private System.Windows.Forms.Button btn_Connect;
        /// <summary>
        /// Two tab pages of the configuration tab control, for synchronization and output format.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_Synchroization;
        private System.Windows.Forms.TabPage tabPage_Output_Format;
        /// <summary>
        /// Start-character group. The text box holds the value, and separate get and set buttons
        /// exist for reading and writing it.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_OutputFormat_Start_character;
        private System.Windows.Forms.TextBox txt_OutputFormat_StartCharacter;
        private System.Windows.Forms.Button btn_OutputFormat_get_Start_character;
        private System.Windows.Forms.Button btn_OutputFormat_set_Start_character;
        /// <summary>
        /// Custom-format group. It has one combo box per field of the custom output format and a
        /// label for each, along with set and get buttons. The antenna-number combo box and its
        /// label are declared further down, with the other late additions.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Custom_Format;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_CountryCode;
        private System.Windows.Forms.Label lab_CustomFormat_Animal_Flag;
        private System.Windows.Forms.Label lab_CustomFormat_Leading_Zeros;
        private System.Windows.Forms.Label lab_CustomFormat_Field;
        private System.Windows.Forms.Label lab_CustomFormat_Country_Code;
        private System.Windows.Forms.Label lab_CustomFormat_Extended;
        private System.Windows.Forms.Label lab_CustomFormat_Data_Block;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_AnimalFlag;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_CommandPrompt;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_FieldDelimiter;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_ExtendedCode;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_LeadingZeros;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_DataBlock;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_UserCode;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_Retagging;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_ReservedField;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_TagType;
        private System.Windows.Forms.Button btn_set_Custom_Format;
        private System.Windows.Forms.Button btn_get_Custom_Format;
        /// <summary>
        /// The initial character has both a text box and a combo box.
        /// </summary>
        private System.Windows.Forms.TextBox txt_CustomFormat_InitialCharacter;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_InitialCharacter;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_NumberFormat;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_IdCode;
        /// <summary>
        /// Labels for the custom-format combo boxes. They are kept as fields even though labels
        /// usually only show text.
        /// </summary>
        private System.Windows.Forms.Label lab_CustomFormat_User;
        private System.Windows.Forms.Label lab_CustomFormat_Rettaging;
        private System.Windows.Forms.Label lab_CustomFormat_Reserved;
        private System.Windows.Forms.Label lab_CustomFormat_TagType;
        private System.Windows.Forms.Label lab_CustomFormat_ID_format;
        private System.Windows.Forms.Label lab_CustomFormat_Initial;
        private System.Windows.Forms.Label lab_CustomFormat_Number;
        private System.Windows.Forms.Label lab_CustomFormat_Command_Prompt;
        /// <summary>
        /// Output-format group. It has one radio button per format and separate get and set
        /// buttons. More format buttons, ASCII SCP and TIRIS, are declared further down. Windows
        /// Forms radio buttons exclude each other only within the same container.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_OutputFormat;
        private System.Windows.Forms.Button btn_set_Output_Format;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_CustomFormat;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_NLIS;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_ShortAscii16;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_ISO24631;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_ShortAscii15;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_RawData;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_CompactCoding;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_ByteStructure;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_ASCII;
        private System.Windows.Forms.Button btn_get_Output_Format;
        /// <summary>
        /// Tuning and reader tab pages, followed by the identification group with the version and
        /// user-ID text boxes and their get buttons.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_Tuning;
        private System.Windows.Forms.TabPage tabPage_Reader;
        private System.Windows.Forms.GroupBox groupBox_Identification;
        private System.Windows.Forms.TextBox txt_Reader_Version;
        private System.Windows.Forms.TextBox txt_Reader_UserId;
        private System.Windows.Forms.Button btn_get_UserId;
        private System.Windows.Forms.Button btn_get_Version;
        /// <summary>
        /// Get and set buttons for the device address. The combo box holding the address is
        /// declared further down.
        /// </summary>
        private System.Windows.Forms.Button btn_get_Device_Address;
        private System.Windows.Forms.Button btn_set_Device_Address;
        /// <summary>
        /// Main tab page and received-tag group. They show the type, ID and country code of the
        /// last tag.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_Main;
        private System.Windows.Forms.GroupBox groupBox_Received_Tag;
        private System.Windows.Forms.Label lab_Received_Tag_Type;
        private System.Windows.Forms.Label lab_Received_Tag_ID;
        private System.Windows.Forms.Label lab_Received_Tag_Country_code;
        private System.Windows.Forms.TextBox txt_Received_Tag_CountryCode;
        /// <summary>
        /// Public, unlike its neighbours, so other classes can read or write the received tag ID
        /// through the form. The Windows Forms thread rule still applies to such access.
        /// </summary>
        public System.Windows.Forms.TextBox txt_Received_Tag_Id;
        private System.Windows.Forms.TextBox txt_Received_Tag_Typ;
        /// <summary>
        /// The tab control holding the tab pages declared in this class.
        /// </summary>
        private System.Windows.Forms.TabControl tabConfiguration;
        /// <summary>
        /// Transponder group with one check box per tag type. More check boxes, for the MRS, ADV
        /// and FDX ADV types, are declared further down. Check boxes are independent, so any
        /// combination can be ticked, unlike the radio buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Transponder;
        private System.Windows.Forms.Button btn_get_Transponder;
        private System.Windows.Forms.Button btn_set_Transponder;
        private System.Windows.Forms.CheckBox checkBox_Transponder_H4002;
        private System.Windows.Forms.CheckBox checkBox_Transponder_HDX;
        private System.Windows.Forms.CheckBox checkBox_Transponder_FDX_B;
        /// <summary>
        /// A progress bar whose Value must stay between its Minimum and Maximum. Setting it outside
        /// that range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar_InfoThread;
        /// <summary>
        /// Operating-mode group with three mode radio buttons. Timeout and delay-time text boxes
        /// with their labels follow. Each has a plain label and a label ending in "_ms".
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Operating_Mode;
        private System.Windows.Forms.Button btn_set_Mode;
        private System.Windows.Forms.RadioButton radioButton_Mode_Requested_ID_output;
        private System.Windows.Forms.RadioButton radioButton_Mode_Trigger_Mode;
        private System.Windows.Forms.RadioButton radioButton_Mode_Continuous_ID_output;
        private System.Windows.Forms.GroupBox groupBox_Address;
        private System.Windows.Forms.Label lab_Operation_Mode_Delaytime_ms;
        private System.Windows.Forms.Label lab_Operation_Mode_Timeout_ms;
        private System.Windows.Forms.TextBox txt_Operation_Mode_Delaytime;
        private System.Windows.Forms.TextBox txt_Operation_Mode_Timeout;
        private System.Windows.Forms.Label lab_Operation_Mode_Delaytime;
        private System.Windows.Forms.Label lab_Operation_Mode_Timeout;
        /// <summary>
        /// Information text box of the main window.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Info_Box;
        /// <summary>
        /// Wireless sync level group and tuning test group. The tuning test has get and set buttons
        /// for the CP test.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_WirelessSync_Level;
        private System.Windows.Forms.GroupBox groupBox_Tuning_Test;
        private System.Windows.Forms.Button btn_Tuning_get_CP_Test;
        private System.Windows.Forms.Button btn_Tuning_set_CP_Test;
        /// <summary>
        /// Tuning data: phase and Uant labels and text boxes, and the CP FDX and status fields
        /// declared further down.
        /// </summary>
        private System.Windows.Forms.Button btn_Tuning_get_Tuning;
        private System.Windows.Forms.Label lab_Tuning_Data_Phase;
        private System.Windows.Forms.Label lab_Tuning_Data_Uant;
        private System.Windows.Forms.TextBox txt_Tuning_Data_Phase;
        private System.Windows.Forms.TextBox txt_Tuning_Data_Uant;
        /// <summary>
        /// Seven tuning check boxes, C0 to C6. Each is independent, so any subset can be ticked.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Tuning_C6;
        private System.Windows.Forms.CheckBox checkBox_Tuning_C5;
        private System.Windows.Forms.CheckBox checkBox_Tuning_C4;
        private System.Windows.Forms.CheckBox checkBox_Tuning_C3;
        private System.Windows.Forms.CheckBox checkBox_Tuning_C2;
        private System.Windows.Forms.CheckBox checkBox_Tuning_C1;
        private System.Windows.Forms.CheckBox checkBox_Tuning_C0;
        /// <summary>
        /// Start-tuning group. It has a button to start tuning, one to start and show, and one to
        /// get the graph.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Start_Tuning;
        private System.Windows.Forms.Button btn_get_Graph;
        private System.Windows.Forms.Button btn_Start_Tuning;
        private System.Windows.Forms.Button btn_Start_Tuning_and_show;
        private System.Windows.Forms.Button btn_get_Mode;
        private System.Windows.Forms.Label lab_Reader_Version;
        private System.Windows.Forms.Label lab_Reader_SerialNr;
        /// <summary>
        /// Settings group: read all, reset, apply all, and a save button declared further down.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Settings;
        private System.Windows.Forms.Button btn_read_all;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.Button btn_apply_all;
        /// <summary>
        /// A TrackBar's Value is an int kept within its Minimum and Maximum. Assigning a value
        /// outside that range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar_WirelessSync_Level;
        private System.Windows.Forms.Label lab_Wireless_sync_Level;
        private System.Windows.Forms.Button btn_set_WirelessSync_Level;
        private System.Windows.Forms.Button btn_get_WirelessSync_Level;
        /// <summary>
        /// Tuning graph group. It has an info label and three frequency check boxes, for 125, 129
        /// and 134 kHz, that can be ticked in any combination.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Tuning_Graph;
        private System.Windows.Forms.Label lab_Tuning_Graph_Info;
        private System.Windows.Forms.GroupBox groupBox_Tuning_Data;
        /// <summary>
        /// Timing group. It has four fixed-timing radio buttons and a configurable one declared
        /// further down, plus get and set buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Timing;
        private System.Windows.Forms.Button btn_set_Timing;
        private System.Windows.Forms.Button btn_get_Timing;
        private System.Windows.Forms.RadioButton radioButton_Timing_Variable;
        private System.Windows.Forms.RadioButton radioButton_Timing_70ms_20ms;
        private System.Windows.Forms.RadioButton radioButton_Timing_50ms_20ms;
        private System.Windows.Forms.RadioButton radioButton_Timing_100ms_20ms;
        private System.Windows.Forms.CheckBox checkBox_Tuning_Graph_125kHz;
        private System.Windows.Forms.CheckBox checkBox_Tuning_Graph_129kHz;
        private System.Windows.Forms.CheckBox checkBox_Tuning_Graph_134kHz;
        private System.Windows.Forms.Label lab_Reader;
        /// <summary>
        /// Public, unlike most controls here, so other classes can draw on or replace the tuning
        /// graph picture through the form.
        /// </summary>
        public System.Windows.Forms.PictureBox pic_Tuning_Graph;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Label lab_Start_character;
        /// <summary>
        /// Baud-rate group. The combo box holds the selected rate, and get and set buttons go with
        /// it.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Baudrate;
        private System.Windows.Forms.Button btn_get_Baudrate;
        private System.Windows.Forms.Button btn_set_Baudrate;
        private System.Windows.Forms.ComboBox comboBox_Baud_Rate;
        private System.Windows.Forms.TextBox txt_Tuning_Data_CP_FDX;
        private System.Windows.Forms.Label lab_Tuning_Data_CP_FDX;
        /// <summary>
        /// Background tuning group. Its three radio buttons are None, Amplitude and Phase, the
        /// Phase one declared a few fields later.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Background_Tuning;
        private System.Windows.Forms.Button btn_get_Backround_Tuning;
        private System.Windows.Forms.Button btn_set_Backround_Tuning;
        private System.Windows.Forms.RadioButton radioButton_Background_Tuning_None;
        private System.Windows.Forms.RadioButton radioButton_Background_Tuning_Amplitude;
        /// <summary>
        /// Button for getting the tag ID.
        /// </summary>
        private System.Windows.Forms.Button btn_get_ID;
        /// <summary>
        /// CP test track bar and its label, with the usual Minimum to Maximum range rule on the
        /// track bar's Value.
        /// </summary>
        private System.Windows.Forms.Label lab_Tuning_CP_Test;
        private System.Windows.Forms.TrackBar trackBar_Tuning_CP_Test;
        private System.Windows.Forms.RadioButton radioButton_Background_Tuning_Phase;
        /// <summary>
        /// Label beside the wireless sync controls.
        /// </summary>
        private System.Windows.Forms.Label lab_Wirelesssync_auto;
        /// <summary>
        /// Power-on tuning group. Like background tuning, it has None, Amplitude and Phase radio
        /// buttons with get and set buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Power_on_Tuning;
        private System.Windows.Forms.RadioButton radioButton_Power_on_Tuning_Phase;
        private System.Windows.Forms.Button btn_get_Power_on_Tuning;
        private System.Windows.Forms.Button btn_set_Power_on_Tuning;
        private System.Windows.Forms.RadioButton radioButton_Power_on_Tuning_None;
        private System.Windows.Forms.RadioButton radioButton_Power_on_Tuning_Amplitude;
        /// <summary>
        /// When ticked, this check box marks that tuning data is to be polled. Its state is just
        /// Checked true or false.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Tuning_Data_Poll;
        /// <summary>
        /// Animal-tag label and text box of the received-tag group. The label name is kept as it
        /// stands.
        /// </summary>
        private System.Windows.Forms.Label lab_Revived_Tag_Animal_Tag;
        private System.Windows.Forms.TextBox txt_Received_Tag_AnimalTag;
        /// <summary>
        /// Module tab page. It has a power group with enable and disable radio buttons, and an info
        /// group with type and reset buttons.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_Module;
        private System.Windows.Forms.GroupBox groupBox_BT_Enable;
        private System.Windows.Forms.RadioButton radioButton_Module_Power_Disable;
        private System.Windows.Forms.RadioButton radioButton_Module_Power_Enable;
        private System.Windows.Forms.Button btn_get_Module_Power;
        private System.Windows.Forms.Button btn_set_Module_Power;
        private System.Windows.Forms.GroupBox groupBox_ModuleInfo;
        private System.Windows.Forms.Label lab_Module_Info;
        private System.Windows.Forms.Button btn_get_Module_Typ;
        private System.Windows.Forms.Button btn_Module_Reset;
        /// <summary>
        /// Sync-mode group. Three radio buttons are here; a wired slave-only option and a wired
        /// triggered option are declared further down.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Sync_Mode;
        private System.Windows.Forms.RadioButton radioButton_SyncMode_WirelessSync;
        private System.Windows.Forms.RadioButton radioButton_SyncMode_WiredSync;
        private System.Windows.Forms.RadioButton radioButton_SyncMode_NoSync;
        private System.Windows.Forms.Button btn_get_Sync_mode;
        private System.Windows.Forms.Button btn_set_Sync_mode;
        /// <summary>
        /// Wired sync group. Its radio buttons are 0, 180 degrees and toggle, with get and set
        /// buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Wiredsync;
        private System.Windows.Forms.Button btn_get_Wiredsync_Degree;
        private System.Windows.Forms.Button btn_set_Wiredsync_Degree;
        private System.Windows.Forms.RadioButton radioButton_WiredSync_Degree_180;
        private System.Windows.Forms.RadioButton radioButton_WiredSync_Degree_toggle;
        private System.Windows.Forms.RadioButton radioButton_WiredSync_Degree_0;
        /// <summary>
        /// Label for the internal software view.
        /// </summary>
        private System.Windows.Forms.Label lab_Software_Intern;
        /// <summary>
        /// Tuning status text box, its label and the get-tuning-info button.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Tuning_Data_Status;
        private System.Windows.Forms.Label lab_Tuning_Data_Info_Status;
        private System.Windows.Forms.Button btn_get_Tuning_Info;
        /// <summary>
        /// Module baud-rate group. It has its own combo box, separate from the reader baud-rate
        /// combo box above.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Modul_Baudrate;
        private System.Windows.Forms.ComboBox comboBox_Module_BaudRate;
        private System.Windows.Forms.Button btn_get_Module_Baudrate;
        private System.Windows.Forms.Button btn_set_Module_Baudrate;
        /// <summary>
        /// Menu items for auto diagnosis, animal counter, HDX spectrum and log file. Each has a
        /// matching public tool or log field declared near the top.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem auto_diagnosis_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem animalCounterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hDXSpectrumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logFileToolStripMenuItem;
        /// <summary>
        /// Second connection label, separate from the first in the connection group.
        /// </summary>
        private System.Windows.Forms.Label lab_Connection2;
        /// <summary>
        /// Three separate get buttons for CP, phase and Uant, beside the single get-tuning button
        /// above.
        /// </summary>
        private System.Windows.Forms.Button btn_Tuning_get_CP;
        private System.Windows.Forms.Button btn_Tuning_get_Phase;
        private System.Windows.Forms.Button btn_Tuning_get_Uant;
        /// <summary>
        /// The configurable timing option. It belongs with the four timing radio buttons above.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_Timing_configurable;
        /// <summary>
        /// Multiplexer controls. They include an antenna-enable button and a speed track bar with
        /// Fast and Slow labels at its ends.
        /// </summary>
        private System.Windows.Forms.Button btn_set_Mux_Antenna_Enable;
        private System.Windows.Forms.Label lab_Mux_Speed_Fast;
        private System.Windows.Forms.Label lab_Mux_Speed_Slow;
        private System.Windows.Forms.TrackBar trackBar_Mux_Speed;
        /// <summary>
        /// Combo box holding the device address used by the get and set device-address buttons
        /// above.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Device_Address;
        /// <summary>
        /// Multiplexer tab page. Its status, speed and save groups and the speed get and set
        /// buttons follow.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_Mux;
        private System.Windows.Forms.GroupBox groupBox_Mux_Status;
        private System.Windows.Forms.GroupBox groupBox_Mux_Speed;
        private System.Windows.Forms.Label lab_Mux_Speed_Info;
        private System.Windows.Forms.Button btn_set_Mux_Speed;
        private System.Windows.Forms.Button btn_get_Mux_Speed;
        private System.Windows.Forms.Button btn_set_Save_Mux_Settings;
        /// <summary>
        /// Menu items for connection search, the device menu and one per reader model.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem searchConnectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aSR400500ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aSR550ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aSR600ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aSR700ToolStripMenuItem;
        /// <summary>
        /// More fields of the received-tag group: reserved zone, data block present, retagging
        /// counter and user information. Each has a label and a text box.
        /// </summary>
        private System.Windows.Forms.Label lab_Received_Tag_Reserved_Zone;
        private System.Windows.Forms.TextBox txt_Received_Tag_Reserved_Zone;
        private System.Windows.Forms.TextBox txt_Received_Tag_data_Block_present;
        private System.Windows.Forms.Label lab_Received_Tag_data_Block_present;
        private System.Windows.Forms.Label lab_Received_Tag_Retagging_Counter;
        private System.Windows.Forms.TextBox txt_Received_Tag_Retagging_Counter;
        private System.Windows.Forms.TextBox txt_Received_Tag_User_Information;
        private System.Windows.Forms.Label lab_Received_Tag_User_Information;
        /// <summary>
        /// Device check group. It has Urf, Uin, antenna voltage and phase fields and one button to
        /// run the check.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Device_Check;
        private System.Windows.Forms.Label lab_Device_Check_Urf;
        private System.Windows.Forms.Label lab_Device_Check_Uin;
        private System.Windows.Forms.TextBox txt_Device_Check_Phase;
        private System.Windows.Forms.Button btn_Device_Check;
        private System.Windows.Forms.TextBox txt_Device_Check_Uantenne;
        private System.Windows.Forms.Label lab_Device_Check_U_antenne;
        private System.Windows.Forms.Label lab_Device_Check_Phase;
        private System.Windows.Forms.TextBox txt_Device_Check_Urf;
        private System.Windows.Forms.TextBox txt_Device_Check_Uin;
        /// <summary>
        /// Combo box holding previously read IDs.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_get_last_ID;
        /// <summary>
        /// Extra transponder check box for the first MRS variant. It is independent of the other
        /// transponder check boxes.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Transponder_HDX_MRS_1;
        /// <summary>
        /// Menu item for one more reader model. It sits apart from the model items above but works
        /// the same way.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem aSR650ToolStripMenuItem;
        /// <summary>
        /// Antenna-number combo box and label of the custom-format group. They go with the combo
        /// boxes declared earlier.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_AntennaNr;
        private System.Windows.Forms.Label lab_CustomFormat_AntNr;
        /// <summary>
        /// Menu item for updating this reader family. It goes with the update version and file
        /// constants declared near the top.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem updateASR550ToolStripMenuItem;
        /// <summary>
        /// Multiplexer type and size label, save group, type-size group and get button.
        /// </summary>
        private System.Windows.Forms.Label lab_Mux_TypSize;
        private System.Windows.Forms.GroupBox groupBox_Mux_Save;
        private System.Windows.Forms.GroupBox groupBox_Mux_TypeSize;
        private System.Windows.Forms.Button btn_get_Mux_Typ_Size;
        /// <summary>
        /// Second MRS transponder check box.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Transponder_HDX_MRS_2;
        /// <summary>
        /// More model and update menu items. Each update item goes with a version and file-name
        /// pair declared near the top.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem aBR105ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateABR105ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateASR400500ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateASR600700ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateASR650ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateAIR200ToolStripMenuItem;
        /// <summary>
        /// Ausgabe "Zero Output for HDX Tags" On|Off;
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_ZeroTagOutput_On;
        /// <summary>
        /// One more sync option. It sits beside the three sync-mode radio buttons declared earlier
        /// and the triggered option declared later.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_SyncMode_WiredSync_SlaveOnly;
        /// <summary>
        /// Menu item for the single-ID trigger-mode request. It goes with the public trigger-mode
        /// field near the top.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem triggerModeSingleIdRequestToolStripMenuItem;
        /// <summary>
        /// Logo picture box.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_Logo;
        /// <summary>
        /// HDX ADV transponder check box and the matching read/write menu item.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Transponder_HDX_ADV;
        private System.Windows.Forms.ToolStripMenuItem hDXADVTagReadWriteToolStripMenuItem;
        /// <summary>
        /// Output format ASCII SCP. It belongs with the output-format radio buttons declared
        /// earlier.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_ASCII_SCP;
        /// <summary>
        /// Debug and customer labels.
        /// </summary>
        private System.Windows.Forms.Label lab_Software_Debug;
        private System.Windows.Forms.Label lab_Customer;
        /// <summary>
        /// FDX ADV transponder check box.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Transponder_FDX_ADV;
        /// <summary>
        /// Update and model menu items for another reader family. The update item goes with its
        /// version and file-name pair near the top.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem updateABR200ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aBR200ToolStripMenuItem;
        /// <summary>
        /// Menu items for the internal view, HDX simulation, routine test and watchdog reset.
        /// Simulation and routine test have public tool fields near the top.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem PriretraInternToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hDXSimulationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem routinenTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wDTResetToolStripMenuItem;
        /// <summary>
        /// Internal tab page. It has an FDX on-delay track bar with its label and group, and
        /// timing-test buttons for HDX ADV and FDX ADV.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_Priretra_Intern;
        private System.Windows.Forms.TrackBar trackBar_FDX_On_Delay;
        private System.Windows.Forms.Button btn_Timing_Test_HDX_ADV;
        private System.Windows.Forms.Button btn_Timing_Test_FDX_ADV;
        private System.Windows.Forms.Label lab_FDX_On_Delay;
        private System.Windows.Forms.GroupBox groupBox_FDX_On_Delay;
        /// <summary>
        /// HDX ADV and FDX ADV groups. Each has buttons to read the UID, read a block, read blocks
        /// 0xFE and 0xFF and get system information, with a text box for the output.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_HDX_ADV;
        private System.Windows.Forms.GroupBox groupBox_FDX_ADV;
        private System.Windows.Forms.Button btn_FDX_ADV_Read_UID;
        /// <summary>
        /// Menu item opening the FDX ADV read/write tool.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem fDXADVTagReadWriteToolStripMenuItem;
        private System.Windows.Forms.Button btn_FDX_ADV_Read_Block;
        private System.Windows.Forms.Button btn_FDX_ADV_Read_Block_0xFE;
        private System.Windows.Forms.Button btn_FDX_ADV_Read_Block_0xFF;
        private System.Windows.Forms.TextBox txt_FDX_ADV;
        private System.Windows.Forms.Button btn_HDX_ADV_Read_Block;
        private System.Windows.Forms.TextBox txt_HDX_ADV;
        private System.Windows.Forms.Button btn_HDX_ADV_Read_Block_0xFE;
        private System.Windows.Forms.Button btn_HDX_ADV_Read_Block_0xFF;
        private System.Windows.Forms.Button btn_HDX_ADV_Read_UID;
        private System.Windows.Forms.Button btn_FDX_ADV_Get_System_Information;
        private System.Windows.Forms.Button btn_HDX_ADV_Get_System_Information;
        /// <summary>
        /// Tag-list and reader-status tab pages, followed by the button that gets all reader status
        /// values.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_TagList;
        private System.Windows.Forms.TabPage tabPage_ReaderStatus;
        private System.Windows.Forms.Button btn_ReaderStatus_get_all;
        /// <summary>
        /// Reader status for one model, split into temperature, antenna and supply-voltage groups.
        /// Each group has its own labels, text boxes and get button.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ABR200_Temperature;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ASR550_Antenna;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ASR550_PowerSupplyVoltage;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_In;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_In;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_Antenna_U_Ant;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_Antenna_U_Ant;
        private System.Windows.Forms.Label lab_ReaderStatus_ABR200_Temperature_T_Uc;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ABR200_Temperature_T_Uc;
        private System.Windows.Forms.Button btn_ReaderStatus_ABR200_Temperature;
        private System.Windows.Forms.Button btn_ReaderStatus_ASR550_Antenna;
        private System.Windows.Forms.Button btn_ReaderStatus_ASR550_PowerSupplyVoltage;
        /// <summary>
        /// Receiver status for FDX: RMS, mean and peak-to-peak fields and a get button.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_Receiver_FDX;
        private System.Windows.Forms.Label lab_ReaderStatus_Receiver_FDX_RMS;
        private System.Windows.Forms.TextBox txt_ReaderStatus_Receiver_FDX_RMS;
        private System.Windows.Forms.Button btn_ReaderStatus_Receiver_FDX;
        private System.Windows.Forms.Label lab_ReaderStatus_Receiver_FDX_Mean;
        private System.Windows.Forms.TextBox txt_ReaderStatus_Receiver_FDX_Mean;
        /// <summary>
        /// Receiver status for HDX: max and mean fields and a get button.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_Receiver_HDX;
        private System.Windows.Forms.Label lab_ReaderStatus_Receiver_HDX_Max;
        private System.Windows.Forms.TextBox txt_ReaderStatus_Receiver_HDX_Max;
        private System.Windows.Forms.Button btn_ReaderStatus_Receiver_HDX;
        private System.Windows.Forms.Label lab_ReaderStatus_Receiver_HDX_Mean;
        private System.Windows.Forms.TextBox txt_ReaderStatus_Receiver_HDX_Mean;
        private System.Windows.Forms.Label lab_ReaderStatus_Receiver_FDX_Pkpk;
        private System.Windows.Forms.TextBox txt_ReaderStatus_Receiver_FDX_Pkpk;
        /// <summary>
        /// Antenna status, CP FDX and phase fields of the same model's antenna group.
        /// </summary>
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_Antenna_Status;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_Antenna_CP_FDX;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_Antenna_Phase;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_Antenna_Status;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_Antenna_CP_FDX;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_Antenna_Phase;
        /// <summary>
        /// RF supply voltage field, beside the input voltage field of the same group.
        /// </summary>
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf;
        /// <summary>
        /// One panel per reader family on the status page, each holding that family's groups.
        /// Keeping families on separate panels lets one be shown while the others are hidden.
        /// </summary>
        private System.Windows.Forms.Panel panel_Reader_Status_ASR550;
        private System.Windows.Forms.Panel panel_Reader_Status_ABR200;
        /// <summary>
        /// Supply-voltage and antenna groups of the next family's status panel.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ABR200_PowerSupplyVoltage;
        private System.Windows.Forms.Label lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In;
        private System.Windows.Forms.Button btn_ReaderStatus_ABR200_PowerSupplyVoltage;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ABR200_Antenna;
        private System.Windows.Forms.Label lab_ReaderStatus_ABR200_Antenna_U_Ant;
        private System.Windows.Forms.Button btn_ReaderStatus_ABR200_Antenna;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ABR200_Antenna_U_Ant;
        /// <summary>
        /// Sound menu with separate On and Off items.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem soundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem soundOnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem soundOffToolStripMenuItem;
        /// <summary>
        /// Model menu items for three more readers.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem aIR200ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aIR300ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aIR400ToolStripMenuItem;
        /// <summary>
        /// Button that clears the tag list, and the grid that shows it. The grid's six column
        /// fields are declared at the end of the class.
        /// </summary>
        private System.Windows.Forms.Button btn_ClearTagList;
        private System.Windows.Forms.DataGridView dataGridView_TagData;
        /// <summary>
        /// When ticked, this check box marks that status values are to be averaged over 10. It is
        /// only a true or false Checked state.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_Mean_10;
        /// <summary>
        /// Status panel of another family, with antenna and temperature groups.
        /// </summary>
        private System.Windows.Forms.Panel panel_Reader_Status_AIR300;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AIR300_Antenna;
        private System.Windows.Forms.Label lab_ReaderStatus_AIR300_Antenna_U_Ant;
        private System.Windows.Forms.Button btn_ReaderStatus_AIR300_Antenna;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AIR300_Antenna_U_Ant;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AIR300_Temperature;
        private System.Windows.Forms.Label lab_ReaderStatus_AIR300_Temperature_T_Uc;
        private System.Windows.Forms.Button btn_ReaderStatus_AIR300_Temperature;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AIR300_Temperature_T_Uc;
        /// <summary>
        /// Battery voltage field of the supply-voltage group declared a few fields earlier.
        /// </summary>
        private System.Windows.Forms.Label lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat;
        /// <summary>
        /// Wireless sync level status group. It has a label, a get button, a value text box and a
        /// poll check box.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_WirelessSyncLevel;
        private System.Windows.Forms.Label lab_ReaderStatus_Wirelesssync_Level;
        private System.Windows.Forms.Button btn_ReaderStatus_Wirelesssync;
        private System.Windows.Forms.TextBox txt_ReaderStatus_Wirelesssync_Level;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_Wirelesssync_Poll;
        /// <summary>
        /// Poll check boxes for HDX and FDX receiver status. A poll-speed track bar and its label
        /// sit between them.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_Receiver_HDX_Poll;
        /// <summary>
        /// Antenna number and signal strength fields of the received-tag group.
        /// </summary>
        private System.Windows.Forms.Label lab_Received_Tag_AntennaNr;
        private System.Windows.Forms.TextBox txt_Received_Tag_AntennaNr;
        private System.Windows.Forms.Label lab_Received_Tag_SignalStrength;
        private System.Windows.Forms.TextBox txt_Received_Tag_SignalStrength;
        private System.Windows.Forms.Label lab_ReaderStatus_PollSpeed;
        private System.Windows.Forms.TrackBar trackBar_ReaderStatus_PollSpeed;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_Receiver_FDX_Poll;
        /// <summary>
        /// One poll check box per status group, each independent of the others.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ABR200_Antenna;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ABR200_PowerSupplyVoltage;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ABR200_Temperature;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ASR550_PowerSupplyVoltage;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ASR550_Antenna;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AIR300_Antenna;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AIR300_Temperature;
        /// <summary>
        /// User-ID group, with the serial-number text box and get button.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_UserId;
        private System.Windows.Forms.TextBox txt_SerialNumber;
        private System.Windows.Forms.Button btn_get_SerialNumber;
        /// <summary>
        /// Menu items for the tag performance counter and the multi-ID trigger-mode request. Each
        /// has a public field near the top.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tagPerformanceCounterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triggerModeMultiIdRequestToolStripMenuItem;
        /// <summary>
        /// Status panel of another family. It has antenna, supply-voltage, temperature, status and
        /// supply-current groups, each with a poll check box, a get button and value text boxes.
        /// </summary>
        private System.Windows.Forms.Panel panel_Reader_Status_AWR300;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWR300_Antenna;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWR300_Antenna;
        private System.Windows.Forms.Button btn_ReaderStatus_AWR300_Antenna;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_Antenna_U_Ant;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWR300_PowerSupplyVoltage;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWR300_PowerSupplyVoltage;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat;
        /// <summary>
        /// The field names for the USB and battery text boxes and labels in this group are crossed
        /// over in a few places, so each control must be found by its exact field name.
        /// </summary>
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In;
        private System.Windows.Forms.Button btn_ReaderStatus_AWR300_PowerSupplyVoltage;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWR300_Temperature;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWR300_Temperature;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_Temperature_T_Uc;
        private System.Windows.Forms.Button btn_ReaderStatus_AWR300_Temperature;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_Temperature_T_Uc;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_Temperature_T_Bat;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_Temperature_T_Bat;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_Antenna_Status;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_Antenna_CP_FDX;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_Antenna_Phase;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_Antenna_Status;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_Antenna_CP_FDX;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_Antenna_Phase;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_Antenna_U_Ant;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWR300_Status;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWR300_Status;
        private System.Windows.Forms.Button btn_ReaderStatus_AWR300_Status;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_Status_Bat_Charger;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_Status_Bat_Charger;
        /// <summary>
        /// Menu item for the UHF Gen2 read/write tool, which has its own public field near the top.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem uHFGEN2TagReadWriteToolStripMenuItem;
        /// <summary>
        /// Antenna status and antenna number fields added to the antenna groups of three families.
        /// </summary>
        private System.Windows.Forms.Label lab_ReaderStatus_AIR300_Antenna_Status;
        private System.Windows.Forms.Label lab_ReaderStatus_AIR300_Antenna_Nr;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AIR300_Antenna_Status;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AIR300_Antenna_Nr;
        private System.Windows.Forms.Label lab_ReaderStatus_ABR200_Antenna_Status;
        private System.Windows.Forms.Label lab_ReaderStatus_ABR200_Antenna_Nr;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ABR200_Antenna_Status;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ABR200_Antenna_Nr;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_Antenna_Nr;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_Antenna_Nr;
        /// <summary>
        /// Update menu items, each paired with a version and file-name pair near the top, including
        /// the two bs2 variants.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem updateAIR300ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateABR200BS2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateASR550BS2ToolStripMenuItem;
        /// <summary>
        /// Supply-current groups for two families. Each has a poll check box, a label, a get button
        /// and an RF current text box.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWR300_PowerSupplyCurrent;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWR300_PowerSupplyCurrent;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf;
        private System.Windows.Forms.Button btn_ReaderStatus_AWR300_PowerSupplyCurrent;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ASR550_PowerSupplyCurrent;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ASR550_PowerSupplyCurrent;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf;
        private System.Windows.Forms.Button btn_ReaderStatus_ASR550_PowerSupplyCurrent;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf;
        /// <summary>
        /// Config menu with a load and save file submenu, and a module code button, group and
        /// label.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem configToolStripMenuItem;
        private System.Windows.Forms.Button btn_ModulCode;
        private System.Windows.Forms.ToolStripMenuItem configFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveFileToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox_ModulCode;
        private System.Windows.Forms.Label lab_ModulCode;
        /// <summary>
        /// FDX-B raw data group, with a text box and a button.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_FDX_B_RawData;
        private System.Windows.Forms.TextBox txt_FDX_B_RawData;
        private System.Windows.Forms.Button btn_FDX_B_RawData;
        /// <summary>
        /// Tab page and group for Bluetooth RF.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_BT_RF;
        private System.Windows.Forms.GroupBox groupBox_BT_RF;
        /// <summary>
        /// USB DTR enable group, with true and false radio buttons and get and set buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_USB_DTR_Enable;
        private System.Windows.Forms.Button btn_get_USB_DTR_Enable;
        private System.Windows.Forms.Button btn_set_USB_DTR_Enable;
        private System.Windows.Forms.RadioButton radioButton_USB_DTR_Enable_False;
        private System.Windows.Forms.RadioButton radioButton_USB_DTR_Enable_True;
        /// <summary>
        /// Transmit and receive tab page. It has HDX and FDX receive-sensitivity groups, each with
        /// a track bar, get and set buttons and an auto-adjust button declared a few fields later.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_TX_RX;
        private System.Windows.Forms.GroupBox groupBox_RX_Sensitivity_HDX;
        private System.Windows.Forms.Label lab_RX_Sensitivity_HDX;
        private System.Windows.Forms.TrackBar trackBar_RX_Sensitivity_HDX;
        private System.Windows.Forms.Button btn_get_RX_Sensitivity_HDX;
        private System.Windows.Forms.Button btn_set_RX_Sensitivity_HDX;
        private System.Windows.Forms.GroupBox groupBox_RX_Sensitivity_FDX;
        private System.Windows.Forms.Label lab_RX_Sensitivity_FDX;
        private System.Windows.Forms.TrackBar trackBar_RX_Sensitivity_FDX;
        private System.Windows.Forms.Button btn_get_RX_Sensitivity_FDX;
        private System.Windows.Forms.Button btn_set_RX_Sensitivity_FDX;
        /// <summary>
        /// RF activation group. It has two direct on and off buttons and also on and off radio
        /// buttons with separate get and set buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_RF_Activation;
        private System.Windows.Forms.Button btn_set_RF_Activation_Off;
        private System.Windows.Forms.Button btn_set_RF_Activation_On;
        private System.Windows.Forms.Button btn_get_RF_Activation;
        private System.Windows.Forms.Button btn_set_RF_Activation;
        private System.Windows.Forms.RadioButton radioButton_RF_Activation_Off;
        private System.Windows.Forms.RadioButton radioButton_RF_Activation_On;
        /// <summary>
        /// RF power group with a track bar and get and set buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_RF_Power;
        private System.Windows.Forms.Label lab_RF_Power;
        private System.Windows.Forms.TrackBar trackBar_RF_Power;
        private System.Windows.Forms.Button btn_get_RF_Power;
        private System.Windows.Forms.Button btn_set_RF_Power;
        /// <summary>
        /// One picture box per reader model, for showing the connected device. More model pictures
        /// are declared further down.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_AWR300;
        private System.Windows.Forms.PictureBox pictureBox_ASR550;
        private System.Windows.Forms.PictureBox pictureBox_AWR100;
        private System.Windows.Forms.PictureBox pictureBox_ABR200;
        private System.Windows.Forms.PictureBox pictureBox_AIR300;
        private System.Windows.Forms.PictureBox pictureBox_Pelvabex;
        /// <summary>
        /// Auto-adjust start buttons for HDX and FDX receive sensitivity.
        /// </summary>
        private System.Windows.Forms.Button btn_start_RX_Sensitivity_HDX_autoadjust;
        private System.Windows.Forms.Button btn_start_RX_Sensitivity_FDX_autoadjust;
        private System.Windows.Forms.PictureBox pictureBox_ASR650_V2;
        /// <summary>
        /// Status panel shared by several models named in the field name. Its groups follow the
        /// same pattern as the other status panels.
        /// </summary>
        private System.Windows.Forms.Panel panel_Reader_Status_AWR250_APR250_APR600_APR800;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWL200_Status;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWL200_Status;
        private System.Windows.Forms.Button btn_ReaderStatus_AWL200_Status;
        private System.Windows.Forms.Label lab_ReaderStatus_AWL200_Status_Bat_Charger;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWL200_Status_Bat_Charger;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWL200_PowerSupplyCurrent;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWL200_PowerSupplyCurrent;
        private System.Windows.Forms.Label lab_ReaderStatus_AWL200_PowerSupplyCurrent_I_Rf;
        private System.Windows.Forms.Button btn_ReaderStatus_AWL200_PowerSupplyCurrent;
        /// <summary>
        /// The text box for this current group is named for battery current, while its label is
        /// named for RF current.
        /// </summary>
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWL200_PowerSupplyCurrent_I_BAT;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWL200_PowerSupplyVoltage;
        private System.Windows.Forms.Label lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWL200_PowerSupplyVoltage;
        private System.Windows.Forms.Label lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB;
        private System.Windows.Forms.Button btn_ReaderStatus_AWL200_PowerSupplyVoltage;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWL200_Antenna;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWL200_Antenna_Phase;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWL200_Antenna;
        private System.Windows.Forms.Label lab_ReaderStatus_AWL200_Antenna_Phase;
        private System.Windows.Forms.Button btn_ReaderStatus_AWL200_Antenna;
        private System.Windows.Forms.Label lab_ReaderStatus_AWL200_Antenna_U_Ant;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWL200_Antenna_U_Ant;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWL200_Temperature;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWL200_Temperature;
        private System.Windows.Forms.Label lab_ReaderStatus_AWL200_Temperature_T_Uc;
        private System.Windows.Forms.Button btn_ReaderStatus_AWL200_Temperature;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWL200_Temperature_T_Uc;
        /// <summary>
        /// Two more model picture boxes and the status panel of another model.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_AST100;
        private System.Windows.Forms.PictureBox pictureBox_AWL200;
        private System.Windows.Forms.Panel panel_Reader_Status_AST100;
        /// <summary>
        /// Supply-voltage group of that model, with USB and input voltage fields.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AST100_PowerSupplyVoltage;
        private System.Windows.Forms.Label lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB;
        private System.Windows.Forms.Label lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN;
        private System.Windows.Forms.Button btn_ReaderStatus_AST100_PowerSupplyVoltage;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN;
        /// <summary>
        /// Temperature group of the same model.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AST100_Temperature;
        private System.Windows.Forms.Label lab_ReaderStatus_AST100_Temperature_T_Uc;
        private System.Windows.Forms.Button btn_ReaderStatus_AST100_Temperature;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AST100_Temperature_T_Uc;
        /// <summary>
        /// Bluetooth tab page. It has version and address fields, a peer address group with name
        /// and history combo box, and passkey, mode, baud-rate, profile and power groups.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_BT;
        private System.Windows.Forms.GroupBox groupBox_BT_Version_BdAddress;
        private System.Windows.Forms.TextBox txt_BT_BdAddress;
        private System.Windows.Forms.Button btn_get_BT_BdAddress;
        private System.Windows.Forms.TextBox txt_BT_Version;
        private System.Windows.Forms.Button btn_get_BT_Version;
        private System.Windows.Forms.GroupBox groupBox_BT_Peer_Address;
        private System.Windows.Forms.Label lab_BT_Peer_Name;
        private System.Windows.Forms.Label lab_BT_Peer_Address;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_BT_History;
        private System.Windows.Forms.TextBox txt_BT_PeerName;
        private System.Windows.Forms.TextBox txt_BT_PeerAddress;
        private System.Windows.Forms.Button btn_get_BT_PeerAddress;
        private System.Windows.Forms.Button btn_set_BT_PeerAddress;
        private System.Windows.Forms.GroupBox groupBox_BT_Passkey;
        private System.Windows.Forms.TextBox txt_BT_Passkey;
        private System.Windows.Forms.Button btn_get_BT_Passkey;
        private System.Windows.Forms.Button btn_set_BT_Passkey;
        private System.Windows.Forms.GroupBox groupBox_BT_Mode;
        private System.Windows.Forms.Button btn_get_BT_Mode;
        private System.Windows.Forms.Button btn_set_BT_Mode;
        private System.Windows.Forms.RadioButton radioButton_BT_Mode_Master;
        private System.Windows.Forms.RadioButton radioButton_BT_Mode_Slave;
        private System.Windows.Forms.GroupBox groupBox_BT_Baudrate;
        private System.Windows.Forms.ComboBox comboBox_BT_BaudRate;
        private System.Windows.Forms.Button btn_get_BT_Baudrate;
        private System.Windows.Forms.Button btn_set_BT_Baudrate;
        /// <summary>
        /// Bluetooth profile choices: BLE, HID, SPP and IAP. As radio buttons in one group, at most
        /// one is checked at a time.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Bluetooth_Profile;
        private System.Windows.Forms.RadioButton radioButton_Bluetooth_Profile_BLE;
        private System.Windows.Forms.RadioButton radioButton_Bluetooth_Profile_HID;
        private System.Windows.Forms.Button btn_Bluetooth_Profile_get;
        private System.Windows.Forms.Button btn_Bluetooth_Profile_set;
        private System.Windows.Forms.RadioButton radioButton_Bluetooth_Profile_SPP;
        private System.Windows.Forms.RadioButton radioButton_Bluetooth_Profile_IAP;
        private System.Windows.Forms.GroupBox groupBox_BT_Power;
        private System.Windows.Forms.RadioButton radioButton_BT_Disable;
        private System.Windows.Forms.RadioButton radioButton_BT_Enable;
        private System.Windows.Forms.Button btn_get_BT_enable;
        private System.Windows.Forms.Button btn_set_BT_enable;
        /// <summary>
        /// An older WLAN tab page. It has an access-point group (SSID, authentication, password,
        /// key and join mode) and an IP group.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_WLAN_alt;
        private System.Windows.Forms.GroupBox groupBox_WLAN_AP;
        private System.Windows.Forms.TextBox txt_WLAN_AP_Key;
        private System.Windows.Forms.Label lab_WLAN_AP_KEY;
        private System.Windows.Forms.TextBox txt_WLAN_AP_Password;
        private System.Windows.Forms.Label lab_WLAN_AP_PASS;
        private System.Windows.Forms.ComboBox comboBox_WLAN_AP_Authentication;
        private System.Windows.Forms.Label lab_WLAN_AP_AUTH;
        private System.Windows.Forms.RadioButton radioButton_WLAN_AP_JoinAdhoc;
        private System.Windows.Forms.RadioButton radioButton_WLAN_AP_JoinAny;
        private System.Windows.Forms.RadioButton radioButton_WLAN_AP_JoinAuto;
        private System.Windows.Forms.Label lab_WLAN_AP_JOIN;
        private System.Windows.Forms.Button btn_get_WLAN_AP;
        private System.Windows.Forms.Button btn_set_WLAN_AP;
        private System.Windows.Forms.TextBox txt_WLAN_AP_Ssid;
        private System.Windows.Forms.Label lab_WLAN_AP_SSID;
        private System.Windows.Forms.GroupBox groupBox_WLAN_IP;
        /// <summary>
        /// Each address has four text boxes, one for each number of a dotted IPv4 address. Each
        /// part must be in 0..255 for the four together to form a valid address. The same layout is
        /// used for host, gateway, netmask and address.
        /// </summary>
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Port;
        private System.Windows.Forms.Label lab_WLAN_IP_Port;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Host_3;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Host_2;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Host_1;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Host_0;
        private System.Windows.Forms.Label lab_WLAN_IP_Host;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Gateway_3;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Gateway_2;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Gateway_1;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Gateway_0;
        private System.Windows.Forms.Label lab_WLAN_IP_Gateway;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Netmask_3;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Netmask_2;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Netmask_1;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Netmask_0;
        private System.Windows.Forms.Label lab_WLAN_IP_Netmask;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Address_3;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Address_2;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Address_1;
        private System.Windows.Forms.TextBox txt_WLAN_Ip_Address_0;
        /// <summary>
        /// TCP and UDP check boxes are independent, so both or neither can be ticked, unlike the
        /// DHCP on and off radio buttons.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_WLAN_Ip_Protocol_TCP;
        private System.Windows.Forms.CheckBox checkBox_WLAN_Ip_Protocol_UDP;
        private System.Windows.Forms.RadioButton radioButton_WLAN_Ip_DhcpOn;
        private System.Windows.Forms.RadioButton radioButton_WLAN_Ip_DhcpOff;
        private System.Windows.Forms.Label lab_WLAN_IP_DHCP;
        private System.Windows.Forms.Label lab_WLAN_IP_Address;
        private System.Windows.Forms.Button btn_get_WLAN_Ip;
        private System.Windows.Forms.Button btn_set_WLAN_Ip;
        /// <summary>
        /// Two more model picture boxes, a button to get all Bluetooth settings and a Bluetooth
        /// bridge button.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_ABT100;
        private System.Windows.Forms.PictureBox pictureBox_ABT200;
        private System.Windows.Forms.Button btn_BT_get_all;
        private System.Windows.Forms.Button btn_set_Bluetooth_Bridge;
        /// <summary>
        /// Impedance field of the first antenna status group.
        /// </summary>
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_Antenna_Impedance;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_Antenna_Impedance;
        /// <summary>
        /// Status panel of another family. It has temperature, supply-current, supply-voltage and
        /// antenna groups built like the others.
        /// </summary>
        private System.Windows.Forms.Panel panel_Reader_Status_ASR650;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ASR650_Temperature;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ASR650_Temperature;
        /// <summary>
        /// C# accepts Unicode letters such as µ in identifiers, so these names compile as they
        /// stand and must be typed with that character.
        /// </summary>
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_Temperature_µC;
        private System.Windows.Forms.Button btn_ReaderStatus_ASR650_Temperature;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_Temperature_µC;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ASR650_PowerSupplyCurrent;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ASR650_PowerSupplyCurrent;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf;
        private System.Windows.Forms.Button btn_ReaderStatus_ASR650_PowerSupplyCurrent;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ASR650_PowerSupplyVoltage;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ASR650_PowerSupplyVoltage;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf;
        private System.Windows.Forms.Button btn_ReaderStatus_ASR650_PowerSupplyVoltage;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ASR650_Antenna;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_Antenna_Impedance;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_Antenna_Impedance;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_Antenna_Nr;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_Antenna_Nr;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ASR650_Antenna;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_Antenna_Status;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_Antenna_CP_FDX;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_Antenna_Phase;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_Antenna_U_Ant;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_Antenna_Status;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_Antenna_CP_FDX;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_Antenna_Phase;
        private System.Windows.Forms.Button btn_ReaderStatus_ASR650_Antenna;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_Antenna_U_Ant;
        /// <summary>
        /// Title labels, one per status panel.
        /// </summary>
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550;
        private System.Windows.Forms.Label lab_ReaderStatus_AIR300;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR250_APR250_APR600_APR800;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300;
        private System.Windows.Forms.Label lab_ReaderStatus_AST100;
        private System.Windows.Forms.Label lab_ReaderStatus_ABR200;
        /// <summary>
        /// Power sync frequency group, with a combo box and get and set buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Power_SyncFrequenz;
        private System.Windows.Forms.ComboBox comboBox_Power_SyncFreqeunz;
        private System.Windows.Forms.Button btn_get_Power_SyncFreqeunz;
        private System.Windows.Forms.Button btn_set_Power_SyncFreqeunz;
        private System.Windows.Forms.PictureBox pictureBox_AWF200;
        /// <summary>
        /// The current WLAN tab page. Each setting has its own group with separate get and set
        /// buttons, unlike the combined groups of the older WLAN tab.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_WLAN;
        private System.Windows.Forms.GroupBox groupBox_WLAN_DHCP;
        private System.Windows.Forms.RadioButton radioButton_WLAN_DHCP_Disable;
        private System.Windows.Forms.RadioButton radioButton_WLAN_DHCP_Enable;
        private System.Windows.Forms.Button btn_open_WLAN_DHCP_seetings;
        private System.Windows.Forms.GroupBox groupBox_WLAN_DeviceMode;
        /// <summary>
        /// Device mode: access point or station, as two radio buttons.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_WLAN_DeviceMode_AP;
        private System.Windows.Forms.RadioButton radioButton_WLAN_DeviceMode_STA;
        private System.Windows.Forms.Button btn_get_WLAN_DeviceMode;
        private System.Windows.Forms.Button btn_set_WLAN_DeviceMode;
        private System.Windows.Forms.GroupBox groupBox_WLAN_Version_MAC;
        private System.Windows.Forms.TextBox txt_WLAN_MAC;
        private System.Windows.Forms.Button btn_get_WLAN_MAC;
        private System.Windows.Forms.TextBox txt_WLAN_Version;
        private System.Windows.Forms.Button btn_get_WLAN_Version;
        private System.Windows.Forms.GroupBox groupBox_WLAN_LocalPort;
        private System.Windows.Forms.TextBox txt_WLAN_LocalPort;
        private System.Windows.Forms.Button btn_get_WLAN_LocalPort;
        private System.Windows.Forms.Button btn_set_WLAN_LocalPort;
        private System.Windows.Forms.Button btn_WLAN_get_all;
        private System.Windows.Forms.GroupBox groupBox_WLAN_HostPort;
        private System.Windows.Forms.TextBox txt_WLAN_HostPort;
        private System.Windows.Forms.Button btn_get_WLAN_HostPort;
        private System.Windows.Forms.Button btn_set_WLAN_HostPort;
        private System.Windows.Forms.GroupBox groupBox_WLAN_HostIpAddress;
        private System.Windows.Forms.Label lab_Local_IP_WLAN;
        private System.Windows.Forms.Button btn_get_WLAN_HostIpAddress;
        /// <summary>
        /// Host IP address split into four text boxes, like the older WLAN IP fields.
        /// </summary>
        private System.Windows.Forms.Button btn_set_WLAN_HostIpAddress;
        private System.Windows.Forms.TextBox txt_WLAN_HostIpAddress_0;
        private System.Windows.Forms.TextBox txt_WLAN_HostIpAddress_1;
        private System.Windows.Forms.TextBox txt_WLAN_HostIpAddress_2;
        private System.Windows.Forms.TextBox txt_WLAN_HostIpAddress_3;
        private System.Windows.Forms.GroupBox groupBox_WLAN_Protocol;
        /// <summary>
        /// WLAN protocol: TCP server, UDP or TCP client. As radio buttons in one group, only one
        /// can be checked.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_WLAN_Protocol_TCP_Server;
        private System.Windows.Forms.RadioButton radioButton_WLAN_Protocol_UDP;
        private System.Windows.Forms.RadioButton radioButton_WLAN_Protocol_TCP_Client;
        private System.Windows.Forms.Button btn_get_WLAN_Protocol;
        private System.Windows.Forms.Button btn_set_WLAN_Protocol;
        private System.Windows.Forms.GroupBox groupBox_WLAN_Authentication;
        private System.Windows.Forms.ComboBox comboBox_WLAN_Authentication;
        private System.Windows.Forms.Button btn_get_WLAN_Authentication;
        private System.Windows.Forms.Button btn_set_WLAN_Authentication;
        private System.Windows.Forms.GroupBox groupBox_WLAN_SSID;
        private System.Windows.Forms.Button btn_get_WLAN_SSID;
        private System.Windows.Forms.Button btn_set_WLAN_SSID;
        private System.Windows.Forms.TextBox txt_WLAN_SSID;
        /// <summary>
        /// WLAN bridge button, followed by the baud-rate, passphrase and power groups.
        /// </summary>
        private System.Windows.Forms.Button btn_set_WLAN_Bridge;
        private System.Windows.Forms.GroupBox groupBox_WLAN_Baudrate;
        private System.Windows.Forms.ComboBox comboBox_WLAN_Baudrate;
        private System.Windows.Forms.Button btn_get_WLAN_Baudrate;
        private System.Windows.Forms.Button btn_set_WLAN_Baudrate;
        private System.Windows.Forms.GroupBox groupBox_WLAN_PassPhrase;
        private System.Windows.Forms.TextBox txt_WLAN_PassPhrase;
        private System.Windows.Forms.Button btn_get_WLAN_PassPhrase;
        private System.Windows.Forms.Button btn_set_WLAN_PassPhrase;
        private System.Windows.Forms.GroupBox groupBox_WLAN_Power;
        private System.Windows.Forms.RadioButton radioButton_WLAN_Power_Disable;
        private System.Windows.Forms.RadioButton radioButton_WLAN_Power_Enable;
        private System.Windows.Forms.Button btn_get_WLAN_Power;
        private System.Windows.Forms.Button btn_set_WLAN_Power;
        /// <summary>
        /// NumericUpDown holds a decimal Value kept within Minimum and Maximum. Block start and
        /// block size for FDX ADV and HDX ADV reads each have their own pair.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_FDX_ADV_ReadBlock_Size;
        private System.Windows.Forms.NumericUpDown numericUpDown_FDX_ADV_ReadBlock_Start;
        private System.Windows.Forms.Label lab_FDX_ADV_ReadBlock_Size;
        private System.Windows.Forms.Label lab_FDX_ADV_BlochStart;
        private System.Windows.Forms.Label lab_HDX_ADV_ReadBlock_Size;
        private System.Windows.Forms.Label lab_HDX_ADV_BlochStart;
        private System.Windows.Forms.NumericUpDown numericUpDown_HDX_ADV_ReadBlock_Size;
        private System.Windows.Forms.NumericUpDown numericUpDown_HDX_ADV_ReadBlock_Start;
        /// <summary>
        /// Read-UID check boxes for HDX ADV and FDX ADV, separate from the read-UID buttons
        /// declared earlier.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_HDX_ADV_Read_UID;
        private System.Windows.Forms.CheckBox checkBox_FDX_ADV_Read_UID;
        private System.Windows.Forms.PictureBox pictureBox_AET100;
        /// <summary>
        /// Impedance field of the tuning data group.
        /// </summary>
        private System.Windows.Forms.Label lab_Tuning_Data_Impedance;
        private System.Windows.Forms.TextBox txt_Tuning_Data_Impedance;
        /// <summary>
        /// RF power for one model generation. It has six step radio buttons, step 6 declared after
        /// the buttons, and an adjustment track bar with its label.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_RF_Power_ASR650_V2;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V2_Step_5;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V2_Step_4;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V2_Step_3;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V2_Step_2;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V2_Step_1;
        private System.Windows.Forms.Button btn_get_RF_Power_ASR650_V2;
        private System.Windows.Forms.Button btn_set_RF_Power_ASR650_V2;
        private System.Windows.Forms.TrackBar trackBar_RF_Power_ASR650_V2_Adj;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V2_Step_6;
        private System.Windows.Forms.Label lab_RF_Power_ASR650_V2_Adj;
        /// <summary>
        /// Menu items for the HDX RW and HDX MP read/write tools. Each has a public field near the
        /// top.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem hDXRWTagReadWriteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hDXMPTagReadWriteToolStripMenuItem;
        /// <summary>
        /// Separate set buttons for delay time, timeout and mode in the operating-mode group, and a
        /// set button for zero tag output.
        /// </summary>
        private System.Windows.Forms.Button btn_Operation_Mode_set_Delaytime;
        private System.Windows.Forms.Button btn_Operation_Mode_set_Timeout;
        private System.Windows.Forms.Button btn_Operation_Mode_set_Mode;
        private System.Windows.Forms.Button btn_set_ZeroTagOutput;
        /// <summary>
        /// From here on, fields use short type names through the System.Windows.Forms using
        /// directive. They are the same types as the fully qualified fields above. RF power for the
        /// earlier generation has four steps, against six for the later one.
        /// </summary>
        private GroupBox groupBox_RF_Power_ASR650_V1;
        private RadioButton radioButton_RF_Power_ASR650_V1_Step_4;
        private RadioButton radioButton_RF_Power_ASR650_V1_Step_3;
        private RadioButton radioButton_RF_Power_ASR650_V1_Step_2;
        private RadioButton radioButton_RF_Power_ASR650_V1_Step_1;
        private Button btn_get_RF_Power_ASR650_V1;
        private Button btn_set_RF_Power_ASR650_V1;
        /// <summary>
        /// Menu item for getting the connection type.
        /// </summary>
        private ToolStripMenuItem getConnectionTypeToolStripMenuItem;
        /// <summary>
        /// Zero tag output group. It has separate HDX and FDX-B check boxes and a get button,
        /// alongside the On check box and set button declared earlier.
        /// </summary>
        private GroupBox groupBox_ZeroTagOutput;
        private Button btn_get_ZeroTagOutput;
        private CheckBox checkBox_ZeroTagOutput_HDX;
        private CheckBox checkBox_ZeroTagOutput_FDX_B;
        private PictureBox pictureBox_AWF100;
        /// <summary>
        /// Triggered wired sync option, completing the sync-mode radio buttons.
        /// </summary>
        private RadioButton radioButton_SyncMode_WiredSync_Triggered;
        /// <summary>
        /// Processing priority: communication or reading, as two radio buttons.
        /// </summary>
        private GroupBox groupBox_ProcessingPriority;
        private RadioButton radioButton_ProcessingPriority_Communication;
        private RadioButton radioButton_ProcessingPriority_Reading;
        private Button btn_get_ProcessingPriority;
        private Button btn_set_ProcessingPriority;
        private PictureBox pictureBox_AET200;
        /// <summary>
        /// LAN tab page. It mirrors the current WLAN tab with protocol, power, status, device name,
        /// baud-rate, remote port, remote IP, local port, DHCP and version/MAC groups.
        /// </summary>
        private TabPage tabPage_LAN;
        private GroupBox groupBox_LAN_Protocol;
        private RadioButton radioButton_LAN_Protocol_TCP_Server;
        private RadioButton radioButton_LAN_Protocol_UDP;
        private RadioButton radioButton_LAN_Protocol_TCP_Client;
        private Button btn_set_LAN_Protocol;
        private GroupBox groupBox_LAN_Power;
        private RadioButton radioButton_LAN_Power_Disable;
        private RadioButton radioButton_LAN_Power_Enable;
        private Button btn_get_LAN_Power;
        private Button btn_set_LAN_Power;
        private GroupBox groupBox_LAN_Status;
        private GroupBox groupBox_LAN_DeviceName;
        private TextBox txt_LAN_DeviceName;
        private Button btn_get_LAN_DeviceName;
        private Button btn_LAN_get_all;
        private Button button16;
        private GroupBox groupBox_LAN_Baudrate;
        private ComboBox comboBox_LAN_Baudrate;
        private Button btn_get_LAN_Baudrate;
        private Button btn_set_LAN_Baudrate;
        private GroupBox groupBox_LAN_RemotePort;
        private TextBox txt_LAN_RemotePort;
        private Button btn_get_LAN_RemotePort;
        private Button btn_set_LAN_RemotePort;
        private GroupBox groupBox_LAN_RemoteIp;
        private Label lab_Local_IP_LAN;
        private Button btn_get_LAN_RemoteIp;
        private Button btn_set_LAN_RemoteIp;
        /// <summary>
        /// Remote IP split into four text boxes, like the WLAN address fields.
        /// </summary>
        private TextBox txt_LAN_RemoteIp_0;
        private TextBox txt_LAN_RemoteIp_1;
        private TextBox txt_LAN_RemoteIp_2;
        private TextBox txt_LAN_RemoteIp_3;
        private GroupBox groupBox_LAN_LocalPort;
        private TextBox txt_LAN_LocalPort;
        private Button btn_get_LAN_LocalPort;
        private Button btn_set_LAN_LocalPort;
        private GroupBox groupBox_LAN_DHCP;
        private RadioButton radioButton_LAN_DHCP_Disable;
        private RadioButton radioButton_LAN_DHCP_Enable;
        private Button btn_open_LAN_DHCP_seetings;
        private GroupBox groupBox_LAN_Version_MAC;
        private TextBox txt_LAN_MAC;
        private Button btn_get_LAN_MAC;
        private TextBox txt_LAN_Version;
        private Button btn_get_LAN_Version;
        private Button btn_set_LAN_DeviceName;
        private Button btn_get_LAN_Protocol;
        private Button btn_get_LAN_Status;
        /// <summary>
        /// LAN config priority: reader or LAN, as two radio buttons.
        /// </summary>
        private GroupBox groupBox_LAN_ConfigPriority;
        private RadioButton radioButton_LAN_ConfigPriority_Reader;
        private RadioButton radioButton_LAN_ConfigPriority_LAN;
        private Button btn_get_LAN_ConfigPriority;
        private Button btn_set_LAN_ConfigPriority;
        /// <summary>
        /// Rich text box showing the LAN status.
        /// </summary>
        private RichTextBox richTextBox_LAN_Status;
        /// <summary>
        /// Model menu items and picture boxes for three more readers.
        /// </summary>
        private ToolStripMenuItem aPR250ToolStripMenuItem;
        private ToolStripMenuItem aPR600ToolStripMenuItem;
        private ToolStripMenuItem aPR800ToolStripMenuItem;
        private PictureBox pictureBox_APR600;
        private PictureBox pictureBox_APR250;
        private PictureBox pictureBox_APR800;
        /// <summary>
        /// Multiplexer antenna grid with a status poll check box and get button. Its seven column
        /// fields follow.
        /// </summary>
        private DataGridView dataGridView_Mux;
        private CheckBox checkBox_get_Mux_Antenna_Status_Poll;
        private Button btn_get_Mux_Antenna_Status;
        /// <summary>
        /// Six text columns and one check-box column for enabling an antenna. A check-box cell
        /// holds a checked state rather than text.
        /// </summary>
        private DataGridViewTextBoxColumn Number;
        private DataGridViewTextBoxColumn Amplitude;
        private DataGridViewTextBoxColumn Phase;
        private DataGridViewTextBoxColumn CP;
        private DataGridViewTextBoxColumn Impedance;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewCheckBoxColumn Enable;
        /// <summary>
        /// RSSI output group. Despite the radioButton prefix, the get and set fields are Buttons.
        /// The On and Off choices are real radio buttons.
        /// </summary>
        private GroupBox groupBox_Outputformat_RSSI_Output;
        private Button radioButton_OutputFormat_get_RSSI_Output;
        private Button radioButton_OutputFormat_set_RSSI_Output;
        private RadioButton radioButton_OutputFormat_RSSI_Output_Off;
        private RadioButton radioButton_OutputFormat_RSSI_Output_On;
        /// <summary>
        /// TIRIS output format. It belongs with the output-format radio buttons declared earlier.
        /// </summary>
        private RadioButton radioButton_OutputFormat_TIRIS;
        /// <summary>
        /// Shared tool-tip component, a button opening the timing settings, and a save-file dialog.
        /// </summary>
        private ToolTip toolTip1;
        private Button btn_Timing_open_settings;
        private SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Model picture box and a pin 4 function group with a combo box and get and set buttons.
        /// </summary>
        private PictureBox pictureBox_ACM100;
        private GroupBox groupBox_Function_Pin_4;
        private ComboBox comboBox_Function_Pin_4;
        private Button btn_get_Function_Pin_4;
        private Button btn_set_Function_Pin_4;
        /// <summary>
        /// Hitag S group, with UID and temperature labels and a temperature button.
        /// </summary>
        private GroupBox groupBox_Hitag_S;
        private Label lab_Hitag_S_UID;
        private Button btn_Hitag_S_Get_Temperatur;
        private Label lab_Hitag_S_Temperatur;
        /// <summary>
        /// Bluetooth RF controls. They have channel 0, 39 and 78 and off radio buttons, a track bar
        /// and a set button.
        /// </summary>
        private Button btn_BT_RF_Set;
        private RadioButton radioButton_BT_RF_CH_0;
        private RadioButton radioButton_BT_RF_Off;
        private RadioButton radioButton_BT_RF_CH_78;
        private RadioButton radioButton_BT_RF_CH_39;
        private TrackBar trackBar_BT_RF;
        /// <summary>
        /// Menu item for clearing the tag history buffer, which has a public field near the top.
        /// </summary>
        private ToolStripMenuItem clearTagHistoryBufferToolStripMenuItem;
        /// <summary>
        /// The six tag-list grid columns, in the same order as the COLUMN_ index constants, 0 to 5.
        /// The field TagTyoe is spelled as it stands and must be referred to that way.
        /// </summary>
        private DataGridViewTextBoxColumn Nr;
        private DataGridViewTextBoxColumn CountryCode;
        private DataGridViewTextBoxColumn Nid;
        private DataGridViewTextBoxColumn TagTyoe;
        private DataGridViewTextBoxColumn AntennaNr;
        private DataGridViewTextBoxColumn Counter;
    }
}
