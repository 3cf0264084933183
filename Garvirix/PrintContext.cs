using Garvirix.Domain;

namespace Garvirix
{
    /// <summary>
    /// What one print job draws: the PrintPage handlers of PrinterManager read it back.
    /// </summary>
    public class PrintContext
    {
        public Sale Sale { get; set; }
        public SaleDetailList SaleDetailList { get; set; }
        public SaleDetailList SaleDetailsToPrint { get; set; }
        public User User { get; set; }
        public Table Table { get; set; }
        public float PrinterWidth { get; set; }
        public string PrinterName { get; set; }
        public Payment Payment { get; set; }
    }
}
