using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO;

namespace NORLELIO.GPLX.JALTAVO.PM6.Reports
{
    /// <summary>
    /// Xem báo cáo PM6: opens the report named by its code with the parameters given as
    /// "a;b;c;" (in the report's parameter order), connected to the GPLX_JALTAVO database.
    /// "PHANPHOI" is rptInTinhHinhPhanPhoi; "INBIENNHAN" (the delivery receipt of a distribution,
    /// "code;sender;receiver;") is PM6\Reports\rptInBienNhan.rpt over that distribution's licences.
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
                case "INBIENNHAN":
                    rpt = Globals.LoadReportDoc(appConfig.GetCurrentPath() + "PM6\\Reports\\rptInBienNhan.rpt");
                    arrTenThamSo = new string[] { "MaPhanPhoi", "NguoiChuyen", "NguoiNhan" };
                    if (rpt != null)
                        rpt.SetDataSource(new InDanhSachGPLXDAL().InDSPhanPhoi_InGPLX_Paging(arrThamSo[0], int.MaxValue, 1));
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
