using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Emgu.CV;
using Emgu.CV.Structure;
using GPLX.Tests.Infrastructure;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.SqliteLib;
using NORLELIO.GPLX.CSDT.PM2;
using Xunit;
using static GPLX.Tests.TraCuu.TraCuuSite;
using static GPLX.Tests.Infrastructure.UserActions;

namespace GPLX.Tests.CsdtPm1
{
    /// <summary>
    /// PM2's portrait import and PM1's learner correction (which the department's PM5 screens open), with
    /// the office's database (GPLX_VPDK) and the department's (GPLX_JALTAVO) in the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class CsdtPm1Tests : IDisposable
    {
        private readonly SqlServerFixture db;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gplx-csdt13-" + Guid.NewGuid().ToString("N"));

        public CsdtPm1Tests(SqlServerFixture db)
        {
            this.db = db;
            Directory.CreateDirectory(dir);
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_VPDK");
        }

        public void Dispose()
        {
            HaarCascade.StandInDetector = null;
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>A dossier of the registration office with its portrait taken (TT_XuLy 03).</summary>
        private string HoSoPm4(string hoVaTen, string duongDanAnh)
        {
            string maDK = "79003" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Sql(db, "GPLX_VPDK", "INSERT INTO NguoiLX (MaDK, DonViNhanHSo, HoDemNLX, TenNLX, HoVaTen, MaQuocTich, NgaySinh, NoiTT, NoiTT_MaDVHC, NoiTT_MaDVQL, " +
                "NoiCT, NoiCT_MaDVHC, NoiCT_MaDVQL, SoCMT, TrangThai, NgayTao, NgaySua, GioiTinh, HoVaTenIn) VALUES (@p0, '79003', N'Phạm Thị', N'Lan', @p1, 'VN', '19900214', " +
                "N'Quận 3', '79770', '79', N'Quận 3', '79770', '79', '079190000014', 1, GETDATE(), GETDATE(), 'F', @p1)", maDK, hoVaTen);
            Sql(db, "GPLX_VPDK", "INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaJaltaVo, MaDVNhanHSo, NgayNhanHSo, MaLoaiHs, TT_XuLy, DuongDanAnh, HangGPLX, NgayTao, NgaySua) " +
                "VALUES (@p0, '00001', '79', '79003', @p1, 4, '03', @p2, 'B2', GETDATE(), GETDATE())", maDK, DateTime.Today, (object)duongDanAnh);
            return maDK;
        }

        /// <summary>
        /// PM2's "Import ảnh" picks a photo file, finds the face (004 over the Emgu CV stand-in),
        /// crops it and saves the JPEG 2000 portrait on the dossier it was opened for.
        /// </summary>
        [Fact]
        public void ImportAnh_LuuAnhChanDungTuTepChoHoSo()
        {
            string maDK = HoSoPm4("Phạm Thị Lan Ba", null);
            var cfg = new SystemConfigParameterBO();
            foreach (var kv in new Dictionary<string, string> {
                ["PM2_CatAnhTD"] = "Y", ["PM2_DoNghiengToiDa"] = "5", ["PM2_ChieuRongCD"] = "30", ["PM2_ChieuCaoCD"] = "40",
                ["PM2_DoPhanGiaiCD"] = "100", ["PM2_TangCuongCL"] = "N", ["PM2_EmguCVVersion"] = "341",
                [AppConfigUtils.IMG_PATH_JALTAVO_CD] = dir })
                cfg.CreateOrUpdate(kv.Key, kv.Value);

            string tep = Path.Combine(dir, "chan-dung.jpg");
            using (var shot = new Bitmap(640, 480))
            {
                using (Graphics g = Graphics.FromImage(shot))
                {
                    g.Clear(Color.White);
                    g.FillEllipse(Brushes.SaddleBrown, 250, 150, 140, 140);
                    g.FillRectangle(Brushes.Navy, 220, 290, 200, 190);
                }
                shot.Save(tep, ImageFormat.Jpeg);
            }
            HaarCascade.StandInDetector = (cascade, img) => cascade.FileName.Contains("frontalface")
                ? new[] { new MCvAvgComp { rect = new Rectangle(250, 150, 140, 140), neighbors = 20 } }
                : new MCvAvgComp[0];

            var captions = new List<string>();
            using (var closer = new Timer { Interval = 100 })
            {
                // The file dialog gets the file's name and "Open"; each message box is closed as it opens.
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.GetType().Name.Contains("MessageBox"))
                        {
                            captions.Add(f.Text);
                            f.Close();
                        }
                        else if (f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                        {
                            MonoFileDialog.ToEmptyFolder(f.Controls.Cast<Control>().First(c => c.GetType().Name == "MWFFileView"));
                            ComboBox tenTep = f.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1);
                            tenTep.Text = tep;
                            f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                        }
                    }
                };
                closer.Start();

                // As PM4's intake screens and 018 open it: (user, MaDK, SoHS, HoTen).
                var form = new frmImport("nv_pm2", maDK, "00001", "Phạm Thị Lan Ba");
                form.Show();
                Application.DoEvents();
                Click(form, "btnCapture");
                Click(form, "cmdSave");
                form.Dispose();
            }

            Assert.Equal("Lưu ảnh", captions.Last());
            string duongDan = (string)Sql(db, "GPLX_VPDK", "SELECT DuongDanAnh FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK);
            Assert.StartsWith(dir, duongDan);
            Assert.Equal("nv_pm2", Sql(db, "GPLX_VPDK", "SELECT NguoiThuNhanAnh FROM NguoiLX_HoSo WHERE MaDK = @p0", maDK));
            using (Bitmap portrait = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(File.ReadAllBytes(duongDan)))
                Assert.Equal(157, portrait.Height);   // 40 mm at 100 dpi
        }

        /// <summary>
        /// "Sửa thông tin học viên trước khi phê duyệt" (PM1.frmSuaThongTinHocVien, which the department's
        /// PM5 screens open): it loads the learner of a registration code and "Cập nhật" writes the
        /// corrections, the residence's managing unit following the administrative unit.
        /// </summary>
        [Fact]
        public void SuaThongTinHocVien_NapVaCapNhatThongTin()
        {
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_JALTAVO");
            string maDvhc = "9" + new Random(Guid.NewGuid().GetHashCode()).Next(1000, 9999);
            Sql(db, "GPLX_JALTAVO", "INSERT INTO DM_DVHC (MaDvhc, MaDVQL, TenDVHC) VALUES (@p0, '97', N'Phường Thử ' + @p0)", maDvhc);
            Sql(db, "GPLX_JALTAVO", "IF NOT EXISTS (SELECT 1 FROM DM_QuocTich WHERE Ma = 'VNM') INSERT INTO DM_QuocTich (Ma, TenVN) VALUES ('VNM', N'Việt Nam')");
            string maDK = "97" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Sql(db, "GPLX_JALTAVO", "INSERT INTO NguoiLX (MaDK, DonViNhanHSo, HoVaTen, HoVaTenIn, NgaySinh, GioiTinh, SoCMT, MaQuocTich, NoiCT, NoiCT_MaDVHC) " +
                "VALUES (@p0, '97', N'Vũ Văn Bìn', N'VU VAN BIN', '19920305', 'M', '097092000001', 'VNM', N'Số 1 Ngõ 2', @p1)", maDK, maDvhc);

            var captions = new List<string>();
            using (var closer = new Timer { Interval = 100 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        captions.Add(f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                        f.Close();
                    }
                };
                closer.Start();

                var form = new NORLELIO.GPLX.CSDT.PM1.frmSuaThongTinHocVien(maDK);
                form.Show();
                Application.DoEvents();
                Assert.Equal("Vũ Văn Bìn", form.Controls.Find("txtHoVaTen", true)[0].Text);
                Assert.Equal(new DateTime(1992, 3, 5), ((NORLELIO.GPLX.Controls.DateTimePickerEx)form.Controls.Find("dtpNgaySinh", true)[0]).Value.Date);
                form.Controls.Find("txtHoVaTen", true)[0].Text = "Vũ Văn Bình";
                form.Controls.Find("txtGhiChu", true)[0].Text = "Sai tên";
                Click(form, "btnCapNhat");
                form.Dispose();
            }

            Assert.DoesNotContain(captions, c => c.Contains("Lỗi"));
            Assert.Equal("Vũ Văn Bình", Sql(db, "GPLX_JALTAVO", "SELECT HoVaTen FROM NguoiLX WHERE MaDK = @p0", maDK));
            Assert.Equal("97", Sql(db, "GPLX_JALTAVO", "SELECT NoiCT_MaDVQL FROM NguoiLX WHERE MaDK = @p0", maDK));
        }
    }
}
