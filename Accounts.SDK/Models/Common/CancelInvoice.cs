/*
 * Cancellation payload that validates when either NIVF or NSLF is non-empty. Its hash text is
 * "NIVF|NSLF", and a null part contributes an empty string, e.g. "abc|".
 */
namespace Accounts.SDK.Models.Common;

public class CancelInvoice : IData
{
    public string NIVF { get; set; }
    public string NSLF { get; set; }
    public string GetHashableData() => this.NIVF + "|" + this.NSLF;

    public void Validate()
    {
        if (string.IsNullOrEmpty(value: this.NIVF) && string.IsNullOrEmpty(value: this.NSLF))
        {
            throw new AccountsException(
                message: "NIVF ose NSLF duhet te jete i plote",
                ResponseStatusCode.InvalidRequest);
        }
    }
}
