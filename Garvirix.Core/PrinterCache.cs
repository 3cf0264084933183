/*
 * Holds the printer list from ApiClientV2 in a static field, loading it on the first Get and
 * matching by PrinterId. Reset clears it so the next Get fetches again.
 */
using Garvirix.Domain;

namespace Garvirix
{
    public class PrinterCache
    {
        #region Private Attributes

        private static PrinterList _printerList;

        #endregion

        #region Public Methods

        public static Printer Get(int id)
        {
            if (_printerList == null)
            {
                _printerList = ApiClientV2.PrinterListGet();
            }

            return _printerList.Find(x => x.PrinterId == id);
        }

        public static void Reset()
        {
            _printerList = null;
        }
        #endregion
    }
}
