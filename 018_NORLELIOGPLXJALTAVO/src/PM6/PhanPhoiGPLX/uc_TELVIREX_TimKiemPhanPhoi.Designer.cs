namespace NORLELIO.GPLX.JALTAVO.PM6.PhanPhoiGPLX
{
    partial class uc_TELVIREX_TimKiemPhanPhoi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_TELVIREX_TimKiemPhanPhoi));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtTenPhanPhoi = new System.Windows.Forms.TextBox();
            this.lblTenPhanPhoi = new System.Windows.Forms.Label();
            this.txtMaPhanPhoi = new System.Windows.Forms.TextBox();
            this.lblMaPhanPhoi = new System.Windows.Forms.Label();
            this.lblNgayChuyenTo = new System.Windows.Forms.Label();
            this.dtpNgayChuyenTo = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.dtpNgayChuyenFrom = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.txtNguoiChuyen = new System.Windows.Forms.TextBox();
            this.lblNguoiChuyen = new System.Windows.Forms.Label();
            this.txtNguoiNhan = new System.Windows.Forms.TextBox();
            this.lblNguoiNhan = new System.Windows.Forms.Label();
            this.lblNgayChuyen = new System.Windows.Forms.Label();
            this.errNgayChuyen = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmdAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTotalPages = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cboCount = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.FirstPage = new System.Windows.Forms.ToolStripButton();
            this.PrevPage = new System.Windows.Forms.ToolStripButton();
            this.cboCountPages = new System.Windows.Forms.ToolStripComboBox();
            this.NextPage = new System.Windows.Forms.ToolStripButton();
            this.LastPage = new System.Windows.Forms.ToolStripButton();
            this.dgvsDanhSachPhanPhoi = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaPhanPhoi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenPhanPhoi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiBanGiao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BoPhanBanGiao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiNhan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BoPhanNhan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoLuong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DaiSoGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sNgayChuyen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsPhanPhoi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsBienNhan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsExportXML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errNgayChuyen)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDanhSachPhanPhoi)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtTenPhanPhoi);
            this.groupBox1.Controls.Add(this.lblTenPhanPhoi);
            this.groupBox1.Controls.Add(this.txtMaPhanPhoi);
            this.groupBox1.Controls.Add(this.lblMaPhanPhoi);
            this.groupBox1.Controls.Add(this.lblNgayChuyenTo);
            this.groupBox1.Controls.Add(this.dtpNgayChuyenTo);
            this.groupBox1.Controls.Add(this.dtpNgayChuyenFrom);
            this.groupBox1.Controls.Add(this.txtNguoiChuyen);
            this.groupBox1.Controls.Add(this.lblNguoiChuyen);
            this.groupBox1.Controls.Add(this.txtNguoiNhan);
            this.groupBox1.Controls.Add(this.lblNguoiNhan);
            this.groupBox1.Controls.Add(this.lblNgayChuyen);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(3, -2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(794, 160);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // txtTenPhanPhoi
            // 
            this.txtTenPhanPhoi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenPhanPhoi.Location = new System.Drawing.Point(269, 42);
            this.txtTenPhanPhoi.Name = "txtTenPhanPhoi";
            this.txtTenPhanPhoi.Size = new System.Drawing.Size(300, 22);
            this.txtTenPhanPhoi.TabIndex = 1;
            // 
            // lblTenPhanPhoi
            // 
            this.lblTenPhanPhoi.AutoSize = true;
            this.lblTenPhanPhoi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTenPhanPhoi.Location = new System.Drawing.Point(149, 48);
            this.lblTenPhanPhoi.Name = "lblTenPhanPhoi";
            this.lblTenPhanPhoi.Size = new System.Drawing.Size(87, 14);
            this.lblTenPhanPhoi.TabIndex = 29;
            this.lblTenPhanPhoi.Text = "Tên phân phối";
            // 
            // txtMaPhanPhoi
            // 
            this.txtMaPhanPhoi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaPhanPhoi.Location = new System.Drawing.Point(269, 15);
            this.txtMaPhanPhoi.Name = "txtMaPhanPhoi";
            this.txtMaPhanPhoi.Size = new System.Drawing.Size(300, 22);
            this.txtMaPhanPhoi.TabIndex = 0;
            // 
            // lblMaPhanPhoi
            // 
            this.lblMaPhanPhoi.AutoSize = true;
            this.lblMaPhanPhoi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaPhanPhoi.Location = new System.Drawing.Point(149, 21);
            this.lblMaPhanPhoi.Name = "lblMaPhanPhoi";
            this.lblMaPhanPhoi.Size = new System.Drawing.Size(80, 14);
            this.lblMaPhanPhoi.TabIndex = 27;
            this.lblMaPhanPhoi.Text = "Mã phân phối";
            // 
            // lblNgayChuyenTo
            // 
            this.lblNgayChuyenTo.AutoSize = true;
            this.lblNgayChuyenTo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgayChuyenTo.Location = new System.Drawing.Point(403, 129);
            this.lblNgayChuyenTo.Name = "lblNgayChuyenTo";
            this.lblNgayChuyenTo.Size = new System.Drawing.Size(28, 14);
            this.lblNgayChuyenTo.TabIndex = 25;
            this.lblNgayChuyenTo.Text = "đến";
            // 
            // dtpNgayChuyenTo
            // 
            this.dtpNgayChuyenTo.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayChuyenTo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayChuyenTo.Location = new System.Drawing.Point(468, 123);
            this.dtpNgayChuyenTo.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayChuyenTo.Name = "dtpNgayChuyenTo";
            this.dtpNgayChuyenTo.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayChuyenTo.TabIndex = 5;
            this.dtpNgayChuyenTo.Value = new System.DateTime(((long)(0)));
            // 
            // dtpNgayChuyenFrom
            // 
            this.dtpNgayChuyenFrom.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayChuyenFrom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayChuyenFrom.Location = new System.Drawing.Point(269, 123);
            this.dtpNgayChuyenFrom.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayChuyenFrom.Name = "dtpNgayChuyenFrom";
            this.dtpNgayChuyenFrom.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayChuyenFrom.TabIndex = 4;
            this.dtpNgayChuyenFrom.Value = new System.DateTime(((long)(0)));
            // 
            // txtNguoiChuyen
            // 
            this.txtNguoiChuyen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNguoiChuyen.Location = new System.Drawing.Point(269, 68);
            this.txtNguoiChuyen.Name = "txtNguoiChuyen";
            this.txtNguoiChuyen.Size = new System.Drawing.Size(300, 22);
            this.txtNguoiChuyen.TabIndex = 2;
            // 
            // lblNguoiChuyen
            // 
            this.lblNguoiChuyen.AutoSize = true;
            this.lblNguoiChuyen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNguoiChuyen.Location = new System.Drawing.Point(149, 74);
            this.lblNguoiChuyen.Name = "lblNguoiChuyen";
            this.lblNguoiChuyen.Size = new System.Drawing.Size(89, 14);
            this.lblNguoiChuyen.TabIndex = 22;
            this.lblNguoiChuyen.Text = "Người bàn giao";
            // 
            // txtNguoiNhan
            // 
            this.txtNguoiNhan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNguoiNhan.Location = new System.Drawing.Point(269, 96);
            this.txtNguoiNhan.Name = "txtNguoiNhan";
            this.txtNguoiNhan.Size = new System.Drawing.Size(300, 22);
            this.txtNguoiNhan.TabIndex = 3;
            // 
            // lblNguoiNhan
            // 
            this.lblNguoiNhan.AutoSize = true;
            this.lblNguoiNhan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNguoiNhan.Location = new System.Drawing.Point(149, 103);
            this.lblNguoiNhan.Name = "lblNguoiNhan";
            this.lblNguoiNhan.Size = new System.Drawing.Size(70, 14);
            this.lblNguoiNhan.TabIndex = 18;
            this.lblNguoiNhan.Text = "Người nhận";
            // 
            // lblNgayChuyen
            // 
            this.lblNgayChuyen.AutoSize = true;
            this.lblNgayChuyen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgayChuyen.Location = new System.Drawing.Point(149, 129);
            this.lblNgayChuyen.Name = "lblNgayChuyen";
            this.lblNgayChuyen.Size = new System.Drawing.Size(95, 14);
            this.lblNgayChuyen.TabIndex = 14;
            this.lblNgayChuyen.Text = "Ngày chuyển từ";
            // 
            // errNgayChuyen
            // 
            this.errNgayChuyen.ContainerControl = this;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.toolStrip1);
            this.groupBox3.Controls.Add(this.dgvsDanhSachPhanPhoi);
            this.groupBox3.Location = new System.Drawing.Point(3, 154);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(794, 493);
            this.groupBox3.TabIndex = 38;
            this.groupBox3.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdAdd,
            this.toolStripSeparator3,
            this.cmdDelete,
            this.toolStripSeparator5,
            this.cmdSearch,
            this.toolStripSeparator4,
            this.lblTotalPages,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.cboCount,
            this.toolStripSeparator2,
            this.FirstPage,
            this.PrevPage,
            this.cboCountPages,
            this.NextPage,
            this.LastPage});
            this.toolStrip1.Location = new System.Drawing.Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(788, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // cmdAdd
            // 
            this.cmdAdd.Image = ((System.Drawing.Image)(resources.GetObject("cmdAdd.Image")));
            this.cmdAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(78, 22);
            this.cmdAdd.Text = "&Nhập mới";
            this.cmdAdd.ToolTipText = "Xóa dữ liệu";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // cmdSearch
            // 
            this.cmdSearch.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearch.Image")));
            this.cmdSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(76, 22);
            this.cmdSearch.Text = "Tìm &kiếm";
            this.cmdSearch.ToolTipText = "Tìm kiếm bản ghi ";
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // lblTotalPages
            // 
            this.lblTotalPages.Name = "lblTotalPages";
            this.lblTotalPages.Size = new System.Drawing.Size(96, 22);
            this.lblTotalPages.Text = "Tổng số bản ghi";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(102, 22);
            this.toolStripLabel2.Text = "Số bản ghi/Trang";
            // 
            // cboCount
            // 
            this.cboCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCount.Items.AddRange(new object[] {
            "20",
            "30",
            "40",
            "50",
            "100"});
            this.cboCount.Name = "cboCount";
            this.cboCount.Size = new System.Drawing.Size(80, 25);
            this.cboCount.ToolTipText = "Số bản ghi/ Trang";
            this.cboCount.SelectedIndexChanged += new System.EventHandler(this.cboCount_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // FirstPage
            // 
            this.FirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FirstPage.Image = ((System.Drawing.Image)(resources.GetObject("FirstPage.Image")));
            this.FirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FirstPage.Name = "FirstPage";
            this.FirstPage.Size = new System.Drawing.Size(23, 22);
            this.FirstPage.Text = "toolStripButton1";
            this.FirstPage.ToolTipText = "Trang đầu ";
            this.FirstPage.Click += new System.EventHandler(this.FirstPage_Click);
            // 
            // PrevPage
            // 
            this.PrevPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PrevPage.Image = ((System.Drawing.Image)(resources.GetObject("PrevPage.Image")));
            this.PrevPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrevPage.Name = "PrevPage";
            this.PrevPage.Size = new System.Drawing.Size(23, 22);
            this.PrevPage.Text = "toolStripButton2";
            this.PrevPage.ToolTipText = "Trang sau";
            this.PrevPage.Click += new System.EventHandler(this.PrevPage_Click);
            // 
            // cboCountPages
            // 
            this.cboCountPages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountPages.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCountPages.Items.AddRange(new object[] {
            "1"});
            this.cboCountPages.Name = "cboCountPages";
            this.cboCountPages.Size = new System.Drawing.Size(80, 25);
            this.cboCountPages.ToolTipText = "Số  trang";
            this.cboCountPages.SelectedIndexChanged += new System.EventHandler(this.cboCountPages_SelectedIndexChanged);
            // 
            // NextPage
            // 
            this.NextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NextPage.Image = ((System.Drawing.Image)(resources.GetObject("NextPage.Image")));
            this.NextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NextPage.Name = "NextPage";
            this.NextPage.Size = new System.Drawing.Size(23, 22);
            this.NextPage.Text = "toolStripButton3";
            this.NextPage.ToolTipText = "Trang tiếp theo";
            this.NextPage.Click += new System.EventHandler(this.NextPage_Click);
            // 
            // LastPage
            // 
            this.LastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LastPage.Image = ((System.Drawing.Image)(resources.GetObject("LastPage.Image")));
            this.LastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LastPage.Name = "LastPage";
            this.LastPage.Size = new System.Drawing.Size(23, 22);
            this.LastPage.Text = "toolStripButton4";
            this.LastPage.ToolTipText = "Trang cuối";
            this.LastPage.Click += new System.EventHandler(this.LastPage_Click);
            // 
            // dgvsDanhSachPhanPhoi
            // 
            this.dgvsDanhSachPhanPhoi.AllowUserToAddRows = false;
            this.dgvsDanhSachPhanPhoi.AllowUserToDeleteRows = false;
            this.dgvsDanhSachPhanPhoi.AllowUserToResizeColumns = false;
            this.dgvsDanhSachPhanPhoi.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvsDanhSachPhanPhoi.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvsDanhSachPhanPhoi.AutoFormatColumn = false;
            this.dgvsDanhSachPhanPhoi.AutoGenerateCheckBoxColumn = true;
            this.dgvsDanhSachPhanPhoi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dgvsDanhSachPhanPhoi.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsDanhSachPhanPhoi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvsDanhSachPhanPhoi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsDanhSachPhanPhoi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.MaPhanPhoi,
            this.TenPhanPhoi,
            this.NguoiBanGiao,
            this.BoPhanBanGiao,
            this.NguoiNhan,
            this.BoPhanNhan,
            this.SoLuong,
            this.DaiSoGPLX,
            this.sNgayChuyen,
            this.IsPhanPhoi,
            this.IsBienNhan,
            this.IsExportXML});
            this.dgvsDanhSachPhanPhoi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvsDanhSachPhanPhoi.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsDanhSachPhanPhoi.Location = new System.Drawing.Point(5, 51);
            this.dgvsDanhSachPhanPhoi.Name = "dgvsDanhSachPhanPhoi";
            this.dgvsDanhSachPhanPhoi.RowHeadersVisible = false;
            this.dgvsDanhSachPhanPhoi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsDanhSachPhanPhoi.Size = new System.Drawing.Size(783, 434);
            this.dgvsDanhSachPhanPhoi.TabIndex = 37;
            this.dgvsDanhSachPhanPhoi.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsDanhSachPhanPhoi_CellDoubleClick);
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.STT.DefaultCellStyle = dataGridViewCellStyle8;
            this.STT.FillWeight = 68.74142F;
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 55;
            // 
            // MaPhanPhoi
            // 
            this.MaPhanPhoi.DataPropertyName = "MaPhanPhoi";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MaPhanPhoi.DefaultCellStyle = dataGridViewCellStyle9;
            this.MaPhanPhoi.FillWeight = 106.2985F;
            this.MaPhanPhoi.HeaderText = "Mã phân phối";
            this.MaPhanPhoi.Name = "MaPhanPhoi";
            this.MaPhanPhoi.ReadOnly = true;
            this.MaPhanPhoi.Width = 97;
            // 
            // TenPhanPhoi
            // 
            this.TenPhanPhoi.DataPropertyName = "TenPhanPhoi";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TenPhanPhoi.DefaultCellStyle = dataGridViewCellStyle10;
            this.TenPhanPhoi.HeaderText = "Tên phân phối";
            this.TenPhanPhoi.Name = "TenPhanPhoi";
            this.TenPhanPhoi.ReadOnly = true;
            this.TenPhanPhoi.Width = 103;
            // 
            // NguoiBanGiao
            // 
            this.NguoiBanGiao.DataPropertyName = "NguoiBanGiao";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NguoiBanGiao.DefaultCellStyle = dataGridViewCellStyle11;
            this.NguoiBanGiao.FillWeight = 109.6356F;
            this.NguoiBanGiao.HeaderText = "Người bàn giao";
            this.NguoiBanGiao.Name = "NguoiBanGiao";
            this.NguoiBanGiao.ReadOnly = true;
            this.NguoiBanGiao.Width = 85;
            // 
            // BoPhanBanGiao
            // 
            this.BoPhanBanGiao.DataPropertyName = "BoPhanBanGiao";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.BoPhanBanGiao.DefaultCellStyle = dataGridViewCellStyle12;
            this.BoPhanBanGiao.FillWeight = 113.201F;
            this.BoPhanBanGiao.HeaderText = "Bộ phận bàn giao";
            this.BoPhanBanGiao.Name = "BoPhanBanGiao";
            this.BoPhanBanGiao.ReadOnly = true;
            this.BoPhanBanGiao.Width = 97;
            // 
            // NguoiNhan
            // 
            this.NguoiNhan.DataPropertyName = "NguoiNhan";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NguoiNhan.DefaultCellStyle = dataGridViewCellStyle13;
            this.NguoiNhan.FillWeight = 117.1437F;
            this.NguoiNhan.HeaderText = "Người nhận";
            this.NguoiNhan.Name = "NguoiNhan";
            this.NguoiNhan.ReadOnly = true;
            this.NguoiNhan.Width = 88;
            // 
            // BoPhanNhan
            // 
            this.BoPhanNhan.DataPropertyName = "BoPhanNhan";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.BoPhanNhan.DefaultCellStyle = dataGridViewCellStyle14;
            this.BoPhanNhan.FillWeight = 121.5462F;
            this.BoPhanNhan.HeaderText = "Bộ phận nhận";
            this.BoPhanNhan.Name = "BoPhanNhan";
            this.BoPhanNhan.ReadOnly = true;
            this.BoPhanNhan.Width = 99;
            // 
            // SoLuong
            // 
            this.SoLuong.DataPropertyName = "SoLuong";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SoLuong.DefaultCellStyle = dataGridViewCellStyle15;
            this.SoLuong.FillWeight = 84.8588F;
            this.SoLuong.HeaderText = "Số lượng";
            this.SoLuong.Name = "SoLuong";
            this.SoLuong.ReadOnly = true;
            this.SoLuong.Width = 75;
            // 
            // DaiSoGPLX
            // 
            this.DaiSoGPLX.DataPropertyName = "DaiSoGPLX";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DaiSoGPLX.DefaultCellStyle = dataGridViewCellStyle16;
            this.DaiSoGPLX.FillWeight = 87.20412F;
            this.DaiSoGPLX.HeaderText = "Dải số GPLX";
            this.DaiSoGPLX.Name = "DaiSoGPLX";
            this.DaiSoGPLX.ReadOnly = true;
            this.DaiSoGPLX.Width = 88;
            // 
            // sNgayChuyen
            // 
            this.sNgayChuyen.DataPropertyName = "sNgayChuyen";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sNgayChuyen.DefaultCellStyle = dataGridViewCellStyle17;
            this.sNgayChuyen.FillWeight = 91.37057F;
            this.sNgayChuyen.HeaderText = "Ngày chuyển";
            this.sNgayChuyen.Name = "sNgayChuyen";
            this.sNgayChuyen.ReadOnly = true;
            this.sNgayChuyen.Width = 95;
            // 
            // IsPhanPhoi
            // 
            this.IsPhanPhoi.DataPropertyName = "IsPhanPhoi";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.IsPhanPhoi.DefaultCellStyle = dataGridViewCellStyle18;
            this.IsPhanPhoi.HeaderText = "Đã phân phối";
            this.IsPhanPhoi.Name = "IsPhanPhoi";
            this.IsPhanPhoi.ReadOnly = true;
            this.IsPhanPhoi.Width = 96;
            // 
            // IsBienNhan
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.IsBienNhan.DefaultCellStyle = dataGridViewCellStyle19;
            this.IsBienNhan.HeaderText = "Đã in biên nhận";
            this.IsBienNhan.Name = "IsBienNhan";
            this.IsBienNhan.ReadOnly = true;
            this.IsBienNhan.Visible = false;
            this.IsBienNhan.Width = 107;
            // 
            // IsExportXML
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.IsExportXML.DefaultCellStyle = dataGridViewCellStyle20;
            this.IsExportXML.HeaderText = "Đã xuất XML";
            this.IsExportXML.Name = "IsExportXML";
            this.IsExportXML.ReadOnly = true;
            this.IsExportXML.Visible = false;
            this.IsExportXML.Width = 92;
            // 
            // cmdDelete
            // 
            this.cmdDelete.Image = ((System.Drawing.Image)(resources.GetObject("cmdDelete.Image")));
            this.cmdDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(47, 22);
            this.cmdDelete.Text = "&Xóa";
            this.cmdDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.ToolTipText = "Xóa bản ghi";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // uc_TELVIREX_TimKiemPhanPhoi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "uc_TELVIREX_TimKiemPhanPhoi";
            this.Size = new System.Drawing.Size(800, 650);
            this.Load += new System.EventHandler(this.Form_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errNgayChuyen)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDanhSachPhanPhoi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtNguoiChuyen;
        private System.Windows.Forms.Label lblNguoiChuyen;
        private System.Windows.Forms.TextBox txtNguoiNhan;
        private System.Windows.Forms.Label lblNguoiNhan;
        private System.Windows.Forms.Label lblNgayChuyen;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsDanhSachPhanPhoi;
        private System.Windows.Forms.ErrorProvider errNgayChuyen;
        private System.Windows.Forms.GroupBox groupBox3;
        private GPLX.Controls.DateTimePickerEx dtpNgayChuyenFrom;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton cmdSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel lblTotalPages;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox cboCount;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton FirstPage;
        private System.Windows.Forms.ToolStripButton PrevPage;
        private System.Windows.Forms.ToolStripComboBox cboCountPages;
        private System.Windows.Forms.ToolStripButton NextPage;
        private System.Windows.Forms.ToolStripButton LastPage;
        private System.Windows.Forms.Label lblNgayChuyenTo;
        private GPLX.Controls.DateTimePickerEx dtpNgayChuyenTo;
        private System.Windows.Forms.ToolStripButton cmdAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.TextBox txtTenPhanPhoi;
        private System.Windows.Forms.Label lblTenPhanPhoi;
        private System.Windows.Forms.TextBox txtMaPhanPhoi;
        private System.Windows.Forms.Label lblMaPhanPhoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaPhanPhoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenPhanPhoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiBanGiao;
        private System.Windows.Forms.DataGridViewTextBoxColumn BoPhanBanGiao;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiNhan;
        private System.Windows.Forms.DataGridViewTextBoxColumn BoPhanNhan;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoLuong;
        private System.Windows.Forms.DataGridViewTextBoxColumn DaiSoGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn sNgayChuyen;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsPhanPhoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsBienNhan;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsExportXML;
        private System.Windows.Forms.ToolStripButton cmdDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    }
}
