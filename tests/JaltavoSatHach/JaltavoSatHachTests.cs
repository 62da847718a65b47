using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.XML.PM5AndPM3;
using Xunit;

namespace GPLX.Tests.JaltavoSatHach
{
    /// <summary>
    /// PM5 exam management of 018 against the SQL Server stand-in (GPLX_JALTAVO): a session planned with
    /// schools' courses, their candidates and their numbers; the session exported by the planning screen
    /// to the exam centre's XML and the centre's results file read back and saved by the results screen;
    /// and the session times the planning checks refuse.
    /// </summary>
    [Collection("SqlServer")]
    public class JaltavoSatHachTests : IDisposable
    {
        private readonly SqlServerFixture db;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gplx-sathach-" + Guid.NewGuid().ToString("N"));

        public JaltavoSatHachTests(SqlServerFixture db)
        {
            this.db = db;
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_JALTAVO");
            Directory.CreateDirectory(dir);
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
                XMLUtils.KhoaRSA = rsa.ToXmlString(true);
        }

        public void Dispose()
        {
            XMLUtils.KhoaRSA = null;
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        private object Sql(string sql, params object[] values)
        {
            using (var c = new SqlConnection(Conn))
            using (SqlCommand cmd = c.CreateCommand())
            {
                c.Open();
                cmd.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                return cmd.ExecuteScalar();
            }
        }

        private string Conn { get { return db.ConnectionString("GPLX_JALTAVO"); } }

        private static string Ma(int n)
        {
            return Guid.NewGuid().ToString("N").Substring(0, n).ToUpperInvariant();
        }

        /// <summary>A two-letter province code that no unit of the shared database holds yet.</summary>
        private string MaSoMoi()
        {
            string so;
            do so = Ma(2); while (Convert.ToInt32(Sql("SELECT COUNT(*) FROM DM_DonViGTVT WHERE MaDV = @p0", so)) > 0);
            return so;
        }

        private void ThemDonVi(string maDV, string maDVQL, string loaiDV, string tenDV)
        {
            Sql("INSERT INTO DM_DonViGTVT (MaDV, MaDVQL, LoaiDV, TenDV, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, @p2, @p3, 1, @p4, @p4)", maDV, maDVQL, loaiDV, tenDV, DateTime.Today);
        }

        private void DatThamSo(string tenTS, string giaTri)
        {
            Sql("DELETE FROM dbo.QTHT_ThamSoHT WHERE TenTS = @p0; INSERT INTO dbo.QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@p1, @p0, @p2, 1)",
                tenTS, Guid.NewGuid().ToString(), giaTri);
        }

        /// <summary>A school's candidate of a course (Báo cáo 2), in no session yet.</summary>
        private void ThemThiSinh(string maDK, string maCSDT, string maKhoaHoc, string hoVaTen)
        {
            Sql("INSERT INTO NguoiLX (MaDK, HoDemNLX, TenNLX, HoVaTen, NgaySinh, SoCMT, GioiTinh, MaQuocTich) VALUES (@p0, N'Nguyễn Văn', @p1, @p1, '19900102', '001090000001', 'M', 'VNM')",
                maDK, hoVaTen);
            Sql("INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaCSDT, MaJaltaVo, MaDVNhanHSo, NgayNhanHSo, MaLoaiHs, TT_XuLy, DuongDanAnh, HangGPLX, MaKhoaHoc, KetQuaBC2, NgayTao, NgaySua) " +
                "VALUES (@p0, @p0, @p1, '79', '79', @p2, 1, '28', 'anh.jpg', 'B2', @p3, 1, @p2, @p2)", maDK, maCSDT, DateTime.Today, maKhoaHoc);
        }

        /// <summary>A new session of the centre through the planning screen's BO call; returns its code and plan code.</summary>
        private static Tuple<string, string> LapKySH(string maTTSH, DateTime ngaySH, int gioSH)
        {
            string maKySH = null, maKHSH = null;
            NORLELIO.GPLX.DAL.JALTAVO.Entities.KySHEntity ks = new NORLELIO.GPLX.DAL.JALTAVO.Entities.KySHEntity { MaTTSH = maTTSH, NgaySH = ngaySH, GioSH = gioSH, TenKySH = "Kỳ " + maTTSH };
            Assert.True(KySHBO.usp_KySH_ThemMoiThongTinKySH(ks, ngaySH.Year, ngaySH.Month, ngaySH.Day, "T2", ref maKySH, ref maKHSH));
            return Tuple.Create(maKySH, maKHSH);
        }

        /// <summary>
        /// Plans a session of a new centre with the course K1 of a new school (two candidates; a third is
        /// in course K2), puts the course's candidates in and numbers them, as the planning screen does.
        /// </summary>
        private Tuple<string, string, string[]> KySHCoThiSinh(string maTTSH, DateTime ngaySH)
        {
            string csdt = Ma(6), k1 = Ma(10), k2 = Ma(10);
            string[] maDK = { "A" + Ma(12), "B" + Ma(12), "C" + Ma(12) };
            ThemDonVi(csdt, "79", "DT", "CSĐT " + csdt);
            ThemThiSinh(maDK[0], csdt, k1, "An");
            ThemThiSinh(maDK[1], csdt, k1, "Bình");
            ThemThiSinh(maDK[2], csdt, k2, "Cường");
            var ky = LapKySH(maTTSH, ngaySH, 900);

            // "Thêm CSĐT - khóa học": the course offered with its two candidates, then saved into the plan.
            var khoaHoc = frmThemCsdtBc2Khoahoc.LayDanhSachKhoaHoc(Conn, ky.Item1).Single(k => k.MaKhoaHoc == k1);
            Assert.Equal(Tuple.Create(csdt, 2), Tuple.Create(khoaHoc.MaCSDT, khoaHoc.TongSoThiSinh));
            Assert.True(KeHoachSH_CSDTBOBase.InsertRecord(new KeHoachSH_CSDTEntity { MaKHSH = ky.Item2, MaCSDT = csdt, MaKhoaHoc = k1, MaHangBang = "B2", SoLuongThiSinh = 2 }));

            // "Tìm kiếm" then "Ghi lại" of the first-time candidates, then "Sinh số báo danh".
            var chon = new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH(0, csdt, k1 + "|", ky.Item1, "", null);
            Assert.Equal(new[] { maDK[0], maDK[1] }, chon.Select(h => h.MaDK).OrderBy(m => m).ToArray());
            foreach (NguoiLX_HoSoEntity hs in chon)
                NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CapNhatThongTinDSThiSinh_LapKySH(hs, ky.Item1, 0);
            using (var ctx = new GPLX_JALTAVODataContext(Conn))
                ctx.usp_NguoiLX_HoSo_CreateSoBD(ky.Item1);
            return Tuple.Create(ky.Item1, csdt, maDK);
        }

        /// <summary>
        /// The planning screen end to end with two schools: the session opened for editing, "Thêm CSĐT -
        /// khóa học" takes a course of each (the screen gives no licence class: the plan takes the course's),
        /// "Thêm DS thí sinh" with "-- Tất cả --" lists the candidates of both courses (not of another course),
        /// "Ghi lại" puts them in, "Sinh SBD" numbers them and "Kết xuất XML" writes both out; "Sửa" and "Ghi lại"
        /// then move the session.
        /// </summary>
        [Fact]
        public void LapKySH_HaiCSDTQuaManHinh_ThiSinhCaHaiTruongDuocSinhSoVaKetXuat()
        {
            string so = MaSoMoi(), tt = Ma(6);
            string[] csdt = { Ma(6), Ma(6) }, khoa = { Ma(10), Ma(10) }, maDK = { "A" + Ma(12), "B" + Ma(12) };
            DatThamSo("MA_SO_GTVT", so);
            ThemDonVi(so, so, "SO", "Sở GTVT " + so);
            ThemDonVi(tt, so, "SH", "TTSH " + tt);
            for (int i = 0; i < 2; i++)
            {
                ThemDonVi(csdt[i], so, "DT", "CSĐT " + csdt[i]);
                ThemThiSinh(maDK[i], csdt[i], khoa[i], i == 0 ? "An" : "Bình");
            }
            // a candidate of another course of the first school, not taken into this session
            string khac = "C" + Ma(12);
            ThemThiSinh(khac, csdt[0], Ma(10), "Cường");
            var ky = LapKySH(tt, DateTime.Today, 900);

            var lap = new ManHinh<ucQLSatHachLapKySatHach_MainNew>(() => new ucQLSatHachLapKySatHach_MainNew());
            // The "Thêm CSĐT - khóa học" dialog: both schools' courses ticked, then "Chọn".
            lap.KhiMo = f =>
            {
                if (!(f is frmThemCsdtBc2Khoahoc) || !f.Visible) return;
                var g = (DataGridView)f.Controls.Cast<Control>().Single(c => c is DataGridView);
                foreach (DataGridViewRow r in g.Rows)
                    r.Cells[0].Value = khoa.Contains(r.Cells["MaKhoaHoc"].Value);
                ((Button)typeof(frmThemCsdtBc2Khoahoc).GetField("cmdChon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
            };
            string[] dsTim = null;
            lap.Run(() =>
            {
                DataGridViewStyle kySH = lap.Get<DataGridViewStyle>("dgvsKySatHachDuKien");
                Chon(kySH, "MaKySH", ky.Item1);
                lap.Click("tsbSuaKySH");
                lap.Click("tbsThemCsdtKhoahoc");
                lap.Click("cmdThemDSThiSinh_CSDT");
                DataGridView ts = lap.Get<DataGridView>("dgvDSThiSinh");
                dsTim = ts.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MaDK"].Value.ToString()).OrderBy(m => m).ToArray();
                foreach (DataGridViewRow r in ts.Rows) r.Cells[0].Value = true;
                lap.Click("cmdGhiLai_DSTS");
                // back on the tab "Cơ sở đào tạo - khóa học", whose "Sinh SBD" numbers them
                lap.Get<TabControl>("tabThongTinChiTiet").SelectedTab = lap.Get<TabPage>("tabThemTS");
                lap.Click("cmdSinhSBD");
                // "Sinh SBD" searches the month again ("Tìm kiếm"): the session is still listed.
                Assert.True(kySH.Rows.Cast<DataGridViewRow>().Any(r => ky.Item1.Equals(r.Cells["MaKySH"].Value)), string.Join("\n", lap.ThongBao));
                // back on the tab "Thông tin chung", whose "Kết xuất XML" writes the ticked sessions
                lap.Get<TabControl>("tabKySH_Main").SelectedTab = lap.Get<TabPage>("tabThongTinChung");
                Chon(kySH, "MaKySH", ky.Item1);
                kySH.CurrentRow.Cells[0].Value = true;
                lap.Get<TextBox>("txtPathSave").Text = dir;
                lap.Click("cmdExportXML");
                // "Sửa" then "Ghi lại" with another day and time: the session moves
                Chon(kySH, "MaKySH", ky.Item1);
                lap.Click("tsbSuaKySH");
                lap.Get<DateTimePickerEx>("dtpNgaySH_KySH").SetDateTimeValue(DateTime.Today.AddDays(7));
                lap.Get<NumericTextBox>("ntxGioSH_KySH").Text = "13";
                lap.Get<NumericTextBox>("ntxPhutSH_KySH").Text = "30";
                lap.Click("cmdGhiLai_KySH");
            });
            Assert.Contains(lap.ThongBao, t => t.Contains("Cập nhật thông tin Kỳ sát hạch thành công."));
            Assert.Equal(DateTime.Today.AddDays(7).ToString("yyyyMMdd") + " 1330", Sql("SELECT CONVERT(varchar(8), NgaySH, 112) + ' ' + CAST(GioSH AS varchar(4)) FROM KySH WHERE MaKySH = @p0", ky.Item1));
            Assert.True(maDK.SequenceEqual(dsTim ?? new string[0]), string.Join("\n", lap.ThongBao));
            Assert.Equal("28", Sql("SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0 AND MaKySH IS NULL", khac));
            Assert.Equal(2, Convert.ToInt32(Sql("SELECT COUNT(*) FROM KeHoachSH_CSDT WHERE MaKHSH = @p0 AND MaHangBang = 'B2' AND SoLuongThiSinh = 1", ky.Item2)));
            Assert.True(lap.ThongBao.Any(t => t.Contains("Kết xuất file dữ liệu thành công")), string.Join("\n", lap.ThongBao));
            List<XMLNguoiLX> thiSinh = DuLieuSHDAL.GetListNguoiLX(Directory.GetFiles(dir, "*.xml").Single());
            Assert.Equal(new[] { maDK[0] + "=001:" + csdt[0], maDK[1] + "=002:" + csdt[1] },
                thiSinh.Select(n => n.MaDK + "=" + n.HoSo.SoBaoDanh + ":" + n.HoSo.MaCSDT).ToArray());
        }

        /// <summary>
        /// "Sửa" then "Ghi lại" of a session of a centre that has two that day: kept at its own day and hour it is
        /// saved (its name changed); moved to the hour of the centre's other session it is refused and stays.
        /// </summary>
        [Fact]
        public void LapKySH_SuaKySH_GioCuaChinhNoDuocLuu_GioCuaKySHKhacBiTuChoi()
        {
            string tt = Ma(6);
            ThemDonVi(tt, "79", "SH", "TTSH " + tt);
            var sang = LapKySH(tt, DateTime.Today, 900);
            var chieu = LapKySH(tt, DateTime.Today, 1330);
            var lap = new ManHinh<ucQLSatHachLapKySatHach_MainNew>(() => new ucQLSatHachLapKySatHach_MainNew());
            lap.Run(() =>
            {
                DataGridViewStyle kySH = lap.Get<DataGridViewStyle>("dgvsKySatHachDuKien");
                Chon(kySH, "MaKySH", sang.Item1);
                lap.Click("tsbSuaKySH");
                lap.Get<TextBox>("txtTenKySH").Text = "Kỳ sáng";
                lap.Click("cmdGhiLai_KySH");
                lap.Get<TabControl>("tabKySH_Main").SelectedTab = lap.Get<TabPage>("tabThongTinChung");
                Chon(kySH, "MaKySH", chieu.Item1);
                lap.Click("tsbSuaKySH");
                lap.Get<NumericTextBox>("ntxGioSH_KySH").Text = "9";
                lap.Get<NumericTextBox>("ntxPhutSH_KySH").Text = "00";
                lap.Click("cmdGhiLai_KySH");
            });
            Assert.Equal("Kỳ sáng", Sql("SELECT TenKySH FROM KySH WHERE MaKySH = @p0", sang.Item1));
            Assert.Equal(1330, Convert.ToInt32(Sql("SELECT GioSH FROM KySH WHERE MaKySH = @p0", chieu.Item1)));
            Assert.Single(lap.ThongBao, t => t.Contains("Cập nhật thông tin Kỳ sát hạch thành công."));
            Assert.Single(lap.ThongBao, t => t.Contains("đã có lịch sát hạch vào ngày"));
        }

        /// <summary>
        /// The planning screen's month view under a day-first culture (vi-VN, as the offices run): the month's
        /// session is listed on its own day.
        /// </summary>
        [Fact]
        public void LapKySH_VanHoaNgayTruoc_ThangVanLietKeKySH()
        {
            string tt = Ma(6);
            ThemDonVi(tt, "79", "SH", "TTSH " + tt);
            var ky = LapKySH(tt, DateTime.Today, 900);
            System.Globalization.CultureInfo cu = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
            try
            {
                var lap = new ManHinh<ucQLSatHachLapKySatHach_MainNew>(() => new ucQLSatHachLapKySatHach_MainNew());
                lap.Run(() =>
                {
                    DataGridViewRow row = lap.Get<DataGridViewStyle>("dgvsKySatHachDuKien").Rows.Cast<DataGridViewRow>().SingleOrDefault(r => ky.Item1.Equals(r.Cells["MaKySH"].Value));
                    Assert.True(row != null, string.Join("\n", lap.ThongBao));
                    Assert.Equal(DateTime.Today, row.Cells["NgaySH"].Value);
                });
            }
            finally
            {
                System.Globalization.CultureInfo.CurrentCulture = cu;
            }
        }

        /// <summary>
        /// The checks "Ghi lại" makes before a new session of a centre: the centre's plan has no session at
        /// that day and time, and the centre has no session still being planned.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void LapKySH_TrungThoiGianBiTuChoi(bool cungTrungTam)
        {
            string tt = Ma(6), khac = Ma(6);
            ThemDonVi(tt, "79", "SH", "TTSH " + tt);
            DateTime ngay = DateTime.Today.AddDays(5);
            LapKySH(tt, ngay, 900);

            int? trungLich = null, dangLap = null;
            KeHoachSHBO.usp_KeHoachSH_CheckDaTonTai(cungTrungTam ? tt : khac, ngay, 900, ref trungLich);
            KySHBO.usp_KySH_CheckKySHDaTonTai(cungTrungTam ? tt : khac, ref dangLap);
            Assert.Equal(cungTrungTam, trungLich > 0);
            Assert.Equal(cungTrungTam, dangLap > 0);
        }

        [Fact]
        public void KySH_KetXuatXmlVaCapNhatKetQuaTuFileCuaTrungTam()
        {
            string so = MaSoMoi(), tt = Ma(6);
            DatThamSo("MA_SO_GTVT", so);
            ThemDonVi(so, so, "SO", "Sở GTVT " + so);
            ThemDonVi(tt, so, "SH", "TTSH " + tt);
            var ky = KySHCoThiSinh(tt, DateTime.Today);

            // The planning screen: tick the session in the month grid, choose the folder, "Kết xuất XML".
            var lap = new ManHinh<ucQLSatHachLapKySatHach_MainNew>(() => new ucQLSatHachLapKySatHach_MainNew());
            lap.Run(() =>
            {
                DataGridViewStyle grid = lap.Get<DataGridViewStyle>("dgvsKySatHachDuKien");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => ky.Item1.Equals(r.Cells["MaKySH"].Value));
                Assert.True(row != null, string.Join("\n", lap.ThongBao));
                row.Cells[0].Value = true;
                lap.Get<TextBox>("txtPathSave").Text = dir;
                lap.Click("cmdExportXML");
            });
            Assert.True(lap.ThongBao.Any(t => t.Contains("Kết xuất file dữ liệu thành công")), string.Join("\n", lap.ThongBao));
            string file = Directory.GetFiles(dir, "*.xml").Single();
            Assert.True(XMLUtils.VerifyXmlFile(file));
            Assert.Equal(ky.Item1, DuLieuSHDAL.GetKySH(file).MaKySH);
            List<XMLNguoiLX> thiSinh = DuLieuSHDAL.GetListNguoiLX(file);
            Assert.Equal(new[] { ky.Item3[0] + "=001", ky.Item3[1] + "=002" }, thiSinh.Select(n => n.MaDK + "=" + n.HoSo.SoBaoDanh).ToArray());
            Assert.True(File.Exists(Path.ChangeExtension(file, ".zip")));

            // The exam centre's results file for that session: the first passes, the second fails the road test.
            foreach (XMLNguoiLX n in thiSinh)
            {
                bool dat = n.MaDK == ky.Item3[0];
                n.HoSo.KetQuaSH = dat ? "DA" : "KD";
                n.HoSo.KetQuaSHLyThuyet = "1";
                n.HoSo.KetQuaSHHinh = "1";
                n.HoSo.KetQuaSHDuong = dat ? "1" : "0";
                n.ListKQSH = new List<ThiSinhKQSHEntity>();
            }
            string ketQua = Path.Combine(dir, "ketqua.xml");
            DuLieuSHDAL.WriteXMLKetQuaSH(ketQua,
                new HeaderXML { MaGiaoDich = Guid.NewGuid().ToString(), MaDvGui = tt, TenDvGui = "TTSH", MaDvNhan = so, NgayGui = "2026-12-13 10:00:00", NguoiGui = "tt", TongSoBanGhi = "2" },
                new NORLELIO.GPLX.XML.PM5AndPM3.KySHEntity { MaKySH = ky.Item1, TongSoDK = "2", SHHaiLan = "0", NhanXet = "Tốt", LephiLythuyet = "90000", LephiThihinh = "350000", LephiThiduong = "80000", LephiCapgplx = "135000" },
                thiSinh);

            // The results screen: "Đọc file dữ liệu", then "Cập nhật dữ liệu".
            var kq = new ManHinh<ucQLSatHachCapNhatKetQuaSH>(() => new ucQLSatHachCapNhatKetQuaSH());
            kq.Run(() =>
            {
                kq.Get<TextBox>("txtPathRead").Text = ketQua;
                kq.Click("cmdDocFileDL");
                kq.Click("cmdCapNhat");
            });
            Assert.True(kq.ThongBao.Any(t => t.Contains("Cập nhật dữ liệu thành công")), string.Join("\n", kq.ThongBao));
            Assert.Equal("DA", Sql("SELECT KetQuaSH FROM NguoiLX_HoSo WHERE MaDK = @p0", ky.Item3[0]));
            Assert.Equal("KD|0", Sql("SELECT KetQuaSH + '|' + CAST(KetQua_Duong AS VARCHAR(2)) FROM NguoiLX_HoSo WHERE MaDK = @p0", ky.Item3[1]));
            Assert.Equal("Tốt|90000", Sql("SELECT NhanXet + '|' + CAST(LePhi_LyThuyet AS VARCHAR(10)) FROM KySH WHERE MaKySH = @p0", ky.Item1));

            // "Tổng hợp kết quả sát hạch chi tiết" of the session: one report row per candidate with the
            // results, the portrait put in where its file exists.
            string anh = Path.Combine(dir, "anh.png");
            using (var bmp = new System.Drawing.Bitmap(4, 4)) bmp.Save(anh, System.Drawing.Imaging.ImageFormat.Png);
            Sql("UPDATE NguoiLX_HoSo SET DuongDanAnh = @p1 WHERE MaDK = @p0", ky.Item3[0], anh);
            System.Data.DataTable bang = null;
            var th = new ManHinh<NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.BBKySH.ucTongHopKQSH_ChiTiet>(() => new NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.BBKySH.ucTongHopKQSH_ChiTiet());
            th.KhiMo = f => bang = ((CrystalDecisions.CrystalReports.Engine.ReportDocument)((NORLELIO.GPLX.CSDT.Reports.frmBaoCao)f).crystalReportViewer1.ReportSource).DataSourceTables.Single();
            th.Run(() =>
            {
                th.Get<ComboBox>("cbKySH").SelectedValue = ky.Item1;
                th.Click("btnInBaoCao");
            });
            Assert.True(bang != null, string.Join("\n", th.ThongBao));
            Assert.Equal(new[] { ky.Item3[0] + "=DA:True", ky.Item3[1] + "=KD:False" },
                bang.Rows.Cast<System.Data.DataRow>().Select(r => r["MaDK"] + "=" + r["KetQuaSH"] + ":" + (r["ImageStream"] is byte[])).ToArray());
        }

        /// <summary>
        /// "Quyết định tổ chức kỳ SH": the session found by its centre, the school's decision given to its
        /// numbered candidates ("Ra QĐ"), and its withdrawal ("Hủy QĐ") refused once a candidate has results.
        /// </summary>
        [Fact]
        public void QDToChucKySH_RaQuyetDinhVaKhongHuyKhiDaCoKetQua()
        {
            string tt = Ma(6);
            ThemDonVi(tt, "79", "SH", "TTSH " + tt);
            var ky = KySHCoThiSinh(tt, DateTime.Today.AddDays(2));
            var qd = new ManHinh<NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.BBKySH.ucQDToChucKySH>(() => new NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.BBKySH.ucQDToChucKySH());
            qd.Run(() =>
            {
                qd.Get<TextBox>("txtTTSH").Text = tt;
                qd.Click("btnTimKiem");
                Chon(qd.Get<DataGridView>("dgvsKySH"), "MaKySH", ky.Item1);
                Chon(qd.Get<DataGridView>("dgvsCSDT"), "MaCSDT", ky.Item2);
                qd.Get<TextBox>("txtSoQD").Text = "12/QĐ-SGTVT";
                qd.Get<DateTimePickerEx>("dtpNgayQD").Value = DateTime.Today;
                qd.Click("btnPheDuyet");
                Sql("UPDATE NguoiLX_HoSo SET KetQuaSH = 'DA' WHERE MaDK = @p0", ky.Item3[0]);
                qd.Click("btnHuyQD");
            });
            Assert.Equal("12/QĐ-SGTVT", Sql("SELECT SoQD FROM KySH WHERE MaKySH = @p0", ky.Item1));
            Assert.Equal(2, Convert.ToInt32(Sql("SELECT COUNT(*) FROM NguoiLX_HoSo WHERE MaKySH = @p0 AND SoQDSH = N'12/QĐ-SGTVT'", ky.Item1)));
            Assert.True(qd.ThongBao.Any(t => t.Contains("Đã có kết quả sát hạch của học viên")), string.Join("\n", qd.ThongBao));
        }

        /// <summary>
        /// "Quyết định công nhận trúng tuyển": of the school's candidates the one who passed is listed, approved
        /// ("Phê duyệt") and given the pass decision ("Ra QĐ"); the one who failed gets none.
        /// </summary>
        [Fact]
        public void PheDuyetKySH_QuyetDinhTrungTuyenChoThiSinhDat()
        {
            string tt = Ma(6);
            ThemDonVi(tt, "79", "SH", "TTSH " + tt);
            var ky = KySHCoThiSinh(tt, DateTime.Today);
            Sql("UPDATE NguoiLX_HoSo SET KetQuaSH = CASE WHEN MaDK = @p1 THEN 'DA' ELSE 'KD' END WHERE MaKySH = @p0", ky.Item1, ky.Item3[0]);
            var pd = new ManHinh<ucQLPheDuyetKySatHach>(() => new ucQLPheDuyetKySatHach());
            string[] dsDat = null;
            pd.Run(() =>
            {
                pd.Get<TextBox>("txtTTSH").Text = tt;
                pd.Click("btnTimKiem");
                Chon(pd.Get<DataGridView>("dgvsKySH"), "MaKySH", ky.Item1);
                Chon(pd.Get<DataGridView>("dgvsCSDT"), "MaCSDT", ky.Item2);
                DataGridView ts = pd.Get<DataGridView>("dgvsDSThiSinh");
                dsDat = ts.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MaDK"].Value.ToString()).ToArray();
                Chon(ts, "MaDK", ky.Item3[0]);
                pd.Click("btnPheDuyet");
                pd.Get<TextBox>("txtSoQD").Text = "25/QĐ-SGTVT";
                pd.Get<DateTimePickerEx>("dtpNgayQD").Value = DateTime.Today;
                pd.Get<DateTimePickerEx>("dtpNgayTT").Value = DateTime.Today;
                pd.Click("btnPheDuyetKySH");
            });
            Assert.Equal(new[] { ky.Item3[0] }, dsDat);
            Assert.True(pd.ThongBao.Any(t => t.Contains("QĐ công nhận trúng tuyển thành công")), string.Join("\n", pd.ThongBao));
            Assert.Equal("25/QĐ-SGTVT", Sql("SELECT SoQDTT FROM NguoiLX_HoSo WHERE MaDK = @p0", ky.Item3[0]));
            Assert.Equal(DBNull.Value, Sql("SELECT SoQDTT FROM NguoiLX_HoSo WHERE MaDK = @p0", ky.Item3[1]));
        }

        /// <summary>Selects the grid's row holding the value in the column, as a click would.</summary>
        private static void Chon(DataGridView g, string cot, object giaTri)
        {
            DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().Single(x => giaTri.Equals(x.Cells[cot].Value));
            g.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            g.ClearSelection();
            r.Selected = true;
        }

        /// <summary>
        /// The PM5 module menu in the main window, as the start shows it: "Quản lý sát hạch" puts the exam
        /// submenu in the function panel, whose buttons open their screens as tabs ("Biên bản đi kèm kỳ sát
        /// hạch" its own submenu, whose buttons open the two slips); a function the user lacks stays hidden.
        /// Every button of the exam submenu is clicked.
        /// </summary>
        [Fact]
        public void MenuPM5_QuanLySatHach_MoCacManHinhSatHach()
        {
            string so = MaSoMoi();
            DatThamSo("MA_SO_GTVT", so);
            ThemDonVi(so, so, "SO", "Sở GTVT " + so);
            // The signed-in user's group holds the exam functions, not "Quản lý GPLX" (0503).
            string user = "u" + Ma(8), nhom = "N" + Ma(8);
            Sql("INSERT INTO QTHT_NSD_NhomNSD (IdUser, IdGroup) VALUES (@p0, @p1)", user, nhom);
            foreach (string cn in new[] { "05", "0502", "050201", "050202", "050203", "050204", "050205", "050206", "050207" })
                Sql("INSERT INTO QTHT_NhomCN (IdGroup, IdFunction) VALUES (@p0, @p1)", nhom, cn);
            var tabView = new NORLELIO.GPLX.Controls.TabView.TabView { Name = "tabViewMain", Dock = DockStyle.Fill };
            var pnFunction = new Panel { Name = "pnFunction", Dock = DockStyle.Left, Width = 220 };
            var pm5 = new ManHinh<NORLELIO.GPLX.JALTAVO.PM5.Controls.ucMenuPM5>(() => new NORLELIO.GPLX.JALTAVO.PM5.Controls.ucMenuPM5(), tabView, pnFunction) { User = user };
            var bbsh = new List<string>();
            string[] manHinh = null;
            pm5.Run(() =>
            {
                pm5.Get<Button>("cmdQuanLySatHach").PerformClick();
                Application.DoEvents();
                Control qlsh = pnFunction.Controls.Cast<Control>().Single();
                Assert.IsType<NORLELIO.GPLX.JALTAVO.PM5.Controls.ucMenuQLSH>(qlsh);
                Func<string, Button> nut = ten => (Button)qlsh.Controls[ten];
                Assert.False(pm5.Get<Button>("cmdQuanLyGPLX").Visible);
                foreach (string ten in new[] { "cmdQLSatHachDK", "cmdLapKySatHach", "cmdCapNhatKQSH", "cmdPheDuyetKSH", "cmdTongHopKQSH", "cmdQLSatHachVien" })
                    nut(ten).PerformClick();
                nut("cmdBienBanKemKSH").PerformClick();
                Control sub = pnFunction.Controls.Cast<Control>().Single();
                foreach (Button b in sub.Controls.OfType<Button>().Reverse())
                {
                    bbsh.Add(b.Text.Trim());
                    b.PerformClick();
                }
                Application.DoEvents();
                manHinh = tabView.Items.Select(i => i.Controls.Cast<Control>().Single().GetType().Name).ToArray();
            });
            Assert.True(pm5.ThongBao.Count == 0, string.Join("\n", pm5.ThongBao));
            Assert.Equal(new[] { "Phiếu dự sát hạch, giấy hẹn trả GPLX", "Tổng hợp kết quả sát hạch chi tiết" }, bbsh.ToArray());
            Assert.Equal(new[] { "ucQLSatHachLapKySatHach_MainNew", "ucQDToChucKySH", "ucQLSatHachCapNhatKetQuaSH", "ucQLPheDuyetKySatHach", "ucTongHopKQSH_ChiTiet",
                "ucQLSatHachVienList", "ucGiayHenSH", "ucTongHopKQSH_ChiTiet" },
                manHinh);
        }

        /// <summary>
        /// "Quản lý sát hạch viên": an examiner added through the screen gets a code under the Sở's and is
        /// listed; deleted, it is gone.
        /// </summary>
        [Fact]
        public void SatHachVien_ThemVaXoa()
        {
            string so = Ma(2), ten = "SHV " + Ma(8);
            DatThamSo("MA_SO_GTVT", so);
            var mh = new ManHinh<ucQLSatHachVienList>(() => new ucQLSatHachVienList());
            string ma = null;
            mh.Run(() =>
            {
                mh.Get<TextBox>("txtHoTen").Text = ten;
                mh.Get<TextBox>("txtChucVu").Text = "Sát hạch viên";
                mh.Get<Button>("btnThem").PerformClick();
                DataGridView g = mh.Get<DataGridView>("dgvSHV");
                Assert.True(g.Rows.Count == 1, string.Join("\n", mh.ThongBao));
                ma = (string)g.Rows[0].Cells["MaSHV"].Value;
                mh.Get<Button>("btnXoa").PerformClick();
                Assert.Empty(g.Rows.Cast<DataGridViewRow>());
            });
            Assert.StartsWith(so, ma);
            Assert.Contains(mh.ThongBao, t => t.Contains("Đã thêm sát hạch viên " + ma));
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM SatHachVien WHERE HoTen = @p0", ten)));
        }

        /// <summary>
        /// The Hà Nội exam list's candidate "Thêm mới": the intake form opens on the newest open course, with that
        /// course's candidates listed.
        /// </summary>
        [Fact]
        public void QLSH_ThemThiSinh_MoKhoaHocVaDanhSachHocVien()
        {
            string csdt = Ma(6), maKH = Ma(13), maDK = "H" + Ma(12);
            ThemDonVi(csdt, "79", "DT", "CSĐT " + csdt);
            Sql("INSERT INTO KhoaHoc (MaKH, MaCSDT, MaJaltaVo, TenKH, HangGPLX, HangDT, NgayKG, TrangThai) VALUES (@p0, @p1, '79', N'Khóa B2', 'B2', 'B2', '20991231', 1)", maKH, csdt);
            ThemThiSinh(maDK, csdt, maKH, "Hà");
            object khoa = null;
            System.Data.DataTable hocVien = null;
            var mh = new ManHinh<NORLELIO.GPLX.JALTAVO.TalvoVik.SatHach.ucQLSH_List>(() => new NORLELIO.GPLX.JALTAVO.TalvoVik.SatHach.ucQLSH_List());
            mh.KhiMo = f =>
            {
                if (!(f is NORLELIO.GPLX.JALTAVO.TalvoVik.SatHach.frmNhapHoso)) return;
                khoa = f.Controls.Find("cboKySatHach", true).Cast<ComboBox>().Single().SelectedValue;
                hocVien = (System.Data.DataTable)f.Controls.Find("dgvsDSHocVien", true).Cast<DataGridView>().Single().DataSource;
            };
            mh.Run(() => mh.Get<ToolStripMenuItem>("toolStripMnuThisinh_Add").PerformClick());
            Assert.Equal(maKH, khoa);
            Assert.Equal(new[] { maDK }, hocVien.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["MaDK"]));
        }
    }
}
