/*
 * Caches the product list from ApiClientV2 in a static field, which EnsureProductCache loads
 * before each lookup. Lookups by id, by exact name or by for-sale status are answered from it
 * until Reset clears it.
 */
using System.Collections.Generic;
using System.Linq;
using Garvirix.Domain;

namespace Garvirix
{
    public class ProductCache
    {
        #region Private Attributes

        private static ProductList _products;

        #endregion

        private static void EnsureProductCache()
        {
            if (_products == null)
            {
                _products = ApiClientV2.ProductListGet();
            }
        }

        #region Public Methods

        public static Product Get(int id)
        {
            EnsureProductCache();

            var product = _products.Find(x => x.ProductId == id);
            // Returns the result of Clone rather than the cached instance, or null when no product
            // has that id.
            return product?.Clone();
        }

        public static Product GetByName(string name)
        {
            EnsureProductCache();

            var product = _products.Find(x => x.Name == name);
            return product?.Clone();
        }

        public static int GetProductId(string name)
        {
            return GetByName(name).ProductId;
        }

        public static string GetName(int prdId)
        {
            return Get(prdId).Name;
        }

        public static List<Product> GetAll()
        {
            EnsureProductCache();

            // Only products with IsForSale are listed, so Get may find products that are missing
            // here. The list is new, but its items are the cached instances, not clones.
            return _products.Where(x => x.IsForSale).ToList();
        }

        public static void Reset()
        {
            _products = null;
        }

        #endregion
    }
}
