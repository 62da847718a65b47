using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using NORLELIO.GPLX.DAL.JALTAVO;

namespace NORLELIO.GPLX.JALTAVO
{
    /// <summary>
    /// Builds the card images of one licence from its print record (hoSoInGPLX): the front black
    /// plane (texts), the front colour plane (licence number, portrait, seal) and the back (classes).
    /// Images are 1036 x 664 pixels, the plane size the SR300 print forms send to the printer.
    /// Each method returns false when the image cannot be built.
    /// </summary>
    public static class XuLyInGPLX
    {
        #region Kích thước
        public const int RONG = 1036;
        public const int CAO = 664;
        private const string FONT = "Arial";
        #endregion

        #region Mặt trước
        /// <summary>Mặt trước: chỉ các đối tượng chữ, màu đen (choMayIn: ảnh cho máy in, không viền).</summary>
        public static bool CreatFrontImage_BlackObject(hoSoInGPLX hoSo, bool choMayIn, ref Bitmap img)
        {
            try
            {
                img = TaoAnh(choMayIn);
                using (Graphics g = TaoGraphics(img))
                {
                    VeChuMatTruoc(g, hoSo);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Mặt trước: số GPLX (màu đỏ), ảnh chân dung, ảnh con dấu và chữ ký.</summary>
        public static bool CreatFrontImage_RGB_Object(hoSoInGPLX hoSo, Image conDau, bool choMayIn, ref Bitmap img)
        {
            try
            {
                img = TaoAnh(choMayIn);
                using (Graphics g = TaoGraphics(img))
                {
                    VeMauMatTruoc(g, hoSo, conDau);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Mặt trước đầy đủ (chữ, số GPLX, ảnh, con dấu) trên một ảnh, để xem trước.</summary>
        public static bool BaBT_CreatFrontImage(hoSoInGPLX hoSo, Image conDau, ref Bitmap img)
        {
            try
            {
                img = TaoAnh(false);
                using (Graphics g = TaoGraphics(img))
                {
                    VeChuMatTruoc(g, hoSo);
                    VeMauMatTruoc(g, hoSo, conDau);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Mặt sau
        /// <summary>Mặt sau: bảng các hạng (HangGPLX, MoTaVN, NgayTT cách nhau bởi '|').</summary>
        public static bool CreatBackImage(hoSoInGPLX hoSo, bool choMayIn, ref Bitmap img)
        {
            try
            {
                img = TaoAnh(choMayIn);
                using (Graphics g = TaoGraphics(img))
                using (Font fTieuDe = new Font(FONT, 22, FontStyle.Bold, GraphicsUnit.Pixel))
                using (Font fChu = new Font(FONT, 22, FontStyle.Regular, GraphicsUnit.Pixel))
                using (Font fNho = new Font(FONT, 18, FontStyle.Bold, GraphicsUnit.Pixel))
                using (Pen but = new Pen(Color.Black, 2))
                {
                    int[] cot = { 20, 170, 800, 1016 };
                    int y = 20, cao = 44;
                    string[] tieuDe = { "Hạng/Class", "Xe cơ giới đường bộ được phép điều khiển/Motor vehicles", "Ngày trúng tuyển" };
                    for (int c = 0; c < tieuDe.Length; c++)
                        g.DrawString(tieuDe[c], fNho, Brushes.Black, new RectangleF(cot[c] + 4, y + 10, cot[c + 1] - cot[c] - 8, cao - 12));
                    g.DrawRectangle(but, cot[0], y, cot[3] - cot[0], cao);
                    string[] hang = TachDong(hoSo.HangGPLX);
                    string[] moTa = TachDong(hoSo.MoTaVN);
                    string[] ngayTT = TachDong(hoSo.NgayTT);
                    for (int i = 0; i < hang.Length && y + 2 * cao < CAO; i++)
                    {
                        y += cao;
                        g.DrawRectangle(but, cot[0], y, cot[3] - cot[0], cao);
                        g.DrawString(hang[i], fTieuDe, Brushes.Black, cot[0] + 6, y + 10);
                        g.DrawString(i < moTa.Length ? moTa[i] : "", fChu, Brushes.Black,
                            new RectangleF(cot[1] + 6, y + 2, cot[2] - cot[1] - 12, cao - 4));
                        g.DrawString(i < ngayTT.Length ? ngayTT[i] : "", fChu, Brushes.Black, cot[2] + 6, y + 10);
                    }
                    g.DrawLine(but, cot[1], 20, cot[1], y + cao);
                    g.DrawLine(but, cot[2], 20, cot[2], y + cao);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Hàm dùng chung
        private static Bitmap TaoAnh(bool choMayIn)
        {
            Bitmap img = new Bitmap(RONG, CAO);
            using (Graphics g = Graphics.FromImage(img))
            {
                g.Clear(Color.White);
                if (!choMayIn)
                    g.DrawRectangle(Pens.Gray, 0, 0, RONG - 1, CAO - 1);
            }
            return img;
        }

        private static Graphics TaoGraphics(Bitmap img)
        {
            Graphics g = Graphics.FromImage(img);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            return g;
        }

        private static void VeChuMatTruoc(Graphics g, hoSoInGPLX hoSo)
        {
            using (Font fTieuDe = new Font(FONT, 24, FontStyle.Bold, GraphicsUnit.Pixel))
            using (Font fNhan = new Font(FONT, 20, FontStyle.Regular, GraphicsUnit.Pixel))
            using (Font fGiaTri = new Font(FONT, 26, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                StringFormat giua = new StringFormat { Alignment = StringAlignment.Center };
                g.DrawString("CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM", fTieuDe, Brushes.Black, new RectangleF(300, 20, 720, 30), giua);
                g.DrawString("Độc lập - Tự do - Hạnh phúc", fNhan, Brushes.Black, new RectangleF(300, 50, 720, 26), giua);
                g.DrawString("GIẤY PHÉP LÁI XE/DRIVER'S LICENSE", fTieuDe, Brushes.Black, new RectangleF(300, 84, 720, 30), giua);
                g.DrawString("Số/No:", fNhan, Brushes.Black, 330, 128);

                int x = 330, y = 170;
                DongChu(g, "Họ tên/Full name:", hoSo.HoVaTen, fNhan, fGiaTri, x, ref y);
                DongChu(g, "Ngày sinh/Date of Birth:", hoSo.NgaySinh, fNhan, fGiaTri, x, ref y);
                DongChu(g, "Quốc tịch/Nationality:", hoSo.QuocTich, fNhan, fGiaTri, x, ref y);
                DongChu(g, "Nơi cư trú/Address:", hoSo.NoiCuTru1, fNhan, fGiaTri, x, ref y);
                g.DrawString(hoSo.NoiCuTru2 ?? "", fGiaTri, Brushes.Black, x, y);
                y += 40;
                DongChu(g, "Hạng/Class:", (hoSo.HangGPLX ?? "").Replace("|", ", "), fNhan, fGiaTri, x, ref y);
                DongChu(g, "Có giá trị đến/Expires:", hoSo.NgayHH, fNhan, fGiaTri, x, ref y);

                string noiNgay = (hoSo.TinhTP ?? "") + (string.IsNullOrEmpty(hoSo.NgayKy) ? "" : ", ngày " + hoSo.NgayKy);
                g.DrawString(noiNgay, fNhan, Brushes.Black, new RectangleF(620, 480, 410, 26), giua);
                g.DrawString(hoSo.NguoiKy_ChuVu ?? "", fNhan, Brushes.Black, new RectangleF(620, 506, 410, 26), giua);
                g.DrawString(hoSo.NguoiKy ?? "", fGiaTri, Brushes.Black, new RectangleF(620, 620, 410, 32), giua);
            }
        }

        private static void DongChu(Graphics g, string nhan, string giaTri, Font fNhan, Font fGiaTri, int x, ref int y)
        {
            SizeF s = g.MeasureString(nhan, fNhan);
            g.DrawString(nhan, fNhan, Brushes.Black, x, y + 4);
            g.DrawString(giaTri ?? "", fGiaTri, Brushes.Black, x + s.Width + 4, y);
            y += 40;
        }

        private static void VeMauMatTruoc(Graphics g, hoSoInGPLX hoSo, Image conDau)
        {
            using (Font fSo = new Font(FONT, 30, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                g.DrawString(hoSo.SoGPLX ?? "", fSo, Brushes.Red, 400, 122);
            }
            using (Image anh = DocAnh(hoSo.AnhChanDung))
            {
                if (anh != null)
                    g.DrawImage(anh, new Rectangle(30, 170, 270, 360));
            }
            if (conDau != null)
                g.DrawImage(conDau, new Rectangle(700, 500, 250, 120));
        }

        /// <summary>Ảnh chân dung: đường dẫn tệp ảnh hoặc chuỗi base64; null khi không đọc được.</summary>
        private static Image DocAnh(string anh)
        {
            if (string.IsNullOrEmpty(anh))
                return null;
            try
            {
                byte[] bytes = File.Exists(anh) ? File.ReadAllBytes(anh) : Convert.FromBase64String(anh);
                using (MemoryStream ms = new MemoryStream(bytes))
                using (Image tmp = Image.FromStream(ms))
                {
                    return new Bitmap(tmp);
                }
            }
            catch
            {
                return null;
            }
        }

        private static string[] TachDong(string s)
        {
            return (s ?? "").Split('|');
        }
        #endregion
    }
}
