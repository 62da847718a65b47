using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.JALTAVO.PM6.Reports
{
    /// <summary>
    /// Xem báo cáo PM6: opens the report named by its code with the parameters given as
    /// "a;b;c;" (in the report's parameter order), connected to the GPLX_JALTAVO database.
    /// "PHANPHOI" is rptInTinhHinhPhanPhoi; no report of this folder is "INBIENNHAN" (the viewer
    /// stays empty for it).
    /// </summary>
    public class frmBaoCao : Form
    {
        private CrystalReportViewer crvBaoCao;

        public frmBaoCao(string sMaBaoCao, string sThamSo)
        {
            crvBaoCao = new CrystalReportViewer { Dock = DockStyle.Fill, DisplayGroupTree = false };
            Controls.Add(crvBaoCao);
            Text = "Báo cáo";
            WindowState = FormWindowState.Maximized;

            string[] arrThamSo = sThamSo.Split(';');
            ReportDocument rpt = null;
            string[] arrTenThamSo = null;
            switch (sMaBaoCao)
            {
                case "PHANPHOI":
                    rpt = new rptInTinhHinhPhanPhoi();
                    arrTenThamSo = new string[] { "DateFrom", "DateTo", "NguoiBanGiao", "NguoiNhan", "NguoiLap", "NguoiKy" };
                    break;
            }
            if (rpt == null)
                return;
            rptUtils.ConnectTo(ref rpt, QTHT.Common.GetConnectionString());
            for (int i = 0; i < arrTenThamSo.Length && i < arrThamSo.Length; i++)
                rpt.SetParameterValue(arrTenThamSo[i], arrThamSo[i]);
            crvBaoCao.ReportSource = rpt;
        }
    }
}
