/*
 * Lists one row per sale in the shifts closed within a date range, optionally for one user, with
 * footer sums of Amount, Cost and Profit. Load sizes the form, applies and subscribes the grid
 * font size, sets today's interval, fills the user list and then runs the report. Dispose removes
 * the font size subscription. The search, date guards, export, print and Escape follow the same
 * steps as the payments report, but with a single grid and no row selection.
 */
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;

namespace Garvirix.Forms.Reports;

public partial class FrmReportPaymentsSales : RibbonForm
{
    public FrmReportPaymentsSales()
    {
        InitializeComponent();
    }

    private void FrmReportPaymentsSales_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.Raport_Turnet_e_Mbyllura_Me_Shitje;
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }
        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        Utils_OnGridViewFontSizeChanged();
        Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;
        var d = Program.GetDayInterval(DateTime.Today);
        cbxFrom.EditValue = d.from;
        cbxTo.EditValue = d.to;
        // The report reads the user item that FillUsers selects, so FillUsers must run first.
        FillUsers();
        FillPaymentsSales();
    }

    private void Utils_OnGridViewFontSizeChanged()
    {
        gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
        // The footer is sized too, since it carries the column sums.
        gridView1.Appearance.FooterPanel.FontSizeDelta = Program.GridViewFontSize;
    }

    private void FillUsers()
    {
        cbxUsersRepo.Items.Clear();
        // The "All" entry carries id 0, which the report reads as every user.
        var all = new DevComboBoxItem(Lang.All, 0);
        cbxUsersRepo.Items.Add(all);
        cbxUsers.EditValue = all;
        foreach (User user in ApiClientV2.UserListGet())
        {
            cbxUsersRepo.Items.Add(new DevComboBoxItem(user.Username, user.UserId));
        }
    }

    /// <summary>
    /// One row per sale of the shifts closed in the range; Date is when its shift was closed.
    /// </summary>
    private void FillPaymentsSales()
    {
        try
        {
            var dt = new DataTable();
            // These names must match the FieldName values of the grid columns, or those columns
            // stay empty.
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("CreatedOn", typeof(DateTime));
            dt.Columns.Add("Username", typeof(string));
            dt.Columns.Add("Table", typeof(string));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("Cost", typeof(decimal));
            dt.Columns.Add("Profit", typeof(decimal));

            // Local editor times are sent as UTC, and both returned times are converted back to
            // local.
            var sd = new SearchData
            {
                DateFrom = ((DateTime)cbxFrom.EditValue).ToUniversalTime(),
                DateTo = ((DateTime)cbxTo.EditValue).ToUniversalTime(),
                UserId = cbxUsers.GetDevComboBoxItem().AsInt(),
            };
            // Rows are ordered by the sale's CreatedOn, not by the shift's Date.
            foreach (var r in ApiClientV2.ReportListPaymentsSales(sd).OrderBy(x => x.CreatedOn))
            {
                dt.Rows.Add(r.Date.ToLocalTime(), r.CreatedOn.ToLocalTime(), r.Username, r.Table, r.Amount, r.Cost, r.Profit);
            }

            gridControl1.DataSource = dt;
        }
        catch (POSException ex)
        {
            // A POSException message is translated and shown; other errors are only logged, and
            // the grid keeps its previous rows.
            Program.ShowError(LanguageHelper.Get(ex.Message));
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    private void BtnSearch_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The report catches every exception, so Close always follows.
        Wait.Show();
        FillPaymentsSales();
        Wait.Close();
    }

    private void CbxFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Keeps From before To by moving To one day past From.
        if ((DateTime)cbxFrom.EditValue >= (DateTime)cbxTo.EditValue)
        {
            // For From at 10:00 and To at 09:00, To becomes 10:00 the next day; equal values also
            // move.
            cbxTo.EditValue = ((DateTime)cbxFrom.EditValue).AddDays(1);
        }
    }

    private void CbxTo_EditValueChanged(object sender, EventArgs e)
    {
        if ((DateTime)cbxFrom.EditValue >= (DateTime)cbxTo.EditValue)
        {
            // After this, From is earlier than To, so the From handler does nothing.
            cbxFrom.EditValue = ((DateTime)cbxTo.EditValue).AddDays(-1);
        }
    }

    private void BtnExport_ItemClick(object sender, ItemClickEventArgs e)
    {
        var sfd = new SaveFileDialog
        {
            Filter = "Excel Format|*.xlsx",
            FileName = Lang.Raport_Turnet_e_Mbyllura_Me_Shitje,
            Title = Lang.Raport_Turnet_e_Mbyllura_Me_Shitje
        };

        // Nothing is written if the dialog is cancelled or the name is empty.
        if (sfd.ShowDialog() == DialogResult.OK && sfd.FileName != "")
        {
            gridControl1.ExportToXlsx(sfd.FileName);
        }
    }

    private void BtnPrint_ItemClick(object sender, ItemClickEventArgs e)
    {
        gridControl1.ShowPrintPreview();
    }

    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Escape without modifiers closes the form and marks the key handled.
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }
}
