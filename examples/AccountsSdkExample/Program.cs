// Accounts.SDK example, written for this project: the caller's part of each SDK job, against the fiscalization stand-in.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Accounts.SDK;
using Accounts.SDK.Models.Common;
using Accounts.Service;

namespace AccountsSdkExample
{
    /// <summary>
    /// Runs each Accounts.SDK job against the fiscalization stand-in, started here on a free
    /// 127.0.0.1 port (or the port given as argument). Receipts go to the default printer.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // A port argument that is not a number makes int.Parse throw before anything starts;
            // with no argument, FreePort picks the port.
            int port = args.Length > 0 ? int.Parse(args[0]) : FreePort();
            // One config feeds both the local server and Instance.Initialize below, so the server
            // accepts only requests carrying this ApiKey and hashed with this secret.
            var config = new AccountsConfig
            {
                BusinessName = "Garvirix Demo",
                Address = "Rruga e Kavajes 10, Tirane",
                ApiKey = "demo-key",
                ApiSecret = "demo-secret",
                ApiUrl = $"http://127.0.0.1:{port}/",
                NIPT = "L00000000A",
                BusinessUnitCode = "bu000aa000",
                SoftCode = "sw000aa000",
                InvoiceCheckUrl = "https://verifiko.example/invoice-check",
                OrderPrint = true,
                OrderPrinterName = "Kitchen",
                CertificatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-certificate.p12"),
                CertificatePassword = "test",
            };
            // The certificate expiry a year ahead is more than 30 days away, so the expiration
            // check answers Success with the date instead of a warning.
            Server server = Server.Start(port, config, DateTime.Today.AddYears(1));
            Console.WriteLine("Stand-in on " + config.ApiUrl);

            Console.WriteLine("== V2");
            var v2 = new Accounts.SDK.Client.V2.Instance(new Accounts.SDK.Client.V2.AccountsConfig(config.ApiKey, config.ApiSecret, config.ApiUrl));
            v2.OnErrorOccured += error => Console.WriteLine("  OnErrorOccured: " + error);
            Show("Fiscalize", v2.Fiscalize(NewInvoice(1)));
            // The second invoice goes out with its items cleared, to show what Fiscalize returns
            // for an invoice with no lines; Show prints null when nothing comes back.
            Invoice noItems = NewInvoice(2);
            noItems.Items.Clear();
            Show("Fiscalize (no items)", v2.Fiscalize(noItems));
            // The count printed is everything the server holds after the sync, not only the two
            // items sent here.
            ProductsSync products = v2.SyncProducts(new ProductsSync { Products = NewInvoice(0).Items });
            Console.WriteLine($"SyncProducts: {products.Products.Count} products on the service");
            // BillNo 0 is sent, but the server keeps the highest bill number it has seen for the
            // register, so the reply shows the last bill fiscalized above.
            TcrSync tcr = v2.TcrSync(new TcrSync { TcrCode = "ab123cd456", OperatorCode = "op001", BillNo = 0 });
            Console.WriteLine($"TcrSync: {tcr.TcrCode}, operator {tcr.OperatorCode}, last bill {tcr.BillNo}");
            Console.WriteLine("CheckCertifikateExpiration: " + (v2.CheckCertifikateExpiration() ?? "(no warning)"));

            Console.WriteLine($"== Instance (receipts on the default printer {new PrinterSettings().PrinterName}, order slips on {config.OrderPrinterName})");
            // Instance is static, so it is configured here before any of its jobs below run.
            Instance.Initialize(config);
            Instance.SetPrinterWidth(75);
            Instance.OnErrorOccured += error => Console.WriteLine("  OnErrorOccured: " + error);
            Show("Process online", Instance.Process(3, NewInvoice(3), true, "Ana"));
            // With the listener stopped, the next Process cannot reach the server, and the invoice
            // it returns is kept for the offline retry.
            server.Stop();
            Invoice offline = Instance.Process(4, NewInvoice(4), true, "Ana");
            Show("Process offline", offline);
            // Open starts a new listener on the same port; the invoices, products and registers
            // recorded so far stay.
            server.Open();
            // The same register, bill number and year as before, so the server gives back the
            // numbers it first stored for that invoice.
            Show("ProcessOffline", Instance.ProcessOffline(4, offline));
            Invoice exchange = NewInvoice(5);
            // 50 units at rate 100 give 50 × 100 = 5000, the TotalAmount set below, with no VAT.
            exchange.Currency = new Currency { CurrencyCode = "EUR", IsBuying = true, Rate = 100m };
            exchange.Items = new List<InvoiceItem> { new InvoiceItem { ProductName = "Kembim valute", Quantity = 50m, Price = 100m, VatRate = 0 } };
            exchange.TotalAmount = 5000m;
            exchange.VAT = 0m;
            Show("ProcessExchange", Instance.ProcessExchange(5, exchange, true));
            Console.WriteLine("CheckCertifikateExpiration: " + (Instance.CheckCertifikateExpiration() ?? "(no warning)"));
            // The serving thread is a background thread, so the process can end once Main returns.
            server.Stop();
        }

        /// <summary>
        /// Each invoice has the same two lines; TotalAmount 540 equals 2 × 120 + 1 × 300, and VAT
        /// is a fixed figure.
        /// </summary>
        private static Invoice NewInvoice(int billNo)
        {
            return new Invoice
            {
                BillNo = billNo,
                CreatedOn = DateTime.Now,
                OperatorCode = "op001",
                TCRCode = "ab123cd456",
                TotalAmount = 540m,
                VAT = 90m,
                Items = new List<InvoiceItem>
                {
                    new InvoiceItem { ProductBarcode = "2000001", ProductName = "Kafe ekspres", Quantity = 2m, Price = 120m, Unit = "cope" },
                    new InvoiceItem { ProductBarcode = "2000002", ProductName = "Sanduic me proshute", Quantity = 1m, Price = 300m, Unit = "cope" },
                },
            };
        }

        /// <summary>
        /// A missing NIVF prints as (none).
        /// </summary>
        private static void Show(string job, Invoice invoice)
        {
            Console.WriteLine(invoice == null
                ? job + ": null"
                : $"{job}: bill {invoice.BillNo}, NSLF {invoice.NSLF}, NIVF {invoice.NIVF ?? "(none)"}\n  QR {invoice.QrCodeUrl}");
        }

        /// <summary>
        /// Binding to port 0 lets the system pick a free port, which is released again so the
        /// server can bind it.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
