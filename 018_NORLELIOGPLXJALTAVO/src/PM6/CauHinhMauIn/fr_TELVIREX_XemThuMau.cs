using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NORLELIO.GPLX.JALTAVO.PM6.CauHinhMauIn
{
    /// <summary>
    /// Xem thử mẫu in: shows the front and back test cards that fr_TELVIREX_Inthu saved under
    /// PM6\temp\Preview\ (&lt;SoGPLX&gt;_truoc.bmp, &lt;SoGPLX&gt;_sau.bmp).
    /// </summary>
    public class fr_TELVIREX_XemThuMau : Form
    {
        private FlowLayoutPanel pnAnh;

        public fr_TELVIREX_XemThuMau()
        {
            pnAnh = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            Controls.Add(pnAnh);
            Text = "Xem thử mẫu in";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(1100, 420);
        }

        public void SetForm_Mode(string sSoGPLX)
        {
            string sThuMuc = Application.StartupPath + "\\PM6\\temp\\Preview\\";
            foreach (string sMat in new string[] { "_truoc.bmp", "_sau.bmp" })
            {
                string sFile = sThuMuc + sSoGPLX + sMat;
                if (!File.Exists(sFile))
                    continue;
                // Read into memory so the file stays free for the next preview.
                Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(sFile)));
                pnAnh.Controls.Add(new PictureBox { Image = img, SizeMode = PictureBoxSizeMode.AutoSize });
            }
        }
    }
}
