/*
 * Crops, resizes and colour-adjusts portrait photos, and checks that a crop rectangle fits a
 * source image. ResizeImage scales an image to fit inside a box, and adjColors adjusts its colours
 * through FreeImage. The two CatAnhChanDung methods read a file through FreeImageLib, take a
 * fixed-proportion region, re-encode it and return it as Base64, with Memory.Flush running
 * afterwards on both the success and failure paths. The two cutAnh methods build a crop rectangle
 * from a detected face or from two eye positions. Both pass the rectangle to checkAnhCut, which
 * shows a message box and refuses any rectangle that does not fit.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System;
using System.Drawing.Drawing2D;

using System.Runtime.InteropServices;
using FreeImageAPI;

namespace NORLELIO.GPLX.COMMON
{
    public class ImageProcess
    {
        /// <summary>
        /// Uses the smaller of the width and height ratios so that the whole image fits inside size
        /// and keeps its aspect ratio. For example, an 800x600 source with a 400x400 target gives
        /// ratios 0.5 and 0.667, so nPercent is 0.5 and the result is 400x300.
        /// </summary>
        public static Bitmap ResizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);

            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage((Image)b);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;

            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();
            // The drawn bitmap is cloned into the source's pixel format, so the caller receives
            // the input's format rather than the format of the new Bitmap.
            Bitmap finalBimap = b.Clone(new Rectangle(0, 0, destWidth, destHeight), imgToResize.PixelFormat);
            return finalBimap;
        }
        /// <summary>
        /// The bitmap goes through a FreeImage handle, is adjusted in place without inverting, and
        /// is copied back out. The handle is unloaded before the result is returned.
        /// </summary>
        public static Bitmap adjColors(Bitmap inputImage, double brightNess, double Contrast, double gamma)
        {
            FIBITMAP dib = FreeImage.CreateFromBitmap(inputImage);
            FreeImage.AdjustColors(dib, brightNess, Contrast, gamma, false);
            Bitmap outputImage = FreeImage.GetBitmap(dib);
            FreeImage.Unload(dib);

            return outputImage;

        }
        /// <summary>
        /// Returns an empty string on any failure, including a crop rectangle that extends past the
        /// image. In that case Clone throws and the catch handles it.
        /// </summary>
        public static string CatAnhChanDung(string sAnhChanDung)
        {
            string sAnh = "";

            Bitmap cropImage= new Bitmap(10, 10);
            Bitmap captureImage = new Bitmap(10, 10);
            
            try
            {
                string sFileName = Path.GetFileName(sAnhChanDung);

                captureImage = FreeImageLib.jp2ToBitmap(sAnhChanDung);
                // The crop width is five sixths of the image width, and its height is 30/25 of
                // that width, so the height does not depend on the image height. For a 600x800
                // image this gives a 500x600 region at (50,50), which fits. An image much wider
                // than it is tall can overflow at the bottom.
                int newWidth = captureImage.Width * 5 / 6;
                int newHeight = newWidth * 30 / 25;
                int x = captureImage.Width / 12;
                int y = captureImage.Height / 16;
                cropImage = captureImage.Clone(new Rectangle(x, y, newWidth, newHeight), captureImage.PixelFormat);
                                
                byte[] imageBytes = FreeImageLib.BitmapToJp2(cropImage);
                sAnh = Convert.ToBase64String(imageBytes);                
            }
            catch
            {
                cropImage.Dispose();
                captureImage.Dispose();
                return "";
            }
            finally
            {
                // Runs after both the normal return and the catch's early return.
                Memory.Flush();
            }

            return sAnh;
        }
        public static string CatAnhChanDungTW(string sAnhChanDung)
        {
            string sAnh = "";

            Bitmap cropImage = new Bitmap(10, 10);
            Bitmap captureImage = new Bitmap(10, 10);

            try
            {
                string sFileName = Path.GetFileName(sAnhChanDung);

                captureImage = FreeImageLib.jp2ToBitmap(sAnhChanDung);
                // This is a tighter crop than CatAnhChanDung. For a 600x800 image it gives a
                // 400x480 region at (100,100), and the bytes are encoded with BitmapToJp2TW
                // instead.
                int newWidth = captureImage.Width * 2 / 3;
                int newHeight = newWidth * 30 / 25;
                int x = captureImage.Width / 6;
                int y = captureImage.Height / 8;
                cropImage = captureImage.Clone(new Rectangle(x, y, newWidth, newHeight), captureImage.PixelFormat);

                byte[] imageBytes = FreeImageLib.BitmapToJp2TW(cropImage);
                sAnh = Convert.ToBase64String(imageBytes);
            }
            catch
            {
                cropImage.Dispose();
                captureImage.Dispose();
                return "";
            }
            finally
            {
                Memory.Flush();
            }

            return sAnh;
        }
        /// <summary>
        /// captureImage must really be a Bitmap, because it is cast before cloning. imgWidth and
        /// imgHeight set the crop's aspect ratio and minimum size.
        /// </summary>
        public static bool cutAnhDuaVaoKhuonMat(Image captureImage, Rectangle faceRect, int imgWidth, int imgHeight, bool canhBaoPhongNen, out Bitmap cropImage)
        {
            if (captureImage != null)
            {
                // Example: a face at (200,150) of size 100x100, with a required size of 300x400.
                // This gives a width of 180, a height of 180*400/300 = 240, x = 200 - 100/2.5 =
                // 160 and y = 150 - 50 = 100.
                int newWidth = (int)(faceRect.Width * 1.8);
                int newHeight = newWidth * imgHeight / imgWidth;
                int x = (int)(faceRect.Left - faceRect.Width / 2.5);                                
                int y = faceRect.Top - faceRect.Height / 2;
                //bu dam hinh khi ben tren khong du, khong cai khuon mat dai qua
                if (y < 0)
                {
                    //de khi thu hun nho no van bang voi bu dam hinh
                    if (y * 354 / newWidth >= -36)  //36 la do dai mi khuon mat    
                    {
                        // The top edge is moved up to 0 and the bottom edge stays fixed, so the
                        // crop gets taller than the imgHeight/imgWidth ratio. With y = -10 and a
                        // width of 180, the test gives -3540/180 = -19, so the crop becomes 250
                        // high. With y = -20 the test gives -39, so y stays negative and
                        // checkAnhCut rejects it as too high.
                        newHeight = newHeight - y;  
                        y = 0;
                    }
                }             

                Rectangle cutArea = new Rectangle(x, y, newWidth, newHeight);
                if (checkAnhCut(captureImage, cutArea, imgWidth, imgHeight)) //imgWidth, imgHeight kích thước ảnh chân dung yêu cầu, khác với height/width của randim mat
                {
                    // The background check runs only on a crop that has been accepted. Its result
                    // is not used here.
                    cropImage = ((Bitmap)captureImage).Clone(cutArea, captureImage.PixelFormat);
                    if (canhBaoPhongNen)
                    {
                        DetectBackground.checkBackgroundColor(cropImage);
                    }

                    return true;
                }
                else
                {                    
                    cropImage = null;
                    return false;
                }
            }
            else
            {
                cropImage = null; 
                return false;
            }
        }
        public static bool cutAnhDuaVao2Mat(Image captureImage, Rectangle lEye, Rectangle rEye, int imgWidth, int imgHeight, bool canhBaoPhongNen, out Bitmap cropImage)
        {
            if (captureImage != null)
            {
                // The eye rectangles are reduced to their centre points, and rEye is expected to
                // lie to the right of lEye.
                int lEyeX = lEye.Left + lEye.Width / 2;
                int lEyeY = lEye.Top + lEye.Height / 2;
                int rEyeX = rEye.Left + rEye.Width / 2;
                int rEyeY = rEye.Top + rEye.Height / 2;

                // Example: eye centres at (200,300) and (260,300) give a width of 60*5 = 300. With
                // a required size of 300x400, the height is 400, x = 200 - 120 = 80 and y = 300 -
                // 160 = 140, so the left eye sits two fifths of the way in from the top-left
                // corner.
                int newWidth = (rEyeX - lEyeX) * 5; //2.5 khoảng cách 2 mắt * 2               
                int newHeight = newWidth * imgHeight / imgWidth;
                int x = lEyeX - (newWidth * 2 / 5);
                int y = lEyeY - (newHeight * 2 / 5);

                //bu dam hinh khi ben tren khong du no hoi dai qua
                if (y < 0)
                {
                    // Unlike the face version, this keeps the height and shifts the whole
                    // rectangle down to y = 0.
                    if (y * 354 / newWidth >= -36)  //36 la do dai mi khuon mat
                        y = 0;
                }

                Rectangle cutArea = new Rectangle(x, y, newWidth, newHeight);
                if (checkAnhCut(captureImage, cutArea, imgWidth, imgHeight)) //imgWidth, imgHeight kích thước ảnh chân dung yêu cầu, khác với height/width của randim mat
                {
                    cropImage = ((Bitmap)captureImage).Clone(cutArea, captureImage.PixelFormat);
                    if (canhBaoPhongNen)
                    {
                        DetectBackground.checkBackgroundColor(cropImage);
                    }
                    return true;
                }
                else
                {
                    cropImage = null;
                    return false;
                }
            }
            else
            {
                cropImage = null;
                return false;
            }
        }
        /// <summary>
        /// The checks run in order and return at the first failure, each after showing a modal stop
        /// message. A crop at least as wide or tall as the image is rejected, even one that exactly
        /// matches its size. So is a crop that overhangs both opposite edges. Next come crops that
        /// overhang a single edge, and last a crop smaller than the required imgWidth by imgHeight.
        /// </summary>
        static bool checkAnhCut(Image captureImage, Rectangle cutArea, int imgWidth, int imgHeight)
        {
            int leftCutImage = cutArea.X;
            int topCutImage = cutArea.Y;
            int rightCutImage = cutArea.X + cutArea.Width;
            int bottomCutImage = cutArea.Y + cutArea.Height;

            int widthCutImage = cutArea.Width;
            int heightCutImage = cutArea.Height;

            if (widthCutImage >= captureImage.Width || heightCutImage >= captureImage.Height || (leftCutImage < 0 && rightCutImage > captureImage.Width) || (topCutImage < 0 && bottomCutImage > captureImage.Height))
            {
                MessageBox.Show("Ảnh chụp quá gần. Đề nghị chọn ảnh khác.", "Sai tư thế chụp ảnh", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            else if (leftCutImage < 0)
            {
                MessageBox.Show("Ảnh chụp lệch sang trái. Đề nghị chọn ảnh khác.", "Sai tư thế chụp ảnh", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            else if (rightCutImage > captureImage.Width)
            {
                MessageBox.Show("Ảnh chụp lệch sang phải. Đề nghị chọn ảnh khác.", "Sai tư thế chụp ảnh", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            else if (topCutImage < 0)
            {
                MessageBox.Show("Ảnh chụp quá cao. Đề nghị chọn ảnh khác.", "Sai tư thế chụp ảnh", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            else if (bottomCutImage > captureImage.Height)
            {
                MessageBox.Show("Ảnh chụp quá thấp. Đề nghị chọn ảnh khác.", "Sai tư thế chụp ảnh", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            else if (heightCutImage < imgHeight || widthCutImage < imgWidth)
            {
                MessageBox.Show("Kích thước ảnh chân dung không đạt yêu cầu (ảnh quá nhỏ). Đề nghị chọn ảnh khác.", "Sai kích thước ảnh chân dung", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            else
                return true;
        }        
    }
    /// <summary>
    /// Shared by the crop methods to force a garbage collection after large bitmap work.
    /// </summary>
    class Memory
    {
        /// <summary>
        /// Passing -1 for both sizes asks Windows to trim the process working set. It is only
        /// called when the OS reports Win32NT.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        static extern int SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize);    
        public static void Flush()
        {
            GC.Collect();
            // Waiting for finalizers lets bitmaps that are released during the collection free
            // their native memory before the working set is trimmed.
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        /// <summary>
        /// Only stops the runtime from finalizing obj. It does not collect or release anything.
        /// </summary>
        public static void Flush(object obj)
        {
            GC.SuppressFinalize(obj);
        }
    }
}
