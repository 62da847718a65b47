using System;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace NORLELIO.GPLX.CSDT.PM2
{
    /// <summary>
    /// GDI+ flat API calls that save a scanned DIB to a file (the helper that ships with the TWAIN
    /// wrapper): the encoder is the one whose extensions list the file's.
    /// </summary>
    internal class Gdip
    {
        private static ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();

        internal static bool GetCodecClsid(string filename, out Guid clsid)
        {
            clsid = Guid.Empty;
            string ext = Path.GetExtension(filename);
            if (string.IsNullOrEmpty(ext))
                return false;
            ext = "*" + ext.ToUpper();
            foreach (ImageCodecInfo codec in encoders)
            {
                if (codec.FilenameExtension.IndexOf(ext) >= 0)
                {
                    clsid = codec.Clsid;
                    return true;
                }
            }
            return false;
        }

        [DllImport("gdiplus.dll", ExactSpelling = true)]
        internal static extern int GdipCreateBitmapFromGdiDib(IntPtr bminfo, IntPtr pixdat, ref IntPtr image);

        [DllImport("gdiplus.dll", ExactSpelling = true, CharSet = CharSet.Unicode)]
        internal static extern int GdipSaveImageToFile(IntPtr image, string filename, [In] ref Guid clsid, IntPtr encparams);

        [DllImport("gdiplus.dll", ExactSpelling = true)]
        internal static extern int GdipDisposeImage(IntPtr image);
    }
}
