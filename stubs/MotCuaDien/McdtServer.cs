// Stand-in for the two one-stop (MCDT) services 007 talks to, on one HttpListener:
//   the local one-stop service (MotCuaDienLocal; headers client_id and client_secret, JSON bodies):
//     GET  /mcdt/GetAllCategories?categoryType=T        the category items stored for T ({total, data})
//     GET  /mcdt/GetProfileRegistrationNumber?maDonVi=U  the next registration code of unit U today,
//                                                        U-yyyyMMdd-nnnnn after the highest one held
//     GET  /mcdt/GetAllDataPrinted?maDonVi=U              {ListGplxDatas}: the printed licences held whose
//                                                        don_vi is U (the latest one of each ma_dang_ky)
//     POST /mcdt/CreateDossiers   a MsgInboxModel        keeps the dossier (MsgBodyValue) under its MaDK
//     POST /mcdt/UpdateDossiers   a MsgInboxModel        adds an action (StatusId, MsgBodyValue) to MaDK;
//                                                        StatusId 3100 also keeps its body as a printed licence
//     POST /mcdt/SendDataPrinted  a GplxDataModel        keeps a printed licence
//   the ministry's one-stop service (MotCuaDienBGT; headers groupId and "Authorization: Basic <token>"):
//     GET  /dictcollections/{T}/dictitems                the category items stored for T ({total, data})
//     POST /dossiers                      form fields    keeps the dossier under its referenceUid
//     POST /dossiers/{id}/actions         form fields    adds an action to dossier id (404 if unknown)
//     PUT  /dossiers/{id}/files/{f}/formdata  JSON       keeps the print data of dossier id under file f
//   Form fields are split on '&' and the first '=' as the client writes them (unencoded).
//   Credentials are checked against the stand-in's own settings (appSettings client_id, client_secret,
//   group_id, bear of MotCuaDien.exe.config); a wrong or missing one is answered 401.
//   Its own calls (no credentials):
//     POST /admin/categories/{T}  [ {itemCode, itemName, ...}, ... ]  stores category items of type T
//                                                        (dictItemId, createDate, modifiedDate filled in)
//     GET  /admin/dossiers        {mcdt: [{MaDK, dossier, actions}], bgt: [{referenceUid, fields, actions, files}],
//                                  printed: [...]}       everything held
// Everything is kept in memory. Usage: mono MotCuaDien.exe [port]  (default 5082; http://127.0.0.1:<port>/)
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MotCuaDien
{
    public sealed class McdtServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly object gate = new object();
        private readonly string clientId, clientSecret, groupId, bear;
        private readonly Dictionary<string, List<JObject>> categories = new Dictionary<string, List<JObject>>();
        private readonly Dictionary<string, JObject> localDossiers = new Dictionary<string, JObject>();
        private readonly List<JObject> printed = new List<JObject>();
        private readonly Dictionary<string, JObject> bgtDossiers = new Dictionary<string, JObject>();
        private int nextItemId = 1;
        private Thread loop;

        public int Port { get; }
        public string BaseAddress => "http://127.0.0.1:" + Port;

        public McdtServer(int port, string clientId, string clientSecret, string groupId, string bear)
        {
            Port = port;
            this.clientId = clientId;
            this.clientSecret = clientSecret;
            this.groupId = groupId;
            this.bear = bear;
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
            HttpListenerRequest req = ctx.Request;
            string path = req.Url.AbsolutePath.TrimEnd('/');
            string[] part = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            string body;
            using (var r = new StreamReader(req.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
            int status = 200;
            string reply;
            try
            {
                lock (gate)
                {
                    if (part.Length > 0 && part[0] == "admin") reply = Admin(req.HttpMethod, part, body);
                    else if (part.Length > 0 && part[0] == "mcdt")
                        reply = req.Headers["client_id"] != clientId || req.Headers["client_secret"] != clientSecret
                            ? null : Local(req.HttpMethod, part, req, body);
                    else
                        reply = req.Headers["groupId"] != groupId || req.Headers["Authorization"] != "Basic " + bear
                            ? null : Bgt(req.HttpMethod, part, body);
                }
                if (reply == null) { status = 401; reply = JsonConvert.SerializeObject(new { message = "unauthorized" }); }
            }
            catch (KeyNotFoundException ex) { status = 404; reply = JsonConvert.SerializeObject(new { message = ex.Message }); }
            catch (Exception ex) { status = 400; reply = JsonConvert.SerializeObject(new { message = ex.Message }); }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }

        private string Local(string method, string[] part, HttpListenerRequest req, string body)
        {
            string call = method + " " + (part.Length == 2 ? part[1] : "");
            switch (call)
            {
                case "GET GetAllCategories":
                    return Categories(req.QueryString["categoryType"]);
                case "GET GetProfileRegistrationNumber":
                    {
                        string prefix = req.QueryString["maDonVi"] + "-" + DateTime.Now.ToString("yyyyMMdd") + "-";
                        int last = localDossiers.Keys.Where(k => k.StartsWith(prefix) && k.Length == prefix.Length + 5)
                            .Select(k => int.TryParse(k.Substring(prefix.Length), out int n) ? n : 0).DefaultIfEmpty(0).Max();
                        return JsonConvert.SerializeObject(prefix + (last + 1).ToString("D5"));
                    }
                case "GET GetAllDataPrinted":
                    {
                        string unit = req.QueryString["maDonVi"];
                        var latest = printed.Where(p => (string)p["don_vi"] == unit)
                            .GroupBy(p => (string)p["ma_dang_ky"]).Select(g => g.Last());
                        return new JObject { ["ListGplxDatas"] = new JArray(latest) }.ToString(Formatting.None);
                    }
                case "POST CreateDossiers":
                    {
                        JObject msg = JObject.Parse(body);
                        JObject held = Dossier(localDossiers, (string)msg["MaDK"], "MaDK");
                        held["dossier"] = Body(msg);
                        held["ReceivedDate"] = msg["ReceivedDate"];
                        return "true";
                    }
                case "POST UpdateDossiers":
                    {
                        JObject msg = JObject.Parse(body);
                        JObject held = Dossier(localDossiers, (string)msg["MaDK"], "MaDK");
                        ((JArray)held["actions"]).Add(new JObject { ["StatusId"] = msg["StatusId"], ["MsgInboxId"] = msg["MsgInboxId"],
                            ["ReceivedDate"] = msg["ReceivedDate"], ["body"] = Body(msg) });
                        if ((int?)msg["StatusId"] == 3100 && Body(msg) is JObject licence) printed.Add(licence);
                        return "true";
                    }
                case "POST SendDataPrinted":
                    printed.Add(JObject.Parse(body));
                    return "true";
                default:
                    throw new KeyNotFoundException("no such call: " + call);
            }
        }

        private string Bgt(string method, string[] part, string body)
        {
            if (method == "GET" && part.Length == 3 && part[0] == "dictcollections" && part[2] == "dictitems")
                return Categories(part[1]);
            if (part.Length == 0 || part[0] != "dossiers") throw new KeyNotFoundException("no such path");
            if (method == "POST" && part.Length == 1)
            {
                JObject fields = Form(body);
                JObject held = Dossier(bgtDossiers, (string)fields["referenceUid"], "referenceUid");
                held["fields"] = fields;
                if (held["files"] == null) held["files"] = new JObject();
                return held.ToString(Formatting.None);
            }
            JObject dossier;
            if (part.Length < 3 || !bgtDossiers.TryGetValue(part[1], out dossier))
                throw new KeyNotFoundException("no dossier " + (part.Length > 1 ? part[1] : ""));
            if (method == "POST" && part.Length == 3 && part[2] == "actions")
            {
                JObject action = Form(body);
                ((JArray)dossier["actions"]).Add(action);
                return action.ToString(Formatting.None);
            }
            if (method == "PUT" && part.Length == 5 && part[2] == "files" && part[4] == "formdata")
            {
                ((JObject)dossier["files"])[part[3]] = JObject.Parse(body);
                return body;
            }
            throw new KeyNotFoundException("no such call: " + method + " " + string.Join("/", part));
        }

        private string Admin(string method, string[] part, string body)
        {
            if (method == "POST" && part.Length == 3 && part[1] == "categories")
            {
                List<JObject> items;
                if (!categories.TryGetValue(part[2], out items)) categories[part[2]] = items = new List<JObject>();
                foreach (JObject item in JArray.Parse(body).Cast<JObject>())
                {
                    item["dictItemId"] = nextItemId++;
                    item["createDate"] = item["modifiedDate"] = DateTime.Now;
                    items.Add(item);
                }
                return Categories(part[2]);
            }
            if (method == "GET" && part.Length == 2 && part[1] == "dossiers")
                return new JObject { ["mcdt"] = new JArray(localDossiers.Values), ["bgt"] = new JArray(bgtDossiers.Values),
                    ["printed"] = new JArray(printed) }.ToString(Formatting.None);
            throw new KeyNotFoundException("no such admin call");
        }

        private string Categories(string type)
        {
            List<JObject> items;
            if (type == null || !categories.TryGetValue(type, out items)) items = new List<JObject>();
            return new JObject { ["total"] = items.Count, ["data"] = new JArray(items) }.ToString(Formatting.None);
        }

        /// <summary>The record held under key (made on first use) with its actions.</summary>
        private static JObject Dossier(Dictionary<string, JObject> store, string key, string keyName)
        {
            if (string.IsNullOrEmpty(key)) throw new ArgumentException(keyName + " missing");
            JObject held;
            if (!store.TryGetValue(key, out held))
                store[key] = held = new JObject { [keyName] = key, ["actions"] = new JArray() };
            return held;
        }

        /// <summary>MsgBodyValue of a message: the JSON it holds, or the text when it is not JSON.</summary>
        private static JToken Body(JObject msg)
        {
            string value = (string)msg["MsgBodyValue"];
            if (string.IsNullOrWhiteSpace(value)) return JValue.CreateNull();
            try { return JToken.Parse(value); }
            catch (JsonReaderException) { return value; }
        }

        private static JObject Form(string body)
        {
            var fields = new JObject();
            foreach (string pair in body.Split('&').Where(p => p.Length > 0))
            {
                int eq = pair.IndexOf('=');
                fields[eq < 0 ? pair : pair.Substring(0, eq)] = eq < 0 ? "" : pair.Substring(eq + 1);
            }
            return fields;
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5082;
            var s = ConfigurationManager.AppSettings;
            using (var server = new McdtServer(port, s["client_id"], s["client_secret"], s["group_id"], s["bear"]))
            {
                server.Start();
                Console.WriteLine("MotCuaDien listening on " + server.BaseAddress);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
