/*
 * Invoice payload. GetHashableData builds the signing text, and Validate runs its private checks
 * in a fixed order: operator code, payment details, items, e-invoice fields, then invoicing
 * period. The first rule that fails throws an InvalidRequest AccountsException, so later rules are
 * not reached. The e-invoice, self-issue and invoicing-period flags are derived from nullable
 * fields rather than stored. Process type and invoice type serialize as enum names through
 * StringEnumConverter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Accounts.SDK.Models.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Accounts.SDK;

public class Invoice : IData
{
    public List<InvoiceItem> Items { get; set; }
    public DateTime CreatedOn { get; set; }
    public string NSLF { get; set; }
    public string NIVF { get; set; }
    public string QrCodeUrl { get; set; }
    public decimal TotalAmount { get; set; }
    public decimal VAT { get; set; }
    public int BillNo { get; set; }
    public string OperatorCode { get; set; }
    public string TCRCode { get; set; }
    public Currency Currency { get; set; }
    public BankAccount BankAccount { get; set; }
    public Buyer Buyer { get; set; }
    public string Reference { get; set; }

    /// <summary>
    /// Efatura
    /// </summary>
    public bool IsEInvoice => this.ProcessType.HasValue || this.InvoiceType.HasValue;

    /// <summary>
    /// Serialized as the member name, e.g. "P1" rather than 1.
    /// </summary>
    [JsonConverter(converterType: typeof(StringEnumConverter))]
    public EInvoiceProcessType? ProcessType { get; set; }

    [JsonConverter(converterType: typeof(StringEnumConverter))]
    public EInvoiceTypeCode? InvoiceType { get; set; }

    /// <summary>
    /// Autofatura
    /// </summary>
    public bool IsSelfCharge => this.SelfIssueType.HasValue;

    /// <summary>
    /// Any non-null value here makes IsSelfCharge true.
    /// </summary>
    public SelfIssSType? SelfIssueType { get; set; }

    /// <summary>
    /// Periudha e faturimit
    /// </summary>
    public bool HasInvoicingPeriod => this.InvoicingPeriod.HasValue && this.InvoicingYear.HasValue;
    /// <summary>
    /// Period and year must be set together. ValidateInvoicingPeriod enforces this, and
    /// HasInvoicingPeriod is true only when both are set.
    /// </summary>
    public MonthOfYear? InvoicingPeriod { get; set; }
    public int? InvoicingYear { get; set; }

    /// <summary>
    /// CreatedOn uses the pattern yyyy/MM/dd HH:mm:ss and the amounts use two decimals, all in the
    /// invariant culture, joined by "|". For example, bill 12, total 118.5, VAT 19.75, operator
    /// "op" and TCR "t" end the text with "|12|118.50|19.75|op|t".
    /// </summary>
    public virtual string GetHashableData() =>
        this.CreatedOn.ToString(
            format: "yyyy/MM/dd HH:mm:ss",
            provider: CultureInfo.InvariantCulture) + "|" + this.BillNo
                                                      + "|" + this.TotalAmount.ToString(format: "0.00", provider: CultureInfo.InvariantCulture) + "|"
                                                      + this.VAT.ToString(format: "0.00", provider: CultureInfo.InvariantCulture) + "|" + this.OperatorCode
                                                      + "|" + this.TCRCode;

    public virtual void Validate()
    {
        this.ValidateOperatorCode();
        ValidatePaymentDetails();
        this.ValidateItems();
        this.ValidateEInvoice();
        this.ValidateInvoicingPeriod();
    }

    private void ValidateOperatorCode()
    {
        if (string.IsNullOrEmpty(value: this.OperatorCode))
        {
            throw new AccountsException(
                message: "Duhet vendosur kodi i operatorit",
                code: ResponseStatusCode.InvalidRequest);
        }
    }

    private void ValidatePaymentDetails()
    {
        // Without a bank account the payment is treated as cash and a TCR code is required. With
        // an account, the account is validated instead and TCRCode may stay empty.
        if (this.BankAccount == null)
        {
            if (string.IsNullOrEmpty(value: this.TCRCode))
            {
                throw new AccountsException(message: "Duhet vendosur kodi i arkes kur pagesa eshte CASH", code: ResponseStatusCode.InvalidRequest);
            }
        }
        else
        {
            this.BankAccount.Validate();
        }
    }

    private void ValidateItems()
    {
        // A null list and an empty list both fail; otherwise each item is validated and the first
        // invalid item throws.
        if (this.Items == null || this.Items.Count == 0)
        {
            throw new AccountsException(message: "Duhet te kete te pakten nje produkt ne fature", code: ResponseStatusCode.InvalidRequest);
        }

        foreach (InvoiceItem item in this.Items)
        {
            item.Validate();
        }
    }

    private void ValidateEInvoice()
    {
        if (this.IsEInvoice == false)
        {
            return;
        }

        // A property set to NONE still makes IsEInvoice true, so it reaches this check and is
        // rejected. A null property is treated as NONE.
        if ((this.ProcessType ?? EInvoiceProcessType.NONE) == EInvoiceProcessType.NONE)
        {
            throw new AccountsException(message: "Per faturen elektronike duhet zgjedhur procesi", code: ResponseStatusCode.InvalidRequest);
        }

        if ((this.InvoiceType ?? EInvoiceTypeCode.NONE) == EInvoiceTypeCode.NONE)
        {
            throw new AccountsException(message: "Per faturen elektronike duhet zgjedhur lloji i fatures", code: ResponseStatusCode.InvalidRequest);
        }

        // E-invoices always need a bank account. When one is present, ValidatePaymentDetails has
        // already validated it.
        if (this.BankAccount == null)
        {
            throw new AccountsException(message: "Per faturen elektronike duhet zgjedhur llogaria bankare", code: ResponseStatusCode.InvalidRequest);
        }
    }

    private void ValidateInvoicingPeriod()
    {
        // Both directions are checked, so setting exactly one of period or year fails, while
        // setting neither passes.
        if (this.InvoicingPeriod.HasValue)
        {
            if (!this.InvoicingYear.HasValue)
            {
                throw new AccountsException(
                    message: "Duhet te vendoset viti i faturimit kur vendoset periudha e faturimit",
                    code: ResponseStatusCode.InvalidRequest);
            }
        }

        if (this.InvoicingYear.HasValue)
        {
            if (!this.InvoicingPeriod.HasValue)
            {
                throw new AccountsException(
                    message: "Duhet te vendoset periudha e faturimit kur vendoset viti i faturimit",
                    code: ResponseStatusCode.InvalidRequest);
            }
        }
    }
}
