using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Priretra
{
    /// <summary>
    /// Start and end of the main form: the settings folders and file, the reader link object and
    /// the fields the other Form1 parts share.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Language table: text number and its translation. No language file ships, so both stay
        /// empty and every text keeps its English form.
        /// </summary>
        public string[] Lng_Text = new string[0];
        public int[] Lng_Nr = new int[0];

        private bool bool_UpdateFormOpen = false;
        public static bool bol_Pelvabex = false;

        public string g_str_DeviceVersion = "";
        public string g_str_DeviceSerialNumber = "";

        private byte byt_MuxTypeSize = 0;
        private byte[] aFdxUid = new byte[6];
        private byte[] aHdxUid = new byte[6];

        private bool bool_MyReaderStatusPollThread_IsRunning = false;
        private bool bool_MyReaderStatusPollThread_IsClosing = false;
        private bool bool_FDX_ADV_Read_UID_PollThread_IsRunning = false;
        private bool bool_FDX_ADV_Read_UID_PollThread_IsClosing = false;
        private bool bool_HDX_ADV_Read_UID_PollThread_IsRunning = false;
        private bool bool_HDX_ADV_Read_UID_PollThread_IsClosing = false;

        // Tag log file: known-tag ring buffer, last logged tag and the day the file was opened.
        private int g_int_TagListCnt = 0;
        private int g_int_TagList_LastTagPointer = -1;
        private int int_StreamWirter_CreationDay = 0;
        private string g_str_LastTagForDoubleRead = "";

        /// <summary>
        /// Folder of the settings file, under the user's application data folder.
        /// </summary>
        private string str_SettingsFolder;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the folders, reads the settings file, creates the reader link and sets up the
        /// window for the saved device. Connects again if the link was up when the program closed.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            str_SettingsFolder = MyTools.CheckAndCreateDirectory(
                MyTools.CheckAndCreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), strPriretraFolder), strAsrFolder);
            MyTools.CheckAndCreateDirectory(Application.StartupPath, strUpdateFolder);

            config.Version = g_str_Version;
            config.Language = "English";
            config.Connection = str_ConnectionNone;
            config.PortName = "COM1";
            config.BaudRate = 9600;
            config.DataBits = 8;
            config.Parity = System.IO.Ports.Parity.None;
            config.StopBits = System.IO.Ports.StopBits.One;
            config.DeviceIP = "192.168.1.1";
            config.DevicePort = 2000;
            config.LocalPort = 2010;
            config.DeviceNode = 0xFF;
            config.FilePathDemoData = MyTools.CheckAndCreateDirectory(str_SettingsFolder, strAsrDemoDataFolder);
            config.FilePathDiagnosis = MyTools.CheckAndCreateDirectory(str_SettingsFolder, strAsrDiagnosisFolder);
            config.FilePathLogFile = MyTools.CheckAndCreateDirectory(str_SettingsFolder, strAsrLogFileFolder);
            config.Sound = true;
            config.BtPeerHistory0 = config.BtPeerHistory1 = config.BtPeerHistory2 = config.BtPeerHistory3 = config.BtPeerHistory4 = "";
            Load_Settings(Path.Combine(str_SettingsFolder, strConfigFile));
            initBtPeerHistory();

            MyDleDevice = new DleProtocol();

            Config_ASR_Demo_Software_for_Reader(config.Device);
            Set_Form1Text(g_str_Version, g_str_DeviceVersion, g_str_DeviceSerialNumber);

            if (config.ConnectionStatus)
            {
                Connect();
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            bool_MyReaderStatusPollThread_IsClosing = true;
            bool_FDX_ADV_Read_UID_PollThread_IsClosing = true;
            bool_HDX_ADV_Read_UID_PollThread_IsClosing = true;
            // The saved state tells the next start whether to connect.
            bool bol_Connected = config.ConnectionStatus;
            // The connection thread and the flash thread of its last tag may wait in Invoke for
            // this thread: serve them while they end (the connection thread at most about 5 s,
            // as it may also wait for an answer in a message box; the flash then 100 ms).
            bool_Stop_MyConnectionThread = true;
            for (int i = 0; (i < 500) && bool_MyConnectionThreadIsRunning; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Disconnect();
            config.ConnectionStatus = bol_Connected;
            Save_Settings(Path.Combine(str_SettingsFolder, strConfigFile));
        }

        /// <summary>
        /// Quit: closing the window stops the link and writes the settings (Form1_FormClosed).
        /// </summary>
        private void Form1_Close()
        {
            Close();
        }

        /// <summary>
        /// Title: program name and version, then the connected reader's version and serial number.
        /// </summary>
        private void Set_Form1Text(string str_Version, string str_DeviceVersion, string str_DeviceSerialNumber)
        {
            string str_Text = strAsrFolder + "  " + str_Version;
            if (str_DeviceVersion != "") str_Text += "  " + str_DeviceVersion;
            if (str_DeviceSerialNumber != "") str_Text += "  #" + str_DeviceSerialNumber;
            ThreadSafe.Set_Form_Text(this, str_Text);
        }

        /// <summary>
        /// The settings file holds one value per line, line n being the CONFIGURATION field of
        /// CONFIGURATION_INDEX n. The access level is never written or read: only the Info
        /// window's key sequence sets it.
        /// </summary>
        private void Save_Settings(string str_FileName)
        {
            string[] str_Lines = new string[(int)CONFIGURATION_INDEX.Size];
            foreach (CONFIGURATION_INDEX Index in Enum.GetValues(typeof(CONFIGURATION_INDEX)))
            {
                if (Index == CONFIGURATION_INDEX.Size || Index == CONFIGURATION_INDEX.Access) continue;
                object obj_Value = typeof(CONFIGURATION).GetField(Index.ToString()).GetValue(config);
                str_Lines[(int)Index] = Convert.ToString(obj_Value, CultureInfo.InvariantCulture);
            }
            try
            {
                File.WriteAllLines(str_FileName, str_Lines);
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the file Save_Settings writes. A missing file or a line that does not convert
        /// leaves the value set before.
        /// </summary>
        private void Load_Settings(string str_FileName)
        {
            if (!File.Exists(str_FileName)) return;
            string[] str_Lines = File.ReadAllLines(str_FileName);
            object obj_Config = config;
            foreach (CONFIGURATION_INDEX Index in Enum.GetValues(typeof(CONFIGURATION_INDEX)))
            {
                if (Index == CONFIGURATION_INDEX.Size || Index == CONFIGURATION_INDEX.Access || (int)Index >= str_Lines.Length) continue;
                FieldInfo MyField = typeof(CONFIGURATION).GetField(Index.ToString());
                try
                {
                    object obj_Value = MyField.FieldType.IsEnum
                        ? Enum.Parse(MyField.FieldType, str_Lines[(int)Index])
                        : Convert.ChangeType(str_Lines[(int)Index], MyField.FieldType, CultureInfo.InvariantCulture);
                    MyField.SetValue(obj_Config, obj_Value);
                }
                catch (Exception)
                {
                }
            }
            config = (CONFIGURATION)obj_Config;
        }
    }
}
