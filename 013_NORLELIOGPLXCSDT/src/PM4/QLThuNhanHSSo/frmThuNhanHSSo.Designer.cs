using System;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    partial class frmThuNhanHSSo
    {
        #region Controls (the fields the screen's code uses)
        private System.ComponentModel.IContainer components = null;
        private Label lblMaDK_DVC;
        private ComboBox cboLoaiHS;
        private RadioButton rdbQuocTe;
        private TextBox txtNguoinhanHoso;
        private RadioButton rdbTongCucII;
        private TextBox txtSoHS;
        private RadioButton rdbNguoiNuocNgoai;
        private RadioButton rdbPhaiSH;
        private ComboBox cboHangGPLX;
        private DateTimePickerEx dtpNgayNhanHS;
        private RadioButton rdbKhongPhaiSH;
        private AutoCompleteTextBox autoNOI_SINH;
        private Label lblNOI_SINH_REDSTAR;
        private Label lblNOI_SINH;
        private TextBox txtHovatenIn;
        private DateTimePickerEx dtpNgaySinh;
        private ComboBox cboGioiTinh;
        private ComboBox cboQuocTich;
        private TextBox txtHoVaTen;
        private DateTimePickerEx dtpNgayCapCMT;
        private TextBox txtSoCM_HC;
        private TextBox txtCMNDCu;
        private AutoCompleteTextBox atxNoiCapCMT;
        private TextBox txtMaDK;
        private PictureBox AnhChanDung;
        private ComboBox cboInGplx;
        private Label lblNgayHH;
        private TextBox txtNamCapDau;
        private DataGridViewStyle dgvsGPLXHCarr;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn SoGPLXHC;
        private DataGridViewTextBoxColumn HangGPLXHC;
        private DataGridViewTextBoxColumn NgayTrungTuyen;
        private DataGridViewTextBoxColumn NgayCap;
        private DataGridViewTextBoxColumn NgayHetHan;
        private DataGridViewTextBoxColumn MaDonViCapGPLXHC;
        private DataGridViewTextBoxColumn NoiCapGPLXHC;
        private DataGridViewTextBoxColumn LOAI_GPLX_DACO;
        private DataGridViewTextBoxColumn IDs;
        private DataGridViewTextBoxColumn MaDKOld;
        private DateTimePickerEx dtpNgayTrungTuyenGPLXHCarr;
        private ToolStrip tspGPLXHC;
        private ToolStripButton tsbXemSuaGPLXHC;
        private ToolStripButton tsbXoa;
        private ToolStripLabel tsLbTongSoBanGhi;
        private ComboBox cboNoiCapGPLXHCarr;
        private AutoCompleteTextBox atxtDonViCapGPLXHCarr;
        private DateTimePickerEx dtpNgayHetHanGPLXHCarr;
        private DateTimePickerEx dtpNgayCapGPLXHCarr;
        private ComboBox cboHangGPLXHCarr;
        private TextBox txtSoGPLXHCarr;
        private Button cmd_ThemGPLXHC;
        private Label lblDuongDanAnhChuKy;
        private CheckBox chkChuyenPhatNhanh;
        private TextBox txtChuyenPhatNhanh_DiaChi;
        private Button btnChuyenPhatNhanh_TimDVHC;
        private AutoCompleteTextBox txtChuyenPhatNhanh_DiaChiDVHC;
        private TextBox txtChuyenPhatNhanh_DienThoai;
        private TextBox txtChuyenPhatNhanh_Ten;
        private TextBox txtGhiChu;
        private DataGridViewStyle dgvsHS_GT;
        private TextBox txtSoKmLX;
        private TextBox txtSoNamLX;
        private TextBox txtMucDich;
        private AutoCompleteTextBox atxtNoiDaHocLX;
        private DateTimePickerEx dtpNgayTraGPLXDukien;
        private TextBox txtLyDo;
        private TextBox txtNamDaHocLX;
        private PictureBox picAnhChuKy;
        private Label lblSO_SERI;
        private Button btnThunhanAnhChukyNguoiLx;
        private Button btnDSHS;
        private Button button1;
        private Button cmd_TatCapNhat;
        private Button cmd_CapNhatAnh;
        private Button cmd_YCNhanAnh;
        private Button cmdNhapMoiHS;
        private Button cmdLuuHS;
        private DataGridViewStyle dgvsHoSo;
        private DataGridViewTextBoxColumn PageNumber;
        private DataGridViewTextBoxColumn MaDK;
        private DataGridViewTextBoxColumn SoHoSo;
        private DataGridViewTextBoxColumn HoVaTen;
        private DataGridViewTextBoxColumn SoCMT;
        private DataGridViewTextBoxColumn TenLoaiHs;
        private DataGridViewTextBoxColumn TenTT;
        private DataGridViewTextBoxColumn NgayNhanHSo;
        private DataGridViewTextBoxColumn DuongDanAnh;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private ToolStrip tspThongTinGV;
        private ToolStripButton tbnEdit;
        private ToolStripButton tbnDeletes;
        private ToolStripButton tsbtnInGiayHen;
        private ToolStripButton tsbtnInToKhai;
        private ToolStripLabel lblTongSoBanGhi;
        private ToolStripComboBox cmbSoBanGhi_Trang;
        private ToolStripButton btnFist;
        private ToolStripButton btnPre;
        private ToolStripTextBox txtTrang;
        private ToolStripButton btnNext;
        private ToolStripButton btnLast;
        private ToolStripButton btnExportExcel;
        private GroupBox grbKySH;
        private CheckBox chkSathachDuong;
        private CheckBox chkSHLyThuyet;
        private DateTimePickerEx dtpNgaySH;
        private CheckBox chkSHThucHanh;
        private TextBox txtTrungTamSH;
        private ComboBox cboMaKySH;
        private Button btnChonHC_CT;
        private TextBox txtNoiCT;
        private AutoCompleteTextBox atxMaNoiCT;
        private Button btnChonHC_TT;
        private TextBox txtNoiTT;
        private AutoCompleteTextBox atxMaNoiTT;
        private ErrorProvider errNullGPLXHC;
        private ErrorProvider errNull_HS;
        private ErrorProvider errorProvider_ChuyenPhatNhanh;
        private ErrorProvider error_GplxQuocte;
        private DataGridViewCheckBoxColumn UseFlag;
        private DataGridViewTextBoxColumn MaGT;
        private DataGridViewTextBoxColumn TenGT;
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblMaDK_DVC = new Label();
            this.cboLoaiHS = new ComboBox();
            this.rdbQuocTe = new RadioButton();
            this.txtNguoinhanHoso = new TextBox();
            this.rdbTongCucII = new RadioButton();
            this.txtSoHS = new TextBox();
            this.rdbNguoiNuocNgoai = new RadioButton();
            this.rdbPhaiSH = new RadioButton();
            this.cboHangGPLX = new ComboBox();
            this.dtpNgayNhanHS = new DateTimePickerEx();
            this.rdbKhongPhaiSH = new RadioButton();
            this.autoNOI_SINH = new AutoCompleteTextBox();
            this.lblNOI_SINH_REDSTAR = new Label();
            this.lblNOI_SINH = new Label();
            this.txtHovatenIn = new TextBox();
            this.dtpNgaySinh = new DateTimePickerEx();
            this.cboGioiTinh = new ComboBox();
            this.cboQuocTich = new ComboBox();
            this.txtHoVaTen = new TextBox();
            this.dtpNgayCapCMT = new DateTimePickerEx();
            this.txtSoCM_HC = new TextBox();
            this.txtCMNDCu = new TextBox();
            this.atxNoiCapCMT = new AutoCompleteTextBox();
            this.txtMaDK = new TextBox();
            this.AnhChanDung = new PictureBox();
            this.cboInGplx = new ComboBox();
            this.lblNgayHH = new Label();
            this.txtNamCapDau = new TextBox();
            this.dgvsGPLXHCarr = new DataGridViewStyle();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.SoGPLXHC = new DataGridViewTextBoxColumn();
            this.HangGPLXHC = new DataGridViewTextBoxColumn();
            this.NgayTrungTuyen = new DataGridViewTextBoxColumn();
            this.NgayCap = new DataGridViewTextBoxColumn();
            this.NgayHetHan = new DataGridViewTextBoxColumn();
            this.MaDonViCapGPLXHC = new DataGridViewTextBoxColumn();
            this.NoiCapGPLXHC = new DataGridViewTextBoxColumn();
            this.LOAI_GPLX_DACO = new DataGridViewTextBoxColumn();
            this.IDs = new DataGridViewTextBoxColumn();
            this.MaDKOld = new DataGridViewTextBoxColumn();
            this.dtpNgayTrungTuyenGPLXHCarr = new DateTimePickerEx();
            this.tspGPLXHC = new ToolStrip();
            this.tsbXemSuaGPLXHC = new ToolStripButton();
            this.tsbXoa = new ToolStripButton();
            this.tsLbTongSoBanGhi = new ToolStripLabel();
            this.cboNoiCapGPLXHCarr = new ComboBox();
            this.atxtDonViCapGPLXHCarr = new AutoCompleteTextBox();
            this.dtpNgayHetHanGPLXHCarr = new DateTimePickerEx();
            this.dtpNgayCapGPLXHCarr = new DateTimePickerEx();
            this.cboHangGPLXHCarr = new ComboBox();
            this.txtSoGPLXHCarr = new TextBox();
            this.cmd_ThemGPLXHC = new Button();
            this.lblDuongDanAnhChuKy = new Label();
            this.chkChuyenPhatNhanh = new CheckBox();
            this.txtChuyenPhatNhanh_DiaChi = new TextBox();
            this.btnChuyenPhatNhanh_TimDVHC = new Button();
            this.txtChuyenPhatNhanh_DiaChiDVHC = new AutoCompleteTextBox();
            this.txtChuyenPhatNhanh_DienThoai = new TextBox();
            this.txtChuyenPhatNhanh_Ten = new TextBox();
            this.txtGhiChu = new TextBox();
            this.dgvsHS_GT = new DataGridViewStyle();
            this.txtSoKmLX = new TextBox();
            this.txtSoNamLX = new TextBox();
            this.txtMucDich = new TextBox();
            this.atxtNoiDaHocLX = new AutoCompleteTextBox();
            this.dtpNgayTraGPLXDukien = new DateTimePickerEx();
            this.txtLyDo = new TextBox();
            this.txtNamDaHocLX = new TextBox();
            this.picAnhChuKy = new PictureBox();
            this.lblSO_SERI = new Label();
            this.btnThunhanAnhChukyNguoiLx = new Button();
            this.btnDSHS = new Button();
            this.button1 = new Button();
            this.cmd_TatCapNhat = new Button();
            this.cmd_CapNhatAnh = new Button();
            this.cmd_YCNhanAnh = new Button();
            this.cmdNhapMoiHS = new Button();
            this.cmdLuuHS = new Button();
            this.dgvsHoSo = new DataGridViewStyle();
            this.PageNumber = new DataGridViewTextBoxColumn();
            this.MaDK = new DataGridViewTextBoxColumn();
            this.SoHoSo = new DataGridViewTextBoxColumn();
            this.HoVaTen = new DataGridViewTextBoxColumn();
            this.SoCMT = new DataGridViewTextBoxColumn();
            this.TenLoaiHs = new DataGridViewTextBoxColumn();
            this.TenTT = new DataGridViewTextBoxColumn();
            this.NgayNhanHSo = new DataGridViewTextBoxColumn();
            this.DuongDanAnh = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.tspThongTinGV = new ToolStrip();
            this.tbnEdit = new ToolStripButton();
            this.tbnDeletes = new ToolStripButton();
            this.tsbtnInGiayHen = new ToolStripButton();
            this.tsbtnInToKhai = new ToolStripButton();
            this.lblTongSoBanGhi = new ToolStripLabel();
            this.cmbSoBanGhi_Trang = new ToolStripComboBox();
            this.btnFist = new ToolStripButton();
            this.btnPre = new ToolStripButton();
            this.txtTrang = new ToolStripTextBox();
            this.btnNext = new ToolStripButton();
            this.btnLast = new ToolStripButton();
            this.btnExportExcel = new ToolStripButton();
            this.grbKySH = new GroupBox();
            this.chkSathachDuong = new CheckBox();
            this.chkSHLyThuyet = new CheckBox();
            this.dtpNgaySH = new DateTimePickerEx();
            this.chkSHThucHanh = new CheckBox();
            this.txtTrungTamSH = new TextBox();
            this.cboMaKySH = new ComboBox();
            this.btnChonHC_CT = new Button();
            this.txtNoiCT = new TextBox();
            this.atxMaNoiCT = new AutoCompleteTextBox();
            this.btnChonHC_TT = new Button();
            this.txtNoiTT = new TextBox();
            this.atxMaNoiTT = new AutoCompleteTextBox();
            this.errNullGPLXHC = new ErrorProvider(this.components);
            this.errNull_HS = new ErrorProvider(this.components);
            this.errorProvider_ChuyenPhatNhanh = new ErrorProvider(this.components);
            this.error_GplxQuocte = new ErrorProvider(this.components);
            this.UseFlag = new DataGridViewCheckBoxColumn();
            this.MaGT = new DataGridViewTextBoxColumn();
            this.TenGT = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsGPLXHCarr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHS_GT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHoSo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNullGPLXHC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNull_HS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider_ChuyenPhatNhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_GplxQuocte)).BeginInit();
            this.SuspendLayout();
            // 
            // the entry fields, each under its caption: a text, or the control that heads it (the code's own label, a toolstrip, a button)
            // 
            FlowLayoutPanel pnlThongTin = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 440, AutoScroll = true };
            FlowLayoutPanel vao = pnlThongTin;
            System.Action<object, Control, int> them = (caption, ctl, width) =>
            {
                ctl.Width = width;
                FlowLayoutPanel o = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false };
                o.Controls.Add(caption as Control ?? new Label { Text = (string)caption, AutoSize = true });
                o.Controls.Add(ctl);
                vao.Controls.Add(o);
            };
            // columns of the lists: name, bound property, header, width (0: hidden)
            System.Action<DataGridViewColumn, string, string, string, int> cot = (c, name, property, header, width) =>
            {
                c.Name = name;
                c.DataPropertyName = property;
                c.HeaderText = header;
                if (width > 0) c.Width = width; else c.Visible = false;
            };
            // 
            // Thông tin chung Hồ sơ: the dossier group (one choice), number, type, class, date, receiver
            // 
            FlowLayoutPanel pnlNhomHS = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            this.rdbKhongPhaiSH.Text = "Đổi GPLX";
            this.rdbKhongPhaiSH.AutoSize = true;
            this.rdbKhongPhaiSH.CheckedChanged += new EventHandler(this.rdbKhongPhaiSH_CheckedChanged);
            this.rdbPhaiSH.Text = "Khác biệt";
            this.rdbPhaiSH.AutoSize = true;
            this.rdbPhaiSH.CheckedChanged += new EventHandler(this.rdbPhaiSH_CheckedChanged);
            this.rdbNguoiNuocNgoai.Text = "Người nước ngoài";
            this.rdbNguoiNuocNgoai.AutoSize = true;
            this.rdbNguoiNuocNgoai.CheckedChanged += new EventHandler(this.rdbNguoiNuocNgoai_CheckedChanged);
            this.rdbTongCucII.Text = "Tổng cục II";
            this.rdbTongCucII.AutoSize = true;
            this.rdbTongCucII.CheckedChanged += new EventHandler(this.rdbTongCucII_CheckedChanged);
            this.rdbQuocTe.Text = "GPLX quốc tế";
            this.rdbQuocTe.AutoSize = true;
            this.rdbQuocTe.Visible = false;
            this.rdbQuocTe.CheckedChanged += new EventHandler(this.rdbQuocTe_CheckedChanged);
            pnlNhomHS.Controls.AddRange(new Control[] { this.rdbKhongPhaiSH, this.rdbPhaiSH, this.rdbNguoiNuocNgoai, this.rdbTongCucII, this.rdbQuocTe });
            them("Nhóm hồ sơ", pnlNhomHS, 420);
            this.txtSoHS.ReadOnly = true;
            them("Số hồ sơ", this.txtSoHS, 100);
            this.cboLoaiHS.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLoaiHS.DropDownClosed += new EventHandler(this.cboLoaiHS_DropDownClosed);
            this.cboLoaiHS.KeyUp += new KeyEventHandler(this.cboLoaiHS_KeyUp);
            them("Loại hồ sơ", this.cboLoaiHS, 260);
            this.cboHangGPLX.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboHangGPLX.SelectedIndexChanged += new EventHandler(this.cboHangGPLX_SelectedIndexChanged);
            this.cboHangGPLX.DropDownClosed += new EventHandler(this.cboHangGPLX_DropDownClosed);
            this.cboHangGPLX.KeyUp += new KeyEventHandler(this.cboHangGPLX_KeyUp);
            them("Hạng GPLX", this.cboHangGPLX, 80);
            them("Ngày nhận HS", this.dtpNgayNhanHS, 100);
            this.txtNguoinhanHoso.ReadOnly = true;
            them("Người nhận", this.txtNguoinhanHoso, 120);
            this.txtMaDK.ReadOnly = true;
            them("Mã ĐK", this.txtMaDK, 160);
            // 
            // Thông tin cá nhân
            // 
            this.txtHoVaTen.CharacterCasing = CharacterCasing.Upper;
            this.txtHoVaTen.MaxLength = 50;
            this.txtHoVaTen.TextChanged += new EventHandler(this.txtHoVaTen_TextChanged);
            this.txtHoVaTen.KeyUp += new KeyEventHandler(this.txtHoVaTen_KeyUp);
            them("Họ và tên", this.txtHoVaTen, 220);
            this.txtHovatenIn.CharacterCasing = CharacterCasing.Upper;
            this.txtHovatenIn.MaxLength = 25;
            them("Tên in", this.txtHovatenIn, 200);
            this.cboGioiTinh.DropDownStyle = ComboBoxStyle.DropDownList;
            them("Giới tính", this.cboGioiTinh, 70);
            them("Ngày sinh", this.dtpNgaySinh, 100);
            this.cboQuocTich.DropDownStyle = ComboBoxStyle.DropDownList;
            them("Quốc tịch", this.cboQuocTich, 150);
            // Nơi sinh: shown for the international licence only (its label and star with it)
            this.lblNOI_SINH_REDSTAR.Text = "*";
            this.lblNOI_SINH_REDSTAR.AutoSize = true;
            this.lblNOI_SINH_REDSTAR.ForeColor = Color.Red;
            this.lblNOI_SINH_REDSTAR.Visible = false;
            pnlThongTin.Controls.Add(this.lblNOI_SINH_REDSTAR);
            this.lblNOI_SINH.Text = "Nơi sinh";
            this.lblNOI_SINH.AutoSize = true;
            this.lblNOI_SINH.Visible = false;
            this.autoNOI_SINH.Visible = false;
            them(this.lblNOI_SINH, this.autoNOI_SINH, 200);
            // 
            // CMND/Hộ chiếu
            // 
            this.txtSoCM_HC.CharacterCasing = CharacterCasing.Upper;
            this.txtSoCM_HC.MaxLength = 20;
            this.txtSoCM_HC.TextChanged += new EventHandler(this.txtSoCM_HC_TextChanged);
            them("Số CMND/HC", this.txtSoCM_HC, 120);
            this.txtCMNDCu.CharacterCasing = CharacterCasing.Upper;
            this.txtCMNDCu.MaxLength = 20;
            them("Số CMND cũ", this.txtCMNDCu, 120);
            them("Ngày cấp", this.dtpNgayCapCMT, 100);
            them("Nơi cấp", this.atxNoiCapCMT, 180);
            // 
            // Nơi thường trú, Nơi cư trú: commune (typed, or picked with "...") and detail
            // 
            this.atxMaNoiTT.MaxLength = 50;
            this.atxMaNoiTT.KeyUp += new KeyEventHandler(this.atxtXa_PhuongTT_KeyUp);
            them("Nơi thường trú", this.atxMaNoiTT, 240);
            this.btnChonHC_TT.Text = "...";
            this.btnChonHC_TT.Size = new Size(27, 22);
            this.btnChonHC_TT.Margin = new Padding(0, 16, 3, 0);
            this.btnChonHC_TT.Click += new EventHandler(this.btnChonHC_TT_Click);
            pnlThongTin.Controls.Add(this.btnChonHC_TT);
            this.txtNoiTT.MaxLength = 34;
            this.txtNoiTT.KeyUp += new KeyEventHandler(this.txtDiaChiTT_KeyUp);
            them("Địa chỉ chi tiết", this.txtNoiTT, 220);
            this.atxMaNoiCT.MaxLength = 50;
            this.atxMaNoiCT.KeyUp += new KeyEventHandler(this.atxtXa_PhuongCT_KeyUp);
            them("Nơi cư trú", this.atxMaNoiCT, 240);
            this.btnChonHC_CT.Text = "...";
            this.btnChonHC_CT.Size = new Size(27, 22);
            this.btnChonHC_CT.Margin = new Padding(0, 16, 3, 0);
            this.btnChonHC_CT.Click += new EventHandler(this.btnChonHC_CT_Click);
            pnlThongTin.Controls.Add(this.btnChonHC_CT);
            this.txtNoiCT.MaxLength = 34;
            this.txtNoiCT.KeyUp += new KeyEventHandler(this.txtDiaChiCT_KeyUp);
            them("Địa chỉ chi tiết", this.txtNoiCT, 220);
            // 
            // the portrait; the signature under its button (international licence only)
            // 
            this.AnhChanDung.BorderStyle = BorderStyle.Fixed3D;
            this.AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
            this.AnhChanDung.Height = 120;
            them("Ảnh chân dung", this.AnhChanDung, 90);
            this.btnThunhanAnhChukyNguoiLx.Text = "Ảnh chữ &ký người lái xe";
            this.btnThunhanAnhChukyNguoiLx.AutoSize = true;
            this.btnThunhanAnhChukyNguoiLx.Visible = false;
            this.btnThunhanAnhChukyNguoiLx.Click += new EventHandler(this.btnThunhanAnhChukyNguoiLx_Click);
            this.picAnhChuKy.SizeMode = PictureBoxSizeMode.Zoom;
            this.picAnhChuKy.Height = 60;
            them(this.btnThunhanAnhChukyNguoiLx, this.picAnhChuKy, 150);
            // 
            // grbKySH: the exam period (the code enables and disables the group)
            // 
            FlowLayoutPanel pnlKySH = new FlowLayoutPanel { Dock = DockStyle.Fill };
            this.grbKySH.Text = "Thông tin kỳ sát hạch (SH)";
            this.grbKySH.Size = new Size(700, 72);
            this.grbKySH.Controls.Add(pnlKySH);
            pnlThongTin.Controls.Add(this.grbKySH);
            vao = pnlKySH;
            this.cboMaKySH.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMaKySH.MaxLength = 10;
            this.cboMaKySH.DropDownClosed += new EventHandler(this.cboMaKySH_DropDownClosed);
            them("Kỳ SH", this.cboMaKySH, 200);
            this.txtTrungTamSH.ReadOnly = true;
            them("Trung tâm SH", this.txtTrungTamSH, 220);
            them("Ngày SH", this.dtpNgaySH, 100);
            FlowLayoutPanel pnlNDSH = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            this.chkSHLyThuyet.Text = "LT";
            this.chkSHLyThuyet.AutoSize = true;
            this.chkSHThucHanh.Text = "H";
            this.chkSHThucHanh.AutoSize = true;
            this.chkSathachDuong.Text = "Đ";
            this.chkSathachDuong.AutoSize = true;
            pnlNDSH.Controls.AddRange(new Control[] { this.chkSHLyThuyet, this.chkSHThucHanh, this.chkSathachDuong });
            them("Nội dung SH", pnlNDSH, 130);
            vao = pnlThongTin;
            // 
            // Thông tin GPLX hiện có: the licence typed, "Thêm" puts it in the list below
            // 
            this.txtSoGPLXHCarr.CharacterCasing = CharacterCasing.Upper;
            this.txtSoGPLXHCarr.MaxLength = 20;
            them("Số GPLX", this.txtSoGPLXHCarr, 120);
            this.cboHangGPLXHCarr.DropDownStyle = ComboBoxStyle.DropDownList;
            them("Hạng GPLX", this.cboHangGPLXHCarr, 80);
            them("Ngày TT", this.dtpNgayTrungTuyenGPLXHCarr, 100);
            them("Ngày cấp", this.dtpNgayCapGPLXHCarr, 100);
            this.lblNgayHH.Text = "*";
            this.lblNgayHH.AutoSize = true;
            this.lblNgayHH.ForeColor = Color.Red;
            this.lblNgayHH.Visible = false;
            pnlThongTin.Controls.Add(this.lblNgayHH);
            them("Ngày HH", this.dtpNgayHetHanGPLXHCarr, 100);
            this.atxtDonViCapGPLXHCarr.MaxLength = 50;
            them("Nơi cấp", this.atxtDonViCapGPLXHCarr, 200);
            this.cboNoiCapGPLXHCarr.DropDownStyle = ComboBoxStyle.DropDownList;
            them("Nơi cấp (NN)", this.cboNoiCapGPLXHCarr, 150);
            this.cmd_ThemGPLXHC.Text = "Thê&m";
            this.cmd_ThemGPLXHC.Margin = new Padding(0, 16, 3, 0);
            this.cmd_ThemGPLXHC.Click += new EventHandler(this.cmd_ThemGPLXHC_Click);
            pnlThongTin.Controls.Add(this.cmd_ThemGPLXHC);
            // dgvsGPLXHCarr: the licences, bound to GPLXHCEntity; its toolstrip above it
            this.tsbXemSuaGPLXHC.Text = "Xem - Sửa";
            this.tsbXemSuaGPLXHC.Click += new EventHandler(this.tsbXemSuaGPLXHC_Click);
            this.tsbXoa.Text = "Xóa";
            this.tsbXoa.Click += new EventHandler(this.tsbXoa_Click);
            this.tsLbTongSoBanGhi.Text = "Tổng số bản ghi";
            this.tspGPLXHC.Dock = DockStyle.None;
            this.tspGPLXHC.GripStyle = ToolStripGripStyle.Hidden;
            this.tspGPLXHC.Items.AddRange(new ToolStripItem[] { this.tsbXemSuaGPLXHC, this.tsbXoa, this.tsLbTongSoBanGhi });
            cot(this.dataGridViewTextBoxColumn5, "dataGridViewTextBoxColumn5", "PageNumber", "STT", 0);
            cot(this.SoGPLXHC, "SoGPLXHC", "SoGPLXHC", "Số GPLX", 100);
            cot(this.HangGPLXHC, "HangGPLXHC", "HangGPLXHC", "Hạng", 50);
            cot(this.NgayTrungTuyen, "NgayTrungTuyen", "NgayTrungTuyen", "Ngày TT", 90);
            this.NgayTrungTuyen.DefaultCellStyle.Format = "yyyy-MM-dd";
            cot(this.NgayCap, "NgayCap", "NgayCap", "Ngày cấp", 90);
            this.NgayCap.DefaultCellStyle.Format = "yyyy-MM-dd";
            cot(this.NgayHetHan, "NgayHetHan", "NgayHetHan", "Ngày HH", 90);
            this.NgayHetHan.DefaultCellStyle.Format = "yyyy-MM-dd";
            cot(this.MaDonViCapGPLXHC, "MaDonViCapGPLXHC", "MaDonViCapGPLXHC", "Nơi cấp", 160);
            cot(this.NoiCapGPLXHC, "NoiCapGPLXHC", "NoiCapGPLXHC", "Nơi cấp NN", 100);
            cot(this.LOAI_GPLX_DACO, "LOAI_GPLX_DACO", "LoaiGplx", "LOAI_GPLX_DACO", 0);
            cot(this.IDs, "IDs", "IDs", "IDs", 0);
            cot(this.MaDKOld, "MaDKOld", "MaDKOld", "MaDKOld", 0);
            this.dgvsGPLXHCarr.AllowUserToAddRows = false;
            this.dgvsGPLXHCarr.AllowUserToDeleteRows = false;
            this.dgvsGPLXHCarr.RowHeadersVisible = false;
            this.dgvsGPLXHCarr.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvsGPLXHCarr.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvsGPLXHCarr.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn5, this.SoGPLXHC, this.HangGPLXHC, this.NgayTrungTuyen, this.NgayCap, this.NgayHetHan, this.MaDonViCapGPLXHC, this.NoiCapGPLXHC, this.LOAI_GPLX_DACO, this.IDs, this.MaDKOld });
            this.dgvsGPLXHCarr.Height = 100;
            this.dgvsGPLXHCarr.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvsGPLXHCarr_CellDoubleClick);
            this.dgvsGPLXHCarr.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgvsGPLXHCarr_CellMouseUp);
            them(this.tspGPLXHC, this.dgvsGPLXHCarr, 690);
            this.txtNamCapDau.MaxLength = 4;
            this.txtNamCapDau.KeyPress += new KeyPressEventHandler(this.txtNamCapDau_KeyPress);
            them("Năm TT hạng cao nhất của GPLX đến đổi", this.txtNamCapDau, 60);
            this.cboInGplx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboInGplx.Items.AddRange(new object[] { "", "In 1 GPLX (Có TH + Không TH)", "In 1 GPLX Có thời hạn", "In 1 GPLX Không thời hạn" });
            them("Chọn in GPLX", this.cboInGplx, 200);
            // 
            // Thông tin bổ sung, and the papers handed in (tick column first)
            // 
            this.txtNamDaHocLX.MaxLength = 4;
            this.txtNamDaHocLX.KeyPress += new KeyPressEventHandler(this.txtNamDaHocLX_KeyPress);
            them("Năm học LX", this.txtNamDaHocLX, 60);
            this.atxtNoiDaHocLX.MaxLength = 50;
            them("Nơi đã học LX", this.atxtNoiDaHocLX, 240);
            this.txtSoNamLX.MaxLength = 2;
            this.txtSoNamLX.KeyPress += new KeyPressEventHandler(this.txtSoNamLX_KeyPress);
            them("Số năm LX", this.txtSoNamLX, 60);
            this.txtSoKmLX.MaxLength = 6;
            this.txtSoKmLX.KeyPress += new KeyPressEventHandler(this.txtSoKmLX_KeyPress);
            them("Số km LX", this.txtSoKmLX, 80);
            this.txtMucDich.MaxLength = 50;
            them("Mục đích", this.txtMucDich, 180);
            them("Ngày trả GPLX", this.dtpNgayTraGPLXDukien, 100);
            this.txtLyDo.MaxLength = 50;
            them("Lý do", this.txtLyDo, 240);
            this.txtGhiChu.MaxLength = 255;
            this.txtGhiChu.Multiline = true;
            this.txtGhiChu.Height = 40;
            them("Ghi chú", this.txtGhiChu, 300);
            cot(this.UseFlag, "UseFlag", "UseFlag", "", 40);
            cot(this.MaGT, "MaGT", "MaGT", "Mã loại GT", 0);
            cot(this.TenGT, "TenGT", "TenGT", "Giấy tờ kèm theo Hồ sơ", 100);
            this.TenGT.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvsHS_GT.AllowUserToAddRows = false;
            this.dgvsHS_GT.AllowUserToDeleteRows = false;
            this.dgvsHS_GT.AutoGenerateCheckBoxColumn = true;
            this.dgvsHS_GT.RowHeadersVisible = false;
            this.dgvsHS_GT.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvsHS_GT.Columns.AddRange(new DataGridViewColumn[] { this.UseFlag, this.MaGT, this.TenGT });
            this.dgvsHS_GT.Height = 100;
            them("Giấy tờ kèm theo", this.dgvsHS_GT, 360);
            // 
            // Dịch vụ chuyển GPLX
            // 
            this.chkChuyenPhatNhanh.Text = "Có sử dụng dịch vụ ?";
            this.chkChuyenPhatNhanh.CheckedChanged += new EventHandler(this.chkChuyenPhatNhanh_CheckedChanged);
            them("Dịch vụ chuyển GPLX", this.chkChuyenPhatNhanh, 150);
            this.txtChuyenPhatNhanh_Ten.CharacterCasing = CharacterCasing.Upper;
            this.txtChuyenPhatNhanh_Ten.MaxLength = 100;
            them("Tên người nhận", this.txtChuyenPhatNhanh_Ten, 200);
            this.txtChuyenPhatNhanh_DienThoai.MaxLength = 11;
            them("Điện thoại", this.txtChuyenPhatNhanh_DienThoai, 100);
            this.txtChuyenPhatNhanh_DiaChiDVHC.MaxLength = 100;
            this.txtChuyenPhatNhanh_DiaChiDVHC.KeyUp += new KeyEventHandler(this.txtChuyenPhatNhanh_DiaChiDVHC_KeyUp);
            them("Địa chỉ", this.txtChuyenPhatNhanh_DiaChiDVHC, 240);
            this.btnChuyenPhatNhanh_TimDVHC.Text = "...";
            this.btnChuyenPhatNhanh_TimDVHC.Size = new Size(27, 22);
            this.btnChuyenPhatNhanh_TimDVHC.Margin = new Padding(0, 16, 3, 0);
            this.btnChuyenPhatNhanh_TimDVHC.Click += new EventHandler(this.btnChuyenPhatNhanh_TimDVHC_Click);
            pnlThongTin.Controls.Add(this.btnChuyenPhatNhanh_TimDVHC);
            this.txtChuyenPhatNhanh_DiaChi.MaxLength = 100;
            them("Chi tiết", this.txtChuyenPhatNhanh_DiaChi, 240);
            // labels the code keeps values in, not shown
            this.lblMaDK_DVC.Visible = false;
            this.lblDuongDanAnhChuKy.Visible = false;
            this.lblSO_SERI.Visible = false;
            pnlThongTin.Controls.AddRange(new Control[] { this.lblMaDK_DVC, this.lblDuongDanAnhChuKy, this.lblSO_SERI });
            // 
            // the form's buttons, in a row under the fields
            // 
            FlowLayoutPanel pnlNut = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            this.cmdLuuHS.Text = "&Lưu thông tin";
            this.cmdLuuHS.Click += new EventHandler(this.cmdLuuHS_Click);
            this.cmdNhapMoiHS.Text = "&Nhập mới";
            this.cmdNhapMoiHS.Click += new EventHandler(this.cmdNhapMoiHS_Click);
            this.cmd_YCNhanAnh.Text = "&Chụp ảnh";
            this.cmd_YCNhanAnh.Click += new EventHandler(this.cmd_YCNhanAnh_Click);
            this.cmd_CapNhatAnh.Text = "&Quét ảnh";
            this.cmd_CapNhatAnh.Enabled = false;
            this.cmd_CapNhatAnh.Click += new EventHandler(this.cmd_CapNhatAnh_Click);
            this.cmd_TatCapNhat.Text = "C&họn tệp";
            this.cmd_TatCapNhat.Click += new EventHandler(this.cmd_TatCapNhat_Click);
            this.btnDSHS.Text = "&In danh sách Hồ sơ";
            this.btnDSHS.Click += new EventHandler(this.btnDSHS_Click);
            this.button1.Text = "&Thoát";
            this.button1.Click += new EventHandler(this.button1_Click);
            foreach (Button b in new[] { this.cmdLuuHS, this.cmdNhapMoiHS, this.cmd_YCNhanAnh, this.cmd_CapNhatAnh, this.cmd_TatCapNhat, this.btnDSHS, this.button1 })
            {
                b.AutoSize = true;
                pnlNut.Controls.Add(b);
            }
            // 
            // tspThongTinGV: the list's actions and pages
            // 
            this.tbnEdit.Text = "X&em - Sửa";
            this.tbnEdit.Click += new EventHandler(this.tbnEdit_Click);
            this.tbnDeletes.Text = "Xó&a";
            this.tbnDeletes.Click += new EventHandler(this.tbnDeletes_Click);
            this.tsbtnInGiayHen.Text = "In &giấy hẹn";
            this.tsbtnInGiayHen.Click += new EventHandler(this.tsbtnInGiayHen_Click);
            this.tsbtnInToKhai.Text = "In Tờ &khai";
            this.tsbtnInToKhai.Click += new EventHandler(this.tsbtnInToKhai_Click);
            this.lblTongSoBanGhi.Text = "Tổng số bản ghi";
            this.cmbSoBanGhi_Trang.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSoBanGhi_Trang.Size = new Size(60, 25);
            this.cmbSoBanGhi_Trang.DropDownClosed += new EventHandler(this.cmbSoBanGhi_Trang_DropDownClosed);
            this.cmbSoBanGhi_Trang.SelectedIndexChanged += new EventHandler(this.cmbSoBanGhi_Trang_SelectedIndexChanged);
            this.cmbSoBanGhi_Trang.KeyUp += new KeyEventHandler(this.cmbSoBanGhi_Trang_KeyUp);
            this.btnFist.Text = "|<";
            this.btnFist.ToolTipText = "Về trang đầu";
            this.btnFist.Click += new EventHandler(this.btnFist_Click);
            this.btnPre.Text = "<";
            this.btnPre.ToolTipText = "Quay lại trang trước";
            this.btnPre.Click += new EventHandler(this.btnPre_Click);
            this.txtTrang.ReadOnly = true;
            this.txtTrang.Size = new Size(100, 25);
            this.btnNext.Text = ">";
            this.btnNext.ToolTipText = "Sang trang tiếp";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnLast.Text = ">|";
            this.btnLast.ToolTipText = "Chuyển đến trang cuối";
            this.btnLast.Click += new EventHandler(this.btnLast_Click);
            this.btnExportExcel.Text = "&Xuất ra file Excel";
            this.btnExportExcel.Visible = false;
            this.btnExportExcel.Click += new EventHandler(this.btnExportExcel_Click);
            this.tspThongTinGV.Items.AddRange(new ToolStripItem[] {
                this.tbnEdit, this.tbnDeletes, this.tsbtnInGiayHen, this.tsbtnInToKhai, this.lblTongSoBanGhi, new ToolStripLabel("Số bản ghi/trang"),
                this.cmbSoBanGhi_Trang, this.btnFist, this.btnPre, this.txtTrang, this.btnNext, this.btnLast, this.btnExportExcel });
            // 
            // dgvsHoSo: the dossiers (tick column first)
            // 
            cot(this.PageNumber, "PageNumber", "PageNumber", "STT", 45);
            cot(this.MaDK, "MaDK", "MaDK", "Mã ĐK", 100);
            cot(this.SoHoSo, "SoHoSo", "SoHoSo", "Số HS", 65);
            cot(this.HoVaTen, "HoVaTen", "HoVaTen", "Họ và tên", 160);
            cot(this.SoCMT, "SoCMT", "SoCMT", "Số CM_HC", 100);
            cot(this.TenLoaiHs, "TenLoaiHs", "TenLoaiHs", "Loại HS", 100);
            cot(this.TenTT, "TenTT", "TenTT", "Trạng Thái", 100);
            cot(this.NgayNhanHSo, "NgayNhanHSo", "NgayNhanHSo", "Ngày nhận HS", 100);
            this.NgayNhanHSo.DefaultCellStyle.Format = "dd/MM/yyyy";
            cot(this.DuongDanAnh, "DuongDanAnh", "DuongDanAnh", "Đường dẫn ảnh", 100);
            this.DuongDanAnh.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cot(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4", "", "Column1", 0);
            this.dgvsHoSo.AllowUserToAddRows = false;
            this.dgvsHoSo.AllowUserToDeleteRows = false;
            this.dgvsHoSo.AutoFormatColumn = true;
            this.dgvsHoSo.AutoGenerateCheckBoxColumn = true;
            this.dgvsHoSo.RowHeadersVisible = false;
            this.dgvsHoSo.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvsHoSo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvsHoSo.Columns.AddRange(new DataGridViewColumn[] { this.PageNumber, this.MaDK, this.SoHoSo, this.HoVaTen, this.SoCMT, this.TenLoaiHs, this.TenTT, this.NgayNhanHSo, this.DuongDanAnh, this.dataGridViewTextBoxColumn4 });
            this.dgvsHoSo.Dock = DockStyle.Fill;
            this.dgvsHoSo.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvsHoSo_CellMouseDoubleClick);
            this.dgvsHoSo.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgvsHoSo_CellMouseUp);
            // 
            // Danh sách học viên: the list and its toolstrip
            // 
            GroupBox grbDSHV = new GroupBox { Dock = DockStyle.Fill, Text = "Danh sách học viên" };
            grbDSHV.Controls.Add(this.dgvsHoSo);
            grbDSHV.Controls.Add(this.tspThongTinGV);
            // 
            // error marks
            // 
            this.errNullGPLXHC.ContainerControl = this;
            this.errNull_HS.ContainerControl = this;
            this.errorProvider_ChuyenPhatNhanh.ContainerControl = this;
            this.error_GplxQuocte.ContainerControl = this;
            // 
            // frmThuNhanHSSo
            // 
            this.ClientSize = new Size(1160, 720);
            this.Controls.Add(grbDSHV);
            this.Controls.Add(pnlNut);
            this.Controls.Add(pnlThongTin);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Thu nhận hồ sơ";
            this.Load += new EventHandler(this.frmThuNhanHS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsGPLXHCarr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHS_GT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHoSo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNullGPLXHC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNull_HS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider_ChuyenPhatNhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_GplxQuocte)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
