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
            string home;
            using (var p = new ProgramHost().StartProgram())
            {
                home = p.Home;
                var tabs = ProgramHost.Field<TabControl>(p.Form, "tabConfiguration");
                Assert.True(p.Get(() => tabs.TabPages.Count) > 1);
                Assert.True(p.Get(() => ProgramHost.Field<MenuStrip>(p.Form, "menuStripMean").Items.Count) > 1);
                string folder = Path.Combine(home, ".config", Form1.strPriretraFolder, Form1.strAsrFolder);
                Assert.True(Directory.Exists(Path.Combine(folder, Form1.strAsrDiagnosisFolder)));
                Assert.Equal(Path.Combine(folder, "Log File"), Form1.config.FilePathLogFile);

                p.Do(() => { Form1.config.DeviceIP = "127.0.0.2"; Form1.config.Sound = false; Form1.config.Access = Form1.str_AccessComplete; });
                p.Click("quit_toolStripMenuItem");
            }
            using (var p = new ProgramHost().StartProgram(home))
            {
                Assert.Equal("127.0.0.2", Form1.config.DeviceIP);
                Assert.False(Form1.config.Sound);
                // The access level is never kept in the settings file.
                Assert.Null(Form1.config.Access);
            }
        }
    }
}
