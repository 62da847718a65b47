// Stand-in for ViettelSig.SigDialog, the dialog of a signature pad that saves the signed image as
// <folder>\<name>.<extension>. No pad is connected here: nothing is written, unless a test hands in
// a signature image through SigDialog.StandInSignature.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ViettelSig
{
    public class SigDialog
    {
        /// <summary>A signature a test hands to the stand-in pad; null means no pad.</summary>
        public static Image StandInSignature { get; set; }

        /// <summary>Saves the signature to folder\fileName.extension (jpg, png or bmp).</summary>
        public void StartSig(string folder, string fileName, string extension)
        {
            if (StandInSignature == null) return;
            string ext = (extension ?? "jpg").TrimStart('.').ToLowerInvariant();
            ImageFormat format = ext == "png" ? ImageFormat.Png : ext == "bmp" ? ImageFormat.Bmp : ImageFormat.Jpeg;
            Directory.CreateDirectory(folder);
            StandInSignature.Save(Path.Combine(folder, fileName + "." + ext), format);
        }
    }
}
