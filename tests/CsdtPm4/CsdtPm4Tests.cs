using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GPLX.Tests.Infrastructure;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.SqliteLib;
using Xunit;
using static GPLX.Tests.TraCuu.TraCuuSite;
using Timer = System.Windows.Forms.Timer;
using static GPLX.Tests.Infrastructure.UserActions;

namespace GPLX.Tests.CsdtPm4
{
    /// <summary>
    /// The screens 013's PM4 menus and intake dialogs open: the PM2 capture
    /// forms over their device stand-ins, the capture settings, the DVCC3 online registrations, the printed
    /// dossier list; each through its own main action against the office's database (GPLX_VPDK).
    /// </summary>
    [Collection("SqlServer")]
    public class CsdtPm4Tests : IClassFixture<GPLX.Tests.TraCuu.TraCuuSite>, IDisposable
    {
        private const string Db = "GPLX_VPDK";
        private readonly SqlServerFixture db;
        private readonly GPLX.Tests.TraCuu.TraCuuSite site;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gplx-pm4-" + Guid.NewGuid().ToString("N"));

        public CsdtPm4Tests(SqlServerFixture db, GPLX.Tests.TraCuu.TraCuuSite site)
        {
            this.db = db;
            this.site = site;
            // The first web-service client Mono makes re-reads the .config; make one before pointing the settings.
            Activator.CreateInstance(typeof(NORLELIO.GPLX.CSDT.TracuuGplxSo.TraCuuGPLXSo));
            Directory.CreateDirectory(dir);
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", Db);
            db.PointSetting("NORLELIO.GPLX.DAL.Properties.Settings.GPLX_VPDKConnectionString", Db);
        }

        public void Dispose()
        {
            NORLELIO.GPLX.CanonSDK.Camera.StandInPhoto = null;
            WebCam_Capture.WebCamCapture.StandInPhoto = null;
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>A dossier the office received today, waiting for its portrait, or with its portrait taken (03).</summary>
        private string HoSo(string hoVaTen, string soCMT = "099188000001", string anh = null)
        {
            string maDK = "99101" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Sql(db, Db, "INSERT INTO NguoiLX (MaDK, DonViNhanHSo, HoDemNLX, TenNLX, HoVaTen, HoVaTenIn, MaQuocTich, NgaySinh, NoiTT, NoiTT_MaDVHC, NoiTT_MaDVQL, " +
                "NoiCT, NoiCT_MaDVHC, NoiCT_MaDVQL, SoCMT, TrangThai, NgayTao, NgaySua, GioiTinh) VALUES (@p0, '991', N'Đỗ Văn', N'Thử', @p1, @p1, 'VN', '19880420', " +
                "N'Huyện Thử', '99001', '99', N'Huyện Thử', '99001', '99', @p2, 1, GETDATE(), GETDATE(), 'M')", maDK, hoVaTen, soCMT);
            Sql(db, Db, "INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaJaltaVo, MaDVNhanHSo, NgayNhanHSo, NguoiNhanHSo, MaLoaiHs, TT_XuLy, DuongDanAnh, HangGPLX, NgayTao, NgaySua) " +
                "VALUES (@p0, '00001', '99', '991', @p1, 'canbo1', 96, @p2, @p3, 'B2', GETDATE(), GETDATE())", maDK, DateTime.Today, anh == null ? "01" : "03", anh);
            return maDK;
        }

        private static Bitmap Anh()
        {
            var shot = new Bitmap(640, 480);
            using (Graphics g = Graphics.FromImage(shot))
            {
                g.Clear(Color.White);
                g.FillEllipse(Brushes.SaddleBrown, 250, 150, 140, 140);
            }
            return shot;
        }

        /// <summary>
        /// "Chụp ảnh" on a Canon PowerShot (PM2.frmThuNhanTrucTiep) and on a webcam (PM2.frmThuNhanTuWC):
        /// the shot from the device is stored as the dossier's portrait at the print size of the settings.
        /// </summary>
        [Theory]
        [InlineData(typeof(NORLELIO.GPLX.CSDT.PM2.frmThuNhanTrucTiep))]
        [InlineData(typeof(NORLELIO.GPLX.CSDT.PM2.frmThuNhanTuWC))]
        public void ChupAnh_LuuAnhChanDungChoHoSo(Type mayAnh)
        {
            string maDK = HoSo("Đỗ Văn Chụp");
            var cfg = new SystemConfigParameterBO();
            foreach (var kv in new Dictionary<string, string> { ["PM2_ChieuRongCD"] = "30", ["PM2_ChieuCaoCD"] = "40", ["PM2_DoPhanGiaiCD"] = "100", [AppConfigUtils.IMG_PATH_JALTAVO_CD] = dir })
                cfg.CreateOrUpdate(kv.Key, kv.Value);
            NORLELIO.GPLX.CanonSDK.Camera.StandInPhoto = Anh();
            WebCam_Capture.WebCamCapture.StandInPhoto = Anh();

            List<string> hop = Run(() =>
            {
                // As the intake dialogs open it: (user, MaDK, SoHS, HoTen).
                var form = (Form)Activator.CreateInstance(mayAnh, "canbo1", maDK, "00001", "");
                form.Show();
                Application.DoEvents();
                Click(form, "btnCapture");
                Click(form, "cmdSave");
                form.Dispose();
            });

            Assert.Contains(hop, c => c.StartsWith("Lưu ảnh:"));
            string duongDan = (string)Sql(db, Db, "SELECT DuongDanAnh FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK);
            Assert.StartsWith(dir, duongDan);
            using (Bitmap anh = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(File.ReadAllBytes(duongDan)))
                Assert.Equal(157, anh.Height);   // 40 mm at 100 dpi
        }

        /// <summary>With no camera the capture form says so and stores nothing.</summary>
        [Fact]
        public void ChupAnh_KhongCoMayAnh_KhongLuu()
        {
            string maDK = HoSo("Đỗ Văn Không");
            List<string> hop = Run(() =>
            {
                var form = new NORLELIO.GPLX.CSDT.PM2.frmThuNhanTrucTiep("canbo1", maDK, "00001", "");
                form.Show();
                Application.DoEvents();
                Click(form, "btnCapture");
                Assert.False(form.Controls.Find("cmdSave", true)[0].Enabled);
                form.Dispose();
            });
            Assert.Contains(hop, c => c.Contains("Chưa kết nối với máy ảnh!"));
            Assert.Equal(DBNull.Value, Sql(db, Db, "SELECT DuongDanAnh FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK) ?? DBNull.Value);
        }

        /// <summary>"Cấu hình thu nhận ảnh" (PM2.frmCauHinh) shows the capture settings and saves a changed one.</summary>
        [Fact]
        public void CauHinhThuNhanAnh_LuuThamSo()
        {
            var cfg = new SystemConfigParameterBO();
            string cu = cfg.GetOneByPk("PM2_HangMayAnh");
            cfg.CreateOrUpdate("PM2_HangMayAnh", "Canon EOS");
            try
            {
                string hienThi = null;
                Run(() =>
                {
                    var form = new NORLELIO.GPLX.CSDT.PM2.frmCauHinh();
                    form.Show();
                    Application.DoEvents();
                    var luoi = (DataGridView)form.Controls.Find("dgvThamSo", true)[0];
                    DataGridViewRow hang = luoi.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "PM2_HangMayAnh");
                    hienThi = (string)hang.Cells[2].Value;
                    hang.Cells[2].Value = "Webcam";
                    Click(form, "btnLuu");
                    form.Dispose();
                });
                Assert.Equal("Canon EOS", hienThi);
                Assert.Equal("Webcam", cfg.GetOneByPk("PM2_HangMayAnh"));
            }
            finally
            {
                cfg.CreateOrUpdate("PM2_HangMayAnh", cu ?? "");
            }
        }

        /// <summary>
        /// "Hồ sơ đăng ký Online" (DVCC3.frmDangKyOnline): "Tải hồ sơ" lists the office's registrations the
        /// portal holds for the days chosen, "Lưu" stores them in the office's database; "Tra cứu thông tin"
        /// (ucTraCuuThongTin, "Hồ sơ đăng ký online") then finds the licence one declares.
        /// </summary>
        [Fact]
        public void DangKyOnline_TaiVaLuuHoSo()
        {
            string maDK = "DV" + Guid.NewGuid().ToString("N").Substring(0, 16), hoTen = "Lý Thị " + Guid.NewGuid().ToString("N").Substring(0, 6);
            string soGplx = new Random(Guid.NewGuid().GetHashCode()).Next(100000000, 999999999) + "033";
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            using (var portal = new Dvcc3Portal.PortalServer(port))
            {
                portal.Start();
                string json = "[{\"maDK\":\"" + maDK + "\",\"donViNhanHSo\":\"99102\",\"hoVaTen\":\"" + hoTen + "\",\"ngaySinh\":\"19910101\",\"ngayNhanHSo\":\"2026-11-03\"," +
                    "\"soGPLXDaCo\":\"" + soGplx + "\",\"hangGPLXDaCo\":\"B2\",\"donViCapGPLXDaCo\":\"79\",\"ngayCapGPLXDaCo\":\"15/01/2017\",\"ngayHHGPLXDaCo\":\"15/01/2027\"}," +
                    "{\"maDK\":\"" + maDK + "K\",\"donViNhanHSo\":\"99102\",\"hoVaTen\":\"Lý Thị Khác\",\"ngaySinh\":\"19910101\",\"ngayNhanHSo\":\"2026-10-03\"}]";
                using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                    wc.UploadString(portal.BaseAddress + "/admin/dangky", json);
                ThamSo("URL_TRACUU_DVCC3", portal.BaseAddress);

                List<string> thay = null;
                Run(() =>
                {
                    var form = new NORLELIO.GPLX.CSDT.PM4.DVCC3.frmDangKyOnline();
                    form.Show();
                    Application.DoEvents();
                    ((DateTimePicker)form.Controls.Find("dtpTuNgay", true)[0]).Value = new DateTime(2026, 11, 1);
                    ((DateTimePicker)form.Controls.Find("dtpDenNgay", true)[0]).Value = new DateTime(2026, 11, 30);
                    form.Controls.Find("txtDonVi", true)[0].Text = "99102";
                    Click(form, "btnTaiHoSo");
                    thay = ((DataGridView)form.Controls.Find("dgvHoSo", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["maDK"].Value).ToList();
                    Click(form, "btnLuu");
                    form.Dispose();
                });
                Assert.Equal(new[] { maDK }, thay);
            }
            Assert.Equal(hoTen, Sql(db, Db, "SELECT HoVaTen FROM GplxDvcc3 WHERE MaDK = @p0", maDK));

            List<string[]> gplx = null;
            List<string> hop = RunScreen(new NORLELIO.GPLX.CSDT.PM4.TraCuuThongTin.ucTraCuuThongTin(), uc =>
            {
                ((RadioButton)uc.Controls.Find("rdbOnline", true)[0]).Checked = true;
                uc.Controls.Find("txtHoTen", true)[0].Text = hoTen;
                uc.Controls.Find("txtSoGPLX", true)[0].Text = soGplx;
                Click(uc, "btnTimKiem");
                gplx = ((DataGridView)uc.Controls.Find("dgvGplx", true)[0]).Rows.Cast<DataGridViewRow>()
                    .Select(r => new[] { "MaDKOld", "HangGPLX", "NgayHHGPLX" }.Select(c => Convert.ToString(r.Cells[c].Value)).ToArray()).ToList();
            });
            Assert.Empty(hop);
            Assert.Equal(new[] { maDK, "B2", "15/01/2027" }, Assert.Single(gplx));
        }

        /// <summary>"In danh sách Hồ sơ" (frmDSHS): the dossiers received on the day chosen, printed through the report viewer.</summary>
        [Fact]
        public void DanhSachHoSo_LietKeVaIn()
        {
            string maDK = HoSo("Trịnh Văn Danh");
            List<string> thay = null;
            List<string> hop = Run(() =>
            {
                var form = new NORLELIO.GPLX.CSDT.PM4.Vpdk.frmDSHS();
                form.Show();
                Application.DoEvents();
                thay = ((DataGridView)form.Controls.Find("dgvHoSo", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["MaDK"].Value).ToList();
                Click(form, "btnIn");
                form.Dispose();
            });
            Assert.Contains(maDK, thay);
            string baoCao = Assert.Single(hop, c => c.StartsWith("Danh sách hồ sơ"));
            Assert.Contains("rptDSHS.rpt", baoCao);
            Assert.Contains(maDK, baoCao);
        }

        private void ThamSo(string ten, string giaTri)
        {
            Sql(db, Db, "DELETE FROM QTHT_ThamSoHT WHERE TenTS = @p0", ten);
            Sql(db, Db, "INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, @p2, 1, GETDATE(), GETDATE())",
                Guid.NewGuid().ToString(), ten, giaTri);
        }

        /// <summary>
        /// A licence the department (GPLX_JALTAVO, behind 021) has printed for an applicant of an office
        /// of its own (MA_VPDK), the office pointed at the department's look-up service.
        /// </summary>
        private string GplxDaIn(out string soGplx)
        {
            string vpdk = "8" + new Random(Guid.NewGuid().GetHashCode()).Next(10, 99);
            ThamSo("MA_VPDK", vpdk);
            ThamSo("MA_SO_GTVT", "99");
            ThamSo("URL_TRACUU_JALTAVO", site.Url(db) + "TraCuuGPLXSo.asmx");
            string maDK = vpdk + "01" + Guid.NewGuid().ToString("N").Substring(0, 12);
            soGplx = new Random(Guid.NewGuid().GetHashCode()).Next(100000000, 999999999) + "888";
            Sql(db, "GPLX_JALTAVO", "INSERT INTO NguoiLX (MaDK, DonViNhanHSo, HoVaTen, HoVaTenIn, NgaySinh, GioiTinh, SoCMT, MaQuocTich, NoiCT) " +
                "VALUES (@p0, @p1, N'Mai Văn Trả', 'MAI VAN TRA', '19800115', 'M', '099180000015', 'VN', N'Huyện Thử')", maDK, vpdk + "01");
            Sql(db, "GPLX_JALTAVO", "INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaDVNhanHSo, TT_XuLy, HangGPLX) VALUES (@p0, '00001', @p1, '10', 'B2')", maDK, vpdk + "01");
            Sql(db, "GPLX_JALTAVO", "INSERT INTO NguoiLX_GPLX (MaDK, SoGPLX, HangGPLX, NoiCapGPLX, NgayCapGPLX, CoQuanQLGPLX, NgayHHGPLX, NgayTTGPLX, MaHTCap, SoSeri, NgayIn, GioiTinh) " +
                "VALUES (@p0, @p1, 'B2', '99', @p2, '99', @p3, @p2, 'CM', @p4, @p2, 'M')", maDK, soGplx, DateTime.Today.AddDays(-3), DateTime.Today.AddYears(10), "AB" + soGplx.Substring(6));
            return maDK;
        }

        /// <summary>"Tra cứu thông tin" (ucTraCuuThongTin): a licence the department holds, found by name and birth date.</summary>
        [Fact]
        public void TraCuuThongTin_TimGplxTaiSo()
        {
            string soGplx;
            string maDK = GplxDaIn(out soGplx);
            List<string> thay = null;
            List<string> hop = RunScreen(new NORLELIO.GPLX.CSDT.PM4.TraCuuThongTin.ucTraCuuThongTin(), uc =>
            {
                uc.Controls.Find("txtHoTen", true)[0].Text = "Mai Văn Trả";
                var ngaySinh = (DateTimePicker)uc.Controls.Find("dtpNgaySinh", true)[0];
                ngaySinh.Value = new DateTime(1980, 1, 15);
                ngaySinh.Checked = true;
                uc.Controls.Find("txtSoGPLX", true)[0].Text = soGplx;
                Click(uc, "btnTimKiem");
                thay = ((DataGridView)uc.Controls.Find("dgvGplx", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["MaDKOld"].Value).ToList();
            });
            Assert.Empty(hop);
            Assert.Equal(new[] { maDK }, thay);
        }

        /// <summary>
        /// The search screen's licence look-up, "Tìm kiếm" of its GPLX group (QLThuNhanHSSo.ucTimKiemHS): with "cùng
        /// tỉnh" chosen, the department's licence matching the name and birth date typed is listed.
        /// </summary>
        [Fact]
        public void TimKiemHS_TraCuuCapDoiTheoBoLoc()
        {
            string soGplx;
            string maDK = GplxDaIn(out soGplx);
            List<string> thay = null;
            RunScreen(new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.ucTimKiemHS(), uc =>
            {
                ((TabControl)uc.Controls.Find("tabControl1", true)[0]).SelectedTab = (TabPage)uc.Controls.Find("tbgTimKiemGPLX", true)[0];
                uc.Controls.Find("txtHoTen", true)[0].Text = "Mai Văn Trả";
                ((NORLELIO.GPLX.Controls.DateTimePickerEx)uc.Controls.Find("dtNgaySinh", true)[0]).SetDateTimeNullableValue(new DateTime(1980, 1, 15));
                uc.Controls.Find("txtSoGPLX", true)[0].Text = soGplx;
                ((RadioButton)uc.Controls.Find("rdbCapSo", true)[0]).Checked = true;
                Click(uc, "btnTK_GPLX");
                thay = ((DataGridView)uc.Controls.Find("dgvGplx", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["dgvGplx_MaDK"].Value).ToList();
            });
            Assert.Equal(new[] { maDK }, thay);
        }

        /// <summary>
        /// "Đồng bộ dữ liệu" of the search screen (QLThuNhanHSSo.ucTimKiemHS) on the dossier chosen in its
        /// list sends it with its portrait to the department's InsertHoSo (021 over GPLX_JALTAVO), which keeps
        /// the portrait in its folder and the dossier at its intake step (32), where PM5's "Quản lý hồ sơ cấp, đổi
        /// GPLX" lists it, and marks it sent; the waiting dossier not chosen stays.
        /// </summary>
        [Fact]
        public void DongBoHoSoDaChon_GuiLenSoVaDanhDauDaGui()
        {
            string anh = Path.Combine(dir, "anh.jpg"), soAnh = Path.Combine(dir, "so"), cmt = "079" + DateTime.Now.ToString("HHmmssfff");
            byte[] jpeg = { 0xFF, 0xD8, 0xFF, 0xE0, 7, 7, 7, 0xFF, 0xD9 };
            File.WriteAllBytes(anh, jpeg);
            Directory.CreateDirectory(soAnh);
            string chon = HoSo("Phạm Thị Lan", cmt, anh), khongChon = HoSo("Phạm Thị Lan Hai", cmt, anh);
            foreach (var ts in new[] { new[] { "IMG_PATH_JALTAVO_CD", soAnh }, new[] { "DUONGDAN_ANH_CHUKY", soAnh }, new[] { "GPLX_QUOC_TE", "0" }, new[] { "MA_SO_GTVT", "99" } })
                Sql(db, "GPLX_JALTAVO", "DELETE FROM QTHT_ThamSoHT WHERE TenTS = @p0; INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai, NgayTao, NgaySua) VALUES (@p1, @p0, @p2, 1, GETDATE(), GETDATE())",
                    ts[0], Guid.NewGuid().ToString(), ts[1]);
            ThamSo("URL_TRACUU_JALTAVO", site.Url(db) + "TraCuuGPLXSo.asmx");
            Sql(db, Db, "IF NOT EXISTS (SELECT 1 FROM DM_TrangThai WHERE MaTT = '03') INSERT INTO DM_TrangThai (MaTT, TenTT, TrangThai, NgayTao, NgaySua) VALUES ('03', N'Đã thu nhận ảnh', 1, GETDATE(), GETDATE())");
            // the signed-in clerk, whom the search offers as the receiving clerk
            Sql(db, Db, "IF NOT EXISTS (SELECT 1 FROM QTHT_NguoiDung WHERE UserName = 'canbo1') INSERT INTO QTHT_NguoiDung (UserName, Password, HoTen) VALUES ('canbo1', 'x', N'Cán bộ một')");

            List<string> hop = RunScreen(new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.ucTimKiemHS(), uc =>
            {
                uc.Controls.Find("txtSoCM_HC", true)[0].Text = cmt;
                ((ComboBox)uc.Controls.Find("cboNguoinhanHoso", true)[0]).SelectedValue = "";
                var trangThai = (ComboBox)uc.Controls.Find("cboTTThuNhan", true)[0];
                // chosen from the list as a clerk does: the sync buttons follow the status picked
                trangThai.SelectedValue = "98";
                trangThai.SelectedValue = "03";
                ((Button)uc.Controls.Find("TimKiemHS", true)[0]).PerformClick();
                var luoi = (DataGridView)uc.Controls.Find("dgvsHoSo", true)[0];
                luoi.ClearSelection();
                luoi.Rows.Cast<DataGridViewRow>().Single(r => chon.Equals(r.Cells["MaDK"].Value)).Selected = true;
                ((Button)uc.Controls.Find("btnDongBoChon", true)[0]).PerformClick();
                var bw = (System.ComponentModel.BackgroundWorker)uc.GetType().GetField("backgroundWorker1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(uc);
                for (DateTime het = DateTime.Now.AddSeconds(60); bw.IsBusy && DateTime.Now < het; )
                    Application.DoEvents();
            });

            Assert.True("04" == (string)Sql(db, Db, "SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", chon), string.Join(" | ", hop));
            Assert.DoesNotContain(hop, t => t.Contains("Exception"));
            Assert.Equal("Phạm Thị Lan", Sql(db, "GPLX_JALTAVO", "SELECT HoVaTen FROM NguoiLX WHERE MaDK = @p0", chon));
            string duongDan = (string)Sql(db, "GPLX_JALTAVO", "SELECT DuongDanAnh FROM NguoiLX_HoSo WHERE MaDK = @p0", chon);
            Assert.StartsWith(soAnh, duongDan);
            Assert.Equal(jpeg, File.ReadAllBytes(duongDan.Replace('\\', '/')));
            Assert.Equal("03", Sql(db, Db, "SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", khongChon));
            Assert.Equal(0, Convert.ToInt32(Sql(db, "GPLX_JALTAVO", "SELECT COUNT(*) FROM NguoiLX_HoSo WHERE MaDK = @p0", khongChon)));
            Assert.Equal("32", Sql(db, "GPLX_JALTAVO", "SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", chon));

            // PM5 at the department: its office and dossier type, the screen as its menu opens it, "Tìm kiếm" at "Hồ sơ chờ phê duyệt cấp, đổi"
            Sql(db, "GPLX_JALTAVO", "DELETE FROM DM_DonViGTVT WHERE MaDV IN ('99', '991'); INSERT INTO DM_DonViGTVT (MaDV, MaDVQL, LoaiDV, TenDV, TrangThai) VALUES ('99', '00', 'SO', N'Sở GTVT 99', 1), ('991', '99', 'VP', N'Văn phòng 991', 1); " +
                "IF NOT EXISTS (SELECT 1 FROM DM_LoaiHSo WHERE MaLoaiHs = 96) INSERT INTO DM_LoaiHSo (MaLoaiHs, TenLoaiHs, TrangThai) VALUES (96, N'Loại hồ sơ 96', 1)");
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_JALTAVO");
            List<string> pm5 = null;
            hop = RunScreen((UserControl)Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi.ucQLHoSoCapDoiGplx").Unwrap(), uc =>
            {
                ((ComboBox)uc.Controls.Find("cboDonviNhanHoso", true)[0]).SelectedValue = "991";
                uc.Controls.Find("txtSoCMT", true)[0].Text = cmt;
                ((Button)uc.Controls.Find("cmdTimKiem", true)[0]).PerformClick();
                pm5 = ((DataGridView)uc.Controls.Find("dgvDanhSachHoSoGPLX", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["MaDK"].Value).ToList();
            });
            Assert.True(pm5 != null && pm5.SequenceEqual(new[] { chon }), string.Join(" | ", hop));
        }

        /// <summary>
        /// The public-service dossiers screen (ucTimKiemHSDVCong, which no menu opens): "Tìm kiếm" lists the
        /// dossiers the DVCong service returns, "Chuyển đến trang cuối" asks it for the last page of their
        /// total (45 at 20 a page: page 3), and a double-click shows one in frmThunhanHosoDVCong with
        /// the applicant and the licence it declares.
        /// </summary>
        [Fact]
        public void HoSoDVCong_TimKiemVaXemHoSo()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string maDK = "DVC" + Guid.NewGuid().ToString("N").Substring(0, 12);
            var yeuCau = new List<string>();
            using (var http = new HttpListener())
            {
                http.Prefixes.Add("http://127.0.0.1:" + port + "/");
                http.Start();
                http.BeginGetContext(DVCongTraLoi(http, yeuCau, "<usp_getAll_NLX_InfoResult><MaDK>" + maDK + "</MaDK><SoHoSo>00001</SoHoSo><GioiTinh>70</GioiTinh>" +
                    "<HoVaTen>Đinh Thị Công</HoVaTen><HoVaTenIn>DINH THI CONG</HoVaTenIn><MaQuocTich>VNM</MaQuocTich><NgaySinh>19890303</NgaySinh><SoCMT>099189000303</SoCMT>" +
                    "<NoiCT>Xã Thử</NoiCT><NoiCT_MaDVHC>99001</NoiCT_MaDVHC><NoiCT_MaDVQL>99</NoiCT_MaDVQL><TrangThai>true</TrangThai><HangGPLX>B2</HangGPLX>" +
                    "<SoGPLXDaCo>990123456777</SoGPLXDaCo><HangGPLXDaCo>B2</HangGPLXDaCo><DonViCapGPLXDaCo>99</DonViCapGPLXDaCo><NgayCapGPLXDaCo>20160501</NgayCapGPLXDaCo>" +
                    "<NoiCapGPLXDaCo>99</NoiCapGPLXDaCo><NgayHHGPLXDaCo>20260501</NgayHHGPLXDaCo><NgayTTGPLXDaCo>20160420</NgayTTGPLXDaCo><TotalNumber>45</TotalNumber></usp_getAll_NLX_InfoResult>"), null);
                ThamSo("URL_TRACUU_DVCONG", "http://127.0.0.1:" + port + "/DVCong.asmx");
                ThamSo("MA_VPDK", "99102");

                List<string> thay = null;
                List<string> hop = RunScreen(new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.ucTimKiemHSDVCong(), uc =>
                {
                    Click(uc, "TimKiemHS");
                    var luoi = (DataGridView)uc.Controls.Find("dgvsHoSo", true)[0];
                    thay = luoi.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["MaDK"].Value).ToList();
                    Click(uc, "btnLast");
                    // a double-click on the dossier's row where the grid shows it (its first column shown), the grid finding the cell
                    Rectangle o = luoi.GetCellDisplayRectangle(luoi.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First().Index, 0, false);
                    typeof(DataGridView).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(luoi, new object[] { new MouseEventArgs(MouseButtons.Left, 2, o.X + o.Width / 2, o.Y + o.Height / 2, 0) });
                });
                Assert.Equal(new[] { maDK }, thay);
                Assert.All(yeuCau, r => Assert.Contains("<maVPDK>99102</maVPDK>", r));
                Assert.Contains(yeuCau, r => r.Contains("<selectedPage>3</selectedPage>"));
                string hoSo = Assert.Single(hop);
                Assert.StartsWith("Hồ sơ dịch vụ công", hoSo);
                Assert.Contains("txtHoVaTen=Đinh Thị Công", hoSo);
                Assert.Contains("txtSoGPLXHCarr=990123456777", hoSo);
            }
        }

        /// <summary>The DVCong service's "hoso" as a listener answering each request with the rows given, keeping the requests.</summary>
        private static AsyncCallback DVCongTraLoi(HttpListener http, List<string> yeuCau, string hang)
        {
            return ar =>
            {
                HttpListenerContext c;
                try { c = http.EndGetContext(ar); } catch (Exception) { return; }
                http.BeginGetContext(DVCongTraLoi(http, yeuCau, hang), null);
                using (var r = new StreamReader(c.Request.InputStream))
                    yeuCau.Add(r.ReadToEnd());
                byte[] tra = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                    "<hosoResponse xmlns=\"http://tempuri.org/\"><hosoResult>" + hang + "</hosoResult></hosoResponse></soap:Body></soap:Envelope>");
                c.Response.ContentType = "text/xml; charset=utf-8";
                c.Response.OutputStream.Write(tra, 0, tra.Length);
                c.Response.Close();
            };
        }

        /// <summary>"Import dữ liệu GPLX đã in" (ucImportDS) takes the office's printed licences into its hand-over list, once.</summary>
        [Fact]
        public void ImportDS_LuuGplxDaInVaoDanhSachTra()
        {
            string soGplx;
            string maDK = GplxDaIn(out soGplx);
            List<string> hop = RunScreen(new NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX.ucImportDS(), uc =>
            {
                Click(uc, "btnTaiDS");
                Click(uc, "btnImport");
                Click(uc, "btnImport");
            });
            Assert.Equal(soGplx, Sql(db, Db, "SELECT SoGplx FROM TraGplx WHERE MaDK = @p0", maDK));
            Assert.Equal(DateTime.Today.AddDays(-3), Sql(db, Db, "SELECT NgayInGplx FROM TraGplx WHERE MaDK = @p0", maDK));
            Assert.Equal(new[] { "Đã import 1 GPLX đã in.", "Đã import 0 GPLX đã in." }, hop.Select(c => c.Substring(c.IndexOf(": ") + 2).Trim()).ToArray());
        }

        /// <summary>
        /// "Trả GPLX" (ucTraGplx; ucCapTra on the office's menu): the ticked licence is handed over on the
        /// day given; the department's dossier takes the status chosen and the office keeps the day and clerk.
        /// </summary>
        [Fact]
        public void TraGplx_DanhDauDaTraTaiSoVaVpdk()
        {
            string soGplx;
            string maDK = GplxDaIn(out soGplx);
            Sql(db, Db, "IF NOT EXISTS (SELECT 1 FROM DM_TrangThai WHERE MaTT = '12') INSERT INTO DM_TrangThai (MaTT, TenTT, TrangThai, NguoiTao, NguoiSua, NgayTao, NgaySua) VALUES ('12', N'Đã trả GPLX', 1, 'ADMIN', 'ADMIN', GETDATE(), GETDATE())");
            RunScreen(new NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX.ucCapTra(), uc =>
            {
                uc.Controls.Find("txtSoGplx", true)[0].Text = soGplx;
                Click(uc, "btnTimKiem");
                var luoi = (DataGridView)uc.Controls.Find("dgvGplx", true)[0];
                Assert.Equal(maDK, Assert.Single(luoi.Rows.Cast<DataGridViewRow>()).Cells["MaDK"].Value);
                luoi.Rows[0].Cells["colChon"].Value = true;
                ((ComboBox)uc.Controls.Find("cboTrangThai", true)[0]).SelectedValue = "12";
                ((DateTimePicker)uc.Controls.Find("dtpNgayTra", true)[0]).Value = new DateTime(2026, 12, 14);
                Click(uc, "btnTraGplx");
            });
            Assert.Equal("12", Sql(db, "GPLX_JALTAVO", "SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK));
            Assert.Equal(new DateTime(2026, 12, 14), Sql(db, Db, "SELECT NgayTraGplx FROM TraGplx WHERE MaDK = @p0", maDK));
            Assert.Equal("canbo1", Sql(db, Db, "SELECT NguoiTraGplx FROM TraGplx WHERE MaDK = @p0", maDK));
        }

        /// <summary>"Báo cáo trả GPLX" (uc_baocao_tra_gplx): the licences handed over on a day, and those still waiting that day.</summary>
        [Fact]
        public void BaoCaoTraGplx_DaTraVaChuaTraTrongNgay()
        {
            string daTra = "BC" + Guid.NewGuid().ToString("N").Substring(0, 12), chuaTra = daTra + "C";
            foreach (var r in new[] { new object[] { daTra, new DateTime(2026, 10, 20) }, new object[] { chuaTra, DBNull.Value } })
                Sql(db, Db, "INSERT INTO TraGplx (MaDK, HoVaTen, NgaySinh, GioiTinh, SoGplx, HangGplx, NgayInGplx, NgayHHGplx, NgayTraGplx, NguoiTraGplx, NgayTao, NgaySua, TransferFlag) " +
                    "VALUES (@p0, N'Hồ Thị Báo', '19850101', 'F', '990000000001', 'B2', '2026-10-01', '01/10/2036', @p1, 'canbo1', GETDATE(), GETDATE(), 0)", r);
            var ds = new Dictionary<int, List<string>>();
            List<string> hop = RunScreen(new NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX.uc_baocao_tra_gplx(), uc =>
            {
                ((DateTimePicker)uc.Controls.Find("dtpNgay", true)[0]).Value = new DateTime(2026, 10, 20);
                var loai = (ComboBox)uc.Controls.Find("cboLoaiDS", true)[0];
                for (int i = 0; i < 2; i++)
                {
                    loai.SelectedIndex = i;
                    Click(uc, "btnXem");
                    ds[i] = ((DataGridView)uc.Controls.Find("dgvTra", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["MaDK"].Value).ToList();
                }
            });
            Assert.Empty(hop);
            Assert.Contains(daTra, ds[0]);
            Assert.DoesNotContain(chuaTra, ds[0]);
            Assert.Contains(chuaTra, ds[1]);
            Assert.DoesNotContain(daTra, ds[1]);
        }

        /// <summary>"Cập nhật thông tin khóa học" (ucInPortKhoaHoc): the courses of a centre's exchange file join the office's course list.</summary>
        [Fact]
        public void InPortKhoaHoc_CapNhatKhoaHocTuTepXml()
        {
            string maKH = "99K" + new Random(Guid.NewGuid().GetHashCode()).Next(1000000, 9999999);
            string tep = Path.Combine(dir, "khoahoc.xml");
            File.WriteAllText(tep, "<?xml version=\"1.0\" encoding=\"utf-8\"?><DU_LIEU><KHOA_HOC><MA_KHOA_HOC>" + maKH + "</MA_KHOA_HOC>" +
                "<TEN_KHOA_HOC>Khóa B2 tháng 12</TEN_KHOA_HOC><HANG_GPLX>B2</HANG_GPLX><MA_HANG_DAO_TAO>B2</MA_HANG_DAO_TAO><SO_QD_KG>12/QĐ</SO_QD_KG>" +
                "<NGAY_QD_KG>2026-12-01</NGAY_QD_KG><NGAY_KHAI_GIANG>2026-12-05</NGAY_KHAI_GIANG><NGAY_BE_GIANG>2027-03-05</NGAY_BE_GIANG>" +
                "<NGAY_THI>2027-03-10</NGAY_THI><NGAY_SAT_HACH>2027-03-20</NGAY_SAT_HACH><SO_HOC_SINH>40</SO_HOC_SINH></KHOA_HOC></DU_LIEU>");
            List<string> hop = RunScreen(new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucInPortKhoaHoc(), uc =>
            {
                uc.Controls.Find("txtDuongDan", true)[0].Text = tep;
                Click(uc, "btnCapNhat");
            });
            Assert.Contains(hop, c => c.Contains("Cập nhật thông tin khóa học thành công."));
            Assert.Equal("Khóa B2 tháng 12", Sql(db, Db, "SELECT TenKH FROM KhoaHoc WHERE MaKH = @p0", maKH));
            Assert.Equal(40, Convert.ToInt32(Sql(db, Db, "SELECT TongSoHV FROM KhoaHoc WHERE MaKH = @p0", maKH)));
        }

        /// <summary>A screen in a tab of the start's main window (signed in as canbo1), its steps run with message boxes closed and kept.</summary>
        private static List<string> RunScreen(UserControl uc, Action<UserControl> steps)
        {
            return Run(() =>
            {
                using (var main = new GPLX.Start.frmMain(new LORMETEC.GPLX.DAL.QTHT.DTO.UserDto { UserName = "canbo1" }))
                {
                    main.Show();
                    var tabs = (NORLELIO.GPLX.Controls.TabView.TabView)main.Controls.Find("tabViewMain", true)[0];
                    tabs.AddTab(new NORLELIO.GPLX.Controls.TabView.TabViewItem("Màn hình", uc), true);
                    Application.DoEvents();
                    steps(uc);
                }
            });
        }

        private static IEnumerable<TextBox> TextBoxes(Control c)
        {
            foreach (Control con in c.Controls)
            {
                if (con is TextBox) yield return (TextBox)con;
                foreach (TextBox t in TextBoxes(con)) yield return t;
            }
        }

        /// <summary>
        /// Runs steps with a timer that closes each message box and dialog as it opens, keeping
        /// "title: text" (a report viewer's report text, or a dialog's filled text boxes as name=text).
        /// </summary>
        private static List<string> Run(Action steps)
        {
            var hop = new List<string>();
            using (var closer = new Timer { Interval = 100 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.GetType().Name.Contains("MessageBox"))
                        {
                            hop.Add(f.Text + ": " + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                            f.Close();
                        }
                        else if (f.Modal)
                        {
                            var viewer = f.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().FirstOrDefault();
                            hop.Add(f.Text + "\n" + (viewer == null ? string.Join("\n", TextBoxes(f).Where(t => t.Text != "").Select(t => t.Name + "=" + t.Text)) : viewer.ReportText));
                            f.Close();
                        }
                    }
                };
                closer.Start();
                steps();
            }
            return hop;
        }
    }
}
