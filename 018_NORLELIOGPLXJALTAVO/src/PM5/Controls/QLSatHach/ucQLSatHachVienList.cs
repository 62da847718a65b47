using System;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.Common;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach
{
    /// <summary>
    /// Quản lý sát hạch viên (ucMenuQLSH): the examiners (SatHachVienBO) found by code, name and status;
    /// one added (its code made by the procedure from the unit, MA_SO_GTVT), the chosen one saved or
    /// deleted.
    /// </summary>
    public class ucQLSatHachVienList : UserControl
    {
        private TextBox txtMaSHV;
        private TextBox txtHoTen;
        private TextBox txtSoCMT;
        private TextBox txtChucVu;
        private CheckBox chkTrangThai;
        private Button btnTimKiem;
        private Button btnThem;
        private Button btnLuu;
        private Button btnXoa;
        private DataGridView dgvSHV;

        public ucQLSatHachVienList()
        {
            InitializeComponent();
        }

        #region Event
        private void ucQLSatHachVienList_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            btnTimKiem_Click(sender, e);
        }

        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                dgvSHV.DataSource = SatHachVienBO.Search(1000, 1, txtMaSHV.Text.Trim(), txtHoTen.Text.Trim(), chkTrangThai.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi tìm kiếm sát hạch viên: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvSHV_SelectionChanged(object sender, EventArgs e)
        {
            SatHachVienEntity shv = DangChon();
            if (shv == null) return;
            txtMaSHV.Text = shv.MaSHV;
            txtHoTen.Text = shv.HoTen;
            txtSoCMT.Text = shv.SoCMT;
            txtChucVu.Text = shv.ChucVu;
            chkTrangThai.Checked = shv.TrangThai;
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            if (txtHoTen.Text.Trim() == "")
            {
                MessageBox.Show("Nhập họ tên sát hạch viên.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                SatHachVienEntity shv = new SatHachVienEntity();
                GanThongTin(shv);
                shv.NguoiTao = shv.NguoiSua;
                shv.NgayTao = shv.NgaySua;
                string maSHV = SatHachVienBO.InsertRecord(QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT"), shv);
                txtMaSHV.Text = "";
                btnTimKiem_Click(sender, e);
                MessageBox.Show("Đã thêm sát hạch viên " + maSHV + ".", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi thêm sát hạch viên: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            SatHachVienEntity shv = DangChon();
            if (shv == null) return;
            try
            {
                GanThongTin(shv);
                SatHachVienBO.UpdateRecord(shv);
                btnTimKiem_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi lưu sát hạch viên: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            SatHachVienEntity shv = DangChon();
            if (shv == null) return;
            if (MessageBox.Show("Xóa sát hạch viên " + shv.HoTen + "?", "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                SatHachVienBO.DeleteRecord(shv);
                txtMaSHV.Text = "";
                btnTimKiem_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi xóa sát hạch viên: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private SatHachVienEntity DangChon()
        {
            return dgvSHV.CurrentRow == null ? null : dgvSHV.CurrentRow.DataBoundItem as SatHachVienEntity;
        }

        private void GanThongTin(SatHachVienEntity shv)
        {
            shv.HoTen = txtHoTen.Text.Trim();
            shv.SoCMT = txtSoCMT.Text.Trim();
            shv.ChucVu = txtChucVu.Text.Trim();
            shv.TrangThai = chkTrangThai.Checked;
            shv.NguoiSua = AppConfigUtils.GetUserLogin();
            shv.NgaySua = DateTime.Now;
        }

        private void InitializeComponent()
        {
            this.txtMaSHV = new TextBox { Left = 70, Top = 8, Width = 100 };
            this.txtHoTen = new TextBox { Left = 240, Top = 8, Width = 180 };
            this.txtSoCMT = new TextBox { Left = 490, Top = 8, Width = 110 };
            this.txtChucVu = new TextBox { Left = 670, Top = 8, Width = 110 };
            this.chkTrangThai = new CheckBox { Left = 790, Top = 8, Width = 100, Text = "Hoạt động", Checked = true };
            this.btnTimKiem = new Button { Left = 6, Top = 38, Width = 90, Text = "Tìm kiếm", Name = "btnTimKiem" };
            this.btnThem = new Button { Left = 100, Top = 38, Width = 90, Text = "Thêm mới", Name = "btnThem" };
            this.btnLuu = new Button { Left = 194, Top = 38, Width = 90, Text = "Lưu", Name = "btnLuu" };
            this.btnXoa = new Button { Left = 288, Top = 38, Width = 90, Text = "Xóa", Name = "btnXoa" };
            this.dgvSHV = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            foreach (string[] c in new[] { new[] { "MaSHV", "Mã SHV" }, new[] { "HoTen", "Họ tên" }, new[] { "SoCMT", "Số CMND" }, new[] { "ChucVu", "Chức vụ" } })
                this.dgvSHV.Columns.Add(new DataGridViewTextBoxColumn { Name = c[0], DataPropertyName = c[0], HeaderText = c[1], Width = 150 });
            this.dgvSHV.Columns.Add(new DataGridViewCheckBoxColumn { Name = "TrangThai", DataPropertyName = "TrangThai", HeaderText = "Hoạt động", Width = 80 });
            this.btnTimKiem.Click += new EventHandler(this.btnTimKiem_Click);
            this.btnThem.Click += new EventHandler(this.btnThem_Click);
            this.btnLuu.Click += new EventHandler(this.btnLuu_Click);
            this.btnXoa.Click += new EventHandler(this.btnXoa_Click);
            this.dgvSHV.SelectionChanged += new EventHandler(this.dgvSHV_SelectionChanged);
            Panel pn = new Panel { Dock = DockStyle.Top, Height = 70 };
            pn.Controls.AddRange(new Control[] { new Label { Left = 6, Top = 10, Width = 60, Text = "Mã SHV" }, txtMaSHV, new Label { Left = 180, Top = 10, Width = 60, Text = "Họ tên" }, txtHoTen,
                new Label { Left = 430, Top = 10, Width = 60, Text = "Số CMND" }, txtSoCMT, new Label { Left = 610, Top = 10, Width = 60, Text = "Chức vụ" }, txtChucVu, chkTrangThai,
                btnTimKiem, btnThem, btnLuu, btnXoa });
            this.Controls.Add(this.dgvSHV);
            this.Controls.Add(pn);
            this.Name = "ucQLSatHachVienList";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new EventHandler(this.ucQLSatHachVienList_Load);
        }
    }
}
