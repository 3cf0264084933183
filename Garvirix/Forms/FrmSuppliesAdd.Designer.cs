namespace Garvirix.Forms
{
    partial class FrmSuppliesAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSuppliesAdd));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CCproductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CTotalValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtBarcode = new DevExpress.XtraEditors.LookUpEdit();
            this.BtnRuaj = new DevExpress.XtraEditors.SimpleButton();
            this.txtPershkrimi = new DevExpress.XtraEditors.TextEdit();
            this.dtFurnizim = new DevExpress.XtraEditors.DateEdit();
            this.lbl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl3 = new DevExpress.XtraEditors.LabelControl();
            this.lbl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPershkrimi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFurnizim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFurnizim.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1058, 708);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gridControl1);
            this.panelControl3.Controls.Add(this.gridControl2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(2, 86);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1054, 620);
            this.panelControl3.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(235, 616);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridControl1_KeyDown);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CProductId,
            this.CName,
            this.CCategory});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.CCategory, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.DoubleClick += new System.EventHandler(this.GridView1_DoubleClick);
            // 
            // CProductId
            // 
            this.CProductId.Caption = "ProductId";
            this.CProductId.FieldName = "ProductId";
            this.CProductId.Name = "CProductId";
            this.CProductId.OptionsColumn.AllowEdit = false;
            // 
            // CName
            // 
            this.CName.Caption = "Emri";
            this.CName.FieldName = "Name";
            this.CName.Name = "CName";
            this.CName.OptionsColumn.AllowEdit = false;
            this.CName.Visible = true;
            this.CName.VisibleIndex = 0;
            // 
            // CCategory
            // 
            this.CCategory.Caption = "Kategoria";
            this.CCategory.FieldName = "Category";
            this.CCategory.Name = "CCategory";
            this.CCategory.OptionsColumn.AllowEdit = false;
            this.CCategory.Visible = true;
            this.CCategory.VisibleIndex = 0;
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridControl2.Location = new System.Drawing.Point(237, 2);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(815, 616);
            this.gridControl2.TabIndex = 4;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridControl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridControl2_KeyDown);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CCproductId,
            this.CProduct,
            this.CBarcode,
            this.CUnit,
            this.CPrice,
            this.CQuantity,
            this.CTotalValue,
            this.CVAT});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.GroupPanelText = "Vendos kolonën këtu për të grupuar";
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridView2_CellValueChanged);
            this.gridView2.DoubleClick += new System.EventHandler(this.GridView2_DoubleClick);
            // 
            // CCproductId
            // 
            this.CCproductId.Caption = "ProductId";
            this.CCproductId.FieldName = "ProductId";
            this.CCproductId.Name = "CCproductId";
            this.CCproductId.OptionsColumn.AllowEdit = false;
            // 
            // CProduct
            // 
            this.CProduct.Caption = "Produkti";
            this.CProduct.FieldName = "Product";
            this.CProduct.Name = "CProduct";
            this.CProduct.OptionsColumn.AllowEdit = false;
            this.CProduct.Visible = true;
            this.CProduct.VisibleIndex = 0;
            this.CProduct.Width = 112;
            // 
            // CBarcode
            // 
            this.CBarcode.Caption = "Barkodi";
            this.CBarcode.FieldName = "Barcode";
            this.CBarcode.Name = "CBarcode";
            this.CBarcode.OptionsColumn.AllowEdit = false;
            this.CBarcode.Visible = true;
            this.CBarcode.VisibleIndex = 1;
            this.CBarcode.Width = 112;
            // 
            // CUnit
            // 
            this.CUnit.Caption = "Njësia";
            this.CUnit.FieldName = "Unit";
            this.CUnit.Name = "CUnit";
            this.CUnit.OptionsColumn.AllowEdit = false;
            this.CUnit.Visible = true;
            this.CUnit.VisibleIndex = 2;
            this.CUnit.Width = 134;
            // 
            // CPrice
            // 
            this.CPrice.Caption = "CmimiBlerjes";
            this.CPrice.DisplayFormat.FormatString = "N2";
            this.CPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CPrice.FieldName = "Price";
            this.CPrice.Name = "CPrice";
            this.CPrice.Visible = true;
            this.CPrice.VisibleIndex = 4;
            this.CPrice.Width = 165;
            // 
            // CQuantity
            // 
            this.CQuantity.Caption = "Sasia";
            this.CQuantity.DisplayFormat.FormatString = "N2";
            this.CQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CQuantity.FieldName = "Quantity";
            this.CQuantity.Name = "CQuantity";
            this.CQuantity.Visible = true;
            this.CQuantity.VisibleIndex = 3;
            this.CQuantity.Width = 112;
            // 
            // CTotalValue
            // 
            this.CTotalValue.Caption = "Vlera";
            this.CTotalValue.DisplayFormat.FormatString = "N2";
            this.CTotalValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CTotalValue.FieldName = "TotalValue";
            this.CTotalValue.MinWidth = 40;
            this.CTotalValue.Name = "CTotalValue";
            this.CTotalValue.OptionsColumn.AllowEdit = false;
            this.CTotalValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalValue", "{0:N2}")});
            this.CTotalValue.Visible = true;
            this.CTotalValue.VisibleIndex = 5;
            this.CTotalValue.Width = 146;
            // 
            // CVAT
            // 
            this.CVAT.Caption = "TVSH";
            this.CVAT.DisplayFormat.FormatString = "N2";
            this.CVAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CVAT.FieldName = "VAT";
            this.CVAT.Name = "CVAT";
            this.CVAT.Visible = true;
            this.CVAT.VisibleIndex = 6;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtBarcode);
            this.panelControl2.Controls.Add(this.BtnRuaj);
            this.panelControl2.Controls.Add(this.txtPershkrimi);
            this.panelControl2.Controls.Add(this.dtFurnizim);
            this.panelControl2.Controls.Add(this.lbl2);
            this.panelControl2.Controls.Add(this.lbl3);
            this.panelControl2.Controls.Add(this.lbl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1054, 84);
            this.panelControl2.TabIndex = 0;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(169, 43);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBarcode.Properties.NullText = "";
            this.txtBarcode.Properties.NullValuePrompt = "Zgjidhni nje produkt!";
            this.txtBarcode.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.txtBarcode.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.txtBarcode.Size = new System.Drawing.Size(236, 22);
            this.txtBarcode.TabIndex = 101;
            this.txtBarcode.AutoSuggest += new DevExpress.XtraEditors.Controls.LookUpEditAutoSuggestEventHandler(this.TxtBarcode_AutoSuggest);
            this.txtBarcode.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.TxtBarcode_Closed);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtBarcode_KeyUp);
            // 
            // BtnRuaj
            // 
            this.BtnRuaj.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnRuaj.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnRuaj.Appearance.Options.UseBackColor = true;
            this.BtnRuaj.Appearance.Options.UseFont = true;
            this.BtnRuaj.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnRuaj.ImageOptions.SvgImage")));
            this.BtnRuaj.Location = new System.Drawing.Point(697, 33);
            this.BtnRuaj.Name = "BtnRuaj";
            this.BtnRuaj.Size = new System.Drawing.Size(84, 32);
            this.BtnRuaj.TabIndex = 100;
            this.BtnRuaj.Text = "Save";
            this.BtnRuaj.Click += new System.EventHandler(this.BtnRuaj_Click);
            // 
            // txtPershkrimi
            // 
            this.txtPershkrimi.Location = new System.Drawing.Point(422, 43);
            this.txtPershkrimi.Name = "txtPershkrimi";
            this.txtPershkrimi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPershkrimi.Properties.Appearance.Options.UseFont = true;
            this.txtPershkrimi.Size = new System.Drawing.Size(269, 22);
            this.txtPershkrimi.TabIndex = 3;
            // 
            // dtFurnizim
            // 
            this.dtFurnizim.EditValue = new System.DateTime(2022, 10, 11, 9, 52, 43, 0);
            this.dtFurnizim.Location = new System.Drawing.Point(10, 43);
            this.dtFurnizim.Name = "dtFurnizim";
            this.dtFurnizim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtFurnizim.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFurnizim.Properties.Appearance.Options.UseFont = true;
            this.dtFurnizim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFurnizim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFurnizim.Properties.MaskSettings.Set("mask", "dd/MM/yyyy  HH:mm");
            this.dtFurnizim.Properties.UseMaskAsDisplayFormat = true;
            this.dtFurnizim.Size = new System.Drawing.Size(153, 22);
            this.dtFurnizim.TabIndex = 1;
            // 
            // lbl2
            // 
            this.lbl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.Appearance.Options.UseFont = true;
            this.lbl2.Location = new System.Drawing.Point(169, 18);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(126, 19);
            this.lbl2.TabIndex = 2;
            this.lbl2.Text = "Emri ose barkodi:";
            // 
            // lbl3
            // 
            this.lbl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.Appearance.Options.UseFont = true;
            this.lbl3.Location = new System.Drawing.Point(422, 18);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(81, 19);
            this.lbl3.TabIndex = 1;
            this.lbl3.Text = "Pershkrimi:";
            // 
            // lbl1
            // 
            this.lbl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.Appearance.Options.UseFont = true;
            this.lbl1.Location = new System.Drawing.Point(10, 18);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(128, 19);
            this.lbl1.TabIndex = 0;
            this.lbl1.Text = "Data e furnizimit: ";
            // 
            // FrmSuppliesAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1058, 708);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmSuppliesAdd.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1060, 740);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1060, 733);
            this.Name = "FrmSuppliesAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Furnizim i ri";
            this.Load += new System.EventHandler(this.FrmSuppliesAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPershkrimi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFurnizim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFurnizim.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lbl1;
        private DevExpress.XtraEditors.LabelControl lbl2;
        private DevExpress.XtraEditors.LabelControl lbl3;
        private DevExpress.XtraEditors.DateEdit dtFurnizim;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn CCproductId;
        private DevExpress.XtraGrid.Columns.GridColumn CProduct;
        private DevExpress.XtraGrid.Columns.GridColumn CBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn CUnit;
        public DevExpress.XtraGrid.Columns.GridColumn CPrice;
        public DevExpress.XtraGrid.Columns.GridColumn CQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn CTotalValue;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn CProductId;
        private DevExpress.XtraGrid.Columns.GridColumn CName;
        private DevExpress.XtraGrid.Columns.GridColumn CCategory;
        private DevExpress.XtraEditors.SimpleButton BtnRuaj;
        private DevExpress.XtraEditors.TextEdit txtPershkrimi;
        private DevExpress.XtraGrid.Columns.GridColumn CVAT;
        private DevExpress.XtraEditors.LookUpEdit txtBarcode;
    }
}
