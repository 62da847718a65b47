using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace NORLELIO.GPLX.CSDT.PM4.Reports
{
    /// <summary>
    /// Typed data set of the application form (tờ khai, rptInToKhai.rpt): the rows of
    /// usp_rpt_PM4_InToKhai, one per dossier, plus ImageStream that the callers fill with the
    /// portrait's JPEG bytes.
    /// </summary>
    public partial class dts_GiayHen : DataSet
    {
        public dts_GiayHen()
        {
            DataSetName = "dts_GiayHen";
            Tables.Add(new usp_rpt_PM4_InToKhaiDataTable());
        }

        public partial class usp_rpt_PM4_InToKhaiDataTable : DataTable, IEnumerable<usp_rpt_PM4_InToKhaiRow>
        {
            public usp_rpt_PM4_InToKhaiDataTable() : base("usp_rpt_PM4_InToKhai")
            {
                Columns.Add("DuongDanAnh", typeof(string));
                Columns.Add("ImageStream", typeof(byte[]));
            }

            public int Count { get { return Rows.Count; } }

            public usp_rpt_PM4_InToKhaiRow this[int index] { get { return (usp_rpt_PM4_InToKhaiRow)Rows[index]; } }

            protected override Type GetRowType() { return typeof(usp_rpt_PM4_InToKhaiRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new usp_rpt_PM4_InToKhaiRow(builder); }

            protected override DataTable CreateInstance() { return new usp_rpt_PM4_InToKhaiDataTable(); }

            public IEnumerator<usp_rpt_PM4_InToKhaiRow> GetEnumerator()
            {
                foreach (DataRow r in Rows) yield return (usp_rpt_PM4_InToKhaiRow)r;
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }

        public partial class usp_rpt_PM4_InToKhaiRow : DataRow
        {
            internal usp_rpt_PM4_InToKhaiRow(DataRowBuilder rb) : base(rb) { }

            public string DuongDanAnh
            {
                get { return this["DuongDanAnh"] == DBNull.Value ? null : (string)this["DuongDanAnh"]; }
                set { this["DuongDanAnh"] = (object)value ?? DBNull.Value; }
            }

            public byte[] ImageStream
            {
                get { return this["ImageStream"] == DBNull.Value ? null : (byte[])this["ImageStream"]; }
                set { this["ImageStream"] = (object)value ?? DBNull.Value; }
            }
        }
    }
}

namespace NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHenTableAdapters
{
    /// <summary>
    /// Fills the tờ khai table from usp_rpt_PM4_InToKhai. The callers set Connection.ConnectionString
    /// before Fill; p_MaDK is the comma-separated list of MaDK+SoHoSo keys.
    /// </summary>
    public partial class usp_rpt_PM4_InToKhaiTableAdapter
    {
        private readonly SqlConnection _connection = new SqlConnection();

        public SqlConnection Connection { get { return _connection; } }

        public int Fill(dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable dataTable, string p_MaDK)
        {
            using (SqlCommand cmd = new SqlCommand("usp_rpt_PM4_InToKhai", _connection))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@p_MaDK", (object)p_MaDK ?? DBNull.Value);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    return da.Fill(dataTable);
                }
            }
        }
    }
}
