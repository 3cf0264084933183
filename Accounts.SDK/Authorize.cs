/*
 * Authorization payload whose validation needs only a non-empty ApiKey. Its hash input joins key,
 * operator code and admin flag, e.g. "k | op | False".
 */
using Accounts.SDK.Models.Common;

namespace Accounts.SDK;

public class Authorize : IData
{
    public string ApiKey { get; set; }
    public string OperatorCode { get; set; }
    public bool IsAdmin { get; set; }
    public string GetHashableData() => this.ApiKey + " | " + this.OperatorCode + " | " + this.IsAdmin;

    public void Validate()
    {
        if (string.IsNullOrEmpty(this.ApiKey))
        {
            throw new AccountsException(message: "ApiKey is required", ResponseStatusCode.InvalidRequest);
        }
    }
}
