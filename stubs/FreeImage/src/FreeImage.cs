// Stand-in for FreeImage.NET (the FreeImageNET.dll wrapper of the native FreeImage library,
// namespace FreeImageAPI), which no package registry serves. It holds only the members the suite
// calls (FreeImage.CreateFromBitmap/AdjustColors/GetBitmap/Unload, FreeImageBitmap.FromFile/
// FromStream/Save/ToBitmap/ConvertColorDepth) and does their work over System.Drawing (GDI+).
// Limit: GDI+ has no JPEG 2000 codec, so FIF_JP2/FIF_J2K are written as JPEG, and reading a real
// JPEG 2000 file fails as an unreadable image; every format GDI+ knows (JPEG, PNG, BMP, GIF, TIFF)
// reads and writes as asked.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
    public enum FREE_IMAGE_FORMAT
    {
        FIF_UNKNOWN = -1,
        FIF_BMP = 0,
        FIF_JPEG = 2,
        FIF_PNG = 13,
        FIF_TIFF = 18,
        FIF_GIF = 25,
        FIF_J2K = 30,
        FIF_JP2 = 31
    }

    /// <summary>Save flags: for JPEG a quality 1..100, for JPEG 2000 a compression ratio.</summary>
    [Flags]
    public enum FREE_IMAGE_SAVE_FLAGS
    {
        DEFAULT = 0
    }

    public enum FREE_IMAGE_COLOR_DEPTH
    {
        FICD_AUTO = 0,
        FICD_24_BPP = 24,
        FICD_32_BPP = 32
    }

    /// <summary>Handle of an image; here it carries the GDI+ bitmap itself.</summary>
    public struct FIBITMAP
    {
        internal Bitmap Image;
        public bool IsNull { get { return Image == null; } }
    }

    public static class FreeImage
    {
        public static FIBITMAP CreateFromBitmap(Bitmap bitmap)
        {
            FIBITMAP dib = new FIBITMAP();
            if (bitmap != null)
                dib.Image = Imaging.To32(bitmap);
            return dib;
        }

        public static Bitmap GetBitmap(FIBITMAP dib)
        {
            return dib.IsNull ? null : new Bitmap(dib.Image);
        }

        /// <summary>Releases the image that the handle holds.</summary>
        public static void Unload(FIBITMAP dib)
        {
            if (!dib.IsNull)
                dib.Image.Dispose();
        }

        /// <summary>
        /// Brightness and contrast in percent (-100..100), gamma > 0, as FreeImage's lookup table:
        /// contrast around 128, then brightness as a factor, then gamma, then the optional invert.
        /// </summary>
        public static bool AdjustColors(FIBITMAP dib, double brightness, double contrast, double gamma, bool invert)
        {
            if (dib.IsNull)
                return false;
            double[] d = new double[256];
            for (int i = 0; i < 256; i++)
                d[i] = i;
            if (contrast != 0.0)
            {
                double v = (100.0 + contrast) / 100.0;
                for (int i = 0; i < 256; i++)
                    d[i] = Math.Max(0.0, Math.Min(128 + (d[i] - 128) * v, 255.0));
            }
            if (brightness != 0.0)
            {
                double v = (100.0 + brightness) / 100.0;
                for (int i = 0; i < 256; i++)
                    d[i] = Math.Max(0.0, Math.Min(d[i] * v, 255.0));
            }
            if (gamma > 0 && gamma != 1.0)
            {
                double exponent = 1 / gamma;
                double v = 255.0 * Math.Pow(255, -exponent);
                for (int i = 0; i < 256; i++)
                    d[i] = Math.Max(0.0, Math.Min(Math.Pow(d[i], exponent) * v, 255.0));
            }
            byte[] lut = new byte[256];
            for (int i = 0; i < 256; i++)
            {
                byte b = (byte)Math.Floor(d[i] + 0.5);
                lut[i] = invert ? (byte)(255 - b) : b;
            }
            Imaging.ApplyLut(dib.Image, lut);
            return true;
        }
    }

    /// <summary>An image loaded from a file or stream, saved again in the asked format.</summary>
    public class FreeImageBitmap : IDisposable
    {
        private Bitmap bitmap;

        public FreeImageBitmap(Image image)
        {
            bitmap = Imaging.Redraw(image, Imaging.KeepFormat(image.PixelFormat));
        }

        public static FreeImageBitmap FromFile(string filename)
        {
            return FromStream(new MemoryStream(File.ReadAllBytes(filename)));
        }

        public static FreeImageBitmap FromStream(Stream stream)
        {
            using (Image img = Image.FromStream(stream))
                return new FreeImageBitmap(img);
        }

        public bool ConvertColorDepth(FREE_IMAGE_COLOR_DEPTH bpp)
        {
            PixelFormat pf;
            switch (bpp)
            {
                case FREE_IMAGE_COLOR_DEPTH.FICD_24_BPP: pf = PixelFormat.Format24bppRgb; break;
                case FREE_IMAGE_COLOR_DEPTH.FICD_32_BPP: pf = PixelFormat.Format32bppArgb; break;
                default: return true;
            }
            Bitmap converted = Imaging.Redraw(bitmap, pf);
            bitmap.Dispose();
            bitmap = converted;
            return true;
        }

        public void Save(Stream stream, FREE_IMAGE_FORMAT format)
        {
            Save(stream, format, FREE_IMAGE_SAVE_FLAGS.DEFAULT);
        }

        public void Save(Stream stream, FREE_IMAGE_FORMAT format, FREE_IMAGE_SAVE_FLAGS flags)
        {
            switch (format)
            {
                case FREE_IMAGE_FORMAT.FIF_JPEG:
                case FREE_IMAGE_FORMAT.FIF_JP2:
                case FREE_IMAGE_FORMAT.FIF_J2K:
                    Imaging.SaveJpeg(bitmap, stream, Imaging.JpegQuality(format, flags));
                    break;
                case FREE_IMAGE_FORMAT.FIF_PNG: bitmap.Save(stream, ImageFormat.Png); break;
                case FREE_IMAGE_FORMAT.FIF_BMP: bitmap.Save(stream, ImageFormat.Bmp); break;
                case FREE_IMAGE_FORMAT.FIF_GIF: bitmap.Save(stream, ImageFormat.Gif); break;
                case FREE_IMAGE_FORMAT.FIF_TIFF: bitmap.Save(stream, ImageFormat.Tiff); break;
                default: throw new NotSupportedException("Format " + format + " is not supported.");
            }
        }

        public Bitmap ToBitmap()
        {
            return new Bitmap(bitmap);
        }

        public void Dispose()
        {
            if (bitmap != null)
            {
                bitmap.Dispose();
                bitmap = null;
            }
        }
    }

    internal static class Imaging
    {
        internal static PixelFormat KeepFormat(PixelFormat pf)
        {
            // Indexed formats cannot be drawn on; they are taken at 24 or 32 bits.
            if ((pf & PixelFormat.Indexed) != 0 || pf == PixelFormat.Undefined || pf == PixelFormat.DontCare)
                return (pf & PixelFormat.Alpha) != 0 ? PixelFormat.Format32bppArgb : PixelFormat.Format24bppRgb;
            return pf;
        }

        internal static Bitmap Redraw(Image source, PixelFormat pf)
        {
            Bitmap result = new Bitmap(source.Width, source.Height, pf);
            if (source.HorizontalResolution > 0 && source.VerticalResolution > 0)
                result.SetResolution(source.HorizontalResolution, source.VerticalResolution);
            using (Graphics g = Graphics.FromImage(result))
                g.DrawImage(source, 0, 0, source.Width, source.Height);
            return result;
        }

        internal static Bitmap To32(Bitmap source)
        {
            return Redraw(source, PixelFormat.Format32bppArgb);
        }

        internal static void ApplyLut(Bitmap bmp, byte[] lut)
        {
            Rectangle r = new Rectangle(0, 0, bmp.Width, bmp.Height);
            BitmapData data = bmp.LockBits(r, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            try
            {
                byte[] px = new byte[data.Stride * data.Height];
                Marshal.Copy(data.Scan0, px, 0, px.Length);
                for (int y = 0; y < data.Height; y++)
                {
                    int row = y * data.Stride;
                    for (int x = 0; x < data.Width; x++)
                    {
                        int p = row + x * 4;
                        px[p] = lut[px[p]];
                        px[p + 1] = lut[px[p + 1]];
                        px[p + 2] = lut[px[p + 2]];
                    }
                }
                Marshal.Copy(px, 0, data.Scan0, px.Length);
            }
            finally
            {
                bmp.UnlockBits(data);
            }
        }

        /// <summary>
        /// JPEG: a plain 1..100 quality, default 75 as in FreeImage. JPEG 2000: the flag is a
        /// compression ratio (default 16:1), mapped onto a JPEG quality, lossless (1) giving 100.
        /// </summary>
        internal static long JpegQuality(FREE_IMAGE_FORMAT format, FREE_IMAGE_SAVE_FLAGS flags)
        {
            int f = (int)flags;
            if (format != FREE_IMAGE_FORMAT.FIF_JPEG)
            {
                int ratio = (f & 0x3FF) == 0 ? 16 : (f & 0x3FF);
                return Math.Max(10, Math.Min(100, 100 - 2 * (ratio - 1)));
            }
            int q = f & 0x7F;
            return q >= 1 && q <= 100 ? q : 75;
        }

        internal static void SaveJpeg(Bitmap bmp, Stream stream, long quality)
        {
            ImageCodecInfo codec = null;
            foreach (ImageCodecInfo c in ImageCodecInfo.GetImageEncoders())
                if (c.FormatID == ImageFormat.Jpeg.Guid)
                    codec = c;
            using (EncoderParameters ep = new EncoderParameters(1))
            {
                ep.Param[0] = new EncoderParameter(Encoder.Quality, quality);
                bmp.Save(stream, codec, ep);
            }
        }
    }
}
