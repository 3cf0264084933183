namespace Garvirix.Forms;

partial class FrmTablesAdd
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
        txtName = new DevExpress.XtraEditors.TextEdit();
        label2 = new DevExpress.XtraEditors.LabelControl();
        spWidth = new DevExpress.XtraEditors.SpinEdit();
        label3 = new DevExpress.XtraEditors.LabelControl();
        spHeight = new DevExpress.XtraEditors.SpinEdit();
        panelControl2 = new DevExpress.XtraEditors.PanelControl();
        BtnAdd = new DevExpress.XtraEditors.SimpleButton();
        BtnCancel = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)spWidth.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)spHeight.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
        panelControl2.SuspendLayout();
        SuspendLayout();
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(label1);
        panelControl1.Controls.Add(txtName);
        panelControl1.Controls.Add(label2);
        panelControl1.Controls.Add(spWidth);
        panelControl1.Controls.Add(label3);
        panelControl1.Controls.Add(spHeight);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        panelControl1.Location = new System.Drawing.Point(0, 0);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(398, 213);
        panelControl1.TabIndex = 0;
        // 
        // label1
        // 
        label1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label1.Appearance.Options.UseFont = true;
        label1.Location = new System.Drawing.Point(20, 23);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(90, 19);
        label1.TabIndex = 0;
        label1.Text = "Emri:";
        // 
        // txtName
        // 
        txtName.Location = new System.Drawing.Point(117, 20);
        txtName.Name = "txtName";
        txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtName.Properties.Appearance.Options.UseFont = true;
        txtName.Size = new System.Drawing.Size(250, 26);
        txtName.TabIndex = 1;
        // 
        // label2
        // 
        label2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label2.Appearance.Options.UseFont = true;
        label2.Location = new System.Drawing.Point(20, 68);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(90, 19);
        label2.TabIndex = 2;
        label2.Text = "Gjeresi:";
        // 
        // spWidth
        // 
        spWidth.EditValue = 120m;
        spWidth.Location = new System.Drawing.Point(117, 65);
        spWidth.Name = "spWidth";
        spWidth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        spWidth.Properties.Appearance.Options.UseFont = true;
        spWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        spWidth.Size = new System.Drawing.Size(250, 26);
        spWidth.TabIndex = 3;
        // 
        // label3
        // 
        label3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label3.Appearance.Options.UseFont = true;
        label3.Location = new System.Drawing.Point(20, 113);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(90, 19);
        label3.TabIndex = 4;
        label3.Text = "Gjatesi:";
        // 
        // spHeight
        // 
        spHeight.EditValue = 80m;
        spHeight.Location = new System.Drawing.Point(117, 110);
        spHeight.Name = "spHeight";
        spHeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        spHeight.Properties.Appearance.Options.UseFont = true;
        spHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        spHeight.Size = new System.Drawing.Size(250, 26);
        spHeight.TabIndex = 5;
        // 
        // panelControl2
        // 
        panelControl2.Controls.Add(BtnCancel);
        panelControl2.Controls.Add(BtnAdd);
        panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
        panelControl2.Location = new System.Drawing.Point(0, 153);
        panelControl2.Name = "panelControl2";
        panelControl2.Size = new System.Drawing.Size(398, 60);
        panelControl2.TabIndex = 1;
        // 
        // BtnAdd
        // 
        BtnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        BtnAdd.Appearance.Options.UseFont = true;
        BtnAdd.Location = new System.Drawing.Point(115, 14);
        BtnAdd.Name = "BtnAdd";
        BtnAdd.Size = new System.Drawing.Size(140, 35);
        BtnAdd.TabIndex = 100;
        BtnAdd.Text = "Shto";
        BtnAdd.Click += BtnAdd_Click;
        // 
        // BtnCancel
        // 
        BtnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        BtnCancel.Appearance.Options.UseFont = true;
        BtnCancel.Location = new System.Drawing.Point(265, 14);
        BtnCancel.Name = "BtnCancel";
        BtnCancel.Size = new System.Drawing.Size(100, 35);
        BtnCancel.TabIndex = 101;
        BtnCancel.Text = "Anulo";
        BtnCancel.Click += BtnCancel_Click;
        // 
        // FrmTablesAdd
        // 
        AcceptButton = BtnAdd;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(398, 213);
        Controls.Add(panelControl1);
        Controls.Add(panelControl2);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FrmTablesAdd";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Shto Tavoline";
        Load += FrmTablesAdd_Load;
        ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)spWidth.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)spHeight.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
        panelControl2.ResumeLayout(false);
        ResumeLayout(false);
    }

    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.TextEdit txtName;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.SpinEdit spWidth;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.SpinEdit spHeight;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.SimpleButton BtnAdd;
    private DevExpress.XtraEditors.SimpleButton BtnCancel;
}
