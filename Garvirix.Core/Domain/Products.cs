/*
 * Holds the data shapes of the catalogue and stock side: products, price categories with
 * per-product prices, ingredients, stock cards, categories, units, Tvsh rates, supplies and
 * expenses. Each record has a matching List subclass, so a whole collection travels as one named
 * type. Most types only carry properties. The behaviour is limited to Product.Clone and the
 * TimeSpanConverter that PriceCategory uses for its two time-of-day properties.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Garvirix.Domain
{
    /// <summary>
    /// Nothing in the class ties CategoryId to Category or TvshId to Tvsh; each of those pairs is
    /// set on its own and can disagree.
    /// </summary>
    public class Product
    {
        public int ProductId { get; set; }
        public string Name { get; set; }
        public string Barcode { get; set; }
        public int CategoryId { get; set; }
        public string Category { get; set; }
        public int UnitId { get; set; }
        public int TvshId { get; set; }
        public string Tvsh { get; set; }
        public decimal Price { get; set; }
        public decimal Cost { get; set; }
        /// <summary>
        /// Stock and Minimum are decimal, so fractional quantities such as 2.5 are held exactly.
        /// </summary>
        public decimal Stock { get; set; }
        public decimal Minimum { get; set; }
        public string Description { get; set; }
        public string Note { get; set; }
        public int Sort { get; set; }
        public int PrinterId { get; set; }
        public bool Main { get; set; }
        public bool IsComposite { get; set; }
        public bool IsForSale { get; set; }
        public bool Deleted { get; set; }

        /// <summary>
        /// Every property is a value or a string, so a member-wise copy is independent of the
        /// original.
        /// </summary>
        public Product Clone()
        {
            // MemberwiseClone returns object, so the cast restores the type; a derived instance
            // would still clone as its runtime type.
            return (Product)MemberwiseClone();
        }
    }

    public class ProductList : List<Product>
    {
    }

    /// <summary>
    /// Wraps a single Product record, not a list, under the property name Products.
    /// </summary>
    public class ProductFilter
    {
        public Product Products { get; set; }
    }

    /// <summary>
    /// One row of the products spreadsheet (export and import).
    /// </summary>
    public class ProductItem
    {
        public int Nr { get; set; }
        public string Produkti { get; set; }
        public string Barcode { get; set; }
        public string Kategoria { get; set; }
        public decimal CmimiShitjes { get; set; }
        public decimal CmimiBlerjes { get; set; }
        public decimal Gjendja { get; set; }
        public string Njesia { get; set; }
    }

    /// <summary>
    /// One row per product and raw material pair, with a decimal Rate.
    /// </summary>
    public class ProductIngredient
    {
        public int ProductId { get; set; }
        public int RawMaterialId { get; set; }
        public decimal Rate { get; set; }
    }

    public class ProductIngredientsList : List<ProductIngredient>
    {
    }

    /// <summary>
    /// Nothing here checks that StartTime comes before EndTime, so a range such as 22:00:00 to
    /// 02:00:00 is stored as given.
    /// </summary>
    public class PriceCategory
    {
        public int PriceCategoryId { get; set; }
        public string Name { get; set; }
        public bool UseTimeRange { get; set; }
        public int Sort { get; set; }
        /// <summary>
        /// Both times go through TimeSpanConverter, so in JSON they appear as strings such as
        /// 08:30:00 rather than as objects.
        /// </summary>
        [JsonConverter(typeof(TimeSpanConverter))]
        public TimeSpan StartTime { get; set; }
        [JsonConverter(typeof(TimeSpanConverter))]
        public TimeSpan EndTime { get; set; }
    }

    /// <summary>
    /// Times of day travel as "hh:mm:ss"; System.Text.Json 5 has no TimeSpan support of its own.
    /// </summary>
    public class TimeSpanConverter : JsonConverter<TimeSpan>
    {
        public override TimeSpan Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString throws on a token that is not a string, and a JSON null gives null, on
            // which TimeSpan.Parse throws, as it does on unreadable text; Parse also accepts forms
            // such as 08:30 or 1.02:00:00.
            return TimeSpan.Parse(reader.GetString());
        }

        public override void Write(Utf8JsonWriter writer, TimeSpan value, JsonSerializerOptions options)
        {
            // The custom format writes only the hours, minutes and seconds components, two digits
            // each: 08:30:00 stays 08:30:00, but a span of 1 day 2 hours writes as 02:00:00,
            // fractions of a second drop and no sign is written. Only non-negative values under
            // one day with whole seconds therefore read back unchanged.
            writer.WriteStringValue(value.ToString(@"hh\:mm\:ss"));
        }
    }

    public class PriceCategoryList : List<PriceCategory>
    {
    }

    /// <summary>
    /// One price of one product under one price category; ProductPriceId identifies the row itself.
    /// </summary>
    public class ProductPrice
    {
        public int ProductPriceId { get; set; }
        public int ProductId { get; set; }
        public int PriceCategoryId { get; set; }
        public decimal Price { get; set; }
    }

    public class ProductPriceList : List<ProductPrice>
    {
    }

    /// <summary>
    /// Stock card of one product: stock now and at the chosen date, and the summed sales and
    /// supplies of the period (null when there were none).
    /// </summary>
    public class ProductInventory
    {
        public int ProductId { get; set; }
        /// <summary>
        /// StockToday and StockDate wrap a single decimal in ProductStock instead of holding it
        /// directly, so each can be null on its own.
        /// </summary>
        public ProductStock StockToday { get; set; }
        public ProductStock StockDate { get; set; }
        /// <summary>
        /// Sales and Supplies reuse the line types SaleDetail and SupplyDetail rather than a type
        /// of their own.
        /// </summary>
        public SaleDetail Sales { get; set; }
        public SupplyDetail Supplies { get; set; }
    }

    public class ProductStock
    {
        public decimal Stock { get; set; }
    }

    public class ProductInventoryList : List<ProductInventory>
    {
    }

    public class Category
    {
        public int CategoryId { get; set; }
        public string Name { get; set; }
        public int Sort { get; set; }
        public CategoryGroupType CategoryGroupType { get; set; }
    }

    public class CategoryList : List<Category>
    {
    }

    public class Unit
    {
        public int UnitId { get; set; }
        public string Name { get; set; }
    }

    public class UnitList : List<Unit>
    {
    }

    /// <summary>
    /// VAT rate; Percentage is a fraction (0.2 is 20 %).
    /// </summary>
    public class Tvsh
    {
        public int TvshId { get; set; }
        public string Name { get; set; }
        public decimal Percentage { get; set; }
    }

    public class TvshList : List<Tvsh>
    {
    }

    public class Supply
    {
        /// <summary>
        /// SupplyId is a long, while the other ids in this file are int.
        /// </summary>
        public long SupplyId { get; set; }
        public int UserId { get; set; }
        public decimal Amount { get; set; }
        public DateTime CreatedOn { get; set; }
        public string Description { get; set; }
    }

    public class SupplyList : List<Supply>
    {
    }

    /// <summary>
    /// Carries no id of its supply; the link to its header comes only from sitting in
    /// SupplyModel.SupplyDetails.
    /// </summary>
    public class SupplyDetail
    {
        public int ProductId { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal VAT { get; set; }
    }

    public class SupplyDetailList : List<SupplyDetail>
    {
    }

    /// <summary>
    /// Pairs one supply header with its lines so both travel in one object.
    /// </summary>
    public class SupplyModel
    {
        public Supply Supply { get; set; }
        public SupplyDetailList SupplyDetails { get; set; }
    }

    public class Expense
    {
        public int ExpenseId { get; set; }
        public int UserId { get; set; }
        public int CategoryId { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }
        public DateTime CreatedOn { get; set; }
    }

    public class ExpenseList : List<Expense>
    {
    }
}
