/*
 * Drives the main window of a started program the way a user would, by clicking menu items and
 * filling dialogs on its UI thread. It then checks Form1.config, control texts, the reader's log
 * and files on disk. Most tests first start a reader and point a TCP or UDP link at its port.
 * Clicks that open a modal box are posted with BeginInvoke, which leaves the test thread free to
 * answer the box with AnswerFileDialog or p.Answer. Controls are read inside p.Get, while
 * Form1.config is read straight from the test thread. The update tests share a folder next to the
 * test assembly, which CopyUpdaters fills with updater executables and whose log file shows each
 * updater run.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Priretra.Tests
{
    /// <summary>
    /// The settings jobs of the main window, each from the program's start: the connection dialog,
    /// the connect button and link status, the device search, the tag log file, the device and
    /// sound menus, the reader settings file, the Info window and the firmware update entries.
    /// </summary>
    public class SettingsJobTests
    {
        /// <summary>
        /// Closes the program's other windows when disposed. Mono keeps them in
        /// Application.OpenForms after the main window has closed, where the next program's
        /// IsFormAlreadyOpen would find them.
        /// </summary>
        private sealed class OtherWindows : IDisposable
        {
            private readonly ProgramHost p;
            public OtherWindows(ProgramHost p) { this.p = p; }
            public void Dispose()
            {
                p.Do(() =>
                {
                    // ToList copies the list first, because closing a form removes it from
                    // OpenForms while the loop runs; the main window and any form that needs
                    // Invoke are left open.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != p.Form && !f.InvokeRequired).ToList()) f.Close();
                });
            }
        }

        private static T F<T>(object o, string name) { return ProgramHost.Field<T>(o, name); }

        /// <summary>Clicks a menu item or button of the main window that opens a modal box.</summary>
        private static void ClickLater(ProgramHost p, string control)
        {
            // The control is looked up on the test thread and the click is posted with
            // BeginInvoke, so the test thread is not held up while the modal box the click opens
            // waits for an answer.
            object c = F<object>(p.Form, control);
            // Menu entries are ToolStripItems, and any other control is cast to Button.
            p.Form.BeginInvoke((Action)(() => { if (c is ToolStripItem) ((ToolStripItem)c).PerformClick(); else ((Button)c).PerformClick(); }));
        }

        /// <summary>Answers an open or save file dialog with a file name and its Open/Save button.</summary>
        private static void AnswerFileDialog(ProgramHost p, string file, string button)
        {
            Form box = null;
            // Polls the UI thread until it reports a modal form, and the lambda stores that form
            // in box for the next step.
            ProgramHost.Until(() => (box = p.Get(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal))) != null, "a file dialog");
            p.Do(() =>
            {
                Control[] all = box.Controls.Cast<Control>().ToArray();
                // The file name box is the first control whose type is exactly ComboBox with the
                // DropDown style, so subclasses and drop-down lists are passed over.
                all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                // The button is found by its text, so the button argument must match the caption
                // the dialog shows, such as Save or Open.
                all.OfType<Button>().First(b => b.Text == button).PerformClick();
            });
        }

        private static string Text(ProgramHost p, object owner, string control)
        {
            // The control text is read inside p.Get, on the UI thread, and handed back to the
            // test.
            return p.Get(() => F<Control>(owner, control).Text);
        }

        /// <summary>The colour of the status dot, as its paint handler draws it.</summary>
        private static Color StatusColour(ProgramHost p)
        {
            return p.Get(() =>
            {
                var pic = F<PictureBox>(p.Form, "pic_Connection");
                using (var bmp = new Bitmap(pic.Width, pic.Height))
                {
                    // DrawToBitmap runs the paint handler into the bitmap, so the colour tested is
                    // the one actually drawn.
                    pic.DrawToBitmap(bmp, new Rectangle(0, 0, pic.Width, pic.Height));
                    // Samples the pixel at 22,22 and builds the Color again from its ARGB value,
                    // so the comparisons depend only on that value.
                    return Color.FromArgb(bmp.GetPixel(22, 22).ToArgb());
                }
            });
        }

        /// <summary>
        /// Waits until byt_ConnectionStatus equals status; for status 0 or 1 it also waits for
        /// bool_MyConnectionThreadIsRunning to turn false.
        /// </summary>
        private static void WaitStatus(ProgramHost p, byte status)
        {
            // A stopped link also has its connection thread ended.
            ProgramHost.Until(() => p.Form.byt_ConnectionStatus == status && (status > 1 || !p.Form.bool_MyConnectionThreadIsRunning), "link status " + status);
        }

        // Connection dialog ------------------------------------------------------------------

        [Fact]
        public void Connection_dialog_tcp_with_loopback_stores_the_link_connects_and_shows_it_again()
        {
            // StartReader gives a reader listening on p.Port, and OtherWindows closes the dialog
            // that is opened again at the end.
            using (var p = new ProgramHost().StartReader().StartProgram())
            using (new OtherWindows(p))
            {
                p.Do(() => Form1.config.Sound = false);
                p.Click("comport_ToolStripMenuItem");
                var c = p.Window<Connection>();
                p.Do(() =>
                {
                    F<RadioButton>(c, "radioButtonTcp").Checked = true;
                    F<Button>(c, "btn_Loopback").PerformClick();
                    F<NumericUpDown>(c, "numericUpDown_Port").Value = p.Port;
                    F<Button>(c, "btn_OK").PerformClick();
                });
                // OK has stored the choice in Form1.config by the time p.Do returns, so the config
                // can be checked at once.
                Assert.Equal(Form1.str_ConnectionTcpClient, Form1.config.Connection);
                Assert.Equal("127.0.0.1", Form1.config.DeviceIP);
                Assert.Equal(p.Port, Form1.config.DevicePort);
                // IsFormAlreadyOpen returning null shows that OK closed the dialog.
                Assert.Null(p.Get(() => MyTools.IsFormAlreadyOpen(typeof(Connection))));
                WaitStatus(p, Form1.CONNECTION_STATUS.Connected);
                // The reader's log shows that it received a frame with command 0x09 after the
                // connect.
                Assert.Contains("cmd 0x09", p.ReaderLog());

                // Opened again, the dialog shows what OK stored.
                p.Click("comport_ToolStripMenuItem");
                c = p.Window<Connection>();
                Assert.True(p.Get(() => F<RadioButton>(c, "radioButtonTcp").Checked));
                // The four IP boxes are read on the UI thread and joined with dots to compare with
                // the stored address.
                Assert.Equal("127.0.0.1", p.Get(() => string.Join(".", new[] { "numericUpDownIp0", "numericUpDownIp1", "numericUpDownIp2", "numericUpDownIp3" }.Select(n => F<NumericUpDown>(c, n).Value))));
                Assert.Equal(p.Port, p.Get(() => (int)F<NumericUpDown>(c, "numericUpDown_Port").Value));
                p.Do(() => F<Button>(c, "btn_Cancel").PerformClick());
            }
        }

        [Fact]
        public void Connection_dialog_udp_stores_device_and_local_port_and_talks_over_udp()
        {
            // Takes two free ports, one for the reader's UDP end and one for the program's local
            // end.
            int udp = ProgramHost.FreePort(), local = ProgramHost.FreePort();
            using (var p = new ProgramHost().StartReader("--udp-port " + udp).StartProgram())
            using (new OtherWindows(p))
            {
                p.Do(() => Form1.config.Sound = false);
                p.Click("comport_ToolStripMenuItem");
                var c = p.Window<Connection>();
                p.Do(() =>
                {
                    F<RadioButton>(c, "radioButtonUdp").Checked = true;
                    F<Button>(c, "btn_Loopback").PerformClick();
                    F<NumericUpDown>(c, "numericUpDown_Port").Value = udp;
                    F<NumericUpDown>(c, "numericUpDown_LocalPort").Value = local;
                    F<Button>(c, "btn_OK").PerformClick();
                });
                Assert.Equal(Form1.str_ConnectionUdp, Form1.config.Connection);
                Assert.Equal(udp, Form1.config.DevicePort);
                Assert.Equal(local, Form1.config.LocalPort);
                WaitStatus(p, Form1.CONNECTION_STATUS.Connected);
                Assert.Contains("udp 127.0.0.1:" + local + " cmd 0x09", p.ReaderLog());
                // The label shows device port and local port as UDP - ip:port (:local), and it is
                // polled because it may be drawn after the status changes.
                ProgramHost.Until(() => Text(p, p.Form, "lab_Connection1") == "UDP - 127.0.0.1:" + udp + " (:" + local + ")", "UDP link label");
            }
        }

        // Connect button ---------------------------------------------------------------------

        [Fact]
        public void Connect_button_connects_and_disconnects_with_status_texts_and_colours()
        {
            using (var p = new ProgramHost().StartReader().StartProgram())
            {
                // The link is set directly in config, without the dialog, before the connect
                // button is clicked.
                p.Do(() =>
                {
                    Form1.config.Sound = false;
                    Form1.config.Connection = Form1.str_ConnectionTcpClient;
                    Form1.config.DeviceIP = "127.0.0.1";
                    Form1.config.DevicePort = p.Port;
                });
                p.Click("btn_Connect");
                // The connected text is awaited because connecting finishes on the connection
                // thread, after the click has returned.
                ProgramHost.Until(() => Text(p, p.Form, "lab_Connection2") == "Connected - Add:255", "connected text");
                Assert.Equal("TCP Client - 127.0.0.1:" + p.Port, Text(p, p.Form, "lab_Connection1"));
                Assert.Equal("Disconnect", Text(p, p.Form, "btn_Connect"));
                // Green is compared as an ARGB value, since StatusColour returns a colour built
                // from the pixel.
                Assert.Equal(Color.Green.ToArgb(), StatusColour(p).ToArgb());
                Assert.True(Form1.config.ConnectionStatus);

                p.Click("btn_Connect");
                ProgramHost.Until(() => Text(p, p.Form, "lab_Connection2") == "Disconnected", "disconnected text");
                Assert.Equal("Connect", Text(p, p.Form, "btn_Connect"));
                Assert.Equal(Color.Red.ToArgb(), StatusColour(p).ToArgb());
                Assert.False(Form1.config.ConnectionStatus);
                // The reader's log shows that it saw the program close the link.
                ProgramHost.Until(() => p.ReaderLog().Contains(" disconnected"), "the reader sees the link closed");
            }
        }

        [Fact]
        public void Connect_to_nothing_or_a_lost_reader_shows_the_port_error_in_black_and_opens_the_dialog_to_choose_again()
        {
            using (var p = new ProgramHost().StartReader().StartProgram())
            using (new OtherWindows(p))
            {
                p.Do(() =>
                {
                    Form1.config.Connection = Form1.str_ConnectionTcpClient;
                    Form1.config.DeviceIP = "127.0.0.1";
                    // Takes a free port with nobody listening on it, so the connect cannot open.
                    Form1.config.DevicePort = ProgramHost.FreePort();
                });
                p.Click("btn_Connect");
                ProgramHost.Until(() => Text(p, p.Form, "lab_Connection2") == "Error: Can't open port", "error text");
                Assert.Equal(Form1.CONNECTION_STATUS.ConnectionError, p.Form.byt_ConnectionStatus);
                Assert.Equal("Connect", Text(p, p.Form, "btn_Connect"));
                // An error draws the status dot black, not the red of a plain disconnect.
                Assert.Equal(Color.Black.ToArgb(), StatusColour(p).ToArgb());
                Assert.False(Form1.config.ConnectionStatus);

                // Closed without a choice, the dialog the error opened stays closed when the status
                // is drawn again; the menu opens it, and it connects to the right port.
                var first = p.Window<Connection>();
                p.Do(() => first.Close());
                // Refresh makes the label paint now, inside the UI call, so the check after it
                // sees the effect of that paint.
                p.Do(() => F<Label>(p.Form, "lab_Connection1").Refresh());
                Assert.Null(p.Get(() => MyTools.IsFormAlreadyOpen(typeof(Connection))));
                p.Click("comport_ToolStripMenuItem");
                var c = p.Window<Connection>();
                p.Do(() =>
                {
                    F<NumericUpDown>(c, "numericUpDown_Port").Value = p.Port;
                    F<Button>(c, "btn_OK").PerformClick();
                });
                ProgramHost.Until(() => Text(p, p.Form, "lab_Connection2") == "Connected - Add:255", "connected text");

                // The reader goes away: the watchdog reopens the link, which fails with the same
                // error and opens the dialog again.
                p.StopReader();
                ProgramHost.Until(() => Text(p, p.Form, "lab_Connection2") == "Error: Can't open port", "error text once the reader is gone");
                // The error opens a new Connection window instead of bringing back the one already
                // used.
                Assert.NotSame(c, p.Window<Connection>());
            }
        }

        // Search connection ------------------------------------------------------------------

        [Fact]
        public void Search_connection_drops_the_link_probes_the_serial_ports_and_lists_no_reader()
        {
            // Connect first brings up a TCP link, so the test can show that the search drops it.
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            using (new OtherWindows(p))
            {
                p.Click("searchConnectionToolStripMenuItem");
                var d = p.Window<Device_Search>();
                p.Do(() => F<Button>(d, "btn_Search").PerformClick());
                // The search keeps running after the click, so the test polls until the info box
                // says it stopped and the button shows search again.
                ProgramHost.Until(() => Text(p, d, "txt_Info") == "Info: search stopped", "search stopped");
                Assert.Equal("search", Text(p, d, "btn_Search"));
                // With no device found, the list stays empty and is enabled again.
                Assert.Equal(0, p.Get(() => F<ListBox>(d, "listBox_Devices").Items.Count));
                Assert.True(p.Get(() => F<ListBox>(d, "listBox_Devices").Enabled));
                // The search works on the serial link: the TCP link is dropped and the setting
                // stays on serial.
                WaitStatus(p, Form1.CONNECTION_STATUS.Disconnected);
                // Connection stays set to serial after the search.
                Assert.Equal(Form1.str_ConnectionSerial, Form1.config.Connection);
            }
        }

        // Log file ---------------------------------------------------------------------------

        [Fact]
        public void Log_file_window_switches_the_log_on_and_each_known_tag_is_written_once()
        {
            using (var p = new ProgramHost().StartReader().StartProgram())
            using (new OtherWindows(p))
            {
                string folder = Path.Combine(p.Home, "tag logs");
                Directory.CreateDirectory(folder);
                p.Do(() => Form1.config.FilePathLogFile = folder);
                p.Connect();

                p.Click("logFileToolStripMenuItem");
                var w = p.Window<Log_File>();
                p.Do(() =>
                {
                    F<RadioButton>(w, "radioButton_on").Checked = true;
                    F<CheckBox>(w, "checkBox_Ignore_Known_Tags").Checked = true;
                });
                // With Ignore Known Tags on, the Ignore Double Reads box is disabled.
                Assert.False(p.Get(() => F<CheckBox>(w, "checkBox_Ignore_Double_Reads").Enabled));
                // Apply is posted with BeginInvoke because it opens the modal folder dialog, which
                // p.Answer then confirms.
                p.Form.BeginInvoke((Action)(() => F<Button>(w, "btn_Apply").PerformClick()));
                p.Answer("OK");   // the folder dialog, opened at config.FilePathLogFile
                // Apply writes the settings one after another and then closes the window.
                ProgramHost.Until(() => p.Get(() => MyTools.IsFormAlreadyOpen(typeof(Log_File))) == null, "Log File window closed");
                // All three settings are in config once the window has closed.
                Assert.True(Form1.config.LogFile_Enable);
                Assert.True(Form1.config.LogFile_IgnoreKnownTags);
                Assert.Equal(folder, Form1.config.FilePathLogFile);

                // The stand-in sends its four tags in turn, one each 500 ms: six more cover them all.
                Func<int> sent = () => p.ReaderLog().Split('\n').Count(l => l.Contains("tag out"));
                // Counts the tag lines in the reader's log, so the wait below is measured in tags
                // sent and not in time.
                int before = sent();
                ProgramHost.Until(() => sent() >= before + 6, "six more tags");

                // Switching the log off closes the file.
                p.Click("logFileToolStripMenuItem");
                w = p.Window<Log_File>();
                // Opened again, the window shows the log as switched on.
                Assert.True(p.Get(() => F<RadioButton>(w, "radioButton_on").Checked));
                p.Do(() =>
                {
                    F<RadioButton>(w, "radioButton_off").Checked = true;
                    F<Button>(w, "btn_Apply").PerformClick();
                });
                // The off switch and Apply happen in the same p.Do, so LogFile_Enable is already
                // false when it returns.
                Assert.False(Form1.config.LogFile_Enable);

                // Single shows that one file was used for the whole time the log was on.
                string file = Directory.GetFiles(folder).Single();
                Assert.Contains("LogFile ", Path.GetFileName(file));
                // The file name carries the device name, version and number read from the reader.
                Assert.Contains("ASR650 V2.20 #0012345678", Path.GetFileName(file));
                string[] lines = File.ReadAllLines(file);
                // Index 1 holds the column header CC NID, and the tag lines start at index 2.
                Assert.Equal("CC NID", lines[1]);
                // Each of the four ids appears once, and the lines are sorted because their
                // arrival order depends on when logging started.
                Assert.Equal(new[] { "276 000000012345", "276 000000054321", "528 000000098765", "999 000000067890" },
                             lines.Skip(2).OrderBy(l => l).ToArray());
            }
        }

        [Fact]
        public void Log_file_ignores_double_reads_or_known_tags_and_adds_the_chosen_columns()
        {
            // No reader is needed here, because tags go straight into the form's logging method.
            using (var p = new ProgramHost().StartProgram())
            {
                string folder = Path.Combine(p.Home, "logs");
                Directory.CreateDirectory(folder);
                // Logs the national ids in turn as Show_Tag does, closes the file and returns its tag lines.
                Func<bool, bool, string[], string[]> log = (known, dbl, ids) => p.Get(() =>
                {
                    // The whole run happens inside p.Get, so the settings, the logging and the
                    // closing of the file all happen in one UI call.
                    Form1.config.LogFile_Enable = true;
                    Form1.config.LogFile_IgnoreKnownTags = known;
                    Form1.config.LogFile_IgnoreDoubleReads = dbl;
                    Form1.config.FilePathLogFile = folder;
                    // Each id is logged with country 276, antenna 2 and a 13-byte all-zero raw
                    // record, called by name through ProgramHost.Call.
                    foreach (string id in ids)
                        ProgramHost.Call(p.Form, "Log_File_add_Tag", "276", id, "2", new byte[13]);
                    // Tag_List_Stop closes the log file, so the file can be read and deleted.
                    p.Form.Tag_List_Stop();
                    string file = Directory.GetFiles(folder).Single();
                    string[] lines = File.ReadAllLines(file);
                    // Deleting the file lets the next run's Single find only its own file.
                    File.Delete(file);
                    return lines.Skip(2).ToArray();
                });

                // With known tags ignored, 12345, 12345, 777, 12345 gives only the first 12345 and
                // the 777, each id padded to 12 digits.
                Assert.Equal(new[] { "276 000000012345", "276 000000000777" }, log(true, false, new[] { "12345", "12345", "777", "12345" }));
                // A new log file starts with no known tags, so a tag of the last file is logged again.
                Assert.Equal(new[] { "276 000000012345" }, log(true, false, new[] { "12345" }));
                // With double reads ignored, 11, 11, 22, 11 gives 11, 22, 11, because only a
                // repeat right after the same id is dropped.
                Assert.Equal(new[] { "276 000000000011", "276 000000000022", "276 000000000011" }, log(false, true, new[] { "11", "11", "22", "11" }));
                // With neither rule set, all four calls write a line.
                Assert.Equal(4, log(false, false, new[] { "11", "11", "22", "11" }).Length);

                p.Do(() => { Form1.config.LogFile_SaveWithTimestamp = true; Form1.config.LogFile_SaveWithAntennaNo = true; });
                // The extra columns follow the id after semicolons: a dotted date, a time with
                // milliseconds, then antenna number 2.
                Assert.Matches(@"^276 000000000033;\d{4}\.\d\d\.\d\d;\d\d:\d\d:\d\d\.\d{3};2$", log(false, false, new[] { "33" }).Single());

                p.Do(() => Form1.config.LogFile_Enable = false);
                p.Do(() => ProgramHost.Call(p.Form, "Log_File_add_Tag", "276", "44", "1", new byte[13]));
                // With the log off, adding a tag creates no file at all.
                Assert.Empty(Directory.GetFiles(folder));
            }
        }

        // Device menu ------------------------------------------------------------------------

        [Fact]
        public void Device_menu_sets_the_model_its_tabs_update_entry_and_label()
        {
            using (var p = new ProgramHost().StartProgram())
            {
                var tabs = F<TabControl>(p.Form, "tabConfiguration");
                // A tab counts as shown when it is in the tab control's TabPages, and the form
                // field still gives the page after it has been removed.
                Func<string, bool> hasTab = name => p.Get(() => tabs.TabPages.Contains(F<TabPage>(p.Form, name)));
                // Available tells whether an item is offered even while its menu is closed, which
                // Visible would not.
                Func<string, bool> shown = name => p.Get(() => F<ToolStripItem>(p.Form, name).Available);

                p.Click("aBR105ToolStripMenuItem");
                Assert.Equal(Asr.DEVICE_TYPE_ABR105, Form1.config.Device);
                // ABR105 removes the TX/RX tab but keeps the output format tab.
                Assert.False(hasTab("tabPage_TX_RX"));
                Assert.True(hasTab("tabPage_Output_Format"));
                Assert.True(shown("updateABR105ToolStripMenuItem"));
                Assert.False(shown("updateASR650ToolStripMenuItem"));
                // The reader label is waited for instead of read once.
                ProgramHost.Until(() => Text(p, p.Form, "lab_Reader") == "ABR105", "ABR105 label");

                p.Click("aSR650ToolStripMenuItem");
                Assert.Equal(Asr.DEVICE_TYPE_ASR650, Form1.config.Device);
                Assert.True(hasTab("tabPage_TX_RX"));
                Assert.True(shown("updateASR650ToolStripMenuItem"));
                Assert.False(shown("updateABR105ToolStripMenuItem"));
                Assert.True(shown("triggerModeSingleIdRequestToolStripMenuItem"));
                ProgramHost.Until(() => Text(p, p.Form, "lab_Reader") == "ASR650_V2", "ASR650 label");

                // The open menu marks the chosen model.
                p.Do(() => ProgramHost.Call(p.Form, "deviceToolStripMenuItem_DropDownOpening", null, EventArgs.Empty));
                // The chosen model is framed with dashes, and the other model keeps its plain
                // name.
                Assert.Equal("- ASR650 -", p.Get(() => F<ToolStripItem>(p.Form, "aSR650ToolStripMenuItem").Text));
                Assert.Equal("ABR105", p.Get(() => F<ToolStripItem>(p.Form, "aBR105ToolStripMenuItem").Text));
            }
        }

        [Fact]
        public void Reader_status_tab_follows_the_model_only_at_the_internal_access_level()
        {
            using (var p = new ProgramHost().StartProgram())
            {
                var tabs = F<TabControl>(p.Form, "tabConfiguration");
                Func<bool> statusTab = () => p.Get(() => tabs.TabPages.Contains(F<TabPage>(p.Form, "tabPage_ReaderStatus")));

                // Without an access level, the status tab is not added.
                p.Click("aBR200ToolStripMenuItem");
                Assert.False(statusTab());

                // At the internal access level, the same model choice adds the tab.
                p.Do(() => Form1.config.Access = Form1.str_AccessIntern);
                p.Click("aBR200ToolStripMenuItem");
                Assert.True(statusTab());
                // The AWR300 status poll box, like the others, starts the status polling.
                CheckBox awr300Status = F<CheckBox>(p.Form, "checkBox_ReaderStatus_AWR300_Status");
                // Device is set to AWR300 and the box is checked in one UI call.
                p.Do(() => { Form1.config.Device = (int)Form1.PRIRETRA_DEVICE.AWR300; awr300Status.Checked = true; });
                // The poll flag is already set when that UI call has returned.
                Assert.True(F<bool>(p.Form, "bool_MyReaderStatusPollThread_IsRunning"));
                p.Do(() => awr300Status.Checked = false);
                p.Click("aBR105ToolStripMenuItem");
                // ABR105 removes the status tab even at the internal level.
                Assert.False(statusTab());
            }
        }

        // Sound menu -------------------------------------------------------------------------

        [Fact]
        public void Sound_menu_sets_the_sound_the_tag_display_reads_and_marks_the_choice()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                // Calls the sound menu's opening handler by name so the entry texts are updated.
                Action opening = () => p.Do(() => ProgramHost.Call(p.Form, "soundToolStripMenuItem_DropDownOpening", null, EventArgs.Empty));

                p.Click("soundOnToolStripMenuItem");
                Assert.True(Form1.config.Sound);
                opening();
                Assert.Equal("- On -", p.Get(() => F<ToolStripItem>(p.Form, "soundOnToolStripMenuItem").Text));
                // With the sound on, tags go on being shown: each batch starts its sound thread.
                var id = F<TextBox>(p.Form, "txt_Received_Tag_Id");
                string first = null;
                // Keeps the first tag id that is not empty, then waits for a different one, which
                // shows the display keeps going with sound on.
                ProgramHost.Until(() => (first = p.Get(() => id.Text)) != "", "a tag shown");
                ProgramHost.Until(() => p.Get(() => id.Text) != first, "the next tag shown");

                p.Click("soundOffToolStripMenuItem");
                Assert.False(Form1.config.Sound);
                opening();
                Assert.Equal("- Off -", p.Get(() => F<ToolStripItem>(p.Form, "soundOffToolStripMenuItem").Text));
                // The entry that is not chosen has its plain caption back.
                Assert.Equal("On", p.Get(() => F<ToolStripItem>(p.Form, "soundOnToolStripMenuItem").Text));
            }
        }

        // Save and load file -----------------------------------------------------------------

        [Fact]
        public void Save_file_writes_the_reader_settings_read_at_connect()
        {
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                // Waits for the timeout box to fill, which shows the reader settings were read
                // after the connect.
                ProgramHost.Until(() => Text(p, p.Form, "txt_Operation_Mode_Timeout") != "", "settings read");
                string folder = Path.Combine(p.Home, "saved");
                Directory.CreateDirectory(folder);
                string file = Path.Combine(folder, "reader.asr");
                // The save dialog is modal, so the click is posted and the dialog is answered from
                // the test thread.
                ClickLater(p, "saveFileToolStripMenuItem");
                AnswerFileDialog(p, file, "Save");
                // The info box reports success once writing has finished.
                ProgramHost.Until(() => Text(p, p.Form, "txt_Info_Box") == "Info: Save settings to file: success", "saved");

                string[] lines = File.ReadAllLines(file);
                // The first four lines form a header: the program version, the device type, the
                // device version and a dashed line.
                Assert.Equal(new[] { p.Form.g_str_Version, "Device-Type: ASR650_V2", "Device-Version: 2.20", "--------------------------" }, lines.Take(4).ToArray());
                // Forty-three name:value setting lines follow the header.
                Assert.Equal(4 + 43, lines.Length);
                Assert.Contains("OutputFormat:2", lines);           // register 50 of the stand-in
                Assert.Contains("WlanSSID:standin", lines);         // its WLAN module
                Assert.Contains("OperatingModeTimeout:" + Text(p, p.Form, "txt_Operation_Mode_Timeout"), lines);
                // Saving also stores the chosen folder as FilePathDemoData.
                Assert.Equal(folder, Form1.config.FilePathDemoData);
            }
        }

        /// <summary>
        /// A file in the current layout: four header lines naming ABR200 and version 1.21, then
        /// name:value settings.
        /// </summary>
        private static readonly string[] SettingsFile =
        {
            "settings", "Device-Type: ABR200", "Device-Version: 1.21", "--------------------------",
            "OperatingModeTimeout:3000", "OperatingModeDelaytime:250", "WlanSSID:barn 7", "MuxSpeed:3",
        };

        [Fact]
        public void Load_file_sets_the_model_and_the_values_of_a_settings_file()
        {
            using (var p = new ProgramHost().StartProgram())
            {
                string file = Path.Combine(p.Home, "barn.asr");
                File.WriteAllLines(file, SettingsFile);
                ClickLater(p, "loadFileToolStripMenuItem");
                AnswerFileDialog(p, file, "Open");
                // Loading is awaited through the success text in the info box.
                ProgramHost.Until(() => Text(p, p.Form, "txt_Info_Box") == "Info: Load settings from file: success", "loaded");

                // The Device-Type line sets the model, which brings in the ABR200 tabs.
                Assert.Equal(Asr.DEVICE_TYPE_ABR200, Form1.config.Device);
                Assert.True(p.Get(() => F<TabControl>(p.Form, "tabConfiguration").TabPages.Contains(F<TabPage>(p.Form, "tabPage_TX_RX"))));
                Assert.Equal("3000", Text(p, p.Form, "txt_Operation_Mode_Timeout"));
                Assert.Equal("250", Text(p, p.Form, "txt_Operation_Mode_Delaytime"));
                Assert.Equal("barn 7", Text(p, p.Form, "txt_WLAN_SSID"));
                // MuxSpeed is applied to the trackbar as the number 3.
                Assert.Equal(3, p.Get(() => F<TrackBar>(p.Form, "trackBar_Mux_Speed").Value));
            }
        }

        [Fact]
        public void Load_file_falls_back_to_the_older_index_format_and_reports_a_file_neither_reads()
        {
            using (var p = new ProgramHost().StartProgram())
            {
                // The older layout: four header lines, then "register;value" lines.
                string old = Path.Combine(p.Home, "old.asr");
                File.WriteAllLines(old, new[] { "old settings", "Type:", "Version", "", "52;30", "211;barn 9" });
                ClickLater(p, "loadFileToolStripMenuItem");
                AnswerFileDialog(p, old, "Open");
                ProgramHost.Until(() => Text(p, p.Form, "txt_Info_Box") == "Info: Load settings from file: success", "old file loaded");
                // Register 52 with 30 shows as 3000 in the timeout box, and register 211 fills the
                // SSID box.
                Assert.Equal("3000", Text(p, p.Form, "txt_Operation_Mode_Timeout"));
                Assert.Equal("barn 9", Text(p, p.Form, "txt_WLAN_SSID"));

                // A bad value fails the current layout after the lines before it are applied; the
                // older layout cannot read the file either.
                string bad = Path.Combine(p.Home, "bad.asr");
                // After the header come a good timeout of 2000, a MuxSpeed that is not a number
                // and an SSID line.
                File.WriteAllLines(bad, SettingsFile.Take(4).Concat(new[] { "OperatingModeTimeout:2000", "MuxSpeed:fast", "WlanSSID:barn 7" }));
                ClickLater(p, "loadFileToolStripMenuItem");
                AnswerFileDialog(p, bad, "Open");
                // p.Answer presses OK on the message box and returns its text.
                Assert.Equal("File is corrupted", p.Answer("OK"));
                ProgramHost.Until(() => Text(p, p.Form, "txt_Info_Box").StartsWith("Info: Load settings from file: File is corrupted"), "reported");
                // The timeout line before the bad line has been applied.
                Assert.Equal("2000", Text(p, p.Form, "txt_Operation_Mode_Timeout"));
                // The SSID line after the bad line was not applied, so the value from the old file
                // stays.
                Assert.Equal("barn 9", Text(p, p.Form, "txt_WLAN_SSID"));
            }
        }

        // Info window ------------------------------------------------------------------------

        [Fact]
        public void Info_window_shows_the_version_and_only_a_whole_key_sequence_sets_the_access()
        {
            using (var p = new ProgramHost().StartProgram())
            using (new OtherWindows(p))
            {
                p.Click("infoToolStripMenuItem");
                var info = p.Window<Info>();
                // The first info label shows the program's version string.
                Assert.Equal(p.Form.g_str_Version, Text(p, info, "lab_Info1"));
                Action<string> type = keys =>
                {
                    // Each character is cast to a Keys value and sent to the window's OnKeyDown,
                    // with one UI call per key.
                    foreach (char k in keys) p.Do(() => ProgramHost.Call(info, "OnKeyDown", new KeyEventArgs((Keys)k)));
                };

                // A wrong letter inside the sequence leaves Access unset.
                type("PRIXVATE");
                Assert.Null(Form1.config.Access);
                type("PRIVATE");
                Assert.Equal(Form1.str_AccessIntern, Form1.config.Access);
                type("CUSTOMER");
                // A second complete sequence replaces the level set by the first.
                Assert.Equal(Form1.str_AccessComplete, Form1.config.Access);
            }
        }

        // Update -----------------------------------------------------------------------------

        private static string UpdateFolder { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ASR Update"); } }

        /// <summary>Puts the updater stand-ins the build made into the tests' update folder.</summary>
        private static string CopyUpdaters()
        {
            Directory.CreateDirectory(UpdateFolder);
            // Copies the updater executables from the program's build output into the folder next
            // to the test assembly, overwriting any earlier copies.
            foreach (string f in Directory.GetFiles(Path.Combine(ProgramHost.Root, "src/bin/Debug/net48/ASR Update"), "*.exe"))
                File.Copy(f, Path.Combine(UpdateFolder, Path.GetFileName(f)), true);
            string log = Path.Combine(UpdateFolder, "UpdaterStandIn.log");
            // The log is deleted so no lines from earlier runs remain, and its path is returned so
            // the test can wait on it.
            File.Delete(log);
            return log;
        }

        [Fact]
        public void Update_disconnects_and_starts_the_updater_with_the_port_or_says_file_not_found()
        {
            string log = CopyUpdaters();
            string updater = Path.Combine(UpdateFolder, "ASR650_V2.20.exe");
            // With this updater removed, the first click finds no file.
            File.Delete(updater);
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                p.Do(() => { Form1.config.PortName = "COM7"; Form1.config.BaudRate = 9600; });
                ClickLater(p, "updateASR650ToolStripMenuItem");
                // The missing updater is reported in a message box that is answered with OK.
                Assert.StartsWith("File not found!", p.Answer("OK"));
                // The link is still dropped even though the update could not start.
                WaitStatus(p, Form1.CONNECTION_STATUS.Disconnected);

                CopyUpdaters();
                p.Connect();
                p.Click("updateASR650ToolStripMenuItem");
                WaitStatus(p, Form1.CONNECTION_STATUS.Disconnected);
                // Waits until the updater's log holds a complete line, which shows the updater
                // process ran.
                ProgramHost.Until(() => File.Exists(log) && File.ReadAllText(log).Contains("\n"), "the updater ran");
                // The line ends with the exe name and the arguments, separated by tabs: COM7 gives
                // -c7 and 9600 gives -b9600.
                Assert.EndsWith("\tASR650_V2.20.exe\t-c7 -b9600", File.ReadAllLines(log).Single());
            }

            // The offer after the version read starts the variant's updater; the ? menu has a BS2
            // update only for a BS2 reader.
            foreach (string[] v in new[] {
                new[] { "ASR550 V1.50bs2", "ASR550 V1.60bs2.exe", "updateASR550BS2ToolStripMenuItem" },
                new[] { "ABR200 V1.10bs2", "ABR200 V1.15bs2.exe", "updateABR200BS2ToolStripMenuItem" },
                new[] { "ASR550 V1.50i", "ASR550 V1.71i.exe", null },
                new[] { "ASR550 V1.81", "ASR550_V1.82.exe", null } })
            {
                // Each variant starts with an empty log.
                File.Delete(log);
                // The version string the reader reports goes on its command line in quotes,
                // because it contains a space.
                using (var p = new ProgramHost().StartReader("--version \"" + v[0] + "\"").StartProgram())
                {
                    // The link is set and Connect is called in one UI call, and the update offer
                    // follows once the version has been read.
                    p.Do(() => { Form1.config.Connection = Form1.str_ConnectionTcpClient; Form1.config.DeviceIP = "127.0.0.1"; Form1.config.DevicePort = p.Port; Form1.config.Sound = false; p.Form.Connect(); });
                    Assert.StartsWith("A firmware update is available.", p.Answer("Yes"));
                    ProgramHost.Until(() => File.Exists(log) && File.ReadAllText(log).Contains("\n"), v[0] + ": the updater ran");
                    // The exe name between the tabs depends on the version the reader reported.
                    Assert.Contains("\t" + v[1] + "\t", File.ReadAllLines(log).Single());
                    // The link is closed once the updater has started.
                    ProgramHost.Until(() => !p.Form.bool_MyConnectionThreadIsRunning, "link closed");
                    // Each BS2 entry is offered only for the row that names it, and rows with null
                    // offer neither.
                    foreach (string item in new[] { "updateASR550BS2ToolStripMenuItem", "updateABR200BS2ToolStripMenuItem" })
                        Assert.Equal(item == v[2], p.Get(() => F<ToolStripItem>(p.Form, item).Available));
                }
            }
        }

        [Fact]
        public void Update_with_two_firmwares_starts_the_one_chosen_and_cancel_keeps_the_link()
        {
            string log = CopyUpdaters();
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                p.Do(() => Form1.config.PortName = "COM7");
                // This entry asks which firmware to update, and Cancel leaves the link as it was.
                ClickLater(p, "updateASR400500ToolStripMenuItem");
                Assert.Contains("Update WS", p.Answer("Cancel"));
                // After Cancel, the status is still Connected.
                Assert.Equal(Form1.CONNECTION_STATUS.Connected, p.Form.byt_ConnectionStatus);

                ClickLater(p, "updateASR400500ToolStripMenuItem");
                p.Answer("Update WS");
                ProgramHost.Until(() => File.Exists(log) && File.ReadAllText(log).Contains("\n"), "the updater ran");
                // The chosen WS firmware runs with arguments that start with -COM7, taken from the
                // port name.
                Assert.EndsWith("\tASR500 V5.32.exe\t-COM7 -stopbit -AD?? -jsp00000000", File.ReadAllLines(log).Single());
                WaitStatus(p, Form1.CONNECTION_STATUS.Disconnected);

                // The link is not connected again, and the ABR105 entry still asks for a choice.
                ClickLater(p, "updateABR105ToolStripMenuItem");
                p.Answer("Update 644");
                // The log now holds two lines, one for each updater run, and the second names the
                // 644 file.
                ProgramHost.Until(() => File.ReadAllLines(log).Length == 2, "the second updater ran");
                Assert.EndsWith("\tABR105 V1.10 644.exe\t-COM7 -stopbit -AD?? -jsp00000000", File.ReadAllLines(log)[1]);
            }
        }
    }
}
