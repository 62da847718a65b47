using System.Drawing;
using System.Windows.Forms;

namespace NORLELIO.GPLX.COMMON
{
    /// <summary>
    /// Warns when the background of a cropped portrait is not white: the two top corners (a sixth
    /// of the width and of the height each, where the background shows beside the head) must be
    /// light and grey-neutral on average.
    /// </summary>
    public class DetectBackground
    {
        private const int NGUONG_SANG = 200;
        private const int NGUONG_LECH_MAU = 40;

        public static bool checkBackgroundColor(Bitmap anh)
        {
            if (anh == null)
                return false;
            int w = System.Math.Max(1, anh.Width / 6);
            int h = System.Math.Max(1, anh.Height / 6);
            bool nenTrang = LaMauTrang(anh, new Rectangle(0, 0, w, h))
                && LaMauTrang(anh, new Rectangle(anh.Width - w, 0, w, h));
            if (!nenTrang)
            {
                MessageBox.Show("Phông nền ảnh chân dung không phải màu trắng. Đề nghị kiểm tra lại ảnh.", "Cảnh báo phông nền", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return nenTrang;
        }

        private static bool LaMauTrang(Bitmap anh, Rectangle vung)
        {
            long r = 0, g = 0, b = 0, n = 0;
            int buoc = System.Math.Max(1, System.Math.Min(vung.Width, vung.Height) / 20);
            for (int y = vung.Top; y < vung.Bottom; y += buoc)
                for (int x = vung.Left; x < vung.Right; x += buoc)
                {
                    Color c = anh.GetPixel(x, y);
                    r += c.R; g += c.G; b += c.B; n++;
                }
            int tbR = (int)(r / n), tbG = (int)(g / n), tbB = (int)(b / n);
            int max = System.Math.Max(tbR, System.Math.Max(tbG, tbB));
            int min = System.Math.Min(tbR, System.Math.Min(tbG, tbB));
            return min >= NGUONG_SANG && max - min <= NGUONG_LECH_MAU;
        }
    }
}
