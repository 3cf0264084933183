using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace Garvirix.Tests
{
    /// <summary>
    /// Reads what the printer stand-in (stubs/printer/setup-cups.sh) wrote: one folder of PDFs per
    /// CUPS queue ("Receipt" is the default printer, "Kitchen" the second one).
    /// </summary>
    public static class CupsPdf
    {
        public static string Folder(string queue)
        {
            return Path.Combine(Environment.GetEnvironmentVariable("CUPS_PDF_OUT") ?? "/var/spool/cups-pdf", queue);
        }

        public static HashSet<string> Files(string queue)
        {
            string folder = Folder(queue);
            return new HashSet<string>(Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf") : new string[0]);
        }

        /// <summary>
        /// Waits up to 30 s for a PDF in the queue's folder, not among <paramref name="before"/>,
        /// whose text holds every part; returns that text, or the last new PDF's text (null if none).
        /// </summary>
        public static string WaitForText(string queue, ISet<string> before, params string[] parts)
        {
            string last = null;
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                foreach (string file in Files(queue).Where(f => !before.Contains(f)))
                {
                    last = Text(file);
                    if (parts.All(last.Contains))
                    {
                        return last;
                    }
                }
                Thread.Sleep(300);
            }
            return last;
        }

        private static string Text(string file)
        {
            var info = new ProcessStartInfo("pdftotext", $"-layout \"{file}\" -")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var process = Process.Start(info))
            {
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // Pango draws "ff" as one ligature glyph that pdftotext cannot map (it gives \u0001).
                return text.Replace("\u0001", "ff");
            }
        }
    }
}
