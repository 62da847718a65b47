namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep
{
    partial class ucQuanLyGPLXCapNhatDLTuTW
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucQuanLyGPLXCapNhatDLTuTW));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.xpPanel1 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabThongTinDLCapNhatTW = new System.Windows.Forms.TabControl();
            this.tabDSHopLe = new System.Windows.Forms.TabPage();
            this.cmdCapNhat = new System.Windows.Forms.Button();
            this.dgvDanhSachHoSoGPLX = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lblTongSoBanGhi = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lbSoBGTrenTrang = new System.Windows.Forms.ToolStripLabel();
            this.cbxSoBanGhiTrenTrang = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTrangDau = new System.Windows.Forms.ToolStripButton();
            this.btnTrangTruoc = new System.Windows.Forms.ToolStripButton();
            this.cbxTrang = new System.Windows.Forms.ToolStripComboBox();
            this.btnTrangSau = new System.Windows.Forms.ToolStripButton();
            this.btnTrangCuoi = new System.Windows.Forms.ToolStripButton();
            this.tabDSKhongHopLe = new System.Windows.Forms.TabPage();
            this.cmdExportExcel = new System.Windows.Forms.Button();
            this.cmdCapNhat_KhongHopLe = new System.Windows.Forms.Button();
            this.dgvDanhSachHoSoGPLX_KhongHopLe = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.STT_KhongHopLe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMT_KhongHopLe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen_KhongHopLe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh_KhongHopLe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoGPLX_KhongHopLe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLX_KhongHopLe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDangKy_KhongHopLe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoHoSo_KhongHopLe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GhiChu_KhongHopLe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KetQuaDoiSanh_KhongHopLe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.lblTongSoBanGhi_KhongHopLe = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lbSoBGTrenTrang_KhongHopLe = new System.Windows.Forms.ToolStripLabel();
            this.cbxSoBanGhiTrenTrang_KhongHopLe = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTrangDau_KhongHopLe = new System.Windows.Forms.ToolStripButton();
            this.btnTrangTruoc_KhongHopLe = new System.Windows.Forms.ToolStripButton();
            this.cbxTrang_KhongHopLe = new System.Windows.Forms.ToolStripComboBox();
            this.btnTrangSau_KhongHopLe = new System.Windows.Forms.ToolStripButton();
            this.btnTrangCuoi_KhongHopLe = new System.Windows.Forms.ToolStripButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdDocFileDL = new System.Windows.Forms.Button();
            this.cmdBrown = new System.Windows.Forms.Button();
            this.txtPathRead = new System.Windows.Forms.TextBox();
            this.SoTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KetQuaDoiSanh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDangKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoHoSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GhiChu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xpPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabThongTinDLCapNhatTW.SuspendLayout();
            this.tabDSHopLe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachHoSoGPLX)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tabDSKhongHopLe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachHoSoGPLX_KhongHopLe)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // xpPanel1
            // 
            this.xpPanel1.AllowCollapse = false;
            this.xpPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanel1.Caption = "Thông tin hồ sơ chờ cập nhật dữ liệu xác thực từ TW";
            this.xpPanel1.Controls.Add(this.groupBox1);
            this.xpPanel1.Controls.Add(this.groupBox3);
            this.xpPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpPanel1.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanel1.Icon")));
            this.xpPanel1.Location = new System.Drawing.Point(0, 0);
            this.xpPanel1.Name = "xpPanel1";
            this.xpPanel1.ShowIcon = false;
            this.xpPanel1.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.None;
            this.xpPanel1.Size = new System.Drawing.Size(797, 600);
            this.xpPanel1.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tabThongTinDLCapNhatTW);
            this.groupBox1.Location = new System.Drawing.Point(4, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(788, 516);
            this.groupBox1.TabIndex = 118;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Danh sách thông tin hồ sơ chờ cập nhật dữ liệu";
            // 
            // tabThongTinDLCapNhatTW
            // 
            this.tabThongTinDLCapNhatTW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabThongTinDLCapNhatTW.Controls.Add(this.tabDSHopLe);
            this.tabThongTinDLCapNhatTW.Controls.Add(this.tabDSKhongHopLe);
            this.tabThongTinDLCapNhatTW.Location = new System.Drawing.Point(6, 19);
            this.tabThongTinDLCapNhatTW.Name = "tabThongTinDLCapNhatTW";
            this.tabThongTinDLCapNhatTW.SelectedIndex = 0;
            this.tabThongTinDLCapNhatTW.Size = new System.Drawing.Size(776, 489);
            this.tabThongTinDLCapNhatTW.TabIndex = 0;
            // 
            // tabDSHopLe
            // 
            this.tabDSHopLe.Controls.Add(this.cmdCapNhat);
            this.tabDSHopLe.Controls.Add(this.dgvDanhSachHoSoGPLX);
            this.tabDSHopLe.Controls.Add(this.toolStrip1);
            this.tabDSHopLe.Location = new System.Drawing.Point(4, 23);
            this.tabDSHopLe.Name = "tabDSHopLe";
            this.tabDSHopLe.Padding = new System.Windows.Forms.Padding(3);
            this.tabDSHopLe.Size = new System.Drawing.Size(768, 462);
            this.tabDSHopLe.TabIndex = 0;
            this.tabDSHopLe.Text = "Danh sách hợp lệ";
            this.tabDSHopLe.UseVisualStyleBackColor = true;
            // 
            // cmdCapNhat
            // 
            this.cmdCapNhat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCapNhat.Image = ((System.Drawing.Image)(resources.GetObject("cmdCapNhat.Image")));
            this.cmdCapNhat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCapNhat.Location = new System.Drawing.Point(634, 422);
            this.cmdCapNhat.Name = "cmdCapNhat";
            this.cmdCapNhat.Size = new System.Drawing.Size(128, 34);
            this.cmdCapNhat.TabIndex = 118;
            this.cmdCapNhat.Text = "     Cập &nhật dữ liệu";
            this.cmdCapNhat.UseVisualStyleBackColor = true;
            this.cmdCapNhat.Click += new System.EventHandler(this.cmdCapNhat_Click);
            // 
            // dgvDanhSachHoSoGPLX
            // 
            this.dgvDanhSachHoSoGPLX.AllowUserToAddRows = false;
            this.dgvDanhSachHoSoGPLX.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDanhSachHoSoGPLX.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDanhSachHoSoGPLX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDanhSachHoSoGPLX.AutoFormatColumn = true;
            this.dgvDanhSachHoSoGPLX.AutoGenerateCheckBoxColumn = true;
            this.dgvDanhSachHoSoGPLX.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dgvDanhSachHoSoGPLX.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanhSachHoSoGPLX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDanhSachHoSoGPLX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SoTT,
            this.HoVaTen,
            this.NgaySinh,
            this.SoCMT,
            this.SoGPLX,
            this.KetQuaDoiSanh,
            this.HangGPLX,
            this.MaDangKy,
            this.SoHoSo,
            this.GhiChu,
            this.MaIn});
            this.dgvDanhSachHoSoGPLX.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDanhSachHoSoGPLX.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvDanhSachHoSoGPLX.HeaderCheckBox = null;
            this.dgvDanhSachHoSoGPLX.Location = new System.Drawing.Point(6, 31);
            this.dgvDanhSachHoSoGPLX.MultiSelect = false;
            this.dgvDanhSachHoSoGPLX.Name = "dgvDanhSachHoSoGPLX";
            this.dgvDanhSachHoSoGPLX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvDanhSachHoSoGPLX.RowHeadersVisible = false;
            this.dgvDanhSachHoSoGPLX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanhSachHoSoGPLX.Size = new System.Drawing.Size(759, 386);
            this.dgvDanhSachHoSoGPLX.TabIndex = 116;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblTongSoBanGhi,
            this.toolStripSeparator3,
            this.lbSoBGTrenTrang,
            this.cbxSoBanGhiTrenTrang,
            this.toolStripSeparator4,
            this.btnTrangDau,
            this.btnTrangTruoc,
            this.cbxTrang,
            this.btnTrangSau,
            this.btnTrangCuoi});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(762, 25);
            this.toolStrip1.TabIndex = 115;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // lblTongSoBanGhi
            // 
            this.lblTongSoBanGhi.Name = "lblTongSoBanGhi";
            this.lblTongSoBanGhi.Size = new System.Drawing.Size(96, 22);
            this.lblTongSoBanGhi.Text = "Tổng số bản ghi";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // lbSoBGTrenTrang
            // 
            this.lbSoBGTrenTrang.Name = "lbSoBGTrenTrang";
            this.lbSoBGTrenTrang.Size = new System.Drawing.Size(110, 22);
            this.lbSoBGTrenTrang.Text = "Số bản ghi / Trang";
            // 
            // cbxSoBanGhiTrenTrang
            // 
            this.cbxSoBanGhiTrenTrang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSoBanGhiTrenTrang.Items.AddRange(new object[] {
            "20",
            "50",
            "100",
            "Tất cả"});
            this.cbxSoBanGhiTrenTrang.Name = "cbxSoBanGhiTrenTrang";
            this.cbxSoBanGhiTrenTrang.Size = new System.Drawing.Size(87, 25);
            this.cbxSoBanGhiTrenTrang.SelectedIndexChanged += new System.EventHandler(this.cbxSoBanGhiTrenTrang_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnTrangDau
            // 
            this.btnTrangDau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangDau.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangDau.Image")));
            this.btnTrangDau.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangDau.Name = "btnTrangDau";
            this.btnTrangDau.Size = new System.Drawing.Size(23, 22);
            this.btnTrangDau.Text = "Về trang đầu";
            this.btnTrangDau.ToolTipText = "Về trang đầu";
            this.btnTrangDau.Click += new System.EventHandler(this.btnTrangDau_Click);
            // 
            // btnTrangTruoc
            // 
            this.btnTrangTruoc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangTruoc.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangTruoc.Image")));
            this.btnTrangTruoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangTruoc.Name = "btnTrangTruoc";
            this.btnTrangTruoc.Size = new System.Drawing.Size(23, 22);
            this.btnTrangTruoc.Text = "Quay lại trang trước";
            this.btnTrangTruoc.ToolTipText = "Quay lại trang trước";
            this.btnTrangTruoc.Click += new System.EventHandler(this.btnTrangTruoc_Click);
            // 
            // cbxTrang
            // 
            this.cbxTrang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTrang.Items.AddRange(new object[] {
            "1"});
            this.cbxTrang.Name = "cbxTrang";
            this.cbxTrang.Size = new System.Drawing.Size(87, 25);
            this.cbxTrang.SelectedIndexChanged += new System.EventHandler(this.cbxTrang_SelectedIndexChanged);
            // 
            // btnTrangSau
            // 
            this.btnTrangSau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangSau.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangSau.Image")));
            this.btnTrangSau.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangSau.Name = "btnTrangSau";
            this.btnTrangSau.Size = new System.Drawing.Size(23, 22);
            this.btnTrangSau.Text = "Sang trang tiếp";
            this.btnTrangSau.Click += new System.EventHandler(this.btnTrangSau_Click);
            // 
            // btnTrangCuoi
            // 
            this.btnTrangCuoi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangCuoi.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangCuoi.Image")));
            this.btnTrangCuoi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangCuoi.Name = "btnTrangCuoi";
            this.btnTrangCuoi.Size = new System.Drawing.Size(23, 22);
            this.btnTrangCuoi.Text = "Chuyển đến trang cuối";
            this.btnTrangCuoi.Click += new System.EventHandler(this.btnTrangCuoi_Click);
            // 
            // tabDSKhongHopLe
            // 
            this.tabDSKhongHopLe.Controls.Add(this.cmdExportExcel);
            this.tabDSKhongHopLe.Controls.Add(this.cmdCapNhat_KhongHopLe);
            this.tabDSKhongHopLe.Controls.Add(this.dgvDanhSachHoSoGPLX_KhongHopLe);
            this.tabDSKhongHopLe.Controls.Add(this.toolStrip2);
            this.tabDSKhongHopLe.Location = new System.Drawing.Point(4, 23);
            this.tabDSKhongHopLe.Name = "tabDSKhongHopLe";
            this.tabDSKhongHopLe.Padding = new System.Windows.Forms.Padding(3);
            this.tabDSKhongHopLe.Size = new System.Drawing.Size(768, 462);
            this.tabDSKhongHopLe.TabIndex = 1;
            this.tabDSKhongHopLe.Text = "Danh sách không hợp lệ";
            this.tabDSKhongHopLe.UseVisualStyleBackColor = true;
            // 
            // cmdExportExcel
            // 
            this.cmdExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("cmdExportExcel.Image")));
            this.cmdExportExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExportExcel.Location = new System.Drawing.Point(476, 422);
            this.cmdExportExcel.Name = "cmdExportExcel";
            this.cmdExportExcel.Size = new System.Drawing.Size(153, 34);
            this.cmdExportExcel.TabIndex = 120;
            this.cmdExportExcel.Text = "     &Xuất dữ liệu ra Excel";
            this.cmdExportExcel.UseVisualStyleBackColor = true;
            this.cmdExportExcel.Click += new System.EventHandler(this.cmdExportExcel_Click);
            // 
            // cmdCapNhat_KhongHopLe
            // 
            this.cmdCapNhat_KhongHopLe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCapNhat_KhongHopLe.Image = ((System.Drawing.Image)(resources.GetObject("cmdCapNhat_KhongHopLe.Image")));
            this.cmdCapNhat_KhongHopLe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCapNhat_KhongHopLe.Location = new System.Drawing.Point(636, 422);
            this.cmdCapNhat_KhongHopLe.Name = "cmdCapNhat_KhongHopLe";
            this.cmdCapNhat_KhongHopLe.Size = new System.Drawing.Size(128, 34);
            this.cmdCapNhat_KhongHopLe.TabIndex = 119;
            this.cmdCapNhat_KhongHopLe.Text = "     &Gửi lại dữ liệu";
            this.cmdCapNhat_KhongHopLe.UseVisualStyleBackColor = true;
            this.cmdCapNhat_KhongHopLe.Click += new System.EventHandler(this.cmdCapNhat_KhongHopLe_Click);
            // 
            // dgvDanhSachHoSoGPLX_KhongHopLe
            // 
            this.dgvDanhSachHoSoGPLX_KhongHopLe.AllowUserToAddRows = false;
            this.dgvDanhSachHoSoGPLX_KhongHopLe.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDanhSachHoSoGPLX_KhongHopLe.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDanhSachHoSoGPLX_KhongHopLe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDanhSachHoSoGPLX_KhongHopLe.AutoFormatColumn = true;
            this.dgvDanhSachHoSoGPLX_KhongHopLe.AutoGenerateCheckBoxColumn = true;
            this.dgvDanhSachHoSoGPLX_KhongHopLe.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dgvDanhSachHoSoGPLX_KhongHopLe.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanhSachHoSoGPLX_KhongHopLe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDanhSachHoSoGPLX_KhongHopLe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT_KhongHopLe,
            this.SoCMT_KhongHopLe,
            this.HoVaTen_KhongHopLe,
            this.NgaySinh_KhongHopLe,
            this.SoGPLX_KhongHopLe,
            this.HangGPLX_KhongHopLe,
            this.MaDangKy_KhongHopLe,
            this.SoHoSo_KhongHopLe,
            this.GhiChu_KhongHopLe,
            this.KetQuaDoiSanh_KhongHopLe,
            this.dataGridViewTextBoxColumn8});
            this.dgvDanhSachHoSoGPLX_KhongHopLe.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDanhSachHoSoGPLX_KhongHopLe.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvDanhSachHoSoGPLX_KhongHopLe.HeaderCheckBox = null;
            this.dgvDanhSachHoSoGPLX_KhongHopLe.Location = new System.Drawing.Point(5, 32);
            this.dgvDanhSachHoSoGPLX_KhongHopLe.MultiSelect = false;
            this.dgvDanhSachHoSoGPLX_KhongHopLe.Name = "dgvDanhSachHoSoGPLX_KhongHopLe";
            this.dgvDanhSachHoSoGPLX_KhongHopLe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvDanhSachHoSoGPLX_KhongHopLe.RowHeadersVisible = false;
            this.dgvDanhSachHoSoGPLX_KhongHopLe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanhSachHoSoGPLX_KhongHopLe.Size = new System.Drawing.Size(759, 384);
            this.dgvDanhSachHoSoGPLX_KhongHopLe.TabIndex = 117;
            this.dgvDanhSachHoSoGPLX_KhongHopLe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDanhSachHoSoGPLX_KhongHopLe_KeyDown);
            // 
            // STT_KhongHopLe
            // 
            this.STT_KhongHopLe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.STT_KhongHopLe.DataPropertyName = "SoTT";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.STT_KhongHopLe.DefaultCellStyle = dataGridViewCellStyle5;
            this.STT_KhongHopLe.HeaderText = "STT";
            this.STT_KhongHopLe.Name = "STT_KhongHopLe";
            this.STT_KhongHopLe.ReadOnly = true;
            this.STT_KhongHopLe.Width = 55;
            // 
            // SoCMT_KhongHopLe
            // 
            this.SoCMT_KhongHopLe.DataPropertyName = "SoCMT";
            this.SoCMT_KhongHopLe.HeaderText = "Số CMT";
            this.SoCMT_KhongHopLe.MinimumWidth = 100;
            this.SoCMT_KhongHopLe.Name = "SoCMT_KhongHopLe";
            // 
            // HoVaTen_KhongHopLe
            // 
            this.HoVaTen_KhongHopLe.DataPropertyName = "HoVaTen";
            this.HoVaTen_KhongHopLe.HeaderText = "Họ và tên";
            this.HoVaTen_KhongHopLe.MinimumWidth = 200;
            this.HoVaTen_KhongHopLe.Name = "HoVaTen_KhongHopLe";
            this.HoVaTen_KhongHopLe.ReadOnly = true;
            this.HoVaTen_KhongHopLe.Width = 200;
            // 
            // NgaySinh_KhongHopLe
            // 
            this.NgaySinh_KhongHopLe.DataPropertyName = "NgaySinh";
            this.NgaySinh_KhongHopLe.HeaderText = "Ngày sinh";
            this.NgaySinh_KhongHopLe.MinimumWidth = 100;
            this.NgaySinh_KhongHopLe.Name = "NgaySinh_KhongHopLe";
            this.NgaySinh_KhongHopLe.ReadOnly = true;
            // 
            // SoGPLX_KhongHopLe
            // 
            this.SoGPLX_KhongHopLe.DataPropertyName = "SoGPLX";
            this.SoGPLX_KhongHopLe.HeaderText = "Số GPLX";
            this.SoGPLX_KhongHopLe.MinimumWidth = 100;
            this.SoGPLX_KhongHopLe.Name = "SoGPLX_KhongHopLe";
            this.SoGPLX_KhongHopLe.ReadOnly = true;
            // 
            // HangGPLX_KhongHopLe
            // 
            this.HangGPLX_KhongHopLe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.HangGPLX_KhongHopLe.DataPropertyName = "HangGPLX";
            this.HangGPLX_KhongHopLe.HeaderText = "Hạng GPLX";
            this.HangGPLX_KhongHopLe.MinimumWidth = 100;
            this.HangGPLX_KhongHopLe.Name = "HangGPLX_KhongHopLe";
            this.HangGPLX_KhongHopLe.ReadOnly = true;
            // 
            // MaDangKy_KhongHopLe
            // 
            this.MaDangKy_KhongHopLe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.MaDangKy_KhongHopLe.DataPropertyName = "MaDangKy";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MaDangKy_KhongHopLe.DefaultCellStyle = dataGridViewCellStyle6;
            this.MaDangKy_KhongHopLe.HeaderText = "Mã ĐK";
            this.MaDangKy_KhongHopLe.MinimumWidth = 100;
            this.MaDangKy_KhongHopLe.Name = "MaDangKy_KhongHopLe";
            this.MaDangKy_KhongHopLe.ReadOnly = true;
            // 
            // SoHoSo_KhongHopLe
            // 
            this.SoHoSo_KhongHopLe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.SoHoSo_KhongHopLe.DataPropertyName = "SoHoSo";
            this.SoHoSo_KhongHopLe.HeaderText = "Số hồ sơ";
            this.SoHoSo_KhongHopLe.MinimumWidth = 100;
            this.SoHoSo_KhongHopLe.Name = "SoHoSo_KhongHopLe";
            this.SoHoSo_KhongHopLe.ReadOnly = true;
            // 
            // GhiChu_KhongHopLe
            // 
            this.GhiChu_KhongHopLe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GhiChu_KhongHopLe.DataPropertyName = "GhiChu";
            this.GhiChu_KhongHopLe.HeaderText = "Lý do từ chối";
            this.GhiChu_KhongHopLe.MinimumWidth = 250;
            this.GhiChu_KhongHopLe.Name = "GhiChu_KhongHopLe";
            this.GhiChu_KhongHopLe.ReadOnly = true;
            // 
            // KetQuaDoiSanh_KhongHopLe
            // 
            this.KetQuaDoiSanh_KhongHopLe.DataPropertyName = "KetQuaDoiSanh";
            this.KetQuaDoiSanh_KhongHopLe.HeaderText = "KQ đối sánh";
            this.KetQuaDoiSanh_KhongHopLe.MinimumWidth = 100;
            this.KetQuaDoiSanh_KhongHopLe.Name = "KetQuaDoiSanh_KhongHopLe";
            this.KetQuaDoiSanh_KhongHopLe.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Mã in";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblTongSoBanGhi_KhongHopLe,
            this.toolStripSeparator1,
            this.lbSoBGTrenTrang_KhongHopLe,
            this.cbxSoBanGhiTrenTrang_KhongHopLe,
            this.toolStripSeparator2,
            this.btnTrangDau_KhongHopLe,
            this.btnTrangTruoc_KhongHopLe,
            this.cbxTrang_KhongHopLe,
            this.btnTrangSau_KhongHopLe,
            this.btnTrangCuoi_KhongHopLe});
            this.toolStrip2.Location = new System.Drawing.Point(3, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip2.Size = new System.Drawing.Size(762, 25);
            this.toolStrip2.TabIndex = 116;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // lblTongSoBanGhi_KhongHopLe
            // 
            this.lblTongSoBanGhi_KhongHopLe.Name = "lblTongSoBanGhi_KhongHopLe";
            this.lblTongSoBanGhi_KhongHopLe.Size = new System.Drawing.Size(96, 22);
            this.lblTongSoBanGhi_KhongHopLe.Text = "Tổng số bản ghi";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // lbSoBGTrenTrang_KhongHopLe
            // 
            this.lbSoBGTrenTrang_KhongHopLe.Name = "lbSoBGTrenTrang_KhongHopLe";
            this.lbSoBGTrenTrang_KhongHopLe.Size = new System.Drawing.Size(110, 22);
            this.lbSoBGTrenTrang_KhongHopLe.Text = "Số bản ghi / Trang";
            // 
            // cbxSoBanGhiTrenTrang_KhongHopLe
            // 
            this.cbxSoBanGhiTrenTrang_KhongHopLe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSoBanGhiTrenTrang_KhongHopLe.Items.AddRange(new object[] {
            "20",
            "50",
            "100",
            "Tất cả"});
            this.cbxSoBanGhiTrenTrang_KhongHopLe.Name = "cbxSoBanGhiTrenTrang_KhongHopLe";
            this.cbxSoBanGhiTrenTrang_KhongHopLe.Size = new System.Drawing.Size(87, 25);
            this.cbxSoBanGhiTrenTrang_KhongHopLe.SelectedIndexChanged += new System.EventHandler(this.cbxSoBanGhiTrenTrang_KhongHopLe_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnTrangDau_KhongHopLe
            // 
            this.btnTrangDau_KhongHopLe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangDau_KhongHopLe.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangDau_KhongHopLe.Image")));
            this.btnTrangDau_KhongHopLe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangDau_KhongHopLe.Name = "btnTrangDau_KhongHopLe";
            this.btnTrangDau_KhongHopLe.Size = new System.Drawing.Size(23, 22);
            this.btnTrangDau_KhongHopLe.Text = "Về trang đầu";
            this.btnTrangDau_KhongHopLe.ToolTipText = "Về trang đầu";
            this.btnTrangDau_KhongHopLe.Click += new System.EventHandler(this.btnTrangDau_KhongHopLe_Click);
            // 
            // btnTrangTruoc_KhongHopLe
            // 
            this.btnTrangTruoc_KhongHopLe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangTruoc_KhongHopLe.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangTruoc_KhongHopLe.Image")));
            this.btnTrangTruoc_KhongHopLe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangTruoc_KhongHopLe.Name = "btnTrangTruoc_KhongHopLe";
            this.btnTrangTruoc_KhongHopLe.Size = new System.Drawing.Size(23, 22);
            this.btnTrangTruoc_KhongHopLe.Text = "Quay lại trang trước";
            this.btnTrangTruoc_KhongHopLe.ToolTipText = "Quay lại trang trước";
            this.btnTrangTruoc_KhongHopLe.Click += new System.EventHandler(this.btnTrangTruoc_KhongHopLe_Click);
            // 
            // cbxTrang_KhongHopLe
            // 
            this.cbxTrang_KhongHopLe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTrang_KhongHopLe.Items.AddRange(new object[] {
            "1"});
            this.cbxTrang_KhongHopLe.Name = "cbxTrang_KhongHopLe";
            this.cbxTrang_KhongHopLe.Size = new System.Drawing.Size(87, 25);
            this.cbxTrang_KhongHopLe.SelectedIndexChanged += new System.EventHandler(this.cbxTrang_KhongHopLe_SelectedIndexChanged);
            // 
            // btnTrangSau_KhongHopLe
            // 
            this.btnTrangSau_KhongHopLe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangSau_KhongHopLe.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangSau_KhongHopLe.Image")));
            this.btnTrangSau_KhongHopLe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangSau_KhongHopLe.Name = "btnTrangSau_KhongHopLe";
            this.btnTrangSau_KhongHopLe.Size = new System.Drawing.Size(23, 22);
            this.btnTrangSau_KhongHopLe.Text = "Sang trang tiếp";
            this.btnTrangSau_KhongHopLe.Click += new System.EventHandler(this.btnTrangSau_KhongHopLe_Click);
            // 
            // btnTrangCuoi_KhongHopLe
            // 
            this.btnTrangCuoi_KhongHopLe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangCuoi_KhongHopLe.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangCuoi_KhongHopLe.Image")));
            this.btnTrangCuoi_KhongHopLe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangCuoi_KhongHopLe.Name = "btnTrangCuoi_KhongHopLe";
            this.btnTrangCuoi_KhongHopLe.Size = new System.Drawing.Size(23, 22);
            this.btnTrangCuoi_KhongHopLe.Text = "Chuyển đến trang cuối";
            this.btnTrangCuoi_KhongHopLe.Click += new System.EventHandler(this.btnTrangCuoi_KhongHopLe_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.cmdDocFileDL);
            this.groupBox3.Controls.Add(this.cmdBrown);
            this.groupBox3.Controls.Add(this.txtPathRead);
            this.groupBox3.Location = new System.Drawing.Point(5, 30);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(788, 50);
            this.groupBox3.TabIndex = 116;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Chọn file cập nhật dữ liệu xác thực từ TW";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "Đường dẫn đọc file:";
            // 
            // cmdDocFileDL
            // 
            this.cmdDocFileDL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDocFileDL.Image = ((System.Drawing.Image)(resources.GetObject("cmdDocFileDL.Image")));
            this.cmdDocFileDL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDocFileDL.Location = new System.Drawing.Point(659, 11);
            this.cmdDocFileDL.Name = "cmdDocFileDL";
            this.cmdDocFileDL.Size = new System.Drawing.Size(123, 34);
            this.cmdDocFileDL.TabIndex = 2;
            this.cmdDocFileDL.Text = "Đọc &file dữ liệu";
            this.cmdDocFileDL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdDocFileDL.UseVisualStyleBackColor = true;
            this.cmdDocFileDL.Click += new System.EventHandler(this.cmdDocFileDL_Click);
            // 
            // cmdBrown
            // 
            this.cmdBrown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBrown.Image = ((System.Drawing.Image)(resources.GetObject("cmdBrown.Image")));
            this.cmdBrown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdBrown.Location = new System.Drawing.Point(595, 18);
            this.cmdBrown.Name = "cmdBrown";
            this.cmdBrown.Size = new System.Drawing.Size(48, 23);
            this.cmdBrown.TabIndex = 1;
            this.cmdBrown.Text = "...";
            this.cmdBrown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdBrown.UseVisualStyleBackColor = true;
            this.cmdBrown.Click += new System.EventHandler(this.cmdBrown_Click);
            // 
            // txtPathRead
            // 
            this.txtPathRead.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPathRead.Enabled = false;
            this.txtPathRead.Location = new System.Drawing.Point(121, 18);
            this.txtPathRead.Name = "txtPathRead";
            this.txtPathRead.ReadOnly = true;
            this.txtPathRead.Size = new System.Drawing.Size(461, 22);
            this.txtPathRead.TabIndex = 0;
            // 
            // SoTT
            // 
            this.SoTT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.SoTT.DataPropertyName = "SoTT";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SoTT.DefaultCellStyle = dataGridViewCellStyle12;
            this.SoTT.HeaderText = "STT";
            this.SoTT.Name = "SoTT";
            this.SoTT.ReadOnly = true;
            this.SoTT.Width = 55;
            // 
            // HoVaTen
            // 
            this.HoVaTen.DataPropertyName = "HoVaTen";
            this.HoVaTen.HeaderText = "Họ và tên";
            this.HoVaTen.MinimumWidth = 200;
            this.HoVaTen.Name = "HoVaTen";
            this.HoVaTen.ReadOnly = true;
            this.HoVaTen.Width = 200;
            // 
            // NgaySinh
            // 
            this.NgaySinh.DataPropertyName = "NgaySinh";
            this.NgaySinh.HeaderText = "Ngày sinh";
            this.NgaySinh.MinimumWidth = 100;
            this.NgaySinh.Name = "NgaySinh";
            this.NgaySinh.ReadOnly = true;
            // 
            // SoCMT
            // 
            this.SoCMT.DataPropertyName = "SoCMT";
            this.SoCMT.HeaderText = "Số CMT";
            this.SoCMT.MinimumWidth = 100;
            this.SoCMT.Name = "SoCMT";
            this.SoCMT.ReadOnly = true;
            // 
            // SoGPLX
            // 
            this.SoGPLX.DataPropertyName = "SoGPLX";
            this.SoGPLX.HeaderText = "Số GPLX";
            this.SoGPLX.MinimumWidth = 100;
            this.SoGPLX.Name = "SoGPLX";
            this.SoGPLX.ReadOnly = true;
            // 
            // KetQuaDoiSanh
            // 
            this.KetQuaDoiSanh.DataPropertyName = "KetQuaDoiSanh";
            this.KetQuaDoiSanh.HeaderText = "KQ đối sánh";
            this.KetQuaDoiSanh.MinimumWidth = 100;
            this.KetQuaDoiSanh.Name = "KetQuaDoiSanh";
            this.KetQuaDoiSanh.ReadOnly = true;
            // 
            // HangGPLX
            // 
            this.HangGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.HangGPLX.DataPropertyName = "HangGPLX";
            this.HangGPLX.HeaderText = "Hạng GPLX";
            this.HangGPLX.MinimumWidth = 100;
            this.HangGPLX.Name = "HangGPLX";
            this.HangGPLX.ReadOnly = true;
            // 
            // MaDangKy
            // 
            this.MaDangKy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.MaDangKy.DataPropertyName = "MaDangKy";
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MaDangKy.DefaultCellStyle = dataGridViewCellStyle13;
            this.MaDangKy.HeaderText = "Mã ĐK";
            this.MaDangKy.MinimumWidth = 100;
            this.MaDangKy.Name = "MaDangKy";
            this.MaDangKy.ReadOnly = true;
            // 
            // SoHoSo
            // 
            this.SoHoSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.SoHoSo.DataPropertyName = "SoHoSo";
            this.SoHoSo.HeaderText = "Số hồ sơ";
            this.SoHoSo.MinimumWidth = 100;
            this.SoHoSo.Name = "SoHoSo";
            this.SoHoSo.ReadOnly = true;
            // 
            // GhiChu
            // 
            this.GhiChu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GhiChu.DataPropertyName = "GhiChu";
            this.GhiChu.HeaderText = "Ghi chú";
            this.GhiChu.MinimumWidth = 250;
            this.GhiChu.Name = "GhiChu";
            this.GhiChu.ReadOnly = true;
            // 
            // MaIn
            // 
            this.MaIn.HeaderText = "Mã in";
            this.MaIn.MinimumWidth = 100;
            this.MaIn.Name = "MaIn";
            this.MaIn.ReadOnly = true;
            this.MaIn.Visible = false;
            // 
            // ucQuanLyGPLXCapNhatDLTuTW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xpPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucQuanLyGPLXCapNhatDLTuTW";
            this.Size = new System.Drawing.Size(797, 600);
            this.Load += new System.EventHandler(this.ucQuanLyGPLXCapNhatDLTuTW_Load);
            this.xpPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabThongTinDLCapNhatTW.ResumeLayout(false);
            this.tabDSHopLe.ResumeLayout(false);
            this.tabDSHopLe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachHoSoGPLX)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabDSKhongHopLe.ResumeLayout(false);
            this.tabDSKhongHopLe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachHoSoGPLX_KhongHopLe)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button cmdDocFileDL;
        private System.Windows.Forms.Button cmdBrown;
        private System.Windows.Forms.TextBox txtPathRead;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabThongTinDLCapNhatTW;
        private System.Windows.Forms.TabPage tabDSHopLe;
        private System.Windows.Forms.TabPage tabDSKhongHopLe;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvDanhSachHoSoGPLX;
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
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvDanhSachHoSoGPLX_KhongHopLe;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel lblTongSoBanGhi_KhongHopLe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lbSoBGTrenTrang_KhongHopLe;
        private System.Windows.Forms.ToolStripComboBox cbxSoBanGhiTrenTrang_KhongHopLe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnTrangDau_KhongHopLe;
        private System.Windows.Forms.ToolStripButton btnTrangTruoc_KhongHopLe;
        private System.Windows.Forms.ToolStripComboBox cbxTrang_KhongHopLe;
        private System.Windows.Forms.ToolStripButton btnTrangSau_KhongHopLe;
        private System.Windows.Forms.ToolStripButton btnTrangCuoi_KhongHopLe;
        private System.Windows.Forms.Button cmdCapNhat;
        private System.Windows.Forms.Button cmdCapNhat_KhongHopLe;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT_KhongHopLe;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT_KhongHopLe;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen_KhongHopLe;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh_KhongHopLe;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoGPLX_KhongHopLe;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLX_KhongHopLe;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDangKy_KhongHopLe;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo_KhongHopLe;
        private System.Windows.Forms.DataGridViewTextBoxColumn GhiChu_KhongHopLe;
        private System.Windows.Forms.DataGridViewTextBoxColumn KetQuaDoiSanh_KhongHopLe;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.Button cmdExportExcel;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn KetQuaDoiSanh;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDangKy;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GhiChu;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaIn;

    }
}
