/*
 * Builds a new supply (stock delivery) from a product catalogue and posts it to the API.
 * Non-composite products fill the left grid, and `_products` also serves barcode and name lookup.
 * Double-clicking a product, or pressing Enter in the barcode box, adds it to `_toSupplie` or
 * raises its quantity. That list is the single source for the right grid: every change rebuilds
 * the grid's table through `FillItems`, and price or quantity edits are copied back into the list
 * first. Saving reads the rows back from the grid, sends one supply with its details, refreshes an
 * open `FrmSupplies` and closes the form.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Garvirix.Forms
{
    public partial class FrmSuppliesAdd : XtraForm
    {
        /// <summary>
        /// Copied into `Supply.SupplyId` when saving; it is never set inside this class.
        /// </summary>
        public long SupplyID;
        /// <summary>
        /// Set by `ProductAddToGrid` just before `FillItems`, so that `FillItems` moves focus back
        /// to the barcode box after `SelectGridView2` has moved it to the grid; `FillItems` clears
        /// it again on every call.
        /// </summary>
        private bool _barcodUse;
        /// <summary>
        /// Lines of the supply being built; the right grid's `DataTable` is recreated from this
        /// list, so anything not written here is lost on the next refresh.
        /// </summary>
        private readonly GarvirixItemList _toSupplie = new GarvirixItemList();
        /// <summary>
        /// Non-composite products loaded once in `FillProducts`; `SearchQueries` reads it on a
        /// worker thread and `ProductAddToGrid` reads it on the UI thread.
        /// </summary>
        private List<Garvirix.Domain.Product> _products = new List<Garvirix.Domain.Product>();

        public FrmSuppliesAdd()
        {
            InitializeComponent();
        }

        private void FrmSuppliesAdd_Load(object sender, System.EventArgs e)
        {
            // The title is set after localization so the localized `Furnizim_i_ri` text is what
            // stays on the form.
            Localizations.LocalizationHelper.ApplyLanguage(this);
            Text = Localizations.Lang.Furnizim_i_ri;

            // Clamps the designer size (1058×708) to the program-wide limits, so the window fits
            // smaller screens.
            if (base.Width > Program.MaxWidth)
            {
                base.Width = Program.MaxWidth;
            }
            if (base.Height > Program.MaxHeight)
            {
                base.Height = Program.MaxHeight;
            }

            // Applies the current grid font size once, then follows later changes; `Dispose`
            // removes this same handler from `Program.OnGridViewFontSizeChanged`.
            Utils_OnGridViewFontSizeChanged();
            Program.OnGridViewFontSizeChanged += new FontSizeEventHandler(Utils_OnGridViewFontSizeChanged);
            // Replaces the fixed designer date with the current time.
            dtFurnizim.EditValue = System.DateTime.Now;
            // An empty string rather than null, so the `(string)` cast and `Trim()` in
            // `BtnRuaj_Click` always have a string to work on.
            txtPershkrimi.EditValue = "";

            txtBarcode.Properties.NullValuePrompt = Localizations.Lang.Zgjidhni_nje_produkt_;
            ActiveControl = txtBarcode;
            FillProducts();
        }
        private void Utils_OnGridViewFontSizeChanged()
        {
            gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
            gridView2.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
        }
        /// <summary>
        /// Fills the left grid with products that are not composite. If the API returns an empty
        /// list, the user is warned and the form closes, because there is nothing to supply. Any
        /// exception is logged and the method returns false.
        /// </summary>
        private bool FillProducts()
        {
            try
            {
                var dt = new DataTable();
                dt.Columns.Add("ProductId", typeof(int));
                dt.Columns.Add("Name", typeof(string));
                dt.Columns.Add("Category", typeof(string));

                _products = ApiClientV2.ProductListGet().Where(x => x.IsComposite == false).ToList();
                if (_products != null)
                {
                    if (_products.Count > 0)
                    {
                        foreach (var product in _products)
                        {
                            dt.Rows.Add(product.ProductId, product.Name, product.Category);
                        }
                        // The designer groups this grid by `Category`, so the rows appear under
                        // category group rows.
                        gridControl1.DataSource = dt;
                        return true;
                    }
                    else
                    {
                        Program.ShowWarning(Localizations.Lang.CreateProduct);
                        base.Close();
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }
        /// <summary>
        /// Refreshes only the first open `FrmSupplies`, so the new supply shows up in its list; if
        /// no such form is open, nothing happens.
        /// </summary>
        private void UpdateSuppliess()
        {
            foreach (var openForm in System.Windows.Forms.Application.OpenForms)
            {
                if (openForm is FrmSupplies frm)
                {
                    frm.FillSupplies();
                    break;
                }
            }
        }
        /// <summary>
        /// Finds the right-grid row whose `ProductId` matches, focuses its Quantity cell and
        /// activates the grid, so the user can type a quantity straight away.
        /// </summary>
        private void SelectGridView2(long productID)
        {
            for (int i = 0; i < gridView2.DataRowCount; i++)
            {
                if ((int)gridView2.GetDataRow(i)["ProductId"] == productID)
                {
                    gridView2.FocusedRowHandle = i;
                    gridView2.FocusedColumn = CQuantity;
                    ActiveControl = gridControl2;
                }
            }
        }
        /// <summary>
        /// Rebuilds the right grid's table from `_toSupplie`. A non-negative `index` moves focus to
        /// the row after it; otherwise a positive `id` focuses that product's row.
        /// </summary>
        private void FillItems(int id = 0, int index = -1)
        {
            var dt = new DataTable();
            dt.Columns.Add("ProductId", typeof(int));
            dt.Columns.Add("Product", typeof(string));
            dt.Columns.Add("Barcode", typeof(string));
            dt.Columns.Add("Unit", typeof(string));
            dt.Columns.Add("Price", typeof(decimal));
            dt.Columns.Add("Quantity", typeof(decimal));
            dt.Columns.Add("TotalValue", typeof(decimal));
            dt.Columns.Add("VAT", typeof(decimal));

            foreach (var item in _toSupplie)
            {
                dt.Rows.Add(item.ProductId, item.Product, item.Barcode, item.Unit, item.Price, item.Quantity, item.TotalValue, item.VAT);
            }
            gridControl2.DataSource = dt;
            // Example: an edit in row 2 of 5 moves focus to row 3; an edit in the last row (index
            // 4) leaves focus where it is, because 5 is not below `DataRowCount`.
            if (index != -1)
            {
                if ((index + 1) < gridView2.DataRowCount)
                {
                    gridView2.FocusedRowHandle = (index + 1);
                }
            }
            else
            {
                if (id > 0)
                {
                    SelectGridView2(id);
                }
            }
            if (_barcodUse)
            {
                txtBarcode.Focus();
            }
            _barcodUse = false;
        }
        /// <summary>
        /// Saves only when the grid has rows and none has a zero price. The supply header is sent
        /// with `Amount` 0, and each grid row becomes one `SupplyDetail`.
        /// </summary>
        private void BtnRuaj_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (gridView2.DataRowCount > 0)
                {
                    var hasZeroPrice = false;
                    // Stops at the first zero-price row and selects it, so the warning points at
                    // that line.
                    for (int i = 0; i < gridView2.DataRowCount; i++)
                    {
                        if ((decimal)gridView2.GetDataRow(i)["Price"] == 0)
                        {
                            hasZeroPrice = true;
                            gridView2.SelectRow(i);
                            break;
                        }
                    }

                    if (hasZeroPrice)
                    {
                        Program.ShowWarning(Localizations.Lang.FurnizimCmim0);
                    }
                    else
                    {
                        var s = new Garvirix.Domain.Supply
                        {
                            SupplyId = this.SupplyID,
                            UserId = MyUser.Current.UserId,
                            Amount = 0,
                            CreatedOn = ((System.DateTime)dtFurnizim.EditValue).ToUniversalTime(),
                            Description = ((string)txtPershkrimi.EditValue).Trim()
                        };
                        var sds = new Garvirix.Domain.SupplyDetailList();
                        for (int i = 0; i < gridView2.DataRowCount; i++)
                        {
                            // Values are read from the grid's current table, which `FillItems`
                            // built from `_toSupplie`, so edits already copied back by
                            // `GridView2_CellValueChanged` are included.
                            var row = gridView2.GetDataRow(i);
                            var sd = new Garvirix.Domain.SupplyDetail
                            {
                                ProductId = (int)row["ProductId"],
                                Quantity = (decimal)row["Quantity"],
                                Price = (decimal)row["Price"],
                                VAT = (decimal)row["VAT"],
                            };
                            sds.Add(sd);
                        }
                        var m = new Garvirix.Domain.SupplyModel
                        {
                            Supply = s,
                            SupplyDetails = sds
                        };

                        var supply = ApiClientV2.SupplyInsertNew(m);

                        // A missing result or a non-positive `SupplyId` counts as failure.
                        if (supply != null && supply.SupplyId > 0)
                        {
                            Program.ShowInformation(Localizations.Lang.SuccessAdd);
                        }
                        else
                        {
                            Program.ShowError(Localizations.Lang.FailedToAdd);
                        }

                        // The supplies list is refreshed and the form closed whether the insert
                        // succeeded or not.
                        UpdateSuppliess();
                        Close();
                    }
                }
                else
                {
                    Program.ShowInformation(Localizations.Lang.NoProducts);
                }

            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Adds each selected product to the supply at its cost with quantity 1 and its VAT
        /// percentage from `TvshCache`. A product already in the list only has its quantity raised
        /// by one.
        /// </summary>
        private void GridView1_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                var focus = gridView1.FocusedRowHandle;
                // Double-clicking a category group header has no data row, so it is ignored.
                if (gridView1.IsGroupRow(focus))
                {
                    return;
                }
                foreach (var i in gridView1.GetSelectedRows())
                {
                    var dr = gridView1.GetDataRow(i);
                    var pId = (int)dr["ProductId"];

                    var item = _toSupplie.FirstOrDefault(x => x.ProductId == pId);
                    if (item == null)
                    {
                        var p = ProductCache.Get(pId);
                        var tvsh = TvshCache.GetPercentage(p.TvshId);
                        item = new GarvirixItem
                        {
                            ProductId = p.ProductId,
                            Product = p.Name,
                            Barcode = p.Barcode,
                            Unit = UnitCache.GetName(p.UnitId),
                            Price = p.Cost,
                            Quantity = 1.0M,
                            VatRate = tvsh
                        };
                        _toSupplie.Add(item);
                    }
                    else
                    {
                        item.Quantity++;
                    }

                    // Both calls run once per selected row, so the last selected product ends up
                    // focused.
                    FillItems();
                    SelectGridView2(pId);
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }
        /// <summary>
        /// Asks once per selected row and removes that product's line from `_toSupplie` on Yes. The
        /// grid is rebuilt once, after all the questions.
        /// </summary>
        private void GridView2_DoubleClick(object sender, System.EventArgs e)
        {
            foreach (var i in gridView2.GetSelectedRows())
            {
                var dr = gridView2.GetDataRow(i);
                var pName = (string)dr["Product"];
                var productId = (int)dr["ProductId"];

                var r = Program.ShowQuestionDialog(Localizations.Lang.DeletedSupply + pName + "?");
                var item = _toSupplie.FirstOrDefault(x => x.ProductId == productId);
                if (r == System.Windows.Forms.DialogResult.Yes)
                {
                    _toSupplie.Remove(item);
                }
            }
            FillItems();
        }
        /// <summary>
        /// Copies an edited Price or Quantity from the grid row back into the matching `_toSupplie`
        /// item, then rebuilds the grid. `FillItems` gets both the product and the row index;
        /// because the index is not -1, focus moves to the row after the edited one.
        /// </summary>
        private void GridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var productId = 0;
            if (e.Column == CPrice)
            {
                int Selected = -1;
                foreach (var i in gridView2.GetSelectedRows())
                {
                    Selected = i;
                    var dr = gridView2.GetDataRow(i);
                    productId = (int)dr["ProductId"];

                    var item = _toSupplie.FirstOrDefault(x => x.ProductId == (int)dr["ProductId"]);
                    if (dr["Price"] != null)
                    {
                        var v = dr["Price"];
                        if (v is decimal)
                        {
                            // A price of zero or less, or a value that is not a decimal, is
                            // replaced by the product's cost from a fresh `ProductListGet` call.
                            // So typing 0 restores the catalogue cost rather than keeping 0.
                            if (((decimal)v) > 0M)
                            {
                                item.Price = (decimal)dr["Price"];
                            }
                            else
                            {
                                item.Price = ApiClientV2.ProductListGet().Find(x => x.ProductId == (int)dr["ProductId"]).Cost;
                            }
                        }
                        else
                        {
                            item.Price = ApiClientV2.ProductListGet().Find(x => x.ProductId == (int)dr["ProductId"]).Cost;
                        }
                    }
                    else
                    {
                        item.Price = ApiClientV2.ProductListGet().Find(x => x.ProductId == (int)dr["ProductId"]).Cost;
                    }


                }
                FillItems(productId, Selected);
            }
            else if (e.Column == CQuantity)
            {
                int Selected = -1;
                foreach (var i in gridView2.GetSelectedRows())
                {
                    Selected = i;
                    var dr = gridView2.GetDataRow(i);
                    productId = (int)dr["ProductId"];
                    var item = _toSupplie.FirstOrDefault(x => x.ProductId == (int)dr["ProductId"]);

                    if (dr["Quantity"] != null)
                    {
                        var v = dr["Quantity"];
                        if (v is decimal)
                        {
                            // Example: entering -3 or 0 resets the quantity to 1; 2.5 is kept as
                            // it is.
                            if (((decimal)v) > 0M)
                            {
                                item.Quantity = (decimal)dr["Quantity"];
                            }
                            else
                            {
                                item.Quantity = 1.0M;
                            }
                        }
                        else
                        {
                            item.Quantity = 1.0M;
                        }
                    }
                    else
                    {
                        item.Quantity = 1M;
                    }
                }
                FillItems(productId, Selected);
            }
        }

        /// <summary>
        /// Enter moves focus to the row below the selected one; nothing moves on the last row.
        /// </summary>
        private void GridControl1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                foreach (var i in gridView1.GetSelectedRows())
                {
                    if ((i + 1) < gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = (i + 1);
                    }
                }
            }
        }
        private void GridControl2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                foreach (var i in gridView2.GetSelectedRows())
                {
                    if ((i + 1) < gridView2.DataRowCount)
                    {
                        gridView2.FocusedRowHandle = (i + 1);
                    }
                }
            }
        }
        /// <summary>
        /// Supplies the auto-suggest list on a thread-pool task. It matches the text against
        /// barcode or name without regard to case and returns at most 20 product names, or an empty
        /// list for blank text. Names are returned, so a picked suggestion matches by name in
        /// `ProductAddToGrid`.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.ICollection> SearchQueries(string text)
        {
            return System.Threading.Tasks.Task.Run<System.Collections.ICollection>(() =>
            {
                if (string.IsNullOrWhiteSpace(text))
                {
                    return new List<string>();
                }
                var filteredItems = _products
                    .Where(x => x.Barcode.ToUpper().Contains(text.ToUpper()) || x.Name.ToUpper().Contains(text.ToUpper()))
                    .Take(20);

                var queries = new List<string>();
                foreach (var item in filteredItems)
                {
                    queries.Add(item.Name);
                }
                return queries;
            });
        }
        /// <summary>
        /// Adds a product by exact barcode or name, ignoring case. A line already in the supply
        /// gets one more unit. A catalogue product gets a new line with quantity 1 at its cost.
        /// Unknown text is left selected in the box so it can be retyped.
        /// </summary>
        private void ProductAddToGrid(string text)
        {
            text = text.Trim();
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            var item = _toSupplie.FirstOrDefault(x => x.Barcode.Equals(text, System.StringComparison.OrdinalIgnoreCase) || x.Product.Equals(text, System.StringComparison.OrdinalIgnoreCase));
            if (item != null)
            {
                item.Quantity++;
            }
            else
            {
                var p = _products.FirstOrDefault(x => x.Barcode.Equals(text, System.StringComparison.OrdinalIgnoreCase) || x.Name.Equals(text, System.StringComparison.OrdinalIgnoreCase));
                if (p == null)
                {
                    txtBarcode.SelectAll();
                    txtBarcode.Focus();
                    return;
                }
                item = new GarvirixItem
                {
                    ProductId = p.ProductId,
                    Product = p.Name,
                    Unit = UnitCache.GetName(p.UnitId),
                    Barcode = p.Barcode,
                    Price = p.Cost,
                    Quantity = 1.0M,
                    VatRate = TvshCache.GetPercentage(p.TvshId)
                };
                _toSupplie.Add(item);
            }
            // Must be set before `FillItems`, which reads it to move focus back to the barcode box
            // and then clears it.
            _barcodUse = true;
            FillItems(item.ProductId);
            // Clears the box for the next scan.
            txtBarcode.Text = "";
            txtBarcode.Focus();
        }
        /// <summary>
        /// Plain Escape closes the form; Escape with a modifier key held goes to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((ModifierKeys == Keys.None) && keyData == (Keys.Escape))
            {
                Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        private void TxtBarcode_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
        }
        private void TxtBarcode_AutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            e.QuerySuggestions = SearchQueries(e.Text);
        }
        /// <summary>
        /// Enter while the barcode box is active adds the typed product, and the key is reported
        /// handled even when the box is empty. Escape closes the form regardless of modifiers.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && ActiveControl == txtBarcode)
            {
                var v = txtBarcode.Text.Trim();
                if (!string.IsNullOrEmpty(v))
                {
                    ProductAddToGrid(v);
                }

                return true;
            }
            else if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Enter released in the barcode box with text still in it adds that product too.
        /// </summary>
        private void TxtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            var v = (sender as TextEdit).Text;
            if (e.KeyCode == Keys.Enter && !string.IsNullOrEmpty(v))
            {
                ProductAddToGrid(v);
            }
        }
    }
}
