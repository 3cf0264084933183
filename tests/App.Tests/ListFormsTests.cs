/*
 * Runs the admin and cashier forms end to end. Each test logs a user in against a BackendServer
 * instance and opens a form by calling the main window's own button handler by name. It then
 * drives the form's private handlers and fields and reads the rows back from its grid views,
 * checking them against the back-end API. The constructor swaps Program.MessageBoxShow for a
 * recorder, so each prompt text is kept in order and Yes/No questions are answered Yes. Dispose
 * disposes the open forms, clears the current user and disposes the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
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
    /// The list, report and help forms opened from their buttons and driven through their own
    /// handlers against the back-end stand-in, showing the records put in through the program.
    /// </summary>
    [Collection("Backend")]
    public sealed class ListFormsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds the class once for each fact, so each test gets its own server instance,
        /// disposed in Dispose.
        /// </summary>
        private readonly BackendServer _server = new BackendServer();
        /// <summary>
        /// The text of each message box, in the order shown; several tests compare the whole list
        /// with the expected Lang strings.
        /// </summary>
        private readonly List<string> _messages = new List<string>();

        public ListFormsTests()
        {
            LanguageHelper.SetCompanyCulture(LanguageType.SQ);
            // Answering Yes lets delete and close-shift confirmations go ahead without a real
            // dialog; any other kind of box gets OK.
            Program.MessageBoxShow = (text, caption, buttons, icon) =>
            {
                _messages.Add(text);
                return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            };
        }

        public void Dispose()
        {
            // ToList takes a copy first, because disposing forms changes Application.OpenForms
            // while it is being walked.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            // Clears the user set by Admin or Cashier, so the next test does not inherit a
            // logged-in user.
            MyUser.SetUser(null);
            _server.Dispose();
        }

        [Fact]
        public void Supplies_NewSupplyIsListedWithItsLines_EditedAndDeleted()
        {
            var supplies = Open<FrmSupplies>("BtnSupplies_ItemClick");
            Call(supplies, "BtnAdd_ItemClick", null, null);
            // The add form is not modal, so it is looked up among the open forms; Single also
            // asserts that only one is open.
            var add = Application.OpenForms.OfType<FrmSuppliesAdd>().Single();
            // The same product is added twice; the list later shows a single line with quantity 2,
            // not two lines.
            Call(add, "ProductAddToGrid", "Coca Cola");
            Call(add, "ProductAddToGrid", "Coca Cola");
            Click(add, "BtnRuaj_Click");

            // The new supply form refreshed the open list through FillSupplies.
            Assert.Equal(new object[] { "admin" }, Column(supplies, "gridView1", "Username"));
            Assert.Equal(new object[] { "Coca Cola" }, Column(supplies, "gridView2", "Product"));
            Assert.Equal(new object[] { 2m }, Column(supplies, "gridView2", "Quantity"));
            // This is the stock of product 1 after the supply of 2; deleting the supply below
            // takes it back down by 2 to 24.
            Assert.Equal(26m, ProductStock());

            // The new date is one minute after the list's own start date, so the edited supply
            // falls inside the range the list shows.
            var when = ((DateTime)Field<DevExpress.XtraBars.BarEditItem>(supplies, "cbxFrom").EditValue).AddMinutes(1);
            Field<DateEdit>(supplies, "dtFurnizim").EditValue = when;
            Field<TextEdit>(supplies, "txtPershkrimi").Text = "Fatura 12";
            Call(supplies, "BtnEdit_ItemClick", null, null);
            // The supply is read back through the API with a window from one day before now to one
            // day after, independent of the form's filter.
            var supply = ApiClientV2.SupplyListGet(new SearchData { DateFrom = DateTime.UtcNow.AddDays(-1), DateTo = DateTime.UtcNow.AddDays(1) }).Single();
            Assert.Equal("Fatura 12", supply.Description);
            // The date picked in local time is compared with the stored UTC value, allowing one
            // second of difference.
            Assert.Equal(when.ToUniversalTime(), supply.CreatedOn, TimeSpan.FromSeconds(1));
            Assert.Equal(new object[] { "Fatura 12" }, Column(supplies, "gridView1", "Description"));

            // The delete question is answered Yes by the recorder, which adds Lang.DeleteSupply
            // and then Lang.SuccessDelete to the messages.
            Call(supplies, "BtnDelete_ItemClick", null, null);
            Assert.Empty(Column(supplies, "gridView1", "SupplyId"));
            Assert.Empty(Column(supplies, "gridView2", "Product"));
            Assert.Equal(24m, ProductStock());
            Assert.Equal(new[] { Lang.SuccessAdd, Lang.SuccessEdit, Lang.DeleteSupply, Lang.SuccessDelete }, _messages);
        }

        [Fact]
        public void Expenses_AddedAndEditedThroughTheDialog_AreListed_AndDeleted()
        {
            var expenses = Open<FrmExpenses>("BtnExpenses_ItemClick");
            // The add dialog opened by the handler is filled and submitted inside the callback.
            RunModal<FrmExpensesAdd>(() => Call(expenses, "BtnAdd_ItemClick", null, null), frm =>
            {
                // Index 1 of the category list is the one the grid then shows as "Qera".
                Field<ComboBoxEdit>(frm, "cbxCategories").SelectedIndex = 1;
                Field<CalcEdit>(frm, "txtAmount").Text = "2500";
                Field<MemoEdit>(frm, "txtDescription").Text = "Qeraja";
                Click(frm, "BtnAdd_Click");
            });
            Assert.Equal(new object[] { 2500m }, Column(expenses, "gridView1", "Amount"));
            Assert.Equal(new object[] { "Qera" }, Column(expenses, "gridView1", "Category"));

            // A double-click on the row opens the same dialog for the selected expense; only the
            // amount is changed.
            RunModal<FrmExpensesAdd>(() => Call(expenses, "GridView1_DoubleClick", null, EventArgs.Empty), frm =>
            {
                Field<CalcEdit>(frm, "txtAmount").Text = "2700";
                Click(frm, "BtnAdd_Click");
            });
            Assert.Equal(new object[] { 2700m }, Column(expenses, "gridView1", "Amount"));

            Call(expenses, "BtnDelete_ItemClick", null, null);
            Assert.Empty(Column(expenses, "gridView1", "ExpenseId"));
            Assert.Empty(ApiClientV2.ExpensesListGet(new SearchData { DateFrom = DateTime.UtcNow.AddDays(-1), DateTo = DateTime.UtcNow.AddDays(1) }));
            // Adding and editing an expense show no message; only the delete question and its
            // success message are recorded.
            Assert.Equal(new[] { Lang.ExpenseQuestion, Lang.SuccessDelete }, _messages);
        }

        [Fact]
        public void LogHistory_ShowsTheLoginsOfTheDay()
        {
            // The cashier logs in with "0000" before the admin login made by Open. The list is
            // expected to show a WrongPassword entry for shites and an OK entry for admin.
            _server.Login(BackendServer.CashierName, "0000");
            var logs = Open<FrmLogHistory>("BtnLogs_ItemClick");

            var actions = Column(logs, "gridView1", "Action");
            var descriptions = Column(logs, "gridView1", "Description");
            Assert.Contains("UserLogin", actions);
            Assert.Contains("OK admin", descriptions);
            Assert.Contains("WrongPassword shites", descriptions);
        }

        [Fact]
        public void ReportPayments_ListsClosedShiftsWithLines_AndReprintsOne()
        {
            // The shift-close payment from the API should be the only row in the report.
            var payment = CloseCashierShift();
            var report = Open<FrmReportPayments>("BtnPayments_ItemClick");

            Assert.Equal(new object[] { payment.PaymentId }, Column(report, "gridView1", "PaymentId"));
            Assert.Equal(new object[] { "shites" }, Column(report, "gridView1", "Username"));
            // 300 is 2 × 150, from the single line in FinishedSale.
            Assert.Equal(new object[] { 300m }, Column(report, "gridView1", "Amount"));
            Assert.Equal(new object[] { "Coca Cola" }, Column(report, "gridView2", "Product"));
            Assert.Equal(new object[] { 2m }, Column(report, "gridView2", "Quantity"));

            // These are the receipt files present before the reprint. They are passed to
            // WaitForText together with the texts the new receipt must contain.
            var before = CupsPdf.Files("Receipt");
            Call(report, "BtnReprint_ItemClick", null, null);
            var text = CupsPdf.WaitForText("Receipt", before, Lang.Mbyllje_Turni, "shites", "Coca Cola");
            Assert.Contains("300.00", text);
        }

        [Fact]
        public void ReportPaymentsSales_ListsTheSalesOfClosedShifts()
        {
            CloseCashierShift();
            var report = Open<FrmReportPaymentsSales>("BtnUsersSalesPayments_ItemClick");

            Assert.Equal(new object[] { "shites" }, Column(report, "gridView1", "Username"));
            Assert.Equal(new object[] { "Tavolina 1" }, Column(report, "gridView1", "Table"));
            Assert.Equal(new object[] { 300m }, Column(report, "gridView1", "Amount"));
            // The 300 amount is 2 × 150; the profit depends on the product data held by the back
            // end.
            Assert.Equal(new object[] { 100m }, Column(report, "gridView1", "Profit"));
        }

        [Fact]
        public void About_ShowsProductAndVersion()
        {
            var admin = Admin();
            RunModal<FrmAbout>(() => Call(admin, "BtnAboutPOSI_ItemClick", null, null), frm =>
            {
                Assert.Equal(Lang.Rreth_POSI, frm.Text);
                Assert.Equal("POSI", Field<LabelControl>(frm, "lblProduct").Text);
                Assert.Equal("1.0.0.0", Field<LabelControl>(frm, "lblVersion").Text);
            });
        }

        [Fact]
        public void PdfViewer_ShowsTheShippedManual()
        {
            var admin = Admin();
            RunModal<FrmPdfViewer>(() => Call(admin, "BtnUseManual_ItemClick", null, null), frm =>
            {
                Assert.Equal("Manual.pdf", Field<LabelControl>(frm, "lblFile").Text);
                Assert.Equal("2", Field<LabelControl>(frm, "lblPages").Text);
            });
        }

        [Fact]
        public void TablesAdd_AddsATable_AndAnEditKeepsItInsideTheMap()
        {
            var main = Cashier();
            // Tavolina 1 dragged on the map without Rifresko, so the cache still has its old place.
            var first = Field<GroupControl>(main, "gbxTables").Controls.OfType<SimpleButton>().Single(b => b.Text == "Tavolina 1");
            Field<DevExpress.XtraBars.BarCheckItem>(main, "chbxPositionUpdate").Checked = true;
            first.Location = new System.Drawing.Point(200, 20);
            // With position updating checked, the mouse-up handler is given the moved button as
            // sender and a left-button event.
            Call(main, "Button_MouseUp", first, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            RunModal<FrmTablesAdd>(() => Call(main, "BtnAddTable_ItemClick", null, null), frm =>
            {
                Field<TextEdit>(frm, "txtName").Text = "Tavolina 2";
                Click(frm, "BtnAdd_Click");
            });
            var table = ApiClientV2.TableListGet().Single(t => t.Name == "Tavolina 2");
            // The new table gets the default size 120 × 80. Its button must not overlap any other
            // button, including Tavolina 1 at its moved place.
            Assert.Equal(new[] { 120, 80 }, new[] { table.Dx, table.Dy });
            var buttons = Field<GroupControl>(main, "gbxTables").Controls.OfType<SimpleButton>().ToList();
            var added = buttons.Single(b => b.Text == "Tavolina 2");
            Assert.Equal(new[] { 120, 80 }, new[] { added.Width, added.Height });
            Assert.DoesNotContain(buttons, b => b != added && b.Bounds.IntersectsWith(added.Bounds));

            // The table is moved to X 400 through the API only, so the main form's copy of it is
            // out of date.
            table.X = 400;
            ApiClientV2.TableUpdatePosition(table);
            // This selects the new table as the one the edit handler opens.
            Field<Table>(main, "_table").TableId = table.TableId;
            var area = Field<GroupControl>(main, "gbxTables");
            RunModal<FrmTablesAdd>(() => Call(main, "BtnEditTable_ItemClick", null, null), frm =>
            {
                Assert.Equal("Tavolina 2", Field<TextEdit>(frm, "txtName").Text);
                // A width of area.Width − 100 starting at X 400 would run past the map. The saved
                // X is pulled back to 100, so 100 + (area.Width − 100) ends exactly at area.Width.
                Field<SpinEdit>(frm, "spWidth").Value = area.Width - 100;
                Click(frm, "BtnAdd_Click");
            });
            table = ApiClientV2.TableListGet().Single(t => t.TableId == table.TableId);
            Assert.Equal(area.Width - 100, table.Dx);
            Assert.Equal(100, table.X);
            // Neither the add nor the edit showed any message.
            Assert.Empty(_messages);
        }

        [Fact]
        public void UserPayment_AfterClosingTheShift_ShowsItsSummaryAndLines()
        {
            var main = Cashier();
            // A finished sale for the logged-in cashier gives the shift an amount to close.
            ApiClientV2.SaleInsert(FinishedSale(MyUser.Current.UserId));
            // The recorder answers Yes to the Lang.CloseShift question, and the summary dialog
            // then opens.
            RunModal<FrmUserPayment>(() => Call(main, "BtnMbyllTurnin_ItemClick", null, null), frm =>
            {
                Assert.Equal("shites", Field<LabelControl>(frm, "lblUsername").Text);
                Assert.Equal("300.00 LEK", Field<LabelControl>(frm, "lblAmount").Text);
                Assert.Equal(new object[] { "Coca Cola" }, Column(frm, "gridView1", "Product"));
                Assert.Equal(new object[] { 300m }, Column(frm, "gridView1", "Value"));
            });
            Assert.Equal(new[] { Lang.CloseShift }, _messages);
        }

        private FrmMainAdmin Admin()
        {
            // The current user is set before the main window is built.
            MyUser.SetUser(_server.Login(BackendServer.AdminName, BackendServer.AdminPin));
            var admin = new FrmMainAdmin();
            admin.Show();
            return admin;
        }

        private FrmMainUser Cashier()
        {
            MyUser.SetUser(_server.Login(BackendServer.CashierName, BackendServer.CashierPin));
            var main = new FrmMainUser();
            main.Show();
            return main;
        }

        /// <summary>
        /// The admin window's handler with the given name opens the form, which must then be an MDI
        /// child of that window.
        /// </summary>
        private T Open<T>(string button) where T : Form
        {
            var admin = Admin();
            Call(admin, button, null, null);
            var form = Application.OpenForms.OfType<T>().Single();
            Assert.Same(admin, form.MdiParent);
            return form;
        }

        /// <summary>
        /// One finished sale on table 1 of product 1, quantity 2 at 150 each, for a total of 300.
        /// </summary>
        private static SaleFilter FinishedSale(int userId)
        {
            return new SaleFilter
            {
                Sale = new Sale { UserId = userId, TableId = 1, Status = SaleStatus.Ekzekutuar },
                SaleDetailList = new SaleDetailList { new SaleDetail { ProductId = 1, Quantity = 2, Price = 150 } },
            };
        }

        /// <summary>
        /// A finished sale of two Coca Cola (300) by the cashier, then the cashier's shift closed.
        /// </summary>
        private Payment CloseCashierShift()
        {
            // This logs in at the server only, without MyUser.SetUser, so the user later set by
            // Open is the one the forms run as.
            var cashier = _server.Login(BackendServer.CashierName, BackendServer.CashierPin);
            ApiClientV2.SaleInsert(FinishedSale(cashier.UserId));
            return ApiClientV2.PaymentCloseShift(new Payment { UserId = cashier.UserId, Printed = true });
        }

        private static decimal ProductStock()
        {
            // Product 1 is the Coca Cola used by FinishedSale and the supply test.
            return ApiClientV2.ProductListGet().Single(p => p.ProductId == 1).Stock;
        }

        private static List<object> Column(Form frm, string view, string column)
        {
            var grid = Field<GridView>(frm, view);
            // The named column is read from each data row from index 0 to DataRowCount − 1, so an
            // empty grid gives an empty list.
            return Enumerable.Range(0, grid.DataRowCount).Select(i => grid.GetDataRow(i)[column]).ToList();
        }

        private static void Click(Form form, string handler)
        {
            // The form itself is passed as the sender, with empty event args, to the named
            // handler.
            Call(form, handler, form, EventArgs.Empty);
        }
    }
}
