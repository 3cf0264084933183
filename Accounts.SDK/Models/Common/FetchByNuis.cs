/*
 * Lookup payload that requires NUIS or NID. Hashing joins them as "NUIS|NID", so a missing NID
 * gives e.g. "X|".
 */
namespace Accounts.SDK.Models.Common;

public class FetchByNuis : IData
{
    public string NUIS { get; set; }
    public string NID { get; set; }
    public string GetHashableData() => this.NUIS + "|" + this.NID;

    public void Validate()
    {
        if (string.IsNullOrEmpty(value: this.NUIS) && string.IsNullOrEmpty(value: this.NID))
        {
            throw new AccountsException("Nuis ose NID duhet te jete i plote", ResponseStatusCode.InvalidRequest);
        }
    }
}
