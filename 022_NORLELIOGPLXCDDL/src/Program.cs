using System;
using System.Windows.Forms;

namespace NORLELIO.GPLX.CDDL
{
    /// <summary>
    /// Start of the conversion tool: opens the form named on the command line (a class of this
    /// namespace, e.g. frmCDDLJaltaVo); without one, frmDataSourceSelect (target database settings).
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string ten = args.Length > 0 ? args[0] : "frmDataSourceSelect";
            Application.Run((Form)Activator.CreateInstance(Type.GetType("NORLELIO.GPLX.CDDL." + ten, true)));
        }
    }
}
