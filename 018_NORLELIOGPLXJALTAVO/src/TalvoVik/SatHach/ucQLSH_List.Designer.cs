namespace NORLELIO.GPLX.JALTAVO.TalvoVik.SatHach
{
    partial class ucQLSH_List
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucQLSH_List));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmnuChonDanhSach = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuThemDanhSachNhapSoPhoi = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuLoaiKhoiDanhSachNhapSoPhoi = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuThemVaoDanhSachMaHoa = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuLoaiKhoiDanhSachMaHoa = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xpPanel1 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.dgvDanhsachKySH = new NORLELIO.GPLX.Controls.DataGridViewVista();
            this.grKySH_STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grKySH_MaKySH = new NORLELIO.GPLX.Controls.SpannedDataGridView.DataGridViewTextBoxColumnEx();
            this.grKySH_TenKySH = new NORLELIO.GPLX.Controls.SpannedDataGridView.DataGridViewTextBoxColumnEx();
            this.grKySH_NgaySH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grKySH_GioSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grKySH_BuocXuly = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grbDieukienTimkiemKySH = new System.Windows.Forms.GroupBox();
            this.txtMaTTSH = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.atxtTTSH = new NORLELIO.GPLX.Controls.AutoCompleteTextBox2();
            this.dtpNgaySH = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cboMonth = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboYear = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.xpPanel2 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.dgvDanhsachThisinh = new NORLELIO.GPLX.Controls.DataGridViewVista();
            this.Thisinh_STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoBD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grHoTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grNgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grQuocTich = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grNoiCuTru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KetQuaSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDanhsachCSDT = new NORLELIO.GPLX.Controls.DataGridViewVista();
            this.grCSDT_MaCSDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grCSDT_TenCSDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grCSDT_ThiSinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grCSDT_SoQDSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grCSDT_NgayQDSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grCSDT_SoQDTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grCSDT_NgayQDTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripKySH = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMnuKySH_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMnuKySH_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMnuKySH_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripThiSinh = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMnuThisinh_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMnuThiSinh_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMnuThiSinh_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripKetxuatDulieuSH = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripCapnhatKetquaSH = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.grbDanhsachKySH = new System.Windows.Forms.GroupBox();
            this.cmnuChonDanhSach.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.xpPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhsachKySH)).BeginInit();
            this.grbDieukienTimkiemKySH.SuspendLayout();
            this.xpPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhsachThisinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhsachCSDT)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.grbDanhsachKySH.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmnuChonDanhSach
            // 
            this.cmnuChonDanhSach.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuThemDanhSachNhapSoPhoi,
            this.cmnuLoaiKhoiDanhSachNhapSoPhoi,
            this.cmnuThemVaoDanhSachMaHoa,
            this.cmnuLoaiKhoiDanhSachMaHoa});
            this.cmnuChonDanhSach.Name = "cmnuChonDanhSach";
            this.cmnuChonDanhSach.Size = new System.Drawing.Size(68, 92);
            // 
            // cmnuThemDanhSachNhapSoPhoi
            // 
            this.cmnuThemDanhSachNhapSoPhoi.Name = "cmnuThemDanhSachNhapSoPhoi";
            this.cmnuThemDanhSachNhapSoPhoi.Size = new System.Drawing.Size(67, 22);
            // 
            // cmnuLoaiKhoiDanhSachNhapSoPhoi
            // 
            this.cmnuLoaiKhoiDanhSachNhapSoPhoi.Name = "cmnuLoaiKhoiDanhSachNhapSoPhoi";
            this.cmnuLoaiKhoiDanhSachNhapSoPhoi.Size = new System.Drawing.Size(67, 22);
            // 
            // cmnuThemVaoDanhSachMaHoa
            // 
            this.cmnuThemVaoDanhSachMaHoa.Name = "cmnuThemVaoDanhSachMaHoa";
            this.cmnuThemVaoDanhSachMaHoa.Size = new System.Drawing.Size(67, 22);
            // 
            // cmnuLoaiKhoiDanhSachMaHoa
            // 
            this.cmnuLoaiKhoiDanhSachMaHoa.Name = "cmnuLoaiKhoiDanhSachMaHoa";
            this.cmnuLoaiKhoiDanhSachMaHoa.Size = new System.Drawing.Size(67, 22);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(3, 36);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.xpPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.xpPanel2);
            this.splitContainer1.Size = new System.Drawing.Size(988, 541);
            this.splitContainer1.SplitterDistance = 352;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 6;
            // 
            // xpPanel1
            // 
            this.xpPanel1.AllowCollapse = false;
            this.xpPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanel1.Caption = "Danh sách kỳ sát hạch";
            this.xpPanel1.Controls.Add(this.grbDanhsachKySH);
            this.xpPanel1.Controls.Add(this.grbDieukienTimkiemKySH);
            this.xpPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanel1.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanel1.Icon")));
            this.xpPanel1.Location = new System.Drawing.Point(0, 0);
            this.xpPanel1.Name = "xpPanel1";
            this.xpPanel1.ShowIcon = true;
            this.xpPanel1.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.Expanded;
            this.xpPanel1.Size = new System.Drawing.Size(352, 541);
            this.xpPanel1.TabIndex = 0;
            // 
            // dgvDanhsachKySH
            // 
            this.dgvDanhsachKySH.AllowUserToAddRows = false;
            this.dgvDanhsachKySH.AllowUserToDeleteRows = false;
            this.dgvDanhsachKySH.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDanhsachKySH.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDanhsachKySH.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanhsachKySH.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDanhsachKySH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDanhsachKySH.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grKySH_STT,
            this.grKySH_MaKySH,
            this.grKySH_TenKySH,
            this.grKySH_NgaySH,
            this.grKySH_GioSH,
            this.grKySH_BuocXuly});
            this.dgvDanhsachKySH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvDanhsachKySH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDanhsachKySH.Location = new System.Drawing.Point(3, 18);
            this.dgvDanhsachKySH.MultiSelect = false;
            this.dgvDanhsachKySH.Name = "dgvDanhsachKySH";
            this.dgvDanhsachKySH.RowHeadersVisible = false;
            this.dgvDanhsachKySH.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanhsachKySH.Size = new System.Drawing.Size(346, 403);
            this.dgvDanhsachKySH.TabIndex = 1;
            this.dgvDanhsachKySH.SelectionChanged += new System.EventHandler(this.dgvDanhsachKySH_SelectionChanged);
            // 
            // grKySH_STT
            // 
            this.grKySH_STT.DataPropertyName = "grKySH_STT";
            this.grKySH_STT.HeaderText = "STT";
            this.grKySH_STT.Name = "grKySH_STT";
            this.grKySH_STT.ReadOnly = true;
            this.grKySH_STT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grKySH_STT.Width = 30;
            // 
            // grKySH_MaKySH
            // 
            this.grKySH_MaKySH.DataPropertyName = "grKySH_MaKySH";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grKySH_MaKySH.DefaultCellStyle = dataGridViewCellStyle3;
            this.grKySH_MaKySH.HeaderText = "Mã kỳ SH";
            this.grKySH_MaKySH.Name = "grKySH_MaKySH";
            this.grKySH_MaKySH.CellTemplate = new NORLELIO.GPLX.Controls.SpannedDataGridView.DataGridViewTextBoxCellEx();
            this.grKySH_MaKySH.ReadOnly = true;
            this.grKySH_MaKySH.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grKySH_MaKySH.Visible = false;
            this.grKySH_MaKySH.Width = 75;
            // 
            // grKySH_TenKySH
            // 
            this.grKySH_TenKySH.DataPropertyName = "grKySH_TenKySH";
            this.grKySH_TenKySH.HeaderText = "Kỳ sát hạch";
            this.grKySH_TenKySH.Name = "grKySH_TenKySH";
            this.grKySH_TenKySH.CellTemplate = new NORLELIO.GPLX.Controls.SpannedDataGridView.DataGridViewTextBoxCellEx();
            this.grKySH_TenKySH.ReadOnly = true;
            this.grKySH_TenKySH.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grKySH_TenKySH.Width = 150;
            // 
            // grKySH_NgaySH
            // 
            this.grKySH_NgaySH.DataPropertyName = "grKySH_NgaySH";
            this.grKySH_NgaySH.HeaderText = "Ngày SH";
            this.grKySH_NgaySH.Name = "grKySH_NgaySH";
            this.grKySH_NgaySH.ReadOnly = true;
            this.grKySH_NgaySH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grKySH_NgaySH.Width = 89;
            // 
            // grKySH_GioSH
            // 
            this.grKySH_GioSH.DataPropertyName = "grKySH_GioSH";
            this.grKySH_GioSH.HeaderText = "Giờ";
            this.grKySH_GioSH.Name = "grKySH_GioSH";
            this.grKySH_GioSH.ReadOnly = true;
            this.grKySH_GioSH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grKySH_GioSH.Width = 40;
            // 
            // grKySH_BuocXuly
            // 
            this.grKySH_BuocXuly.DataPropertyName = "grKySH_BuocXuly";
            this.grKySH_BuocXuly.HeaderText = "Bước xử lý";
            this.grKySH_BuocXuly.Name = "grKySH_BuocXuly";
            this.grKySH_BuocXuly.ReadOnly = true;
            // 
            // grbDieukienTimkiemKySH
            // 
            this.grbDieukienTimkiemKySH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbDieukienTimkiemKySH.Controls.Add(this.txtMaTTSH);
            this.grbDieukienTimkiemKySH.Controls.Add(this.btnSearch);
            this.grbDieukienTimkiemKySH.Controls.Add(this.label4);
            this.grbDieukienTimkiemKySH.Controls.Add(this.atxtTTSH);
            this.grbDieukienTimkiemKySH.Controls.Add(this.dtpNgaySH);
            this.grbDieukienTimkiemKySH.Controls.Add(this.label3);
            this.grbDieukienTimkiemKySH.Controls.Add(this.cboMonth);
            this.grbDieukienTimkiemKySH.Controls.Add(this.label2);
            this.grbDieukienTimkiemKySH.Controls.Add(this.cboYear);
            this.grbDieukienTimkiemKySH.Controls.Add(this.label1);
            this.grbDieukienTimkiemKySH.Location = new System.Drawing.Point(0, 25);
            this.grbDieukienTimkiemKySH.Name = "grbDieukienTimkiemKySH";
            this.grbDieukienTimkiemKySH.Size = new System.Drawing.Size(352, 89);
            this.grbDieukienTimkiemKySH.TabIndex = 2;
            this.grbDieukienTimkiemKySH.TabStop = false;
            this.grbDieukienTimkiemKySH.Text = "Tiêu chí tìm kiếm";
            // 
            // txtMaTTSH
            // 
            this.txtMaTTSH.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaTTSH.Location = new System.Drawing.Point(73, 18);
            this.txtMaTTSH.Name = "txtMaTTSH";
            this.txtMaTTSH.Size = new System.Drawing.Size(60, 20);
            this.txtMaTTSH.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.Search;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(262, 41);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(82, 45);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "TTSH";
            // 
            // atxtTTSH
            // 
            this.atxtTTSH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.atxtTTSH.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox2.CompleteType.Contains;
            this.atxtTTSH.DataSource = null;
            this.atxtTTSH.DisplayMember = null;
            this.atxtTTSH.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.atxtTTSH.Location = new System.Drawing.Point(132, 18);
            this.atxtTTSH.MaxAutocopleteItem = 3;
            this.atxtTTSH.Name = "atxtTTSH";
            this.atxtTTSH.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxtTTSH.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtTTSH.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtTTSH.PopupWidth = 714;
            this.atxtTTSH.Size = new System.Drawing.Size(212, 20);
            this.atxtTTSH.TabIndex = 1;
            this.atxtTTSH.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox2.DisplayType.DisplayMember;
            this.atxtTTSH.Value = null;
            this.atxtTTSH.ValueMember = null;
            // 
            // dtpNgaySH
            // 
            this.dtpNgaySH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpNgaySH.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySH.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySH.Location = new System.Drawing.Point(73, 65);
            this.dtpNgaySH.Margin = new System.Windows.Forms.Padding(12, 11, 12, 11);
            this.dtpNgaySH.Name = "dtpNgaySH";
            this.dtpNgaySH.Size = new System.Drawing.Size(89, 21);
            this.dtpNgaySH.TabIndex = 4;
            this.dtpNgaySH.Value = new System.DateTime(((long)(0)));
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Ngày SH";
            // 
            // cboMonth
            // 
            this.cboMonth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new System.Drawing.Point(187, 42);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(65, 22);
            this.cboMonth.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(139, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Tháng";
            // 
            // cboYear
            // 
            this.cboYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(73, 41);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(60, 22);
            this.cboYear.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Năm";
            // 
            // xpPanel2
            // 
            this.xpPanel2.AllowCollapse = false;
            this.xpPanel2.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanel2.Caption = "Danh sách thí sinh dự sát hạch của kỳ";
            this.xpPanel2.Controls.Add(this.dgvDanhsachThisinh);
            this.xpPanel2.Controls.Add(this.dgvDanhsachCSDT);
            this.xpPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanel2.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanel2.Icon")));
            this.xpPanel2.Location = new System.Drawing.Point(0, 0);
            this.xpPanel2.Name = "xpPanel2";
            this.xpPanel2.ShowIcon = true;
            this.xpPanel2.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.Expanded;
            this.xpPanel2.Size = new System.Drawing.Size(630, 541);
            this.xpPanel2.TabIndex = 1;
            // 
            // dgvDanhsachThisinh
            // 
            this.dgvDanhsachThisinh.AllowUserToAddRows = false;
            this.dgvDanhsachThisinh.AllowUserToDeleteRows = false;
            this.dgvDanhsachThisinh.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDanhsachThisinh.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDanhsachThisinh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDanhsachThisinh.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanhsachThisinh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDanhsachThisinh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDanhsachThisinh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Thisinh_STT,
            this.SoBD,
            this.grHoTen,
            this.grNgaySinh,
            this.SoCMT,
            this.grQuocTich,
            this.grNoiCuTru,
            this.KetQuaSH,
            this.NgayTT,
            this.MaDK});
            this.dgvDanhsachThisinh.Location = new System.Drawing.Point(0, 180);
            this.dgvDanhsachThisinh.Name = "dgvDanhsachThisinh";
            this.dgvDanhsachThisinh.RowHeadersVisible = false;
            this.dgvDanhsachThisinh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanhsachThisinh.Size = new System.Drawing.Size(630, 361);
            this.dgvDanhsachThisinh.TabIndex = 0;
            this.dgvDanhsachThisinh.SelectionChanged += new System.EventHandler(this.dgvDanhsachThisinh_SelectionChanged);
            // 
            // Thisinh_STT
            // 
            this.Thisinh_STT.DataPropertyName = "Thisinh_STT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Thisinh_STT.DefaultCellStyle = dataGridViewCellStyle6;
            this.Thisinh_STT.HeaderText = "STT";
            this.Thisinh_STT.Name = "Thisinh_STT";
            this.Thisinh_STT.ReadOnly = true;
            this.Thisinh_STT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Thisinh_STT.Width = 40;
            // 
            // SoBD
            // 
            this.SoBD.DataPropertyName = "SoBD";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SoBD.DefaultCellStyle = dataGridViewCellStyle7;
            this.SoBD.HeaderText = "Số BD";
            this.SoBD.Name = "SoBD";
            this.SoBD.ReadOnly = true;
            this.SoBD.Width = 50;
            // 
            // grHoTen
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grHoTen.DefaultCellStyle = dataGridViewCellStyle8;
            this.grHoTen.HeaderText = "Họ tên";
            this.grHoTen.MinimumWidth = 150;
            this.grHoTen.Name = "grHoTen";
            this.grHoTen.ReadOnly = true;
            this.grHoTen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grHoTen.Width = 150;
            // 
            // grNgaySinh
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grNgaySinh.DefaultCellStyle = dataGridViewCellStyle9;
            this.grNgaySinh.HeaderText = "Ngày sinh";
            this.grNgaySinh.Name = "grNgaySinh";
            this.grNgaySinh.ReadOnly = true;
            this.grNgaySinh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grNgaySinh.Width = 80;
            // 
            // SoCMT
            // 
            this.SoCMT.DataPropertyName = "SoCMT";
            this.SoCMT.HeaderText = "Số CMT";
            this.SoCMT.Name = "SoCMT";
            // 
            // grQuocTich
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grQuocTich.DefaultCellStyle = dataGridViewCellStyle10;
            this.grQuocTich.HeaderText = "Quốc tịch";
            this.grQuocTich.Name = "grQuocTich";
            this.grQuocTich.ReadOnly = true;
            this.grQuocTich.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grQuocTich.Width = 80;
            // 
            // grNoiCuTru
            // 
            this.grNoiCuTru.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grNoiCuTru.DefaultCellStyle = dataGridViewCellStyle11;
            this.grNoiCuTru.HeaderText = "Nơi cư trú";
            this.grNoiCuTru.MinimumWidth = 220;
            this.grNoiCuTru.Name = "grNoiCuTru";
            this.grNoiCuTru.ReadOnly = true;
            this.grNoiCuTru.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // KetQuaSH
            // 
            this.KetQuaSH.DataPropertyName = "KetQuaSH";
            this.KetQuaSH.HeaderText = "Kết quả SH";
            this.KetQuaSH.Name = "KetQuaSH";
            this.KetQuaSH.ReadOnly = true;
            // 
            // NgayTT
            // 
            this.NgayTT.DataPropertyName = "NgayTT";
            this.NgayTT.HeaderText = "Ngày TT";
            this.NgayTT.Name = "NgayTT";
            this.NgayTT.ReadOnly = true;
            // 
            // MaDK
            // 
            this.MaDK.DataPropertyName = "MaDK";
            this.MaDK.HeaderText = "Mã đăng ký";
            this.MaDK.Name = "MaDK";
            this.MaDK.ReadOnly = true;
            this.MaDK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MaDK.Visible = false;
            // 
            // dgvDanhsachCSDT
            // 
            this.dgvDanhsachCSDT.AllowUserToAddRows = false;
            this.dgvDanhsachCSDT.AllowUserToDeleteRows = false;
            this.dgvDanhsachCSDT.AllowUserToResizeRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDanhsachCSDT.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvDanhsachCSDT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDanhsachCSDT.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanhsachCSDT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvDanhsachCSDT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDanhsachCSDT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grCSDT_MaCSDT,
            this.grCSDT_TenCSDT,
            this.grCSDT_ThiSinh,
            this.grCSDT_SoQDSH,
            this.grCSDT_NgayQDSH,
            this.grCSDT_SoQDTT,
            this.grCSDT_NgayQDTT});
            this.dgvDanhsachCSDT.Location = new System.Drawing.Point(0, 23);
            this.dgvDanhsachCSDT.MultiSelect = false;
            this.dgvDanhsachCSDT.Name = "dgvDanhsachCSDT";
            this.dgvDanhsachCSDT.RowHeadersVisible = false;
            this.dgvDanhsachCSDT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanhsachCSDT.Size = new System.Drawing.Size(630, 151);
            this.dgvDanhsachCSDT.TabIndex = 1;
            this.dgvDanhsachCSDT.SelectionChanged += new System.EventHandler(this.dgvDanhsachCSDT_SelectionChanged);
            // 
            // grCSDT_MaCSDT
            // 
            this.grCSDT_MaCSDT.DataPropertyName = "grCSDT_MaCSDT";
            this.grCSDT_MaCSDT.HeaderText = "Mã CSĐT";
            this.grCSDT_MaCSDT.Name = "grCSDT_MaCSDT";
            this.grCSDT_MaCSDT.ReadOnly = true;
            this.grCSDT_MaCSDT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grCSDT_MaCSDT.Visible = false;
            this.grCSDT_MaCSDT.Width = 60;
            // 
            // grCSDT_TenCSDT
            // 
            this.grCSDT_TenCSDT.DataPropertyName = "grCSDT_TenCSDT";
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grCSDT_TenCSDT.DefaultCellStyle = dataGridViewCellStyle14;
            this.grCSDT_TenCSDT.HeaderText = "Đơn vị tham gia sát hạch";
            this.grCSDT_TenCSDT.Name = "grCSDT_TenCSDT";
            this.grCSDT_TenCSDT.ReadOnly = true;
            this.grCSDT_TenCSDT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grCSDT_TenCSDT.Width = 250;
            // 
            // grCSDT_ThiSinh
            // 
            this.grCSDT_ThiSinh.DataPropertyName = "grCSDT_ThiSinh";
            this.grCSDT_ThiSinh.HeaderText = "Thí sinh";
            this.grCSDT_ThiSinh.Name = "grCSDT_ThiSinh";
            this.grCSDT_ThiSinh.ReadOnly = true;
            this.grCSDT_ThiSinh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grCSDT_SoQDSH
            // 
            this.grCSDT_SoQDSH.DataPropertyName = "grCSDT_SoQDSH";
            this.grCSDT_SoQDSH.HeaderText = "Số QĐSH";
            this.grCSDT_SoQDSH.Name = "grCSDT_SoQDSH";
            this.grCSDT_SoQDSH.ReadOnly = true;
            // 
            // grCSDT_NgayQDSH
            // 
            this.grCSDT_NgayQDSH.DataPropertyName = "grCSDT_NgayQDSH";
            this.grCSDT_NgayQDSH.HeaderText = "Ngày QĐSH";
            this.grCSDT_NgayQDSH.Name = "grCSDT_NgayQDSH";
            this.grCSDT_NgayQDSH.ReadOnly = true;
            // 
            // grCSDT_SoQDTT
            // 
            this.grCSDT_SoQDTT.DataPropertyName = "grCSDT_SoQDTT";
            this.grCSDT_SoQDTT.HeaderText = "Số QĐTT";
            this.grCSDT_SoQDTT.Name = "grCSDT_SoQDTT";
            this.grCSDT_SoQDTT.ReadOnly = true;
            // 
            // grCSDT_NgayQDTT
            // 
            this.grCSDT_NgayQDTT.DataPropertyName = "grCSDT_NgayQDTT";
            this.grCSDT_NgayQDTT.HeaderText = "Ngày QĐTT";
            this.grCSDT_NgayQDTT.Name = "grCSDT_NgayQDTT";
            this.grCSDT_NgayQDTT.ReadOnly = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripKySH,
            this.toolStripSeparator1,
            this.toolStripThiSinh,
            this.toolStripSeparator2,
            this.toolStripKetxuatDulieuSH,
            this.toolStripSeparator3,
            this.toolStripCapnhatKetquaSH});
            this.toolStrip1.Location = new System.Drawing.Point(1, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(990, 31);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripKySH
            // 
            this.toolStripKySH.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMnuKySH_Add,
            this.toolStripMnuKySH_Edit,
            this.toolStripMnuKySH_Del});
            this.toolStripKySH.Image = ((System.Drawing.Image)(resources.GetObject("toolStripKySH.Image")));
            this.toolStripKySH.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripKySH.Name = "toolStripKySH";
            this.toolStripKySH.Size = new System.Drawing.Size(92, 28);
            this.toolStripKySH.Text = "Kỳ sát hạch";
            // 
            // toolStripMnuKySH_Add
            // 
            this.toolStripMnuKySH_Add.Name = "toolStripMnuKySH_Add";
            this.toolStripMnuKySH_Add.Size = new System.Drawing.Size(139, 22);
            this.toolStripMnuKySH_Add.Text = "Thêm mới";
            this.toolStripMnuKySH_Add.Click += new System.EventHandler(this.toolStripMnuKySH_Add_Click);
            // 
            // toolStripMnuKySH_Edit
            // 
            this.toolStripMnuKySH_Edit.Name = "toolStripMnuKySH_Edit";
            this.toolStripMnuKySH_Edit.Size = new System.Drawing.Size(139, 22);
            this.toolStripMnuKySH_Edit.Text = "Sửa thông tin";
            this.toolStripMnuKySH_Edit.Click += new System.EventHandler(this.toolStripMnuKySH_Edit_Click);
            // 
            // toolStripMnuKySH_Del
            // 
            this.toolStripMnuKySH_Del.Name = "toolStripMnuKySH_Del";
            this.toolStripMnuKySH_Del.Size = new System.Drawing.Size(139, 22);
            this.toolStripMnuKySH_Del.Text = "Xóa thông tin";
            this.toolStripMnuKySH_Del.Click += new System.EventHandler(this.toolStripMnuKySH_Del_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripThiSinh
            // 
            this.toolStripThiSinh.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMnuThisinh_Add,
            this.toolStripMnuThiSinh_Edit,
            this.toolStripMnuThiSinh_Del});
            this.toolStripThiSinh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripThiSinh.Image")));
            this.toolStripThiSinh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripThiSinh.Name = "toolStripThiSinh";
            this.toolStripThiSinh.Size = new System.Drawing.Size(72, 28);
            this.toolStripThiSinh.Text = "Thí sinh";
            // 
            // toolStripMnuThisinh_Add
            // 
            this.toolStripMnuThisinh_Add.Name = "toolStripMnuThisinh_Add";
            this.toolStripMnuThisinh_Add.Size = new System.Drawing.Size(139, 22);
            this.toolStripMnuThisinh_Add.Text = "Thêm mới";
            this.toolStripMnuThisinh_Add.Click += new System.EventHandler(this.toolStripMnuThisinh_Add_Click);
            // 
            // toolStripMnuThiSinh_Edit
            // 
            this.toolStripMnuThiSinh_Edit.Name = "toolStripMnuThiSinh_Edit";
            this.toolStripMnuThiSinh_Edit.Size = new System.Drawing.Size(139, 22);
            this.toolStripMnuThiSinh_Edit.Text = "Sửa thông tin";
            this.toolStripMnuThiSinh_Edit.Click += new System.EventHandler(this.toolStripMnuThiSinh_Edit_Click);
            // 
            // toolStripMnuThiSinh_Del
            // 
            this.toolStripMnuThiSinh_Del.Name = "toolStripMnuThiSinh_Del";
            this.toolStripMnuThiSinh_Del.Size = new System.Drawing.Size(139, 22);
            this.toolStripMnuThiSinh_Del.Text = "Xóa thông tin";
            this.toolStripMnuThiSinh_Del.Click += new System.EventHandler(this.toolStripMnuThiSinh_Del_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripKetxuatDulieuSH
            // 
            this.toolStripKetxuatDulieuSH.Image = ((System.Drawing.Image)(resources.GetObject("toolStripKetxuatDulieuSH.Image")));
            this.toolStripKetxuatDulieuSH.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripKetxuatDulieuSH.Name = "toolStripKetxuatDulieuSH";
            this.toolStripKetxuatDulieuSH.Size = new System.Drawing.Size(119, 28);
            this.toolStripKetxuatDulieuSH.Text = "Kết xuất dữ liệu SH";
            this.toolStripKetxuatDulieuSH.Click += new System.EventHandler(this.toolStripKetxuatDulieuSH_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripCapnhatKetquaSH
            // 
            this.toolStripCapnhatKetquaSH.Image = ((System.Drawing.Image)(resources.GetObject("toolStripCapnhatKetquaSH.Image")));
            this.toolStripCapnhatKetquaSH.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCapnhatKetquaSH.Name = "toolStripCapnhatKetquaSH";
            this.toolStripCapnhatKetquaSH.Size = new System.Drawing.Size(126, 28);
            this.toolStripCapnhatKetquaSH.Text = "Cập nhật kết quả SH";
            this.toolStripCapnhatKetquaSH.Click += new System.EventHandler(this.toolStripCapnhatKetquaSH_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(123, 19);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 579);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(992, 24);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(175, 18);
            // 
            // grbDanhsachKySH
            // 
            this.grbDanhsachKySH.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbDanhsachKySH.Controls.Add(this.dgvDanhsachKySH);
            this.grbDanhsachKySH.Location = new System.Drawing.Point(0, 117);
            this.grbDanhsachKySH.Name = "grbDanhsachKySH";
            this.grbDanhsachKySH.Size = new System.Drawing.Size(352, 424);
            this.grbDanhsachKySH.TabIndex = 3;
            this.grbDanhsachKySH.TabStop = false;
            this.grbDanhsachKySH.Text = "Danh sách kỳ sát hạch";
            // 
            // ucQLSH_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucQLSH_List";
            this.Size = new System.Drawing.Size(992, 603);
            this.Load += new System.EventHandler(this.ucQLSH_List_Load);
            this.cmnuChonDanhSach.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.xpPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhsachKySH)).EndInit();
            this.grbDieukienTimkiemKySH.ResumeLayout(false);
            this.grbDieukienTimkiemKySH.PerformLayout();
            this.xpPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhsachThisinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhsachCSDT)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grbDanhsachKySH.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private NORLELIO.GPLX.Controls.DataGridViewVista dgvDanhsachThisinh;
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel2;
        private System.Windows.Forms.ContextMenuStrip cmnuChonDanhSach;
        private System.Windows.Forms.ToolStripMenuItem cmnuThemDanhSachNhapSoPhoi;
        private System.Windows.Forms.ToolStripMenuItem cmnuLoaiKhoiDanhSachNhapSoPhoi;
        private System.Windows.Forms.ToolStripMenuItem cmnuThemVaoDanhSachMaHoa;
        private System.Windows.Forms.ToolStripMenuItem cmnuLoaiKhoiDanhSachMaHoa;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel1;
        private NORLELIO.GPLX.Controls.DataGridViewVista dgvDanhsachKySH;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.GroupBox grbDieukienTimkiemKySH;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboYear;
        private System.Windows.Forms.ComboBox cboMonth;
        private System.Windows.Forms.Label label2;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySH;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox2 atxtTTSH;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripKySH;
        private System.Windows.Forms.ToolStripMenuItem toolStripMnuKySH_Add;
        private System.Windows.Forms.ToolStripMenuItem toolStripMnuKySH_Edit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMnuKySH_Del;
        private System.Windows.Forms.ToolStripDropDownButton toolStripThiSinh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMnuThisinh_Add;
        private System.Windows.Forms.ToolStripMenuItem toolStripMnuThiSinh_Edit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMnuThiSinh_Del;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripKetxuatDulieuSH;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripCapnhatKetquaSH;
        private System.Windows.Forms.TextBox txtMaTTSH;
        private NORLELIO.GPLX.Controls.DataGridViewVista dgvDanhsachCSDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grKySH_STT;
        private NORLELIO.GPLX.Controls.SpannedDataGridView.DataGridViewTextBoxColumnEx grKySH_MaKySH;
        private NORLELIO.GPLX.Controls.SpannedDataGridView.DataGridViewTextBoxColumnEx grKySH_TenKySH;
        private System.Windows.Forms.DataGridViewTextBoxColumn grKySH_NgaySH;
        private System.Windows.Forms.DataGridViewTextBoxColumn grKySH_GioSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn grKySH_BuocXuly;
        private System.Windows.Forms.DataGridViewTextBoxColumn Thisinh_STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoBD;
        private System.Windows.Forms.DataGridViewTextBoxColumn grHoTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn grNgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grQuocTich;
        private System.Windows.Forms.DataGridViewTextBoxColumn grNoiCuTru;
        private System.Windows.Forms.DataGridViewTextBoxColumn KetQuaSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn grCSDT_MaCSDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grCSDT_TenCSDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grCSDT_ThiSinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn grCSDT_SoQDSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn grCSDT_NgayQDSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn grCSDT_SoQDTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grCSDT_NgayQDTT;
        private System.Windows.Forms.GroupBox grbDanhsachKySH;
    }
}
