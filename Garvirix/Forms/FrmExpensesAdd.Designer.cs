namespace Garvirix.Forms;

partial class FrmExpensesAdd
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExpensesAdd));
        panelControl1 = new DevExpress.XtraEditors.PanelControl();
        txtAmount = new DevExpress.XtraEditors.CalcEdit();
        panelControl2 = new DevExpress.XtraEditors.PanelControl();
        BtnCancel = new DevExpress.XtraEditors.SimpleButton();
        BtnAdd = new DevExpress.XtraEditors.SimpleButton();
        label2 = new DevExpress.XtraEditors.LabelControl();
        label4 = new DevExpress.XtraEditors.LabelControl();
        label3 = new DevExpress.XtraEditors.LabelControl();
        label1 = new DevExpress.XtraEditors.LabelControl();
        txtDescription = new DevExpress.XtraEditors.MemoEdit();
        cbxCategories = new DevExpress.XtraEditors.ComboBoxEdit();
        cbxCreatedOn = new DevExpress.XtraEditors.DateEdit();
        ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtAmount.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
        panelControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxCategories.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxCreatedOn.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxCreatedOn.Properties.CalendarTimeProperties).BeginInit();
        SuspendLayout();
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(txtAmount);
        panelControl1.Controls.Add(panelControl2);
        panelControl1.Controls.Add(label2);
        panelControl1.Controls.Add(label4);
        panelControl1.Controls.Add(label3);
        panelControl1.Controls.Add(label1);
        panelControl1.Controls.Add(txtDescription);
        panelControl1.Controls.Add(cbxCategories);
        panelControl1.Controls.Add(cbxCreatedOn);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        panelControl1.Location = new System.Drawing.Point(0, 0);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(398, 353);
        panelControl1.TabIndex = 0;
        // 
        // txtAmount
        // 
        txtAmount.Location = new System.Drawing.Point(117, 99);
        txtAmount.Name = "txtAmount";
        txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        txtAmount.Properties.Appearance.Options.UseFont = true;
        txtAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        txtAmount.Size = new System.Drawing.Size(250, 26);
        txtAmount.TabIndex = 10;
        // 
        // panelControl2
        // 
        panelControl2.Controls.Add(BtnCancel);
        panelControl2.Controls.Add(BtnAdd);
        panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
        panelControl2.Location = new System.Drawing.Point(2, 291);
        panelControl2.Name = "panelControl2";
        panelControl2.Size = new System.Drawing.Size(394, 60);
        panelControl2.TabIndex = 9;
        // 
        // BtnCancel
        // 
        BtnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        BtnCancel.Appearance.Options.UseFont = true;
        BtnCancel.Location = new System.Drawing.Point(265, 14);
        BtnCancel.Name = "BtnCancel";
        BtnCancel.Size = new System.Drawing.Size(100, 35);
        BtnCancel.TabIndex = 101;
        BtnCancel.Text = "Anulo";
        BtnCancel.Click += BtnCancel_Click;
        // 
        // BtnAdd
        // 
        BtnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        BtnAdd.Appearance.Options.UseFont = true;
        BtnAdd.Location = new System.Drawing.Point(115, 14);
        BtnAdd.Name = "BtnAdd";
        BtnAdd.Size = new System.Drawing.Size(140, 35);
        BtnAdd.TabIndex = 100;
        BtnAdd.Text = "Shto";
        BtnAdd.Click += BtnAdd_Click;
        // 
        // label2
        // 
        label2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label2.Appearance.Options.UseFont = true;
        label2.Location = new System.Drawing.Point(20, 61);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(72, 19);
        label2.TabIndex = 3;
        label2.Text = "Kategoria:";
        // 
        // label4
        // 
        label4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label4.Appearance.Options.UseFont = true;
        label4.Location = new System.Drawing.Point(20, 148);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(81, 19);
        label4.TabIndex = 2;
        label4.Text = "Pershkrimi:";
        // 
        // label3
        // 
        label3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label3.Appearance.Options.UseFont = true;
        label3.Location = new System.Drawing.Point(20, 102);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(55, 19);
        label3.TabIndex = 1;
        label3.Text = "Shuma:";
        // 
        // label1
        // 
        label1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label1.Appearance.Options.UseFont = true;
        label1.Location = new System.Drawing.Point(20, 23);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(38, 19);
        label1.TabIndex = 0;
        label1.Text = "Data:";
        // 
        // txtDescription
        // 
        txtDescription.Location = new System.Drawing.Point(20, 173);
        txtDescription.Name = "txtDescription";
        txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        txtDescription.Properties.Appearance.Options.UseFont = true;
        txtDescription.Size = new System.Drawing.Size(347, 103);
        txtDescription.TabIndex = 4;
        // 
        // cbxCategories
        // 
        cbxCategories.Location = new System.Drawing.Point(117, 58);
        cbxCategories.Name = "cbxCategories";
        cbxCategories.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        cbxCategories.Properties.Appearance.Options.UseFont = true;
        cbxCategories.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxCategories.Size = new System.Drawing.Size(250, 26);
        cbxCategories.TabIndex = 2;
        // 
        // cbxCreatedOn
        // 
        cbxCreatedOn.EditValue = new DateTime(2022, 9, 27, 14, 51, 58, 611);
        cbxCreatedOn.Location = new System.Drawing.Point(117, 15);
        cbxCreatedOn.Name = "cbxCreatedOn";
        cbxCreatedOn.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        cbxCreatedOn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        cbxCreatedOn.Properties.Appearance.Options.UseFont = true;
        cbxCreatedOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxCreatedOn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxCreatedOn.Properties.DisplayFormat.FormatString = "";
        cbxCreatedOn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        cbxCreatedOn.Properties.EditFormat.FormatString = "";
        cbxCreatedOn.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        cbxCreatedOn.Properties.MaskSettings.Set("mask", "dd/MM/yyyy  HH:mm");
        cbxCreatedOn.Properties.UseMaskAsDisplayFormat = true;
        cbxCreatedOn.Size = new System.Drawing.Size(250, 26);
        cbxCreatedOn.TabIndex = 1;
        // 
        // FrmExpensesAdd
        // 
        AcceptButton = BtnAdd;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(398, 353);
        Controls.Add(panelControl1);
        IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("FrmExpensesAdd.IconOptions.SvgImage");
        MaximizeBox = false;
        MaximumSize = new System.Drawing.Size(400, 385);
        MinimizeBox = false;
        MinimumSize = new System.Drawing.Size(400, 385);
        Name = "FrmExpensesAdd";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Shto";
        Load += FrmExpensesAddNew_Load;
        ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txtAmount.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
        panelControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxCategories.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxCreatedOn.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxCreatedOn.Properties).EndInit();
        ResumeLayout(false);
    }

    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.LabelControl label4;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.MemoEdit txtDescription;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.SimpleButton BtnCancel;
    private DevExpress.XtraEditors.SimpleButton BtnAdd;
    private DevExpress.XtraEditors.ComboBoxEdit cbxCategories;
    private DevExpress.XtraEditors.DateEdit cbxCreatedOn;
    private DevExpress.XtraEditors.CalcEdit txtAmount;
}
