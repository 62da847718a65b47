using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using GPLX.Tests.Infrastructure;
using GPLX.Tests.TraCuu;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.JALTAVO;
using NORLELIO.GPLX.JALTAVO.PM6.QuanLyIn;
using Xunit;
using static GPLX.Tests.TraCuu.TraCuuSite;

namespace GPLX.Tests.JaltavoIn
{
    /// <summary>
    /// PM6 of 018 against the SQL Server stand-in (GPLX_JALTAVO) and 021's DongBoDuLieuIn (xsp4): the handover
    /// slip of a printed batch (its report data through the Crystal stand-in), and printed licences synced
    /// to the centre (the central print-sync stand-in,
    /// stubs/GplxTwService, over GPLX_TW).
    /// </summary>
    [Collection("SqlServer")]
    public class JaltavoInTests : IClassFixture<TraCuuSite>
    {
        private readonly SqlServerFixture db;
        private readonly TraCuuSite site;

        public JaltavoInTests(SqlServerFixture db, TraCuuSite site)
        {
            this.db = db;
            this.site = site;
            // The first web-service client Mono makes re-reads the .config; make one before pointing the settings.
            Activator.CreateInstance(typeof(NORLELIO.GPLX.BO.ServiceTW.DongBoDuLieuIn));
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_JALTAVO");
        }

        private object Sql(string sql, params object[] values)
        {
            return TraCuuSite.Sql(db, "GPLX_JALTAVO", sql, values);
        }

        private void DatThamSo(string tenTS, string giaTri)
        {
            Sql("DELETE FROM dbo.QTHT_ThamSoHT WHERE TenTS = @p0; INSERT INTO dbo.QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@p1, @p0, @p2, 1)",
                tenTS, Guid.NewGuid().ToString(), giaTri);
        }

        private static string Ma(int n)
        {
            return Guid.NewGuid().ToString("N").Substring(0, n).ToUpperInvariant();
        }

        private void ThemDonVi(string maDV, string maDVQL, string tenDV)
        {
            Sql("INSERT INTO DM_DonViGTVT (MaDV, MaDVQL, LoaiDV, TenDV, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, '02', @p2, 1, GETDATE(), GETDATE())", maDV, maDVQL, tenDV);
        }

        /// <summary>A printed card of a batch for a unit (InHangDoiGPLX_his).</summary>
        private void ThemTheDaIn(string maDK, string soGplx, string maLo, string maDV, string hoVaTen, string soSeri)
        {
            Sql("INSERT INTO InHangDoiGPLX_his (MaDK, SoHoSo, SoGPLX, SoSeri, HangGPLX, AnhChanDung, HoVaTen, NgaySinh, QuocTich, NoiCuTru1, NoiCuTru2, TinhTP, " +
                "NgayKy, NguoiKy, NguoiKy_ChuVu, NgayHH, NgayTT, MoTaVN, MoTaEN, MaIn, TrangThaiIn, NgayIn, NguoiIn, MaHTCap, MaDV, MaLo, TrangThaiDongBo) " +
                "VALUES (@p0, @p0, @p1, @p2, 'B2', 'anh.jpg', @p3, '19900101', N'Việt Nam', N'Phường 1', N'Quận 1', N'TP Hồ Chí Minh', " +
                "@p4, N'Nguyễn Văn Ký', N'Giám đốc', '20340301', '20240215', N'Ô tô', 'Car', 'M1', '06', @p4, 'in', 'CM', @p5, @p6, 0)",
                maDK, soGplx, soSeri, hoVaTen, new DateTime(2024, 3, 1), maDV, maLo);
        }

        /// <summary>
        /// Runs the action on this (UI) thread while a timer answers the dialogs it opens: "Yes" to a
        /// question, and any other dialog (message, folder picker) closed. Returns the message texts and the
        /// errors the screen's events raised.
        /// </summary>
        private static List<string> TraLoiHopThoai(Form host, Action action)
        {
            var thongBao = new List<string>();
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != host).ToList())
                    {
                        thongBao.Add(f.Text + ": " + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        Button yes = AllControls(f).OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes);
                        if (yes != null) yes.PerformClick(); else f.Close();
                    }
                };
                System.Threading.ThreadExceptionEventHandler loi = (s, e) => thongBao.Add("Lỗi: " + e.Exception);
                Application.ThreadException += loi;
                t.Start();
                try { action(); }
                finally { Application.ThreadException -= loi; }
            }
            return thongBao;
        }

        private static IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in AllControls(x)) yield return y;
            }
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static object Param(ReportDocument rpt, string name)
        {
            return rpt.DataDefinition.ParameterFields.Cast<ParameterFieldDefinition>().Single(p => p.Name == name).Value;
        }

        /// <summary>
        /// "Tạo phiếu" for a printed batch and a receiving unit shows the detail report with that unit's
        /// cards of the batch and the slip with its names and count, and marks those cards handed over
        /// ("07"); the unit's other batch and the batch's cards of another unit stay as they were.
        /// </summary>
        [Fact]
        public void PhieuBanGiao_TaoPhieuChoLoDaIn_BaoCaoVaTrangThaiBanGiao()
        {
            DatThamSo("MA_SO_GTVT", "79");
            Sql("DELETE FROM DM_DonViGTVT WHERE MaDV = '79'");
            ThemDonVi("79", "", "TP Hồ Chí Minh");
            string maDV = "79" + Ma(4), maDVKhac = "79" + Ma(4), maLo = "LO" + Ma(8);
            ThemDonVi(maDV, "79", "Phòng QLPT " + maDV);
            ThemDonVi(maDVKhac, "79", "Phòng QLPT " + maDVKhac);
            string dk1 = "79" + Ma(12), dk2 = "79" + Ma(12), dkKhac = "79" + Ma(12), dkLoKhac = "79" + Ma(12);
            ThemTheDaIn(dk1, "790000000001", maLo, maDV, "Trần Văn A", "AB000001");
            ThemTheDaIn(dk2, "790000000002", maLo, maDV, "Lê Thị B", "AB000002");
            ThemTheDaIn(dkKhac, "790000000003", maLo, maDVKhac, "Phạm Văn C", "AB000003");
            ThemTheDaIn(dkLoKhac, "790000000004", "LO" + Ma(8), maDV, "Hoàng Văn D", "AB000004");

            using (var host = new Form())
            {
                var uc = new uc_JALTAVO_InPhieuBanGiaoGPLX();
                host.Controls.Add(uc);
                bool coTheTao = false;
                List<string> thongBao = TraLoiHopThoai(host, () =>
                {
                    host.Show();
                    Field<TextBox>(uc, "atxtMaLo").Text = maLo;
                    Field<NORLELIO.GPLX.Controls.AutoCompleteTextBox>(uc, "atxDonViNhan").Value = maDV;
                    Field<TextBox>(uc, "txtNguoiBanGiao").Text = "Nguyễn Bàn Giao";
                    Field<TextBox>(uc, "txtNguoiNhan").Text = "Đỗ Người Nhận";
                    coTheTao = Field<Button>(uc, "btnGenerate").Enabled;
                    Field<Button>(uc, "btnGenerate").PerformClick();
                });
                Assert.True(coTheTao);
                // the question before the slip is made, at the end the folder picker of the XML for PM4 (closed)
                Assert.True(thongBao.Count >= 2 && thongBao[0].Contains("TẠO PHIẾU") && thongBao.Last().StartsWith("Browse"), string.Join(" / ", thongBao));

                var chiTiet = (ReportDocument)Field<CrystalReportViewer>(uc, "crChiTietGPLX").ReportSource;
                Assert.EndsWith("ChiTietGPLXBanGiao.rpt", chiTiet.FileName);
                DataTable dt = Assert.Single(chiTiet.DataSourceTables);
                Assert.Equal(new[] { "790000000001", "790000000002" }, dt.Rows.Cast<DataRow>().Select(r => (string)r["SoGPLX"]).OrderBy(s => s));
                Assert.Equal("01/01/1990", (string)dt.Rows[0]["NgaySinh"]);
                Assert.Equal("SỞ GTVT TP Hồ Chí Minh", Param(chiTiet, "TenDVGTVT"));

                var phieu = (ReportDocument)Field<CrystalReportViewer>(uc, "crPhieuBanGiao").ReportSource;
                Assert.EndsWith("InPhieuBanGiao.rpt", phieu.FileName);
                Assert.Equal("Phòng QLPT " + maDV, Param(phieu, "DVNhan"));
                Assert.Equal("Nguyễn Bàn Giao", Param(phieu, "NguoiBanGiao"));
                Assert.Equal("Đỗ Người Nhận", Param(phieu, "NguoiNhan"));
                Assert.Equal("2", Param(phieu, "SoLuong"));
            }

            Assert.Equal("07", Sql("SELECT TrangThaiIn FROM InHangDoiGPLX_his WHERE MaDK = @p0", dk1));
            Assert.Equal("Đỗ Người Nhận", Sql("SELECT NguoiNhan FROM InHangDoiGPLX_his WHERE MaDK = @p0", dk2));
            Assert.Equal("06", Sql("SELECT TrangThaiIn FROM InHangDoiGPLX_his WHERE MaDK = @p0", dkKhac));
            Assert.Equal("06", Sql("SELECT TrangThaiIn FROM InHangDoiGPLX_his WHERE MaDK = @p0", dkLoKhac));
        }

        /// <summary>
        /// "Đồng bộ thông tin GPLX" sends the printed licences listed as not synced to the centre (the
        /// central print-sync stand-in at UrlDongBoPhoi, which keeps them in GPLX_TW): the screen then lists
        /// the licence as synced and the centre's look-up (021's WSTraCuuGPLXTw) finds it; one the centre
        /// refuses (no issue date) is listed as a sync error with the centre's reason, and the centre keeps nothing.
        /// </summary>
        [Fact]
        public void DongBo_GplxDaIn_DongBoLenTWVaTimThayOTW()
        {
            DatThamSo("UrlDongBoPhoi", site.CentralUrl(db) + "GplxLormetecDongBoDuLieuInService.asmx");
            string maDK = "79" + Ma(12), soGplx = "79" + new Random(Guid.NewGuid().GetHashCode()).Next(100000000, 999999999) + "9", soSeri = "AB" + Ma(6);
            string tuChoi = "79" + Ma(12), nhom = Ma(6), hoTen = "Vũ Đồng Bộ " + nhom;
            ThemTheDaIn(maDK, soGplx, "LO" + Ma(8), "79" + Ma(4), hoTen, soSeri);
            ThemTheDaIn(tuChoi, "79" + Ma(10), "LO" + Ma(8), "79" + Ma(4), "Hồ Từ Chối " + nhom, "AB" + Ma(6));
            Sql("UPDATE InHangDoiGPLX_his SET NgayKy = NULL WHERE MaDK = @p0", tuChoi);

            using (var host = new Form())
            {
                var uc = new ucQuanLyDongBo();
                host.Controls.Add(uc);
                DataGridView grid = Field<DataGridView>(uc, "grvDanhDachPhoiHong");
                Func<int, string[]> tim = trangThai =>
                {
                    Field<ComboBox>(uc, "cbTrangThaiDB").SelectedIndex = trangThai;
                    Field<Button>(uc, "btSearch").PerformClick();
                    return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + ":" + r.Cells[7].Value).ToArray();
                };
                List<string> thongBao = TraLoiHopThoai(host, () =>
                {
                    host.Show();
                    Field<TextBox>(uc, "txtSearch").Text = nhom;
                    Assert.Equal(new[] { maDK + ":Chưa đồng bộ", tuChoi + ":Chưa đồng bộ" }.OrderBy(x => x), tim(0).OrderBy(x => x));

                    Field<ToolStripButton>(uc, "toolStripDongBo").PerformClick();
                    for (DateTime het = DateTime.Now.AddSeconds(60); Field<bool>(uc, "dangDongBo") && DateTime.Now < het; )
                        Application.DoEvents();
                    Assert.Equal("Hoàn thành quá trình đồng bộ!", Field<string>(uc, "noiDungDongBo"));

                    Assert.Equal(new[] { maDK + ":Đã đồng bộ" }, tim(2));
                    Assert.Equal(new[] { tuChoi + ":Đồng bộ lỗi" }, tim(1));
                });
                Assert.True(thongBao.Count == 0, string.Join(" / ", thongBao));
            }

            Assert.Equal(1, Sql("SELECT TrangThaiDongBo FROM InHangDoiGPLX_his WHERE MaDK = @p0", maDK));
            XElement tw = Call(site.Url(db), "WSTraCuuGPLXTw.asmx", "TraCuuCapDoiByTw",
                P("sSearchCondition", soGplx), P("sCSDL", "TW"), P("sMaJaltaVo", "79"), P("sCandidate", ""));
            XElement gplx = Assert.Single(tw.Element(Tns + "TraCuuCapDoiByTwResult").Elements(Tns + "ObjTraCuuCapDoiTw"));
            Assert.Equal(maDK, (string)gplx.Element(Tns + "MaDangKy"));
            Assert.Equal(hoTen, (string)gplx.Element(Tns + "HoVaTen"));
            Assert.Equal(soSeri, (string)gplx.Element(Tns + "SoSeri"));
            Assert.Equal("20240215", (string)gplx.Element(Tns + "NgayTTGPLX"));
            Assert.Equal("Thiếu thông tin GPLX: NgayCapGPLX", Sql("SELECT NoiDungLoi FROM LoiDongBoGPLXLenTW WHERE MaDK = @p0 AND LoaiHinhDB = 'TW'", tuChoi));
            Assert.Equal(0, Convert.ToInt32(TraCuuSite.Sql(db, "GPLX_TW", "SELECT COUNT(*) FROM GPLX WHERE MaDangKy = @p0", tuChoi)));
        }

        /// <summary>
        /// "Quản lý phôi hỏng": a blank spoiled in printing recorded through the screen, then "Đồng bộ lên TW"
        /// sends it to the centre (021's DongBoDuLieuIn at 010's setting NORLELIO_GPLX_BO_ServiceTW_DongBoDuLieuIn;
        /// UrlDongBoPhoi is the central print-sync service's), which keeps it under the Sở's code, and the blank
        /// is listed as synced.
        /// </summary>
        [Fact]
        public void PhoiHong_GhiNhanVaDongBoLenTW()
        {
            DatThamSo("UrlDongBoPhoi", site.CentralUrl(db) + "GplxLormetecDongBoDuLieuInService.asmx");
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(NORLELIO.GPLX.BO.ServiceTW.DongBoDuLieuIn).Assembly
                .GetType("NORLELIO.GPLX.BO.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["NORLELIO_GPLX_BO_ServiceTW_DongBoDuLieuIn"] = site.Url(db) + "DongBoDuLieuIn.asmx";
            DatThamSo("MA_SO_GTVT", "79");
            string soPhoi = "PH" + Ma(8);
            var mh = new ManHinh<ucQuanLyPhoiInHong>(() => new ucQuanLyPhoiInHong());
            mh.Run(() =>
            {
                mh.Get<TextBox>("txtSoPhoi").Text = soPhoi;
                mh.Get<TextBox>("txtSoGPLX").Text = "790000000123";
                mh.Get<TextBox>("txtGhiChu").Text = "Kẹt phôi";
                mh.Get<Button>("btnThem").PerformClick();
                mh.Get<Button>("btnDongBo").PerformClick();
                DataGridViewRow dong = Assert.Single(mh.Get<DataGridView>("dgvPhoiHong").Rows.Cast<DataGridViewRow>());
                Assert.Equal(true, dong.Cells["DaDongBo"].Value);
            });
            Assert.Contains(mh.ThongBao, t => t.Contains("Đã đồng bộ 1/1 phôi hỏng"));
            Assert.Equal("790000000123", TraCuuSite.Sql(db, "GPLX_TW", "SELECT SoGPLX FROM GPLX_PhoiHong WHERE MaJaltaVo = '79' AND SoSeri = @p0", soPhoi));
            Assert.Equal(true, Sql("SELECT DaDongBo FROM GPLX_PhoiHong WHERE SoSeri = @p0", soPhoi));
        }
    }
}
