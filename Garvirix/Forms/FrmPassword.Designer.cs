namespace Garvirix.Forms;

partial class FrmPassword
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
        panelControl2 = new DevExpress.XtraEditors.PanelControl();
        BtnCancel = new DevExpress.XtraEditors.SimpleButton();
        BtnSave = new DevExpress.XtraEditors.SimpleButton();
        label1 = new DevExpress.XtraEditors.LabelControl();
        txtOldPassword = new DevExpress.XtraEditors.TextEdit();
        label2 = new DevExpress.XtraEditors.LabelControl();
        txtNewPassword = new DevExpress.XtraEditors.TextEdit();
        label3 = new DevExpress.XtraEditors.LabelControl();
        txtConfirmPassword = new DevExpress.XtraEditors.TextEdit();
        ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
        panelControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtOldPassword.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNewPassword.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtConfirmPassword.Properties).BeginInit();
        SuspendLayout();
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(label1);
        panelControl1.Controls.Add(txtOldPassword);
        panelControl1.Controls.Add(label2);
        panelControl1.Controls.Add(txtNewPassword);
        panelControl1.Controls.Add(label3);
        panelControl1.Controls.Add(txtConfirmPassword);
        panelControl1.Controls.Add(panelControl2);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        panelControl1.Location = new System.Drawing.Point(0, 0);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(420, 210);
        panelControl1.TabIndex = 0;
        // 
        // panelControl2
        // 
        panelControl2.Controls.Add(BtnCancel);
        panelControl2.Controls.Add(BtnSave);
        panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
        panelControl2.Location = new System.Drawing.Point(2, 148);
        panelControl2.Name = "panelControl2";
        panelControl2.Size = new System.Drawing.Size(416, 60);
        panelControl2.TabIndex = 99;
        // 
        // BtnCancel
        // 
        BtnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        BtnCancel.Appearance.Options.UseFont = true;
        BtnCancel.Location = new System.Drawing.Point(285, 14);
        BtnCancel.Name = "BtnCancel";
        BtnCancel.Size = new System.Drawing.Size(100, 35);
        BtnCancel.TabIndex = 101;
        BtnCancel.Text = "Anulo";
        BtnCancel.Click += BtnCancel_Click;
        // 
        // BtnSave
        // 
        BtnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        BtnSave.Appearance.Options.UseFont = true;
        BtnSave.Location = new System.Drawing.Point(135, 14);
        BtnSave.Name = "BtnSave";
        BtnSave.Size = new System.Drawing.Size(140, 35);
        BtnSave.TabIndex = 100;
        BtnSave.Text = "Save";
        BtnSave.Click += BtnSave_Click;
        // 
        // label1
        // 
        label1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label1.Appearance.Options.UseFont = true;
        label1.Location = new System.Drawing.Point(20, 23);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(145, 19);
        label1.TabIndex = 0;
        label1.Text = "Fjalekalimi:";
        // 
        // txtOldPassword
        // 
        txtOldPassword.Location = new System.Drawing.Point(190, 20);
        txtOldPassword.Name = "txtOldPassword";
        txtOldPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtOldPassword.Properties.Appearance.Options.UseFont = true;
        txtOldPassword.Properties.PasswordChar = '*';
        txtOldPassword.Size = new System.Drawing.Size(205, 26);
        txtOldPassword.TabIndex = 1;
        // 
        // label2
        // 
        label2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label2.Appearance.Options.UseFont = true;
        label2.Location = new System.Drawing.Point(20, 63);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(145, 19);
        label2.TabIndex = 2;
        label2.Text = "Fjalëkalim i Ri:";
        // 
        // txtNewPassword
        // 
        txtNewPassword.Location = new System.Drawing.Point(190, 60);
        txtNewPassword.Name = "txtNewPassword";
        txtNewPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtNewPassword.Properties.Appearance.Options.UseFont = true;
        txtNewPassword.Properties.PasswordChar = '*';
        txtNewPassword.Size = new System.Drawing.Size(205, 26);
        txtNewPassword.TabIndex = 3;
        // 
        // label3
        // 
        label3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label3.Appearance.Options.UseFont = true;
        label3.Location = new System.Drawing.Point(20, 103);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(145, 19);
        label3.TabIndex = 4;
        label3.Text = "ConfirmPassword";
        // 
        // txtConfirmPassword
        // 
        txtConfirmPassword.Location = new System.Drawing.Point(190, 100);
        txtConfirmPassword.Name = "txtConfirmPassword";
        txtConfirmPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtConfirmPassword.Properties.Appearance.Options.UseFont = true;
        txtConfirmPassword.Properties.PasswordChar = '*';
        txtConfirmPassword.Size = new System.Drawing.Size(205, 26);
        txtConfirmPassword.TabIndex = 5;
        // 
        // FrmPassword
        // 
        AcceptButton = BtnSave;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(420, 210);
        Controls.Add(panelControl1);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FrmPassword";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Ndryshoni Fjalëkalimin";
        Load += FrmPassword_Load;
        ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
        panelControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)txtOldPassword.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNewPassword.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtConfirmPassword.Properties).EndInit();
        ResumeLayout(false);
    }

    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.SimpleButton BtnCancel;
    private DevExpress.XtraEditors.SimpleButton BtnSave;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.TextEdit txtOldPassword;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.TextEdit txtNewPassword;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.TextEdit txtConfirmPassword;
}
