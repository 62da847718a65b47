// Stand-in for xsp4, Mono's small ASP.NET web server (Debian package mono-xsp4).
// The packaged xsp4.exe (4.2) does not start on Mono 6.8: it references TLS classes that Mono.Security
// no longer holds, and fails before listening. This program takes its place with the same options:
//   mono xsp4.exe --address 127.0.0.1 --port 8080 --root <site folder> [--nonstop]
// It serves one ASP.NET application (virtual path "/") from the site folder: an HttpListener takes the
// requests and hands each one to System.Web.HttpRuntime in the application's own AppDomain, created by
// System.Web.Hosting.ApplicationHost as xsp4 does (Web.config, bin/, .asmx/.aspx handlers all apply).
// Without --nonstop it stops on Enter; with it, it runs until killed. Plain HTTP only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace Xsp4
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string address = "0.0.0.0", root = Environment.CurrentDirectory;
            int port = 8080;
            bool nonstop = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--address": address = args[++i]; break;
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--root": root = args[++i]; break;
                    case "--nonstop": nonstop = true; break;
                    default: Console.Error.WriteLine("xsp4: unknown option " + args[i]); return 1;
                }
            }
            root = Path.GetFullPath(root);
            // The application's AppDomain loads this assembly from the site's bin/ (as with any host type).
            string self = typeof(Program).Assembly.Location;
            string bin = Path.Combine(root, "bin");
            Directory.CreateDirectory(bin);
            string copy = Path.Combine(bin, Path.GetFileName(self));
            if (!File.Exists(copy) || File.GetLastWriteTimeUtc(copy) < File.GetLastWriteTimeUtc(self))
                File.Copy(self, copy, true);

            var host = (AppHost)ApplicationHost.CreateApplicationHost(typeof(AppHost), "/", root);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://" + (address == "0.0.0.0" ? "*" : address) + ":" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on address: " + address);
            Console.WriteLine("Root directory: " + root);
            Console.WriteLine("Listening on port: " + port);
            Console.Out.Flush();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { break; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(host, ctx));
                }
            }) { IsBackground = true }.Start();
            if (nonstop) Thread.Sleep(Timeout.Infinite);
            Console.WriteLine("Hit Return to stop the server.");
            Console.ReadLine();
            listener.Stop();
            return 0;
        }

        static void Serve(AppHost host, HttpListenerContext ctx)
        {
            try
            {
                var req = new Request
                {
                    Verb = ctx.Request.HttpMethod,
                    Path = ctx.Request.Url.AbsolutePath,
                    Query = ctx.Request.Url.Query.TrimStart('?'),
                    Protocol = "HTTP/" + ctx.Request.ProtocolVersion,
                    LocalAddress = ctx.Request.LocalEndPoint.Address.ToString(),
                    LocalPort = ctx.Request.LocalEndPoint.Port,
                    RemoteAddress = ctx.Request.RemoteEndPoint.Address.ToString(),
                    RemotePort = ctx.Request.RemoteEndPoint.Port,
                };
                foreach (string name in ctx.Request.Headers.AllKeys) req.Headers[name] = ctx.Request.Headers[name];
                using (var ms = new MemoryStream()) { ctx.Request.InputStream.CopyTo(ms); req.Body = ms.ToArray(); }
                Response res = host.Process(req);
                ctx.Response.StatusCode = res.Status;
                ctx.Response.StatusDescription = res.StatusText ?? "";
                foreach (var h in res.Headers)
                {
                    if (h.Key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)) continue;
                    if (h.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) ctx.Response.ContentType = h.Value;
                    else if (!h.Key.Equals("Connection", StringComparison.OrdinalIgnoreCase) && !h.Key.Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
                        ctx.Response.AddHeader(h.Key, h.Value);
                }
                ctx.Response.ContentLength64 = res.Body.Length;
                ctx.Response.OutputStream.Write(res.Body, 0, res.Body.Length);
                ctx.Response.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
            }
        }
    }

    [Serializable]
    public class Request
    {
        public string Verb, Path, Query, Protocol, LocalAddress, RemoteAddress;
        public int LocalPort, RemotePort;
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Body;
    }

    [Serializable]
    public class Response
    {
        public int Status = 200;
        public string StatusText = "OK";
        public List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
        public byte[] Body;
    }

    /// <summary>Lives in the application's AppDomain and runs each request through HttpRuntime.</summary>
    public class AppHost : MarshalByRefObject
    {
        public override object InitializeLifetimeService() { return null; }

        public Response Process(Request req)
        {
            var wr = new WorkerRequest(req);
            HttpRuntime.ProcessRequest(wr);
            wr.Done.WaitOne();
            wr.Result.Body = wr.Output.ToArray();
            return wr.Result;
        }
    }

    class WorkerRequest : SimpleWorkerRequest
    {
        readonly Request req;
        public readonly Response Result = new Response();
        public readonly MemoryStream Output = new MemoryStream();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        public WorkerRequest(Request req) : base(AppRelative(req.Path), req.Query, TextWriter.Null) { this.req = req; }

        static string AppRelative(string path)
        {
            string app = HttpRuntime.AppDomainAppVirtualPath ?? "/";
            return path.StartsWith(app, StringComparison.OrdinalIgnoreCase) ? path.Substring(app.Length).TrimStart('/') : path.TrimStart('/');
        }

        public override string GetHttpVerbName() { return req.Verb; }
        public override string GetHttpVersion() { return req.Protocol; }
        public override string GetRawUrl() { return req.Path + (string.IsNullOrEmpty(req.Query) ? "" : "?" + req.Query); }
        public override string GetLocalAddress() { return req.LocalAddress; }
        public override int GetLocalPort() { return req.LocalPort; }
        public override string GetRemoteAddress() { return req.RemoteAddress; }
        public override int GetRemotePort() { return req.RemotePort; }
        public override string GetServerName() { return req.LocalAddress; }

        public override string GetKnownRequestHeader(int index)
        {
            string v;
            return req.Headers.TryGetValue(GetKnownRequestHeaderName(index), out v) ? v : null;
        }

        public override string GetUnknownRequestHeader(string name)
        {
            string v;
            return req.Headers.TryGetValue(name, out v) ? v : null;
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            var list = new List<string[]>();
            foreach (var h in req.Headers)
                if (GetKnownRequestHeaderIndex(h.Key) < 0) list.Add(new[] { h.Key, h.Value });
            return list.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return req.Body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int GetTotalEntityBodyLength() { return req.Body == null ? 0 : req.Body.Length; }
        public override int GetPreloadedEntityBodyLength() { return GetTotalEntityBodyLength(); }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        public override void SendStatus(int statusCode, string statusDescription) { Result.Status = statusCode; Result.StatusText = statusDescription; }
        public override void SendKnownResponseHeader(int index, string value) { Result.Headers.Add(new KeyValuePair<string, string>(GetKnownResponseHeaderName(index), value)); }
        public override void SendUnknownResponseHeader(string name, string value) { Result.Headers.Add(new KeyValuePair<string, string>(name, value)); }
        public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }
        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var f = File.OpenRead(filename))
            {
                f.Seek(offset, SeekOrigin.Begin);
                var buf = new byte[length < 0 ? f.Length - offset : length];
                int n = f.Read(buf, 0, buf.Length);
                Output.Write(buf, 0, n);
            }
        }
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest() { Done.Set(); }
    }
}
