namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.SoGplx
{
    partial class ucTaoSoGplx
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTaoSoGplx));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSinhSoNN = new System.Windows.Forms.ToolStripButton();
            this.btnSinhSoQuanLy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSuaThongTin = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.cboPageIndex = new System.Windows.Forms.ToolStripComboBox();
            this.btnPre = new System.Windows.Forms.ToolStripButton();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cboPageSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTotalRows = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.dgvNL = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.grSTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grMaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grHoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grHoVaTenIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grGioiTinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grNgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grSoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grHangGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grNgayTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grSoGPLXDaCo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grNgayTTGPLXDaCo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grTenDVNhanHSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grTenLoaiHs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.prcbarSinhSo = new System.Windows.Forms.ToolStripProgressBar();
            this.lblSinhSo = new System.Windows.Forms.ToolStripLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtSoCMND = new System.Windows.Forms.TextBox();
            this.txtHoTen = new System.Windows.Forms.TextBox();
            this.txtMaDK = new System.Windows.Forms.TextBox();
            this.xpnSearch = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.cboKySh = new System.Windows.Forms.ComboBox();
            this.cboDonvi = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpNhanHSDenNgay = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.dtpNhanHSTuNgay = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label1 = new System.Windows.Forms.Label();
            this.rdbCapDoiCapLai = new System.Windows.Forms.RadioButton();
            this.rdbCapMoiPhucHoi = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkHosoDvcc4 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNL)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.xpnSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 205);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvNL);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip2);
            this.splitContainer1.Size = new System.Drawing.Size(953, 408);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.TabIndex = 5;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSinhSoNN,
            this.btnSinhSoQuanLy,
            this.toolStripSeparator1,
            this.btnSuaThongTin,
            this.btnLast,
            this.btnNext,
            this.cboPageIndex,
            this.btnPre,
            this.btnFirst,
            this.toolStripSeparator4,
            this.cboPageSize,
            this.toolStripLabel2,
            this.toolStripSeparator3,
            this.lblTotalRows,
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(953, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSinhSoNN
            // 
            this.btnSinhSoNN.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.gplx_key;
            this.btnSinhSoNN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSinhSoNN.Name = "btnSinhSoNN";
            this.btnSinhSoNN.Size = new System.Drawing.Size(129, 22);
            this.btnSinhSoNN.Text = "Tạo số ngẫu nhiên";
            this.btnSinhSoNN.Click += new System.EventHandler(this.btnSinhSoNN_Click);
            // 
            // btnSinhSoQuanLy
            // 
            this.btnSinhSoQuanLy.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.gplx_key;
            this.btnSinhSoQuanLy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSinhSoQuanLy.Name = "btnSinhSoQuanLy";
            this.btnSinhSoQuanLy.Size = new System.Drawing.Size(107, 22);
            this.btnSinhSoQuanLy.Text = "Tạo số quản lý";
            this.btnSinhSoQuanLy.Click += new System.EventHandler(this.btnSinhSo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSuaThongTin
            // 
            this.btnSuaThongTin.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.edit;
            this.btnSuaThongTin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSuaThongTin.Name = "btnSuaThongTin";
            this.btnSuaThongTin.Size = new System.Drawing.Size(103, 22);
            this.btnSuaThongTin.Text = "Sửa thông tin";
            this.btnSuaThongTin.ToolTipText = "Sửa thông tin hồ sơ";
            this.btnSuaThongTin.Click += new System.EventHandler(this.btnSuaThongTin_Click);
            // 
            // btnLast
            // 
            this.btnLast.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.pg_last;
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Text = "Trang cuối";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            this.btnNext.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.pg_next;
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(23, 22);
            this.btnNext.Text = "Trang sau";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // cboPageIndex
            // 
            this.cboPageIndex.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cboPageIndex.AutoSize = false;
            this.cboPageIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPageIndex.Items.AddRange(new object[] {
            "1"});
            this.cboPageIndex.Name = "cboPageIndex";
            this.cboPageIndex.Size = new System.Drawing.Size(50, 23);
            this.cboPageIndex.ToolTipText = "Trang hiện tại";
            this.cboPageIndex.DropDownClosed += new System.EventHandler(this.cboPageIndex_DropDownClosed);
            this.cboPageIndex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboPageIndex_KeyUp);
            // 
            // btnPre
            // 
            this.btnPre.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPre.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.pg_prev;
            this.btnPre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(23, 22);
            this.btnPre.Text = "Trang trước";
            this.btnPre.ToolTipText = "Trang trước";
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFirst.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.pg_first;
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(23, 22);
            this.btnFirst.Text = "Trang đầu";
            this.btnFirst.ToolTipText = "Trang đầu tiên";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // cboPageSize
            // 
            this.cboPageSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cboPageSize.AutoSize = false;
            this.cboPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPageSize.Items.AddRange(new object[] {
            "20",
            "30",
            "50",
            "100",
            "1000"});
            this.cboPageSize.Name = "cboPageSize";
            this.cboPageSize.Size = new System.Drawing.Size(50, 23);
            this.cboPageSize.ToolTipText = "Số bản ghi / trang";
            this.cboPageSize.DropDownClosed += new System.EventHandler(this.cboPageSize_DropDownClosed);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(111, 22);
            this.toolStripLabel2.Text = "Số bản ghi / trang:";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // lblTotalRows
            // 
            this.lblTotalRows.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblTotalRows.AutoSize = false;
            this.lblTotalRows.Name = "lblTotalRows";
            this.lblTotalRows.Size = new System.Drawing.Size(70, 22);
            this.lblTotalRows.Text = "0";
            this.lblTotalRows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotalRows.ToolTipText = "Tổng số bản ghi";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(100, 22);
            this.toolStripLabel1.Text = "Tổng số bản ghi:";
            // 
            // dgvNL
            // 
            this.dgvNL.AllowUserToAddRows = false;
            this.dgvNL.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvNL.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvNL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvNL.AutoFormatColumn = false;
            this.dgvNL.AutoGenerateCheckBoxColumn = false;
            this.dgvNL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNL.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvNL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grSTT,
            this.grMaDK,
            this.grHoVaTen,
            this.grHoVaTenIn,
            this.grGioiTinh,
            this.grNgaySinh,
            this.grSoCMT,
            this.grHangGPLX,
            this.grNgayTT,
            this.grSoGPLXDaCo,
            this.grNgayTTGPLXDaCo,
            this.grTenDVNhanHSo,
            this.grTenLoaiHs});
            this.dgvNL.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvNL.HeaderCheckBox = null;
            this.dgvNL.Location = new System.Drawing.Point(3, 5);
            this.dgvNL.Margin = new System.Windows.Forms.Padding(3, 54, 3, 3);
            this.dgvNL.Name = "dgvNL";
            this.dgvNL.ReadOnly = true;
            this.dgvNL.RowHeadersVisible = false;
            this.dgvNL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNL.Size = new System.Drawing.Size(947, 366);
            this.dgvNL.TabIndex = 0;
            this.dgvNL.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNL_CellContentClick);
            // 
            // grSTT
            // 
            this.grSTT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.grSTT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grSTT.DefaultCellStyle = dataGridViewCellStyle3;
            this.grSTT.HeaderText = "STT";
            this.grSTT.Name = "grSTT";
            this.grSTT.ReadOnly = true;
            this.grSTT.Visible = false;
            // 
            // grMaDK
            // 
            this.grMaDK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.grMaDK.DataPropertyName = "MaDK";
            this.grMaDK.HeaderText = "Mã đăng ký";
            this.grMaDK.Name = "grMaDK";
            this.grMaDK.ReadOnly = true;
            this.grMaDK.Width = 94;
            // 
            // grHoVaTen
            // 
            this.grHoVaTen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.grHoVaTen.DataPropertyName = "HoVaTen";
            this.grHoVaTen.HeaderText = "Họ và tên";
            this.grHoVaTen.Name = "grHoVaTen";
            this.grHoVaTen.ReadOnly = true;
            this.grHoVaTen.Width = 86;
            // 
            // grHoVaTenIn
            // 
            this.grHoVaTenIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.grHoVaTenIn.DataPropertyName = "HoVaTenIn";
            this.grHoVaTenIn.HeaderText = "Họ và tên in";
            this.grHoVaTenIn.Name = "grHoVaTenIn";
            this.grHoVaTenIn.ReadOnly = true;
            this.grHoVaTenIn.Width = 99;
            // 
            // grGioiTinh
            // 
            this.grGioiTinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.grGioiTinh.DataPropertyName = "GioiTinhText";
            this.grGioiTinh.HeaderText = "Giới tính";
            this.grGioiTinh.Name = "grGioiTinh";
            this.grGioiTinh.ReadOnly = true;
            this.grGioiTinh.Width = 76;
            // 
            // grNgaySinh
            // 
            this.grNgaySinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.grNgaySinh.DataPropertyName = "NgaySinhText";
            this.grNgaySinh.HeaderText = "Ngày sinh";
            this.grNgaySinh.Name = "grNgaySinh";
            this.grNgaySinh.ReadOnly = true;
            this.grNgaySinh.Width = 84;
            // 
            // grSoCMT
            // 
            this.grSoCMT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.grSoCMT.DataPropertyName = "SoCMT";
            this.grSoCMT.HeaderText = "Số CMND";
            this.grSoCMT.Name = "grSoCMT";
            this.grSoCMT.ReadOnly = true;
            this.grSoCMT.Width = 82;
            // 
            // grHangGPLX
            // 
            this.grHangGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.grHangGPLX.DataPropertyName = "HangGPLX";
            this.grHangGPLX.HeaderText = "Hạng GPLX";
            this.grHangGPLX.Name = "grHangGPLX";
            this.grHangGPLX.ReadOnly = true;
            this.grHangGPLX.Width = 92;
            // 
            // grNgayTT
            // 
            this.grNgayTT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.grNgayTT.DataPropertyName = "NgayTTText";
            this.grNgayTT.HeaderText = "Ngày TT";
            this.grNgayTT.Name = "grNgayTT";
            this.grNgayTT.ReadOnly = true;
            this.grNgayTT.Width = 79;
            // 
            // grSoGPLXDaCo
            // 
            this.grSoGPLXDaCo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.grSoGPLXDaCo.DataPropertyName = "SoGPLXDaCo";
            this.grSoGPLXDaCo.HeaderText = "Số GPLX đã có";
            this.grSoGPLXDaCo.Name = "grSoGPLXDaCo";
            this.grSoGPLXDaCo.ReadOnly = true;
            this.grSoGPLXDaCo.Width = 112;
            // 
            // grNgayTTGPLXDaCo
            // 
            this.grNgayTTGPLXDaCo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.grNgayTTGPLXDaCo.DataPropertyName = "NgayTTGPLXDaCo";
            this.grNgayTTGPLXDaCo.HeaderText = "Ngày TT GPLX đã có";
            this.grNgayTTGPLXDaCo.Name = "grNgayTTGPLXDaCo";
            this.grNgayTTGPLXDaCo.ReadOnly = true;
            this.grNgayTTGPLXDaCo.Width = 145;
            // 
            // grTenDVNhanHSo
            // 
            this.grTenDVNhanHSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.grTenDVNhanHSo.DataPropertyName = "TenDVNhanHSo";
            this.grTenDVNhanHSo.HeaderText = "Đơn vị nhận hồ sơ";
            this.grTenDVNhanHSo.Name = "grTenDVNhanHSo";
            this.grTenDVNhanHSo.ReadOnly = true;
            this.grTenDVNhanHSo.Width = 131;
            // 
            // grTenLoaiHs
            // 
            this.grTenLoaiHs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.grTenLoaiHs.DataPropertyName = "TenLoaiHs";
            this.grTenLoaiHs.HeaderText = "Loại hồ sơ";
            this.grTenLoaiHs.Name = "grTenLoaiHs";
            this.grTenLoaiHs.ReadOnly = true;
            this.grTenLoaiHs.Width = 87;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prcbarSinhSo,
            this.lblSinhSo});
            this.toolStrip2.Location = new System.Drawing.Point(0, 372);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(800, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStrip2.Visible = false;
            // 
            // prcbarSinhSo
            // 
            this.prcbarSinhSo.AutoSize = false;
            this.prcbarSinhSo.Name = "prcbarSinhSo";
            this.prcbarSinhSo.Size = new System.Drawing.Size(300, 22);
            // 
            // lblSinhSo
            // 
            this.lblSinhSo.Name = "lblSinhSo";
            this.lblSinhSo.Size = new System.Drawing.Size(0, 22);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.Search;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(139, 162);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 32);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "Tìm &kiếm";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnSearch, "Tìm kiếm");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSoCMND
            // 
            this.txtSoCMND.Location = new System.Drawing.Point(139, 131);
            this.txtSoCMND.Name = "txtSoCMND";
            this.txtSoCMND.Size = new System.Drawing.Size(248, 22);
            this.txtSoCMND.TabIndex = 8;
            this.toolTip1.SetToolTip(this.txtSoCMND, "Số chứng minh nhân dân");
            this.txtSoCMND.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Event_KeyPress);
            // 
            // txtHoTen
            // 
            this.txtHoTen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHoTen.Location = new System.Drawing.Point(531, 99);
            this.txtHoTen.Name = "txtHoTen";
            this.txtHoTen.Size = new System.Drawing.Size(398, 22);
            this.txtHoTen.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtHoTen, "Họ tên người lái xe");
            this.txtHoTen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Event_KeyPress);
            // 
            // txtMaDK
            // 
            this.txtMaDK.Location = new System.Drawing.Point(139, 99);
            this.txtMaDK.Name = "txtMaDK";
            this.txtMaDK.Size = new System.Drawing.Size(248, 22);
            this.txtMaDK.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtMaDK, "Mã đăng ký");
            this.txtMaDK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Event_KeyPress);
            // 
            // xpnSearch
            // 
            this.xpnSearch.AllowCollapse = true;
            this.xpnSearch.BackColor = System.Drawing.SystemColors.Control;
            this.xpnSearch.Caption = "Tìm kiếm";
            this.xpnSearch.Controls.Add(this.chkHosoDvcc4);
            this.xpnSearch.Controls.Add(this.cboKySh);
            this.xpnSearch.Controls.Add(this.cboDonvi);
            this.xpnSearch.Controls.Add(this.label3);
            this.xpnSearch.Controls.Add(this.label8);
            this.xpnSearch.Controls.Add(this.dtpNhanHSDenNgay);
            this.xpnSearch.Controls.Add(this.dtpNhanHSTuNgay);
            this.xpnSearch.Controls.Add(this.label1);
            this.xpnSearch.Controls.Add(this.rdbCapDoiCapLai);
            this.xpnSearch.Controls.Add(this.rdbCapMoiPhucHoi);
            this.xpnSearch.Controls.Add(this.btnSearch);
            this.xpnSearch.Controls.Add(this.txtSoCMND);
            this.xpnSearch.Controls.Add(this.label6);
            this.xpnSearch.Controls.Add(this.label5);
            this.xpnSearch.Controls.Add(this.txtHoTen);
            this.xpnSearch.Controls.Add(this.txtMaDK);
            this.xpnSearch.Controls.Add(this.label4);
            this.xpnSearch.Controls.Add(this.label2);
            this.xpnSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.xpnSearch.Icon = ((System.Drawing.Image)(resources.GetObject("xpnSearch.Icon")));
            this.xpnSearch.Location = new System.Drawing.Point(0, 0);
            this.xpnSearch.Name = "xpnSearch";
            this.xpnSearch.ShowIcon = true;
            this.xpnSearch.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.Expanded;
            this.xpnSearch.Size = new System.Drawing.Size(953, 205);
            this.xpnSearch.TabIndex = 0;
            // 
            // cboKySh
            // 
            this.cboKySh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboKySh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKySh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboKySh.FormattingEnabled = true;
            this.cboKySh.Location = new System.Drawing.Point(137, 68);
            this.cboKySh.Name = "cboKySh";
            this.cboKySh.Size = new System.Drawing.Size(250, 22);
            this.cboKySh.TabIndex = 113;
            this.cboKySh.DropDownClosed += new System.EventHandler(this.btnSearch_Click);
            this.cboKySh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Event_KeyPress);
            // 
            // cboDonvi
            // 
            this.cboDonvi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboDonvi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDonvi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboDonvi.FormattingEnabled = true;
            this.cboDonvi.Location = new System.Drawing.Point(530, 36);
            this.cboDonvi.Name = "cboDonvi";
            this.cboDonvi.Size = new System.Drawing.Size(399, 22);
            this.cboDonvi.TabIndex = 112;
            this.cboDonvi.DropDownClosed += new System.EventHandler(this.btnSearch_Click);
            this.cboDonvi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Event_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(639, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 16);
            this.label3.TabIndex = 111;
            this.label3.Text = "--/--";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.Location = new System.Drawing.Point(417, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 16);
            this.label8.TabIndex = 110;
            this.label8.Text = "Ngày nhận hồ sơ";
            // 
            // dtpNhanHSDenNgay
            // 
            this.dtpNhanHSDenNgay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpNhanHSDenNgay.DateTime = new System.DateTime(((long)(0)));
            this.dtpNhanHSDenNgay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNhanHSDenNgay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpNhanHSDenNgay.Location = new System.Drawing.Point(675, 68);
            this.dtpNhanHSDenNgay.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNhanHSDenNgay.Name = "dtpNhanHSDenNgay";
            this.dtpNhanHSDenNgay.Size = new System.Drawing.Size(105, 23);
            this.dtpNhanHSDenNgay.TabIndex = 5;
            this.dtpNhanHSDenNgay.Value = new System.DateTime(((long)(0)));
            this.dtpNhanHSDenNgay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Event_KeyPress);
            // 
            // dtpNhanHSTuNgay
            // 
            this.dtpNhanHSTuNgay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpNhanHSTuNgay.DateTime = new System.DateTime(((long)(0)));
            this.dtpNhanHSTuNgay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNhanHSTuNgay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpNhanHSTuNgay.Location = new System.Drawing.Point(531, 68);
            this.dtpNhanHSTuNgay.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNhanHSTuNgay.Name = "dtpNhanHSTuNgay";
            this.dtpNhanHSTuNgay.Size = new System.Drawing.Size(106, 23);
            this.dtpNhanHSTuNgay.TabIndex = 4;
            this.dtpNhanHSTuNgay.Value = new System.DateTime(((long)(0)));
            this.dtpNhanHSTuNgay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Event_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "Kỳ sát hạch";
            // 
            // rdbCapDoiCapLai
            // 
            this.rdbCapDoiCapLai.AutoSize = true;
            this.rdbCapDoiCapLai.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdbCapDoiCapLai.Location = new System.Drawing.Point(139, 37);
            this.rdbCapDoiCapLai.Name = "rdbCapDoiCapLai";
            this.rdbCapDoiCapLai.Size = new System.Drawing.Size(115, 18);
            this.rdbCapDoiCapLai.TabIndex = 0;
            this.rdbCapDoiCapLai.TabStop = true;
            this.rdbCapDoiCapLai.Text = "Cấp đổi + Cấp lại";
            this.rdbCapDoiCapLai.UseVisualStyleBackColor = true;
            this.rdbCapDoiCapLai.CheckedChanged += new System.EventHandler(this.rdbCapDoiCapLai_CheckedChanged);
            // 
            // rdbCapMoiPhucHoi
            // 
            this.rdbCapMoiPhucHoi.AutoSize = true;
            this.rdbCapMoiPhucHoi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdbCapMoiPhucHoi.Location = new System.Drawing.Point(256, 37);
            this.rdbCapMoiPhucHoi.Name = "rdbCapMoiPhucHoi";
            this.rdbCapMoiPhucHoi.Size = new System.Drawing.Size(131, 18);
            this.rdbCapMoiPhucHoi.TabIndex = 1;
            this.rdbCapMoiPhucHoi.TabStop = true;
            this.rdbCapMoiPhucHoi.Text = "Cấp mới + Phục hồi";
            this.rdbCapMoiPhucHoi.UseVisualStyleBackColor = true;
            this.rdbCapMoiPhucHoi.CheckedChanged += new System.EventHandler(this.rdbCapMoiPhucHoi_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "Số CMND/Hộ chiếu";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(417, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "Họ và tên";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "Mã đăng ký";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(417, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Đơn vị nhận hồ sơ";
            // 
            // chkHosoDvcc4
            // 
            this.chkHosoDvcc4.AutoSize = true;
            this.chkHosoDvcc4.Location = new System.Drawing.Point(530, 133);
            this.chkHosoDvcc4.Name = "chkHosoDvcc4";
            this.chkHosoDvcc4.Size = new System.Drawing.Size(123, 18);
            this.chkHosoDvcc4.TabIndex = 126;
            this.chkHosoDvcc4.Text = "Hồ sơ DVC mức 4";
            this.chkHosoDvcc4.UseVisualStyleBackColor = true;
            // 
            // ucTaoSoGplx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.xpnSearch);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucTaoSoGplx";
            this.Size = new System.Drawing.Size(953, 613);
            this.Load += new System.EventHandler(this.ucTaoSoGplx_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNL)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.xpnSearch.ResumeLayout(false);
            this.xpnSearch.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpnSearch;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel lblTotalRows;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox cboPageSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPre;
        private System.Windows.Forms.ToolStripComboBox cboPageIndex;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvNL;
        private System.Windows.Forms.ToolStripButton btnSinhSoQuanLy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMaDK;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtHoTen;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSoCMND;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripButton btnSinhSoNN;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripProgressBar prcbarSinhSo;
        private System.Windows.Forms.ToolStripLabel lblSinhSo;
        private System.Windows.Forms.RadioButton rdbCapDoiCapLai;
        private System.Windows.Forms.RadioButton rdbCapMoiPhucHoi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNhanHSDenNgay;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNhanHSTuNgay;
        private System.Windows.Forms.ToolStripButton btnSuaThongTin;
        private System.Windows.Forms.DataGridViewTextBoxColumn grSTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grMaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn grHoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn grHoVaTenIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn grGioiTinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn grNgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn grSoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grHangGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn grNgayTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grSoGPLXDaCo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grNgayTTGPLXDaCo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grTenDVNhanHSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grTenLoaiHs;
        private System.Windows.Forms.ComboBox cboDonvi;
        private System.Windows.Forms.ComboBox cboKySh;
        private System.Windows.Forms.CheckBox chkHosoDvcc4;
    }
}
