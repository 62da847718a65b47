using System.Drawing;

namespace NORLELIO.GPLX.CSDT.Properties
{
    /// <summary>
    /// Button images the designers name. The project's image files are not among its sources, so
    /// each is null and the buttons show their text only.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap add1 { get { return null; } }
        internal static Bitmap disk_blue { get { return null; } }
        internal static Bitmap Search { get { return null; } }
        internal static Bitmap Refresh { get { return null; } }
        internal static Bitmap _24x24_Search { get { return null; } }
        internal static Bitmap _16x16_add1_ { get { return null; } }
        internal static Bitmap Edit { get { return null; } }
        internal static Bitmap Edit1 { get { return null; } }
        internal static Bitmap Document_icon { get { return null; } }
        internal static Bitmap Save { get { return null; } }
        internal static Bitmap To_excel { get { return null; } }
        internal static Bitmap Close_form { get { return null; } }
        internal static Bitmap Send_message { get { return null; } }
        internal static Bitmap ExportXML { get { return null; } }
        internal static Bitmap get_message { get { return null; } }
        internal static Bitmap print { get { return null; } }
        internal static Bitmap Go_First { get { return null; } }
        internal static Bitmap Previous { get { return null; } }
        internal static Bitmap next { get { return null; } }
        internal static Bitmap Go_last { get { return null; } }
        internal static Bitmap Scanner16x16 { get { return null; } }
    }
}
