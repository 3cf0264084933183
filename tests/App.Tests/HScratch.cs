using System;
using System.Linq;
using System.Windows.Forms;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Forms;
using Xunit;
using Xunit.Abstractions;

namespace Garvirix.Tests
{
    [Collection("Backend")]
    public sealed class HScratch : IDisposable
    {
        private readonly BackendServer _server = new BackendServer();
        private readonly ITestOutputHelper _out;
        public HScratch(ITestOutputHelper o) { _out = o; Program.MessageBoxShow = (t, c, b, i) => { _out.WriteLine("MSG " + t); return DialogResult.Yes; }; }
        public void Dispose() { foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose(); MyUser.SetUser(null); _server.Dispose(); }

        [Fact]
        public void Sales()
        {
            var sw0 = System.Diagnostics.Stopwatch.StartNew();
            Application.ThreadException += (s, e) => _out.WriteLine("TE " + e.Exception);
            AppDomain.CurrentDomain.FirstChanceException += (s, e) => _out.WriteLine("FCE " + sw0.ElapsedMilliseconds + " " + e.Exception.GetType() + " " + e.Exception.Message + " " + e.Exception.StackTrace);
            var acc = new AccountsServer();
            foreach (var kv in new[] { (OptionType.APIUrl, acc.Url), (OptionType.APIKey, "test-key"), (OptionType.APISecret, "test-secret"), (OptionType.FiskalizimiQendror, "1"), (OptionType.ShitesiShikonFaturat, "1") })
                ApiClientV2.OptionUpdate(new Option { Type = kv.Item1, Value = kv.Item2 });
            OptionCache.Reset();
            MyUser.SetUser(_server.Login(BackendServer.CashierName, BackendServer.CashierPin));
            var sw = System.Diagnostics.Stopwatch.StartNew();
            var o = new FrmOrder(ApiClientV2.TableListGet()[0]);
            o.Show();
            _out.WriteLine("order shown " + o.IsDisposed);
            o.GetType().GetMethod("AddByBarcode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(o, new object[] { "5201234567890" });
            o.GetType().GetMethod("BtnFature_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });
            _out.WriteLine("order billed " + o.IsDisposed + " " + sw.ElapsedMilliseconds);
            var sales = ApiClientV2.SaleListGet(new SearchData { DateFrom = DateTime.UtcNow.AddHours(-1), DateTo = DateTime.UtcNow.AddHours(1) });
            _out.WriteLine("sale " + sales[0].Status + " " + sales[0].NSLF + " " + sales[0].NIVF);
            var mu = new FrmMainUser(); mu.Show();
            mu.GetType().GetMethod("BtnCurrentPayments_ItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(mu, new object[] { null, null });
            var f = new FrmSales();
            f.Show();
            _out.WriteLine("disposed " + f.IsDisposed);
            var m = new FrmMainUser();
            m.Show();
            _out.WriteLine("main disposed " + m.IsDisposed);
        }
    }
}
