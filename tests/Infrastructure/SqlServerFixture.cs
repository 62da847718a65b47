// Shared test fixture: the SQL Server stand-in (stubs/SqlServer) for tests that need a database.
//
// Use it from a test class:
//     [Collection("SqlServer")]
//     public class MyTests
//     {
//         private readonly SqlServerFixture db;
//         public MyTests(SqlServerFixture db) { this.db = db; }
//         ... new SqlConnection(db.ConnectionString("GPLX_JALTAVO")) ...
//         ... db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_JALTAVO"); ...
//     }
// - ConnectionString(database): a SqlClient connection string to that database (Initial Catalog) on the
//   stand-in. Each database is created on first use from Database/Common/*.sql and Database/<database>/*.sql.
// - PointSetting(name, database): sets the connectionStrings entry `name` (in memory, as
//   ConfigurationManager.ConnectionStrings gives it) to that database, so the program's own classes
//   that read their connection through ConfigurationManager use the stand-in.
// The fixture builds nothing: the stand-in is built with the tests project (a ProjectReference of
// tests/GPLX.Tests.csproj). It starts `dotnet stubs/SqlServer/bin/Debug/SqlServerStandIn.dll <port>
// <data folder> Database --parent <pid>` on a free loopback port with a fresh data folder, once for the
// collection, and stops it after.
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Xunit;

namespace GPLX.Tests.Infrastructure
{
    [CollectionDefinition("SqlServer")]
    public class SqlServerCollection : ICollectionFixture<SqlServerFixture>
    {
    }

    public sealed class SqlServerFixture : IDisposable
    {
        private readonly Process server;
        private readonly string dataDir;

        public int Port { get; private set; }

        public SqlServerFixture()
        {
            string root = FindRoot();
            string dll = Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "SqlServerStandIn.dll");
            if (!File.Exists(dll))
                throw new InvalidOperationException("SQL Server stand-in not built: " + dll + " (dotnet build stubs/SqlServer/SqlServerStandIn.csproj)");
            dataDir = Path.Combine(Path.GetTempPath(), "gplx-sqlserver-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            ProcessStartInfo psi = new ProcessStartInfo("dotnet",
                "\"" + dll + "\" " + Port + " \"" + dataDir + "\" \"" + Path.Combine(root, "Database") + "\" --parent " + Process.GetCurrentProcess().Id)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = root,
            };
            server = Process.Start(psi);
            ManualResetEvent ready = new ManualResetEvent(false);
            server.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening")) ready.Set(); };
            server.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine("[sqlserver] " + e.Data); };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            if (!ready.WaitOne(TimeSpan.FromSeconds(60)))
            {
                Dispose();
                throw new InvalidOperationException("SQL Server stand-in did not start on port " + Port);
            }
        }

        public string ConnectionString(string database)
        {
            return "Data Source=127.0.0.1," + Port + ";Initial Catalog=" + database + ";User ID=sa;Password=standin;Connect Timeout=30";
        }

        public void PointSetting(string name, string database)
        {
            // in memory only (the .config file in bin is shared by concurrent test runs)
            ConnectionStringSettingsCollection all = ConfigurationManager.ConnectionStrings;
            ConnectionStringSettings cs = all[name];
            if (cs == null)
            {
                Writable(all);
                all.Add(new ConnectionStringSettings(name, ConnectionString(database), "System.Data.SqlClient"));
            }
            else
            {
                Writable(cs);
                cs.ConnectionString = ConnectionString(database);
            }
        }

        private static void Writable(ConfigurationElement e)
        {
            for (Type t = e.GetType(); t != null; t = t.BaseType)
                foreach (string f in new[] { "readOnly", "_bReadOnly" })
                {
                    FieldInfo fi = t.GetField(f, BindingFlags.Instance | BindingFlags.NonPublic);
                    if (fi != null && fi.FieldType == typeof(bool)) fi.SetValue(e, false);
                }
        }

        public void Dispose()
        {
            try { if (!server.HasExited) { server.Kill(); server.WaitForExit(5000); } } catch (InvalidOperationException) { }
            try { Directory.Delete(dataDir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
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
