using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.UTILS;
using Xunit;

namespace GPLX.Tests.DanhMuc
{
    /// <summary>
    /// The catalogues (015, NORLELIO.GPLX.DM) through their own BOs and screens against the SQL
    /// Server stand-in (database GPLX_JALTAVO), and the signature check of the catalogue files.
    /// </summary>
    [Collection("SqlServer")]
    public class DanhMucTests
    {
        private readonly SqlServerFixture db;

        public DanhMucTests(SqlServerFixture db)
        {
            this.db = db;
            // The catalogues reach the installation's database through QTHT's connection.
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_JALTAVO");
        }

        private static DM_DonViGTVTEntity DonVi(string ma, bool trangThai)
        {
            return new DM_DonViGTVTEntity
            {
                MaDV = ma, MaDVQL = "SGT", LoaiDV = "TT", TenDV = "Trung tâm sát hạch " + ma, TrangThai = trangThai,
                NguoiTao = "ADMIN", NguoiSua = "ADMIN", NgayTao = DateTime.Now, NgaySua = DateTime.Now
            };
        }

        [Fact]
        public void DonViGTVT_Search_TraVeTrangThuHaiVaTongSoBanGhi()
        {
            string tienTo = "P" + Guid.NewGuid().ToString("N").Substring(0, 2).ToUpper();
            for (int i = 1; i <= 25; i++)
                Assert.True(DM_DonViGTVTBOBase.InsertRecord(DonVi(tienTo + i.ToString("000"), true)));
            Assert.True(DM_DonViGTVTBOBase.InsertRecord(DonVi(tienTo + "900", false)));

            IList<DM_DonViGTVTEntity> trang2 = DM_DonViGTVTBO.Search(20, 2, tienTo, null, null, null, null, true);

            Assert.Equal(new long?[] { 21, 22, 23, 24, 25 }, trang2.Select(x => x.SoTT));
            Assert.Equal(new[] { "021", "022", "023", "024", "025" }, trang2.Select(x => x.MaDV.Substring(3)));
            Assert.All(trang2, x => Assert.Equal(25L, x.TongSoBanGhi));
            Assert.Equal(tienTo + "900", DM_DonViGTVTBO.Search(20, 1, tienTo, null, null, null, null, false).Single().MaDV);
        }

        private void DatThamSo(string tenTS, string giaTri)
        {
            using (SqlConnection conn = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(
                    "DELETE FROM dbo.QTHT_ThamSoHT WHERE TenTS = @TenTS; " +
                    "INSERT INTO dbo.QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@MaTS, @TenTS, @GiaTri, 1)", conn))
                {
                    cmd.Parameters.AddWithValue("@MaTS", Guid.NewGuid().ToString());
                    cmd.Parameters.AddWithValue("@TenTS", tenTS);
                    cmd.Parameters.AddWithValue("@GiaTri", giaTri);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void HTCapList_ChoSuaChiKhiSuaDanhMucBang1()
        {
            DatThamSo("SUA_DANH_MUC", "0");
            bool? sua = null, suaSauLoc = null;
            List<string> thongBao = DongThongBao(delegate
            {
                using (Form form = new Form())
                {
                    ToolStrip tsFooter = new ToolStrip { Name = "tsFooter" };
                    tsFooter.Items.Add(new ToolStripLabel("ADMIN") { Name = "tsplblDangNhap" });
                    UserControl list = new NORLELIO.GPLX.DM.HTCap.ucList();
                    form.Controls.Add(list);
                    form.Controls.Add(tsFooter);
                    form.Show();
                    Application.DoEvents();
                    ToolStripButton cmdEdit = (ToolStripButton)typeof(NORLELIO.GPLX.DM.HTCap.ucList)
                        .GetField("cmdEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
                    sua = cmdEdit.Enabled;
                    // The status filter picked from its list: the entries not in force, then those in force again.
                    ComboBox loc = (ComboBox)list.Controls.Find("cboUseFlag", true)[0];
                    foreach (int i in new[] { 1, 0 })
                    {
                        loc.DroppedDown = true;
                        loc.SelectedIndex = i;
                        loc.DroppedDown = false;
                        Application.DoEvents();
                    }
                    suaSauLoc = cmdEdit.Enabled;
                }
            });

            Assert.Empty(thongBao);
            Assert.False(sua);
            Assert.False(suaSauLoc);
        }

        /// <summary>Runs the action with a timer that closes each message box as it opens and keeps its caption.</summary>
        private static List<string> DongThongBao(Action action)
        {
            List<string> thongBao = new List<string>();
            using (Timer dong = new Timer { Interval = 100 })
            {
                dong.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        thongBao.Add(f.Text);
                        f.Close();
                    }
                };
                dong.Start();
                action();
            }
            return thongBao;
        }

        [Fact]
        public void HTCapAddEdit_ThemMoiVaTuChoiMaDaCo()
        {
            DatThamSo("SUA_DANH_MUC", "1");
            string ma = "H" + Guid.NewGuid().ToString("N").Substring(0, 4).ToUpper();
            string loi = null;
            List<string> thongBao = DongThongBao(delegate
            {
                foreach (string ten in new[] { "Cấp mới", "Cấp lại" })
                    using (NORLELIO.GPLX.DM.HTCap.frmAddEdit frm = new NORLELIO.GPLX.DM.HTCap.frmAddEdit("admin"))
                    {
                        frm.Show();
                        ((TextBox)frm.Controls["txtMaHTCap"]).Text = ma;
                        ((TextBox)frm.Controls["txtTenHTCap"]).Text = ten;
                        ((Button)frm.Controls["cmdSave"]).PerformClick();
                        ErrorProvider ep = (ErrorProvider)typeof(NORLELIO.GPLX.DM.frmAddEditDanhMuc)
                            .GetField("errorProvider1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                        loi = ep.GetError(frm.Controls["txtMaHTCap"]);
                    }
            });

            // The first dialog adds the form; the second, with the same code, is refused.
            Assert.Equal(new[] { "Thông báo" }, thongBao);
            Assert.Contains(ma, loi);
            DM_HTCapGPLXEntity luu = DM_HTCapGPLXBOBase.SelectById(new DM_HTCapGPLXEntity { MaHTCap = ma });
            Assert.Equal("Cấp mới", luu.TenHTCap);
            Assert.Equal("ADMIN", luu.NguoiTao);
        }

        /// <summary>
        /// The signer dialog that signs (NguoiKy2.frmAddEdit): with the signer's certificate and key in the
        /// user's store (put there with Mono's makecert and certmgr) picked from its list, "Lưu" stores a new
        /// or an existing signer with both images signed by that key and the certificate as the key that checks them.
        /// </summary>
        [Fact]
        public void NguoiKyKySo_LuuDuLieuKyVaKhoaKiemTra()
        {
            string ten = "CN=GPLX nguoi ky " + Guid.NewGuid().ToString("N"), tep = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Chay("makecert", "-r -n \"" + ten + "\" -p12 " + tep + ".pfx x " + tep + ".cer");
            X509Certificate2 cert = new X509Certificate2(tep + ".pfx", "x");
            try
            {
                Chay("certmgr", "-add -c -p x My " + tep + ".pfx");
                // A new signer, and one stored before without signing, opened for editing.
                string cu = DM_NguoiKyBOBase.InsertRecord(new DM_NguoiKyEntity { HoTenNguoiKy = "Trần Văn Cũ", TrangThai = true, NgayTao = DateTime.Now, NgaySua = DateTime.Now });
                List<string> ma = new List<string>();
                List<string> thongBao = DongThongBao(delegate
                {
                    foreach (string maSua in new[] { null, cu })
                        using (NORLELIO.GPLX.DM.NguoiKy2.frmAddEdit frm = maSua == null ? new NORLELIO.GPLX.DM.NguoiKy2.frmAddEdit("admin", "79")
                            : new NORLELIO.GPLX.DM.NguoiKy2.frmAddEdit(maSua, "admin", "79"))
                        {
                            frm.Show();
                            Application.DoEvents();
                            frm.Controls.Find("txtTen", true)[0].Text = "Nguyễn Văn Ký";
                            ((ComboBox)frm.Controls.Find("cboCAKey", true)[0]).SelectedItem = ten;
                            UserActions.Click(frm, "cmdSave");
                            ma.Add(frm.Controls.Find("txtMa", true)[0].Text);
                        }
                });

                Assert.Equal(new[] { "Thông báo", "Thông báo" }, thongBao);
                Assert.Equal(cu, ma[1]);
                RSACryptoServiceProvider khoa = (RSACryptoServiceProvider)cert.PublicKey.Key;
                foreach (DM_NguoiKyEntity luu in ma.Select(m => DM_NguoiKyBOBase.SelectById(new DM_NguoiKyEntity { MaNguoiKy = m })))
                {
                    Assert.Equal(Convert.ToBase64String(cert.RawData), luu.VerifyKey);
                    foreach (string[] anh in new[] { new[] { "ChuKy:" + luu.ChuKy, luu.ChuKy_SignedData }, new[] { "ConDau:" + luu.ConDau, luu.ConDau_SignedData } })
                        Assert.True(khoa.VerifyData(Encoding.UTF8.GetBytes(anh[0]), new SHA1CryptoServiceProvider(), Convert.FromBase64String(anh[1] ?? "")));
                }
            }
            finally
            {
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadWrite);
                store.Remove(cert);
                store.Close();
                // Mono keeps the key in the container named after the certificate's hash (Mono.Security's X509Certificate.Hash).
                Type mono = Type.GetType("Mono.Security.X509.X509Certificate, Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
                byte[] hash = (byte[])mono.GetProperty("Hash").GetValue(Activator.CreateInstance(mono, cert.RawData));
                new RSACryptoServiceProvider(new CspParameters { KeyContainerName = BitConverter.ToString(hash).Replace("-", "") }) { PersistKeyInCsp = false }.Clear();
                File.Delete(tep + ".pfx");
                File.Delete(tep + ".cer");
            }
        }

        private static void Chay(string lenh, string thamSo)
        {
            using (Process p = Process.Start(new ProcessStartInfo(lenh, thamSo) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true }))
            {
                p.StandardInput.Close();
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        /// <summary>
        /// The catalogue menu in the start's main window, for a user holding its functions: each button opens
        /// its catalogue's list as a tab, and each list loads (searches its catalogue) without an error.
        /// </summary>
        [Fact]
        public void MenuDanhMuc_MoiNutMoDanhSachThanhTab()
        {
            var thongBao = new List<string>();
            Dictionary<string, string> moRa = GPLX.Tests.CsdtPm4.MenuPM4.BamMoiNut(db, "GPLX_JALTAVO", "ADMIN", () => new NORLELIO.GPLX.DM.ucMenuDanhMuc(), thongBao);

            var mongDoi = new Dictionary<string, string>
            {
                ["btnQuocTich"] = "QuocTich", ["btnGiayTo"] = "GiayTo", ["btnMonHoc"] = "MonHoc", ["btnNoiDungSH"] = "NoiDungSH",
                ["btnLyDoTuChoi"] = "LyDoTC", ["btnViPham"] = "ViPham", ["btnHinhThucCap"] = "HTCap", ["btnChuongTrinhHoc"] = "ChuongTrinhHoc",
                ["btnHangDaoTaoLaiXe"] = "HangDaoTao", ["btnHangGPLX"] = "HangGPLX", ["btnNguoiKy"] = "NguoiKy", ["btnLoaiHsoGiayto"] = "LoaiHsoGiayto",
                ["btnDonViGiaoThongVanTai"] = "DonviGTVT", ["btnLoaiHS"] = "LoaiHoso", ["btnDonViHanhChinh"] = "DonviHanhChinh",
            };
            Assert.Equal(mongDoi.Select(k => k.Key + "=NORLELIO.GPLX.DM." + k.Value + ".ucList").OrderBy(x => x), moRa.Select(k => k.Key + "=" + k.Value).OrderBy(x => x));
            Assert.Empty(thongBao);
        }

        [Theory]
        [InlineData("nguyen-ven", true)]
        [InlineData("sua-noi-dung", false)]
        public void TepDanhMuc_ChiNhanKhiChuKyDung(string tep, bool hopLe)
        {
            string khoa;
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
                khoa = rsa.ToXmlString(true);
            string path = Path.Combine(Path.GetTempPath(), "dm-donvigtvt-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // The catalogue file as the export writes and signs it (the deployment's key).
                XMLUtils.KhoaRSA = khoa;
                DMExport.WriteListDonviGTVT2XML(path, new List<DM_DonViGTVTEntity> { DonVi("SGT01", true) });
                if (tep == "sua-noi-dung")
                {
                    XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
                    doc.Load(path);
                    doc.GetElementsByTagName("TenDV")[0].InnerText = "Đơn vị khác";
                    doc.Save(path);
                }

                // The import checks the file with the deployment's key before reading it.
                Assert.Equal(hopLe, XMLUtils.VerifyXmlFile(path));
                if (hopLe)
                    Assert.Equal("SGT01", DMExport.GetListDonviGTVTFromXML(path).Single().MaDV);
            }
            finally
            {
                XMLUtils.KhoaRSA = null;
                File.Delete(path);
            }
        }

        /// <summary>
        /// "Đơn vị hành chính": a top-level unit added through the list's add form is then edited through
        /// the list's edit form; the same unit left without a code is refused first.
        /// </summary>
        [Fact]
        public void DonViHanhChinh_ThemDonViCapTinhRoiSua()
        {
            DatThamSo("SUA_DANH_MUC", "1");
            GPLX.Tests.TraCuu.TraCuuSite.Sql(db, "GPLX_JALTAVO", "IF NOT EXISTS (SELECT 1 FROM DM_LoaiDV WHERE MaLoaiDV = @p0) " +
                "INSERT INTO DM_LoaiDV (MaLoaiDV, TenLoaiDV, LoaiDV, TrangThai) VALUES (@p0, @p1, @p2, 1)", "TI", "Tỉnh", "DVHC");
            string ma = "Z" + Guid.NewGuid().ToString("N").Substring(0, 1).ToUpper();
            var thongBao = new List<string>();
            Action<Control> dien = null;
            using (Form form = new Form())
            using (Timer dong = new Timer { Interval = 100 })
            {
                dong.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                        if (f.GetType().Name.Contains("MessageBox"))
                        {
                            thongBao.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.Close();
                        }
                        else if (dien != null)
                        {
                            Action<Control> d = dien;
                            dien = null;
                            f.BeginInvoke((Action)delegate
                            {
                                d(f);
                                ((Button)f.Controls.Find("cmdSave", true)[0]).PerformClick();
                                f.Close();
                            });
                        }
                };
                dong.Start();
                ToolStrip tsFooter = new ToolStrip { Name = "tsFooter" };
                tsFooter.Items.Add(new ToolStripLabel("ADMIN") { Name = "tsplblDangNhap" });
                var list = new NORLELIO.GPLX.DM.DonviHanhChinh.ucList();
                form.Controls.Add(list);
                form.Controls.Add(tsFooter);
                form.Show();
                Application.DoEvents();
                ToolStrip ts = (ToolStrip)list.Controls.Find("toolStrip1", true)[0];
                foreach (string maNhap in new[] { "", ma })
                {
                    dien = f =>
                    {
                        ((ComboBox)f.Controls.Find("cboLoaiDV", true)[0]).SelectedValue = "TI";
                        f.Controls.Find("txtMa", true)[0].Text = maNhap;
                        f.Controls.Find("txtTenDV", true)[0].Text = f.Controls.Find("txtTenNganGon", true)[0].Text = "Tỉnh " + ma;
                    };
                    ts.Items["cmdAdd"].PerformClick();
                }
                list.Controls.Find("txtMa", true)[0].Text = ma;
                ((Button)list.Controls.Find("cmdTimKiem", true)[0]).PerformClick();
                DataGridView dgv = (DataGridView)list.Controls.Find("dgvDMs", true)[0];
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["MaDvhc"].Value == ma).Cells["MaDvhc"];
                dien = f => f.Controls.Find("txtTenDV", true)[0].Text = "Tỉnh mới " + ma;
                ts.Items["cmdEdit"].PerformClick();
            }
            Assert.Equal(new[] { "Thêm mới danh mục thành công", "Cập nhật danh mục thành công" }, thongBao);
            Assert.Equal("Tỉnh mới " + ma, DM_DVHCBO.SelectByMaDV(new DM_DVHCEntity { MaDvhc = ma }).TenDvhc);
        }
    }
}
