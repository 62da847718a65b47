namespace NORLELIO.GPLX.DM.HTCap
{
    partial class ucList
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucList));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
         this.cmdAddNew = new System.Windows.Forms.ToolStripButton();
         this.cmdUpdate = new System.Windows.Forms.ToolStripButton();
         this.cmdLock = new System.Windows.Forms.ToolStripButton();
         this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
         this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
         this.lblTotalRows = new System.Windows.Forms.ToolStripLabel();
         this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
         this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
         this.cboPageSize = new System.Windows.Forms.ToolStripComboBox();
         this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
         this.cmdFirst = new System.Windows.Forms.ToolStripButton();
         this.cmdPrevious = new System.Windows.Forms.ToolStripButton();
         this.cboPageIdx = new System.Windows.Forms.ToolStripComboBox();
         this.cmdNext = new System.Windows.Forms.ToolStripButton();
         this.cmdLast = new System.Windows.Forms.ToolStripButton();
         this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
         this.autoTxtMaTenVN = new NORLELIO.GPLX.Controls.AutoCompleteTextBox2();
         this.txtTenVN = new System.Windows.Forms.TextBox();
         this.cboUseFlag = new System.Windows.Forms.ComboBox();
         this.splitContainer1 = new System.Windows.Forms.SplitContainer();
         this.toolStrip1 = new System.Windows.Forms.ToolStrip();
         this.cmdAdd = new System.Windows.Forms.ToolStripButton();
         this.cmdEdit = new System.Windows.Forms.ToolStripButton();
         this.cmdLocks = new System.Windows.Forms.ToolStripButton();
         this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
         this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
         this.lblTotalRecords = new System.Windows.Forms.ToolStripLabel();
         this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
         this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
         this.cboPageSize2 = new System.Windows.Forms.ToolStripComboBox();
         this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
         this.btnTrangDau = new System.Windows.Forms.ToolStripButton();
         this.btnTrangTruoc = new System.Windows.Forms.ToolStripButton();
         this.cboPageIndex = new System.Windows.Forms.ToolStripComboBox();
         this.btnTrangSau = new System.Windows.Forms.ToolStripButton();
         this.btnTrangCuoi = new System.Windows.Forms.ToolStripButton();
         this.cmdExportXML = new System.Windows.Forms.ToolStripButton();
         this.cmdImport = new System.Windows.Forms.ToolStripButton();
         this.dgvQuocTichs = new NORLELIO.GPLX.Controls.DataGridViewStyle();
         this.SoTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.MaHTCap = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.TenHTCap = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.TrangThai = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.GhiChu = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.xppnTimKiem = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
         this.label3 = new System.Windows.Forms.Label();
         this.cmdTimKiem = new System.Windows.Forms.Button();
         this.label1 = new System.Windows.Forms.Label();
         this.splitContainer1.Panel1.SuspendLayout();
         this.splitContainer1.Panel2.SuspendLayout();
         this.splitContainer1.SuspendLayout();
         this.toolStrip1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvQuocTichs)).BeginInit();
         this.xppnTimKiem.SuspendLayout();
         this.SuspendLayout();
         // 
         // cmdAddNew
         // 
         this.cmdAddNew.Image = ((System.Drawing.Image)(resources.GetObject("cmdAddNew.Image")));
         this.cmdAddNew.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.cmdAddNew.Name = "cmdAddNew";
         this.cmdAddNew.Size = new System.Drawing.Size(82, 22);
         this.cmdAddNew.Text = "Thêm &mới";
         this.cmdAddNew.ToolTipText = "Thêm mới Quốc gia";
         this.cmdAddNew.Click += new System.EventHandler(this.tsbAdd_Click);
         // 
         // cmdUpdate
         // 
         this.cmdUpdate.Image = ((System.Drawing.Image)(resources.GetObject("cmdUpdate.Image")));
         this.cmdUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.cmdUpdate.Name = "cmdUpdate";
         this.cmdUpdate.Size = new System.Drawing.Size(48, 22);
         this.cmdUpdate.Text = "&Sửa";
         this.cmdUpdate.ToolTipText = "Cập nhật thông tin Quốc gia";
         this.cmdUpdate.Click += new System.EventHandler(this.tsbEdit_Click);
         // 
         // cmdLock
         // 
         this.cmdLock.Image = ((System.Drawing.Image)(resources.GetObject("cmdLock.Image")));
         this.cmdLock.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.cmdLock.Name = "cmdLock";
         this.cmdLock.Size = new System.Drawing.Size(54, 22);
         this.cmdLock.Text = "&Khóa";
         this.cmdLock.ToolTipText = "Chuyển trạng thái Quốc gia: Hiệu lực/Không hiệu lực";
         this.cmdLock.Click += new System.EventHandler(this.tsbLock_Click);
         // 
         // toolStripSeparator1
         // 
         this.toolStripSeparator1.Name = "toolStripSeparator1";
         this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
         // 
         // toolStripLabel1
         // 
         this.toolStripLabel1.Name = "toolStripLabel1";
         this.toolStripLabel1.Size = new System.Drawing.Size(100, 22);
         this.toolStripLabel1.Text = "Tổng số bản ghi:";
         // 
         // lblTotalRows
         // 
         this.lblTotalRows.AutoSize = false;
         this.lblTotalRows.Name = "lblTotalRows";
         this.lblTotalRows.Size = new System.Drawing.Size(75, 22);
         this.lblTotalRows.Text = "0";
         this.lblTotalRows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblTotalRows.ToolTipText = "Tổng số bản ghi";
         // 
         // toolStripSeparator3
         // 
         this.toolStripSeparator3.Name = "toolStripSeparator3";
         this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
         // 
         // toolStripLabel2
         // 
         this.toolStripLabel2.Name = "toolStripLabel2";
         this.toolStripLabel2.Size = new System.Drawing.Size(111, 22);
         this.toolStripLabel2.Text = "Số bản ghi / trang:";
         // 
         // cboPageSize
         // 
         this.cboPageSize.AutoSize = false;
         this.cboPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboPageSize.Items.AddRange(new object[] {
            "20",
            "30",
            "50",
            "100"});
         this.cboPageSize.MergeIndex = 4;
         this.cboPageSize.Name = "cboPageSize";
         this.cboPageSize.Size = new System.Drawing.Size(50, 21);
         this.cboPageSize.ToolTipText = "Tổng số bản ghi / trang";
         this.cboPageSize.SelectedIndexChanged += new System.EventHandler(this.cboPageSize_SelectedIndexChanged);
         // 
         // toolStripSeparator4
         // 
         this.toolStripSeparator4.Name = "toolStripSeparator4";
         this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
         // 
         // cmdFirst
         // 
         this.cmdFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
         this.cmdFirst.Image = ((System.Drawing.Image)(resources.GetObject("cmdFirst.Image")));
         this.cmdFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.cmdFirst.Name = "cmdFirst";
         this.cmdFirst.Size = new System.Drawing.Size(23, 22);
         this.cmdFirst.Text = "toolStripButton1";
         this.cmdFirst.ToolTipText = "Trang đầu tiên";
         this.cmdFirst.Click += new System.EventHandler(this.tsbbtnTrangDau_Click);
         // 
         // cmdPrevious
         // 
         this.cmdPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
         this.cmdPrevious.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrevious.Image")));
         this.cmdPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.cmdPrevious.Name = "cmdPrevious";
         this.cmdPrevious.Size = new System.Drawing.Size(23, 22);
         this.cmdPrevious.Text = "toolStripButton2";
         this.cmdPrevious.ToolTipText = "Trang trước";
         this.cmdPrevious.Click += new System.EventHandler(this.tspbtnTrangTruoc_Click);
         // 
         // cboPageIdx
         // 
         this.cboPageIdx.AutoSize = false;
         this.cboPageIdx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboPageIdx.Items.AddRange(new object[] {
            "1"});
         this.cboPageIdx.Name = "cboPageIdx";
         this.cboPageIdx.Size = new System.Drawing.Size(50, 21);
         this.cboPageIdx.ToolTipText = "Trang hiện tại";
         this.cboPageIdx.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboPageIdx_KeyUp);
         this.cboPageIdx.DropDownClosed += new System.EventHandler(this.cboPageIdx_DropDownClosed);
         // 
         // cmdNext
         // 
         this.cmdNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
         this.cmdNext.Image = ((System.Drawing.Image)(resources.GetObject("cmdNext.Image")));
         this.cmdNext.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.cmdNext.Name = "cmdNext";
         this.cmdNext.Size = new System.Drawing.Size(23, 22);
         this.cmdNext.Text = "Trang sau";
         this.cmdNext.Click += new System.EventHandler(this.tspbtnTrangSau_Click);
         // 
         // cmdLast
         // 
         this.cmdLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
         this.cmdLast.Image = ((System.Drawing.Image)(resources.GetObject("cmdLast.Image")));
         this.cmdLast.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.cmdLast.Name = "cmdLast";
         this.cmdLast.Size = new System.Drawing.Size(23, 22);
         this.cmdLast.Text = "toolStripButton4";
         this.cmdLast.ToolTipText = "Trang cuối cùng";
         this.cmdLast.Click += new System.EventHandler(this.tspbtnTrangCuoi_Click);
         // 
         // autoTxtMaTenVN
         // 
         this.autoTxtMaTenVN.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox2.CompleteType.Custom;
         this.autoTxtMaTenVN.DataSource = null;
         this.autoTxtMaTenVN.DisplayMember = null;
         this.autoTxtMaTenVN.Location = new System.Drawing.Point(154, 33);
         this.autoTxtMaTenVN.MaxAutocopleteItem = 3;
         this.autoTxtMaTenVN.MaxLength = 3;
         this.autoTxtMaTenVN.Name = "autoTxtMaTenVN";
         this.autoTxtMaTenVN.PopupOffset = new System.Drawing.Point(0, 0);
         this.autoTxtMaTenVN.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
         this.autoTxtMaTenVN.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
         this.autoTxtMaTenVN.PopupWidth = 431;
         this.autoTxtMaTenVN.Size = new System.Drawing.Size(53, 22);
         this.autoTxtMaTenVN.TabIndex = 0;
         this.autoTxtMaTenVN.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox2.DisplayType.Value;
         this.toolTip1.SetToolTip(this.autoTxtMaTenVN, "Nhập Mã danh mục để tìm kiếm");
         this.autoTxtMaTenVN.Value = null;
         this.autoTxtMaTenVN.ValueMember = null;
         // 
         // txtTenVN
         // 
         this.txtTenVN.Location = new System.Drawing.Point(207, 33);
         this.txtTenVN.MaxLength = 200;
         this.txtTenVN.Name = "txtTenVN";
         this.txtTenVN.Size = new System.Drawing.Size(304, 22);
         this.txtTenVN.TabIndex = 1;
         this.toolTip1.SetToolTip(this.txtTenVN, "Nhập tên hình thức cấp để tìm kiếm");
         // 
         // cboUseFlag
         // 
         this.cboUseFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboUseFlag.FormattingEnabled = true;
         this.cboUseFlag.Items.AddRange(new object[] {
            "Hiệu lực",
            "Không hiệu lực"});
         this.cboUseFlag.Location = new System.Drawing.Point(154, 64);
         this.cboUseFlag.Name = "cboUseFlag";
         this.cboUseFlag.Size = new System.Drawing.Size(170, 22);
         this.cboUseFlag.TabIndex = 2;
         this.toolTip1.SetToolTip(this.cboUseFlag, "Chọn trạng thái để tìm kiếm");
         this.cboUseFlag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboUseFlag_KeyUp);
         this.cboUseFlag.DropDownClosed += new System.EventHandler(this.cboUseFlag_DropDownClosed);
         // 
         // splitContainer1
         // 
         this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
         this.splitContainer1.IsSplitterFixed = true;
         this.splitContainer1.Location = new System.Drawing.Point(0, 101);
         this.splitContainer1.Name = "splitContainer1";
         this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
         // 
         // splitContainer1.Panel1
         // 
         this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
         // 
         // splitContainer1.Panel2
         // 
         this.splitContainer1.Panel2.Controls.Add(this.dgvQuocTichs);
         this.splitContainer1.Size = new System.Drawing.Size(800, 499);
         this.splitContainer1.SplitterDistance = 26;
         this.splitContainer1.TabIndex = 4;
         // 
         // toolStrip1
         // 
         this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F);
         this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdAdd,
            this.cmdEdit,
            this.cmdLocks,
            this.toolStripSeparator2,
            this.toolStripLabel3,
            this.lblTotalRecords,
            this.toolStripSeparator6,
            this.toolStripLabel4,
            this.cboPageSize2,
            this.toolStripSeparator7,
            this.btnTrangDau,
            this.btnTrangTruoc,
            this.cboPageIndex,
            this.btnTrangSau,
            this.btnTrangCuoi,
            this.cmdExportXML,
            this.cmdImport});
         this.toolStrip1.Location = new System.Drawing.Point(0, 0);
         this.toolStrip1.Name = "toolStrip1";
         this.toolStrip1.Size = new System.Drawing.Size(800, 25);
         this.toolStrip1.TabIndex = 0;
         this.toolStrip1.Text = "toolStrip1";
         // 
         // cmdAdd
         // 
         this.cmdAdd.Image = ((System.Drawing.Image)(resources.GetObject("cmdAdd.Image")));
         this.cmdAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.cmdAdd.Name = "cmdAdd";
         this.cmdAdd.Size = new System.Drawing.Size(82, 22);
         this.cmdAdd.Text = "Thêm &mới";
         this.cmdAdd.Visible = false;
         this.cmdAdd.Click += new System.EventHandler(this.tsbAdd_Click);
         // 
         // cmdEdit
         // 
         this.cmdEdit.Image = ((System.Drawing.Image)(resources.GetObject("cmdEdit.Image")));
         this.cmdEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.cmdEdit.Name = "cmdEdit";
         this.cmdEdit.Size = new System.Drawing.Size(48, 22);
         this.cmdEdit.Text = "&Sửa";
         this.cmdEdit.Click += new System.EventHandler(this.tsbEdit_Click);
         // 
         // cmdLocks
         // 
         this.cmdLocks.Image = ((System.Drawing.Image)(resources.GetObject("cmdLocks.Image")));
         this.cmdLocks.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.cmdLocks.Name = "cmdLocks";
         this.cmdLocks.Size = new System.Drawing.Size(54, 22);
         this.cmdLocks.Text = "K&hóa";
         this.cmdLocks.Visible = false;
         this.cmdLocks.Click += new System.EventHandler(this.tsbLock_Click);
         // 
         // toolStripSeparator2
         // 
         this.toolStripSeparator2.Name = "toolStripSeparator2";
         this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
         // 
         // toolStripLabel3
         // 
         this.toolStripLabel3.Name = "toolStripLabel3";
         this.toolStripLabel3.Size = new System.Drawing.Size(100, 22);
         this.toolStripLabel3.Text = "Tổng số bản ghi:";
         // 
         // lblTotalRecords
         // 
         this.lblTotalRecords.AutoSize = false;
         this.lblTotalRecords.Name = "lblTotalRecords";
         this.lblTotalRecords.Size = new System.Drawing.Size(75, 22);
         this.lblTotalRecords.Text = "0";
         this.lblTotalRecords.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblTotalRecords.ToolTipText = "Tổng số bản ghi";
         // 
         // toolStripSeparator6
         // 
         this.toolStripSeparator6.Name = "toolStripSeparator6";
         this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
         // 
         // toolStripLabel4
         // 
         this.toolStripLabel4.Name = "toolStripLabel4";
         this.toolStripLabel4.Size = new System.Drawing.Size(111, 22);
         this.toolStripLabel4.Text = "Số bản ghi / trang:";
         // 
         // cboPageSize2
         // 
         this.cboPageSize2.AutoSize = false;
         this.cboPageSize2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboPageSize2.Items.AddRange(new object[] {
            "20",
            "30",
            "50",
            "100"});
         this.cboPageSize2.MergeIndex = 4;
         this.cboPageSize2.Name = "cboPageSize2";
         this.cboPageSize2.Size = new System.Drawing.Size(50, 21);
         this.cboPageSize2.ToolTipText = "Tổng số bản ghi / trang";
         this.cboPageSize2.SelectedIndexChanged += new System.EventHandler(this.cboPageSize_SelectedIndexChanged);
         // 
         // toolStripSeparator7
         // 
         this.toolStripSeparator7.Name = "toolStripSeparator7";
         this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
         // 
         // btnTrangDau
         // 
         this.btnTrangDau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
         this.btnTrangDau.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangDau.Image")));
         this.btnTrangDau.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.btnTrangDau.Name = "btnTrangDau";
         this.btnTrangDau.Size = new System.Drawing.Size(23, 22);
         this.btnTrangDau.Text = "toolStripButton1";
         this.btnTrangDau.ToolTipText = "Trang đầu tiên";
         this.btnTrangDau.Click += new System.EventHandler(this.tsbbtnTrangDau_Click);
         // 
         // btnTrangTruoc
         // 
         this.btnTrangTruoc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
         this.btnTrangTruoc.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangTruoc.Image")));
         this.btnTrangTruoc.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.btnTrangTruoc.Name = "btnTrangTruoc";
         this.btnTrangTruoc.Size = new System.Drawing.Size(23, 22);
         this.btnTrangTruoc.Text = "toolStripButton2";
         this.btnTrangTruoc.ToolTipText = "Trang trước";
         this.btnTrangTruoc.Click += new System.EventHandler(this.tspbtnTrangTruoc_Click);
         // 
         // cboPageIndex
         // 
         this.cboPageIndex.AutoSize = false;
         this.cboPageIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboPageIndex.Items.AddRange(new object[] {
            "1"});
         this.cboPageIndex.Name = "cboPageIndex";
         this.cboPageIndex.Size = new System.Drawing.Size(50, 21);
         this.cboPageIndex.ToolTipText = "Trang hiện tại";
         this.cboPageIndex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboPageIdx_KeyUp);
         this.cboPageIndex.DropDownClosed += new System.EventHandler(this.cboPageIdx_DropDownClosed);
         // 
         // btnTrangSau
         // 
         this.btnTrangSau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
         this.btnTrangSau.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangSau.Image")));
         this.btnTrangSau.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.btnTrangSau.Name = "btnTrangSau";
         this.btnTrangSau.Size = new System.Drawing.Size(23, 22);
         this.btnTrangSau.Text = "Trang sau";
         this.btnTrangSau.Click += new System.EventHandler(this.tspbtnTrangSau_Click);
         // 
         // btnTrangCuoi
         // 
         this.btnTrangCuoi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
         this.btnTrangCuoi.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangCuoi.Image")));
         this.btnTrangCuoi.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.btnTrangCuoi.Name = "btnTrangCuoi";
         this.btnTrangCuoi.Size = new System.Drawing.Size(23, 22);
         this.btnTrangCuoi.Text = "toolStripButton4";
         this.btnTrangCuoi.ToolTipText = "Trang cuối cùng";
         this.btnTrangCuoi.Click += new System.EventHandler(this.tspbtnTrangCuoi_Click);
         // 
         // cmdExportXML
         // 
         this.cmdExportXML.Image = ((System.Drawing.Image)(resources.GetObject("cmdExportXML.Image")));
         this.cmdExportXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.cmdExportXML.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.cmdExportXML.Name = "cmdExportXML";
         this.cmdExportXML.Size = new System.Drawing.Size(78, 22);
         this.cmdExportXML.Text = "Xuất XML";
         this.cmdExportXML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.cmdExportXML.Visible = false;
         this.cmdExportXML.Click += new System.EventHandler(this.cmdExportXML_Click);
         // 
         // cmdImport
         // 
         this.cmdImport.Image = ((System.Drawing.Image)(resources.GetObject("cmdImport.Image")));
         this.cmdImport.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.cmdImport.Name = "cmdImport";
         this.cmdImport.Size = new System.Drawing.Size(81, 20);
         this.cmdImport.Text = "Nhập XML";
         this.cmdImport.Visible = false;
         this.cmdImport.Click += new System.EventHandler(this.cmdImport_Click);
         // 
         // dgvQuocTichs
         // 
         this.dgvQuocTichs.AllowUserToAddRows = false;
         this.dgvQuocTichs.AllowUserToDeleteRows = false;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
         this.dgvQuocTichs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
         this.dgvQuocTichs.AutoFormatColumn = false;
         this.dgvQuocTichs.AutoGenerateCheckBoxColumn = false;
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.dgvQuocTichs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
         this.dgvQuocTichs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvQuocTichs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SoTT,
            this.MaHTCap,
            this.TenHTCap,
            this.TrangThai,
            this.GhiChu});
         this.dgvQuocTichs.Dock = System.Windows.Forms.DockStyle.Fill;
         this.dgvQuocTichs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
         this.dgvQuocTichs.GridColor = System.Drawing.Color.LightSlateGray;
         this.dgvQuocTichs.HeaderCheckBox = null;
         this.dgvQuocTichs.Location = new System.Drawing.Point(0, 0);
         this.dgvQuocTichs.Margin = new System.Windows.Forms.Padding(3, 54, 3, 3);
         this.dgvQuocTichs.Name = "dgvQuocTichs";
         this.dgvQuocTichs.ReadOnly = true;
         this.dgvQuocTichs.RowHeadersVisible = false;
         this.dgvQuocTichs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dgvQuocTichs.Size = new System.Drawing.Size(800, 469);
         this.dgvQuocTichs.TabIndex = 0;
         this.dgvQuocTichs.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvQuocTichs_CellMouseUp);
         this.dgvQuocTichs.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQuocTichs_CellDoubleClick);
         // 
         // SoTT
         // 
         this.SoTT.DataPropertyName = "SoTT";
         dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         this.SoTT.DefaultCellStyle = dataGridViewCellStyle3;
         this.SoTT.HeaderText = "STT";
         this.SoTT.Name = "SoTT";
         this.SoTT.ReadOnly = true;
         this.SoTT.ToolTipText = "Số thứ tự";
         this.SoTT.Width = 50;
         // 
         // MaHTCap
         // 
         this.MaHTCap.DataPropertyName = "MaHTCap";
         this.MaHTCap.HeaderText = "Mã Hình thức cấp";
         this.MaHTCap.Name = "MaHTCap";
         this.MaHTCap.ReadOnly = true;
         this.MaHTCap.Width = 80;
         // 
         // TenHTCap
         // 
         this.TenHTCap.DataPropertyName = "TenHTCap";
         this.TenHTCap.HeaderText = "Tên Hình thức cấp";
         this.TenHTCap.Name = "TenHTCap";
         this.TenHTCap.ReadOnly = true;
         this.TenHTCap.Width = 250;
         // 
         // TrangThai
         // 
         this.TrangThai.DataPropertyName = "UseFlag";
         this.TrangThai.HeaderText = "Trạng thái";
         this.TrangThai.Name = "TrangThai";
         this.TrangThai.ReadOnly = true;
         // 
         // GhiChu
         // 
         this.GhiChu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.GhiChu.DataPropertyName = "GhiChu";
         this.GhiChu.HeaderText = "Ghi Chú";
         this.GhiChu.Name = "GhiChu";
         this.GhiChu.ReadOnly = true;
         // 
         // xppnTimKiem
         // 
         this.xppnTimKiem.AllowCollapse = false;
         this.xppnTimKiem.BackColor = System.Drawing.SystemColors.Control;
         this.xppnTimKiem.Caption = "Điều kiện tìm kiếm";
         this.xppnTimKiem.Controls.Add(this.autoTxtMaTenVN);
         this.xppnTimKiem.Controls.Add(this.txtTenVN);
         this.xppnTimKiem.Controls.Add(this.cboUseFlag);
         this.xppnTimKiem.Controls.Add(this.label3);
         this.xppnTimKiem.Controls.Add(this.cmdTimKiem);
         this.xppnTimKiem.Controls.Add(this.label1);
         this.xppnTimKiem.Dock = System.Windows.Forms.DockStyle.Top;
         this.xppnTimKiem.Icon = ((System.Drawing.Image)(resources.GetObject("xppnTimKiem.Icon")));
         this.xppnTimKiem.Location = new System.Drawing.Point(0, 0);
         this.xppnTimKiem.Name = "xppnTimKiem";
         this.xppnTimKiem.ShowIcon = true;
         this.xppnTimKiem.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.Both;
         this.xppnTimKiem.Size = new System.Drawing.Size(800, 101);
         this.xppnTimKiem.TabIndex = 0;
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.Location = new System.Drawing.Point(22, 67);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(63, 14);
         this.label3.TabIndex = 17;
         this.label3.Text = "Trạng thái";
         // 
         // cmdTimKiem
         // 
         this.cmdTimKiem.Cursor = System.Windows.Forms.Cursors.Default;
         this.cmdTimKiem.Image = ((System.Drawing.Image)(resources.GetObject("cmdTimKiem.Image")));
         this.cmdTimKiem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.cmdTimKiem.Location = new System.Drawing.Point(517, 33);
         this.cmdTimKiem.Name = "cmdTimKiem";
         this.cmdTimKiem.Size = new System.Drawing.Size(83, 25);
         this.cmdTimKiem.TabIndex = 3;
         this.cmdTimKiem.Text = "Tìm &kiếm";
         this.cmdTimKiem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.cmdTimKiem.UseVisualStyleBackColor = true;
         this.cmdTimKiem.Click += new System.EventHandler(this.cmdTimKiem_Click);
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Location = new System.Drawing.Point(22, 36);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(129, 14);
         this.label1.TabIndex = 11;
         this.label1.Text = "Mã/Tên hình thức cấp";
         // 
         // ucList
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.splitContainer1);
         this.Controls.Add(this.xppnTimKiem);
         this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Name = "ucList";
         this.Size = new System.Drawing.Size(800, 600);
         this.Load += new System.EventHandler(this.ucList_Load);
         this.splitContainer1.Panel1.ResumeLayout(false);
         this.splitContainer1.Panel1.PerformLayout();
         this.splitContainer1.Panel2.ResumeLayout(false);
         this.splitContainer1.ResumeLayout(false);
         this.toolStrip1.ResumeLayout(false);
         this.toolStrip1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvQuocTichs)).EndInit();
         this.xppnTimKiem.ResumeLayout(false);
         this.xppnTimKiem.PerformLayout();
         this.ResumeLayout(false);

        }

        #endregion
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xppnTimKiem;
        private System.Windows.Forms.ComboBox cboUseFlag;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdTimKiem;
        private System.Windows.Forms.ToolStripButton cmdAddNew;
        private System.Windows.Forms.ToolStripButton cmdUpdate;
        private System.Windows.Forms.ToolStripButton cmdLock;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel lblTotalRows;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox cboPageSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton cmdFirst;
        private System.Windows.Forms.ToolStripButton cmdPrevious;
        private System.Windows.Forms.ToolStripComboBox cboPageIdx;
        private System.Windows.Forms.ToolStripButton cmdNext;
        private System.Windows.Forms.ToolStripButton cmdLast;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvQuocTichs;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox2 autoTxtMaTenVN;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton cmdAdd;
        private System.Windows.Forms.ToolStripButton cmdEdit;
        private System.Windows.Forms.ToolStripButton cmdLocks;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel lblTotalRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripComboBox cboPageSize2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnTrangDau;
        private System.Windows.Forms.ToolStripButton btnTrangTruoc;
        private System.Windows.Forms.ToolStripComboBox cboPageIndex;
        private System.Windows.Forms.ToolStripButton btnTrangSau;
        private System.Windows.Forms.ToolStripButton btnTrangCuoi;
        private System.Windows.Forms.TextBox txtTenVN;
        private System.Windows.Forms.ToolStripButton cmdExportXML;
        private System.Windows.Forms.ToolStripButton cmdImport;
      private System.Windows.Forms.DataGridViewTextBoxColumn SoTT;
      private System.Windows.Forms.DataGridViewTextBoxColumn MaHTCap;
      private System.Windows.Forms.DataGridViewTextBoxColumn TenHTCap;
      private System.Windows.Forms.DataGridViewTextBoxColumn TrangThai;
      private System.Windows.Forms.DataGridViewTextBoxColumn GhiChu;
    }
}
