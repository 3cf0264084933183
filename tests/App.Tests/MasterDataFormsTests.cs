/*
 * Tests for the master-data screens, run as the signed-in admin with FrmMainAdmin open. They cover
 * categories, units, Tvsh rates, printers, clients, users, the password change, products, price
 * lists and the message box. Each test fills a form's editors and calls its private add, edit or
 * delete handler. It then checks the record where the program later reads it: through a cache such
 * as CategoryCache or PrinterCache, or straight through ApiClientV2. The recording message box
 * answers Yes to every yes/no question, so confirmations go through and the recorded texts can be
 * asserted in order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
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
    /// The master-data forms, opened from their buttons and driven through their own handlers
    /// against the back-end stand-in; each record is then looked up where the program uses it.
    /// </summary>
    [Collection("Backend")]
    public sealed class MasterDataFormsTests : IDisposable
    {
        private readonly BackendServer _server = new BackendServer();
        private readonly List<string> _messages = new List<string>();
        /// <summary>
        /// The admin main window, shown in the constructor; Open requires every master-data form to
        /// attach to it as MDI parent.
        /// </summary>
        private readonly FrmMainAdmin _admin;

        public MasterDataFormsTests()
        {
            LanguageHelper.SetCompanyCulture(LanguageType.SQ);
            // Signs in through MyUser.GetUserLogin with the server's admin name and PIN; the
            // password tests refer to the same account as "admin" and "1234".
            MyUser.SetUser(MyUser.GetUserLogin(BackendServer.AdminName, BackendServer.AdminPin));
            Program.MessageBoxShow = (text, caption, buttons, icon) =>
            {
                _messages.Add(text);
                // Answers Yes to yes/no questions so that deletions and resets proceed, and OK to
                // all others. Every text is recorded, and most tests assert the list stays empty
                // to show that no warning fired.
                return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            };
            _admin = new FrmMainAdmin();
            _admin.Show();
        }

        public void Dispose()
        {
            // Copied first because disposing changes Application.OpenForms; this also disposes
            // _admin and the MDI children it opened.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            MyUser.SetUser(null);
            _server.Dispose();
        }

        [Fact]
        public void Categories_AddedAndRenamed_AreInTheProductsFilter()
        {
            var frm = Open<FrmCategories>("BtnCategory_ItemClick");
            Field<TextEdit>(frm, "txtName").Text = "Embelsira";
            Field<TextEdit>(frm, "txtSort").Text = "3";

            // These ItemClick handlers get a null sender and null args, so the tests rely on the
            // handlers not reading either.
            Call(frm, "BtnAdd_ItemClick", null, null);
            // The new name must reach the category filter of a freshly opened FrmProducts, which
            // ProductsFilter reads.
            Assert.Contains("Embelsira", ProductsFilter());

            Field<TextEdit>(frm, "txtName").Text = "Embelsira te ngrohta";
            Call(frm, "BtnEdit_ItemClick", null, null);

            // _categoryId holds the record the form last saved. Its cache entry must carry the new
            // name and still the sort of 3 set before the add.
            var category = CategoryCache.Get(Field<int>(frm, "_categoryId"));
            Assert.Equal("Embelsira te ngrohta", category.Name);
            Assert.Equal(3, category.Sort);
            Assert.Contains("Embelsira te ngrohta", ProductsFilter());
            Assert.Empty(_messages);
        }

        [Fact]
        public void Units_AddedAndRenamed_AreTheNamesProductsShow()
        {
            var frm = Open<FrmUnits>("BtnUnits_ItemClick");
            Field<TextEdit>(frm, "txtName").Text = "Pako";

            Call(frm, "BtnAdd_ItemClick", null, null);
            // Looked up by name right after the add. The edit below must keep that id in _unitId
            // and change only the name the cache returns.
            int unitId = UnitCache.GetByName("Pako").UnitId;
            Field<TextEdit>(frm, "txtName").Text = "Kuti";
            Call(frm, "BtnEdit_ItemClick", null, null);

            Assert.Equal(unitId, Field<int>(frm, "_unitId"));
            Assert.Equal("Kuti", UnitCache.GetName(unitId));
            Assert.Empty(_messages);
        }

        [Fact]
        public void Tvsh_AddedAsPercentIsStoredAsFraction_AndDeleted()
        {
            var frm = Open<FrmTvshs>("BtnTvshs_ItemClick");
            Field<TextEdit>(frm, "txtName").Text = "TVSH 6%";
            Field<TextEdit>(frm, "txtPercentage").Text = "6";

            Call(frm, "BtnAdd_ItemClick", null, null);
            int tvshId = Field<int>(frm, "_tvshId");
            // The rate is typed as a percent and kept as a fraction: "6" becomes 6 / 100 = 0.06.
            Assert.Equal(0.06m, TvshCache.GetPercentage(tvshId));

            Call(frm, "BtnDelete_ItemClick", null, null);

            Assert.DoesNotContain(ApiClientV2.TvshListGet(), t => t.TvshId == tvshId);
            // The first text is the confirmation question naming the rate, which the recorder
            // answers Yes; the second is the success notice.
            Assert.Equal(new[] { "A doni të fshini TVSH 6%?", Lang.SuccessDelete }, _messages);
        }

        [Fact]
        public void Printers_AddedIsWhereKitchenTicketsGo_AndDeleted()
        {
            var frm = Open<FrmPrinters>("BtnPrinters_ItemClick");
            Field<TextEdit>(frm, "txtName").Text = "Kuzhina";
            // The reference is added to the combo before it can be chosen, and the item assigned
            // next has the same text and value.
            Call(frm, "AddReference", "Kitchen");
            Field<ComboBoxEdit>(frm, "cbxReference").SelectedItem = new DevComboBoxItem("Kitchen", "Kitchen");
            Field<TextEdit>(frm, "txtWidth").Text = "58";

            Call(frm, "BtnAdd_ItemClick", null, null);
            int printerId = Field<int>(frm, "_printerId");
            var printer = PrinterCache.Get(printerId);
            Assert.Equal("Kitchen", printer.Reference);
            // The width typed as "58" is stored as the float 58.
            Assert.Equal(58f, printer.Width);

            Call(frm, "BtnDelete_ItemClick", null, null);

            // Reset clears the cache, so the next Get asks the server again instead of answering
            // from an entry cached before the delete.
            PrinterCache.Reset();
            Assert.Null(PrinterCache.Get(printerId));
            Assert.Equal(new[] { "A doni të fshini printerin Kuzhina?", Lang.SuccessDelete }, _messages);
            // Deleting also empties the name, width and reference editors.
            Assert.All(new[] { "txtName", "txtWidth", "cbxReference" }, f => Assert.Empty(Field<Control>(frm, f).Text));
        }

        [Fact]
        public void Clients_AddedAreFoundBySearch_AndDeleted()
        {
            var frm = Open<FrmClients>("BtnClients_ItemClick");
            Field<TextEdit>(frm, "txtName").Text = "Arben Gashi";
            // Index 2 of the id type combo must map to IDType.NIPT, as asserted after the add.
            Field<ComboBoxEdit>(frm, "cbxIdType").SelectedIndex = 2;
            Field<TextEdit>(frm, "txtNipt").Text = "K12345678L";

            Call(frm, "BtnAdd_ItemClick", null, null);
            int clientId = Field<int>(frm, "_clientId");
            Assert.Equal("Arben Gashi", ClientCache.GetName(clientId));
            Assert.Equal(IDType.NIPT, ClientCache.Get(clientId).IdType);

            // Lowercase "gashi" still finds "Arben Gashi", so the search ignores case.
            Field<BarEditItem>(frm, "txtSearch").EditValue = "gashi";
            Call(frm, "BtnSearch_ItemClick", null, null);
            Assert.Equal(new[] { "Arben Gashi" }, ColumnValues(frm, "Name"));

            Call(frm, "BtnDelete_ItemClick", null, null);

            Assert.Empty(ApiClientV2.ClientSearch("Gashi"));
            // Only the first message is checked: the confirmation naming the client.
            Assert.Equal("A doni të fshini klientin Arben Gashi?", _messages[0]);
        }

        [Fact]
        public void Users_AddedLogsInWithItsPin_AndAnEditedPinReplacesIt()
        {
            var frm = Open<FrmUsers>("BtnUsers_ItemClick");
            Field<TextEdit>(frm, "txtUsername").Text = "Drini";
            Field<TextEdit>(frm, "txtPassword").Text = "4321";
            // The user type is chosen by its value, PersonType.Shites, with no display text.
            Field<ComboBoxEdit>(frm, "cbxUserType").SelectedItem = new DevComboBoxItem(null, PersonType.Shites);
            Field<TextEdit>(frm, "txtOperatorCode").Text = "ab123cd456";
            Field<TextEdit>(frm, "txtTcrCode").Text = "tc000aa000";

            Call(frm, "BtnAdd_ItemClick", null, null);
            Assert.Contains(ApiClientV2.UserListGetActive(), u => u.Username == "Drini");
            // Logging in with the new name and PIN proves the PIN was stored; the returned user
            // also carries the type and operator code.
            var user = MyUser.GetUserLogin("Drini", "4321");
            Assert.Equal(PersonType.Shites, user.UserType);
            Assert.Equal("ab123cd456", user.OperatorCode);

            Field<TextEdit>(frm, "txtPassword").Text = "5555";
            Call(frm, "BtnEdit_ItemClick", null, null);

            // After the edit the old PIN no longer logs in and the new one reaches the same user
            // id. The edit therefore replaced the PIN on the existing user and did not add a new
            // one.
            Assert.Null(MyUser.GetUserLogin("Drini", "4321"));
            Assert.Equal(user.UserId, MyUser.GetUserLogin("Drini", "5555").UserId);
            Assert.Empty(_messages);
        }

        [Fact]
        public void Users_Deactivated_LeavesTheLoginScreen()
        {
            var frm = Open<FrmUsers>("BtnUsers_ItemClick");
            // SelectRow focuses the "shites" row so that the edit acts on that user.
            SelectRow(frm, "Username", "shites");
            Field<CheckEdit>(frm, "chkActive").Checked = false;

            Call(frm, "BtnEdit_ItemClick", null, null);

            // An inactive user leaves UserListGetActive, the list the login screen shows, but
            // stays in UserListGet with Active false.
            Assert.DoesNotContain(ApiClientV2.UserListGetActive(), u => u.Username == "shites");
            Assert.Contains(ApiClientV2.UserListGet(), u => u.Username == "shites" && !u.Active);
        }

        [Fact]
        public void Users_BillNumberReset_StartsAtOne()
        {
            var frm = Open<FrmUsers>("BtnUsers_ItemClick");
            SelectRow(frm, "Username", "shites");

            Call(frm, "BtnResetBillNo_ItemClick", null, null);

            // Two messages come in order, FaturaTjeter1 then Nr1Fatura, and the user's BillNo goes
            // back to 0.
            Assert.Equal(new[] { Lang.FaturaTjeter1, Lang.Nr1Fatura }, _messages);
            Assert.Equal(0, ApiClientV2.UserListGet().Single(u => u.Username == "shites").BillNo);
        }

        [Fact]
        public void Users_CancelledShiftClosing_PutsTheSalesBackInAnOpenShift()
        {
            var cashier = ApiClientV2.UserListGet().Single(u => u.Username == BackendServer.CashierName);
            var cola = ApiClientV2.ProductListGet().First();
            // A finished sale for the cashier on the first table, so that closing the shift has a
            // sale to attach to its payment.
            var sale = ApiClientV2.SaleInsert(new SaleFilter
            {
                Sale = new Sale { UserId = cashier.UserId, TableId = ApiClientV2.TableListGet()[0].TableId, Status = SaleStatus.Ekzekutuar },
                SaleDetailList = new SaleDetailList { new SaleDetail { ProductId = cola.ProductId, Product = cola.Name, Quantity = 1, Price = cola.Price } }
            });
            // A PaymentId above 0 shows that the shift closed and produced a payment.
            Assert.True(ApiClientV2.PaymentCloseShift(new Payment { UserId = cashier.UserId, Printed = true }).PaymentId > 0);
            var frm = Open<FrmUsers>("BtnUsers_ItemClick");
            SelectRow(frm, "Username", BackendServer.CashierName);

            Call(frm, "BtnCancelShift_ItemClick", null, null);

            Assert.Equal(Lang.SuccessEdit, _messages.Last());
            // Cancelling the closing detaches the sale from that payment, leaving its PaymentId at
            // 0.
            Assert.Equal(0, ApiClientV2.SaleGet(sale.SaleId).PaymentId);
        }

        [Fact]
        public void Password_Changed_TheNewPinLogsIn()
        {
            // FrmPassword opens modally from the admin window's button; the second callback fills
            // it in and saves while it is up.
            RunModal<FrmPassword>(() => Call(_admin, "BtnChangePass_ItemClick", null, null), frm =>
            {
                Field<TextEdit>(frm, "txtOldPassword").Text = "1234";
                Field<TextEdit>(frm, "txtNewPassword").Text = "2468";
                Field<TextEdit>(frm, "txtConfirmPassword").Text = "2468";
                Click(frm, "BtnSave_Click");
            });

            Assert.Equal(new[] { Lang.SuccessEdit }, _messages);
            Assert.Null(MyUser.GetUserLogin("admin", "1234"));
            // The user id reached with the new PIN must be the signed-in admin's.
            Assert.Equal(MyUser.Current.UserId, MyUser.GetUserLogin("admin", "2468").UserId);
        }

        /// <summary>
        /// Each row trips one check: an empty old PIN, a wrong old PIN, an empty new PIN, or a
        /// confirmation that differs (2468 against 2469).
        /// </summary>
        [Theory]
        [InlineData("", "2468", "2468", "FillPassword")]
        [InlineData("9999", "2468", "2468", "WrongPassword")]
        [InlineData("1234", "", "", "FillPassword")]
        [InlineData("1234", "2468", "2469", "NoSamePassword")]
        public void Password_NotChanged_WhenTheOldPinOrTheNewOnesDoNotMatch(string old, string pin, string confirm, string warning)
        {
            // Opened without a modal loop, since every case must leave the form open after its
            // warning.
            var frm = new FrmPassword();
            frm.Show();
            Field<TextEdit>(frm, "txtOldPassword").Text = old;
            Field<TextEdit>(frm, "txtNewPassword").Text = pin;
            Field<TextEdit>(frm, "txtConfirmPassword").Text = confirm;

            Click(frm, "BtnSave_Click");

            Assert.Equal(new[] { Lang.ResourceManager.GetString(warning) }, _messages);
            Assert.False(frm.IsDisposed);
            // The old PIN still logs in, so nothing was saved.
            Assert.NotNull(MyUser.GetUserLogin("admin", "1234"));
        }

        [Fact]
        public void ProductsAdd_NewProductIsListedAndSelected_AndAnEditIsSaved()
        {
            var products = new FrmProducts();
            products.Show();

            RunModal<FrmProductsAdd>(() => Call(products, "BtnAdd_ItemClick", null, null), frm =>
            {
                FillProduct(frm, "Uje Tepelene", "0.5");
                // The stock is set only on the add; the edit below changes only the price.
                Field<TextEdit>(frm, "txtStock").Text = "24";
                Click(frm, "BtnSave_Click");
            });
            var view = Field<GridView>(products, "gridView1");
            // After the save, the grid's focused row must be the new product; that row is kept for
            // the edit and for the id read at the end.
            var row = view.GetDataRow(view.FocusedRowHandle);
            Assert.Equal("Uje Tepelene", row["Name"]);

            // Double-clicking opens the focused row, the product just added, in FrmProductsAdd
            // again.
            RunModal<FrmProductsAdd>(() => Call(products, "GridView1_DoubleClick", null, null), frm =>
            {
                Field<TextEdit>(frm, "txtPrice").Text = "0.6";
                Click(frm, "BtnSave_Click");
            });

            var product = ProductCache.Get((int)row["ProductId"]);
            Assert.Equal(0.6m, product.Price);
            // The price moved from 0.5 to 0.6, while the stock of 24 from the add survived the
            // edit.
            Assert.Equal(24m, product.Stock);
            Assert.Empty(_messages);
        }

        [Fact]
        public void ProductsAdd_Clone_IsANewProductWithoutStock()
        {
            var products = new FrmProducts();
            products.Show();
            SelectRow(products, "Name", "Coca Cola");

            RunModal<FrmProductsAdd>(() => Call(products, "BtnCloneRc_ItemClick", null, null), frm =>
            {
                Field<TextEdit>(frm, "txtName").Text = "Coca Cola Zero";
                Click(frm, "BtnSave_Click");
            });

            Assert.Empty(_messages);
            var cola = ApiClientV2.ProductListGet().Single(p => p.Name == "Coca Cola");
            var clone = ApiClientV2.ProductListGet().Single(p => p.Name == "Coca Cola Zero");
            Assert.NotEqual(cola.ProductId, clone.ProductId);
            Assert.Equal(cola.Price, clone.Price);
            Assert.Equal(cola.CategoryId, clone.CategoryId);
            // The clone copies price and category but starts with stock 0 and an empty barcode,
            // while the source keeps its non-zero stock.
            Assert.Equal(0m, clone.Stock);
            Assert.Equal("", clone.Barcode);
            Assert.NotEqual(0m, cola.Stock);
        }

        [Fact]
        public void ProductsAdd_CompositeProductKeepsItsIngredients()
        {
            var cola = ApiClientV2.ProductListGet().First();

            var frm = new FrmProductsAdd(0, Action.Add);
            // The ingredient editor is modal. Showing the product form and clicking
            // BtnAddIngredient therefore go in the first callback, and picking the ingredient goes
            // in the second.
            RunModal<FrmProductIngredientEdit>(() =>
            {
                frm.Show();
                FillProduct(frm, "Koktej", "4");
                Click(frm, "BtnAddIngredient_Click");
            }, edit =>
            {
                // The first listed product is the raw material, at rate 2.
                Field<ComboBoxEdit>(edit, "cbxPerberes").SelectedItem = new DevComboBoxItem(null, cola.ProductId);
                Field<SpinEdit>(edit, "spRate").Value = 2;
                Click(edit, "BtnAdd_Click");
            });
            // Saved only after the ingredient editor has closed, so the ingredient is saved
            // together with the product.
            Click(frm, "BtnSave_Click");

            Assert.Empty(_messages);
            // _product is read straight from the form; saving must have set IsComposite and given
            // it the ProductId the ingredients are looked up by.
            Assert.True(frm._product.IsComposite);
            var ingredient = Assert.Single(ApiClientV2.ProductIngredientListGet(frm._product.ProductId));
            Assert.Equal(cola.ProductId, ingredient.RawMaterialId);
            Assert.Equal(2m, ingredient.Rate);
        }

        /// <summary>
        /// -1 is refused as a negative price. A composite with no ingredients is refused as
        /// NoIngredient, even at a valid price of 1.
        /// </summary>
        [Theory]
        [InlineData("-1", false, "CmimiNegativ")]
        [InlineData("1", true, "NoIngredient")]
        public void ProductsAdd_NotSaved_WithANegativePriceOrACompositeWithoutIngredients(string price, bool composite, string warning)
        {
            var frm = new FrmProductsAdd(0, Action.Add);
            frm.Show();
            FillProduct(frm, "Gabim", price);
            Field<CheckEdit>(frm, "chkIsComposite").Checked = composite;

            Click(frm, "BtnSave_Click");

            Assert.Equal(new[] { Lang.ResourceManager.GetString(warning) }, _messages);
            // ProductId stays 0 and no "Gabim" product exists, so neither case reached the server.
            Assert.Equal(0, frm._product.ProductId);
            Assert.DoesNotContain(ApiClientV2.ProductListGet(), p => p.Name == "Gabim");
        }

        [Fact]
        public void PriceCategoryAdd_NewTimedListIsSelected_AndAnEditIsSaved()
        {
            var list = new FrmPriceCategory();
            list.Show();

            RunModal<FrmPriceCategoryAdd>(() => Call(list, "BtnAdd_ItemClick", null, null), frm =>
            {
                Field<TextEdit>(frm, "txtName").Text = "Happy Hour";
                // Index 1 of the type combo selects the kind that is checked below as
                // UseTimeRange.
                Field<ComboBoxEdit>(frm, "cbxType").SelectedIndex = 1;
                // Only the time of day is kept: 17:00 and 19:00 come back as TimeSpans of 17 and
                // 19 hours.
                Field<TimeEdit>(frm, "txtStartTime").Time = DateTime.Today.AddHours(17);
                Field<TimeEdit>(frm, "txtEndTime").Time = DateTime.Today.AddHours(19);
                Field<TextEdit>(frm, "txtSort").Text = "1";
                Click(frm, "BtnSave_Click");
            });
            // After the add, the list form holds the new list's id in _priceListId.
            int id = Field<int>(list, "_priceListId");
            var saved = PriceListCache.Get(id);
            Assert.Equal("Happy Hour", saved.Name);
            Assert.True(saved.UseTimeRange);
            Assert.Equal(TimeSpan.FromHours(17), saved.StartTime);
            Assert.Equal(TimeSpan.FromHours(19), saved.EndTime);

            RunModal<FrmPriceCategoryAdd>(() => Call(list, "GridView1_DoubleClick", null, null), frm =>
            {
                // The edit form opens on the saved list, so the name read back must be Happy Hour.
                Assert.Equal("Happy Hour", Field<TextEdit>(frm, "txtName").Text);
                Field<TextEdit>(frm, "txtName").Text = "Mbremja";
                Click(frm, "BtnSave_Click");
            });

            // Reset so the check reads the renamed list from the server and not the cached copy.
            PriceListCache.Reset();
            Assert.Equal("Mbremja", PriceListCache.Get(id).Name);
            Assert.Empty(_messages);
        }

        [Fact]
        public void MessageBox_ShowsEveryLineUnderItsTitle()
        {
            string title = null, text = null;
            // Three lines joined by Environment.NewLine; the text box must hold them unchanged.
            string lines = "1. Coca Cola" + Environment.NewLine + "2. Fanta" + Environment.NewLine + "3. Uje";

            RunModal<FrmMessageBox>(() => FrmMessageBox.Show(Lang.ImportProduktet, lines), box =>
            {
                title = box.Text;
                text = Field<TextBox>(box, "txtMessage").Text;
                Click(box, "BtnClose_Click");
            });

            Assert.Equal(Lang.ImportProduktet, title);
            Assert.Equal(lines, text);
        }

        private T Open<T>(string button) where T : Form
        {
            Call(_admin, button, null, null);
            // Single fails if the button opened no form of that type, or more than one.
            var form = Application.OpenForms.OfType<T>().Single();
            // Each master-data form must open as an MDI child of the admin window.
            Assert.Same(_admin, form.MdiParent);
            return form;
        }

        private static List<string> ProductsFilter()
        {
            var products = new FrmProducts();
            products.Show();
            // The category names in the products grid's category filter, read before the form is
            // disposed.
            var names = Field<RepositoryItemComboBox>(products, "cbxKategoriaRepo").Items.Cast<DevComboBoxItem>().Select(i => i.Text).ToList();
            products.Dispose();
            return names;
        }

        private static void FillProduct(FrmProductsAdd frm, string name, string price)
        {
            Field<TextEdit>(frm, "txtName").Text = name;
            foreach (var combo in new[] { "cbxCategory", "cbxUnit", "cbxTvsh" })
            {
                // Each combo gets its second item, index 1.
                Field<ComboBoxEdit>(frm, combo).SelectedIndex = 1;
            }
            Field<TextEdit>(frm, "txtPrice").Text = price;
        }

        private static List<object> ColumnValues(Form frm, string column)
        {
            var view = Field<GridView>(frm, "gridView1");
            // Reads data rows 0 to DataRowCount - 1 by handle and returns one column's value from
            // each, in grid order.
            return Enumerable.Range(0, view.DataRowCount).Select(i => view.GetDataRow(i)[column]).ToList();
        }

        private static void SelectRow(Form frm, string column, object value)
        {
            var view = Field<GridView>(frm, "gridView1");
            // The position found is used as a row handle, the same numbering ColumnValues reads. A
            // value that is not present gives IndexOf -1.
            view.FocusedRowHandle = ColumnValues(frm, column).IndexOf(value);
        }

        private static void Click(Form form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }
    }
}
