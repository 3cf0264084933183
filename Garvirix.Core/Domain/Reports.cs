using System;
using System.Collections.Generic;

namespace Garvirix.Domain
{
    /// <summary>
    /// Filter of the list and report calls; dates are UTC and 0 in an id or Status means all.
    /// </summary>
    public class SearchData
    {
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public int UserId { get; set; }
        public SaleStatus Status { get; set; }
        public int ClientId { get; set; }
    }

    /// <summary>
    /// Row shared by every report call; each report reads its own subset.
    /// </summary>
    public class Report
    {
        public DateTime Date { get; set; }
        public DateTime CreatedOn { get; set; }
        public int ProductId { get; set; }
        public string Product { get; set; }
        public string Category { get; set; }
        public string Barcode { get; set; }
        public string Username { get; set; }
        public string Table { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
        public decimal Amount { get; set; }
        public decimal Cost { get; set; }
        public decimal Profit { get; set; }
        public decimal SaleAmount { get; set; }
        public int Nr { get; set; }
    }

    public class ReportList : List<Report>
    {
    }

    public class LogDb
    {
        public DateTime CreatedOn { get; set; }
        public string Username { get; set; }
        public string Action { get; set; }
        public string Description { get; set; }
    }

    public class LogDbList : List<LogDb>
    {
    }

    public class TestModel
    {
    }
}
