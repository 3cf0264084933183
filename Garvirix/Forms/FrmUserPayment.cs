/*
 * Shows one Payment. The header labels are filled from the object passed to the constructor, and
 * the detail lines are fetched from ApiClientV2 by PaymentId into a read-only grid, with each
 * line's value worked out locally.
 */
using Garvirix.Domain;
using Garvirix.Localizations;
using System.Data;

namespace Garvirix.Forms;

/// <summary>
/// The summary of a shift just closed: who, when, the amount to hand over and the lines sold.
/// </summary>
public partial class FrmUserPayment : DevExpress.XtraEditors.XtraForm
{
    private readonly Payment _payment;

    public FrmUserPayment(Payment payment)
    {
        InitializeComponent();
        _payment = payment;
    }

    private void FrmUserPayment_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.Mbyllje_Turni;
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
        // If UserCache has no such user, the label is left empty instead of throwing.
        lblUsername.Text = UserCache.Get(_payment.UserId)?.Username;
        lblDate.Text = _payment.CreatedOn.ToLocalTime().ToString("dd/MM/yyyy HH:mm");
        // For example, 1234.5 gives 1,234.50 followed by a space and the currency name; the
        // separators follow the current culture.
        lblAmount.Text = _payment.Amount.ToString("#,##0.00") + " " + ApiClientV2.Currency.Name;
        FillPaymentDetails();
    }

    private void FillPaymentDetails()
    {
        try
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Product");
            dt.Columns.Add("Quantity", typeof(decimal));
            dt.Columns.Add("Price", typeof(decimal));
            dt.Columns.Add("Value", typeof(decimal));

            foreach (PaymentDetail detail in ApiClientV2.PaymentDetailListGet(_payment.PaymentId))
            {
                // Value is Quantity times Price passed through Tools.RoundTo2; for example, 3 ×
                // 1.25 = 3.75.
                dt.Rows.Add(detail.Product, detail.Quantity, detail.Price, Tools.RoundTo2(detail.Quantity * detail.Price));
            }

            gridControl1.DataSource = dt;
        }
        catch (Exception ex)
        {
            // A failed fetch is only logged, which leaves the grid empty while the header still
            // shows.
            Log.Error(ex);
        }
    }

    private void BtnClose_Click(object sender, EventArgs e)
    {
        Close();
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
