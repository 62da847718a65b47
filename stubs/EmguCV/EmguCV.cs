// Stand-in for Emgu CV 2.x (the .NET wrapper of OpenCV): the image type and the Haar cascade
// members the suite calls. No detection model runs here: HaarCascade.Detect finds nothing unless
// a test hands it results through HaarCascade.StandInDetector. Missing cascade files do not throw.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;

namespace Emgu.CV
{
    /// <summary>An image held as a 24-bit bitmap, with a region of interest.</summary>
    public class Image<TColor, TDepth> : IDisposable
    {
        private Bitmap bitmap;
        private Rectangle roi = Rectangle.Empty;

        public Image(Bitmap bmp)
        {
            bitmap = new Bitmap(bmp.Width, bmp.Height, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(bitmap)) g.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);
        }

        public Image(string fileName)
            : this(LoadCopy(fileName))
        {
        }

        public int Width => bitmap.Width;
        public int Height => bitmap.Height;

        /// <summary>The region of interest; Rectangle.Empty means the whole image.</summary>
        public Rectangle ROI
        {
            get { return roi == Rectangle.Empty ? new Rectangle(Point.Empty, bitmap.Size) : roi; }
            set { roi = value; }
        }

        /// <summary>A copy of the image (or of its ROI).</summary>
        public Bitmap Bitmap => bitmap.Clone(ROI, bitmap.PixelFormat);

        /// <summary>A copy in another colour type; Gray copies are turned to grey levels.</summary>
        public Image<TOtherColor, TOtherDepth> Convert<TOtherColor, TOtherDepth>()
        {
            var copy = new Image<TOtherColor, TOtherDepth>(bitmap);
            if (typeof(TOtherColor) == typeof(Gray)) copy.ToGray();
            return copy;
        }

        /// <summary>Spreads the grey levels over 0..255 (histogram equalisation, in place).</summary>
        public void _EqualizeHist()
        {
            int[] hist = new int[256];
            ForEachPixel(px => { hist[px[0]]++; });
            int total = bitmap.Width * bitmap.Height, sum = 0;
            byte[] map = new byte[256];
            for (int i = 0; i < 256; i++) { sum += hist[i]; map[i] = (byte)(255L * sum / Math.Max(1, total)); }
            ForEachPixel(px => { px[0] = px[1] = px[2] = map[px[0]]; });
        }

        public void Dispose()
        {
            bitmap?.Dispose();
            bitmap = null;
        }

        private void ToGray() => ForEachPixel(px => { px[0] = px[1] = px[2] = (byte)((px[2] * 299 + px[1] * 587 + px[0] * 114) / 1000); });

        /// <summary>Runs over every pixel as B, G, R bytes, writing back what the action changes.</summary>
        private void ForEachPixel(Action<byte[]> action)
        {
            var rect = new Rectangle(Point.Empty, bitmap.Size);
            BitmapData data = bitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            try
            {
                byte[] row = new byte[data.Stride], px = new byte[3];
                for (int y = 0; y < data.Height; y++)
                {
                    IntPtr line = data.Scan0 + y * data.Stride;
                    System.Runtime.InteropServices.Marshal.Copy(line, row, 0, data.Stride);
                    for (int x = 0; x < data.Width; x++)
                    {
                        Buffer.BlockCopy(row, x * 3, px, 0, 3);
                        action(px);
                        Buffer.BlockCopy(px, 0, row, x * 3, 3);
                    }
                    System.Runtime.InteropServices.Marshal.Copy(row, 0, line, data.Stride);
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
        }

        private static Bitmap LoadCopy(string fileName)
        {
            using (var img = Image.FromFile(fileName)) return new Bitmap(img);
        }
    }

    /// <summary>A Haar cascade; the model file is only recorded, not read.</summary>
    public class HaarCascade : IDisposable
    {
        public HaarCascade(string fileName)
        {
            FileName = fileName;
        }

        /// <summary>
        /// Set by a test to hand detections to the code under test: called with the cascade (see
        /// FileName) and the grey image (with its ROI); null or no result means nothing found.
        /// </summary>
        public static Func<HaarCascade, Image<Gray, byte>, MCvAvgComp[]> StandInDetector { get; set; }

        public string FileName { get; }

        public MCvAvgComp[] Detect(Image<Gray, byte> image, double scaleFactor, int minNeighbors, HAAR_DETECTION_TYPE flag, Size minSize)
        {
            return StandInDetector?.Invoke(this, image) ?? new MCvAvgComp[0];
        }

        public void Dispose()
        {
        }
    }
}

namespace Emgu.CV.Structure
{
    public struct Bgr
    {
    }

    public struct Gray
    {
    }

    /// <summary>One detection: its rectangle and how many neighbouring hits back it.</summary>
    public struct MCvAvgComp
    {
        public Rectangle rect;
        public int neighbors;
    }
}

namespace Emgu.CV.CvEnum
{
    [Flags]
    public enum HAAR_DETECTION_TYPE
    {
        DEFAULT = 0,
        DO_CANNY_PRUNING = 1,
        SCALE_IMAGE = 2,
        FIND_BIGGEST_OBJECT = 4,
        DO_ROUGH_SEARCH = 8,
    }
}
