// Stand-in for the program's back-end: its stored data, written for this project. The program's
// own domain classes are the rows; the few fields they lack are kept in the *Row types below.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Garvirix.Domain;

namespace Garvirix.Backend
{
    public class Db
    {
        public List<Currency> Currencies { get; set; } = new List<Currency>();
        public List<Session> Sessions { get; set; } = new List<Session>();
        public List<Co> Companies { get; set; } = new List<Co>();
    }

    /// <summary>
    /// Everything one company owns; Seq holds the last id given per row type.
    /// </summary>
    public class Co
    {
        public CompanyRow Company { get; set; }
        public Dictionary<string, long> Seq { get; set; } = new Dictionary<string, long>();
        public List<Option> Options { get; set; } = new List<Option>();
        public List<User> Users { get; set; } = new List<User>();
        public List<Tvsh> Tvshs { get; set; } = new List<Tvsh>();
        public List<Table> Tables { get; set; } = new List<Table>();
        public List<Unit> Units { get; set; } = new List<Unit>();
        public List<Category> Categories { get; set; } = new List<Category>();
        public List<Printer> Printers { get; set; } = new List<Printer>();
        public List<Client> Clients { get; set; } = new List<Client>();
        public List<Product> Products { get; set; } = new List<Product>();
        public List<IngredientRow> Ingredients { get; set; } = new List<IngredientRow>();
        public List<Supply> Supplies { get; set; } = new List<Supply>();
        public List<SupplyDetailRow> SupplyDetails { get; set; } = new List<SupplyDetailRow>();
        public List<Expense> Expenses { get; set; } = new List<Expense>();
        public List<Sale> Sales { get; set; } = new List<Sale>();
        public List<SaleDetailRow> SaleDetails { get; set; } = new List<SaleDetailRow>();
        public List<SalePrint> Prints { get; set; } = new List<SalePrint>();
        public List<Payment> Payments { get; set; } = new List<Payment>();
        public List<PaymentDetailRow> PaymentDetails { get; set; } = new List<PaymentDetailRow>();
        public List<PriceCategory> PriceCategories { get; set; } = new List<PriceCategory>();
        public List<ProductPrice> ProductPrices { get; set; } = new List<ProductPrice>();
        public List<LogRow> Logs { get; set; } = new List<LogRow>();

        public long Next<T>(List<T> rows, Func<T, long> id)
        {
            var key = typeof(T).Name;
            if (!Seq.TryGetValue(key, out var last))
            {
                last = rows.Count == 0 ? 0 : rows.Max(id);
            }

            Seq[key] = ++last;
            return last;
        }
    }

    public class CompanyRow : Company
    {
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Sale line with the unit cost at sale time (for the reports) and the quantity already sent
    /// to the kitchen in print jobs.
    /// </summary>
    public class SaleDetailRow : SaleDetail
    {
        public decimal Cost { get; set; }
        public decimal Sent { get; set; }
    }

    public class SupplyDetailRow : SupplyDetail
    {
        public long SupplyId { get; set; }
    }

    public class PaymentDetailRow : PaymentDetail
    {
        public long PaymentId { get; set; }
    }

    /// <summary>
    /// ProductIngredient has no members yet: a composite product uses Rate units of the
    /// ingredient product per unit sold. Sent and received under these names.
    /// </summary>
    public class IngredientRow
    {
        public int ProductIngredientId { get; set; }
        public int ProductId { get; set; }
        public int RawMaterialId { get; set; }
        public string Ingredient { get; set; }
        public decimal Rate { get; set; }
    }

    /// <summary>
    /// LogDb has no members yet: one row per login attempt and per deleting or shift operation.
    /// </summary>
    public class LogRow
    {
        public long LogId { get; set; }
        public DateTime CreatedOn { get; set; }
        public int UserId { get; set; }
        public string Username { get; set; }
        public string Action { get; set; }
        public string Description { get; set; }
        public string Ip { get; set; }
        public string ComputerName { get; set; }
    }

    /// <summary>
    /// CompanyInsertRequest has no members yet: the new company, its first administrator and PIN.
    /// </summary>
    public class NewCompany
    {
        public string Name { get; set; }
        public string NIPT { get; set; }
        public int CurrencyId { get; set; }
        public byte LanguageId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public class DiscountQuery
    {
        public int companyId { get; set; }
        public List<string> texts { get; set; }
    }

    /// <summary>
    /// System.Text.Json 5 has no TimeSpan support: read {"Ticks":n} or "hh:mm:ss", write {"Ticks":n}.
    /// </summary>
    public class TimeSpanConverter : JsonConverter<TimeSpan>
    {
        public override TimeSpan Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.String)
            {
                return TimeSpan.Parse(reader.GetString());
            }

            var ticks = 0L;
            while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
            {
                var name = reader.GetString();
                reader.Read();
                if (name == "Ticks")
                {
                    ticks = reader.GetInt64();
                }
                else
                {
                    reader.Skip();
                }
            }

            return new TimeSpan(ticks);
        }

        public override void Write(Utf8JsonWriter writer, TimeSpan value, JsonSerializerOptions options)
        {
            writer.WriteStartObject();
            writer.WriteNumber("Ticks", value.Ticks);
            writer.WriteEndObject();
        }
    }
}
