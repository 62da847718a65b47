using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace NORLELIO.GPLX.CSDT.PM1.Reports
{
    /// <summary>
    /// Typed data set of the training centre's reports: the graduation certificate
    /// (rptChungNhanTotNghiep.rpt) reads the rows of usp_NguoiLX_HoSo_RPT_CNTN, plus ImageStream
    /// that the caller fills with the portrait's JPEG bytes; the exam-result summary minutes
    /// (uc_InTongHopKetQuaSatHach) read the centre's candidates of one session from
    /// usp_rpt_BienBanTongHopKQSH_ChiTiet.
    /// </summary>
    public partial class DSBienBanTongHop : DataSet
    {
        public DSBienBanTongHop()
        {
            DataSetName = "DSBienBanTongHop";
            Tables.Add(new usp_NguoiLX_HoSo_RPT_CNTNDataTable());
            Tables.Add(new usp_rpt_BienBanTongHopKQSH_ChiTietDataTable());
        }

        /// <summary>The columns are those the procedure returns; the adapter fills them by name.</summary>
        public partial class usp_rpt_BienBanTongHopKQSH_ChiTietDataTable : DataTable
        {
            public usp_rpt_BienBanTongHopKQSH_ChiTietDataTable() : base("usp_rpt_BienBanTongHopKQSH_ChiTiet")
            {
                foreach (string c in new[] { "MaKySH", "NgaySH", "SoBD", "MaDK", "HoVaTen", "NgaySinh", "SoCMT", "HangGPLX", "KetQua_LyThuyet",
                    "KetQua_Hinh", "KetQua_Duong", "KetQuaSH", "DuongDanAnh" })
                    Columns.Add(c, c == "NgaySH" ? typeof(DateTime) : c.StartsWith("KetQua_") ? typeof(int) : typeof(string));
                Columns.Add("ImageStream", typeof(byte[]));
            }
        }

        public partial class usp_NguoiLX_HoSo_RPT_CNTNDataTable : DataTable, IEnumerable<usp_NguoiLX_HoSo_RPT_CNTNRow>
        {
            public usp_NguoiLX_HoSo_RPT_CNTNDataTable() : base("usp_NguoiLX_HoSo_RPT_CNTN")
            {
                Columns.Add("DuongDanAnh", typeof(string));
                Columns.Add("ImageStream", typeof(byte[]));
            }

            protected override Type GetRowType() { return typeof(usp_NguoiLX_HoSo_RPT_CNTNRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new usp_NguoiLX_HoSo_RPT_CNTNRow(builder); }

            protected override DataTable CreateInstance() { return new usp_NguoiLX_HoSo_RPT_CNTNDataTable(); }

            public IEnumerator<usp_NguoiLX_HoSo_RPT_CNTNRow> GetEnumerator()
            {
                foreach (DataRow r in Rows) yield return (usp_NguoiLX_HoSo_RPT_CNTNRow)r;
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }

        public partial class usp_NguoiLX_HoSo_RPT_CNTNRow : DataRow
        {
            internal usp_NguoiLX_HoSo_RPT_CNTNRow(DataRowBuilder rb) : base(rb) { }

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

namespace NORLELIO.GPLX.CSDT.PM1.Reports.DSBienBanTongHopTableAdapters
{
    /// <summary>
    /// Fills the graduation-certificate table from usp_NguoiLX_HoSo_RPT_CNTN for one dossier. The
    /// caller sets Connection.ConnectionString before Fill.
    /// </summary>
    public partial class usp_NguoiLX_HoSo_RPT_CNTNTableAdapter
    {
        private readonly SqlConnection _connection = new SqlConnection();

        public SqlConnection Connection { get { return _connection; } }

        public int Fill(DSBienBanTongHop.usp_NguoiLX_HoSo_RPT_CNTNDataTable dataTable, string MaDK, string SoHoSo)
        {
            using (SqlCommand cmd = new SqlCommand("usp_NguoiLX_HoSo_RPT_CNTN", _connection))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@MaDK", (object)MaDK ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@SoHoSo", (object)SoHoSo ?? DBNull.Value);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    return da.Fill(dataTable);
                }
            }
        }
    }

    /// <summary>
    /// Adapter of the exam-result summary minutes (usp_rpt_BienBanTongHopKQSH_ChiTiet), as the
    /// department's dossier forms (018) place it on their designers.
    /// </summary>
    public partial class usp_rpt_BienBanTongHopKQSH_ChiTietTableAdapter : System.ComponentModel.Component
    {
        private readonly SqlConnection _connection = new SqlConnection();

        public bool ClearBeforeFill { get; set; }

        public SqlConnection Connection { get { return _connection; } }

        /// <summary>The candidates of centre MaCSDT in session MaKySH, by candidate number.</summary>
        public int Fill(DSBienBanTongHop.usp_rpt_BienBanTongHopKQSH_ChiTietDataTable dataTable, string MaKySH, string MaCSDT)
        {
            if (ClearBeforeFill) dataTable.Clear();
            using (SqlCommand cmd = new SqlCommand("usp_rpt_BienBanTongHopKQSH_ChiTiet", _connection))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@MaKySH", (object)MaKySH ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@MaCSDT", (object)MaCSDT ?? DBNull.Value);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    return da.Fill(dataTable);
                }
            }
        }
    }
}
