using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS
{
    partial class frmThuNhanHS
    {
        #region Controls (the fields the screen's code uses)
        private System.ComponentModel.IContainer components = null;
        private ErrorProvider errorProvider1;
        private ComboBox cboKhoaHoc;
        private ComboBox cboHangGPLX;
        private ComboBox cboHangDT;
        private TextBox txtTuoiHV;
        private TextBox txtMaDK;
        private NumericUpDown ntxtSoHoSo;
        private TextBox txtHoVaTen;
        private TextBox txtTenInGPLX;
        private DateTimePickerEx dtpNgaySinh;
        private ComboBox cboGioiTinh;
        private ComboBox cboQuocTich;
        private TextBox txtCMT;
        private DateTimePickerEx dtpNgayCapCMT;
        private AutoCompleteTextBox atxtNoiCapCMT;
        private AutoCompleteTextBox atxtTT_HC;
        private TextBox txtTT_ChiTiet;
        private AutoCompleteTextBox atxtCT_HC;
        private TextBox txtCT_ChiTiet;
        private NumericUpDown ntxtSoNamLX;
        private NumericUpDown ntxtSoKmLX;
        private ComboBox cboInGplx;
        private TextBox txtGhiChu;
        private PictureBox picAnhChanDung;
        private Button btnChupAnh;
        private Button btnNhapMoi;
        private Button btnLuu;
        private DataGridViewStyle dgvsGiayTo;
        private TextBox txtSoGPLXHienCo;
        private ComboBox cboHangGPLXHienCo;
        private DateTimePickerEx dtpNgayTrungTuyen;
        private DateTimePickerEx dtpNgayCap;
        private DateTimePickerEx dtpNgayHetHan;
        private AutoCompleteTextBox atxtDonViCapGPLXHienCo;
        private ComboBox cboNoiCapGPLXHienCo;
        private Button btnThemGPLXHienCo;
        private Button btnXemGPLXHC;
        private Button btnXoaGPLXHienCo;
        private DataGridViewStyle dgvsDSGPLXHienCo;
        private DataGridViewTextBoxColumn HangGPLX;
        private DataGridViewTextBoxColumn NgayCap;
        private GroupBox grbDSHocVien;
        private DataGridViewStyle dgvsDSHocVien;
        private ToolStrip tsDSHocVien;
        private ToolStripButton tsbtnSuaHS;
        private ToolStripButton tsbtnXoaHS;
        private ToolStripButton tsbtnInGiayHen;
        private ToolStripButton tsbtnInToKhai;
        private ToolStripButton tsbtnExportExcel;
        private ToolStripButton tsbtnFirst;
        private ToolStripButton tsbtnPrev;
        private ToolStripComboBox tscboTrang;
        private ToolStripButton tsbtnNext;
        private ToolStripButton tsbtnLast;
        private ToolStripComboBox tscboSoBanGhi_Trang;
        private ToolStripLabel tslblTongSoBanGhi;
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.cboKhoaHoc = new ComboBox();
            this.cboHangGPLX = new ComboBox();
            this.cboHangDT = new ComboBox();
            this.txtTuoiHV = new TextBox();
            this.txtMaDK = new TextBox();
            this.ntxtSoHoSo = new NumericUpDown();
            this.txtHoVaTen = new TextBox();
            this.txtTenInGPLX = new TextBox();
            this.dtpNgaySinh = new DateTimePickerEx();
            this.cboGioiTinh = new ComboBox();
            this.cboQuocTich = new ComboBox();
            this.txtCMT = new TextBox();
            this.dtpNgayCapCMT = new DateTimePickerEx();
            this.atxtNoiCapCMT = new AutoCompleteTextBox();
            this.atxtTT_HC = new AutoCompleteTextBox();
            this.txtTT_ChiTiet = new TextBox();
            this.atxtCT_HC = new AutoCompleteTextBox();
            this.txtCT_ChiTiet = new TextBox();
            this.ntxtSoNamLX = new NumericUpDown();
            this.ntxtSoKmLX = new NumericUpDown();
            this.cboInGplx = new ComboBox();
            this.txtGhiChu = new TextBox();
            this.picAnhChanDung = new PictureBox();
            this.btnChupAnh = new Button();
            this.btnNhapMoi = new Button();
            this.btnLuu = new Button();
            this.dgvsGiayTo = new DataGridViewStyle();
            this.txtSoGPLXHienCo = new TextBox();
            this.cboHangGPLXHienCo = new ComboBox();
            this.dtpNgayTrungTuyen = new DateTimePickerEx();
            this.dtpNgayCap = new DateTimePickerEx();
            this.dtpNgayHetHan = new DateTimePickerEx();
            this.atxtDonViCapGPLXHienCo = new AutoCompleteTextBox();
            this.cboNoiCapGPLXHienCo = new ComboBox();
            this.btnThemGPLXHienCo = new Button();
            this.btnXemGPLXHC = new Button();
            this.btnXoaGPLXHienCo = new Button();
            this.dgvsDSGPLXHienCo = new DataGridViewStyle();
            this.HangGPLX = new DataGridViewTextBoxColumn();
            this.NgayCap = new DataGridViewTextBoxColumn();
            this.grbDSHocVien = new GroupBox();
            this.dgvsDSHocVien = new DataGridViewStyle();
            this.tsDSHocVien = new ToolStrip();
            this.tsbtnSuaHS = new ToolStripButton();
            this.tsbtnXoaHS = new ToolStripButton();
            this.tsbtnInGiayHen = new ToolStripButton();
            this.tsbtnInToKhai = new ToolStripButton();
            this.tsbtnExportExcel = new ToolStripButton();
            this.tsbtnFirst = new ToolStripButton();
            this.tsbtnPrev = new ToolStripButton();
            this.tscboTrang = new ToolStripComboBox();
            this.tsbtnNext = new ToolStripButton();
            this.tsbtnLast = new ToolStripButton();
            this.tscboSoBanGhi_Trang = new ToolStripComboBox();
            this.tslblTongSoBanGhi = new ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsGiayTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSGPLXHienCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSHocVien)).BeginInit();
            this.SuspendLayout();
            // 
            // the entry fields, each under its caption
            // 
            FlowLayoutPanel pnlThongTin = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 330, AutoScroll = true };
            System.Action<string, Control, int> them = (caption, ctl, width) =>
            {
                ctl.Width = width;
                FlowLayoutPanel o = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false };
                o.Controls.Add(new Label { Text = caption, AutoSize = true });
                o.Controls.Add(ctl);
                pnlThongTin.Controls.Add(o);
            };
            this.cboKhoaHoc.DropDownStyle = ComboBoxStyle.DropDownList;
            them("Khóa học", this.cboKhoaHoc, 260);
            this.cboHangGPLX.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboHangGPLX.SelectedIndexChanged += new System.EventHandler(this.cboHangGPLX_SelectedIndexChanged);
            them("Hạng GPLX", this.cboHangGPLX, 70);
            this.cboHangDT.DropDownStyle = ComboBoxStyle.DropDownList;
            them("Hạng đào tạo", this.cboHangDT, 140);
            this.txtTuoiHV.ReadOnly = true;
            them("Tuổi", this.txtTuoiHV, 40);
            this.txtMaDK.ReadOnly = true;
            them("Mã đăng ký", this.txtMaDK, 150);
            this.ntxtSoHoSo.Maximum = 99999;
            them("Số hồ sơ", this.ntxtSoHoSo, 70);
            this.txtHoVaTen.KeyUp += new KeyEventHandler(this.txtHoVaTen_KeyUp);
            them("Họ và tên", this.txtHoVaTen, 200);
            this.txtTenInGPLX.ReadOnly = true;
            them("Họ và tên in trên GPLX", this.txtTenInGPLX, 200);
            them("Ngày sinh", this.dtpNgaySinh, 90);
            this.cboGioiTinh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGioiTinh.Items.AddRange(new object[] { "Nam", "Nữ" });
            them("Giới tính", this.cboGioiTinh, 60);
            this.cboQuocTich.DropDownStyle = ComboBoxStyle.DropDownList;
            them("Quốc tịch", this.cboQuocTich, 140);
            them("Số CMND/HC", this.txtCMT, 120);
            them("Ngày cấp", this.dtpNgayCapCMT, 90);
            them("Nơi cấp", this.atxtNoiCapCMT, 140);
            this.atxtTT_HC.ValueChanged += new System.EventHandler(this.atxtTT_HC_ValueChanged);
            them("Nơi thường trú", this.atxtTT_HC, 260);
            this.txtTT_ChiTiet.KeyUp += new KeyEventHandler(this.txtTT_ChiTiet_KeyUp);
            them("Địa chỉ chi tiết", this.txtTT_ChiTiet, 200);
            them("Nơi cư trú", this.atxtCT_HC, 260);
            this.txtCT_ChiTiet.KeyUp += new KeyEventHandler(this.txtCT_ChiTiet_KeyUp);
            them("Địa chỉ chi tiết", this.txtCT_ChiTiet, 200);
            this.ntxtSoNamLX.Maximum = 100;
            them("Số năm lái xe", this.ntxtSoNamLX, 60);
            this.ntxtSoKmLX.Maximum = 10000000;
            them("Số km lái xe an toàn", this.ntxtSoKmLX, 90);
            this.cboInGplx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboInGplx.Items.AddRange(new object[] { "", "In 1 GPLX (Có TH + Không TH)", "In 1 GPLX Có thời hạn", "In 1 GPLX Không thời hạn" });
            them("Chọn in GPLX", this.cboInGplx, 180);
            them("Ghi chú", this.txtGhiChu, 200);
            this.picAnhChanDung.BorderStyle = BorderStyle.FixedSingle;
            this.picAnhChanDung.Height = 120;
            them("Ảnh chân dung", this.picAnhChanDung, 90);
            this.btnChupAnh.Text = "Chụp ảnh";
            this.btnNhapMoi.Text = "Nhập mới";
            this.btnNhapMoi.Click += new System.EventHandler(this.btnNhapMoi_Click);
            this.btnLuu.Text = "Lưu";
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            pnlThongTin.Controls.AddRange(new Control[] { this.btnChupAnh, this.btnNhapMoi, this.btnLuu });
            this.dgvsGiayTo.AllowUserToAddRows = false;
            this.dgvsGiayTo.AutoGenerateCheckBoxColumn = true;
            this.dgvsGiayTo.Height = 100;
            them("Giấy tờ", this.dgvsGiayTo, 300);
            // GPLX hiện có
            them("Số GPLX hiện có", this.txtSoGPLXHienCo, 110);
            this.cboHangGPLXHienCo.DropDownStyle = ComboBoxStyle.DropDownList;
            them("Hạng", this.cboHangGPLXHienCo, 60);
            them("Ngày trúng tuyển", this.dtpNgayTrungTuyen, 90);
            them("Ngày cấp", this.dtpNgayCap, 90);
            them("Ngày hết hạn", this.dtpNgayHetHan, 90);
            them("Đơn vị cấp", this.atxtDonViCapGPLXHienCo, 180);
            this.cboNoiCapGPLXHienCo.DropDownStyle = ComboBoxStyle.DropDownList;
            them("Nơi cấp (nước ngoài)", this.cboNoiCapGPLXHienCo, 140);
            this.btnThemGPLXHienCo.Text = "Thêm";
            this.btnThemGPLXHienCo.Click += new System.EventHandler(this.btnThemGPLXHienCo_Click);
            this.btnXemGPLXHC.Text = "Xem";
            this.btnXemGPLXHC.Click += new System.EventHandler(this.btnXemGPLXHC_Click);
            this.btnXoaGPLXHienCo.Text = "Xóa";
            this.btnXoaGPLXHienCo.Click += new System.EventHandler(this.btnXoaGPLXHienCo_Click);
            pnlThongTin.Controls.AddRange(new Control[] { this.btnThemGPLXHienCo, this.btnXemGPLXHC, this.btnXoaGPLXHienCo });
            // 
            // dgvsDSGPLXHienCo: the cells the code reads by name
            // 
            this.dgvsDSGPLXHienCo.AllowUserToAddRows = false;
            this.dgvsDSGPLXHienCo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvsDSGPLXHienCo.Height = 100;
            this.dgvsDSGPLXHienCo.Columns.Add("GPLXHC_STT", "STT");
            this.dgvsDSGPLXHienCo.Columns.Add("SoGPLX", "Số GPLX");
            this.HangGPLX.Name = "HangGPLX";
            this.HangGPLX.HeaderText = "Hạng";
            this.dgvsDSGPLXHienCo.Columns.Add(this.HangGPLX);
            this.dgvsDSGPLXHienCo.Columns.Add("NgayTT", "Ngày TT");
            this.NgayCap.Name = "NgayCap";
            this.NgayCap.HeaderText = "Ngày cấp";
            this.dgvsDSGPLXHienCo.Columns.Add(this.NgayCap);
            this.dgvsDSGPLXHienCo.Columns.Add("NgayHH", "Ngày HH");
            this.dgvsDSGPLXHienCo.Columns.Add("MaDVCap", "Mã ĐV cấp");
            this.dgvsDSGPLXHienCo.Columns.Add("DVCap", "Đơn vị cấp");
            this.dgvsDSGPLXHienCo.Columns.Add("MaNoiCap", "Mã nơi cấp");
            this.dgvsDSGPLXHienCo.Columns.Add("NoiCap", "Nơi cấp");
            them("GPLX hiện có", this.dgvsDSGPLXHienCo, 600);
            // 
            // tsDSHocVien
            // 
            this.tsbtnSuaHS.Text = "Sửa";
            this.tsbtnSuaHS.Click += new System.EventHandler(this.tsbtnSuaHS_Click);
            this.tsbtnXoaHS.Text = "Xóa";
            this.tsbtnXoaHS.Click += new System.EventHandler(this.tsbtnXoaHS_Click);
            this.tsbtnInGiayHen.Text = "In giấy hẹn";
            this.tsbtnInGiayHen.Click += new System.EventHandler(this.tsbtnInGiayHen_Click);
            this.tsbtnInToKhai.Text = "In tờ khai";
            this.tsbtnInToKhai.Click += new System.EventHandler(this.tsbtnInToKhai_Click);
            this.tsbtnExportExcel.Text = "Kết xuất Excel";
            this.tsbtnExportExcel.Click += new System.EventHandler(this.tsbtnExportExcel_Click);
            this.tsbtnFirst.Text = "|<";
            this.tsbtnFirst.Click += new System.EventHandler(this.tsbtnFirst_Click);
            this.tsbtnPrev.Text = "<";
            this.tsbtnPrev.Click += new System.EventHandler(this.tsbtnPrev_Click);
            this.tscboTrang.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tscboTrang.SelectedIndexChanged += new System.EventHandler(this.tstxtTrang_SelectedIndexChanged);
            this.tsbtnNext.Text = ">";
            this.tsbtnNext.Click += new System.EventHandler(this.tsbtnNext_Click);
            this.tsbtnLast.Text = ">|";
            this.tsbtnLast.Click += new System.EventHandler(this.tsbtnLast_Click);
            this.tscboSoBanGhi_Trang.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tscboSoBanGhi_Trang.Items.AddRange(new object[] { "20", "50", "100" });
            this.tscboSoBanGhi_Trang.SelectedIndexChanged += new System.EventHandler(this.tscboSoBanGhi_Trang_SelectedIndexChanged);
            this.tsDSHocVien.Items.AddRange(new ToolStripItem[] {
                this.tsbtnSuaHS, this.tsbtnXoaHS, this.tsbtnInGiayHen, this.tsbtnInToKhai, this.tsbtnExportExcel,
                this.tsbtnFirst, this.tsbtnPrev, this.tscboTrang, this.tsbtnNext, this.tsbtnLast, this.tscboSoBanGhi_Trang, this.tslblTongSoBanGhi });
            // 
            // dgvsDSHocVien
            // 
            this.dgvsDSHocVien.AllowUserToAddRows = false;
            this.dgvsDSHocVien.ReadOnly = true;
            this.dgvsDSHocVien.Dock = DockStyle.Fill;
            this.dgvsDSHocVien.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvsDSHocVien.SelectionChanged += new System.EventHandler(this.dgvsDSHocVien_SelectionChanged);
            // 
            // grbDSHocVien
            // 
            this.grbDSHocVien.Dock = DockStyle.Fill;
            this.grbDSHocVien.Text = "Danh sách học viên";
            this.grbDSHocVien.Controls.Add(this.dgvsDSHocVien);
            this.grbDSHocVien.Controls.Add(this.tsDSHocVien);
            // 
            // frmThuNhanHS
            // 
            this.ClientSize = new Size(1000, 680);
            this.Controls.Add(this.grbDSHocVien);
            this.Controls.Add(pnlThongTin);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Thu nhận Hồ sơ";
            this.Load += new System.EventHandler(this.frmThuNhanHS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsGiayTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSGPLXHienCo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSHocVien)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
