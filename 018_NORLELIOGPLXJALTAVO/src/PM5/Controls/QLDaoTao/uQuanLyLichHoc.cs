using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLDaoTao
{
    /// <summary>
    /// Quản lý đào tạo dự kiến (ucMenuQLDT): a course's planned timetable (LichHocBO): its weeks listed
    /// by course code, one added (month, week, dates, stage, test), the chosen one deleted.
    /// </summary>
    public class uQuanLyLichHoc : UserControl
    {
        private TextBox txtMaKH;
        private NumericUpDown nudThang;
        private NumericUpDown nudTuan;
        private DateTimePicker dtpTuNgay;
        private DateTimePicker dtpDenNgay;
        private TextBox txtGiaiDoan;
        private TextBox txtKiemTra;
        private Button btnTimKiem;
        private Button btnThem;
        private Button btnXoa;
        private DataGridView dgvLichHoc;

        public uQuanLyLichHoc()
        {
            InitializeComponent();
        }

        #region Event
        private void uQuanLyLichHoc_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
        }

        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                string maKH = txtMaKH.Text.Trim();
                dgvLichHoc.DataSource = LichHocBO.SelectAll().Where(x => maKH == "" || x.MaKH == maKH).OrderBy(x => x.TuNgay).ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi tìm kiếm lịch học: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            if (txtMaKH.Text.Trim() == "")
            {
                MessageBox.Show("Nhập mã khóa học.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dtpDenNgay.Value.Date < dtpTuNgay.Value.Date)
            {
                MessageBox.Show("Đến ngày phải sau từ ngày.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                IList<LichHocEntity> lst = LichHocBO.SelectAll();
                LichHocEntity lh = new LichHocEntity();
                lh.MaLichHoc = lst.Count == 0 ? 1 : lst.Max(x => x.MaLichHoc) + 1;
                lh.MaKH = txtMaKH.Text.Trim();
                lh.Thang = (int)nudThang.Value;
                lh.Tuan = (int)nudTuan.Value;
                lh.TuNgay = dtpTuNgay.Value.Date;
                lh.DenNgay = dtpDenNgay.Value.Date;
                lh.GiaiDoan = txtGiaiDoan.Text.Trim();
                lh.KiemTra = txtKiemTra.Text.Trim();
                LichHocBO.InsertRecord(lh);
                btnTimKiem_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi thêm lịch học: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            LichHocEntity lh = dgvLichHoc.CurrentRow == null ? null : dgvLichHoc.CurrentRow.DataBoundItem as LichHocEntity;
            if (lh == null) return;
            try
            {
                LichHocBO.DeleteRecord(lh);
                btnTimKiem_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi xóa lịch học: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void InitializeComponent()
        {
            this.txtMaKH = new TextBox { Left = 90, Top = 8, Width = 160 };
            this.btnTimKiem = new Button { Left = 260, Top = 6, Width = 90, Text = "Tìm kiếm", Name = "btnTimKiem" };
            this.nudThang = new NumericUpDown { Left = 90, Top = 40, Width = 50, Minimum = 1, Maximum = 12, Value = DateTime.Today.Month };
            this.nudTuan = new NumericUpDown { Left = 190, Top = 40, Width = 50, Minimum = 1, Maximum = 53, Value = 1 };
            this.dtpTuNgay = new DateTimePicker { Left = 310, Top = 40, Width = 110, Format = DateTimePickerFormat.Short };
            this.dtpDenNgay = new DateTimePicker { Left = 490, Top = 40, Width = 110, Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddDays(6) };
            this.txtGiaiDoan = new TextBox { Left = 680, Top = 40, Width = 40, MaxLength = 2 };
            this.txtKiemTra = new TextBox { Left = 880, Top = 40, Width = 40, MaxLength = 2 };
            this.btnThem = new Button { Left = 6, Top = 72, Width = 90, Text = "Thêm mới", Name = "btnThem" };
            this.btnXoa = new Button { Left = 100, Top = 72, Width = 90, Text = "Xóa", Name = "btnXoa" };
            this.dgvLichHoc = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            foreach (string[] c in new[] { new[] { "MaKH", "Khóa học" }, new[] { "Thang", "Tháng" }, new[] { "Tuan", "Tuần" }, new[] { "TuNgay", "Từ ngày" }, new[] { "DenNgay", "Đến ngày" }, new[] { "GiaiDoan", "Giai đoạn" }, new[] { "KiemTra", "Kiểm tra" } })
                this.dgvLichHoc.Columns.Add(new DataGridViewTextBoxColumn { Name = c[0], DataPropertyName = c[0], HeaderText = c[1], Width = 110 });
            this.btnTimKiem.Click += new EventHandler(this.btnTimKiem_Click);
            this.btnThem.Click += new EventHandler(this.btnThem_Click);
            this.btnXoa.Click += new EventHandler(this.btnXoa_Click);
            Panel pn = new Panel { Dock = DockStyle.Top, Height = 104 };
            pn.Controls.AddRange(new Control[] { new Label { Left = 6, Top = 10, Width = 80, Text = "Mã khóa học" }, txtMaKH, btnTimKiem,
                new Label { Left = 6, Top = 42, Width = 80, Text = "Tháng" }, nudThang, new Label { Left = 150, Top = 42, Width = 40, Text = "Tuần" }, nudTuan,
                new Label { Left = 250, Top = 42, Width = 60, Text = "Từ ngày" }, dtpTuNgay, new Label { Left = 430, Top = 42, Width = 60, Text = "Đến ngày" }, dtpDenNgay,
                new Label { Left = 610, Top = 42, Width = 70, Text = "Giai đoạn" }, txtGiaiDoan, new Label { Left = 810, Top = 42, Width = 70, Text = "Kiểm tra" }, txtKiemTra, btnThem, btnXoa });
            this.Controls.Add(this.dgvLichHoc);
            this.Controls.Add(pn);
            this.Name = "uQuanLyLichHoc";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new EventHandler(this.uQuanLyLichHoc_Load);
        }
    }
}
