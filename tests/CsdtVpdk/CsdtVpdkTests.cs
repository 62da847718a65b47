using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.CSDT.PM4.Vpdk;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using Xunit;
using static GPLX.Tests.Infrastructure.UserActions;

namespace GPLX.Tests.CsdtVpdk
{
    /// <summary>
    /// 013's registration-office screens (PM4.Vpdk, and VER30's intake dialog) against the SQL Server stand-in
    /// (database GPLX_VPDK): the menu opening them, a renewal dossier saved through frmThuNhanHSSo's own
    /// "Lưu thông tin" and found again by ucTimKiemHS, the VER30 dialogs (save; "Xem - Sửa"; the Hà Nội one opening),
    /// the delete that the search offers only for the statuses it checks, and the Excel list of the search.
    /// </summary>
    [Collection("SqlServer")]
    public class CsdtVpdkTests
    {
        private const string MaVpdk = "79003";
        private readonly SqlServerFixture db;

        public CsdtVpdkTests(SqlServerFixture db)
        {
            this.db = db;
            Activator.CreateInstance(typeof(NORLELIO.GPLX.BO.ServiceSyncPm42Pm5.TraCuuGPLXSo));
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_VPDK");
            DatThamSo("MA_VPDK", MaVpdk);
            DatThamSo("MA_SO_GTVT", "79");
            DatThamSo("MA_CSDT", "79001");
            DatThamSo("URL_TRACUU_JALTAVO", "");
            // the signed-in clerk, whom the search offers as the receiving clerk
            Sql("DELETE FROM QTHT_NguoiDung WHERE UserName = 'tester'; INSERT INTO QTHT_NguoiDung (UserName, Password, HoTen, TrangThai) VALUES ('tester', 'x', N'Cán bộ thu nhận', 'Y')");
            Sql("DELETE FROM DM_HangGPLX; DELETE FROM DM_QuocTich; DELETE FROM DM_LoaiHSo; DELETE FROM DM_LoaiHSo_GiayTo; DELETE FROM DM_TrangThai");
            Sql("INSERT INTO DM_HangGPLX (MaHang, TenHang, HanSuDung, GhiChu, TrangThai, NgayTao, NgaySua) VALUES ('B2', N'Hạng B2', 10, 'B1,B2', 1, GETDATE(), GETDATE()), ('C', N'Hạng C', 5, 'B1,B2,C', 1, GETDATE(), GETDATE())");
            Sql("INSERT INTO DM_QuocTich (Ma, TenVN, TenEN, TrangThai, NgayTao, NgaySua) VALUES ('VNM', N'Việt Nam', 'Viet Nam', 1, GETDATE(), GETDATE())");
            Sql("INSERT INTO DM_LoaiHSo (MaLoaiHs, TenLoaiHs, TrangThai, Nhom, NgayTao, NgaySua) VALUES (4, N'Cấp đổi GPLX', 1, '1', GETDATE(), GETDATE())");
            Sql("INSERT INTO DM_LoaiHSo_GiayTo (MaLoaiHS, MaHangGPLX, MaGT, TenGT, TrangThai, NgayTao, NgaySua) VALUES (4, 'B2', 1, N'Giấy khám sức khỏe', 1, GETDATE(), GETDATE())");
            Sql("INSERT INTO DM_TrangThai (MaTT, TenTT, TrangThai, NgayTao, NgaySua) VALUES ('01', N'Tiếp nhận', 1, GETDATE(), GETDATE()), ('03', N'Đã thu nhận ảnh', 1, GETDATE(), GETDATE()), ('04', N'Đã gửi Sở', 1, GETDATE(), GETDATE())");
            Sql("DELETE FROM DM_DVHC WHERE MaDvhc = '26734'; INSERT INTO DM_DVHC (MaDvhc, MaDVQL, MaDV, TenDVHC, TenNganGon, TenDayDu) VALUES ('26734', '760', '79760', N'Phường Bến Nghé', N'P. Bến Nghé', N'Phường Bến Nghé, Quận 1, TP Hồ Chí Minh')");
        }

        [Fact]
        public void HoSoCapDoi_LuuQuaFormThuNhan_TimThayQuaTimKiem()
        {
            string hoTen = "Nguyễn Văn " + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            List<string> thongBao = DongThongBao(delegate
            {
                using (Form main = MainWindow())
                {
                    frmThuNhanHSSo frm = new frmThuNhanHSSo("tester");
                    frm.Show(main);
                    Application.DoEvents();
                    Get<TextBox>(frm, "txtHoVaTen").Text = hoTen;
                    Get<TextBox>(frm, "txtHovatenIn").Text = hoTen;
                    Get<DateTimePickerEx>(frm, "dtpNgaySinh").SetDateTimeValue(new DateTime(1985, 3, 15));
                    Get<ComboBox>(frm, "cboGioiTinh").SelectedValue = "M";
                    Get<TextBox>(frm, "txtSoCM_HC").Text = "079085000123";
                    Get<DateTimePickerEx>(frm, "dtpNgayCapCMT").SetDateTimeValue(new DateTime(2015, 8, 10));
                    // the ward typed into the residence box: its suggestions come from the office's catalogue
                    AutoCompleteTextBox noiTT = Get<AutoCompleteTextBox>(frm, "atxMaNoiTT");
                    noiTT.Text = "Bến Nghé";
                    Raise(noiTT, "OnKeyUp", new KeyEventArgs(Keys.H));
                    DM_DVHCEntity xa = ((IEnumerable<DM_DVHCEntity>)noiTT.DataSource).Single();
                    Assert.Equal("79760", xa.MaDV);
                    foreach (string o in new[] { "atxMaNoiTT", "atxMaNoiCT", "atxNoiCapCMT" })
                    {
                        AutoCompleteTextBox a = Get<AutoCompleteTextBox>(frm, o);
                        a.Text = xa.TenDvhc;
                        a.Value = xa;
                    }
                    Get<TextBox>(frm, "txtNoiTT").Text = "12 Lê Lợi";
                    Get<TextBox>(frm, "txtNoiCT").Text = "12 Lê Lợi";
                    // the licence held: class B2, issued 2008
                    Click(frm, "btnGplxDacoThemMoi");
                    Get<TextBox>(frm, "txtSoGPLXHCarr").Text = "790123456789";
                    Get<ComboBox>(frm, "cboHangGPLXHCarr").SelectedValue = "B2";
                    Get<DateTimePickerEx>(frm, "dtpNgayCapGPLXHCarr").SetDateTimeValue(new DateTime(2008, 6, 1));
                    Get<DateTimePickerEx>(frm, "dtpNgayTrungTuyenGPLXHCarr").SetDateTimeValue(new DateTime(2008, 5, 20));
                    Get<DateTimePickerEx>(frm, "dtpNgayHetHanGPLXHCarr").SetDateTimeValue(new DateTime(2018, 6, 1));
                    Click(frm, "btnGplxDacoLuu");
                    Get<ComboBox>(frm, "cboLoaiHS").SelectedValue = 4;
                    Raise(Get<ComboBox>(frm, "cboLoaiHS"), "OnDropDownClosed", EventArgs.Empty);
                    Get<ComboBox>(frm, "cboHangGPLX").SelectedValue = "B2";
                    Get<TextBox>(frm, "txtNamCapDau").Text = "2008";
                    Get<ComboBox>(frm, "cboInGplx").SelectedIndex = 2;
                    Click(frm, "cmdLuuHS");
                    frm.Close();
                }
            });

            string loi = string.Join(" | ", thongBao.Where(t => !t.StartsWith("Thông báo:")));
            Assert.True(loi.Length == 0, loi);
            string maDK = (string)Sql("SELECT MaDK FROM NguoiLX WHERE HoVaTen = @p0", hoTen.ToUpper());
            Assert.NotNull(maDK);
            Assert.Equal("B2", Sql("SELECT HangGPLX FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK));
            Assert.Equal("790123456789", Sql("SELECT SoGplx FROM NguoiLX_GplxDaco WHERE MaDK = @p0", maDK));

            List<string> timThay = null;
            DongThongBao(delegate
            {
                using (Form main = MainWindow())
                {
                    ucTimKiemHS uc = MoTimKiem(main);
                    Get<TextBox>(uc, "txtHoVaTen").Text = hoTen;
                    Get<ComboBox>(uc, "cboNguoinhanHoso").SelectedValue = "";
                    Click(uc, "TimKiemHS");
                    timThay = Get<DataGridViewStyle>(uc, "dgvsHoSo").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["MaDK"].Value).ToList();
                }
            });
            Assert.Equal(new[] { maDK }, timThay);
        }

        /// <summary>
        /// ucMenuPM4Vpdk in the start's main window: every button it shows opens its screen, as a tab or a
        /// dialog. "Báo cáo thống kê" is left out: its screen (PM4.Reports.ucBaoCao) has nothing in the code
        /// to run on (README).
        /// </summary>
        [Fact]
        public void MenuVpdk_MoiNutMoManHinh()
        {
            var thongBao = new List<string>();
            Dictionary<string, string> moRa = GPLX.Tests.CsdtPm4.MenuPM4.BamMoiNut(db, "GPLX_VPDK", "tester", () => new NORLELIO.GPLX.CSDT.PM4.ucMenuPM4Vpdk(), thongBao, "btnTKBC");

            var mongDoi = new Dictionary<string, string>
            {
                ["btnTimkiemHosoCapdoi"] = "NORLELIO.GPLX.CSDT.PM4.Vpdk.ucTimKiemHS",
                ["btnTraGPLX"] = "NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX.ucCapTra",
                ["btnTraCuuThongTin"] = "NORLELIO.GPLX.CSDT.PM4.TraCuuThongTin.ucTraCuuThongTin",
                ["btnNhatkyTiepnhanHoso"] = "NORLELIO.GPLX.CSDT.PM4.DVCC3.frmDangKyOnline",
                ["btnThunhanHosoCapdoi"] = "NORLELIO.GPLX.CSDT.PM4.Vpdk.frmThuNhanHSSo",
                ["btnCauhinhThunhanAnh"] = "NORLELIO.GPLX.CSDT.PM2.frmCauHinh",
            };
            Assert.Equal(mongDoi.OrderBy(k => k.Key), moRa.OrderBy(k => k.Key));
            Assert.True(!thongBao.Any(c => c.Contains("Exception") || c.Contains("→ Lỗi:")), string.Join(" | ", thongBao));
            // the intake dialog at its designed client area, 1106x712 in the designer's font units (6x13) scaled to the font here
            Form thuNhan = GPLX.Tests.CsdtPm4.MenuPM4.HopThoai["btnThunhanHosoCapdoi"];
            Assert.Equal(new System.Drawing.Size((int)Math.Round(1106 * thuNhan.CurrentAutoScaleDimensions.Width / 6), (int)Math.Round(712 * thuNhan.CurrentAutoScaleDimensions.Height / 13)), thuNhan.ClientSize);
        }

        [Fact]
        public void HoSoCapSo_LuuQuaFormVer30()
        {
            string hoTen = "Phạm Văn " + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            List<string> thongBao = DongThongBao(delegate
            {
                using (Form main = MainWindow())
                {
                    Form frm = new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30.frmThuNhanHSSo("tester");
                    frm.Show(main);
                    Application.DoEvents();
                    Get<TextBox>(frm, "txtHoVaTen").Text = hoTen;
                    Get<TextBox>(frm, "txtHovatenIn").Text = hoTen;
                    Get<DateTimePickerEx>(frm, "dtpNgaySinh").SetDateTimeValue(new DateTime(1980, 1, 20));
                    Get<ComboBox>(frm, "cboGioiTinh").SelectedValue = "M";
                    Get<ComboBox>(frm, "cboQuocTich").SelectedValue = "VNM";
                    Get<TextBox>(frm, "txtSoCM_HC").Text = "079080000777";
                    DM_DVHCEntity xa = new DM_DVHCEntity { MaDV = "79760", MaDvhc = "26734", MaDVQL = "760", TenDvhc = "Phường Bến Nghé", TenNganGon = "P. Bến Nghé", TenDayDu = "Phường Bến Nghé, Quận 1" };
                    foreach (string o in new[] { "atxMaNoiTT", "atxMaNoiCT" })
                    {
                        AutoCompleteTextBox a = Get<AutoCompleteTextBox>(frm, o);
                        a.Text = xa.TenDvhc;
                        a.Value = xa;
                    }
                    Get<TextBox>(frm, "txtNoiTT").Text = "5 Hai Bà Trưng";
                    Get<TextBox>(frm, "txtNoiCT").Text = "5 Hai Bà Trưng";
                    Get<TextBox>(frm, "txtGplxDaCoSoGplx").Text = "790111222333";
                    Get<ComboBox>(frm, "cboGplxDaCoHangGplx").SelectedValue = "B2";
                    Get<DateTimePickerEx>(frm, "dtpGplxDaCoNgayCap").SetDateTimeValue(new DateTime(2005, 6, 1));
                    Get<DateTimePickerEx>(frm, "dtpGplxDaCoNgayTT").SetDateTimeValue(new DateTime(2005, 5, 20));
                    Get<DateTimePickerEx>(frm, "dtpGplxDaCoNgayHH").SetDateTimeValue(new DateTime(2015, 6, 1));
                    Click(frm, "btnGplxDaCoAddNew");
                    Get<ComboBox>(frm, "cboLoaiHS").SelectedValue = 4;
                    Raise(Get<ComboBox>(frm, "cboLoaiHS"), "OnDropDownClosed", EventArgs.Empty);
                    Get<ComboBox>(frm, "cboHangGPLX").SelectedValue = "B2";
                    Get<TextBox>(frm, "txtNamCapDau").Text = "2005";
                    Get<ComboBox>(frm, "cboInGplx").SelectedIndex = 2;
                    Click(frm, "cmdLuuHS");
                    frm.Close();
                }
            });

            string loi = string.Join(" | ", thongBao.Where(t => !t.StartsWith("Thông báo:")));
            Assert.True(loi.Length == 0, loi);
            string maDK = (string)Sql("SELECT MaDK FROM NguoiLX WHERE HoVaTen = @p0", hoTen);
            Assert.NotNull(maDK);
            Assert.Equal("B2", Sql("SELECT HangGPLX FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK));
        }

        [Fact]
        public void FormCapDoiHaNoi_MoKhongLoi()
        {
            int soLoaiHS = -1;
            List<string> thongBao = DongThongBao(delegate
            {
                using (Form main = MainWindow())
                {
                    Form frm = new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30.frmThunhanHosoCapdoi("tester");
                    frm.Show(main);
                    Application.DoEvents();
                    soLoaiHS = Get<ComboBox>(frm, "cboLoaiHS").Items.Count;
                    frm.Close();
                }
            });
            string loi = string.Join(" | ", thongBao);
            Assert.True(loi.Length == 0, loi);
            Assert.Equal(1, soLoaiHS);
        }

        /// <summary>
        /// "Xem - Sửa" in VER30's intake dialog on a dossier whose stored ward codes the catalogue no longer
        /// has: the address boxes stay empty and the rest of the dossier still loads.
        /// </summary>
        [Fact]
        public void FormVer30_XemSua_MaXaKhongConTrongDanhMuc_VanNapHoSo()
        {
            string maDK = HoSo("01");
            // the held licence as this dialog stores it, and ward codes the catalogue does not have
            Sql("UPDATE NguoiLX_HoSo SET SoGPLXDaCo = '790111222333', HangGPLXDaCo = 'B2', DonViCapGPLXDaCo = ' ', NoiCapGPLXDaCo = '', " +
                "NgayCapGPLXDaCo = '20050601', NgayTTGPLXDaCo = '20050520', NgayHHGPLXDaCo = '20150601', NamcapLandau = '2005' WHERE MaDK = @p0", maDK);
            Sql("UPDATE NguoiLX SET NoiTT_MaDVHC = '00000', NoiCT_MaDVHC = '00000' WHERE MaDK = @p0", maDK);
            string namCapDau = null;
            List<string> thongBao = DongThongBao(delegate
            {
                using (Form main = MainWindow())
                {
                    Form frm = new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30.frmThuNhanHSSo("tester");
                    frm.Show(main);
                    Application.DoEvents();
                    // the row picked in the dialog's list, as a click on it keeps it
                    frm.GetType().GetField("strMaDK", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, maDK);
                    frm.GetType().GetField("strSoHoSo", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, "00001");
                    Click(frm, "tbnEdit");
                    namCapDau = Get<TextBox>(frm, "txtNamCapDau").Text;
                    frm.Close();
                }
            });
            Assert.True(thongBao.Count == 0, string.Join(" | ", thongBao));
            Assert.Equal("2005", namCapDau);
        }

        [Theory]
        [InlineData("01", true)]
        [InlineData("04", false)]
        public void XoaHoSo_ChiChoPhepKhiTrangThaiDuocXoa(string trangThai, bool xoaDuoc)
        {
            string maDK = HoSo(trangThai);
            bool? choXoa = null;
            List<string> thongBao = DongThongBao(delegate
            {
                using (Form main = MainWindow())
                {
                    ucTimKiemHS uc = MoTimKiem(main);
                    Get<ComboBox>(uc, "cboTTThuNhan").SelectedValue = trangThai;
                    Get<ComboBox>(uc, "cboNguoinhanHoso").SelectedValue = "";
                    Raise(Get<ComboBox>(uc, "cboTTThuNhan"), "OnDropDownClosed", EventArgs.Empty);
                    ToolStripButton xoa = Get<ToolStripButton>(uc, "tbnDeletes");
                    choXoa = xoa.Enabled;
                    DataGridViewStyle grid = Get<DataGridViewStyle>(uc, "dgvsHoSo");
                    grid.ClearSelection();
                    foreach (DataGridViewRow r in grid.Rows)
                        r.Selected = (string)r.Cells["MaDK"].Value == maDK;
                    if (xoa.Enabled)
                        xoa.PerformClick();
                }
            });

            string loi = string.Join(" | ", thongBao.Where(t => !t.StartsWith("Thông báo:") && !t.StartsWith("Xác nhận")));
            Assert.True(loi.Length == 0, loi);
            Assert.Equal(xoaDuoc, choXoa);
            Assert.Equal(xoaDuoc ? 0L : 1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK)));
        }

        [Theory]
        [InlineData("19900101", "01/01/1990")]
        [InlineData("1990", "1990")] // a birth date known by its year only
        public void XuatExcel_DanhSachHoSoTimThay(string ngaySinh, string ngaySinhXuat)
        {
            string maDK = HoSo("01"), cmt = "0790" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Sql("UPDATE NguoiLX SET NgaySinh = @p1, SoCMT = @p2 WHERE MaDK = @p0", maDK, ngaySinh, cmt);
            System.Data.DataTable duLieu = null;
            List<string> thongBao = DongThongBao(delegate
            {
                using (Form main = MainWindow())
                {
                    ucTimKiemHS uc = MoTimKiem(main);
                    Get<TextBox>(uc, "txtSoCM_HC").Text = cmt;
                    Get<ComboBox>(uc, "cboNguoinhanHoso").SelectedValue = "";
                    using (Timer dong = new Timer { Interval = 300 })
                    {
                        dong.Tick += delegate
                        {
                            Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text == "Xuất danh sách hồ sơ tìm kiếm ra Excel");
                            if (f == null) return;
                            NORLELIO.GPLX.COMMON.xlsExportUC xls = f.Controls.OfType<NORLELIO.GPLX.COMMON.xlsExportUC>().Single();
                            duLieu = (System.Data.DataTable)typeof(NORLELIO.GPLX.COMMON.xlsExportUC).GetField("_duLieu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(xls);
                            f.Close();
                        };
                        dong.Start();
                        Click(uc, "btnExport2Excel");
                    }
                }
            });

            Sql("DELETE FROM NguoiLX_HoSo WHERE MaDK = @p0; DELETE FROM NguoiLX WHERE MaDK = @p0", maDK);
            string loi = string.Join(" | ", thongBao);
            Assert.True(loi.Length == 0, loi);
            Assert.Equal(ngaySinhXuat, duLieu.Rows.Cast<System.Data.DataRow>().Single(r => (string)r["Mã đăng ký"] == maDK)["Ngày sinh"]);
        }

        /// <summary>
        /// "Sửa" on a row chosen other than by a click (here the second of two): the intake dialog opens that
        /// dossier, with its own number.
        /// </summary>
        [Fact]
        public void SuaHoSo_MoDungHoSoDaChon()
        {
            string cmt = "0790" + Guid.NewGuid().ToString("N").Substring(0, 8), truoc = HoSo("01", "0"), chon = HoSo("01", "f", "00002");
            Sql("UPDATE NguoiLX SET SoCMT = @p0 WHERE MaDK IN (@p1, @p2); UPDATE NguoiLX_HoSo SET NamcapLandau = '2008' WHERE MaDK IN (@p1, @p2)", cmt, truoc, chon);
            string[] moRa = null;
            List<string> thongBao = DongThongBao(delegate
            {
                using (Form main = MainWindow())
                {
                    ucTimKiemHS uc = MoTimKiem(main);
                    Get<TextBox>(uc, "txtSoCM_HC").Text = cmt;
                    Get<ComboBox>(uc, "cboNguoinhanHoso").SelectedValue = "";
                    Click(uc, "TimKiemHS");
                    DataGridViewStyle grid = Get<DataGridViewStyle>(uc, "dgvsHoSo");
                    Assert.Equal(new[] { truoc, chon }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["MaDK"].Value));
                    grid.ClearSelection();
                    grid.Rows[1].Selected = true;
                    using (Timer dong = new Timer { Interval = 300 })
                    {
                        dong.Tick += delegate
                        {
                            frmThuNhanHSSo f = Application.OpenForms.OfType<frmThuNhanHSSo>().FirstOrDefault();
                            if (f == null) return;
                            moRa = new[] { Get<TextBox>(f, "txtMaDK").Text, Get<TextBox>(f, "txtSoHS").Text };
                            f.Close();
                        };
                        dong.Start();
                        Click(uc, "tbnEdit");
                    }
                }
            });

            string loi = string.Join(" | ", thongBao.Where(t => !t.StartsWith("Thông báo:")));
            Assert.True(loi.Length == 0, loi);
            Assert.Equal(new[] { chon, "00002" }, moRa);
        }

        /// <summary>
        /// "Thu nhận chữ ký" of an international dossier in each intake form (ucMenuPM4Vpdk's, ucMenuPM4's,
        /// ucMenuThuNhanHS's): the pad (stand-in) writes the signature into DUONGDAN_ANH_CHUKY's folder of the
        /// day, which the form makes, and the form shows it and keeps its path.
        /// </summary>
        [Theory]
        [InlineData(typeof(frmThuNhanHSSo))]
        [InlineData(typeof(NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.frmThuNhanHSSo))]
        [InlineData(typeof(NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30.frmThuNhanHSSo))]
        public void AnhChuKy_ThuNhanChoHoSoQuocTe_LuuVaHienThi(Type form)
        {
            string maDK = HoSo("01"), goc = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "gplx-chuky-" + Guid.NewGuid().ToString("N"));
            Sql("INSERT INTO NguoiLX_Hoso_Quocte (MaDK) VALUES (@p0)", maDK);
            DatThamSo("DUONGDAN_ANH_CHUKY", goc);
            System.Drawing.Image hienThi = null;
            ViettelSig.SigDialog.StandInSignature = new System.Drawing.Bitmap(40, 20);
            try
            {
                List<string> thongBao = DongThongBao(delegate
                {
                    using (Form main = MainWindow())
                    {
                        Form frm = (Form)Activator.CreateInstance(form, "tester");
                        frm.Show(main);
                        Application.DoEvents();
                        Get<TextBox>(frm, "txtMaDK").Text = maDK;
                        Get<RadioButton>(frm, "rdbQuocTe").Checked = true;
                        Click(frm, "btnThunhanAnhChukyNguoiLx");
                        hienThi = Get<PictureBox>(frm, "picAnhChuKy").Image;
                        frm.Close();
                    }
                });

                Assert.True(thongBao.Count == 0, string.Join(" | ", thongBao));
                string anh = (string)Sql("SELECT ANH_CHU_KY FROM NguoiLX_Hoso_Quocte WHERE MaDK = @p0", maDK);
                Assert.Equal(System.IO.Path.Combine(goc, DateTime.Today.ToString("yyyyMMdd"), maDK + ".jpg"), System.IO.Path.GetFullPath(anh));
                Assert.NotNull(hienThi);
            }
            finally
            {
                ViettelSig.SigDialog.StandInSignature = null;
                try { System.IO.Directory.Delete(goc, true); } catch (System.IO.IOException) { }
            }
        }

        #region helpers
        private string HoSo(string trangThai, string dau = "", string soHoSo = "00001")
        {
            string maDK = MaVpdk + dau + Guid.NewGuid().ToString("N").Substring(0, 12 - dau.Length);
            Sql("INSERT INTO NguoiLX (MaDK, DonViNhanHSo, HoDemNLX, TenNLX, HoVaTen, MaQuocTich, NgaySinh, NoiTT, NoiTT_MaDVHC, NoiTT_MaDVQL, " +
                "NoiCT, NoiCT_MaDVHC, NoiCT_MaDVQL, SoCMT, TrangThai, NgayTao, NgaySua, GioiTinh, HoVaTenIn) VALUES (@p0, @p1, N'Trần Thị', N'Mai', N'Trần Thị Mai', 'VNM', '19900101', " +
                "N'Quận 1', '26734', '760', N'Quận 1', '26734', '760', '079090000001', 1, GETDATE(), GETDATE(), 'F', N'Trần Thị Mai')", maDK, MaVpdk);
            Sql("INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaJaltaVo, MaDVNhanHSo, NgayNhanHSo, NguoiNhanHSo, MaLoaiHs, TT_XuLy, HangGPLX, NgayTao, NgaySua) " +
                "VALUES (@p0, @p4, '79', @p1, @p2, 'tester', 4, @p3, 'B2', GETDATE(), GETDATE())", maDK, MaVpdk, DateTime.Today, trangThai, soHoSo);
            return maDK;
        }

        private static Form MainWindow()
        {
            Form main = new Form();
            ToolStrip tsFooter = new ToolStrip { Name = "tsFooter" };
            tsFooter.Items.Add(new ToolStripLabel("tester") { Name = "tsplblDangNhap" });
            tsFooter.Items.Add(new ToolStripLabel(MaVpdk) { Name = "tslblMaDonVi" });
            main.Controls.Add(tsFooter);
            main.Show();
            return main;
        }

        /// <summary>The search screen as the menu opens it: a tab of the main window's TabView.</summary>
        private static ucTimKiemHS MoTimKiem(Form main)
        {
            TabView tabs = new TabView { Name = "tabViewMain", Dock = DockStyle.Fill };
            main.Controls.Add(tabs);
            ucTimKiemHS uc = new ucTimKiemHS();
            tabs.AddTab(new TabViewItem("Tìm kiếm hồ sơ cấp đổi", uc), true);
            Application.DoEvents();
            return uc;
        }

        private static T Get<T>(Control owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Runs the action answering each message box as it opens (Yes to a question) and keeps its caption.</summary>
        private static List<string> DongThongBao(Action action)
        {
            List<string> thongBao = new List<string>();
            using (Timer dong = new Timer { Interval = 100 })
            {
                dong.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        FieldInfo noiDung = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        thongBao.Add(f.Text + (noiDung == null ? "" : ": " + noiDung.GetValue(f)));
                        f.DialogResult = f.Text == "Xác nhận" ? DialogResult.Yes : DialogResult.OK;
                        f.Close();
                    }
                };
                dong.Start();
                action();
            }
            return thongBao;
        }

        private object Sql(string sql, params object[] values)
        {
            using (SqlConnection cn = new SqlConnection(db.ConnectionString("GPLX_VPDK")))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand(sql, cn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                object o = cmd.ExecuteScalar();
                return o == DBNull.Value ? null : o;
            }
        }

        private void DatThamSo(string tenTS, string giaTri)
        {
            Sql("DELETE FROM dbo.QTHT_ThamSoHT WHERE TenTS = @p0; INSERT INTO dbo.QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@p1, @p0, @p2, 1)",
                tenTS, Guid.NewGuid().ToString(), giaTri);
        }
        #endregion
    }
}
