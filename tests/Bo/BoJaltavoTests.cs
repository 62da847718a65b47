using System;
using System.Data.SqlClient;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using Xunit;

namespace GPLX.Tests.Bo
{
    /// <summary>
    /// 010's BO.JALTAVO against the SQL Server stand-in (database GPLX_JALTAVO): an exam session is
    /// moved to another day (KySHBO -> 014's KySHDAL -> procedures), as 018's session screen does.
    /// </summary>
    [Collection("SqlServer")]
    public class BoJaltavoTests
    {
        private readonly SqlServerFixture db;

        public BoJaltavoTests(SqlServerFixture db)
        {
            this.db = db;
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_JALTAVO");
        }

        private static int? SessionsOn(string maTTSH, DateTime ngay)
        {
            int? isExist = null;
            Assert.True(KySHBO.usp_KySH_CheckKySH(maTTSH, ngay, ref isExist));
            return isExist;
        }

        [Fact]
        public void KySH_Rescheduled_FoundOnTheNewDayWithCentreNames()
        {
            DateTime ngayCu = new DateTime(2026, 3, 10), ngayMoi = new DateTime(2026, 3, 17);
            using (SqlConnection cn = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
            {
                cn.Open();
                new SqlCommand(
                    "INSERT INTO DM_DonViGTVT (MaDV, MaDVQL, LoaiDV, TenDV, TrangThai) VALUES ('B79', 'B79', 'S', N'Sở GTVT B79', 1);" +
                    "INSERT INTO DM_DonViGTVT (MaDV, MaDVQL, LoaiDV, TenDV, TrangThai) VALUES ('B79T1', 'B79', 'T', N'Trung tâm sát hạch 1', 1);" +
                    "INSERT INTO KySH (MaKySH, MaTTSH, NgaySH, GioSH, TenKySH, NguoiTao, NgayTao) VALUES ('BOKY000001', 'B79T1', '2026-03-10 07:30', 730, N'Kỳ 1', 'bo', GETDATE());",
                    cn).ExecuteNonQuery();
            }
            Assert.Equal(1, SessionsOn("B79T1", ngayCu.AddHours(15)));

            KySHEntity kySH = new KySHEntity { MaKySH = "BOKY000001", MaTTSH = "B79T1", NgaySH = ngayMoi, GioSH = 1330, SoQD = "12/QĐ-SGTVT", TenKySH = "Kỳ 1" };
            Assert.True(KySHBO.usp_KySH_CapNhatThongTinKySH(kySH));

            Assert.Equal(0, SessionsOn("B79T1", ngayCu));
            Assert.Equal(1, SessionsOn("B79T1", ngayMoi));
            KySHEntity chiTiet = KySHBO.usp_KySH_SelectChiTietKySH(new KySHEntity { MaKySH = "BOKY000001" });
            Assert.Equal(ngayMoi, chiTiet.NgaySH);
            Assert.Equal(1330, chiTiet.GioSH);
            Assert.Equal("12/QĐ-SGTVT", chiTiet.SoQD);
            Assert.Equal("Trung tâm sát hạch 1", chiTiet.TenTTSH);
            Assert.Equal("Sở GTVT B79", chiTiet.TenDVQL);
        }
    }
}
