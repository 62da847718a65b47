// Databases, schema scripts and the T-SQL statement interpreter of the SQL Server stand-in (see Program.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public interface IOutput
    {
        void Count(long rows, bool counted);
        void Result(List<string> names, List<TType> types, List<object[]> rows);
    }

    public class Var { public TType Type; public string TypeName; public object Value; }
    public class Arg { public string Name; public object Value; public bool Output; }

    public class Proc
    {
        public string Name;
        public List<(string name, string type, List<Tok> def, bool output)> Params = new List<(string, string, List<Tok>, bool)>();
        public Stmt Body;
        /// <summary>The return type of a scalar function (CREATE FUNCTION ... RETURNS type); null for a procedure.</summary>
        public string Returns;
    }

    /// <summary>All databases of the data folder, and the scripts of the Database folder.</summary>
    public class Server
    {
        readonly string dataDir, schemaDir;
        readonly Dictionary<string, Database> dbs = new Dictionary<string, Database>(StringComparer.OrdinalIgnoreCase);
        public Server(string dataDir, string schemaDir) { this.dataDir = dataDir; this.schemaDir = schemaDir; }

        public Database Get(string name)
        {
            lock (dbs)
            {
                if (!dbs.TryGetValue(name, out var db))
                {
                    var scripts = new List<string>();
                    foreach (var folder in new[] { "Common", name })
                    {
                        var d = Path.Combine(schemaDir, folder);
                        if (Directory.Exists(d)) scripts.AddRange(Directory.GetFiles(d, "*.sql").OrderBy(f => f, StringComparer.Ordinal));
                    }
                    db = new Database(this, name, Path.Combine(dataDir, name + ".db"), scripts);
                    dbs[name] = db;
                }
                return db;
            }
        }
    }

    /// <summary>One database: a SQLite file, its tables (created from the scripts) and stored procedures.</summary>
    public class Database
    {
        public string Name, Path;
        public System.Collections.Concurrent.ConcurrentDictionary<string, Proc> Procs = new System.Collections.Concurrent.ConcurrentDictionary<string, Proc>(StringComparer.OrdinalIgnoreCase);
        /// <summary>The scripts' scalar functions (CREATE FUNCTION ... RETURNS type AS BEGIN ... RETURN expr END): each is
        /// an SQLite function on every connection whose calls run the body in the interpreter, as a procedure's.</summary>
        public System.Collections.Concurrent.ConcurrentDictionary<string, Proc> Funcs = new System.Collections.Concurrent.ConcurrentDictionary<string, Proc>(StringComparer.OrdinalIgnoreCase);
        public HashSet<string> TextColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Column names that every table declaring them declares as a date type: "datetime" (also when the
        /// tables differ in the kind), "smalldatetime", "date" or "datetime2".</summary>
        public System.Collections.Concurrent.ConcurrentDictionary<string, string> DateColumns = new System.Collections.Concurrent.ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Declared type of each column name (null when tables declare it differently).</summary>
        public Dictionary<string, string> ColumnTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Declared T-SQL type of each column of each table, as the scripts write it (SQLite keeps
        /// an IDENTITY column as INTEGER PRIMARY KEY, so its bigint/int comes from here).</summary>
        public Dictionary<string, Dictionary<string, string>> TableCols = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Other databases that this one's procedures name (db.dbo.table): attached to each session.</summary>
        public HashSet<string> OtherDbs = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>The scripts' table types (CREATE TYPE name AS TABLE (...)): "x (columns)", as CreateTable reads a table variable.</summary>
        public Dictionary<string, List<Tok>> TableTypes = new Dictionary<string, List<Tok>>(StringComparer.OrdinalIgnoreCase);
        public readonly Server Server;

        public Database(Server server, string name, string path, List<string> scripts)
        {
            Server = server; Name = name; Path = path;
            bool fresh = !File.Exists(path);
            using var conn = Open();
            var interp = new Interp(this, conn, null);
            var later = new List<List<Tok>>();
            var texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var file in scripts)
                foreach (var chunk in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    var t = TSql.Tokenize(chunk);
                    if (t.Count == 0) continue;
                    try
                    {
                        int i = 0;
                        if (t[0].Is("ALTER") && t.Count > 1 && t[1].Is("TABLE")) { AlterTable(conn, t); continue; }
                        if (t[0].Is("CREATE") || t[0].Is("ALTER"))
                        {
                            i = 1; if (t[i].Is("OR")) i += 2;
                            if (t[i].Is("PROC") || t[i].Is("PROCEDURE")) { var p = ParseProc(t, i + 1); Procs[p.Name] = p; texts[p.Name] = chunk.Trim(); NoteOtherDbs(t); continue; }
                            if (t[i].Is("FUNCTION")) { var f = ParseProc(t, i + 1, true); if (f != null) { Funcs[f.Name] = f; NoteOtherDbs(t); } continue; }
                            if (t[i].Is("TABLE")) { CreateTable(conn, t, i + 1); continue; }
                            if (t[i].Is("TYPE")) { int k = i + 1; string tn = Name1(t, ref k); var ddl = new List<Tok> { new Tok(TK.Word, "x") }; ddl.AddRange(t.Skip(k + 2)); TableTypes[tn] = ddl; continue; }
                            if (t[0].Is("CREATE")) { CreateIndex(conn, t); continue; }
                        }
                        if (t[0].Is("SET") || t[0].Is("USE")) continue;
                        NoteOtherDbs(t);
                        if (fresh) later.Add(t);
                    }
                    catch (Exception e) { throw new Exception(file + ": " + e.Message + "\n" + chunk.Trim().Split('\n')[0], e); }
                }
            ReadTextColumns(conn);
            RegisterFuncs(conn);
            foreach (var t in later) interp.RunTokens(t, new Dictionary<string, Var>());
            // the procedures table: the scripts' procedures (they win over a stored copy of the same name), then
            // those created at run time by earlier runs
            using (var tx = conn.BeginTransaction())
            {
                Exec(conn, "DELETE FROM [__procedures] WHERE runtime = 0");
                foreach (var kv in texts)
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "INSERT OR REPLACE INTO [__procedures] (name, definition, runtime) VALUES (@n, @d, 0)";
                        cmd.Parameters.AddWithValue("@n", kv.Key); cmd.Parameters.AddWithValue("@d", kv.Value);
                        cmd.ExecuteNonQuery();
                    }
                tx.Commit();
            }
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT name, definition FROM [__procedures] WHERE runtime = 1";
                using var r = cmd.ExecuteReader();
                while (r.Read())
                    try { var t = TSql.Tokenize(r.GetString(1)); var p = ParseProc(t, ProcNameAt(t)); Procs[p.Name] = p; NoteOtherDbs(t); }
                    catch (Exception e) { Console.Error.WriteLine("procedure " + r.GetString(0) + ": " + e.Message); }
            }
        }

        /// <summary>Index of the procedure name in CREATE [OR ALTER] PROC[EDURE] / ALTER PROC[EDURE] tokens, or -1.</summary>
        public static int ProcNameAt(List<Tok> t)
        {
            if (t.Count < 3 || !(t[0].Is("CREATE") || t[0].Is("ALTER"))) return -1;
            int i = 1; if (t[0].Is("CREATE") && t[i].Is("OR") && t.Count > 4 && t[i + 1].Is("ALTER")) i += 2;
            return t[i].Is("PROC") || t[i].Is("PROCEDURE") ? i + 1 : -1;
        }

        /// <summary>CREATE / ALTER / CREATE OR ALTER PROCEDURE sent at run time (the whole batch): the procedure is
        /// kept, and stored in the database file so the next start has it.</summary>
        public void DefineProc(SqliteConnection c, List<Tok> t, string text)
        {
            int at = ProcNameAt(t);
            bool create = t[0].Is("CREATE") && !t[1].Is("OR"), alter = t[0].Is("ALTER");
            var p = ParseProc(t, at);
            lock (Procs)
            {
                bool exists = Procs.ContainsKey(p.Name);
                if (create && (exists || ObjectExists(c, p.Name)))
                    throw new SqlError(2714, "There is already an object named '" + p.Name + "' in the database.");
                if (alter && !exists) throw new SqlError(208, "Invalid object name '" + p.Name + "'.");
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "INSERT OR REPLACE INTO [__procedures] (name, definition, runtime) VALUES (@n, @d, 1)";
                    cmd.Parameters.AddWithValue("@n", p.Name); cmd.Parameters.AddWithValue("@d", text.Trim());
                    cmd.ExecuteNonQuery();
                }
                NoteOtherDbs(t);
                Procs[p.Name] = p;
            }
        }

        /// <summary>DROP PROC[EDURE] [IF EXISTS] name[, name ...].</summary>
        public void DropProc(SqliteConnection c, List<Tok> t)
        {
            int i = 2; bool ifExists = i + 1 < t.Count && t[i].Is("IF") && t[i + 1].Is("EXISTS"); if (ifExists) i += 2;
            while (i < t.Count)
            {
                string n = Name1(t, ref i);
                lock (Procs)
                {
                    if (!Procs.TryRemove(n, out _) && !ifExists)
                        throw new SqlError(3701, "Cannot drop the procedure '" + n + "', because it does not exist or you do not have permission.");
                    using var cmd = c.CreateCommand();
                    cmd.CommandText = "DELETE FROM [__procedures] WHERE name = @n"; cmd.Parameters.AddWithValue("@n", n);
                    cmd.ExecuteNonQuery();
                }
                if (i < t.Count && t[i].IsOp(",")) i++; else break;
            }
        }

        /// <summary>CREATE TABLE sent at run time: as in the scripts, but a table that is there already is an error.</summary>
        public void CreateTableAtRunTime(SqliteConnection c, List<Tok> t)
        {
            int i = 2; string n = Name1(t, ref i);
            if (ObjectExists(c, n)) throw new SqlError(2714, "There is already an object named '" + n + "' in the database.");
            CreateTable(c, t, 2);
            lock (TextColumns) ReadTextColumns(c);
        }

        static bool ObjectExists(SqliteConnection c, string name)
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT COUNT(*) FROM main.sqlite_master WHERE name = @n COLLATE NOCASE";
            cmd.Parameters.AddWithValue("@n", name);
            return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
        }

        public SqliteConnection Open()
        {
            var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Path, Pooling = false, DefaultTimeout = 30 }.ToString());
            c.Open();
            using (var cmd = c.CreateCommand()) { cmd.CommandText = "PRAGMA journal_mode=WAL; PRAGMA foreign_keys=ON; PRAGMA busy_timeout=10000;"; cmd.ExecuteNonQuery(); }
            Functions.Register(c);
            RegisterFuncs(c);
            using (var cmd = c.CreateCommand()) { cmd.CommandText = CatalogSql.Replace("{db}", Name.Replace("'", "''")); cmd.ExecuteNonQuery(); }
            return c;
        }

        /// <summary>The stored procedures (name, T-SQL text; runtime 1 = created by a client, 0 = from the scripts),
        /// and the catalog views that TSql.Rewrite puts in place of INFORMATION_SCHEMA.TABLES / ROUTINES, sysobjects,
        /// sys.objects / sys.tables / sys.procedures (of this connection's own database).</summary>
        const string CatalogSql = @"
CREATE TABLE IF NOT EXISTS main.[__procedures] (name TEXT PRIMARY KEY COLLATE NOCASE, definition TEXT, runtime INTEGER NOT NULL DEFAULT 1);
CREATE TEMP VIEW IF NOT EXISTS [__sysobjects] AS
  SELECT name COLLATE TSQL AS name, rowid AS id, CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS xtype, CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS type, 1 AS uid
  FROM main.sqlite_master WHERE type IN ('table', 'view') AND substr(name, 1, 7) <> 'sqlite_' AND substr(name, 1, 2) <> '__'
  UNION ALL SELECT name, 1000000000 + rowid, 'P', 'P', 1 FROM main.[__procedures];
CREATE TEMP VIEW IF NOT EXISTS [__sys_objects] AS
  SELECT name, id AS object_id, 1 AS schema_id, xtype AS type,
    CASE xtype WHEN 'U' THEN 'USER_TABLE' WHEN 'V' THEN 'VIEW' ELSE 'SQL_STORED_PROCEDURE' END AS type_desc FROM [__sysobjects];
CREATE TEMP VIEW IF NOT EXISTS [__sys_tables] AS SELECT * FROM [__sys_objects] WHERE type = 'U';
CREATE TEMP VIEW IF NOT EXISTS [__sys_procedures] AS SELECT * FROM [__sys_objects] WHERE type = 'P';
CREATE TEMP VIEW IF NOT EXISTS [__is_tables] AS
  SELECT '{db}' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE xtype WHEN 'V' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE
  FROM [__sysobjects] WHERE xtype <> 'P';
CREATE TEMP VIEW IF NOT EXISTS [__is_routines] AS
  SELECT '{db}' AS SPECIFIC_CATALOG, 'dbo' AS SPECIFIC_SCHEMA, name AS SPECIFIC_NAME, '{db}' AS ROUTINE_CATALOG, 'dbo' AS ROUTINE_SCHEMA,
    name AS ROUTINE_NAME, 'PROCEDURE' AS ROUTINE_TYPE, definition AS ROUTINE_DEFINITION FROM main.[__procedures];";

        void ReadTextColumns(SqliteConnection c)
        {
            var numeric = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var nondate = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var tables = new List<string>();
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM main.sqlite_master WHERE type='table' AND substr(name, 1, 2) <> '__'";
                using var r = cmd.ExecuteReader(); while (r.Read()) tables.Add(r.GetString(0));
            }
            foreach (var tb in tables)
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "PRAGMA table_info([" + tb + "])";
                    using var r = cmd.ExecuteReader();
                    while (r.Read())
                    {
                        string name = r.GetString(1), type = r.GetString(2);
                        if (TableCols.TryGetValue(tb, out var declared) && declared.TryGetValue(name, out var dt)) type = dt;
                        (TSql.IsTextType(type) ? TextColumns : numeric).Add(name);
                        if (Values.DateKind(type) is string k) { if (!nondate.Contains(name)) DateColumns[name] = DateColumns.TryGetValue(name, out var hk) && hk != k ? "datetime" : k; }
                        else { nondate.Add(name); DateColumns.TryRemove(name, out _); }
                        ColumnTypes[name] = ColumnTypes.TryGetValue(name, out var had) && (had == null || !had.Equals(type, StringComparison.OrdinalIgnoreCase)) ? null : type;
                    }
                }
            TextColumns.ExceptWith(numeric);
        }

        static string Name1(List<Tok> t, ref int i)
        {
            // [db].[dbo].[name] -> name
            string n = t[i].V; i++;
            while (i + 1 < t.Count && t[i].IsOp(".") && t[i + 1].IsName) { n = t[i + 1].V; i += 2; }
            return n;
        }

        /// <summary>The scalar functions as SQLite functions of connection c (any number of arguments).</summary>
        void RegisterFuncs(SqliteConnection c)
        {
            foreach (var f in Funcs.Values)
            {
                string name = f.Name;
                c.CreateFunction(name, (object[] a) => Interp.Of(this, c).CallFunc(name, a) ?? DBNull.Value);
            }
        }

        Proc ParseProc(List<Tok> t, int i, bool function = false)
        {
            var p = new Proc { Name = Name1(t, ref i) };
            if (i < t.Count && t[i].IsOp("(")) i++;
            while (i < t.Count && t[i].K == TK.Var)
            {
                string name = t[i].V; i++;
                if (t[i].Is("AS")) i++;
                string type = TSql.TypeName(t, ref i);
                while (i + 1 < t.Count && t[i].IsOp(".") && t[i + 1].IsName) { type = t[i + 1].V; i += 2; }
                List<Tok> def = null; bool output = false;
                if (i < t.Count && t[i].IsOp("="))
                {
                    i++; int st = i, d = 0;
                    while (i < t.Count && !(d == 0 && (t[i].IsOp(",") || t[i].Is("AS") || t[i].Is("OUTPUT") || t[i].Is("OUT") || t[i].IsOp(")"))))
                    { if (t[i].IsOp("(")) d++; if (t[i].IsOp(")")) d--; i++; }
                    def = t.GetRange(st, i - st);
                }
                if (i < t.Count && (t[i].Is("OUTPUT") || t[i].Is("OUT"))) { output = true; i++; }
                if (i < t.Count && t[i].Is("READONLY")) i++;
                p.Params.Add((name, type, def, output));
                if (i < t.Count && t[i].IsOp(",")) i++;
            }
            if (i < t.Count && t[i].IsOp(")")) i++;
            if (function)
            {
                if (i + 1 < t.Count && t[i].Is("RETURNS")) { i++; p.Returns = TSql.TypeName(t, ref i); }
                if (p.Returns == null || p.Returns.Equals("TABLE", StringComparison.OrdinalIgnoreCase) || p.Returns.StartsWith("@"))
                {
                    Console.Error.WriteLine("function " + p.Name + ": only scalar functions are interpreted; skipped");
                    return null;
                }
                while (i < t.Count && !t[i].Is("AS") && !t[i].Is("BEGIN")) i++; // WITH SCHEMABINDING etc.
                if (i < t.Count && t[i].Is("BEGIN")) i--; // AS is optional before a function's BEGIN
            }
            else while (i < t.Count && !t[i].Is("AS")) i++; // WITH RECOMPILE etc.
            i++;
            var body = new List<Stmt>();
            var parser = new Parser(t, i);
            while (!parser.AtEnd) body.Add(parser.Statement());
            p.Body = new Block { Items = body };
            return p;
        }

        static readonly HashSet<string> DdlDrop = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "SPARSE" };

        public void CreateTable(SqliteConnection c, List<Tok> t, int i, string physical = null)
        {
            string table = Name1(t, ref i);
            bool temp = physical != null || table.StartsWith("#");
            if (physical != null) table = physical;
            int open = i, close = TSql.Match(t, open);
            var cols = new List<List<Tok>>();
            var cur = new List<Tok>(); int d = 0;
            for (int j = open + 1; j < close; j++)
            {
                if (t[j].IsOp("(")) d++; if (t[j].IsOp(")")) d--;
                if (d == 0 && t[j].IsOp(",")) { cols.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(t[j]);
            }
            if (cur.Count > 0) cols.Add(cur);
            string identity = null;
            var defs = new List<string>();
            var dates = new List<(string col, string kind)>();
            foreach (var col in cols)
            {
                var x = Clean(col);
                if (x.Count == 0) continue;
                bool constraint = x[0].Is("CONSTRAINT") || x[0].Is("PRIMARY") || x[0].Is("UNIQUE") || x[0].Is("FOREIGN") || x[0].Is("CHECK");
                if (constraint)
                {
                    if (identity != null && x.Any(k => k.Is("PRIMARY")))
                    {
                        var names = x.SkipWhile(k => !k.IsOp("(")).Where(k => k.IsName && !k.Is("ASC") && !k.Is("DESC")).ToList();
                        if (names.Count == 1 && names[0].V.Equals(identity, StringComparison.OrdinalIgnoreCase)) continue;
                    }
                    defs.Add(Join(x, true)); continue;
                }
                int k2 = 1; string type = TSql.TypeName(x, ref k2).Replace("(max)", "(2147483647)").Replace("(MAX)", "(2147483647)");
                var rest = x.Skip(k2).ToList();
                int idn = rest.FindIndex(k => k.Is("IDENTITY"));
                if (idn >= 0)
                {
                    if (idn + 1 < rest.Count && rest[idn + 1].IsOp("(")) rest.RemoveRange(idn, TSql.Match(rest, idn + 1) - idn + 1); else rest.RemoveAt(idn);
                    identity = x[0].V;
                    if (!temp) Declare(table, x[0].V, type);
                    rest.RemoveAll(k => k.Is("NOT") || k.Is("NULL"));
                    int pk = rest.FindIndex(k => k.Is("PRIMARY"));
                    if (pk >= 0) rest.RemoveRange(pk, pk + 1 < rest.Count && rest[pk + 1].Is("KEY") ? 2 : 1);
                    defs.Add("[" + x[0].V + "] INTEGER PRIMARY KEY AUTOINCREMENT " + Join(rest, true));
                    continue;
                }
                defs.Add(ColumnDef(x[0].V, type, rest));
                if (!temp) Declare(table, x[0].V, type);
                if (Values.DateKind(type) is string kind) dates.Add((x[0].V, kind));
            }
            Exec(c, "CREATE " + (temp ? "TEMP " : "") + "TABLE IF NOT EXISTS [" + table + "] (" + string.Join(", ", defs) + ")");
            foreach (var dc in dates) DateTriggers(c, table, dc.col, dc.kind, temp);
        }

        /// <summary>A date column keeps its values as SQL Server does (see Values.RoundDt), as text "yyyy-MM-dd
        /// HH:mm:ss.fff": whatever an INSERT or UPDATE writes into it (GETDATE(), '20240301', '2024-03-01 08:30', a
        /// parameter) is converted by these triggers, and a string it cannot convert fails the statement (error 241).
        /// Values stored before the triggers existed are converted once, when they are made.</summary>
        static void DateTriggers(SqliteConnection c, string table, string col, string kind, bool temp)
        {
            string name = "__dt_" + table + "_" + col, q = "[" + table + "]", v = "tsql_dt('" + kind + "', NEW.[" + col + "])";
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT COUNT(*) FROM " + (temp ? "temp" : "main") + ".sqlite_master WHERE type = 'trigger' AND name = @n";
                cmd.Parameters.AddWithValue("@n", name + "_u");
                if (Convert.ToInt64(cmd.ExecuteScalar()) > 0) return;
            }
            string body = " FOR EACH ROW WHEN NEW.[" + col + "] IS NOT " + v + " BEGIN UPDATE " + q + " SET [" + col + "] = " + v + " WHERE rowid = NEW.rowid; END";
            string create = "CREATE " + (temp ? "TEMP " : "") + "TRIGGER IF NOT EXISTS [";
            try
            {
                Exec(c, create + name + "_i] AFTER INSERT ON " + q + body);
                Exec(c, create + name + "_u] AFTER UPDATE OF [" + col + "] ON " + q + body);
                if (!temp) Exec(c, "UPDATE " + q + " SET [" + col + "] = tsql_dt('" + kind + "', [" + col + "]) WHERE [" + col + "] IS NOT tsql_dt('" + kind + "', [" + col + "])");
            }
            catch (SqliteException e) { Console.Error.WriteLine(table + "." + col + ": " + e.Message); } // a column the file's older table lacks; a value that is no date
        }

        static string ColumnDef(string name, string type, List<Tok> rest)
        {
            string coll = TSql.IsTextType(type) ? " COLLATE TSQL" : "";
            int ci = rest.FindIndex(k => k.Is("COLLATE"));
            if (ci >= 0) rest.RemoveRange(ci, 2);
            return "[" + name + "] " + type + coll + " " + Join(rest, true);
        }

        void Declare(string table, string column, string type)
        {
            lock (TableCols)
            {
                if (!TableCols.TryGetValue(table, out var cols)) TableCols[table] = cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                if (!cols.ContainsKey(column)) cols[column] = type; // a table created twice keeps its first declaration, as SQLite does
            }
        }

        /// <summary>ALTER TABLE t ADD col type ..., col2 ... | ADD CONSTRAINT ... (UNIQUE / PRIMARY KEY become a
        /// unique index; DEFAULT ... FOR, CHECK, FOREIGN KEY are not kept) | other ALTER TABLE forms (not kept).
        /// A column that the table has already is skipped, so the scripts can run again on an existing file.
        /// One chunk may hold several ALTER TABLE statements.</summary>
        public void AlterTable(SqliteConnection c, List<Tok> all)
        {
            var stmts = new List<List<Tok>>();
            foreach (var x in all)
            {
                if (x.Is("ALTER") || stmts.Count == 0) stmts.Add(new List<Tok>());
                if (!x.IsOp(";")) stmts[stmts.Count - 1].Add(x);
            }
            foreach (var t0 in stmts)
            {
                var t = Clean(t0);
                if (t.Count < 4 || !t[1].Is("TABLE")) continue;
                int i = 2; string table = Name1(t, ref i);
                if (i < t.Count && t[i].Is("WITH")) i++;
                if (i < t.Count && (t[i].Is("CHECK") || t[i].Is("NOCHECK")) && i + 1 < t.Count && t[i + 1].Is("ADD")) i++;
                if (i >= t.Count || !t[i].Is("ADD")) continue;
                i++;
                var have = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "PRAGMA table_info([" + table + "])";
                    using var r = cmd.ExecuteReader(); while (r.Read()) have.Add(r.GetString(1));
                }
                if (have.Count == 0) throw new SqlError(4902, "Cannot find the object \"" + table + "\" because it does not exist.");
                var items = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
                for (int j = i; j < t.Count; j++)
                {
                    if (t[j].IsOp("(")) d++; if (t[j].IsOp(")")) d--;
                    if (d == 0 && t[j].IsOp(",")) { items.Add(cur); cur = new List<Tok>(); continue; }
                    cur.Add(t[j]);
                }
                if (cur.Count > 0) items.Add(cur);
                foreach (var x in items)
                {
                    if (x.Count == 0) continue;
                    int k = 0;
                    if (x[0].Is("CONSTRAINT")) k = 2;
                    if (k < x.Count && (x[k].Is("UNIQUE") || x[k].Is("PRIMARY")))
                    {
                        int open = x.FindIndex(k, y => y.IsOp("("));
                        if (open < 0) continue;
                        var cols = x.GetRange(open + 1, TSql.Match(x, open) - open - 1).Where(y => y.IsName && !y.Is("ASC") && !y.Is("DESC")).Select(y => "[" + y.V + "]");
                        string ix = k == 2 ? x[1].V : "UQ_" + table + "_" + string.Join("_", x.Skip(open + 1).Where(y => y.IsName).Select(y => y.V));
                        Exec(c, "CREATE UNIQUE INDEX IF NOT EXISTS [" + ix + "] ON [" + table + "] (" + string.Join(", ", cols) + ")");
                        continue;
                    }
                    if (k > 0 || x[0].Is("CHECK") || x[0].Is("FOREIGN") || x[0].Is("DEFAULT")) continue; // not kept
                    int k2 = 1; string type = TSql.TypeName(x, ref k2).Replace("(max)", "(2147483647)").Replace("(MAX)", "(2147483647)");
                    if (have.Contains(x[0].V))
                    {
                        if (!table.StartsWith("#")) Declare(table, x[0].V, type);
                        if (Values.DateKind(type) is string had) DateTriggers(c, table, x[0].V, had, table.StartsWith("#"));
                        continue;
                    }
                    var rest = x.Skip(k2).ToList();
                    // SQLite adds no NOT NULL column without a default, and no UNIQUE / PRIMARY KEY column
                    bool hasDefault = rest.Any(y => y.Is("DEFAULT"));
                    if (!hasDefault) for (int j = 0; j + 1 < rest.Count; j++) if (rest[j].Is("NOT") && rest[j + 1].Is("NULL")) { rest.RemoveRange(j, 2); break; }
                    rest.RemoveAll(y => y.Is("UNIQUE"));
                    Exec(c, "ALTER TABLE [" + table + "] ADD COLUMN " + ColumnDef(x[0].V, type, rest));
                    if (!table.StartsWith("#")) Declare(table, x[0].V, type);
                    if (Values.DateKind(type) is string kind) DateTriggers(c, table, x[0].V, kind, table.StartsWith("#"));
                    have.Add(x[0].V);
                }
            }
        }

        /// <summary>Notes the names of other databases in db.dbo.name / db..name (see OtherDbs).</summary>
        void NoteOtherDbs(List<Tok> t)
        {
            for (int i = 0; i + 3 < t.Count; i++)
                if (t[i].IsName && t[i + 1].IsOp(".") && (t[i + 2].IsOp(".") || (t[i + 2].V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 3].IsOp(".")))
                    && !t[i].V.Equals(Name, StringComparison.OrdinalIgnoreCase) && !(i > 0 && t[i - 1].IsOp(".")))
                    OtherDbs.Add(t[i].V);
        }

        public void CreateIndex(SqliteConnection c, List<Tok> t)
        {
            var x = Clean(t);
            int on = x.FindIndex(k => k.Is("ON"));
            if (on < 0 || !x.Any(k => k.Is("INDEX"))) return;
            int e = x.FindLastIndex(k => k.IsOp(")"));
            x = x.Take(e + 1).ToList();
            int idx = x.FindIndex(k => k.Is("INDEX"));
            x.Insert(idx + 1, new Tok(TK.Word, "IF NOT EXISTS"));
            Exec(c, Join(x, true));
        }

        static List<Tok> Clean(List<Tok> t)
        {
            var x = new List<Tok>();
            for (int j = 0; j < t.Count; j++)
            {
                if (t[j].K == TK.Word && DdlDrop.Contains(t[j].V)) continue;
                if (t[j].Is("WITH") && j + 1 < t.Count && t[j + 1].IsOp("(")) { j = TSql.Match(t, j + 1); continue; }
                if ((t[j].Is("ON") || t[j].Is("TEXTIMAGE_ON")) && j + 1 < t.Count && t[j + 1].IsName && (t[j + 1].V.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase))) { j++; continue; }
                if (t[j].Is("NOT") && j + 1 < t.Count && t[j + 1].Is("FOR")) { j += 2; continue; }
                x.Add(t[j]);
            }
            return x;
        }

        static string Join(List<Tok> t, bool translate) => TSql.Translate(t, NoScope.Instance);

        static void Exec(SqliteConnection c, string sql)
        {
            using var cmd = c.CreateCommand(); cmd.CommandText = sql; cmd.ExecuteNonQuery();
        }
    }

    class NoScope : TSql.IScope
    {
        public static readonly NoScope Instance = new NoScope();
        public bool IsTextVar(string key) => false;
        public bool IsTextColumn(string name) => false;
        public string TableName(string key) => null;
        public string DatabaseSchema(string name) => null;
        public string DateKind(string name, bool variable) => null;
    }

    #region statements
    public abstract class Stmt { }
    public class Block : Stmt { public List<Stmt> Items; }
    public class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
    public class WhileStmt : Stmt { public List<Tok> Cond; public Stmt Body; }
    public class DeclareStmt : Stmt { public List<(string name, string type, List<Tok> init)> Vars = new List<(string, string, List<Tok>)>(); }
    public class SetStmt : Stmt { public string Var; public string Op; public List<Tok> Expr; public bool? NoCount; }
    public class ReturnStmt : Stmt { public List<Tok> Expr; }
    public class ExecStmt : Stmt { public List<Tok> Dynamic; public string RetVar; public string Proc; public List<(string name, List<Tok> expr, bool output)> Args = new List<(string, List<Tok>, bool)>(); }
    public class SqlStmt : Stmt { public List<Tok> Toks; }
    public class TranStmt : Stmt { public string Kind; }
    public class RaiseStmt : Stmt { public List<Tok> Args; }
    public class TryStmt : Stmt { public Stmt Try, Catch; }
    public class NopStmt : Stmt { }
    public class BreakStmt : Stmt { public bool Continue; }

    /// <summary>Splits T-SQL tokens into statements.</summary>
    public class Parser
    {
        readonly List<Tok> t; int i;
        public Parser(List<Tok> t, int i = 0) { this.t = t; this.i = i; Skip(); }
        public bool AtEnd { get { Skip(); return i >= t.Count; } }
        void Skip() { while (i < t.Count && t[i].IsOp(";")) i++; }
        Tok Cur => i < t.Count ? t[i] : null;
        bool CurIs(string w) => Cur != null && Cur.Is(w);

        static readonly HashSet<string> Starts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "RETURN", "EXEC", "EXECUTE", "WHILE",
            "PRINT", "RAISERROR", "COMMIT", "ROLLBACK", "TRUNCATE", "CREATE", "DROP", "ALTER", "BREAK", "CONTINUE", "MERGE", "USE", "THROW",
        };

        /// <summary>Tokens up to the end of the current statement (depth 0, next statement keyword).</summary>
        List<Tok> Until(string kind, bool cond = false)
        {
            int st = i, d = 0, caseD = 0; bool seenSet = false, seenValues = false;
            for (; i < t.Count; i++)
            {
                var x = t[i];
                if (x.IsOp("(")) { d++; continue; }
                if (x.IsOp(")")) { d--; continue; }
                if (d > 0) continue;
                if (x.IsOp(";")) break;
                if (x.Is("CASE")) { caseD++; continue; }
                if (x.Is("END") && caseD > 0) { caseD--; continue; }
                if (caseD > 0) continue;
                if (i == st || x.K != TK.Word || !Starts.Contains(x.V)) { if (x.Is("VALUES")) seenValues = true; continue; }
                if (x.Is("IF") && kind == "DROP" && i + 1 < t.Count && t[i + 1].Is("EXISTS")) continue; // DROP ... IF EXISTS
                if (x.Is("SELECT") && (i > st && (t[i - 1].Is("UNION") || t[i - 1].Is("ALL") || t[i - 1].Is("EXCEPT") || t[i - 1].Is("INTERSECT")))) continue;
                if (x.Is("SELECT") && kind == "INSERT" && !seenValues) { seenValues = true; continue; }
                if (x.Is("SET") && kind == "UPDATE" && !seenSet) { seenSet = true; continue; }
                if (kind == "WITH" && !seenValues && (x.Is("SELECT") || x.Is("INSERT") || x.Is("UPDATE") || x.Is("DELETE"))) { seenValues = true; if (x.Is("UPDATE")) kind = "UPDATE"; if (x.Is("INSERT")) { kind = "INSERT"; seenValues = false; } continue; }
                if (x.Is("EXEC") || x.Is("EXECUTE")) { if (kind == "INSERT" && !seenValues) { seenValues = true; continue; } }
                break;
            }
            return t.GetRange(st, i - st);
        }

        public Stmt Statement()
        {
            Skip();
            var x = Cur;
            if (x.Is("BEGIN"))
            {
                i++;
                if (CurIs("TRAN") || CurIs("TRANSACTION")) { i++; if (Cur != null && (Cur.IsName || Cur.K == TK.Var) && !Starts.Contains(Cur.V)) i++; return new TranStmt { Kind = "BEGIN" }; }
                bool isTry = CurIs("TRY"); if (isTry) i++;
                var items = new List<Stmt>();
                while (true)
                {
                    Skip();
                    if (i >= t.Count) break;
                    if (CurIs("END")) { i++; if (CurIs("TRY") || CurIs("CATCH")) i++; break; }
                    items.Add(Statement());
                }
                var b = new Block { Items = items };
                if (isTry)
                {
                    Skip();
                    if (CurIs("BEGIN") && i + 1 < t.Count && t[i + 1].Is("CATCH"))
                    {
                        i += 2; var c = new List<Stmt>();
                        while (i < t.Count && !CurIs("END")) { c.Add(Statement()); Skip(); }
                        i++; if (CurIs("CATCH")) i++;
                        return new TryStmt { Try = b, Catch = new Block { Items = c } };
                    }
                }
                return b;
            }
            if (x.Is("IF") || x.Is("WHILE"))
            {
                i++;
                var cond = Until("COND");
                var body = Statement();
                if (x.Is("WHILE")) return new WhileStmt { Cond = cond, Body = body };
                Stmt els = null;
                Skip();
                if (CurIs("ELSE")) { i++; els = Statement(); }
                return new IfStmt { Cond = cond, Then = body, Else = els };
            }
            if (x.Is("DECLARE"))
            {
                i++;
                var s = new DeclareStmt();
                var toks = Until("DECLARE");
                int k = 0;
                while (k < toks.Count)
                {
                    string name = toks[k++].V;
                    if (k < toks.Count && toks[k].Is("AS")) k++;
                    if (toks[k].Is("TABLE"))
                    {
                        int e = TSql.Match(toks, k + 1);
                        s.Vars.Add((name, "TABLE", toks.GetRange(k, e - k + 1)));
                        k = e + 1; if (k < toks.Count && toks[k].IsOp(",")) k++;
                        continue;
                    }
                    string type = TSql.TypeName(toks, ref k);
                    List<Tok> init = null;
                    if (k < toks.Count && toks[k].IsOp("="))
                    {
                        k++; int st = k, d = 0;
                        while (k < toks.Count && !(d == 0 && toks[k].IsOp(","))) { if (toks[k].IsOp("(")) d++; if (toks[k].IsOp(")")) d--; k++; }
                        init = toks.GetRange(st, k - st);
                    }
                    s.Vars.Add((name, type, init));
                    if (k < toks.Count && toks[k].IsOp(",")) k++;
                }
                return s;
            }
            if (x.Is("SET"))
            {
                i++;
                var toks = Until("SET");
                if (toks.Count >= 2 && toks[0].K == TK.Var && (toks[1].IsOp("=") || toks[1].IsOp("+=") || toks[1].IsOp("-=")))
                    return new SetStmt { Var = toks[0].V, Op = toks[1].V, Expr = toks.Skip(2).ToList() };
                if (toks.Count >= 2 && toks[0].Is("NOCOUNT")) return new SetStmt { NoCount = toks[1].Is("ON") };
                return new NopStmt();
            }
            if (x.Is("RETURN"))
            {
                i++;
                if (i >= t.Count || Cur.IsOp(";") || (Cur.K == TK.Word && Starts.Contains(Cur.V))) return new ReturnStmt();
                return new ReturnStmt { Expr = Until("RETURN", true) };
            }
            if (x.Is("EXEC") || x.Is("EXECUTE"))
            {
                i++;
                var toks = Until("EXEC");
                var s = new ExecStmt(); int k = 0;
                if (toks.Count > 0 && toks[0].IsOp("(")) { s.Dynamic = toks.Skip(1).Take(TSql.Match(toks, 0) - 1).ToList(); return s; }
                if (toks.Count > 1 && toks[0].K == TK.Var && toks[1].IsOp("=")) { s.RetVar = toks[0].V; k = 2; }
                string name = toks[k++].V;
                while (k + 1 < toks.Count && toks[k].IsOp(".") && toks[k + 1].IsName) { name = toks[k + 1].V; k += 2; }
                while (k < toks.Count && toks[k].IsOp(".")) k++;
                s.Proc = name;
                while (k < toks.Count)
                {
                    string an = null;
                    if (k + 1 < toks.Count && toks[k].K == TK.Var && toks[k + 1].IsOp("=")) { an = toks[k].V; k += 2; }
                    int st = k, d = 0;
                    while (k < toks.Count && !(d == 0 && (toks[k].IsOp(",") || toks[k].Is("OUTPUT") || toks[k].Is("OUT")))) { if (toks[k].IsOp("(")) d++; if (toks[k].IsOp(")")) d--; k++; }
                    var e = toks.GetRange(st, k - st); bool output = false;
                    if (k < toks.Count && (toks[k].Is("OUTPUT") || toks[k].Is("OUT"))) { output = true; k++; }
                    s.Args.Add((an, e, output));
                    if (k < toks.Count && toks[k].IsOp(",")) k++;
                }
                return s;
            }
            if (x.Is("COMMIT") || x.Is("ROLLBACK"))
            {
                i++;
                if (CurIs("TRAN") || CurIs("TRANSACTION") || CurIs("WORK")) { i++; if (Cur != null && (Cur.IsName || Cur.K == TK.Var) && !Starts.Contains(Cur.V)) i++; }
                return new TranStmt { Kind = x.V.ToUpperInvariant() };
            }
            if (x.Is("RAISERROR") || x.Is("THROW")) { i++; return new RaiseStmt { Args = Until("RAISE") }; }
            if (x.Is("PRINT") || x.Is("USE")) { i++; Until("PRINT"); return new NopStmt(); }
            if (x.Is("BREAK") || x.Is("CONTINUE")) { i++; return new BreakStmt { Continue = x.Is("CONTINUE") }; }
            if (x.Is("ELSE") || x.Is("END")) throw new SqlError(156, "Incorrect syntax near the keyword '" + x.V + "'.");
            string kind = x.V.ToUpperInvariant();
            i++; // so Until does not stop at the statement's own keyword
            i--;
            var toks2 = Until(kind);
            if (toks2.Count == 0) { i++; throw new SqlError(102, "Incorrect syntax near '" + x.V + "'."); }
            return new SqlStmt { Toks = toks2 };
        }
    }
    #endregion

    class ReturnSignal : Exception { public int Value; public object Result; }
    class BreakSignal : Exception { public bool Continue; }

    /// <summary>Runs T-SQL batches and stored procedures against one SQLite connection.</summary>
    public class Interp
    {
        readonly Database db; readonly SqliteConnection conn; readonly IOutput output;
        static long tableSeq;
        public Interp(Database db, SqliteConnection conn, IOutput output) { this.db = db; this.conn = conn; this.output = output; owners.AddOrUpdate(conn, this); }

        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<SqliteConnection, Interp> owners = new System.Runtime.CompilerServices.ConditionalWeakTable<SqliteConnection, Interp>();
        /// <summary>The interpreter running on connection c (its session's), for a function called from c's SQL.</summary>
        public static Interp Of(Database db, SqliteConnection c) => owners.TryGetValue(c, out var i) ? i : new Interp(db, c, null);

        class Scope : TSql.IScope
        {
            public Dictionary<string, Var> Vars; public Database Db; public bool NoCount; public long RowCount; public bool Function;
            public Dictionary<string, string> Tables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public List<string> Temps = new List<string>();
            public string TableName(string key) => Tables.TryGetValue(key, out var t) ? t : null;
            public bool IsTextVar(string key) => Vars.TryGetValue(key, out var v) && (v.Value is string || (v.Type != null && v.Type.IsChar) || (v.TypeName != null && TSql.IsTextType(v.TypeName)));
            public bool IsTextColumn(string name) => Db.TextColumns.Contains(name);
            public string DateKind(string name, bool variable) => variable ? (Vars.TryGetValue(name, out var v) ? Values.DateKind(VarType(v)) : null)
                : Db.DateColumns.TryGetValue(name, out var k) ? k : null;
            public Interp Owner;
            public string DatabaseSchema(string name) => Owner.AttachDatabase(name);
        }

        readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Attaches database `name` (its SQLite file, made from its scripts on first use) to this
        /// connection under its own name; returns that name, or null for this database (and tempdb/master).</summary>
        public string AttachDatabase(string name)
        {
            if (name.Equals(db.Name, StringComparison.OrdinalIgnoreCase) || name.Equals("tempdb", StringComparison.OrdinalIgnoreCase)
                || name.Equals("master", StringComparison.OrdinalIgnoreCase)) return null;
            if (attached.Contains(name)) return name;
            if (conn.Transaction())
                throw new SqlError(50000, "The stand-in cannot attach database '" + name + "' inside a transaction: name it in a procedure of " + db.Name + " (attached at login) or reach it once before the transaction.");
            var other = db.Server.Get(name);
            using (var c = conn.CreateCommand())
            {
                c.CommandText = "ATTACH DATABASE @path AS [" + name.Replace("]", "") + "]";
                c.Parameters.AddWithValue("@path", other.Path);
                c.ExecuteNonQuery();
            }
            attached.Add(name);
            return name;
        }

        static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1";
        public static string VarKey(string name) => TSql.VarName(name);

        public void Exec(string sql) { using var c = conn.CreateCommand(); c.CommandText = sql; c.ExecuteNonQuery(); }

        public void RunBatch(string sql, Dictionary<string, Var> vars)
        {
            var toks = TSql.Tokenize(sql);
            // CREATE / ALTER PROCEDURE is the whole batch (as on SQL Server)
            if (Database.ProcNameAt(toks) > 0) { db.DefineProc(conn, toks, sql); return; }
            RunTokens(toks, vars);
        }

        public void RunTokens(List<Tok> toks, Dictionary<string, Var> vars)
        {
            var p = new Parser(toks);
            var list = new List<Stmt>();
            while (!p.AtEnd) list.Add(p.Statement());
            var sc = new Scope { Vars = vars, Db = db, Owner = this };
            try { foreach (var s in list) Run(s, sc); }
            catch (ReturnSignal) { }
            finally { DropTemps(sc, false); }
        }

        public int CallProc(string name, List<Arg> args)
        {
            // p, p_v1.0 (as EXEC names it), else dbo.p, [dbo].[p], dbo.[p_v1.0]: the last name (a bracketed name may hold dots)
            string n = name.Trim('[', ']');
            if (!db.Procs.ContainsKey(n)) n = TSql.Tokenize(name).LastOrDefault(x => x.IsName)?.V ?? name;
            if (!db.Procs.TryGetValue(n, out var proc)) throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            var vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
            var sc = new Scope { Vars = vars, Db = db, Owner = this };
            var bound = new Arg[proc.Params.Count];
            int pos = 0;
            foreach (var a in args)
            {
                int idx = a.Name == null ? pos++ : proc.Params.FindIndex(p => p.name.Equals(a.Name, StringComparison.OrdinalIgnoreCase));
                if (idx < 0 || idx >= proc.Params.Count)
                    throw new SqlError(8145, a.Name == null ? "Procedure or function " + proc.Name + " has too many arguments specified." : a.Name + " is not a parameter for procedure " + proc.Name + ".") { Proc = proc.Name };
                bound[idx] = a;
            }
            for (int k = 0; k < proc.Params.Count; k++)
            {
                var p = proc.Params[k];
                object v;
                if (bound[k] != null) v = bound[k].Value;
                else if (p.def != null) v = p.def.Count == 1 && p.def[0].Is("DEFAULT") ? null : Eval(p.def, sc);
                else throw new SqlError(201, "Procedure or function '" + proc.Name + "' expects parameter '" + p.name + "', which was not supplied.") { Proc = proc.Name };
                if (db.TableTypes.TryGetValue(p.type, out var tableType)) { TableParam(p.name, tableType, v as Tvp, sc); continue; }
                vars[VarKey(p.name)] = new Var { TypeName = p.type, Value = Coerce(v, p.type) };
            }
            int ret = 0;
            try { Run(proc.Body, sc); }
            catch (ReturnSignal r) { ret = r.Value; }
            catch (SqlError e) { if (string.IsNullOrEmpty(e.Proc)) e.Proc = proc.Name; throw; }
            catch (SqliteException e) { var m = MapError(e); m.Proc = proc.Name; throw m; }
            finally { DropTemps(sc, true); }
            for (int k = 0; k < proc.Params.Count; k++)
                if (bound[k] != null && bound[k].Output) bound[k].Value = vars[VarKey(proc.Params[k].name)].Value;
            return ret;
        }

        /// <summary>A table-valued parameter: a table variable of its table type holding the rows sent, by column position.</summary>
        void TableParam(string name, List<Tok> tableType, Tvp rows, Scope sc)
        {
            string phys = "@" + VarKey(name) + "_" + System.Threading.Interlocked.Increment(ref tableSeq);
            db.CreateTable(conn, tableType, 0, phys);
            sc.Tables[VarKey(name)] = phys; sc.Temps.Add(phys);
            if (rows == null || rows.Rows.Count == 0) return;
            using var cmd = conn.CreateCommand();
            int n = rows.Rows[0].Length;
            cmd.CommandText = "INSERT INTO temp.[" + phys + "] VALUES (" + string.Join(", ", Enumerable.Range(0, n).Select(k => "@c" + k)) + ")";
            foreach (var row in rows.Rows)
            {
                cmd.Parameters.Clear();
                for (int k = 0; k < n; k++) cmd.Parameters.AddWithValue("@c" + k, row[k] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Runs scalar function `name` with its arguments by position (from an SQLite function call); its
        /// RETURN value in the declared type.</summary>
        public object CallFunc(string name, object[] args)
        {
            var f = db.Funcs[name];
            if (args.Length != f.Params.Count)
                throw new SqlError(313, "An insufficient number of arguments were supplied for the procedure or function " + f.Name + ".");
            var vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
            var sc = new Scope { Vars = vars, Db = db, Owner = this, Function = true };
            for (int k = 0; k < f.Params.Count; k++)
                vars[VarKey(f.Params[k].name)] = new Var { TypeName = f.Params[k].type, Value = Coerce(args[k] is DBNull ? null : args[k], f.Params[k].type) };
            try { Run(f.Body, sc); }
            catch (ReturnSignal r) { return Coerce(r.Result, f.Returns); }
            finally { DropTemps(sc, true); }
            return null;
        }

        void DropTemps(Scope sc, bool all)
        {
            // table variables end with their batch or procedure; #temp tables with the procedure that made them
            foreach (var t in sc.Temps)
                if (all || t.StartsWith("@"))
                    try { Exec("DROP TABLE IF EXISTS temp.[" + t + "]"); } catch (SqliteException) { }
        }

        void Run(Stmt s, Scope sc)
        {
            switch (s)
            {
                case Block b: foreach (var x in b.Items) Run(x, sc); break;
                case IfStmt f:
                    if (Cond(f.Cond, sc)) Run(f.Then, sc); else if (f.Else != null) Run(f.Else, sc);
                    break;
                case WhileStmt wh:
                    for (int guard = 0; Cond(wh.Cond, sc); guard++)
                    {
                        if (guard > 1000000) throw new SqlError(50000, "WHILE loop does not end");
                        try { Run(wh.Body, sc); }
                        catch (BreakSignal bs) { if (!bs.Continue) break; }
                    }
                    break;
                case DeclareStmt d:
                    foreach (var v in d.Vars)
                    {
                        if (v.type == "TABLE")
                        {
                            string phys = "@" + VarKey(v.name) + "_" + System.Threading.Interlocked.Increment(ref tableSeq);
                            var ddl = new List<Tok> { new Tok(TK.Word, "x") }; ddl.AddRange(v.init.Skip(1));
                            db.CreateTable(conn, ddl, 0, phys);
                            sc.Tables[VarKey(v.name)] = phys; sc.Temps.Add(phys);
                            continue;
                        }
                        sc.Vars[VarKey(v.name)] = new Var { TypeName = v.type, Value = v.init == null ? null : Coerce(Eval(v.init, sc), v.type) };
                    }
                    break;
                case SetStmt st:
                    if (st.NoCount != null) { sc.NoCount = st.NoCount.Value; break; }
                    {
                        var key = VarKey(st.Var);
                        if (!sc.Vars.TryGetValue(key, out var v)) throw new SqlError(137, "Must declare the scalar variable \"" + st.Var + "\".");
                        object val = Eval(st.Expr, sc);
                        if (st.Op == "+=") val = v.Value is string || val is string ? Values.ToText(v.Value) + Values.ToText(val) : (object)(Values.ToDouble(v.Value) + Values.ToDouble(val));
                        if (st.Op == "-=") val = Values.ToDouble(v.Value) - Values.ToDouble(val);
                        v.Value = Coerce(val, v.TypeName, v.Type);
                    }
                    break;
                case ReturnStmt r when sc.Function: throw new ReturnSignal { Result = r.Expr == null ? null : Eval(r.Expr, sc) };
                case ReturnStmt r: throw new ReturnSignal { Value = r.Expr == null ? 0 : (int)Values.ToLong(Eval(r.Expr, sc) ?? 0L) };
                case BreakStmt br: throw new BreakSignal { Continue = br.Continue };
                case ExecStmt e when e.Dynamic != null:
                    RunBatch(Values.ToText(Eval(e.Dynamic, sc)), new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase));
                    break;
                case ExecStmt e when e.Proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase):
                    {
                        var inner = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
                        string sql = Values.ToText(Eval(e.Args[0].expr, sc));
                        var decl = e.Args.Count > 1 ? Values.ToText(Eval(e.Args[1].expr, sc)) ?? "" : "";
                        var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        foreach (Match m in Regex.Matches(decl, @"(@\w+)\s+(\w+(?:\s*\([^)]*\))?)")) types[VarKey(m.Groups[1].Value)] = m.Groups[2].Value;
                        for (int k = 2; k < e.Args.Count; k++)
                        {
                            string key = VarKey(e.Args[k].name ?? "");
                            types.TryGetValue(key, out var ty);
                            inner[key] = new Var { TypeName = ty, Value = Coerce(Eval(e.Args[k].expr, sc), ty) };
                        }
                        RunBatch(sql, inner);
                        for (int k = 2; k < e.Args.Count; k++)
                            if (e.Args[k].output && e.Args[k].expr.Count == 1 && e.Args[k].expr[0].K == TK.Var && sc.Vars.TryGetValue(VarKey(e.Args[k].expr[0].V), out var ov))
                                ov.Value = Coerce(inner[VarKey(e.Args[k].name)].Value, ov.TypeName, ov.Type);
                    }
                    break;
                case ExecStmt e:
                    {
                        var args = e.Args.Select(a => new Arg { Name = a.name, Value = Eval(a.expr, sc), Output = a.output }).ToList();
                        int ret = CallProc(e.Proc, args);
                        for (int k = 0; k < args.Count; k++)
                            if (args[k].Output && e.Args[k].expr.Count == 1 && e.Args[k].expr[0].K == TK.Var && sc.Vars.TryGetValue(VarKey(e.Args[k].expr[0].V), out var ov))
                                ov.Value = Coerce(args[k].Value, ov.TypeName, ov.Type);
                        if (e.RetVar != null && sc.Vars.TryGetValue(VarKey(e.RetVar), out var rv)) rv.Value = (long)ret;
                    }
                    break;
                case TranStmt tr:
                    if (tr.Kind == "BEGIN") { if (!conn.Transaction()) Exec("BEGIN"); }
                    else if (conn.Transaction()) Exec(tr.Kind == "COMMIT" ? "COMMIT" : "ROLLBACK");
                    break;
                case RaiseStmt rs:
                    {
                        var parts = SplitArgs(rs.Args.Count > 0 && rs.Args[0].IsOp("(") ? rs.Args.Skip(1).Take(rs.Args.Count - 2).ToList() : rs.Args);
                        string msg = parts.Count > 0 ? Values.ToText(Eval(parts[0], sc)) : "";
                        int sev = parts.Count > 1 ? (int)Values.ToLong(Eval(parts[1], sc)) : 16;
                        if (rs.Args.Count > 0 && !rs.Args[0].IsOp("(") && parts.Count >= 2) { msg = Values.ToText(Eval(parts[1], sc)); sev = 16; } // THROW n, msg, state
                        if (sev >= 11) throw new SqlError(50000, msg) { Class = (byte)Math.Min(sev, 16) };
                    }
                    break;
                case TryStmt ts:
                    try { Run(ts.Try, sc); }
                    catch (Exception ex) when (ex is SqlError || ex is SqliteException) { Run(ts.Catch, sc); }
                    break;
                case SqlStmt q: RunSql(q.Toks, sc); break;
                case NopStmt _: break;
            }
        }

        static List<List<Tok>> SplitArgs(List<Tok> t)
        {
            var r = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
            foreach (var x in t)
            {
                if (x.IsOp("(")) d++; if (x.IsOp(")")) d--;
                if (d == 0 && x.IsOp(",")) { r.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(x);
            }
            if (cur.Count > 0) r.Add(cur);
            return r;
        }

        SqliteCommand Command(string sql, Scope sc)
        {
            var c = conn.CreateCommand();
            c.CommandText = sql;
            if (Trace) Console.Error.WriteLine("SQL: " + sql + "  [" + string.Join(", ", sc.Vars.Select(v => v.Key + "=" + v.Value.Value)) + "]");
            foreach (var kv in sc.Vars) c.Parameters.AddWithValue("@" + kv.Key, kv.Value.Value ?? DBNull.Value);
            c.Parameters.AddWithValue("@__rowcount", sc.RowCount);
            c.Parameters.AddWithValue("@__trancount", conn.Transaction() ? 1L : 0L);
            return c;
        }

        object Eval(List<Tok> expr, Scope sc)
        {
            if (expr.Count == 1 && expr[0].K == TK.Var && !expr[0].V.StartsWith("@@"))
            {
                if (sc.Vars.TryGetValue(VarKey(expr[0].V), out var v)) return v.Value;
                throw new SqlError(137, "Must declare the scalar variable \"" + expr[0].V + "\".");
            }
            if (expr.Count == 1 && expr[0].Is("NULL")) return null;
            using var c = Command("SELECT " + TSql.Translate(expr, sc), sc);
            var r = c.ExecuteScalar();
            return r is DBNull ? null : r;
        }

        bool Cond(List<Tok> cond, Scope sc)
        {
            using var c = Command("SELECT CASE WHEN " + TSql.Translate(cond, sc) + " THEN 1 ELSE 0 END", sc);
            return Convert.ToInt64(c.ExecuteScalar()) == 1;
        }

        void RunSql(List<Tok> toks, Scope sc)
        {
            var first = toks[0];
            if (first.Is("CREATE") && toks.Count > 2 && toks[1].Is("TABLE") && toks[2].V.StartsWith("#"))
            {
                db.CreateTable(conn, toks, 2); sc.Temps.Add(toks[2].V); return;
            }
            if (first.Is("DROP") && toks.Count > 2 && toks[1].Is("TABLE"))
            {
                int k2 = 2; if (toks[k2].Is("IF")) k2 += 2;
                string n = toks[toks.Count - 1].V;
                Exec(n.StartsWith("#") ? "DROP TABLE IF EXISTS temp.[" + n + "]" : "DROP TABLE IF EXISTS [" + n + "]");
                return;
            }
            if (first.Is("SELECT"))
            {
                int d0 = 0;
                for (int j = 1; j < toks.Count; j++)
                {
                    if (toks[j].IsOp("(")) d0++; else if (toks[j].IsOp(")")) d0--;
                    else if (d0 == 0 && toks[j].Is("FROM")) break;
                    else if (d0 == 0 && toks[j].Is("INTO") && j + 1 < toks.Count && toks[j + 1].V.StartsWith("#"))
                    {
                        string n = toks[j + 1].V;
                        var sel = toks.Take(j).Concat(toks.Skip(j + 2)).ToList();
                        using (var c2 = Command("CREATE TEMP TABLE [" + n + "] AS " + TSql.Translate(sel, sc), sc)) c2.ExecuteNonQuery();
                        sc.Temps.Add(n);
                        using (var c3 = Command("SELECT COUNT(*) FROM temp.[" + n + "]", sc)) sc.RowCount = Convert.ToInt64(c3.ExecuteScalar());
                        output?.Count(sc.RowCount, !sc.NoCount);
                        return;
                    }
                }
            }
            if (first.Is("ALTER") && toks.Count > 1 && toks[1].Is("TABLE")) { db.AlterTable(conn, toks); return; }
            if (first.Is("CREATE") && toks.Count > 2 && toks[1].Is("TABLE")) { db.CreateTableAtRunTime(conn, toks); return; }
            if (first.Is("CREATE") && toks.Any(x => x.Is("INDEX"))) { db.CreateIndex(conn, toks); return; }
            if (first.Is("DROP") && toks.Count > 2 && (toks[1].Is("PROC") || toks[1].Is("PROCEDURE"))) { db.DropProc(conn, toks); return; }
            if (first.Is("CREATE") || first.Is("DROP") || first.Is("ALTER") || first.Is("TRUNCATE") || first.Is("MERGE"))
            {
                if (first.Is("TRUNCATE")) { RunSql(TSql.Tokenize("DELETE FROM " + string.Join(" ", toks.Skip(2))), sc); return; }
                throw new SqlError(50000, "Statement not supported by the stand-in: " + first.V);
            }
            if (first.Is("SELECT") || first.Is("WITH"))
            {
                // assignment select: SELECT @a = expr, ... [FROM ...]
                int k = 1; if (k < toks.Count && toks[k].Is("TOP")) { k++; if (toks[k].IsOp("(")) k = TSql.Match(toks, k) + 1; else k++; }
                if (first.Is("SELECT") && k + 1 < toks.Count && toks[k].K == TK.Var && !toks[k].V.StartsWith("@@") && toks[k + 1].IsOp("="))
                {
                    AssignSelect(toks, k, sc); return;
                }
                var hints = Hints(toks, sc);
                using var c = Command(TSql.Translate(toks, sc), sc);
                using var r = c.ExecuteReader();
                if (r.FieldCount == 0) { sc.RowCount = r.RecordsAffected; output?.Count(sc.RowCount, !sc.NoCount); return; }
                var names = new List<string>(); for (int i = 0; i < r.FieldCount; i++) names.Add(r.GetName(i));
                var rows = new List<object[]>();
                string[] decl = null;
                while (r.Read())
                {
                    if (decl == null) { decl = new string[r.FieldCount]; for (int i = 0; i < r.FieldCount; i++) decl[i] = r.GetDataTypeName(i); }
                    var row = new object[r.FieldCount];
                    for (int i = 0; i < r.FieldCount; i++) { var v = r.GetValue(i); row[i] = v is DBNull ? null : v; }
                    rows.Add(row);
                }
                if (decl == null) { decl = new string[r.FieldCount]; for (int i = 0; i < r.FieldCount; i++) { try { decl[i] = r.GetDataTypeName(i); } catch { decl[i] = ""; } } }
                var types = new List<TType>();
                System.Data.DataTable schema = null;
                for (int i = 0; i < names.Count; i++)
                {
                    string hint = i < hints.Count ? hints[i] : null;
                    if (hint == null && decl[i] == "INTEGER")
                    {
                        // a rowid column (IDENTITY): the type its table declares
                        schema ??= r.GetSchemaTable();
                        var row = schema.Rows[i];
                        hint = DeclaredType(schema.Columns.Contains("BaseCatalogName") ? row["BaseCatalogName"] as string : null,
                            row["BaseTableName"] as string, row["BaseColumnName"] as string);
                    }
                    types.Add(ColumnType(hint, decl[i], rows, i));
                }
                sc.RowCount = rows.Count;
                output?.Result(names, types, rows);
                return;
            }
            if (first.Is("UPDATE") || first.Is("DELETE")) toks = JoinedDml(toks);
            using (var c = Command(TSql.Translate(toks, sc), sc))
            {
                int n = c.ExecuteNonQuery();
                sc.RowCount = n;
                output?.Count(n, !sc.NoCount);
            }
        }

        static int TopLevel(List<Tok> t, int from, Func<Tok, bool> f)
        {
            int d = 0;
            for (int j = from; j < t.Count; j++)
            {
                if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--;
                else if (d == 0 && f(t[j])) return j;
            }
            return -1;
        }

        static List<Tok> Toks(string s) => TSql.Tokenize(s);
        static List<Tok> Cat(params IEnumerable<Tok>[] parts) => parts.SelectMany(p => p).ToList();

        static readonly HashSet<string> NotAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "ON", "WHERE", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "JOIN", "WITH", "OPTION", "GROUP", "ORDER" };

        /// <summary>T-SQL's UPDATE t SET ... FROM ... JOIN ... [WHERE] and DELETE [FROM] t FROM ... JOIN ... [WHERE]
        /// in SQLite's terms: the rows of the target are picked by rowid from the T-SQL FROM clause as written
        /// (UPDATE ... FROM (SELECT t.rowid, new values FROM ... WHERE ...)); qualified SET columns lose their qualifier.</summary>
        static List<Tok> JoinedDml(List<Tok> t)
        {
            bool update = t[0].Is("UPDATE");
            int k = 1;
            if (!update && k < t.Count && t[k].Is("FROM")) k++;
            if (k < t.Count && t[k].Is("TOP")) k = t[k + 1].IsOp("(") ? TSql.Match(t, k + 1) + 1 : k + 2;
            int setAt = update ? TopLevel(t, k, x => x.Is("SET")) : -1;
            if (update && setAt < 0) return t;
            int fromAt = TopLevel(t, update ? setAt : k, x => x.Is("FROM"));
            var assigns = update ? SplitArgs(t.GetRange(setAt + 1, (fromAt < 0 ? t.Count : fromAt) - setAt - 1)) : null;
            if (update)
                foreach (var a in assigns) // SET a.col = ... -> col = ...
                {
                    int eq = a.FindIndex(x => x.IsOp("="));
                    if (eq > 1 && a[eq - 1].IsName) a.RemoveRange(0, eq - 1);
                }
            if (fromAt < 0)
                return update ? Cat(t.Take(setAt + 1), Join(assigns)) : t;
            var target = t.GetRange(k, (update ? setAt : fromAt) - k);
            if (target.Count == 0 || !target[target.Count - 1].IsName && target[target.Count - 1].K != TK.Var) return update ? Cat(t.Take(setAt + 1), Join(assigns), t.Skip(fromAt)) : t;
            string tname = target[target.Count - 1].V;
            int whereAt = TopLevel(t, fromAt, x => x.Is("WHERE"));
            var from = t.GetRange(fromAt + 1, (whereAt < 0 ? t.Count : whereAt) - fromAt - 1);
            var where = whereAt < 0 ? new List<Tok>() : t.Skip(whereAt).ToList();
            // the FROM item that is the target: its table tokens and the name the FROM clause calls it by
            List<Tok> table = null; string reference = null;
            int d = 0;
            for (int j = 0; j < from.Count; j++)
            {
                if (from[j].IsOp("(")) { d++; continue; }
                if (from[j].IsOp(")")) { d--; continue; }
                if (d != 0) continue;
                bool starts = j == 0 || from[j - 1].IsOp(",") || from[j - 1].Is("JOIN") || from[j - 1].Is("APPLY");
                if (!starts || !(from[j].IsName || from[j].K == TK.Var)) continue;
                int e = j + 1;
                while (e + 1 < from.Count && from[e].IsOp(".") && (from[e + 1].IsName || from[e + 1].IsOp("."))) e += from[e + 1].IsOp(".") ? 1 : 2;
                var tb = from.GetRange(j, e - j);
                string alias = null;
                if (e < from.Count && from[e].Is("AS")) e++;
                if (e < from.Count && from[e].IsName && !NotAlias.Contains(from[e].V)) alias = from[e].V;
                string last = tb[tb.Count - 1].V;
                if ((alias ?? last).Equals(tname, StringComparison.OrdinalIgnoreCase) || (alias == null && last.Equals(tname, StringComparison.OrdinalIgnoreCase)) || (tb[0].K == TK.Var && tb[0].V.Equals(tname, StringComparison.OrdinalIgnoreCase)))
                { table = tb; reference = alias; break; }
            }
            if (table == null) // the target is not in the FROM clause: SQLite's UPDATE ... FROM as it is
                return update ? Cat(t.Take(setAt + 1), Join(assigns), t.Skip(fromAt)) : t;
            var refToks = reference != null ? new List<Tok> { new Tok(TK.Quoted, reference) } : table;
            var rid = Cat(refToks, Toks(". rowid"));
            if (!update)
                return Cat(Toks("DELETE FROM"), table, Toks("WHERE rowid IN ( SELECT"), rid, Toks("FROM"), from, where, Toks(")"));
            var sel = Cat(rid, Toks("AS __rid"));
            var sets = new List<Tok>();
            for (int a = 0; a < assigns.Count; a++)
            {
                int eq = assigns[a].FindIndex(x => x.IsOp("="));
                sel.AddRange(Cat(Toks(","), assigns[a].Skip(eq + 1), Toks("AS __v" + a)));
                if (a > 0) sets.Add(new Tok(TK.Op, ","));
                sets.AddRange(Cat(assigns[a].Take(eq), Toks("= __u.__v" + a)));
            }
            return Cat(Toks("UPDATE"), table, Toks("SET"), sets, Toks("FROM ( SELECT"), sel, Toks("FROM"), from, where, Toks(") AS __u WHERE"), table, Toks(". rowid = __u.__rid"));
        }

        static List<Tok> Join(List<List<Tok>> items)
        {
            var r = new List<Tok>();
            for (int i = 0; i < items.Count; i++) { if (i > 0) r.Add(new Tok(TK.Op, ",")); r.AddRange(items[i]); }
            return r;
        }

        void AssignSelect(List<Tok> toks, int k, Scope sc)
        {
            int end = k, d = 0;
            for (; end < toks.Count; end++)
            {
                if (toks[end].IsOp("(")) d++; else if (toks[end].IsOp(")")) d--;
                else if (d == 0 && (toks[end].Is("FROM") || toks[end].Is("WHERE") || toks[end].Is("ORDER") || toks[end].Is("GROUP"))) break;
            }
            var items = SplitArgs(toks.GetRange(k, end - k));
            var targets = new List<string>();
            var sel = new List<Tok>(toks.GetRange(0, k));
            for (int i = 0; i < items.Count; i++)
            {
                targets.Add(items[i][0].V);
                if (i > 0) sel.Add(new Tok(TK.Op, ","));
                sel.AddRange(items[i].Skip(2));
            }
            sel.AddRange(toks.Skip(end));
            using var c = Command(TSql.Translate(sel, sc), sc);
            using var r = c.ExecuteReader();
            long n = 0;
            while (r.Read())
            {
                n++;
                for (int i = 0; i < targets.Count; i++)
                {
                    if (!sc.Vars.TryGetValue(VarKey(targets[i]), out var v)) throw new SqlError(137, "Must declare the scalar variable \"" + targets[i] + "\".");
                    var val = r.GetValue(i); v.Value = Coerce(val is DBNull ? null : val, v.TypeName, v.Type);
                }
            }
            sc.RowCount = n;
        }

        /// <summary>T-SQL type names of the select list items that say their type (CAST/CONVERT, variables, COUNT,
        /// columns of the tables the query reads).</summary>
        List<string> Hints(List<Tok> toks, Scope sc) => HintsNamed(toks, sc).Select(h => h.hint).ToList();

        /// <summary>The row sources of one SELECT's FROM clause (tables of this or an attached database, #temp tables,
        /// table variables, derived tables) by the name the query calls each (its alias, else the table's name), with
        /// their columns' T-SQL types; Outer is the enclosing query's, whose columns a subquery also sees.</summary>
        class FromScope
        {
            public List<(string name, List<(string name, string hint)> cols)> Sources = new List<(string, List<(string, string)>)>();
            public FromScope Outer;

            /// <summary>The type of column `col` of the source called `qualifier` (of any source when null), here or
            /// in an enclosing query; found says whether a source has that column.</summary>
            public string Type(string qualifier, string col, out bool found)
            {
                for (var f = this; f != null; f = f.Outer)
                    foreach (var s in f.Sources)
                        if (s.cols != null && (qualifier == null || qualifier.Equals(s.name, StringComparison.OrdinalIgnoreCase)))
                            foreach (var c in s.cols)
                                if (col.Equals(c.name, StringComparison.OrdinalIgnoreCase)) { found = true; return c.hint; }
                found = false; return null;
            }
        }

        static readonly HashSet<string> FromEnds = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR", "INTO" };

        /// <summary>The sources of the FROM clause whose keyword is toks[fromAt].</summary>
        FromScope ParseFrom(List<Tok> toks, int fromAt, Scope sc, FromScope outer)
        {
            var f = new FromScope { Outer = outer };
            bool starts = true, lateral = false; int d = 0;
            for (int j = fromAt + 1; j < toks.Count; j++)
            {
                var x = toks[j];
                if (d == 0 && (x.IsOp(";") || (x.K == TK.Word && FromEnds.Contains(x.V)))) break;
                if (starts && d == 0 && (x.IsName || x.K == TK.Var || (x.IsOp("(") && j + 1 < toks.Count && toks[j + 1].Is("SELECT"))))
                {
                    starts = false;
                    List<(string, string)> cols; string name; int e;
                    if (x.IsOp("("))
                    {
                        // a derived table: sees the enclosing query's columns (APPLY: also the sources before it)
                        e = TSql.Match(toks, j);
                        cols = HintsNamed(toks.GetRange(j + 1, e - j - 1), sc, lateral ? f : outer, true);
                        name = null; e++;
                    }
                    else
                    {
                        e = j + 1;
                        while (e + 1 < toks.Count && toks[e].IsOp(".") && (toks[e + 1].IsName || toks[e + 1].IsOp("."))) e += toks[e + 1].IsOp(".") ? 1 : 2;
                        cols = TableColumns(toks.GetRange(j, e - j), sc);
                        name = toks[e - 1].V;
                        if (e < toks.Count && toks[e].IsOp("(")) e = TSql.Match(toks, e) + 1; // t (NOLOCK)
                    }
                    if (e < toks.Count && toks[e].Is("AS")) e++;
                    if (e < toks.Count && toks[e].IsName && !NotAlias.Contains(toks[e].V) && !FromEnds.Contains(toks[e].V)) name = toks[e++].V;
                    f.Sources.Add((name, cols));
                    j = e - 1;
                    continue;
                }
                if (x.IsOp("(")) d++; else if (x.IsOp(")")) d--;
                else if (d == 0 && (x.IsOp(",") || x.Is("JOIN") || x.Is("APPLY"))) { starts = true; lateral = x.Is("APPLY"); }
            }
            return f;
        }

        /// <summary>The columns of the table these tokens name (of this or an attached database, a #temp table, a
        /// table variable) in order, with their declared T-SQL types; null when there is no such table.</summary>
        List<(string name, string hint)> TableColumns(List<Tok> name, Scope sc)
        {
            string schema = "main", table;
            if (name[0].K == TK.Var) { table = sc.TableName(VarKey(name[0].V)); schema = "temp"; }
            else
            {
                var seg = new List<string> { "" };
                foreach (var t in name) if (t.IsOp(".")) seg.Add(""); else seg[seg.Count - 1] = t.V;
                table = seg[seg.Count - 1];
                if (table.StartsWith("#")) schema = "temp";
                else if (seg.Count == 3) try { schema = sc.DatabaseSchema(seg[0]) ?? "main"; } catch (SqlError) { return null; }
            }
            if (table == null) return null;
            var cols = new List<(string, string)>();
            using (var c = conn.CreateCommand())
            {
                c.CommandText = "PRAGMA [" + schema + "].table_info('" + table.Replace("'", "''") + "')";
                using var r = c.ExecuteReader();
                while (r.Read()) { string col = r.GetString(1); cols.Add((col, (schema == "temp" ? null : DeclaredType(schema, table, col)) ?? r.GetString(2))); }
            }
            return cols.Count > 0 ? cols : null;
        }

        /// <summary>Select list items as (output name, type hint); a column takes the type of the column of the
        /// FROM clause's table (or derived table) that it reads, as SQL Server types it. Outside a derived table
        /// or subquery (inner false), a column that no source of the query has is left to SQLite.</summary>
        List<(string name, string hint)> HintsNamed(List<Tok> toks, Scope sc, FromScope outer = null, bool inner = false)
        {
            var res = new List<(string name, string hint)>();
            int k = 1;
            if (k < toks.Count && (toks[k].Is("DISTINCT") || toks[k].Is("ALL"))) k++;
            if (k < toks.Count && toks[k].Is("TOP")) { k++; if (toks[k].IsOp("(")) k = TSql.Match(toks, k) + 1; else k++; }
            int end = k, d = 0;
            for (; end < toks.Count; end++)
            {
                if (toks[end].IsOp("(")) d++; else if (toks[end].IsOp(")")) d--;
                else if (d == 0 && (toks[end].Is("FROM") || toks[end].Is("WHERE") || toks[end].Is("UNION") || toks[end].Is("ORDER") || toks[end].Is("INTO"))) break;
            }
            if (!toks[0].Is("SELECT")) return res;
            int fromAt = end < toks.Count && toks[end].Is("INTO") ? TopLevel(toks, end, t => t.Is("FROM") || t.Is("WHERE") || t.Is("UNION") || t.Is("ORDER")) : end;
            var from = fromAt >= 0 && fromAt < toks.Count && toks[fromAt].Is("FROM") ? ParseFrom(toks, fromAt, sc, outer) : new FromScope { Outer = outer };
            foreach (var it in SplitArgs(toks.GetRange(k, end - k)))
            {
                var x = it; string h = null, name = null;
                if (x.Count > 0 && x[x.Count - 1].IsOp("*") && (x.Count == 1 || (x.Count == 3 && x[1].IsOp(".") && x[0].IsName)))
                {
                    // * / t.*: the columns of those sources, in order
                    var srcs = from.Sources.Where(s => x.Count == 1 || x[0].V.Equals(s.name, StringComparison.OrdinalIgnoreCase)).ToList();
                    if (srcs.Count == 0 || srcs.Any(s => s.cols == null)) return res; // not known: no hints from here on
                    foreach (var s in srcs) res.AddRange(s.cols);
                    continue;
                }
                int asAt = x.FindLastIndex(t => t.Is("AS"));
                if (asAt > 0 && asAt == x.Count - 2 && x[asAt + 1].IsName) { name = x[asAt + 1].V; x = x.Take(asAt).ToList(); }
                else if (x.Count >= 2 && x[x.Count - 1].IsName && (x[x.Count - 2].IsName || x[x.Count - 2].IsOp(")"))) { name = x[x.Count - 1].V; x = x.Take(x.Count - 1).ToList(); }
                if (x.Count > 0 && x[x.Count - 1].IsName && x.All(t => t.IsName || t.IsOp("."))) { res.Add((name ?? x[x.Count - 1].V, ExprHint(x, sc, from, !inner))); continue; }
                while (x.Count > 2 && x[0].IsOp("(") && TSql.Match(x, 0) == x.Count - 1) x = x.Skip(1).Take(x.Count - 2).ToList();
                if (x.Count > 2 && (x[0].Is("CONVERT") || x[0].Is("TRY_CONVERT")) && x[1].IsOp("(")) { int j = 2; h = TSql.TypeName(x, ref j); }
                else if (x.Count > 2 && (x[0].Is("CAST") || x[0].Is("TRY_CAST")) && x[1].IsOp("("))
                {
                    int e = TSql.Match(x, 1); int a = -1, dd = 0;
                    for (int j = 2; j < e; j++) { if (x[j].IsOp("(")) dd++; else if (x[j].IsOp(")")) dd--; else if (dd == 0 && x[j].Is("AS")) a = j; }
                    if (a > 0) { int j = a + 1; h = TSql.TypeName(x, ref j); }
                }
                else if (x.Count >= 1 && x[0].K == TK.Var && (x.Count == 1 || x[1].Is("AS") || x[1].IsName) && sc.Vars.TryGetValue(VarKey(x[0].V), out var v))
                    h = VarType(v);
                else if (x.Count > 1 && (x[0].Is("COUNT")) && x[1].IsOp("(")) h = "int";
                else if (x.Count > 1 && x[0].Is("COUNT_BIG") && x[1].IsOp("(")) h = "bigint";
                else if (x.Count > 1 && x[0].K == TK.Word && x[1].IsOp("(") && FuncTypes.TryGetValue(x[0].V, out var ft)) h = ft;
                else if (x.Count >= 1 && x[0].Is("CURRENT_TIMESTAMP")) h = "datetime";
                else if (x.Count > 3 && x[0].IsName && x[0].V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && x[1].IsOp(".") && x[3].IsOp("(") && db.Funcs.TryGetValue(x[2].V, out var uf) && TSql.Match(x, 3) == x.Count - 1) h = uf.Returns;
                else h = ExprHint(x, sc, from, true); // aggregates, ISNULL, CASE, arithmetic (SUM of decimal(p,s) is decimal(38,s)), subqueries
                res.Add((name, h));
            }
            return res;
        }

        /// <summary>The declared type of a column of a table (of this or an attached database), or null.</summary>
        string DeclaredType(string catalog, string table, string column)
        {
            if (string.IsNullOrEmpty(table) || string.IsNullOrEmpty(column)) return null;
            var d = string.IsNullOrEmpty(catalog) || catalog == "main" || catalog == "temp" || !attached.Contains(catalog) ? db : db.Server.Get(catalog);
            lock (d.TableCols) return d.TableCols.TryGetValue(table, out var cols) && cols.TryGetValue(column, out var t) ? t : null;
        }

        /// <summary>A variable's T-SQL type name (declared, or the TDS type of an RPC parameter).</summary>
        static string VarType(Var v)
        {
            if (v.TypeName != null || v.Type == null) return v.TypeName;
            var t = v.Type;
            switch (t.Tds)
            {
                case 0x26: return t.MaxLen == 8 ? "bigint" : t.MaxLen == 2 ? "smallint" : t.MaxLen == 1 ? "tinyint" : "int";
                case 0x38: return "int"; case 0x7F: return "bigint"; case 0x34: return "smallint"; case 0x30: return "tinyint";
                case 0x68: case 0x32: return "bit";
                case 0x6D: case 0x3E: case 0x3B: return "float";
                case 0x6F: case 0x3D: case 0x3A: case 0x2A: case 0x29: case 0x2B: return "datetime";
                case 0x28: return "date";
                case 0x24: return "uniqueidentifier";
                case 0x6A: case 0x6C: return "decimal(" + t.Prec + "," + t.Scale + ")";
                case 0x6E: case 0x3C: case 0x7A: return "money";
                case 0xA5: case 0xAD: case 0x22: return "varbinary(max)";
            }
            return t.IsChar || t.Tds == 0xF1 ? "nvarchar(max)" : null;
        }

        static readonly string[] NumRank = { "bit", "tinyint", "smallint", "int", "bigint", "decimal", "float" };

        /// <summary>The T-SQL type of an expression where the columns (of the sources in `from`), variables and
        /// literals it is made of say it: ISNULL/COALESCE, CASE, MIN/MAX/SUM/AVG, ABS/ROUND, arithmetic, a scalar
        /// subquery; null when unknown.</summary>
        string ExprHint(List<Tok> x, Scope sc, FromScope from, bool top = false)
        {
            while (x.Count > 2 && x[0].IsOp("(") && TSql.Match(x, 0) == x.Count - 1) x = x.Skip(1).Take(x.Count - 2).ToList();
            if (x.Count == 0) return null;
            if (x[x.Count - 1].IsName && x.All(t => t.IsName || t.IsOp(".")))
            {
                // a column: its type in the source that has it; one that no source has (a source the stand-in cannot
                // read) takes the type that every table declaring that name gives it, else (top) SQLite's
                bool found = false;
                string h = from?.Type(x.Count >= 3 ? x[x.Count - 3].V : null, x[x.Count - 1].V, out found);
                if (found) return h;
                return top ? null : db.ColumnTypes.TryGetValue(x[x.Count - 1].V, out var ct) ? ct : null;
            }
            if (x[0].Is("SELECT")) return HintsNamed(x, sc, from, true).Select(hn => hn.hint).FirstOrDefault();
            if (x.Count == 1)
            {
                var t = x[0];
                if (t.K == TK.Var) return sc.Vars.TryGetValue(VarKey(t.V), out var v) ? VarType(v) : null;
                if (t.K == TK.Str) return "nvarchar(4000)";
                if (t.K == TK.Num && !t.V.StartsWith("X'"))
                    return t.V.Contains('.') ? "decimal(38," + (t.V.Length - t.V.IndexOf('.') - 1) + ")" : long.TryParse(t.V, out var l) && (l > int.MaxValue || l < int.MinValue) ? "bigint" : "int";
                return null;
            }
            if (x[0].Is("CASE"))
            {
                // the branches' (THEN / ELSE) type of highest precedence
                int d = 0, cs = 0, st = -1; var branches = new List<string>();
                for (int j = 1; j < x.Count; j++)
                {
                    if (x[j].IsOp("(")) d++; else if (x[j].IsOp(")")) d--;
                    if (d != 0) continue;
                    if (x[j].Is("CASE")) { cs++; continue; }
                    if (x[j].Is("END") && cs > 0) { cs--; continue; }
                    if (cs > 0) continue;
                    if (x[j].Is("WHEN") || x[j].Is("ELSE") || x[j].Is("END"))
                    {
                        if (st >= 0) branches.Add(ExprHint(x.GetRange(st, j - st), sc, from));
                        st = -1;
                    }
                    if (x[j].Is("THEN") || x[j].Is("ELSE")) st = j + 1;
                }
                return Highest(branches);
            }
            // arithmetic / concatenation at depth 0
            var parts = new List<List<Tok>>(); var cur = new List<Tok>(); int dd = 0, cd = 0; bool mul = false;
            foreach (var t in x)
            {
                if (t.IsOp("(")) dd++; else if (t.IsOp(")")) dd--;
                else if (t.Is("CASE")) cd++; else if (t.Is("END")) cd--;
                if (dd == 0 && cd == 0 && t.K == TK.Op && (t.V == "+" || t.V == "-" || t.V == "*" || t.V == "/" || t.V == "%"))
                { if (cur.Count > 0) parts.Add(cur); cur = new List<Tok>(); mul |= t.V == "*" || t.V == "/"; continue; }
                cur.Add(t);
            }
            if (cur.Count > 0) parts.Add(cur);
            if (parts.Count > 1)
            {
                string best = null; int rank = -1, scales = 0;
                foreach (var part in parts)
                {
                    var h = ExprHint(part, sc, from);
                    if (h == null) return null;
                    if (TSql.IsTextType(h)) return "nvarchar(4000)";
                    var tt = TType.FromName(h);
                    if (tt.Tds == 0x6F || tt.Tds == 0x28) return h;
                    string b = tt.Tds == 0x6A ? "decimal" : tt.Tds == 0x6D ? "float" : tt.Tds == 0x68 ? "bit" : tt.MaxLen == 8 ? "bigint" : tt.MaxLen == 2 ? "smallint" : tt.MaxLen == 1 ? "tinyint" : "int";
                    int r = Array.IndexOf(NumRank, b); scales += tt.Scale;
                    if (r > rank || (r == rank && b == "decimal" && tt.Scale > TType.FromName(best).Scale)) { rank = r; best = b == "decimal" ? "decimal(38," + tt.Scale + ")" : b; }
                }
                if (mul && best.StartsWith("decimal")) return "decimal(38," + Math.Max(6, scales) + ")";
                return best == "bit" || best == "tinyint" || best == "smallint" ? "int" : best;
            }
            if (x[0].K == TK.Word && x[1].IsOp("(") && TSql.Match(x, 1) == x.Count - 1)
            {
                var args = SplitArgs(x.GetRange(2, x.Count - 3));
                string f = x[0].V.ToUpperInvariant();
                switch (f)
                {
                    case "ISNULL": case "NULLIF": // the first argument's type
                        foreach (var a in args) if (ExprHint(a, sc, from) is string h) return h;
                        return null;
                    case "COALESCE":
                        return Highest(args.Select(a => ExprHint(a, sc, from)));
                    case "MIN": case "MAX": case "ABS": case "ROUND": case "CEILING": case "FLOOR":
                        return args.Count > 0 ? ExprHint(args[0], sc, from) : null;
                    case "SUM": case "AVG":
                        {
                            var h = args.Count > 0 ? ExprHint(args[args.Count - 1], sc, from) : null;
                            if (h == null) return null;
                            var tt = TType.FromName(h);
                            if (tt.Tds == 0x6A) return "decimal(38," + (f == "AVG" ? Math.Max(6, (int)tt.Scale) : tt.Scale) + ")";
                            if (tt.Tds == 0x26 || tt.Tds == 0x68) return tt.MaxLen == 8 ? "bigint" : "int";
                            return h;
                        }
                }
                return FuncTypes.TryGetValue(f, out var ft) ? ft : null;
            }
            return null;
        }

        static readonly string[] Precedence = { "binary", "varbinary", "char", "varchar", "nchar", "nvarchar", "uniqueidentifier", "timestamp", "image", "text", "ntext",
            "bit", "tinyint", "smallint", "int", "bigint", "smallmoney", "money", "decimal", "real", "float", "time", "date", "smalldatetime", "datetime", "datetime2", "datetimeoffset" };

        /// <summary>The type SQL Server gives a CASE or COALESCE over values of these types: the highest in its data
        /// type precedence (of decimals, the larger scale); null when none is known.</summary>
        static string Highest(IEnumerable<string> types)
        {
            string best = null; int rank = -2;
            foreach (var h in types)
            {
                if (h == null) continue;
                string b = h.ToLowerInvariant().Replace("[", "").Replace("]", "").Trim();
                if (b.Contains('(')) b = b.Substring(0, b.IndexOf('(')).Trim();
                int r = Array.IndexOf(Precedence, b == "numeric" ? "decimal" : b);
                if (r > rank || (r == rank && (b == "decimal" || b == "numeric") && TType.FromName(h).Scale > TType.FromName(best).Scale)) { rank = r; best = h; }
            }
            return best;
        }

        static readonly Dictionary<string, string> FuncTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["GETDATE"] = "datetime", ["GETUTCDATE"] = "datetime", ["SYSDATETIME"] = "datetime", ["DATEADD"] = "datetime",
            ["LEN"] = "int", ["DATEDIFF"] = "int", ["DATEPART"] = "int", ["CHARINDEX"] = "int", ["YEAR"] = "int", ["MONTH"] = "int", ["DAY"] = "int",
            ["NEWID"] = "uniqueidentifier", ["ROW_NUMBER"] = "bigint", ["RANK"] = "bigint", ["DENSE_RANK"] = "bigint", ["SCOPE_IDENTITY"] = "decimal(38,0)",
        };

        static TType ColumnType(string hint, string decl, List<object[]> rows, int i)
        {
            if (hint != null) return FixType(TType.FromName(hint), rows, i);
            if (!string.IsNullOrEmpty(decl) && decl != "INTEGER" && decl != "REAL" && decl != "TEXT" && decl != "BLOB")
            {
                var t = TType.FromName(decl);
                if (t.Tds == 0x6A && !decl.Contains('('))
                {
                    // the driver gives the declared type without "(p,s)": take the scale the values need
                    byte s = 0;
                    foreach (var r in rows)
                        if (r[i] != null) { decimal d = (decimal)Values.ToDouble(r[i]); while (s < 8 && Math.Round(d, s) != d) s++; }
                    if (decl.Equals("money", StringComparison.OrdinalIgnoreCase)) s = 4;
                    t = TType.Decimal(38, s);
                }
                return FixType(t, rows, i);
            }
            object v = rows.Select(r => r[i]).FirstOrDefault(x => x != null);
            switch (v)
            {
                case long _: return rows.All(r => r[i] == null || (r[i] is long l && l >= int.MinValue && l <= int.MaxValue)) ? TType.Int : TType.BigInt;
                case double _: return TType.Float;
                case byte[] _: return TType.VarBinary(0xFFFF);
            }
            return FixType(TType.NVarChar(0xFFFF), rows, i);
        }

        static TType FixType(TType t, List<object[]> rows, int i)
        {
            if (t.Tds == 0xE7 && rows.All(r => !(r[i] is string s) || s.Length <= 4000)) return TType.NVarChar(8000);
            if (t.Tds == 0xA5 && rows.All(r => !(r[i] is byte[] b) || b.Length <= 8000)) return TType.VarBinary(8000);
            return t;
        }

        /// <summary>A value converted to the storage form of a declared T-SQL type.</summary>
        static object Coerce(object v, string typeName, TType type = null)
        {
            if (v == null || v is DBNull) return null;
            var t = type ?? (typeName == null ? null : TType.FromName(typeName));
            if (t == null) return v;
            switch (t.Tds)
            {
                case 0x26: case 0x68:
                    if (v is string s && t.Tds == 0x68) return s.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : s.Equals("false", StringComparison.OrdinalIgnoreCase) ? 0L : (Values.ToLong(s) != 0 ? 1L : 0L);
                    return t.Tds == 0x68 ? (Values.ToLong(v) != 0 ? 1L : 0L) : Values.ToLong(v);
                case 0x6D: case 0x6A: case 0x6C: case 0x6E: return Values.ToDouble(v);
                case 0x6F: case 0x28: case 0x2A:
                    return Values.DtStore(v, Values.DateKind(typeName) ?? (t.Tds == 0x28 ? "date" : t.Tds == 0x2A ? "datetime2" : t.MaxLen == 4 ? "smalldatetime" : "datetime"));
                case 0x24: return v is byte[] g ? new Guid(g).ToString().ToUpperInvariant() : Values.ToText(v).ToUpperInvariant();
                case 0xA5: case 0xAD: case 0x22: return v;
                default:
                    {
                        var s2 = Values.ToText(v);
                        var m = typeName == null ? null : Regex.Match(typeName, @"\((\d+)\)");
                        if (m != null && m.Success && int.TryParse(m.Groups[1].Value, out int n) && s2.Length > n) s2 = s2.Substring(0, n);
                        return s2;
                    }
            }
        }

        public static SqlError MapError(Exception e)
        {
            if (e is SqlError se) return se;
            if (e is SqliteException x)
            {
                string m = x.Message;
                int ext = x.SqliteExtendedErrorCode;
                if (ext == 1555 || ext == 2579) return new SqlError(2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key. " + m) { Class = 14 };
                if (ext == 2067) return new SqlError(2601, "Cannot insert duplicate key row (unique index). " + m) { Class = 14 };
                if (ext == 1299) return new SqlError(515, "Cannot insert the value NULL into a column that does not allow nulls. " + m);
                if (ext == 787 || ext == 275) return new SqlError(547, "The statement conflicted with a constraint. " + m);
                var nm = Regex.Match(m, @"no such (table|column|function): ([^'""]+)");
                if (nm.Success && nm.Groups[1].Value == "table") return new SqlError(208, "Invalid object name '" + nm.Groups[2].Value.Trim() + "'.");
                if (nm.Success && nm.Groups[1].Value == "column") return new SqlError(207, "Invalid column name '" + nm.Groups[2].Value.Trim() + "'.");
                if (nm.Success) return new SqlError(195, "'" + nm.Groups[2].Value.Trim() + "' is not a recognized built-in function name.");
                if (m.Contains("syntax error")) return new SqlError(102, "Incorrect syntax. " + m);
                if (m.Contains("Conversion failed when converting date")) return new SqlError(241, "Conversion failed when converting date and/or time from character string.");
                return new SqlError(50000, m);
            }
            if (e is ReturnSignal || e is BreakSignal) return new SqlError(50000, "Unexpected RETURN/BREAK");
            return new SqlError(50000, e.Message);
        }
    }

    /// <summary>T-SQL functions that SQLite lacks, registered on every connection.</summary>
    public static class Functions
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static object N(object v) => v is DBNull ? null : v;
        static object R(object v) => v ?? DBNull.Value;

        public static void Register(SqliteConnection c)
        {
            c.CreateFunction("tsql_getdate", () => Values.DtText(Values.RoundDt(DateTime.Now, "datetime")));
            c.CreateFunction("tsql_getutcdate", () => Values.DtText(Values.RoundDt(DateTime.UtcNow, "datetime")));
            // a value written into (or compared with) a date column or variable of that kind (see Database.DateTriggers)
            c.CreateFunction("tsql_dt", (string kind, object v) => Values.DtStore(N(v), kind) ?? DBNull.Value, true);
            c.CreateFunction("tsql_newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
            c.CreateFunction("tsql_len", (object v) => N(v) == null ? DBNull.Value : (object)(long)Values.ToText(v).TrimEnd(' ').Length, true);
            c.CreateFunction("tsql_datalength", (object v) => N(v) == null ? DBNull.Value : (object)(long)(v is byte[] b ? b.Length : Values.ToText(v).Length * 2), true);
            c.CreateFunction("tsql_left", (object v, object n) => N(v) == null || N(n) == null ? DBNull.Value : (object)Left(Values.ToText(v), (int)Values.ToLong(n)), true);
            c.CreateFunction("tsql_right", (object v, object n) => N(v) == null || N(n) == null ? DBNull.Value : (object)Right(Values.ToText(v), (int)Values.ToLong(n)), true);
            c.CreateFunction("tsql_charindex", (object f, object s) => CharIndex(f, s, 1L), true);
            c.CreateFunction("tsql_charindex", (object f, object s, object st) => CharIndex(f, s, st), true);
            c.CreateFunction("tsql_space", (object n) => N(n) == null ? DBNull.Value : (object)new string(' ', Math.Max(0, (int)Values.ToLong(n))), true);
            c.CreateFunction("tsql_replicate", (object s, object n) => N(s) == null || N(n) == null ? DBNull.Value : (object)string.Concat(Enumerable.Repeat(Values.ToText(s), Math.Max(0, (int)Values.ToLong(n)))), true);
            c.CreateFunction("tsql_ceiling", (object v) => N(v) == null ? DBNull.Value : (object)Math.Ceiling(Values.ToDouble(v)), true);
            c.CreateFunction("tsql_floor", (object v) => N(v) == null ? DBNull.Value : (object)Math.Floor(Values.ToDouble(v)), true);
            c.CreateFunction("tsql_round", (object v, object n) => N(v) == null ? DBNull.Value : (object)(double)Math.Round((decimal)Values.ToDouble(v), (int)Values.ToLong(n), MidpointRounding.AwayFromZero), true);
            c.CreateFunction("tsql_isnumeric", (object v) => (long)(N(v) is long || N(v) is double || (N(v) is string s && double.TryParse(s, NumberStyles.Float, Inv, out _)) ? 1 : 0), true);
            c.CreateFunction("tsql_isdate", (object v) => { try { return Values.ParseDt(N(v)) != null ? 1L : 0L; } catch { return 0L; } }, true);
            c.CreateFunction("tsql_str", (object v) => N(v) == null ? DBNull.Value : (object)Math.Round(Values.ToDouble(v)).ToString(Inv).PadLeft(10), true);
            c.CreateFunction("tsql_year", (object v) => Part("year", v), true);
            c.CreateFunction("tsql_month", (object v) => Part("month", v), true);
            c.CreateFunction("tsql_day", (object v) => Part("day", v), true);
            c.CreateFunction("tsql_datepart", (string p, object v) => Part(p, v), true);
            c.CreateFunction("tsql_dateadd", (string p, object n, object v) => DateAdd(p, n, v), true);
            c.CreateFunction("tsql_datediff", (string p, object a, object b) => DateDiff(p, a, b), true);
            c.CreateFunction("tsql_convert", (string t, object v) => Convert(t, N(v), null), true);
            c.CreateFunction("tsql_convert", (string t, object v, object style) => Convert(t, N(v), N(style)), true);
            c.CreateFunction("tsql_ident_current", (string table) => DBNull.Value);
            // SQL Server's default collation is case-insensitive beyond ASCII and ignores trailing spaces
            c.CreateCollation("TSQL", (x, y) => string.Compare(x.TrimEnd(' '), y.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
            c.CreateFunction("upper", (object v) => N(v) == null ? DBNull.Value : (object)Values.ToText(v).ToUpperInvariant(), true);
            c.CreateFunction("lower", (object v) => N(v) == null ? DBNull.Value : (object)Values.ToText(v).ToLowerInvariant(), true);
            c.CreateFunction("replace", (object v, object f, object r) => N(v) == null || N(f) == null || N(r) == null ? DBNull.Value
                : (object)(Values.ToText(f).Length == 0 ? Values.ToText(v) : Values.ToText(v).Replace(Values.ToText(f), Values.ToText(r), StringComparison.OrdinalIgnoreCase)), true);
            c.CreateFunction("like", (object p, object v) => Like(p, v, null), true);
            c.CreateFunction("like", (object p, object v, object esc) => Like(p, v, N(esc) as string), true);
        }

        static readonly System.Collections.Concurrent.ConcurrentDictionary<string, Regex> LikeCache = new System.Collections.Concurrent.ConcurrentDictionary<string, Regex>();

        /// <summary>T-SQL LIKE: % _ [set] [^set], case-insensitive, optional escape character.</summary>
        static object Like(object p, object v, string esc)
        {
            if (N(p) == null || N(v) == null) return DBNull.Value;
            string pat = Values.ToText(p);
            var re = LikeCache.GetOrAdd(pat + "\u0001" + esc, _ =>
            {
                var sb = new StringBuilder("^");
                for (int i = 0; i < pat.Length; i++)
                {
                    char ch = pat[i];
                    if (esc != null && esc.Length == 1 && ch == esc[0] && i + 1 < pat.Length) { sb.Append(Regex.Escape(pat[++i].ToString())); continue; }
                    if (ch == '%') sb.Append(".*");
                    else if (ch == '_') sb.Append('.');
                    else if (ch == '[' && pat.IndexOf(']', i + 1) > i + 1)
                    {
                        int e = pat.IndexOf(']', i + 1);
                        string set = pat.Substring(i + 1, e - i - 1);
                        sb.Append('[').Append(set.StartsWith("^") ? "^" + set.Substring(1).Replace("\\", "\\\\") : set.Replace("\\", "\\\\")).Append(']');
                        i = e;
                    }
                    else sb.Append(Regex.Escape(ch.ToString()));
                }
                return new Regex(sb.Append("$").ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            });
            return re.IsMatch(Values.ToText(v).TrimEnd(' ')) || re.IsMatch(Values.ToText(v)) ? 1L : 0L;
        }

        static string Left(string s, int n) => n >= s.Length ? s : s.Substring(0, Math.Max(0, n));
        static string Right(string s, int n) => n >= s.Length ? s : s.Substring(s.Length - Math.Max(0, n));

        static object CharIndex(object f, object s, object st)
        {
            if (N(f) == null || N(s) == null) return DBNull.Value;
            int start = Math.Max(1, (int)Values.ToLong(N(st) ?? 1L));
            string hay = Values.ToText(s);
            if (start > hay.Length) return 0L;
            return (long)(hay.IndexOf(Values.ToText(f), start - 1, StringComparison.OrdinalIgnoreCase) + 1);
        }

        static string Unit(string p)
        {
            switch (p.ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return "year";
                case "qq": case "q": case "quarter": return "quarter";
                case "mm": case "m": case "month": return "month";
                case "dy": case "y": case "dayofyear": return "dayofyear";
                case "dd": case "d": case "day": return "day";
                case "wk": case "ww": case "week": return "week";
                case "dw": case "w": case "weekday": return "weekday";
                case "hh": case "hour": return "hour";
                case "mi": case "n": case "minute": return "minute";
                case "ss": case "s": case "second": return "second";
                case "ms": case "millisecond": return "millisecond";
            }
            throw new SqlError(155, "'" + p + "' is not a recognized datepart option.");
        }

        static object Part(string p, object v)
        {
            var d = Values.ParseDt(N(v)); if (d == null) return DBNull.Value;
            var x = d.Value;
            switch (Unit(p))
            {
                case "year": return (long)x.Year; case "quarter": return (long)((x.Month - 1) / 3 + 1); case "month": return (long)x.Month;
                case "dayofyear": return (long)x.DayOfYear; case "day": return (long)x.Day; case "week": return (long)CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(x, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                case "weekday": return (long)x.DayOfWeek + 1; case "hour": return (long)x.Hour; case "minute": return (long)x.Minute;
                case "second": return (long)x.Second; default: return (long)x.Millisecond;
            }
        }

        static object DateAdd(string p, object n, object v)
        {
            var d = Values.ParseDt(N(v)); if (d == null || N(n) == null) return DBNull.Value;
            var x = d.Value; double k = Values.ToDouble(n); int i = (int)k;
            switch (Unit(p))
            {
                case "year": x = x.AddYears(i); break; case "quarter": x = x.AddMonths(3 * i); break; case "month": x = x.AddMonths(i); break;
                case "day": case "dayofyear": case "weekday": x = x.AddDays(i); break; case "week": x = x.AddDays(7 * i); break;
                case "hour": x = x.AddHours(i); break; case "minute": x = x.AddMinutes(i); break; case "second": x = x.AddSeconds(i); break;
                default: x = x.AddMilliseconds(k); break;
            }
            return Values.DtText(Values.RoundDt(x, "datetime"));
        }

        static object DateDiff(string p, object a, object b)
        {
            var d1 = Values.ParseDt(N(a)); var d2 = Values.ParseDt(N(b));
            if (d1 == null || d2 == null) return DBNull.Value;
            var x = d1.Value; var y = d2.Value;
            switch (Unit(p))
            {
                case "year": return (long)(y.Year - x.Year);
                case "quarter": return (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3);
                case "month": return (long)((y.Year - x.Year) * 12 + y.Month - x.Month);
                case "day": case "dayofyear": case "weekday": return (long)(y.Date - x.Date).TotalDays;
                case "week": return (long)Math.Floor(((y.Date - x.Date).TotalDays + (int)x.DayOfWeek) / 7);
                case "hour": return (long)(new DateTime(y.Year, y.Month, y.Day, y.Hour, 0, 0) - new DateTime(x.Year, x.Month, x.Day, x.Hour, 0, 0)).TotalHours;
                case "minute": return (long)Math.Round((Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)).TotalMinutes);
                case "second": return (long)Math.Round((Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)).TotalSeconds);
                default: return (long)(y - x).TotalMilliseconds;
            }
        }

        static DateTime Trunc(DateTime d, long unit) => new DateTime(d.Ticks - d.Ticks % unit);

        static object Convert(string type, object v, object style)
        {
            if (v == null) return DBNull.Value;
            string t = type.ToLowerInvariant();
            string b = t.Contains('(') ? t.Substring(0, t.IndexOf('(')).Trim() : t;
            switch (b)
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                    if (v is double dd) return (long)Math.Truncate(dd);
                    return Values.ToLong(v);
                case "bit": return Values.ToLong(v) != 0 ? 1L : 0L;
                case "float": case "real": case "decimal": case "numeric": case "money": case "smallmoney":
                    {
                        double x = Values.ToDouble(v);
                        var m = Regex.Match(t, @",\s*(\d+)\)");
                        if (m.Success) x = (double)Math.Round((decimal)x, int.Parse(m.Groups[1].Value), MidpointRounding.AwayFromZero);
                        else if (b == "decimal" || b == "numeric") x = Math.Round(x, MidpointRounding.AwayFromZero);
                        return x;
                    }
                case "datetime": case "smalldatetime": case "datetime2": case "date":
                    return Values.DtText(Values.RoundDt(v is string ds && style != null ? ParseStyled(ds, (int)Values.ToLong(style)) : Values.ParseDt(v).Value, b));
                case "uniqueidentifier": return Values.ToText(v).ToUpperInvariant();
                case "varbinary": case "binary": case "image": return v is byte[] ? v : Encoding.UTF8.GetBytes(Values.ToText(v));
            }
            string s;
            if (v is string str && style != null && LooksLikeDate(str)) s = FormatStyled(Values.ParseDt(str).Value, (int)Values.ToLong(style));
            else if (v is double f) s = f.ToString("0.################", Inv);
            else s = Values.ToText(v);
            var ml = Regex.Match(t, @"\((\d+)\)");
            if (ml.Success && s.Length > int.Parse(ml.Groups[1].Value)) s = s.Substring(0, int.Parse(ml.Groups[1].Value));
            else if (!t.Contains('(') && (b == "varchar" || b == "nvarchar" || b == "char" || b == "nchar") && s.Length > 30) s = s.Substring(0, 30);
            return s;
        }

        static bool LooksLikeDate(string s) => Regex.IsMatch(s, @"^\d{4}-\d{2}-\d{2}");

        static readonly Dictionary<int, string> Styles = new Dictionary<int, string>
        {
            [101] = "MM/dd/yyyy", [102] = "yyyy.MM.dd", [103] = "dd/MM/yyyy", [104] = "dd.MM.yyyy", [105] = "dd-MM-yyyy", [106] = "dd MMM yyyy",
            [108] = "HH:mm:ss", [110] = "MM-dd-yyyy", [111] = "yyyy/MM/dd", [112] = "yyyyMMdd", [114] = "HH:mm:ss:fff",
            [120] = "yyyy-MM-dd HH:mm:ss", [121] = "yyyy-MM-dd HH:mm:ss.fff", [126] = "yyyy-MM-ddTHH:mm:ss.fff", [23] = "yyyy-MM-dd", [20] = "yyyy-MM-dd HH:mm:ss",
            [1] = "MM/dd/yy", [3] = "dd/MM/yy", [112 + 1000] = "",
        };

        static string FormatStyled(DateTime d, int style) => Styles.TryGetValue(style, out var f) && f != "" ? d.ToString(f, Inv) : d.ToString("MMM d yyyy h:mmtt", Inv);

        static DateTime ParseStyled(string s, int style)
        {
            if (Styles.TryGetValue(style, out var f) && f != "")
            {
                string[] fmts = { f, f + " HH:mm:ss", f + " HH:mm", f.Replace("dd", "d").Replace("MM", "M") };
                if (DateTime.TryParseExact(s.Trim(), fmts, Inv, DateTimeStyles.None, out var d)) return d;
            }
            return Values.ParseDt(s).Value;
        }
    }
}
