/*
 * Invoice line item. Validate needs a barcode or a name, a non-zero quantity, and a non-negative
 * VAT rate and price, and throws InvalidRequest at the first rule broken.
 */
using Accounts.SDK.Models.Common;

namespace Accounts.SDK;

public class InvoiceItem : IValidatable
{
    public string ProductBarcode { get; set; }
    public string ProductName { get; set; }
    public decimal Quantity { get; set; }
    public decimal Price { get; set; }
    public string Unit { get; set; }
    public string Category { get; set; }
    /// <summary>
    /// Defaults to 20 unless the caller sets it, so an omitted rate still validates.
    /// </summary>
    public decimal VatRate { get; set; } = 20;

    public void Validate()
    {
        // Either identifier is enough; the check fails only when both are null or empty.
        if (string.IsNullOrEmpty(value: this.ProductBarcode) && string.IsNullOrEmpty(value: this.ProductName))
        {
            throw new AccountsException(message: "Emri i produktit ose kodi i barkodit duhet te jete i plote", code: ResponseStatusCode.InvalidRequest);
        }

        // Only zero is rejected here, so a quantity such as -2 passes.
        if (this.Quantity == decimal.Zero)
        {
            throw new AccountsException(message: "Sasia e produktit duhet te jete e plote", code: ResponseStatusCode.InvalidRequest);
        }

        if (this.VatRate < decimal.Zero)
        {
            throw new AccountsException(message: "Norma e TVSH-se duhet te jete e plote", code: ResponseStatusCode.InvalidRequest);
        }

        if (this.Price < decimal.Zero)
        {
            throw new AccountsException(message: "Cmimi i produktit duhet te jete numer pozitiv ose 0", code: ResponseStatusCode.InvalidRequest);
        }
    }
}
