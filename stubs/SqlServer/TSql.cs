// T-SQL tokens and their translation to SQLite (part of the SQL Server stand-in, see Program.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public enum TK { Word, Quoted, Str, Num, Var, Op }

    public class Tok
    {
        public TK K; public string V;
        public Tok(TK k, string v) { K = k; V = v; }
        public bool Is(string w) => (K == TK.Word) && V.Equals(w, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string o) => K == TK.Op && V == o;
        public bool IsName => K == TK.Word || K == TK.Quoted;
        public override string ToString() => K switch
        {
            TK.Quoted => "[" + V + "]",
            TK.Str => "'" + V.Replace("'", "''") + "'",
            _ => V,
        };
    }

    public static class TSql
    {
        public static List<Tok> Tokenize(string s)
        {
            var t = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; continue;
                }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'')
                {
                    var sb = new StringBuilder(); i++;
                    while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                    t.Add(new Tok(TK.Str, sb.ToString())); continue;
                }
                if (c == '[')
                {
                    int e = s.IndexOf(']', i + 1); if (e < 0) e = n;
                    t.Add(new Tok(TK.Quoted, s.Substring(i + 1, e - i - 1))); i = e + 1; continue;
                }
                if (c == '"')
                {
                    int e = s.IndexOf('"', i + 1); if (e < 0) e = n;
                    t.Add(new Tok(TK.Quoted, s.Substring(i + 1, e - i - 1))); i = e + 1; continue;
                }
                if (c == '@' || c == '#' || char.IsLetter(c) || c == '_')
                {
                    int st = i; i++;
                    if (c == '@' && i < n && s[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    string w = s.Substring(st, i - st);
                    t.Add(new Tok(c == '@' ? TK.Var : TK.Word, w)); continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i;
                    if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                    {
                        i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                        t.Add(new Tok(TK.Num, "X'" + s.Substring(st + 2, i - st - 2) + "'")); continue;
                    }
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    t.Add(new Tok(TK.Num, s.Substring(st, i - st))); continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "+=" || two == "-=" || two == "!<" || two == "!>")
                { t.Add(new Tok(TK.Op, two)); i += 2; continue; }
                t.Add(new Tok(TK.Op, c.ToString())); i++;
            }
            return t;
        }

        public static int Match(List<Tok> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) d++;
                else if (t[i].IsOp(")")) { d--; if (d == 0) return i; }
            }
            throw new SqlError(102, "Incorrect syntax near '('.");
        }

        /// <summary>Type name tokens starting at i (name plus an optional (n[,m]) part) as text; i moves past them.</summary>
        public static string TypeName(List<Tok> t, ref int i)
        {
            string name = t[i].V; i++;
            if (i < t.Count && t[i].IsOp("("))
            {
                int e = Match(t, i);
                name += "(" + string.Join("", t.Skip(i + 1).Take(e - i - 1).Select(x => x.V)) + ")";
                i = e + 1;
            }
            return name;
        }

        static readonly HashSet<string> TableHints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "NOLOCK", "ROWLOCK", "UPDLOCK", "READPAST", "HOLDLOCK", "TABLOCK", "TABLOCKX", "READUNCOMMITTED", "PAGLOCK", "XLOCK", "READCOMMITTED", "SERIALIZABLE", "REPEATABLEREAD" };
        static readonly Dictionary<string, string> FuncNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["ISNULL"] = "ifnull", ["LEN"] = "tsql_len", ["LEFT"] = "tsql_left", ["RIGHT"] = "tsql_right",
            ["CHARINDEX"] = "tsql_charindex", ["COUNT_BIG"] = "count", ["SUBSTRING"] = "substr", ["DATALENGTH"] = "tsql_datalength",
            ["CEILING"] = "tsql_ceiling", ["FLOOR"] = "tsql_floor", ["SPACE"] = "tsql_space", ["REPLICATE"] = "tsql_replicate",
            ["ISNUMERIC"] = "tsql_isnumeric", ["YEAR"] = "tsql_year", ["MONTH"] = "tsql_month", ["DAY"] = "tsql_day",
            ["DATEADD"] = "tsql_dateadd", ["DATEDIFF"] = "tsql_datediff", ["DATEPART"] = "tsql_datepart", ["STR"] = "tsql_str",
            ["NEWID"] = "tsql_newid", ["GETDATE"] = "tsql_getdate", ["SYSDATETIME"] = "tsql_getdate", ["GETUTCDATE"] = "tsql_getutcdate",
            ["SCOPE_IDENTITY"] = "last_insert_rowid", ["IDENT_CURRENT"] = "tsql_ident_current", ["ROUND"] = "tsql_round",
            ["DATENAME"] = "tsql_datepart", ["ISDATE"] = "tsql_isdate",
        };
        static readonly HashSet<string> StringFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "LTRIM", "RTRIM", "UPPER", "LOWER", "SUBSTRING", "REPLACE", "LEFT", "RIGHT", "STR", "SPACE", "REPLICATE", "NEWID", "CHAR", "NCHAR", "TRIM" };

        static readonly HashSet<string> NumberFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "tsql_len", "tsql_charindex", "tsql_datalength", "tsql_ceiling", "tsql_floor", "tsql_isnumeric", "tsql_isdate", "tsql_year", "tsql_month",
            "tsql_day", "tsql_dateadd", "tsql_datediff", "tsql_datepart", "tsql_getdate", "tsql_getutcdate", "last_insert_rowid", "tsql_round",
            "tsql_ident_current", "count", "sum", "avg", "abs", "ROW_NUMBER", "RANK", "DENSE_RANK",
        };

        /// <summary>Context of a translation: which names hold text (for "+" as concatenation).</summary>
        public interface IScope
        {
            bool IsTextVar(string key);
            bool IsTextColumn(string name);
            string TableName(string key);
            /// <summary>The schema name for a table of database `name` (db.dbo.table), or null to drop the prefix.</summary>
            string DatabaseSchema(string name);
            /// <summary>The date kind (Values.DateKind) of a column name or a variable key, or null.</summary>
            string DateKind(string name, bool variable);
        }

        /// <summary>Translates T-SQL tokens (one statement or expression) to SQLite text.</summary>
        public static string Translate(List<Tok> src, IScope scope)
        {
            var t = Rewrite(src, scope);
            var sb = new StringBuilder();
            Tok prev = null;
            foreach (var x in t)
            {
                if (prev != null && !(prev.IsOp(".") || x.IsOp(".") || x.IsOp(",") || x.IsOp(")") || prev.IsOp("("))) sb.Append(' ');
                if (x.K == TK.Var && !x.V.StartsWith("@@") && scope.TableName(VarName(x.V)) is string tv) sb.Append("[" + tv + "]");
                else if (x.K == TK.Var) sb.Append(x.V.StartsWith("@@") ? x.V : "@" + VarName(x.V));
                else if (x.K == TK.Word && x.V.StartsWith("#")) sb.Append("[" + x.V + "]");
                else sb.Append(x);
                prev = x;
            }
            return sb.ToString();
        }

        public static string VarName(string v) => v.TrimStart('@').ToLowerInvariant();

        static List<Tok> Rewrite(List<Tok> src, IScope scope)
        {
            var t = new List<Tok>(src);
            // names: dbo. / db.dbo. / db..; table hints; INSERT without INTO, DELETE without FROM
            for (int i = 0; i < t.Count; i++)
            {
                // catalog views of the current database (temp views, see Database.CatalogSql): db.schema.view, schema.view, sysobjects
                if (t[i].IsName && !(i > 0 && t[i - 1].IsOp(".")))
                {
                    string view = null; int len = 0;
                    if (i + 4 < t.Count && t[i + 1].IsOp(".") && t[i + 2].IsName && t[i + 3].IsOp(".") && t[i + 4].IsName && (view = CatalogView(t[i + 2].V, t[i + 4].V)) != null)
                    {
                        len = 5;
                        if (scope.DatabaseSchema(t[i].V) != null)
                            throw new SqlError(50000, "The stand-in reads the catalog views of the connection's own database only: " + t[i].V + "." + t[i + 2].V + "." + t[i + 4].V);
                    }
                    else if (i + 2 < t.Count && t[i + 1].IsOp(".") && t[i + 2].IsName && (view = CatalogView(t[i].V, t[i + 2].V)) != null) len = 3;
                    else if (t[i].V.Equals("sysobjects", StringComparison.OrdinalIgnoreCase)) { view = "__sysobjects"; len = 1; }
                    if (view != null)
                    {
                        t.RemoveRange(i, len);
                        t.Insert(i, new Tok(TK.Quoted, view));
                        continue;
                    }
                }
                int dbn = t[i].IsName && i + 2 < t.Count && t[i + 1].IsOp(".") && t[i + 2].IsOp(".") ? 3
                    : t[i].IsName && i + 3 < t.Count && t[i + 1].IsOp(".") && t[i + 2].IsName && t[i + 2].V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 3].IsOp(".") ? 4 : 0;
                if (dbn > 0)
                {
                    // db.dbo.name / db..name: the current database drops the prefix, another one is an attached schema
                    string schema = scope.DatabaseSchema(t[i].V);
                    t.RemoveRange(i, dbn);
                    if (schema == null) { i--; continue; }
                    t.Insert(i, new Tok(TK.Quoted, schema)); t.Insert(i + 1, new Tok(TK.Op, ".")); i++;
                    continue;
                }
                if (t[i].IsName && t[i].V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].IsOp(".")) { t.RemoveRange(i, 2); i--; continue; }
                if (t[i].Is("WITH") && i + 2 < t.Count && t[i + 1].IsOp("(") && TableHints.Contains(t[i + 2].V)) { t.RemoveRange(i, Match(t, i + 1) - i + 1); i--; continue; }
                if (t[i].IsOp("(") && i + 1 < t.Count && t[i + 1].K == TK.Word && TableHints.Contains(t[i + 1].V)) { t.RemoveRange(i, Match(t, i) - i + 1); i--; continue; }
                if (t[i].Is("INSERT") && i + 1 < t.Count && !t[i + 1].Is("INTO")) t.Insert(i + 1, new Tok(TK.Word, "INTO"));
                if (t[i].Is("DELETE") && i + 1 < t.Count && !t[i + 1].Is("FROM") && i + 2 < t.Count && !t[i + 1].Is("TOP")) t.Insert(i + 1, new Tok(TK.Word, "FROM"));
                if (t[i].K == TK.Var && t[i].V.StartsWith("@@"))
                {
                    string v = t[i].V.ToUpperInvariant();
                    t[i] = v == "@@IDENTITY" ? new Tok(TK.Word, "last_insert_rowid()") : v == "@@ROWCOUNT" ? new Tok(TK.Var, "@__rowcount")
                        : v == "@@TRANCOUNT" ? new Tok(TK.Var, "@__trancount") : v == "@@ERROR" ? new Tok(TK.Num, "0") : new Tok(TK.Num, "0");
                }
                if (t[i].Is("OBJECT_ID") && i + 3 < t.Count && t[i + 1].IsOp("(") && t[i + 2].K == TK.Str)
                {
                    int e = Match(t, i + 1);
                    string n = t[i + 2].V; n = n.Substring(n.LastIndexOf('.') + 1).Trim('[', ']');
                    t.RemoveRange(i, e - i + 1);
                    t.InsertRange(i, Tokenize("(SELECT id FROM [__sysobjects] WHERE name = '" + n.Replace("'", "''") + "' UNION ALL SELECT 1 FROM sqlite_temp_master WHERE name = '" + n.Replace("'", "''") + "' LIMIT 1)"));
                    continue;
                }
                if (t[i].Is("CURRENT_TIMESTAMP")) { t[i] = new Tok(TK.Word, "tsql_getdate"); t.Insert(i + 1, new Tok(TK.Op, "(")); t.Insert(i + 2, new Tok(TK.Op, ")")); }
            }
            // CAST(x AS type) / CONVERT(type, x[, style]) -> tsql_convert('type', x[, style]); date parts as strings
            for (int i = 0; i < t.Count; i++)
            {
                if (i + 1 >= t.Count || !t[i + 1].IsOp("(") || t[i].K != TK.Word) continue;
                if (t[i].Is("CAST") || t[i].Is("TRY_CAST"))
                {
                    int e = Match(t, i + 1), asAt = -1, d = 0;
                    for (int j = i + 2; j < e; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--; else if (d == 0 && t[j].Is("AS")) asAt = j; }
                    if (asAt < 0) continue;
                    int k = asAt + 1; string type = TypeName(t, ref k);
                    var expr = t.GetRange(i + 2, asAt - i - 2);
                    t.RemoveRange(i, e - i + 1);
                    var rep = new List<Tok> { new Tok(TK.Word, "tsql_convert"), new Tok(TK.Op, "("), new Tok(TK.Str, type), new Tok(TK.Op, ",") };
                    rep.AddRange(expr); rep.Add(new Tok(TK.Op, ")"));
                    t.InsertRange(i, rep);
                }
                else if (t[i].Is("CONVERT") || t[i].Is("TRY_CONVERT"))
                {
                    int k = i + 2; string type = TypeName(t, ref k);
                    t.RemoveRange(i, k - i);
                    t.InsertRange(i, new[] { new Tok(TK.Word, "tsql_convert"), new Tok(TK.Op, "("), new Tok(TK.Str, type) });
                }
                else if ((t[i].Is("DATEADD") || t[i].Is("DATEDIFF") || t[i].Is("DATEPART") || t[i].Is("DATENAME")) && i + 2 < t.Count && t[i + 2].K == TK.Word)
                    t[i + 2] = new Tok(TK.Str, t[i + 2].V.ToLowerInvariant());
            }
            // function names
            for (int i = 0; i + 1 < t.Count; i++)
                if (t[i].K == TK.Word && t[i + 1].IsOp("(") && FuncNames.TryGetValue(t[i].V, out var fn) && !(i > 0 && t[i - 1].IsOp(".")))
                {
                    if (t[i].Is("LEFT") || t[i].Is("RIGHT")) { if (i > 0 && (t[i - 1].IsOp(")") || t[i - 1].IsName)) { /* LEFT JOIN (...) */ if (!LooksLikeCall(t, i)) continue; } }
                    t[i] = new Tok(TK.Word, fn);
                }
            // "+" with a text operand -> "||"
            for (int i = 0; i < t.Count; i++)
                if (t[i].IsOp("+") && i > 0 && i + 1 < t.Count && (IsTextLeft(t, i - 1, scope) || IsTextRight(t, i + 1, scope)))
                    t[i] = new Tok(TK.Op, "||");
            // a string compared with a date column or variable is converted to that date type, as SQL Server does:
            // date = 'text' / @text, 'text' < date, date BETWEEN 'a' AND 'b' -> tsql_dt('kind', 'text')
            for (int i = 1; i + 1 < t.Count; i++)
            {
                bool between = t[i].Is("BETWEEN");
                if (!between && !(t[i].K == TK.Op && (t[i].V == "=" || t[i].V == "<>" || t[i].V == "!=" || t[i].V == "<" || t[i].V == ">" || t[i].V == "<=" || t[i].V == ">=" || t[i].V == "!<" || t[i].V == "!>"))) continue;
                int ls = OperandStart(t, i - 1), re = OperandEnd(t, i + 1);
                if (ls < 0 || re < 0) continue;
                string lk = DateKindOf(t, ls, i - 1, scope), rk = DateKindOf(t, i + 1, re, scope);
                if (between)
                {
                    int and = re + 1, re2 = and < t.Count && t[and].Is("AND") ? OperandEnd(t, and + 1) : -1;
                    if (lk == null || re2 < 0) continue;
                    if (IsString(t, and + 1, re2, scope)) Wrap(t, and + 1, re2, lk);
                    if (IsString(t, i + 1, re, scope)) Wrap(t, i + 1, re, lk);
                }
                else if (lk != null && rk == null && IsString(t, i + 1, re, scope)) Wrap(t, i + 1, re, lk);
                else if (rk != null && lk == null && IsString(t, ls, i - 1, scope)) { Wrap(t, ls, i - 1, rk); i += 5; }
            }
            // TOP n -> LIMIT n at the end of the SELECT
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("TOP") || i == 0) continue;
                int s = i - 1; if (t[s].Is("DISTINCT") || t[s].Is("ALL")) s--;
                if (s < 0 || !(t[s].Is("SELECT") || t[s].Is("DELETE") || t[s].Is("UPDATE"))) continue;
                List<Tok> lim; int after;
                if (i + 1 < t.Count && t[i + 1].IsOp("(")) { int e = Match(t, i + 1); lim = t.GetRange(i + 2, e - i - 2); after = e + 1; }
                else { lim = new List<Tok> { t[i + 1] }; after = i + 2; }
                bool percent = after < t.Count && t[after].Is("PERCENT"); if (percent) after++;
                if (after + 1 < t.Count && t[after].Is("WITH") && t[after + 1].Is("TIES")) after += 2;
                t.RemoveRange(i, after - i);
                if (t[s].Is("DELETE") || t[s].Is("UPDATE")) continue; // not supported by SQLite: drop the limit
                int d = 0, end = t.Count;
                for (int j = i; j < t.Count; j++)
                {
                    if (t[j].IsOp("(")) d++;
                    else if (t[j].IsOp(")")) { if (d == 0) { end = j; break; } d--; }
                    else if (d == 0 && (t[j].Is("UNION") || t[j].Is("EXCEPT") || t[j].Is("INTERSECT") || t[j].IsOp(";"))) { end = j; break; }
                }
                var ins = new List<Tok> { new Tok(TK.Word, "LIMIT"), new Tok(TK.Op, "(") }; ins.AddRange(lim); ins.Add(new Tok(TK.Op, ")"));
                t.InsertRange(end, ins);
            }
            return t;
        }

        static bool Arith(Tok x) => x.K == TK.Op && (x.V == "+" || x.V == "-" || x.V == "*" || x.V == "/" || x.V == "%" || x.V == "||" || x.V == ".");

        /// <summary>First token of the whole operand that ends at e (a name, literal, variable, call or parenthesis), or -1.</summary>
        static int OperandStart(List<Tok> t, int e)
        {
            int s = e;
            if (t[e].IsOp(")"))
            {
                for (int d = 0; s >= 0; s--) { if (t[s].IsOp(")")) d++; else if (t[s].IsOp("(") && --d == 0) break; }
                if (s > 0 && t[s - 1].K == TK.Word) s--;
            }
            else if (t[e].IsName) while (s >= 2 && t[s - 1].IsOp(".") && t[s - 2].IsName) s -= 2;
            else if (!(t[e].K == TK.Str || t[e].K == TK.Var)) return -1;
            return s < 0 || (s > 0 && Arith(t[s - 1])) ? -1 : s;
        }

        /// <summary>Last token of the whole operand that starts at s, or -1.</summary>
        static int OperandEnd(List<Tok> t, int s)
        {
            if (s >= t.Count) return -1;
            int e = s;
            if (t[s].K == TK.Word && s + 1 < t.Count && t[s + 1].IsOp("(") && !t[s].Is("SELECT")) e = Match(t, s + 1);
            else if (t[s].IsOp("(")) { if (s + 1 < t.Count && t[s + 1].Is("SELECT")) return -1; e = Match(t, s); }
            else if (t[s].IsName) while (e + 2 < t.Count && t[e + 1].IsOp(".") && t[e + 2].IsName) e += 2;
            else if (!(t[s].K == TK.Str || t[s].K == TK.Var)) return -1;
            return e + 1 < t.Count && Arith(t[e + 1]) ? -1 : e;
        }

        /// <summary>The date kind of the operand s..e: a date column or variable, GETDATE(), DATEADD, CONVERT to a date type.</summary>
        static string DateKindOf(List<Tok> t, int s, int e, IScope sc)
        {
            var x = t[s];
            if (s == e && x.K == TK.Var) return x.V.StartsWith("@@") ? null : sc.DateKind(VarName(x.V), true);
            if (t[e].IsName && x.IsName && !(e + 1 < t.Count && t[e + 1].IsOp("("))) return sc.DateKind(t[e].V, false);
            if (x.K != TK.Word || s + 1 > e) return null;
            if (x.Is("tsql_getdate") || x.Is("tsql_getutcdate") || x.Is("tsql_dateadd")) return "datetime";
            if ((x.Is("tsql_convert") || x.Is("tsql_dt")) && s + 2 <= e && t[s + 2].K == TK.Str) return Values.DateKind(t[s + 2].V);
            return null;
        }

        static bool IsString(List<Tok> t, int s, int e, IScope sc) =>
            s == e && (t[s].K == TK.Str || (t[s].K == TK.Var && !t[s].V.StartsWith("@@") && sc.DateKind(VarName(t[s].V), true) == null && sc.IsTextVar(VarName(t[s].V))));

        static void Wrap(List<Tok> t, int s, int e, string kind)
        {
            t.Insert(e + 1, new Tok(TK.Op, ")"));
            t.InsertRange(s, new[] { new Tok(TK.Word, "tsql_dt"), new Tok(TK.Op, "("), new Tok(TK.Str, kind), new Tok(TK.Op, ",") });
        }

        /// <summary>The temp view standing for INFORMATION_SCHEMA.TABLES / ROUTINES, sys.objects / tables / procedures, or null.</summary>
        static string CatalogView(string schema, string name)
        {
            string k = (schema + "." + name).ToLowerInvariant();
            switch (k)
            {
                case "information_schema.tables": return "__is_tables";
                case "information_schema.routines": return "__is_routines";
                case "sys.objects": return "__sys_objects";
                case "sys.tables": return "__sys_tables";
                case "sys.procedures": return "__sys_procedures";
                case "dbo.sysobjects": case "sys.sysobjects": return "__sysobjects";
            }
            return null;
        }

        static bool LooksLikeCall(List<Tok> t, int i)
        {
            // LEFT(...) as a function: the token after the closing paren is not ON/AS/a name, and it's not "LEFT (OUTER) JOIN"
            int e = Match(t, i + 1);
            return !(i + 2 < t.Count && t[i + 2].Is("SELECT"));
        }

        static bool IsTextLeft(List<Tok> t, int i, IScope sc)
        {
            var x = t[i];
            if (x.K == TK.Str) return true;
            if (x.K == TK.Var) return sc.IsTextVar(VarName(x.V));
            if (x.IsName && !(i > 0 && t[i - 1].IsOp("."))) return i + 1 < t.Count && !t[i + 1].IsOp("(") && sc.IsTextColumn(x.V);
            if (x.IsName) return sc.IsTextColumn(x.V);
            if (x.IsOp(")"))
            {
                int d = 0, j = i;
                for (; j >= 0; j--) { if (t[j].IsOp(")")) d++; else if (t[j].IsOp("(")) { d--; if (d == 0) break; } }
                if (j > 0 && t[j - 1].K == TK.Word)
                {
                    string f = t[j - 1].V;
                    if (StringFuncs.Contains(f) || f == "tsql_left" || f == "tsql_right" || f == "substr" || f == "tsql_space" || f == "tsql_replicate" || f == "tsql_str") return true;
                    if (f == "tsql_convert" && j + 1 < t.Count && t[j + 1].K == TK.Str && IsTextType(t[j + 1].V)) return true;
                    if (f == "ifnull") return IsTextRight(t, j + 1, sc);
                    if (NumberFuncs.Contains(f)) return false; // DATEPART('month', ...) + 1 is a sum
                }
                if (j >= 0 && j + 1 < i) return IsTextRight(t, j + 1, sc);
            }
            return false;
        }

        static bool IsTextRight(List<Tok> t, int i, IScope sc)
        {
            var x = t[i];
            if (x.K == TK.Str) return true;
            if (x.K == TK.Var) return sc.IsTextVar(VarName(x.V));
            if (x.K == TK.Word && i + 1 < t.Count && t[i + 1].IsOp("("))
            {
                string f = x.V;
                if (StringFuncs.Contains(f) || f == "tsql_left" || f == "tsql_right" || f == "substr" || f == "tsql_space" || f == "tsql_replicate" || f == "tsql_str") return true;
                if (f == "tsql_convert" && i + 2 < t.Count && t[i + 2].K == TK.Str) return IsTextType(t[i + 2].V);
                if (f == "ifnull") return IsTextRight(t, i + 2, sc);
                return false;
            }
            if (x.IsName)
            {
                if (i + 2 < t.Count && t[i + 1].IsOp(".") && t[i + 2].IsName) return sc.IsTextColumn(t[i + 2].V);
                return sc.IsTextColumn(x.V);
            }
            if (x.IsOp("(") && i + 1 < t.Count) return IsTextRight(t, i + 1, sc);
            return false;
        }

        public static bool IsTextType(string type)
        {
            string b = type.ToLowerInvariant();
            return b.Contains("char") || b.Contains("text") || b.StartsWith("xml") || b.StartsWith("sysname");
        }
    }
}
