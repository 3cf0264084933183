namespace Garvirix.Forms;

partial class FrmCategories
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
        btnAdd = new DevExpress.XtraBars.BarButtonItem();
        btnEdit = new DevExpress.XtraBars.BarButtonItem();
        btnRefresh = new DevExpress.XtraBars.BarButtonItem();
        ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        CCategoryId = new DevExpress.XtraGrid.Columns.GridColumn();
        CName = new DevExpress.XtraGrid.Columns.GridColumn();
        CGroup = new DevExpress.XtraGrid.Columns.GridColumn();
        CSort = new DevExpress.XtraGrid.Columns.GridColumn();
        panelControl1 = new DevExpress.XtraEditors.PanelControl();
        label1 = new DevExpress.XtraEditors.LabelControl();
        txtName = new DevExpress.XtraEditors.TextEdit();
        label2 = new DevExpress.XtraEditors.LabelControl();
        cbxGroup = new DevExpress.XtraEditors.ComboBoxEdit();
        label3 = new DevExpress.XtraEditors.LabelControl();
        txtSort = new DevExpress.XtraEditors.TextEdit();
        ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxGroup.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtSort.Properties).BeginInit();
        SuspendLayout();
        // 
        // ribbon
        // 
        ribbon.ExpandCollapseItem.Id = 0;
        ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, btnAdd, btnEdit, btnRefresh });
        ribbon.Location = new System.Drawing.Point(0, 0);
        ribbon.MaxItemId = 4;
        ribbon.Name = "ribbon";
        ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
        ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowQatLocationSelector = false;
        ribbon.ShowToolbarCustomizeItem = false;
        ribbon.Size = new System.Drawing.Size(900, 158);
        ribbon.Toolbar.ShowCustomizeItem = false;
        // 
        // btnAdd
        // 
        btnAdd.Caption = "Shto";
        btnAdd.Id = 1;
        btnAdd.Name = "btnAdd";
        btnAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnAdd.ItemClick += BtnAdd_ItemClick;
        // 
        // btnEdit
        // 
        btnEdit.Caption = "Modifiko";
        btnEdit.Id = 2;
        btnEdit.Name = "btnEdit";
        btnEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnEdit.ItemClick += BtnEdit_ItemClick;
        // 
        // btnRefresh
        // 
        btnRefresh.Caption = "Rifresko";
        btnRefresh.Id = 3;
        btnRefresh.Name = "btnRefresh";
        btnRefresh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnRefresh.ItemClick += BtnRefresh_ItemClick;
        // 
        // ribbonPage1
        // 
        ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
        ribbonPage1.Name = "ribbonPage1";
        ribbonPage1.Text = "Menu";
        // 
        // ribbonPageGroup1
        // 
        ribbonPageGroup1.ItemLinks.Add(btnAdd);
        ribbonPageGroup1.ItemLinks.Add(btnEdit);
        ribbonPageGroup1.ItemLinks.Add(btnRefresh, true);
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
        gridControl1.Size = new System.Drawing.Size(570, 442);
        gridControl1.TabIndex = 1;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
        // 
        // gridView1
        // 
        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CCategoryId, CName, CGroup, CSort });
        gridView1.GridControl = gridControl1;
        gridView1.Name = "gridView1";
        gridView1.OptionsBehavior.Editable = false;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.OptionsView.ShowIndicator = false;
        gridView1.SelectionChanged += GridView1_SelectionChanged;
        // 
        // CCategoryId
        // 
        CCategoryId.Caption = "CategoryId";
        CCategoryId.FieldName = "CategoryId";
        CCategoryId.Name = "CCategoryId";
        // 
        // CName
        // 
        CName.Caption = "Emri";
        CName.FieldName = "Name";
        CName.Name = "CName";
        CName.Visible = true;
        CName.VisibleIndex = 0;
        // 
        // CGroup
        // 
        CGroup.Caption = "Tipi";
        CGroup.FieldName = "Group";
        CGroup.Name = "CGroup";
        CGroup.Visible = true;
        CGroup.VisibleIndex = 1;
        // 
        // CSort
        // 
        CSort.AppearanceCell.Options.UseTextOptions = true;
        CSort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        CSort.AppearanceHeader.Options.UseTextOptions = true;
        CSort.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        CSort.Caption = "Renditja";
        CSort.FieldName = "Sort";
        CSort.Name = "CSort";
        CSort.Visible = true;
        CSort.VisibleIndex = 2;
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(label1);
        panelControl1.Controls.Add(txtName);
        panelControl1.Controls.Add(label2);
        panelControl1.Controls.Add(cbxGroup);
        panelControl1.Controls.Add(label3);
        panelControl1.Controls.Add(txtSort);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
        panelControl1.Location = new System.Drawing.Point(570, 158);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(330, 442);
        panelControl1.TabIndex = 2;
        // 
        // label1
        // 
        label1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label1.Appearance.Options.UseFont = true;
        label1.Location = new System.Drawing.Point(15, 23);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(80, 19);
        label1.TabIndex = 0;
        label1.Text = "Emri:";
        // 
        // txtName
        // 
        txtName.Location = new System.Drawing.Point(100, 20);
        txtName.Name = "txtName";
        txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtName.Properties.Appearance.Options.UseFont = true;
        txtName.Size = new System.Drawing.Size(210, 26);
        txtName.TabIndex = 1;
        // 
        // label2
        // 
        label2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label2.Appearance.Options.UseFont = true;
        label2.Location = new System.Drawing.Point(15, 63);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(80, 19);
        label2.TabIndex = 2;
        label2.Text = "Grupi:";
        // 
        // cbxGroup
        // 
        cbxGroup.Location = new System.Drawing.Point(100, 60);
        cbxGroup.Name = "cbxGroup";
        cbxGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        cbxGroup.Properties.Appearance.Options.UseFont = true;
        cbxGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxGroup.Size = new System.Drawing.Size(210, 26);
        cbxGroup.TabIndex = 3;
        // 
        // label3
        // 
        label3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label3.Appearance.Options.UseFont = true;
        label3.Location = new System.Drawing.Point(15, 103);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(80, 19);
        label3.TabIndex = 4;
        label3.Text = "Renditja:";
        // 
        // txtSort
        // 
        txtSort.Location = new System.Drawing.Point(100, 100);
        txtSort.Name = "txtSort";
        txtSort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtSort.Properties.Appearance.Options.UseFont = true;
        txtSort.Text = "0";
        txtSort.Size = new System.Drawing.Size(210, 26);
        txtSort.TabIndex = 5;
        // 
        // FrmCategories
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(900, 600);
        Controls.Add(gridControl1);
        Controls.Add(panelControl1);
        Controls.Add(ribbon);
        Name = "FrmCategories";
        Ribbon = ribbon;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Kategorite";
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        Load += FrmCategories_Load;
        ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
        ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxGroup.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtSort.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
    private DevExpress.XtraBars.BarButtonItem btnAdd;
    private DevExpress.XtraBars.BarButtonItem btnEdit;
    private DevExpress.XtraBars.BarButtonItem btnRefresh;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn CCategoryId;
    private DevExpress.XtraGrid.Columns.GridColumn CName;
    private DevExpress.XtraGrid.Columns.GridColumn CGroup;
    private DevExpress.XtraGrid.Columns.GridColumn CSort;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.TextEdit txtName;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.ComboBoxEdit cbxGroup;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.TextEdit txtSort;
}
