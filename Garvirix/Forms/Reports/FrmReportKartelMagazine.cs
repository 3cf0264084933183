/*
 * Builds a one-day stock card report. On load and on each search, the form asks the API for
 * product inventory between the start and end of the chosen day, expands each product into typed
 * rows (current stock, sales, supplies, starting stock) in a DataTable, and binds that table to
 * the grid. Grid layouts are kept as XML settings files: on every load the designer layout is
 * saved as a snapshot for the reset button, and then the user's saved layout is restored if one
 * exists. The product picker gets its suggestions from a background task that filters the product
 * list by name prefix. Load subscribes to the font-size event, and Dispose unsubscribes it.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Garvirix.Domain;
using Garvirix.Localizations;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Garvirix.Forms.Reports
{
    public partial class FrmReportKartelMagazine : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Settings file holding the layout the user saved with the popup menu.
        /// </summary>
        private static readonly String _gxLayout = "gxKartelMagazine.xml";
        /// <summary>
        /// Settings file rewritten on every load with the designer layout, so ResetFormat can go
        /// back to it.
        /// </summary>
        private static readonly String _gxOriginalLayout = "gxKartelMagazineOriginal.xml";

        public FrmReportKartelMagazine()
        {
            InitializeComponent();


        }


        /// <summary>
        /// The grid is filled before LoadGridSettings runs, and the date box is set to Item1 of
        /// today's interval from Program.GetDayInterval.
        /// </summary>
        private void FrmReportKartelMagazineNew_Load(object sender, EventArgs e)
        {
            Localizations.LocalizationHelper.ApplyLanguage(this);
            this.Text = Lang.Raport_Kartelë_Magazine;
            if (Width > Program.MaxWidth)
            {
                Width = Program.MaxWidth;
            }


            if (Height > Program.MaxHeight)
            {
                Height = Program.MaxHeight;
            }

            // Applies the current font size once, because the event only reports later changes.
            Utils_OnGridViewFontSizeChanged();
            Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;

            var dayInterval = Program.GetDayInterval(DateTime.Today);
            cbxDateFrom.EditValue = dayInterval.Item1;

            // The product box holds a name rather than an id; FillProductsKarteleMagazine resolves
            // it by name, and if no product matches, productId stays 0.
            cbxProduct.EditValue = Lang.All;

            FillProductsKarteleMagazine();
            LoadGridSettings();
        }

        private void LoadGridSettings()
        {
            try
            {
                // The snapshot must be taken before the user layout is restored, or it would
                // capture the user layout and reset would change nothing. Any exception is
                // swallowed, so an unreadable settings file leaves the designer layout in place.
                string pathOrignLayout = Program.GetSettingsFile(_gxOriginalLayout);
                gridView1.SaveLayoutToXml(pathOrignLayout);

                string path = Program.GetSettingsFile(_gxLayout);
                if (File.Exists(path))
                {
                    gridView1.RestoreLayoutFromXml(path);
                }
            }
            catch
            {

            }
        }

        private void Utils_OnGridViewFontSizeChanged()
        {
            gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
        }

        private void FillProductsKarteleMagazine()
        {
            Program.ResetCache();
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Type", typeof(String));
            dataTable.Columns.Add("Product", typeof(String));
            dataTable.Columns.Add("Barcode", typeof(String));
            dataTable.Columns.Add("Unit", typeof(String));
            dataTable.Columns.Add("Stock", typeof(decimal));
            dataTable.Columns.Add("Quantity", typeof(decimal));
            dataTable.Columns.Add("Price", typeof(decimal));
            dataTable.Columns.Add("Value", typeof(decimal));

            DateTime dateFrom = (DateTime)cbxDateFrom.EditValue;
            // The range covers one day minus a second: a start of 08:00 gives an end of 07:59:59
            // the next day. Both ends are sent in UTC.
            DateTime dateTo = dateFrom.AddDays(1).AddSeconds(-1);

            int productId = 0;
            if (cbxProduct.EditValue != null)
            {
                Product product = ProductCache.GetByName(cbxProduct.EditValue as String);
                if (product != null)
                {
                    productId = product.ProductId;
                }
            }
            // The resolved product id travels in UserId and is 0 when no name matched.
            SearchData searchData = new SearchData()
            {
                DateFrom = dateFrom.ToUniversalTime(),
                DateTo = dateTo.ToUniversalTime(),
                UserId = productId
            };

            List<ProductInventory> productInventories = ApiClientV2.ProductInventoryListGet(searchData);
            foreach (ProductInventory productInventory in productInventories)
            {
                // Inventory entries whose product is not in ProductCache produce no rows.
                Product product = ProductCache.Get(productInventory.ProductId);
                if (product != null)
                {
                    // Composite products get only a sales row, and only when sales exist. Other
                    // products get a current-stock row, sales and supplies rows when present, and
                    // a row for stock at the chosen date. Stock rows put 0 in Quantity and use
                    // product.Price. Movement rows put 0 in Stock and use the movement price.
                    // Value is price times amount rounded to 2 places: price 1.25 and stock 3 give
                    // 3.75.
                    if (product.IsComposite)
                    {
                        if (productInventory.Sales != null)
                        {
                            dataTable.Rows.Add(Lang.Shitjet, product.Name, product.Barcode, UnitCache.GetName(product.UnitId), 0, productInventory.Sales.Quantity, productInventory.Sales.Price, Tools.RoundTo2(productInventory.Sales.Price * productInventory.Sales.Quantity));
                        }
                    }
                    else
                    {
                        // Argument order must match the column order added to dataTable above.
                        dataTable.Rows.Add(Lang.GjendjaAktuale, product.Name, product.Barcode, UnitCache.GetName(product.UnitId), productInventory.StockToday.Stock, 0, product.Price, Tools.RoundTo2(product.Price * productInventory.StockToday.Stock));

                        if (productInventory.Sales != null)
                        {
                            dataTable.Rows.Add(Lang.Shitjet, product.Name, product.Barcode, UnitCache.GetName(product.UnitId), 0, productInventory.Sales.Quantity, productInventory.Sales.Price, Tools.RoundTo2(productInventory.Sales.Price * productInventory.Sales.Quantity));
                        }
                        if (productInventory.Supplies != null)
                        {
                            dataTable.Rows.Add(Lang.Furnizimet, product.Name, product.Barcode, UnitCache.GetName(product.UnitId), 0, productInventory.Supplies.Quantity, productInventory.Supplies.Price, Tools.RoundTo2(productInventory.Supplies.Price * productInventory.Supplies.Quantity));
                        }


                        dataTable.Rows.Add(Lang.GjendjaFillestare, product.Name, product.Barcode, UnitCache.GetName(product.UnitId), productInventory.StockDate.Stock, 0, product.Price, Tools.RoundTo2(product.Price * productInventory.StockDate.Stock));
                    }
                }
            }

            // Rebinding replaces the previous results. The view has one group level, so all groups
            // are expanded to show the rows.
            gridControl1.DataSource = dataTable;
            gridView1.MoveFirst();
            gridView1.ExpandAllGroups();
        }

        private void BtnSearch_ItemClick(object? sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Wait is closed in finally, so a failing fetch does not leave the wait indicator
            // open.
            Wait.Show();
            try
            {
                FillProductsKarteleMagazine();
            }
            finally
            {
                Wait.Close();
            }
        }

        private void BtnExport_ItemClick(object? sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Filter = "Excel Format|*.xlsx";
            dialog.FileName = Lang.Raport_Kartelë_Magazine;
            dialog.Title = Lang.Eksporto;

            DialogResult result = dialog.ShowDialog();

            // Export happens only when the dialog is confirmed with a non-empty file name.
            if (result == DialogResult.OK && dialog.FileName != "")
            {
                gridControl1.ExportToXlsx(dialog.FileName);
            }
        }

        private void BtnPrint_ItemClick(object? sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridControl1.ShowPrintPreview();
        }

        private void GridView1_PopupMenuShowing(object? sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The layout menu opens only when the right-click lands on a row cell.
            var info = gridView.CalcHitInfo(e.Point);
            if (info.InRowCell)
            {
                popupMenu1.ShowPopup(barManager1, gridView.GridControl.PointToScreen(e.Point));
            }
        }

        private void GridControl1_KeyDown(object? sender, KeyEventArgs e)
        {
            // Enter moves focus to the row after each selected row, bounded by DataRowCount. For
            // example, with row 4 of 10 selected, focus moves to 5, while the last row keeps
            // focus. With several rows selected, the last one processed decides where focus ends.
            Int32[] selectedRows = gridView1.GetSelectedRows();
            if (e.KeyCode == Keys.Enter)
            {
                foreach (Int32 selected in selectedRows)
                {
                    if (selected + 1 < gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = selected + 1;
                    }
                }
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Escape pressed without modifiers closes the form, and returning true marks the key
            // as handled.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void ResetFormat_ItemClick(object? sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            String path = Program.GetSettingsFile(_gxOriginalLayout);
            // Restores the snapshot taken at load and then saves it as the user layout, so the
            // reset also holds on the next load.
            gridView1.RestoreLayoutFromXml(path);
            SaveFormat_ItemClick(null, null);
        }

        private void SaveFormat_ItemClick(object? sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            String path = Program.GetSettingsFile(_gxLayout);
            gridView1.SaveLayoutToXml(path);
        }

        private void CbxProductRepo_AutoSuggest(object? sender, LookUpEditAutoSuggestEventArgs e)
        {
            e.QuerySuggestions = SearchQueries(e.Text, e.CancellationToken);
        }

        public static Task<ICollection> SearchQueries(string text, CancellationToken cancellation)
        {
            // Returns autosuggest values that correspond to the passed text (if any).
            // The method is called within a worker thread.
            return Task.Run<ICollection>(() => {
                // The "All" entry counts as an empty prefix, which lists every non-composite
                // product. Matching is a case-insensitive prefix test done through ToLower, and
                // the result always starts with Lang.All so the user can go back to no filter.
                if (text == Lang.All)
                {
                    text = "";
                }
                IEnumerable<Product> query = ApiClientV2.ProductListGet().Where(x => x.Name.ToLower().StartsWith(text.ToLower()) && !x.IsComposite);
                List<String> result = new List<String>();
                result.Add(Lang.All);
                foreach (Product product in query)
                {
                    result.Add(product.Name);
                }
                return result;
            });
        }
    }
}
