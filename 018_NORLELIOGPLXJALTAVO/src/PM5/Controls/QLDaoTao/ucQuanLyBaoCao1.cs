using System;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.JALTAVO.PM5.Forms.QLDaoTao;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLDaoTao
{
    /// <summary>
    /// Quản lý báo cáo 1 (ucMenuQLDT): the reports 1 found through the search dialog frmTimKiemBC1 (school,
    /// course, opening dates), and the trainees of the chosen one's course with their report 1 checks.
    /// </summary>
    public class ucQuanLyBaoCao1 : UserControl
    {
        private Button btnTimKiem;
        private DataGridView dgvBaoCao1;
        private DataGridView dgvHocVien;

        public ucQuanLyBaoCao1()
        {
            InitializeComponent();
        }

        #region Event
        private void ucQuanLyBaoCao1_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
        }

        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmTimKiemBC1 frm = new frmTimKiemBC1())
                {
                    frm.ShowDialog(this);
                    dgvBaoCao1.DataSource = frm.LstBaoCao;
                    if (frm.objBC1 != null)
                        foreach (DataGridViewRow r in dgvBaoCao1.Rows)
                            if (((BaoCaoIEntity)r.DataBoundItem).MaBCI == frm.objBC1.MaBCI)
                                dgvBaoCao1.CurrentCell = r.Cells[0];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi tìm kiếm báo cáo 1: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvBaoCao1_SelectionChanged(object sender, EventArgs e)
        {
            BaoCaoIEntity bc1 = dgvBaoCao1.CurrentRow == null ? null : dgvBaoCao1.CurrentRow.DataBoundItem as BaoCaoIEntity;
            try
            {
                dgvHocVien.DataSource = bc1 == null ? null : NguoiLX_HoSoBO.usp_NguoiLX_HoSo_Select_By_MaKH_BC1(bc1.MaKH);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi tải học viên: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void InitializeComponent()
        {
            this.btnTimKiem = new Button { Dock = DockStyle.Top, Height = 30, Text = "Tìm kiếm báo cáo 1", Name = "btnTimKiem" };
            this.dgvBaoCao1 = new DataGridView { Dock = DockStyle.Top, Height = 240, AutoGenerateColumns = false, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            foreach (string[] c in new[] { new[] { "MaBCI", "Mã báo cáo 1" }, new[] { "MaCSDT", "Cơ sở đào tạo" }, new[] { "MaKH", "Khóa học" }, new[] { "SoHocSinh", "Số học viên" }, new[] { "NgayKG", "Khai giảng" }, new[] { "NgayBG", "Bế giảng" }, new[] { "NgayTiepNhan", "Ngày tiếp nhận" } })
                this.dgvBaoCao1.Columns.Add(new DataGridViewTextBoxColumn { Name = c[0], DataPropertyName = c[0], HeaderText = c[1], Width = 120 });
            this.dgvHocVien = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false };
            foreach (string[] c in new[] { new[] { "MaDK", "Mã đăng ký" }, new[] { "SoHoSo", "Số hồ sơ" }, new[] { "KQ_BC1", "Kết quả BC1" }, new[] { "KQ_BC1_GhiChu", "Ghi chú" } })
                this.dgvHocVien.Columns.Add(new DataGridViewTextBoxColumn { Name = c[0], DataPropertyName = c[0], HeaderText = c[1], Width = 150 });
            this.btnTimKiem.Click += new EventHandler(this.btnTimKiem_Click);
            this.dgvBaoCao1.SelectionChanged += new EventHandler(this.dgvBaoCao1_SelectionChanged);
            this.Controls.Add(this.dgvHocVien);
            this.Controls.Add(this.dgvBaoCao1);
            this.Controls.Add(this.btnTimKiem);
            this.Name = "ucQuanLyBaoCao1";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new EventHandler(this.ucQuanLyBaoCao1_Load);
        }
    }
}
