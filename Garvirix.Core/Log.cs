using System;
using System.IO;

namespace Garvirix
{
    /// <summary>
    /// Writes the program's log files: one file a day in the folder given to Init, and a file a
    /// day for each custom tag. Files older than the kept number of days are removed at Init.
    /// </summary>
    public static class Log
    {
        private static readonly object _lock = new object();
        private static string _folder;

        public static void Init(string folder, int keepDays)
        {
            _folder = folder;
            Directory.CreateDirectory(folder);
            foreach (var file in Directory.GetFiles(folder, "*.log"))
            {
                if (File.GetLastWriteTime(file) < DateTime.Now.AddDays(-keepDays))
                {
                    File.Delete(file);
                }
            }
        }

        public static void Error(Exception ex)
        {
            Write("Error", "ERROR " + ex);
        }

        public static void Fatal(string text)
        {
            Write("Error", "FATAL " + text);
        }

        public static void Custom(string tag, string text, bool error = false)
        {
            Write(tag, (error ? "ERROR " : "") + text);
        }

        private static void Write(string tag, string text)
        {
            var folder = _folder ?? Path.Combine(Path.GetTempPath(), "Garvirix", "App_Logs");
            lock (_lock)
            {
                try
                {
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, tag + "_" + DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        DateTime.Now.ToString("HH:mm:ss.fff") + " " + text + Environment.NewLine);
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
