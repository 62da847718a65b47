using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.CSDT.PM1.QLHocSinh;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace GPLX.Tests.CsdtPm1
{
    /// <summary>
    /// PM1 at a training centre: every context on the installation's one connection, the centre's
    /// database GPLX_CSDT in the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class TrungTamDaoTaoTests
    {
        private const string Db = "GPLX_CSDT";
        private const string MaCSDT = "79001";
        private readonly SqlServerFixture db;

        public TrungTamDaoTaoTests(SqlServerFixture db)
        {
            this.db = db;
            Activator.CreateInstance(typeof(NORLELIO.GPLX.CSDT.TracuuGplxSo.TraCuuGPLXSo));
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", Db);
            db.PointSetting("NORLELIO.GPLX.DAL.Properties.Settings.GPLX_VPDKConnectionString", Db);
            db.PointSetting("NORLELIO.GPLX.DAL.Properties.Settings.GPLX_CSDTConnectionString", Db);
            foreach (var ts in new[] { new[] { "MA_VPDK", MaCSDT }, new[] { "MA_SO_GTVT", "79" }, new[] { "MA_CSDT", MaCSDT }, new[] { "MA_DONVI_CAI_DAT", MaCSDT } })
            {
                Sql("DELETE FROM QTHT_ThamSoHT WHERE TenTS = @p0", ts[0]);
                Sql("INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, @p2, 1, GETDATE(), GETDATE())", Guid.NewGuid().ToString(), ts[0], ts[1]);
            }
            Sql("DELETE FROM QTHT_ThamSoHT WHERE TenTS = 'URL_TRACUU_JALTAVO'");
            Sql("IF NOT EXISTS (SELECT 1 FROM QTHT_NguoiDung WHERE UserName = 'nv_pm1') INSERT INTO QTHT_NguoiDung (UserName, Password, HoTen) VALUES ('nv_pm1', 'x', N'Nhân viên PM1')");
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_LoaiHSo WHERE MaLoaiHs = 1) INSERT INTO DM_LoaiHSo (MaLoaiHs, TenLoaiHs, TrangThai, Nhom, NguoiTao, NguoiSua, NgayTao, NgaySua) VALUES (1, N'Cấp mới GPLX', 1, '1', 'ADMIN', 'ADMIN', GETDATE(), GETDATE())");
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_LoaiHSo_GiayTo WHERE MaLoaiHS = 1) INSERT INTO DM_LoaiHSo_GiayTo (MaGT, MaLoaiHS, MaHangGPLX, TenGT, TrangThai) VALUES (1, 1, 'B2', N'Đơn đề nghị', 1)");
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_HangGPLX WHERE MaHang = 'B2') INSERT INTO DM_HangGPLX (MaHang, TenHang, HanSuDung, TrangThai, NgayTao, NgaySua) VALUES ('B2', 'B2', 10, 1, GETDATE(), GETDATE())");
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_TrangThai WHERE MaTT = '01') INSERT INTO DM_TrangThai (MaTT, TenTT, TrangThai, NgayTao, NgaySua) VALUES ('01', N'Tiếp nhận hồ sơ', 1, GETDATE(), GETDATE())");
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_QuocTich WHERE Ma = 'VN') INSERT INTO DM_QuocTich (Ma, TenEN, TenVN, TrangThai, NgayTao, NgaySua) VALUES ('VN', 'Viet Nam', N'Việt Nam', 1, GETDATE(), GETDATE())");
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_DVHC WHERE MaDvhc = '79') INSERT INTO DM_DVHC (MaDvhc, MaDVQL, TenDvhc, TenNganGon, LoaiDvhc, TrangThai, NgayTao, NgaySua) VALUES ('79', '00', N'TP Hồ Chí Minh', N'Hồ Chí Minh', 'TI', 1, GETDATE(), GETDATE())");
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_DVHC WHERE MaDvhc = '760') INSERT INTO DM_DVHC (MaDvhc, MaDVQL, TenDvhc, TenNganGon, LoaiDvhc, TrangThai, NgayTao, NgaySua) VALUES ('760', '79', N'Quận 1', N'Quận 1', 'QU', 1, GETDATE(), GETDATE())");
        }

        /// <summary>
        /// A course added through KhoaHocBO (as the centre's training screen adds it) is listed by its
        /// search and offered by the intake screen that PM1 opens ("Thu nhận Hồ sơ", "Thêm mới hồ sơ");
        /// a learner saved there in that course is found by the search screen and in the course's
        /// learner list, and his dossier's certificates written through ChungChiNgheBO read back.
        /// </summary>
        [Fact]
        public void KhoaHocVaHocVien_ThemQuaManHinh_DuocLietKe()
        {
            string tenKH = "Khóa B2 " + Guid.NewGuid().ToString("N").Substring(0, 6);
            DateTime now = DateTime.Now;
            string maKH = KhoaHocBO.InsertExRecord(new KhoaHocEntity
            {
                MaCSDT = MaCSDT, MaJaltaVo = "79", TenKH = tenKH, HangGPLX = "B2", HangDT = "B2",
                NgayKG = DateTime.Today.AddDays(-3), NgayBG = DateTime.Today.AddMonths(3), TongSoHV = 30,
                TrangThai = true, NguoiTao = "nv_pm1", NguoiSua = "nv_pm1", NgayTao = now, NgaySua = now
            });
            Assert.Equal(maKH, Assert.Single(KhoaHocBO.Search(new KhoaHocEntity { TenKH = tenKH }, 10, 1, -1, 1)).MaKH);

            string cmt = "1" + DateTime.Now.ToString("HHmmssfff");
            string maDK = null, soHS = null;
            List<string> khoaHocs = null, thay = null;
            var captions = new List<string>();
            using (var main = new GPLX.Start.frmMain(new LORMETEC.GPLX.DAL.QTHT.DTO.UserDto { UserName = "nv_pm1" }))
            using (var closer = new Timer { Interval = 100 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        captions.Add(f.Text + ": " + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        f.Close();
                    }
                };
                closer.Start();
                main.Show();
                Control pnFunction = main.Controls.Find("pnFunction", true)[0];
                var pm1 = new NORLELIO.GPLX.CSDT.PM1.ucMenuPM1();
                pnFunction.Controls.Add(pm1);
                Click(pm1, "btnThuNhanHS_Click");
                var menu = Assert.IsType<NORLELIO.GPLX.CSDT.ucMenuThuNhanHS>(Assert.Single(pnFunction.Controls.Cast<Control>()));

                Click(menu, "btnCapDoiCapLai_Click");
                var uc = Screen<ucThuNhanHSSo>(main);
                Get<TextBox>(uc, "txtHo").Text = "Lê Văn";
                Get<TextBox>(uc, "txtTen").Text = "Cường";
                Get<TextBox>(uc, "txtNgay").Text = "20";
                Get<TextBox>(uc, "txtThang").Text = "07";
                Get<TextBox>(uc, "txtNam").Text = "1998";
                Get<ComboBox>(uc, "cboQuocTich").SelectedValue = "VN";
                Get<ComboBox>(uc, "cboGioiTinh").SelectedValue = "M";
                Get<TextBox>(uc, "txtSoCM_HC").Text = cmt;
                Get<NORLELIO.GPLX.Controls.DateTimePickerEx>(uc, "dtpexNgayCap").SetDateTimeNullableValue(new DateTime(2016, 3, 1));
                foreach (string d in new[] { "TT", "CT" })
                {
                    Get<NORLELIO.GPLX.Controls.AutoCompleteTextBox>(uc, "atxtTinh_TP" + d).Value = new NORLELIO.GPLX.DAL.VPDK.Entities.DM_DVHCEntity { MaDvhc = "79", MaDVQL = "00", TenDvhc = "TP Hồ Chí Minh" };
                    Get<NORLELIO.GPLX.Controls.AutoCompleteTextBox>(uc, "atxtQuan_Huyen" + d).Value = new NORLELIO.GPLX.DAL.VPDK.Entities.DM_DVHCEntity { MaDvhc = "760", MaDVQL = "79", TenDvhc = "Quận 1" };
                    Get<TextBox>(uc, "txtDiaChi" + d).Text = "5 Lê Lợi";
                }
                Get<NORLELIO.GPLX.Controls.DateTimePickerEx>(uc, "dtpNgayNhanHS").SetDateTimeNullableValue(DateTime.Today);
                Get<ComboBox>(uc, "cboLoaiHS").SelectedValue = 1;
                Call(uc, "cboLoaiHS_DropDownClosed");
                Get<ComboBox>(uc, "cboHangGPLX").SelectedValue = "B2";
                Call(uc, "cboHangGPLX_DropDownClosed");
                var cboKH = Get<ComboBox>(uc, "cboMaKhoaHoc");
                string dbg = "loai=" + Get<ComboBox>(uc, "cboLoaiHS").SelectedValue + " hang=" + Get<ComboBox>(uc, "cboHangGPLX").SelectedValue + " ngay=" + Get<NORLELIO.GPLX.Controls.DateTimePickerEx>(uc, "dtpNgayNhanHS").GetDateTimeNullableValue();
                try { dbg += " n=" + NORLELIO.GPLX.BO.VPDK.KhoaHocBO.SearchMaKH(new NORLELIO.GPLX.DAL.VPDK.Entities.KhoaHocEntity { HangGPLX = "B2", NgayKG = DateTime.Today }).Count; } catch (Exception ex) { dbg += ex.ToString(); }
                captions.Add(dbg);
                khoaHocs = cboKH.Items.Cast<object>().Select(i => Convert.ToString(cboKH.GetType().GetMethod("GetItemText").Invoke(cboKH, new[] { i }))).ToList();
                cboKH.SelectedValue = maKH;
                Call(uc, "cmdLuuHS_Click");
                maDK = Get<TextBox>(uc, "txtMaDK").Text;
                foreach (string ep in new[] { "errNull_HV", "errNull_HS" })
                    foreach (string c in new[] { "txtHo", "txtTen", "txtNam", "txtSoCM_HC", "cboLoaiHS", "cboHangGPLX", "dtpNgayNhanHS", "txtDiaChiTT", "txtDiaChiCT", "atxtTinh_TPTT", "atxtQuan_HuyenTT", "cboMaKhoaHoc", "dtpexNgayCap" })
                        captions.Add(ep + " " + c + ": " + ((ErrorProvider)uc.GetType().GetField(ep, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(uc)).GetError(Get<Control>(uc, c)));
                soHS = Get<TextBox>(uc, "txtSoHS").Text;

                Click(menu, "btnTimKiemSo_Click");
                var tk = Screen<ucTimKiemHS>(main);
                Get<TextBox>(tk, "txtSoCM_HC").Text = cmt;
                Get<ComboBox>(tk, "cboNguoinhanHoso").SelectedValue = "";
                Get<ComboBox>(tk, "cboTTThuNhan").SelectedValue = "01";
                Call(tk, "TimKiemHS_Click");
                thay = Get<DataGridView>(tk, "dgvsHoSo").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["MaDK"].Value)).ToList();
            }

            Assert.True(khoaHocs.Contains(maKH), maKH + " in [" + string.Join(";", khoaHocs) + "] " + string.Join(";", captions));
            Assert.DoesNotContain(captions, c => c.Contains("Exception"));
            Assert.False(string.IsNullOrEmpty(maDK), string.Join(" | ", captions));
            Assert.Equal(new[] { maDK }, thay);
            var lop = NguoiLX_HoSoBO.Search(new NguoiLX_HoSoEntity(), new NguoiLXEntity(), new KhoaHocEntity { MaKH = maKH }, 10, 1);
            Assert.Equal(maDK, Assert.Single(lop).MaDK);
            Assert.Equal(tenKH, lop[0].TenKH);

            // Graduation and vocational certificates of the learner (the CCN dialog's two saves).
            Assert.True(ChungChiNgheBO.UpdateCNTN(new ChungChiNgheEntity { MaDK = maDK, SoHoSo = soHS, SoCNTN = "TN-0007", SoQuyetDinhTN = "12/QĐ", NgayQuyetDinh = DateTime.Today }));
            Assert.True(ChungChiNgheBO.UpdateCCN(new ChungChiNgheEntity { MaDK = maDK, SoHoSo = soHS, SoCCN = "CCN-0007", XeploaiTotNghiep = "Giỏi", NgayCapCCN = DateTime.Today }));
            var ccn = ChungChiNgheBO.GetCCN(maDK, soHS);
            Assert.Equal("Lê Văn Cường", ccn.HoVaTen);
            Assert.Equal("20/07/1998", ccn.NgaySinh);
            Assert.Equal("TN-0007", ccn.SoGiayCNTN);
            Assert.Equal("CCN-0007", ccn.SoCCN);
            Assert.Equal(DateTime.Today.AddDays(-3), ccn.NgayKG);
            Assert.Equal(new[] { maDK }, NguoiLX_HoSoBO.SearchTN(maKH, "", "", "", "", "1", 10, 1).Select(h => h.MaDK));
        }

        /// <summary>
        /// Report 2 of a course: its learners not yet in a report go into it (NguoiLXDAL.TongHopBC2) and the
        /// report's list shows them with their course; a learner already in report 1 is left out of the
        /// "not yet in report 1" list.
        /// </summary>
        [Fact]
        public void BaoCao_HocVienKhoaHocVaoBaoCao2_BaoCao1LocTheoLoai()
        {
            DateTime now = DateTime.Now;
            string tenKH = "Khóa C " + Guid.NewGuid().ToString("N").Substring(0, 6);
            string maKH = KhoaHocBO.InsertExRecord(new KhoaHocEntity
            {
                MaCSDT = MaCSDT, MaJaltaVo = "79", TenKH = tenKH, HangGPLX = "C", HangDT = "C", NgayKG = DateTime.Today,
                TrangThai = true, NguoiTao = "nv", NguoiSua = "nv", NgayTao = now, NgaySua = now
            });
            var hoSo = new List<string>();
            foreach (string ten in new[] { "Một", "Hai" })
            {
                string maDK = NguoiLXBO.InsertRecord2(new NguoiLXEntity
                {
                    DonViNhanHSo = MaCSDT, HoDemNLX = "Đinh Văn", TenNLX = ten, HoVaTen = "Đinh Văn " + ten, MaQuocTich = "VN",
                    NgaySinh = "19970101", NoiTT = "5 Lê Lợi", NoiTT_MaDVHC = "760", NoiTT_MaDVQL = "79", NoiCT = "5 Lê Lợi",
                    NoiCT_MaDVHC = "760", NoiCT_MaDVQL = "79", SoCMT = "2" + Guid.NewGuid().ToString("N").Substring(0, 11),
                    GioiTinh = 'M', HoVaTenIn = "DINH VAN", TrangThai = true, NguoiTao = "nv", NguoiSua = "nv", NgayTao = now, NgaySua = now
                });
                NguoiLX_HoSoBO.InsertRecord2(new NguoiLX_HoSoEntity
                {
                    MaDK = maDK, MaCSDT = MaCSDT, MaJaltaVo = "79", MaDVNhanHSo = MaCSDT, NgayNhanHSo = DateTime.Today, MaLoaiHs = 1,
                    TT_XuLy = "01", HangGPLX = "C", HangDaoTao = "C", MaKhoaHoc = maKH, SoGiayCNTN = "TN-" + ten,
                    TrangThai = true, NguoiTao = "nv", NguoiSua = "nv", NgayTao = now, NgaySua = now
                });
                hoSo.Add(maDK);
            }
            Assert.True(BaoCaoIBO.UpdateKQ(hoSo[0], "00001", "BC1-" + maKH, true, true, true, ""));
            Assert.Equal(new[] { hoSo[1] }, BaoCaoIBO.SearchDSHS(maKH, 10, 1, 1).Select(h => h.MaDK));
            Assert.Equal(2, BaoCaoIBO.SearchDSHS(maKH, 10, 1, 0).Count);

            string maBC2 = "B2" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(new NORLELIO.GPLX.DAL.CSDT.NguoiLXDAL().TongHopBC2(maKH, maBC2));
            var ds = BaoCaoIIBO.DanhSachHSBC2(maBC2);
            Assert.Equal(hoSo.OrderBy(x => x), ds.Select(h => h.MaDK).OrderBy(x => x));
            Assert.All(ds, h => Assert.Equal(tenKH, h.TenKhoaHoc));
            Assert.Contains(ds, h => h.CCTN == "TN-Hai" && h.NgaySinh == "01/01/1997");
        }

        private static void Click(Control menu, string handler)
        {
            menu.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { menu, EventArgs.Empty });
            Application.DoEvents();
        }

        private static void Call(Control uc, string handler)
        {
            uc.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(uc, new object[] { uc, EventArgs.Empty });
        }

        private static T Screen<T>(Form main) where T : Control
        {
            var tabs = (NORLELIO.GPLX.Controls.TabView.TabView)main.Controls.Find("tabViewMain", true)[0];
            return tabs.Controls.Cast<Control>().SelectMany(i => i.Controls.Cast<Control>()).OfType<T>().Last();
        }

        private static TC Get<TC>(Control uc, string name) where TC : Control
        {
            return (TC)uc.Controls.Find(name, true)[0];
        }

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
    }
}
