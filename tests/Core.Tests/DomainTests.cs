/*
 * Tests the option and product caches, table state, rounding and sale status names against an
 * in-process HTTP listener that plays the back end. EnvelopeServer answers every request with a
 * fixed envelope whose payload is chosen by the method header, and it counts requests per method,
 * so tests can see how often a cache went to the server. DomainTests creates one server per test
 * and seeds the session, option and product replies. It initialises the static ApiClientV2 against
 * that server and resets both caches before and after each test, so no cached list carries over
 * between tests.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Garvirix;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// Answers every ApiClientV2 call with the {s,d,et} envelope; "d" is the JSON set for the
    /// method named in the X-garvirix-method header. Counts the calls per method.
    /// </summary>
    internal sealed class EnvelopeServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        public readonly ConcurrentDictionary<string, string> Data = new ConcurrentDictionary<string, string>();
        public readonly ConcurrentDictionary<string, int> Calls = new ConcurrentDictionary<string, int>();
        public string Url { get; }

        public EnvelopeServer()
        {
            // Binding to port 0 lets the operating system pick a free loopback port, and the probe
            // is stopped at once so HttpListener can take that port under its URL prefix.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // Requests are served on a background thread, so the constructor returns right away
            // and the thread cannot keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = _listener.GetContext();
                }
                catch (Exception)
                {
                    // GetContext throws once Dispose closes the listener, and returning here ends
                    // the serving thread.
                    return;
                }
                using (var reader = new StreamReader(ctx.Request.InputStream))
                {
                    // The request body is read to the end and discarded, because replies depend
                    // only on the method header.
                    reader.ReadToEnd();
                }
                var method = ctx.Request.Headers["X-garvirix-method"];
                Calls.AddOrUpdate(method, 1, (_, n) => n + 1);
                // With no reply set for the method, the payload is the JSON literal null, giving
                // {"s":1,"d":null,"et":0}.
                var body = Encoding.UTF8.GetBytes("{\"s\":1,\"d\":" + (Data.TryGetValue(method, out var d) ? d : "null") + ",\"et\":0}");
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        public int CallsOf(string method)
        {
            return Calls.TryGetValue(method, out var n) ? n : 0;
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }

    [Collection("ApiClientV2")]
    public class DomainTests : IDisposable
    {
        private readonly EnvelopeServer _server = new EnvelopeServer();

        public DomainTests()
        {
            _server.Data["SessionCreate"] = "{\"SessionId\":\"s1\",\"CompanyId\":0}";
            _server.Data["OptionListGet"] = "[{\"Type\":1,\"Value\":\"Bar\"},{\"Type\":8,\"Value\":\"1\"},{\"Type\":9,\"Value\":\"true\"},{\"Type\":10,\"Value\":\"True\"},{\"Type\":13,\"Value\":\"0\"}]";
            _server.Data["ProductListGet"] = "[{\"ProductId\":7,\"Name\":\"Kafe\",\"Price\":1.5,\"IsForSale\":true}]";
            // Init needs the SessionCreate reply, so the replies are filled in before it, and the
            // resets that follow drop anything an earlier test cached.
            Assert.True(ApiClientV2.Init(_server.Url, 0));
            OptionCache.Reset();
            ProductCache.Reset();
        }

        public void Dispose()
        {
            OptionCache.Reset();
            ProductCache.Reset();
            _server.Dispose();
        }

        [Fact]
        public void Caches_FetchOnceUntilReset()
        {
            Assert.Equal("Bar", OptionCache.GetValue(OptionType.Subjekti));
            Assert.Equal("Kafe", ProductCache.GetName(7));
            OptionCache.GetValue(OptionType.MeSlogan);
            ProductCache.Get(7);
            Assert.Equal(1, _server.CallsOf("OptionListGet"));
            Assert.Equal(1, _server.CallsOf("ProductListGet"));

            _server.Data["OptionListGet"] = "[{\"Type\":1,\"Value\":\"Restorant\"}]";
            // The new reply is not seen yet because the options are still cached from the first
            // call.
            Assert.Equal("Bar", OptionCache.GetValue(OptionType.Subjekti));
            OptionCache.Reset();
            ProductCache.Reset();
            Assert.Equal("Restorant", OptionCache.GetValue(OptionType.Subjekti));
            ProductCache.Get(7);
            Assert.Equal(2, _server.CallsOf("OptionListGet"));
            Assert.Equal(2, _server.CallsOf("ProductListGet"));
        }

        [Fact]
        public void OptionCache_EmptyReply_ThrowsInsteadOfAskingAgain()
        {
            _server.Data["OptionListGet"] = "null";

            var lookup = Task.Run(() => OptionCache.GetValue(OptionType.Subjekti));

            // Racing the lookup against a 10 second delay turns a lookup that keeps asking the
            // server into a failed assertion instead of a hung test.
            Assert.Same(lookup, Task.WhenAny(lookup, Task.Delay(TimeSpan.FromSeconds(10))).Result);
            // The Task wraps the failure in an AggregateException, so the cache's own exception is
            // its InnerException.
            Assert.IsType<NullReferenceException>(lookup.Exception.InnerException);
            Assert.Equal(1, _server.CallsOf("OptionListGet"));
        }

        [Fact]
        public void ProductCache_HandsOutCopies()
        {
            var product = ProductCache.Get(7);
            // Changing the returned object must not reach the cache: a later Get still gives price
            // 1.5 and GetName still gives Kafe.
            product.Price = 99m;
            product.Name = "Tjeter";
            Assert.Equal(1.5m, ProductCache.Get(7).Price);
            Assert.Equal("Kafe", ProductCache.GetName(7));
            // Id 8 is not in the product reply, so Get returns null.
            Assert.Null(ProductCache.Get(8));
        }

        [Theory]
        [InlineData(OptionType.MeSlogan, true)]
        [InlineData(OptionType.MeFalenderim, true)]
        [InlineData(OptionType.MePrenotim, false)]
        [InlineData(OptionType.ShfaqKategorineKryesore, false)]
        public void OptionCache_GetBool_OnlyOneOrLowercaseTrue(OptionType type, bool expected)
        {
            // The option reply holds the values 1, true, True and 0, so each spelling gets
            // checked, and two of the four types are expected to read as true.
            Assert.Equal(expected, OptionCache.GetBool(type));
        }

        [Theory]
        [InlineData(0, false)]
        [InlineData(3, true)]
        public void Table_IsOpen_WhileAUserServesIt(int userId, bool expected)
        {
            Assert.Equal(expected, new Table { TableId = 1, UserId = userId }.IsOpen());
        }

        [Theory]
        [InlineData("2.345", "2.34")]
        [InlineData("2.355", "2.36")]
        [InlineData("-1.125", "-1.12")]
        [InlineData("1.0051", "1.01")]
        public void Tools_RoundTo2_RoundsHalfToEven(string value, string expected)
        {
            // Both sides are parsed with the invariant culture, so the decimal point reads the
            // same on any machine. Halves go to the even digit: 2.345 gives 2.34 and 2.355 gives
            // 2.36. 1.0051 lies above the half and rounds up to 1.01.
            Assert.Equal(decimal.Parse(expected, CultureInfo.InvariantCulture), Tools.RoundTo2(decimal.Parse(value, CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void SaleHelper_GetStatusName()
        {
            Assert.Equal(Lang.Sherbehet, SaleHelper.GetStatusName(SaleStatus.Porositur));
            Assert.Equal(Lang.Sherbehet, SaleHelper.GetStatusName(SaleStatus.Sherbehet));
            Assert.Equal(Lang.Ekzekutuar, SaleHelper.GetStatusName(SaleStatus.Ekzekutuar));
            Assert.Equal(Lang.Fshire, SaleHelper.GetStatusName(SaleStatus.Fshire));
            // Making sure the Fshire text is not empty keeps the line before from passing on two
            // empty strings, like the None case's result.
            Assert.False(string.IsNullOrEmpty(Lang.Fshire));
            Assert.Equal("", SaleHelper.GetStatusName(SaleStatus.None));
        }
    }
}
