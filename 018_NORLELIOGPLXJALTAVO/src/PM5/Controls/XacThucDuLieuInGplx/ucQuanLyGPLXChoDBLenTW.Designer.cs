namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XacThucDuLieuInGplx
{
    partial class ucQuanLyGPLXChoDBLenTW
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucQuanLyGPLXChoDBLenTW));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.timerReBindData = new System.Windows.Forms.Timer(this.components);
            this.xpPanel1 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnUpdate = new System.Windows.Forms.ToolStripButton();
            this.btnTrangCuoi = new System.Windows.Forms.ToolStripButton();
            this.btnTrangSau = new System.Windows.Forms.ToolStripButton();
            this.cbxTrang = new System.Windows.Forms.ToolStripComboBox();
            this.btnTrangTruoc = new System.Windows.Forms.ToolStripButton();
            this.btnTrangDau = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cbxSoBanGhiTrenTrang = new System.Windows.Forms.ToolStripComboBox();
            this.lbSoBGTrenTrang = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTongSoBanGhi = new System.Windows.Forms.ToolStripLabel();
            this.dgvDanhSachHoSoGPLX = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.dgvSTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvMaLo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGioiTinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSoCMTCu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSoGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHangGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTenLoaiHS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTenDVNhanHSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtNgayTTGplxDacoDetails = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtHangGplxDacoDetails = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtNgayTTDetails = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtMaDKDetails = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtGioiTinhDetails = new System.Windows.Forms.TextBox();
            this.txtNoiCuTruDetails = new System.Windows.Forms.TextBox();
            this.txtNgaySinhDetails = new System.Windows.Forms.TextBox();
            this.txtQuocTich_Detail = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSoGPLX_Detail = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtHangGPLX_Detail = new System.Windows.Forms.TextBox();
            this.txtSoCMT_Detail = new System.Windows.Forms.TextBox();
            this.txtHoVaTen_Detail = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblNgaySinh = new System.Windows.Forms.Label();
            this.lblHoVaTen = new System.Windows.Forms.Label();
            this.ptbAnh = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboKySh = new System.Windows.Forms.ComboBox();
            this.cboDonvi = new System.Windows.Forms.ComboBox();
            this.txtMaLo = new System.Windows.Forms.TextBox();
            this.txtMaDK = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cboTrangThai = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboLoaiHoSo = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblNoiNhanHoSo = new System.Windows.Forms.Label();
            this.dtpNgaySinh = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label3 = new System.Windows.Forms.Label();
            this.lblKySH = new System.Windows.Forms.Label();
            this.cmdTimKiem = new System.Windows.Forms.Button();
            this.txtSoGPLX = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboHangGPLX = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpNgayNhanHosoTo = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.dtpNgayNhanHosoFrom = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.txtSoCMT = new System.Windows.Forms.TextBox();
            this.lblSoCMT = new System.Windows.Forms.Label();
            this.txtHoVaTen = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdXacNhanTruyenTin = new System.Windows.Forms.Button();
            this.cmdBrown = new System.Windows.Forms.Button();
            this.txtPathSave = new System.Windows.Forms.TextBox();
            this.chkHosoDvcc4 = new System.Windows.Forms.CheckBox();
            this.xpPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachHoSoGPLX)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbAnh)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerReBindData
            // 
            this.timerReBindData.Enabled = true;
            this.timerReBindData.Tick += new System.EventHandler(this.timerReBindData_Tick);
            // 
            // xpPanel1
            // 
            this.xpPanel1.AllowCollapse = false;
            this.xpPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanel1.Caption = "Thông tin hồ sơ chờ xác thực tại TW ";
            this.xpPanel1.Controls.Add(this.splitContainer1);
            this.xpPanel1.Controls.Add(this.groupBox1);
            this.xpPanel1.Controls.Add(this.groupBox3);
            this.xpPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanel1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xpPanel1.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanel1.Icon")));
            this.xpPanel1.Location = new System.Drawing.Point(0, 0);
            this.xpPanel1.Name = "xpPanel1";
            this.xpPanel1.ShowIcon = true;
            this.xpPanel1.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.None;
            this.xpPanel1.Size = new System.Drawing.Size(935, 647);
            this.xpPanel1.TabIndex = 3;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(4, 245);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer1.Size = new System.Drawing.Size(926, 341);
            this.splitContainer1.SplitterDistance = 504;
            this.splitContainer1.TabIndex = 118;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Controls.Add(this.dgvDanhSachHoSoGPLX);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(498, 335);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Danh sách hồ sơ chờ xác thực tại TW";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdate,
            this.btnTrangCuoi,
            this.btnTrangSau,
            this.cbxTrang,
            this.btnTrangTruoc,
            this.btnTrangDau,
            this.toolStripSeparator4,
            this.cbxSoBanGhiTrenTrang,
            this.lbSoBGTrenTrang,
            this.toolStripSeparator3,
            this.lblTongSoBanGhi});
            this.toolStrip1.Location = new System.Drawing.Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(492, 25);
            this.toolStrip1.TabIndex = 116;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.edit;
            this.btnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(78, 22);
            this.btnUpdate.Text = "Sửa hồ sơ";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnTrangCuoi
            // 
            this.btnTrangCuoi.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnTrangCuoi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangCuoi.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangCuoi.Image")));
            this.btnTrangCuoi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangCuoi.Name = "btnTrangCuoi";
            this.btnTrangCuoi.Size = new System.Drawing.Size(23, 22);
            this.btnTrangCuoi.Text = "Chuyển đến trang cuối";
            this.btnTrangCuoi.Click += new System.EventHandler(this.btnTrangCuoi_Click);
            // 
            // btnTrangSau
            // 
            this.btnTrangSau.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnTrangSau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangSau.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangSau.Image")));
            this.btnTrangSau.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangSau.Name = "btnTrangSau";
            this.btnTrangSau.Size = new System.Drawing.Size(23, 22);
            this.btnTrangSau.Text = "Sang trang tiếp";
            this.btnTrangSau.Click += new System.EventHandler(this.btnTrangSau_Click);
            // 
            // cbxTrang
            // 
            this.cbxTrang.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cbxTrang.AutoSize = false;
            this.cbxTrang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTrang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxTrang.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbxTrang.Items.AddRange(new object[] {
            "1"});
            this.cbxTrang.Name = "cbxTrang";
            this.cbxTrang.Size = new System.Drawing.Size(60, 22);
            this.cbxTrang.DropDownClosed += new System.EventHandler(this.cbxTrang_DropDownClosed);
            // 
            // btnTrangTruoc
            // 
            this.btnTrangTruoc.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnTrangTruoc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangTruoc.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangTruoc.Image")));
            this.btnTrangTruoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangTruoc.Name = "btnTrangTruoc";
            this.btnTrangTruoc.Size = new System.Drawing.Size(23, 22);
            this.btnTrangTruoc.Text = "Quay lại trang trước";
            this.btnTrangTruoc.ToolTipText = "Quay lại trang trước";
            this.btnTrangTruoc.Click += new System.EventHandler(this.btnTrangTruoc_Click);
            // 
            // btnTrangDau
            // 
            this.btnTrangDau.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnTrangDau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangDau.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangDau.Image")));
            this.btnTrangDau.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangDau.Name = "btnTrangDau";
            this.btnTrangDau.Size = new System.Drawing.Size(23, 22);
            this.btnTrangDau.Text = "Về trang đầu";
            this.btnTrangDau.ToolTipText = "Về trang đầu";
            this.btnTrangDau.Click += new System.EventHandler(this.btnTrangDau_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // cbxSoBanGhiTrenTrang
            // 
            this.cbxSoBanGhiTrenTrang.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cbxSoBanGhiTrenTrang.AutoSize = false;
            this.cbxSoBanGhiTrenTrang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSoBanGhiTrenTrang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxSoBanGhiTrenTrang.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbxSoBanGhiTrenTrang.Items.AddRange(new object[] {
            "50",
            "100",
            "200"});
            this.cbxSoBanGhiTrenTrang.Name = "cbxSoBanGhiTrenTrang";
            this.cbxSoBanGhiTrenTrang.Size = new System.Drawing.Size(60, 22);
            this.cbxSoBanGhiTrenTrang.DropDownClosed += new System.EventHandler(this.cbxSoBanGhiTrenTrang_DropDownClosed);
            // 
            // lbSoBGTrenTrang
            // 
            this.lbSoBGTrenTrang.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lbSoBGTrenTrang.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbSoBGTrenTrang.Name = "lbSoBGTrenTrang";
            this.lbSoBGTrenTrang.Size = new System.Drawing.Size(49, 22);
            this.lbSoBGTrenTrang.Text = "Hiển thị";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // lblTongSoBanGhi
            // 
            this.lblTongSoBanGhi.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblTongSoBanGhi.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTongSoBanGhi.Name = "lblTongSoBanGhi";
            this.lblTongSoBanGhi.Size = new System.Drawing.Size(96, 22);
            this.lblTongSoBanGhi.Text = "Tổng số bản ghi";
            // 
            // dgvDanhSachHoSoGPLX
            // 
            this.dgvDanhSachHoSoGPLX.AllowUserToAddRows = false;
            this.dgvDanhSachHoSoGPLX.AllowUserToDeleteRows = false;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDanhSachHoSoGPLX.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.dgvDanhSachHoSoGPLX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDanhSachHoSoGPLX.AutoFormatColumn = false;
            this.dgvDanhSachHoSoGPLX.AutoGenerateCheckBoxColumn = false;
            this.dgvDanhSachHoSoGPLX.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dgvDanhSachHoSoGPLX.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanhSachHoSoGPLX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDanhSachHoSoGPLX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvSTT,
            this.gvMaLo,
            this.dgvMaDK,
            this.dgvHoVaTen,
            this.dgvGioiTinh,
            this.dgvNgaySinh,
            this.dgvSoCMT,
            this.dgvSoCMTCu,
            this.dgvSoGPLX,
            this.dgvHangGPLX,
            this.dgvTenLoaiHS,
            this.dgvTenDVNhanHSo});
            this.dgvDanhSachHoSoGPLX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvDanhSachHoSoGPLX.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDanhSachHoSoGPLX.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvDanhSachHoSoGPLX.HeaderCheckBox = null;
            this.dgvDanhSachHoSoGPLX.Location = new System.Drawing.Point(7, 46);
            this.dgvDanhSachHoSoGPLX.Name = "dgvDanhSachHoSoGPLX";
            this.dgvDanhSachHoSoGPLX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvDanhSachHoSoGPLX.RowHeadersVisible = false;
            this.dgvDanhSachHoSoGPLX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanhSachHoSoGPLX.Size = new System.Drawing.Size(485, 283);
            this.dgvDanhSachHoSoGPLX.TabIndex = 16;
            this.dgvDanhSachHoSoGPLX.SelectionChanged += new System.EventHandler(this.dgvDanhSachHoSoGPLX_SelectionChanged);
            // 
            // dgvSTT
            // 
            this.dgvSTT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvSTT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSTT.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSTT.HeaderText = "#";
            this.dgvSTT.Name = "dgvSTT";
            this.dgvSTT.ReadOnly = true;
            this.dgvSTT.Visible = false;
            // 
            // gvMaLo
            // 
            this.gvMaLo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gvMaLo.DataPropertyName = "MaLo";
            this.gvMaLo.HeaderText = "Mã lô";
            this.gvMaLo.Name = "gvMaLo";
            this.gvMaLo.Width = 60;
            // 
            // dgvMaDK
            // 
            this.dgvMaDK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMaDK.DataPropertyName = "MaDK";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMaDK.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMaDK.HeaderText = "Mã ĐK";
            this.dgvMaDK.MinimumWidth = 60;
            this.dgvMaDK.Name = "dgvMaDK";
            this.dgvMaDK.ReadOnly = true;
            this.dgvMaDK.Width = 66;
            // 
            // dgvHoVaTen
            // 
            this.dgvHoVaTen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvHoVaTen.DataPropertyName = "HoVaTen";
            this.dgvHoVaTen.HeaderText = "Họ và tên";
            this.dgvHoVaTen.MinimumWidth = 100;
            this.dgvHoVaTen.Name = "dgvHoVaTen";
            this.dgvHoVaTen.ReadOnly = true;
            // 
            // dgvGioiTinh
            // 
            this.dgvGioiTinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvGioiTinh.DataPropertyName = "GioiTinh";
            this.dgvGioiTinh.HeaderText = "Giới tính";
            this.dgvGioiTinh.Name = "dgvGioiTinh";
            this.dgvGioiTinh.Width = 76;
            // 
            // dgvNgaySinh
            // 
            this.dgvNgaySinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvNgaySinh.DataPropertyName = "NgaySinh";
            this.dgvNgaySinh.HeaderText = "Ngày sinh";
            this.dgvNgaySinh.Name = "dgvNgaySinh";
            this.dgvNgaySinh.ReadOnly = true;
            this.dgvNgaySinh.Width = 84;
            // 
            // dgvSoCMT
            // 
            this.dgvSoCMT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvSoCMT.DataPropertyName = "SoCMT";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSoCMT.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSoCMT.HeaderText = "CMND";
            this.dgvSoCMT.Name = "dgvSoCMT";
            this.dgvSoCMT.ReadOnly = true;
            this.dgvSoCMT.Width = 64;
            // 
            // dgvSoCMTCu
            // 
            this.dgvSoCMTCu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvSoCMTCu.DataPropertyName = "SoCMTCu";
            this.dgvSoCMTCu.HeaderText = "CMND cũ";
            this.dgvSoCMTCu.Name = "dgvSoCMTCu";
            this.dgvSoCMTCu.Width = 81;
            // 
            // dgvSoGPLX
            // 
            this.dgvSoGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvSoGPLX.DataPropertyName = "SoGPLX";
            this.dgvSoGPLX.HeaderText = "Số GPLX";
            this.dgvSoGPLX.MinimumWidth = 100;
            this.dgvSoGPLX.Name = "dgvSoGPLX";
            this.dgvSoGPLX.ReadOnly = true;
            // 
            // dgvHangGPLX
            // 
            this.dgvHangGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvHangGPLX.DataPropertyName = "HangGPLX";
            this.dgvHangGPLX.HeaderText = "Hạng GPLX";
            this.dgvHangGPLX.Name = "dgvHangGPLX";
            this.dgvHangGPLX.ReadOnly = true;
            this.dgvHangGPLX.Width = 92;
            // 
            // dgvTenLoaiHS
            // 
            this.dgvTenLoaiHS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvTenLoaiHS.DataPropertyName = "TenLoaiHS";
            this.dgvTenLoaiHS.HeaderText = "Loại hồ sơ";
            this.dgvTenLoaiHS.Name = "dgvTenLoaiHS";
            this.dgvTenLoaiHS.ReadOnly = true;
            this.dgvTenLoaiHS.Width = 87;
            // 
            // dgvTenDVNhanHSo
            // 
            this.dgvTenDVNhanHSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvTenDVNhanHSo.DataPropertyName = "TenDVNhanHSo";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTenDVNhanHSo.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvTenDVNhanHSo.HeaderText = "Tên ĐV nhận HS";
            this.dgvTenDVNhanHSo.Name = "dgvTenDVNhanHSo";
            this.dgvTenDVNhanHSo.ReadOnly = true;
            this.dgvTenDVNhanHSo.Width = 124;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.txtNgayTTGplxDacoDetails);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.txtHangGplxDacoDetails);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.txtNgayTTDetails);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.txtMaDKDetails);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.txtGioiTinhDetails);
            this.groupBox5.Controls.Add(this.txtNoiCuTruDetails);
            this.groupBox5.Controls.Add(this.txtNgaySinhDetails);
            this.groupBox5.Controls.Add(this.txtQuocTich_Detail);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.txtSoGPLX_Detail);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.txtHangGPLX_Detail);
            this.groupBox5.Controls.Add(this.txtSoCMT_Detail);
            this.groupBox5.Controls.Add(this.txtHoVaTen_Detail);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.lblNgaySinh);
            this.groupBox5.Controls.Add(this.lblHoVaTen);
            this.groupBox5.Controls.Add(this.ptbAnh);
            this.groupBox5.Location = new System.Drawing.Point(8, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(404, 341);
            this.groupBox5.TabIndex = 117;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Chi tiết hồ sơ";
            // 
            // txtNgayTTGplxDacoDetails
            // 
            this.txtNgayTTGplxDacoDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNgayTTGplxDacoDetails.BackColor = System.Drawing.Color.White;
            this.txtNgayTTGplxDacoDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNgayTTGplxDacoDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtNgayTTGplxDacoDetails.Location = new System.Drawing.Point(133, 285);
            this.txtNgayTTGplxDacoDetails.Name = "txtNgayTTGplxDacoDetails";
            this.txtNgayTTGplxDacoDetails.ReadOnly = true;
            this.txtNgayTTGplxDacoDetails.Size = new System.Drawing.Size(264, 22);
            this.txtNgayTTGplxDacoDetails.TabIndex = 62;
            this.txtNgayTTGplxDacoDetails.Tag = "1";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label23.Location = new System.Drawing.Point(8, 289);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(120, 14);
            this.label23.TabIndex = 63;
            this.label23.Text = "Ngày TT GPLX đã có";
            // 
            // txtHangGplxDacoDetails
            // 
            this.txtHangGplxDacoDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHangGplxDacoDetails.BackColor = System.Drawing.Color.White;
            this.txtHangGplxDacoDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHangGplxDacoDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtHangGplxDacoDetails.Location = new System.Drawing.Point(133, 257);
            this.txtHangGplxDacoDetails.Name = "txtHangGplxDacoDetails";
            this.txtHangGplxDacoDetails.ReadOnly = true;
            this.txtHangGplxDacoDetails.Size = new System.Drawing.Size(264, 22);
            this.txtHangGplxDacoDetails.TabIndex = 60;
            this.txtHangGplxDacoDetails.Tag = "1";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label22.Location = new System.Drawing.Point(8, 261);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(101, 14);
            this.label22.TabIndex = 61;
            this.label22.Text = "Hạng GPLX đã có";
            // 
            // txtNgayTTDetails
            // 
            this.txtNgayTTDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNgayTTDetails.BackColor = System.Drawing.Color.White;
            this.txtNgayTTDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNgayTTDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtNgayTTDetails.Location = new System.Drawing.Point(300, 231);
            this.txtNgayTTDetails.Name = "txtNgayTTDetails";
            this.txtNgayTTDetails.ReadOnly = true;
            this.txtNgayTTDetails.Size = new System.Drawing.Size(97, 22);
            this.txtNgayTTDetails.TabIndex = 58;
            this.txtNgayTTDetails.Tag = "1";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label21.Location = new System.Drawing.Point(238, 233);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(54, 14);
            this.label21.TabIndex = 59;
            this.label21.Text = "Ngày TT";
            // 
            // txtMaDKDetails
            // 
            this.txtMaDKDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaDKDetails.BackColor = System.Drawing.Color.White;
            this.txtMaDKDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaDKDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtMaDKDetails.Location = new System.Drawing.Point(92, 18);
            this.txtMaDKDetails.Name = "txtMaDKDetails";
            this.txtMaDKDetails.ReadOnly = true;
            this.txtMaDKDetails.Size = new System.Drawing.Size(186, 22);
            this.txtMaDKDetails.TabIndex = 56;
            this.txtMaDKDetails.Tag = "1";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label20.Location = new System.Drawing.Point(8, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(69, 14);
            this.label20.TabIndex = 57;
            this.label20.Text = "Mã đăng ký";
            // 
            // txtGioiTinhDetails
            // 
            this.txtGioiTinhDetails.BackColor = System.Drawing.Color.White;
            this.txtGioiTinhDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGioiTinhDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtGioiTinhDetails.Location = new System.Drawing.Point(92, 76);
            this.txtGioiTinhDetails.Name = "txtGioiTinhDetails";
            this.txtGioiTinhDetails.ReadOnly = true;
            this.txtGioiTinhDetails.Size = new System.Drawing.Size(33, 22);
            this.txtGioiTinhDetails.TabIndex = 55;
            this.txtGioiTinhDetails.Tag = "1";
            // 
            // txtNoiCuTruDetails
            // 
            this.txtNoiCuTruDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoiCuTruDetails.BackColor = System.Drawing.Color.White;
            this.txtNoiCuTruDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoiCuTruDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtNoiCuTruDetails.Location = new System.Drawing.Point(92, 161);
            this.txtNoiCuTruDetails.Multiline = true;
            this.txtNoiCuTruDetails.Name = "txtNoiCuTruDetails";
            this.txtNoiCuTruDetails.ReadOnly = true;
            this.txtNoiCuTruDetails.Size = new System.Drawing.Size(305, 43);
            this.txtNoiCuTruDetails.TabIndex = 54;
            this.txtNoiCuTruDetails.Tag = "1";
            // 
            // txtNgaySinhDetails
            // 
            this.txtNgaySinhDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNgaySinhDetails.BackColor = System.Drawing.Color.White;
            this.txtNgaySinhDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNgaySinhDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtNgaySinhDetails.Location = new System.Drawing.Point(188, 77);
            this.txtNgaySinhDetails.Name = "txtNgaySinhDetails";
            this.txtNgaySinhDetails.ReadOnly = true;
            this.txtNgaySinhDetails.Size = new System.Drawing.Size(90, 22);
            this.txtNgaySinhDetails.TabIndex = 53;
            this.txtNgaySinhDetails.Tag = "1";
            // 
            // txtQuocTich_Detail
            // 
            this.txtQuocTich_Detail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuocTich_Detail.BackColor = System.Drawing.Color.White;
            this.txtQuocTich_Detail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuocTich_Detail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtQuocTich_Detail.Location = new System.Drawing.Point(92, 133);
            this.txtQuocTich_Detail.Name = "txtQuocTich_Detail";
            this.txtQuocTich_Detail.ReadOnly = true;
            this.txtQuocTich_Detail.Size = new System.Drawing.Size(186, 22);
            this.txtQuocTich_Detail.TabIndex = 52;
            this.txtQuocTich_Detail.Tag = "1";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label12.Location = new System.Drawing.Point(8, 135);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 14);
            this.label12.TabIndex = 51;
            this.label12.Text = "Quốc tịch";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label13.Location = new System.Drawing.Point(8, 163);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 14);
            this.label13.TabIndex = 49;
            this.label13.Text = "Địa chỉ cư trú";
            // 
            // txtSoGPLX_Detail
            // 
            this.txtSoGPLX_Detail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSoGPLX_Detail.BackColor = System.Drawing.Color.White;
            this.txtSoGPLX_Detail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSoGPLX_Detail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtSoGPLX_Detail.Location = new System.Drawing.Point(92, 206);
            this.txtSoGPLX_Detail.Name = "txtSoGPLX_Detail";
            this.txtSoGPLX_Detail.ReadOnly = true;
            this.txtSoGPLX_Detail.Size = new System.Drawing.Size(305, 22);
            this.txtSoGPLX_Detail.TabIndex = 4;
            this.txtSoGPLX_Detail.Tag = "1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label14.Location = new System.Drawing.Point(8, 208);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 14);
            this.label14.TabIndex = 43;
            this.label14.Text = "Số GPLX";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label16.Location = new System.Drawing.Point(8, 79);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(51, 14);
            this.label16.TabIndex = 41;
            this.label16.Text = "Giới tính";
            // 
            // txtHangGPLX_Detail
            // 
            this.txtHangGPLX_Detail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHangGPLX_Detail.BackColor = System.Drawing.Color.White;
            this.txtHangGPLX_Detail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHangGPLX_Detail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtHangGPLX_Detail.Location = new System.Drawing.Point(92, 231);
            this.txtHangGPLX_Detail.Name = "txtHangGPLX_Detail";
            this.txtHangGPLX_Detail.ReadOnly = true;
            this.txtHangGPLX_Detail.Size = new System.Drawing.Size(140, 22);
            this.txtHangGPLX_Detail.TabIndex = 3;
            this.txtHangGPLX_Detail.Tag = "1";
            // 
            // txtSoCMT_Detail
            // 
            this.txtSoCMT_Detail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSoCMT_Detail.BackColor = System.Drawing.Color.White;
            this.txtSoCMT_Detail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSoCMT_Detail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtSoCMT_Detail.Location = new System.Drawing.Point(92, 105);
            this.txtSoCMT_Detail.Name = "txtSoCMT_Detail";
            this.txtSoCMT_Detail.ReadOnly = true;
            this.txtSoCMT_Detail.Size = new System.Drawing.Size(186, 22);
            this.txtSoCMT_Detail.TabIndex = 2;
            this.txtSoCMT_Detail.Tag = "1";
            // 
            // txtHoVaTen_Detail
            // 
            this.txtHoVaTen_Detail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHoVaTen_Detail.BackColor = System.Drawing.Color.White;
            this.txtHoVaTen_Detail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHoVaTen_Detail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtHoVaTen_Detail.Location = new System.Drawing.Point(92, 47);
            this.txtHoVaTen_Detail.Name = "txtHoVaTen_Detail";
            this.txtHoVaTen_Detail.ReadOnly = true;
            this.txtHoVaTen_Detail.Size = new System.Drawing.Size(186, 22);
            this.txtHoVaTen_Detail.TabIndex = 1;
            this.txtHoVaTen_Detail.Tag = "1";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label17.Location = new System.Drawing.Point(8, 233);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 14);
            this.label17.TabIndex = 25;
            this.label17.Text = "Hạng GPLX";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label18.Location = new System.Drawing.Point(8, 108);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 14);
            this.label18.TabIndex = 23;
            this.label18.Text = "Số CMND/HC";
            // 
            // lblNgaySinh
            // 
            this.lblNgaySinh.AutoSize = true;
            this.lblNgaySinh.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblNgaySinh.Location = new System.Drawing.Point(130, 80);
            this.lblNgaySinh.Name = "lblNgaySinh";
            this.lblNgaySinh.Size = new System.Drawing.Size(59, 14);
            this.lblNgaySinh.TabIndex = 22;
            this.lblNgaySinh.Text = "Ngày sinh";
            // 
            // lblHoVaTen
            // 
            this.lblHoVaTen.AutoSize = true;
            this.lblHoVaTen.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblHoVaTen.Location = new System.Drawing.Point(8, 49);
            this.lblHoVaTen.Name = "lblHoVaTen";
            this.lblHoVaTen.Size = new System.Drawing.Size(61, 14);
            this.lblHoVaTen.TabIndex = 21;
            this.lblHoVaTen.Text = "Họ và tên";
            // 
            // ptbAnh
            // 
            this.ptbAnh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ptbAnh.Location = new System.Drawing.Point(280, 18);
            this.ptbAnh.Name = "ptbAnh";
            this.ptbAnh.Size = new System.Drawing.Size(117, 137);
            this.ptbAnh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ptbAnh.TabIndex = 14;
            this.ptbAnh.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chkHosoDvcc4);
            this.groupBox1.Controls.Add(this.cboKySh);
            this.groupBox1.Controls.Add(this.cboDonvi);
            this.groupBox1.Controls.Add(this.txtMaLo);
            this.groupBox1.Controls.Add(this.txtMaDK);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cboTrangThai);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cboLoaiHoSo);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblNoiNhanHoSo);
            this.groupBox1.Controls.Add(this.dtpNgaySinh);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblKySH);
            this.groupBox1.Controls.Add(this.cmdTimKiem);
            this.groupBox1.Controls.Add(this.txtSoGPLX);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cboHangGPLX);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtpNgayNhanHosoTo);
            this.groupBox1.Controls.Add(this.dtpNgayNhanHosoFrom);
            this.groupBox1.Controls.Add(this.txtSoCMT);
            this.groupBox1.Controls.Add(this.lblSoCMT);
            this.groupBox1.Controls.Add(this.txtHoVaTen);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.Location = new System.Drawing.Point(3, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(927, 209);
            this.groupBox1.TabIndex = 116;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin tìm kiếm";
            // 
            // cboKySh
            // 
            this.cboKySh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboKySh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKySh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboKySh.FormattingEnabled = true;
            this.cboKySh.Location = new System.Drawing.Point(122, 77);
            this.cboKySh.Name = "cboKySh";
            this.cboKySh.Size = new System.Drawing.Size(210, 22);
            this.cboKySh.TabIndex = 136;
            this.cboKySh.DropDownClosed += new System.EventHandler(this.cboKySh_DropDownClosed);
            // 
            // cboDonvi
            // 
            this.cboDonvi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDonvi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboDonvi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDonvi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboDonvi.FormattingEnabled = true;
            this.cboDonvi.Location = new System.Drawing.Point(470, 19);
            this.cboDonvi.Name = "cboDonvi";
            this.cboDonvi.Size = new System.Drawing.Size(444, 22);
            this.cboDonvi.TabIndex = 135;
            this.cboDonvi.DropDownClosed += new System.EventHandler(this.cboDonvi_DropDownClosed);
            // 
            // txtMaLo
            // 
            this.txtMaLo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaLo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaLo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtMaLo.Location = new System.Drawing.Point(122, 135);
            this.txtMaLo.Name = "txtMaLo";
            this.txtMaLo.Size = new System.Drawing.Size(210, 22);
            this.txtMaLo.TabIndex = 134;
            // 
            // txtMaDK
            // 
            this.txtMaDK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaDK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaDK.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtMaDK.Location = new System.Drawing.Point(470, 135);
            this.txtMaDK.MaxLength = 30;
            this.txtMaDK.Name = "txtMaDK";
            this.txtMaDK.Size = new System.Drawing.Size(168, 22);
            this.txtMaDK.TabIndex = 12;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label19.Location = new System.Drawing.Point(370, 138);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 14);
            this.label19.TabIndex = 133;
            this.label19.Text = "Mã đăng ký";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label10.Location = new System.Drawing.Point(22, 141);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 14);
            this.label10.TabIndex = 131;
            this.label10.Text = "Mã lô xác thực";
            // 
            // cboTrangThai
            // 
            this.cboTrangThai.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboTrangThai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrangThai.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTrangThai.FormattingEnabled = true;
            this.cboTrangThai.Items.AddRange(new object[] {
            "Chưa kết xuất dữ liệu",
            "Đã kết xuất dữ liệu",
            "Từ chối xác thực",
            "Chờ duyệt in GPLX"});
            this.cboTrangThai.Location = new System.Drawing.Point(122, 46);
            this.cboTrangThai.Name = "cboTrangThai";
            this.cboTrangThai.Size = new System.Drawing.Size(210, 22);
            this.cboTrangThai.TabIndex = 2;
            this.cboTrangThai.DropDownClosed += new System.EventHandler(this.cboTrangThai_DropDownClosed);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label8.Location = new System.Drawing.Point(22, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 14);
            this.label8.TabIndex = 128;
            this.label8.Text = "Trạng thái xử lý";
            // 
            // cboLoaiHoSo
            // 
            this.cboLoaiHoSo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboLoaiHoSo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaiHoSo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLoaiHoSo.FormattingEnabled = true;
            this.cboLoaiHoSo.Items.AddRange(new object[] {
            "Cấp đổi + Cấp lại",
            "Cấp mới + Phục hồi"});
            this.cboLoaiHoSo.Location = new System.Drawing.Point(122, 19);
            this.cboLoaiHoSo.Name = "cboLoaiHoSo";
            this.cboLoaiHoSo.Size = new System.Drawing.Size(210, 22);
            this.cboLoaiHoSo.TabIndex = 0;
            this.cboLoaiHoSo.DropDownClosed += new System.EventHandler(this.cboLoaiHoSo_DropDownClosed);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label7.Location = new System.Drawing.Point(22, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 14);
            this.label7.TabIndex = 126;
            this.label7.Text = "Loại hồ sơ";
            // 
            // lblNoiNhanHoSo
            // 
            this.lblNoiNhanHoSo.AutoSize = true;
            this.lblNoiNhanHoSo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblNoiNhanHoSo.Location = new System.Drawing.Point(369, 19);
            this.lblNoiNhanHoSo.Name = "lblNoiNhanHoSo";
            this.lblNoiNhanHoSo.Size = new System.Drawing.Size(89, 14);
            this.lblNoiNhanHoSo.TabIndex = 124;
            this.lblNoiNhanHoSo.Text = "Nơi nhận hồ sơ";
            // 
            // dtpNgaySinh
            // 
            this.dtpNgaySinh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpNgaySinh.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySinh.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtpNgaySinh.Location = new System.Drawing.Point(470, 105);
            this.dtpNgaySinh.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgaySinh.Name = "dtpNgaySinh";
            this.dtpNgaySinh.Size = new System.Drawing.Size(102, 23);
            this.dtpNgaySinh.TabIndex = 9;
            this.dtpNgaySinh.Value = new System.DateTime(((long)(0)));
            this.dtpNgaySinh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpNgaySinh_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.Location = new System.Drawing.Point(369, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 14);
            this.label3.TabIndex = 123;
            this.label3.Text = "Ngày sinh";
            // 
            // lblKySH
            // 
            this.lblKySH.AutoSize = true;
            this.lblKySH.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblKySH.Location = new System.Drawing.Point(22, 79);
            this.lblKySH.Name = "lblKySH";
            this.lblKySH.Size = new System.Drawing.Size(70, 14);
            this.lblKySH.TabIndex = 119;
            this.lblKySH.Text = "Kỳ sát hạch";
            // 
            // cmdTimKiem
            // 
            this.cmdTimKiem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTimKiem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdTimKiem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmdTimKiem.Image = ((System.Drawing.Image)(resources.GetObject("cmdTimKiem.Image")));
            this.cmdTimKiem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTimKiem.Location = new System.Drawing.Point(122, 165);
            this.cmdTimKiem.Name = "cmdTimKiem";
            this.cmdTimKiem.Size = new System.Drawing.Size(210, 32);
            this.cmdTimKiem.TabIndex = 13;
            this.cmdTimKiem.Text = "Tìm &kiếm";
            this.cmdTimKiem.UseVisualStyleBackColor = true;
            this.cmdTimKiem.Click += new System.EventHandler(this.cmdTimKiem_Click);
            // 
            // txtSoGPLX
            // 
            this.txtSoGPLX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSoGPLX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSoGPLX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSoGPLX.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSoGPLX.Location = new System.Drawing.Point(671, 77);
            this.txtSoGPLX.MaxLength = 12;
            this.txtSoGPLX.Name = "txtSoGPLX";
            this.txtSoGPLX.Size = new System.Drawing.Size(243, 22);
            this.txtSoGPLX.TabIndex = 7;
            this.txtSoGPLX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSoGPLX_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label9.Location = new System.Drawing.Point(612, 79);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 14);
            this.label9.TabIndex = 114;
            this.label9.Text = "Số GPLX";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Location = new System.Drawing.Point(369, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 109;
            this.label1.Text = "Hạng GPLX";
            // 
            // cboHangGPLX
            // 
            this.cboHangGPLX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboHangGPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHangGPLX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboHangGPLX.FormattingEnabled = true;
            this.cboHangGPLX.Location = new System.Drawing.Point(470, 76);
            this.cboHangGPLX.Name = "cboHangGPLX";
            this.cboHangGPLX.Size = new System.Drawing.Size(102, 22);
            this.cboHangGPLX.TabIndex = 6;
            this.cboHangGPLX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxHangGPLX_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label5.Location = new System.Drawing.Point(580, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 14);
            this.label5.TabIndex = 107;
            this.label5.Text = ".../...";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.Location = new System.Drawing.Point(369, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 14);
            this.label2.TabIndex = 106;
            this.label2.Text = "Ngày nhận hồ sơ";
            // 
            // dtpNgayNhanHosoTo
            // 
            this.dtpNgayNhanHosoTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpNgayNhanHosoTo.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayNhanHosoTo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtpNgayNhanHosoTo.Location = new System.Drawing.Point(622, 46);
            this.dtpNgayNhanHosoTo.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayNhanHosoTo.Name = "dtpNgayNhanHosoTo";
            this.dtpNgayNhanHosoTo.Size = new System.Drawing.Size(102, 23);
            this.dtpNgayNhanHosoTo.TabIndex = 4;
            this.dtpNgayNhanHosoTo.Value = new System.DateTime(((long)(0)));
            this.dtpNgayNhanHosoTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpNhanHSDenNgay_KeyPress);
            // 
            // dtpNgayNhanHosoFrom
            // 
            this.dtpNgayNhanHosoFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpNgayNhanHosoFrom.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayNhanHosoFrom.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtpNgayNhanHosoFrom.Location = new System.Drawing.Point(470, 46);
            this.dtpNgayNhanHosoFrom.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayNhanHosoFrom.Name = "dtpNgayNhanHosoFrom";
            this.dtpNgayNhanHosoFrom.Size = new System.Drawing.Size(102, 23);
            this.dtpNgayNhanHosoFrom.TabIndex = 3;
            this.dtpNgayNhanHosoFrom.Value = new System.DateTime(((long)(0)));
            this.dtpNgayNhanHosoFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpNhanHSTuNgay_KeyPress);
            // 
            // txtSoCMT
            // 
            this.txtSoCMT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSoCMT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSoCMT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSoCMT.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSoCMT.Location = new System.Drawing.Point(671, 106);
            this.txtSoCMT.MaxLength = 12;
            this.txtSoCMT.Name = "txtSoCMT";
            this.txtSoCMT.Size = new System.Drawing.Size(243, 22);
            this.txtSoCMT.TabIndex = 10;
            this.txtSoCMT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSoCMT_KeyPress);
            // 
            // lblSoCMT
            // 
            this.lblSoCMT.AutoSize = true;
            this.lblSoCMT.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblSoCMT.Location = new System.Drawing.Point(588, 110);
            this.lblSoCMT.Name = "lblSoCMT";
            this.lblSoCMT.Size = new System.Drawing.Size(77, 14);
            this.lblSoCMT.TabIndex = 3;
            this.lblSoCMT.Text = "Số CMND/HC";
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHoVaTen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHoVaTen.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtHoVaTen.Location = new System.Drawing.Point(122, 105);
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.Size = new System.Drawing.Size(210, 22);
            this.txtHoVaTen.TabIndex = 8;
            this.txtHoVaTen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHoVaTen_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label11.Location = new System.Drawing.Point(22, 108);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "Họ và tên";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.cmdXacNhanTruyenTin);
            this.groupBox3.Controls.Add(this.cmdBrown);
            this.groupBox3.Controls.Add(this.txtPathSave);
            this.groupBox3.Location = new System.Drawing.Point(4, 592);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(926, 50);
            this.groupBox3.TabIndex = 115;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Kết xuất dữ liệu xác thực in GPLX";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "Đường dẫn lưu file:";
            // 
            // cmdXacNhanTruyenTin
            // 
            this.cmdXacNhanTruyenTin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdXacNhanTruyenTin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdXacNhanTruyenTin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdXacNhanTruyenTin.Image = ((System.Drawing.Image)(resources.GetObject("cmdXacNhanTruyenTin.Image")));
            this.cmdXacNhanTruyenTin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdXacNhanTruyenTin.Location = new System.Drawing.Point(796, 15);
            this.cmdXacNhanTruyenTin.Name = "cmdXacNhanTruyenTin";
            this.cmdXacNhanTruyenTin.Size = new System.Drawing.Size(124, 29);
            this.cmdXacNhanTruyenTin.TabIndex = 17;
            this.cmdXacNhanTruyenTin.Text = "Kết x&uất dữ liệu";
            this.cmdXacNhanTruyenTin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdXacNhanTruyenTin.UseVisualStyleBackColor = true;
            this.cmdXacNhanTruyenTin.Click += new System.EventHandler(this.cmdDuyetHS_Click);
            // 
            // cmdBrown
            // 
            this.cmdBrown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBrown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdBrown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdBrown.Image = ((System.Drawing.Image)(resources.GetObject("cmdBrown.Image")));
            this.cmdBrown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdBrown.Location = new System.Drawing.Point(734, 18);
            this.cmdBrown.Name = "cmdBrown";
            this.cmdBrown.Size = new System.Drawing.Size(51, 23);
            this.cmdBrown.TabIndex = 16;
            this.cmdBrown.Text = "...";
            this.cmdBrown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdBrown.UseVisualStyleBackColor = true;
            this.cmdBrown.Click += new System.EventHandler(this.btnBrown_Click);
            // 
            // txtPathSave
            // 
            this.txtPathSave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPathSave.BackColor = System.Drawing.Color.White;
            this.txtPathSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPathSave.Location = new System.Drawing.Point(121, 18);
            this.txtPathSave.Name = "txtPathSave";
            this.txtPathSave.ReadOnly = true;
            this.txtPathSave.Size = new System.Drawing.Size(602, 22);
            this.txtPathSave.TabIndex = 0;
            // 
            // chkHosoDvcc4
            // 
            this.chkHosoDvcc4.AutoSize = true;
            this.chkHosoDvcc4.Location = new System.Drawing.Point(671, 137);
            this.chkHosoDvcc4.Name = "chkHosoDvcc4";
            this.chkHosoDvcc4.Size = new System.Drawing.Size(123, 18);
            this.chkHosoDvcc4.TabIndex = 137;
            this.chkHosoDvcc4.Text = "Hồ sơ DVC mức 4";
            this.chkHosoDvcc4.UseVisualStyleBackColor = true;
            // 
            // ucQuanLyGPLXChoDBLenTW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xpPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "ucQuanLyGPLXChoDBLenTW";
            this.Size = new System.Drawing.Size(935, 647);
            this.Load += new System.EventHandler(this.ucQuanLyGPLXChoDBLenTW_Load);
            this.xpPanel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachHoSoGPLX)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbAnh)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #region Properties


        private int PageIndex { get; set; }
        private int TotalRows { get; set; }
        private int PageSize { get; set; }

        #endregion
        #region Business Logic
        private NORLELIO.GPLX.DAL.JALTAVO.Entities.NguoiLX_HoSoEntity _obj = new NORLELIO.GPLX.DAL.JALTAVO.Entities.NguoiLX_HoSoEntity();
        private NORLELIO.GPLX.DAL.JALTAVO.Entities.NguoiLX_HoSoEntity objDuyet = new NORLELIO.GPLX.DAL.JALTAVO.Entities.NguoiLX_HoSoEntity();
        private System.Nullable<System.DateTime> _dtNgayNhanHSTu;
        private System.Nullable<System.DateTime> _dtNgayNhanHSDen;
        #endregion
        #region Utils

        private string _ConnectionString = "";
        private string _UserLogin = "";
        private string _MaDonVi = "";
        private bool _IsLoadGrid = false;
        private bool _IsHosoDvcc4 = false;
        private int _LoaiHoso = 0;  // 0: cấp đổi 1: cấp mới

        #endregion
        #region Data Member

        private LORMETEC.GPLX.DAL.SqliteLib.SystemConfigParameterBO configParam;
        private int intTT_XuLy = 0;
        private const string PATH = "\\";
        private const string IMAGE_JP2 = ".jp2";
        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        // Data
        private System.Collections.Generic.List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DmDonViGtvtDto> _ListDmDonviGtvts = null;
        private System.Collections.Generic.List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DmLoaiHosoDto> _ListDmLoaiHosos = null;
        private System.Collections.Generic.List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DmCboHangGplxDto> _ListDmHangGplxes = null;
        private System.Collections.Generic.List<LORMETEC.GPLX.DAL.TELVIREX.DTO.HosoGplxDto> _ListHosos = null;

        private bool reBindData = false;
        private string cmdXacNhanTruyenTinText = "Kết x&uất dữ liệu";
        private bool IsthreadKetXuatDuLieu = false;
        private System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvDanhSachHoSoGPLX;
        private System.Windows.Forms.Button cmdXacNhanTruyenTin;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button cmdBrown;
        private System.Windows.Forms.TextBox txtPathSave;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel lblTongSoBanGhi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel lbSoBGTrenTrang;
        private System.Windows.Forms.ToolStripComboBox cbxSoBanGhiTrenTrang;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnTrangDau;
        private System.Windows.Forms.ToolStripButton btnTrangTruoc;
        private System.Windows.Forms.ToolStripComboBox cbxTrang;
        private System.Windows.Forms.ToolStripButton btnTrangSau;
        private System.Windows.Forms.ToolStripButton btnTrangCuoi;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtSoGPLX;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboHangGPLX;
        private System.Windows.Forms.Label label2;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayNhanHosoTo;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayNhanHosoFrom;
        private System.Windows.Forms.TextBox txtSoCMT;
        private System.Windows.Forms.Label lblSoCMT;
        private System.Windows.Forms.TextBox txtHoVaTen;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button cmdTimKiem;
        private System.Windows.Forms.Label lblKySH;
        private System.Windows.Forms.Timer timerReBindData;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtQuocTich_Detail;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSoGPLX_Detail;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtHangGPLX_Detail;
        private System.Windows.Forms.TextBox txtSoCMT_Detail;
        private System.Windows.Forms.TextBox txtHoVaTen_Detail;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblNgaySinh;
        private System.Windows.Forms.Label lblHoVaTen;
        private System.Windows.Forms.PictureBox ptbAnh;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblNoiNhanHoSo;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox txtNgaySinhDetails;
        private System.Windows.Forms.TextBox txtNoiCuTruDetails;
        private System.Windows.Forms.ComboBox cboLoaiHoSo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboTrangThai;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtGioiTinhDetails;
        private System.Windows.Forms.TextBox txtMaDK;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtMaDKDetails;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtHangGplxDacoDetails;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtNgayTTDetails;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtMaLo;
        private System.Windows.Forms.TextBox txtNgayTTGplxDacoDetails;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvMaLo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGioiTinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSoCMTCu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSoGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHangGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTenLoaiHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTenDVNhanHSo;
        private System.Windows.Forms.ComboBox cboDonvi;
        private System.Windows.Forms.ComboBox cboKySh;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkHosoDvcc4;
    }
}
