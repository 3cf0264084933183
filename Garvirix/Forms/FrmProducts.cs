/*
 * Lists products in a grid grouped by category and lets the user add, edit, clone, delete, set
 * stock for, print and export them, and import them from an Excel sheet. Loading runs in a set
 * order: translation and size limits, the font subscription, the price-list button, the category
 * list, the grid layout, and last the product rows. FillProducts rebuilds the grid's DataTable
 * from ApiClientV2.ProductListGet, narrowed by the category combo; add, edit, clone, delete,
 * refresh and import all call it again, and add, edit and clone then refocus the product with
 * SelectProduct. Grid layout lives in two settings files: the designer layout captured on every
 * load, and the user's saved layout that Save and Reset write. The Excel export and the import use
 * the same eight-column sheet with a header in row 1, so an exported file can be edited and read
 * back.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using ClosedXML.Excel;
using Garvirix.Common;
using Garvirix.Domain;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Garvirix.Localizations;

namespace Garvirix.Forms
{
    public partial class FrmProducts : RibbonForm
    {
        public Product _product = new Product();

        /// <summary>
        /// File names passed to Program.GetSettingsFile: the first holds the layout the user saved,
        /// the second the designer layout that LoadGridSettings captures on each load and
        /// ResetFormat goes back to.
        /// </summary>
        private static readonly string _gxLayout = "gxProducts.xml";
        private static readonly string _gxOriginalLayout = "gxOriginalProducts.xml";

        public FrmProducts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form opens. Categories are filled before the products because
        /// FillProducts reads the category combo, and the layout is restored before rows are bound.
        /// </summary>
        private void FrmProductsNew_Load(object sender, EventArgs e)
        {
            // Apliko përkthimet
            LocalizationHelper.ApplyLanguage(this);

            // Vendos titullin në varësi të gjuhës
            this.Text = Lang.Produktet;

            // Clamps the maximized size to the program limits, e.g. a 1400-pixel width with
            // MaxWidth 1366 becomes 1366; a smaller size is left as it is.
            if (Width > Program.MaxWidth)
            {
                Width = Program.MaxWidth;
            }

            if (Height > Program.MaxHeight)
            {
                Height = Program.MaxHeight;
            }

            // Applies the current font size once and then subscribes for later changes; Dispose in
            // the designer file removes the handler so the static event stops referring to a
            // closed form.
            Utils_OnGridViewFontSizeChanged();

            // Abonohu tek eventi FontSize
            Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;

            // The price-list button is shown only when the current user's company has the
            // PriceList flag set, and hidden otherwise.
            if (ApiClientV2.CompanyGet(MyUser.Current.CompanyId).PriceList)
            {
                btnPriceList.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnPriceList.Visibility = BarItemVisibility.Never;
            }

            // Fills the combo and selects the All entry, whose id is 0, so the first FillProducts
            // shows every category.
            FillCategories();

            // With no VAT entries a warning is shown and Close is called. The Excel import later
            // takes the first entry of this same list for every new product.
            if (ApiClientV2.TvshListGet().Count == 0)
            {
                Program.ShowWarning(Lang.CreateTvsh);
                Close();
            }

            // Must run before FillProducts so the restored layout, including grouping and column
            // order, is in place when the rows arrive.
            LoadGridSettings();

            // Called right before the first FillProducts of this form, so that load goes through
            // ApiClientV2.ResetProductsCache first.
            ApiClientV2.ResetProductsCache();

            FillProducts();
        }

        /// <summary>
        /// Order matters: the designer layout is written to the original file before any saved
        /// layout is restored, so the original file always holds the designer layout. Swapping the
        /// steps would store the user layout as the original and ResetFormat would no longer return
        /// to the designer state. An exception in either step is swallowed, and the grid keeps
        /// whatever layout it had at that point.
        /// </summary>
        private void LoadGridSettings()
        {
            try
            {
                // Ruaj Layout origjinale
                string originalLayoutFile = Program.GetSettingsFile(_gxOriginalLayout);
                // Overwritten on every load, which is why ResetFormat can read this file at any
                // time after the form has loaded.
                gridView1.SaveLayoutToXml(originalLayoutFile);

                // Nese ekziston layout e ruajtur
                string layoutFile = Program.GetSettingsFile(_gxLayout);
                if (File.Exists(layoutFile))
                {
                    // Only restored when the user has saved a layout earlier; otherwise the
                    // designer layout stays.
                    gridView1.RestoreLayoutFromXml(layoutFile);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// FontSizeDelta is a change relative to the default row font, so a GridViewFontSize of 2
        /// draws rows two points larger and 0 keeps the default.
        /// </summary>
        private void Utils_OnGridViewFontSizeChanged()
        {
            gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
        }

        /// <summary>
        /// Builds a new table on every call and replaces the grid's data source. An exception
        /// anywhere is logged and the grid keeps its previous data.
        /// </summary>
        private void FillProducts()
        {
            try
            {
                DataTable _dt = new DataTable();

                // Column names match the FieldName of each grid column in the designer; a renamed
                // column here leaves that grid column empty. Columns given no type hold strings.
                _dt.Columns.Add("ProductId", typeof(int));
                _dt.Columns.Add("Category");
                _dt.Columns.Add("Name");
                _dt.Columns.Add("Barcode");
                _dt.Columns.Add("Price", typeof(decimal));
                _dt.Columns.Add("Cost", typeof(decimal));
                _dt.Columns.Add("Winning", typeof(decimal));
                _dt.Columns.Add("Description");
                _dt.Columns.Add("Tvsh");
                _dt.Columns.Add("Stock", typeof(decimal));
                _dt.Columns.Add("Unit");
                _dt.Columns.Add("Note");
                _dt.Columns.Add("Sort", typeof(int));

                var _productsList = ApiClientV2.ProductListGet();
                if (_productsList != null)
                {
                    // Reads the id of the selected combo item; 0 is the All entry and leaves the
                    // list unfiltered.
                    int categoryId = cbxKategoria.GetDevComboBoxItem().AsInt();

                    if (categoryId > 0)
                    {
                        // Keeps only products of the chosen category, e.g. with category 5
                        // selected a product in category 3 is dropped before any row is built.
                        _productsList.RemoveAll(x => x.CategoryId != categoryId);
                    }

                    foreach (Product r in _productsList)
                    {
                        // A row that cannot be added is skipped on its own, so one bad product
                        // does not empty the grid. Winning is computed here as Price - Cost, e.g.
                        // 1.50 - 1.00 = 0.50.
                        try
                        {
                            _dt.Rows.Add(new object[]
                            {
                                r.ProductId,
                                r.Category,
                                r.Name,
                                r.Barcode,
                                r.Price,
                                r.Cost,
                                r.Price - r.Cost,
                                r.Description,
                                r.Tvsh,
                                r.Stock,
                                UnitCache.GetName(r.UnitId),
                                r.Note,
                                r.Sort
                            });
                        }
                        catch
                        {

                        }
                    }
                }

                // Binding a new table resets the grid's focus, which is why callers use
                // SelectProduct afterwards.
                gridControl1.DataSource = _dt;
                // The designer groups by Category; expanding every group makes all data rows
                // visible right after each reload.
                gridView1.ExpandAllGroups();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        // Selektimi i produktit ne grid
        private void SelectProduct(int productId)
        {
            // Clears the selection, then walks the data rows and focuses each one whose ProductId
            // matches. With no match, e.g. id 0 after a cancelled dialog, nothing is focused by
            // this method.
            gridView1.ClearSelection();

            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if ((int)gridView1.GetDataRow(i)["ProductId"] == productId)
                {
                    gridView1.FocusedRowHandle = i;
                }
            }
        }

        private void FillCategories()
        {
            // The All entry carries id 0, which FillProducts treats as no filter; product
            // categories from the API follow it in the order returned.
            var all = new DevComboBoxItem(Lang.All, 0);
            cbxKategoriaRepo.Items.Clear();
            cbxKategoriaRepo.Items.Add(all);
            foreach (var r in ApiClientV2.CategoryListGetByGroupType(CategoryGroupType.Products))
            {
                var item = new DevComboBoxItem(r.Name, r.CategoryId);
                cbxKategoriaRepo.Items.Add(item);
            }
            // Setting the value does not reload the grid here; a different category takes effect
            // on the next FillProducts, for example from the Kerko button.
            cbxKategoria.EditValue = all;
        }

        private void GridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int pos = gridView1.FocusedRowHandle;

                // Double-clicking a category group header does nothing; only data rows open the
                // editor.
                if (gridView1.IsGroupRow(pos))
                {
                    return;
                }

                // One edit dialog per selected row, shown in turn. After each dialog the grid is
                // reloaded and the product whose id the dialog holds is refocused. Also called
                // from BtnEdit with null arguments, which this method does not read.
                foreach (int selectedRowHandle in gridView1.GetSelectedRows())
                {
                    using FrmProductsAdd frm = new FrmProductsAdd((int)gridView1.GetDataRow(selectedRowHandle)["ProductId"], Action.Edit);
                    frm.ShowDialog();

                    FillProducts();
                    SelectProduct(frm._product.ProductId);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void BtnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            using FrmProductsAdd frm = new FrmProductsAdd(0, Action.Add);
            frm.ShowDialog();

            // A ProductId above 0 means the dialog saved a product; on cancel the grid is neither
            // reloaded nor refocused.
            if (frm._product.ProductId > 0)
            {
                FillProducts();
                SelectProduct(frm._product.ProductId);
            }
        }

        private void BtnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Editing from the ribbon reuses the double-click path, so both behave the same,
            // including the group-row check.
            GridView1_DoubleClick(null, null);
        }

        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Deletion needs exactly one selected row; zero or several show the
                // choose-a-product warning instead.
                if (gridView1.SelectedRowsCount == 1)
                {
                    foreach (int selectedRowHandle in gridView1.GetSelectedRows())
                    {
                        DataRow dr = gridView1.GetDataRow(selectedRowHandle);
                        Product product = new Product()
                        {
                            ProductId = (int)dr["ProductId"],
                            Name = (string)dr["Name"]
                        };

                        if (product.ProductId > 0)
                        {
                            DialogResult dialogResult = Program.ShowQuestionDialog(Lang.ProductQuestion + product.Name + "?");
                            if (dialogResult == DialogResult.Yes)
                            {
                                // A false result is reported with the message that the product is
                                // used as an ingredient; the grid is reloaded only on success.
                                if (ApiClientV2.ProductDelete(product.ProductId))
                                {
                                    FillProducts();
                                }
                                else
                                {
                                    Program.ShowError(product.Name + " " + Lang.ExistProductAsIngredient);
                                }
                            }
                        }
                    }
                }
                else
                {
                    Program.ShowWarning(Lang.Zgjidhni_Produktin);
                }
            }
            catch (POSException pe)
            {
                // POSException messages are keys translated by LanguageHelper before display;
                // other exceptions are only logged.
                Program.ShowError(LanguageHelper.Get(pe.Message));
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            Wait.Show();
            // Reloads with the current category choice while a wait indicator is shown.
            FillProducts();
            Wait.Close();
        }

        private void BtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "Excel Format|*.xlsx";
            saveFile.FileName = Lang.Produktet;
            saveFile.Title = Lang.EksportoProduktet;

            DialogResult result = saveFile.ShowDialog();

            if (result == DialogResult.OK && saveFile.FileName != "")
            {
                // Writes the grid as currently shown, so the category filter, grouping and visible
                // columns all carry into the file, unlike BtnExportExel which writes the full
                // list.
                gridControl1.ExportToXlsx(saveFile.FileName);
            }
        }

        private void BtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridControl1.ShowPrintPreview();
        }

        private void GridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The custom menu of clone, set stock and layout actions appears only when the
            // right-click hits a data cell; elsewhere this handler does not show it.
            GridView view = sender as GridView;

            // Check whether this popup menu is displayed for rows.
            if (view.CalcHitInfo(e.Point).InRowCell)
            {
                // Display a popup menu for cells.
                popupMenu1.ShowPopup(barManager1, view.GridControl.PointToScreen(e.Point));
            }
        }

        private void BtnCloneRc_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Cloning needs exactly one selected row. The grid is reloaded and the clone's id
                // is focused after the dialog closes, whether or not it saved.
                if (gridView1.SelectedRowsCount == 1)
                {
                    foreach (int selectedRowHandle in gridView1.GetSelectedRows())
                    {
                        using FrmProductsAdd frm = new FrmProductsAdd((int)gridView1.GetDataRow(selectedRowHandle)["ProductId"], Action.Clone);
                        frm.ShowDialog();

                        FillProducts();
                        SelectProduct(frm._product.ProductId);
                    }
                }
                else
                {
                    Program.ShowWarning(Lang.Zgjidhni_Produktin);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void BtnSetStock_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridView1.SelectedRowsCount == 1)
                {
                    foreach (int selectedRowHandle in gridView1.GetSelectedRows())
                    {
                        DataRow dataRow = gridView1.GetDataRow(selectedRowHandle);

                        // The product is taken from ProductCache by id rather than built from grid
                        // cells, so the update sends all of its fields, with only Stock replaced.
                        Product product = ProductCache.Get((int)dataRow["ProductId"]);

                        // The entry is parsed with current culture rules; text that does not
                        // parse, including an empty entry, skips the product without any change.
                        if (!decimal.TryParse(InputBox.Show(Lang.VendosGjendjen + product.Name + "':"), out decimal stock))
                        {
                            continue;
                        }

                        product.Stock = stock;

                        // A null result means the update did not go through, and the grid cell
                        // keeps its old value.
                        product = ApiClientV2.ProductUpdateStock(product);
                        if (product != null)
                        {
                            // Only the Stock cell is changed in place, so grouping, scroll
                            // position and focus stay as they were without a full reload.
                            dataRow.BeginEdit();
                            dataRow["Stock"] = stock;
                            dataRow.EndEdit();
                        }
                    }
                }
                else
                {
                    Program.ShowWarning(Lang.KlikoProduktin);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void BtnExportExel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.Filter = "Excel Format|*.xlsx";
                // The default file name ends with today's date and the extension, for example
                // Produktet05.03.2024.xlsx when Lang.Produktet holds Produktet; without it the
                // dotted date would pass for the extension.
                saveFile.FileName = $"{Lang.Produktet}{DateTime.Now.Date:dd.MM.yyyy}.xlsx";
                saveFile.Title = Lang.EksportoProduktet;
                DialogResult result = saveFile.ShowDialog();

                if (result == DialogResult.OK && saveFile.FileName != "")
                {
                    // Reads the full product list from the API, not the grid, so the category
                    // filter and grid columns do not affect this file.
                    var prodList = ApiClientV2.ProductListGet();

                    List<ProductItem> _prod = new List<ProductItem>();

                    ProductItem r = new ProductItem();

                    int i = 1;

                    foreach (var row in prodList)
                    {
                        r = new ProductItem
                        {
                            Nr = i++,
                            Produkti = row.Name,
                            Barcode = row.Barcode,
                            Kategoria = row.Category,
                            CmimiShitjes = row.Price,
                            CmimiBlerjes = row.Cost,
                            Gjendja = row.Stock,
                            Njesia = UnitCache.GetName(row.UnitId)
                        };

                        _prod.Add(r);
                    }

                    // With no products, the one item created before the loop is filled with a
                    // fixed sample row, so the file still shows the layout the import expects.
                    if (_prod.Count == 0)
                    {
                        r.Nr = 1;
                        r.Produkti = "Coca Cola";
                        r.Barcode = "1";
                        r.Kategoria = "Freskuese";
                        r.CmimiShitjes = 1.5M;
                        r.CmimiBlerjes = 1.0M;
                        r.Gjendja = 0;
                        r.Njesia = "Cope";

                        _prod.Add(r);
                    }
                    using (XLWorkbook wb = new XLWorkbook())
                    {
                        // Krijo nje nga cilat worksheets do te jesh duke punuar
                        IXLWorksheet ws = wb.Worksheets.Add("Produktet");

                        //Put headers in row 1
                        ws.Cell(1, 1).Value = Lang.Nr;
                        ws.Cell(1, 2).Value = Lang.Produkti;
                        ws.Cell(1, 3).Value = Lang.Barkodi;
                        ws.Cell(1, 4).Value = Lang.Kategoria;
                        ws.Cell(1, 5).Value = Lang.Cmimi_Shitjes;
                        ws.Cell(1, 6).Value = Lang.CmimiBlerjes;
                        ws.Cell(1, 7).Value = Lang.Gjendja;
                        ws.Cell(1, 8).Value = Lang.Njësia;

                        // Data starts at row 2 under the header, which is the row BtnImportExel
                        // begins reading from.
                        int rowNumber = 2;
                        foreach (var item in _prod)
                        {
                            ws.Cell(rowNumber, 1).Value = item.Nr;
                            ws.Cell(rowNumber, 2).Value = item.Produkti;
                            ws.Cell(rowNumber, 3).Value = item.Barcode;
                            ws.Cell(rowNumber, 4).Value = item.Kategoria;
                            ws.Cell(rowNumber, 5).Value = item.CmimiShitjes;
                            ws.Cell(rowNumber, 6).Value = item.CmimiBlerjes;
                            ws.Cell(rowNumber, 7).Value = item.Gjendja;
                            ws.Cell(rowNumber, 8).Value = item.Njesia;

                            rowNumber++;
                        }

                        // Ruaj Excel Workbook
                        wb.SaveAs(saveFile.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void BtnImportExel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Reads the first worksheet, checks every row before saving anything, and saves
                // only when there are no errors at all. The wait form is shown once a file is
                // chosen and is closed on each exit path.
                Cursor.Current = Cursors.WaitCursor;

                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Title = Lang.ZgjidhFile;
                openFile.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";

                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    SplashScreenManager.ShowForm(typeof(WaitForm));

                    using (XLWorkbook workBook = new XLWorkbook(openFile.FileName))
                    {
                        var workSheet = workBook.Worksheet(1); // 1 eshte Fletet e pare

                        // Lexo te dhenat e produkteve
                        List<ProductItem> _productItems = new List<ProductItem>();
                        // Reads columns 1 to 8 from row 2 through the last used row, the same
                        // order BtnExportExel writes: number, name, barcode, category, sale price,
                        // purchase price, stock, unit.
                        for (int i = 2; i <= workSheet.LastRowUsed().RowNumber(); i++)
                        {
                            ProductItem p = new ProductItem()
                            {
                                Nr = workSheet.Cell(i, 1).GetValue<int>(),
                                Produkti = workSheet.Cell(i, 2).GetValue<string>(),
                                Barcode = workSheet.Cell(i, 3).GetValue<string>(),
                                Kategoria = workSheet.Cell(i, 4).GetValue<string>(),
                                CmimiShitjes = workSheet.Cell(i, 5).GetValue<decimal>(),
                                CmimiBlerjes = workSheet.Cell(i, 6).GetValue<decimal>(),
                                Gjendja = workSheet.Cell(i, 7).GetValue<decimal>(),
                                Njesia = workSheet.Cell(i, 8).GetValue<string>()
                            };

                            _productItems.Add(p);
                        }


                        // Kontrollo mos ka ne excel ndonje gabim apo fushe te zbrazeta
                        var newCount = 0;
                        var existingCount = 0;
                        var _error = new List<string>();
                        var _sucess = new List<string>();
                        var message = "";

                        // Collects every problem across all rows, one line per failed check, so a
                        // row with an empty name and a zero price adds two lines.
                        foreach (var prod in _productItems)
                        {
                            // A number of 0 or less ends the scan, so rows below it are neither
                            // checked nor, in the saving loop, imported.
                            if (prod.Nr <= 0) break;

                            if (String.IsNullOrEmpty(prod.Produkti))
                            {
                                _error.Add(prod.Nr + "." + Lang.PrduktBosh + Environment.NewLine);
                            }

                            if (String.IsNullOrEmpty(prod.Kategoria))
                            {
                                _error.Add(prod.Nr + "." + Lang.KategoriaBosh + Environment.NewLine);
                            }

                            if (String.IsNullOrEmpty(prod.Njesia))
                            {
                                _error.Add(prod.Nr + "." + Lang.NjesiaBosh + Environment.NewLine);
                            }

                            // Sale price must be above 0, while purchase price and stock may be 0
                            // but not negative.
                            if (prod.CmimiShitjes <= 0)
                            {
                                _error.Add(prod.Nr + "." + Lang.CmimiShitjesBosh + Environment.NewLine);
                            }

                            if (prod.CmimiBlerjes < 0)
                            {
                                _error.Add(prod.Nr + "." + Lang.CmimiBlerjesNegativ + Environment.NewLine);
                            }

                            if (prod.Gjendja < 0)
                            {
                                _error.Add(prod.Nr + "." + Lang.GjendjaBosh + Environment.NewLine);
                            }
                        }

                        // Nuk lejon ruajtjen ne database nese ka ndonje gabim
                        if (_error.Count > 0)
                        {
                            Cursor.Current = Cursors.Default;
                            foreach (var err in _error)
                            {
                                message = message + err;
                            }

                            SplashScreenManager.CloseForm();

                            FrmMessageBox.Show(Lang.ImportProduktet, message + Environment.NewLine + Environment.NewLine + Lang.NotImportProduct + Environment.NewLine + Lang.PlotesoniFushat);

                            return; //kjo s'lejon ruajtjen nese ka ndonje gabim
                        }

                        // Ruaj produktet
                        foreach (var prod in _productItems)
                        {
                            var p = new Product();

                            if (prod.Nr <= 0) break;

                            // The lookup is by name and includes deleted products: a deleted match
                            // is reactivated, an active match is only counted, and only an unknown
                            // name creates a new product.
                            var existing = ApiClientV2.ProductGetDeletedUndeletedByName(prod.Produkti);
                            if (existing.Name != null && existing.Deleted is true)
                            {
                                ApiClientV2.ProductActivate(existing.ProductId);

                                _sucess.Add(Environment.NewLine + "- " + Lang.Aktivizuar + "  \t" + prod.Nr + ". " + prod.Produkti);
                                // newCount counts both reactivated and newly created products,
                                // while existingCount counts products that already existed. Both
                                // totals appear in the final summary.
                                newCount++; //sa produkte te reja jane ruajtur me sukses
                                continue;
                            }
                            else if (existing.Name != null && existing.Deleted is false)
                            {
                                _sucess.Add(Environment.NewLine + "- " + Lang.Ekziston + " \t" + prod.Nr + ". " + prod.Produkti);
                                existingCount++; //sa produkte ekzistojne me pare
                                continue;
                            }
                            else
                            {
                                p.Name = prod.Produkti;

                                // An unknown category name creates a new product category with
                                // sort 0; if the insert returns null, CategoryId keeps its default
                                // and the product is still inserted.
                                var findCat = CategoryCache.GetByName(prod.Kategoria);
                                if (findCat != null)
                                {
                                    p.CategoryId = findCat.CategoryId;
                                }
                                else //krijo kategorine e re
                                {
                                    Category _category = new Category();
                                    _category.Sort = 0;
                                    _category.Name = prod.Kategoria.Trim();
                                    _category.CategoryGroupType = CategoryGroupType.Products;

                                    _category = ApiClientV2.CategoryInsert(_category);
                                    // Resetting the cache after the insert lets the next row's
                                    // lookup see the new category, e.g. two rows with the same new
                                    // category create it once.
                                    CategoryCache.Reset();

                                    if (_category != null)
                                    {
                                        p.CategoryId = _category.CategoryId;
                                    }
                                }

                                var findUnit = UnitCache.GetByName(prod.Njesia);
                                if (findUnit != null)
                                {
                                    p.UnitId = findUnit.UnitId;
                                }
                                else
                                {
                                    Unit _unit = new Unit();
                                    _unit.Name = prod.Njesia;

                                    _unit = ApiClientV2.UnitInsert(_unit);
                                    UnitCache.Reset();

                                    // As with the category, a null insert leaves UnitId at its
                                    // default and the product is still inserted.
                                    if (_unit != null)
                                    {
                                        p.UnitId = _unit.UnitId;
                                    }
                                }

                                // An empty or missing barcode is stored as an empty string.
                                if (String.IsNullOrEmpty(prod.Barcode))
                                {
                                    p.Barcode = "";
                                }
                                else
                                {
                                    p.Barcode = prod.Barcode;
                                }

                                var _tvsh = ApiClientV2.TvshListGet();

                                //Te dhenat per insert
                                p.Note = "";
                                p.Price = prod.CmimiShitjes;
                                p.Cost = prod.CmimiBlerjes;
                                p.Stock = prod.Gjendja;
                                // Every imported product gets the first VAT entry returned by the
                                // API, whatever the sheet says.
                                p.TvshId = _tvsh[0].TvshId;
                                p.Sort = 0;
                                p.PrinterId = 0;
                                p.Minimum = 0m;
                                p.Description = "";
                                p.Main = false;
                                p.IsComposite = false;
                                p.IsForSale = true;

                                // The cache is reset after each insert so later lookups by id read
                                // the new product.
                                p = ApiClientV2.ProductInsert(new ProductFilter { Products = p });
                                ProductCache.Reset();

                                _sucess.Add(Environment.NewLine + "- " + Lang.Krijuar + "  \t" + prod.Nr + ". " + prod.Produkti);
                                newCount++; //sa produkte te reja jane ruajtur me sukses
                            }
                        }

                        // The success text is appended to message. This string is only filled
                        // with errors on the path that has already returned, so here it holds only
                        // the success lines.
                        if (_sucess.Count > 0)
                        {
                            foreach (var suc in _sucess)
                            {
                                message = message + suc;
                            }

                            FrmMessageBox.Show(Lang.ImportProduktet, message + Environment.NewLine + Environment.NewLine + newCount + Lang.NewProducts + Environment.NewLine + existingCount + Lang.ExistProducts + Environment.NewLine + Lang.SuccessImport);
                        }

                        Cursor.Current = Cursors.Default;
                    }

                    // The wait form is closed here on the success path. On the error path it was
                    // closed before the message box, and an exception closes it in the catch.
                    SplashScreenManager.CloseForm();

                    // Reloads after an import that has gone through saving; the error path returns
                    // before this line and leaves the grid as it was.
                    FillProducts();
                }
            }
            catch (POSException pe)
            {
                // The wait form is closed before the error is shown so it does not stay on screen
                // over the message.
                SplashScreenManager.CloseForm();
                Program.ShowError(LanguageHelper.Get(pe.Message));
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm();
                Log.Error(ex);
            }
        }

        private void GridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                foreach (int selectedRowHandle in gridView1.GetSelectedRows())
                {
                    // Enter moves focus to the row after each selected one while it is not the
                    // last data row, so with one selection it steps down one row and stops at the
                    // end.
                    if (selectedRowHandle + 1 < gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = selectedRowHandle + 1;
                    }
                }
            }
        }


        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Escape with no modifier key closes the form; Shift+Escape and other keys go to the
            // base handling.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        private void DockManager1_StartDocking(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            // Every docking drag is cancelled, so the product panel keeps filling the form.
            e.Cancel = true;
        }

        private void ResetFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Restauro layout origjinale te grid-it
            string originalLayoutFile = Program.GetSettingsFile(_gxOriginalLayout);
            // Reads the designer layout saved by LoadGridSettings, then saves it as the user
            // layout so the next load also opens in the designer state.
            gridView1.RestoreLayoutFromXml(originalLayoutFile);

            SaveFormat_ItemClick(null, null);
        }

        private void SaveFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            string file = Program.GetSettingsFile(_gxLayout);
            // Overwrites the user layout file with the grid's current columns, grouping and
            // sorting, which LoadGridSettings restores on the next load.
            gridView1.SaveLayoutToXml(file);
        }

        private void BtnPriceList_ItemClick(object sender, ItemClickEventArgs e)
        {
            using FrmPriceCategory frm = new FrmPriceCategory();
            frm.ShowDialog();
        }
    }
}
