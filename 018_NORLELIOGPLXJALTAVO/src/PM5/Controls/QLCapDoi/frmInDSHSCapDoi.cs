using System.Windows.Forms;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi
{
    /// <summary>
    /// "In danh sách hồ sơ cấp đổi": its caller only opens it; the report it prints is not among
    /// the sources (the button is hidden in the Hà Nội copy), so the dialog holds no report.
    /// </summary>
    public class frmInDSHSCapDoi : Form
    {
        public frmInDSHSCapDoi()
        {
            Text = "In danh sách hồ sơ cấp đổi";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 120);
        }
    }
}
