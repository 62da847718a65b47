/*
 * Converts System.Drawing images to Base64 text and back, and builds images from raw bytes, each
 * through an in-memory stream. Both Base64 methods catch every exception and return string.Empty
 * or null instead, while ByteArray2Image lets exceptions reach its caller.
 */
namespace NORLELIO.GPLX.DM.UTILS
{
    using System;
    using System.Drawing;
    using System.IO;

    public class ImageUtils
    {
        /// <summary>
        /// Only ImgFormat.Jpeg produces JPEG data; Bmp and any other value encode as BMP.
        /// </summary>
        public static string Image2Base64String(Image imageIn, ImgFormat imgFormat)
        {
            try {
                MemoryStream stream = new MemoryStream();
                switch (imgFormat)
                {
                    case ImgFormat.Bmp:
                        imageIn.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;

                    case ImgFormat.Jpeg:
                        imageIn.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;

                    default:
                        imageIn.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;
                }
                // ToArray copies all written bytes regardless of the stream's current position.
                return Convert.ToBase64String(stream.ToArray());
            }
            catch {
                return string.Empty;
            }
        }

        public static Image Base64String2Image(string sStringIn)
        {
            Image returnImage = null;
            try {
                // Malformed Base64 or bytes that don't decode as an image are caught, so null is
                // returned.
                MemoryStream ms = new MemoryStream(Convert.FromBase64String(sStringIn));
                returnImage = Image.FromStream((Stream) ms);
            }
            catch {
            }
            return returnImage;
        }

        public static Image ByteArray2Image(byte[] byteArrayIn)
        {
            // No catch here, so a null array or undecodable data throws.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }
    }
}
