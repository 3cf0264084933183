/*
 * Shows the supplies created in the chosen date range in the top grid and the lines of the focused
 * supply in the lower grid. A side panel holds the focused supply's date and description for
 * editing. FillSupplies fetches the list into _supplies, binds it and calls the selection handler,
 * which loads the lines and fills the panel. Edit and delete act on the _supplies entry matching
 * the focused row's SupplyId and reload after success. Dates are shown in local time and sent in
 * UTC.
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

public partial class FrmSupplies : RibbonForm
{
    /// <summary>
    /// Last list fetched; SelectedSupply returns objects from it, so editing changes these objects
    /// directly.
    /// </summary>
    private SupplyList _supplies = new SupplyList();

    public FrmSupplies()
    {
        InitializeComponent();
    }

    private void FrmSupplies_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.Furnizimet;
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        // The grids take the current font size first and then follow later changes; the handler is
        // removed in Dispose.
        Utils_OnGridViewFontSizeChanged();
        Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;
        // The range starts as the interval Program.GetDayInterval gives for today, and the list is
        // loaded at once.
        var d = Program.GetDayInterval(DateTime.Today);
        cbxFrom.EditValue = d.from;
        cbxTo.EditValue = d.to;
        FillSupplies();
    }

    private void Utils_OnGridViewFontSizeChanged()
    {
        gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
        gridView2.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
    }

    /// <summary>
    /// Also called by FrmSuppliesAdd after it saves a supply.
    /// </summary>
    public void FillSupplies()
    {
        try
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("SupplyId", typeof(long));
            dt.Columns.Add("CreatedOn", typeof(DateTime));
            dt.Columns.Add("Username");
            dt.Columns.Add("Description");
            dt.Columns.Add("Amount", typeof(decimal));

            // The editors hold local times; the search is sent in UTC and the dates come back in UTC.
            SearchData searchData = new SearchData
            {
                DateFrom = ((DateTime)cbxFrom.EditValue).ToUniversalTime(),
                DateTo = ((DateTime)cbxTo.EditValue).ToUniversalTime(),
            };
            _supplies = ApiClientV2.SupplyListGet(searchData);
            // Rows are ordered oldest first; an unknown user id leaves the name empty.
            foreach (Supply supply in _supplies.OrderBy(x => x.CreatedOn))
            {
                dt.Rows.Add(supply.SupplyId, supply.CreatedOn.ToLocalTime(), UserCache.Get(supply.UserId)?.Username, supply.Description, supply.Amount);
            }

            gridControl1.DataSource = dt;
            // Called directly after rebinding so the lines and panel match the row now focused.
            GridView1_SelectionChanged(null, null);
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

    /// <summary>
    /// An id of 0 gives an empty table with the same columns, so the lower grid is cleared. Value
    /// is quantity times price rounded to 2 places, with VAT in its own column: 4 × 2.50 gives
    /// 10.00.
    /// </summary>
    private void FillSupplyDetails(long supplyId)
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("Product");
        dt.Columns.Add("Quantity", typeof(decimal));
        dt.Columns.Add("Price", typeof(decimal));
        dt.Columns.Add("VAT", typeof(decimal));
        dt.Columns.Add("Value", typeof(decimal));

        if (supplyId > 0)
        {
            foreach (SupplyDetail detail in ApiClientV2.SupplyDetailsListGet(supplyId))
            {
                dt.Rows.Add(ProductCache.Get(detail.ProductId)?.Name, detail.Quantity, detail.Price, detail.VAT, Tools.RoundTo2(detail.Quantity * detail.Price));
            }
        }

        gridControl2.DataSource = dt;
    }

    /// <summary>
    /// Null when no row is focused.
    /// </summary>
    private Supply SelectedSupply()
    {
        DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
        return row == null ? null : _supplies.Find(x => x.SupplyId == (long)row["SupplyId"]);
    }

    /// <summary>
    /// Refocuses the row with the given id after a reload; if none matches, focus stays where it
    /// is.
    /// </summary>
    private void SelectSupply(long supplyId)
    {
        for (int i = 0; i < gridView1.DataRowCount; i++)
        {
            if ((long)gridView1.GetDataRow(i)["SupplyId"] == supplyId)
            {
                gridView1.FocusedRowHandle = i;
                break;
            }
        }
    }

    /// <summary>
    /// The lines, date and description of the focused supply are shown; with none, the lines are
    /// empty.
    /// </summary>
    private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        Supply supply = SelectedSupply();
        FillSupplyDetails(supply?.SupplyId ?? 0);
        dtFurnizim.EditValue = supply == null ? DateTime.Now : supply.CreatedOn.ToLocalTime();
        txtPershkrimi.Text = supply?.Description ?? "";
    }

    private void BtnSearch_ItemClick(object sender, ItemClickEventArgs e)
    {
        // FillSupplies catches its own exceptions, so the wait window is closed even when loading
        // fails.
        Wait.Show();
        FillSupplies();
        Wait.Close();
    }

    private void BtnAdd_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The new supply form refreshes this list through FillSupplies when it saves.
        FrmSuppliesAdd frm = new FrmSuppliesAdd();
        frm.Show();
    }

    private void BtnEdit_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            Supply supply = SelectedSupply();
            if (supply == null)
            {
                Program.ShowWarning(Lang.ZgjidhFurnizim);
                return;
            }

            // Turned back to UTC, matching how FillSupplies shows dates in local time.
            supply.CreatedOn = ((DateTime)dtFurnizim.EditValue).ToUniversalTime();
            supply.Description = txtPershkrimi.Text.Trim();
            if (ApiClientV2.SupplyUpdate(supply))
            {
                // Reloading rebuilds the grid, so the edited supply is refocused by id afterwards.
                FillSupplies();
                SelectSupply(supply.SupplyId);
                Program.ShowInformation(Lang.SuccessEdit);
            }
            else
            {
                Program.ShowError(Lang.FailedToEdit);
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

    /// <summary>
    /// Deleting a supply takes its quantities back out of stock on the server.
    /// </summary>
    private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            Supply supply = SelectedSupply();
            if (supply == null)
            {
                Program.ShowWarning(Lang.ZgjidhFurnizim);
                return;
            }

            if (Program.ShowQuestionDialog(Lang.DeleteSupply) != DialogResult.Yes)
            {
                return;
            }

            if (ApiClientV2.SupplyDelete(supply))
            {
                FillSupplies();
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

    private void CbxFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Keeps From before To by moving To one day past From.
        if ((DateTime)cbxFrom.EditValue >= (DateTime)cbxTo.EditValue)
        {
            // Moving From to 10:00 while To is 09:00 the same day sets To to 10:00 the next day.
            cbxTo.EditValue = ((DateTime)cbxFrom.EditValue).AddDays(1);
        }
    }

    private void CbxTo_EditValueChanged(object sender, EventArgs e)
    {
        // Setting To to 08:00 while From is 09:00 the same day moves From to 08:00 the day before.
        // The new From is below To, so the From handler changes nothing and the two do not loop.
        if ((DateTime)cbxFrom.EditValue >= (DateTime)cbxTo.EditValue)
        {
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
