namespace Garvirix.Forms;

partial class FrmClients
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
        btnSearch = new DevExpress.XtraBars.BarButtonItem();
        btnAdd = new DevExpress.XtraBars.BarButtonItem();
        btnEdit = new DevExpress.XtraBars.BarButtonItem();
        btnDelete = new DevExpress.XtraBars.BarButtonItem();
        txtSearch = new DevExpress.XtraBars.BarEditItem();
        txtSearchRepo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        CClientId = new DevExpress.XtraGrid.Columns.GridColumn();
        CName = new DevExpress.XtraGrid.Columns.GridColumn();
        CIdType = new DevExpress.XtraGrid.Columns.GridColumn();
        CNipt = new DevExpress.XtraGrid.Columns.GridColumn();
        CAddress = new DevExpress.XtraGrid.Columns.GridColumn();
        CMobile = new DevExpress.XtraGrid.Columns.GridColumn();
        panelControl1 = new DevExpress.XtraEditors.PanelControl();
        label1 = new DevExpress.XtraEditors.LabelControl();
        txtName = new DevExpress.XtraEditors.TextEdit();
        label2 = new DevExpress.XtraEditors.LabelControl();
        cbxIdType = new DevExpress.XtraEditors.ComboBoxEdit();
        label3 = new DevExpress.XtraEditors.LabelControl();
        txtNipt = new DevExpress.XtraEditors.TextEdit();
        label4 = new DevExpress.XtraEditors.LabelControl();
        txtAddress = new DevExpress.XtraEditors.TextEdit();
        label5 = new DevExpress.XtraEditors.LabelControl();
        txtMobile = new DevExpress.XtraEditors.TextEdit();
        ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtSearchRepo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxIdType.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNipt.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtAddress.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtMobile.Properties).BeginInit();
        SuspendLayout();
        // 
        // ribbon
        // 
        ribbon.ExpandCollapseItem.Id = 0;
        ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, btnSearch, btnAdd, btnEdit, btnDelete, txtSearch });
        ribbon.Location = new System.Drawing.Point(0, 0);
        ribbon.MaxItemId = 6;
        ribbon.Name = "ribbon";
        ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
        ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { txtSearchRepo });
        ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowQatLocationSelector = false;
        ribbon.ShowToolbarCustomizeItem = false;
        ribbon.Size = new System.Drawing.Size(1000, 158);
        ribbon.Toolbar.ShowCustomizeItem = false;
        // 
        // btnSearch
        // 
        btnSearch.Caption = "Kerko";
        btnSearch.Id = 1;
        btnSearch.Name = "btnSearch";
        btnSearch.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnSearch.ItemClick += BtnSearch_ItemClick;
        // 
        // btnAdd
        // 
        btnAdd.Caption = "Shto";
        btnAdd.Id = 2;
        btnAdd.Name = "btnAdd";
        btnAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnAdd.ItemClick += BtnAdd_ItemClick;
        // 
        // btnEdit
        // 
        btnEdit.Caption = "Modifiko";
        btnEdit.Id = 3;
        btnEdit.Name = "btnEdit";
        btnEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnEdit.ItemClick += BtnEdit_ItemClick;
        // 
        // btnDelete
        // 
        btnDelete.Caption = "Fshi";
        btnDelete.Id = 4;
        btnDelete.Name = "btnDelete";
        btnDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnDelete.ItemClick += BtnDelete_ItemClick;
        // 
        // txtSearch
        // 
        txtSearch.Caption = "Kerko Klient";
        txtSearch.Edit = txtSearchRepo;
        txtSearch.EditWidth = 180;
        txtSearch.Id = 5;
        txtSearch.Name = "txtSearch";
        // 
        // txtSearchRepo
        // 
        txtSearchRepo.AutoHeight = false;
        txtSearchRepo.Name = "txtSearchRepo";
        txtSearchRepo.NullText = "";
        // 
        // ribbonPage1
        // 
        ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
        ribbonPage1.Name = "ribbonPage1";
        ribbonPage1.Text = "Menu";
        // 
        // ribbonPageGroup1
        // 
        ribbonPageGroup1.ItemLinks.Add(txtSearch);
        ribbonPageGroup1.ItemLinks.Add(btnSearch);
        ribbonPageGroup1.ItemLinks.Add(btnAdd, true);
        ribbonPageGroup1.ItemLinks.Add(btnEdit);
        ribbonPageGroup1.ItemLinks.Add(btnDelete);
        ribbonPageGroup1.Name = "ribbonPageGroup1";
        ribbonPageGroup1.Text = "Menaxho";
        // 
        // gridControl1
        // 
        gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        gridControl1.Location = new System.Drawing.Point(0, 158);
        gridControl1.MainView = gridView1;
        gridControl1.MenuManager = ribbon;
        gridControl1.Name = "gridControl1";
        gridControl1.Size = new System.Drawing.Size(560, 442);
        gridControl1.TabIndex = 1;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
        // 
        // gridView1
        // 
        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CClientId, CName, CIdType, CNipt, CAddress, CMobile });
        gridView1.GridControl = gridControl1;
        gridView1.Name = "gridView1";
        gridView1.OptionsBehavior.Editable = false;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.OptionsView.ShowIndicator = false;
        gridView1.SelectionChanged += GridView1_SelectionChanged;
        // 
        // CClientId
        // 
        CClientId.Caption = "ClientId";
        CClientId.FieldName = "ClientId";
        CClientId.Name = "CClientId";
        // 
        // CName
        // 
        CName.Caption = "Emri";
        CName.FieldName = "Name";
        CName.Name = "CName";
        CName.Visible = true;
        CName.VisibleIndex = 0;
        // 
        // CIdType
        // 
        CIdType.Caption = "IdType";
        CIdType.FieldName = "IdType";
        CIdType.Name = "CIdType";
        CIdType.Visible = true;
        CIdType.VisibleIndex = 1;
        // 
        // CNipt
        // 
        CNipt.Caption = "NIPT";
        CNipt.FieldName = "NIPT";
        CNipt.Name = "CNipt";
        CNipt.Visible = true;
        CNipt.VisibleIndex = 2;
        // 
        // CAddress
        // 
        CAddress.Caption = "Adresa";
        CAddress.FieldName = "Address";
        CAddress.Name = "CAddress";
        CAddress.Visible = true;
        CAddress.VisibleIndex = 3;
        // 
        // CMobile
        // 
        CMobile.Caption = "Mobile";
        CMobile.FieldName = "Mobile";
        CMobile.Name = "CMobile";
        CMobile.Visible = true;
        CMobile.VisibleIndex = 4;
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(label1);
        panelControl1.Controls.Add(txtName);
        panelControl1.Controls.Add(label2);
        panelControl1.Controls.Add(cbxIdType);
        panelControl1.Controls.Add(label3);
        panelControl1.Controls.Add(txtNipt);
        panelControl1.Controls.Add(label4);
        panelControl1.Controls.Add(txtAddress);
        panelControl1.Controls.Add(label5);
        panelControl1.Controls.Add(txtMobile);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
        panelControl1.Location = new System.Drawing.Point(560, 158);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(440, 442);
        panelControl1.TabIndex = 2;
        // 
        // label1
        // 
        label1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label1.Appearance.Options.UseFont = true;
        label1.Location = new System.Drawing.Point(15, 23);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(170, 19);
        label1.TabIndex = 0;
        label1.Text = "Emri:";
        // 
        // txtName
        // 
        txtName.Location = new System.Drawing.Point(190, 20);
        txtName.Name = "txtName";
        txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtName.Properties.Appearance.Options.UseFont = true;
        txtName.Size = new System.Drawing.Size(230, 26);
        txtName.TabIndex = 1;
        // 
        // label2
        // 
        label2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label2.Appearance.Options.UseFont = true;
        label2.Location = new System.Drawing.Point(15, 63);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(170, 19);
        label2.TabIndex = 2;
        label2.Text = "IdType";
        // 
        // cbxIdType
        // 
        cbxIdType.Location = new System.Drawing.Point(190, 60);
        cbxIdType.Name = "cbxIdType";
        cbxIdType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        cbxIdType.Properties.Appearance.Options.UseFont = true;
        cbxIdType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxIdType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxIdType.Size = new System.Drawing.Size(230, 26);
        cbxIdType.TabIndex = 3;
        // 
        // label3
        // 
        label3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label3.Appearance.Options.UseFont = true;
        label3.Location = new System.Drawing.Point(15, 103);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(170, 19);
        label3.TabIndex = 4;
        label3.Text = "NIPT";
        // 
        // txtNipt
        // 
        txtNipt.Location = new System.Drawing.Point(190, 100);
        txtNipt.Name = "txtNipt";
        txtNipt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtNipt.Properties.Appearance.Options.UseFont = true;
        txtNipt.Size = new System.Drawing.Size(230, 26);
        txtNipt.TabIndex = 5;
        // 
        // label4
        // 
        label4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label4.Appearance.Options.UseFont = true;
        label4.Location = new System.Drawing.Point(15, 143);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(170, 19);
        label4.TabIndex = 6;
        label4.Text = "Adresa:";
        // 
        // txtAddress
        // 
        txtAddress.Location = new System.Drawing.Point(190, 140);
        txtAddress.Name = "txtAddress";
        txtAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtAddress.Properties.Appearance.Options.UseFont = true;
        txtAddress.Size = new System.Drawing.Size(230, 26);
        txtAddress.TabIndex = 7;
        // 
        // label5
        // 
        label5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label5.Appearance.Options.UseFont = true;
        label5.Location = new System.Drawing.Point(15, 183);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(170, 19);
        label5.TabIndex = 8;
        label5.Text = "Mobile";
        // 
        // txtMobile
        // 
        txtMobile.Location = new System.Drawing.Point(190, 180);
        txtMobile.Name = "txtMobile";
        txtMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtMobile.Properties.Appearance.Options.UseFont = true;
        txtMobile.Size = new System.Drawing.Size(230, 26);
        txtMobile.TabIndex = 9;
        // 
        // FrmClients
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1000, 600);
        Controls.Add(gridControl1);
        Controls.Add(panelControl1);
        Controls.Add(ribbon);
        Name = "FrmClients";
        Ribbon = ribbon;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Klientet";
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        Load += FrmClients_Load;
        ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtSearchRepo).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
        ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxIdType.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNipt.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtAddress.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtMobile.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
    private DevExpress.XtraBars.BarButtonItem btnSearch;
    private DevExpress.XtraBars.BarButtonItem btnAdd;
    private DevExpress.XtraBars.BarButtonItem btnEdit;
    private DevExpress.XtraBars.BarButtonItem btnDelete;
    private DevExpress.XtraBars.BarEditItem txtSearch;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit txtSearchRepo;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn CClientId;
    private DevExpress.XtraGrid.Columns.GridColumn CName;
    private DevExpress.XtraGrid.Columns.GridColumn CIdType;
    private DevExpress.XtraGrid.Columns.GridColumn CNipt;
    private DevExpress.XtraGrid.Columns.GridColumn CAddress;
    private DevExpress.XtraGrid.Columns.GridColumn CMobile;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.TextEdit txtName;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.ComboBoxEdit cbxIdType;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.TextEdit txtNipt;
    private DevExpress.XtraEditors.LabelControl label4;
    private DevExpress.XtraEditors.TextEdit txtAddress;
    private DevExpress.XtraEditors.LabelControl label5;
    private DevExpress.XtraEditors.TextEdit txtMobile;
}
