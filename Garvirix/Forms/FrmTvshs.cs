/*
 * Maintains the VAT rates in a grid with an edit panel beside it. FillTvshs loads the rates from
 * ApiClientV2 into a DataTable bound to the grid and keeps the fetched list in _tvshs. Selecting a
 * row copies that rate into the fields and into _tvshId. Add, edit and delete read the fields
 * through ReadTvsh, call the API, reset TvshCache, reload the grid and then select the affected
 * row again. The grid's row font follows Program's font-size event, which is subscribed on load
 * and removed in Dispose.
 */
using DevExpress.Data;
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

public partial class FrmTvshs : RibbonForm
{
    /// <summary>
    /// The list from the last fetch; selection and delete look rates up here by id, so it is
    /// replaced each time the grid is reloaded.
    /// </summary>
    private TvshList _tvshs = new TvshList();

    /// <summary>
    /// Id of the VAT rate shown in the fields; 0 while none is selected.
    /// </summary>
    private int _tvshId;

    public FrmTvshs()
    {
        InitializeComponent();
    }

    private void FrmTvshs_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.TVSH;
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
        Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;

        FillTvshs();
    }

    private void Utils_OnGridViewFontSizeChanged()
    {
        gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
    }

    private void FillTvshs()
    {
        try
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("TvshId", typeof(int));
            dt.Columns.Add("Name");
            dt.Columns.Add("Percentage", typeof(decimal));

            // Rates are stored as fractions (0.2) and shown as percentages (20).
            _tvshs = ApiClientV2.TvshListGet();
            // Rows are added in id order; each percentage is multiplied by 100, so 0.18 is shown
            // as 18.
            foreach (Tvsh tvsh in _tvshs.OrderBy(x => x.TvshId))
            {
                dt.Rows.Add(tvsh.TvshId, tvsh.Name, tvsh.Percentage * 100);
            }

            gridControl1.DataSource = dt;
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    /// <summary>
    /// Scans the data rows in order and focuses the first row whose id matches, using the index as
    /// the row handle; if no row matches, the selection stays cleared.
    /// </summary>
    private void SelectTvsh(int tvshId)
    {
        gridView1.ClearSelection();
        for (int i = 0; i < gridView1.DataRowCount; i++)
        {
            if ((int)gridView1.GetDataRow(i)["TvshId"] == tvshId)
            {
                gridView1.FocusedRowHandle = i;
                break;
            }
        }
    }

    private void GridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // row is null when no data row is focused, and tvsh is null when the id is not in _tvshs;
        // in both cases the fields and _tvshId keep their previous values.
        DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
        Tvsh tvsh = row == null ? null : _tvshs.Find(x => x.TvshId == (int)row["TvshId"]);
        if (tvsh == null)
        {
            return;
        }

        _tvshId = tvsh.TvshId;
        txtName.Text = tvsh.Name;
        // "0.##" shows at most two decimals, e.g. 0.185 becomes "18.5" and 0.2 becomes "20".
        txtPercentage.Text = (tvsh.Percentage * 100).ToString("0.##");
    }

    /// <summary>
    /// Returns the rate typed in the fields, or null after a warning when a field is not valid.
    /// </summary>
    private Tvsh ReadTvsh()
    {
        if (string.IsNullOrWhiteSpace(txtName.Text))
        {
            Program.ShowWarning(Lang.FillName);
            txtName.Focus();
            return null;
        }

        if (!decimal.TryParse(txtPercentage.Text.Trim(), out decimal percentage))
        {
            Program.ShowWarning(Lang.FillPercent);
            txtPercentage.Focus();
            return null;
        }

        if (percentage < 0)
        {
            Program.ShowWarning(Lang.NegativPercent);
            txtPercentage.Focus();
            return null;
        }

        // The id of the selected rate is carried along so that edit updates that rate; the typed
        // value is divided by 100, e.g. 18 is stored as 0.18.
        return new Tvsh { TvshId = _tvshId, Name = txtName.Text.Trim(), Percentage = percentage / 100 };
    }

    private void BtnAdd_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            Tvsh tvsh = ReadTvsh();
            if (tvsh == null)
            {
                return;
            }

            // The id is zeroed so that the insert is not tied to the selected rate; if the API
            // returns null, the reloaded grid is left without a selection.
            tvsh.TvshId = 0;
            tvsh = ApiClientV2.TvshInsert(tvsh);
            TvshCache.Reset();
            FillTvshs();
            if (tvsh != null)
            {
                SelectTvsh(tvsh.TvshId);
            }
        }
        catch (POSException ex)
        {
            Program.ShowError(LanguageHelper.Get(ex.Message));
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    private void BtnEdit_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            // _tvshId is 0 until a row is selected and again after a delete.
            if (_tvshId <= 0)
            {
                Program.ShowWarning(Lang.ZgjidhTvsh);
                return;
            }

            Tvsh tvsh = ReadTvsh();
            if (tvsh == null)
            {
                return;
            }

            ApiClientV2.TvshUpdate(tvsh);
            TvshCache.Reset();
            FillTvshs();
            SelectTvsh(tvsh.TvshId);
        }
        catch (POSException ex)
        {
            Program.ShowError(LanguageHelper.Get(ex.Message));
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            Tvsh tvsh = _tvshs.Find(x => x.TvshId == _tvshId);
            if (tvsh == null)
            {
                Program.ShowWarning(Lang.ZgjidhTvsh);
                return;
            }

            if (Program.ShowQuestionDialog(Lang.WantToDelete + tvsh.Name + "?") != DialogResult.Yes)
            {
                return;
            }

            if (ApiClientV2.TvshDelete(tvsh.TvshId))
            {
                // Clears the id and the fields so that a following edit or delete cannot target
                // the removed rate.
                _tvshId = 0;
                txtName.Text = "";
                txtPercentage.Text = "";
                TvshCache.Reset();
                FillTvshs();
                Program.ShowInformation(Lang.SuccessDelete);
            }
            else
            {
                Program.ShowError(Lang.FailedToDelete);
            }
        }
        catch (POSException ex)
        {
            Program.ShowError(LanguageHelper.Get(ex.Message));
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
    {
        TvshCache.Reset();
        // The id is copied before reloading so that the same rate is selected again afterwards.
        int id = _tvshId;
        FillTvshs();
        SelectTvsh(id);
    }

    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Escape with no modifier key closes the form; returning true stops any further handling
        // of the key.
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }

        return base.ProcessDialogKey(keyData);
    }
}
