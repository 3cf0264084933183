namespace Garvirix.Forms
{
    partial class FrmConfigurations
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigurations));
            this.chbxEmail = new DevExpress.XtraEditors.CheckEdit();
            this.chbxMepren = new DevExpress.XtraEditors.CheckEdit();
            this.chbxMeflm = new DevExpress.XtraEditors.CheckEdit();
            this.chbxMeslogan = new DevExpress.XtraEditors.CheckEdit();
            this.txtSlogani = new DevExpress.XtraEditors.TextEdit();
            this.txtFalenderimi = new DevExpress.XtraEditors.TextEdit();
            this.txtPrenotimi = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtSubjekti = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmriBiznesit = new DevExpress.XtraEditors.LabelControl();
            this.T1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtStartHour = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chbxIsShop = new DevExpress.XtraEditors.CheckEdit();
            this.chbxStock = new DevExpress.XtraEditors.CheckEdit();
            this.cbxSales = new DevExpress.XtraEditors.CheckEdit();
            this.chbxPrintimiQendror = new DevExpress.XtraEditors.CheckEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelAddress = new DevExpress.XtraEditors.LabelControl();
            this.chbxMain = new DevExpress.XtraEditors.CheckEdit();
            this.chbxMbyll = new DevExpress.XtraEditors.CheckEdit();
            this.chbxSalesDelete = new DevExpress.XtraEditors.CheckEdit();
            this.chbxMultiBill = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.txtUSD = new DevExpress.XtraEditors.CalcEdit();
            this.txtEUR = new DevExpress.XtraEditors.CalcEdit();
            this.chbxUSD = new DevExpress.XtraEditors.CheckEdit();
            this.chbxEUR = new DevExpress.XtraEditors.CheckEdit();
            this.chbxRandomOrderCode = new DevExpress.XtraEditors.CheckEdit();
            this.chbxFatureTerheqje = new DevExpress.XtraEditors.CheckEdit();
            this.chbxPritoPorosi = new DevExpress.XtraEditors.CheckEdit();
            this.chbxPrintFatureTot = new DevExpress.XtraEditors.CheckEdit();
            this.chbxPrintFaturePje = new DevExpress.XtraEditors.CheckEdit();
            this.chbxTurniPrint = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPrinterWidth = new DevExpress.XtraEditors.TextEdit();
            this.xtFiscal = new DevExpress.XtraTab.XtraTabPage();
            this.chbxFiscal = new DevExpress.XtraEditors.CheckEdit();
            this.txtAPISecret = new DevExpress.XtraEditors.TextEdit();
            this.txtAPIKey = new DevExpress.XtraEditors.TextEdit();
            this.txtAPIUrl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnAnulo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chbxEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxMepren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxMeflm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxMeslogan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlogani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFalenderimi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrenotimi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubjekti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T1)).BeginInit();
            this.T1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxIsShop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxPrintimiQendror.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxMbyll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxSalesDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxMultiBill.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEUR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxUSD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxEUR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxRandomOrderCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxFatureTerheqje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxPritoPorosi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxPrintFatureTot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxPrintFaturePje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxTurniPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrinterWidth.Properties)).BeginInit();
            this.xtFiscal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbxFiscal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPISecret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPIKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPIUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chbxEmail
            // 
            this.chbxEmail.Location = new System.Drawing.Point(173, 148);
            this.chbxEmail.Name = "chbxEmail";
            this.chbxEmail.Properties.Caption = "";
            this.chbxEmail.Size = new System.Drawing.Size(22, 20);
            this.chbxEmail.TabIndex = 7;
            this.chbxEmail.CheckedChanged += new System.EventHandler(this.ChbxEmail_CheckedChanged);
            // 
            // chbxMepren
            // 
            this.chbxMepren.Location = new System.Drawing.Point(173, 116);
            this.chbxMepren.Name = "chbxMepren";
            this.chbxMepren.Properties.Caption = "";
            this.chbxMepren.Size = new System.Drawing.Size(22, 20);
            this.chbxMepren.TabIndex = 5;
            this.chbxMepren.CheckedChanged += new System.EventHandler(this.ChbxMepren_CheckedChanged);
            // 
            // chbxMeflm
            // 
            this.chbxMeflm.Location = new System.Drawing.Point(173, 84);
            this.chbxMeflm.Name = "chbxMeflm";
            this.chbxMeflm.Properties.Caption = "";
            this.chbxMeflm.Size = new System.Drawing.Size(22, 20);
            this.chbxMeflm.TabIndex = 3;
            this.chbxMeflm.CheckedChanged += new System.EventHandler(this.ChbxMeflm_CheckedChanged);
            // 
            // chbxMeslogan
            // 
            this.chbxMeslogan.Location = new System.Drawing.Point(173, 52);
            this.chbxMeslogan.Name = "chbxMeslogan";
            this.chbxMeslogan.Properties.Caption = "";
            this.chbxMeslogan.Size = new System.Drawing.Size(22, 20);
            this.chbxMeslogan.TabIndex = 1;
            this.chbxMeslogan.CheckedChanged += new System.EventHandler(this.ChbxMeslogan_CheckedChanged);
            // 
            // txtSlogani
            // 
            this.txtSlogani.Location = new System.Drawing.Point(215, 47);
            this.txtSlogani.Name = "txtSlogani";
            this.txtSlogani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSlogani.Properties.Appearance.Options.UseFont = true;
            this.txtSlogani.Size = new System.Drawing.Size(250, 26);
            this.txtSlogani.TabIndex = 2;
            // 
            // txtFalenderimi
            // 
            this.txtFalenderimi.Location = new System.Drawing.Point(215, 79);
            this.txtFalenderimi.Name = "txtFalenderimi";
            this.txtFalenderimi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFalenderimi.Properties.Appearance.Options.UseFont = true;
            this.txtFalenderimi.Size = new System.Drawing.Size(250, 26);
            this.txtFalenderimi.TabIndex = 4;
            // 
            // txtPrenotimi
            // 
            this.txtPrenotimi.Location = new System.Drawing.Point(215, 111);
            this.txtPrenotimi.Name = "txtPrenotimi";
            this.txtPrenotimi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrenotimi.Properties.Appearance.Options.UseFont = true;
            this.txtPrenotimi.Size = new System.Drawing.Size(250, 26);
            this.txtPrenotimi.TabIndex = 6;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(215, 143);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.Properties.Appearance.Options.UseFont = true;
            this.txtEmail.Size = new System.Drawing.Size(250, 26);
            this.txtEmail.TabIndex = 8;
            // 
            // txtSubjekti
            // 
            this.txtSubjekti.Location = new System.Drawing.Point(215, 15);
            this.txtSubjekti.Name = "txtSubjekti";
            this.txtSubjekti.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubjekti.Properties.Appearance.Options.UseFont = true;
            this.txtSubjekti.Size = new System.Drawing.Size(250, 26);
            this.txtSubjekti.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Appearance.Options.UseFont = true;
            this.label5.Location = new System.Drawing.Point(20, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 19);
            this.label5.TabIndex = 4;
            this.label5.Text = "CompanyEmail";
            // 
            // label14
            // 
            this.label14.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Appearance.Options.UseFont = true;
            this.label14.Location = new System.Drawing.Point(20, 114);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 19);
            this.label14.TabIndex = 3;
            this.label14.Text = "Prenotime";
            // 
            // label15
            // 
            this.label15.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Appearance.Options.UseFont = true;
            this.label15.Location = new System.Drawing.Point(20, 82);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(82, 19);
            this.label15.TabIndex = 2;
            this.label15.Text = "Falenderimi";
            // 
            // label16
            // 
            this.label16.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Appearance.Options.UseFont = true;
            this.label16.Location = new System.Drawing.Point(20, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 19);
            this.label16.TabIndex = 1;
            this.label16.Text = "Sllogani";
            // 
            // lblEmriBiznesit
            // 
            this.lblEmriBiznesit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmriBiznesit.Appearance.Options.UseFont = true;
            this.lblEmriBiznesit.Location = new System.Drawing.Point(20, 18);
            this.lblEmriBiznesit.Name = "lblEmriBiznesit";
            this.lblEmriBiznesit.Size = new System.Drawing.Size(39, 19);
            this.lblEmriBiznesit.TabIndex = 0;
            this.lblEmriBiznesit.Text = "Emri:";
            // 
            // T1
            // 
            this.T1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.T1.Location = new System.Drawing.Point(0, 0);
            this.T1.Name = "T1";
            this.T1.SelectedTabPage = this.xtraTabPage1;
            this.T1.Size = new System.Drawing.Size(481, 566);
            this.T1.TabIndex = 23;
            this.T1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3,
            this.xtFiscal});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.txtStartHour);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.chbxIsShop);
            this.xtraTabPage1.Controls.Add(this.chbxStock);
            this.xtraTabPage1.Controls.Add(this.cbxSales);
            this.xtraTabPage1.Controls.Add(this.chbxPrintimiQendror);
            this.xtraTabPage1.Controls.Add(this.txtAddress);
            this.xtraTabPage1.Controls.Add(this.labelAddress);
            this.xtraTabPage1.Controls.Add(this.chbxMain);
            this.xtraTabPage1.Controls.Add(this.chbxMbyll);
            this.xtraTabPage1.Controls.Add(this.chbxSalesDelete);
            this.xtraTabPage1.Controls.Add(this.chbxMultiBill);
            this.xtraTabPage1.Controls.Add(this.txtSlogani);
            this.xtraTabPage1.Controls.Add(this.chbxEmail);
            this.xtraTabPage1.Controls.Add(this.chbxMepren);
            this.xtraTabPage1.Controls.Add(this.lblEmriBiznesit);
            this.xtraTabPage1.Controls.Add(this.chbxMeflm);
            this.xtraTabPage1.Controls.Add(this.label16);
            this.xtraTabPage1.Controls.Add(this.chbxMeslogan);
            this.xtraTabPage1.Controls.Add(this.label15);
            this.xtraTabPage1.Controls.Add(this.label14);
            this.xtraTabPage1.Controls.Add(this.label5);
            this.xtraTabPage1.Controls.Add(this.txtFalenderimi);
            this.xtraTabPage1.Controls.Add(this.txtPrenotimi);
            this.xtraTabPage1.Controls.Add(this.txtEmail);
            this.xtraTabPage1.Controls.Add(this.txtSubjekti);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(479, 541);
            this.xtraTabPage1.Text = "Kryesore";
            // 
            // txtStartHour
            // 
            this.txtStartHour.EditValue = new System.DateTime(2025, 7, 21, 0, 0, 0, 0);
            this.txtStartHour.Location = new System.Drawing.Point(215, 207);
            this.txtStartHour.Name = "txtStartHour";
            this.txtStartHour.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartHour.Properties.Appearance.Options.UseFont = true;
            this.txtStartHour.Properties.Appearance.Options.UseTextOptions = true;
            this.txtStartHour.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtStartHour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStartHour.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtStartHour.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtStartHour.Properties.EditFormat.FormatString = "HH:mm";
            this.txtStartHour.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtStartHour.Properties.MaskSettings.Set("mask", "HH:mm");
            this.txtStartHour.Properties.UseMaskAsDisplayFormat = true;
            this.txtStartHour.Size = new System.Drawing.Size(250, 26);
            this.txtStartHour.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(20, 209);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(69, 19);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Text = "StartTime";
            // 
            // chbxIsShop
            // 
            this.chbxIsShop.EditValue = null;
            this.chbxIsShop.Location = new System.Drawing.Point(20, 443);
            this.chbxIsShop.Name = "chbxIsShop";
            this.chbxIsShop.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxIsShop.Properties.Appearance.Options.UseFont = true;
            this.chbxIsShop.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxIsShop.Properties.Caption = "Market";
            this.chbxIsShop.Size = new System.Drawing.Size(445, 23);
            this.chbxIsShop.TabIndex = 18;
            // 
            // chbxStock
            // 
            this.chbxStock.EditValue = null;
            this.chbxStock.Location = new System.Drawing.Point(20, 356);
            this.chbxStock.Name = "chbxStock";
            this.chbxStock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxStock.Properties.Appearance.Options.UseFont = true;
            this.chbxStock.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxStock.Properties.Caption = "GjendjeNegative";
            this.chbxStock.Size = new System.Drawing.Size(445, 23);
            this.chbxStock.TabIndex = 15;
            // 
            // cbxSales
            // 
            this.cbxSales.EditValue = null;
            this.cbxSales.Location = new System.Drawing.Point(20, 326);
            this.cbxSales.Name = "cbxSales";
            this.cbxSales.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSales.Properties.Appearance.Options.UseFont = true;
            this.cbxSales.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.cbxSales.Properties.Caption = "FaturatEshitesit";
            this.cbxSales.Size = new System.Drawing.Size(445, 23);
            this.cbxSales.TabIndex = 14;
            // 
            // chbxPrintimiQendror
            // 
            this.chbxPrintimiQendror.EditValue = null;
            this.chbxPrintimiQendror.Location = new System.Drawing.Point(20, 414);
            this.chbxPrintimiQendror.Name = "chbxPrintimiQendror";
            this.chbxPrintimiQendror.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxPrintimiQendror.Properties.Appearance.Options.UseFont = true;
            this.chbxPrintimiQendror.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxPrintimiQendror.Properties.Caption = "PrintimiQendror";
            this.chbxPrintimiQendror.Size = new System.Drawing.Size(445, 23);
            this.chbxPrintimiQendror.TabIndex = 17;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(215, 175);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Properties.Appearance.Options.UseFont = true;
            this.txtAddress.Size = new System.Drawing.Size(250, 26);
            this.txtAddress.TabIndex = 9;
            // 
            // labelAddress
            // 
            this.labelAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAddress.Appearance.Options.UseFont = true;
            this.labelAddress.Location = new System.Drawing.Point(20, 178);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(55, 19);
            this.labelAddress.TabIndex = 15;
            this.labelAddress.Text = "Adresa:";
            // 
            // chbxMain
            // 
            this.chbxMain.EditValue = null;
            this.chbxMain.Location = new System.Drawing.Point(20, 385);
            this.chbxMain.Name = "chbxMain";
            this.chbxMain.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxMain.Properties.Appearance.Options.UseFont = true;
            this.chbxMain.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxMain.Properties.Caption = "MainCategory";
            this.chbxMain.Size = new System.Drawing.Size(445, 23);
            this.chbxMain.TabIndex = 16;
            // 
            // chbxMbyll
            // 
            this.chbxMbyll.EditValue = null;
            this.chbxMbyll.Location = new System.Drawing.Point(20, 297);
            this.chbxMbyll.Name = "chbxMbyll";
            this.chbxMbyll.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxMbyll.Properties.Appearance.Options.UseFont = true;
            this.chbxMbyll.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxMbyll.Properties.Caption = "ButoniMbyll";
            this.chbxMbyll.Size = new System.Drawing.Size(445, 23);
            this.chbxMbyll.TabIndex = 13;
            // 
            // chbxSalesDelete
            // 
            this.chbxSalesDelete.EditValue = null;
            this.chbxSalesDelete.Location = new System.Drawing.Point(20, 268);
            this.chbxSalesDelete.Name = "chbxSalesDelete";
            this.chbxSalesDelete.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxSalesDelete.Properties.Appearance.Options.UseFont = true;
            this.chbxSalesDelete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxSalesDelete.Properties.Caption = "AllowToDeleteSales";
            this.chbxSalesDelete.Size = new System.Drawing.Size(445, 23);
            this.chbxSalesDelete.TabIndex = 12;
            // 
            // chbxMultiBill
            // 
            this.chbxMultiBill.EditValue = null;
            this.chbxMultiBill.Location = new System.Drawing.Point(20, 239);
            this.chbxMultiBill.Name = "chbxMultiBill";
            this.chbxMultiBill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxMultiBill.Properties.Appearance.Options.UseFont = true;
            this.chbxMultiBill.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxMultiBill.Properties.Caption = "SomeSales";
            this.chbxMultiBill.Size = new System.Drawing.Size(445, 23);
            this.chbxMultiBill.TabIndex = 11;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.txtUSD);
            this.xtraTabPage3.Controls.Add(this.txtEUR);
            this.xtraTabPage3.Controls.Add(this.chbxUSD);
            this.xtraTabPage3.Controls.Add(this.chbxEUR);
            this.xtraTabPage3.Controls.Add(this.chbxRandomOrderCode);
            this.xtraTabPage3.Controls.Add(this.chbxFatureTerheqje);
            this.xtraTabPage3.Controls.Add(this.chbxPritoPorosi);
            this.xtraTabPage3.Controls.Add(this.chbxPrintFatureTot);
            this.xtraTabPage3.Controls.Add(this.chbxPrintFaturePje);
            this.xtraTabPage3.Controls.Add(this.chbxTurniPrint);
            this.xtraTabPage3.Controls.Add(this.label1);
            this.xtraTabPage3.Controls.Add(this.txtPrinterWidth);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(479, 541);
            this.xtraTabPage3.Text = "Fatura";
            // 
            // txtUSD
            // 
            this.txtUSD.Location = new System.Drawing.Point(202, 78);
            this.txtUSD.Name = "txtUSD";
            this.txtUSD.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUSD.Properties.Appearance.Options.UseFont = true;
            this.txtUSD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUSD.Properties.DisplayFormat.FormatString = "#,##0.##";
            this.txtUSD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtUSD.Properties.MaskSettings.Set("mask", "#,##0.##");
            this.txtUSD.Properties.UseMaskAsDisplayFormat = true;
            this.txtUSD.Size = new System.Drawing.Size(250, 26);
            this.txtUSD.TabIndex = 22;
            // 
            // txtEUR
            // 
            this.txtEUR.Location = new System.Drawing.Point(202, 46);
            this.txtEUR.Name = "txtEUR";
            this.txtEUR.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEUR.Properties.Appearance.Options.UseFont = true;
            this.txtEUR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEUR.Properties.DisplayFormat.FormatString = "#,##0.##";
            this.txtEUR.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEUR.Properties.MaskSettings.Set("mask", "#,##0.##");
            this.txtEUR.Properties.UseMaskAsDisplayFormat = true;
            this.txtEUR.Size = new System.Drawing.Size(250, 26);
            this.txtEUR.TabIndex = 21;
            // 
            // chbxUSD
            // 
            this.chbxUSD.EditValue = null;
            this.chbxUSD.Location = new System.Drawing.Point(9, 79);
            this.chbxUSD.Name = "chbxUSD";
            this.chbxUSD.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxUSD.Properties.Appearance.Options.UseFont = true;
            this.chbxUSD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxUSD.Properties.Caption = "USD ($)";
            this.chbxUSD.Size = new System.Drawing.Size(187, 23);
            this.chbxUSD.TabIndex = 29;
            this.chbxUSD.CheckedChanged += new System.EventHandler(this.ChbxUSD_CheckedChanged);
            // 
            // chbxEUR
            // 
            this.chbxEUR.EditValue = null;
            this.chbxEUR.Location = new System.Drawing.Point(9, 47);
            this.chbxEUR.Name = "chbxEUR";
            this.chbxEUR.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxEUR.Properties.Appearance.Options.UseFont = true;
            this.chbxEUR.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxEUR.Properties.Caption = "EUR (€)";
            this.chbxEUR.Size = new System.Drawing.Size(187, 23);
            this.chbxEUR.TabIndex = 28;
            this.chbxEUR.CheckedChanged += new System.EventHandler(this.ChbxEUR_CheckedChanged);
            // 
            // chbxRandomOrderCode
            // 
            this.chbxRandomOrderCode.EditValue = null;
            this.chbxRandomOrderCode.Location = new System.Drawing.Point(8, 265);
            this.chbxRandomOrderCode.Name = "chbxRandomOrderCode";
            this.chbxRandomOrderCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxRandomOrderCode.Properties.Appearance.Options.UseFont = true;
            this.chbxRandomOrderCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxRandomOrderCode.Properties.Caption = "NrRastesishemFature";
            this.chbxRandomOrderCode.Size = new System.Drawing.Size(444, 23);
            this.chbxRandomOrderCode.TabIndex = 28;
            // 
            // chbxFatureTerheqje
            // 
            this.chbxFatureTerheqje.EditValue = null;
            this.chbxFatureTerheqje.Location = new System.Drawing.Point(8, 149);
            this.chbxFatureTerheqje.Name = "chbxFatureTerheqje";
            this.chbxFatureTerheqje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxFatureTerheqje.Properties.Appearance.Options.UseFont = true;
            this.chbxFatureTerheqje.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxFatureTerheqje.Properties.Caption = "PrintTerheqje";
            this.chbxFatureTerheqje.Size = new System.Drawing.Size(444, 23);
            this.chbxFatureTerheqje.TabIndex = 24;
            // 
            // chbxPritoPorosi
            // 
            this.chbxPritoPorosi.EditValue = null;
            this.chbxPritoPorosi.Location = new System.Drawing.Point(8, 120);
            this.chbxPritoPorosi.Name = "chbxPritoPorosi";
            this.chbxPritoPorosi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxPritoPorosi.Properties.Appearance.Options.UseFont = true;
            this.chbxPritoPorosi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxPritoPorosi.Properties.Caption = "PrintPorosi";
            this.chbxPritoPorosi.Size = new System.Drawing.Size(445, 23);
            this.chbxPritoPorosi.TabIndex = 23;
            // 
            // chbxPrintFatureTot
            // 
            this.chbxPrintFatureTot.EditValue = null;
            this.chbxPrintFatureTot.Location = new System.Drawing.Point(8, 178);
            this.chbxPrintFatureTot.Name = "chbxPrintFatureTot";
            this.chbxPrintFatureTot.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxPrintFatureTot.Properties.Appearance.Options.UseFont = true;
            this.chbxPrintFatureTot.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxPrintFatureTot.Properties.Caption = "PrintTotale";
            this.chbxPrintFatureTot.Size = new System.Drawing.Size(444, 23);
            this.chbxPrintFatureTot.TabIndex = 25;
            // 
            // chbxPrintFaturePje
            // 
            this.chbxPrintFaturePje.EditValue = null;
            this.chbxPrintFaturePje.Location = new System.Drawing.Point(8, 207);
            this.chbxPrintFaturePje.Name = "chbxPrintFaturePje";
            this.chbxPrintFaturePje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxPrintFaturePje.Properties.Appearance.Options.UseFont = true;
            this.chbxPrintFaturePje.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxPrintFaturePje.Properties.Caption = "PrintPjesshme";
            this.chbxPrintFaturePje.Size = new System.Drawing.Size(444, 23);
            this.chbxPrintFaturePje.TabIndex = 26;
            // 
            // chbxTurniPrint
            // 
            this.chbxTurniPrint.EditValue = null;
            this.chbxTurniPrint.Location = new System.Drawing.Point(8, 236);
            this.chbxTurniPrint.Name = "chbxTurniPrint";
            this.chbxTurniPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxTurniPrint.Properties.Appearance.Options.UseFont = true;
            this.chbxTurniPrint.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxTurniPrint.Properties.Caption = "PrintTurnin";
            this.chbxTurniPrint.Size = new System.Drawing.Size(444, 23);
            this.chbxTurniPrint.TabIndex = 27;
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Appearance.Options.UseFont = true;
            this.label1.Location = new System.Drawing.Point(8, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 19);
            this.label1.TabIndex = 14;
            this.label1.Text = "GjeresiaPrinterit";
            // 
            // txtPrinterWidth
            // 
            this.txtPrinterWidth.Location = new System.Drawing.Point(202, 14);
            this.txtPrinterWidth.Name = "txtPrinterWidth";
            this.txtPrinterWidth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrinterWidth.Properties.Appearance.Options.UseFont = true;
            this.txtPrinterWidth.Size = new System.Drawing.Size(250, 26);
            this.txtPrinterWidth.TabIndex = 18;
            // 
            // xtFiscal
            // 
            this.xtFiscal.Controls.Add(this.chbxFiscal);
            this.xtFiscal.Controls.Add(this.txtAPISecret);
            this.xtFiscal.Controls.Add(this.txtAPIKey);
            this.xtFiscal.Controls.Add(this.txtAPIUrl);
            this.xtFiscal.Controls.Add(this.labelControl3);
            this.xtFiscal.Controls.Add(this.labelControl2);
            this.xtFiscal.Controls.Add(this.labelControl1);
            this.xtFiscal.Name = "xtFiscal";
            this.xtFiscal.Size = new System.Drawing.Size(479, 541);
            this.xtFiscal.Text = "Fiskalizimi";
            // 
            // chbxFiscal
            // 
            this.chbxFiscal.EditValue = null;
            this.chbxFiscal.Location = new System.Drawing.Point(98, 109);
            this.chbxFiscal.Name = "chbxFiscal";
            this.chbxFiscal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxFiscal.Properties.Appearance.Options.UseFont = true;
            this.chbxFiscal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbxFiscal.Properties.Caption = "FiskalizimiQendror";
            this.chbxFiscal.Size = new System.Drawing.Size(367, 23);
            this.chbxFiscal.TabIndex = 31;
            // 
            // txtAPISecret
            // 
            this.txtAPISecret.Location = new System.Drawing.Point(98, 77);
            this.txtAPISecret.Name = "txtAPISecret";
            this.txtAPISecret.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAPISecret.Properties.Appearance.Options.UseFont = true;
            this.txtAPISecret.Size = new System.Drawing.Size(367, 26);
            this.txtAPISecret.TabIndex = 29;
            // 
            // txtAPIKey
            // 
            this.txtAPIKey.Location = new System.Drawing.Point(98, 45);
            this.txtAPIKey.Name = "txtAPIKey";
            this.txtAPIKey.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAPIKey.Properties.Appearance.Options.UseFont = true;
            this.txtAPIKey.Size = new System.Drawing.Size(367, 26);
            this.txtAPIKey.TabIndex = 28;
            // 
            // txtAPIUrl
            // 
            this.txtAPIUrl.Location = new System.Drawing.Point(98, 13);
            this.txtAPIUrl.Name = "txtAPIUrl";
            this.txtAPIUrl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAPIUrl.Properties.Appearance.Options.UseFont = true;
            this.txtAPIUrl.Size = new System.Drawing.Size(367, 26);
            this.txtAPIUrl.TabIndex = 27;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(11, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 19);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "API Secret:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(11, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(62, 19);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "API Key:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(11, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 19);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "API Url:";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Location = new System.Drawing.Point(216, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(140, 35);
            this.btnSave.TabIndex = 100;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnAnulo);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 506);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(481, 60);
            this.panelControl2.TabIndex = 22;
            // 
            // btnAnulo
            // 
            this.btnAnulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnulo.Appearance.Options.UseFont = true;
            this.btnAnulo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnulo.Location = new System.Drawing.Point(366, 14);
            this.btnAnulo.Name = "btnAnulo";
            this.btnAnulo.Size = new System.Drawing.Size(100, 35);
            this.btnAnulo.TabIndex = 101;
            this.btnAnulo.Text = "Anulo";
            this.btnAnulo.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // FrmConfigurations
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnulo;
            this.ClientSize = new System.Drawing.Size(481, 566);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.T1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmConfigurations.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConfigurations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Konfigurimet";
            this.Load += new System.EventHandler(this.FrmOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chbxEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxMepren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxMeflm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxMeslogan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlogani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFalenderimi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrenotimi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubjekti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T1)).EndInit();
            this.T1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxIsShop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxPrintimiQendror.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxMbyll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxSalesDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxMultiBill.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEUR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxUSD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxEUR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxRandomOrderCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxFatureTerheqje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxPritoPorosi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxPrintFatureTot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxPrintFaturePje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbxTurniPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrinterWidth.Properties)).EndInit();
            this.xtFiscal.ResumeLayout(false);
            this.xtFiscal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbxFiscal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPISecret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPIKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPIUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label14;
        private DevExpress.XtraEditors.LabelControl label15;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.LabelControl lblEmriBiznesit;
        private DevExpress.XtraEditors.TextEdit txtSlogani;
        private DevExpress.XtraEditors.TextEdit txtFalenderimi;
        private DevExpress.XtraEditors.TextEdit txtPrenotimi;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtSubjekti;
        private DevExpress.XtraEditors.CheckEdit chbxEmail;
        private DevExpress.XtraEditors.CheckEdit chbxMepren;
        private DevExpress.XtraEditors.CheckEdit chbxMeflm;
        private DevExpress.XtraEditors.CheckEdit chbxMeslogan;
        private DevExpress.XtraTab.XtraTabControl T1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAnulo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit txtPrinterWidth;
        private DevExpress.XtraEditors.CheckEdit chbxPritoPorosi;
        private DevExpress.XtraEditors.CheckEdit chbxPrintFatureTot;
        private DevExpress.XtraEditors.CheckEdit chbxPrintFaturePje;
        private DevExpress.XtraEditors.CheckEdit chbxTurniPrint;
        private DevExpress.XtraEditors.CheckEdit chbxMain;
        private DevExpress.XtraEditors.CheckEdit chbxMbyll;
        private DevExpress.XtraEditors.CheckEdit chbxSalesDelete;
        private DevExpress.XtraEditors.CheckEdit chbxMultiBill;
        private DevExpress.XtraEditors.LabelControl labelAddress;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.CheckEdit chbxFatureTerheqje;
        private DevExpress.XtraEditors.CheckEdit chbxRandomOrderCode;
        private DevExpress.XtraEditors.CheckEdit chbxPrintimiQendror;
        private DevExpress.XtraEditors.CheckEdit chbxEUR;
        private DevExpress.XtraEditors.CheckEdit chbxUSD;
        private DevExpress.XtraEditors.CalcEdit txtEUR;
        private DevExpress.XtraEditors.CalcEdit txtUSD;
        private DevExpress.XtraEditors.CheckEdit cbxSales;
        private DevExpress.XtraEditors.CheckEdit chbxStock;
        private DevExpress.XtraEditors.CheckEdit chbxIsShop;
        private DevExpress.XtraTab.XtraTabPage xtFiscal;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtAPIUrl;
        private DevExpress.XtraEditors.TextEdit txtAPISecret;
        private DevExpress.XtraEditors.TextEdit txtAPIKey;
        private DevExpress.XtraEditors.CheckEdit chbxFiscal;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TimeEdit txtStartHour;
    }
}
