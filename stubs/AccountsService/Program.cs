// Stand-in for the fiscalization service (see Server.cs), written for this project: its command line.
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Accounts.SDK;
using Newtonsoft.Json.Linq;

namespace Accounts.Service
{
    /// <summary>
    /// AccountsService.exe PORT [KEY SECRET EXPIRY]: the account (NIPT, unit, software code, check
    /// link, and by default key, secret and certificate expiry) comes from accounts-service.json
    /// beside the program.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 1 && args.Length != 4)
            {
                Console.Error.WriteLine("usage: AccountsService.exe PORT [KEY SECRET EXPIRY(yyyy-MM-dd)]");
                return 2;
            }
            var settings = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts-service.json")));
            var account = settings.ToObject<AccountsConfig>();
            DateTime expiry = settings.Value<DateTime>("CertificateExpiry");
            if (args.Length == 4)
            {
                account.ApiKey = args[1];
                account.ApiSecret = args[2];
                expiry = DateTime.Parse(args[3], CultureInfo.InvariantCulture);
            }
            Server.Start(int.Parse(args[0]), account, expiry);
            Console.WriteLine($"Accounts service on http://127.0.0.1:{args[0]}/ (key {account.ApiKey}, certificate until {expiry:yyyy-MM-dd})");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
