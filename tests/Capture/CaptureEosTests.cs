using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CANON.EDSDK;
using Emgu.CV;
using Emgu.CV.Structure;
using GPLX.Tests.Infrastructure;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.SqliteLib;
using NORLELIO.GPLX.CaptureImage;
using NORLELIO.GPLX.COMMON;
using Xunit;
using static GPLX.Tests.Infrastructure.UserActions;

namespace GPLX.Tests.Capture
{
    /// <summary>
    /// 008's portrait capture (frmThuNhanTrucTiepEOS) as its callers open it: a shot from the Canon EDSDK
    /// stand-in, the face found by 004 (over the Emgu CV stand-in), auto-crop, and "Lưu ảnh" storing the
    /// JPEG 2000 portrait on the dossier in GPLX_JALTAVO.
    /// </summary>
    [Collection("SqlServer")]
    public class CaptureEosTests : IDisposable
    {
        private readonly SqlServerFixture db;
        private readonly string imgDir = Path.Combine(Path.GetTempPath(), "gplx-anhcd-" + Guid.NewGuid().ToString("N"));

        public CaptureEosTests(SqlServerFixture db)
        {
            this.db = db;
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_JALTAVO");
            var cfg = new SystemConfigParameterBO();
            foreach (var kv in new Dictionary<string, string> {
                ["PM2_CatAnhTD"] = "Y", ["PM2_DoNghiengToiDa"] = "5", ["PM2_ChieuRongCD"] = "30", ["PM2_ChieuCaoCD"] = "40",
                ["PM2_DoPhanGiaiCD"] = "100", ["PM2_TangCuongCL"] = "N", ["PM2_EmguCVVersion"] = "341",
                [AppConfigUtils.IMG_PATH_JALTAVO_CD] = imgDir })
                cfg.CreateOrUpdate(kv.Key, kv.Value);
        }

        public void Dispose()
        {
            SDKHandler.StandInPhoto = null;
            HaarCascade.StandInDetector = null;
            try { Directory.Delete(imgDir, true); } catch (IOException) { }
        }

        [Fact]
        public void LuuAnh_StoresTheCroppedShotOnTheDossierOfTheFileNumberGiven()
        {
            string maDK = "29001-20261213-00042", soHS = "291-0042";
            using (var conn = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
            {
                conn.Open();
                using (var cmd = new SqlCommand("INSERT INTO dbo.NguoiLX_HoSo (MaDK, SoHoSo, TT_XuLy, HangGPLX) VALUES (@MaDK, @SoHoSo, '32', 'B2')", conn))
                {
                    cmd.Parameters.AddWithValue("@MaDK", maDK);
                    cmd.Parameters.AddWithValue("@SoHoSo", soHS);
                    cmd.ExecuteNonQuery();
                }
            }

            // A 640x480 shot on a white background; the detector reports a 140 px face at (250,150).
            using (var shot = new Bitmap(640, 480))
            using (var ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(shot))
                {
                    g.Clear(Color.White);
                    g.FillEllipse(Brushes.SaddleBrown, 250, 150, 140, 140);
                    g.FillRectangle(Brushes.Navy, 220, 290, 200, 190);
                }
                shot.Save(ms, ImageFormat.Jpeg);
                SDKHandler.StandInPhoto = ms.ToArray();
            }
            HaarCascade.StandInDetector = (cascade, img) => cascade.FileName.Contains("frontalface")
                ? new[] { new MCvAvgComp { rect = new Rectangle(250, 150, 140, 140), neighbors = 20 } }
                : new MCvAvgComp[0];

            List<string> captions = CaptionsOfMessageBoxes(() =>
            {
                // As 013/018 open it: (user, MaDK, SoHS, HoTen).
                var form = new frmThuNhanTrucTiepEOS("nv_anh", maDK, soHS, "");
                form.Show();
                Application.DoEvents();
                Click(form, "btnCapture");
                Click(form, "cmdSave");
                form.Dispose();
            });

            Assert.Equal(new[] { "Lưu ảnh" }, captions);
            using (var conn = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
            {
                conn.Open();
                using (var cmd = new SqlCommand("SELECT DuongDanAnh, ChatLuongAnh, NguoiThuNhanAnh FROM dbo.NguoiLX_HoSo WHERE MaDK = @MaDK AND SoHoSo = @SoHoSo", conn))
                {
                    cmd.Parameters.AddWithValue("@MaDK", maDK);
                    cmd.Parameters.AddWithValue("@SoHoSo", soHS);
                    using (var r = cmd.ExecuteReader())
                    {
                        Assert.True(r.Read());
                        string path = r.GetString(0);
                        Assert.StartsWith(imgDir, path);
                        Assert.Equal(1, r.GetInt32(1));      // the detected crop passed every check
                        Assert.Equal("nv_anh", r.GetString(2));
                        // 30 x 40 mm at 100 dpi: the crop (252 x 336, 1.8 face widths) scaled to fit 118 x 157.
                        using (Bitmap portrait = FreeImageLib.jp2ToBitmap(File.ReadAllBytes(path)))
                        {
                            Assert.Equal(157, portrait.Height);
                            Assert.InRange(portrait.Width, 117, 118);
                            // The crop starts 56 px left of the face: its top-left corner is background.
                            Color corner = portrait.GetPixel(2, 2);
                            Assert.True(corner.R > 200 && corner.G > 200 && corner.B > 200);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The 640x480 shot is letterboxed 29 px on each side in the 528x352 preview. When the operator
        /// lets go of the box placed by detection (eyes found or face only), or of the box dragged 30 px
        /// to the right, the crop is taken from what the box shows: background, the face (in the middle,
        /// or 17 px to the left), background. The probes are the columns of the portrait's face row.
        /// </summary>
        [Theory]
        [InlineData(true, 0, 16, 59, 104)]
        [InlineData(false, 0, 16, 59, 104)]
        [InlineData(true, 30, 2, 42, 86)]
        public void LettingGoOfTheBox_CropsWhatTheBoxShows(bool eyesFound, int drag, int left, int face, int right)
        {
            int n = (eyesFound ? 43 : 44) + drag;
            string maDK = "29001-20261213-000" + n, soHS = "291-00" + n;
            using (var conn = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
            using (var cmd = new SqlCommand("INSERT INTO dbo.NguoiLX_HoSo (MaDK, SoHoSo, TT_XuLy, HangGPLX) VALUES (@MaDK, @SoHoSo, '32', 'B2')", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@MaDK", maDK);
                cmd.Parameters.AddWithValue("@SoHoSo", soHS);
                cmd.ExecuteNonQuery();
            }
            using (var shot = new Bitmap(640, 480))
            using (var ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(shot))
                {
                    g.Clear(Color.White);
                    g.FillEllipse(Brushes.SaddleBrown, 250, 150, 140, 140);
                }
                shot.Save(ms, ImageFormat.Jpeg);
                SDKHandler.StandInPhoto = ms.ToArray();
            }
            // The face at (250,150); eyes (given inside the face) 50 px apart, centred at (290,200) and (340,200).
            Func<int, int, int, MCvAvgComp[]> found = (x, y, size) => new[] { new MCvAvgComp { rect = new Rectangle(x, y, size, size), neighbors = 20 } };
            HaarCascade.StandInDetector = (cascade, img) => cascade.FileName.Contains("frontalface") ? found(250, 150, 140)
                : !eyesFound ? new MCvAvgComp[0] : cascade.FileName.Contains("ojoI") ? found(30, 40, 20) : found(80, 40, 20);

            List<string> captions = CaptionsOfMessageBoxes(() =>
            {
                var form = new frmThuNhanTrucTiepEOS("nv_anh", maDK, soHS, "");
                form.Show();
                Application.DoEvents();
                ((Button)form.Controls["btnCapture"]).PerformClick();
                // The operator takes hold of the box inside it and lets go where it was placed, or drags it first.
                var box = (NORLELIO.GPLX.Controls.exPictureBox)form.Controls.Find("pnMainTakePicture", true)[0];
                var at = new Point(box.BaseLeft + box.BaseWidth / 2, box.BaseTop + box.BaseHeight / 2);
                Mouse(box, "OnMouseDown", at);
                at.X += drag;
                Mouse(box, "OnMouseMove", at);
                Mouse(box, "OnMouseUp", at);
                ((Button)form.Controls["cmdSave"]).PerformClick();
                form.Dispose();
            });

            Assert.Equal(new[] { "Lưu ảnh" }, captions);
            string path;
            using (var conn = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
            using (var cmd = new SqlCommand("SELECT DuongDanAnh FROM dbo.NguoiLX_HoSo WHERE MaDK = @MaDK", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@MaDK", maDK);
                path = (string)cmd.ExecuteScalar();
            }
            using (Bitmap portrait = FreeImageLib.jp2ToBitmap(File.ReadAllBytes(path)))
            {
                // Across the face's row: background, face, background.
                Func<int, bool> white = x => portrait.GetPixel(x, 70).GetBrightness() > 0.8;
                Assert.True(white(left) && !white(face) && white(right));
            }
        }

        /// <summary>Runs the steps; message boxes are modal, so each is closed as it opens and its caption kept.</summary>
        private static List<string> CaptionsOfMessageBoxes(Action steps)
        {
            var captions = new List<string>();
            using (var closer = new Timer { Interval = 100 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        captions.Add(f.Text);
                        f.Close();
                    }
                };
                closer.Start();
                steps();
            }
            return captions;
        }

        /// <summary>The control raises its own mouse event (left button) at that point.</summary>
        private static void Mouse(Control c, string raiser, Point at)
        {
            typeof(Control).GetMethod(raiser, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
        }
    }
}
