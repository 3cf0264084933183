/*
 * Keeps the Tvsh list fetched from ApiClientV2 in a static field that is loaded on the first Get.
 * GetPercentage and GetName each read one field of Get's result, so they throw when Get returns
 * null.
 */
using System;
using Garvirix.Domain;

namespace Garvirix
{
    public class TvshCache
    {
        #region Private Attributes

        private static TvshList _tvshList;

        #endregion

        #region Public Methods

        public static Tvsh Get(int id)
        {
            if (_tvshList == null)
            {
                _tvshList = ApiClientV2.TvshListGet();
            }

            return _tvshList.Find(x => x.TvshId == id);
        }

        public static Decimal GetPercentage(int id)
        {
            return Get(id).Percentage;
        }


        public static string GetName(int id)
        {
            return Get(id).Name;
        }

        public static void Reset()
        {
            _tvshList = null;
        }
        #endregion
    }
}
