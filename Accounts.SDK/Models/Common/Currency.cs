/*
 * Currency code with its rate and an optional buying flag; it has no validation.
 */
namespace Accounts.SDK.Models.Common;

public class Currency
{
    public string CurrencyCode { get; set; }
    public bool? IsBuying { get; set; }
    public decimal Rate { get; set; }
}
