using System;
using System.Windows.Forms;

namespace NORLELIO.GPLX.XML
{
    /// <summary>
    /// Desktop host for the XML record layouts; it opens no window of its own.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must run before the first form is created; the second throws if any
            // window already exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
