/*
 * Byte-backed process types. NONE (0) counts as unset, and Invoice validation rejects it for
 * e-invoices.
 */
namespace Accounts.SDK.Models.Common;

public enum EInvoiceProcessType : byte
{
    NONE = 0,
    P1,
    P2,
    P3,
    P4,
    P5,
    P6,
    P7,
    P8,
    P9,
    P10,
    P11,
    P12
};
