namespace Garvirix.Forms
{
    partial class FrmMainUser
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainUser));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.Backstage1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.btnNdryshoPass = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.logOut = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.btnAddTable = new DevExpress.XtraBars.BarButtonItem();
            this.btnMbyllTurnin = new DevExpress.XtraBars.BarButtonItem();
            this.btnCurrentPayments = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnCloseSession = new DevExpress.XtraBars.BarButtonItem();
            this.chbxPositionUpdate = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditTable = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteTable = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.gbxTables = new DevExpress.XtraEditors.GroupControl();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm), true, true);
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Backstage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.Backstage1;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnAddTable,
            this.btnMbyllTurnin,
            this.btnCurrentPayments,
            this.btnRefresh,
            this.btnCloseSession,
            this.chbxPositionUpdate});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 9;
            this.ribbon.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(765, 158);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // Backstage1
            // 
            this.Backstage1.Items.Add(this.btnNdryshoPass);
            this.Backstage1.Items.Add(this.logOut);
            this.Backstage1.Location = new System.Drawing.Point(12, 269);
            this.Backstage1.Name = "Backstage1";
            this.Backstage1.OwnerControl = this.ribbon;
            this.Backstage1.Size = new System.Drawing.Size(240, 240);
            this.Backstage1.TabIndex = 11;
            this.Backstage1.Text = "backstageViewControl1";
            // 
            // btnNdryshoPass
            // 
            this.btnNdryshoPass.Caption = "Ndryshoni Fjalëkalimin";
            this.btnNdryshoPass.Name = "btnNdryshoPass";
            this.btnNdryshoPass.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.BtnNdryshoPass_ItemClick);
            // 
            // logOut
            // 
            this.logOut.Caption = "Dil";
            this.logOut.Name = "logOut";
            this.logOut.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.LogOut_ItemClick);
            // 
            // btnAddTable
            // 
            this.btnAddTable.Caption = "Shto Tavoline";
            this.btnAddTable.Id = 1;
            this.btnAddTable.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddTable.ImageOptions.SvgImage")));
            this.btnAddTable.Name = "btnAddTable";
            this.btnAddTable.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnAddTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAddTable_ItemClick);
            // 
            // btnMbyllTurnin
            // 
            this.btnMbyllTurnin.Caption = "MbyllTurnin";
            this.btnMbyllTurnin.Id = 3;
            this.btnMbyllTurnin.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMbyllTurnin.ImageOptions.SvgImage")));
            this.btnMbyllTurnin.Name = "btnMbyllTurnin";
            this.btnMbyllTurnin.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMbyllTurnin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnMbyllTurnin_ItemClick);
            // 
            // btnCurrentPayments
            // 
            this.btnCurrentPayments.Caption = "Faturat";
            this.btnCurrentPayments.Id = 4;
            this.btnCurrentPayments.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCurrentPayments.ImageOptions.SvgImage")));
            this.btnCurrentPayments.Name = "btnCurrentPayments";
            this.btnCurrentPayments.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnCurrentPayments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCurrentPayments_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Rifresko";
            this.btnRefresh.Id = 5;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefresh_ItemClick);
            // 
            // btnCloseSession
            // 
            this.btnCloseSession.Caption = "Mbyll Sesionin";
            this.btnCloseSession.Id = 6;
            this.btnCloseSession.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCloseSession.ImageOptions.SvgImage")));
            this.btnCloseSession.Name = "btnCloseSession";
            this.btnCloseSession.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnCloseSession.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCloseSession_ItemClick);
            // 
            // chbxPositionUpdate
            // 
            this.chbxPositionUpdate.Caption = "Poziciono Tavolinat";
            this.chbxPositionUpdate.Id = 8;
            this.chbxPositionUpdate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chbxPositionUpdate.ImageOptions.SvgImage")));
            this.chbxPositionUpdate.Name = "chbxPositionUpdate";
            this.chbxPositionUpdate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.chbxPositionUpdate.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ChbxPositionUpdate_CheckedChanged);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Menu";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddTable);
            this.ribbonPageGroup1.ItemLinks.Add(this.chbxPositionUpdate);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Menaxho";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnMbyllTurnin);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnCurrentPayments);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnCloseSession);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Menaxho Turnin";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEditTable,
            this.btnDeleteTable});
            this.barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(765, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 549);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(765, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 549);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(765, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 549);
            // 
            // btnEditTable
            // 
            this.btnEditTable.Caption = "Modifiko";
            this.btnEditTable.Id = 1;
            this.btnEditTable.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditTable.ImageOptions.SvgImage")));
            this.btnEditTable.Name = "btnEditTable";
            this.btnEditTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEditTable_ItemClick);
            // 
            // btnDeleteTable
            // 
            this.btnDeleteTable.Caption = "Fshi";
            this.btnDeleteTable.Id = 2;
            this.btnDeleteTable.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteTable.ImageOptions.SvgImage")));
            this.btnDeleteTable.Name = "btnDeleteTable";
            this.btnDeleteTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDeleteTable_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteTable)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // gbxTables
            // 
            this.gbxTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxTables.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gbxTables.Location = new System.Drawing.Point(0, 158);
            this.gbxTables.Name = "gbxTables";
            this.gbxTables.Size = new System.Drawing.Size(765, 391);
            this.gbxTables.TabIndex = 5;
            this.gbxTables.Resize += new System.EventHandler(this.GbxTables_Resize);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // FrmMainUser
            // 
            this.AllowMdiBar = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 549);
            this.Controls.Add(this.Backstage1);
            this.Controls.Add(this.gbxTables);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmMainUser.IconOptions.SvgImage")));
            this.IsMdiContainer = true;
            this.Name = "FrmMainUser";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POSI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMainUserNew_FormClosing);
            this.Load += new System.EventHandler(this.FrmMainUserNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Backstage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnAddTable;
        private DevExpress.XtraBars.BarButtonItem btnMbyllTurnin;
        private DevExpress.XtraBars.BarButtonItem btnCurrentPayments;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnCloseSession;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnEditTable;
        private DevExpress.XtraBars.BarButtonItem btnDeleteTable;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.GroupControl gbxTables;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl Backstage1;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btnNdryshoPass;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem logOut;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraBars.BarCheckItem chbxPositionUpdate;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
    }
}
