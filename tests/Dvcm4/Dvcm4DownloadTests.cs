using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using GPLX.Tests.Infrastructure;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.SqliteLib;
using Lormetec.Gplx.Dvcm4.BO;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GPLX.Tests.Dvcm4
{
    /// <summary>
    /// 002's download of level-4 renewal applications (HosoGplxDoiBO) from the portal stand-in
    /// (stubs/Dvcm4Portal) into GPLX_JALTAVO on the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class Dvcm4DownloadTests : IDisposable
    {
        private readonly SqlServerFixture db;
        private readonly Dvcm4Portal.PortalServer portal;
        private readonly string imgDir = Path.Combine(Path.GetTempPath(), "gplx-dvcm4-" + Guid.NewGuid().ToString("N"));

        public Dvcm4DownloadTests(SqlServerFixture db)
        {
            this.db = db;
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_JALTAVO");
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            portal = new Dvcm4Portal.PortalServer(port);
            portal.Start();

            var cfg = new SystemConfigParameterBO();
            cfg.CreateOrUpdate("Lormetec_Dvcm4_BaseAddress", portal.BaseAddress);
            cfg.CreateOrUpdate("Lormetec_Dvcm4_LoginUrl", "/mapi/login");
            cfg.CreateOrUpdate("Lormetec_Dvcm4_UrlFunction", "/mapi/g");
            cfg.CreateOrUpdate("Lormetec_Dvcm4_Username", "so_gtvt_29");
            cfg.CreateOrUpdate("Lormetec_Dvcm4_Pwd", "mk-" + Guid.NewGuid().ToString("N"));
            cfg.CreateOrUpdate(AppConfigUtils.MA_DONVI, "29");
            cfg.CreateOrUpdate(AppConfigUtils.USER_LOGIN, "nv_dvc");
            cfg.CreateOrUpdate(AppConfigUtils.IMG_PATH_JALTAVO_CD, imgDir);
            Post("/admin/accounts", new { username = "so_gtvt_29", password = cfg.GetOneByPk("Lormetec_Dvcm4_Pwd") });
        }

        public void Dispose()
        {
            portal.Dispose();
            try { Directory.Delete(imgDir, true); } catch (IOException) { }
        }

        [Fact]
        public void DownloadDoi_SavesValidApplicationAndRejectsIncompleteOne()
        {
            byte[] jpg = { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 };
            JObject ok = Application("DVC-0001", "H.29.01.0000000123", "Nguyễn Văn", "An", Convert.ToBase64String(jpg));
            JObject missingName = Application("DVC-0002", "H.29.01.0000000124", "Trần Thị", "", Convert.ToBase64String(jpg));
            JObject otherDay = Application("DVC-0003", "H.29.01.0000000125", "Lê Văn", "Cường", Convert.ToBase64String(jpg));
            otherDay["ngayNhanHoSo"] = "2026-11-02 09:00:00";
            Post("/admin/DongBoHoSoCapDoi", new[] { ok, missingName, otherDay });

            Assert.True(new HosoGplxDoiBO().DownloadHosoDvcGplxMuc4Doi("2026-12-10", "2026-12-13"));
            // A second run finds the application already stored and updates it instead of adding it again.
            Assert.True(new HosoGplxDoiBO().DownloadHosoDvcGplxMuc4Doi("2026-12-10", "2026-12-13"));

            using (var conn = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
            {
                conn.Open();
                var dvc = Rows(conn, "SELECT MaDangKy, MaDangKyDvc, LoaiHosoId, ProcessId FROM dbo.Dvcc4Hoso WHERE MaDangKyDvc LIKE 'DVC-000%'");
                var row = Assert.Single(dvc);
                Assert.Equal("DVC-0001", row["MaDangKyDvc"]);
                Assert.Equal(2, Convert.ToInt32(row["LoaiHosoId"]));
                Assert.Equal(2, Convert.ToInt32(row["ProcessId"]));   // accepted: status 2 pushed back to the portal
                string maDK = (string)row["MaDangKy"];
                Assert.StartsWith("291-", maDK);

                var hs = Assert.Single(Rows(conn, "SELECT SoHoSo, TT_XuLy, MaLoaiHs, SoGPLXDaCo, DuongDanAnh, MaDVNhanHSo FROM dbo.NguoiLX_HoSo WHERE MaDK = @p0", maDK));
                Assert.Equal("00000123", hs["SoHoSo"]);   // maHoSo after its first 10 characters
                Assert.Equal("32", hs["TT_XuLy"]);
                Assert.Equal(12, Convert.ToInt32(hs["MaLoaiHs"]));
                Assert.Equal("290123456789|", hs["SoGPLXDaCo"]);
                Assert.Equal("291", hs["MaDVNhanHSo"]);
                Assert.Equal(jpg, File.ReadAllBytes((string)hs["DuongDanAnh"]));

                var nlx = Assert.Single(Rows(conn, "SELECT HoVaTen, NgaySinh, NoiCT_MaDVHC, NoiCT_MaDVQL, NoiTT, NoiTT_MaDVHC FROM dbo.NguoiLX WHERE MaDK = @p0", maDK));
                Assert.Equal("Nguyễn Văn An", nlx["HoVaTen"]);
                Assert.Equal("19900215", nlx["NgaySinh"]);
                Assert.Equal("00123", nlx["NoiCT_MaDVHC"]);
                Assert.Equal("001", nlx["NoiCT_MaDVQL"]);
                Assert.Equal("Thôn 2, Yên Sở", nlx["NoiTT"]);
                Assert.Equal("00456", nlx["NoiTT_MaDVHC"]);
            }

            // The portal heard, on each run: acceptance of DVC-0001 and a refusal of DVC-0002 naming its missing field.
            JArray statuses = JArray.Parse(Get("/admin/DongBoTrangThaiHoSo"));
            Assert.All(statuses.Where(s => (string)s["maDangKyDvc"] == "DVC-0001"), s => Assert.Equal("2", (string)s["trangThai"]));
            var refused = statuses.Where(s => (string)s["maDangKyDvc"] == "DVC-0002").ToList();
            Assert.Equal(2, refused.Count);
            Assert.All(refused, s => { Assert.Equal("3", (string)s["trangThai"]); Assert.Contains("[ten]", (string)s["lydoTuChoi"]); });
            Assert.DoesNotContain(statuses, s => (string)s["maDangKyDvc"] == "DVC-0003");
        }

        // An application that fails to save (no noiCuTru: NguoiLX.NoiCT may not be null) does not take the next one with it.
        [Fact]
        public void DownloadDoi_ApplicationThatFailsToSave_LeavesTheNextOneSaved()
        {
            string anh = Convert.ToBase64String(new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 });
            JObject failing = Application("DVC-0011", "H.29.01.0000000131", "Hồ Văn", "Lỗi", anh);
            failing.Remove("noiCuTru");
            Post("/admin/DongBoHoSoCapDoi", new[] { failing, Application("DVC-0012", "H.29.01.0000000132", "Hồ Văn", "Sau", anh) });

            Assert.True(new HosoGplxDoiBO().DownloadHosoDvcGplxMuc4Doi("2026-12-10", "2026-12-13"));

            using (var conn = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
            {
                conn.Open();
                var row = Assert.Single(Rows(conn, "SELECT d.MaDangKyDvc, n.HoVaTen FROM dbo.Dvcc4Hoso d JOIN dbo.NguoiLX n ON n.MaDK = d.MaDangKy " +
                    "WHERE d.MaDangKyDvc IN ('DVC-0011', 'DVC-0012')"));
                Assert.Equal("DVC-0012", row["MaDangKyDvc"]);
                Assert.Equal("Hồ Văn Sau", row["HoVaTen"]);
            }
        }

        [Fact]
        public void UploadKqsh_SendsEveryCandidateOfTheSessionInPagesOfMaxRow()
        {
            new SystemConfigParameterBO().CreateOrUpdate("Lormetec_Dvcm4_KQSH_MaxRow", "2");
            Exec("INSERT INTO dbo.KySH (MaKySH, MaTTSH, NgaySH, SoQDTT, NgayQDTT, TT_Xuly) VALUES (@p0, '79', @p1, @p2, @p3, 4)", "K26KQ", new DateTime(2026, 12, 5), "QD-15", new DateTime(2026, 12, 10));
            for (int i = 1; i <= 3; i++)
                Candidate("291-KQ-0000" + i, "K26KQ", "00" + i, i == 2 ? "KD" : "DA");
            Candidate("291-KQ-00009", "K26XX", "001", "DA");

            string last = new KqshApiBO().UploadKqsh("K26KQ");

            Assert.Equal("1", (string)JObject.Parse(last)["message"]);   // pages of 2 and 1; the last page's answer is returned
            JArray rows = JArray.Parse(Get("/admin/DongBoKQSH"));
            Assert.Equal(new[] { "001", "002", "003" }, rows.Select(r => (string)r["sobaodanh"]).OrderBy(x => x));
            JToken second = rows.Single(r => (string)r["sobaodanh"] == "002");
            Assert.Equal("291-KQ-00002", (string)second["madangky"]);
            Assert.Equal("KD", (string)second["kqsathach"]);
            Assert.Equal("1990-02-15", (string)second["ngaysinh"]);
            Assert.Equal("2026-12-05", (string)second["ngaysathach"]);
            Assert.Equal("QD-15", (string)second["soqdtrungtuyen"]);
            Assert.Equal("2026-12-10", (string)second["ngaytrungtuyen"]);
        }

        [Fact]
        public void DownloadMoi_LinksTheSessionsCandidatesToTheirPortalApplications()
        {
            Candidate("291-MOI-0001", "K26MOI", "007", null);
            Post("/admin/DongBoHoSoCapMoi", new[]
            {
                new { maDonVi = "29", maKySatHach = "K26MOI", maDangKy = "291-MOI-0001", maDangKyDvc = "DVC-M-1", maHoSo = "M-0001", ngayHenTraGplx = "2026-12-30", diaChiNhanGplxDvhc = "0100100123", diaChiNhanGplxChiTiet = "Số 1 Tràng Tiền" },
                new { maDonVi = "29", maKySatHach = "K26MOI", maDangKy = "291-MOI-0404", maDangKyDvc = "DVC-M-2", maHoSo = "M-0002", ngayHenTraGplx = "2026-12-30", diaChiNhanGplxDvhc = "0100100123", diaChiNhanGplxChiTiet = "" },
            });

            Assert.True(new HosoGplxMoiBO().DownloadHosoDvcGplxMuc4Moi("K26MOI"));

            using (var conn = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
            {
                conn.Open();
                // Only the application whose candidate is on file is kept.
                var row = Assert.Single(Rows(conn, "SELECT MaDangKy, MaDangKyDvc, LoaiHosoId, MaThiSinh, ProcessId, DiaChi FROM dbo.Dvcc4Hoso WHERE MaKySatHach = 'K26MOI'"));
                Assert.Equal("291-MOI-0001", row["MaDangKy"]);
                Assert.Equal("DVC-M-1", row["MaDangKyDvc"]);
                Assert.Equal(1, Convert.ToInt32(row["LoaiHosoId"]));
                Assert.Equal("K26MOI007", row["MaThiSinh"]);
                Assert.Equal(4, Convert.ToInt32(row["ProcessId"]));   // đang xử lý
                Assert.Equal("Số 1 Tràng Tiền", row["DiaChi"]);
                Assert.Equal(1, Convert.ToInt32(Rows(conn, "SELECT HosoDvcc4 FROM dbo.NguoiLX_HoSo WHERE MaDK = '291-MOI-0001'")[0]["HosoDvcc4"]));
            }
        }

        /// <summary>A person and the dossier that put them in exam session maKySH with number soBD.</summary>
        private void Candidate(string maDK, string maKySH, string soBD, string ketQua)
        {
            Exec("INSERT INTO dbo.NguoiLX (MaDK, DonViNhanHSo, HoDemNLX, TenNLX, HoVaTen, MaQuocTich, NgaySinh, NoiCT, NoiCT_MaDVHC, NoiCT_MaDVQL, SoCMT, GioiTinh, HoVaTenIn, TrangThai, NgayTao, NgaySua) " +
                "VALUES (@p0, '291', N'Phạm Thị', N'Hoa', N'Phạm Thị Hoa', 'VNM', '19900215', N'Hà Nội', '00123', '001', '001090012345', 'F', N'PHAM THI HOA', 1, '2026-10-01', '2026-10-01')", maDK);
            Exec("INSERT INTO dbo.NguoiLX_HoSo (MaDK, SoHoSo, MaLoaiHs, NgayNhanHSo, MaKySH, SoBD, HangGPLX, MaKhoaHoc, KetQuaSH, KetQua_LyThuyet, TT_XuLy) " +
                "VALUES (@p0, @p1, 1, '2026-10-01', @p2, @p3, 'B2', 'K26B2-01', @p4, 32, '43')",
                maDK, maDK.Substring(maDK.Length - 4), maKySH, soBD, (object)ketQua ?? DBNull.Value);
        }

        private void Exec(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private static JObject Application(string maDangKyDvc, string maHoSo, string hoDem, string ten, string anh)
        {
            return JObject.FromObject(new
            {
                maDangKyDvc, maHoSo, maDangKyCu = "29001-20100101-00001", maDonVi = "29", maDonViVpdk = "291", loaiHoSo = "12",
                hoDem, ten, hoTen = (hoDem + " " + ten).Trim(), hoTenIn = (hoDem + " " + ten).Trim().ToUpperInvariant(),
                gioiTinh = "M", ngaySinh = "1990-02-15", quocTich = "VNM",
                noiCuTru = "Số 1 Tràng Tiền", dvhcNoiCuTru = "0100100123", noiThuongTru = "Thôn 2, Yên Sở", dvhcNoiThuongTru = "0100100456",
                soCmnd = "001090012345", soCmndCu = "", ngayCapCmnd = "2015-05-20", noiCapCmnd = "01",
                ngayNhanHoSo = "2026-12-12 08:30:00", nguoiNhanHoSo = "Cổng DVC", ngayHenTraGplx = "2026-12-20",
                lyDoDoiGplx = "Hết hạn", mucDichDoiGplx = "", anhChanDung = anh,
                gplxDaCap = new[] { new { sogplx = "290123456789", soserigplx = "AB123456", hanggplxgplx = "B2", noicapgplx = "29",
                    ngaycapgplx = "2016-12-01", ngayhethangplx = "2026-12-01", ngaytrungtuyen = "2016-11-20" } },
                hoSoDinhKem = new[] { new { magiayto = "1" } },
            });
        }

        private static List<Dictionary<string, object>> Rows(SqlConnection conn, string sql, params object[] values)
        {
            var list = new List<Dictionary<string, object>>();
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        list.Add(Enumerable.Range(0, r.FieldCount).ToDictionary(r.GetName, r.GetValue));
            }
            return list;
        }

        private void Post(string path, object body)
        {
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
            {
                wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                wc.UploadString(portal.BaseAddress + path, JsonConvert.SerializeObject(body));
            }
        }

        private string Get(string path)
        {
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                return wc.DownloadString(portal.BaseAddress + path);
        }

        /// <summary>
        /// Two applications the PM5 menu downloads as it loads; on ucQLHoSoCapDoiGplx's "Hồ sơ dịch vụ công mức 4"
        /// list one is approved (36, the approval log) and the other refused with a reason the portal hears.
        /// </summary>
        [Fact]
        public void MenuPM5Download_ApprovedAndRefusedOnTheScreen()
        {
            new SystemConfigParameterBO().CreateOrUpdate("Lormetec_Dvcm4_Ok", "1");
            try
            {
                Exec("DELETE FROM dbo.QTHT_ThamSoHT WHERE TenTS = 'MA_SO_GTVT'");
                Exec("INSERT INTO dbo.QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@p0, 'MA_SO_GTVT', '29', 1)", Guid.NewGuid().ToString());
                Exec("DELETE FROM dbo.DM_DonViGTVT WHERE MaDV IN ('29', '291')");
                Exec("INSERT INTO dbo.DM_DonViGTVT (MaDV, MaDVQL, LoaiDV, TenDV, TrangThai) VALUES ('29', '00', 'SO', N'Sở GTVT 29', 1)");
                Exec("INSERT INTO dbo.DM_DonViGTVT (MaDV, MaDVQL, LoaiDV, TenDV, TrangThai) VALUES ('291', '29', 'VP', N'Văn phòng 291', 1)");
                Exec("IF NOT EXISTS (SELECT 1 FROM dbo.DM_LoaiHSo WHERE MaLoaiHS = 12) INSERT INTO dbo.DM_LoaiHSo (MaLoaiHS, TenLoaiHS, TrangThai, MaHTCap) VALUES (12, N'Đổi GPLX do ngành GTVT cấp', 1, 'CD')");
                string anh = Convert.ToBase64String(new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 });
                JObject duyet = Application("DVC-PM5-1", "H.29.01.0000000301", "Võ Văn", "Duyệt", anh);
                JObject tuChoi = Application("DVC-PM5-2", "H.29.01.0000000302", "Đặng Thị", "Chối", anh);
                duyet["ngayNhanHoSo"] = tuChoi["ngayNhanHoSo"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                Post("/admin/DongBoHoSoCapDoi", new[] { duyet, tuChoi });

                var pm5 = new ManHinh<NORLELIO.GPLX.JALTAVO.PM5.Controls.ucMenuPM5>(() => new NORLELIO.GPLX.JALTAVO.PM5.Controls.ucMenuPM5());
                pm5.Run(() => pm5.Get<System.Threading.Thread>("t1").Join());
                string maDuyet = (string)Row("SELECT MaDangKy FROM dbo.Dvcc4Hoso WHERE MaDangKyDvc = @p0", "DVC-PM5-1")[0];
                string maTuChoi = (string)Row("SELECT MaDangKy FROM dbo.Dvcc4Hoso WHERE MaDangKyDvc = @p0", "DVC-PM5-2")[0];

                var mh = new ManHinh<ucQLHoSoCapDoiGplx>(() => new ucQLHoSoCapDoiGplx());
                mh.KhiMo = f =>
                {
                    f.Controls.Find("txtLydo", true)[0].Text = "Ảnh chân dung không rõ mặt";
                    ((Button)f.Controls.Find("cmdDongY", true)[0]).PerformClick();
                };
                mh.Run(() =>
                {
                    mh.Get<CheckBox>("chkHosoDvcc4").Checked = true;
                    mh.Click("cmdTimKiem");
                    var grid = mh.Get<DataGridView>("dgvDanhSachHoSoGPLX");
                    foreach (string ma in new[] { maDuyet, maTuChoi })
                    {
                        grid.ClearSelection();
                        grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["MaDK"].Value == ma).Selected = true;
                        mh.Click(ma == maDuyet ? "btnDuyetHoSo" : "btnReject");
                    }
                    mh.Get<System.Threading.Thread>("_ThreadDvcc4")?.Join();
                    mh.Get<System.Threading.Thread>("_ThreadDvcc42")?.Join();
                });

                Assert.True(mh.ThongBao.Any(t => t.Contains("Duyệt 1 hồ sơ thành công!")), string.Join("\n", mh.ThongBao));
                Assert.Equal(new object[] { "36", 36 }, Row("SELECT h.TT_XuLy, p.TT_Xuly FROM dbo.NguoiLX_HoSo h JOIN dbo.Nguoilx_PheduyetCapdoi p ON p.MaDK = h.MaDK WHERE h.MaDK = @p0", maDuyet));
                Assert.Equal(new object[] { "00", 0 }, Row("SELECT h.TT_XuLy, p.TT_Xuly FROM dbo.NguoiLX_HoSo h JOIN dbo.Nguoilx_PheduyetCapdoi p ON p.MaDK = h.MaDK WHERE h.MaDK = @p0", maTuChoi));
                JArray statuses = JArray.Parse(Get("/admin/DongBoTrangThaiHoSo"));
                Assert.Contains(statuses, s => (string)s["maDangKy"] == maDuyet && (string)s["trangThai"] == "4");
                Assert.Contains(statuses, s => (string)s["maDangKy"] == maTuChoi && (string)s["trangThai"] == "3" && (string)s["lydoTuChoi"] == "Ảnh chân dung không rõ mặt");
            }
            finally
            {
                new SystemConfigParameterBO().CreateOrUpdate("Lormetec_Dvcm4_Ok", "0");
            }
        }

        private object[] Row(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read(), sql);
                    var row = new object[r.FieldCount];
                    r.GetValues(row);
                    return row;
                }
            }
        }
    }
}
