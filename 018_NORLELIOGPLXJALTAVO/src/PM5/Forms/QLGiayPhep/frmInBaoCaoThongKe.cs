using System.Windows.Forms;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.QLGiayPhep
{
    /// <summary>
    /// "Báo cáo tổng hợp cấp, đổi GPLX" for a month, year and unit, as ucQuanLyGPLXBaoCaoThongKe
    /// hands them over (InitValueForm) before opening it. The report this form shows is not among
    /// the sources, so it holds the period and unit only.
    /// </summary>
    public class frmInBaoCaoThongKe : Form
    {
        public int Thang { get; private set; }
        public int Nam { get; private set; }
        public string MaDonVi { get; private set; }

        public frmInBaoCaoThongKe()
        {
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 120);
        }

        public void InitValueForm(int thang, int nam, string maDonVi)
        {
            Thang = thang;
            Nam = nam;
            MaDonVi = maDonVi;
            Text = string.Format("Báo cáo tổng hợp cấp, đổi GPLX tháng {0}/{1} - {2}", thang, nam, maDonVi);
        }
    }
}
