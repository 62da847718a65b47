namespace NORLELIO.GPLX.DM.DonviHanhChinh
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.txtMaXa = new System.Windows.Forms.TextBox();
            this.cboLoaiDV = new System.Windows.Forms.ComboBox();
            this.txtMaDVQL = new System.Windows.Forms.TextBox();
            this.txtMa = new System.Windows.Forms.TextBox();
            this.cboUseFlag = new System.Windows.Forms.ComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.cmdAddChild = new System.Windows.Forms.ToolStripButton();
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
            this.cmdImport = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.dgvDMs = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.SoTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDVQL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenDVQL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDvhc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenDvhc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenLoaiDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.xppnTimKiem = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdTimKiem = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDMs)).BeginInit();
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
            // txtMaXa
            // 
            this.txtMaXa.Location = new System.Drawing.Point(475, 64);
            this.txtMaXa.Name = "txtMaXa";
            this.txtMaXa.Size = new System.Drawing.Size(240, 22);
            this.txtMaXa.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtMaXa, "Nhập Mã hoặc Tên Xã/Phường");
            // 
            // cboLoaiDV
            // 
            this.cboLoaiDV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaiDV.DropDownWidth = 250;
            this.cboLoaiDV.FormattingEnabled = true;
            this.cboLoaiDV.Items.AddRange(new object[] {
            "Hiệu lực",
            "Không hiệu lực"});
            this.cboLoaiDV.Location = new System.Drawing.Point(114, 36);
            this.cboLoaiDV.Name = "cboLoaiDV";
            this.cboLoaiDV.Size = new System.Drawing.Size(240, 22);
            this.cboLoaiDV.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cboLoaiDV, "Chọn trạng thái để tìm kiếm");
            this.cboLoaiDV.SelectedIndexChanged += new System.EventHandler(this.cboLoaiDV_SelectedIndexChanged);
            // 
            // txtMaDVQL
            // 
            this.txtMaDVQL.Location = new System.Drawing.Point(114, 64);
            this.txtMaDVQL.Name = "txtMaDVQL";
            this.txtMaDVQL.Size = new System.Drawing.Size(240, 22);
            this.txtMaDVQL.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtMaDVQL, "Nhập Mã hoặc Tên Quận/Huyện");
            // 
            // txtMa
            // 
            this.txtMa.Location = new System.Drawing.Point(475, 36);
            this.txtMa.Name = "txtMa";
            this.txtMa.Size = new System.Drawing.Size(240, 22);
            this.txtMa.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtMa, "Nhập Mã hoặc Tên Tỉnh/Thành phố");
            // 
            // cboUseFlag
            // 
            this.cboUseFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUseFlag.FormattingEnabled = true;
            this.cboUseFlag.Items.AddRange(new object[] {
            "Hiệu lực",
            "Không hiệu lực"});
            this.cboUseFlag.Location = new System.Drawing.Point(114, 92);
            this.cboUseFlag.Name = "cboUseFlag";
            this.cboUseFlag.Size = new System.Drawing.Size(240, 22);
            this.cboUseFlag.TabIndex = 4;
            this.toolTip1.SetToolTip(this.cboUseFlag, "Chọn trạng thái để tìm kiếm");
            this.cboUseFlag.SelectedIndexChanged += new System.EventHandler(this.cboUseFlag_SelectedIndexChanged);
            this.cboUseFlag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboUseFlag_KeyUp);
            this.cboUseFlag.DropDownClosed += new System.EventHandler(this.cboUseFlag_DropDownClosed);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 123);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvDMs);
            this.splitContainer1.Size = new System.Drawing.Size(831, 477);
            this.splitContainer1.SplitterDistance = 26;
            this.splitContainer1.TabIndex = 4;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImport,
            this.cmdAddChild,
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
            this.cmdImport,
            this.btnExport,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(831, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnImport
            // 
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(134, 22);
            this.btnImport.Text = "&Cập nhật danh mục";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // cmdAddChild
            // 
            this.cmdAddChild.Image = ((System.Drawing.Image)(resources.GetObject("cmdAddChild.Image")));
            this.cmdAddChild.Name = "cmdAddChild";
            this.cmdAddChild.Size = new System.Drawing.Size(120, 22);
            this.cmdAddChild.Text = "Thêm đơn vị con";
            this.cmdAddChild.ToolTipText = "Thêm đơn vị con cho đơn vị được chọn trên danh sách";
            this.cmdAddChild.Visible = false;
            this.cmdAddChild.Click += new System.EventHandler(this.cmdExportXML_Click);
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
            this.btnTrangDau.Size = new System.Drawing.Size(23, 20);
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
            this.btnTrangTruoc.Size = new System.Drawing.Size(23, 20);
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
            this.btnTrangSau.Size = new System.Drawing.Size(23, 20);
            this.btnTrangSau.Text = "Trang sau";
            this.btnTrangSau.Click += new System.EventHandler(this.tspbtnTrangSau_Click);
            // 
            // btnTrangCuoi
            // 
            this.btnTrangCuoi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangCuoi.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangCuoi.Image")));
            this.btnTrangCuoi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangCuoi.Name = "btnTrangCuoi";
            this.btnTrangCuoi.Size = new System.Drawing.Size(23, 20);
            this.btnTrangCuoi.Text = "toolStripButton4";
            this.btnTrangCuoi.ToolTipText = "Trang cuối cùng";
            this.btnTrangCuoi.Click += new System.EventHandler(this.tspbtnTrangCuoi_Click);
            // 
            // cmdImport
            // 
            this.cmdImport.Name = "cmdImport";
            this.cmdImport.Size = new System.Drawing.Size(23, 4);
            // 
            // btnExport
            // 
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(63, 20);
            this.btnExport.Text = "Export";
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 22);
            // 
            // dgvDMs
            // 
            this.dgvDMs.AllowUserToAddRows = false;
            this.dgvDMs.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDMs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDMs.AutoFormatColumn = false;
            this.dgvDMs.AutoGenerateCheckBoxColumn = false;
            this.dgvDMs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDMs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDMs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDMs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SoTT,
            this.MaDVQL,
            this.TenDVQL,
            this.MaDvhc,
            this.TenDvhc,
            this.TenLoaiDV,
            this.UseFlag});
            this.dgvDMs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDMs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDMs.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvDMs.HeaderCheckBox = null;
            this.dgvDMs.Location = new System.Drawing.Point(0, 0);
            this.dgvDMs.Margin = new System.Windows.Forms.Padding(3, 54, 3, 3);
            this.dgvDMs.Name = "dgvDMs";
            this.dgvDMs.ReadOnly = true;
            this.dgvDMs.RowHeadersVisible = false;
            this.dgvDMs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDMs.Size = new System.Drawing.Size(831, 447);
            this.dgvDMs.TabIndex = 0;
            this.dgvDMs.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvQuocTichs_CellMouseUp);
            this.dgvDMs.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQuocTichs_CellDoubleClick);
            // 
            // SoTT
            // 
            this.SoTT.DataPropertyName = "SoTT";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SoTT.DefaultCellStyle = dataGridViewCellStyle5;
            this.SoTT.HeaderText = "STT";
            this.SoTT.Name = "SoTT";
            this.SoTT.ReadOnly = true;
            this.SoTT.ToolTipText = "Số thứ tự";
            this.SoTT.Width = 50;
            // 
            // MaDVQL
            // 
            this.MaDVQL.DataPropertyName = "MaDVQL";
            this.MaDVQL.HeaderText = "Mã đơn vị quản lý";
            this.MaDVQL.Name = "MaDVQL";
            this.MaDVQL.ReadOnly = true;
            // 
            // TenDVQL
            // 
            this.TenDVQL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TenDVQL.DataPropertyName = "TenDVQL";
            this.TenDVQL.HeaderText = "Tên đơn vị quản lý";
            this.TenDVQL.Name = "TenDVQL";
            this.TenDVQL.ReadOnly = true;
            this.TenDVQL.Width = 250;
            // 
            // MaDvhc
            // 
            this.MaDvhc.DataPropertyName = "MaDvhc";
            this.MaDvhc.HeaderText = "Mã đơn vị";
            this.MaDvhc.Name = "MaDvhc";
            this.MaDvhc.ReadOnly = true;
            // 
            // TenDvhc
            // 
            this.TenDvhc.DataPropertyName = "TenDvhc";
            this.TenDvhc.HeaderText = "Tên đơn vị";
            this.TenDvhc.Name = "TenDvhc";
            this.TenDvhc.ReadOnly = true;
            this.TenDvhc.Width = 250;
            // 
            // TenLoaiDV
            // 
            this.TenLoaiDV.DataPropertyName = "TenLoaiDV";
            this.TenLoaiDV.HeaderText = "Loại đơn vị";
            this.TenLoaiDV.Name = "TenLoaiDV";
            this.TenLoaiDV.ReadOnly = true;
            this.TenLoaiDV.Width = 150;
            // 
            // UseFlag
            // 
            this.UseFlag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UseFlag.DataPropertyName = "UseFlag";
            this.UseFlag.HeaderText = "Trạng thái";
            this.UseFlag.Name = "UseFlag";
            this.UseFlag.ReadOnly = true;
            this.UseFlag.ToolTipText = "Trạng thái Hiệu lực hay Lhông hiệu lực";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // xppnTimKiem
            // 
            this.xppnTimKiem.AllowCollapse = false;
            this.xppnTimKiem.BackColor = System.Drawing.SystemColors.Control;
            this.xppnTimKiem.Caption = "Điều kiện tìm kiếm";
            this.xppnTimKiem.Controls.Add(this.label5);
            this.xppnTimKiem.Controls.Add(this.txtMaXa);
            this.xppnTimKiem.Controls.Add(this.cboLoaiDV);
            this.xppnTimKiem.Controls.Add(this.label2);
            this.xppnTimKiem.Controls.Add(this.label4);
            this.xppnTimKiem.Controls.Add(this.label1);
            this.xppnTimKiem.Controls.Add(this.txtMaDVQL);
            this.xppnTimKiem.Controls.Add(this.txtMa);
            this.xppnTimKiem.Controls.Add(this.cmdTimKiem);
            this.xppnTimKiem.Controls.Add(this.cboUseFlag);
            this.xppnTimKiem.Controls.Add(this.label3);
            this.xppnTimKiem.Dock = System.Windows.Forms.DockStyle.Top;
            this.xppnTimKiem.Icon = ((System.Drawing.Image)(resources.GetObject("xppnTimKiem.Icon")));
            this.xppnTimKiem.Location = new System.Drawing.Point(0, 0);
            this.xppnTimKiem.Name = "xppnTimKiem";
            this.xppnTimKiem.ShowIcon = true;
            this.xppnTimKiem.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.Normal;
            this.xppnTimKiem.Size = new System.Drawing.Size(831, 123);
            this.xppnTimKiem.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(393, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 14);
            this.label5.TabIndex = 11;
            this.label5.Text = "Xã/Phường";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Quận/Huyện";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "Loại đơn vị";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(373, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tỉnh/Thành phố";
            // 
            // cmdTimKiem
            // 
            this.cmdTimKiem.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdTimKiem.Image = ((System.Drawing.Image)(resources.GetObject("cmdTimKiem.Image")));
            this.cmdTimKiem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTimKiem.Location = new System.Drawing.Point(721, 36);
            this.cmdTimKiem.Name = "cmdTimKiem";
            this.cmdTimKiem.Size = new System.Drawing.Size(83, 50);
            this.cmdTimKiem.TabIndex = 5;
            this.cmdTimKiem.Text = "Tìm &kiếm";
            this.cmdTimKiem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdTimKiem.UseVisualStyleBackColor = true;
            this.cmdTimKiem.Click += new System.EventHandler(this.cmdTimKiem_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "Trạng thái";
            // 
            // ucList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.xppnTimKiem);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucList";
            this.Size = new System.Drawing.Size(831, 600);
            this.Load += new System.EventHandler(this.ucList_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDMs)).EndInit();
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
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvDMs;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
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
        private System.Windows.Forms.ToolStripButton cmdAddChild;
        private System.Windows.Forms.ToolStripButton cmdImport;
        private System.Windows.Forms.TextBox txtMa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMaDVQL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboLoaiDV;
        private System.Windows.Forms.ToolStripButton cmdAdd;
        private System.Windows.Forms.ToolStripButton btnImport;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMaXa;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDVQL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenDVQL;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDvhc;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenDvhc;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenLoaiDV;
        private System.Windows.Forms.DataGridViewTextBoxColumn UseFlag;
    }
}
