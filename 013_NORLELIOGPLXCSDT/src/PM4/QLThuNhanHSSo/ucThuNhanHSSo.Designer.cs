using System.ComponentModel;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using System;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucThuNhanHSSo
    {
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle cellStyle121 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle34 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (ucThuNhanHSSo));
            DataGridViewCellStyle cellStyle78 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle45 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle89 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle95 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle86 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle90 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle137 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle161 = new DataGridViewCellStyle();
            this.tabHSHV = new System.Windows.Forms.TabPage();
            this.grbThongTinKhoaHoc = new System.Windows.Forms.GroupBox();
            this.dtpNgayKG = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHangDT = new System.Windows.Forms.TextBox();
            this.slbkhoaHoc = new System.Windows.Forms.Label();
            this.cboMaKhoaHoc = new System.Windows.Forms.ComboBox();
            this.lbMaKhoaHoc = new System.Windows.Forms.Label();
            this.grbTTBoSung = new System.Windows.Forms.GroupBox();
            this.lbNgayHenTra = new System.Windows.Forms.Label();
            this.txtMucDich = new System.Windows.Forms.TextBox();
            this.atxtNoiDaHocLX = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.dtpNgayTraGPLXDukien = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.txtLyDo = new System.Windows.Forms.TextBox();
            this.lbNgayTraGPLXDuKien = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.lbMucDich = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.txtNamDaHocLX = new System.Windows.Forms.TextBox();
            this.lbNoiDaHocLX = new System.Windows.Forms.Label();
            this.lbNamDaHocLX = new System.Windows.Forms.Label();
            this.grbKySH = new System.Windows.Forms.GroupBox();
            this.chkSHLyThuyet = new System.Windows.Forms.CheckBox();
            this.chkSHThucHanh = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpNgaySH = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTrungTamSH = new System.Windows.Forms.TextBox();
            this.lbMaKySH = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.cboMaKySH = new System.Windows.Forms.ComboBox();
            this.grbHS_GT = new System.Windows.Forms.GroupBox();
            this.dgvsHS_GT = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaGT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenGT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbSoHoSo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rtbGhiChuHS = new System.Windows.Forms.RichTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.chkGKSK = new System.Windows.Forms.CheckBox();
            this.txtSoHS = new System.Windows.Forms.TextBox();
            this.lbMaDK = new System.Windows.Forms.Label();
            this.txtMaDKHS = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cboHangGPLX = new System.Windows.Forms.ComboBox();
            this.cboLoaiHS = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.lbNgayNhanHS = new System.Windows.Forms.Label();
            this.lbHangGPLX = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.grbControl = new System.Windows.Forms.GroupBox();
            this.cmd_InToKhai = new System.Windows.Forms.Button();
            this.cmd_TatCapNhat = new System.Windows.Forms.Button();
            this.cmd_CapNhatAnh = new System.Windows.Forms.Button();
            this.cmd_YCNhanAnh = new System.Windows.Forms.Button();
            this.cmdInGiayHen = new System.Windows.Forms.Button();
            this.cmdNhapMoiHS = new System.Windows.Forms.Button();
            this.cmdLuuHS = new System.Windows.Forms.Button();
            this.tabHV = new System.Windows.Forms.TabPage();
            this.grbGPLXHC = new System.Windows.Forms.GroupBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.lbSoKmLX = new System.Windows.Forms.Label();
            this.txtSoKmLX = new System.Windows.Forms.TextBox();
            this.lbSoNamLX = new System.Windows.Forms.Label();
            this.txtSoNamLX = new System.Windows.Forms.TextBox();
            this.grbNoiCT = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtDiaChiCT = new System.Windows.Forms.TextBox();
            this.lbDiaChiChiTietCT = new System.Windows.Forms.Label();
            this.atxtXa_PhuongCT = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.lbXaPhuongCT = new System.Windows.Forms.Label();
            this.atxtQuan_HuyenCT = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.lbQuanHuyenCT = new System.Windows.Forms.Label();
            this.atxtTinh_TPCT = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.lbTinhTPCT = new System.Windows.Forms.Label();
            this.grbNoiTT = new System.Windows.Forms.GroupBox();
            this.chkCopyNoiDangKy = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtDiaChiTT = new System.Windows.Forms.TextBox();
            this.lbDiaChiChiTietTT = new System.Windows.Forms.Label();
            this.atxtXa_PhuongTT = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.lbXaPhuongTT = new System.Windows.Forms.Label();
            this.atxtQuan_HuyenTT = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.lbQuanHuyenTT = new System.Windows.Forms.Label();
            this.atxtTinh_TPTT = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.lbTinhTPTT = new System.Windows.Forms.Label();
            this.grbThongTinChung = new System.Windows.Forms.GroupBox();
            this.label71 = new System.Windows.Forms.Label();
            this.cboGioiTinh = new System.Windows.Forms.ComboBox();
            this.label72 = new System.Windows.Forms.Label();
            this.AnhChanDung = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.rtbGhiChuHV = new System.Windows.Forms.RichTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMaDK = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.dtpexNgayCap = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.lbNgayCapCMT_HC = new System.Windows.Forms.Label();
            this.txtNam = new System.Windows.Forms.TextBox();
            this.cboQuocTich = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtThang = new System.Windows.Forms.TextBox();
            this.txtNgay = new System.Windows.Forms.TextBox();
            this.txtTen = new System.Windows.Forms.TextBox();
            this.lbNoiCapCMT = new System.Windows.Forms.Label();
            this.txtNoiCap = new System.Windows.Forms.TextBox();
            this.txtSoCM_HC = new System.Windows.Forms.TextBox();
            this.txtHo = new System.Windows.Forms.TextBox();
            this.lbSoCMT_HC = new System.Windows.Forms.Label();
            this.lbNgaySinh = new System.Windows.Forms.Label();
            this.txtProfileCode = new System.Windows.Forms.TextBox();
            this.lbHoDem = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabHS = new System.Windows.Forms.TabControl();
            this.tabGPLXHC = new System.Windows.Forms.TabPage();
            this.dgvsGPLXHCarr = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoGPLXHC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDonViCapGPLXHC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLXHC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoiCapGPLXHC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayCap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayHetHan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayTrungTuyen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tspGPLXHC = new System.Windows.Forms.ToolStrip();
            this.tsbXemSuaGPLXHC = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbXoa = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsLbTongSoBanGhi = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.grbGPLXHCarr = new System.Windows.Forms.GroupBox();
            this.dtpNgayTrungTuyenGPLXHCarr = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label7 = new System.Windows.Forms.Label();
            this.cmd_ThemGPLXHC = new System.Windows.Forms.Button();
            this.cboNoiCapGPLXHCarr = new System.Windows.Forms.ComboBox();
            this.atxtDonViCapGPLXHCarr = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.dtpNgayHetHanGPLXHCarr = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label28 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.dtpNgayCapGPLXHCarr = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label33 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.cboHangGPLXHCarr = new System.Windows.Forms.ComboBox();
            this.txtSoGPLXHCarr = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.tabDanhSach = new System.Windows.Forms.TabPage();
            this.dgvsHoSo = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.PageNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoHoSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenLoaiHs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayNhanHSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DuongDanAnh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tspThongTinGV = new System.Windows.Forms.ToolStrip();
            this.tbnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tbnDeletes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTongSoBanGhi = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlbSoBanGhi_Trang = new System.Windows.Forms.ToolStripLabel();
            this.cmbSoBanGhi_Trang = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFist = new System.Windows.Forms.ToolStripButton();
            this.btnPre = new System.Windows.Forms.ToolStripButton();
            this.txtTrang = new System.Windows.Forms.ToolStripTextBox();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.errNull_HV = new System.Windows.Forms.ErrorProvider(this.components);
            this.errNull_HS = new System.Windows.Forms.ErrorProvider(this.components);
            this.grbTTChungHS = new System.Windows.Forms.GroupBox();
            this.rdbTongCucII = new System.Windows.Forms.RadioButton();
            this.rdbNguoiNuocNgoai = new System.Windows.Forms.RadioButton();
            this.rdbPhaiSH = new System.Windows.Forms.RadioButton();
            this.rdbKhongPhaiSH = new System.Windows.Forms.RadioButton();
            this.dtpNgayNhanHS = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.errNullGPLXHC = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabHSHV.SuspendLayout();
            this.grbThongTinKhoaHoc.SuspendLayout();
            this.grbTTBoSung.SuspendLayout();
            this.grbKySH.SuspendLayout();
            this.grbHS_GT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHS_GT)).BeginInit();
            this.panel1.SuspendLayout();
            this.grbControl.SuspendLayout();
            this.tabHV.SuspendLayout();
            this.grbGPLXHC.SuspendLayout();
            this.grbNoiCT.SuspendLayout();
            this.grbNoiTT.SuspendLayout();
            this.grbThongTinChung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnhChanDung)).BeginInit();
            this.tabHS.SuspendLayout();
            this.tabGPLXHC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsGPLXHCarr)).BeginInit();
            this.tspGPLXHC.SuspendLayout();
            this.grbGPLXHCarr.SuspendLayout();
            this.tabDanhSach.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHoSo)).BeginInit();
            this.tspThongTinGV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errNull_HV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNull_HS)).BeginInit();
            this.grbTTChungHS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errNullGPLXHC)).BeginInit();
            this.SuspendLayout();
            // 
            // tabHSHV
            // 
            this.tabHSHV.Controls.Add(this.grbThongTinKhoaHoc);
            this.tabHSHV.Controls.Add(this.grbTTBoSung);
            this.tabHSHV.Controls.Add(this.grbKySH);
            this.tabHSHV.Controls.Add(this.grbHS_GT);
            this.tabHSHV.Location = new System.Drawing.Point(4, 23);
            this.tabHSHV.Name = "tabHSHV";
            this.tabHSHV.Padding = new System.Windows.Forms.Padding(3);
            this.tabHSHV.Size = new System.Drawing.Size(792, 458);
            this.tabHSHV.TabIndex = 2;
            this.tabHSHV.Text = "Thông tin Giấy tờ";
            this.tabHSHV.UseVisualStyleBackColor = true;
            // 
            // grbThongTinKhoaHoc
            // 
            this.grbThongTinKhoaHoc.Controls.Add(this.dtpNgayKG);
            this.grbThongTinKhoaHoc.Controls.Add(this.label3);
            this.grbThongTinKhoaHoc.Controls.Add(this.label2);
            this.grbThongTinKhoaHoc.Controls.Add(this.txtHangDT);
            this.grbThongTinKhoaHoc.Controls.Add(this.slbkhoaHoc);
            this.grbThongTinKhoaHoc.Controls.Add(this.cboMaKhoaHoc);
            this.grbThongTinKhoaHoc.Controls.Add(this.lbMaKhoaHoc);
            this.grbThongTinKhoaHoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbThongTinKhoaHoc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbThongTinKhoaHoc.Location = new System.Drawing.Point(3, 412);
            this.grbThongTinKhoaHoc.Name = "grbThongTinKhoaHoc";
            this.grbThongTinKhoaHoc.Size = new System.Drawing.Size(786, 43);
            this.grbThongTinKhoaHoc.TabIndex = 1;
            this.grbThongTinKhoaHoc.TabStop = false;
            this.grbThongTinKhoaHoc.Text = "Thông tin khóa học";
            // 
            // dtpNgayKG
            // 
            this.dtpNgayKG.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayKG.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayKG.Location = new System.Drawing.Point(658, 15);
            this.dtpNgayKG.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayKG.Name = "dtpNgayKG";
            this.dtpNgayKG.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayKG.TabIndex = 2;
            this.dtpNgayKG.Value = new System.DateTime(((long)(0)));
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(561, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 14);
            this.label3.TabIndex = 95;
            this.label3.Text = "Ngày khai giảng";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(280, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 14);
            this.label2.TabIndex = 94;
            this.label2.Text = "Hạng đào tạo";
            // 
            // txtHangDT
            // 
            this.txtHangDT.Location = new System.Drawing.Point(381, 16);
            this.txtHangDT.Name = "txtHangDT";
            this.txtHangDT.Size = new System.Drawing.Size(100, 22);
            this.txtHangDT.TabIndex = 1;
            // 
            // slbkhoaHoc
            // 
            this.slbkhoaHoc.AutoSize = true;
            this.slbkhoaHoc.ForeColor = System.Drawing.Color.Red;
            this.slbkhoaHoc.Location = new System.Drawing.Point(82, 21);
            this.slbkhoaHoc.Name = "slbkhoaHoc";
            this.slbkhoaHoc.Size = new System.Drawing.Size(14, 14);
            this.slbkhoaHoc.TabIndex = 92;
            this.slbkhoaHoc.Text = "*";
            this.slbkhoaHoc.Visible = false;
            // 
            // cboMaKhoaHoc
            // 
            this.cboMaKhoaHoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaKhoaHoc.FormattingEnabled = true;
            this.cboMaKhoaHoc.Location = new System.Drawing.Point(100, 16);
            this.cboMaKhoaHoc.MaxLength = 50;
            this.cboMaKhoaHoc.Name = "cboMaKhoaHoc";
            this.cboMaKhoaHoc.Size = new System.Drawing.Size(171, 22);
            this.cboMaKhoaHoc.TabIndex = 0;
            this.cboMaKhoaHoc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboMaKhoaHoc_KeyUp);
            this.cboMaKhoaHoc.DropDownClosed += new System.EventHandler(this.cboMaKhoaHoc_DropDownClosed);
            // 
            // lbMaKhoaHoc
            // 
            this.lbMaKhoaHoc.AutoSize = true;
            this.lbMaKhoaHoc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMaKhoaHoc.Location = new System.Drawing.Point(15, 19);
            this.lbMaKhoaHoc.Name = "lbMaKhoaHoc";
            this.lbMaKhoaHoc.Size = new System.Drawing.Size(58, 14);
            this.lbMaKhoaHoc.TabIndex = 86;
            this.lbMaKhoaHoc.Text = "Khóa học";
            // 
            // grbTTBoSung
            // 
            this.grbTTBoSung.Controls.Add(this.lbNgayHenTra);
            this.grbTTBoSung.Controls.Add(this.txtMucDich);
            this.grbTTBoSung.Controls.Add(this.atxtNoiDaHocLX);
            this.grbTTBoSung.Controls.Add(this.dtpNgayTraGPLXDukien);
            this.grbTTBoSung.Controls.Add(this.txtLyDo);
            this.grbTTBoSung.Controls.Add(this.lbNgayTraGPLXDuKien);
            this.grbTTBoSung.Controls.Add(this.label66);
            this.grbTTBoSung.Controls.Add(this.lbMucDich);
            this.grbTTBoSung.Controls.Add(this.label56);
            this.grbTTBoSung.Controls.Add(this.txtNamDaHocLX);
            this.grbTTBoSung.Controls.Add(this.lbNoiDaHocLX);
            this.grbTTBoSung.Controls.Add(this.lbNamDaHocLX);
            this.grbTTBoSung.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbTTBoSung.Location = new System.Drawing.Point(3, 308);
            this.grbTTBoSung.Name = "grbTTBoSung";
            this.grbTTBoSung.Size = new System.Drawing.Size(786, 104);
            this.grbTTBoSung.TabIndex = 2;
            this.grbTTBoSung.TabStop = false;
            this.grbTTBoSung.Text = "Thông tin bổ sung (cấp đổi, cấp lại)";
            // 
            // lbNgayHenTra
            // 
            this.lbNgayHenTra.AutoSize = true;
            this.lbNgayHenTra.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNgayHenTra.Location = new System.Drawing.Point(504, 81);
            this.lbNgayHenTra.Name = "lbNgayHenTra";
            this.lbNgayHenTra.Size = new System.Drawing.Size(140, 14);
            this.lbNgayHenTra.TabIndex = 99;
            this.lbNgayHenTra.Text = "(Ngày trả GPLX dự kiến)";
            // 
            // txtMucDich
            // 
            this.txtMucDich.Location = new System.Drawing.Point(381, 48);
            this.txtMucDich.MaxLength = 50;
            this.txtMucDich.Name = "txtMucDich";
            this.txtMucDich.Size = new System.Drawing.Size(378, 22);
            this.txtMucDich.TabIndex = 3;
            // 
            // atxtNoiDaHocLX
            // 
            this.atxtNoiDaHocLX.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.Value;
            this.atxtNoiDaHocLX.DataSource = null;
            this.atxtNoiDaHocLX.DisplayMember = null;
            this.atxtNoiDaHocLX.Location = new System.Drawing.Point(381, 20);
            this.atxtNoiDaHocLX.MaxAutocopleteItem = 3;
            this.atxtNoiDaHocLX.MaxLength = 50;
            this.atxtNoiDaHocLX.Name = "atxtNoiDaHocLX";
            this.atxtNoiDaHocLX.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxtNoiDaHocLX.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtNoiDaHocLX.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtNoiDaHocLX.PopupWidth = 378;
            this.atxtNoiDaHocLX.Size = new System.Drawing.Size(378, 22);
            this.atxtNoiDaHocLX.TabIndex = 1;
            this.atxtNoiDaHocLX.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.DisplayMember;
            this.atxtNoiDaHocLX.Value = null;
            this.atxtNoiDaHocLX.ValueMember = null;
            // 
            // dtpNgayTraGPLXDukien
            // 
            this.dtpNgayTraGPLXDukien.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayTraGPLXDukien.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayTraGPLXDukien.Location = new System.Drawing.Point(381, 75);
            this.dtpNgayTraGPLXDukien.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayTraGPLXDukien.Name = "dtpNgayTraGPLXDukien";
            this.dtpNgayTraGPLXDukien.Size = new System.Drawing.Size(104, 23);
            this.dtpNgayTraGPLXDukien.TabIndex = 4;
            this.dtpNgayTraGPLXDukien.Value = new System.DateTime(((long)(0)));
            // 
            // txtLyDo
            // 
            this.txtLyDo.Location = new System.Drawing.Point(101, 48);
            this.txtLyDo.MaxLength = 50;
            this.txtLyDo.Name = "txtLyDo";
            this.txtLyDo.Size = new System.Drawing.Size(170, 22);
            this.txtLyDo.TabIndex = 2;
            // 
            // lbNgayTraGPLXDuKien
            // 
            this.lbNgayTraGPLXDuKien.AutoSize = true;
            this.lbNgayTraGPLXDuKien.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNgayTraGPLXDuKien.Location = new System.Drawing.Point(277, 81);
            this.lbNgayTraGPLXDuKien.Name = "lbNgayTraGPLXDuKien";
            this.lbNgayTraGPLXDuKien.Size = new System.Drawing.Size(85, 14);
            this.lbNgayTraGPLXDuKien.TabIndex = 98;
            this.lbNgayTraGPLXDuKien.Text = "Ngày trả GPLX";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.Color.Red;
            this.label66.Location = new System.Drawing.Point(85, 24);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(14, 14);
            this.label66.TabIndex = 92;
            this.label66.Text = "*";
            this.label66.Visible = false;
            // 
            // lbMucDich
            // 
            this.lbMucDich.AutoSize = true;
            this.lbMucDich.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMucDich.Location = new System.Drawing.Point(277, 52);
            this.lbMucDich.Name = "lbMucDich";
            this.lbMucDich.Size = new System.Drawing.Size(55, 14);
            this.lbMucDich.TabIndex = 79;
            this.lbMucDich.Text = "Mục đích";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(15, 50);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(37, 14);
            this.label56.TabIndex = 73;
            this.label56.Text = "Lý do";
            // 
            // txtNamDaHocLX
            // 
            this.txtNamDaHocLX.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNamDaHocLX.Location = new System.Drawing.Point(101, 20);
            this.txtNamDaHocLX.MaxLength = 4;
            this.txtNamDaHocLX.Name = "txtNamDaHocLX";
            this.txtNamDaHocLX.Size = new System.Drawing.Size(169, 22);
            this.txtNamDaHocLX.TabIndex = 0;
            this.txtNamDaHocLX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNamDaHocLX_KeyPress);
            // 
            // lbNoiDaHocLX
            // 
            this.lbNoiDaHocLX.AutoSize = true;
            this.lbNoiDaHocLX.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNoiDaHocLX.Location = new System.Drawing.Point(277, 20);
            this.lbNoiDaHocLX.Name = "lbNoiDaHocLX";
            this.lbNoiDaHocLX.Size = new System.Drawing.Size(82, 14);
            this.lbNoiDaHocLX.TabIndex = 69;
            this.lbNoiDaHocLX.Text = "Nơi đã học LX";
            // 
            // lbNamDaHocLX
            // 
            this.lbNamDaHocLX.AutoSize = true;
            this.lbNamDaHocLX.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNamDaHocLX.Location = new System.Drawing.Point(15, 22);
            this.lbNamDaHocLX.Name = "lbNamDaHocLX";
            this.lbNamDaHocLX.Size = new System.Drawing.Size(72, 14);
            this.lbNamDaHocLX.TabIndex = 68;
            this.lbNamDaHocLX.Text = "Năm học LX";
            // 
            // grbKySH
            // 
            this.grbKySH.Controls.Add(this.chkSHLyThuyet);
            this.grbKySH.Controls.Add(this.chkSHThucHanh);
            this.grbKySH.Controls.Add(this.label5);
            this.grbKySH.Controls.Add(this.dtpNgaySH);
            this.grbKySH.Controls.Add(this.label4);
            this.grbKySH.Controls.Add(this.txtTrungTamSH);
            this.grbKySH.Controls.Add(this.lbMaKySH);
            this.grbKySH.Controls.Add(this.label67);
            this.grbKySH.Controls.Add(this.cboMaKySH);
            this.grbKySH.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbKySH.Location = new System.Drawing.Point(3, 242);
            this.grbKySH.Name = "grbKySH";
            this.grbKySH.Size = new System.Drawing.Size(786, 66);
            this.grbKySH.TabIndex = 3;
            this.grbKySH.TabStop = false;
            this.grbKySH.Text = "Thông tin kỳ sát hạch";
            // 
            // chkSHLyThuyet
            // 
            this.chkSHLyThuyet.AutoSize = true;
            this.chkSHLyThuyet.Location = new System.Drawing.Point(102, 17);
            this.chkSHLyThuyet.Name = "chkSHLyThuyet";
            this.chkSHLyThuyet.Size = new System.Drawing.Size(127, 18);
            this.chkSHLyThuyet.TabIndex = 99;
            this.chkSHLyThuyet.Text = "Sát hạch lý thuyết";
            this.chkSHLyThuyet.UseVisualStyleBackColor = true;
            // 
            // chkSHThucHanh
            // 
            this.chkSHThucHanh.AutoSize = true;
            this.chkSHThucHanh.Location = new System.Drawing.Point(384, 17);
            this.chkSHThucHanh.Name = "chkSHThucHanh";
            this.chkSHThucHanh.Size = new System.Drawing.Size(135, 18);
            this.chkSHThucHanh.TabIndex = 98;
            this.chkSHThucHanh.Text = "Sát hạch thực hành";
            this.chkSHThucHanh.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(561, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 14);
            this.label5.TabIndex = 97;
            this.label5.Text = "Ngày SH";
            // 
            // dtpNgaySH
            // 
            this.dtpNgaySH.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySH.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySH.Location = new System.Drawing.Point(658, 38);
            this.dtpNgaySH.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgaySH.Name = "dtpNgaySH";
            this.dtpNgaySH.Size = new System.Drawing.Size(101, 23);
            this.dtpNgaySH.TabIndex = 2;
            this.dtpNgaySH.Value = new System.DateTime(((long)(0)));
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(277, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 14);
            this.label4.TabIndex = 95;
            this.label4.Text = "Trung tâm SH";
            // 
            // txtTrungTamSH
            // 
            this.txtTrungTamSH.Location = new System.Drawing.Point(381, 39);
            this.txtTrungTamSH.Name = "txtTrungTamSH";
            this.txtTrungTamSH.ReadOnly = true;
            this.txtTrungTamSH.Size = new System.Drawing.Size(174, 22);
            this.txtTrungTamSH.TabIndex = 1;
            // 
            // lbMaKySH
            // 
            this.lbMaKySH.AutoSize = true;
            this.lbMaKySH.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMaKySH.Location = new System.Drawing.Point(15, 42);
            this.lbMaKySH.Name = "lbMaKySH";
            this.lbMaKySH.Size = new System.Drawing.Size(39, 14);
            this.lbMaKySH.TabIndex = 82;
            this.lbMaKySH.Text = "Kỳ SH";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.Color.Red;
            this.label67.Location = new System.Drawing.Point(83, 44);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(14, 14);
            this.label67.TabIndex = 93;
            this.label67.Text = "*";
            this.label67.Visible = false;
            // 
            // cboMaKySH
            // 
            this.cboMaKySH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaKySH.FormattingEnabled = true;
            this.cboMaKySH.Location = new System.Drawing.Point(100, 39);
            this.cboMaKySH.MaxLength = 10;
            this.cboMaKySH.Name = "cboMaKySH";
            this.cboMaKySH.Size = new System.Drawing.Size(171, 22);
            this.cboMaKySH.TabIndex = 0;
            this.cboMaKySH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboMaKySH_KeyUp);
            this.cboMaKySH.DropDownClosed += new System.EventHandler(this.cboMaKySH_DropDownClosed);
            // 
            // grbHS_GT
            // 
            this.grbHS_GT.Controls.Add(this.dgvsHS_GT);
            this.grbHS_GT.Controls.Add(this.lbSoHoSo);
            this.grbHS_GT.Controls.Add(this.panel1);
            this.grbHS_GT.Controls.Add(this.txtSoHS);
            this.grbHS_GT.Controls.Add(this.lbMaDK);
            this.grbHS_GT.Controls.Add(this.txtMaDKHS);
            this.grbHS_GT.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbHS_GT.Location = new System.Drawing.Point(3, 3);
            this.grbHS_GT.Name = "grbHS_GT";
            this.grbHS_GT.Size = new System.Drawing.Size(786, 239);
            this.grbHS_GT.TabIndex = 0;
            this.grbHS_GT.TabStop = false;
            this.grbHS_GT.Text = "Loại hồ sơ - Giấy tờ";
            // 
            // dgvsHS_GT
            // 
            this.dgvsHS_GT.AllowUserToAddRows = false;
            this.dgvsHS_GT.AllowUserToDeleteRows = false;
            cellStyle121.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsHS_GT.AlternatingRowsDefaultCellStyle = cellStyle121;
            this.dgvsHS_GT.AutoFormatColumn = false;
            this.dgvsHS_GT.AutoGenerateCheckBoxColumn = true;
            cellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle34.BackColor = System.Drawing.SystemColors.Control;
            cellStyle34.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsHS_GT.ColumnHeadersDefaultCellStyle = cellStyle34;
            this.dgvsHS_GT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsHS_GT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.MaGT,
            this.TenGT,
            this.Column1});
            this.dgvsHS_GT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsHS_GT.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsHS_GT.Location = new System.Drawing.Point(3, 60);
            this.dgvsHS_GT.Name = "dgvsHS_GT";
            this.dgvsHS_GT.RowHeadersVisible = false;
            this.dgvsHS_GT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsHS_GT.Size = new System.Drawing.Size(780, 176);
            this.dgvsHS_GT.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PageNumber";
            this.dataGridViewTextBoxColumn1.HeaderText = "STT";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 45;
            // 
            // MaGT
            // 
            this.MaGT.DataPropertyName = "MaGT";
            this.MaGT.HeaderText = "Mã loại GT";
            this.MaGT.Name = "MaGT";
            this.MaGT.Visible = false;
            // 
            // TenGT
            // 
            this.TenGT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TenGT.DataPropertyName = "TenGT";
            this.TenGT.HeaderText = "Tên GT";
            this.TenGT.Name = "TenGT";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            // 
            // lbSoHoSo
            // 
            this.lbSoHoSo.AutoSize = true;
            this.lbSoHoSo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoHoSo.Location = new System.Drawing.Point(13, 148);
            this.lbSoHoSo.Name = "lbSoHoSo";
            this.lbSoHoSo.Size = new System.Drawing.Size(55, 14);
            this.lbSoHoSo.TabIndex = 29;
            this.lbSoHoSo.Text = "Số hồ sơ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rtbGhiChuHS);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.chkGKSK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 42);
            this.panel1.TabIndex = 0;
            // 
            // rtbGhiChuHS
            // 
            this.rtbGhiChuHS.Location = new System.Drawing.Point(377, 3);
            this.rtbGhiChuHS.MaxLength = 255;
            this.rtbGhiChuHS.Name = "rtbGhiChuHS";
            this.rtbGhiChuHS.Size = new System.Drawing.Size(378, 27);
            this.rtbGhiChuHS.TabIndex = 6;
            this.rtbGhiChuHS.Text = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(275, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(48, 14);
            this.label19.TabIndex = 89;
            this.label19.Text = "Ghi chú";
            // 
            // chkGKSK
            // 
            this.chkGKSK.AutoSize = true;
            this.chkGKSK.Location = new System.Drawing.Point(97, 5);
            this.chkGKSK.Name = "chkGKSK";
            this.chkGKSK.Size = new System.Drawing.Size(137, 18);
            this.chkGKSK.TabIndex = 5;
            this.chkGKSK.Text = "Giấy khám SK hợp lệ";
            this.chkGKSK.UseVisualStyleBackColor = true;
            // 
            // txtSoHS
            // 
            this.txtSoHS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoHS.Location = new System.Drawing.Point(101, 141);
            this.txtSoHS.MaxLength = 5;
            this.txtSoHS.Name = "txtSoHS";
            this.txtSoHS.Size = new System.Drawing.Size(169, 22);
            this.txtSoHS.TabIndex = 0;
            // 
            // lbMaDK
            // 
            this.lbMaDK.AutoSize = true;
            this.lbMaDK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMaDK.Location = new System.Drawing.Point(7, 143);
            this.lbMaDK.Name = "lbMaDK";
            this.lbMaDK.Size = new System.Drawing.Size(69, 14);
            this.lbMaDK.TabIndex = 81;
            this.lbMaDK.Text = "Mã đăng ký";
            // 
            // txtMaDKHS
            // 
            this.txtMaDKHS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaDKHS.Location = new System.Drawing.Point(95, 140);
            this.txtMaDKHS.MaxLength = 25;
            this.txtMaDKHS.Name = "txtMaDKHS";
            this.txtMaDKHS.Size = new System.Drawing.Size(169, 22);
            this.txtMaDKHS.TabIndex = 2;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = System.Drawing.Color.Red;
            this.label54.Location = new System.Drawing.Point(89, 67);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(14, 14);
            this.label54.TabIndex = 93;
            this.label54.Text = "*";
            // 
            // cboHangGPLX
            // 
            this.cboHangGPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHangGPLX.FormattingEnabled = true;
            this.cboHangGPLX.Location = new System.Drawing.Point(112, 61);
            this.cboHangGPLX.MaxLength = 50;
            this.cboHangGPLX.Name = "cboHangGPLX";
            this.cboHangGPLX.Size = new System.Drawing.Size(166, 22);
            this.cboHangGPLX.TabIndex = 3;
            this.cboHangGPLX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboHangGPLX_KeyUp);
            this.cboHangGPLX.DropDownClosed += new System.EventHandler(this.cboHangGPLX_DropDownClosed);
            // 
            // cboLoaiHS
            // 
            this.cboLoaiHS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaiHS.FormattingEnabled = true;
            this.cboLoaiHS.Location = new System.Drawing.Point(112, 37);
            this.cboLoaiHS.MaxLength = 150;
            this.cboLoaiHS.Name = "cboLoaiHS";
            this.cboLoaiHS.Size = new System.Drawing.Size(665, 22);
            this.cboLoaiHS.TabIndex = 1;
            this.cboLoaiHS.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboLoaiHS_DrawItem);
            this.cboLoaiHS.SelectedIndexChanged += new System.EventHandler(this.cboLoaiHS_SelectedIndexChanged);
            this.cboLoaiHS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboLoaiHS_KeyUp);
            this.cboLoaiHS.DropDownClosed += new System.EventHandler(this.cboLoaiHS_DropDownClosed);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Red;
            this.label44.Location = new System.Drawing.Point(370, 65);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(14, 14);
            this.label44.TabIndex = 91;
            this.label44.Text = "*";
            // 
            // lbNgayNhanHS
            // 
            this.lbNgayNhanHS.AutoSize = true;
            this.lbNgayNhanHS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNgayNhanHS.Location = new System.Drawing.Point(285, 65);
            this.lbNgayNhanHS.Name = "lbNgayNhanHS";
            this.lbNgayNhanHS.Size = new System.Drawing.Size(84, 14);
            this.lbNgayNhanHS.TabIndex = 83;
            this.lbNgayNhanHS.Text = "Ngày nhận HS";
            // 
            // lbHangGPLX
            // 
            this.lbHangGPLX.AutoSize = true;
            this.lbHangGPLX.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHangGPLX.Location = new System.Drawing.Point(22, 65);
            this.lbHangGPLX.Name = "lbHangGPLX";
            this.lbHangGPLX.Size = new System.Drawing.Size(67, 14);
            this.lbHangGPLX.TabIndex = 86;
            this.lbHangGPLX.Text = "Hạng GPLX";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Red;
            this.label30.Location = new System.Drawing.Point(90, 42);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(14, 14);
            this.label30.TabIndex = 85;
            this.label30.Text = "*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(22, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 14);
            this.label8.TabIndex = 3;
            this.label8.Text = "Loại hồ sơ ";
            // 
            // grbControl
            // 
            this.grbControl.Controls.Add(this.cmd_InToKhai);
            this.grbControl.Controls.Add(this.cmd_TatCapNhat);
            this.grbControl.Controls.Add(this.cmd_CapNhatAnh);
            this.grbControl.Controls.Add(this.cmd_YCNhanAnh);
            this.grbControl.Controls.Add(this.cmdInGiayHen);
            this.grbControl.Controls.Add(this.cmdNhapMoiHS);
            this.grbControl.Controls.Add(this.cmdLuuHS);
            this.grbControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbControl.Location = new System.Drawing.Point(0, 572);
            this.grbControl.Name = "grbControl";
            this.grbControl.Size = new System.Drawing.Size(800, 41);
            this.grbControl.TabIndex = 4;
            this.grbControl.TabStop = false;
            // 
            // cmd_InToKhai
            // 
            this.cmd_InToKhai.Location = new System.Drawing.Point(722, 7);
            this.cmd_InToKhai.Name = "cmd_InToKhai";
            this.cmd_InToKhai.Size = new System.Drawing.Size(70, 30);
            this.cmd_InToKhai.TabIndex = 14;
            this.cmd_InToKhai.Text = "In Tờ khai";
            this.cmd_InToKhai.UseVisualStyleBackColor = true;
            this.cmd_InToKhai.Click += new System.EventHandler(this.cmd_InToKhai_Click);
            // 
            // cmd_TatCapNhat
            // 
            this.cmd_TatCapNhat.Location = new System.Drawing.Point(610, 7);
            this.cmd_TatCapNhat.Name = "cmd_TatCapNhat";
            this.cmd_TatCapNhat.Size = new System.Drawing.Size(113, 30);
            this.cmd_TatCapNhat.TabIndex = 13;
            this.cmd_TatCapNhat.Text = "&Import ảnh";
            this.cmd_TatCapNhat.UseVisualStyleBackColor = true;
            this.cmd_TatCapNhat.Click += new System.EventHandler(this.cmd_TatCapNhat_Click);
            // 
            // cmd_CapNhatAnh
            // 
            this.cmd_CapNhatAnh.Location = new System.Drawing.Point(461, 7);
            this.cmd_CapNhatAnh.Name = "cmd_CapNhatAnh";
            this.cmd_CapNhatAnh.Size = new System.Drawing.Size(150, 30);
            this.cmd_CapNhatAnh.TabIndex = 12;
            this.cmd_CapNhatAnh.Text = "&Thu nhận ảnh gián tiếp";
            this.cmd_CapNhatAnh.UseVisualStyleBackColor = true;
            this.cmd_CapNhatAnh.Click += new System.EventHandler(this.cmd_CapNhatAnh_Click);
            // 
            // cmd_YCNhanAnh
            // 
            this.cmd_YCNhanAnh.Location = new System.Drawing.Point(296, 7);
            this.cmd_YCNhanAnh.Name = "cmd_YCNhanAnh";
            this.cmd_YCNhanAnh.Size = new System.Drawing.Size(166, 30);
            this.cmd_YCNhanAnh.TabIndex = 11;
            this.cmd_YCNhanAnh.Text = "&Thu nhận ảnh trực tiếp";
            this.cmd_YCNhanAnh.UseVisualStyleBackColor = true;
            this.cmd_YCNhanAnh.Click += new System.EventHandler(this.cmd_YCNhanAnh_Click);
            // 
            // cmdInGiayHen
            // 
            this.cmdInGiayHen.Image = ((System.Drawing.Image)(resources.GetObject("cmdInGiayHen.Image")));
            this.cmdInGiayHen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdInGiayHen.Location = new System.Drawing.Point(156, 7);
            this.cmdInGiayHen.Name = "cmdInGiayHen";
            this.cmdInGiayHen.Size = new System.Drawing.Size(139, 30);
            this.cmdInGiayHen.TabIndex = 10;
            this.cmdInGiayHen.Text = "&In Giấy Hẹn";
            this.cmdInGiayHen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdInGiayHen.UseVisualStyleBackColor = true;
            this.cmdInGiayHen.Click += new System.EventHandler(this.cmdInGiayHen_Click);
            // 
            // cmdNhapMoiHS
            // 
            this.cmdNhapMoiHS.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.add1;
            this.cmdNhapMoiHS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNhapMoiHS.Location = new System.Drawing.Point(76, 7);
            this.cmdNhapMoiHS.Name = "cmdNhapMoiHS";
            this.cmdNhapMoiHS.Size = new System.Drawing.Size(80, 30);
            this.cmdNhapMoiHS.TabIndex = 9;
            this.cmdNhapMoiHS.Text = " &Nhập mới";
            this.cmdNhapMoiHS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdNhapMoiHS.UseVisualStyleBackColor = true;
            this.cmdNhapMoiHS.Click += new System.EventHandler(this.cmdNhapMoiHS_Click);
            // 
            // cmdLuuHS
            // 
            this.cmdLuuHS.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.disk_blue;
            this.cmdLuuHS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdLuuHS.Location = new System.Drawing.Point(21, 7);
            this.cmdLuuHS.Name = "cmdLuuHS";
            this.cmdLuuHS.Size = new System.Drawing.Size(56, 30);
            this.cmdLuuHS.TabIndex = 8;
            this.cmdLuuHS.Text = "  &Lưu";
            this.cmdLuuHS.UseVisualStyleBackColor = true;
            this.cmdLuuHS.Click += new System.EventHandler(this.cmdLuuHS_Click);
            // 
            // tabHV
            // 
            this.tabHV.Controls.Add(this.grbGPLXHC);
            this.tabHV.Controls.Add(this.grbNoiCT);
            this.tabHV.Controls.Add(this.grbNoiTT);
            this.tabHV.Controls.Add(this.grbThongTinChung);
            this.tabHV.Location = new System.Drawing.Point(4, 23);
            this.tabHV.Name = "tabHV";
            this.tabHV.Padding = new System.Windows.Forms.Padding(3);
            this.tabHV.Size = new System.Drawing.Size(792, 458);
            this.tabHV.TabIndex = 1;
            this.tabHV.Text = "Thông tin học viên lái xe";
            this.tabHV.UseVisualStyleBackColor = true;
            // 
            // grbGPLXHC
            // 
            this.grbGPLXHC.Controls.Add(this.label65);
            this.grbGPLXHC.Controls.Add(this.label64);
            this.grbGPLXHC.Controls.Add(this.label59);
            this.grbGPLXHC.Controls.Add(this.lbSoKmLX);
            this.grbGPLXHC.Controls.Add(this.txtSoKmLX);
            this.grbGPLXHC.Controls.Add(this.lbSoNamLX);
            this.grbGPLXHC.Controls.Add(this.txtSoNamLX);
            this.grbGPLXHC.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbGPLXHC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbGPLXHC.Location = new System.Drawing.Point(3, 317);
            this.grbGPLXHC.Name = "grbGPLXHC";
            this.grbGPLXHC.Size = new System.Drawing.Size(786, 73);
            this.grbGPLXHC.TabIndex = 5;
            this.grbGPLXHC.TabStop = false;
            this.grbGPLXHC.Text = "Thông tin lái xe";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ForeColor = System.Drawing.Color.Red;
            this.label65.Location = new System.Drawing.Point(388, 29);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(14, 14);
            this.label65.TabIndex = 91;
            this.label65.Tag = "STAR";
            this.label65.Text = "*";
            this.label65.Visible = false;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ForeColor = System.Drawing.Color.Red;
            this.label64.Location = new System.Drawing.Point(90, 29);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(14, 14);
            this.label64.TabIndex = 90;
            this.label64.Tag = "STAR";
            this.label64.Text = "*";
            this.label64.Visible = false;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.Red;
            this.label59.Location = new System.Drawing.Point(90, 22);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(0, 14);
            this.label59.TabIndex = 85;
            this.label59.Tag = "STAR";
            this.label59.Visible = false;
            // 
            // lbSoKmLX
            // 
            this.lbSoKmLX.AutoSize = true;
            this.lbSoKmLX.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoKmLX.Location = new System.Drawing.Point(296, 25);
            this.lbSoKmLX.Name = "lbSoKmLX";
            this.lbSoKmLX.Size = new System.Drawing.Size(58, 14);
            this.lbSoKmLX.TabIndex = 84;
            this.lbSoKmLX.Text = "Số km LX";
            // 
            // txtSoKmLX
            // 
            this.txtSoKmLX.Location = new System.Drawing.Point(405, 25);
            this.txtSoKmLX.MaxLength = 6;
            this.txtSoKmLX.Name = "txtSoKmLX";
            this.txtSoKmLX.Size = new System.Drawing.Size(100, 22);
            this.txtSoKmLX.TabIndex = 7;
            // 
            // lbSoNamLX
            // 
            this.lbSoNamLX.AutoSize = true;
            this.lbSoNamLX.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoNamLX.Location = new System.Drawing.Point(13, 25);
            this.lbSoNamLX.Name = "lbSoNamLX";
            this.lbSoNamLX.Size = new System.Drawing.Size(65, 14);
            this.lbSoNamLX.TabIndex = 82;
            this.lbSoNamLX.Text = "Số năm LX";
            // 
            // txtSoNamLX
            // 
            this.txtSoNamLX.Location = new System.Drawing.Point(109, 25);
            this.txtSoNamLX.MaxLength = 2;
            this.txtSoNamLX.Name = "txtSoNamLX";
            this.txtSoNamLX.Size = new System.Drawing.Size(100, 22);
            this.txtSoNamLX.TabIndex = 6;
            // 
            // grbNoiCT
            // 
            this.grbNoiCT.Controls.Add(this.label27);
            this.grbNoiCT.Controls.Add(this.label24);
            this.grbNoiCT.Controls.Add(this.label29);
            this.grbNoiCT.Controls.Add(this.txtDiaChiCT);
            this.grbNoiCT.Controls.Add(this.lbDiaChiChiTietCT);
            this.grbNoiCT.Controls.Add(this.atxtXa_PhuongCT);
            this.grbNoiCT.Controls.Add(this.lbXaPhuongCT);
            this.grbNoiCT.Controls.Add(this.atxtQuan_HuyenCT);
            this.grbNoiCT.Controls.Add(this.lbQuanHuyenCT);
            this.grbNoiCT.Controls.Add(this.atxtTinh_TPCT);
            this.grbNoiCT.Controls.Add(this.lbTinhTPCT);
            this.grbNoiCT.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbNoiCT.Location = new System.Drawing.Point(3, 248);
            this.grbNoiCT.Name = "grbNoiCT";
            this.grbNoiCT.Size = new System.Drawing.Size(786, 69);
            this.grbNoiCT.TabIndex = 2;
            this.grbNoiCT.TabStop = false;
            this.grbNoiCT.Text = "Nơi cư trú";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(87, 17);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(14, 14);
            this.label27.TabIndex = 97;
            this.label27.Text = "*";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(389, 43);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(14, 14);
            this.label24.TabIndex = 96;
            this.label24.Text = "*";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(389, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(14, 14);
            this.label29.TabIndex = 95;
            this.label29.Text = "*";
            // 
            // txtDiaChiCT
            // 
            this.txtDiaChiCT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiaChiCT.Location = new System.Drawing.Point(405, 40);
            this.txtDiaChiCT.MaxLength = 34;
            this.txtDiaChiCT.Name = "txtDiaChiCT";
            this.txtDiaChiCT.Size = new System.Drawing.Size(373, 22);
            this.txtDiaChiCT.TabIndex = 3;
            // 
            // lbDiaChiChiTietCT
            // 
            this.lbDiaChiChiTietCT.AutoSize = true;
            this.lbDiaChiChiTietCT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDiaChiChiTietCT.Location = new System.Drawing.Point(296, 40);
            this.lbDiaChiChiTietCT.Name = "lbDiaChiChiTietCT";
            this.lbDiaChiChiTietCT.Size = new System.Drawing.Size(84, 14);
            this.lbDiaChiChiTietCT.TabIndex = 89;
            this.lbDiaChiChiTietCT.Text = "Địa chỉ chi tiết";
            // 
            // atxtXa_PhuongCT
            // 
            this.atxtXa_PhuongCT.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.Value;
            this.atxtXa_PhuongCT.DataSource = null;
            this.atxtXa_PhuongCT.DisplayMember = null;
            this.atxtXa_PhuongCT.Location = new System.Drawing.Point(107, 40);
            this.atxtXa_PhuongCT.MaxAutocopleteItem = 3;
            this.atxtXa_PhuongCT.MaxLength = 50;
            this.atxtXa_PhuongCT.Name = "atxtXa_PhuongCT";
            this.atxtXa_PhuongCT.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxtXa_PhuongCT.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtXa_PhuongCT.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtXa_PhuongCT.PopupWidth = 157;
            this.atxtXa_PhuongCT.Size = new System.Drawing.Size(157, 22);
            this.atxtXa_PhuongCT.TabIndex = 2;
            this.atxtXa_PhuongCT.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.DisplayMember;
            this.atxtXa_PhuongCT.Value = null;
            this.atxtXa_PhuongCT.ValueMember = null;
            // 
            // lbXaPhuongCT
            // 
            this.lbXaPhuongCT.AutoSize = true;
            this.lbXaPhuongCT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbXaPhuongCT.Location = new System.Drawing.Point(10, 40);
            this.lbXaPhuongCT.Name = "lbXaPhuongCT";
            this.lbXaPhuongCT.Size = new System.Drawing.Size(97, 14);
            this.lbXaPhuongCT.TabIndex = 86;
            this.lbXaPhuongCT.Text = "Xã/ Phường/ TT";
            // 
            // atxtQuan_HuyenCT
            // 
            this.atxtQuan_HuyenCT.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.Value;
            this.atxtQuan_HuyenCT.DataSource = null;
            this.atxtQuan_HuyenCT.DisplayMember = null;
            this.atxtQuan_HuyenCT.Location = new System.Drawing.Point(405, 13);
            this.atxtQuan_HuyenCT.MaxAutocopleteItem = 3;
            this.atxtQuan_HuyenCT.MaxLength = 50;
            this.atxtQuan_HuyenCT.Name = "atxtQuan_HuyenCT";
            this.atxtQuan_HuyenCT.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxtQuan_HuyenCT.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtQuan_HuyenCT.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtQuan_HuyenCT.PopupWidth = 382;
            this.atxtQuan_HuyenCT.Size = new System.Drawing.Size(373, 22);
            this.atxtQuan_HuyenCT.TabIndex = 1;
            this.atxtQuan_HuyenCT.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.DisplayMember;
            this.atxtQuan_HuyenCT.Value = null;
            this.atxtQuan_HuyenCT.ValueMember = null;
            this.atxtQuan_HuyenCT.Leave += new System.EventHandler(this.atxtQuan_HuyenCT_Leave);
            // 
            // lbQuanHuyenCT
            // 
            this.lbQuanHuyenCT.AutoSize = true;
            this.lbQuanHuyenCT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbQuanHuyenCT.Location = new System.Drawing.Point(296, 17);
            this.lbQuanHuyenCT.Name = "lbQuanHuyenCT";
            this.lbQuanHuyenCT.Size = new System.Drawing.Size(80, 14);
            this.lbQuanHuyenCT.TabIndex = 84;
            this.lbQuanHuyenCT.Text = "Quận/ Huyện";
            // 
            // atxtTinh_TPCT
            // 
            this.atxtTinh_TPCT.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.Value;
            this.atxtTinh_TPCT.DataSource = null;
            this.atxtTinh_TPCT.DisplayMember = null;
            this.atxtTinh_TPCT.Location = new System.Drawing.Point(107, 13);
            this.atxtTinh_TPCT.MaxAutocopleteItem = 3;
            this.atxtTinh_TPCT.MaxLength = 50;
            this.atxtTinh_TPCT.Name = "atxtTinh_TPCT";
            this.atxtTinh_TPCT.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxtTinh_TPCT.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtTinh_TPCT.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtTinh_TPCT.PopupWidth = 157;
            this.atxtTinh_TPCT.Size = new System.Drawing.Size(157, 22);
            this.atxtTinh_TPCT.TabIndex = 0;
            this.atxtTinh_TPCT.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.DisplayMember;
            this.atxtTinh_TPCT.Value = null;
            this.atxtTinh_TPCT.ValueMember = null;
            this.atxtTinh_TPCT.Leave += new System.EventHandler(this.atxtTinh_TPCT_Leave);
            // 
            // lbTinhTPCT
            // 
            this.lbTinhTPCT.AutoSize = true;
            this.lbTinhTPCT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTinhTPCT.Location = new System.Drawing.Point(10, 17);
            this.lbTinhTPCT.Name = "lbTinhTPCT";
            this.lbTinhTPCT.Size = new System.Drawing.Size(55, 14);
            this.lbTinhTPCT.TabIndex = 82;
            this.lbTinhTPCT.Text = "Tỉnh/ TP";
            // 
            // grbNoiTT
            // 
            this.grbNoiTT.Controls.Add(this.chkCopyNoiDangKy);
            this.grbNoiTT.Controls.Add(this.label26);
            this.grbNoiTT.Controls.Add(this.label25);
            this.grbNoiTT.Controls.Add(this.label23);
            this.grbNoiTT.Controls.Add(this.txtDiaChiTT);
            this.grbNoiTT.Controls.Add(this.lbDiaChiChiTietTT);
            this.grbNoiTT.Controls.Add(this.atxtXa_PhuongTT);
            this.grbNoiTT.Controls.Add(this.lbXaPhuongTT);
            this.grbNoiTT.Controls.Add(this.atxtQuan_HuyenTT);
            this.grbNoiTT.Controls.Add(this.lbQuanHuyenTT);
            this.grbNoiTT.Controls.Add(this.atxtTinh_TPTT);
            this.grbNoiTT.Controls.Add(this.lbTinhTPTT);
            this.grbNoiTT.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbNoiTT.Location = new System.Drawing.Point(3, 156);
            this.grbNoiTT.Name = "grbNoiTT";
            this.grbNoiTT.Size = new System.Drawing.Size(786, 92);
            this.grbNoiTT.TabIndex = 1;
            this.grbNoiTT.TabStop = false;
            this.grbNoiTT.Text = "Nơi đăng ký hộ khẩu thường trú";
            // 
            // chkCopyNoiDangKy
            // 
            this.chkCopyNoiDangKy.AutoSize = true;
            this.chkCopyNoiDangKy.Location = new System.Drawing.Point(107, 67);
            this.chkCopyNoiDangKy.Name = "chkCopyNoiDangKy";
            this.chkCopyNoiDangKy.Size = new System.Drawing.Size(233, 18);
            this.chkCopyNoiDangKy.TabIndex = 95;
            this.chkCopyNoiDangKy.Text = "Copy nơi đăng ký hộ khẩu thường trú";
            this.chkCopyNoiDangKy.UseVisualStyleBackColor = true;
            this.chkCopyNoiDangKy.CheckedChanged += new System.EventHandler(this.chkCopyNoiDangKy_CheckedChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(389, 46);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(14, 14);
            this.label26.TabIndex = 93;
            this.label26.Text = "*";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(389, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(14, 14);
            this.label25.TabIndex = 92;
            this.label25.Text = "*";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(87, 19);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(14, 14);
            this.label23.TabIndex = 90;
            this.label23.Text = "*";
            // 
            // txtDiaChiTT
            // 
            this.txtDiaChiTT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiaChiTT.Location = new System.Drawing.Point(405, 42);
            this.txtDiaChiTT.MaxLength = 34;
            this.txtDiaChiTT.Name = "txtDiaChiTT";
            this.txtDiaChiTT.Size = new System.Drawing.Size(373, 22);
            this.txtDiaChiTT.TabIndex = 3;
            // 
            // lbDiaChiChiTietTT
            // 
            this.lbDiaChiChiTietTT.AutoSize = true;
            this.lbDiaChiChiTietTT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDiaChiChiTietTT.Location = new System.Drawing.Point(296, 46);
            this.lbDiaChiChiTietTT.Name = "lbDiaChiChiTietTT";
            this.lbDiaChiChiTietTT.Size = new System.Drawing.Size(84, 14);
            this.lbDiaChiChiTietTT.TabIndex = 89;
            this.lbDiaChiChiTietTT.Text = "Địa chỉ chi tiết";
            // 
            // atxtXa_PhuongTT
            // 
            this.atxtXa_PhuongTT.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.Value;
            this.atxtXa_PhuongTT.DataSource = null;
            this.atxtXa_PhuongTT.DisplayMember = null;
            this.atxtXa_PhuongTT.Location = new System.Drawing.Point(107, 42);
            this.atxtXa_PhuongTT.MaxAutocopleteItem = 3;
            this.atxtXa_PhuongTT.MaxLength = 50;
            this.atxtXa_PhuongTT.Name = "atxtXa_PhuongTT";
            this.atxtXa_PhuongTT.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxtXa_PhuongTT.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtXa_PhuongTT.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtXa_PhuongTT.PopupWidth = 157;
            this.atxtXa_PhuongTT.Size = new System.Drawing.Size(157, 22);
            this.atxtXa_PhuongTT.TabIndex = 2;
            this.atxtXa_PhuongTT.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.DisplayMember;
            this.atxtXa_PhuongTT.Value = null;
            this.atxtXa_PhuongTT.ValueMember = null;
            // 
            // lbXaPhuongTT
            // 
            this.lbXaPhuongTT.AutoSize = true;
            this.lbXaPhuongTT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbXaPhuongTT.Location = new System.Drawing.Point(10, 45);
            this.lbXaPhuongTT.Name = "lbXaPhuongTT";
            this.lbXaPhuongTT.Size = new System.Drawing.Size(97, 14);
            this.lbXaPhuongTT.TabIndex = 86;
            this.lbXaPhuongTT.Text = "Xã/ Phường/ TT";
            // 
            // atxtQuan_HuyenTT
            // 
            this.atxtQuan_HuyenTT.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.Value;
            this.atxtQuan_HuyenTT.DataSource = null;
            this.atxtQuan_HuyenTT.DisplayMember = null;
            this.atxtQuan_HuyenTT.Location = new System.Drawing.Point(405, 16);
            this.atxtQuan_HuyenTT.MaxAutocopleteItem = 3;
            this.atxtQuan_HuyenTT.MaxLength = 50;
            this.atxtQuan_HuyenTT.Name = "atxtQuan_HuyenTT";
            this.atxtQuan_HuyenTT.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxtQuan_HuyenTT.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtQuan_HuyenTT.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtQuan_HuyenTT.PopupWidth = 382;
            this.atxtQuan_HuyenTT.Size = new System.Drawing.Size(373, 22);
            this.atxtQuan_HuyenTT.TabIndex = 1;
            this.atxtQuan_HuyenTT.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.DisplayMember;
            this.atxtQuan_HuyenTT.Value = null;
            this.atxtQuan_HuyenTT.ValueMember = null;
            this.atxtQuan_HuyenTT.Leave += new System.EventHandler(this.atxtQuan_HuyenTT_Leave);
            // 
            // lbQuanHuyenTT
            // 
            this.lbQuanHuyenTT.AutoSize = true;
            this.lbQuanHuyenTT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbQuanHuyenTT.Location = new System.Drawing.Point(296, 20);
            this.lbQuanHuyenTT.Name = "lbQuanHuyenTT";
            this.lbQuanHuyenTT.Size = new System.Drawing.Size(80, 14);
            this.lbQuanHuyenTT.TabIndex = 84;
            this.lbQuanHuyenTT.Text = "Quận/ Huyện";
            // 
            // atxtTinh_TPTT
            // 
            this.atxtTinh_TPTT.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.Value;
            this.atxtTinh_TPTT.DataSource = null;
            this.atxtTinh_TPTT.DisplayMember = null;
            this.atxtTinh_TPTT.Location = new System.Drawing.Point(107, 16);
            this.atxtTinh_TPTT.MaxAutocopleteItem = 10;
            this.atxtTinh_TPTT.MaxLength = 50;
            this.atxtTinh_TPTT.Name = "atxtTinh_TPTT";
            this.atxtTinh_TPTT.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxtTinh_TPTT.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtTinh_TPTT.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtTinh_TPTT.PopupWidth = 157;
            this.atxtTinh_TPTT.Size = new System.Drawing.Size(157, 22);
            this.atxtTinh_TPTT.TabIndex = 0;
            this.atxtTinh_TPTT.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.DisplayMember;
            this.atxtTinh_TPTT.Value = null;
            this.atxtTinh_TPTT.ValueMember = null;
            this.atxtTinh_TPTT.Leave += new System.EventHandler(this.atxtTinh_TPTT_Leave);
            // 
            // lbTinhTPTT
            // 
            this.lbTinhTPTT.AutoSize = true;
            this.lbTinhTPTT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTinhTPTT.Location = new System.Drawing.Point(10, 19);
            this.lbTinhTPTT.Name = "lbTinhTPTT";
            this.lbTinhTPTT.Size = new System.Drawing.Size(55, 14);
            this.lbTinhTPTT.TabIndex = 82;
            this.lbTinhTPTT.Text = "Tỉnh/ TP";
            // 
            // grbThongTinChung
            // 
            this.grbThongTinChung.Controls.Add(this.label71);
            this.grbThongTinChung.Controls.Add(this.cboGioiTinh);
            this.grbThongTinChung.Controls.Add(this.label72);
            this.grbThongTinChung.Controls.Add(this.AnhChanDung);
            this.grbThongTinChung.Controls.Add(this.label22);
            this.grbThongTinChung.Controls.Add(this.label20);
            this.grbThongTinChung.Controls.Add(this.label18);
            this.grbThongTinChung.Controls.Add(this.rtbGhiChuHV);
            this.grbThongTinChung.Controls.Add(this.label17);
            this.grbThongTinChung.Controls.Add(this.label15);
            this.grbThongTinChung.Controls.Add(this.txtMaDK);
            this.grbThongTinChung.Controls.Add(this.label45);
            this.grbThongTinChung.Controls.Add(this.dtpexNgayCap);
            this.grbThongTinChung.Controls.Add(this.lbNgayCapCMT_HC);
            this.grbThongTinChung.Controls.Add(this.txtNam);
            this.grbThongTinChung.Controls.Add(this.cboQuocTich);
            this.grbThongTinChung.Controls.Add(this.label12);
            this.grbThongTinChung.Controls.Add(this.txtThang);
            this.grbThongTinChung.Controls.Add(this.txtNgay);
            this.grbThongTinChung.Controls.Add(this.txtTen);
            this.grbThongTinChung.Controls.Add(this.lbNoiCapCMT);
            this.grbThongTinChung.Controls.Add(this.txtNoiCap);
            this.grbThongTinChung.Controls.Add(this.txtSoCM_HC);
            this.grbThongTinChung.Controls.Add(this.txtHo);
            this.grbThongTinChung.Controls.Add(this.lbSoCMT_HC);
            this.grbThongTinChung.Controls.Add(this.lbNgaySinh);
            this.grbThongTinChung.Controls.Add(this.txtProfileCode);
            this.grbThongTinChung.Controls.Add(this.lbHoDem);
            this.grbThongTinChung.Controls.Add(this.label1);
            this.grbThongTinChung.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbThongTinChung.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbThongTinChung.Location = new System.Drawing.Point(3, 3);
            this.grbThongTinChung.Name = "grbThongTinChung";
            this.grbThongTinChung.Size = new System.Drawing.Size(786, 153);
            this.grbThongTinChung.TabIndex = 0;
            this.grbThongTinChung.TabStop = false;
            this.grbThongTinChung.Text = "Thông tin chung";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.ForeColor = System.Drawing.Color.Red;
            this.label71.Location = new System.Drawing.Point(379, 44);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(14, 14);
            this.label71.TabIndex = 92;
            this.label71.Text = "*";
            // 
            // cboGioiTinh
            // 
            this.cboGioiTinh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGioiTinh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGioiTinh.FormattingEnabled = true;
            this.cboGioiTinh.Location = new System.Drawing.Point(396, 41);
            this.cboGioiTinh.MaxLength = 200;
            this.cboGioiTinh.Name = "cboGioiTinh";
            this.cboGioiTinh.Size = new System.Drawing.Size(235, 22);
            this.cboGioiTinh.TabIndex = 6;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(296, 44);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(51, 14);
            this.label72.TabIndex = 91;
            this.label72.Text = "Giới tính";
            // 
            // AnhChanDung
            // 
            this.AnhChanDung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AnhChanDung.Location = new System.Drawing.Point(665, 15);
            this.AnhChanDung.Name = "AnhChanDung";
            this.AnhChanDung.Size = new System.Drawing.Size(113, 130);
            this.AnhChanDung.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.AnhChanDung.TabIndex = 89;
            this.AnhChanDung.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(380, 71);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(14, 14);
            this.label22.TabIndex = 87;
            this.label22.Text = "*";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(177, 46);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(14, 14);
            this.label20.TabIndex = 3;
            this.label20.Text = "*";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(10, 127);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 14);
            this.label18.TabIndex = 85;
            this.label18.Text = "Ghi chú";
            // 
            // rtbGhiChuHV
            // 
            this.rtbGhiChuHV.Location = new System.Drawing.Point(105, 120);
            this.rtbGhiChuHV.MaxLength = 255;
            this.rtbGhiChuHV.Name = "rtbGhiChuHV";
            this.rtbGhiChuHV.Size = new System.Drawing.Size(526, 26);
            this.rtbGhiChuHV.TabIndex = 11;
            this.rtbGhiChuHV.Text = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(89, 69);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(14, 14);
            this.label17.TabIndex = 83;
            this.label17.Text = "*";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(380, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(14, 14);
            this.label15.TabIndex = 81;
            this.label15.Text = "*";
            // 
            // txtMaDK
            // 
            this.txtMaDK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaDK.Location = new System.Drawing.Point(105, 16);
            this.txtMaDK.MaxLength = 25;
            this.txtMaDK.Name = "txtMaDK";
            this.txtMaDK.ReadOnly = true;
            this.txtMaDK.Size = new System.Drawing.Size(159, 22);
            this.txtMaDK.TabIndex = 0;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(10, 19);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(72, 14);
            this.label45.TabIndex = 79;
            this.label45.Text = "Mã học viên";
            // 
            // dtpexNgayCap
            // 
            this.dtpexNgayCap.DateTime = new System.DateTime(((long)(0)));
            this.dtpexNgayCap.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpexNgayCap.Location = new System.Drawing.Point(105, 92);
            this.dtpexNgayCap.Margin = new System.Windows.Forms.Padding(9);
            this.dtpexNgayCap.Name = "dtpexNgayCap";
            this.dtpexNgayCap.Size = new System.Drawing.Size(101, 23);
            this.dtpexNgayCap.TabIndex = 9;
            this.dtpexNgayCap.Value = new System.DateTime(((long)(0)));
            // 
            // lbNgayCapCMT_HC
            // 
            this.lbNgayCapCMT_HC.AutoSize = true;
            this.lbNgayCapCMT_HC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNgayCapCMT_HC.Location = new System.Drawing.Point(10, 96);
            this.lbNgayCapCMT_HC.Name = "lbNgayCapCMT_HC";
            this.lbNgayCapCMT_HC.Size = new System.Drawing.Size(57, 14);
            this.lbNgayCapCMT_HC.TabIndex = 73;
            this.lbNgayCapCMT_HC.Text = "Ngày cấp";
            // 
            // txtNam
            // 
            this.txtNam.Location = new System.Drawing.Point(194, 41);
            this.txtNam.MaxLength = 4;
            this.txtNam.Name = "txtNam";
            this.txtNam.Size = new System.Drawing.Size(70, 22);
            this.txtNam.TabIndex = 5;
            this.txtNam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNam_KeyPress);
            // 
            // cboQuocTich
            // 
            this.cboQuocTich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuocTich.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboQuocTich.FormattingEnabled = true;
            this.cboQuocTich.Location = new System.Drawing.Point(105, 66);
            this.cboQuocTich.MaxLength = 200;
            this.cboQuocTich.Name = "cboQuocTich";
            this.cboQuocTich.Size = new System.Drawing.Size(159, 22);
            this.cboQuocTich.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(10, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 14);
            this.label12.TabIndex = 25;
            this.label12.Text = "Quốc tịch";
            // 
            // txtThang
            // 
            this.txtThang.Location = new System.Drawing.Point(140, 41);
            this.txtThang.MaxLength = 2;
            this.txtThang.Name = "txtThang";
            this.txtThang.Size = new System.Drawing.Size(34, 22);
            this.txtThang.TabIndex = 4;
            this.txtThang.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtThang_KeyPress);
            // 
            // txtNgay
            // 
            this.txtNgay.Location = new System.Drawing.Point(105, 41);
            this.txtNgay.MaxLength = 2;
            this.txtNgay.Name = "txtNgay";
            this.txtNgay.Size = new System.Drawing.Size(34, 22);
            this.txtNgay.TabIndex = 3;
            this.txtNgay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNgay_KeyPress);
            // 
            // txtTen
            // 
            this.txtTen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTen.Location = new System.Drawing.Point(544, 15);
            this.txtTen.MaxLength = 20;
            this.txtTen.Name = "txtTen";
            this.txtTen.Size = new System.Drawing.Size(87, 22);
            this.txtTen.TabIndex = 2;
            // 
            // lbNoiCapCMT
            // 
            this.lbNoiCapCMT.AutoSize = true;
            this.lbNoiCapCMT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNoiCapCMT.Location = new System.Drawing.Point(296, 96);
            this.lbNoiCapCMT.Name = "lbNoiCapCMT";
            this.lbNoiCapCMT.Size = new System.Drawing.Size(91, 14);
            this.lbNoiCapCMT.TabIndex = 67;
            this.lbNoiCapCMT.Text = "Nơi cấp CMTND";
            // 
            // txtNoiCap
            // 
            this.txtNoiCap.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoiCap.Location = new System.Drawing.Point(396, 93);
            this.txtNoiCap.MaxLength = 50;
            this.txtNoiCap.Name = "txtNoiCap";
            this.txtNoiCap.Size = new System.Drawing.Size(235, 22);
            this.txtNoiCap.TabIndex = 10;
            // 
            // txtSoCM_HC
            // 
            this.txtSoCM_HC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoCM_HC.Location = new System.Drawing.Point(396, 67);
            this.txtSoCM_HC.MaxLength = 20;
            this.txtSoCM_HC.Name = "txtSoCM_HC";
            this.txtSoCM_HC.Size = new System.Drawing.Size(235, 22);
            this.txtSoCM_HC.TabIndex = 8;
            // 
            // txtHo
            // 
            this.txtHo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHo.Location = new System.Drawing.Point(396, 15);
            this.txtHo.MaxLength = 30;
            this.txtHo.Name = "txtHo";
            this.txtHo.Size = new System.Drawing.Size(146, 22);
            this.txtHo.TabIndex = 1;
            // 
            // lbSoCMT_HC
            // 
            this.lbSoCMT_HC.AutoSize = true;
            this.lbSoCMT_HC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoCMT_HC.Location = new System.Drawing.Point(294, 69);
            this.lbSoCMT_HC.Name = "lbSoCMT_HC";
            this.lbSoCMT_HC.Size = new System.Drawing.Size(89, 14);
            this.lbSoCMT_HC.TabIndex = 27;
            this.lbSoCMT_HC.Text = "Số CMTND/ HC";
            // 
            // lbNgaySinh
            // 
            this.lbNgaySinh.AutoSize = true;
            this.lbNgaySinh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNgaySinh.Location = new System.Drawing.Point(10, 45);
            this.lbNgaySinh.Name = "lbNgaySinh";
            this.lbNgaySinh.Size = new System.Drawing.Size(59, 14);
            this.lbNgaySinh.TabIndex = 8;
            this.lbNgaySinh.Text = "Ngày sinh";
            // 
            // txtProfileCode
            // 
            this.txtProfileCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtProfileCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProfileCode.Location = new System.Drawing.Point(-196, 18);
            this.txtProfileCode.Name = "txtProfileCode";
            this.txtProfileCode.ReadOnly = true;
            this.txtProfileCode.Size = new System.Drawing.Size(136, 20);
            this.txtProfileCode.TabIndex = 10;
            this.txtProfileCode.Visible = false;
            // 
            // lbHoDem
            // 
            this.lbHoDem.AutoSize = true;
            this.lbHoDem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHoDem.Location = new System.Drawing.Point(296, 18);
            this.lbHoDem.Name = "lbHoDem";
            this.lbHoDem.Size = new System.Drawing.Size(61, 14);
            this.lbHoDem.TabIndex = 3;
            this.lbHoDem.Text = "Họ và tên";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(-275, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Mã hồ sơ";
            // 
            // tabHS
            // 
            this.tabHS.Controls.Add(this.tabHV);
            this.tabHS.Controls.Add(this.tabGPLXHC);
            this.tabHS.Controls.Add(this.tabHSHV);
            this.tabHS.Controls.Add(this.tabDanhSach);
            this.tabHS.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabHS.Location = new System.Drawing.Point(0, 87);
            this.tabHS.Name = "tabHS";
            this.tabHS.SelectedIndex = 0;
            this.tabHS.Size = new System.Drawing.Size(800, 485);
            this.tabHS.TabIndex = 0;
            this.tabHS.Click += new System.EventHandler(this.tabHS_Click);
            // 
            // tabGPLXHC
            // 
            this.tabGPLXHC.Controls.Add(this.dgvsGPLXHCarr);
            this.tabGPLXHC.Controls.Add(this.tspGPLXHC);
            this.tabGPLXHC.Controls.Add(this.grbGPLXHCarr);
            this.tabGPLXHC.Location = new System.Drawing.Point(4, 23);
            this.tabGPLXHC.Name = "tabGPLXHC";
            this.tabGPLXHC.Size = new System.Drawing.Size(792, 458);
            this.tabGPLXHC.TabIndex = 4;
            this.tabGPLXHC.Text = "Thông tin GPLX hiện có";
            this.tabGPLXHC.UseVisualStyleBackColor = true;
            // 
            // dgvsGPLXHCarr
            // 
            this.dgvsGPLXHCarr.AllowUserToAddRows = false;
            this.dgvsGPLXHCarr.AllowUserToDeleteRows = false;
            cellStyle78.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsGPLXHCarr.AlternatingRowsDefaultCellStyle = cellStyle78;
            this.dgvsGPLXHCarr.AutoFormatColumn = false;
            this.dgvsGPLXHCarr.AutoGenerateCheckBoxColumn = true;
            this.dgvsGPLXHCarr.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dgvsGPLXHCarr.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            cellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle45.BackColor = System.Drawing.SystemColors.Control;
            cellStyle45.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle45.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle45.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle45.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsGPLXHCarr.ColumnHeadersDefaultCellStyle = cellStyle45;
            this.dgvsGPLXHCarr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.SoGPLXHC,
            this.MaDonViCapGPLXHC,
            this.HangGPLXHC,
            this.NoiCapGPLXHC,
            this.NgayCap,
            this.NgayHetHan,
            this.NgayTrungTuyen});
            this.dgvsGPLXHCarr.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvsGPLXHCarr.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvsGPLXHCarr.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsGPLXHCarr.Location = new System.Drawing.Point(0, 158);
            this.dgvsGPLXHCarr.Name = "dgvsGPLXHCarr";
            this.dgvsGPLXHCarr.RowHeadersVisible = false;
            this.dgvsGPLXHCarr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsGPLXHCarr.Size = new System.Drawing.Size(792, 293);
            this.dgvsGPLXHCarr.TabIndex = 18;
            this.dgvsGPLXHCarr.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvsGPLXHCarr_CellMouseUp);
            this.dgvsGPLXHCarr.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsGPLXHCarr_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "PageNumber";
            this.dataGridViewTextBoxColumn5.HeaderText = "STT";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Visible = false;
            this.dataGridViewTextBoxColumn5.Width = 55;
            // 
            // SoGPLXHC
            // 
            this.SoGPLXHC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SoGPLXHC.DataPropertyName = "SoGPLXHC";
            this.SoGPLXHC.HeaderText = "Số GPLX";
            this.SoGPLXHC.Name = "SoGPLXHC";
            this.SoGPLXHC.Width = 130;
            // 
            // MaDonViCapGPLXHC
            // 
            this.MaDonViCapGPLXHC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.MaDonViCapGPLXHC.DataPropertyName = "MaDonViCapGPLXHC";
            this.MaDonViCapGPLXHC.HeaderText = "Đơn vị cấp GPLX";
            this.MaDonViCapGPLXHC.Name = "MaDonViCapGPLXHC";
            this.MaDonViCapGPLXHC.Visible = false;
            this.MaDonViCapGPLXHC.Width = 160;
            // 
            // HangGPLXHC
            // 
            this.HangGPLXHC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HangGPLXHC.DataPropertyName = "HangGPLXHC";
            this.HangGPLXHC.HeaderText = "Hạng GPLX";
            this.HangGPLXHC.Name = "HangGPLXHC";
            this.HangGPLXHC.Width = 120;
            // 
            // NoiCapGPLXHC
            // 
            this.NoiCapGPLXHC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NoiCapGPLXHC.DataPropertyName = "NoiCapGPLXHC";
            this.NoiCapGPLXHC.HeaderText = "Nơi cấp GPLX";
            this.NoiCapGPLXHC.Name = "NoiCapGPLXHC";
            this.NoiCapGPLXHC.Visible = false;
            // 
            // NgayCap
            // 
            this.NgayCap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NgayCap.DataPropertyName = "NgayCap";
            cellStyle89.Format = "dd/MM/yyyy";
            this.NgayCap.DefaultCellStyle = cellStyle89;
            this.NgayCap.HeaderText = "Ngày cấp";
            this.NgayCap.Name = "NgayCap";
            this.NgayCap.Width = 140;
            // 
            // NgayHetHan
            // 
            this.NgayHetHan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NgayHetHan.DataPropertyName = "NgayHetHan";
            this.NgayHetHan.HeaderText = "Ngày hết hạn";
            this.NgayHetHan.Name = "NgayHetHan";
            this.NgayHetHan.Width = 140;
            // 
            // NgayTrungTuyen
            // 
            this.NgayTrungTuyen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NgayTrungTuyen.DataPropertyName = "NgayTrungTuyen";
            this.NgayTrungTuyen.HeaderText = "Ngày trúng tuyển";
            this.NgayTrungTuyen.Name = "NgayTrungTuyen";
            this.NgayTrungTuyen.Width = 140;
            // 
            // tspGPLXHC
            // 
            this.tspGPLXHC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tspGPLXHC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbXemSuaGPLXHC,
            this.toolStripSeparator1,
            this.tsbXoa,
            this.toolStripSeparator2,
            this.tsLbTongSoBanGhi,
            this.toolStripSeparator3});
            this.tspGPLXHC.Location = new System.Drawing.Point(0, 133);
            this.tspGPLXHC.Name = "tspGPLXHC";
            this.tspGPLXHC.Size = new System.Drawing.Size(792, 25);
            this.tspGPLXHC.TabIndex = 19;
            // 
            // tsbXemSuaGPLXHC
            // 
            this.tsbXemSuaGPLXHC.Image = ((System.Drawing.Image)(resources.GetObject("tsbXemSuaGPLXHC.Image")));
            this.tsbXemSuaGPLXHC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXemSuaGPLXHC.Name = "tsbXemSuaGPLXHC";
            this.tsbXemSuaGPLXHC.Size = new System.Drawing.Size(51, 22);
            this.tsbXemSuaGPLXHC.Text = "Xem";
            this.tsbXemSuaGPLXHC.Click += new System.EventHandler(this.tsbXemSuaGPLXHC_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbXoa
            // 
            this.tsbXoa.Image = ((System.Drawing.Image)(resources.GetObject("tsbXoa.Image")));
            this.tsbXoa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbXoa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXoa.Name = "tsbXoa";
            this.tsbXoa.Size = new System.Drawing.Size(47, 22);
            this.tsbXoa.Text = "Xóa";
            this.tsbXoa.Click += new System.EventHandler(this.tsbXoa_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsLbTongSoBanGhi
            // 
            this.tsLbTongSoBanGhi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsLbTongSoBanGhi.Name = "tsLbTongSoBanGhi";
            this.tsLbTongSoBanGhi.Size = new System.Drawing.Size(96, 22);
            this.tsLbTongSoBanGhi.Text = "Tổng số bản ghi";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // grbGPLXHCarr
            // 
            this.grbGPLXHCarr.Controls.Add(this.dtpNgayTrungTuyenGPLXHCarr);
            this.grbGPLXHCarr.Controls.Add(this.label7);
            this.grbGPLXHCarr.Controls.Add(this.cmd_ThemGPLXHC);
            this.grbGPLXHCarr.Controls.Add(this.cboNoiCapGPLXHCarr);
            this.grbGPLXHCarr.Controls.Add(this.atxtDonViCapGPLXHCarr);
            this.grbGPLXHCarr.Controls.Add(this.label11);
            this.grbGPLXHCarr.Controls.Add(this.label13);
            this.grbGPLXHCarr.Controls.Add(this.label14);
            this.grbGPLXHCarr.Controls.Add(this.dtpNgayHetHanGPLXHCarr);
            this.grbGPLXHCarr.Controls.Add(this.label28);
            this.grbGPLXHCarr.Controls.Add(this.label31);
            this.grbGPLXHCarr.Controls.Add(this.label32);
            this.grbGPLXHCarr.Controls.Add(this.dtpNgayCapGPLXHCarr);
            this.grbGPLXHCarr.Controls.Add(this.label33);
            this.grbGPLXHCarr.Controls.Add(this.label37);
            this.grbGPLXHCarr.Controls.Add(this.label38);
            this.grbGPLXHCarr.Controls.Add(this.cboHangGPLXHCarr);
            this.grbGPLXHCarr.Controls.Add(this.txtSoGPLXHCarr);
            this.grbGPLXHCarr.Controls.Add(this.label39);
            this.grbGPLXHCarr.Controls.Add(this.label40);
            this.grbGPLXHCarr.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbGPLXHCarr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbGPLXHCarr.Location = new System.Drawing.Point(0, 0);
            this.grbGPLXHCarr.Name = "grbGPLXHCarr";
            this.grbGPLXHCarr.Size = new System.Drawing.Size(792, 133);
            this.grbGPLXHCarr.TabIndex = 4;
            this.grbGPLXHCarr.TabStop = false;
            this.grbGPLXHCarr.Text = "Thông tin GPLX hiện có";
            // 
            // dtpNgayTrungTuyenGPLXHCarr
            // 
            this.dtpNgayTrungTuyenGPLXHCarr.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayTrungTuyenGPLXHCarr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayTrungTuyenGPLXHCarr.Location = new System.Drawing.Point(666, 71);
            this.dtpNgayTrungTuyenGPLXHCarr.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayTrungTuyenGPLXHCarr.Name = "dtpNgayTrungTuyenGPLXHCarr";
            this.dtpNgayTrungTuyenGPLXHCarr.Size = new System.Drawing.Size(104, 23);
            this.dtpNgayTrungTuyenGPLXHCarr.TabIndex = 94;
            this.dtpNgayTrungTuyenGPLXHCarr.Value = new System.DateTime(((long)(0)));
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(539, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 14);
            this.label7.TabIndex = 95;
            this.label7.Text = "Ngày trúng tuyển";
            // 
            // cmd_ThemGPLXHC
            // 
            this.cmd_ThemGPLXHC.Location = new System.Drawing.Point(666, 96);
            this.cmd_ThemGPLXHC.Name = "cmd_ThemGPLXHC";
            this.cmd_ThemGPLXHC.Size = new System.Drawing.Size(102, 32);
            this.cmd_ThemGPLXHC.TabIndex = 93;
            this.cmd_ThemGPLXHC.Text = "Thêm GPLXHC";
            this.cmd_ThemGPLXHC.UseVisualStyleBackColor = true;
            this.cmd_ThemGPLXHC.Click += new System.EventHandler(this.cmd_ThemGPLXHC_Click);
            // 
            // cboNoiCapGPLXHCarr
            // 
            this.cboNoiCapGPLXHCarr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNoiCapGPLXHCarr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNoiCapGPLXHCarr.FormattingEnabled = true;
            this.cboNoiCapGPLXHCarr.Location = new System.Drawing.Point(397, 44);
            this.cboNoiCapGPLXHCarr.MaxLength = 200;
            this.cboNoiCapGPLXHCarr.Name = "cboNoiCapGPLXHCarr";
            this.cboNoiCapGPLXHCarr.Size = new System.Drawing.Size(295, 22);
            this.cboNoiCapGPLXHCarr.TabIndex = 92;
            // 
            // atxtDonViCapGPLXHCarr
            // 
            this.atxtDonViCapGPLXHCarr.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.Value;
            this.atxtDonViCapGPLXHCarr.DataSource = null;
            this.atxtDonViCapGPLXHCarr.DisplayMember = null;
            this.atxtDonViCapGPLXHCarr.Location = new System.Drawing.Point(397, 17);
            this.atxtDonViCapGPLXHCarr.MaxAutocopleteItem = 3;
            this.atxtDonViCapGPLXHCarr.MaxLength = 50;
            this.atxtDonViCapGPLXHCarr.Name = "atxtDonViCapGPLXHCarr";
            this.atxtDonViCapGPLXHCarr.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxtDonViCapGPLXHCarr.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtDonViCapGPLXHCarr.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtDonViCapGPLXHCarr.PopupWidth = 380;
            this.atxtDonViCapGPLXHCarr.Size = new System.Drawing.Size(373, 22);
            this.atxtDonViCapGPLXHCarr.TabIndex = 1;
            this.atxtDonViCapGPLXHCarr.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.DisplayMember;
            this.atxtDonViCapGPLXHCarr.Value = null;
            this.atxtDonViCapGPLXHCarr.ValueMember = null;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(102, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 14);
            this.label11.TabIndex = 87;
            this.label11.Tag = "STAR";
            this.label11.Text = "*";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(102, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 14);
            this.label13.TabIndex = 86;
            this.label13.Tag = "STAR";
            this.label13.Text = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(102, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(14, 14);
            this.label14.TabIndex = 85;
            this.label14.Tag = "STAR";
            this.label14.Text = "*";
            // 
            // dtpNgayHetHanGPLXHCarr
            // 
            this.dtpNgayHetHanGPLXHCarr.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayHetHanGPLXHCarr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayHetHanGPLXHCarr.Location = new System.Drawing.Point(397, 71);
            this.dtpNgayHetHanGPLXHCarr.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayHetHanGPLXHCarr.Name = "dtpNgayHetHanGPLXHCarr";
            this.dtpNgayHetHanGPLXHCarr.Size = new System.Drawing.Size(104, 23);
            this.dtpNgayHetHanGPLXHCarr.TabIndex = 5;
            this.dtpNgayHetHanGPLXHCarr.Value = new System.DateTime(((long)(0)));
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(292, 75);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(81, 14);
            this.label28.TabIndex = 80;
            this.label28.Text = "Ngày hết hạn";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(225, 52);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(33, 14);
            this.label31.TabIndex = 78;
            this.label31.Text = "(VN)";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(692, 47);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(79, 14);
            this.label32.TabIndex = 77;
            this.label32.Text = "(Nước ngoài)";
            // 
            // dtpNgayCapGPLXHCarr
            // 
            this.dtpNgayCapGPLXHCarr.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayCapGPLXHCarr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayCapGPLXHCarr.Location = new System.Drawing.Point(118, 72);
            this.dtpNgayCapGPLXHCarr.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayCapGPLXHCarr.Name = "dtpNgayCapGPLXHCarr";
            this.dtpNgayCapGPLXHCarr.Size = new System.Drawing.Size(104, 23);
            this.dtpNgayCapGPLXHCarr.TabIndex = 4;
            this.dtpNgayCapGPLXHCarr.Value = new System.DateTime(((long)(0)));
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(20, 75);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(57, 14);
            this.label33.TabIndex = 74;
            this.label33.Text = "Ngày cấp";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(292, 48);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(47, 14);
            this.label37.TabIndex = 71;
            this.label37.Text = "Nơi cấp";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(292, 20);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(64, 14);
            this.label38.TabIndex = 70;
            this.label38.Text = "Đơn vị cấp";
            // 
            // cboHangGPLXHCarr
            // 
            this.cboHangGPLXHCarr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHangGPLXHCarr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHangGPLXHCarr.FormattingEnabled = true;
            this.cboHangGPLXHCarr.Location = new System.Drawing.Point(118, 45);
            this.cboHangGPLXHCarr.MaxLength = 50;
            this.cboHangGPLXHCarr.Name = "cboHangGPLXHCarr";
            this.cboHangGPLXHCarr.Size = new System.Drawing.Size(100, 22);
            this.cboHangGPLXHCarr.TabIndex = 2;
            // 
            // txtSoGPLXHCarr
            // 
            this.txtSoGPLXHCarr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoGPLXHCarr.Location = new System.Drawing.Point(118, 17);
            this.txtSoGPLXHCarr.MaxLength = 20;
            this.txtSoGPLXHCarr.Name = "txtSoGPLXHCarr";
            this.txtSoGPLXHCarr.Size = new System.Drawing.Size(168, 22);
            this.txtSoGPLXHCarr.TabIndex = 0;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(20, 48);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(67, 14);
            this.label39.TabIndex = 66;
            this.label39.Text = "Hạng GPLX";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(20, 22);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 14);
            this.label40.TabIndex = 65;
            this.label40.Text = "Số GPLX";
            // 
            // tabDanhSach
            // 
            this.tabDanhSach.Controls.Add(this.dgvsHoSo);
            this.tabDanhSach.Controls.Add(this.tspThongTinGV);
            this.tabDanhSach.Location = new System.Drawing.Point(4, 23);
            this.tabDanhSach.Name = "tabDanhSach";
            this.tabDanhSach.Padding = new System.Windows.Forms.Padding(3);
            this.tabDanhSach.Size = new System.Drawing.Size(792, 458);
            this.tabDanhSach.TabIndex = 3;
            this.tabDanhSach.Text = "Danh sách hồ sơ thu nhận";
            this.tabDanhSach.UseVisualStyleBackColor = true;
            // 
            // dgvsHoSo
            // 
            this.dgvsHoSo.AllowUserToAddRows = false;
            this.dgvsHoSo.AllowUserToDeleteRows = false;
            cellStyle95.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsHoSo.AlternatingRowsDefaultCellStyle = cellStyle95;
            this.dgvsHoSo.AutoFormatColumn = true;
            this.dgvsHoSo.AutoGenerateCheckBoxColumn = true;
            this.dgvsHoSo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dgvsHoSo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            cellStyle86.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle86.BackColor = System.Drawing.SystemColors.Control;
            cellStyle86.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle86.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle86.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle86.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle86.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsHoSo.ColumnHeadersDefaultCellStyle = cellStyle86;
            this.dgvsHoSo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PageNumber,
            this.MaDK,
            this.SoHoSo,
            this.HoVaTen,
            this.SoCMT,
            this.TenLoaiHs,
            this.NgayNhanHSo,
            this.DuongDanAnh,
            this.dataGridViewTextBoxColumn4});
            this.dgvsHoSo.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvsHoSo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvsHoSo.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsHoSo.Location = new System.Drawing.Point(3, 28);
            this.dgvsHoSo.Name = "dgvsHoSo";
            this.dgvsHoSo.RowHeadersVisible = false;
            this.dgvsHoSo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsHoSo.Size = new System.Drawing.Size(786, 423);
            this.dgvsHoSo.TabIndex = 18;
            this.dgvsHoSo.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvsHoSo_CellMouseUp);
            this.dgvsHoSo.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvsHoSo_CellMouseDoubleClick);
            // 
            // PageNumber
            // 
            this.PageNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PageNumber.DataPropertyName = "PageNumber";
            this.PageNumber.HeaderText = "STT";
            this.PageNumber.Name = "PageNumber";
            this.PageNumber.Width = 55;
            // 
            // MaDK
            // 
            this.MaDK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.MaDK.DataPropertyName = "MaDK";
            cellStyle90.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MaDK.DefaultCellStyle = cellStyle90;
            this.MaDK.HeaderText = "Mã ĐK";
            this.MaDK.Name = "MaDK";
            // 
            // SoHoSo
            // 
            this.SoHoSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SoHoSo.DataPropertyName = "SoHoSo";
            this.SoHoSo.HeaderText = "Số HS";
            this.SoHoSo.Name = "SoHoSo";
            this.SoHoSo.Width = 65;
            // 
            // HoVaTen
            // 
            this.HoVaTen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HoVaTen.DataPropertyName = "HoVaTen";
            this.HoVaTen.HeaderText = "Họ tên người lái";
            this.HoVaTen.Name = "HoVaTen";
            this.HoVaTen.Width = 160;
            // 
            // SoCMT
            // 
            this.SoCMT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SoCMT.DataPropertyName = "SoCMT";
            this.SoCMT.HeaderText = "Số CM_HC";
            this.SoCMT.Name = "SoCMT";
            // 
            // TenLoaiHs
            // 
            this.TenLoaiHs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TenLoaiHs.DataPropertyName = "TenLoaiHs";
            this.TenLoaiHs.HeaderText = "Loại HS";
            this.TenLoaiHs.Name = "TenLoaiHs";
            // 
            // NgayNhanHSo
            // 
            this.NgayNhanHSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NgayNhanHSo.DataPropertyName = "NgayNhanHSo";
            cellStyle137.Format = "dd/MM/yyyy";
            this.NgayNhanHSo.DefaultCellStyle = cellStyle137;
            this.NgayNhanHSo.HeaderText = "Ngày nhận HS";
            this.NgayNhanHSo.Name = "NgayNhanHSo";
            // 
            // DuongDanAnh
            // 
            this.DuongDanAnh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DuongDanAnh.DataPropertyName = "DuongDanAnh";
            this.DuongDanAnh.HeaderText = "Đường dẫn ảnh";
            this.DuongDanAnh.Name = "DuongDanAnh";
            this.DuongDanAnh.Width = 130;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Visible = false;
            this.dataGridViewTextBoxColumn4.Width = 5;
            // 
            // tspThongTinGV
            // 
            this.tspThongTinGV.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tspThongTinGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbnEdit,
            this.toolStripSeparator6,
            this.tbnDeletes,
            this.toolStripSeparator7,
            this.lblTongSoBanGhi,
            this.toolStripButton1,
            this.tlbSoBanGhi_Trang,
            this.cmbSoBanGhi_Trang,
            this.toolStripSeparator8,
            this.btnFist,
            this.btnPre,
            this.txtTrang,
            this.btnNext,
            this.btnLast});
            this.tspThongTinGV.Location = new System.Drawing.Point(3, 3);
            this.tspThongTinGV.Name = "tspThongTinGV";
            this.tspThongTinGV.Size = new System.Drawing.Size(786, 25);
            this.tspThongTinGV.TabIndex = 17;
            // 
            // tbnEdit
            // 
            this.tbnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbnEdit.Image")));
            this.tbnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnEdit.Name = "tbnEdit";
            this.tbnEdit.Size = new System.Drawing.Size(84, 22);
            this.tbnEdit.Text = "Xem - Sửa";
            this.tbnEdit.Click += new System.EventHandler(this.tbnEdit_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tbnDeletes
            // 
            this.tbnDeletes.Image = ((System.Drawing.Image)(resources.GetObject("tbnDeletes.Image")));
            this.tbnDeletes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbnDeletes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnDeletes.Name = "tbnDeletes";
            this.tbnDeletes.Size = new System.Drawing.Size(47, 22);
            this.tbnDeletes.Text = "Xóa";
            this.tbnDeletes.Click += new System.EventHandler(this.tbnDeletes_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // lblTongSoBanGhi
            // 
            this.lblTongSoBanGhi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lblTongSoBanGhi.Name = "lblTongSoBanGhi";
            this.lblTongSoBanGhi.Size = new System.Drawing.Size(96, 22);
            this.lblTongSoBanGhi.Text = "Tổng số bản ghi";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(6, 25);
            // 
            // tlbSoBanGhi_Trang
            // 
            this.tlbSoBanGhi_Trang.Name = "tlbSoBanGhi_Trang";
            this.tlbSoBanGhi_Trang.Size = new System.Drawing.Size(99, 22);
            this.tlbSoBanGhi_Trang.Text = "Số bản ghi/trang";
            this.tlbSoBanGhi_Trang.ToolTipText = "Số bản ghi/trang";
            // 
            // cmbSoBanGhi_Trang
            // 
            this.cmbSoBanGhi_Trang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSoBanGhi_Trang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSoBanGhi_Trang.Name = "cmbSoBanGhi_Trang";
            this.cmbSoBanGhi_Trang.Size = new System.Drawing.Size(87, 25);
            this.cmbSoBanGhi_Trang.SelectedIndexChanged += new System.EventHandler(this.cmbSoBanGhi_Trang_SelectedIndexChanged);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFist
            // 
            this.btnFist.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFist.Image = ((System.Drawing.Image)(resources.GetObject("btnFist.Image")));
            this.btnFist.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFist.Name = "btnFist";
            this.btnFist.Size = new System.Drawing.Size(23, 22);
            this.btnFist.Text = "Về trang đầu";
            this.btnFist.ToolTipText = "Về trang đầu";
            this.btnFist.Click += new System.EventHandler(this.btnFist_Click);
            // 
            // btnPre
            // 
            this.btnPre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPre.Image = ((System.Drawing.Image)(resources.GetObject("btnPre.Image")));
            this.btnPre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(23, 22);
            this.btnPre.Text = "Quay lại trang trước";
            this.btnPre.ToolTipText = "Quay lại trang trước";
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // txtTrang
            // 
            this.txtTrang.BackColor = System.Drawing.SystemColors.Window;
            this.txtTrang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrang.Name = "txtTrang";
            this.txtTrang.ReadOnly = true;
            this.txtTrang.Size = new System.Drawing.Size(116, 25);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(23, 22);
            this.btnNext.Text = "Sang trang tiếp";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Text = "Chuyển đến trang cuối";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // errNull_HV
            // 
            this.errNull_HV.ContainerControl = this;
            // 
            // errNull_HS
            // 
            this.errNull_HS.ContainerControl = this;
            // 
            // grbTTChungHS
            // 
            this.grbTTChungHS.Controls.Add(this.rdbTongCucII);
            this.grbTTChungHS.Controls.Add(this.rdbNguoiNuocNgoai);
            this.grbTTChungHS.Controls.Add(this.label54);
            this.grbTTChungHS.Controls.Add(this.rdbPhaiSH);
            this.grbTTChungHS.Controls.Add(this.cboHangGPLX);
            this.grbTTChungHS.Controls.Add(this.rdbKhongPhaiSH);
            this.grbTTChungHS.Controls.Add(this.cboLoaiHS);
            this.grbTTChungHS.Controls.Add(this.dtpNgayNhanHS);
            this.grbTTChungHS.Controls.Add(this.label8);
            this.grbTTChungHS.Controls.Add(this.label44);
            this.grbTTChungHS.Controls.Add(this.label30);
            this.grbTTChungHS.Controls.Add(this.lbNgayNhanHS);
            this.grbTTChungHS.Controls.Add(this.lbHangGPLX);
            this.grbTTChungHS.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbTTChungHS.Location = new System.Drawing.Point(0, 0);
            this.grbTTChungHS.Name = "grbTTChungHS";
            this.grbTTChungHS.Size = new System.Drawing.Size(800, 87);
            this.grbTTChungHS.TabIndex = 5;
            this.grbTTChungHS.TabStop = false;
            this.grbTTChungHS.Text = "Thông tin chung Hồ sơ";
            // 
            // rdbTongCucII
            // 
            this.rdbTongCucII.AutoSize = true;
            this.rdbTongCucII.Location = new System.Drawing.Point(607, 17);
            this.rdbTongCucII.Name = "rdbTongCucII";
            this.rdbTongCucII.Size = new System.Drawing.Size(166, 18);
            this.rdbTongCucII.TabIndex = 89;
            this.rdbTongCucII.TabStop = true;
            this.rdbTongCucII.Text = "Đổi GPLX cho Tổng cục II";
            this.rdbTongCucII.UseVisualStyleBackColor = true;
            this.rdbTongCucII.CheckedChanged += new System.EventHandler(this.rdbTongCucII_CheckedChanged);
            // 
            // rdbNguoiNuocNgoai
            // 
            this.rdbNguoiNuocNgoai.AutoSize = true;
            this.rdbNguoiNuocNgoai.Location = new System.Drawing.Point(399, 17);
            this.rdbNguoiNuocNgoai.Name = "rdbNguoiNuocNgoai";
            this.rdbNguoiNuocNgoai.Size = new System.Drawing.Size(198, 18);
            this.rdbNguoiNuocNgoai.TabIndex = 88;
            this.rdbNguoiNuocNgoai.TabStop = true;
            this.rdbNguoiNuocNgoai.Text = "Đổi GPLX cho người nước ngoài";
            this.rdbNguoiNuocNgoai.UseVisualStyleBackColor = true;
            this.rdbNguoiNuocNgoai.CheckedChanged += new System.EventHandler(this.rdbNguoiNuocNgoai_CheckedChanged);
            // 
            // rdbPhaiSH
            // 
            this.rdbPhaiSH.AutoSize = true;
            this.rdbPhaiSH.Location = new System.Drawing.Point(251, 17);
            this.rdbPhaiSH.Name = "rdbPhaiSH";
            this.rdbPhaiSH.Size = new System.Drawing.Size(128, 18);
            this.rdbPhaiSH.TabIndex = 87;
            this.rdbPhaiSH.TabStop = true;
            this.rdbPhaiSH.Text = "Đổi GPLX khác biệt";
            this.rdbPhaiSH.UseVisualStyleBackColor = true;
            this.rdbPhaiSH.CheckedChanged += new System.EventHandler(this.rdbPhaiSH_CheckedChanged);
            // 
            // rdbKhongPhaiSH
            // 
            this.rdbKhongPhaiSH.AutoSize = true;
            this.rdbKhongPhaiSH.Location = new System.Drawing.Point(115, 17);
            this.rdbKhongPhaiSH.Name = "rdbKhongPhaiSH";
            this.rdbKhongPhaiSH.Size = new System.Drawing.Size(74, 18);
            this.rdbKhongPhaiSH.TabIndex = 86;
            this.rdbKhongPhaiSH.TabStop = true;
            this.rdbKhongPhaiSH.Text = "Đổi GPLX";
            this.rdbKhongPhaiSH.UseVisualStyleBackColor = true;
            this.rdbKhongPhaiSH.CheckedChanged += new System.EventHandler(this.rdbKhongPhaiSH_CheckedChanged);
            // 
            // dtpNgayNhanHS
            // 
            this.dtpNgayNhanHS.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayNhanHS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayNhanHS.Location = new System.Drawing.Point(387, 61);
            this.dtpNgayNhanHS.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayNhanHS.Name = "dtpNgayNhanHS";
            this.dtpNgayNhanHS.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayNhanHS.TabIndex = 4;
            this.dtpNgayNhanHS.Value = new System.DateTime(((long)(0)));
            // 
            // errNullGPLXHC
            // 
            this.errNullGPLXHC.ContainerControl = this;
            // 
            // ucThuNhanHSSo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grbControl);
            this.Controls.Add(this.tabHS);
            this.Controls.Add(this.grbTTChungHS);
            this.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Name = "ucThuNhanHSSo";
            this.Size = new System.Drawing.Size(800, 610);
            this.Load += new System.EventHandler(this.ucThuNhanHS_Load);
            this.tabHSHV.ResumeLayout(false);
            this.grbThongTinKhoaHoc.ResumeLayout(false);
            this.grbThongTinKhoaHoc.PerformLayout();
            this.grbTTBoSung.ResumeLayout(false);
            this.grbTTBoSung.PerformLayout();
            this.grbKySH.ResumeLayout(false);
            this.grbKySH.PerformLayout();
            this.grbHS_GT.ResumeLayout(false);
            this.grbHS_GT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHS_GT)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbControl.ResumeLayout(false);
            this.tabHV.ResumeLayout(false);
            this.grbGPLXHC.ResumeLayout(false);
            this.grbGPLXHC.PerformLayout();
            this.grbNoiCT.ResumeLayout(false);
            this.grbNoiCT.PerformLayout();
            this.grbNoiTT.ResumeLayout(false);
            this.grbNoiTT.PerformLayout();
            this.grbThongTinChung.ResumeLayout(false);
            this.grbThongTinChung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnhChanDung)).EndInit();
            this.tabHS.ResumeLayout(false);
            this.tabGPLXHC.ResumeLayout(false);
            this.tabGPLXHC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsGPLXHCarr)).EndInit();
            this.tspGPLXHC.ResumeLayout(false);
            this.tspGPLXHC.PerformLayout();
            this.grbGPLXHCarr.ResumeLayout(false);
            this.grbGPLXHCarr.PerformLayout();
            this.tabDanhSach.ResumeLayout(false);
            this.tabDanhSach.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHoSo)).EndInit();
            this.tspThongTinGV.ResumeLayout(false);
            this.tspThongTinGV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errNull_HV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNull_HS)).EndInit();
            this.grbTTChungHS.ResumeLayout(false);
            this.grbTTChungHS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errNullGPLXHC)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
