namespace Garvirix.Forms;

partial class FrmUserPayment
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        panelControl1 = new DevExpress.XtraEditors.PanelControl();
        label1 = new DevExpress.XtraEditors.LabelControl();
        lblUsername = new DevExpress.XtraEditors.LabelControl();
        label2 = new DevExpress.XtraEditors.LabelControl();
        lblDate = new DevExpress.XtraEditors.LabelControl();
        label3 = new DevExpress.XtraEditors.LabelControl();
        lblAmount = new DevExpress.XtraEditors.LabelControl();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        CProduct = new DevExpress.XtraGrid.Columns.GridColumn();
        CQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
        CPrice = new DevExpress.XtraGrid.Columns.GridColumn();
        CValue = new DevExpress.XtraGrid.Columns.GridColumn();
        panelControl2 = new DevExpress.XtraEditors.PanelControl();
        BtnClose = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
        panelControl2.SuspendLayout();
        SuspendLayout();
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(label1);
        panelControl1.Controls.Add(lblUsername);
        panelControl1.Controls.Add(label2);
        panelControl1.Controls.Add(lblDate);
        panelControl1.Controls.Add(label3);
        panelControl1.Controls.Add(lblAmount);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
        panelControl1.Location = new System.Drawing.Point(0, 0);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(500, 110);
        panelControl1.TabIndex = 0;
        // 
        // label1
        // 
        label1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label1.Appearance.Options.UseFont = true;
        label1.Location = new System.Drawing.Point(15, 12);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(300, 19);
        label1.TabIndex = 0;
        label1.Text = "User";
        // 
        // lblUsername
        // 
        lblUsername.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        lblUsername.Appearance.Options.UseFont = true;
        lblUsername.Location = new System.Drawing.Point(320, 12);
        lblUsername.Name = "lblUsername";
        lblUsername.Size = new System.Drawing.Size(165, 19);
        lblUsername.TabIndex = 1;
        // 
        // label2
        // 
        label2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label2.Appearance.Options.UseFont = true;
        label2.Location = new System.Drawing.Point(15, 43);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(300, 19);
        label2.TabIndex = 2;
        label2.Text = "Data/Ora:";
        // 
        // lblDate
        // 
        lblDate.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        lblDate.Appearance.Options.UseFont = true;
        lblDate.Location = new System.Drawing.Point(320, 43);
        lblDate.Name = "lblDate";
        lblDate.Size = new System.Drawing.Size(165, 19);
        lblDate.TabIndex = 3;
        // 
        // label3
        // 
        label3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label3.Appearance.Options.UseFont = true;
        label3.Location = new System.Drawing.Point(15, 74);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(300, 19);
        label3.TabIndex = 4;
        label3.Text = "Pagesa për tu likujduar nga punonjësi";
        // 
        // lblAmount
        // 
        lblAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        lblAmount.Appearance.Options.UseFont = true;
        lblAmount.Location = new System.Drawing.Point(320, 74);
        lblAmount.Name = "lblAmount";
        lblAmount.Size = new System.Drawing.Size(165, 19);
        lblAmount.TabIndex = 5;
        // 
        // gridControl1
        // 
        gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        gridControl1.Location = new System.Drawing.Point(0, 110);
        gridControl1.MainView = gridView1;
        gridControl1.Name = "gridControl1";
        gridControl1.Size = new System.Drawing.Size(500, 330);
        gridControl1.TabIndex = 1;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
        // 
        // gridView1
        // 
        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CProduct, CQuantity, CPrice, CValue });
        gridView1.GridControl = gridControl1;
        gridView1.Name = "gridView1";
        gridView1.OptionsBehavior.Editable = false;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.OptionsView.ShowIndicator = false;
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
        // CValue
        // 
        CValue.Caption = "Vlera";
        CValue.DisplayFormat.FormatString = "N2";
        CValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        CValue.FieldName = "Value";
        CValue.Name = "CValue";
        CValue.Visible = true;
        CValue.VisibleIndex = 3;
        // 
        // panelControl2
        // 
        panelControl2.Controls.Add(BtnClose);
        panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
        panelControl2.Location = new System.Drawing.Point(0, 440);
        panelControl2.Name = "panelControl2";
        panelControl2.Size = new System.Drawing.Size(500, 60);
        panelControl2.TabIndex = 2;
        // 
        // BtnClose
        // 
        BtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        BtnClose.Appearance.Options.UseFont = true;
        BtnClose.Location = new System.Drawing.Point(385, 14);
        BtnClose.Name = "BtnClose";
        BtnClose.Size = new System.Drawing.Size(100, 35);
        BtnClose.TabIndex = 100;
        BtnClose.Text = "Mbyll";
        BtnClose.Click += BtnClose_Click;
        // 
        // FrmUserPayment
        // 
        AcceptButton = BtnClose;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(500, 500);
        Controls.Add(gridControl1);
        Controls.Add(panelControl1);
        Controls.Add(panelControl2);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FrmUserPayment";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Mbyllje Turni";
        Load += FrmUserPayment_Load;
        ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
        ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
        panelControl2.ResumeLayout(false);
        ResumeLayout(false);
    }

    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.LabelControl lblUsername;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.LabelControl lblDate;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.LabelControl lblAmount;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn CProduct;
    private DevExpress.XtraGrid.Columns.GridColumn CQuantity;
    private DevExpress.XtraGrid.Columns.GridColumn CPrice;
    private DevExpress.XtraGrid.Columns.GridColumn CValue;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.SimpleButton BtnClose;
}
