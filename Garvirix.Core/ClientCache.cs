/*
 * Keeps every client from ApiClientV2.ClientListGet in a static list that is loaded on the first
 * Get. GetName reads through Get, and Reset drops the list so the next call fetches it again.
 */
using Garvirix.Domain;

namespace Garvirix
{
    public class ClientCache
    {
        #region Private Attributes

        private static ClientList _clientList;

        #endregion

        #region Public Methods

        public static Client Get(int clientId)
        {
            if (_clientList == null)
            {
                _clientList = ApiClientV2.ClientListGet();
            }

            return _clientList.Find(c => c.ClientId == clientId);
        }

        public static string GetName(int clientId)
        {
            return Get(clientId).Name;
        }

        public static void Reset()
        {
            _clientList = null;
        }

        #endregion
    }
}
