/*
 * Loads all options from ApiClientV2 once into a static list and reads one by OptionType. Its
 * string Value can be turned into a bool or a float, and GetMultiBill is GetBool on one fixed
 * option. Reset empties the list, so the next read fetches it again.
 */
using Garvirix.Domain;
using Garvirix.Common;

namespace Garvirix
{
    public class OptionCache
    {
        #region Private Attributes

        private static OptionList _optionList;

        #endregion

        #region Public Methods

        public static Option Get(OptionType type)
        {
            // Like the other caches it fetches once per lookup while empty; a fetch that returns
            // null leaves it empty and the lookup throws.
            if (_optionList == null)
            {
                _optionList = ApiClientV2.OptionListGet();
            }

            return _optionList.Find(x => x.Type == type);
        }

        public static string GetValue(OptionType type)
        {
            var opt = Get(type);

            return opt.Value;
        }

        public static bool GetBool(OptionType type)
        {
            var val = GetValue(type);
            // The check is case-sensitive: only the exact strings "true" and "1" give true, so
            // "True" gives false.
            return val.Equals("true") || val.Equals("1");
        }

        public static bool GetMultiBill()
        {
            return GetBool(OptionType.KamarieriBenFaturaPaMbyllurSesionin);
        }

        public static void Reset()
        {
            _optionList = null;
        }

        public static float GetFloat(OptionType optionType)
        {
            float val;
            // The TryParse result is ignored, so text that does not parse as a number under the
            // current culture yields 0.
            float.TryParse(GetValue(optionType),out val);
            return val;
        }
        #endregion
    }
}
