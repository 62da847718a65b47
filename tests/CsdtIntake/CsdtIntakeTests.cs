using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GPLX.Tests.Infrastructure;
using GPLX.Tests.TraCuu;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo;
using Newtonsoft.Json.Linq;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace GPLX.Tests.CsdtIntake
{
    /// <summary>
    /// 013's dossier intake (PM4: the intake screen ucThuNhanHSSo and the search ucTimKiemHS) through
    /// the screens' own classes, against the office's database GPLX_VPDK in the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class CsdtIntakeTests : IClassFixture<TraCuuSite>
    {
        private const string Db = "GPLX_VPDK";
        private const string User = "canbo1";
        private readonly SqlServerFixture db;
        private readonly TraCuuSite site;

        public CsdtIntakeTests(SqlServerFixture db, TraCuuSite site)
        {
            this.db = db;
            this.site = site;
            // The first web-service client Mono makes re-reads the .config; make one before pointing the settings.
            Activator.CreateInstance(typeof(NORLELIO.GPLX.CSDT.TracuuGplxSo.TraCuuGPLXSo));
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", Db);
            db.PointSetting("NORLELIO.GPLX.DAL.Properties.Settings.GPLX_VPDKConnectionString", Db);
            ThamSo("MA_VPDK", "991");
            ThamSo("MA_SO_GTVT", "99");
            // no department look-up service here (other tests may have left theirs behind)
            Sql("DELETE FROM QTHT_ThamSoHT WHERE TenTS = 'URL_TRACUU_JALTAVO'");
            // The signed-in clerk is a user of the office (the search lists its dossiers by receiver).
            Sql("IF NOT EXISTS (SELECT 1 FROM QTHT_NguoiDung WHERE UserName = @p0) INSERT INTO QTHT_NguoiDung (UserName, Password, HoTen) VALUES (@p0, 'x', N'Cán bộ một')", User);
        }

        // The intake screen refuses a save without a given name, marking the field and writing nothing.
        [Fact]
        public void Luu_TuChoiKhiThieuTen()
        {
            int truoc = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM NguoiLX"));
            var s = new Screen<ucThuNhanHSSo>(() => new ucThuNhanHSSo());
            s.Run(() =>
            {
                s.Get<TextBox>("txtHo").Text = "Trần Thị";
                s.Get<TextBox>("txtTen").Text = "";
                s.Get<TextBox>("txtNam").Text = "1990";
                s.Click("cmdLuuHS");
                Assert.Equal("Bắt buộc nhập Tên", s.Get<ErrorProvider>("errNull_HV").GetError(s.Get<Control>("txtTen")));
            });
            Assert.Equal(truoc, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM NguoiLX")));
        }

        // The intake screen opens for a new dossier with its setup done (the page-size list at 20) and no message.
        [Fact]
        public void ThuNhan_MoHoSoMoi_CaiDatXongKhongThongBao()
        {
            DanhMuc();
            object trang = null;
            var s = new Screen<ucThuNhanHSSo>(() => new ucThuNhanHSSo());
            s.Run(() => trang = s.Get<ToolStripComboBox>("cmbSoBanGhi_Trang").SelectedItem);
            Assert.True(!s.Captions.Any(c => c.Contains("Object reference")), string.Join(" | ", s.Captions));
            Assert.Equal("20", trang);
        }

        // The intake dialog, for a dossier that is examined ("Phải sát hạch"), lists the department's exam sessions
        // (021's TraCuuKySatHachBySo at URL_TRACUU_JALTAVO).
        [Fact]
        public void ThuNhan_LietKeKySatHachCuaSo()
        {
            string k1 = "K" + Guid.NewGuid().ToString("N").Substring(0, 9), k2 = "K" + Guid.NewGuid().ToString("N").Substring(0, 9);
            foreach (string k in new[] { k1, k2 })
                TraCuuSite.Sql(db, "GPLX_JALTAVO", "INSERT INTO KySH (MaKySH, MaTTSH, NgaySH, NgayTao, NgaySua) VALUES (@p0, 'TT991', @p1, @p1, @p1)", k, new DateTime(2026, 12, 20));
            ThamSo("URL_TRACUU_JALTAVO", site.Url(db) + "TraCuuGPLXSo.asmx");
            List<string> ky = null;
            var s = new Screen<frmThuNhanHSSo>(() => new frmThuNhanHSSo(User));
            s.Run(() =>
            {
                s.Get<RadioButton>("rdbPhaiSH").Checked = true;
                ky = ((IEnumerable<NORLELIO.GPLX.CSDT.TracuuGplxSo.ObjKySatHachSo>)s.Get<ComboBox>("cboMaKySH").DataSource)
                    .Where(x => x.MaTTSH == "TT991").Select(x => x.MaKySH).ToList();
            });
            Assert.Equal(new[] { k1, k2 }.OrderBy(x => x), ky.OrderBy(x => x));
        }

        // Two exam dossiers (type 4, group "Phải sát hạch") typed into the renewal intake form and saved with
        // "Lưu thông tin" (first with the name empty: refused, marked, nothing written), then "In giấy hẹn" for
        // both chosen in its list sends them to the local one-stop service (001's LormetecMcdtBO through 007's
        // MotCuaDienLocal, the stand-in stubs/MotCuaDien): the dossier read from GPLX_VPDK, then action 1100.
        [Fact]
        public void InGiayHenSH_GuiHaiHoSoLenMotCuaDienTu()
        {
            DanhMuc();
            Sql("INSERT INTO DM_LoaiHSo (MaLoaiHs, TenLoaiHs, TrangThai, Nhom, NgayTao, NgaySua) VALUES (@p0, @p1, 1, @p2, GETDATE(), GETDATE())", 4, "GPLX quá hạn", "2");
            Sql("DELETE FROM DM_LoaiHSo_GiayTo WHERE MaLoaiHS = @p0; INSERT INTO DM_LoaiHSo_GiayTo (MaGT, MaLoaiHS, MaHangGPLX, TenGT, TrangThai) VALUES (1, @p0, @p1, @p2, 1)", 4, "B2", "Đơn đề nghị");
            Sql("UPDATE DM_HangGPLX SET GhiChu = @p1 WHERE MaHang = @p0", "B2", "B1,B2");
            Sql("DELETE FROM DM_DVHC WHERE MaDvhc IN (@p0, @p1); INSERT INTO DM_DVHC (MaDvhc, MaDVQL, TenDVHC, TenNganGon, TenDayDu, LoaiDvhc) VALUES (@p0, '99', @p2, @p2, @p2, 'PHUONG'), (@p1, '99', @p3, @p3, @p3, 'PHUONG')",
                "99002", "99003", "Phường Kim Liên, Huyện Thử, Tỉnh Thử", "Phường Kim Mã, Huyện Thử, Tỉnh Thử");
            string cmt = "0" + DateTime.Now.ToString("HHmmssfff");
            var luu = new Dictionary<string, string[]>();
            var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            using (var mcdt = new MotCuaDien.McdtServer(port, "vpdk991", "bi-mat-991", "35243", "dGVzdA=="))
            {
                mcdt.Start();
                ThamSo("LORMETEC_MCDT_LOCAL_URL", mcdt.BaseAddress);
                ThamSo("LORMETEC_MCDT_LOCAL_client_id", "vpdk991");
                ThamSo("LORMETEC_MCDT_LOCAL_client_secret", "bi-mat-991");
                var s = new Screen<frmThuNhanHSSo>(() => new frmThuNhanHSSo(User));
                s.Run(() =>
                {
                    s.Get<RadioButton>("rdbPhaiSH").Checked = true;
                    s.Chon("cboLoaiHS", 4);
                    s.Get<ComboBox>("cboHangGPLX").SelectedValue = "B2";
                    foreach (string[] hs in new[] { new[] { "Lê Văn An", "1", "990120456789" }, new[] { "Lê Văn Bình", "2", "990129456788" } })
                    {
                        s.Click("cmdNhapMoiHS");
                        s.Get<NORLELIO.GPLX.Controls.DateTimePickerEx>("dtpNgaySinh").SetDateTimeValue(new DateTime(1980, 1, 1));
                        s.Get<ComboBox>("cboQuocTich").SelectedValue = "VN";
                        s.Get<TextBox>("txtSoCM_HC").Text = cmt + hs[1];
                        // "Nơi thường trú" typed in part: the form loads the wards that fit on each key, and the box offers
                        // them; Down, Down, Enter take the second, which "Nơi cư trú" follows.
                        s.Get<NORLELIO.GPLX.Controls.AutoCompleteTextBox>("atxMaNoiTT").Focus();
                        Go(s.Uc, 'k');
                        Assert.Equal(new[] { "99002 - Phường Kim Liên, Huyện Thử, Tỉnh Thử", "99003 - Phường Kim Mã, Huyện Thử, Tỉnh Thử" },
                            s.Uc.Controls.OfType<ListBox>().Single(x => x.Visible).Items.Cast<object>().Select(x => x.ToString()));
                        Go(s.Uc, 'i', 'm', 0xff54, 0xff54, 0xff0d);
                        s.Get<TextBox>("txtSoGPLXHCarr").Text = hs[2];
                        s.Get<ComboBox>("cboHangGPLXHCarr").SelectedValue = "B2";
                        s.Get<NORLELIO.GPLX.Controls.DateTimePickerEx>("dtpNgayTrungTuyenGPLXHCarr").SetDateTimeValue(new DateTime(2005, 5, 20));
                        s.Get<NORLELIO.GPLX.Controls.DateTimePickerEx>("dtpNgayCapGPLXHCarr").SetDateTimeValue(new DateTime(2005, 6, 1));
                        s.Click("cmd_ThemGPLXHC");
                        s.Get<TextBox>("txtNamCapDau").Text = "2005";
                        s.Get<ComboBox>("cboInGplx").SelectedIndex = 2;
                        s.Get<NORLELIO.GPLX.Controls.AutoCompleteTextBox>("atxtNoiDaHocLX").Value = new NORLELIO.GPLX.DAL.VPDK.Entities.DM_DonViGTVTEntity { MaDV = "CS991", TenDV = "Trường lái thử" };
                        if (luu.Count == 0)
                        {
                            s.Click("cmdLuuHS");
                            Assert.Equal("Bắt buộc nhập Họ và Tên", s.Get<ErrorProvider>("errNull_HS").GetError(s.Get<TextBox>("txtHoVaTen")));
                            Assert.Equal("", s.Get<TextBox>("txtMaDK").Text);
                            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM NguoiLX WHERE SoCMT = @p0", cmt + hs[1])));
                        }
                        s.Get<TextBox>("txtHoVaTen").Text = hs[0];
                        s.Click("cmdLuuHS");
                        luu[s.Get<TextBox>("txtMaDK").Text] = new[] { s.Get<TextBox>("txtHoVaTen").Text, s.Get<TextBox>("txtSoHS").Text };
                    }
                    s.Click("cmdNhapMoiHS");
                    foreach (DataGridViewRow r in s.Get<DataGridView>("dgvsHoSo").Rows)
                        r.Selected = luu.ContainsKey((string)r.Cells["MaDK"].Value);
                    s.Click("tsbtnInGiayHen");
                    // One "Xem - Sửa" after "Nhập mới" opens the row clicked in the list.
                    DataGridView g = s.Get<DataGridView>("dgvsHoSo");
                    string maDK = luu.First(x => x.Value[0] == "Lê Văn An").Key;
                    DataGridViewRow an = g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["MaDK"].Value == maDK);
                    typeof(DataGridView).GetMethod("OnCellMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { new DataGridViewCellMouseEventArgs(0, an.Index, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                    s.Click("tbnEdit");
                    Assert.Equal(maDK + " Lê Văn An", s.Get<TextBox>("txtMaDK").Text + " " + s.Get<TextBox>("txtHoVaTen").Text);
                });
                foreach (string maDK in luu.Keys)
                {
                    Assert.Equal("99003", Scalar("SELECT NoiTT_MaDVHC FROM NguoiLX WHERE MaDK = @p0", maDK));
                    Assert.Equal("CS991", Scalar("SELECT DonViHocLX FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK));
                }
                Assert.True(luu.Count == 2 && !luu.ContainsKey(""), string.Join(" | ", s.Captions));
                Assert.Contains(s.Dialogs, d => d.StartsWith("Giấy hẹn dự sát hạch"));

                JArray held = null;
                for (int i = 0; i < 100 && (held == null || held.Count(d => ((JArray)d["actions"]).Count > 0) < 2); i++)
                {
                    System.Threading.Thread.Sleep(200);
                    using (var wc = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
                        held = (JArray)JObject.Parse(wc.DownloadString(mcdt.BaseAddress + "/admin/dossiers"))["mcdt"];
                }
                Assert.Equal(luu.Keys.OrderBy(x => x), held.Select(d => (string)d["MaDK"]).OrderBy(x => x));
                foreach (JToken d in held)
                {
                    string[] hs = luu[(string)d["MaDK"]];
                    Assert.Equal(hs[0], (string)d["dossier"]["HoVaTen"]);
                    Assert.Equal(hs[1], (string)d["dossier"]["SoHoSo"]);
                    Assert.Equal(4, (int)d["dossier"]["MaLoaiHs"]);
                    JToken action = Assert.Single((JArray)d["actions"]);
                    Assert.Equal(1100, (int)action["StatusId"]);
                    Assert.Equal(1100, (int)action["body"]["trang_thai_xu_ly"]);
                    Assert.Equal("991", (string)action["body"]["ma_don_vi"]);
                    Assert.Equal(User, (string)action["body"]["nguoi_xu_ly"]);
                }
            }
        }

        // The search screen's licence look-up "Cấp tại TW" finds a licence another province issued, which the
        // centre holds (021's WSTraCuuGPLXTw.TraCuuCapDoiTW over GPLX_TW at URL_TRACUU_TW).
        [Fact]
        public void TraCuuGplxTW_TimThayGplxTinhKhac()
        {
            string maDK = "01" + Guid.NewGuid().ToString("N").Substring(0, 12), soGplx = "01" + DateTime.Now.ToString("HHmmssfff") + "5";
            TraCuuSite.Sql(db, "GPLX_TW", "INSERT INTO GPLX (MaDangKy, SoGPLX, HangGPLX, SoHoSo, NoiCapGPLX, NgayCapGPLX, CoQuanQLGPLX, NgayHHGPLX, NgayTTGPLX, MoTaVN, MoTaEN, MaHTCap, " +
                "HoTenDem, TenNLX, HoVaTen, NgaySinh, MaQuocTich, SoCMT, GioiTinh, SoSeri, NgayTao, NgaySua) VALUES (@p0, @p1, 'B2', '00001', '01', '20160301', '01', '20260301', " +
                "'20160215', N'Ô tô', 'Car', 'CM', N'Đỗ Văn', N'Ngoại', N'Đỗ Văn Ngoại', '19800101', 'VNM', '001080000099', 'M', 'AB010101', '20160301', '20160301')", maDK, soGplx);
            ThamSo("URL_TRACUU_TW", site.Url(db) + "WSTraCuuGPLXTw.asmx");
            List<object[]> thay = null;
            var t = new Screen<ucTimKiemHS>(() => new ucTimKiemHS());
            t.Run(() =>
            {
                Button timGplx = t.Get<Button>("btnTK_GPLX");
                t.Get<TabControl>("tabControl1").SelectedTab = t.Get<TabPage>("tbgTimKiemGPLX");
                t.Get<RadioButton>("rdbCapTW").Checked = true;
                t.Get<TextBox>("txtSoGPLX").Text = soGplx;
                timGplx.PerformClick();
                thay = t.Get<DataGridView>("dgvGplx").Rows.Cast<DataGridViewRow>().Select(r => new[] { r.Cells[1].Value, r.Cells[2].Value, r.Cells[4].Value, r.Cells[20].Value, r.Cells[18].Value }).ToList();
            });
            Assert.Equal(new object[] { maDK, soGplx, "Đỗ Văn Ngoại", "01", "15/02/2016" }, Assert.Single(thay));
        }

        private void DanhMuc()
        {
            Sql("DELETE FROM DM_LoaiHSo");
            Sql("INSERT INTO DM_LoaiHSo (MaLoaiHs, TenLoaiHs, TrangThai, Nhom, NguoiTao, NguoiSua, NgayTao, NgaySua) VALUES (96, N'Đổi GPLX do ngành GTVT cấp', 1, '1', 'ADMIN', 'ADMIN', GETDATE(), GETDATE())");
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_TrangThai WHERE MaTT = '01') INSERT INTO DM_TrangThai (MaTT, TenTT, TrangThai, NguoiTao, NguoiSua, NgayTao, NgaySua) VALUES ('01', N'Tiếp nhận hồ sơ', 1, 'ADMIN', 'ADMIN', GETDATE(), GETDATE())");
            Sql("DELETE FROM DM_LoaiHSo_GiayTo WHERE MaLoaiHS = 96");
            Sql("INSERT INTO DM_LoaiHSo_GiayTo (MaGT, MaLoaiHS, MaHangGPLX, TenGT, TrangThai) VALUES (1, 96, 'B2', N'Đơn đề nghị', 1)");
            Sql("DELETE FROM DM_HangGPLX WHERE MaHang = 'B2'");
            Sql("INSERT INTO DM_HangGPLX (MaHang, TenHang, HanSuDung, TrangThai, NguoiTao, NguoiSua, NgayTao, NgaySua) VALUES ('B2', 'B2', 10, 1, 'ADMIN', 'ADMIN', GETDATE(), GETDATE())");
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_QuocTich WHERE Ma = 'VN') INSERT INTO DM_QuocTich (Ma, TenEN, TenVN, TrangThai) VALUES ('VN', 'Viet Nam', N'Việt Nam', 1)");
            Sql("DELETE FROM DM_DVHC WHERE MaDvhc IN ('99', '99001')");
            Sql("INSERT INTO DM_DVHC (MaDvhc, MaDVQL, TenDVHC, TenNganGon, TenDayDu, LoaiDvhc) VALUES ('99', '00', N'Tỉnh Thử', N'Tỉnh Thử', N'Tỉnh Thử', 'TINH'), ('99001', '99', N'Huyện Thử', N'Huyện Thử', N'Huyện Thử, Tỉnh Thử', 'HUYEN')");
        }

        // Fills the intake screen as a clerk does for a renewal: the applicant, both addresses, the
        // dossier type and class, and the licence held (added through "Thêm").
        private static void NhapHoSo(Screen<ucThuNhanHSSo> s, string ten, string cmt, string ngay, string thang, string nam)
        {
            s.Get<TextBox>("txtHo").Text = "Trần Thị";
            s.Get<TextBox>("txtTen").Text = ten;
            s.Get<TextBox>("txtNgay").Text = ngay;
            s.Get<TextBox>("txtThang").Text = thang;
            s.Get<TextBox>("txtNam").Text = nam;
            s.Get<ComboBox>("cboQuocTich").SelectedValue = "VN";
            s.Get<ComboBox>("cboGioiTinh").SelectedValue = "F";
            s.Get<TextBox>("txtSoCM_HC").Text = cmt;
            s.Get<NORLELIO.GPLX.Controls.DateTimePickerEx>("dtpexNgayCap").SetDateTimeNullableValue(new DateTime(2015, 3, 1));
            foreach (string d in new[] { "TT", "CT" })
            {
                // the province from the screen's own list, then the districts its box loads on leaving it
                var tinh = s.Get<NORLELIO.GPLX.Controls.AutoCompleteTextBox>("atxtTinh_TP" + d);
                tinh.Focus();
                tinh.Value = ((IEnumerable<NORLELIO.GPLX.DAL.VPDK.Entities.DM_DVHCEntity>)tinh.DataSource).Single(x => x.MaDvhc == "99");
                var huyen = s.Get<NORLELIO.GPLX.Controls.AutoCompleteTextBox>("atxtQuan_Huyen" + d);
                huyen.Focus();
                huyen.Value = ((IEnumerable<NORLELIO.GPLX.DAL.VPDK.Entities.DM_DVHCEntity>)huyen.DataSource).Single(x => x.MaDvhc == "99001");
                s.Get<TextBox>("txtDiaChi" + d).Focus();
                s.Get<TextBox>("txtDiaChi" + d).Text = "12 Đường Thử";
            }
            s.Chon("cboLoaiHS", 96);
            s.Get<ComboBox>("cboHangGPLX").SelectedValue = "B2";
            s.Get<NORLELIO.GPLX.Controls.DateTimePickerEx>("dtpNgayNhanHS").SetDateTimeNullableValue(DateTime.Today);
            // the licence held, on its tab "Thông tin GPLX hiện có"
            s.Get<TabControl>("tabHS").SelectedIndex = 1;
            s.Get<TextBox>("txtSoGPLXHCarr").Text = "990123456789";
            s.Get<ComboBox>("cboHangGPLXHCarr").SelectedValue = "B2";
            s.Get<NORLELIO.GPLX.Controls.DateTimePickerEx>("dtpNgayCapGPLXHCarr").SetDateTimeNullableValue(new DateTime(2016, 5, 1));
            s.Click("cmd_ThemGPLXHC");
        }

        // A renewal dossier saved on the intake screen is found by the search screen by its identity number;
        // the same dossier with a birth date that does not exist (31/02) is refused and nothing is written.
        [Fact]
        public void Luu_HoSoMoi_TimThayQuaManHinhTimKiem_NgaySinhSaiBiTuChoi()
        {
            DanhMuc();
            string cmt = "0" + DateTime.Now.ToString("HHmmssfff");
            string maDK = null, soHS = null, giayHen = null;
            var s = new Screen<ucThuNhanHSSo>(() => new ucThuNhanHSSo());
            s.Run(() =>
            {
                NhapHoSo(s, "Bình", cmt, "31", "02", "1990");
                s.Click("cmdLuuHS");
                Assert.Equal("Không tồn tại Ngày tháng năm sinh này", s.Get<ErrorProvider>("errNull_HV").GetError(s.Get<Control>("txtNam")));
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM NguoiLX WHERE SoCMT = @p0", cmt)));

                s.Get<TextBox>("txtNgay").Text = "15";
                s.Get<TextBox>("txtThang").Text = "06";
                s.Click("cmdLuuHS");
                maDK = s.Get<TextBox>("txtMaDK").Text;
                soHS = s.Get<TextBox>("txtSoHS").Text;

                // "In giấy hẹn": the dossier's type is none of the course or exam types, so the
                // licence-return slip of this dossier is printed from the office's database.
                s.Get<NORLELIO.GPLX.Controls.DateTimePickerEx>("dtpNgayTraGPLXDukien").SetDateTimeNullableValue(new DateTime(2026, 12, 28));
                s.Click("cmdInGiayHen");
                giayHen = s.Dialogs.LastOrDefault();
            });
            Assert.False(string.IsNullOrEmpty(maDK));
            Assert.Equal("19900615", Scalar("SELECT NgaySinh FROM NguoiLX WHERE MaDK = @p0", maDK));
            Assert.Equal("B2", Scalar("SELECT HangGPLX FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK));
            Assert.NotNull(giayHen);
            Assert.StartsWith("Giấy hẹn trả GPLX", giayHen);
            Assert.Contains("rptGiayHenTra.rpt", giayHen);
            Assert.Contains("database=" + Db, giayHen);
            Assert.Contains("@p_MaDK = " + maDK, giayHen);
            Assert.Contains("@p_SoHoSo = " + soHS, giayHen);
            Assert.Contains("@p_ngaytra = 12/28/2026", giayHen);


            var t = new Screen<ucTimKiemHS>(() => new ucTimKiemHS());
            List<string> thay = null;
            t.Run(() =>
            {
                t.Get<TextBox>("txtSoCM_HC").Text = cmt;
                t.Get<ComboBox>("cboNguoinhanHoso").SelectedValue = "";
                t.Get<ComboBox>("cboTTThuNhan").SelectedValue = "01";
                t.Click("TimKiemHS");
                thay = t.Get<DataGridView>("dgvsHoSo").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["MaDK"].Value)).ToList();
            });
            Assert.Equal(new[] { maDK }, thay);
        }

        // The training-course intake (frmThuNhanHS): a learner saved into a course is listed with the course,
        // found by the search screen, goes to the Excel list, and is deleted from the list.
        [Fact]
        public void ThuNhanKhoaHoc_LuuTimThayXuatExcelXoa()
        {
            DanhMuc();
            string maKH = "99001K" + DateTime.Now.ToString("HHmmss"), cmt = "1" + DateTime.Now.ToString("HHmmssfff");
            Sql("DELETE FROM DM_HangDT WHERE MaHangDT = 'B2'; INSERT INTO DM_HangDT (MaHangDT, TenHangDT, HangGPLX, TuoiHV, ThamNien, KmLXAT, TrangThai) VALUES ('B2', N'Hạng B2', 'B2', 18, 0, 0, 1)");
            Sql("DELETE FROM DM_GiayTo WHERE MaGT = 1; INSERT INTO DM_GiayTo (MaGT, TenGT, TrangThai) VALUES (1, N'Giấy khám sức khỏe', 1)");
            Sql("INSERT INTO KhoaHoc (MaKH, MaCSDT, MaJaltaVo, TenKH, HangGPLX, HangDT, NgayKG, TrangThai) VALUES (@p0, '99001', '99', N'Khóa thử', 'B2', 'B2', GETDATE(), 1)", maKH);
            string maDK = null;
            List<string> dsHocVien = null;
            var s = new Screen<NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.frmThuNhanHS>(() => new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.frmThuNhanHS());
            s.Run(() =>
            {
                s.Get<ComboBox>("cboKhoaHoc").SelectedValue = maKH;
                Assert.Equal("B2", s.Get<ComboBox>("cboHangDT").SelectedValue);
                s.Get<NumericUpDown>("ntxtSoHoSo").Value = 7;
                s.Get<TextBox>("txtHoVaTen").Text = "Lê Văn Học";
                s.Raise("txtHoVaTen", "OnKeyUp", new KeyEventArgs(Keys.G));
                s.Get<NORLELIO.GPLX.Controls.DateTimePickerEx>("dtpNgaySinh").Value = new DateTime(1995, 4, 10);
                s.Get<ComboBox>("cboQuocTich").SelectedValue = "VN";
                s.Get<TextBox>("txtCMT").Text = cmt;
                foreach (string o in new[] { "atxtTT_HC", "atxtCT_HC" })
                {
                    var a = s.Get<NORLELIO.GPLX.Controls.AutoCompleteTextBox>(o);
                    var huyen = ((IEnumerable<NORLELIO.GPLX.DAL.CSDT.LINQDATA.DM_DVHC>)a.DataSource).Single(x => x.MaDvhc == "99001");
                    a.Value = huyen;
                    a.Text = huyen.TenDayDu;
                }
                s.Get<TextBox>("txtTT_ChiTiet").Text = "3 Đường Học";
                s.Get<TextBox>("txtCT_ChiTiet").Text = "3 Đường Học";
                s.Get<ComboBox>("cboInGplx").SelectedIndex = 1;
                s.Get<NORLELIO.GPLX.Controls.DataGridViewStyle>("dgvsGiayTo").Rows[0].Cells[0].Value = true;
                s.Click("btnLuu");
                // the saved learner stays on the form (its registration code and dossier number)
                Assert.NotEqual("", s.Get<TextBox>("txtMaDK").Text);
                Assert.Equal(7, s.Get<NumericUpDown>("ntxtSoHoSo").Value);
                var grid = s.Get<NORLELIO.GPLX.Controls.DataGridViewStyle>("dgvsDSHocVien");
                dsHocVien = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["HoVaTen"].Value)).ToList();
                maDK = Convert.ToString(grid.Rows[0].Cells["MaDK"].Value);

                s.Click("tsbtnExportExcel");
            });
            Assert.Equal(new[] { "Lê Văn Học" }, dsHocVien);
            Assert.DoesNotContain(s.Captions, c => c.StartsWith("Lỗi"));
            Assert.Equal("007", Scalar("SELECT SoHoSo FROM NguoiLX_HoSo WHERE MaDK = @p0 AND MaKhoaHoc = @p1", maDK, maKH));
            Assert.Equal("Học", Scalar("SELECT TenNLX FROM NguoiLX WHERE MaDK = @p0", maDK));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM NguoiLXHS_GiayTo WHERE MaDK = @p0 AND MaGT = 1", maDK)));
            Assert.Equal(new[] { maDK }, s.Exported.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["MaDK"]));

            // The search screen finds it among the dossiers the clerk received today.
            var t = new Screen<ucTimKiemHS>(() => new ucTimKiemHS());
            List<string> thay = null;
            t.Run(() =>
            {
                t.Get<TextBox>("txtSoCM_HC").Text = cmt;
                t.Get<ComboBox>("cboNguoinhanHoso").SelectedValue = "";
                t.Get<ComboBox>("cboTTThuNhan").SelectedValue = "01";
                t.Click("TimKiemHS");
                thay = t.Get<DataGridView>("dgvsHoSo").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["MaDK"].Value)).ToList();
            });
            Assert.Equal(new[] { maDK }, thay);

            // "Xóa" (confirmed) removes the learner from the course.
            var xoa = new Screen<NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.frmThuNhanHS>(() => new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.frmThuNhanHS());
            xoa.Run(() =>
            {
                xoa.Get<ComboBox>("cboKhoaHoc").SelectedValue = maKH;
                xoa.Get<NORLELIO.GPLX.Controls.DataGridViewStyle>("dgvsDSHocVien").Rows[0].Selected = true;
                xoa.Click("tsbtnXoaHS");
            });
            Assert.Contains(xoa.Captions, c => c.Contains("Xóa thành công"));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM NguoiLX_HoSo WHERE MaKhoaHoc = @p0", maKH)));
        }

        // "Thêm mới Hồ sơ" of the intake menu opens the course-based intake screen (ucThuNhanHS); a new
        // dossier saved there is written to the office's database and the activity log.
        [Fact]
        public void ThuNhanHS_MoTuMenu_LuuHoSoMoi()
        {
            DanhMucKhoaHoc();
            string cmt = "1" + DateTime.Now.ToString("HHmmssfff");
            // the clerk's group holds the button's function (its tag), which shows it on the menu
            Sql("IF NOT EXISTS (SELECT 1 FROM QTHT_NSD_NhomNSD WHERE IdUser = @p0 AND IdGroup = @p1) INSERT INTO QTHT_NSD_NhomNSD (IdUser, IdGroup) VALUES (@p0, @p1)", User, "NHOM_" + User);
            Sql("IF NOT EXISTS (SELECT 1 FROM QTHT_NhomCN WHERE IdGroup = @p0 AND IdFunction = @p1) INSERT INTO QTHT_NhomCN (IdGroup, IdFunction) VALUES (@p0, @p1)", "NHOM_" + User, "111111");
            string maDK = null, soHS = null;
            var m = new Screen<NORLELIO.GPLX.CSDT.ucMenuThuNhanHS>(() => new NORLELIO.GPLX.CSDT.ucMenuThuNhanHS());
            m.Run(() =>
            {
                var tabs = (TabView)Utils.FindControlRecursive(m.Uc.ParentForm, "tabViewMain");
                m.Click("btnThemMoiHS");
                var uc = tabs.Controls.OfType<TabViewItem>().SelectMany(i => i.Controls.OfType<NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucThuNhanHS>()).FirstOrDefault();
                Assert.NotNull(uc);
                var s = new Screen<NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucThuNhanHS>(uc);
                NhapHoSoKhoaHoc(s, "Cường", cmt);
                s.Click("cmdLuuHS");
                maDK = s.Get<TextBox>("txtMaDK").Text;
                soHS = s.Get<TextBox>("txtSoHS").Text;
            });
            Assert.False(string.IsNullOrEmpty(maDK), string.Join(" | ", m.Captions));
            Assert.Equal(cmt, Scalar("SELECT SoCMT FROM NguoiLX WHERE MaDK = @p0", maDK));
            Assert.Equal("B2", Scalar("SELECT HangGPLX FROM NguoiLX_HoSo WHERE MaDK = @p0 AND SoHoSo = @p1", maDK, soHS));
            // the save is written to the activity log under the signed-in clerk
            Assert.Equal("thành công", Scalar("SELECT TOP 1 ThongBaoLoi FROM QTHT_NhatKyLoi WHERE NguoiSuDung = @p0 AND TenChucNang = N'Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ' ORDER BY NgayThucHien DESC", User));
        }

        // "Xem - Sửa" of a new dossier saved on the course-based intake (no licence held) loads it whole: its
        // note comes back, with no message.
        [Fact]
        public void ThuNhanHS_XemSua_NapLaiHoSoKhongCoGplx()
        {
            DanhMucKhoaHoc();
            // a course of its own, so that the dossier is on the first page of the screen's list
            string maKH = "99001K" + DateTime.Now.ToString("HHmmssf"), ghiChu = null;
            Sql("INSERT INTO KhoaHoc (MaKH, MaCSDT, MaJaltaVo, TenKH, HangGPLX, HangDT, NgayKG, NgayBG, TrangThai) VALUES (@p0, '99001', '99', N'Khóa B2 xem', 'B2', 'B2', @p1, @p2, 1)", maKH, DateTime.Today.AddMonths(-1), DateTime.Today.AddMonths(2));
            var s = new Screen<NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucThuNhanHS>(() => new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucThuNhanHS());
            s.Run(() =>
            {
                NhapHoSoKhoaHoc(s, "Xem", "6" + DateTime.Now.ToString("HHmmssfff"));
                s.Get<ComboBox>("cboMaKhoaHoc").SelectedValue = maKH;
                s.Get<RichTextBox>("rtbGhiChuHS").Text = "Hồ sơ xem lại";
                s.Click("cmdLuuHS");
                string maDK = s.Get<TextBox>("txtMaDK").Text;
                s.Get<RichTextBox>("rtbGhiChuHS").Text = "";
                // the look-up tab lists the course's dossiers, then "Xem - Sửa" on the first
                s.Get<TabControl>("tabHS").SelectedIndex = 3;
                s.Raise("tabHS", "OnClick", EventArgs.Empty);
                Assert.Equal(maDK, Convert.ToString(s.Get<DataGridView>("dgvsHoSo").Rows[0].Cells["MaDK"].Value));
                s.Click("tbnEdit");
                ghiChu = s.Get<RichTextBox>("rtbGhiChuHS").Text;
            });
            Assert.True(!s.Captions.Any(c => c.Contains("Không tải được")), string.Join(" | ", s.Captions));
            Assert.Equal("Hồ sơ xem lại", ghiChu);
        }

        // "Lưu" of an edited dossier on both intake screens (ucThuNhanHSSo, ucThuNhanHS) rewrites it: its documents
        // and the dossier deleted, then inserted again. When the database refuses the ticked document, the
        // dossier keeps its note and its document as they were; saved again once it takes it, the edit is kept.
        [Fact]
        public void SuaHoSo_GiayToBiTuChoi_GiuNguyenHoSoVaGiayTo()
        {
            DanhMucKhoaHoc();
            string cmt = "4" + DateTime.Now.ToString("HHmmssfff");
            var so = new Screen<ucThuNhanHSSo>(() => new ucThuNhanHSSo());
            so.Run(() =>
            {
                NhapHoSo(so, "Sửa", cmt + "1", "15", "06", "1990");
                LuuRoiSuaKhiGiayToBiTuChoi(so.Get<DataGridView>("dgvsHS_GT"), so.Get<RichTextBox>("rtbGhiChuHS"), () => so.Click("cmdLuuHS"), () => so.Get<TextBox>("txtMaDK").Text);
            });
            var kh = new Screen<NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucThuNhanHS>(() => new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucThuNhanHS());
            kh.Run(() =>
            {
                NhapHoSoKhoaHoc(kh, "Sửa", cmt + "2");
                LuuRoiSuaKhiGiayToBiTuChoi(kh.Get<DataGridView>("dgvsHS_GT"), kh.Get<RichTextBox>("rtbGhiChuHS"), () => kh.Click("cmdLuuHS"), () => kh.Get<TextBox>("txtMaDK").Text);
            });
        }

        // A new dossier with its first document ticked saved ("Ghi chú cũ"), then its note changed and saved again
        // while the document's insert procedure raises an error, then again with the procedure as the schema has it.
        private void LuuRoiSuaKhiGiayToBiTuChoi(DataGridView giayTo, RichTextBox ghiChu, Action luu, Func<string> maDK)
        {
            giayTo.Rows[0].Cells[0].Value = true;
            ghiChu.Text = "Ghi chú cũ";
            luu();
            Func<object[]> hoSo = () => new object[] { Scalar("SELECT GhiChu FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK()), Convert.ToInt32(Scalar("SELECT COUNT(*) FROM NguoiLXHS_GiayTo WHERE MaDK = @p0", maDK())) };
            const string thuTuc = "ALTER PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_Insert] @MaGT Int, @MaDK VarChar(25), @SoHoSo VarChar(18), @TenGT NVarChar(150), @TrangThai Bit AS BEGIN SET NOCOUNT ON; ";
            Sql(thuTuc + "RAISERROR(N'Không ghi được giấy tờ', 16, 1); END");
            try
            {
                giayTo.Rows[0].Cells[0].Value = true;
                ghiChu.Text = "Ghi chú mới";
                luu();
            }
            finally
            {
                Sql(thuTuc + "INSERT INTO [dbo].[NguoiLXHS_GiayTo] ([MaDK], [SoHoSo], [MaGT], [TenGT], [TrangThai]) VALUES (@MaDK, @SoHoSo, @MaGT, @TenGT, @TrangThai); END");
            }
            Assert.Equal(new object[] { "Ghi chú cũ", 1 }, hoSo());
            luu();
            Assert.Equal(new object[] { "Ghi chú mới", 1 }, hoSo());
        }

        // The catalogues and the open B2 course of the course-based intake (ucThuNhanHS), besides DanhMuc's.
        private void DanhMucKhoaHoc()
        {
            DanhMuc();
            Sql("DELETE FROM DM_LoaiHSo WHERE MaLoaiHs = 1");
            Sql("INSERT INTO DM_LoaiHSo (MaLoaiHs, TenLoaiHs, TrangThai, Nhom, NguoiTao, NguoiSua, NgayTao, NgaySua) VALUES (1, N'Cấp mới GPLX', 1, '1', 'ADMIN', 'ADMIN', GETDATE(), GETDATE())");
            Sql("DELETE FROM DM_LoaiHSo_GiayTo WHERE MaLoaiHS = 1");
            Sql("INSERT INTO DM_LoaiHSo_GiayTo (MaGT, MaLoaiHS, MaHangGPLX, TenGT, TrangThai) VALUES (1, 1, 'B2', N'Đơn đề nghị', 1)");
            Sql("DELETE FROM KhoaHoc WHERE MaKH = '99001K26B2001'");
            Sql("INSERT INTO KhoaHoc (MaKH, MaCSDT, MaJaltaVo, TenKH, HangGPLX, HangDT, NgayKG, NgayBG, TrangThai) VALUES ('99001K26B2001', '99001', '99', N'Khóa B2 thử', 'B2', 'B2', @p0, @p1, 1)", DateTime.Today.AddMonths(-1), DateTime.Today.AddMonths(2));
        }

        // Fills the course-based intake screen (ucThuNhanHS) for a new B2 dossier of the open course.
        private static void NhapHoSoKhoaHoc(Screen<NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucThuNhanHS> s, string ten, string cmt)
        {
            s.Get<TextBox>("txtHo").Text = "Lê Văn";
            s.Get<TextBox>("txtTen").Text = ten;
            s.Get<TextBox>("txtNgay").Text = "05";
            s.Get<TextBox>("txtThang").Text = "09";
            s.Get<TextBox>("txtNam").Text = "1992";
            s.Get<ComboBox>("cboQuocTich").SelectedValue = "VN";
            s.Get<ComboBox>("cboGioiTinh").SelectedValue = "M";
            s.Get<TextBox>("txtSoCM_HC").Text = cmt;
            s.Get<NORLELIO.GPLX.Controls.DateTimePickerEx>("dtpexNgayCap").SetDateTimeNullableValue(new DateTime(2015, 3, 1));
            foreach (string d in new[] { "TT", "CT" })
            {
                s.Get<NORLELIO.GPLX.Controls.AutoCompleteTextBox>("atxtTinh_TP" + d).Value = TinhCsdt;
                s.Get<NORLELIO.GPLX.Controls.AutoCompleteTextBox>("atxtQuan_Huyen" + d).Value = HuyenCsdt;
                s.Get<TextBox>("txtDiaChi" + d).Text = "12 Đường Thử";
            }
            s.Get<NORLELIO.GPLX.Controls.DateTimePickerEx>("dtpNgayNhanHS").SetDateTimeNullableValue(DateTime.Today);
            s.Chon("cboLoaiHS", 1);
            s.Chon("cboHangGPLX", "B2");
            s.Get<ComboBox>("cboMaKhoaHoc").SelectedValue = "99001K26B2001";
        }

        private static readonly NORLELIO.GPLX.DAL.CSDT.Entities.DM_DVHCEntity TinhCsdt = new NORLELIO.GPLX.DAL.CSDT.Entities.DM_DVHCEntity { MaDvhc = "99", MaDVQL = "00", TenDvhc = "Tỉnh Thử", TenNganGon = "Tỉnh Thử" };
        private static readonly NORLELIO.GPLX.DAL.CSDT.Entities.DM_DVHCEntity HuyenCsdt = new NORLELIO.GPLX.DAL.CSDT.Entities.DM_DVHCEntity { MaDvhc = "99001", MaDVQL = "99", TenDvhc = "Huyện Thử", TenNganGon = "Huyện Thử" };

        // An upgrade dossier (type 3, course "B2-C") on the course-based intake is refused while the learner
        // holds only an A1 licence and saved once the B2 licence it upgrades from is added.
        [Fact]
        public void ThuNhanHS_NangHang_CanGplxHangTruoc()
        {
            DanhMucKhoaHoc();
            Sql("DELETE FROM DM_LoaiHSo WHERE MaLoaiHs = 3; INSERT INTO DM_LoaiHSo (MaLoaiHs, TenLoaiHs, TrangThai, Nhom, NguoiTao, NguoiSua, NgayTao, NgaySua) VALUES (3, N'Nâng hạng GPLX', 1, '1', 'ADMIN', 'ADMIN', GETDATE(), GETDATE())");
            Sql("DELETE FROM DM_LoaiHSo_GiayTo WHERE MaLoaiHS = 3; INSERT INTO DM_LoaiHSo_GiayTo (MaGT, MaLoaiHS, MaHangGPLX, TenGT, TrangThai) VALUES (1, 3, 'C', N'Đơn đề nghị', 1)");
            foreach (string h in new[] { "A1", "C" })
                Sql("IF NOT EXISTS (SELECT 1 FROM DM_HangGPLX WHERE MaHang = @p0) INSERT INTO DM_HangGPLX (MaHang, TenHang, HanSuDung, TrangThai, NguoiTao, NguoiSua, NgayTao, NgaySua) VALUES (@p0, @p0, 5, 1, 'ADMIN', 'ADMIN', GETDATE(), GETDATE())", h);
            Sql("DELETE FROM KhoaHoc WHERE MaKH = '99001K26C001'; INSERT INTO KhoaHoc (MaKH, MaCSDT, MaJaltaVo, TenKH, HangGPLX, HangDT, NgayKG, NgayBG, TrangThai) VALUES ('99001K26C001', '99001', '99', N'Khóa B2-C thử', 'C', 'B2-C', @p0, @p1, 1)", DateTime.Today.AddMonths(-1), DateTime.Today.AddMonths(2));
            string tuChoi = null, maDK = null;
            var s = new Screen<NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucThuNhanHS>(() => new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucThuNhanHS());
            s.Run(() =>
            {
                NhapHoSoKhoaHoc(s, "Nâng", "5" + DateTime.Now.ToString("HHmmssfff"));
                s.Chon("cboLoaiHS", 3);
                s.Chon("cboHangGPLX", "C");
                s.Get<ComboBox>("cboMaKhoaHoc").SelectedValue = "99001K26C001";
                foreach (string hang in new[] { "A1", "B2" })
                {
                    s.Get<TextBox>("txtSoGPLXHCarr").Text = "9901234567" + (hang == "A1" ? "01" : "02");
                    s.Get<ComboBox>("cboHangGPLXHCarr").SelectedValue = hang;
                    s.Get<NORLELIO.GPLX.Controls.DateTimePickerEx>("dtpNgayCapGPLXHCarr").SetDateTimeNullableValue(new DateTime(2016, 5, 1));
                    s.Get<TabControl>("tabHS").SelectedIndex = 1;
                    s.Click("cmd_ThemGPLXHC");
                    s.Click("cmdLuuHS");
                    if (hang == "A1") tuChoi = s.Get<ErrorProvider>("errNull_HS").GetError(s.Get<Control>("cboMaKhoaHoc")) + s.Get<TextBox>("txtMaDK").Text;
                }
                maDK = s.Get<TextBox>("txtMaDK").Text;
            });
            Assert.Equal("Bạn phải chọn khóa học nâng hạng GPLX", tuChoi);
            Assert.False(string.IsNullOrEmpty(maDK), string.Join(" | ", s.Captions));
            Assert.Equal("A1|B2", Scalar("SELECT HangGPLXDaCo FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK));
        }

        // A dossier saved on each intake screen (ucThuNhanHSSo, ucThuNhanHS) is found by the search screen with
        // its receiving-clerk filter as it opens (the signed-in clerk), and "Xuất Excel" writes both to the file.
        [Fact]
        public void HaiManHinhThuNhan_TimThayTheoCanBoNhanVaXuatExcel()
        {
            DanhMucKhoaHoc();
            string cmt = "2" + DateTime.Now.ToString("HHmmssfff"), file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "gplx-ds-" + Guid.NewGuid().ToString("N") + ".xls");
            var moi = new List<string>();
            var so = new Screen<ucThuNhanHSSo>(() => new ucThuNhanHSSo());
            so.Run(() => { NhapHoSo(so, "Bình", cmt + "1", "15", "06", "1990"); so.Click("cmdLuuHS"); moi.Add(so.Get<TextBox>("txtMaDK").Text); });
            var kh = new Screen<NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucThuNhanHS>(() => new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucThuNhanHS());
            kh.Run(() => { NhapHoSoKhoaHoc(kh, "Khang", cmt + "2"); kh.Click("cmdLuuHS"); moi.Add(kh.Get<TextBox>("txtMaDK").Text); });

            var t = new Screen<ucTimKiemHS>(() => new ucTimKiemHS()) { ExcelFile = file };
            List<string> thay = null;
            t.Run(() =>
            {
                t.Get<TextBox>("txtSoCM_HC").Text = cmt;
                t.Click("TimKiemHS");
                thay = t.Get<DataGridView>("dgvsHoSo").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["MaDK"].Value)).ToList();
                t.Click("btnXuatExcel");
            });
            Assert.Equal(moi.OrderBy(x => x), thay.OrderBy(x => x));
            try
            {
                using (var wb = new ClosedXML.Excel.XLWorkbook(System.IO.File.OpenRead(file)))
                    Assert.Equal(moi.OrderBy(x => x), wb.Worksheet(1).RowsUsed().Skip(1).Select(r => r.Cell(2).GetString()).OrderBy(x => x));
            }
            finally { System.IO.File.Delete(file); }
        }

        // "Cập nhật TT từ chối" of the search screen: a dossier the office sent, which the department (021 over
        // GPLX_JALTAVO) sent back for correction ("Gửi lỗi": status 15 and the reason), takes that status and
        // reason at the office and is listed under status 15; its "Xem - Sửa" then loads the whole dossier
        // (NamcapLandau NULL, as "Thu nhận hồ sơ" saves it) with no message, Ghi chú showing the reason.
        [Fact]
        public void CapNhatTuChoi_HoSoSoGuiLoi_LayTrangThaiVaLyDo()
        {
            string maDK = "991" + Guid.NewGuid().ToString("N").Substring(0, 12), lyDo = "Sai số CMT " + maDK;
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_TrangThai WHERE MaTT = '15') INSERT INTO DM_TrangThai (MaTT, TenTT, TrangThai, NgayTao, NgaySua) VALUES ('15', N'Yêu cầu sửa thông tin', 1, GETDATE(), GETDATE())");
            Sql("INSERT INTO NguoiLX (MaDK, DonViNhanHSo, HoDemNLX, TenNLX, HoVaTen, HoVaTenIn, MaQuocTich, NgaySinh, NoiTT, NoiTT_MaDVHC, NoiTT_MaDVQL, NoiCT, NoiCT_MaDVHC, NoiCT_MaDVQL, SoCMT, TrangThai, NgayTao, NgaySua, GioiTinh) " +
                "VALUES (@p0, '991', N'Trần Văn', N'Bình', N'Trần Văn Bình', N'TRẦN VĂN BÌNH', 'VN', '19900615', N'Huyện Thử', '99001', '99', N'Huyện Thử', '99001', '99', '099190000015', 1, GETDATE(), GETDATE(), 'M')", maDK);
            // as "Thu nhận hồ sơ" saves a renewal: the licence held, no "Năm cấp lần đầu" (NamcapLandau NULL)
            Sql("INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaJaltaVo, MaDVNhanHSo, NgayNhanHSo, NguoiNhanHSo, MaLoaiHs, TT_XuLy, HangGPLX, TrangThai, NgayTao, NgaySua, " +
                "SoGPLXDaCo, HangGPLXDaCo, DonViCapGPLXDaCo, NoiCapGPLXDaCo, NgayCapGPLXDaCo, NgayTTGPLXDaCo, NgayHHGPLXDaCo) VALUES (@p0, '00001', '99', '991', @p1, @p2, 96, '04', 'B2', 1, GETDATE(), GETDATE(), @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                maDK, DateTime.Today, User, "990100000015", "B2", "99", "Sở GTVT Thử", "20150101", "20141220", "20250101");
            TraCuuSite.Sql(db, "GPLX_JALTAVO", "INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaJaltaVo, MaDVNhanHSo, NgayNhanHSo, TT_XuLy, HangGPLX, GhiChu) VALUES (@p0, '00001', '99', '991', @p1, '15', 'B2', @p2)", maDK, DateTime.Today, lyDo);
            ThamSo("URL_TRACUU_JALTAVO", site.Url(db) + "TraCuuGPLXSo.asmx");
            List<string> thay = null;
            frmThuNhanHSSo xem = null;
            var t = new Screen<ucTimKiemHS>(() => new ucTimKiemHS());
            ProgramExe.Run(() => t.Run(() =>
            {
                t.Get<TextBox>("txtSoCM_HC").Text = "099190000015";
                t.Get<ComboBox>("cboTTThuNhan").SelectedValue = "15";
                t.Get<Button>("btnCapNhatTuChoi").PerformClick();
                thay = t.Get<DataGridView>("dgvsHoSo").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["MaDK"].Value)).ToList();
                DataGridView ds = t.Get<DataGridView>("dgvsHoSo");
                ds.ClearSelection();
                ds.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["MaDK"].Value) == maDK).Selected = true;
                // the dossier form "Xem - Sửa" opens, taken once loaded (first message of its loop, before the closer's timer)
                var mo = Application.OpenForms.OfType<frmThuNhanHSSo>().ToList();
                ds.BeginInvoke((Action)(() => xem = Application.OpenForms.OfType<frmThuNhanHSSo>().FirstOrDefault(f => !mo.Contains(f))));
                t.Click("tbnEdit");
            }));
            Assert.True(!t.Captions.Any(c => c.Contains("Exception") || c.StartsWith("Thông báo lỗi")), string.Join(" | ", t.Captions));
            Assert.Equal(lyDo, ((TextBox)typeof(frmThuNhanHSSo).GetField("txtGhiChu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(xem)).Text);
            Assert.True("15" == (string)Scalar("SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK), string.Join(" | ", t.Captions));
            Assert.Equal("15", Scalar("SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK));
            Assert.Equal(lyDo, Scalar("SELECT GhiChu FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK));
            Assert.Contains(maDK, thay);
        }

        // ucMenuPM4 in the start's main window: every button it shows opens its screen, as a tab or a
        // dialog. "Báo cáo thống kê" is left out: its screen (PM4.Reports.ucBaoCao) has nothing in the code
        // to run on (README).
        [Fact]
        public void MenuPM4_MoiNutMoManHinh()
        {
            DanhMuc();
            var thongBao = new List<string>();
            Dictionary<string, string> moRa = GPLX.Tests.CsdtPm4.MenuPM4.BamMoiNut(db, Db, User, () => new NORLELIO.GPLX.CSDT.PM4.ucMenuPM4(), thongBao, "btnTKBC");

            var mongDoi = new Dictionary<string, string>
            {
                ["btnTimkiemHosoCapdoi"] = typeof(ucTimKiemHS).FullName,
                ["btnTimkiemHosoCapmoi"] = typeof(ucTimKiemHS).FullName,
                ["btnTraGPLX"] = "NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX.ucTraGplx",
                ["btnTraCuuThongTin"] = "NORLELIO.GPLX.CSDT.PM4.TraCuuThongTin.ucTraCuuThongTin",
                ["btnImportDL"] = "NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX.ucImportDS",
                ["btnBCTraGPLX"] = "NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX.uc_baocao_tra_gplx",
                ["btnNhatkyTiepnhanHoso"] = "NORLELIO.GPLX.CSDT.PM4.DVCC3.frmDangKyOnline",
                ["btnThunhanHosoCapdoi"] = typeof(frmThuNhanHSSo).FullName,
                ["btnThunhanHosoCapmoi"] = "NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.frmThuNhanHS",
                ["btnCauhinhThunhanAnh"] = "NORLELIO.GPLX.CSDT.PM2.frmCauHinh",
            };
            Assert.Equal(mongDoi.OrderBy(k => k.Key), moRa.OrderBy(k => k.Key));
            Assert.True(!thongBao.Any(c => c.Contains("Exception") || c.Contains("→ Lỗi:")), string.Join(" | ", thongBao));
        }

        // ucMenuThuNhanHS in the start's main window, for a clerk holding every function its buttons are
        // tagged with (the two the designer hides, "Thêm mới Hồ sơ" and "Cập nhật thông tin khóa học",
        // then show): every button opens its screen.
        [Fact]
        public void MenuThuNhanHS_MoiNutMoManHinh()
        {
            DanhMuc();
            var thongBao = new List<string>();
            Dictionary<string, string> moRa = GPLX.Tests.CsdtPm4.MenuPM4.BamMoiNut(db, Db, User, () => new NORLELIO.GPLX.CSDT.ucMenuThuNhanHS(), thongBao);

            var mongDoi = new Dictionary<string, string>
            {
                ["btnThemMoiHS"] = "NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucThuNhanHS",
                ["btnCapDoiCapLai"] = typeof(ucThuNhanHSSo).FullName,
                ["btnTimKiemHS"] = typeof(ucTimKiemHS).FullName,
                ["btnTimKiemSo"] = typeof(ucTimKiemHS).FullName,
                ["btn_InportTTKhoaHoc"] = "NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucInPortKhoaHoc",
                ["btnCapSo"] = "NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30.frmThuNhanHSSo",
                ["button1"] = "NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.frmThuNhanHS",
                ["button2"] = "NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.frmThuNhanHS",
                ["cmdCauHinhThuNhanAnh"] = "NORLELIO.GPLX.CSDT.PM2.frmCauHinh",
            };
            Assert.Equal(mongDoi.OrderBy(k => k.Key), moRa.OrderBy(k => k.Key));
            Assert.True(!thongBao.Any(c => c.Contains("Exception") || c.Contains("→ Lỗi:")), string.Join(" | ", thongBao));
        }

        #region Helpers
        private void ThamSo(string ten, string giaTri)
        {
            Sql("DELETE FROM QTHT_ThamSoHT WHERE TenTS = @p0", ten);
            Sql("INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, @p2, 1, GETDATE(), GETDATE())",
                Guid.NewGuid().ToString(), ten, giaTri);
        }

        // Keys typed at the X server (XTEST) into the window given the X focus, each pressed and released as a
        // keyboard sends them: Mono reads them from its X connection, and the focused box has its KeyDown, the
        // character and KeyUp, with the form's handlers.
        private static void Go(Form form, params uint[] keysyms)
        {
            IntPtr x = (IntPtr)typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("DisplayHandle", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            XSetInputFocus(x, form.Handle, 2, IntPtr.Zero);
            foreach (uint k in keysyms)
                foreach (bool press in new[] { true, false })
                {
                    XTestFakeKeyEvent(x, XKeysymToKeycode(x, (IntPtr)k), press, IntPtr.Zero);
                    XSync(x, false);
                    Application.DoEvents();
                }
        }

        [System.Runtime.InteropServices.DllImport("libX11")]
        private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [System.Runtime.InteropServices.DllImport("libX11")]
        private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);
        [System.Runtime.InteropServices.DllImport("libX11")]
        private static extern int XSync(IntPtr display, bool discard);
        [System.Runtime.InteropServices.DllImport("libXtst.so.6")]
        private static extern int XTestFakeKeyEvent(IntPtr display, uint keycode, bool isPress, IntPtr delay);

        private void Sql(string sql, params object[] args)
        {
            using (var conn = new SqlConnection(db.ConnectionString(Db)))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        private object Scalar(string sql, params object[] args)
        {
            using (var conn = new SqlConnection(db.ConnectionString(Db)))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
                return cmd.ExecuteScalar();
            }
        }

        // A screen in a tab of a main window (footer with the signed-in user, TabView as the start
        // builds it), or a dialog the main window owns, shown; message boxes are closed as they open
        // (a confirmation answered Yes) and their texts kept.
        private sealed class Screen<T> where T : Control
        {
            private readonly Func<T> make;
            private T uc;
            public readonly List<string> Captions = new List<string>();
            public readonly List<string> Dialogs = new List<string>();
            public System.Data.DataTable Exported;
            public string ExcelFile;
            private SaveFileDialog luu;
            private readonly HashSet<Form> xuat = new HashSet<Form>();

            public Screen(Func<T> make) { this.make = make; }
            public Screen(T opened) { uc = opened; }

            public void Run(Action steps)
            {
                using (var form = new Form())
                using (var closer = new Timer { Interval = 100 })
                {
                    var footer = new ToolStrip { Name = "tsFooter" };
                    footer.Items.Add(new ToolStripLabel(User) { Name = "tsplblDangNhap" });
                    var tabs = new TabView { Name = "tabViewMain", Dock = DockStyle.Fill };
                    form.Controls.Add(tabs);
                    form.Controls.Add(footer);
                    closer.Tick += (s, e) => Answer();
                    closer.Start();
                    form.Show();
                    uc = make();
                    if (uc is Form dialog) dialog.Show(form); else tabs.AddTab(new TabViewItem("Phân hệ", uc), true);
                    Application.DoEvents();
                    steps();
                }
            }

            private void Answer()
            {
                // Mono's save dialog of an Excel export: the file name typed, "Save" pressed.
                Form hop = luu == null ? null : (Form)typeof(FileDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(luu);
                if (hop != null && hop.Visible)
                {
                    MonoFileDialog.ToEmptyFolder(luu);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(luu)).Text = ExcelFile;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(luu)).PerformClick();
                    luu = null;
                    return;
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => !xuat.Contains(x) && x != hop).ToList())
                {
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        Captions.Add(f.Text + ": " + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        if (f.Text.StartsWith("Xác nhận")) f.DialogResult = DialogResult.Yes;
                        f.Close();
                    }
                    else if (f.Modal)
                    {
                        // A report viewer (frmBaoCao): keep its title and the report text it shows;
                        // an Excel export (xlsExportUC): the rows it was handed.
                        var viewer = f.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().FirstOrDefault();
                        var xls = f.Controls.OfType<xlsExportUC>().FirstOrDefault();
                        if (xls != null) Exported = (System.Data.DataTable)typeof(xlsExportUC).GetField("_duLieu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(xls);
                        if (xls != null && ExcelFile != null)
                        {
                            // its "Xuất ra file Excel", then the form closed
                            xuat.Add(f);
                            luu = (SaveFileDialog)typeof(xlsExportUC).GetField("saveFileDialog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(xls);
                            var nut = (Button)xls.Controls.Find("btnXuatExcel", false)[0];
                            f.BeginInvoke((Action)(() => { nut.PerformClick(); f.Close(); }));
                            continue;
                        }
                        Dialogs.Add(f.Text + "\n" + (viewer == null ? "" : viewer.ReportText));
                        f.Close();
                    }
                }
            }

            public T Uc { get { return uc; } }

            public TC Get<TC>(string name)
            {
                return (TC)typeof(T).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(uc);
            }

            public void Click(string name)
            {
                UserActions.Click(uc, name);
            }

            // An item picked in a drop-down list, the list then closing (its DropDownClosed).
            public void Chon(string combo, object value)
            {
                ComboBox c = Get<ComboBox>(combo);
                c.SelectedValue = value;
                typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            }

            // An event the user's key or click makes a control raise (KeyUp, a tab's Click), through the control's
            // own raiser (Control.OnKeyUp, Control.OnClick): the screen's wiring decides what runs.
            public void Raise(string control, string raiser, EventArgs e)
            {
                UserActions.Raise(Get<Control>(control), raiser, e);
            }
        }
        #endregion
    }
}
