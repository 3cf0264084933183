/*
 * Byte-backed transaction kinds starting at 1; the numeric value goes into the add-request hash.
 */
namespace Accounts.SDK;

public enum TcrTransactionType : byte
{
    INITIAL = 1,
    DEPOSIT = 2,
    WITHDRAW = 3,
    CLOSE = 4,
}
