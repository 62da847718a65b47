using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using LORMETEC.GPLX.DAL.Common;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.JALTAVO.PM6.Reports;

namespace NORLELIO.GPLX.JALTAVO.PM6.BaoCaoCT
{
    /// <summary>
    /// Báo cáo tình hình in giấy phép lái xe (ucBaoCao "Báo cáo tình trạng in GPLX"): the cards printed in a
    /// period, for a unit, a class and a print status (HangDoiInGPLXBO.InGPLX_BaoCaoIn over the print
    /// history), shown in rptTinhHinhIn with those filters as its parameters.
    /// </summary>
    public class ucBaoCaoInGPLX : UserControl
    {
        private DateTimePicker dtpTuNgay;
        private DateTimePicker dtpDenNgay;
        private TextBox txtMaDV;
        private TextBox txtHangGPLX;
        private TextBox txtTrangThaiIn;
        private Button btnXemBaoCao;
        private CrystalReportViewer crvBaoCao;

        public ucBaoCaoInGPLX()
        {
            InitializeComponent();
        }

        private void ucBaoCaoInGPLX_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
        }

        private void btnXemBaoCao_Click(object sender, EventArgs e)
        {
            try
            {
                List<hoSoInGPLX> lst = HangDoiInGPLXBO.InGPLX_BaoCaoIn(dtpTuNgay.Value.ToString("yyyyMMdd"), dtpDenNgay.Value.ToString("yyyyMMdd"),
                    txtMaDV.Text.Trim(), txtTrangThaiIn.Text.Trim(), txtHangGPLX.Text.Trim());
                ReportDocument rpt = new rptTinhHinhIn();
                rpt.SetDataSource(lst);
                rpt.SetParameterValue("DateFrom", dtpTuNgay.Value.ToString("dd/MM/yyyy"));
                rpt.SetParameterValue("DateTo", dtpDenNgay.Value.ToString("dd/MM/yyyy"));
                rpt.SetParameterValue("DonVi", txtMaDV.Text.Trim());
                rpt.SetParameterValue("HangGPLX", txtHangGPLX.Text.Trim());
                rpt.SetParameterValue("TrangThai", txtTrangThaiIn.Text.Trim());
                rpt.SetParameterValue("NguoiLap", AppConfigUtils.GetUserLogin());
                rpt.SetParameterValue("NguoiKy", "");
                crvBaoCao.ReportSource = rpt;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
            }
        }

        private void InitializeComponent()
        {
            this.dtpTuNgay = new DateTimePicker { Left = 70, Top = 8, Width = 110, Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddMonths(-1) };
            this.dtpDenNgay = new DateTimePicker { Left = 250, Top = 8, Width = 110, Format = DateTimePickerFormat.Short };
            this.txtMaDV = new TextBox { Left = 430, Top = 8, Width = 80 };
            this.txtHangGPLX = new TextBox { Left = 560, Top = 8, Width = 50 };
            this.txtTrangThaiIn = new TextBox { Left = 690, Top = 8, Width = 40 };
            this.btnXemBaoCao = new Button { Left = 740, Top = 6, Width = 110, Text = "Xem báo cáo", Name = "btnXemBaoCao" };
            this.crvBaoCao = new CrystalReportViewer { Dock = DockStyle.Fill, DisplayGroupTree = false };
            this.btnXemBaoCao.Click += new EventHandler(this.btnXemBaoCao_Click);
            Panel pn = new Panel { Dock = DockStyle.Top, Height = 38 };
            pn.Controls.AddRange(new Control[] { new Label { Left = 6, Top = 10, Width = 60, Text = "Từ ngày" }, dtpTuNgay, new Label { Left = 190, Top = 10, Width = 60, Text = "Đến ngày" }, dtpDenNgay,
                new Label { Left = 370, Top = 10, Width = 60, Text = "Đơn vị" }, txtMaDV, new Label { Left = 515, Top = 10, Width = 45, Text = "Hạng" }, txtHangGPLX,
                new Label { Left = 615, Top = 10, Width = 75, Text = "Trạng thái" }, txtTrangThaiIn, btnXemBaoCao });
            this.Controls.Add(this.crvBaoCao);
            this.Controls.Add(pn);
            this.Name = "ucBaoCaoInGPLX";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new EventHandler(this.ucBaoCaoInGPLX_Load);
        }
    }
}
