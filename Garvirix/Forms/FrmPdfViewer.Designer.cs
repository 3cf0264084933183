namespace Garvirix.Forms;

partial class FrmPdfViewer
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
        lblFile = new DevExpress.XtraEditors.LabelControl();
        lblPages = new DevExpress.XtraEditors.LabelControl();
        BtnOpen = new DevExpress.XtraEditors.SimpleButton();
        BtnClose = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        SuspendLayout();
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(lblFile);
        panelControl1.Controls.Add(lblPages);
        panelControl1.Controls.Add(BtnOpen);
        panelControl1.Controls.Add(BtnClose);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        panelControl1.Location = new System.Drawing.Point(0, 0);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(398, 173);
        panelControl1.TabIndex = 0;
        // 
        // lblFile
        // 
        lblFile.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        lblFile.Appearance.Options.UseFont = true;
        lblFile.Location = new System.Drawing.Point(20, 20);
        lblFile.Name = "lblFile";
        lblFile.Size = new System.Drawing.Size(290, 19);
        lblFile.TabIndex = 0;
        // 
        // lblPages
        // 
        lblPages.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        lblPages.Appearance.Options.UseFont = true;
        lblPages.Location = new System.Drawing.Point(320, 20);
        lblPages.Name = "lblPages";
        lblPages.Size = new System.Drawing.Size(60, 19);
        lblPages.TabIndex = 1;
        lblPages.Text = "0";
        // 
        // BtnOpen
        // 
        BtnOpen.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        BtnOpen.Appearance.Options.UseFont = true;
        BtnOpen.Location = new System.Drawing.Point(20, 70);
        BtnOpen.Name = "BtnOpen";
        BtnOpen.Size = new System.Drawing.Size(360, 40);
        BtnOpen.TabIndex = 2;
        BtnOpen.Text = "Manual Përdorimi";
        BtnOpen.Click += BtnOpen_Click;
        // 
        // BtnClose
        // 
        BtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        BtnClose.Appearance.Options.UseFont = true;
        BtnClose.Location = new System.Drawing.Point(280, 125);
        BtnClose.Name = "BtnClose";
        BtnClose.Size = new System.Drawing.Size(100, 35);
        BtnClose.TabIndex = 3;
        BtnClose.Text = "Mbyll";
        BtnClose.Click += BtnClose_Click;
        // 
        // FrmPdfViewer
        // 
        AcceptButton = BtnOpen;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(398, 173);
        Controls.Add(panelControl1);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FrmPdfViewer";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Manual Përdorimi";
        Load += FrmPdfViewer_Load;
        ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        ResumeLayout(false);
    }

    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.LabelControl lblFile;
    private DevExpress.XtraEditors.LabelControl lblPages;
    private DevExpress.XtraEditors.SimpleButton BtnOpen;
    private DevExpress.XtraEditors.SimpleButton BtnClose;
}
