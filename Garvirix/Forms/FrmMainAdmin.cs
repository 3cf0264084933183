/*
 * Runs the admin main window, whose ribbon buttons each open one tool, report or setting. Most
 * tool buttons scan Application.OpenForms for an existing instance of the target form and bring it
 * to the front. Otherwise they create one as an MDI child of this window, which the tabbed MDI
 * manager set up in the designer shows as a tab. A few buttons open modal dialogs or separate
 * top-level windows instead. Theme and zoom buttons change settings shared across the application,
 * and closing the window clears the current user from MyUser and shows the login form again.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;
using Garvirix.Forms.Reports;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Garvirix.Forms {
    public partial class FrmMainAdmin : RibbonForm {
        public FrmMainAdmin() {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the window loads. It first applies the active language and limits the
        /// size, and only then sets the title, which needs a logged-in user.
        /// </summary>
        private void FrmMainAdminNew_Load(object sender, EventArgs e) {
            this.ApplyLanguage();

            // The designer starts the form maximized, so on a large screen the size is capped to
            // the limits in Program; each dimension is checked on its own.
            if (Width > Program.MaxWidth) {
                Width = Program.MaxWidth;
            }

            if (Height > Program.MaxHeight) {
                Height = Program.MaxHeight;
            }

            // With no current user, the method returns here and the title stays the "POSI" set by
            // the designer.
            if(MyUser.Current == null) {
                return;
            }

            // The window title becomes the cached option value for Subjekti, so it only reflects
            // options already loaded into OptionCache.
            Text = OptionCache.GetValue(OptionType.Subjekti);
        }

        #region Formna e aplikacionit

        /// <summary>
        /// Runs on every close, including the one BtnChangeUser_ItemClick starts. Clearing the user
        /// here means a later login has to set it again.
        /// </summary>
        private void FrmMainAdminNew_FormClosing(
            object sender, FormClosingEventArgs e) {
            MyUser.SetUser(null);

            // Only the first FrmLogin found is shown; if none is open, nothing appears after this
            // window closes.
            foreach(Form frm in Application.OpenForms) {
                FrmLogin login = frm as FrmLogin;
                if(login != null) {
                    login.Show();
                    break;
                }
            }
        }

        #endregion


        /// <summary>
        /// Shows the categories form once. The loop has no break, so every open FrmCategories is
        /// brought forward and the flag stays false; a new one is made only when none exist.
        /// </summary>
        private void BtnCategory_ItemClick(
            object sender, ItemClickEventArgs e) {

            bool create = true;
            foreach(Form form in Application.OpenForms) {
                if(form is FrmCategories) {
                    form.BringToFront();
                    create = false;
                }
            }

            if(create == true) {
                FrmCategories frm = new FrmCategories();
                // Setting MdiParent before Show makes the form open inside this window as a tab
                // rather than as a separate window.
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void BtnUnits_ItemClick(
            object sender, ItemClickEventArgs e) {

            bool create = true;
            foreach(Form form in Application.OpenForms) {
                if(form is FrmUnits) {
                    form.BringToFront();
                    create = false;
                }
            }

            if(create == true) {
                FrmUnits frm = new FrmUnits();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Same single-instance pattern as categories, for the products form.
        /// </summary>
        private void BtnProducts_ItemClick(
            object sender, ItemClickEventArgs e) {

            bool create = true;
            foreach(Form form in Application.OpenForms) {

                if(form is FrmProducts) {
                    form.BringToFront();
                    create = false;
                }
            }

            if(create == true) {
                FrmProducts frm = new FrmProducts();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// The wait box is raised before the scan so it covers the construction of FrmSales, which
        /// is closed off just before the form opens.
        /// </summary>
        private void BtnSales_ItemClick(
            object sender, ItemClickEventArgs e) {
            Wait.Show();

            foreach(Form form in Application.OpenForms) {
                if(form is FrmSales) {
                    form.BringToFront();
                    return;
                }
            }

            FrmSales frm = new FrmSales();

            Wait.Close();

            // Sales open as a modal dialog, not as an MDI tab, so the admin window is blocked
            // until the sales form closes.
            frm.ShowDialog();
        }

        /// <summary>
        /// Same single-instance MDI pattern as categories, for supplies.
        /// </summary>
        private void BtnSupplies_ItemClick(
            object sender, ItemClickEventArgs e) {

            bool create = true;
            foreach(Form form in Application.OpenForms) {
                if(form is FrmSupplies) {
                    form.BringToFront();
                    create = false;
                }
            }

            if(create == true) {
                FrmSupplies frm = new FrmSupplies();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Unlike the categories pattern, this one stops at the first match and closes the wait box
        /// on both paths. On the create path the box stays up through the FrmExpenses constructor.
        /// </summary>
        private void BtnExpenses_ItemClick(
           object sender, ItemClickEventArgs e) {

            bool create = true;
            Wait.Show();
            foreach(Form form in Application.OpenForms) {
                if(form is FrmExpenses) {
                    form.BringToFront();
                    create = false;
                    // Closing the wait box takes it out of OpenForms, so the scan stops here.
                    Wait.Close();
                    break;
                }
            }

            if(create == true) {
                FrmExpenses frm = new FrmExpenses();
                frm.MdiParent = this;

                // The wait box is closed before Show so it does not sit over the new tab.
                Wait.Close();

                frm.Show();
            }
        }

        /// <summary>
        /// The configuration form opens modally; if one is already open it is only brought forward.
        /// </summary>
        private void BtnOptions_ItemClick(
          object sender, ItemClickEventArgs e) {
            foreach(Form form in Application.OpenForms) {
                if(form is FrmConfigurations) {
                    form.BringToFront();
                    return;
                }
            }

            FrmConfigurations frm = new FrmConfigurations();
            frm.ShowDialog();
        }

        /// <summary>
        /// Same single-instance MDI pattern as categories, for clients.
        /// </summary>
        private void BtnClients_ItemClick(
            object sender, ItemClickEventArgs e) {
            bool create = true;
            foreach(Form form in Application.OpenForms) {
                if(form is FrmClients) {
                    form.BringToFront();
                    create = false;
                }
            }

            if(create == true) {
                FrmClients frm = new FrmClients();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Same single-instance MDI pattern as categories, for users.
        /// </summary>
        private void BtnUsers_ItemClick(
            object sender, ItemClickEventArgs e) {
            bool create = true;
            foreach(Form form in Application.OpenForms) {
                if(form is FrmUsers) {
                    form.BringToFront();
                    create = false;
                }
            }

            if(create == true) {
                FrmUsers frm = new FrmUsers();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Same single-instance MDI pattern as categories, for the log history.
        /// </summary>
        private void BtnLogs_ItemClick(object sender, ItemClickEventArgs e) {
            bool create = true;
            foreach(Form form in Application.OpenForms) {
                if(form is FrmLogHistory) {
                    form.BringToFront();
                    create = false;
                }
            }

            if (create == true) {
                FrmLogHistory frm = new FrmLogHistory();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Same single-instance MDI pattern as categories, for the VAT rates form.
        /// </summary>
        private void BtnTvshs_ItemClick(
            object sender, ItemClickEventArgs e) {
            bool create = true;
            foreach(Form form in Application.OpenForms) {
                if(form is FrmTvshs) {
                    form.BringToFront();
                    create = false;
                }
            }

            if(create == true) {
                FrmTvshs frm = new FrmTvshs();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Same single-instance MDI pattern as categories, for printers.
        /// </summary>
        private void BtnPrinters_ItemClick(object sender, ItemClickEventArgs e) {
            bool create = true;
            foreach(Form form in Application.OpenForms) {
                if(form is FrmPrinters) {
                    form.BringToFront();
                    create = false;
                }
            }

            if(create == true) {
                FrmPrinters frm = new FrmPrinters();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// The report buttons from here on follow the expenses pattern: a wait box during the scan
        /// and construction, a break on the first match, and Wait.Close on both paths.
        /// </summary>
        private void BtnRepProfit_ItemClick(
            object sender, ItemClickEventArgs e) {
            bool create = true;
            Wait.Show();
            foreach(Form form in Application.OpenForms) {
                if(form is FrmReportProfit) {
                    form.BringToFront();
                    create = false;
                    Wait.Close();
                    break;
                }
            }

            if(create == true) {
                FrmReportProfit frm = new FrmReportProfit();
                frm.MdiParent = this;

                Wait.Close();

                frm.Show();
            }
        }

        private void BtnRepKarteleMagazine_ItemClick(
            object sender, ItemClickEventArgs e) {

            bool create = true;
            Wait.Show();
            foreach(Form form in Application.OpenForms) {
                if(form is FrmReportKartelMagazine) {
                    form.BringToFront();
                    create = false;
                    Wait.Close();
                    break;
                }
            }

            if(create == true) {
                FrmReportKartelMagazine frm =
                    new FrmReportKartelMagazine();
                frm.MdiParent = this;

                Wait.Close();

                frm.Show();
            }
        }

        private void BtnRepProductsSales_ItemClick(
            object sender, ItemClickEventArgs e) {

            bool create = true;
            Wait.Show();
            foreach(Form form in Application.OpenForms) {
                if(form is FrmReportProductsSales) {
                    form.BringToFront();
                    create = false;
                    Wait.Close();
                    break;
                }
            }

            if(create == true) {
                FrmReportProductsSales frm = new FrmReportProductsSales();
                frm.MdiParent = this;

                Wait.Close();

                frm.Show();
            }
        }

        private void BtnPasqyraFinanciare_ItemClick(
            object sender, ItemClickEventArgs e) {
            bool create = true;
            Wait.Show();
            foreach(Form form in Application.OpenForms) {
                if(form is FrmPasqyraFinanciare) {
                    form.BringToFront();
                    create = false;
                    Wait.Close();
                    break;
                }
            }

            if(create == true) {
                FrmPasqyraFinanciare frm = new FrmPasqyraFinanciare();
                frm.MdiParent = this;

                Wait.Close();

                frm.Show();
            }
        }

        /// <summary>
        /// The open-shifts button has no wait box and uses the categories pattern, with no break in
        /// the scan.
        /// </summary>
        private void BtnUsersShifts_ItemClick(
            object sender, ItemClickEventArgs e) {

            bool create = true;
            foreach(Form form in Application.OpenForms) {
                if(form is FrmUserPayments) {
                    form.BringToFront();
                    create = false;
                }
            }

            if(create == true) {
                FrmUserPayments frm = new FrmUserPayments();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void BtnPayments_ItemClick(
            object sender, ItemClickEventArgs e) {

            bool create = true;
            Wait.Show();
            foreach(Form form in Application.OpenForms) {
                if(form is FrmReportPayments) {
                    form.BringToFront();
                    create = false;
                    Wait.Close();
                    break;
                }
            }

            if(create == true) {
                FrmReportPayments frm =
                    new FrmReportPayments();
                frm.MdiParent = this;

                Wait.Close();

                frm.Show();
            }
        }

        private void BtnProductsPayments_ItemClick(
            object sender, ItemClickEventArgs e) {

            bool create = true;
            Wait.Show();
            foreach(Form form in Application.OpenForms) {
                if(form is FrmReportPaymentsProducts) {
                    form.BringToFront();
                    create = false;
                    Wait.Close();
                    break;
                }
            }

            if(create == true) {
                FrmReportPaymentsProducts frm =
                    new FrmReportPaymentsProducts();
                frm.MdiParent = this;

                Wait.Close();

                frm.Show();
            }
        }

        private void BtnUsersSalesPayments_ItemClick(
            object sender, ItemClickEventArgs e) {

            bool create = true;
            Wait.Show();
            foreach(Form form in Application.OpenForms) {
                if(form is FrmReportPaymentsSales) {
                    form.BringToFront();
                    create = false;
                    Wait.Close();
                    break;
                }
            }

            if(create == true) {
                FrmReportPaymentsSales frm =
                    new FrmReportPaymentsSales();
                frm.MdiParent = this;

                Wait.Close();

                frm.Show();
            }
        }

        #region Tema

        /// <summary>
        /// UserLookAndFeel.Default is the application-wide default, so each theme button reskins
        /// every form that follows the default look and feel, not just this window.
        /// </summary>
        private void BtnBasic_ItemClick(object sender, ItemClickEventArgs e) {
            UserLookAndFeel.Default.SetSkinStyle(SkinStyle.Basic);
        }

        private void BtnWindows11_ItemClick(
            object sender, ItemClickEventArgs e) {
            UserLookAndFeel.Default.SetSkinStyle(SkinStyle.WXI);
        }

        private void BtnOfficeColor_ItemClick(
            object sender, ItemClickEventArgs e) {
            UserLookAndFeel.Default.SetSkinStyle(SkinStyle.Office2019Colorful);
        }

        private void BtnOfficeBlack_ItemClick(
            object sender, ItemClickEventArgs e) {
            UserLookAndFeel.Default.SetSkinStyle(SkinStyle.Office2019Black);
        }

        private void BtnOfficeWhite_ItemClick(
            object sender, ItemClickEventArgs e) {
            UserLookAndFeel.Default.SetSkinStyle(SkinStyle.Office2019White);
        }

        private void BtnOfficeGray_ItemClick(
            object sender, ItemClickEventArgs e) {
            UserLookAndFeel.Default.SetSkinStyle(SkinStyle.Office2019DarkGray);
        }
        #endregion

        /// <summary>
        /// Raises the shared grid font size by one each click; no upper bound is applied here.
        /// </summary>
        private void BtnZoomIn_ItemClick(
            object sender, ItemClickEventArgs e) {

            Program.GridViewFontSize++;
        }

        /// <summary>
        /// Lowers the shared grid font size by one each click; no lower bound is applied here.
        /// </summary>
        private void BtnZoomOut_ItemClick(
            object sender, ItemClickEventArgs e) {

            Program.GridViewFontSize--;
        }

        /// <summary>
        /// Unlike BtnOptions_ItemClick, this makes a new modal configuration dialog on each click
        /// without checking for an open one.
        /// </summary>
        private void BtnConfig_ItemClick(
    object sender, ItemClickEventArgs e) {
            new FrmConfigurations().ShowDialog();
        }

        /// <summary>
        /// The OrderScreen option chooses which point-of-sale window opens. The window is shown
        /// modeless and without an MDI parent, so it is a separate top-level window, and each click
        /// makes a new one.
        /// </summary>
        private void BtnPOSI_ItemClick(object sender, ItemClickEventArgs e) {
            if(OptionCache.GetBool(OptionType.OrderScreen)) {
                new FrmOrder().Show();
                return;
            }

            new FrmMainUser().Show();
        }

        private void BtnManual_ItemClick(object sender, BackstageViewItemEventArgs e) {

        }

        private void BtnCleanDB_ItemClick(object sender, ItemClickEventArgs e) {

        }

        /// <summary>
        /// Password change is a modal dialog, limited to one instance by the OpenForms scan.
        /// </summary>
        private void BtnChangePass_ItemClick(object sender, ItemClickEventArgs e) {
            foreach(Form form in Application.OpenForms) {
                if(form is FrmPassword) {
                    form.BringToFront();
                    return;
                }
            }

            FrmPassword frm = new FrmPassword();
            frm.ShowDialog();
        }

        /// <summary>
        /// Clearing the user and then closing runs FrmMainAdminNew_FormClosing, which clears the
        /// user again and shows the login form.
        /// </summary>
        private void BtnChangeUser_ItemClick(object sender, ItemClickEventArgs e) {
            MyUser.SetUser(null);
            this.Close();
        }

        /// <summary>
        /// The about dialog opens modally, limited to one instance in the same way.
        /// </summary>
        private void BtnAboutPOSI_ItemClick(object sender, ItemClickEventArgs e) {
            foreach(Form form in Application.OpenForms) {
                if(form is FrmAbout) {
                    form.BringToFront();
                    return;
                }
            }

            FrmAbout frm = new FrmAbout();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens a new modal PDF viewer on every click, with no check for an open one.
        /// </summary>
        private void BtnUseManual_ItemClick(object sender, ItemClickEventArgs e) {
            FrmPdfViewer frm = new FrmPdfViewer();
            frm.ShowDialog();
        }
        /// <summary>
        /// Deletes data on the server only after the user answers Yes to the confirmation, which
        /// joins the question text and the warning text with a blank line between them.
        /// </summary>
        private void BtnClean_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                DialogResult result = Program.ShowQuestionDialog(
                    Lang.DeleteAllSalesQuestion +
                    "\n\n" + Lang.Kujdes);

                if(result != DialogResult.Yes) {
                    return;
                }

                // A true result from the API counts as success; false shows a warning instead of
                // an error.
                if(ApiClientV2.CleanDB() == true) {
                    Program.ShowInformation(Lang.SuccessDelete);
                    return;
                }

                Program.ShowWarning(Lang.FailedToDelete);
            }
            catch(POSException ex) {
                // The exception message is passed through LanguageHelper.Get before it is shown,
                // so the message text acts as a lookup key. Exceptions other than POSException are
                // not caught here.
                Program.ShowError(LanguageHelper.Get(ex.Message));
            }
        }

        private void BtnUpdate_ItemClick(object sender, ItemClickEventArgs e) {

            // Starts the updater with interactive set to false; what follows depends on
            // Program.RunGarvirixUpdater.
            Program.RunGarvirixUpdater(interactive: false);
        }

        /// <summary>
        /// Fills the server with 5000 random test sales spread across the existing tables and
        /// products. Being async void, it runs on the UI thread, and only the awaited delays let
        /// the window process messages between inserts.
        /// </summary>
        private async void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e) {
            var users = ApiClientV2.UserListGetActive();
            var products = ApiClientV2.ProductListGet();
            var tables = ApiClientV2.TableListGet();

            // One Random instance serves the whole run, so every table, product and quantity pick
            // comes from the same sequence.
            Random rnd = new Random();
            int totalSales = 5000;
            int batchSize = 100;

            // If there are no active users, the sales use user id 0. Without a table or a product
            // no sale can be made.
            int userId = users.Count > 0 ? users[0].UserId : 0;
            if(tables.Count == 0 || products.Count == 0) {
                return;
            }

            for(int i = 0; i < totalSales; i++) {
                // Each sale goes to a table chosen uniformly from the list; rnd.Next(n) returns 0
                // to n-1, so the index is always valid.
                var table = tables[rnd.Next(tables.Count)];

                // The upper bound of Next is exclusive, so a sale has 1 to 5 lines. The same
                // product can be picked twice, giving two separate lines.
                int itemsPerSale = rnd.Next(1, 6);
                SaleDetailList details = new SaleDetailList();
                decimal total = 0;

                for(int j = 0; j < itemsPerSale; j++) {
                    var p = products[rnd.Next(products.Count)];
                    // Quantity per line is 1 to 4, again because the upper bound is exclusive.
                    int qty = rnd.Next(1, 5);

                    details.Add(new SaleDetail {
                        Quantity = qty,
                        Product = p.Name,
                        Price = p.Price,
                        ProductId = p.ProductId,
                        VAT = 0
                    });
                    // The sale amount is the sum of quantity times price, with VAT fixed at 0. For
                    // example, lines of 3 at 2.50 and 1 at 4.00 give 7.50 + 4.00 = 11.50.
                    total += qty * p.Price;
                }

                // Every generated sale has client 0, status Porositur and no fiscal flag; only the
                // table, user, amount and lines vary.
                var sale = new SaleFilter {
                    Sale = new Sale {
                        ClientId = 0,
                        UserId = userId,
                        Amount = total,
                        VAT = 0,
                        Status = SaleStatus.Porositur,
                        TableId = table.TableId,
                        IsFiscal = false
                    },
                    SaleDetailList = details
                };

                ApiClientV2.SaleInsert(sale);

                // The pause comes after every 100th insert (i = 99, 199, ..., 4999). That makes 50
                // pauses of 500 ms, at least 25 seconds of waiting over the full run.
                if((i + 1) % batchSize == 0) {
                    await System.Threading.Tasks.Task.Delay(500); // Pauzë e vogël për të mos mbingarkuar serverin
                }
            }

            // The message reports the planned count of 5000. It does not count how many inserts
            // actually succeeded.
            Program.ShowInformation($"U krijuan {totalSales} shitje.");
        }
    }
}
