using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.JALTAVO;
using Xunit;

namespace GPLX.Tests.JaltavoIn
{
    /// <summary>
    /// PM6 screens of 018 that ucMenuPM6 and its report submenu open, driven through their own buttons against
    /// the SQL Server stand-in (GPLX_JALTAVO).
    /// </summary>
    [Collection("SqlServer")]
    public class ManHinhInTests
    {
        private readonly SqlServerFixture db;

        public ManHinhInTests(SqlServerFixture db)
        {
            this.db = db;
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_JALTAVO");
        }

        private object Sql(string sql, params object[] values)
        {
            using (var c = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
            using (SqlCommand cmd = c.CreateCommand())
            {
                c.Open();
                cmd.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                return cmd.ExecuteScalar();
            }
        }

        private static string Ma(int n)
        {
            return Guid.NewGuid().ToString("N").Substring(0, n).ToUpperInvariant();
        }

        private void DatThamSo(string tenTS, string giaTri)
        {
            Sql("DELETE FROM dbo.QTHT_ThamSoHT WHERE TenTS = @p0; INSERT INTO dbo.QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@p1, @p0, @p2, 1)",
                tenTS, Guid.NewGuid().ToString(), giaTri);
        }

        private void ThemDonVi(string maDV, string maDVQL, string tenDV)
        {
            Sql("DELETE FROM DM_DonViGTVT WHERE MaDV = @p0; INSERT INTO DM_DonViGTVT (MaDV, MaDVQL, LoaiDV, TenDV, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, '02', @p2, 1, GETDATE(), GETDATE())", maDV, maDVQL, tenDV);
        }

        /// <summary>
        /// "Phân quyền in GPLX" from the screen: with the Sở "01" and its units, the users are listed; a user chosen, the car
        /// column of a unit ticked and "Lưu" gives that user the nine car classes of the unit.
        /// </summary>
        [Fact]
        public void PhanQuyenIn_ChonNguoiDungTichOToVaLuu()
        {
            DatThamSo("MA_SO_GTVT", "01");
            ThemDonVi("01", "00", "Sở GTVT Hà Nội");
            string maDV = "01" + Ma(4);
            ThemDonVi(maDV, "01", "Phòng QLPT " + maDV);
            string user = "in" + Ma(6).ToLowerInvariant(), khac = "in" + Ma(6).ToLowerInvariant();
            foreach (string u in new[] { user, khac })
                Sql("INSERT INTO QTHT_NguoiDung (UserName, Password, HoTen, TrangThai) VALUES (@p0, 'x', @p0, '1')", u);

            var mh = new ManHinh<ucPhanQuyenInGPLX3>(() => new ucPhanQuyenInGPLX3());
            mh.Run(() =>
            {
                var users = mh.Get<DataGridView>("dataGridViewVistaUser");
                DataGridViewRow r = users.Rows.Cast<DataGridViewRow>().Single(x => (string)x.Cells["grvUserName"].Value == user);
                users.CurrentCell = r.Cells[0];
                var dv = mh.Get<DataGridView>("dgvLstDonViGTVT");
                dv.Rows.Cast<DataGridViewRow>().Single(x => (string)x.Cells["grMaDV"].Value == maDV).Cells[4].Value = true;
                mh.Get<ToolStripButton>("saveToolStripButton").PerformClick();
            });
            Assert.True(mh.ThongBao.Count == 0, string.Join("\n", mh.ThongBao));
            Assert.Equal(9, Convert.ToInt32(Sql("SELECT COUNT(*) FROM QuyenInGPLX WHERE UserName = @p0 AND MaDonViGTVT = @p1 AND HangGPLX NOT LIKE 'A%'", user, maDV)));
            Assert.Equal(9, Convert.ToInt32(Sql("SELECT COUNT(*) FROM QuyenInGPLX WHERE UserName = @p0", user)));
        }

        /// <summary>
        /// ucMenuPM6 in the main window of a Sở "01" user holding its functions: each visible button opens its
        /// screen as a tab ("Phân quyền in GPLX" shown for "01"), "Báo cáo" puts ucBaoCao in the function panel,
        /// and each of that submenu's buttons opens its report screen.
        /// </summary>
        [Fact]
        public void MenuPM6VaBaoCao_MoiNutMoManHinh()
        {
            DatThamSo("MA_SO_GTVT", "01");
            ThemDonVi("01", "00", "Sở GTVT Hà Nội");
            string user = "u" + Ma(8), nhom = "N" + Ma(8);
            Sql("INSERT INTO QTHT_NSD_NhomNSD (IdUser, IdGroup) VALUES (@p0, @p1)", user, nhom);
            foreach (string cn in new[] { "06", "0601", "0602", "0603", "0604", "0605", "0606", "0607", "0608", "060401", "060402", "060403" })
                Sql("INSERT INTO QTHT_NhomCN (IdGroup, IdFunction) VALUES (@p0, @p1)", nhom, cn);
            var tabView = new NORLELIO.GPLX.Controls.TabView.TabView { Name = "tabViewMain", Dock = DockStyle.Fill };
            var pnFunction = new Panel { Name = "pnFunction", Dock = DockStyle.Left, Width = 260 };
            var pm6 = new ManHinh<NORLELIO.GPLX.JALTAVO.PM6.ucMenuPM6>(() => new NORLELIO.GPLX.JALTAVO.PM6.ucMenuPM6(), tabView, pnFunction) { User = user };
            string[] manHinh = null;
            pm6.Run(() =>
            {
                List<Button> nut = pm6.Control.Controls.OfType<Button>().Where(b => b.Visible).Reverse().ToList();
                Assert.Equal(8, nut.Count);
                foreach (Button b in nut)
                    b.PerformClick();
                Application.DoEvents();
                Control baoCao = pnFunction.Controls.Cast<Control>().Single();
                Assert.IsType<NORLELIO.GPLX.JALTAVO.PM6.ucBaoCao>(baoCao);
                foreach (Button b in baoCao.Controls.OfType<Button>().Where(b => b.Visible).Reverse().ToList())
                    b.PerformClick();
                Application.DoEvents();
                manHinh = tabView.Items.Select(i => i.Controls.Cast<Control>().Single().GetType().Name).ToArray();
            });
            Assert.True(pm6.ThongBao.Count == 0, string.Join("\n", pm6.ThongBao));
            Assert.Equal(new[] { "ucList", "ucChonDanhSachIn", "ucQuanLyPhoiInHong", "uc_TELVIREX_MaLo_DonVi", "uc_JALTAVO_InPhieuBanGiaoGPLX", "ucPhanQuyenInGPLX3",
                "ucQuanLyDongBo", "ucBaoCaoInGPLX", "uc_TELVIREX_TinhHinhPhanPhoi", "ucBangKeDSGPLX" }, manHinh);
        }

        /// <summary>An approved (signed) licence waiting in the print queue (InHangDoiGPLX), for the signer given.</summary>
        private void ThemHangDoiIn(string maDK, string soGplx, string hoVaTen, string maNguoiKy)
        {
            Sql("INSERT INTO InHangDoiGPLX (MaDK, SoHoSo, SoGPLX, SoSeri, HangGPLX, AnhChanDung, HoVaTen, NgaySinh, QuocTich, NoiCuTru1, NoiCuTru2, TinhTP, " +
                "NgayKy, NguoiKy, NguoiKy_ChuVu, NgayHH, NgayTT, MoTaVN, MoTaEN, MaIn, Verify, TrangThaiIn, MaHTCap, MaDV, MaNguoiKy) " +
                "VALUES (@p0, @p0, @p1, @p2, 'B2', '', @p3, '19900101', N'Việt Nam', N'Phường 1', N'Quận 1', N'Hà Nội', " +
                "GETDATE(), N'Nguyễn Văn Ký', N'Giám đốc', '20340301', 'B2: 20240215', N'Ô tô', 'Car', 'M1', 'chu-ky', '01', 'CM', '01', @p4)",
                maDK, soGplx, "AB" + Ma(6), hoVaTen, maNguoiKy);
        }

        /// <summary>
        /// The print job from ucChonDanhSachIn: two approved licences chosen into a print list, the list printed
        /// through frmInGPLXSR300 (the card renderer's planes go to the printer stand-in, which writes them in the
        /// working folder), and the printed cards approved: moved to the print history as succeeded ("06").
        /// </summary>
        [Fact]
        public void ChonDanhSachIn_ChonInVaDuyetIn()
        {
            // A number, as usp_DM_NguoiKy_Insert numbers the signers that the catalogue adds to the same table.
            string maNguoiKy = new Random().Next(10000000, 99999999).ToString();
            string conDau;
            using (var bmp = new System.Drawing.Bitmap(40, 20))
            using (var ms = new System.IO.MemoryStream())
            {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                conDau = Convert.ToBase64String(ms.ToArray());
            }
            Sql("INSERT INTO DM_NguoiKy (MaNguoiKy, MaDonVi, HoTenNguoiKy, ChucVuNguoiKy, TrangThai, NgayTao, NgaySua, ConDau) VALUES (@p0, '01', N'Nguyễn Văn Ký', N'Giám đốc', 1, GETDATE(), GETDATE(), @p1)", maNguoiKy, conDau);
            string ten = "In " + Ma(6);
            string dk1 = "01" + Ma(12), dk2 = "01" + Ma(12), so1 = "01" + Ma(10), so2 = "01" + Ma(10);
            ThemHangDoiIn(dk1, so1, ten + " A", maNguoiKy);
            ThemHangDoiIn(dk2, so2, ten + " B", maNguoiKy);
            foreach (string f in System.IO.Directory.GetFiles(Environment.CurrentDirectory, "dnp_card*.pgm")) System.IO.File.Delete(f);

            var mh = new ManHinh<ucChonDanhSachIn>(() => new ucChonDanhSachIn());
            mh.KhiMo = f =>
            {
                // the card printer form: "In GPLX", then wait for its print thread
                if (!(f is frmInGPLXSR300)) return;
                f.Controls.Find("cmdInGPLX", true).Cast<Button>().Single().PerformClick();
                var dangIn = typeof(frmInGPLXSR300).GetField("isPrinting", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                for (int i = 0; i < 600 && (bool)dangIn.GetValue(f); i++) System.Threading.Thread.Sleep(100);
            };
            mh.Run(() =>
            {
                mh.Get<TextBox>("txtHoTen").Text = ten;
                mh.Get<Button>("btnTimKiem").PerformClick();
                DataGridView choIn = mh.Get<DataGridView>("dgvChoIn");
                Assert.Equal(2, choIn.Rows.Count);
                foreach (DataGridViewRow r in choIn.Rows) r.Cells["Chon"].Value = true;
                mh.Get<TextBox>("txtTenDanhSach").Text = ten;
                mh.Get<Button>("btnTaoDanhSach").PerformClick();
                Assert.Equal(0, choIn.Rows.Count);

                mh.Get<TabControl>("tabIn").SelectedIndex = 1;
                DataGridView ds = mh.Get<DataGridView>("dgvDanhSach");
                DataGridViewRow dong = ds.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["TenDanhsach"].Value == ten);
                ds.CurrentCell = dong.Cells[0];
                mh.Get<Button>("btnInGPLX").PerformClick();
                DataGridView chiTiet = mh.Get<DataGridView>("dgvChiTiet");
                Assert.Equal(new[] { "04", "04" }, chiTiet.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["TrangThaiIn"].Value));
                foreach (DataGridViewRow r in chiTiet.Rows) r.Cells["Chon"].Value = true;
                mh.Get<Button>("btnDuyetIn").PerformClick();
            });
            Assert.Contains(mh.ThongBao, t => t.Contains("gồm 2 GPLX"));
            Assert.Contains(mh.ThongBao, t => t.Contains("Đã duyệt in 2 GPLX"));
            // two cards, each with its back plane and four front planes, written by the printer stand-in
            Assert.Equal(10, System.IO.Directory.GetFiles(Environment.CurrentDirectory, "dnp_card*.pgm").Length);
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM InHangDoiGPLX WHERE MaDK IN (@p0, @p1)", dk1, dk2)));
            Assert.Equal("06", Sql("SELECT TrangThaiIn FROM InHangDoiGPLX_his WHERE MaDK = @p0", dk1));
            Assert.Equal(2, Convert.ToInt32(Sql("SELECT COUNT(*) FROM InDanhSachGPLXChild c INNER JOIN InDanhSachGPLX d ON d.IDDanhsach = c.IDDanhsach WHERE d.TenDanhsach = @p0", ten)));
        }

        /// <summary>A card of a batch for a unit: still in the print queue, or approved into its history.</summary>
        private void ThemThe(string bang, string maDK, string soGplx, string maLo, string maDV, string hoVaTen, DateTime ngayIn)
        {
            Sql("INSERT INTO " + bang + " (MaDK, SoHoSo, SoGPLX, SoSeri, HangGPLX, AnhChanDung, HoVaTen, NgaySinh, QuocTich, NoiCuTru1, NoiCuTru2, TinhTP, " +
                "NgayKy, NguoiKy, NguoiKy_ChuVu, NgayHH, NgayTT, MoTaVN, MoTaEN, MaIn, TrangThaiIn, NgayIn, NguoiIn, MaHTCap, MaDV, MaLo) " +
                "VALUES (@p0, @p0, @p1, @p2, 'B2', '', @p3, '19900101', N'Việt Nam', N'Phường 1', N'Quận 1', N'Hà Nội', " +
                "@p4, N'Nguyễn Văn Ký', N'Giám đốc', '20340301', '20240215', N'Ô tô', 'Car', 'M1', '06', @p4, 'in', 'CM', @p5, @p6)",
                maDK, soGplx, "AB" + Ma(6), hoVaTen, ngayIn, maDV, maLo);
        }

        /// <summary>
        /// "In mã lô": the batches of the approved cards (the print history) with their unit listed, a batch of the
        /// queue only not; the chosen batch's cards shown and its label printed through InMaLo.rpt with the batch
        /// and unit codes.
        /// </summary>
        [Fact]
        public void InMaLo_ChonLoVaInNhan()
        {
            string maLo = "LO" + Ma(8), maDV = "01" + Ma(4), maLoChoIn = "LO" + Ma(8);
            ThemThe("InHangDoiGPLX", "01" + Ma(12), "01" + Ma(10), maLoChoIn, maDV, "Chờ duyệt", DateTime.Today);
            ThemThe("InHangDoiGPLX_his", "01" + Ma(12), "010000000001", maLo, maDV, "Đã in A", DateTime.Today);
            ThemThe("InHangDoiGPLX_his", "01" + Ma(12), "010000000002", maLo, maDV, "Đã in B", DateTime.Today);
            var mh = new ManHinh<NORLELIO.GPLX.JALTAVO.PM6.QuanLyIn.uc_TELVIREX_MaLo_DonVi>(() => new NORLELIO.GPLX.JALTAVO.PM6.QuanLyIn.uc_TELVIREX_MaLo_DonVi());
            ReportDocument rpt = null;
            mh.Run(() =>
            {
                DataGridView lo = mh.Get<DataGridView>("dgvLo");
                Assert.DoesNotContain(lo.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["MaLo"].Value == maLoChoIn);
                lo.CurrentCell = lo.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["MaLo"].Value == maLo).Cells[0];
                Assert.Equal(2, mh.Get<DataGridView>("dgvChiTiet").Rows.Count);
                mh.Get<Button>("btnInMaLo").PerformClick();
                rpt = (ReportDocument)mh.Get<CrystalReportViewer>("crvMaLo").ReportSource;
            });
            Assert.True(mh.ThongBao.Count == 0, string.Join("\n", mh.ThongBao));
            Assert.EndsWith("InMaLo.rpt", rpt.FileName);
            Assert.Equal(new[] { "010000000001", "010000000002" }, Assert.Single(rpt.DataSourceTables).Rows.Cast<DataRow>().Select(r => (string)r["SoGPLX"]).OrderBy(x => x));
            Assert.Equal(maLo, Param(rpt, "MaLo"));
            Assert.Equal(maDV, Param(rpt, "MaDV"));
        }

        /// <summary>
        /// "Báo cáo tình trạng in GPLX": the cards printed in the period for a unit, shown in rptTinhHinhIn with
        /// the filters as parameters; another unit's card and one printed before the period are left out.
        /// </summary>
        [Fact]
        public void BaoCaoInGPLX_XemBaoCaoTheoDonVi()
        {
            string maDV = "01" + Ma(4);
            ThemThe("InHangDoiGPLX_his", "01" + Ma(12), "010000000011", "LO" + Ma(8), maDV, "Trong kỳ", DateTime.Today);
            ThemThe("InHangDoiGPLX_his", "01" + Ma(12), "010000000012", "LO" + Ma(8), maDV, "Trước kỳ", DateTime.Today.AddMonths(-3));
            ThemThe("InHangDoiGPLX_his", "01" + Ma(12), "010000000013", "LO" + Ma(8), "01" + Ma(4), "Đơn vị khác", DateTime.Today);
            var mh = new ManHinh<NORLELIO.GPLX.JALTAVO.PM6.BaoCaoCT.ucBaoCaoInGPLX>(() => new NORLELIO.GPLX.JALTAVO.PM6.BaoCaoCT.ucBaoCaoInGPLX());
            ReportDocument rpt = null;
            mh.Run(() =>
            {
                mh.Get<TextBox>("txtMaDV").Text = maDV;
                mh.Get<Button>("btnXemBaoCao").PerformClick();
                rpt = (ReportDocument)mh.Get<CrystalReportViewer>("crvBaoCao").ReportSource;
            });
            Assert.True(mh.ThongBao.Count == 0, string.Join("\n", mh.ThongBao));
            Assert.IsType<NORLELIO.GPLX.JALTAVO.PM6.Reports.rptTinhHinhIn>(rpt);
            Assert.Equal(new[] { "010000000011" }, Assert.Single(rpt.DataSourceTables).Rows.Cast<DataRow>().Select(r => (string)r["SoGPLX"]));
            Assert.Equal(maDV, Param(rpt, "DonVi"));
        }

        /// <summary>
        /// "Bảng kê danh sách GPLX": the unit's cards printed in the period listed, and "In bảng kê" printing the
        /// list through rptInTinhHinhIn.
        /// </summary>
        [Fact]
        public void BangKeDSGPLX_TimVaInBangKe()
        {
            string maDV = "01" + Ma(4);
            ThemThe("InHangDoiGPLX_his", "01" + Ma(12), "010000000021", "LO" + Ma(8), maDV, "Bảng kê A", DateTime.Today);
            ThemThe("InHangDoiGPLX_his", "01" + Ma(12), "010000000022", "LO" + Ma(8), maDV, "Bảng kê B", DateTime.Today.AddDays(-1));
            var mh = new ManHinh<NORLELIO.GPLX.JALTAVO.PM6.BaoCaoCT.ucBangKeDSGPLX>(() => new NORLELIO.GPLX.JALTAVO.PM6.BaoCaoCT.ucBangKeDSGPLX());
            ReportDocument rpt = null;
            mh.Run(() =>
            {
                mh.Get<TextBox>("txtMaDV").Text = maDV;
                mh.Get<Button>("btnTimKiem").PerformClick();
                Assert.Equal(2, mh.Get<DataGridView>("dgvDanhSach").Rows.Count);
                mh.Get<Button>("btnInBangKe").PerformClick();
                rpt = (ReportDocument)mh.Get<CrystalReportViewer>("crvBangKe").ReportSource;
            });
            Assert.True(mh.ThongBao.Count == 0, string.Join("\n", mh.ThongBao));
            Assert.IsType<NORLELIO.GPLX.JALTAVO.PM6.Reports.rptInTinhHinhIn>(rpt);
            Assert.Equal(2, Assert.Single(rpt.DataSourceTables).Rows.Count);
        }

        private static object Param(ReportDocument rpt, string name)
        {
            return rpt.DataDefinition.ParameterFields.Cast<ParameterFieldDefinition>().Single(p => p.Name == name).Value;
        }

        /// <summary>
        /// The delivery receipt ("In giấy biên nhận" of fr_ThemMoiPhanPhoi: frmBaoCao "INBIENNHAN"): rptInBienNhan.rpt
        /// over the licences of the distribution's print lists, with its code, sender and receiver.
        /// </summary>
        [Fact]
        public void BienNhanPhanPhoi_BaoCaoCacGPLXPhanPhoi()
        {
            string maPP = "PP" + Ma(8), maDS = "DS" + Ma(8), so = "01" + Ma(10);
            ThemThe("InHangDoiGPLX_his", "01" + Ma(12), so, "LO" + Ma(8), "01" + Ma(4), "Phân phối A", DateTime.Today);
            Sql("INSERT INTO InDanhSachGPLX (MaDanhsach, TenDanhsach, Ngaytao, Nguoinhap) VALUES (@p0, N'Phân phối', GETDATE(), 'in')", maDS);
            Sql("INSERT INTO InDanhSachGPLXChild (IDDanhsach, MaThisinh) SELECT IDDanhsach, @p1 FROM InDanhSachGPLX WHERE MaDanhsach = @p0", maDS, so);
            Sql("INSERT INTO InPhanPhoiGPLXChild (MaPhanPhoi, MaPhanPhoiChild) VALUES (@p0, @p1)", maPP, maDS);
            using (var frm = new NORLELIO.GPLX.JALTAVO.PM6.Reports.frmBaoCao("INBIENNHAN", maPP + ";Nguyễn Chuyển;Trần Nhận;"))
            {
                var rpt = (ReportDocument)frm.Controls.OfType<CrystalReportViewer>().Single().ReportSource;
                Assert.EndsWith("rptInBienNhan.rpt", rpt.FileName);
                Assert.Equal(new[] { so }, Assert.Single(rpt.DataSourceTables).Rows.Cast<DataRow>().Select(r => (string)r["SoGPLX"]));
                Assert.Equal("Trần Nhận", Param(rpt, "NguoiNhan"));
            }
        }

        /// <summary>
        /// "Kiết xuất Xml" of a saved distribution in fr_ThemMoiPhanPhoi, opened as uc_TELVIREX_TimKiemPhanPhoi opens
        /// it (UPDATE mode; its connection read from the exe config, here a copy holding the stand-in's): the question
        /// answered OK, the file written under PM6\XML carries the card's print date in NGAY_IN.
        /// </summary>
        [Fact]
        public void ThemMoiPhanPhoi_KietXuatXml_GhiNgayIn()
        {
            string maPP = "PP" + Ma(8), maDS = "DS" + Ma(8), so = "01" + Ma(10);
            ThemThe("InHangDoiGPLX_his", "01" + Ma(12), so, "LO" + Ma(8), "01" + Ma(4), "Phân phối XML", new DateTime(2024, 3, 5));
            Sql("INSERT INTO InDanhSachGPLX (MaDanhsach, TenDanhsach, Ngaytao, Nguoinhap) VALUES (@p0, N'Phân phối', GETDATE(), 'in')", maDS);
            Sql("INSERT INTO InDanhSachGPLXChild (IDDanhsach, MaThisinh) SELECT IDDanhsach, @p1 FROM InDanhSachGPLX WHERE MaDanhsach = @p0", maDS, so);
            Sql("INSERT INTO InPhanPhoiGPLX (MaPhanPhoi, TenPhanPhoi, NguoiBanGiao, BoPhanBanGiao, NguoiNhan, SoLuong, DaiSoGPLX, NgayChuyen, TrangThai) " +
                "VALUES (@p0, N'Phân phối XML', N'Nguyễn Chuyển', 'DM_CSDT', N'Trần Nhận', 1, @p1, GETDATE(), '01')", maPP, so + "-" + so);
            Sql("INSERT INTO InPhanPhoiGPLXChild (MaPhanPhoi, MaPhanPhoiChild) VALUES (@p0, @p1)", maPP, maDS);
            string thuMuc = Directory.CreateDirectory(Path.Combine(Application.StartupPath, "PM6", "XML")).FullName;
            string[] truoc = Directory.GetFiles(thuMuc);
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            string testConfig = setup.ConfigurationFile, exeConfig = Path.Combine(Path.GetTempPath(), "gplx-" + Ma(8) + ".config");
            File.Copy(testConfig, exeConfig);
            Configuration copy = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = exeConfig }, ConfigurationUserLevel.None);
            copy.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings("NORLELIO.GPLX.DAL.Properties.Settings.GPLX_JALTAVOConnectionString", db.ConnectionString("GPLX_JALTAVO")));
            copy.Save();
            setup.ConfigurationFile = exeConfig;
            using (var rsa = new System.Security.Cryptography.RSACryptoServiceProvider(1024))
                NORLELIO.GPLX.XML.DAL.XMLUtils.KhoaRSA = rsa.ToXmlString(true);
            var thongBao = new List<string>();
            try
            {
                using (var frm = new NORLELIO.GPLX.JALTAVO.PM6.PhanPhoiGPLX.fr_ThemMoiPhanPhoi())
                using (var t = new Timer { Interval = 100 })
                {
                    t.Tick += delegate
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != frm).ToList())
                        {
                            thongBao.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                            f.DialogResult = DialogResult.OK;
                        }
                    };
                    frm.SetForm_Mode("UPDATE", maPP);
                    frm.Show();
                    Application.DoEvents();
                    t.Start();
                    frm.Controls.Find("cmdKietXuat", true).Cast<Button>().Single().PerformClick();
                }
                Assert.Equal(2, thongBao.Count);
                Assert.Contains("Kiết xuất xml thành công", thongBao[1]);
                string xml = Assert.Single(Directory.GetFiles(thuMuc).Except(truoc));
                Assert.Equal("05/03/2024", XDocument.Load(xml).Descendants("NGAY_IN").Single().Value);
            }
            finally
            {
                setup.ConfigurationFile = testConfig;
                NORLELIO.GPLX.XML.DAL.XMLUtils.KhoaRSA = null;
                File.Delete(exeConfig);
                foreach (string f in Directory.GetFiles(thuMuc).Except(truoc)) File.Delete(f);
            }
        }

        /// <summary>
        /// "Xóa" of "Tìm kiếm phân phối" (uc_TELVIREX_TimKiemPhanPhoi, which under the test host cannot read the
        /// program's .config): a distribution of two print lists is deleted with both lists, as its delete calls it.
        /// </summary>
        [Fact]
        public void TimKiemPhanPhoi_XoaPhanPhoiHaiDanhSach()
        {
            string maPP = "PP" + Ma(8);
            Sql("INSERT INTO InPhanPhoiGPLX (MaPhanPhoi, TenPhanPhoi, NgayChuyen, TrangThai) VALUES (@p0, N'Phân phối xóa', GETDATE(), '01')", maPP);
            foreach (string maDS in new[] { "DS" + Ma(8), "DS" + Ma(8) })
                Sql("INSERT INTO InPhanPhoiGPLXChild (MaPhanPhoi, MaPhanPhoiChild) VALUES (@p0, @p1)", maPP, maDS);
            NORLELIO.GPLX.DAL.JALTAVO.InPhanPhoiGPLXDAL.Delete_InPhanPhoiGPLX(maPP);
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT (SELECT COUNT(*) FROM InPhanPhoiGPLX WHERE MaPhanPhoi = @p0) + (SELECT COUNT(*) FROM InPhanPhoiGPLXChild WHERE MaPhanPhoi = @p0)", maPP)));
        }
    }
}
