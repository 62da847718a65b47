namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class ucTimKiemHS
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTimKiemHS));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.txtTrang = new System.Windows.Forms.ToolStripTextBox();
            this.btnPre = new System.Windows.Forms.ToolStripButton();
            this.btnFist = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbSoBanGhi_Trang = new System.Windows.Forms.ToolStripComboBox();
            this.tlbSoBanGhi_Trang = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTongSoBanGhi = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport2Excel = new System.Windows.Forms.ToolStripButton();
            this.grbcontrolTimKiem = new System.Windows.Forms.GroupBox();
            this.btnCapNhatTuChoi = new System.Windows.Forms.Button();
            this.btnKetquaDuyetHosoOffline = new System.Windows.Forms.Button();
            this.btnXuatExcel = new System.Windows.Forms.Button();
            this.btnTatDongBo = new System.Windows.Forms.Button();
            this.btnDongBoChon = new System.Windows.Forms.Button();
            this.btnDongBo = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbgTimKiemHS = new System.Windows.Forms.TabPage();
            this.tbgTimKiemGPLX = new System.Windows.Forms.TabPage();
            this.grbKQTK_GPLX = new System.Windows.Forms.GroupBox();
            this.dgvGplx = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.dgvGPLX_PageNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_SoGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_SoSeri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_HoVaTenIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_GioiTinhString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grLoaiHS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grNgayNhanHS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_QuocTich = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_MaQuocTich = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_DiaChi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_NoiCT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_NoiCT_MaDVHC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_NoiCT_MaDVQL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_HangGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_NgayTTGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_NoiCapGPLXText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_NoiCapGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_NgayCapGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_NgayHHGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_AnhChanDung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_MaViPham = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGplx_TenViPham = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tspThongTinGPLX = new System.Windows.Forms.ToolStrip();
            this.tsbThemMoiHSCapDoi = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.grbGPLXHC = new System.Windows.Forms.GroupBox();
            this.rbDVCC3 = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSoGPLX = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSoCMT = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtNgaySinh = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.btnTK_GPLX = new System.Windows.Forms.Button();
            this.btnFillInfo = new System.Windows.Forms.Button();
            this.rbTraCuuMatGPLX = new System.Windows.Forms.RadioButton();
            this.txtHoTen = new System.Windows.Forms.TextBox();
            this.cboCSDL = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.rdbCapTW = new System.Windows.Forms.RadioButton();
            this.rdbCapSo = new System.Windows.Forms.RadioButton();
            this.atxtDonViCapGPLXHC = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.lbSoGPLX_HC = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.errNull_TimKiemHS = new System.Windows.Forms.ErrorProvider(this.components);
            this.grbTTNL.SuspendLayout();
            this.grbKQTK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHoSo)).BeginInit();
            this.tspThongTinGV.SuspendLayout();
            this.grbcontrolTimKiem.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbgTimKiemHS.SuspendLayout();
            this.tbgTimKiemGPLX.SuspendLayout();
            this.grbKQTK_GPLX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGplx)).BeginInit();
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
            this.grbTTNL.Size = new System.Drawing.Size(871, 150);
            this.grbTTNL.TabIndex = 1;
            this.grbTTNL.TabStop = false;
            this.grbTTNL.Text = "TIÊU CHÍ TÌM KIẾM HỒ SƠ CẤP, ĐỔI";
            // 
            // chkDKOnline
            // 
            this.chkDKOnline.AutoSize = true;
            this.chkDKOnline.ForeColor = System.Drawing.Color.Red;
            this.chkDKOnline.Location = new System.Drawing.Point(117, 126);
            this.chkDKOnline.Name = "chkDKOnline";
            this.chkDKOnline.Size = new System.Drawing.Size(189, 18);
            this.chkDKOnline.TabIndex = 8;
            this.chkDKOnline.Text = "Có đăng ký dịch vụ bưu chính";
            this.chkDKOnline.UseVisualStyleBackColor = true;
            this.chkDKOnline.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(6, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 14);
            this.label2.TabIndex = 112;
            this.label2.Text = "Người nhận Hồ sơ";
            // 
            // cboNguoinhanHoso
            // 
            this.cboNguoinhanHoso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNguoinhanHoso.FormattingEnabled = true;
            this.cboNguoinhanHoso.Location = new System.Drawing.Point(117, 70);
            this.cboNguoinhanHoso.Name = "cboNguoinhanHoso";
            this.cboNguoinhanHoso.Size = new System.Drawing.Size(236, 22);
            this.cboNguoinhanHoso.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.Location = new System.Drawing.Point(219, 47);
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
            this.label7.Location = new System.Drawing.Point(12, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 14);
            this.label7.TabIndex = 108;
            this.label7.Text = "Ngày nhận hồ sơ";
            // 
            // dtpNgaynhanHoso_ToDate
            // 
            this.dtpNgaynhanHoso_ToDate.DateTime = new System.DateTime(0);
            this.dtpNgaynhanHoso_ToDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaynhanHoso_ToDate.Location = new System.Drawing.Point(247, 44);
            this.dtpNgaynhanHoso_ToDate.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgaynhanHoso_ToDate.Name = "dtpNgaynhanHoso_ToDate";
            this.dtpNgaynhanHoso_ToDate.Size = new System.Drawing.Size(101, 25);
            this.dtpNgaynhanHoso_ToDate.TabIndex = 2;
            this.dtpNgaynhanHoso_ToDate.Value = new System.DateTime(0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(381, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 14);
            this.label6.TabIndex = 107;
            this.label6.Text = "Trạng thái hồ sơ";
            // 
            // dtpNgaynhanHoso_FormDate
            // 
            this.dtpNgaynhanHoso_FormDate.DateTime = new System.DateTime(0);
            this.dtpNgaynhanHoso_FormDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaynhanHoso_FormDate.Location = new System.Drawing.Point(117, 44);
            this.dtpNgaynhanHoso_FormDate.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgaynhanHoso_FormDate.Name = "dtpNgaynhanHoso_FormDate";
            this.dtpNgaynhanHoso_FormDate.Size = new System.Drawing.Size(101, 25);
            this.dtpNgaynhanHoso_FormDate.TabIndex = 1;
            this.dtpNgaynhanHoso_FormDate.Value = new System.DateTime(0);
            // 
            // cmdNhapMoi
            // 
            this.cmdNhapMoi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNhapMoi.ForeColor = System.Drawing.Color.Black;
            this.cmdNhapMoi.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Refresh;
            this.cmdNhapMoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNhapMoi.Location = new System.Drawing.Point(723, 52);
            this.cmdNhapMoi.Name = "cmdNhapMoi";
            this.cmdNhapMoi.Size = new System.Drawing.Size(79, 27);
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
            this.label5.Location = new System.Drawing.Point(49, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 14);
            this.label5.TabIndex = 106;
            this.label5.Text = "Loại hồ sơ";
            // 
            // TimKiemHS
            // 
            this.TimKiemHS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimKiemHS.ForeColor = System.Drawing.Color.Black;
            this.TimKiemHS.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Search;
            this.TimKiemHS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimKiemHS.Location = new System.Drawing.Point(723, 19);
            this.TimKiemHS.Name = "TimKiemHS";
            this.TimKiemHS.Size = new System.Drawing.Size(79, 27);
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
            this.cboTTThuNhan.Location = new System.Drawing.Point(482, 44);
            this.cboTTThuNhan.Name = "cboTTThuNhan";
            this.cboTTThuNhan.Size = new System.Drawing.Size(223, 22);
            this.cboTTThuNhan.TabIndex = 3;
            this.cboTTThuNhan.DropDownClosed += new System.EventHandler(this.cboTTThuNhan_DropDownClosed);
            this.cboTTThuNhan.SelectedValueChanged += new System.EventHandler(this.cboTTThuNhan_SelectedValueChanged);
            this.cboTTThuNhan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboTTThuNhan_KeyUp);
            // 
            // dtpNgaySinh
            // 
            this.dtpNgaySinh.DateTime = new System.DateTime(0);
            this.dtpNgaySinh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpNgaySinh.Location = new System.Drawing.Point(117, 97);
            this.dtpNgaySinh.Margin = new System.Windows.Forms.Padding(8);
            this.dtpNgaySinh.Name = "dtpNgaySinh";
            this.dtpNgaySinh.Size = new System.Drawing.Size(103, 22);
            this.dtpNgaySinh.TabIndex = 6;
            this.dtpNgaySinh.Value = new System.DateTime(0);
            // 
            // lbNgaySinh
            // 
            this.lbNgaySinh.AutoSize = true;
            this.lbNgaySinh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNgaySinh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbNgaySinh.Location = new System.Drawing.Point(52, 100);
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
            this.lbHoVaTenNguoiLai.Location = new System.Drawing.Point(417, 73);
            this.lbHoVaTenNguoiLai.Name = "lbHoVaTenNguoiLai";
            this.lbHoVaTenNguoiLai.Size = new System.Drawing.Size(61, 14);
            this.lbHoVaTenNguoiLai.TabIndex = 91;
            this.lbHoVaTenNguoiLai.Text = "Họ và tên";
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHoVaTen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtHoVaTen.Location = new System.Drawing.Point(483, 70);
            this.txtHoVaTen.MaxLength = 2000;
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.Size = new System.Drawing.Size(222, 22);
            this.txtHoVaTen.TabIndex = 5;
            // 
            // lbSoCMT_HC
            // 
            this.lbSoCMT_HC.AutoSize = true;
            this.lbSoCMT_HC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoCMT_HC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbSoCMT_HC.Location = new System.Drawing.Point(376, 100);
            this.lbSoCMT_HC.Name = "lbSoCMT_HC";
            this.lbSoCMT_HC.Size = new System.Drawing.Size(102, 14);
            this.lbSoCMT_HC.TabIndex = 89;
            this.lbSoCMT_HC.Text = "Số CMT/Hộ chiếu";
            // 
            // txtSoCM_HC
            // 
            this.txtSoCM_HC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSoCM_HC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoCM_HC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSoCM_HC.Location = new System.Drawing.Point(484, 97);
            this.txtSoCM_HC.MaxLength = 12;
            this.txtSoCM_HC.Name = "txtSoCM_HC";
            this.txtSoCM_HC.Size = new System.Drawing.Size(221, 22);
            this.txtSoCM_HC.TabIndex = 7;
            // 
            // cboLoaiHS
            // 
            this.cboLoaiHS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaiHS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLoaiHS.FormattingEnabled = true;
            this.cboLoaiHS.Location = new System.Drawing.Point(116, 19);
            this.cboLoaiHS.MaxLength = 150;
            this.cboLoaiHS.Name = "cboLoaiHS";
            this.cboLoaiHS.Size = new System.Drawing.Size(589, 22);
            this.cboLoaiHS.TabIndex = 0;
            this.cboLoaiHS.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboLoaiHS_DrawItem);
            this.cboLoaiHS.DropDownClosed += new System.EventHandler(this.cboLoaiHS_DropDownClosed);
            this.cboLoaiHS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboLoaiHS_KeyUp);
            // 
            // grbKQTK
            // 
            this.grbKQTK.Controls.Add(this.dgvsHoSo);
            this.grbKQTK.Controls.Add(this.tspThongTinGV);
            this.grbKQTK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbKQTK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbKQTK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grbKQTK.Location = new System.Drawing.Point(3, 198);
            this.grbKQTK.Name = "grbKQTK";
            this.grbKQTK.Size = new System.Drawing.Size(871, 398);
            this.grbKQTK.TabIndex = 12;
            this.grbKQTK.TabStop = false;
            this.grbKQTK.Text = "KẾT QUẢ TÌM KIẾM";
            // 
            // dgvsHoSo
            // 
            this.dgvsHoSo.AllowUserToAddRows = false;
            this.dgvsHoSo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsHoSo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvsHoSo.AutoFormatColumn = false;
            this.dgvsHoSo.AutoGenerateCheckBoxColumn = false;
            this.dgvsHoSo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dgvsHoSo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvsHoSo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsHoSo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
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
            this.dgvsHoSo.Size = new System.Drawing.Size(865, 352);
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
            this.SoCMT.HeaderText = "Số CMT/Hộ chiếu";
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
            dataGridViewCellStyle16.Format = "dd/MM/yyyy";
            this.NgayNhanHSo.DefaultCellStyle = dataGridViewCellStyle16;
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
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MaDK.DefaultCellStyle = dataGridViewCellStyle32;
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
            this.btnLast,
            this.btnNext,
            this.txtTrang,
            this.btnPre,
            this.btnFist,
            this.toolStripSeparator8,
            this.cmbSoBanGhi_Trang,
            this.tlbSoBanGhi_Trang,
            this.toolStripButton1,
            this.lblTongSoBanGhi,
            this.toolStripSeparator1,
            this.btnExport2Excel});
            this.tspThongTinGV.Location = new System.Drawing.Point(3, 18);
            this.tspThongTinGV.Name = "tspThongTinGV";
            this.tspThongTinGV.Size = new System.Drawing.Size(865, 25);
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
            // btnLast
            // 
            this.btnLast.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Text = "Chuyển đến trang cuối";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            this.btnNext.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(23, 22);
            this.btnNext.Text = "Sang trang tiếp";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // txtTrang
            // 
            this.txtTrang.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtTrang.AutoSize = false;
            this.txtTrang.BackColor = System.Drawing.SystemColors.Window;
            this.txtTrang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTrang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrang.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTrang.Name = "txtTrang";
            this.txtTrang.ReadOnly = true;
            this.txtTrang.Size = new System.Drawing.Size(100, 22);
            // 
            // btnPre
            // 
            this.btnPre.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPre.Image = ((System.Drawing.Image)(resources.GetObject("btnPre.Image")));
            this.btnPre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(23, 22);
            this.btnPre.Text = "Quay lại trang trước";
            this.btnPre.ToolTipText = "Quay lại trang trước";
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // btnFist
            // 
            this.btnFist.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnFist.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFist.Image = ((System.Drawing.Image)(resources.GetObject("btnFist.Image")));
            this.btnFist.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFist.Name = "btnFist";
            this.btnFist.Size = new System.Drawing.Size(23, 22);
            this.btnFist.Text = "Về trang đầu";
            this.btnFist.ToolTipText = "Về trang đầu";
            this.btnFist.Click += new System.EventHandler(this.btnFist_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // cmbSoBanGhi_Trang
            // 
            this.cmbSoBanGhi_Trang.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cmbSoBanGhi_Trang.AutoSize = false;
            this.cmbSoBanGhi_Trang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSoBanGhi_Trang.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbSoBanGhi_Trang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSoBanGhi_Trang.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSoBanGhi_Trang.Name = "cmbSoBanGhi_Trang";
            this.cmbSoBanGhi_Trang.Size = new System.Drawing.Size(70, 22);
            this.cmbSoBanGhi_Trang.SelectedIndexChanged += new System.EventHandler(this.cmbSoBanGhi_Trang_SelectedIndexChanged);
            // 
            // tlbSoBanGhi_Trang
            // 
            this.tlbSoBanGhi_Trang.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlbSoBanGhi_Trang.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tlbSoBanGhi_Trang.Name = "tlbSoBanGhi_Trang";
            this.tlbSoBanGhi_Trang.Size = new System.Drawing.Size(87, 22);
            this.tlbSoBanGhi_Trang.Text = "Số bản ghi/trang";
            this.tlbSoBanGhi_Trang.ToolTipText = "Số bản ghi/trang";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(6, 25);
            // 
            // lblTongSoBanGhi
            // 
            this.lblTongSoBanGhi.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblTongSoBanGhi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lblTongSoBanGhi.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTongSoBanGhi.Name = "lblTongSoBanGhi";
            this.lblTongSoBanGhi.Size = new System.Drawing.Size(83, 22);
            this.lblTongSoBanGhi.Text = "Tổng số bản ghi";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExport2Excel
            // 
            this.btnExport2Excel.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.To_excel;
            this.btnExport2Excel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport2Excel.Name = "btnExport2Excel";
            this.btnExport2Excel.Size = new System.Drawing.Size(77, 22);
            this.btnExport2Excel.Text = "Xuất Excel";
            this.btnExport2Excel.Click += new System.EventHandler(this.btnExport2Excel_Click);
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
            this.grbcontrolTimKiem.Location = new System.Drawing.Point(3, 153);
            this.grbcontrolTimKiem.Name = "grbcontrolTimKiem";
            this.grbcontrolTimKiem.Size = new System.Drawing.Size(871, 45);
            this.grbcontrolTimKiem.TabIndex = 14;
            this.grbcontrolTimKiem.TabStop = false;
            // 
            // btnCapNhatTuChoi
            // 
            this.btnCapNhatTuChoi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatTuChoi.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Save;
            this.btnCapNhatTuChoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhatTuChoi.Location = new System.Drawing.Point(589, 9);
            this.btnCapNhatTuChoi.Name = "btnCapNhatTuChoi";
            this.btnCapNhatTuChoi.Size = new System.Drawing.Size(132, 30);
            this.btnCapNhatTuChoi.TabIndex = 1;
            this.btnCapNhatTuChoi.Text = "&Cập nhật TT từ chối";
            this.btnCapNhatTuChoi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapNhatTuChoi.UseVisualStyleBackColor = true;
            this.btnCapNhatTuChoi.Visible = false;
            this.btnCapNhatTuChoi.Click += new System.EventHandler(this.btnCapNhatTuChoi_Click);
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
            // btnXuatExcel
            // 
            this.btnXuatExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXuatExcel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXuatExcel.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.To_excel;
            this.btnXuatExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXuatExcel.Location = new System.Drawing.Point(765, 9);
            this.btnXuatExcel.Name = "btnXuatExcel";
            this.btnXuatExcel.Size = new System.Drawing.Size(101, 30);
            this.btnXuatExcel.TabIndex = 4;
            this.btnXuatExcel.Text = "&Xuất ra Excel";
            this.btnXuatExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXuatExcel.UseVisualStyleBackColor = true;
            this.btnXuatExcel.Visible = false;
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
            this.btnTatDongBo.Click += new System.EventHandler(this.btnTatDongBo_Click);
            // 
            // btnDongBoChon
            // 
            this.btnDongBoChon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDongBoChon.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Send_message;
            this.btnDongBoChon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDongBoChon.Location = new System.Drawing.Point(6, 9);
            this.btnDongBoChon.Name = "btnDongBoChon";
            this.btnDongBoChon.Size = new System.Drawing.Size(116, 30);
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
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbgTimKiemHS);
            this.tabControl1.Controls.Add(this.tbgTimKiemGPLX);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(5, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(885, 626);
            this.tabControl1.TabIndex = 17;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tbgTimKiemHS
            // 
            this.tbgTimKiemHS.Controls.Add(this.grbKQTK);
            this.tbgTimKiemHS.Controls.Add(this.grbcontrolTimKiem);
            this.tbgTimKiemHS.Controls.Add(this.grbTTNL);
            this.tbgTimKiemHS.Location = new System.Drawing.Point(4, 23);
            this.tbgTimKiemHS.Name = "tbgTimKiemHS";
            this.tbgTimKiemHS.Padding = new System.Windows.Forms.Padding(3);
            this.tbgTimKiemHS.Size = new System.Drawing.Size(877, 599);
            this.tbgTimKiemHS.TabIndex = 0;
            this.tbgTimKiemHS.Text = "Tìm kiếm Hồ sơ GPLX đã tiếp nhận";
            this.tbgTimKiemHS.UseVisualStyleBackColor = true;
            // 
            // tbgTimKiemGPLX
            // 
            this.tbgTimKiemGPLX.Controls.Add(this.grbKQTK_GPLX);
            this.tbgTimKiemGPLX.Controls.Add(this.grbGPLXHC);
            this.tbgTimKiemGPLX.Location = new System.Drawing.Point(4, 23);
            this.tbgTimKiemGPLX.Name = "tbgTimKiemGPLX";
            this.tbgTimKiemGPLX.Padding = new System.Windows.Forms.Padding(3);
            this.tbgTimKiemGPLX.Size = new System.Drawing.Size(877, 599);
            this.tbgTimKiemGPLX.TabIndex = 1;
            this.tbgTimKiemGPLX.Text = "Tìm kiếm GPLX đã có";
            this.tbgTimKiemGPLX.UseVisualStyleBackColor = true;
            // 
            // grbKQTK_GPLX
            // 
            this.grbKQTK_GPLX.Controls.Add(this.dgvGplx);
            this.grbKQTK_GPLX.Controls.Add(this.tspThongTinGPLX);
            this.grbKQTK_GPLX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbKQTK_GPLX.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbKQTK_GPLX.Location = new System.Drawing.Point(3, 157);
            this.grbKQTK_GPLX.Name = "grbKQTK_GPLX";
            this.grbKQTK_GPLX.Size = new System.Drawing.Size(871, 439);
            this.grbKQTK_GPLX.TabIndex = 2;
            this.grbKQTK_GPLX.TabStop = false;
            this.grbKQTK_GPLX.Text = "Kết quả tìm kiếm";
            // 
            // dgvGplx
            // 
            this.dgvGplx.AllowUserToAddRows = false;
            this.dgvGplx.AllowUserToDeleteRows = false;
            this.dgvGplx.AllowUserToResizeRows = false;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvGplx.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvGplx.AutoFormatColumn = false;
            this.dgvGplx.AutoGenerateCheckBoxColumn = false;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGplx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvGplx.ColumnHeadersHeight = 36;
            this.dgvGplx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvGPLX_PageNumber,
            this.dgvGplx_MaDK,
            this.dgvGplx_SoGPLX,
            this.dgvGplx_SoSeri,
            this.dgvGplx_HoVaTen,
            this.dgvGplx_HoVaTenIn,
            this.dgvGplx_NgaySinh,
            this.dgvGplx_GioiTinhString,
            this.dgvGplx_SoCMT,
            this.grLoaiHS,
            this.grNgayNhanHS,
            this.dgvGplx_QuocTich,
            this.dgvGplx_MaQuocTich,
            this.dgvGplx_DiaChi,
            this.dgvGplx_NoiCT,
            this.dgvGplx_NoiCT_MaDVHC,
            this.dgvGplx_NoiCT_MaDVQL,
            this.dgvGplx_HangGPLX,
            this.dgvGplx_NgayTTGPLX,
            this.dgvGplx_NoiCapGPLXText,
            this.dgvGplx_NoiCapGPLX,
            this.dgvGplx_NgayCapGPLX,
            this.dgvGplx_NgayHHGPLX,
            this.dgvGplx_AnhChanDung,
            this.dgvGplx_MaViPham,
            this.dgvGplx_TenViPham});
            this.dgvGplx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvGplx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGplx.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvGplx.HeaderCheckBox = null;
            this.dgvGplx.Location = new System.Drawing.Point(3, 18);
            this.dgvGplx.MultiSelect = false;
            this.dgvGplx.Name = "dgvGplx";
            this.dgvGplx.ReadOnly = true;
            this.dgvGplx.RowHeadersVisible = false;
            this.dgvGplx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGplx.Size = new System.Drawing.Size(865, 418);
            this.dgvGplx.TabIndex = 0;
            this.dgvGplx.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvKQTK_GPLX_CellMouseDoubleClick);
            this.dgvGplx.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvKQTK_GPLX_CellMouseUp);
            this.dgvGplx.SelectionChanged += new System.EventHandler(this.dgvKQTK_GPLX_SelectionChanged);
            // 
            // dgvGPLX_PageNumber
            // 
            this.dgvGPLX_PageNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGPLX_PageNumber.DataPropertyName = "PageNumber";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGPLX_PageNumber.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvGPLX_PageNumber.HeaderText = "STT";
            this.dgvGPLX_PageNumber.MinimumWidth = 30;
            this.dgvGPLX_PageNumber.Name = "dgvGPLX_PageNumber";
            this.dgvGPLX_PageNumber.ReadOnly = true;
            this.dgvGPLX_PageNumber.Width = 55;
            // 
            // dgvGplx_MaDK
            // 
            this.dgvGplx_MaDK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_MaDK.DataPropertyName = "MaDK";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGplx_MaDK.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvGplx_MaDK.HeaderText = "Mã đăng ký";
            this.dgvGplx_MaDK.MinimumWidth = 90;
            this.dgvGplx_MaDK.Name = "dgvGplx_MaDK";
            this.dgvGplx_MaDK.ReadOnly = true;
            this.dgvGplx_MaDK.Visible = false;
            this.dgvGplx_MaDK.Width = 90;
            // 
            // dgvGplx_SoGPLX
            // 
            this.dgvGplx_SoGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_SoGPLX.DataPropertyName = "SoGPLX";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGplx_SoGPLX.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvGplx_SoGPLX.HeaderText = "Số GPLX";
            this.dgvGplx_SoGPLX.MinimumWidth = 100;
            this.dgvGplx_SoGPLX.Name = "dgvGplx_SoGPLX";
            this.dgvGplx_SoGPLX.ReadOnly = true;
            // 
            // dgvGplx_SoSeri
            // 
            this.dgvGplx_SoSeri.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_SoSeri.DataPropertyName = "SoSeri";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGplx_SoSeri.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvGplx_SoSeri.HeaderText = "Số Seri";
            this.dgvGplx_SoSeri.Name = "dgvGplx_SoSeri";
            this.dgvGplx_SoSeri.ReadOnly = true;
            this.dgvGplx_SoSeri.Width = 65;
            // 
            // dgvGplx_HoVaTen
            // 
            this.dgvGplx_HoVaTen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_HoVaTen.DataPropertyName = "HoVaTen";
            this.dgvGplx_HoVaTen.HeaderText = "Họ tên";
            this.dgvGplx_HoVaTen.MinimumWidth = 130;
            this.dgvGplx_HoVaTen.Name = "dgvGplx_HoVaTen";
            this.dgvGplx_HoVaTen.ReadOnly = true;
            this.dgvGplx_HoVaTen.Width = 130;
            // 
            // dgvGplx_HoVaTenIn
            // 
            this.dgvGplx_HoVaTenIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_HoVaTenIn.DataPropertyName = "HoVaTenIn";
            this.dgvGplx_HoVaTenIn.HeaderText = "Họ tên in";
            this.dgvGplx_HoVaTenIn.Name = "dgvGplx_HoVaTenIn";
            this.dgvGplx_HoVaTenIn.ReadOnly = true;
            this.dgvGplx_HoVaTenIn.Visible = false;
            this.dgvGplx_HoVaTenIn.Width = 69;
            // 
            // dgvGplx_NgaySinh
            // 
            this.dgvGplx_NgaySinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_NgaySinh.DataPropertyName = "NgaySinh";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGplx_NgaySinh.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvGplx_NgaySinh.HeaderText = "Ngày sinh";
            this.dgvGplx_NgaySinh.MinimumWidth = 80;
            this.dgvGplx_NgaySinh.Name = "dgvGplx_NgaySinh";
            this.dgvGplx_NgaySinh.ReadOnly = true;
            this.dgvGplx_NgaySinh.Width = 80;
            // 
            // dgvGplx_GioiTinhString
            // 
            this.dgvGplx_GioiTinhString.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_GioiTinhString.DataPropertyName = "GioiTinhString";
            this.dgvGplx_GioiTinhString.HeaderText = "Giới tính";
            this.dgvGplx_GioiTinhString.Name = "dgvGplx_GioiTinhString";
            this.dgvGplx_GioiTinhString.ReadOnly = true;
            this.dgvGplx_GioiTinhString.Visible = false;
            this.dgvGplx_GioiTinhString.Width = 70;
            // 
            // dgvGplx_SoCMT
            // 
            this.dgvGplx_SoCMT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_SoCMT.DataPropertyName = "SoCMT";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGplx_SoCMT.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvGplx_SoCMT.HeaderText = "Số CMT";
            this.dgvGplx_SoCMT.MinimumWidth = 90;
            this.dgvGplx_SoCMT.Name = "dgvGplx_SoCMT";
            this.dgvGplx_SoCMT.ReadOnly = true;
            this.dgvGplx_SoCMT.Width = 90;
            // 
            // grLoaiHS
            // 
            this.grLoaiHS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.grLoaiHS.HeaderText = "Loại hồ sơ";
            this.grLoaiHS.Name = "grLoaiHS";
            this.grLoaiHS.ReadOnly = true;
            this.grLoaiHS.Visible = false;
            this.grLoaiHS.Width = 69;
            // 
            // grNgayNhanHS
            // 
            this.grNgayNhanHS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grNgayNhanHS.DefaultCellStyle = dataGridViewCellStyle26;
            this.grNgayNhanHS.HeaderText = "Ngày nhận HS";
            this.grNgayNhanHS.Name = "grNgayNhanHS";
            this.grNgayNhanHS.ReadOnly = true;
            this.grNgayNhanHS.Visible = false;
            this.grNgayNhanHS.Width = 87;
            // 
            // dgvGplx_QuocTich
            // 
            this.dgvGplx_QuocTich.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_QuocTich.DataPropertyName = "QuocTich";
            this.dgvGplx_QuocTich.HeaderText = "Quốc tịch";
            this.dgvGplx_QuocTich.Name = "dgvGplx_QuocTich";
            this.dgvGplx_QuocTich.ReadOnly = true;
            this.dgvGplx_QuocTich.Width = 78;
            // 
            // dgvGplx_MaQuocTich
            // 
            this.dgvGplx_MaQuocTich.DataPropertyName = "MaQuocTich";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGplx_MaQuocTich.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvGplx_MaQuocTich.HeaderText = "Mã quốc tịch";
            this.dgvGplx_MaQuocTich.Name = "dgvGplx_MaQuocTich";
            this.dgvGplx_MaQuocTich.ReadOnly = true;
            this.dgvGplx_MaQuocTich.Visible = false;
            // 
            // dgvGplx_DiaChi
            // 
            this.dgvGplx_DiaChi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_DiaChi.DataPropertyName = "DiaChi";
            this.dgvGplx_DiaChi.HeaderText = "Nơi cư trú";
            this.dgvGplx_DiaChi.MinimumWidth = 200;
            this.dgvGplx_DiaChi.Name = "dgvGplx_DiaChi";
            this.dgvGplx_DiaChi.ReadOnly = true;
            this.dgvGplx_DiaChi.Width = 200;
            // 
            // dgvGplx_NoiCT
            // 
            this.dgvGplx_NoiCT.DataPropertyName = "NoiCT";
            this.dgvGplx_NoiCT.HeaderText = "Nơi cư trú";
            this.dgvGplx_NoiCT.Name = "dgvGplx_NoiCT";
            this.dgvGplx_NoiCT.ReadOnly = true;
            this.dgvGplx_NoiCT.Visible = false;
            // 
            // dgvGplx_NoiCT_MaDVHC
            // 
            this.dgvGplx_NoiCT_MaDVHC.DataPropertyName = "NoiCT_MaDVHC";
            this.dgvGplx_NoiCT_MaDVHC.HeaderText = "NoiCT_MaDVHC";
            this.dgvGplx_NoiCT_MaDVHC.Name = "dgvGplx_NoiCT_MaDVHC";
            this.dgvGplx_NoiCT_MaDVHC.ReadOnly = true;
            this.dgvGplx_NoiCT_MaDVHC.Visible = false;
            // 
            // dgvGplx_NoiCT_MaDVQL
            // 
            this.dgvGplx_NoiCT_MaDVQL.DataPropertyName = "NoiCT_MaDVQL";
            this.dgvGplx_NoiCT_MaDVQL.HeaderText = "NoiCT_MaDVQL";
            this.dgvGplx_NoiCT_MaDVQL.Name = "dgvGplx_NoiCT_MaDVQL";
            this.dgvGplx_NoiCT_MaDVQL.ReadOnly = true;
            this.dgvGplx_NoiCT_MaDVQL.Visible = false;
            // 
            // dgvGplx_HangGPLX
            // 
            this.dgvGplx_HangGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_HangGPLX.DataPropertyName = "HangGPLX";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGplx_HangGPLX.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvGplx_HangGPLX.HeaderText = "Hạng GPLX";
            this.dgvGplx_HangGPLX.MinimumWidth = 80;
            this.dgvGplx_HangGPLX.Name = "dgvGplx_HangGPLX";
            this.dgvGplx_HangGPLX.ReadOnly = true;
            this.dgvGplx_HangGPLX.Width = 80;
            // 
            // dgvGplx_NgayTTGPLX
            // 
            this.dgvGplx_NgayTTGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_NgayTTGPLX.DataPropertyName = "NgayTTGPLX";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGplx_NgayTTGPLX.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvGplx_NgayTTGPLX.HeaderText = "Ngày TT";
            this.dgvGplx_NgayTTGPLX.Name = "dgvGplx_NgayTTGPLX";
            this.dgvGplx_NgayTTGPLX.ReadOnly = true;
            this.dgvGplx_NgayTTGPLX.Width = 59;
            // 
            // dgvGplx_NoiCapGPLXText
            // 
            this.dgvGplx_NoiCapGPLXText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_NoiCapGPLXText.DataPropertyName = "NoiCapGPLXText";
            this.dgvGplx_NoiCapGPLXText.HeaderText = "Nơi cấp GPLX";
            this.dgvGplx_NoiCapGPLXText.Name = "dgvGplx_NoiCapGPLXText";
            this.dgvGplx_NoiCapGPLXText.ReadOnly = true;
            this.dgvGplx_NoiCapGPLXText.Width = 96;
            // 
            // dgvGplx_NoiCapGPLX
            // 
            this.dgvGplx_NoiCapGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_NoiCapGPLX.DataPropertyName = "NoiCapGPLX";
            this.dgvGplx_NoiCapGPLX.HeaderText = "NoiCapGPLX";
            this.dgvGplx_NoiCapGPLX.MinimumWidth = 160;
            this.dgvGplx_NoiCapGPLX.Name = "dgvGplx_NoiCapGPLX";
            this.dgvGplx_NoiCapGPLX.ReadOnly = true;
            this.dgvGplx_NoiCapGPLX.Visible = false;
            this.dgvGplx_NoiCapGPLX.Width = 160;
            // 
            // dgvGplx_NgayCapGPLX
            // 
            this.dgvGplx_NgayCapGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_NgayCapGPLX.DataPropertyName = "NgayCapGPLX";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGplx_NgayCapGPLX.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvGplx_NgayCapGPLX.HeaderText = "Ngày cấp GPLX";
            this.dgvGplx_NgayCapGPLX.Name = "dgvGplx_NgayCapGPLX";
            this.dgvGplx_NgayCapGPLX.ReadOnly = true;
            this.dgvGplx_NgayCapGPLX.Width = 105;
            // 
            // dgvGplx_NgayHHGPLX
            // 
            this.dgvGplx_NgayHHGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_NgayHHGPLX.DataPropertyName = "NgayHHGPLX";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGplx_NgayHHGPLX.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvGplx_NgayHHGPLX.HeaderText = "Ngày HH";
            this.dgvGplx_NgayHHGPLX.Name = "dgvGplx_NgayHHGPLX";
            this.dgvGplx_NgayHHGPLX.ReadOnly = true;
            this.dgvGplx_NgayHHGPLX.Width = 59;
            // 
            // dgvGplx_AnhChanDung
            // 
            this.dgvGplx_AnhChanDung.DataPropertyName = "AnhChanDung";
            this.dgvGplx_AnhChanDung.HeaderText = "AnhChanDung";
            this.dgvGplx_AnhChanDung.Name = "dgvGplx_AnhChanDung";
            this.dgvGplx_AnhChanDung.ReadOnly = true;
            this.dgvGplx_AnhChanDung.Visible = false;
            // 
            // dgvGplx_MaViPham
            // 
            this.dgvGplx_MaViPham.DataPropertyName = "MaViPham";
            this.dgvGplx_MaViPham.HeaderText = "MaViPham";
            this.dgvGplx_MaViPham.Name = "dgvGplx_MaViPham";
            this.dgvGplx_MaViPham.ReadOnly = true;
            this.dgvGplx_MaViPham.Visible = false;
            // 
            // dgvGplx_TenViPham
            // 
            this.dgvGplx_TenViPham.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvGplx_TenViPham.DataPropertyName = "TenViPham";
            this.dgvGplx_TenViPham.HeaderText = "Nội dung vi phạm";
            this.dgvGplx_TenViPham.Name = "dgvGplx_TenViPham";
            this.dgvGplx_TenViPham.ReadOnly = true;
            this.dgvGplx_TenViPham.Width = 89;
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
            // grbGPLXHC
            // 
            this.grbGPLXHC.Controls.Add(this.rbDVCC3);
            this.grbGPLXHC.Controls.Add(this.label11);
            this.grbGPLXHC.Controls.Add(this.txtSoGPLX);
            this.grbGPLXHC.Controls.Add(this.label9);
            this.grbGPLXHC.Controls.Add(this.txtSoCMT);
            this.grbGPLXHC.Controls.Add(this.label4);
            this.grbGPLXHC.Controls.Add(this.dtNgaySinh);
            this.grbGPLXHC.Controls.Add(this.btnTK_GPLX);
            this.grbGPLXHC.Controls.Add(this.btnFillInfo);
            this.grbGPLXHC.Controls.Add(this.rbTraCuuMatGPLX);
            this.grbGPLXHC.Controls.Add(this.txtHoTen);
            this.grbGPLXHC.Controls.Add(this.cboCSDL);
            this.grbGPLXHC.Controls.Add(this.label10);
            this.grbGPLXHC.Controls.Add(this.rdbCapTW);
            this.grbGPLXHC.Controls.Add(this.rdbCapSo);
            this.grbGPLXHC.Controls.Add(this.atxtDonViCapGPLXHC);
            this.grbGPLXHC.Controls.Add(this.label41);
            this.grbGPLXHC.Controls.Add(this.lbSoGPLX_HC);
            this.grbGPLXHC.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbGPLXHC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbGPLXHC.Location = new System.Drawing.Point(3, 3);
            this.grbGPLXHC.Name = "grbGPLXHC";
            this.grbGPLXHC.Size = new System.Drawing.Size(871, 154);
            this.grbGPLXHC.TabIndex = 0;
            this.grbGPLXHC.TabStop = false;
            this.grbGPLXHC.Text = "Thông tin GPLX";
            // 
            // rbDVCC3
            // 
            this.rbDVCC3.AutoSize = true;
            this.rbDVCC3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbDVCC3.Location = new System.Drawing.Point(705, 21);
            this.rbDVCC3.Name = "rbDVCC3";
            this.rbDVCC3.Size = new System.Drawing.Size(141, 18);
            this.rbDVCC3.TabIndex = 86;
            this.rbDVCC3.TabStop = true;
            this.rbDVCC3.Text = "Hồ sơ đăng ký Online";
            this.rbDVCC3.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(518, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 14);
            this.label11.TabIndex = 85;
            this.label11.Text = "Số GPLX";
            // 
            // txtSoGPLX
            // 
            this.txtSoGPLX.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoGPLX.Location = new System.Drawing.Point(574, 47);
            this.txtSoGPLX.Name = "txtSoGPLX";
            this.txtSoGPLX.Size = new System.Drawing.Size(190, 23);
            this.txtSoGPLX.TabIndex = 84;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(522, 83);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 83;
            this.label9.Text = "Số CMT";
            // 
            // txtSoCMT
            // 
            this.txtSoCMT.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoCMT.Location = new System.Drawing.Point(574, 83);
            this.txtSoCMT.Name = "txtSoCMT";
            this.txtSoCMT.Size = new System.Drawing.Size(190, 23);
            this.txtSoCMT.TabIndex = 82;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(273, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 14);
            this.label4.TabIndex = 81;
            this.label4.Text = "Ngày sinh";
            // 
            // dtNgaySinh
            // 
            this.dtNgaySinh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtNgaySinh.DateTime = new System.DateTime(0);
            this.dtNgaySinh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtNgaySinh.Location = new System.Drawing.Point(332, 83);
            this.dtNgaySinh.Margin = new System.Windows.Forms.Padding(9);
            this.dtNgaySinh.Name = "dtNgaySinh";
            this.dtNgaySinh.Size = new System.Drawing.Size(101, 23);
            this.dtNgaySinh.TabIndex = 80;
            this.dtNgaySinh.Value = new System.DateTime(0);
            // 
            // btnTK_GPLX
            // 
            this.btnTK_GPLX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTK_GPLX.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTK_GPLX.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Search;
            this.btnTK_GPLX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTK_GPLX.Location = new System.Drawing.Point(72, 112);
            this.btnTK_GPLX.Name = "btnTK_GPLX";
            this.btnTK_GPLX.Size = new System.Drawing.Size(95, 30);
            this.btnTK_GPLX.TabIndex = 5;
            this.btnTK_GPLX.Text = "Tìm &kiếm";
            this.btnTK_GPLX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTK_GPLX.UseVisualStyleBackColor = true;
            this.btnTK_GPLX.Click += new System.EventHandler(this.btnTK_GPLX_Click);
            // 
            // btnFillInfo
            // 
            this.btnFillInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFillInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFillInfo.Enabled = false;
            this.btnFillInfo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFillInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnFillInfo.Image")));
            this.btnFillInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFillInfo.Location = new System.Drawing.Point(173, 112);
            this.btnFillInfo.Name = "btnFillInfo";
            this.btnFillInfo.Size = new System.Drawing.Size(260, 30);
            this.btnFillInfo.TabIndex = 0;
            this.btnFillInfo.Text = "&Tiếp nhận thông tin GPLX đã có";
            this.btnFillInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFillInfo.UseVisualStyleBackColor = true;
            this.btnFillInfo.Click += new System.EventHandler(this.btnFillInfo_Click);
            // 
            // rbTraCuuMatGPLX
            // 
            this.rbTraCuuMatGPLX.AutoSize = true;
            this.rbTraCuuMatGPLX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbTraCuuMatGPLX.Location = new System.Drawing.Point(521, 21);
            this.rbTraCuuMatGPLX.Name = "rbTraCuuMatGPLX";
            this.rbTraCuuMatGPLX.Size = new System.Drawing.Size(125, 18);
            this.rbTraCuuMatGPLX.TabIndex = 79;
            this.rbTraCuuMatGPLX.TabStop = true;
            this.rbTraCuuMatGPLX.Text = "Tra cứu mất GPLX";
            this.rbTraCuuMatGPLX.UseVisualStyleBackColor = true;
            this.rbTraCuuMatGPLX.CheckedChanged += new System.EventHandler(this.rbTraCuuMatGPLX_CheckedChanged);
            // 
            // txtHoTen
            // 
            this.txtHoTen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHoTen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoTen.Location = new System.Drawing.Point(72, 83);
            this.txtHoTen.MaxLength = 100;
            this.txtHoTen.Name = "txtHoTen";
            this.txtHoTen.Size = new System.Drawing.Size(180, 23);
            this.txtHoTen.TabIndex = 4;
            // 
            // cboCSDL
            // 
            this.cboCSDL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboCSDL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCSDL.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCSDL.FormattingEnabled = true;
            this.cboCSDL.Items.AddRange(new object[] {
            "Cũ",
            "Mới (Có thời hạn)",
            "Mới (Không có thời hạn)"});
            this.cboCSDL.Location = new System.Drawing.Point(72, 47);
            this.cboCSDL.MaxLength = 50;
            this.cboCSDL.Name = "cboCSDL";
            this.cboCSDL.Size = new System.Drawing.Size(180, 24);
            this.cboCSDL.TabIndex = 78;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(6, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 14);
            this.label10.TabIndex = 77;
            this.label10.Text = "Loại GPLX";
            // 
            // rdbCapTW
            // 
            this.rdbCapTW.AutoSize = true;
            this.rdbCapTW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdbCapTW.Location = new System.Drawing.Point(271, 21);
            this.rdbCapTW.Name = "rdbCapTW";
            this.rdbCapTW.Size = new System.Drawing.Size(154, 18);
            this.rdbCapTW.TabIndex = 1;
            this.rdbCapTW.Text = "Tra cứu GPLX khác tỉnh";
            this.rdbCapTW.UseVisualStyleBackColor = true;
            this.rdbCapTW.Click += new System.EventHandler(this.rdbCapTW_Click);
            // 
            // rdbCapSo
            // 
            this.rdbCapSo.AutoSize = true;
            this.rdbCapSo.Checked = true;
            this.rdbCapSo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdbCapSo.Location = new System.Drawing.Point(72, 21);
            this.rdbCapSo.Name = "rdbCapSo";
            this.rdbCapSo.Size = new System.Drawing.Size(156, 18);
            this.rdbCapSo.TabIndex = 0;
            this.rdbCapSo.TabStop = true;
            this.rdbCapSo.Text = "Tra cứu GPLX cùng tỉnh";
            this.rdbCapSo.UseVisualStyleBackColor = true;
            this.rdbCapSo.Click += new System.EventHandler(this.rdbCapSo_Click);
            // 
            // atxtDonViCapGPLXHC
            // 
            this.atxtDonViCapGPLXHC.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.ALL;
            this.atxtDonViCapGPLXHC.DataSource = null;
            this.atxtDonViCapGPLXHC.DisplayMember = null;
            this.atxtDonViCapGPLXHC.Enabled = false;
            this.atxtDonViCapGPLXHC.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.atxtDonViCapGPLXHC.Location = new System.Drawing.Point(332, 47);
            this.atxtDonViCapGPLXHC.MaxAutocopleteItem = 3;
            this.atxtDonViCapGPLXHC.MaxLength = 50;
            this.atxtDonViCapGPLXHC.Name = "atxtDonViCapGPLXHC";
            this.atxtDonViCapGPLXHC.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxtDonViCapGPLXHC.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtDonViCapGPLXHC.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtDonViCapGPLXHC.PopupWidth = 378;
            this.atxtDonViCapGPLXHC.Size = new System.Drawing.Size(165, 23);
            this.atxtDonViCapGPLXHC.TabIndex = 2;
            this.atxtDonViCapGPLXHC.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.Name;
            this.atxtDonViCapGPLXHC.Value = null;
            this.atxtDonViCapGPLXHC.ValueMember = null;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(268, 47);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(64, 14);
            this.label41.TabIndex = 70;
            this.label41.Text = "Đơn vị cấp";
            // 
            // lbSoGPLX_HC
            // 
            this.lbSoGPLX_HC.AutoSize = true;
            this.lbSoGPLX_HC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoGPLX_HC.Location = new System.Drawing.Point(21, 83);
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
            // ucTimKiemHS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucTimKiemHS";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(895, 636);
            this.Load += new System.EventHandler(this.ucTimKiemHS_Load);
            this.grbTTNL.ResumeLayout(false);
            this.grbTTNL.PerformLayout();
            this.grbKQTK.ResumeLayout(false);
            this.grbKQTK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHoSo)).EndInit();
            this.tspThongTinGV.ResumeLayout(false);
            this.tspThongTinGV.PerformLayout();
            this.grbcontrolTimKiem.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tbgTimKiemHS.ResumeLayout(false);
            this.tbgTimKiemGPLX.ResumeLayout(false);
            this.grbKQTK_GPLX.ResumeLayout(false);
            this.grbKQTK_GPLX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGplx)).EndInit();
            this.tspThongTinGPLX.ResumeLayout(false);
            this.tspThongTinGPLX.PerformLayout();
            this.grbGPLXHC.ResumeLayout(false);
            this.grbGPLXHC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errNull_TimKiemHS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogExpXML;
        private System.Windows.Forms.GroupBox grbTTNL;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripTextBox txtTrang;
        private System.Windows.Forms.ToolStripButton btnPre;
        private System.Windows.Forms.ToolStripButton btnFist;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripComboBox cmbSoBanGhi_Trang;
        private System.Windows.Forms.ToolStripLabel tlbSoBanGhi_Trang;
        private System.Windows.Forms.ToolStripSeparator toolStripButton1;
        private System.Windows.Forms.ToolStripLabel lblTongSoBanGhi;
        private System.Windows.Forms.GroupBox grbKQTK;
        private System.Windows.Forms.ToolStrip tspThongTinGV;
        private System.Windows.Forms.ToolStripButton tbnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tbnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tbnDeletes;
        private System.Windows.Forms.TextBox txtSoCM_HC;
        private System.Windows.Forms.ComboBox cboLoaiHS;
        private System.Windows.Forms.TextBox txtHoVaTen;
        private System.Windows.Forms.Label lbSoCMT_HC;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbNgaySinh;
        private System.Windows.Forms.Label lbHoVaTenNguoiLai;
        private System.Windows.Forms.Button TimKiemHS;
        private System.Windows.Forms.ComboBox cboTTThuNhan;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button cmdNhapMoi;
        private System.Windows.Forms.Label label7;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsHoSo;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaynhanHoso_ToDate;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaynhanHoso_FormDate;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinh;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripButton btnExport2Excel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.GroupBox grbcontrolTimKiem;
        private System.Windows.Forms.Button btnDongBo;
        private System.Windows.Forms.Button btnXuatExcel;
        private System.Windows.Forms.Button btnTatDongBo;
        private System.Windows.Forms.Button btnDongBoChon;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboNguoinhanHoso;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbgTimKiemHS;
        private System.Windows.Forms.TabPage tbgTimKiemGPLX;
        private System.Windows.Forms.GroupBox grbGPLXHC;
        private System.Windows.Forms.RadioButton rbDVCC3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSoGPLX;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtSoCMT;
        private System.Windows.Forms.Label label4;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtNgaySinh;
        private System.Windows.Forms.Button btnTK_GPLX;
        private System.Windows.Forms.Button btnFillInfo;
        private System.Windows.Forms.RadioButton rbTraCuuMatGPLX;
        private System.Windows.Forms.TextBox txtHoTen;
        private System.Windows.Forms.ComboBox cboCSDL;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton rdbCapTW;
        private System.Windows.Forms.RadioButton rdbCapSo;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtDonViCapGPLXHC;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label lbSoGPLX_HC;
        private System.Windows.Forms.GroupBox grbKQTK_GPLX;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvGplx;
        private System.Windows.Forms.ToolStrip tspThongTinGPLX;
        private System.Windows.Forms.ToolStripButton tsbThemMoiHSCapDoi;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PageNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenLoaiHs;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayNhanHSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DuongDanAnh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ErrorProvider errNull_TimKiemHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGPLX_PageNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_SoGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_SoSeri;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_HoVaTenIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_GioiTinhString;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grLoaiHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn grNgayNhanHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_QuocTich;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_MaQuocTich;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_DiaChi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NoiCT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NoiCT_MaDVHC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NoiCT_MaDVQL;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_HangGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NgayTTGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NoiCapGPLXText;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NoiCapGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NgayCapGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NgayHHGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_AnhChanDung;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_MaViPham;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_TenViPham;
        private System.Windows.Forms.CheckBox chkDKOnline;
        private System.Windows.Forms.Button btnKetquaDuyetHosoOffline;
        private System.Windows.Forms.Button btnCapNhatTuChoi;
    }
}
