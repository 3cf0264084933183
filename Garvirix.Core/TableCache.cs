/*
 * Loads the table list from ApiClientV2 into a static field on first use. It serves single tables
 * by id, or the whole list, until Reset nulls it.
 */
using Garvirix.Domain;

namespace Garvirix
{
    public class TableCache
    {
        #region Private Attributes

        private static TableList _tableList;

        #endregion

        #region Public Methods

        public static Table Get(int id)
        {
            if (_tableList == null)
            {
                _tableList = ApiClientV2.TableListGet();
            }

            return _tableList.Find(x => x.TableId == id);
        }

        public static TableList GetAll()
        {
            if (_tableList == null)
            {
                _tableList = ApiClientV2.TableListGet();
            }

            // Returns the cached list itself, so edits a caller makes to it persist until Reset.
            return _tableList;

        }

        public static void Reset()
        {
            _tableList = null;
        }
        #endregion
    }
}
