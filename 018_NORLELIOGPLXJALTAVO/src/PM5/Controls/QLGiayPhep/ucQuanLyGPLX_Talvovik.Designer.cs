namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep
{
    partial class ucQuanLyGPLX_Talvovik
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucQuanLyGPLX_Talvovik));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.xpPanel1 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.btnDSChoPheDuyet = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtNguoinhanHoso = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboDonviNhanHoso = new System.Windows.Forms.ComboBox();
            this.txtSoCMT = new System.Windows.Forms.TextBox();
            this.lblSoCMT = new System.Windows.Forms.Label();
            this.dtpNgaySinh = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdTimKiem = new System.Windows.Forms.Button();
            this.cboLoaiHS = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpNhanHSDenNgay = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.dtpNhanHSTuNgay = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHoVaTen = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTenJaltaVo = new System.Windows.Forms.TextBox();
            this.txtMaJaltaVo = new System.Windows.Forms.TextBox();
            this.cmdGuiLoi = new System.Windows.Forms.Button();
            this.btnInDanhsachHosoCapdoi = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtNgayHHGplxNN = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtQuocTich = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtNoiCap = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNgayHH_Detail = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNamCapGPLX_Detail = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtNgayTT_Detail = new System.Windows.Forms.TextBox();
            this.txtNgayCap_Detail = new System.Windows.Forms.TextBox();
            this.lblNgayTT = new System.Windows.Forms.Label();
            this.lblNgayHH = new System.Windows.Forms.Label();
            this.txtSoGPLXDaCo_Detail = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtHangGPLXDaCo_Detail = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtHoTenIn_Detail = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.rdbNu = new System.Windows.Forms.RadioButton();
            this.rdbNam = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.atxtTT_HC = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.txtTT_ChiTiet = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpNgaySinh_Detail = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.txtLoaiHoSo_Detail = new System.Windows.Forms.TextBox();
            this.lblNoiCuTru = new System.Windows.Forms.Label();
            this.txtSoCMT_Detail = new System.Windows.Forms.TextBox();
            this.txtHoVaTen_Detail = new System.Windows.Forms.TextBox();
            this.txtSoHoso_Detail = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblNgaySinh = new System.Windows.Forms.Label();
            this.lblHoVaTen = new System.Windows.Forms.Label();
            this.ptbAnh = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbImportOffline = new System.Windows.Forms.ToolStripButton();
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
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.dgvDanhSachHoSoGPLX = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.SoTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayNhanHso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenLoaiHS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiNhanHSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoiDungSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoHoSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenJaltaVo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenDVNhanHSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenDVHocLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdTuChoi = new System.Windows.Forms.Button();
            this.cmdDuyetHS = new System.Windows.Forms.Button();
            this.xpPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbAnh)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachHoSoGPLX)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // xpPanel1
            // 
            this.xpPanel1.AllowCollapse = false;
            this.xpPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanel1.Caption = "Duyệt hồ sơ cấp, đổi GPLX";
            this.xpPanel1.Controls.Add(this.btnDSChoPheDuyet);
            this.xpPanel1.Controls.Add(this.btnEdit);
            this.xpPanel1.Controls.Add(this.groupBox1);
            this.xpPanel1.Controls.Add(this.cmdGuiLoi);
            this.xpPanel1.Controls.Add(this.btnInDanhsachHosoCapdoi);
            this.xpPanel1.Controls.Add(this.groupBox3);
            this.xpPanel1.Controls.Add(this.groupBox2);
            this.xpPanel1.Controls.Add(this.cmdTuChoi);
            this.xpPanel1.Controls.Add(this.cmdDuyetHS);
            this.xpPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpPanel1.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanel1.Icon")));
            this.xpPanel1.Location = new System.Drawing.Point(0, 0);
            this.xpPanel1.Name = "xpPanel1";
            this.xpPanel1.ShowIcon = true;
            this.xpPanel1.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.None;
            this.xpPanel1.Size = new System.Drawing.Size(859, 691);
            this.xpPanel1.TabIndex = 3;
            // 
            // btnDSChoPheDuyet
            // 
            this.btnDSChoPheDuyet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDSChoPheDuyet.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.send_file;
            this.btnDSChoPheDuyet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDSChoPheDuyet.Location = new System.Drawing.Point(648, 651);
            this.btnDSChoPheDuyet.Name = "btnDSChoPheDuyet";
            this.btnDSChoPheDuyet.Size = new System.Drawing.Size(207, 34);
            this.btnDSChoPheDuyet.TabIndex = 27;
            this.btnDSChoPheDuyet.Text = "&Xuất kết quả phê duyệt Offline";
            this.btnDSChoPheDuyet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDSChoPheDuyet.UseVisualStyleBackColor = true;
            this.btnDSChoPheDuyet.Click += new System.EventHandler(this.btnDSChoPheDuyet_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(385, 651);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(94, 34);
            this.btnEdit.TabIndex = 58;
            this.btnEdit.Text = "     Sử&a hồ &sơ";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtNguoinhanHoso);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.cboDonviNhanHoso);
            this.groupBox1.Controls.Add(this.txtSoCMT);
            this.groupBox1.Controls.Add(this.lblSoCMT);
            this.groupBox1.Controls.Add(this.dtpNgaySinh);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmdTimKiem);
            this.groupBox1.Controls.Add(this.cboLoaiHS);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtpNhanHSDenNgay);
            this.groupBox1.Controls.Add(this.dtpNhanHSTuNgay);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtHoVaTen);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTenJaltaVo);
            this.groupBox1.Controls.Add(this.txtMaJaltaVo);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox1.Location = new System.Drawing.Point(5, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(850, 120);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin tìm kiếm";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label17.Location = new System.Drawing.Point(385, 98);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(91, 13);
            this.label17.TabIndex = 118;
            this.label17.Text = "Người nhận hồ sơ";
            // 
            // txtNguoinhanHoso
            // 
            this.txtNguoinhanHoso.Location = new System.Drawing.Point(479, 93);
            this.txtNguoinhanHoso.Name = "txtNguoinhanHoso";
            this.txtNguoinhanHoso.Size = new System.Drawing.Size(169, 21);
            this.txtNguoinhanHoso.TabIndex = 8;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label16.Location = new System.Drawing.Point(14, 71);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(94, 13);
            this.label16.TabIndex = 116;
            this.label16.Text = "Đơn vị nhận hồ sơ";
            // 
            // cboDonviNhanHoso
            // 
            this.cboDonviNhanHoso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboDonviNhanHoso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDonviNhanHoso.FormattingEnabled = true;
            this.cboDonviNhanHoso.Location = new System.Drawing.Point(126, 68);
            this.cboDonviNhanHoso.Name = "cboDonviNhanHoso";
            this.cboDonviNhanHoso.Size = new System.Drawing.Size(522, 21);
            this.cboDonviNhanHoso.TabIndex = 5;
            // 
            // txtSoCMT
            // 
            this.txtSoCMT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoCMT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSoCMT.Location = new System.Drawing.Point(545, 18);
            this.txtSoCMT.Name = "txtSoCMT";
            this.txtSoCMT.Size = new System.Drawing.Size(103, 21);
            this.txtSoCMT.TabIndex = 3;
            this.txtSoCMT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSoCMT_KeyPress);
            // 
            // lblSoCMT
            // 
            this.lblSoCMT.AutoSize = true;
            this.lblSoCMT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoCMT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSoCMT.Location = new System.Drawing.Point(498, 23);
            this.lblSoCMT.Name = "lblSoCMT";
            this.lblSoCMT.Size = new System.Drawing.Size(43, 13);
            this.lblSoCMT.TabIndex = 3;
            this.lblSoCMT.Text = "Số CMT";
            // 
            // dtpNgaySinh
            // 
            this.dtpNgaySinh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpNgaySinh.DateTime = new System.DateTime(0L);
            this.dtpNgaySinh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpNgaySinh.Location = new System.Drawing.Point(398, 18);
            this.dtpNgaySinh.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgaySinh.Name = "dtpNgaySinh";
            this.dtpNgaySinh.Size = new System.Drawing.Size(102, 23);
            this.dtpNgaySinh.TabIndex = 2;
            this.dtpNgaySinh.Value = new System.DateTime(0L);
            this.dtpNgaySinh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpNgaySinh_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(340, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 114;
            this.label3.Text = "Ngày sinh";
            // 
            // cmdTimKiem
            // 
            this.cmdTimKiem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTimKiem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTimKiem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmdTimKiem.Image = ((System.Drawing.Image)(resources.GetObject("cmdTimKiem.Image")));
            this.cmdTimKiem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTimKiem.Location = new System.Drawing.Point(656, 17);
            this.cmdTimKiem.Name = "cmdTimKiem";
            this.cmdTimKiem.Size = new System.Drawing.Size(83, 50);
            this.cmdTimKiem.TabIndex = 9;
            this.cmdTimKiem.Text = "Tìm &kiếm";
            this.cmdTimKiem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdTimKiem.UseVisualStyleBackColor = true;
            this.cmdTimKiem.Click += new System.EventHandler(this.cmdTimKiem_Click);
            // 
            // cboLoaiHS
            // 
            this.cboLoaiHS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboLoaiHS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaiHS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLoaiHS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLoaiHS.FormattingEnabled = true;
            this.cboLoaiHS.Location = new System.Drawing.Point(126, 43);
            this.cboLoaiHS.Name = "cboLoaiHS";
            this.cboLoaiHS.Size = new System.Drawing.Size(522, 21);
            this.cboLoaiHS.TabIndex = 4;
            this.cboLoaiHS.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboLoaiHS_DrawItem);
            this.cboLoaiHS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboLoaiHS_KeyPress);
            this.cboLoaiHS.DropDownClosed += new System.EventHandler(this.cboLoaiHS_DropDownClosed);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(219, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 107;
            this.label5.Text = "--/--";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(14, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 106;
            this.label2.Text = "Ngày nhận hồ sơ";
            // 
            // dtpNhanHSDenNgay
            // 
            this.dtpNhanHSDenNgay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpNhanHSDenNgay.DateTime = new System.DateTime(0L);
            this.dtpNhanHSDenNgay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNhanHSDenNgay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpNhanHSDenNgay.Location = new System.Drawing.Point(245, 94);
            this.dtpNhanHSDenNgay.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNhanHSDenNgay.Name = "dtpNhanHSDenNgay";
            this.dtpNhanHSDenNgay.Size = new System.Drawing.Size(90, 23);
            this.dtpNhanHSDenNgay.TabIndex = 7;
            this.toolTip2.SetToolTip(this.dtpNhanHSDenNgay, "Đến ngày");
            this.dtpNhanHSDenNgay.Value = new System.DateTime(0L);
            this.dtpNhanHSDenNgay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpNhanHSDenNgay_KeyPress);
            // 
            // dtpNhanHSTuNgay
            // 
            this.dtpNhanHSTuNgay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpNhanHSTuNgay.DateTime = new System.DateTime(0L);
            this.dtpNhanHSTuNgay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNhanHSTuNgay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpNhanHSTuNgay.Location = new System.Drawing.Point(126, 94);
            this.dtpNhanHSTuNgay.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNhanHSTuNgay.Name = "dtpNhanHSTuNgay";
            this.dtpNhanHSTuNgay.Size = new System.Drawing.Size(106, 23);
            this.dtpNhanHSTuNgay.TabIndex = 6;
            this.toolTip2.SetToolTip(this.dtpNhanHSTuNgay, "Từ ngày");
            this.dtpNhanHSTuNgay.Value = new System.DateTime(0L);
            this.dtpNhanHSTuNgay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpNhanHSTuNgay_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(14, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Loại Hồ sơ";
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoVaTen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtHoVaTen.Location = new System.Drawing.Point(126, 18);
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.Size = new System.Drawing.Size(201, 21);
            this.txtHoVaTen.TabIndex = 1;
            this.txtHoVaTen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHoVaTen_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(16, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Họ và tên";
            // 
            // txtTenJaltaVo
            // 
            this.txtTenJaltaVo.Enabled = false;
            this.txtTenJaltaVo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenJaltaVo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTenJaltaVo.Location = new System.Drawing.Point(195, 17);
            this.txtTenJaltaVo.Name = "txtTenJaltaVo";
            this.txtTenJaltaVo.ReadOnly = true;
            this.txtTenJaltaVo.Size = new System.Drawing.Size(472, 21);
            this.txtTenJaltaVo.TabIndex = 112;
            this.txtTenJaltaVo.Visible = false;
            this.txtTenJaltaVo.TextChanged += new System.EventHandler(this.txtTenJaltaVo_TextChanged);
            // 
            // txtMaJaltaVo
            // 
            this.txtMaJaltaVo.Enabled = false;
            this.txtMaJaltaVo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaJaltaVo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaJaltaVo.Location = new System.Drawing.Point(126, 17);
            this.txtMaJaltaVo.Name = "txtMaJaltaVo";
            this.txtMaJaltaVo.ReadOnly = true;
            this.txtMaJaltaVo.Size = new System.Drawing.Size(63, 21);
            this.txtMaJaltaVo.TabIndex = 111;
            this.txtMaJaltaVo.Visible = false;
            // 
            // cmdGuiLoi
            // 
            this.cmdGuiLoi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdGuiLoi.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.contract;
            this.cmdGuiLoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGuiLoi.Location = new System.Drawing.Point(122, 651);
            this.cmdGuiLoi.Name = "cmdGuiLoi";
            this.cmdGuiLoi.Size = new System.Drawing.Size(167, 34);
            this.cmdGuiLoi.TabIndex = 24;
            this.cmdGuiLoi.Text = "      Gửi &Yc cập nhật hồ sơ";
            this.cmdGuiLoi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdGuiLoi.UseVisualStyleBackColor = true;
            this.cmdGuiLoi.Click += new System.EventHandler(this.cmdGuiLoi_Click);
            // 
            // btnInDanhsachHosoCapdoi
            // 
            this.btnInDanhsachHosoCapdoi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInDanhsachHosoCapdoi.Image = ((System.Drawing.Image)(resources.GetObject("btnInDanhsachHosoCapdoi.Image")));
            this.btnInDanhsachHosoCapdoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInDanhsachHosoCapdoi.Location = new System.Drawing.Point(671, 651);
            this.btnInDanhsachHosoCapdoi.Name = "btnInDanhsachHosoCapdoi";
            this.btnInDanhsachHosoCapdoi.Size = new System.Drawing.Size(184, 34);
            this.btnInDanhsachHosoCapdoi.TabIndex = 23;
            this.btnInDanhsachHosoCapdoi.Text = "&In danh sách hồ sơ cấp đổi";
            this.btnInDanhsachHosoCapdoi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInDanhsachHosoCapdoi.UseVisualStyleBackColor = true;
            this.btnInDanhsachHosoCapdoi.Visible = false;
            this.btnInDanhsachHosoCapdoi.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.txtNgayHHGplxNN);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtQuocTich);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.txtHoTenIn_Detail);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.rdbNu);
            this.groupBox3.Controls.Add(this.rdbNam);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.atxtTT_HC);
            this.groupBox3.Controls.Add(this.txtTT_ChiTiet);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.dtpNgaySinh_Detail);
            this.groupBox3.Controls.Add(this.txtLoaiHoSo_Detail);
            this.groupBox3.Controls.Add(this.lblNoiCuTru);
            this.groupBox3.Controls.Add(this.txtSoCMT_Detail);
            this.groupBox3.Controls.Add(this.txtHoVaTen_Detail);
            this.groupBox3.Controls.Add(this.txtSoHoso_Detail);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.lblNgaySinh);
            this.groupBox3.Controls.Add(this.lblHoVaTen);
            this.groupBox3.Controls.Add(this.ptbAnh);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox3.Location = new System.Drawing.Point(452, 153);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(403, 495);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Chi tiết hồ sơ";
            // 
            // txtNgayHHGplxNN
            // 
            this.txtNgayHHGplxNN.ForeColor = System.Drawing.Color.Black;
            this.txtNgayHHGplxNN.Location = new System.Drawing.Point(172, 232);
            this.txtNgayHHGplxNN.Name = "txtNgayHHGplxNN";
            this.txtNgayHHGplxNN.Size = new System.Drawing.Size(224, 20);
            this.txtNgayHHGplxNN.TabIndex = 119;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(10, 236);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(156, 13);
            this.label18.TabIndex = 68;
            this.label18.Text = "Ngày hết hạn GPLX Nước ngoài";
            // 
            // txtQuocTich
            // 
            this.txtQuocTich.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtQuocTich.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuocTich.ForeColor = System.Drawing.Color.Black;
            this.txtQuocTich.Location = new System.Drawing.Point(85, 159);
            this.txtQuocTich.Name = "txtQuocTich";
            this.txtQuocTich.ReadOnly = true;
            this.txtQuocTich.Size = new System.Drawing.Size(311, 21);
            this.txtQuocTich.TabIndex = 65;
            this.txtQuocTich.Tag = "1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(7, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 66;
            this.label6.Text = "Quốc tịch";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.txtNoiCap);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.txtNgayHH_Detail);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.txtNamCapGPLX_Detail);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.txtNgayTT_Detail);
            this.groupBox4.Controls.Add(this.txtNgayCap_Detail);
            this.groupBox4.Controls.Add(this.lblNgayTT);
            this.groupBox4.Controls.Add(this.lblNgayHH);
            this.groupBox4.Controls.Add(this.txtSoGPLXDaCo_Detail);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.txtHangGPLXDaCo_Detail);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox4.Location = new System.Drawing.Point(6, 252);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(391, 237);
            this.groupBox4.TabIndex = 64;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Thông tin GPLX đã có";
            // 
            // txtNoiCap
            // 
            this.txtNoiCap.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtNoiCap.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoiCap.ForeColor = System.Drawing.Color.Black;
            this.txtNoiCap.Location = new System.Drawing.Point(61, 15);
            this.txtNoiCap.Name = "txtNoiCap";
            this.txtNoiCap.ReadOnly = true;
            this.txtNoiCap.Size = new System.Drawing.Size(324, 21);
            this.txtNoiCap.TabIndex = 56;
            this.txtNoiCap.Tag = "1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(3, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 57;
            this.label7.Text = "Nơi cấp";
            // 
            // txtNgayHH_Detail
            // 
            this.txtNgayHH_Detail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtNgayHH_Detail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNgayHH_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtNgayHH_Detail.Location = new System.Drawing.Point(61, 132);
            this.txtNgayHH_Detail.Name = "txtNgayHH_Detail";
            this.txtNgayHH_Detail.ReadOnly = true;
            this.txtNgayHH_Detail.Size = new System.Drawing.Size(324, 21);
            this.txtNgayHH_Detail.TabIndex = 54;
            this.txtNgayHH_Detail.Tag = "1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(4, 137);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 55;
            this.label8.Text = "Ngày HH";
            // 
            // txtNamCapGPLX_Detail
            // 
            this.txtNamCapGPLX_Detail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtNamCapGPLX_Detail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNamCapGPLX_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtNamCapGPLX_Detail.Location = new System.Drawing.Point(254, 156);
            this.txtNamCapGPLX_Detail.Name = "txtNamCapGPLX_Detail";
            this.txtNamCapGPLX_Detail.ReadOnly = true;
            this.txtNamCapGPLX_Detail.Size = new System.Drawing.Size(131, 21);
            this.txtNamCapGPLX_Detail.TabIndex = 52;
            this.txtNamCapGPLX_Detail.Tag = "1";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(3, 160);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(245, 13);
            this.label19.TabIndex = 53;
            this.label19.Text = "Năm trúng tuyển hạng cao nhất của GPLX đến đổi";
            // 
            // txtNgayTT_Detail
            // 
            this.txtNgayTT_Detail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtNgayTT_Detail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNgayTT_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtNgayTT_Detail.Location = new System.Drawing.Point(61, 85);
            this.txtNgayTT_Detail.Name = "txtNgayTT_Detail";
            this.txtNgayTT_Detail.ReadOnly = true;
            this.txtNgayTT_Detail.Size = new System.Drawing.Size(324, 21);
            this.txtNgayTT_Detail.TabIndex = 48;
            this.txtNgayTT_Detail.Tag = "1";
            // 
            // txtNgayCap_Detail
            // 
            this.txtNgayCap_Detail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtNgayCap_Detail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNgayCap_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtNgayCap_Detail.Location = new System.Drawing.Point(61, 109);
            this.txtNgayCap_Detail.Name = "txtNgayCap_Detail";
            this.txtNgayCap_Detail.ReadOnly = true;
            this.txtNgayCap_Detail.Size = new System.Drawing.Size(324, 21);
            this.txtNgayCap_Detail.TabIndex = 50;
            this.txtNgayCap_Detail.Tag = "1";
            // 
            // lblNgayTT
            // 
            this.lblNgayTT.AutoSize = true;
            this.lblNgayTT.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgayTT.ForeColor = System.Drawing.Color.Black;
            this.lblNgayTT.Location = new System.Drawing.Point(3, 88);
            this.lblNgayTT.Name = "lblNgayTT";
            this.lblNgayTT.Size = new System.Drawing.Size(47, 13);
            this.lblNgayTT.TabIndex = 49;
            this.lblNgayTT.Text = "Ngày TT";
            // 
            // lblNgayHH
            // 
            this.lblNgayHH.AutoSize = true;
            this.lblNgayHH.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgayHH.ForeColor = System.Drawing.Color.Black;
            this.lblNgayHH.Location = new System.Drawing.Point(4, 114);
            this.lblNgayHH.Name = "lblNgayHH";
            this.lblNgayHH.Size = new System.Drawing.Size(52, 13);
            this.lblNgayHH.TabIndex = 51;
            this.lblNgayHH.Text = "Ngày cấp";
            // 
            // txtSoGPLXDaCo_Detail
            // 
            this.txtSoGPLXDaCo_Detail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtSoGPLXDaCo_Detail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoGPLXDaCo_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtSoGPLXDaCo_Detail.Location = new System.Drawing.Point(61, 38);
            this.txtSoGPLXDaCo_Detail.Name = "txtSoGPLXDaCo_Detail";
            this.txtSoGPLXDaCo_Detail.ReadOnly = true;
            this.txtSoGPLXDaCo_Detail.Size = new System.Drawing.Size(324, 21);
            this.txtSoGPLXDaCo_Detail.TabIndex = 45;
            this.txtSoGPLXDaCo_Detail.Tag = "1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(3, 41);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(46, 13);
            this.label14.TabIndex = 47;
            this.label14.Text = "Số GPLX";
            // 
            // txtHangGPLXDaCo_Detail
            // 
            this.txtHangGPLXDaCo_Detail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtHangGPLXDaCo_Detail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHangGPLXDaCo_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtHangGPLXDaCo_Detail.Location = new System.Drawing.Point(61, 61);
            this.txtHangGPLXDaCo_Detail.Name = "txtHangGPLXDaCo_Detail";
            this.txtHangGPLXDaCo_Detail.ReadOnly = true;
            this.txtHangGPLXDaCo_Detail.Size = new System.Drawing.Size(324, 21);
            this.txtHangGPLXDaCo_Detail.TabIndex = 44;
            this.txtHangGPLXDaCo_Detail.Tag = "1";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(4, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 13);
            this.label11.TabIndex = 46;
            this.label11.Text = "Hạng GPLX";
            // 
            // txtHoTenIn_Detail
            // 
            this.txtHoTenIn_Detail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtHoTenIn_Detail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHoTenIn_Detail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoTenIn_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtHoTenIn_Detail.Location = new System.Drawing.Point(85, 88);
            this.txtHoTenIn_Detail.MaxLength = 25;
            this.txtHoTenIn_Detail.Name = "txtHoTenIn_Detail";
            this.txtHoTenIn_Detail.ReadOnly = true;
            this.txtHoTenIn_Detail.Size = new System.Drawing.Size(207, 21);
            this.txtHoTenIn_Detail.TabIndex = 63;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(7, 92);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 13);
            this.label24.TabIndex = 61;
            this.label24.Text = "Họ và tên in";
            // 
            // rdbNu
            // 
            this.rdbNu.AutoSize = true;
            this.rdbNu.ForeColor = System.Drawing.Color.Black;
            this.rdbNu.Location = new System.Drawing.Point(138, 137);
            this.rdbNu.Name = "rdbNu";
            this.rdbNu.Size = new System.Drawing.Size(39, 17);
            this.rdbNu.TabIndex = 6;
            this.rdbNu.TabStop = true;
            this.rdbNu.Text = "Nữ";
            this.rdbNu.UseVisualStyleBackColor = true;
            // 
            // rdbNam
            // 
            this.rdbNam.AutoSize = true;
            this.rdbNam.ForeColor = System.Drawing.Color.Black;
            this.rdbNam.Location = new System.Drawing.Point(87, 136);
            this.rdbNam.Name = "rdbNam";
            this.rdbNam.Size = new System.Drawing.Size(46, 17);
            this.rdbNam.TabIndex = 5;
            this.rdbNam.TabStop = true;
            this.rdbNam.Text = "Nam";
            this.rdbNam.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(7, 188);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(74, 13);
            this.label15.TabIndex = 50;
            this.label15.Text = "Địa chỉ chi tiết";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(7, 212);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 13);
            this.label12.TabIndex = 49;
            this.label12.Text = "Địa chỉ hành chính";
            // 
            // atxtTT_HC
            // 
            this.atxtTT_HC.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.StartsWith;
            this.atxtTT_HC.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.atxtTT_HC.DataSource = null;
            this.atxtTT_HC.DisplayMember = null;
            this.atxtTT_HC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.atxtTT_HC.ForeColor = System.Drawing.Color.Black;
            this.atxtTT_HC.Location = new System.Drawing.Point(101, 207);
            this.atxtTT_HC.MaxAutocopleteItem = 3;
            this.atxtTT_HC.MaxLength = 156;
            this.atxtTT_HC.Name = "atxtTT_HC";
            this.atxtTT_HC.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxtTT_HC.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtTT_HC.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtTT_HC.PopupWidth = 360;
            this.atxtTT_HC.ReadOnly = true;
            this.atxtTT_HC.Size = new System.Drawing.Size(295, 21);
            this.atxtTT_HC.TabIndex = 8;
            this.atxtTT_HC.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.Text;
            this.atxtTT_HC.Value = null;
            this.atxtTT_HC.ValueMember = null;
            this.atxtTT_HC.KeyUp += new System.Windows.Forms.KeyEventHandler(this.atxtTT_HC_KeyUp);
            // 
            // txtTT_ChiTiet
            // 
            this.txtTT_ChiTiet.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtTT_ChiTiet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTT_ChiTiet.ForeColor = System.Drawing.Color.Black;
            this.txtTT_ChiTiet.Location = new System.Drawing.Point(101, 183);
            this.txtTT_ChiTiet.MaxLength = 50;
            this.txtTT_ChiTiet.Name = "txtTT_ChiTiet";
            this.txtTT_ChiTiet.ReadOnly = true;
            this.txtTT_ChiTiet.Size = new System.Drawing.Size(295, 21);
            this.txtTT_ChiTiet.TabIndex = 9;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(7, 138);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 13);
            this.label13.TabIndex = 41;
            this.label13.Text = "Giới tính";
            // 
            // dtpNgaySinh_Detail
            // 
            this.dtpNgaySinh_Detail.DateTime = new System.DateTime(0L);
            this.dtpNgaySinh_Detail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinh_Detail.ForeColor = System.Drawing.Color.Black;
            this.dtpNgaySinh_Detail.Location = new System.Drawing.Point(295, 135);
            this.dtpNgaySinh_Detail.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgaySinh_Detail.Name = "dtpNgaySinh_Detail";
            this.dtpNgaySinh_Detail.Size = new System.Drawing.Size(104, 23);
            this.dtpNgaySinh_Detail.TabIndex = 7;
            this.dtpNgaySinh_Detail.Value = new System.DateTime(0L);
            // 
            // txtLoaiHoSo_Detail
            // 
            this.txtLoaiHoSo_Detail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtLoaiHoSo_Detail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoaiHoSo_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtLoaiHoSo_Detail.Location = new System.Drawing.Point(85, 40);
            this.txtLoaiHoSo_Detail.Name = "txtLoaiHoSo_Detail";
            this.txtLoaiHoSo_Detail.ReadOnly = true;
            this.txtLoaiHoSo_Detail.Size = new System.Drawing.Size(207, 21);
            this.txtLoaiHoSo_Detail.TabIndex = 38;
            this.txtLoaiHoSo_Detail.Tag = "1";
            // 
            // lblNoiCuTru
            // 
            this.lblNoiCuTru.AutoSize = true;
            this.lblNoiCuTru.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoiCuTru.ForeColor = System.Drawing.Color.Black;
            this.lblNoiCuTru.Location = new System.Drawing.Point(7, 43);
            this.lblNoiCuTru.Name = "lblNoiCuTru";
            this.lblNoiCuTru.Size = new System.Drawing.Size(55, 13);
            this.lblNoiCuTru.TabIndex = 36;
            this.lblNoiCuTru.Text = "Loại hồ sơ";
            // 
            // txtSoCMT_Detail
            // 
            this.txtSoCMT_Detail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtSoCMT_Detail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoCMT_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtSoCMT_Detail.Location = new System.Drawing.Point(85, 112);
            this.txtSoCMT_Detail.Name = "txtSoCMT_Detail";
            this.txtSoCMT_Detail.ReadOnly = true;
            this.txtSoCMT_Detail.Size = new System.Drawing.Size(207, 21);
            this.txtSoCMT_Detail.TabIndex = 1;
            this.txtSoCMT_Detail.Tag = "1";
            // 
            // txtHoVaTen_Detail
            // 
            this.txtHoVaTen_Detail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtHoVaTen_Detail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoVaTen_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtHoVaTen_Detail.Location = new System.Drawing.Point(85, 64);
            this.txtHoVaTen_Detail.Name = "txtHoVaTen_Detail";
            this.txtHoVaTen_Detail.ReadOnly = true;
            this.txtHoVaTen_Detail.Size = new System.Drawing.Size(207, 21);
            this.txtHoVaTen_Detail.TabIndex = 4;
            this.txtHoVaTen_Detail.Tag = "1";
            // 
            // txtSoHoso_Detail
            // 
            this.txtSoHoso_Detail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtSoHoso_Detail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoHoso_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtSoHoso_Detail.Location = new System.Drawing.Point(85, 16);
            this.txtSoHoso_Detail.Name = "txtSoHoso_Detail";
            this.txtSoHoso_Detail.ReadOnly = true;
            this.txtSoHoso_Detail.Size = new System.Drawing.Size(207, 21);
            this.txtSoHoso_Detail.TabIndex = 30;
            this.txtSoHoso_Detail.Tag = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(7, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Số hồ sơ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(7, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "Số CMND";
            // 
            // lblNgaySinh
            // 
            this.lblNgaySinh.AutoSize = true;
            this.lblNgaySinh.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgaySinh.ForeColor = System.Drawing.Color.Black;
            this.lblNgaySinh.Location = new System.Drawing.Point(233, 139);
            this.lblNgaySinh.Name = "lblNgaySinh";
            this.lblNgaySinh.Size = new System.Drawing.Size(54, 13);
            this.lblNgaySinh.TabIndex = 22;
            this.lblNgaySinh.Text = "Ngày sinh";
            // 
            // lblHoVaTen
            // 
            this.lblHoVaTen.AutoSize = true;
            this.lblHoVaTen.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoVaTen.ForeColor = System.Drawing.Color.Black;
            this.lblHoVaTen.Location = new System.Drawing.Point(7, 67);
            this.lblHoVaTen.Name = "lblHoVaTen";
            this.lblHoVaTen.Size = new System.Drawing.Size(54, 13);
            this.lblHoVaTen.TabIndex = 21;
            this.lblHoVaTen.Text = "Họ và tên";
            // 
            // ptbAnh
            // 
            this.ptbAnh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ptbAnh.Location = new System.Drawing.Point(298, 12);
            this.ptbAnh.Name = "ptbAnh";
            this.ptbAnh.Size = new System.Drawing.Size(98, 119);
            this.ptbAnh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ptbAnh.TabIndex = 14;
            this.ptbAnh.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Controls.Add(this.dgvDanhSachHoSoGPLX);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(4, 153);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(442, 495);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Danh sách hồ sơ cấp đổi chờ phê duyệt";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbImportOffline,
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
            this.toolStripSeparator2,
            this.toolStripSeparator5});
            this.toolStrip1.Location = new System.Drawing.Point(3, 16);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(436, 26);
            this.toolStrip1.TabIndex = 115;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbImportOffline
            // 
            this.tsbImportOffline.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.quan_ly_nhan_file;
            this.tsbImportOffline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImportOffline.Name = "tsbImportOffline";
            this.tsbImportOffline.Size = new System.Drawing.Size(103, 23);
            this.tsbImportOffline.Text = "Tiếp nhận hồ sơ";
            this.tsbImportOffline.Click += new System.EventHandler(this.tsbImportOffline_Click);
            // 
            // lblTongSoBanGhi
            // 
            this.lblTongSoBanGhi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTongSoBanGhi.Name = "lblTongSoBanGhi";
            this.lblTongSoBanGhi.Size = new System.Drawing.Size(83, 23);
            this.lblTongSoBanGhi.Text = "Tổng số bản ghi";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // lbSoBGTrenTrang
            // 
            this.lbSoBGTrenTrang.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoBGTrenTrang.Name = "lbSoBGTrenTrang";
            this.lbSoBGTrenTrang.Size = new System.Drawing.Size(95, 23);
            this.lbSoBGTrenTrang.Text = "Số bản ghi / Trang";
            // 
            // cbxSoBanGhiTrenTrang
            // 
            this.cbxSoBanGhiTrenTrang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSoBanGhiTrenTrang.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSoBanGhiTrenTrang.Items.AddRange(new object[] {
            "20",
            "50",
            "100",
            "Tất cả"});
            this.cbxSoBanGhiTrenTrang.Name = "cbxSoBanGhiTrenTrang";
            this.cbxSoBanGhiTrenTrang.Size = new System.Drawing.Size(87, 26);
            this.cbxSoBanGhiTrenTrang.SelectedIndexChanged += new System.EventHandler(this.cbxSoBanGhiTrenTrang_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 26);
            // 
            // btnTrangDau
            // 
            this.btnTrangDau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangDau.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangDau.Image")));
            this.btnTrangDau.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangDau.Name = "btnTrangDau";
            this.btnTrangDau.Size = new System.Drawing.Size(23, 23);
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
            this.btnTrangTruoc.Size = new System.Drawing.Size(23, 20);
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
            this.cbxTrang.Size = new System.Drawing.Size(87, 22);
            this.cbxTrang.SelectedIndexChanged += new System.EventHandler(this.cbxTrang_SelectedIndexChanged);
            // 
            // btnTrangSau
            // 
            this.btnTrangSau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangSau.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangSau.Image")));
            this.btnTrangSau.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangSau.Name = "btnTrangSau";
            this.btnTrangSau.Size = new System.Drawing.Size(23, 20);
            this.btnTrangSau.Text = "Sang trang tiếp";
            this.btnTrangSau.Click += new System.EventHandler(this.btnTrangSau_Click);
            // 
            // btnTrangCuoi
            // 
            this.btnTrangCuoi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangCuoi.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangCuoi.Image")));
            this.btnTrangCuoi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangCuoi.Name = "btnTrangCuoi";
            this.btnTrangCuoi.Size = new System.Drawing.Size(23, 20);
            this.btnTrangCuoi.Text = "Chuyển đến trang cuối";
            this.btnTrangCuoi.Click += new System.EventHandler(this.btnTrangCuoi_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 6);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 6);
            // 
            // dgvDanhSachHoSoGPLX
            // 
            this.dgvDanhSachHoSoGPLX.AllowUserToAddRows = false;
            this.dgvDanhSachHoSoGPLX.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDanhSachHoSoGPLX.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDanhSachHoSoGPLX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDanhSachHoSoGPLX.AutoFormatColumn = true;
            this.dgvDanhSachHoSoGPLX.AutoGenerateCheckBoxColumn = false;
            this.dgvDanhSachHoSoGPLX.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dgvDanhSachHoSoGPLX.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvDanhSachHoSoGPLX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanhSachHoSoGPLX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDanhSachHoSoGPLX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SoTT,
            this.HoVaTen,
            this.NgaySinh,
            this.SoCMT,
            this.HangGPLX,
            this.NgayNhanHso,
            this.TenLoaiHS,
            this.NguoiNhanHSo,
            this.NoiDungSH,
            this.SoHoSo,
            this.TenJaltaVo,
            this.TenDVNhanHSo,
            this.MaDK,
            this.TenDVHocLX});
            this.dgvDanhSachHoSoGPLX.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDanhSachHoSoGPLX.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvDanhSachHoSoGPLX.HeaderCheckBox = null;
            this.dgvDanhSachHoSoGPLX.Location = new System.Drawing.Point(7, 46);
            this.dgvDanhSachHoSoGPLX.Name = "dgvDanhSachHoSoGPLX";
            this.dgvDanhSachHoSoGPLX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvDanhSachHoSoGPLX.RowHeadersVisible = false;
            this.dgvDanhSachHoSoGPLX.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDanhSachHoSoGPLX.RowTemplate.Height = 54;
            this.dgvDanhSachHoSoGPLX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanhSachHoSoGPLX.Size = new System.Drawing.Size(429, 443);
            this.dgvDanhSachHoSoGPLX.TabIndex = 15;
            this.dgvDanhSachHoSoGPLX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDanhSachHoSoGPLX_KeyDown);
            this.dgvDanhSachHoSoGPLX.SelectionChanged += new System.EventHandler(this.dgvDanhSachHoSoGPLX_SelectionChanged);
            // 
            // SoTT
            // 
            this.SoTT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.SoTT.DataPropertyName = "SoTT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SoTT.DefaultCellStyle = dataGridViewCellStyle4;
            this.SoTT.HeaderText = "STT";
            this.SoTT.Name = "SoTT";
            this.SoTT.ReadOnly = true;
            this.SoTT.Width = 50;
            // 
            // HoVaTen
            // 
            this.HoVaTen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.HoVaTen.DataPropertyName = "HoVaTen";
            this.HoVaTen.HeaderText = "Họ và tên";
            this.HoVaTen.Name = "HoVaTen";
            this.HoVaTen.ReadOnly = true;
            this.HoVaTen.Width = 79;
            // 
            // NgaySinh
            // 
            this.NgaySinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.NgaySinh.DataPropertyName = "NgaySinh";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NgaySinh.DefaultCellStyle = dataGridViewCellStyle5;
            this.NgaySinh.HeaderText = "Ngày sinh";
            this.NgaySinh.Name = "NgaySinh";
            this.NgaySinh.ReadOnly = true;
            this.NgaySinh.Width = 79;
            // 
            // SoCMT
            // 
            this.SoCMT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.SoCMT.DataPropertyName = "SoCMT";
            this.SoCMT.HeaderText = "Số CMT";
            this.SoCMT.Name = "SoCMT";
            this.SoCMT.ReadOnly = true;
            this.SoCMT.Width = 68;
            // 
            // HangGPLX
            // 
            this.HangGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.HangGPLX.DataPropertyName = "HangGPLX";
            this.HangGPLX.HeaderText = "Hạng GPLX";
            this.HangGPLX.Name = "HangGPLX";
            this.HangGPLX.ReadOnly = true;
            this.HangGPLX.Width = 84;
            // 
            // NgayNhanHso
            // 
            this.NgayNhanHso.DataPropertyName = "NgayNhanHso";
            this.NgayNhanHso.HeaderText = "Ngày nhận hồ sơ";
            this.NgayNhanHso.MinimumWidth = 100;
            this.NgayNhanHso.Name = "NgayNhanHso";
            this.NgayNhanHso.ReadOnly = true;
            // 
            // TenLoaiHS
            // 
            this.TenLoaiHS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.TenLoaiHS.DataPropertyName = "TenLoaiHS";
            this.TenLoaiHS.HeaderText = "Loại hồ sơ";
            this.TenLoaiHS.Name = "TenLoaiHS";
            this.TenLoaiHS.ReadOnly = true;
            this.TenLoaiHS.Width = 80;
            // 
            // NguoiNhanHSo
            // 
            this.NguoiNhanHSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.NguoiNhanHSo.DataPropertyName = "NguoiNhanHSo";
            this.NguoiNhanHSo.HeaderText = "Người nhận hồ sơ";
            this.NguoiNhanHSo.Name = "NguoiNhanHSo";
            this.NguoiNhanHSo.ReadOnly = true;
            this.NguoiNhanHSo.Width = 116;
            // 
            // NoiDungSH
            // 
            this.NoiDungSH.DataPropertyName = "TenNoiDungSH";
            this.NoiDungSH.HeaderText = "Nội dung sát hạch";
            this.NoiDungSH.MinimumWidth = 250;
            this.NoiDungSH.Name = "NoiDungSH";
            this.NoiDungSH.ReadOnly = true;
            this.NoiDungSH.Width = 250;
            // 
            // SoHoSo
            // 
            this.SoHoSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.SoHoSo.DataPropertyName = "SoHoSo";
            this.SoHoSo.HeaderText = "Số hồ sơ";
            this.SoHoSo.Name = "SoHoSo";
            this.SoHoSo.ReadOnly = true;
            this.SoHoSo.Width = 73;
            // 
            // TenJaltaVo
            // 
            this.TenJaltaVo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.TenJaltaVo.DataPropertyName = "TenJaltaVo";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TenJaltaVo.DefaultCellStyle = dataGridViewCellStyle6;
            this.TenJaltaVo.HeaderText = "Tên sở GTVT";
            this.TenJaltaVo.Name = "TenJaltaVo";
            this.TenJaltaVo.ReadOnly = true;
            this.TenJaltaVo.Visible = false;
            // 
            // TenDVNhanHSo
            // 
            this.TenDVNhanHSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.TenDVNhanHSo.DataPropertyName = "TenDVNhanHSo";
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TenDVNhanHSo.DefaultCellStyle = dataGridViewCellStyle7;
            this.TenDVNhanHSo.HeaderText = "Tên ĐV nhận HS";
            this.TenDVNhanHSo.Name = "TenDVNhanHSo";
            this.TenDVNhanHSo.ReadOnly = true;
            this.TenDVNhanHSo.Visible = false;
            // 
            // MaDK
            // 
            this.MaDK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.MaDK.DataPropertyName = "MaDK";
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MaDK.DefaultCellStyle = dataGridViewCellStyle8;
            this.MaDK.HeaderText = "Mã ĐK";
            this.MaDK.MinimumWidth = 60;
            this.MaDK.Name = "MaDK";
            this.MaDK.ReadOnly = true;
            this.MaDK.Visible = false;
            // 
            // TenDVHocLX
            // 
            this.TenDVHocLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TenDVHocLX.DataPropertyName = "TenDVHocLX";
            this.TenDVHocLX.HeaderText = "Đơn vị học LX";
            this.TenDVHocLX.MinimumWidth = 250;
            this.TenDVHocLX.Name = "TenDVHocLX";
            this.TenDVHocLX.ReadOnly = true;
            this.TenDVHocLX.Visible = false;
            // 
            // cmdTuChoi
            // 
            this.cmdTuChoi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdTuChoi.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.delete16161;
            this.cmdTuChoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTuChoi.Location = new System.Drawing.Point(290, 651);
            this.cmdTuChoi.Name = "cmdTuChoi";
            this.cmdTuChoi.Size = new System.Drawing.Size(94, 34);
            this.cmdTuChoi.TabIndex = 25;
            this.cmdTuChoi.Text = "     Xóa hồ &sơ";
            this.cmdTuChoi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTuChoi.UseVisualStyleBackColor = true;
            this.cmdTuChoi.Click += new System.EventHandler(this.cmdTuChoi_Click);
            // 
            // cmdDuyetHS
            // 
            this.cmdDuyetHS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdDuyetHS.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.apply_32;
            this.cmdDuyetHS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDuyetHS.Location = new System.Drawing.Point(4, 651);
            this.cmdDuyetHS.Name = "cmdDuyetHS";
            this.cmdDuyetHS.Size = new System.Drawing.Size(117, 34);
            this.cmdDuyetHS.TabIndex = 26;
            this.cmdDuyetHS.Text = "&Duyệt hồ sơ";
            this.cmdDuyetHS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdDuyetHS.UseVisualStyleBackColor = true;
            this.cmdDuyetHS.Click += new System.EventHandler(this.cmdDuyetHS_Click);
            // 
            // ucQuanLyGPLX_Talvovik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xpPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucQuanLyGPLX_Talvovik";
            this.Size = new System.Drawing.Size(859, 691);
            this.Load += new System.EventHandler(this.ucQuanLyGPLX_Talvovik_Load);
            this.xpPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbAnh)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachHoSoGPLX)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.DataGridViewTextBoxColumn SoTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayNhanHso;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenLoaiHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiNhanHSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoiDungSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenJaltaVo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenDVNhanHSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenDVHocLX;

        #endregion

        private System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvDanhSachHoSoGPLX;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button cmdDuyetHS;
        private System.Windows.Forms.Button cmdTuChoi;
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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cmdTimKiem;
        private System.Windows.Forms.ComboBox cboLoaiHS;
        private System.Windows.Forms.TextBox txtTenJaltaVo;
        private System.Windows.Forms.TextBox txtMaJaltaVo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private GPLX.Controls.DateTimePickerEx dtpNhanHSDenNgay;
        private GPLX.Controls.DateTimePickerEx dtpNhanHSTuNgay;
        private System.Windows.Forms.TextBox txtSoCMT;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblSoCMT;
        private System.Windows.Forms.TextBox txtHoVaTen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox ptbAnh;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblNgaySinh;
        private System.Windows.Forms.Label lblHoVaTen;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSoCMT_Detail;
        private System.Windows.Forms.TextBox txtHoVaTen_Detail;
        private System.Windows.Forms.TextBox txtSoHoso_Detail;
        private System.Windows.Forms.Label lblNoiCuTru;
        private System.Windows.Forms.TextBox txtLoaiHoSo_Detail;
        private GPLX.Controls.DateTimePickerEx dtpNgaySinh_Detail;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtTT_ChiTiet;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtHoTenIn_Detail;
        private System.Windows.Forms.Button cmdGuiLoi;
        private GPLX.Controls.DateTimePickerEx dtpNgaySinh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtSoGPLXDaCo_Detail;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtHangGPLXDaCo_Detail;
        private System.Windows.Forms.Label label11;
      
        private System.Windows.Forms.TextBox txtNgayCap_Detail;
        private System.Windows.Forms.Label lblNgayHH;
        private System.Windows.Forms.TextBox txtNgayTT_Detail;
        private System.Windows.Forms.Label lblNgayTT;
        private System.Windows.Forms.TextBox txtNamCapGPLX_Detail;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnInDanhsachHosoCapdoi;
        private System.Windows.Forms.Label label12;
        private GPLX.Controls.AutoCompleteTextBox atxtTT_HC;
        private System.Windows.Forms.Button btnDSChoPheDuyet;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.TextBox txtQuocTich;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNgayHH_Detail;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton rdbNu;
        private System.Windows.Forms.RadioButton rdbNam;
        private System.Windows.Forms.TextBox txtNoiCap;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripButton tsbImportOffline;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Label label16;
        private GPLX.Controls.XPPanel.XPPanel xpPanel1;
        private System.Windows.Forms.ComboBox cboDonviNhanHoso;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtNguoinhanHoso;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtNgayHHGplxNN;



    }
}
