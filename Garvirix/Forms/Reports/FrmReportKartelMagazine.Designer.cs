namespace Garvirix.Forms.Reports
{
    partial class FrmReportKartelMagazine
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportKartelMagazine));
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnSearch = new DevExpress.XtraBars.BarButtonItem();
            cbxDateFrom = new DevExpress.XtraBars.BarEditItem();
            cbxDateFromRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            btnExport = new DevExpress.XtraBars.BarButtonItem();
            btnPrint = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            cbxProduct = new DevExpress.XtraBars.BarEditItem();
            cbxProductRepo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            R1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            R2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            CType = new DevExpress.XtraGrid.Columns.GridColumn();
            CProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            CBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            CUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            CStock = new DevExpress.XtraGrid.Columns.GridColumn();
            CQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            CPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            CValue = new DevExpress.XtraGrid.Columns.GridColumn();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            SaveFormat = new DevExpress.XtraBars.BarButtonItem();
            ResetFormat = new DevExpress.XtraBars.BarButtonItem();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxDateFromRepo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxDateFromRepo.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxProductRepo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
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
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, btnSearch, cbxDateFrom, btnExport, btnPrint, barStaticItem1, cbxProduct });
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.MaxItemId = 10;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { RibbonPage1 });
            ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { cbxDateFromRepo, repositoryItemComboBox1, repositoryItemDateEdit2, cbxProductRepo });
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Size = new System.Drawing.Size(1061, 158);
            ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnSearch
            // 
            btnSearch.Caption = "Kerko";
            btnSearch.Id = 1;
            btnSearch.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSearch.ImageOptions.SvgImage");
            btnSearch.Name = "btnSearch";
            btnSearch.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnSearch.ItemClick += BtnSearch_ItemClick;
            // 
            // cbxDateFrom
            // 
            cbxDateFrom.Caption = "Data:";
            cbxDateFrom.Edit = cbxDateFromRepo;
            cbxDateFrom.EditValue = new System.DateTime(2022, 8, 8, 10, 13, 14, 642);
            cbxDateFrom.EditWidth = 120;
            cbxDateFrom.Id = 4;
            cbxDateFrom.Name = "cbxDateFrom";
            // 
            // cbxDateFromRepo
            // 
            cbxDateFromRepo.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cbxDateFromRepo.AutoHeight = false;
            cbxDateFromRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxDateFromRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxDateFromRepo.MaskSettings.Set("mask", "dd/MM/yyyy HH:mm");
            cbxDateFromRepo.Name = "cbxDateFromRepo";
            cbxDateFromRepo.UseMaskAsDisplayFormat = true;
            // 
            // btnExport
            // 
            btnExport.Caption = "Eksporto";
            btnExport.Id = 6;
            btnExport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnExport.ImageOptions.SvgImage");
            btnExport.Name = "btnExport";
            btnExport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnExport.ItemClick += BtnExport_ItemClick;
            // 
            // btnPrint
            // 
            btnPrint.Caption = "Printo A4";
            btnPrint.Id = 7;
            btnPrint.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPrint.ImageOptions.SvgImage");
            btnPrint.Name = "btnPrint";
            btnPrint.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnPrint.ItemClick += BtnPrint_ItemClick;
            // 
            // barStaticItem1
            // 
            barStaticItem1.Id = 8;
            barStaticItem1.Name = "barStaticItem1";
            // 
            // cbxProduct
            // 
            cbxProduct.Caption = "Product1";
            cbxProduct.Edit = cbxProductRepo;
            cbxProduct.EditWidth = 120;
            cbxProduct.Id = 9;
            cbxProduct.Name = "cbxProduct";
            // 
            // cbxProductRepo
            // 
            cbxProductRepo.AutoHeight = false;
            cbxProductRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxProductRepo.Name = "cbxProductRepo";
            cbxProductRepo.NullText = "";
            cbxProductRepo.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            cbxProductRepo.AutoSuggest += CbxProductRepo_AutoSuggest;
            // 
            // RibbonPage1
            // 
            RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { R1, R2 });
            RibbonPage1.Name = "RibbonPage1";
            RibbonPage1.Text = "Raportet";
            // 
            // R1
            // 
            R1.ItemLinks.Add(cbxDateFrom);
            R1.ItemLinks.Add(cbxProduct);
            R1.ItemLinks.Add(barStaticItem1);
            R1.ItemLinks.Add(btnSearch, true);
            R1.Name = "R1";
            R1.Text = "Tools";
            // 
            // R2
            // 
            R2.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            R2.ItemLinks.Add(btnExport);
            R2.ItemLinks.Add(btnPrint);
            R2.Name = "R2";
            R2.Text = "Exports Tools";
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemDateEdit2
            // 
            repositoryItemDateEdit2.AutoHeight = false;
            repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(gridControl1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 158);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1061, 501);
            panelControl1.TabIndex = 2;
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(2, 2);
            gridControl1.MainView = gridView1;
            gridControl1.MenuManager = ribbon;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1057, 497);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.KeyDown += GridControl1_KeyDown;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CType, CProduct, CBarcode, CUnit, CStock, CQuantity, CPrice, CValue });
            gridView1.GridControl = gridControl1;
            gridView1.GroupCount = 1;
            gridView1.GroupPanelText = "Vendos kolonën këtu për të grupuar";
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(CProduct, DevExpress.Data.ColumnSortOrder.Ascending) });
            gridView1.PopupMenuShowing += GridView1_PopupMenuShowing;
            // 
            // CType
            // 
            CType.Caption = "Tipi";
            CType.FieldName = "Type";
            CType.Name = "CType";
            CType.Visible = true;
            CType.VisibleIndex = 0;
            // 
            // CProduct
            // 
            CProduct.Caption = "Produkti";
            CProduct.FieldName = "Product";
            CProduct.Name = "CProduct";
            CProduct.Visible = true;
            CProduct.VisibleIndex = 0;
            // 
            // CBarcode
            // 
            CBarcode.Caption = "Barkodi";
            CBarcode.FieldName = "Barcode";
            CBarcode.Name = "CBarcode";
            // 
            // CUnit
            // 
            CUnit.Caption = "Njësia";
            CUnit.FieldName = "Unit";
            CUnit.Name = "CUnit";
            CUnit.Visible = true;
            CUnit.VisibleIndex = 1;
            // 
            // CStock
            // 
            CStock.AppearanceHeader.Options.UseTextOptions = true;
            CStock.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CStock.Caption = "Gjendja";
            CStock.DisplayFormat.FormatString = "N2";
            CStock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CStock.FieldName = "Stock";
            CStock.Name = "CStock";
            CStock.Visible = true;
            CStock.VisibleIndex = 2;
            // 
            // CQuantity
            // 
            CQuantity.AppearanceHeader.Options.UseTextOptions = true;
            CQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CQuantity.Caption = "Sasia";
            CQuantity.DisplayFormat.FormatString = "N3";
            CQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CQuantity.FieldName = "Quantity";
            CQuantity.Name = "CQuantity";
            CQuantity.Visible = true;
            CQuantity.VisibleIndex = 3;
            // 
            // CPrice
            // 
            CPrice.AppearanceHeader.Options.UseTextOptions = true;
            CPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CPrice.Caption = "Cmimi";
            CPrice.DisplayFormat.FormatString = "N2";
            CPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CPrice.FieldName = "Price";
            CPrice.Name = "CPrice";
            CPrice.Visible = true;
            CPrice.VisibleIndex = 4;
            // 
            // CValue
            // 
            CValue.AppearanceHeader.Options.UseTextOptions = true;
            CValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CValue.Caption = "Vlera";
            CValue.DisplayFormat.FormatString = "N2";
            CValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CValue.FieldName = "Value";
            CValue.Name = "CValue";
            CValue.Visible = true;
            CValue.VisibleIndex = 5;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { SaveFormat, ResetFormat });
            barManager1.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(1061, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 659);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(1061, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 659);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1061, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 659);
            // 
            // SaveFormat
            // 
            SaveFormat.Caption = "Ruaj formatin e tabelës";
            SaveFormat.Id = 4;
            SaveFormat.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("SaveFormat.ImageOptions.SvgImage");
            SaveFormat.Name = "SaveFormat";
            SaveFormat.ItemClick += SaveFormat_ItemClick;
            // 
            // ResetFormat
            // 
            ResetFormat.Caption = "Forma Fillestare e tabelës";
            ResetFormat.Id = 5;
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
            // FrmReportKartelMagazine
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1061, 659);
            Controls.Add(panelControl1);
            Controls.Add(ribbon);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.LargeImage = (System.Drawing.Image)resources.GetObject("FrmReportKartelMagazine.IconOptions.LargeImage");
            MinimumSize = new System.Drawing.Size(1055, 660);
            Name = "FrmReportKartelMagazine";
            Ribbon = ribbon;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Raport Kartelë Magazine";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += FrmReportKartelMagazineNew_Load;
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxDateFromRepo.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxDateFromRepo).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxProductRepo).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup R1;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit cbxDateFromRepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem cbxDateFrom;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup R2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn CType;
        private DevExpress.XtraGrid.Columns.GridColumn CProduct;
        private DevExpress.XtraGrid.Columns.GridColumn CBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn CUnit;
        private DevExpress.XtraGrid.Columns.GridColumn CStock;
        private DevExpress.XtraGrid.Columns.GridColumn CQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn CPrice;
        private DevExpress.XtraGrid.Columns.GridColumn CValue;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem SaveFormat;
        private DevExpress.XtraBars.BarButtonItem ResetFormat;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem cbxProduct;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbxProductRepo;
    }
}
