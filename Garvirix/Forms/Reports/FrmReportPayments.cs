/*
 * Shows the payments for a date range and user in one grid, and the product lines of the focused
 * payment in a second grid. Load sizes the form, hooks the grid font size, sets today's interval,
 * fills the user list and then runs the search. FillPayments keeps the fetched list in _payments.
 * SelectedPayment maps the focused grid row back to a Payment by PaymentId, and both the details
 * grid and reprint depend on it.
 */
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;

namespace Garvirix.Forms.Reports;

public partial class FrmReportPayments : RibbonForm
{
    /// <summary>
    /// Replaced only after a fetch returns, so a failed search keeps the previous list, matching
    /// the grid it left in place.
    /// </summary>
    private PaymentList _payments = new PaymentList();

    public FrmReportPayments()
    {
        InitializeComponent();
    }

    private void FrmReportPayments_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.Raport___Detyrimet_e_Turneve_të_Mbyllura;
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }
        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        // Applies the current size once, then subscribes so later changes reach both grids.
        Utils_OnGridViewFontSizeChanged();
        Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;
        var d = Program.GetDayInterval(DateTime.Today);
        cbxFrom.EditValue = d.from;
        cbxTo.EditValue = d.to;
        // FillUsers must run first, because FillPayments reads the user item that FillUsers
        // selects.
        FillUsers();
        FillPayments();
    }

    private void Utils_OnGridViewFontSizeChanged()
    {
        gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
        gridView2.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
    }

    private void FillUsers()
    {
        cbxUsersRepo.Items.Clear();
        // The "All" entry carries id 0, which the search reads as every user.
        var all = new DevComboBoxItem(Lang.All, 0);
        cbxUsersRepo.Items.Add(all);
        cbxUsers.EditValue = all;
        foreach (User user in ApiClientV2.UserListGet())
        {
            cbxUsersRepo.Items.Add(new DevComboBoxItem(user.Username, user.UserId));
        }
    }

    private void FillPayments()
    {
        try
        {
            var dt = new DataTable();
            dt.Columns.Add("PaymentId", typeof(long));
            dt.Columns.Add("CreatedOn", typeof(DateTime));
            dt.Columns.Add("Username", typeof(string));
            dt.Columns.Add("Amount", typeof(decimal));

            // The editor values are local times and are sent in UTC; the returned CreatedOn is
            // converted back to local for display.
            var sd = new SearchData
            {
                DateFrom = ((DateTime)cbxFrom.EditValue).ToUniversalTime(),
                DateTo = ((DateTime)cbxTo.EditValue).ToUniversalTime(),
                UserId = cbxUsers.GetDevComboBoxItem().AsInt(),
            };
            _payments = ApiClientV2.PaymentListGetByUser(sd);
            // Rows go in ascending CreatedOn order; a user missing from UserCache leaves Username
            // null instead of failing.
            foreach (var p in _payments.OrderBy(x => x.CreatedOn))
            {
                dt.Rows.Add(p.PaymentId, p.CreatedOn.ToLocalTime(), UserCache.Get(p.UserId)?.Username, p.Amount);
            }

            gridControl1.DataSource = dt;
            // Called directly with null arguments, which the handler ignores, so the details
            // follow the focused row of the new data or clear when there is none.
            GridView1_SelectionChanged(null, null);
        }
        catch (POSException ex)
        {
            // A POSException message is translated and shown; any other error is only logged, and
            // both grids keep what they showed.
            Program.ShowError(LanguageHelper.Get(ex.Message));
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    private void FillPaymentDetails(long paymentId)
    {
        var dt = new DataTable();
        dt.Columns.Add("Product", typeof(string));
        dt.Columns.Add("Quantity", typeof(decimal));
        dt.Columns.Add("Price", typeof(decimal));
        dt.Columns.Add("Value", typeof(decimal));

        // A non-positive id, as passed when nothing is focused, binds an empty table and so clears
        // the details grid.
        if (paymentId > 0)
        {
            foreach (var det in ApiClientV2.PaymentDetailListGet(paymentId))
            {
                // Value is Quantity times Price passed through Tools.RoundTo2; for example, 3 ×
                // 1.25 gives 3.75.
                dt.Rows.Add(det.Product, det.Quantity, det.Price, Tools.RoundTo2(det.Quantity * det.Price));
            }
        }

        gridControl2.DataSource = dt;
    }

    private Payment SelectedPayment()
    {
        // Null when no row is focused; otherwise the row's long PaymentId, typed by the column
        // FillPayments declares, is matched in _payments.
        DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
        return row == null ? null : _payments.Find(x => x.PaymentId == (long)row["PaymentId"]);
    }

    private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        FillPaymentDetails(SelectedPayment()?.PaymentId ?? 0);
    }

    private void BtnSearch_ItemClick(object sender, ItemClickEventArgs e)
    {
        // FillPayments catches every exception, so Close is reached even when the search fails.
        Wait.Show();
        FillPayments();
        Wait.Close();
    }

    /// <summary>
    /// Prints the focused shift closing again on the receipt printer.
    /// </summary>
    private void BtnReprint_ItemClick(object sender, ItemClickEventArgs e)
    {
        Payment payment = SelectedPayment();
        if (payment == null)
        {
            Program.ShowInformation(Lang.Norecords);
            return;
        }

        PrinterManager.PrintPaymentShift(payment);
    }

    private void CbxFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Keeps From before To by moving To one day past From.
        if ((DateTime)cbxFrom.EditValue >= (DateTime)cbxTo.EditValue)
        {
            // With From at 10:00 and To at 09:00 on the same day, To becomes 10:00 the next day;
            // equal values move too because the test is >=.
            cbxTo.EditValue = ((DateTime)cbxFrom.EditValue).AddDays(1);
        }
    }

    private void CbxTo_EditValueChanged(object sender, EventArgs e)
    {
        if ((DateTime)cbxFrom.EditValue >= (DateTime)cbxTo.EditValue)
        {
            // Once From is a day before To, the From handler finds From earlier and changes
            // nothing.
            cbxFrom.EditValue = ((DateTime)cbxTo.EditValue).AddDays(-1);
        }
    }

    private void BtnExport_ItemClick(object sender, ItemClickEventArgs e)
    {
        var sfd = new SaveFileDialog
        {
            Filter = "Excel Format|*.xlsx",
            FileName = Lang.Raport___Detyrimet_e_Turneve_të_Mbyllura,
            Title = Lang.Raport___Detyrimet_e_Turneve_të_Mbyllura
        };

        // Only the payments grid is exported; a cancelled dialog or an empty name writes nothing.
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
        // Escape with no modifier closes the form and returns true to mark the key handled; other
        // keys get the default handling.
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }
}
