namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XulyHosoLoi
{
    partial class ucTimkiemGplx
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTimkiemGplx));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnMain = new System.Windows.Forms.Panel();
            this.grbSearchResults = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvSearchResults = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.picMatSau = new System.Windows.Forms.PictureBox();
            this.picMatTruoc = new System.Windows.Forms.PictureBox();
            this.tsActions = new System.Windows.Forms.ToolStrip();
            this.tsbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.grbSearchConditions = new System.Windows.Forms.GroupBox();
            this.txtMaDK = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSoSeri = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ddlBuocXuly = new System.Windows.Forms.ComboBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.txtSoGplx = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSoCMT = new System.Windows.Forms.TextBox();
            this.lblSoCMT = new System.Windows.Forms.Label();
            this.dtpNgaySinh = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdTimKiem = new System.Windows.Forms.Button();
            this.txtHoVaTen = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SoTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoSeri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoiCuTru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaNguoiKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnMain.SuspendLayout();
            this.grbSearchResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMatSau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMatTruoc)).BeginInit();
            this.tsActions.SuspendLayout();
            this.grbSearchConditions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnMain
            // 
            this.pnMain.Controls.Add(this.grbSearchResults);
            this.pnMain.Controls.Add(this.grbSearchConditions);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(1034, 742);
            this.pnMain.TabIndex = 0;
            // 
            // grbSearchResults
            // 
            this.grbSearchResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbSearchResults.Controls.Add(this.splitContainer1);
            this.grbSearchResults.Controls.Add(this.tsActions);
            this.grbSearchResults.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grbSearchResults.Location = new System.Drawing.Point(6, 157);
            this.grbSearchResults.Name = "grbSearchResults";
            this.grbSearchResults.Size = new System.Drawing.Size(1022, 580);
            this.grbSearchResults.TabIndex = 1;
            this.grbSearchResults.TabStop = false;
            this.grbSearchResults.Text = "Kết quả tìm kiếm";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(3, 42);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvSearchResults);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.picMatSau);
            this.splitContainer1.Panel2.Controls.Add(this.picMatTruoc);
            this.splitContainer1.Size = new System.Drawing.Size(1013, 535);
            this.splitContainer1.SplitterDistance = 580;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 1;
            // 
            // dgvSearchResults
            // 
            this.dgvSearchResults.AllowUserToAddRows = false;
            this.dgvSearchResults.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvSearchResults.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSearchResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSearchResults.AutoFormatColumn = true;
            this.dgvSearchResults.AutoGenerateCheckBoxColumn = false;
            this.dgvSearchResults.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSearchResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSearchResults.ColumnHeadersHeight = 30;
            this.dgvSearchResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SoTT,
            this.MaDK,
            this.HoVaTen,
            this.NgaySinh,
            this.SoCMT,
            this.SoGPLX,
            this.SoSeri,
            this.NoiCuTru,
            this.MaNguoiKy,
            this.NgayKy});
            this.dgvSearchResults.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvSearchResults.HeaderCheckBox = null;
            this.dgvSearchResults.Location = new System.Drawing.Point(3, 3);
            this.dgvSearchResults.MultiSelect = false;
            this.dgvSearchResults.Name = "dgvSearchResults";
            this.dgvSearchResults.RowHeadersVisible = false;
            this.dgvSearchResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearchResults.Size = new System.Drawing.Size(577, 529);
            this.dgvSearchResults.TabIndex = 0;
            this.dgvSearchResults.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchResults_CellClick);
            this.dgvSearchResults.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchResults_CellContentClick);
            this.dgvSearchResults.SelectionChanged += new System.EventHandler(this.dgvSearchResults_SelectionChanged);
            // 
            // picMatSau
            // 
            this.picMatSau.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picMatSau.BackColor = System.Drawing.Color.White;
            this.picMatSau.Location = new System.Drawing.Point(3, 265);
            this.picMatSau.Name = "picMatSau";
            this.picMatSau.Size = new System.Drawing.Size(422, 259);
            this.picMatSau.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMatSau.TabIndex = 2;
            this.picMatSau.TabStop = false;
            // 
            // picMatTruoc
            // 
            this.picMatTruoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picMatTruoc.BackColor = System.Drawing.Color.White;
            this.picMatTruoc.Location = new System.Drawing.Point(3, 0);
            this.picMatTruoc.Name = "picMatTruoc";
            this.picMatTruoc.Size = new System.Drawing.Size(422, 259);
            this.picMatTruoc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMatTruoc.TabIndex = 3;
            this.picMatTruoc.TabStop = false;
            // 
            // tsActions
            // 
            this.tsActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnUpdate});
            this.tsActions.Location = new System.Drawing.Point(3, 17);
            this.tsActions.Name = "tsActions";
            this.tsActions.Size = new System.Drawing.Size(1016, 25);
            this.tsActions.TabIndex = 0;
            this.tsActions.Text = "toolStrip1";
            // 
            // tsbtnUpdate
            // 
            this.tsbtnUpdate.Enabled = false;
            this.tsbtnUpdate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsbtnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnUpdate.Image")));
            this.tsbtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUpdate.Name = "tsbtnUpdate";
            this.tsbtnUpdate.Size = new System.Drawing.Size(98, 22);
            this.tsbtnUpdate.Text = "Sửa thông tin";
            this.tsbtnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbtnUpdate.Click += new System.EventHandler(this.tsbtnUpdate_Click);
            // 
            // grbSearchConditions
            // 
            this.grbSearchConditions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbSearchConditions.Controls.Add(this.txtMaDK);
            this.grbSearchConditions.Controls.Add(this.label6);
            this.grbSearchConditions.Controls.Add(this.txtSoSeri);
            this.grbSearchConditions.Controls.Add(this.label5);
            this.grbSearchConditions.Controls.Add(this.label4);
            this.grbSearchConditions.Controls.Add(this.ddlBuocXuly);
            this.grbSearchConditions.Controls.Add(this.btnReset);
            this.grbSearchConditions.Controls.Add(this.txtSoGplx);
            this.grbSearchConditions.Controls.Add(this.label2);
            this.grbSearchConditions.Controls.Add(this.txtSoCMT);
            this.grbSearchConditions.Controls.Add(this.lblSoCMT);
            this.grbSearchConditions.Controls.Add(this.dtpNgaySinh);
            this.grbSearchConditions.Controls.Add(this.label3);
            this.grbSearchConditions.Controls.Add(this.cmdTimKiem);
            this.grbSearchConditions.Controls.Add(this.txtHoVaTen);
            this.grbSearchConditions.Controls.Add(this.label1);
            this.grbSearchConditions.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grbSearchConditions.Location = new System.Drawing.Point(6, 15);
            this.grbSearchConditions.Name = "grbSearchConditions";
            this.grbSearchConditions.Size = new System.Drawing.Size(1022, 136);
            this.grbSearchConditions.TabIndex = 0;
            this.grbSearchConditions.TabStop = false;
            this.grbSearchConditions.Text = "Nhập (Họ tên, Ngày sinh, Số CMT) hoặc Số GPLX hoặc Số Seri hoặc Mã đăng ký để tìm hồ sơ";
            // 
            // txtMaDK
            // 
            this.txtMaDK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaDK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaDK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaDK.Location = new System.Drawing.Point(80, 46);
            this.txtMaDK.Name = "txtMaDK";
            this.txtMaDK.Size = new System.Drawing.Size(234, 21);
            this.txtMaDK.TabIndex = 129;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(13, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 130;
            this.label6.Text = "Mã đăng ký";
            // 
            // txtSoSeri
            // 
            this.txtSoSeri.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSoSeri.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoSeri.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSoSeri.Location = new System.Drawing.Point(569, 46);
            this.txtSoSeri.Name = "txtSoSeri";
            this.txtSoSeri.Size = new System.Drawing.Size(119, 21);
            this.txtSoSeri.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(514, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 128;
            this.label5.Text = "Số Seri";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(13, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 126;
            this.label4.Text = "Bước xử lý";
            // 
            // ddlBuocXuly
            // 
            this.ddlBuocXuly.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddlBuocXuly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlBuocXuly.FormattingEnabled = true;
            this.ddlBuocXuly.Items.AddRange(new object[] {
            CHO_SINHSO_GPLX,
            DA_SINHSO_GPLX,
            CHO_CAPNHAT_KQTW,
            CHO_PHEDUYET_INGPLX,
            DA_PHEDUYET_INGPLX,
            DA_INGPLX,
            DA_DONGBO_DULIEU_INGPLX});
            this.ddlBuocXuly.Location = new System.Drawing.Point(80, 19);
            this.ddlBuocXuly.Name = "ddlBuocXuly";
            this.ddlBuocXuly.Size = new System.Drawing.Size(608, 21);
            this.ddlBuocXuly.TabIndex = 0;
            this.ddlBuocXuly.SelectedIndexChanged += new System.EventHandler(this.ddlBuocXuly_SelectedIndexChanged);
            this.ddlBuocXuly.DropDownClosed += new System.EventHandler(this.ddlBuocXuly_DropDownClosed);
            // 
            // btnReset
            // 
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.Image")));
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReset.Location = new System.Drawing.Point(171, 99);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(77, 33);
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "Nhập lại";
            this.btnReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtSoGplx
            // 
            this.txtSoGplx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoGplx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSoGplx.Location = new System.Drawing.Point(390, 46);
            this.txtSoGplx.Name = "txtSoGplx";
            this.txtSoGplx.Size = new System.Drawing.Size(88, 21);
            this.txtSoGplx.TabIndex = 4;
            this.txtSoGplx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSoGplx_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(327, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 122;
            this.label2.Text = "Số GPLX";
            // 
            // txtSoCMT
            // 
            this.txtSoCMT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSoCMT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoCMT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSoCMT.Location = new System.Drawing.Point(569, 72);
            this.txtSoCMT.Name = "txtSoCMT";
            this.txtSoCMT.Size = new System.Drawing.Size(119, 21);
            this.txtSoCMT.TabIndex = 3;
            this.txtSoCMT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSoCMT_KeyPress);
            // 
            // lblSoCMT
            // 
            this.lblSoCMT.AutoSize = true;
            this.lblSoCMT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoCMT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSoCMT.Location = new System.Drawing.Point(514, 77);
            this.lblSoCMT.Name = "lblSoCMT";
            this.lblSoCMT.Size = new System.Drawing.Size(43, 13);
            this.lblSoCMT.TabIndex = 118;
            this.lblSoCMT.Text = "Số CMT";
            // 
            // dtpNgaySinh
            // 
            this.dtpNgaySinh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpNgaySinh.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySinh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpNgaySinh.Location = new System.Drawing.Point(390, 72);
            this.dtpNgaySinh.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgaySinh.Name = "dtpNgaySinh";
            this.dtpNgaySinh.Size = new System.Drawing.Size(88, 25);
            this.dtpNgaySinh.TabIndex = 2;
            this.dtpNgaySinh.Value = new System.DateTime(((long)(0)));
            this.dtpNgaySinh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpNgaySinh_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(327, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 121;
            this.label3.Text = "Ngày sinh";
            // 
            // cmdTimKiem
            // 
            this.cmdTimKiem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTimKiem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTimKiem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmdTimKiem.Image = ((System.Drawing.Image)(resources.GetObject("cmdTimKiem.Image")));
            this.cmdTimKiem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTimKiem.Location = new System.Drawing.Point(80, 99);
            this.cmdTimKiem.Name = "cmdTimKiem";
            this.cmdTimKiem.Size = new System.Drawing.Size(85, 33);
            this.cmdTimKiem.TabIndex = 6;
            this.cmdTimKiem.Text = "Tìm &kiếm";
            this.cmdTimKiem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdTimKiem.UseVisualStyleBackColor = true;
            this.cmdTimKiem.Click += new System.EventHandler(this.cmdTimKiem_Click);
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHoVaTen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoVaTen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtHoVaTen.Location = new System.Drawing.Point(80, 72);
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.Size = new System.Drawing.Size(234, 21);
            this.txtHoVaTen.TabIndex = 1;
            this.txtHoVaTen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHoVaTen_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(13, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 115;
            this.label1.Text = "Họ và tên";
            // 
            // SoTT
            // 
            this.SoTT.DataPropertyName = "SoTT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SoTT.DefaultCellStyle = dataGridViewCellStyle3;
            this.SoTT.HeaderText = "Số TT";
            this.SoTT.Name = "SoTT";
            this.SoTT.Visible = false;
            this.SoTT.Width = 40;
            // 
            // MaDK
            // 
            this.MaDK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MaDK.DataPropertyName = "MaDK";
            this.MaDK.HeaderText = "Mã đăng ký";
            this.MaDK.Name = "MaDK";
            this.MaDK.Width = 87;
            // 
            // HoVaTen
            // 
            this.HoVaTen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.HoVaTen.DataPropertyName = "HoVaTen";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.HoVaTen.DefaultCellStyle = dataGridViewCellStyle4;
            this.HoVaTen.HeaderText = "Họ và tên";
            this.HoVaTen.Name = "HoVaTen";
            this.HoVaTen.Width = 79;
            // 
            // NgaySinh
            // 
            this.NgaySinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NgaySinh.DataPropertyName = "NgaySinh";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            this.NgaySinh.DefaultCellStyle = dataGridViewCellStyle5;
            this.NgaySinh.HeaderText = "Ngày sinh";
            this.NgaySinh.Name = "NgaySinh";
            this.NgaySinh.Width = 79;
            // 
            // SoCMT
            // 
            this.SoCMT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SoCMT.DataPropertyName = "SoCMT";
            this.SoCMT.HeaderText = "Số CMND";
            this.SoCMT.Name = "SoCMT";
            this.SoCMT.Width = 76;
            // 
            // SoGPLX
            // 
            this.SoGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SoGPLX.DataPropertyName = "SoGPLX";
            this.SoGPLX.HeaderText = "Số GPLX";
            this.SoGPLX.Name = "SoGPLX";
            this.SoGPLX.Width = 71;
            // 
            // SoSeri
            // 
            this.SoSeri.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SoSeri.DataPropertyName = "SoSeri";
            this.SoSeri.HeaderText = "Số Seri";
            this.SoSeri.Name = "SoSeri";
            this.SoSeri.Width = 65;
            // 
            // NoiCuTru
            // 
            this.NoiCuTru.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NoiCuTru.DataPropertyName = "NoiCuTru";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NoiCuTru.DefaultCellStyle = dataGridViewCellStyle6;
            this.NoiCuTru.HeaderText = "Nơi cư trú";
            this.NoiCuTru.MinimumWidth = 100;
            this.NoiCuTru.Name = "NoiCuTru";
            // 
            // MaNguoiKy
            // 
            this.MaNguoiKy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MaNguoiKy.HeaderText = "MaNguoiKy";
            this.MaNguoiKy.Name = "MaNguoiKy";
            this.MaNguoiKy.Visible = false;
            this.MaNguoiKy.Width = 85;
            // 
            // NgayKy
            // 
            this.NgayKy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Format = "yyyyMMdd";
            this.NgayKy.DefaultCellStyle = dataGridViewCellStyle7;
            this.NgayKy.HeaderText = "NgayKy";
            this.NgayKy.Name = "NgayKy";
            this.NgayKy.Visible = false;
            this.NgayKy.Width = 69;
            // 
            // ucTimkiemGplx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnMain);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucTimkiemGplx";
            this.Size = new System.Drawing.Size(1034, 742);
            this.Load += new System.EventHandler(this.ucTimkiemGplx_Load);
            this.pnMain.ResumeLayout(false);
            this.grbSearchResults.ResumeLayout(false);
            this.grbSearchResults.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMatSau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMatTruoc)).EndInit();
            this.tsActions.ResumeLayout(false);
            this.tsActions.PerformLayout();
            this.grbSearchConditions.ResumeLayout(false);
            this.grbSearchConditions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.GroupBox grbSearchConditions;
        private System.Windows.Forms.TextBox txtSoCMT;
        private System.Windows.Forms.Label lblSoCMT;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button cmdTimKiem;
        private System.Windows.Forms.TextBox txtHoVaTen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grbSearchResults;
        private System.Windows.Forms.TextBox txtSoGplx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip tsActions;
        private System.Windows.Forms.ToolStripButton tsbtnUpdate;
        private System.Windows.Forms.Button btnReset;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvSearchResults;
        private System.Windows.Forms.ComboBox ddlBuocXuly;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSoSeri;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox picMatTruoc;
        private System.Windows.Forms.PictureBox picMatSau;
        private System.Windows.Forms.TextBox txtMaDK;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoSeri;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoiCuTru;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaNguoiKy;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayKy;
    }
}
