namespace Garvirix.Forms;

partial class FrmExpenses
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
        btnSearch = new DevExpress.XtraBars.BarButtonItem();
        btnAdd = new DevExpress.XtraBars.BarButtonItem();
        btnEdit = new DevExpress.XtraBars.BarButtonItem();
        btnDelete = new DevExpress.XtraBars.BarButtonItem();
        btnExport = new DevExpress.XtraBars.BarButtonItem();
        ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        R1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        R2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        R3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        CExpenseId = new DevExpress.XtraGrid.Columns.GridColumn();
        CCreatedOn = new DevExpress.XtraGrid.Columns.GridColumn();
        CCategory = new DevExpress.XtraGrid.Columns.GridColumn();
        CAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        CDescription = new DevExpress.XtraGrid.Columns.GridColumn();
        CUsername = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxFromRepo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxToRepo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        SuspendLayout();
        // 
        // ribbon
        // 
        ribbon.ExpandCollapseItem.Id = 0;
        ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, cbxFrom, cbxTo, btnSearch, btnAdd, btnEdit, btnDelete, btnExport });
        ribbon.Location = new System.Drawing.Point(0, 0);
        ribbon.MaxItemId = 8;
        ribbon.Name = "ribbon";
        ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
        ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { cbxFromRepo, cbxToRepo });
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
        // btnSearch
        // 
        btnSearch.Caption = "Kerko Shpenzimet";
        btnSearch.Id = 3;
        btnSearch.Name = "btnSearch";
        btnSearch.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnSearch.ItemClick += BtnSearch_ItemClick;
        // 
        // btnAdd
        // 
        btnAdd.Caption = "Shto";
        btnAdd.Id = 4;
        btnAdd.Name = "btnAdd";
        btnAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnAdd.ItemClick += BtnAdd_ItemClick;
        // 
        // btnEdit
        // 
        btnEdit.Caption = "Modifiko";
        btnEdit.Id = 5;
        btnEdit.Name = "btnEdit";
        btnEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnEdit.ItemClick += BtnEdit_ItemClick;
        // 
        // btnDelete
        // 
        btnDelete.Caption = "Fshi";
        btnDelete.Id = 6;
        btnDelete.Name = "btnDelete";
        btnDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnDelete.ItemClick += BtnDelete_ItemClick;
        // 
        // btnExport
        // 
        btnExport.Caption = "ExportExpense";
        btnExport.Id = 7;
        btnExport.Name = "btnExport";
        btnExport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnExport.ItemClick += BtnExport_ItemClick;
        // 
        // ribbonPage1
        // 
        ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { R1, R2, R3 });
        ribbonPage1.Name = "ribbonPage1";
        ribbonPage1.Text = "Shpenzime";
        // 
        // R1
        // 
        R1.ItemLinks.Add(cbxFrom);
        R1.ItemLinks.Add(cbxTo);
        R1.ItemLinks.Add(btnSearch, true);
        R1.Name = "R1";
        R1.Text = "Kerko";
        // 
        // R2
        // 
        R2.ItemLinks.Add(btnAdd);
        R2.ItemLinks.Add(btnEdit);
        R2.ItemLinks.Add(btnDelete);
        R2.Name = "R2";
        R2.Text = "Menaxho";
        // 
        // R3
        // 
        R3.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
        R3.ItemLinks.Add(btnExport);
        R3.Name = "R3";
        R3.Text = "Eksporto";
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
        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CExpenseId, CCreatedOn, CCategory, CAmount, CDescription, CUsername });
        gridView1.GridControl = gridControl1;
        gridView1.Name = "gridView1";
        gridView1.OptionsBehavior.Editable = false;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.OptionsView.ShowIndicator = false;
        gridView1.DoubleClick += GridView1_DoubleClick;
        // 
        // CExpenseId
        // 
        CExpenseId.Caption = "ExpenseId";
        CExpenseId.FieldName = "ExpenseId";
        CExpenseId.Name = "CExpenseId";
        // 
        // CCreatedOn
        // 
        CCreatedOn.Caption = "Data";
        CCreatedOn.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
        CCreatedOn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        CCreatedOn.FieldName = "CreatedOn";
        CCreatedOn.Name = "CCreatedOn";
        CCreatedOn.Visible = true;
        CCreatedOn.VisibleIndex = 0;
        // 
        // CCategory
        // 
        CCategory.Caption = "Kategoria";
        CCategory.FieldName = "Category";
        CCategory.Name = "CCategory";
        CCategory.Visible = true;
        CCategory.VisibleIndex = 1;
        // 
        // CAmount
        // 
        CAmount.Caption = "Shuma";
        CAmount.DisplayFormat.FormatString = "N2";
        CAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        CAmount.FieldName = "Amount";
        CAmount.Name = "CAmount";
        CAmount.Visible = true;
        CAmount.VisibleIndex = 2;
        // 
        // CDescription
        // 
        CDescription.Caption = "Pershkrimi";
        CDescription.FieldName = "Description";
        CDescription.Name = "CDescription";
        CDescription.Visible = true;
        CDescription.VisibleIndex = 3;
        // 
        // CUsername
        // 
        CUsername.Caption = "Përdoruesi";
        CUsername.FieldName = "Username";
        CUsername.Name = "CUsername";
        CUsername.Visible = true;
        CUsername.VisibleIndex = 4;
        // 
        // FrmExpenses
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1000, 600);
        Controls.Add(gridControl1);
        Controls.Add(ribbon);
        Name = "FrmExpenses";
        Ribbon = ribbon;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Shpenzime";
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        Load += FrmExpenses_Load;
        ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxFromRepo).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxToRepo).EndInit();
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
    private DevExpress.XtraBars.BarButtonItem btnSearch;
    private DevExpress.XtraBars.BarButtonItem btnAdd;
    private DevExpress.XtraBars.BarButtonItem btnEdit;
    private DevExpress.XtraBars.BarButtonItem btnDelete;
    private DevExpress.XtraBars.BarButtonItem btnExport;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup R1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup R2;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup R3;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn CExpenseId;
    private DevExpress.XtraGrid.Columns.GridColumn CCreatedOn;
    private DevExpress.XtraGrid.Columns.GridColumn CCategory;
    private DevExpress.XtraGrid.Columns.GridColumn CAmount;
    private DevExpress.XtraGrid.Columns.GridColumn CDescription;
    private DevExpress.XtraGrid.Columns.GridColumn CUsername;
}
