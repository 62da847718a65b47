using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using Xunit;

namespace GPLX.Tests.Bo
{
    /// <summary>
    /// 010's BO.CSDT against the SQL Server stand-in (database GPLX_CSDT): a licence file is received
    /// and moved on in its processing (NguoiLX_HoSoBO -> 014's NguoiLX_HoSoDAL -> procedures), as the
    /// intake screen's "Yêu cầu nhận ảnh" does; that button reads its folder from the program's .config
    /// (appConfig), which under the test host is the host's, so the screen cannot be driven here.
    /// Also 010's BO.VPDK portrait capture against GPLX_VPDK.
    /// </summary>
    [Collection("SqlServer")]
    public class BoCsdtTests
    {
        private readonly SqlServerFixture db;

        public BoCsdtTests(SqlServerFixture db)
        {
            this.db = db;
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_CSDT");
        }

        [Fact]
        public void HoSo_StatusChanged_ListedUnderTheNewStatusOnly()
        {
            DateTime now = DateTime.Now;
            string maDK = new NguoiLXDAL().InsertRecord2(new NguoiLXEntity
            {
                DonViNhanHSo = "79002", HoDemNLX = "Trần Thị", TenNLX = "Bình", HoVaTen = "Trần Thị Bình",
                MaQuocTich = "VN", NgaySinh = "19950315", SoCMT = "079195000002", GioiTinh = 'F',
                NoiTT = "Quận 1", NoiTT_MaDVHC = "760", NoiTT_MaDVQL = "79", NoiCT = "Quận 1", NoiCT_MaDVHC = "760", NoiCT_MaDVQL = "79",
                HoVaTenIn = "TRAN THI BINH",
                TrangThai = true, NguoiTao = "bo", NguoiSua = "bo", NgayTao = now, NgaySua = now
            });
            string soHoSo = NguoiLX_HoSoBO.InsertRecord2(new NguoiLX_HoSoEntity
            {
                MaDK = maDK, MaCSDT = "79002", MaJaltaVo = "79", MaDVNhanHSo = "79002", NgayNhanHSo = DateTime.Today,
                MaLoaiHs = 1, TT_XuLy = "01", HangGPLX = "B2", TrangThai = true,
                NguoiTao = "bo", NguoiSua = "bo", NgayTao = now, NgaySua = now
            });
            Assert.False(string.IsNullOrEmpty(soHoSo));

            Assert.True(NguoiLX_HoSoBO.UpdateTTXLy(new NguoiLX_HoSoEntity { MaDK = maDK, SoHoSo = soHoSo, TT_XuLy = "02" }));

            Assert.Equal("02", NguoiLX_HoSoBO.SelectById(new NguoiLX_HoSoEntity { MaDK = maDK, SoHoSo = soHoSo }).TT_XuLy);
            Assert.Contains(NguoiLX_HoSoBO.SearchYCTN(true, "02"), h => h.MaDK == maDK && h.SoHoSo == soHoSo);
            Assert.DoesNotContain(NguoiLX_HoSoBO.SearchYCTN(true, "01"), h => h.MaDK == maDK);
        }

        /// <summary>
        /// 010's BO.VPDK XMLBO.GetAnhChanDung, as PM2's indirect capture (frmThuNhanGianTiep, opened with the
        /// screen's MaDK and SoHS) saves a portrait, at an office (GPLX_VPDK, a 3-character unit code): the
        /// driver has two dossiers and the photo goes onto the one it was taken for.
        /// </summary>
        [Fact]
        public void AnhChanDung_SavedOnTheDossierItWasTakenFor()
        {
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_VPDK");
            string dir = Path.Combine(Path.GetTempPath(), "gplx-bo-" + Guid.NewGuid().ToString("N"));
            string maDK = "790" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Sql("INSERT INTO NguoiLX (MaDK, DonViNhanHSo, HoDemNLX, TenNLX, HoVaTen, MaQuocTich, NgaySinh, NoiTT, NoiTT_MaDVHC, NoiTT_MaDVQL, " +
                "NoiCT, NoiCT_MaDVHC, NoiCT_MaDVQL, SoCMT, TrangThai, NgayTao, NgaySua, GioiTinh, HoVaTenIn) VALUES (@p0, '790', N'Lê Văn', N'Tâm', N'Lê Văn Tâm', 'VN', '19880420', " +
                "N'Quận 3', '79770', '79', N'Quận 3', '79770', '79', '079088000021', 1, GETDATE(), GETDATE(), 'M', N'LE VAN TAM')", maDK);
            foreach (string soHoSo in new[] { "00001", "00002" })
                Sql("INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaJaltaVo, MaDVNhanHSo, NgayNhanHSo, MaLoaiHs, TT_XuLy, HangGPLX, NgayTao, NgaySua) " +
                    "VALUES (@p0, @p1, '79', '790', GETDATE(), 4, '01', 'B2', GETDATE(), GETDATE())", maDK, soHoSo);
            foreach (var ts in new[] { new[] { "MA_DONVI_CAI_DAT", "790" }, new[] { "IMG_PATH_VPDK_JALTAVO", dir } })
                Sql("DELETE FROM QTHT_ThamSoHT WHERE TenTS = @p0; INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@p1, @p0, @p2, 1)",
                    ts[0], Guid.NewGuid().ToString(), ts[1]);
            try
            {
                string loi = "";
                Assert.True(NORLELIO.GPLX.BO.VPDK.XMLBO.GetAnhChanDung(maDK, "00002", new byte[] { 1, 2, 3 }, 1, "nv_pm2", DateTime.Now, ref loi), loi);

                Assert.Equal("nv_pm2", Sql("SELECT NguoiThuNhanAnh FROM NguoiLX_HoSo WHERE MaDK = @p0 AND SoHoSo = '00002'", maDK));
                Assert.Equal("03", Sql("SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0 AND SoHoSo = '00002'", maDK));
                Assert.Equal(DBNull.Value, Sql("SELECT NguoiThuNhanAnh FROM NguoiLX_HoSo WHERE MaDK = @p0 AND SoHoSo = '00001'", maDK));
                Assert.Equal("01", Sql("SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0 AND SoHoSo = '00001'", maDK));
            }
            finally
            {
                Sql("DELETE FROM QTHT_ThamSoHT WHERE TenTS IN ('MA_DONVI_CAI_DAT', 'IMG_PATH_VPDK_JALTAVO')");
                try { Directory.Delete(dir, true); } catch (IOException) { }
            }
        }

        private object Sql(string sql, params object[] values)
        {
            using (var cn = new SqlConnection(db.ConnectionString("GPLX_VPDK")))
            using (var cmd = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }
    }
}
