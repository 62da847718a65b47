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
        public CddlDalTests(SqlServerFixture db)
        {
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

        /// <summary>frmDataSourceSelect as the user leaves it: the saved target settings in its boxes (Load fills
        /// them from GPLX_ConvertConnectionString), "Khởi tạo thông tin" pressed; its message boxes are closed.</summary>
        private static void KhoiTaoThongTin()
        {
            var cs = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["GPLX_ConvertConnectionString"].ConnectionString);
            var messages = new List<string>();
            using (var form = new frmDataSourceSelect())
            using (var closer = new Timer { Interval = 100 })
            {
                Func<string, TextBox> box = n => (TextBox)typeof(frmDataSourceSelect).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                box("txtServerName").Text = cs.DataSource;
                box("txtDatabaseName").Text = cs.InitialCatalog;
                box("txtUserName").Text = cs.UserID;
                box("txtPassword").Text = cs.Password;
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        messages.Add(f.Text);
                        f.Close();
                    }
                };
                closer.Start();
                typeof(frmDataSourceSelect).GetMethod("btnCheckCSDL_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
            }
            // one box: "Khởi tạo thông tin thành công." (a failed usp_NguoiLX_GPLX_Insert_Convert shows its error first)
            Assert.Single(messages);
        }
    }
}
