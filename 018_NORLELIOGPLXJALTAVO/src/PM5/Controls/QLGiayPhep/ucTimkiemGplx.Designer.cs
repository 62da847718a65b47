#pragma warning disable 1591

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep
{
    partial class ucTimkiemGplx
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTimkiemGplx));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnMain = new System.Windows.Forms.Panel();
            this.grbSearchResults = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.picMatSau = new System.Windows.Forms.PictureBox();
            this.picMatTruoc = new System.Windows.Forms.PictureBox();
            this.tsActions = new System.Windows.Forms.ToolStrip();
            this.tsbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.grbSearchConditions = new System.Windows.Forms.GroupBox();
            this.txtSoSeri = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ddlBuocXuly = new System.Windows.Forms.ComboBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.txtSoGplx = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSoCMT = new System.Windows.Forms.TextBox();
            this.lblSoCMT = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdTimKiem = new System.Windows.Forms.Button();
            this.txtHoVaTen = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvSearchResults = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.dtpNgaySinh = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMatSau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMatTruoc)).BeginInit();
            this.tsActions.SuspendLayout();
            this.grbSearchConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchResults)).BeginInit();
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
            this.pnMain.Size = new System.Drawing.Size(1029, 690);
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
            this.grbSearchResults.Location = new System.Drawing.Point(0, 98);
            this.grbSearchResults.Name = "grbSearchResults";
            this.grbSearchResults.Size = new System.Drawing.Size(1029, 592);
            this.grbSearchResults.TabIndex = 1;
            this.grbSearchResults.TabStop = false;
            this.grbSearchResults.Text = "Kết quả tìm kiếm";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.splitContainer1.Size = new System.Drawing.Size(1023, 547);
            this.splitContainer1.SplitterDistance = 604;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 1;
            // 
            // picMatSau
            // 
            this.picMatSau.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picMatSau.BackColor = System.Drawing.Color.White;
            this.picMatSau.Location = new System.Drawing.Point(0, 265);
            this.picMatSau.Name = "picMatSau";
            this.picMatSau.Size = new System.Drawing.Size(414, 279);
            this.picMatSau.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMatSau.TabIndex = 2;
            this.picMatSau.TabStop = false;
            // 
            // picMatTruoc
            // 
            this.picMatTruoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picMatTruoc.BackColor = System.Drawing.Color.White;
            this.picMatTruoc.Location = new System.Drawing.Point(0, 0);
            this.picMatTruoc.Name = "picMatTruoc";
            this.picMatTruoc.Size = new System.Drawing.Size(414, 265);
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
            this.tsActions.Size = new System.Drawing.Size(1023, 25);
            this.tsActions.TabIndex = 0;
            this.tsActions.Text = "toolStrip1";
            // 
            // tsbtnUpdate
            // 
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
            this.grbSearchConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSearchConditions.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grbSearchConditions.Location = new System.Drawing.Point(0, 0);
            this.grbSearchConditions.Name = "grbSearchConditions";
            this.grbSearchConditions.Size = new System.Drawing.Size(1029, 97);
            this.grbSearchConditions.TabIndex = 0;
            this.grbSearchConditions.TabStop = false;
            this.grbSearchConditions.Text = "Nhập (Họ tên, Ngày sinh, Số CMT) hoặc (Số GPLX) để tìm kiếm";
            // 
            // txtSoSeri
            // 
            this.txtSoSeri.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSoSeri.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoSeri.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSoSeri.Location = new System.Drawing.Point(280, 67);
            this.txtSoSeri.Name = "txtSoSeri";
            this.txtSoSeri.Size = new System.Drawing.Size(210, 21);
            this.txtSoSeri.TabIndex = 5;
            this.txtSoSeri.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(231, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 128;
            this.label5.Text = "Số Seri";
            this.label5.Visible = false;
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
            // 
            // btnReset
            // 
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.Image")));
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReset.Location = new System.Drawing.Point(698, 54);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(97, 38);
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
            this.txtSoGplx.Location = new System.Drawing.Point(80, 68);
            this.txtSoGplx.Name = "txtSoGplx";
            this.txtSoGplx.Size = new System.Drawing.Size(123, 21);
            this.txtSoGplx.TabIndex = 4;
            this.txtSoGplx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSoGplx_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(13, 71);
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
            this.txtSoCMT.Location = new System.Drawing.Point(569, 43);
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
            this.lblSoCMT.Location = new System.Drawing.Point(514, 48);
            this.lblSoCMT.Name = "lblSoCMT";
            this.lblSoCMT.Size = new System.Drawing.Size(43, 13);
            this.lblSoCMT.TabIndex = 118;
            this.lblSoCMT.Text = "Số CMT";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(327, 48);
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
            this.cmdTimKiem.Location = new System.Drawing.Point(698, 15);
            this.cmdTimKiem.Name = "cmdTimKiem";
            this.cmdTimKiem.Size = new System.Drawing.Size(97, 38);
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
            this.txtHoVaTen.Location = new System.Drawing.Point(80, 43);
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
            this.label1.Location = new System.Drawing.Point(13, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 115;
            this.label1.Text = "Họ và tên";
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
            this.MaDK,
            this.SoTT,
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
            this.dgvSearchResults.ReadOnly = true;
            this.dgvSearchResults.RowHeadersVisible = false;
            this.dgvSearchResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearchResults.Size = new System.Drawing.Size(598, 541);
            this.dgvSearchResults.TabIndex = 0;
            this.dgvSearchResults.SelectionChanged += new System.EventHandler(this.dgvSearchResults_SelectionChanged);
            // 
            // dtpNgaySinh
            // 
            this.dtpNgaySinh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpNgaySinh.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySinh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpNgaySinh.Location = new System.Drawing.Point(390, 43);
            this.dtpNgaySinh.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgaySinh.Name = "dtpNgaySinh";
            this.dtpNgaySinh.Size = new System.Drawing.Size(119, 25);
            this.dtpNgaySinh.TabIndex = 2;
            this.dtpNgaySinh.Value = new System.DateTime(((long)(0)));
            this.dtpNgaySinh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpNgaySinh_KeyPress);
            // 
            // MaDK
            // 
            this.MaDK.DataPropertyName = "MaDK";
            this.MaDK.HeaderText = "MaDK";
            this.MaDK.Name = "MaDK";
            this.MaDK.ReadOnly = true;
            this.MaDK.Visible = false;
            // 
            // SoTT
            // 
            this.SoTT.DataPropertyName = "SoTT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SoTT.DefaultCellStyle = dataGridViewCellStyle3;
            this.SoTT.HeaderText = "Số TT";
            this.SoTT.Name = "SoTT";
            this.SoTT.ReadOnly = true;
            this.SoTT.Width = 40;
            // 
            // HoVaTen
            // 
            this.HoVaTen.DataPropertyName = "HoVaTen";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.HoVaTen.DefaultCellStyle = dataGridViewCellStyle4;
            this.HoVaTen.HeaderText = "Họ và tên";
            this.HoVaTen.Name = "HoVaTen";
            this.HoVaTen.ReadOnly = true;
            this.HoVaTen.Width = 150;
            // 
            // NgaySinh
            // 
            this.NgaySinh.DataPropertyName = "NgaySinh";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            this.NgaySinh.DefaultCellStyle = dataGridViewCellStyle5;
            this.NgaySinh.HeaderText = "Ngày sinh";
            this.NgaySinh.Name = "NgaySinh";
            this.NgaySinh.ReadOnly = true;
            this.NgaySinh.Width = 80;
            // 
            // SoCMT
            // 
            this.SoCMT.DataPropertyName = "SoCMT";
            this.SoCMT.HeaderText = "Số CMND";
            this.SoCMT.Name = "SoCMT";
            this.SoCMT.ReadOnly = true;
            this.SoCMT.Width = 80;
            // 
            // SoGPLX
            // 
            this.SoGPLX.DataPropertyName = "SoGPLX";
            this.SoGPLX.HeaderText = "Số GPLX";
            this.SoGPLX.Name = "SoGPLX";
            this.SoGPLX.ReadOnly = true;
            this.SoGPLX.Width = 90;
            // 
            // SoSeri
            // 
            this.SoSeri.DataPropertyName = "SoSeri";
            this.SoSeri.HeaderText = "Số Seri";
            this.SoSeri.Name = "SoSeri";
            this.SoSeri.ReadOnly = true;
            this.SoSeri.Visible = false;
            this.SoSeri.Width = 80;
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
            this.NoiCuTru.ReadOnly = true;
            // 
            // MaNguoiKy
            // 
            this.MaNguoiKy.HeaderText = "MaNguoiKy";
            this.MaNguoiKy.Name = "MaNguoiKy";
            this.MaNguoiKy.ReadOnly = true;
            this.MaNguoiKy.Visible = false;
            // 
            // NgayKy
            // 
            dataGridViewCellStyle7.Format = "yyyyMMdd";
            this.NgayKy.DefaultCellStyle = dataGridViewCellStyle7;
            this.NgayKy.HeaderText = "NgayKy";
            this.NgayKy.Name = "NgayKy";
            this.NgayKy.ReadOnly = true;
            this.NgayKy.Visible = false;
            // 
            // ucTimkiemGplx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnMain);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucTimkiemGplx";
            this.Size = new System.Drawing.Size(1029, 690);
            this.Load += new System.EventHandler(this.ucTimkiemGplx_Load);
            this.pnMain.ResumeLayout(false);
            this.grbSearchResults.ResumeLayout(false);
            this.grbSearchResults.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMatSau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMatTruoc)).EndInit();
            this.tsActions.ResumeLayout(false);
            this.tsActions.PerformLayout();
            this.grbSearchConditions.ResumeLayout(false);
            this.grbSearchConditions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchResults)).EndInit();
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
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoTT;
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
#pragma warning restore 1591
