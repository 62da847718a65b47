// Stand-in for Microsoft SQL Server, the database host of the GPLX suite. It listens on
// 127.0.0.1 and speaks enough of the TDS protocol (7.4, unencrypted) for the SqlClient of Mono's
// System.Data, which the LINQ to SQL DataContexts and the SqlCommand code use: pre-login, login (any SQL
// login is accepted; it reports SQL Server 2008 R2, 10.50.1600), SQL batches, RPC calls (sp_executesql with
// typed parameters, direct stored-procedure calls with output parameters and return status), result sets,
// row counts, errors (they reach the caller as SqlException) and the transaction-manager requests
// (begin/commit/rollback) of SqlTransaction, SubmitChanges and TransactionScope.
// Storage and queries are SQLite (Microsoft.Data.Sqlite): each database name (Initial Catalog) is one file
// <data folder>/<name>.db. The T-SQL is translated to SQLite (TSql.cs); stored procedures are read from the
// schema scripts in the Database/ folder (Database/Common/*.sql for every database, then
// Database/<name>/*.sql) and interpreted (Interp.cs).
//
// T-SQL understood (write schema scripts within it):
// - scripts: CREATE TABLE (types kept as declared; IDENTITY on the primary key column; DEFAULT, CHECK,
//   UNIQUE, PRIMARY KEY and inline REFERENCES constraints), CREATE INDEX, CREATE PROCEDURE ... AS ..., INSERT
//   of seed rows (run once, when the database file is made), GO between batches; CREATE FUNCTION of a scalar
//   function (RETURNS type [AS] BEGIN ... RETURN expr END): an SQLite function on every connection, so any
//   statement may call dbo.f(...), and each call runs the body in the interpreter as a procedure's; ALTER TABLE t ADD column(s)
//   (skipped when the table has the column already) and ADD CONSTRAINT (UNIQUE / PRIMARY KEY become a unique
//   index; DEFAULT ... FOR, CHECK and FOREIGN KEY are not kept); other ALTER TABLE forms are not run.
//   CREATE TYPE name AS TABLE (...): the type of a procedure's table-valued parameter (Tvp.cs).
// - run time (sent by a client): CREATE / ALTER / CREATE OR ALTER PROCEDURE (the whole batch, as on SQL Server) and
//   DROP PROCEDURE [IF EXISTS]: kept, and stored in the database file (table __procedures) so the next start has
//   them; the scripts are read at each start and their procedures win over a stored copy of the same name.
//   CREATE TABLE (an existing name is error 2714), CREATE INDEX, ALTER TABLE ADD, DROP TABLE [IF EXISTS].
// - catalog of the connection's own database: INFORMATION_SCHEMA.TABLES and .ROUTINES (also [db].INFORMATION_SCHEMA.x;
//   SqlConnection.GetSchema("Tables") reads the first), sysobjects, sys.objects / sys.tables / sys.procedures;
//   OBJECT_ID of a table or procedure gives its sysobjects id. Not there: INFORMATION_SCHEMA.COLUMNS (so no
//   GetSchema("Columns")), other catalog views, views of another database; CREATE VIEW / TRIGGER,
//   table-valued functions, CREATE FUNCTION sent at run time.
// - statements: SELECT (TOP, DISTINCT, joins, subqueries, GROUP BY, UNION, ROW_NUMBER()/COUNT(*) OVER,
//   WITH cte), SELECT @v = ..., INSERT/UPDATE/DELETE (also UPDATE t SET ... FROM t JOIN u ... and
//   DELETE t FROM t JOIN u ...), DECLARE (also
//   @t TABLE), SET @v / SET NOCOUNT, IF/ELSE, WHILE/BREAK/CONTINUE, BEGIN/END, BEGIN TRY/CATCH, RETURN,
//   EXEC proc (named/positional, OUTPUT, @r = proc), EXEC(@sql), sp_executesql, RAISERROR/THROW,
//   BEGIN TRAN/COMMIT/ROLLBACK, #temp tables (CREATE TABLE #t, SELECT ... INTO #t), OBJECT_ID.
// - names: [db].[dbo].[t] / db..t of another database read that database's file (attached under its name:
//   at login for the databases this one's procedures name, else on first use outside a transaction).
// - result column types: as the tables declare them (an IDENTITY column too), and for CAST/CONVERT,
//   variables, COUNT, ISNULL/COALESCE, CASE, MIN/MAX/SUM/AVG and arithmetic over typed columns.
// - functions: GETDATE, DATEADD, DATEDIFF, DATEPART, YEAR/MONTH/DAY, CONVERT/CAST (with date styles
//   101-121), ISNULL, COALESCE, LEN, LEFT, RIGHT, SUBSTRING, CHARINDEX, REPLACE, UPPER/LOWER, LTRIM/RTRIM,
//   REPLICATE, SPACE, NEWID, SCOPE_IDENTITY/@@IDENTITY, @@ROWCOUNT, ROUND/FLOOR/CEILING, ISNUMERIC, ABS, NULLIF,
//   IIF, CONCAT; "+" of text is concatenation; text compares case-insensitively (LIKE with [] sets, REPLACE too).
//   Not there: STUFF, PATINDEX, FORMAT, EOMONTH, DATEFROMPARTS, MERGE; DATENAME gives DATEPART's number.
// - dates: datetime / smalldatetime / date columns, variables and parameters hold their values as SQL Server does
//   (datetime in 1/300 s, smalldatetime to the minute, date without time; GETDATE(), DATEADD and CONVERT too), kept
//   as text 'yyyy-MM-dd HH:mm:ss.fff' (triggers convert what is written into a column). A string written into or
//   compared with (=, <, BETWEEN ...) one is converted: yyyyMMdd, yyyy-MM-dd[ hh:mm[:ss[.fff]]], ISO 8601 with T,
//   m/d/yyyy (us_english; d/m/yyyy where that is no date), 'Mar  1 2024  8:30AM', '' (1900-01-01); else error 241.
//   SET DATEFORMAT is not kept.
//
// Usage: dotnet SqlServerStandIn.dll <port> [<data folder>] [<Database folder>] [--parent <pid>]
//   data folder defaults to ./sqlserver-data; Database folder to the first "Database" folder found upwards
//   from the current directory; --parent: exit when that process ends.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var pos = new List<string>();
            int parent = 0;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--parent" && i + 1 < args.Length) parent = int.Parse(args[++i]);
                else pos.Add(args[i]);
            }
            int port = pos.Count > 0 ? int.Parse(pos[0]) : 1433;
            string data = pos.Count > 1 ? pos[1] : Path.Combine(Environment.CurrentDirectory, "sqlserver-data");
            string schema = pos.Count > 2 ? pos[2] : FindDatabaseFolder();
            Directory.CreateDirectory(data);
            var server = new Server(data, schema);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            if (parent != 0)
                new Thread(() =>
                {
                    while (true)
                    {
                        Thread.Sleep(1000);
                        try { if (Process.GetProcessById(parent).HasExited) Environment.Exit(0); }
                        catch (ArgumentException) { Environment.Exit(0); }
                    }
                }) { IsBackground = true }.Start();
            Console.WriteLine("SqlServerStandIn listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port
                + " data=" + data + " schema=" + schema);
            Console.Out.Flush();
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var s = new Session(server, client);
                new Thread(s.Run) { IsBackground = true }.Start();
            }
        }

        static string FindDatabaseFolder()
        {
            for (var d = new DirectoryInfo(Environment.CurrentDirectory); d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "Database"))) return Path.Combine(d.FullName, "Database");
            for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "Database"))) return Path.Combine(d.FullName, "Database");
            return Path.Combine(Environment.CurrentDirectory, "Database");
        }
    }

    /// <summary>An error that goes back to the client as a TDS ERROR token.</summary>
    public class SqlError : Exception
    {
        public int Number; public byte Class = 16; public string Proc = "";
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    /// <summary>TDS type of a column or parameter.</summary>
    public class TType
    {
        public byte Tds; public int MaxLen; public byte Prec, Scale; public byte[] Collation;
        public string TvpName; public List<(TType type, bool sent)> TvpColumns;
        public static readonly byte[] DefaultCollation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General_CI_AS
        public static TType Int => new TType { Tds = 0x26, MaxLen = 4 };
        public static TType BigInt => new TType { Tds = 0x26, MaxLen = 8 };
        public static TType SmallInt => new TType { Tds = 0x26, MaxLen = 2 };
        public static TType TinyInt => new TType { Tds = 0x26, MaxLen = 1 };
        public static TType Bit => new TType { Tds = 0x68, MaxLen = 1 };
        public static TType Float => new TType { Tds = 0x6D, MaxLen = 8 };
        public static TType DateTime => new TType { Tds = 0x6F, MaxLen = 8 };
        public static TType Date => new TType { Tds = 0x28 };
        public static TType Guid => new TType { Tds = 0x24, MaxLen = 16 };
        public static TType NVarChar(int max) => new TType { Tds = 0xE7, MaxLen = max, Collation = DefaultCollation };
        public static TType VarBinary(int max) => new TType { Tds = 0xA5, MaxLen = max };
        public static TType Decimal(byte p, byte s) => new TType { Tds = 0x6A, MaxLen = 17, Prec = p, Scale = s };
        public bool IsChar => Tds == 0xE7 || Tds == 0xA7 || Tds == 0xEF || Tds == 0xAF || Tds == 0x63 || Tds == 0x23;
        public bool IsUnicode => Tds == 0xE7 || Tds == 0xEF || Tds == 0x63;
        public bool IsPlp => (Tds == 0xE7 || Tds == 0xA7 || Tds == 0xEF || Tds == 0xAF || Tds == 0xA5 || Tds == 0xAD) && MaxLen == 0xFFFF;

        /// <summary>The TDS type for a T-SQL type name such as "nvarchar(50)", "decimal(18,2)", "int".</summary>
        public static TType FromName(string name)
        {
            string n = name.ToLowerInvariant().Replace("[", "").Replace("]", "").Trim();
            string b = n.Contains('(') ? n.Substring(0, n.IndexOf('(')).Trim() : n;
            switch (b)
            {
                case "bigint": return BigInt;
                case "int": case "integer": return Int;
                case "smallint": return SmallInt;
                case "tinyint": return TinyInt;
                case "bit": return Bit;
                case "float": case "real": case "double": return Float;
                case "money": case "smallmoney": return Decimal(19, 4);
                case "decimal": case "numeric":
                    {
                        byte p = 18, s = 0;
                        if (n.Contains('('))
                        {
                            var parts = n.Substring(n.IndexOf('(') + 1).TrimEnd(')').Split(',');
                            byte.TryParse(parts[0].Trim(), out p);
                            if (parts.Length > 1) byte.TryParse(parts[1].Trim(), out s);
                        }
                        return Decimal(p == 0 ? (byte)18 : p, s);
                    }
                case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset": return DateTime;
                case "date": return Date;
                case "uniqueidentifier": return Guid;
                case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": case "blob": return VarBinary(0xFFFF);
                default: return NVarChar(0xFFFF);
            }
        }
    }

    /// <summary>Little-endian TDS byte writer.</summary>
    public class TdsWriter
    {
        public MemoryStream Ms = new MemoryStream();
        public void B(int v) => Ms.WriteByte((byte)v);
        public void U16(int v) { B(v); B(v >> 8); }
        public void I32(int v) { U16(v); U16(v >> 16); }
        public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
        public void Bytes(byte[] b) => Ms.Write(b, 0, b.Length);
        public void BVar(string s) { s ??= ""; B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    }

    /// <summary>Little-endian TDS byte reader.</summary>
    public class TdsReader
    {
        public byte[] D; public int P;
        public TdsReader(byte[] d, int p = 0) { D = d; P = p; }
        public bool Eof => P >= D.Length;
        public byte B() => D[P++];
        public int U16() { int v = D[P] | (D[P + 1] << 8); P += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(D, P); P += 4; return v; }
        public uint U32() { uint v = BitConverter.ToUInt32(D, P); P += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(D, P); P += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(D, P, b, 0, n); P += n; return b; }
        public string Str(int chars) { var s = Encoding.Unicode.GetString(D, P, chars * 2); P += chars * 2; return s; }
        public string BVar() => Str(B());
        public string UsVar() => Str(U16());
    }

    /// <summary>Encoding and decoding of typed values.</summary>
    public static class Values
    {
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
        static Values() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); }
        public static Encoding Ansi => Encoding.GetEncoding(1252);

        public static void WriteTypeInfo(TdsWriter w, TType t)
        {
            w.B(t.Tds);
            switch (t.Tds)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: case 0x6E: w.B(t.MaxLen); break;
                case 0x6A: case 0x6C: w.B(17); w.B(t.Prec); w.B(t.Scale); break;
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: w.B(t.Scale); break;
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: w.U16(t.MaxLen); w.Bytes(t.Collation ?? TType.DefaultCollation); break;
                case 0xA5: case 0xAD: w.U16(t.MaxLen); break;
                case 0x63: case 0x23: w.I32(t.MaxLen); w.Bytes(t.Collation ?? TType.DefaultCollation); break;
                case 0x22: w.I32(t.MaxLen); break;
            }
        }

        public static TType ReadTypeInfo(TdsReader r)
        {
            var t = new TType { Tds = r.B() };
            switch (t.Tds)
            {
                case 0x30: t.MaxLen = 1; break; case 0x34: t.MaxLen = 2; break; case 0x38: t.MaxLen = 4; break;
                case 0x7F: t.MaxLen = 8; break; case 0x32: t.MaxLen = 1; break; case 0x3B: t.MaxLen = 4; break;
                case 0x3E: t.MaxLen = 8; break; case 0x3D: t.MaxLen = 8; break; case 0x3A: t.MaxLen = 4; break;
                case 0x3C: t.MaxLen = 8; break; case 0x7A: t.MaxLen = 4; break;
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: case 0x6E: t.MaxLen = r.B(); break;
                case 0x6A: case 0x6C: t.MaxLen = r.B(); t.Prec = r.B(); t.Scale = r.B(); break;
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: t.Scale = r.B(); break;
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: t.MaxLen = r.U16(); t.Collation = r.Bytes(5); break;
                case 0xA5: case 0xAD: t.MaxLen = r.U16(); break;
                case 0x63: case 0x23: t.MaxLen = r.I32(); t.Collation = r.Bytes(5); break;
                case 0x22: t.MaxLen = r.I32(); break;
                case 0xF1: // xml: schema present flag
                    t.MaxLen = 0xFFFF; if (r.B() != 0) { r.BVar(); r.BVar(); r.UsVar(); }
                    break;
                case 0xF3: TvpReader.ReadTypeInfo(r, t); break;
                default: throw new SqlError(8009, "Unsupported parameter type 0x" + t.Tds.ToString("X2"));
            }
            return t;
        }

        static byte[] ReadPlp(TdsReader r)
        {
            ulong total = (ulong)r.I64();
            if (total == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new MemoryStream();
            while (true) { int n = r.I32(); if (n == 0) break; ms.Write(r.D, r.P, n); r.P += n; }
            return ms.ToArray();
        }

        /// <summary>Reads a parameter value; returns a value in the interpreter's form
        /// (long, double, string, byte[] or null; dates as text, guids as text, bits as 0/1).</summary>
        public static object ReadValue(TdsReader r, TType t)
        {
            int len;
            switch (t.Tds)
            {
                case 0x30: return (long)r.B();
                case 0x34: return (long)(short)r.U16();
                case 0x38: return (long)r.I32();
                case 0x7F: return r.I64();
                case 0x32: return (long)r.B();
                case 0x3B: return (double)BitConverter.ToSingle(r.Bytes(4), 0);
                case 0x3E: return BitConverter.ToDouble(r.Bytes(8), 0);
                case 0x3D: return DtText(ReadDateTime(r, 8));
                case 0x3A: return DtText(ReadDateTime(r, 4));
                case 0x3C: return ReadMoney(r, 8); case 0x7A: return ReadMoney(r, 4);
                case 0x26:
                    len = r.B();
                    switch (len) { case 0: return null; case 1: return (long)r.B(); case 2: return (long)(short)r.U16(); case 4: return (long)r.I32(); default: return r.I64(); }
                case 0x68: len = r.B(); return len == 0 ? null : (object)(long)r.B();
                case 0x6D: len = r.B(); if (len == 0) return null; return len == 4 ? (double)BitConverter.ToSingle(r.Bytes(4), 0) : BitConverter.ToDouble(r.Bytes(8), 0);
                case 0x6E: len = r.B(); return len == 0 ? null : ReadMoney(r, len);
                case 0x6F: len = r.B(); return len == 0 ? null : DtText(ReadDateTime(r, len));
                case 0x6A: case 0x6C:
                    {
                        len = r.B(); if (len == 0) return null;
                        bool pos = r.B() == 1;
                        var mag = new System.Numerics.BigInteger(r.Bytes(len - 1), isUnsigned: true);
                        decimal d = (decimal)mag; for (int i = 0; i < t.Scale; i++) d /= 10;
                        return (double)(pos ? d : -d);
                    }
                case 0x28:
                    {
                        len = r.B(); if (len == 0) return null;
                        var b = r.Bytes(3); int days = b[0] | (b[1] << 8) | (b[2] << 16);
                        return DtText(new DateTime(1, 1, 1).AddDays(days));
                    }
                case 0x2A: case 0x29: case 0x2B:
                    {
                        len = r.B(); if (len == 0) return null;
                        int tl = t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5;
                        var tb = r.Bytes(tl); long units = 0; for (int i = tl - 1; i >= 0; i--) units = (units << 8) | tb[i];
                        long ticks = units; for (int i = t.Scale; i < 7; i++) ticks *= 10;
                        if (t.Tds == 0x29) return DtText(new DateTime(1900, 1, 1).AddTicks(ticks));
                        var b = r.Bytes(3); int days = b[0] | (b[1] << 8) | (b[2] << 16);
                        if (t.Tds == 0x2B) r.U16();
                        return DtText(new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks));
                    }
                case 0x24: len = r.B(); return len == 0 ? null : new Guid(r.Bytes(16)).ToString().ToUpperInvariant();
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD: case 0xF1:
                    {
                        byte[] b;
                        if (t.MaxLen == 0xFFFF) b = ReadPlp(r);
                        else { len = r.U16(); b = len == 0xFFFF ? null : r.Bytes(len); }
                        return Decode(t, b);
                    }
                case 0xF3: return TvpReader.ReadValue(r, t);
                case 0x63: case 0x23: case 0x22:
                    {
                        len = r.I32();
                        return Decode(t, len == -1 ? null : r.Bytes(len));
                    }
            }
            throw new SqlError(8009, "Unsupported parameter type 0x" + t.Tds.ToString("X2"));
        }

        static object Decode(TType t, byte[] b)
        {
            if (b == null) return null;
            if (t.Tds == 0xA5 || t.Tds == 0xAD || t.Tds == 0x22) return b;
            return t.IsUnicode || t.Tds == 0xF1 ? Encoding.Unicode.GetString(b) : Ansi.GetString(b);
        }

        static object ReadMoney(TdsReader r, int len)
        {
            long v = len == 4 ? r.I32() : (((long)r.I32()) << 32) | r.U32();
            return v / 10000.0;
        }

        static DateTime ReadDateTime(TdsReader r, int len)
        {
            if (len == 4) { int days = r.U16(); int mins = r.U16(); return Base1900.AddDays(days).AddMinutes(mins); }
            int d = r.I32(); uint ticks = r.U32();
            return Base1900.AddDays(d).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
        }

        public static string DtText(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>"datetime", "smalldatetime", "date" or "datetime2" for a T-SQL type name of that family, else null.</summary>
        public static string DateKind(string typeName)
        {
            string b = typeName?.ToLowerInvariant().Replace("[", "").Replace("]", "").Trim();
            if (b != null && b.Contains('(')) b = b.Substring(0, b.IndexOf('(')).Trim();
            return b == "datetime" || b == "smalldatetime" || b == "date" || b == "datetime2" ? b : b == "datetimeoffset" ? "datetime2" : null;
        }

        /// <summary>A value as SQL Server keeps it in that date type: datetime in 1/300 s (.000/.003/.007, half up),
        /// smalldatetime to the minute (30 s up), date without its time.</summary>
        public static DateTime RoundDt(DateTime d, string kind)
        {
            switch (kind)
            {
                case "date": return d.Date;
                case "datetime2": return d;
                case "smalldatetime": d = RoundDt(d, "datetime"); return d.Date.AddMinutes((d.TimeOfDay.Ticks + 30 * TimeSpan.TicksPerSecond) / TimeSpan.TicksPerMinute);
            }
            long n = (d.TimeOfDay.Ticks * 3 + 50000) / 100000; // 1/300 s
            return d.Date.AddTicks((n * 10 + 1) / 3 * TimeSpan.TicksPerMillisecond);
        }

        /// <summary>The stored text of a value written into a column or variable of that date type.</summary>
        public static object DtStore(object v, string kind) => v == null || v is DBNull ? null : DtText(RoundDt(ParseDt(v).Value, kind));

        static readonly string[] DtFormats =
        {
            "yyyyMMdd", "yyyyMMdd HH:mm", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.FFFFFFF", "yyyyMMdd h:mm tt", "yyyyMMdd h:mm:ss tt",
            "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
            "yyyy-MM-dd h:mm tt", "yyyy-MM-dd h:mm:ss tt", "yyyy/M/d", "yyyy/M/d HH:mm", "yyyy/M/d HH:mm:ss", "yyyy/M/d HH:mm:ss.FFFFFFF", "yyyy.M.d",
            // the session's DATEFORMAT (us_english: mdy), with / - . between the parts
            "M/d/yyyy", "M/d/yyyy HH:mm", "M/d/yyyy HH:mm:ss", "M/d/yyyy HH:mm:ss.FFFFFFF", "M/d/yyyy h:mm tt", "M/d/yyyy h:mm:ss tt",
            "M-d-yyyy", "M-d-yyyy HH:mm:ss", "M.d.yyyy", "M/d/yy",
            // alphabetic months, as CONVERT's default style writes them (Mar  1 2024  8:30AM)
            "MMM d yyyy", "MMM d yyyy h:mmtt", "MMM d yyyy h:mm tt", "MMM d yyyy HH:mm:ss", "MMM d, yyyy", "d MMM yyyy", "d MMM yyyy HH:mm:ss", "MMMM d yyyy", "d MMMM yyyy",
            "HH:mm", "HH:mm:ss", "HH:mm:ss.FFFFFFF", "h:mm tt",
        };
        static readonly string[] DtFormatsDmy = { "d/M/yyyy", "d/M/yyyy HH:mm", "d/M/yyyy HH:mm:ss", "d/M/yyyy HH:mm:ss.FFFFFFF", "d-M-yyyy", "d.M.yyyy" };

        public static DateTime? ParseDt(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return null;
                case DateTime d: return d;
                // '20240301' written into a datetime column reaches it as a number (the column's numeric affinity)
                case long l when l >= 10000101 && l <= 99991231 && DateTime.TryParseExact(l.ToString(System.Globalization.CultureInfo.InvariantCulture), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var ld): return ld;
                case long l: return Base1900.AddDays(l);
                case double f: return Base1900.AddDays(f);
                case string s:
                    {
                        s = System.Text.RegularExpressions.Regex.Replace(s.Trim(), @"\s+", " ");
                        if (s.Length == 0) return Base1900; // '' is 1900-01-01 on SQL Server
                        var inv = System.Globalization.CultureInfo.InvariantCulture;
                        var st = System.Globalization.DateTimeStyles.NoCurrentDateDefault | System.Globalization.DateTimeStyles.AllowWhiteSpaces;
                        if (DateTime.TryParseExact(s, DtFormats, inv, st, out var d) || DateTime.TryParseExact(s, DtFormatsDmy, inv, st, out d)
                            || DateTime.TryParse(s, inv, st, out d))
                            return d.Year == 1 ? Base1900.Add(d.TimeOfDay) : d;
                        throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
                    }
            }
            throw new SqlError(241, "Conversion failed when converting date and/or time.");
        }

        /// <summary>Writes a value of the interpreter's form in the given TDS type.</summary>
        public static void WriteValue(TdsWriter w, TType t, object v)
        {
            if (v is DBNull) v = null;
            switch (t.Tds)
            {
                case 0x26:
                    if (v == null) { w.B(0); return; }
                    {
                        long l = ToLong(v); w.B(t.MaxLen);
                        switch (t.MaxLen) { case 1: w.B((int)l); break; case 2: w.U16((int)l); break; case 4: w.I32((int)l); break; default: w.I64(l); break; }
                    }
                    return;
                case 0x68: if (v == null) { w.B(0); return; } w.B(1); w.B(ToLong(v) != 0 ? 1 : 0); return;
                case 0x6D:
                    if (v == null) { w.B(0); return; }
                    if (t.MaxLen == 4) { w.B(4); w.Bytes(BitConverter.GetBytes((float)ToDouble(v))); }
                    else { w.B(8); w.Bytes(BitConverter.GetBytes(ToDouble(v))); }
                    return;
                case 0x6E:
                    if (v == null) { w.B(0); return; }
                    {
                        long m = (long)Math.Round((decimal)ToDouble(v) * 10000m);
                        if (t.MaxLen == 4) { w.B(4); w.I32((int)m); } else { w.B(8); w.I32((int)(m >> 32)); w.I32((int)m); }
                    }
                    return;
                case 0x6F:
                    if (v == null) { w.B(0); return; }
                    {
                        var d = ParseDt(v).Value;
                        if (t.MaxLen == 4) { w.B(4); w.U16((d.Date - Base1900).Days); w.U16((int)d.TimeOfDay.TotalMinutes); return; }
                        d = RoundDt(d, "datetime"); w.B(8); w.I32((d.Date - Base1900).Days); w.I32((int)((d.TimeOfDay.Ticks * 3 + 50000) / 100000));
                    }
                    return;
                case 0x28:
                    if (v == null) { w.B(0); return; }
                    { int days = (ParseDt(v).Value.Date - new DateTime(1, 1, 1)).Days; w.B(3); w.B(days); w.B(days >> 8); w.B(days >> 16); }
                    return;
                case 0x2A:
                    if (v == null) { w.B(0); return; }
                    {
                        var d = ParseDt(v).Value; int tl = t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5;
                        long units = d.TimeOfDay.Ticks; for (int i = t.Scale; i < 7; i++) units /= 10;
                        w.B(tl + 3); for (int i = 0; i < tl; i++) w.B((int)(units >> (8 * i)));
                        int days = (d.Date - new DateTime(1, 1, 1)).Days; w.B(days); w.B(days >> 8); w.B(days >> 16);
                    }
                    return;
                case 0x6A: case 0x6C:
                    if (v == null) { w.B(0); return; }
                    {
                        decimal d = v is string s ? decimal.Parse(s, System.Globalization.CultureInfo.InvariantCulture) : (decimal)ToDouble(v);
                        d = Math.Round(d, t.Scale, MidpointRounding.AwayFromZero);
                        for (int i = 0; i < t.Scale; i++) d *= 10;
                        var mag = new System.Numerics.BigInteger(Math.Abs(d));
                        var bytes = new byte[16]; var mb = mag.ToByteArray(isUnsigned: true);
                        Array.Copy(mb, bytes, Math.Min(16, mb.Length));
                        w.B(17); w.B(d >= 0 ? 1 : 0); w.Bytes(bytes);
                    }
                    return;
                case 0x24:
                    if (v == null) { w.B(0); return; }
                    w.B(16); w.Bytes(v is byte[] gb && gb.Length == 16 ? gb : Guid.Parse(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)).ToByteArray());
                    return;
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD: case 0x63: case 0x23: case 0x22:
                    {
                        byte[] b = null;
                        if (v != null)
                        {
                            if (t.Tds == 0xA5 || t.Tds == 0xAD || t.Tds == 0x22) b = v as byte[] ?? Encoding.UTF8.GetBytes(ToText(v));
                            else b = (t.IsUnicode ? Encoding.Unicode : Ansi).GetBytes(ToText(v));
                        }
                        if (t.Tds == 0x63 || t.Tds == 0x23 || t.Tds == 0x22)
                        {
                            if (b == null) { w.B(0); return; }
                            w.B(16); w.Bytes(new byte[16]); w.Bytes(new byte[8]); w.I32(b.Length); w.Bytes(b); return;
                        }
                        if (t.MaxLen == 0xFFFF)
                        {
                            if (b == null) { w.I64(-1); return; }
                            w.I64(b.Length); if (b.Length > 0) { w.I32(b.Length); w.Bytes(b); } w.I32(0);
                            return;
                        }
                        if (b == null) { w.U16(0xFFFF); return; }
                        if (b.Length > t.MaxLen) Array.Resize(ref b, t.MaxLen);
                        w.U16(b.Length); w.Bytes(b);
                    }
                    return;
            }
            throw new SqlError(8009, "Cannot write type 0x" + t.Tds.ToString("X2"));
        }

        public static long ToLong(object v)
        {
            switch (v)
            {
                case long l: return l;
                case double d: return (long)Math.Truncate(d);
                case bool b: return b ? 1 : 0;
                case string s:
                    s = s.Trim();
                    if (long.TryParse(s, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out var r)) return r;
                    if (double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var f)) return (long)f;
                    throw new SqlError(245, "Conversion failed when converting the varchar value '" + s + "' to data type int.");
            }
            return Convert.ToInt64(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static double ToDouble(object v)
        {
            if (v is string s)
            {
                if (double.TryParse(s.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var f)) return f;
                throw new SqlError(8114, "Error converting data type varchar to numeric.");
            }
            return Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static string ToText(object v)
        {
            switch (v)
            {
                case null: return null;
                case string s: return s;
                case double d: return d.ToString("0.############", System.Globalization.CultureInfo.InvariantCulture);
                case byte[] b: return Encoding.UTF8.GetString(b);
            }
            return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
