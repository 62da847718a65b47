using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLDaoTao
{
    /// <summary>
    /// Báo cáo 1 (ucMenuQLDT "Báo cáo 1"): the reports 1 of a training school for courses opening in a
    /// period (BaoCaoIBO.Search) printed through PM5\Reports\rptBaoCao1.rpt, with the school's licensed
    /// and used training capacity at the period's start (BaoCaoIBO.KhoaHoc_SumLuuLuong).
    /// </summary>
    public class ucQuanlyRpt1 : UserControl
    {
        private TextBox txtMaCSDT;
        private DateTimePicker dtpTuNgay;
        private DateTimePicker dtpDenNgay;
        private Button btnXemBaoCao;
        private CrystalReportViewer crvBaoCao1;

        public ucQuanlyRpt1()
        {
            InitializeComponent();
        }

        private void ucQuanlyRpt1_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
        }

        private void btnXemBaoCao_Click(object sender, EventArgs e)
        {
            try
            {
                BaoCaoIEntity filter = new BaoCaoIEntity();
                filter.MaCSDT = txtMaCSDT.Text.Trim();
                filter.MaKH = "";
                filter.NgayKGTu = dtpTuNgay.Value.Date;
                filter.NgayKGDen = dtpDenNgay.Value.Date;
                filter.TrangThai = 3;
                filter.PageSize = 1000;
                filter.PageIdx = 1;
                IList<BaoCaoIEntity> lst = BaoCaoIBO.Search(filter);
                int iTongLL = 0, iLL = 0;
                BaoCaoIBO.KhoaHoc_SumLuuLuong(ref iTongLL, ref iLL, filter.MaCSDT, dtpTuNgay.Value.ToString("yyyy-MM-dd"));
                ReportDocument rpt = Globals.LoadReportDoc(appConfig.GetCurrentPath() + "PM5\\Reports\\rptBaoCao1.rpt");
                if (rpt == null)
                    return;
                rpt.SetDataSource(lst);
                rpt.SetParameterValue("MaCSDT", filter.MaCSDT);
                rpt.SetParameterValue("TuNgay", dtpTuNgay.Value.ToString("dd/MM/yyyy"));
                rpt.SetParameterValue("DenNgay", dtpDenNgay.Value.ToString("dd/MM/yyyy"));
                rpt.SetParameterValue("TongLuuLuong", iTongLL);
                rpt.SetParameterValue("LuuLuong", iLL);
                crvBaoCao1.ReportSource = rpt;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
            }
        }

        private void InitializeComponent()
        {
            this.txtMaCSDT = new TextBox { Left = 110, Top = 8, Width = 100 };
            this.dtpTuNgay = new DateTimePicker { Left = 280, Top = 8, Width = 110, Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddMonths(-3) };
            this.dtpDenNgay = new DateTimePicker { Left = 460, Top = 8, Width = 110, Format = DateTimePickerFormat.Short };
            this.btnXemBaoCao = new Button { Left = 580, Top = 6, Width = 110, Text = "Xem báo cáo", Name = "btnXemBaoCao" };
            this.crvBaoCao1 = new CrystalReportViewer { Dock = DockStyle.Fill, DisplayGroupTree = false };
            this.btnXemBaoCao.Click += new EventHandler(this.btnXemBaoCao_Click);
            Panel pn = new Panel { Dock = DockStyle.Top, Height = 38 };
            pn.Controls.AddRange(new Control[] { new Label { Left = 6, Top = 10, Width = 100, Text = "Cơ sở đào tạo" }, txtMaCSDT, new Label { Left = 220, Top = 10, Width = 60, Text = "Từ ngày" }, dtpTuNgay,
                new Label { Left = 400, Top = 10, Width = 60, Text = "Đến ngày" }, dtpDenNgay, btnXemBaoCao });
            this.Controls.Add(this.crvBaoCao1);
            this.Controls.Add(pn);
            this.Name = "ucQuanlyRpt1";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new EventHandler(this.ucQuanlyRpt1_Load);
        }
    }
}
