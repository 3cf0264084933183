/*
 * Shows log entries for a chosen date range in a read-only grid, with search as its only action.
 * Load caps the window size, sets the range from Program.GetDayInterval for today, and calls
 * FillLogs. FillLogs fetches entries through ApiClientV2 into a fresh DataTable whose column names
 * match the grid columns' FieldName values.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Garvirix.Forms;

public partial class FrmLogHistory : RibbonForm
{
    public FrmLogHistory()
    {
        InitializeComponent();
    }

    private void FrmLogHistory_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        Utils_OnGridViewFontSizeChanged();
        // Subscribed only after the first direct call, which sets the current size; Dispose in the
        // designer part unsubscribes.
        Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;
        var d = Program.GetDayInterval(DateTime.Today);
        // Setting From first may make its handler move To a day forward, until the next line
        // overwrites To.
        cbxFrom.EditValue = d.from;
        cbxTo.EditValue = d.to;
        FillLogs();
    }

    private void Utils_OnGridViewFontSizeChanged()
    {
        gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
    }

    private void FillLogs()
    {
        try
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CreatedOn", typeof(DateTime));
            dt.Columns.Add("Username");
            dt.Columns.Add("Action");
            dt.Columns.Add("Description");

            // The editors hold local times; the search is sent in UTC and the dates come back in UTC.
            SearchData searchData = new SearchData
            {
                DateFrom = ((DateTime)cbxFrom.EditValue).ToUniversalTime(),
                DateTo = ((DateTime)cbxTo.EditValue).ToUniversalTime(),
            };
            foreach (LogDb log in ApiClientV2.LogListGet(searchData).OrderBy(x => x.CreatedOn))
            {
                // Rows arrive sorted oldest first; names and actions are taken as stored in each
                // entry, without cache lookups.
                dt.Rows.Add(log.CreatedOn.ToLocalTime(), log.Username, log.Action, log.Description);
            }

            gridControl1.DataSource = dt;
        }
        catch (POSException ex)
        {
            // A POSException message is translated through LanguageHelper.Get, while other
            // exceptions are only logged; either way the grid keeps its old data.
            Program.ShowError(LanguageHelper.Get(ex.Message));
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    private void BtnSearch_ItemClick(object sender, ItemClickEventArgs e)
    {
        Wait.Show();
        FillLogs();
        Wait.Close();
    }

    private void CbxFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Keeps From before To by moving To one day past From.
        if ((DateTime)cbxFrom.EditValue >= (DateTime)cbxTo.EditValue)
        {
            cbxTo.EditValue = ((DateTime)cbxFrom.EditValue).AddDays(1);
        }
    }

    private void CbxTo_EditValueChanged(object sender, EventArgs e)
    {
        if ((DateTime)cbxFrom.EditValue >= (DateTime)cbxTo.EditValue)
        {
            // Moves From a day before To, and the From handler then sees From < To and leaves To
            // alone.
            cbxFrom.EditValue = ((DateTime)cbxTo.EditValue).AddDays(-1);
        }
    }

    protected override bool ProcessDialogKey(Keys keyData)
    {
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }

        return base.ProcessDialogKey(keyData);
    }
}
