namespace Garvirix.Forms;

partial class FrmPrinters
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
        CPrinterId = new DevExpress.XtraGrid.Columns.GridColumn();
        CName = new DevExpress.XtraGrid.Columns.GridColumn();
        CReference = new DevExpress.XtraGrid.Columns.GridColumn();
        CWidth = new DevExpress.XtraGrid.Columns.GridColumn();
        panelControl1 = new DevExpress.XtraEditors.PanelControl();
        label1 = new DevExpress.XtraEditors.LabelControl();
        txtName = new DevExpress.XtraEditors.TextEdit();
        label2 = new DevExpress.XtraEditors.LabelControl();
        cbxReference = new DevExpress.XtraEditors.ComboBoxEdit();
        label3 = new DevExpress.XtraEditors.LabelControl();
        txtWidth = new DevExpress.XtraEditors.TextEdit();
        ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxReference.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtWidth.Properties).BeginInit();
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
        gridControl1.Size = new System.Drawing.Size(500, 442);
        gridControl1.TabIndex = 1;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
        // 
        // gridView1
        // 
        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CPrinterId, CName, CReference, CWidth });
        gridView1.GridControl = gridControl1;
        gridView1.Name = "gridView1";
        gridView1.OptionsBehavior.Editable = false;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.OptionsView.ShowIndicator = false;
        gridView1.SelectionChanged += GridView1_SelectionChanged;
        // 
        // CPrinterId
        // 
        CPrinterId.Caption = "PrinterId";
        CPrinterId.FieldName = "PrinterId";
        CPrinterId.Name = "CPrinterId";
        // 
        // CName
        // 
        CName.Caption = "Emri";
        CName.FieldName = "Name";
        CName.Name = "CName";
        CName.Visible = true;
        CName.VisibleIndex = 0;
        // 
        // CReference
        // 
        CReference.Caption = "Printer";
        CReference.FieldName = "Reference";
        CReference.Name = "CReference";
        CReference.Visible = true;
        CReference.VisibleIndex = 1;
        // 
        // CWidth
        // 
        CWidth.AppearanceCell.Options.UseTextOptions = true;
        CWidth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        CWidth.AppearanceHeader.Options.UseTextOptions = true;
        CWidth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        CWidth.Caption = "GjeresiaPrinterit";
        CWidth.DisplayFormat.FormatString = "n0";
        CWidth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        CWidth.FieldName = "Width";
        CWidth.Name = "CWidth";
        CWidth.Visible = true;
        CWidth.VisibleIndex = 2;
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(label1);
        panelControl1.Controls.Add(txtName);
        panelControl1.Controls.Add(label2);
        panelControl1.Controls.Add(cbxReference);
        panelControl1.Controls.Add(label3);
        panelControl1.Controls.Add(txtWidth);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
        panelControl1.Location = new System.Drawing.Point(500, 158);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(400, 442);
        panelControl1.TabIndex = 2;
        // 
        // label1
        // 
        label1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label1.Appearance.Options.UseFont = true;
        label1.Location = new System.Drawing.Point(15, 23);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(90, 19);
        label1.TabIndex = 0;
        label1.Text = "Emri:";
        // 
        // txtName
        // 
        txtName.Location = new System.Drawing.Point(110, 20);
        txtName.Name = "txtName";
        txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtName.Properties.Appearance.Options.UseFont = true;
        txtName.Size = new System.Drawing.Size(270, 26);
        txtName.TabIndex = 1;
        // 
        // label2
        // 
        label2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label2.Appearance.Options.UseFont = true;
        label2.Location = new System.Drawing.Point(15, 63);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(90, 19);
        label2.TabIndex = 2;
        label2.Text = "Printer:";
        // 
        // cbxReference
        // 
        cbxReference.Location = new System.Drawing.Point(110, 60);
        cbxReference.Name = "cbxReference";
        cbxReference.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        cbxReference.Properties.Appearance.Options.UseFont = true;
        cbxReference.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxReference.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxReference.Size = new System.Drawing.Size(270, 26);
        cbxReference.TabIndex = 3;
        // 
        // label3
        // 
        label3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label3.Appearance.Options.UseFont = true;
        label3.Location = new System.Drawing.Point(15, 103);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(90, 19);
        label3.TabIndex = 4;
        label3.Text = "Gjeresi:";
        // 
        // txtWidth
        // 
        txtWidth.Location = new System.Drawing.Point(110, 100);
        txtWidth.Name = "txtWidth";
        txtWidth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtWidth.Properties.Appearance.Options.UseFont = true;
        txtWidth.Text = "80";
        txtWidth.Size = new System.Drawing.Size(270, 26);
        txtWidth.TabIndex = 5;
        // 
        // FrmPrinters
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(900, 600);
        Controls.Add(gridControl1);
        Controls.Add(panelControl1);
        Controls.Add(ribbon);
        Name = "FrmPrinters";
        Ribbon = ribbon;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Printerat";
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        Load += FrmPrinters_Load;
        ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
        ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxReference.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtWidth.Properties).EndInit();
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
    private DevExpress.XtraGrid.Columns.GridColumn CPrinterId;
    private DevExpress.XtraGrid.Columns.GridColumn CName;
    private DevExpress.XtraGrid.Columns.GridColumn CReference;
    private DevExpress.XtraGrid.Columns.GridColumn CWidth;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.TextEdit txtName;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.ComboBoxEdit cbxReference;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.TextEdit txtWidth;
}
