/*
 * Checks what the central print queue produces. Each test sets options and product printers
 * through ApiClientV2, then sends order rounds on table 1 or closes a sale. It then runs
 * PrinterManager once, or starts its polling, and reads the PDFs that appeared in the CUPS-PDF
 * output folders since the test began. Printed waits for a page holding every expected part and
 * returns its layout text, on which regexes check quantities, prices and totals. Most tests end by
 * asserting that the back end has no unprinted jobs left.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Garvirix.Common;
using Garvirix.Domain;
using Xunit;

namespace Garvirix.Tests
{
    /// <summary>
    /// Central printing: jobs the back-end stand-in queues for an order round, printed by
    /// PrinterManager onto the CUPS printer stand-in ("Receipt" default, "Kitchen").
    /// </summary>
    [Collection("Backend")]
    public sealed class PrintingTests : IDisposable
    {
        /// <summary>
        /// Product ids and the table every round goes to; the prices the assertions expect (Cola
        /// 150, Uje 60, Kafe 100) come from the back end's product list through Line.
        /// </summary>
        private const int Cola = 1, Uje = 2, Kafe = 3, Table = 1;
        private readonly BackendServer _server = new BackendServer();
        private readonly string _settingsFile = Path.GetTempFileName();
        private readonly User _cashier;
        /// <summary>
        /// Random.Next excludes its upper bound, so the code is 100000 to 999998; pages are matched
        /// on "* code *" on tickets and on the code inside bill numbers.
        /// </summary>
        private readonly string _code = new Random().Next(100000, 999999).ToString();
        private readonly string _company;
        /// <summary>
        /// Snapshots of the files already in each queue's output folder; Printed and NewFiles skip
        /// these, so only pages printed during this test count.
        /// </summary>
        private readonly HashSet<string> _receipt = CupsPdf.Files("Receipt");
        private readonly HashSet<string> _kitchen = CupsPdf.Files("Kitchen");

        public PrintingTests()
        {
            LanguageHelper.SetCompanyCulture(LanguageType.SQ);
            // A fresh temp settings file keeps values such as "PrintManager" from one test out of
            // the next.
            Program.Settings = new Program.SettingsStore(_settingsFile);
            // The logged-in cashier supplies the UserId for sales and the Username, OperatorCode
            // and TCRCode searched for on printouts.
            _cashier = _server.Login(BackendServer.CashierName, BackendServer.CashierPin);
            _company = "Lokali " + _code;
            MyUser.SetUser(_cashier);
            // A name and bill numbers of this test alone, so other printouts in the same folders
            // never match.
            SetOption(OptionType.Subjekti, _company);
            // Set one below the code; the fiscal test finds the code itself as the bill's number
            // in "code/year/TCR code", so the next bill takes the counter plus one.
            SetOption(OptionType.NrFature, (int.Parse(_code) - 1).ToString());
        }

        public void Dispose()
        {
            // Stops the polling that PrintManagerOn starts, so it cannot print into the next
            // test's folders.
            PrinterManager.Stop();
            MyUser.SetUser(null);
            _server.Dispose();
            File.Delete(_settingsFile);
        }

        [Fact]
        public void OrderSent_KitchenTicketGoesToTheProductsPrinter()
        {
            // With this option, products without their own printer get their ticket on the default
            // "Receipt" queue, as the bar ticket below shows.
            SetOption(OptionType.PrintimFatureBanak, "1");
            AssignPrinter(Kafe, "Kitchen");

            Send(Line(Cola, 2), Line(Kafe, 1, "pa sheqer"));
            PrinterManager.CheckAndPrintInvoices();

            // The kitchen ticket carries Kafe with its note and the table, and Cola must be absent
            // from it.
            string kitchen = Printed("Kitchen", _kitchen, "* " + _code + " *", "POROSI", "Kafe", "pa sheqer", "Tavolina 1");
            Assert.DoesNotContain("Coca Cola", kitchen);
            string bar = Printed("Receipt", _receipt, "* " + _code + " *", "POROSI", "Coca Cola");
            Assert.DoesNotContain("Kafe", bar);
            // The single CheckAndPrintInvoices call must have handled every queued job.
            Assert.Empty(ApiClientV2.SalePrintListGetUnprinted());
        }

        [Fact]
        public void OrderSent_PartialBillShowsTheLinesAndTheirTotal()
        {
            // A partial bill per round: 2 x 150 = 300 plus 1 x 60 = 60 gives a total of 360.
            SetOption(OptionType.PrintimFatureCdoPorosi, "1");

            Send(Line(Cola, 2), Line(Uje, 1));
            PrinterManager.CheckAndPrintInvoices();

            // [\s\S]* spans line breaks, so the regex fixes the order of lines and total without
            // fixing what lies between them.
            Assert.Matches(@"2 x 150\.00\s+300[\s\S]*1 x 60\.00\s+60[\s\S]*TOTALI\(LEK\):\s+360",
                Printed("Receipt", _receipt, _company, "FATURË", _code, "TOTALI(LEK)"));
            Assert.Empty(ApiClientV2.SalePrintListGetUnprinted());
        }

        [Fact]
        public void BillClosed_PickupTicketShowsTheOrderCode()
        {
            SetOption(OptionType.PrintoFatureTerheqje, "1");

            // Closing the sale with this option on queues a pickup ticket that shows the code
            // under "KODI".
            Close(Send(Line(Cola, 1)));
            PrinterManager.CheckAndPrintInvoices();

            Printed("Receipt", _receipt, "* " + _code + " *", "KODI");
            Assert.Empty(ApiClientV2.SalePrintListGetUnprinted());
        }

        [Fact]
        public void BillClosed_PlainTotalBillShowsEveryLineAndTheSaleAmount()
        {
            // Both rounds join table 1's open sale, so closing the first returned sale covers
            // both: 300 + 100 + 60 = 460.
            var sale = Send(Line(Cola, 2), Line(Kafe, 1));
            Send(Line(Uje, 1));
            Close(sale);
            PrinterManager.CheckAndPrintInvoices();

            Assert.Matches(@"2 x 150\.00\s+300\.00[\s\S]*1 x 100\.00\s+100\.00[\s\S]*1 x 60\.00\s+60\.00[\s\S]*TOTALI\(LEK\):\s+460",
                Printed("Receipt", _receipt, _company, "FATURË TOTALE", _code, "Tavolina 1", "TOTALI(LEK)"));
            Assert.Empty(ApiClientV2.SalePrintListGetUnprinted());
        }

        [Fact]
        public void FiscalBillClosed_ReceiptShowsFiscalCodesAndQr()
        {
            // Central fiscalization is on; the fiscal codes and QR text are then written on the
            // sale as a fiscal service would return them.
            SetOption(OptionType.FiskalizimiQendror, "1");
            var sale = Send(Line(Cola, 2));
            ApiClientV2.SaleUpdateFiscalization(new Sale
            {
                SaleId = sale.SaleId, IsFiscal = true, NSLF = "0A1B2C3D4E5F60718293A4B5C6D7E8F9",
                NIVF = "12345678-9abc-def0-1234-56789abcdef0", QrCode = "https://verifiko.example/invoice-check?iic=0A1B2C3D",
            });
            Close(sale);
            PrinterManager.CheckAndPrintInvoices();

            // The bill number is built from the code, the current UTC year and the cashier's TCR
            // code.
            string text = Printed("Receipt", _receipt, "FATURË TATIMORE", _company, "NSLF:0A1B2C3D4E5F60718293A4B5C6D7E8F9",
                "NIVF:12345678-9abc-def0-1234-56789abcdef0", _code + "/" + DateTime.UtcNow.Year + "/" + _cashier.TCRCode);
            Assert.Contains(ApiClientV2.CompanyGet(1).NIPT, text);
            Assert.Contains(_cashier.OperatorCode, text);
            // Line VAT is price / 6, so 2 x 150 = 300 splits into 250 without VAT and 50 VAT (2 x
            // 25).
            Assert.Matches(@"TOTALI\(LEK\):\s+300\.00[\s\S]*Pa TVSH:\s+250\.00[\s\S]*TVSH:\s+50\.00", text);
            // The fiscal page must embed at least one image, where the QR code is expected.
            Assert.Contains(NewFiles("Receipt", _receipt), f => Images(f) > 0 && Text(f).Contains("FATURË TATIMORE") && Text(f).Contains(_company));
            Assert.Empty(ApiClientV2.SalePrintListGetUnprinted());
        }

        [Fact]
        public void ShiftClosed_ClosingShowsTurnoverAndSoldProducts()
        {
            Close(Send(Line(Cola, 3), Line(Uje, 1)));
            // Closing the shift queues the closing slip that CheckAndPrintPayments prints.
            ApiClientV2.PaymentCloseShift(new Payment { UserId = _cashier.UserId, Printed = true });

            PrinterManager.CheckAndPrintPayments();

            // Turnover 3 x 150 + 1 x 60 = 510, then one line per product sold.
            Assert.Matches(@"Xhiro\(LEK\)\s+510\.00[\s\S]*Coca Cola\s+3 x 150\.00\s+450\.00[\s\S]*Uje\s+1 x 60\.00\s+60\.00",
                Printed("Receipt", _receipt, _company, "MBYLLJE TURNI", _cashier.Username, "Xhiro"));
            Assert.Empty(ApiClientV2.PaymentListGetUnPrinted());
        }

        [Fact]
        public void NextRound_PartialPrintsOnlyTheLinesTheJobNames()
        {
            SetOption(OptionType.PrintimFatureCdoPorosi, "1");
            SetOption(OptionType.PrintimFatureBanak, "1");
            AssignPrinter(Kafe, "Kitchen");
            var sale = Send(Line(Cola, 2), Line(Kafe, 1, "e forte"));
            PrinterManager.CheckAndPrintInvoices();
            Printed("Kitchen", _kitchen, "* " + _code + " *", "e forte");
            Printed("Receipt", _receipt, "* " + _code + " *", "POROSI", "Coca Cola");
            Printed("Receipt", _receipt, _company, "FATURË", "Kafe");
            // Fresh snapshots taken after the first round's pages, so the second round's checks
            // see only their own output.
            var receipt = CupsPdf.Files("Receipt");
            var kitchen = CupsPdf.Files("Kitchen");

            var lines = ApiClientV2.SaleDetailListGet(sale.SaleId);
            // Cola goes from 2 to 3 and Uje is new. Resending the whole list prints only the
            // change: 1 x 150 + 1 x 60 = 210, and Kafe is unchanged, so it is absent.
            lines.Single(l => l.ProductId == Cola).Quantity = 3;
            lines.Add(Line(Uje, 1));
            Send(lines.ToArray());
            PrinterManager.CheckAndPrintInvoices();

            string bill = Printed("Receipt", receipt, _company, "FATURË", _code, "TOTALI(LEK)");
            Assert.Matches(@"1 x 150\.00\s+150[\s\S]*1 x 60\.00\s+60[\s\S]*TOTALI\(LEK\):\s+210", bill);
            Assert.DoesNotContain("Kafe", bill);
            // The ticket lists the changed quantities only: Coca Cola 1 and Uje 1.
            Assert.Matches(@"Coca Cola\s+1\s+Uje\s+1", Printed("Receipt", receipt, "* " + _code + " *", "POROSI", "Uje"));
            // Gives a late page time to arrive before asserting that the kitchen got no ticket,
            // since Kafe did not change.
            Thread.Sleep(2000);
            Assert.Empty(NewFiles("Kitchen", kitchen).Where(f => Text(f).Contains(_code)));
        }

        [Theory]
        [InlineData(false, false, "FATURË TOTALE", "FATURË TATIMORE")]
        [InlineData(true, false, "FATURË TOTALE", "FATURË TATIMORE")]
        [InlineData(false, true, "FATURË TOTALE", "FATURË TATIMORE")]
        [InlineData(true, true, "FATURË TATIMORE", "FATURË TOTALE")]
        public void ClosedBill_PlainOrFiscalByOptionAndJobType(bool fiscalAtClose, bool fiscalAtPrint, string printed, string notPrinted)
        {
            // The option at close picks the job type; it is changed before printing, and the
            // fiscal heading comes out only when both are on. For example, true/false still prints
            // FATURË TOTALE.
            SetOption(OptionType.FiskalizimiQendror, fiscalAtClose ? "1" : "0");
            Close(Send(Line(Cola, 1)));
            Assert.Equal(fiscalAtClose ? PrintType.FiskaleTotale : PrintType.FatureTotale, ApiClientV2.SalePrintListGetUnprinted().Last().PrintType);
            SetOption(OptionType.FiskalizimiQendror, fiscalAtPrint ? "1" : "0");

            PrinterManager.CheckAndPrintInvoices();

            Printed("Receipt", _receipt, printed, _company);
            // Waits so that a wrong page would have arrived before checking that none did.
            Thread.Sleep(2000);
            Assert.DoesNotContain(NewFiles("Receipt", _receipt), f => Text(f).Contains(notPrinted) && Text(f).Contains(_company));
        }

        [Fact]
        public void ShopSaleWithoutTable_TicketAndPartialBillStillListTheLines()
        {
            // Shop mode; the round below is sent with table 0, outside any table.
            SetOption(OptionType.IsShop, "1");
            SetOption(OptionType.PrintimFatureBanak, "1");
            SetOption(OptionType.PrintimFatureCdoPorosi, "1");

            Send(0, Line(Cola, 2));
            PrinterManager.CheckAndPrintInvoices();

            Assert.Matches(@"Sasia\s+Coca Cola\s+2", Printed("Receipt", _receipt, "* " + _code + " *", "POROSI", "Coca Cola"));
            Assert.Matches(@"2 x 150\.00\s+300[\s\S]*TOTALI\(LEK\):\s+300", Printed("Receipt", _receipt, _company, "FATURË", "TOTALI(LEK)"));
        }

        [Fact]
        public void ProductAddedOnAnotherTerminal_ItsTicketPrints()
        {
            SetOption(OptionType.PrintimFatureBanak, "1");
            // Reads Cola through the cache before the new product exists; the ticket must still
            // name the product inserted afterwards.
            Assert.NotNull(ProductCache.Get(Cola));
            var cola = ApiClientV2.ProductListGet().Single(p => p.ProductId == Cola);
            var birre = ApiClientV2.ProductInsert(new ProductFilter { Products = new Product
            {
                Name = "Birre Korca", CategoryId = cola.CategoryId, UnitId = cola.UnitId, TvshId = cola.TvshId, Price = 200, Stock = 10, IsForSale = true,
            } });

            Send(Line(birre.ProductId, 1));
            PrinterManager.CheckAndPrintInvoices();

            Printed("Receipt", _receipt, "* " + _code + " *", "POROSI", "Birre Korca");
            Assert.Empty(ApiClientV2.SalePrintListGetUnprinted());
        }

        [Fact]
        public void FailedKitchenPrinter_DoesNotStopTheOtherTickets()
        {
            SetOption(OptionType.PrintimFatureBanak, "1");
            SetOption(OptionType.PrintimFatureCdoPorosi, "1");
            // "NoSuchQueue" is not an installed queue, so Kafe's ticket cannot print. The other
            // tickets and the partial bill must still come out, and no job may stay unprinted.
            AssignPrinter(Kafe, "NoSuchQueue");
            AssignPrinter(Uje, "Kitchen");

            Send(Line(Cola, 1), Line(Kafe, 1), Line(Uje, 1));
            PrinterManager.CheckAndPrintInvoices();

            Printed("Kitchen", _kitchen, "* " + _code + " *", "Uje");
            Printed("Receipt", _receipt, "* " + _code + " *", "POROSI", "Coca Cola");
            Printed("Receipt", _receipt, _company, "FATURË", "Kafe", "TOTALI(LEK)");
            Assert.Empty(ApiClientV2.SalePrintListGetUnprinted());
        }

        [Fact]
        public void PrintManagerOn_BillComesOutWithinAPoll()
        {
            // Printed keeps waiting for the page, so the bill must come out within that wait after
            // Start.
            Program.Settings.Set("PrintManager", "1", false);
            Close(Send(Line(Cola, 1)));

            PrinterManager.Start();

            Printed("Receipt", _receipt, _company, "FATURË TOTALE", _code);
            Assert.Empty(ApiClientV2.SalePrintListGetUnprinted());
        }

        [Fact]
        public void PrintManagerOff_JobsStayQueued()
        {
            Program.Settings.Set("PrintManager", "0", false);
            Close(Send(Line(Cola, 1)));

            PrinterManager.Start();
            // Six seconds leave room for polls that must print nothing; both jobs left by the
            // round and the close stay unprinted.
            Thread.Sleep(6000);

            Assert.Equal(2, ApiClientV2.SalePrintListGetUnprinted().Count);
        }

        private static void SetOption(OptionType type, string value)
        {
            ApiClientV2.OptionUpdate(new Option { Type = type, Value = value });
        }

        /// <summary>
        /// As FrmPrinters and FrmProductsAdd do: a printer on an installed queue, chosen for the
        /// product.
        /// </summary>
        private static void AssignPrinter(int productId, string queue)
        {
            // Reference carries the queue name that the printer's pages go to.
            var printer = ApiClientV2.PrinterInsert(new Printer { Name = "Printer " + queue, Reference = queue, Width = 80 });
            var product = ApiClientV2.ProductListGet().Single(p => p.ProductId == productId);
            product.PrinterId = printer.PrinterId;
            ApiClientV2.ProductUpdate(new ProductFilter { Products = product });
        }

        private static SaleDetail Line(int productId, decimal quantity, string notes = null)
        {
            var product = ApiClientV2.ProductListGet().Single(p => p.ProductId == productId);
            // price / 6 is the VAT share of a price that includes 20% VAT: 150 gives 25 on a net
            // price of 125.
            return new SaleDetail { ProductId = productId, Product = product.Name, Quantity = quantity, Price = product.Price, VAT = product.Price / 6, Notes = notes };
        }

        /// <summary>
        /// An order round on the table: its lines join the table's open sale.
        /// </summary>
        private Sale Send(params SaleDetail[] lines)
        {
            return Send(Table, lines);
        }

        private Sale Send(int table, params SaleDetail[] lines)
        {
            var details = new SaleDetailList();
            details.AddRange(lines);
            // Status Porositur marks an order round; the server returns the sale the lines joined,
            // whose SaleId Close and the fiscal update use.
            return ApiClientV2.SaleInsertOrUpdate(new SaleFilter
            {
                Sale = new Sale { UserId = _cashier.UserId, PersonId = _cashier.UserId, TableId = table, Status = SaleStatus.Porositur },
                SaleDetailList = details,
            });
        }

        private void Close(Sale sale)
        {
            // Only the id, the user and the Ekzekutuar status are sent; this closes the sale and
            // queues its total bill.
            ApiClientV2.SaleUpdate(new SaleFilter { Sale = new Sale { SaleId = sale.SaleId, UserId = _cashier.UserId, Status = SaleStatus.Ekzekutuar } });
        }

        /// <summary>
        /// The text of the page that came out on the queue with every part.
        /// </summary>
        private static string Printed(string queue, ISet<string> before, params string[] parts)
        {
            // WaitForText may return null when no matching page came; the message then lists the
            // parts and whatever text there was.
            string text = CupsPdf.WaitForText(queue, before, parts);
            Assert.True(text != null && parts.All(text.Contains), queue + " printed no page with " + string.Join(", ", parts) + ":\n" + text);
            return text;
        }

        private static string[] NewFiles(string queue, ISet<string> before)
        {
            return CupsPdf.Files(queue).Where(f => !before.Contains(f)).ToArray();
        }

        private static string Text(string file)
        {
            // -layout keeps columns side by side, so quantity, price and amount stay on one line
            // for the regexes; "-" writes the text to standard output.
            return Run("pdftotext", "-layout \"" + file + "\" -");
        }

        private static int Images(string file)
        {
            // Each embedded image is one line of pdfimages -list output containing " image ".
            return Run("pdfimages", "-list \"" + file + "\"").Split('\n').Count(l => l.Contains(" image "));
        }

        private static string Run(string tool, string arguments)
        {
            var info = new ProcessStartInfo(tool, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(info))
            {
                // All output is read before WaitForExit, so a full pipe cannot block the tool and
                // hang the wait.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
