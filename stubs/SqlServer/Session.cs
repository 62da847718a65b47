// One client connection of the SQL Server stand-in: the TDS message loop (see Program.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class Session : IOutput
    {
        static int nextSpid = 51;
        readonly Server server;
        readonly TcpClient client;
        Stream ns;
        int packetSize = 4096;
        readonly int spid;
        Database db;
        SqliteConnection conn;
        Interp interp;
        TdsWriter w = new TdsWriter();
        bool inProc;
        long tranId;

        public Session(Server server, TcpClient client)
        {
            this.server = server; this.client = client;
            spid = System.Threading.Interlocked.Increment(ref nextSpid);
        }

        public void Run()
        {
            try
            {
                ns = client.GetStream();
                while (true)
                {
                    var msg = ReadMessage(out byte type);
                    if (msg == null) break;
                    w = new TdsWriter();
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(msg); break;
                        case 0x01: Guard(() => Batch(msg)); break;
                        case 0x03: Guard(() => Rpc(msg)); break;
                        case 0x0E: Guard(() => TransactionManager(msg)); break;
                        case 0x06: Done(0xFD, 0x20, 0, 0); break;
                        default: Error(new SqlError(4000, "Unsupported TDS packet type " + type)); Done(0xFD, 0x02, 0, 0); break;
                    }
                    Send();
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine("session error: " + e); }
            finally
            {
                try { conn?.Dispose(); } catch { }
                client.Close();
            }
        }

        void Guard(Action a)
        {
            try { a(); }
            catch (Exception e)
            {
                Error(e);
                Done(inProc ? (byte)0xFE : (byte)0xFD, 0x02, 0, 0);
            }
        }

        #region packets
        byte[] ReadMessage(out byte type)
        {
            type = 0;
            var ms = new MemoryStream();
            var h = new byte[8];
            while (true)
            {
                if (!ReadFull(h, 8)) return null;
                type = h[0];
                int len = (h[2] << 8) | h[3];
                var body = new byte[len - 8];
                if (!ReadFull(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((h[1] & 0x01) != 0) break;
            }
            return ms.ToArray();
        }

        bool ReadFull(byte[] b, int n)
        {
            int off = 0;
            while (off < n) { int r = ns.Read(b, off, n - off); if (r <= 0) return false; off += r; }
            return true;
        }

        void Send()
        {
            var data = w.Ms.ToArray();
            int max = packetSize - 8, off = 0, id = 1;
            do
            {
                int n = Math.Min(max, data.Length - off);
                var p = new byte[n + 8];
                p[0] = 0x04; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = (byte)id++; p[7] = 0;
                Array.Copy(data, off, p, 8, n);
                ns.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
            ns.Flush();
        }
        #endregion

        #region login
        void PreLogin()
        {
            // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS; then the data
            var opts = new (byte tok, byte[] data)[]
            {
                (0, new byte[] { 10, 50, 0x06, 0x40, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, BitConverter.GetBytes(spid)),
                (4, new byte[] { 0 }),
            };
            int off = opts.Length * 5 + 1;
            foreach (var o in opts) { w.B(o.tok); w.B(off >> 8); w.B(off); w.B(0); w.B(o.data.Length); off += o.data.Length; }
            w.B(0xFF);
            foreach (var o in opts) w.Bytes(o.data);
        }

        void Login(byte[] msg)
        {
            var r = new TdsReader(msg);
            int ps = BitConverter.ToInt32(msg, 8);
            r.P = 68; int dbOff = r.U16(), dbLen = r.U16();
            string dbName = dbLen > 0 ? Encoding.Unicode.GetString(msg, dbOff, dbLen * 2) : "master";
            try
            {
                db = server.Get(dbName);
                conn = db.Open();
                interp = new Interp(db, conn, this);
                foreach (var other in db.OtherDbs)
                    try { interp.AttachDatabase(other); }
                    catch (Exception e) { Console.Error.WriteLine("attach " + other + ": " + e.Message); }
            }
            catch (Exception e)
            {
                Error(new SqlError(4060, "Cannot open database \"" + dbName + "\" requested by the login. The login failed. " + e.Message) { Class = 11 });
                Done(0xFD, 0x02, 0, 0);
                return;
            }
            EnvChange(1, dbName, "master");
            var coll = new TdsWriter(); coll.B(7); coll.B(5); coll.Bytes(TType.DefaultCollation); coll.B(0);
            w.B(0xE3); w.U16((int)coll.Ms.Length); w.Bytes(coll.Ms.ToArray());
            EnvChange(2, "us_english", "");
            // LOGINACK
            var la = new TdsWriter();
            la.B(1); la.B(0x74); la.B(0); la.B(0); la.B(4);
            la.BVar("Microsoft SQL Server"); la.B(10); la.B(50); la.B(0x06); la.B(0x40);
            w.B(0xAD); w.U16((int)la.Ms.Length); w.Bytes(la.Ms.ToArray());
            EnvChange(4, "4096", "4096");
            Done(0xFD, 0, 0, 0);
            packetSize = 4096;
        }

        void EnvChange(int type, string nv, string ov)
        {
            var e = new TdsWriter(); e.B(type); e.BVar(nv); e.BVar(ov);
            w.B(0xE3); w.U16((int)e.Ms.Length); w.Bytes(e.Ms.ToArray());
        }

        void EnvChangeBytes(int type, byte[] nv, byte[] ov)
        {
            var e = new TdsWriter(); e.B(type); e.B(nv.Length); e.Bytes(nv); e.B(ov.Length); e.Bytes(ov);
            w.B(0xE3); w.U16((int)e.Ms.Length); w.Bytes(e.Ms.ToArray());
        }
        #endregion

        #region requests
        static int SkipHeaders(byte[] msg) => msg.Length >= 4 ? BitConverter.ToInt32(msg, 0) : 0;

        void Batch(byte[] msg)
        {
            inProc = false;
            int off = SkipHeaders(msg);
            string sql = Encoding.Unicode.GetString(msg, off, msg.Length - off);
            interp.RunBatch(sql, new Dictionary<string, Var>());
            Done(0xFD, 0, 0, 0);
        }

        void Rpc(byte[] msg)
        {
            inProc = true;
            var r = new TdsReader(msg, SkipHeaders(msg));
            while (!r.Eof)
            {
                string name; int nameLen = r.U16();
                if (nameLen == 0xFFFF) { int id = r.U16(); name = id == 10 ? "sp_executesql" : "#" + id; }
                else name = r.Str(nameLen);
                r.U16(); // option flags
                var pars = new List<(string name, bool output, TType type, object value)>();
                while (!r.Eof && r.D[r.P] != 0x80 && r.D[r.P] != 0xFF)
                {
                    string pn = r.BVar(); byte status = r.B();
                    var t = Values.ReadTypeInfo(r);
                    object v = Values.ReadValue(r, t);
                    pars.Add((pn, (status & 1) != 0, t, v));
                }
                RunRpc(name, pars);
                if (!r.Eof) r.B();
            }
        }

        void RunRpc(string name, List<(string name, bool output, TType type, object value)> pars)
        {
            try
            {
                var outs = new List<(int ordinal, string name, TType type, object value)>();
                int ret = 0;
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    string stmt = Values.ToText(pars[0].value);
                    var vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 2; i < pars.Count; i++)
                        vars[Interp.VarKey(pars[i].name)] = new Var { Type = pars[i].type, Value = pars[i].value };
                    interp.RunBatch(stmt, vars);
                    for (int i = 2; i < pars.Count; i++)
                        if (pars[i].output) outs.Add((i, pars[i].name, pars[i].type, vars[Interp.VarKey(pars[i].name)].Value));
                }
                else
                {
                    var args = new List<Arg>();
                    foreach (var p in pars)
                        if (!string.IsNullOrEmpty(p.name) && p.name.Equals("@RETURN_VALUE", StringComparison.OrdinalIgnoreCase)) { }
                        else args.Add(new Arg { Name = string.IsNullOrEmpty(p.name) ? null : p.name, Value = p.value, Output = p.output });
                    ret = interp.CallProc(name, args);
                    int a = 0;
                    for (int i = 0; i < pars.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(pars[i].name) && pars[i].name.Equals("@RETURN_VALUE", StringComparison.OrdinalIgnoreCase)) continue;
                        if (pars[i].output) outs.Add((i, pars[i].name, pars[i].type, args[a].Value));
                        a++;
                    }
                }
                w.B(0x79); w.I32(ret);
                foreach (var o in outs)
                {
                    w.B(0xAC); w.U16(o.ordinal); w.BVar(o.name); w.B(1); w.I32(0); w.U16(0);
                    var t = o.type;
                    if (t.Tds == 0x63 || t.Tds == 0x23) t = TType.NVarChar(0xFFFF);
                    if (t.Tds == 0x22) t = TType.VarBinary(0xFFFF);
                    Values.WriteTypeInfo(w, t); Values.WriteValue(w, t, o.value);
                }
                Done(0xFE, 0, 0, 0);
            }
            catch (Exception e)
            {
                Error(e, name);
                Done(0xFE, 0x02, 0, 0);
            }
        }

        void TransactionManager(byte[] msg)
        {
            inProc = false;
            var r = new TdsReader(msg, SkipHeaders(msg));
            int req = r.U16();
            switch (req)
            {
                case 5: // begin
                    interp.Exec("BEGIN");
                    tranId++;
                    EnvChangeBytes(8, BitConverter.GetBytes(tranId), Array.Empty<byte>());
                    break;
                case 7: // commit
                    if (conn.Transaction()) interp.Exec("COMMIT");
                    EnvChangeBytes(9, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
                    break;
                case 8: // rollback
                    if (conn.Transaction()) interp.Exec("ROLLBACK");
                    EnvChangeBytes(10, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
                    break;
                case 9: break; // save point: not kept
                default: break; // DTC address / propagate: nothing to do
            }
            Done(0xFD, 0, 0, 0);
        }
        #endregion

        #region tokens (IOutput)
        void Done(byte token, int status, int cmd, long count)
        {
            w.B(token); w.U16(status); w.U16(cmd); w.I64(count);
        }

        public void Count(long rows, bool counted)
        {
            Done(inProc ? (byte)0xFF : (byte)0xFD, 0x01 | (counted ? 0x10 : 0), 0xC5, counted ? rows : 0);
        }

        public void Result(List<string> names, List<TType> types, List<object[]> rows)
        {
            w.B(0x81); w.U16(names.Count);
            for (int i = 0; i < names.Count; i++)
            {
                w.I32(0); w.U16(0x0001);
                Values.WriteTypeInfo(w, types[i]);
                w.BVar(names[i]);
            }
            foreach (var row in rows)
            {
                w.B(0xD1);
                for (int i = 0; i < names.Count; i++) Values.WriteValue(w, types[i], row[i]);
            }
            Done(inProc ? (byte)0xFF : (byte)0xFD, 0x11, 0xC1, rows.Count);
        }

        void Error(Exception e, string proc = "")
        {
            var se = e as SqlError ?? Interp.MapError(e);
            if (!(e is SqlError) && !(e is SqliteException)) Console.Error.WriteLine(e);
            var t = new TdsWriter();
            t.I32(se.Number); t.B(1); t.B(se.Class); t.UsVar(se.Message); t.BVar("GPLX-SQLSTANDIN");
            t.BVar(string.IsNullOrEmpty(se.Proc) ? proc ?? "" : se.Proc); t.I32(1);
            w.B(0xAA); w.U16((int)t.Ms.Length); w.Bytes(t.Ms.ToArray());
        }
        #endregion
    }

    static class ConnExt
    {
        public static bool Transaction(this SqliteConnection c)
        {
            // SQLite: autocommit is off while a transaction is open
            return SQLitePCL.raw.sqlite3_get_autocommit(c.Handle) == 0;
        }
    }
}
