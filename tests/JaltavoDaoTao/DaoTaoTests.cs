using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.QLDaoTao;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.XML.PM1AndPM5;
using Xunit;

namespace GPLX.Tests.JaltavoDaoTao
{
    /// <summary>
    /// The training screens of 018 that ucMenuQLDT opens, driven through their buttons against the SQL Server
    /// stand-in (GPLX_JALTAVO): the course timetable, reports 1 and 2 received from a school's signed files,
    /// report 1 found and printed, and report 2 matched and approved.
    /// </summary>
    [Collection("SqlServer")]
    public class DaoTaoTests : IDisposable
    {
        private readonly SqlServerFixture db;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gplx-daotao-" + Guid.NewGuid().ToString("N"));

        public DaoTaoTests(SqlServerFixture db)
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

        /// <summary>A training school of a new Sở (MA_SO_GTVT set to it); returns the school's code.</summary>
        private string CoSoDaoTao(out string so)
        {
            so = Ma(2);
            string csdt = so + Ma(4);
            Sql("DELETE FROM QTHT_ThamSoHT WHERE TenTS = 'MA_SO_GTVT'; INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@p0, 'MA_SO_GTVT', @p1, 1)", Guid.NewGuid().ToString(), so);
            Sql("INSERT INTO DM_DonViGTVT (MaDV, MaDVQL, LoaiDV, TenDV, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, 'DT', @p2, 1, GETDATE(), GETDATE())", csdt, so, "Trường lái " + csdt);
            return csdt;
        }

        /// <summary>A trainee's dossier of a school, on a report 2 with the given result (1 valid, 0 refused).</summary>
        private string HoSo(string csdt, string maBC2, int ketQua)
        {
            string maDK = csdt + Ma(12);
            Sql("INSERT INTO NguoiLX (MaDK, DonViNhanHSo, HoDemNLX, TenNLX, HoVaTen, HoVaTenIn, MaQuocTich, NgaySinh, SoCMT, GioiTinh, TrangThai, NgayTao, NgaySua) " +
                "VALUES (@p0, @p1, N'Nguyễn Văn', N'Học', N'Nguyễn Văn Học', 'NGUYEN VAN HOC', 'VNM', '19950101', '012345678901', 'M', 1, GETDATE(), GETDATE())", maDK, csdt);
            Sql("INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaCSDT, MaJaltaVo, MaDVNhanHSo, NgayNhanHSo, MaLoaiHs, TT_XuLy, HangGPLX, MaBC2, KetQuaBC2) " +
                "VALUES (@p0, @p1, @p2, @p3, @p2, GETDATE(), 1, '20', 'B2', @p4, @p5)", maDK, maDK.Substring(0, 10), csdt, csdt.Substring(0, 2), maBC2, ketQua);
            return maDK;
        }

        /// <summary>"Quản lý đào tạo dự kiến": a week of a course's timetable added, listed, then deleted.</summary>
        [Fact]
        public void LichHoc_ThemVaXoa()
        {
            string maKH = "KH" + Ma(8);
            var mh = new ManHinh<uQuanLyLichHoc>(() => new uQuanLyLichHoc());
            mh.Run(() =>
            {
                mh.Get<TextBox>("txtMaKH").Text = maKH;
                mh.Get<TextBox>("txtGiaiDoan").Text = "LT";
                mh.Get<Button>("btnThem").PerformClick();
                DataGridView g = mh.Get<DataGridView>("dgvLichHoc");
                Assert.Equal("LT", ((string)Assert.Single(g.Rows.Cast<DataGridViewRow>()).Cells["GiaiDoan"].Value).Trim());
                mh.Get<Button>("btnXoa").PerformClick();
                Assert.Empty(g.Rows.Cast<DataGridViewRow>());
            });
            Assert.True(mh.ThongBao.Count == 0, string.Join("\n", mh.ThongBao));
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM LichHoc WHERE MaKH = @p0", maKH)));
        }

        /// <summary>
        /// "Tiếp nhận báo cáo 1": a school's signed report 1 file read and received: the report is recorded for its
        /// course as received by the signed-in user; a file changed after signing is refused.
        /// </summary>
        [Fact]
        public void TiepNhanBC1_DocVaTiepNhan()
        {
            string so, csdt = CoSoDaoTao(out so), maBC1 = "BC1" + Ma(10), maKH = csdt + Ma(6), file = Path.Combine(dir, "bc1.xml"), err = "";
            var kh = new KhoaHocEntity
            {
                MaBC1 = maBC1, MaJaltaVo = so, MaCSDT = csdt, TenCSDT = "Trường lái", MaKhoaHoc = maKH, TenKhoaHoc = "Khóa B2", HangDaoTao = "B2", HangGPLX = "B2",
                SoBC1 = "12/BC1", NgayBC1 = "20240101", NgayKhaiGiang = "20240105", NgayBeGiang = "20240505", SoHocVien = "0", LuuLuong = "100",
            };
            Assert.True(BC1DAL.WriteXML(file, new HeaderXML { MaDvGui = csdt, NgayGui = "20240101", TongSoBanGhi = "0" }, kh, new List<BC1GioHocEntity>(), new List<BC1LichHocEntity>(),
                new List<BC1GiaoVienXeTapEntity>(), new List<XMLNguoiLX>(), ref err), err);
            var mh = new ManHinh<ucTiepNhanBC1>(() => new ucTiepNhanBC1());
            mh.Run(() =>
            {
                mh.Get<TextBox>("txtFile").Text = file;
                mh.Get<Button>("btnDocFile").PerformClick();
                mh.Get<Button>("btnTiepNhan").PerformClick();
            });
            Assert.Contains(mh.ThongBao, t => t.Contains("Đã tiếp nhận báo cáo 1 " + maBC1));
            Assert.Equal(maKH, Sql("SELECT MaKH FROM BaoCaoI WHERE MaBCI = @p0", maBC1));
            Assert.Equal(3, Convert.ToInt32(Sql("SELECT TrangThai FROM BaoCaoI WHERE MaBCI = @p0", maBC1)));
        }

        /// <summary>
        /// "Tiếp nhận báo cáo 2": a school's signed report 2 file received: the report recorded, and its candidate's
        /// dossier put on it with the file's experience data.
        /// </summary>
        [Fact]
        public void TiepNhanBC2_DocVaTiepNhan()
        {
            string so, csdt = CoSoDaoTao(out so), maBC2 = "B2" + Ma(11), file = Path.Combine(dir, "bc2.xml");
            string maDK = HoSo(csdt, null, 0);
            var ts = new XMLNguoiLX { SoTT = "1", MaDK = maDK, HoVaTen = "Nguyễn Văn Học", HoSo = new XMLNguoiLXHoSo { SoHoso = maDK.Substring(0, 10), SoNamLaixe = "3", SoKmLaixeAntoan = "50000", GiayCNSK = "1" } };
            Assert.True(BC2DAL.WriteXMLBC2(file, new HeaderXML { MaDvGui = csdt, NgayGui = "20240601", TongSoBanGhi = "1" },
                new BC2Entity { MaBC2 = maBC2, MaBC1 = "BC1" + Ma(10), MaCSDT = csdt, SoCVBC2 = "5/BC2", NgayCVBC2 = "20240601", SoThiSinh = "1" }, new List<XMLNguoiLX> { ts }));
            var mh = new ManHinh<ucTiepNhanBC2>(() => new ucTiepNhanBC2());
            mh.Run(() =>
            {
                mh.Get<TextBox>("txtFile").Text = file;
                mh.Get<Button>("btnDocFile").PerformClick();
                Assert.Equal(1, mh.Get<DataGridView>("dgvHocVien").Rows.Count);
                mh.Get<Button>("btnTiepNhan").PerformClick();
            });
            Assert.Contains(mh.ThongBao, t => t.Contains("Đã tiếp nhận báo cáo 2 " + maBC2 + " gồm 1 thí sinh"));
            Assert.Equal(csdt, Sql("SELECT MaCSDT FROM BaoCaoII WHERE MaBCII = @p0", maBC2));
            Assert.Equal(maBC2, Sql("SELECT MaBC2 FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK));
            Assert.Equal(3, Convert.ToInt32(Sql("SELECT SoNamLX FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK)));
            Assert.Equal("20", Sql("SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK));
        }

        /// <summary>
        /// "Đối sánh và phê duyệt báo cáo 2": the school's report 2 found, matched in frmMatchingReport1toReport2
        /// (its valid and refused candidates listed) and approved: the valid dossier awaits approval ("24"), the
        /// refused one is refused ("28").
        /// </summary>
        [Fact]
        public void DoiSanhBC2_PheDuyet()
        {
            string so, csdt = CoSoDaoTao(out so), maBC2 = "B2" + Ma(11);
            Sql("INSERT INTO BaoCaoII (MaBCII, MaCSDT, MaBCI, SoBaoCao, TongSoThiSinh, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, 'BC1', '5/BC2', 2, 1, GETDATE(), GETDATE())", maBC2, csdt);
            string hopLe = HoSo(csdt, maBC2, 1), khongHopLe = HoSo(csdt, maBC2, 0);
            int[] soDong = null;
            var mh = new ManHinh<uc_MatchingReport1ToReport2>(() => new uc_MatchingReport1ToReport2());
            mh.KhiMo = f =>
            {
                if (!(f is NORLELIO.GPLX.JALTAVO.PM5.Forms.QLDaoTao.frmMatchingReport1toReport2)) return;
                soDong = new[] { "grvListValid", "grvListInValid" }.Select(n => ((DataGridView)f.Controls.Find(n, true).Single()).Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow)).ToArray();
                f.Controls.Find("cmdPheduyet", true).Cast<Button>().Single().PerformClick();
            };
            mh.Run(() =>
            {
                mh.Get<ComboBox>("cboCSDT").SelectedValue = csdt;
                mh.Get<Button>("btnTimKiem").PerformClick();
                DataGridView bc2 = mh.Get<DataGridView>("dgvBaoCao2");
                Assert.True(bc2.Rows.Count == 1, string.Join("\n", mh.ThongBao));
                Assert.Equal(maBC2, bc2.Rows[0].Cells["MaBCII"].Value);
                mh.Get<Button>("btnDoiSanh").PerformClick();
            });
            Assert.Equal(new[] { 1, 1 }, soDong);
            Assert.Contains(mh.ThongBao, t => t.Contains("Báo cáo 2 " + maBC2 + ": Đã phê duyệt 1 hồ sơ, từ chối 1 hồ sơ"));
            Assert.Equal("24", Sql("SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", hopLe));
            Assert.Equal("28", Sql("SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", khongHopLe));
        }

        /// <summary>
        /// "Quản lý báo cáo 1": the reports 1 found through the search dialog frmTimKiemBC1 (the school chosen, its
        /// course, "Tìm kiếm", the report double-clicked) are listed with the chosen one current.
        /// </summary>
        [Fact]
        public void QuanLyBaoCao1_TimQuaHopThoai()
        {
            string so, csdt = CoSoDaoTao(out so), maKH = csdt + Ma(6), maBC1 = "BC1" + Ma(10);
            Sql("INSERT INTO KhoaHoc (MaKH, MaCSDT, MaJaltaVo, TenKH, HangGPLX, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, @p2, N'Khóa B2', 'B2', 1, GETDATE(), GETDATE())", maKH, csdt, so);
            Sql("INSERT INTO BaoCaoI (MaBCI, MaCSDT, MaKH, NgayKG, SoHocSinh, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, @p2, GETDATE(), 30, 3, GETDATE(), GETDATE())", maBC1, csdt, maKH);
            var mh = new ManHinh<ucQuanLyBaoCao1>(() => new ucQuanLyBaoCao1());
            mh.KhiMo = f =>
            {
                if (!(f is NORLELIO.GPLX.JALTAVO.PM5.Forms.QLDaoTao.frmTimKiemBC1)) return;
                Type t = f.GetType();
                var coSo = (NORLELIO.GPLX.Controls.AutoCompleteTextBox2)t.GetField("atxtCoSoDaoTao", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                coSo.Focus();
                coSo.Value = csdt;
                // the school's box left for the course box: its Leave lists the school's courses
                var khoaHoc = (ComboBox)t.GetField("cboKhoaHoc", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                khoaHoc.Focus();
                khoaHoc.SelectedValue = maKH;
                ((Button)t.GetField("cmdTimKiem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
                var g = (DataGridView)t.GetField("dgvsBaoCao1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                if (g.Rows.Count == 0) return;
                g.Rows[0].Selected = true;
                // the report double-clicked: the grid raises its MouseDoubleClick (OnMouseDoubleClick) at the row
                System.Drawing.Rectangle rc = g.GetRowDisplayRectangle(0, true);
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(g, new object[] { new MouseEventArgs(MouseButtons.Left, 2, rc.X + rc.Width / 2, rc.Y + rc.Height / 2, 0) });
            };
            mh.Run(() =>
            {
                mh.Get<Button>("btnTimKiem").PerformClick();
                DataGridView bc1 = mh.Get<DataGridView>("dgvBaoCao1");
                Assert.True(bc1.Rows.Count == 1, string.Join("\n", mh.ThongBao));
                Assert.Equal(maBC1, bc1.Rows[0].Cells["MaBCI"].Value);
                Assert.Equal(maKH, bc1.CurrentRow.Cells["MaKH"].Value);
            });
        }

        /// <summary>"Báo cáo 1": the school's reports 1 of courses opening in the period printed through rptBaoCao1.rpt.</summary>
        [Fact]
        public void BaoCao1_XemBaoCao()
        {
            string so, csdt = CoSoDaoTao(out so);
            Sql("INSERT INTO BaoCaoI (MaBCI, MaCSDT, MaKH, NgayKG, SoHocSinh, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, 'KH1', GETDATE(), 30, 3, GETDATE(), GETDATE())", "BC1" + Ma(10), csdt);
            Sql("INSERT INTO BaoCaoI (MaBCI, MaCSDT, MaKH, NgayKG, SoHocSinh, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, 'KH2', '20000101', 30, 3, GETDATE(), GETDATE())", "BC1" + Ma(10), csdt);
            ReportDocument rpt = null;
            var mh = new ManHinh<ucQuanlyRpt1>(() => new ucQuanlyRpt1());
            mh.Run(() =>
            {
                mh.Get<TextBox>("txtMaCSDT").Text = csdt;
                mh.Get<Button>("btnXemBaoCao").PerformClick();
                rpt = (ReportDocument)mh.Get<CrystalReportViewer>("crvBaoCao1").ReportSource;
            });
            Assert.True(mh.ThongBao.Count == 0, string.Join("\n", mh.ThongBao));
            Assert.EndsWith("rptBaoCao1.rpt", rpt.FileName);
            Assert.Equal(new[] { "KH1" }, Assert.Single(rpt.DataSourceTables).Rows.Cast<DataRow>().Select(r => (string)r["MaKH"]));
        }
    }
}
