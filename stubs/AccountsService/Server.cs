// Stand-in for the fiscalization service that Accounts.SDK posts to (Accounts.SDK/ApiClient.cs),
// written for this project. It checks each request's key and hash, validates the data with the
// SDK's own rules, fiscalizes invoices and keeps synced products and cash registers in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Accounts.SDK;
using Accounts.SDK.Models.Common;
using Newtonsoft.Json;

namespace Accounts.Service
{
    public sealed class Server : IDisposable
    {
        private readonly int _port;
        private readonly AccountsConfig _account;
        private readonly DateTime _certificateExpiry;
        private readonly RSA _signingKey = new RSACryptoServiceProvider(2048);
        private readonly Dictionary<string, Invoice> _invoices = new Dictionary<string, Invoice>();
        private readonly List<InvoiceItem> _products = new List<InvoiceItem>();
        private readonly Dictionary<string, TcrSync> _tcrs = new Dictionary<string, TcrSync>();
        private HttpListener _listener;

        private Server(int port, AccountsConfig account, DateTime certificateExpiry)
        {
            _port = port;
            _account = account;
            _certificateExpiry = certificateExpiry;
        }

        /// <summary>
        /// Listens on http://127.0.0.1:port/ for the one account given (ApiKey, ApiSecret, NIPT,
        /// BusinessUnitCode, SoftCode, InvoiceCheckUrl, DateFormat).
        /// </summary>
        public static Server Start(int port, AccountsConfig account, DateTime certificateExpiry)
        {
            var server = new Server(port, account, certificateExpiry);
            server.Open();
            return server;
        }

        /// <summary>
        /// Listens again after Stop, keeping what was recorded.
        /// </summary>
        public void Open()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{_port}/");
            listener.Start();
            _listener = listener;
            new Thread(() => Serve(listener)) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener?.Close();
            _listener = null;
        }

        public void Dispose()
        {
            Stop();
        }

        private void Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Handle(context);
            }
        }

        private void Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }

            object reply;
            ResponseStatusCode status;
            try
            {
                switch (path)
                {
                    case "/api/v2/certificate-expiration":
                        reply = Answer<CertificateExpiration>(body, CheckCertificate, out status);
                        break;
                    case "/api/v2/fiscalize-invoice":
                        reply = Answer<Invoice>(body, Fiscalize, out status);
                        break;
                    case "/api/v2/sync-products":
                        reply = Answer<ProductsSync>(body, SyncProducts, out status);
                        break;
                    case "/api/v2/sync-tcr":
                        reply = Answer<TcrSync>(body, SyncTcr, out status);
                        break;
                    default:
                        status = ResponseStatusCode.FailedParse;
                        reply = new Response<Session>(status, "Adrese e panjohur: " + path);
                        break;
                }
            }
            catch (Exception ex)
            {
                status = ResponseStatusCode.Failed;
                reply = new Response<Session>(status, ex.Message);
            }
            Console.WriteLine($"{DateTime.Now:HH:mm:ss} {path} -> {status}");

            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
            try
            {
                context.Response.StatusCode = status == ResponseStatusCode.Success ? 200 : 400;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks in the service's order: parse, ApiKey, hash, Validate, then the job itself.
        /// </summary>
        private Response<T> Answer<T>(string body, Func<T, Response<T>> job, out ResponseStatusCode status) where T : IData
        {
            Response<T> response;
            ApiRequest<T> request = null;
            try
            {
                request = JsonConvert.DeserializeObject<ApiRequest<T>>(body);
            }
            catch (JsonException)
            {
            }

            if (request?.Header == null || request.Data == null || string.IsNullOrEmpty(request.Hash))
            {
                response = new Response<T>(ResponseStatusCode.FailedParse, "Kerkesa duhet te kete Header, Data dhe Hash");
            }
            else
            {
                try
                {
                    if (request.Header.ApiKey != _account.ApiKey)
                    {
                        throw new NotAuthorizedException();
                    }
                    if (Hashing.CalculateHash(request, _account.ApiKey, _account.ApiSecret) != request.Hash)
                    {
                        throw new InvalidHashException();
                    }
                    request.Data.Validate();
                    response = job(request.Data);
                }
                catch (AccountsException ex)
                {
                    response = new Response<T>(ex.Code, ex.Message);
                }
            }
            status = response.Status;
            return response;
        }

        private Response<CertificateExpiration> CheckCertificate(CertificateExpiration request)
        {
            string date = _certificateExpiry.ToString("dd/MM/yyyy");
            double daysLeft = (_certificateExpiry - DateTime.Now).TotalDays;
            if (daysLeft > 30)
            {
                return new Response<CertificateExpiration>(ResponseStatusCode.Success, new CertificateExpiration { Message = date });
            }
            return new Response<CertificateExpiration>(ResponseStatusCode.Failed,
                daysLeft < 0 ? "Certifikata ka skaduar me " + date : "Certifikata skadon me " + date);
        }

        /// <summary>
        /// The same invoice sent again (TCR, bill number, year) gets the numbers it got the first
        /// time, so an offline retry does not fiscalize twice.
        /// </summary>
        private Response<Invoice> Fiscalize(Invoice invoice)
        {
            string key = invoice.TCRCode + "|" + invoice.BillNo + "|" + invoice.CreatedOn.Year;
            if (_invoices.TryGetValue(key, out Invoice stored))
            {
                invoice.NSLF = stored.NSLF;
                invoice.NIVF = stored.NIVF;
                invoice.QrCodeUrl = stored.QrCodeUrl;
                return new Response<Invoice>(ResponseStatusCode.Success, invoice);
            }

            invoice.NSLF = GenerateIIC(invoice);
            invoice.NIVF = Guid.NewGuid().ToString();
            invoice.QrCodeUrl = _account.InvoiceCheckUrl + "?iic=" + invoice.NSLF +
                                "&tin=" + _account.NIPT +
                                "&crtd=" + invoice.CreatedOn.ToLocalTime().ToString(_account.DateFormat) +
                                string.Format("&ord={0}", invoice.BillNo) +
                                "&bu=" + _account.BusinessUnitCode +
                                "&cr=" + invoice.TCRCode +
                                "&sw=" + _account.SoftCode +
                                string.Format("&prc={0:0.00}", invoice.TotalAmount);
            _invoices[key] = invoice;
            if (!string.IsNullOrEmpty(invoice.TCRCode))
            {
                SyncTcr(new TcrSync { TcrCode = invoice.TCRCode, OperatorCode = invoice.OperatorCode, BillNo = invoice.BillNo });
            }
            return new Response<Invoice>(ResponseStatusCode.Success, invoice);
        }

        /// <summary>
        /// NSLF: MD5 (upper-case hex) of the hex RSA-SHA256 signature of
        /// NIPT|CreatedOn|BillNo|BusinessUnitCode|TCRCode|SoftCode|total, as the SDK builds it offline.
        /// </summary>
        private string GenerateIIC(Invoice invoice)
        {
            string text = $"{_account.NIPT}|{invoice.CreatedOn}|{invoice.BillNo}|{_account.BusinessUnitCode}|" +
                $"{invoice.TCRCode}|{_account.SoftCode}|{string.Format("{0:0.00}", invoice.TotalAmount)}";
            byte[] signature = _signingKey.SignData(Encoding.ASCII.GetBytes(text), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            string hex = BitConverter.ToString(signature).Replace("-", string.Empty);
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.ASCII.GetBytes(hex))).Replace("-", string.Empty);
            }
        }

        private Response<ProductsSync> SyncProducts(ProductsSync request)
        {
            foreach (InvoiceItem item in request.Products)
            {
                int i = _products.FindIndex(p => ProductKey(p) == ProductKey(item));
                if (i < 0)
                {
                    _products.Add(item);
                }
                else
                {
                    _products[i] = item;
                }
            }
            return new Response<ProductsSync>(ResponseStatusCode.Success, new ProductsSync { Products = new List<InvoiceItem>(_products) });
        }

        private static string ProductKey(InvoiceItem item)
        {
            return string.IsNullOrEmpty(item.ProductBarcode) ? item.ProductName : item.ProductBarcode;
        }

        private Response<TcrSync> SyncTcr(TcrSync request)
        {
            if (!_tcrs.TryGetValue(request.TcrCode, out TcrSync tcr))
            {
                tcr = new TcrSync { TcrCode = request.TcrCode };
                _tcrs[request.TcrCode] = tcr;
            }
            tcr.OperatorCode = request.OperatorCode;
            tcr.BillNo = Math.Max(tcr.BillNo, request.BillNo);
            return new Response<TcrSync>(ResponseStatusCode.Success,
                new TcrSync { TcrCode = tcr.TcrCode, OperatorCode = tcr.OperatorCode, BillNo = tcr.BillNo });
        }
    }
}
