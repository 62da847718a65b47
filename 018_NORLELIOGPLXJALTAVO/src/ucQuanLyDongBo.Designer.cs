namespace NORLELIO.GPLX.JALTAVO
{
    partial class ucQuanLyDongBo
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucQuanLyDongBo));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripDongBo = new System.Windows.Forms.ToolStripButton();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.cmnuChuyenTrangThai = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmnuChuyenTrangThaiIn = new System.Windows.Forms.ToolStripMenuItem();
			this.đãĐồngBộToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chưaĐồngBộToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.đồngBộHồSơĐãChọnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sửaSốPhôiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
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
			this.grvDanhDachPhoiHong = new NORLELIO.GPLX.Controls.DataGridViewVista();
			this.grSTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grMaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grHoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grNgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grSoGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grSoPhoi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grGhiChu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grTrangThaiDB = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grTrangThaiIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.xpPanel1 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
			this.xpPanel2 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
			this.label5 = new System.Windows.Forms.Label();
			this.cbTrangThaiDB = new System.Windows.Forms.ComboBox();
			this.btSearch = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.txtErrorMessage = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtSoSeriNewPrefix = new System.Windows.Forms.TextBox();
			this.btnSaveSoSeri = new System.Windows.Forms.Button();
			this.txtSoSeriNew = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtMaDK = new System.Windows.Forms.TextBox();
			this.txtRowIndex = new System.Windows.Forms.TextBox();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.txtSoSeriOld = new System.Windows.Forms.TextBox();
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.cmnuChuyenTrangThai.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grvDanhDachPhoiHong)).BeginInit();
			this.xpPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripRefresh
			// 
			this.toolStripRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripRefresh.Image")));
			this.toolStripRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripRefresh.Name = "toolStripRefresh";
			this.toolStripRefresh.Size = new System.Drawing.Size(121, 22);
			this.toolStripRefresh.Text = "&Nạp lại danh sách";
			this.toolStripRefresh.Click += new System.EventHandler(this.toolStripRefresh_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripRefresh,
            this.toolStripSeparator2,
            this.toolStripDongBo});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toolStrip1.Size = new System.Drawing.Size(822, 25);
			this.toolStrip1.TabIndex = 3;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripDongBo
			// 
			this.toolStripDongBo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDongBo.Image")));
			this.toolStripDongBo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDongBo.Name = "toolStripDongBo";
			this.toolStripDongBo.Size = new System.Drawing.Size(161, 22);
			this.toolStripDongBo.Text = "Đồng &bộ thông tin GPLX";
			this.toolStripDongBo.Click += new System.EventHandler(this.toolStripDongBo_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
			this.statusStrip1.Location = new System.Drawing.Point(0, 558);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(822, 22);
			this.statusStrip1.TabIndex = 6;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.AutoSize = false;
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 16);
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(118, 17);
			this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(10, 17);
			this.toolStripStatusLabel2.Text = "|";
			// 
			// toolStripStatusLabel3
			// 
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(118, 17);
			this.toolStripStatusLabel3.Text = "toolStripStatusLabel3";
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 10;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// cmnuChuyenTrangThai
			// 
			this.cmnuChuyenTrangThai.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuChuyenTrangThaiIn,
            this.đồngBộHồSơĐãChọnToolStripMenuItem,
            this.sửaSốPhôiToolStripMenuItem});
			this.cmnuChuyenTrangThai.Name = "cmnuChonDanhSach";
			this.cmnuChuyenTrangThai.Size = new System.Drawing.Size(201, 70);
			// 
			// cmnuChuyenTrangThaiIn
			// 
			this.cmnuChuyenTrangThaiIn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.đãĐồngBộToolStripMenuItem,
            this.chưaĐồngBộToolStripMenuItem});
			this.cmnuChuyenTrangThaiIn.Name = "cmnuChuyenTrangThaiIn";
			this.cmnuChuyenTrangThaiIn.Size = new System.Drawing.Size(200, 22);
			this.cmnuChuyenTrangThaiIn.Text = "Chuyển sang trạng thái:";
			// 
			// đãĐồngBộToolStripMenuItem
			// 
			this.đãĐồngBộToolStripMenuItem.Name = "đãĐồngBộToolStripMenuItem";
			this.đãĐồngBộToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.đãĐồngBộToolStripMenuItem.Text = "Đã đồng bộ";
			this.đãĐồngBộToolStripMenuItem.Click += new System.EventHandler(this.đãĐồngBộToolStripMenuItem_Click);
			// 
			// chưaĐồngBộToolStripMenuItem
			// 
			this.chưaĐồngBộToolStripMenuItem.Name = "chưaĐồngBộToolStripMenuItem";
			this.chưaĐồngBộToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.chưaĐồngBộToolStripMenuItem.Text = "Chưa đồng bộ";
			this.chưaĐồngBộToolStripMenuItem.Click += new System.EventHandler(this.chưaĐồngBộToolStripMenuItem_Click);
			// 
			// đồngBộHồSơĐãChọnToolStripMenuItem
			// 
			this.đồngBộHồSơĐãChọnToolStripMenuItem.Name = "đồngBộHồSơĐãChọnToolStripMenuItem";
			this.đồngBộHồSơĐãChọnToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.đồngBộHồSơĐãChọnToolStripMenuItem.Text = "Đồng bộ hồ sơ đã chọn";
			this.đồngBộHồSơĐãChọnToolStripMenuItem.Click += new System.EventHandler(this.đồngBộHồSơĐãChọnToolStripMenuItem_Click);
			// 
			// sửaSốPhôiToolStripMenuItem
			// 
			this.sửaSốPhôiToolStripMenuItem.Name = "sửaSốPhôiToolStripMenuItem";
			this.sửaSốPhôiToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.sửaSốPhôiToolStripMenuItem.Text = "Sửa số phôi";
			this.sửaSốPhôiToolStripMenuItem.Visible = false;
			this.sửaSốPhôiToolStripMenuItem.Click += new System.EventHandler(this.sửaSốPhôiToolStripMenuItem_Click);
			// 
			// toolStrip2
			// 
			this.toolStrip2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.toolStrip2.AutoSize = false;
			this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
			this.toolStrip2.Location = new System.Drawing.Point(0, 125);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toolStrip2.Size = new System.Drawing.Size(811, 25);
			this.toolStrip2.TabIndex = 114;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// lblTongSoBanGhi
			// 
			this.lblTongSoBanGhi.Name = "lblTongSoBanGhi";
			this.lblTongSoBanGhi.Size = new System.Drawing.Size(93, 22);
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
			this.lbSoBGTrenTrang.Size = new System.Drawing.Size(105, 22);
			this.lbSoBGTrenTrang.Text = "Số bản ghi / Trang";
			// 
			// cbxSoBanGhiTrenTrang
			// 
			this.cbxSoBanGhiTrenTrang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSoBanGhiTrenTrang.Items.AddRange(new object[] {
            "20",
            "30",
            "40",
            "50",
            "100"});
			this.cbxSoBanGhiTrenTrang.Name = "cbxSoBanGhiTrenTrang";
			this.cbxSoBanGhiTrenTrang.Size = new System.Drawing.Size(75, 25);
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
			this.cbxTrang.Size = new System.Drawing.Size(75, 25);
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
			// grvDanhDachPhoiHong
			// 
			this.grvDanhDachPhoiHong.AllowUserToAddRows = false;
			this.grvDanhDachPhoiHong.AllowUserToDeleteRows = false;
			this.grvDanhDachPhoiHong.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
			this.grvDanhDachPhoiHong.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.grvDanhDachPhoiHong.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grvDanhDachPhoiHong.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.grvDanhDachPhoiHong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grvDanhDachPhoiHong.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grSTT,
            this.grMaDK,
            this.grHoVaTen,
            this.grNgaySinh,
            this.grSoGPLX,
            this.grSoPhoi,
            this.grGhiChu,
            this.grTrangThaiDB,
            this.grTrangThaiIn});
			this.grvDanhDachPhoiHong.ContextMenuStrip = this.cmnuChuyenTrangThai;
			this.grvDanhDachPhoiHong.Location = new System.Drawing.Point(9, 155);
			this.grvDanhDachPhoiHong.Name = "grvDanhDachPhoiHong";
			this.grvDanhDachPhoiHong.RowHeadersVisible = false;
			this.grvDanhDachPhoiHong.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grvDanhDachPhoiHong.Size = new System.Drawing.Size(802, 310);
			this.grvDanhDachPhoiHong.TabIndex = 0;
			this.grvDanhDachPhoiHong.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvDanhDachPhoiHong_RowEnter);
			this.grvDanhDachPhoiHong.SelectionChanged += new System.EventHandler(this.grvDanhDachPhoiHong_SelectionChanged);
			// 
			// grSTT
			// 
			this.grSTT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.grSTT.DefaultCellStyle = dataGridViewCellStyle3;
			this.grSTT.Frozen = true;
			this.grSTT.HeaderText = "STT";
			this.grSTT.Name = "grSTT";
			this.grSTT.ReadOnly = true;
			this.grSTT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grSTT.Width = 36;
			// 
			// grMaDK
			// 
			this.grMaDK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.grMaDK.DefaultCellStyle = dataGridViewCellStyle4;
			this.grMaDK.FillWeight = 150F;
			this.grMaDK.Frozen = true;
			this.grMaDK.HeaderText = "Mã DK";
			this.grMaDK.Name = "grMaDK";
			this.grMaDK.ReadOnly = true;
			this.grMaDK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grMaDK.Width = 47;
			// 
			// grHoVaTen
			// 
			this.grHoVaTen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.grHoVaTen.Frozen = true;
			this.grHoVaTen.HeaderText = "Họ tên";
			this.grHoVaTen.Name = "grHoVaTen";
			this.grHoVaTen.ReadOnly = true;
			this.grHoVaTen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grHoVaTen.Width = 51;
			// 
			// grNgaySinh
			// 
			this.grNgaySinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.grNgaySinh.HeaderText = "Ngày sinh";
			this.grNgaySinh.Name = "grNgaySinh";
			this.grNgaySinh.ReadOnly = true;
			this.grNgaySinh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grNgaySinh.Visible = false;
			// 
			// grSoGPLX
			// 
			this.grSoGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.grSoGPLX.DefaultCellStyle = dataGridViewCellStyle5;
			this.grSoGPLX.HeaderText = "Số GPLX";
			this.grSoGPLX.Name = "grSoGPLX";
			this.grSoGPLX.ReadOnly = true;
			this.grSoGPLX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grSoGPLX.Width = 59;
			// 
			// grSoPhoi
			// 
			this.grSoPhoi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.grSoPhoi.DefaultCellStyle = dataGridViewCellStyle6;
			this.grSoPhoi.HeaderText = "Số phôi";
			this.grSoPhoi.Name = "grSoPhoi";
			this.grSoPhoi.ReadOnly = true;
			this.grSoPhoi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grSoPhoi.Width = 54;
			// 
			// grGhiChu
			// 
			this.grGhiChu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.grGhiChu.DefaultCellStyle = dataGridViewCellStyle7;
			this.grGhiChu.HeaderText = "Nội dung lỗi";
			this.grGhiChu.MinimumWidth = 100;
			this.grGhiChu.Name = "grGhiChu";
			this.grGhiChu.ReadOnly = true;
			this.grGhiChu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grTrangThaiDB
			// 
			this.grTrangThaiDB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.grTrangThaiDB.HeaderText = "Trạng thái";
			this.grTrangThaiDB.Name = "grTrangThaiDB";
			this.grTrangThaiDB.ReadOnly = true;
			this.grTrangThaiDB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grTrangThaiDB.Width = 69;
			// 
			// grTrangThaiIn
			// 
			this.grTrangThaiIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.grTrangThaiIn.HeaderText = "Trạng thái in";
			this.grTrangThaiIn.Name = "grTrangThaiIn";
			this.grTrangThaiIn.ReadOnly = true;
			this.grTrangThaiIn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grTrangThaiIn.Visible = false;
			// 
			// xpPanel1
			// 
			this.xpPanel1.AllowCollapse = false;
			this.xpPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.xpPanel1.BackColor = System.Drawing.SystemColors.Control;
			this.xpPanel1.Caption = "Danh sách hồ sơ";
			this.xpPanel1.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanel1.Icon")));
			this.xpPanel1.Location = new System.Drawing.Point(0, 98);
			this.xpPanel1.Name = "xpPanel1";
			this.xpPanel1.ShowIcon = true;
			this.xpPanel1.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.Maximum;
			this.xpPanel1.Size = new System.Drawing.Size(822, 24);
			this.xpPanel1.TabIndex = 5;
			// 
			// xpPanel2
			// 
			this.xpPanel2.AllowCollapse = false;
			this.xpPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.xpPanel2.BackColor = System.Drawing.SystemColors.Control;
			this.xpPanel2.Caption = "Thông tin tìm kiếm";
			this.xpPanel2.Controls.Add(this.label5);
			this.xpPanel2.Controls.Add(this.cbTrangThaiDB);
			this.xpPanel2.Controls.Add(this.btSearch);
			this.xpPanel2.Controls.Add(this.label1);
			this.xpPanel2.Controls.Add(this.txtSearch);
			this.xpPanel2.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanel2.Icon")));
			this.xpPanel2.Location = new System.Drawing.Point(0, 30);
			this.xpPanel2.Name = "xpPanel2";
			this.xpPanel2.ShowIcon = true;
			this.xpPanel2.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.Maximum;
			this.xpPanel2.Size = new System.Drawing.Size(822, 67);
			this.xpPanel2.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(14, 37);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(117, 14);
			this.label5.TabIndex = 6;
			this.label5.Text = "Trạng thái đồng bộ:";
			// 
			// cbTrangThaiDB
			// 
			this.cbTrangThaiDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTrangThaiDB.FormattingEnabled = true;
			this.cbTrangThaiDB.Items.AddRange(new object[] {
            "Chưa đồng bộ",
            "Đồng bộ lỗi",
            "Đã đồng bộ",
            "--Tất cả--"});
			this.cbTrangThaiDB.Location = new System.Drawing.Point(137, 34);
			this.cbTrangThaiDB.Name = "cbTrangThaiDB";
			this.cbTrangThaiDB.Size = new System.Drawing.Size(164, 22);
			this.cbTrangThaiDB.TabIndex = 7;
			this.cbTrangThaiDB.SelectedIndexChanged += new System.EventHandler(this.cbTrangThaiDB_SelectedIndexChanged);
			this.cbTrangThaiDB.DropDownClosed += new System.EventHandler(this.cbTrangThaiDB_DropDownClosed);
			// 
			// btSearch
			// 
			this.btSearch.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.find_16x16;
			this.btSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btSearch.Location = new System.Drawing.Point(720, 28);
			this.btSearch.Name = "btSearch";
			this.btSearch.Size = new System.Drawing.Size(90, 32);
			this.btSearch.TabIndex = 10;
			this.btSearch.Text = "   Tìm kiếm";
			this.btSearch.UseVisualStyleBackColor = true;
			this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(332, 37);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(146, 14);
			this.label1.TabIndex = 9;
			this.label1.Text = "Họ tên/Số GPLX/Số phôi:";
			// 
			// txtSearch
			// 
			this.txtSearch.Location = new System.Drawing.Point(484, 34);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(206, 22);
			this.txtSearch.TabIndex = 8;
			this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
			// 
			// txtErrorMessage
			// 
			this.txtErrorMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtErrorMessage.BackColor = System.Drawing.Color.White;
			this.txtErrorMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtErrorMessage.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtErrorMessage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtErrorMessage.ForeColor = System.Drawing.Color.Black;
			this.txtErrorMessage.Location = new System.Drawing.Point(9, 496);
			this.txtErrorMessage.Multiline = true;
			this.txtErrorMessage.Name = "txtErrorMessage";
			this.txtErrorMessage.ReadOnly = true;
			this.txtErrorMessage.Size = new System.Drawing.Size(443, 53);
			this.txtErrorMessage.TabIndex = 116;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(8, 477);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(162, 14);
			this.label2.TabIndex = 115;
			this.label2.Text = "Nội dung lỗi đồng bộ dữ liệu";
			// 
			// txtSoSeriNewPrefix
			// 
			this.txtSoSeriNewPrefix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSoSeriNewPrefix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSoSeriNewPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSoSeriNewPrefix.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSoSeriNewPrefix.Location = new System.Drawing.Point(639, 494);
			this.txtSoSeriNewPrefix.MaxLength = 2;
			this.txtSoSeriNewPrefix.Name = "txtSoSeriNewPrefix";
			this.txtSoSeriNewPrefix.Size = new System.Drawing.Size(27, 22);
			this.txtSoSeriNewPrefix.TabIndex = 117;
			this.txtSoSeriNewPrefix.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSoSeriNewPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSoSeriNewPrefix_KeyPress);
			// 
			// btnSaveSoSeri
			// 
			this.btnSaveSoSeri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSaveSoSeri.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSaveSoSeri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSaveSoSeri.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.apply_16;
			this.btnSaveSoSeri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSaveSoSeri.Location = new System.Drawing.Point(753, 494);
			this.btnSaveSoSeri.Name = "btnSaveSoSeri";
			this.btnSaveSoSeri.Size = new System.Drawing.Size(57, 23);
			this.btnSaveSoSeri.TabIndex = 119;
			this.btnSaveSoSeri.Text = "Lưu";
			this.btnSaveSoSeri.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSaveSoSeri.UseVisualStyleBackColor = true;
			this.btnSaveSoSeri.Click += new System.EventHandler(this.btnSaveSoSeri_Click);
			// 
			// txtSoSeriNew
			// 
			this.txtSoSeriNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSoSeriNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSoSeriNew.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSoSeriNew.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSoSeriNew.Location = new System.Drawing.Point(667, 494);
			this.txtSoSeriNew.MaxLength = 6;
			this.txtSoSeriNew.Name = "txtSoSeriNew";
			this.txtSoSeriNew.Size = new System.Drawing.Size(80, 22);
			this.txtSoSeriNew.TabIndex = 118;
			this.txtSoSeriNew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSoSeriNew_KeyPress);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(470, 495);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(163, 16);
			this.label3.TabIndex = 120;
			this.label3.Text = "Cập nhật số Seri (nếu sai):";
			// 
			// txtMaDK
			// 
			this.txtMaDK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMaDK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMaDK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMaDK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMaDK.Location = new System.Drawing.Point(458, 527);
			this.txtMaDK.MaxLength = 6;
			this.txtMaDK.Name = "txtMaDK";
			this.txtMaDK.Size = new System.Drawing.Size(80, 22);
			this.txtMaDK.TabIndex = 121;
			this.txtMaDK.Visible = false;
			// 
			// txtRowIndex
			// 
			this.txtRowIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRowIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRowIndex.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtRowIndex.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRowIndex.Location = new System.Drawing.Point(544, 527);
			this.txtRowIndex.MaxLength = 6;
			this.txtRowIndex.Name = "txtRowIndex";
			this.txtRowIndex.Size = new System.Drawing.Size(80, 22);
			this.txtRowIndex.TabIndex = 122;
			this.txtRowIndex.Visible = false;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// txtSoSeriOld
			// 
			this.txtSoSeriOld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSoSeriOld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSoSeriOld.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSoSeriOld.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSoSeriOld.Location = new System.Drawing.Point(630, 527);
			this.txtSoSeriOld.MaxLength = 6;
			this.txtSoSeriOld.Name = "txtSoSeriOld";
			this.txtSoSeriOld.Size = new System.Drawing.Size(80, 22);
			this.txtSoSeriOld.TabIndex = 123;
			this.txtSoSeriOld.Visible = false;
			// 
			// ucQuanLyDongBo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.txtSoSeriOld);
			this.Controls.Add(this.txtRowIndex);
			this.Controls.Add(this.txtMaDK);
			this.Controls.Add(this.txtSoSeriNewPrefix);
			this.Controls.Add(this.btnSaveSoSeri);
			this.Controls.Add(this.txtSoSeriNew);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtErrorMessage);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.toolStrip2);
			this.Controls.Add(this.grvDanhDachPhoiHong);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.xpPanel1);
			this.Controls.Add(this.xpPanel2);
			this.Controls.Add(this.toolStrip1);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ucQuanLyDongBo";
			this.Size = new System.Drawing.Size(822, 580);
			this.Load += new System.EventHandler(this.ucQuanLyDongBo_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.cmnuChuyenTrangThai.ResumeLayout(false);
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grvDanhDachPhoiHong)).EndInit();
			this.xpPanel2.ResumeLayout(false);
			this.xpPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        #endregion

        }
        private Controls.DataGridViewVista grvDanhDachPhoiHong;
        private Controls.XPPanel.XPPanel xpPanel1;
        private System.Windows.Forms.ComboBox cbTrangThaiDB;
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripRefresh;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripDongBo;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip cmnuChuyenTrangThai;
        private System.Windows.Forms.ToolStripMenuItem cmnuChuyenTrangThaiIn;
        private System.Windows.Forms.ToolStripMenuItem đãĐồngBộToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chưaĐồngBộToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip2;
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.ToolStripMenuItem đồngBộHồSơĐãChọnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sửaSốPhôiToolStripMenuItem;
        private System.Windows.Forms.TextBox txtErrorMessage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSoSeriNewPrefix;
        private System.Windows.Forms.Button btnSaveSoSeri;
        private System.Windows.Forms.TextBox txtSoSeriNew;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMaDK;
        private System.Windows.Forms.TextBox txtRowIndex;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox txtSoSeriOld;
        private System.Windows.Forms.DataGridViewTextBoxColumn grSTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grMaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn grHoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn grNgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn grSoGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn grSoPhoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn grGhiChu;
        private System.Windows.Forms.DataGridViewTextBoxColumn grTrangThaiDB;
        private System.Windows.Forms.DataGridViewTextBoxColumn grTrangThaiIn;
    }
}
