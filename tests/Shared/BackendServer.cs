using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Garvirix.Domain;
using Xunit;

namespace Garvirix.Tests
{
    /// <summary>
    /// The back-end stand-in (stubs/Backend) in this process on a free 127.0.0.1 port, with a
    /// fresh data file seeded from its seed.json, and ApiClientV2 initialised against it.
    /// ApiClientV2 and the caches are static: tests that use it belong to the "Backend"
    /// collection, which runs alone.
    /// </summary>
    public sealed class BackendServer : IDisposable
    {
        public const int CompanyId = 1;
        public const string AdminName = "admin";
        public const string AdminPin = "1234";
        public const string CashierName = "shites";
        public const string CashierPin = "1111";

        public BackendServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            DataFile = Path.Combine(Path.GetTempPath(), "garvirix-backend-" + Guid.NewGuid().ToString("N") + ".json");
            Server = Garvirix.Backend.Server.Start(Port, DataFile);
            ResetCaches();
            if (!ApiClientV2.Init(Url, CompanyId))
            {
                throw new InvalidOperationException("No session from the back-end stand-in at " + Url);
            }
        }

        public int Port { get; }
        public string Url => $"http://127.0.0.1:{Port}/";
        public string DataFile { get; }
        public Garvirix.Backend.Server Server { get; }

        /// <summary>
        /// The seeded user for this name and PIN, as UserLogin returns it (null for a wrong PIN).
        /// </summary>
        public User Login(string username, string pin)
        {
            return ApiClientV2.UserLogin(new Login { Username = username, Password = pin, Ip = "127.0.0.1", ComputerName = Environment.MachineName });
        }

        public static void ResetCaches()
        {
            CategoryCache.Reset();
            ClientCache.Reset();
            CurrencyCache.Reset();
            OptionCache.Reset();
            PriceListCache.Reset();
            PrinterCache.Reset();
            ProductCache.Reset();
            TableCache.Reset();
            TvshCache.Reset();
            UnitCache.Reset();
            UserCache.Reset();
        }

        public void Dispose()
        {
            Server.Stop();
            ResetCaches();
            File.Delete(DataFile);
        }
    }

    [CollectionDefinition("Backend", DisableParallelization = true)]
    public class BackendCollection
    {
    }
}
