/*
 * Drives the program's tool windows and main-window settings buttons end to end, against a reader
 * process started with command-line options such as --version and --tags. Controls are taken from
 * private fields by reflection through ProgramHost.Field, and every property read, write or click
 * on them is passed to the window thread through p.Get or p.Do. Run and Settings press a button,
 * wait with ProgramHost.Until for the info box to show its caption followed by an outcome, and
 * return that outcome. Register values are checked through the program's own DleProtocol object,
 * not through the UI. In each test the ToolWindows using block is inner to the host's, so tool
 * windows are closed before the host is disposed.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Priretra.Tests
{
    /// <summary>
    /// Tool windows (UHF GEN2, trigger mode ID requests, ConfigPlus, tag history, tag performance
    /// counter, the internal menu) and the settings buttons of the main window, each driven through
    /// the program's own menu items and buttons against the reader stand-in.
    /// </summary>
    public class ToolAndButtonTests
    {
        // Tag types as OutputFormatConverter numbers them.
        const sbyte HDX = 1, FDXB = 5, FDXADV = 6, HDXRW = 8;

        /// <summary>
        /// Reads the form's private MyDleDevice field by reflection; the tests use it for register
        /// reads and to see how many tags still wait in the converter's buffer.
        /// </summary>
        private static DleProtocol Dle(ProgramHost p) { return ProgramHost.Field<DleProtocol>(p.Form, "MyDleDevice"); }

        /// <summary>A config register as the reader holds it (0x29).</summary>
        private static int Reg(ProgramHost p, byte address)
        {
            byte v = 0;
            // A non-zero return from the read fails the test at once, so a failed read can never
            // be taken for a register value of 0.
            Assert.Equal(0, Dle(p).get_Configuration(address, ref v));
            // Widened to int so Assert.Equal compares it with plain int literals such as 30 or 2.
            return v;
        }

        /// <summary>
        /// Only the field lookup happens on the test thread; every use of the control goes through
        /// p.Get or p.Do.
        /// </summary>
        private static T Ctl<T>(object owner, string field) where T : Control { return ProgramHost.Field<T>(owner, field); }

        private static string Text(ProgramHost p, object owner, string field)
        {
            Control c = Ctl<Control>(owner, field);
            // The Text property is read on the window thread through p.Get, because the control
            // belongs to that thread.
            return p.Get(() => c.Text);
        }

        private static void Press(ProgramHost p, object owner, string button)
        {
            Button b = Ctl<Button>(owner, button);
            p.Do(() => b.PerformClick());
        }

        private static void Tick(ProgramHost p, object owner, string checkBox, bool on)
        {
            CheckBox c = Ctl<CheckBox>(owner, checkBox);
            // Setting Checked raises CheckedChanged on the window thread, so the window's handlers
            // see the change just as they would after a user's click.
            p.Do(() => c.Checked = on);
        }

        private static void Type(ProgramHost p, object owner, string field, string text)
        {
            Control c = Ctl<Control>(owner, field);
            p.Do(() => c.Text = text);
        }

        /// <summary>
        /// Waits for an info box to show the outcome of the step it was started with ("Info: ...:"
        /// followed by " success" or " failed ...") and returns that outcome.
        /// </summary>
        private static string Outcome(ProgramHost p, object owner, string field, string caption)
        {
            string text = null;
            // The condition stores each text it reads, so the loop's last read is the one
            // returned. Requiring more than the caption means a caption shown on its own, before
            // its outcome is appended, does not count. For example, "Info: get all: success" with
            // the caption "Info: get all:" returns "success".
            ProgramHost.Until(() => (text = Text(p, owner, field)).StartsWith(caption) && text.Length > caption.Length, caption + " done");
            return text.Substring(caption.Length).Trim();
        }

        /// <summary>Presses a window's button and returns the outcome its info box shows for the step.</summary>
        private static string Run(ProgramHost p, object owner, string button, string info, string caption)
        {
            // Without clearing the box first, an outcome left from an earlier press with the same
            // caption would be returned at once.
            Type(p, owner, info, ""); // a step's caption may be set from its worker thread, after the press
            Press(p, owner, button);
            return Outcome(p, owner, info, caption);
        }

        /// <summary>Main window's Read all / Apply all / Reset all: clicks and waits for the outcome and the end of the step.</summary>
        private static string Settings(ProgramHost p, string button, string caption)
        {
            p.Click(button);
            string result = Outcome(p, p.Form, "txt_Info_Box", caption);
            // Waiting for the flag to drop keeps the next step from starting while the main
            // window's info thread is still running.
            ProgramHost.Until(() => !ProgramHost.Field<bool>(p.Form, "bool_MyInfoThreadIsRunning"), caption + " ended");
            return result;
        }

        /// <summary>
        /// Sets the reader to trigger mode as a user does (the Reader tab's mode, then Apply all),
        /// then waits until the tags it sent before in continuous mode are shown, so any tag shown
        /// later was asked for.
        /// </summary>
        private static void TriggerMode(ProgramHost p)
        {
            p.Do(() => Ctl<RadioButton>(p.Form, "radioButton_Mode_Trigger_Mode").Checked = true);
            // Apply all is the step that sends the chosen mode to the reader; afterwards register
            // 49 must hold 2.
            Assert.Equal("success", Settings(p, "btn_apply_all", "Info: Apply all Settings:"));
            Assert.Equal(2, Reg(p, 49));
            // An empty buffer means the main window has taken every tag the reader sent in
            // continuous mode.
            ProgramHost.Until(() => Dle(p).MyOutputFormatConverter.TagBuffer_get_Amount_of_Tags() == 0, "tags shown");
            Thread.Sleep(200); // the last one taken from the buffer is on its way to the fields
        }

        /// <summary>
        /// Closes the tool windows a test opened while their window thread still runs: a window
        /// left open would stay among Application.OpenForms, where the next test's menu item
        /// would find it.
        /// </summary>
        private sealed class ToolWindows : IDisposable
        {
            private readonly ProgramHost p;
            public ToolWindows(ProgramHost p) { this.p = p; }
            public void Dispose()
            {
                p.Do(() =>
                {
                    // Inside Do this runs on the main window's thread, so !InvokeRequired keeps
                    // only the forms of that thread, and the main form itself is left out. ToList
                    // takes a copy first, because closing a form changes OpenForms while it is
                    // being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != p.Form && !f.InvokeRequired).ToList()) f.Close();
                });
            }
        }

        /// <summary>The types of the tags the main window shows from now on (no-tag answers left out).</summary>
        private static ConcurrentQueue<sbyte> Watch(ProgramHost p)
        {
            var seen = new ConcurrentQueue<sbyte>();
            // The handler is never removed, so the queue keeps filling until the host ends. Types
            // of zero or below are dropped.
            p.Form.TagReceived += t => { if (t > 0) seen.Enqueue(t); };
            return seen;
        }

        private static string TagsFile(string lines)
        {
            // A Guid in "N" format gives each call its own file, so repeated or concurrent runs
            // never share one.
            string file = Path.Combine(Path.GetTempPath(), "priretra-tags-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, lines);
            return file;
        }

        // ------------------------------------------------------------------ UHF GEN2

        /// <summary>The UHF window's job has ended (its progress bar is reset before the flag).</summary>
        private static void UhfIdle()
        {
            // The flag is static on UHF_GEN2, so it is read from the type rather than from the
            // window.
            ProgramHost.Until(() => !ProgramHost.Field<bool>(typeof(UHF_GEN2), "bool_ThreadIsRunning"), "UHF job ended");
        }

        [Fact]
        public void Uhf_window_reads_the_epc_then_writes_and_reads_back_user_memory_of_that_tag()
        {
            // The reader is given a single UHF tag through --tags.
            string tags = TagsFile("0 000000004711 UHF 1\n");
            using (var p = new ProgramHost().StartReader("--version \"ALU100 V1.00\" --tags \"" + tags + "\"").StartProgram().Connect())
            using (new ToolWindows(p))
            {
                p.Click("uHFGEN2TagReadWriteToolStripMenuItem");
                var w = p.Window<UHF_GEN2>();
                Assert.Equal("success", Run(p, w, "btn_Read_EPC", "txt_Info", "Info: read UHF_GEN2 EPC:"));
                // The listed number 4711 is 0x1267, and it appears as the bytes 12 67 of the EPC.
                Assert.Equal("00 00 00 00 00 00 12 67 00 00 00 00 ", Text(p, w, "txt_EPC"));

                // The window opens on the first block of the user memory (192).
                Assert.Equal("192", p.Get(() => Ctl<ComboBox>(w, "comboBox_Startblock").SelectedItem.ToString()));
                // With checkBox_EPC ticked, the write uses the EPC in txt_EPC, here the one just
                // read. The second test shows that an EPC the reader does not know is refused.
                Tick(p, w, "checkBox_EPC", true);
                Type(p, w, "txt_WriteData_Ascii", "Cow1");
                Assert.Equal("success", Run(p, w, "btn_Write_Tag", "txt_Info", "Info: write UHF_GEN2 Memory (single block):"));
                // Each press waits for the window's job to end, so the next press does not meet a
                // running job.
                UhfIdle();

                Assert.Equal("success", Run(p, w, "btn_Read_Tag", "txt_Info", "Info: read UHF_GEN2 Memory:"));
                // "Cow1" in ASCII is 43 6F 77 31, the four bytes written in one block.
                Assert.Equal("43 6F 77 31 ", Text(p, w, "txt_ReadData_Hex"));
                Assert.Equal("Cow1", Text(p, w, "txt_ReadData_Ascii"));
                UhfIdle();
            }
            // The tags file is deleted only after both using blocks have ended.
            File.Delete(tags);
        }

        [Fact]
        public void Uhf_multi_block_write_fills_whole_blocks_and_a_wrong_epc_is_refused()
        {
            string tags = TagsFile("0 000000004711 UHF 1\n");
            using (var p = new ProgramHost().StartReader("--version \"ALU100 V1.00\" --tags \"" + tags + "\"").StartProgram().Connect())
            using (new ToolWindows(p))
            {
                p.Click("uHFGEN2TagReadWriteToolStripMenuItem");
                var w = p.Window<UHF_GEN2>();
                Tick(p, w, "checkBox_EPC", true);
                Type(p, w, "txt_EPC", "00 00 00 00 00 00 12 67 00 00 00 00");
                Type(p, w, "txt_WriteData_Ascii", "Heifer");
                // The label is updated from the typed text: "Heifer" has six characters and needs
                // two blocks.
                Assert.Equal("n = 2", Text(p, w, "lab_MultiBlocks"));
                Assert.Equal("success", Run(p, w, "btn_Write_MultiBlocks", "txt_Info", "Info: write UHF_GEN2 Memory (multi blocks):"));
                UhfIdle();

                // Two blocks are read back so that the whole multi-block write is covered.
                p.Do(() => Ctl<ComboBox>(w, "comboBox_Number_of_Blocks_to_Read").SelectedItem = "2");
                Assert.Equal("success", Run(p, w, "btn_Read_Tag", "txt_Info", "Info: read UHF_GEN2 Memory:"));
                // These are the six ASCII bytes of "Heifer" followed by two zero bytes, which fill
                // out the second block.
                Assert.Equal("48 65 69 66 65 72 00 00 ", Text(p, w, "txt_ReadData_Hex"));
                UhfIdle();

                // Another tag's EPC: the reader has no such tag in its field and refuses; the data shown stays.
                Type(p, w, "txt_EPC", "00 00 00 00 00 00 12 68 00 00 00 00");
                // StartsWith is used because the failure text goes on with a detail after
                // "failed".
                Assert.StartsWith("failed", Run(p, w, "btn_Read_Tag", "txt_Info", "Info: read UHF_GEN2 Memory:"));
                Assert.Equal("48 65 69 66 65 72 00 00 ", Text(p, w, "txt_ReadData_Hex"));
                UhfIdle();
            }
            File.Delete(tags);
        }

        // ------------------------------------------------------------------ trigger mode ID requests

        [Fact]
        public void Single_id_request_in_trigger_mode_shows_the_first_tag_of_the_checked_antennas()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            using (new ToolWindows(p))
            {
                // Trigger mode comes first, so tags from continuous output cannot mix with the
                // requested ones.
                TriggerMode(p);
                // Watching starts only after TriggerMode has emptied the buffer, so the queue
                // holds only tags that were asked for.
                var seen = Watch(p);
                p.Click("triggerModeSingleIdRequestToolStripMenuItem");
                var w = p.Window<TriggerMode_SingleIdRequest>();

                Press(p, w, "btn_get_Single_ID");
                // With no parameter ticked, the request returns the FDX-B tag with id
                // 000000012345.
                ProgramHost.Until(() => Text(p, p.Form, "txt_Received_Tag_Id") == "000000012345", "first tag shown");
                Assert.Equal("FDX-B", Text(p, p.Form, "txt_Received_Tag_Typ"));

                // n cycles, single tag, antenna mask: only antenna 2, whose first tag is the FDX-ADV.
                Tick(p, w, "checkBox_Parameter1", true);
                Tick(p, w, "checkBox_Parameter2", true);
                Tick(p, w, "checkBox_Parameter3", true);
                Tick(p, w, "checkBox_Antenna2", true);
                Press(p, w, "btn_get_Single_ID");
                ProgramHost.Until(() => Text(p, p.Form, "txt_Received_Tag_Id") == "000000054321", "antenna 2 tag shown");
                Assert.Equal("2", Text(p, p.Form, "txt_Received_Tag_AntennaNr"));
                // Exactly two tags were seen, one for each press, in the order the presses were
                // made.
                Assert.Equal(new[] { FDXB, FDXADV }, seen.ToArray());
            }
        }

        [Fact]
        public void Multi_id_request_reports_only_the_checked_tag_types()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            using (new ToolWindows(p))
            {
                TriggerMode(p);
                var seen = Watch(p);
                p.Click("triggerModeMultiIdRequestToolStripMenuItem");
                var w = p.Window<TriggerMode_MultiIdRequest>();
                // Ticking with false clears a default type, so only FDX-ADV stays checked.
                Tick(p, w, "checkBox_Transponder_FDX_B", false);
                Tick(p, w, "checkBox_Transponder_HDX", false);
                Tick(p, w, "checkBox_Transponder_FDX_ADV", true);

                Assert.Equal("success", Run(p, w, "btn_StartMultiIdRequest", "txt_Info_Box", "Info: get Multi Id Request:"));
                ProgramHost.Until(() => Text(p, p.Form, "txt_Received_Tag_Id") == "000000054321", "FDX-ADV tag shown");
                Assert.Equal("FDX-ADV", Text(p, p.Form, "txt_Received_Tag_Typ"));
                Assert.Equal(new[] { FDXADV }, seen.ToArray());
                // The window's countdown ends before it is closed.
                ProgramHost.Until(() => p.Get(() => Ctl<Button>(w, "btn_StartMultiIdRequest").Enabled), "countdown ended");

                // A listed timeout beyond the request's 16 bits is not sent, and the program goes on.
                p.Do(() => Ctl<ComboBox>(w, "comboBox_Timeout").SelectedItem = "100000");
                // 100000 is above 65535, the largest value 16 bits can hold, and the step reports
                // DATA SIZE instead of sending.
                Assert.Equal("failed (DATA SIZE)", Run(p, w, "btn_StartMultiIdRequest", "txt_Info_Box", "Info: get Multi Id Request:"));
                // The button is checked at once: after the refused request no countdown holds it
                // disabled.
                Assert.True(p.Get(() => Ctl<Button>(w, "btn_StartMultiIdRequest").Enabled));
            }
        }

        // ------------------------------------------------------------------ tag history

        [Fact]
        public void Clearing_the_tag_history_lets_the_multi_id_request_report_the_tags_of_the_ticked_antennas_again()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            using (new ToolWindows(p))
            {
                TriggerMode(p);
                var seen = Watch(p);
                p.Click("triggerModeMultiIdRequestToolStripMenuItem");
                var multi = p.Window<TriggerMode_MultiIdRequest>();
                p.Do(() => Ctl<ComboBox>(multi, "comboBox_Timeout").SelectedItem = "100");
                Action request = () =>
                {
                    // The countdown of the previous request keeps the button disabled, so each
                    // request first waits for it to be enabled again.
                    ProgramHost.Until(() => p.Get(() => Ctl<Button>(multi, "btn_StartMultiIdRequest").Enabled), "request button free");
                    Assert.Equal("success", Run(p, multi, "btn_StartMultiIdRequest", "txt_Info_Box", "Info: get Multi Id Request:"));
                };
                Func<sbyte[]> taken = () =>
                {
                    // Waits until the buffer is empty, then sleeps for the last tag to reach the
                    // window. The seen types are sorted (HDX 1, FDX-B 5, HDX-RW 8) so the order of
                    // arrival does not matter. The queue is then drained, so the next request is
                    // counted from zero.
                    ProgramHost.Until(() => Dle(p).MyOutputFormatConverter.TagBuffer_get_Amount_of_Tags() == 0, "tags shown");
                    Thread.Sleep(200);
                    sbyte[] list = seen.ToArray().OrderBy(t => t).ToArray();
                    sbyte t0; while (seen.TryDequeue(out t0)) { }
                    return list;
                };

                // HDX and FDX-B on antennas 1 and 2 (the window's defaults): each tag once.
                request();
                // Three tags come back on the first request.
                ProgramHost.Until(() => seen.Count == 3, "three tags");
                Assert.Equal(new[] { HDX, FDXB, HDXRW }, taken());
                // Asked again, the reader answers "no tag".
                Func<int> noTags = () => p.ReaderLog().Split('\n').Count(l => l.Trim() == "no tag");
                int before = noTags();
                request();
                ProgramHost.Until(() => noTags() > before, "no tag answer");
                // The tags reported before are in the history, so the second request reports none
                // of them.
                Assert.Empty(taken());

                p.Click("clearTagHistoryBufferToolStripMenuItem");
                var history = p.Window<TagHistoryBuffer>();
                Tick(p, history, "checkBox_Antenna1", true);
                // Only antenna 1's history is cleared: its HDX and FDX-B tags come back, while the
                // HDX-RW tag stays held back.
                Press(p, history, "btn_clear_TagHistroyBuffer");
                request();
                ProgramHost.Until(() => seen.Count == 2, "antenna 1 tags");
                Assert.Equal(new[] { HDX, FDXB }, taken());

                // Clearing the whole history brings back all three tags.
                Press(p, history, "btn_clear_TagHistoryBuffer_all");
                request();
                ProgramHost.Until(() => seen.Count == 3, "all tags");
                Assert.Equal(new[] { HDX, FDXB, HDXRW }, taken());
                // The countdown must end before ToolWindows closes the window.
                ProgramHost.Until(() => p.Get(() => Ctl<Button>(multi, "btn_StartMultiIdRequest").Enabled), "countdown ended");
            }
        }

        // ------------------------------------------------------------------ ConfigPlus

        [Fact]
        public void ConfigPlus_writes_a_setting_to_the_reader_and_get_all_reads_the_list_back()
        {
            // An APR250 shows the ConfigPlus menu item, at the internal access level.
            using (var p = new ProgramHost().StartReader("--version \"APR250 V1.00\"").StartProgram())
            using (new ToolWindows(p))
            {
                // The access level is raised before connecting. The Available check that follows
                // shows the item is offered once the connection is made.
                p.Do(() => Form1.config.Access = Form1.str_AccessIntern);
                p.Connect();
                Assert.True(p.Get(() => ProgramHost.Field<ToolStripMenuItem>(p.Form, "configToolStripMenuItem").Available));
                p.Click("configToolStripMenuItem");
                var w = p.Window<ConfigPlus>();
                var offTime = Ctl<NumericUpDown>(w, "numericUpDown_SwitchOffTime");
                // The step flag is static on ConfigPlus, and each step is waited out before the
                // next button is pressed.
                Action idle = () => ProgramHost.Until(() => !ConfigPlus.bool_MyInfoThreadIsRunning, "ConfigPlus step ended");

                // The reader's list: single read time 10 s, tag read signal top LED red (1).
                Assert.Equal("success", Run(p, w, "btn_get_all", "txt_Info_Box", "Info: get all:"));
                Assert.Equal(10, p.Get(() => Ctl<NumericUpDown>(w, "numericUpDown_SingleReadTime").Value));
                Assert.True(p.Get(() => Ctl<CheckBox>(w, "checkBox_Signal_TagRead_LED_TOP_red").Checked));
                idle();

                p.Do(() => offTime.Value = 600);
                Assert.Equal("success", Run(p, w, "btn_set_SwitchOffTime", "txt_Info_Box", "Info: set Switchofftime:"));
                idle();
                int v = 0;
                Assert.Equal(0, Dle(p).get_ConfigurationPlus(97, ref v));
                // ConfigPlus register 97 holds the switch-off time as set, 600.
                Assert.Equal(600, v);

                Tick(p, w, "checkBox_Signal_TagRead_Sound", true);
                Assert.Equal("success", Run(p, w, "btn_set_Signal_TagRead", "txt_Info_Box", "Info: set Signal TagRead:"));
                idle();
                Assert.Equal(0, Dle(p).get_ConfigurationPlus(113, ref v));
                // The top red LED bit (1), read from the reader's list, is kept, and the sound
                // adds 0x80: 0x80 | 0x01 = 0x81.
                Assert.Equal(0x81, v);

                // The controls changed here come back with the reader's values.
                p.Do(() => offTime.Value = 5);
                Tick(p, w, "checkBox_Signal_TagRead_Sound", false);
                Assert.Equal("success", Run(p, w, "btn_get_all", "txt_Info_Box", "Info: get all:"));
                Assert.Equal(600, p.Get(() => offTime.Value));
                Assert.True(p.Get(() => Ctl<CheckBox>(w, "checkBox_Signal_TagRead_Sound").Checked));
                idle();

                // A get pressed while a set still runs: each press runs its own step.
                p.Do(() => { offTime.Value = 900; Ctl<Button>(w, "btn_set_SwitchOffTime").PerformClick(); Ctl<Button>(w, "btn_get_SingleReadTime").PerformClick(); });
                // The info box ends with two outcomes, one for each of the two steps.
                ProgramHost.Until(() => Text(p, w, "txt_Info_Box").EndsWith("success success"), "both steps");
                idle();
                Assert.Equal(0, Dle(p).get_ConfigurationPlus(97, ref v));
                // The set's value reached the reader even though the get ran alongside it.
                Assert.Equal(900, v);
            }
        }

        // ------------------------------------------------------------------ tag performance counter

        [Fact]
        public void Tag_performance_counter_counts_tags_per_type_resets_and_lets_go_of_the_main_window_on_close()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            using (new ToolWindows(p))
            {
                p.Click("tagPerformanceCounterToolStripMenuItem");
                var w = p.Window<TagPerformanceCounter>();
                var grid = Ctl<DataGridView>(w, "dataGridView_Counter");
                // Each row is read on the window thread as strings: the type name, the count and
                // the percentage.
                Func<string[][]> rows = () => p.Get(() => grid.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray());

                // The stand-in's four tags, sent one after the other in continuous mode.
                ProgramHost.Until(() => rows().Length == 4 && rows().All(r => int.Parse(r[1]) >= 2), "each type counted");
                string[][] shown = null;
                string total = null;
                // The grid and the total are read in one Do call, so no tag is counted between the
                // two reads.
                p.Do(() => { shown = rows(); total = Text(p, w, "lab_Total"); });
                Assert.Equal(new[] { "HDX-RO", "FDX-B", "FDX-ADV", "HDX-RW" }, shown.Select(r => r[0]).ToArray());
                int sum = shown.Sum(r => int.Parse(r[1]));
                Assert.Equal("Total: " + sum, total);
                foreach (string[] r in shown)
                    Assert.Equal((int.Parse(r[1]) * 100.0 / sum).ToString("0.0"), r[2]);

                // The reset and its checks run in one Do call, so no new tag can be counted before
                // the assertions.
                p.Do(() =>
                {
                    Ctl<Button>(w, "btn_Reset").PerformClick();
                    Assert.Equal("Total: 0", Ctl<Label>(w, "lab_Total").Text);
                    Assert.Equal(0, grid.Rows.Count);
                });
                // Rows return after the reset, which shows counting goes on.
                ProgramHost.Until(() => rows().Length > 0, "counting again");

                Func<bool> subscribed = () =>
                {
                    // Reads the backing delegate of the TagReceived event and looks for a handler
                    // whose target is the counter window.
                    Delegate handlers = ProgramHost.Field<Delegate>(p.Form, "TagReceived");
                    return handlers != null && handlers.GetInvocationList().Any(d => d.Target is TagPerformanceCounter);
                };
                Assert.True(subscribed());
                p.Do(() => w.Close());
                // After Close the window's handler is no longer among the event's handlers.
                Assert.False(subscribed());
            }
        }

        // ------------------------------------------------------------------ internal menu

        [Fact]
        public void Hdx_simulation_draws_the_readers_curve_until_stopped()
        {
            using (var p = new ProgramHost().StartReader("--version \"ASR550 V1.82\"").StartProgram().Connect())
            using (new ToolWindows(p))
            {
                p.Click("hDXSimulationToolStripMenuItem");
                var w = p.Window<HDX_Simulation>();
                // The Point array is static on HDX_Simulation. Before the start every y value sits
                // at the baseline 470.
                var graph = ProgramHost.Field<Point[]>(typeof(HDX_Simulation), "pt_RSSI_Graph");
                Assert.True(graph.All(pt => pt.Y == 470));

                Press(p, w, "btn_start_sim");
                Assert.Equal("stop", Text(p, w, "btn_start_sim"));
                // 16 rows from 120 kHz in 1.25 kHz steps: 120 kHz lies at x 409 of the log scale.
                ProgramHost.Until(() => graph[0].Y < 470, "curve drawn");
                // A range of 405 to 413 allows for rounding around x 409.
                Assert.InRange(graph[0].X, 405, 413);
                // The first 16 x values must not decrease, so the rows run from low to high
                // frequency.
                Assert.True(graph.Take(16).Select(pt => pt.X).SequenceEqual(graph.Take(16).Select(pt => pt.X).OrderBy(x => x)));

                Press(p, w, "btn_start_sim");
                Assert.Equal("start", Text(p, w, "btn_start_sim"));
                // Stopping clears the thread flag by the time the press has been handled.
                Assert.False(ProgramHost.Field<bool>(w, "bool_HDX_SIM_Thread_Run"));

                // Closing the window while it runs ends the simulation; the program goes on.
                Press(p, w, "btn_start_sim");
                ProgramHost.Until(() => ProgramHost.Field<bool>(w, "bool_HDX_SIM_Thread_Run"), "simulation running");
                p.Do(() => w.Close());
                // The flag is checked as soon as Close returns.
                Assert.False(ProgramHost.Field<bool>(w, "bool_HDX_SIM_Thread_Run"));
                Thread.Sleep(500);
                // Half a second after the close, the connection still reads Connected.
                Assert.Equal(Form1.CONNECTION_STATUS.Connected, p.Get(() => p.Form.byt_ConnectionStatus));
            }
        }

        [Fact]
        public void Wdt_reset_restarts_the_reader_with_its_saved_settings()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            using (new ToolWindows(p))
            {
                Type(p, p.Form, "txt_Operation_Mode_Delaytime", "1500");
                Assert.Equal("success", Settings(p, "btn_apply_all", "Info: Apply all Settings:"));
                // The delay time 1500 typed in the field is held as 30 in register 53.
                Assert.Equal(30, Reg(p, 53));

                p.Click("wDTResetToolStripMenuItem");
                ProgramHost.Until(() => p.ReaderLog().Contains("restart: registers back"), "reader restarted");
                // After the restart register 53 is back at 10, the value that goes with the
                // field's start value of 500.
                Assert.Equal(10, Reg(p, 53));
            }
        }

        [Fact]
        public void Routine_test_reads_the_eight_blocks_of_signal_1_into_the_plot()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            using (new ToolWindows(p))
            {
                p.Click("routinenTestToolStripMenuItem");
                var w = p.Window<RoutineTest>();
                Press(p, w, "btn_Sample");
                ProgramHost.Until(() => ProgramHost.Field<bool>(w, "bol_MySampleThreadIsRunning"), "sampling");
                // Waiting for the flag to rise and then fall keeps the check from passing before
                // the sampling thread has started.
                ProgramHost.Until(() => !ProgramHost.Field<bool>(w, "bol_MySampleThreadIsRunning"), "sampled");
                int[] signal = ProgramHost.Field<int[]>(w, "int_Signal_1");
                // Each of the eight 256-sample blocks has at least one non-zero sample.
                Assert.True(Enumerable.Range(0, 8).All(b => signal.Skip(256 * b).Take(256).Any(s => s != 0)), "every block filled");
                // The blue trace is drawn from those samples: y = 256 + shift 255 - sample / zoom 2.
                Point[] trace = ProgramHost.Field<Point[]>(w, "s_pt_Signal_1");
                // Only the first 1536 samples are checked. A sample of 100 gives y = 511 - 50 =
                // 461; so does 101, because of integer division.
                ProgramHost.Until(() => Enumerable.Range(0, 1536).All(i => trace[i].Y == 511 - signal[i] / 2), "trace drawn");
                // The progress bar is back at 0 once sampling has ended.
                Assert.Equal(0, p.Get(() => Ctl<ProgressBar>(w, "progressBar1").Value));
            }
        }

        [Fact]
        public void Get_connection_type_names_the_link_the_reader_is_reached_by()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            using (new ToolWindows(p))
            {
                var item = ProgramHost.Field<ToolStripMenuItem>(p.Form, "getConnectionTypeToolStripMenuItem");
                // BeginInvoke queues the click without waiting for it. p.Answer then answers the
                // box with OK, and the test compares the text it returns.
                p.Form.BeginInvoke((Action)(() => item.PerformClick()));
                Assert.Equal("ConnectionType = ETHERNET", p.Answer("OK"));
            }
        }

        // ------------------------------------------------------------------ settings buttons

        [Fact]
        public void Read_all_puts_the_readers_settings_back_into_the_tabs()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            using (new ToolWindows(p))
            {
                // The field starts at 500 after connecting.
                Assert.Equal("500", Text(p, p.Form, "txt_Operation_Mode_Delaytime"));
                Type(p, p.Form, "txt_Operation_Mode_Delaytime", "1500");
                Type(p, p.Form, "txt_Operation_Mode_Timeout", "3000");
                p.Do(() => Ctl<RadioButton>(p.Form, "radioButton_Mode_Trigger_Mode").Checked = true);

                // Read all undoes all three edits: delay 500, timeout 1000 and continuous mode.
                Assert.Equal("success", Settings(p, "btn_read_all", "Info: Read all:"));
                Assert.Equal("500", Text(p, p.Form, "txt_Operation_Mode_Delaytime"));
                Assert.Equal("1000", Text(p, p.Form, "txt_Operation_Mode_Timeout"));
                Assert.True(p.Get(() => Ctl<RadioButton>(p.Form, "radioButton_Mode_Continuous_ID_output").Checked));
            }
        }

        [Fact]
        public void Apply_all_writes_the_tab_settings_to_the_reader()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            using (new ToolWindows(p))
            {
                Type(p, p.Form, "txt_Operation_Mode_Delaytime", "1500");
                Type(p, p.Form, "txt_Operation_Mode_Timeout", "3000");
                p.Do(() => Ctl<RadioButton>(p.Form, "radioButton_Mode_Trigger_Mode").Checked = true);

                Assert.Equal("success", Settings(p, "btn_apply_all", "Info: Apply all Settings:"));
                // After Apply all: 1500 is held as 30 in register 53, timeout 3000 as 30 in
                // register 52, and trigger mode as 2 in register 49.
                Assert.Equal(30, Reg(p, 53));
                Assert.Equal(30, Reg(p, 52));
                Assert.Equal(2, Reg(p, 49));
            }
        }

        [Fact]
        public void Reset_all_brings_back_the_readers_start_values_and_shows_them()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            using (new ToolWindows(p))
            {
                Type(p, p.Form, "txt_Operation_Mode_Delaytime", "1500");
                Assert.Equal("success", Settings(p, "btn_apply_all", "Info: Apply all Settings:"));
                Assert.Equal(30, Reg(p, 53));

                // Reset all takes register 53 back to 10, and the field shows 500 again.
                Assert.Equal("success", Settings(p, "btn_reset", "Info: Reset to Factory:"));
                Assert.Equal(10, Reg(p, 53));
                Assert.Equal("500", Text(p, p.Form, "txt_Operation_Mode_Delaytime"));
            }
        }

        [Fact]
        public void Save_keeps_the_applied_settings_over_a_restart_of_the_reader()
        {
            // An ABR105 shows the SAVE button; the ASR650 does not.
            using (var p = new ProgramHost().StartReader("--version \"ABR105 V1.10\"").StartProgram().Connect())
            using (new ToolWindows(p))
            {
                // The SAVE button is visible for this reader version.
                Assert.True(p.Get(() => Ctl<Button>(p.Form, "btn_Save").Visible));
                Type(p, p.Form, "txt_Operation_Mode_Delaytime", "1500");
                Assert.Equal("success", Settings(p, "btn_apply_all", "Info: Apply all Settings:"));

                p.Click("btn_Save");
                Assert.Equal("Info: save Settings: success", Text(p, p.Form, "txt_Info_Box"));

                p.Click("wDTResetToolStripMenuItem");
                ProgramHost.Until(() => p.ReaderLog().Contains("restart: registers back"), "reader restarted");
                // Because the settings were saved, register 53 keeps 30 over the restart, unlike
                // in the WDT reset test, where it goes back to 10.
                Assert.Equal(30, Reg(p, 53));
            }
        }
    }
}
