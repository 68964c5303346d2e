/*
 * Counts tag reads for animals in numbered groups and, when the user picks a file, logs each
 * counted tag to it. The constructor asks for a log file through Start_Animal_Cnt, then starts a
 * background thread that redraws the two counter labels every 100 ms until bool_Open goes false.
 * add_new_Tag checks each incoming tag against a 50-slot duplicate buffer before it raises the
 * counter and writes a line. The group button and a new file both reset the counter and the
 * buffer. All counting state and the writer are static, so they are shared by every instance and
 * reachable without a form, while the Set_/Get_ helpers move control access onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace Priretra
{
    public partial class Animal_Counter : Form
    {
        /// <summary>
        /// The steps run in a set order. bool_Open is set before the refresh thread starts, because
        /// that thread leaves its loop at once while the flag is false. Start_Animal_Cnt runs
        /// before txt_File is filled, so the box shows the file just chosen. The save dialog is
        /// modal, so the constructor waits until the user answers it.
        /// </summary>
        public Animal_Counter(Form1 form1)
        {
            this.m_form1 = form1;
            InitializeComponent();
            bool_Open = true;
            Start_Animal_Cnt();
            txt_File.Text = File;
            txt_File.TextAlign = HorizontalAlignment.Left;
            // An empty File means the dialog was cancelled or the writer could not be opened.
            // Counting still goes on in memory but nothing is written, so the box shows a centered
            // warning instead of a path.
            if (File == "")
            {
                txt_File.Text = "!!! No File will be saved !!!";
                txt_File.TextAlign = HorizontalAlignment.Center;
            }
            // IsBackground lets the process end while this loop is still running. The thread is
            // not kept or joined; it stops by itself once FormClosed clears bool_Open.
            System.Threading.Thread thr_Refresh_Thread = new System.Threading.Thread(Refresh_Thread);
            thr_Refresh_Thread.IsBackground = true;
            thr_Refresh_Thread.Start();
        }

        /// <summary>
        /// Size of the duplicate window: a tag is ignored if it equals one of the last 50 distinct
        /// tags that were accepted.
        /// </summary>
        private const int DOUBLE_READS = 50;
        /// <summary>
        /// Holds the newest tag at index 0 and the oldest at index 49. Slots stay null until
        /// clear_Doublereads fills them with empty strings.
        /// </summary>
        private static string[] str_buf = new string[DOUBLE_READS];
        /// <summary>
        /// Number of accepted tags in the current group. It is reset to 0 on a new group or a new
        /// file, and the refresh thread shows it in lab_Counter.
        /// </summary>
        private static int int_IdCounter = 0;
        /// <summary>
        /// Current group number. It starts at 1 and is written into the log as a "Group: n" line
        /// each time it changes.
        /// </summary>
        private static int Group_cnt = 1;
        /// <summary>
        /// Path of the open log, or empty when no file is being written.
        /// </summary>
        private static string File = "";
        /// <summary>
        /// Set true by the constructor and false in FormClosed; the refresh thread polls it to know
        /// when to stop. It is public and static, so code outside the form can read it too.
        /// </summary>
        public static bool bool_Open = false;
        private Form1 m_form1;


        /// <summary>
        /// Shared log writer. It is null whenever no file is open, and each write site checks for
        /// null first.
        /// </summary>
        private static System.IO.StreamWriter File_W;

        /// <summary>
        /// Closes any previous log and asks the user for a new one, offering a timestamped default
        /// name. On success it opens the file, writes a header, and resets the group, the counter
        /// and the duplicate buffer. On cancel or a failed open, File becomes empty and File_W
        /// null, and the counters keep their old values.
        /// </summary>
        private static void Start_Animal_Cnt()
        {
            try
            {
                // Only IOException is caught here; after a failed close the method still goes on
                // to show a new dialog.
                if (File_W != null)
                {
                    File_W.Close();
                }
            }
            catch (IOException Ex)
            {
                System.Windows.Forms.MessageBox.Show(Ex.ToString());
            }

            //create a new string for datename
            string str_date;
            // Month, day and each time part are padded to two digits, so the time 7:05:09 becomes
            // "07.05.09" and the default names sort in time order.
            str_date = Convert.ToString(System.DateTime.Now.Year);//Year
            str_date += "." + Convert.ToString(System.DateTime.Now.Month).PadLeft(2, '0');//Month
            str_date += "." + Convert.ToString(System.DateTime.Now.Day).PadLeft(2, '0');//Day
            string str_hours;
            str_hours = Convert.ToString(System.DateTime.Now.Hour).PadLeft(2, '0');//Hour
            str_hours += "." + Convert.ToString(System.DateTime.Now.Minute).PadLeft(2, '0');//Minute
            str_hours += "." + Convert.ToString(System.DateTime.Now.Second).PadLeft(2, '0');//Second

            SaveFileDialog dialog = new SaveFileDialog();
            // The dialog starts in the process's current working directory.
            dialog.InitialDirectory = Directory.GetCurrentDirectory();
            // No extension is added here. SaveFileDialog.AddExtension defaults to true, so the
            // dialog adds one from the selected filter, .txt unless the user switches to all
            // files.
            dialog.FileName = "Animal Counter" + str_date + "_" + str_hours;
            dialog.Filter = "Text (*.txt)|*.txt|Alle Dateien (*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                File = dialog.FileName;
                try
                {
                    // StreamWriter(path) creates the file, or overwrites it if it already exists;
                    // SaveFileDialog asks before an overwrite by default.
                    File_W = new System.IO.StreamWriter(File);
                }
                catch (Exception Ex)
                {
                    // On failure the counters and the buffer are left untouched, and nothing is
                    // written.
                    System.Windows.Forms.MessageBox.Show(Ex.ToString());
                    File = "";
                    File_W = null;
                    return;
                }
                // The header repeats the default name built above, even if the user typed a
                // different file name.
                File_W.WriteLine("Animal Counter" + str_date + "_" + str_hours);
                // These resets run only after the writer has opened, so a cancelled dialog keeps
                // counting in the same group.
                Group_cnt = 1;
                int_IdCounter = 0;
                File_W.WriteLine("Group: " + Group_cnt.ToString());
                // Clearing the buffer lets tags seen before the new file be counted again in it.
                clear_Doublereads();
            }
            else
            {
                File = "";
                File_W = null;
            }
        }
        /// <summary>
        /// Entry point for each read tag. The key is Country followed directly by str_Id. A key
        /// already in the duplicate buffer is dropped. Otherwise the counter rises, even with no
        /// file open, and with a file the line "key - n" records the tag and its place in the
        /// group. Example: with the counter at 3, a new key is written with " - 4" after it.
        /// </summary>
        public static void add_new_Tag(string Country, string str_Id)
        {
            try
            {
                if (check_Doublereads(Country + str_Id))
                {
                    return;
                }
                // The counter goes up before the write, so the written number is the tag's 1-based
                // position in the current group.
                int_IdCounter++;
                
                if (File_W != null)
                {
                    File_W.WriteLine(Country + str_Id + " - " + int_IdCounter.ToString());
                }
            }
            catch (IOException Ex)
            {
                // Only I/O errors are shown here; any other exception goes back to the caller.
                System.Windows.Forms.MessageBox.Show(Ex.ToString());
            }
        }
        /// <summary>
        /// Fills all 50 slots with empty strings, forgetting every remembered tag.
        /// </summary>
        private static void clear_Doublereads()
        {
            for(int cnt = 0; cnt < DOUBLE_READS; cnt++)
            {
                str_buf[cnt] = "";
            }
        }
        /// <summary>
        /// Returns true when tag is among the remembered ones; otherwise it records the tag and
        /// returns false, so one call both tests and inserts. A hit does not move the tag to the
        /// front. Example: accept A, then 50 other distinct tags; A has been pushed out of slot 49,
        /// so the next A is counted again, however often it was read in between.
        /// </summary>
        public static bool check_Doublereads(string tag)
        {
            for (int cnt = 0; cnt < DOUBLE_READS; cnt++)
            {
                if (str_buf[cnt] == tag)
                {
                    // No new tag is found
                    return true;
                }
            }
            //Renew the string buff
            for (int cnt = DOUBLE_READS - 1; cnt > 0; cnt--)
            {
                // The shift runs from the end backwards, so each slot is copied on before it is
                // overwritten; the entry that was in slot 49 is lost.
                str_buf[cnt] = str_buf[cnt - 1];
            }
            str_buf[0] = tag;
            return false;
        }
        /// <summary>
        /// Starts a new group: the number goes up, the counter restarts at 0 and the duplicate
        /// buffer is emptied, so an animal read in the previous group counts again in this one.
        /// Without an open file only the in-memory state changes.
        /// </summary>
        private void btn_new_Group_Click(object sender, EventArgs e)
        {
            try
            {
                Group_cnt++;
                clear_Doublereads();
                int_IdCounter = 0;
                if (File_W != null)
                {
                    File_W.WriteLine("Group: " + Group_cnt.ToString());
                }
            }
            catch (IOException Ex)
            {
                System.Windows.Forms.MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Repeats the constructor's file setup. Cancelling the dialog here stops logging until
        /// another file is chosen, while the in-memory counts go on in the current group.
        /// </summary>
        private void btn_new_File_Click(object sender, EventArgs e)
        {
            Start_Animal_Cnt();
            txt_File.Text = File;
            txt_File.TextAlign = HorizontalAlignment.Left;
            if (File == "")
            {
                txt_File.Text = "!!! No File will be saved !!!";
                txt_File.TextAlign = HorizontalAlignment.Center;
            }
        }

        private void Animal_Counter_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the flag ends the refresh loop. The 100 ms sleep matches one loop pause,
            // giving that thread a chance to see the flag before the form goes away.
            bool_Open = false;
            System.Threading.Thread.Sleep(100);
            try
            {
                if(File_W != null)
                {
                    File_W.Close();
                    // Tags still arrive after the window is closed; they must not reach the closed writer.
                    File_W = null;
                }
            }
            catch (IOException Ex)
            {
                System.Windows.Forms.MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the background thread started by the constructor. Each pass pushes both counters
        /// to their labels through Set_Label_Text, which waits for the UI thread, and then sleeps
        /// 100 ms. Any exception is swallowed; because that skips the sleep, the next pass starts
        /// at once. The loop ends only when bool_Open is false.
        /// </summary>
        private void Refresh_Thread()
        {
            while(bool_Open)
            {
                try
                {
                    Set_Label_Text(lab_Counter, "Counter: " + int_IdCounter);
                    Set_Label_Text(lab_Group_cnt, "Group: " + Group_cnt);
                    // This second check, after the label update, lets the thread quit without the
                    // extra sleep when the form closed during the update.
                    if (bool_Open == false)
                    {
                        return;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                catch {}
            }
        }
        /// <summary>
        /// Every Set_/Get_ helper here uses one pattern. Off the UI thread, it wraps itself in a
        /// matching delegate and calls this.Invoke, which runs the same method on the form's thread
        /// and blocks the caller until it finishes. There InvokeRequired is false, so the else
        /// branch makes the change. For menu items the strip is asked, since a ToolStripMenuItem is
        /// not a Control and has no InvokeRequired.
        /// </summary>
        private void Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (odj_MenuStrip.InvokeRequired)
            {
                delagate_Set_ToolStripMenuItem_Text obj_delagate_Set_ToolStripMenuItem_Text = new delagate_Set_ToolStripMenuItem_Text(Set_ToolStripMenuItem_Text);
                this.Invoke(obj_delagate_Set_ToolStripMenuItem_Text, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, str_Text });
            }
            else
            {
                obj_ToolStripMenuItem.Text = str_Text;
            }
        }
        /// <summary>
        /// As with the text setter, the menu strip decides the thread and Visible is then set on
        /// the item.
        /// </summary>
        private void Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (odj_MenuStrip.InvokeRequired)
            {
                delegate_Set_ToolStripMenuItem_Visible obj_delagate_Set_ToolStripMenuItem_Visible = new delegate_Set_ToolStripMenuItem_Visible(Set_ToolStripMenuItem_Visible);
                this.Invoke(obj_delagate_Set_ToolStripMenuItem_Visible, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, bol_Value });
            }
            else
            {
                obj_ToolStripMenuItem.Visible = bol_Value;
            }
        }
        private void Set_TextBox_Text(TextBox obj_TextBox, string str_Text)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Text obj_delagate_Set_TextBox_Text = new delagate_Set_TextBox_Text(Set_TextBox_Text);
                // Invoke goes through the form rather than the text box; both belong to the same
                // UI thread.
                this.Invoke(obj_delagate_Set_TextBox_Text, new object[] { obj_TextBox, str_Text });
            }
            else
            {
                obj_TextBox.Text = str_Text;
            }
        }
        private void Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Enabled obj_delagate_Set_TextBox_Enabled = new delagate_Set_TextBox_Enabled(Set_TextBox_Enabled);
                this.Invoke(obj_delagate_Set_TextBox_Enabled, new object[] { obj_TextBox, bol_Value });
            }
            else
            {
                obj_TextBox.Enabled = bol_Value;
            }
        }
        private void Set_TextBox_BackColor(TextBox obj_TextBox, Color clr_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_BackColor obj_delagate_Set_TextBox_BackColor = new delagate_Set_TextBox_BackColor(Set_TextBox_BackColor);
                this.Invoke(obj_delagate_Set_TextBox_BackColor, new object[] { obj_TextBox, clr_Value });
            }
            else
            {
                obj_TextBox.BackColor = clr_Value;
            }
        }
        /// <summary>
        /// The refresh thread uses this for both counter labels, and each call returns only after
        /// the UI thread has applied the text.
        /// </summary>
        private void Set_Label_Text(Label obj_Label, string str_Text)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_Label.InvokeRequired)
            {
                delegate_Set_Label_Text obj_delagate_Set_Label_Text = new delegate_Set_Label_Text(Set_Label_Text);
                this.Invoke(obj_delagate_Set_Label_Text, new object[] { obj_Label, str_Text });
            }
            else
            {
                obj_Label.Text = str_Text;
            }
        }
        /// <summary>
        /// Changing Checked raises the box's CheckedChanged event, which then runs on the UI
        /// thread.
        /// </summary>
        private void Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Checked obj_delagate_Set_CheckBox_Checked = new delegate_Set_CheckBox_Checked(Set_CheckBox_Checked);
                this.Invoke(obj_delagate_Set_CheckBox_Checked, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Checked = bol_Value;
            }
        }
        private void Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Visible obj_delagate_Set_CheckBox_Visible = new delegate_Set_CheckBox_Visible(Set_CheckBox_Visible);
                this.Invoke(obj_delagate_Set_CheckBox_Visible, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Visible = bol_Value;
            }
        }
        private void Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Enabled obj_delagate_Set_CheckBox_Enabled = new delegate_Set_CheckBox_Enabled(Set_CheckBox_Enabled);
                this.Invoke(obj_delagate_Set_CheckBox_Enabled, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Enabled = bol_Value;
            }
        }
        private void Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Enabled obj_delagate_Set_GroupBox_Enabled = new delegate_Set_GroupBox_Enabled(Set_GroupBox_Enabled);
                this.Invoke(obj_delagate_Set_GroupBox_Enabled, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Enabled = bol_Value;
            }
        }
        private void Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Visible obj_delagate_Set_GroupBox_Visible = new delegate_Set_GroupBox_Visible(Set_GroupBox_Visible);
                this.Invoke(obj_delagate_Set_GroupBox_Visible, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Visible = bol_Value;
            }
        }
        /// <summary>
        /// With AutoCheck on, checking a radio button clears the other radio buttons in the same
        /// container.
        /// </summary>
        private void Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Checked obj_delagate_Set_RadioButton_Checked = new delegate_Set_RadioButton_Checked(Set_RadioButton_Checked);
                this.Invoke(obj_delagate_Set_RadioButton_Checked, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Checked = bol_Value;
            }
        }
        private void Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Visible obj_delagate_Set_RadioButton_Visible = new delegate_Set_RadioButton_Visible(Set_RadioButton_Visible);
                this.Invoke(obj_delagate_Set_RadioButton_Visible, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Visible = bol_Value;
            }
        }
        private void Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Enabled obj_delagate_Set_RadioButton_Enabled = new delegate_Set_RadioButton_Enabled(Set_RadioButton_Enabled);
                this.Invoke(obj_delagate_Set_RadioButton_Enabled, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Enabled = bol_Value;
            }
        }
        private void Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_ProgressBar.InvokeRequired)
            {
                delagate_Set_ProgressBar_Value obj_delagate_Set_ProgressBar_Value = new delagate_Set_ProgressBar_Value(Set_ProgressBar_Value);
                this.Invoke(obj_delagate_Set_ProgressBar_Value, new object[] { obj_ProgressBar, int_Value });
            }
            else
            {
                // ProgressBar.Value must lie between Minimum and Maximum, or the setter throws
                // ArgumentOutOfRangeException. On the marshalled path, Invoke passes that
                // exception back to the calling thread.
                obj_ProgressBar.Value = int_Value;
            }
        }
        private void Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedIndex obj_delagate_Set_ComboBox_SelectedIndex = new delagate_Set_ComboBox_SelectedIndex(Set_ComboBox_SelectedIndex);
                this.Invoke(obj_delagate_Set_ComboBox_SelectedIndex, new object[] { obj_ComboBox, int_Value });
            }
            else
            {
                // Valid indexes run from -1, which clears the selection, up to Items.Count - 1;
                // any other value throws.
                obj_ComboBox.SelectedIndex = int_Value;
            }
        }
        private int Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedIndex obj_delagate_Get_ComboBox_SelectedIndex = new delagate_Get_ComboBox_SelectedIndex(Get_ComboBox_SelectedIndex);
                // Invoke returns the method's result boxed as object, so it is cast back to int.
                return (int)this.Invoke(obj_delagate_Get_ComboBox_SelectedIndex, new object[] { obj_ComboBox });
            }
            else
            {
                return obj_ComboBox.SelectedIndex;
            }
        }
        private void Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemsClear obj_delagate_Set_ComboBox_SelectedItemsClear = new delagate_Set_ComboBox_SelectedItemsClear(Set_ComboBox_SelectedItemsClear);
                this.Invoke(obj_delagate_Set_ComboBox_SelectedItemsClear, new object[] { obj_ComboBox });
            }
            else
            {
                // Clears the whole item list, not just the selection.
                obj_ComboBox.Items.Clear();
            }
        }
        private void Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemAdd obj_delagate_Set_ComboBox_SelectedItemAdd = new delagate_Set_ComboBox_SelectedItemAdd(Set_ComboBox_SelectedItemAdd);
                this.Invoke(obj_delagate_Set_ComboBox_SelectedItemAdd, new object[] { obj_ComboBox, str_Value });
            }
            else
            {
                obj_ComboBox.Items.Add(str_Value);
            }
        }
        /// <summary>
        /// Needs a selected item, since SelectedItem is null otherwise and the ToString call
        /// throws. Off the UI thread, the marshalled result is converted with ToString again before
        /// it is returned.
        /// </summary>
        private string Get_ComboBox_SelectedItem(ComboBox obj_ComboBox)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedItem obj_delagate_Get_ComboBox_SelectedItem = new delagate_Get_ComboBox_SelectedItem(Get_ComboBox_SelectedItem);
                return (string)this.Invoke(obj_delagate_Get_ComboBox_SelectedItem, new object[] { obj_ComboBox }).ToString();
            }
            else
            {
                return obj_ComboBox.SelectedItem.ToString();
            }
        }
        private void Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_Visible obj_delagate_Set_ComboBox_Visible = new delagate_Set_ComboBox_Visible(Set_ComboBox_Visible);
                this.Invoke(obj_delagate_Set_ComboBox_Visible, new object[] { obj_ComboBox, bol_Value });
            }
            else
            {
                obj_ComboBox.Visible = bol_Value;
            }
        }
        private void Set_Button_Text(Button obj_Button, string str_Text)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_Button.InvokeRequired)
            {
                delagate_Set_Button_Text obj_delagate_Set_Button_Text = new delagate_Set_Button_Text(Set_Button_Text);
                this.Invoke(obj_delagate_Set_Button_Text, new object[] { obj_Button, str_Text });
            }
            else
            {
                obj_Button.Text = str_Text;
            }
        }
        private void Set_Button_Visible(Button obj_Button, bool bol_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Visible obj_delagate_Set_Button_Visible = new delegate_Set_Button_Visible(Set_Button_Visible);
                this.Invoke(obj_delagate_Set_Button_Visible, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Visible = bol_Value;
            }
        }
        private void Set_Button_Enabled(Button obj_Button, bool bol_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Enabled obj_delagate_Set_Button_Enabled = new delegate_Set_Button_Enabled(Set_Button_Enabled);
                this.Invoke(obj_delagate_Set_Button_Enabled, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Enabled = bol_Value;
            }
        }
        private void Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Value obj_delagate_Set_TrackBar_Value = new delagate_Set_TrackBar_Value(Set_TrackBar_Value);
                this.Invoke(obj_delagate_Set_TrackBar_Value, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                // TrackBar.Value outside Minimum to Maximum throws. When raising both, set the
                // maximum first with Set_TrackBar_Maximum.
                obj_TrackBar.Value = int_Value;
            }
        }
        private int Get_TrackBar_Value(TrackBar obj_TrackBar)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Get_TrackBar_Value obj_delagate_Get_TrackBar_Value = new delagate_Get_TrackBar_Value(Get_TrackBar_Value);
                return (int)this.Invoke(obj_delagate_Get_TrackBar_Value, new object[] { obj_TrackBar });
            }
            else
            {
                return obj_TrackBar.Value;
            }
        }
        private void Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Maximum obj_delagate_Set_TrackBar_Maximum = new delagate_Set_TrackBar_Maximum(Set_TrackBar_Maximum);
                this.Invoke(obj_delagate_Set_TrackBar_Maximum, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                // Lowering Maximum below the current Value pulls Value down to the new Maximum.
                obj_TrackBar.Maximum = int_Value;
            }
        }
        private void Set_HScrollBar_Value(HScrollBar obj_HScrollBar, int int_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Value obj_delagate_Set_HScrollBar_Value = new delagate_Set_HScrollBar_Value(Set_HScrollBar_Value);
                this.Invoke(obj_delagate_Set_HScrollBar_Value, new object[] { obj_HScrollBar, int_Value });
            }
            else
            {
                // HScrollBar.Value outside Minimum to Maximum throws ArgumentOutOfRangeException.
                obj_HScrollBar.Value = int_Value;
            }
        }
        private int Get_HScrollBar_Value(HScrollBar obj_HScrollBar)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Get_HScrollBar_Value obj_delagate_Get_HScrollBar_Value = new delagate_Get_HScrollBar_Value(Get_HScrollBar_Value);
                // The boxed result of Invoke is unboxed back to int here as well.
                return (int)this.Invoke(obj_delagate_Get_HScrollBar_Value, new object[] { obj_HScrollBar });
            }
            else
            {
                return obj_HScrollBar.Value;
            }
        }
        private void Set_HScrollBar_Maximum(HScrollBar obj_HScrollBar, int int_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Maximum obj_delagate_Set_HScrollBar_Maximum = new delagate_Set_HScrollBar_Maximum(Set_HScrollBar_Maximum);
                this.Invoke(obj_delagate_Set_HScrollBar_Maximum, new object[] { obj_HScrollBar, int_Value });
            }
            else
            {
                // With a scroll bar, the highest value the user can reach by dragging is Maximum -
                // LargeChange + 1, not Maximum itself.
                obj_HScrollBar.Maximum = int_Value;
            }
        }
        private void Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_SelectedIndex obj_delagate_Set_TabControl_SelectedIndex = new delagate_Set_TabControl_SelectedIndex(Set_TabControl_SelectedIndex);
                this.Invoke(obj_delagate_Set_TabControl_SelectedIndex, new object[] { obj_TabControl, int_Value });
            }
            else
            {
                // Changing SelectedIndex switches the page shown by the tab control.
                obj_TabControl.SelectedIndex = int_Value;
            }
        }
        private void Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Add obj_delagate_Set_TabControl_TabPages_Add = new delagate_Set_TabControl_TabPages_Add(Set_TabControl_TabPages_Add);
                this.Invoke(obj_delagate_Set_TabControl_TabPages_Add, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                // Add appends the page as the last tab.
                obj_TabControl.TabPages.Add(obj_TabPage);
            }
        }
        private void Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Remove obj_delagate_Set_TabControl_TabPages_Remove = new delagate_Set_TabControl_TabPages_Remove(Set_TabControl_TabPages_Remove);
                this.Invoke(obj_delagate_Set_TabControl_TabPages_Remove, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                // The page is only detached, not disposed, so it can be added again later.
                obj_TabControl.TabPages.Remove(obj_TabPage);
            }
        }
        private void Set_Panel_Visible(Panel obj_Panel, bool bol_Value)
        {
            // Come from non-main thread --> Must be handled by main thread
            if (obj_Panel.InvokeRequired)
            {
                delagate_Set_Panel_Visible obj_delagate_Set_Panel_Visible = new delagate_Set_Panel_Visible(Set_Panel_Visible);
                this.Invoke(obj_delagate_Set_Panel_Visible, new object[] { obj_Panel, bol_Value });
            }
            else
            {
                // Hiding a panel also hides every control inside it.
                obj_Panel.Visible = bol_Value;
            }
        }
    }
}
