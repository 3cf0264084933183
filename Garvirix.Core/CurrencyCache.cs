/*
 * Caches the currency list from ApiClientV2 in a static field on first use. It serves lookups by
 * id, and the whole list, until Reset nulls it.
 */
namespace Garvirix
{
    public class CurrencyCache
    {
        #region Private Attributes

        private static CurrencyList _currencyList;

        #endregion

        #region Public Methods

        public static Currency Get(int id)
        {
            if (_currencyList == null)
            {
                _currencyList = ApiClientV2.CurrencyListGet();
            }

            return _currencyList.Find(x => x.CurrencyId == id);
        }

        public static CurrencyList GetAll()
        {
            if (_currencyList == null)
            {
                _currencyList = ApiClientV2.CurrencyListGet();
            }

            // Hands out the cached list itself, not a copy, so any change a caller makes to it
            // shows in later lookups until Reset.
            return _currencyList;
        }

        public static string GetName(int id)
        {
            return Get(id).Name;
        }

        public static void Reset()
        {
            _currencyList = null;
        }
        #endregion
    }
}
