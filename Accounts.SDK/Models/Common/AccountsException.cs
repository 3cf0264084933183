/*
 * Exception that pairs a message with a ResponseStatusCode; validation and authorization failures
 * across the SDK throw it.
 */
using System;
using Accounts.SDK.Models.Common;

namespace Accounts.SDK.Models.Common;

public class AccountsException : Exception
{
    public AccountsException(string message, ResponseStatusCode code)
        : base(message)
    {
        this.Code = code;
    }

    public ResponseStatusCode Code { get; }
}
