using Garvirix.Domain;
using Garvirix.Localizations;
using System.Globalization;
using System.Threading;

namespace Garvirix.Common
{
    public static class LanguageHelper
    {

        /// <summary>
        /// Only EN maps to en-US; every other value, None included, falls through to sq-AL.
        /// </summary>
        public static CultureInfo GetCulture(LanguageType language)
        {
            return language == LanguageType.EN
                ? new CultureInfo("en-US")
                : new CultureInfo("sq-AL");
        }

        public static void SetCompanyCulture(LanguageType language)
        {
            var culture = GetCulture(language);

            // Separators are forced after picking the culture, so both languages parse and print
            // numbers like 1,234.50 and dates with slashes.
            culture.NumberFormat.NumberDecimalSeparator = ".";
            culture.NumberFormat.NumberGroupSeparator = ",";
            culture.DateTimeFormat.DateSeparator = "/";

            // Set on the thread as well so both the formatting and the resource lookups use this
            // culture, and as the default so the print timer's threads use it too.
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            CultureInfo.CurrentCulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        public static string Get(string key)
        {
            // A missing translation returns the key itself, so callers never get null.
            return Lang.ResourceManager.GetString(key, Lang.Culture) ?? key;
        }
    }
}
