using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;

namespace Garvirix.Forms
{
    /// <summary>
    /// Order screen: products by category buttons or barcode go into the cart, Komanda sends the
    /// order (the server queues the kitchen job) and Fatura closes the bill (the server queues the
    /// bill job). Opened from a table of FrmMainUser, or on its own from the login screen and the
    /// admin window, where a table is chosen here (none with the IsShop option).
    /// </summary>
    public partial class FrmOrder : XtraForm
    {
        private readonly bool _withTable;
        private bool _chooseTable;
        private Table _table;
        /// <summary>
        /// The table's open sale, null until the first send.
        /// </summary>
        private Sale _sale;
        /// <summary>
        /// The cart shown in the grid: the lines already on the sale and the ones added here.
        /// </summary>
        private readonly GarvirixItemList _items = new GarvirixItemList();
        /// <summary>
        /// The stored sale line behind each cart line that is already on the sale.
        /// </summary>
        private readonly Dictionary<GarvirixItem, SaleDetail> _sent = new Dictionary<GarvirixItem, SaleDetail>();
        /// <summary>
        /// Stored lines removed here, sent with quantity 0 on the next send.
        /// </summary>
        private readonly SaleDetailList _removed = new SaleDetailList();
        private List<ProductPrice> _prices;

        public FrmOrder()
        {
            InitializeComponent();
        }

        public FrmOrder(Table table)
        {
            InitializeComponent();
            _table = table;
            _withTable = true;
        }

        private void FrmOrder_Load(object sender, EventArgs e)
        {
            LocalizationHelper.ApplyLanguage(this);
            if (Width > Program.MaxWidth)
            {
                Width = Program.MaxWidth;
            }
            if (Height > Program.MaxHeight)
            {
                Height = Program.MaxHeight;
            }
            if (MyUser.Current == null)
            {
                Close();
                return;
            }
            Utils_OnGridViewFontSizeChanged();
            Program.OnGridViewFontSizeChanged += new FontSizeEventHandler(Utils_OnGridViewFontSizeChanged);

            // On its own the screen asks for a table, unless the IsShop option sells without
            // tables; then there is nothing to send to the kitchen and the bill is closed directly.
            _chooseTable = !_withTable && !OptionCache.GetBool(OptionType.IsShop);
            cbxTable.Visible = _chooseTable;
            btnKomanda.Visible = _withTable || _chooseTable;
            if (_chooseTable)
            {
                cbxTable.Properties.NullText = Lang.ZgjidhTavoline;
                TableCache.Reset();
                foreach (var table in TableCache.GetAll())
                {
                    cbxTable.Properties.Items.Add(new DevComboBoxItem(table.Name, table.TableId));
                }
            }
            else
            {
                txtBarcode.Left = cbxTable.Left;
            }
            txtBarcode.Properties.NullValuePrompt = Lang.Emri_ose_barkodi_;
            _items.EurRate = Convert.ToDecimal(OptionCache.GetValue(OptionType.KursiEUR));
            _items.UsdRate = Convert.ToDecimal(OptionCache.GetValue(OptionType.KursiUSD));

            ProductCache.Reset();
            LoadPrices();
            CreateCategories();
            LoadSale();
            ActiveControl = txtBarcode;
        }

        private void Utils_OnGridViewFontSizeChanged()
        {
            gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
        }

        private void FrmOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // From a table FrmMainUser takes over when this closes. On its own this is the
            // session's screen: a cashier is logged out and the login screen shown again, while
            // an admin still has the admin window.
            if (_withTable || (MyUser.Current != null && MyUser.Current.UserType == PersonType.Admin))
            {
                return;
            }
            MyUser.SetUser(null);
            foreach (Form f in Application.OpenForms)
            {
                if (f is FrmLogin frmLogin)
                {
                    frmLogin.Show();
                    break;
                }
            }
        }

        /// <summary>
        /// With price lists on for the company, the list in force now gives the prices: an all-day
        /// list, or one whose hours hold the current time, the lowest Sort first. A product the
        /// list has no price for keeps its own.
        /// </summary>
        private void LoadPrices()
        {
            if (ApiClientV2.Company == null || !ApiClientV2.Company.PriceList)
            {
                return;
            }
            var now = DateTime.Now.TimeOfDay;
            var list = ApiClientV2.PriceCategoryGetAll()
                .Where(x => !x.UseTimeRange || (x.StartTime <= x.EndTime ? now >= x.StartTime && now < x.EndTime : now >= x.StartTime || now < x.EndTime))
                .OrderBy(x => x.Sort)
                .FirstOrDefault();
            if (list != null)
            {
                _prices = ApiClientV2.ProductPriceGetAll().Where(x => x.PriceCategoryId == list.PriceCategoryId).ToList();
            }
        }

        private decimal PriceOf(Product p)
        {
            return _prices?.Find(x => x.ProductId == p.ProductId)?.Price ?? p.Price;
        }

        /// <summary>
        /// One button per category of the products for sale; the first one's products are shown.
        /// With the ShfaqKategorineKryesore option a first button gathers the main products.
        /// </summary>
        private void CreateCategories()
        {
            var products = ProductCache.GetAll().OrderBy(x => x.Sort).ThenBy(x => x.Name).ToList();
            var groups = products.GroupBy(x => x.CategoryId)
                .Select(g => new { Category = CategoryCache.Get(g.Key), Products = g.ToList() })
                .OrderBy(g => g.Category?.Sort ?? 0)
                .Select(g => new { Name = g.Category?.Name ?? "", g.Products })
                .ToList();
            if (OptionCache.GetBool(OptionType.ShfaqKategorineKryesore))
            {
                groups.Insert(0, new { Name = Lang.Kryesore, Products = products.Where(x => x.Main).ToList() });
            }
            panelCategories.Controls.Clear();
            for (int i = 0; i < groups.Count; i++)
            {
                var button = new SimpleButton()
                {
                    Height = panelCategories.Height - 16,
                    Width = 120,
                    Left = 5 + i * 125,
                    Top = 5,
                    Tag = groups[i].Products,
                    Text = groups[i].Name,
                };
                button.Click += new EventHandler(BtnCategory_Click);
                panelCategories.Controls.Add(button);
            }
            ShowProducts(groups.Count > 0 ? groups[0].Products : new List<Product>());
        }

        private void BtnCategory_Click(object sender, EventArgs e)
        {
            ShowProducts((List<Product>)((SimpleButton)sender).Tag);
        }

        /// <summary>
        /// Product tiles sized by the ProductsGjeresi and ProductsGjatesi options, row by row.
        /// </summary>
        private void ShowProducts(List<Product> products)
        {
            var width = (int)OptionCache.GetFloat(OptionType.ProductsGjeresi);
            var height = (int)OptionCache.GetFloat(OptionType.ProductsGjatesi);
            width = width > 0 ? width : 120;
            height = height > 0 ? height : 80;
            var columns = Math.Max(1, (panelProducts.Width - 10) / (width + 5));
            panelProducts.Controls.Clear();
            for (int i = 0; i < products.Count; i++)
            {
                var button = new SimpleButton()
                {
                    Height = height,
                    Width = width,
                    Left = 5 + (i % columns) * (width + 5),
                    Top = 5 + (i / columns) * (height + 5),
                    Tag = products[i],
                    Text = products[i].Name + Environment.NewLine + PriceOf(products[i]).ToString("#,##0.##"),
                };
                button.Click += new EventHandler(BtnProduct_Click);
                panelProducts.Controls.Add(button);
            }
        }

        private void BtnProduct_Click(object sender, EventArgs e)
        {
            AddProduct((Product)((SimpleButton)sender).Tag);
        }

        private void CbxTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(cbxTable.SelectedItem is DevComboBoxItem item))
            {
                return;
            }
            TableCache.Reset();
            var table = TableCache.Get(item.AsInt());
            // As on the table map, a table that another user serves cannot be taken here.
            if (table.IsOpen() && table.UserId != MyUser.Current.UserId)
            {
                Program.ShowInformation(Lang.Tavolina_sherbehet_nga_perdorues_tjeter_);
                cbxTable.SelectedItem = null;
                table = null;
            }
            _table = table;
            LoadSale();
        }

        /// <summary>
        /// Loads the table's open sale into the cart; lines not yet sent are dropped.
        /// </summary>
        private void LoadSale()
        {
            _sale = _table == null ? null : ApiClientV2.SaleGetByTable(new Sale() { TableId = _table.TableId });
            Text = Lang.Sale + " / " + MyUser.Current.Username + (_table == null ? "" : " / " + Lang.Tavolina_ + _table.Name);
            LoadItems();
        }

        private void LoadItems()
        {
            _items.Clear();
            _sent.Clear();
            _removed.Clear();
            if (_sale != null)
            {
                foreach (var line in ApiClientV2.SaleDetailListGet(_sale.SaleId))
                {
                    var item = NewItem(line.ProductId, line.Product, line.Barcode, line.Price);
                    item.Quantity = line.Quantity;
                    item.Notes = line.Notes;
                    _items.Add(item);
                    _sent[item] = line;
                }
            }
            FillItems();
        }

        private static GarvirixItem NewItem(int productId, string name, string barcode, decimal price)
        {
            var p = ProductCache.Get(productId);
            return new GarvirixItem
            {
                ProductId = productId,
                Product = name,
                Barcode = barcode ?? "",
                Unit = p == null ? "" : UnitCache.GetName(p.UnitId),
                Price = price,
                VatRate = p == null ? 0 : TvshCache.GetPercentage(p.TvshId)
            };
        }

        private void FillItems()
        {
            var dt = new DataTable();
            dt.Columns.Add("ProductId", typeof(int));
            dt.Columns.Add("Product", typeof(string));
            dt.Columns.Add("Quantity", typeof(decimal));
            dt.Columns.Add("Price", typeof(decimal));
            dt.Columns.Add("TotalValue", typeof(decimal));
            dt.Columns.Add("Notes", typeof(string));
            foreach (var item in _items)
            {
                dt.Rows.Add(item.ProductId, item.Product, item.Quantity, item.Price, item.TotalValue, item.Notes);
            }
            gridControl1.DataSource = dt;

            var total = Lang.Totali1 + " (" + ApiClientV2.Currency?.Name + "): " + _items.TotalValue.ToString("#,##0.00");
            if (OptionCache.GetBool(OptionType.EUR))
            {
                total += Environment.NewLine + "EUR: " + _items.TotalValueInEUR.ToString("#,##0.00");
            }
            if (OptionCache.GetBool(OptionType.USD))
            {
                total += Environment.NewLine + "USD: " + _items.TotalValueInUSD.ToString("#,##0.00");
            }
            lblTotal.Text = total;
        }

        /// <summary>
        /// With negative stock refused (MosLejoGjendjeNegative), a line may not take more than the
        /// product's stock beyond what it already holds on the sale.
        /// </summary>
        private bool HasStock(GarvirixItem item, decimal quantity)
        {
            var p = ProductCache.Get(item.ProductId);
            var sent = _sent.TryGetValue(item, out var line) ? line.Quantity : 0;
            if (p != null && !p.IsComposite && OptionCache.GetBool(OptionType.MosLejoGjendjeNegative) && quantity - sent > p.Stock)
            {
                Program.ShowWarning(Lang.Produkti_nuk_ka_mjaftueshem_gjendje_);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A product already in the cart gets one more; otherwise it is added at quantity 1.
        /// </summary>
        private void AddProduct(Product p)
        {
            var item = _items.FirstOrDefault(x => x.ProductId == p.ProductId) ?? NewItem(p.ProductId, p.Name, p.Barcode, PriceOf(p));
            if (!HasStock(item, item.Quantity + 1))
            {
                return;
            }
            if (item.Quantity == 0)
            {
                _items.Add(item);
            }
            item.Quantity++;
            FillItems();
        }

        private void RemoveItem(GarvirixItem item)
        {
            if (_sent.TryGetValue(item, out var line))
            {
                _removed.Add(new SaleDetail(line) { Quantity = 0 });
            }
            _items.Remove(item);
        }

        /// <summary>
        /// The text is matched exactly against a barcode or a product name, ignoring case.
        /// </summary>
        private void AddByBarcode(string text)
        {
            text = text.Trim();
            var p = ProductCache.GetAll().FirstOrDefault(x => (x.Barcode ?? "").Equals(text, StringComparison.OrdinalIgnoreCase) || x.Name.Equals(text, StringComparison.OrdinalIgnoreCase));
            txtBarcode.Text = "";
            if (p == null)
            {
                Program.ShowWarning(Lang.NotExistBarkod + text);
                return;
            }
            AddProduct(p);
        }

        private void TxtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            var v = (sender as TextEdit).Text;
            if (e.KeyCode == Keys.Enter && !string.IsNullOrWhiteSpace(v))
            {
                AddByBarcode(v);
            }
        }

        private void TxtBarcode_AutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            var text = e.Text;
            e.QuerySuggestions = System.Threading.Tasks.Task.Run<System.Collections.ICollection>(() =>
                string.IsNullOrWhiteSpace(text)
                    ? new List<string>()
                    : ProductCache.GetAll().Where(x => (x.Barcode ?? "").ToUpper().Contains(text.ToUpper()) || x.Name.ToUpper().Contains(text.ToUpper())).Take(20).Select(x => x.Name).ToList());
        }

        /// <summary>
        /// Quantity and note are edited in the grid; a quantity that is not above 0 removes the
        /// line, as in FrmSales.
        /// </summary>
        private void GridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var row = gridView1.GetDataRow(e.RowHandle);
            if (row == null)
            {
                return;
            }
            var item = _items[e.RowHandle];
            if (e.Column == CQuantity)
            {
                if (!(row["Quantity"] is decimal quantity) || quantity <= 0)
                {
                    RemoveItem(item);
                }
                else if (HasStock(item, quantity))
                {
                    item.Quantity = quantity;
                }
            }
            else if (e.Column == CNotes)
            {
                item.Notes = row["Notes"] as string;
            }
            FillItems();
        }

        private void BtnFshi_Click(object sender, EventArgs e)
        {
            foreach (var i in gridView1.GetSelectedRows())
            {
                if (Program.ShowQuestionDialog(Lang.DeleteSaleDetails) == DialogResult.Yes)
                {
                    RemoveItem(_items[i]);
                }
            }
            FillItems();
        }

        /// <summary>
        /// Sends the cart: new lines, changed quantities and notes, removed lines at quantity 0.
        /// The current user takes the table, and the server queues the kitchen job for what was
        /// added. As in FrmSales, a sale left without lines is deleted and its table released.
        /// </summary>
        private bool SendOrder()
        {
            if (_table == null && _chooseTable)
            {
                Program.ShowWarning(Lang.ZgjidhTavoline);
                return false;
            }
            if (_items.Count == 0 && _sale == null)
            {
                Program.ShowWarning(Lang.NoProducts);
                return false;
            }
            var lines = new SaleDetailList();
            lines.AddRange(_removed);
            foreach (var item in _items)
            {
                lines.Add(new SaleDetail
                {
                    SaleDetailId = _sent.TryGetValue(item, out var line) ? line.SaleDetailId : 0,
                    ProductId = item.ProductId,
                    Product = item.Product,
                    Barcode = item.Barcode,
                    Quantity = item.Quantity,
                    Price = item.Price,
                    VAT = item.VAT,
                    Notes = item.Notes
                });
            }
            try
            {
                var sale = ApiClientV2.SaleInsertOrUpdate(new SaleFilter()
                {
                    Sale = new Sale()
                    {
                        SaleId = _sale?.SaleId ?? 0,
                        TableId = _table?.TableId ?? 0,
                        UserId = MyUser.Current.UserId,
                        Status = _sale?.Status ?? SaleStatus.Porositur,
                        IsFiscal = false
                    },
                    SaleDetailList = lines
                });
                if (sale == null)
                {
                    Program.ShowError(Lang.FailedToInsertSale);
                    return false;
                }
                _sale = sale;
                if (_items.Count == 0)
                {
                    ApiClientV2.SaleDelete(new Sale() { SaleId = sale.SaleId, PersonId = MyUser.Current.UserId });
                    if (sale.TableId > 0)
                    {
                        ApiClientV2.TableUpdateUser(new Table() { TableId = sale.TableId, UserId = 0 });
                    }
                    _sale = null;
                }
            }
            catch (POSException ex)
            {
                Program.ShowError(LanguageHelper.Get(ex.Message));
                return false;
            }
            ProductCache.Reset();
            LoadItems();
            return true;
        }

        private void BtnKomanda_Click(object sender, EventArgs e)
        {
            if (SendOrder())
            {
                Done();
            }
        }

        /// <summary>
        /// Sends what is left, fiscalizes when the FiskalizimiQendror option is on, then finishes
        /// the sale: the server frees the table and queues the bill job.
        /// </summary>
        private void BtnFature_Click(object sender, EventArgs e)
        {
            if (!SendOrder() || _sale == null)
            {
                return;
            }
            try
            {
                if (OptionCache.GetBool(OptionType.FiskalizimiQendror))
                {
                    Fiscalize();
                }
                ApiClientV2.SaleUpdate(new SaleFilter()
                {
                    Sale = new Sale()
                    {
                        SaleId = _sale.SaleId,
                        UserId = MyUser.Current.UserId,
                        PersonId = MyUser.Current.UserId,
                        Status = SaleStatus.Ekzekutuar
                    },
                    SaleDetailList = new SaleDetailList()
                });
            }
            catch (Exception ex)
            {
                Program.ShowError(LanguageHelper.Get(ex.Message));
                return;
            }
            Done();
        }

        /// <summary>
        /// Fiscalizes the sale through the Accounts service of the APIUrl, APIKey and APISecret
        /// options and stores NSLF, NIVF and the check link on it. A failure is shown through
        /// OnErrorOccured and the sale stays not fiscal.
        /// </summary>
        private void Fiscalize()
        {
            var invoice = new Accounts.SDK.Invoice
            {
                CreatedOn = _sale.CreatedOn,
                BillNo = int.Parse(_sale.OrderCode),
                TotalAmount = _sale.Amount,
                VAT = _sale.VAT,
                OperatorCode = MyUser.Current.OperatorCode,
                TCRCode = MyUser.Current.TCRCode,
                Items = _items.Select(i => new Accounts.SDK.InvoiceItem
                {
                    ProductBarcode = i.Barcode,
                    ProductName = i.Product,
                    Quantity = i.Quantity,
                    Price = i.Price,
                    Unit = i.Unit,
                    VatRate = i.VatRate * 100
                }).ToList()
            };
            var accounts = new Accounts.SDK.Client.V2.Instance(new Accounts.SDK.Client.V2.AccountsConfig(
                OptionCache.GetValue(OptionType.APIKey), OptionCache.GetValue(OptionType.APISecret), OptionCache.GetValue(OptionType.APIUrl)));
            accounts.OnErrorOccured += error => Program.ShowError(error);
            var fiscal = accounts.Fiscalize(invoice);
            if (fiscal != null)
            {
                ApiClientV2.SaleUpdateFiscalization(new Sale()
                {
                    SaleId = _sale.SaleId,
                    NSLF = fiscal.NSLF,
                    NIVF = fiscal.NIVF,
                    QrCode = fiscal.QrCodeUrl,
                    IsFiscal = true
                });
            }
        }

        /// <summary>
        /// From a table the table map decides what follows (MultiBill). On its own the screen
        /// stays for the next order only with MultiBill; otherwise the session ends with it.
        /// </summary>
        private void Done()
        {
            if (_withTable || !OptionCache.GetMultiBill())
            {
                Close();
                return;
            }
            if (_chooseTable)
            {
                _table = null;
                cbxTable.SelectedItem = null;
            }
            LoadSale();
        }

        private void BtnMbyll_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
