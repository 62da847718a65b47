using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.CSDT.PM4.DVCC3.JsonUtils;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.CSDT.PM4.DVCC3
{
    /// <summary>
    /// Hồ sơ đăng ký Online: the registrations the DVCC3 portal holds for an office over a range of
    /// receipt days (HosoGplxBO.Json2List), shown and stored in the office's database (InsertRecord),
    /// where the renewal look-up finds them.
    /// </summary>
    public partial class frmDangKyOnline : Form
    {
        private List<DanhSachDangKyOnline> _lstDangKy = new List<DanhSachDangKyOnline>();

        public frmDangKyOnline()
        {
            InitializeComponent();
        }

        private void frmDangKyOnline_Load(object sender, EventArgs e)
        {
            dtpTuNgay.Value = DateTime.Today;
            dtpDenNgay.Value = DateTime.Today;
            txtDonVi.Text = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_VPDK");
        }

        private void btnTaiHoSo_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            _lstDangKy = HosoGplxBO.Json2List(dtpTuNgay.Value.ToString("yyyyMMdd"), dtpDenNgay.Value.ToString("yyyyMMdd"), txtDonVi.Text.Trim());
            Cursor = Cursors.Default;
            dgvHoSo.AutoGenerateColumns = false;
            dgvHoSo.DataSource = _lstDangKy;
            btnLuu.Enabled = _lstDangKy.Count > 0;
            lblTongSo.Text = "Tổng số hồ sơ: " + _lstDangKy.Count;
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            try
            {
                HosoGplxBO.InsertRecord(_lstDangKy);
                MessageBox.Show("Đã lưu " + _lstDangKy.Count + " hồ sơ đăng ký online.", "Hồ sơ đăng ký Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lưu hồ sơ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Designer
        private DateTimePicker dtpTuNgay, dtpDenNgay;
        private TextBox txtDonVi;
        private Button btnTaiHoSo, btnLuu, btnThoat;
        private DataGridView dgvHoSo;
        private Label lblTongSo;

        private void InitializeComponent()
        {
            Label lblTu = new Label { Text = "Từ ngày", Location = new Point(12, 16), AutoSize = true };
            Label lblDen = new Label { Text = "Đến ngày", Location = new Point(200, 16), AutoSize = true };
            Label lblDonVi = new Label { Text = "Đơn vị nhận", Location = new Point(392, 16), AutoSize = true };
            this.dtpTuNgay = new DateTimePicker { Name = "dtpTuNgay", Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Location = new Point(75, 12), Size = new Size(110, 22) };
            this.dtpDenNgay = new DateTimePicker { Name = "dtpDenNgay", Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Location = new Point(270, 12), Size = new Size(110, 22) };
            this.txtDonVi = new TextBox { Name = "txtDonVi", Location = new Point(475, 12), Size = new Size(90, 22) };
            this.btnTaiHoSo = new Button { Name = "btnTaiHoSo", Text = "&Tải hồ sơ", Location = new Point(580, 10), Size = new Size(100, 27) };
            this.dgvHoSo = new DataGridView { Name = "dgvHoSo", Location = new Point(12, 46), Size = new Size(760, 330), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            string[,] cot = { { "maDK", "Mã đăng ký" }, { "hoVaTen", "Họ và tên" }, { "ngaySinh", "Ngày sinh" }, { "soCMT", "Số CMT" },
                              { "soGPLXDaCo", "Số GPLX đã có" }, { "hangGPLXDaCo", "Hạng" }, { "ngayNhanHSo", "Ngày nhận" } };
            for (int i = 0; i < cot.GetLength(0); i++)
                this.dgvHoSo.Columns.Add(new DataGridViewTextBoxColumn { Name = cot[i, 0], DataPropertyName = cot[i, 0], HeaderText = cot[i, 1], Width = 105 });
            this.lblTongSo = new Label { Name = "lblTongSo", Location = new Point(12, 390), AutoSize = true };
            this.btnLuu = new Button { Name = "btnLuu", Text = "&Lưu", Location = new Point(586, 384), Size = new Size(90, 30), Enabled = false };
            this.btnThoat = new Button { Name = "btnThoat", Text = "Th&oát", Location = new Point(682, 384), Size = new Size(90, 30) };
            this.btnTaiHoSo.Click += new EventHandler(this.btnTaiHoSo_Click);
            this.btnLuu.Click += new EventHandler(this.btnLuu_Click);
            this.btnThoat.Click += new EventHandler(this.btnThoat_Click);
            this.Controls.AddRange(new Control[] { lblTu, dtpTuNgay, lblDen, dtpDenNgay, lblDonVi, txtDonVi, btnTaiHoSo, dgvHoSo, lblTongSo, btnLuu, btnThoat });
            this.ClientSize = new Size(784, 426);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "frmDangKyOnline";
            this.Text = "Hồ sơ đăng ký Online";
            this.Load += new EventHandler(this.frmDangKyOnline_Load);
        }
        #endregion
    }
}
