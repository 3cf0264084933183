/*
 * Fetches all users from ApiClientV2.UserListGet into a static list on the first Get and matches
 * them by UserId. Reset drops the list so the next Get fetches again.
 */
using Garvirix.Domain;

namespace Garvirix
{
    public class UserCache
    {
        #region Private Attributes

        private static UserList _userList;

        #endregion

        #region Public Methods

        public static User Get(int userId)
        {
            if (_userList == null)
            {
                _userList = ApiClientV2.UserListGet();
            }

            return _userList.Find(x => x.UserId == userId);
        }

        public static void Reset()
        {
            _userList = null;
        }

        #endregion
    }
}
