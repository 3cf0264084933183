/*
 * Bank account whose Validate requires a Bank and hands it to Bank.Validate, so bank errors
 * surface before any IBAN error. It then rejects a blank IBAN.
 */
using Accounts.SDK.Models.Common;

namespace Accounts.SDK;

public class BankAccount : IValidatable
{
    public Bank Bank { get; set; }
    public string IBAN { get; set; }

    public void Validate()
    {
        // A null bank is reported before the IBAN is examined, so the caller only ever sees the
        // first failure.
        if (this.Bank == null)
        {
            throw new AccountsException(message: "Duhen plotesuar te dhenat e bankes", code: ResponseStatusCode.InvalidRequest);
        }
        else
        {
            this.Bank.Validate();
        }

        if (string.IsNullOrEmpty(value: this.IBAN) || string.IsNullOrWhiteSpace(value: this.IBAN))
        {
            throw new AccountsException(message: "IBAN i llogarise bankare duhet te jete i plote", code: ResponseStatusCode.InvalidRequest);
        }
    }
}
