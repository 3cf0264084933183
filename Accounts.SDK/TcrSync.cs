/*
 * Register sync payload that requires a TCR code. Its hash text is "TcrCode|OperatorCode", so
 * BillNo is not part of the hash.
 */
using Accounts.SDK.Models.Common;

namespace Accounts.SDK;

public class TcrSync : IData
{
    public string TcrCode { get; set; }
    public string OperatorCode { get; set; }
    public int BillNo { get; set; }
    public string GetHashableData() => this.TcrCode + "|" + this.OperatorCode;

    public void Validate()
    {
        if (string.IsNullOrEmpty(value: this.TcrCode))
        {
            throw new AccountsException(message: "Vendos kodin e arkes", code: ResponseStatusCode.InvalidRequest);
        }
    }
}
