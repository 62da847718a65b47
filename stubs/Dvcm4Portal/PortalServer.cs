// Stand-in for the DVCM4 portal (the province's level-4 online public-service site) that
// Lormetec.Gplx.Dvcm4 talks to: POST {base}/mapi/login and POST {base}/mapi/g with JSON bodies.
// It keeps everything in memory and answers only from what earlier calls stored:
//   POST /admin/accounts   {"username","password"}   adds a portal account (login checks it)
//   POST /admin/{service}  [ {...}, ... ]            offers records for a download service
//                                                    (DongBoHoSoCapDoi, DongBoHoSoCapMoi)
//   GET  /admin/{service}                             what clients uploaded to a service
//                                                    (DongBoTrangThaiHoSo, DongBoKQSH)
//   POST /mapi/login  -> {"error_code":"0","result":"...","session":"<id>"} or error_code 101
//   POST /mapi/g      -> needs a session from login (else error_code -902); by "service":
//       DongBoHoSoCapDoi   offered records with maDonVi = donViXuLy and the date of ngayNhanHoSo
//                          within ngayNhan1..ngayNhan2 (yyyy-MM-dd)
//       DongBoHoSoCapMoi   offered records with maDonVi = donViXuLy and maKySatHach as asked
//       DongBoTrangThaiHoSo, DongBoKQSH   stores the "data" rows; message = rows stored
// Usage: mono Dvcm4Portal.exe [port]   (default 5080; listens on http://127.0.0.1:<port>/)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dvcm4Portal
{
    public sealed class PortalServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly object gate = new object();
        private readonly Dictionary<string, string> accounts = new Dictionary<string, string>();
        private readonly HashSet<string> sessions = new HashSet<string>();
        private readonly Dictionary<string, List<JObject>> offered = new Dictionary<string, List<JObject>>();
        private readonly Dictionary<string, List<JObject>> uploaded = new Dictionary<string, List<JObject>>();
        private Thread loop;

        public int Port { get; }
        public string BaseAddress => "http://127.0.0.1:" + Port;

        public PortalServer(int port)
        {
            Port = port;
            listener.Prefixes.Add(BaseAddress + "/");
        }

        public void Start()
        {
            listener.Start();
            loop = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch (Exception) { break; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
                }
            }) { IsBackground = true };
            loop.Start();
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch (ObjectDisposedException) { }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string reply;
            int status = 200;
            try
            {
                string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
                string body;
                using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
                if (path == "/mapi/login") reply = Login(JObject.Parse(body));
                else if (path == "/mapi/g") reply = Function(JObject.Parse(body));
                else if (path == "/admin/accounts" && ctx.Request.HttpMethod == "POST")
                {
                    JObject a = JObject.Parse(body);
                    lock (gate) accounts[(string)a["username"]] = (string)a["password"];
                    reply = "{}";
                }
                else if (path.StartsWith("/admin/") && ctx.Request.HttpMethod == "POST")
                {
                    string service = path.Substring("/admin/".Length);
                    lock (gate) List(offered, service).AddRange(JArray.Parse(body).Cast<JObject>());
                    reply = "{}";
                }
                else if (path.StartsWith("/admin/"))
                {
                    string service = path.Substring("/admin/".Length);
                    lock (gate) reply = new JArray(List(uploaded, service)).ToString(Formatting.None);
                }
                else { status = 404; reply = "{}"; }
            }
            catch (Exception ex)
            {
                status = 400;
                reply = JsonConvert.SerializeObject(new { error_code = "-1", message = ex.Message });
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }

        private string Login(JObject req)
        {
            string user = (string)req["username"], pwd = (string)req["password"], known;
            lock (gate)
            {
                if (user == null || !accounts.TryGetValue(user, out known) || known != pwd)
                    return JsonConvert.SerializeObject(new { error_code = "101", result = "login_not_correct", session = (string)null });
                string session = Guid.NewGuid().ToString("N");
                sessions.Add(session);
                return JsonConvert.SerializeObject(new { error_code = "0", result = "success", session });
            }
        }

        private string Function(JObject req)
        {
            string service = (string)req["service"];
            lock (gate)
            {
                if (!sessions.Contains((string)req["session"] ?? ""))
                    return JsonConvert.SerializeObject(new { error_code = "-902", message = "invalid_session" });
                string donVi = (string)req["donViXuLy"];
                switch (service)
                {
                    case "DongBoHoSoCapDoi":
                        {
                            DateTime from = Day((string)req["ngayNhan1"]), to = Day((string)req["ngayNhan2"]);
                            var data = List(offered, service).Where(x => (string)x["maDonVi"] == donVi
                                && Day((string)x["ngayNhanHoSo"]) >= from && Day((string)x["ngayNhanHoSo"]) <= to);
                            return new JObject { ["error_code"] = "0", ["data"] = new JArray(data) }.ToString(Formatting.None);
                        }
                    case "DongBoHoSoCapMoi":
                        {
                            var data = List(offered, service).Where(x => (string)x["maDonVi"] == donVi
                                && (string)x["maKySatHach"] == (string)req["maKySatHach"]);
                            return new JObject { ["error_code"] = "0", ["message"] = "", ["data"] = new JArray(data) }.ToString(Formatting.None);
                        }
                    case "DongBoTrangThaiHoSo":
                    case "DongBoKQSH":
                        {
                            var rows = ((JArray)req["data"] ?? new JArray()).Cast<JObject>().ToList();
                            List(uploaded, service).AddRange(rows);
                            return JsonConvert.SerializeObject(new { error_code = "0", message = rows.Count.ToString() });
                        }
                    default:
                        return JsonConvert.SerializeObject(new { error_code = "-1", message = "unknown service " + service });
                }
            }
        }

        /// <summary>The date part of "yyyy-MM-dd" or "yyyy-MM-dd HH:mm:ss"; anything else gives MinValue.</summary>
        private static DateTime Day(string s)
        {
            DateTime d;
            return s != null && s.Length >= 10 && DateTime.TryParseExact(s.Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                ? d : DateTime.MinValue;
        }

        private static List<JObject> List(Dictionary<string, List<JObject>> store, string key)
        {
            List<JObject> list;
            if (!store.TryGetValue(key, out list)) store[key] = list = new List<JObject>();
            return list;
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            using (var server = new PortalServer(port))
            {
                server.Start();
                Console.WriteLine("Dvcm4Portal listening on " + server.BaseAddress);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
