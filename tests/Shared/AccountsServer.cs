/*
 * Starts the local fiscalization service on a free loopback port and hands out client
 * configurations that point at it. The constructor picks the port, then starts the service with a
 * configuration built from that port and a certificate expiry. The expiry is one year ahead by
 * default, or a test can choose it through WithCertificateExpiry. Dispose stops the service.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Accounts.SDK;
using Accounts.Service;

namespace Garvirix.Tests
{
    /// <summary>
    /// The fiscalization stand-in (stubs/AccountsService) on a free 127.0.0.1 port.
    /// </summary>
    public sealed class AccountsServer : IDisposable
    {
        public AccountsServer()
            : this(DateTime.Today.AddYears(1))
        {
        }

        private AccountsServer(DateTime certificateExpiry)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port must be set before NewConfig runs on the next line, because the configuration's
            // ApiUrl comes from Url, which reads Port.
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Server = Server.Start(Port, NewConfig(), certificateExpiry);
        }

        public static AccountsServer WithCertificateExpiry(DateTime certificateExpiry)
        {
            return new AccountsServer(certificateExpiry);
        }

        public int Port { get; }
        public Server Server { get; }
        public string Url => $"http://127.0.0.1:{Port}/";

        /// <summary>
        /// A fresh client configuration for the account the stand-in serves.
        /// </summary>
        public AccountsConfig NewConfig()
        {
            // A new object is built on each call, so a test can change its copy without touching
            // the one the service started with.
            return new AccountsConfig
            {
                BusinessName = "Garvirix Test",
                Address = "Rruga e Kavajes 10, Tirane",
                ApiKey = "test-key",
                ApiSecret = "test-secret",
                ApiUrl = Url,
                NIPT = "L00000000A",
                BusinessUnitCode = "bu000aa000",
                SoftCode = "sw000aa000",
                InvoiceCheckUrl = "https://verifiko.example/invoice-check",
                CertificatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-certificate.p12"),
                CertificatePassword = "test",
            };
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }
}
