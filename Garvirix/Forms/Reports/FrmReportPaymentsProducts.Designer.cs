#nullable disable

namespace Garvirix.Forms.Reports
{
	partial class FrmReportPaymentsProducts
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportPaymentsProducts));
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnFiltro = new DevExpress.XtraBars.BarButtonItem();
			this.cbxDate = new DevExpress.XtraBars.BarEditItem();
			this.cbxDateRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.cbxUsers = new DevExpress.XtraBars.BarEditItem();
			this.cbxUsersRepo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.btnExportExcel = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrintTermik = new DevExpress.XtraBars.BarButtonItem();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.Tab1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.R1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.R2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.CUsername = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CProduct = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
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
			((System.ComponentModel.ISupportInitialize)(this.cbxDateRepo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxDateRepo.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxUsersRepo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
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
			this.btnFiltro,
			this.cbxDate,
			this.cbxUsers,
			this.btnExportExcel,
			this.btnPrint,
			this.btnPrintTermik,
			this.barStaticItem1});
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.MaxItemId = 8;
			this.ribbon.Name = "ribbon";
			this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.Tab1});
			this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.cbxDateRepo,
			this.cbxUsersRepo});
			this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbon.ShowQatLocationSelector = false;
			this.ribbon.ShowToolbarCustomizeItem = false;
			this.ribbon.Size = new System.Drawing.Size(743, 158);
			this.ribbon.Toolbar.ShowCustomizeItem = false;
			// 
			// btnFiltro
			// 
			this.btnFiltro.Caption = "Kerko";
			this.btnFiltro.Id = 1;
			this.btnFiltro.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFiltro.ImageOptions.SvgImage")));
			this.btnFiltro.Name = "btnFiltro";
			this.btnFiltro.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnFiltro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFiltro_ItemClick);
			// 
			// cbxDate
			// 
			this.cbxDate.Caption = "Data:";
			this.cbxDate.Edit = this.cbxDateRepo;
			this.cbxDate.EditValue = new System.DateTime(2022, 9, 27, 14, 7, 3, 928);
			this.cbxDate.EditWidth = 120;
			this.cbxDate.Id = 2;
			this.cbxDate.Name = "cbxDate";
			// 
			// cbxDateRepo
			// 
			this.cbxDateRepo.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.cbxDateRepo.AutoHeight = false;
			this.cbxDateRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbxDateRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbxDateRepo.MaskSettings.Set("mask", "dd/MM/yyyy HH:mm");
			this.cbxDateRepo.Name = "cbxDateRepo";
			this.cbxDateRepo.UseMaskAsDisplayFormat = true;
			// 
			// cbxUsers
			// 
			this.cbxUsers.Caption = "User";
			this.cbxUsers.Edit = this.cbxUsersRepo;
			this.cbxUsers.EditWidth = 120;
			this.cbxUsers.Id = 3;
			this.cbxUsers.Name = "cbxUsers";
			// 
			// cbxUsersRepo
			// 
			this.cbxUsersRepo.AutoHeight = false;
			this.cbxUsersRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbxUsersRepo.Name = "cbxUsersRepo";
			this.cbxUsersRepo.EditValueChanged += new System.EventHandler(this.CbxUsersRepo_EditValueChanged);
			// 
			// btnExportExcel
			// 
			this.btnExportExcel.Caption = "Eksporto";
			this.btnExportExcel.Id = 4;
			this.btnExportExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExportExcel.ImageOptions.SvgImage")));
			this.btnExportExcel.Name = "btnExportExcel";
			this.btnExportExcel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnExportExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExportExcel_ItemClick);
			// 
			// btnPrint
			// 
			this.btnPrint.Caption = "Printo";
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
			// Tab1
			// 
			this.Tab1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.R1,
			this.R2});
			this.Tab1.Name = "Tab1";
			this.Tab1.Text = "Raportet";
			// 
			// R1
			// 
			this.R1.ItemLinks.Add(this.cbxDate);
			this.R1.ItemLinks.Add(this.cbxUsers);
			this.R1.ItemLinks.Add(this.barStaticItem1);
			this.R1.ItemLinks.Add(this.btnFiltro, true);
			this.R1.Name = "R1";
			this.R1.Text = "Kerko";
			// 
			// R2
			// 
			this.R2.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
			this.R2.ItemLinks.Add(this.btnExportExcel);
			this.R2.ItemLinks.Add(this.btnPrint);
			this.R2.ItemLinks.Add(this.btnPrintTermik);
			this.R2.Name = "R2";
			this.R2.Text = "Tools";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.gridControl1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 158);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(743, 471);
			this.panelControl1.TabIndex = 2;
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(2, 2);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.MenuManager = this.ribbon;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(739, 467);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridControl1_KeyDown);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.CUsername,
			this.CProduct,
			this.CPrice,
			this.CQuantity,
			this.CValue});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.GroupCount = 1;
			this.gridView1.GroupPanelText = "Vendos kolonën këtu për të grupuar";
			this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", this.CValue, "({0:N2})")});
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.True;
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowIndicator = false;
			this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.CUsername, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GridView1_PopupMenuShowing);
			// 
			// CUsername
			// 
			this.CUsername.Caption = "Përdoruesi";
			this.CUsername.FieldName = "Username";
			this.CUsername.Name = "CUsername";
			this.CUsername.Visible = true;
			this.CUsername.VisibleIndex = 0;
			// 
			// CProduct
			// 
			this.CProduct.Caption = "Produkti";
			this.CProduct.FieldName = "Product";
			this.CProduct.Name = "CProduct";
			this.CProduct.Visible = true;
			this.CProduct.VisibleIndex = 1;
			// 
			// CPrice
			// 
			this.CPrice.AppearanceCell.Options.UseTextOptions = true;
			this.CPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.CPrice.AppearanceHeader.Options.UseTextOptions = true;
			this.CPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.CPrice.Caption = "Cmimi";
			this.CPrice.DisplayFormat.FormatString = "N2";
			this.CPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.CPrice.FieldName = "Price";
			this.CPrice.Name = "CPrice";
			this.CPrice.Visible = true;
			this.CPrice.VisibleIndex = 3;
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
			this.CQuantity.VisibleIndex = 2;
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
			this.barManager1.MaxItemId = 2;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(743, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 629);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(743, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 629);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(743, 0);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 629);
			// 
			// SaveFormat
			// 
			this.SaveFormat.Caption = "Ruaj formatin e tabelës";
			this.SaveFormat.Id = 0;
			this.SaveFormat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SaveFormat.ImageOptions.SvgImage")));
			this.SaveFormat.Name = "SaveFormat";
			this.SaveFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveFormat_ItemClick);
			// 
			// ResetFormat
			// 
			this.ResetFormat.Caption = "Forma Fillestare e tabelës";
			this.ResetFormat.Id = 1;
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
			// FrmReportPaymentsProducts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(743, 629);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.ribbon);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmReportPaymentsProducts.IconOptions.SvgImage")));
			this.MinimumSize = new System.Drawing.Size(730, 550);
			this.Name = "FrmReportPaymentsProducts";
			this.Ribbon = this.ribbon;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Raport - Turnet e Mbyllura Me Produktet";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FrmReportPaymentsProductsNew_Load);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxDateRepo.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxDateRepo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxUsersRepo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
		private DevExpress.XtraBars.Ribbon.RibbonPage Tab1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup R1;
		private DevExpress.XtraBars.BarButtonItem btnFiltro;
		private DevExpress.XtraBars.BarEditItem cbxDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit cbxDateRepo;
		private DevExpress.XtraBars.BarEditItem cbxUsers;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbxUsersRepo;
		private DevExpress.XtraBars.BarButtonItem btnExportExcel;
		private DevExpress.XtraBars.BarButtonItem btnPrint;
		private DevExpress.XtraBars.BarButtonItem btnPrintTermik;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup R2;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn CUsername;
		private DevExpress.XtraGrid.Columns.GridColumn CProduct;
		private DevExpress.XtraGrid.Columns.GridColumn CPrice;
		private DevExpress.XtraGrid.Columns.GridColumn CQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn CValue;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem SaveFormat;
		private DevExpress.XtraBars.BarButtonItem ResetFormat;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
	}
}
