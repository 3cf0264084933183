namespace Garvirix.Forms.Reports
{
    partial class FrmReportProductsSales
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportProductsSales));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.dtFrom = new DevExpress.XtraBars.BarEditItem();
            this.dtFromRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.dtTo = new DevExpress.XtraBars.BarEditItem();
            this.dtToRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintTermik = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.R2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CWinning = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SaveFormat = new DevExpress.XtraBars.BarButtonItem();
            this.ResetFormat = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromRepo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToRepo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.dtFrom,
            this.dtTo,
            this.btnSearch,
            this.btnExport,
            this.btnPrint,
            this.btnPrintTermik,
            this.barStaticItem1});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dtFromRepo,
            this.dtToRepo});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1032, 158);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // dtFrom
            // 
            this.dtFrom.Caption = "Nga:";
            this.dtFrom.Edit = this.dtFromRepo;
            this.dtFrom.EditValue = new System.DateTime(2022, 8, 5, 17, 54, 23, 236);
            this.dtFrom.EditWidth = 120;
            this.dtFrom.Id = 1;
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.EditValueChanged += new System.EventHandler(this.DtFrom_EditValueChanged);
            // 
            // dtFromRepo
            // 
            this.dtFromRepo.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtFromRepo.AutoHeight = false;
            this.dtFromRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromRepo.MaskSettings.Set("mask", "dd/MM/yyyy HH:mm");
            this.dtFromRepo.Name = "dtFromRepo";
            this.dtFromRepo.UseMaskAsDisplayFormat = true;
            // 
            // dtTo
            // 
            this.dtTo.Caption = "Deri:";
            this.dtTo.Edit = this.dtToRepo;
            this.dtTo.EditValue = new System.DateTime(2022, 8, 5, 17, 55, 45, 300);
            this.dtTo.EditWidth = 120;
            this.dtTo.Id = 2;
            this.dtTo.Name = "dtTo";
            this.dtTo.EditValueChanged += new System.EventHandler(this.DtTo_EditValueChanged);
            // 
            // dtToRepo
            // 
            this.dtToRepo.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtToRepo.AutoHeight = false;
            this.dtToRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToRepo.MaskSettings.Set("mask", "dd/MM/yyyy HH:mm");
            this.dtToRepo.Name = "dtToRepo";
            this.dtToRepo.UseMaskAsDisplayFormat = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Caption = "Kerko";
            this.btnSearch.Id = 3;
            this.btnSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSearch.ImageOptions.SvgImage")));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSearch_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Caption = "Eksporto";
            this.btnExport.Id = 4;
            this.btnExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExport.ImageOptions.SvgImage")));
            this.btnExport.Name = "btnExport";
            this.btnExport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExport_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Printo A4";
            this.btnPrint.Id = 5;
            this.btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrint.ImageOptions.SvgImage")));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPrint_ItemClick);
            // 
            // btnPrintTermik
            // 
            this.btnPrintTermik.Caption = "PrinterTermik";
            this.btnPrintTermik.Id = 6;
            this.btnPrintTermik.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrintTermik.ImageOptions.SvgImage")));
            this.btnPrintTermik.Name = "btnPrintTermik";
            this.btnPrintTermik.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnPrintTermik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPrintTermik_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 7;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.R2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Raportet";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.dtFrom);
            this.ribbonPageGroup1.ItemLinks.Add(this.dtTo);
            this.ribbonPageGroup1.ItemLinks.Add(this.barStaticItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSearch, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Kerko";
            // 
            // R2
            // 
            this.R2.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.R2.ItemLinks.Add(this.btnExport);
            this.R2.ItemLinks.Add(this.btnPrint);
            this.R2.ItemLinks.Add(this.btnPrintTermik);
            this.R2.Name = "R2";
            this.R2.Text = "Export Tools";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 158);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbon;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1032, 501);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CProductId,
            this.CCategory,
            this.CBarcode,
            this.CProduct,
            this.CPrice,
            this.CQuantity,
            this.CCost,
            this.CWinning,
            this.CValue});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.GroupPanelText = "Vendos kolonën këtu për të grupuar";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.CCategory, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GridView1_PopupMenuShowing);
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
            this.CCategory.VisibleIndex = 2;
            // 
            // CBarcode
            // 
            this.CBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.CBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CBarcode.Caption = "Barkodi";
            this.CBarcode.FieldName = "Barcode";
            this.CBarcode.Name = "CBarcode";
            this.CBarcode.Visible = true;
            this.CBarcode.VisibleIndex = 0;
            this.CBarcode.Width = 157;
            // 
            // CProduct
            // 
            this.CProduct.Caption = "Produkti";
            this.CProduct.FieldName = "Product";
            this.CProduct.Name = "CProduct";
            this.CProduct.Visible = true;
            this.CProduct.VisibleIndex = 1;
            this.CProduct.Width = 157;
            // 
            // CPrice
            // 
            this.CPrice.AppearanceCell.Options.UseTextOptions = true;
            this.CPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.CPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CPrice.Caption = "Cmimi Mesatar";
            this.CPrice.DisplayFormat.FormatString = "N2";
            this.CPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CPrice.FieldName = "Price";
            this.CPrice.Name = "CPrice";
            this.CPrice.Visible = true;
            this.CPrice.VisibleIndex = 2;
            this.CPrice.Width = 157;
            // 
            // CQuantity
            // 
            this.CQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.CQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.CQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CQuantity.Caption = "Sasia";
            this.CQuantity.DisplayFormat.FormatString = "N3";
            this.CQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CQuantity.FieldName = "Quantity";
            this.CQuantity.Name = "CQuantity";
            this.CQuantity.Visible = true;
            this.CQuantity.VisibleIndex = 3;
            this.CQuantity.Width = 143;
            // 
            // CCost
            // 
            this.CCost.AppearanceCell.Options.UseTextOptions = true;
            this.CCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CCost.AppearanceHeader.Options.UseTextOptions = true;
            this.CCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CCost.Caption = "Kosto";
            this.CCost.DisplayFormat.FormatString = "N2";
            this.CCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CCost.FieldName = "Cost";
            this.CCost.Name = "CCost";
            this.CCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cost", "{0:N2}")});
            this.CCost.Visible = true;
            this.CCost.VisibleIndex = 5;
            this.CCost.Width = 161;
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
            this.CWinning.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Winning", "{0:N2}")});
            this.CWinning.Visible = true;
            this.CWinning.VisibleIndex = 6;
            this.CWinning.Width = 163;
            // 
            // CValue
            // 
            this.CValue.AppearanceCell.Options.UseTextOptions = true;
            this.CValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CValue.AppearanceHeader.Options.UseTextOptions = true;
            this.CValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CValue.Caption = "Vlera";
            this.CValue.DisplayFormat.FormatString = "N2";
            this.CValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CValue.FieldName = "Value";
            this.CValue.Name = "CValue";
            this.CValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N2}")});
            this.CValue.Visible = true;
            this.CValue.VisibleIndex = 4;
            this.CValue.Width = 161;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.SaveFormat,
            this.ResetFormat});
            this.barManager1.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1032, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 659);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1032, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 659);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1032, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 659);
            // 
            // SaveFormat
            // 
            this.SaveFormat.Caption = "Ruaj formatin e tabelës";
            this.SaveFormat.Id = 2;
            this.SaveFormat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SaveFormat.ImageOptions.SvgImage")));
            this.SaveFormat.Name = "SaveFormat";
            this.SaveFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveFormat_ItemClick);
            // 
            // ResetFormat
            // 
            this.ResetFormat.Caption = "Forma Fillestare e tabelës";
            this.ResetFormat.Id = 3;
            this.ResetFormat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ResetFormat.ImageOptions.SvgImage")));
            this.ResetFormat.Name = "ResetFormat";
            this.ResetFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ResetFormat_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.SaveFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.ResetFormat)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // FrmReportProductsSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 659);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmReportProductsSales.IconOptions.SvgImage")));
            this.MinimumSize = new System.Drawing.Size(1025, 660);
            this.Name = "FrmReportProductsSales";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raport-Shitjet sipas Produkteve";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmReportProductsSalesNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromRepo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToRepo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarEditItem dtFrom;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtFromRepo;
        private DevExpress.XtraBars.BarEditItem dtTo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtToRepo;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnPrintTermik;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn CProductId;
        private DevExpress.XtraGrid.Columns.GridColumn CCategory;
        private DevExpress.XtraGrid.Columns.GridColumn CBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn CProduct;
        private DevExpress.XtraGrid.Columns.GridColumn CPrice;
        private DevExpress.XtraGrid.Columns.GridColumn CQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn CValue;
        private DevExpress.XtraGrid.Columns.GridColumn CCost;
        private DevExpress.XtraGrid.Columns.GridColumn CWinning;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup R2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem SaveFormat;
        private DevExpress.XtraBars.BarButtonItem ResetFormat;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
    }
}
