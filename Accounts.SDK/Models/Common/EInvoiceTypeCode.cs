/*
 * Invoice type codes with explicit numeric values, so each number stays fixed whatever the member
 * order. NONE (0) is treated as unset, and Invoice validation rejects it for e-invoices.
 */
namespace Accounts.SDK.Models.Common;

public enum EInvoiceTypeCode
{
    NONE = 0,
    RequestForPayment = 71,
    DebitNoteToGoodsOrServices = 80,
    MeteredServicesInvoice = 82, //* Koncesionare e Ujrave / Energjia
    PriceChange = 84,
    TaxNotification = 102,
    FinalPaymentRequestBasedOnCompletionOfWork = 218,
    PaymentRequestForCompletedUnits = 219,
    CommercialInvoiceWhichIncludesAPackingList = 331,
    /// <summary>
    /// The values are not contiguous, so casting an arbitrary int can yield a value with no name.
    /// </summary>
    CommercialInvoice = 380,
    CommissionNote = 382,
    DebitNote = 383, //* Ringarkesa
    CancelativeEInvoice = 384, //* kreditnote
    PrepaymentInvoice = 386, //* paradhenie
    TaxInvoice = 388, //* Fatura tatimore
    FactoredInvoice = 393,
    ConsignmentInvoice = 395,
    ForwardersInvoiceDiscrepacyReport = 553,
    InsurerInvoice = 575,
    ForwardersInvoice = 623,
    FreightInvoice = 780,
    ConsularInvoice = 870,
    PartialConstructionInvoice = 875,
    PartialFinalConstructionInvoice = 876,
    FinalConstructionInvoice = 877
}
