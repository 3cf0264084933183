/*
 * Polls the server every five seconds, once the PrintManager setting turns it on, for sale print
 * jobs and payments that are not yet printed, and prints each one as a single-page receipt through
 * System.Drawing.Printing. CheckAndPrintInvoices turns one job into the receipts that its type and
 * the cached options call for, and PrintoPorosi sends its tickets to the printer set on each
 * product. CheckAndPrintPayments prints payments. Both mark an item printed on the server once its
 * print calls return. Each public print method packs its data into a PrintContext, whose PrintPage
 * handler lays text out from top to bottom with a running y cursor, and every Print call shares
 * one lock.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.Json;
using System.Timers;
using Timer = System.Timers.Timer;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;
using QRCoder;

namespace Garvirix
{
    /// <summary>
    /// Every member is static, so the timer, the running flag and the print lock are shared by the
    /// whole process; nothing here is per instance.
    /// </summary>
    public class PrinterManager
    {
        /// <summary>
        /// Set from Program.MyDocsFolder by each Start call made while not running, whether or not
        /// polling is then turned on.
        /// </summary>
        private static string _myFolderPath;
        /// <summary>
        /// Holds null until a Start call finds the PrintManager setting on. Each such call replaces
        /// it with a new 5-second timer, and TimerElapsed and Stop act on whichever timer the field
        /// holds at that moment.
        /// </summary>
        private static Timer _timer = null!;
        /// <summary>
        /// True only after Start has created and started a timer, and false again after Stop.
        /// TimerElapsed copies it into Enabled when a tick ends, which is how a Stop during a tick
        /// keeps the timer off.
        /// </summary>
        private static bool _running = false;
        /// <summary>
        /// Taken around every pdoc.Print call in this class, so two documents from these methods
        /// never print at once within the process, even if the public print methods are called from
        /// threads other than the timer's.
        /// </summary>
        private static readonly object _lock = new();
        /// <summary>
        /// Mono's libgdiplus places printed text in points whatever the page unit, so there lines
        /// and images are drawn in points too; elsewhere the printer default (1/100 in) stays.
        /// </summary>
        private static readonly GraphicsUnit _pageUnit = Type.GetType("Mono.Runtime") != null ? GraphicsUnit.Point : GraphicsUnit.Display;

        public static void Start()
        {
            // A second Start while running does nothing. While not running, the setting is read
            // again, so Start can be called again after the setting changes.
            if (!_running)
            {
                _myFolderPath = Program.MyDocsFolder;

                // The setting defaults to false when missing; then no timer is made and _running
                // stays false.
                if (Program.Settings.GetBool("PrintManager", false))
                {
                    // With a 5000 ms interval the first poll comes about five seconds after Start,
                    // not at once.
                    _timer = new Timer(5000);
                    _timer.Elapsed += TimerElapsed;
                    _timer.Start();
                    _running = true;
                }
            }
        }

        public static void Stop()
        {
            // Only halts the timer and clears the flag. The timer keeps its Elapsed handler, and a
            // later Start builds a new timer instead of restarting this one.
            if (_running)
            {
                _timer.Stop();
                _running = false;
            }
        }

        private static void TimerElapsed(object sender, ElapsedEventArgs e)
        {
            // Disabled first so that no further Elapsed starts while this tick's server calls and
            // printing are still running. System.Timers.Timer raises Elapsed on pool threads, so
            // ticks would otherwise overlap every five seconds.
            _timer.Enabled = false;
            try
            {
                // Invoices run before payments in each tick. An exception out of
                // CheckAndPrintInvoices skips the payment pass for that tick, and both are tried
                // again on the next one.
                CheckAndPrintInvoices();
                CheckAndPrintPayments();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                // Turned back on in finally so that one failed tick does not stop polling for
                // good, unless Stop ran during the tick.
                _timer.Enabled = _running;
            }
        }

        public static void CheckAndPrintInvoices()
        {
            // Only jobs that the server reports as unprinted come back. A null reply is treated as
            // an empty list, so the loop does nothing.
            SalePrintList result = ApiClientV2.SalePrintListGetUnprinted();
            result ??= new SalePrintList();

            foreach (SalePrint item in result)
            {
                // Jobs come from every terminal: products, printers, tables, users and options are
                // read afresh for each one.
                Program.ResetCache();
                // The sale, its lines, its user and its table are fetched per job. An exception
                // from any of these calls leaves this job and the rest of the list unmarked, and
                // they come back on the next tick.
                Sale sale = ApiClientV2.SaleGet(item.SaleId);
                SaleDetailList saleDetails = ApiClientV2.SaleDetailListGet(sale.SaleId);
                User user = UserCache.Get(sale.UserId);
                Table table = TableCache.Get(sale.TableId);

                bool activePrintoPorosi = OptionCache.GetBool(OptionType.PrintimFatureBanak);
                bool activePrintTerheqje = OptionCache.GetBool(OptionType.PrintoFatureTerheqje);
                bool activePrintOrderPartial = OptionCache.GetBool(OptionType.PrintimFatureCdoPorosi);
                bool activeFiscal = OptionCache.GetBool(OptionType.FiskalizimiQendror);

                // Partial job types carry in JsonData the products and amounts to print, and the
                // sale's own lines are narrowed to those products.
                if (item.PrintType == PrintType.FaturePjesshme || item.PrintType == PrintType.FiskalePjeshme)
                {
                    // A JSON null gives a null list and an empty array gives zero entries; in both
                    // cases nothing prints for this job, yet it is still marked printed below. A
                    // null or malformed JsonData string throws instead, and the job stays
                    // unmarked.
                    SaleDetailPrintList saleDetailsToPrint = JsonSerializer.Deserialize<SaleDetailPrintList>(item.JsonData);

                    if (saleDetailsToPrint != null && saleDetailsToPrint.Count > 0)
                    {
                        SaleDetailList saleDetailsFiltered = new SaleDetailList();

                        foreach (SaleDetail det in saleDetails)
                        {
                            // Matches on ProductId only and takes the first entry, so two sale
                            // lines for the same product both get that entry's quantity and price,
                            // and lines with no entry are dropped. Example: lines for products 5
                            // and 9, with an entry only for 9 at quantity 2 and price 1.50, leave
                            // one line, 2 x 1.50.
                            SaleDetailPrint partialDet = saleDetailsToPrint.FirstOrDefault(x => x.ProductId == det.ProductId);
                            if (partialDet != null)
                            {
                                // Quantity and Price are written onto the sale line object itself,
                                // so saleDetails and the filtered list hold the same objects after
                                // this.
                                det.Quantity = partialDet.Quantity;
                                det.Price = partialDet.Price;
                                saleDetailsFiltered.Add(det);
                            }
                        }

                        saleDetails = saleDetailsFiltered;

                        // PrintoPorosi runs first and writes product names and printer ids onto
                        // these same line objects. When both options are on, PrintPartial
                        // therefore prints the names that PrintoPorosi took from ProductCache.
                        if (activePrintoPorosi)
                            PrintoPorosi(sale, saleDetails, user, table);

                        if (activePrintOrderPartial)
                            PrintPartial(sale, saleDetails, user, table);
                    }
                }

                else if (item.PrintType == PrintType.FatureTotale || item.PrintType == PrintType.FiskaleTotale)
                {
                    // For total jobs, JsonData is read only when PrintoPorosi is on. The tickets
                    // get the lines named in it, while PrintTotal and PrintFiscal below get the
                    // unfiltered saleDetails.
                    if (activePrintoPorosi)
                    {
                        SaleDetailPrintList saleDetailsToPrint = JsonSerializer.Deserialize<SaleDetailPrintList>(item.JsonData);
                        if (saleDetailsToPrint != null && saleDetailsToPrint.Count > 0)
                        {
                            SaleDetailList saleDetailsFiltered = new SaleDetailList();

                            foreach (SaleDetail det in saleDetails)
                            {
                                // Quantity and price are set on newdet, not on det, and only
                                // newdet goes to PrintoPorosi. Lines with no matching entry in
                                // JsonData are left out of the tickets.
                                SaleDetail newdet = new SaleDetail(det);
                                SaleDetailPrint partialDet = saleDetailsToPrint.FirstOrDefault(x => x.ProductId == det.ProductId);
                                if (partialDet != null)
                                {
                                    newdet.Quantity = partialDet.Quantity;
                                    newdet.Price = partialDet.Price;
                                    saleDetailsFiltered.Add(newdet);
                                }
                            }

                            PrintoPorosi(sale, saleDetailsFiltered, user, table);
                        }
                    }

                    // PrintoTerheqje takes only the sale and prints its order code and time, not
                    // its lines.
                    if (activePrintTerheqje)
                        PrintoTerheqje(sale);

                    // The plain bill prints when fiscal mode is off, whatever the job type, or
                    // when the job asks for FatureTotale. With fiscal off, a FiskaleTotale
                    // job also gets the plain bill.
                    if (!activeFiscal || (activeFiscal && item.PrintType == PrintType.FatureTotale))
                        PrintTotal(sale, saleDetails, user, table);

                    // The fiscal receipt prints only when fiscal mode is on and the job type is
                    // FiskaleTotale. The plain bill and the fiscal receipt are never both
                    // printed for one job.
                    if (activeFiscal && item.PrintType == PrintType.FiskaleTotale)
                        PrintFiscal(sale, saleDetails);
                }

                // Reached once the print calls return. The print calls catch and log errors from
                // drawing and printing, so a job whose page failed is still marked and is not
                // retried. Only an exception that leaves this loop body leaves it unmarked, such
                // as one from the server calls, Deserialize or the product lookups in
                // PrintoPorosi.
                item.Printed = true;
                ApiClientV2.SalePrintUpdatePrinted(item);
            }
        }

        public static void CheckAndPrintPayments()
        {
            // Each unprinted payment is printed and then marked, one at a time.
            PaymentList result = ApiClientV2.PaymentListGetUnPrinted();

            foreach (Payment item in result)
            {
                // PrintPaymentShift logs its own errors and does not rethrow them, so the payment
                // is marked even if nothing came out of the printer.
                PrintPaymentShift(item);
                ApiClientV2.PaymentUpdatePrinted(item);
            }
        }

        public static void PrintPartial(Sale sale, SaleDetailList saleDetails, User user, Table table)
        {
            // Prints on the default printer the lines chosen for a partial job, with a total
            // summed from those lines instead of the sale amount; any error while building or
            // printing is logged here.
            try
            {
                PrintContext context = new PrintContext
                {
                    Sale = sale,
                    SaleDetailList = saleDetails,
                    User = user,
                    Table = table
                };

                PrintDocument pdoc = new PrintDocument();
                // The lambda captures context, so the handler sees this sale and these lines when
                // Print raises PrintPage, which happens inside the Print call.
                pdoc.PrintPage += (sender, e) =>
                {
                    PrintPartial_PrintPage(e, context);
                };

                lock (_lock)  // Prevent simultaneous printing
                {
                    // Print raises PrintPage on this thread before it returns, so the whole page
                    // is drawn while the lock is held.
                    pdoc.Print();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        /// <summary>
        /// Draws one page. HasMorePages is never set, so it stays false, and a receipt longer than
        /// the page is cut off instead of continued.
        /// </summary>
        private static void PrintPartial_PrintPage(PrintPageEventArgs e, PrintContext printContext)
        {
            try
            {
                e.Graphics.PageUnit = _pageUnit;
                Sale sale = printContext.Sale;
                SaleDetailList saleDetails = printContext.SaleDetailList;
                User user = printContext.User;
                Table table = printContext.Table;

                // GetValue returns text. Convert.ToSingle reads it with the current culture, turns
                // null into 0 and throws on text that is not a number; the catch below then logs
                // it, and the page stays blank.
                float widthMM = Convert.ToSingle(OptionCache.GetValue(OptionType.GjeresiaPrinterit));

                // Converts the width at 96 units per 25.4 mm and keeps a 10-unit margin on the
                // right. Example: 80 mm gives 80 * 96 / 25.4 = 302.36, minus 10 = 292.36; 58 mm
                // gives 209.21.
                float width = (float)(widthMM * 96 / 25.4) - 10;

                Font font1;
                Font font2;
                Font font3;
                Font font4;
                Font font5;
                Font font6;
                // The test is strictly greater than 60, so a 60 mm setting takes the smaller
                // fonts.
                if (widthMM > 60)
                {
                    font1 = new Font("Tahoma", 10);
                    font2 = new Font("Tahoma", 10, FontStyle.Bold);
                    font3 = new Font("Tahoma", 12, FontStyle.Bold);
                    font4 = new Font("Tahoma", 16, FontStyle.Bold); //big
                    font5 = new Font("Tahoma", 8);
                    font6 = new Font("Tahoma", 6);
                }
                else
                {
                    font1 = new Font("Tahoma", 8);
                    font2 = new Font("Tahoma", 8, FontStyle.Bold);
                    font3 = new Font("Tahoma", 10, FontStyle.Bold);
                    font4 = new Font("Tahoma", 14, FontStyle.Bold); //big
                    font5 = new Font("Tahoma", 6);
                    font6 = new Font("Tahoma", 4);
                }

                // line is the y of the next row in the page unit. Every row below adds a fixed
                // step to it, because text height is never measured for spacing.
                int line = 10;

                //COMPANY
                string text = OptionCache.GetValue(OptionType.Subjekti);
                SizeF size = e.Graphics.MeasureString(text, font4);
                // Centred by subtracting half the measured text width from half the printable
                // width.
                e.Graphics.DrawString(text, font4, Brushes.Black, (width / 2) - (size.Width / 2), line);

                if (OptionCache.GetBool(OptionType.PrintCompanyAddress))
                {
                    line += 30;
                    text = OptionCache.GetValue(OptionType.Adresa);
                    size = e.Graphics.MeasureString(text, font2);
                    e.Graphics.DrawString(text, font2, Brushes.Black, (width / 2) - (size.Width / 2), line);
                    line += 20;
                }
                else
                {
                    line += 30;
                }

                //TITLE
                text = Lang.Fature;
                size = e.Graphics.MeasureString(text, font2);
                e.Graphics.DrawString(text, font2, Brushes.Black, (width / 2) - (size.Width / 2), line);
                line += 20;

                // The user label goes on the left. The order code is right-aligned by starting it
                // one measured width before the right edge.
                e.Graphics.DrawString(Lang.Sherbim + user.Username, font1, Brushes.Black, 10, line);
                text = sale.OrderCode;
                size = e.Graphics.MeasureString(text, font1);
                e.Graphics.DrawString(text, font1, Brushes.Black, width - size.Width, line);
                line += 20;

                // Looks the table up again by id, so the name printed is the one in the cache, not
                // the one on the object passed in. A sale without a table (shop) prints no name.
                Table tbl = TableCache.Get(sale.TableId);
                e.Graphics.DrawString(Lang.Tavolina_ + tbl?.Name, font1, Brushes.Black, 10, line);
                // The stored time is turned into local time before it is formatted as
                // day/month/year hour:minute.
                text = sale.CreatedOn.ToLocalTime().ToString("dd/MM/yyyy HH:mm");
                size = e.Graphics.MeasureString(text, font1);
                e.Graphics.DrawString(text, font1, Brushes.Black, width - size.Width, line);
                line += 15;

                e.Graphics.DrawLine(Pens.Black, 10, line, width, line);
                // Stepping back 10 here and forward 20 at the top of each item puts the first
                // product name 10 units below the rule.
                line -= 10;

                decimal quantity;
                decimal price;
                decimal subtotal;
                decimal total = 0;
                string productname;
                for (int i = 0; i < saleDetails.Count; i++)
                {
                    SaleDetail det = saleDetails[i];
                    productname = det.Product;
                    // Names longer than 20 characters are cut to their first 20.
                    productname = productname.Length > 20 ? productname.Substring(0, 20) : productname;

                    quantity = det.Quantity;
                    price = det.Price;
                    // The subtotal and running total come from the quantity and price that may
                    // have been overwritten from JsonData. Example: 2 x 1.50 and 1 x 3.00 give
                    // subtotals 3 and 3 and a total of 6, printed as 6 because #,##0.## drops a
                    // zero fraction.
                    subtotal = (det.Price * det.Quantity);
                    total += subtotal;

                    // Each item takes 37 units: 20 down to its name, then 15 plus 2 down to its
                    // quantity row.
                    line += 20;
                    e.Graphics.DrawString(productname, font2, Brushes.Black, 10, line);
                    line += 15;
                    size = e.Graphics.MeasureString(quantity.ToString("#,##0.##"), font1);
                    size = e.Graphics.MeasureString(price.ToString("#,##0.00"), font1);
                    string CHARX = "x";
                    line += 2;
                    // Quantity uses #,##0.##, so 2.5 prints as 2.5 and 3 as 3. Price uses
                    // #,##0.00, so 3 prints as 3.00. The subtotal on the right uses the first
                    // pattern.
                    e.Graphics.DrawString(quantity.ToString("#,##0.##") + " " + CHARX + " " + price.ToString("#,##0.00"), font1, Brushes.Black, 10, line);
                    size = e.Graphics.MeasureString(subtotal.ToString("#,##0.##"), font1);
                    e.Graphics.DrawString(subtotal.ToString("#,##0.##"), font1, Brushes.Black, width - size.Width, line);
                }

                line += 20;
                e.Graphics.DrawLine(Pens.Black, 10, line, width, line);
                line += 5;

                //Currency
                Currency currency = ApiClientV2.Currency;
                // The base total is labelled with the name of ApiClientV2.Currency and is the sum
                // of the printed lines.
                e.Graphics.DrawString(Lang.Totali1 + "(" + currency.Name + "):", font2, Brushes.Black, 10, line);
                size = e.Graphics.MeasureString(total.ToString("#,##0.##"), font3);
                e.Graphics.DrawString(total.ToString("#,##0.##"), font3, Brushes.Black, width - size.Width, line);

                //Multi-Currency
                bool isEuroExchange = OptionCache.GetBool(OptionType.EUR);
                bool isUsdExchange = OptionCache.GetBool(OptionType.USD);
                // Both rates are parsed even when neither flag is on. A null option reads as 0,
                // while text that is not a decimal throws, and the catch then ends the page here
                // without the footer.
                decimal euroExchange = Convert.ToDecimal(OptionCache.GetValue(OptionType.KursiEUR));
                decimal usdExchange = Convert.ToDecimal(OptionCache.GetValue(OptionType.KursiUSD));
                if (isEuroExchange)
                {
                    line += 20;
                    e.Graphics.DrawLine(Pens.Black, 10, line, width, line);
                    line += 5;

                    e.Graphics.DrawString(Lang.Totali1 + "(EUR):", font2, Brushes.Black, 10, line);
                    // Each enabled extra currency adds a rule and a row with
                    // CurrencyHelper.Convert applied to the same total and its rate, EUR before
                    // USD.
                    decimal exchange = CurrencyHelper.Convert(total, euroExchange);
                    text = exchange.ToString("#,##0.##");
                    size = e.Graphics.MeasureString(text, font3);
                    e.Graphics.DrawString(text, font3, Brushes.Black, width - size.Width, line);
                }
                if (isUsdExchange)
                {
                    line += 20;
                    e.Graphics.DrawLine(Pens.Black, 10, line, width, line);
                    line += 5;

                    e.Graphics.DrawString(Lang.Totali1 + "(USD):", font2, Brushes.Black, 10, line);
                    decimal exchange = CurrencyHelper.Convert(total, usdExchange);
                    text = exchange.ToString("#,##0.##");
                    size = e.Graphics.MeasureString(text, font3);
                    e.Graphics.DrawString(text, font3, Brushes.Black, width - size.Width, line);
                }

                line += 20;
                e.Graphics.DrawLine(Pens.Black, 10, line, width, line);
                // Footer rows appear only for the options that are set: the phone, then the value
                // of EmailiKudergohetMbylljaTurnit when DergoEmailMbylljeTurni is on, then the
                // fixed site text and the print time.
                if (OptionCache.GetBool(OptionType.PrintCompanyPhone))
                {
                    line += 10;
                    text = Convert.ToString(OptionCache.GetValue(OptionType.Telefon));
                    e.Graphics.DrawString(text, font5, Brushes.Black, width / 2 - e.Graphics.MeasureString(text, font5).Width / 2, line);
                }
                if (OptionCache.GetBool(OptionType.DergoEmailMbylljeTurni))
                {
                    line += 15;
                    text = Convert.ToString(OptionCache.GetValue(OptionType.EmailiKudergohetMbylljaTurnit));
                    e.Graphics.DrawString(text, font5, Brushes.Black, width / 2 - e.Graphics.MeasureString(text, font5).Width / 2, line);
                }
                line += 15;
                text = "www.garvirix.example";
                e.Graphics.DrawString(text, font5, Brushes.Black, width / 2 - e.Graphics.MeasureString(text, font5).Width / 2, line);
                line += 20;
                // The print time is DateTime.Now on this machine, while the time in the header
                // comes from the sale.
                text = Lang.Printuar_me_ + " " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                e.Graphics.DrawString(text, font6, Brushes.Black, width / 2 - e.Graphics.MeasureString(text, font6).Width / 2, line);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Full bill on the default printer. Like PrintPartial, errors are logged and not
        /// rethrown, so the job is still marked and its kitchen and pickup tickets, already
        /// printed, are not printed again on the next tick.
        /// </summary>
        public static void PrintTotal(Sale sale, SaleDetailList saleDetails, User user, Table table)
        {
            //Print
            PrintContext context = new PrintContext
            {
                Sale = sale,
                SaleDetailList = saleDetails,
                User = user,
                Table = table
            };

            // The document and handler are built outside the try, so only errors from Print are
            // caught here; the page handler catches its own.
            PrintDocument pdoc = new PrintDocument();
            pdoc.PrintPage += (sender, e) =>
            {
                PrintTotal_PrintPage(e, context);
            };

            try
            {
                lock (_lock)  // Prevent simultaneous printing
                {
                    pdoc.Print();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        /// <summary>
        /// Unlike PrintPartial_PrintPage, this handler does not read context.SaleDetailList. It
        /// fetches the sale's lines again from the server and prints sale.Amount as the total, so
        /// it shows the whole sale.
        /// </summary>
        private static void PrintTotal_PrintPage(PrintPageEventArgs e, PrintContext context)
        {
            try
            {
                e.Graphics.PageUnit = _pageUnit;
                Sale sale = context.Sale;
                User user = context.User;
                Table table = context.Table;

                float widthMM = Convert.ToSingle(OptionCache.GetValue(OptionType.GjeresiaPrinterit));

                float width = (float)(widthMM * 96 / 25.4) - 10;

                Font font1;
                Font font2;
                Font font3;
                Font font4;
                Font font5;
                Font font6;
                if (widthMM > 60)
                {
                    font1 = new Font("Tahoma", 10);
                    font2 = new Font("Tahoma", 9, FontStyle.Bold);
                    font3 = new Font("Tahoma", 12, FontStyle.Bold);
                    font4 = new Font("Tahoma", 16, FontStyle.Bold); //big
                    font5 = new Font("Tahoma", 8);
                    font6 = new Font("Tahoma", 6);
                }
                else
                {
                    font1 = new Font("Tahoma", 8);
                    font2 = new Font("Tahoma", 8, FontStyle.Bold);
                    font3 = new Font("Tahoma", 10, FontStyle.Bold);
                    font4 = new Font("Tahoma", 14, FontStyle.Bold); //big
                    font5 = new Font("Tahoma", 6);
                    font6 = new Font("Tahoma", 4);
                }

                int line = 10;

                //COMPANY
                string text = OptionCache.GetValue(OptionType.Subjekti);
                SizeF size = e.Graphics.MeasureString(text, font4);
                e.Graphics.DrawString(text, font4, Brushes.Black, (width / 2) - (size.Width / 2), line);

                // The 30-unit step is taken whether or not the address prints, and the address
                // adds another 20.
                line += 30;
                if (OptionCache.GetBool(OptionType.PrintCompanyAddress))
                {
                    text = OptionCache.GetValue(OptionType.Adresa);
                    size = e.Graphics.MeasureString(text, font2);
                    e.Graphics.DrawString(text, font2, Brushes.Black, (width / 2) - (size.Width / 2), line);
                    line += 20;
                }

                //TITLE
                text = Lang.FatureTotale;
                size = e.Graphics.MeasureString(text, font2);
                e.Graphics.DrawString(text, font2, Brushes.Black, (width / 2) - (size.Width / 2), line);
                line += 20;

                e.Graphics.DrawString(Lang.Sherbim + user.Username, font1, Brushes.Black, 10, line);
                text = sale.OrderCode;
                size = e.Graphics.MeasureString(text, font1);
                e.Graphics.DrawString(text, font1, Brushes.Black, width - size.Width, line);
                // In shop mode the table row is skipped, but line still moves down 20, so the date
                // sits one row below the order code either way. Otherwise the date shares its row
                // with the table name.
                bool isSkipTable = OptionCache.GetBool(OptionType.IsShop);
                if (!isSkipTable)
                {
                    line += 20;
                    // Looks the table up again through TableCache by the id of the table passed
                    // in, and prints the cached name.
                    Table tbl = TableCache.Get(table.TableId);
                    e.Graphics.DrawString(Lang.Tavolina_ + tbl.Name, font1, Brushes.Black, 10, line);
                }

                if (isSkipTable)
                {
                    line += 20;
                }
                text = sale.CreatedOn.ToLocalTime().ToString("dd/MM/yyyy HH:mm");
                size = e.Graphics.MeasureString(text, font1);
                e.Graphics.DrawString(text, font1, Brushes.Black, width - size.Width, line);
                line += 15;

                e.Graphics.DrawLine(Pens.Black, 10, line, width, line);
                line -= 10;

                // This server call runs while the page is drawn, inside the print lock. An
                // exception from it is logged by the catch below, and the page stops at this
                // point.
                foreach (SaleDetail det in ApiClientV2.SaleDetailListGet(sale.SaleId))
                {
                    line += 20;
                    string productname = det.Product.Length > 20 ? det.Product.Substring(0, 20) : det.Product;
                    e.Graphics.DrawString(Convert.ToString(productname), font2, Brushes.Black, 10, line);
                    line += 15;
                    size = e.Graphics.MeasureString(det.Quantity.ToString("#,##0.##"), font1);
                    size = e.Graphics.MeasureString(det.Price.ToString("#,##0.00"), font1);
                    string CHARX = "x";
                    line += 2;
                    e.Graphics.DrawString(det.Quantity.ToString("#,##0.##") + " " + CHARX + " " + det.Price.ToString("#,##0.00"), font1, Brushes.Black, 10, line);
                    size = e.Graphics.MeasureString((det.Quantity * det.Price).ToString("#,##0.00"), font1);
                    // Line totals here use #,##0.00, so 3 prints as 3.00, while the grand total
                    // below uses #,##0.##.
                    e.Graphics.DrawString((det.Quantity * det.Price).ToString("#,##0.00"), font1, Brushes.Black, width - size.Width, line);
                }
                line += 20;
                e.Graphics.DrawLine(Pens.Black, 10, line, width, line);
                line += 5;

                //Currency
                Currency currency = ApiClientV2.Currency;
                e.Graphics.DrawString(Lang.Totali1 + "(" + currency.Name + "):", font2, Brushes.Black, 10, line);
                size = e.Graphics.MeasureString(sale.Amount.ToString("#,##0.##"), font3);
                // The grand total is sale.Amount from the sale record, not a sum of the rows drawn
                // above.
                e.Graphics.DrawString(sale.Amount.ToString("#,##0.##"), font3, Brushes.Black, width - size.Width, line);

                //Multi-Currency
                bool isEuroExchange = OptionCache.GetBool(OptionType.EUR);
                bool isUsdExchange = OptionCache.GetBool(OptionType.USD);
                decimal euroExchange = Convert.ToDecimal(OptionCache.GetValue(OptionType.KursiEUR));
                decimal usdExchange = Convert.ToDecimal(OptionCache.GetValue(OptionType.KursiUSD));
                if (isEuroExchange)
                {
                    line += 20;
                    e.Graphics.DrawLine(Pens.Black, 10, line, width, line);
                    line += 5;

                    e.Graphics.DrawString(Lang.Totali1 + "(EUR):", font2, Brushes.Black, 10, line);
                    // The conversions here also start from sale.Amount.
                    decimal exchange = CurrencyHelper.Convert(sale.Amount, euroExchange);
                    text = exchange.ToString("#,##0.##");
                    size = e.Graphics.MeasureString(text, font3);
                    e.Graphics.DrawString(text, font3, Brushes.Black, width - size.Width, line);
                }
                if (isUsdExchange)
                {
                    line += 20;
                    e.Graphics.DrawLine(Pens.Black, 10, line, width, line);
                    line += 5;

                    e.Graphics.DrawString(Lang.Totali1 + "(USD):", font2, Brushes.Black, 10, line);
                    decimal exchange = CurrencyHelper.Convert(sale.Amount, usdExchange);
                    text = exchange.ToString("#,##0.##");
                    size = e.Graphics.MeasureString(text, font3);
                    e.Graphics.DrawString(text, font3, Brushes.Black, width - size.Width, line);
                }

                line += 20;
                e.Graphics.DrawLine(Pens.Black, 10, line, width, line);
                if (OptionCache.GetBool(OptionType.PrintCompanyPhone))
                {
                    line += 10;
                    text = Convert.ToString(OptionCache.GetValue(OptionType.Telefon));
                    e.Graphics.DrawString(text, font5, Brushes.Black, width / 2 - e.Graphics.MeasureString(text, font5).Width / 2, line);
                }
                if (OptionCache.GetBool(OptionType.DergoEmailMbylljeTurni))
                {
                    line += 15;
                    text = Convert.ToString(OptionCache.GetValue(OptionType.EmailiKudergohetMbylljaTurnit));
                    e.Graphics.DrawString(text, font5, Brushes.Black, width / 2 - e.Graphics.MeasureString(text, font5).Width / 2, line);
                }
                line += 15;
                text = "www.garvirix.example";
                e.Graphics.DrawString(text, font5, Brushes.Black, width / 2 - e.Graphics.MeasureString(text, font5).Width / 2, line);
                line += 20;
                text = Lang.Printuar_me_ + " " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                e.Graphics.DrawString(text, font6, Brushes.Black, width / 2 - e.Graphics.MeasureString(text, font6).Width / 2, line);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        public static void PrintoPorosi(Sale sale, SaleDetailList saleDetails, User user, Table table)
        {
            // Splits the lines by the printer set on each product and prints one ticket per
            // printer, in ascending order of printer id.
            List<int> printerIds = new List<int>();

            foreach (SaleDetail det in saleDetails)
            {
                // Overwrites each line's Product name and PrinterId from ProductCache, which
                // changes the objects in the caller's list.
                Product prod = ProductCache.Get(det.ProductId);
                det.Product = prod.Name;
                det.PrinterId = prod.PrinterId;
                printerIds.Add(det.PrinterId);
            }
            // Example: lines on printers 3, 0 and 3 give ids [0, 3]. The default printer first
            // prints one line, then printer 3 prints two.
            printerIds = printerIds.Distinct().ToList();
            printerIds.Sort();

            foreach (int printerId in printerIds)
            {
                string printerName = null;
                float printerWidth;
                SaleDetailList saleDetailsByPrinter = new SaleDetailList();
                saleDetailsByPrinter.AddRange(saleDetails.Where(x => x.PrinterId == printerId).ToList());

                // An id above 0 selects a cached Printer and uses its Reference as the printer
                // name and its own Width. An id of 0 or below means the default printer at the
                // GjeresiaPrinterit width.
                if (printerId > 0)
                {
                    Printer printer = PrinterCache.Get(printerId);

                    printerName = printer.Reference;
                    printerWidth = printer.Width;
                }
                else
                {
                    printerWidth = Convert.ToSingle(OptionCache.GetValue(OptionType.GjeresiaPrinterit));
                }
                // SaleDetailList gets all lines and SaleDetailsToPrint gets this printer's share;
                // the ticket page draws only SaleDetailsToPrint.
                PrintPorosiByPrinter(new PrintContext
                {
                    Sale = sale,
                    SaleDetailList = saleDetails,

                    SaleDetailsToPrint = saleDetailsByPrinter,
                    User = user,
                    Table = table,
                    PrinterWidth = printerWidth,
                    PrinterName = printerName
                });
            }
        }

        private static void PrintPorosiByPrinter(PrintContext context)
        {
            try
            {
                // Each call builds its own PrintDocument, so a printer name set for one ticket
                // does not carry over to the next.
                PrintDocument pdoc = new PrintDocument();

                // Set custom printer
                if (!string.IsNullOrEmpty(context.PrinterName))
                {
                    // Only a non-empty name overrides the printer; otherwise the PrintDocument
                    // keeps the system default printer.
                    pdoc.PrinterSettings.PrinterName = context.PrinterName;
                }

                pdoc.PrintPage += (sender, e) =>
                {
                    PrintPorosi_PrintPage(e, context);
                };

                lock (_lock)  // Prevent simultaneous printing
                {
                    pdoc.Print();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        private static void PrintPorosi_PrintPage(PrintPageEventArgs e, PrintContext context)
        {
            try
            {
                // Width and font sizes come from context.PrinterWidth, which is the target
                // printer's own width when one was chosen, not the global option.
                e.Graphics.PageUnit = _pageUnit;
                Sale sale = context.Sale;
                User user = context.User;
                Table table = context.Table;
                SaleDetailList saleDetails = context.SaleDetailsToPrint;

                // Same conversion as on the other pages: a 58 mm printer gives 58 * 96 / 25.4 - 10
                // = 209.21.
                float width = (float)(context.PrinterWidth * 96 / 25.4) - 10;

                Font font1;
                Font font2;
                Font font3;
                Font font4; //big
                Font font5;
                Font font6;
                if (context.PrinterWidth > 60)
                {
                    font1 = new Font("Tahoma", 11);
                    font2 = new Font("Tahoma", 13, FontStyle.Bold);
                    font3 = new Font("Tahoma", 11, FontStyle.Bold);
                    font4 = new Font("Tahoma", 25, FontStyle.Bold); //big
                    font5 = new Font("Tahoma", 10);
                    font6 = new Font("Tahoma", 8);
                }
                else
                {
                    font1 = new Font("Tahoma", 8);
                    font2 = new Font("Tahoma", 8, FontStyle.Bold);
                    font3 = new Font("Tahoma", 10, FontStyle.Bold);
                    font4 = new Font("Tahoma", 23, FontStyle.Bold); //big
                    font5 = new Font("Tahoma", 6);
                    font6 = new Font("Tahoma", 4);
                }

                int line = 10;

                //Order Code
                string text = Convert.ToString("*" + " " + sale.OrderCode + " " + "*");
                SizeF size = e.Graphics.MeasureString(text, font4);
                // The order code is framed by asterisks, so code 17 prints as * 17 *, and it is
                // centred by halving the space left beside it.
                e.Graphics.DrawString(text, font4, Brushes.Black, (width - size.Width) / 2, line);
                line += 40;

                text = Convert.ToString(Lang.Porosi);
                size = e.Graphics.MeasureString(text, font3);
                e.Graphics.DrawString(text, font3, Brushes.Black, (width - size.Width) / 2, line);
                line += 20;

                e.Graphics.DrawString(Lang.Sherbim + user.Username, font3, Brushes.Black, 10, line);
                line += 20;

                Table tbl = TableCache.Get(sale.TableId);
                // A sale whose table is not found prints the label alone, since a null name adds
                // nothing to the string.
                e.Graphics.DrawString(Lang.Tavolina_ + tbl?.Name, font3, Brushes.Black, 10, line);
                line += 20;

                e.Graphics.DrawString(Lang.Data_ + sale.CreatedOn.ToLocalTime().ToString("dd/MM/yyyy HH:mm"), font3, Brushes.Black, 10, line);
                line += 20;

                // Column header row: the product label on the left and the quantity label on the
                // right, matching the item rows below.
                e.Graphics.DrawString(Lang.Produkti, font3, Brushes.Black, 10, line);
                size = e.Graphics.MeasureString(Lang.Sasia, font3);
                e.Graphics.DrawString(Lang.Sasia, font3, Brushes.Black, width - size.Width, line);
                line += 20;

                e.Graphics.DrawLine(Pens.Black, 10, line, width, line);
                line -= 10;

                foreach (SaleDetail det in saleDetails)
                {
                    line += 20;
                    string productname = det.Product.Length > 20 ? det.Product.Substring(0, 20) : det.Product;
                    e.Graphics.DrawString(productname, font2, Brushes.Black, 10, line);
                    // The name and quantity share one row, with the quantity right-aligned in
                    // #,##0.##.
                    size = e.Graphics.MeasureString(det.Quantity.ToString("#,##0.##"), font1);
                    e.Graphics.DrawString(det.Quantity.ToString("#,##0.##"), font1, Brushes.Black, width - size.Width, line);

                    // Notes, when present, go on their own row under the item in the small font
                    // and are not cut to length.
                    if (!string.IsNullOrEmpty(det.Notes))
                    {
                        line += 20;
                        text = det.Notes;
                        e.Graphics.DrawString(text, font5, Brushes.Black, 10, line);
                    }
                }
                line += 20;
                e.Graphics.DrawLine(Pens.Black, 10, line, width, line);
                line += 5;

                text = "www.garvirix.example";
                e.Graphics.DrawString(text, font5, Brushes.Black, width / 2 - e.Graphics.MeasureString(text, font5).Width / 2, line);
                line += 15;

                text = Lang.Printuar_me_ + " " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                e.Graphics.DrawString(text, font6, Brushes.Black, width / 2 - e.Graphics.MeasureString(text, font6).Width / 2, line);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        public static void PrintoTerheqje(Sale sale)
        {
            // Prints a short ticket on the default printer with only the order code and the sale
            // time.
            try
            {
                // The width option is read when the job is built, not when the page is drawn, so a
                // bad value is caught here before any document exists.
                PrintContext context = new PrintContext
                {
                    Sale = sale,
                    PrinterWidth = Convert.ToSingle(OptionCache.GetValue(OptionType.GjeresiaPrinterit))
                };

                PrintDocument pdoc = new PrintDocument();
                pdoc.PrintPage += (sender, e) =>
                {
                    PrintTerheqje_PrintPage(e, context);
                };

                lock (_lock)  // Prevent simultaneous printing
                {
                    pdoc.Print();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        private static void PrintTerheqje_PrintPage(PrintPageEventArgs e, PrintContext context)
        {
            try
            {
                e.Graphics.PageUnit = _pageUnit;
                Sale sale = context.Sale;

                float widthMM = context.PrinterWidth;

                float width = (float)(widthMM * 96 / 25.4) - 10;

                Font font1;
                Font font2;
                Font font4; //big
                Font font5;
                if (widthMM > 60)
                {
                    font1 = new Font("Tahoma", 10);
                    font2 = new Font("Tahoma", 10, FontStyle.Bold);
                    font4 = new Font("Tahoma", 25, FontStyle.Bold); //big
                    font5 = new Font("Tahoma", 8);
                }
                else
                {
                    font1 = new Font("Tahoma", 8);
                    font2 = new Font("Tahoma", 8, FontStyle.Bold);
                    font4 = new Font("Tahoma", 23, FontStyle.Bold); //big
                    font5 = new Font("Tahoma", 6);
                }

                int line = 10;

                //Order Code
                string text = Convert.ToString("*" + " " + sale.OrderCode + " " + "*");
                SizeF size = e.Graphics.MeasureString(text, font4);
                e.Graphics.DrawString(text, font4, Brushes.Black, (width - size.Width) / 2, line);

                // The steps of 40, 25 and 20 follow the large code, the KODI label and the time.
                line += 40;

                text = Convert.ToString(Lang.KODI);
                size = e.Graphics.MeasureString(text, font2);
                e.Graphics.DrawString(text, font2, Brushes.Black, (width - size.Width) / 2, line);

                line += 25;

                // Seconds are included here, while the other receipts stop at minutes.
                text = sale.CreatedOn.ToLocalTime().ToString("dd/MM/yyyy HH:mm:ss");
                size = e.Graphics.MeasureString(text, font1);
                e.Graphics.DrawString(text, font1, Brushes.Black, (width - size.Width) / 2, line);

                line += 20;

                text = "www.garvirix.example";
                size = e.Graphics.MeasureString(text, font5);
                e.Graphics.DrawString(text, font5, Brushes.Black, (width - size.Width) / 2, line);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Fiscal receipt on the default printer. Like PrintTotal, it logs errors from Print and
        /// does not rethrow them.
        /// </summary>
        public static void PrintFiscal(Sale sale, SaleDetailList saleDetails)
        {
            //Print
            PrintContext context = new PrintContext
            {
                Sale = sale,
                SaleDetailList = saleDetails
            };

            PrintDocument pdoc = new PrintDocument();
            pdoc.PrintPage += (sender, e) =>
            {
                PrintFiscal_PrintPage(e, context);
            };

            // As in PrintTotal, only Print sits inside the try; the page handler logs its own
            // errors.
            try
            {
                lock (_lock)  // Prevent simultaneous printing
                {
                    pdoc.Print();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        private static void PrintFiscal_PrintPage(PrintPageEventArgs e, PrintContext context)
        {
            // Draws the fiscal receipt from the lines passed in, but takes the totals from
            // sale.Amount and sale.VAT. The company, user and client are looked up while the page
            // is drawn.
            try
            {
                e.Graphics.PageUnit = _pageUnit;
                Sale sale = context.Sale;
                SaleDetailList saleDetails = context.SaleDetailList;

                float widthMM = Convert.ToSingle(OptionCache.GetValue(OptionType.GjeresiaPrinterit));

                // There is no 10-unit margin here, so 80 mm gives the full 302.36 and
                // right-aligned text ends there.
                float width = (float)(widthMM * 96 / 25.4);

                Font font1;
                Font font2;
                Font font3;
                Font font5;
                Font font6;
                if (widthMM > 60)
                {
                    font1 = new Font("Tahoma", 10);
                    font2 = new Font("Tahoma", 10, FontStyle.Bold);
                    font3 = new Font("Tahoma", 14); //big
                    font5 = new Font("Tahoma", 8);
                    font6 = new Font("Tahoma", 6);
                }
                else
                {
                    font1 = new Font("Tahoma", 8);
                    font2 = new Font("Tahoma", 8, FontStyle.Bold);
                    font3 = new Font("Tahoma", 12); //big
                    font5 = new Font("Tahoma", 7);
                    font6 = new Font("Tahoma", 5);
                }


                int line = 10;

                //TITLE
                string text = Lang.Fature_Tatimore;
                SizeF size = e.Graphics.MeasureString(text, font3);
                e.Graphics.DrawString(text, font3, Brushes.Black, (width / 2) - (size.Width / 2), line);
                line += 25;

                text = OptionCache.GetValue(OptionType.Subjekti);
                size = e.Graphics.MeasureString(text, font2);
                e.Graphics.DrawString(text, font2, Brushes.Black, (width / 2) - (size.Width / 2), line);
                line += 20;

                // The NIPT value comes from a server call for the sale's company, made each time
                // this page is drawn.
                text = ApiClientV2.CompanyGet(sale.CompanyId).NIPT;
                size = e.Graphics.MeasureString(text, font1);
                e.Graphics.DrawString(text, font1, Brushes.Black, (width / 2) - (size.Width / 2), line);
                line += 20;

                // The address is drawn in a box that spans the whole width, centred both ways, so
                // a long address wraps inside the box instead of running off the page.
                StringFormat StrFormat = new StringFormat();
                StrFormat.Alignment = (StringAlignment.Center);
                StrFormat.LineAlignment = (StringAlignment.Center);

                text = OptionCache.GetValue(OptionType.Adresa);
                size = e.Graphics.MeasureString(text, font1);
                var h = 20;
                // If the address measured on one line is wider than the page, the box grows from
                // 20 to 30 units to leave room for a wrapped line. line still moves by 25 after
                // it.
                if (size.Width > width)
                {
                    h += 10;
                }
                Rectangle rect = new Rectangle(new Point(0, line), new Size((int)width, h));

                e.Graphics.DrawString(text, font1, Brushes.Black, rect, StrFormat);

                line += 25;
                e.Graphics.DrawString(Lang.NrFature_, font1, Brushes.Black, 10, line); //Nr. i Fatures
                // The invoice number joins OrderCode, the year of CreatedOn as stored (not turned
                // into local time as on the date row) and the user's TCRCode, with slashes between
                // them.
                text = sale.OrderCode + "/" + sale.CreatedOn.Year + "/" + UserCache.Get(sale.UserId).TCRCode;
                size = e.Graphics.MeasureString(text, font1);
                e.Graphics.DrawString(text, font1, Brushes.Black, width - size.Width, line);
                line += 20;

                e.Graphics.DrawString(Lang.Data_Ora_, font1, Brushes.Black, 10, line);
                text = sale.CreatedOn.ToLocalTime().ToString("dd/MM/yyyy HH:mm");
                size = e.Graphics.MeasureString(text, font1);
                e.Graphics.DrawString(text, font1, Brushes.Black, width - size.Width, line);
                line += 20;

                e.Graphics.DrawString(Lang.Lloji_i_pagesës_, font1, Brushes.Black, 10, line);
                // Every receipt prints the same payment type text; no field of the sale is read
                // for it.
                text = Lang.Me_para_ne_dorë;
                size = e.Graphics.MeasureString(text, font1);
                e.Graphics.DrawString(text, font1, Brushes.Black, width - size.Width, line);
                line += 20;

                e.Graphics.DrawString(Lang.Operatori_, font1, Brushes.Black, 10, line);
                size = e.Graphics.MeasureString(UserCache.Get(sale.UserId).OperatorCode, font1);
                e.Graphics.DrawString(UserCache.Get(sale.UserId).OperatorCode, font1, Brushes.Black, width - size.Width, line);
                // The label on the username row depends on IsShop, and the value is the same
                // username either way.
                bool isSkipTable = OptionCache.GetBool(OptionType.IsShop);
                if (isSkipTable)
                {
                    line += 20;
                    e.Graphics.DrawString(Lang.User, font1, Brushes.Black, 10, line);
                }
                else
                {
                    line += 20;
                    e.Graphics.DrawString(Lang.Kamarieri_, font1, Brushes.Black, 10, line);
                }
                size = e.Graphics.MeasureString(UserCache.Get(sale.UserId).Username, font1);
                e.Graphics.DrawString(UserCache.Get(sale.UserId).Username, font1, Brushes.Black, width - size.Width, line);
                line += 20;

                e.Graphics.DrawString(Lang.Subjekti_bleres_, font1, Brushes.Black, 10, line);
                // A sale whose client is not found in ClientCache prints Lang.Klient_Rasti instead
                // of a name.
                Client client = ClientCache.Get(sale.ClientId);
                if (client != null)
                {
                    text = client.Name;
                }
                else
                {
                    text = Lang.Klient_Rasti;
                }
                size = e.Graphics.MeasureString(text, font1);
                e.Graphics.DrawString(text, font1, Brushes.Black, width - size.Width, line);
                line += 20;
                e.Graphics.DrawLine(Pens.Black, 10, line, width, line);
                // Stepping back 15 and forward 25 per item leaves the first name 10 units below
                // the rule. Items here are 42 units apart, 5 more than on the bills.
                line -= 15;

                foreach (SaleDetail det in saleDetails)
                {
                    line += 25;
                    string productname = det.Product.Length > 20 ? det.Product.Substring(0, 20) : det.Product;
                    e.Graphics.DrawString(Convert.ToString(productname), font2, Brushes.Black, 10, line);
                    line += 15;
                    size = e.Graphics.MeasureString(det.Quantity.ToString("#,##0.##"), font1);
                    size = e.Graphics.MeasureString(det.Price.ToString("#,##0.00"), font1);
                    string CHARX = "x";
                    line += 2;
                    e.Graphics.DrawString(det.Quantity.ToString("#,##0.##") + " " + CHARX + " " + det.Price.ToString("#,##0.00"), font1, Brushes.Black, 10, line);
                    size = e.Graphics.MeasureString((det.Quantity * det.Price).ToString("#,##0.00"), font1);
                    e.Graphics.DrawString((det.Quantity * det.Price).ToString("#,##0.00"), font1, Brushes.Black, width - size.Width, line);
                }
                line += 30;

                //Currency
                Currency currency = ApiClientV2.Currency;
                e.Graphics.DrawString(Lang.Totali1 + "(" + currency.Name + "):", font2, Brushes.Black, 10, line);
                // The base total uses #,##0.00 and font2, so 6 prints as 6.00. The converted
                // amounts below keep #,##0.## and add a currency sign.
                text = sale.Amount.ToString("#,##0.00");
                size = e.Graphics.MeasureString(text, font2);
                e.Graphics.DrawString(text, font2, Brushes.Black, width - size.Width, line);

                //Multi-Currency
                bool isEuroExchange = OptionCache.GetBool(OptionType.EUR);
                bool isUsdExchange = OptionCache.GetBool(OptionType.USD);
                decimal euroExchange = Convert.ToDecimal(OptionCache.GetValue(OptionType.KursiEUR));
                decimal usdExchange = Convert.ToDecimal(OptionCache.GetValue(OptionType.KursiUSD));

                if (isEuroExchange)
                {
                    line += 20;
                    decimal exchange = CurrencyHelper.Convert(sale.Amount, euroExchange);
                    text = exchange.ToString("#,##0.##") + " €";
                    size = e.Graphics.MeasureString(text, font2);
                    e.Graphics.DrawString(text, font2, Brushes.Black, width - size.Width, line);
                }
                if (isUsdExchange)
                {
                    line += 20;
                    decimal exchange = CurrencyHelper.Convert(sale.Amount, usdExchange);
                    text = exchange.ToString("#,##0.##") + " $";
                    size = e.Graphics.MeasureString(text, font2);
                    e.Graphics.DrawString(text, font2, Brushes.Black, width - size.Width, line);
                }

                line += 20;
                e.Graphics.DrawLine(Pens.Black, 10, line, width, line);
                line += 10;

                //Vat's
                e.Graphics.DrawString(Lang.Pa_Tvsh_, font1, Brushes.Black, 10, line);
                // The net row is Amount minus VAT, so an Amount of 120 with a VAT of 20 prints
                // 100.00 and 20.00.
                text = (sale.Amount - sale.VAT).ToString("#,##0.00");
                size = e.Graphics.MeasureString(text, font1);
                e.Graphics.DrawString(text, font1, Brushes.Black, width - size.Width, line);
                line += 20;

                e.Graphics.DrawString(Lang.Tvsh_, font1, Brushes.Black, 10, line);
                text = sale.VAT.ToString("#,##0.00");
                size = e.Graphics.MeasureString(text, font1);
                e.Graphics.DrawString(text, font1, Brushes.Black, width - size.Width, line);
                line += 20;

                e.Graphics.DrawLine(Pens.Black, 10, line, width, line);

                // Wide paper puts each code after its label on one centred row. Narrow paper
                // splits label and value onto separate 10-unit rows, four rows in all.
                if (widthMM > 60)
                {
                    line += 5;
                    text = "NSLF:" + sale.NSLF;
                    size = e.Graphics.MeasureString(text, font5);
                    e.Graphics.DrawString(text, font5, Brushes.Black, (width / 2) - (size.Width / 2), line);
                    line += 15;
                    text = "NIVF:" + sale.NIVF;
                    size = e.Graphics.MeasureString(text, font5);
                    e.Graphics.DrawString(text, font5, Brushes.Black, (width / 2) - (size.Width / 2), line);
                }
                else
                {

                    line += 5;
                    text = "NSLF:";
                    size = e.Graphics.MeasureString(text, font5);
                    e.Graphics.DrawString(text, font5, Brushes.Black, (width / 2) - (size.Width / 2), line);
                    line += 10;
                    text = sale.NSLF;
                    size = e.Graphics.MeasureString(text, font5);
                    e.Graphics.DrawString(text, font5, Brushes.Black, (width / 2) - (size.Width / 2), line);
                    line += 10;
                    text = "NIVF:";
                    size = e.Graphics.MeasureString(text, font5);
                    e.Graphics.DrawString(text, font5, Brushes.Black, (width / 2) - (size.Width / 2), line);
                    line += 10;
                    text = sale.NIVF;
                    size = e.Graphics.MeasureString(text, font5);
                    e.Graphics.DrawString(text, font5, Brushes.Black, (width / 2) - (size.Width / 2), line);
                }

                //QrCode
                using QRCodeGenerator qrGenerator = new QRCodeGenerator();
                QRCodeData qrCodeData;
                // The QR code holds sale.QrCode when it is set, and otherwise the localised text
                // Lang._48OreFiskalizimi.
                if (!string.IsNullOrEmpty(sale.QrCode))
                {
                    qrCodeData = qrGenerator.CreateQrCode(sale.QrCode, QRCodeGenerator.ECCLevel.L);
                }
                else
                {
                    qrCodeData = qrGenerator.CreateQrCode(Lang._48OreFiskalizimi, QRCodeGenerator.ECCLevel.L);
                }
                using QRCode qrCode = new QRCode(qrCodeData);

                // The code is drawn at 20 pixels per module and then scaled to a 150 x 150 bitmap,
                // so its size stays fixed whatever the length of the data.
                int pixelsPerModule = 20;
                using Bitmap qrCodeLarge = qrCode.GetGraphic(pixelsPerModule);
                using Bitmap qrCodeImage = new Bitmap(qrCodeLarge, new Size(150, 150));

                line += 15;
                // Centred by subtracting the bitmap width from the page width; line then skips 150
                // for the image plus 5.
                e.Graphics.DrawImage(qrCodeImage, new PointF((width - qrCodeImage.Width) / 2, line));
                line += 150;
                line += 5;

                text = "www.fiscal-portal.example";
                e.Graphics.DrawString(text, font5, Brushes.Black, (width / 2) - (e.Graphics.MeasureString(text, font5).Width / 2), line);
                line += 15;

                // Unlike the other receipts, no space is put between the label and the time here.
                text = Lang.Printuar_me_ + DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                e.Graphics.DrawString(text, font6, Brushes.Black, (width / 2) - (e.Graphics.MeasureString(text, font6).Width / 2), line);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        // PaymentShift
        public static void PrintPaymentShift(Payment payment)
        {
            // Prints one payment's receipt on the default printer. Any error while building or
            // printing is logged and not rethrown.
            try
            {
                PrintContext context = new PrintContext
                {
                    Payment = payment,
                    PrinterWidth = Convert.ToSingle(OptionCache.GetValue(OptionType.GjeresiaPrinterit))
                };
                PrintDocument pdoc = new PrintDocument();

                pdoc.PrintPage += (sender, e) =>
                {
                    PrintPaymentShift_PrintPage(e, context);
                };

                lock (_lock)  // Prevent simultaneous printing
                {
                    pdoc.Print();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        private static void PrintPaymentShift_PrintPage(PrintPageEventArgs e, PrintContext context)
        {
            try
            {
                e.Graphics.PageUnit = _pageUnit;
                // The caches are cleared at the start of the page, so the user lookup below reads
                // fresh data when the page is drawn.
                Program.ResetCache();
                Payment payment = context.Payment;
                float widthMM = context.PrinterWidth;

                float width = (float)(widthMM * 96 / 25.4) - 10;

                Font font1;
                Font font2;
                Font font4; //big
                Font font5;
                if (widthMM > 60)
                {
                    font1 = new Font("Tahoma", 10);
                    font2 = new Font("Tahoma", 9, FontStyle.Bold);
                    font4 = new Font("Tahoma", 16, FontStyle.Bold); //big
                    font5 = new Font("Tahoma", 8);
                }
                else
                {
                    font1 = new Font("Tahoma", 8);
                    font2 = new Font("Tahoma", 8, FontStyle.Bold);
                    font4 = new Font("Tahoma", 14, FontStyle.Bold); //big
                    font5 = new Font("Tahoma", 6);
                }

                int line = 10;
                string text;

                text = OptionCache.GetValue(OptionType.Subjekti);
                SizeF size = e.Graphics.MeasureString(text, font4);
                e.Graphics.DrawString(text, font4, Brushes.Black, width / 2 - size.Width / 2, line);
                line += 30;

                text = Lang.Mbyllje_Turni;
                size = e.Graphics.MeasureString(text, font2);
                e.Graphics.DrawString(text, font2, Brushes.Black, width / 2 - (size.Width / 2), line);

                User user = UserCache.Get(payment.UserId);
                line += 20;
                e.Graphics.DrawString(Lang.User, font1, Brushes.Black, 10, line);
                text = user.Username;
                size = e.Graphics.MeasureString(text, font2);
                e.Graphics.DrawString(text, font2, Brushes.Black, width - size.Width, line);
                line += 20;

                e.Graphics.DrawString(Lang.Data_Ora_, font1, Brushes.Black, 10, line);
                // This receipt puts the time before the date: HH:mm dd/MM/yyyy.
                text = payment.CreatedOn.ToLocalTime().ToString("HH:mm dd/MM/yyyy");
                size = e.Graphics.MeasureString(text, font2);
                e.Graphics.DrawString(text, font2, Brushes.Black, width - size.Width, line);
                line += 20;

                // The turnover label names the currency of ApiClientV2.Currency, and the amount
                // beside it is payment.Amount with two decimals.
                string turnoverLabel = Lang.Xhiro + "(" + ApiClientV2.Currency.Name + ")";

                e.Graphics.DrawString(turnoverLabel, font1, Brushes.Black, 10, line);
                text = payment.Amount.ToString("#,##0.00");
                size = e.Graphics.MeasureString(text, font2);
                e.Graphics.DrawString(text, font2, Brushes.Black, width - size.Width, line);
                line += 15;
                e.Graphics.DrawLine(Pens.Black, 10, line, width, line);
                line -= 10;

                // The lines come from a server call for this payment id and use the same 37-unit
                // item layout as the bills.
                foreach (PaymentDetail det in ApiClientV2.PaymentDetailListGet(payment.PaymentId))
                {
                    line += 20;
                    string productname = det.Product.Length > 20 ? det.Product.Substring(0, 20) : det.Product;
                    e.Graphics.DrawString(Convert.ToString(productname), font2, Brushes.Black, 10, line);
                    line += 15;
                    size = e.Graphics.MeasureString(det.Quantity.ToString("#,##0.##"), font1);
                    size = e.Graphics.MeasureString(det.Price.ToString("#,##0.00"), font1);
                    string CHARX = "x";
                    line += 2;
                    e.Graphics.DrawString(det.Quantity.ToString("#,##0.##") + " " + CHARX + " " + det.Price.ToString("#,##0.00"), font1, Brushes.Black, 10, line);
                    size = e.Graphics.MeasureString((det.Quantity * det.Price).ToString("#,##0.00"), font1);
                    e.Graphics.DrawString((det.Quantity * det.Price).ToString("#,##0.00"), font1, Brushes.Black, width - size.Width, line);
                }
                line += 20;
                e.Graphics.DrawLine(Pens.Black, 10, line, width, line);

                text = "www.garvirix.example";
                size = e.Graphics.MeasureString(text, font5);
                e.Graphics.DrawString(text, font5, Brushes.Black, width / 2 - e.Graphics.MeasureString(text, font5).Width / 2, line);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
    }
}
