using System;
using System.Drawing;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.SqliteLib;

namespace NORLELIO.GPLX.CSDT.PM2
{
    /// <summary>
    /// Cấu hình thu nhận ảnh: the PM2_* settings of SystemConfigParameter.db that the capture forms read
    /// (device, face detection, portrait size), shown and saved in one list.
    /// </summary>
    public partial class frmCauHinh : Form
    {
        /// <summary>Each setting the capture code reads, with what it means.</summary>
        private static readonly string[,] ThamSo =
        {
            { "PM2_HangMayAnh", "Thiết bị chụp ảnh (Webcam / Canon PowerShot / Canon EOS)" },
            { "PM2_ChieuRongCD", "Chiều rộng ảnh chân dung (mm)" },
            { "PM2_ChieuCaoCD", "Chiều cao ảnh chân dung (mm)" },
            { "PM2_DoPhanGiaiCD", "Độ phân giải ảnh chân dung (dpi)" },
            { "PM2_CatAnhTD", "Tự động cắt ảnh theo khuôn mặt (Y/N)" },
            { "PM2_DoNghiengToiDa", "Độ nghiêng tối đa của khuôn mặt (độ)" },
            { "PM2_TangCuongCL", "Tăng cường chất lượng ảnh (Y/N)" },
            { "PM2_ChoPhepAnhKemCL", "Cho phép lưu ảnh kém chất lượng (Y/N)" },
            { "PM2_CanhBaoKhongNhanDangDuoc2Mat", "Cảnh báo khi không nhận dạng được 2 mắt (Y/N)" },
            { "PM2_faceMinNeighbors", "Số lân cận tối thiểu khi dò khuôn mặt" },
            { "PM2_eyeMinNeighbors", "Số lân cận tối thiểu khi dò mắt" },
            { "PM2_EmguCVVersion", "Phiên bản Emgu CV (341 hoặc khác)" },
        };

        public frmCauHinh()
        {
            InitializeComponent();
        }

        private void frmCauHinh_Load(object sender, EventArgs e)
        {
            SystemConfigParameterBO configBO = new SystemConfigParameterBO();
            dgvThamSo.Rows.Clear();
            for (int i = 0; i < ThamSo.GetLength(0); i++)
                dgvThamSo.Rows.Add(ThamSo[i, 0], ThamSo[i, 1], configBO.GetOneByPk(ThamSo[i, 0]));
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            try
            {
                dgvThamSo.EndEdit();
                SystemConfigParameterBO configBO = new SystemConfigParameterBO();
                foreach (DataGridViewRow row in dgvThamSo.Rows)
                    configBO.CreateOrUpdate(Convert.ToString(row.Cells[colTen.Name].Value), Convert.ToString(row.Cells[colGiaTri.Name].Value).Trim());
                MessageBox.Show("Lưu cấu hình thu nhận ảnh thành công.", "Cấu hình thu nhận ảnh", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lưu cấu hình", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Designer
        private DataGridView dgvThamSo;
        private DataGridViewTextBoxColumn colTen, colMoTa, colGiaTri;
        private Button btnLuu, btnThoat;

        private void InitializeComponent()
        {
            this.colTen = new DataGridViewTextBoxColumn { Name = "colTen", HeaderText = "Tham số", ReadOnly = true, Width = 190 };
            this.colMoTa = new DataGridViewTextBoxColumn { Name = "colMoTa", HeaderText = "Ý nghĩa", ReadOnly = true, Width = 300 };
            this.colGiaTri = new DataGridViewTextBoxColumn { Name = "colGiaTri", HeaderText = "Giá trị", Width = 130 };
            this.dgvThamSo = new DataGridView { Name = "dgvThamSo", Location = new Point(12, 12), Size = new Size(660, 330), AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
            this.dgvThamSo.Columns.AddRange(new DataGridViewColumn[] { colTen, colMoTa, colGiaTri });
            this.btnLuu = new Button { Name = "btnLuu", Text = "&Lưu", Location = new Point(486, 352), Size = new Size(90, 30) };
            this.btnThoat = new Button { Name = "btnThoat", Text = "&Thoát", Location = new Point(582, 352), Size = new Size(90, 30) };
            this.btnLuu.Click += new EventHandler(this.btnLuu_Click);
            this.btnThoat.Click += new EventHandler(this.btnThoat_Click);
            this.Controls.AddRange(new Control[] { dgvThamSo, btnLuu, btnThoat });
            this.ClientSize = new Size(684, 394);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "frmCauHinh";
            this.Text = "Cấu hình thu nhận ảnh";
            this.Load += new EventHandler(this.frmCauHinh_Load);
        }
        #endregion
    }
}
