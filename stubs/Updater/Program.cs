// Stand-in for the program's updater (GarvirixUpdater.exe, started by Program.RunGarvirixUpdater), written for this project.
// This machine has no update source, so it says so, writes it to UpdaterLog.txt beside itself and exits.
using System;
using System.IO;

namespace Garvirix.Updater
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var interactive = Array.IndexOf(args, "--interactive") >= 0;
            var text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " No update source is configured; nothing to update." + (interactive ? " (interactive)" : "");
            Console.WriteLine(text);
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdaterLog.txt"), text + Environment.NewLine);
            return 0;
        }
    }
}
