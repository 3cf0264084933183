/*
 * Byte status codes; the authorization and hash failures sit at 101 and 102.
 */
namespace Accounts.SDK;

public enum ResponseStatusCode : byte
{
    None = 0,
    Success = 1,
    Failed = 2,
    FailedParse = 3,
    InvalidRequest = 4,
    NotAuthorized = 101,
    InvalidHash = 102
}
