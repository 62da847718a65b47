// The project's resource class (the designers read their images through it). The image files are not
// among the sources, so Resources.resx is empty and every image below is null: the buttons show text only.
namespace NORLELIO.GPLX.JALTAVO.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("NORLELIO.GPLX.JALTAVO.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        private static global::System.Drawing.Bitmap Image(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name, Culture);
        }

        internal static global::System.Drawing.Bitmap Close_form => Image("Close_form");
        internal static global::System.Drawing.Bitmap Go_First => Image("Go_First");
        internal static global::System.Drawing.Bitmap Go_last => Image("Go_last");
        internal static global::System.Drawing.Bitmap Previous => Image("Previous");
        internal static global::System.Drawing.Bitmap Search => Image("Search");
        internal static global::System.Drawing.Bitmap add1 => Image("add1");
        internal static global::System.Drawing.Bitmap apply_16 => Image("apply_16");
        internal static global::System.Drawing.Bitmap apply_32 => Image("apply_32");
        internal static global::System.Drawing.Bitmap contract => Image("contract");
        internal static global::System.Drawing.Bitmap delete16161 => Image("delete16161");
        internal static global::System.Drawing.Bitmap disk_blue1 => Image("disk_blue1");
        internal static global::System.Drawing.Bitmap edit => Image("edit");
        internal static global::System.Drawing.Bitmap find_16x16 => Image("find_16x16");
        internal static global::System.Drawing.Bitmap gplx_key => Image("gplx_key");
        internal static global::System.Drawing.Bitmap next => Image("next");
        internal static global::System.Drawing.Bitmap pg_first => Image("pg_first");
        internal static global::System.Drawing.Bitmap pg_last => Image("pg_last");
        internal static global::System.Drawing.Bitmap pg_next => Image("pg_next");
        internal static global::System.Drawing.Bitmap pg_prev => Image("pg_prev");
        internal static global::System.Drawing.Bitmap quan_ly_nhan_file => Image("quan_ly_nhan_file");
        internal static global::System.Drawing.Bitmap send_file => Image("send_file");
    }
}
