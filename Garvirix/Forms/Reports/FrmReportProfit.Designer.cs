using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace Garvirix.Forms.Reports;

partial class FrmReportProfit
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;
    private RibbonControl ribbon;
    private RibbonPage ribbonPage1;
    private RibbonPageGroup R1;
    private BarEditItem cbxFrom;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit cbxfromRepo;
    private BarEditItem cbxTo;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit cbxToRepo;
    private DevExpress.XtraBars.BarButtonItem BtnRefresh;
    private DevExpress.XtraBars.BarButtonItem BtnExporto;
    private DevExpress.XtraBars.BarButtonItem BtnPrint;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup R2;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn CSaleAmount;
    private DevExpress.XtraGrid.Columns.GridColumn CCost;
    private DevExpress.XtraGrid.Columns.GridColumn CExpenseAmount;
    private BarStaticItem barStaticItem1;
    private BarManager barManager1;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem SaveFormat;
    private DevExpress.XtraBars.BarButtonItem ResetFormat;
    private DevExpress.XtraBars.PopupMenu popupMenu1;
    private DevExpress.XtraGrid.Columns.GridColumn CProfit;
    private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportProfit));
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            cbxFrom = new BarEditItem();
            cbxfromRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            cbxTo = new BarEditItem();
            cbxToRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            BtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            BtnExporto = new DevExpress.XtraBars.BarButtonItem();
            BtnPrint = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem1 = new BarStaticItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            R1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            R2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            CSaleAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            CCost = new DevExpress.XtraGrid.Columns.GridColumn();
            CExpenseAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            CProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            barManager1 = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            SaveFormat = new DevExpress.XtraBars.BarButtonItem();
            ResetFormat = new BarButtonItem();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm), true, true);
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxfromRepo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxfromRepo.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxToRepo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxToRepo.CalendarTimeProperties).BeginInit();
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
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, cbxFrom, cbxTo, BtnRefresh, BtnExporto, BtnPrint, barStaticItem1 });
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.MaxItemId = 9;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { cbxfromRepo, cbxToRepo });
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Size = new System.Drawing.Size(989, 158);
            ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // cbxFrom
            // 
            cbxFrom.Caption = "Nga:";
            cbxFrom.Edit = cbxfromRepo;
            cbxFrom.EditValue = new DateTime(2022, 9, 27, 13, 35, 13, 449);
            cbxFrom.EditWidth = 120;
            cbxFrom.Id = 3;
            cbxFrom.Name = "cbxFrom";
            cbxFrom.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            cbxFrom.EditValueChanged += CbxFrom_EditValueChanged;
            // 
            // cbxfromRepo
            // 
            cbxfromRepo.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cbxfromRepo.AutoHeight = false;
            cbxfromRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxfromRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxfromRepo.MaskSettings.Set("mask", "dd/MM/yyyy HH:mm");
            cbxfromRepo.Name = "cbxfromRepo";
            cbxfromRepo.NullDate = new DateTime(2022, 8, 1, 16, 48, 58, 0);
            cbxfromRepo.UseMaskAsDisplayFormat = true;
            // 
            // cbxTo
            // 
            cbxTo.Caption = "Deri:";
            cbxTo.Edit = cbxToRepo;
            cbxTo.EditValue = new DateTime(2022, 9, 27, 13, 35, 28, 961);
            cbxTo.EditWidth = 120;
            cbxTo.Id = 4;
            cbxTo.Name = "cbxTo";
            cbxTo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            cbxTo.EditValueChanged += CbxTo_EditValueChanged;
            // 
            // cbxToRepo
            // 
            cbxToRepo.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cbxToRepo.AutoHeight = false;
            cbxToRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxToRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxToRepo.MaskSettings.Set("mask", "dd/MM/yyyy HH:mm");
            cbxToRepo.Name = "cbxToRepo";
            cbxToRepo.NullDate = new DateTime(2022, 8, 1, 16, 49, 13, 518);
            cbxToRepo.UseMaskAsDisplayFormat = true;
            // 
            // BtnRefresh
            // 
            BtnRefresh.Caption = "Kerko";
            BtnRefresh.Id = 5;
            BtnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnRefresh.ImageOptions.SvgImage");
            BtnRefresh.Name = "BtnRefresh";
            BtnRefresh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnRefresh.ItemClick += BtnRefresh_ItemClick;
            // 
            // BtnExporto
            // 
            BtnExporto.Caption = "Eksporto Excel";
            BtnExporto.Id = 6;
            BtnExporto.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnExporto.ImageOptions.SvgImage");
            BtnExporto.Name = "BtnExporto";
            BtnExporto.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnExporto.ItemClick += BtnExporto_ItemClick;
            // 
            // BtnPrint
            // 
            BtnPrint.Caption = "Printo";
            BtnPrint.Id = 7;
            BtnPrint.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnPrint.ImageOptions.SvgImage");
            BtnPrint.Name = "BtnPrint";
            BtnPrint.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnPrint.ItemClick += BtnPrint_ItemClick;
            // 
            // barStaticItem1
            // 
            barStaticItem1.Id = 8;
            barStaticItem1.Name = "barStaticItem1";
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { R1, R2 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "Raportet";
            // 
            // R1
            // 
            R1.ItemLinks.Add(cbxFrom);
            R1.ItemLinks.Add(cbxTo);
            R1.ItemLinks.Add(barStaticItem1);
            R1.ItemLinks.Add(BtnRefresh, true);
            R1.Name = "R1";
            R1.Text = "Kerko";
            // 
            // R2
            // 
            R2.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            R2.ItemLinks.Add(BtnExporto);
            R2.ItemLinks.Add(BtnPrint);
            R2.Name = "R2";
            R2.Text = "Export Tools";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(gridControl1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 158);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(989, 461);
            panelControl1.TabIndex = 2;
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(2, 2);
            gridControl1.MainView = gridView1;
            gridControl1.MenuManager = ribbon;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(985, 457);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.KeyDown += GridControl1_KeyDown;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CSaleAmount, CCost, CExpenseAmount, CProfit });
            gridView1.GridControl = gridControl1;
            gridView1.GroupPanelText = "Vendos kolonën këtu për të grupuar";
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.PopupMenuShowing += GridView1_PopupMenuShowing;
            // 
            // CSaleAmount
            // 
            CSaleAmount.AppearanceCell.Options.UseTextOptions = true;
            CSaleAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CSaleAmount.AppearanceHeader.Options.UseTextOptions = true;
            CSaleAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CSaleAmount.Caption = "Shitjet";
            CSaleAmount.DisplayFormat.FormatString = "N2";
            CSaleAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CSaleAmount.FieldName = "SaleAmount";
            CSaleAmount.Name = "CSaleAmount";
            CSaleAmount.Visible = true;
            CSaleAmount.VisibleIndex = 0;
            // 
            // CCost
            // 
            CCost.AppearanceCell.Options.UseTextOptions = true;
            CCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CCost.AppearanceHeader.Options.UseTextOptions = true;
            CCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CCost.Caption = "Kosto";
            CCost.DisplayFormat.FormatString = "N2";
            CCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CCost.FieldName = "Cost";
            CCost.Name = "CCost";
            CCost.Visible = true;
            CCost.VisibleIndex = 2;
            // 
            // CExpenseAmount
            // 
            CExpenseAmount.AppearanceCell.Options.UseTextOptions = true;
            CExpenseAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CExpenseAmount.AppearanceHeader.Options.UseTextOptions = true;
            CExpenseAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CExpenseAmount.Caption = "Shpenzime";
            CExpenseAmount.DisplayFormat.FormatString = "N2";
            CExpenseAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CExpenseAmount.FieldName = "ExpenseAmount";
            CExpenseAmount.Name = "CExpenseAmount";
            CExpenseAmount.Visible = true;
            CExpenseAmount.VisibleIndex = 1;
            // 
            // CProfit
            // 
            CProfit.AppearanceCell.Options.UseTextOptions = true;
            CProfit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CProfit.AppearanceHeader.Options.UseTextOptions = true;
            CProfit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CProfit.Caption = "Fitimi";
            CProfit.DisplayFormat.FormatString = "N2";
            CProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CProfit.FieldName = "Profit";
            CProfit.Name = "CProfit";
            CProfit.Visible = true;
            CProfit.VisibleIndex = 3;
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
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(989, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 619);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(989, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 619);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(989, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 619);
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
            // FrmReportProfit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(989, 619);
            Controls.Add(panelControl1);
            Controls.Add(ribbon);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("FrmReportProfit.IconOptions.SvgImage");
            MinimumSize = new System.Drawing.Size(980, 620);
            Name = "FrmReportProfit";
            Ribbon = ribbon;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Raport - Fitimi";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += FrmReportProfitNew_Load;
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxfromRepo.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxfromRepo).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxToRepo.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxToRepo).EndInit();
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
}
