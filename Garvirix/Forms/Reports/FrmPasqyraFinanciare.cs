/*
 * Draws a chart of grouped sales statistics (amount, cost, profit and invoice count) over a chosen
 * date range, and saves that chart as Excel or as an image. On load the form localizes itself and
 * caps its size to the program limits. It then fills the interval, type and chart-style combos
 * before drawing once. Picking an interval sets both date editors, and the two date handlers keep
 * "from" earlier than "to". FillReport reads the editors, asks the API for the rows, and builds
 * one series per measure; the type combo decides which series are shown and the chart-style combo
 * decides line or bar.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Garvirix.Forms.Reports
{
    public partial class FrmPasqyraFinanciare : RibbonForm
    {
        public FrmPasqyraFinanciare()
        {
            InitializeComponent();
        }

        #region FrmReportStatisticIntervalNew_Load
        private void FrmReportStatisticIntervalNew_Load(object sender, EventArgs e)
        {
            LocalizationHelper.ApplyLanguage(this);
            Text = Lang.Statistika_intervaleve;
            if (Width > Program.MaxWidth) { Width = Program.MaxWidth; }
            if (Height > Program.MaxHeight) { Height = Program.MaxHeight; }

            // Order matters: setting the default interval in FillIntervals raises
            // CbxIntervals_EditValueChanged, which replaces the designer dates with the one-day
            // preset before FillReport reads them.
            FillIntervals();
            FillTypes();
            FillGrfiku();
            FillReport();
        }
        #endregion

        #region FillIntervals
        private void FillIntervals()
        {
            CbxIntervalsRepo.Items.Clear();
            // Each item's value is a length in minutes, later subtracted in
            // CbxIntervals_EditValueChanged; for example, 60 * 24 * 7 * 2 = 20160 for two weeks.
            CbxIntervalsRepo.Items.Add(new DevComboBoxItem("1 " + Lang.Ore, 60));
            CbxIntervalsRepo.Items.Add(new DevComboBoxItem("3 " + Lang.Ore, 180));
            CbxIntervalsRepo.Items.Add(new DevComboBoxItem("6 " + Lang.Ore, 360));
            CbxIntervalsRepo.Items.Add(new DevComboBoxItem("12 " + Lang.Ore, 720));

            CbxIntervalsRepo.Items.Add(new DevComboBoxItem("1 " + Lang.Dite, 60 * 24));
            CbxIntervalsRepo.Items.Add(new DevComboBoxItem("2 " + Lang.Dite, 60 * 48));
            CbxIntervalsRepo.Items.Add(new DevComboBoxItem("5 " + Lang.Dite, 60 * 120));

            CbxIntervalsRepo.Items.Add(new DevComboBoxItem("1 " + Lang.Jave, 60 * 24 * 7));
            CbxIntervalsRepo.Items.Add(new DevComboBoxItem("2 " + Lang.Jave, 60 * 24 * 7 * 2));
            CbxIntervalsRepo.Items.Add(new DevComboBoxItem("3 " + Lang.Jave, 60 * 24 * 7 * 3));
            CbxIntervalsRepo.Items.Add(new DevComboBoxItem("4 " + Lang.Jave, 60 * 24 * 7 * 4));

            // Selects the one-day preset (1440 minutes). Because this changes the value, the
            // interval handler runs and sets the date range.
            CbxIntervals.EditValue = new DevComboBoxItem("1 " + Lang.Dite, 60 * 24);
        }
        #endregion

        #region FillTypes
        private void FillTypes()
        {
            CbxTypeRepo.Items.Clear();
            // These values (0 to 4) are the seriesType codes FillReport tests: 0 shows every
            // series, and 1 to 4 show one series each.
            CbxTypeRepo.Items.Add(new DevComboBoxItem(Lang.All, 0));
            CbxTypeRepo.Items.Add(new DevComboBoxItem(Lang.Xhiro, 1));
            CbxTypeRepo.Items.Add(new DevComboBoxItem(Lang.Kosto, 2));
            CbxTypeRepo.Items.Add(new DevComboBoxItem(Lang.Fitimi, 3));
            CbxTypeRepo.Items.Add(new DevComboBoxItem(Lang.NrFaturash, 4));
            CbxType.EditValue = new DevComboBoxItem(Lang.All, 0);
        }
        #endregion

        #region FillGrfiku
        private void FillGrfiku()
        {
            CbxGrafRepo.Items.Clear();
            // Value 1 switches FillReport to bar series; any other value keeps lines.
            CbxGrafRepo.Items.Add(new DevComboBoxItem(Lang.Mevija, 0));
            CbxGrafRepo.Items.Add(new DevComboBoxItem(Lang.MeShufra, 1));
            CbxGraf.EditValue = new DevComboBoxItem(Lang.Mevija, 0);
        }
        #endregion

        #region FillReport
        private void FillReport()
        {
            // Both editors are read as DateTime, so on load this runs only after FillIntervals has
            // set them.
            var nga = (DateTime)CbxDateFrom.EditValue;
            var deri = (DateTime)CbxDateTo.EditValue;
            var title = new ChartTitle { Text = OptionCache.GetValue(OptionType.Subjekti) + " - " + Lang._Pasqyra_Financiare };
            // Titles and series are cleared before they are added, so repeated searches replace
            // the chart instead of stacking onto it.
            ctSales.Titles.Clear();
            ctSales.Titles.Add(title);

            var seriesType = CbxType.GetDevComboBoxItem().AsInt();

            // The range is sent as UTC. Each row's Date is turned back to local time below, so the
            // X axis shows local times.
            var data = ApiClientV2.ReportListStatisticGroup(
                new SearchData { DateFrom = nga.ToUniversalTime(), DateTo = deri.ToUniversalTime() });

            // Line series are the default. They are rebuilt as bars when the chart-style option is
            // 1.
            var serXhiro = new Series(Lang.Xhiro, ViewType.Line);
            var serKosto = new Series(Lang.Kosto, ViewType.Line);
            var serFitimi = new Series(Lang.Fitimi, ViewType.Line);
            var serNrFaturash = new Series(Lang.NrFaturash, ViewType.Line);

            if (CbxGraf.GetDevComboBoxItem().AsInt() == 1)
            {
                serXhiro = new Series(Lang.Xhiro, ViewType.Bar);
                serKosto = new Series(Lang.Kosto, ViewType.Bar);
                serFitimi = new Series(Lang.Fitimi, ViewType.Bar);
                serNrFaturash = new Series(Lang.NrFaturash, ViewType.Bar);
            }

            // Every row adds one point to each of the four series, whatever the type filter. The
            // filter only decides which series reach the chart.
            foreach (var s in data)
            {
                serXhiro.Points.Add(new SeriesPoint(s.Date.ToLocalTime(), s.Amount));
                serKosto.Points.Add(new SeriesPoint(s.Date.ToLocalTime(), s.Cost));
                serFitimi.Points.Add(new SeriesPoint(s.Date.ToLocalTime(), s.Profit));
                serNrFaturash.Points.Add(new SeriesPoint(s.Date.ToLocalTime(), s.Nr));
            }

            ctSales.Series.Clear();
            if (seriesType == 0) { ctSales.Series.Add(serXhiro); ctSales.Series.Add(serKosto); ctSales.Series.Add(serFitimi); ctSales.Series.Add(serNrFaturash); }
            else if (seriesType == 1) { ctSales.Series.Add(serXhiro); }
            else if (seriesType == 2) { ctSales.Series.Add(serKosto); }
            else if (seriesType == 3) { ctSales.Series.Add(serFitimi); }
            else if (seriesType == 4) { ctSales.Series.Add(serNrFaturash); }
        }
        #endregion

        #region CbxDateFrom_EditValueChanged
        private void CbxDateFrom_EditValueChanged(object sender, EventArgs e)
        {
            // When "from" is moved to or past "to", "to" is pushed one day after it; for example,
            // from 10 Mar 08:00 gives to 11 Mar 08:00. The resulting CbxDateTo change finds from <
            // to and does nothing more.
            if ((DateTime)CbxDateFrom.EditValue >= (DateTime)CbxDateTo.EditValue)
            {
                CbxDateTo.EditValue = ((DateTime)CbxDateFrom.EditValue).AddDays(1);
            }
        }
        #endregion

        #region CbxDateTo_EditValueChanged
        private void CbxDateTo_EditValueChanged(object sender, EventArgs e)
        {
            // The mirror of the "from" handler: "from" is pulled back one day before the new "to".
            if ((DateTime)CbxDateFrom.EditValue >= (DateTime)CbxDateTo.EditValue)
            {
                CbxDateFrom.EditValue = ((DateTime)CbxDateTo.EditValue).AddDays(-1);
            }
        }
        #endregion

        #region BtnSearch_ItemClick
        private void BtnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The wait form is closed in finally, so it goes away even if the API call or the
            // chart build throws.
            Wait.Show();
            try
            {
                FillReport();
            }
            finally
            {
                Wait.Close();
            }
        }
        #endregion

        #region BtnExportExcel_ItemClick
        private void BtnExportExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            var fileExcel = new SaveFileDialog { Filter = "Excel Format|*.xlsx", FileName = Lang._Pasqyra_Financiare, Title = Lang.EksportoPasqyrenFinanciare };
            var fileResult = fileExcel.ShowDialog();
            fileExcel.RestoreDirectory = true;

            // The file is written only when the user confirms and a name is present.
            if (fileResult == DialogResult.OK && fileExcel.FileName != "")
            {
                try
                {
                    ctSales.ExportToXlsx(fileExcel.FileName);
                    // Opens the written workbook with the program the shell links to .xlsx. A
                    // failure in the export or in this step is only logged.
                    Process.Start(new ProcessStartInfo(fileExcel.FileName) { UseShellExecute = true });
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
            }
        }
        #endregion

        #region BtnSaveImg_ItemClick
        private void BtnSaveImg_ItemClick(object sender, ItemClickEventArgs e)
        {
            var fileImg = new SaveFileDialog
            {
                Filter = "PNG Image|*.png|JPeg Image|*.jpg",
                Title = Lang.Ruaj_si_imazh,
                FileName = Lang._Pasqyra_Financiare + ".png"
            };
            var fileResult = fileImg.ShowDialog();
            fileImg.RestoreDirectory = true;

            if (fileResult == DialogResult.OK && fileImg.FileName != "")
            {
                // A .jpg name, as the JPEG filter gives, is written as JPEG; any other as PNG.
                try { ctSales.ExportToImage(fileImg.FileName, Path.GetExtension(fileImg.FileName).Equals(".jpg", StringComparison.OrdinalIgnoreCase) ? System.Drawing.Imaging.ImageFormat.Jpeg : System.Drawing.Imaging.ImageFormat.Png); }
                catch (Exception ex) { Log.Error(ex); }
            }
        }
        #endregion

        #region ProcessDialogKey
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Escape with no Shift, Ctrl or Alt closes the form. Other keys keep their normal
            // dialog handling.
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion

        #region CbxIntervals_EditValueChanged
        private void CbxIntervals_EditValueChanged(object sender, EventArgs e)
        {
            // Runs when FillIntervals sets the default as well as on user picks. Setting From
            // first can trigger the "from" handler, but To is overwritten right after.
            if (CbxIntervals.EditValue is DevComboBoxItem item)
            {
                // The preset window ends one second before today's start-of-day hour and spans the
                // item's minutes back from there. For example, with StartHour 06:00 and "1
                // day" (1440): to = today 05:59:59, from = yesterday 06:00:00. An option that does
                // not parse as a TimeSpan falls back to midnight.
                if (!TimeSpan.TryParse(OptionCache.GetValue(OptionType.StartHour), out var orarFilldites)) { orarFilldites = TimeSpan.Zero; }

                var so = DateTime.Today;
                so = so.Add(orarFilldites);
                var to = so.AddSeconds(-1);
                var nga = to.AddMinutes(-item.AsInt());
                var from = nga.AddSeconds(+1);

                CbxDateFrom.EditValue = from;
                CbxDateTo.EditValue = to;
            }
        }
        #endregion
    }
}
