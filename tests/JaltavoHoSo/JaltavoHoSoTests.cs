using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using ClosedXML.Excel;
using GPLX.Tests.Infrastructure;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.SqliteLib;
using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.JALTAVO.PM5.Controls;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.SoGplx;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.XacThucDuLieuInGplx;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.XML.VpdkAndJaltaVo;
using Xunit;

namespace GPLX.Tests.JaltavoHoSo
{
    // PM5 issue/renewal applications of 018 (ucQLHoSoCapDoiGplx) against the SQL Server stand-in
    // (GPLX_JALTAVO): applications approved, rejected and sent back with an error (ticked, with the reason
    // typed in the "Gửi lỗi" list) through the screen's own buttons, the approved
    // list exported to Excel, an offline application file received with its portrait or, when its signature
    // does not match, refused, and the "Quản lý GPLX" submenu opening its screens.
    [Collection("SqlServer")]
    public class JaltavoHoSoTests : IDisposable
    {
        private const string Db = "GPLX_JALTAVO";
        private const string MaSo = "68";
        private const string MaVp = "68VP01";
        private const string User = "cb_duyet";
        private readonly SqlServerFixture db;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gplx-hoso-" + Guid.NewGuid().ToString("N"));

        public JaltavoHoSoTests(SqlServerFixture db)
        {
            this.db = db;
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", Db);
            Directory.CreateDirectory(dir);
            var cfg = new SystemConfigParameterBO();
            cfg.CreateOrUpdate(AppConfigUtils.USER_LOGIN, User);
            cfg.CreateOrUpdate("Lormetec_Dvcm4_Ok", "0");
            // This run's own key pair: the deployment's comes from appSettings XML_RSA_KEY.
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
                XMLUtils.KhoaRSA = rsa.ToXmlString(true);
            Sql("DELETE FROM dbo.QTHT_ThamSoHT WHERE TenTS IN ('MA_SO_GTVT', 'IMG_PATH_JALTAVO_CD')");
            Param("MA_SO_GTVT", MaSo);
            Param("IMG_PATH_JALTAVO_CD", dir);
            Sql("DELETE FROM dbo.DM_DonViGTVT WHERE MaDV IN (@p0, @p1)", MaSo, MaVp);
            Sql("INSERT INTO dbo.DM_DonViGTVT (MaDV, MaDVQL, LoaiDV, TenDV, TrangThai, NgayTao, NgaySua) VALUES (@p0, '00', 'SO', N'Sở GTVT 68', 1, GETDATE(), GETDATE())", MaSo);
            Sql("INSERT INTO dbo.DM_DonViGTVT (MaDV, MaDVQL, LoaiDV, TenDV, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, 'VP', N'Văn phòng đăng ký 1', 1, GETDATE(), GETDATE())", MaVp, MaSo);
            Sql("IF NOT EXISTS (SELECT 1 FROM dbo.DM_LoaiHSo WHERE MaLoaiHS = 12) INSERT INTO dbo.DM_LoaiHSo (MaLoaiHS, TenLoaiHS, TrangThai, MaHTCap, NgayTao, NgaySua) VALUES (12, N'Đổi GPLX do ngành GTVT cấp', 1, 'CD', GETDATE(), GETDATE())");
            Sql("UPDATE dbo.NguoiLX_HoSo SET MaDVNhanHSo = 'XX' WHERE MaDVNhanHSo = @p0", MaVp);
        }

        public void Dispose()
        {
            XMLUtils.KhoaRSA = null;
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        [Fact]
        public void ApproveRejectAndSendBack_ThroughTheScreen_ChangeStatusAndLogTheStep()
        {
            string duyet = HoSo("Nguyễn Văn An"), tuChoi = HoSo("Trần Thị Bình"), cho = HoSo("Lê Văn Cường"), loi = HoSo("Phan Văn Lộc");

            var screen = new Screen(new ucQLHoSoCapDoiGplx());
            screen.OnDialog = f =>
            {
                var list = (DataGridView)f.Controls.Find("dgvDanhSachHoSoGuiLoi", true).Single();
                list.Rows[0].Cells["NoiDungLoi"].Value = "Ảnh chân dung mờ";
                ((Button)f.Controls.Find("cmdGuiLoi", true).Single()).PerformClick();
            };
            screen.Run(() =>
            {
                screen.Click("cmdTimKiem");
                var grid = screen.Get<DataGridView>("dgvDanhSachHoSoGPLX");
                Assert.Equal(new[] { cho, duyet, tuChoi, loi }.OrderBy(x => x), MaDKs(grid).OrderBy(x => x));
                // the detail panel shows the first row's application
                Assert.Equal(MaDKs(grid)[0], screen.Get<TextBox>("txtMaDK_Detail").Text);

                Select(grid, duyet);
                screen.Click("btnDuyetHoSo");
                Select(grid, tuChoi);
                screen.Click("btnReject");
                // "Gửi lỗi" sends the ticked rows (the grid's first column)
                grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["MaDK"].Value == loi).Cells[0].Value = true;
                screen.Click("cmdGuiLoi");
                // all three left the list of applications awaiting approval
                Assert.Equal(new[] { cho }, MaDKs(grid));
            });

            Assert.Contains("Duyệt 1 hồ sơ thành công!", screen.Messages);
            Assert.Equal(new object[] { "36", User }, Row("SELECT TT_XuLy, NguoiKTBC2 FROM dbo.NguoiLX_HoSo WHERE MaDK = @p0", duyet));
            Assert.Equal(new object[] { 36, User }, Row("SELECT TT_Xuly, NguoiPheduyet FROM dbo.Nguoilx_PheduyetCapdoi WHERE MaDK = @p0", duyet));
            Assert.Equal(new object[] { "00" }, Row("SELECT TT_XuLy FROM dbo.NguoiLX_HoSo WHERE MaDK = @p0", tuChoi));
            Assert.Equal(new object[] { 0, User }, Row("SELECT TT_Xuly, NguoiPheduyet FROM dbo.Nguoilx_PheduyetCapdoi WHERE MaDK = @p0", tuChoi));
            Assert.Equal(new object[] { "32" }, Row("SELECT TT_XuLy FROM dbo.NguoiLX_HoSo WHERE MaDK = @p0", cho));
            Assert.Contains("Gửi thành công thông tin hồ sơ lỗi.", screen.Messages);
            Assert.Equal(new object[] { "15", "Ảnh chân dung mờ" }, Row("SELECT TT_XuLy, GhiChu FROM dbo.NguoiLX_HoSo WHERE MaDK = @p0", loi));
            Assert.Equal(new object[] { 15, User }, Row("SELECT TT_Xuly, NguoiPheduyet FROM dbo.Nguoilx_PheduyetCapdoi WHERE MaDK = @p0", loi));
        }

        /// <summary>
        /// "Gửi lỗi" with more ticked applications than the list's page (20): every one is sent back, and the
        /// entry on the second page, which has no reason, is asked about first.
        /// </summary>
        [Fact]
        public void GuiLoi_HonMotTrang_GuiCaHoSoTrangSau()
        {
            for (int i = 0; i < 21; i++)
                HoSo("Ngô Văn Lỗi");
            var screen = new Screen(new ucQLHoSoCapDoiGplx());
            screen.OnDialog = f =>
            {
                foreach (DataGridViewRow r in ((DataGridView)f.Controls.Find("dgvDanhSachHoSoGuiLoi", true).Single()).Rows)
                    r.Cells["NoiDungLoi"].Value = "Ảnh chân dung mờ";
                ((Button)f.Controls.Find("cmdGuiLoi", true).Single()).PerformClick();
            };
            screen.Run(() =>
            {
                screen.Get<Button>("cmdTimKiem").PerformClick();
                foreach (DataGridViewRow r in screen.Get<DataGridView>("dgvDanhSachHoSoGPLX").Rows)
                    r.Cells[0].Value = true;
                screen.Get<Button>("cmdGuiLoi").PerformClick();
            });
            Assert.Equal(new object[] { 21, 20 }, Row("SELECT COUNT(*), COUNT(NULLIF(GhiChu, '')) FROM dbo.NguoiLX_HoSo WHERE MaDVNhanHSo = @p0 AND TT_XuLy = '15'", MaVp));
            Assert.Contains("Gửi thành công thông tin hồ sơ lỗi.", screen.Messages);
            Assert.Contains(screen.Messages, m => m.StartsWith("Trong danh sách bạn chọn có tồn tại hồ sơ chưa nhập lý do gửi lỗi."));
        }

        /// <summary>
        /// The screen's export of approved applications (frmExportHosoDaDuyet: type and receiving unit; the
        /// folder picker closed, so the file goes to the working folder) writes only the approved one.
        /// </summary>
        [Fact]
        public void ApprovedList_ExportedToExcel_ReadsBackOnlyApprovedApplications()
        {
            string duyet = HoSo("Phạm Thị Dung", "36"), tuChoi = HoSo("Hoàng Văn Em", "00"), cho = HoSo("Đỗ Thị Giang", "32");
            var mh = new ManHinh<ucQLHoSoCapDoiGplx>(() => new ucQLHoSoCapDoiGplx()) { User = User };
            mh.KhiMo = f =>
            {
                if (!(f is frmExportHosoDaDuyet)) return;
                ((ComboBox)f.Controls.Find("cboLoaiHoso", true).Single()).SelectedValue = 12;
                ((ComboBox)f.Controls.Find("cboVpdk", true).Single()).SelectedValue = MaVp;
                f.Controls.Find("cmdKetXuat", true).Cast<Button>().Single().PerformClick();
            };
            mh.Run(() => mh.Click("button1"));

            string thongBao = string.Join("\n", mh.ThongBao);
            string file = System.Text.RegularExpressions.Regex.Match(thongBao, "Kết xuất file '(.*)' thành công!").Groups[1].Value;
            Assert.True(File.Exists(file), thongBao);
            try
            {
                using (var wb = new XLWorkbook(file))
                {
                    var ws = wb.Worksheet(1);
                    Assert.Equal("Mã đăng ký", ws.Cell(1, 2).GetString());
                    var rows = ws.RowsUsed().Skip(1).ToList();
                    Assert.Equal(new[] { duyet }, rows.Select(r => r.Cell(2).GetString()).ToArray());
                    Assert.Equal("Phạm Thị Dung", rows[0].Cell(3).GetString());
                    Assert.Equal("12 - GPLX đến hạn đổi", rows[0].Cell(19).GetString());
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void OfflineApplicationFile_WithBadSignature_IsRefusedAndNotReceived()
        {
            string maDK = Ma();
            string xml = Path.Combine(dir, "vpdk.xml");
            string err = "";
            var hoso = new VpdkAndJaltaVoEntity
            {
                MaDK = maDK, DonViNhanHSo = MaVp, HoDemNLX = "Vũ Văn", TenNLX = "Hải", HoVaTen = "Vũ Văn Hải", HoVaTenIn = "VU VAN HAI",
                MaQuocTich = "VNM", NgaySinh = "19900101", GioiTinh = "M", SoCMT = "012345678901", SoHoSo = maDK.Substring(0, 10),
                MaJaltaVo = MaSo, MaDVNhanHSo = MaVp, NgayNhanHSo = DateTime.Today.ToString("yyyyMMdd"), MaLoaiHs = "12", HangGPLX = "B2",
            };
            Assert.True(VpdkAndJaltaVoDAL.WriteDataVpdk2JaltaVo(xml, new List<VpdkAndJaltaVoEntity> { hoso }, ref err), err);
            File.WriteAllText(xml, File.ReadAllText(xml).Replace("Vũ Văn Hải", "Vũ Văn Hài"));

            var screen = new Screen(new ucQLHoSoCapDoiGplx());
            screen.Run(() =>
            {
                screen.ChooseFile("openFileDialog1", xml);
                screen.Click("tsbImportOffline");
            });

            Assert.Single(screen.Messages, m => m.Contains("đã bị thay đổi trái phép"));
            Assert.Equal(0, Convert.ToInt32(Row("SELECT COUNT(*) FROM dbo.NguoiLX_HoSo WHERE MaDK = @p0", maDK)[0]));
            Assert.Equal(0, Convert.ToInt32(Row("SELECT COUNT(*) FROM dbo.NguoiLX WHERE MaDK = @p0", maDK)[0]));
        }

        [Fact]
        public void OfflineApplicationFile_WithGoodSignature_IsReceivedWithItsPortrait()
        {
            string maDK = Ma();
            string xml = Path.Combine(dir, "vpdk-" + maDK + ".xml");
            string err = "";
            byte[] anh = { 0xFF, 0x4F, 0xFF, 0x51, 9, 8, 7 };
            var hoso = new VpdkAndJaltaVoEntity
            {
                MaDK = maDK, DonViNhanHSo = MaVp, HoDemNLX = "Vũ Văn", TenNLX = "Hải", HoVaTen = "Vũ Văn Hải", HoVaTenIn = "VU VAN HAI",
                MaQuocTich = "VNM", NgaySinh = "19900101", GioiTinh = "M", SoCMT = "012345678901", SoHoSo = maDK.Substring(0, 10),
                MaJaltaVo = MaSo, MaDVNhanHSo = MaVp, NgayNhanHSo = DateTime.Today.ToString("yyyyMMdd"), MaLoaiHs = "12", HangGPLX = "B2",
                AnhChanDung = Convert.ToBase64String(anh),
            };
            Assert.True(VpdkAndJaltaVoDAL.WriteDataVpdk2JaltaVo(xml, new List<VpdkAndJaltaVoEntity> { hoso }, ref err), err);

            var screen = new Screen(new ucQLHoSoCapDoiGplx());
            screen.Run(() =>
            {
                screen.ChooseFile("openFileDialog1", xml);
                screen.Click("tsbImportOffline");
            });

            Assert.Contains("Tiếp nhận dữ liệu thành công!", screen.Messages);
            Assert.Equal(new object[] { "32", MaVp, Path.Combine(dir, maDK + ".jp2") }, Row("SELECT TT_XuLy, MaDVNhanHSo, DuongDanAnh FROM dbo.NguoiLX_HoSo WHERE MaDK = @p0", maDK));
            Assert.Equal(anh, File.ReadAllBytes(Path.Combine(dir, maDK + ".jp2")));
            Assert.Equal(new object[] { "Vũ Văn Hải" }, Row("SELECT HoVaTen FROM dbo.NguoiLX WHERE MaDK = @p0", maDK));
        }

        [Fact]
        public void MenusQLGPLXAndQLDT_OpenTheirScreensAsTabs()
        {
            // ucMenuQLDT: the signed-in user holds its functions; each of its six buttons opens its screen.
            string nhom = "N" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Sql("INSERT INTO QTHT_NSD_NhomNSD (IdUser, IdGroup) VALUES (@p0, @p1)", User, nhom);
            foreach (string cn in new[] { "05", "0501", "050101", "050102", "050103", "050104", "050105", "050106" })
                Sql("INSERT INTO QTHT_NhomCN (IdGroup, IdFunction) VALUES (@p0, @p1)", nhom, cn);
            var tabQldt = new TabView { Name = "tabViewMain", Dock = DockStyle.Fill };
            var qldt = new Screen(new ucMenuQLDT(), tabQldt);
            qldt.Run(() =>
            {
                List<Button> nut = qldt.Get<Button>("cmdMatching").Parent.Controls.OfType<Button>().ToList();
                Assert.Equal(6, nut.Count(b => b.Visible));
                foreach (Button b in nut)
                    b.PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "uQuanLyLichHoc", "ucQuanLyBaoCao1", "ucQuanlyRpt1", "ucTiepNhanBC1", "ucTiepNhanBC2", "uc_MatchingReport1ToReport2" },
                    tabQldt.Items.Select(i => i.Controls[0].GetType().Name).OrderBy(x => x, StringComparer.Ordinal).ToArray());
            });
            Assert.Empty(qldt.Messages);

            var tabViewMain = new TabView { Name = "tabViewMain", Dock = DockStyle.Fill };
            var screen = new Screen(new ucMenuQLGPLX(), tabViewMain);
            screen.Run(() =>
            {
                screen.Click("cmdTaoSoGplx");
                screen.Click("cmdXacThucDuLieuIn");
                screen.Click("cmdCapNhatDLTuTW");
                screen.Click("cmdDulieuDongboTW");
                screen.Click("cmdXuLyHoSoLoi");
                Application.DoEvents();
                Assert.Equal(new[] { typeof(ucTaoSoGplx), typeof(ucQuanLyGPLXChoDBLenTW), typeof(ucQuanLyGPLXCapNhatDLTuTW), typeof(ucDulieuDongboTW_Talvovik),
                    typeof(NORLELIO.GPLX.JALTAVO.PM5.Controls.XulyHosoLoi.ucTimkiemGplx) },
                    tabViewMain.Items.Select(i => i.Controls[0].GetType()).ToArray());
            });
            Assert.Empty(screen.Messages);
        }

        /// <summary>
        /// ucMenuQLDT shows a user only the buttons of the functions his groups hold: with "Tiếp nhận báo cáo 1"
        /// (050102) alone, "Đối sánh và phê duyệt báo cáo 2" (050105) stays hidden.
        /// </summary>
        [Fact]
        public void MenuQLDT_ReceiveReport1RightAlone_ShowsThatButtonOnly()
        {
            string user = "U" + Guid.NewGuid().ToString("N").Substring(0, 8), nhom = "N" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Sql("INSERT INTO QTHT_NSD_NhomNSD (IdUser, IdGroup) VALUES (@p0, @p1)", user, nhom);
            Sql("INSERT INTO QTHT_NhomCN (IdGroup, IdFunction) VALUES (@p0, '050102')", nhom);
            var mh = new ManHinh<ucMenuQLDT>(() => new ucMenuQLDT()) { User = user };
            mh.Run(() => Assert.Equal(new[] { "cmdTiepNhanBC1" },
                mh.Control.Controls.OfType<Button>().Where(b => b.Visible).Select(b => b.Name).ToArray()));
        }

        /// <summary>
        /// "In danh sách hồ sơ" of the applications screen opens frmInDSHSCapDoi, which prints the office's
        /// applications awaiting approval through rptDSHoSoCapDoiChoPheDuyet; an approved one is left out.
        /// </summary>
        [Fact]
        public void InDanhSachHoSo_InHoSoChoPheDuyetCuaNoiNhan()
        {
            string cho = HoSo("Ngô Thị Hà"), duyet = HoSo("Lý Văn Ích", "36");
            CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = null;
            var mh = new ManHinh<ucQLHoSoCapDoiGplx>(() => new ucQLHoSoCapDoiGplx()) { User = User };
            mh.KhiMo = f =>
            {
                if (!(f is frmInDSHSCapDoi)) return;
                ((ComboBox)f.Controls.Find("cboDonviNhanHoso", true).Single()).SelectedValue = MaVp;
                f.Controls.Find("btnIn", true).Cast<Button>().Single().PerformClick();
                rpt = (CrystalDecisions.CrystalReports.Engine.ReportDocument)f.Controls.Find("crvDanhSach", true).Cast<CrystalDecisions.Windows.Forms.CrystalReportViewer>().Single().ReportSource;
            };
            mh.Run(() => mh.Click("btnInDanhSachHoso"));
            Assert.Equal(new[] { "In danh sách hồ sơ cấp đổi" }, mh.ThongBao.Select(t => t.Substring(0, t.IndexOf(':'))));
            Assert.IsType<NORLELIO.GPLX.JALTAVO.PM5.Reports.rptDSHoSoCapDoiChoPheDuyet>(rpt);
            var maDKs = Assert.Single(rpt.DataSourceTables).Rows.Cast<System.Data.DataRow>().Select(r => (string)r["MaDK"]).ToList();
            Assert.Contains(cho, maDKs);
            Assert.DoesNotContain(duyet, maDKs);
        }

        /// <summary>
        /// "Sửa hồ sơ" of a re-issue type (4, whose catalogue entry gives exam content 2): saving with no exam
        /// content is refused, the type chosen again presets content 2, and content 1 is saved as 1.
        /// </summary>
        [Fact]
        public void SuaHoSoCapLai_NoiDungSatHachTrongBiTuChoi_NoiDung1LuuLa1()
        {
            Sql("IF NOT EXISTS (SELECT 1 FROM dbo.DM_LoaiHSo WHERE MaLoaiHS = @p0) INSERT INTO dbo.DM_LoaiHSo (MaLoaiHS, TenLoaiHS, TrangThai, MaHTCap, MaNoiDungSH, NgayTao, NgaySua) VALUES (@p0, @p1, 1, @p2, @p3, GETDATE(), GETDATE())", 4, "Cấp lại GPLX quá THSD", "CL", 2);
            Sql("IF NOT EXISTS (SELECT 1 FROM dbo.DM_NoiDungSH WHERE MaNoiDungSH = @p0) INSERT INTO dbo.DM_NoiDungSH (MaNoiDungSH, TenNoiDungSH) VALUES (@p0, @p1), (@p2, @p3)", 1, "Lý thuyết", 2, "Sa hình");
            Sql("IF NOT EXISTS (SELECT 1 FROM dbo.DM_QuocTich WHERE Ma = @p0) INSERT INTO dbo.DM_QuocTich (Ma, TenVN) VALUES (@p0, @p1)", "VNM", "Việt Nam");
            Sql("IF NOT EXISTS (SELECT 1 FROM dbo.DM_DVHC WHERE MaDvhc = @p0) INSERT INTO dbo.DM_DVHC (MaDvhc, MaDVQL, TenDVHC) VALUES (@p0, @p1, @p2)", "001", "01", "Ba Đình");
            Sql("IF NOT EXISTS (SELECT 1 FROM dbo.DM_HangGPLX WHERE MaHang = @p0) INSERT INTO dbo.DM_HangGPLX (MaHang, TenHang, TrangThai, NgaySua) VALUES (@p0, @p0, 1, GETDATE())", "B2");
            string maDK = HoSo("Vũ Thị Kim", "32", MaSo + "-" + Ma().Substring(2));
            Sql("UPDATE dbo.NguoiLX SET DonViNhanHSo = @p1 WHERE MaDK = @p0; UPDATE dbo.NguoiLX_HoSo SET MaLoaiHs = 4, NamcapLandau = '2015' WHERE MaDK = @p0", maDK, MaSo);
            string loi = null;
            object preset = null;
            var screen = new Screen(new ucQLHoSoCapDoiGplx());
            screen.OnDialog = f =>
            {
                var luu = (Button)f.Controls.Find("cmdLuu", true).Single();
                var noiDung = (ComboBox)f.Controls.Find("cboNoiDungSH", true).Single();
                var loaiHs = (ComboBox)f.Controls.Find("cboLoaiHoso", true).Single();
                f.Controls.Find("txtLydo", true).Single().Text = "Thêm nội dung sát hạch";
                luu.PerformClick();
                loi = ((ErrorProvider)f.GetType().GetField("errorProvider1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).GetError(noiDung);
                loaiHs.DroppedDown = true;
                loaiHs.DroppedDown = false;
                preset = noiDung.SelectedValue;
                noiDung.SelectedValue = 1;
                luu.PerformClick();
                f.Close();
            };
            screen.Run(() =>
            {
                screen.Get<TextBox>("txtMaDK").Text = maDK;
                screen.Get<Button>("cmdTimKiem").PerformClick();
                Select(screen.Get<DataGridView>("dgvDanhSachHoSoGPLX"), maDK);
                screen.Get<ToolStripButton>("btnSuaHoSo").PerformClick();
            });

            Assert.Equal("Thiếu thông tin Nội dung sát hạch", loi);
            Assert.Equal(2, preset);
            Assert.Contains("Cập nhật hồ sơ thành công!", screen.Messages);
            Assert.Equal(new object[] { 1 }, Row("SELECT NoiDungSH FROM dbo.NguoiLX_HoSo WHERE MaDK = @p0", maDK));
        }

        /// <summary>
        /// The editor opened at step 2, as "Sửa hồ sơ" of "GPLX chờ đồng bộ lên TW" opens it: the save keeps
        /// the name's parts, sends the numbered application back to "chờ sinh số" (36) and frees its number.
        /// </summary>
        [Fact]
        public void SuaHoSoDaSinhSo_Buoc2_QuayVeChoSinhSo()
        {
            Sql("IF NOT EXISTS (SELECT 1 FROM dbo.DM_QuocTich WHERE Ma = @p0) INSERT INTO dbo.DM_QuocTich (Ma, TenVN) VALUES (@p0, @p1)", "VNM", "Việt Nam");
            Sql("IF NOT EXISTS (SELECT 1 FROM dbo.DM_DVHC WHERE MaDvhc = @p0) INSERT INTO dbo.DM_DVHC (MaDvhc, MaDVQL, TenDVHC) VALUES (@p0, @p1, @p2)", "001", "01", "Ba Đình");
            Sql("IF NOT EXISTS (SELECT 1 FROM dbo.DM_HangGPLX WHERE MaHang = @p0) INSERT INTO dbo.DM_HangGPLX (MaHang, TenHang, TrangThai, NgaySua) VALUES (@p0, @p0, 1, GETDATE())", "B2");
            string maDK = HoSo("Đỗ Văn Hùng", "34", MaSo + "-" + Ma().Substring(2)), so = Ma().Substring(0, 12);
            Sql("UPDATE dbo.NguoiLX SET DonViNhanHSo = @p2 WHERE MaDK = @p0; UPDATE dbo.NguoiLX_HoSo SET NamcapLandau = '2015', SoGPLXTmp = @p1 WHERE MaDK = @p0; INSERT INTO dbo.SoGPLXQuanLy (SoGPLX, MaDK, SoHS) VALUES (@p1, @p0, '00001')", maDK, so, MaSo);
            var screen = new Screen(new UserControl());
            screen.OnDialog = f =>
            {
                f.Controls.Find("txtLydo", true).Single().Text = "Sửa nơi cư trú";
                ((Button)f.Controls.Find("cmdLuu", true).Single()).PerformClick();
                f.Close();
            };
            screen.Run(() => new NORLELIO.GPLX.JALTAVO.PM5.Forms.frmUpdateHoso(maDK, 2, "").ShowDialog());

            Assert.Contains("Cập nhật hồ sơ thành công!", screen.Messages);
            Assert.Equal(new object[] { "Đỗ Văn", "Hùng", "36", DBNull.Value },
                Row("SELECT n.HoDemNLX, n.TenNLX, h.TT_XuLy, h.SoGPLXTmp FROM dbo.NguoiLX n JOIN dbo.NguoiLX_HoSo h ON h.MaDK = n.MaDK WHERE n.MaDK = @p0", maDK));
            Assert.Equal(new object[] { 0 }, Row("SELECT COUNT(*) FROM dbo.SoGPLXQuanLy WHERE SoGPLX = @p0", so));
        }

        /// <summary>
        /// The edit form of "Xử lý hồ sơ lỗi" (frmUpdateHosoLoi): the stored address (its code shown) passes, a typed
        /// address naming no unit is reported; a held licence of another class is added, the same licence again refused.
        /// </summary>
        [Fact]
        public void SuaHoSoLoi_DiaChiKhongChonBaoLoi_GplxHienCoTrungBiTuChoi()
        {
            Sql("IF NOT EXISTS (SELECT 1 FROM dbo.DM_DVHC WHERE MaDvhc = @p0) INSERT INTO dbo.DM_DVHC (MaDvhc, MaDVQL, TenDVHC) VALUES (@p0, @p1, @p2)", "001", "01", "Ba Đình");
            Sql("IF NOT EXISTS (SELECT 1 FROM dbo.DM_QuocTich WHERE Ma = @p0) INSERT INTO dbo.DM_QuocTich (Ma, TenVN) VALUES (@p0, @p1)", "VNM", "Việt Nam");
            Sql("IF NOT EXISTS (SELECT 1 FROM dbo.DM_LoaiHSo WHERE MaLoaiHS = 1) INSERT INTO dbo.DM_LoaiHSo (MaLoaiHS, TenLoaiHS, TrangThai, MaHTCap, NgayTao, NgaySua) VALUES (1, N'Cấp mới', 1, 'CM', GETDATE(), GETDATE())");
            foreach (string hang in new[] { "A1", "B2" })
                Sql("IF NOT EXISTS (SELECT 1 FROM dbo.DM_HangGPLX WHERE MaHang = @p0) INSERT INTO dbo.DM_HangGPLX (MaHang, TenHang, TrangThai, NgaySua) VALUES (@p0, @p0, 1, GETDATE())", hang);
            Sql("DELETE FROM dbo.QTHT_ThamSoHT WHERE TenTS IN ('CHECK_TUOI_NAM_E', 'CHECK_TUOI_NU_E')");
            Param("CHECK_TUOI_NAM_E", "55");
            Param("CHECK_TUOI_NU_E", "50");
            string maDK = HoSo("Đỗ Văn Nam");
            Sql("UPDATE dbo.NguoiLX_HoSo SET MaLoaiHs = 1, HangDaoTao = 'B2' WHERE MaDK = @p0", maDK);
            var screen = new Screen(new UserControl());
            screen.Run(() =>
            {
                using (var f = new NORLELIO.GPLX.JALTAVO.PM5.Controls.XulyHosoLoi.frmUpdateHosoLoi(maDK, 0, ""))
                {
                    f.Show();
                    Application.DoEvents();
                    Func<string, object> o = n => f.GetType().GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    var loi = (ErrorProvider)o("errorProvider1");
                    var luu = (Button)o("cmdLuu");
                    ((Control)o("txtLyDoXulyHosoLoi")).Text = "Sửa địa chỉ";
                    luu.PerformClick();
                    Assert.Single(screen.Messages, m => m.StartsWith("Cập nhật hồ sơ thành công!"));
                    ((Control)o("txtMaNoiCuTru")).Text = "Phường không có";
                    luu.PerformClick();
                    Assert.Equal("địa chỉ hành chính không hợp lệ", loi.GetError((Control)o("txtMaNoiCuTru")));
                    Assert.Single(screen.Messages, m => m.StartsWith("Cập nhật hồ sơ thành công!"));

                    var gplx = (DataGridView)o("dgvsDSGPLXHienCo");
                    for (int lan = 0; lan < 2; lan++)
                    {
                        ((Control)o("txtSoGPLXHienCo")).Text = "680111111111";
                        ((ComboBox)o("cboHangGPLXHienCo")).SelectedValue = "A1";
                        ((NORLELIO.GPLX.Controls.DateTimePickerEx)o("dtpNgayTrungTuyen")).SetDateTimeValue(new DateTime(2016, 1, 1));
                        ((NORLELIO.GPLX.Controls.DateTimePickerEx)o("dtpNgayCap")).SetDateTimeValue(new DateTime(2016, 1, 1));
                        ((Button)o("btnThemGPLXHienCo")).PerformClick();
                        Assert.Equal(2, gplx.Rows.Count);
                    }
                    Assert.Equal("số GPLX & hạng GPLX đã có trong danh sách", loi.GetError((Control)o("txtSoGPLXHienCo")));
                }
            });
        }

        #region Data
        private static string Ma()
        {
            return MaSo + Guid.NewGuid().ToString("N").Substring(0, 16).ToUpperInvariant();
        }

        /// <summary>An issue/renewal application received today by the unit, put at the given step by the
        /// program's procedure, which stamps NgaySua with GETDATE().</summary>
        private string HoSo(string hoVaTen, string ttXuLy = "32", string maDK = null)
        {
            maDK = maDK ?? Ma();
            string[] ten = hoVaTen.Split(' ');
            Row("INSERT INTO dbo.NguoiLX (MaDK, DonViNhanHSo, HoDemNLX, TenNLX, HoVaTen, HoVaTenIn, MaQuocTich, NgaySinh, NoiTT, NoiTT_MaDVHC, NoiTT_MaDVQL, NoiCT, NoiCT_MaDVHC, NoiCT_MaDVQL, SoCMT, GioiTinh, TrangThai, NgayTao, NgaySua) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p4, 'VNM', '19900101', N'Hà Nội', '001', '01', N'Hà Nội', '001', '01', '012345678901', 'M', 1, GETDATE(), GETDATE()); SELECT 1",
                maDK, MaVp, string.Join(" ", ten.Take(ten.Length - 1)), ten.Last(), hoVaTen);
            Row("INSERT INTO dbo.NguoiLX_HoSo (MaDK, SoHoSo, MaCSDT, MaJaltaVo, MaDVNhanHSo, NgayNhanHSo, NguoiNhanHSo, MaLoaiHs, TT_XuLy, HangGPLX, SoGPLXDaCo, HangGPLXDaCo, NgayTTGPLXDaCo, NgayCapGPLXDaCo, NgayHHGPLXDaCo) " +
                "VALUES (@p0, @p1, '', @p2, @p3, @p4, N'nv_tiepnhan', 12, '', 'B2', '680123456789', 'B2', '20150101', '20150101', '20250101'); SELECT 1",
                maDK, maDK.Substring(0, 10), MaSo, MaVp, DateTime.Today);
            Row("EXEC dbo.usp_NguoiLX_HoSo_GuiLoiHSGPLX @p0, @p1, @p2, NULL; SELECT 1", maDK, maDK.Substring(0, 10), ttXuLy);
            return maDK;
        }

        private void Param(string ten, string giaTri)
        {
            Row("INSERT INTO dbo.QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@p0, @p1, @p2, 1); SELECT 1", Guid.NewGuid().ToString(), ten, giaTri);
        }

        private void Sql(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(db.ConnectionString(Db)))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        private object[] Row(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(db.ConnectionString(Db)))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read(), sql);
                    var row = new object[r.FieldCount];
                    r.GetValues(row);
                    return row;
                }
            }
        }

        private static string[] MaDKs(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["MaDK"].Value).ToArray();
        }

        private static void Select(DataGridView grid, string maDK)
        {
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["MaDK"].Value == maDK).Selected = true;
        }
        #endregion

        // The screen in a main window with the signed-in user in its footer, shown; message boxes are
        // answered OK (their texts kept), its file dialog with the file given to ChooseFile and any other
        // dialog, once, by OnDialog (run after the timer's tick, so the dialog's own message boxes are answered).
        private sealed class Screen
        {
            private readonly UserControl uc;
            private readonly Control[] others;
            private string file;
            private OpenFileDialog dialog;
            public readonly List<string> Messages = new List<string>();
            public Action<Form> OnDialog;
            private readonly HashSet<Form> answered = new HashSet<Form>();

            public Screen(UserControl uc, params Control[] others)
            {
                this.uc = uc;
                this.others = others;
            }

            public void Run(Action steps)
            {
                using (var form = new Form())
                using (var closer = new Timer { Interval = 100 })
                {
                    var footer = new ToolStrip { Name = "tsFooter" };
                    footer.Items.Add(new ToolStripLabel(User) { Name = "tsplblDangNhap" });
                    form.Controls.Add(footer);
                    form.Controls.AddRange(others);
                    form.Controls.Add(uc);
                    form.Size = new System.Drawing.Size(1280, 800);
                    closer.Tick += (s, e) => Answer();
                    closer.Start();
                    form.Show();
                    Application.DoEvents();
                    steps();
                }
            }

            public void ChooseFile(string dialogField, string path)
            {
                dialog = Get<OpenFileDialog>(dialogField);
                file = path;
            }

            private void Answer()
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    Messages.Add(Field(f, "msgbox_text") as string ?? f.Text);
                    f.DialogResult = DialogResult.OK;
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.GetType().Name.Contains("MessageBox") && OnDialog != null && answered.Add(f)).ToList())
                    f.BeginInvoke((Action)(() => { try { OnDialog(f); } catch (Exception ex) { Messages.Add(ex.ToString()); f.Close(); } }));
                // Mono's file dialog: type the name, press Open.
                Form dlg = dialog == null ? null : Field(dialog, "form") as Form;
                if (dlg != null && dlg.Visible)
                {
                    MonoFileDialog.ToEmptyFolder(dialog);
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = file;
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
                    dialog = null;
                }
            }

            private static object Field(object o, string name)
            {
                for (Type t = o.GetType(); t != null; t = t.BaseType)
                {
                    FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                    if (f != null) return f.GetValue(o);
                }
                return null;
            }

            public TC Get<TC>(string name)
            {
                return (TC)Field(uc, name);
            }

            /// <summary>Presses the screen's button (a Button or a tool-strip item) of that name, as the user does.</summary>
            public void Click(string name)
            {
                UserActions.Click(uc, name);
            }
        }
    }
}
