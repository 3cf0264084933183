/*
 * Shows product sales for the date range picked in the ribbon. A search sends the range as UTC to
 * ApiClientV2, keeps the returned rows in _reportList and builds a DataTable that adds average
 * price, total cost and profit; the grid shows it grouped by category with footer sums. The
 * thermal print reads the same _reportList and splits it over pages through _printedRows, which is
 * reset before each print. Grid layout goes through two settings files: the designer layout is
 * saved as the original on every load, then any user-saved layout is restored, and the popup menu
 * saves or reverts.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;

namespace Garvirix.Forms.Reports
{
    public partial class FrmReportProductsSales : RibbonForm
    {
        /// <summary>
        /// Rows of the last search; FillProductsSales replaces it, and the thermal print walks it
        /// again on every page.
        /// </summary>
        private ReportList _reportList;
        /// <summary>
        /// Rows of _reportList the thermal print has put on its earlier pages.
        /// </summary>
        private int _printedRows;
        /// <summary>
        /// Settings file for the layout the user saved from the popup menu.
        /// </summary>
        private static readonly string _gxLayout = "gxProductsSales.xml";
        /// <summary>
        /// Settings file holding the designer layout; it is rewritten on each load so that reset
        /// always has something to return to.
        /// </summary>
        private static readonly string _gxOriginalLayout = "gxOriginalProductsSales.xml";
        

        public FrmReportProductsSales()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: dates are set before the layouts load, and setting dtFrom fires
        /// DtFrom_EditValueChanged against the designer's old dtTo. Whenever start is later than
        /// that value, dtTo briefly becomes start plus one day before the next line overwrites it
        /// with end.
        /// </summary>
        private void FrmReportProductsSalesNew_Load(object sender, EventArgs e)
        {
            LocalizationHelper.ApplyLanguage(this);
            Text = Lang.Raport_Shitjet_sipas_Produkteve;

            if (Width > Program.MaxWidth)
            {
                Width = Program.MaxWidth;
            }

            if (Height > Program.MaxHeight)
            {
                Height = Program.MaxHeight;
            }

            // Applies the current size once, because the event only reports later changes.
            Utils_OnGridViewFontSizeChanged();

            // The handler is attached on every load and detached when the form is disposed.
            Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;
            (DateTime start, DateTime end) = Program.GetDayInterval(DateTime.Today);
            dtFrom.EditValue = start;
            dtTo.EditValue = end;

            LoadGridSettings();
        }

        private void LoadGridSettings()
        {
            // Any failure while writing or reading a layout file is swallowed, and the grid keeps
            // whatever layout it had reached.
            try
            {
                // The designer layout must be saved before the user layout is restored; in the
                // other order the original file would capture the user layout, and reset could no
                // longer undo it.
                var originalLayout = Program.GetSettingsFile(_gxOriginalLayout);
                gridView1.SaveLayoutToXml(originalLayout);

                var layout = Program.GetSettingsFile(_gxLayout);

                if (System.IO.File.Exists(layout))
                {
                    gridView1.RestoreLayoutFromXml(layout);
                }
            }
            catch
            {

            }
        }

        private void Utils_OnGridViewFontSizeChanged()
        {
            // FontSizeDelta adds Program.GridViewFontSize to the default size of rows and footer:
            // 0 keeps the default, and 2 draws both 2 larger.
            gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
            gridView1.Appearance.FooterPanel.FontSizeDelta = Program.GridViewFontSize;
        }

        private void FillProductsSales()
        {
            Program.ResetCache();
            DateTime dateFrom = (DateTime)dtFrom.EditValue;
            DateTime dateTo = (DateTime)dtTo.EditValue;

            // These names match the FieldName of each grid column, so renaming one here needs the
            // same change in the designer.
            var data = new System.Data.DataTable();
            data.Columns.Add("ProductId", typeof(int));
            data.Columns.Add("Category", typeof(string));
            data.Columns.Add("Barcode", typeof(string));
            data.Columns.Add("Product", typeof(string));
            data.Columns.Add("Price", typeof(decimal));
            data.Columns.Add("Quantity", typeof(decimal));
            data.Columns.Add("Value", typeof(decimal));
            data.Columns.Add("Cost", typeof(decimal));
            data.Columns.Add("Winning", typeof(decimal));

            // The editors hold local times, so both bounds are converted to UTC before the
            // request.
            _reportList = ApiClientV2.ReportListProductsSales(new SearchData { DateFrom = dateFrom.ToUniversalTime(), DateTo = dateTo.ToUniversalTime() });

            foreach (Report r in _reportList)
            {
                // Cost is per unit and is multiplied by Quantity. Example: Amount 30, Quantity 4,
                // Cost 5 gives Price 7.50, Value 30, Cost 20 and Winning 10; Value itself is not
                // rounded.
                data.Rows.Add(r.ProductId, r.Category, r.Barcode, r.Product, Tools.RoundTo2(r.Amount / r.Quantity), r.Quantity, r.Amount, Tools.RoundTo2(r.Cost * r.Quantity), Tools.RoundTo2(r.Amount - r.Cost * r.Quantity));
            }

            // The new table replaces the previous rows, and the grid reapplies its grouping, sort
            // and footer sums to it.
            gridControl1.DataSource = data;
        }

        private void DtFrom_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps From before To by moving To one day after From.
            if ((DateTime)dtFrom.EditValue >= (DateTime)dtTo.EditValue)
            {
                // Example: From set to 10/03 14:00 while To is 10/03 09:00 moves To to 11/03
                // 14:00. That change fires DtTo_EditValueChanged, whose test is then false, so the
                // two handlers do not bounce.
                dtTo.EditValue = ((DateTime)dtFrom.EditValue).AddDays(1);
            }
        }

        private void DtTo_EditValueChanged(object sender, EventArgs e)
        {
            // Mirror of the From rule: From is moved one day before To.
            if ((DateTime)dtFrom.EditValue >= (DateTime)dtTo.EditValue)
            {
                // Example: To set to 10/03 08:00 while From is 10/03 12:00 moves From to 09/03
                // 08:00.
                dtFrom.EditValue = ((DateTime)dtTo.EditValue).AddDays(-1);
            }
        }

        private void BtnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The wait form closes in finally even when the request throws; the exception still
            // leaves this handler.
            Wait.Show();
            try
            {
                FillProductsSales();
            }
            finally
            {
                Wait.Close();
            }
        }

        private void BtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Filter = "Excel Format|*.xlsx",
                FileName = Lang.Raport_Shitjet_sipas_Produkteve,
                Title = Lang.Raport_Shitjet_sipas_Produkteve
            };
            // The dialog proposes the report title as file name; the export runs only on OK with a
            // non-empty name.
            if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != string.Empty)
            {
                gridControl1.ExportToXlsx(saveFileDialog.FileName);
            }
        }

        private void BtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the grid's own print preview; this path does not use printDocument1.
            gridControl1.ShowPrintPreview();
        }

        private void BtnPrintTermik_ItemClick(object sender, ItemClickEventArgs e)
        {
            // DataRowCount counts grid rows while the print reads _reportList; both come from the
            // same search.
            if (gridView1.DataRowCount > 0)
            {
                // Starting from zero makes each print begin at the first row; PrintDocument calls
                // PrintPage again for as long as a page sets HasMorePages.
                _printedRows = 0;
                printDocument1.Print();
            }
            else
                Program.ShowInformation(Lang.Norecords);
        }
        private void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Mono's libgdiplus places printed text in points whatever the page unit, so there
                // the lines are drawn in points too.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                }
                float paperWidthInMillimeter = Convert.ToSingle(OptionCache.GetValue(OptionType.GjeresiaPrinterit));
                // Converts the paper width at 96 units per inch and keeps 10 as a right margin.
                // Example: 80 mm gives 96*80/25.4 - 10 = 292.36 and parts = 47.06, so Quantity
                // sits at 151.2, Price at 198.2, and Value ends at 292.36.
                float rightMarginX = (float)((96f * paperWidthInMillimeter) / 25.4) - 10;
                float parts = (rightMarginX - 10) / 6;
                // The foot of the page's printable area: MarginBounds is in hundredths of an inch,
                // and under Mono the page unit is the point (1/72 in).
                float pageBottom = e.MarginBounds.Bottom * (e.Graphics.PageUnit == GraphicsUnit.Point ? 0.72f : 1f);

                Font printFont, printFontBold, printFontBoldBig, printFontBrand, printFontSmall;

                // Paper of 80 mm or wider gets the larger fonts; narrower paper, such as 58 mm,
                // gets the smaller set.
                if (paperWidthInMillimeter >= 80)
                {
                    printFont = new Font("Verdana", 8, FontStyle.Regular, GraphicsUnit.Point);
                    printFontBold = new Font("Verdana", 8, FontStyle.Bold, GraphicsUnit.Point);
                    printFontBoldBig = new Font("Verdana", 11, FontStyle.Bold, GraphicsUnit.Point);
                    printFontBrand = new Font("Calibri", 15, FontStyle.Bold, GraphicsUnit.Point);
                    printFontSmall = new Font("Verdana", 7, FontStyle.Regular, GraphicsUnit.Point);
                }
                else
                {
                    printFont = new Font("Verdana", 6, FontStyle.Regular, GraphicsUnit.Point);
                    printFontBold = new Font("Verdana", 6, FontStyle.Bold, GraphicsUnit.Point);
                    printFontBoldBig = new Font("Verdana", 9, FontStyle.Bold, GraphicsUnit.Point);
                    printFontBrand = new Font("Calibri", 12, FontStyle.Bold, GraphicsUnit.Point);
                    printFontSmall = new Font("Verdana", 6, FontStyle.Regular, GraphicsUnit.Point);
                }

                string   testLine;
                int      offsetY = 10;
                SizeF    linesize;

                // Header lines are centred on rightMarginX / 2, half the usable width.
                testLine = OptionCache.GetValue(OptionType.Subjekti);
                linesize = e.Graphics.MeasureString(testLine, printFontBrand);
                e.Graphics.DrawString(testLine, printFontBrand, Brushes.Black, rightMarginX / 2 - (linesize.Width / 2), offsetY);

                offsetY += 30;
                testLine = Lang.Raport_Shitjet_sipas_Produkteve;
                linesize = e.Graphics.MeasureString(testLine, printFont);
                e.Graphics.DrawString(testLine, printFont, Brushes.Black, rightMarginX / 2 - (linesize.Width / 2), offsetY);

                offsetY += 20;
                testLine = ((DateTime)dtFrom.EditValue).ToString("dd/MM/yyyy") + " - " + ((DateTime)dtTo.EditValue).ToString("dd/MM/yyyy");
                linesize = e.Graphics.MeasureString(testLine, printFont);
                e.Graphics.DrawString(testLine, printFont, Brushes.Black, rightMarginX / 2 - (linesize.Width / 2), offsetY);

                offsetY += 30;
                // Column starts follow the same parts split as the rows below: Produkti at 10,
                // Sasia at three parts, Cmimi at four parts, and Vlera right-aligned to
                // rightMarginX.
                e.Graphics.DrawString(Lang.Produkti, printFontBold, Brushes.Black, 10, offsetY);
                linesize = e.Graphics.MeasureString(Lang.Sasia, printFontBold);
                e.Graphics.DrawString(Lang.Sasia, printFontBold, Brushes.Black, 10 + parts * 3, offsetY);
                linesize = e.Graphics.MeasureString(Lang.Cmimi, printFontBold);
                e.Graphics.DrawString(Lang.Cmimi, printFontBold, Brushes.Black, 10 + parts * 4, offsetY);
                linesize = e.Graphics.MeasureString(Lang.Vlera, printFontBold);
                e.Graphics.DrawString(Lang.Vlera, printFontBold, Brushes.Black, rightMarginX - linesize.Width, offsetY);

                offsetY += 15;
                e.Graphics.DrawLine(Pens.Black, 10, offsetY, rightMarginX, offsetY);
                // Each row adds 20 before it is drawn, so stepping back 10 puts the first row 10
                // below the rule.
                offsetY -= 10;
                decimal subtotal, quantity, price;
                decimal total = 0;
                int row = 0;
                // Each page repeats the heading and goes on from the first row not yet printed; a
                // row that would pass the foot of the page starts the next one. The loop uses
                // _reportList, which stays null until a search has run.
                foreach (Report r in _reportList)
                {
                    string name = r.Product;
                    // Cuts names to 20 characters so they stay left of the quantity column.
                    name = name.Length > 20 ? name[..20] : name;
                    // Price is not rounded here, unlike the grid, so subtotal equals Amount up to
                    // decimal precision. total adds every row, including those of earlier pages,
                    // so the last page shows the sum of the whole list.
                    price = r.Amount / r.Quantity;
                    quantity = r.Quantity;
                    subtotal = price * quantity;
                    total += subtotal;
                    // Rows of earlier pages only count towards the total.
                    if (row++ < _printedRows)
                    {
                        continue;
                    }
                    // The test runs before _printedRows grows, so the row that did not fit is the
                    // first one drawn on the next page.
                    if (offsetY + 20 > pageBottom)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    _printedRows++;
                    offsetY += 20;
                    e.Graphics.DrawString(name, printFont, Brushes.Black, 10, offsetY);
                    // "#,##0.##" drops trailing zeros and groups thousands: 7.5 prints as 7.5, and
                    // 1234 prints as 1,234 in the current culture.
                    linesize = e.Graphics.MeasureString(quantity.ToString("#,##0.##"), printFont);
                    e.Graphics.DrawString(quantity.ToString("#,##0.##"), printFont, Brushes.Black, 10 + parts * 3, offsetY);
                    linesize = e.Graphics.MeasureString(price.ToString("#,##0.##"), printFont);
                    e.Graphics.DrawString(price.ToString("#,##0.##"), printFont, Brushes.Black, 10 + parts * 4, offsetY);
                    linesize = e.Graphics.MeasureString(subtotal.ToString("#,##0.##"), printFont);
                    e.Graphics.DrawString(subtotal.ToString("#,##0.##"), printFont, Brushes.Black, rightMarginX - linesize.Width, offsetY);
                }
                // The total and the footer take about 60 more; without that room they go on a page
                // of their own.
                if (offsetY + 60 > pageBottom)
                {
                    e.HasMorePages = true;
                    return;
                }
                offsetY += 15;
                e.Graphics.DrawLine(Pens.Black, 10, offsetY, rightMarginX, offsetY);
                offsetY += 5;
                e.Graphics.DrawString(Lang.Totali, printFontBold, Brushes.Black, 10, offsetY);
                linesize = e.Graphics.MeasureString(total.ToString("#,##0.##"), printFontBoldBig);
                e.Graphics.DrawString(total.ToString("#,##0.##"), printFontBoldBig, Brushes.Black, rightMarginX - linesize.Width, offsetY);
                offsetY += 20;
                e.Graphics.DrawLine(Pens.Black, 10, offsetY, rightMarginX, offsetY);
                offsetY += 5;

                testLine = "www.vendor.example";
                linesize = e.Graphics.MeasureString(testLine, printFontSmall);
                e.Graphics.DrawString(testLine, printFontSmall, Brushes.Black, rightMarginX / 2 - (linesize.Width / 2), offsetY);
            }
            catch (Exception ex)
            {
                // The error is logged and the page ends without setting HasMorePages on this path,
                // so printing stops here.
                Log.Error(ex);
            }
        }

        private void GridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var view = sender as GridView;
            // The layout menu opens only over a data cell, at the click point converted to screen
            // coordinates.
            var info = view.CalcHitInfo(e.Point);
            if (info.InRowCell)
            {
                popupMenu1.ShowPopup(barManager1, view.GridControl.PointToScreen(e.Point));
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Esc with no modifier closes the form; returning true marks the key as handled.
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        private void SaveFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            var layout = Program.GetSettingsFile(_gxLayout);
            // Overwrites the user layout file with the grid's current columns, widths and
            // grouping; the next load restores it.
            gridView1.SaveLayoutToXml(layout);
        }

        private void ResetFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            var originalLayout = Program.GetSettingsFile(_gxOriginalLayout);
            gridView1.RestoreLayoutFromXml(originalLayout);
            // Saving right after the reset makes the next load restore the original layout rather
            // than the old user one.
            SaveFormat_ItemClick(null, null);
        }
    }
}
