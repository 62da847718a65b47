using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.CSDT.TraCuuGPLXTw;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    /// <summary>
    /// The public-service dossier a clerk double-clicks in ucTimKiemHSDVCong, shown as the intake form
    /// fills it (LoadDuLieuMacDinhGPLXHC): the applicant and the first licence the dossier declares.
    /// </summary>
    public partial class frmThunhanHosoDVCong : Form
    {
        private ObjTraCuuCapDoiSo objTraCuuCapDoiSo = null;
        private ObjTraCuuCapDoiTw objTraCuuCapDoiTw = null;
        private string strNguoiTao = string.Empty;

        public frmThunhanHosoDVCong(TracuuCapdoiGplx objGplx, string sUserLogin)
        {
            InitializeComponent();
            strNguoiTao = sUserLogin;
            TracuuCapdoiGplxHienco daCo = objGplx.ListGplxHienco == null ? null : objGplx.ListGplxHienco.FirstOrDefault();
            objTraCuuCapDoiSo = new ObjTraCuuCapDoiSo
            {
                MaDK = objGplx.MaDK,
                HoVaTen = objGplx.HoVaTen,
                HoVaTenIn = objGplx.HoVaTenIn,
                NgaySinh = objGplx.NgaySinh.ToString("yyyyMMdd"),
                GioiTinh = string.IsNullOrEmpty(objGplx.GioiTinhString) ? 'M' : objGplx.GioiTinhString[0],
                MaQuocTich = objGplx.MaQuocTich,
                SoCMT = objGplx.SoCMT,
                NoiCT = objGplx.NoiCT,
                NoiCT_MaDVHC = objGplx.NoiCT_MaDVHC,
                NoiCT_MaDVQL = objGplx.NoiCT_MaDVQL,
                AnhChanDung = objGplx.AnhChanDung,
                SoGPLX = daCo == null ? objGplx.SoGPLX : daCo.SoGplx,
                HangGPLX = daCo == null ? objGplx.HangGPLX : daCo.HangGplx,
                NoiCapGPLX = daCo == null ? objGplx.NoiCapGPLX : daCo.DonviCap,
                NgayCapGPLX = (daCo == null ? objGplx.NgayCapGPLX : daCo.NgayCap) ?? DateTime.MinValue,
                NgayHHGPLX = daCo == null ? objGplx.NgayHHGPLX : daCo.NgayHH,
            };
        }

        private void frmThunhanHosoDVCong_Load(object sender, EventArgs e)
        {
            LoadDuLieuMacDinhGPLXHC();
        }

        #region Designer
        private TextBox txtMaDK, txtSoHS, txtNguoinhanHoso, txtHoVaTen, txtTenRutGon, txtSoCM_HC, txtNoiTT, txtNoiCT, txtSoGPLXHCarr, txtNamCapDau, txtNamDaHocLX, txtLyDo, txtMucDich;
        private ComboBox cboQuocTich, cboGioiTinh, cboHangGPLXHCarr, cboNoiCapGPLXHCarr;
        private AutoCompleteTextBox atxtTinh_NCap, atxMaNoiTT, atxMaNoiCT, atxtDonViCapGPLXHCarr, atxtNoiDaHocLX;
        private DateTimePickerEx dtpNgayCapCMT, dtpNgayNhanHS, dtpNgayCapGPLXHCarr, dtpNgayHetHanGPLXHCarr, dtpNgayTrungTuyenGPLXHCarr, dtpNgaySinh;
        private PictureBox AnhChanDung;
        private DataGridViewStyle dgvsHS_GT;
        private GroupBox grbTTBoSung;

        /// <summary>Puts a caption and its field on a row of a group, two fields a row.</summary>
        private static T O<T>(Control nhom, string ten, string nhan, T c, int cot, int hang) where T : Control
        {
            int x = 10 + cot * 330, y = 22 + hang * 28;
            nhom.Controls.Add(new Label { Text = nhan, Location = new Point(x, y + 3), AutoSize = true });
            c.Name = ten;
            c.Location = new Point(x + 115, y);
            c.Size = new Size(200, 22);
            nhom.Controls.Add(c);
            return c;
        }

        private void InitializeComponent()
        {
            GroupBox grbHoSo = new GroupBox { Text = "Hồ sơ", Location = new Point(10, 5), Size = new Size(670, 80) };
            txtMaDK = O(grbHoSo, "txtMaDK", "Mã đăng ký", new TextBox { ReadOnly = true }, 0, 0);
            txtSoHS = O(grbHoSo, "txtSoHS", "Số hồ sơ", new TextBox { ReadOnly = true }, 1, 0);
            txtNguoinhanHoso = O(grbHoSo, "txtNguoinhanHoso", "Người nhận hồ sơ", new TextBox(), 0, 1);
            dtpNgayNhanHS = O(grbHoSo, "dtpNgayNhanHS", "Ngày nhận hồ sơ", new DateTimePickerEx(), 1, 1);

            GroupBox grbNguoiLX = new GroupBox { Text = "Thông tin người lái xe", Location = new Point(10, 90), Size = new Size(670, 220) };
            txtHoVaTen = O(grbNguoiLX, "txtHoVaTen", "Họ và tên", new TextBox(), 0, 0);
            txtTenRutGon = O(grbNguoiLX, "txtTenRutGon", "Họ tên in", new TextBox(), 1, 0);
            dtpNgaySinh = O(grbNguoiLX, "dtpNgaySinh", "Ngày sinh", new DateTimePickerEx(), 0, 1);
            cboGioiTinh = O(grbNguoiLX, "cboGioiTinh", "Giới tính", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 1, 1);
            cboQuocTich = O(grbNguoiLX, "cboQuocTich", "Quốc tịch", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 0, 2);
            txtSoCM_HC = O(grbNguoiLX, "txtSoCM_HC", "Số CMT/Hộ chiếu", new TextBox(), 1, 2);
            dtpNgayCapCMT = O(grbNguoiLX, "dtpNgayCapCMT", "Ngày cấp", new DateTimePickerEx(), 0, 3);
            atxtTinh_NCap = O(grbNguoiLX, "atxtTinh_NCap", "Nơi cấp", new AutoCompleteTextBox(), 1, 3);
            atxMaNoiTT = O(grbNguoiLX, "atxMaNoiTT", "Nơi thường trú", new AutoCompleteTextBox(), 0, 4);
            txtNoiTT = O(grbNguoiLX, "txtNoiTT", "Địa chỉ thường trú", new TextBox(), 1, 4);
            atxMaNoiCT = O(grbNguoiLX, "atxMaNoiCT", "Nơi cư trú", new AutoCompleteTextBox(), 0, 5);
            txtNoiCT = O(grbNguoiLX, "txtNoiCT", "Địa chỉ cư trú", new TextBox(), 1, 5);
            AnhChanDung = new PictureBox { Name = "AnhChanDung", Location = new Point(690, 95), Size = new Size(120, 160), BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom };

            GroupBox grbGPLXHC = new GroupBox { Text = "GPLX đã có", Location = new Point(10, 315), Size = new Size(670, 135) };
            txtSoGPLXHCarr = O(grbGPLXHC, "txtSoGPLXHCarr", "Số GPLX", new TextBox(), 0, 0);
            cboHangGPLXHCarr = O(grbGPLXHC, "cboHangGPLXHCarr", "Hạng", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 1, 0);
            atxtDonViCapGPLXHCarr = O(grbGPLXHC, "atxtDonViCapGPLXHCarr", "Đơn vị cấp", new AutoCompleteTextBox(), 0, 1);
            cboNoiCapGPLXHCarr = O(grbGPLXHC, "cboNoiCapGPLXHCarr", "Nơi cấp", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 1, 1);
            dtpNgayCapGPLXHCarr = O(grbGPLXHC, "dtpNgayCapGPLXHCarr", "Ngày cấp", new DateTimePickerEx(), 0, 2);
            dtpNgayHetHanGPLXHCarr = O(grbGPLXHC, "dtpNgayHetHanGPLXHCarr", "Ngày hết hạn", new DateTimePickerEx(), 1, 2);
            dtpNgayTrungTuyenGPLXHCarr = O(grbGPLXHC, "dtpNgayTrungTuyenGPLXHCarr", "Ngày trúng tuyển", new DateTimePickerEx(), 0, 3);
            txtNamCapDau = O(grbGPLXHC, "txtNamCapDau", "Năm cấp lần đầu", new TextBox(), 1, 3);

            grbTTBoSung = new GroupBox { Name = "grbTTBoSung", Text = "Thông tin bổ sung", Location = new Point(10, 455), Size = new Size(670, 80) };
            txtNamDaHocLX = O(grbTTBoSung, "txtNamDaHocLX", "Năm học lái xe", new TextBox(), 0, 0);
            atxtNoiDaHocLX = O(grbTTBoSung, "atxtNoiDaHocLX", "Nơi học lái xe", new AutoCompleteTextBox(), 1, 0);
            txtLyDo = O(grbTTBoSung, "txtLyDo", "Lý do", new TextBox(), 0, 1);
            txtMucDich = O(grbTTBoSung, "txtMucDich", "Mục đích", new TextBox(), 1, 1);

            dgvsHS_GT = new DataGridViewStyle { Name = "dgvsHS_GT", Location = new Point(690, 265), Size = new Size(300, 270), AllowUserToAddRows = false, RowHeadersVisible = false };

            this.Controls.AddRange(new Control[] { grbHoSo, grbNguoiLX, AnhChanDung, grbGPLXHC, grbTTBoSung, dgvsHS_GT });
            this.ClientSize = new Size(1000, 545);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "frmThunhanHosoDVCong";
            this.Text = "Hồ sơ dịch vụ công";
            this.Load += new EventHandler(this.frmThunhanHosoDVCong_Load);
        }
        #endregion
    }
}
