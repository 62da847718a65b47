using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using GPLX.Tests.Infrastructure;
using ThiSinhEntity = NORLELIO.GPLX.TTSH.Entities.ThiSinhEntity;
using NORLELIO.GPLX.TTSH.PM3.BaoCao;
using NORLELIO.GPLX.TTSH.PM3.QLDanhSachSH;
using NORLELIO.GPLX.TTSH.TalvoVik;
using LORMETEC.GPLX.DAL.TTSH.Model;
using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.XML.PM5AndPM3;
using Xunit;
using KySHXml = NORLELIO.GPLX.XML.PM5AndPM3.KySHEntity;

namespace GPLX.Tests.Ttsh
{
    // 019 TTSH (testing centre) through its own screens against the SQL Server stand-in (database GPLX_TTSH):
    // the module's menu, importing the candidate list the licence office sends, searching candidates, exporting
    // the results file.
    [Collection("SqlServer")]
    public class TtshTests : IDisposable
    {
        private const string Db = "GPLX_TTSH";
        private const string MaTTSH = "79SH01";
        private const string User = "nv_ttsh";
        private readonly SqlServerFixture db;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gplx-ttsh-" + Guid.NewGuid().ToString("N"));

        public TtshTests(SqlServerFixture db)
        {
            this.db = db;
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", Db);
            Directory.CreateDirectory(Path.Combine(dir, "img"));
            // This run's own key pair: the deployment's comes from appSettings XML_RSA_KEY.
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
                XMLUtils.KhoaRSA = rsa.ToXmlString(true);
            Sql("DELETE FROM dbo.QTHT_ThamSoHT WHERE TenTS IN ('MA_DONVI_CAI_DAT', 'IMG_PATH_TTSH', 'MA_TTSH')");
            Param("MA_DONVI_CAI_DAT", MaTTSH);
            Param("MA_TTSH", MaTTSH);
            Param("IMG_PATH_TTSH", Path.Combine(dir, "img"));
            Sql("DELETE FROM dbo.DM_DonViGTVT WHERE MaDV IN ('79', @p0)", MaTTSH);
            Sql("INSERT INTO dbo.DM_DonViGTVT (MaDV, MaDVQL, LoaiDV, TenDV, TrangThai) VALUES ('79', '00', 'SO', N'Sở GTVT 79', 1)");
            Sql("INSERT INTO dbo.DM_DonViGTVT (MaDV, MaDVQL, LoaiDV, TenDV, LoaiTTSH, LuuLuongDT, TrangThai) VALUES (@p0, '79', 'SH', N'Trung tâm sát hạch 1', 1, 300, 1)", MaTTSH);
            Sql("DELETE FROM dbo.DM_HangGPLX");
            Sql("INSERT INTO dbo.DM_HangGPLX (MaHang, TenHang, TrangThai) VALUES ('B2', N'Hạng B2', 1)");
            Sql("INSERT INTO dbo.DM_HangGPLX (MaHang, TenHang, TrangThai) VALUES ('C', N'Hạng C', 1)");
        }

        public void Dispose()
        {
            XMLUtils.KhoaRSA = null;
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        [Fact]
        public void ImportSignedCandidateList_FromZip_SavesSessionAndCandidates()
        {
            // a centre with no session yet this year: the list opens with an empty session box
            Sql("DELETE FROM dbo.ThiSinh_KQSH; DELETE FROM dbo.ThiSinh; DELETE FROM dbo.KySH_BBTH; DELETE FROM dbo.KySH");
            string maKySH = NewKySH();
            string zip = CandidateList(maKySH, ".zip");

            var screen = new Screen<uc_TTSH_QLDanhSachSH>(new uc_TTSH_QLDanhSachSH());
            screen.Run(() =>
            {
                Assert.Equal(new[] { "" }, ((IEnumerable<KySatHachModel>)screen.Get<ComboBox>("cboKySh").DataSource).Select(k => k.MaKySH).ToArray());
                screen.ChooseFile("openFileDialog1", zip);
                screen.Click("btnBrown");
                Assert.Equal(Path.ChangeExtension(zip, ".xml"), screen.Get<TextBox>("txtPathImport").Text);
                screen.Click("btnImport");
                // the screen then lists the imported session
                Assert.Equal(maKySH, screen.Get<ComboBox>("cboKySh").SelectedValue);
                Assert.Equal(new[] { "001", "002" }, ((IEnumerable<ThiSinhEntity>)screen.Get<DataGridView>("dgvDSThiSinh").DataSource).Select(t => t.SoBaoDanh).ToArray());
            });

            Assert.Equal(new[] { "Thông báo" }, screen.Captions);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM dbo.KySH WHERE MaKySH = @p0 AND MaTTSH = @p1", maKySH, MaTTSH));
            using (var conn = Open())
            using (var cmd = new SqlCommand("SELECT SoBaoDanh, HoVaTen, MaJaltaVo, HangGPLX, GiayCNSK, NguoiTao FROM dbo.ThiSinh WHERE MaKySH = @k ORDER BY SoBaoDanh", conn))
            {
                cmd.Parameters.AddWithValue("@k", maKySH);
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal(new object[] { "001", "Nguyễn Văn An", "79", "B2", true, User }, Row(r));
                    Assert.True(r.Read());
                    Assert.Equal(new object[] { "002", "Trần Thị Bình", "79", "C", false, User }, Row(r));
                    Assert.False(r.Read());
                }
            }
        }

        [Fact]
        public void CandidateListWithBadSignature_IsRefusedAndNotImported()
        {
            string maKySH = NewKySH();
            string xml = CandidateList(maKySH, ".xml");
            File.WriteAllText(xml, File.ReadAllText(xml).Replace("Trần Thị Bình", "Trần Thị Bính"));

            var screen = new Screen<uc_TTSH_QLDanhSachSH>(new uc_TTSH_QLDanhSachSH());
            screen.Run(() =>
            {
                screen.ChooseFile("openFileDialog1", xml);
                screen.Click("btnBrown");
                Assert.Equal("", screen.Get<TextBox>("txtPathImport").Text);
                screen.Click("btnImport");
            });

            // the refusal, then "choose a file first"
            Assert.Equal(new[] { "Lỗi", "Lỗi" }, screen.Captions);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM dbo.KySH WHERE MaKySH = @p0", maKySH));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM dbo.ThiSinh WHERE MaKySH = @p0", maKySH));
        }

        [Fact]
        public void DuplicateImportScreen_AfterAFileThatFailsTheCheck_SavesNothing()
        {
            // a good list is opened, then a list whose signature fails, then "Lưu danh sách"
            string maKySH = NewKySH();
            string good = CandidateList(maKySH, ".xml");
            string bad = CandidateList(NewKySH(), ".xml");
            File.WriteAllText(bad, File.ReadAllText(bad).Replace("Trần Thị Bình", "Trần Thị Bính"));

            var screen = new Screen<ucTiepNhanDanhSachSatHach>(new ucTiepNhanDanhSachSatHach());
            screen.Run(() =>
            {
                screen.ChooseFile(null, good);
                screen.Get<ToolStripButton>("tsOpenFile").PerformClick();
                screen.ChooseFile(null, bad);
                screen.Get<ToolStripButton>("tsOpenFile").PerformClick();
                screen.Get<ToolStripButton>("toolStripLuu").PerformClick();
            });

            // the refusal, then "choose a file first"
            Assert.Equal(new[] { "Lỗi", "Lỗi" }, screen.Captions);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM dbo.KySH WHERE MaKySH = @p0", maKySH));
        }

        [Fact]
        public void SearchCandidates_FiltersSessionNameAndClass()
        {
            string maKySH = NewKySH();
            Session(maKySH);
            Candidate(maKySH, "001", "Nguyễn Văn", "An", "B2");
            Candidate(maKySH, "002", "Trần Thị", "Bình", "C");
            Candidate(maKySH, "003", "Lê Văn", "Cường", "C");

            var screen = new Screen<uc_TTSH_QLDanhSachSH>(new uc_TTSH_QLDanhSachSH());
            List<ThiSinhEntity> rows = null;
            screen.Run(() =>
            {
                screen.Get<ComboBox>("cboKySh").SelectedValue = maKySH;
                screen.Get<ComboBox>("cbxHangGPLX").SelectedValue = "C";
                screen.Get<TextBox>("txtHoTen").Text = "văn";
                screen.Click("btnTimKiem");
                rows = ((IEnumerable<ThiSinhEntity>)screen.Get<DataGridView>("dgvDSThiSinh").DataSource).ToList();
            });

            Assert.Empty(screen.Captions);
            Assert.Equal("003", string.Join(",", rows.Select(t => t.SoBaoDanh)));
            Assert.All(rows, t => Assert.Equal(maKySH, t.MaKySH));
            Assert.Equal((long?)1, rows[0].TongSoBanGhi);
        }

        [Fact]
        public void PrintReturnSlip_ForACandidateWithNoResultYet_SaysItCannotBePrinted()
        {
            string maKySH = NewKySH();
            Session(maKySH);
            Candidate(maKySH, "001", "Nguyễn Văn", "An", "B2");

            var screen = new Screen<uc_TTSH_QLDanhSachSH>(new uc_TTSH_QLDanhSachSH());
            screen.Run(() =>
            {
                screen.Get<ComboBox>("cboKySh").SelectedValue = maKySH;
                screen.Click("btnTimKiem");
                DataGridView grid = screen.Get<DataGridView>("dgvDSThiSinh");
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                screen.Click("toolStripButtonInGiayHenTraGPLX");
            });

            // "not passed yet, no slip"
            Assert.Equal(new[] { "Thông báo" }, screen.Captions);
        }

        [Fact]
        public void ExportTheoryList_CandidateWhoseAddressUnitIsNotInTheCatalogue_IsExported()
        {
            string maKySH = NewKySH();
            Session(maKySH);
            Candidate(maKySH, "001", "Nguyễn Văn", "An", "B2");
            Sql("DELETE FROM dbo.DM_DVHC WHERE MaDvhc = '760' AND MaDVQL = '79'");
            Sql("DELETE FROM dbo.QTHT_ThamSoHT WHERE TenTS IN ('MA_SO_GTVT', 'MA_DONVI')");
            Param("MA_SO_GTVT", "79");
            Param("MA_DONVI", "79");

            var screen = new Screen<uc_TTSH_QLDanhSachSH>(new uc_TTSH_QLDanhSachSH());
            screen.Run(() =>
            {
                screen.Get<ComboBox>("cboKySh").SelectedValue = maKySH;
                screen.ChooseFolder("folderBrowserDialog1", dir);
                screen.Click("cmdExportLythuyet");
            });

            Assert.Equal(new[] { "Thông báo" }, screen.Captions);
            string xml = Path.Combine(dir, "DS_TS_SHLT_79_" + MaTTSH + "_" + maKySH + ".xml");
            Assert.True(XMLUtils.VerifyXmlFile(xml));
            // sent by the centre's department, under its own name
            HeaderXML header = DuLieuSHDAL.GetHeader(xml);
            Assert.Equal("79 Sở GTVT 79", header.MaDvGui + " " + header.TenDvGui);
            Assert.Equal(new[] { "DK" + maKySH + "001" }, DuLieuSHDAL.GetListNguoiLX(xml).Select(n => n.MaDK).ToArray());
        }

        [Fact]
        public void ExportResults_WritesSignedXmlThatReadsBack_AndQueuesTheZip()
        {
            string maKySH = NewKySH();
            Session(maKySH);
            Candidate(maKySH, "001", "Nguyễn Văn", "An", "B2", "DA");
            Candidate(maKySH, "002", "Trần Thị", "Bình", "C", "KD");
            Result(maKySH, "001", "L", 28, 30);
            Result(maKySH, "001", "H", 90, 100);
            Result(maKySH, "002", "L", 20, 30);

            var uc = new uc_TTSH_KetXuatXML();
            var screen = new Screen<uc_TTSH_KetXuatXML>(uc);
            screen.Run(() =>
            {
                screen.Get<TextBox>("txtDuongDan").Text = dir;
                // the sessions of this centre: each one found carries the centre's code
                screen.Get<NORLELIO.GPLX.Controls.AutoCompleteTextBox>("txtDVSH").Text = MaTTSH;
                screen.Click("btnTimKiem");
                Assert.Contains(uc.LstKySatHach, k => k.MaKySH == maKySH);
                Assert.All(uc.LstKySatHach, k => Assert.Equal(MaTTSH, k.MaTTSH));
                DataGridView grid = screen.Get<DataGridView>("dgvDSThiSinh");
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(r => maKySH.Equals(r.Cells["MaKySH"].Value)).Selected = true;
                screen.Click("btnXuatBC1");
            });

            Assert.Equal(new[] { "Thông báo" }, screen.Captions);
            string xml = Directory.GetFiles(dir, "KQSH_" + MaTTSH + "_79_*.xml").Single();
            Assert.True(XMLUtils.VerifyXmlFile(xml));

            HeaderXML header = DuLieuSHDAL.GetHeader(xml);
            Assert.Equal(MaTTSH, header.MaDvGui);
            Assert.Equal("2", header.TongSoBanGhi);
            KySHXml ky = DuLieuSHDAL.GetKetQuaSH(xml);
            Assert.Equal(maKySH, ky.MaKySH);
            Assert.Equal("2", ky.TongSoDK);
            List<XMLNguoiLX> nguoiLX = DuLieuSHDAL.GetListKetQuaSHNguoiLX(xml);
            Assert.Equal(new[] { "DK" + maKySH + "001", "DK" + maKySH + "002" }, nguoiLX.Select(n => n.MaDK).ToArray());
            Assert.Equal(new[] { "DA", "KD" }, nguoiLX.Select(n => n.HoSo.KetQuaSH).ToArray());
            Assert.Equal(new[] { "H:90/100", "L:28/30" }, nguoiLX[0].ListKQSH.Select(k => k.LoaiSH + ":" + k.DiemSH + "/" + k.DiemToiDa).OrderBy(k => k).ToArray());
            Assert.Single(nguoiLX[1].ListKQSH);

            string zip = Path.ChangeExtension(xml, ".zip");
            Assert.True(File.Exists(zip));
            // queued for the department (the first two characters of the sender)
            Assert.Equal(1, Count("SELECT COUNT(*) FROM dbo.TRANS_CLI_HangDoiGui WHERE NoiGui = @p0 AND NoiNhan = '79' AND KieuDuLieu = 'SAT_HACH_KETQUA' AND DuongDan LIKE @p1",
                MaTTSH, "%" + Path.GetFileName(dir) + "%" + Path.GetFileName(zip)));
        }

        [Fact]
        public void Menu_OpensTheModuleScreensAsTabs()
        {
            var tabViewMain = new TabView { Name = "tabViewMain", Dock = DockStyle.Fill };
            var screen = new Screen<ucMenu>(new ucMenu(), tabViewMain);
            screen.Run(() =>
            {
                screen.Click("btnQLDanhSachSH");
                screen.Click("btnKetXuatXML");
                screen.Click("btnTiepNhanDanhSachSH");
                Application.DoEvents();
                Assert.Equal(new[] { "Quản lý danh sách sát hạch", "Kết xuất kết quả sát hạch", "Tiếp nhận danh sách sát hạch" },
                    tabViewMain.Items.Select(i => i.Caption).ToArray());
                Assert.Equal(new[] { typeof(uc_TTSH_QLDanhSachSH), typeof(uc_TTSH_KetXuatXML), typeof(ucTiepNhanDanhSachSatHach) },
                    tabViewMain.Items.Select(i => i.Controls[0].GetType()).ToArray());
            });

            Assert.Empty(screen.Captions);
        }

        #region Data
        private static int kySHNo;

        private static string NewKySH()
        {
            return "K" + DateTime.Now.ToString("HHmmss") + (++kySHNo).ToString("00");
        }

        // The licence office's signed candidate list (020's writer), as an .xml or zipped beside it.
        private string CandidateList(string maKySH, string ext)
        {
            string xml = Path.Combine(dir, "DS_TS_" + maKySH + ".xml");
            var ky = new KySHXml
            {
                MaKySH = maKySH, MaTTSH = MaTTSH, NgaySH = DateTime.Today.ToString("yyyy-MM-dd"), GioSH = "8", SoQD = "12/QĐ",
                NgayQD = DateTime.Today.ToString("yyyy-MM-dd"), NguoiQD = "Giám đốc", ChutichHdsh = "A", PhochutichHdsh = "B",
                UvGdTtsh = "C", UvTotruong = "D", UvThuky = "E", TongSoDK = "2"
            };
            var header = new HeaderXML
            {
                MaGiaoDich = Guid.NewGuid().ToString(), MaDvGui = "79", TenDvGui = "Sở GTVT 79", MaDvNhan = MaTTSH,
                NgayGui = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), NguoiGui = "so79", TongSoBanGhi = "2"
            };
            DuLieuSHDAL.WriteXMLDuLieuSH(xml, header, ky, new List<XMLNguoiLX>
            {
                NguoiLX(maKySH, "001", "Nguyễn Văn", "An", "B2", "1"),
                NguoiLX(maKySH, "002", "Trần Thị", "Bình", "C", "0")
            });
            if (ext != ".zip")
                return xml;
            string zip = Path.ChangeExtension(xml, ".zip");
            ZIPUtils.ZipFile(xml, zip, "");
            File.Delete(xml);
            return zip;
        }

        private static XMLNguoiLX NguoiLX(string maKySH, string sbd, string hoDem, string ten, string hang, string cnsk)
        {
            return new XMLNguoiLX
            {
                SoTT = sbd, MaDK = "DK" + maKySH + sbd, HoTenDem = hoDem, Ten = ten, HoVaTen = hoDem + " " + ten, GioiTinh = "M",
                NgaySinh = "19900102", MaQuocTich = "VN", NoiCT = "Quận 1", NoiCTMaDVHC = "760", NoiCTMaDVQL = "79", SoCMT = "0790900000" + sbd,
                HoSo = new XMLNguoiLXHoSo
                {
                    SoHoso = "HS" + sbd, MaKySH = maKySH, SoBaoDanh = sbd, MaCSDT = "79001", MaTTSH = MaTTSH, MaJaltaVo = "79",
                    GiayCNSK = cnsk, HangGPLX = hang, SoNamLaixe = "0", SoKmLaixeAntoan = "0", NoiDungSH = "1", LyDoSH = "1",
                    AnhChanDung = "", ChatLuongAnh = "1", MaKhoaHoc = "K01"
                }
            };
        }

        private void Session(string maKySH)
        {
            Sql("INSERT INTO dbo.KySH (MaKySH, MaTTSH, NgaySH, GioSH, TongSoDK, LePhi_LyThuyet, NgayTao, NgaySua) VALUES (@p0, @p1, GETDATE(), 8, 2, 90000, GETDATE(), GETDATE())", maKySH, MaTTSH);
        }

        private void Candidate(string maKySH, string sbd, string hoDem, string ten, string hang, string ketQua = null)
        {
            Sql("INSERT INTO dbo.ThiSinh (MaKySH, SoBaoDanh, MaDK, SoHoSo, MaCSDT, MaJaltaVo, MaTTSH, HoVaTenDem, TenTS, HoVaTen, NgaySinh, NoiCT, NoiCT_MaDVHC, NoiCT_MaDVQL, HangGPLX, KetQuaSH, NgayTao, NgaySua) " +
                "VALUES (@p0, @p1, @p2, @p3, '79001', '79', @p4, @p5, @p6, @p7, '19900102', N'Quận 1', '760', '79', @p8, @p9, GETDATE(), GETDATE())",
                maKySH, sbd, "DK" + maKySH + sbd, "HS" + sbd, MaTTSH, hoDem, ten, hoDem + " " + ten, hang, (object)ketQua ?? DBNull.Value);
        }

        private void Result(string maKySH, string sbd, string loai, int diem, int toiDa)
        {
            Sql("INSERT INTO dbo.ThiSinh_KQSH (MaKySH, SoBaoDanh, LoaiSH, NgaySH, DiemSH, DiemToiDa, SatHachVien, NgayTao, NgaySua) VALUES (@p0, @p1, @p2, GETDATE(), @p3, @p4, N'SHV', GETDATE(), GETDATE())", maKySH, sbd, loai, diem, toiDa);
        }

        private void Param(string ten, string giaTri)
        {
            using (var conn = Open())
            using (var cmd = new SqlCommand("INSERT INTO dbo.QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@ma, @ten, @gt, 1)", conn))
            {
                cmd.Parameters.AddWithValue("@ma", Guid.NewGuid().ToString());
                cmd.Parameters.AddWithValue("@ten", ten);
                cmd.Parameters.AddWithValue("@gt", giaTri);
                cmd.ExecuteNonQuery();
            }
        }

        private SqlConnection Open()
        {
            var conn = new SqlConnection(db.ConnectionString(Db));
            conn.Open();
            return conn;
        }

        private SqlCommand Command(SqlConnection conn, string sql, object[] args)
        {
            var cmd = new SqlCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd;
        }

        private void Sql(string sql, params object[] args)
        {
            using (var conn = Open())
            using (var cmd = Command(conn, sql, args))
                cmd.ExecuteNonQuery();
        }

        private int Count(string sql, params object[] args)
        {
            using (var conn = Open())
            using (var cmd = Command(conn, sql, args))
                return Convert.ToInt32(cmd.ExecuteScalar());
        }

        private static object[] Row(SqlDataReader r)
        {
            var values = new object[r.FieldCount];
            r.GetValues(values);
            return values;
        }
        #endregion

        // One screen in a main window with the signed-in user in its footer (as the start builds it), shown;
        // modal message boxes are closed as they open (their captions kept) and a file dialog of the screen
        // is answered with the file given to ChooseFile
        // (a folder dialog with the folder given to ChooseFolder).
        private sealed class Screen<T> where T : UserControl
        {
            private readonly T uc;
            private readonly Control[] others;
            private string file;
            private OpenFileDialog dialog;
            private FolderBrowserDialog folderDialog;
            public readonly List<string> Captions = new List<string>();

            public Screen(T uc, params Control[] others)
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
                    closer.Tick += (s, e) => Answer();
                    closer.Start();
                    form.Show();
                    Application.DoEvents();
                    steps();
                }
            }

            // dialogField null: the dialog the screen makes for itself, found through its window.
            public void ChooseFile(string dialogField, string path)
            {
                dialog = dialogField == null ? null : Get<OpenFileDialog>(dialogField);
                file = path;
            }

            // The folder dialog opens on the folder given and is answered with its OK button.
            public void ChooseFolder(string dialogField, string path)
            {
                folderDialog = Get<FolderBrowserDialog>(dialogField);
                folderDialog.SelectedPath = path;
            }

            private void Answer()
            {
                Form folderForm = folderDialog == null ? null : Field(folderDialog, "form") as Form;
                if (folderForm != null && folderForm.Visible)
                {
                    ((Button)Field(folderDialog, "okButton")).PerformClick();
                    folderDialog = null;
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    Captions.Add(f.Text);
                    f.Close();
                }
                // Mono's file dialog: type the name, press Open.
                FileDialog fd = dialog ?? (file == null ? null : Application.OpenForms.Cast<Form>()
                    .Where(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm").Select(f => Field(f, "owner")).OfType<FileDialog>().FirstOrDefault());
                Form dlg = fd == null ? null : Field(fd, "form") as Form;
                if (dlg != null && dlg.Visible)
                {
                    MonoFileDialog.ToEmptyFolder(fd);
                    ((ComboBox)Field(fd, "fileNameComboBox")).Text = file;
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fd, new object[] { null, EventArgs.Empty });
                    dialog = null;
                    file = null;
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

            // Presses the screen's button (a Button or a tool-strip item) of that name, as the user does.
            public void Click(string name)
            {
                UserActions.Click(uc, name);
            }
        }
    }
}
