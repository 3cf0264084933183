namespace Garvirix.Forms;

partial class FrmTvshs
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
        btnDelete = new DevExpress.XtraBars.BarButtonItem();
        btnRefresh = new DevExpress.XtraBars.BarButtonItem();
        ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        CTvshId = new DevExpress.XtraGrid.Columns.GridColumn();
        CName = new DevExpress.XtraGrid.Columns.GridColumn();
        CPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
        panelControl1 = new DevExpress.XtraEditors.PanelControl();
        label1 = new DevExpress.XtraEditors.LabelControl();
        txtName = new DevExpress.XtraEditors.TextEdit();
        label2 = new DevExpress.XtraEditors.LabelControl();
        txtPercentage = new DevExpress.XtraEditors.TextEdit();
        ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtPercentage.Properties).BeginInit();
        SuspendLayout();
        // 
        // ribbon
        // 
        ribbon.ExpandCollapseItem.Id = 0;
        ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, btnAdd, btnEdit, btnDelete, btnRefresh });
        ribbon.Location = new System.Drawing.Point(0, 0);
        ribbon.MaxItemId = 5;
        ribbon.Name = "ribbon";
        ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
        ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowQatLocationSelector = false;
        ribbon.ShowToolbarCustomizeItem = false;
        ribbon.Size = new System.Drawing.Size(800, 158);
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
        // btnDelete
        // 
        btnDelete.Caption = "Fshi";
        btnDelete.Id = 3;
        btnDelete.Name = "btnDelete";
        btnDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnDelete.ItemClick += BtnDelete_ItemClick;
        // 
        // btnRefresh
        // 
        btnRefresh.Caption = "Rifresko";
        btnRefresh.Id = 4;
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
        ribbonPageGroup1.ItemLinks.Add(btnDelete);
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
        gridControl1.Size = new System.Drawing.Size(450, 442);
        gridControl1.TabIndex = 1;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
        // 
        // gridView1
        // 
        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CTvshId, CName, CPercentage });
        gridView1.GridControl = gridControl1;
        gridView1.Name = "gridView1";
        gridView1.OptionsBehavior.Editable = false;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.OptionsView.ShowIndicator = false;
        gridView1.SelectionChanged += GridView1_SelectionChanged;
        // 
        // CTvshId
        // 
        CTvshId.Caption = "TvshId";
        CTvshId.FieldName = "TvshId";
        CTvshId.Name = "CTvshId";
        // 
        // CName
        // 
        CName.Caption = "Emri";
        CName.FieldName = "Name";
        CName.Name = "CName";
        CName.Visible = true;
        CName.VisibleIndex = 0;
        // 
        // CPercentage
        // 
        CPercentage.AppearanceCell.Options.UseTextOptions = true;
        CPercentage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        CPercentage.AppearanceHeader.Options.UseTextOptions = true;
        CPercentage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        CPercentage.Caption = "Përqindje";
        CPercentage.DisplayFormat.FormatString = "n2";
        CPercentage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        CPercentage.FieldName = "Percentage";
        CPercentage.Name = "CPercentage";
        CPercentage.Visible = true;
        CPercentage.VisibleIndex = 1;
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(label1);
        panelControl1.Controls.Add(txtName);
        panelControl1.Controls.Add(label2);
        panelControl1.Controls.Add(txtPercentage);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
        panelControl1.Location = new System.Drawing.Point(450, 158);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(350, 442);
        panelControl1.TabIndex = 2;
        // 
        // label1
        // 
        label1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label1.Appearance.Options.UseFont = true;
        label1.Location = new System.Drawing.Point(15, 23);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(110, 19);
        label1.TabIndex = 0;
        label1.Text = "Emri:";
        // 
        // txtName
        // 
        txtName.Location = new System.Drawing.Point(130, 20);
        txtName.Name = "txtName";
        txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtName.Properties.Appearance.Options.UseFont = true;
        txtName.Size = new System.Drawing.Size(200, 26);
        txtName.TabIndex = 1;
        // 
        // label2
        // 
        label2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label2.Appearance.Options.UseFont = true;
        label2.Location = new System.Drawing.Point(15, 63);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(110, 19);
        label2.TabIndex = 2;
        label2.Text = "Përqindje:";
        // 
        // txtPercentage
        // 
        txtPercentage.Location = new System.Drawing.Point(130, 60);
        txtPercentage.Name = "txtPercentage";
        txtPercentage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtPercentage.Properties.Appearance.Options.UseFont = true;
        txtPercentage.Size = new System.Drawing.Size(200, 26);
        txtPercentage.TabIndex = 3;
        // 
        // FrmTvshs
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(800, 600);
        Controls.Add(gridControl1);
        Controls.Add(panelControl1);
        Controls.Add(ribbon);
        Name = "FrmTvshs";
        Ribbon = ribbon;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "TVSH";
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        Load += FrmTvshs_Load;
        ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
        ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtPercentage.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
    private DevExpress.XtraBars.BarButtonItem btnAdd;
    private DevExpress.XtraBars.BarButtonItem btnEdit;
    private DevExpress.XtraBars.BarButtonItem btnDelete;
    private DevExpress.XtraBars.BarButtonItem btnRefresh;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn CTvshId;
    private DevExpress.XtraGrid.Columns.GridColumn CName;
    private DevExpress.XtraGrid.Columns.GridColumn CPercentage;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.TextEdit txtName;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.TextEdit txtPercentage;
}
