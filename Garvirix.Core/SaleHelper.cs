/*
 * Maps a sale status to its localized display name from Lang.
 */
using Garvirix.Localizations;

namespace Garvirix
{
    public static class SaleHelper
    {
        public static string GetStatusName(SaleStatus status)
        {
            // Porositur and Sherbehet share one label, and any status not matched below gives an
            // empty string.
            if (status == SaleStatus.Porositur || status == SaleStatus.Sherbehet)
            {
                return Lang.Sherbehet;
            }
            else if (status == SaleStatus.Ekzekutuar)
            {
                return Lang.Ekzekutuar;
            }
            else if (status == SaleStatus.Fshire)
            {
                return Lang.Fshire;
            }

            return "";
        }
    }
}
