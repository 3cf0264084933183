namespace Garvirix.Forms;

partial class FrmMessageBox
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
        txtMessage = new System.Windows.Forms.TextBox();
        panelControl1 = new DevExpress.XtraEditors.PanelControl();
        BtnClose = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        SuspendLayout();
        // 
        // txtMessage
        // 
        txtMessage.Dock = System.Windows.Forms.DockStyle.Fill;
        txtMessage.Font = new System.Drawing.Font("Tahoma", 11F);
        txtMessage.Location = new System.Drawing.Point(0, 0);
        txtMessage.Multiline = true;
        txtMessage.Name = "txtMessage";
        txtMessage.ReadOnly = true;
        txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        txtMessage.Size = new System.Drawing.Size(600, 420);
        txtMessage.TabIndex = 0;
        txtMessage.WordWrap = false;
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(BtnClose);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
        panelControl1.Location = new System.Drawing.Point(0, 420);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(600, 60);
        panelControl1.TabIndex = 1;
        // 
        // BtnClose
        // 
        BtnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        BtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        BtnClose.Appearance.Options.UseFont = true;
        BtnClose.Location = new System.Drawing.Point(485, 14);
        BtnClose.Name = "BtnClose";
        BtnClose.Size = new System.Drawing.Size(100, 35);
        BtnClose.TabIndex = 100;
        BtnClose.Text = "Mbyll";
        BtnClose.Click += BtnClose_Click;
        // 
        // FrmMessageBox
        // 
        AcceptButton = BtnClose;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = BtnClose;
        ClientSize = new System.Drawing.Size(600, 480);
        Controls.Add(txtMessage);
        Controls.Add(panelControl1);
        MinimizeBox = false;
        Name = "FrmMessageBox";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Load += FrmMessageBox_Load;
        ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    private System.Windows.Forms.TextBox txtMessage;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.SimpleButton BtnClose;
}
