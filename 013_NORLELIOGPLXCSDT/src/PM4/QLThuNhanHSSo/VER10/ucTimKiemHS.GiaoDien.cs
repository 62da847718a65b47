/*
 * Builds a two-tab search control: one tab filters records into a paged grid with action buttons,
 * the other searches existing GPLX entries and shows the selected row's details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using System.Data.SqlClient;
using NORLELIO.GPLX.QTHT.DAL;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class ucTimKiemHS : UserControl
    {
        /// <summary>
        /// Layout is suspended on the containers and grids are put in BeginInit until all children
        /// and columns are added, then resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTimKiemHS));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            this.folderBrowserDialogExpXML = new System.Windows.Forms.FolderBrowserDialog();
            this.grbTTNL = new System.Windows.Forms.GroupBox();
            this.chkDKOnline = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboNguoinhanHoso = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpNgaynhanHoso_ToDate = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpNgaynhanHoso_FormDate = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.cmdNhapMoi = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.TimKiemHS = new System.Windows.Forms.Button();
            this.cboTTThuNhan = new System.Windows.Forms.ComboBox();
            this.dtpNgaySinh = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.lbNgaySinh = new System.Windows.Forms.Label();
            this.lbHoVaTenNguoiLai = new System.Windows.Forms.Label();
            this.txtHoVaTen = new System.Windows.Forms.TextBox();
            this.lbSoCMT_HC = new System.Windows.Forms.Label();
            this.txtSoCM_HC = new System.Windows.Forms.TextBox();
            this.cboLoaiHS = new System.Windows.Forms.ComboBox();
            this.cboHangGPLX = new System.Windows.Forms.ComboBox();
            this.lbHangGPLX = new System.Windows.Forms.Label();
            this.grbKQTK = new System.Windows.Forms.GroupBox();
            this.dgvsHoSo = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.PageNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenLoaiHs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayNhanHSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DuongDanAnh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoHoSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tspThongTinGV = new System.Windows.Forms.ToolStrip();
            this.tbnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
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
            this.grbcontrolTimKiem = new System.Windows.Forms.GroupBox();
            this.btnKetquaDuyetHosoOffline = new System.Windows.Forms.Button();
            this.btnCapNhatTuChoi = new System.Windows.Forms.Button();
            this.btnXuatExcel = new System.Windows.Forms.Button();
            this.btnTatDongBo = new System.Windows.Forms.Button();
            this.btnDongBoChon = new System.Windows.Forms.Button();
            this.btnDongBo = new System.Windows.Forms.Button();
            this.grbEpHoSoToXML = new System.Windows.Forms.GroupBox();
            this.btnXuatHoSoXML = new System.Windows.Forms.Button();
            this.btnChonThuMuc = new System.Windows.Forms.Button();
            this.txtDuongDan = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grbCapNhatTT = new System.Windows.Forms.GroupBox();
            this.cmd_CapNhatTT = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cboCapNhatTT = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbgTimKiemHS = new System.Windows.Forms.TabPage();
            this.tbgTimKiemGPLX = new System.Windows.Forms.TabPage();
            this.grbKQTK_GPLX = new System.Windows.Forms.GroupBox();
            this.tab2_GrbThongTinChiTiet = new System.Windows.Forms.GroupBox();
            this.txtDetail_ID = new System.Windows.Forms.TextBox();
            this.tab2DetailMaDK = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tab2DetailLoaiHoso = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tab2DetailSoSeri = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tab2DetailSoGplx = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tab2DetailViPham = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tab2DetailNoiCap = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tab2DetailNgayCap = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tab2DetailNgayHH = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tab2DetailNgayTT = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tab2DetailHang = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tab2DetailSoCmnd = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tab2DetailNgaySinh = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tab2DetailHoTenIn = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tab2DetailGioiTinh = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tab2DetailHoTen = new System.Windows.Forms.TextBox();
            this.tab2DetailAnhChanDung = new System.Windows.Forms.PictureBox();
            this.dgv2 = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.tspThongTinGPLX = new System.Windows.Forms.ToolStrip();
            this.tsbThemMoiHSCapDoi = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.tab2btnFillInfo = new System.Windows.Forms.Button();
            this.grbGPLXHC = new System.Windows.Forms.GroupBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.cboDonViCapGplxDaCo = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tab2txtSoSeri = new System.Windows.Forms.TextBox();
            this.tab2rbDVCC3 = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.tab2txtSoGPLX = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tab2txtSoCMT = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tab2dtNgaySinh = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.tab2btnTK_GPLX = new System.Windows.Forms.Button();
            this.tab2rbTraCuuMatGPLX = new System.Windows.Forms.RadioButton();
            this.tab2txtHoTen = new System.Windows.Forms.TextBox();
            this.tab2cboCSDL = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tab2rdbCapTW = new System.Windows.Forms.RadioButton();
            this.tab2rdbCapSo = new System.Windows.Forms.RadioButton();
            this.label41 = new System.Windows.Forms.Label();
            this.lbSoGPLX_HC = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.errNull_TimKiemHS = new System.Windows.Forms.ErrorProvider(this.components);
            this.dgv2ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2HoVaTenIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2SoGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2SoSeri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2HangGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2NgayTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2NgayCap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2NgayHH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2NoiCap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grbTTNL.SuspendLayout();
            this.grbKQTK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHoSo)).BeginInit();
            this.tspThongTinGV.SuspendLayout();
            this.grbcontrolTimKiem.SuspendLayout();
            this.grbEpHoSoToXML.SuspendLayout();
            this.grbCapNhatTT.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbgTimKiemHS.SuspendLayout();
            this.tbgTimKiemGPLX.SuspendLayout();
            this.grbKQTK_GPLX.SuspendLayout();
            this.tab2_GrbThongTinChiTiet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab2DetailAnhChanDung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            this.tspThongTinGPLX.SuspendLayout();
            this.grbGPLXHC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errNull_TimKiemHS)).BeginInit();
            this.SuspendLayout();
            // 
            // grbTTNL
            // 
            this.grbTTNL.Controls.Add(this.chkDKOnline);
            this.grbTTNL.Controls.Add(this.label2);
            this.grbTTNL.Controls.Add(this.cboNguoinhanHoso);
            this.grbTTNL.Controls.Add(this.label8);
            this.grbTTNL.Controls.Add(this.label7);
            this.grbTTNL.Controls.Add(this.dtpNgaynhanHoso_ToDate);
            this.grbTTNL.Controls.Add(this.label6);
            this.grbTTNL.Controls.Add(this.dtpNgaynhanHoso_FormDate);
            this.grbTTNL.Controls.Add(this.cmdNhapMoi);
            this.grbTTNL.Controls.Add(this.label5);
            this.grbTTNL.Controls.Add(this.TimKiemHS);
            this.grbTTNL.Controls.Add(this.cboTTThuNhan);
            this.grbTTNL.Controls.Add(this.dtpNgaySinh);
            this.grbTTNL.Controls.Add(this.lbNgaySinh);
            this.grbTTNL.Controls.Add(this.lbHoVaTenNguoiLai);
            this.grbTTNL.Controls.Add(this.txtHoVaTen);
            this.grbTTNL.Controls.Add(this.lbSoCMT_HC);
            this.grbTTNL.Controls.Add(this.txtSoCM_HC);
            this.grbTTNL.Controls.Add(this.cboLoaiHS);
            this.grbTTNL.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbTTNL.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbTTNL.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grbTTNL.Location = new System.Drawing.Point(3, 3);
            this.grbTTNL.Name = "grbTTNL";
            this.grbTTNL.Size = new System.Drawing.Size(918, 125);
            this.grbTTNL.TabIndex = 1;
            this.grbTTNL.TabStop = false;
            this.grbTTNL.Text = "TIÊU CHÍ TÌM KIẾM";
            // 
            // chkDKOnline
            // 
            this.chkDKOnline.AutoSize = true;
            this.chkDKOnline.ForeColor = System.Drawing.Color.Red;
            this.chkDKOnline.Location = new System.Drawing.Point(364, 99);
            this.chkDKOnline.Name = "chkDKOnline";
            this.chkDKOnline.Size = new System.Drawing.Size(189, 18);
            this.chkDKOnline.TabIndex = 113;
            this.chkDKOnline.Text = "Có đăng ký dịch vụ bưu chính";
            this.chkDKOnline.UseVisualStyleBackColor = true;
            this.chkDKOnline.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(11, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 14);
            this.label2.TabIndex = 112;
            this.label2.Text = "Người nhận Hồ sơ";
            // 
            // cboNguoinhanHoso
            // 
            this.cboNguoinhanHoso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNguoinhanHoso.FormattingEnabled = true;
            this.cboNguoinhanHoso.Location = new System.Drawing.Point(117, 97);
            this.cboNguoinhanHoso.Name = "cboNguoinhanHoso";
            this.cboNguoinhanHoso.Size = new System.Drawing.Size(155, 22);
            this.cboNguoinhanHoso.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.Location = new System.Drawing.Point(561, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 14);
            this.label8.TabIndex = 109;
            this.label8.Text = "--/--";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label7.Location = new System.Drawing.Point(358, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 14);
            this.label7.TabIndex = 108;
            this.label7.Text = "Ngày nhận hồ sơ";
            // 
            // dtpNgaynhanHoso_ToDate
            // 
            this.dtpNgaynhanHoso_ToDate.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaynhanHoso_ToDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaynhanHoso_ToDate.Location = new System.Drawing.Point(589, 71);
            this.dtpNgaynhanHoso_ToDate.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgaynhanHoso_ToDate.Name = "dtpNgaynhanHoso_ToDate";
            this.dtpNgaynhanHoso_ToDate.Size = new System.Drawing.Size(101, 25);
            this.dtpNgaynhanHoso_ToDate.TabIndex = 6;
            this.dtpNgaynhanHoso_ToDate.Value = new System.DateTime(((long)(0)));
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(11, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 107;
            this.label6.Text = "Trạng thái";
            // 
            // dtpNgaynhanHoso_FormDate
            // 
            this.dtpNgaynhanHoso_FormDate.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaynhanHoso_FormDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaynhanHoso_FormDate.Location = new System.Drawing.Point(459, 71);
            this.dtpNgaynhanHoso_FormDate.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgaynhanHoso_FormDate.Name = "dtpNgaynhanHoso_FormDate";
            this.dtpNgaynhanHoso_FormDate.Size = new System.Drawing.Size(101, 25);
            this.dtpNgaynhanHoso_FormDate.TabIndex = 5;
            this.dtpNgaynhanHoso_FormDate.Value = new System.DateTime(((long)(0)));
            // 
            // cmdNhapMoi
            // 
            this.cmdNhapMoi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNhapMoi.ForeColor = System.Drawing.Color.Black;
            this.cmdNhapMoi.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Refresh;
            this.cmdNhapMoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNhapMoi.Location = new System.Drawing.Point(694, 63);
            this.cmdNhapMoi.Name = "cmdNhapMoi";
            this.cmdNhapMoi.Size = new System.Drawing.Size(79, 30);
            this.cmdNhapMoi.TabIndex = 10;
            this.cmdNhapMoi.Text = "&Nhập mới";
            this.cmdNhapMoi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdNhapMoi.UseVisualStyleBackColor = true;
            this.cmdNhapMoi.Click += new System.EventHandler(this.cmdNhapMoi_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(11, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 14);
            this.label5.TabIndex = 106;
            this.label5.Text = "Loại hồ sơ";
            // 
            // TimKiemHS
            // 
            this.TimKiemHS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimKiemHS.ForeColor = System.Drawing.Color.Black;
            this.TimKiemHS.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources._24x24_Search;
            this.TimKiemHS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimKiemHS.Location = new System.Drawing.Point(694, 16);
            this.TimKiemHS.Name = "TimKiemHS";
            this.TimKiemHS.Size = new System.Drawing.Size(79, 41);
            this.TimKiemHS.TabIndex = 9;
            this.TimKiemHS.Text = "Tìm &kiếm";
            this.TimKiemHS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TimKiemHS.UseVisualStyleBackColor = true;
            this.TimKiemHS.Click += new System.EventHandler(this.TimKiemHS_Click);
            // 
            // cboTTThuNhan
            // 
            this.cboTTThuNhan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTTThuNhan.FormattingEnabled = true;
            this.cboTTThuNhan.Location = new System.Drawing.Point(89, 71);
            this.cboTTThuNhan.Name = "cboTTThuNhan";
            this.cboTTThuNhan.Size = new System.Drawing.Size(264, 22);
            this.cboTTThuNhan.TabIndex = 4;
            this.cboTTThuNhan.DropDownClosed += new System.EventHandler(this.cboTTThuNhan_DropDownClosed);
            this.cboTTThuNhan.SelectedValueChanged += new System.EventHandler(this.cboTTThuNhan_SelectedValueChanged);
            this.cboTTThuNhan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboTTThuNhan_KeyUp);
            // 
            // dtpNgaySinh
            // 
            this.dtpNgaySinh.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySinh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpNgaySinh.Location = new System.Drawing.Point(364, 17);
            this.dtpNgaySinh.Margin = new System.Windows.Forms.Padding(8);
            this.dtpNgaySinh.Name = "dtpNgaySinh";
            this.dtpNgaySinh.Size = new System.Drawing.Size(103, 22);
            this.dtpNgaySinh.TabIndex = 1;
            this.dtpNgaySinh.Value = new System.DateTime(((long)(0)));
            // 
            // lbNgaySinh
            // 
            this.lbNgaySinh.AutoSize = true;
            this.lbNgaySinh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNgaySinh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbNgaySinh.Location = new System.Drawing.Point(294, 21);
            this.lbNgaySinh.Name = "lbNgaySinh";
            this.lbNgaySinh.Size = new System.Drawing.Size(59, 14);
            this.lbNgaySinh.TabIndex = 104;
            this.lbNgaySinh.Text = "Ngày sinh";
            // 
            // lbHoVaTenNguoiLai
            // 
            this.lbHoVaTenNguoiLai.AutoSize = true;
            this.lbHoVaTenNguoiLai.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHoVaTenNguoiLai.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbHoVaTenNguoiLai.Location = new System.Drawing.Point(11, 20);
            this.lbHoVaTenNguoiLai.Name = "lbHoVaTenNguoiLai";
            this.lbHoVaTenNguoiLai.Size = new System.Drawing.Size(61, 14);
            this.lbHoVaTenNguoiLai.TabIndex = 91;
            this.lbHoVaTenNguoiLai.Text = "Họ và tên";
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHoVaTen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtHoVaTen.Location = new System.Drawing.Point(89, 17);
            this.txtHoVaTen.MaxLength = 2000;
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.Size = new System.Drawing.Size(195, 22);
            this.txtHoVaTen.TabIndex = 0;
            // 
            // lbSoCMT_HC
            // 
            this.lbSoCMT_HC.AutoSize = true;
            this.lbSoCMT_HC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoCMT_HC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbSoCMT_HC.Location = new System.Drawing.Point(478, 19);
            this.lbSoCMT_HC.Name = "lbSoCMT_HC";
            this.lbSoCMT_HC.Size = new System.Drawing.Size(102, 14);
            this.lbSoCMT_HC.TabIndex = 89;
            this.lbSoCMT_HC.Text = "Số CMT/Hộ chiếu";
            // 
            // txtSoCM_HC
            // 
            this.txtSoCM_HC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoCM_HC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSoCM_HC.Location = new System.Drawing.Point(586, 17);
            this.txtSoCM_HC.MaxLength = 50;
            this.txtSoCM_HC.Name = "txtSoCM_HC";
            this.txtSoCM_HC.Size = new System.Drawing.Size(104, 22);
            this.txtSoCM_HC.TabIndex = 2;
            // 
            // cboLoaiHS
            // 
            this.cboLoaiHS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaiHS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLoaiHS.FormattingEnabled = true;
            this.cboLoaiHS.Location = new System.Drawing.Point(89, 44);
            this.cboLoaiHS.MaxLength = 150;
            this.cboLoaiHS.Name = "cboLoaiHS";
            this.cboLoaiHS.Size = new System.Drawing.Size(601, 22);
            this.cboLoaiHS.TabIndex = 3;
            this.cboLoaiHS.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboLoaiHS_DrawItem);
            this.cboLoaiHS.DropDownClosed += new System.EventHandler(this.cboLoaiHS_DropDownClosed);
            this.cboLoaiHS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboLoaiHS_KeyUp);
            // 
            // cboHangGPLX
            // 
            this.cboHangGPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHangGPLX.FormattingEnabled = true;
            this.cboHangGPLX.Location = new System.Drawing.Point(780, 20);
            this.cboHangGPLX.MaxLength = 50;
            this.cboHangGPLX.Name = "cboHangGPLX";
            this.cboHangGPLX.Size = new System.Drawing.Size(101, 22);
            this.cboHangGPLX.TabIndex = 101;
            this.cboHangGPLX.Visible = false;
            // 
            // lbHangGPLX
            // 
            this.lbHangGPLX.AutoSize = true;
            this.lbHangGPLX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHangGPLX.Location = new System.Drawing.Point(586, 17);
            this.lbHangGPLX.Name = "lbHangGPLX";
            this.lbHangGPLX.Size = new System.Drawing.Size(59, 13);
            this.lbHangGPLX.TabIndex = 102;
            this.lbHangGPLX.Text = "Hạng GPLX";
            this.lbHangGPLX.Visible = false;
            // 
            // grbKQTK
            // 
            this.grbKQTK.Controls.Add(this.dgvsHoSo);
            this.grbKQTK.Controls.Add(this.tspThongTinGV);
            this.grbKQTK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbKQTK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbKQTK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grbKQTK.Location = new System.Drawing.Point(3, 170);
            this.grbKQTK.Name = "grbKQTK";
            this.grbKQTK.Size = new System.Drawing.Size(918, 377);
            this.grbKQTK.TabIndex = 12;
            this.grbKQTK.TabStop = false;
            this.grbKQTK.Text = "DANH SÁCH HỒ SƠ ĐĂNG KÝ";
            // 
            // dgvsHoSo
            // 
            this.dgvsHoSo.AllowUserToAddRows = false;
            this.dgvsHoSo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsHoSo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvsHoSo.AutoFormatColumn = false;
            this.dgvsHoSo.AutoGenerateCheckBoxColumn = false;
            this.dgvsHoSo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dgvsHoSo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsHoSo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsHoSo.ColumnHeadersHeight = 33;
            this.dgvsHoSo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PageNumber,
            this.HoVaTen,
            this.NgaySinh,
            this.SoCMT,
            this.TenLoaiHs,
            this.TenTT,
            this.NgayNhanHSo,
            this.DuongDanAnh,
            this.SoHoSo,
            this.MaDK});
            this.dgvsHoSo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsHoSo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvsHoSo.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsHoSo.HeaderCheckBox = null;
            this.dgvsHoSo.Location = new System.Drawing.Point(3, 43);
            this.dgvsHoSo.Name = "dgvsHoSo";
            this.dgvsHoSo.RowHeadersVisible = false;
            this.dgvsHoSo.RowHeadersWidth = 51;
            this.dgvsHoSo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsHoSo.Size = new System.Drawing.Size(912, 331);
            this.dgvsHoSo.TabIndex = 15;
            this.dgvsHoSo.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvsHoSo_CellMouseDoubleClick);
            this.dgvsHoSo.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvsHoSo_CellMouseUp);
            // 
            // PageNumber
            // 
            this.PageNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PageNumber.DataPropertyName = "PageNumber";
            this.PageNumber.FillWeight = 70F;
            this.PageNumber.HeaderText = "STT";
            this.PageNumber.Name = "PageNumber";
            this.PageNumber.Width = 45;
            // 
            // HoVaTen
            // 
            this.HoVaTen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HoVaTen.DataPropertyName = "HoVaTen";
            this.HoVaTen.HeaderText = "Họ và tên";
            this.HoVaTen.Name = "HoVaTen";
            this.HoVaTen.Width = 150;
            // 
            // NgaySinh
            // 
            this.NgaySinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NgaySinh.DataPropertyName = "NgaySinh";
            this.NgaySinh.HeaderText = "Ngày sinh";
            this.NgaySinh.Name = "NgaySinh";
            this.NgaySinh.Width = 84;
            // 
            // SoCMT
            // 
            this.SoCMT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SoCMT.DataPropertyName = "SoCMT";
            this.SoCMT.HeaderText= "Số CMT/Hộ chiếu";
            this.SoCMT.Name = "SoCMT";
            // 
            // TenLoaiHs
            // 
            this.TenLoaiHs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TenLoaiHs.DataPropertyName = "TenLoaiHs";
            this.TenLoaiHs.HeaderText = "Loại Hồ sơ";
            this.TenLoaiHs.Name = "TenLoaiHs";
            this.TenLoaiHs.Width = 150;
            // 
            // TenTT
            // 
            this.TenTT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TenTT.DataPropertyName = "TenTT";
            this.TenTT.HeaderText = "Trạng thái";
            this.TenTT.Name = "TenTT";
            this.TenTT.Width = 150;
            // 
            // NgayNhanHSo
            // 
            this.NgayNhanHSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NgayNhanHSo.DataPropertyName = "NgayNhanHSo";
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            this.NgayNhanHSo.DefaultCellStyle = dataGridViewCellStyle3;
            this.NgayNhanHSo.HeaderText = "Ngày nhận";
            this.NgayNhanHSo.Name = "NgayNhanHSo";
            // 
            // DuongDanAnh
            // 
            this.DuongDanAnh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DuongDanAnh.DataPropertyName = "DuongDanAnh";
            this.DuongDanAnh.HeaderText = "Đường dẫn ảnh";
            this.DuongDanAnh.MinimumWidth = 400;
            this.DuongDanAnh.Name = "DuongDanAnh";
            // 
            // SoHoSo
            // 
            this.SoHoSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SoHoSo.DataPropertyName = "SoHoSo";
            this.SoHoSo.HeaderText = "Số HS";
            this.SoHoSo.Name = "SoHoSo";
            this.SoHoSo.Visible = false;
            this.SoHoSo.Width = 65;
            // 
            // MaDK
            // 
            this.MaDK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.MaDK.DataPropertyName = "MaDK";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MaDK.DefaultCellStyle = dataGridViewCellStyle4;
            this.MaDK.HeaderText = "Mã ĐK";
            this.MaDK.Name = "MaDK";
            this.MaDK.Visible = false;
            // 
            // tspThongTinGV
            // 
            this.tspThongTinGV.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tspThongTinGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbnAdd,
            this.toolStripSeparator5,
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
            this.tspThongTinGV.Location = new System.Drawing.Point(3, 18);
            this.tspThongTinGV.Name = "tspThongTinGV";
            this.tspThongTinGV.Size = new System.Drawing.Size(912, 25);
            this.tspThongTinGV.TabIndex = 14;
            // 
            // tbnAdd
            // 
            this.tbnAdd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbnAdd.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources._16x16_add1_;
            this.tbnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnAdd.Name = "tbnAdd";
            this.tbnAdd.Size = new System.Drawing.Size(72, 22);
            this.tbnAdd.Text = "Thêm &mới";
            this.tbnAdd.Click += new System.EventHandler(this.tbnAdd_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tbnEdit
            // 
            this.tbnEdit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbnEdit.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Edit;
            this.tbnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnEdit.Name = "tbnEdit";
            this.tbnEdit.Size = new System.Drawing.Size(76, 22);
            this.tbnEdit.Text = "Xem - &Sửa";
            this.tbnEdit.Click += new System.EventHandler(this.tbnEdit_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tbnDeletes
            // 
            this.tbnDeletes.Enabled = false;
            this.tbnDeletes.Image = ((System.Drawing.Image)(resources.GetObject("tbnDeletes.Image")));
            this.tbnDeletes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbnDeletes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnDeletes.Name = "tbnDeletes";
            this.tbnDeletes.Size = new System.Drawing.Size(45, 22);
            this.tbnDeletes.Text = "Xó&a";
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
            this.lblTongSoBanGhi.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTongSoBanGhi.Name = "lblTongSoBanGhi";
            this.lblTongSoBanGhi.Size = new System.Drawing.Size(83, 22);
            this.lblTongSoBanGhi.Text = "Tổng số bản ghi";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(6, 25);
            // 
            // tlbSoBanGhi_Trang
            // 
            this.tlbSoBanGhi_Trang.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tlbSoBanGhi_Trang.Name = "tlbSoBanGhi_Trang";
            this.tlbSoBanGhi_Trang.Size = new System.Drawing.Size(87, 22);
            this.tlbSoBanGhi_Trang.Text = "Số bản ghi/trang";
            this.tlbSoBanGhi_Trang.ToolTipText = "Số bản ghi/trang";
            //
            // cmbSoBanGhi_Trang
            //
            this.cmbSoBanGhi_Trang.AutoSize = false;
            this.cmbSoBanGhi_Trang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSoBanGhi_Trang.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbSoBanGhi_Trang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSoBanGhi_Trang.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSoBanGhi_Trang.Name = "cmbSoBanGhi_Trang";
            this.cmbSoBanGhi_Trang.Size = new System.Drawing.Size(70, 22);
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
            this.txtTrang.AutoSize = false;
            this.txtTrang.BackColor = System.Drawing.SystemColors.Window;
            this.txtTrang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTrang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrang.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTrang.Name = "txtTrang";
            this.txtTrang.ReadOnly = true;
            this.txtTrang.Size = new System.Drawing.Size(100, 22);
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
            // grbcontrolTimKiem
            // 
            this.grbcontrolTimKiem.Controls.Add(this.btnKetquaDuyetHosoOffline);
            this.grbcontrolTimKiem.Controls.Add(this.btnCapNhatTuChoi);
            this.grbcontrolTimKiem.Controls.Add(this.btnXuatExcel);
            this.grbcontrolTimKiem.Controls.Add(this.btnTatDongBo);
            this.grbcontrolTimKiem.Controls.Add(this.btnDongBoChon);
            this.grbcontrolTimKiem.Controls.Add(this.btnDongBo);
            this.grbcontrolTimKiem.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbcontrolTimKiem.Location = new System.Drawing.Point(3, 128);
            this.grbcontrolTimKiem.Name = "grbcontrolTimKiem";
            this.grbcontrolTimKiem.Size = new System.Drawing.Size(918, 42);
            this.grbcontrolTimKiem.TabIndex = 14;
            this.grbcontrolTimKiem.TabStop = false;
            // 
            // btnKetquaDuyetHosoOffline
            // 
            this.btnKetquaDuyetHosoOffline.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKetquaDuyetHosoOffline.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.disk_blue;
            this.btnKetquaDuyetHosoOffline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKetquaDuyetHosoOffline.Location = new System.Drawing.Point(393, 9);
            this.btnKetquaDuyetHosoOffline.Name = "btnKetquaDuyetHosoOffline";
            this.btnKetquaDuyetHosoOffline.Size = new System.Drawing.Size(187, 30);
            this.btnKetquaDuyetHosoOffline.TabIndex = 3;
            this.btnKetquaDuyetHosoOffline.Text = "Kết quả &phê duyệt hồ sơ Offline";
            this.btnKetquaDuyetHosoOffline.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKetquaDuyetHosoOffline.UseVisualStyleBackColor = true;
            this.btnKetquaDuyetHosoOffline.Click += new System.EventHandler(this.btnKetquaDuyetHosoOffline_Click);
            // 
            // btnCapNhatTuChoi
            // 
            this.btnCapNhatTuChoi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatTuChoi.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Save;
            this.btnCapNhatTuChoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhatTuChoi.Location = new System.Drawing.Point(116, 9);
            this.btnCapNhatTuChoi.Name = "btnCapNhatTuChoi";
            this.btnCapNhatTuChoi.Size = new System.Drawing.Size(132, 30);
            this.btnCapNhatTuChoi.TabIndex = 1;
            this.btnCapNhatTuChoi.Text = "&Cập nhật TT từ chối";
            this.btnCapNhatTuChoi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapNhatTuChoi.UseVisualStyleBackColor = true;
            this.btnCapNhatTuChoi.Click += new System.EventHandler(this.btnCapNhatTuChoi_Click);
            // 
            // btnXuatExcel
            // 
            this.btnXuatExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXuatExcel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXuatExcel.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.To_excel;
            this.btnXuatExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXuatExcel.Location = new System.Drawing.Point(812, 9);
            this.btnXuatExcel.Name = "btnXuatExcel";
            this.btnXuatExcel.Size = new System.Drawing.Size(101, 30);
            this.btnXuatExcel.TabIndex = 4;
            this.btnXuatExcel.Text = "&Xuất ra Excel";
            this.btnXuatExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXuatExcel.UseVisualStyleBackColor = true;
            this.btnXuatExcel.Click += new System.EventHandler(this.btnXuatExcel_Click);
            // 
            // btnTatDongBo
            // 
            this.btnTatDongBo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTatDongBo.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Close_form;
            this.btnTatDongBo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTatDongBo.Location = new System.Drawing.Point(128, 9);
            this.btnTatDongBo.Name = "btnTatDongBo";
            this.btnTatDongBo.Size = new System.Drawing.Size(90, 30);
            this.btnTatDongBo.TabIndex = 8;
            this.btnTatDongBo.Text = "&Tắt đồng bộ";
            this.btnTatDongBo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTatDongBo.UseVisualStyleBackColor = true;
            this.btnTatDongBo.Visible = false;
            this.btnTatDongBo.Click += new System.EventHandler(this.btnTatDongBo_Click);
            // 
            // btnDongBoChon
            // 
            this.btnDongBoChon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDongBoChon.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Send_message;
            this.btnDongBoChon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDongBoChon.Location = new System.Drawing.Point(6, 9);
            this.btnDongBoChon.Name = "btnDongBoChon";
            this.btnDongBoChon.Size = new System.Drawing.Size(106, 30);
            this.btnDongBoChon.TabIndex = 0;
            this.btnDongBoChon.Text = "Đồng bộ dữ liệu";
            this.btnDongBoChon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDongBoChon.UseVisualStyleBackColor = true;
            this.btnDongBoChon.Click += new System.EventHandler(this.btnDongBoChon_Click);
            // 
            // btnDongBo
            // 
            this.btnDongBo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDongBo.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.ExportXML;
            this.btnDongBo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDongBo.Location = new System.Drawing.Point(280, 9);
            this.btnDongBo.Name = "btnDongBo";
            this.btnDongBo.Size = new System.Drawing.Size(109, 30);
            this.btnDongBo.TabIndex = 2;
            this.btnDongBo.Text = "Đồng bộ &Offline";
            this.btnDongBo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDongBo.UseVisualStyleBackColor = true;
            this.btnDongBo.Click += new System.EventHandler(this.btnDongBo_Click);
            // 
            // grbEpHoSoToXML
            // 
            this.grbEpHoSoToXML.Controls.Add(this.cboHangGPLX);
            this.grbEpHoSoToXML.Controls.Add(this.btnXuatHoSoXML);
            this.grbEpHoSoToXML.Controls.Add(this.btnChonThuMuc);
            this.grbEpHoSoToXML.Controls.Add(this.txtDuongDan);
            this.grbEpHoSoToXML.Controls.Add(this.label1);
            this.grbEpHoSoToXML.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grbEpHoSoToXML.Location = new System.Drawing.Point(3, 547);
            this.grbEpHoSoToXML.Name = "grbEpHoSoToXML";
            this.grbEpHoSoToXML.Size = new System.Drawing.Size(918, 48);
            this.grbEpHoSoToXML.TabIndex = 15;
            this.grbEpHoSoToXML.TabStop = false;
            this.grbEpHoSoToXML.Text = "Xuất Hồ sơ ra file XML";
            this.grbEpHoSoToXML.Visible = false;
            // 
            // btnXuatHoSoXML
            // 
            this.btnXuatHoSoXML.Image = ((System.Drawing.Image)(resources.GetObject("btnXuatHoSoXML.Image")));
            this.btnXuatHoSoXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXuatHoSoXML.Location = new System.Drawing.Point(640, 12);
            this.btnXuatHoSoXML.Name = "btnXuatHoSoXML";
            this.btnXuatHoSoXML.Size = new System.Drawing.Size(133, 32);
            this.btnXuatHoSoXML.TabIndex = 7;
            this.btnXuatHoSoXML.Text = "&Xuất ra file XML";
            this.btnXuatHoSoXML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXuatHoSoXML.UseVisualStyleBackColor = true;
            this.btnXuatHoSoXML.Click += new System.EventHandler(this.btnXuatHoSoXML_Click);
            // 
            // btnChonThuMuc
            // 
            this.btnChonThuMuc.Image = ((System.Drawing.Image)(resources.GetObject("btnChonThuMuc.Image")));
            this.btnChonThuMuc.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnChonThuMuc.Location = new System.Drawing.Point(586, 17);
            this.btnChonThuMuc.Name = "btnChonThuMuc";
            this.btnChonThuMuc.Size = new System.Drawing.Size(38, 23);
            this.btnChonThuMuc.TabIndex = 5;
            this.btnChonThuMuc.Text = "...";
            this.btnChonThuMuc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnChonThuMuc.UseVisualStyleBackColor = true;
            this.btnChonThuMuc.Click += new System.EventHandler(this.btnChonThuMuc_Click);
            // 
            // txtDuongDan
            // 
            this.txtDuongDan.Location = new System.Drawing.Point(149, 18);
            this.txtDuongDan.Name = "txtDuongDan";
            this.txtDuongDan.ReadOnly = true;
            this.txtDuongDan.Size = new System.Drawing.Size(431, 22);
            this.txtDuongDan.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Đường dẫn lưu file";
            // 
            // grbCapNhatTT
            // 
            this.grbCapNhatTT.Controls.Add(this.cmd_CapNhatTT);
            this.grbCapNhatTT.Controls.Add(this.lbHangGPLX);
            this.grbCapNhatTT.Controls.Add(this.label3);
            this.grbCapNhatTT.Controls.Add(this.cboCapNhatTT);
            this.grbCapNhatTT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grbCapNhatTT.Location = new System.Drawing.Point(3, 595);
            this.grbCapNhatTT.Name = "grbCapNhatTT";
            this.grbCapNhatTT.Size = new System.Drawing.Size(918, 46);
            this.grbCapNhatTT.TabIndex = 18;
            this.grbCapNhatTT.TabStop = false;
            this.grbCapNhatTT.Text = "Cập nhật lại trạng thái thu nhận";
            this.grbCapNhatTT.Visible = false;
            // 
            // cmd_CapNhatTT
            // 
            this.cmd_CapNhatTT.Location = new System.Drawing.Point(640, 4);
            this.cmd_CapNhatTT.Name = "cmd_CapNhatTT";
            this.cmd_CapNhatTT.Size = new System.Drawing.Size(133, 34);
            this.cmd_CapNhatTT.TabIndex = 103;
            this.cmd_CapNhatTT.Text = "&Cập nhật trạng thái";
            this.cmd_CapNhatTT.UseVisualStyleBackColor = true;
            this.cmd_CapNhatTT.Click += new System.EventHandler(this.cmd_CapNhatTT_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 14);
            this.label3.TabIndex = 102;
            this.label3.Text = "Trạng thái cập nhật";
            // 
            // cboCapNhatTT
            // 
            this.cboCapNhatTT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCapNhatTT.FormattingEnabled = true;
            this.cboCapNhatTT.Location = new System.Drawing.Point(149, 14);
            this.cboCapNhatTT.Name = "cboCapNhatTT";
            this.cboCapNhatTT.Size = new System.Drawing.Size(431, 22);
            this.cboCapNhatTT.TabIndex = 101;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbgTimKiemHS);
            this.tabControl1.Controls.Add(this.tbgTimKiemGPLX);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(5, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(932, 671);
            this.tabControl1.TabIndex = 17;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tbgTimKiemHS
            // 
            this.tbgTimKiemHS.Controls.Add(this.grbKQTK);
            this.tbgTimKiemHS.Controls.Add(this.grbcontrolTimKiem); 
            this.tbgTimKiemHS.Controls.Add(this.grbEpHoSoToXML); 
            this.tbgTimKiemHS.Controls.Add(this.grbCapNhatTT);
            this.tbgTimKiemHS.Controls.Add(this.grbTTNL);
            this.tbgTimKiemHS.Location = new System.Drawing.Point(4, 23);
            this.tbgTimKiemHS.Name = "tbgTimKiemHS";
            this.tbgTimKiemHS.Padding = new System.Windows.Forms.Padding(3);
            this.tbgTimKiemHS.Size = new System.Drawing.Size(924, 644);
            this.tbgTimKiemHS.TabIndex = 0;
            this.tbgTimKiemHS.Text = "Tìm kiếm Hồ sơ đăng ký";
            this.tbgTimKiemHS.UseVisualStyleBackColor = true;
            // 
            // tbgTimKiemGPLX
            // 
            this.tbgTimKiemGPLX.Controls.Add(this.grbKQTK_GPLX);
            this.tbgTimKiemGPLX.Controls.Add(this.grbGPLXHC);
            this.tbgTimKiemGPLX.Location = new System.Drawing.Point(4, 23);
            this.tbgTimKiemGPLX.Name = "tbgTimKiemGPLX";
            this.tbgTimKiemGPLX.Padding = new System.Windows.Forms.Padding(3);
            this.tbgTimKiemGPLX.Size = new System.Drawing.Size(924, 644);
            this.tbgTimKiemGPLX.TabIndex = 1;
            this.tbgTimKiemGPLX.Text = "Tìm kiếm GPLX đã có";
            this.tbgTimKiemGPLX.UseVisualStyleBackColor = true;
            // 
            // grbKQTK_GPLX
            // 
            this.grbKQTK_GPLX.Controls.Add(this.tab2_GrbThongTinChiTiet);
            this.grbKQTK_GPLX.Controls.Add(this.dgv2);
            this.grbKQTK_GPLX.Controls.Add(this.tspThongTinGPLX);
            this.grbKQTK_GPLX.Controls.Add(this.tab2btnFillInfo);
            this.grbKQTK_GPLX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbKQTK_GPLX.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbKQTK_GPLX.Location = new System.Drawing.Point(3, 181);
            this.grbKQTK_GPLX.Name = "grbKQTK_GPLX";
            this.grbKQTK_GPLX.Size = new System.Drawing.Size(918, 460);
            this.grbKQTK_GPLX.TabIndex = 2;
            this.grbKQTK_GPLX.TabStop = false;
            this.grbKQTK_GPLX.Text = "Kết quả tìm kiếm";
            // 
            // tab2_GrbThongTinChiTiet
            // 
            this.tab2_GrbThongTinChiTiet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.txtDetail_ID);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailMaDK);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.label25);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailLoaiHoso);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.label24);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailSoSeri);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.label23);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailSoGplx);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.label22);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailViPham);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.label21);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailNoiCap);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.label20);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailNgayCap);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.label19);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailNgayHH);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.label18);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailNgayTT);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.label17);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailHang);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.label16);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailSoCmnd);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.label15);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailNgaySinh);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.label14);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailHoTenIn);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.label13);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailGioiTinh);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.label12);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailHoTen);
            this.tab2_GrbThongTinChiTiet.Controls.Add(this.tab2DetailAnhChanDung);
            this.tab2_GrbThongTinChiTiet.ForeColor = System.Drawing.Color.Maroon;
            this.tab2_GrbThongTinChiTiet.Location = new System.Drawing.Point(578, 11);
            this.tab2_GrbThongTinChiTiet.Name = "tab2_GrbThongTinChiTiet";
            this.tab2_GrbThongTinChiTiet.Size = new System.Drawing.Size(337, 446);
            this.tab2_GrbThongTinChiTiet.TabIndex = 17;
            this.tab2_GrbThongTinChiTiet.TabStop = false;
            this.tab2_GrbThongTinChiTiet.Text = "Thông tin chi tiết";
            // 
            // txtDetail_ID
            // 
            this.txtDetail_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDetail_ID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDetail_ID.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDetail_ID.ForeColor = System.Drawing.Color.Black;
            this.txtDetail_ID.Location = new System.Drawing.Point(162, 13);
            this.txtDetail_ID.MaxLength = 100;
            this.txtDetail_ID.Name = "txtDetail_ID";
            this.txtDetail_ID.Size = new System.Drawing.Size(31, 23);
            this.txtDetail_ID.TabIndex = 126;
            this.txtDetail_ID.Visible = false;
            // 
            // tab2DetailMaDK
            // 
            this.tab2DetailMaDK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailMaDK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2DetailMaDK.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2DetailMaDK.ForeColor = System.Drawing.Color.Black;
            this.tab2DetailMaDK.Location = new System.Drawing.Point(125, 13);
            this.tab2DetailMaDK.MaxLength = 100;
            this.tab2DetailMaDK.Name = "tab2DetailMaDK";
            this.tab2DetailMaDK.Size = new System.Drawing.Size(31, 23);
            this.tab2DetailMaDK.TabIndex = 125;
            this.tab2DetailMaDK.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(10, 336);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(62, 14);
            this.label25.TabIndex = 123;
            this.label25.Text = "Loại hồ sơ";
            // 
            // tab2DetailLoaiHoso
            // 
            this.tab2DetailLoaiHoso.BackColor = System.Drawing.Color.White;
            this.tab2DetailLoaiHoso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailLoaiHoso.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2DetailLoaiHoso.ForeColor = System.Drawing.Color.Black;
            this.tab2DetailLoaiHoso.Location = new System.Drawing.Point(10, 353);
            this.tab2DetailLoaiHoso.MaxLength = 100;
            this.tab2DetailLoaiHoso.Multiline = true;
            this.tab2DetailLoaiHoso.Name = "tab2DetailLoaiHoso";
            this.tab2DetailLoaiHoso.ReadOnly = true;
            this.tab2DetailLoaiHoso.Size = new System.Drawing.Size(321, 33);
            this.tab2DetailLoaiHoso.TabIndex = 124;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(235, 157);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(45, 14);
            this.label24.TabIndex = 121;
            this.label24.Text = "Số Seri";
            // 
            // tab2DetailSoSeri
            // 
            this.tab2DetailSoSeri.BackColor = System.Drawing.Color.White;
            this.tab2DetailSoSeri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailSoSeri.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2DetailSoSeri.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2DetailSoSeri.ForeColor = System.Drawing.Color.Black;
            this.tab2DetailSoSeri.Location = new System.Drawing.Point(235, 174);
            this.tab2DetailSoSeri.MaxLength = 100;
            this.tab2DetailSoSeri.Name = "tab2DetailSoSeri";
            this.tab2DetailSoSeri.ReadOnly = true;
            this.tab2DetailSoSeri.Size = new System.Drawing.Size(98, 23);
            this.tab2DetailSoSeri.TabIndex = 122;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(114, 157);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 14);
            this.label23.TabIndex = 119;
            this.label23.Text = "Số GPLX";
            // 
            // tab2DetailSoGplx
            // 
            this.tab2DetailSoGplx.BackColor = System.Drawing.Color.White;
            this.tab2DetailSoGplx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailSoGplx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2DetailSoGplx.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2DetailSoGplx.ForeColor = System.Drawing.Color.Black;
            this.tab2DetailSoGplx.Location = new System.Drawing.Point(114, 174);
            this.tab2DetailSoGplx.MaxLength = 100;
            this.tab2DetailSoGplx.Name = "tab2DetailSoGplx";
            this.tab2DetailSoGplx.ReadOnly = true;
            this.tab2DetailSoGplx.Size = new System.Drawing.Size(115, 23);
            this.tab2DetailSoGplx.TabIndex = 120;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(7, 389);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(107, 14);
            this.label22.TabIndex = 118;
            this.label22.Text = "Thông tin vi phạm";
            // 
            // tab2DetailViPham
            // 
            this.tab2DetailViPham.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tab2DetailViPham.BackColor = System.Drawing.Color.White;
            this.tab2DetailViPham.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailViPham.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2DetailViPham.ForeColor = System.Drawing.Color.Black;
            this.tab2DetailViPham.Location = new System.Drawing.Point(10, 406);
            this.tab2DetailViPham.MaxLength = 100;
            this.tab2DetailViPham.Multiline = true;
            this.tab2DetailViPham.Name = "tab2DetailViPham";
            this.tab2DetailViPham.ReadOnly = true;
            this.tab2DetailViPham.Size = new System.Drawing.Size(321, 29);
            this.tab2DetailViPham.TabIndex = 117;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(10, 293);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 14);
            this.label21.TabIndex = 115;
            this.label21.Text = "Nơi cấp GPLX";
            // 
            // tab2DetailNoiCap
            // 
            this.tab2DetailNoiCap.BackColor = System.Drawing.Color.White;
            this.tab2DetailNoiCap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailNoiCap.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2DetailNoiCap.ForeColor = System.Drawing.Color.Black;
            this.tab2DetailNoiCap.Location = new System.Drawing.Point(10, 310);
            this.tab2DetailNoiCap.MaxLength = 100;
            this.tab2DetailNoiCap.Name = "tab2DetailNoiCap";
            this.tab2DetailNoiCap.ReadOnly = true;
            this.tab2DetailNoiCap.Size = new System.Drawing.Size(321, 23);
            this.tab2DetailNoiCap.TabIndex = 116;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(10, 249);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 14);
            this.label20.TabIndex = 113;
            this.label20.Text = "Ngày cấp GPLX";
            // 
            // tab2DetailNgayCap
            // 
            this.tab2DetailNgayCap.BackColor = System.Drawing.Color.White;
            this.tab2DetailNgayCap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailNgayCap.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2DetailNgayCap.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2DetailNgayCap.ForeColor = System.Drawing.Color.Black;
            this.tab2DetailNgayCap.Location = new System.Drawing.Point(10, 266);
            this.tab2DetailNgayCap.MaxLength = 100;
            this.tab2DetailNgayCap.Name = "tab2DetailNgayCap";
            this.tab2DetailNgayCap.ReadOnly = true;
            this.tab2DetailNgayCap.Size = new System.Drawing.Size(146, 23);
            this.tab2DetailNgayCap.TabIndex = 114;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(159, 249);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(86, 14);
            this.label19.TabIndex = 111;
            this.label19.Text = "Ngày HH GPLX";
            // 
            // tab2DetailNgayHH
            // 
            this.tab2DetailNgayHH.BackColor = System.Drawing.Color.White;
            this.tab2DetailNgayHH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailNgayHH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2DetailNgayHH.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2DetailNgayHH.ForeColor = System.Drawing.Color.Black;
            this.tab2DetailNgayHH.Location = new System.Drawing.Point(162, 266);
            this.tab2DetailNgayHH.MaxLength = 100;
            this.tab2DetailNgayHH.Name = "tab2DetailNgayHH";
            this.tab2DetailNgayHH.ReadOnly = true;
            this.tab2DetailNgayHH.Size = new System.Drawing.Size(171, 23);
            this.tab2DetailNgayHH.TabIndex = 112;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(114, 204);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(86, 14);
            this.label18.TabIndex = 109;
            this.label18.Text = "Ngày TT GPLX";
            // 
            // tab2DetailNgayTT
            // 
            this.tab2DetailNgayTT.BackColor = System.Drawing.Color.White;
            this.tab2DetailNgayTT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailNgayTT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2DetailNgayTT.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2DetailNgayTT.ForeColor = System.Drawing.Color.Black;
            this.tab2DetailNgayTT.Location = new System.Drawing.Point(114, 221);
            this.tab2DetailNgayTT.MaxLength = 100;
            this.tab2DetailNgayTT.Name = "tab2DetailNgayTT";
            this.tab2DetailNgayTT.ReadOnly = true;
            this.tab2DetailNgayTT.Size = new System.Drawing.Size(219, 23);
            this.tab2DetailNgayTT.TabIndex = 110;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(10, 204);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 14);
            this.label17.TabIndex = 107;
            this.label17.Text = "Hạng GPLX";
            // 
            // tab2DetailHang
            // 
            this.tab2DetailHang.BackColor = System.Drawing.Color.White;
            this.tab2DetailHang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailHang.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2DetailHang.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2DetailHang.ForeColor = System.Drawing.Color.Black;
            this.tab2DetailHang.Location = new System.Drawing.Point(10, 221);
            this.tab2DetailHang.MaxLength = 100;
            this.tab2DetailHang.Name = "tab2DetailHang";
            this.tab2DetailHang.ReadOnly = true;
            this.tab2DetailHang.Size = new System.Drawing.Size(98, 23);
            this.tab2DetailHang.TabIndex = 108;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(10, 157);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 14);
            this.label16.TabIndex = 105;
            this.label16.Text = "Số CMND";
            // 
            // tab2DetailSoCmnd
            // 
            this.tab2DetailSoCmnd.BackColor = System.Drawing.Color.White;
            this.tab2DetailSoCmnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailSoCmnd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2DetailSoCmnd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2DetailSoCmnd.ForeColor = System.Drawing.Color.Black;
            this.tab2DetailSoCmnd.Location = new System.Drawing.Point(10, 174);
            this.tab2DetailSoCmnd.MaxLength = 100;
            this.tab2DetailSoCmnd.Name = "tab2DetailSoCmnd";
            this.tab2DetailSoCmnd.ReadOnly = true;
            this.tab2DetailSoCmnd.Size = new System.Drawing.Size(98, 23);
            this.tab2DetailSoCmnd.TabIndex = 106;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(85, 111);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 14);
            this.label15.TabIndex = 103;
            this.label15.Text = "Ngày sinh";
            // 
            // tab2DetailNgaySinh
            // 
            this.tab2DetailNgaySinh.BackColor = System.Drawing.Color.White;
            this.tab2DetailNgaySinh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailNgaySinh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2DetailNgaySinh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2DetailNgaySinh.ForeColor = System.Drawing.Color.Black;
            this.tab2DetailNgaySinh.Location = new System.Drawing.Point(85, 128);
            this.tab2DetailNgaySinh.MaxLength = 100;
            this.tab2DetailNgaySinh.Name = "tab2DetailNgaySinh";
            this.tab2DetailNgaySinh.ReadOnly = true;
            this.tab2DetailNgaySinh.Size = new System.Drawing.Size(125, 23);
            this.tab2DetailNgaySinh.TabIndex = 104;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(10, 66);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 14);
            this.label14.TabIndex = 101;
            this.label14.Text = "Họ và tên In";
            // 
            // tab2DetailHoTenIn
            // 
            this.tab2DetailHoTenIn.BackColor = System.Drawing.Color.White;
            this.tab2DetailHoTenIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailHoTenIn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2DetailHoTenIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2DetailHoTenIn.ForeColor = System.Drawing.Color.Black;
            this.tab2DetailHoTenIn.Location = new System.Drawing.Point(10, 83);
            this.tab2DetailHoTenIn.MaxLength = 100;
            this.tab2DetailHoTenIn.Name = "tab2DetailHoTenIn";
            this.tab2DetailHoTenIn.ReadOnly = true;
            this.tab2DetailHoTenIn.Size = new System.Drawing.Size(200, 23);
            this.tab2DetailHoTenIn.TabIndex = 102;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(10, 111);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 14);
            this.label13.TabIndex = 99;
            this.label13.Text = "Giới tính";
            // 
            // tab2DetailGioiTinh
            // 
            this.tab2DetailGioiTinh.BackColor = System.Drawing.Color.White;
            this.tab2DetailGioiTinh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailGioiTinh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2DetailGioiTinh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2DetailGioiTinh.ForeColor = System.Drawing.Color.Black;
            this.tab2DetailGioiTinh.Location = new System.Drawing.Point(10, 128);
            this.tab2DetailGioiTinh.MaxLength = 100;
            this.tab2DetailGioiTinh.Name = "tab2DetailGioiTinh";
            this.tab2DetailGioiTinh.ReadOnly = true;
            this.tab2DetailGioiTinh.Size = new System.Drawing.Size(69, 23);
            this.tab2DetailGioiTinh.TabIndex = 100;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(10, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 14);
            this.label12.TabIndex = 87;
            this.label12.Text = "Họ và tên";
            // 
            // tab2DetailHoTen
            // 
            this.tab2DetailHoTen.BackColor = System.Drawing.Color.White;
            this.tab2DetailHoTen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailHoTen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2DetailHoTen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2DetailHoTen.ForeColor = System.Drawing.Color.Black;
            this.tab2DetailHoTen.Location = new System.Drawing.Point(10, 38);
            this.tab2DetailHoTen.MaxLength = 100;
            this.tab2DetailHoTen.Name = "tab2DetailHoTen";
            this.tab2DetailHoTen.ReadOnly = true;
            this.tab2DetailHoTen.Size = new System.Drawing.Size(200, 23);
            this.tab2DetailHoTen.TabIndex = 98;
            // 
            // tab2DetailAnhChanDung
            // 
            this.tab2DetailAnhChanDung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2DetailAnhChanDung.Location = new System.Drawing.Point(214, 13);
            this.tab2DetailAnhChanDung.Name = "tab2DetailAnhChanDung";
            this.tab2DetailAnhChanDung.Size = new System.Drawing.Size(119, 138);
            this.tab2DetailAnhChanDung.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tab2DetailAnhChanDung.TabIndex = 97;
            this.tab2DetailAnhChanDung.TabStop = false;
            // 
            // dgv2
            // 
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgv2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv2.AutoFormatColumn = false;
            this.dgv2.AutoGenerateCheckBoxColumn = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv2.ColumnHeadersHeight = 36;
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv2ID,
            this.dgv2MaDK,
            this.dgv2HoVaTen,
            this.dgv2HoVaTenIn,
            this.dgv2NgaySinh,
            this.dgv2SoCMT,
            this.dgv2SoGPLX,
            this.dgv2SoSeri,
            this.dgv2HangGPLX,
            this.dgv2NgayTT,
            this.dgv2NgayCap,
            this.dgv2NgayHH,
            this.dgv2NoiCap});
            this.dgv2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgv2.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgv2.HeaderCheckBox = null;
            this.dgv2.Location = new System.Drawing.Point(3, 21);
            this.dgv2.MultiSelect = false;
            this.dgv2.Name = "dgv2";
            this.dgv2.ReadOnly = true;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.Size = new System.Drawing.Size(569, 383);
            this.dgv2.TabIndex = 0;
            this.dgv2.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvKQTK_GPLX_CellMouseDoubleClick);
            this.dgv2.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvKQTK_GPLX_CellMouseUp);
            this.dgv2.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGplxDaCo_RowEnter);
            this.dgv2.SelectionChanged += new System.EventHandler(this.dgvKQTK_GPLX_SelectionChanged);
            // 
            // tspThongTinGPLX
            // 
            this.tspThongTinGPLX.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbThemMoiHSCapDoi,
            this.toolStripButton3});
            this.tspThongTinGPLX.Location = new System.Drawing.Point(3, 18);
            this.tspThongTinGPLX.Name = "tspThongTinGPLX";
            this.tspThongTinGPLX.Size = new System.Drawing.Size(770, 25);
            this.tspThongTinGPLX.TabIndex = 16;
            this.tspThongTinGPLX.Text = "toolStrip1";
            this.tspThongTinGPLX.Visible = false;
            // 
            // tsbThemMoiHSCapDoi
            // 
            this.tsbThemMoiHSCapDoi.Image = ((System.Drawing.Image)(resources.GetObject("tsbThemMoiHSCapDoi.Image")));
            this.tsbThemMoiHSCapDoi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbThemMoiHSCapDoi.Name = "tsbThemMoiHSCapDoi";
            this.tsbThemMoiHSCapDoi.Size = new System.Drawing.Size(82, 22);
            this.tsbThemMoiHSCapDoi.Text = "Thêm mới";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(81, 22);
            this.toolStripButton3.Text = "Xem - Sửa";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // tab2btnFillInfo
            // 
            this.tab2btnFillInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tab2btnFillInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tab2btnFillInfo.Enabled = false;
            this.tab2btnFillInfo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2btnFillInfo.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Down;
            this.tab2btnFillInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tab2btnFillInfo.Location = new System.Drawing.Point(6, 416);
            this.tab2btnFillInfo.Name = "tab2btnFillInfo";
            this.tab2btnFillInfo.Size = new System.Drawing.Size(199, 30);
            this.tab2btnFillInfo.TabIndex = 0;
            this.tab2btnFillInfo.Text = "&Nạp thông tin GPLX đã có";
            this.tab2btnFillInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tab2btnFillInfo.UseVisualStyleBackColor = true;
            this.tab2btnFillInfo.Click += new System.EventHandler(this.btnFillInfo_Click);
            // 
            // grbGPLXHC
            // 
            this.grbGPLXHC.Controls.Add(this.btnRefresh);
            this.grbGPLXHC.Controls.Add(this.cboDonViCapGplxDaCo);
            this.grbGPLXHC.Controls.Add(this.label26);
            this.grbGPLXHC.Controls.Add(this.tab2txtSoSeri);
            this.grbGPLXHC.Controls.Add(this.tab2rbDVCC3);
            this.grbGPLXHC.Controls.Add(this.label11);
            this.grbGPLXHC.Controls.Add(this.tab2txtSoGPLX);
            this.grbGPLXHC.Controls.Add(this.label9);
            this.grbGPLXHC.Controls.Add(this.tab2txtSoCMT);
            this.grbGPLXHC.Controls.Add(this.label4);
            this.grbGPLXHC.Controls.Add(this.tab2dtNgaySinh);
            this.grbGPLXHC.Controls.Add(this.tab2btnTK_GPLX);
            this.grbGPLXHC.Controls.Add(this.tab2rbTraCuuMatGPLX);
            this.grbGPLXHC.Controls.Add(this.tab2txtHoTen);
            this.grbGPLXHC.Controls.Add(this.tab2cboCSDL);
            this.grbGPLXHC.Controls.Add(this.label10);
            this.grbGPLXHC.Controls.Add(this.tab2rdbCapTW);
            this.grbGPLXHC.Controls.Add(this.tab2rdbCapSo);
            this.grbGPLXHC.Controls.Add(this.label41);
            this.grbGPLXHC.Controls.Add(this.lbSoGPLX_HC);
            this.grbGPLXHC.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbGPLXHC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbGPLXHC.Location = new System.Drawing.Point(3, 3);
            this.grbGPLXHC.Name = "grbGPLXHC";
            this.grbGPLXHC.Size = new System.Drawing.Size(918, 178);
            this.grbGPLXHC.TabIndex = 0;
            this.grbGPLXHC.TabStop = false;
            this.grbGPLXHC.Text = "Thông tin GPLX";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.ClearForm;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(181, 138);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(168, 30);
            this.btnRefresh.TabIndex = 12;
            this.btnRefresh.Text = "Xóa tiêu chí tìm kiếm";
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cboDonViCapGplxDaCo
            // 
            this.cboDonViCapGplxDaCo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboDonViCapGplxDaCo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDonViCapGplxDaCo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboDonViCapGplxDaCo.FormattingEnabled = true;
            this.cboDonViCapGplxDaCo.Location = new System.Drawing.Point(290, 46);
            this.cboDonViCapGplxDaCo.Name = "cboDonViCapGplxDaCo";
            this.cboDonViCapGplxDaCo.Size = new System.Drawing.Size(292, 22);
            this.cboDonViCapGplxDaCo.TabIndex = 5;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(241, 80);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(45, 14);
            this.label26.TabIndex = 88;
            this.label26.Text = "Số Seri";
            // 
            // tab2txtSoSeri
            // 
            this.tab2txtSoSeri.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2txtSoSeri.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2txtSoSeri.Location = new System.Drawing.Point(290, 76);
            this.tab2txtSoSeri.Name = "tab2txtSoSeri";
            this.tab2txtSoSeri.Size = new System.Drawing.Size(292, 23);
            this.tab2txtSoSeri.TabIndex = 7;
            // 
            // tab2rbDVCC3
            // 
            this.tab2rbDVCC3.AutoSize = true;
            this.tab2rbDVCC3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tab2rbDVCC3.Location = new System.Drawing.Point(663, 21);
            this.tab2rbDVCC3.Name = "tab2rbDVCC3";
            this.tab2rbDVCC3.Size = new System.Drawing.Size(94, 18);
            this.tab2rbDVCC3.TabIndex = 3;
            this.tab2rbDVCC3.TabStop = true;
            this.tab2rbDVCC3.Text = "Hồ sơ Online";
            this.tab2rbDVCC3.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 14);
            this.label11.TabIndex = 85;
            this.label11.Text = "Số GPLX";
            // 
            // tab2txtSoGPLX
            // 
            this.tab2txtSoGPLX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2txtSoGPLX.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2txtSoGPLX.Location = new System.Drawing.Point(80, 76);
            this.tab2txtSoGPLX.Name = "tab2txtSoGPLX";
            this.tab2txtSoGPLX.Size = new System.Drawing.Size(125, 23);
            this.tab2txtSoGPLX.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 110);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 14);
            this.label9.TabIndex = 83;
            this.label9.Text = "Số CMND";
            // 
            // tab2txtSoCMT
            // 
            this.tab2txtSoCMT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2txtSoCMT.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2txtSoCMT.Location = new System.Drawing.Point(80, 106);
            this.tab2txtSoCMT.Name = "tab2txtSoCMT";
            this.tab2txtSoCMT.Size = new System.Drawing.Size(125, 23);
            this.tab2txtSoCMT.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(595, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 14);
            this.label4.TabIndex = 81;
            this.label4.Text = "Ngày sinh";
            // 
            // tab2dtNgaySinh
            // 
            this.tab2dtNgaySinh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tab2dtNgaySinh.DateTime = new System.DateTime(((long)(0)));
            this.tab2dtNgaySinh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2dtNgaySinh.Location = new System.Drawing.Point(663, 106);
            this.tab2dtNgaySinh.Margin = new System.Windows.Forms.Padding(9);
            this.tab2dtNgaySinh.Name = "tab2dtNgaySinh";
            this.tab2dtNgaySinh.Size = new System.Drawing.Size(101, 23);
            this.tab2dtNgaySinh.TabIndex = 10;
            this.tab2dtNgaySinh.Value = new System.DateTime(((long)(0)));
            // 
            // tab2btnTK_GPLX
            // 
            this.tab2btnTK_GPLX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tab2btnTK_GPLX.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2btnTK_GPLX.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Search;
            this.tab2btnTK_GPLX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tab2btnTK_GPLX.Location = new System.Drawing.Point(80, 138);
            this.tab2btnTK_GPLX.Name = "tab2btnTK_GPLX";
            this.tab2btnTK_GPLX.Size = new System.Drawing.Size(95, 30);
            this.tab2btnTK_GPLX.TabIndex = 11;
            this.tab2btnTK_GPLX.Text = "Tìm &kiếm";
            this.tab2btnTK_GPLX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tab2btnTK_GPLX.UseVisualStyleBackColor = true;
            this.tab2btnTK_GPLX.Click += new System.EventHandler(this.btnTK_GPLX_Click);
            // 
            // tab2rbTraCuuMatGPLX
            // 
            this.tab2rbTraCuuMatGPLX.AutoSize = true;
            this.tab2rbTraCuuMatGPLX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tab2rbTraCuuMatGPLX.Location = new System.Drawing.Point(491, 19);
            this.tab2rbTraCuuMatGPLX.Name = "tab2rbTraCuuMatGPLX";
            this.tab2rbTraCuuMatGPLX.Size = new System.Drawing.Size(125, 18);
            this.tab2rbTraCuuMatGPLX.TabIndex = 2;
            this.tab2rbTraCuuMatGPLX.TabStop = true;
            this.tab2rbTraCuuMatGPLX.Text = "Tra cứu mất GPLX";
            this.tab2rbTraCuuMatGPLX.UseVisualStyleBackColor = true;
            this.tab2rbTraCuuMatGPLX.CheckedChanged += new System.EventHandler(this.rbTraCuuMatGPLX_CheckedChanged);
            // 
            // tab2txtHoTen
            // 
            this.tab2txtHoTen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tab2txtHoTen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2txtHoTen.Location = new System.Drawing.Point(290, 106);
            this.tab2txtHoTen.MaxLength = 100;
            this.tab2txtHoTen.Name = "tab2txtHoTen";
            this.tab2txtHoTen.Size = new System.Drawing.Size(292, 23);
            this.tab2txtHoTen.TabIndex = 9;
            // 
            // tab2cboCSDL
            // 
            this.tab2cboCSDL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tab2cboCSDL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tab2cboCSDL.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.tab2cboCSDL.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2cboCSDL.FormattingEnabled = true;
            this.tab2cboCSDL.Items.AddRange(new object[] {
            "GPLX PET",
            "GPLX Cũ"});
            this.tab2cboCSDL.Location = new System.Drawing.Point(80, 46);
            this.tab2cboCSDL.MaxLength = 50;
            this.tab2cboCSDL.Name = "tab2cboCSDL";
            this.tab2cboCSDL.Size = new System.Drawing.Size(125, 24);
            this.tab2cboCSDL.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(6, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 14);
            this.label10.TabIndex = 77;
            this.label10.Text = "CSDL GPLX";
            // 
            // tab2rdbCapTW
            // 
            this.tab2rdbCapTW.AutoSize = true;
            this.tab2rdbCapTW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tab2rdbCapTW.Location = new System.Drawing.Point(292, 19);
            this.tab2rdbCapTW.Name = "tab2rdbCapTW";
            this.tab2rdbCapTW.Size = new System.Drawing.Size(154, 18);
            this.tab2rdbCapTW.TabIndex = 1;
            this.tab2rdbCapTW.Text = "Tra cứu GPLX khác tỉnh";
            this.tab2rdbCapTW.UseVisualStyleBackColor = true;
            this.tab2rdbCapTW.CheckedChanged += new System.EventHandler(this.tab2rdbCapTW_CheckedChanged);
            this.tab2rdbCapTW.Click += new System.EventHandler(this.rdbCapTW_Click);
            // 
            // tab2rdbCapSo
            // 
            this.tab2rdbCapSo.AutoSize = true;
            this.tab2rdbCapSo.Checked = true;
            this.tab2rdbCapSo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tab2rdbCapSo.Location = new System.Drawing.Point(80, 19);
            this.tab2rdbCapSo.Name = "tab2rdbCapSo";
            this.tab2rdbCapSo.Size = new System.Drawing.Size(156, 18);
            this.tab2rdbCapSo.TabIndex = 0;
            this.tab2rdbCapSo.TabStop = true;
            this.tab2rdbCapSo.Text = "Tra cứu GPLX cùng tỉnh";
            this.tab2rdbCapSo.UseVisualStyleBackColor = true;
            this.tab2rdbCapSo.CheckedChanged += new System.EventHandler(this.tab2rdbCapSo_CheckedChanged);
            this.tab2rdbCapSo.Click += new System.EventHandler(this.rdbCapSo_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(222, 50);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(64, 14);
            this.label41.TabIndex = 70;
            this.label41.Text = "Đơn vị cấp";
            // 
            // lbSoGPLX_HC
            // 
            this.lbSoGPLX_HC.AutoSize = true;
            this.lbSoGPLX_HC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoGPLX_HC.Location = new System.Drawing.Point(241, 109);
            this.lbSoGPLX_HC.Name = "lbSoGPLX_HC";
            this.lbSoGPLX_HC.Size = new System.Drawing.Size(45, 14);
            this.lbSoGPLX_HC.TabIndex = 65;
            this.lbSoGPLX_HC.Text = "Họ tên";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // errNull_TimKiemHS
            // 
            this.errNull_TimKiemHS.ContainerControl = this;
            // 
            // dgv2ID
            // 
            this.dgv2ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv2ID.DataPropertyName = "ID";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv2ID.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgv2ID.HeaderText = "#";
            this.dgv2ID.Name = "dgv2ID";
            this.dgv2ID.ReadOnly = true;
            this.dgv2ID.Width = 41;
            // 
            // dgv2MaDK
            // 
            this.dgv2MaDK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv2MaDK.DataPropertyName = "MaDK";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv2MaDK.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgv2MaDK.HeaderText = "Mã đăng ký";
            this.dgv2MaDK.MinimumWidth = 90;
            this.dgv2MaDK.Name = "dgv2MaDK";
            this.dgv2MaDK.ReadOnly = true;
            this.dgv2MaDK.Width = 90;
            // 
            // dgv2HoVaTen
            // 
            this.dgv2HoVaTen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv2HoVaTen.DataPropertyName = "HoTen";
            this.dgv2HoVaTen.HeaderText = "Họ tên";
            this.dgv2HoVaTen.MinimumWidth = 130;
            this.dgv2HoVaTen.Name = "dgv2HoVaTen";
            this.dgv2HoVaTen.ReadOnly = true;
            this.dgv2HoVaTen.Width = 130;
            // 
            // dgv2HoVaTenIn
            // 
            this.dgv2HoVaTenIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv2HoVaTenIn.DataPropertyName = "HoTenIn";
            this.dgv2HoVaTenIn.HeaderText = "Họ tên in";
            this.dgv2HoVaTenIn.Name = "dgv2HoVaTenIn";
            this.dgv2HoVaTenIn.ReadOnly = true;
            this.dgv2HoVaTenIn.Width = 69;
            // 
            // dgv2NgaySinh
            // 
            this.dgv2NgaySinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv2NgaySinh.DataPropertyName = "NgaySinh";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv2NgaySinh.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgv2NgaySinh.HeaderText = "Ngày sinh";
            this.dgv2NgaySinh.MinimumWidth = 80;
            this.dgv2NgaySinh.Name = "dgv2NgaySinh";
            this.dgv2NgaySinh.ReadOnly = true;
            this.dgv2NgaySinh.Width = 80;
            // 
            // dgv2SoCMT
            // 
            this.dgv2SoCMT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv2SoCMT.DataPropertyName = "SoCmnd";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv2SoCMT.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgv2SoCMT.HeaderText = "Số CMND";
            this.dgv2SoCMT.MinimumWidth = 90;
            this.dgv2SoCMT.Name = "dgv2SoCMT";
            this.dgv2SoCMT.ReadOnly = true;
            this.dgv2SoCMT.Width = 90;
            // 
            // dgv2SoGPLX
            // 
            this.dgv2SoGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv2SoGPLX.DataPropertyName = "SoGplx";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv2SoGPLX.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgv2SoGPLX.HeaderText = "Số GPLX";
            this.dgv2SoGPLX.MinimumWidth = 100;
            this.dgv2SoGPLX.Name = "dgv2SoGPLX";
            this.dgv2SoGPLX.ReadOnly = true;
            // 
            // dgv2SoSeri
            // 
            this.dgv2SoSeri.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv2SoSeri.DataPropertyName = "SoSeri";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv2SoSeri.DefaultCellStyle = dataGridViewCellStyle35;
            this.dgv2SoSeri.HeaderText = "Số Seri";
            this.dgv2SoSeri.Name = "dgv2SoSeri";
            this.dgv2SoSeri.ReadOnly = true;
            this.dgv2SoSeri.Width = 65;
            // 
            // dgv2HangGPLX
            // 
            this.dgv2HangGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv2HangGPLX.DataPropertyName = "Hang";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv2HangGPLX.DefaultCellStyle = dataGridViewCellStyle36;
            this.dgv2HangGPLX.HeaderText = "Hạng GPLX";
            this.dgv2HangGPLX.MinimumWidth = 80;
            this.dgv2HangGPLX.Name = "dgv2HangGPLX";
            this.dgv2HangGPLX.ReadOnly = true;
            this.dgv2HangGPLX.Width = 80;
            // 
            // dgv2NgayTT
            // 
            this.dgv2NgayTT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv2NgayTT.DataPropertyName = "NgayTT";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv2NgayTT.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgv2NgayTT.HeaderText = "Ngày TT";
            this.dgv2NgayTT.Name = "dgv2NgayTT";
            this.dgv2NgayTT.ReadOnly = true;
            this.dgv2NgayTT.Width = 59;
            // 
            // dgv2NgayCap
            // 
            this.dgv2NgayCap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv2NgayCap.DataPropertyName = "NgayCap";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv2NgayCap.DefaultCellStyle = dataGridViewCellStyle38;
            this.dgv2NgayCap.HeaderText = "Ngày cấp GPLX";
            this.dgv2NgayCap.Name = "dgv2NgayCap";
            this.dgv2NgayCap.ReadOnly = true;
            this.dgv2NgayCap.Width = 105;
            // 
            // dgv2NgayHH
            // 
            this.dgv2NgayHH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv2NgayHH.DataPropertyName = "NgayHH";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv2NgayHH.DefaultCellStyle = dataGridViewCellStyle39;
            this.dgv2NgayHH.HeaderText = "Ngày HH";
            this.dgv2NgayHH.Name = "dgv2NgayHH";
            this.dgv2NgayHH.ReadOnly = true;
            this.dgv2NgayHH.Width = 59;
            // 
            // dgv2NoiCap
            // 
            this.dgv2NoiCap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv2NoiCap.DataPropertyName = "MaNoiCap";
            this.dgv2NoiCap.HeaderText = "Nơi cấp GPLX";
            this.dgv2NoiCap.Name = "dgv2NoiCap";
            this.dgv2NoiCap.ReadOnly = true;
            this.dgv2NoiCap.Width = 96;
            // 
            // ucTimKiemHS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucTimKiemHS";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(942, 681);
            this.Load += new System.EventHandler(this.ucTimKiemHS_Load);
            this.grbTTNL.ResumeLayout(false);
            this.grbTTNL.PerformLayout();
            this.grbKQTK.ResumeLayout(false);
            this.grbKQTK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHoSo)).EndInit();
            this.tspThongTinGV.ResumeLayout(false);
            this.tspThongTinGV.PerformLayout();
            this.grbcontrolTimKiem.ResumeLayout(false);
            this.grbEpHoSoToXML.ResumeLayout(false);
            this.grbEpHoSoToXML.PerformLayout();
            this.grbCapNhatTT.ResumeLayout(false);
            this.grbCapNhatTT.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tbgTimKiemHS.ResumeLayout(false);
            this.tbgTimKiemGPLX.ResumeLayout(false);
            this.grbKQTK_GPLX.ResumeLayout(false);
            this.grbKQTK_GPLX.PerformLayout();
            this.tab2_GrbThongTinChiTiet.ResumeLayout(false);
            this.tab2_GrbThongTinChiTiet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab2DetailAnhChanDung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            this.tspThongTinGPLX.ResumeLayout(false);
            this.tspThongTinGPLX.PerformLayout();
            this.grbGPLXHC.ResumeLayout(false);
            this.grbGPLXHC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errNull_TimKiemHS)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
