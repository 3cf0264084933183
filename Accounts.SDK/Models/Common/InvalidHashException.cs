/*
 * AccountsException with a fixed message and the status InvalidHash (102).
 */
namespace Accounts.SDK.Models.Common;

public class InvalidHashException : AccountsException
{
    public InvalidHashException()
        : base(message: "Hash nuk mund te verifikohet", ResponseStatusCode.InvalidHash)
    {
    }
}
