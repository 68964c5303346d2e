/*
 * Runs the program twice against one home folder and checks which settings survive between the
 * runs. The first run connects to the reader and checks the main window's tabs, menu, diagnosis
 * folder and log file path. It then changes the port, sound and access settings and quits while
 * tags are arriving. The second start reuses the same home folder, so it shows what was read back
 * from the settings file.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Priretra.Tests
{
    public class StartTests
    {
        [Fact]
        public void Main_window_loads_with_its_folders_and_keeps_its_settings_to_the_next_start()
        {
            // Declared outside the first using block so that the second start can be given the
            // same home folder.
            string home;
            using (var p = new ProgramHost().StartReader().StartProgram().Connect())
            {
                home = p.Home;
                var tabs = ProgramHost.Field<TabControl>(p.Form, "tabConfiguration");
                Assert.True(p.Get(() => tabs.TabPages.Count) > 1);
                Assert.True(p.Get(() => ProgramHost.Field<MenuStrip>(p.Form, "menuStripMean").Items.Count) > 1);
                string folder = Path.Combine(home, ".config", Form1.strPriretraFolder, Form1.strAsrFolder);
                Assert.True(Directory.Exists(Path.Combine(folder, Form1.strAsrDiagnosisFolder)));
                Assert.Equal(Path.Combine(folder, "Log File"), Form1.config.FilePathLogFile);

                p.Do(() => { Form1.config.LocalPort = 2011; Form1.config.Sound = false; Form1.config.Access = Form1.str_AccessComplete; });
                // Quit while tags arrive: the link ends before the window, the settings keep it up.
                var id = ProgramHost.Field<TextBox>(p.Form, "txt_Received_Tag_Id");
                // Waiting for a tag id to show means the quit happens while tags are still coming
                // in.
                ProgramHost.Until(() => p.Get(() => id.Text) != "", "tags shown");
                p.Click("quit_toolStripMenuItem");
                ProgramHost.Until(() => p.Form.IsDisposed && !p.Form.bool_MyConnectionThreadIsRunning, "quit");
                string[] settings = File.ReadAllLines(Path.Combine(folder, Form1.strConfigFile));
                Assert.Equal("True", settings[3]);     // CONFIGURATION_INDEX.ConnectionStatus
            }
            // No reader is started and no connection is made, so only the values loaded from the
            // settings file are checked.
            using (var p = new ProgramHost().StartProgram(home))
            {
                Assert.Equal(2011, Form1.config.LocalPort);
                Assert.False(Form1.config.Sound);
                // The access level is never kept in the settings file.
                Assert.Null(Form1.config.Access);
            }
        }
    }
}
