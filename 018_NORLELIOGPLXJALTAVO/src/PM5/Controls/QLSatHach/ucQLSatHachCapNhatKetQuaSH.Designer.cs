namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach
{
    partial class ucQLSatHachCapNhatKetQuaSH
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucQLSatHachCapNhatKetQuaSH));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.xpPanel1 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.cmdExportDL = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNgayTT = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNoiSH = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtThoiGianSH = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMaKySH = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtVANDEKHAC = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDAMBAO_ANTOAN = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCOSO_VCKT = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTrinhDo_CBSH = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtThucHien_QuyChe = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dgvLePhi = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoiDung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LePhi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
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
            this.dgvDanhSachHoSoGPLX = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.SoTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KetQuaSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SBD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KetQuaSHLyThuyet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KetQuaSHHinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KetQuaSHDuong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoHoSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaKySH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdCapNhat = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdDocFileDL = new System.Windows.Forms.Button();
            this.cmdBrown = new System.Windows.Forms.Button();
            this.txtPathRead = new System.Windows.Forms.TextBox();
            this.xpPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLePhi)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachHoSoGPLX)).BeginInit();
            this.groupBox3.SuspendLayout();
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
            this.xpPanel1.Caption = "Cập nhật kết quả sát hạch";
            this.xpPanel1.Controls.Add(this.cmdExportDL);
            this.xpPanel1.Controls.Add(this.tabControl1);
            this.xpPanel1.Controls.Add(this.cmdCapNhat);
            this.xpPanel1.Controls.Add(this.groupBox3);
            this.xpPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpPanel1.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanel1.Icon")));
            this.xpPanel1.Location = new System.Drawing.Point(0, 0);
            this.xpPanel1.Name = "xpPanel1";
            this.xpPanel1.ShowIcon = true;
            this.xpPanel1.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.Expanded;
            this.xpPanel1.Size = new System.Drawing.Size(797, 600);
            this.xpPanel1.TabIndex = 3;
            // 
            // cmdExportDL
            // 
            this.cmdExportDL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExportDL.Image = ((System.Drawing.Image)(resources.GetObject("cmdExportDL.Image")));
            this.cmdExportDL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExportDL.Location = new System.Drawing.Point(661, 557);
            this.cmdExportDL.Name = "cmdExportDL";
            this.cmdExportDL.Size = new System.Drawing.Size(128, 34);
            this.cmdExportDL.TabIndex = 119;
            this.cmdExportDL.Text = "     &Kết xuất dữ liệu";
            this.cmdExportDL.UseVisualStyleBackColor = true;
            this.cmdExportDL.Click += new System.EventHandler(this.cmdExportDL_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(6, 86);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(781, 467);
            this.tabControl1.TabIndex = 118;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(773, 440);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Thông tin kết quả kỳ sát hạch";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.txtNgayTT);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.txtNoiSH);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.txtThoiGianSH);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.txtMaKySH);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Location = new System.Drawing.Point(6, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(764, 81);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Thông tin chung kỳ sát hạch";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(679, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "dd/MM/yyyy";
            this.label2.Visible = false;
            // 
            // txtNgayTT
            // 
            this.txtNgayTT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNgayTT.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtNgayTT.Location = new System.Drawing.Point(567, 48);
            this.txtNgayTT.Name = "txtNgayTT";
            this.txtNgayTT.Size = new System.Drawing.Size(111, 22);
            this.txtNgayTT.TabIndex = 17;
            this.txtNgayTT.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(458, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 14);
            this.label1.TabIndex = 16;
            this.label1.Text = "Ngày trúng tuyển";
            this.label1.Visible = false;
            // 
            // txtNoiSH
            // 
            this.txtNoiSH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoiSH.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtNoiSH.Location = new System.Drawing.Point(110, 48);
            this.txtNoiSH.Name = "txtNoiSH";
            this.txtNoiSH.ReadOnly = true;
            this.txtNoiSH.Size = new System.Drawing.Size(340, 22);
            this.txtNoiSH.TabIndex = 15;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 51);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 14);
            this.label16.TabIndex = 14;
            this.label16.Text = "Nơi sát hạch:";
            // 
            // txtThoiGianSH
            // 
            this.txtThoiGianSH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtThoiGianSH.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtThoiGianSH.Location = new System.Drawing.Point(567, 18);
            this.txtThoiGianSH.Name = "txtThoiGianSH";
            this.txtThoiGianSH.ReadOnly = true;
            this.txtThoiGianSH.Size = new System.Drawing.Size(111, 22);
            this.txtThoiGianSH.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(456, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(111, 14);
            this.label15.TabIndex = 12;
            this.label15.Text = "Thời gian sát hạch:";
            // 
            // txtMaKySH
            // 
            this.txtMaKySH.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtMaKySH.Location = new System.Drawing.Point(110, 19);
            this.txtMaKySH.Name = "txtMaKySH";
            this.txtMaKySH.ReadOnly = true;
            this.txtMaKySH.Size = new System.Drawing.Size(340, 22);
            this.txtMaKySH.TabIndex = 11;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(92, 14);
            this.label14.TabIndex = 10;
            this.label14.Text = "Mã kỳ sát hạch:";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.txtVANDEKHAC);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.txtDAMBAO_ANTOAN);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.txtCOSO_VCKT);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.txtTrinhDo_CBSH);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.txtThucHien_QuyChe);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Location = new System.Drawing.Point(6, 94);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(764, 177);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Nhận xét chung";
            // 
            // txtVANDEKHAC
            // 
            this.txtVANDEKHAC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVANDEKHAC.Enabled = false;
            this.txtVANDEKHAC.Location = new System.Drawing.Point(236, 144);
            this.txtVANDEKHAC.Multiline = true;
            this.txtVANDEKHAC.Name = "txtVANDEKHAC";
            this.txtVANDEKHAC.ReadOnly = true;
            this.txtVANDEKHAC.Size = new System.Drawing.Size(509, 22);
            this.txtVANDEKHAC.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 147);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 14);
            this.label11.TabIndex = 10;
            this.label11.Text = "Những vấn đề khác (nếu có):";
            // 
            // txtDAMBAO_ANTOAN
            // 
            this.txtDAMBAO_ANTOAN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDAMBAO_ANTOAN.Enabled = false;
            this.txtDAMBAO_ANTOAN.Location = new System.Drawing.Point(236, 112);
            this.txtDAMBAO_ANTOAN.Multiline = true;
            this.txtDAMBAO_ANTOAN.Name = "txtDAMBAO_ANTOAN";
            this.txtDAMBAO_ANTOAN.ReadOnly = true;
            this.txtDAMBAO_ANTOAN.Size = new System.Drawing.Size(509, 22);
            this.txtDAMBAO_ANTOAN.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(152, 14);
            this.label10.TabIndex = 8;
            this.label10.Text = "Đảm bảo an toàn các mặt:";
            // 
            // txtCOSO_VCKT
            // 
            this.txtCOSO_VCKT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCOSO_VCKT.Enabled = false;
            this.txtCOSO_VCKT.Location = new System.Drawing.Point(236, 81);
            this.txtCOSO_VCKT.Multiline = true;
            this.txtCOSO_VCKT.Name = "txtCOSO_VCKT";
            this.txtCOSO_VCKT.ReadOnly = true;
            this.txtCOSO_VCKT.Size = new System.Drawing.Size(509, 22);
            this.txtCOSO_VCKT.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(172, 14);
            this.label9.TabIndex = 6;
            this.label9.Text = "Cơ sở vật chất phục vụ kỳ thi:";
            // 
            // txtTrinhDo_CBSH
            // 
            this.txtTrinhDo_CBSH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTrinhDo_CBSH.Enabled = false;
            this.txtTrinhDo_CBSH.Location = new System.Drawing.Point(236, 49);
            this.txtTrinhDo_CBSH.Multiline = true;
            this.txtTrinhDo_CBSH.Name = "txtTrinhDo_CBSH";
            this.txtTrinhDo_CBSH.ReadOnly = true;
            this.txtTrinhDo_CBSH.Size = new System.Drawing.Size(509, 22);
            this.txtTrinhDo_CBSH.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(214, 14);
            this.label8.TabIndex = 4;
            this.label8.Text = "Trình độ và nghiệp vụ của cán bộ SH:";
            // 
            // txtThucHien_QuyChe
            // 
            this.txtThucHien_QuyChe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtThucHien_QuyChe.Enabled = false;
            this.txtThucHien_QuyChe.Location = new System.Drawing.Point(236, 18);
            this.txtThucHien_QuyChe.Multiline = true;
            this.txtThucHien_QuyChe.Name = "txtThucHien_QuyChe";
            this.txtThucHien_QuyChe.ReadOnly = true;
            this.txtThucHien_QuyChe.Size = new System.Drawing.Size(509, 22);
            this.txtThucHien_QuyChe.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(230, 14);
            this.label7.TabIndex = 2;
            this.label7.Text = "Về việc thực hiện quy chế SH cấp GPLX:\r\n";
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.dgvLePhi);
            this.groupBox7.Location = new System.Drawing.Point(6, 276);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(764, 158);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Phí và lệ phí sát hạch cấp GPLX";
            // 
            // dgvLePhi
            // 
            this.dgvLePhi.AllowUserToAddRows = false;
            this.dgvLePhi.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvLePhi.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLePhi.AutoFormatColumn = true;
            this.dgvLePhi.AutoGenerateCheckBoxColumn = false;
            this.dgvLePhi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dgvLePhi.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLePhi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLePhi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.NoiDung,
            this.LePhi});
            this.dgvLePhi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLePhi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLePhi.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvLePhi.HeaderCheckBox = null;
            this.dgvLePhi.Location = new System.Drawing.Point(3, 18);
            this.dgvLePhi.MultiSelect = false;
            this.dgvLePhi.Name = "dgvLePhi";
            this.dgvLePhi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvLePhi.RowHeadersVisible = false;
            this.dgvLePhi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLePhi.Size = new System.Drawing.Size(758, 137);
            this.dgvLePhi.TabIndex = 117;
            // 
            // STT
            // 
            this.STT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.HeaderText = "STT";
            this.STT.MinimumWidth = 50;
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 50;
            // 
            // NoiDung
            // 
            this.NoiDung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NoiDung.DataPropertyName = "NoiDung";
            this.NoiDung.HeaderText = "Nội dung";
            this.NoiDung.MinimumWidth = 350;
            this.NoiDung.Name = "NoiDung";
            this.NoiDung.ReadOnly = true;
            // 
            // LePhi
            // 
            this.LePhi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LePhi.DataPropertyName = "LePhi";
            this.LePhi.HeaderText = "Mỗi thí sinh nộp";
            this.LePhi.MinimumWidth = 150;
            this.LePhi.Name = "LePhi";
            this.LePhi.ReadOnly = true;
            this.LePhi.Width = 150;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(773, 440);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Thông tin hồ sơ thí sinh";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Controls.Add(this.dgvDanhSachHoSoGPLX);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(767, 434);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.toolStrip1.Size = new System.Drawing.Size(761, 25);
            this.toolStrip1.TabIndex = 116;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // lblTongSoBanGhi
            // 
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
            this.lbSoBGTrenTrang.Name = "lbSoBGTrenTrang";
            this.lbSoBGTrenTrang.Size = new System.Drawing.Size(110, 22);
            this.lbSoBGTrenTrang.Text = "Số bản ghi / Trang";
            // 
            // cbxSoBanGhiTrenTrang
            // 
            this.cbxSoBanGhiTrenTrang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSoBanGhiTrenTrang.Items.AddRange(new object[] {
            "20",
            "50",
            "100",
            "Tất cả"});
            this.cbxSoBanGhiTrenTrang.Name = "cbxSoBanGhiTrenTrang";
            this.cbxSoBanGhiTrenTrang.Size = new System.Drawing.Size(87, 25);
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
            this.cbxTrang.Items.AddRange(new object[] {
            "1"});
            this.cbxTrang.Name = "cbxTrang";
            this.cbxTrang.Size = new System.Drawing.Size(87, 25);
            this.cbxTrang.SelectedIndexChanged += new System.EventHandler(this.cbxTrang_SelectedIndexChanged);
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
            // dgvDanhSachHoSoGPLX
            // 
            this.dgvDanhSachHoSoGPLX.AllowUserToAddRows = false;
            this.dgvDanhSachHoSoGPLX.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDanhSachHoSoGPLX.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDanhSachHoSoGPLX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDanhSachHoSoGPLX.AutoFormatColumn = true;
            this.dgvDanhSachHoSoGPLX.AutoGenerateCheckBoxColumn = false;
            this.dgvDanhSachHoSoGPLX.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dgvDanhSachHoSoGPLX.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanhSachHoSoGPLX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDanhSachHoSoGPLX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SoTT,
            this.MaDK,
            this.KetQuaSH,
            this.HoVaten,
            this.NgaySinh,
            this.SoCMT,
            this.SBD,
            this.KetQuaSHLyThuyet,
            this.KetQuaSHHinh,
            this.KetQuaSHDuong,
            this.SoHoSo,
            this.MaKySH});
            this.dgvDanhSachHoSoGPLX.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDanhSachHoSoGPLX.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvDanhSachHoSoGPLX.HeaderCheckBox = null;
            this.dgvDanhSachHoSoGPLX.Location = new System.Drawing.Point(7, 46);
            this.dgvDanhSachHoSoGPLX.MultiSelect = false;
            this.dgvDanhSachHoSoGPLX.Name = "dgvDanhSachHoSoGPLX";
            this.dgvDanhSachHoSoGPLX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvDanhSachHoSoGPLX.RowHeadersVisible = false;
            this.dgvDanhSachHoSoGPLX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanhSachHoSoGPLX.Size = new System.Drawing.Size(754, 382);
            this.dgvDanhSachHoSoGPLX.TabIndex = 115;
            this.dgvDanhSachHoSoGPLX.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDanhSachHoSoGPLX_CellDoubleClick);
            // 
            // SoTT
            // 
            this.SoTT.DataPropertyName = "SoTT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SoTT.DefaultCellStyle = dataGridViewCellStyle6;
            this.SoTT.HeaderText = "STT";
            this.SoTT.MinimumWidth = 50;
            this.SoTT.Name = "SoTT";
            this.SoTT.ReadOnly = true;
            this.SoTT.Width = 50;
            // 
            // MaDK
            // 
            this.MaDK.DataPropertyName = "MaDK";
            this.MaDK.HeaderText = "Mã ĐK";
            this.MaDK.MinimumWidth = 50;
            this.MaDK.Name = "MaDK";
            this.MaDK.ReadOnly = true;
            this.MaDK.Visible = false;
            this.MaDK.Width = 50;
            // 
            // KetQuaSH
            // 
            this.KetQuaSH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.KetQuaSH.DataPropertyName = "KetQuaSH";
            this.KetQuaSH.HeaderText = "Kết quả SH";
            this.KetQuaSH.MinimumWidth = 50;
            this.KetQuaSH.Name = "KetQuaSH";
            this.KetQuaSH.ReadOnly = true;
            // 
            // HoVaten
            // 
            this.HoVaten.DataPropertyName = "HoVaten";
            this.HoVaten.HeaderText = "Họ và tên";
            this.HoVaten.MinimumWidth = 100;
            this.HoVaten.Name = "HoVaten";
            this.HoVaten.ReadOnly = true;
            // 
            // NgaySinh
            // 
            this.NgaySinh.DataPropertyName = "NgaySinh";
            this.NgaySinh.HeaderText = "Ngày sinh";
            this.NgaySinh.MinimumWidth = 50;
            this.NgaySinh.Name = "NgaySinh";
            this.NgaySinh.ReadOnly = true;
            this.NgaySinh.Width = 50;
            // 
            // SoCMT
            // 
            this.SoCMT.DataPropertyName = "SoCMT";
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SoCMT.DefaultCellStyle = dataGridViewCellStyle7;
            this.SoCMT.HeaderText = "Số CMT";
            this.SoCMT.MinimumWidth = 100;
            this.SoCMT.Name = "SoCMT";
            this.SoCMT.ReadOnly = true;
            // 
            // SBD
            // 
            this.SBD.DataPropertyName = "SBD";
            this.SBD.HeaderText = "SBD";
            this.SBD.MinimumWidth = 100;
            this.SBD.Name = "SBD";
            this.SBD.ReadOnly = true;
            // 
            // KetQuaSHLyThuyet
            // 
            this.KetQuaSHLyThuyet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.KetQuaSHLyThuyet.DataPropertyName = "KetQuaSHLyThuyet";
            this.KetQuaSHLyThuyet.HeaderText = "Kết quả SH lý thuyết";
            this.KetQuaSHLyThuyet.MinimumWidth = 50;
            this.KetQuaSHLyThuyet.Name = "KetQuaSHLyThuyet";
            this.KetQuaSHLyThuyet.ReadOnly = true;
            this.KetQuaSHLyThuyet.Visible = false;
            // 
            // KetQuaSHHinh
            // 
            this.KetQuaSHHinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.KetQuaSHHinh.DataPropertyName = "KetQuaSHHinh";
            this.KetQuaSHHinh.HeaderText = "Kết quả SH hình";
            this.KetQuaSHHinh.MinimumWidth = 50;
            this.KetQuaSHHinh.Name = "KetQuaSHHinh";
            this.KetQuaSHHinh.ReadOnly = true;
            this.KetQuaSHHinh.Visible = false;
            // 
            // KetQuaSHDuong
            // 
            this.KetQuaSHDuong.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.KetQuaSHDuong.DataPropertyName = "KetQuaSHDuong";
            this.KetQuaSHDuong.HeaderText = "Kết quả SH đường";
            this.KetQuaSHDuong.MinimumWidth = 50;
            this.KetQuaSHDuong.Name = "KetQuaSHDuong";
            this.KetQuaSHDuong.ReadOnly = true;
            this.KetQuaSHDuong.Visible = false;
            // 
            // SoHoSo
            // 
            this.SoHoSo.DataPropertyName = "SoHoSo";
            this.SoHoSo.HeaderText = "Số hồ sơ";
            this.SoHoSo.MinimumWidth = 100;
            this.SoHoSo.Name = "SoHoSo";
            this.SoHoSo.ReadOnly = true;
            // 
            // MaKySH
            // 
            this.MaKySH.DataPropertyName = "MaKySH";
            this.MaKySH.HeaderText = "Mã kỳ SH";
            this.MaKySH.MinimumWidth = 100;
            this.MaKySH.Name = "MaKySH";
            this.MaKySH.ReadOnly = true;
            // 
            // cmdCapNhat
            // 
            this.cmdCapNhat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCapNhat.Image = ((System.Drawing.Image)(resources.GetObject("cmdCapNhat.Image")));
            this.cmdCapNhat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCapNhat.Location = new System.Drawing.Point(526, 557);
            this.cmdCapNhat.Name = "cmdCapNhat";
            this.cmdCapNhat.Size = new System.Drawing.Size(128, 34);
            this.cmdCapNhat.TabIndex = 117;
            this.cmdCapNhat.Text = "     Cập &nhật dữ liệu";
            this.cmdCapNhat.UseVisualStyleBackColor = true;
            this.cmdCapNhat.Click += new System.EventHandler(this.cmdCapNhat_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.cmdDocFileDL);
            this.groupBox3.Controls.Add(this.cmdBrown);
            this.groupBox3.Controls.Add(this.txtPathRead);
            this.groupBox3.Location = new System.Drawing.Point(5, 30);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(788, 50);
            this.groupBox3.TabIndex = 116;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Chọn file cập nhật kết quả sát hạch";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "Đường dẫn đọc file:";
            // 
            // cmdDocFileDL
            // 
            this.cmdDocFileDL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDocFileDL.Image = ((System.Drawing.Image)(resources.GetObject("cmdDocFileDL.Image")));
            this.cmdDocFileDL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDocFileDL.Location = new System.Drawing.Point(670, 12);
            this.cmdDocFileDL.Name = "cmdDocFileDL";
            this.cmdDocFileDL.Size = new System.Drawing.Size(114, 34);
            this.cmdDocFileDL.TabIndex = 2;
            this.cmdDocFileDL.Text = "Đọc &file dữ liệu";
            this.cmdDocFileDL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdDocFileDL.UseVisualStyleBackColor = true;
            this.cmdDocFileDL.Click += new System.EventHandler(this.cmdDocFileDL_Click);
            // 
            // cmdBrown
            // 
            this.cmdBrown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBrown.Image = ((System.Drawing.Image)(resources.GetObject("cmdBrown.Image")));
            this.cmdBrown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdBrown.Location = new System.Drawing.Point(613, 18);
            this.cmdBrown.Name = "cmdBrown";
            this.cmdBrown.Size = new System.Drawing.Size(51, 23);
            this.cmdBrown.TabIndex = 1;
            this.cmdBrown.Text = "...";
            this.cmdBrown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdBrown.UseVisualStyleBackColor = true;
            this.cmdBrown.Click += new System.EventHandler(this.cmdBrown_Click);
            // 
            // txtPathRead
            // 
            this.txtPathRead.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPathRead.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtPathRead.Location = new System.Drawing.Point(121, 18);
            this.txtPathRead.Name = "txtPathRead";
            this.txtPathRead.ReadOnly = true;
            this.txtPathRead.Size = new System.Drawing.Size(486, 22);
            this.txtPathRead.TabIndex = 0;
            // 
            // ucQLSatHachCapNhatKetQuaSH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xpPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucQLSatHachCapNhatKetQuaSH";
            this.Size = new System.Drawing.Size(797, 600);
            this.Load += new System.EventHandler(this.ucQuanLyGPLXCapNhatDLTuTW_Load);
            this.xpPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLePhi)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachHoSoGPLX)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button cmdDocFileDL;
        private System.Windows.Forms.Button cmdBrown;
        private System.Windows.Forms.TextBox txtPathRead;
        private System.Windows.Forms.Button cmdCapNhat;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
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
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvDanhSachHoSoGPLX;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox7;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvLePhi;
        private System.Windows.Forms.TextBox txtNoiSH;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtThoiGianSH;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtMaKySH;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txtVANDEKHAC;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtDAMBAO_ANTOAN;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtCOSO_VCKT;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtTrinhDo_CBSH;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtThucHien_QuyChe;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoiDung;
        private System.Windows.Forms.DataGridViewTextBoxColumn LePhi;
        private System.Windows.Forms.Button cmdExportDL;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNgayTT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn KetQuaSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaten;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SBD;
        private System.Windows.Forms.DataGridViewTextBoxColumn KetQuaSHLyThuyet;
        private System.Windows.Forms.DataGridViewTextBoxColumn KetQuaSHHinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn KetQuaSHDuong;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaKySH;
    }
}
