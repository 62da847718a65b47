using System;
using System.Windows.Forms;

namespace GPLX.Start
{
    static class Program
    {
        /// <summary>
        /// Sign-in first; the main window opens for the signed-in user.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (frmDangNhap dangNhap = new frmDangNhap())
            {
                if (dangNhap.ShowDialog() != DialogResult.OK)
                    return;
                Application.Run(new frmMain(dangNhap.NguoiDung));
            }
        }
    }
}
