/*
 * Drives each window of the Tools menu through ProgramHost and checks what the window shows, the
 * files it writes and the reader's log. Every test starts a reader and the program, connects,
 * opens a window from its menu item, presses its buttons, and polls with Until until the expected
 * text or state appears. Controls and private state are reached by field name through Ctl and
 * ProgramHost.Field, and read or changed through p.Get and p.Do. A button that opens a modal
 * dialog is pressed with PressForBox, and then AnswerFile or AnswerFolder fills the dialog in, in
 * that order.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Priretra.Tests
{
    /// <summary>
    /// The windows of the Tools menu, each opened from its menu item while the program is
    /// connected to the reader stand-in.
    /// </summary>
    public class ToolWindowTests
    {
        // ------------------------------------------------------------------ helpers

        /// <summary>A control of a window, by its field name.</summary>
        static T Ctl<T>(Form w, string name) { return ProgramHost.Field<T>(w, name); }

        /// <summary>
        /// Reads Text from the base Control type, so the same helper serves text boxes, labels and
        /// buttons.
        /// </summary>
        static string Text(ProgramHost p, Form w, string name) { return p.Get(() => Ctl<Control>(w, name).Text); }

        /// <summary>
        /// Does not wait for any work the click starts on another thread; Job and WaitText poll for
        /// the results instead.
        /// </summary>
        static void Press(ProgramHost p, Form w, string button) { p.Do(() => Ctl<Button>(w, button).PerformClick()); }

        /// <summary>Presses a button that opens a modal box, without waiting for the box to close.</summary>
        static void PressForBox(ProgramHost p, Form w, string button)
        {
            // BeginInvoke queues the click and returns at once; a call that waited for the click
            // would not return while the modal box is open, so the test could never answer it.
            p.Form.BeginInvoke((Action)(() => Ctl<Button>(w, button).PerformClick()));
        }

        /// <summary>
        /// Matches with Contains, so a part of the text is enough; the default wait is 20 seconds.
        /// </summary>
        static void WaitText(ProgramHost p, Form w, string name, string part, int ms = 20000)
        {
            // The text is read again when the wait times out, so the failure message shows what
            // the control displayed at that moment.
            try { ProgramHost.Until(() => Text(p, w, name).Contains(part), name + " showing \"" + part + "\"", ms); }
            catch (TimeoutException e) { throw new TimeoutException(e.Message + " (shows \"" + Text(p, w, name) + "\")"); }
        }

        /// <summary>
        /// Runs one job of a tag read/write window: presses its button and waits for the info line
        /// to show the job's result, then for the window's job flag to clear (a press while a job
        /// runs is ignored). Returns the info line.
        /// </summary>
        static string Job(ProgramHost p, Form w, string button, string infoStart)
        {
            // Clearing the info line first keeps the previous job's result line from satisfying
            // the wait below.
            p.Do(() => Ctl<TextBox>(w, "txt_Info").Text = "");
            Press(p, w, button);
            // For example, with infoStart "Info: read FDX-ADV UID:" both "...UID: success" and
            // "...UID: failed (ACK)" match, but a line still showing progress does not.
            ProgramHost.Until(() => Regex.IsMatch(Text(p, w, "txt_Info"), "^" + Regex.Escape(infoStart) + ".* (success|failed.*)$"), infoStart + " done");
            // The flag is looked up through the window's type rather than the window object.
            ProgramHost.Until(() => !ProgramHost.Field<bool>(w.GetType(), "bool_ThreadIsRunning"), "job finished");
            return Text(p, w, "txt_Info");
        }

        static Form Modal(ProgramHost p)
        {
            Form box = null;
            // The assignment inside the condition keeps the form that was found, so the first open
            // form with Modal set is returned once one appears.
            ProgramHost.Until(() => (box = p.Get(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal))) != null, "a modal box");
            return box;
        }

        /// <summary>Types a full path into the open file dialog and presses its button.</summary>
        static void AnswerFile(ProgramHost p, string path, string button)
        {
            Form box = Modal(p);
            p.Do(() =>
            {
                // The dialog object is taken from the modal form's field named owner, and its file
                // name box from FileDialog's non-public fileNameComboBox field; if either lookup
                // fails, the cast or GetValue throws.
                object dialog = ProgramHost.Field<object>(box, "owner");
                var name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                name.Text = path;
            });
            p.Answer(button);
        }

        /// <summary>Picks a folder in the open folder dialog and presses OK.</summary>
        static void AnswerFolder(ProgramHost p, string folder)
        {
            Form box = Modal(p);
            // The folder is set through SelectedPath instead of being picked in the tree.
            p.Do(() => ((FolderBrowserDialog)ProgramHost.Field<object>(box, "owner")).SelectedPath = folder);
            p.Answer("OK");
        }

        /// <summary>Opens a window from its Tools menu item, which the device's menu offers.</summary>
        static T Open<T>(ProgramHost p, string item) where T : Form
        {
            // Checking Available first makes a hidden menu item fail here, with the item's name,
            // rather than later while waiting for its window.
            Assert.True(p.Get(() => ProgramHost.Field<ToolStripMenuItem>(p.Form, item).Available), item + " offered");
            p.Click(item);
            return p.Window<T>();
        }

        /// <summary>
        /// Regex.Escape makes part match literally; the count is of non-overlapping matches.
        /// </summary>
        static int Count(string text, string part) { return Regex.Matches(text, Regex.Escape(part)).Count; }

        static string TagsFile(string lines)
        {
            // The "N" format gives 32 hex digits with no dashes, so every test gets its own file;
            // the test deletes the file when it is done.
            string file = Path.Combine(Path.GetTempPath(), "priretra-tags-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, lines);
            return file;
        }

        // ------------------------------------------------------------------ monitor

        [Fact]
        public void Monitor_shows_each_frame_sent_and_received()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                // Opened before the command is sent, so the monitor captures the command's frames.
                var m = Open<Monitor>(p, "monitorToolStripMenuItem");
                var box = Ctl<RichTextBox>(m, "richTextBox_Monitor");

                // "get serial nr." on the General tab, as a user presses it.
                p.Do(() =>
                {
                    Button b = ProgramHost.Field<Button>(p.Form, "btn_get_SerialNumber");
                    // Walks up from the button and selects each TabPage found on the way, so the
                    // button's tab is showing when it is clicked.
                    for (Control c = b; c != null; c = c.Parent)
                        if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                    b.PerformClick();
                });

                ProgramHost.Until(() => p.Get(() => box.Text).Contains("-> ACK: get serial nr."), "the answer in the monitor");
                // Waiting for a tag frame as well shows that the monitor keeps logging the frames
                // that arrive on their own, not only answers.
                ProgramHost.Until(() => p.Get(() => box.Text).Contains("-> ACK: id output"), "a tag frame in the monitor");
                // The box text is split on '\n' so each frame can be matched with StartsWith.
                string[] lines = p.Get(() => box.Text).Split('\n');
                // Sent: STX, reader 0xFF, PC 0xF0, command 0x08, CRC, ETX; answered with ACK and the serial number 12345678.
                Assert.Contains(lines, l => l.StartsWith("02 FF F0 08 2F 03  -> get serial nr."));
                // A busy machine may break the received bytes over two lines.
                Assert.Matches(@"02\s+F0\s+FF\s+06\s+08\s+00\s+00\s+00\s+00\s+00\s+BC\s+61\s+4E", string.Join("\n", lines));
                p.Do(() => m.Close());
            }
        }

        [Fact]
        public void A_refused_command_shows_as_NAK_in_the_monitor_and_as_failed_in_its_window()
        {
            // The stand-in's tags hold no HDX-ADV tag, so it refuses the HDX-ADV read.
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                var m = Open<Monitor>(p, "monitorToolStripMenuItem");
                // Both windows are open at once, so the refused read shows up in each of them.
                var w = Open<HDX_ADV>(p, "hDXADVTagReadWriteToolStripMenuItem");

                Assert.Equal("Info: read HDX-ADV UID: failed (ACK)", Job(p, w, "btn_Read_UID", "Info: read HDX-ADV UID:"));
                // A failed read leaves the UID box empty.
                Assert.Equal("", Text(p, w, "txt_UID"));
                var box = Ctl<RichTextBox>(m, "richTextBox_Monitor");
                ProgramHost.Until(() => p.Get(() => box.Text).Contains("NAK: Command is not supported"), "the refusal in the monitor");
                // The refused answer to D1; a busy machine may break its bytes over two lines.
                Assert.Matches(@"02\s+F0\s+FF\s+15\s+D1", p.Get(() => box.Text));
                p.Do(() => { w.Close(); m.Close(); });
            }
        }

        // ------------------------------------------------------------------ animal counter

        [Fact]
        public void Animal_counter_counts_each_tag_once_per_group_and_writes_them_to_its_file()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                // The count file goes in the test's home folder.
                string file = Path.Combine(p.Home, "count.txt");
                var item = ProgramHost.Field<ToolStripMenuItem>(p.Form, "animalCounterToolStripMenuItem");
                Assert.True(p.Get(() => item.Available));
                // The counter asks for its file before its window opens.
                p.Form.BeginInvoke((Action)(() => item.PerformClick()));
                AnswerFile(p, file, "Save");
                var c = p.Window<Animal_Counter>();
                Assert.Equal(file, Text(p, c, "txt_File"));

                // The stand-in sends its four tags over and over: each counts once.
                WaitText(p, c, "lab_Counter", "Counter: 4");
                // For example, if the reader's log shows "tag out" 12 times here, the wait below
                // lasts until it shows 16, so every tag has been sent again while the counter
                // stays at 4.
                int sent = Count(p.ReaderLog(), "tag out");
                ProgramHost.Until(() => Count(p.ReaderLog(), "tag out") >= sent + 4, "each tag sent once more");
                Assert.Equal("Counter: 4", Text(p, c, "lab_Counter"));

                Press(p, c, "btn_new_Group");
                // A new group counts the same four tags again, so the counter goes back to 4 while
                // the group number becomes 2.
                WaitText(p, c, "lab_Group_cnt", "Group: 2");
                WaitText(p, c, "lab_Counter", "Counter: 4");
                p.Do(() => c.Close());

                string[] lines = File.ReadAllLines(file);
                Assert.StartsWith("Animal Counter", lines[0]);
                Assert.Equal("Group: 1", lines[1]);
                Assert.Equal("Group: 2", lines[6]);
                Assert.Equal(11, lines.Length);
                foreach (string[] group in new[] { lines.Skip(2).Take(4).ToArray(), lines.Skip(7).Take(4).ToArray() })
                {
                    // The first words are sorted before comparing, because tags may arrive in any
                    // order; the last words must number 1 to 4 in file order.
                    Assert.Equal(new[] { "27612345", "27654321", "52898765", "99967890" }, group.Select(l => l.Split(' ')[0]).OrderBy(s => s));
                    Assert.Equal(new[] { "1", "2", "3", "4" }, group.Select(l => l.Split(' ').Last()));
                }
            }
        }

        // ------------------------------------------------------------------ auto diagnosis

        [Fact]
        public void Auto_diagnosis_runs_its_checks_and_writes_its_report_files()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                var w = Open<Auto_Diagnosis>(p, "auto_diagnosis_toolStripMenuItem");
                // Start asks for a folder in a modal dialog, so it is pressed through BeginInvoke
                // and the folder is answered next.
                PressForBox(p, w, "btn_Start");
                AnswerFolder(p, p.Home);
                // The wait ends on any of the three end words, so a run that stops with an error
                // fails on the assert below and shows its text, instead of timing out.
                ProgramHost.Until(() => Regex.IsMatch(Text(p, w, "txt_box_Info"), "finished|Error|Cancel"), "the run to end", 90000);
                Assert.EndsWith("Auto Diagnosis finished", Text(p, w, "txt_box_Info"));

                string folder = Text(p, w, "txt_Save_Path");
                // The run writes into a new folder made directly inside the chosen one.
                Assert.Equal(p.Home, Path.GetDirectoryName(folder));
                foreach (string f in new[] { "Reader Configuration.asr", "Reader Status.txt", "Tuning.dat", "FDX Sample 1.dat", "FDX Sample 2.dat",
                                             "FDX Sample 3.dat", "HDX Sample.dat", "RSSI Sample.dat", "HDX Sample (RF-off).dat", "RSSI Sample (RF-off).dat" })
                    Assert.True(File.Exists(Path.Combine(folder, f)), f + " written");

                string status = File.ReadAllText(Path.Combine(folder, "Reader Status.txt"));
                Assert.Contains("SerialNr:\t\t0012345678", status);
                Assert.Contains("Device Version:\t\tASR650 V2.20", status);
                // Averages of the reader's own measurements: battery and controller temperature.
                Assert.Matches("V Bat:\t\t\t[34]\\.\\d{3} V", status);
                Assert.Matches("T µC:\t\t\t\\d+\\.\\d{3} °C", status);
                Assert.Contains("Size:\t\t\t4", status);

                // The sweep: 64 capacitor steps, the amplitude highest where the phase is near zero.
                string[] rows = File.ReadAllLines(Path.Combine(folder, "Tuning.dat")).Where(l => Regex.IsMatch(l, "^\\d+,")).ToArray();
                Assert.Equal(64, rows.Length);
                var points = rows.Select(r => r.Split(',')).Select(r => new { Amplitude = int.Parse(r[1]), Phase = int.Parse(r[2]) }).ToList();
                // The point with the highest amplitude must have a phase between -9 and 9.
                Assert.True(Math.Abs(points.OrderByDescending(x => x.Amplitude).First().Phase) < 10);

                Assert.Equal("FDX Diagnosis", File.ReadAllLines(Path.Combine(folder, "FDX Sample 1.dat"))[1]);
                // The field was switched off for the RF-off samples and on again at the end.
                string log = p.ReaderLog();
                // Compares the positions of the last "on" and last "off" commands in the log text.
                Assert.True(log.LastIndexOf("cmd 0x96 (150) dst 0xFF data [01]") > log.LastIndexOf("cmd 0x96 (150) dst 0xFF data [00]"));
                p.Do(() => w.Close());
            }
        }

        [Fact]
        public void Auto_diagnosis_cancelled_stops_before_its_samples()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                var w = Open<Auto_Diagnosis>(p, "auto_diagnosis_toolStripMenuItem");
                PressForBox(p, w, "btn_Start");
                AnswerFolder(p, p.Home);
                // Cancel is pressed while the reader status is being fetched, before any sample
                // step starts.
                WaitText(p, w, "txt_box_Info", "get Reader-Status");
                Press(p, w, "btn_Cancel");
                ProgramHost.Until(() => Regex.IsMatch(Text(p, w, "txt_box_Info"), "finished|Error|Cancel"), "the run to end", 90000);
                Assert.EndsWith("Cancel", Text(p, w, "txt_box_Info"));

                string folder = Text(p, w, "txt_Save_Path");
                Assert.True(File.Exists(Path.Combine(folder, "Reader Configuration.asr")));
                Assert.False(File.Exists(Path.Combine(folder, "FDX Sample 1.dat")));
                // The field command never reached the reader, so the run stopped before the RF-off
                // steps.
                Assert.DoesNotContain("cmd 0x96 (150)", p.ReaderLog());

                // Started again and cancelled while the field is off for the RF-off samples, the run
                // switches the field on again.
                p.Do(() => Ctl<NumericUpDown>(w, "numericUpDown_Samples").Value = 100);
                // The same window starts a second run, which asks for its folder again.
                PressForBox(p, w, "btn_Start");
                AnswerFolder(p, p.Home);
                WaitText(p, w, "txt_box_Info", "get HDX Diagnosis (RF-off", 90000);
                Press(p, w, "btn_Cancel");
                // Only the last log line that mentions command 0x96 counts; it must carry data
                // [01].
                ProgramHost.Until(() => p.ReaderLog().Split('\n').Last(l => l.Contains("cmd 0x96 (150)")).Contains("data [01]"), "the field on again");
                Assert.EndsWith("Cancel", Text(p, w, "txt_box_Info"));
                p.Do(() => w.Close());
            }
        }

        // ------------------------------------------------------------------ diagnosis

        /// <summary>
        /// Lets a Diagnosis window's live sampling run for about 15 s, its worker redrawing the
        /// curve all the while, then checks that the program still runs and is connected, that
        /// the curve's points differ from those the window opened with, and that it is redrawn.
        /// </summary>
        static void SampleLive(ProgramHost p, Form w, Array opened)
        {
            int paints = 0;
            // The Paint handler counts redraws of the curve's picture box.
            p.Do(() => Ctl<PictureBox>(w, "picBox_Diagnosis").Paint += (s, e) => paints++);
            // Only the test thread sleeps, so the window and its worker keep running.
            System.Threading.Thread.Sleep(15000);
            Assert.True(p.Get(() => w.Visible));
            Assert.Equal(Form1.CONNECTION_STATUS.Connected, p.Form.byt_ConnectionStatus);
            // The points are compared one by one against the copy taken when the window opened.
            Assert.False(opened.Cast<object>().SequenceEqual(p.Get(() => Ctl<Array>(w, "Points")).Cast<object>()));
            int seen = paints;
            // The count is taken again after the sleep, so only a redraw that happens after this
            // point ends the wait.
            ProgramHost.Until(() => paints > seen, "the curve redrawn");
        }

        /// <summary>
        /// A copy is taken, because an array the window changes in place would always equal itself.
        /// </summary>
        static Array OpenedPoints(ProgramHost p, Form w) { return p.Get(() => (Array)Ctl<Array>(w, "Points").Clone()); }

        [Fact]
        public void Diagnosis_samples_the_reader_and_saves_the_recorded_samples_to_open_them_again()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                string file = Path.Combine(p.Home, "fdx.dat");
                var w = Open<Diagnosis_2>(p, "diagnosisToolStripMenuItem");
                // Only the newer window opens for this reader; the older Diagnosis window is not
                // open.
                Assert.Null(p.Get(() => MyTools.IsFormAlreadyOpen(typeof(Diagnosis))));
                Array opened = OpenedPoints(p, w);

                Press(p, w, "btn_Start_Stop");
                // Matches "Vmean: 734mV" but not "Vmean: 0mV", so a real sample has been measured.
                ProgramHost.Until(() => Regex.IsMatch(Text(p, w, "lab_Measurement_0"), "^Vmean: [1-9]\\d*mV$"), "an FDX sample measured");
                SampleLive(p, w, opened);
                // Record works as a toggle: pressed once it starts recording, pressed again it
                // stops; the count is read after sampling stops.
                Press(p, w, "btn_File_Operation_Record");
                ProgramHost.Until(() => ProgramHost.Field<int>(w, "int_Samples_Amount") >= 3, "three samples recorded");
                Press(p, w, "btn_File_Operation_Record");
                Press(p, w, "btn_Start_Stop");
                int recorded = ProgramHost.Field<int>(w, "int_Samples_Amount");

                PressForBox(p, w, "btn_File_Operation_Save_File");
                AnswerFile(p, file, "Save");
                ProgramHost.Until(() => File.Exists(file), "the samples file");
                p.Do(() => w.Close());

                string[] lines = File.ReadAllLines(file);
                Assert.Equal("FDX Diagnosis", lines[1]);
                // Two heading lines, then one line per recorded sample.
                Assert.Equal(recorded, lines.Length - 2);
                // 512 sample bytes, then the delay (10000 us: 39, 16) and the divider 9.
                Assert.All(lines.Skip(2), l => Assert.EndsWith(",39,16,9,", l));
                // 512 sample values, two delay values and one divider value, plus the empty piece
                // after the trailing comma, make 516 parts.
                Assert.All(lines.Skip(2), l => Assert.Equal(516, l.Split(',').Length));

                var again = Open<Diagnosis_2>(p, "diagnosisToolStripMenuItem");
                PressForBox(p, again, "File_Operation_Open_File");
                AnswerFile(p, file, "Open");
                // The scroll bar's maximum is the index of the last sample, so recorded - 1 means
                // every sample was loaded.
                ProgramHost.Until(() => p.Get(() => Ctl<HScrollBar>(again, "hScrollBar_Sample_Amount").Maximum) == recorded - 1, "the samples loaded");
                // Record without live sampling records nothing and keeps the samples loaded.
                Press(p, again, "btn_File_Operation_Record");
                Assert.Equal("Record", Text(p, again, "btn_File_Operation_Record"));
                // Played back one sample after the other, to the last one.
                PressForBox(p, again, "btn_File_Operation_Play");
                // The button shows Stop while playback runs and Play once playback ends.
                WaitText(p, again, "btn_File_Operation_Play", "Stop");
                WaitText(p, again, "btn_File_Operation_Play", "Play");
                Assert.Equal(recorded - 1, p.Get(() => Ctl<HScrollBar>(again, "hScrollBar_Sample_Amount").Value));
                p.Do(() => again.Close());
            }
        }

        [Fact]
        public void Diagnosis_of_an_ABR200_opens_the_older_window_which_records_and_saves_its_samples()
        {
            // The version argument makes the reader report ABR200 V1.21, for which the Diagnosis
            // menu opens the older window.
            using (var p = new ProgramHost().StartReader("--version \"ABR200 V1.21\"").StartProgram().Connect())
            {
                string file = Path.Combine(p.Home, "abr.dat");
                var w = Open<Diagnosis>(p, "diagnosisToolStripMenuItem");
                Assert.Null(p.Get(() => MyTools.IsFormAlreadyOpen(typeof(Diagnosis_2))));
                Array opened = OpenedPoints(p, w);

                Press(p, w, "btn_Start_Stop");
                ProgramHost.Until(() => p.ReaderLog().Contains("cmd 0x93 (147)"), "FDX samples asked for");
                SampleLive(p, w, opened);
                // Recording stops by itself once the 100 places are full.
                Press(p, w, "btn_File_Operation_Record");
                ProgramHost.Until(() => ProgramHost.Field<int>(w, "Samples_Amount") == 100, "100 samples recorded");
                p.Do(() => Ctl<Label>(w, "lab_File_Operation_Playlengt").Invalidate());
                WaitText(p, w, "lab_File_Operation_Playlengt", "Samples: 100");
                Press(p, w, "btn_Start_Stop");
                PressForBox(p, w, "btn_File_Operation_Save_File");
                AnswerFile(p, file, "Save");
                // 102 lines means the two heading lines plus the 100 samples.
                ProgramHost.Until(() => File.Exists(file) && File.ReadAllLines(file).Length == 102, "the samples file");
                p.Do(() => w.Close());

                string[] lines = File.ReadAllLines(file);
                Assert.Equal("FDX Diagnosis", lines[1]);
                // The older window writes 513 parts per sample line, against 516 in the newer
                // window's file.
                Assert.All(lines.Skip(2), l => Assert.Equal(513, l.Split(',').Length));

                var again = Open<Diagnosis>(p, "diagnosisToolStripMenuItem");
                PressForBox(p, again, "btn_File_Operation_Open_File");
                AnswerFile(p, file, "Open");
                p.Do(() => Ctl<Label>(again, "lab_File_Operation_Playlengt").Invalidate());
                WaitText(p, again, "lab_File_Operation_Playlengt", "Samples: 100");
                // Record without live sampling records nothing and keeps the samples loaded.
                Press(p, again, "btn_File_Operation_Record");
                // Nothing signals that the press has been handled, so the test waits half a second
                // before checking that the count did not change.
                System.Threading.Thread.Sleep(500);
                Assert.Equal(100, ProgramHost.Field<int>(again, "Samples_Amount"));
                p.Do(() => again.Close());
            }
        }

        [Fact]
        public void Quit_while_the_Diagnosis_window_samples_ends_the_program_and_writes_the_settings()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                string settings = Path.Combine(p.Home, ".config", Form1.strPriretraFolder, Form1.strAsrFolder, Form1.strConfigFile);
                // The settings file is deleted first, so the file existing afterwards shows that
                // this quit wrote it.
                File.Delete(settings);
                var w = Open<Diagnosis_2>(p, "diagnosisToolStripMenuItem");
                Press(p, w, "btn_Start_Stop");
                ProgramHost.Until(() => Regex.IsMatch(Text(p, w, "lab_Measurement_0"), "^Vmean: [1-9]\\d*mV$"), "an FDX sample measured");
                // Not through Invoke: a Quit that never ends must not hold the test.
                p.Form.BeginInvoke((Action)(() => ProgramHost.Field<ToolStripMenuItem>(p.Form, "quit_toolStripMenuItem").PerformClick()));
                // The quit must end the window and the connection thread within 10 seconds.
                ProgramHost.Until(() => p.Form.IsDisposed && !p.Form.bool_MyConnectionThreadIsRunning, "quit", 10000);
                Assert.True(File.Exists(settings));
            }
        }

        [Fact]
        public void Diagnosis_offers_FDX_ADV_sampling_and_Single_only_at_intern_access()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                var w = Open<Diagnosis_2>(p, "diagnosisToolStripMenuItem");
                // Both controls are hidden at the default access level.
                Assert.False(p.Get(() => Ctl<RadioButton>(w, "radioButton_Sample_FDX_ADV").Visible));
                Assert.False(p.Get(() => Ctl<Button>(w, "btn_Single").Visible));
                p.Do(() => w.Close());

                p.Do(() => Form1.config.Access = Form1.str_AccessIntern);
                // The window is opened again so that it is built with the new access level.
                w = Open<Diagnosis_2>(p, "diagnosisToolStripMenuItem");
                Assert.True(p.Get(() => Ctl<RadioButton>(w, "radioButton_Sample_FDX_ADV").Visible));
                Assert.True(p.Get(() => Ctl<Button>(w, "btn_Single").Visible));
                p.Do(() => Ctl<RadioButton>(w, "radioButton_Sample_FDX_ADV").Checked = true);
                Press(p, w, "btn_Start_Stop");
                WaitText(p, w, "lab_INFO", "FDX-ADV Diagnosis run");
                ProgramHost.Until(() => p.ReaderLog().Contains("cmd 0xA5 (165)"), "FDX-ADV samples asked for");
                // Sampling is stopped before the window closes.
                Press(p, w, "btn_Start_Stop");
                p.Do(() => w.Close());
            }
        }

        // ------------------------------------------------------------------ HDX spectrum

        [Fact]
        public void HDX_spectrum_draws_the_readers_spectrum_with_its_peaks_at_124_and_134_kHz()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                var w = Open<HDX_Spectrum>(p, "hDXSpectrumToolStripMenuItem");
                Press(p, w, "btn_Start");
                Point[] graph = null;
                // pt_Graph is read through the HDX_Spectrum type and copied on every poll, so the
                // copy that is checked no longer changes; the wait ends when no point is at (0,0).
                ProgramHost.Until(() => (graph = (Point[])ProgramHost.Field<Point[]>(typeof(HDX_Spectrum), "pt_Graph").Clone()).All(x => x != Point.Empty), "the spectrum drawn");
                Press(p, w, "btn_Stop");
                p.Do(() => w.Close());

                // 119.2 to 139.2 kHz across the 600 pixels: 124.2 kHz at x 150, 134.2 kHz at x 450.
                Assert.All(graph, x => Assert.True(x.X >= 0 && x.X <= 600 && x.Y >= 0 && x.Y <= 360, x + " inside the frame"));
                // A smaller Y is higher in the frame, so the first point by Y in each half is that
                // half's peak.
                Assert.InRange(graph.Where(x => x.X < 300).OrderBy(x => x.Y).First().X, 140, 160);
                Assert.InRange(graph.Where(x => x.X >= 300).OrderBy(x => x.Y).First().X, 440, 460);
            }
        }

        // ------------------------------------------------------------------ FDX-ADV / HDX-ADV

        [Fact]
        public void FDX_ADV_reads_the_uid_and_blocks_writes_a_block_reads_it_back_and_locks_it()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                var w = Open<FDX_ADV>(p, "fDXADVTagReadWriteToolStripMenuItem");

                Assert.Equal("Info: read FDX-ADV UID: success", Job(p, w, "btn_Read_UID", "Info: read FDX-ADV UID:"));
                // The UID is the first six bytes of the 64-bit code of 276 000000054321, least significant first.
                Assert.Equal("31 D4 00 00 00 45", Text(p, w, "txt_UID"));

                // The combo boxes hold their choices as strings, so the item is chosen by its
                // text.
                p.Do(() => Ctl<ComboBox>(w, "comboBox_Number_of_Blocks_to_Read").SelectedItem = "2");
                Assert.Equal("Info: read FDX-ADV blocks 0 to 1: success", Job(p, w, "btn_Read_Tag", "Info: read FDX-ADV blocks"));
                // Each row shows the block number, four hex bytes, and the bytes as text with a
                // dot for each byte that is not printable; new lines are made the same before
                // comparing.
                Assert.Equal("  0:  31 D4 00 00  1...\r\n  1:  00 45 01 80  .E..", Text(p, w, "txt_ReadData").Replace(Environment.NewLine, "\r\n").TrimEnd());

                p.Do(() =>
                {
                    Ctl<ComboBox>(w, "comboBox_Startblock").SelectedItem = "5";
                    Ctl<ComboBox>(w, "comboBox_Number_of_Blocks_to_Read").SelectedItem = "1";
                    Ctl<TextBox>(w, "txt_WriteData_Hex").Text = "41 42 43 44";
                });
                Assert.Equal("Info: write FDX-ADV block 5: success", Job(p, w, "btn_Write_Tag", "Info: write FDX-ADV block 5:"));
                p.Do(() => Ctl<TextBox>(w, "txt_ReadData").Text = "");
                Assert.Equal("Info: read FDX-ADV blocks 5 to 5: success", Job(p, w, "btn_Read_Tag", "Info: read FDX-ADV blocks"));
                // The bytes 41 42 43 44 show as ABCD in the text column.
                Assert.Equal("  5:  41 42 43 44  ABCD", Text(p, w, "txt_ReadData").TrimEnd());

                PressForBox(p, w, "btn_Lock_Block");
                // Answer returns the box's text, which is checked before Yes is pressed.
                Assert.Equal("Lock block 5 permanently?", p.Answer("Yes"));
                // The lock does not go through Job, because a confirm box comes first; the result
                // line and the job flag are waited for separately.
                ProgramHost.Until(() => Text(p, w, "txt_Info") == "Info: lock FDX-ADV block 5: success", "the block locked");
                ProgramHost.Until(() => !ProgramHost.Field<bool>(typeof(FDX_ADV), "bool_ThreadIsRunning"), "job finished");
                p.Do(() => Ctl<TextBox>(w, "txt_WriteData_Hex").Text = "00 00 00 00");
                // Writing to the block after it is locked fails.
                Assert.Equal("Info: write FDX-ADV block 5: failed (ACK)", Job(p, w, "btn_Write_Tag", "Info: write FDX-ADV block 5:"));
                p.Do(() => w.Close());
            }
        }

        [Fact]
        public void FDX_ADV_checks_its_hex_input_and_locks_nothing_unless_confirmed()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                var w = Open<FDX_ADV>(p, "fDXADVTagReadWriteToolStripMenuItem");
                p.Do(() => { Ctl<ComboBox>(w, "comboBox_Startblock").SelectedItem = "3"; Ctl<TextBox>(w, "txt_WriteData_Hex").Text = "41 42 43"; });
                // Three bytes are refused in the window before anything is sent to the reader.
                Assert.Equal("Info: write FDX-ADV block 3: failed (write data must be 4 hex bytes)", Job(p, w, "btn_Write_Tag", "Info: write FDX-ADV block 3:"));
                p.Do(() => { Ctl<TextBox>(w, "txt_UID").Text = "31 D4 00 00 00"; Ctl<TextBox>(w, "txt_WriteData_Hex").Text = "41 42 43 44"; });
                // A five-byte UID is refused in the same way.
                Assert.Equal("Info: write FDX-ADV block 3: failed (UID must be 6 hex bytes)", Job(p, w, "btn_Write_Tag", "Info: write FDX-ADV block 3:"));

                PressForBox(p, w, "btn_Lock_Block");
                Assert.Equal("Lock block 3 permanently?", p.Answer("No"));
                // The block is still writable.
                p.Do(() => Ctl<TextBox>(w, "txt_UID").Text = "31 D4 00 00 00 45");
                Assert.Equal("Info: write FDX-ADV block 3: success", Job(p, w, "btn_Write_Tag", "Info: write FDX-ADV block 3:"));
                string log = p.ReaderLog();
                // The log has no frame starting with data [16, and only one starting with data
                // [14, so only the third write reached the reader.
                Assert.DoesNotContain("data [16 ", log);
                Assert.Equal(1, Count(log, "data [14 "));
                p.Do(() => w.Close());
            }
        }

        [Fact]
        public void HDX_ADV_reads_the_uid_writes_a_block_and_reads_it_back()
        {
            // A tags file with a single HDX-ADV tag, handed to the reader with --tags.
            string tags = TagsFile("276 000000011111 HDX-ADV 1\n");
            using (var p = new ProgramHost().StartReader("--tags \"" + tags + "\"").StartProgram().Connect())
            {
                var w = Open<HDX_ADV>(p, "hDXADVTagReadWriteToolStripMenuItem");
                Assert.Equal("Info: read HDX-ADV UID: success", Job(p, w, "btn_Read_UID", "Info: read HDX-ADV UID:"));
                Assert.Equal("67 2B 00 00 00 45", Text(p, w, "txt_UID"));

                // The hex input is typed in lower case and mixed case, and is shown back in upper
                // case when read.
                p.Do(() => { Ctl<ComboBox>(w, "comboBox_Startblock").SelectedItem = "7"; Ctl<TextBox>(w, "txt_WriteData_Hex").Text = "0a 0B 7e 30"; });
                Assert.Equal("Info: write HDX-ADV block 7: success", Job(p, w, "btn_Write_Tag", "Info: write HDX-ADV block 7:"));
                Assert.Equal("Info: read HDX-ADV blocks 7 to 7: success", Job(p, w, "btn_Read_Tag", "Info: read HDX-ADV blocks"));
                Assert.Equal("  7:  0A 0B 7E 30  ..~0", Text(p, w, "txt_ReadData").TrimEnd());
                Assert.Equal("Info: get HDX-ADV system information: success", Job(p, w, "btn_Get_System_Information", "Info: get HDX-ADV system information:"));
                Assert.Equal("67 2B 00 00 00 45 20 03 07", Text(p, w, "txt_SystemInformation"));
                p.Do(() => w.Close());
            }
            // Deleted only after the program and reader have stopped using it.
            File.Delete(tags);
        }

        // ------------------------------------------------------------------ HDX-RW / HDX-MPT

        [Fact]
        public void HDX_RW_reads_the_tag_writes_a_new_id_and_reads_it_back()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                var w = Open<HDX_RW>(p, "hDXRWTagReadWriteToolStripMenuItem");
                var grid = Ctl<DataGridView>(w, "dataGridView_TagData");
                // Joins the cell values of the grid's first row with spaces.
                Func<string> row = () => p.Get(() => string.Join(" ", grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value)));

                Assert.Equal("Info: read HDX-RW Tag: success", Job(p, w, "btn_Read_Tag", "Info: read HDX-RW Tag:"));
                Assert.Equal("528", Text(p, w, "txt_CountryCode"));
                Assert.Equal("98765", Text(p, w, "txt_Nid"));
                Assert.Equal("Tag Type: HDX-RW", Text(p, w, "lab_TagType"));
                Assert.Equal("80 00 84 00 00 01 81 CD E2 A8", row());

                // A new id gives new bytes and a new CRC before anything is written.
                p.Do(() => Ctl<TextBox>(w, "txt_Nid").Text = "123456");
                // Editing the id updates the row and the CRC field at once, without pressing any
                // button.
                Assert.Equal("80 00 84 00 00 01 E2 40 9F 7C", row());
                Assert.Equal("0x9F7C", Text(p, w, "txt_CRC16"));
                Assert.Equal("Info: write HDX-RW Tag: success", Job(p, w, "btn_Write_Tag", "Info: write HDX-RW Tag:"));

                // The id is set to 1 first, so the read has to replace it to pass.
                p.Do(() => Ctl<TextBox>(w, "txt_Nid").Text = "1");
                Assert.Equal("Info: read HDX-RW Tag: success", Job(p, w, "btn_Read_Tag", "Info: read HDX-RW Tag:"));
                Assert.Equal("123456", Text(p, w, "txt_Nid"));
                Assert.Equal("0x9F7C", Text(p, w, "txt_CRC16"));
                Assert.Equal("80 00 84 00 00 01 E2 40 9F 7C", row());
                p.Do(() => w.Close());
            }
        }

        [Fact]
        public void HDX_MPT_reads_all_pages_writes_only_the_edited_page_and_locks_a_page()
        {
            string tags = TagsFile("250 000000022222 HDX-MPT 1\n");
            using (var p = new ProgramHost().StartReader("--tags \"" + tags + "\"").StartProgram().Connect())
            {
                var w = Open<HDX_MPT>(p, "hDXMPTagReadWriteToolStripMenuItem");
                var grid = Ctl<DataGridView>(w, "dataGridView_TagData");
                Func<int, string> row = r => p.Get(() => string.Join(" ", grid.Rows[r].Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                // Counts the grid cells that are colored orange, which marks what was edited and
                // is not yet written.
                Func<int> orange = () => p.Get(() => grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Count(c => c.Style.BackColor == Color.Orange));

                Assert.Equal("Info: read HDX-MPT ( Page 17): success", Job(p, w, "btn_Read_Tag", "Info: read HDX-MPT ( Page 17):"));
                // One row per page, 17 in all.
                Assert.Equal(17, p.Get(() => grid.Rows.Count));
                Assert.Equal("250", Text(p, w, "txt_CountryCode"));
                Assert.Equal("22222", Text(p, w, "txt_Nid"));
                Assert.Equal("Tag Type: HDX-MPT", Text(p, w, "lab_TagType"));
                Assert.Equal("1 80 00 3E 80 00 00 56 CE 8B CF False", row(0));
                Assert.Equal("17 00 00 00 00 00 00 00 00 00 00 False", row(16));
                Assert.Equal(0, orange());

                // Editing the id marks page 1, and only page 1 is written.
                p.Do(() => Ctl<TextBox>(w, "txt_Nid").Text = "123456");
                Assert.Equal("1 80 00 3E 80 00 01 E2 40 4B 2A False", row(0));
                // The ten data cells of page 1 are marked.
                Assert.Equal(10, orange());
                Assert.Equal("Info: write HDX-MPT: success", Job(p, w, "btn_Write_Tag", "Info: write HDX-MPT:"));
                // Writing clears every mark.
                Assert.Equal(0, orange());
                // Exactly one write frame, so only the edited page was sent.
                Assert.Equal(1, Count(p.ReaderLog(), "cmd 0xD4 (212) dst 0xFF data [14 "));
                Assert.Contains("cmd 0xD4 (212) dst 0xFF data [14 01 40 E2 01 00 80 3E 00 80 2A 4B]", p.ReaderLog());

                // Ticking the lock box of page 3, as a user clicks it.
                p.Do(() => { grid.CurrentCell = grid.Rows[2].Cells[11]; grid.Rows[2].Cells[11].Value = true; });
                Assert.Equal("Info: lock HDX-MPT: success", Job(p, w, "btn_Lock_Tag", "Info: lock HDX-MPT:"));
                Assert.Contains("cmd 0xD4 (212) dst 0xFF data [16 03]", p.ReaderLog());

                Assert.Equal("Info: read HDX-MPT ( Page 17): success", Job(p, w, "btn_Read_Tag", "Info: read HDX-MPT ( Page 17):"));
                Assert.Equal("123456", Text(p, w, "txt_Nid"));
                Assert.Equal("3 00 00 00 00 00 00 00 00 00 00 True", row(2));
                // With page 3 locked, writing the edited page 1 still succeeds.
                p.Do(() => Ctl<TextBox>(w, "txt_Nid").Text = "654321");
                Assert.Equal("Info: write HDX-MPT: success", Job(p, w, "btn_Write_Tag", "Info: write HDX-MPT:"));
                // The second write also sends only one frame, so the total becomes 2.
                Assert.Equal(2, Count(p.ReaderLog(), "cmd 0xD4 (212) dst 0xFF data [14 "));
                p.Do(() => w.Close());
            }
            File.Delete(tags);
        }
    }
}
