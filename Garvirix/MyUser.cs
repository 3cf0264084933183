/*
 * Keeps the signed-in user in static, process-wide state and asks the API to log in with the given
 * credentials plus this machine's IP and name.
 */
using Garvirix.Domain;
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Garvirix
{
    internal class MyUser
    {
        public static Domain.User Current { get; private set; }
        public static Domain.Company Company { get; private set; }
        public static void SetUser(Domain.User user)
        {
            Current = user;

        }

        public static Domain.User GetUserLogin(string username, string password)
        {
            var loginResp = ApiClientV2.UserLogin(new Login()
            {
                Username = username,
                Password = password,
                Ip = Tools.GetIP(),
                ComputerName = Environment.MachineName
            });

            // The returned user is not stored here; SetUser must be called to make it Current.
            return loginResp;
        }

    }
}
