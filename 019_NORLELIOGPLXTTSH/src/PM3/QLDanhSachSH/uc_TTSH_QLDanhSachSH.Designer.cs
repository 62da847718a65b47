namespace NORLELIO.GPLX.TTSH.PM3.QLDanhSachSH
{
    partial class uc_TTSH_QLDanhSachSH
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_TTSH_QLDanhSachSH));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.errNull = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnBrown = new System.Windows.Forms.Button();
            this.txtPathImport = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvDSThiSinh = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaKySH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SBD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiaChiCT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLX_HienCo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LyDoSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clKetQuaSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonInGiayHenTraGPLX = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdExportLythuyet = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboKySh = new System.Windows.Forms.ComboBox();
            this.cbxDonViSH = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSoBD = new System.Windows.Forms.TextBox();
            this.dtpSHDenNgay = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.dtpSHTuNgay = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.txtSoCMND = new System.Windows.Forms.TextBox();
            this.btnTimKiem = new System.Windows.Forms.Button();
            this.cbxHangGPLX = new System.Windows.Forms.ComboBox();
            this.lblSoCMND = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtHoTen = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblHoVaTen = new System.Windows.Forms.Label();
            this.lblMaGV = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnXuatExcel = new System.Windows.Forms.Button();
            this.btnXuatDBF = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errNull)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDSThiSinh)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // errNull
            // 
            this.errNull.ContainerControl = this;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.btnImport);
            this.groupBox3.Controls.Add(this.btnBrown);
            this.groupBox3.Controls.Add(this.txtPathImport);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(5, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(821, 50);
            this.groupBox3.TabIndex = 115;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Nhập danh sách thí sinh dự sát hạch";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "Đường dẫn đến file";
            // 
            // btnImport
            // 
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImport.Location = new System.Drawing.Point(706, 12);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(64, 32);
            this.btnImport.TabIndex = 1;
            this.btnImport.Text = "&Nhập";
            this.btnImport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnBrown
            // 
            this.btnBrown.Image = ((System.Drawing.Image)(resources.GetObject("btnBrown.Image")));
            this.btnBrown.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnBrown.Location = new System.Drawing.Point(632, 18);
            this.btnBrown.Name = "btnBrown";
            this.btnBrown.Size = new System.Drawing.Size(38, 23);
            this.btnBrown.TabIndex = 0;
            this.btnBrown.Text = "...";
            this.btnBrown.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnBrown.UseVisualStyleBackColor = true;
            this.btnBrown.Click += new System.EventHandler(this.btnBrown_Click);
            // 
            // txtPathImport
            // 
            this.txtPathImport.Location = new System.Drawing.Point(137, 18);
            this.txtPathImport.Name = "txtPathImport";
            this.txtPathImport.ReadOnly = true;
            this.txtPathImport.Size = new System.Drawing.Size(486, 22);
            this.txtPathImport.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvDSThiSinh);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(5, 203);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(821, 350);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Danh sách thí sinh dự sát hạch";
            // 
            // dgvDSThiSinh
            // 
            this.dgvDSThiSinh.AllowUserToAddRows = false;
            this.dgvDSThiSinh.AllowUserToDeleteRows = false;
            this.dgvDSThiSinh.AllowUserToResizeColumns = false;
            this.dgvDSThiSinh.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDSThiSinh.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDSThiSinh.AutoFormatColumn = false;
            this.dgvDSThiSinh.AutoGenerateCheckBoxColumn = false;
            this.dgvDSThiSinh.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDSThiSinh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDSThiSinh.ColumnHeadersHeight = 40;
            this.dgvDSThiSinh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.MaKySH,
            this.NgaySH,
            this.SBD,
            this.HoTen,
            this.NgaySinh,
            this.SoCMND,
            this.DiaChiCT,
            this.HangGPLX_HienCo,
            this.LyDoSH,
            this.HangGPLX,
            this.clMaDK,
            this.clKetQuaSH});
            this.dgvDSThiSinh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDSThiSinh.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDSThiSinh.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvDSThiSinh.HeaderCheckBox = null;
            this.dgvDSThiSinh.Location = new System.Drawing.Point(3, 43);
            this.dgvDSThiSinh.Name = "dgvDSThiSinh";
            this.dgvDSThiSinh.ReadOnly = true;
            this.dgvDSThiSinh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvDSThiSinh.RowHeadersVisible = false;
            this.dgvDSThiSinh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDSThiSinh.Size = new System.Drawing.Size(815, 304);
            this.dgvDSThiSinh.TabIndex = 9;
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.HeaderText = "STT";
            this.STT.MinimumWidth = 50;
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 50;
            // 
            // MaKySH
            // 
            this.MaKySH.DataPropertyName = "MaKySH";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MaKySH.DefaultCellStyle = dataGridViewCellStyle4;
            this.MaKySH.HeaderText = "Mã kỳ SH";
            this.MaKySH.MinimumWidth = 80;
            this.MaKySH.Name = "MaKySH";
            this.MaKySH.ReadOnly = true;
            this.MaKySH.Width = 80;
            // 
            // NgaySH
            // 
            this.NgaySH.DataPropertyName = "NgaySHTu";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            this.NgaySH.DefaultCellStyle = dataGridViewCellStyle5;
            this.NgaySH.HeaderText = "Ngày SH";
            this.NgaySH.MinimumWidth = 75;
            this.NgaySH.Name = "NgaySH";
            this.NgaySH.ReadOnly = true;
            this.NgaySH.Width = 75;
            // 
            // SBD
            // 
            this.SBD.DataPropertyName = "SoBaoDanh";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SBD.DefaultCellStyle = dataGridViewCellStyle6;
            this.SBD.HeaderText = "SBD";
            this.SBD.MinimumWidth = 50;
            this.SBD.Name = "SBD";
            this.SBD.ReadOnly = true;
            this.SBD.Width = 50;
            // 
            // HoTen
            // 
            this.HoTen.DataPropertyName = "HoVaTenDem";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.HoTen.DefaultCellStyle = dataGridViewCellStyle7;
            this.HoTen.HeaderText = "Họ tên";
            this.HoTen.MinimumWidth = 50;
            this.HoTen.Name = "HoTen";
            this.HoTen.ReadOnly = true;
            this.HoTen.Width = 150;
            // 
            // NgaySinh
            // 
            this.NgaySinh.DataPropertyName = "NgaySinh";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NgaySinh.DefaultCellStyle = dataGridViewCellStyle8;
            this.NgaySinh.HeaderText = "Ngày sinh";
            this.NgaySinh.MinimumWidth = 75;
            this.NgaySinh.Name = "NgaySinh";
            this.NgaySinh.ReadOnly = true;
            this.NgaySinh.Width = 75;
            // 
            // SoCMND
            // 
            this.SoCMND.DataPropertyName = "SoCMT";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SoCMND.DefaultCellStyle = dataGridViewCellStyle9;
            this.SoCMND.HeaderText = "CMND";
            this.SoCMND.MinimumWidth = 100;
            this.SoCMND.Name = "SoCMND";
            this.SoCMND.ReadOnly = true;
            // 
            // DiaChiCT
            // 
            this.DiaChiCT.DataPropertyName = "NoiCT";
            this.DiaChiCT.HeaderText = "Địa chỉ cư trú";
            this.DiaChiCT.MinimumWidth = 200;
            this.DiaChiCT.Name = "DiaChiCT";
            this.DiaChiCT.ReadOnly = true;
            this.DiaChiCT.Width = 200;
            // 
            // HangGPLX_HienCo
            // 
            this.HangGPLX_HienCo.DataPropertyName = "HangGPLX_HienCo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.HangGPLX_HienCo.DefaultCellStyle = dataGridViewCellStyle10;
            this.HangGPLX_HienCo.HeaderText = "Có GPLX";
            this.HangGPLX_HienCo.MinimumWidth = 50;
            this.HangGPLX_HienCo.Name = "HangGPLX_HienCo";
            this.HangGPLX_HienCo.ReadOnly = true;
            this.HangGPLX_HienCo.Width = 50;
            // 
            // LyDoSH
            // 
            this.LyDoSH.DataPropertyName = "TenNoiDungSH";
            this.LyDoSH.HeaderText = "Lý do SH";
            this.LyDoSH.MinimumWidth = 50;
            this.LyDoSH.Name = "LyDoSH";
            this.LyDoSH.ReadOnly = true;
            this.LyDoSH.Width = 120;
            // 
            // HangGPLX
            // 
            this.HangGPLX.DataPropertyName = "HangGPLX";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.HangGPLX.DefaultCellStyle = dataGridViewCellStyle11;
            this.HangGPLX.HeaderText = "Hạng SH";
            this.HangGPLX.MinimumWidth = 50;
            this.HangGPLX.Name = "HangGPLX";
            this.HangGPLX.ReadOnly = true;
            this.HangGPLX.Width = 50;
            // 
            // clMaDK
            // 
            this.clMaDK.HeaderText = "Mã đăng ký";
            this.clMaDK.Name = "clMaDK";
            this.clMaDK.ReadOnly = true;
            this.clMaDK.Visible = false;
            // 
            // clKetQuaSH
            // 
            this.clKetQuaSH.DataPropertyName = "KetQuaSH";
            this.clKetQuaSH.HeaderText = "Kết quả SH";
            this.clKetQuaSH.Name = "clKetQuaSH";
            this.clKetQuaSH.ReadOnly = true;
            // 
            // toolStrip1
            // 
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
            this.btnTrangCuoi,
            this.toolStripSeparator1,
            this.toolStripButtonInGiayHenTraGPLX,
            this.toolStripSeparator2,
            this.cmdExportLythuyet});
            this.toolStrip1.Location = new System.Drawing.Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(815, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // lblTongSoBanGhi
            // 
            this.lblTongSoBanGhi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbSoBGTrenTrang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoBGTrenTrang.Name = "lbSoBGTrenTrang";
            this.lbSoBGTrenTrang.Size = new System.Drawing.Size(110, 22);
            this.lbSoBGTrenTrang.Text = "Số bản ghi / Trang";
            // 
            // cbxSoBanGhiTrenTrang
            // 
            this.cbxSoBanGhiTrenTrang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSoBanGhiTrenTrang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSoBanGhiTrenTrang.Items.AddRange(new object[] {
            "20",
            "30",
            "40",
            "50",
            "100",
            "500",
            "1000"});
            this.cbxSoBanGhiTrenTrang.Name = "cbxSoBanGhiTrenTrang";
            this.cbxSoBanGhiTrenTrang.Size = new System.Drawing.Size(75, 25);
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
            this.cbxTrang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxTrang.Items.AddRange(new object[] {
            "1"});
            this.cbxTrang.Name = "cbxTrang";
            this.cbxTrang.Size = new System.Drawing.Size(75, 25);
            this.cbxTrang.DropDownClosed += new System.EventHandler(this.cbxTrang_DropDownClosed);
            this.cbxTrang.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbxTrang_KeyUp);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonInGiayHenTraGPLX
            // 
            this.toolStripButtonInGiayHenTraGPLX.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonInGiayHenTraGPLX.Image")));
            this.toolStripButtonInGiayHenTraGPLX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInGiayHenTraGPLX.Name = "toolStripButtonInGiayHenTraGPLX";
            this.toolStripButtonInGiayHenTraGPLX.Size = new System.Drawing.Size(133, 22);
            this.toolStripButtonInGiayHenTraGPLX.Text = "In giấy hẹn trả GPLX";
            this.toolStripButtonInGiayHenTraGPLX.Click += new System.EventHandler(this.toolStripButtonInGiayHenTraGPLX_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // cmdExportLythuyet
            // 
            this.cmdExportLythuyet.Image = ((System.Drawing.Image)(resources.GetObject("cmdExportLythuyet.Image")));
            this.cmdExportLythuyet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdExportLythuyet.Name = "cmdExportLythuyet";
            this.cmdExportLythuyet.Size = new System.Drawing.Size(158, 22);
            this.cmdExportLythuyet.Text = "Kết xuất dữ liệu lý thuyết";
            this.cmdExportLythuyet.Click += new System.EventHandler(this.cmdExportLythuyet_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboKySh);
            this.groupBox1.Controls.Add(this.cbxDonViSH);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSoBD);
            this.groupBox1.Controls.Add(this.dtpSHDenNgay);
            this.groupBox1.Controls.Add(this.dtpSHTuNgay);
            this.groupBox1.Controls.Add(this.txtSoCMND);
            this.groupBox1.Controls.Add(this.btnTimKiem);
            this.groupBox1.Controls.Add(this.cbxHangGPLX);
            this.groupBox1.Controls.Add(this.lblSoCMND);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtHoTen);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblHoVaTen);
            this.groupBox1.Controls.Add(this.lblMaGV);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(5, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(821, 148);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin tìm kiếm danh sách thí sinh dự sát hạch";
            // 
            // cboKySh
            // 
            this.cboKySh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboKySh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKySh.FormattingEnabled = true;
            this.cboKySh.Location = new System.Drawing.Point(112, 21);
            this.cboKySh.Name = "cboKySh";
            this.cboKySh.Size = new System.Drawing.Size(183, 22);
            this.cboKySh.TabIndex = 119;
            // 
            // cbxDonViSH
            // 
            this.cbxDonViSH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDonViSH.FormattingEnabled = true;
            this.cbxDonViSH.Location = new System.Drawing.Point(461, 52);
            this.cbxDonViSH.Name = "cbxDonViSH";
            this.cbxDonViSH.Size = new System.Drawing.Size(309, 22);
            this.cbxDonViSH.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(350, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 14);
            this.label3.TabIndex = 118;
            this.label3.Text = "Đơn vị sát hạch";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(589, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 14);
            this.label2.TabIndex = 113;
            this.label2.Text = "Số báo danh";
            // 
            // txtSoBD
            // 
            this.txtSoBD.Location = new System.Drawing.Point(668, 82);
            this.txtSoBD.Name = "txtSoBD";
            this.txtSoBD.Size = new System.Drawing.Size(102, 22);
            this.txtSoBD.TabIndex = 7;
            // 
            // dtpSHDenNgay
            // 
            this.dtpSHDenNgay.DateTime = new System.DateTime(((long)(0)));
            this.dtpSHDenNgay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpSHDenNgay.Location = new System.Drawing.Point(668, 21);
            this.dtpSHDenNgay.Margin = new System.Windows.Forms.Padding(9);
            this.dtpSHDenNgay.Name = "dtpSHDenNgay";
            this.dtpSHDenNgay.Size = new System.Drawing.Size(102, 23);
            this.dtpSHDenNgay.TabIndex = 2;
            this.dtpSHDenNgay.Value = new System.DateTime(((long)(0)));
            // 
            // dtpSHTuNgay
            // 
            this.dtpSHTuNgay.DateTime = new System.DateTime(((long)(0)));
            this.dtpSHTuNgay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpSHTuNgay.Location = new System.Drawing.Point(461, 20);
            this.dtpSHTuNgay.Margin = new System.Windows.Forms.Padding(9);
            this.dtpSHTuNgay.Name = "dtpSHTuNgay";
            this.dtpSHTuNgay.Size = new System.Drawing.Size(102, 23);
            this.dtpSHTuNgay.TabIndex = 1;
            this.dtpSHTuNgay.Value = new System.DateTime(((long)(0)));
            // 
            // txtSoCMND
            // 
            this.txtSoCMND.Location = new System.Drawing.Point(461, 83);
            this.txtSoCMND.Name = "txtSoCMND";
            this.txtSoCMND.Size = new System.Drawing.Size(102, 22);
            this.txtSoCMND.TabIndex = 6;
            // 
            // btnTimKiem
            // 
            this.btnTimKiem.Image = ((System.Drawing.Image)(resources.GetObject("btnTimKiem.Image")));
            this.btnTimKiem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimKiem.Location = new System.Drawing.Point(112, 110);
            this.btnTimKiem.Name = "btnTimKiem";
            this.btnTimKiem.Size = new System.Drawing.Size(183, 32);
            this.btnTimKiem.TabIndex = 8;
            this.btnTimKiem.Text = "Tìm &kiếm";
            this.btnTimKiem.UseVisualStyleBackColor = true;
            this.btnTimKiem.Click += new System.EventHandler(this.btnTimKiem_Click);
            // 
            // cbxHangGPLX
            // 
            this.cbxHangGPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxHangGPLX.FormattingEnabled = true;
            this.cbxHangGPLX.Location = new System.Drawing.Point(112, 52);
            this.cbxHangGPLX.Name = "cbxHangGPLX";
            this.cbxHangGPLX.Size = new System.Drawing.Size(183, 22);
            this.cbxHangGPLX.TabIndex = 3;
            this.cbxHangGPLX.DropDownClosed += new System.EventHandler(this.cbxHangGPLX_DropDownClosed);
            this.cbxHangGPLX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbxHangGPLX_KeyUp);
            // 
            // lblSoCMND
            // 
            this.lblSoCMND.AutoSize = true;
            this.lblSoCMND.Location = new System.Drawing.Point(352, 85);
            this.lblSoCMND.Name = "lblSoCMND";
            this.lblSoCMND.Size = new System.Drawing.Size(77, 14);
            this.lblSoCMND.TabIndex = 111;
            this.lblSoCMND.Text = "Số CMND/HC";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 14);
            this.label12.TabIndex = 104;
            this.label12.Text = "Hạng sát hạch";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(589, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 14);
            this.label9.TabIndex = 101;
            this.label9.Text = "đến ngày";
            // 
            // txtHoTen
            // 
            this.txtHoTen.Location = new System.Drawing.Point(112, 83);
            this.txtHoTen.Name = "txtHoTen";
            this.txtHoTen.Size = new System.Drawing.Size(183, 22);
            this.txtHoTen.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(352, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 14);
            this.label4.TabIndex = 99;
            this.label4.Text = "Sát hạch từ ngày";
            // 
            // lblHoVaTen
            // 
            this.lblHoVaTen.AutoSize = true;
            this.lblHoVaTen.Location = new System.Drawing.Point(7, 86);
            this.lblHoVaTen.Name = "lblHoVaTen";
            this.lblHoVaTen.Size = new System.Drawing.Size(104, 14);
            this.lblHoVaTen.TabIndex = 110;
            this.lblHoVaTen.Text = "Họ và tên thí sinh";
            // 
            // lblMaGV
            // 
            this.lblMaGV.AutoSize = true;
            this.lblMaGV.Location = new System.Drawing.Point(7, 24);
            this.lblMaGV.Name = "lblMaGV";
            this.lblMaGV.Size = new System.Drawing.Size(88, 14);
            this.lblMaGV.TabIndex = 94;
            this.lblMaGV.Text = "Mã kỳ sát hạch";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnXuatExcel);
            this.groupBox4.Controls.Add(this.btnXuatDBF);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(5, 553);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(821, 50);
            this.groupBox4.TabIndex = 116;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Xuất danh sách thí sinh ra file foxfro hoặc excel";
            // 
            // btnXuatExcel
            // 
            this.btnXuatExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXuatExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnXuatExcel.Image")));
            this.btnXuatExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXuatExcel.Location = new System.Drawing.Point(678, 13);
            this.btnXuatExcel.Name = "btnXuatExcel";
            this.btnXuatExcel.Size = new System.Drawing.Size(123, 32);
            this.btnXuatExcel.TabIndex = 4;
            this.btnXuatExcel.Text = "&Xuất ra file excel";
            this.btnXuatExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXuatExcel.UseVisualStyleBackColor = true;
            this.btnXuatExcel.Click += new System.EventHandler(this.btnXuatExcel_Click);
            // 
            // btnXuatDBF
            // 
            this.btnXuatDBF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXuatDBF.Image = ((System.Drawing.Image)(resources.GetObject("btnXuatDBF.Image")));
            this.btnXuatDBF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXuatDBF.Location = new System.Drawing.Point(540, 13);
            this.btnXuatDBF.Name = "btnXuatDBF";
            this.btnXuatDBF.Size = new System.Drawing.Size(123, 32);
            this.btnXuatDBF.TabIndex = 1;
            this.btnXuatDBF.Text = "Xuất ra file &DBF";
            this.btnXuatDBF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXuatDBF.UseVisualStyleBackColor = true;
            this.btnXuatDBF.Click += new System.EventHandler(this.btnXuatDBF_Click);
            // 
            // uc_TTSH_QLDanhSachSH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "uc_TTSH_QLDanhSachSH";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(831, 608);
            this.Load += new System.EventHandler(this.uc_TTSH_QLDanhSachSH_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errNull)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDSThiSinh)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpSHDenNgay;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpSHTuNgay;
        private System.Windows.Forms.Button btnTimKiem;
        private System.Windows.Forms.ComboBox cbxHangGPLX;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblMaGV;
        private System.Windows.Forms.TextBox txtSoCMND;
        private System.Windows.Forms.Label lblSoCMND;
        private System.Windows.Forms.TextBox txtHoTen;
        private System.Windows.Forms.Label lblHoVaTen;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel lblTongSoBanGhi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel lbSoBGTrenTrang;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnTrangDau;
        private System.Windows.Forms.ToolStripButton btnTrangTruoc;
        private System.Windows.Forms.ToolStripComboBox cbxTrang;
        private System.Windows.Forms.ToolStripButton btnTrangSau;
        private System.Windows.Forms.ToolStripButton btnTrangCuoi;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvDSThiSinh;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnBrown;
        private System.Windows.Forms.TextBox txtPathImport;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSoBD;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripComboBox cbxSoBanGhiTrenTrang;
        private System.Windows.Forms.ErrorProvider errNull;
        private System.Windows.Forms.ComboBox cbxDonViSH;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnXuatDBF;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnXuatExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonInGiayHenTraGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaKySH;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySH;
        private System.Windows.Forms.DataGridViewTextBoxColumn SBD;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMND;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiaChiCT;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLX_HienCo;
        private System.Windows.Forms.DataGridViewTextBoxColumn LyDoSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn clKetQuaSH;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cmdExportLythuyet;
        private System.Windows.Forms.ComboBox cboKySh;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
