using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Emgu.CV;
using Emgu.CV.Structure;
using GPLX.Tests.Infrastructure;
using GPLX.Tests.TraCuu;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.SqliteLib;
using NORLELIO.GPLX.CSDT.GplxServices;
using NORLELIO.GPLX.CSDT.PM2;
using Xunit;
using static GPLX.Tests.TraCuu.TraCuuSite;

namespace GPLX.Tests.CsdtPm1
{
    /// <summary>
    /// 013's look-ups and syncs (the department's services: 021 hosted by xsp4 over GPLX_JALTAVO; the DVCC3
    /// portal stand-in), PM2's portrait import and PM1's learner correction, with the office's database
    /// (GPLX_VPDK) and the department's (GPLX_JALTAVO) in the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class CsdtPm1Tests : IClassFixture<TraCuuSite>, IDisposable
    {
        private readonly SqlServerFixture db;
        private readonly TraCuuSite site;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gplx-csdt13-" + Guid.NewGuid().ToString("N"));

        public CsdtPm1Tests(SqlServerFixture db, TraCuuSite site)
        {
            this.db = db;
            this.site = site;
            Directory.CreateDirectory(dir);
            // The first web-service client Mono makes re-reads the .config; make one before pointing the setting.
            Activator.CreateInstance(typeof(NORLELIO.GPLX.CSDT.TracuuGplxSo.TraCuuGPLXSo));
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_VPDK");
        }

        public void Dispose()
        {
            HaarCascade.StandInDetector = null;
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        private void ThamSo(string database, string ten, string giaTri)
        {
            Sql(db, database, "DELETE FROM QTHT_ThamSoHT WHERE TenTS = @p0", ten);
            Sql(db, database, "INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, @p2, 1, GETDATE(), GETDATE())",
                Guid.NewGuid().ToString(), ten, giaTri);
        }

        /// <summary>A dossier of the registration office waiting to be sent to the department (TT_XuLy 03).</summary>
        private string HoSoPm4(string hoVaTen, string duongDanAnh)
        {
            string maDK = "79003" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Sql(db, "GPLX_VPDK", "INSERT INTO NguoiLX (MaDK, DonViNhanHSo, HoDemNLX, TenNLX, HoVaTen, MaQuocTich, NgaySinh, NoiTT, NoiTT_MaDVHC, NoiTT_MaDVQL, " +
                "NoiCT, NoiCT_MaDVHC, NoiCT_MaDVQL, SoCMT, TrangThai, NgayTao, NgaySua, GioiTinh, HoVaTenIn) VALUES (@p0, '79003', N'Phạm Thị', N'Lan', @p1, 'VN', '19900214', " +
                "N'Quận 3', '79770', '79', N'Quận 3', '79770', '79', '079190000014', 1, GETDATE(), GETDATE(), 'F', @p1)", maDK, hoVaTen);
            Sql(db, "GPLX_VPDK", "INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaJaltaVo, MaDVNhanHSo, NgayNhanHSo, MaLoaiHs, TT_XuLy, DuongDanAnh, HangGPLX, NgayTao, NgaySua) " +
                "VALUES (@p0, '00001', '79', '79003', @p1, 4, '03', @p2, 'B2', GETDATE(), GETDATE())", maDK, DateTime.Today, (object)duongDanAnh);
            return maDK;
        }

        /// <summary>
        /// J29: the renewal look-up of a licence held in the same province (GplxServiceBO, over the
        /// TraCuuGPLXSo proxy at URL_TRACUU_JALTAVO) finds the licence the department holds.
        /// </summary>
        [Fact]
        public void TraCuuGplxCungTinh_TimThayGplxSoDangGiu()
        {
            string hoTen = "Đỗ Văn " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string soGplx = new Random(Guid.NewGuid().GetHashCode()).Next(100000000, 999999999) + "013";
            string maDK = "01" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Sql(db, "GPLX_JALTAVO", "INSERT INTO NguoiLX (MaDK, DonViNhanHSo, HoVaTen, HoVaTenIn, NgaySinh, GioiTinh, SoCMT, MaQuocTich, NoiCT) " +
                "VALUES (@p0, '01', @p1, @p2, '19800101', 'M', '001080000013', 'VNM', N'Hà Nội')", maDK, hoTen, hoTen.ToUpperInvariant());
            Sql(db, "GPLX_JALTAVO", "INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaDVNhanHSo, TT_XuLy, HangGPLX) VALUES (@p0, @p0, '01', '10', 'B2')", maDK);
            Sql(db, "GPLX_JALTAVO", "INSERT INTO NguoiLX_GPLX (MaDK, SoGPLX, HangGPLX, NoiCapGPLX, NgayCapGPLX, CoQuanQLGPLX, NgayHHGPLX, NgayTTGPLX, MaHTCap, SoSeri, GioiTinh) " +
                "VALUES (@p0, @p1, 'B2', '01', @p2, '01', @p3, @p4, 'CM', 'AB013013', 'M')", maDK, soGplx, new DateTime(2016, 3, 1), new DateTime(2026, 3, 1), new DateTime(2016, 2, 15));
            ThamSo("GPLX_VPDK", "URL_TRACUU_JALTAVO", site.Url(db) + "TraCuuGPLXSo.asmx");

            var found = (List<GplxDacoViewModel>)typeof(GplxServiceBO).GetMethod("SearchGplxDacoInTelvirex", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { "", "SO", "01", hoTen, "19800101", "" });

            GplxDacoViewModel gplx = Assert.Single(found);
            Assert.Equal(maDK, gplx.MaDKOld);
            Assert.Equal(soGplx, gplx.SoGPLX);
            Assert.Equal("M", gplx.GioiTinh);
            Assert.Equal("01/03/2016", gplx.NgayCapGPLX);
            Assert.Equal("01/03/2026", gplx.NgayHHGPLX);
            Assert.Equal("NEW", gplx.LoaiGplx);
        }

        /// <summary>
        /// J19/J29 online: the registrations the DVCC3 portal (stand-in) holds for this office and day range
        /// are downloaded (HosoGplxBO.Json2List from URL_TRACUU_DVCC3) and stored (InsertRecord); the
        /// renewal look-up "Hồ sơ đăng ký Online" (GplxServiceBO) then finds the licence one declares.
        /// </summary>
        [Fact]
        public void DangKyOnline_TaiVeLuuVaTraCuuDuoc()
        {
            string soGplx = new Random(Guid.NewGuid().GetHashCode()).Next(100000000, 999999999) + "033";
            string hoTen = "Ngô Thị " + Guid.NewGuid().ToString("N").Substring(0, 6);
            string maDK = "DV" + Guid.NewGuid().ToString("N").Substring(0, 16);
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            using (var portal = new Dvcc3Portal.PortalServer(port))
            {
                portal.Start();
                string json = "[{\"maDK\":\"" + maDK + "\",\"donViNhanHSo\":\"79003\",\"hoVaTen\":\"" + hoTen + "\",\"ngaySinh\":\"19870909\"," +
                    "\"gioiTinh\":1,\"soCMT\":\"079187000033\",\"maQuocTich\":\"VNM\",\"ngayNhanHSo\":\"2026-12-10\",\"soGPLXDaCo\":\"" + soGplx + "\"," +
                    "\"hangGPLXDaCo\":\"B2\",\"donViCapGPLXDaCo\":\"79\",\"ngayCapGPLXDaCo\":\"15/01/2017\",\"ngayHHGPLXDaCo\":\"15/01/2027\"}," +
                    "{\"maDK\":\"" + maDK + "X\",\"donViNhanHSo\":\"01002\",\"hoVaTen\":\"" + hoTen + "\",\"ngaySinh\":\"19870909\",\"ngayNhanHSo\":\"2026-12-10\"}]";
                using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                    wc.UploadString(portal.BaseAddress + "/admin/dangky", json);
                ThamSo("GPLX_VPDK", "URL_TRACUU_DVCC3", portal.BaseAddress);

                var dangKy = NORLELIO.GPLX.CSDT.PM4.DVCC3.HosoGplxBO.Json2List("20261201", "20261231", "79003");
                Assert.Equal(maDK, Assert.Single(dangKy).maDK);
                Assert.True(NORLELIO.GPLX.CSDT.PM4.DVCC3.HosoGplxBO.InsertRecord(dangKy));
            }

            var found = (List<GplxDacoViewModel>)typeof(GplxServiceBO).GetMethod("SearchGplxRegisOnline", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { soGplx, "ONLINE", hoTen, "19870909", "" });
            GplxDacoViewModel gplx = Assert.Single(found);
            Assert.Equal(maDK, gplx.MaDKOld);
            Assert.Equal("B2", gplx.HangGPLX);
            Assert.Equal("09/09/1987", gplx.NgaySinh);
            Assert.Equal("15/01/2027", gplx.NgayHHGPLX);
        }

        /// <summary>
        /// The department's InsertHoSo as a listener that answers true and keeps the requests. 021's own
        /// InsertHoSo refuses every dossier under Mono: its portrait-folder check reads Windows ACLs
        /// (Directory.GetAccessControl), which Mono does not implement.
        /// </summary>
        private static HttpListener Pm5(out string url, List<string> requests)
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            url = "http://127.0.0.1:" + port + "/TraCuuGPLXSo.asmx";
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            new Thread(() =>
            {
                try
                {
                    while (http.IsListening)
                    {
                        HttpListenerContext c = http.GetContext();
                        using (var r = new StreamReader(c.Request.InputStream))
                            lock (requests) requests.Add(r.ReadToEnd());
                        byte[] res = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
                            "<soap:Body><InsertHoSoResponse xmlns=\"http://tempuri.org/\"><InsertHoSoResult>true</InsertHoSoResult></InsertHoSoResponse></soap:Body></soap:Envelope>");
                        c.Response.ContentType = "text/xml; charset=utf-8";
                        c.Response.OutputStream.Write(res, 0, res.Length);
                        c.Response.Close();
                    }
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }) { IsBackground = true }.Start();
            return http;
        }

        /// <summary>
        /// J30: "Đồng bộ dữ liệu" on the chosen dossiers (ucTimKiemHS hands their codes joined by commas)
        /// sends each with its portrait to the department's InsertHoSo and marks it sent; a waiting dossier
        /// that was not chosen is neither sent nor marked.
        /// </summary>
        [Fact]
        public void DongBoHoSoDaChon_GuiLenSoVaDanhDauDaGui()
        {
            string anh = Path.Combine(dir, "anh.jpg");
            File.WriteAllBytes(anh, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 7, 7, 7, 0xFF, 0xD9 });
            string chon = HoSoPm4("Phạm Thị Lan", anh);
            string khongChon = HoSoPm4("Phạm Thị Lan Hai", anh);
            var requests = new List<string>();
            string url;
            using (HttpListener pm5 = Pm5(out url, requests))
            {
                ThamSo("GPLX_VPDK", "URL_TRACUU_JALTAVO", url);

                string thongBao = "";
                Assert.True(NORLELIO.GPLX.BO.CSDT.NguoiLXBO.SyncDataFromPm4ToPm5Option(ref thongBao, "," + chon), thongBao);
                pm5.Close();
            }

            Assert.Equal("04", Sql(db, "GPLX_VPDK", "SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", chon));
            string sent = Assert.Single(requests);
            Assert.Contains("<MaDK>" + chon + "</MaDK>", sent);
            Assert.Contains("<HoVaTen>Phạm Thị Lan</HoVaTen>", sent);
            Assert.Contains("<AnhChanDung>/9j/4AcHB//Z</AnhChanDung>", sent);
            Assert.Equal("03", Sql(db, "GPLX_VPDK", "SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", khongChon));
        }

        /// <summary>
        /// J26: PM2's "Import ảnh" picks a photo file, finds the face (004 over the Emgu CV stand-in),
        /// crops it and saves the JPEG 2000 portrait on the dossier it was opened for.
        /// </summary>
        [Fact]
        public void ImportAnh_LuuAnhChanDungTuTepChoHoSo()
        {
            string maDK = HoSoPm4("Phạm Thị Lan Ba", null);
            var cfg = new SystemConfigParameterBO();
            foreach (var kv in new Dictionary<string, string> {
                ["PM2_CatAnhTD"] = "Y", ["PM2_DoNghiengToiDa"] = "5", ["PM2_ChieuRongCD"] = "30", ["PM2_ChieuCaoCD"] = "40",
                ["PM2_DoPhanGiaiCD"] = "100", ["PM2_TangCuongCL"] = "N", ["PM2_EmguCVVersion"] = "341",
                [AppConfigUtils.IMG_PATH_JALTAVO_CD] = dir })
                cfg.CreateOrUpdate(kv.Key, kv.Value);

            string tep = Path.Combine(dir, "chan-dung.jpg");
            using (var shot = new Bitmap(640, 480))
            {
                using (Graphics g = Graphics.FromImage(shot))
                {
                    g.Clear(Color.White);
                    g.FillEllipse(Brushes.SaddleBrown, 250, 150, 140, 140);
                    g.FillRectangle(Brushes.Navy, 220, 290, 200, 190);
                }
                shot.Save(tep, ImageFormat.Jpeg);
            }
            HaarCascade.StandInDetector = (cascade, img) => cascade.FileName.Contains("frontalface")
                ? new[] { new MCvAvgComp { rect = new Rectangle(250, 150, 140, 140), neighbors = 20 } }
                : new MCvAvgComp[0];

            var captions = new List<string>();
            using (var closer = new Timer { Interval = 100 })
            {
                // The file dialog gets the file's name and "Open"; each message box is closed as it opens.
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.GetType().Name.Contains("MessageBox"))
                        {
                            captions.Add(f.Text);
                            f.Close();
                        }
                        else if (f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                        {
                            ComboBox tenTep = f.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1);
                            tenTep.Text = tep;
                            f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                        }
                    }
                };
                closer.Start();

                // As PM4's intake screens and 018 open it: (user, MaDK, SoHS, HoTen).
                var form = new frmImport("nv_pm2", maDK, "00001", "Phạm Thị Lan Ba");
                Call(form, "frmImport_Load");
                Call(form, "btnCapture_Click");
                Call(form, "cmdSave_Click");
                form.Dispose();
            }

            Assert.Equal("Lưu ảnh", captions.Last());
            string duongDan = (string)Sql(db, "GPLX_VPDK", "SELECT DuongDanAnh FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK);
            Assert.StartsWith(dir, duongDan);
            Assert.Equal("nv_pm2", Sql(db, "GPLX_VPDK", "SELECT NguoiThuNhanAnh FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK));
            using (Bitmap portrait = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(File.ReadAllBytes(duongDan)))
                Assert.Equal(157, portrait.Height);   // 40 mm at 100 dpi
        }

        /// <summary>
        /// "Sửa thông tin học viên trước khi phê duyệt" (PM1.frmSuaThongTinHocVien, which the department's
        /// PM5 screens open): it loads the learner of a registration code and "Cập nhật" writes the
        /// corrections, the residence's managing unit following the administrative unit.
        /// </summary>
        [Fact]
        public void SuaThongTinHocVien_NapVaCapNhatThongTin()
        {
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_JALTAVO");
            string maDvhc = "9" + new Random(Guid.NewGuid().GetHashCode()).Next(1000, 9999);
            Sql(db, "GPLX_JALTAVO", "INSERT INTO DM_DVHC (MaDvhc, MaDVQL, TenDVHC) VALUES (@p0, '97', N'Phường Thử ' + @p0)", maDvhc);
            Sql(db, "GPLX_JALTAVO", "IF NOT EXISTS (SELECT 1 FROM DM_QuocTich WHERE Ma = 'VNM') INSERT INTO DM_QuocTich (Ma, TenVN) VALUES ('VNM', N'Việt Nam')");
            string maDK = "97" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Sql(db, "GPLX_JALTAVO", "INSERT INTO NguoiLX (MaDK, DonViNhanHSo, HoVaTen, HoVaTenIn, NgaySinh, GioiTinh, SoCMT, MaQuocTich, NoiCT, NoiCT_MaDVHC) " +
                "VALUES (@p0, '97', N'Vũ Văn Bìn', N'VU VAN BIN', '19920305', 'M', '097092000001', 'VNM', N'Số 1 Ngõ 2', @p1)", maDK, maDvhc);

            var captions = new List<string>();
            using (var closer = new Timer { Interval = 100 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        captions.Add(f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                        f.Close();
                    }
                };
                closer.Start();

                var form = new NORLELIO.GPLX.CSDT.PM1.frmSuaThongTinHocVien(maDK);
                Call(form, "frmSuaThongTinHocVien_Load");
                Assert.Equal("Vũ Văn Bìn", form.Controls.Find("txtHoVaTen", true)[0].Text);
                Assert.Equal(new DateTime(1992, 3, 5), ((NORLELIO.GPLX.Controls.DateTimePickerEx)form.Controls.Find("dtpNgaySinh", true)[0]).Value.Date);
                form.Controls.Find("txtHoVaTen", true)[0].Text = "Vũ Văn Bình";
                form.Controls.Find("txtGhiChu", true)[0].Text = "Sai tên";
                Call(form, "btnCapNhat_Click");
                form.Dispose();
            }

            Assert.DoesNotContain(captions, c => c.Contains("Lỗi"));
            Assert.Equal("Vũ Văn Bình", Sql(db, "GPLX_JALTAVO", "SELECT HoVaTen FROM NguoiLX WHERE MaDK = @p0", maDK));
            Assert.Equal("97", Sql(db, "GPLX_JALTAVO", "SELECT NoiCT_MaDVQL FROM NguoiLX WHERE MaDK = @p0", maDK));
        }

        /// <summary>
        /// ucMenuPM1 in the start's main window (as its ThemPhanHe button puts it in pnFunction): its
        /// buttons replace it with their submenus.
        /// </summary>
        [Theory]
        [InlineData("btnQuanLyBaoCao_Click", "ucQuanLyBaoCao")]
        [InlineData("btnQuanLyBaoCao2_Click", "ucQuanLyBaoCao2")]
        [InlineData("btnKQBCSH_Click", "ucQuanLyHocSinh")]
        [InlineData("btnThuNhanHS_Click", "ucMenuThuNhanHS")]
        public void MenuPM1_MoMenuCon(string nut, string menuCon)
        {
            using (var main = new GPLX.Start.frmMain(new LORMETEC.GPLX.DAL.QTHT.DTO.UserDto { UserName = "nv_pm1" }))
            {
                main.Show();
                Control pnFunction = main.Controls.Find("pnFunction", true)[0];
                var menu = new NORLELIO.GPLX.CSDT.PM1.ucMenuPM1();
                pnFunction.Controls.Clear();
                pnFunction.Controls.Add(menu);

                menu.GetType().GetMethod(nut, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { menu, EventArgs.Empty });

                Assert.Equal(menuCon, Assert.Single(pnFunction.Controls.Cast<Control>()).GetType().Name);
            }
        }

        private static void Call(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }
}
