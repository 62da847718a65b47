/*
 * Creates and positions the form's input groups, grids and toolbars, and wires their event
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThuNhanHSSo : Form
    {
        /// <summary>
        /// Layout stays suspended until every control is configured, then resumes once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmThuNhanHSSo));
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.grbTTChungHS = new GroupBox();
            this.lblMaDK_DVC = new Label();
            this.cboLoaiHS = new ComboBox();
            this.rdbQuocTe = new RadioButton();
            this.txtNguoinhanHoso = new TextBox();
            this.label20 = new Label();
            this.cboMaTrichNgang = new ComboBox();
            this.lblMaTrichNgang = new Label();
            this.label3 = new Label();
            this.rdbTongCucII = new RadioButton();
            this.txtSoHS = new TextBox();
            this.rdbNguoiNuocNgoai = new RadioButton();
            this.rdbPhaiSH = new RadioButton();
            this.cboHangGPLX = new ComboBox();
            this.dtpNgayNhanHS = new DateTimePickerEx();
            this.label8 = new Label();
            this.label44 = new Label();
            this.lbNgayNhanHS = new Label();
            this.lbHangGPLX = new Label();
            this.label54 = new Label();
            this.label45 = new Label();
            this.rdbKhongPhaiSH = new RadioButton();
            this.lblMaTrichNgang1 = new Label();
            this.grbThongTinChung = new GroupBox();
            this.autoNOI_SINH = new AutoCompleteTextBox();
            this.lblNOI_SINH_REDSTAR = new Label();
            this.lblNOI_SINH = new Label();
            this.label15 = new Label();
            this.label6 = new Label();
            this.label9 = new Label();
            this.txtHovatenIn = new TextBox();
            this.label2 = new Label();
            this.dtpNgaySinh = new DateTimePickerEx();
            this.label71 = new Label();
            this.cboGioiTinh = new ComboBox();
            this.label72 = new Label();
            this.label17 = new Label();
            this.cboQuocTich = new ComboBox();
            this.label12 = new Label();
            this.txtHoVaTen = new TextBox();
            this.lbNgaySinh = new Label();
            this.txtProfileCode = new TextBox();
            this.lbHoDem = new Label();
            this.label1 = new Label();
            this.dtpNgayCapCMT = new DateTimePickerEx();
            this.lbNgayCapCMT_HC = new Label();
            this.txtSoCM_HC = new TextBox();
            this.lbSoCMT_HC = new Label();
            this.label22 = new Label();
            this.label25 = new Label();
            this.txtCMNDCu = new TextBox();
            this.label27 = new Label();
            this.atxNoiCapCMT = new AutoCompleteTextBox();
            this.lbNoiCapCMT = new Label();
            this.txtMaDK = new TextBox();
            this.AnhChanDung = new PictureBox();
            this.grbGPLXHCarr = new GroupBox();
            this.label42 = new Label();
            this.cboLoaiGplxDaco = new ComboBox();
            this.label43 = new Label();
            this.cboInGplx = new ComboBox();
            this.label47 = new Label();
            this.label46 = new Label();
            this.lblNgayHH = new Label();
            this.txtNamCapDau = new TextBox();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label10 = new Label();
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
            this.btnGplxDacoLuu = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.tsbXemSuaGPLXHC = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tsbXoa = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsLbTongSoBanGhi = new ToolStripLabel();
            this.btnGplxDacoThemMoi = new ToolStripButton();
            this.label7 = new Label();
            this.cboNoiCapGPLXHCarr = new ComboBox();
            this.atxtDonViCapGPLXHCarr = new AutoCompleteTextBox();
            this.label11 = new Label();
            this.label13 = new Label();
            this.dtpNgayHetHanGPLXHCarr = new DateTimePickerEx();
            this.label33 = new Label();
            this.label14 = new Label();
            this.dtpNgayCapGPLXHCarr = new DateTimePickerEx();
            this.label37 = new Label();
            this.label28 = new Label();
            this.label38 = new Label();
            this.cboHangGPLXHCarr = new ComboBox();
            this.txtSoGPLXHCarr = new TextBox();
            this.label39 = new Label();
            this.label40 = new Label();
            this.cmd_ThemGPLXHC = new Button();
            this.lblDuongDanAnhChuKy = new Label();
            this.grbTTBoSung = new GroupBox();
            this.grbChuyenPhatNhanh = new GroupBox();
            this.label41 = new Label();
            this.label35 = new Label();
            this.chkChuyenPhatNhanh = new CheckBox();
            this.txtChuyenPhatNhanh_DiaChi = new TextBox();
            this.label34 = new Label();
            this.btnChuyenPhatNhanh_TimDVHC = new Button();
            this.label31 = new Label();
            this.txtChuyenPhatNhanh_DiaChiDVHC = new AutoCompleteTextBox();
            this.label32 = new Label();
            this.txtChuyenPhatNhanh_DienThoai = new TextBox();
            this.label30 = new Label();
            this.txtChuyenPhatNhanh_Ten = new TextBox();
            this.label29 = new Label();
            this.label36 = new Label();
            this.txtGhiChu = new TextBox();
            this.label16 = new Label();
            this.dgvsHS_GT = new DataGridViewStyle();
            this.txtSoKmLX = new TextBox();
            this.lbSoKmLX = new Label();
            this.lbSoNamLX = new Label();
            this.txtSoNamLX = new TextBox();
            this.txtMucDich = new TextBox();
            this.atxtNoiDaHocLX = new AutoCompleteTextBox();
            this.dtpNgayTraGPLXDukien = new DateTimePickerEx();
            this.txtLyDo = new TextBox();
            this.lbNgayTraGPLXDuKien = new Label();
            this.label66 = new Label();
            this.lbMucDich = new Label();
            this.label56 = new Label();
            this.txtNamDaHocLX = new TextBox();
            this.lbNoiDaHocLX = new Label();
            this.lbNamDaHocLX = new Label();
            this.picAnhChuKy = new PictureBox();
            this.grbControl = new GroupBox();
            this.lblSO_SERI = new Label();
            this.btnThunhanAnhChukyNguoiLx = new Button();
            this.btnDSHS = new Button();
            this.button1 = new Button();
            this.cmd_TatCapNhat = new Button();
            this.cmd_CapNhatAnh = new Button();
            this.cmd_YCNhanAnh = new Button();
            this.cmdNhapMoiHS = new Button();
            this.cmdLuuHS = new Button();
            this.grbDSHV = new GroupBox();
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
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.tbnDeletes = new ToolStripButton();
            this.tsbtnInGiayHen = new ToolStripButton();
            this.tsbtnInToKhai = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.lblTongSoBanGhi = new ToolStripLabel();
            this.toolStripButton1 = new ToolStripSeparator();
            this.tlbSoBanGhi_Trang = new ToolStripLabel();
            this.cmbSoBanGhi_Trang = new ToolStripComboBox();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.btnFist = new ToolStripButton();
            this.btnPre = new ToolStripButton();
            this.txtTrang = new ToolStripTextBox();
            this.btnNext = new ToolStripButton();
            this.btnLast = new ToolStripButton();
            this.btnExportExcel = new ToolStripButton();
            this.grbKySH = new GroupBox();
            this.label23 = new Label();
            this.chkSathachDuong = new CheckBox();
            this.label21 = new Label();
            this.chkSHLyThuyet = new CheckBox();
            this.label5 = new Label();
            this.dtpNgaySH = new DateTimePickerEx();
            this.chkSHThucHanh = new CheckBox();
            this.label4 = new Label();
            this.lbMaKySH = new Label();
            this.label67 = new Label();
            this.txtTrungTamSH = new TextBox();
            this.cboMaKySH = new ComboBox();
            this.grbNoiCT = new GroupBox();
            this.btnChonHC_CT = new Button();
            this.label24 = new Label();
            this.txtNoiCT = new TextBox();
            this.lbDiaChiChiTietCT = new Label();
            this.atxMaNoiCT = new AutoCompleteTextBox();
            this.lbXaPhuongCT = new Label();
            this.grbNoiTT = new GroupBox();
            this.btnChonHC_TT = new Button();
            this.label26 = new Label();
            this.txtNoiTT = new TextBox();
            this.lbDiaChiChiTietTT = new Label();
            this.atxMaNoiTT = new AutoCompleteTextBox();
            this.lbXaPhuongTT = new Label();
            this.errNullGPLXHC = new ErrorProvider(this.components);
            this.errNull_HS = new ErrorProvider(this.components);
            this.toolTipVietTat = new ToolTip(this.components);
            this.label48 = new Label();
            this.errorProvider_ChuyenPhatNhanh = new ErrorProvider(this.components);
            this.error_GplxQuocte = new ErrorProvider(this.components);
            this.groupBox1 = new GroupBox();
            this.label49 = new Label();
            this.cboLoaiCmnd = new ComboBox();
            this.UseFlag = new DataGridViewCheckBoxColumn();
            this.MaGT = new DataGridViewTextBoxColumn();
            this.TenGT = new DataGridViewTextBoxColumn();
            this.grbTTChungHS.SuspendLayout();
            this.grbThongTinChung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnhChanDung)).BeginInit();
            this.grbGPLXHCarr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsGPLXHCarr)).BeginInit();
            this.tspGPLXHC.SuspendLayout();
            this.grbTTBoSung.SuspendLayout();
            this.grbChuyenPhatNhanh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHS_GT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnhChuKy)).BeginInit();
            this.grbControl.SuspendLayout();
            this.grbDSHV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHoSo)).BeginInit();
            this.tspThongTinGV.SuspendLayout();
            this.grbKySH.SuspendLayout();
            this.grbNoiCT.SuspendLayout();
            this.grbNoiTT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errNullGPLXHC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNull_HS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider_ChuyenPhatNhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_GplxQuocte)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbTTChungHS
            // 
            this.grbTTChungHS.Controls.Add(this.lblMaDK_DVC);
            this.grbTTChungHS.Controls.Add(this.cboLoaiHS);
            this.grbTTChungHS.Controls.Add(this.rdbQuocTe);
            this.grbTTChungHS.Controls.Add(this.txtNguoinhanHoso);
            this.grbTTChungHS.Controls.Add(this.label20);
            this.grbTTChungHS.Controls.Add(this.cboMaTrichNgang);
            this.grbTTChungHS.Controls.Add(this.lblMaTrichNgang);
            this.grbTTChungHS.Controls.Add(this.label3);
            this.grbTTChungHS.Controls.Add(this.rdbTongCucII);
            this.grbTTChungHS.Controls.Add(this.txtSoHS);
            this.grbTTChungHS.Controls.Add(this.rdbNguoiNuocNgoai);
            this.grbTTChungHS.Controls.Add(this.rdbPhaiSH);
            this.grbTTChungHS.Controls.Add(this.cboHangGPLX);
            this.grbTTChungHS.Controls.Add(this.dtpNgayNhanHS);
            this.grbTTChungHS.Controls.Add(this.label8);
            this.grbTTChungHS.Controls.Add(this.label44);
            this.grbTTChungHS.Controls.Add(this.lbNgayNhanHS);
            this.grbTTChungHS.Controls.Add(this.lbHangGPLX);
            this.grbTTChungHS.Controls.Add(this.label54);
            this.grbTTChungHS.Controls.Add(this.label45);
            this.grbTTChungHS.Controls.Add(this.rdbKhongPhaiSH);
            this.grbTTChungHS.Controls.Add(this.lblMaTrichNgang1);
            this.grbTTChungHS.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grbTTChungHS.Location = new Point(1, 1);
            this.grbTTChungHS.Name = "grbTTChungHS";
            this.grbTTChungHS.Size = new Size(909, 58);
            this.grbTTChungHS.TabIndex = 0;
            this.grbTTChungHS.TabStop = false;
            this.grbTTChungHS.Text = "Thông tin chung Hồ sơ";
            // 
            // lblMaDK_DVC
            // 
            this.lblMaDK_DVC.AutoSize = true;
            this.lblMaDK_DVC.Location = new Point(178, 39);
            this.lblMaDK_DVC.Name = "lblMaDK_DVC";
            this.lblMaDK_DVC.Size = new Size(0, 13);
            this.lblMaDK_DVC.TabIndex = 106;
            this.lblMaDK_DVC.Visible = false;
            // 
            // cboLoaiHS
            // 
            this.cboLoaiHS.Cursor = Cursors.Hand;
            this.cboLoaiHS.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLoaiHS.FormattingEnabled = true;
            this.cboLoaiHS.Location = new Point(269, 32);
            this.cboLoaiHS.MaxLength = 150;
            this.cboLoaiHS.Name = "cboLoaiHS";
            this.cboLoaiHS.Size = new Size(369, 21);
            this.cboLoaiHS.TabIndex = 8;
            this.cboLoaiHS.DropDownClosed += new EventHandler(this.cboLoaiHS_DropDownClosed);
            this.cboLoaiHS.KeyUp += new KeyEventHandler(this.cboLoaiHS_KeyUp);
            // 
            // rdbQuocTe
            // 
            this.rdbQuocTe.AutoSize = true;
            this.rdbQuocTe.Cursor = Cursors.Hand;
            this.rdbQuocTe.Location = new Point(452, 14);
            this.rdbQuocTe.Name = "rdbQuocTe";
            this.rdbQuocTe.Size = new Size(88, 17);
            this.rdbQuocTe.TabIndex = 4;
            this.rdbQuocTe.TabStop = true;
            this.rdbQuocTe.Text = "GPLX quốc tế";
            this.toolTipVietTat.SetToolTip(this.rdbQuocTe, "Đổi GPLX cho tổng cục hai");
            this.rdbQuocTe.UseVisualStyleBackColor = true;
            this.rdbQuocTe.Visible = false;
            this.rdbQuocTe.CheckedChanged += new EventHandler(this.rdbQuocTe_CheckedChanged);
            // 
            // txtNguoinhanHoso
            // 
            this.txtNguoinhanHoso.BackColor = SystemColors.ControlLightLight;
            this.txtNguoinhanHoso.Location = new Point(789, 10);
            this.txtNguoinhanHoso.Name = "txtNguoinhanHoso";
            this.txtNguoinhanHoso.ReadOnly = true;
            this.txtNguoinhanHoso.Size = new Size(103, 21);
            this.txtNguoinhanHoso.TabIndex = 6;
            this.toolTipVietTat.SetToolTip(this.txtNguoinhanHoso, "Người nhận hồ sơ");
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new Point(728, 14);
            this.label20.Name = "label20";
            this.label20.Size = new Size(62, 13);
            this.label20.TabIndex = 98;
            this.label20.Text = "Người nhận";
            this.toolTipVietTat.SetToolTip(this.label20, "Người nhận hồ sơ");
            // 
            // cboMaTrichNgang
            // 
            this.cboMaTrichNgang.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMaTrichNgang.FormattingEnabled = true;
            this.cboMaTrichNgang.Items.AddRange(new object[] {
            "",
            "Q",
            "T",
            "X",
            "D"});
            this.cboMaTrichNgang.Location = new Point(637, 32);
            this.cboMaTrichNgang.Name = "cboMaTrichNgang";
            this.cboMaTrichNgang.Size = new Size(66, 21);
            this.cboMaTrichNgang.TabIndex = 9;
            this.toolTipVietTat.SetToolTip(this.cboMaTrichNgang, "Q-Danh sách đề nghị và kết quả Tra Sổ quản lý\r\nT-Danh sách đề nghị và kết quả Tra thu giữ, Tra Sổ quản lý\r\nX-Danh sách đề nghị Xác minh");
            // 
            // lblMaTrichNgang
            // 
            this.lblMaTrichNgang.AutoSize = true;
            this.lblMaTrichNgang.Location = new Point(564, 34);
            this.lblMaTrichNgang.Name = "lblMaTrichNgang";
            this.lblMaTrichNgang.Size = new Size(63, 13);
            this.lblMaTrichNgang.TabIndex = 95;
            this.lblMaTrichNgang.Text = "Trích ngang";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(251, 36);
            this.label3.Name = "label3";
            this.label3.Size = new Size(13, 13);
            this.label3.TabIndex = 94;
            this.label3.Text = "*";
            // 
            // rdbTongCucII
            // 
            this.rdbTongCucII.AutoSize = true;
            this.rdbTongCucII.Cursor = Cursors.Hand;
            this.rdbTongCucII.Location = new Point(339, 14);
            this.rdbTongCucII.Name = "rdbTongCucII";
            this.rdbTongCucII.Size = new Size(79, 17);
            this.rdbTongCucII.TabIndex = 3;
            this.rdbTongCucII.TabStop = true;
            this.rdbTongCucII.Text = "Tổng cục II";
            this.toolTipVietTat.SetToolTip(this.rdbTongCucII, "Đổi GPLX cho tổng cục hai");
            this.rdbTongCucII.UseVisualStyleBackColor = true;
            this.rdbTongCucII.CheckedChanged += new EventHandler(this.rdbTongCucII_CheckedChanged);
            // 
            // txtSoHS
            // 
            this.txtSoHS.BackColor = SystemColors.ButtonHighlight;
            this.txtSoHS.Location = new Point(59, 31);
            this.txtSoHS.Name = "txtSoHS";
            this.txtSoHS.ReadOnly = true;
            this.txtSoHS.Size = new Size(126, 21);
            this.txtSoHS.TabIndex = 7;
            // 
            // rdbNguoiNuocNgoai
            // 
            this.rdbNguoiNuocNgoai.AutoSize = true;
            this.rdbNguoiNuocNgoai.Cursor = Cursors.Hand;
            this.rdbNguoiNuocNgoai.Location = new Point(202, 14);
            this.rdbNguoiNuocNgoai.Name = "rdbNguoiNuocNgoai";
            this.rdbNguoiNuocNgoai.Size = new Size(109, 17);
            this.rdbNguoiNuocNgoai.TabIndex = 2;
            this.rdbNguoiNuocNgoai.TabStop = true;
            this.rdbNguoiNuocNgoai.Text = "Người nước ngoài";
            this.toolTipVietTat.SetToolTip(this.rdbNguoiNuocNgoai, "Đổi GPLX cho người nước ngoài");
            this.rdbNguoiNuocNgoai.UseVisualStyleBackColor = true;
            this.rdbNguoiNuocNgoai.CheckedChanged += new EventHandler(this.rdbNguoiNuocNgoai_CheckedChanged);
            // 
            // rdbPhaiSH
            // 
            this.rdbPhaiSH.AutoSize = true;
            this.rdbPhaiSH.Cursor = Cursors.Hand;
            this.rdbPhaiSH.Location = new Point(91, 14);
            this.rdbPhaiSH.Name = "rdbPhaiSH";
            this.rdbPhaiSH.Size = new Size(69, 17);
            this.rdbPhaiSH.TabIndex = 1;
            this.rdbPhaiSH.TabStop = true;
            this.rdbPhaiSH.Text = "Khác biệt";
            this.toolTipVietTat.SetToolTip(this.rdbPhaiSH, "Đổi GPLX phải sát hạch");
            this.rdbPhaiSH.UseVisualStyleBackColor = true;
            this.rdbPhaiSH.CheckedChanged += new EventHandler(this.rdbPhaiSH_CheckedChanged);
            // 
            // cboHangGPLX
            // 
            this.cboHangGPLX.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboHangGPLX.FormattingEnabled = true;
            this.cboHangGPLX.Location = new Point(789, 33);
            this.cboHangGPLX.MaxLength = 50;
            this.cboHangGPLX.Name = "cboHangGPLX";
            this.cboHangGPLX.Size = new Size(103, 21);
            this.cboHangGPLX.TabIndex = 10;
            this.cboHangGPLX.SelectedIndexChanged += new EventHandler(this.cboHangGPLX_SelectedIndexChanged);
            this.cboHangGPLX.DropDownClosed += new EventHandler(this.cboHangGPLX_DropDownClosed);
            this.cboHangGPLX.KeyUp += new KeyEventHandler(this.cboHangGPLX_KeyUp);
            // 
            // dtpNgayNhanHS
            // 
            this.dtpNgayNhanHS.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayNhanHS.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayNhanHS.Location = new Point(637, 10);
            this.dtpNgayNhanHS.Margin = new Padding(9);
            this.dtpNgayNhanHS.Name = "dtpNgayNhanHS";
            this.dtpNgayNhanHS.Size = new Size(90, 23);
            this.dtpNgayNhanHS.TabIndex = 5;
            this.dtpNgayNhanHS.Value = new System.DateTime(((long)(0)));
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(200, 35);
            this.label8.Name = "label8";
            this.label8.Size = new Size(58, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Loại hồ sơ ";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = Color.Red;
            this.label44.Location = new Point(627, 15);
            this.label44.Name = "label44";
            this.label44.Size = new Size(13, 13);
            this.label44.TabIndex = 91;
            this.label44.Text = "*";
            // 
            // lbNgayNhanHS
            // 
            this.lbNgayNhanHS.AutoSize = true;
            this.lbNgayNhanHS.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbNgayNhanHS.Location = new Point(554, 13);
            this.lbNgayNhanHS.Name = "lbNgayNhanHS";
            this.lbNgayNhanHS.Size = new Size(75, 13);
            this.lbNgayNhanHS.TabIndex = 83;
            this.lbNgayNhanHS.Text = "Ngày nhận HS";
            this.toolTipVietTat.SetToolTip(this.lbNgayNhanHS, "Ngày nhận hồ sơ");
            // 
            // lbHangGPLX
            // 
            this.lbHangGPLX.AutoSize = true;
            this.lbHangGPLX.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbHangGPLX.Location = new Point(716, 37);
            this.lbHangGPLX.Name = "lbHangGPLX";
            this.lbHangGPLX.Size = new Size(59, 13);
            this.lbHangGPLX.TabIndex = 86;
            this.lbHangGPLX.Text = "Hạng GPLX";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = Color.Red;
            this.label54.Location = new Point(772, 37);
            this.label54.Name = "label54";
            this.label54.Size = new Size(13, 13);
            this.label54.TabIndex = 93;
            this.label54.Text = "*";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new Point(7, 34);
            this.label45.Name = "label45";
            this.label45.Size = new Size(48, 13);
            this.label45.TabIndex = 79;
            this.label45.Text = "Số hồ sơ";
            // 
            // rdbKhongPhaiSH
            // 
            this.rdbKhongPhaiSH.AutoSize = true;
            this.rdbKhongPhaiSH.Cursor = Cursors.Hand;
            this.rdbKhongPhaiSH.Location = new Point(12, 12);
            this.rdbKhongPhaiSH.Name = "rdbKhongPhaiSH";
            this.rdbKhongPhaiSH.Size = new Size(68, 17);
            this.rdbKhongPhaiSH.TabIndex = 0;
            this.rdbKhongPhaiSH.TabStop = true;
            this.rdbKhongPhaiSH.Text = "Đổi GPLX";
            this.toolTipVietTat.SetToolTip(this.rdbKhongPhaiSH, "Đổi GPLX không phải sát hạch");
            this.rdbKhongPhaiSH.UseVisualStyleBackColor = true;
            this.rdbKhongPhaiSH.CheckedChanged += new EventHandler(this.rdbKhongPhaiSH_CheckedChanged);
            // 
            // lblMaTrichNgang1
            // 
            this.lblMaTrichNgang1.AutoSize = true;
            this.lblMaTrichNgang1.ForeColor = Color.Red;
            this.lblMaTrichNgang1.Location = new Point(625, 36);
            this.lblMaTrichNgang1.Name = "lblMaTrichNgang1";
            this.lblMaTrichNgang1.Size = new Size(13, 13);
            this.lblMaTrichNgang1.TabIndex = 97;
            this.lblMaTrichNgang1.Text = "*";
            // 
            // grbThongTinChung
            // 
            this.grbThongTinChung.Controls.Add(this.autoNOI_SINH);
            this.grbThongTinChung.Controls.Add(this.lblNOI_SINH_REDSTAR);
            this.grbThongTinChung.Controls.Add(this.lblNOI_SINH);
            this.grbThongTinChung.Controls.Add(this.label15);
            this.grbThongTinChung.Controls.Add(this.label6);
            this.grbThongTinChung.Controls.Add(this.label9);
            this.grbThongTinChung.Controls.Add(this.txtHovatenIn);
            this.grbThongTinChung.Controls.Add(this.label2);
            this.grbThongTinChung.Controls.Add(this.dtpNgaySinh);
            this.grbThongTinChung.Controls.Add(this.label71);
            this.grbThongTinChung.Controls.Add(this.cboGioiTinh);
            this.grbThongTinChung.Controls.Add(this.label72);
            this.grbThongTinChung.Controls.Add(this.label17);
            this.grbThongTinChung.Controls.Add(this.cboQuocTich);
            this.grbThongTinChung.Controls.Add(this.label12);
            this.grbThongTinChung.Controls.Add(this.txtHoVaTen);
            this.grbThongTinChung.Controls.Add(this.lbNgaySinh);
            this.grbThongTinChung.Controls.Add(this.txtProfileCode);
            this.grbThongTinChung.Controls.Add(this.lbHoDem);
            this.grbThongTinChung.Controls.Add(this.label1);
            this.grbThongTinChung.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grbThongTinChung.Location = new Point(1, 59);
            this.grbThongTinChung.Name = "grbThongTinChung";
            this.grbThongTinChung.Size = new Size(583, 97);
            this.grbThongTinChung.TabIndex = 1;
            this.grbThongTinChung.TabStop = false;
            this.grbThongTinChung.Text = "Thông tin cá nhân";
            // 
            // autoNOI_SINH
            // 
            this.autoNOI_SINH.AutoCompleteType = AutoCompleteTextBox.CompleteType.Contains;
            this.autoNOI_SINH.DataSource = null;
            this.autoNOI_SINH.DisplayMember = null;
            this.autoNOI_SINH.Location = new Point(380, 39);
            this.autoNOI_SINH.MaxAutocopleteItem = 3;
            this.autoNOI_SINH.Name = "autoNOI_SINH";
            this.autoNOI_SINH.PopupOffset = new Point(0, 0);
            this.autoNOI_SINH.PopupSelectionBackColor = SystemColors.Highlight;
            this.autoNOI_SINH.PopupSelectionForeColor = SystemColors.HighlightText;
            this.autoNOI_SINH.PopupWidth = 295;
            this.autoNOI_SINH.Size = new Size(179, 21);
            this.autoNOI_SINH.TabIndex = 4;
            this.autoNOI_SINH.TextDisplayType = AutoCompleteTextBox.DisplayType.DisplayMember;
            this.autoNOI_SINH.Value = null;
            this.autoNOI_SINH.ValueMember = null;
            this.autoNOI_SINH.Visible = false;
            // 
            // lblNOI_SINH_REDSTAR
            // 
            this.lblNOI_SINH_REDSTAR.AutoSize = true;
            this.lblNOI_SINH_REDSTAR.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNOI_SINH_REDSTAR.ForeColor = Color.Red;
            this.lblNOI_SINH_REDSTAR.Location = new Point(362, 42);
            this.lblNOI_SINH_REDSTAR.Name = "lblNOI_SINH_REDSTAR";
            this.lblNOI_SINH_REDSTAR.Size = new Size(13, 13);
            this.lblNOI_SINH_REDSTAR.TabIndex = 105;
            this.lblNOI_SINH_REDSTAR.Text = "*";
            this.lblNOI_SINH_REDSTAR.Visible = false;
            // 
            // lblNOI_SINH
            // 
            this.lblNOI_SINH.AutoSize = true;
            this.lblNOI_SINH.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNOI_SINH.Location = new Point(322, 42);
            this.lblNOI_SINH.Name = "lblNOI_SINH";
            this.lblNOI_SINH.Size = new Size(44, 13);
            this.lblNOI_SINH.TabIndex = 104;
            this.lblNOI_SINH.Text = "Nơi sinh";
            this.lblNOI_SINH.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = Color.Red;
            this.label15.Location = new Point(58, 17);
            this.label15.Name = "label15";
            this.label15.Size = new Size(13, 13);
            this.label15.TabIndex = 81;
            this.label15.Text = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Red;
            this.label6.Location = new Point(366, 16);
            this.label6.Name = "label6";
            this.label6.Size = new Size(13, 13);
            this.label6.TabIndex = 98;
            this.label6.Text = "*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(329, 14);
            this.label9.Name = "label9";
            this.label9.Size = new Size(36, 13);
            this.label9.TabIndex = 97;
            this.label9.Text = "Tên in";
            this.toolTipVietTat.SetToolTip(this.label9, "Tên in là tên trong GPLX");
            // 
            // txtHovatenIn
            // 
            this.txtHovatenIn.CharacterCasing = CharacterCasing.Upper;
            this.txtHovatenIn.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtHovatenIn.Location = new Point(380, 13);
            this.txtHovatenIn.MaxLength = 25;
            this.txtHovatenIn.Name = "txtHovatenIn";
            this.txtHovatenIn.Size = new Size(179, 22);
            this.txtHovatenIn.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(206, 41);
            this.label2.Name = "label2";
            this.label2.Size = new Size(13, 13);
            this.label2.TabIndex = 94;
            this.label2.Text = "*";
            // 
            // dtpNgaySinh
            // 
            this.dtpNgaySinh.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySinh.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinh.Location = new Point(223, 39);
            this.dtpNgaySinh.Margin = new Padding(9);
            this.dtpNgaySinh.Name = "dtpNgaySinh";
            this.dtpNgaySinh.Size = new Size(91, 23);
            this.dtpNgaySinh.TabIndex = 3;
            this.dtpNgaySinh.Value = new System.DateTime(((long)(0)));
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = Color.Red;
            this.label71.Location = new Point(58, 42);
            this.label71.Name = "label71";
            this.label71.Size = new Size(13, 13);
            this.label71.TabIndex = 92;
            this.label71.Text = "*";
            // 
            // cboGioiTinh
            // 
            this.cboGioiTinh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGioiTinh.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboGioiTinh.FormattingEnabled = true;
            this.cboGioiTinh.Location = new Point(71, 39);
            this.cboGioiTinh.MaxLength = 200;
            this.cboGioiTinh.Name = "cboGioiTinh";
            this.cboGioiTinh.Size = new Size(67, 21);
            this.cboGioiTinh.TabIndex = 2;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new Point(8, 42);
            this.label72.Name = "label72";
            this.label72.Size = new Size(45, 13);
            this.label72.TabIndex = 91;
            this.label72.Text = "Giới tính";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = Color.Red;
            this.label17.Location = new Point(58, 67);
            this.label17.Name = "label17";
            this.label17.Size = new Size(13, 13);
            this.label17.TabIndex = 83;
            this.label17.Text = "*";
            // 
            // cboQuocTich
            // 
            this.cboQuocTich.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboQuocTich.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboQuocTich.FormattingEnabled = true;
            this.cboQuocTich.Location = new Point(71, 66);
            this.cboQuocTich.MaxLength = 200;
            this.cboQuocTich.Name = "cboQuocTich";
            this.cboQuocTich.Size = new Size(240, 21);
            this.cboQuocTich.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(10, 67);
            this.label12.Name = "label12";
            this.label12.Size = new Size(52, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "Quốc tịch";
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.CharacterCasing = CharacterCasing.Upper;
            this.txtHoVaTen.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtHoVaTen.Location = new Point(71, 14);
            this.txtHoVaTen.MaxLength = 50;
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.Size = new Size(240, 22);
            this.txtHoVaTen.TabIndex = 0;
            this.txtHoVaTen.TextChanged += new EventHandler(this.txtHoVaTen_TextChanged);
            this.txtHoVaTen.KeyUp += new KeyEventHandler(this.txtHoVaTen_KeyUp);
            // 
            // lbNgaySinh
            // 
            this.lbNgaySinh.AutoSize = true;
            this.lbNgaySinh.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbNgaySinh.Location = new Point(155, 41);
            this.lbNgaySinh.Name = "lbNgaySinh";
            this.lbNgaySinh.Size = new Size(54, 13);
            this.lbNgaySinh.TabIndex = 8;
            this.lbNgaySinh.Text = "Ngày sinh";
            // 
            // txtProfileCode
            // 
            this.txtProfileCode.BackColor = SystemColors.Window;
            this.txtProfileCode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtProfileCode.Location = new Point(-196, 18);
            this.txtProfileCode.Name = "txtProfileCode";
            this.txtProfileCode.ReadOnly = true;
            this.txtProfileCode.Size = new Size(136, 20);
            this.txtProfileCode.TabIndex = 10;
            this.txtProfileCode.Visible = false;
            // 
            // lbHoDem
            // 
            this.lbHoDem.AutoSize = true;
            this.lbHoDem.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbHoDem.Location = new Point(9, 17);
            this.lbHoDem.Name = "lbHoDem";
            this.lbHoDem.Size = new Size(54, 13);
            this.lbHoDem.TabIndex = 3;
            this.lbHoDem.Text = "Họ và tên";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(-275, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(51, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Mã hồ sơ";
            // 
            // dtpNgayCapCMT
            // 
            this.dtpNgayCapCMT.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayCapCMT.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayCapCMT.Location = new Point(64, 69);
            this.dtpNgayCapCMT.Margin = new Padding(9);
            this.dtpNgayCapCMT.Name = "dtpNgayCapCMT";
            this.dtpNgayCapCMT.Size = new Size(93, 23);
            this.dtpNgayCapCMT.TabIndex = 3;
            this.dtpNgayCapCMT.Value = new System.DateTime(((long)(0)));
            // 
            // lbNgayCapCMT_HC
            // 
            this.lbNgayCapCMT_HC.AutoSize = true;
            this.lbNgayCapCMT_HC.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbNgayCapCMT_HC.Location = new Point(6, 71);
            this.lbNgayCapCMT_HC.Name = "lbNgayCapCMT_HC";
            this.lbNgayCapCMT_HC.Size = new Size(52, 13);
            this.lbNgayCapCMT_HC.TabIndex = 73;
            this.lbNgayCapCMT_HC.Text = "Ngày cấp";
            // 
            // txtSoCM_HC
            // 
            this.txtSoCM_HC.CharacterCasing = CharacterCasing.Upper;
            this.txtSoCM_HC.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSoCM_HC.Location = new Point(52, 45);
            this.txtSoCM_HC.MaxLength = 20;
            this.txtSoCM_HC.Name = "txtSoCM_HC";
            this.txtSoCM_HC.Size = new Size(99, 21);
            this.txtSoCM_HC.TabIndex = 1;
            this.txtSoCM_HC.TextChanged += new EventHandler(this.txtSoCM_HC_TextChanged);
            this.txtSoCM_HC.KeyPress += new KeyPressEventHandler(this.txtSoCM_HC_KeyPress);
            // 
            // lbSoCMT_HC
            // 
            this.lbSoCMT_HC.AutoSize = true;
            this.lbSoCMT_HC.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbSoCMT_HC.Location = new Point(19, 47);
            this.lbSoCMT_HC.Name = "lbSoCMT_HC";
            this.lbSoCMT_HC.Size = new Size(19, 13);
            this.lbSoCMT_HC.TabIndex = 27;
            this.lbSoCMT_HC.Text = "Số";
            this.toolTipVietTat.SetToolTip(this.lbSoCMT_HC, "Chứng minh thư nhân dân hoặc Hộ chiếu");
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = Color.Red;
            this.label22.Location = new Point(37, 45);
            this.label22.Name = "label22";
            this.label22.Size = new Size(13, 13);
            this.label22.TabIndex = 87;
            this.label22.Text = "*";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = Color.Red;
            this.label25.Location = new Point(197, 43);
            this.label25.Name = "label25";
            this.label25.Size = new Size(13, 13);
            this.label25.TabIndex = 102;
            this.label25.Text = "*";
            // 
            // txtCMNDCu
            // 
            this.txtCMNDCu.CharacterCasing = CharacterCasing.Upper;
            this.txtCMNDCu.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCMNDCu.Location = new Point(209, 45);
            this.txtCMNDCu.MaxLength = 20;
            this.txtCMNDCu.Name = "txtCMNDCu";
            this.txtCMNDCu.Size = new Size(94, 21);
            this.txtCMNDCu.TabIndex = 2;
            this.toolTipVietTat.SetToolTip(this.txtCMNDCu, "Số CMND của lần cấp GPLX trước");
            this.txtCMNDCu.KeyPress += new KeyPressEventHandler(this.txtCMNDCu_KeyPress);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new Point(168, 47);
            this.label27.Name = "label27";
            this.label27.Size = new Size(33, 13);
            this.label27.TabIndex = 101;
            this.label27.Text = "Số cũ";
            this.toolTipVietTat.SetToolTip(this.label27, "Chứng minh thư nhân dân hoặc Hộ chiếu");
            // 
            // atxNoiCapCMT
            // 
            this.atxNoiCapCMT.AutoCompleteType = AutoCompleteTextBox.CompleteType.Contains;
            this.atxNoiCapCMT.DataSource = null;
            this.atxNoiCapCMT.DisplayMember = null;
            this.atxNoiCapCMT.Location = new Point(209, 69);
            this.atxNoiCapCMT.MaxAutocopleteItem = 3;
            this.atxNoiCapCMT.Name = "atxNoiCapCMT";
            this.atxNoiCapCMT.PopupOffset = new Point(0, 0);
            this.atxNoiCapCMT.PopupSelectionBackColor = SystemColors.Highlight;
            this.atxNoiCapCMT.PopupSelectionForeColor = SystemColors.HighlightText;
            this.atxNoiCapCMT.PopupWidth = 220;
            this.atxNoiCapCMT.Size = new Size(94, 21);
            this.atxNoiCapCMT.TabIndex = 4;
            this.atxNoiCapCMT.TextDisplayType = AutoCompleteTextBox.DisplayType.DisplayMember;
            this.atxNoiCapCMT.Value = null;
            this.atxNoiCapCMT.ValueMember = null;
            // 
            // lbNoiCapCMT
            // 
            this.lbNoiCapCMT.AutoSize = true;
            this.lbNoiCapCMT.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbNoiCapCMT.Location = new Point(160, 71);
            this.lbNoiCapCMT.Name = "lbNoiCapCMT";
            this.lbNoiCapCMT.Size = new Size(42, 13);
            this.lbNoiCapCMT.TabIndex = 67;
            this.lbNoiCapCMT.Text = "Nơi cấp";
            // 
            // txtMaDK
            // 
            this.txtMaDK.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMaDK.Location = new Point(97, 138);
            this.txtMaDK.MaxLength = 25;
            this.txtMaDK.Name = "txtMaDK";
            this.txtMaDK.ReadOnly = true;
            this.txtMaDK.Size = new Size(167, 21);
            this.txtMaDK.TabIndex = 0;
            // 
            // AnhChanDung
            // 
            this.AnhChanDung.BorderStyle = BorderStyle.Fixed3D;
            this.AnhChanDung.Location = new Point(916, 8);
            this.AnhChanDung.Name = "AnhChanDung";
            this.AnhChanDung.Size = new Size(129, 148);
            this.AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
            this.AnhChanDung.TabIndex = 96;
            this.AnhChanDung.TabStop = false;
            // 
            // grbGPLXHCarr
            // 
            this.grbGPLXHCarr.Controls.Add(this.label42);
            this.grbGPLXHCarr.Controls.Add(this.cboLoaiGplxDaco);
            this.grbGPLXHCarr.Controls.Add(this.label43);
            this.grbGPLXHCarr.Controls.Add(this.cboInGplx);
            this.grbGPLXHCarr.Controls.Add(this.label47);
            this.grbGPLXHCarr.Controls.Add(this.label46);
            this.grbGPLXHCarr.Controls.Add(this.lblNgayHH);
            this.grbGPLXHCarr.Controls.Add(this.txtNamCapDau);
            this.grbGPLXHCarr.Controls.Add(this.label18);
            this.grbGPLXHCarr.Controls.Add(this.label19);
            this.grbGPLXHCarr.Controls.Add(this.label10);
            this.grbGPLXHCarr.Controls.Add(this.dgvsGPLXHCarr);
            this.grbGPLXHCarr.Controls.Add(this.dtpNgayTrungTuyenGPLXHCarr);
            this.grbGPLXHCarr.Controls.Add(this.tspGPLXHC);
            this.grbGPLXHCarr.Controls.Add(this.label7);
            this.grbGPLXHCarr.Controls.Add(this.cboNoiCapGPLXHCarr);
            this.grbGPLXHCarr.Controls.Add(this.atxtDonViCapGPLXHCarr);
            this.grbGPLXHCarr.Controls.Add(this.label11);
            this.grbGPLXHCarr.Controls.Add(this.label13);
            this.grbGPLXHCarr.Controls.Add(this.dtpNgayHetHanGPLXHCarr);
            this.grbGPLXHCarr.Controls.Add(this.label33);
            this.grbGPLXHCarr.Controls.Add(this.label14);
            this.grbGPLXHCarr.Controls.Add(this.txtMaDK);
            this.grbGPLXHCarr.Controls.Add(this.dtpNgayCapGPLXHCarr);
            this.grbGPLXHCarr.Controls.Add(this.label37);
            this.grbGPLXHCarr.Controls.Add(this.label28);
            this.grbGPLXHCarr.Controls.Add(this.label38);
            this.grbGPLXHCarr.Controls.Add(this.cboHangGPLXHCarr);
            this.grbGPLXHCarr.Controls.Add(this.txtSoGPLXHCarr);
            this.grbGPLXHCarr.Controls.Add(this.label39);
            this.grbGPLXHCarr.Controls.Add(this.label40);
            this.grbGPLXHCarr.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grbGPLXHCarr.Location = new Point(1, 223);
            this.grbGPLXHCarr.Name = "grbGPLXHCarr";
            this.grbGPLXHCarr.Size = new Size(547, 259);
            this.grbGPLXHCarr.TabIndex = 6;
            this.grbGPLXHCarr.TabStop = false;
            this.grbGPLXHCarr.Text = "Thông tin GPLX hiện có";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = Color.Red;
            this.label42.Location = new Point(64, 24);
            this.label42.Name = "label42";
            this.label42.Size = new Size(13, 13);
            this.label42.TabIndex = 117;
            this.label42.Tag = "STAR";
            this.label42.Text = "*";
            // 
            // cboLoaiGplxDaco
            // 
            this.cboLoaiGplxDaco.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLoaiGplxDaco.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboLoaiGplxDaco.FormattingEnabled = true;
            this.cboLoaiGplxDaco.Items.AddRange(new object[] {
            "GPLX PET",
            "GPLX Cũ",
            "GPLX QĐ",
            "GPLX CA",
            "GPLX NN",
            "Khác"});
            this.cboLoaiGplxDaco.Location = new Point(77, 18);
            this.cboLoaiGplxDaco.MaxLength = 50;
            this.cboLoaiGplxDaco.Name = "cboLoaiGplxDaco";
            this.cboLoaiGplxDaco.Size = new Size(88, 21);
            this.cboLoaiGplxDaco.TabIndex = 0;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new Point(12, 22);
            this.label43.Name = "label43";
            this.label43.Size = new Size(53, 13);
            this.label43.TabIndex = 116;
            this.label43.Text = "Loại GPLX";
            // 
            // cboInGplx
            // 
            this.cboInGplx.Cursor = Cursors.Hand;
            this.cboInGplx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboInGplx.FormattingEnabled = true;
            this.cboInGplx.Items.AddRange(new object[] {
            "",
            "In 1 GPLX (Có TH + Không TH)",
            "In 1 GPLX Có thời hạn",
            "In 1 GPLX Không thời hạn"});
            this.cboInGplx.Location = new Point(385, 229);
            this.cboInGplx.Name = "cboInGplx";
            this.cboInGplx.Size = new Size(144, 21);
            this.cboInGplx.TabIndex = 12;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = Color.Red;
            this.label47.Location = new Point(371, 231);
            this.label47.Name = "label47";
            this.label47.Size = new Size(13, 13);
            this.label47.TabIndex = 114;
            this.label47.Tag = "STAR";
            this.label47.Text = "*";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new Point(305, 232);
            this.label46.Name = "label46";
            this.label46.Size = new Size(70, 13);
            this.label46.TabIndex = 113;
            this.label46.Text = "Chọn in GPLX";
            // 
            // lblNgayHH
            // 
            this.lblNgayHH.AutoSize = true;
            this.lblNgayHH.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNgayHH.ForeColor = Color.Red;
            this.lblNgayHH.Location = new Point(427, 46);
            this.lblNgayHH.Name = "lblNgayHH";
            this.lblNgayHH.Size = new Size(13, 13);
            this.lblNgayHH.TabIndex = 108;
            this.lblNgayHH.Tag = "STAR";
            this.lblNgayHH.Text = "*";
            this.lblNgayHH.Visible = false;
            // 
            // txtNamCapDau
            // 
            this.txtNamCapDau.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNamCapDau.Location = new Point(223, 229);
            this.txtNamCapDau.MaxLength = 4;
            this.txtNamCapDau.Name = "txtNamCapDau";
            this.txtNamCapDau.Size = new Size(59, 21);
            this.txtNamCapDau.TabIndex = 11;
            this.txtNamCapDau.KeyPress += new KeyPressEventHandler(this.txtNamCapDau_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = Color.Red;
            this.label18.Location = new Point(209, 231);
            this.label18.Name = "label18";
            this.label18.Size = new Size(13, 13);
            this.label18.TabIndex = 106;
            this.label18.Tag = "STAR";
            this.label18.Text = "*";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new Point(5, 232);
            this.label19.Name = "label19";
            this.label19.Size = new Size(200, 13);
            this.label19.TabIndex = 105;
            this.label19.Text = "Năm TT hạng cao nhất của GPLX đến đổi";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Red;
            this.label10.Location = new Point(64, 48);
            this.label10.Name = "label10";
            this.label10.Size = new Size(13, 13);
            this.label10.TabIndex = 103;
            this.label10.Tag = "STAR";
            this.label10.Text = "*";
            // 
            // dgvsGPLXHCarr
            // 
            this.dgvsGPLXHCarr.AllowUserToAddRows = false;
            this.dgvsGPLXHCarr.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsGPLXHCarr.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvsGPLXHCarr.AutoFormatColumn = false;
            this.dgvsGPLXHCarr.AutoGenerateCheckBoxColumn = false;
            this.dgvsGPLXHCarr.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dgvsGPLXHCarr.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvsGPLXHCarr.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvsGPLXHCarr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsGPLXHCarr.ColumnHeadersHeight = 25;
            this.dgvsGPLXHCarr.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.SoGPLXHC,
            this.HangGPLXHC,
            this.NgayTrungTuyen,
            this.NgayCap,
            this.NgayHetHan,
            this.MaDonViCapGPLXHC,
            this.NoiCapGPLXHC,
            this.LOAI_GPLX_DACO,
            this.IDs,
            this.MaDKOld});
            this.dgvsGPLXHCarr.Cursor = Cursors.Hand;
            this.dgvsGPLXHCarr.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvsGPLXHCarr.GridColor = Color.LightSlateGray;
            this.dgvsGPLXHCarr.HeaderCheckBox = null;
            this.dgvsGPLXHCarr.Location = new Point(10, 118);
            this.dgvsGPLXHCarr.Name = "dgvsGPLXHCarr";
            this.dgvsGPLXHCarr.RowHeadersVisible = false;
            this.dgvsGPLXHCarr.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvsGPLXHCarr.Size = new Size(517, 106);
            this.dgvsGPLXHCarr.TabIndex = 10;
            this.dgvsGPLXHCarr.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvsGPLXHCarr_CellDoubleClick);
            this.dgvsGPLXHCarr.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgvsGPLXHCarr_CellMouseUp);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "PageNumber";
            this.dataGridViewTextBoxColumn5.HeaderText = "STT";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Visible = false;
            this.dataGridViewTextBoxColumn5.Width = 55;
            // 
            // SoGPLXHC
            // 
            this.SoGPLXHC.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.SoGPLXHC.DataPropertyName = "SoGplx";
            this.SoGPLXHC.HeaderText = "Số GPLX";
            this.SoGPLXHC.Name = "SoGPLXHC";
            // 
            // HangGPLXHC
            // 
            this.HangGPLXHC.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.HangGPLXHC.DataPropertyName = "Hang";
            this.HangGPLXHC.HeaderText = "Hạng";
            this.HangGPLXHC.Name = "HangGPLXHC";
            this.HangGPLXHC.Width = 40;
            // 
            // NgayTrungTuyen
            // 
            this.NgayTrungTuyen.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.NgayTrungTuyen.DataPropertyName = "NgayTT";
            dataGridViewCellStyle3.Format = "yyyy-MM-dd";
            this.NgayTrungTuyen.DefaultCellStyle = dataGridViewCellStyle3;
            this.NgayTrungTuyen.HeaderText = "Ngày TT";
            this.NgayTrungTuyen.Name = "NgayTrungTuyen";
            this.NgayTrungTuyen.Width = 90;
            // 
            // NgayCap
            // 
            this.NgayCap.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.NgayCap.DataPropertyName = "NgayCap";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.NgayCap.DefaultCellStyle = dataGridViewCellStyle4;
            this.NgayCap.HeaderText = "Ngày cấp";
            this.NgayCap.Name = "NgayCap";
            this.NgayCap.Width = 90;
            // 
            // NgayHetHan
            // 
            this.NgayHetHan.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.NgayHetHan.DataPropertyName = "NgayHH";
            dataGridViewCellStyle5.Format = "yyyy-MM-dd";
            this.NgayHetHan.DefaultCellStyle = dataGridViewCellStyle5;
            this.NgayHetHan.HeaderText = "Ngày HH";
            this.NgayHetHan.Name = "NgayHetHan";
            this.NgayHetHan.Width = 90;
            // 
            // MaDonViCapGPLXHC
            // 
            this.MaDonViCapGPLXHC.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.MaDonViCapGPLXHC.DataPropertyName = "NoiCap";
            this.MaDonViCapGPLXHC.HeaderText = "Nơi cấp";
            this.MaDonViCapGPLXHC.Name = "MaDonViCapGPLXHC";
            this.MaDonViCapGPLXHC.Width = 160;
            // 
            // NoiCapGPLXHC
            // 
            this.NoiCapGPLXHC.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.NoiCapGPLXHC.DataPropertyName = "NoiCapNN";
            this.NoiCapGPLXHC.HeaderText = "Nơi cấp NN";
            this.NoiCapGPLXHC.Name = "NoiCapGPLXHC";
            // 
            // LOAI_GPLX_DACO
            // 
            this.LOAI_GPLX_DACO.DataPropertyName = "LoaiGplx";
            this.LOAI_GPLX_DACO.HeaderText = "LOAI_GPLX_DACO";
            this.LOAI_GPLX_DACO.Name = "LOAI_GPLX_DACO";
            this.LOAI_GPLX_DACO.Visible = false;
            this.LOAI_GPLX_DACO.Width = 5;
            // 
            // IDs
            // 
            this.IDs.DataPropertyName = "IDs";
            this.IDs.HeaderText = "IDs";
            this.IDs.Name = "IDs";
            this.IDs.Visible = false;
            this.IDs.Width = 5;
            // 
            // MaDKOld
            // 
            this.MaDKOld.DataPropertyName = "MaDKOld";
            this.MaDKOld.HeaderText = "MaDKOld";
            this.MaDKOld.Name = "MaDKOld";
            this.MaDKOld.Visible = false;
            this.MaDKOld.Width = 5;
            // 
            // dtpNgayTrungTuyenGPLXHCarr
            // 
            this.dtpNgayTrungTuyenGPLXHCarr.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayTrungTuyenGPLXHCarr.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayTrungTuyenGPLXHCarr.Location = new Point(77, 44);
            this.dtpNgayTrungTuyenGPLXHCarr.Margin = new Padding(9);
            this.dtpNgayTrungTuyenGPLXHCarr.Name = "dtpNgayTrungTuyenGPLXHCarr";
            this.dtpNgayTrungTuyenGPLXHCarr.Size = new Size(88, 23);
            this.dtpNgayTrungTuyenGPLXHCarr.TabIndex = 3;
            this.dtpNgayTrungTuyenGPLXHCarr.Value = new System.DateTime(((long)(0)));
            // 
            // tspGPLXHC
            // 
            this.tspGPLXHC.AutoSize = false;
            this.tspGPLXHC.Dock = DockStyle.None;
            this.tspGPLXHC.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tspGPLXHC.Items.AddRange(new ToolStripItem[] {
            this.btnGplxDacoLuu,
            this.toolStripSeparator5,
            this.tsbXemSuaGPLXHC,
            this.toolStripSeparator1,
            this.toolStripSeparator4,
            this.tsbXoa,
            this.toolStripSeparator2,
            this.tsLbTongSoBanGhi,
            this.btnGplxDacoThemMoi});
            this.tspGPLXHC.Location = new Point(8, 93);
            this.tspGPLXHC.Name = "tspGPLXHC";
            this.tspGPLXHC.Size = new Size(519, 25);
            this.tspGPLXHC.TabIndex = 9;
            // 
            // btnGplxDacoLuu
            // 
            this.btnGplxDacoLuu.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Save;
            this.btnGplxDacoLuu.ImageTransparentColor = Color.Magenta;
            this.btnGplxDacoLuu.Name = "btnGplxDacoLuu";
            this.btnGplxDacoLuu.Size = new Size(45, 22);
            this.btnGplxDacoLuu.Text = "Lưu";
            this.btnGplxDacoLuu.Click += new EventHandler(this.btnGplxDacoLuu_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 25);
            // 
            // tsbXemSuaGPLXHC
            // 
            this.tsbXemSuaGPLXHC.Image = ((Image)(resources.GetObject("tsbXemSuaGPLXHC.Image")));
            this.tsbXemSuaGPLXHC.ImageTransparentColor = Color.Magenta;
            this.tsbXemSuaGPLXHC.Name = "tsbXemSuaGPLXHC";
            this.tsbXemSuaGPLXHC.Size = new Size(76, 22);
            this.tsbXemSuaGPLXHC.Text = "Xem - Sửa";
            this.tsbXemSuaGPLXHC.Click += new EventHandler(this.tsbXemSuaGPLXHC_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Overflow = ToolStripItemOverflow.Always;
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 25);
            // 
            // tsbXoa
            // 
            this.tsbXoa.Image = ((Image)(resources.GetObject("tsbXoa.Image")));
            this.tsbXoa.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsbXoa.ImageTransparentColor = Color.Magenta;
            this.tsbXoa.Name = "tsbXoa";
            this.tsbXoa.Size = new Size(45, 22);
            this.tsbXoa.Text = "Xóa";
            this.tsbXoa.Click += new EventHandler(this.tsbXoa_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // tsLbTongSoBanGhi
            // 
            this.tsLbTongSoBanGhi.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsLbTongSoBanGhi.Name = "tsLbTongSoBanGhi";
            this.tsLbTongSoBanGhi.Size = new Size(83, 22);
            this.tsLbTongSoBanGhi.Text = "Tổng số bản ghi";
            // 
            // btnGplxDacoThemMoi
            // 
            this.btnGplxDacoThemMoi.Alignment = ToolStripItemAlignment.Right;
            this.btnGplxDacoThemMoi.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources._16x16_add1_;
            this.btnGplxDacoThemMoi.ImageTransparentColor = Color.Magenta;
            this.btnGplxDacoThemMoi.Name = "btnGplxDacoThemMoi";
            this.btnGplxDacoThemMoi.Size = new Size(72, 22);
            this.btnGplxDacoThemMoi.Text = "Thêm mới";
            this.btnGplxDacoThemMoi.Click += new EventHandler(this.btnGplxDacoThemMoi_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(18, 46);
            this.label7.Name = "label7";
            this.label7.Size = new Size(47, 13);
            this.label7.TabIndex = 95;
            this.label7.Text = "Ngày TT";
            this.toolTipVietTat.SetToolTip(this.label7, "Ngày trúng tuyển");
            // 
            // cboNoiCapGPLXHCarr
            // 
            this.cboNoiCapGPLXHCarr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboNoiCapGPLXHCarr.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboNoiCapGPLXHCarr.FormattingEnabled = true;
            this.cboNoiCapGPLXHCarr.Location = new Point(345, 68);
            this.cboNoiCapGPLXHCarr.MaxLength = 200;
            this.cboNoiCapGPLXHCarr.Name = "cboNoiCapGPLXHCarr";
            this.cboNoiCapGPLXHCarr.Size = new Size(182, 21);
            this.cboNoiCapGPLXHCarr.TabIndex = 7;
            // 
            // atxtDonViCapGPLXHCarr
            // 
            this.atxtDonViCapGPLXHCarr.AutoCompleteType = AutoCompleteTextBox.CompleteType.Contains;
            this.atxtDonViCapGPLXHCarr.DataSource = null;
            this.atxtDonViCapGPLXHCarr.DisplayMember = null;
            this.atxtDonViCapGPLXHCarr.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.atxtDonViCapGPLXHCarr.Location = new Point(77, 68);
            this.atxtDonViCapGPLXHCarr.MaxAutocopleteItem = 3;
            this.atxtDonViCapGPLXHCarr.MaxLength = 50;
            this.atxtDonViCapGPLXHCarr.Name = "atxtDonViCapGPLXHCarr";
            this.atxtDonViCapGPLXHCarr.PopupOffset = new Point(0, 0);
            this.atxtDonViCapGPLXHCarr.PopupSelectionBackColor = SystemColors.Highlight;
            this.atxtDonViCapGPLXHCarr.PopupSelectionForeColor = SystemColors.HighlightText;
            this.atxtDonViCapGPLXHCarr.PopupWidth = 380;
            this.atxtDonViCapGPLXHCarr.Size = new Size(165, 21);
            this.atxtDonViCapGPLXHCarr.TabIndex = 6;
            this.atxtDonViCapGPLXHCarr.TextDisplayType = AutoCompleteTextBox.DisplayType.DisplayMember;
            this.atxtDonViCapGPLXHCarr.Value = null;
            this.atxtDonViCapGPLXHCarr.ValueMember = null;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Red;
            this.label11.Location = new Point(231, 47);
            this.label11.Name = "label11";
            this.label11.Size = new Size(13, 13);
            this.label11.TabIndex = 87;
            this.label11.Tag = "STAR";
            this.label11.Text = "*";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.Red;
            this.label13.Location = new Point(427, 23);
            this.label13.Name = "label13";
            this.label13.Size = new Size(13, 13);
            this.label13.TabIndex = 86;
            this.label13.Tag = "STAR";
            this.label13.Text = "*";
            // 
            // dtpNgayHetHanGPLXHCarr
            // 
            this.dtpNgayHetHanGPLXHCarr.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayHetHanGPLXHCarr.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayHetHanGPLXHCarr.Location = new Point(440, 42);
            this.dtpNgayHetHanGPLXHCarr.Margin = new Padding(9);
            this.dtpNgayHetHanGPLXHCarr.Name = "dtpNgayHetHanGPLXHCarr";
            this.dtpNgayHetHanGPLXHCarr.Size = new Size(87, 21);
            this.dtpNgayHetHanGPLXHCarr.TabIndex = 5;
            this.dtpNgayHetHanGPLXHCarr.Value = new System.DateTime(((long)(0)));
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new Point(180, 46);
            this.label33.Name = "label33";
            this.label33.Size = new Size(52, 13);
            this.label33.TabIndex = 74;
            this.label33.Text = "Ngày cấp";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.Red;
            this.label14.Location = new Point(231, 22);
            this.label14.Name = "label14";
            this.label14.Size = new Size(13, 13);
            this.label14.TabIndex = 85;
            this.label14.Tag = "STAR";
            this.label14.Text = "*";
            // 
            // dtpNgayCapGPLXHCarr
            // 
            this.dtpNgayCapGPLXHCarr.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayCapGPLXHCarr.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayCapGPLXHCarr.Location = new Point(244, 42);
            this.dtpNgayCapGPLXHCarr.Margin = new Padding(9);
            this.dtpNgayCapGPLXHCarr.Name = "dtpNgayCapGPLXHCarr";
            this.dtpNgayCapGPLXHCarr.Size = new Size(90, 23);
            this.dtpNgayCapGPLXHCarr.TabIndex = 4;
            this.dtpNgayCapGPLXHCarr.Value = new System.DateTime(((long)(0)));
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new Point(274, 71);
            this.label37.Name = "label37";
            this.label37.Size = new Size(67, 13);
            this.label37.TabIndex = 71;
            this.label37.Text = "Nơi cấp (NN)";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new Point(379, 45);
            this.label28.Name = "label28";
            this.label28.Size = new Size(49, 13);
            this.label28.TabIndex = 80;
            this.label28.Text = "Ngày HH";
            this.toolTipVietTat.SetToolTip(this.label28, "Ngày hết hạn");
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new Point(23, 71);
            this.label38.Name = "label38";
            this.label38.Size = new Size(42, 13);
            this.label38.TabIndex = 70;
            this.label38.Text = "Nơi cấp";
            // 
            // cboHangGPLXHCarr
            // 
            this.cboHangGPLXHCarr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboHangGPLXHCarr.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboHangGPLXHCarr.FormattingEnabled = true;
            this.cboHangGPLXHCarr.Location = new Point(440, 18);
            this.cboHangGPLXHCarr.MaxLength = 50;
            this.cboHangGPLXHCarr.Name = "cboHangGPLXHCarr";
            this.cboHangGPLXHCarr.Size = new Size(87, 21);
            this.cboHangGPLXHCarr.TabIndex = 2;
            // 
            // txtSoGPLXHCarr
            // 
            this.txtSoGPLXHCarr.CharacterCasing = CharacterCasing.Upper;
            this.txtSoGPLXHCarr.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSoGPLXHCarr.Location = new Point(244, 18);
            this.txtSoGPLXHCarr.MaxLength = 20;
            this.txtSoGPLXHCarr.Name = "txtSoGPLXHCarr";
            this.txtSoGPLXHCarr.Size = new Size(101, 21);
            this.txtSoGPLXHCarr.TabIndex = 1;
            this.txtSoGPLXHCarr.KeyPress += new KeyPressEventHandler(this.txtSoGPLXHCarr_KeyPress);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new Point(369, 22);
            this.label39.Name = "label39";
            this.label39.Size = new Size(59, 13);
            this.label39.TabIndex = 66;
            this.label39.Text = "Hạng GPLX";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new Point(186, 21);
            this.label40.Name = "label40";
            this.label40.Size = new Size(46, 13);
            this.label40.TabIndex = 65;
            this.label40.Text = "Số GPLX";
            // 
            // cmd_ThemGPLXHC
            // 
            this.cmd_ThemGPLXHC.Image = ((Image)(resources.GetObject("cmd_ThemGPLXHC.Image")));
            this.cmd_ThemGPLXHC.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmd_ThemGPLXHC.Location = new Point(1045, 299);
            this.cmd_ThemGPLXHC.Name = "cmd_ThemGPLXHC";
            this.cmd_ThemGPLXHC.Size = new Size(49, 24);
            this.cmd_ThemGPLXHC.TabIndex = 8;
            this.cmd_ThemGPLXHC.Text = "Thê&m";
            this.cmd_ThemGPLXHC.TextAlign = ContentAlignment.MiddleRight;
            this.cmd_ThemGPLXHC.UseVisualStyleBackColor = true;
            this.cmd_ThemGPLXHC.Visible = false;
            this.cmd_ThemGPLXHC.Click += new EventHandler(this.cmd_ThemGPLXHC_Click);
            // 
            // lblDuongDanAnhChuKy
            // 
            this.lblDuongDanAnhChuKy.AutoSize = true;
            this.lblDuongDanAnhChuKy.Location = new Point(1048, 274);
            this.lblDuongDanAnhChuKy.Name = "lblDuongDanAnhChuKy";
            this.lblDuongDanAnhChuKy.Size = new Size(41, 13);
            this.lblDuongDanAnhChuKy.TabIndex = 109;
            this.lblDuongDanAnhChuKy.Text = "label46";
            this.lblDuongDanAnhChuKy.Visible = false;
            // 
            // grbTTBoSung
            // 
            this.grbTTBoSung.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grbTTBoSung.Controls.Add(this.grbChuyenPhatNhanh);
            this.grbTTBoSung.Controls.Add(this.txtGhiChu);
            this.grbTTBoSung.Controls.Add(this.label16);
            this.grbTTBoSung.Controls.Add(this.dgvsHS_GT);
            this.grbTTBoSung.Controls.Add(this.txtSoKmLX);
            this.grbTTBoSung.Controls.Add(this.lbSoKmLX);
            this.grbTTBoSung.Controls.Add(this.lbSoNamLX);
            this.grbTTBoSung.Controls.Add(this.txtSoNamLX);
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
            this.grbTTBoSung.Location = new Point(548, 242);
            this.grbTTBoSung.Name = "grbTTBoSung";
            this.grbTTBoSung.Size = new Size(497, 240);
            this.grbTTBoSung.TabIndex = 7;
            this.grbTTBoSung.TabStop = false;
            this.grbTTBoSung.Text = "Thông tin bổ sung";
            // 
            // grbChuyenPhatNhanh
            // 
            this.grbChuyenPhatNhanh.Controls.Add(this.label41);
            this.grbChuyenPhatNhanh.Controls.Add(this.label35);
            this.grbChuyenPhatNhanh.Controls.Add(this.chkChuyenPhatNhanh);
            this.grbChuyenPhatNhanh.Controls.Add(this.txtChuyenPhatNhanh_DiaChi);
            this.grbChuyenPhatNhanh.Controls.Add(this.label34);
            this.grbChuyenPhatNhanh.Controls.Add(this.btnChuyenPhatNhanh_TimDVHC);
            this.grbChuyenPhatNhanh.Controls.Add(this.label31);
            this.grbChuyenPhatNhanh.Controls.Add(this.txtChuyenPhatNhanh_DiaChiDVHC);
            this.grbChuyenPhatNhanh.Controls.Add(this.label32);
            this.grbChuyenPhatNhanh.Controls.Add(this.txtChuyenPhatNhanh_DienThoai);
            this.grbChuyenPhatNhanh.Controls.Add(this.label30);
            this.grbChuyenPhatNhanh.Controls.Add(this.txtChuyenPhatNhanh_Ten);
            this.grbChuyenPhatNhanh.Controls.Add(this.label29);
            this.grbChuyenPhatNhanh.Controls.Add(this.label36);
            this.grbChuyenPhatNhanh.ForeColor = SystemColors.ControlText;
            this.grbChuyenPhatNhanh.Location = new Point(8, 117);
            this.grbChuyenPhatNhanh.Name = "grbChuyenPhatNhanh";
            this.grbChuyenPhatNhanh.Size = new Size(396, 117);
            this.grbChuyenPhatNhanh.TabIndex = 112;
            this.grbChuyenPhatNhanh.TabStop = false;
            this.grbChuyenPhatNhanh.Text = "Dịch vụ chuyển GPLX";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = Color.Red;
            this.label41.Location = new Point(45, 97);
            this.label41.Name = "label41";
            this.label41.Size = new Size(13, 13);
            this.label41.TabIndex = 123;
            this.label41.Text = "*";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = Color.Red;
            this.label35.Location = new Point(88, 34);
            this.label35.Name = "label35";
            this.label35.Size = new Size(13, 13);
            this.label35.TabIndex = 121;
            this.label35.Text = "*";
            // 
            // chkChuyenPhatNhanh
            // 
            this.chkChuyenPhatNhanh.AutoSize = true;
            this.chkChuyenPhatNhanh.Location = new Point(9, 15);
            this.chkChuyenPhatNhanh.Name = "chkChuyenPhatNhanh";
            this.chkChuyenPhatNhanh.Size = new Size(126, 17);
            this.chkChuyenPhatNhanh.TabIndex = 120;
            this.chkChuyenPhatNhanh.Text = "Có sử dụng dịch vụ ?";
            this.chkChuyenPhatNhanh.UseVisualStyleBackColor = true;
            this.chkChuyenPhatNhanh.CheckedChanged += new EventHandler(this.chkChuyenPhatNhanh_CheckedChanged);
            // 
            // txtChuyenPhatNhanh_DiaChi
            // 
            this.txtChuyenPhatNhanh_DiaChi.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtChuyenPhatNhanh_DiaChi.Location = new Point(60, 91);
            this.txtChuyenPhatNhanh_DiaChi.MaxLength = 100;
            this.txtChuyenPhatNhanh_DiaChi.Name = "txtChuyenPhatNhanh_DiaChi";
            this.txtChuyenPhatNhanh_DiaChi.Size = new Size(294, 21);
            this.txtChuyenPhatNhanh_DiaChi.TabIndex = 118;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new Point(6, 94);
            this.label34.Name = "label34";
            this.label34.Size = new Size(41, 13);
            this.label34.TabIndex = 119;
            this.label34.Text = "Chi tiết";
            this.toolTipVietTat.SetToolTip(this.label34, "Địa chỉ chi tiết");
            // 
            // btnChuyenPhatNhanh_TimDVHC
            // 
            this.btnChuyenPhatNhanh_TimDVHC.Location = new Point(360, 69);
            this.btnChuyenPhatNhanh_TimDVHC.Name = "btnChuyenPhatNhanh_TimDVHC";
            this.btnChuyenPhatNhanh_TimDVHC.Size = new Size(27, 21);
            this.btnChuyenPhatNhanh_TimDVHC.TabIndex = 115;
            this.btnChuyenPhatNhanh_TimDVHC.Text = "...";
            this.btnChuyenPhatNhanh_TimDVHC.UseVisualStyleBackColor = true;
            this.btnChuyenPhatNhanh_TimDVHC.Click += new EventHandler(this.btnChuyenPhatNhanh_TimDVHC_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = Color.Red;
            this.label31.Location = new Point(45, 72);
            this.label31.Name = "label31";
            this.label31.Size = new Size(13, 13);
            this.label31.TabIndex = 117;
            this.label31.Text = "*";
            // 
            // txtChuyenPhatNhanh_DiaChiDVHC
            // 
            this.txtChuyenPhatNhanh_DiaChiDVHC.AutoCompleteType = AutoCompleteTextBox.CompleteType.Contains;
            this.txtChuyenPhatNhanh_DiaChiDVHC.DataSource = null;
            this.txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = null;
            this.txtChuyenPhatNhanh_DiaChiDVHC.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtChuyenPhatNhanh_DiaChiDVHC.Location = new Point(60, 69);
            this.txtChuyenPhatNhanh_DiaChiDVHC.MaxAutocopleteItem = 3;
            this.txtChuyenPhatNhanh_DiaChiDVHC.MaxLength = 100;
            this.txtChuyenPhatNhanh_DiaChiDVHC.Name = "txtChuyenPhatNhanh_DiaChiDVHC";
            this.txtChuyenPhatNhanh_DiaChiDVHC.PopupOffset = new Point(0, 0);
            this.txtChuyenPhatNhanh_DiaChiDVHC.PopupSelectionBackColor = SystemColors.Highlight;
            this.txtChuyenPhatNhanh_DiaChiDVHC.PopupSelectionForeColor = SystemColors.HighlightText;
            this.txtChuyenPhatNhanh_DiaChiDVHC.PopupWidth = 294;
            this.txtChuyenPhatNhanh_DiaChiDVHC.Size = new Size(294, 21);
            this.txtChuyenPhatNhanh_DiaChiDVHC.TabIndex = 114;
            this.txtChuyenPhatNhanh_DiaChiDVHC.TextDisplayType = AutoCompleteTextBox.DisplayType.DisplayMember;
            this.txtChuyenPhatNhanh_DiaChiDVHC.Value = null;
            this.txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = null;
            this.txtChuyenPhatNhanh_DiaChiDVHC.KeyUp += new KeyEventHandler(this.txtChuyenPhatNhanh_DiaChiDVHC_KeyUp);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new Point(6, 73);
            this.label32.Name = "label32";
            this.label32.Size = new Size(39, 13);
            this.label32.TabIndex = 116;
            this.label32.Text = "Địa chỉ";
            // 
            // txtChuyenPhatNhanh_DienThoai
            // 
            this.txtChuyenPhatNhanh_DienThoai.Location = new Point(243, 47);
            this.txtChuyenPhatNhanh_DienThoai.MaxLength = 11;
            this.txtChuyenPhatNhanh_DienThoai.Name = "txtChuyenPhatNhanh_DienThoai";
            this.txtChuyenPhatNhanh_DienThoai.Size = new Size(111, 21);
            this.txtChuyenPhatNhanh_DienThoai.TabIndex = 112;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new Point(240, 33);
            this.label30.Name = "label30";
            this.label30.Size = new Size(56, 13);
            this.label30.TabIndex = 113;
            this.label30.Text = "Điện thoại";
            this.toolTipVietTat.SetToolTip(this.label30, "Ghi chú Hồ sơ");
            // 
            // txtChuyenPhatNhanh_Ten
            // 
            this.txtChuyenPhatNhanh_Ten.CharacterCasing = CharacterCasing.Upper;
            this.txtChuyenPhatNhanh_Ten.Location = new Point(9, 47);
            this.txtChuyenPhatNhanh_Ten.MaxLength = 100;
            this.txtChuyenPhatNhanh_Ten.Name = "txtChuyenPhatNhanh_Ten";
            this.txtChuyenPhatNhanh_Ten.Size = new Size(212, 21);
            this.txtChuyenPhatNhanh_Ten.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new Point(6, 33);
            this.label29.Name = "label29";
            this.label29.Size = new Size(82, 13);
            this.label29.TabIndex = 111;
            this.label29.Text = "Tên người nhận";
            this.toolTipVietTat.SetToolTip(this.label29, "Ghi chú Hồ sơ");
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = Color.Red;
            this.label36.Location = new Point(296, 35);
            this.label36.Name = "label36";
            this.label36.Size = new Size(13, 13);
            this.label36.TabIndex = 122;
            this.label36.Text = "*";
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtGhiChu.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtGhiChu.Location = new Point(85, 86);
            this.txtGhiChu.MaxLength = 255;
            this.txtGhiChu.Multiline = true;
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.Size = new Size(406, 30);
            this.txtGhiChu.TabIndex = 111;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(6, 90);
            this.label16.Name = "label16";
            this.label16.Size = new Size(44, 13);
            this.label16.TabIndex = 110;
            this.label16.Text = "Ghi Chú";
            this.toolTipVietTat.SetToolTip(this.label16, "Ghi chú Hồ sơ");
            // 
            // dgvsHS_GT
            // 
            this.dgvsHS_GT.AllowUserToAddRows = false;
            this.dgvsHS_GT.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsHS_GT.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvsHS_GT.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvsHS_GT.AutoFormatColumn = false;
            this.dgvsHS_GT.AutoGenerateCheckBoxColumn = true;
            this.dgvsHS_GT.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dgvsHS_GT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvsHS_GT.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsHS_GT.Columns.AddRange(new DataGridViewColumn[] {
            this.UseFlag,
            this.MaGT,
            this.TenGT});
            this.dgvsHS_GT.GridColor = Color.LightSlateGray;
            this.dgvsHS_GT.HeaderCheckBox = null;
            this.dgvsHS_GT.Location = new Point(410, 124);
            this.dgvsHS_GT.Name = "dgvsHS_GT";
            this.dgvsHS_GT.RowHeadersVisible = false;
            this.dgvsHS_GT.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvsHS_GT.Size = new Size(81, 110);
            this.dgvsHS_GT.TabIndex = 109;
            // 
            // txtSoKmLX
            // 
            this.txtSoKmLX.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSoKmLX.Location = new Point(187, 41);
            this.txtSoKmLX.MaxLength = 6;
            this.txtSoKmLX.Name = "txtSoKmLX";
            this.txtSoKmLX.Size = new Size(66, 21);
            this.txtSoKmLX.TabIndex = 5;
            this.txtSoKmLX.KeyPress += new KeyPressEventHandler(this.txtSoKmLX_KeyPress);
            // 
            // lbSoKmLX
            // 
            this.lbSoKmLX.AutoSize = true;
            this.lbSoKmLX.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbSoKmLX.Location = new Point(138, 44);
            this.lbSoKmLX.Name = "lbSoKmLX";
            this.lbSoKmLX.Size = new Size(49, 13);
            this.lbSoKmLX.TabIndex = 108;
            this.lbSoKmLX.Text = "Số km LX";
            this.toolTipVietTat.SetToolTip(this.lbSoKmLX, "Số Kilomet lái xe");
            // 
            // lbSoNamLX
            // 
            this.lbSoNamLX.AutoSize = true;
            this.lbSoNamLX.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbSoNamLX.Location = new Point(6, 45);
            this.lbSoNamLX.Name = "lbSoNamLX";
            this.lbSoNamLX.Size = new Size(56, 13);
            this.lbSoNamLX.TabIndex = 107;
            this.lbSoNamLX.Text = "Số năm LX";
            this.toolTipVietTat.SetToolTip(this.lbSoNamLX, "Số năm lái xe");
            // 
            // txtSoNamLX
            // 
            this.txtSoNamLX.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSoNamLX.Location = new Point(85, 41);
            this.txtSoNamLX.MaxLength = 2;
            this.txtSoNamLX.Name = "txtSoNamLX";
            this.txtSoNamLX.Size = new Size(48, 21);
            this.txtSoNamLX.TabIndex = 4;
            this.txtSoNamLX.KeyPress += new KeyPressEventHandler(this.txtSoNamLX_KeyPress);
            // 
            // txtMucDich
            // 
            this.txtMucDich.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtMucDich.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMucDich.Location = new Point(309, 38);
            this.txtMucDich.MaxLength = 50;
            this.txtMucDich.Name = "txtMucDich";
            this.txtMucDich.Size = new Size(182, 21);
            this.txtMucDich.TabIndex = 3;
            // 
            // atxtNoiDaHocLX
            // 
            this.atxtNoiDaHocLX.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.atxtNoiDaHocLX.AutoCompleteType = AutoCompleteTextBox.CompleteType.Contains;
            this.atxtNoiDaHocLX.DataSource = null;
            this.atxtNoiDaHocLX.DisplayMember = null;
            this.atxtNoiDaHocLX.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.atxtNoiDaHocLX.Location = new Point(215, 15);
            this.atxtNoiDaHocLX.MaxAutocopleteItem = 3;
            this.atxtNoiDaHocLX.MaxLength = 50;
            this.atxtNoiDaHocLX.Name = "atxtNoiDaHocLX";
            this.atxtNoiDaHocLX.PopupOffset = new Point(0, 0);
            this.atxtNoiDaHocLX.PopupSelectionBackColor = SystemColors.Highlight;
            this.atxtNoiDaHocLX.PopupSelectionForeColor = SystemColors.HighlightText;
            this.atxtNoiDaHocLX.PopupWidth = 378;
            this.atxtNoiDaHocLX.Size = new Size(276, 21);
            this.atxtNoiDaHocLX.TabIndex = 1;
            this.atxtNoiDaHocLX.TextDisplayType = AutoCompleteTextBox.DisplayType.DisplayMember;
            this.atxtNoiDaHocLX.Value = null;
            this.atxtNoiDaHocLX.ValueMember = null;
            // 
            // dtpNgayTraGPLXDukien
            // 
            this.dtpNgayTraGPLXDukien.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayTraGPLXDukien.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayTraGPLXDukien.Location = new Point(85, 64);
            this.dtpNgayTraGPLXDukien.Margin = new Padding(9);
            this.dtpNgayTraGPLXDukien.Name = "dtpNgayTraGPLXDukien";
            this.dtpNgayTraGPLXDukien.Size = new Size(88, 23);
            this.dtpNgayTraGPLXDukien.TabIndex = 6;
            this.dtpNgayTraGPLXDukien.Value = new System.DateTime(((long)(0)));
            // 
            // txtLyDo
            // 
            this.txtLyDo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtLyDo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLyDo.Location = new Point(218, 64);
            this.txtLyDo.MaxLength = 50;
            this.txtLyDo.Name = "txtLyDo";
            this.txtLyDo.Size = new Size(273, 21);
            this.txtLyDo.TabIndex = 2;
            // 
            // lbNgayTraGPLXDuKien
            // 
            this.lbNgayTraGPLXDuKien.AutoSize = true;
            this.lbNgayTraGPLXDuKien.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbNgayTraGPLXDuKien.Location = new Point(6, 68);
            this.lbNgayTraGPLXDuKien.Name = "lbNgayTraGPLXDuKien";
            this.lbNgayTraGPLXDuKien.Size = new Size(76, 13);
            this.lbNgayTraGPLXDuKien.TabIndex = 98;
            this.lbNgayTraGPLXDuKien.Text = "Ngày trả GPLX";
            this.toolTipVietTat.SetToolTip(this.lbNgayTraGPLXDuKien, "Ngày trả giấy phép lái xe");
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = Color.Red;
            this.label66.Location = new Point(69, 22);
            this.label66.Name = "label66";
            this.label66.Size = new Size(13, 13);
            this.label66.TabIndex = 92;
            this.label66.Text = "*";
            this.label66.Visible = false;
            // 
            // lbMucDich
            // 
            this.lbMucDich.AutoSize = true;
            this.lbMucDich.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbMucDich.Location = new Point(256, 41);
            this.lbMucDich.Name = "lbMucDich";
            this.lbMucDich.Size = new Size(48, 13);
            this.lbMucDich.TabIndex = 79;
            this.lbMucDich.Text = "Mục đích";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new Point(179, 67);
            this.label56.Name = "label56";
            this.label56.Size = new Size(33, 13);
            this.label56.TabIndex = 73;
            this.label56.Text = "Lý do";
            // 
            // txtNamDaHocLX
            // 
            this.txtNamDaHocLX.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNamDaHocLX.Location = new Point(85, 18);
            this.txtNamDaHocLX.MaxLength = 4;
            this.txtNamDaHocLX.Name = "txtNamDaHocLX";
            this.txtNamDaHocLX.Size = new Size(48, 21);
            this.txtNamDaHocLX.TabIndex = 0;
            this.txtNamDaHocLX.KeyPress += new KeyPressEventHandler(this.txtNamDaHocLX_KeyPress);
            // 
            // lbNoiDaHocLX
            // 
            this.lbNoiDaHocLX.AutoSize = true;
            this.lbNoiDaHocLX.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbNoiDaHocLX.Location = new Point(138, 18);
            this.lbNoiDaHocLX.Name = "lbNoiDaHocLX";
            this.lbNoiDaHocLX.Size = new Size(71, 13);
            this.lbNoiDaHocLX.TabIndex = 69;
            this.lbNoiDaHocLX.Text = "Nơi đã học LX";
            this.toolTipVietTat.SetToolTip(this.lbNoiDaHocLX, "Nơi đã học lái xe");
            // 
            // lbNamDaHocLX
            // 
            this.lbNamDaHocLX.AutoSize = true;
            this.lbNamDaHocLX.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbNamDaHocLX.Location = new Point(6, 21);
            this.lbNamDaHocLX.Name = "lbNamDaHocLX";
            this.lbNamDaHocLX.Size = new Size(62, 13);
            this.lbNamDaHocLX.TabIndex = 68;
            this.lbNamDaHocLX.Text = "Năm học LX";
            this.toolTipVietTat.SetToolTip(this.lbNamDaHocLX, "Năm đã học lái xe");
            // 
            // picAnhChuKy
            // 
            this.picAnhChuKy.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.picAnhChuKy.Location = new Point(1051, 8);
            this.picAnhChuKy.Name = "picAnhChuKy";
            this.picAnhChuKy.Size = new Size(38, 111);
            this.picAnhChuKy.SizeMode = PictureBoxSizeMode.Zoom;
            this.picAnhChuKy.TabIndex = 103;
            this.picAnhChuKy.TabStop = false;
            // 
            // grbControl
            // 
            this.grbControl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grbControl.Controls.Add(this.lblSO_SERI);
            this.grbControl.Controls.Add(this.btnThunhanAnhChukyNguoiLx);
            this.grbControl.Controls.Add(this.btnDSHS);
            this.grbControl.Controls.Add(this.button1);
            this.grbControl.Controls.Add(this.cmd_TatCapNhat);
            this.grbControl.Controls.Add(this.cmd_CapNhatAnh);
            this.grbControl.Controls.Add(this.cmd_YCNhanAnh);
            this.grbControl.Controls.Add(this.cmdNhapMoiHS);
            this.grbControl.Controls.Add(this.cmdLuuHS);
            this.grbControl.Location = new Point(1, 482);
            this.grbControl.Name = "grbControl";
            this.grbControl.Size = new Size(1099, 39);
            this.grbControl.TabIndex = 8;
            this.grbControl.TabStop = false;
            // 
            // lblSO_SERI
            // 
            this.lblSO_SERI.AutoSize = true;
            this.lblSO_SERI.Location = new Point(199, 16);
            this.lblSO_SERI.Name = "lblSO_SERI";
            this.lblSO_SERI.Size = new Size(0, 13);
            this.lblSO_SERI.TabIndex = 11;
            this.lblSO_SERI.Visible = false;
            // 
            // btnThunhanAnhChukyNguoiLx
            // 
            this.btnThunhanAnhChukyNguoiLx.Image = ((Image)(resources.GetObject("btnThunhanAnhChukyNguoiLx.Image")));
            this.btnThunhanAnhChukyNguoiLx.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnThunhanAnhChukyNguoiLx.Location = new Point(547, 9);
            this.btnThunhanAnhChukyNguoiLx.Name = "btnThunhanAnhChukyNguoiLx";
            this.btnThunhanAnhChukyNguoiLx.Size = new Size(156, 30);
            this.btnThunhanAnhChukyNguoiLx.TabIndex = 8;
            this.btnThunhanAnhChukyNguoiLx.Text = "Ảnh chữ &ký người lái xe";
            this.btnThunhanAnhChukyNguoiLx.TextAlign = ContentAlignment.MiddleRight;
            this.btnThunhanAnhChukyNguoiLx.UseVisualStyleBackColor = true;
            this.btnThunhanAnhChukyNguoiLx.Visible = false;
            this.btnThunhanAnhChukyNguoiLx.Click += new EventHandler(this.btnThunhanAnhChukyNguoiLx_Click);
            // 
            // btnDSHS
            // 
            this.btnDSHS.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Document_icon;
            this.btnDSHS.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDSHS.Location = new Point(782, 9);
            this.btnDSHS.Name = "btnDSHS";
            this.btnDSHS.Size = new Size(131, 30);
            this.btnDSHS.TabIndex = 9;
            this.btnDSHS.Text = "&In danh sách Hồ sơ";
            this.btnDSHS.TextAlign = ContentAlignment.MiddleRight;
            this.toolTipVietTat.SetToolTip(this.btnDSHS, "Danh sách hồ sơ cấp đổi");
            this.btnDSHS.UseVisualStyleBackColor = true;
            this.btnDSHS.Click += new EventHandler(this.btnDSHS_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button1.Cursor = Cursors.Hand;
            this.button1.Image = ((Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = ContentAlignment.MiddleLeft;
            this.button1.Location = new Point(1023, 8);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 30);
            this.button1.TabIndex = 10;
            this.button1.Text = "&Thoát";
            this.button1.TextAlign = ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // cmd_TatCapNhat
            // 
            this.cmd_TatCapNhat.Image = ((Image)(resources.GetObject("cmd_TatCapNhat.Image")));
            this.cmd_TatCapNhat.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmd_TatCapNhat.Location = new Point(418, 9);
            this.cmd_TatCapNhat.Name = "cmd_TatCapNhat";
            this.cmd_TatCapNhat.Size = new Size(92, 30);
            this.cmd_TatCapNhat.TabIndex = 7;
            this.cmd_TatCapNhat.Text = "C&họn tệp";
            this.cmd_TatCapNhat.TextAlign = ContentAlignment.MiddleRight;
            this.cmd_TatCapNhat.UseVisualStyleBackColor = true;
            this.cmd_TatCapNhat.Click += new EventHandler(this.cmd_TatCapNhat_Click);
            // 
            // cmd_CapNhatAnh
            // 
            this.cmd_CapNhatAnh.Enabled = false;
            this.cmd_CapNhatAnh.Image = ((Image)(resources.GetObject("cmd_CapNhatAnh.Image")));
            this.cmd_CapNhatAnh.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmd_CapNhatAnh.Location = new Point(326, 9);
            this.cmd_CapNhatAnh.Name = "cmd_CapNhatAnh";
            this.cmd_CapNhatAnh.Size = new Size(92, 30);
            this.cmd_CapNhatAnh.TabIndex = 6;
            this.cmd_CapNhatAnh.Text = "&Quét ảnh";
            this.cmd_CapNhatAnh.TextAlign = ContentAlignment.MiddleRight;
            this.cmd_CapNhatAnh.UseVisualStyleBackColor = true;
            this.cmd_CapNhatAnh.Click += new EventHandler(this.cmd_CapNhatAnh_Click);
            // 
            // cmd_YCNhanAnh
            // 
            this.cmd_YCNhanAnh.Image = ((Image)(resources.GetObject("cmd_YCNhanAnh.Image")));
            this.cmd_YCNhanAnh.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmd_YCNhanAnh.Location = new Point(238, 9);
            this.cmd_YCNhanAnh.Name = "cmd_YCNhanAnh";
            this.cmd_YCNhanAnh.Size = new Size(88, 30);
            this.cmd_YCNhanAnh.TabIndex = 5;
            this.cmd_YCNhanAnh.Text = "&Chụp ảnh";
            this.cmd_YCNhanAnh.TextAlign = ContentAlignment.MiddleRight;
            this.cmd_YCNhanAnh.UseVisualStyleBackColor = true;
            this.cmd_YCNhanAnh.Click += new EventHandler(this.cmd_YCNhanAnh_Click);
            // 
            // cmdNhapMoiHS
            // 
            this.cmdNhapMoiHS.Image = ((Image)(resources.GetObject("cmdNhapMoiHS.Image")));
            this.cmdNhapMoiHS.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdNhapMoiHS.Location = new Point(110, 7);
            this.cmdNhapMoiHS.Name = "cmdNhapMoiHS";
            this.cmdNhapMoiHS.Size = new Size(86, 30);
            this.cmdNhapMoiHS.TabIndex = 4;
            this.cmdNhapMoiHS.Text = " &Nhập mới";
            this.cmdNhapMoiHS.TextAlign = ContentAlignment.MiddleRight;
            this.cmdNhapMoiHS.UseVisualStyleBackColor = true;
            this.cmdNhapMoiHS.Click += new EventHandler(this.cmdNhapMoiHS_Click);
            // 
            // cmdLuuHS
            // 
            this.cmdLuuHS.Image = ((Image)(resources.GetObject("cmdLuuHS.Image")));
            this.cmdLuuHS.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdLuuHS.Location = new Point(1, 7);
            this.cmdLuuHS.Name = "cmdLuuHS";
            this.cmdLuuHS.Size = new Size(107, 30);
            this.cmdLuuHS.TabIndex = 3;
            this.cmdLuuHS.Text = " &Lưu thông tin";
            this.cmdLuuHS.TextAlign = ContentAlignment.MiddleRight;
            this.cmdLuuHS.UseVisualStyleBackColor = true;
            this.cmdLuuHS.Click += new EventHandler(this.cmdLuuHS_Click);
            // 
            // grbDSHV
            // 
            this.grbDSHV.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grbDSHV.Controls.Add(this.dgvsHoSo);
            this.grbDSHV.Controls.Add(this.tspThongTinGV);
            this.grbDSHV.Location = new Point(1, 520);
            this.grbDSHV.Name = "grbDSHV";
            this.grbDSHV.Size = new Size(1099, 188);
            this.grbDSHV.TabIndex = 8;
            this.grbDSHV.TabStop = false;
            this.grbDSHV.Text = "Danh sách học viên";
            // 
            // dgvsHoSo
            // 
            this.dgvsHoSo.AllowUserToAddRows = false;
            this.dgvsHoSo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.BackColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsHoSo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvsHoSo.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvsHoSo.AutoFormatColumn = true;
            this.dgvsHoSo.AutoGenerateCheckBoxColumn = true;
            this.dgvsHoSo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dgvsHoSo.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvsHoSo.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dgvsHoSo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvsHoSo.Columns.AddRange(new DataGridViewColumn[] {
            this.PageNumber,
            this.MaDK,
            this.SoHoSo,
            this.HoVaTen,
            this.SoCMT,
            this.TenLoaiHs,
            this.TenTT,
            this.NgayNhanHSo,
            this.DuongDanAnh,
            this.dataGridViewTextBoxColumn4});
            this.dgvsHoSo.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvsHoSo.GridColor = Color.LightSlateGray;
            this.dgvsHoSo.HeaderCheckBox = null;
            this.dgvsHoSo.Location = new Point(3, 42);
            this.dgvsHoSo.Name = "dgvsHoSo";
            this.dgvsHoSo.RowHeadersVisible = false;
            this.dgvsHoSo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvsHoSo.Size = new Size(1086, 138);
            this.dgvsHoSo.TabIndex = 1;
            this.dgvsHoSo.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvsHoSo_CellMouseDoubleClick);
            this.dgvsHoSo.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgvsHoSo_CellMouseUp);
            // 
            // PageNumber
            // 
            this.PageNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.PageNumber.DataPropertyName = "PageNumber";
            this.PageNumber.HeaderText = "STT";
            this.PageNumber.Name = "PageNumber";
            this.PageNumber.Width = 45;
            // 
            // MaDK
            // 
            this.MaDK.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.MaDK.DataPropertyName = "MaDK";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.MaDK.DefaultCellStyle = dataGridViewCellStyle10;
            this.MaDK.HeaderText = "Mã ĐK";
            this.MaDK.Name = "MaDK";
            // 
            // SoHoSo
            // 
            this.SoHoSo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.SoHoSo.DataPropertyName = "SoHoSo";
            this.SoHoSo.HeaderText = "Số HS";
            this.SoHoSo.Name = "SoHoSo";
            this.SoHoSo.Width = 65;
            // 
            // HoVaTen
            // 
            this.HoVaTen.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.HoVaTen.DataPropertyName = "HoVaTen";
            this.HoVaTen.HeaderText = "Họ và tên";
            this.HoVaTen.Name = "HoVaTen";
            this.HoVaTen.Width = 160;
            // 
            // SoCMT
            // 
            this.SoCMT.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.SoCMT.DataPropertyName = "SoCMT";
            this.SoCMT.HeaderText = "Số CM_HC";
            this.SoCMT.Name = "SoCMT";
            // 
            // TenLoaiHs
            // 
            this.TenLoaiHs.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.TenLoaiHs.DataPropertyName = "TenLoaiHs";
            this.TenLoaiHs.HeaderText = "Loại HS";
            this.TenLoaiHs.Name = "TenLoaiHs";
            // 
            // TenTT
            // 
            this.TenTT.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.TenTT.DataPropertyName = "TenTT";
            this.TenTT.HeaderText = "Trạng Thái";
            this.TenTT.Name = "TenTT";
            // 
            // NgayNhanHSo
            // 
            this.NgayNhanHSo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.NgayNhanHSo.DataPropertyName = "NgayNhanHSo";
            dataGridViewCellStyle11.Format = "dd/MM/yyyy";
            this.NgayNhanHSo.DefaultCellStyle = dataGridViewCellStyle11;
            this.NgayNhanHSo.HeaderText = "Ngày nhận HS";
            this.NgayNhanHSo.Name = "NgayNhanHSo";
            // 
            // DuongDanAnh
            // 
            this.DuongDanAnh.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.DuongDanAnh.DataPropertyName = "DuongDanAnh";
            this.DuongDanAnh.HeaderText = "Đường dẫn ảnh";
            this.DuongDanAnh.Name = "DuongDanAnh";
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
            this.tspThongTinGV.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tspThongTinGV.Items.AddRange(new ToolStripItem[] {
            this.tbnEdit,
            this.toolStripSeparator6,
            this.tbnDeletes,
            this.tsbtnInGiayHen,
            this.tsbtnInToKhai,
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
            this.btnLast,
            this.btnExportExcel});
            this.tspThongTinGV.Location = new Point(3, 17);
            this.tspThongTinGV.Name = "tspThongTinGV";
            this.tspThongTinGV.Size = new Size(1093, 25);
            this.tspThongTinGV.TabIndex = 0;
            // 
            // tbnEdit
            // 
            this.tbnEdit.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Edit1;
            this.tbnEdit.ImageTransparentColor = Color.Magenta;
            this.tbnEdit.Name = "tbnEdit";
            this.tbnEdit.Size = new Size(76, 22);
            this.tbnEdit.Text = "X&em - Sửa";
            this.tbnEdit.Click += new EventHandler(this.tbnEdit_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Overflow = ToolStripItemOverflow.Always;
            this.toolStripSeparator6.Size = new Size(6, 25);
            // 
            // tbnDeletes
            // 
            this.tbnDeletes.Image = ((Image)(resources.GetObject("tbnDeletes.Image")));
            this.tbnDeletes.ImageAlign = ContentAlignment.MiddleLeft;
            this.tbnDeletes.ImageTransparentColor = Color.Magenta;
            this.tbnDeletes.Name = "tbnDeletes";
            this.tbnDeletes.Size = new Size(45, 22);
            this.tbnDeletes.Text = "Xó&a";
            this.tbnDeletes.Click += new EventHandler(this.tbnDeletes_Click);
            // 
            // tsbtnInGiayHen
            // 
            this.tsbtnInGiayHen.Image = ((Image)(resources.GetObject("tsbtnInGiayHen.Image")));
            this.tsbtnInGiayHen.ImageTransparentColor = Color.Magenta;
            this.tsbtnInGiayHen.Name = "tsbtnInGiayHen";
            this.tsbtnInGiayHen.Size = new Size(81, 22);
            this.tsbtnInGiayHen.Text = "In &giấy hẹn";
            this.tsbtnInGiayHen.Click += new EventHandler(this.tsbtnInGiayHen_Click);
            // 
            // tsbtnInToKhai
            // 
            this.tsbtnInToKhai.Image = ((Image)(resources.GetObject("tsbtnInToKhai.Image")));
            this.tsbtnInToKhai.ImageTransparentColor = Color.Magenta;
            this.tsbtnInToKhai.Name = "tsbtnInToKhai";
            this.tsbtnInToKhai.Size = new Size(74, 22);
            this.tsbtnInToKhai.Text = "In Tờ &khai";
            this.tsbtnInToKhai.Click += new EventHandler(this.tsbtnInToKhai_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 25);
            // 
            // lblTongSoBanGhi
            // 
            this.lblTongSoBanGhi.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.lblTongSoBanGhi.Name = "lblTongSoBanGhi";
            this.lblTongSoBanGhi.Size = new Size(83, 22);
            this.lblTongSoBanGhi.Text = "Tổng số bản ghi";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(6, 25);
            // 
            // tlbSoBanGhi_Trang
            // 
            this.tlbSoBanGhi_Trang.Name = "tlbSoBanGhi_Trang";
            this.tlbSoBanGhi_Trang.Size = new Size(87, 22);
            this.tlbSoBanGhi_Trang.Text = "Số bản ghi/trang";
            this.tlbSoBanGhi_Trang.ToolTipText = "Số bản ghi/trang";
            // 
            // cmbSoBanGhi_Trang
            // 
            this.cmbSoBanGhi_Trang.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSoBanGhi_Trang.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbSoBanGhi_Trang.Name = "cmbSoBanGhi_Trang";
            this.cmbSoBanGhi_Trang.Size = new Size(87, 25);
            this.cmbSoBanGhi_Trang.DropDownClosed += new EventHandler(this.cmbSoBanGhi_Trang_DropDownClosed);
            this.cmbSoBanGhi_Trang.SelectedIndexChanged += new EventHandler(this.cmbSoBanGhi_Trang_SelectedIndexChanged);
            this.cmbSoBanGhi_Trang.KeyUp += new KeyEventHandler(this.cmbSoBanGhi_Trang_KeyUp);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 25);
            // 
            // btnFist
            // 
            this.btnFist.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFist.Image = ((Image)(resources.GetObject("btnFist.Image")));
            this.btnFist.ImageTransparentColor = Color.Magenta;
            this.btnFist.Name = "btnFist";
            this.btnFist.Size = new Size(23, 22);
            this.btnFist.Text = "Về trang đầu";
            this.btnFist.ToolTipText = "Về trang đầu";
            this.btnFist.Click += new EventHandler(this.btnFist_Click);
            // 
            // btnPre
            // 
            this.btnPre.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPre.Image = ((Image)(resources.GetObject("btnPre.Image")));
            this.btnPre.ImageTransparentColor = Color.Magenta;
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new Size(23, 22);
            this.btnPre.Text = "Quay lại trang trước";
            this.btnPre.ToolTipText = "Quay lại trang trước";
            this.btnPre.Click += new EventHandler(this.btnPre_Click);
            // 
            // txtTrang
            // 
            this.txtTrang.BackColor = SystemColors.Window;
            this.txtTrang.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTrang.Name = "txtTrang";
            this.txtTrang.ReadOnly = true;
            this.txtTrang.Size = new Size(116, 25);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = ((Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageTransparentColor = Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(23, 22);
            this.btnNext.Text = "Sang trang tiếp";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = ((Image)(resources.GetObject("btnLast.Image")));
            this.btnLast.ImageTransparentColor = Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new Size(23, 22);
            this.btnLast.Text = "Chuyển đến trang cuối";
            this.btnLast.Click += new EventHandler(this.btnLast_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = ((Image)(resources.GetObject("btnExportExcel.Image")));
            this.btnExportExcel.ImageTransparentColor = Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new Size(107, 22);
            this.btnExportExcel.Text = "&Xuất ra file Excel";
            this.btnExportExcel.Visible = false;
            this.btnExportExcel.Click += new EventHandler(this.btnExportExcel_Click);
            // 
            // grbKySH
            // 
            this.grbKySH.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grbKySH.Controls.Add(this.label23);
            this.grbKySH.Controls.Add(this.chkSathachDuong);
            this.grbKySH.Controls.Add(this.label21);
            this.grbKySH.Controls.Add(this.chkSHLyThuyet);
            this.grbKySH.Controls.Add(this.label5);
            this.grbKySH.Controls.Add(this.dtpNgaySH);
            this.grbKySH.Controls.Add(this.chkSHThucHanh);
            this.grbKySH.Controls.Add(this.label4);
            this.grbKySH.Controls.Add(this.lbMaKySH);
            this.grbKySH.Controls.Add(this.label67);
            this.grbKySH.Controls.Add(this.txtTrungTamSH);
            this.grbKySH.Controls.Add(this.cboMaKySH);
            this.grbKySH.Location = new Point(680, 156);
            this.grbKySH.Name = "grbKySH";
            this.grbKySH.Size = new Size(365, 88);
            this.grbKySH.TabIndex = 5;
            this.grbKySH.TabStop = false;
            this.grbKySH.Text = "Thông tin kỳ sát hạch (SH)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = Color.Red;
            this.label23.Location = new Point(43, 66);
            this.label23.Name = "label23";
            this.label23.Size = new Size(13, 13);
            this.label23.TabIndex = 102;
            this.label23.Text = "*";
            this.label23.Visible = false;
            // 
            // chkSathachDuong
            // 
            this.chkSathachDuong.AutoSize = true;
            this.chkSathachDuong.Cursor = Cursors.Hand;
            this.chkSathachDuong.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkSathachDuong.Location = new Point(139, 66);
            this.chkSathachDuong.Name = "chkSathachDuong";
            this.chkSathachDuong.Size = new Size(34, 17);
            this.chkSathachDuong.TabIndex = 5;
            this.chkSathachDuong.Text = "Đ";
            this.toolTipVietTat.SetToolTip(this.chkSathachDuong, "Sát hạch thực hành");
            this.chkSathachDuong.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = SystemColors.ControlText;
            this.label21.Location = new Point(10, 67);
            this.label21.Name = "label21";
            this.label21.Size = new Size(34, 13);
            this.label21.TabIndex = 100;
            this.label21.Text = "NDSH";
            this.toolTipVietTat.SetToolTip(this.label21, "Địa chỉ chi tiết");
            // 
            // chkSHLyThuyet
            // 
            this.chkSHLyThuyet.AutoSize = true;
            this.chkSHLyThuyet.Cursor = Cursors.Hand;
            this.chkSHLyThuyet.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkSHLyThuyet.Location = new Point(59, 66);
            this.chkSHLyThuyet.Name = "chkSHLyThuyet";
            this.chkSHLyThuyet.Size = new Size(37, 17);
            this.chkSHLyThuyet.TabIndex = 3;
            this.chkSHLyThuyet.Text = "LT";
            this.toolTipVietTat.SetToolTip(this.chkSHLyThuyet, "Sát hạch lý thuyết");
            this.chkSHLyThuyet.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(186, 64);
            this.label5.Name = "label5";
            this.label5.Size = new Size(48, 13);
            this.label5.TabIndex = 97;
            this.label5.Text = "Ngày SH";
            this.toolTipVietTat.SetToolTip(this.label5, "Ngày sát hạch");
            // 
            // dtpNgaySH
            // 
            this.dtpNgaySH.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySH.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySH.Location = new Point(236, 63);
            this.dtpNgaySH.Margin = new Padding(9);
            this.dtpNgaySH.Name = "dtpNgaySH";
            this.dtpNgaySH.Size = new Size(90, 23);
            this.dtpNgaySH.TabIndex = 1;
            this.dtpNgaySH.Value = new System.DateTime(((long)(0)));
            // 
            // chkSHThucHanh
            // 
            this.chkSHThucHanh.AutoSize = true;
            this.chkSHThucHanh.Cursor = Cursors.Hand;
            this.chkSHThucHanh.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkSHThucHanh.Location = new Point(99, 66);
            this.chkSHThucHanh.Name = "chkSHThucHanh";
            this.chkSHThucHanh.Size = new Size(33, 17);
            this.chkSHThucHanh.TabIndex = 4;
            this.chkSHThucHanh.Text = "H";
            this.toolTipVietTat.SetToolTip(this.chkSHThucHanh, "Sát hạch thực hành");
            this.chkSHThucHanh.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(12, 44);
            this.label4.Name = "label4";
            this.label4.Size = new Size(32, 13);
            this.label4.TabIndex = 95;
            this.label4.Text = "TTSH";
            this.toolTipVietTat.SetToolTip(this.label4, "Trung tâm sát hạch");
            // 
            // lbMaKySH
            // 
            this.lbMaKySH.AutoSize = true;
            this.lbMaKySH.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbMaKySH.Location = new Point(9, 19);
            this.lbMaKySH.Name = "lbMaKySH";
            this.lbMaKySH.Size = new Size(35, 13);
            this.lbMaKySH.TabIndex = 82;
            this.lbMaKySH.Text = "Kỳ SH";
            this.toolTipVietTat.SetToolTip(this.lbMaKySH, "Kỳ sát hạch");
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = Color.Red;
            this.label67.Location = new Point(43, 20);
            this.label67.Name = "label67";
            this.label67.Size = new Size(13, 13);
            this.label67.TabIndex = 93;
            this.label67.Text = "*";
            this.label67.Visible = false;
            // 
            // txtTrungTamSH
            // 
            this.txtTrungTamSH.Location = new Point(58, 40);
            this.txtTrungTamSH.Name = "txtTrungTamSH";
            this.txtTrungTamSH.ReadOnly = true;
            this.txtTrungTamSH.Size = new Size(265, 21);
            this.txtTrungTamSH.TabIndex = 2;
            // 
            // cboMaKySH
            // 
            this.cboMaKySH.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMaKySH.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboMaKySH.FormattingEnabled = true;
            this.cboMaKySH.Location = new Point(58, 16);
            this.cboMaKySH.MaxLength = 10;
            this.cboMaKySH.Name = "cboMaKySH";
            this.cboMaKySH.Size = new Size(265, 21);
            this.cboMaKySH.TabIndex = 0;
            this.cboMaKySH.DropDownClosed += new EventHandler(this.cboMaKySH_DropDownClosed);
            // 
            // grbNoiCT
            // 
            this.grbNoiCT.Controls.Add(this.btnChonHC_CT);
            this.grbNoiCT.Controls.Add(this.label24);
            this.grbNoiCT.Controls.Add(this.txtNoiCT);
            this.grbNoiCT.Controls.Add(this.lbDiaChiChiTietCT);
            this.grbNoiCT.Controls.Add(this.atxMaNoiCT);
            this.grbNoiCT.Controls.Add(this.lbXaPhuongCT);
            this.grbNoiCT.Location = new Point(346, 160);
            this.grbNoiCT.Name = "grbNoiCT";
            this.grbNoiCT.Size = new Size(328, 63);
            this.grbNoiCT.TabIndex = 4;
            this.grbNoiCT.TabStop = false;
            this.grbNoiCT.Text = "Nơi cư trú";
            // 
            // btnChonHC_CT
            // 
            this.btnChonHC_CT.ForeColor = SystemColors.ControlText;
            this.btnChonHC_CT.Location = new Point(296, 12);
            this.btnChonHC_CT.Name = "btnChonHC_CT";
            this.btnChonHC_CT.Size = new Size(27, 22);
            this.btnChonHC_CT.TabIndex = 1;
            this.btnChonHC_CT.Text = "...";
            this.btnChonHC_CT.UseVisualStyleBackColor = true;
            this.btnChonHC_CT.Click += new EventHandler(this.btnChonHC_CT_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = Color.Red;
            this.label24.Location = new Point(43, 16);
            this.label24.Name = "label24";
            this.label24.Size = new Size(13, 13);
            this.label24.TabIndex = 96;
            this.label24.Text = "*";
            // 
            // txtNoiCT
            // 
            this.txtNoiCT.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNoiCT.ForeColor = SystemColors.ControlText;
            this.txtNoiCT.Location = new Point(60, 37);
            this.txtNoiCT.MaxLength = 34;
            this.txtNoiCT.Name = "txtNoiCT";
            this.txtNoiCT.Size = new Size(220, 21);
            this.txtNoiCT.TabIndex = 2;
            this.txtNoiCT.KeyUp += new KeyEventHandler(this.txtDiaChiCT_KeyUp);
            // 
            // lbDiaChiChiTietCT
            // 
            this.lbDiaChiChiTietCT.AutoSize = true;
            this.lbDiaChiChiTietCT.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbDiaChiChiTietCT.ForeColor = SystemColors.ControlText;
            this.lbDiaChiChiTietCT.Location = new Point(4, 42);
            this.lbDiaChiChiTietCT.Name = "lbDiaChiChiTietCT";
            this.lbDiaChiChiTietCT.Size = new Size(41, 13);
            this.lbDiaChiChiTietCT.TabIndex = 89;
            this.lbDiaChiChiTietCT.Text = "Chi tiết";
            this.toolTipVietTat.SetToolTip(this.lbDiaChiChiTietCT, "Địa chỉ chi tiết");
            // 
            // atxMaNoiCT
            // 
            this.atxMaNoiCT.AutoCompleteType = AutoCompleteTextBox.CompleteType.Contains;
            this.atxMaNoiCT.DataSource = null;
            this.atxMaNoiCT.DisplayMember = null;
            this.atxMaNoiCT.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.atxMaNoiCT.ForeColor = SystemColors.ControlText;
            this.atxMaNoiCT.Location = new Point(60, 13);
            this.atxMaNoiCT.MaxAutocopleteItem = 3;
            this.atxMaNoiCT.MaxLength = 50;
            this.atxMaNoiCT.Name = "atxMaNoiCT";
            this.atxMaNoiCT.PopupOffset = new Point(0, 0);
            this.atxMaNoiCT.PopupSelectionBackColor = SystemColors.Highlight;
            this.atxMaNoiCT.PopupSelectionForeColor = SystemColors.HighlightText;
            this.atxMaNoiCT.PopupWidth = 247;
            this.atxMaNoiCT.Size = new Size(220, 21);
            this.atxMaNoiCT.TabIndex = 0;
            this.atxMaNoiCT.TextDisplayType = AutoCompleteTextBox.DisplayType.DisplayMember;
            this.atxMaNoiCT.Value = null;
            this.atxMaNoiCT.ValueMember = null;
            this.atxMaNoiCT.KeyUp += new KeyEventHandler(this.atxtXa_PhuongCT_KeyUp);
            // 
            // lbXaPhuongCT
            // 
            this.lbXaPhuongCT.AutoSize = true;
            this.lbXaPhuongCT.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbXaPhuongCT.ForeColor = SystemColors.ControlText;
            this.lbXaPhuongCT.Location = new Point(5, 14);
            this.lbXaPhuongCT.Name = "lbXaPhuongCT";
            this.lbXaPhuongCT.Size = new Size(39, 13);
            this.lbXaPhuongCT.TabIndex = 86;
            this.lbXaPhuongCT.Text = "Địa chỉ";
            // 
            // grbNoiTT
            // 
            this.grbNoiTT.Controls.Add(this.btnChonHC_TT);
            this.grbNoiTT.Controls.Add(this.label26);
            this.grbNoiTT.Controls.Add(this.txtNoiTT);
            this.grbNoiTT.Controls.Add(this.lbDiaChiChiTietTT);
            this.grbNoiTT.Controls.Add(this.atxMaNoiTT);
            this.grbNoiTT.Controls.Add(this.lbXaPhuongTT);
            this.grbNoiTT.Location = new Point(2, 160);
            this.grbNoiTT.Name = "grbNoiTT";
            this.grbNoiTT.Size = new Size(344, 63);
            this.grbNoiTT.TabIndex = 3;
            this.grbNoiTT.TabStop = false;
            this.grbNoiTT.Text = "Nơi đăng ký hộ khẩu thường trú (NDKHKTT)";
            // 
            // btnChonHC_TT
            // 
            this.btnChonHC_TT.Location = new Point(311, 15);
            this.btnChonHC_TT.Name = "btnChonHC_TT";
            this.btnChonHC_TT.Size = new Size(27, 21);
            this.btnChonHC_TT.TabIndex = 1;
            this.btnChonHC_TT.Text = "...";
            this.btnChonHC_TT.UseVisualStyleBackColor = true;
            this.btnChonHC_TT.Click += new EventHandler(this.btnChonHC_TT_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = Color.Red;
            this.label26.Location = new Point(51, 18);
            this.label26.Name = "label26";
            this.label26.Size = new Size(13, 13);
            this.label26.TabIndex = 93;
            this.label26.Text = "*";
            // 
            // txtNoiTT
            // 
            this.txtNoiTT.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNoiTT.Location = new Point(65, 38);
            this.txtNoiTT.MaxLength = 34;
            this.txtNoiTT.Name = "txtNoiTT";
            this.txtNoiTT.Size = new Size(225, 21);
            this.txtNoiTT.TabIndex = 2;
            this.txtNoiTT.KeyUp += new KeyEventHandler(this.txtDiaChiTT_KeyUp);
            // 
            // lbDiaChiChiTietTT
            // 
            this.lbDiaChiChiTietTT.AutoSize = true;
            this.lbDiaChiChiTietTT.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbDiaChiChiTietTT.Location = new Point(11, 42);
            this.lbDiaChiChiTietTT.Name = "lbDiaChiChiTietTT";
            this.lbDiaChiChiTietTT.Size = new Size(41, 13);
            this.lbDiaChiChiTietTT.TabIndex = 89;
            this.lbDiaChiChiTietTT.Text = "Chi tiết";
            this.toolTipVietTat.SetToolTip(this.lbDiaChiChiTietTT, "Địa chỉ chi tiết");
            // 
            // atxMaNoiTT
            // 
            this.atxMaNoiTT.AutoCompleteType = AutoCompleteTextBox.CompleteType.Contains;
            this.atxMaNoiTT.DataSource = null;
            this.atxMaNoiTT.DisplayMember = null;
            this.atxMaNoiTT.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.atxMaNoiTT.Location = new Point(65, 14);
            this.atxMaNoiTT.MaxAutocopleteItem = 3;
            this.atxMaNoiTT.MaxLength = 50;
            this.atxMaNoiTT.Name = "atxMaNoiTT";
            this.atxMaNoiTT.PopupOffset = new Point(0, 0);
            this.atxMaNoiTT.PopupSelectionBackColor = SystemColors.Highlight;
            this.atxMaNoiTT.PopupSelectionForeColor = SystemColors.HighlightText;
            this.atxMaNoiTT.PopupWidth = 248;
            this.atxMaNoiTT.Size = new Size(225, 21);
            this.atxMaNoiTT.TabIndex = 0;
            this.atxMaNoiTT.TextDisplayType = AutoCompleteTextBox.DisplayType.DisplayMember;
            this.atxMaNoiTT.Value = null;
            this.atxMaNoiTT.ValueMember = null;
            this.atxMaNoiTT.KeyUp += new KeyEventHandler(this.atxtXa_PhuongTT_KeyUp);
            // 
            // lbXaPhuongTT
            // 
            this.lbXaPhuongTT.AutoSize = true;
            this.lbXaPhuongTT.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbXaPhuongTT.Location = new Point(11, 18);
            this.lbXaPhuongTT.Name = "lbXaPhuongTT";
            this.lbXaPhuongTT.Size = new Size(39, 13);
            this.lbXaPhuongTT.TabIndex = 86;
            this.lbXaPhuongTT.Text = "Địa chỉ";
            // 
            // errNullGPLXHC
            // 
            this.errNullGPLXHC.ContainerControl = this;
            // 
            // errNull_HS
            // 
            this.errNull_HS.ContainerControl = this;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new Point(12, 21);
            this.label48.Name = "label48";
            this.label48.Size = new Size(26, 13);
            this.label48.TabIndex = 107;
            this.label48.Text = "Loại";
            this.toolTipVietTat.SetToolTip(this.label48, "Chứng minh thư nhân dân hoặc Hộ chiếu");
            // 
            // errorProvider_ChuyenPhatNhanh
            // 
            this.errorProvider_ChuyenPhatNhanh.ContainerControl = this;
            // 
            // error_GplxQuocte
            // 
            this.error_GplxQuocte.ContainerControl = this;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.cboLoaiCmnd);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.dtpNgayCapCMT);
            this.groupBox1.Controls.Add(this.lbNgayCapCMT_HC);
            this.groupBox1.Controls.Add(this.txtCMNDCu);
            this.groupBox1.Controls.Add(this.atxNoiCapCMT);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtSoCM_HC);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.lbSoCMT_HC);
            this.groupBox1.Controls.Add(this.lbNoiCapCMT);
            this.groupBox1.Location = new Point(590, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(320, 97);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CMND/Hộ chiếu";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = Color.Red;
            this.label49.Location = new Point(37, 18);
            this.label49.Name = "label49";
            this.label49.Size = new Size(13, 13);
            this.label49.TabIndex = 108;
            this.label49.Text = "*";
            // 
            // cboLoaiCmnd
            // 
            this.cboLoaiCmnd.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLoaiCmnd.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboLoaiCmnd.FormattingEnabled = true;
            this.cboLoaiCmnd.Items.AddRange(new object[] {
            "CMND cũ (9 số)",
            "CMND mới (12 số)",
            "Căn cước công dân",
            "CMND quân đội",
            "Hộ chiếu",
            "Khác"});
            this.cboLoaiCmnd.Location = new Point(52, 18);
            this.cboLoaiCmnd.MaxLength = 200;
            this.cboLoaiCmnd.Name = "cboLoaiCmnd";
            this.cboLoaiCmnd.Size = new Size(251, 21);
            this.cboLoaiCmnd.TabIndex = 0;
            // 
            // UseFlag
            // 
            this.UseFlag.DataPropertyName = "UseFlag";
            this.UseFlag.HeaderText = "";
            this.UseFlag.Name = "UseFlag";
            this.UseFlag.Width = 40;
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
            this.TenGT.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.TenGT.DataPropertyName = "TenGT";
            this.TenGT.HeaderText = "Giấy tờ kèm theo Hồ sơ";
            this.TenGT.Name = "TenGT";
            // 
            // frmThuNhanHSSo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1106, 712);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.picAnhChuKy);
            this.Controls.Add(this.grbNoiCT);
            this.Controls.Add(this.grbDSHV);
            this.Controls.Add(this.grbGPLXHCarr);
            this.Controls.Add(this.AnhChanDung);
            this.Controls.Add(this.grbThongTinChung);
            this.Controls.Add(this.lblDuongDanAnhChuKy);
            this.Controls.Add(this.grbTTChungHS);
            this.Controls.Add(this.grbNoiTT);
            this.Controls.Add(this.grbKySH);
            this.Controls.Add(this.grbTTBoSung);
            this.Controls.Add(this.grbControl);
            this.Controls.Add(this.cmd_ThemGPLXHC);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmThuNhanHSSo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Thu nhận hồ sơ";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmThuNhanHS_Load);
            this.grbTTChungHS.ResumeLayout(false);
            this.grbTTChungHS.PerformLayout();
            this.grbThongTinChung.ResumeLayout(false);
            this.grbThongTinChung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnhChanDung)).EndInit();
            this.grbGPLXHCarr.ResumeLayout(false);
            this.grbGPLXHCarr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsGPLXHCarr)).EndInit();
            this.tspGPLXHC.ResumeLayout(false);
            this.tspGPLXHC.PerformLayout();
            this.grbTTBoSung.ResumeLayout(false);
            this.grbTTBoSung.PerformLayout();
            this.grbChuyenPhatNhanh.ResumeLayout(false);
            this.grbChuyenPhatNhanh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHS_GT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnhChuKy)).EndInit();
            this.grbControl.ResumeLayout(false);
            this.grbControl.PerformLayout();
            this.grbDSHV.ResumeLayout(false);
            this.grbDSHV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHoSo)).EndInit();
            this.tspThongTinGV.ResumeLayout(false);
            this.tspThongTinGV.PerformLayout();
            this.grbKySH.ResumeLayout(false);
            this.grbKySH.PerformLayout();
            this.grbNoiCT.ResumeLayout(false);
            this.grbNoiCT.PerformLayout();
            this.grbNoiTT.ResumeLayout(false);
            this.grbNoiTT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errNullGPLXHC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNull_HS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider_ChuyenPhatNhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_GplxQuocte)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
