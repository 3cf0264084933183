using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Forms;
using Garvirix.Localizations;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Garvirix.Tests
{
    /// <summary>
    /// The admin window and the back-office forms it opens, driven through their own handlers
    /// against the back-end stand-in, signed in as the seeded administrator.
    /// </summary>
    public sealed class AdminFormsTests : IDisposable
    {
        private readonly BackendServer _server = new BackendServer();
        private readonly string _settingsFile = Path.GetTempFileName();
        private readonly List<string> _messages = new List<string>();
        private DialogResult _answer = DialogResult.Yes;
        private readonly FrmMainAdmin _admin;

        public AdminFormsTests()
        {
            Program.ResetCache();
            LanguageHelper.SetCompanyCulture(LanguageType.SQ);
            Program.Settings = new Program.SettingsStore(_settingsFile);
            Program.MessageBoxShow = (text, caption, buttons, icon) =>
            {
                _messages.Add(text);
                return buttons == MessageBoxButtons.YesNo ? _answer : DialogResult.OK;
            };
            MyUser.SetUser(_server.Login(BackendServer.AdminName, BackendServer.AdminPin));
            _admin = new FrmMainAdmin();
            _admin.Show();
        }

        public void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Program.GridViewFontSize = 0;
            PrinterManager.Stop();
            MyUser.SetUser(null);
            _server.Dispose();
            File.Delete(_settingsFile);
        }

        #region Admin window

        [Theory]
        [InlineData("BtnBasic_ItemClick", "Basic")]
        [InlineData("BtnWindows11_ItemClick", "WXI")]
        [InlineData("BtnOfficeColor_ItemClick", "Office 2019 Colorful")]
        [InlineData("BtnOfficeBlack_ItemClick", "Office 2019 Black")]
        [InlineData("BtnOfficeWhite_ItemClick", "Office 2019 White")]
        [InlineData("BtnOfficeGray_ItemClick", "Office 2019 Dark Gray")]
        public void Theme_SetsTheSkinEveryWindowDrawsWith(string button, string skin)
        {
            Call(_admin, "BtnOfficeBlack_ItemClick", null, null);
            Call(_admin, "BtnBasic_ItemClick", null, null);

            Call(_admin, button, null, null);

            Assert.Equal(skin, UserLookAndFeel.Default.SkinName);
        }

        [Fact]
        public void Zoom_EveryOpenGridFollows()
        {
            Call(_admin, "BtnProducts_ItemClick", null, null);
            var sales = Show(new FrmSales());
            var prices = Show(new FrmPriceCategory());
            var supplies = Show(new FrmSuppliesAdd());
            Show(new FrmProducts()).Close();

            Call(_admin, "BtnZoomIn_ItemClick", null, null);
            Call(_admin, "BtnZoomIn_ItemClick", null, null);
            Call(_admin, "BtnZoomOut_ItemClick", null, null);

            var grids = new[] { Application.OpenForms.OfType<FrmProducts>().Single(), sales, prices, supplies }
                .SelectMany(f => new[] { "gridView1", "gridView2" }.Select(n => f.GetType().GetField(n, BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f)))
                .OfType<GridView>().ToList();
            Assert.Equal(7, grids.Count);
            Assert.All(grids, g => Assert.Equal(1, g.Appearance.Row.FontSizeDelta));
            Assert.Equal(1, Field<GridView>(sales, "gridView1").Appearance.FooterPanel.FontSizeDelta);
        }

        [Fact]
        public void Konfigurimet_OpensTheOptionsAsADialog()
        {
            string name = null;
            Modal<FrmConfigurations>(() => Call(_admin, "BtnOptions_ItemClick", null, null), frm =>
            {
                Assert.True(frm.Modal);
                name = Field<TextEdit>(frm, "txtSubjekti").Text;
            });

            Assert.Equal("Garvirix Demo", name);
        }

        [Theory]
        [InlineData("0", typeof(FrmMainUser))]
        [InlineData("1", typeof(FrmOrder))]
        public void Posi_OpensTheCashierScreenTheOrderScreenOptionNames(string orderScreen, Type screen)
        {
            ApiClientV2.OptionUpdate(new Option { Type = OptionType.OrderScreen, Value = orderScreen });
            OptionCache.Reset();

            Call(_admin, "BtnPOSI_ItemClick", null, null);

            var form = Application.OpenForms.Cast<Form>().Single(f => f is FrmMainUser || f is FrmOrder);
            Assert.IsType(screen, form);
            Assert.True(form.Visible);
            Assert.Null(form.MdiParent);
        }

        [Fact]
        public void ChangeUser_GoesBackToTheLoginScreen()
        {
            var user = MyUser.Current;
            MyUser.SetUser(null);
            var login = Show(new FrmLogin());
            login.Hide();
            MyUser.SetUser(user);

            Call(_admin, "BtnChangeUser_ItemClick", null, null);

            Assert.True(_admin.IsDisposed);
            Assert.True(login.Visible);
            Assert.Null(MyUser.Current);
        }

        [Theory]
        [InlineData(DialogResult.Yes, 0)]
        [InlineData(DialogResult.No, 1)]
        public void PastroDb_RemovesTheSalesOnlyAfterYes(DialogResult answer, int salesLeft)
        {
            Sell(SaleStatus.Ekzekutuar, 0, (1, 2));
            _answer = answer;

            Call(_admin, "BtnClean_ItemClick", null, null);

            Assert.Equal(Lang.DeleteAllSalesQuestion + "\n\n" + Lang.Kujdes, _messages[0]);
            Assert.Equal(salesLeft, ApiClientV2.SaleListGet(Today()).Count);
            Assert.Equal(answer == DialogResult.Yes ? new[] { Lang.SuccessDelete } : new string[0], _messages.Skip(1));
        }

        [Fact]
        public void Perditeso_StartsTheUpdater()
        {
            var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdaterLog.txt");
            File.Delete(log);

            Call(_admin, "BtnUpdate_ItemClick", null, null);

            var watch = Stopwatch.StartNew();
            while (!File.Exists(log) && watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                Thread.Sleep(200);
            }
            Assert.Contains("nothing to update", File.ReadAllText(log));
            Assert.DoesNotContain("interactive", File.ReadAllText(log));
            Assert.Empty(_messages);
        }

        #endregion

        #region Configurations

        private static readonly (string Control, OptionType Type, string Value)[] Texts =
        {
            ("txtSubjekti", OptionType.Subjekti, "Bar Qendra"), ("txtSlogani", OptionType.Slogani, "Kafe e mire"),
            ("txtFalenderimi", OptionType.Falenderimi, "Faleminderit!"), ("txtPrenotimi", OptionType.Prenotime, "Tel 069"),
            ("txtEmail", OptionType.EmailiKudergohetMbylljaTurnit, "bar@qendra.al"), ("txtPrinterWidth", OptionType.GjeresiaPrinterit, "58"),
            ("txtAddress", OptionType.Adresa, "Rruga e Kavajes"), ("txtEUR", OptionType.KursiEUR, "101"), ("txtUSD", OptionType.KursiUSD, "93"),
            ("txtAPIKey", OptionType.APIKey, "key-1"), ("txtAPISecret", OptionType.APISecret, "secret-1"),
        };

        private static readonly (string Control, OptionType Type)[] Flags =
        {
            ("chbxEmail", OptionType.DergoEmailMbylljeTurni), ("chbxMbyll", OptionType.KamarieriPerdorVetemMbyll), ("chbxMeslogan", OptionType.MeSlogan),
            ("chbxMeflm", OptionType.MeFalenderim), ("chbxMepren", OptionType.MePrenotim), ("chbxMain", OptionType.ShfaqKategorineKryesore),
            ("chbxFatureTerheqje", OptionType.PrintoFatureTerheqje), ("chbxRandomOrderCode", OptionType.RandomOrderCode),
            ("chbxPrintFatureTot", OptionType.PrintimFatureMbylljeTavoline), ("chbxPrintFaturePje", OptionType.PrintimFatureCdoPorosi),
            ("chbxPritoPorosi", OptionType.PrintimFatureBanak), ("chbxSalesDelete", OptionType.KamarieriFshinShitjet),
            ("chbxTurniPrint", OptionType.PrintoMbylljenTurnit), ("chbxMultiBill", OptionType.KamarieriBenFaturaPaMbyllurSesionin),
            ("chbxEUR", OptionType.EUR), ("chbxUSD", OptionType.USD), ("cbxSales", OptionType.ShitesiShikonFaturat),
            ("chbxStock", OptionType.MosLejoGjendjeNegative), ("chbxIsShop", OptionType.IsShop), ("chbxFiscal", OptionType.FiskalizimiQendror),
        };

        [Theory]
        [InlineData("1")]
        [InlineData("0")]
        public void Configurations_EveryFieldLoadsFromItsOption_AndSavesBack(string flag)
        {
            var list = new OptionList { new Option { Type = OptionType.StartHour, Value = "06:30" } };
            list.AddRange(Texts.Select(t => new Option { Type = t.Type, Value = t.Value }));
            list.AddRange(Flags.Select(f => new Option { Type = f.Type, Value = flag }));
            ApiClientV2.OptionUpdateList(list);
            Program.Settings.Set("PrintManager", flag, false);
            OptionCache.Reset();

            Modal<FrmConfigurations>(() => Call(_admin, "BtnOptions_ItemClick", null, null), frm =>
            {
                Assert.All(Texts, t => Assert.Equal(t.Value, Field<TextEdit>(frm, t.Control).Text));
                Assert.All(Flags, f => Assert.Equal(flag == "1", Field<CheckEdit>(frm, f.Control).Checked));
                Assert.Equal(flag == "1", Field<CheckEdit>(frm, "chbxPrintimiQendror").Checked);
                Assert.Equal(new TimeSpan(6, 30, 0), Field<TimeEdit>(frm, "txtStartHour").Time.TimeOfDay);
                Assert.Equal(flag == "1", Field<TextEdit>(frm, "txtSlogani").Enabled);
                Field<TextEdit>(frm, "txtSubjekti").Text = "Bar Qendra 2";
                Click(frm, "BtnSave_Click");
                Assert.True(frm.IsDisposed);
            });

            var saved = ApiClientV2.OptionListGet().ToDictionary(o => o.Type, o => o.Value);
            Assert.Equal("Bar Qendra 2", saved[OptionType.Subjekti]);
            Assert.All(Texts.Skip(1), t => Assert.Equal(t.Value, saved[t.Type]));
            Assert.All(Flags, f => Assert.Equal(flag, saved[f.Type]));
            Assert.Equal("06:30", saved[OptionType.StartHour]);
            Assert.Equal(flag, Program.Settings.Get("PrintManager", false));
            Assert.Equal("Bar Qendra 2", OptionCache.GetValue(OptionType.Subjekti));
            Assert.Empty(_messages);
        }

        [Theory]
        [InlineData("chbxMeslogan", "txtSlogani", "", "FillSlogan")]
        [InlineData("chbxMeflm", "txtFalenderimi", "", "FillThanks")]
        [InlineData("chbxMepren", "txtPrenotimi", "", "FillBooking")]
        [InlineData("chbxEmail", "txtEmail", "bar.qendra.al", "FillEmail")]
        [InlineData("chbxFiscal", "txtAPISecret", "", "FiskalizimConfig")]
        public void Configurations_NotSaved_WhenATickedFieldIsEmptyOrWrong(string check, string text, string value, string warning)
        {
            var frm = Show(new FrmConfigurations());
            Field<TextEdit>(frm, "txtAPIKey").Text = "key-1";
            Field<TextEdit>(frm, "txtAPISecret").Text = "secret-1";
            Field<CheckEdit>(frm, check).Checked = true;
            Field<TextEdit>(frm, text).Text = value;
            Field<TextEdit>(frm, "txtSubjekti").Text = "Nuk ruhet";

            Click(frm, "BtnSave_Click");

            Assert.Equal(new[] { Lang.ResourceManager.GetString(warning) }, _messages);
            Assert.False(frm.IsDisposed);
            Assert.Equal("Garvirix Demo", ApiClientV2.OptionListGet().Single(o => o.Type == OptionType.Subjekti).Value);
        }

        [Fact]
        public void Configurations_PrintManagerSetting_StartsAndStopsCentralPrinting()
        {
            foreach (var on in new[] { true, false })
            {
                var frm = Show(new FrmConfigurations());
                Field<CheckEdit>(frm, "chbxPrintimiQendror").Checked = on;

                Click(frm, "BtnSave_Click");

                Assert.Equal(on, Program.Settings.GetBool("PrintManager", false));
                Assert.Equal(on, (bool)typeof(PrinterManager).GetField("_running", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
            }
        }

        #endregion

        #region Helpers

        private static T Show<T>(T form) where T : Form
        {
            form.Show();
            return form;
        }

        private static SearchData Today()
        {
            return new SearchData { DateFrom = DateTime.UtcNow.AddDays(-1), DateTo = DateTime.UtcNow.AddDays(1) };
        }

        private static Sale Sell(SaleStatus status, int tableId, params (int Product, decimal Quantity)[] lines)
        {
            var details = new SaleDetailList();
            details.AddRange(lines.Select(l => ProductCache.Get(l.Product)).Zip(lines, (p, l) => new SaleDetail { ProductId = p.ProductId, Product = p.Name, Quantity = l.Quantity, Price = p.Price }));
            return ApiClientV2.SaleInsert(new SaleFilter { Sale = new Sale { UserId = MyUser.Current.UserId, TableId = tableId, Status = status }, SaleDetailList = details });
        }

        /// <summary>
        /// Runs <paramref name="open"/>, which shows a modal T, and drives it from a timer of its
        /// message loop; the dialog is closed afterwards and a failure inside it is thrown here.
        /// </summary>
        private static void Modal<T>(System.Action open, Action<T> drive) where T : Form
        {
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.Modal);
                if (form == null)
                {
                    return;
                }
                timer.Stop();
                try
                {
                    drive(form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                if (!form.IsDisposed && form.Visible)
                {
                    form.Close();
                }
            };
            timer.Start();
            open();
            timer.Dispose();
            if (failure != null)
            {
                throw failure;
            }
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        private static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        private static void Click(Form form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        #endregion
    }
}
