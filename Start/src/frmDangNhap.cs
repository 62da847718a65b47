using System;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.QTHT.DTO;

namespace GPLX.Start
{
    /// <summary>
    /// Sign-in dialog: user name and password, checked by DangNhap.
    /// </summary>
    public partial class frmDangNhap : Form
    {
        public UserDto NguoiDung { get; private set; }

        public frmDangNhap()
        {
            InitializeComponent();
        }

        private void btnDangNhap_Click(object sender, EventArgs e)
        {
            try
            {
                NguoiDung = DangNhap.KiemTra(txtTenDangNhap.Text, txtMatKhau.Text);
                if (NguoiDung == null)
                {
                    MessageBox.Show("Tên đăng nhập hoặc mật khẩu không đúng.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtMatKhau.Clear();
                    txtMatKhau.Focus();
                    return;
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
