namespace Garvirix.Forms;

partial class FrmAbout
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
        lblProduct = new DevExpress.XtraEditors.LabelControl();
        lblVersion = new DevExpress.XtraEditors.LabelControl();
        label1 = new DevExpress.XtraEditors.LabelControl();
        lblExpiresOn = new DevExpress.XtraEditors.LabelControl();
        linkAbout = new System.Windows.Forms.LinkLabel();
        BtnClose = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        SuspendLayout();
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(lblProduct);
        panelControl1.Controls.Add(lblVersion);
        panelControl1.Controls.Add(label1);
        panelControl1.Controls.Add(lblExpiresOn);
        panelControl1.Controls.Add(linkAbout);
        panelControl1.Controls.Add(BtnClose);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        panelControl1.Location = new System.Drawing.Point(0, 0);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(398, 243);
        panelControl1.TabIndex = 0;
        // 
        // lblProduct
        // 
        lblProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
        lblProduct.Appearance.Options.UseFont = true;
        lblProduct.Location = new System.Drawing.Point(20, 20);
        lblProduct.Name = "lblProduct";
        lblProduct.Size = new System.Drawing.Size(350, 33);
        lblProduct.TabIndex = 0;
        lblProduct.Text = "POSI";
        // 
        // lblVersion
        // 
        lblVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        lblVersion.Appearance.Options.UseFont = true;
        lblVersion.Location = new System.Drawing.Point(20, 65);
        lblVersion.Name = "lblVersion";
        lblVersion.Size = new System.Drawing.Size(350, 19);
        lblVersion.TabIndex = 1;
        // 
        // label1
        // 
        label1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label1.Appearance.Options.UseFont = true;
        label1.Location = new System.Drawing.Point(20, 100);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(190, 19);
        label1.TabIndex = 2;
        label1.Text = "MbarimiAbonimit1";
        // 
        // lblExpiresOn
        // 
        lblExpiresOn.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        lblExpiresOn.Appearance.Options.UseFont = true;
        lblExpiresOn.Location = new System.Drawing.Point(215, 100);
        lblExpiresOn.Name = "lblExpiresOn";
        lblExpiresOn.Size = new System.Drawing.Size(155, 19);
        lblExpiresOn.TabIndex = 3;
        // 
        // linkAbout
        // 
        linkAbout.Font = new System.Drawing.Font("Tahoma", 12F);
        linkAbout.Location = new System.Drawing.Point(20, 135);
        linkAbout.Name = "linkAbout";
        linkAbout.Size = new System.Drawing.Size(350, 22);
        linkAbout.TabIndex = 4;
        linkAbout.TabStop = true;
        linkAbout.Text = "LinkAbout";
        linkAbout.LinkClicked += LinkAbout_LinkClicked;
        // 
        // BtnClose
        // 
        BtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        BtnClose.Appearance.Options.UseFont = true;
        BtnClose.Location = new System.Drawing.Point(270, 190);
        BtnClose.Name = "BtnClose";
        BtnClose.Size = new System.Drawing.Size(100, 35);
        BtnClose.TabIndex = 5;
        BtnClose.Text = "Mbyll";
        BtnClose.Click += BtnClose_Click;
        // 
        // FrmAbout
        // 
        AcceptButton = BtnClose;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(398, 243);
        Controls.Add(panelControl1);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FrmAbout";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Rreth POSI";
        Load += FrmAbout_Load;
        ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        ResumeLayout(false);
    }

    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.LabelControl lblProduct;
    private DevExpress.XtraEditors.LabelControl lblVersion;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.LabelControl lblExpiresOn;
    private System.Windows.Forms.LinkLabel linkAbout;
    private DevExpress.XtraEditors.SimpleButton BtnClose;
}
