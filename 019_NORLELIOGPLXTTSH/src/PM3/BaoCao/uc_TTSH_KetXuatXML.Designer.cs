namespace NORLELIO.GPLX.TTSH.PM3.BaoCao
{
    partial class uc_TTSH_KetXuatXML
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_TTSH_KetXuatXML));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grbTTHS = new System.Windows.Forms.GroupBox();
            this.txtDVSH = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.btnTimKiem = new System.Windows.Forms.Button();
            this.dtpSHDenNgay = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.dtpSHTuNgay = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.cbxDonViSH = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMaKySH = new System.Windows.Forms.TextBox();
            this.lblMaGV = new System.Windows.Forms.Label();
            this.errNull = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvDSThiSinh = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.MaKySH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenDonViSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySH = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.grbExport = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnXuatBC1 = new System.Windows.Forms.Button();
            this.btnChonThuMuc = new System.Windows.Forms.Button();
            this.txtDuongDan = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grbTTHS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errNull)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDSThiSinh)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.grbExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbTTHS
            // 
            this.grbTTHS.Controls.Add(this.txtDVSH);
            this.grbTTHS.Controls.Add(this.btnTimKiem);
            this.grbTTHS.Controls.Add(this.dtpSHDenNgay);
            this.grbTTHS.Controls.Add(this.dtpSHTuNgay);
            this.grbTTHS.Controls.Add(this.cbxDonViSH);
            this.grbTTHS.Controls.Add(this.label12);
            this.grbTTHS.Controls.Add(this.label9);
            this.grbTTHS.Controls.Add(this.label4);
            this.grbTTHS.Controls.Add(this.txtMaKySH);
            this.grbTTHS.Controls.Add(this.lblMaGV);
            this.grbTTHS.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbTTHS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbTTHS.Location = new System.Drawing.Point(5, 5);
            this.grbTTHS.Name = "grbTTHS";
            this.grbTTHS.Size = new System.Drawing.Size(827, 93);
            this.grbTTHS.TabIndex = 0;
            this.grbTTHS.TabStop = false;
            this.grbTTHS.Text = "Tìm kiếm kỳ sát hạch";
            // 
            // txtDVSH
            // 
            this.txtDVSH.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.Contains;
            this.txtDVSH.DataSource = null;
            this.txtDVSH.DisplayMember = null;
            this.txtDVSH.Location = new System.Drawing.Point(112, 56);
            this.txtDVSH.MaxAutocopleteItem = 20;
            this.txtDVSH.Name = "txtDVSH";
            this.txtDVSH.PopupOffset = new System.Drawing.Point(0, 0);
            this.txtDVSH.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtDVSH.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtDVSH.PopupWidth = 447;
            this.txtDVSH.Size = new System.Drawing.Size(324, 22);
            this.txtDVSH.TabIndex = 147;
            this.txtDVSH.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.Text;
            this.txtDVSH.Value = null;
            this.txtDVSH.ValueMember = null;
            this.txtDVSH.ValueChanged += new System.EventHandler(this.txtDVSH_ValueChanged);
            // 
            // btnTimKiem
            // 
            this.btnTimKiem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTimKiem.Image = ((System.Drawing.Image)(resources.GetObject("btnTimKiem.Image")));
            this.btnTimKiem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimKiem.Location = new System.Drawing.Point(691, 34);
            this.btnTimKiem.Name = "btnTimKiem";
            this.btnTimKiem.Size = new System.Drawing.Size(120, 30);
            this.btnTimKiem.TabIndex = 4;
            this.btnTimKiem.Text = "Tìm &kiếm";
            this.btnTimKiem.UseVisualStyleBackColor = true;
            this.btnTimKiem.Click += new System.EventHandler(this.btnTimKiem_Click);
            // 
            // dtpSHDenNgay
            // 
            this.dtpSHDenNgay.DateTime = new System.DateTime(0L);
            this.dtpSHDenNgay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpSHDenNgay.Location = new System.Drawing.Point(540, 55);
            this.dtpSHDenNgay.Margin = new System.Windows.Forms.Padding(9);
            this.dtpSHDenNgay.Name = "dtpSHDenNgay";
            this.dtpSHDenNgay.Size = new System.Drawing.Size(102, 23);
            this.dtpSHDenNgay.TabIndex = 3;
            this.toolTip1.SetToolTip(this.dtpSHDenNgay, "Nhập ngày sát hạch đến ngày");
            this.dtpSHDenNgay.Value = new System.DateTime(0L);
            // 
            // dtpSHTuNgay
            // 
            this.dtpSHTuNgay.DateTime = new System.DateTime(0L);
            this.dtpSHTuNgay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpSHTuNgay.Location = new System.Drawing.Point(540, 27);
            this.dtpSHTuNgay.Margin = new System.Windows.Forms.Padding(9);
            this.dtpSHTuNgay.Name = "dtpSHTuNgay";
            this.dtpSHTuNgay.Size = new System.Drawing.Size(102, 23);
            this.dtpSHTuNgay.TabIndex = 2;
            this.toolTip1.SetToolTip(this.dtpSHTuNgay, "Nhập ngày sát hạch từ ngày");
            this.dtpSHTuNgay.Value = new System.DateTime(0L);
            // 
            // cbxDonViSH
            // 
            this.cbxDonViSH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDonViSH.FormattingEnabled = true;
            this.cbxDonViSH.Location = new System.Drawing.Point(112, -5);
            this.cbxDonViSH.Name = "cbxDonViSH";
            this.cbxDonViSH.Size = new System.Drawing.Size(324, 22);
            this.cbxDonViSH.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cbxDonViSH, "Chọn đơn vị sát hạch");
            this.cbxDonViSH.Visible = false;
            this.cbxDonViSH.SelectedIndexChanged += new System.EventHandler(this.cbxDonViSH_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(36, 62);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 14);
            this.label12.TabIndex = 4;
            this.label12.Text = "Đơn vị SH";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(464, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 14);
            this.label9.TabIndex = 8;
            this.label9.Text = "Đến ngày";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(464, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "SH từ ngày";
            // 
            // txtMaKySH
            // 
            this.txtMaKySH.Location = new System.Drawing.Point(112, 28);
            this.txtMaKySH.Name = "txtMaKySH";
            this.txtMaKySH.Size = new System.Drawing.Size(324, 22);
            this.txtMaKySH.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtMaKySH, "Nhập mã kỳ sát hạch");
            // 
            // lblMaGV
            // 
            this.lblMaGV.AutoSize = true;
            this.lblMaGV.Location = new System.Drawing.Point(36, 34);
            this.lblMaGV.Name = "lblMaGV";
            this.lblMaGV.Size = new System.Drawing.Size(57, 14);
            this.lblMaGV.TabIndex = 0;
            this.lblMaGV.Text = "Mã kỳ SH";
            // 
            // errNull
            // 
            this.errNull.ContainerControl = this;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvDSThiSinh);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(5, 98);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(827, 408);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Danh sách kỳ sát hạch";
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
            this.MaKySH,
            this.TenDonViSH,
            this.NgaySH});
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
            this.dgvDSThiSinh.Size = new System.Drawing.Size(821, 362);
            this.dgvDSThiSinh.TabIndex = 1;
            // 
            // MaKySH
            // 
            this.MaKySH.DataPropertyName = "MaKySH";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MaKySH.DefaultCellStyle = dataGridViewCellStyle3;
            this.MaKySH.HeaderText = "Mã kỳ SH";
            this.MaKySH.MinimumWidth = 130;
            this.MaKySH.Name = "MaKySH";
            this.MaKySH.ReadOnly = true;
            this.MaKySH.Width = 130;
            // 
            // TenDonViSH
            // 
            this.TenDonViSH.DataPropertyName = "TenDonViSH";
            this.TenDonViSH.HeaderText = "Đơn vị SH";
            this.TenDonViSH.Name = "TenDonViSH";
            this.TenDonViSH.ReadOnly = true;
            this.TenDonViSH.Width = 350;
            // 
            // NgaySH
            // 
            this.NgaySH.DataPropertyName = "NgaySH";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            this.NgaySH.DefaultCellStyle = dataGridViewCellStyle4;
            this.NgaySH.HeaderText = "Ngày SH";
            this.NgaySH.MinimumWidth = 130;
            this.NgaySH.Name = "NgaySH";
            this.NgaySH.ReadOnly = true;
            this.NgaySH.Width = 130;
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
            this.btnTrangCuoi});
            this.toolStrip1.Location = new System.Drawing.Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(821, 25);
            this.toolStrip1.TabIndex = 0;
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
            "100"});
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
            this.cbxTrang.SelectedIndexChanged += new System.EventHandler(this.cbxTrang_DropDownClosed);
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
            // grbExport
            // 
            this.grbExport.Controls.Add(this.label2);
            this.grbExport.Controls.Add(this.btnXuatBC1);
            this.grbExport.Controls.Add(this.btnChonThuMuc);
            this.grbExport.Controls.Add(this.txtDuongDan);
            this.grbExport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grbExport.Location = new System.Drawing.Point(5, 449);
            this.grbExport.Name = "grbExport";
            this.grbExport.Size = new System.Drawing.Size(827, 57);
            this.grbExport.TabIndex = 2;
            this.grbExport.TabStop = false;
            this.grbExport.Text = "Kết xuất ra file XML";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Đường dẫn lưu file";
            // 
            // btnXuatBC1
            // 
            this.btnXuatBC1.Image = ((System.Drawing.Image)(resources.GetObject("btnXuatBC1.Image")));
            this.btnXuatBC1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXuatBC1.Location = new System.Drawing.Point(671, 16);
            this.btnXuatBC1.Name = "btnXuatBC1";
            this.btnXuatBC1.Size = new System.Drawing.Size(140, 32);
            this.btnXuatBC1.TabIndex = 3;
            this.btnXuatBC1.Text = "Kết &xuất ra file XML";
            this.btnXuatBC1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXuatBC1.UseVisualStyleBackColor = true;
            this.btnXuatBC1.Click += new System.EventHandler(this.btnXuatBC1_Click);
            // 
            // btnChonThuMuc
            // 
            this.btnChonThuMuc.Image = ((System.Drawing.Image)(resources.GetObject("btnChonThuMuc.Image")));
            this.btnChonThuMuc.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnChonThuMuc.Location = new System.Drawing.Point(584, 21);
            this.btnChonThuMuc.Name = "btnChonThuMuc";
            this.btnChonThuMuc.Size = new System.Drawing.Size(38, 23);
            this.btnChonThuMuc.TabIndex = 2;
            this.btnChonThuMuc.Text = "...";
            this.btnChonThuMuc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnChonThuMuc.UseVisualStyleBackColor = true;
            this.btnChonThuMuc.Click += new System.EventHandler(this.btnChonThuMuc_Click);
            // 
            // txtDuongDan
            // 
            this.txtDuongDan.Location = new System.Drawing.Point(150, 21);
            this.txtDuongDan.Name = "txtDuongDan";
            this.txtDuongDan.ReadOnly = true;
            this.txtDuongDan.Size = new System.Drawing.Size(428, 22);
            this.txtDuongDan.TabIndex = 1;
            this.txtDuongDan.Text = "C:\\";
            // 
            // uc_TTSH_KetXuatXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grbExport);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grbTTHS);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "uc_TTSH_KetXuatXML";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(837, 511);
            this.Load += new System.EventHandler(this.uc_TTSH_BCKetQuaSH_Load);
            this.grbTTHS.ResumeLayout(false);
            this.grbTTHS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errNull)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDSThiSinh)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.grbExport.ResumeLayout(false);
            this.grbExport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grbTTHS;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpSHDenNgay;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpSHTuNgay;
        private System.Windows.Forms.ComboBox cbxDonViSH;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMaKySH;
        private System.Windows.Forms.Label lblMaGV;
        private System.Windows.Forms.Button btnTimKiem;
        private System.Windows.Forms.ErrorProvider errNull;
        private System.Windows.Forms.GroupBox groupBox2;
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
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvDSThiSinh;
        private System.Windows.Forms.GroupBox grbExport;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnXuatBC1;
        private System.Windows.Forms.Button btnChonThuMuc;
        private System.Windows.Forms.TextBox txtDuongDan;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaKySH;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenDonViSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySH;
        private System.Windows.Forms.ToolTip toolTip1;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox txtDVSH;
    }
}
