using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.JALTAVO.PM6.Reports;

namespace NORLELIO.GPLX.JALTAVO.PM6.BaoCaoCT
{
    /// <summary>
    /// Bảng kê danh sách GPLX (ucBaoCao): the licences printed in a period for a unit (print history,
    /// HangDoiInGPLXBO.InGPLX_BaoCaoIn) listed, and "In bảng kê" printing the list through rptInTinhHinhIn.
    /// </summary>
    public class ucBangKeDSGPLX : UserControl
    {
        private DateTimePicker dtpTuNgay;
        private DateTimePicker dtpDenNgay;
        private TextBox txtMaDV;
        private Button btnTimKiem;
        private Button btnInBangKe;
        private DataGridView dgvDanhSach;
        private CrystalReportViewer crvBangKe;
        private List<hoSoInGPLX> lstGPLX = new List<hoSoInGPLX>();

        public ucBangKeDSGPLX()
        {
            InitializeComponent();
        }

        private void ucBangKeDSGPLX_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
        }

        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                lstGPLX = HangDoiInGPLXBO.InGPLX_BaoCaoIn(dtpTuNgay.Value.ToString("yyyyMMdd"), dtpDenNgay.Value.ToString("yyyyMMdd"), txtMaDV.Text.Trim(), "", "");
                dgvDanhSach.DataSource = lstGPLX;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
            }
        }

        private void btnInBangKe_Click(object sender, EventArgs e)
        {
            if (lstGPLX.Count == 0)
            {
                MessageBox.Show("Không có GPLX nào trong bảng kê.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                ReportDocument rpt = new rptInTinhHinhIn();
                rpt.SetDataSource(lstGPLX);
                rpt.SetParameterValue("DateFrom", dtpTuNgay.Value.ToString("dd/MM/yyyy"));
                rpt.SetParameterValue("DateTo", dtpDenNgay.Value.ToString("dd/MM/yyyy"));
                rpt.SetParameterValue("DonVi", txtMaDV.Text.Trim());
                crvBangKe.ReportSource = rpt;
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
            this.btnTimKiem = new Button { Left = 520, Top = 6, Width = 90, Text = "Tìm kiếm", Name = "btnTimKiem" };
            this.btnInBangKe = new Button { Left = 620, Top = 6, Width = 110, Text = "In bảng kê", Name = "btnInBangKe" };
            this.dgvDanhSach = new DataGridView { Dock = DockStyle.Top, Height = 260, AutoGenerateColumns = false, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false };
            foreach (string[] c in new[] { new[] { "SoGPLX", "Số GPLX" }, new[] { "SoSeri", "Số phôi" }, new[] { "HoVaTen", "Họ và tên" }, new[] { "NgaySinh", "Ngày sinh" }, new[] { "HangGPLX", "Hạng" }, new[] { "NgayIn", "Ngày in" }, new[] { "MaDV", "Đơn vị" } })
                this.dgvDanhSach.Columns.Add(new DataGridViewTextBoxColumn { Name = c[0], DataPropertyName = c[0], HeaderText = c[1], Width = 120 });
            this.crvBangKe = new CrystalReportViewer { Dock = DockStyle.Fill, DisplayGroupTree = false };
            this.btnTimKiem.Click += new EventHandler(this.btnTimKiem_Click);
            this.btnInBangKe.Click += new EventHandler(this.btnInBangKe_Click);
            Panel pn = new Panel { Dock = DockStyle.Top, Height = 38 };
            pn.Controls.AddRange(new Control[] { new Label { Left = 6, Top = 10, Width = 60, Text = "Từ ngày" }, dtpTuNgay, new Label { Left = 190, Top = 10, Width = 60, Text = "Đến ngày" }, dtpDenNgay,
                new Label { Left = 370, Top = 10, Width = 60, Text = "Đơn vị" }, txtMaDV, btnTimKiem, btnInBangKe });
            this.Controls.Add(this.crvBangKe);
            this.Controls.Add(this.dgvDanhSach);
            this.Controls.Add(pn);
            this.Name = "ucBangKeDSGPLX";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new EventHandler(this.ucBangKeDSGPLX_Load);
        }
    }
}
