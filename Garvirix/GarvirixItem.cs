/*
 * Models sale lines whose prices already include VAT, and a list that totals them and converts the
 * total by dividing by per-currency rates that default to 1.
 */
using System.Collections.Generic;
using System.Linq;

namespace Garvirix
{
    public class GarvirixItem
    {
        public int ProductId { get; set; }
        public string Product { get; set; }
        public string Barcode { get; set; }
        public string Unit { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
        public decimal TotalValue { get { return Quantity * Price; } }

        public decimal VatRate { get; set; }
        /// <summary>
        /// Takes the VAT out of a gross price: Price 120 with VatRate 0.2 gives 120 - 120/1.2 = 20.
        /// </summary>
        public decimal VAT { get { return Price - (Price / (1 + ((1 * VatRate)))); } }
        public string Notes { get; set; }

    }

    public class GarvirixItemList : List<GarvirixItem>
    {
        public decimal TotalValue { get { return this.Sum(item => item.TotalValue); } }
        public decimal EurRate { get; set; } = 1.0m;
        /// <summary>
        /// A total of 100 at EurRate 2 gives 50.
        /// </summary>
        public decimal TotalValueInEUR { get { return TotalValue / EurRate; } }
        public decimal UsdRate { get; set; } = 1.0m;
        public decimal TotalValueInUSD { get { return TotalValue / UsdRate; } }


    }
}
