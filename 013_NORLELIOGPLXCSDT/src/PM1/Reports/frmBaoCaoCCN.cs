using CrystalDecisions.CrystalReports.Engine;

namespace NORLELIO.GPLX.CSDT.PM1.Reports
{
    /// <summary>
    /// Report viewer of the training centre's certificates: the shared viewer (Reports.frmBaoCao)
    /// showing the report handed to SetBaoCao; the report's code names the window.
    /// </summary>
    public class frmBaoCaoCCN : NORLELIO.GPLX.CSDT.Reports.frmBaoCao
    {
        public frmBaoCaoCCN(string maBaoCao)
        {
            this.Text = maBaoCao;
        }

        public void SetBaoCao(ReportDocument rpt)
        {
            crystalReportViewer1.ReportSource = rpt;
        }
    }
}
