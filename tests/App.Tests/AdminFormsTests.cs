/*
 * Drives the administrator window and the back-office forms it opens by calling their event
 * handlers directly, then checks both the controls and what the back end stored. Each test gets a
 * fresh fixture: the constructor resets caches, points settings at a temporary file, replaces
 * message boxes with a recorder, signs in the administrator and shows the admin window. Dispose
 * undoes all of it. Modal dialogs are handled by Dialogs, which runs timer steps inside the
 * dialog's own message loop while the opening call is still blocked. Helpers read grid rows, seed
 * sales and products, and write spreadsheet rows, so each test body stays a short arrange, act and
 * assert sequence.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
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
using static Garvirix.Tests.Ui;
using Timer = System.Windows.Forms.Timer;

namespace Garvirix.Tests
{
    /// <summary>
    /// The admin window and the back-office forms it opens, driven through their own handlers
    /// against the back-end stand-in, signed in as the seeded administrator.
    /// </summary>
    public sealed class AdminFormsTests : IDisposable
    {
        /// <summary>
        /// Owns the back end the forms talk to for this test; it is disposed last in Dispose, after
        /// every form that might still call it is gone.
        /// </summary>
        private readonly BackendServer _server = new BackendServer();
        /// <summary>
        /// A fresh temporary file per test, so settings written by one test (such as PrintManager
        /// or grid zoom) never reach another; deleted in Dispose.
        /// </summary>
        private readonly string _settingsFile = Path.GetTempFileName();
        /// <summary>
        /// Every text passed to Program.MessageBoxShow, in order; tests compare this list to the
        /// exact warnings and questions they expect.
        /// </summary>
        private readonly List<string> _messages = new List<string>();
        /// <summary>
        /// Answer returned to Yes/No questions. It defaults to Yes so delete confirmations go
        /// through unless a test sets No before acting.
        /// </summary>
        private DialogResult _answer = DialogResult.Yes;
        private readonly FrmMainAdmin _admin;

        /// <summary>
        /// Order matters: caches and culture are reset before settings and the message hook are
        /// installed, and the user is set before FrmMainAdmin is built, since the window reads the
        /// signed-in user as it loads.
        /// </summary>
        public AdminFormsTests()
        {
            Program.ResetCache();
            LanguageHelper.SetCompanyCulture(LanguageType.SQ);
            Program.Settings = new Program.SettingsStore(_settingsFile);
            // Stands in for every message box the forms raise. Only Yes/No questions get _answer;
            // any other button set gets OK, so no real dialog ever blocks the test thread.
            Program.MessageBoxShow = (text, caption, buttons, icon) =>
            {
                _messages.Add(text);
                return buttons == MessageBoxButtons.YesNo ? _answer : DialogResult.OK;
            };
            MyUser.SetUser(_server.Login(BackendServer.AdminName, BackendServer.AdminPin));
            _admin = new FrmMainAdmin();
            _admin.Show();
        }

        /// <summary>
        /// Forms are disposed before the user, printer manager and server are torn down, so no
        /// closing handler runs against a stopped back end.
        /// </summary>
        public void Dispose()
        {
            // ToList copies the collection first, because disposing a form removes it from
            // Application.OpenForms while the loop would still be reading it.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            // Zoom changes are held in a static on Program, so they are cleared here or the next
            // test would start with larger grid fonts.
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
            // Starts from a different skin than the one expected. For the WXI case it starts from
            // Basic, otherwise from WXI, so the assertion can only pass if the click actually
            // changed the skin.
            UserLookAndFeel.Default.SetSkinStyle(skin == "WXI" ? SkinStyle.Basic : SkinStyle.WXI);

            Call(_admin, button, null, null);

            // A form opened after the click must pick up the same colours as the admin window,
            // which shows the skin applies to later windows too.
            var later = Show(new FrmUnits());
            Assert.Equal(skin, UserLookAndFeel.Default.SkinName);
            // Only the Basic skin leaves the admin window in the system control colours; every
            // other skin must change them.
            Assert.Equal(skin == "Basic", _admin.BackColor == SystemColors.Control && _admin.ForeColor == SystemColors.ControlText);
            Assert.Equal((_admin.BackColor, _admin.ForeColor), (later.BackColor, later.ForeColor));
        }

        [Fact]
        public void Zoom_EveryOpenGridFollows()
        {
            Call(_admin, "BtnProducts_ItemClick", null, null);
            var sales = Show(new FrmSales());
            var prices = Show(new FrmPriceCategory());
            var supplies = Show(new FrmSuppliesAdd());
            // These forms are opened and closed before zooming. Closing disposes them, and the
            // last assertion checks that they no longer hold a font-size subscription.
            foreach (var closed in new Form[] { new FrmProducts(), new FrmPriceCategory(), new Garvirix.Forms.Reports.FrmReportProfit() })
            {
                Show(closed).Close();
            }

            // Two steps in and one out leave a net change of +1: 0 → 1 → 2 → 1, which is the
            // FontSizeDelta every grid must show.
            Call(_admin, "BtnZoomIn_ItemClick", null, null);
            Call(_admin, "BtnZoomIn_ItemClick", null, null);
            Call(_admin, "BtnZoomOut_ItemClick", null, null);

            // Reads gridView1 and gridView2 from each open form and drops the nulls; OfType
            // filters out forms without a second grid. The count of 7 is 1 grid on FrmProducts
            // plus 2 each on sales, price lists and supplies. Single also proves that only the
            // products form opened through the admin window is still open.
            var grids = new Form[] { Application.OpenForms.OfType<FrmProducts>().Single(), sales, prices, supplies }
                .SelectMany(f => new[] { "gridView1", "gridView2" }.Select(n => f.GetType().GetField(n, BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f)))
                .OfType<GridView>().ToList();
            Assert.Equal(7, grids.Count);
            Assert.All(grids, g => Assert.Equal(1, g.Appearance.Row.FontSizeDelta));
            Assert.Equal(1, Field<GridView>(sales, "gridView1").Appearance.FooterPanel.FontSizeDelta);
            // Reads the static event's invocation list directly, so a handler left behind by a
            // disposed form would show up here even though it never fires visibly.
            var handlers = ((Delegate)typeof(Program).GetField("OnGridViewFontSizeChanged", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).GetInvocationList();
            Assert.DoesNotContain(handlers, h => ((Form)h.Target).IsDisposed);
        }

        [Fact]
        public void OpenScreenOrReport_ComesForward_AndTheWaitBoxCloses()
        {
            // For each screen or report, the first click opens it and the second must bring that
            // same window to the front instead of adding another MDI child.
            foreach (var button in new[] { "BtnExpenses_ItemClick", "BtnRepProfit_ItemClick", "BtnRepKarteleMagazine_ItemClick", "BtnRepProductsSales_ItemClick",
                "BtnPasqyraFinanciare_ItemClick", "BtnPayments_ItemClick", "BtnProductsPayments_ItemClick", "BtnUsersSalesPayments_ItemClick" })
            {
                Call(_admin, button, null, null);
                var count = _admin.MdiChildren.Length;

                Call(_admin, button, null, null);

                Assert.Equal(count, _admin.MdiChildren.Length);
                // Checks after every click that no wait box is left open, so a second click that
                // only activates an existing window still closes the one it showed.
                Assert.Empty(Application.OpenForms.OfType<WaitForm>());
            }
        }

        [Theory]
        [InlineData("0", typeof(FrmMainUser))]
        [InlineData("1", typeof(FrmOrder))]
        public void Posi_OpensTheCashierScreenTheOrderScreenOptionNames(string orderScreen, Type screen)
        {
            // The order-screen option decides which cashier window opens: "0" gives FrmMainUser
            // and "1" gives FrmOrder. OptionCache.Reset makes the next read fetch the new value.
            ApiClientV2.OptionUpdate(new Option { Type = OptionType.OrderScreen, Value = orderScreen });
            OptionCache.Reset();

            Call(_admin, "BtnPOSI_ItemClick", null, null);

            var form = Application.OpenForms.Cast<Form>().Single(f => f is FrmMainUser || f is FrmOrder);
            Assert.IsType(screen, form);
            Assert.True(form.Visible);
            // The cashier screen must be a top-level window, not an MDI child of the admin window.
            Assert.Null(form.MdiParent);
        }

        [Fact]
        public void ChangeUser_GoesBackToTheLoginScreen()
        {
            // The login form is built while no user is set and then hidden, as it would be after
            // signing in; the user is restored afterwards so the admin window's handler still has
            // someone to sign out.
            var user = MyUser.Current;
            MyUser.SetUser(null);
            var login = Show(new FrmLogin());
            login.Hide();
            MyUser.SetUser(user);

            Call(_admin, "BtnChangeUser_ItemClick", null, null);

            // Changing user disposes the admin window, shows the hidden login form again and
            // clears MyUser.Current.
            Assert.True(_admin.IsDisposed);
            Assert.True(login.Visible);
            Assert.Null(MyUser.Current);
        }

        [Theory]
        [InlineData(DialogResult.Yes, 0)]
        [InlineData(DialogResult.No, 1)]
        public void PastroDb_RemovesTheSalesOnlyAfterYes(DialogResult answer, int salesLeft)
        {
            // One finished sale of two of product 1. With Yes it is removed (0 left); with No it
            // stays (1 left).
            Sell(new Sale { Status = SaleStatus.Ekzekutuar }, (1, 2));
            _answer = answer;

            Call(_admin, "BtnClean_ItemClick", null, null);

            // The first recorded message is the confirmation question. A success message follows
            // it only after Yes.
            Assert.Equal(Lang.DeleteAllSalesQuestion + "\n\n" + Lang.Kujdes, _messages[0]);
            Assert.Equal(salesLeft, ApiClientV2.SaleListGet(Today()).Count);
            Assert.Equal(answer == DialogResult.Yes ? new[] { Lang.SuccessDelete } : new string[0], _messages.Skip(1));
        }

        [Fact]
        public void Perditeso_StartsTheUpdater()
        {
            // The updater appends to UpdaterLog.txt in the base directory. The old log is deleted
            // first, so finding the file again proves this click started the updater.
            var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdaterLog.txt");
            File.Delete(log);

            Call(_admin, "BtnUpdate_ItemClick", null, null);

            var watch = Stopwatch.StartNew();
            // The updater runs as a separate process, so its log is polled every 200 ms for up to
            // 20 seconds instead of being read right after the click.
            while (!File.Exists(log) && watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                Thread.Sleep(200);
            }
            Assert.Contains("nothing to update", File.ReadAllText(log));
            // The updater writes "(interactive)" only when it is given --interactive, so this
            // checks that the button starts it without that flag.
            Assert.DoesNotContain("interactive", File.ReadAllText(log));
            Assert.Empty(_messages);
        }

        #endregion

        #region Configurations

        /// <summary>
        /// Each text box on the configuration form, the option it loads from and saves to, and a
        /// value that passes that field's own check; txtEmail, for example, holds an address with
        /// both '@' and '.'.
        /// </summary>
        private static readonly (string Control, OptionType Type, string Value)[] Texts =
        {
            ("txtSubjekti", OptionType.Subjekti, "Bar Qendra"), ("txtSlogani", OptionType.Slogani, "Kafe e mire"),
            ("txtFalenderimi", OptionType.Falenderimi, "Faleminderit!"), ("txtPrenotimi", OptionType.Prenotime, "Tel 069"),
            ("txtEmail", OptionType.EmailiKudergohetMbylljaTurnit, "bar@qendra.al"), ("txtPrinterWidth", OptionType.GjeresiaPrinterit, "58"),
            ("txtAddress", OptionType.Adresa, "Rruga e Kavajes"), ("txtEUR", OptionType.KursiEUR, "101"), ("txtUSD", OptionType.KursiUSD, "93"),
            ("txtAPIKey", OptionType.APIKey, "key-1"), ("txtAPISecret", OptionType.APISecret, "secret-1"),
        };

        /// <summary>
        /// Each check box and its option. The Konfigurimet theory stores every one of them as "1"
        /// or as "0" together.
        /// </summary>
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
        public void Konfigurimet_EveryFieldLoadsFromItsOption_AndSavesBack(string flag)
        {
            // StartHour is seeded as "06:30"; the form has to show it as 6:30 in its time editor
            // and write back the same string when saved.
            var list = new OptionList { new Option { Type = OptionType.StartHour, Value = "06:30" } };
            list.AddRange(Texts.Select(t => new Option { Type = t.Type, Value = t.Value }));
            list.AddRange(Flags.Select(f => new Option { Type = f.Type, Value = flag }));
            ApiClientV2.OptionUpdateList(list);
            // PrintManager is a local setting, not a back-end option, so it is seeded through
            // Program.Settings with the same "1" or "0".
            Program.Settings.Set("PrintManager", flag, false);
            OptionCache.Reset();

            // The configuration form must open as a modal dialog, so the checks run inside Modal's
            // step while the button handler is still blocked.
            Modal<FrmConfigurations>(() => Call(_admin, "BtnOptions_ItemClick", null, null), frm =>
            {
                Assert.True(frm.Modal);
                Assert.All(Texts, t => Assert.Equal(t.Value, Field<TextEdit>(frm, t.Control).Text));
                Assert.All(Flags, f => Assert.Equal(flag == "1", Field<CheckEdit>(frm, f.Control).Checked));
                Assert.Equal(flag == "1", Field<CheckEdit>(frm, "chbxPrintimiQendror").Checked);
                Assert.Equal(new TimeSpan(6, 30, 0), Field<TimeEdit>(frm, "txtStartHour").Time.TimeOfDay);
                // The slogan box is enabled only when its check box is ticked. With all flags "0"
                // it must be disabled, and with "1" enabled.
                Assert.Equal(flag == "1", Field<TextEdit>(frm, "txtSlogani").Enabled);
                Field<TextEdit>(frm, "txtSubjekti").Text = "Bar Qendra 2";
                Field<SimpleButton>(frm, "btnSave").PerformClick();
                // A valid save hides the form. With every flag "1", all ticked fields hold valid
                // values, so no warning should be raised.
                Assert.False(frm.Visible);
            });

            var saved = ApiClientV2.OptionListGet().ToDictionary(o => o.Type, o => o.Value);
            Assert.Equal("Bar Qendra 2", saved[OptionType.Subjekti]);
            // Only Subjekti was edited; Skip(1) checks that every other text option went back
            // unchanged, and the next lines do the same for flags, start hour and the local
            // setting.
            Assert.All(Texts.Skip(1), t => Assert.Equal(t.Value, saved[t.Type]));
            Assert.All(Flags, f => Assert.Equal(flag, saved[f.Type]));
            Assert.Equal("06:30", saved[OptionType.StartHour]);
            Assert.Equal(flag, Program.Settings.Get("PrintManager", false));
            // The cache is not reset here, so a new value in OptionCache shows that saving also
            // refreshes the cached options.
            Assert.Equal("Bar Qendra 2", OptionCache.GetValue(OptionType.Subjekti));
            Assert.Empty(_messages);
        }

        [Theory]
        [InlineData("chbxMeslogan", "txtSlogani", "", "FillSlogan")]
        [InlineData("chbxMeflm", "txtFalenderimi", "", "FillThanks")]
        [InlineData("chbxMepren", "txtPrenotimi", "", "FillBooking")]
        [InlineData("chbxEmail", "txtEmail", "bar.qendra.al", "FillEmail")]
        [InlineData("chbxEmail", "txtEmail", "bar@qendra", "FillEmail")]
        [InlineData("chbxFiscal", "txtAPIKey", "", "FiskalizimConfig")]
        [InlineData("chbxFiscal", "txtAPISecret", "", "FiskalizimConfig")]
        public void Configurations_NotSaved_WhenATickedFieldIsEmptyOrWrong(string check, string text, string value, string warning)
        {
            Modal<FrmConfigurations>(() => Call(_admin, "BtnOptions_ItemClick", null, null), frm =>
            {
                // Valid API credentials are filled in first, so for each case only the one field
                // under test can fail validation.
                Field<TextEdit>(frm, "txtAPIKey").Text = "key-1";
                Field<TextEdit>(frm, "txtAPISecret").Text = "secret-1";
                Field<CheckEdit>(frm, check).Checked = true;
                Field<TextEdit>(frm, text).Text = value;
                // Subjekti is changed as a marker: if the form saved anything, the back end would
                // hold this text instead of its seeded value.
                Field<TextEdit>(frm, "txtSubjekti").Text = "Nuk ruhet";

                var closed = false;
                frm.FormClosed += (s, e) => closed = true;

                Field<SimpleButton>(frm, "btnSave").PerformClick();

                // A failed check must leave the form open; FormClosed would have set the flag if
                // the save had gone ahead.
                Assert.False(closed);
            });

            // Exactly one warning, looked up by its resource name. For example, ticking chbxEmail
            // with "bar@qendra" has no '.', which must produce FillEmail.
            Assert.Equal(new[] { Lang.ResourceManager.GetString(warning) }, _messages);
            Assert.Equal("Garvirix Demo", ApiClientV2.OptionListGet().Single(o => o.Type == OptionType.Subjekti).Value);
        }

        [Fact]
        public void Configurations_PrintManagerSetting_StartsAndStopsCentralPrinting()
        {
            // Turns central printing on and then off, so both the start and the stop path are
            // checked against the setting and PrinterManager's private _running flag.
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

        #region Products

        [Fact]
        public void Products_ListedGroupedByCategory_AndFilteredByTheChosenOne()
        {
            // A second category with one product, on top of the three seeded products in one
            // category.
            var food = ApiClientV2.CategoryInsert(new Category { Name = "Ushqime", CategoryGroupType = CategoryGroupType.Products });
            NewProduct("Sanduic", food.CategoryId);

            var frm = Open<FrmProducts>("BtnProducts_ItemClick");
            var view = Field<GridView>(frm, "gridView1");
            Assert.Equal("Category", view.SortInfo[0].Column.FieldName);
            Assert.Equal(1, view.GroupCount);
            // Four data rows (three seeded plus Sanduic) in two category groups, so RowCount adds
            // two group rows: 4 + 2 = 6.
            Assert.Equal(4, view.DataRowCount);
            Assert.Equal(view.DataRowCount + 2, view.RowCount);

            // Picking the new category and refreshing must narrow the grid to that category's
            // single product.
            Field<DevExpress.XtraBars.BarEditItem>(frm, "cbxKategoria").EditValue = new DevComboBoxItem("Ushqime", food.CategoryId);
            Call(frm, "BtnRefresh_ItemClick", null, null);

            Assert.Equal(new object[] { "Sanduic" }, Column(view, "Name"));
            Assert.Equal(new object[] { "Ushqime" }, Column(view, "Category"));
        }

        [Fact]
        public void Products_ExportedToXlsx_WithTheGridColumns()
        {
            var frm = Show(new FrmProducts());
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");

            // The save dialog is answered with a temporary .xlsx path, and the workbook is then
            // read back with ClosedXML.
            Dialogs(() => Call(frm, "BtnExport_ItemClick", null, null), FileDialog(file));

            using (var book = new ClosedXML.Excel.XLWorkbook(file))
            {
                var rows = book.Worksheet(1).RowsUsed().Select(r => r.Cells().Select(c => c.GetString()).ToList()).ToList();
                Assert.Contains("Produkti", rows[0]);
                Assert.Contains("Gjendja", rows[0]);
                // The product names are taken from the column headed Produkti, so the check does
                // not depend on column order; they are sorted because the grid order is not part
                // of this test.
                Assert.Equal(new[] { "Coca Cola", "Kafe", "Uje" }, rows.Skip(1).Select(r => r[rows[0].IndexOf("Produkti")]).OrderBy(n => n));
            }
            File.Delete(file);
        }

        [Fact]
        public void Products_PrintPreview_ShowsTheListOnAPage()
        {
            var frm = Show(new FrmProducts());
            var pages = 0;

            Modal<PrintPreviewDialog>(() => Call(frm, "BtnPrint_ItemClick", null, null), dlg =>
            {
                // PreviewPrintController renders pages in memory, so printing the preview document
                // counts its pages without sending anything to a printer.
                var controller = new System.Drawing.Printing.PreviewPrintController();
                dlg.Document.PrintController = controller;
                dlg.Document.Print();
                pages = controller.GetPreviewPageInfo().Length;
            });

            Assert.Equal(1, pages);
        }

        [Fact]
        public void Products_Delete_RemovesTheOneSelectedProduct()
        {
            var frm = Show(new FrmProducts());
            var view = Field<GridView>(frm, "gridView1");
            // With nothing selected, the first delete must only ask the user to pick a product.
            // The second delete, on Uje, asks a question that the default Yes answer confirms.
            view.ClearSelection();

            Call(frm, "BtnDelete_ItemClick", null, null);
            Select(view, "Name", "Uje");
            Call(frm, "BtnDelete_ItemClick", null, null);

            Assert.Equal(new[] { Lang.Zgjidhni_Produktin, Lang.ProductQuestion + "Uje?" }, _messages);
            Assert.DoesNotContain("Uje", Column(view, "Name"));
            Assert.DoesNotContain(ApiClientV2.ProductListGet(), p => p.Name == "Uje");
        }

        [Fact]
        public void Products_Delete_RefusesAnIngredientOfAnotherProduct()
        {
            // Koktej uses product 1 (Coca Cola) as an ingredient at rate 2, so deleting Coca Cola
            // has to be refused even after the Yes answer.
            var cocktail = NewProduct("Koktej", 1);
            ApiClientV2.ProductIngredientUpdateRate(new ProductIngredient { ProductId = cocktail.ProductId, RawMaterialId = 1, Rate = 2 });
            var frm = Show(new FrmProducts());
            Select(Field<GridView>(frm, "gridView1"), "Name", "Coca Cola");

            Call(frm, "BtnDelete_ItemClick", null, null);

            Assert.Equal(Lang.ProductQuestion + "Coca Cola?", _messages[0]);
            Assert.Equal("Coca Cola " + Lang.ExistProductAsIngredient, _messages[1]);
            Assert.Contains(ApiClientV2.ProductListGet(), p => p.Name == "Coca Cola");
        }

        /// <summary>
        /// Coca Cola starts with a stock of 24. A typed number replaces it, while text that is not
        /// a number, or Cancel, leaves 24 both in the grid row and in the back end.
        /// </summary>
        [Theory]
        [InlineData("12", DialogResult.OK, 12)]
        [InlineData("dymbedhjete", DialogResult.OK, 24)]
        [InlineData("12", DialogResult.Cancel, 24)]
        public void Products_SetStock_TakesANumberFromTheInputBox(string typed, DialogResult button, int stock)
        {
            var frm = Show(new FrmProducts());
            var view = Field<GridView>(frm, "gridView1");
            Select(view, "Name", "Coca Cola");

            Modal<Form>(() => Call(frm, "BtnSetStock_ItemClick", null, null), box =>
            {
                // The input box is a plain form: its one label holds the prompt and product name,
                // its one text box takes the typed value, and the button chosen by DialogResult
                // closes it.
                Assert.Contains(Lang.VendosGjendjen + "Coca Cola", box.Controls.OfType<Label>().Single().Text);
                box.Controls.OfType<TextBox>().Single().Text = typed;
                box.Controls.OfType<Button>().Single(b => b.DialogResult == button).PerformClick();
            });

            Assert.Equal((decimal)stock, view.GetDataRow(view.FocusedRowHandle)["Stock"]);
            Assert.Equal(stock, ApiClientV2.ProductListGet().Single(p => p.Name == "Coca Cola").Stock);
        }

        [Fact]
        public void Products_ExcelTemplate_ImportCreatesReactivatesAndReports()
        {
            // Product 3 (Kafe) is deleted first, so the export leaves it out and the import has a
            // product to reactivate.
            ApiClientV2.ProductDelete(3);
            var frm = Show(new FrmProducts());
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            // The save dialog keeps its suggested file name but is redirected into a new empty
            // folder, so the export's own name can be checked afterwards.
            Dialogs(() => Call(frm, "BtnExportExel_ItemClick", null, null), (f => f.GetType().Name == "DialogForm", f =>
            {
                var name = f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle != ComboBoxStyle.DropDownList);
                name.Text = Path.Combine(folder, name.Text);
                f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            }));
            var file = Directory.GetFiles(folder).Single();
            // The exported name is the localized word for products, today's date as dd.MM.yyyy,
            // and .xlsx.
            Assert.Equal(Lang.Produktet + DateTime.Today.ToString("dd.MM.yyyy") + ".xlsx", Path.GetFileName(file));
            using (var book = new ClosedXML.Excel.XLWorkbook(file))
            {
                var sheet = book.Worksheet(1);
                Assert.Equal(new[] { Lang.Nr, Lang.Produkti, Lang.Barkodi, Lang.Kategoria, Lang.Cmimi_Shitjes, Lang.CmimiBlerjes, Lang.Gjendja, Lang.Njësia },
                    Enumerable.Range(1, 8).Select(c => sheet.Cell(1, c).GetString()));
                // Row 1 is the header and rows 2–3 hold the two active products. Rows 4 and 5 add
                // Kafe, numbered 3, and a new Fanta.
                Assert.Equal(3, sheet.LastRowUsed().RowNumber());
                Row(sheet, 4, 3, "Kafe", "", "Pije", 100, 25, 0, "Cope");
                Row(sheet, 5, 4, "Fanta", "5449000011527", "Freskuese", 150, 90, 12, "Shishe");
                book.Save();
            }
            string report = null;
            WaitForm wait = null;

            // The import shows its result in FrmMessageBox; the step reads the report text and the
            // wait box that is open at that moment.
            Dialogs(() => Call(frm, "BtnImportExel_ItemClick", null, null), FileDialog(file),
                (f => f is FrmMessageBox, f => (report, wait) = (Field<TextBox>(f, "txtMessage").Text, Application.OpenForms.OfType<WaitForm>().Single())));

            // The wait box was created on the test's own thread, so the import did not move its UI
            // onto another thread.
            Assert.False(wait.InvokeRequired);
            var fanta = ApiClientV2.ProductListGet().Single(p => p.Name == "Fanta");
            Assert.Equal("Freskuese", fanta.Category);
            Assert.Equal("Shishe", UnitCache.GetName(fanta.UnitId));
            Assert.Equal(new[] { 150m, 90m, 12m }, new[] { fanta.Price, fanta.Cost, fanta.Stock });
            Assert.Contains(ApiClientV2.ProductListGet(), p => p.Name == "Kafe");
            // Rows 1 and 2 already exist, row 3 (Kafe) is reactivated and row 4 (Fanta) is
            // created. The closing totals expect 2 new and 2 existing products.
            Assert.Contains("- " + Lang.Ekziston + " \t1. Coca Cola", report);
            Assert.Contains(Lang.Aktivizuar + "  \t3. Kafe", report);
            Assert.Contains(Lang.Krijuar + "  \t4. Fanta", report);
            Assert.EndsWith("2" + Lang.NewProducts + Environment.NewLine + "2" + Lang.ExistProducts + Environment.NewLine + Lang.SuccessImport, report);
            Assert.Contains("Fanta", Column(Field<GridView>(frm, "gridView1"), "Name"));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Products_ExcelImport_WithAWrongRow_SavesNothingAndNamesTheRows()
        {
            var frm = Show(new FrmProducts());
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Produktet");
                Row(sheet, 2, 1, "Fanta", "", "Freskuese", 150, 90, 12, "Cope");
                // Row 3, numbered 2, breaks every rule at once: empty name, category and unit,
                // price 0, cost -1 and stock -2. Row 2, numbered 1, is valid.
                Row(sheet, 3, 2, "", "", "", 0, -1, -2, "");
                book.SaveAs(file);
            }
            string report = null;

            Dialogs(() => Call(frm, "BtnImportExel_ItemClick", null, null), FileDialog(file),
                (f => f is FrmMessageBox, f => report = Field<TextBox>(f, "txtMessage").Text));

            foreach (var key in new[] { Lang.PrduktBosh, Lang.KategoriaBosh, Lang.NjesiaBosh, Lang.CmimiShitjesBosh, Lang.CmimiBlerjesNegativ, Lang.GjendjaBosh })
            {
                // Every complaint is prefixed with the row's number "2.". Since "1." never
                // appears, the valid row had no complaint, and it must still not be saved.
                Assert.Contains("2." + key, report);
            }
            Assert.DoesNotContain("1.", report);
            Assert.Contains(Lang.NotImportProduct, report);
            Assert.DoesNotContain(ApiClientV2.ProductListGet(), p => p.Name == "Fanta");

            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                // A price written as text is used for the second import. Only the file dialog is
                // driven, so no result box is expected; afterwards the wait box must be closed and
                // Fanta must still be absent.
                Row(book.Worksheets.Add("Produktet"), 2, 1, "Fanta", "", "Freskuese", "njeqind", 90, 12, "Cope");
                book.SaveAs(file);
            }
            Dialogs(() => Call(frm, "BtnImportExel_ItemClick", null, null), FileDialog(file));
            Assert.Empty(Application.OpenForms.OfType<WaitForm>());
            Assert.DoesNotContain(ApiClientV2.ProductListGet(), p => p.Name == "Fanta");
            File.Delete(file);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Products_PriceListButton_OnlyWhenTheCompanyHasPriceLists(bool priceList)
        {
            var company = ApiClientV2.CompanyGet(BackendServer.CompanyId);
            // The company's PriceList flag decides whether the products toolbar shows the
            // price-list button.
            company.PriceList = priceList;
            ApiClientV2.CompanyUpdate(company);

            var frm = Show(new FrmProducts());

            var button = Field<DevExpress.XtraBars.BarButtonItem>(frm, "btnPriceList");
            Assert.Equal(priceList ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never, button.Visibility);
            // Even when the button is hidden, calling its handler still has to open the price-list
            // form as a modal dialog.
            Modal<FrmPriceCategory>(() => Call(frm, "BtnPriceList_ItemClick", null, null), list => Assert.True(list.Modal));
        }

        #endregion

        #region Price lists, ingredients, expenses, supplies

        [Fact]
        public void PriceLists_ShowEachListsPrices_AndAnEditedPriceIsSaved()
        {
            // Happy Hour has a time range from 17:00 to 19:00 and must be listed with the time
            // type MeOre; Vip has none.
            var happy = ApiClientV2.PriceCategoryInsert(new PriceCategory { Name = "Happy Hour", UseTimeRange = true, StartTime = TimeSpan.FromHours(17), EndTime = TimeSpan.FromHours(19) });
            ApiClientV2.PriceCategoryInsert(new PriceCategory { Name = "Vip" });
            var frm = Show(new FrmPriceCategory());
            var lists = Field<GridView>(frm, "gridView1");
            var prices = Field<GridView>(frm, "gridView2");
            Assert.Equal(new object[] { "Happy Hour", "Vip" }, Column(lists, "Name"));
            Assert.Equal(Lang.MeOre, Column(lists, "Type")[0]);

            // Focusing a list fills the second grid with its prices. Before any edit these match
            // the products' own prices: 150, 60 and 100.
            lists.FocusedRowHandle = 0;

            Assert.Equal(new object[] { "Coca Cola", "Uje", "Kafe" }, Column(prices, "Product"));
            Assert.Equal(new object[] { 150m, 60m, 100m }, Column(prices, "NewPrice"));
            Assert.Equal(3, ApiClientV2.ProductPriceListGet(happy.PriceCategoryId).Count);

            Select(prices, "Product", "Uje");
            prices.GetDataRow(prices.FocusedRowHandle)["NewPrice"] = 45m;
            // The edit is written into the row and the change handler is then called by hand, as
            // the grid would do. The new price is stored in the price list while Uje's own price
            // stays 60.
            Call(frm, "GridView2_CellValueChanged", prices, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(prices.FocusedRowHandle, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "CNewPrice"), 45m));

            Assert.Equal(45m, ApiClientV2.ProductPriceListGet(happy.PriceCategoryId).Single(p => p.ProductId == 2).Price);
            Assert.Equal(60m, ApiClientV2.ProductListGet().Single(p => p.ProductId == 2).Price);

            // Clearing the cell to DBNull must not overwrite the saved 45.
            prices.GetDataRow(prices.FocusedRowHandle)["NewPrice"] = DBNull.Value;
            Call(frm, "GridView2_CellValueChanged", prices, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(prices.FocusedRowHandle, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "CNewPrice"), DBNull.Value));
            Assert.Equal(45m, ApiClientV2.ProductPriceListGet(happy.PriceCategoryId).Single(p => p.ProductId == 2).Price);

            // With the server stopped, moving to the second list must leave gridControl2 with no
            // data source instead of showing the previous list's prices.
            _server.Server.Stop();
            lists.FocusedRowHandle = 1;
            Assert.Null(Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl2").DataSource);
        }

        [Fact]
        public void PriceLists_Delete_AsksForAListThenRemovesTheChosenOne()
        {
            ApiClientV2.PriceCategoryInsert(new PriceCategory { Name = "Happy Hour" });
            var frm = Show(new FrmPriceCategory());
            var lists = Field<GridView>(frm, "gridView1");
            // As in the products test, the first delete with nothing selected must only ask the
            // user to choose a list.
            lists.ClearSelection();

            Call(frm, "BtnDelete_ItemClick", null, null);
            lists.FocusedRowHandle = 0;
            Call(frm, "BtnDelete_ItemClick", null, null);

            // Ask to choose, confirm with the list's name, then report success. Afterwards both
            // grids are empty.
            Assert.Equal(new[] { Lang.ChoosePriceList, Lang.PriceListQuestion + "Happy Hour", Lang.SuccessDelete }, _messages);
            Assert.Empty(ApiClientV2.PriceCategoryGetAll());
            Assert.Equal(0, lists.DataRowCount);
            Assert.Null(Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl2").DataSource);
        }

        [Fact]
        public void IngredientEdit_RefusesNoProductOrNoQuantity_AndRepeatedPicksAddUp()
        {
            // A new product form, used here only as the parent that opens the ingredient editor
            // twice.
            var product = Show(new FrmProductsAdd(0, Action.Add));
            foreach (var rate in new[] { 1.5m, 2m })
            {
                Modal<FrmProductIngredientEdit>(() => Click(product, "BtnAddIngredient_Click"), frm =>
                {
                    var combo = Field<ComboBoxEdit>(frm, "cbxPerberes");
                    var spin = Field<SpinEdit>(frm, "spRate");
                    // The ingredient picker offers four items, and the value of the item picked
                    // below is 1.
                    Assert.Equal(4, combo.Properties.Items.Count);
                    // Three clicks per round: none picked gives ZgjidhPerberesin, quantity 0 gives
                    // SasiaNegative and the form stays open, a positive quantity closes the form
                    // and records the rate under ingredient 1.
                    Click(frm, "BtnAdd_Click");
                    combo.SelectedItem = new DevComboBoxItem(null, 1);
                    spin.Value = 0;
                    Click(frm, "BtnAdd_Click");
                    Assert.True(frm.Visible);
                    spin.Value = rate;
                    Click(frm, "BtnAdd_Click");
                    Assert.False(frm.Visible);
                    Assert.Equal(rate, frm.AddedIngredients[1]);
                });
            }

            var ingredients = Field<List<ProductIngredient>>(product, "_ingredients");
            // Picking the same ingredient twice adds the rates into one line, 1.5 + 2 = 3.5, and
            // marks the product as composite.
            Assert.Equal(3.5m, Assert.Single(ingredients).Rate);
            Assert.True(Field<CheckEdit>(product, "chkIsComposite").Checked);
            Assert.Equal(new[] { Lang.ZgjidhPerberesin, Lang.SasiaNegative, Lang.ZgjidhPerberesin, Lang.SasiaNegative }, _messages);
        }

        [Fact]
        public void ExpensesAdd_SavesAnExpense_AndEditsIt()
        {
            var frm = Show(new FrmExpensesAdd());
            // Index 1 in the category list is category 2 ("Qera"); index 0 has no category, as the
            // next theory shows.
            Field<ComboBoxEdit>(frm, "cbxCategories").SelectedIndex = 1;
            Field<CalcEdit>(frm, "txtAmount").Text = "2500";
            Field<MemoEdit>(frm, "txtDescription").Text = "Qeraja e marsit";

            Click(frm, "BtnAdd_Click");

            // After a successful save the form stores the new expense id in _expenseId and closes
            // itself.
            var expense = ApiClientV2.ExpenseGet(frm._expenseId);
            Assert.Equal(2, expense.CategoryId);
            Assert.Equal(2500m, expense.Amount);
            Assert.Equal("Qeraja e marsit", expense.Description);
            Assert.Equal(MyUser.Current.UserId, expense.UserId);
            Assert.True(frm.IsDisposed);

            // Opening with an id loads that expense. Saving updates it instead of adding one, so
            // the day still has exactly one expense.
            var edit = Show(new FrmExpensesAdd(expense.ExpenseId));
            Assert.Equal("Qera", Field<ComboBoxEdit>(edit, "cbxCategories").Text);
            Assert.Equal(2500m, decimal.Parse(Field<CalcEdit>(edit, "txtAmount").Text));
            Field<CalcEdit>(edit, "txtAmount").Text = "2600";
            Click(edit, "BtnAdd_Click");

            Assert.Equal(2600m, ApiClientV2.ExpenseGet(expense.ExpenseId).Amount);
            Assert.Single(ApiClientV2.ExpensesListGet(Today()));
            Assert.Empty(_messages);
        }

        /// <summary>
        /// "dymije" is not a number (ShumaNumer), 0 and -40 are not positive (ShumaNegative), and
        /// index 0 has no category (KategoriInfo). In every case nothing is saved and the form
        /// stays open.
        /// </summary>
        [Theory]
        [InlineData("dymije", 1, "ShumaNumer")]
        [InlineData("0", 1, "ShumaNegative")]
        [InlineData("-40", 1, "ShumaNegative")]
        [InlineData("2500", 0, "KategoriInfo")]
        public void ExpensesAdd_NotSaved_WithoutAPositiveAmountAndACategory(string amount, int category, string warning)
        {
            var frm = Show(new FrmExpensesAdd());
            Field<ComboBoxEdit>(frm, "cbxCategories").SelectedIndex = category;
            Field<CalcEdit>(frm, "txtAmount").Text = amount;

            Click(frm, "BtnAdd_Click");

            Assert.Equal(new[] { Lang.ResourceManager.GetString(warning) }, _messages);
            Assert.False(frm.IsDisposed);
            Assert.Empty(ApiClientV2.ExpensesListGet(Today()));
        }

        [Fact]
        public void SuppliesAdd_LinesByDoubleClickAndBarcode_RaiseTheStockWhenSaved()
        {
            var frm = Show(new FrmSuppliesAdd());
            var catalogue = Field<GridView>(frm, "gridView1");
            var lines = Field<GridView>(frm, "gridView2");
            var barcode = Field<LookUpEdit>(frm, "txtBarcode");
            // The suggest arguments are kept so their result can be read after the handler has
            // filled them.
            var suggest = new DevExpress.XtraEditors.Controls.LookUpEditAutoSuggestEventArgs("5201", CancellationToken.None);

            Call(frm, "TxtBarcode_AutoSuggest", barcode, suggest);
            Select(catalogue, "Name", "Coca Cola");
            // Double-clicking the same product twice gives one line with quantity 2. The barcode
            // and Enter add Uje with quantity 1 and clear the box.
            Call(frm, "GridView1_DoubleClick", catalogue, EventArgs.Empty);
            Call(frm, "GridView1_DoubleClick", catalogue, EventArgs.Empty);
            barcode.Text = "5201234567890";
            Call(frm, "TxtBarcode_KeyUp", barcode, new KeyEventArgs(Keys.Enter));

#pragma warning disable xUnit1031
            // Typing "5201" must suggest only Uje, the product whose barcode is entered below. The
            // analyzer warning about blocking on a task result is turned off just for this read.
            Assert.Equal(new[] { "Uje" }, suggest.QuerySuggestions.Result.Cast<string>());
#pragma warning restore xUnit1031
            Assert.Equal(new object[] { "Coca Cola", "Uje" }, Column(lines, "Product"));
            Assert.Equal(new object[] { 2m, 1m }, Column(lines, "Quantity"));
            Assert.Equal(new object[] { 100m, 30m }, Column(lines, "Price"));
            // Line prices include VAT at a factor of 1.2, so the VAT share is price − price / 1.2;
            // for 100 that is 100 − 83.33… = 16.67.
            Assert.Equal(new object[] { 100m - 100m / 1.2m, 30m - 30m / 1.2m }, Column(lines, "VAT"));
            Assert.Equal("", barcode.Text);

            Click(frm, "BtnRuaj_Click");

            Assert.Equal(new[] { Lang.SuccessAdd }, _messages);
            Assert.True(frm.IsDisposed);
            var stock = ApiClientV2.ProductListGet().ToDictionary(p => p.Name, p => p.Stock);
            // Saving adds the supplied quantities to stock: Coca Cola 24 + 2 = 26 and Uje 48 + 1 =
            // 49.
            Assert.Equal(26m, stock["Coca Cola"]);
            Assert.Equal(49m, stock["Uje"]);
            Assert.Single(ApiClientV2.SupplyListGet(Today()));
        }

        [Fact]
        public void SuppliesAdd_RefusesALineWithPriceZero()
        {
            // Akull is created with a cost of 0 and a stock of 5, so the line it adds has price 0.
            NewProduct("Akull", 1, 0);
            var frm = Show(new FrmSuppliesAdd());
            var barcode = Field<LookUpEdit>(frm, "txtBarcode");
            barcode.Text = "akull";

            Call(frm, "TxtBarcode_KeyUp", barcode, new KeyEventArgs(Keys.Enter));
            Click(frm, "BtnRuaj_Click");

            // Saving is refused with FurnizimCmim0; the form stays open, no supply is stored and
            // the stock stays 5.
            Assert.Equal(new[] { Lang.FurnizimCmim0 }, _messages);
            Assert.False(frm.IsDisposed);
            Assert.Empty(ApiClientV2.SupplyListGet(Today()));
            Assert.Equal(5m, ApiClientV2.ProductListGet().Single(p => p.Name == "Akull").Stock);
        }

        /// <summary>
        /// A typed price of -5 or 0 falls back to the line's 100, and quantity 0 falls back to 1.
        /// Positive values are kept, and TotalValue follows as quantity × price.
        /// </summary>
        [Theory]
        [InlineData("Price", "-5", 100)]
        [InlineData("Price", "0", 100)]
        [InlineData("Price", "80", 80)]
        [InlineData("Quantity", "0", 1)]
        [InlineData("Quantity", "3", 3)]
        public void SuppliesAdd_EditedLine_KeepsAPositivePriceAndQuantity(string column, string typed, int kept)
        {
            var frm = Show(new FrmSuppliesAdd());
            var lines = Field<GridView>(frm, "gridView2");
            Select(Field<GridView>(frm, "gridView1"), "Name", "Coca Cola");
            // One double-click adds Coca Cola with quantity 1 and price 100 as row 0 of the lines
            // grid.
            Call(frm, "GridView1_DoubleClick", null, EventArgs.Empty);
            var row = lines.GetDataRow(0);
            row[column] = decimal.Parse(typed);

            Call(frm, "GridView2_CellValueChanged", lines, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "C" + column), row[column]));

            Assert.Equal((decimal)kept, lines.GetDataRow(0)[column]);
            // For Price the quantity is 1, so the total equals the price; for Quantity the price
            // stays 100. For example, quantity 3 gives 300.
            Assert.Equal(kept * (column == "Price" ? 1 : 100m), lines.GetDataRow(0)["TotalValue"]);
        }

        #endregion

        #region Sales

        [Fact]
        public void Sales_Filters_ByDatesSellerStatusAndClient()
        {
            var client = ApiClientV2.ClientInsert(new Client { Name = "Arben Gashi" });
            // Three sales: a finished one by the current user, a finished one by user 2 with a
            // client, and an open one on table 1.
            var finished = Sell(new Sale { Status = SaleStatus.Ekzekutuar }, (1, 2));
            var waiters = Sell(new Sale { Status = SaleStatus.Ekzekutuar, UserId = 2, ClientId = client.ClientId }, (2, 1));
            var open = Sell(new Sale { Status = SaleStatus.Porositur, TableId = 1 }, (3, 1));
            Modal<FrmSales>(() => Call(_admin, "BtnSales_ItemClick", null, null), frm =>
            {
                var view = Field<GridView>(frm, "gridView1");
                // Each filter check refreshes the grid and returns the sorted sale ids, so it does
                // not depend on the grid's row order.
                var ids = new Func<object[]>(() => { Call(frm, "BtnRefresh_ItemClick", null, null); return Column(view, "SaleId").OrderBy(i => i).ToArray(); });
                Assert.Equal(new object[] { finished.SaleId, waiters.SaleId, open.SaleId }, ids());

                // Each filter is put back to "All" before the next one is set, so every check
                // narrows the list by exactly one condition.
                Bar(frm, "cbxShites").EditValue = new DevComboBoxItem("shites", 2);
                Assert.Equal(new object[] { waiters.SaleId }, ids());
                Bar(frm, "cbxShites").EditValue = new DevComboBoxItem(Lang.All, 0);
                Bar(frm, "CbxStatus").EditValue = new DevComboBoxItem(null, (byte)SaleStatus.Porositur);
                Assert.Equal(new object[] { open.SaleId }, ids());
                Bar(frm, "CbxStatus").EditValue = new DevComboBoxItem(Lang.All, (byte)0);
                Bar(frm, "LuClient").EditValue = "Arben Gashi";
                Assert.Equal(new object[] { waiters.SaleId }, ids());
                Bar(frm, "LuClient").EditValue = Lang.All;
                // Moving the end date to yesterday also moves the start date back to two days ago.
                // Every sale was made today, so the list becomes empty.
                Bar(frm, "dtTo").EditValue = DateTime.Today.AddDays(-1);
                Assert.Equal(DateTime.Today.AddDays(-2), Bar(frm, "dtFrom").EditValue);
                Assert.Empty(ids());
            });
        }

        [Fact]
        public void Sales_SelectedSale_ShowsItsLines()
        {
            // Two of product 1 at 150 and one of product 3 at 100. The lines show 300 and 100, and
            // the sale total is 400.
            var sale = Sell(new Sale { Status = SaleStatus.Ekzekutuar }, (1, 2), (3, 1));
            var frm = Show(new FrmSales());

            Field<GridView>(frm, "gridView1").FocusedRowHandle = 0;

            var lines = Field<GridView>(frm, "gridView2");
            Assert.Equal(new object[] { "Coca Cola", "Kafe" }, Column(lines, "Product"));
            Assert.Equal(new object[] { 300m, 100m }, Column(lines, "Amount"));
            Assert.Equal(new object[] { sale.SaleId, sale.SaleId }, Column(lines, "SaleIdD"));
            Assert.Equal(new object[] { 400m }, Column(Field<GridView>(frm, "gridView1"), "Amount"));
        }

        [Fact]
        public void Sales_Delete_OnlyAFinishedSale()
        {
            var open = Sell(new Sale { Status = SaleStatus.Porositur, TableId = 1 }, (1, 1));
            var finished = Sell(new Sale { Status = SaleStatus.Ekzekutuar }, (1, 2));
            var frm = Show(new FrmSales());
            var view = Field<GridView>(frm, "gridView1");

            // The open sale is tried first: it gets NotClosedSale and keeps its status. The
            // finished sale then gets the DeleteSale question, is marked Fshire, and its row
            // amount drops to 0.
            Select(view, "SaleId", open.SaleId);
            Call(frm, "BtnDelete_ItemClick", null, null);
            Select(view, "SaleId", finished.SaleId);
            Call(frm, "BtnDelete_ItemClick", null, null);

            Assert.Equal(new[] { Lang.NotClosedSale, Lang.DeleteSale, Lang.SuccessDelete }, _messages);
            Assert.Equal(SaleStatus.Porositur, ApiClientV2.SaleGet(open.SaleId).Status);
            Assert.Equal(SaleStatus.Fshire, ApiClientV2.SaleGet(finished.SaleId).Status);
            Assert.Equal(0m, view.GetDataRow(view.FocusedRowHandle)["Amount"]);

            // Grouping by user and clearing focus makes the selected row a group row. Deleting
            // from it must raise no message, so the count stays 3.
            view.SortInfo.Add(new DevExpress.XtraGrid.Columns.GridColumnSortInfo(Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "CUsername"), DevExpress.Data.ColumnSortOrder.Ascending));
            view.GroupCount = 1;
            Call(frm, "BtnRefresh_ItemClick", null, null);
            view.FocusedRowHandle = -1;
            Assert.True(view.IsGroupRow(view.GetSelectedRows().Single()));
            Call(frm, "BtnDelete_ItemClick", null, null);
            Assert.Equal(3, _messages.Count);
        }

        [Theory]
        [InlineData(DialogResult.Yes, false)]
        [InlineData(DialogResult.No, true)]
        public void Sales_Pastro_RemovesTheSaleAfterYes(DialogResult answer, bool kept)
        {
            var sale = Sell(new Sale { Status = SaleStatus.Ekzekutuar }, (1, 2));
            var frm = Show(new FrmSales());
            string caption = null;

            // The removal confirmation is a form. Setting DialogResult closes it with the chosen
            // answer, and its caption is checked against FshirjeShitje.
            Modal<Form>(() => Call(frm, "BtnRemove_ItemClick", null, null), box =>
            {
                caption = box.Text;
                box.DialogResult = answer;
            });

            Assert.Equal(Lang.FshirjeShitje, caption);
            Assert.Equal(kept, ApiClientV2.SaleListGet(Today()).Any(x => x.SaleId == sale.SaleId));
            Assert.Equal(kept, Column(Field<GridView>(frm, "gridView1"), "SaleId").Contains(sale.SaleId));
        }

        [Fact]
        public void Sales_QuantityOnAnOpenTable_ChangesRemovesAndLastLineFreesTheTable()
        {
            // Coca Cola ×2 at 150 and Uje ×1 at 60 on table 1. Raising Coca Cola to 3 gives 3·150
            // + 60 = 510 and takes stock from 24 to 21.
            var sale = Sell(new Sale { Status = SaleStatus.Porositur, TableId = 1 }, (1, 2), (2, 1));
            var frm = Show(new FrmSales());
            var lines = Field<GridView>(frm, "gridView2");
            Field<GridView>(frm, "gridView1").FocusedRowHandle = 0;

            SetQuantity(frm, "Coca Cola", 3);
            Assert.Equal(3m, ApiClientV2.SaleDetailListGet(sale.SaleId).Single(l => l.ProductId == 1).Quantity);
            Assert.Equal(510m, ApiClientV2.SaleGet(sale.SaleId).Amount);
            Assert.Equal(21m, ProductStock(1));

            // Setting a line to 0 removes it without a message while other lines remain.
            SetQuantity(frm, "Uje", 0);
            Assert.Equal(new object[] { "Coca Cola" }, Column(lines, "Product"));
            Assert.Empty(_messages);

            // Setting the last line to 0 deletes the whole sale, frees the table and returns all
            // stock: Coca Cola goes back to 24 and Uje to 48.
            SetQuantity(frm, "Coca Cola", 0);
            Assert.Equal(new[] { Lang.SuccessDelete, Lang.TableClosed }, _messages);
            Assert.Equal(SaleStatus.Fshire, ApiClientV2.SaleGet(sale.SaleId).Status);
            Assert.False(ApiClientV2.TableListGet().Single().IsOpen());
            Assert.Equal(new[] { 24m, 48m }, new[] { ProductStock(1), ProductStock(2) });
        }

        [Fact]
        public void Sales_QuantityOfAFinishedSale_IsNotChanged()
        {
            var sale = Sell(new Sale { Status = SaleStatus.Ekzekutuar, TableId = 1 }, (1, 2));
            var frm = Show(new FrmSales());
            Field<GridView>(frm, "gridView1").FocusedRowHandle = 0;

            // A finished sale refuses the change with ClosedSale, and the grid goes back to the
            // stored quantity 2.
            SetQuantity(frm, "Coca Cola", 5);

            Assert.Equal(new[] { Lang.ClosedSale }, _messages);
            Assert.Equal(2m, ApiClientV2.SaleDetailListGet(sale.SaleId).Single().Quantity);
            Assert.Equal(new object[] { 2m }, Column(Field<GridView>(frm, "gridView2"), "Quantity"));
        }

        [Fact]
        public void Sales_Reprint_PlainBillOrFiscalReceipt_WithTheSavedCompanyName()
        {
            // The company name is saved through the configuration form, so the receipts have to
            // use the saved value.
            var frm = Show(new FrmConfigurations());
            Field<TextEdit>(frm, "txtSubjekti").Text = "Bar Qendra";
            Click(frm, "BtnSave_Click");
            var plain = Sell(new Sale { Status = SaleStatus.Ekzekutuar, TableId = 1 }, (1, 2));
            var fiscal = Sell(new Sale { Status = SaleStatus.Ekzekutuar, TableId = 1 }, (3, 1));
            // Inserted without Sell, so IsFiscal stays unset. Reprinting must still produce the
            // plain bill for this sale.
            var unflagged = ApiClientV2.SaleInsert(new SaleFilter
            {
                Sale = new Sale { Status = SaleStatus.Ekzekutuar, TableId = 1, UserId = MyUser.Current.UserId },
                SaleDetailList = new SaleDetailList { new SaleDetail { ProductId = 2, Product = "Uje", Quantity = 3, Price = 60 } },
            });
            ApiClientV2.SaleUpdateFiscalization(new Sale { SaleId = fiscal.SaleId, NSLF = "A1B2C3D4E5", NIVF = "1234-5678", QrCode = "https://example.invalid/qr", IsFiscal = true });
            var sales = Show(new FrmSales());
            var view = Field<GridView>(sales, "gridView1");

            // Each sale is paired with the texts its receipt must contain. The fiscal one must
            // carry the fiscal codes set just above; the other two carry their line total, 2·150 =
            // 300 and 3·60 = 180.
            foreach (var (sale, parts) in new[] { (plain, new[] { "Bar Qendra", "Coca Cola", "300" }), (fiscal, new[] { "Bar Qendra", "Kafe", "A1B2C3D4E5", "1234-5678" }), (unflagged, new[] { "Bar Qendra", "Uje", "180" }) })
            {
                // The receipt files are listed before reprinting, so WaitForText is given that
                // earlier list and the expected texts to look for.
                var before = CupsPdf.Files("Receipt");
                Select(view, "SaleId", sale.SaleId);
                Call(sales, "BtnReprint_ItemClick", null, null);
                var text = CupsPdf.WaitForText("Receipt", before, parts);
                Assert.NotNull(text);
                Assert.All(parts, p => Assert.Contains(p, text));
            }
            // A new admin window takes its title from the saved company name.
            Assert.Equal("Bar Qendra", Show(new FrmMainAdmin()).Text);
        }

        [Fact]
        public void Sales_ResetBillNumber_NextBillIsNumberOne()
        {
            // Bill numbers count up from 1. After the reset, confirmed by the default Yes, the
            // next sale is numbered 1 again.
            Assert.Equal("1", Sell(new Sale { Status = SaleStatus.Ekzekutuar }, (1, 1)).OrderCode);
            Assert.Equal("2", Sell(new Sale { Status = SaleStatus.Ekzekutuar }, (1, 1)).OrderCode);
            var frm = Show(new FrmSales());

            Call(frm, "BtnResetBillNo_ItemClick", null, null);

            Assert.Equal(new[] { Lang.FaturaTjeter1, Lang.Nr1Fatura }, _messages);
            Assert.Equal("1", Sell(new Sale { Status = SaleStatus.Ekzekutuar }, (1, 1)).OrderCode);
        }

        [Theory]
        [InlineData("0", false)]
        [InlineData("1", true)]
        public void Sales_Waiter_SeesOnlyOwnSalesWithoutResetReprintOrQuantities(string allowDelete, bool canDelete)
        {
            // KamarieriFshinShitjet decides whether the waiter may delete or remove sales; the
            // other limits below apply either way.
            ApiClientV2.OptionUpdate(new Option { Type = OptionType.KamarieriFshinShitjet, Value = allowDelete });
            Sell(new Sale { Status = SaleStatus.Ekzekutuar }, (1, 1));
            var own = Sell(new Sale { Status = SaleStatus.Porositur, UserId = 2, TableId = 1 }, (1, 2));
            // Signs in as the cashier after the sales exist, then resets the option cache so the
            // form reads the new option for this user.
            MyUser.SetUser(_server.Login(BackendServer.CashierName, BackendServer.CashierPin));
            OptionCache.Reset();

            var frm = Show(new FrmSales());

            // Only the cashier's own open sale is listed; the administrator's sale is hidden.
            Assert.Equal(new object[] { own.SaleId }, Column(Field<GridView>(frm, "gridView1"), "SaleId"));
            Assert.False(Bar(frm, "cbxShites").Enabled);
            Assert.False(Field<DevExpress.XtraBars.BarButtonItem>(frm, "btnResetBillNo").Enabled);
            Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Never, Field<DevExpress.XtraBars.BarButtonItem>(frm, "btnReprint").Visibility);
            Assert.Equal(canDelete, Field<DevExpress.XtraBars.BarButtonItem>(frm, "btnDelete").Enabled);
            Assert.Equal(canDelete, Field<DevExpress.XtraBars.BarButtonItem>(frm, "btnRemove").Enabled);
            Assert.False(Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "CSasia").OptionsColumn.AllowEdit);
            Field<GridView>(frm, "gridView1").FocusedRowHandle = 0;
            // The quantity column is read-only for the waiter, and calling the change handler
            // anyway must leave the stored quantity at 2.
            SetQuantity(frm, "Coca Cola", 5);
            Assert.Equal(2m, ApiClientV2.SaleDetailListGet(own.SaleId).Single().Quantity);
        }

        #endregion

        #region Grid layouts

        /// <summary>
        /// Each case names a form, one of its grids, the save and reset handlers, and the layout
        /// file they use.
        /// </summary>
        [Theory]
        [InlineData(typeof(FrmProducts), "gridView1", "SaveFormat_ItemClick", "ResetFormat_ItemClick", "gxProducts.xml")]
        [InlineData(typeof(FrmSales), "gridView1", "SaveTableFormat_ItemClick", "ResetTableFormat_ItemClick", "gxSale.xml")]
        [InlineData(typeof(FrmSales), "gridView2", "SaveFormat_ItemClick", "ResetFormat_ItemClick", "gxSaleDetails.xml")]
        public void Layout_SavedIsRestoredOnTheNextOpen_AndResetGoesBackToTheDesignerOne(Type type, string grid, string save, string reset, string file)
        {
            // The layout file is removed first, so the form starts from its designer layout.
            File.Delete(Program.GetSettingsFile(file));
            var frm = Show((Form)Activator.CreateInstance(type));
            var columns = Field<GridView>(frm, grid).Columns;
            var first = columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).First();
            var last = columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Last();
            // Swaps the first and last visible columns, a change that is simple to detect after
            // the form is reopened.
            var (firstIndex, lastIndex) = (first.VisibleIndex, last.VisibleIndex);
            (first.VisibleIndex, last.VisibleIndex) = (lastIndex, firstIndex);

            Call(frm, save, null, null);
            frm.Dispose();
            // A new instance of the form has to load the saved layout, with the first column now
            // at the old last position.
            frm = Show((Form)Activator.CreateInstance(type));
            columns = Field<GridView>(frm, grid).Columns;
            Assert.Equal(lastIndex, columns.Single(c => c.Name == first.Name).VisibleIndex);

            // Reset must move the column back at once. A form opened after the reset must also
            // keep the designer order, so the reset has to replace the saved layout too.
            Call(frm, reset, null, null);
            Assert.Equal(firstIndex, columns.Single(c => c.Name == first.Name).VisibleIndex);
            frm.Dispose();
            Assert.Equal(firstIndex, Field<GridView>(Show((Form)Activator.CreateInstance(type)), grid).Columns.Single(c => c.Name == first.Name).VisibleIndex);
            File.Delete(Program.GetSettingsFile(file));
        }

        #endregion

        #region Helpers

        private static T Show<T>(T form) where T : Form
        {
            form.Show();
            return form;
        }

        /// <summary>
        /// Opens a screen through an admin button and returns the one open form of that type, which
        /// must be an MDI child of the admin window.
        /// </summary>
        private T Open<T>(string button) where T : Form
        {
            Call(_admin, button, null, null);
            var form = Application.OpenForms.OfType<T>().Single();
            Assert.Same(_admin, form.MdiParent);
            return form;
        }

        private static Product NewProduct(string name, int categoryId, decimal cost = 120)
        {
            // Every new product has price 300 and stock 5; cost defaults to 120. ProductCache is
            // reset so cached lookups, including Sell, see the new product.
            var product = ApiClientV2.ProductInsert(new ProductFilter { Products = new Product { Name = name, CategoryId = categoryId, UnitId = 1, TvshId = 1, Price = 300, Cost = cost, Stock = 5, IsForSale = true } });
            ProductCache.Reset();
            return product;
        }

        private static List<object> Column(GridView view, string column)
        {
            // Reads data rows only. Group rows are not counted by DataRowCount, so the list holds
            // record values in visible order.
            return Enumerable.Range(0, view.DataRowCount).Select(i => view.GetDataRow(i)[column]).ToList();
        }

        private static void Select(GridView view, string column, object value)
        {
            // Focuses the first row whose column equals the value. If the value is missing,
            // IndexOf gives -1 and no data row is focused.
            view.FocusedRowHandle = Column(view, column).IndexOf(value);
        }

        private static void Row(ClosedXML.Excel.IXLWorksheet sheet, int row, params object[] values)
        {
            // Spreadsheet columns start at 1, so the value at index c goes into column c + 1.
            for (var c = 0; c < values.Length; c++)
            {
                sheet.Cell(row, c + 1).Value = values[c];
            }
        }

        private static DevExpress.XtraBars.BarEditItem Bar(Form frm, string name)
        {
            return Field<DevExpress.XtraBars.BarEditItem>(frm, name);
        }

        private static decimal ProductStock(int productId)
        {
            return ApiClientV2.ProductListGet().Single(p => p.ProductId == productId).Stock;
        }

        /// <summary>
        /// Writes the quantity into the product's line, then calls the grid's change handler with
        /// the CSasia column, as an edit in the grid would.
        /// </summary>
        private static void SetQuantity(FrmSales frm, string product, decimal quantity)
        {
            var lines = Field<GridView>(frm, "gridView2");
            var handle = Column(lines, "Product").IndexOf(product);
            lines.GetDataRow(handle)["Quantity"] = quantity;
            Call(frm, "GridView2_CellValueChanged", lines, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(handle, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "CSasia"), quantity));
        }

        /// <summary>
        /// A window from one day before to one day after now in UTC, so sales and expenses made
        /// during the test are found whatever the time zone.
        /// </summary>
        private static SearchData Today()
        {
            return new SearchData { DateFrom = DateTime.UtcNow.AddDays(-1), DateTo = DateTime.UtcNow.AddDays(1) };
        }

        /// <summary>
        /// Each line takes its name and price from ProductCache. The user defaults to the signed-in
        /// one and an unset IsFiscal becomes false. For example, (1, 2) is two of product 1 at its
        /// price of 150.
        /// </summary>
        private static Sale Sell(Sale sale, params (int Product, decimal Quantity)[] lines)
        {
            var details = new SaleDetailList();
            details.AddRange(lines.Select(l => ProductCache.Get(l.Product)).Zip(lines, (p, l) => new SaleDetail { ProductId = p.ProductId, Product = p.Name, Quantity = l.Quantity, Price = p.Price }));
            sale.UserId = sale.UserId > 0 ? sale.UserId : MyUser.Current.UserId;
            sale.IsFiscal = sale.IsFiscal ?? false;
            return ApiClientV2.SaleInsert(new SaleFilter { Sale = sale, SaleDetailList = details });
        }

        /// <summary>
        /// Handles one modal dialog of type T: it runs the opening action and drives the first
        /// visible modal form of that type.
        /// </summary>
        private static void Modal<T>(System.Action open, Action<T> drive) where T : Form
        {
            Dialogs(open, (f => f is T, f => drive((T)f)));
        }

        /// <summary>
        /// Runs <paramref name="open"/>, which shows modal dialogs one after another, and drives
        /// each from a timer of its message loop in the order given; a dialog still open after its
        /// step is closed, and a failure inside one is thrown here.
        /// </summary>
        private static void Dialogs(System.Action open, params (Func<Form, bool> Match, Action<Form> Drive)[] steps)
        {
            Exception failure = null;
            var next = 0;
            // The timer ticks on this thread, so it only fires while a modal message loop started
            // by open() is pumping messages.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The newest visible modal form is taken as the dialog to drive. A form that does
                // not match the next step is left alone and checked again on the next tick.
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (form == null || next >= steps.Length || !steps[next].Match(form))
                {
                    return;
                }
                // The timer stops while a step runs, so a dialog that the step opens cannot start
                // a later step in the middle of this one.
                timer.Stop();
                try
                {
                    steps[next++].Drive(form);
                }
                catch (Exception ex)
                {
                    // Only the first failure is kept, and all remaining steps are skipped, so
                    // later dialogs are just closed.
                    failure = failure ?? ex;
                    next = steps.Length;
                }
                // Closing a dialog the step left open ends its modal loop, so the opening call can
                // return.
                if (!form.IsDisposed && form.Visible)
                {
                    form.Close();
                }
                timer.Start();
            };
            timer.Start();
            open();
            timer.Dispose();
            if (failure != null)
            {
                throw failure;
            }
            // Every step must have matched a dialog. Fewer means an expected dialog never
            // appeared.
            Assert.Equal(steps.Length, next);
        }

        private static (Func<Form, bool>, Action<Form>) FileDialog(string path)
        {
            // Matches the file dialog by its type name, writes the path into its editable
            // file-name box, and presses Save or Open, whichever the dialog has.
            return (f => f.GetType().Name == "DialogForm", f =>
            {
                f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                f.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }

        /// <summary>
        /// Calls the named handler with the form as sender and empty event arguments, as a button
        /// click on that form would.
        /// </summary>
        private static void Click(Form form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        #endregion
    }
}
