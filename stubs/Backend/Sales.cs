// Stand-in for the program's back-end: sale life-cycle, print jobs, shift closing and reports,
// written for this project.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Garvirix.Common;
using Garvirix.Domain;

namespace Garvirix.Backend
{
    public partial class Server
    {
        #region Sales

        private static bool IsOpen(Sale sale)
        {
            return sale.Status == SaleStatus.Porositur || sale.Status == SaleStatus.Sherbehet;
        }

        private static bool Counts(Sale sale)
        {
            return IsOpen(sale) || sale.Status == SaleStatus.Ekzekutuar;
        }

        private Sale OpenSaleOf(int tableId)
        {
            return tableId > 0 ? _c.Sales.LastOrDefault(x => x.TableId == tableId && IsOpen(x)) : null;
        }

        private IEnumerable<SaleDetailRow> LinesOf(long saleId)
        {
            return _c.SaleDetails.Where(x => x.SaleId == saleId);
        }

        private Table CheckTable(int tableId, int userId, bool open)
        {
            var table = _c.Tables.Find(x => x.TableId == tableId);
            if (tableId > 0 && table == null)
            {
                throw new Refusal("Tavolina nuk ekziston!");
            }

            if (open && table != null && table.UserId > 0 && table.UserId != userId)
            {
                throw new Refusal("Tavolina sherbehet nga perdorues tjeter!");
            }

            return table;
        }

        /// <summary>
        /// Refuses unknown products and, with negative stock not allowed (key 40), lines the stock
        /// cannot cover. Runs before anything changes.
        /// </summary>
        private void CheckLines(long saleId, IEnumerable<SaleDetail> lines)
        {
            var need = new Dictionary<int, decimal>();
            foreach (var l in lines)
            {
                if (_c.Products.All(x => x.ProductId != l.ProductId))
                {
                    throw new Refusal("Produkti nuk ekziston!");
                }

                var row = _c.SaleDetails.Find(x => x.SaleDetailId == l.SaleDetailId && x.SaleId == saleId);
                foreach (var pair in Expand(l.ProductId, l.Quantity - (row?.Quantity ?? 0)))
                {
                    need.TryGetValue(pair.Key, out var sum);
                    need[pair.Key] = sum + pair.Value;
                }
            }

            if (OptOn((int)OptionType.MosLejoGjendjeNegative) && need.Any(n => n.Value > 0 && _c.Products.Find(x => x.ProductId == n.Key)?.Stock < n.Value))
            {
                throw new Refusal("Produkti nuk ka mjaftueshem gjendje!");
            }
        }

        /// <summary>
        /// New lines (SaleDetailId 0 or unknown) are added, known ones get the sent quantity (0
        /// removes them); stock follows. Returns each line with the quantity added.
        /// </summary>
        private List<(SaleDetailRow Row, decimal Delta)> Apply(Sale sale, IEnumerable<SaleDetail> lines)
        {
            var changes = new List<(SaleDetailRow, decimal)>();
            foreach (var l in lines)
            {
                var p = _c.Products.Find(x => x.ProductId == l.ProductId);
                var row = _c.SaleDetails.Find(x => x.SaleDetailId == l.SaleDetailId && x.SaleId == sale.SaleId);
                decimal delta;
                if (row == null)
                {
                    row = new SaleDetailRow
                    {
                        SaleDetailId = _c.Next(_c.SaleDetails, x => x.SaleDetailId), SaleId = sale.SaleId, ProductId = p.ProductId, Product = p.Name, Barcode = p.Barcode ?? "",
                        Quantity = l.Quantity, Price = l.Price, VAT = l.VAT, Notes = l.Notes, PrinterId = p.PrinterId, Cost = p.Cost,
                    };
                    _c.SaleDetails.Add(row);
                    delta = l.Quantity;
                }
                else
                {
                    delta = l.Quantity - row.Quantity;
                    row.Quantity = l.Quantity;
                    row.Notes = l.Notes ?? row.Notes;
                }

                if (row.Quantity <= 0)
                {
                    _c.SaleDetails.Remove(row);
                }

                Move(p.ProductId, -delta);
                changes.Add((row, delta));
            }

            return changes;
        }

        private void Total(Sale sale)
        {
            var lines = LinesOf(sale.SaleId).ToList();
            sale.Amount = lines.Sum(x => x.Quantity * x.Price);
            sale.VAT = lines.Sum(x => x.Quantity * x.VAT);
        }

        private string NextOrderCode()
        {
            if (OptOn((int)OptionType.RandomOrderCode))
            {
                var random = new Random();
                string code;
                do
                {
                    code = random.Next(100000, 1000000).ToString();
                }
                while (_c.Sales.Any(x => x.OrderCode == code));
                return code;
            }

            long.TryParse(Opt((int)OptionType.NrFature), out var last);
            SetOption(new Option { Type = OptionType.NrFature, Value = (last + 1).ToString() });
            return (last + 1).ToString();
        }

        private void Queue(Sale sale, PrintType type, IEnumerable<SaleDetailPrint> lines)
        {
            var json = JsonSerializer.Serialize(Make<SaleDetailPrintList, SaleDetailPrint>(lines));
            _c.Prints.Add(new SalePrint { SalePrintId = _c.Next(_c.Prints, x => x.SalePrintId), SaleId = sale.SaleId, PrintType = type, JsonData = json, Printed = false });
        }

        /// <summary>
        /// While a sale is open its table is held by the sale's user, and every request that adds
        /// lines queues a partial job with the added quantities.
        /// </summary>
        private void Ordered(Sale sale, List<(SaleDetailRow Row, decimal Delta)> changes)
        {
            var table = _c.Tables.Find(x => x.TableId == sale.TableId);
            if (table != null)
            {
                table.UserId = sale.UserId;
            }

            var added = changes.Where(x => x.Delta > 0).ToList();
            if (added.Count > 0)
            {
                added.ForEach(x => x.Row.Sent += x.Delta);
                Queue(sale, PrintType.FaturePjesshme, added.Select(x => new SaleDetailPrint { ProductId = x.Row.ProductId, Quantity = x.Delta, Price = x.Row.Price }));
            }
        }

        private Sale Insert(SaleFilter f)
        {
            var s = f.Sale;
            var status = s.Status == SaleStatus.None ? SaleStatus.Porositur : s.Status;
            var lines = f.SaleDetailList ?? new SaleDetailList();
            var table = CheckTable(s.TableId, s.UserId, status == SaleStatus.Porositur || status == SaleStatus.Sherbehet);
            CheckLines(0, lines);
            var sale = new Sale
            {
                SaleId = _c.Next(_c.Sales, x => x.SaleId), CompanyId = _cid, UserId = s.UserId, PersonId = s.PersonId, TableId = s.TableId, ClientId = s.ClientId,
                Note = s.Note, IsFiscal = s.IsFiscal, Status = SaleStatus.Porositur, CreatedOn = DateTime.UtcNow, Username = UserName(s.UserId), TableName = table?.Name,
                OrderCode = NextOrderCode(),
            };
            _c.Sales.Add(sale);
            var changes = Apply(sale, lines);
            Total(sale);
            if (status == SaleStatus.Porositur || status == SaleStatus.Sherbehet)
            {
                Ordered(sale, changes);
            }

            SetStatus(sale, status, s.PersonId);
            return sale;
        }

        private Sale Change(Sale sale, SaleFilter f)
        {
            if (sale.Status == SaleStatus.Fshire)
            {
                throw new Refusal("Shitja eshte e fshire!");
            }

            var lines = f.SaleDetailList ?? new SaleDetailList();
            if (lines.Count > 0 && !IsOpen(sale))
            {
                throw new Refusal("ClosedSale");
            }

            CheckTable(sale.TableId, f.Sale.UserId > 0 ? f.Sale.UserId : sale.UserId, IsOpen(sale));
            CheckLines(sale.SaleId, lines);
            var changes = Apply(sale, lines);
            sale.ClientId = f.Sale.ClientId > 0 ? f.Sale.ClientId : sale.ClientId;
            sale.Note = f.Sale.Note ?? sale.Note;
            Total(sale);
            if (IsOpen(sale))
            {
                Ordered(sale, changes);
            }

            if (f.Sale.Status != SaleStatus.None)
            {
                SetStatus(sale, f.Sale.Status, f.Sale.PersonId);
            }

            return sale;
        }

        /// <summary>
        /// Finishing (3) frees the table and queues the bill job (fiscal when key 18 or 45 is on)
        /// with the lines not yet sent to the kitchen; deleting (255) gives the stock back.
        /// </summary>
        private void SetStatus(Sale sale, SaleStatus status, int personId)
        {
            if (sale.Status == SaleStatus.Fshire)
            {
                throw new Refusal("Shitja eshte e fshire!");
            }

            if (status == sale.Status)
            {
                return;
            }

            var wasOpen = IsOpen(sale);
            if (status == SaleStatus.Fshire)
            {
                foreach (var line in LinesOf(sale.SaleId))
                {
                    Move(line.ProductId, line.Quantity);
                }

                sale.PersonId = personId;
                Log("SaleDelete", sale.OrderCode);
            }

            sale.Status = status;
            var table = _c.Tables.Find(x => x.TableId == sale.TableId);
            if (wasOpen && !IsOpen(sale) && table != null && OpenSaleOf(table.TableId) == null)
            {
                table.UserId = 0;
            }
            else if (!wasOpen && IsOpen(sale) && table != null)
            {
                table.UserId = sale.UserId;
            }

            if (status == SaleStatus.Ekzekutuar)
            {
                var unsent = LinesOf(sale.SaleId).Where(x => x.Quantity > x.Sent).ToList();
                var fiscal = OptOn((int)OptionType.FiskalizimiAktiv) || OptOn((int)OptionType.FiskalizimiQendror);
                Queue(sale, fiscal ? PrintType.FiskaleTotale : PrintType.FatureTotale, unsent.Select(x => new SaleDetailPrint { ProductId = x.ProductId, Quantity = x.Quantity - x.Sent, Price = x.Price }));
                unsent.ForEach(x => x.Sent = x.Quantity);
            }
        }

        #endregion

        #region Shifts

        /// <summary>
        /// Closes the user's shift over the finished sales not yet in one. An unfinished sale gives
        /// PaymentId 0. The closing is queued for printing when key 25 is on.
        /// </summary>
        private Payment CloseShift(int userId)
        {
            if (_c.Sales.Any(x => x.UserId == userId && x.PaymentId == 0 && IsOpen(x)))
            {
                return new Payment { PaymentId = 0, UserId = userId };
            }

            if (_c.Tables.Any(x => x.UserId == userId))
            {
                throw new Refusal("Ju nuk mund të mbyllni turnin sepse keni tavolina të hapura!");
            }

            var sales = _c.Sales.Where(x => x.UserId == userId && x.PaymentId == 0 && x.Status == SaleStatus.Ekzekutuar).ToList();
            if (sales.Count == 0)
            {
                throw new Refusal("Nuk keni shitje për këtë turn!");
            }

            var payment = new Payment
            {
                PaymentId = _c.Next(_c.Payments, x => x.PaymentId), UserId = userId, CreatedOn = DateTime.UtcNow, Amount = sales.Sum(x => x.Amount),
                Printed = !OptOn((int)OptionType.PrintoMbylljenTurnit),
            };
            _c.Payments.Add(payment);
            sales.ForEach(x => x.PaymentId = payment.PaymentId);
            _c.PaymentDetails.AddRange(SaleLines(sales).GroupBy(x => new { x.Line.Product, x.Line.Price })
                .Select(g => new PaymentDetailRow { PaymentId = payment.PaymentId, Product = g.Key.Product ?? "", Price = g.Key.Price, Quantity = g.Sum(x => x.Line.Quantity) }));
            Log("PaymentCloseShift", UserName(userId) + " " + payment.Amount);
            return payment;
        }

        #endregion

        #region Reports

        private List<(Sale Sale, SaleDetailRow Line)> SaleLines(IEnumerable<Sale> sales)
        {
            var lines = _c.SaleDetails.ToLookup(x => x.SaleId);
            return sales.SelectMany(s => lines[s.SaleId].Select(l => (s, l))).ToList();
        }

        private IEnumerable<Sale> Counted(SearchData d)
        {
            return _c.Sales.Where(x => Counts(x) && In(x.CreatedOn, d));
        }

        private Dictionary<long, Payment> PaymentsIn(SearchData d)
        {
            return _c.Payments.Where(x => In(x.CreatedOn, d) && (d.UserId == 0 || x.UserId == d.UserId)).ToDictionary(x => x.PaymentId);
        }

        private void RegisterReports()
        {
            R<SearchData, ReportList>("ReportListProfit", d =>
            {
                var sales = Counted(d).ToList();
                return Make<ReportList, Report>(new[]
                {
                    new Report
                    {
                        SaleAmount = sales.Sum(x => x.Amount),
                        Cost = SaleLines(sales).Sum(x => x.Line.Quantity * x.Line.Cost),
                        Amount = _c.Expenses.Where(x => In(x.CreatedOn, d)).Sum(x => x.Amount),
                    },
                });
            });
            R<SearchData, ReportList>("ReportListProductsSales", d => Make<ReportList, Report>(SaleLines(Counted(d)).GroupBy(x => x.Line.ProductId).Select(g =>
            {
                var p = _c.Products.Find(x => x.ProductId == g.Key);
                var qty = g.Sum(x => x.Line.Quantity);
                return new Report
                {
                    ProductId = g.Key, Product = p?.Name ?? g.First().Line.Product ?? "", Barcode = p?.Barcode ?? g.First().Line.Barcode,
                    Category = _c.Categories.Find(x => x.CategoryId == p?.CategoryId)?.Name, Quantity = qty, Amount = g.Sum(x => x.Line.Quantity * x.Line.Price),
                    Cost = qty == 0 ? 0 : g.Sum(x => x.Line.Quantity * x.Line.Cost) / qty,
                };
            }).Where(x => x.Quantity != 0)));
            R<SearchData, ReportList>("ReportListPaymentsProducts", d =>
            {
                var payments = PaymentsIn(d);
                return Make<ReportList, Report>(SaleLines(_c.Sales.Where(x => Counts(x) && payments.ContainsKey(x.PaymentId)))
                    .GroupBy(x => new { x.Sale.UserId, x.Line.Product, x.Line.Price })
                    .Select(g => new Report { Username = UserName(g.Key.UserId), Product = g.Key.Product ?? "", Price = g.Key.Price, Quantity = g.Sum(x => x.Line.Quantity) }));
            });
            R<SearchData, ReportList>("ReportListPaymentsSales", d =>
            {
                var payments = PaymentsIn(d);
                var sales = _c.Sales.Where(x => Counts(x) && payments.ContainsKey(x.PaymentId)).ToList();
                var lines = SaleLines(sales).ToLookup(x => x.Sale.SaleId, x => x.Line);
                return Make<ReportList, Report>(sales.Select(s => new Report
                {
                    Date = payments[s.PaymentId].CreatedOn, CreatedOn = s.CreatedOn, Username = s.Username, Table = s.TableName, Amount = s.Amount,
                    Cost = lines[s.SaleId].Sum(x => x.Quantity * x.Cost), Profit = s.Amount - lines[s.SaleId].Sum(x => x.Quantity * x.Cost), Nr = 1,
                }));
            });
            R<int, ReportList>("ReportListGetTurnetEHapura", _ => Make<ReportList, Report>(SaleLines(_c.Sales.Where(x => Counts(x) && x.PaymentId == 0))
                .Select(x => new Report { CreatedOn = x.Sale.CreatedOn, Username = x.Sale.Username, Product = x.Line.Product ?? "", Table = x.Sale.TableName, Price = x.Line.Price, Quantity = x.Line.Quantity })));
            R<SearchData, ReportList>("ReportSalesGroups", SalesGroups);
            R<SearchData, ProductInventoryList>("ProductInventoryListGet", Inventory);
        }

        /// <summary>
        /// Hourly buckets for up to 48 hours, else days starting at the day-start hour (key 46) of
        /// the session's local time.
        /// </summary>
        private ReportList SalesGroups(SearchData d)
        {
            var from = Utc(d.DateFrom);
            var to = Utc(d.DateTo);
            var hourly = (to - from).TotalHours <= 48;
            TimeSpan.TryParse(Opt((int)OptionType.StartHour), out var startHour);
            var shift = TimeSpan.FromHours(_s.GMT) - startHour;
            Func<DateTime, DateTime> bucket = t => DateTime.SpecifyKind(hourly ? t.Date.AddHours(t.Hour) : (t + shift).Date - shift, DateTimeKind.Utc);
            var groups = SaleLines(Counted(d)).GroupBy(x => bucket(x.Sale.CreatedOn)).ToDictionary(g => g.Key);
            var sales = Counted(d).GroupBy(x => bucket(x.CreatedOn)).ToDictionary(g => g.Key);
            var list = new ReportList();
            for (var b = bucket(from); b <= to; b = hourly ? b.AddHours(1) : b.AddDays(1))
            {
                var amount = sales.TryGetValue(b, out var s) ? s.Sum(x => x.Amount) : 0;
                var cost = groups.TryGetValue(b, out var g) ? g.Sum(x => x.Line.Quantity * x.Line.Cost) : 0;
                list.Add(new Report { Date = b, Amount = amount, Cost = cost, Profit = amount - cost, Nr = s?.Count() ?? 0 });
            }

            return list;
        }

        /// <summary>
        /// Stock card: stock now, stock at DateFrom (now, less supplies since, plus what sales
        /// since took), and the period's sales and supplies with their average price.
        /// </summary>
        private ProductInventoryList Inventory(SearchData d)
        {
            var from = Utc(d.DateFrom);
            var moved = new Dictionary<int, decimal>();
            foreach (var x in SaleLines(_c.Sales.Where(s => Counts(s) && s.CreatedOn >= from)))
            {
                foreach (var pair in Expand(x.Line.ProductId, x.Line.Quantity))
                {
                    moved.TryGetValue(pair.Key, out var sum);
                    moved[pair.Key] = sum + pair.Value;
                }
            }

            var supplies = _c.Supplies.ToDictionary(x => x.SupplyId);
            foreach (var l in _c.SupplyDetails.Where(x => supplies[x.SupplyId].CreatedOn >= from))
            {
                moved.TryGetValue(l.ProductId, out var sum);
                moved[l.ProductId] = sum - l.Quantity;
            }

            var sold = SaleLines(Counted(d)).GroupBy(x => x.Line.ProductId).ToDictionary(g => g.Key, g => g.Select(x => x.Line).ToList());
            var supplied = _c.SupplyDetails.Where(x => In(supplies[x.SupplyId].CreatedOn, d)).GroupBy(x => x.ProductId).ToDictionary(g => g.Key, g => g.ToList());
            var list = new ProductInventoryList();
            foreach (var p in Live().Where(x => d.UserId == 0 || x.ProductId == d.UserId))
            {
                moved.TryGetValue(p.ProductId, out var change);
                var qs = sold.TryGetValue(p.ProductId, out var s) ? s.Sum(x => x.Quantity) : 0;
                var qp = supplied.TryGetValue(p.ProductId, out var u) ? u.Sum(x => x.Quantity) : 0;
                list.Add(new ProductInventory
                {
                    ProductId = p.ProductId,
                    StockToday = new ProductStock { Stock = p.Stock },
                    StockDate = new ProductStock { Stock = p.Stock + change },
                    Sales = s == null ? null : new SaleDetail { ProductId = p.ProductId, Product = p.Name, Quantity = qs, Price = qs == 0 ? 0 : s.Sum(x => x.Quantity * x.Price) / qs },
                    Supplies = u == null ? null : new SupplyDetail { ProductId = p.ProductId, Quantity = qp, Price = qp == 0 ? 0 : u.Sum(x => x.Quantity * x.Price) / qp },
                });
            }

            return list;
        }

        #endregion
    }
}
