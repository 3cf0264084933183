/*
 * Fetches all price categories through ApiClientV2.PriceCategoryGetAll on the first Get and keeps
 * them in a static list for id lookups. Reset drops them so the next Get fetches them again.
 */
using Garvirix.Domain;

namespace Garvirix
{
    public class PriceListCache
    {
        #region Private Attributes

        private static PriceCategoryList _priceLists;

        #endregion



        #region Public Methods

        public static PriceCategory Get(int id)
        {
            if (_priceLists == null)
            {
                _priceLists = ApiClientV2.PriceCategoryGetAll();
            }

            return _priceLists.Find(x => x.PriceCategoryId == id);
        }


        public static void Reset()
        {
            _priceLists = null;
        }
        #endregion
    }
}
