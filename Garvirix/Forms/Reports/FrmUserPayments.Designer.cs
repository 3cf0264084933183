namespace Garvirix.Forms.Reports
{
    partial class FrmUserPayments
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage T1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn CDate;
        private DevExpress.XtraGrid.Columns.GridColumn CUsername;
        private DevExpress.XtraGrid.Columns.GridColumn CProduct;
        private DevExpress.XtraGrid.Columns.GridColumn CTable;
        private DevExpress.XtraGrid.Columns.GridColumn CPrice;
        private DevExpress.XtraGrid.Columns.GridColumn CQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn CTotalvalue;

        private DevExpress.XtraBars.BarButtonItem BtnRefresh;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem SaveFormat;
        private DevExpress.XtraBars.BarButtonItem ResetFormat;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            Program.OnGridViewFontSizeChanged -= Utils_OnGridViewFontSizeChanged;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUserPayments));
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            BtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            T1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            CDate = new DevExpress.XtraGrid.Columns.GridColumn();
            CUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            CProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            CTable = new DevExpress.XtraGrid.Columns.GridColumn();
            CPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            CQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            CTotalvalue = new DevExpress.XtraGrid.Columns.GridColumn();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            SaveFormat = new DevExpress.XtraBars.BarButtonItem();
            ResetFormat = new DevExpress.XtraBars.BarButtonItem();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm), true, true);
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.AutoSizeItems = true;
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, BtnRefresh });
            ribbon.Location = new Point(0, 0);
            ribbon.MaxItemId = 2;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { T1 });
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Size = new Size(1048, 158);
            ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // BtnRefresh
            // 
            BtnRefresh.Caption = "Kerko";
            BtnRefresh.Id = 1;
            BtnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnRefresh.ImageOptions.SvgImage");
            BtnRefresh.Name = "BtnRefresh";
            BtnRefresh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnRefresh.ItemClick += Refresh_ItemClick;
            // 
            // T1
            // 
            T1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
            T1.Name = "T1";
            T1.Text = "Raportet";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(BtnRefresh);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Tools";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(gridControl1);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 158);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(1048, 541);
            panelControl1.TabIndex = 2;
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(2, 2);
            gridControl1.MainView = gridView1;
            gridControl1.MenuManager = ribbon;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(1044, 537);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.KeyDown += GridControl1_KeyDown;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CDate, CUsername, CProduct, CTable, CPrice, CQuantity, CTotalvalue });
            gridView1.GridControl = gridControl1;
            gridView1.GroupCount = 1;
            gridView1.GroupPanelText = "Vendos kolonën këtu për të grupuar";
            gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Totalvalue", CTotalvalue, "({0:N2})") });
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(CUsername, DevExpress.Data.ColumnSortOrder.Ascending) });
            gridView1.PopupMenuShowing += GridView1_PopupMenuShowing;
            // 
            // CDate
            // 
            CDate.Caption = "Data";
            CDate.FieldName = "Date";
            CDate.Name = "CDate";
            CDate.Visible = true;
            CDate.VisibleIndex = 1;
            CDate.Width = 146;
            // 
            // CUsername
            // 
            CUsername.Caption = "Përdoruesi";
            CUsername.FieldName = "Username";
            CUsername.Name = "CUsername";
            CUsername.Visible = true;
            CUsername.VisibleIndex = 0;
            // 
            // CProduct
            // 
            CProduct.Caption = "Produkti";
            CProduct.FieldName = "Product";
            CProduct.Name = "CProduct";
            CProduct.Visible = true;
            CProduct.VisibleIndex = 2;
            CProduct.Width = 183;
            // 
            // CTable
            // 
            CTable.Caption = "Tavolina";
            CTable.FieldName = "Table";
            CTable.Name = "CTable";
            CTable.Visible = true;
            CTable.VisibleIndex = 3;
            CTable.Width = 183;
            // 
            // CPrice
            // 
            CPrice.AppearanceCell.Options.UseTextOptions = true;
            CPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CPrice.AppearanceHeader.Options.UseTextOptions = true;
            CPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CPrice.Caption = "Cmimi";
            CPrice.DisplayFormat.FormatString = "N2";
            CPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CPrice.FieldName = "Price";
            CPrice.Name = "CPrice";
            CPrice.Visible = true;
            CPrice.VisibleIndex = 5;
            CPrice.Width = 183;
            // 
            // CQuantity
            // 
            CQuantity.AppearanceCell.Options.UseTextOptions = true;
            CQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CQuantity.AppearanceHeader.Options.UseTextOptions = true;
            CQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CQuantity.Caption = "Sasia";
            CQuantity.DisplayFormat.FormatString = "N3";
            CQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CQuantity.FieldName = "Quantity";
            CQuantity.Name = "CQuantity";
            CQuantity.Visible = true;
            CQuantity.VisibleIndex = 4;
            CQuantity.Width = 183;
            // 
            // CTotalvalue
            // 
            CTotalvalue.AppearanceCell.Options.UseTextOptions = true;
            CTotalvalue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CTotalvalue.AppearanceHeader.Options.UseTextOptions = true;
            CTotalvalue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CTotalvalue.Caption = "Vlera";
            CTotalvalue.DisplayFormat.FormatString = "N2";
            CTotalvalue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CTotalvalue.FieldName = "Totalvalue";
            CTotalvalue.Name = "CTotalvalue";
            CTotalvalue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Totalvalue", "{0:N2}") });
            CTotalvalue.Visible = true;
            CTotalvalue.VisibleIndex = 6;
            CTotalvalue.Width = 184;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { SaveFormat, ResetFormat });
            barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new Size(1048, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 699);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new Size(1048, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new Size(0, 699);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1048, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new Size(0, 699);
            // 
            // SaveFormat
            // 
            SaveFormat.Caption = "Ruaj formatin e tabelës";
            SaveFormat.Id = 0;
            SaveFormat.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("SaveFormat.ImageOptions.SvgImage");
            SaveFormat.Name = "SaveFormat";
            SaveFormat.ItemClick += SaveFormat_ItemClick;
            // 
            // ResetFormat
            // 
            ResetFormat.Caption = "Forma Fillestare e tabelës";
            ResetFormat.Id = 1;
            ResetFormat.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("ResetFormat.ImageOptions.SvgImage");
            ResetFormat.Name = "ResetFormat";
            ResetFormat.ItemClick += ResetFormat_ItemClick;
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(SaveFormat), new DevExpress.XtraBars.LinkPersistInfo(ResetFormat) });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // FrmUserPayments
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1048, 699);
            Controls.Add(panelControl1);
            Controls.Add(ribbon);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.LargeImage = (Image)resources.GetObject("FrmUserPayments.IconOptions.LargeImage");
            MinimumSize = new Size(900, 700);
            Name = "FrmUserPayments";
            Ribbon = ribbon;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Turnet e Hapura";
            WindowState = FormWindowState.Maximized;
            Load += FrmUserPaymentsNew_Load;
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
