using System.Drawing;

namespace NORLELIO.GPLX.DM.Properties
{
    /// <summary>
    /// Images of the lists' lock / unlock button. The project's image files are not among its
    /// sources, so each is a plain 16x16 padlock drawn once.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap lockImage, unlockImage;

        internal static Bitmap _lock
        {
            get { return lockImage ?? (lockImage = Padlock(true)); }
        }

        internal static Bitmap unlock
        {
            get { return unlockImage ?? (unlockImage = Padlock(false)); }
        }

        private static Bitmap Padlock(bool closed)
        {
            Bitmap bmp = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.FillRectangle(Brushes.Goldenrod, 3, 7, 10, 8);
                g.DrawArc(Pens.DimGray, closed ? 4 : 8, 2, 8, 10, 180, 180);
            }
            return bmp;
        }
    }
}
