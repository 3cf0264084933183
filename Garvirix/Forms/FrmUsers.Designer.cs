namespace Garvirix.Forms;

partial class FrmUsers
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
        btnResetBillNo = new DevExpress.XtraBars.BarButtonItem();
        btnCancelShift = new DevExpress.XtraBars.BarButtonItem();
        ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        CUserId = new DevExpress.XtraGrid.Columns.GridColumn();
        CUsername = new DevExpress.XtraGrid.Columns.GridColumn();
        CUserType = new DevExpress.XtraGrid.Columns.GridColumn();
        COperatorCode = new DevExpress.XtraGrid.Columns.GridColumn();
        CTcrCode = new DevExpress.XtraGrid.Columns.GridColumn();
        CActive = new DevExpress.XtraGrid.Columns.GridColumn();
        panelControl1 = new DevExpress.XtraEditors.PanelControl();
        label1 = new DevExpress.XtraEditors.LabelControl();
        txtUsername = new DevExpress.XtraEditors.TextEdit();
        label2 = new DevExpress.XtraEditors.LabelControl();
        txtPassword = new DevExpress.XtraEditors.TextEdit();
        label3 = new DevExpress.XtraEditors.LabelControl();
        cbxUserType = new DevExpress.XtraEditors.ComboBoxEdit();
        label4 = new DevExpress.XtraEditors.LabelControl();
        txtOperatorCode = new DevExpress.XtraEditors.TextEdit();
        label5 = new DevExpress.XtraEditors.LabelControl();
        txtTcrCode = new DevExpress.XtraEditors.TextEdit();
        chkActive = new DevExpress.XtraEditors.CheckEdit();
        ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtUsername.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxUserType.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtOperatorCode.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtTcrCode.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkActive.Properties).BeginInit();
        SuspendLayout();
        // 
        // ribbon
        // 
        ribbon.ExpandCollapseItem.Id = 0;
        ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, btnAdd, btnEdit, btnRefresh, btnResetBillNo, btnCancelShift });
        ribbon.Location = new System.Drawing.Point(0, 0);
        ribbon.MaxItemId = 6;
        ribbon.Name = "ribbon";
        ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
        ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowQatLocationSelector = false;
        ribbon.ShowToolbarCustomizeItem = false;
        ribbon.Size = new System.Drawing.Size(1000, 158);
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
        // btnResetBillNo
        // 
        btnResetBillNo.Caption = "Nr. Fature 1";
        btnResetBillNo.Id = 4;
        btnResetBillNo.Name = "btnResetBillNo";
        btnResetBillNo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnResetBillNo.ItemClick += BtnResetBillNo_ItemClick;
        // 
        // btnCancelShift
        // 
        btnCancelShift.Caption = "AnuloMbylljeTurni";
        btnCancelShift.Id = 5;
        btnCancelShift.Name = "btnCancelShift";
        btnCancelShift.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        btnCancelShift.ItemClick += BtnCancelShift_ItemClick;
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
        ribbonPageGroup1.ItemLinks.Add(btnResetBillNo, true);
        ribbonPageGroup1.ItemLinks.Add(btnCancelShift);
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
        gridControl1.Size = new System.Drawing.Size(600, 442);
        gridControl1.TabIndex = 1;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
        // 
        // gridView1
        // 
        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CUserId, CUsername, CUserType, COperatorCode, CTcrCode, CActive });
        gridView1.GridControl = gridControl1;
        gridView1.Name = "gridView1";
        gridView1.OptionsBehavior.Editable = false;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.OptionsView.ShowIndicator = false;
        gridView1.SelectionChanged += GridView1_SelectionChanged;
        // 
        // CUserId
        // 
        CUserId.Caption = "UserId";
        CUserId.FieldName = "UserId";
        CUserId.Name = "CUserId";
        // 
        // CUsername
        // 
        CUsername.Caption = "Përdoruesi";
        CUsername.FieldName = "Username";
        CUsername.Name = "CUsername";
        CUsername.Visible = true;
        CUsername.VisibleIndex = 0;
        // 
        // CUserType
        // 
        CUserType.Caption = "Tipi";
        CUserType.FieldName = "UserType";
        CUserType.Name = "CUserType";
        CUserType.Visible = true;
        CUserType.VisibleIndex = 1;
        // 
        // COperatorCode
        // 
        COperatorCode.Caption = "Kodi Operatorit";
        COperatorCode.FieldName = "OperatorCode";
        COperatorCode.Name = "COperatorCode";
        COperatorCode.Visible = true;
        COperatorCode.VisibleIndex = 2;
        // 
        // CTcrCode
        // 
        CTcrCode.Caption = "Kodi i Arkes";
        CTcrCode.FieldName = "TCRCode";
        CTcrCode.Name = "CTcrCode";
        CTcrCode.Visible = true;
        CTcrCode.VisibleIndex = 3;
        // 
        // CActive
        // 
        CActive.Caption = "Aktive";
        CActive.FieldName = "Active";
        CActive.Name = "CActive";
        CActive.Visible = true;
        CActive.VisibleIndex = 4;
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(label1);
        panelControl1.Controls.Add(txtUsername);
        panelControl1.Controls.Add(label2);
        panelControl1.Controls.Add(txtPassword);
        panelControl1.Controls.Add(label3);
        panelControl1.Controls.Add(cbxUserType);
        panelControl1.Controls.Add(label4);
        panelControl1.Controls.Add(txtOperatorCode);
        panelControl1.Controls.Add(label5);
        panelControl1.Controls.Add(txtTcrCode);
        panelControl1.Controls.Add(chkActive);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
        panelControl1.Location = new System.Drawing.Point(600, 158);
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
        label1.Size = new System.Drawing.Size(150, 19);
        label1.TabIndex = 0;
        label1.Text = "Përdoruesi";
        // 
        // txtUsername
        // 
        txtUsername.Location = new System.Drawing.Point(170, 20);
        txtUsername.Name = "txtUsername";
        txtUsername.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtUsername.Properties.Appearance.Options.UseFont = true;
        txtUsername.Size = new System.Drawing.Size(210, 26);
        txtUsername.TabIndex = 1;
        // 
        // label2
        // 
        label2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label2.Appearance.Options.UseFont = true;
        label2.Location = new System.Drawing.Point(15, 63);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(150, 19);
        label2.TabIndex = 2;
        label2.Text = "Fjalekalimi:";
        // 
        // txtPassword
        // 
        txtPassword.Location = new System.Drawing.Point(170, 60);
        txtPassword.Name = "txtPassword";
        txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtPassword.Properties.Appearance.Options.UseFont = true;
        txtPassword.Properties.PasswordChar = '*';
        txtPassword.Size = new System.Drawing.Size(210, 26);
        txtPassword.TabIndex = 3;
        // 
        // label3
        // 
        label3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label3.Appearance.Options.UseFont = true;
        label3.Location = new System.Drawing.Point(15, 103);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(150, 19);
        label3.TabIndex = 4;
        label3.Text = "Tipi:";
        // 
        // cbxUserType
        // 
        cbxUserType.Location = new System.Drawing.Point(170, 100);
        cbxUserType.Name = "cbxUserType";
        cbxUserType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        cbxUserType.Properties.Appearance.Options.UseFont = true;
        cbxUserType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxUserType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxUserType.Size = new System.Drawing.Size(210, 26);
        cbxUserType.TabIndex = 5;
        // 
        // label4
        // 
        label4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label4.Appearance.Options.UseFont = true;
        label4.Location = new System.Drawing.Point(15, 143);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(150, 19);
        label4.TabIndex = 6;
        label4.Text = "Kodi Operatorit:";
        // 
        // txtOperatorCode
        // 
        txtOperatorCode.Location = new System.Drawing.Point(170, 140);
        txtOperatorCode.Name = "txtOperatorCode";
        txtOperatorCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtOperatorCode.Properties.Appearance.Options.UseFont = true;
        txtOperatorCode.Size = new System.Drawing.Size(210, 26);
        txtOperatorCode.TabIndex = 7;
        // 
        // label5
        // 
        label5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label5.Appearance.Options.UseFont = true;
        label5.Location = new System.Drawing.Point(15, 183);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(150, 19);
        label5.TabIndex = 8;
        label5.Text = "Kodi i Arkes:";
        // 
        // txtTcrCode
        // 
        txtTcrCode.Location = new System.Drawing.Point(170, 180);
        txtTcrCode.Name = "txtTcrCode";
        txtTcrCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtTcrCode.Properties.Appearance.Options.UseFont = true;
        txtTcrCode.Size = new System.Drawing.Size(210, 26);
        txtTcrCode.TabIndex = 9;
        // 
        // chkActive
        // 
        chkActive.Location = new System.Drawing.Point(15, 220);
        chkActive.Name = "chkActive";
        chkActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        chkActive.Properties.Appearance.Options.UseFont = true;
        chkActive.Properties.Caption = "Aktive";
        chkActive.Checked = true;
        chkActive.Size = new System.Drawing.Size(365, 26);
        chkActive.TabIndex = 10;
        // 
        // FrmUsers
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1000, 600);
        Controls.Add(gridControl1);
        Controls.Add(panelControl1);
        Controls.Add(ribbon);
        Name = "FrmUsers";
        Ribbon = ribbon;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Perdoruesit";
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        Load += FrmUsers_Load;
        ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
        ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txtUsername.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxUserType.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtOperatorCode.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtTcrCode.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkActive.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
    private DevExpress.XtraBars.BarButtonItem btnAdd;
    private DevExpress.XtraBars.BarButtonItem btnEdit;
    private DevExpress.XtraBars.BarButtonItem btnRefresh;
    private DevExpress.XtraBars.BarButtonItem btnResetBillNo;
    private DevExpress.XtraBars.BarButtonItem btnCancelShift;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn CUserId;
    private DevExpress.XtraGrid.Columns.GridColumn CUsername;
    private DevExpress.XtraGrid.Columns.GridColumn CUserType;
    private DevExpress.XtraGrid.Columns.GridColumn COperatorCode;
    private DevExpress.XtraGrid.Columns.GridColumn CTcrCode;
    private DevExpress.XtraGrid.Columns.GridColumn CActive;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.TextEdit txtUsername;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.TextEdit txtPassword;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.ComboBoxEdit cbxUserType;
    private DevExpress.XtraEditors.LabelControl label4;
    private DevExpress.XtraEditors.TextEdit txtOperatorCode;
    private DevExpress.XtraEditors.LabelControl label5;
    private DevExpress.XtraEditors.TextEdit txtTcrCode;
    private DevExpress.XtraEditors.CheckEdit chkActive;
}
