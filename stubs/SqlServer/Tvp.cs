// Table-valued parameters of the SQL Server stand-in (see Program.cs): an RPC parameter of TDS type 0xF3
// (SqlDbType.Structured), read as SQL Server reads it, and bound in a procedure as a table variable of the
// table type the scripts declare (CREATE TYPE name AS TABLE (...)), its rows in the type's column order.
using System.Collections.Generic;

namespace SqlServerStandIn
{
    /// <summary>The rows of a table-valued parameter, in the column order the client sent.</summary>
    public class Tvp
    {
        public string TypeName;
        public List<object[]> Rows = new List<object[]>();
    }

    public static class TvpReader
    {
        /// <summary>TVP_TYPE_INFO after the type byte: the type's name, the column metadata and the optional
        /// order tokens, up to TVP_END_TOKEN.</summary>
        public static void ReadTypeInfo(TdsReader r, TType t)
        {
            r.BVar(); r.BVar(); t.TvpName = r.BVar();
            t.TvpColumns = new List<(TType type, bool sent)>();
            int count = r.U16();
            if (count != 0xFFFF)
                for (int i = 0; i < count; i++)
                {
                    r.I32(); int flags = r.U16();
                    var ct = Values.ReadTypeInfo(r);
                    r.BVar();
                    t.TvpColumns.Add((ct, (flags & 0x200) == 0));
                }
            while (true)
            {
                byte tok = r.B();
                if (tok == 0x00) break;
                int n = r.U16();
                for (int i = 0; i < n; i++) { r.U16(); if (tok == 0x11) r.B(); }
            }
        }

        /// <summary>The rows (TVP_ROW_TOKEN, each column's value) up to TVP_END_TOKEN.</summary>
        public static Tvp ReadValue(TdsReader r, TType t)
        {
            var tvp = new Tvp { TypeName = t.TvpName };
            while (r.B() == 0x01)
            {
                var row = new object[t.TvpColumns.Count];
                for (int i = 0; i < row.Length; i++)
                    if (t.TvpColumns[i].sent) row[i] = Values.ReadValue(r, t.TvpColumns[i].type);
                tvp.Rows.Add(row);
            }
            return tvp;
        }
    }
}
