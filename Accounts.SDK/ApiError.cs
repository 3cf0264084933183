/*
 * Holds an error message and a dotted code: module "Inv" with code "7" becomes "Inv.7".
 */
namespace Accounts.SDK;

public class ApiError
{
    public string Code { get; private set; }
    public string Message { get; set; }

    public ApiError(string module, string code, string message)
    {
        this.Code = $"{module}.{code}";
        this.Message = message;
    }
}
