using System;
using System.Net.Sockets;

namespace Garvirix
{
    public class Tools
    {
        #region Private Properties
        private static string _logsPath = null;
        #endregion

        #region Public Properties
        /// <summary>
        /// Root folder of the application
        /// </summary>
        public static string AppRootPath { get; private set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Initialize Essentials
        /// </summary>
        /// <param name="rootPath">Root path of application. Example: C:\\Garvirix\\API_x64\\</param>
        public static void Init(string rootPath)
        {
            try
            {
                // Merr rrugën e executable file
                if (rootPath == null)
                {
                    // With no root given, the folder of the running assembly is used. UriBuilder
                    // plus UnescapeDataString turns escaped characters such as %20 back into plain
                    // ones.
                    UriBuilder uri = new UriBuilder(System.Reflection.Assembly.GetExecutingAssembly().Location);
                    // A trailing backslash is needed because GetDirectoryName below strips the
                    // last segment after it.
                    rootPath = System.IO.Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path)) + @"\";
                }

                AppRootPath = rootPath;
                // GetDirectoryName drops the trailing separator. For example, C:\Garvirix\API_x64\
                // gives C:\Garvirix\API_x64, so logs go to C:\Garvirix\API_x64\App_Logs\. A root
                // without a trailing backslash would put the logs one level higher.
                _logsPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(rootPath), "App_Logs\\");

                if (!System.IO.Directory.Exists(_logsPath))
                {
                    System.IO.Directory.CreateDirectory(_logsPath);
                }

                // The log folder must exist before Log.Init runs. Any failure in Init is only
                // logged, so AppRootPath may stay unset.
                Log.Init(_logsPath, 10);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Merr IP Adress të kompjuterit
        /// </summary>
        public static string GetIP()
        {
            // If the host has no IPv4 address, an empty string is returned.
            string ip = string.Empty;

            //Merr IP-në e procesimit
            foreach (var address in System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList)
            {
                // Only the first IPv4 address in DNS order is taken, and IPv6 addresses are
                // skipped.
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    ip = address.ToString();
                    break;
                }
            }

            return ip;
        }

        /// <summary>
        /// Rethen numrin në 2 vende
        /// </summary>
        public static decimal RoundTo2(decimal no)
        {
            // The factors cancel out in value (10 × 10 / 100 = 1) but give the result at least two
            // decimal places, so 2.5 shows as 2.50. Math.Round uses banker's rounding, so 2.345
            // gives 2.34 and 2.355 gives 2.36.
            return Math.Round(no * 10.00M * 10.00M / 100.00M, 2);
        }

        /// <summary>
        /// Rethen numrin në 3 vende
        /// </summary>
        public static decimal RoundTo3(decimal no)
        {
            // The same factors give at least three decimal places. With banker's rounding, 1.0005
            // gives 1.000 and 1.0015 gives 1.002.
            return Math.Round(no * 10.000M * 10.000M / 100.000M, 3);
        }
        #endregion
    }
}
