using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NORLELIO.GPLX.JALTAVO.PM6.QuanLyIn
{
    /// <summary>
    /// Xem trước khi in: shows the front and back cards that fr_TELVIREX_InGPLX saved under
    /// Preview\ for each licence number of the list ("SoGPLX1;SoGPLX2;").
    /// </summary>
    public class fr_XemTruocKhiIn : Form
    {
        private FlowLayoutPanel pnAnh;

        public fr_XemTruocKhiIn()
        {
            pnAnh = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            Controls.Add(pnAnh);
            Text = "Xem trước khi in";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(1100, 600);
        }

        public void SetForm_Mode(string sDanhSachSoGPLX)
        {
            string sThuMuc = Application.StartupPath + "\\Preview\\";
            foreach (string sSoGPLX in sDanhSachSoGPLX.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                foreach (string sMat in new string[] { "_truoc.bmp", "_sau.bmp" })
                {
                    string sFile = sThuMuc + sSoGPLX + sMat;
                    if (!File.Exists(sFile))
                        continue;
                    Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(sFile)));
                    pnAnh.Controls.Add(new PictureBox { Image = img, SizeMode = PictureBoxSizeMode.AutoSize });
                }
            }
        }
    }
}
