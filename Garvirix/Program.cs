using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Forms;
using Garvirix.Localizations;
using Newtonsoft.Json;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("App.Tests")]

namespace Garvirix
{
    public static class Program
    {
        #region Settings

        /// <summary>
        /// Local settings of this machine and user, one "key=value" line each, kept in a file of
        /// the user's folder. Values are "1" or "0".
        /// </summary>
        public class SettingsStore
        {
            private readonly string _path;
            private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

            public SettingsStore(string path)
            {
                _path = path;
                if (File.Exists(path))
                {
                    foreach (var line in File.ReadAllLines(path))
                    {
                        var i = line.IndexOf('=');
                        if (i > 0)
                        {
                            _values[line.Substring(0, i)] = line.Substring(i + 1);
                        }
                    }
                }
            }

            public string Get(string key, bool flag)
            {
                return _values.TryGetValue(key, out var value) ? value : null;
            }

            /// <summary>
            /// Written to the file at once, so the value holds at the next start.
            /// </summary>
            public void Set(string key, string value, bool flag)
            {
                _values[key] = value;
                File.WriteAllLines(_path, _values.Select(v => v.Key + "=" + v.Value));
            }

            public bool GetBool(string key, bool flag)
            {
                return Get(key, flag) == "1";
            }
        }

        public static SettingsStore Settings { get; internal set; }

        #endregion

        #region Main

        /// <summary>
        /// The first argument, when given, is the path of the configuration file; otherwise
        /// Garvirix.config.json beside the program is read.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Tools.Init(AppDomain.CurrentDomain.BaseDirectory);

            var configFile = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Garvirix.config.json");
            var config = JsonConvert.DeserializeObject<Config>(File.ReadAllText(configFile));

            Settings = new SettingsStore(GetSettingsFile("Settings.txt"));

            // Every form reads the server from its first Load on, so the start ends here when no
            // session is opened.
            bool connected;
            try
            {
                connected = ApiClientV2.Init(config.ApiUrl, int.Parse(config.CompanyId));
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                connected = false;
            }
            if (!connected)
            {
                ShowError(Lang.ApiInit + Environment.NewLine + config.ApiUrl);
                return;
            }

            LanguageHelper.SetCompanyCulture((LanguageType)(ApiClientV2.Company?.LanguageId ?? 0));

            PrinterManager.Start();

            Application.Run(new FrmLogin());
        }

        #endregion

        #region Screen and folders

        public static int MaxWidth => Screen.PrimaryScreen.Bounds.Width;

        public static int MaxHeight => Screen.PrimaryScreen.Bounds.Height;

        /// <summary>
        /// The user's folder of the program, in Documents.
        /// </summary>
        public static string MyDocsFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Garvirix");

        /// <summary>
        /// Full path of a file in the user's folder, which is created when missing.
        /// </summary>
        public static string GetSettingsFile(string fileName)
        {
            Directory.CreateDirectory(MyDocsFolder);
            return Path.Combine(MyDocsFolder, fileName);
        }

        #endregion

        #region Message boxes

        /// <summary>
        /// Every box below goes through this; a test may set it to read the message instead.
        /// </summary>
        internal static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> MessageBoxShow = XtraMessageBox.Show;

        public static void ShowWarning(string text)
        {
            MessageBoxShow(text, Lang.Kujdes, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowError(string text)
        {
            MessageBoxShow(text, Lang.Kujdes, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowInformation(string text)
        {
            MessageBoxShow(text, Lang.Informacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowQuestionDialog(string text)
        {
            return MessageBoxShow(text, Lang.Kujdes, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        #endregion

        #region Day, grids, caches

        /// <summary>
        /// The business day that starts on the given date at the StartHour option (midnight when it
        /// does not parse) and ends one second before the same hour the next day.
        /// </summary>
        public static (DateTime from, DateTime to) GetDayInterval(DateTime day)
        {
            if (!TimeSpan.TryParse(OptionCache.GetValue(OptionType.StartHour), out var start))
            {
                start = TimeSpan.Zero;
            }
            var from = day.Date.Add(start);
            return (from, from.AddDays(1).AddSeconds(-1));
        }

        private static int _gridViewFontSize;

        public static event FontSizeEventHandler OnGridViewFontSizeChanged;

        /// <summary>
        /// Font size change applied to every grid; setting it tells every subscribed form.
        /// </summary>
        public static int GridViewFontSize
        {
            get => _gridViewFontSize;
            set
            {
                _gridViewFontSize = value;
                if (OnGridViewFontSizeChanged == null)
                {
                    return;
                }
                // Forms unsubscribe when they are disposed; a handler that throws must still not
                // stop the handlers of the other forms.
                foreach (FontSizeEventHandler handler in OnGridViewFontSizeChanged.GetInvocationList())
                {
                    try
                    {
                        handler();
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex);
                    }
                }
            }
        }

        public static void ResetCache()
        {
            CategoryCache.Reset();
            ClientCache.Reset();
            CurrencyCache.Reset();
            OptionCache.Reset();
            PriceListCache.Reset();
            PrinterCache.Reset();
            ProductCache.Reset();
            TableCache.Reset();
            TvshCache.Reset();
            UnitCache.Reset();
            UserCache.Reset();
        }

        #endregion

        #region Updater

        /// <summary>
        /// Starts the updater (GarvirixUpdater.exe beside the program) and returns at once. Under
        /// Mono the exe is run through mono.
        /// </summary>
        public static void RunGarvirixUpdater(bool interactive)
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GarvirixUpdater.exe");
            var arguments = interactive ? "--interactive" : "";
            try
            {
                if (Type.GetType("Mono.Runtime") != null)
                {
                    Process.Start("mono", "\"" + exe + "\" " + arguments);
                }
                else
                {
                    Process.Start(exe, arguments);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                ShowError(ex.Message);
            }
        }

        #endregion
    }
}
