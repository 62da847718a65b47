using System;
using System.Data.SqlClient;
using System.IO;
using GPLX.Tests.Infrastructure;
using GPLX.Tests.TraCuu;
using NORLELIO.GPLX.BO.VPDK;
using Xunit;

namespace GPLX.Tests.Bo
{
    /// <summary>
    /// 010's BO.VPDK against the SQL Server stand-in (database GPLX_VPDK): the PM4 -> PM5 sync
    /// (NguoiLXBO.SyncDataFromPm4ToPm5) reads the files waiting to be sent, sends each with its portrait
    /// through the ServiceSyncPm42Pm5 proxy to the address in the system setting URL_TRACUU_JALTAVO, which is
    /// the department's InsertHoSo (021 hosted by xsp4, over GPLX_JALTAVO), and marks them sent.
    /// </summary>
    [Collection("SqlServer")]
    public class BoVpdkTests : IClassFixture<TraCuuSite>
    {
        private readonly SqlServerFixture db;
        private readonly TraCuuSite site;

        public BoVpdkTests(SqlServerFixture db, TraCuuSite site)
        {
            this.db = db;
            this.site = site;
            // The first web-service client Mono makes loads the system.net settings, which re-reads the
            // .config and drops connection strings set in memory; make one before pointing the setting.
            Activator.CreateInstance(typeof(NORLELIO.GPLX.BO.ServiceSyncPm42Pm5.TraCuuGPLXSo));
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_VPDK");
        }

        private object Sql(string sql, params object[] values)
        {
            using (SqlConnection cn = new SqlConnection(db.ConnectionString("GPLX_VPDK")))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand(sql, cn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                return cmd.ExecuteScalar();
            }
        }

        private string HoSoChoDongBo(string hoVaTen, string duongDanAnh)
        {
            string maDK = "79003" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Sql("INSERT INTO NguoiLX (MaDK, DonViNhanHSo, HoDemNLX, TenNLX, HoVaTen, MaQuocTich, NgaySinh, NoiTT, NoiTT_MaDVHC, NoiTT_MaDVQL, " +
                "NoiCT, NoiCT_MaDVHC, NoiCT_MaDVQL, SoCMT, TrangThai, NgayTao, NgaySua, GioiTinh, HoVaTenIn) VALUES (@p0, '79003', N'Lê Văn', N'Cường', @p1, 'VN', '19880720', " +
                "N'Quận 1', '79760', '79', N'Quận 1', '79760', '79', '079088000003', 1, GETDATE(), GETDATE(), 'M', @p1)", maDK, hoVaTen);
            Sql("INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaJaltaVo, MaDVNhanHSo, NgayNhanHSo, MaLoaiHs, TT_XuLy, DuongDanAnh, HangGPLX, NgayTao, NgaySua) " +
                "VALUES (@p0, '00001', '79', '79003', @p1, 4, '03', @p2, 'B2', GETDATE(), GETDATE())", maDK, DateTime.Today, duongDanAnh);
            return maDK;
        }

        /// <summary>A system setting of the department's database (GPLX_JALTAVO), which 021 reads.</summary>
        private void ThamSoSo(string ten, string giaTri)
        {
            TraCuuSite.Sql(db, "GPLX_JALTAVO", "DELETE FROM QTHT_ThamSoHT WHERE TenTS = @p0; INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai, NgayTao, NgaySua) VALUES (@p1, @p0, @p2, 1, GETDATE(), GETDATE())",
                ten, Guid.NewGuid().ToString(), giaTri);
        }

        [Fact]
        public void SyncPm4ToPm5_SendsFilesWithPortraitToTheDepartmentAndMarksThemSent()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gplx-bo-" + Guid.NewGuid().ToString("N"));
            string soAnh = Path.Combine(dir, "so");
            Directory.CreateDirectory(soAnh);
            try
            {
                // 021's InsertHoSo stores the portrait under the department's IMG_PATH_JALTAVO_CD.
                ThamSoSo("IMG_PATH_JALTAVO_CD", soAnh);
                ThamSoSo("DUONGDAN_ANH_CHUKY", soAnh);
                ThamSoSo("GPLX_QUOC_TE", "0");
                string anh = Path.Combine(dir, "anh.jpg");
                byte[] jpeg = { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 };
                File.WriteAllBytes(anh, jpeg);
                string coAnh = HoSoChoDongBo("Lê Văn Cường", anh);
                string khongAnh = HoSoChoDongBo("Lê Văn Cường Hai", Path.Combine(dir, "khong-co.jpg"));
                Sql("DELETE FROM QTHT_ThamSoHT WHERE TenTS = 'URL_TRACUU_JALTAVO'");
                Sql("INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai, NgayTao, NgaySua) VALUES (@p0, 'URL_TRACUU_JALTAVO', @p1, 1, GETDATE(), GETDATE())",
                    Guid.NewGuid().ToString(), site.Url(db) + "TraCuuGPLXSo.asmx");

                string thongBao = "";
                Assert.True(NguoiLXBO.SyncDataFromPm4ToPm5(ref thongBao), thongBao);

                Assert.True("04" == (string)Sql("SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", coAnh), thongBao);
                // The department holds the dossier, its portrait saved in its folder.
                Assert.Equal("Lê Văn Cường", TraCuuSite.Sql(db, "GPLX_JALTAVO", "SELECT HoVaTen FROM NguoiLX WHERE MaDK = @p0", coAnh));
                string duongDan = (string)TraCuuSite.Sql(db, "GPLX_JALTAVO", "SELECT DuongDanAnh FROM NguoiLX_HoSo WHERE MaDK = @p0", coAnh);
                Assert.StartsWith(soAnh, duongDan);
                Assert.Equal(jpeg, File.ReadAllBytes(duongDan.Replace('\\', '/')));

                // A file whose portrait cannot be read stays waiting and is not sent.
                Assert.Equal("03", Sql("SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", khongAnh));
                Assert.Equal(0, Convert.ToInt32(TraCuuSite.Sql(db, "GPLX_JALTAVO", "SELECT COUNT(*) FROM NguoiLX_HoSo WHERE MaDK = @p0", khongAnh)));
            }
            finally
            {
                try { Directory.Delete(dir, true); } catch (IOException) { }
            }
        }
    }
}
