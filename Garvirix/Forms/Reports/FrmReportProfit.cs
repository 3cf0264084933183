/*
 * Shows a profit report for a chosen date range. The ribbon's From/To pickers are kept in order,
 * and Refresh fetches rows from ApiClientV2.ReportListProfit and binds them to the grid with a
 * computed profit column; export and print work on that grid. On load the form sets the range to
 * the day interval for today and subscribes to the shared grid font-size event, which Dispose
 * unsubscribes. It then snapshots the designer layout before restoring any saved user layout, so
 * Reset can return to that snapshot.
 */
using System.Data;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Garvirix.Localizations;

namespace Garvirix.Forms.Reports;

public partial class FrmReportProfit : RibbonForm
{
    /// <summary>
    /// Holds the user's grid layout: SaveFormat writes it and LoadGridSettings restores it if the
    /// file exists.
    /// </summary>
    private static readonly string _gxLayout = "gxProfit.xml";
    /// <summary>
    /// Rewritten on every load with the designer layout, and read back by ResetFormat.
    /// </summary>
    private static readonly string _gxOriginalLayout = "gxOriginalProfit.xml";
    public FrmReportProfit()
    {
        InitializeComponent();
    }

    private void FrmReportProfitNew_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.Raport___Fitimi;
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }
        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        // Applies the current font size now, and the subscription below handles later changes.
        Utils_OnGridViewFontSizeChanged();
        Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;
        var d = Program.GetDayInterval(DateTime.Today);
        cbxFrom.EditValue = d.from;
        cbxTo.EditValue = d.to;
        LoadGridSettings();
    }

    private void LoadGridSettings()
    {
        // Any exception is swallowed, so the grid keeps whatever layout had been applied up to
        // that point.
        try
        {
            // The snapshot must be taken before the user layout is restored, or it would capture
            // the user's layout and Reset could not return to the designer layout.
            string filename = Program.GetSettingsFile(_gxOriginalLayout);
            gridView1.SaveLayoutToXml(filename);
            #region Grid Settings

            filename = Program.GetSettingsFile(_gxLayout);
            if (File.Exists(filename))
            {
                gridView1.RestoreLayoutFromXml(filename);
            }

            #endregion
        }
        catch
        {
        }
    }

    private void Utils_OnGridViewFontSizeChanged()
    {
        gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
    }

    private void FillProfit()
    {
        var dt = new DataTable();
        dt.Columns.Add("SaleAmount", typeof(decimal));
        dt.Columns.Add("Cost", typeof(decimal));
        dt.Columns.Add("ExpenseAmount", typeof(decimal));
        dt.Columns.Add("Profit", typeof(decimal));
        var from = (DateTime)cbxFrom.EditValue;
        var to = (DateTime)cbxTo.EditValue;
        // The picker values are local times and are sent to the API as UTC.
        var sd = new Domain.SearchData { DateFrom = from.ToUniversalTime(), DateTo = to.ToUniversalTime() };
        var reports = ApiClientV2.ReportListProfit(sd);
        // A null result leaves the grid bound to its previous data.
        if (reports != null)
        {
            // Profit is sale minus cost minus expense, for example 1000 - 600 - 150 = 250.
            foreach (var it in reports)
            {
                // Reuse the "Amount" field for ExpenseAmount
                dt.Rows.Add(it.SaleAmount, it.Cost, it.Amount, it.SaleAmount - it.Cost - it.Amount);
            }

            gridControl1.DataSource = dt;
            gridView1.MoveFirst();
        }
    }

    private void BtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The wait form is closed in finally, even if the fetch throws.
        Wait.Show();
        try
        {
            FillProfit();
        }
        finally
        {
            Wait.Close();
        }
    }

    private void CbxFrom_EditValueChanged(object sender, EventArgs e)
    {
        // If From reaches or passes To, To moves to From plus one day. For example, From 10/03
        // 08:00 with To 09/03 gives To 11/03 08:00. Setting To fires CbxTo_EditValueChanged, which
        // then finds the range ordered and does nothing.
        if ((DateTime)cbxFrom.EditValue >= (DateTime)cbxTo.EditValue)
        {
            cbxTo.EditValue = ((DateTime)cbxFrom.EditValue).AddDays(1);
        }
    }

    private void CbxTo_EditValueChanged(object sender, EventArgs e)
    {
        // This mirrors the From handler: when the range is not ordered, From moves to one day
        // before To.
        if ((DateTime)cbxFrom.EditValue >= (DateTime)cbxTo.EditValue)
        {
            cbxFrom.EditValue = ((DateTime)cbxTo.EditValue).AddDays(-1);
        }
    }

    private void BtnExporto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        using var sfd = new SaveFileDialog
        {
            Filter = "Excel Format|*.xlsx",
            FileName = $"{Lang.Raport___Fitimi}",
            Title = $"{Lang.Raport___Fitimi}"
        };
        var result = sfd.ShowDialog();

        if (result == DialogResult.OK && sfd.FileName != "")
        {
            gridControl1.ExportToXlsx(sfd.FileName);
        }
    }

    private void BtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        gridControl1.ShowPrintPreview();
    }

    private void GridControl1_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            // Enter moves focus to the row after each selected row, but not past the last data
            // row. With several rows selected, the last one processed decides the focus.
            foreach (int selectedRowHandle in gridView1.GetSelectedRows())
            {
                if (selectedRowHandle + 1 < gridView1.DataRowCount)
                {
                    gridView1.FocusedRowHandle = selectedRowHandle + 1;
                }
            }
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

    private void ResetFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        string filename = Program.GetSettingsFile(_gxOriginalLayout);
        gridView1.RestoreLayoutFromXml(filename);
        // The restored designer layout is also saved as the user layout, so the next load keeps
        // it.
        SaveFormat_ItemClick(null, null);
    }

    private void SaveFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        string filename = Program.GetSettingsFile(_gxLayout);
        gridView1.SaveLayoutToXml(filename);
    }

    private void GridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        GridView view = sender as GridView;
        GridHitInfo info = view.CalcHitInfo(e.Point);
        // The layout menu opens only for right-clicks on a row cell, not on headers or empty
        // space.
        if (info.InRowCell)
            popupMenu1.ShowPopup(barManager1, view.GridControl.PointToScreen(e.Point));
    }
}
