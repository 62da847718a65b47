using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.Common;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.XML.PM1AndPM5;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLDaoTao
{
    /// <summary>
    /// Tiếp nhận báo cáo 2 (ucMenuQLDT): a training school's report 2 file (BC2DAL's XML, signed) read
    /// after its signature is checked, its candidates shown, and "Tiếp nhận" recording the report
    /// (BaoCaoII, awaiting matching) and putting each candidate's dossier on it
    /// (NguoiLX_HoSo_Update_KhiTiepNhanBC2).
    /// </summary>
    public class ucTiepNhanBC2 : UserControl
    {
        private OpenFileDialog ofdBC2;
        private TextBox txtFile;
        private Button btnChonFile;
        private Button btnDocFile;
        private Button btnTiepNhan;
        private Label lblKhoaHoc;
        private DataGridView dgvHocVien;
        private BC2Entity baoCao2;
        private List<XMLNguoiLX> lstThiSinh;

        public ucTiepNhanBC2()
        {
            InitializeComponent();
        }

        #region Event
        private void ucTiepNhanBC2_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
        }

        private void btnChonFile_Click(object sender, EventArgs e)
        {
            if (ofdBC2.ShowDialog() == DialogResult.OK)
                txtFile.Text = ofdBC2.FileName;
        }

        private void btnDocFile_Click(object sender, EventArgs e)
        {
            baoCao2 = null;
            dgvHocVien.DataSource = null;
            lblKhoaHoc.Text = "";
            try
            {
                if (!XMLUtils.VerifyXmlFile(txtFile.Text))
                {
                    MessageBox.Show("Nội dung của tệp dữ liệu " + txtFile.Text + " đã bị thay đổi trái phép.", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                baoCao2 = BC2DAL.GetBaoCao2(txtFile.Text);
                lstThiSinh = BC2DAL.GetListNguoiLX(txtFile.Text);
                lblKhoaHoc.Text = "Báo cáo 2: " + baoCao2.MaBC2 + " - Báo cáo 1: " + baoCao2.MaBC1 + " - Cơ sở đào tạo: " + baoCao2.MaCSDT + " - Số thí sinh: " + lstThiSinh.Count;
                dgvHocVien.DataSource = lstThiSinh;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi đọc tệp báo cáo 2: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnTiepNhan_Click(object sender, EventArgs e)
        {
            if (baoCao2 == null)
            {
                MessageBox.Show("Đọc tệp báo cáo 2 trước khi tiếp nhận.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                string user = AppConfigUtils.GetUserLogin();
                BaoCaoIIEntity bc = new BaoCaoIIEntity();
                bc.MaBCII = baoCao2.MaBC2;
                bc.MaCSDT = baoCao2.MaCSDT;
                bc.MaBCI = baoCao2.MaBC1;
                bc.SoBaoCao = baoCao2.SoCVBC2;
                bc.NgayBaoCao = Ngay(baoCao2.NgayCVBC2);
                bc.TongSoThiSinh = lstThiSinh.Count;
                bc.TrangThai = 1;
                bc.NguoiTao = bc.NguoiSua = user;
                bc.NgayTao = bc.NgaySua = DateTime.Now;
                BaoCaoIIBO.InsertRecord(bc);
                NguoiLX_HoSoDAL dal = new NguoiLX_HoSoDAL();
                foreach (XMLNguoiLX ts in lstThiSinh)
                {
                    XMLNguoiLXHoSo hs = ts.HoSo ?? new XMLNguoiLXHoSo();
                    dal.NguoiLX_HoSo_Update_KhiTiepNhanBC2(baoCao2.MaBC2, ts.MaDK, hs.SoHoso, hs.SoGPLXDaco, hs.HangGPLXDaco, So(hs.NamHocLaixe), So(hs.SoNamLaixe),
                        So(hs.SoKmLaixeAntoan), hs.GiayCNSK == "1" || string.Equals(hs.GiayCNSK, "true", StringComparison.OrdinalIgnoreCase), hs.SoGiayCNTN, hs.SoCCN, 0, null);
                }
                MessageBox.Show("Đã tiếp nhận báo cáo 2 " + bc.MaBCII + " gồm " + lstThiSinh.Count + " thí sinh.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                baoCao2 = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi tiếp nhận báo cáo 2: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static int So(string s)
        {
            int i;
            return int.TryParse(s, out i) ? i : 0;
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
            this.ofdBC2 = new OpenFileDialog { Filter = "Báo cáo 2 (*.xml)|*.xml" };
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
            pn.Controls.AddRange(new Control[] { new Label { Left = 6, Top = 10, Width = 80, Text = "Tệp BC2" }, txtFile, btnChonFile, btnDocFile, btnTiepNhan, lblKhoaHoc });
            this.Controls.Add(this.dgvHocVien);
            this.Controls.Add(pn);
            this.Name = "ucTiepNhanBC2";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new EventHandler(this.ucTiepNhanBC2_Load);
        }
    }
}
