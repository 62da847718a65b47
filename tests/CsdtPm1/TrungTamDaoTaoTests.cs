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
            // nv_pm1's group holds the functions of the menu buttons pressed (their Tags); the menus hide the others
            Sql("IF NOT EXISTS (SELECT 1 FROM QTHT_NSD_NhomNSD WHERE IdUser = 'nv_pm1' AND IdGroup = 'NHOM_PM1') INSERT INTO QTHT_NSD_NhomNSD (IdUser, IdGroup) VALUES ('nv_pm1', 'NHOM_PM1')");
            foreach (string cn in new[] { "0103", "040101", "040103" })
                Sql("IF NOT EXISTS (SELECT 1 FROM QTHT_NhomCN WHERE IdGroup = 'NHOM_PM1' AND IdFunction = @p0) INSERT INTO QTHT_NhomCN (IdGroup, IdFunction) VALUES ('NHOM_PM1', @p0)", cn);
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_LoaiHSo WHERE MaLoaiHs = 1) INSERT INTO DM_LoaiHSo (MaLoaiHs, TenLoaiHs, TrangThai, Nhom, NguoiTao, NguoiSua, NgayTao, NgaySua) VALUES (1, N'Cấp mới GPLX', 1, '1', 'ADMIN', 'ADMIN', GETDATE(), GETDATE())");
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_HangGPLX WHERE MaHang = 'B2') INSERT INTO DM_HangGPLX (MaHang, TenHang, HanSuDung, TrangThai, NgayTao, NgaySua) VALUES ('B2', 'B2', 10, 1, GETDATE(), GETDATE())");
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_TrangThai WHERE MaTT = '01') INSERT INTO DM_TrangThai (MaTT, TenTT, TrangThai, NgayTao, NgaySua) VALUES ('01', N'Tiếp nhận hồ sơ', 1, GETDATE(), GETDATE())");
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_QuocTich WHERE Ma = 'VN') INSERT INTO DM_QuocTich (Ma, TenEN, TenVN, TrangThai, NgayTao, NgaySua) VALUES ('VN', 'Viet Nam', N'Việt Nam', 1, GETDATE(), GETDATE())");
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_DVHC WHERE MaDvhc = '79') INSERT INTO DM_DVHC (MaDvhc, MaDVQL, TenDvhc, TenNganGon, TenDayDu, LoaiDvhc, TrangThai, NgayTao, NgaySua) VALUES ('79', '00', N'TP Hồ Chí Minh', N'Hồ Chí Minh', N'TP Hồ Chí Minh', 'TI', 1, GETDATE(), GETDATE())");
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_DVHC WHERE MaDvhc = '760') INSERT INTO DM_DVHC (MaDvhc, MaDVQL, TenDvhc, TenNganGon, TenDayDu, LoaiDvhc, TrangThai, NgayTao, NgaySua) VALUES ('760', '79', N'Quận 1', N'Quận 1', N'Quận 1, TP Hồ Chí Minh', 'QU', 1, GETDATE(), GETDATE())");
        }

        /// <summary>
        /// A course added through KhoaHocBO (as the centre's training screen adds it) is listed by its
        /// search and offered by the course intake that PM1 opens ("Thu nhận Hồ sơ", "Thêm mới Hồ sơ":
        /// frmThuNhanHS); a learner saved there in that course is listed with the course, found by the
        /// search screen and in the course's learner list of the CSDT context.
        /// </summary>
        [Fact]
        public void KhoaHocVaHocVien_ThemQuaManHinh_DuocLietKe()
        {
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_HangDT WHERE MaHangDT = 'B2') INSERT INTO DM_HangDT (MaHangDT, TenHangDT, HangGPLX, TuoiHV, ThamNien, KmLXAT, TrangThai, NgayTao, NgaySua) VALUES ('B2', N'Hạng B2', 'B2', 18, 0, 0, 1, GETDATE(), GETDATE())");
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_GiayTo WHERE MaGT = 1) INSERT INTO DM_GiayTo (MaGT, TenGT, TrangThai) VALUES (1, N'Giấy khám sức khỏe', 1)");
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
            List<string> khoaHocs = null, hocViens = null, thay = null;
            var captions = new List<string>();
            Exception loi = null;
            bool daLam = false;
            using (var main = new GPLX.Start.frmMain(new LORMETEC.GPLX.DAL.QTHT.DTO.UserDto { UserName = "nv_pm1" }))
            using (var closer = new Timer { Interval = 100 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.GetType().Name.Contains("MessageBox"))
                        {
                            captions.Add(f.Text + ": " + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                            f.Close();
                        }
                        else if (f is NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.frmThuNhanHS && !daLam)
                        {
                            // the dialog the menu opened: one learner into the course, then closed
                            daLam = true;
                            // run from the dialog's message loop, not inside this tick, so that the
                            // timer keeps closing the message boxes the save shows
                            f.BeginInvoke((Action)(() =>
                            {
                                try
                                {
                                    var cboKH = Get<ComboBox>(f, "cboKhoaHoc");
                                    khoaHocs = ((System.Data.DataTable)cboKH.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => (string)r["MaKH"]).ToList();
                                    cboKH.SelectedValue = maKH;
                                    Get<NumericUpDown>(f, "ntxtSoHoSo").Value = 3;
                                    Get<TextBox>(f, "txtHoVaTen").Text = "Lê Văn Cường";
                                    // the key let go in the name box: the box raises its KeyUp
                                    typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic)
                                        .Invoke(Get<TextBox>(f, "txtHoVaTen"), new object[] { new KeyEventArgs(Keys.G) });
                                    Get<NORLELIO.GPLX.Controls.DateTimePickerEx>(f, "dtpNgaySinh").Value = new DateTime(1998, 7, 20);
                                    Get<ComboBox>(f, "cboQuocTich").SelectedValue = "VN";
                                    Get<TextBox>(f, "txtCMT").Text = cmt;
                                    foreach (string o in new[] { "atxtTT_HC", "atxtCT_HC" })
                                    {
                                        var a = Get<NORLELIO.GPLX.Controls.AutoCompleteTextBox>(f, o);
                                        var quan = ((IEnumerable<NORLELIO.GPLX.DAL.CSDT.LINQDATA.DM_DVHC>)a.DataSource).Single(x => x.MaDvhc == "760");
                                        a.Value = quan;
                                        a.Text = quan.TenDayDu;
                                    }
                                    Get<TextBox>(f, "txtTT_ChiTiet").Text = "5 Lê Lợi";
                                    Get<TextBox>(f, "txtCT_ChiTiet").Text = "5 Lê Lợi";
                                    Get<ComboBox>(f, "cboInGplx").SelectedIndex = 1;
                                    Get<NORLELIO.GPLX.Controls.DataGridViewStyle>(f, "dgvsGiayTo").Rows[0].Cells[0].Value = true;
                                    Click(f, "btnLuu");
                                    hocViens = Get<DataGridView>(f, "dgvsDSHocVien").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["HoVaTen"].Value)).ToList();
                                }
                                catch (Exception ex) { loi = ex; }
                                f.Close();
                            }));
                        }
                    }
                };
                closer.Start();
                main.Show();
                Control pnFunction = main.Controls.Find("pnFunction", true)[0];
                var pm1 = new NORLELIO.GPLX.CSDT.PM1.ucMenuPM1();
                pnFunction.Controls.Add(pm1);
                Click(pm1, "btnThuNhanHS");
                var menu = Assert.IsType<NORLELIO.GPLX.CSDT.ucMenuThuNhanHS>(Assert.Single(pnFunction.Controls.Cast<Control>()));
                Click(menu, "button2");

                Click(menu, "btnTimKiemSo");
                var tk = Screen<ucTimKiemHS>(main);
                Get<TextBox>(tk, "txtSoCM_HC").Text = cmt;
                Get<ComboBox>(tk, "cboNguoinhanHoso").SelectedValue = "";
                Get<ComboBox>(tk, "cboTTThuNhan").SelectedValue = "01";
                Click(tk, "TimKiemHS");
                thay = Get<DataGridView>(tk, "dgvsHoSo").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["MaDK"].Value)).ToList();
            }

            Assert.Null(loi);
            Assert.Contains(maKH, khoaHocs);
            Assert.DoesNotContain(captions, c => c.Contains("Exception") || c.StartsWith("Lỗi:"));
            Assert.Equal(new[] { "Lê Văn Cường" }, hocViens);
            var lop = NguoiLX_HoSoBO.Search(new NguoiLX_HoSoEntity(), new NguoiLXEntity(), new KhoaHocEntity { MaKH = maKH }, 10, 1);
            string maDK = Assert.Single(lop).MaDK;
            Assert.Equal(tenKH, lop[0].TenKH);
            Assert.Equal(new[] { maDK }, thay);
        }

        /// <summary>Presses the screen's button of that name, as the user does.</summary>
        private static void Click(Control owner, string field)
        {
            Get<Button>(owner, field).PerformClick();
            Application.DoEvents();
        }

        private static T Screen<T>(Form main) where T : Control
        {
            var tabs = (NORLELIO.GPLX.Controls.TabView.TabView)main.Controls.Find("tabViewMain", true)[0];
            return tabs.Controls.Cast<Control>().SelectMany(i => i.Controls.Cast<Control>()).OfType<T>().Last();
        }

        private static TC Get<TC>(Control uc, string name) where TC : Control
        {
            // the form's own field of that name (frmThuNhanHS's designer names none of its controls)
            FieldInfo f = uc.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return f != null ? (TC)f.GetValue(uc) : (TC)uc.Controls.Find(name, true)[0];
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
