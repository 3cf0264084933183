/*
 * Runs the API client end to end against the local back-end server that BackendServer starts in
 * this process, with a fresh data file for each test. Each test opens its own BackendServer in a
 * using block and logs in with a seeded user. It then drives sales, supplies or shift closing
 * through the static ApiClientV2 and reads the results back through the same client and the
 * caches. The class sits in the Backend collection, which BackendServer's collection definition
 * marks as non-parallel.
 */
using System;
using System.Linq;
using Garvirix.Domain;
using Xunit;

namespace Garvirix.Tests
{
    [Collection("Backend")]
    public class ApiClientV2Tests
    {
        [Theory]
        [InlineData(BackendServer.AdminPin, true)]
        [InlineData("9999", false)]
        public void UserLogin_ReturnsTheUserOnlyForTheRightPin(string pin, bool found)
        {
            using (var backend = new BackendServer())
            {
                var user = backend.Login(BackendServer.AdminName, pin);

                Assert.Equal(found, user != null);
                // The !found short-circuit keeps a null user from being dereferenced in the
                // wrong-PIN case, so only a found user must be an admin with a positive id.
                Assert.True(!found || (user.UserId > 0 && user.Username == BackendServer.AdminName && user.UserType == PersonType.Admin));
            }
        }

        [Fact]
        public void SaleSavedAndClosed_ShowsInProfitReportAndLowersStock()
        {
            using (var backend = new BackendServer())
            {
                var user = backend.Login(BackendServer.CashierName, BackendServer.CashierPin);
                var product = ProductCache.Get(1);
                var table = TableCache.GetAll()[0];

                var sale = ApiClientV2.SaleInsert(new SaleFilter
                {
                    Sale = new Sale { UserId = user.UserId, TableId = table.TableId, Status = SaleStatus.Porositur },
                    SaleDetailList = new SaleDetailList { new SaleDetail { ProductId = product.ProductId, Product = product.Name, Quantity = 2, Price = product.Price } },
                });
                ApiClientV2.SaleUpdate(new SaleFilter { Sale = new Sale { SaleId = sale.SaleId, Status = SaleStatus.Ekzekutuar } });

                // A window of one hour either side of now catches the sale just closed, and Single
                // throws unless the report returns exactly one row.
                var profit = ApiClientV2.ReportListProfit(new SearchData { DateFrom = DateTime.UtcNow.AddHours(-1), DateTo = DateTime.UtcNow.AddHours(1) }).Single();
                // Clearing the product cache makes the next Get fetch stock from the server, so
                // the lowered stock is seen instead of the value cached before the sale.
                ProductCache.Reset();
                Assert.Equal(SaleStatus.Ekzekutuar, ApiClientV2.SaleGet(sale.SaleId).Status);
                // product was read before the sale, so the expectations come from it: with a price
                // of 1.50, the two units give a sale amount of 3.00.
                Assert.Equal(2 * product.Price, profit.SaleAmount);
                Assert.Equal(2 * product.Cost, profit.Cost);
                Assert.Equal(product.Stock - 2, ProductCache.Get(product.ProductId).Stock);
            }
        }

        [Fact]
        public void SupplyInsertNew_RaisesStock()
        {
            using (var backend = new BackendServer())
            {
                var user = backend.Login(BackendServer.AdminName, BackendServer.AdminPin);
                var product = ProductCache.Get(2);

                var supply = ApiClientV2.SupplyInsertNew(new SupplyModel
                {
                    Supply = new Supply { UserId = user.UserId, CreatedOn = DateTime.UtcNow, Description = "" },
                    SupplyDetails = new SupplyDetailList { new SupplyDetail { ProductId = product.ProductId, Quantity = 10, Price = product.Cost } },
                });

                ProductCache.Reset();
                Assert.True(supply.SupplyId > 0);
                Assert.Equal(product.Stock + 10, ProductCache.Get(product.ProductId).Stock);
            }
        }

        [Fact]
        public void PaymentCloseShift_IsRefusedWhileASaleIsUnfinished()
        {
            using (var backend = new BackendServer())
            {
                var user = backend.Login(BackendServer.CashierName, BackendServer.CashierPin);
                ApiClientV2.SaleInsert(new SaleFilter
                {
                    Sale = new Sale { UserId = user.UserId, TableId = TableCache.GetAll()[0].TableId, Status = SaleStatus.Porositur },
                    SaleDetailList = new SaleDetailList { new SaleDetail { ProductId = 3, Quantity = 1, Price = 100 } },
                });

                var payment = ApiClientV2.PaymentCloseShift(new Payment { UserId = user.UserId, Printed = true });

                // A refused close shows as a returned payment with no assigned id, that is,
                // PaymentId 0.
                Assert.Equal(0, payment.PaymentId);
            }
        }
    }
}
