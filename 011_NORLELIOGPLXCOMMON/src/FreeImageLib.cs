using System.Drawing;
using System.IO;
using FreeImageAPI;

namespace NORLELIO.GPLX.COMMON
{
    /// <summary>
    /// Portrait images are kept as JPEG 2000 (.jp2 files, base64 in the exchange data); these
    /// helpers read them into a Bitmap and encode a Bitmap back through FreeImage.
    /// </summary>
    public class FreeImageLib
    {
        /// <summary>JPEG 2000 compression ratio of the portraits kept locally.</summary>
        private const int TY_LE_NEN = 16;
        /// <summary>Compression ratio of the portraits sent to the central (TW) database.</summary>
        private const int TY_LE_NEN_TW = 16;

        public static Bitmap jp2ToBitmap(string duongDanAnh)
        {
            using (FreeImageBitmap fib = FreeImageBitmap.FromFile(duongDanAnh))
            {
                return fib.ToBitmap();
            }
        }

        public static Bitmap jp2ToBitmap(byte[] duLieuAnh)
        {
            using (MemoryStream ms = new MemoryStream(duLieuAnh))
            using (FreeImageBitmap fib = FreeImageBitmap.FromStream(ms))
            {
                return fib.ToBitmap();
            }
        }

        public static byte[] BitmapToJp2(Bitmap anh)
        {
            return LuuJp2(anh, TY_LE_NEN);
        }

        public static byte[] BitmapToJp2TW(Bitmap anh)
        {
            return LuuJp2(anh, TY_LE_NEN_TW);
        }

        private static byte[] LuuJp2(Bitmap anh, int tyLeNen)
        {
            using (FreeImageBitmap fib = new FreeImageBitmap(anh))
            using (MemoryStream ms = new MemoryStream())
            {
                fib.ConvertColorDepth(FREE_IMAGE_COLOR_DEPTH.FICD_24_BPP);
                fib.Save(ms, FREE_IMAGE_FORMAT.FIF_JP2, (FREE_IMAGE_SAVE_FLAGS)tyLeNen);
                return ms.ToArray();
            }
        }
    }
}
