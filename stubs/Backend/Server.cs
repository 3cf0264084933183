// Stand-in for the program's back-end server (the one ApiClientV2 talks to), written for this
// project: one POST URL on 127.0.0.1, the operation in X-garvirix-method, replies
// {"s":1,"d":...,"et":0} or HTTP 500 {"et":n,"ms":"..."}; data kept in memory and written to the
// data file after every change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;
using Garvirix.Domain;

namespace Garvirix.Backend
{
    /// <summary>
    /// A refusal the client shows through LanguageHelper.Get(ms): a Lang key or plain text.
    /// </summary>
    public class Refusal : Exception
    {
        public Refusal(string message) : base(message)
        {
        }
    }

    public partial class Server : IDisposable
    {
        private static readonly JsonSerializerOptions Json = new JsonSerializerOptions { Converters = { new TimeSpanConverter() } };

        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, Func<string, string>> _ops = new Dictionary<string, Func<string, string>>();
        private readonly object _lock = new object();
        private readonly string _dataFile;
        private readonly Db _db;

        // The request being served (requests are served one at a time under _lock).
        private Co _c;
        private Session _s;
        private int _cid;

        public static void Main(string[] args)
        {
            var port = 0;
            if (args.Length < 2 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("Usage: mono Backend.exe <port> <datafile>");
                Environment.Exit(2);
            }

            Start(port, args[1]);
            Console.WriteLine($"Backend listening on http://127.0.0.1:{port}/ (data: {Path.GetFullPath(args[1])})");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Loads the data file (or, when it does not exist yet, the embedded seed.json) and starts
        /// listening on 127.0.0.1:port. Stop or Dispose ends it.
        /// </summary>
        public static Server Start(int port, string dataFile)
        {
            var server = new Server(dataFile);
            server._listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            server._listener.Start();
            new Thread(server.Loop) { IsBackground = true }.Start();
            return server;
        }

        private Server(string dataFile)
        {
            _dataFile = dataFile;
            var exists = File.Exists(dataFile);
            _db = JsonSerializer.Deserialize<Db>(exists ? File.ReadAllText(dataFile) : Seed(), Json);
            if (!exists)
            {
                Save();
            }

            Register();
        }

        public static string Seed()
        {
            using (var stream = typeof(Server).Assembly.GetManifestResourceStream("Garvirix.Backend.seed.json"))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        public void Stop()
        {
            lock (_lock)
            {
                if (_listener.IsListening)
                {
                    _listener.Stop();
                    _listener.Close();
                }
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void Save()
        {
            var tmp = _dataFile + ".tmp";
            using (var stream = new FileStream(tmp, FileMode.Create, FileAccess.Write, FileShare.None, 1 << 16))
            using (var writer = new Utf8JsonWriter(stream))
            {
                JsonSerializer.Serialize(writer, _db, Json);
            }

            File.Copy(tmp, _dataFile, true);
            File.Delete(tmp);
        }

        private void Loop()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var status = 200;
            string reply;
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }

                var headers = context.Request.Headers;
                lock (_lock)
                {
                    reply = Dispatch(headers["X-garvirix-method"] ?? "", headers["X-garvirix-company"], headers["X-garvirix-session"] ?? "", body);
                }
            }
            catch (Exception ex)
            {
                status = 500;
                if (!(ex is Refusal))
                {
                    Console.Error.WriteLine(ex);
                }

                reply = JsonSerializer.Serialize(new JsonResponseError(0, ex is Refusal ? ex.Message : "ProblemPaparashikuar"));
            }

            try
            {
                var bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
            }
        }

        private string Dispatch(string method, string company, string session, string body)
        {
            if (!_ops.TryGetValue(method, out var op))
            {
                throw new Refusal("ProblemPaparashikuar");
            }

            int.TryParse(company, out _cid);
            _c = _db.Companies.Find(x => x.Company.CompanyId == _cid);
            _s = _db.Sessions.Find(x => x.SessionId == session);
            // Only these two run without a live session: SessionCreate opens one and SessionUpdate
            // answers null for a lapsed one.
            if (method != "SessionCreate" && method != "SessionUpdate")
            {
                if (_c == null || _s == null || _s.CompanyId != _cid || _s.ExpiresOn < DateTime.UtcNow)
                {
                    throw new Refusal("Sessioni");
                }

                _s.ExpiresOn = DateTime.UtcNow.AddHours(12);
            }

            return op(body);
        }

        /// <summary>
        /// Registers a read operation: the body is read as TI, the result sent as TO (its declared
        /// type, so the *Row fields stay on the server).
        /// </summary>
        private void R<TI, TO>(string name, Func<TI, TO> f, bool write = false)
        {
            _ops[name] = body =>
            {
                var result = f(JsonSerializer.Deserialize<TI>(body, Json));
                if (write)
                {
                    Save();
                }

                return JsonSerializer.Serialize(JsonResponseV2<TO>.Success(result), Json);
            };
        }

        /// <summary>
        /// Registers an operation that changes data: the data file is written after it.
        /// </summary>
        private void W<TI, TO>(string name, Func<TI, TO> f)
        {
            R(name, f, true);
        }
    }
}
