/*
 * Transaction reply hashed as "TcrCode|Code", with no validation rules.
 */
namespace Accounts.SDK;

public class TcrTransactionResponse : IData
{
    public string TcrCode { get; set; }
    public string Code { get; set; }
    public string GetHashableData() => this.TcrCode + "|" + this.Code;

    public void Validate()
    {
    }
}
