namespace Garvirix.Forms.Reports
{
    partial class FrmPasqyraFinanciare
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage T1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup R1;
        private DevExpress.XtraBars.BarEditItem CbxDateFrom;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit CbxDateFromRepo;
        private DevExpress.XtraBars.BarEditItem CbxDateTo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit CbxDateToRepo;
        private DevExpress.XtraBars.BarEditItem CbxType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox CbxTypeRepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem BtnSearch;
        private DevExpress.XtraBars.BarButtonItem BtnExportExcel;
        private DevExpress.XtraBars.BarButtonItem BtnSaveImg;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup R3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarEditItem CbxIntervals;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox CbxIntervalsRepo;
        private DevExpress.XtraCharts.ChartControl ctSales;
        private DevExpress.XtraBars.BarEditItem CbxGraf;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox CbxGrafRepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTokenEdit repositoryItemTokenEdit1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPasqyraFinanciare));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.CbxDateFrom = new DevExpress.XtraBars.BarEditItem();
            this.CbxDateFromRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.CbxDateTo = new DevExpress.XtraBars.BarEditItem();
            this.CbxDateToRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.CbxType = new DevExpress.XtraBars.BarEditItem();
            this.CbxTypeRepo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.BtnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSaveImg = new DevExpress.XtraBars.BarButtonItem();
            this.CbxIntervals = new DevExpress.XtraBars.BarEditItem();
            this.CbxIntervalsRepo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.CbxGraf = new DevExpress.XtraBars.BarEditItem();
            this.CbxGrafRepo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.T1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.R1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.R3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTokenEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTokenEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctSales = new DevExpress.XtraCharts.ChartControl();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Garvirix.WaitForm), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDateFromRepo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDateFromRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDateToRepo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDateToRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxTypeRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxIntervalsRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxGrafRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTokenEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.CbxDateFrom,
            this.CbxDateTo,
            this.CbxType,
            this.BtnSearch,
            this.BtnExportExcel,
            this.BtnSaveImg,
            this.CbxIntervals,
            this.CbxGraf,
            this.barStaticItem1});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 18;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.T1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.CbxDateFromRepo,
            this.CbxDateToRepo,
            this.CbxTypeRepo,
            this.repositoryItemDateEdit3,
            this.repositoryItemFontEdit1,
            this.repositoryItemTextEdit1,
            this.CbxIntervalsRepo,
            this.CbxGrafRepo,
            this.repositoryItemTokenEdit1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(928, 158);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // CbxDateFrom
            // 
            this.CbxDateFrom.Caption = "Nga:";
            this.CbxDateFrom.Edit = this.CbxDateFromRepo;
            this.CbxDateFrom.EditValue = new System.DateTime(2022, 9, 27, 11, 44, 39, 0);
            this.CbxDateFrom.EditWidth = 150;
            this.CbxDateFrom.Id = 2;
            this.CbxDateFrom.Name = "CbxDateFrom";
            this.CbxDateFrom.EditValueChanged += new System.EventHandler(this.CbxDateFrom_EditValueChanged);
            // 
            // CbxDateFromRepo
            // 
            this.CbxDateFromRepo.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CbxDateFromRepo.AutoHeight = false;
            this.CbxDateFromRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxDateFromRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxDateFromRepo.MaskSettings.Set("mask", "dd/MM/yyyy HH:mm");
            this.CbxDateFromRepo.Name = "CbxDateFromRepo";
            this.CbxDateFromRepo.ShowMonthNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.CbxDateFromRepo.ShowOk = DevExpress.Utils.DefaultBoolean.False;
            this.CbxDateFromRepo.ShowYearNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.CbxDateFromRepo.UseMaskAsDisplayFormat = true;
            // 
            // CbxDateTo
            // 
            this.CbxDateTo.Caption = "Deri:";
            this.CbxDateTo.Edit = this.CbxDateToRepo;
            this.CbxDateTo.EditValue = new System.DateTime(2022, 9, 27, 11, 44, 58, 0);
            this.CbxDateTo.EditWidth = 150;
            this.CbxDateTo.Id = 3;
            this.CbxDateTo.Name = "CbxDateTo";
            this.CbxDateTo.EditValueChanged += new System.EventHandler(this.CbxDateTo_EditValueChanged);
            // 
            // CbxDateToRepo
            // 
            this.CbxDateToRepo.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CbxDateToRepo.AutoHeight = false;
            this.CbxDateToRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxDateToRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxDateToRepo.MaskSettings.Set("mask", "dd/MM/yyyy HH:mm");
            this.CbxDateToRepo.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 0, 0);
            this.CbxDateToRepo.Name = "CbxDateToRepo";
            this.CbxDateToRepo.UseMaskAsDisplayFormat = true;
            // 
            // CbxType
            // 
            this.CbxType.Caption = "Tipi:";
            this.CbxType.CaptionToEditorIndent = 32;
            this.CbxType.Edit = this.CbxTypeRepo;
            this.CbxType.EditWidth = 120;
            this.CbxType.Id = 4;
            this.CbxType.Name = "CbxType";
            // 
            // CbxTypeRepo
            // 
            this.CbxTypeRepo.AutoHeight = false;
            this.CbxTypeRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxTypeRepo.Name = "CbxTypeRepo";
            // 
            // BtnSearch
            // 
            this.BtnSearch.Caption = "Kerko";
            this.BtnSearch.Id = 9;
            this.BtnSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnSearch.ImageOptions.SvgImage")));
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BtnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSearch_ItemClick);
            // 
            // BtnExportExcel
            // 
            this.BtnExportExcel.Caption = "Eksporto Excel";
            this.BtnExportExcel.Id = 10;
            this.BtnExportExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnExportExcel.ImageOptions.SvgImage")));
            this.BtnExportExcel.Name = "BtnExportExcel";
            this.BtnExportExcel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BtnExportExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExportExcel_ItemClick);
            // 
            // BtnSaveImg
            // 
            this.BtnSaveImg.Caption = "Ruaj si imazh";
            this.BtnSaveImg.Id = 12;
            this.BtnSaveImg.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnSaveImg.ImageOptions.SvgImage")));
            this.BtnSaveImg.Name = "BtnSaveImg";
            this.BtnSaveImg.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BtnSaveImg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSaveImg_ItemClick);
            // 
            // CbxIntervals
            // 
            this.CbxIntervals.Caption = "Intervali:";
            this.CbxIntervals.CaptionToEditorIndent = 10;
            this.CbxIntervals.Edit = this.CbxIntervalsRepo;
            this.CbxIntervals.EditWidth = 120;
            this.CbxIntervals.Id = 13;
            this.CbxIntervals.Name = "CbxIntervals";
            this.CbxIntervals.EditValueChanged += new System.EventHandler(this.CbxIntervals_EditValueChanged);
            // 
            // CbxIntervalsRepo
            // 
            this.CbxIntervalsRepo.AutoHeight = false;
            this.CbxIntervalsRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxIntervalsRepo.Name = "CbxIntervalsRepo";
            // 
            // CbxGraf
            // 
            this.CbxGraf.Caption = "Grafiku:";
            this.CbxGraf.CaptionToEditorIndent = 17;
            this.CbxGraf.Edit = this.CbxGrafRepo;
            this.CbxGraf.EditWidth = 120;
            this.CbxGraf.Id = 15;
            this.CbxGraf.Name = "CbxGraf";
            this.CbxGraf.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // CbxGrafRepo
            // 
            this.CbxGrafRepo.AutoHeight = false;
            this.CbxGrafRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxGrafRepo.Name = "CbxGrafRepo";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 17;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // T1
            // 
            this.T1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.R1,
            this.R3});
            this.T1.Name = "T1";
            this.T1.Text = "Raportet";
            // 
            // R1
            // 
            this.R1.ItemLinks.Add(this.CbxDateFrom);
            this.R1.ItemLinks.Add(this.CbxDateTo);
            this.R1.ItemLinks.Add(this.barStaticItem1);
            this.R1.ItemLinks.Add(this.CbxType, true);
            this.R1.ItemLinks.Add(this.CbxIntervals);
            this.R1.ItemLinks.Add(this.CbxGraf);
            this.R1.ItemLinks.Add(this.BtnSearch, true);
            this.R1.Name = "R1";
            this.R1.Text = "Tools";
            // 
            // R3
            // 
            this.R3.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.R3.ItemLinks.Add(this.BtnExportExcel);
            this.R3.ItemLinks.Add(this.BtnSaveImg);
            this.R3.Name = "R3";
            this.R3.Text = "Eksporto";
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // repositoryItemFontEdit1
            // 
            this.repositoryItemFontEdit1.AutoHeight = false;
            this.repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTokenEdit1
            // 
            this.repositoryItemTokenEdit1.Name = "repositoryItemTokenEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ctSales);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 158);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(928, 561);
            this.panelControl1.TabIndex = 2;
            // 
            // ctSales
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.ctSales.Diagram = xyDiagram1;
            this.ctSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctSales.Location = new System.Drawing.Point(2, 2);
            this.ctSales.Name = "ctSales";
            series1.Name = "Shuma";
            series1.SeriesID = 0;
            series2.Name = "Kostoja";
            series2.SeriesID = 1;
            series3.Name = "Përfitimi";
            series3.SeriesID = 2;
            series4.Name = "NrFaturash";
            series4.SeriesID = 3;
            this.ctSales.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2,
        series3,
        series4};
            this.ctSales.Size = new System.Drawing.Size(924, 557);
            this.ctSales.TabIndex = 0;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // FrmPasqyraFinanciare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 719);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbon);
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("FrmPasqyraFinanciare.IconOptions.LargeImage")));
            this.MinimumSize = new System.Drawing.Size(920, 720);
            this.Name = "FrmPasqyraFinanciare";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Statistika intervaleve";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmReportStatisticIntervalNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDateFromRepo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDateFromRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDateToRepo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDateToRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxTypeRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxIntervalsRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxGrafRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTokenEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctSales)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
