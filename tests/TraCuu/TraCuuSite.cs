using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using GPLX.Tests.Infrastructure;

namespace GPLX.Tests.TraCuu
{
    /// <summary>
    /// The look-up and sync web services (021) hosted by xsp4 (stubs/Xsp4) on a free 127.0.0.1 port: a copy
    /// of the site (its .asmx files and bin/) with 021's Web.config whose connection strings point at the
    /// SQL Server stand-in, or at a port where no server listens; likewise the central print-sync stand-in
    /// (stubs/GplxTwService). Stopped when the tests are done.
    /// </summary>
    public sealed class TraCuuSite : IDisposable
    {
        public static readonly XNamespace Tns = "http://tempuri.org/";
        private static readonly XNamespace SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly List<Process> servers = new List<Process>();
        private readonly List<string> folders = new List<string>();
        private string withDatabase, withoutDatabase, central;

        /// <summary>Base URL of the site whose databases are the stand-in's.</summary>
        public string Url(SqlServerFixture db)
        {
            lock (servers)
                return withDatabase ?? (withDatabase = Start(name => db.ConnectionString(name)));
        }

        /// <summary>Base URL of the central print-sync stand-in (stubs/GplxTwService) over the stand-in's GPLX_TW.</summary>
        public string CentralUrl(SqlServerFixture db)
        {
            lock (servers)
                return central ?? (central = Start(name => db.ConnectionString(name), Path.Combine("stubs", "GplxTwService")));
        }

        /// <summary>Base URL of the site whose database server does not answer.</summary>
        public string UrlWithoutDatabase()
        {
            lock (servers)
            {
                if (withoutDatabase == null)
                {
                    int deadPort = FreePort();
                    withoutDatabase = Start(name => "Data Source=127.0.0.1," + deadPort + ";Initial Catalog=" + name + ";User ID=sa;Password=standin;Connect Timeout=5");
                }
                return withoutDatabase;
            }
        }

        private string Start(Func<string, string> connectionString, string siteFolder = "021_SOLTENIXGPLXTraCuuService")
        {
            string root = FindRoot();
            string site = Path.Combine(root, siteFolder);
            string host = Path.Combine(root, "stubs", "Xsp4", "bin", "Debug", "xsp4.exe");
            if (!Directory.Exists(Path.Combine(site, "bin")) || !File.Exists(host))
                throw new InvalidOperationException("Build " + siteFolder + " and stubs/Xsp4 first.");

            string dir = Path.Combine(Path.GetTempPath(), "gplx-tracuu-" + Guid.NewGuid().ToString("N"));
            folders.Add(dir);
            Directory.CreateDirectory(Path.Combine(dir, "bin"));
            foreach (string f in Directory.GetFiles(site, "*.asmx"))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            foreach (string f in Directory.GetFiles(Path.Combine(site, "bin")))
                File.Copy(f, Path.Combine(dir, "bin", Path.GetFileName(f)));
            XDocument config = XDocument.Load(Path.Combine(site, "Web.config"));
            var catalogs = new Dictionary<string, string>
            {
                { "GPLX_QTHTConnectionString", "GPLX_JALTAVO" },
                { "GPLX_TWConnectionString2", "GPLX_TW" },
                { "GPLX_JALTAVOConnectionString", "GPLX_JALTAVO" },
            };
            foreach (XElement add in config.Root.Element("connectionStrings").Elements("add"))
                add.SetAttributeValue("connectionString", connectionString(catalogs[(string)add.Attribute("name")]));
            config.Save(Path.Combine(dir, "Web.config"));

            int port = FreePort();
            var psi = new ProcessStartInfo("mono", "\"" + host + "\" --address 127.0.0.1 --port " + port + " --root \"" + dir + "\" --nonstop")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            Process p = Process.Start(psi);
            servers.Add(p);
            var ready = new ManualResetEvent(false);
            p.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("Listening on port")) ready.Set(); };
            p.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine("[xsp4] " + e.Data); };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            if (!ready.WaitOne(TimeSpan.FromSeconds(60)))
                throw new InvalidOperationException("xsp4 did not start on port " + port);
            return "http://127.0.0.1:" + port + "/";
        }

        /// <summary>Calls a web method by SOAP 1.1 and returns the method's response element.</summary>
        public static XElement Call(string url, string asmx, string method, params object[] parameters)
        {
            var body = new XElement(Tns + method, parameters);
            var envelope = new XDocument(new XElement(SoapNs + "Envelope", new XElement(SoapNs + "Body", body)));
            var req = (HttpWebRequest)WebRequest.Create(url + asmx);
            req.Method = "POST";
            req.Proxy = null;
            req.Timeout = 180000;
            req.ContentType = "text/xml; charset=utf-8";
            req.Headers.Add("SOAPAction", "\"http://tempuri.org/" + method + "\"");
            byte[] data = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            using (Stream s = req.GetRequestStream())
                s.Write(data, 0, data.Length);
            string text;
            try
            {
                using (var res = (HttpWebResponse)req.GetResponse())
                using (var r = new StreamReader(res.GetResponseStream()))
                    text = r.ReadToEnd();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                using (var r = new StreamReader(ex.Response.GetResponseStream()))
                    throw new InvalidOperationException("SOAP fault from " + method + ": " + r.ReadToEnd());
            }
            return XDocument.Parse(text).Root.Element(SoapNs + "Body").Element(Tns + method + "Response");
        }

        public static XElement P(string name, object value)
        {
            return new XElement(Tns + name, value);
        }

        /// <summary>Runs one SQL statement with parameters (@p0, @p1 ...) on a database of the stand-in.</summary>
        public static object Sql(SqlServerFixture db, string database, string sql, params object[] values)
        {
            using (var c = new SqlConnection(db.ConnectionString(database)))
            using (SqlCommand cmd = c.CreateCommand())
            {
                c.Open();
                cmd.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            foreach (Process p in servers)
                try { if (!p.HasExited) { p.Kill(); p.WaitForExit(5000); } } catch (InvalidOperationException) { }
            foreach (string d in folders)
                try { Directory.Delete(d, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static string FindRoot()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "GPLX.sln")))
                    return d.FullName;
            throw new InvalidOperationException("GPLX.sln not found above " + AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
