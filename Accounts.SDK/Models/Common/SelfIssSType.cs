/*
 * Self-issue kinds numbered from 1; setting any of them marks an Invoice as self-charged.
 */
namespace Accounts.SDK.Models.Common;

public enum SelfIssSType
{
    AGREEMENT=1,
    DOMESTIC=2,
    ABROAD=3,
    SELF=4,
    OTHER=5
}
