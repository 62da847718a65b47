using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.CDDL;
using NORLELIO.GPLX.CDDL.BO;
using NORLELIO.GPLX.CDDL.Entities;
using Xunit;

namespace GPLX.Tests.Cddl
{
    /// <summary>
    /// 022's target database (GPLX_JALTAVO) on the SQL Server stand-in: frmDataSourceSelect's "Khởi tạo thông tin"
    /// creates the tool's procedures there (the scripts do not hold them), then a converted licence goes in through
    /// NguoiLX_GPLXBOBase -> NguoiLX_GPLXDALBase (usp_NguoiLX_GPLX_Insert_Convert, with its Logs row) and is read
    /// back by its registration code.
    /// </summary>
    [Collection("SqlServer")]
    public class CddlDalTests
    {
        private readonly SqlServerFixture db;

        public CddlDalTests(SqlServerFixture db)
        {
            this.db = db;
            db.PointSetting("GPLX_ConvertConnectionString", "GPLX_JALTAVO");
        }

        [Fact]
        public void ConvertedLicence_AfterKhoiTaoThongTin_InsertedThroughDal_ReadBackByMaDK()
        {
            KhoiTaoThongTin();

            string maDK = "79-" + DateTime.Today.ToString("ddMMyyyy") + "-" + Environment.TickCount;
            var nlx = new NguoiLX_GPLXEntity
            {
                MaDK = maDK, SoGPLX = "790012345678", HangGPLX = "B2", NoiCapGPLX = "79",
                HoVaTen = Converter.TCVN3ToUnicode("NguyÔn V¨n An").ToUpper(), NgaySinh = "19800115",
                NoiCT = Converter.TCVN3ToUnicode("Quèc lé 1, B×nh Ch¸nh"), MaQuocTich = "VNM", TenQuocTich = "VIỆT NAM",
                NgayTTGPLX = new DateTime(2001, 5, 20), NgayTT_B2 = new DateTime(2001, 5, 20), TrangThai = 1
            };

            Assert.Equal(1, NguoiLX_GPLXBOBase.Insert(new List<NguoiLX_GPLXEntity> { nlx }, "GPLX2001.DBF"));

            NguoiLX_GPLXEntity doc = NguoiLX_GPLXBOBase.SelectOne(maDK);
            Assert.NotNull(doc);
            Assert.Equal("NGUYỄN VĂN AN", doc.HoVaTen);
            Assert.Equal("Quốc lộ 1, Bình Chánh", doc.NoiCT);
            Assert.Equal("B2", doc.HangGPLX);
            Assert.Equal(new DateTime(2001, 5, 20), doc.NgayTT_B2);

            // The batch insert logs the file with its counts (frmFinishConvert's report reads them).
            DataRow log = LogsBOBase.SelectAll().Rows.Cast<DataRow>().Last(r => r["SourceName"].ToString() == "79/GPLX2001.DBF");
            Assert.Equal(1, Convert.ToInt32(log["TotalRecord"]));
            Assert.Equal(1, Convert.ToInt32(log["TotalSuccess"]));

            // The same licence again is a failed row (already there), not a second copy.
            Assert.Equal(0, NguoiLX_GPLXBOBase.Insert(new List<NguoiLX_GPLXEntity> { nlx }, "GPLX2001.DBF"));
            log = LogsBOBase.SelectAll().Rows.Cast<DataRow>().Last(r => r["SourceName"].ToString() == "79/GPLX2001.DBF");
            Assert.Equal(1, Convert.ToInt32(log["TotalFailed"]));
            Assert.Contains("Dữ liệu đã tồn tại", log["ErrorLog"].ToString());
        }

        [Fact]
        public void ExcelHaTayOto_ChonThuMuc_FileTrongThuMucConLietKeMotLan()
        {
            string goc = ThuMucTam();
            Directory.CreateDirectory(Path.Combine(goc, "NAM2008", "T1"));
            File.WriteAllBytes(Path.Combine(goc, "NAM2008", "T1", "OTO.xls"), new byte[4096]);
            using (var form = new CDDLExcelHaTayOto())
            {
                ChonThuMuc(form, goc);
                // one file, one row (each row is imported once on "Chuyển đổi")
                Assert.Equal(1, ((IList)Field<DataGridView>(form, "dgvCDDLSGTVT").DataSource).Count);
            }
            Directory.Delete(goc, true);
        }

        private static string ThuMucTam()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "gplx-cddl-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        private static TC Field<TC>(Form form, string name)
        {
            return (TC)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>A converter form's "Chọn thư mục": the folder dialog closes on the folder it was given (the one the
        /// user picked), then the scan runs to its end.</summary>
        private static void ChonThuMuc(Form form, string thuMuc)
        {
            Field<FolderBrowserDialog>(form, "folderBrw").SelectedPath = thuMuc;
            var browse = Field<Button>(form, "btnBrowse");
            var scan = Field<BackgroundWorker>(form, "grwLoadFiles");
            using (var closer = new Timer { Interval = 100 })
            {
                closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) f.Close(); };
                form.Show();
                closer.Start();
                browse.PerformClick();
                DateTime het = DateTime.Now.AddSeconds(60);
                while ((scan.IsBusy || !browse.Enabled) && DateTime.Now < het)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }
        }

        /// <summary>createDataTest ("Tạo dữ liệu test"): sample and test counts picked, the per-insert count left
        /// at its prompt; "Bắt đầu" says so instead of failing on the prompt text.</summary>
        [Fact]
        public void TaoDuLieuTest_SoBanGhiMoiLanInsertChuaChon_BaoChuaChon()
        {
            var messages = new List<string>();
            using (var form = new createDataTest())
            using (var closer = new Timer { Interval = 100 })
            {
                Func<string, Control> ctl = n => form.Controls.Find(n, true).Single();
                ctl("cboSourceRecord").Text = "1000";
                ctl("cboNumberRecords").Text = "5000";
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox") && f.Visible).ToList())
                    {
                        messages.Add(f.Text);
                        f.Hide();
                        f.Close();
                    }
                };
                closer.Start();
                form.Show();
                ((Button)ctl("btnCreate")).PerformClick();
            }
            Assert.Equal(new[] { "Thông báo" }, messages);
        }

        /// <summary>frmDataSourceSelect as the user uses it: opened (Load fills the boxes from the exe config's
        /// GPLX_ConvertConnectionString), the target settings typed, "Lưu lại" pressed (it saves them and, once they
        /// connect, enables "Khởi tạo thông tin"), then "Khởi tạo thông tin" pressed; its message boxes are closed.
        /// The exe config (on Mono OpenExeConfiguration(None) opens the AppDomain's ConfigurationFile) is, for this
        /// step, a copy of the test config holding the entry as the program ships it; the shared bin config is never
        /// written.</summary>
        private void KhoiTaoThongTin()
        {
            var cs = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["GPLX_ConvertConnectionString"].ConnectionString);
            var messages = new List<string>();
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            string testConfig = setup.ConfigurationFile;
            string exeConfig = Path.Combine(ThuMucTam(), Path.GetFileName(testConfig));
            File.Copy(testConfig, exeConfig);
            Configuration copy = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = exeConfig }, ConfigurationUserLevel.None);
            copy.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings("GPLX_ConvertConnectionString",
                "Data Source=127.0.0.1;Initial Catalog=GPLX_JALTAVO;User ID=sa;Password=;Connect Timeout=15", "System.Data.SqlClient"));
            copy.Save();
            setup.ConfigurationFile = exeConfig;
            try
            {
                using (var form = new frmDataSourceSelect())
                using (var closer = new Timer { Interval = 100 })
                {
                    Func<string, TextBox> box = n => Field<TextBox>(form, n);
                    closer.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                        {
                            messages.Add(f.Text);
                            f.Close();
                        }
                    };
                    closer.Start();
                    form.Show();
                    Application.DoEvents();
                    box("txtServerName").Text = cs.DataSource;
                    box("txtDatabaseName").Text = cs.InitialCatalog;
                    box("txtUserName").Text = cs.UserID;
                    box("txtPassword").Text = cs.Password;
                    Field<Button>(form, "btnSave").PerformClick();
                    Application.DoEvents();
                    // "Đã lưu lại cấu hình !": the saved settings connected, so "Khởi tạo thông tin" is enabled
                    Assert.True(Field<Button>(form, "btnCheckCSDL").Enabled);
                    messages.Clear();
                    Field<Button>(form, "btnCheckCSDL").PerformClick();
                    Application.DoEvents();
                }
            }
            finally
            {
                setup.ConfigurationFile = testConfig;
                Directory.Delete(Path.GetDirectoryName(exeConfig), true);
                // after the save's RefreshSection (a no-op on Mono) the entry is the stand-in's again, in memory
                db.PointSetting("GPLX_ConvertConnectionString", "GPLX_JALTAVO");
            }
            // one box: "Khởi tạo thông tin thành công." (a failed usp_NguoiLX_GPLX_Insert_Convert shows its error first)
            Assert.Single(messages);
        }
    }
}
