namespace Garvirix.Forms.Reports;

partial class FrmReportPaymentsSales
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
        ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
        cbxFrom = new DevExpress.XtraBars.BarEditItem();
        cbxFromRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        cbxTo = new DevExpress.XtraBars.BarEditItem();
        cbxToRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        cbxUsers = new DevExpress.XtraBars.BarEditItem();
        cbxUsersRepo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        btnSearch = new DevExpress.XtraBars.BarButtonItem();
        btnExport = new DevExpress.XtraBars.BarButtonItem();
        btnPrint = new DevExpress.XtraBars.BarButtonItem();
        ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        R1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        R2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        CDate = new DevExpress.XtraGrid.Columns.GridColumn();
        CCreatedOn = new DevExpress.XtraGrid.Columns.GridColumn();
        CUsername = new DevExpress.XtraGrid.Columns.GridColumn();
        CTable = new DevExpress.XtraGrid.Columns.GridColumn();
        CAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        CCost = new DevExpress.XtraGrid.Columns.GridColumn();
        CProfit = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxFromRepo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxToRepo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxUsersRepo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        SuspendLayout();
        // 
        // ribbon
        // 
        ribbon.ExpandCollapseItem.Id = 0;
        ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, cbxFrom, cbxTo, cbxUsers, btnSearch, btnExport, btnPrint });
        ribbon.Location = new System.Drawing.Point(0, 0);
        ribbon.MaxItemId = 7;
        ribbon.Name = "ribbon";
        ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
        ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { cbxFromRepo, cbxToRepo, cbxUsersRepo });
        ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowQatLocationSelector = false;
        ribbon.ShowToolbarCustomizeItem = false;
        ribbon.Size = new System.Drawing.Size(1000, 158);
        ribbon.Toolbar.ShowCustomizeItem = false;
        // 
        // cbxFrom
        // 
        cbxFrom.Caption = "Nga:";
        cbxFrom.Edit = cbxFromRepo;
        cbxFrom.EditValue = new DateTime(2022, 9, 27, 0, 0, 0, 0);
        cbxFrom.EditWidth = 120;
        cbxFrom.Id = 1;
        cbxFrom.Name = "cbxFrom";
        cbxFrom.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
        cbxFrom.EditValueChanged += CbxFrom_EditValueChanged;
        // 
        // cbxFromRepo
        // 
        cbxFromRepo.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        cbxFromRepo.AutoHeight = false;
        cbxFromRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxFromRepo.MaskSettings.Set("mask", "dd/MM/yyyy HH:mm");
        cbxFromRepo.Name = "cbxFromRepo";
        cbxFromRepo.UseMaskAsDisplayFormat = true;
        // 
        // cbxTo
        // 
        cbxTo.Caption = "Deri:";
        cbxTo.Edit = cbxToRepo;
        cbxTo.EditValue = new DateTime(2022, 9, 27, 23, 59, 59, 0);
        cbxTo.EditWidth = 120;
        cbxTo.Id = 2;
        cbxTo.Name = "cbxTo";
        cbxTo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
        cbxTo.EditValueChanged += CbxTo_EditValueChanged;
        // 
        // cbxToRepo
        // 
        cbxToRepo.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        cbxToRepo.AutoHeight = false;
        cbxToRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxToRepo.MaskSettings.Set("mask", "dd/MM/yyyy HH:mm");
        cbxToRepo.Name = "cbxToRepo";
        cbxToRepo.UseMaskAsDisplayFormat = true;
        // 
        // cbxUsers
        // 
        cbxUsers.Caption = "Përdoruesi";
        cbxUsers.Edit = cbxUsersRepo;
        cbxUsers.EditWidth = 150;
        cbxUsers.Id = 3;
        cbxUsers.Name = "cbxUsers";
        cbxUsers.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
        // 
        // cbxUsersRepo
        // 
        cbxUsersRepo.AutoHeight = false;
        cbxUsersRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxUsersRepo.Name = "cbxUsersRepo";
        cbxUsersRepo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        // 
        // btnSearch
        // 
        btnSearch.Caption = "Kerko";
        btnSearch.Id = 4;
        btnSearch.Name = "btnSearch";
        btnSearch.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnSearch.ItemClick += BtnSearch_ItemClick;
        // 
        // btnExport
        // 
        btnExport.Caption = "Eksporto Excel";
        btnExport.Id = 5;
        btnExport.Name = "btnExport";
        btnExport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnExport.ItemClick += BtnExport_ItemClick;
        // 
        // btnPrint
        // 
        btnPrint.Caption = "Printo";
        btnPrint.Id = 6;
        btnPrint.Name = "btnPrint";
        btnPrint.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnPrint.ItemClick += BtnPrint_ItemClick;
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
        R1.ItemLinks.Add(cbxUsers);
        R1.ItemLinks.Add(btnSearch, true);
        R1.Name = "R1";
        R1.Text = "Kerko";
        // 
        // R2
        // 
        R2.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
        R2.ItemLinks.Add(btnExport);
        R2.ItemLinks.Add(btnPrint);
        R2.Name = "R2";
        R2.Text = "Export Tools";
        // 
        // gridControl1
        // 
        gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        gridControl1.Location = new System.Drawing.Point(0, 158);
        gridControl1.MainView = gridView1;
        gridControl1.MenuManager = ribbon;
        gridControl1.Name = "gridControl1";
        gridControl1.Size = new System.Drawing.Size(1000, 442);
        gridControl1.TabIndex = 1;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
        // 
        // gridView1
        // 
        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CDate, CCreatedOn, CUsername, CTable, CAmount, CCost, CProfit });
        gridView1.GridControl = gridControl1;
        gridView1.Name = "gridView1";
        gridView1.OptionsBehavior.Editable = false;
        gridView1.OptionsView.ShowFooter = true;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.OptionsView.ShowIndicator = false;
        // 
        // CDate
        // 
        CDate.Caption = "Turni";
        CDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
        CDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        CDate.FieldName = "Date";
        CDate.Name = "CDate";
        CDate.Visible = true;
        CDate.VisibleIndex = 0;
        // 
        // CCreatedOn
        // 
        CCreatedOn.Caption = "Data";
        CCreatedOn.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
        CCreatedOn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        CCreatedOn.FieldName = "CreatedOn";
        CCreatedOn.Name = "CCreatedOn";
        CCreatedOn.Visible = true;
        CCreatedOn.VisibleIndex = 1;
        // 
        // CUsername
        // 
        CUsername.Caption = "Shitësi";
        CUsername.FieldName = "Username";
        CUsername.Name = "CUsername";
        CUsername.Visible = true;
        CUsername.VisibleIndex = 2;
        // 
        // CTable
        // 
        CTable.Caption = "Tavolina";
        CTable.FieldName = "Table";
        CTable.Name = "CTable";
        CTable.Visible = true;
        CTable.VisibleIndex = 3;
        // 
        // CAmount
        // 
        CAmount.Caption = "Shitjet";
        CAmount.DisplayFormat.FormatString = "N2";
        CAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        CAmount.FieldName = "Amount";
        CAmount.Name = "CAmount";
        CAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:N2}") });
        CAmount.Visible = true;
        CAmount.VisibleIndex = 4;
        // 
        // CCost
        // 
        CCost.Caption = "Kosto";
        CCost.DisplayFormat.FormatString = "N2";
        CCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        CCost.FieldName = "Cost";
        CCost.Name = "CCost";
        CCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cost", "{0:N2}") });
        CCost.Visible = true;
        CCost.VisibleIndex = 5;
        // 
        // CProfit
        // 
        CProfit.Caption = "Fitimi";
        CProfit.DisplayFormat.FormatString = "N2";
        CProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        CProfit.FieldName = "Profit";
        CProfit.Name = "CProfit";
        CProfit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Profit", "{0:N2}") });
        CProfit.Visible = true;
        CProfit.VisibleIndex = 6;
        // 
        // FrmReportPaymentsSales
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1000, 600);
        Controls.Add(gridControl1);
        Controls.Add(ribbon);
        Name = "FrmReportPaymentsSales";
        Ribbon = ribbon;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Turnet e Mbyllura / Shitjet";
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        Load += FrmReportPaymentsSales_Load;
        ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxFromRepo).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxToRepo).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxUsersRepo).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
    private DevExpress.XtraBars.BarEditItem cbxFrom;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit cbxFromRepo;
    private DevExpress.XtraBars.BarEditItem cbxTo;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit cbxToRepo;
    private DevExpress.XtraBars.BarEditItem cbxUsers;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbxUsersRepo;
    private DevExpress.XtraBars.BarButtonItem btnSearch;
    private DevExpress.XtraBars.BarButtonItem btnExport;
    private DevExpress.XtraBars.BarButtonItem btnPrint;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup R1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup R2;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn CDate;
    private DevExpress.XtraGrid.Columns.GridColumn CCreatedOn;
    private DevExpress.XtraGrid.Columns.GridColumn CUsername;
    private DevExpress.XtraGrid.Columns.GridColumn CTable;
    private DevExpress.XtraGrid.Columns.GridColumn CAmount;
    private DevExpress.XtraGrid.Columns.GridColumn CCost;
    private DevExpress.XtraGrid.Columns.GridColumn CProfit;
}
