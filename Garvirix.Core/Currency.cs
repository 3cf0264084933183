/*
 * Currency record with an id and a name, a list type for it, and an empty interface.
 */
using System.Collections.Generic;

namespace Garvirix
{
    public interface IJsonResponse
    {
    }

    public class Currency
    {
        public int CurrencyId { get; set; }
        public string Name { get; set; }
    }

    public class CurrencyList : List<Currency>
    {
    }
}
