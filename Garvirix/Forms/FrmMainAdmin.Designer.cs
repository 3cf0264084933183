namespace Garvirix.Forms {
    partial class FrmMainAdmin {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainAdmin));
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            BtnCategory = new DevExpress.XtraBars.BarButtonItem();
            BtnUnits = new DevExpress.XtraBars.BarButtonItem();
            BtnProducts = new DevExpress.XtraBars.BarButtonItem();
            BtnSales = new DevExpress.XtraBars.BarButtonItem();
            BtnSupplies = new DevExpress.XtraBars.BarButtonItem();
            BtnExpenses = new DevExpress.XtraBars.BarButtonItem();
            BtnOptions = new DevExpress.XtraBars.BarButtonItem();
            BtnClients = new DevExpress.XtraBars.BarButtonItem();
            BtnUsers = new DevExpress.XtraBars.BarButtonItem();
            BtnTvshs = new DevExpress.XtraBars.BarButtonItem();
            BtnPrinters = new DevExpress.XtraBars.BarButtonItem();
            BtnLogs = new DevExpress.XtraBars.BarButtonItem();
            BtnPictures = new DevExpress.XtraBars.BarButtonItem();
            BtnRepProfit = new DevExpress.XtraBars.BarButtonItem();
            BtnRepKarteleMagazine = new DevExpress.XtraBars.BarButtonItem();
            BtnRepProductsSales = new DevExpress.XtraBars.BarButtonItem();
            BtnStatisticInterval = new DevExpress.XtraBars.BarButtonItem();
            BtnStatisticGroups = new DevExpress.XtraBars.BarButtonItem();
            BtnUsersShifts = new DevExpress.XtraBars.BarButtonItem();
            BtnPayments = new DevExpress.XtraBars.BarButtonItem();
            BtnProductsPayments = new DevExpress.XtraBars.BarButtonItem();
            BtnUsersSalesPayments = new DevExpress.XtraBars.BarButtonItem();
            BtnPasqyraFinanciare = new DevExpress.XtraBars.BarButtonItem();
            SkinButton = new DevExpress.XtraBars.SkinDropDownButtonItem();
            BtnBasic = new DevExpress.XtraBars.BarButtonItem();
            BtnWindows11 = new DevExpress.XtraBars.BarButtonItem();
            BtnOfficeColor = new DevExpress.XtraBars.BarButtonItem();
            BtnOfficeBlack = new DevExpress.XtraBars.BarButtonItem();
            BtnOfficeWhite = new DevExpress.XtraBars.BarButtonItem();
            BtnOfficeGray = new DevExpress.XtraBars.BarButtonItem();
            BtnZoomIn = new DevExpress.XtraBars.BarButtonItem();
            BtnZoomOut = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            btnConfig = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            btnPOSI = new DevExpress.XtraBars.BarButtonItem();
            btnCleanDB = new DevExpress.XtraBars.BarButtonItem();
            btnChangePass = new DevExpress.XtraBars.BarButtonItem();
            btnChangeUser = new DevExpress.XtraBars.BarButtonItem();
            btnAboutPOSI = new DevExpress.XtraBars.BarButtonItem();
            btnUseManual = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            btnClean = new DevExpress.XtraBars.BarButtonItem();
            btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            T1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            R1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            R2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            R3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            T2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            Rr1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            Rr2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            T3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            Rrr1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            Rrr2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            BtnCategories = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(components);
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabbedMdiManager1).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.AutoSizeItems = true;
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, BtnCategory, BtnUnits, BtnProducts, BtnSales, BtnSupplies, BtnExpenses, BtnOptions, BtnClients, BtnUsers, BtnTvshs, BtnPrinters, BtnLogs, BtnPictures, BtnRepProfit, BtnRepKarteleMagazine, BtnRepProductsSales, BtnStatisticInterval, BtnStatisticGroups, BtnUsersShifts, BtnPayments, BtnProductsPayments, BtnUsersSalesPayments, BtnPasqyraFinanciare, SkinButton, BtnBasic, BtnWindows11, BtnOfficeColor, BtnOfficeBlack, BtnOfficeWhite, BtnOfficeGray, BtnZoomIn, BtnZoomOut, barStaticItem1, btnConfig, barStaticItem2, barStaticItem3, barStaticItem4, btnPOSI, btnCleanDB, btnChangePass, btnChangeUser, btnAboutPOSI, btnUseManual, barButtonItem2, btnClean, btnUpdate });
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.MaxItemId = 67;
            ribbon.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { T1, T2, T3 });
            ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemComboBox1 });
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Size = new System.Drawing.Size(1057, 158);
            ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // BtnCategory
            // 
            BtnCategory.Caption = "Kategorite";
            BtnCategory.Id = 1;
            BtnCategory.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtnCategory.ImageOptions.Image");
            BtnCategory.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BtnCategory.ImageOptions.LargeImage");
            BtnCategory.Name = "BtnCategory";
            BtnCategory.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnCategory.ItemClick += BtnCategory_ItemClick;
            // 
            // BtnUnits
            // 
            BtnUnits.Caption = "Njësitë";
            BtnUnits.Id = 3;
            BtnUnits.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnUnits.ImageOptions.SvgImage");
            BtnUnits.Name = "BtnUnits";
            BtnUnits.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnUnits.ItemClick += BtnUnits_ItemClick;
            // 
            // BtnProducts
            // 
            BtnProducts.Caption = "Produktet";
            BtnProducts.Id = 4;
            BtnProducts.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnProducts.ImageOptions.SvgImage");
            BtnProducts.Name = "BtnProducts";
            BtnProducts.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnProducts.ItemClick += BtnProducts_ItemClick;
            // 
            // BtnSales
            // 
            BtnSales.Caption = "Shitjet";
            BtnSales.Id = 8;
            BtnSales.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnSales.ImageOptions.SvgImage");
            BtnSales.Name = "BtnSales";
            BtnSales.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnSales.ItemClick += BtnSales_ItemClick;
            // 
            // BtnSupplies
            // 
            BtnSupplies.Caption = "Furnizimet";
            BtnSupplies.Id = 9;
            BtnSupplies.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnSupplies.ImageOptions.SvgImage");
            BtnSupplies.Name = "BtnSupplies";
            BtnSupplies.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnSupplies.ItemClick += BtnSupplies_ItemClick;
            // 
            // BtnExpenses
            // 
            BtnExpenses.Caption = "Shpenzime";
            BtnExpenses.Id = 11;
            BtnExpenses.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnExpenses.ImageOptions.SvgImage");
            BtnExpenses.Name = "BtnExpenses";
            BtnExpenses.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnExpenses.ItemClick += BtnExpenses_ItemClick;
            // 
            // BtnOptions
            // 
            BtnOptions.Caption = "Konfigurimet";
            BtnOptions.Id = 12;
            BtnOptions.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnOptions.ImageOptions.SvgImage");
            BtnOptions.Name = "BtnOptions";
            BtnOptions.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnOptions.ItemClick += BtnOptions_ItemClick;
            // 
            // BtnClients
            // 
            BtnClients.Caption = "Klientet";
            BtnClients.Id = 14;
            BtnClients.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnClients.ImageOptions.SvgImage");
            BtnClients.Name = "BtnClients";
            BtnClients.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnClients.ItemClick += BtnClients_ItemClick;
            // 
            // BtnUsers
            // 
            BtnUsers.Caption = "Perdoruesit";
            BtnUsers.Id = 15;
            BtnUsers.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnUsers.ImageOptions.SvgImage");
            BtnUsers.Name = "BtnUsers";
            BtnUsers.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnUsers.ItemClick += BtnUsers_ItemClick;
            // 
            // BtnTvshs
            // 
            BtnTvshs.Caption = "TVSH";
            BtnTvshs.Id = 16;
            BtnTvshs.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnTvshs.ImageOptions.SvgImage");
            BtnTvshs.Name = "BtnTvshs";
            BtnTvshs.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnTvshs.ItemClick += BtnTvshs_ItemClick;
            // 
            // BtnPrinters
            // 
            BtnPrinters.Caption = "Printerat";
            BtnPrinters.Id = 17;
            BtnPrinters.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnPrinters.ImageOptions.SvgImage");
            BtnPrinters.Name = "BtnPrinters";
            BtnPrinters.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnPrinters.ItemClick += BtnPrinters_ItemClick;
            // 
            // BtnLogs
            // 
            BtnLogs.Caption = "Logs";
            BtnLogs.Id = 18;
            BtnLogs.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtnLogs.ImageOptions.Image");
            BtnLogs.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BtnLogs.ImageOptions.LargeImage");
            BtnLogs.Name = "BtnLogs";
            BtnLogs.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnLogs.ItemClick += BtnLogs_ItemClick;
            // 
            // BtnPictures
            // 
            BtnPictures.Id = 55;
            BtnPictures.Name = "BtnPictures";
            // 
            // BtnRepProfit
            // 
            BtnRepProfit.Caption = "Financa";
            BtnRepProfit.Id = 22;
            BtnRepProfit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnRepProfit.ImageOptions.SvgImage");
            BtnRepProfit.Name = "BtnRepProfit";
            BtnRepProfit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnRepProfit.ItemClick += BtnRepProfit_ItemClick;
            // 
            // BtnRepKarteleMagazine
            // 
            BtnRepKarteleMagazine.Caption = "Kartel Magazine";
            BtnRepKarteleMagazine.Id = 23;
            BtnRepKarteleMagazine.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnRepKarteleMagazine.ImageOptions.SvgImage");
            BtnRepKarteleMagazine.Name = "BtnRepKarteleMagazine";
            BtnRepKarteleMagazine.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnRepKarteleMagazine.ItemClick += BtnRepKarteleMagazine_ItemClick;
            // 
            // BtnRepProductsSales
            // 
            BtnRepProductsSales.Caption = "Shitje / Produkte";
            BtnRepProductsSales.Id = 24;
            BtnRepProductsSales.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtnRepProductsSales.ImageOptions.Image");
            BtnRepProductsSales.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BtnRepProductsSales.ImageOptions.LargeImage");
            BtnRepProductsSales.Name = "BtnRepProductsSales";
            BtnRepProductsSales.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnRepProductsSales.ItemClick += BtnRepProductsSales_ItemClick;
            // 
            // BtnStatisticInterval
            // 
            BtnStatisticInterval.Id = 38;
            BtnStatisticInterval.Name = "BtnStatisticInterval";
            // 
            // BtnStatisticGroups
            // 
            BtnStatisticGroups.Id = 39;
            BtnStatisticGroups.Name = "BtnStatisticGroups";
            // 
            // BtnUsersShifts
            // 
            BtnUsersShifts.Caption = "Turnet e Hapura";
            BtnUsersShifts.Id = 32;
            BtnUsersShifts.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnUsersShifts.ImageOptions.SvgImage");
            BtnUsersShifts.Name = "BtnUsersShifts";
            BtnUsersShifts.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnUsersShifts.ItemClick += BtnUsersShifts_ItemClick;
            // 
            // BtnPayments
            // 
            BtnPayments.Caption = "Turnet e Mbyllura / Pagesat";
            BtnPayments.Id = 33;
            BtnPayments.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnPayments.ImageOptions.SvgImage");
            BtnPayments.Name = "BtnPayments";
            BtnPayments.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnPayments.ItemClick += BtnPayments_ItemClick;
            // 
            // BtnProductsPayments
            // 
            BtnProductsPayments.Caption = "Turnet e Mbyllura / Produktet";
            BtnProductsPayments.Id = 34;
            BtnProductsPayments.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnProductsPayments.ImageOptions.SvgImage");
            BtnProductsPayments.Name = "BtnProductsPayments";
            BtnProductsPayments.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnProductsPayments.ItemClick += BtnProductsPayments_ItemClick;
            // 
            // BtnUsersSalesPayments
            // 
            BtnUsersSalesPayments.Caption = "Turnet e Mbyllura / Shitjet";
            BtnUsersSalesPayments.Id = 35;
            BtnUsersSalesPayments.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnUsersSalesPayments.ImageOptions.SvgImage");
            BtnUsersSalesPayments.Name = "BtnUsersSalesPayments";
            BtnUsersSalesPayments.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnUsersSalesPayments.ItemClick += BtnUsersSalesPayments_ItemClick;
            // 
            // BtnPasqyraFinanciare
            // 
            BtnPasqyraFinanciare.Caption = " Pasqyra Financiare";
            BtnPasqyraFinanciare.Id = 37;
            BtnPasqyraFinanciare.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnPasqyraFinanciare.ImageOptions.SvgImage");
            BtnPasqyraFinanciare.Name = "BtnPasqyraFinanciare";
            BtnPasqyraFinanciare.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnPasqyraFinanciare.ItemClick += BtnPasqyraFinanciare_ItemClick;
            // 
            // SkinButton
            // 
            SkinButton.Id = 41;
            SkinButton.Name = "SkinButton";
            // 
            // BtnBasic
            // 
            BtnBasic.Caption = "Bazike";
            BtnBasic.Id = 42;
            BtnBasic.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnBasic.ImageOptions.SvgImage");
            BtnBasic.Name = "BtnBasic";
            BtnBasic.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnBasic.ItemClick += BtnBasic_ItemClick;
            // 
            // BtnWindows11
            // 
            BtnWindows11.Caption = "Windows 11 Style";
            BtnWindows11.Id = 43;
            BtnWindows11.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtnWindows11.ImageOptions.Image");
            BtnWindows11.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BtnWindows11.ImageOptions.LargeImage");
            BtnWindows11.Name = "BtnWindows11";
            BtnWindows11.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnWindows11.ItemClick += BtnWindows11_ItemClick;
            // 
            // BtnOfficeColor
            // 
            BtnOfficeColor.Caption = "Office Colorful";
            BtnOfficeColor.Id = 44;
            BtnOfficeColor.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnOfficeColor.ImageOptions.SvgImage");
            BtnOfficeColor.Name = "BtnOfficeColor";
            BtnOfficeColor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnOfficeColor.ItemClick += BtnOfficeColor_ItemClick;
            // 
            // BtnOfficeBlack
            // 
            BtnOfficeBlack.Caption = "Office Black";
            BtnOfficeBlack.Id = 45;
            BtnOfficeBlack.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnOfficeBlack.ImageOptions.SvgImage");
            BtnOfficeBlack.Name = "BtnOfficeBlack";
            BtnOfficeBlack.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnOfficeBlack.ItemClick += BtnOfficeBlack_ItemClick;
            // 
            // BtnOfficeWhite
            // 
            BtnOfficeWhite.Caption = "Office White";
            BtnOfficeWhite.Id = 46;
            BtnOfficeWhite.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnOfficeWhite.ImageOptions.SvgImage");
            BtnOfficeWhite.Name = "BtnOfficeWhite";
            BtnOfficeWhite.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnOfficeWhite.ItemClick += BtnOfficeWhite_ItemClick;
            // 
            // BtnOfficeGray
            // 
            BtnOfficeGray.Caption = "Office Gray";
            BtnOfficeGray.Id = 47;
            BtnOfficeGray.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnOfficeGray.ImageOptions.SvgImage");
            BtnOfficeGray.Name = "BtnOfficeGray";
            BtnOfficeGray.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnOfficeGray.ItemClick += BtnOfficeGray_ItemClick;
            // 
            // BtnZoomIn
            // 
            BtnZoomIn.Caption = "  A++";
            BtnZoomIn.Id = 48;
            BtnZoomIn.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnZoomIn.ImageOptions.SvgImage");
            BtnZoomIn.Name = "BtnZoomIn";
            BtnZoomIn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BtnZoomIn.ItemClick += BtnZoomIn_ItemClick;
            // 
            // BtnZoomOut
            // 
            BtnZoomOut.Caption = "  A-";
            BtnZoomOut.Id = 49;
            BtnZoomOut.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnZoomOut.ImageOptions.SvgImage");
            BtnZoomOut.Name = "BtnZoomOut";
            BtnZoomOut.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BtnZoomOut.ItemClick += BtnZoomOut_ItemClick;
            // 
            // barStaticItem1
            // 
            barStaticItem1.Id = 50;
            barStaticItem1.Name = "barStaticItem1";
            // 
            // btnConfig
            // 
            btnConfig.Caption = "Konfigurimet";
            btnConfig.Id = 51;
            btnConfig.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnConfig.ImageOptions.SvgImage");
            btnConfig.Name = "btnConfig";
            btnConfig.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            btnConfig.ItemClick += BtnConfig_ItemClick;
            // 
            // barStaticItem2
            // 
            barStaticItem2.Id = 52;
            barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem3
            // 
            barStaticItem3.Id = 53;
            barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItem4
            // 
            barStaticItem4.Id = 54;
            barStaticItem4.Name = "barStaticItem4";
            // 
            // btnPOSI
            // 
            btnPOSI.Caption = "POSI";
            btnPOSI.Id = 56;
            btnPOSI.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPOSI.ImageOptions.SvgImage");
            btnPOSI.Name = "btnPOSI";
            btnPOSI.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnPOSI.ItemClick += BtnPOSI_ItemClick;
            // 
            // btnCleanDB
            // 
            btnCleanDB.Caption = "Pastro DB";
            btnCleanDB.Id = 58;
            btnCleanDB.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCleanDB.ImageOptions.SvgImage");
            btnCleanDB.Name = "btnCleanDB";
            btnCleanDB.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnCleanDB.ItemClick += BtnCleanDB_ItemClick;
            // 
            // btnChangePass
            // 
            btnChangePass.Caption = "Ndryshoni Fjalëkalimin";
            btnChangePass.Id = 59;
            btnChangePass.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnChangePass.ImageOptions.SvgImage");
            btnChangePass.Name = "btnChangePass";
            btnChangePass.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnChangePass.ItemClick += BtnChangePass_ItemClick;
            // 
            // btnChangeUser
            // 
            btnChangeUser.Caption = "Ndrysho Perdorues";
            btnChangeUser.Id = 60;
            btnChangeUser.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnChangeUser.ImageOptions.SvgImage");
            btnChangeUser.Name = "btnChangeUser";
            btnChangeUser.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnChangeUser.ItemClick += BtnChangeUser_ItemClick;
            // 
            // btnAboutPOSI
            // 
            btnAboutPOSI.Caption = "Rreth POSI";
            btnAboutPOSI.Id = 61;
            btnAboutPOSI.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAboutPOSI.ImageOptions.SvgImage");
            btnAboutPOSI.Name = "btnAboutPOSI";
            btnAboutPOSI.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnAboutPOSI.ItemClick += BtnAboutPOSI_ItemClick;
            // 
            // btnUseManual
            // 
            btnUseManual.Caption = "Manual Përdorimi";
            btnUseManual.Id = 62;
            btnUseManual.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnUseManual.ImageOptions.SvgImage");
            btnUseManual.Name = "btnUseManual";
            btnUseManual.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnUseManual.ItemClick += BtnUseManual_ItemClick;
            // 
            // barButtonItem2
            // 
            barButtonItem2.ActAsDropDown = true;
            barButtonItem2.Caption = "barButtonItem2";
            barButtonItem2.Id = 63;
            barButtonItem2.Name = "barButtonItem2";
            barButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnClean
            // 
            btnClean.Caption = "Pastro DB";
            btnClean.Id = 64;
            btnClean.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnClean.ImageOptions.SvgImage");
            btnClean.Name = "btnClean";
            btnClean.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnClean.ItemClick += BtnClean_ItemClick;
            // 
            // btnUpdate
            // 
            btnUpdate.Caption = "Perditeso";
            btnUpdate.Id = 65;
            btnUpdate.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnUpdate.ImageOptions.SvgImage");
            btnUpdate.Name = "btnUpdate";
            btnUpdate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnUpdate.ItemClick += BtnUpdate_ItemClick;
            // 
            // T1
            // 
            T1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { R1, R2, R3, ribbonPageGroup1 });
            T1.ImageOptions.Alignment = DevExpress.Utils.HorzAlignment.Near;
            T1.Name = "T1";
            T1.Text = "Menaxhimi";
            // 
            // R1
            // 
            R1.ItemLinks.Add(BtnProducts, true);
            R1.ItemLinks.Add(BtnCategory);
            R1.ItemLinks.Add(BtnUnits);
            R1.Name = "R1";
            // 
            // R2
            // 
            R2.ItemLinks.Add(BtnSales);
            R2.ItemLinks.Add(BtnSupplies);
            R2.ItemLinks.Add(BtnExpenses);
            R2.Name = "R2";
            // 
            // R3
            // 
            R3.ItemLinks.Add(BtnOptions);
            R3.ItemLinks.Add(BtnClients);
            R3.ItemLinks.Add(BtnUsers);
            R3.ItemLinks.Add(BtnTvshs);
            R3.ItemLinks.Add(BtnPrinters);
            R3.ItemLinks.Add(BtnLogs, true);
            R3.ItemLinks.Add(barStaticItem3);
            R3.ItemLinks.Add(barStaticItem4);
            R3.Name = "R3";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnPOSI);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // T2
            // 
            T2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { Rr1, Rr2 });
            T2.Name = "T2";
            T2.Text = "Raportet";
            // 
            // Rr1
            // 
            Rr1.ItemLinks.Add(BtnRepProfit);
            Rr1.ItemLinks.Add(BtnRepKarteleMagazine);
            Rr1.ItemLinks.Add(BtnRepProductsSales);
            Rr1.ItemLinks.Add(BtnPasqyraFinanciare);
            Rr1.Name = "Rr1";
            Rr1.Text = "Menu";
            // 
            // Rr2
            // 
            Rr2.ItemLinks.Add(BtnUsersShifts);
            Rr2.ItemLinks.Add(BtnPayments);
            Rr2.ItemLinks.Add(BtnProductsPayments);
            Rr2.ItemLinks.Add(BtnUsersSalesPayments);
            Rr2.Name = "Rr2";
            Rr2.Text = "Raportet";
            // 
            // T3
            // 
            T3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup3, ribbonPageGroup4, ribbonPageGroup5, Rrr1, Rrr2 });
            T3.Name = "T3";
            T3.Text = "Tjera";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(btnChangePass);
            ribbonPageGroup3.ItemLinks.Add(btnChangeUser);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup4
            // 
            ribbonPageGroup4.ItemLinks.Add(btnAboutPOSI);
            ribbonPageGroup4.ItemLinks.Add(btnUseManual);
            ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup5
            // 
            ribbonPageGroup5.ItemLinks.Add(btnClean);
            ribbonPageGroup5.ItemLinks.Add(btnUpdate, true);
            ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // Rrr1
            // 
            Rrr1.ItemLinks.Add(BtnBasic);
            Rrr1.ItemLinks.Add(BtnWindows11);
            Rrr1.ItemLinks.Add(BtnOfficeColor);
            Rrr1.ItemLinks.Add(BtnOfficeBlack);
            Rrr1.ItemLinks.Add(BtnOfficeWhite);
            Rrr1.ItemLinks.Add(BtnOfficeGray);
            Rrr1.ItemLinks.Add(SkinButton);
            Rrr1.Name = "Rrr1";
            Rrr1.Text = "Theme";
            // 
            // Rrr2
            // 
            Rrr2.ItemLinks.Add(BtnZoomIn);
            Rrr2.ItemLinks.Add(BtnZoomOut);
            Rrr2.ItemLinks.Add(barStaticItem1);
            Rrr2.Name = "Rrr2";
            Rrr2.Text = "                                  ";
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // BtnCategories
            // 
            BtnCategories.Caption = "Kategorite";
            BtnCategories.Id = 2;
            BtnCategories.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnCategories.ImageOptions.SvgImage");
            BtnCategories.Name = "BtnCategories";
            BtnCategories.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "Bazike";
            barButtonItem1.Id = 18;
            barButtonItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem1.ImageOptions.SvgImage");
            barButtonItem1.Name = "barButtonItem1";
            barButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // xtraTabbedMdiManager1
            // 
            xtraTabbedMdiManager1.MdiParent = this;
            // 
            // FrmMainAdmin
            //
            AllowMdiBar = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1057, 699);
            Controls.Add(ribbon);
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("FrmMainAdmin.IconOptions.Image");
            IsMdiContainer = true;
            Name = "FrmMainAdmin";
            Ribbon = ribbon;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "POSI";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += FrmMainAdminNew_FormClosing;
            Load += FrmMainAdminNew_Load;
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabbedMdiManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage T1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup R1;
        private DevExpress.XtraBars.Ribbon.RibbonPage T2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Rr1;
        private DevExpress.XtraBars.BarButtonItem BtnCategory;
        private DevExpress.XtraBars.BarButtonItem BtnUnits;
        private DevExpress.XtraBars.BarButtonItem BtnProducts;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup R2;
        private DevExpress.XtraBars.BarButtonItem BtnSales;
        private DevExpress.XtraBars.BarButtonItem BtnSupplies;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup R3;
        private DevExpress.XtraBars.BarButtonItem BtnExpenses;
        private DevExpress.XtraBars.BarButtonItem BtnOptions;
        private DevExpress.XtraBars.BarButtonItem BtnClients;
        private DevExpress.XtraBars.BarButtonItem BtnUsers;
        private DevExpress.XtraBars.BarButtonItem BtnTvshs;
        private DevExpress.XtraBars.BarButtonItem BtnPrinters;
        private DevExpress.XtraBars.BarButtonItem BtnLogs;
        private DevExpress.XtraBars.BarButtonItem BtnPictures;
        private DevExpress.XtraBars.BarButtonItem BtnRepProfit;
        private DevExpress.XtraBars.BarButtonItem BtnRepKarteleMagazine;
        private DevExpress.XtraBars.BarButtonItem BtnRepProductsSales;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Rr2;
        private DevExpress.XtraBars.BarButtonItem BtnStatisticInterval;
        private DevExpress.XtraBars.BarButtonItem BtnStatisticGroups;
        private DevExpress.XtraBars.BarButtonItem BtnUsersShifts;
        private DevExpress.XtraBars.BarButtonItem BtnPayments;
        private DevExpress.XtraBars.BarButtonItem BtnProductsPayments;
        private DevExpress.XtraBars.BarButtonItem BtnUsersSalesPayments;
        private DevExpress.XtraBars.BarButtonItem BtnPasqyraFinanciare;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem BtnNdryshoPass;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem BtnUserChange;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem BtnAbout;
        private DevExpress.XtraBars.BarButtonItem BtnCategories;
        private DevExpress.XtraBars.SkinDropDownButtonItem SkinButton;
        private DevExpress.XtraBars.Ribbon.RibbonPage T3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Rrr1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem BtnBasic;
        private DevExpress.XtraBars.BarButtonItem BtnWindows11;
        private DevExpress.XtraBars.BarButtonItem BtnOfficeColor;
        private DevExpress.XtraBars.BarButtonItem BtnOfficeBlack;
        private DevExpress.XtraBars.BarButtonItem BtnOfficeWhite;
        private DevExpress.XtraBars.BarButtonItem BtnOfficeGray;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem BtnZoomIn;
        private DevExpress.XtraBars.BarButtonItem BtnZoomOut;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Rrr2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.BarButtonItem btnConfig;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarButtonItem btnPOSI;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnCleanDB;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnChangePass;
        private DevExpress.XtraBars.BarButtonItem btnChangeUser;
        private DevExpress.XtraBars.BarButtonItem btnAboutPOSI;
        private DevExpress.XtraBars.BarButtonItem btnUseManual;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnClean;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
    }
}
