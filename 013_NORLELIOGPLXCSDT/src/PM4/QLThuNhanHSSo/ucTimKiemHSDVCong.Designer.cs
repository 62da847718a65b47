namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    partial class ucTimKiemHSDVCong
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTimKiemHSDVCong));
            this.folderBrowserDialogExpXML = new System.Windows.Forms.FolderBrowserDialog();
            this.grbTTNL = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboNguoinhanHoso = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpNgaynhanHoso_ToDate = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpNgaynhanHoso_FormDate = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.cmdNhapMoi = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.TimKiemHS = new System.Windows.Forms.Button();
            this.cboTTThuNhan = new System.Windows.Forms.ComboBox();
            this.dtpNgaySinh = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.lbNgaySinh = new System.Windows.Forms.Label();
            this.lbHoVaTenNguoiLai = new System.Windows.Forms.Label();
            this.txtHoVaTen = new System.Windows.Forms.TextBox();
            this.lbSoCMT_HC = new System.Windows.Forms.Label();
            this.txtSoCM_HC = new System.Windows.Forms.TextBox();
            this.cboLoaiHS = new System.Windows.Forms.ComboBox();
            this.cboHangGPLX = new System.Windows.Forms.ComboBox();
            this.lbHangGPLX = new System.Windows.Forms.Label();
            this.grbKQTK = new System.Windows.Forms.GroupBox();
            this.dgvsHoSo = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.PageNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoHoSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenLoaiHs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayNhanHSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DuongDanAnh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tspThongTinGV = new System.Windows.Forms.ToolStrip();
            this.tbnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tbnDeletes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTongSoBanGhi = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlbSoBanGhi_Trang = new System.Windows.Forms.ToolStripLabel();
            this.cmbSoBanGhi_Trang = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFist = new System.Windows.Forms.ToolStripButton();
            this.btnPre = new System.Windows.Forms.ToolStripButton();
            this.txtTrang = new System.Windows.Forms.ToolStripTextBox();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.grbcontrolTimKiem = new System.Windows.Forms.GroupBox();
            this.btnKetquaDuyetHosoOffline = new System.Windows.Forms.Button();
            this.btnCapNhatTuChoi = new System.Windows.Forms.Button();
            this.btnXuatExcel = new System.Windows.Forms.Button();
            this.btnTatDongBo = new System.Windows.Forms.Button();
            this.btnDongBoChon = new System.Windows.Forms.Button();
            this.btnDongBo = new System.Windows.Forms.Button();
            this.grbEpHoSoToXML = new System.Windows.Forms.GroupBox();
            this.btnXuatHoSoXML = new System.Windows.Forms.Button();
            this.btnChonThuMuc = new System.Windows.Forms.Button();
            this.txtDuongDan = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grbCapNhatTT = new System.Windows.Forms.GroupBox();
            this.cmd_CapNhatTT = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cboCapNhatTT = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbgTimKiemHS = new System.Windows.Forms.TabPage();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.errNull_TimKiemHS = new System.Windows.Forms.ErrorProvider(this.components);
            this.grbTTNL.SuspendLayout();
            this.grbKQTK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHoSo)).BeginInit();
            this.tspThongTinGV.SuspendLayout();
            this.grbcontrolTimKiem.SuspendLayout();
            this.grbEpHoSoToXML.SuspendLayout();
            this.grbCapNhatTT.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbgTimKiemHS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errNull_TimKiemHS)).BeginInit();
            this.SuspendLayout();
            // 
            // grbTTNL
            // 
            this.grbTTNL.Controls.Add(this.label2);
            this.grbTTNL.Controls.Add(this.cboNguoinhanHoso);
            this.grbTTNL.Controls.Add(this.label8);
            this.grbTTNL.Controls.Add(this.label7);
            this.grbTTNL.Controls.Add(this.dtpNgaynhanHoso_ToDate);
            this.grbTTNL.Controls.Add(this.label6);
            this.grbTTNL.Controls.Add(this.dtpNgaynhanHoso_FormDate);
            this.grbTTNL.Controls.Add(this.cmdNhapMoi);
            this.grbTTNL.Controls.Add(this.label5);
            this.grbTTNL.Controls.Add(this.TimKiemHS);
            this.grbTTNL.Controls.Add(this.cboTTThuNhan);
            this.grbTTNL.Controls.Add(this.dtpNgaySinh);
            this.grbTTNL.Controls.Add(this.lbNgaySinh);
            this.grbTTNL.Controls.Add(this.lbHoVaTenNguoiLai);
            this.grbTTNL.Controls.Add(this.txtHoVaTen);
            this.grbTTNL.Controls.Add(this.lbSoCMT_HC);
            this.grbTTNL.Controls.Add(this.txtSoCM_HC);
            this.grbTTNL.Controls.Add(this.cboLoaiHS);
            this.grbTTNL.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbTTNL.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbTTNL.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grbTTNL.Location = new System.Drawing.Point(3, 3);
            this.grbTTNL.Name = "grbTTNL";
            this.grbTTNL.Size = new System.Drawing.Size(776, 125);
            this.grbTTNL.TabIndex = 1;
            this.grbTTNL.TabStop = false;
            this.grbTTNL.Text = "TIÊU CHÍ TÌM KIẾM";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(11, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 14);
            this.label2.TabIndex = 112;
            this.label2.Text = "Người nhận Hồ sơ";
            // 
            // cboNguoinhanHoso
            // 
            this.cboNguoinhanHoso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNguoinhanHoso.FormattingEnabled = true;
            this.cboNguoinhanHoso.Location = new System.Drawing.Point(117, 97);
            this.cboNguoinhanHoso.Name = "cboNguoinhanHoso";
            this.cboNguoinhanHoso.Size = new System.Drawing.Size(236, 22);
            this.cboNguoinhanHoso.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.Location = new System.Drawing.Point(561, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 14);
            this.label8.TabIndex = 109;
            this.label8.Text = "--/--";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label7.Location = new System.Drawing.Point(358, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 14);
            this.label7.TabIndex = 108;
            this.label7.Text = "Ngày nhận hồ sơ";
            // 
            // dtpNgaynhanHoso_ToDate
            // 
            this.dtpNgaynhanHoso_ToDate.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaynhanHoso_ToDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaynhanHoso_ToDate.Location = new System.Drawing.Point(589, 71);
            this.dtpNgaynhanHoso_ToDate.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgaynhanHoso_ToDate.Name = "dtpNgaynhanHoso_ToDate";
            this.dtpNgaynhanHoso_ToDate.Size = new System.Drawing.Size(101, 25);
            this.dtpNgaynhanHoso_ToDate.TabIndex = 6;
            this.dtpNgaynhanHoso_ToDate.Value = new System.DateTime(((long)(0)));
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(11, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 107;
            this.label6.Text = "Trạng thái";
            // 
            // dtpNgaynhanHoso_FormDate
            // 
            this.dtpNgaynhanHoso_FormDate.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaynhanHoso_FormDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaynhanHoso_FormDate.Location = new System.Drawing.Point(459, 71);
            this.dtpNgaynhanHoso_FormDate.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgaynhanHoso_FormDate.Name = "dtpNgaynhanHoso_FormDate";
            this.dtpNgaynhanHoso_FormDate.Size = new System.Drawing.Size(101, 25);
            this.dtpNgaynhanHoso_FormDate.TabIndex = 5;
            this.dtpNgaynhanHoso_FormDate.Value = new System.DateTime(((long)(0)));
            // 
            // cmdNhapMoi
            // 
            this.cmdNhapMoi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNhapMoi.ForeColor = System.Drawing.Color.Black;
            this.cmdNhapMoi.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Refresh;
            this.cmdNhapMoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNhapMoi.Location = new System.Drawing.Point(694, 63);
            this.cmdNhapMoi.Name = "cmdNhapMoi";
            this.cmdNhapMoi.Size = new System.Drawing.Size(79, 30);
            this.cmdNhapMoi.TabIndex = 10;
            this.cmdNhapMoi.Text = "&Nhập mới";
            this.cmdNhapMoi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdNhapMoi.UseVisualStyleBackColor = true;
            this.cmdNhapMoi.Click += new System.EventHandler(this.cmdNhapMoi_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(11, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 14);
            this.label5.TabIndex = 106;
            this.label5.Text = "Loại hồ sơ";
            // 
            // TimKiemHS
            // 
            this.TimKiemHS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimKiemHS.ForeColor = System.Drawing.Color.Black;
            this.TimKiemHS.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources._24x24_Search;
            this.TimKiemHS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimKiemHS.Location = new System.Drawing.Point(694, 16);
            this.TimKiemHS.Name = "TimKiemHS";
            this.TimKiemHS.Size = new System.Drawing.Size(79, 41);
            this.TimKiemHS.TabIndex = 9;
            this.TimKiemHS.Text = "Tìm &kiếm";
            this.TimKiemHS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TimKiemHS.UseVisualStyleBackColor = true;
            this.TimKiemHS.Click += new System.EventHandler(this.TimKiemHS_Click);
            // 
            // cboTTThuNhan
            // 
            this.cboTTThuNhan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTTThuNhan.FormattingEnabled = true;
            this.cboTTThuNhan.Location = new System.Drawing.Point(89, 71);
            this.cboTTThuNhan.Name = "cboTTThuNhan";
            this.cboTTThuNhan.Size = new System.Drawing.Size(264, 22);
            this.cboTTThuNhan.TabIndex = 4;
            this.cboTTThuNhan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboTTThuNhan_KeyUp);
            this.cboTTThuNhan.SelectedValueChanged += new System.EventHandler(this.cboTTThuNhan_SelectedValueChanged);
            this.cboTTThuNhan.DropDownClosed += new System.EventHandler(this.cboTTThuNhan_DropDownClosed);
            // 
            // dtpNgaySinh
            // 
            this.dtpNgaySinh.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySinh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpNgaySinh.Location = new System.Drawing.Point(364, 17);
            this.dtpNgaySinh.Margin = new System.Windows.Forms.Padding(8);
            this.dtpNgaySinh.Name = "dtpNgaySinh";
            this.dtpNgaySinh.Size = new System.Drawing.Size(103, 22);
            this.dtpNgaySinh.TabIndex = 1;
            this.dtpNgaySinh.Value = new System.DateTime(((long)(0)));
            // 
            // lbNgaySinh
            // 
            this.lbNgaySinh.AutoSize = true;
            this.lbNgaySinh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNgaySinh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbNgaySinh.Location = new System.Drawing.Point(294, 21);
            this.lbNgaySinh.Name = "lbNgaySinh";
            this.lbNgaySinh.Size = new System.Drawing.Size(59, 14);
            this.lbNgaySinh.TabIndex = 104;
            this.lbNgaySinh.Text = "Ngày sinh";
            // 
            // lbHoVaTenNguoiLai
            // 
            this.lbHoVaTenNguoiLai.AutoSize = true;
            this.lbHoVaTenNguoiLai.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHoVaTenNguoiLai.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbHoVaTenNguoiLai.Location = new System.Drawing.Point(11, 20);
            this.lbHoVaTenNguoiLai.Name = "lbHoVaTenNguoiLai";
            this.lbHoVaTenNguoiLai.Size = new System.Drawing.Size(61, 14);
            this.lbHoVaTenNguoiLai.TabIndex = 91;
            this.lbHoVaTenNguoiLai.Text = "Họ và tên";
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHoVaTen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtHoVaTen.Location = new System.Drawing.Point(89, 17);
            this.txtHoVaTen.MaxLength = 2000;
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.Size = new System.Drawing.Size(195, 22);
            this.txtHoVaTen.TabIndex = 0;
            // 
            // lbSoCMT_HC
            // 
            this.lbSoCMT_HC.AutoSize = true;
            this.lbSoCMT_HC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoCMT_HC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbSoCMT_HC.Location = new System.Drawing.Point(478, 19);
            this.lbSoCMT_HC.Name = "lbSoCMT_HC";
            this.lbSoCMT_HC.Size = new System.Drawing.Size(102, 14);
            this.lbSoCMT_HC.TabIndex = 89;
            this.lbSoCMT_HC.Text = "Số CMT/Hộ chiếu";
            // 
            // txtSoCM_HC
            // 
            this.txtSoCM_HC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoCM_HC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSoCM_HC.Location = new System.Drawing.Point(586, 17);
            this.txtSoCM_HC.MaxLength = 50;
            this.txtSoCM_HC.Name = "txtSoCM_HC";
            this.txtSoCM_HC.Size = new System.Drawing.Size(104, 22);
            this.txtSoCM_HC.TabIndex = 2;
            // 
            // cboLoaiHS
            // 
            this.cboLoaiHS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaiHS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLoaiHS.FormattingEnabled = true;
            this.cboLoaiHS.Location = new System.Drawing.Point(89, 44);
            this.cboLoaiHS.MaxLength = 150;
            this.cboLoaiHS.Name = "cboLoaiHS";
            this.cboLoaiHS.Size = new System.Drawing.Size(601, 22);
            this.cboLoaiHS.TabIndex = 3;
            this.cboLoaiHS.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboLoaiHS_DrawItem);
            this.cboLoaiHS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboLoaiHS_KeyUp);
            this.cboLoaiHS.DropDownClosed += new System.EventHandler(this.cboLoaiHS_DropDownClosed);
            // 
            // cboHangGPLX
            // 
            this.cboHangGPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHangGPLX.FormattingEnabled = true;
            this.cboHangGPLX.Location = new System.Drawing.Point(780, 20);
            this.cboHangGPLX.MaxLength = 50;
            this.cboHangGPLX.Name = "cboHangGPLX";
            this.cboHangGPLX.Size = new System.Drawing.Size(101, 22);
            this.cboHangGPLX.TabIndex = 101;
            this.cboHangGPLX.Visible = false;
            // 
            // lbHangGPLX
            // 
            this.lbHangGPLX.AutoSize = true;
            this.lbHangGPLX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHangGPLX.Location = new System.Drawing.Point(701, 23);
            this.lbHangGPLX.Name = "lbHangGPLX";
            this.lbHangGPLX.Size = new System.Drawing.Size(59, 13);
            this.lbHangGPLX.TabIndex = 102;
            this.lbHangGPLX.Text = "Hạng GPLX";
            this.lbHangGPLX.Visible = false;
            // 
            // grbKQTK
            // 
            this.grbKQTK.Controls.Add(this.dgvsHoSo);
            this.grbKQTK.Controls.Add(this.tspThongTinGV);
            this.grbKQTK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbKQTK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbKQTK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grbKQTK.Location = new System.Drawing.Point(3, 170);
            this.grbKQTK.Name = "grbKQTK";
            this.grbKQTK.Size = new System.Drawing.Size(776, 296);
            this.grbKQTK.TabIndex = 12;
            this.grbKQTK.TabStop = false;
            this.grbKQTK.Text = "KẾT QUẢ TÌM KIẾM";
            // 
            // dgvsHoSo
            // 
            this.dgvsHoSo.AllowUserToAddRows = false;
            this.dgvsHoSo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsHoSo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvsHoSo.AutoFormatColumn = true;
            this.dgvsHoSo.AutoGenerateCheckBoxColumn = true;
            this.dgvsHoSo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dgvsHoSo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsHoSo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsHoSo.ColumnHeadersHeight = 33;
            this.dgvsHoSo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PageNumber,
            this.MaDK,
            this.SoHoSo,
            this.HoVaTen,
            this.NgaySinh,
            this.SoCMT,
            this.TenLoaiHs,
            this.TenTT,
            this.NgayNhanHSo,
            this.DuongDanAnh});
            this.dgvsHoSo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsHoSo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvsHoSo.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsHoSo.HeaderCheckBox = null;
            this.dgvsHoSo.Location = new System.Drawing.Point(3, 43);
            this.dgvsHoSo.Name = "dgvsHoSo";
            this.dgvsHoSo.RowHeadersVisible = false;
            this.dgvsHoSo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsHoSo.Size = new System.Drawing.Size(770, 250);
            this.dgvsHoSo.TabIndex = 15;
            this.dgvsHoSo.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvsHoSo_CellMouseUp);
            this.dgvsHoSo.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvsHoSo_CellMouseDoubleClick);
            // 
            // PageNumber
            // 
            this.PageNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PageNumber.DataPropertyName = "PageNumber";
            this.PageNumber.FillWeight = 70F;
            this.PageNumber.HeaderText = "STT";
            this.PageNumber.Name = "PageNumber";
            this.PageNumber.Width = 45;
            // 
            // MaDK
            // 
            this.MaDK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.MaDK.DataPropertyName = "MaDK";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MaDK.DefaultCellStyle = dataGridViewCellStyle3;
            this.MaDK.HeaderText = "Mã ĐK";
            this.MaDK.Name = "MaDK";
            this.MaDK.Visible = false;
            // 
            // SoHoSo
            // 
            this.SoHoSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SoHoSo.DataPropertyName = "SoHoSo";
            this.SoHoSo.HeaderText = "Số HS";
            this.SoHoSo.Name = "SoHoSo";
            this.SoHoSo.Visible = false;
            this.SoHoSo.Width = 65;
            // 
            // HoVaTen
            // 
            this.HoVaTen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HoVaTen.DataPropertyName = "HoVaTen";
            this.HoVaTen.HeaderText = "Họ và tên";
            this.HoVaTen.Name = "HoVaTen";
            this.HoVaTen.Width = 120;
            // 
            // NgaySinh
            // 
            this.NgaySinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NgaySinh.DataPropertyName = "NgaySinh";
            this.NgaySinh.HeaderText = "Ngày sinh";
            this.NgaySinh.Name = "NgaySinh";
            this.NgaySinh.Width = 84;
            // 
            // SoCMT
            // 
            this.SoCMT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SoCMT.DataPropertyName = "SoCMT";
            this.SoCMT.HeaderText = "Số CMT/Hộ chiếu";
            this.SoCMT.Name = "SoCMT";
            this.SoCMT.Width = 90;
            // 
            // TenLoaiHs
            // 
            this.TenLoaiHs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TenLoaiHs.DataPropertyName = "TenLoaiHs";
            this.TenLoaiHs.HeaderText = "Loại Hồ sơ";
            this.TenLoaiHs.Name = "TenLoaiHs";
            // 
            // TenTT
            // 
            this.TenTT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TenTT.DataPropertyName = "TenTT";
            this.TenTT.HeaderText = "Trạng thái";
            this.TenTT.Name = "TenTT";
            // 
            // NgayNhanHSo
            // 
            this.NgayNhanHSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NgayNhanHSo.DataPropertyName = "NgayNhanHSo";
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            this.NgayNhanHSo.DefaultCellStyle = dataGridViewCellStyle4;
            this.NgayNhanHSo.HeaderText = "Ngày nhận";
            this.NgayNhanHSo.Name = "NgayNhanHSo";
            // 
            // DuongDanAnh
            // 
            this.DuongDanAnh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DuongDanAnh.DataPropertyName = "DuongDanAnh";
            this.DuongDanAnh.HeaderText = "Đường dẫn ảnh";
            this.DuongDanAnh.Name = "DuongDanAnh";
            // 
            // tspThongTinGV
            // 
            this.tspThongTinGV.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tspThongTinGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbnAdd,
            this.toolStripSeparator5,
            this.tbnEdit,
            this.toolStripSeparator6,
            this.tbnDeletes,
            this.toolStripSeparator7,
            this.lblTongSoBanGhi,
            this.toolStripButton1,
            this.tlbSoBanGhi_Trang,
            this.cmbSoBanGhi_Trang,
            this.toolStripSeparator8,
            this.btnFist,
            this.btnPre,
            this.txtTrang,
            this.btnNext,
            this.btnLast});
            this.tspThongTinGV.Location = new System.Drawing.Point(3, 18);
            this.tspThongTinGV.Name = "tspThongTinGV";
            this.tspThongTinGV.Size = new System.Drawing.Size(770, 25);
            this.tspThongTinGV.TabIndex = 14;
            // 
            // tbnAdd
            // 
            this.tbnAdd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbnAdd.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources._16x16_add1_;
            this.tbnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnAdd.Name = "tbnAdd";
            this.tbnAdd.Size = new System.Drawing.Size(72, 22);
            this.tbnAdd.Text = "Thêm &mới";
            this.tbnAdd.Click += new System.EventHandler(this.tbnAdd_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tbnEdit
            // 
            this.tbnEdit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbnEdit.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Edit;
            this.tbnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnEdit.Name = "tbnEdit";
            this.tbnEdit.Size = new System.Drawing.Size(76, 22);
            this.tbnEdit.Text = "Xem - &Sửa";
            this.tbnEdit.Click += new System.EventHandler(this.tbnEdit_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tbnDeletes
            // 
            this.tbnDeletes.Enabled = false;
            this.tbnDeletes.Image = ((System.Drawing.Image)(resources.GetObject("tbnDeletes.Image")));
            this.tbnDeletes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbnDeletes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnDeletes.Name = "tbnDeletes";
            this.tbnDeletes.Size = new System.Drawing.Size(45, 22);
            this.tbnDeletes.Text = "Xó&a";
            this.tbnDeletes.Click += new System.EventHandler(this.tbnDeletes_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // lblTongSoBanGhi
            // 
            this.lblTongSoBanGhi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lblTongSoBanGhi.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTongSoBanGhi.Name = "lblTongSoBanGhi";
            this.lblTongSoBanGhi.Size = new System.Drawing.Size(83, 22);
            this.lblTongSoBanGhi.Text = "Tổng số bản ghi";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(6, 25);
            // 
            // tlbSoBanGhi_Trang
            // 
            this.tlbSoBanGhi_Trang.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tlbSoBanGhi_Trang.Name = "tlbSoBanGhi_Trang";
            this.tlbSoBanGhi_Trang.Size = new System.Drawing.Size(87, 22);
            this.tlbSoBanGhi_Trang.Text = "Số bản ghi/trang";
            this.tlbSoBanGhi_Trang.ToolTipText = "Số bản ghi/trang";
            // 
            // cmbSoBanGhi_Trang
            // 
            this.cmbSoBanGhi_Trang.AutoSize = false;
            this.cmbSoBanGhi_Trang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSoBanGhi_Trang.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbSoBanGhi_Trang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSoBanGhi_Trang.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSoBanGhi_Trang.Name = "cmbSoBanGhi_Trang";
            this.cmbSoBanGhi_Trang.Size = new System.Drawing.Size(70, 22);
            this.cmbSoBanGhi_Trang.SelectedIndexChanged += new System.EventHandler(this.cmbSoBanGhi_Trang_SelectedIndexChanged);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFist
            // 
            this.btnFist.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFist.Image = ((System.Drawing.Image)(resources.GetObject("btnFist.Image")));
            this.btnFist.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFist.Name = "btnFist";
            this.btnFist.Size = new System.Drawing.Size(23, 22);
            this.btnFist.Text = "Về trang đầu";
            this.btnFist.ToolTipText = "Về trang đầu";
            this.btnFist.Click += new System.EventHandler(this.btnFist_Click);
            // 
            // btnPre
            // 
            this.btnPre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPre.Image = ((System.Drawing.Image)(resources.GetObject("btnPre.Image")));
            this.btnPre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(23, 22);
            this.btnPre.Text = "Quay lại trang trước";
            this.btnPre.ToolTipText = "Quay lại trang trước";
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // txtTrang
            // 
            this.txtTrang.AutoSize = false;
            this.txtTrang.BackColor = System.Drawing.SystemColors.Window;
            this.txtTrang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTrang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrang.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTrang.Name = "txtTrang";
            this.txtTrang.ReadOnly = true;
            this.txtTrang.Size = new System.Drawing.Size(100, 22);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(23, 22);
            this.btnNext.Text = "Sang trang tiếp";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Text = "Chuyển đến trang cuối";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // grbcontrolTimKiem
            // 
            this.grbcontrolTimKiem.Controls.Add(this.btnKetquaDuyetHosoOffline);
            this.grbcontrolTimKiem.Controls.Add(this.btnCapNhatTuChoi);
            this.grbcontrolTimKiem.Controls.Add(this.btnXuatExcel);
            this.grbcontrolTimKiem.Controls.Add(this.btnTatDongBo);
            this.grbcontrolTimKiem.Controls.Add(this.btnDongBoChon);
            this.grbcontrolTimKiem.Controls.Add(this.btnDongBo);
            this.grbcontrolTimKiem.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbcontrolTimKiem.Location = new System.Drawing.Point(3, 128);
            this.grbcontrolTimKiem.Name = "grbcontrolTimKiem";
            this.grbcontrolTimKiem.Size = new System.Drawing.Size(776, 42);
            this.grbcontrolTimKiem.TabIndex = 14;
            this.grbcontrolTimKiem.TabStop = false;
            // 
            // btnKetquaDuyetHosoOffline
            // 
            this.btnKetquaDuyetHosoOffline.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKetquaDuyetHosoOffline.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.disk_blue;
            this.btnKetquaDuyetHosoOffline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKetquaDuyetHosoOffline.Location = new System.Drawing.Point(393, 9);
            this.btnKetquaDuyetHosoOffline.Name = "btnKetquaDuyetHosoOffline";
            this.btnKetquaDuyetHosoOffline.Size = new System.Drawing.Size(187, 30);
            this.btnKetquaDuyetHosoOffline.TabIndex = 3;
            this.btnKetquaDuyetHosoOffline.Text = "Kết quả &phê duyệt hồ sơ Offline";
            this.btnKetquaDuyetHosoOffline.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKetquaDuyetHosoOffline.UseVisualStyleBackColor = true;
            this.btnKetquaDuyetHosoOffline.Visible = false;
            this.btnKetquaDuyetHosoOffline.Click += new System.EventHandler(this.btnKetquaDuyetHosoOffline_Click);
            // 
            // btnCapNhatTuChoi
            // 
            this.btnCapNhatTuChoi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatTuChoi.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Save;
            this.btnCapNhatTuChoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhatTuChoi.Location = new System.Drawing.Point(116, 9);
            this.btnCapNhatTuChoi.Name = "btnCapNhatTuChoi";
            this.btnCapNhatTuChoi.Size = new System.Drawing.Size(132, 30);
            this.btnCapNhatTuChoi.TabIndex = 1;
            this.btnCapNhatTuChoi.Text = "&Cập nhật TT từ chối";
            this.btnCapNhatTuChoi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapNhatTuChoi.UseVisualStyleBackColor = true;
            this.btnCapNhatTuChoi.Visible = false;
            this.btnCapNhatTuChoi.Click += new System.EventHandler(this.btnCapNhatTuChoi_Click);
            // 
            // btnXuatExcel
            // 
            this.btnXuatExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXuatExcel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXuatExcel.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.To_excel;
            this.btnXuatExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXuatExcel.Location = new System.Drawing.Point(670, 9);
            this.btnXuatExcel.Name = "btnXuatExcel";
            this.btnXuatExcel.Size = new System.Drawing.Size(101, 30);
            this.btnXuatExcel.TabIndex = 4;
            this.btnXuatExcel.Text = "&Xuất ra Excel";
            this.btnXuatExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXuatExcel.UseVisualStyleBackColor = true;
            this.btnXuatExcel.Click += new System.EventHandler(this.btnXuatExcel_Click);
            // 
            // btnTatDongBo
            // 
            this.btnTatDongBo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTatDongBo.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Close_form;
            this.btnTatDongBo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTatDongBo.Location = new System.Drawing.Point(128, 9);
            this.btnTatDongBo.Name = "btnTatDongBo";
            this.btnTatDongBo.Size = new System.Drawing.Size(90, 30);
            this.btnTatDongBo.TabIndex = 8;
            this.btnTatDongBo.Text = "&Tắt đồng bộ";
            this.btnTatDongBo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTatDongBo.UseVisualStyleBackColor = true;
            this.btnTatDongBo.Visible = false;
            this.btnTatDongBo.Click += new System.EventHandler(this.btnTatDongBo_Click);
            // 
            // btnDongBoChon
            // 
            this.btnDongBoChon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDongBoChon.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Send_message;
            this.btnDongBoChon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDongBoChon.Location = new System.Drawing.Point(6, 9);
            this.btnDongBoChon.Name = "btnDongBoChon";
            this.btnDongBoChon.Size = new System.Drawing.Size(106, 30);
            this.btnDongBoChon.TabIndex = 0;
            this.btnDongBoChon.Text = "Đồng bộ dữ liệu";
            this.btnDongBoChon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDongBoChon.UseVisualStyleBackColor = true;
            this.btnDongBoChon.Click += new System.EventHandler(this.btnDongBoChon_Click);
            // 
            // btnDongBo
            // 
            this.btnDongBo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDongBo.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.ExportXML;
            this.btnDongBo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDongBo.Location = new System.Drawing.Point(280, 9);
            this.btnDongBo.Name = "btnDongBo";
            this.btnDongBo.Size = new System.Drawing.Size(109, 30);
            this.btnDongBo.TabIndex = 2;
            this.btnDongBo.Text = "Đồng bộ &Offline";
            this.btnDongBo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDongBo.UseVisualStyleBackColor = true;
            this.btnDongBo.Visible = false;
            this.btnDongBo.Click += new System.EventHandler(this.btnDongBo_Click);
            // 
            // grbEpHoSoToXML
            // 
            this.grbEpHoSoToXML.Controls.Add(this.cboHangGPLX);
            this.grbEpHoSoToXML.Controls.Add(this.lbHangGPLX);
            this.grbEpHoSoToXML.Controls.Add(this.btnXuatHoSoXML);
            this.grbEpHoSoToXML.Controls.Add(this.btnChonThuMuc);
            this.grbEpHoSoToXML.Controls.Add(this.txtDuongDan);
            this.grbEpHoSoToXML.Controls.Add(this.label1);
            this.grbEpHoSoToXML.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grbEpHoSoToXML.Location = new System.Drawing.Point(3, 466);
            this.grbEpHoSoToXML.Name = "grbEpHoSoToXML";
            this.grbEpHoSoToXML.Size = new System.Drawing.Size(776, 48);
            this.grbEpHoSoToXML.TabIndex = 15;
            this.grbEpHoSoToXML.TabStop = false;
            this.grbEpHoSoToXML.Text = "Xuất Hồ sơ ra file XML";
            this.grbEpHoSoToXML.Visible = false;
            // 
            // btnXuatHoSoXML
            // 
            this.btnXuatHoSoXML.Image = ((System.Drawing.Image)(resources.GetObject("btnXuatHoSoXML.Image")));
            this.btnXuatHoSoXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXuatHoSoXML.Location = new System.Drawing.Point(640, 12);
            this.btnXuatHoSoXML.Name = "btnXuatHoSoXML";
            this.btnXuatHoSoXML.Size = new System.Drawing.Size(133, 32);
            this.btnXuatHoSoXML.TabIndex = 7;
            this.btnXuatHoSoXML.Text = "&Xuất ra file XML";
            this.btnXuatHoSoXML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXuatHoSoXML.UseVisualStyleBackColor = true;
            this.btnXuatHoSoXML.Click += new System.EventHandler(this.btnXuatHoSoXML_Click);
            // 
            // btnChonThuMuc
            // 
            this.btnChonThuMuc.Image = ((System.Drawing.Image)(resources.GetObject("btnChonThuMuc.Image")));
            this.btnChonThuMuc.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnChonThuMuc.Location = new System.Drawing.Point(586, 17);
            this.btnChonThuMuc.Name = "btnChonThuMuc";
            this.btnChonThuMuc.Size = new System.Drawing.Size(38, 23);
            this.btnChonThuMuc.TabIndex = 5;
            this.btnChonThuMuc.Text = "...";
            this.btnChonThuMuc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnChonThuMuc.UseVisualStyleBackColor = true;
            this.btnChonThuMuc.Click += new System.EventHandler(this.btnChonThuMuc_Click);
            // 
            // txtDuongDan
            // 
            this.txtDuongDan.Location = new System.Drawing.Point(149, 18);
            this.txtDuongDan.Name = "txtDuongDan";
            this.txtDuongDan.ReadOnly = true;
            this.txtDuongDan.Size = new System.Drawing.Size(431, 22);
            this.txtDuongDan.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Đường dẫn lưu file";
            // 
            // grbCapNhatTT
            // 
            this.grbCapNhatTT.Controls.Add(this.cmd_CapNhatTT);
            this.grbCapNhatTT.Controls.Add(this.label3);
            this.grbCapNhatTT.Controls.Add(this.cboCapNhatTT);
            this.grbCapNhatTT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grbCapNhatTT.Location = new System.Drawing.Point(3, 514);
            this.grbCapNhatTT.Name = "grbCapNhatTT";
            this.grbCapNhatTT.Size = new System.Drawing.Size(776, 46);
            this.grbCapNhatTT.TabIndex = 18;
            this.grbCapNhatTT.TabStop = false;
            this.grbCapNhatTT.Text = "Cập nhật lại trạng thái thu nhận";
            this.grbCapNhatTT.Visible = false;
            // 
            // cmd_CapNhatTT
            // 
            this.cmd_CapNhatTT.Location = new System.Drawing.Point(640, 11);
            this.cmd_CapNhatTT.Name = "cmd_CapNhatTT";
            this.cmd_CapNhatTT.Size = new System.Drawing.Size(133, 34);
            this.cmd_CapNhatTT.TabIndex = 103;
            this.cmd_CapNhatTT.Text = "&Cập nhật trạng thái";
            this.cmd_CapNhatTT.UseVisualStyleBackColor = true;
            this.cmd_CapNhatTT.Click += new System.EventHandler(this.cmd_CapNhatTT_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 14);
            this.label3.TabIndex = 102;
            this.label3.Text = "Trạng thái cập nhật";
            // 
            // cboCapNhatTT
            // 
            this.cboCapNhatTT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCapNhatTT.FormattingEnabled = true;
            this.cboCapNhatTT.Location = new System.Drawing.Point(149, 18);
            this.cboCapNhatTT.Name = "cboCapNhatTT";
            this.cboCapNhatTT.Size = new System.Drawing.Size(431, 22);
            this.cboCapNhatTT.TabIndex = 101;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbgTimKiemHS);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(5, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(790, 590);
            this.tabControl1.TabIndex = 17;
            // 
            // tbgTimKiemHS
            // 
            this.tbgTimKiemHS.Controls.Add(this.grbKQTK);
            this.tbgTimKiemHS.Controls.Add(this.grbcontrolTimKiem);
            this.tbgTimKiemHS.Controls.Add(this.grbEpHoSoToXML);
            this.tbgTimKiemHS.Controls.Add(this.grbCapNhatTT);
            this.tbgTimKiemHS.Controls.Add(this.grbTTNL);
            this.tbgTimKiemHS.Location = new System.Drawing.Point(4, 23);
            this.tbgTimKiemHS.Name = "tbgTimKiemHS";
            this.tbgTimKiemHS.Padding = new System.Windows.Forms.Padding(3);
            this.tbgTimKiemHS.Size = new System.Drawing.Size(782, 563);
            this.tbgTimKiemHS.TabIndex = 0;
            this.tbgTimKiemHS.Text = "Tìm kiếm Hồ sơ dịch vụ công";
            this.tbgTimKiemHS.UseVisualStyleBackColor = true;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // errNull_TimKiemHS
            // 
            this.errNull_TimKiemHS.ContainerControl = this;
            // 
            // ucTimKiemHSDVCong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucTimKiemHSDVCong";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.ucTimKiemHS_Load);
            this.grbTTNL.ResumeLayout(false);
            this.grbTTNL.PerformLayout();
            this.grbKQTK.ResumeLayout(false);
            this.grbKQTK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHoSo)).EndInit();
            this.tspThongTinGV.ResumeLayout(false);
            this.tspThongTinGV.PerformLayout();
            this.grbcontrolTimKiem.ResumeLayout(false);
            this.grbEpHoSoToXML.ResumeLayout(false);
            this.grbEpHoSoToXML.PerformLayout();
            this.grbCapNhatTT.ResumeLayout(false);
            this.grbCapNhatTT.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tbgTimKiemHS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errNull_TimKiemHS)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ErrorProvider errNull_TimKiemHS;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogExpXML;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbgTimKiemHS;
        private System.Windows.Forms.GroupBox grbCapNhatTT;
        private System.Windows.Forms.Button cmd_CapNhatTT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboCapNhatTT;
        private System.Windows.Forms.GroupBox grbEpHoSoToXML;
        private System.Windows.Forms.Button btnXuatHoSoXML;
        private System.Windows.Forms.Button btnChonThuMuc;
        private System.Windows.Forms.TextBox txtDuongDan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grbcontrolTimKiem;
        private System.Windows.Forms.Button cmdNhapMoi;
        private System.Windows.Forms.Button TimKiemHS;
        private System.Windows.Forms.GroupBox grbKQTK;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsHoSo;
        private System.Windows.Forms.ToolStrip tspThongTinGV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tbnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tbnDeletes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripLabel lblTongSoBanGhi;
        private System.Windows.Forms.ToolStripSeparator toolStripButton1;
        private System.Windows.Forms.ToolStripLabel tlbSoBanGhi_Trang;
        private System.Windows.Forms.ToolStripComboBox cmbSoBanGhi_Trang;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btnFist;
        private System.Windows.Forms.ToolStripButton btnPre;
        private System.Windows.Forms.ToolStripTextBox txtTrang;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ComboBox cboTTThuNhan;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaynhanHoso_ToDate;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaynhanHoso_FormDate;
        private System.Windows.Forms.ComboBox cboLoaiHS;
        private System.Windows.Forms.GroupBox grbTTNL;
        private System.Windows.Forms.Label lbNgaySinh;
        private System.Windows.Forms.Label lbHoVaTenNguoiLai;
        private System.Windows.Forms.TextBox txtHoVaTen;
        private System.Windows.Forms.Label lbSoCMT_HC;
        private System.Windows.Forms.TextBox txtSoCM_HC;
        private System.Windows.Forms.ToolStripButton tbnAdd;
        private System.Windows.Forms.Button btnDongBo;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinh;
        private System.Windows.Forms.Button btnDongBoChon;
        private System.Windows.Forms.Button btnTatDongBo;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ComboBox cboHangGPLX;
        private System.Windows.Forms.Label lbHangGPLX;
        private System.Windows.Forms.Button btnXuatExcel;
        private System.Windows.Forms.Button btnCapNhatTuChoi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnKetquaDuyetHosoOffline;
        private System.Windows.Forms.DataGridViewTextBoxColumn PageNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenLoaiHs;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayNhanHSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DuongDanAnh;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboNguoinhanHoso;
    }
}
