/*
 * Sends signed JSON requests to the accounts API and reads typed replies. Each public method
 * passes its model and an endpoint path to GetResponse. GetResponse wraps the model in an
 * ApiRequest whose header carries the API key, a new GUID and the current UTC time, then sets the
 * hash, posts the request and parses the reply as Response<R>. One HttpClient, built in the
 * constructor, serves every call.
 */
using Accounts.SDK.Models.Common;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace Accounts.SDK
{
    public class ApiClient
    {

        private readonly string _apiUrl;
        private readonly string _apiKey;
        private readonly string _apiSecret;
        private readonly HttpClient _httpClient;

        public ApiClient(string url, string key, string secret)
        {
            _apiUrl = url;
            _apiKey = key;
            _apiSecret = secret;
            // Relative paths such as /api/v2/sync-tcr resolve against this base address, so the
            // url must be absolute or new Uri throws.
            _httpClient = new HttpClient
            {
                BaseAddress = new Uri(_apiUrl)
            };
        }


        private Response<R> GetResponse<T,R>(string url, T data) where T : IData where R : IData
        {
            var request = new ApiRequest<T>
            {
                Header = new Header(_apiKey, Guid.NewGuid(), DateTime.UtcNow),
                Data = data
            };

            // The hash is set last because it is computed from the finished request, after Header
            // and Data are filled.
            request.Hash = Hashing.CalculateHash(request, _apiKey, _apiSecret);
            var json = JsonConvert.SerializeObject(request);
            var httpContent = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
            httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            // Blocks until the POST completes; the reply body is parsed whatever the HTTP status.
            var response = _httpClient.PostAsync(url, httpContent).Result;
            json = response.Content.ReadAsStringAsync().Result;
            return JsonConvert.DeserializeObject<Response<R>>(json);
        }


        public Response<CertificateExpiration> GetCertificateExpiration(CertificateExpiration request)
        {
            return GetResponse<CertificateExpiration,CertificateExpiration>(@"/api/v2/certificate-expiration", request);
        }

        public Response<Invoice> FiscalizeInvoice(Invoice request)
        {
            return GetResponse<Invoice, Invoice>(@"/api/v2/fiscalize-invoice", request);
        }

        public Response<ProductsSync> SyncProducts(ProductsSync request)
        {
            return GetResponse<ProductsSync, ProductsSync>(@"/api/v2/sync-products", request);
        }

        public Response<TcrSync> SyncCashRegister(TcrSync model)
        {
            return GetResponse<TcrSync, TcrSync>(@"/api/v2/sync-tcr", model);
        }
    }
}
