/*
 * End-to-end xUnit tests that start the reader and the WinForms program through ProgramHost,
 * connect them, and drive each page of the main window's tab control by control name. Small static
 * helpers find form fields by name, route every read and write of a control through p.Do or p.Get,
 * click buttons and wait for the info box to report the outcome. Most tests set values, press a
 * set button, overwrite the controls with other values, press the matching get button and assert
 * that the reader's values came back. Others take the reader log's length first and then check the
 * commands added after it.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Priretra.Tests
{
    /// <summary>
    /// The pages of the main window's tab control, each from the program's start, connected to
    /// the reader stand-in: their get and set buttons against the reader and what they show.
    /// </summary>
    public class TabTests
    {
        /// <summary>
        /// Starts the reader with readerArgs before the program, so the program has a reader to
        /// talk to when it starts. When intern is true, the access level is changed before Connect,
        /// so the connection already runs with the internal level rather than needing a later
        /// read-all to apply it. Returns the connected host.
        /// </summary>
        static ProgramHost Start(string readerArgs = "", bool intern = false)
        {
            // The reader comes first and the program second; each call returns the host, so the
            // calls chain.
            var p = new ProgramHost().StartReader(readerArgs).StartProgram();
            // Form1.config is static, so this assignment reaches the running form through p.Do
            // like every other change of program state here.
            if (intern) p.Do(() => Form1.config.Access = Form1.str_AccessIntern);
            return p.Connect();
        }

        /// <summary>
        /// Looks up a form member of type T by its field name, such as a button or text box. Every
        /// helper below uses it to find its control before touching it.
        /// </summary>
        static T C<T>(ProgramHost p, string name) { return ProgramHost.Field<T>(p.Form, name); }

        /// <summary>Brings a page to the front, as clicking its tab does.</summary>
        static void Show(ProgramHost p, string page)
        {
            // The pages belong to the tab control named tabConfiguration. Selecting a page that is
            // not in its TabPages collection does not show that page.
            var tabs = C<TabControl>(p, "tabConfiguration");
            var tab = C<TabPage>(p, page);
            p.Do(() => tabs.SelectedTab = tab);
        }

        /// <summary>
        /// Tells whether a page is one of the tab control's pages. Hidden pages are removed from
        /// TabPages rather than made invisible, so the test is Contains and not Visible.
        /// </summary>
        static bool Shown(ProgramHost p, string page)
        {
            var tabs = C<TabControl>(p, "tabConfiguration");
            var tab = C<TabPage>(p, page);
            // The lookup goes through p.Get so that the collection is read the same way the
            // helpers read every control.
            return p.Get(() => tabs.TabPages.Contains(tab));
        }

        /// <summary>Clicks a get or set button and waits for its result line in the info box.</summary>
        static string Run(ProgramHost p, string button)
        {
            // The info box gets a result line for each get or set step. Run reads it until that
            // line is final.
            var info = C<TextBox>(p, "txt_Info_Box");
            // Clicks the button through the host. The click starts the step, and the loop below
            // waits for it to finish.
            p.Click(button);
            // The loop fills text while it polls, so after the wait it holds the last info text
            // seen.
            string text = null;
            // Finished means the info text ends in success, or contains failed followed by
            // anything up to the end, and the form's info thread flag is off. Checking the flag
            // keeps a later step from starting while this one still writes. The assignment inside
            // IsMatch saves each polled text, so no second read is needed. The label names the
            // awaited state for Until.
            ProgramHost.Until(() => Regex.IsMatch(text = p.Get(() => info.Text), "(success|failed.*)$") && !Form1.bool_MyInfoThreadIsRunning, button + " done");
            return text;
        }

        /// <summary>
        /// Runs one step and asserts that it succeeded. A result line ending in failed, or in
        /// failed plus a reason, fails the test here.
        /// </summary>
        static void Ok(ProgramHost p, string button) { Assert.EndsWith("success", Run(p, button)); }

        /// <summary>
        /// Sets a radio button or a check box by name.
        /// </summary>
        static void Check(ProgramHost p, string control, bool value)
        {
            var c = C<Control>(p, control);
            // Any control that is not a RadioButton is cast to CheckBox, so passing any other
            // control type throws InvalidCastException. Setting Checked raises the control's
            // change handler just as a click would, which several tests rely on to enable or
            // disable groups.
            p.Do(() => { if (c is RadioButton) ((RadioButton)c).Checked = value; else ((CheckBox)c).Checked = value; });
        }

        /// <summary>
        /// Reads the check state of a radio button or a check box, with the same cast rule as
        /// Check.
        /// </summary>
        static bool Checked(ProgramHost p, string control)
        {
            var c = C<Control>(p, control);
            // The type test and the read both happen inside p.Get.
            return p.Get(() => c is RadioButton ? ((RadioButton)c).Checked : ((CheckBox)c).Checked);
        }

        /// <summary>
        /// Writes a control's Text. For boxes that filter their input, the text read back
        /// afterwards is the filtered text.
        /// </summary>
        static void Text(ProgramHost p, string control, string text) { var c = C<Control>(p, control); p.Do(() => c.Text = text); }

        /// <summary>
        /// Reads a control's Text. For a combo box this is the shown item, not its index.
        /// </summary>
        static string Text(ProgramHost p, string control) { var c = C<Control>(p, control); return p.Get(() => c.Text); }

        /// <summary>
        /// Selects a combo box item by index, which raises its selection change the way a user
        /// choice does.
        /// </summary>
        static void Index(ProgramHost p, string combo, int index) { var c = C<ComboBox>(p, combo); p.Do(() => c.SelectedIndex = index); }

        /// <summary>
        /// Reads a combo box's selected index, which is -1 when nothing is selected.
        /// </summary>
        static int Index(ProgramHost p, string combo) { var c = C<ComboBox>(p, combo); return p.Get(() => c.SelectedIndex); }

        /// <summary>
        /// Moves a track bar. A value outside its Minimum and Maximum makes TrackBar throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        static void Value(ProgramHost p, string trackBar, int value) { var c = C<TrackBar>(p, trackBar); p.Do(() => c.Value = value); }

        /// <summary>
        /// Reads a track bar's position.
        /// </summary>
        static int Value(ProgramHost p, string trackBar) { var c = C<TrackBar>(p, trackBar); return p.Get(() => c.Value); }

        /// <summary>The reader log from the given length on: what the reader got since then.</summary>
        static string LogSince(ProgramHost p, int from) { return p.ReaderLog().Substring(from); }

        // ------------------------------------------------------------------ Main

        [Fact]
        public void Main_tab_shows_country_code_id_type_and_animal_flag_of_each_tag_received()
        {
            // The default reader, with no arguments and the normal access level.
            using (var p = Start())
            {
                // The field order sets the order of the joined string checked below: country code,
                // id, type, animal flag and antenna number, each separated by one space.
                string[] fields = { "txt_Received_Tag_CountryCode", "txt_Received_Tag_Id", "txt_Received_Tag_Typ", "txt_Received_Tag_AnimalTag", "txt_Received_Tag_AntennaNr" };
                // Reads the five boxes fresh on every call, so Until sees each new tag as it
                // arrives.
                Func<string> shown = () => string.Join(" ", fields.Select(f => Text(p, f)));
                // The reader sends the tags of stubs/tags.txt one after the other.
                ProgramHost.Until(() => shown() == "276 000000012345 FDX-B TRUE 1", "the FDX-B tag 276 000000012345 on antenna 1");
                // Waits for the second tag in turn. This shows that the boxes are overwritten for
                // each tag rather than kept from the first one.
                ProgramHost.Until(() => shown() == "528 000000098765 HDX-RW TRUE 2", "the HDX-RW tag 528 000000098765 on antenna 2");
            }
        }

        [Fact]
        public void Get_ID_asks_for_the_last_id_in_requested_mode_and_a_single_id_in_trigger_mode()
        {
            // In continuous output mode the reader sends tags by itself, so the button starts out
            // hidden. The mode is then set on the reader page and the button checked on the main
            // page.
            using (var p = Start())
            {
                // The same button gets a different caption and command in requested mode and in
                // trigger mode.
                var getId = C<Button>(p, "btn_get_ID");
                Assert.False(p.Get(() => getId.Visible));   // continuous output: the reader sends on its own

                // The mode radio buttons are on the reader page, so that page is shown before they
                // are checked.
                Show(p, "tabPage_Reader");
                Check(p, "radioButton_Mode_Requested_ID_output", true);
                Ok(p, "btn_set_Mode");
                Show(p, "tabPage_Main");
                // In requested mode the button asks for the last id read.
                Assert.Equal("get Last ID", p.Get(() => getId.Text));
                // Clears the id box so that the Until below can only succeed on an id that arrives
                // after the click.
                Text(p, "txt_Received_Tag_Id", "");
                // The log length taken before the click marks where this button's traffic starts.
                int log = p.ReaderLog().Length;
                // Ok waits only for the info line. The id box is filled when the answer arrives,
                // which is why the Until after the log check is needed.
                Ok(p, "btn_get_ID");
                // Requested mode sends command 0x24.
                Assert.Contains("cmd 0x24", LogSince(p, log));
                ProgramHost.Until(() => Text(p, "txt_Received_Tag_Id") != "", "the last id shown");

                // Switches to trigger mode and repeats the same steps. The caption and the command
                // must now change.
                Show(p, "tabPage_Reader");
                Check(p, "radioButton_Mode_Trigger_Mode", true);
                Ok(p, "btn_set_Mode");
                Show(p, "tabPage_Main");
                // In trigger mode the caption asks for a single id.
                Assert.Equal("get Single ID", p.Get(() => getId.Text));
                Text(p, "txt_Received_Tag_Id", "");
                log = p.ReaderLog().Length;
                Ok(p, "btn_get_ID");
                // Trigger mode sends command 0x22 rather than 0x24.
                Assert.Contains("cmd 0x22", LogSince(p, log));
                ProgramHost.Until(() => Text(p, "txt_Received_Tag_Id") != "", "the single id shown");
            }
        }

        // ------------------------------------------------------------------ Tag list

        [Fact]
        public void Tag_list_has_one_row_per_tag_and_antenna_counting_its_reads_and_clear_empties_it()
        {
            // The reader repeats its tag sequence, so the list grows until every tag and antenna
            // pair has a row and then only the read counts go up.
            using (var p = Start())
            {
                Show(p, "tabPage_TagList");
                // Cell 0 is skipped, cells 1 to 4 hold country code, id, type and antenna, and
                // cell 5 holds the read count.
                var grid = C<DataGridView>(p, "dataGridView_TagData");
                // Each row becomes one string of cells 1 to 4 joined by spaces, read fresh on each
                // call.
                Func<string[]> rows = () => p.Get(() => grid.Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Skip(1).Take(4).Select(c => c.Value))).ToArray());
                // The highest read count of any row. Cell 5 is read through ToString and
                // Convert.ToInt32, so it works whatever object type the cell holds. Max on an
                // empty grid throws, so it is called only after rows exist.
                Func<int> mostReads = () => p.Get(() => grid.Rows.Cast<DataGridViewRow>().Max(r => Convert.ToInt32(r.Cells[5].Value.ToString())));
                // A tag read again raises its count; it gets no second row.
                ProgramHost.Until(() => rows().Length == 4 && mostReads() >= 3, "the four tags listed, one of them read three times");
                // The rows are sorted first, so the assertion does not depend on the order in
                // which the tags arrived. The ids here have no leading zeros, unlike the main tab:
                // 12345 here against 000000012345 there.
                Assert.Equal(new[] { "276 12345 FDX-B 1", "276 54321 FDX-ADV 2", "528 98765 HDX-RW 2", "999 67890 HDX-RO 1" }, rows().OrderBy(r => r).ToArray());

                // The clear button is clicked and the rows counted in a single p.Get, so no tag
                // can add a row between the two.
                var clear = C<Button>(p, "btn_ClearTagList");
                // A count of 0 just after the click shows that clear empties the grid at once.
                Assert.Equal(0, p.Get(() => { clear.PerformClick(); return grid.Rows.Count; }));
                // Tags keep arriving, so the rows come back and are counted again from the start.
                ProgramHost.Until(() => rows().Length == 4, "the tags listed again");
                // Every count starts again after clearing, so no row has reached the three reads
                // seen before clearing.
                Assert.True(mostReads() < 3);
            }
        }

        // ------------------------------------------------------------------ General

        [Fact]
        public void General_tab_sets_operating_settings_the_reader_keeps_and_reads_them_back()
        {
            // The reader is started with its own serial number, so the identification boxes can be
            // checked against a known value.
            using (var p = Start("--serial 87654321"))
            {
                Show(p, "tabPage_Reader");
                // Identification, read at the connection and again with the get buttons.
                Assert.Equal("ASR650 V2.20", Text(p, "txt_Reader_Version"));
                // The serial is padded with leading zeros to ten digits: 87654321 is shown as
                // 0087654321.
                Assert.Equal("0087654321", Text(p, "txt_SerialNumber"));
                // Both boxes are cleared before the get buttons, so the asserts after them prove
                // that the gets filled them again.
                Text(p, "txt_Reader_Version", "");
                Text(p, "txt_SerialNumber", "");
                Ok(p, "btn_get_Version");
                Ok(p, "btn_get_SerialNumber");
                // The user id group stays hidden for the default reader version. It does appear
                // for the version tested in User_id_is_shown_and_read_for_an_ASR550.
                Assert.False(p.Get(() => C<GroupBox>(p, "groupBox_UserId").Visible));   // the ASR650 has no user id
                Assert.Equal("ASR650 V2.20", Text(p, "txt_Reader_Version"));
                Assert.Equal("0087654321", Text(p, "txt_SerialNumber"));
                Ok(p, "btn_Device_Check");
                // The device check fills four boxes: input voltage, RF voltage, antenna voltage
                // and phase, each with its unit.
                Assert.Equal("12000 mV 12000 mV 29 V -2°", string.Join(" ", new[] { "txt_Device_Check_Uin", "txt_Device_Check_Urf", "txt_Device_Check_Uantenne", "txt_Device_Check_Phase" }.Select(f => Text(p, f))));

                Check(p, "radioButton_Mode_Trigger_Mode", true);
                // The delay goes in 50 ms steps: 720 / 50 gives 14 whole steps, and 14 × 50 = 700,
                // which is what the get below reads back.
                Text(p, "txt_Operation_Mode_Delaytime", "720");   // rounded down to 50 ms steps
                Text(p, "txt_Operation_Mode_Timeout", "3000");
                Ok(p, "btn_set_Mode");
                Check(p, "checkBox_Transponder_HDX", false);
                Check(p, "checkBox_Transponder_H4002", false);
                // HDX and H4002 are switched off, and FDX-B is left on.
                Ok(p, "btn_set_Transponder");
                // Index 4 of the address combo is the item checked below by its text.
                Index(p, "comboBox_Device_Address", 4);             // "7 - 0x07"
                Ok(p, "btn_set_Device_Address");
                Index(p, "comboBox_Baud_Rate", 2);                  // 19200
                Ok(p, "btn_set_Baudrate");

                // These lines overwrite every control with a different value. Each assertion after
                // the get buttons can then only pass if the value came from the reader.
                Check(p, "radioButton_Mode_Continuous_ID_output", true);
                Text(p, "txt_Operation_Mode_Delaytime", "");
                Text(p, "txt_Operation_Mode_Timeout", "");
                Check(p, "checkBox_Transponder_HDX", true);
                Index(p, "comboBox_Device_Address", 0);
                Index(p, "comboBox_Baud_Rate", 5);
                Ok(p, "btn_get_Mode");
                Ok(p, "btn_get_Transponder");
                Ok(p, "btn_get_Device_Address");
                Ok(p, "btn_get_Baudrate");
                Assert.True(Checked(p, "radioButton_Mode_Trigger_Mode"));
                // The value read back is the reader's rounded 700, not the 720 that was entered.
                Assert.Equal("700", Text(p, "txt_Operation_Mode_Delaytime"));
                Assert.Equal("3000", Text(p, "txt_Operation_Mode_Timeout"));
                Assert.True(Checked(p, "checkBox_Transponder_FDX_B"));
                Assert.False(Checked(p, "checkBox_Transponder_HDX"));
                Assert.False(Checked(p, "checkBox_Transponder_H4002"));
                // The address and the baud rate are compared by shown text, which also checks that
                // the get selects the right item.
                Assert.Equal("7 - 0x07", Text(p, "comboBox_Device_Address"));
                Assert.Equal("19200", Text(p, "comboBox_Baud_Rate"));

                // A get pressed while a set still runs: each press runs its own step.
                Check(p, "radioButton_Mode_Continuous_ID_output", true);
                // Both clicks happen in one p.Do, so the get is pressed while the set's step is
                // still running. The info box must then show a result for each of them.
                p.Do(() => { C<Button>(p, "btn_set_Mode").PerformClick(); C<Button>(p, "btn_get_Baudrate").PerformClick(); });
                // Two results, one after the other, make the info text end in two successes.
                ProgramHost.Until(() => Text(p, "txt_Info_Box").EndsWith("success success") && !Form1.bool_MyInfoThreadIsRunning, "both steps");
                // The mode is set back locally only. The get must then show the continuous mode
                // that the first set wrote to the reader.
                Check(p, "radioButton_Mode_Trigger_Mode", true);
                Ok(p, "btn_get_Mode");
                Assert.True(Checked(p, "radioButton_Mode_Continuous_ID_output"));
            }
        }

        [Fact]
        public void General_tab_delaytime_or_timeout_that_is_no_number_shows_error_and_the_program_goes_on()
        {
            // A value that is not a number fails the step without stopping the program. The last
            // get checks that the program keeps working.
            using (var p = Start())
            {
                Show(p, "tabPage_Reader");
                // A delay that cannot be parsed marks only the step as failed.
                Text(p, "txt_Operation_Mode_Delaytime", "abc");
                Assert.Equal("Info: set Operation Mode: failed", Run(p, "btn_set_Mode"));
                // The bad box gets the text Error in place of the value.
                Assert.Equal("Error", Text(p, "txt_Operation_Mode_Delaytime"));

                Text(p, "txt_Operation_Mode_Delaytime", "250");
                // An empty timeout ends in a message box naming FormatException, unlike the text
                // abc in the delay box.
                Text(p, "txt_Operation_Mode_Timeout", "");
                // Click starts the step. The message box is answered by p.Answer below before the
                // step can finish.
                p.Click("btn_set_Mode");
                // Answer presses OK on the open message box and returns its text, which must name
                // the exception.
                Assert.Contains("FormatException", p.Answer("OK"));
                // The info line must be exactly the failed line, with no reason appended.
                ProgramHost.Until(() => Text(p, "txt_Info_Box") == "Info: set Operation Mode: failed" && !Form1.bool_MyInfoThreadIsRunning, "timeout done");
                Assert.Equal("Error", Text(p, "txt_Operation_Mode_Timeout"));
                // After two failed sets the reader still answers a get, so the program has carried
                // on.
                Ok(p, "btn_get_Mode");
            }
        }

        [Fact]
        public void User_id_is_shown_and_read_for_an_ASR550()
        {
            // The reader is started with another version string and a user id. Under that version
            // the user id group is shown and filled when the connection is made.
            using (var p = Start("--version \"ASR550 V1.82\" --userid 004711"))
            {
                Show(p, "tabPage_Reader");
                Assert.True(p.Get(() => C<GroupBox>(p, "groupBox_UserId").Visible));
                Assert.Equal("004711", Text(p, "txt_Reader_UserId"));
                // Cleared so that the get below must fill the box again.
                Text(p, "txt_Reader_UserId", "");
                Ok(p, "btn_get_UserId");
                Assert.Equal("004711", Text(p, "txt_Reader_UserId"));
            }
        }

        [Fact]
        public void Timing_buttons_write_the_STRUCT_TIMING_code_and_the_Timing_window_sets_the_FDX_and_HDX_times()
        {
            using (var p = Start())
            {
                // Each timing radio button maps to a STRUCT_TIMING value. The loop checks that the
                // value goes out in the set command.
                Show(p, "tabPage_Reader");
                var codes = new[]
                {
                    Tuple.Create("radioButton_Timing_100ms_20ms", DleProtocol.STRUCT_TIMING.TIMING_100ms_20ms),
                    Tuple.Create("radioButton_Timing_70ms_20ms", DleProtocol.STRUCT_TIMING.TIMING_70ms_20ms),
                    Tuple.Create("radioButton_Timing_50ms_20ms", DleProtocol.STRUCT_TIMING.TIMING_50ms_20ms),
                    Tuple.Create("radioButton_Timing_Variable", DleProtocol.STRUCT_TIMING.TIMING_VARIABLE),
                    Tuple.Create("radioButton_Timing_configurable", DleProtocol.STRUCT_TIMING.TIMING_CONFIGURABLE),
                };
                // For each pair the radio button is checked, the log position is noted, the set is
                // pressed, and the new log must hold the command.
                foreach (var c in codes)
                {
                    Check(p, c.Item1, true);
                    int log = p.ReaderLog().Length;
                    Ok(p, "btn_set_Timing");
                    // Command 0x28 carries the bytes 39 and the timing value, formatted as two
                    // upper-case hex digits by ToString("X2"). A value of 5, for example, would
                    // appear as 05.
                    Assert.Contains("cmd 0x28 (40) dst 0xFF data [39 " + ((byte)c.Item2).ToString("X2") + "]", LogSince(p, log));
                }
                // A different radio is checked locally, so the get must move the selection back to
                // the last value written, the configurable timing.
                Check(p, "radioButton_Timing_100ms_20ms", true);
                Ok(p, "btn_get_Timing");
                Assert.True(Checked(p, "radioButton_Timing_configurable"));
                Assert.False(Checked(p, "radioButton_Timing_100ms_20ms"));

                // The Timing window reads the configurable times when it opens.
                p.Click("btn_Timing_open_settings");
                // Click opens the Timing window, and Window returns that instance so its fields
                // can be read.
                var timing = p.Window<Timing>();
                var fdx = ProgramHost.Field<TrackBar>(timing, "trackBar_FDX");
                var hdx = ProgramHost.Field<TrackBar>(timing, "trackBar_HDX");
                var info = ProgramHost.Field<TextBox>(timing, "txt_Info_Box");
                // Timing has its own static info thread flag. done checks that flag and the
                // window's own info box, not the main form's.
                Func<bool> done = () => p.Get(() => info.Text).EndsWith("success") && !Timing.bool_MyInfoThreadIsRunning;
                // The window reads the times when it opens. These asserts must wait for that read
                // to finish.
                ProgramHost.Until(done, "Timing window read");
                // 100 and 20 are the reader's times before this test changes them.
                Assert.Equal(100, p.Get(() => fdx.Value));
                Assert.Equal(20, p.Get(() => hdx.Value));
                // New FDX and HDX times, written by the window's set button.
                p.Do(() => { fdx.Value = 250; hdx.Value = 40; });
                p.Do(() => ProgramHost.Field<Button>(timing, "btn_set_Timing").PerformClick());
                ProgramHost.Until(done, "Timing window set");
                // The bars are overwritten again, so the get must restore 250 and 40 from the
                // reader.
                p.Do(() => { fdx.Value = 50; hdx.Value = 4; });
                p.Do(() => ProgramHost.Field<Button>(timing, "btn_get_Timing").PerformClick());
                ProgramHost.Until(done, "Timing window get");
                Assert.Equal(250, p.Get(() => fdx.Value));
                Assert.Equal(40, p.Get(() => hdx.Value));
                // Closes the window before the host is disposed.
                p.Do(() => timing.Close());
            }
        }

        // ------------------------------------------------------------------ Tuning

        [Fact]
        public void Tuning_tab_shows_the_reader_tuning_and_sets_power_on_and_background_tuning()
        {
            // The tuning page shows the reader's tuning when it is connected. Its buttons then
            // read it again, start tunings and set the power-on and background tuning modes.
            using (var p = Start())
            {
                Show(p, "tabPage_Tuning");
                // The stand-in tunes itself at power-on to capacitor pattern 20, 2 degrees off resonance.
                Func<string> tuning = () => string.Join(" ", new[] { "txt_Tuning_Data_Uant", "txt_Tuning_Data_Phase", "txt_Tuning_Data_CP_FDX", "txt_Tuning_Data_Status", "txt_Tuning_Data_Impedance" }.Select(f => Text(p, f)));
                Assert.Equal("29 V -2° 20 OK 5Ω", tuning());
                // Emptied so that the get below must fill every box again.
                foreach (var f in new[] { "txt_Tuning_Data_Uant", "txt_Tuning_Data_Phase", "txt_Tuning_Data_CP_FDX", "txt_Tuning_Data_Status", "txt_Tuning_Data_Impedance" }) Text(p, f, "");
                Ok(p, "btn_Tuning_get_Tuning");
                Assert.Equal("29 V -2° 20 OK 5Ω", tuning());

                int log = p.ReaderLog().Length;
                // The two start buttons send different commands, 0x88 and 0x87, and both must
                // appear in the log after one mark.
                Ok(p, "btn_Start_Tuning");
                Ok(p, "btn_Start_Tuning_and_show");
                Assert.Contains("cmd 0x88", LogSince(p, log));
                Assert.Contains("cmd 0x87", LogSince(p, log));

                // Phase and None are set, the radios are moved to Amplitude locally, and the gets
                // must bring Phase and None back.
                Check(p, "radioButton_Power_on_Tuning_Phase", true);
                Ok(p, "btn_set_Power_on_Tuning");
                Check(p, "radioButton_Background_Tuning_None", true);
                Ok(p, "btn_set_Backround_Tuning");
                Check(p, "radioButton_Power_on_Tuning_Amplitude", true);
                Check(p, "radioButton_Background_Tuning_Amplitude", true);
                Ok(p, "btn_get_Power_on_Tuning");
                Ok(p, "btn_get_Backround_Tuning");
                Assert.True(Checked(p, "radioButton_Power_on_Tuning_Phase"));
                Assert.True(Checked(p, "radioButton_Background_Tuning_None"));

                // Polling reads the tuning again and again until another page is chosen.
                log = p.ReaderLog().Length;
                // Checking the poll box starts repeated tuning reads, each one command 0xA8 in the
                // log.
                Check(p, "checkBox_Tuning_Data_Poll", true);
                // The Regex counts every 0xA8 after the mark. Three show that the reads repeat.
                ProgramHost.Until(() => Regex.Matches(LogSince(p, log), @"cmd 0xA8").Count >= 3, "three tuning reads");
                // Showing another page must clear the poll box, which stops the polling.
                Show(p, "tabPage_Main");
                Assert.False(Checked(p, "checkBox_Tuning_Data_Poll"));
            }
        }

        [Fact]
        public void Tuning_graph_draws_the_reader_curve_and_a_click_on_it_opens_the_Autotuning_2_window()
        {
            using (var p = Start())
            {
                // The small tuning graph on this page is filled by btn_get_Graph. A click on the
                // graph opens the larger tuning window.
                Show(p, "tabPage_Tuning");
                var graph = C<PictureBox>(p, "pic_Tuning_Graph");
                var getGraph = C<Button>(p, "btn_get_Graph");
                // The curve array is static and keeps values from earlier reads, so its 64 entries
                // are zeroed first. The values checked below must then come from this read.
                Array.Clear(Autotuning_2.int_AntennaCurveAmplitude_mV, 0, 64);
                int log = p.ReaderLog().Length;
                p.Click("btn_get_Graph");
                // The read is finished when the button caption is back to get Graph and the static
                // graph thread flag of Autotuning is off.
                ProgramHost.Until(() => p.Get(() => getGraph.Text) == "get Graph" && !Autotuning.bool_MyGraph_Thread_is_Running, "graph read");
                // The data byte 01 selects the first antenna.
                Assert.Contains("cmd 0x8A (138) dst 0xFF data [01]", LogSince(p, log));   // antenna 1 of the multiplexer
                // 64 points over the capacitor patterns 0, 2, .. 126: resonance at pattern 20.
                int[] curve = Autotuning_2.int_AntennaCurveAmplitude_mV;
                // 64 points cover patterns 0, 2, 4 up to 126, so point i is pattern 2i. A peak at
                // index 10 is pattern 20.
                Assert.Equal(10, Array.IndexOf(curve, curve.Max()));
                Assert.InRange(curve.Max(), 29000, 30000);
                // Drawn in the small graph: the peak point (x 34) at 201 - 0.0016 * mV.
                var bmp = p.Get(() => { var b = new System.Drawing.Bitmap(graph.Width, graph.Height); graph.DrawToBitmap(b, new System.Drawing.Rectangle(0, 0, b.Width, b.Height)); return b; });
                // A peak of 29000 to 30000 mV maps to y = 201 − 0.0016 × mV, from 201 − 48 = 153
                // to 201 − 46.4 = 154.6. The window of rows 145 to 159 covers that. A pixel with
                // brightness under 0.3 counts as part of the drawn curve.
                Assert.Contains(Enumerable.Range(145, 15), y => bmp.GetPixel(34, y).GetBrightness() < 0.3);

                // The click handler is called by reflection, with the graph as sender and empty
                // event arguments.
                p.Do(() => ProgramHost.Call(p.Form, "pic_Tuning_Graph_Click", graph, EventArgs.Empty));
                var window = p.Window<Autotuning_2>();
                var ant = ProgramHost.Field<ComboBox>(window, "comboBox_AntNr");
                // Four antennas are offered, one per multiplexer antenna.
                Assert.Equal(4, p.Get(() => ant.Items.Count));   // the AAS100 multiplexer has four antennas
                // Index 1 is the second antenna, which must show up as data byte 02.
                p.Do(() => ant.SelectedIndex = 1);
                log = p.ReaderLog().Length;
                p.Do(() => ProgramHost.Field<Button>(window, "btn_Start").PerformClick());
                var info = ProgramHost.Field<TextBox>(window, "txt_Info");
                // Waits on this window's own info box, which ends in success when the tuning is
                // done.
                ProgramHost.Until(() => p.Get(() => info.Text).EndsWith("success"), "autotuning of antenna 2");
                Assert.Contains("cmd 0x8A (138) dst 0xFF data [02]", LogSince(p, log));
                p.Do(() => window.Close());
            }
        }

        [Fact]
        public void Tuning_graph_click_opens_the_Autotuning_window_for_a_reader_tuned_pattern_by_pattern()
        {
            // With this version string the same click opens the Autotuning window instead, which
            // tunes pattern by pattern.
            using (var p = Start("--version \"ASR550 V1.82\""))
            {
                Show(p, "tabPage_Tuning");
                var graph = C<PictureBox>(p, "pic_Tuning_Graph");
                p.Do(() => ProgramHost.Call(p.Form, "pic_Tuning_Graph_Click", graph, EventArgs.Empty));
                var window = p.Window<Autotuning>();
                var info = ProgramHost.Field<TextBox>(window, "txt_Info");
                // The 134 kHz box chooses the frequency whose curve is read.
                p.Do(() => ProgramHost.Field<CheckBox>(window, "checkBox_134kHz").Checked = true);
                p.Do(() => ProgramHost.Field<Button>(window, "btn_get_Graph").PerformClick());
                ProgramHost.Until(() => p.Get(() => info.Text).EndsWith("success"), "tuning curve read");
                // 72 capacitor patterns at 134.2 kHz, each set and measured by the reader (command 134).
                Assert.Equal(72, Regex.Matches(p.ReaderLog(), @"cmd 0x86 \(134\) dst 0xFF data \[[0-9A-F]{2} 3A\]").Count);
                // In this window the index is the pattern itself, so the peak sits at index 20
                // rather than 10.
                Assert.Equal(20, Array.IndexOf(Autotuning.int_Amplitude_134, Autotuning.int_Amplitude_134.Max()));
                p.Do(() => window.Close());
            }
        }

        // ------------------------------------------------------------------ TX/RX

        [Fact]
        public void TX_RX_tab_switches_the_field_and_sets_power_and_receiver_sensitivity()
        {
            using (var p = Start())
            {
                // The RF field is switched off and checked against the tuning data. It is then
                // switched on, the power lowered, and the receiver levels auto-adjusted and set.
                Show(p, "tabPage_TX_RX");
                Ok(p, "btn_set_RF_Activation_Off");
                // The set button also checks the matching radio.
                Assert.True(Checked(p, "radioButton_RF_Activation_Off"));
                Check(p, "radioButton_RF_Activation_On", true);
                Ok(p, "btn_get_RF_Activation");
                // On was checked locally, but the get shows the reader's Off state.
                Assert.True(Checked(p, "radioButton_RF_Activation_Off"));
                Show(p, "tabPage_Tuning");
                Ok(p, "btn_Tuning_get_Tuning");
                // With the field off, the tuning shows 0 V and an error status.
                Assert.Equal("0 V ERROR 2", Text(p, "txt_Tuning_Data_Uant") + " " + Text(p, "txt_Tuning_Data_Status"));   // no field
                Show(p, "tabPage_TX_RX");
                Ok(p, "btn_set_RF_Activation_On");
                // The mark is taken after the field goes back on, so any tag out line after it was
                // read with the field on.
                int log = p.ReaderLog().Length;
                ProgramHost.Until(() => LogSince(p, log).Contains("tag out"), "tags again with the field on");

                // Step 3 gives 30 % power.
                Check(p, "radioButton_RF_Power_ASR650_V2_Step_3", true);   // 30 %
                Ok(p, "btn_set_RF_Power_ASR650_V2");
                Check(p, "radioButton_RF_Power_ASR650_V2_Step_6", true);
                Ok(p, "btn_get_RF_Power_ASR650_V2");
                Assert.True(Checked(p, "radioButton_RF_Power_ASR650_V2_Step_3"));
                // The power bar follows the step read back: step 3 shows 30.
                Assert.Equal(30, Value(p, "trackBar_RF_Power"));
                Show(p, "tabPage_Tuning");
                Ok(p, "btn_Tuning_get_Tuning");
                // 30 % of 29.98 V is 8.994 V, and the box shows 8 V, so the whole-volt display
                // drops the fraction.
                Assert.Equal("8 V", Text(p, "txt_Tuning_Data_Uant"));   // 30 % of the 29.98 V antenna voltage

                Show(p, "tabPage_TX_RX");
                // The auto-adjust steps are compared by their full info lines.
                Assert.Equal("Info: start RX Sensitivity FDX auto adjust: success", Run(p, "btn_start_RX_Sensitivity_FDX_autoadjust"));
                // The reader picks the level by itself, and the bar shows it after the step.
                Assert.Equal(38, Value(p, "trackBar_RX_Sensitivity_FDX"));   // the reader's own level at 30 % power
                Assert.Equal("Info: start RX Sensitivity HDX auto adjust: success", Run(p, "btn_start_RX_Sensitivity_HDX_autoadjust"));
                Assert.Equal(43, Value(p, "trackBar_RX_Sensitivity_HDX"));
                // Only HDX is set by hand. Both bars are then moved to 50, so the gets must bring
                // back FDX 38, the auto-adjusted level, and HDX 42.
                Value(p, "trackBar_RX_Sensitivity_HDX", 42);
                Ok(p, "btn_set_RX_Sensitivity_HDX");
                Value(p, "trackBar_RX_Sensitivity_FDX", 50);
                Value(p, "trackBar_RX_Sensitivity_HDX", 50);
                Ok(p, "btn_get_RX_Sensitivity_FDX");
                Ok(p, "btn_get_RX_Sensitivity_HDX");
                Assert.Equal(38, Value(p, "trackBar_RX_Sensitivity_FDX"));
                Assert.Equal(42, Value(p, "trackBar_RX_Sensitivity_HDX"));
            }
        }

        // ------------------------------------------------------------------ Output format

        [Fact]
        public void Output_format_tab_sets_the_format_the_reader_sends_and_the_main_tab_still_shows_the_tag()
        {
            using (var p = Start())
            {
                // This time the fifth field is the signal strength rather than the tag type.
                // Fields that a format leaves out show as empty strings in the joined text.
                string[] fields = { "txt_Received_Tag_CountryCode", "txt_Received_Tag_Id", "txt_Received_Tag_AnimalTag", "txt_Received_Tag_AntennaNr", "txt_Received_Tag_SignalStrength" };
                Func<string> shown = () => string.Join(" ", fields.Select(f => Text(p, f)));
                Show(p, "tabPage_Output_Format");
                // RSSI output goes with the byte structure only.
                Assert.True(Checked(p, "radioButton_OutputFormat_ByteStructure"));
                // The byte structure format is chosen when the page opens, so the RSSI group
                // starts enabled.
                Assert.True(p.Get(() => C<GroupBox>(p, "groupBox_Outputformat_RSSI_Output").Enabled));
                Check(p, "radioButton_OutputFormat_RSSI_Output_On", true);
                // Ok clicks by control name. Here the named control is a radio button, and its
                // click sends the RSSI setting.
                Ok(p, "radioButton_OutputFormat_set_RSSI_Output");
                // With RSSI on, the main tab also shows a signal strength for the tag.
                ProgramHost.Until(() => shown() == "276 000000012345 TRUE 1 180", "the FDX-B tag with its signal strength");

                // Choosing the custom format disables the RSSI group and enables the custom format
                // group.
                Check(p, "radioButton_OutputFormat_CustomFormat", true);
                Assert.False(p.Get(() => C<GroupBox>(p, "groupBox_Outputformat_RSSI_Output").Enabled));
                Assert.True(p.Get(() => C<GroupBox>(p, "groupBox_Custom_Format").Enabled));
                Index(p, "comboBox_CustomFormat_IdCode", 1);
                Index(p, "comboBox_CustomFormat_TagType", 1);
                Index(p, "comboBox_CustomFormat_ExtendedCode", 1);
                Index(p, "comboBox_CustomFormat_CountryCode", 1);
                Index(p, "comboBox_CustomFormat_LeadingZeros", 1);
                Index(p, "comboBox_CustomFormat_AnimalFlag", 1);
                // Every combo takes index 1 except the field delimiter, which takes index 2. The
                // read back below is compared against this same pattern.
                Index(p, "comboBox_CustomFormat_FieldDelimiter", 2);
                Index(p, "comboBox_CustomFormat_AntennaNr", 1);
                // The custom fields are set first, then the output format itself.
                Ok(p, "btn_set_Custom_Format");
                Ok(p, "btn_set_Output_Format");
                // In this format no signal strength is shown, so the joined text ends in a space
                // after the antenna number.
                ProgramHost.Until(() => shown() == "528 000000098765 TRUE 2 ", "the HDX-RW tag read from the custom format");
                string[] combos = { "comboBox_CustomFormat_IdCode", "comboBox_CustomFormat_TagType", "comboBox_CustomFormat_ExtendedCode",
                    "comboBox_CustomFormat_CountryCode", "comboBox_CustomFormat_LeadingZeros", "comboBox_CustomFormat_AnimalFlag", "comboBox_CustomFormat_FieldDelimiter", "comboBox_CustomFormat_AntennaNr" };
                // All combos go to 0 and the format radio to ASCII, so the gets must bring back
                // the custom format and the pattern 1, 1, 1, 1, 1, 1, 2, 1.
                foreach (string c in combos) Index(p, c, 0);
                Check(p, "radioButton_OutputFormat_ASCII", true);
                Ok(p, "btn_get_Output_Format");
                Ok(p, "btn_get_Custom_Format");
                Assert.True(Checked(p, "radioButton_OutputFormat_CustomFormat"));
                // The indexes are read in the same order as the combos array.
                Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 2, 1 }, combos.Select(c => Index(p, c)).ToArray());

                // The start character goes with the ISO 24631 format only.
                Check(p, "radioButton_OutputFormat_ISO24631", true);
                // Choosing the ISO 24631 format enables the start character group.
                Assert.True(p.Get(() => C<GroupBox>(p, "groupBox_OutputFormat_Start_character").Enabled));
                // The start character can be entered in hex form with a 0x prefix and is read back
                // as a single character.
                Text(p, "txt_OutputFormat_StartCharacter", "0x3E");
                Ok(p, "btn_OutputFormat_set_Start_character");
                Ok(p, "btn_set_Output_Format");
                Text(p, "txt_OutputFormat_StartCharacter", "");
                Ok(p, "btn_OutputFormat_get_Start_character");
                // The get shows the character itself, not the 0x form.
                Assert.Equal(">", Text(p, "txt_OutputFormat_StartCharacter"));
                // A lone 0 is taken as the character 0, not as a number, and is read back
                // unchanged.
                Text(p, "txt_OutputFormat_StartCharacter", "0");   // one character, not the hex form
                Ok(p, "btn_OutputFormat_set_Start_character");
                Text(p, "txt_OutputFormat_StartCharacter", "");
                Ok(p, "btn_OutputFormat_get_Start_character");
                Assert.Equal("0", Text(p, "txt_OutputFormat_StartCharacter"));
                // The hex start character is set back, and the following tag arrives in ISO 24631
                // form.
                Text(p, "txt_OutputFormat_StartCharacter", "0x3E");
                Ok(p, "btn_OutputFormat_set_Start_character");
                // This line has no antenna number and no signal strength, so the joined text ends
                // in two spaces.
                ProgramHost.Until(() => shown() == "999 000000067890 TRUE  ", "the HDX tag read from the ISO 24631 line (it has no antenna number)");
            }
        }

        // ------------------------------------------------------------------ Synchronization

        [Fact]
        public void Synchronization_tab_sets_the_mode_and_only_the_settings_of_that_mode()
        {
            using (var p = Start())
            {
                // The mode radios switch between the wireless group and the wired group, so that
                // only one of them is enabled at a time.
                Show(p, "tabPage_Synchroization");
                var wireless = C<GroupBox>(p, "groupBox_WirelessSync_Level");
                var wired = C<GroupBox>(p, "groupBox_Wiredsync");
                Check(p, "radioButton_SyncMode_WirelessSync", true);
                Assert.True(p.Get(() => wireless.Enabled));
                Assert.False(p.Get(() => wired.Enabled));
                Ok(p, "btn_set_Sync_mode");
                // The level is set to 100, the bar moved to 0, and the get must bring back 100.
                Value(p, "trackBar_WirelessSync_Level", 100);
                Ok(p, "btn_set_WirelessSync_Level");
                Value(p, "trackBar_WirelessSync_Level", 0);
                Ok(p, "btn_get_WirelessSync_Level");
                Assert.Equal(100, Value(p, "trackBar_WirelessSync_Level"));
                // The volt label is updated after the bar moves, so it is awaited rather than read
                // at once.
                ProgramHost.Until(() => Text(p, "lab_Wireless_sync_Level") == "1.294V", "the level shown in volts");

                // The wired slave mode enables the wired group and disables the wireless one.
                Check(p, "radioButton_SyncMode_WiredSync_SlaveOnly", true);
                Assert.False(p.Get(() => wireless.Enabled));
                Assert.True(p.Get(() => wired.Enabled));
                Check(p, "radioButton_WiredSync_Degree_180", true);
                Ok(p, "btn_set_Sync_mode");
                Ok(p, "btn_set_Wiredsync_Degree");
                // The mode and the degree are changed locally. The gets must restore the wired
                // slave mode and 180 degrees.
                Check(p, "radioButton_SyncMode_NoSync", true);
                Check(p, "radioButton_WiredSync_Degree_0", true);
                Ok(p, "btn_get_Sync_mode");
                Ok(p, "btn_get_Wiredsync_Degree");
                Assert.True(Checked(p, "radioButton_SyncMode_WiredSync_SlaveOnly"));
                Assert.True(Checked(p, "radioButton_WiredSync_Degree_180"));
                // The groups follow the mode read back, not the mode checked locally before the
                // get.
                Assert.True(p.Get(() => wired.Enabled));
                Assert.False(p.Get(() => wireless.Enabled));
            }
        }

        // ------------------------------------------------------------------ Module

        [Fact]
        public void Module_tab_shows_the_module_and_sets_its_power_and_baud_rate()
        {
            using (var p = Start())
            {
                // The module label shows the Form1.ModulTyp value for the connected module, and
                // its picture is visible.
                Show(p, "tabPage_Module");
                Assert.Equal(Form1.ModulTyp.AET100, Text(p, "lab_Module_Info"));
                Assert.True(p.Get(() => C<PictureBox>(p, "pictureBox_AET100").Visible));
                // Power is turned off and baud index 2 is set. The radios and the combo are then
                // changed locally before the gets.
                Check(p, "radioButton_Module_Power_Disable", true);
                Ok(p, "btn_set_Module_Power");
                Index(p, "comboBox_Module_BaudRate", 2);
                Ok(p, "btn_set_Module_Baudrate");
                Check(p, "radioButton_Module_Power_Enable", true);
                Index(p, "comboBox_Module_BaudRate", 4);
                Ok(p, "btn_get_Module_Power");
                Ok(p, "btn_get_Module_Baudrate");
                Ok(p, "btn_get_Module_Typ");
                Assert.True(Checked(p, "radioButton_Module_Power_Disable"));
                Assert.Equal(2, Index(p, "comboBox_Module_BaudRate"));
                // After the type is read again, the label shows the ModulTyp value for the
                // switched-off module.
                Assert.Equal(Form1.ModulTyp.AET100off, Text(p, "lab_Module_Info"));
                int log = p.ReaderLog().Length;
                // The reset is checked only by its command, 0x71, in the log.
                Ok(p, "btn_Module_Reset");
                Assert.Contains("cmd 0x71", LogSince(p, log));
            }
        }

        // ------------------------------------------------------------------ Bluetooth

        [Fact]
        public void Bluetooth_tab_sets_the_module_settings_and_keeps_the_peer_history_to_the_next_start()
        {
            // The program's home folder is kept after the first host is disposed, so a second
            // program can start from the same saved settings.
            string home;
            using (var p = Start())
            {
                home = p.Home;
                Show(p, "tabPage_BT");
                Assert.Equal("ABT100 V2.01", Text(p, "txt_BT_Version"));
                // Version and device address are read when the connection is made and shown on
                // this page.
                Assert.Equal("00:50:C4:BC:61:4E", Text(p, "txt_BT_BdAddress"));
                Check(p, "radioButton_BT_Enable", true);
                Ok(p, "btn_set_BT_enable");
                Check(p, "radioButton_BT_Mode_Slave", true);
                Ok(p, "btn_set_BT_Mode");
                Text(p, "txt_BT_Passkey", "4711");
                Ok(p, "btn_set_BT_Passkey");
                // The address box keeps hex digits only and marks an address that is not 12 digits.
                Text(p, "txt_BT_PeerAddress", "00:12:ab");
                Assert.Equal("0012AB", Text(p, "txt_BT_PeerAddress"));
                // Six digits are not a full address, so the box is marked orange. With twelve
                // digits it goes back to white.
                Assert.Equal(System.Drawing.Color.Orange, p.Get(() => C<TextBox>(p, "txt_BT_PeerAddress").BackColor));
                Text(p, "txt_BT_PeerAddress", "00:12:ab:34:cd:56");
                Assert.Equal(System.Drawing.Color.White, p.Get(() => C<TextBox>(p, "txt_BT_PeerAddress").BackColor));
                Text(p, "txt_BT_PeerName", "Scale");
                // Setting the peer address adds an entry made of the address, a semicolon and the
                // name to the history combo.
                Ok(p, "btn_set_BT_PeerAddress");
                var history = C<ComboBox>(p, "comboBox_BT_History");
                Assert.Equal(new[] { "0012AB34CD56;Scale" }, p.Get(() => history.Items.Cast<object>().Select(o => o.ToString()).ToArray()));

                // Every setting is overwritten locally, and get all must bring them back from the
                // module.
                Check(p, "radioButton_BT_Disable", true);
                Check(p, "radioButton_BT_Mode_Master", true);
                Text(p, "txt_BT_Passkey", "");
                Text(p, "txt_BT_PeerAddress", "");
                Ok(p, "btn_BT_get_all");
                Assert.True(Checked(p, "radioButton_BT_Enable"));
                Assert.True(Checked(p, "radioButton_BT_Mode_Slave"));
                Assert.Equal("4711", Text(p, "txt_BT_Passkey"));
                // The peer address comes back as twelve hex digits without separators.
                Assert.Equal("0012AB34CD56", Text(p, "txt_BT_PeerAddress"));
                // Disconnected first: quitting while tags still come in is left to the start tests.
                p.Form.Disconnect();
                // Quitting through the menu lets the program save its settings, including the
                // history, into home.
                p.Click("quit_toolStripMenuItem");
            }
            // A second program is started without a reader, in the same home folder, to read what
            // the first one saved.
            using (var p = new ProgramHost().StartProgram(home))
            {
                var history = C<ComboBox>(p, "comboBox_BT_History");
                // The history entry has survived the restart.
                Assert.Equal(new[] { "0012AB34CD56;Scale" }, p.Get(() => history.Items.Cast<object>().Select(o => o.ToString()).ToArray()));
                // The newest entry is chosen and fills the address and name boxes.
                Assert.Equal("0012AB34CD56 Scale", Text(p, "txt_BT_PeerAddress") + " " + Text(p, "txt_BT_PeerName"));
            }
        }

        // ------------------------------------------------------------------ WLAN, WLAN (alternative)

        [Fact]
        public void WLAN_tab_sets_the_network_settings_and_enables_the_fields_of_the_chosen_protocol()
        {
            using (var p = Start())
            {
                // The protocol radios enable the fields that protocol uses. The other settings are
                // set, overwritten locally and read back with get all.
                Show(p, "tabPage_WLAN");
                Assert.Equal("AWF100 V1.03", Text(p, "txt_WLAN_Version"));
                var local = C<GroupBox>(p, "groupBox_WLAN_LocalPort");
                var host = C<GroupBox>(p, "groupBox_WLAN_HostIpAddress");
                // As a TCP server the local port is used and the host address is not.
                Check(p, "radioButton_WLAN_Protocol_TCP_Server", true);
                Assert.True(p.Get(() => local.Enabled));
                Assert.False(p.Get(() => host.Enabled));
                // As a TCP client the host address is used and the local port is not. This setting
                // is then sent to the module.
                Check(p, "radioButton_WLAN_Protocol_TCP_Client", true);
                Assert.False(p.Get(() => local.Enabled));
                Assert.True(p.Get(() => host.Enabled));
                Ok(p, "btn_set_WLAN_Protocol");

                Check(p, "radioButton_WLAN_Power_Enable", true);
                Ok(p, "btn_set_WLAN_Power");
                Text(p, "txt_WLAN_SSID", "herd-gate");
                Ok(p, "btn_set_WLAN_SSID");
                // Index 0 is the authentication written to the module. Index 1 is chosen locally
                // below before the read back.
                Index(p, "comboBox_WLAN_Authentication", 0);
                Ok(p, "btn_set_WLAN_Authentication");
                Text(p, "txt_WLAN_PassPhrase", "milking parlour");
                Ok(p, "btn_set_WLAN_PassPhrase");
                Check(p, "radioButton_WLAN_DeviceMode_AP", true);
                Ok(p, "btn_set_WLAN_DeviceMode");
                // The host address is written as four boxes, one per octet.
                Text(p, "txt_WLAN_HostIpAddress_0", "127"); Text(p, "txt_WLAN_HostIpAddress_1", "0");
                Text(p, "txt_WLAN_HostIpAddress_2", "0"); Text(p, "txt_WLAN_HostIpAddress_3", "1");
                Ok(p, "btn_set_WLAN_HostIpAddress");
                Text(p, "txt_WLAN_HostPort", "4001");
                Ok(p, "btn_set_WLAN_HostPort");

                // Every setting is overwritten locally. Only the first octet box is cleared, and
                // only that box is checked afterwards.
                Check(p, "radioButton_WLAN_Protocol_UDP", true);
                Check(p, "radioButton_WLAN_Power_Disable", true);
                Check(p, "radioButton_WLAN_DeviceMode_STA", true);
                Index(p, "comboBox_WLAN_Authentication", 1);
                foreach (var f in new[] { "txt_WLAN_SSID", "txt_WLAN_PassPhrase", "txt_WLAN_HostIpAddress_0", "txt_WLAN_HostPort" }) Text(p, f, "");
                Ok(p, "btn_WLAN_get_all");
                Assert.True(Checked(p, "radioButton_WLAN_Protocol_TCP_Client"));
                Assert.True(Checked(p, "radioButton_WLAN_Power_Enable"));
                Assert.True(Checked(p, "radioButton_WLAN_DeviceMode_AP"));
                Assert.Equal(0, Index(p, "comboBox_WLAN_Authentication"));
                Assert.Equal("herd-gate", Text(p, "txt_WLAN_SSID"));
                Assert.Equal("milking parlour", Text(p, "txt_WLAN_PassPhrase"));
                Assert.Equal("127", Text(p, "txt_WLAN_HostIpAddress_0"));
                Assert.Equal("4001", Text(p, "txt_WLAN_HostPort"));
                // The local port group follows the TCP client protocol read back and is disabled
                // again.
                Assert.False(p.Get(() => local.Enabled));
            }
        }

        [Fact]
        public void WLAN_tab_of_an_ASR550_sets_the_IP_and_access_point_frames()
        {
            // With this version string the alternative WLAN page takes the place of the normal
            // one.
            using (var p = Start("--version \"ASR550 V1.82\""))
            {
                Assert.True(Shown(p, "tabPage_WLAN_alt"));
                Assert.False(Shown(p, "tabPage_WLAN"));
                Show(p, "tabPage_WLAN_alt");
                // Each prefix plus a digit from 0 to 3 names one octet box. The values are split
                // at the dots into those four boxes.
                string[] ip = { "txt_WLAN_Ip_Address_", "txt_WLAN_Ip_Netmask_", "txt_WLAN_Ip_Gateway_", "txt_WLAN_Ip_Host_" };
                string[] values = { "127.0.0.1", "255.0.0.0", "127.0.0.1", "127.0.0.1" };
                // For each of the four addresses, its four octets are written into the boxes named
                // by the prefix and the octet number.
                for (int i = 0; i < ip.Length; i++)
                    for (int j = 0; j < 4; j++) Text(p, ip[i] + j, values[i].Split('.')[j]);
                Text(p, "txt_WLAN_Ip_Port", "2101");
                Check(p, "radioButton_WLAN_Ip_DhcpOn", true);
                Check(p, "checkBox_WLAN_Ip_Protocol_UDP", false);
                Check(p, "checkBox_WLAN_Ip_Protocol_TCP", true);
                // UDP is off and TCP is on.
                Ok(p, "btn_set_WLAN_Ip");
                Text(p, "txt_WLAN_AP_Ssid", "herd-gate");
                // WEP takes the 26 hex digit key, the WPA modes the password of at most 16 characters.
                Index(p, "comboBox_WLAN_AP_Authentication", 1);
                Assert.True(p.Get(() => C<TextBox>(p, "txt_WLAN_AP_Key").Enabled));
                Assert.False(p.Get(() => C<TextBox>(p, "txt_WLAN_AP_Password").Enabled));
                // The key box keeps only hex digits, so 00-11-22-33 becomes 00112233. It is marked
                // orange because eight digits are fewer than the 26 a full key needs.
                Text(p, "txt_WLAN_AP_Key", "00-11-22-33");
                Assert.Equal("00112233", Text(p, "txt_WLAN_AP_Key"));
                Assert.Equal(System.Drawing.Color.Orange, p.Get(() => C<TextBox>(p, "txt_WLAN_AP_Key").BackColor));
                // Index 2 turns this around: the key box is disabled and the password box is used
                // instead.
                Index(p, "comboBox_WLAN_AP_Authentication", 2);
                Assert.False(p.Get(() => C<TextBox>(p, "txt_WLAN_AP_Key").Enabled));
                // The password is longer than 16 characters. The read back below shows only its
                // first 16.
                Text(p, "txt_WLAN_AP_Password", "secret12secret12-too-long");
                Check(p, "radioButton_WLAN_AP_JoinAny", true);
                Ok(p, "btn_set_WLAN_AP");

                // Every field of both frames is cleared or changed, so the gets must restore them
                // all.
                for (int i = 0; i < ip.Length; i++)
                    for (int j = 0; j < 4; j++) Text(p, ip[i] + j, "");
                Text(p, "txt_WLAN_Ip_Port", "");
                Check(p, "radioButton_WLAN_Ip_DhcpOff", true);
                Check(p, "checkBox_WLAN_Ip_Protocol_TCP", false);
                Text(p, "txt_WLAN_AP_Ssid", "");
                Index(p, "comboBox_WLAN_AP_Authentication", 0);
                Text(p, "txt_WLAN_AP_Password", "");
                Check(p, "radioButton_WLAN_AP_JoinAdhoc", true);
                Ok(p, "btn_get_WLAN_Ip");
                Ok(p, "btn_get_WLAN_AP");
                for (int i = 0; i < ip.Length; i++)
                    Assert.Equal(values[i], string.Join(".", Enumerable.Range(0, 4).Select(j => Text(p, ip[i] + j))));
                Assert.Equal("2101", Text(p, "txt_WLAN_Ip_Port"));
                Assert.True(Checked(p, "radioButton_WLAN_Ip_DhcpOn"));
                Assert.True(Checked(p, "checkBox_WLAN_Ip_Protocol_TCP"));
                Assert.False(Checked(p, "checkBox_WLAN_Ip_Protocol_UDP"));
                Assert.Equal("herd-gate", Text(p, "txt_WLAN_AP_Ssid"));
                Assert.Equal(2, Index(p, "comboBox_WLAN_AP_Authentication"));
                // The password comes back as its first 16 characters.
                Assert.Equal("secret12secret12", Text(p, "txt_WLAN_AP_Password"));
                Assert.True(Checked(p, "radioButton_WLAN_AP_JoinAny"));
            }
        }

        // ------------------------------------------------------------------ LAN

        [Fact]
        public void LAN_tab_shows_the_module_status_and_sets_only_with_reader_priority()
        {
            using (var p = Start())
            {
                // The version, MAC address, device name and status are read when the connection is
                // made.
                Show(p, "tabPage_LAN");
                Assert.Equal("AET100 V1.10", Text(p, "txt_LAN_Version"));
                Assert.Equal("00:50:C2:BC:61:4E", Text(p, "txt_LAN_MAC"));
                Assert.Equal("ReaderStandIn", Text(p, "txt_LAN_DeviceName"));
                // The status box shows one tab-separated line per item, each ending in a newline.
                Assert.Equal("Status:\ton/port connected\nIPv4-Address:\t127.0.0.1\nSubnet:\t255.0.0.0\nGateway:\t127.0.0.1\nDNS:\t\t127.0.0.1\n",
                    Text(p, "richTextBox_LAN_Status"));

                // With the LAN module's own settings first, the reader's set buttons are off.
                string[] sets = { "btn_set_LAN_DeviceName", "btn_set_LAN_Protocol", "btn_set_LAN_LocalPort", "btn_set_LAN_RemoteIp", "btn_set_LAN_RemotePort", "btn_open_LAN_DHCP_seetings" };
                Assert.True(Checked(p, "radioButton_LAN_ConfigPriority_LAN"));
                // Assert.All fails on the first button whose Enabled state does not match.
                Assert.All(sets, b => Assert.False(p.Get(() => C<Button>(p, b).Enabled)));
                Check(p, "radioButton_LAN_ConfigPriority_Reader", true);
                Assert.All(sets, b => Assert.True(p.Get(() => C<Button>(p, b).Enabled)));
                Ok(p, "btn_set_LAN_ConfigPriority");

                Text(p, "txt_LAN_DeviceName", "Barn-7");
                Ok(p, "btn_set_LAN_DeviceName");
                // As a TCP server the remote IP group is disabled. As a TCP client the local port
                // group is disabled and the remote IP group enabled.
                Check(p, "radioButton_LAN_Protocol_TCP_Server", true);
                Assert.False(p.Get(() => C<GroupBox>(p, "groupBox_LAN_RemoteIp").Enabled));
                Check(p, "radioButton_LAN_Protocol_TCP_Client", true);
                Assert.False(p.Get(() => C<GroupBox>(p, "groupBox_LAN_LocalPort").Enabled));
                Assert.True(p.Get(() => C<GroupBox>(p, "groupBox_LAN_RemoteIp").Enabled));
                Ok(p, "btn_set_LAN_Protocol");
                int log = p.ReaderLog().Length;
                // The remote IP is set from the boxes as they are, with no values entered here.
                // The log must show the five data bytes of command 0x9D.
                Ok(p, "btn_set_LAN_RemoteIp");
                Assert.Contains("cmd 0x9D (157) dst 0xFF data [28 7F 00 00 01]", LogSince(p, log));
                Text(p, "txt_LAN_RemotePort", "4002");
                Ok(p, "btn_set_LAN_RemotePort");

                // Priority, protocol and three boxes are overwritten locally, and get all must
                // restore them.
                Check(p, "radioButton_LAN_ConfigPriority_LAN", true);
                Check(p, "radioButton_LAN_Protocol_UDP", true);
                foreach (var f in new[] { "txt_LAN_DeviceName", "txt_LAN_RemotePort", "txt_LAN_RemoteIp_0" }) Text(p, f, "");
                Ok(p, "btn_LAN_get_all");
                Assert.True(Checked(p, "radioButton_LAN_ConfigPriority_Reader"));
                Assert.True(Checked(p, "radioButton_LAN_Protocol_TCP_Client"));
                Assert.Equal("Barn-7", Text(p, "txt_LAN_DeviceName"));
                Assert.Equal("4002", Text(p, "txt_LAN_RemotePort"));
                Assert.Equal("127", Text(p, "txt_LAN_RemoteIp_0"));
            }
        }

        [Fact]
        public void LanDHCP_window_reads_the_module_address_and_sets_DHCP_and_the_netmask()
        {
            using (var p = Start())
            {
                Show(p, "tabPage_LAN");
                // The DHCP settings button works only with the reader's priority, so that priority
                // is chosen before the button is clicked.
                Check(p, "radioButton_LAN_ConfigPriority_Reader", true);
                p.Click("btn_open_LAN_DHCP_seetings");
                var dhcp = p.Window<LanDHCP>();
                var info = ProgramHost.Field<TextBox>(dhcp, "txt_Info_Box");
                // text reads a named control of the window. address joins the four octet boxes of
                // a prefix with dots.
                Func<string, string> text = n => p.Get(() => ProgramHost.Field<Control>(dhcp, n).Text);
                Func<string, string> address = n => string.Join(".", Enumerable.Range(0, 4).Select(i => text(n + i)));
                // Clicks a button in the window and waits until the window's info box ends in
                // success or failed and its static thread flag is off. It then asserts that the
                // step succeeded, much like Ok does for the main form.
                Action<string> run = b =>
                {
                    p.Do(() => ProgramHost.Field<Button>(dhcp, b).PerformClick());
                    ProgramHost.Until(() => Regex.IsMatch(p.Get(() => info.Text), "(success|failed)$") && !LanDHCP.bool_MyInfoThreadIsRunning, b + " done");
                    Assert.EndsWith("success", p.Get(() => info.Text));
                };
                // The window reads the module's addresses when it opens. Nothing can be checked
                // before that read ends.
                ProgramHost.Until(() => p.Get(() => info.Text).EndsWith("success") && !LanDHCP.bool_MyInfoThreadIsRunning, "the window's first read");
                Assert.Equal("127.0.0.1 255.0.0.0 127.0.0.1", address("txt_LAN_IpAddress_") + " " + address("txt_LAN_Netmask_") + " " + address("txt_LAN_Gateway_"));
                var ipGroup = ProgramHost.Field<GroupBox>(dhcp, "groupBox_LAN_IpAddress");
                // The address group is enabled only while DHCP is off.
                Assert.True(p.Get(() => ipGroup.Enabled));   // DHCP off: the address is set by hand

                // A get pressed while a set still runs: each press runs its own step.
                p.Do(() => { ProgramHost.Field<TextBox>(dhcp, "txt_LAN_Netmask_1").Text = "255"; ProgramHost.Field<Button>(dhcp, "btn_set_LAN_NetMask").PerformClick(); ProgramHost.Field<Button>(dhcp, "btn_get_LAN_GateWay").PerformClick(); });
                // The two results, one after the other, make the text end in success, colon,
                // success.
                ProgramHost.Until(() => p.Get(() => info.Text).EndsWith("success: success") && !LanDHCP.bool_MyInfoThreadIsRunning, "both steps");
                // The box is cleared so that the get must bring back 255 in the second octet.
                p.Do(() => ProgramHost.Field<TextBox>(dhcp, "txt_LAN_Netmask_1").Text = "");
                run("btn_get_LAN_NetMask");
                Assert.Equal("255.255.0.0", address("txt_LAN_Netmask_"));

                p.Do(() => ProgramHost.Field<TextBox>(dhcp, "txt_LAN_Netmask_1").Text = "255");
                run("btn_set_LAN_NetMask");
                // Enabling DHCP disables the address group at once, before anything is sent.
                p.Do(() => ProgramHost.Field<RadioButton>(dhcp, "radioButton_LAN_DHCP_Enable").Checked = true);
                Assert.False(p.Get(() => ipGroup.Enabled));
                run("btn_set_LAN_DHCP");
                // DHCP is turned off and the netmask box cleared locally, so get all must restore
                // both.
                p.Do(() => { ProgramHost.Field<RadioButton>(dhcp, "radioButton_LAN_DHCP_Disable").Checked = true; ProgramHost.Field<TextBox>(dhcp, "txt_LAN_Netmask_1").Text = ""; });
                run("btn_LAN_get_all_2");
                Assert.True(p.Get(() => ProgramHost.Field<RadioButton>(dhcp, "radioButton_LAN_DHCP_Enable").Checked));
                Assert.Equal("255.255.0.0", address("txt_LAN_Netmask_"));
                p.Do(() => dhcp.Close());

                // After the window closes, the main page's status shows the new subnet line.
                Ok(p, "btn_get_LAN_Status");
                Assert.Contains("Subnet:\t255.255.0.0\n", Text(p, "richTextBox_LAN_Status"));
                Ok(p, "btn_LAN_get_all");
                // The main page also has a DHCP radio, and get all fills it from the same setting.
                Assert.True(Checked(p, "radioButton_LAN_DHCP_Enable"));
            }
        }

        // ------------------------------------------------------------------ Mux

        [Fact]
        public void Mux_tab_lists_the_antennas_and_a_disabled_antenna_reads_no_more_tags()
        {
            using (var p = Start())
            {
                // Each row lists one multiplexer antenna. Cell 6 holds its enable flag, which
                // controls whether that antenna still reads tags.
                Show(p, "tabPage_Mux");
                var grid = C<DataGridView>(p, "dataGridView_Mux");
                // All cells of each row are joined by spaces. The last item is the enable flag,
                // written as True or False.
                Func<string[]> rows = () => p.Get(() => grid.Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray());
                // The label shows the Form1.MuxTyp value of the connected multiplexer.
                Assert.Equal(Form1.MuxTyp.AAS100, Text(p, "lab_Mux_TypSize"));
                Assert.Equal(new[] { "1 29V -2° 20 5 OK True", "2 26V 29° 20 5 OK True", "3 19V 48° 20 7 OK True", "4 15V 59° 20 9 OK True" }, rows());

                // Row 1 is antenna 2. Its enable cell is cleared directly in the grid and then
                // sent.
                p.Do(() => grid.Rows[1].Cells[6].Value = false);
                Ok(p, "btn_set_Mux_Antenna_Enable");
                // The speed is set to 5 and the settings are saved.
                Value(p, "trackBar_Mux_Speed", 5);
                Ok(p, "btn_set_Mux_Speed");
                Ok(p, "btn_set_Save_Mux_Settings");
                int log = p.ReaderLog().Length;
                // After six tags read with the new setting, none may have come from antenna 2.
                ProgramHost.Until(() => System.Text.RegularExpressions.Regex.Matches(LogSince(p, log), "tag out").Count >= 6, "six tags read");
                Assert.DoesNotContain(" ant 2 ", LogSince(p, log));

                // The bar is moved to 1, so the get must bring back 5.
                Value(p, "trackBar_Mux_Speed", 1);
                Assert.Equal("Info: get MUX Speed: success", Run(p, "btn_get_Mux_Speed"));
                Ok(p, "btn_get_Mux_Antenna_Status");
                Assert.Equal(5, Value(p, "trackBar_Mux_Speed"));
                // The speed label is worded from the speed read back.
                Assert.Equal("5 Slots per Antenna", Text(p, "lab_Mux_Speed_Info"));
                Assert.Equal(new[] { "True", "False", "True", "True" }, rows().Select(r => r.Split(' ').Last()).ToArray());

                // Polling shows each antenna once a pass with its enable state, so a set after it
                // keeps antenna 2 off.
                Check(p, "checkBox_get_Mux_Antenna_Status_Poll", true);
                System.Threading.Thread.Sleep(1500);
                Check(p, "checkBox_get_Mux_Antenna_Status_Poll", false);
                System.Threading.Thread.Sleep(700);
                // The enable flags are unchanged after polling, so the set that follows still
                // sends antenna 2 as disabled.
                Assert.Equal(new[] { "True", "False", "True", "True" }, rows().Select(r => r.Split(' ').Last()).ToArray());
                Ok(p, "btn_set_Mux_Antenna_Enable");
                Ok(p, "btn_get_Mux_Antenna_Status");
                Assert.Equal(new[] { "True", "False", "True", "True" }, rows().Select(r => r.Split(' ').Last()).ToArray());

                // With a multiplexer, the requested-ID mode offers the antenna for "get Last ID".
                var last = C<ComboBox>(p, "comboBox_get_last_ID");
                Assert.False(p.Get(() => last.Visible));
                // Only the mode radio is checked, with no set sent. The combo's visibility follows
                // that radio together with the multiplexer.
                Check(p, "radioButton_Mode_Requested_ID_output", true);
                Show(p, "tabPage_Main");
                Assert.True(p.Get(() => last.Visible));
            }
        }

        // ------------------------------------------------------------------ Reader status

        [Fact]
        public void Reader_status_tab_shows_only_with_the_internal_access_level_and_reads_the_ASR650_values()
        {
            using (var p = Start())
            {
                // At the normal access level the status page is not one of the tab control's
                // pages.
                Assert.False(Shown(p, "tabPage_ReaderStatus"));
                // The Info window's key sequence sets the level; reading all again sets up the window for it.
                p.Do(() => Form1.config.Access = Form1.str_AccessIntern);
                Ok(p, "btn_read_all");
                Assert.True(Shown(p, "tabPage_ReaderStatus"));
                Show(p, "tabPage_ReaderStatus");
                // The panel matching the reader version is the one shown.
                Assert.True(p.Get(() => C<Panel>(p, "panel_Reader_Status_ASR650").Visible));
                Ok(p, "btn_ReaderStatus_ASR650_PowerSupplyVoltage");
                Ok(p, "btn_ReaderStatus_ASR650_Temperature");
                Ok(p, "btn_ReaderStatus_ASR650_Antenna");
                // The eight boxes are checked in this order, joined by spaces and vertical bars.
                string[] fields = { "txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In", "txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf", "txt_ReaderStatus_ASR650_Temperature_µC",
                    "txt_ReaderStatus_ASR650_Antenna_U_Ant", "txt_ReaderStatus_ASR650_Antenna_Phase", "txt_ReaderStatus_ASR650_Antenna_CP_FDX",
                    "txt_ReaderStatus_ASR650_Antenna_Status", "txt_ReaderStatus_ASR650_Antenna_Impedance" };
                // Each button fills its own boxes. The joined text must then match this line.
                const string values = "12.0 V | 12.00 V | 40.0 °C | 30.0 V | -2° | 20 | OK | 5 Ω";
                Assert.Equal(values, string.Join(" | ", fields.Select(f => Text(p, f))));
                // The boxes are cleared, and get all must fill all eight again.
                foreach (string f in fields) Text(p, f, "");
                Ok(p, "btn_ReaderStatus_get_all");
                Assert.Equal(values, string.Join(" | ", fields.Select(f => Text(p, f))));   // all values in one request
                // get all also fills the receiver means and the wireless sync level, which shows
                // the word SyncOff.
                Assert.Equal("899 mV | 640 mV | 0 mV (SyncOff)", string.Join(" | ", new[] { "txt_ReaderStatus_Receiver_FDX_Mean", "txt_ReaderStatus_Receiver_HDX_Mean", "txt_ReaderStatus_Wirelesssync_Level" }.Select(f => Text(p, f))));
            }
        }

        // ------------------------------------------------------------------ Priretra Intern

        [Fact]
        public void Intern_tab_reads_FDX_B_raw_data_the_HitagS_temperature_and_the_FDX_ADV_memory()
        {
            // The internal page is there without any change of access level, unlike the status
            // page.
            using (var p = Start())
            {
                Assert.True(Shown(p, "tabPage_Priretra_Intern"));
                Show(p, "tabPage_Priretra_Intern");
                Ok(p, "btn_FDX_B_RawData");
                // The raw data is one text of 0 and 1 characters.
                string bits = Text(p, "txt_FDX_B_RawData");
                // 20 words of 32 bits; the reader's 16 bytes of telegram fill the first four.
                Assert.Equal(640, bits.Length);
                Assert.Contains('1', bits.Substring(0, 128));
                // Every character after the first 128 is 0.
                Assert.DoesNotContain('1', bits.Substring(128));
                Ok(p, "btn_Hitag_S_Get_Temperatur");
                // The temperature label shows one decimal place and °C.
                Assert.Equal("30.0°C", Text(p, "lab_Hitag_S_Temperatur"));

                // The FDX-ADV tag 276 000000054321 on antenna 2: its UID is the first 6 bytes of its code.
                p.Click("btn_FDX_ADV_Read_UID");
                ProgramHost.Until(() => Text(p, "txt_FDX_ADV") == "31 D4 00 00 00 45 ", "the FDX-ADV UID shown");
                p.Click("btn_FDX_ADV_Read_Block");
                Assert.Equal("31 D4 00 00 ", Text(p, "txt_FDX_ADV"));
                // Block 0xFF is past the last block, and the box shows NAK.
                p.Click("btn_FDX_ADV_Read_Block_0xFF");
                Assert.Equal("NAK", Text(p, "txt_FDX_ADV"));   // the tag has 32 blocks
            }
        }

        // ------------------------------------------------------------------ BT-RF channel

        [Fact]
        public void BT_RF_tab_sends_the_chosen_test_channel_to_the_Bluetooth_module()
        {
            // The page is hidden at start. It is added by calling tab_BT_RF_Visible by reflection.
            using (var p = Start())
            {
                // No reader model shows the page; it is there for the Bluetooth radio test.
                Assert.False(Shown(p, "tabPage_BT_RF"));
                // Passing true adds the page, so Show can then select it.
                p.Do(() => ProgramHost.Call(p.Form, "tab_BT_RF_Visible", true));
                Show(p, "tabPage_BT_RF");
                // Each channel's data byte is the channel number in hex: 0 is 00, 39 is 27 and 78
                // is 4E.
                var channels = new[] { Tuple.Create("radioButton_BT_RF_CH_0", "00"), Tuple.Create("radioButton_BT_RF_CH_39", "27"), Tuple.Create("radioButton_BT_RF_CH_78", "4E") };
                foreach (var c in channels)
                {
                    Check(p, c.Item1, true);
                    int log = p.ReaderLog().Length;
                    Ok(p, "btn_BT_RF_Set");
                    // The command is 0x9F, with the data bytes F0 and the channel byte.
                    Assert.Contains("cmd 0x9F (159) dst 0xFF data [F0 " + c.Item2 + "]", LogSince(p, log));
                }
                // Moving the bar switches to a manual channel.
                Value(p, "trackBar_BT_RF", 12);
                Assert.True(Checked(p, "radioButton_BT_RF_Off"));
                Assert.Equal("Manuel - 12", Text(p, "radioButton_BT_RF_Off"));
                // The mark comes after the bar moves, so only the set's command is in the log.
                int at = p.ReaderLog().Length;
                Ok(p, "btn_BT_RF_Set");
                // Bar value 12 goes out as the channel byte 0C.
                Assert.Contains("cmd 0x9F (159) dst 0xFF data [F0 0C]", LogSince(p, at));
            }
        }
    }
}
