namespace Garvirix.Forms;

partial class FrmProductsAdd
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
        txtBarcode = new DevExpress.XtraEditors.TextEdit();
        label3 = new DevExpress.XtraEditors.LabelControl();
        cbxCategory = new DevExpress.XtraEditors.ComboBoxEdit();
        label4 = new DevExpress.XtraEditors.LabelControl();
        cbxUnit = new DevExpress.XtraEditors.ComboBoxEdit();
        label5 = new DevExpress.XtraEditors.LabelControl();
        cbxTvsh = new DevExpress.XtraEditors.ComboBoxEdit();
        label6 = new DevExpress.XtraEditors.LabelControl();
        cbxPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
        label7 = new DevExpress.XtraEditors.LabelControl();
        txtSort = new DevExpress.XtraEditors.TextEdit();
        label8 = new DevExpress.XtraEditors.LabelControl();
        txtPrice = new DevExpress.XtraEditors.TextEdit();
        label9 = new DevExpress.XtraEditors.LabelControl();
        txtCost = new DevExpress.XtraEditors.TextEdit();
        label10 = new DevExpress.XtraEditors.LabelControl();
        txtStock = new DevExpress.XtraEditors.TextEdit();
        label11 = new DevExpress.XtraEditors.LabelControl();
        txtMinimum = new DevExpress.XtraEditors.TextEdit();
        label12 = new DevExpress.XtraEditors.LabelControl();
        txtDescription = new DevExpress.XtraEditors.TextEdit();
        label13 = new DevExpress.XtraEditors.LabelControl();
        txtNote = new DevExpress.XtraEditors.TextEdit();
        chkIsForSale = new DevExpress.XtraEditors.CheckEdit();
        chkIsComposite = new DevExpress.XtraEditors.CheckEdit();
        label14 = new DevExpress.XtraEditors.LabelControl();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        CRawMaterialId = new DevExpress.XtraGrid.Columns.GridColumn();
        CIngredient = new DevExpress.XtraGrid.Columns.GridColumn();
        CRate = new DevExpress.XtraGrid.Columns.GridColumn();
        BtnAddIngredient = new DevExpress.XtraEditors.SimpleButton();
        BtnRemoveIngredient = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
        panelControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtBarcode.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxCategory.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxUnit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxTvsh.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxPrinter.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtSort.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtPrice.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCost.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtStock.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtMinimum.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNote.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkIsForSale.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkIsComposite.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        SuspendLayout();
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(label1);
        panelControl1.Controls.Add(txtName);
        panelControl1.Controls.Add(label2);
        panelControl1.Controls.Add(txtBarcode);
        panelControl1.Controls.Add(label3);
        panelControl1.Controls.Add(cbxCategory);
        panelControl1.Controls.Add(label4);
        panelControl1.Controls.Add(cbxUnit);
        panelControl1.Controls.Add(label5);
        panelControl1.Controls.Add(cbxTvsh);
        panelControl1.Controls.Add(label6);
        panelControl1.Controls.Add(cbxPrinter);
        panelControl1.Controls.Add(label7);
        panelControl1.Controls.Add(txtSort);
        panelControl1.Controls.Add(label8);
        panelControl1.Controls.Add(txtPrice);
        panelControl1.Controls.Add(label9);
        panelControl1.Controls.Add(txtCost);
        panelControl1.Controls.Add(label10);
        panelControl1.Controls.Add(txtStock);
        panelControl1.Controls.Add(label11);
        panelControl1.Controls.Add(txtMinimum);
        panelControl1.Controls.Add(label12);
        panelControl1.Controls.Add(txtDescription);
        panelControl1.Controls.Add(label13);
        panelControl1.Controls.Add(txtNote);
        panelControl1.Controls.Add(chkIsForSale);
        panelControl1.Controls.Add(chkIsComposite);
        panelControl1.Controls.Add(label14);
        panelControl1.Controls.Add(gridControl1);
        panelControl1.Controls.Add(BtnAddIngredient);
        panelControl1.Controls.Add(BtnRemoveIngredient);
        panelControl1.Controls.Add(panelControl2);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        panelControl1.Location = new System.Drawing.Point(0, 0);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(780, 600);
        panelControl1.TabIndex = 0;
        // 
        // panelControl2
        // 
        panelControl2.Controls.Add(BtnCancel);
        panelControl2.Controls.Add(BtnSave);
        panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
        panelControl2.Location = new System.Drawing.Point(2, 538);
        panelControl2.Name = "panelControl2";
        panelControl2.Size = new System.Drawing.Size(776, 60);
        panelControl2.TabIndex = 99;
        // 
        // BtnCancel
        // 
        BtnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        BtnCancel.Appearance.Options.UseFont = true;
        BtnCancel.Location = new System.Drawing.Point(645, 14);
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
        BtnSave.Location = new System.Drawing.Point(495, 14);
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
        label1.Size = new System.Drawing.Size(125, 19);
        label1.TabIndex = 0;
        label1.Text = "Emri:";
        // 
        // txtName
        // 
        txtName.Location = new System.Drawing.Point(150, 20);
        txtName.Name = "txtName";
        txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtName.Properties.Appearance.Options.UseFont = true;
        txtName.Size = new System.Drawing.Size(220, 26);
        txtName.TabIndex = 1;
        // 
        // label2
        // 
        label2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label2.Appearance.Options.UseFont = true;
        label2.Location = new System.Drawing.Point(20, 63);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(125, 19);
        label2.TabIndex = 2;
        label2.Text = "Barkodi:";
        // 
        // txtBarcode
        // 
        txtBarcode.Location = new System.Drawing.Point(150, 60);
        txtBarcode.Name = "txtBarcode";
        txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtBarcode.Properties.Appearance.Options.UseFont = true;
        txtBarcode.Size = new System.Drawing.Size(220, 26);
        txtBarcode.TabIndex = 3;
        // 
        // label3
        // 
        label3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label3.Appearance.Options.UseFont = true;
        label3.Location = new System.Drawing.Point(20, 103);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(125, 19);
        label3.TabIndex = 4;
        label3.Text = "Kategoria:";
        // 
        // cbxCategory
        // 
        cbxCategory.Location = new System.Drawing.Point(150, 100);
        cbxCategory.Name = "cbxCategory";
        cbxCategory.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        cbxCategory.Properties.Appearance.Options.UseFont = true;
        cbxCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxCategory.Size = new System.Drawing.Size(220, 26);
        cbxCategory.TabIndex = 5;
        // 
        // label4
        // 
        label4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label4.Appearance.Options.UseFont = true;
        label4.Location = new System.Drawing.Point(20, 143);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(125, 19);
        label4.TabIndex = 6;
        label4.Text = "Njësia:";
        // 
        // cbxUnit
        // 
        cbxUnit.Location = new System.Drawing.Point(150, 140);
        cbxUnit.Name = "cbxUnit";
        cbxUnit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        cbxUnit.Properties.Appearance.Options.UseFont = true;
        cbxUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxUnit.Size = new System.Drawing.Size(220, 26);
        cbxUnit.TabIndex = 7;
        // 
        // label5
        // 
        label5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label5.Appearance.Options.UseFont = true;
        label5.Location = new System.Drawing.Point(20, 183);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(125, 19);
        label5.TabIndex = 8;
        label5.Text = "Tvsh:";
        // 
        // cbxTvsh
        // 
        cbxTvsh.Location = new System.Drawing.Point(150, 180);
        cbxTvsh.Name = "cbxTvsh";
        cbxTvsh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        cbxTvsh.Properties.Appearance.Options.UseFont = true;
        cbxTvsh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxTvsh.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxTvsh.Size = new System.Drawing.Size(220, 26);
        cbxTvsh.TabIndex = 9;
        // 
        // label6
        // 
        label6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label6.Appearance.Options.UseFont = true;
        label6.Location = new System.Drawing.Point(20, 223);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(125, 19);
        label6.TabIndex = 10;
        label6.Text = "Printer:";
        // 
        // cbxPrinter
        // 
        cbxPrinter.Location = new System.Drawing.Point(150, 220);
        cbxPrinter.Name = "cbxPrinter";
        cbxPrinter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        cbxPrinter.Properties.Appearance.Options.UseFont = true;
        cbxPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxPrinter.Size = new System.Drawing.Size(220, 26);
        cbxPrinter.TabIndex = 11;
        // 
        // label7
        // 
        label7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label7.Appearance.Options.UseFont = true;
        label7.Location = new System.Drawing.Point(20, 263);
        label7.Name = "label7";
        label7.Size = new System.Drawing.Size(125, 19);
        label7.TabIndex = 12;
        label7.Text = "Renditja:";
        // 
        // txtSort
        // 
        txtSort.Location = new System.Drawing.Point(150, 260);
        txtSort.Name = "txtSort";
        txtSort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtSort.Properties.Appearance.Options.UseFont = true;
        txtSort.Text = "0";
        txtSort.Size = new System.Drawing.Size(220, 26);
        txtSort.TabIndex = 13;
        // 
        // label8
        // 
        label8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label8.Appearance.Options.UseFont = true;
        label8.Location = new System.Drawing.Point(405, 23);
        label8.Name = "label8";
        label8.Size = new System.Drawing.Size(125, 19);
        label8.TabIndex = 14;
        label8.Text = "Cmimi Shitjes:";
        // 
        // txtPrice
        // 
        txtPrice.Location = new System.Drawing.Point(535, 20);
        txtPrice.Name = "txtPrice";
        txtPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtPrice.Properties.Appearance.Options.UseFont = true;
        txtPrice.Text = "0";
        txtPrice.Size = new System.Drawing.Size(220, 26);
        txtPrice.TabIndex = 15;
        // 
        // label9
        // 
        label9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label9.Appearance.Options.UseFont = true;
        label9.Location = new System.Drawing.Point(405, 63);
        label9.Name = "label9";
        label9.Size = new System.Drawing.Size(125, 19);
        label9.TabIndex = 16;
        label9.Text = "Cmimi Blerjes:";
        // 
        // txtCost
        // 
        txtCost.Location = new System.Drawing.Point(535, 60);
        txtCost.Name = "txtCost";
        txtCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtCost.Properties.Appearance.Options.UseFont = true;
        txtCost.Text = "0";
        txtCost.Size = new System.Drawing.Size(220, 26);
        txtCost.TabIndex = 17;
        // 
        // label10
        // 
        label10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label10.Appearance.Options.UseFont = true;
        label10.Location = new System.Drawing.Point(405, 103);
        label10.Name = "label10";
        label10.Size = new System.Drawing.Size(125, 19);
        label10.TabIndex = 18;
        label10.Text = "Gjendja:";
        // 
        // txtStock
        // 
        txtStock.Location = new System.Drawing.Point(535, 100);
        txtStock.Name = "txtStock";
        txtStock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtStock.Properties.Appearance.Options.UseFont = true;
        txtStock.Text = "0";
        txtStock.Size = new System.Drawing.Size(220, 26);
        txtStock.TabIndex = 19;
        // 
        // label11
        // 
        label11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label11.Appearance.Options.UseFont = true;
        label11.Location = new System.Drawing.Point(405, 143);
        label11.Name = "label11";
        label11.Size = new System.Drawing.Size(125, 19);
        label11.TabIndex = 20;
        label11.Text = "Minimum";
        // 
        // txtMinimum
        // 
        txtMinimum.Location = new System.Drawing.Point(535, 140);
        txtMinimum.Name = "txtMinimum";
        txtMinimum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtMinimum.Properties.Appearance.Options.UseFont = true;
        txtMinimum.Text = "0";
        txtMinimum.Size = new System.Drawing.Size(220, 26);
        txtMinimum.TabIndex = 21;
        // 
        // label12
        // 
        label12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label12.Appearance.Options.UseFont = true;
        label12.Location = new System.Drawing.Point(405, 183);
        label12.Name = "label12";
        label12.Size = new System.Drawing.Size(125, 19);
        label12.TabIndex = 22;
        label12.Text = "Pershkrimi:";
        // 
        // txtDescription
        // 
        txtDescription.Location = new System.Drawing.Point(535, 180);
        txtDescription.Name = "txtDescription";
        txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtDescription.Properties.Appearance.Options.UseFont = true;
        txtDescription.Size = new System.Drawing.Size(220, 26);
        txtDescription.TabIndex = 23;
        // 
        // label13
        // 
        label13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label13.Appearance.Options.UseFont = true;
        label13.Location = new System.Drawing.Point(405, 223);
        label13.Name = "label13";
        label13.Size = new System.Drawing.Size(125, 19);
        label13.TabIndex = 24;
        label13.Text = "Shenim";
        // 
        // txtNote
        // 
        txtNote.Location = new System.Drawing.Point(535, 220);
        txtNote.Name = "txtNote";
        txtNote.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        txtNote.Properties.Appearance.Options.UseFont = true;
        txtNote.Size = new System.Drawing.Size(220, 26);
        txtNote.TabIndex = 25;
        // 
        // chkIsForSale
        // 
        chkIsForSale.Location = new System.Drawing.Point(405, 260);
        chkIsForSale.Name = "chkIsForSale";
        chkIsForSale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        chkIsForSale.Properties.Appearance.Options.UseFont = true;
        chkIsForSale.Properties.Caption = "I shitshem";
        chkIsForSale.Checked = true;
        chkIsForSale.Size = new System.Drawing.Size(170, 26);
        chkIsForSale.TabIndex = 26;
        // 
        // chkIsComposite
        // 
        chkIsComposite.Location = new System.Drawing.Point(585, 260);
        chkIsComposite.Name = "chkIsComposite";
        chkIsComposite.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        chkIsComposite.Properties.Appearance.Options.UseFont = true;
        chkIsComposite.Properties.Caption = "I perbere";
        chkIsComposite.Size = new System.Drawing.Size(170, 26);
        chkIsComposite.TabIndex = 27;
        // 
        // label14
        // 
        label14.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        label14.Appearance.Options.UseFont = true;
        label14.Location = new System.Drawing.Point(20, 305);
        label14.Name = "label14";
        label14.Size = new System.Drawing.Size(200, 19);
        label14.TabIndex = 28;
        label14.Text = "Perberesit";
        // 
        // gridControl1
        // 
        gridControl1.Location = new System.Drawing.Point(20, 330);
        gridControl1.MainView = gridView1;
        gridControl1.Name = "gridControl1";
        gridControl1.Size = new System.Drawing.Size(585, 198);
        gridControl1.TabIndex = 29;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
        // 
        // gridView1
        // 
        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CRawMaterialId, CIngredient, CRate });
        gridView1.GridControl = gridControl1;
        gridView1.Name = "gridView1";
        gridView1.OptionsBehavior.Editable = false;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.OptionsView.ShowIndicator = false;
        // 
        // CRawMaterialId
        // 
        CRawMaterialId.Caption = "RawMaterialId";
        CRawMaterialId.FieldName = "RawMaterialId";
        CRawMaterialId.Name = "CRawMaterialId";
        // 
        // CIngredient
        // 
        CIngredient.Caption = "Perberesi";
        CIngredient.FieldName = "Ingredient";
        CIngredient.Name = "CIngredient";
        CIngredient.Visible = true;
        CIngredient.VisibleIndex = 0;
        // 
        // CRate
        // 
        CRate.AppearanceCell.Options.UseTextOptions = true;
        CRate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        CRate.AppearanceHeader.Options.UseTextOptions = true;
        CRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        CRate.Caption = "Sasia";
        CRate.DisplayFormat.FormatString = "n2";
        CRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        CRate.FieldName = "Rate";
        CRate.Name = "CRate";
        CRate.Visible = true;
        CRate.VisibleIndex = 1;
        // 
        // BtnAddIngredient
        // 
        BtnAddIngredient.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        BtnAddIngredient.Appearance.Options.UseFont = true;
        BtnAddIngredient.Location = new System.Drawing.Point(615, 330);
        BtnAddIngredient.Name = "BtnAddIngredient";
        BtnAddIngredient.Size = new System.Drawing.Size(145, 35);
        BtnAddIngredient.TabIndex = 30;
        BtnAddIngredient.Text = "ShtoPerberes";
        BtnAddIngredient.Click += BtnAddIngredient_Click;
        // 
        // BtnRemoveIngredient
        // 
        BtnRemoveIngredient.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
        BtnRemoveIngredient.Appearance.Options.UseFont = true;
        BtnRemoveIngredient.Location = new System.Drawing.Point(615, 375);
        BtnRemoveIngredient.Name = "BtnRemoveIngredient";
        BtnRemoveIngredient.Size = new System.Drawing.Size(145, 35);
        BtnRemoveIngredient.TabIndex = 31;
        BtnRemoveIngredient.Text = "Fshi";
        BtnRemoveIngredient.Click += BtnRemoveIngredient_Click;
        // 
        // FrmProductsAdd
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(780, 600);
        Controls.Add(panelControl1);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FrmProductsAdd";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "AddProduct";
        Load += FrmProductsAdd_Load;
        ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
        panelControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtBarcode.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxCategory.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxUnit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxTvsh.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxPrinter.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtSort.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtPrice.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCost.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtStock.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtMinimum.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNote.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkIsForSale.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkIsComposite.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
        ResumeLayout(false);
    }

    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.SimpleButton BtnCancel;
    private DevExpress.XtraEditors.SimpleButton BtnSave;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.TextEdit txtName;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.TextEdit txtBarcode;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.ComboBoxEdit cbxCategory;
    private DevExpress.XtraEditors.LabelControl label4;
    private DevExpress.XtraEditors.ComboBoxEdit cbxUnit;
    private DevExpress.XtraEditors.LabelControl label5;
    private DevExpress.XtraEditors.ComboBoxEdit cbxTvsh;
    private DevExpress.XtraEditors.LabelControl label6;
    private DevExpress.XtraEditors.ComboBoxEdit cbxPrinter;
    private DevExpress.XtraEditors.LabelControl label7;
    private DevExpress.XtraEditors.TextEdit txtSort;
    private DevExpress.XtraEditors.LabelControl label8;
    private DevExpress.XtraEditors.TextEdit txtPrice;
    private DevExpress.XtraEditors.LabelControl label9;
    private DevExpress.XtraEditors.TextEdit txtCost;
    private DevExpress.XtraEditors.LabelControl label10;
    private DevExpress.XtraEditors.TextEdit txtStock;
    private DevExpress.XtraEditors.LabelControl label11;
    private DevExpress.XtraEditors.TextEdit txtMinimum;
    private DevExpress.XtraEditors.LabelControl label12;
    private DevExpress.XtraEditors.TextEdit txtDescription;
    private DevExpress.XtraEditors.LabelControl label13;
    private DevExpress.XtraEditors.TextEdit txtNote;
    private DevExpress.XtraEditors.CheckEdit chkIsForSale;
    private DevExpress.XtraEditors.CheckEdit chkIsComposite;
    private DevExpress.XtraEditors.LabelControl label14;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn CRawMaterialId;
    private DevExpress.XtraGrid.Columns.GridColumn CIngredient;
    private DevExpress.XtraGrid.Columns.GridColumn CRate;
    private DevExpress.XtraEditors.SimpleButton BtnAddIngredient;
    private DevExpress.XtraEditors.SimpleButton BtnRemoveIngredient;
}
