using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GPLX.Tests.Infrastructure;
using LORMETEC.GPLX.DAL.QTHT.DTO;
using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.XML.PM1AndPM5;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace GPLX.Tests.CsdtPm1
{
    /// <summary>
    /// The training centre's PM1 menus and the screens they open, in the start's main window signed in
    /// to the centre's database (GPLX_CSDT): every visible button opens its submenu or screen, and each
    /// screen a button opens does its main action against the stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class CsdtPm1ManHinhTests : IDisposable
    {
        private const string DB = "GPLX_CSDT";
        private readonly SqlServerFixture db;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gplx-pm1-" + Guid.NewGuid().ToString("N"));
        private readonly string csdt = Ma(3), so = Ma(2);

        public CsdtPm1ManHinhTests(SqlServerFixture db)
        {
            this.db = db;
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", DB);
            Directory.CreateDirectory(dir);
            ThamSo("MA_CSDT", csdt);
            ThamSo("MA_SO_GTVT", so);
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
                XMLUtils.KhoaRSA = rsa.ToXmlString(true);
        }

        public void Dispose()
        {
            XMLUtils.KhoaRSA = null;
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        #region Data
        private static string Ma(int n)
        {
            return Guid.NewGuid().ToString("N").Substring(0, n).ToUpperInvariant();
        }

        private object Sql(string sql, params object[] values)
        {
            return GPLX.Tests.TraCuu.TraCuuSite.Sql(db, DB, sql, values);
        }

        private void ThamSo(string ten, string giaTri)
        {
            Sql("DELETE FROM QTHT_ThamSoHT WHERE TenTS = @p0; INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@p1, @p0, @p2, 1)",
                ten, Guid.NewGuid().ToString(), giaTri);
        }

        /// <summary>A user whose group holds the PM1 functions (the menus' tags).</summary>
        private string NguoiDung()
        {
            string user = "u" + Ma(8), nhom = "N" + Ma(8);
            Sql("INSERT INTO QTHT_NSD_NhomNSD (IdUser, IdGroup) VALUES (@p0, @p1)", user, nhom);
            foreach (string cn in new[] { "01", "0101", "0102", "0103", "0104", "0105", "0106", "0107", "0108", "010401", "010402", "010601", "010602", "010801", "010802" })
                Sql("INSERT INTO QTHT_NhomCN (IdGroup, IdFunction) VALUES (@p0, @p1)", nhom, cn);
            return user;
        }

        private string KhoaHoc(string tenKH)
        {
            string maKH = "K" + Ma(10);
            Sql("INSERT INTO KhoaHoc (MaKH, MaCSDT, MaJaltaVo, TenKH, HangGPLX, HangDT, SoQD_KhaiGiang, NgayQD_KhaiGiang, NgayKG, NgayBG, ThoiGianDT, TrangThai, NgayTao, NgaySua) " +
                "VALUES (@p0, @p1, @p2, @p3, 'B2', 'B2', N'12/QĐ', @p4, @p4, @p5, 90, 1, GETDATE(), GETDATE())", maKH, csdt, so, tenKH, DateTime.Today.AddDays(-30), DateTime.Today.AddDays(60));
            return maKH;
        }

        /// <summary>A trainee of the course with everything the first report requires.</summary>
        private string HocVien(string maKH, string hoTen, string hang = "B2")
        {
            string maDK = csdt + Ma(12);
            Sql("INSERT INTO NguoiLX (MaDK, DonViNhanHSo, HoDemNLX, TenNLX, HoVaTen, MaQuocTich, NgaySinh, NoiTT, NoiTT_MaDVHC, NoiTT_MaDVQL, NoiCT, NoiCT_MaDVHC, NoiCT_MaDVQL, " +
                "SoCMT, GioiTinh, HoVaTenIn, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, N'Trần Văn', @p2, @p3, 'VNM', '19950303', N'Quận 1', '79760', '79', N'Quận 1', '79760', '79', " +
                "'079095000001', 'M', @p4, 1, GETDATE(), GETDATE())", maDK, csdt, hoTen.Split(' ').Last(), hoTen, hoTen.ToUpperInvariant());
            Sql("INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaCSDT, MaJaltaVo, MaDVNhanHSo, NgayNhanHSo, MaLoaiHs, TT_XuLy, HangGPLX, HangDaoTao, MaKhoaHoc, DonViHocLX, NamHocLX, " +
                "GiayCNSK, MaHTCap, TrangThai, CHON_IN_GPLX, NgayTao, NgaySua) VALUES (@p0, '00001', @p1, @p2, @p1, @p3, 1, '01', @p5, @p5, @p4, @p1, 2026, 1, 'CM', 1, 1, GETDATE(), GETDATE())",
                maDK, csdt, so, new DateTime(2026, 1, 2), maKH, hang);
            return maDK;
        }
        #endregion

        #region The start's main window
        /// <summary>
        /// frmMain signed in as user; a timer answers each message box (Yes/OK, keeping its text) and
        /// closes each other window after handing it to KhiMo.
        /// </summary>
        private sealed class ChuongTrinh : IDisposable
        {
            public readonly GPLX.Start.frmMain Main;
            public readonly List<string> ThongBao = new List<string>();
            public Action<Form> KhiMo;
            private readonly Timer timer = new Timer { Interval = 100 };
            private readonly System.Threading.ThreadExceptionEventHandler loi;

            public ChuongTrinh(string user)
            {
                Main = new GPLX.Start.frmMain(new UserDto { UserName = user });
                loi = (s, e) => ThongBao.Add("Lỗi: " + e.Exception);
                Application.ThreadException += loi;
                timer.Tick += delegate { TraLoi(); };
                timer.Start();
                Main.Show();
                Application.DoEvents();
            }

            public Control PnFunction { get { return Main.Controls.Find("pnFunction", true)[0]; } }

            public TabView Tabs { get { return (TabView)Main.Controls.Find("tabViewMain", true)[0]; } }

            public Control Menu { get { return PnFunction.Controls.Cast<Control>().Single(); } }

            /// <summary>The module button "Đào tạo (PM1)" of the module bar.</summary>
            public void MoPM1()
            {
                ((ToolStrip)Main.Controls.Find("tsPhanHe", true)[0]).Items.Cast<ToolStripItem>().Single(i => i.Text == "Đào tạo (PM1)").PerformClick();
                Application.DoEvents();
            }

            public void Bam(Control root, string nut)
            {
                Button b = (Button)root.Controls.Find(nut, true).Single();
                Assert.True(b.Visible, nut);
                b.PerformClick();
                Application.DoEvents();
            }

            /// <summary>PM1's menu, then each button in turn in the submenu it opened; the screen of the last tab.</summary>
            public T Mo<T>(params string[] nut) where T : Control
            {
                MoPM1();
                foreach (string n in nut)
                    Bam(Menu, n);
                return (T)Tabs.Items.Last().Controls.Cast<Control>().Single();
            }

            private void TraLoi()
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Main).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    FieldInfo buttons = f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (buttons != null)
                    {
                        ThongBao.Add(f.Text + ": " + text.GetValue(f));
                        MessageBoxButtons b = (MessageBoxButtons)buttons.GetValue(f);
                        f.DialogResult = b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                    }
                    else
                    {
                        timer.Stop();
                        try { if (KhiMo != null) KhiMo(f); }
                        catch (Exception ex) { ThongBao.Add("Lỗi: " + ex); }
                        finally { timer.Start(); }
                        f.Close();
                    }
                }
            }

            public void KhongLoi()
            {
                Assert.False(ThongBao.Any(t => t.StartsWith("Lỗi")), string.Join("\n", ThongBao));
            }

            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
                Application.ThreadException -= loi;
                Main.Dispose();
            }
        }

        private static T O<T>(Control root, string ten) where T : Control
        {
            return (T)root.Controls.Find(ten, true).Single();
        }
        #endregion

        #region Menus
        /// <summary>
        /// "Đào tạo (PM1)" in the start's module bar: each visible button of ucMenuPM1 puts its submenu in
        /// pnFunction or opens its screen as a tab.
        /// </summary>
        [Fact]
        public void MenuPM1_MoiNutMoMenuConHoacManHinh()
        {
            var moRa = new List<string>();
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                ct.MoPM1();
                List<string> nut = ct.Menu.Controls.OfType<Button>().Where(b => b.Visible).OrderBy(b => b.Top).Select(b => b.Name).ToList();
                foreach (string n in nut)
                {
                    ct.MoPM1();
                    int tab = ct.Tabs.Items.Count;
                    ct.Bam(ct.Menu, n);
                    moRa.Add(ct.Tabs.Items.Count > tab ? ct.Tabs.Items.Last().Controls[0].GetType().Name : ct.Menu.GetType().Name);
                }
                ct.KhongLoi();
            }
            Assert.Equal(new[] { "ucQuanLyCSDT", "ucQuanLyDaoTao", "ucMenuThuNhanHS", "ucQuanLyBaoCao", "uc_CSDT_TimKhoaDT_UCCN", "ucQuanLyBaoCao2",
                "uc_InTongHopKetQuaSatHach", "ucQuanLyHocSinh" }, moRa.ToArray());
        }

        /// <summary>A PM1 submenu ("Quản lý CSĐT"): each visible button opens its screen as a tab of the main window.</summary>
        [Fact]
        public void MenuConPM1_MoiNutMoManHinh()
        {
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                ct.MoPM1();
                ct.Bam(ct.Menu, "btnQuanLyCSDT");
                foreach (Button b in ct.Menu.Controls.OfType<Button>().Where(b => b.Visible).OrderBy(b => b.Top).ToList())
                    ct.Bam(ct.Menu, b.Name);
                Assert.Equal("ucQuanLyGiaoVien ucQuanLyPhongHoc ucQuanLyXeTap", string.Join(" ", ct.Tabs.Items.Select(i => i.Controls[0].GetType().Name)));
                ct.KhongLoi();
            }
        }
        #endregion

        #region Centre and training
        /// <summary>
        /// "Quản lý giáo viên": a new instructor is saved for the centre and listed; saving the one
        /// loaded from the grid again updates it instead of adding another.
        /// </summary>
        [Fact]
        public void QuanLyGiaoVien_LuuMoiRoiSuaGiaoVien()
        {
            string maGV = "G" + Ma(7);
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                var uc = ct.Mo<UserControl>("btnQuanLyCSDT", "btnGiaoVien");
                ct.Bam(uc, "btnNhapMoi");
                O<TextBox>(uc, "txtMaGV").Text = maGV;
                O<TextBox>(uc, "txtHoTenDem").Text = "Lê Thị";
                O<TextBox>(uc, "txtTenGV").Text = "Hoa";
                O<TextBox>(uc, "txtSoCMT").Text = "079188000123";
                O<TextBox>(uc, "txtHangGPLX").Text = "C";
                O<ComboBox>(uc, "cboLoaiHinh").SelectedItem = "TH";
                ct.Bam(uc, "btnLuu");
                DataGridView grd = O<DataGridView>(uc, "grdGiaoVien");
                grd.CurrentCell = grd.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["MaGV"].Value == maGV).Cells["MaGV"];
                Application.DoEvents();
                O<TextBox>(uc, "txtTenGV").Text = "Hòa";
                ct.Bam(uc, "btnLuu");
                ct.KhongLoi();
            }
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM GiaoVien WHERE MaGV = @p0", maGV)));
            Assert.Equal("Hòa", Sql("SELECT TenGV FROM GiaoVien WHERE MaGV = @p0 AND MaCSDT = @p1 AND MaJaltaVo = @p2", maGV, csdt, so));
            Assert.Equal("TH", Sql("SELECT LoaiHinh_DaoTao FROM GiaoVien WHERE MaGV = @p0", maGV));
        }

        /// <summary>"Quản lý phòng học": a classroom is saved and found by its name.</summary>
        [Fact]
        public void QuanLyPhongHoc_LuuPhongHoc()
        {
            string maPH = "P" + Ma(8);
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                var uc = ct.Mo<UserControl>("btnQuanLyCSDT", "btnPhongHoc");
                ct.Bam(uc, "btnNhapMoi");
                O<TextBox>(uc, "txtMaPH").Text = maPH;
                O<TextBox>(uc, "txtTenPH").Text = "Phòng lý thuyết " + maPH;
                O<NumericUpDown>(uc, "nudDienTich").Value = 60;
                O<CheckBox>(uc, "chkTrangThietBi").Checked = true;
                ct.Bam(uc, "btnLuu");
                O<TextBox>(uc, "txtTimTen").Text = maPH;
                ct.Bam(uc, "btnTimKiem");
                Assert.Equal(maPH, Assert.Single(O<DataGridView>(uc, "grdPhongHoc").Rows.Cast<DataGridViewRow>()).Cells["MaPH"].Value);
                ct.KhongLoi();
            }
            Assert.Equal(60L, Convert.ToInt64(Sql("SELECT DienTich FROM PhongHoc WHERE MaPH = @p0", maPH)));
        }

        /// <summary>"Quản lý xe tập": a vehicle is saved for the centre and listed among those in use.</summary>
        [Fact]
        public void QuanLyXeTap_LuuXeTap()
        {
            string bienSo = "51A" + Ma(5);
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                var uc = ct.Mo<UserControl>("btnQuanLyCSDT", "btnXeTap");
                ct.Bam(uc, "btnNhapMoi");
                O<TextBox>(uc, "txtBienSoXe").Text = bienSo;
                O<TextBox>(uc, "txtMacXe").Text = "Vios";
                O<TextBox>(uc, "txtHangXe").Text = "B2";
                ct.Bam(uc, "btnLuu");
                Assert.Equal(bienSo, Assert.Single(O<DataGridView>(uc, "grdXeTap").Rows.Cast<DataGridViewRow>()).Cells["BienSoXe"].Value);
                ct.KhongLoi();
            }
            Assert.Equal(csdt, Sql("SELECT MaCSDT FROM XeTap WHERE BienSoXe = @p0 AND TrangThai = 1", bienSo));
        }

        /// <summary>"Phân công giáo viên, xe tập": an instructor and vehicle are assigned to a running course.</summary>
        [Fact]
        public void PhanCongGiaoVien_GanGiaoVienVaXeVaoKhoaHoc()
        {
            string maKH = KhoaHoc("Khóa B2 " + csdt), maGV = "G" + Ma(7), bienSo = "51B" + Ma(5);
            Sql("INSERT INTO GiaoVien (MaGV, MaJaltaVo, MaCSDT, HoTenDem, TenGV, NgaySinh, SoCMT, HangGPLX, NgayCapGPLX, TrangThai, NgayTao, NgaySua) " +
                "VALUES (@p0, @p1, @p2, N'Phan Văn', N'Đức', '19800101', '079080000001', 'C', '2005-01-01', 1, GETDATE(), GETDATE())", maGV, so, csdt);
            Sql("INSERT INTO XeTap (BienSoXe, MaJaltaVo, MaCSDT, SoHuu, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, @p2, 1, 1, GETDATE(), GETDATE())", bienSo, so, csdt);
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                var uc = ct.Mo<UserControl>("btnQuanLyDaoTao", "btnPhanCong");
                O<ComboBox>(uc, "cboKhoaHoc").SelectedValue = maKH;
                O<ComboBox>(uc, "cboGiaoVien").SelectedValue = maGV;
                O<ComboBox>(uc, "cboXeTap").SelectedItem = bienSo;
                O<NumericUpDown>(uc, "nudSoHV").Value = 5;
                ct.Bam(uc, "btnLuu");
                Assert.Equal(maGV, Assert.Single(O<DataGridView>(uc, "grdPhanCong").Rows.Cast<DataGridViewRow>()).Cells["MaGV"].Value);
                ct.KhongLoi();
            }
            Assert.Equal(bienSo, Sql("SELECT BienSoXe FROM KhoaHoc_GiaoVien WHERE MaKH = @p0 AND MaGV = @p1 AND LoaiGV = 'TH' AND SoHV = 5", maKH, maGV));
        }

        /// <summary>"Lịch học": a week is added to a course's timetable.</summary>
        [Fact]
        public void LichHoc_ThemTuanHoc()
        {
            string maKH = KhoaHoc("Khóa lịch " + csdt);
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                var uc = ct.Mo<UserControl>("btnQuanLyDaoTao", "btnLichHoc");
                O<ComboBox>(uc, "cboKhoaHoc").SelectedValue = maKH;
                O<NumericUpDown>(uc, "nudTuan").Value = 3;
                O<DateTimePicker>(uc, "dtpTuNgay").Value = new DateTime(2026, 12, 14);
                O<DateTimePicker>(uc, "dtpDenNgay").Value = new DateTime(2026, 12, 20);
                O<TextBox>(uc, "txtGiaiDoan").Text = "TH";
                ct.Bam(uc, "btnThem");
                Assert.Single(O<DataGridView>(uc, "grdLichHoc").Rows.Cast<DataGridViewRow>());
                ct.KhongLoi();
            }
            Assert.Equal(new DateTime(2026, 12, 20), Sql("SELECT DenNgay FROM LichHoc WHERE MaKH = @p0 AND Tuan = 3", maKH));
        }
        #endregion

        #region Trainees' results
        /// <summary>
        /// "Cập nhật kết quả tốt nghiệp": the course's trainees without a graduation entry are found and
        /// frmCapNhatCCN steps through them: a B2 trainee's vocational certificate and an A1 trainee's
        /// graduation certificate are saved, each save moving to the next trainee.
        /// </summary>
        [Fact]
        public void CapNhatKetQuaTotNghiep_LuuCCNVaCNTNCuaHocVienTimThay()
        {
            string maKH = KhoaHoc("Khóa TN " + csdt), b2 = HocVien(maKH, "Trần Văn Tốt"), a1 = HocVien(maKH, "Trần Văn Nghiệp", "A1");
            var ten = new List<string>();
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                var uc = ct.Mo<UserControl>("btnQuanLyHocSinh");
                O<TextBox>(uc, "txtMaKH").Text = maKH;
                ct.Bam(uc, "btnTimKiem");
                Assert.Equal(2, O<DataGridView>(uc, "grdHocVien").Rows.Count);
                ct.KhiMo = f =>
                {
                    Assert.IsType<NORLELIO.GPLX.CSDT.PM1.QLHocSinh.frmCapNhatCCN>(f);
                    for (int i = 0; i < 2; i++)
                    {
                        ten.Add(O<TextBox>(f, "txtHoVaTen").Text);
                        // Only the tab of the trainee's class is on the form: CCN for B2 and C, CNTN otherwise.
                        bool ccn = f.Controls.Find("btnLuu", true).Length > 0;
                        foreach (string n in ccn ? new[] { "dtpNgayVaoSoCCN", "dtpNCCCN" } : new[] { "dtpNgayVaoSoCNTN", "dtpNgayQDCNTN", "dtpNgayInTN" })
                            O<NORLELIO.GPLX.Controls.DateTimePickerEx>(f, n).Value = DateTime.Today;
                        O<TextBox>(f, ccn ? "txtSoSoCCN" : "txtSoSoCNTN").Text = "S-01";
                        if (!ccn) O<TextBox>(f, "txtSoQDCNTN").Text = "12/QĐ";
                        O<TextBox>(f, ccn ? "txtSoCCN" : "txtSoCNTN").Text = ccn ? "CN" : "TN";
                        O<TextBox>(f, ccn ? "txtSoCCNSo" : "txtSoCNTNSo").Text = "42";
                        O<Button>(f, ccn ? "btnLuu" : "btnLuuCNTN").PerformClick();
                    }
                };
                ct.Bam(uc, "btnCapNhat");
                ct.KhongLoi();
            }
            Assert.Equal(new[] { "Trần Văn Nghiệp", "Trần Văn Tốt" }, ten.OrderBy(t => t));
            Assert.Equal("CN|42", Sql("SELECT SoCCN FROM NguoiLX_HoSo WHERE MaDK = @p0", b2));
            Assert.Equal("TN|42", Sql("SELECT SoGiayCNTN FROM NguoiLX_HoSo WHERE MaDK = @p0 AND SoQuyetDinhTN = N'12/QĐ'", a1));
        }

        /// <summary>
        /// "In biên bản tổng hợp KQSH": the centre's candidates of a session (not another centre's) go to
        /// the report viewer with their results.
        /// </summary>
        [Fact]
        public void InBienBanTongHopKQSH_InThiSinhCuaCoSoTrongKy()
        {
            string maKySH = "KS" + Ma(8), maKH = KhoaHoc("Khóa SH " + csdt);
            string dat = HocVien(maKH, "Vũ Văn Đạt"), khac = HocVien(maKH, "Vũ Văn Khác");
            Sql("INSERT INTO KySH (MaKySH, MaTTSH, NgaySH, NgayQD, TrangThai, NgayTao, NgaySua) VALUES (@p0, '79TT', @p1, @p1, 1, GETDATE(), GETDATE())", maKySH, DateTime.Today);
            Sql("UPDATE NguoiLX_HoSo SET MaKySH = @p1, SoBD = '007', KetQua_LyThuyet = 1, KetQua_Hinh = 1, KetQua_Duong = 1, KetQuaSH = 'DA' WHERE MaDK = @p0", dat, maKySH);
            Sql("UPDATE NguoiLX_HoSo SET MaKySH = @p1, MaCSDT = 'ZZZ' WHERE MaDK = @p0", khac, maKySH);
            DataTable inRa = null;
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                var uc = ct.Mo<UserControl>("btnInBB");
                Assert.Contains(maKySH, O<ComboBox>(uc, "cboKySH").Items.Cast<object>());
                O<ComboBox>(uc, "cboKySH").Text = maKySH;
                ct.KhiMo = f => inRa = ((ReportDocument)((NORLELIO.GPLX.CSDT.Reports.frmBaoCao)f).crystalReportViewer1.ReportSource)
                    .DataSourceTables.Single(t => t.TableName == "usp_rpt_BienBanTongHopKQSH_ChiTiet");
                ct.Bam(uc, "btnInBaoCao");
                ct.KhongLoi();
            }
            DataRow dong = Assert.Single(inRa.Rows.Cast<DataRow>());
            Assert.Equal(new object[] { dat, "007", "Vũ Văn Đạt", "DA" }, new[] { dong["MaDK"], dong["SoBD"], dong["HoVaTen"], dong["KetQuaSH"] });
        }

        /// <summary>
        /// "Cập nhật kết quả sát hạch": the department's signed result file (as its result screen writes
        /// it) is read and each result written on the trainee's file.
        /// </summary>
        [Fact]
        public void ImportKetQuaSH_CapNhatKetQuaTuTepCuaSo()
        {
            string maKH = KhoaHoc("Khóa KQ " + csdt), maDK = HocVien(maKH, "Hồ Văn Thi");
            string tep = Path.Combine(dir, "kqsh.xml");
            KetQuaSH.WriteXMLKetQuaSH(tep, new HeaderXML { MaGiaoDich = "1", MaDvGui = so, MaDvNhan = csdt, NgayGui = "2026-12-10 08:00:00", TongSoBanGhi = "1" },
                new List<XMLNguoiLXHoSo> { new XMLNguoiLXHoSo { MaDK = maDK, SoHoso = "00001", MaKySH = "KS0001", SoBaoDanh = "012", KetQuaSH = "DA", LanSH = "1",
                    KetQuaSHLyThuyet = "1", KetQuaSHHinh = "1", KetQuaSHDuong = "0", NhanXetSHDuong = "Chạm vạch", SoQDTrungTuyen = "99/QĐ", NgayQDTrungTuyen = "2026-12-12", SoGPLX = "790000012345" } });
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                var uc = ct.Mo<UserControl>("btnKQBCSH", "btnCapNhatKQSH");
                O<TextBox>(uc, "txtDuongDan").Text = tep;
                ct.Bam(uc, "btnDocTep");
                Assert.Single(O<DataGridView>(uc, "grdKetQua").Rows.Cast<DataGridViewRow>());
                ct.Bam(uc, "btnCapNhat");
                ct.KhongLoi();
            }
            Assert.Equal("DA|012|0", Sql("SELECT KetQuaSH + '|' + SoBD + '|' + CAST(KetQua_Duong AS VarChar) FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK));
            Assert.Equal(new DateTime(2026, 12, 12), Sql("SELECT NgayQDTT FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK));
        }
        #endregion

        #region Reports 1 and 2
        /// <summary>
        /// "Tổng hợp báo cáo 1": the course's trainees not yet in a first report are listed and the report
        /// saved with them, not yet sent.
        /// </summary>
        [Fact]
        public void TongHopBaoCao1_LuuBaoCao1CuaKhoaHoc()
        {
            string maKH = KhoaHoc("Khóa BC1 " + csdt);
            HocVien(maKH, "Đào Văn Một");
            HocVien(maKH, "Đào Văn Hai");
            Sql("UPDATE NguoiLX_HoSo SET MaBC1 = 'BC1TRUOC' WHERE MaDK = @p0", HocVien(maKH, "Đào Văn Ba"));
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                var uc = ct.Mo<UserControl>("btnQuanLyBaoCao", "btnBaoCao1");
                ComboBox cbo = O<ComboBox>(uc, "cboKhoaHoc");
                cbo.SelectedItem = cbo.Items.Cast<NORLELIO.GPLX.DAL.CSDT.Entities.KhoaHocEntity>().Single(k => k.MaKH == maKH);
                Assert.Equal(2, O<DataGridView>(uc, "grdHocVien").Rows.Count);
                O<TextBox>(uc, "txtSoBaoCao").Text = "15/BC1";
                ct.Bam(uc, "btnLuu");
                ct.KhongLoi();
            }
            Assert.Equal("15/BC1|2|0", Sql("SELECT SoBaoCao + '|' + CAST(SoHocSinh AS VarChar) + '|' + CAST(TrangThai AS VarChar) FROM BaoCaoI WHERE MaKH = @p0 AND MaCSDT = @p1", maKH, csdt));
        }

        private string BaoCao1(string maKH)
        {
            string maBCI = csdt + Ma(12);
            Sql("INSERT INTO BaoCaoI (MaBCI, MaCSDT, MaKH, SoBaoCao, NgayBaoCao, LuuLuongGP, SoHocSinh, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, @p2, N'7/BC1', @p3, 200, 1, 0, GETDATE(), GETDATE())",
                maBCI, csdt, maKH, DateTime.Today);
            return maBCI;
        }

        /// <summary>
        /// "Danh sách báo cáo 1": "Kết xuất XML" writes the report with its course and trainees as the
        /// signed BAO_CAO1 file and marks it sent; the department's result file then sets the report's
        /// checks and each trainee's result.
        /// </summary>
        [Fact]
        public void DanhSachBaoCao1_KetXuatXmlRoiNhapKetQua()
        {
            string maKH = KhoaHoc("Khóa XML " + csdt), maDK = HocVien(maKH, "Mai Văn Xuất"), maBCI = BaoCao1(maKH);
            string kq = Path.Combine(dir, "kqbc1.xml");
            BC1DAL.WriteXMLKetQuaBC1(kq, new HeaderXML { MaGiaoDich = "2", MaDvGui = so, NgayGui = "2026-12-11", TongSoBanGhi = "1" },
                new NORLELIO.GPLX.XML.PM1AndPM5.KhoaHocEntity { MaBC1 = maBCI, MaKhoaHoc = maKH, KTThoiGianDaoTao = "1", KTLuuLuongDaoTao = "0", KTHocVienXeTap = "1", KTThoiGianTiepNhan = "1" },
                new List<XMLNguoiLXHoSo> { new XMLNguoiLXHoSo { MaDK = maDK, SoHoso = "00001", KetQuaBC1 = "0", KetQuaBC1TuoiHV = "0", KetQuaBC1ThamNien = "1", KetQuaBC1GhiChu = "Chưa đủ tuổi" } });
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                var uc = ct.Mo<UserControl>("btnQuanLyBaoCao", "btnQuanLyBC1");
                DataGridView grd = O<DataGridView>(uc, "grdBaoCao");
                grd.CurrentCell = grd.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["MaBCI"].Value == maBCI).Cells["MaBCI"];
                O<TextBox>(uc, "txtThuMuc").Text = dir;
                ct.Bam(uc, "btnKetXuat");
                O<TextBox>(uc, "txtDuongDan").Text = kq;
                ct.Bam(uc, "btnNhapKetQua");
                ct.KhongLoi();
            }
            string tep = Path.Combine(dir, so + "_" + csdt + "_BC1_" + maBCI + ".xml");
            Assert.True(XMLUtils.VerifyXmlFile(tep));
            Assert.Equal("Mai Văn Xuất", Assert.Single(BC1DAL.GetListNguoiLX(tep)).HoVaTen);
            Assert.True(Convert.ToBoolean(Sql("SELECT TrangThai FROM BaoCaoI WHERE MaBCI = @p0", maBCI)));
            Assert.False(Convert.ToBoolean(Sql("SELECT LuuLuong FROM BaoCaoI WHERE MaBCI = @p0", maBCI)));
            Assert.Equal("Chưa đủ tuổi", Sql("SELECT KQ_BC1_GhiChu FROM NguoiLX_HoSo WHERE MaDK = @p0 AND MaBC1 = @p1", maDK, maBCI));
        }

        /// <summary>"Tổng hợp báo cáo 2": the BC2 of a first report is made and gathers the course's trainees.</summary>
        [Fact]
        public void TongHopBaoCao2_TaoBaoCao2VoiHocVienCuaKhoaHoc()
        {
            string maKH = KhoaHoc("Khóa BC2 " + csdt), maDK = HocVien(maKH, "Lý Văn Hai"), maBCI = BaoCao1(maKH);
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                var uc = ct.Mo<UserControl>("btnQuanLyBaoCao2", "btnBaoCao2");
                ComboBox cbo = O<ComboBox>(uc, "cboBaoCao1");
                cbo.SelectedItem = cbo.Items.Cast<NORLELIO.GPLX.DAL.CSDT.Entities.BaoCaoIEntity>().Single(b => b.MaBCI == maBCI);
                O<TextBox>(uc, "txtSoBaoCao").Text = "3/BC2";
                ct.Bam(uc, "btnTongHop");
                DataGridViewRow dong = Assert.Single(O<DataGridView>(uc, "grdHocVien").Rows.Cast<DataGridViewRow>());
                Assert.Equal(new object[] { "Khóa BC2 " + csdt, "03/03/1995" }, new[] { dong.Cells["TenKhoaHoc"].Value, dong.Cells["NgaySinh"].Value });
                ct.KhongLoi();
            }
            string maBCII = (string)Sql("SELECT MaBCII FROM BaoCaoII WHERE MaBCI = @p0 AND SoBaoCao = N'3/BC2' AND TongSoThiSinh = 1", maBCI);
            Assert.Equal(maBCII, Sql("SELECT MaBC2 FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK));
        }

        /// <summary>"Kết xuất báo cáo 2": the chosen BC2 and its candidates go to the signed BAO_CAO2 file; it is marked sent.</summary>
        [Fact]
        public void KetXuatBaoCao2_GhiTepXmlVaDanhDauDaGui()
        {
            string maKH = KhoaHoc("Khóa XBC2 " + csdt), maDK = HocVien(maKH, "Kim Văn Xuất"), maBCII = Ma(13);
            Sql("INSERT INTO BaoCaoII (MaBCII, MaBCI, MaCSDT, SoBaoCao, NgayBaoCao, TongSoThiSinh, TrangThai, NgayTao, NgaySua) VALUES (@p0, 'X', @p1, N'4/BC2', @p2, 1, 0, GETDATE(), GETDATE())",
                maBCII, csdt, DateTime.Today);
            Sql("UPDATE NguoiLX_HoSo SET MaBC2 = @p1, SoGiayCNTN = N'TN-9' WHERE MaDK = @p0", maDK, maBCII);
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                var uc = ct.Mo<UserControl>("btnQuanLyBaoCao2", "btnQuanLyBC2");
                O<TextBox>(uc, "txtMaBCII").Text = maBCII;
                ct.Bam(uc, "btnTimKiem");
                O<TextBox>(uc, "txtThuMuc").Text = dir;
                ct.Bam(uc, "btnKetXuat");
                ct.KhongLoi();
            }
            string tep = Path.Combine(dir, so + "_" + csdt + "_BC2_" + maBCII + ".xml");
            Assert.True(XMLUtils.VerifyXmlFile(tep));
            Assert.Equal("4/BC2", BC2DAL.GetBaoCao2(tep).SoCVBC2);
            Assert.Equal("TN-9", Assert.Single(BC2DAL.GetListNguoiLX(tep)).HoSo.SoGiayCNTN);
            Assert.True(Convert.ToBoolean(Sql("SELECT TrangThai FROM BaoCaoII WHERE MaBCII = @p0", maBCII)));
        }

        /// <summary>
        /// "Cập nhật kết quả báo cáo 2": the department's BC2 result file sets on each file whether it
        /// was accepted and the exam session it is put in.
        /// </summary>
        [Fact]
        public void KetQuaBaoCao2_CapNhatKetQuaTuTepCuaSo()
        {
            string maKH = KhoaHoc("Khóa KQ2 " + csdt), maDK = HocVien(maKH, "Tạ Văn Nhận");
            string tep = Path.Combine(dir, "kqbc2.xml");
            BC2DAL.WriteXMLKetQuaBC2("kqbc2.xml", dir, new HeaderXML { MaGiaoDich = "3", MaDvGui = so, NgayGui = "2026-12-11", TongSoBanGhi = "1" },
                new List<XMLNguoiLXHoSo> { new XMLNguoiLXHoSo { MaDK = maDK, SoHoso = "00001", MaBC2 = "B2X", KetQuaBC2 = "1", KetQuaBC2GhiChu = "", MaKySH = "KS77", SoBaoDanh = "021",
                    LanSH = "1", SoQDSH = "5/QĐ", NgayQDSH = "2026-12-09" } });
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                var uc = ct.Mo<UserControl>("btnKQBCSH", "btnCapNhatKQBC2");
                O<TextBox>(uc, "txtDuongDan").Text = tep;
                ct.Bam(uc, "btnDocTep");
                ct.Bam(uc, "btnCapNhat");
                ct.KhongLoi();
            }
            Assert.Equal("KS77|021", Sql("SELECT MaKySH + '|' + SoBD FROM NguoiLX_HoSo WHERE MaDK = @p0 AND KetQuaBC2 = 1", maDK));
        }
        #endregion

        #region A centre with a five-character code; graduation entries
        /// <summary>
        /// At a centre whose code (MA_CSDT) has five characters, the teacher and the vehicle saved on their
        /// screens are listed.
        /// </summary>
        [Fact]
        public void QuanLyGiaoVienVaXeTap_MaCoSoNamKyTu_LietKe()
        {
            ThamSo("MA_CSDT", Ma(5));
            string maGV = "G" + Ma(7), bienSo = "51C" + Ma(5);
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                var gv = ct.Mo<UserControl>("btnQuanLyCSDT", "btnGiaoVien");
                O<TextBox>(gv, "txtMaGV").Text = maGV;
                O<TextBox>(gv, "txtTenGV").Text = "Hà";
                O<TextBox>(gv, "txtSoCMT").Text = "079188000124";
                O<TextBox>(gv, "txtHangGPLX").Text = "C";
                ct.Bam(gv, "btnLuu");
                Assert.Equal(maGV, Assert.Single(O<DataGridView>(gv, "grdGiaoVien").Rows.Cast<DataGridViewRow>()).Cells["MaGV"].Value);
                var xe = ct.Mo<UserControl>("btnQuanLyCSDT", "btnXeTap");
                O<TextBox>(xe, "txtBienSoXe").Text = bienSo;
                ct.Bam(xe, "btnLuu");
                Assert.Equal(bienSo, Assert.Single(O<DataGridView>(xe, "grdXeTap").Rows.Cast<DataGridViewRow>()).Cells["BienSoXe"].Value);
                ct.KhongLoi();
            }
        }

        /// <summary>
        /// "Cập nhật kết quả tốt nghiệp": the form opens on the first trainee found, and B2 trainees whose
        /// vocational certificate it saved are then found as "Đã cập nhật".
        /// </summary>
        [Fact]
        public void CapNhatKetQuaTotNghiep_MoHocVienDauVaTimThayDaCapNhat()
        {
            string maKH = KhoaHoc("Khóa CCN " + csdt), dau = null;
            HocVien(maKH, "Đỗ Văn An");
            HocVien(maKH, "Đỗ Văn Bình");
            using (var ct = new ChuongTrinh(NguoiDung()))
            {
                var uc = ct.Mo<UserControl>("btnQuanLyHocSinh");
                O<TextBox>(uc, "txtMaKH").Text = maKH;
                ct.Bam(uc, "btnTimKiem");
                ct.KhiMo = f =>
                {
                    dau = O<TextBox>(f, "txtHoVaTen").Text;
                    for (int i = 0; i < 2; i++)
                    {
                        O<NORLELIO.GPLX.Controls.DateTimePickerEx>(f, "dtpNgayVaoSoCCN").Value = O<NORLELIO.GPLX.Controls.DateTimePickerEx>(f, "dtpNCCCN").Value = DateTime.Today;
                        O<TextBox>(f, "txtSoSoCCN").Text = "S-02";
                        O<TextBox>(f, "txtSoCCN").Text = "CN";
                        O<Button>(f, "btnLuu").PerformClick();
                    }
                };
                ct.Bam(uc, "btnCapNhat");
                O<ComboBox>(uc, "cboTotNghiep").SelectedIndex = 1;
                ct.Bam(uc, "btnTimKiem");
                Assert.Equal(2, O<DataGridView>(uc, "grdHocVien").Rows.Count);
                ct.KhongLoi();
            }
            Assert.Equal("Đỗ Văn An", dau);
        }
        #endregion
    }
}
