using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace NORLELIO.GPLX.CSDT.Reports
{
    /// <summary>
    /// Report viewer: the callers load a report, hand it to crystalReportViewer1.ReportSource,
    /// set Text and show the form as a dialog.
    /// </summary>
    public partial class frmBaoCao : Form
    {
        public CrystalReportViewer crystalReportViewer1;

        public frmBaoCao()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.SuspendLayout();
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmBaoCao";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
