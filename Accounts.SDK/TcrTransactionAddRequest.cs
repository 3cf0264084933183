/*
 * Cash register transaction request whose only validation rule is a non-empty TCR code.
 */
using System;
using Accounts.SDK.Models.Common;

namespace Accounts.SDK;

public class TcrTransactionAddRequest : IData
{
    public string TcrCode { get; set; }
    public string Note { get; set; }
    public DateTime Timestamp { get; set; }
    public TcrTransactionType Type { get; set; }
    public decimal Amount { get; set; }

    /// <summary>
    /// Hash text joins the code, the compact timestamp and the numeric type, leaving out Note and
    /// Amount. For example, code "T1" with a deposit gives "T1|yyyyMMddHHmmss-digits|2".
    /// </summary>
    public string GetHashableData() => this.TcrCode + "|" + $"{this.Timestamp:yyyyMMddHHmmss}" + "|" + (byte)this.Type;

    public void Validate()
    {
        if (string.IsNullOrEmpty(value: this.TcrCode))
        {
            throw new AccountsException(message: "Vendos kodin e arkes", code: ResponseStatusCode.InvalidRequest);
        }
    }
}
