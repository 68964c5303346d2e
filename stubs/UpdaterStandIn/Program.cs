// Stand-in for the firmware updater programs that Priretra starts from its "ASR Update" folder
// (Help -> Update and the prompt after a version check). It is NOT the real flashing tool: it
// talks to no reader and writes no firmware. The build copies this one exe under each updater
// file name, so the program finds a file to start; when run, it only prints that it is the
// stand-in and the arguments it was given, and appends them, with its own exe file name and a
// timestamp, to UpdaterStandIn.log beside itself. Exit code 0.
using System;
using System.IO;
using System.Reflection;

namespace Priretra.UpdaterStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string exePath = Assembly.GetEntryAssembly().Location;
            string exeName = Path.GetFileName(exePath);
            string joined = string.Join(" ", args);

            Console.WriteLine("Updater stand-in (not the real firmware updater): " + exeName);
            Console.WriteLine("Arguments (" + args.Length + "): " + joined);
            for (int i = 0; i < args.Length; i++)
            {
                Console.WriteLine("  [" + i + "] " + args[i]);
            }

            string logPath = Path.Combine(Path.GetDirectoryName(exePath), "UpdaterStandIn.log");
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + exeName + "\t" + joined;
            try
            {
                File.AppendAllText(logPath, line + Environment.NewLine);
                Console.WriteLine("Logged to " + logPath);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Could not write " + logPath + ": " + ex.Message);
            }
            return 0;
        }
    }
}
