using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.QLSatHach;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
    /// <summary>
    /// "Thêm CSĐT - khóa học": lists the schools' courses whose candidates (Báo cáo 2) have no exam
    /// session yet and hands the ticked ones back in ListKhoaHoc; the planning screen saves them into
    /// the session's plan. ListKhoaHoc stays null when the dialog is closed without a choice.
    /// </summary>
    public class frmThemCsdtBc2Khoahoc : Form
    {
        private readonly string _sConnString;
        private readonly string _sUserLogin;
        private readonly string _strMaKySH;
        private DataGridViewStyle dgvKhoaHoc;
        private Button cmdChon;
        private Button cmdDong;

        public List<ThemKhoaHocVaoKySH> ListKhoaHoc { get; private set; }

        public frmThemCsdtBc2Khoahoc(string sConnString, string sUserLogin, string strMaKySH)
        {
            _sConnString = sConnString;
            _sUserLogin = sUserLogin;
            _strMaKySH = strMaKySH;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dgvKhoaHoc = new DataGridViewStyle();
            cmdChon = new Button();
            cmdDong = new Button();
            Panel pnButtons = new Panel();
            dgvKhoaHoc.Dock = DockStyle.Fill;
            dgvKhoaHoc.AllowUserToAddRows = false;
            dgvKhoaHoc.AutoGenerateColumns = false;
            dgvKhoaHoc.Columns.Add(new DataGridViewTextBoxColumn { Name = "MaCSDT", DataPropertyName = "MaCSDT", HeaderText = "Mã CSĐT", ReadOnly = true });
            dgvKhoaHoc.Columns.Add(new DataGridViewTextBoxColumn { Name = "TenCSDT", DataPropertyName = "TenCSDT", HeaderText = "Tên CSĐT", ReadOnly = true, Width = 250 });
            dgvKhoaHoc.Columns.Add(new DataGridViewTextBoxColumn { Name = "MaKhoaHoc", DataPropertyName = "MaKhoaHoc", HeaderText = "Khóa học", ReadOnly = true });
            dgvKhoaHoc.Columns.Add(new DataGridViewTextBoxColumn { Name = "TongSoThiSinh", DataPropertyName = "TongSoThiSinh", HeaderText = "Số thí sinh", ReadOnly = true });
            dgvKhoaHoc.AutoGenerateCheckBoxColumn = true;
            cmdChon.Text = "Chọn";
            cmdChon.Location = new System.Drawing.Point(8, 6);
            cmdChon.Click += new EventHandler(cmdChon_Click);
            cmdDong.Text = "Đóng";
            cmdDong.Location = new System.Drawing.Point(100, 6);
            cmdDong.Click += new EventHandler(cmdDong_Click);
            pnButtons.Dock = DockStyle.Bottom;
            pnButtons.Height = 36;
            pnButtons.Controls.Add(cmdChon);
            pnButtons.Controls.Add(cmdDong);
            Controls.Add(dgvKhoaHoc);
            Controls.Add(pnButtons);
            Text = "Thêm cơ sở đào tạo - khóa học vào kỳ sát hạch " + _strMaKySH;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(640, 420);
            Load += new EventHandler(frmThemCsdtBc2Khoahoc_Load);
        }

        /// <summary>The courses the session can take: usp_KeHoachSH_CSDT_DSKhoaHocBC2.</summary>
        public static List<ThemKhoaHocVaoKySH> LayDanhSachKhoaHoc(string sConnString, string strMaKySH)
        {
            List<ThemKhoaHocVaoKySH> lst = new List<ThemKhoaHocVaoKySH>();
            using (SqlConnection conn = new SqlConnection(sConnString))
            using (SqlCommand cmd = new SqlCommand("usp_KeHoachSH_CSDT_DSKhoaHocBC2", conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@MaKySH", strMaKySH ?? string.Empty);
                conn.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        lst.Add(new ThemKhoaHocVaoKySH
                        {
                            MaCSDT = dr["MaCSDT"] as string,
                            TenCSDT = dr["TenCSDT"] as string,
                            MaKhoaHoc = dr["MaKhoaHoc"] as string,
                            TongSoThiSinh = Convert.ToInt32(dr["TongSoThiSinh"])
                        });
                    }
                }
            }
            return lst;
        }

        private void frmThemCsdtBc2Khoahoc_Load(object sender, EventArgs e)
        {
            try
            {
                dgvKhoaHoc.DataSource = LayDanhSachKhoaHoc(_sConnString, _strMaKySH);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdChon_Click(object sender, EventArgs e)
        {
            dgvKhoaHoc.EndEdit();
            List<ThemKhoaHocVaoKySH> lst = new List<ThemKhoaHocVaoKySH>();
            foreach (DataGridViewRow row in dgvKhoaHoc.GetSelectedRows())
                lst.Add((ThemKhoaHocVaoKySH)row.DataBoundItem);
            if (lst.Count == 0)
            {
                MessageBox.Show("Bạn chưa chọn khóa học nào.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            ListKhoaHoc = lst;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdDong_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
