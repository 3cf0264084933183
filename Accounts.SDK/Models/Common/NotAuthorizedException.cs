/*
 * AccountsException with a fixed message and the status NotAuthorized (101).
 */
namespace Accounts.SDK.Models.Common;

public class NotAuthorizedException : AccountsException
{
    public NotAuthorizedException()
        : base(message: "Nuk jeni i autorizuar per kete veprim", ResponseStatusCode.NotAuthorized)
    {
    }
}
