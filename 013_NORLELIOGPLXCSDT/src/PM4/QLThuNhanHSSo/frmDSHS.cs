using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    /// <summary>
    /// In danh sách Hồ sơ: the dossiers the office received on a day (NguoiLX_HoSoBO.Search3, as the
    /// intake dialogs list them), printed through the report viewer (PM4\Reports\rptDSHS.rpt).
    /// </summary>
    public partial class frmDSHS : Form
    {
        private IList<usp_NguoiLX_HoSo_Search3Result> _lstHoSo = new List<usp_NguoiLX_HoSo_Search3Result>();

        public frmDSHS()
        {
            InitializeComponent();
        }

        private void frmDSHS_Load(object sender, EventArgs e)
        {
            dtpNgayNhanHS.Value = DateTime.Today;
            btnTimKiem_Click(sender, e);
        }

        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                NguoiLX_HoSoEntity item = new NguoiLX_HoSoEntity();
                // Search3 reads the intake day from NgayHenTra, as the intake dialogs hand it.
                item.NgayHenTra = dtpNgayNhanHS.Value.Date;
                _lstHoSo = NguoiLX_HoSoBO.Search3(item, int.MaxValue, 1);
                dgvHoSo.AutoGenerateColumns = false;
                dgvHoSo.DataSource = _lstHoSo;
                lblTongSo.Text = "Tổng số hồ sơ: " + _lstHoSo.Count;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi tìm kiếm", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            if (_lstHoSo.Count == 0)
            {
                MessageBox.Show("Trong danh sách không có Hồ sơ", "Thông báo");
                return;
            }
            ReportDocument rpt = new ReportDocument();
            rpt.Load(Application.StartupPath + @"\PM4\Reports\rptDSHS.rpt");
            rpt.SetDataSource(_lstHoSo);
            rpt.SetParameterValue("NgayNhanHS", dtpNgayNhanHS.Value.ToString("dd/MM/yyyy"));
            NORLELIO.GPLX.CSDT.Reports.frmBaoCao frm = new NORLELIO.GPLX.CSDT.Reports.frmBaoCao();
            frm.crystalReportViewer1.ReportSource = rpt;
            frm.Text = "Danh sách hồ sơ";
            frm.ShowDialog();
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Designer
        private DateTimePicker dtpNgayNhanHS;
        private Button btnTimKiem, btnIn, btnThoat;
        private DataGridView dgvHoSo;
        private Label lblTongSo;

        private void InitializeComponent()
        {
            Label lblNgay = new Label { Text = "Ngày nhận hồ sơ", Location = new Point(12, 16), AutoSize = true };
            this.dtpNgayNhanHS = new DateTimePicker { Name = "dtpNgayNhanHS", Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Location = new Point(120, 12), Size = new Size(110, 22) };
            this.btnTimKiem = new Button { Name = "btnTimKiem", Text = "Tìm &kiếm", Location = new Point(245, 10), Size = new Size(100, 27) };
            this.dgvHoSo = new DataGridView { Name = "dgvHoSo", Location = new Point(12, 46), Size = new Size(760, 330), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            string[,] cot = { { "MaDK", "Mã đăng ký" }, { "SoHoSo", "Số hồ sơ" }, { "HoVaTen", "Họ và tên" }, { "NgaySinh", "Ngày sinh" },
                              { "SoCMT", "Số CMT" }, { "TenLoaiHs", "Loại hồ sơ" }, { "HangGPLX", "Hạng" }, { "NguoiNhanHSo", "Người nhận" } };
            for (int i = 0; i < cot.GetLength(0); i++)
                this.dgvHoSo.Columns.Add(new DataGridViewTextBoxColumn { Name = cot[i, 0], DataPropertyName = cot[i, 0], HeaderText = cot[i, 1], Width = 94 });
            this.lblTongSo = new Label { Name = "lblTongSo", Location = new Point(12, 390), AutoSize = true };
            this.btnIn = new Button { Name = "btnIn", Text = "&In danh sách", Location = new Point(576, 384), Size = new Size(100, 30) };
            this.btnThoat = new Button { Name = "btnThoat", Text = "&Thoát", Location = new Point(682, 384), Size = new Size(90, 30) };
            this.btnTimKiem.Click += new EventHandler(this.btnTimKiem_Click);
            this.btnIn.Click += new EventHandler(this.btnIn_Click);
            this.btnThoat.Click += new EventHandler(this.btnThoat_Click);
            this.Controls.AddRange(new Control[] { lblNgay, dtpNgayNhanHS, btnTimKiem, dgvHoSo, lblTongSo, btnIn, btnThoat });
            this.ClientSize = new Size(784, 426);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "frmDSHS";
            this.Text = "Danh sách hồ sơ";
            this.Load += new EventHandler(this.frmDSHS_Load);
        }
        #endregion
    }
}
