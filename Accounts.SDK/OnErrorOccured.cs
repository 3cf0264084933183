/*
 * Declares the callback type that reports a failure as one message string.
 */
namespace Accounts.SDK
{
    public delegate void OnErrorOccured(string error);
}
