namespace Garvirix.Forms
{
    partial class FrmProducts
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            Program.OnGridViewFontSizeChanged -= Utils_OnGridViewFontSizeChanged;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProducts));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.cbxKategoria = new DevExpress.XtraBars.BarEditItem();
            this.cbxKategoriaRepo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.BtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportExel = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportExel = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.btnPriceList = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TextEditRepo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cbxNenkategoriaRepo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CWinning = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CTvsh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCloneRc = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetStock = new DevExpress.XtraBars.BarButtonItem();
            this.SaveFormat = new DevExpress.XtraBars.BarButtonItem();
            this.ResetFormat = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxKategoriaRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNenkategoriaRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnExport,
            this.btnPrint,
            this.cbxKategoria,
            this.BtnRefresh,
            this.btnExportExel,
            this.btnImportExel,
            this.barStaticItem1,
            this.btnPriceList,
            this.barStaticItem2});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 17;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.TextEditRepo,
            this.cbxKategoriaRepo,
            this.cbxNenkategoriaRepo});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1289, 158);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Shto";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAdd_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Modifiko";
            this.btnEdit.Id = 2;
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEdit_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Fshi";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDelete_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Caption = "Eksporto";
            this.btnExport.Id = 4;
            this.btnExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExport.ImageOptions.SvgImage")));
            this.btnExport.Name = "btnExport";
            this.btnExport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExport_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Printo";
            this.btnPrint.Id = 5;
            this.btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrint.ImageOptions.SvgImage")));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPrint_ItemClick);
            // 
            // cbxKategoria
            // 
            this.cbxKategoria.Caption = "Kategoria:";
            this.cbxKategoria.Edit = this.cbxKategoriaRepo;
            this.cbxKategoria.EditWidth = 100;
            this.cbxKategoria.Id = 7;
            this.cbxKategoria.Name = "cbxKategoria";
            // 
            // cbxKategoriaRepo
            // 
            this.cbxKategoriaRepo.AutoHeight = false;
            this.cbxKategoriaRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxKategoriaRepo.Name = "cbxKategoriaRepo";
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Caption = "Kerko";
            this.BtnRefresh.Id = 9;
            this.BtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnRefresh.ImageOptions.SvgImage")));
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefresh_ItemClick);
            // 
            // btnExportExel
            // 
            this.btnExportExel.Caption = "Eksporto Excel";
            this.btnExportExel.Id = 10;
            this.btnExportExel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExportExel.ImageOptions.SvgImage")));
            this.btnExportExel.Name = "btnExportExel";
            this.btnExportExel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExportExel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExportExel_ItemClick);
            // 
            // btnImportExel
            // 
            this.btnImportExel.Caption = "Importo Excel";
            this.btnImportExel.Id = 11;
            this.btnImportExel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImportExel.ImageOptions.SvgImage")));
            this.btnImportExel.Name = "btnImportExel";
            this.btnImportExel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnImportExel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnImportExel_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 14;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // btnPriceList
            // 
            this.btnPriceList.Caption = "ListeCmimesh";
            this.btnPriceList.Id = 15;
            this.btnPriceList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPriceList.ImageOptions.SvgImage")));
            this.btnPriceList.Name = "btnPriceList";
            this.btnPriceList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnPriceList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPriceList_ItemClick);
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Id = 16;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Menaxhimi";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPriceList);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExport, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPrint);
            this.ribbonPageGroup1.ItemLinks.Add(this.barStaticItem2);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Menaxho";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.cbxKategoria);
            this.ribbonPageGroup2.ItemLinks.Add(this.barStaticItem1);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnRefresh, true);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Mjete";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.ribbonPageGroup3.ItemLinks.Add(this.btnExportExel);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnImportExel);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Excel Tools";
            // 
            // TextEditRepo
            // 
            this.TextEditRepo.AutoHeight = false;
            this.TextEditRepo.Name = "TextEditRepo";
            // 
            // cbxNenkategoriaRepo
            // 
            this.cbxNenkategoriaRepo.AutoHeight = false;
            this.cbxNenkategoriaRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxNenkategoriaRepo.Name = "cbxNenkategoriaRepo";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnCloneRc,
            this.btnSetStock,
            this.SaveFormat,
            this.ResetFormat});
            this.barManager1.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1289, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 749);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1289, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 749);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1289, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 749);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel2});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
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
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            this.dockManager1.StartDocking += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.DockManager1_StartDocking);
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.ID = new System.Guid("c8afc1a3-fd92-43f4-9f8d-5433a82f95aa");
            this.dockPanel2.Location = new System.Drawing.Point(0, 158);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Options.AllowFloating = false;
            this.dockPanel2.Options.FloatOnDblClick = false;
            this.dockPanel2.Options.ShowAutoHideButton = false;
            this.dockPanel2.Options.ShowCloseButton = false;
            this.dockPanel2.Options.ShowMaximizeButton = false;
            this.dockPanel2.Options.ShowMinimizeButton = false;
            this.dockPanel2.OriginalSize = new System.Drawing.Size(997, 200);
            this.dockPanel2.Size = new System.Drawing.Size(1289, 591);
            this.dockPanel2.Text = "Produkte";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.gridControl1);
            this.dockPanel2_Container.Location = new System.Drawing.Point(3, 26);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(1283, 562);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbon;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1283, 562);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridControl1_KeyDown);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CProductId,
            this.CCategory,
            this.CName,
            this.CBarcode,
            this.CPrice,
            this.CCost,
            this.CWinning,
            this.CDescription,
            this.CTvsh,
            this.CStock,
            this.CUnit,
            this.CNote,
            this.CSort});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.GroupPanelText = "Vendos kolonen ketu per te grupuar";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.CCategory, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GridView1_PopupMenuShowing);
            this.gridView1.DoubleClick += new System.EventHandler(this.GridView1_DoubleClick);
            // 
            // CProductId
            // 
            this.CProductId.Caption = "ProductId";
            this.CProductId.FieldName = "ProductId";
            this.CProductId.Name = "CProductId";
            // 
            // CCategory
            // 
            this.CCategory.Caption = "Kategoria";
            this.CCategory.FieldName = "Category";
            this.CCategory.Name = "CCategory";
            this.CCategory.Visible = true;
            this.CCategory.VisibleIndex = 0;
            // 
            // CName
            // 
            this.CName.Caption = "Produkti";
            this.CName.FieldName = "Name";
            this.CName.Name = "CName";
            this.CName.Visible = true;
            this.CName.VisibleIndex = 0;
            // 
            // CBarcode
            // 
            this.CBarcode.Caption = "Barkodi";
            this.CBarcode.FieldName = "Barcode";
            this.CBarcode.Name = "CBarcode";
            this.CBarcode.Visible = true;
            this.CBarcode.VisibleIndex = 1;
            // 
            // CPrice
            // 
            this.CPrice.AppearanceCell.Options.UseTextOptions = true;
            this.CPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.CPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CPrice.Caption = "Cmimi";
            this.CPrice.DisplayFormat.FormatString = "n2";
            this.CPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CPrice.FieldName = "Price";
            this.CPrice.Name = "CPrice";
            this.CPrice.Visible = true;
            this.CPrice.VisibleIndex = 2;
            // 
            // CCost
            // 
            this.CCost.AppearanceCell.Options.UseTextOptions = true;
            this.CCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CCost.AppearanceHeader.Options.UseTextOptions = true;
            this.CCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CCost.Caption = "Kostoja";
            this.CCost.DisplayFormat.FormatString = "N2";
            this.CCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CCost.FieldName = "Cost";
            this.CCost.Name = "CCost";
            this.CCost.Visible = true;
            this.CCost.VisibleIndex = 3;
            // 
            // CWinning
            // 
            this.CWinning.AppearanceCell.Options.UseTextOptions = true;
            this.CWinning.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CWinning.AppearanceHeader.Options.UseTextOptions = true;
            this.CWinning.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CWinning.Caption = "Fitimi";
            this.CWinning.DisplayFormat.FormatString = "N2";
            this.CWinning.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CWinning.FieldName = "Winning";
            this.CWinning.Name = "CWinning";
            this.CWinning.Visible = true;
            this.CWinning.VisibleIndex = 4;
            // 
            // CDescription
            // 
            this.CDescription.Caption = "Pershkrimi";
            this.CDescription.FieldName = "Description";
            this.CDescription.Name = "CDescription";
            this.CDescription.Visible = true;
            this.CDescription.VisibleIndex = 5;
            // 
            // CTvsh
            // 
            this.CTvsh.Caption = "TVSH";
            this.CTvsh.FieldName = "Tvsh";
            this.CTvsh.Name = "CTvsh";
            this.CTvsh.Visible = true;
            this.CTvsh.VisibleIndex = 6;
            // 
            // CStock
            // 
            this.CStock.AppearanceCell.Options.UseTextOptions = true;
            this.CStock.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CStock.AppearanceHeader.Options.UseTextOptions = true;
            this.CStock.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CStock.Caption = "Gjendja";
            this.CStock.DisplayFormat.FormatString = "N2";
            this.CStock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CStock.FieldName = "Stock";
            this.CStock.Name = "CStock";
            this.CStock.Visible = true;
            this.CStock.VisibleIndex = 7;
            // 
            // CUnit
            // 
            this.CUnit.Caption = "Njësia";
            this.CUnit.FieldName = "Unit";
            this.CUnit.Name = "CUnit";
            this.CUnit.Visible = true;
            this.CUnit.VisibleIndex = 8;
            // 
            // CNote
            // 
            this.CNote.Caption = "Shenim";
            this.CNote.FieldName = "Note";
            this.CNote.Name = "CNote";
            this.CNote.Visible = true;
            this.CNote.VisibleIndex = 9;
            // 
            // CSort
            // 
            this.CSort.AppearanceCell.Options.UseTextOptions = true;
            this.CSort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CSort.AppearanceHeader.Options.UseTextOptions = true;
            this.CSort.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CSort.Caption = "Renditja";
            this.CSort.FieldName = "Sort";
            this.CSort.Name = "CSort";
            this.CSort.Visible = true;
            this.CSort.VisibleIndex = 10;
            // 
            // btnCloneRc
            // 
            this.btnCloneRc.Caption = "Klono";
            this.btnCloneRc.Id = 0;
            this.btnCloneRc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCloneRc.ImageOptions.SvgImage")));
            this.btnCloneRc.Name = "btnCloneRc";
            this.btnCloneRc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCloneRc_ItemClick);
            // 
            // btnSetStock
            // 
            this.btnSetStock.Caption = "Vendos Gjendjen";
            this.btnSetStock.Id = 2;
            this.btnSetStock.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSetStock.ImageOptions.SvgImage")));
            this.btnSetStock.Name = "btnSetStock";
            this.btnSetStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSetStock_ItemClick);
            // 
            // SaveFormat
            // 
            this.SaveFormat.Caption = "Ruaj formatin e tabelës";
            this.SaveFormat.Id = 5;
            this.SaveFormat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SaveFormat.ImageOptions.SvgImage")));
            this.SaveFormat.Name = "SaveFormat";
            this.SaveFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveFormat_ItemClick);
            // 
            // ResetFormat
            // 
            this.ResetFormat.Caption = "Forma Fillestare e tabelës";
            this.ResetFormat.Id = 6;
            this.ResetFormat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ResetFormat.ImageOptions.SvgImage")));
            this.ResetFormat.Name = "ResetFormat";
            this.ResetFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ResetFormat_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCloneRc),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSetStock),
            new DevExpress.XtraBars.LinkPersistInfo(this.SaveFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.ResetFormat)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // FrmProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1289, 749);
            this.Controls.Add(this.dockPanel2);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("FrmProducts.IconOptions.LargeImage")));
            this.MinimumSize = new System.Drawing.Size(1275, 750);
            this.Name = "FrmProducts";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Produkte";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmProductsNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxKategoriaRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNenkategoriaRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TextEditRepo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarEditItem cbxKategoria;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbxKategoriaRepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbxNenkategoriaRepo;
        private DevExpress.XtraBars.BarButtonItem BtnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnExportExel;
        private DevExpress.XtraBars.BarButtonItem btnImportExel;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnCloneRc;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btnSetStock;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn CProductId;
        private DevExpress.XtraGrid.Columns.GridColumn CCategory;
        private DevExpress.XtraGrid.Columns.GridColumn CName;
        private DevExpress.XtraGrid.Columns.GridColumn CBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn CPrice;
        private DevExpress.XtraGrid.Columns.GridColumn CCost;
        private DevExpress.XtraGrid.Columns.GridColumn CWinning;
        private DevExpress.XtraGrid.Columns.GridColumn CDescription;
        private DevExpress.XtraGrid.Columns.GridColumn CTvsh;
        private DevExpress.XtraGrid.Columns.GridColumn CStock;
        private DevExpress.XtraGrid.Columns.GridColumn CUnit;
        private DevExpress.XtraGrid.Columns.GridColumn CNote;
        private DevExpress.XtraGrid.Columns.GridColumn CSort;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraBars.BarButtonItem SaveFormat;
        private DevExpress.XtraBars.BarButtonItem ResetFormat;
        private DevExpress.XtraBars.BarButtonItem btnPriceList;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
    }
}
