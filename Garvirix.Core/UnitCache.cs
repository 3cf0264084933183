/*
 * Loads all units from ApiClientV2 into a static list on first use and looks them up by id or by
 * name until Reset clears it.
 */
using System;
using Garvirix.Domain;

namespace Garvirix
{
    public class UnitCache
    {
        #region Private Attributes

        private static UnitList _unitList;

        #endregion

        #region Public Methods

        public static Unit Get(int id)
        {
            if (_unitList == null)
            {
                _unitList = ApiClientV2.UnitListGet();
            }

            return _unitList.Find(x => x.UnitId == id);
        }

        public static Unit GetByName(string name)
        {
            if (_unitList == null)
            {
                _unitList = ApiClientV2.UnitListGet();
            }

            // The match is ordinal, case-insensitive and untrimmed: "KG" matches "kg", but " kg"
            // does not. A unit with a null Name throws.
            return _unitList.Find(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        public static string GetName(int id)
        {
            return Get(id).Name;
        }

        public static void Reset()
        {
            _unitList = null;
        }
        #endregion
    }
}
