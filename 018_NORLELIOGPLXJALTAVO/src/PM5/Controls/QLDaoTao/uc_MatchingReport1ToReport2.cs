using System;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.TELVIREX.BO;
using LORMETEC.GPLX.DAL.TELVIREX.DTO;
using NORLELIO.GPLX.JALTAVO.PM5.Forms.QLDaoTao;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLDaoTao
{
    /// <summary>
    /// Đối sánh, phê duyệt Báo cáo 2 (ucMenuQLDT): the training schools of the Sở (MA_SO_GTVT), a school's
    /// reports 2 (DoiSanhBc1Bc2BO), and "Đối sánh" opening frmMatchingReport1toReport2 for the chosen one,
    /// where its candidates are matched with report 1 and approved.
    /// </summary>
    public class uc_MatchingReport1ToReport2 : UserControl
    {
        private ComboBox cboCSDT;
        private Button btnTimKiem;
        private Button btnDoiSanh;
        private DataGridView dgvBaoCao2;

        public uc_MatchingReport1ToReport2()
        {
            InitializeComponent();
        }

        #region Event
        private void uc_MatchingReport1ToReport2_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            try
            {
                cboCSDT.DisplayMember = "TenDV";
                cboCSDT.ValueMember = "MaDV";
                cboCSDT.DataSource = DoiSanhBc1Bc2BO.GetListCsdtByTelvirex(QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT"));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi tải cơ sở đào tạo: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                dgvBaoCao2.DataSource = DoiSanhBc1Bc2BO.GetListBaoCao2ByMaCsdt(cboCSDT.SelectedValue as string);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi tìm báo cáo 2: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDoiSanh_Click(object sender, EventArgs e)
        {
            BaoCao2Dto bc2 = dgvBaoCao2.CurrentRow == null ? null : dgvBaoCao2.CurrentRow.DataBoundItem as BaoCao2Dto;
            if (bc2 == null)
            {
                MessageBox.Show("Chọn báo cáo 2 cần đối sánh.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                using (frmMatchingReport1toReport2 frm = new frmMatchingReport1toReport2(bc2.MaBCII, bc2.MaCSDT))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                        MessageBox.Show("Báo cáo 2 " + bc2.MaBCII + ": " + frm.KetQua, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi đối sánh báo cáo 2: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void InitializeComponent()
        {
            this.cboCSDT = new ComboBox { Left = 120, Top = 8, Width = 300, DropDownStyle = ComboBoxStyle.DropDownList };
            this.btnTimKiem = new Button { Left = 430, Top = 6, Width = 90, Text = "Tìm kiếm", Name = "btnTimKiem" };
            this.btnDoiSanh = new Button { Left = 525, Top = 6, Width = 90, Text = "Đối sánh", Name = "btnDoiSanh" };
            this.dgvBaoCao2 = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            foreach (string[] c in new[] { new[] { "MaBCII", "Mã báo cáo 2" }, new[] { "MaBCI", "Mã báo cáo 1" }, new[] { "SoBaoCao", "Số báo cáo" }, new[] { "NgayBaoCao", "Ngày báo cáo" }, new[] { "TongSoThiSinh", "Số thí sinh" }, new[] { "TrangThai", "Trạng thái" } })
                this.dgvBaoCao2.Columns.Add(new DataGridViewTextBoxColumn { Name = c[0], DataPropertyName = c[0], HeaderText = c[1], Width = 130 });
            this.btnTimKiem.Click += new EventHandler(this.btnTimKiem_Click);
            this.btnDoiSanh.Click += new EventHandler(this.btnDoiSanh_Click);
            Panel pn = new Panel { Dock = DockStyle.Top, Height = 38 };
            pn.Controls.AddRange(new Control[] { new Label { Left = 6, Top = 10, Width = 110, Text = "Cơ sở đào tạo" }, cboCSDT, btnTimKiem, btnDoiSanh });
            this.Controls.Add(this.dgvBaoCao2);
            this.Controls.Add(pn);
            this.Name = "uc_MatchingReport1ToReport2";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new EventHandler(this.uc_MatchingReport1ToReport2_Load);
        }
    }
}
