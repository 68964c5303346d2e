/*
 * Reads and writes reader settings from the form, then mirrors the reader's answers back into the
 * form's controls. Each button click stores a worker method in MyInfoThreadDelegate and calls
 * StartDleHandleThread with a status label. The worker talks to MyDleDevice and updates controls
 * through ThreadSafe, returning 0 on success. The firmware version string goes through an ordered
 * chain of prefix and suffix checks. Each check parses the version number into
 * g_int_CurrentVersion and may offer a firmware update; the bool_UpdateFormOpen flag and internal
 * access suppress those offers. Transponder types and operating mode are packed into single
 * configuration bytes in both directions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace Priretra
{
    public partial class Form1 : Form
    {
        //
        // Reader config
        //
        private void btn_get_UserId_Click(object sender, EventArgs e)
        {
            // Control.ModifierKeys must equal exactly Shift plus Alt; holding Ctrl as well, or
            // only one of the two, falls through to the normal read.
            Keys shift_alt = Keys.Shift | Keys.Alt;
            if (Control.ModifierKeys == shift_alt)
            {
                // With the modifiers held, the click writes the text box content to the device
                // through set_SNR right here on the click handler, and no handler thread is
                // started.
                MyDleDevice.set_SNR(txt_Reader_UserId.Text);
            }
            else
            {
                // The delegate must be stored before StartDleHandleThread runs, since the thread
                // calls whatever MyInfoThreadDelegate holds at that moment.
                MyInfoThreadDelegate = new InfoThreadDelegate(get_UserId);
                StartDleHandleThread("Info: get UserId:", 1000);
            }
        }
        /// <summary>
        /// Worker for the UserId read: the text box is only overwritten when the device returns 0,
        /// so a failed read leaves the previous value visible and the nonzero code is passed back
        /// to the thread starter.
        /// </summary>
        private int get_UserId()
        {
            string UserId = "";
            int result = MyDleDevice.get_UserId(ref UserId);
            if (result == 0)
            {
                ThreadSafe.Set_TextBox_Text(txt_Reader_UserId, UserId);
            }
            return result;
        }
        private void getVersion_Button_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Version);
            // The version read passes 3000 where the other buttons pass 1000; it also runs
            // Version_to_Reader, which can show dialogs and start firmware updates from inside
            // this worker.
            StartDleHandleThread("Info: get Firmware Version:", 3000);
        }
        /// <summary>
        /// Worker for the firmware version: on success it fans the string out to the version text
        /// box, the global device version, the window title, the device type in config and the
        /// reader label, then reconfigures the demo for that device.
        /// </summary>
        private int get_Version()
        {
            string V = "";
            int result;
            result = MyDleDevice.get_Version(ref V);
            try
            {
                if (result == 0)
                {
                    ThreadSafe.Set_TextBox_Text(txt_Reader_Version, V);
                    g_str_DeviceVersion = V;
                    // Set_Form1Text takes the stored serial number as it stands, so the title
                    // shows whatever serial was last read, possibly none yet.
                    Set_Form1Text(g_str_Version, g_str_DeviceVersion, g_str_DeviceSerialNumber);
                    // Version_to_Reader both returns the device code and writes the parsed version
                    // number into g_int_CurrentVersion by reference; it must run before
                    // Config_ASR_Demo_Software_for_Reader, which receives the new config.Device.
                    config.Device = Version_to_Reader(V, ref g_int_CurrentVersion);
                    ThreadSafe.Invalidate(lab_Reader);
                    Config_ASR_Demo_Software_for_Reader(config.Device);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                // Any exception from the classification chain, including parse errors thrown in
                // convert_VerStr_to_VerInt, ends up here and is reported to the caller as code 7
                // instead of the device result.
                return 7;
            }
            return result;
        }
        /// <summary>
        /// Maps a firmware version string to a numeric device code by trying each check in turn;
        /// the first check that returns true decides the code. Each check that gets far enough to
        /// parse writes Current_Version, even one that then returns false. For "ASR650 V2.10i", the
        /// ASR550i check fails on its prefix before parsing, the V1 check rejects the trailing "i",
        /// and the V2i check parses it and yields 21.
        /// </summary>
        private int Version_to_Reader(string str_Version, ref int Current_Version)
        {
            // Order matters: the suffix checks ("i", "bs2") must run before the plain ASR550 and
            // ABR200 checks, and the ASR650 V1 check before the V2 checks, because the plainer
            // prefix tests would also match those strings.
            // The ASR550i offer reads bol_Pelvabex before the layout for this reader sets it.
            bol_Pelvabex = false;
            if (Version_to_Reader_check_ASR500(str_Version, ref Current_Version))
                { return 13; }

            if (Version_to_Reader_check_ASR600(str_Version, ref Current_Version))
                { return 17; }

            if (Version_to_Reader_check_ASR700(str_Version, ref Current_Version))
                { return 22; }

            if (Version_to_Reader_check_ASR550i(str_Version, ref Current_Version))
                { return 15; }

            if (Version_to_Reader_check_ASR550bs2(str_Version, ref Current_Version))
                { return 16; }

            if (Version_to_Reader_check_ASR550(str_Version, ref Current_Version))
                { return 14; }
 
            if (Version_to_Reader_check_ASR650_V1(str_Version, ref Current_Version))
                { return 18; }

            if (Version_to_Reader_check_ASR650_V2i(str_Version, ref Current_Version))
                { return 21; }

            if (Version_to_Reader_check_ASR650_V2(str_Version, ref Current_Version))
                { return 19; }

            if (Version_to_Reader_check_APR500(str_Version, ref Current_Version))
                { return 17; }
 
            if (Version_to_Reader_check_ABR200bs2(str_Version, ref Current_Version))
                { return 3; }

            if (Version_to_Reader_check_ABR200(str_Version, ref Current_Version))
                { return 2; }

            if (Version_to_Reader_check_ABR105(str_Version, ref Current_Version))
                { return 1; }

            if (Version_to_Reader_check_AIR200(str_Version, ref Current_Version))
                { return 4; }

            if (Version_to_Reader_check_AIR300(str_Version, ref Current_Version))
                { return 5; }

            if (Version_to_Reader_check_AIR400(str_Version, ref Current_Version))
                { return 6; }

            if (Version_to_Reader_check_ALU100(str_Version, ref Current_Version))
                { return 7; }

            if (Version_to_Reader_check_ALU200(str_Version, ref Current_Version))
                { return 8; }

            if (Version_to_Reader_check_AWL200(str_Version, ref Current_Version))
                { return 24; }

            if (Version_to_Reader_check_AWR250(str_Version, ref Current_Version))
                { return 25; }

            if (Version_to_Reader_check_AWR300(str_Version, ref Current_Version))
                { return 26; }

            if (Version_to_Reader_check_AST100(str_Version, ref Current_Version))
                { return 12; }

            if (Version_to_Reader_check_APR250(str_Version, ref Current_Version))
                { return 9; }

            if (Version_to_Reader_check_APR600(str_Version, ref Current_Version))
                { return 10; }

            if (Version_to_Reader_check_APR800(str_Version, ref Current_Version))
                { return 11; }

            if (Version_to_Reader_check_AUS100(str_Version, ref Current_Version))
                { return 23; }

            if (Version_to_Reader_check_TC56(str_Version, ref Current_Version))
                { return 27; }

            // No check matched, so after the message the previous config.Device is returned
            // unchanged. Current_Version may still hold a number written by a check that parsed
            // the string and then rejected it.
            MessageBox.Show("Unknown device");
            return config.Device;
        }
        /// <summary>
        /// Parses the first 'V' at or after index 3 as a one-digit major and up to two minor
        /// digits. Traced for "XYZ V1.23": the V sits at index 4, stripping leaves "1.23", num is
        /// 1, ".23" passes the dot test, and the result is 1 * int_TIMEOUT_FAKTOR + 23. Returns
        /// false without writing int_Version when no V is found or the dot is missing. A major of
        /// two digits, as in "V10.5", fails the dot test.
        /// </summary>
        private bool convert_VerStr_to_VerInt(string str_Version, ref int int_Version)
        {
            int Found_Pos;
            int num;
            try
            {
                // Starting the search at index 3 skips a 'V' inside the prefix itself, so
                // "ASRV1.05" finds the V at index 3. A string shorter than 3 characters makes
                // IndexOf throw ArgumentOutOfRangeException rather than return -1.
                Found_Pos = str_Version.IndexOf('V', 3);
                if (Found_Pos == -1) { return false; }
                str_Version = str_Version.Remove(0, Found_Pos);
                if (!str_Version.StartsWith("V")) { return false; }
                str_Version = str_Version.Remove(0, 1);
                // Keeps only four characters after the V, so "1.234" becomes "1.23" and anything
                // after the minor digits, such as a trailing space or suffix, is dropped.
                if (str_Version.Length > 4)
                {
                    str_Version = str_Version.Remove(4);
                }
                // Removing everything after the first character leaves only the major digit. A
                // non-digit there makes Convert.ToInt32 throw FormatException, which the
                // IOException catch below does not handle.
                num = Convert.ToInt32(str_Version.Remove(1, str_Version.Length - 1));
                str_Version = str_Version.Remove(0, 1);
                if (!str_Version.StartsWith(".")) { return false; }
                str_Version = str_Version.Remove(0, 1);
                // When fewer than two minor digits follow the dot, the rest is converted as is, so
                // "1.5" adds 5 and "1." throws on the empty string.
                int_Version = num * int_TIMEOUT_FAKTOR + Convert.ToInt32(str_Version);
            }
            catch (IOException Ex)
            {
                // Only IOException is handled here. Format and range exceptions from the
                // conversions propagate to the caller.
                MessageBox.Show(Ex.ToString());
                return false;
            }
            return true;
        }
        /// <summary>
        /// Accepts both the "ASR500 " and the "ASRV" prefix. On an old version it calls
        /// Update_ASR400_500 directly, with no yes/no prompt, unlike most other checks.
        /// </summary>
        private bool Version_to_Reader_check_ASR500(string str_Version, ref int Current_Version)
        {
            if ((!str_Version.StartsWith("ASR500 ")) &&
                (!str_Version.StartsWith("ASRV")))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            // While an update is running, bool_UpdateFormOpen is true, so any check reached in the
            // meantime only identifies the device and returns true without offering a second
            // update.
            if (bool_UpdateFormOpen) { return true; }
            // With internal access the device is still recognised and its version parsed, but no
            // update is ever offered.
            if (config.Access == str_AccessIntern) { return true; }
            // An update is forced in two version bands: below the E2 threshold, or above 500 and
            // below the WS threshold. Versions of 500 or less that are at or above the E2
            // threshold are left alone.
            if ((Current_Version < ASR400_500_E2_Update_Version) || ((Current_Version > 500 ) &&(Current_Version < ASR400_500_WS_Update_Version)))
            {
                // The flag brackets the update call so checks reached during the update see it
                // set. It is reset afterwards, so the next version read can offer an update again.
                bool_UpdateFormOpen = true;
                Update_ASR400_500();
                bool_UpdateFormOpen = false;
            }
            return true;
        }
        private bool Version_to_Reader_check_ASR600(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("ASR600"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            if (Current_Version < ASR600_700_Update_Version)
            {
                bool_UpdateFormOpen = true;
                // Only Yes starts the update. No and Cancel both just clear the flag and keep the
                // device recognised.
                if (DialogResult.Yes == MessageBox.Show("A firmware update is available." + System.Environment.NewLine + "Update?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                Update_ASR600_700();
                }
                bool_UpdateFormOpen = false;
            }
            return true;
        }
        private bool Version_to_Reader_check_ASR700(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("ASR700"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            if (Current_Version < ASR600_700_Update_Version)
            {
                bool_UpdateFormOpen = true;
                if (DialogResult.Yes == MessageBox.Show("A firmware update is available." + Environment.NewLine + "Update?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    Update_ASR600_700();
                }
                bool_UpdateFormOpen = false;
            }
            return true;
        }
        /// <summary>
        /// Handles the ASR550 variant whose string ends in "i". The suffix is stripped before the
        /// prefix test and the parse, so the trailing "i" cannot interfere with the version digits.
        /// </summary>
        private bool Version_to_Reader_check_ASR550i(string str_Version, ref int Current_Version)
        {
            if (!str_Version.EndsWith("i"))
            {
                return false;
            }
            str_Version = str_Version.Remove(str_Version.Length -1,1);
            if (!str_Version.StartsWith("ASR550 "))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            // bol_Pelvabex is set only after a successful parse and before the access and flag
            // early returns, so it stays true for the rest of the session's configuration even
            // when no update is offered.
            bol_Pelvabex = true;
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            if (Current_Version < ASR550_Pelvabex_Update_Version)
            {
                bool_UpdateFormOpen = true;
                if (DialogResult.Yes == MessageBox.Show("A firmware update is available." + Environment.NewLine + "Update?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    Update_ASR550();
                }
                bool_UpdateFormOpen = false;    
            }
            return true;
        }
        /// <summary>
        /// Same pattern as the "i" variant but for a "bs2" suffix. It must run before the plain
        /// ASR550 check, which would otherwise match the same "ASR550 " prefix.
        /// </summary>
        private bool Version_to_Reader_check_ASR550bs2(string str_Version, ref int Current_Version)
        {
            if (!str_Version.EndsWith("bs2"))
            {
                return false;
            }
            str_Version = str_Version.Remove(str_Version.Length - 3, 3);
            if (!str_Version.StartsWith("ASR550 "))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            if (Current_Version < ASR550_BS2_Update_Version)
            {
                bool_UpdateFormOpen = true;
                if (DialogResult.Yes == MessageBox.Show("A firmware update is available." + Environment.NewLine + "Update?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    Update_ASR550_BS2();
                }
                bool_UpdateFormOpen = false;
            }
            return true;
        }
        /// <summary>
        /// Plain ASR550 has two thresholds: below the supported version the user is warned and
        /// asked with OK/Cancel; otherwise, below the update version, the usual Yes/No/Cancel offer
        /// is shown.
        /// </summary>
        private bool Version_to_Reader_check_ASR550(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("ASR550 "))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; } 
            if (Current_Version < ASR550_Suportet_Version)
            {
                bool_UpdateFormOpen = true;
                // The text is built from fixed values: byte 1 becomes "1" and 80 padded to two
                // digits becomes "80", so the dialog always names V1.80 whatever
                // ASR550_Suportet_Version holds.
                if (DialogResult.OK == MessageBox.Show("The current firmware is not suported." + Environment.NewLine
                                 + "Update your ASR550 Firmware to V"
                                 + Convert.ToByte(1).ToString()
                                 + "."
                                 + Convert.ToString(Convert.ToByte(80)).PadLeft(2, '0')
                                 + " or newer.", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1))
                {
                    Update_ASR550();
                }
                bool_UpdateFormOpen = false;
                // Returning here means an unsupported firmware never also gets the ordinary update
                // offer below, whichever button was pressed.
                return true;
            }
            if (Current_Version < ASR550_Update_Version)
            {
                bool_UpdateFormOpen = true;
                if (DialogResult.Yes == MessageBox.Show("A firmware update is available." + Environment.NewLine + "Update?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    Update_ASR550();
                }
                bool_UpdateFormOpen = false;
            }
            return true;
        }
        /// <summary>
        /// Claims an "ASR650 " string only when it has no trailing "i" and its parsed version is
        /// 199 or less. Higher versions fall through to the V2 checks, but Current_Version has
        /// already been overwritten by the parse.
        /// </summary>
        private bool Version_to_Reader_check_ASR650_V1(string str_Version, ref int Current_Version) // V1
        {
            if (!str_Version.StartsWith("ASR650 "))
            {
                return false;
            }
            if (str_Version.EndsWith("i")) { return false; } // Version 2 which has an ASR550 inside
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            // The split at 199/200 relies on the encoding in convert_VerStr_to_VerInt, where the
            // major digit is scaled by int_TIMEOUT_FAKTOR.
            if (Current_Version > 199) { return false; } // Version 2 which has an ASR550 inside
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            if (Current_Version < ASR650_V1_Update_Version)
            {
                bool_UpdateFormOpen = true;
                if (DialogResult.Yes == MessageBox.Show("A firmware update is available." + Environment.NewLine + "Update?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    Update_ASR650_V1();
                }
                bool_UpdateFormOpen = false;
            }
            return true;
        }
        /// <summary>
        /// Recognises an "ASR650 " string ending in "i" with a parsed version of at least 200. No
        /// update is offered for this variant, so every path past the parse returns true.
        /// </summary>
        private bool Version_to_Reader_check_ASR650_V2i(string str_Version, ref int Current_Version) // V2
        {
            // version 2 is an ASR650 + ASR550 inside
            if (!str_Version.EndsWith("i")) { return false; }
            
            str_Version = str_Version.Remove(str_Version.Length - 1, 1);
            
            if (!str_Version.StartsWith("ASR650 "))
            {
                return false;
            }

            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (Current_Version < 200) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            return true;
        }
        /// <summary>
        /// Recognises plain ASR650 strings with a version of at least 200 and offers Update_ASR650
        /// below ASR650_Update_Version.
        /// </summary>
        private bool Version_to_Reader_check_ASR650_V2(string str_Version, ref int Current_Version) // V2
        {
            // An "RM1 " string is accepted before any parsing, so Current_Version keeps the value
            // the caller passed in, because none of the earlier checks gets as far as parsing such
            // a string.
            if (str_Version.StartsWith("RM1 "))
            {
                return true;
            }
            
            if (!str_Version.StartsWith("ASR650 "))
            {
                return false;
            }

            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (Current_Version < 200) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            if (Current_Version < ASR650_Update_Version)
            {
                bool_UpdateFormOpen = true;
                if (DialogResult.Yes == MessageBox.Show("A firmware update is available." + Environment.NewLine + "Update?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    Update_ASR650();
                }
                bool_UpdateFormOpen = false;
            }
            return true;
        }
        /// <summary>
        /// APR500 is only identified: the result is simply whether the version parses, with no
        /// flag, access or update handling.
        /// </summary>
        private bool Version_to_Reader_check_APR500(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("APR500"))
            {
                return false;
            }
            return convert_VerStr_to_VerInt(str_Version, ref Current_Version);
        }
        private bool Version_to_Reader_check_ABR200(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("ABR200"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            if (Current_Version < ABR200_Update_Version)
            {
                bool_UpdateFormOpen = true;
                if (DialogResult.Yes == MessageBox.Show("A firmware update is available." + Environment.NewLine + "Update?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    Update_ABR200();
                }
                bool_UpdateFormOpen = false;
            }
            return true;
        }
        /// <summary>
        /// Must run before both the plain ABR200 check and the ABR105 check, which match "ABR200 "
        /// and "ABR" prefixes and would otherwise claim the "bs2" strings.
        /// </summary>
        private bool Version_to_Reader_check_ABR200bs2(string str_Version, ref int Current_Version)
        {
            if (!str_Version.EndsWith("bs2"))
            {
                return false;
            }
            str_Version = str_Version.Remove(str_Version.Length - 3, 3);
            if (!str_Version.StartsWith("ABR200 "))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            if (Current_Version < ABR200_BS2_Update_Version)
            {
                bool_UpdateFormOpen = true;
                if (DialogResult.Yes == MessageBox.Show("A firmware update is available." + Environment.NewLine + "Update?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    Update_ABR200_BS2();
                }
                bool_UpdateFormOpen = false;
            }
            return true;
        }
        /// <summary>
        /// The bare "ABR" prefix matches any ABR string, so this check only sees strings the two
        /// ABR200 checks rejected. A version below ABR105_Update_Version triggers Update_ABR105
        /// with no prompt.
        /// </summary>
        private bool Version_to_Reader_check_ABR105(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("ABR"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            if (Current_Version < ABR105_Update_Version)
            {
                bool_UpdateFormOpen = true;
                Update_ABR105();
                bool_UpdateFormOpen = false;
            }
            return true;
        }
        private bool Version_to_Reader_check_AIR200(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("AIR200"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            // AIR200 and AIR300 compare against the literal 120 instead of a named constant, so
            // changing the threshold means editing both checks.
            if (Current_Version < 120)
            {
                bool_UpdateFormOpen = true;
                if (DialogResult.Yes == MessageBox.Show("A firmware update is available." + Environment.NewLine + "Update?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    Update_AIR200();
                }
                bool_UpdateFormOpen = false;
            }
            return true;
        }
        private bool Version_to_Reader_check_AIR300(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("AIR300"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            if (Current_Version < 120)
            {
                bool_UpdateFormOpen = true;
                if (DialogResult.Yes == MessageBox.Show("A firmware update is available." + Environment.NewLine + "Update?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    Update_AIR300();
                }
                bool_UpdateFormOpen = false;
            }
            return true;
        }
        /// <summary>
        /// Recognition only: the result depends on the prefix and a successful parse, and no update
        /// is offered. The ALU, AWR, AWL, AST, APR250/600/800 and AUS checks below follow the same
        /// pattern.
        /// </summary>
        private bool Version_to_Reader_check_AIR400(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("AIR400"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            return true;
        }
        private bool Version_to_Reader_check_ALU100(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("ALU100"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            return true;
        }
        private bool Version_to_Reader_check_ALU200(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("ALU200"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            return true;
        }
        private bool Version_to_Reader_check_AWR250(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("AWR250"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            return true;
        }
        private bool Version_to_Reader_check_AWR300(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("AWR300"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            return true;
        }
        private bool Version_to_Reader_check_AWL200(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("AWL200"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            return true;
        }
        private bool Version_to_Reader_check_AST100(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("AST100"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            return true;
        }
        private bool Version_to_Reader_check_APR250(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("APR250"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            return true;
        }
        private bool Version_to_Reader_check_APR600(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("APR600"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            return true;
        }
        private bool Version_to_Reader_check_APR800(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("APR800"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            return true;
        }
        private bool Version_to_Reader_check_AUS100(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("AUS100"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            return true;
        }
        /// <summary>
        /// Requires "TC56__" with two underscores. convert_VerStr_to_VerInt then searches for the V
        /// from index 3, which lies inside that prefix.
        /// </summary>
        private bool Version_to_Reader_check_TC56(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("TC56__"))
            {
                return false;
            }
            if (convert_VerStr_to_VerInt(str_Version, ref Current_Version) == false) { return false; }
            if (bool_UpdateFormOpen) { return true; }
            if (config.Access == str_AccessIntern) { return true; }
            return true;
        }
        //
        // Transponder settings
        //
        private void btn_set_Transponder_Click(object sender, EventArgs e)
        {
            // The write runs on the handler thread; the checkbox states are read there when
            // set_TransponderTypes builds the byte.
            MyInfoThreadDelegate = new InfoThreadDelegate(set_TransponderTypes);
            StartDleHandleThread("Info: set TransponderTypes:", 1000);
        }
        /// <summary>
        /// Packs the checkboxes into one bitmask: FDX-B 2, HDX 4, H4002 8, FDX advanced 16, plus
        /// the three named TAG_READ_MASK constants. Bit 0 is never set here, and with no box
        /// checked the byte sent is 0.
        /// </summary>
        private byte get_TransponderTypes_form_Demo()
        {
            byte byt_Transponder = 0;
            if (checkBox_Transponder_FDX_B.Checked)
            {
                byt_Transponder |= 2;
            }
            if (checkBox_Transponder_HDX.Checked)
            {
                byt_Transponder |= 4;
            }
            if (checkBox_Transponder_H4002.Checked)
            {
                byt_Transponder |= 8;
            }
            if (checkBox_Transponder_FDX_ADV.Checked)
            {
                byt_Transponder |= 16;
            }
            if (checkBox_Transponder_HDX_ADV.Checked)
            {
                byt_Transponder |= TAG_READ_MASK_HDX_ADV;
            }
            if (checkBox_Transponder_HDX_MRS_1.Checked)
            {
                byt_Transponder |= TAG_READ_MASK_HDX_DATA_1;
            }
            if (checkBox_Transponder_HDX_MRS_2.Checked)
            {
                byt_Transponder |= TAG_READ_MASK_HDX_DATA_2;
            }
            return byt_Transponder;
        }
        private int set_TransponderTypes()
        {
            // Configuration item 51 is written with the same byte layout that get_TransponderTypes
            // decodes, so the masks in both methods must stay in step.
            return MyDleDevice.set_Configuration(51, get_TransponderTypes_form_Demo());
        }
        private void btn_get_Transponder_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_TransponderTypes);
            StartDleHandleThread("Info: get Transponder:", 1000);
        }
        /// <summary>
        /// Overload that decodes the transponder byte into the checkboxes. Each box is set or
        /// cleared explicitly, so bits the device does not report uncheck their boxes.
        /// </summary>
        private void get_TransponderTypes(byte byt_Transponder)
        {
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_FDX_B, (byt_Transponder & 2) != 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_HDX, (byt_Transponder & 4) != 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_H4002, (byt_Transponder & 8) != 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, (byt_Transponder & 16) != 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, (byt_Transponder & TAG_READ_MASK_HDX_ADV) != 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_HDX_MRS_1, (byt_Transponder & TAG_READ_MASK_HDX_DATA_1) != 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_HDX_MRS_2, (byt_Transponder & TAG_READ_MASK_HDX_DATA_2) != 0);
        }
        /// <summary>
        /// Reads configuration item 51 and refreshes the checkboxes only on result 0, leaving them
        /// untouched on a failed read.
        /// </summary>
        private int get_TransponderTypes()
        {
            byte byt_Transponder = 0;
            int result = MyDleDevice.get_Configuration(51, ref byt_Transponder);
            if (result == 0)
            {
                get_TransponderTypes(byt_Transponder);
            }
            return result;
        }
        //
        // set Mode
        //
        private void btn_set_Mode_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Operation_Mode_all);
            StartDleHandleThread("Info: set Operation Mode:", 1000);
        }
        /// <summary>
        /// The three writes run in a fixed order (mode, delay time, timeout) and stop at the first
        /// nonzero result, so a failed mode write leaves the device's delay and timeout unchanged.
        /// </summary>
        private int set_Operation_Mode_all()
        {
            int result = 0;
            result = set_Operating_Mode();
            if (result != 0) { return result; }
            result = set_Operating_Mode_Delaytime();
            if (result != 0) { return result; }
            return set_Operating_Mode_Timeout();
            
        }
        /// <summary>
        /// The radio buttons are tested in order and a later checked one overrides an earlier one.
        /// If none is checked, the mode stays 0, the same as continuous ID output.
        /// </summary>
        private byte get_Operating_Mode_from_Demo()
        {
            byte byt_mode = 0x00;
            if (radioButton_Mode_Continuous_ID_output.Checked)
            {
                byt_mode = 0;
            }
            if (radioButton_Mode_Requested_ID_output.Checked)
            {
                byt_mode = 1;
            }
            if (radioButton_Mode_Trigger_Mode.Checked)
            {
                byt_mode = 2;
            }
            return byt_mode;
        }
        private int set_Operating_Mode()
        {
            byte byt_mode = 0;
            byt_mode = get_Operating_Mode_from_Demo();
            return MyDleDevice.set_Configuration(49, byt_mode);
        }
        /// <summary>
        /// Rounds the entered timeout down to a multiple of int_TIMEOUT_FAKTOR and clamps it to
        /// between 1 and 255 steps, then writes the rounded value back so the box shows what is
        /// actually sent. Entering 0 or a negative number therefore shows one factor's worth.
        /// Non-numeric text throws FormatException to the caller.
        /// </summary>
        private int get_Operating_Mode_Timeout_from_Demo()
        {
            int int_timeout = Convert.ToInt32(txt_Operation_Mode_Timeout.Text);
            int_timeout /= int_TIMEOUT_FAKTOR;
            if (int_timeout > 255) { int_timeout = 255; }
            if (int_timeout < 1) { int_timeout = 1; }
            int_timeout *= int_TIMEOUT_FAKTOR;
            ThreadSafe.Set_TextBox_Text(txt_Operation_Mode_Timeout, Convert.ToString(int_timeout));
            return int_timeout;
        }
        private int set_Operating_Mode_Timeout()
        {
            int result = 0;
            try
            {
                // The value is divided by the factor again to get the step count, which fits a
                // byte because of the 1 to 255 clamp; it is written as configuration item 52.
                result = MyDleDevice.set_Configuration(52,
                                                    (byte)(get_Operating_Mode_Timeout_from_Demo() / int_TIMEOUT_FAKTOR));
            }
            catch (FormatException Ex)
            {
                MessageBox.Show(Ex.ToString());
                // On unparseable text the box is set to "Error" and 1 is returned, which stops
                // set_Operation_Mode_all before anything else is written.
                ThreadSafe.Set_TextBox_Text(txt_Operation_Mode_Timeout, "Error"); 
                return 1;
            }
            return result;
        }
        /// <summary>
        /// Same rounding as the timeout, but with int_DELAYTIME_FAKTOR and a lower bound of 0
        /// steps, so a delay of zero is allowed while a timeout is not.
        /// </summary>
        private int get_Operating_Mode_Delaytime_from_Demo()
        {
            int int_timeout = Convert.ToInt32(txt_Operation_Mode_Delaytime.Text);
            int_timeout /= int_DELAYTIME_FAKTOR;
            if (int_timeout > 255) { int_timeout = 255; } 
            if (int_timeout < 0) { int_timeout = 0; }
            int_timeout *= int_DELAYTIME_FAKTOR;
            ThreadSafe.Set_TextBox_Text(txt_Operation_Mode_Delaytime, Convert.ToString(int_timeout));
            return int_timeout;
        }
        private int set_Operating_Mode_Delaytime()
        {
            int result = 0;
            try
            {
                // Delay time goes to configuration item 53 as a step count between 0 and 255.
                result = MyDleDevice.set_Configuration(53,
                                                    (byte)(get_Operating_Mode_Delaytime_from_Demo() / int_DELAYTIME_FAKTOR));
            }
            catch (FormatException Ex)
            {
                // Unlike the timeout path, the exception text is shown only when
                // bol_ShowTryCatchExeption is set. The "Error" marker and return code 1 apply
                // either way.
                if (bol_ShowTryCatchExeption)
                {
                    MessageBox.Show(Ex.ToString());
                }
                txt_Operation_Mode_Delaytime.Text = "Error";
                return 1;
            }
            return result;
        }
        private void btn_get_Mode_Click(object sender, EventArgs e)
        {
            // Reading follows the same delegate-then-thread pattern as the other get buttons, with
            // get_Operating_Mode_all as the worker.
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Operating_Mode_all);
            StartDleHandleThread("Info: get Operation Mode:", 1000);
        }
    }
}
