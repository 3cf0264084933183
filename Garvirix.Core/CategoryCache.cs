/*
 * Lazily loads all categories from ApiClientV2 into one static list on the first lookup. Id and
 * name lookups are served from that list until Reset clears it, and the next lookup then fetches
 * again.
 */
using Garvirix.Domain;

namespace Garvirix
{
    public class CategoryCache
    {
        #region Private Attributes

        private static CategoryList _categoryList;

        #endregion

        #region Public Methods

        public static Category Get(int id)
        {
            if (_categoryList == null)
            {
                _categoryList = ApiClientV2.CategoryListGet();
            }

            return _categoryList.Find(x => x.CategoryId == id);
        }

        public static Category GetByName(string name)
        {
            if (_categoryList == null)
            {
                _categoryList = ApiClientV2.CategoryListGet();
            }

            // Both sides are trimmed and upper-cased, so " Drinks" matches "DRINKS ". A null
            // argument or a category with a null Name throws.
            return _categoryList.Find(x => x.Name.Trim().ToUpper().Equals(name.Trim().ToUpper()));
        }

        public static string GetName(int id)
        {
            return Get(id).Name;
        }

        public static void Reset()
        {
            _categoryList = null;
        }
        #endregion
    }
}
