/*
 * Shows price categories in a left grid and, for the category picked there, every product's price
 * in a right grid, with all data read and written through ApiClientV2. FillPriceList builds a
 * category table for gridView1. When the selection changes, _priceListId is set and
 * FillProductsPrices pairs each product with its price in that category and binds the result to
 * gridView2. Edits in gridView2 are saved at once under _priceListId, so that field ties the two
 * grids together and must stay in step with what gridView2 shows. Add, edit and refresh reload the
 * list and reselect a category by id through SelectPriceList.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using Garvirix.Domain;
using Garvirix.Localizations;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Garvirix.Forms;

/// <summary>
/// Ribbon form whose data is loaded by its Load handler, not by the constructor, so both grids stay
/// empty until the window is first shown.
/// </summary>
public class FrmPriceCategory : RibbonForm
{
    /// <summary>
    /// Id of the category whose prices gridView2 shows. It stays 0 until a category is selected.
    /// </summary>
    private int _priceListId;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private DevExpress.XtraBars.BarButtonItem btnAdd;
    private DevExpress.XtraBars.BarButtonItem btnModifiko;
    private DevExpress.XtraBars.BarButtonItem btnRefresh;
    private DevExpress.XtraBars.Docking.DockManager dockManager1;
    private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
    private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
    private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
    private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
    private DevExpress.XtraGrid.GridControl gridControl2;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraBars.BarButtonItem btnDelete;
    private DevExpress.XtraGrid.Columns.GridColumn CProductId;
    private DevExpress.XtraGrid.Columns.GridColumn CProduct;
    private DevExpress.XtraGrid.Columns.GridColumn CPrice;
    private DevExpress.XtraGrid.Columns.GridColumn CNewPrice;
    private DevExpress.XtraGrid.Columns.GridColumn CPriceListId;
    private DevExpress.XtraGrid.Columns.GridColumn CPriceListIdd;
    private DevExpress.XtraGrid.Columns.GridColumn CName;
    private DevExpress.XtraGrid.Columns.GridColumn CStartTime;
    private DevExpress.XtraGrid.Columns.GridColumn CEndTime;
    private DevExpress.XtraGrid.Columns.GridColumn CProductPriceId;
    private DevExpress.XtraGrid.Columns.GridColumn CType;
    private DevExpress.XtraGrid.Columns.GridColumn CSort;

    public FrmPriceCategory()
    {
        // InitializeComponent also wires every event handler of this form, including Load, so no
        // handler runs before it.
        InitializeComponent();
    }

    private void FrmPriceList_Load(object sender, EventArgs e)
    {
        // Text is assigned after ApplyLanguage, so the title stays Lang.ListeCmimesh whatever that
        // call sets.
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.ListeCmimesh;
        // The window is limited to the application's maximum size.
        if (base.Width > Program.MaxWidth)
        {
            base.Width = Program.MaxWidth;
        }
        if (base.Height > Program.MaxHeight)
        {
            base.Height = Program.MaxHeight;
        }
        // The current font size is applied once before subscribing, so the grids match it from the
        // start.
        Utils_OnGridViewFontSizeChanged();
        Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;
        // Only the category grid is filled here; the product grid is filled by FillProductsPrices,
        // which runs from the selection handler.
        FillPriceList();
    }
 
    /// <summary>
    /// Reads the shared Program.GridViewFontSize and applies it as a row font size delta to both
    /// grids. It is attached to a Program event, so Dispose must detach it or the form stays
    /// referenced.
    /// </summary>
    private void Utils_OnGridViewFontSizeChanged()
    {
        gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
        gridView2.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
    }

    /// <summary>
    /// Builds a new table on every call and rebinds it, so the previous rows and their selection
    /// are dropped; callers that need a category selected again call SelectPriceList afterwards.
    /// </summary>
    private void FillPriceList()
    {
        DataTable dataTable = new DataTable();
        dataTable.Columns.Add("PriceListIdd", typeof(int));
        dataTable.Columns.Add("Name", typeof(string));
        dataTable.Columns.Add("Type", typeof(string));
        dataTable.Columns.Add("Sort", typeof(int));
        dataTable.Columns.Add("StartTime", typeof(TimeSpan));
        dataTable.Columns.Add("EndTime", typeof(TimeSpan));
        foreach (PriceCategory item in ApiClientV2.PriceCategoryGetAll())
        {
            // Type holds localized display text, not a flag. The start and end times are stored
            // even for all-day categories.
            dataTable.Rows.Add(item.PriceCategoryId, item.Name, item.UseTimeRange ? Lang.MeOre : Lang.MeDitë, item.Sort, item.StartTime, item.EndTime);
        }
        // gridView1 sorts by Sort ascending (set in InitializeComponent), so row handles follow
        // Sort order, not the order the API returned.
        gridControl1.DataSource = dataTable;
    }

    /// <summary>
    /// Scans row handles 0 to DataRowCount minus 1 and focuses the first whose PriceListIdd
    /// matches. For example, with sorted ids 5, 2, 8, calling it with 2 focuses handle 1, while
    /// calling it with 4 finds nothing and focuses no new row.
    /// </summary>
    private void SelectPriceList(int priceListId)
    {
        gridView1.ClearSelection();
        for (int i = 0; i < gridView1.DataRowCount; i++)
        {
            if ((int)gridView1.GetRowCellValue(i, "PriceListIdd") == priceListId)
            {
                gridView1.FocusedRowHandle = i;
                // _priceListId changes only when a row with that id is found. Otherwise it keeps
                // its earlier value.
                _priceListId = priceListId;
                break;
            }
        }
    }

    /// <summary>
    /// Builds one row per product from the full product list, showing the product's base price as
    /// Price and the category price as NewPrice. For example, a base price of 10 and a category
    /// price of 8.499 give Price 10 and NewPrice 8.50.
    /// </summary>
    private void FillProductsPrices(int priceListId)
    {
        try
        {
            // An id of 0 or less leaves the product grid showing what it showed before.
            if (priceListId > 0)
            {
                // Both lists are fetched again on every call, so each change of category costs at
                // least two API requests.
                ProductList productList = ApiClientV2.ProductListGet();
                ProductPriceList productPriceList = ApiClientV2.ProductPriceListGet(priceListId);
                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("ProductPriceId", typeof(int));
                dataTable.Columns.Add("PriceListId", typeof(int));
                dataTable.Columns.Add("ProductId", typeof(int));
                dataTable.Columns.Add("Product", typeof(string));
                dataTable.Columns.Add("Price", typeof(decimal));
                dataTable.Columns.Add("NewPrice", typeof(decimal));
                foreach (Product product in productList)
                {
                    // Each product without a price row in this category gets one created on the
                    // server at its base price, so opening a category stores a row for every such
                    // product. If that call returns null, the product is left out of the grid.
                    ProductPrice productPrice = productPriceList.FirstOrDefault((ProductPrice x) => x.ProductId == product.ProductId);
                    if (productPrice == null)
                    {
                        productPrice = new ProductPrice
                        {
                            ProductId = product.ProductId,
                            PriceCategoryId = priceListId,
                            Price = product.Price
                        };
                        productPrice = ApiClientV2.ProductPriceUpdate(productPrice);
                    }
                    if (productPrice != null)
                    {
                        // NewPrice is rounded to 2 places with Math.Round's default to-even rule
                        // on midpoints, so 2.345 becomes 2.34 and 2.355 becomes 2.36.
                        dataTable.Rows.Add(productPrice.ProductPriceId, priceListId, productPrice.ProductId, product.Name, product.Price, Math.Round(productPrice.Price, 2));
                    }
                }
                // The column names above must match the FieldName values of gridView2's columns,
                // or those columns show nothing.
                gridControl2.DataSource = dataTable;
            }
        }
        catch (Exception ex)
        {
            // The earlier category's prices are taken away, so none is edited under this id.
            gridControl2.DataSource = null;
            Log.Error(ex);
        }
    }

    /// <summary>
    /// Every selected row is loaded in turn, so with several rows selected the last one handled
    /// leaves its id in _priceListId and its prices in gridView2.
    /// </summary>
    private void GridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        try
        {
            int[] selectedRows = gridView1.GetSelectedRows();
            foreach (int rowHandle in selectedRows)
            {
                object rowObject = gridView1.GetRow(rowHandle);
                if (rowObject != null)
                {
                    DataRow row = ((DataRowView)rowObject).Row;
                    // ItemArray[0] is PriceListIdd only because FillPriceList adds that column
                    // first, so the column order there must not change.
                    _priceListId = (int)row.ItemArray[0];
                    FillProductsPrices(_priceListId);
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    /// <summary>
    /// The dialog's _priceListId field is read after ShowDialog returns and before the using block
    /// disposes the dialog.
    /// </summary>
    private void BtnAdd_ItemClick(object sender, ItemClickEventArgs e)
    {
        using FrmPriceCategoryAdd frmPriceCategoryAdd = new FrmPriceCategoryAdd();
        frmPriceCategoryAdd.ShowDialog();
        // Only a positive id from the dialog reloads the list and selects the new category.
        if (frmPriceCategoryAdd._priceListId > 0)
        {
            FillPriceList();
            SelectPriceList(frmPriceCategoryAdd._priceListId);
        }
    }

    private void BtnModifiko_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Null arguments are enough because the double-click handler reads only the grid's
        // selection.
        GridView1_DoubleClick(null, null);
    }

    /// <summary>
    /// Opens the edit dialog for each selected row. A null row object only shows a warning.
    /// </summary>
    private void GridView1_DoubleClick(object sender, EventArgs e)
    {
        int[] selectedRows = gridView1.GetSelectedRows();
        foreach (int rowHandle in selectedRows)
        {
            object rowObject = gridView1.GetRow(rowHandle);
            if (rowObject != null)
            {
                DataRow row = ((DataRowView)rowObject).Row;
                // _priceListId is set before the dialog opens. If the dialog leaves its own id at
                // 0, SelectPriceList finds no row and this value stays.
                _priceListId = (int)row.ItemArray[0];
                using FrmPriceCategoryAdd frmPriceCategoryAdd = new FrmPriceCategoryAdd(_priceListId);
                frmPriceCategoryAdd.ShowDialog();
                FillPriceList();
                // The list is reloaded after every edit dialog, even when the dialog was
                // cancelled.
                SelectPriceList(frmPriceCategoryAdd._priceListId);
            }
            else
            {
                Program.ShowWarning(Lang.ZgjidhListeCmimesh);
            }
        }
    }

    private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            // Delete needs exactly one selected category. Zero or several rows only show a
            // warning.
            if (gridView1.SelectedRowsCount == 1)
            {
                // The count check above means this loop body runs once.
                int[] selectedRows = gridView1.GetSelectedRows();
                foreach (int rowHandle in selectedRows)
                {
                    DataRow row = ((DataRowView)gridView1.GetRow(rowHandle)).Row;
                    PriceCategory priceCategory = new PriceCategory
                    {
                        PriceCategoryId = (int)row["PriceListIdd"],
                        Name = (string)row["Name"]
                    };
                    // The conditions short-circuit, so the delete request is sent only after a
                    // positive id and a Yes answer.
                    if (priceCategory.PriceCategoryId > 0 && Program.ShowQuestionDialog(Lang.PriceListQuestion + priceCategory.Name) == DialogResult.Yes && ApiClientV2.PriceCategoryDelete(priceCategory.PriceCategoryId))
                    {
                        Program.ShowInformation(Lang.SuccessDelete);
                        FillPriceList();
                        // Once the list is reloaded and nothing is selected, the product grid is
                        // emptied so it no longer shows the deleted category's prices.
                        if (gridView1.SelectedRowsCount == 0 || gridView1.RowCount == 0)
                        {
                            gridControl2.DataSource = null;
                        }
                    }
                }
            }
            else
            {
                Program.ShowWarning(Lang.ChoosePriceList);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    /// <summary>
    /// Reselects by the last stored _priceListId. If that category is gone or no category was ever
    /// chosen, no row matches and nothing is focused.
    /// </summary>
    private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
    {
        FillPriceList();
        SelectPriceList(_priceListId);
    }

    private void GridView1_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            int[] selectedRows = gridView1.GetSelectedRows();
            foreach (int rowHandle in selectedRows)
            {
                // Enter moves focus one row down and stays put on the last row.
                if (rowHandle + 1 < gridView1.DataRowCount)
                {
                    gridView1.FocusedRowHandle = rowHandle + 1;
                }
            }
        }
    }

    /// <summary>
    /// Behaves like GridView1_KeyDown, moving the focus one row down in the product grid.
    /// </summary>
    private void GridView2_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            int[] selectedRows = gridView2.GetSelectedRows();
            foreach (int rowHandle in selectedRows)
            {
                if (rowHandle + 1 < gridView2.DataRowCount)
                {
                    gridView2.FocusedRowHandle = rowHandle + 1;
                }
            }
        }
    }

    /// <summary>
    /// Runs after any cell edit in gridView2, but it reads the rows from the selection rather than
    /// from the event arguments.
    /// </summary>
    private void GridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        int[] selectedRows = gridView2.GetSelectedRows();
        foreach (int rowHandle in selectedRows)
        {
            DataRow row = ((DataRowView)gridView2.GetRow(rowHandle)).Row;
            // A cleared cell holds no price, so nothing is saved for it.
            if (row["NewPrice"] == DBNull.Value)
            {
                continue;
            }
            // Every selected row is saved at once with its NewPrice, under the category in
            // _priceListId, so that field must match the category shown in gridView2.
            ApiClientV2.ProductPriceUpdate(new ProductPrice
            {
                PriceCategoryId = _priceListId,
                ProductId = (int)row["ProductId"],
                Price = (decimal)row["NewPrice"]
            });
            // After a save, focus moves to the next row so prices can be typed down the list. The
            // last row keeps focus.
            if (rowHandle + 1 < gridView2.DataRowCount)
            {
                gridView2.FocusedRowHandle = rowHandle + 1;
            }
        }
    }

    /// <summary>
    /// Returning true marks Escape as handled, so no other control receives it after the form
    /// closes.
    /// </summary>
    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Only a bare Escape closes the window. Escape with a modifier is passed on.
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }

    private void DockManager1_StartDocking(object sender, DockPanelCancelEventArgs e)
    {
        // All drag-docking is cancelled, so the two panels keep their fixed layout.
        e.Cancel = true;
    }

    /// <summary>
    /// The handler is detached on every call, even when disposing is false, because the Program
    /// event would otherwise keep a reference to this form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        Program.OnGridViewFontSizeChanged -= Utils_OnGridViewFontSizeChanged;
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer setup. It wires all event handlers, makes gridView1 read-only and sorted by Sort,
    /// and makes Product and Price read-only in gridView2 so that NewPrice is the visible editable
    /// column. It docks the two panels left and fill with docking, floating and panel buttons
    /// turned off, and opens the form maximized. BeginInit and SuspendLayout calls hold back
    /// updates until the matching EndInit and ResumeLayout calls at the end.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Garvirix.Forms.FrmPriceCategory));
        ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
        btnAdd = new DevExpress.XtraBars.BarButtonItem();
        btnModifiko = new DevExpress.XtraBars.BarButtonItem();
        btnRefresh = new DevExpress.XtraBars.BarButtonItem();
        btnDelete = new DevExpress.XtraBars.BarButtonItem();
        ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        dockManager1 = new DevExpress.XtraBars.Docking.DockManager(components);
        dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
        dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        CPriceListIdd = new DevExpress.XtraGrid.Columns.GridColumn();
        CName = new DevExpress.XtraGrid.Columns.GridColumn();
        CType = new DevExpress.XtraGrid.Columns.GridColumn();
        CSort = new DevExpress.XtraGrid.Columns.GridColumn();
        CStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
        CEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
        dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
        dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
        gridControl2 = new DevExpress.XtraGrid.GridControl();
        gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
        CProductPriceId = new DevExpress.XtraGrid.Columns.GridColumn();
        CPriceListId = new DevExpress.XtraGrid.Columns.GridColumn();
        CProductId = new DevExpress.XtraGrid.Columns.GridColumn();
        CProduct = new DevExpress.XtraGrid.Columns.GridColumn();
        CPrice = new DevExpress.XtraGrid.Columns.GridColumn();
        CNewPrice = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dockManager1).BeginInit();
        dockPanel1.SuspendLayout();
        dockPanel1_Container.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        dockPanel2.SuspendLayout();
        dockPanel2_Container.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
        SuspendLayout();
        ribbon.AutoSizeItems = true;
        ribbon.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(26, 24, 26, 24);
        ribbon.ExpandCollapseItem.Id = 0;
        ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[5]
        {
            ribbon.ExpandCollapseItem,
            btnAdd,
            btnModifiko,
            btnRefresh,
            btnDelete
        });
        ribbon.Location = new System.Drawing.Point(0, 0);
        ribbon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        ribbon.MaxItemId = 11;
        ribbon.Name = "ribbon";
        ribbon.OptionsMenuMinWidth = 283;
        ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[1] { ribbonPage1 });
        ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowQatLocationSelector = false;
        ribbon.ShowToolbarCustomizeItem = false;
        ribbon.Size = new System.Drawing.Size(970, 158);
        ribbon.Toolbar.ShowCustomizeItem = false;
        btnAdd.Caption = "Shto";
        btnAdd.Id = 6;
        btnAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("btnAdd.ImageOptions.SvgImage");
        btnAdd.Name = "btnAdd";
        btnAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnAdd.ItemClick += BtnAdd_ItemClick;
        btnModifiko.Caption = "Modifiko";
        btnModifiko.Id = 7;
        btnModifiko.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("btnModifiko.ImageOptions.SvgImage");
        btnModifiko.Name = "btnModifiko";
        btnModifiko.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnModifiko.ItemClick += BtnModifiko_ItemClick;
        btnRefresh.Caption = "Kerko";
        btnRefresh.Id = 9;
        btnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("btnRefresh.ImageOptions.SvgImage");
        btnRefresh.Name = "btnRefresh";
        btnRefresh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnRefresh.ItemClick += BtnRefresh_ItemClick;
        btnDelete.Caption = "Fshi";
        btnDelete.Id = 10;
        btnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("btnDelete.ImageOptions.SvgImage");
        btnDelete.Name = "btnDelete";
        btnDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnDelete.ItemClick += BtnDelete_ItemClick;
        ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[1] { ribbonPageGroup1 });
        ribbonPage1.Name = "ribbonPage1";
        ribbonPage1.Text = "Menu";
        ribbonPageGroup1.ItemLinks.Add(btnAdd);
        ribbonPageGroup1.ItemLinks.Add(btnModifiko);
        ribbonPageGroup1.ItemLinks.Add(btnDelete);
        ribbonPageGroup1.ItemLinks.Add(btnRefresh, true);
        ribbonPageGroup1.Name = "ribbonPageGroup1";
        ribbonPageGroup1.Text = "Menaxho";
        dockManager1.Form = this;
        dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[2] { dockPanel1, dockPanel2 });
        dockManager1.TopZIndexControls.AddRange(new string[12]
        {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"
        });
        dockManager1.StartDocking += DockManager1_StartDocking;
        dockPanel1.Controls.Add(dockPanel1_Container);
        dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
        dockPanel1.ID = new Guid("246f3739-b1b2-40d0-af36-7b14b00a99cd");
        dockPanel1.Location = new System.Drawing.Point(0, 158);
        dockPanel1.Name = "dockPanel1";
        dockPanel1.Options.AllowDockAsTabbedDocument = false;
        dockPanel1.Options.AllowDockBottom = false;
        dockPanel1.Options.AllowDockFill = false;
        dockPanel1.Options.AllowDockRight = false;
        dockPanel1.Options.AllowDockTop = false;
        dockPanel1.Options.AllowFloating = false;
        dockPanel1.Options.FloatOnDblClick = false;
        dockPanel1.Options.ShowAutoHideButton = false;
        dockPanel1.Options.ShowCloseButton = false;
        dockPanel1.Options.ShowMaximizeButton = false;
        dockPanel1.Options.ShowMinimizeButton = false;
        dockPanel1.OriginalSize = new System.Drawing.Size(303, 200);
        dockPanel1.Size = new System.Drawing.Size(303, 486);
        dockPanel1.Text = "Liste Cmimesh";
        dockPanel1_Container.Controls.Add(gridControl1);
        dockPanel1_Container.Location = new System.Drawing.Point(3, 26);
        dockPanel1_Container.Name = "dockPanel1_Container";
        dockPanel1_Container.Size = new System.Drawing.Size(296, 457);
        dockPanel1_Container.TabIndex = 0;
        gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        gridControl1.Location = new System.Drawing.Point(0, 0);
        gridControl1.MainView = gridView1;
        gridControl1.MenuManager = ribbon;
        gridControl1.Name = "gridControl1";
        gridControl1.Size = new System.Drawing.Size(296, 457);
        gridControl1.TabIndex = 0;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { gridView1 });
        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[6] { CPriceListIdd, CName, CType, CSort, CStartTime, CEndTime });
        gridView1.GridControl = gridControl1;
        gridView1.Name = "gridView1";
        gridView1.OptionsBehavior.Editable = false;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.OptionsView.ShowIndicator = false;
        gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[1]
        {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(CSort, DevExpress.Data.ColumnSortOrder.Ascending)
        });
        gridView1.SelectionChanged += GridView1_SelectionChanged;
        gridView1.KeyDown += GridView1_KeyDown;
        gridView1.DoubleClick += GridView1_DoubleClick;
        CPriceListIdd.Caption = "PriceListIdd";
        CPriceListIdd.FieldName = "PriceListIdd";
        CPriceListIdd.Name = "CPriceListIdd";
        CName.Caption = "Emri";
        CName.FieldName = "Name";
        CName.Name = "CName";
        CName.Visible = true;
        CName.VisibleIndex = 0;
        CType.Caption = "Tipi";
        CType.FieldName = "Type";
        CType.Name = "CType";
        CType.Visible = true;
        CType.VisibleIndex = 1;
        CSort.AppearanceCell.Options.UseTextOptions = true;
        CSort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        CSort.AppearanceHeader.Options.UseTextOptions = true;
        CSort.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        CSort.Caption = "Renditja";
        CSort.FieldName = "Sort";
        CSort.Name = "CSort";
        CSort.Visible = true;
        CSort.VisibleIndex = 2;
        CStartTime.Caption = "Ora e fillimit:";
        CStartTime.FieldName = "StartTime";
        CStartTime.Name = "CStartTime";
        CEndTime.Caption = "Koha e mbarimit";
        CEndTime.FieldName = "EndTime";
        CEndTime.Name = "CEndTime";
        dockPanel2.Controls.Add(dockPanel2_Container);
        dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
        dockPanel2.ID = new Guid("d2ccc987-9dc9-41ca-a8ba-384c39ea0e56");
        dockPanel2.Location = new System.Drawing.Point(303, 158);
        dockPanel2.Name = "dockPanel2";
        dockPanel2.Options.AllowDockAsTabbedDocument = false;
        dockPanel2.Options.AllowDockBottom = false;
        dockPanel2.Options.AllowDockFill = false;
        dockPanel2.Options.AllowDockLeft = false;
        dockPanel2.Options.AllowDockRight = false;
        dockPanel2.Options.AllowDockTop = false;
        dockPanel2.Options.AllowFloating = false;
        dockPanel2.Options.FloatOnDblClick = false;
        dockPanel2.Options.ShowAutoHideButton = false;
        dockPanel2.Options.ShowCloseButton = false;
        dockPanel2.Options.ShowMaximizeButton = false;
        dockPanel2.Options.ShowMinimizeButton = false;
        dockPanel2.OriginalSize = new System.Drawing.Size(219, 200);
        dockPanel2.Size = new System.Drawing.Size(667, 486);
        dockPanel2.Text = "Produktet-Cmimet";
        dockPanel2_Container.Controls.Add(gridControl2);
        dockPanel2_Container.Location = new System.Drawing.Point(3, 26);
        dockPanel2_Container.Name = "dockPanel2_Container";
        dockPanel2_Container.Size = new System.Drawing.Size(661, 457);
        dockPanel2_Container.TabIndex = 0;
        gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        gridControl2.Location = new System.Drawing.Point(0, 0);
        gridControl2.MainView = gridView2;
        gridControl2.MenuManager = ribbon;
        gridControl2.Name = "gridControl2";
        gridControl2.Size = new System.Drawing.Size(661, 457);
        gridControl2.TabIndex = 0;
        gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { gridView2 });
        gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[6] { CProductPriceId, CPriceListId, CProductId, CProduct, CPrice, CNewPrice });
        gridView2.GridControl = gridControl2;
        gridView2.Name = "gridView2";
        gridView2.OptionsView.ShowIndicator = false;
        gridView2.CellValueChanged += GridView2_CellValueChanged;
        gridView2.KeyDown += GridView2_KeyDown;
        CProductPriceId.Caption = "ProductPriceId";
        CProductPriceId.FieldName = "ProductPriceId";
        CProductPriceId.Name = "CProductPriceId";
        CPriceListId.Caption = "PriceListId";
        CPriceListId.FieldName = "PriceListId";
        CPriceListId.Name = "CPriceListId";
        CProductId.Caption = "ProductId";
        CProductId.FieldName = "ProductId";
        CProductId.Name = "CProductId";
        CProduct.Caption = "Produkti";
        CProduct.FieldName = "Product";
        CProduct.Name = "CProduct";
        CProduct.OptionsColumn.AllowEdit = false;
        CProduct.Visible = true;
        CProduct.VisibleIndex = 0;
        CPrice.AppearanceCell.Options.UseTextOptions = true;
        CPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        CPrice.AppearanceHeader.Options.UseTextOptions = true;
        CPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        CPrice.Caption = "Cmimi";
        CPrice.DisplayFormat.FormatString = "n2";
        CPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        CPrice.FieldName = "Price";
        CPrice.Name = "CPrice";
        CPrice.OptionsColumn.AllowEdit = false;
        CPrice.Visible = true;
        CPrice.VisibleIndex = 1;
        CNewPrice.AppearanceCell.Options.UseTextOptions = true;
        CNewPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        CNewPrice.AppearanceHeader.Options.UseTextOptions = true;
        CNewPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        CNewPrice.Caption = "Cmimi i ri";
        CNewPrice.DisplayFormat.FormatString = "n2";
        CNewPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        CNewPrice.FieldName = "NewPrice";
        CNewPrice.Name = "CNewPrice";
        CNewPrice.Visible = true;
        CNewPrice.VisibleIndex = 2;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(970, 644);
        base.Controls.Add(dockPanel2);
        base.Controls.Add(dockPanel1);
        base.Controls.Add(ribbon);
        base.IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("FrmPriceCategory.IconOptions.SvgImage");
        base.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        base.Name = "FrmPriceCategory";
        base.Ribbon = ribbon;
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Liste Cmimesh";
        base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        base.Load += FrmPriceList_Load;
        ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
        ((System.ComponentModel.ISupportInitialize)dockManager1).EndInit();
        dockPanel1.ResumeLayout(false);
        dockPanel1_Container.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
        dockPanel2.ResumeLayout(false);
        dockPanel2_Container.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
