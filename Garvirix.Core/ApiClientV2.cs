/*
 * Wraps a JSON-over-HTTP server API in static methods that the rest of the program calls to read
 * and change its data. Init stores the URL and company id, builds the shared HttpClient, opens a
 * session and, for a positive company id, loads the company and its currency; every later call
 * depends on that state. Each public method packs its argument into a JsonRequest with a server
 * method name. GetResponse posts that request with company, session and method headers, checks the
 * status and logs the exchange. The method then deserializes a JsonResponseV2 envelope and returns
 * its Data, while server errors surface as exceptions rather than return values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using Garvirix.Common;
using Garvirix.Domain;

namespace Garvirix
{
    /// <summary>
    /// All state lives in static members, so the whole process shares one URL, company, session and
    /// HTTP client, and calling Init again replaces them for every caller.
    /// </summary>
    public class ApiClientV2
    {
        /// <summary>
        /// Created by Init with a 10-second timeout; a request made before Init has run finds it
        /// null.
        /// </summary>
        private static HttpClient _httpClient;
        /// <summary>
        /// The current server session. Its SessionId goes into the session header of every request;
        /// while this field is null, as it is during SessionCreate, the header carries an empty
        /// string instead.
        /// </summary>
        private static Session    _session;
        /// <summary>
        /// The absolute endpoint every request is posted to. Each request sets this as an absolute
        /// RequestUri, so the client's BaseAddress is not used to build the address.
        /// </summary>
        private static string     _apiUrl;
        /// <summary>
        /// Sent in the company header on every request and as the bare payload of the company-wide
        /// list getters, so those getters return data for the company given to Init.
        /// </summary>
        private static int        _companyId;

        /// <summary>
        /// Set only by Init, when the session is valid and the company id is positive. CompanyGet,
        /// CompanyUpdate and the other company calls return a fresh Company without storing it
        /// here.
        /// </summary>
        public static Company Company { get; private set; }

        /// <summary>
        /// Set through CurrencySet, either from the loaded company's currency in Init or directly
        /// by CompanyUpdateCurrency.
        /// </summary>
        public static Currency Currency { get; private set; }

        /// <summary>
        /// Returns true when the server issued a session with a non-empty id. A company id of zero
        /// or below still returns true on a valid session, but Company and Currency then keep their
        /// previous values. Exceptions from the HTTP call or from JSON parsing propagate out of
        /// Init rather than producing false.
        /// </summary>
        public static bool Init(string apiUrl, int companyId)
        {
            _apiUrl    = apiUrl;
            _companyId = companyId;

            // The timeout applies to every request GetResponse sends, because all of them share
            // this one client.
            _httpClient = new HttpClient
            {
                BaseAddress = new Uri(apiUrl),
                Timeout = TimeSpan.FromSeconds(10),
            };

            // SessionCreate clears _session and returns the server's session without storing it,
            // so this assignment is what makes later requests carry the new session id.
            _session = SessionCreate(companyId);

            // The && stops before SessionId is read when the server returned no session.
            var isSessionValid = _session != null && _session.SessionId.Length > 0;

            // This runs after _session has been assigned, so CompanyGet already sends the new
            // session in its header.
            if (isSessionValid && companyId > 0)
            {
                Company = CompanyGet(companyId);
                // The currency id is taken from the server's company record, not from any
                // argument.
                CurrencySet(Company.CurrencyId);
            }

            return isSessionValid;
        }

        /// <summary>
        /// Looks the currency up in CurrencyCache, not through a server call like CurrencyGet.
        /// </summary>
        private static void CurrencySet(int currencyId)
        {
            Currency = CurrencyCache.Get(currencyId);
        }

        /// <summary>
        /// Sends one request synchronously and returns the raw response body; callers deserialize
        /// the envelope themselves. Only an HTTP 200 returns normally. A 500 becomes a POSException
        /// carrying the server's error type and message, and any other status becomes a plain
        /// Exception. On success the request text, the response text and the elapsed milliseconds
        /// are written to the API log.
        /// </summary>
        private static string GetResponse(JsonRequest request)
        {
            var logText = new StringBuilder();
            Stopwatch stopwatch = Stopwatch.StartNew();
            var responseJson = default(string);
            
            try
            {
                // Serializes by the runtime type of Data, so anonymous objects and boxed values
                // come out with their real shape. For example, an int id of 42 becomes the body
                // 42, and an empty string becomes an empty JSON string. Data must not be null,
                // because GetType is called on it. With null options, property names keep their C#
                // spelling.
                var requestJson = JsonSerializer.Serialize(request.Data, request.Data.GetType(), null);

                var requestData = new StringContent(requestJson, Encoding.UTF8, "application/json");
                // Every call posts to the same base URL, and the server tells operations apart
                // only by the X-garvirix-method header.
                var message = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(_apiUrl),
                    Content = requestData
                };

                // These three headers are the only place the company, session and operation are
                // sent; the body carries just the payload.
                message.Headers.Add("X-garvirix-company", _companyId.ToString());
                message.Headers.Add("X-garvirix-session", _session != null ? _session.SessionId : "");
                message.Headers.Add("X-garvirix-method", request.Method);

                // Blocks on the task with .Result, so the calling thread waits up to the 10-second
                // timeout. Failures such as a timeout or a refused connection arrive wrapped in an
                // AggregateException.
                var response = _httpClient.SendAsync(message).Result;

                logText.AppendLine("Request Data: ");
                // The request bodies of UserLogin and UserUpdatePassword are logged as *** so that
                // credentials stay out of the log; their responses are still logged in full below.
                logText.AppendLine(request.Method == "UserLogin" || request.Method == "UserUpdatePassword" ? "***" : requestJson);
                // The body is read before the status checks, so it is both logged and available
                // for parsing the error on a 500.
                responseJson = response.Content.ReadAsStringAsync().Result;

                logText.AppendLine("Response: ");
                logText.AppendLine(responseJson);

                // A 500 is expected to carry a JsonResponseError body. It is parsed before the
                // generic status check so that the caller gets the server's own error type and
                // message.
                if (response.StatusCode == HttpStatusCode.InternalServerError)
                {
                    var error = JsonSerializer.Deserialize<JsonResponseError>(responseJson, null);
                    throw new POSException(error.ErrorType, error.Message);
                }
                
                // Every status other than 200 ends here, including other 2xx codes such as 204.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception("An unexpected error occurred!");
                }
            }
            catch (Exception ex)
            {
                logText.AppendLine("Error");
                logText.AppendLine(ex.StackTrace);
                throw;
            }

            stopwatch.Stop();
            logText.AppendLine("Execution Time: " + stopwatch.ElapsedMilliseconds + " ms");

            // Runs only after a 200 response, so each successful exchange produces one API log
            // entry with request, response and timing.
            Log.Custom("API", logText.ToString(), false);
            return responseJson;
        }

        public static Session Session
        {
            get { return _session; }
        }

        /// <summary>
        /// Opens a new session for the given company and returns it without storing it in _session;
        /// Init does the storing. The session carries the local clock's offset from UTC in whole
        /// hours.
        /// </summary>
        public static Session SessionCreate(int companyId)
        {
            var model = new Session { CompanyId = companyId, GMT = 0 };
            var date = DateTime.Now;
            var utc = date.ToUniversalTime();
            // Local time minus UTC gives the zone offset. At UTC+2 the difference is 2 hours, so
            // GMT is 2, and at UTC-5 it is -5. Hours drops the minutes, so a UTC+5:30 zone sends
            // 5.
            var diff = date - utc;
            model.GMT = diff.Hours;

            var reqData = new JsonRequest
            {
                Method    = "SessionCreate",
                Data      = model,
                SessionId = "",
            };

            // Clearing the session first makes GetResponse send an empty session header, so the
            // create request is not tied to the previous session. If the request then throws,
            // _session stays null.
            _session = null;

            // Default options match property names case-sensitively, so the envelope property in
            // the response JSON must be spelled exactly Data.
            return JsonSerializer.Deserialize<JsonResponseV2<Session>>(GetResponse(reqData), null).Data;
        }

        /// <summary>
        /// Expires the current session on the server by sending it back with an expiry one day in
        /// the past and PersonId set to 0. These changes are made on the _session object itself and
        /// remain there afterwards. The server's reply is not read. _session must be set, because
        /// its fields are written directly.
        /// </summary>
        public static void SessionDisable()
        {
            _session.ExpiresOn = DateTime.UtcNow.AddDays(-1);
            _session.PersonId = 0;

            var data = new JsonRequest
            {
                Method = "SessionUpdate",
                Data = _session
            };
            GetResponse(data);
        }

        /// <summary>
        /// Sends the current session and returns the server's version without storing it;
        /// SessionUpdateActive is the variant that replaces _session.
        /// </summary>
        public static Session SessionUpdate()
        {
            var response = GetResponse(new JsonRequest { Method = "SessionUpdate", Data = _session });
            return JsonSerializer.Deserialize<JsonResponseV2<Session>>(response, null).Data;
        }

        /// <summary>
        /// Replaces _session with whatever the server returns. A null Data therefore both returns
        /// false and leaves later requests with an empty session header.
        /// </summary>
        public static bool SessionUpdateActive()
        {
            _session = SessionUpdate();
            return _session != null;
        }

        /// <summary>
        /// Like every other list getter that takes no argument, this sends _companyId as the whole
        /// payload, so it returns data for the company given to Init.
        /// </summary>
        public static OptionList OptionListGet()
        {
            var response = GetResponse(new JsonRequest { Method = "OptionListGet", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<OptionList>>(response, null).Data;
        }

        public static Option OptionUpdate(Option opt)
        {
            var response = GetResponse(new JsonRequest { Method = "OptionUpdate", Data = opt });
            return JsonSerializer.Deserialize<JsonResponseV2<Option>>(response, null).Data;
        }

        /// <summary>
        /// The reply is deserialized only so that a body which does not parse as this envelope
        /// throws; its contents are dropped.
        /// </summary>
        public static void OptionUpdateList(OptionList list)
        {
            var response =GetResponse(new JsonRequest { Method = "OptionUpdateList", Data = list });
            _ = JsonSerializer.Deserialize<JsonResponseV2<OptionList>>(response, null);
        }

        public static TvshList TvshListGet()
        {
            var response = GetResponse(new JsonRequest { Method = "TvshListGet", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<TvshList>>(response, null).Data;
        }

        /// <summary>
        /// Sends the bare id as a JSON number and returns the server's bool from Data.
        /// </summary>
        public static bool TvshDelete(int tvshId)
        {
            var response = GetResponse(new JsonRequest { Method = "TvshDelete", Data = tvshId });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static Tvsh TvshUpdate(Tvsh tvsh)
        {
            var response = GetResponse(new JsonRequest { Method = "TvshUpdate", Data = tvsh });
            return JsonSerializer.Deserialize<JsonResponseV2<Tvsh>>(response, null).Data;
        }

        public static Tvsh TvshInsert(Tvsh tvsh)
        {
            var response = GetResponse(new JsonRequest { Method = "TvshInsert", Data = tvsh });
            return JsonSerializer.Deserialize<JsonResponseV2<Tvsh>>(response, null).Data;
        }

        public static TableList TableListGet()
        {
            var response = GetResponse(new JsonRequest { Method = "TableListGet", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<TableList>>(response, null).Data;
        }


        /// <summary>
        /// The table delete and update calls send the whole Table, where TvshDelete sends only an
        /// id. They return the server's bool rather than the stored record.
        /// </summary>
        public static bool TableDelete(Table table)
        {
            var response = GetResponse(new JsonRequest { Method = "TableDelete", Data = table });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static bool TableUpdateUser(Table table)
        {
            var response = GetResponse(new JsonRequest { Method = "TableUpdateUser", Data = table });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static bool TableUpdatePosition(Table table)
        {
            var response = GetResponse(new JsonRequest { Method = "TableUpdatePosition", Data = table });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static bool TableUpdate(Table table)
        {
            var response = GetResponse(new JsonRequest { Method = "TableUpdate", Data = table });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static Table TableInsert(Table table)
        {
            var response = GetResponse(new JsonRequest { Method = "TableInsert", Data = table });
            return JsonSerializer.Deserialize<JsonResponseV2<Table>>(response, null).Data;
        }

        public static UnitList UnitListGet()
        {
            var response = GetResponse(new JsonRequest { Method = "UnitListGet", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<UnitList>>(response, null).Data;
        }

        public static Unit UnitUpdate(Unit unit)
        {
            var response = GetResponse(new JsonRequest { Method = "UnitUpdate", Data = unit });
            return JsonSerializer.Deserialize<JsonResponseV2<Unit>>(response, null).Data;
        }

        public static Unit UnitInsert(Unit unit)
        {
            var response = GetResponse(new JsonRequest { Method = "UnitInsert", Data = unit });
            return JsonSerializer.Deserialize<JsonResponseV2<Unit>>(response, null).Data;
        }

        public static CategoryList CategoryListGet()
        {
            var response = GetResponse(new JsonRequest { Method = "CategoryListGet", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<CategoryList>>(response, null).Data;
        }

        public static Category CategoryInsert(Category category)
        {
            var response = GetResponse(new JsonRequest { Method = "CategoryInsert", Data = category });
            return JsonSerializer.Deserialize<JsonResponseV2<Category>>(response, null).Data;
        }

        public static Category CategoryUpdate(Category category)
        {
            var response = GetResponse(new JsonRequest { Method = "CategoryUpdate", Data = category });
            return JsonSerializer.Deserialize<JsonResponseV2<Category>>(response, null).Data;
        }

        /// <summary>
        /// The server method is named CategoryListGetByGroup, which differs from this method's
        /// name. With default options the enum is serialized as its underlying number, not its
        /// name.
        /// </summary>
        public static CategoryList CategoryListGetByGroupType(CategoryGroupType group)
        {
            var response = GetResponse(new JsonRequest { Method = "CategoryListGetByGroup", Data = group});
            return JsonSerializer.Deserialize<JsonResponseV2<CategoryList>>(response, null).Data;
        }

        public static PrinterList PrinterListGet()
        {
            var response = GetResponse(new JsonRequest { Method = "PrinterListGet", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<PrinterList>>(response, null).Data;
        }

        public static Printer PrinterInsert(Printer printer)
        {
            var response = GetResponse(new JsonRequest { Method = "PrinterInsert", Data = printer });
            return JsonSerializer.Deserialize<JsonResponseV2<Printer>>(response, null).Data;
        }

        public static Printer PrinterUpdate(Printer printer)
        {
            var response = GetResponse(new JsonRequest { Method = "PrinterUpdate", Data = printer });
            return JsonSerializer.Deserialize<JsonResponseV2<Printer>>(response, null).Data;
        }

        public static bool PrinterDelete(int printerId)
        {
            var response = GetResponse(new JsonRequest { Method = "PrinterDelete", Data = printerId});
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static ClientList ClientListGet()
        {
            var response = GetResponse(new JsonRequest { Method = "ClientListGet", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<ClientList>>(response, null).Data;
        }

        /// <summary>
        /// Sends the search text as a bare JSON string.
        /// </summary>
        public static ClientList ClientSearch(string name)
        {
            var response = GetResponse(new JsonRequest { Method = "ClientSearch", Data = name});
            return JsonSerializer.Deserialize<JsonResponseV2<ClientList>>(response, null).Data;
        }

        public static bool ClientDelete(int clientId)
        {
            var response = GetResponse(new JsonRequest { Method = "ClientDelete", Data = clientId });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        /// <summary>
        /// Returns the server's int from Data rather than a Client, unlike ClientInsert, which
        /// returns the stored record.
        /// </summary>
        public static int ClientUpdate(Client client)
        {
            var response = GetResponse(new JsonRequest { Method = "ClientUpdate", Data = client });
            return JsonSerializer.Deserialize<JsonResponseV2<int>>(response, null).Data;
        }

        public static Client ClientInsert(Client client)
        {
            var response = GetResponse(new JsonRequest { Method = "ClientInsert", Data = client });
            return JsonSerializer.Deserialize<JsonResponseV2<Client>>(response, null).Data;
        }

        public static UserList UserListGet()
        {
            var response = GetResponse(new JsonRequest { Method = "UserListGet", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<UserList>>(response, null).Data;
        }

        /// <summary>
        /// GetResponse replaces this request's body with *** in the API log; the reply is logged as
        /// received.
        /// </summary>
        public static User UserLogin(Login login)
        {
            var response = GetResponse(new JsonRequest { Method = "UserLogin", Data = login });
            return JsonSerializer.Deserialize<JsonResponseV2<User>>(response, null).Data;
        }

        public static bool UserUpdatePassword(User user)
        {
            var response = GetResponse(new JsonRequest { Method = "UserUpdatePassword", Data = user});
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static User UserUpdate(User user)
        {
            var response = GetResponse(new JsonRequest { Method = "UserUpdate", Data = user });
            return JsonSerializer.Deserialize<JsonResponseV2<User>>(response, null).Data;
        }

        /// <summary>
        /// Returns an int from Data instead of the inserted User.
        /// </summary>
        public static int UserInsert(User user)
        {
            var response = GetResponse(new JsonRequest { Method = "UserInsert", Data = user });
            return JsonSerializer.Deserialize<JsonResponseV2<int>>(response, null).Data;
        }

        public static UserList UserListGetActive()
        {
            var response = GetResponse(new JsonRequest { Method = "UserListGetActive", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<UserList>>(response, null).Data;
        }

        public static User UserUpdateBillNo(User user)
        {
            var response = GetResponse(new JsonRequest { Method = "UserUpdateBillNo", Data = user });
            return JsonSerializer.Deserialize<JsonResponseV2<User>>(response, null).Data;
        }

        public static ProductList ProductListGet()
        {
            var response = GetResponse(new JsonRequest { Method = "ProductListGet", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<ProductList>>(response, null).Data;
        }

        /// <summary>
        /// Sends an anonymous object. Because GetResponse serializes by runtime type with null
        /// options, the body has exactly the properties companyId and texts, spelled in that case.
        /// The server method is named ProductListGetActiveDiscount.
        /// </summary>
        public static ProductList ProductGetActiveDiscount(List<string> texts)
        {
            var request = new { companyId = _companyId, texts };
            var response = GetResponse(new JsonRequest { Method = "ProductListGetActiveDiscount", Data = request });
            return JsonSerializer.Deserialize<JsonResponseV2<ProductList>>(response, null).Data;
        }

        public static Product ProductGetDeletedUndeletedByName(string name)
        {
            var response = GetResponse(new JsonRequest { Method = "ProductGetDeletedUndeletedByName", Data = name });
            return JsonSerializer.Deserialize<JsonResponseV2<Product>>(response, null).Data;
        }

        public static Product ProductActivate(int productId)
        {
            var response = GetResponse(new JsonRequest { Method = "ProductActivate", Data = productId });
            return JsonSerializer.Deserialize<JsonResponseV2<Product>>(response, null).Data;
        }

        public static ProductList ProductListGetByCategory(int categoryId)
        {
            var response = GetResponse(new JsonRequest { Method = "ProductListGetByCategory", Data = categoryId});
            return JsonSerializer.Deserialize<JsonResponseV2<ProductList>>(response, null).Data;
        }

        /// <summary>
        /// A false Data comes back as false without an exception, while server errors still throw
        /// from GetResponse.
        /// </summary>
        public static bool ProductDelete(int productId)
        {
            var response = GetResponse(new JsonRequest { Method = "ProductDelete", Data = productId});
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static Product ProductUpdateStock(Product product)
        {
            var response = GetResponse(new JsonRequest { Method = "ProductUpdateStock", Data = product });
            return JsonSerializer.Deserialize<JsonResponseV2<Product>>(response, null).Data;
        }

        public static Product ProductUpdate(ProductFilter product)
        {
            var response = GetResponse(new JsonRequest { Method = "ProductUpdate", Data = product });
            return JsonSerializer.Deserialize<JsonResponseV2<Product>>(response, null).Data;
        }

        public static Product ProductInsert(ProductFilter product)
        {
            var response = GetResponse(new JsonRequest { Method = "ProductInsert", Data = product });
            return JsonSerializer.Deserialize<JsonResponseV2<Product>>(response, null).Data;
        }

        /// <summary>
        /// Sends the string "0" as the payload and returns nothing. The reply is deserialized only
        /// so that a malformed envelope throws.
        /// </summary>
        public static void ResetProductsCache()
        {
            var response = GetResponse(new JsonRequest { Method = "ResetProducts", Data = "0" });
            _ = JsonSerializer.Deserialize<JsonResponseV2<ProductList>>(response, null);
        }

        /// <summary>
        /// The server method is IngredientUpdateRate, without the Product prefix.
        /// </summary>
        public static ProductIngredient ProductIngredientUpdateRate(ProductIngredient ingredient)
        {
            var response = GetResponse(new JsonRequest { Method = "IngredientUpdateRate", Data = ingredient });
            return JsonSerializer.Deserialize<JsonResponseV2<ProductIngredient>>(response, null).Data;
        }

        public static bool ProductIngredientDelete(ProductIngredient ingredient)
        {
            var response = GetResponse(new JsonRequest { Method = "ProductIngredientDelete", Data = ingredient });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static ProductIngredientsList ProductIngredientListGet(int productId)
        {
            var response = GetResponse(new JsonRequest { Method = "ProductIngredientListGet", Data = productId });
            return JsonSerializer.Deserialize<JsonResponseV2<ProductIngredientsList>>(response, null).Data;
        }

        public static Supply SupplyInsert(Supply supply)
        {
            var response = GetResponse(new JsonRequest { Method = "SupplyInsert", Data = supply });
            return JsonSerializer.Deserialize<JsonResponseV2<Supply>>(response, null).Data;
        }

        /// <summary>
        /// Returns the same type as SupplyInsert, but sends a SupplyModel payload to the server
        /// method SupplyInsertNew.
        /// </summary>
        public static Supply SupplyInsertNew(SupplyModel supplyData)
        {
            var response = GetResponse(new JsonRequest { Method = "SupplyInsertNew", Data = supplyData });
            return JsonSerializer.Deserialize<JsonResponseV2<Supply>>(response, null).Data;
        }

        public static bool SupplyUpdate(Supply supply)
        {
            var response = GetResponse(new JsonRequest { Method = "SupplyUpdate", Data = supply });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static bool SupplyDelete(Supply supply)
        {
            var response = GetResponse(new JsonRequest { Method = "SupplyDelete", Data = supply });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static SupplyList SupplyListGet(SearchData searchData)
        {
            var response = GetResponse(new JsonRequest { Method = "SupplyListGet", Data = searchData });
            return JsonSerializer.Deserialize<JsonResponseV2<SupplyList>>(response, null).Data;
        }

        public static bool SupplyDetailsInsert(SupplyDetail supplyDetail)
        {
            var response = GetResponse(new JsonRequest { Method = "SupplyDetailsInsert", Data = supplyDetail});
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        /// <summary>
        /// Sends the supply id as a bare JSON number; the long type allows ids beyond the int
        /// range.
        /// </summary>
        public static SupplyDetailList SupplyDetailsListGet(long supplyId)
        {
            var response = GetResponse(new JsonRequest { Method = "SupplyDetailsListGet", Data = supplyId });
            return JsonSerializer.Deserialize<JsonResponseV2<SupplyDetailList>>(response, null).Data;
        }

        public static Expense ExpenseInsert(Expense expense)
        {
            var response = GetResponse(new JsonRequest { Method = "ExpenseInsert", Data = expense });
            return JsonSerializer.Deserialize<JsonResponseV2<Expense>>(response, null).Data;
        }

        public static Expense ExpenseUpdate(Expense expense)
        {
            var response = GetResponse(new JsonRequest { Method = "ExpenseUpdate", Data = expense });
            return JsonSerializer.Deserialize<JsonResponseV2<Expense>>(response, null).Data;
        }

        public static bool ExpenseDelete(int expenseId)
        {
            var response = GetResponse(new JsonRequest { Method = "ExpenseDelete", Data = expenseId });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static Expense ExpenseGet(int expenseId)
        {
            var response = GetResponse(new JsonRequest { Method = "ExpenseGet", Data = expenseId });
            return JsonSerializer.Deserialize<JsonResponseV2<Expense>>(response, null).Data;
        }

        public static ExpenseList ExpensesListGet(SearchData interval)
        {
            var response = GetResponse(new JsonRequest { Method = "ExpensesListGet", Data = interval });
            return JsonSerializer.Deserialize<JsonResponseV2<ExpenseList>>(response, null).Data;
        }

        /// <summary>
        /// Sends the given id rather than _companyId and does not update the Company property; Init
        /// assigns the result itself.
        /// </summary>
        public static Company CompanyGet(int companyId)
        {
            var response = GetResponse(new JsonRequest { Method = "CompanyGet", Data = companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<Company>>(response, null).Data;
        }

        public static Company CompanyInsert(CompanyInsertRequest insertRequest)
        {
            var response = GetResponse(new JsonRequest { Method = "CompanyInsert", Data = insertRequest });
            return JsonSerializer.Deserialize<JsonResponseV2<Company>>(response, null).Data;
        }

        /// <summary>
        /// Sends an empty string as the payload to the server method CompaniesListGet, which is
        /// spelled with the plural.
        /// </summary>
        public static CompanyList CompanyListGet()
        {
            var json = GetResponse(new JsonRequest { Method = "CompaniesListGet", Data = "" });
            return JsonSerializer.Deserialize<JsonResponseV2<CompanyList>>(json, null).Data;
        }

        public static Company CompanyUpdate(Company company)
        {
            var response = GetResponse(new JsonRequest { Method = "CompanyUpdate", Data = company });
            return JsonSerializer.Deserialize<JsonResponseV2<Company>>(response, null).Data;
        }

        /// <summary>
        /// Sets the local Currency from CurrencyCache before the server call, so Currency already
        /// reflects the new id even if the request then throws. The byte id widens to int for
        /// CurrencySet. The returned Company is not stored in the Company property.
        /// </summary>
        public static Company CompanyUpdateCurrency(byte currencyId)
        {
            CurrencySet(currencyId);

            var response = GetResponse(new JsonRequest { Method = "CompanyUpdateCurrency", Data = currencyId });
            return JsonSerializer.Deserialize<JsonResponseV2<Company>>(response, null).Data;
        }

        public static Company CompanyUpdateLanguage(byte langId)
        {
            var response = GetResponse(new JsonRequest { Method = "CompanyUpdateLanguage", Data = langId });
            return JsonSerializer.Deserialize<JsonResponseV2<Company>>(response, null).Data;
        }

        /// <summary>
        /// Returns the same type as CompanyGet, but always asks for the company given to Init,
        /// through a different server method.
        /// </summary>
        public static Company CompanyGetById()
        {
            var response = GetResponse(new JsonRequest { Method = "CompanyGetById", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<Company>>(response, null).Data;
        }

        public static Sale SaleGet(long saleId)
        {
            var response = GetResponse(new JsonRequest { Method = "SaleGet", Data = saleId });
            return JsonSerializer.Deserialize<JsonResponseV2<Sale>>(response, null).Data;
        }

        public static Sale SaleGetByTable(Sale sale)
        {
            var response = GetResponse(new JsonRequest { Method = "SaleGetByTable", Data = sale });
            return JsonSerializer.Deserialize<JsonResponseV2<Sale>>(response, null).Data;
        }

        public static Sale SaleInsert(SaleFilter sale)
        {
            var response = GetResponse(new JsonRequest { Method = "SaleInsert", Data = sale });
            return JsonSerializer.Deserialize<JsonResponseV2<Sale>>(response, null).Data;
        }

        public static Sale SaleInsertOrUpdate(SaleFilter sale)
        {
            var response = GetResponse(new JsonRequest { Method = "SaleInsertOrUpdate", Data = sale });
            return JsonSerializer.Deserialize<JsonResponseV2<Sale>>(response, null).Data;
        }

        public static Sale SaleUpdate(SaleFilter sale)
        {
            var response = GetResponse(new JsonRequest { Method = "SaleUpdate", Data = sale });
            return JsonSerializer.Deserialize<JsonResponseV2<Sale>>(response, null).Data;
        }

        public static Sale SaleDetailsUpdateQuantity(SaleFilter sale)
        {
            var response = GetResponse(new JsonRequest { Method = "SaleDetailsUpdateQuantity", Data = sale });
            return JsonSerializer.Deserialize<JsonResponseV2<Sale>>(response, null).Data;
        }

        public static bool SaleDelete(Sale sale)
        {
            var response = GetResponse(new JsonRequest { Method = "SaleDelete", Data = sale });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        /// <summary>
        /// Sends only the sale id, where SaleDelete sends the whole Sale; both return the server's
        /// bool.
        /// </summary>
        public static bool SaleRemove(long saleId)
        {
            var response = GetResponse(new JsonRequest { Method = "SaleRemove", Data = saleId });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static SaleList SaleListGet(SearchData interval)
        {
            var response = GetResponse(new JsonRequest { Method = "SaleListGet", Data = interval });
            return JsonSerializer.Deserialize<JsonResponseV2<SaleList>>(response, null).Data;
        }

        /// <summary>
        /// The server method is SalePrintUpdate.
        /// </summary>
        public static SalePrint SalePrintUpdatePrinted(SalePrint salePrint)
        {
            var response = GetResponse(new JsonRequest { Method = "SalePrintUpdate", Data = salePrint });
            return JsonSerializer.Deserialize<JsonResponseV2<SalePrint>>(response, null).Data;
        }

        public static SalePrintList SalePrintListGetUnprinted()
        {
            var response = GetResponse(new JsonRequest { Method = "SalePrintListGetUnprinted", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<SalePrintList>>(response, null).Data;
        }

        public static SaleDetailList SaleDetailListGet(long saleId)
        {
            var response = GetResponse(new JsonRequest { Method = "SaleDetailListGet", Data = saleId });
            return JsonSerializer.Deserialize<JsonResponseV2<SaleDetailList>>(response, null).Data;
        }

        public static bool SaleDetailDelete(long saleDetailId)
        {
            var response = GetResponse(new JsonRequest { Method = "SaleDetailDelete", Data = saleDetailId });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        /// <summary>
        /// Obsolete makes the compiler warn at each call site; the request is still sent as usual.
        /// </summary>
        [Obsolete]
        public static Sale SaleUpdateStatusNew(Sale sale)
        {
            var response = GetResponse(new JsonRequest { Method = "SaleUpdateStatusNew", Data = sale });
            return JsonSerializer.Deserialize<JsonResponseV2<Sale>>(response, null).Data;
        }

        [Obsolete]
        public static bool SaleUpdateStatus(Sale sale)
        {
            var response = GetResponse(new JsonRequest { Method = "SaleUpdateStatus", Data = sale });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static Sale SaleUpdateFiscalization(Sale sale)
        {
            var response = GetResponse(new JsonRequest { Method = "SaleUpdateFiscalization", Data = sale });
            return JsonSerializer.Deserialize<JsonResponseV2<Sale>>(response, null).Data;
        }

        /// <summary>
        /// Sends an empty string as the payload, so the company header is the only company
        /// information on this request.
        /// </summary>
        public static bool CleanDB()
        {
            var response = GetResponse(new JsonRequest { Method = "CleanDB", Data = "" });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        /// <summary>
        /// The server method is GetLogHistory, and the SearchData argument is the whole payload.
        /// </summary>
        public static LogDbList LogListGet(SearchData interval)
        {
            var response = GetResponse(new JsonRequest { Method = "GetLogHistory", Data = interval });
            return JsonSerializer.Deserialize<JsonResponseV2<LogDbList>>(response, null).Data;
        }

        /// <summary>
        /// The server method is ReportSalesGroups.
        /// </summary>
        public static ReportList ReportListStatisticGroup(SearchData interval)
        {
            var response = GetResponse(new JsonRequest { Method = "ReportSalesGroups", Data = interval });
            return JsonSerializer.Deserialize<JsonResponseV2<ReportList>>(response, null).Data;
        }

        /// <summary>
        /// Takes no interval, unlike the other report calls, and sends only _companyId.
        /// </summary>
        public static ReportList ReportListGetTurnetEHapura()
        {
            var response = GetResponse(new JsonRequest { Method = "ReportListGetTurnetEHapura", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<ReportList>>(response, null).Data;
        }

        public static ReportList ReportListProductsSales(SearchData interval)
        {
            var response = GetResponse(new JsonRequest { Method = "ReportListProductsSales", Data = interval });
            return JsonSerializer.Deserialize<JsonResponseV2<ReportList>>(response, null).Data;
        }

        public static ReportList ReportListPaymentsSales(SearchData interval)
        {
            var response = GetResponse(new JsonRequest { Method = "ReportListPaymentsSales", Data = interval });
            return JsonSerializer.Deserialize<JsonResponseV2<ReportList>>(response, null).Data;
        }

        public static ReportList ReportListPaymentsProducts(SearchData interval)
        {
            var response = GetResponse(new JsonRequest { Method = "ReportListPaymentsProducts", Data = interval });
            return JsonSerializer.Deserialize<JsonResponseV2<ReportList>>(response, null).Data;
        }

        public static ReportList ReportListProfit(SearchData interval)
        {
            var response = GetResponse(new JsonRequest { Method = "ReportListProfit", Data = interval });
            return JsonSerializer.Deserialize<JsonResponseV2<ReportList>>(response, null).Data;
        }

        public static ProductInventoryList ProductInventoryListGet(SearchData interval)
        {
            var response = GetResponse(new JsonRequest { Method = "ProductInventoryListGet", Data = interval });
            return JsonSerializer.Deserialize<JsonResponseV2<ProductInventoryList>>(response, null).Data;
        }

        public static PaymentDetailList PaymentDetailListGet(long paymentId)
        {
            var response = GetResponse(new JsonRequest { Method = "PaymentDetailListGet", Data = paymentId });
            return JsonSerializer.Deserialize<JsonResponseV2<PaymentDetailList>>(response, null).Data;
        }

        public static PaymentList PaymentListGetByUser(SearchData interval)
        {
            var response = GetResponse(new JsonRequest { Method = "PaymentListGetByUser", Data = interval });
            return JsonSerializer.Deserialize<JsonResponseV2<PaymentList>>(response, null).Data;
        }

        public static Payment PaymentCloseShift(Payment payment)
        {
            var response = GetResponse(new JsonRequest { Method = "PaymentCloseShift", Data = payment });
            return JsonSerializer.Deserialize<JsonResponseV2<Payment>>(response, null).Data;
        }

        public static PaymentList PaymentListGetUnPrinted()
        {
            var response = GetResponse(new JsonRequest { Method = "PaymentListGetUnPrinted", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<PaymentList>>(response, null).Data;
        }

        public static bool PaymentUpdatePrinted(Payment payment)
        {
            var response = GetResponse(new JsonRequest { Method = "PaymentUpdatePrinted", Data = payment });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static bool CancelShiftLock(int userId)
        {
            var response = GetResponse(new JsonRequest { Method = "CancelShiftLock", Data = userId });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static PriceCategory PriceCategoryInsert(PriceCategory priceCategory)
        {
            var response = GetResponse(new JsonRequest { Method = "PriceCategoryInsert", Data = priceCategory });
            return JsonSerializer.Deserialize<JsonResponseV2<PriceCategory>>(response, null).Data;
        }

        public static PriceCategory PriceCategoryUpdate(PriceCategory priceCategory)
        {
            var response = GetResponse(new JsonRequest { Method = "PriceCategoryUpdate", Data = priceCategory });
            return JsonSerializer.Deserialize<JsonResponseV2<PriceCategory>>(response, null).Data;
        }

        public static bool PriceCategoryDelete(int priceCategoryId)
        {
            var response = GetResponse(new JsonRequest { Method = "PriceCategoryDelete", Data = priceCategoryId });
            return JsonSerializer.Deserialize<JsonResponseV2<bool>>(response, null).Data;
        }

        public static PriceCategoryList PriceCategoryGetAll()
        {
            var response = GetResponse(new JsonRequest { Method = "PriceCategoryGetAll", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<PriceCategoryList>>(response, null).Data;
        }

        /// <summary>
        /// Sends the price category id, not _companyId, as the payload.
        /// </summary>
        public static ProductPriceList ProductPriceListGet(int priceCategoryId)
        {
            var response = GetResponse(new JsonRequest { Method = "ProductPriceListGet", Data = priceCategoryId });
            return JsonSerializer.Deserialize<JsonResponseV2<ProductPriceList>>(response, null).Data;
        }

        public static ProductPrice ProductPriceUpdate(ProductPrice productPrice)
        {
            var response = GetResponse(new JsonRequest { Method = "ProductPriceUpdate", Data = productPrice });
            return JsonSerializer.Deserialize<JsonResponseV2<ProductPrice>>(response, null).Data;
        }

        public static ProductPriceList ProductPriceGetAll()
        {
            var response = GetResponse(new JsonRequest { Method = "ProductPriceGetAll", Data = _companyId });
            return JsonSerializer.Deserialize<JsonResponseV2<ProductPriceList>>(response, null).Data;
        }

        /// <summary>
        /// The server method name is lowercase testmodel; the model is sent and the server's copy
        /// is returned.
        /// </summary>
        public static TestModel TestModel(TestModel model)
        {
            var response = GetResponse(new JsonRequest { Method = "testmodel", Data = model });
            return JsonSerializer.Deserialize<JsonResponseV2<TestModel>>(response, null).Data;
        }

        #region Currency

        /// <summary>
        /// Fetches the currency from the server, separately from CurrencyCache, and does not change
        /// the Currency property.
        /// </summary>
        public static Currency CurrencyGet(byte currencyId)
        {
            var response = GetResponse(new JsonRequest { Method = "CurrencyGet", Data = currencyId });
            return JsonSerializer.Deserialize<JsonResponseV2<Currency>>(response, null).Data;
        }

        /// <summary>
        /// Sends an empty string as the payload, so the result does not depend on the company id
        /// given to Init beyond the company header.
        /// </summary>
        public static CurrencyList CurrencyListGet()
        {
            var response = GetResponse(new JsonRequest { Method = "CurrencyListGet", Data = "" });
            return JsonSerializer.Deserialize<JsonResponseV2<CurrencyList>>(response, null).Data;
        }

        #endregion
    }
}
