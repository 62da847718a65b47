using System;
using System.Data;
using System.Data.SqlClient;

namespace NORLELIO.GPLX.JALTAVO.PM5.Reports
{
    /// <summary>
    /// The PM5 report data set: the table of rptBBKySH_TongHopKQSH_ChiTiet.rpt, filled from
    /// usp_rpt_PM5_TongHopKQSH_ChiTiet (all its columns), plus the photo bytes the screen adds per row.
    /// </summary>
    public partial class dts_PM5_BaoCao : DataSet
    {
        public dts_PM5_BaoCao()
        {
            DataSetName = "dts_PM5_BaoCao";
        }

        public class usp_rpt_PM5_TongHopKQSH_ChiTietDataTable : TypedTableBase<usp_rpt_PM5_TongHopKQSH_ChiTietRow>
        {
            public usp_rpt_PM5_TongHopKQSH_ChiTietDataTable()
            {
                TableName = "usp_rpt_PM5_TongHopKQSH_ChiTiet";
                Columns.Add("DuongDanAnh", typeof(string));
                Columns.Add("ImageStream", typeof(byte[]));
            }

            protected override Type GetRowType()
            {
                return typeof(usp_rpt_PM5_TongHopKQSH_ChiTietRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new usp_rpt_PM5_TongHopKQSH_ChiTietRow(builder);
            }
        }

        public class usp_rpt_PM5_TongHopKQSH_ChiTietRow : DataRow
        {
            internal usp_rpt_PM5_TongHopKQSH_ChiTietRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string DuongDanAnh
            {
                get { return IsNull("DuongDanAnh") ? null : (string)this["DuongDanAnh"]; }
                set { this["DuongDanAnh"] = (object)value ?? DBNull.Value; }
            }

            public byte[] ImageStream
            {
                get { return IsNull("ImageStream") ? null : (byte[])this["ImageStream"]; }
                set { this["ImageStream"] = (object)value ?? DBNull.Value; }
            }
        }
    }
}

namespace NORLELIO.GPLX.JALTAVO.PM5.Reports.dts_PM5_BaoCaoTableAdapters
{
    /// <summary>Fills the detailed results table from usp_rpt_PM5_TongHopKQSH_ChiTiet(@p_MaKySH, @p_SBD).</summary>
    public partial class usp_rpt_PM5_TongHopKQSH_ChiTietTableAdapter
    {
        public SqlConnection Connection { get; set; } = new SqlConnection();

        public int Fill(dts_PM5_BaoCao.usp_rpt_PM5_TongHopKQSH_ChiTietDataTable dataTable, string p_MaKySH, string p_SBD)
        {
            using (SqlCommand cmd = new SqlCommand("dbo.usp_rpt_PM5_TongHopKQSH_ChiTiet", Connection))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@p_MaKySH", (object)p_MaKySH ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@p_SBD", (object)p_SBD ?? DBNull.Value);
                dataTable.Clear();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.MissingSchemaAction = MissingSchemaAction.Add;
                    return da.Fill(dataTable);
                }
            }
        }
    }
}
