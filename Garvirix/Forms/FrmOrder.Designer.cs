namespace Garvirix.Forms
{
    partial class FrmOrder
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
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.cbxTable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBarcode = new DevExpress.XtraEditors.LookUpEdit();
            this.panelCategories = new DevExpress.XtraEditors.PanelControl();
            this.panelProducts = new DevExpress.XtraEditors.PanelControl();
            this.panelOrder = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CTotalValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.btnKomanda = new DevExpress.XtraEditors.SimpleButton();
            this.btnFature = new DevExpress.XtraEditors.SimpleButton();
            this.btnFshi = new DevExpress.XtraEditors.SimpleButton();
            this.btnMbyll = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelOrder)).BeginInit();
            this.panelOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtBarcode);
            this.panelTop.Controls.Add(this.cbxTable);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1000, 46);
            this.panelTop.TabIndex = 0;
            // 
            // cbxTable
            // 
            this.cbxTable.Location = new System.Drawing.Point(10, 10);
            this.cbxTable.Name = "cbxTable";
            this.cbxTable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbxTable.Properties.Appearance.Options.UseFont = true;
            this.cbxTable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTable.Size = new System.Drawing.Size(220, 26);
            this.cbxTable.TabIndex = 1;
            this.cbxTable.SelectedIndexChanged += new System.EventHandler(this.CbxTable_SelectedIndexChanged);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(240, 10);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.txtBarcode.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.txtBarcode.Size = new System.Drawing.Size(320, 26);
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.AutoSuggest += new DevExpress.XtraEditors.Controls.LookUpEditAutoSuggestEventHandler(this.TxtBarcode_AutoSuggest);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtBarcode_KeyUp);
            // 
            // panelCategories
            // 
            this.panelCategories.AutoScroll = true;
            this.panelCategories.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCategories.Location = new System.Drawing.Point(0, 46);
            this.panelCategories.Name = "panelCategories";
            this.panelCategories.Size = new System.Drawing.Size(570, 70);
            this.panelCategories.TabIndex = 1;
            // 
            // panelProducts
            // 
            this.panelProducts.AutoScroll = true;
            this.panelProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProducts.Location = new System.Drawing.Point(0, 116);
            this.panelProducts.Name = "panelProducts";
            this.panelProducts.Size = new System.Drawing.Size(570, 534);
            this.panelProducts.TabIndex = 2;
            // 
            // panelOrder
            // 
            this.panelOrder.Controls.Add(this.gridControl1);
            this.panelOrder.Controls.Add(this.panelButtons);
            this.panelOrder.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelOrder.Location = new System.Drawing.Point(570, 46);
            this.panelOrder.Name = "panelOrder";
            this.panelOrder.Size = new System.Drawing.Size(430, 604);
            this.panelOrder.TabIndex = 3;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(426, 480);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CProductId,
            this.CProduct,
            this.CQuantity,
            this.CPrice,
            this.CTotalValue,
            this.CNotes});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridView1_CellValueChanged);
            // 
            // CProductId
            // 
            this.CProductId.Caption = "ProductId";
            this.CProductId.FieldName = "ProductId";
            this.CProductId.Name = "CProductId";
            this.CProductId.OptionsColumn.AllowEdit = false;
            // 
            // CProduct
            // 
            this.CProduct.Caption = "Produkti";
            this.CProduct.FieldName = "Product";
            this.CProduct.Name = "CProduct";
            this.CProduct.OptionsColumn.AllowEdit = false;
            this.CProduct.Visible = true;
            this.CProduct.VisibleIndex = 0;
            this.CProduct.Width = 130;
            // 
            // CQuantity
            // 
            this.CQuantity.Caption = "Sasia";
            this.CQuantity.DisplayFormat.FormatString = "#,##0.##";
            this.CQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CQuantity.FieldName = "Quantity";
            this.CQuantity.Name = "CQuantity";
            this.CQuantity.Visible = true;
            this.CQuantity.VisibleIndex = 1;
            this.CQuantity.Width = 60;
            // 
            // CPrice
            // 
            this.CPrice.Caption = "Cmimi";
            this.CPrice.DisplayFormat.FormatString = "N2";
            this.CPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CPrice.FieldName = "Price";
            this.CPrice.Name = "CPrice";
            this.CPrice.OptionsColumn.AllowEdit = false;
            this.CPrice.Visible = true;
            this.CPrice.VisibleIndex = 2;
            this.CPrice.Width = 70;
            // 
            // CTotalValue
            // 
            this.CTotalValue.Caption = "Vlera";
            this.CTotalValue.DisplayFormat.FormatString = "N2";
            this.CTotalValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CTotalValue.FieldName = "TotalValue";
            this.CTotalValue.Name = "CTotalValue";
            this.CTotalValue.OptionsColumn.AllowEdit = false;
            this.CTotalValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalValue", "{0:N2}")});
            this.CTotalValue.Visible = true;
            this.CTotalValue.VisibleIndex = 3;
            this.CTotalValue.Width = 80;
            // 
            // CNotes
            // 
            this.CNotes.Caption = "Shenim";
            this.CNotes.FieldName = "Notes";
            this.CNotes.Name = "CNotes";
            this.CNotes.Visible = true;
            this.CNotes.VisibleIndex = 4;
            this.CNotes.Width = 86;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.lblTotal);
            this.panelButtons.Controls.Add(this.btnKomanda);
            this.panelButtons.Controls.Add(this.btnFature);
            this.panelButtons.Controls.Add(this.btnFshi);
            this.panelButtons.Controls.Add(this.btnMbyll);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(2, 482);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(426, 120);
            this.panelButtons.TabIndex = 1;
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Location = new System.Drawing.Point(8, 8);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(410, 40);
            this.lblTotal.TabIndex = 0;
            // 
            // btnKomanda
            // 
            this.btnKomanda.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnKomanda.Appearance.Options.UseFont = true;
            this.btnKomanda.Location = new System.Drawing.Point(8, 56);
            this.btnKomanda.Name = "btnKomanda";
            this.btnKomanda.Size = new System.Drawing.Size(100, 56);
            this.btnKomanda.TabIndex = 1;
            this.btnKomanda.Text = "Komanda";
            this.btnKomanda.Click += new System.EventHandler(this.BtnKomanda_Click);
            // 
            // btnFature
            // 
            this.btnFature.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnFature.Appearance.Options.UseFont = true;
            this.btnFature.Location = new System.Drawing.Point(112, 56);
            this.btnFature.Name = "btnFature";
            this.btnFature.Size = new System.Drawing.Size(100, 56);
            this.btnFature.TabIndex = 2;
            this.btnFature.Text = "Fatura";
            this.btnFature.Click += new System.EventHandler(this.BtnFature_Click);
            // 
            // btnFshi
            // 
            this.btnFshi.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnFshi.Appearance.Options.UseFont = true;
            this.btnFshi.Location = new System.Drawing.Point(216, 56);
            this.btnFshi.Name = "btnFshi";
            this.btnFshi.Size = new System.Drawing.Size(100, 56);
            this.btnFshi.TabIndex = 3;
            this.btnFshi.Text = "Fshi";
            this.btnFshi.Click += new System.EventHandler(this.BtnFshi_Click);
            // 
            // btnMbyll
            // 
            this.btnMbyll.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMbyll.Appearance.Options.UseFont = true;
            this.btnMbyll.Location = new System.Drawing.Point(320, 56);
            this.btnMbyll.Name = "btnMbyll";
            this.btnMbyll.Size = new System.Drawing.Size(100, 56);
            this.btnMbyll.TabIndex = 4;
            this.btnMbyll.Text = "Mbyll";
            this.btnMbyll.Click += new System.EventHandler(this.BtnMbyll_Click);
            // 
            // FrmOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.panelProducts);
            this.Controls.Add(this.panelCategories);
            this.Controls.Add(this.panelOrder);
            this.Controls.Add(this.panelTop);
            this.KeyPreview = true;
            this.Name = "FrmOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POSI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmOrder_FormClosing);
            this.Load += new System.EventHandler(this.FrmOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelOrder)).EndInit();
            this.panelOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTable;
        private DevExpress.XtraEditors.LookUpEdit txtBarcode;
        private DevExpress.XtraEditors.PanelControl panelCategories;
        private DevExpress.XtraEditors.PanelControl panelProducts;
        private DevExpress.XtraEditors.PanelControl panelOrder;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn CProductId;
        private DevExpress.XtraGrid.Columns.GridColumn CProduct;
        private DevExpress.XtraGrid.Columns.GridColumn CQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn CPrice;
        private DevExpress.XtraGrid.Columns.GridColumn CTotalValue;
        private DevExpress.XtraGrid.Columns.GridColumn CNotes;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.SimpleButton btnKomanda;
        private DevExpress.XtraEditors.SimpleButton btnFature;
        private DevExpress.XtraEditors.SimpleButton btnFshi;
        private DevExpress.XtraEditors.SimpleButton btnMbyll;
    }
}
