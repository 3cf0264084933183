/*
 * Tests of the cashier's round. The cashier signs in, picks a table on FrmMainUser's map, and
 * fills FrmOrder by product tile or barcode. The order is then sent and billed, and the shift or
 * session ends. Each test sets server options through SetOption, which also clears OptionCache so
 * that forms read the new value, then drives the forms' private handlers and checks sales, tables,
 * stock and print jobs through ApiClientV2. Where a test checks that the session returns to the
 * login screen, that screen is first shown and then hidden. The fiscalization test adds an
 * AccountsServer whose address, key and secret are written as options.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Forms;
using Garvirix.Localizations;
using Xunit;
using static Garvirix.Tests.Ui;

namespace Garvirix.Tests
{
    /// <summary>
    /// The cashier's round through FrmMainUser and FrmOrder, driven by their own handlers against
    /// the back-end stand-in (and the fiscalization stand-in).
    /// </summary>
    [Collection("Backend")]
    public sealed class OrderRoundTests : IDisposable
    {
        private const string Table1 = "Tavolina 1";
        /// <summary>
        /// The barcode of the product named Uje: after AddByBarcode with it, the order lists Uje.
        /// </summary>
        private const string UjeBarcode = "5201234567890";
        private readonly BackendServer _server = new BackendServer();
        private readonly string _settingsFile = Path.GetTempFileName();
        private readonly List<string> _messages = new List<string>();

        public OrderRoundTests()
        {
            LanguageHelper.SetCompanyCulture(LanguageType.SQ);
            Program.Settings = new Program.SettingsStore(_settingsFile);
            Program.MessageBoxShow = (text, caption, buttons, icon) =>
            {
                _messages.Add(text);
                return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            };
            // Set for every test before any form is built, and OptionCache is cleared so that the
            // forms read it.
            SetOption(OptionType.ShitesiShikonFaturat, "1");
            QuitMessages.UseUp();
        }

        public void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            MyUser.SetUser(null);
            _server.Dispose();
            File.Delete(_settingsFile);
        }

        [Fact]
        public void Round_FreeTable_TwoProductsSentThenBilled()
        {
            // With KamarieriBenFaturaPaMbyllurSesionin at "1" the map stays open after the bill.
            // OrderClosed_MultiBillKeepsTheMap_OtherwiseTheSessionEnds shows that "0" ends the
            // session.
            SetOption(OptionType.KamarieriBenFaturaPaMbyllurSesionin, "1");
            var main = Cashier();
            var order = OpenTable(main, Table1);
            Call(order, "BtnProduct_Click", Tile(order, "Coca Cola"), EventArgs.Empty);
            Call(order, "AddByBarcode", UjeBarcode);

            // Sending the order closes FrmOrder and colours the table green. Reopening the table
            // must show both lines in the order they were added.
            Click(order, "BtnKomanda_Click");

            Assert.True(order.IsDisposed);
            Assert.Equal(Color.MediumSeaGreen, TableButton(main, Table1).Appearance.BackColor);
            order = OpenTable(main, Table1);
            Assert.Equal(new object[] { "Coca Cola", "Uje" }, Column(order, "Product"));
            Click(order, "BtnFature_Click");

            var sale = Assert.Single(SalesShown(main));
            Assert.Equal(Lang.Ekzekutuar, sale["Status"]);
            // 210 is one Coca Cola at 150 plus one Uje at 60; the 150 follows from the cart test's
            // 450 = 3 × 150.
            Assert.Equal(210m, sale["Amount"]);
            Assert.False(TableButton(main, Table1).Appearance.Options.UseBackColor);
            // Billing frees the table: its button has no back colour and its UserId on the server
            // is 0.
            Assert.Equal(0, ApiClientV2.TableListGet().Single(t => t.Name == Table1).UserId);
            // Products 1 and 2 both count down here. In the cart test, where the Uje line is
            // removed before the sale, product 2 reads 48.
            Assert.Equal(new[] { 23m, 47m }, ApiClientV2.ProductListGet().Where(p => p.ProductId <= 2).OrderBy(p => p.ProductId).Select(p => p.Stock));
            // Two print jobs are waiting, in this order: the partial one, then the full bill.
            Assert.Equal(new[] { PrintType.FaturePjesshme, PrintType.FatureTotale }, ApiClientV2.SalePrintListGetUnprinted().Select(j => j.PrintType).ToArray());
            Assert.Empty(_messages);
        }

        [Theory]
        [InlineData("test-secret", null)]
        [InlineData("wrong-secret", "Hash nuk mund te verifikohet")]
        public void Round_WithFiscalization_StoresNslfAndNivfOrReportsTheFailure(string secret, string error)
        {
            // The using block stops the accounts server even when an assertion fails.
            using (var accounts = new AccountsServer())
            {
                SetOption(OptionType.APIUrl, accounts.Url);
                SetOption(OptionType.APIKey, "test-key");
                // Only the matching secret verifies. "wrong-secret" makes the accounts call fail,
                // and the asserted error text is shown.
                SetOption(OptionType.APISecret, secret);
                SetOption(OptionType.FiskalizimiQendror, "1");
                SetOption(OptionType.KamarieriBenFaturaPaMbyllurSesionin, "1");
                var main = Cashier();
                var order = OpenTable(main, Table1);
                Call(order, "BtnProduct_Click", Tile(order, "Kafe"), EventArgs.Empty);

                Click(order, "BtnFature_Click");

                var sale = Assert.Single(SalesShown(main));
                Assert.Equal(Lang.Ekzekutuar, sale["Status"]);
                Assert.Equal(error == null ? Lang.PO : Lang.JO, sale["IsFiscal"]);
                // A fiscalized sale carries a 32-character NSLF and a NIVF that parses as a Guid.
                // A failed one has IsFiscal JO and an empty NSLF. Either way, the last waiting
                // print job is FiskaleTotale.
                Assert.Equal(error == null ? 32 : 0, ((string)sale["NSLF"]).Length);
                Assert.Equal(error == null, Guid.TryParse((string)sale["NIVF"], out _));
                Assert.Equal(error == null ? new string[0] : new[] { error }, _messages);
                Assert.Equal(PrintType.FiskaleTotale, ApiClientV2.SalePrintListGetUnprinted().Last().PrintType);
            }
        }

        [Fact]
        public void AnotherUsersTable_TurnsRedOnRifresko_IsRefused_AndAFreeTableStillOpens()
        {
            var main = Cashier();
            // Added on the server after the map was built; the refresh below must pick it up,
            // along with table 1's new owner.
            ApiClientV2.TableInsert(new Table { Name = "Tavolina 2", X = 150, Y = 10, Dx = 120, Dy = 80 });
            var admin = _server.Login(BackendServer.AdminName, BackendServer.AdminPin);
            // An open sale by the admin on table 1 marks that table as held by another user.
            ApiClientV2.SaleInsertOrUpdate(new SaleFilter
            {
                Sale = new Sale { TableId = 1, UserId = admin.UserId, IsFiscal = false },
                SaleDetailList = new SaleDetailList { new SaleDetail { ProductId = 3, Quantity = 1, Price = 100 } },
            });

            Call(main, "BtnRefresh_ItemClick", null, null);
            var taken = TableButton(main, Table1);
            // IndianRed marks a table held by someone else; pressing it is refused with a message
            // and opens no FrmOrder.
            Assert.Equal(Color.IndianRed, taken.Appearance.BackColor);
            Press(main, taken);

            Assert.Equal(new[] { Lang.Tavolina_sherbehet_nga_perdorues_tjeter_ }, _messages);
            Assert.Empty(Application.OpenForms.OfType<FrmOrder>());
            Press(main, TableButton(main, "Tavolina 2"));
            // A free table still opens, and its name follows Lang.Tavolina_ at the end of the
            // title.
            Assert.EndsWith(Lang.Tavolina_ + "Tavolina 2", Application.OpenForms.OfType<FrmOrder>().Single().Text);
        }

        [Fact]
        public void Cart_QuantityNoteAndRemovedLine_ReachTheSale()
        {
            SetOption(OptionType.KamarieriBenFaturaPaMbyllurSesionin, "1");
            var main = Cashier();
            var order = OpenTable(main, Table1);
            Call(order, "BtnProduct_Click", Tile(order, "Coca Cola"), EventArgs.Empty);
            Call(order, "BtnProduct_Click", Tile(order, "Uje"), EventArgs.Empty);
            Click(order, "BtnKomanda_Click");
            order = OpenTable(main, Table1);

            // Row 0 is Coca Cola; its quantity goes to 3 and it gets a note.
            EditCell(order, 0, "CQuantity", 3m);
            EditCell(order, 0, "CNotes", "pa akull");
            // Focusing row 1, the Uje line, chooses what BtnFshi_Click removes; its confirmation,
            // DeleteSaleDetails, is answered Yes.
            Field<GridView>(order, "gridView1").FocusedRowHandle = 1;
            Click(order, "BtnFshi_Click");
            Click(order, "BtnKomanda_Click");

            var sale = ApiClientV2.SaleGetByTable(new Sale { TableId = 1 });
            var line = Assert.Single(ApiClientV2.SaleDetailListGet(sale.SaleId));
            Assert.Equal(("Coca Cola", 3m, "pa akull"), (line.Product, line.Quantity, line.Notes));
            // One line remains, and 3 × 150 = 450 is the amount the send stored.
            Assert.Equal(450m, sale.Amount);
            Assert.Equal(48m, ApiClientV2.ProductListGet().Single(p => p.ProductId == 2).Stock);
            Assert.Equal(new[] { Lang.DeleteSaleDetails }, _messages);
        }

        [Theory]
        [InlineData("1", 1)]
        [InlineData("0", 2)]
        public void NegativeStock_WhenRefused_AProductCannotTakeMoreThanItsStock(string refused, int quantity)
        {
            SetOption(OptionType.MosLejoGjendjeNegative, refused);
            var coca = ApiClientV2.ProductListGet().Single(p => p.ProductId == 1);
            // A stock of 1 leaves room for exactly one Coca Cola.
            coca.Stock = 1;
            ApiClientV2.ProductUpdateStock(coca);
            var order = OpenTable(Cashier(), Table1);

            Call(order, "BtnProduct_Click", Tile(order, "Coca Cola"), EventArgs.Empty);
            Call(order, "BtnProduct_Click", Tile(order, "Coca Cola"), EventArgs.Empty);

            // With MosLejoGjendjeNegative at "1", the second tap is refused with a message and the
            // line stays at quantity 1; at "0" it rises to 2.
            Assert.Equal(new object[] { (decimal)quantity }, Column(order, "Quantity"));
            Assert.Equal(refused == "1" ? new[] { Lang.Produkti_nuk_ka_mjaftueshem_gjendje_ } : new string[0], _messages);
        }

        /// <summary>
        /// The first window, from an hour back to an hour ahead, is in force and gives the list's
        /// 100. The second, one to two hours ahead, has not started, so the plain 150 holds.
        /// </summary>
        [Theory]
        [InlineData(-1, 1, 100)]
        [InlineData(1, 2, 150)]
        public void PriceList_InForceNow_GivesThePrice(int startHours, int endHours, int price)
        {
            var list = ApiClientV2.PriceCategoryInsert(new PriceCategory
            {
                Name = "Happy Hour",
                UseTimeRange = true,
                StartTime = DateTime.Now.AddHours(startHours).TimeOfDay,
                EndTime = DateTime.Now.AddHours(endHours).TimeOfDay,
            });
            // The list prices product 1, Coca Cola, at 100.
            ApiClientV2.ProductPriceUpdate(new ProductPrice { PriceCategoryId = list.PriceCategoryId, ProductId = 1, Price = 100 });
            var order = OpenTable(Cashier(), Table1);

            Call(order, "BtnProduct_Click", Tile(order, "Coca Cola"), EventArgs.Empty);

            Assert.Equal(new object[] { (decimal)price }, Column(order, "Price"));
        }

        [Fact]
        public void PositionMode_DraggedTableIsSavedOnA10PxGrid_AndAClickOpensNothing()
        {
            var main = Cashier();
            var button = TableButton(main, Table1);
            // Checking chbxPositionUpdate makes the map move tables instead of opening them.
            Field<BarCheckItem>(main, "chbxPositionUpdate").Checked = true;

            // The press is at (5,5) inside the button and the drag ends at (42,29): a shift of 37
            // right and 24 down.
            Call(main, "Button_MouseDown", button, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Call(main, "Button_MouseMove", button, new MouseEventArgs(MouseButtons.Left, 0, 42, 29, 0));
            Call(main, "Button_MouseUp", button, new MouseEventArgs(MouseButtons.Left, 1, 42, 29, 0));
            Call(main, "BtnTable_Click", button, EventArgs.Empty);

            // The button followed the drag to 47,34, so it started at 10,10. The saved X and Y are
            // each rounded to the nearest ten: 47 to 50 and 34 to 30.
            Assert.Equal((47, 34), (button.Left, button.Top));
            var table = ApiClientV2.TableListGet().Single(t => t.Name == Table1);
            Assert.Equal((50, 30), (table.X, table.Y));
            // The click after the drag opened no order while the mode was on.
            Assert.Empty(Application.OpenForms.OfType<FrmOrder>());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DeleteTable_AFreeOneGoes_AnOpenOneIsRefused(bool open)
        {
            if (open)
            {
                // UserId 2 marks table 1 as taken before the map loads.
                ApiClientV2.TableUpdateUser(new Table { TableId = 1, UserId = 2 });
            }
            var main = Cashier();
            // A right-button press on table 1. The delete handler gets no table argument, so this
            // press is what points it at the table.
            Call(main, "Button_MouseDown", TableButton(main, Table1), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));

            Call(main, "BtnDeleteTable_ItemClick", null, null);

            // DeleteTable is the confirmation, answered Yes. A taken table then adds CloseTable
            // and stays, both on the server and as a button on the map.
            Assert.Equal(open ? new[] { Lang.DeleteTable, Lang.CloseTable } : new[] { Lang.DeleteTable }, _messages);
            Assert.Equal(open, ApiClientV2.TableListGet().Any(t => t.Name == Table1));
            Assert.Equal(open, Field<GroupControl>(main, "gbxTables").Controls.OfType<SimpleButton>().Any());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CloseShift_RefusedWithAnUnfinishedSale_OtherwiseSummaryThenLogin(bool unfinished)
        {
            // Shown and then hidden, so its Visible flag tells whether the session went back to
            // it.
            var login = HiddenLogin();
            var main = Cashier();
            // Status Porositur is the unfinished case that must block closing; Ekzekutuar lets the
            // closing through.
            ApiClientV2.SaleInsertOrUpdate(new SaleFilter
            {
                Sale = new Sale { TableId = 1, UserId = MyUser.Current.UserId, Status = unfinished ? SaleStatus.Porositur : SaleStatus.Ekzekutuar, IsFiscal = false },
                SaleDetailList = new SaleDetailList { new SaleDetail { ProductId = 3, Quantity = 1, Price = 100 } },
            });

            var summaries = 0;
            // The second callback runs once for each FrmUserPayment shown, so summaries counts
            // whether the shift summary appeared.
            RunModal<FrmUserPayment>(() => Call(main, "BtnMbyllTurnin_ItemClick", null, null), frm => summaries++);

            Assert.Equal(unfinished ? 0 : 1, summaries);
            // The CloseShift question comes first. An unfinished sale adds the refusal and leaves
            // the cashier signed in on a visible map.
            Assert.Equal(unfinished ? new[] { Lang.CloseShift, Lang.Ju_nuk_mund_ta_mbyllni_turnin_sepse_ka_shitje_qe_nuk_jane_perfunduar_ } : new[] { Lang.CloseShift }, _messages);
            Assert.Equal(unfinished, main.Visible);
            Assert.Equal(unfinished, MyUser.Current != null);
            Assert.Equal(!unfinished, login.Visible);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OrderClosed_MultiBillKeepsTheMap_OtherwiseTheSessionEnds(bool multiBill)
        {
            SetOption(OptionType.KamarieriBenFaturaPaMbyllurSesionin, multiBill ? "1" : "0");
            var login = HiddenLogin();
            var main = Cashier();
            var order = OpenTable(main, Table1);
            // The map's table group is hidden while an order is open.
            Assert.False(Field<GroupControl>(main, "gbxTables").Visible);

            Click(order, "BtnMbyll_Click");

            // With the option at "1", closing the order brings back the table map. At "0", the
            // cashier is signed out and the login screen is shown.
            Assert.Equal(multiBill, main.Visible && Field<GroupControl>(main, "gbxTables").Visible);
            Assert.Equal(!multiBill, login.Visible);
            Assert.Equal(multiBill, MyUser.Current != null);
        }

        [Theory]
        [InlineData(BackendServer.AdminName, BackendServer.AdminPin, "Escape")]
        [InlineData(BackendServer.CashierName, BackendServer.CashierPin, "Escape")]
        [InlineData(BackendServer.CashierName, BackendServer.CashierPin, "LogOut")]
        public void TableMapClosed_LeavesTheAdminWindowOrTheLoginScreen(string username, string pin, string way)
        {
            var login = HiddenLogin();
            MyUser.SetUser(_server.Login(username, pin));
            // An admin gets FrmMainAdmin opened before the map; a cashier gets none.
            var admin = MyUser.Current.UserType == PersonType.Admin ? new FrmMainAdmin() : null;
            admin?.Show();
            var main = new FrmMainUser();
            main.Show();

            if (way == "Escape")
            {
                Assert.True((bool)Call(main, "ProcessDialogKey", Keys.Escape));
            }
            else
            {
                Call(main, "LogOut_ItemClick", null, null);
            }

            // Either way the map hides. An admin stays signed in with the admin window visible,
            // while a cashier is signed out and the login screen is shown.
            Assert.False(main.Visible);
            Assert.Equal(admin != null, admin?.Visible == true && MyUser.Current != null);
            Assert.Equal(admin == null, login.Visible && MyUser.Current == null);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void StandaloneOrder_AfterTheBill_StaysWithMultiBill_OtherwiseBackToLogin(bool multiBill)
        {
            SetOption(OptionType.KamarieriBenFaturaPaMbyllurSesionin, multiBill ? "1" : "0");
            var login = HiddenLogin();
            MyUser.SetUser(_server.Login(BackendServer.CashierName, BackendServer.CashierPin));
            var order = new FrmOrder();
            order.Show();
            // Billing before a table is chosen only gives the ZgjidhTavoline warning; the single
            // sale found below comes from the second bill.
            Click(order, "BtnFature_Click");
            var tables = Field<ComboBoxEdit>(order, "cbxTable");
            tables.SelectedItem = tables.Properties.Items.Cast<DevComboBoxItem>().Single(i => i.Text == Table1);
            Call(order, "AddByBarcode", UjeBarcode);

            Click(order, "BtnFature_Click");

            Assert.Equal(new[] { Lang.ZgjidhTavoline }, _messages);
            // Exactly one sale, with status Ekzekutuar, lies within the hour either side of now in
            // UTC.
            Assert.Equal(SaleStatus.Ekzekutuar, ApiClientV2.SaleListGet(new SearchData { DateFrom = DateTime.UtcNow.AddHours(-1), DateTo = DateTime.UtcNow.AddHours(1) }).Single().Status);
            // With the option at "1" the form stays up and is reset, with no table and no lines.
            // At "0" it returns to the login screen with nobody signed in.
            Assert.Equal(multiBill, order.Visible && tables.SelectedItem == null && Column(order, "Product").Count == 0);
            Assert.Equal(!multiBill, login.Visible && MyUser.Current == null);
        }

        private static void SetOption(OptionType type, string value)
        {
            ApiClientV2.OptionUpdate(new Option { Type = type, Value = value });
            // Reset so that forms built afterwards read the new value and not a cached one.
            OptionCache.Reset();
        }

        /// <summary>
        /// The login screen shown with nobody signed in, then hidden as after a login.
        /// </summary>
        private static FrmLogin HiddenLogin()
        {
            MyUser.SetUser(null);
            var login = new FrmLogin();
            login.Show();
            login.Hide();
            return login;
        }

        private FrmMainUser Cashier()
        {
            MyUser.SetUser(_server.Login(BackendServer.CashierName, BackendServer.CashierPin));
            var main = new FrmMainUser();
            main.Show();
            return main;
        }

        private static SimpleButton TableButton(FrmMainUser main, string name)
        {
            // Table buttons are matched by their text, the table name.
            return Field<GroupControl>(main, "gbxTables").Controls.OfType<SimpleButton>().Single(b => b.Text == name);
        }

        /// <summary>
        /// A mouse press on a table button: down, up, click.
        /// </summary>
        private static void Press(FrmMainUser main, SimpleButton button)
        {
            var mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            Call(main, "Button_MouseDown", button, mouse);
            Call(main, "Button_MouseUp", button, mouse);
            Call(main, "BtnTable_Click", button, EventArgs.Empty);
        }

        private static FrmOrder OpenTable(FrmMainUser main, string name)
        {
            Press(main, TableButton(main, name));
            var order = Application.OpenForms.OfType<FrmOrder>().Single();
            // The order form must be the only one open and an MDI child of the map.
            Assert.Same(main, order.MdiParent);
            return order;
        }

        private static SimpleButton Tile(FrmOrder order, string product)
        {
            // Each tile carries its Product in Tag, and the tile is picked by that product's name.
            return Field<PanelControl>(order, "panelProducts").Controls.OfType<SimpleButton>().Single(b => ((Product)b.Tag).Name == product);
        }

        private static void EditCell(FrmOrder order, int row, string column, object value)
        {
            var view = Field<GridView>(order, "gridView1");
            var col = Field<GridColumn>(order, column);
            // The value is written into the data row first. The handler is then called with the
            // same row, column and value, the event a grid edit would raise.
            view.GetDataRow(row)[col.FieldName] = value;
            Call(order, "GridView1_CellValueChanged", view, new CellValueChangedEventArgs(row, col, value));
        }

        /// <summary>
        /// The rows FrmSales shows when opened from the map's Faturat button.
        /// </summary>
        private static List<System.Data.DataRow> SalesShown(FrmMainUser main)
        {
            var rows = new List<System.Data.DataRow>();
            RunModal<FrmSales>(() => Call(main, "BtnCurrentPayments_ItemClick", null, null), frm =>
            {
                var view = Field<GridView>(frm, "gridView1");
                rows.AddRange(Enumerable.Range(0, view.DataRowCount).Select(view.GetDataRow));
            });
            return rows;
        }

        private static List<object> Column(Form frm, string column)
        {
            var view = Field<GridView>(frm, "gridView1");
            return Enumerable.Range(0, view.DataRowCount).Select(i => view.GetDataRow(i)[column]).ToList();
        }

        private static void Click(Form form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }
    }
}
