/*
 * Bank details whose Validate throws an InvalidRequest AccountsException when Name or Swift is
 * null, empty or whitespace. Name is checked first. BankAccount.Validate calls this check.
 */
using Accounts.SDK.Models.Common;

namespace Accounts.SDK;

public class Bank : IValidatable
{
    public string Name { get; set; }
    public string Swift { get; set; }

    public void Validate()
    {
        if (string.IsNullOrEmpty(value: this.Name) || string.IsNullOrWhiteSpace(value: this.Name))
        {
            throw new AccountsException(message: "Emri i bankes duhet te jete i plote", code: ResponseStatusCode.InvalidRequest);
        }

        if (string.IsNullOrEmpty(value: this.Swift) || string.IsNullOrWhiteSpace(value: this.Swift))
        {
            throw new AccountsException(message: "SWIFT i bankes duhet te jete i plote", code: ResponseStatusCode.InvalidRequest);
        }
    }
}
