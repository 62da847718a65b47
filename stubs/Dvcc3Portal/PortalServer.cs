// Stand-in for the DVCC3 portal (the province's online licence-renewal registrations) that 013's
// PM4.DVCC3.HosoGplxBO.Json2List reads: GET {URL_TRACUU_DVCC3}/{from}/{to}/{department} answers a JSON
// array of registrations. It keeps everything in memory and answers only from what was stored:
//   POST /admin/dangky   [ {...}, ... ]   stores registrations (the portal's JSON objects)
//   GET  /{from}/{to}/{department}        the stored ones with donViNhanHSo = department and ngayNhanHSo
//                                         (its first 8 digits, yyyyMMdd) within from..to (digits only)
// Usage: mono Dvcc3Portal.exe [port]   (default 5081; listens on http://127.0.0.1:<port>/)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dvcc3Portal
{
    public sealed class PortalServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<JObject> registrations = new List<JObject>();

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
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch (Exception) { break; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
                }
            }) { IsBackground = true }.Start();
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
                string[] parts = ctx.Request.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
                if (ctx.Request.HttpMethod == "POST" && parts.Length == 2 && parts[0] == "admin" && parts[1] == "dangky")
                {
                    string body;
                    using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
                    lock (registrations) registrations.AddRange(JArray.Parse(body).Cast<JObject>());
                    reply = "{}";
                }
                else if (ctx.Request.HttpMethod == "GET" && parts.Length >= 3)
                {
                    string from = Digits(parts[parts.Length - 3]), to = Digits(parts[parts.Length - 2]), dept = parts[parts.Length - 1];
                    lock (registrations)
                        reply = new JArray(registrations.Where(x => (string)x["donViNhanHSo"] == dept
                            && string.CompareOrdinal(Day(x), from) >= 0 && string.CompareOrdinal(Day(x), to) <= 0)).ToString(Formatting.None);
                }
                else { status = 404; reply = "[]"; }
            }
            catch (Exception ex)
            {
                status = 400;
                reply = JsonConvert.SerializeObject(new { message = ex.Message });
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }

        private static string Digits(string s) => new string((s ?? "").Where(char.IsDigit).ToArray());

        /// <summary>The day a registration was received, as yyyyMMdd (its ngayNhanHSo's first 8 digits).</summary>
        private static string Day(JObject x)
        {
            string d = Digits((string)x["ngayNhanHSo"]);
            return d.Length >= 8 ? d.Substring(0, 8) : d;
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5081;
            using (var server = new PortalServer(port))
            {
                server.Start();
                Console.WriteLine("Dvcc3Portal listening on " + server.BaseAddress);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
