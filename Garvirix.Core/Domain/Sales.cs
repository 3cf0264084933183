/*
 * Defines sale headers, sale lines, print records and payments, together with their List types. A
 * Sale carries ids for user, person, table, client and payment, plus its status, fiscal fields,
 * Amount and VAT. SaleDetail rows point back to their sale through SaleId. SaleFilter bundles a
 * header with its lines, and SaleDetail's copy constructor duplicates a line field by field.
 */
using System;
using System.Collections.Generic;

namespace Garvirix.Domain
{
    public class Sale
    {
        public long SaleId { get; set; }
        public int CompanyId { get; set; }
        public int UserId { get; set; }
        public int PersonId { get; set; }
        public int TableId { get; set; }
        public int ClientId { get; set; }
        public long PaymentId { get; set; }
        public string OrderCode { get; set; }
        public DateTime CreatedOn { get; set; }
        public string Username { get; set; }
        public string TableName { get; set; }
        public SaleStatus Status { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Nullable, so it holds three states: true, false or null.
        /// </summary>
        public bool? IsFiscal { get; set; }
        public string NSLF { get; set; }
        public string NIVF { get; set; }
        public string QrCode { get; set; }
        public decimal Amount { get; set; }
        public decimal VAT { get; set; }
    }

    public class SaleList : List<Sale>
    {
    }

    public class SaleDetail
    {
        /// <summary>
        /// Declaring the copy constructor removes the implicit parameterless one; this keeps new
        /// SaleDetail() and System.Text.Json deserialization working.
        /// </summary>
        public SaleDetail()
        {
        }

        /// <summary>
        /// Copies all ten properties, each a value or a string, so the copy shares nothing mutable
        /// with other. A null other throws NullReferenceException, and a property added to the
        /// class must be added here too, or copies keep its default.
        /// </summary>
        public SaleDetail(SaleDetail other)
        {
            SaleDetailId = other.SaleDetailId;
            SaleId = other.SaleId;
            ProductId = other.ProductId;
            Product = other.Product;
            Barcode = other.Barcode;
            Quantity = other.Quantity;
            Price = other.Price;
            VAT = other.VAT;
            PrinterId = other.PrinterId;
            Notes = other.Notes;
        }

        public long SaleDetailId { get; set; }
        public long SaleId { get; set; }
        public int ProductId { get; set; }
        public string Product { get; set; }
        public string Barcode { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal VAT { get; set; }
        public int PrinterId { get; set; }
        public string Notes { get; set; }
    }

    public class SaleDetailList : List<SaleDetail>
    {
    }

    public class SaleFilter
    {
        public Sale Sale { get; set; }
        public SaleDetailList SaleDetailList { get; set; }
    }

    public class SalePrint
    {
        public long SalePrintId { get; set; }
        public long SaleId { get; set; }
        public PrintType PrintType { get; set; }
        /// <summary>
        /// The payload is kept as a string, apart from the typed fields PrintType and Printed.
        /// </summary>
        public string JsonData { get; set; }
        public bool Printed { get; set; }
    }

    public class SalePrintList : List<SalePrint>
    {
    }

    /// <summary>
    /// A trimmed line with only product id, quantity and price, without the names, VAT or printer
    /// of SaleDetail.
    /// </summary>
    public class SaleDetailPrint
    {
        public int ProductId { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
    }

    public class SaleDetailPrintList : List<SaleDetailPrint>
    {
    }

    public class Payment
    {
        public long PaymentId { get; set; }
        public int UserId { get; set; }
        public bool Printed { get; set; }
        public DateTime CreatedOn { get; set; }
        public decimal Amount { get; set; }
    }

    public class PaymentList : List<Payment>
    {
    }

    /// <summary>
    /// Names the product as text rather than by ProductId.
    /// </summary>
    public class PaymentDetail
    {
        public string Product { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
    }

    public class PaymentDetailList : List<PaymentDetail>
    {
    }
}
