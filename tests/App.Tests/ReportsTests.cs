using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Forms;
using Garvirix.Forms.Reports;
using Garvirix.Localizations;
using Xunit;
using static Garvirix.Tests.Ui;

namespace Garvirix.Tests
{
    /// <summary>
    /// The reports of the admin window's "Raportet" tab, opened from their ribbon buttons and driven
    /// through their own handlers over sales, supplies, expenses and shifts put in through ApiClientV2.
    /// </summary>
    [Collection("Backend")]
    public sealed class ReportsTests : IDisposable
    {
        private readonly BackendServer _server = new BackendServer();
        /// <summary>
        /// Texts of the message boxes the forms raised, so a test can check that Lang.Norecords was
        /// the only one.
        /// </summary>
        private readonly List<string> _messages = new List<string>();
        /// <summary>
        /// One folder per instance for the exported files, deleted with its contents in Dispose.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "garvirix-reports-" + Guid.NewGuid().ToString("N"));
        private readonly User _admin;
        private readonly FrmMainAdmin _main;

        public ReportsTests()
        {
            Directory.CreateDirectory(_folder);
            LanguageHelper.SetCompanyCulture(LanguageType.SQ);
            // The admin is set as current user before the admin window is built; its UserId owns
            // most of the sales below.
            _admin = MyUser.GetUserLogin(BackendServer.AdminName, BackendServer.AdminPin);
            MyUser.SetUser(_admin);
            // Records the text and answers OK, so no modal box blocks the test.
            Program.MessageBoxShow = (text, caption, buttons, icon) =>
            {
                _messages.Add(text);
                return DialogResult.OK;
            };
            _main = new FrmMainAdmin();
            // Shown so that report forms open as its MDI children.
            _main.Show();
        }

        public void Dispose()
        {
            // ToList copies the collection first, because disposing forms changes
            // Application.OpenForms while it is walked.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            MyUser.SetUser(null);
            _server.Dispose();
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void Profit_ShowsSalesCostExpensesAndProfit_ExportsAndPrints()
        {
            // Sales are 2 x 150 + 3 x 100 = 600. Cost is 2 x 100 + 3 x 25 = 275, using the unit
            // costs the product-sales report shows, and profit is 600 - 275 - 50 expense = 275.
            Sell(_admin.UserId, (1, 2, 150m), (3, 3, 100m));
            ApiClientV2.ExpenseInsert(new Expense { UserId = _admin.UserId, CategoryId = 2, Amount = 50, Description = "Qera" });
            var frm = Open<FrmReportProfit>("BtnRepProfit_ItemClick");

            Click(frm, "BtnRefresh_ItemClick");

            var row = Rows(frm).Single();
            // The grid row keeps its own column order. The export puts sales, expenses, cost and
            // profit under headers, and ClosedXML reads the values back as doubles.
            Assert.Equal("600 275 50 275", string.Join(" ", row.ItemArray));
            var file = SaveAs(() => Click(frm, "BtnExporto_ItemClick"), "fitimi.xlsx");
            Assert.Equal(new object[] { "Shitjet", "Shpenzime", "Kosto", "Fitimi", 600d, 50d, 275d, 275d }, XlsxRow(file, 1, 4).Concat(XlsxRow(file, 2, 4)));
            PrintFromPreview(() => Click(frm, "BtnPrint_ItemClick"), "Shpenzime", "600.00", "50.00", "275.00");
        }

        [Theory]
        [InlineData("BtnRepProfit_ItemClick", "cbxFrom", "cbxTo")]
        [InlineData("BtnRepProductsSales_ItemClick", "dtFrom", "dtTo")]
        [InlineData("BtnPasqyraFinanciare_ItemClick", "CbxDateFrom", "CbxDateTo")]
        public void DateRange_FromNotBeforeTo_MovesTheOtherEnd(string button, string fromEditor, string toEditor)
        {
            var frm = OpenByButton(button);
            var from = Field<BarEditItem>(frm, fromEditor);
            var to = Field<BarEditItem>(frm, toEditor);
            var day = DateTime.Today.AddHours(8);

            // With a valid range, from keeps the value it was given.
            from.EditValue = day;
            to.EditValue = day.AddHours(9);
            Assert.Equal(day, from.EditValue);

            // Setting from to day+9h, equal to to, pushes to one day later. Setting to back to day
            // 08:00, before from, pulls from to one day before to.
            from.EditValue = day.AddHours(9);
            Assert.Equal(day.AddDays(1).AddHours(9), to.EditValue);
            to.EditValue = day;
            Assert.Equal(day.AddDays(-1), from.EditValue);
        }

        [Fact]
        public void KartelMagazine_ProductBySuggestion_ShowsStockSalesSuppliesAndOpeningStock()
        {
            Sell(_admin.UserId, (1, 2, 150m), (2, 1, 60m));
            ApiClientV2.SupplyInsertNew(new SupplyModel
            {
                Supply = new Supply { UserId = _admin.UserId, Description = "Furnizim" },
                SupplyDetails = new SupplyDetailList { new SupplyDetail { ProductId = 1, Quantity = 10, Price = 90 } },
            });
            var frm = Open<FrmReportKartelMagazine>("BtnRepKarteleMagazine_ItemClick");
            // Before any search, the report lists only current-stock rows, three here.
            Assert.Equal(3, Rows(frm).Count(r => (string)r["Type"] == Lang.GjendjaAktuale));

            // Suggestions start with Lang.All, followed by the product names matching "coca".
            var suggestions = FrmReportKartelMagazine.SearchQueries("coca", CancellationToken.None).Result.Cast<string>();
            Assert.Equal(new[] { Lang.All, "Coca Cola" }, suggestions);
            Field<BarEditItem>(frm, "cbxProduct").EditValue = "Coca Cola";
            Click(frm, "BtnSearch_ItemClick");

            // Current stock 32 is the opening 24 plus 10 supplied minus 2 sold. Each value
            // multiplies stock or quantity by its price, e.g. 32 x 150 = 4800 and 10 x 90 = 900.
            var rows = Rows(frm).Select(r => new object[] { r["Type"], r["Product"], r["Stock"], r["Quantity"], r["Price"], r["Value"] }).ToList();
            Assert.Equal(new[]
            {
                new object[] { Lang.GjendjaAktuale, "Coca Cola", 32m, 0m, 150m, 4800m },
                new object[] { Lang.Shitjet, "Coca Cola", 0m, 2m, 150m, 300m },
                new object[] { Lang.Furnizimet, "Coca Cola", 0m, 10m, 90m, 900m },
                new object[] { Lang.GjendjaFillestare, "Coca Cola", 24m, 0m, 150m, 3600m },
            }, rows);
            var file = SaveAs(() => Click(frm, "BtnExport_ItemClick"), "kartela.xlsx");
            // Sheet row 4, after the header and two data rows, is the supply row.
            Assert.Equal(new object[] { "Coca Cola", Lang.Furnizimet }, XlsxRow(file, 4, 2));
            // The printed page uses thousands separators and two decimals.
            PrintFromPreview(() => Click(frm, "BtnPrint_ItemClick"), "Coca Cola", Lang.Furnizimet, "4,800.00", "900.00");
        }

        [Fact]
        public void ProductsSales_ListsEachProductSold_ExportsAndPrintsTheSlip()
        {
            var frm = Open<FrmReportProductsSales>("BtnRepProductsSales_ItemClick");
            // The from date defaults to the start of today's interval as given by
            // Program.GetDayInterval.
            Assert.Equal(Program.GetDayInterval(DateTime.Today).from, Field<BarEditItem>(frm, "dtFrom").EditValue);
            Click(frm, "BtnPrintTermik_ItemClick");
            Assert.Equal(new[] { Lang.Norecords }, _messages);

            Sell(_admin.UserId, (1, 2, 150m), (3, 3, 100m));
            // The two sales merge into one Cola row of 3: value 450, cost 300, gain 150. Kafe
            // gains 300 - 75 = 225.
            Sell(_admin.UserId, (1, 1, 150m));
            Click(frm, "BtnSearch_ItemClick");

            var rows = Rows(frm).OrderBy(r => r["ProductId"]).Select(r => new[] { r["Product"], r["Price"], r["Quantity"], r["Value"], r["Cost"], r["Winning"] });
            Assert.Equal(new[]
            {
                new object[] { "Coca Cola", 150m, 3m, 450m, 300m, 150m },
                new object[] { "Kafe", 100m, 3m, 300m, 75m, 225m },
            }, rows);
            var file = SaveAs(() => Click(frm, "BtnExport_ItemClick"), "produktet.xlsx");
            using (var wb = new XLWorkbook(file))
            {
                var cells = wb.Worksheet(1).CellsUsed().Select(c => c.Value).ToList();
                // ClosedXML reads numbers as double, hence 450d and 225d among the used cells.
                Assert.True(new object[] { "Coca Cola", "Kafe", 450d, 225d }.All(cells.Contains));
            }
            PrintFromPreview(() => Click(frm, "BtnPrint_ItemClick"), "Fitimi", "Coca Cola", "450.00", "Kafe", "225.00");

            var before = CupsPdf.Files("Receipt");
            Click(frm, "BtnPrintTermik_ItemClick");
            var slip = CupsPdf.WaitForText("Receipt", before, Lang.Raport_Shitjet_sipas_Produkteve, "www.vendor.example", "Coca Cola", "Kafe");
            // Each slip line shows product, quantity, price and value, then the grand total 450 +
            // 300 = 750.
            Assert.Matches(@"Coca Cola\s+3\s+150\s+450\s[\s\S]*Kafe\s+3\s+100\s+300\s[\s\S]*\s750\s", slip);
        }

        [Fact]
        public void PasqyraFinanciare_ChartsThePeriodByTypeAndStyle_ExportsAndSavesTheChart()
        {
            Sell(_admin.UserId, (1, 2, 150m), (3, 3, 100m));
            var frm = Open<FrmPasqyraFinanciare>("BtnPasqyraFinanciare_ItemClick");
            var from = Field<BarEditItem>(frm, "CbxDateFrom");
            var to = Field<BarEditItem>(frm, "CbxDateTo");
            // The interval item whose value is one week in minutes, 10080.
            var week = Field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(frm, "CbxIntervalsRepo").Items.Cast<DevComboBoxItem>().Single(i => i.AsInt() == 60 * 24 * 7);
            Field<BarEditItem>(frm, "CbxIntervals").EditValue = week;
            // Picking it sets from to seven days back and to to one second before today.
            Assert.Equal(DateTime.Today.AddDays(-7), from.EditValue);
            Assert.Equal(DateTime.Today.AddSeconds(-1), to.EditValue);

            from.EditValue = DateTime.Today;
            to.EditValue = DateTime.Today.AddDays(1).AddSeconds(-1);
            Click(frm, "BtnSearch_ItemClick");
            var chart = Field<ChartControl>(frm, "ctSales");
            Assert.Equal(new[] { Lang.Xhiro, Lang.Kosto, Lang.Fitimi, Lang.NrFaturash }, chart.Series.Select(s => s.Name));
            // Turnover 600, cost 275, profit 600 - 275 = 325 with no expense here, and one bill;
            // the default style draws lines.
            Assert.Equal(new[] { 600d, 275d, 325d, 1d }, chart.Series.Select(s => s.Points.Sum(p => p.Value)));
            Assert.All(chart.Series, s => Assert.Equal(ViewType.Line, s.ViewType));

            // Type 3 keeps only the profit series, and style 1 draws it as bars.
            Field<BarEditItem>(frm, "CbxType").EditValue = new DevComboBoxItem(Lang.Fitimi, 3);
            Field<BarEditItem>(frm, "CbxGraf").EditValue = new DevComboBoxItem(Lang.MeShufra, 1);
            Click(frm, "BtnSearch_ItemClick");
            var profit = chart.Series.Single();
            Assert.Equal((Lang.Fitimi, ViewType.Bar, 325d), (profit.Name, profit.ViewType, profit.Points.Sum(p => p.Value)));

            var file = SaveAs(() => Click(frm, "BtnExportExcel_ItemClick"), "pasqyra.xlsx");
            using (var wb = new XLWorkbook(file))
            {
                Assert.Equal(Lang.Fitimi, wb.Worksheet(1).Cell(1, 2).GetString());
                // Column 2 below its header holds the profit points, which add up to 325.
                Assert.Equal(325d, wb.Worksheet(1).Column(2).CellsUsed().Skip(1).Sum(c => c.GetDouble()));
            }
            var image = SaveAs(() => Click(frm, "BtnSaveImg_ItemClick"), "pasqyra.png");
            using (var bmp = new Bitmap(image))
            {
                // The saved PNG has the chart control's size.
                Assert.Equal(chart.Size, bmp.Size);
            }
        }

        [Fact]
        public void UserPayments_ListsOpenShiftLinesGroupedByUser()
        {
            Sell(_admin.UserId, (1, 2, 150m), (3, 3, 100m));
            // An open order by user 2 on table 1: one Uje at 60.
            ApiClientV2.SaleInsert(new SaleFilter
            {
                Sale = new Sale { UserId = 2, TableId = 1, Status = SaleStatus.Porositur },
                SaleDetailList = new SaleDetailList { new SaleDetail { ProductId = 2, Quantity = 1, Price = 60 } },
            });
            var frm = Open<FrmUserPayments>("BtnUsersShifts_ItemClick");

            var view = Field<GridView>(frm, "gridView1");
            // Two admin lines of 300 each (2 x 150 and 3 x 100), then the cashier's open line.
            Assert.Equal(new object[] { "admin", "admin", BackendServer.CashierName }, Rows(frm).Select(r => r["Username"]));
            Assert.Equal(new object[] { 300m, 300m, 60m }, Rows(frm).Select(r => r["Totalvalue"]));
            Assert.Equal("Tavolina 1", Rows(frm).Last()["Table"]);
            // GridView gives group rows negative handles; -1 and -2 exist and -3 does not, so
            // there are exactly two groups.
            Assert.Equal(new[] { true, true }, new[] { view.IsGroupRow(-1), view.IsGroupRow(-2) });
            Assert.False(view.IsGroupRow(-3));

            // Closing the admin's shift removes its lines from the open-shift list, so after
            // Refresh only the cashier remains.
            Assert.True(ApiClientV2.PaymentCloseShift(new Payment { UserId = _admin.UserId, Printed = true }).PaymentId > 0);
            Click(frm, "Refresh_ItemClick");
            Assert.Equal(new object[] { BackendServer.CashierName }, Rows(frm).Select(r => r["Username"]));
        }

        [Fact]
        public void PaymentsProducts_ClosedShiftsByDayAndUser_ExportPrintAndShiftSlips()
        {
            Sell(_admin.UserId, (1, 2, 150m), (3, 3, 100m));
            // User 2, the cashier that the user filter below names, sells 4 x 60 = 240.
            Sell(2, (2, 4, 60m));
            ApiClientV2.PaymentCloseShift(new Payment { UserId = _admin.UserId, Printed = true });
            ApiClientV2.PaymentCloseShift(new Payment { UserId = 2, Printed = true });
            var frm = Open<FrmReportPaymentsProducts>("BtnProductsPayments_ItemClick");
            var users = Field<BarEditItem>(frm, "cbxUsers");

            Click(frm, "BtnFiltro_ItemClick");
            // One row per user and product; the value is formatted without trailing zeros.
            Assert.Equal(new[] { "admin Coca Cola 300", "admin Kafe 300", "shites Uje 240" },
                Rows(frm).Select(r => $"{r["Username"]} {r["Product"]} {r["Value"]:0.##}").OrderBy(s => s));
            var file = SaveAs(() => Click(frm, "BtnExportExcel_ItemClick"), "turnet.xlsx");
            using (var wb = new XLWorkbook(file))
            {
                // A header row plus the three data rows.
                Assert.Equal(4, wb.Worksheet(1).RowsUsed().Count());
                Assert.Equal(new[] { "Përdoruesi", "admin", "admin", "shites" }, wb.Worksheet(1).Column(1).CellsUsed().Select(c => c.GetString()));
            }
            PrintFromPreview(() => Click(frm, "BtnPrint_ItemClick"), "shites", "Uje", "240.00");

            var before = CupsPdf.Files("Receipt");
            Click(frm, "BtnPrintTermik_ItemClick");
            var slip = CupsPdf.WaitForText("Receipt", before, Lang.Mbyllje_Turni, "www.pos-vendor.example", "shites", "Uje");
            // One block per user with its lines, then its total in LEK: 600 for admin, 240 for the
            // cashier.
            Assert.Matches(@"admin\s+Coca Cola\s+2 x 150[\s\S]*Kafe\s+3 x 100[\s\S]*\(LEK\)\s+600\s[\s\S]*shites\s+Uje\s+4 x 60[\s\S]*\(LEK\)\s+240\s", slip);

            // Filtering by user 2 leaves its one product. The date of yesterday leaves none, and
            // the thermal print then raises Lang.Norecords as the test's only message.
            users.EditValue = new DevComboBoxItem(BackendServer.CashierName, 2);
            Click(frm, "BtnFiltro_ItemClick");
            Assert.Equal(new object[] { "Uje" }, Rows(frm).Select(r => r["Product"]));
            Field<BarEditItem>(frm, "cbxDate").EditValue = DateTime.Today.AddDays(-1);
            Click(frm, "BtnFiltro_ItemClick");
            Assert.Empty(Rows(frm));
            Click(frm, "BtnPrintTermik_ItemClick");
            Assert.Equal(new[] { Lang.Norecords }, _messages);
        }

        [Fact]
        public void ProductsSales_ThermalSlipTooLongForAPage_GoesOnToTheNext()
        {
            // 45 products at 10 each, each sold once, make a slip longer than one page.
            var names = Enumerable.Range(1, 45).Select(i => $"Artikull {i:00}").ToList();
            var lines = names.Select(n => ApiClientV2.ProductInsert(new ProductFilter { Products = new Product { Name = n, CategoryId = 1, UnitId = 1, TvshId = 1, Price = 10, Cost = 5, Stock = 100, IsForSale = true } }))
                .Select(p => (p.ProductId, 1m, 10m)).ToArray();
            Sell(_admin.UserId, lines);
            var frm = Open<FrmReportProductsSales>("BtnRepProductsSales_ItemClick");
            Click(frm, "BtnSearch_ItemClick");

            var before = CupsPdf.Files("Receipt");
            Click(frm, "BtnPrintTermik_ItemClick");

            // ?? "" makes a missing page fail in Assert.All with the names, not with a null
            // reference.
            var slip = CupsPdf.WaitForText("Receipt", before, names.Concat(new[] { "www.vendor.example" }).ToArray()) ?? "";
            Assert.All(names, n => Assert.Contains(n, slip));
            // The last item and the total 45 x 10 = 450 must both appear in the slip's text.
            Assert.Matches(@"Artikull 45\s+1\s+10\s+10\s[\s\S]*\s450\s", slip);
        }

        [Theory]
        [InlineData("BtnRepKarteleMagazine_ItemClick", "BtnSearch_ItemClick")]
        [InlineData("BtnUsersShifts_ItemClick", "Refresh_ItemClick")]
        public void Search_WhenTheServerFails_ClosesTheWaitBox(string button, string search)
        {
            var frm = OpenByButton(button);
            _server.Server.Stop();

            Assert.ThrowsAny<Exception>(() => Click(frm, search));

            // The wait box opened for the search must be gone after the exception.
            Assert.Empty(Application.OpenForms.OfType<WaitForm>());
        }

        [Theory]
        [InlineData("BtnRepProductsSales_ItemClick", "BtnExport_ItemClick")]
        [InlineData("BtnProductsPayments_ItemClick", "BtnExportExcel_ItemClick")]
        public void Export_Cancelled_WritesNothing(string button, string export)
        {
            var frm = OpenByButton(button);
            // The working directory's files before and after, since a file written there by the
            // export would show up.
            var before = Directory.GetFiles(Environment.CurrentDirectory);

            // The dialog action neither types a path nor presses Save.
            RunModal(IsFileDialog, () => Click(frm, export), dialog => { });

            Assert.Equal(before, Directory.GetFiles(Environment.CurrentDirectory));
        }

        [Theory]
        [InlineData("BtnRepProfit_ItemClick", "gxProfit.xml")]
        [InlineData("BtnRepKarteleMagazine_ItemClick", "gxKartelMagazine.xml")]
        [InlineData("BtnRepProductsSales_ItemClick", "gxProductsSales.xml")]
        [InlineData("BtnUsersShifts_ItemClick", "gxUserPayment.xml")]
        [InlineData("BtnProductsPayments_ItemClick", "gxPaymentsProduct.xml")]
        public void GridLayout_SavedAndReset_HoldsOnReopening(string button, string layoutFile)
        {
            try
            {
                var frm = OpenByButton(button);
                // The last column is widened and hidden, then saved to the layout file.
                var column = Field<GridView>(frm, "gridView1").Columns.Last();
                column.Width += 40;
                column.Visible = false;
                Click(frm, "SaveFormat_ItemClick");
                frm.Close();

                frm = OpenByButton(button);
                column = Field<GridView>(frm, "gridView1").Columns.Last();
                Assert.False(column.Visible);
                // Reset shows the column again in the open form; the third opening shows it too,
                // so the reset also replaced the stored layout.
                Click(frm, "ResetFormat_ItemClick");
                Assert.True(column.Visible);
                frm.Close();

                Assert.True(Field<GridView>(OpenByButton(button), "gridView1").Columns.Last().Visible);
            }
            finally
            {
                // The layout file is deleted even when an assert fails, so other tests open with
                // the default layout.
                File.Delete(Program.GetSettingsFile(layoutFile));
            }
        }

        #region Helpers

        private static void Sell(int userId, params (int Product, decimal Quantity, decimal Price)[] lines)
        {
            var details = new SaleDetailList();
            details.AddRange(lines.Select(l => new SaleDetail { ProductId = l.Product, Quantity = l.Quantity, Price = l.Price }));
            // Inserts one sale that is already closed (Ekzekutuar), with no table and no order
            // round.
            ApiClientV2.SaleInsert(new SaleFilter { Sale = new Sale { UserId = userId, Status = SaleStatus.Ekzekutuar }, SaleDetailList = details });
        }

        private T Open<T>(string button) where T : Form
        {
            return (T)OpenByButton(button);
        }

        private Form OpenByButton(string button)
        {
            var before = _main.MdiChildren.ToList();
            // The window itself is the sender; DoEvents lets the new child appear, and Single
            // fails unless exactly one appeared.
            Call(_main, button, _main, null);
            Application.DoEvents();
            return _main.MdiChildren.Except(before).Single();
        }

        private static List<DataRow> Rows(Form frm)
        {
            var view = Field<GridView>(frm, "gridView1");
            // Rows come by visible index through GetDataRow, so they keep the view's order and
            // leave out group rows.
            return Enumerable.Range(0, view.DataRowCount).Select(view.GetDataRow).ToList();
        }

        private static object[] XlsxRow(string file, int row, int columns)
        {
            using (var wb = new XLWorkbook(file))
            {
                return Enumerable.Range(1, columns).Select(c => wb.Worksheet(1).Cell(row, c).Value).ToArray();
            }
        }

        private static bool IsFileDialog(Form form)
        {
            // Matched by type name, since that dialog class is not referenced here.
            return form.GetType().Name == "DialogForm";
        }

        /// <summary>
        /// Types a new file's path into the save dialog the action opens and presses Save.
        /// </summary>
        private string SaveAs(System.Action open, string name)
        {
            var path = Path.Combine(_folder, name);
            RunModal(IsFileDialog, open, dialog =>
            {
                // The file name box is the one editable plain ComboBox; the exact-type and
                // DropDown checks leave out subclasses and drop-down lists.
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            });
            Assert.True(File.Exists(path), path);
            return path;
        }

        /// <summary>
        /// Presses the Print button of the preview the action opens, which prints on the default
        /// printer (the stand-in's "Receipt" queue), and checks that a new PDF holds every part.
        /// </summary>
        private static void PrintFromPreview(System.Action open, params string[] parts)
        {
            var before = CupsPdf.Files("Receipt");
            RunModal(f => f is PrintPreviewDialog, open, dialog =>
            {
                var bar = dialog.Controls.OfType<ToolBar>().Single();
                // The toolbar's first button is the preview's Print.
                Call(bar, "OnButtonClick", new ToolBarButtonClickEventArgs(bar.Buttons[0]));
            });
            var text = CupsPdf.WaitForText("Receipt", before, parts) ?? "";
            Assert.True(parts.All(text.Contains), text);
        }

        private static void Click(Form form, string handler)
        {
            // Handlers run with a null sender and null arguments.
            Call(form, handler, null, null);
        }

        #endregion
    }
}
