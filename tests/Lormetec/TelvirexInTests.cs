using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using GPLX.Tests.Infrastructure;
using LORMETEC.GPLX.DAL;
using LORMETEC.GPLX.DAL.TELVIREX.BO;
using Xunit;

namespace GPLX.Tests.Lormetec
{
    /// <summary>
    /// 001's TELVIREX card printing at a Sở (GPLX_JALTAVO, SQL Server stand-in): the class each card of a printed
    /// batch carries, read through HosoGplxBO.GetHangInTrenGplx (database function udf_BaBT_GplxInfoForPrint).
    /// </summary>
    [Collection("SqlServer")]
    public class TelvirexInTests
    {
        private readonly SqlServerFixture db;

        public TelvirexInTests(SqlServerFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void PrintedBatch_ClassOnEachCard_KeepsTheEarlierClassesTheNewOneDoesNotInclude()
        {
            string lo = "L" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // an upgrade to C after B2; C for someone holding A1 and FB2 (A1 is on a motorcycle card, C does not include FB2)
            string dk1 = TheDaIn(lo, "1", "CM_VN", "790100000001", "B2", "20150101", "20250101");
            string dk2 = TheDaIn(lo, "2", "CM", "790100000002|790100000003", "A1|FB2", "20100101|20150101", "|20250101");

            var hang = new Dictionary<string, string>();
            string truoc = DalBase.ConnectionString;
            DalBase.ConnectionString = db.ConnectionString("GPLX_JALTAVO");
            try
            {
                using (var c = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
                using (var cmd = new SqlCommand("SELECT h.MaDK, n.GioiTinh, n.NgaySinh, hs.MaHTCap, hs.SoGPLXDaCo, hs.HangGPLXDaCo, hs.NgayTTGPLXDaCo, hs.NgayCapGPLXDaCo, " +
                    "hs.NgayHHGPLXDaCo, hs.HangGPLX, CONVERT(varchar(8), hs.NgayQDTT, 112), CONVERT(varchar(8), h.NgayKy, 112) FROM InHangDoiGPLX_his h " +
                    "JOIN NguoiLX_HoSo hs ON hs.MaDK = h.MaDK JOIN NguoiLX n ON n.MaDK = h.MaDK WHERE h.MaLo = @lo AND h.TrangThaiIn = '04'", c))
                {
                    c.Open();
                    cmd.Parameters.AddWithValue("@lo", lo);
                    using (SqlDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                            hang[r.GetString(0)] = HosoGplxBO.GetHangInTrenGplx(r.GetString(0), r.GetString(1), r.GetString(2), r.GetString(3), r.GetString(4),
                                r.GetString(5), r.GetString(6), r.GetString(7), r.GetString(8), r.GetString(9), r.GetString(10), r.GetString(11));
                }
            }
            finally
            {
                DalBase.ConnectionString = truoc;
            }

            Assert.Equal(2, hang.Count);
            Assert.Equal("C", hang[dk1]);
            Assert.Equal("C, FB2", hang[dk2]);
        }

        /// <summary>A dossier for class C whose card was printed in batch lo (InHangDoiGPLX_his, state 04).</summary>
        private string TheDaIn(string lo, string so, string maHTCap, string soDaCo, string hangDaCo, string ngayTTDaCo, string ngayHHDaCo)
        {
            string maDK = lo + so;
            Sql("INSERT INTO NguoiLX (MaDK, HoVaTen, NgaySinh, GioiTinh, TrangThai, NgayTao, NgaySua) VALUES (@p0, N'Lê Văn In', '19900102', 'M', 1, GETDATE(), GETDATE())", maDK);
            Sql("INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaJaltaVo, HangGPLX, MaHTCap, SoGPLXDaCo, HangGPLXDaCo, NgayTTGPLXDaCo, NgayCapGPLXDaCo, NgayHHGPLXDaCo, NgayQDTT, NgayTao, NgaySua, TT_XuLy) " +
                "VALUES (@p0, @p0, '79', 'C', @p1, @p2, @p3, @p4, @p4, @p5, '20240301', GETDATE(), GETDATE(), '33')", maDK, maHTCap, soDaCo, hangDaCo, ngayTTDaCo, ngayHHDaCo);
            Sql("INSERT INTO InHangDoiGPLX_his (MaDK, SoHoSo, SoGPLX, HangGPLX, AnhChanDung, NgaySinh, QuocTich, NoiCuTru1, NoiCuTru2, TinhTP, NgayKy, NguoiKy, NguoiKy_ChuVu, " +
                "NgayHH, NgayTT, MoTaVN, MoTaEN, MaIn, TrangThaiIn, MaHTCap, MaDV, MaLo) VALUES (@p0, @p0, @p0, 'C', 'anh.jpg', '19900102', N'Việt Nam', N'Phường 1', N'Quận 1', " +
                "N'TP Hồ Chí Minh', '20240315', N'Ký', N'Giám đốc', '', '', N'Ô tô', 'Car', @p0, '04', @p1, '79', @p2)", maDK, maHTCap, lo);
            return maDK;
        }

        private void Sql(string sql, params object[] values)
        {
            GPLX.Tests.TraCuu.TraCuuSite.Sql(db, "GPLX_JALTAVO", sql, values);
        }
    }
}
