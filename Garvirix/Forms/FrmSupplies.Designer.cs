namespace Garvirix.Forms;

partial class FrmSupplies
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
        ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        R1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        R2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        splitContainer1 = new System.Windows.Forms.SplitContainer();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        CSupplyId = new DevExpress.XtraGrid.Columns.GridColumn();
        CCreatedOn = new DevExpress.XtraGrid.Columns.GridColumn();
        CUsername = new DevExpress.XtraGrid.Columns.GridColumn();
        CDescription = new DevExpress.XtraGrid.Columns.GridColumn();
        CAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        gridControl2 = new DevExpress.XtraGrid.GridControl();
        gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
        CProduct = new DevExpress.XtraGrid.Columns.GridColumn();
        CQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
        CPrice = new DevExpress.XtraGrid.Columns.GridColumn();
        CVAT = new DevExpress.XtraGrid.Columns.GridColumn();
        CValue = new DevExpress.XtraGrid.Columns.GridColumn();
        panelControl1 = new DevExpress.XtraEditors.PanelControl();
        label1 = new DevExpress.XtraEditors.LabelControl();
        dtFurnizim = new DevExpress.XtraEditors.DateEdit();
        label2 = new DevExpress.XtraEditors.LabelControl();
        txtPershkrimi = new DevExpress.XtraEditors.TextEdit();
        ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxFromRepo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxToRepo).BeginInit();
        splitContainer1.Panel1.SuspendLayout();
        splitContainer1.Panel2.SuspendLayout();
        splitContainer1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dtFurnizim.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtPershkrimi.Properties).BeginInit();
        SuspendLayout();
        // 
        // ribbon
        // 
        ribbon.ExpandCollapseItem.Id = 0;
        ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, cbxFrom, cbxTo, btnSearch, btnAdd, btnEdit, btnDelete });
        ribbon.Location = new System.Drawing.Point(0, 0);
        ribbon.MaxItemId = 7;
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
        btnSearch.Caption = "Kerko";
        btnSearch.Id = 3;
        btnSearch.Name = "btnSearch";
        btnSearch.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnSearch.ItemClick += BtnSearch_ItemClick;
        // 
        // btnAdd
        // 
        btnAdd.Caption = "Furnizim i ri";
        btnAdd.Id = 4;
        btnAdd.Name = "btnAdd";
        btnAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnAdd.ItemClick += BtnAdd_ItemClick;
        // 
        // btnEdit
        // 
        btnEdit.Caption = "Modifiko datën e furnizimit";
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
        // ribbonPage1
        // 
        ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { R1, R2 });
        ribbonPage1.Name = "ribbonPage1";
        ribbonPage1.Text = "Furnizimet";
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
        // splitContainer1
        // 
        splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
        splitContainer1.Location = new System.Drawing.Point(0, 158);
        splitContainer1.Name = "splitContainer1";
        splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
        splitContainer1.Panel1.Controls.Add(gridControl1);
        splitContainer1.Panel2.Controls.Add(gridControl2);
        splitContainer1.Size = new System.Drawing.Size(670, 442);
        splitContainer1.SplitterDistance = 240;
        splitContainer1.TabIndex = 1;
        // 
        // gridControl1
        // 
        gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        gridControl1.MainView = gridView1;
        gridControl1.MenuManager = ribbon;
        gridControl1.Name = "gridControl1";
        gridControl1.TabIndex = 0;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
        // 
        // gridView1
        // 
        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CSupplyId, CCreatedOn, CUsername, CDescription, CAmount });
        gridView1.GridControl = gridControl1;
        gridView1.Name = "gridView1";
        gridView1.OptionsBehavior.Editable = false;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.OptionsView.ShowIndicator = false;
        gridView1.SelectionChanged += GridView1_SelectionChanged;
        // 
        // CSupplyId
        // 
        CSupplyId.Caption = "SupplyId";
        CSupplyId.FieldName = "SupplyId";
        CSupplyId.Name = "CSupplyId";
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
        // CUsername
        // 
        CUsername.Caption = "Përdoruesi";
        CUsername.FieldName = "Username";
        CUsername.Name = "CUsername";
        CUsername.Visible = true;
        CUsername.VisibleIndex = 1;
        // 
        // CDescription
        // 
        CDescription.Caption = "Pershkrimi";
        CDescription.FieldName = "Description";
        CDescription.Name = "CDescription";
        CDescription.Visible = true;
        CDescription.VisibleIndex = 2;
        // 
        // CAmount
        // 
        CAmount.Caption = "Vlera";
        CAmount.DisplayFormat.FormatString = "N2";
        CAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        CAmount.FieldName = "Amount";
        CAmount.Name = "CAmount";
        CAmount.Visible = true;
        CAmount.VisibleIndex = 3;
        // 
        // gridControl2
        // 
        gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        gridControl2.MainView = gridView2;
        gridControl2.MenuManager = ribbon;
        gridControl2.Name = "gridControl2";
        gridControl2.TabIndex = 0;
        gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
        // 
        // gridView2
        // 
        gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CProduct, CQuantity, CPrice, CVAT, CValue });
        gridView2.GridControl = gridControl2;
        gridView2.Name = "gridView2";
        gridView2.OptionsBehavior.Editable = false;
        gridView2.OptionsView.ShowGroupPanel = false;
        gridView2.OptionsView.ShowIndicator = false;
        // 
        // CProduct
        // 
        CProduct.Caption = "Produkti";
        CProduct.FieldName = "Product";
        CProduct.Name = "CProduct";
        CProduct.Visible = true;
        CProduct.VisibleIndex = 0;
        // 
        // CQuantity
        // 
        CQuantity.Caption = "Sasia";
        CQuantity.DisplayFormat.FormatString = "N2";
        CQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        CQuantity.FieldName = "Quantity";
        CQuantity.Name = "CQuantity";
        CQuantity.Visible = true;
        CQuantity.VisibleIndex = 1;
        // 
        // CPrice
        // 
        CPrice.Caption = "Cmimi";
        CPrice.DisplayFormat.FormatString = "N2";
        CPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        CPrice.FieldName = "Price";
        CPrice.Name = "CPrice";
        CPrice.Visible = true;
        CPrice.VisibleIndex = 2;
        // 
        // CVAT
        // 
        CVAT.Caption = "TVSH";
        CVAT.DisplayFormat.FormatString = "N2";
        CVAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        CVAT.FieldName = "VAT";
        CVAT.Name = "CVAT";
        CVAT.Visible = true;
        CVAT.VisibleIndex = 3;
        // 
        // CValue
        // 
        CValue.Caption = "Vlera";
        CValue.DisplayFormat.FormatString = "N2";
        CValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        CValue.FieldName = "Value";
        CValue.Name = "CValue";
        CValue.Visible = true;
        CValue.VisibleIndex = 4;
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(label1);
        panelControl1.Controls.Add(dtFurnizim);
        panelControl1.Controls.Add(label2);
        panelControl1.Controls.Add(txtPershkrimi);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
        panelControl1.Location = new System.Drawing.Point(670, 158);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(330, 442);
        panelControl1.TabIndex = 2;
        // 
        // label1
        // 
        label1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label1.Appearance.Options.UseFont = true;
        label1.Location = new System.Drawing.Point(15, 20);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(300, 19);
        label1.TabIndex = 0;
        label1.Text = "Data e furnizimit: ";
        // 
        // dtFurnizim
        // 
        dtFurnizim.EditValue = new DateTime(2022, 9, 27, 0, 0, 0, 0);
        dtFurnizim.Location = new System.Drawing.Point(15, 45);
        dtFurnizim.Name = "dtFurnizim";
        dtFurnizim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        dtFurnizim.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        dtFurnizim.Properties.Appearance.Options.UseFont = true;
        dtFurnizim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtFurnizim.Properties.MaskSettings.Set("mask", "dd/MM/yyyy  HH:mm");
        dtFurnizim.Properties.UseMaskAsDisplayFormat = true;
        dtFurnizim.Size = new System.Drawing.Size(300, 26);
        dtFurnizim.TabIndex = 1;
        // 
        // label2
        // 
        label2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label2.Appearance.Options.UseFont = true;
        label2.Location = new System.Drawing.Point(15, 85);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(300, 19);
        label2.TabIndex = 2;
        label2.Text = "Pershkrimi:";
        // 
        // txtPershkrimi
        // 
        txtPershkrimi.Location = new System.Drawing.Point(15, 110);
        txtPershkrimi.Name = "txtPershkrimi";
        txtPershkrimi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtPershkrimi.Properties.Appearance.Options.UseFont = true;
        txtPershkrimi.Size = new System.Drawing.Size(300, 26);
        txtPershkrimi.TabIndex = 3;
        // 
        // FrmSupplies
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1000, 600);
        Controls.Add(splitContainer1);
        Controls.Add(panelControl1);
        Controls.Add(ribbon);
        Name = "FrmSupplies";
        Ribbon = ribbon;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Furnizimet";
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        Load += FrmSupplies_Load;
        ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxFromRepo).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxToRepo).EndInit();
        splitContainer1.Panel1.ResumeLayout(false);
        splitContainer1.Panel2.ResumeLayout(false);
        splitContainer1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
        ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)dtFurnizim.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtPershkrimi.Properties).EndInit();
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
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup R1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup R2;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn CSupplyId;
    private DevExpress.XtraGrid.Columns.GridColumn CCreatedOn;
    private DevExpress.XtraGrid.Columns.GridColumn CUsername;
    private DevExpress.XtraGrid.Columns.GridColumn CDescription;
    private DevExpress.XtraGrid.Columns.GridColumn CAmount;
    private DevExpress.XtraGrid.GridControl gridControl2;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraGrid.Columns.GridColumn CProduct;
    private DevExpress.XtraGrid.Columns.GridColumn CQuantity;
    private DevExpress.XtraGrid.Columns.GridColumn CPrice;
    private DevExpress.XtraGrid.Columns.GridColumn CVAT;
    private DevExpress.XtraGrid.Columns.GridColumn CValue;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.DateEdit dtFurnizim;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.TextEdit txtPershkrimi;
}
