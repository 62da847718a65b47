using System;
using System.Drawing;

namespace EmguCV.FaceRecognition
{
    /// <summary>
    /// The detection used when PM2_EmguCVVersion = 341: takes the picture's file name and finds the
    /// face and the two eyes with the same cascades, thresholds and return codes as
    /// FaceRecognitionXP (-2 error, -1 no face, 0 face only, 1 one eye, 2 both eyes).
    /// </summary>
    public class FaceRecognitionW7
    {
        public int EmguDetection(string fileName, ref Rectangle faceRect, ref Rectangle leftEyeRect, ref Rectangle rightEyeRect)
        {
            Bitmap image;
            try
            {
                // Read through a stream and copied, so the file is not held open while the caller
                // works on it.
                using (var ms = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(fileName)))
                using (Image img = Image.FromStream(ms))
                    image = new Bitmap(img);
            }
            catch (Exception)
            {
                return -2;
            }
            using (image)
                return FaceRecognitionXP.EmguDetection(image, ref faceRect, ref leftEyeRect, ref rightEyeRect);
        }
    }
}
