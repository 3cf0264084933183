/*
 * Tests the Accounts.SDK client three ways: the instance-based V2 API against the shared
 * AccountsServer fixture, the static Instance API whose receipts and order slips are read back as
 * PDFs through CupsPdf, and the validation and hashing rules, which need no server. The static
 * Instance holds process-wide state: each test calls Initialize first, the offline queue is
 * reached by reflection, and error handlers added to its static event are removed in finally
 * blocks. Outages are made by stopping the fixture's server and reopening it in a finally block,
 * so later tests always find it running. Bill numbers come from one shared counter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Accounts.SDK;
using Accounts.SDK.Models.Common;
using Xunit;
using V2 = Accounts.SDK.Client.V2;

namespace Garvirix.Tests
{
    /// <summary>
    /// Accounts.SDK jobs against the fiscalization stand-in; receipts go to the CUPS queues of
    /// stubs/printer/setup-cups.sh. Instance is static, so these run one at a time (one class).
    /// </summary>
    public class AccountsSdkTests : IClassFixture<AccountsServer>
    {
        /// <summary>
        /// Seeded from the clock so that each run starts at a different bill number: Ticks ending
        /// in 12345 give 123450, and the first NextBill returns 123451. The largest seed, 999990,
        /// fits easily in an int.
        /// </summary>
        private static int s_billNo = (int)(DateTime.Now.Ticks % 100000) * 10;
        private readonly AccountsServer _server;

        /// <summary>
        /// xUnit builds one AccountsServer for the whole class and passes it to every test
        /// instance.
        /// </summary>
        public AccountsSdkTests(AccountsServer server)
        {
            _server = server;
        }

        /// <summary>
        /// Interlocked keeps numbers unique even if tests run on several threads.
        /// </summary>
        private static int NextBill()
        {
            return Interlocked.Increment(ref s_billNo);
        }

        /// <summary>
        /// The totals match the items: 2 × 120 + 1 × 300 = 540, with VAT 90. The QR link check
        /// expects the total formatted as 540.00.
        /// </summary>
        private static Invoice NewInvoice(int billNo, string tcrCode = "ab123cd456")
        {
            return new Invoice
            {
                BillNo = billNo,
                CreatedOn = DateTime.Now,
                OperatorCode = "op001",
                TCRCode = tcrCode,
                TotalAmount = 540m,
                VAT = 90m,
                Items = new List<InvoiceItem>
                {
                    new InvoiceItem { ProductBarcode = "2000001", ProductName = "Kafe ekspres", Quantity = 2m, Price = 120m },
                    new InvoiceItem { ProductBarcode = "2000002", ProductName = "Sanduic me proshute", Quantity = 1m, Price = 300m },
                },
            };
        }

        /// <summary>
        /// Uses the key and secret that the fixture accepts; the refusal test shows that any other
        /// key or secret is rejected.
        /// </summary>
        private V2.Instance NewV2()
        {
            return new V2.Instance(new V2.AccountsConfig("test-key", "test-secret", _server.Url));
        }

        /// <summary>
        /// Reads the private static offlineInvoices dictionary, keyed by bill number. The
        /// dictionary is a reference type, so the object returned is the live queue and later
        /// Process calls show up in it.
        /// </summary>
        private static SortedDictionary<long, Invoice> OfflineQueue()
        {
            return (SortedDictionary<long, Invoice>)typeof(Instance)
                .GetField("offlineInvoices", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        [Fact]
        public void V2_Fiscalize_ReturnsInvoiceWithNslfNivfAndQrLink()
        {
            int bill = NextBill();
            Invoice result = NewV2().Fiscalize(NewInvoice(bill));

            // NSLF is 32 uppercase hex digits, the length of an MD5 digest in hex; NIVF must parse
            // as a GUID.
            Assert.Matches("^[0-9A-F]{32}$", result.NSLF);
            Assert.True(Guid.TryParse(result.NIVF, out _));
            // The link carries the NSLF as its iic value, and ends with the bill number, the codes
            // and the total with two decimals.
            Assert.StartsWith("https://verifiko.example/invoice-check?iic=" + result.NSLF + "&tin=L00000000A&crtd=", result.QrCodeUrl);
            Assert.EndsWith($"&ord={bill}&bu=bu000aa000&cr=ab123cd456&sw=sw000aa000&prc=540.00", result.QrCodeUrl);
            Assert.Equal(2, result.Items.Count);
        }

        [Theory]
        [InlineData("wrong secret", "Hash nuk mund te verifikohet")]
        [InlineData("unknown key", "Nuk jeni i autorizuar per kete veprim")]
        [InlineData("no items", "Duhet te kete te pakten nje produkt ne fature")]
        [InlineData("service down", null)]
        public void V2_Fiscalize_Refused_RaisesErrorTextAndReturnsNull(string fault, string message)
        {
            // Only one of key, secret, URL or items is spoiled per case, so each row exercises
            // exactly one refusal.
            string key = fault == "unknown key" ? "other-key" : "test-key";
            string secret = fault == "wrong secret" ? "other-secret" : "test-secret";
            string url = _server.Url;
            if (fault == "service down")
            {
                // Binding to port 0 lets the OS pick a free port. Stopping the listener leaves
                // nothing on that port, so the request fails at connection and the error text is
                // not fixed.
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                url = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/";
                listener.Stop();
            }
            var v2 = new V2.Instance(new V2.AccountsConfig(key, secret, url));
            var errors = new List<string>();
            v2.OnErrorOccured += errors.Add;
            Invoice invoice = NewInvoice(NextBill());
            if (fault == "no items")
            {
                invoice.Items.Clear();
            }

            // A refused call returns null and raises exactly one error instead of throwing.
            Assert.Null(v2.Fiscalize(invoice));
            string error = Assert.Single(errors);
            if (message != null)
            {
                Assert.Equal(message, error);
            }
            else
            {
                Assert.False(string.IsNullOrEmpty(error));
            }
        }

        [Fact]
        public void V2_SyncProducts_ReturnsTheServiceCatalogue()
        {
            // The second product has no barcode, so it is matched by name below.
            var products = new List<InvoiceItem>
            {
                new InvoiceItem { ProductBarcode = "3000001", ProductName = "Uje", Quantity = 1m, Price = 50m },
                new InvoiceItem { ProductName = "Buke", Quantity = 1m, Price = 40m },
            };
            ProductsSync result = NewV2().SyncProducts(new ProductsSync { Products = products });

            Assert.Contains(result.Products, p => p.ProductBarcode == "3000001" && p.Price == 50m);
            Assert.Contains(result.Products, p => p.ProductName == "Buke");
        }

        [Fact]
        public void V2_TcrSync_ReturnsTheLastFiscalizedBill()
        {
            V2.Instance v2 = NewV2();
            int bill = NextBill();
            // The TCR code is used by this test only, so no other test's bills affect the result.
            v2.Fiscalize(NewInvoice(bill, "tcr-v2"));

            // The request's BillNo of 1 is not echoed back; the reply carries the last bill the
            // service fiscalized for this TCR.
            TcrSync result = v2.TcrSync(new TcrSync { TcrCode = "tcr-v2", OperatorCode = "op002", BillNo = 1 });

            Assert.Equal("tcr-v2", result.TcrCode);
            Assert.Equal("op002", result.OperatorCode);
            Assert.Equal(bill, result.BillNo);
        }

        [Theory]
        [InlineData(365, null)]
        [InlineData(10, "Certifikata skadon me ")]
        [InlineData(-1, "Certifikata ka skaduar me ")]
        public void V2_CheckCertifikateExpiration_ReturnsTextOnlyWithin30Days(int days, string text)
        {
            // The expiry is relative to today. At 365 days there is no text, at 10 days the
            // upcoming-expiry message, at -1 the expired one, each followed by the date in
            // dd/MM/yyyy.
            DateTime expiry = DateTime.Today.AddDays(days);
            // A separate server lets this test set its own expiry without touching the shared
            // fixture.
            using (var server = AccountsServer.WithCertificateExpiry(expiry))
            {
                string result = new V2.Instance(new V2.AccountsConfig("test-key", "test-secret", server.Url)).CheckCertifikateExpiration();

                Assert.Equal(text == null ? null : text + expiry.ToString("dd/MM/yyyy"), result);
            }
        }

        [Fact]
        public void Process_Online_PrintsFiscalReceiptAndOrderSlip()
        {
            AccountsConfig config = _server.NewConfig();
            config.OrderPrint = true;
            config.OrderPrinterName = "Kitchen";
            Instance.Initialize(config);
            Instance.SetPrinterWidth(75);
            // File lists are taken before processing so that the waits below skip PDFs left by
            // earlier tests.
            HashSet<string> receipts = CupsPdf.Files("Receipt");
            HashSet<string> slips = CupsPdf.Files("Kitchen");
            int bill = NextBill();

            // The true flag makes Process print, and OrderPrint sends a second slip to the Kitchen
            // queue.
            Invoice result = Instance.Process(bill, NewInvoice(bill), true, "Ana");

            Assert.True(Guid.TryParse(result.NIVF, out _));
            string receipt = CupsPdf.WaitForText("Receipt", receipts, "Fature Tatimore", result.NIVF);
            Assert.Contains(result.NIVF, receipt);
            Assert.Contains(result.NSLF, receipt);
            Assert.Contains("Sanduic me proshute", receipt);
            Assert.Contains("540.00", receipt);
            string slip = CupsPdf.WaitForText("Kitchen", slips, "Porosi", bill.ToString());
            Assert.Contains("Kafe ekspres", slip);
        }

        [Fact]
        public void Process_ServiceDown_PrintsOfflineNslfAndProcessOfflineFiscalizesItLater()
        {
            Instance.Initialize(_server.NewConfig());
            var errors = new List<string>();
            OnErrorOccured handler = errors.Add;
            Instance.OnErrorOccured += handler;
            HashSet<string> receipts = CupsPdf.Files("Receipt");
            int bill = NextBill();
            Invoice offline;
            Invoice online;
            try
            {
                // The inner finally reopens the server right after the offline attempt, so
                // ProcessOffline below and the tests that follow reach it even when Process
                // throws.
                _server.Server.Stop();
                try
                {
                    offline = Instance.Process(bill, NewInvoice(bill), true, "Ana");
                }
                finally
                {
                    _server.Server.Open();
                }
                string offlineNslf = offline.NSLF;
                string offlineQr = offline.QrCodeUrl;

                // The outage raises one error, yet Process still returns an invoice with no NIVF
                // and a locally made NSLF, and prints it.
                Assert.Single(errors);
                Assert.Null(offline.NIVF);
                Assert.Matches("^[0-9A-F]{32}$", offlineNslf);
                Assert.Contains(offlineNslf, CupsPdf.WaitForText("Receipt", receipts, "Fature Tatimore", offlineNslf));

                online = Instance.ProcessOffline(bill, offline);

                Assert.True(Guid.TryParse(online.NIVF, out _));
                // Only the NSLF changes when the invoice is fiscalized later; the rest of the QR
                // link stays the same.
                Assert.Equal(offlineQr.Replace(offlineNslf, online.NSLF), online.QrCodeUrl);
            }
            finally
            {
                // The event is static and outlives this test, so the handler must come off.
                Instance.OnErrorOccured -= handler;
            }
        }

        [Fact]
        public void Process_ServiceDown_NslfIsMd5OfTheCertificateSignature()
        {
            AccountsConfig config = _server.NewConfig();
            Instance.Initialize(config);
            Invoice[] invoices = { NewInvoice(NextBill()), NewInvoice(NextBill()) };
            // Process writes the signature to standard output, so the console is redirected to
            // capture it, and restored in finally along with the culture and the server.
            TextWriter stdout = Console.Out;
            CultureInfo culture = CultureInfo.CurrentCulture;
            var output = new StringWriter();
            _server.Server.Stop();
            Console.SetOut(output);
            // A comma decimal separator and a local date pattern must not reach the signed text.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                foreach (Invoice invoice in invoices)
                {
                    Instance.Process(invoice.BillNo, invoice, false, "Ana");
                }
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
                Console.SetOut(stdout);
                _server.Server.Open();
            }
            // The prefix "Signature: " is 11 characters long, so Substring(11) leaves the hex
            // text. The lines are matched to invoices by order.
            string[] signatures = output.ToString().Split('\n').Where(l => l.StartsWith("Signature: ")).Select(l => l.Substring(11).Trim()).ToArray();
            RSA publicKey = new X509Certificate2(config.CertificatePath, config.CertificatePassword).GetRSAPublicKey();

            Assert.NotEqual(invoices[0].NSLF, invoices[1].NSLF);
            for (int i = 0; i < invoices.Length; i++)
            {
                Invoice invoice = invoices[i];
                // Builds the creation time as ISO date and time plus the offset, for example
                // T14:30:00 followed by +01:00 in a UTC+1 zone.
                string created = invoice.CreatedOn.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + invoice.CreatedOn.ToString("zzz", CultureInfo.InvariantCulture);
                // The signed text is the fields joined by pipes, with the total in invariant
                // two-decimal form.
                byte[] data = Encoding.ASCII.GetBytes($"L00000000A|{created}|{invoice.BillNo}|bu000aa000|ab123cd456|sw000aa000|540.00");
                // Turns each pair of hex digits into one byte, for example "3F" into 63.
                byte[] signature = Enumerable.Range(0, signatures[i].Length / 2).Select(b => Convert.ToByte(signatures[i].Substring(b * 2, 2), 16)).ToArray();
                // The signature must verify with the certificate's public key as SHA-256 with
                // PKCS#1 v1.5 padding.
                Assert.True(publicKey.VerifyData(data, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
                // The NSLF is the MD5 of the signature's ASCII hex text, written as uppercase hex
                // without dashes.
                Assert.Equal(BitConverter.ToString(MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(signatures[i]))).Replace("-", ""), invoice.NSLF);
            }
        }

        [Fact]
        public void Process_ServiceDownAndNoSigningKey_RaisesTheErrorAndNeitherPrintsNorQueues()
        {
            AccountsConfig config = _server.NewConfig();
            string publicOnly = Path.GetTempFileName();
            // Exporting as Cert keeps only the public part, so the SDK has no private key to sign
            // with while offline.
            File.WriteAllBytes(publicOnly, new X509Certificate2(config.CertificatePath, config.CertificatePassword).Export(X509ContentType.Cert));
            config.CertificatePath = publicOnly;
            config.CertificatePassword = null;
            Instance.Initialize(config);
            var errors = new List<string>();
            OnErrorOccured handler = errors.Add;
            Instance.OnErrorOccured += handler;
            int bill = NextBill();
            Invoice result;
            _server.Server.Stop();
            try
            {
                result = Instance.Process(bill, NewInvoice(bill), true, "Ana");
            }
            finally
            {
                _server.Server.Open();
                Instance.OnErrorOccured -= handler;
                // Reinitializing with the normal certificate restores signing for the tests that
                // follow.
                Instance.Initialize(_server.NewConfig());
                File.Delete(publicOnly);
            }

            // With neither the service nor a signing key the call returns null, raises two errors,
            // and leaves nothing in the offline queue.
            Assert.Null(result);
            Assert.Equal(2, errors.Count);
            Assert.False(OfflineQueue().ContainsKey(bill));
        }

        [Fact]
        public void OfflineQueue_SameIdReplaces_SuccessfulRetryRemoves()
        {
            Instance.Initialize(_server.NewConfig());
            SortedDictionary<long, Invoice> queue = OfflineQueue();
            int bill = NextBill();
            Invoice first = NewInvoice(bill);
            Invoice second = NewInvoice(bill);
            Invoice third = NewInvoice(bill);
            _server.Server.Stop();
            try
            {
                // Calls with the same bill number replace the queued invoice instead of adding a
                // second entry.
                Instance.Process(bill, first, false, "Ana");
                Instance.Process(bill, second, false, "Ana");
                Assert.Same(second, queue[bill]);
                // A failed retry returns null and stores the invoice it was given under the same
                // key.
                Assert.Null(Instance.ProcessOffline(bill, third));
                Assert.Same(third, queue[bill]);
            }
            finally
            {
                _server.Server.Open();
            }

            // Once the server is back, the retry succeeds and the entry is removed.
            Assert.NotNull(Instance.ProcessOffline(bill, third));
            Assert.False(queue.ContainsKey(bill));
        }

        [Fact]
        public void ProcessExchange_PrintsExchangeSlip()
        {
            Instance.Initialize(_server.NewConfig());
            HashSet<string> receipts = CupsPdf.Files("Receipt");
            Invoice exchange = NewInvoice(NextBill());
            exchange.Currency = new Accounts.SDK.Models.Common.Currency { CurrencyCode = "EUR", IsBuying = true, Rate = 100m };
            // 50 units at a rate of 100 give a total of 5000 and no VAT.
            exchange.Items = new List<InvoiceItem> { new InvoiceItem { ProductName = "Kembim valute", Quantity = 50m, Price = 100m, VatRate = 0m } };
            exchange.TotalAmount = 5000m;
            exchange.VAT = 0m;

            Invoice result = Instance.ProcessExchange(exchange.BillNo, exchange, true);

            Assert.True(Guid.TryParse(result.NIVF, out _));
            string slip = CupsPdf.WaitForText("Receipt", receipts, "Fature e thjeshtuar", result.NIVF);
            Assert.Contains("EUR", slip);
            // The slip writes the total with a thousands separator and the ALL suffix.
            Assert.Contains("5,000.00ALL", slip);
        }

        [Theory]
        [InlineData("Kitchen", "Kitchen")]
        [InlineData("Mungon", "Receipt")]
        public void PrintoPorosi_PrintsOnTheNamedPrinterElseTheDefault(string printerName, string queue)
        {
            AccountsConfig config = _server.NewConfig();
            config.OrderPrinterName = printerName;
            Instance.Initialize(config);
            int bill = NextBill();
            // Processes without printing, so the only slip that follows comes from PrintoPorosi.
            Instance.Process(bill, NewInvoice(bill), false, "Ana");
            HashSet<string> before = CupsPdf.Files(queue);

            // The slip must carry this bill number, so it is printed from the invoice just
            // processed. When the named printer does not exist, it goes to the Receipt queue.
            Instance.PrintoPorosi();

            string slip = CupsPdf.WaitForText(queue, before, "Porosi", bill.ToString());
            Assert.Contains("Sanduic me proshute", slip);
        }

        [Fact]
        public void SyncProducts_ReturnsTheServiceCatalogue()
        {
            Instance.Initialize(_server.NewConfig());

            // Sends the items of a throwaway invoice; the bill number 0 plays no part.
            ProductsSync result = Instance.SyncProducts(new ProductsSync { Products = NewInvoice(0).Items });

            Assert.Contains(result.Products, p => p.ProductBarcode == "2000002" && p.ProductName == "Sanduic me proshute");
        }

        [Fact]
        public void TcrSync_KeepsTheHighestBill()
        {
            Instance.Initialize(_server.NewConfig());
            Instance.TcrSync(new TcrSync { TcrCode = "tcr-legacy", OperatorCode = "op001", BillNo = 42 });

            // A lower bill sent after 42 does not lower the stored value.
            TcrSync result = Instance.TcrSync(new TcrSync { TcrCode = "tcr-legacy", OperatorCode = "op001", BillNo = 7 });

            Assert.Equal(42, result.BillNo);
        }

        [Fact]
        public void CheckCertifikateExpiration_ReturnsTheServiceWarning()
        {
            DateTime expiry = DateTime.Today.AddDays(5);
            using (var server = AccountsServer.WithCertificateExpiry(expiry))
            {
                // Same expiry check as the V2 test, here through the static Instance with a 5-day
                // expiry.
                Instance.Initialize(server.NewConfig());

                Assert.Equal("Certifikata skadon me " + expiry.ToString("dd/MM/yyyy"), Instance.CheckCertifikateExpiration());
            }
        }
    }

    /// <summary>
    /// Checks Validate, the hashable text and the request hash locally, with no server or printer.
    /// </summary>
    public class AccountsSdkRuleTests
    {
        /// <summary>
        /// Builds an invoice that passes validation: one item, operator and TCR codes, and no bank
        /// account.
        /// </summary>
        private static Invoice Valid()
        {
            return new Invoice
            {
                CreatedOn = DateTime.Now,
                OperatorCode = "op001",
                TCRCode = "ab123cd456",
                BillNo = 1,
                Items = new List<InvoiceItem> { new InvoiceItem { ProductName = "Kafe", Quantity = 1m, Price = 100m } },
            };
        }

        private static Invoice Valid(Action<Invoice> change)
        {
            Invoice invoice = Valid();
            change(invoice);
            return invoice;
        }

        /// <summary>
        /// Starts from a complete bank account and lets the caller spoil one field.
        /// </summary>
        private static BankAccount Account(Action<BankAccount> change)
        {
            var account = new BankAccount { Bank = new Bank { Name = "Banka", Swift = "BKAAALTR" }, IBAN = "AL00000000000000000000000000" };
            change(account);
            return account;
        }

        /// <summary>
        /// Each row holds an IData and the exact refusal message, or null when it must pass. Every
        /// Valid call builds a new invoice, so rows share no objects. The second row shows that a
        /// bank account removes the need for a TCR code. InvoicingPeriod and InvoicingYear must be
        /// set together, and process type P1 with a tax invoice also needs a bank account.
        /// </summary>
        public static IEnumerable<object[]> Cases => new List<object[]>
        {
            new object[] { Valid(), null },
            new object[] { Valid(i => { i.TCRCode = null; i.BankAccount = Account(a => { }); }), null },
            new object[] { Valid(i => i.OperatorCode = ""), "Duhet vendosur kodi i operatorit" },
            new object[] { Valid(i => i.TCRCode = null), "Duhet vendosur kodi i arkes kur pagesa eshte CASH" },
            new object[] { Valid(i => i.BankAccount = Account(a => a.Bank = null)), "Duhen plotesuar te dhenat e bankes" },
            new object[] { Valid(i => i.BankAccount = Account(a => a.Bank.Name = " ")), "Emri i bankes duhet te jete i plote" },
            new object[] { Valid(i => i.BankAccount = Account(a => a.Bank.Swift = null)), "SWIFT i bankes duhet te jete i plote" },
            new object[] { Valid(i => i.BankAccount = Account(a => a.IBAN = "  ")), "IBAN i llogarise bankare duhet te jete i plote" },
            new object[] { Valid(i => i.Items.Clear()), "Duhet te kete te pakten nje produkt ne fature" },
            new object[] { Valid(i => i.Items[0].ProductName = null), "Emri i produktit ose kodi i barkodit duhet te jete i plote" },
            new object[] { Valid(i => i.Items[0].Quantity = 0m), "Sasia e produktit duhet te jete e plote" },
            new object[] { Valid(i => i.Items[0].VatRate = -1m), "Norma e TVSH-se duhet te jete e plote" },
            new object[] { Valid(i => i.Items[0].Price = -1m), "Cmimi i produktit duhet te jete numer pozitiv ose 0" },
            new object[] { Valid(i => i.ProcessType = EInvoiceProcessType.NONE), "Per faturen elektronike duhet zgjedhur procesi" },
            new object[] { Valid(i => { i.ProcessType = EInvoiceProcessType.P1; i.InvoiceType = EInvoiceTypeCode.NONE; }), "Per faturen elektronike duhet zgjedhur lloji i fatures" },
            new object[] { Valid(i => { i.ProcessType = EInvoiceProcessType.P1; i.InvoiceType = EInvoiceTypeCode.TaxInvoice; }), "Per faturen elektronike duhet zgjedhur llogaria bankare" },
            new object[] { Valid(i => i.InvoicingPeriod = MonthOfYear.May), "Duhet te vendoset viti i faturimit kur vendoset periudha e faturimit" },
            new object[] { Valid(i => i.InvoicingYear = 2024), "Duhet te vendoset periudha e faturimit kur vendoset viti i faturimit" },
            new object[] { new ProductsSync { Products = new List<InvoiceItem>() }, "Lista e produkteve nuk mund te jete e zbrazet" },
            new object[] { new TcrSync { OperatorCode = "op001" }, "Vendos kodin e arkes" },
        };

        [Theory]
        [MemberData(nameof(Cases))]
        public void Validate_RefusesIncompleteDataWithItsMessage(IData data, string message)
        {
            // Record.Exception returns null when Validate does not throw.
            var ex = Record.Exception(() => data.Validate());

            if (message == null)
            {
                Assert.Null(ex);
            }
            else
            {
                // A refusal must be exactly an AccountsException with the InvalidRequest code, not
                // some other exception.
                var refusal = Assert.IsType<AccountsException>(ex);
                Assert.Equal(message, refusal.Message);
                Assert.Equal(ResponseStatusCode.InvalidRequest, refusal.Code);
            }
        }

        [Fact]
        public void InvoiceHashableData_IsTheDayAndAmountsInTheInvariantCulture()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Under de-DE the default formats would give comma decimals and dotted dates, so the
            // expected text shows that the SDK formats them invariantly.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var invoice = new Invoice { CreatedOn = new DateTime(2024, 1, 5, 14, 30, 0), BillNo = 7, TotalAmount = 1234.5m, VAT = 205.75m, OperatorCode = "op001", TCRCode = "ab123cd456" };
                // The format is yyyy/MM/dd HH:mm:ss, then bill, total, VAT, operator and TCR
                // joined by pipes; 1234.5 becomes 1234.50.
                Assert.Equal("2024/01/05 14:30:00|7|1234.50|205.75|op001|ab123cd456", invoice.GetHashableData());
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void CalculateHash_IsSha1OfDataKeyAndSecret()
        {
            var request = new ApiRequest<CertificateExpiration> { Data = new CertificateExpiration { Message = "Check" } };
            string expected;
            using (SHA1 sha1 = SHA1.Create())
            {
                // The expected hash is SHA-1 over the UTF-8 text of the data's message, key and
                // secret joined by pipes, written as lowercase hex.
                expected = string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes("Check|key|secret")).Select(b => b.ToString("x2")));
            }

            Assert.Equal(expected, Hashing.CalculateHash(request, "key", "secret"));
            // Changing only the secret must change the hash.
            Assert.NotEqual(expected, Hashing.CalculateHash(request, "key", "other-secret"));
        }
    }
}
