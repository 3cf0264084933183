/*
 * Shows a read-only grid of report rows fetched through ApiClientV2, sorted and grouped on the
 * username column, with sums of the value column. On load the form translates its controls, caps
 * its size at the program limits, follows the shared grid font-size setting and fills the grid
 * before restoring the layout. Each load first writes the designer's default layout to one
 * settings file and then applies the user's saved layout from another. The grid's context menu
 * saves the current layout or restores that default. The font-size handler subscribed here is
 * removed again in Dispose.
 */
using System.Data;

namespace Garvirix.Forms.Reports {
    public partial class FrmUserPayments : DevExpress.XtraBars.Ribbon.RibbonForm {

        /// <summary>
        /// File names resolved through Program.GetSettingsFile: the first holds the user's saved
        /// layout, the second the default layout captured on every load.
        /// </summary>
        static readonly string _gxLayout = "gxUserPayment.xml";
        static readonly string _gxOriginalLayout = "gxOriginalUserPayment.xml";



        public FrmUserPayments() {

            InitializeComponent();

        }



        private void FrmUserPaymentsNew_Load(object sender, EventArgs e) {

            Localizations.LocalizationHelper.ApplyLanguage(this);
            Text = Localizations.Lang.Turnet_e_Hapura;

            if (Width > Program.MaxWidth) Width = Program.MaxWidth;
            if (Height > Program.MaxHeight) Height = Program.MaxHeight;

            // Run once now so the grid matches the current setting, then subscribed so later
            // changes reach this form too.
            Utils_OnGridViewFontSizeChanged();
            Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;

            // A failed fetch is logged and the form still opens, with no data in the grid, and
            // layout loading still runs.
            try { FillTurnetEHapura(); } catch (Exception ex) { Log.Error(ex); }
            LoadGridSettings();

        }



        void LoadGridSettings() {

            // Any failure while writing or reading a layout file is ignored, and the grid keeps
            // the layout it has.
            try {

                // Captured before the saved layout is applied, so this file holds the designer's
                // default that ResetFormat goes back to.
                string gxOriginal = Program.GetSettingsFile(_gxOriginalLayout);
                gridView1.SaveLayoutToXml(gxOriginal);

                string gxLayout = Program.GetSettingsFile(_gxLayout);

                if (File.Exists(gxLayout)) {
                    gridView1.RestoreLayoutFromXml(gxLayout);
                }

            }
            catch { }

        }



        void Utils_OnGridViewFontSizeChanged() {

            // FontSizeDelta is relative to the default font, so a setting of 2 draws rows and the
            // footer 2 larger.
            gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
            gridView1.Appearance.FooterPanel.FontSizeDelta = Program.GridViewFontSize;

        }





        public void FillTurnetEHapura() {

            // A new table replaces the data source on each call; its column names match the
            // FieldName of the grid's columns, and the untyped ones hold strings.
            DataTable dt = new DataTable();

            dt.Columns.Add("Date");
            dt.Columns.Add("Username");
            dt.Columns.Add("Product");
            dt.Columns.Add("Table");
            dt.Columns.Add("Price", typeof(decimal));
            dt.Columns.Add("Quantity", typeof(decimal));
            dt.Columns.Add("Totalvalue", typeof(decimal));


            List<Garvirix.Domain.Report> listOfReports = ApiClientV2.ReportListGetTurnetEHapura();

            foreach (Garvirix.Domain.Report report in listOfReports) {

                // The date is stored as local-time text, so it sorts as a string, and the
                // year-first pattern keeps that order chronological. The value column holds price
                // times quantity passed through Tools.RoundTo2; for example, a price of 2.50 and a
                // quantity of 3 give 7.50.
                dt.Rows.Add(report.CreatedOn.ToLocalTime().ToString("yyyy/MM/dd HH:mm")
                          , report.Username
                          , report.Product
                          , report.Table
                          , report.Price
                          , report.Quantity
                          , Tools.RoundTo2(report.Price * report.Quantity));
            }

            gridControl1.DataSource = dt;

            // Without this, the username groups would show collapsed after each fill.
            gridView1.ExpandAllGroups();

        }





        private void GridControl1_KeyDown(object sender, KeyEventArgs e) {

            if (e.KeyCode == Keys.Enter) {

                // Each selected row that has a following row moves focus to that row, so with
                // several selected rows the last one processed decides. On the final row, focus
                // stays where it is.
                foreach (int rowsSelected in gridView1.GetSelectedRows()) {

                    if ((rowsSelected + 1) < gridView1.DataRowCount) {
                        gridView1.FocusedRowHandle = rowsSelected + 1;
                    }
                }
            }

        }



        private void Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

            Wait.Show();
            // The wait form closes even when the fetch throws, but here the exception is not
            // caught and reaches the caller.
            try {
                FillTurnetEHapura();
            }
            finally {
                Wait.Close();
            }
        }



        protected override bool ProcessDialogKey(Keys keyData) {

            // Escape with no modifier key closes the form, and returning true marks the key as
            // handled.
            if ((Control.ModifierKeys == Keys.None) && (keyData == Keys.Escape)) {
                Close();
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }



        private void SaveFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

            string gxLayout = Program.GetSettingsFile(_gxLayout);

            gridView1.SaveLayoutToXml(gxLayout);
        }



        private void ResetFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

            string gxOriginalLayout = Program.GetSettingsFile(_gxOriginalLayout);

            gridView1.RestoreLayoutFromXml(gxOriginalLayout);
            // Saving straight after the reset stores the default as the user's layout, so the next
            // load restores it too.
            SaveFormat_ItemClick(null, null);
        }



        private void GridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {

            if (sender is DevExpress.XtraGrid.Views.Grid.GridView gv) {

                var hitInfo = gv.CalcHitInfo(e.Point);

                // The save/reset menu opens only on a right-click inside a row cell. The event
                // args are left unchanged, so elsewhere the grid's own handling applies.
                if (hitInfo.InRowCell) {
                    popupMenu1.ShowPopup(barManager1, gv.GridControl.PointToScreen(e.Point));
                }
            }
        }


    }
}
