namespace Garvirix.Forms;

partial class FrmPriceCategoryAdd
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
        txtName = new DevExpress.XtraEditors.TextEdit();
        label2 = new DevExpress.XtraEditors.LabelControl();
        cbxType = new DevExpress.XtraEditors.ComboBoxEdit();
        label3 = new DevExpress.XtraEditors.LabelControl();
        txtStartTime = new DevExpress.XtraEditors.TimeEdit();
        label4 = new DevExpress.XtraEditors.LabelControl();
        txtEndTime = new DevExpress.XtraEditors.TimeEdit();
        label5 = new DevExpress.XtraEditors.LabelControl();
        txtSort = new DevExpress.XtraEditors.TextEdit();
        ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
        panelControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxType.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtStartTime.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtEndTime.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtSort.Properties).BeginInit();
        SuspendLayout();
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(label1);
        panelControl1.Controls.Add(txtName);
        panelControl1.Controls.Add(label2);
        panelControl1.Controls.Add(cbxType);
        panelControl1.Controls.Add(label3);
        panelControl1.Controls.Add(txtStartTime);
        panelControl1.Controls.Add(label4);
        panelControl1.Controls.Add(txtEndTime);
        panelControl1.Controls.Add(label5);
        panelControl1.Controls.Add(txtSort);
        panelControl1.Controls.Add(panelControl2);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        panelControl1.Location = new System.Drawing.Point(0, 0);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(420, 290);
        panelControl1.TabIndex = 0;
        // 
        // panelControl2
        // 
        panelControl2.Controls.Add(BtnCancel);
        panelControl2.Controls.Add(BtnSave);
        panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
        panelControl2.Location = new System.Drawing.Point(2, 228);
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
        BtnSave.Text = "Shto";
        BtnSave.Click += BtnSave_Click;
        // 
        // label1
        // 
        label1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label1.Appearance.Options.UseFont = true;
        label1.Location = new System.Drawing.Point(20, 23);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(105, 19);
        label1.TabIndex = 0;
        label1.Text = "Emri:";
        // 
        // txtName
        // 
        txtName.Location = new System.Drawing.Point(150, 20);
        txtName.Name = "txtName";
        txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtName.Properties.Appearance.Options.UseFont = true;
        txtName.Size = new System.Drawing.Size(245, 26);
        txtName.TabIndex = 1;
        // 
        // label2
        // 
        label2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label2.Appearance.Options.UseFont = true;
        label2.Location = new System.Drawing.Point(20, 63);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(105, 19);
        label2.TabIndex = 2;
        label2.Text = "Tipi:";
        // 
        // cbxType
        // 
        cbxType.Location = new System.Drawing.Point(150, 60);
        cbxType.Name = "cbxType";
        cbxType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        cbxType.Properties.Appearance.Options.UseFont = true;
        cbxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxType.Size = new System.Drawing.Size(245, 26);
        cbxType.TabIndex = 3;
        // 
        // label3
        // 
        label3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label3.Appearance.Options.UseFont = true;
        label3.Location = new System.Drawing.Point(20, 103);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(105, 19);
        label3.TabIndex = 4;
        label3.Text = "Fillimi";
        // 
        // txtStartTime
        // 
        txtStartTime.Location = new System.Drawing.Point(150, 100);
        txtStartTime.Name = "txtStartTime";
        txtStartTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtStartTime.Properties.Appearance.Options.UseFont = true;
        txtStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        txtStartTime.Properties.DisplayFormat.FormatString = "HH:mm";
        txtStartTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        txtStartTime.Properties.EditFormat.FormatString = "HH:mm";
        txtStartTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        txtStartTime.Properties.MaskSettings.Set("mask", "HH:mm");
        txtStartTime.Properties.UseMaskAsDisplayFormat = true;
        txtStartTime.Size = new System.Drawing.Size(245, 26);
        txtStartTime.TabIndex = 5;
        // 
        // label4
        // 
        label4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label4.Appearance.Options.UseFont = true;
        label4.Location = new System.Drawing.Point(20, 143);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(105, 19);
        label4.TabIndex = 6;
        label4.Text = "Mbarimi";
        // 
        // txtEndTime
        // 
        txtEndTime.Location = new System.Drawing.Point(150, 140);
        txtEndTime.Name = "txtEndTime";
        txtEndTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtEndTime.Properties.Appearance.Options.UseFont = true;
        txtEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        txtEndTime.Properties.DisplayFormat.FormatString = "HH:mm";
        txtEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        txtEndTime.Properties.EditFormat.FormatString = "HH:mm";
        txtEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        txtEndTime.Properties.MaskSettings.Set("mask", "HH:mm");
        txtEndTime.Properties.UseMaskAsDisplayFormat = true;
        txtEndTime.Size = new System.Drawing.Size(245, 26);
        txtEndTime.TabIndex = 7;
        // 
        // label5
        // 
        label5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label5.Appearance.Options.UseFont = true;
        label5.Location = new System.Drawing.Point(20, 183);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(105, 19);
        label5.TabIndex = 8;
        label5.Text = "Renditja:";
        // 
        // txtSort
        // 
        txtSort.Location = new System.Drawing.Point(150, 180);
        txtSort.Name = "txtSort";
        txtSort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtSort.Properties.Appearance.Options.UseFont = true;
        txtSort.Text = "0";
        txtSort.Size = new System.Drawing.Size(245, 26);
        txtSort.TabIndex = 9;
        // 
        // FrmPriceCategoryAdd
        // 
        AcceptButton = BtnSave;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(420, 290);
        Controls.Add(panelControl1);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FrmPriceCategoryAdd";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "ShtoListCmimesh";
        Load += FrmPriceCategoryAdd_Load;
        ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
        panelControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxType.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtStartTime.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtEndTime.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtSort.Properties).EndInit();
        ResumeLayout(false);
    }

    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.SimpleButton BtnCancel;
    private DevExpress.XtraEditors.SimpleButton BtnSave;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.TextEdit txtName;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.ComboBoxEdit cbxType;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.TimeEdit txtStartTime;
    private DevExpress.XtraEditors.LabelControl label4;
    private DevExpress.XtraEditors.TimeEdit txtEndTime;
    private DevExpress.XtraEditors.LabelControl label5;
    private DevExpress.XtraEditors.TextEdit txtSort;
}
