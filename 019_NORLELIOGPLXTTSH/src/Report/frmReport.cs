using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace NORLELIO.GPLX.TTSH.Report
{
    /// <summary>
    /// Shows one Crystal report: the .rpt file at reportPath, filled from data, with the given
    /// parameter values (uc_TTSH_QLDanhSachSH prints the appointment slips through it).
    /// </summary>
    public class frmReport : Form
    {
        private readonly CrystalReportViewer crystalReportViewer1 = new CrystalReportViewer();
        private readonly ReportDocument cryRpt = new ReportDocument();

        public frmReport(string reportPath, Dictionary<string, object> parameters, DataTable data)
        {
            this.Text = "Báo cáo";
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.StartPosition = FormStartPosition.CenterScreen;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Controls.Add(crystalReportViewer1);

            cryRpt.Load(reportPath);
            cryRpt.SetDataSource(data);
            foreach (KeyValuePair<string, object> p in parameters)
                cryRpt.SetParameterValue(p.Key, p.Value);
            crystalReportViewer1.ReportSource = cryRpt;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                crystalReportViewer1.ReportSource = null;
                cryRpt.Close();
                cryRpt.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
