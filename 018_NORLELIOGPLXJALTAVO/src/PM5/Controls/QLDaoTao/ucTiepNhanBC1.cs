using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.Common;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.XML.PM1AndPM5;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLDaoTao
{
    /// <summary>
    /// Tiếp nhận báo cáo 1 (ucMenuQLDT): a training school's report 1 file (BC1DAL's XML, signed) read
    /// after its signature is checked, its course and trainees shown, and "Tiếp nhận" recording the
    /// report (BaoCaoI) as received today by the signed-in user.
    /// </summary>
    public class ucTiepNhanBC1 : UserControl
    {
        private OpenFileDialog ofdBC1;
        private TextBox txtFile;
        private Button btnChonFile;
        private Button btnDocFile;
        private Button btnTiepNhan;
        private Label lblKhoaHoc;
        private DataGridView dgvHocVien;
        private NORLELIO.GPLX.XML.PM1AndPM5.KhoaHocEntity khoaHoc;

        public ucTiepNhanBC1()
        {
            InitializeComponent();
        }

        #region Event
        private void ucTiepNhanBC1_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
        }

        private void btnChonFile_Click(object sender, EventArgs e)
        {
            if (ofdBC1.ShowDialog() == DialogResult.OK)
                txtFile.Text = ofdBC1.FileName;
        }

        private void btnDocFile_Click(object sender, EventArgs e)
        {
            khoaHoc = null;
            dgvHocVien.DataSource = null;
            lblKhoaHoc.Text = "";
            try
            {
                if (!XMLUtils.VerifyXmlFile(txtFile.Text))
                {
                    MessageBox.Show("Nội dung của tệp dữ liệu " + txtFile.Text + " đã bị thay đổi trái phép.", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                khoaHoc = BC1DAL.GetKhoaHoc(txtFile.Text);
                List<XMLNguoiLX> lstHocVien = BC1DAL.GetListNguoiLX(txtFile.Text);
                lblKhoaHoc.Text = "Báo cáo 1: " + khoaHoc.MaBC1 + " - Cơ sở đào tạo: " + khoaHoc.MaCSDT + " - Khóa học: " + khoaHoc.MaKhoaHoc + " - Số học viên: " + lstHocVien.Count;
                dgvHocVien.DataSource = lstHocVien;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi đọc tệp báo cáo 1: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnTiepNhan_Click(object sender, EventArgs e)
        {
            if (khoaHoc == null)
            {
                MessageBox.Show("Đọc tệp báo cáo 1 trước khi tiếp nhận.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                string user = AppConfigUtils.GetUserLogin();
                BaoCaoIEntity bc = new BaoCaoIEntity();
                bc.MaBCI = khoaHoc.MaBC1;
                bc.MaCSDT = khoaHoc.MaCSDT;
                bc.MaKH = khoaHoc.MaKhoaHoc;
                bc.SoBaoCao = khoaHoc.SoBC1;
                bc.NgayBaoCao = Ngay(khoaHoc.NgayBC1);
                bc.SoHocSinh = dgvHocVien.Rows.Count;
                bc.NgayKG = Ngay(khoaHoc.NgayKhaiGiang);
                bc.NgayBG = Ngay(khoaHoc.NgayBeGiang);
                bc.NgayTiepNhan = DateTime.Now;
                bc.NguoiTiepNhan = user;
                bc.GhiChu = khoaHoc.GhiChu;
                // Received: the status the report 1 search (frmTimKiemBC1) lists.
                bc.TrangThai = 3;
                bc.NguoiTao = bc.NguoiSua = user;
                bc.NgayTao = bc.NgaySua = DateTime.Now;
                BaoCaoIBO.InsertRecord(bc);
                MessageBox.Show("Đã tiếp nhận báo cáo 1 " + bc.MaBCI + ".", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                khoaHoc = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi tiếp nhận báo cáo 1: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>A date of the file (yyyyMMdd or dd/MM/yyyy); null when empty or not a date.</summary>
        private static DateTime? Ngay(string s)
        {
            DateTime d;
            return DateTime.TryParseExact((s ?? "").Trim(), new[] { "yyyyMMdd", "dd/MM/yyyy", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : (DateTime?)null;
        }

        private void InitializeComponent()
        {
            this.ofdBC1 = new OpenFileDialog { Filter = "Báo cáo 1 (*.xml)|*.xml" };
            this.txtFile = new TextBox { Left = 90, Top = 8, Width = 400 };
            this.btnChonFile = new Button { Left = 495, Top = 6, Width = 30, Text = "...", Name = "btnChonFile" };
            this.btnDocFile = new Button { Left = 530, Top = 6, Width = 90, Text = "Đọc file", Name = "btnDocFile" };
            this.btnTiepNhan = new Button { Left = 625, Top = 6, Width = 90, Text = "Tiếp nhận", Name = "btnTiepNhan" };
            this.lblKhoaHoc = new Label { Left = 6, Top = 40, Width = 900 };
            this.dgvHocVien = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false };
            foreach (string[] c in new[] { new[] { "MaDK", "Mã đăng ký" }, new[] { "HoVaTen", "Họ và tên" }, new[] { "NgaySinh", "Ngày sinh" }, new[] { "NoiCT", "Nơi cư trú" } })
                this.dgvHocVien.Columns.Add(new DataGridViewTextBoxColumn { Name = c[0], DataPropertyName = c[0], HeaderText = c[1], Width = 180 });
            this.btnChonFile.Click += new EventHandler(this.btnChonFile_Click);
            this.btnDocFile.Click += new EventHandler(this.btnDocFile_Click);
            this.btnTiepNhan.Click += new EventHandler(this.btnTiepNhan_Click);
            Panel pn = new Panel { Dock = DockStyle.Top, Height = 64 };
            pn.Controls.AddRange(new Control[] { new Label { Left = 6, Top = 10, Width = 80, Text = "Tệp BC1" }, txtFile, btnChonFile, btnDocFile, btnTiepNhan, lblKhoaHoc });
            this.Controls.Add(this.dgvHocVien);
            this.Controls.Add(pn);
            this.Name = "ucTiepNhanBC1";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new EventHandler(this.ucTiepNhanBC1_Load);
        }
    }
}
