namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach
{
    partial class ucQLPheDuyetKySatHach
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucQLPheDuyetKySatHach));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grbChonKySH = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTimKiem = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTTSH = new System.Windows.Forms.TextBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.grbChonDSHocVien = new System.Windows.Forms.GroupBox();
            this.grbDSThiSinh = new System.Windows.Forms.GroupBox();
            this.btnSuaThongTin = new System.Windows.Forms.Button();
            this.txtNoiCT = new System.Windows.Forms.TextBox();
            this.btnTuChoi = new System.Windows.Forms.Button();
            this.btnChiTiet = new System.Windows.Forms.Button();
            this.btnPheDuyet = new System.Windows.Forms.Button();
            this.txtQuocTich = new System.Windows.Forms.TextBox();
            this.txtGioiTinh = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSoCMT = new System.Windows.Forms.TextBox();
            this.pbAnhChanDung = new System.Windows.Forms.PictureBox();
            this.txtSoHoSo = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtTHCap = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtLanSH = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSBD = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHangGPLX = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtMaDK = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtNgaySinh = new System.Windows.Forms.TextBox();
            this.txtHoVaTen = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnPheDuyetKySH = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.btnHuyQD = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnInQD = new System.Windows.Forms.Button();
            this.btnInDS = new System.Windows.Forms.Button();
            this.txtSoQD = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dgvsKySH = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.KySH_STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaKySH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KySH_TrangThai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TongSoTS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DSCSDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TTSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtpNgaySHDen = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.dtpNgaySHTu = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.dgvsCSDT = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.dgvsDSThiSinh = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.DSThiSinh_STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoHoSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TS_TrangThai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TT_XuLy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.redStar3 = new NORLELIO.GPLX.Controls.RedStar();
            this.dtpNgayTT = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.redStar1 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar2 = new NORLELIO.GPLX.Controls.RedStar();
            this.dtpNgayQD = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaCSDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenCSDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoTS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoTSDatSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoQDTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayQDTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SinhSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrangThai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grbChonKySH.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.grbChonDSHocVien.SuspendLayout();
            this.grbDSThiSinh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnhChanDung)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsKySH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsCSDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSThiSinh)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(5, 5);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grbChonKySH);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(790, 555);
            this.splitContainer1.SplitterDistance = 280;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 11;
            // 
            // grbChonKySH
            // 
            this.grbChonKySH.Controls.Add(this.label1);
            this.grbChonKySH.Controls.Add(this.btnTimKiem);
            this.grbChonKySH.Controls.Add(this.dgvsKySH);
            this.grbChonKySH.Controls.Add(this.label5);
            this.grbChonKySH.Controls.Add(this.dtpNgaySHDen);
            this.grbChonKySH.Controls.Add(this.label6);
            this.grbChonKySH.Controls.Add(this.txtTTSH);
            this.grbChonKySH.Controls.Add(this.dtpNgaySHTu);
            this.grbChonKySH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbChonKySH.Location = new System.Drawing.Point(0, 0);
            this.grbChonKySH.Name = "grbChonKySH";
            this.grbChonKySH.Size = new System.Drawing.Size(280, 555);
            this.grbChonKySH.TabIndex = 5;
            this.grbChonKySH.TabStop = false;
            this.grbChonKySH.Text = "Chọn Kỳ sát hạch";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tên TTSH";
            // 
            // btnTimKiem
            // 
            this.btnTimKiem.Image = ((System.Drawing.Image)(resources.GetObject("btnTimKiem.Image")));
            this.btnTimKiem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimKiem.Location = new System.Drawing.Point(185, 45);
            this.btnTimKiem.Name = "btnTimKiem";
            this.btnTimKiem.Size = new System.Drawing.Size(90, 45);
            this.btnTimKiem.TabIndex = 5;
            this.btnTimKiem.Text = "Tìm &kiếm";
            this.btnTimKiem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTimKiem.UseVisualStyleBackColor = true;
            this.btnTimKiem.Click += new System.EventHandler(this.btnTimKiem_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "Ngày SH từ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(47, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "đến";
            // 
            // txtTTSH
            // 
            this.txtTTSH.Location = new System.Drawing.Point(80, 20);
            this.txtTTSH.MaxLength = 100;
            this.txtTTSH.Name = "txtTTSH";
            this.txtTTSH.Size = new System.Drawing.Size(195, 22);
            this.txtTTSH.TabIndex = 1;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.grbChonDSHocVien);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.grbDSThiSinh);
            this.splitContainer2.Size = new System.Drawing.Size(505, 555);
            this.splitContainer2.SplitterDistance = 162;
            this.splitContainer2.SplitterWidth = 5;
            this.splitContainer2.TabIndex = 0;
            // 
            // grbChonDSHocVien
            // 
            this.grbChonDSHocVien.Controls.Add(this.dgvsCSDT);
            this.grbChonDSHocVien.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbChonDSHocVien.Location = new System.Drawing.Point(0, 0);
            this.grbChonDSHocVien.Name = "grbChonDSHocVien";
            this.grbChonDSHocVien.Size = new System.Drawing.Size(505, 162);
            this.grbChonDSHocVien.TabIndex = 8;
            this.grbChonDSHocVien.TabStop = false;
            this.grbChonDSHocVien.Text = "Chọn Cơ sở đào tạo / Các trường hợp cấp đổi, cấp lại phải thi sát hạch";
            // 
            // grbDSThiSinh
            // 
            this.grbDSThiSinh.Controls.Add(this.btnSuaThongTin);
            this.grbDSThiSinh.Controls.Add(this.txtNoiCT);
            this.grbDSThiSinh.Controls.Add(this.btnTuChoi);
            this.grbDSThiSinh.Controls.Add(this.btnChiTiet);
            this.grbDSThiSinh.Controls.Add(this.btnPheDuyet);
            this.grbDSThiSinh.Controls.Add(this.txtQuocTich);
            this.grbDSThiSinh.Controls.Add(this.dgvsDSThiSinh);
            this.grbDSThiSinh.Controls.Add(this.txtGioiTinh);
            this.grbDSThiSinh.Controls.Add(this.label17);
            this.grbDSThiSinh.Controls.Add(this.txtSoCMT);
            this.grbDSThiSinh.Controls.Add(this.pbAnhChanDung);
            this.grbDSThiSinh.Controls.Add(this.txtSoHoSo);
            this.grbDSThiSinh.Controls.Add(this.label16);
            this.grbDSThiSinh.Controls.Add(this.txtTHCap);
            this.grbDSThiSinh.Controls.Add(this.label15);
            this.grbDSThiSinh.Controls.Add(this.txtLanSH);
            this.grbDSThiSinh.Controls.Add(this.label11);
            this.grbDSThiSinh.Controls.Add(this.txtSBD);
            this.grbDSThiSinh.Controls.Add(this.label13);
            this.grbDSThiSinh.Controls.Add(this.txtHangGPLX);
            this.grbDSThiSinh.Controls.Add(this.label12);
            this.grbDSThiSinh.Controls.Add(this.txtMaDK);
            this.grbDSThiSinh.Controls.Add(this.label14);
            this.grbDSThiSinh.Controls.Add(this.txtNgaySinh);
            this.grbDSThiSinh.Controls.Add(this.txtHoVaTen);
            this.grbDSThiSinh.Controls.Add(this.label8);
            this.grbDSThiSinh.Controls.Add(this.label10);
            this.grbDSThiSinh.Controls.Add(this.label7);
            this.grbDSThiSinh.Controls.Add(this.label9);
            this.grbDSThiSinh.Controls.Add(this.label4);
            this.grbDSThiSinh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbDSThiSinh.Location = new System.Drawing.Point(0, 0);
            this.grbDSThiSinh.Name = "grbDSThiSinh";
            this.grbDSThiSinh.Size = new System.Drawing.Size(505, 388);
            this.grbDSThiSinh.TabIndex = 9;
            this.grbDSThiSinh.TabStop = false;
            this.grbDSThiSinh.Text = "Danh sách học viên đạt sát hạch";
            // 
            // btnSuaThongTin
            // 
            this.btnSuaThongTin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSuaThongTin.Enabled = false;
            this.btnSuaThongTin.Image = ((System.Drawing.Image)(resources.GetObject("btnSuaThongTin.Image")));
            this.btnSuaThongTin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSuaThongTin.Location = new System.Drawing.Point(385, 355);
            this.btnSuaThongTin.Name = "btnSuaThongTin";
            this.btnSuaThongTin.Size = new System.Drawing.Size(115, 30);
            this.btnSuaThongTin.TabIndex = 8;
            this.btnSuaThongTin.Text = "&Sửa thông tin";
            this.btnSuaThongTin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnSuaThongTin, "Sửa một số thông tin của học viên trước khi phê duyệt");
            this.btnSuaThongTin.UseVisualStyleBackColor = true;
            this.btnSuaThongTin.Click += new System.EventHandler(this.btnSuaThongTin_Click);
            // 
            // txtNoiCT
            // 
            this.txtNoiCT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoiCT.Location = new System.Drawing.Point(70, 120);
            this.txtNoiCT.Name = "txtNoiCT";
            this.txtNoiCT.ReadOnly = true;
            this.txtNoiCT.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtNoiCT.Size = new System.Drawing.Size(160, 22);
            this.txtNoiCT.TabIndex = 7;
            // 
            // btnTuChoi
            // 
            this.btnTuChoi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTuChoi.Enabled = false;
            this.btnTuChoi.Image = ((System.Drawing.Image)(resources.GetObject("btnTuChoi.Image")));
            this.btnTuChoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTuChoi.Location = new System.Drawing.Point(210, 355);
            this.btnTuChoi.Name = "btnTuChoi";
            this.btnTuChoi.Size = new System.Drawing.Size(80, 30);
            this.btnTuChoi.TabIndex = 7;
            this.btnTuChoi.Text = "&Từ chối";
            this.btnTuChoi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnTuChoi, "Từ chối phê duyệt học viên. Bạn có thể chọn nhiều học viên để từ chối phê duyệt.");
            this.btnTuChoi.UseVisualStyleBackColor = true;
            this.btnTuChoi.Click += new System.EventHandler(this.btnTuChoi_Click);
            // 
            // btnChiTiet
            // 
            this.btnChiTiet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChiTiet.Enabled = false;
            this.btnChiTiet.Image = ((System.Drawing.Image)(resources.GetObject("btnChiTiet.Image")));
            this.btnChiTiet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChiTiet.Location = new System.Drawing.Point(130, 355);
            this.btnChiTiet.Name = "btnChiTiet";
            this.btnChiTiet.Size = new System.Drawing.Size(80, 30);
            this.btnChiTiet.TabIndex = 1;
            this.btnChiTiet.Text = "&Chi tiết";
            this.btnChiTiet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnChiTiet, "Xem thông tin chi tiết của học viên được chọn");
            this.btnChiTiet.UseVisualStyleBackColor = true;
            this.btnChiTiet.Click += new System.EventHandler(this.btnChiTiet_Click);
            // 
            // btnPheDuyet
            // 
            this.btnPheDuyet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPheDuyet.Enabled = false;
            this.btnPheDuyet.Image = ((System.Drawing.Image)(resources.GetObject("btnPheDuyet.Image")));
            this.btnPheDuyet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPheDuyet.Location = new System.Drawing.Point(290, 355);
            this.btnPheDuyet.Name = "btnPheDuyet";
            this.btnPheDuyet.Size = new System.Drawing.Size(95, 30);
            this.btnPheDuyet.TabIndex = 6;
            this.btnPheDuyet.Text = "&Phê duyệt";
            this.btnPheDuyet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnPheDuyet, "Phê duyệt học viên. Bạn có thể chọn nhiều học viên để phê duyệt.");
            this.btnPheDuyet.UseVisualStyleBackColor = true;
            this.btnPheDuyet.Click += new System.EventHandler(this.btnPheDuyet_Click);
            // 
            // txtQuocTich
            // 
            this.txtQuocTich.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuocTich.Location = new System.Drawing.Point(70, 95);
            this.txtQuocTich.Name = "txtQuocTich";
            this.txtQuocTich.ReadOnly = true;
            this.txtQuocTich.Size = new System.Drawing.Size(160, 22);
            this.txtQuocTich.TabIndex = 6;
            // 
            // txtGioiTinh
            // 
            this.txtGioiTinh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGioiTinh.Location = new System.Drawing.Point(300, 70);
            this.txtGioiTinh.Name = "txtGioiTinh";
            this.txtGioiTinh.ReadOnly = true;
            this.txtGioiTinh.Size = new System.Drawing.Size(75, 22);
            this.txtGioiTinh.TabIndex = 6;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(5, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 14);
            this.label17.TabIndex = 1;
            this.label17.Text = "Họ và tên";
            // 
            // txtSoCMT
            // 
            this.txtSoCMT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSoCMT.Location = new System.Drawing.Point(70, 70);
            this.txtSoCMT.Name = "txtSoCMT";
            this.txtSoCMT.ReadOnly = true;
            this.txtSoCMT.Size = new System.Drawing.Size(160, 22);
            this.txtSoCMT.TabIndex = 6;
            // 
            // pbAnhChanDung
            // 
            this.pbAnhChanDung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAnhChanDung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbAnhChanDung.Location = new System.Drawing.Point(380, 20);
            this.pbAnhChanDung.Name = "pbAnhChanDung";
            this.pbAnhChanDung.Size = new System.Drawing.Size(120, 150);
            this.pbAnhChanDung.TabIndex = 0;
            this.pbAnhChanDung.TabStop = false;
            // 
            // txtSoHoSo
            // 
            this.txtSoHoSo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSoHoSo.Location = new System.Drawing.Point(300, 20);
            this.txtSoHoSo.Name = "txtSoHoSo";
            this.txtSoHoSo.ReadOnly = true;
            this.txtSoHoSo.Size = new System.Drawing.Size(75, 22);
            this.txtSoHoSo.TabIndex = 6;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(230, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 14);
            this.label16.TabIndex = 1;
            this.label16.Text = "Ngày sinh";
            // 
            // txtTHCap
            // 
            this.txtTHCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTHCap.Location = new System.Drawing.Point(70, 145);
            this.txtTHCap.Name = "txtTHCap";
            this.txtTHCap.ReadOnly = true;
            this.txtTHCap.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtTHCap.Size = new System.Drawing.Size(160, 22);
            this.txtTHCap.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 14);
            this.label15.TabIndex = 1;
            this.label15.Text = "Mã ĐK";
            // 
            // txtLanSH
            // 
            this.txtLanSH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLanSH.Location = new System.Drawing.Point(300, 145);
            this.txtLanSH.Name = "txtLanSH";
            this.txtLanSH.ReadOnly = true;
            this.txtLanSH.Size = new System.Drawing.Size(75, 22);
            this.txtLanSH.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(230, 98);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 14);
            this.label11.TabIndex = 1;
            this.label11.Text = "Hạng GPLX";
            // 
            // txtSBD
            // 
            this.txtSBD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSBD.Location = new System.Drawing.Point(300, 120);
            this.txtSBD.Name = "txtSBD";
            this.txtSBD.ReadOnly = true;
            this.txtSBD.Size = new System.Drawing.Size(75, 22);
            this.txtSBD.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(230, 123);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 14);
            this.label13.TabIndex = 1;
            this.label13.Text = "SBD";
            // 
            // txtHangGPLX
            // 
            this.txtHangGPLX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHangGPLX.Location = new System.Drawing.Point(300, 94);
            this.txtHangGPLX.Name = "txtHangGPLX";
            this.txtHangGPLX.ReadOnly = true;
            this.txtHangGPLX.Size = new System.Drawing.Size(75, 22);
            this.txtHangGPLX.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 150);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 14);
            this.label12.TabIndex = 1;
            this.label12.Text = "TH cấp";
            // 
            // txtMaDK
            // 
            this.txtMaDK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaDK.Location = new System.Drawing.Point(70, 20);
            this.txtMaDK.Name = "txtMaDK";
            this.txtMaDK.ReadOnly = true;
            this.txtMaDK.Size = new System.Drawing.Size(160, 22);
            this.txtMaDK.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(230, 150);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 14);
            this.label14.TabIndex = 1;
            this.label14.Text = "Lần SH";
            // 
            // txtNgaySinh
            // 
            this.txtNgaySinh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNgaySinh.Location = new System.Drawing.Point(300, 45);
            this.txtNgaySinh.Name = "txtNgaySinh";
            this.txtNgaySinh.ReadOnly = true;
            this.txtNgaySinh.Size = new System.Drawing.Size(75, 22);
            this.txtNgaySinh.TabIndex = 6;
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHoVaTen.Location = new System.Drawing.Point(70, 45);
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.ReadOnly = true;
            this.txtHoVaTen.Size = new System.Drawing.Size(160, 22);
            this.txtHoVaTen.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 14);
            this.label8.TabIndex = 5;
            this.label8.Text = "Nơi cư trú";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(230, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 14);
            this.label10.TabIndex = 1;
            this.label10.Text = "Số Hồ sơ";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 14);
            this.label7.TabIndex = 5;
            this.label7.Text = "Quốc tịch";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 3;
            this.label9.Text = "CMND/ HC";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(230, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "Giới tính";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnPheDuyetKySH);
            this.pnlButtons.Controls.Add(this.redStar3);
            this.pnlButtons.Controls.Add(this.label18);
            this.pnlButtons.Controls.Add(this.dtpNgayTT);
            this.pnlButtons.Controls.Add(this.btnHuyQD);
            this.pnlButtons.Controls.Add(this.redStar1);
            this.pnlButtons.Controls.Add(this.redStar2);
            this.pnlButtons.Controls.Add(this.label2);
            this.pnlButtons.Controls.Add(this.label3);
            this.pnlButtons.Controls.Add(this.btnInQD);
            this.pnlButtons.Controls.Add(this.btnInDS);
            this.pnlButtons.Controls.Add(this.txtSoQD);
            this.pnlButtons.Controls.Add(this.dtpNgayQD);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(5, 560);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(790, 40);
            this.pnlButtons.TabIndex = 6;
            // 
            // btnPheDuyetKySH
            // 
            this.btnPheDuyetKySH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPheDuyetKySH.Enabled = false;
            this.btnPheDuyetKySH.Image = ((System.Drawing.Image)(resources.GetObject("btnPheDuyetKySH.Image")));
            this.btnPheDuyetKySH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPheDuyetKySH.Location = new System.Drawing.Point(495, 5);
            this.btnPheDuyetKySH.Name = "btnPheDuyetKySH";
            this.btnPheDuyetKySH.Size = new System.Drawing.Size(70, 30);
            this.btnPheDuyetKySH.TabIndex = 0;
            this.btnPheDuyetKySH.Text = "&Ra QĐ";
            this.btnPheDuyetKySH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnPheDuyetKySH, "Ra Quyết định công nhận trúng tuyển");
            this.btnPheDuyetKySH.UseVisualStyleBackColor = true;
            this.btnPheDuyetKySH.Click += new System.EventHandler(this.btnPheDuyetKySH_Click);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(328, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 14);
            this.label18.TabIndex = 10;
            this.label18.Text = "Ngày TT";
            this.toolTip1.SetToolTip(this.label18, "Ngày trúng tuyển kỳ sát hạch");
            // 
            // btnHuyQD
            // 
            this.btnHuyQD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHuyQD.Enabled = false;
            this.btnHuyQD.Image = ((System.Drawing.Image)(resources.GetObject("btnHuyQD.Image")));
            this.btnHuyQD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHuyQD.Location = new System.Drawing.Point(565, 5);
            this.btnHuyQD.Name = "btnHuyQD";
            this.btnHuyQD.Size = new System.Drawing.Size(80, 30);
            this.btnHuyQD.TabIndex = 9;
            this.btnHuyQD.Text = "&Hủy QĐ";
            this.btnHuyQD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnHuyQD, "Hủy Quyết định công nhận trúng tuyển");
            this.btnHuyQD.UseVisualStyleBackColor = true;
            this.btnHuyQD.Click += new System.EventHandler(this.btnHuyQD_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Số QĐ";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(159, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "Ngày QĐ";
            // 
            // btnInQD
            // 
            this.btnInQD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInQD.Enabled = false;
            this.btnInQD.Image = ((System.Drawing.Image)(resources.GetObject("btnInQD.Image")));
            this.btnInQD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInQD.Location = new System.Drawing.Point(645, 5);
            this.btnInQD.Name = "btnInQD";
            this.btnInQD.Size = new System.Drawing.Size(70, 30);
            this.btnInQD.TabIndex = 0;
            this.btnInQD.Text = "&In QĐ";
            this.btnInQD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnInQD, "In Quyết định công nhận trúng tuyển");
            this.btnInQD.UseVisualStyleBackColor = true;
            this.btnInQD.Click += new System.EventHandler(this.btnInQD_Click);
            // 
            // btnInDS
            // 
            this.btnInDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInDS.Enabled = false;
            this.btnInDS.Image = ((System.Drawing.Image)(resources.GetObject("btnInDS.Image")));
            this.btnInDS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInDS.Location = new System.Drawing.Point(715, 5);
            this.btnInDS.Name = "btnInDS";
            this.btnInDS.Size = new System.Drawing.Size(70, 30);
            this.btnInDS.TabIndex = 0;
            this.btnInDS.Text = "In &DS";
            this.btnInDS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnInDS, "In danh sách thí sinh kèm theo Quyết định công nhận trúng tuyển");
            this.btnInDS.UseVisualStyleBackColor = true;
            this.btnInDS.Click += new System.EventHandler(this.btnInDS_Click);
            // 
            // txtSoQD
            // 
            this.txtSoQD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSoQD.Location = new System.Drawing.Point(60, 10);
            this.txtSoQD.MaxLength = 20;
            this.txtSoQD.Name = "txtSoQD";
            this.txtSoQD.Size = new System.Drawing.Size(94, 22);
            this.txtSoQD.TabIndex = 2;
            this.txtSoQD.Text = " /";
            // 
            // dgvsKySH
            // 
            this.dgvsKySH.AllowUserToAddRows = false;
            this.dgvsKySH.AllowUserToDeleteRows = false;
            this.dgvsKySH.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsKySH.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvsKySH.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvsKySH.AutoFormatColumn = false;
            this.dgvsKySH.AutoGenerateCheckBoxColumn = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsKySH.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsKySH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsKySH.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KySH_STT,
            this.MaKySH,
            this.NgaySH,
            this.KySH_TrangThai,
            this.TongSoTS,
            this.DSCSDT,
            this.TTSH});
            this.dgvsKySH.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsKySH.HeaderCheckBox = null;
            this.dgvsKySH.Location = new System.Drawing.Point(5, 95);
            this.dgvsKySH.MultiSelect = false;
            this.dgvsKySH.Name = "dgvsKySH";
            this.dgvsKySH.ReadOnly = true;
            this.dgvsKySH.RowHeadersVisible = false;
            this.dgvsKySH.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsKySH.Size = new System.Drawing.Size(270, 455);
            this.dgvsKySH.TabIndex = 7;
            this.dgvsKySH.SelectionChanged += new System.EventHandler(this.dgvsKySH_SelectionChanged);
            // 
            // KySH_STT
            // 
            this.KySH_STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.KySH_STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.KySH_STT.HeaderText = "STT";
            this.KySH_STT.Name = "KySH_STT";
            this.KySH_STT.ReadOnly = true;
            this.KySH_STT.Width = 40;
            // 
            // MaKySH
            // 
            this.MaKySH.DataPropertyName = "MaKySH";
            this.MaKySH.HeaderText = "Kỳ SH";
            this.MaKySH.Name = "MaKySH";
            this.MaKySH.ReadOnly = true;
            this.MaKySH.Width = 80;
            // 
            // NgaySH
            // 
            this.NgaySH.DataPropertyName = "NgaySH";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NgaySH.DefaultCellStyle = dataGridViewCellStyle4;
            this.NgaySH.HeaderText = "Ngày SH";
            this.NgaySH.Name = "NgaySH";
            this.NgaySH.ReadOnly = true;
            this.NgaySH.Width = 80;
            // 
            // KySH_TrangThai
            // 
            this.KySH_TrangThai.DataPropertyName = "TrangThai";
            this.KySH_TrangThai.HeaderText = "Trạng thái";
            this.KySH_TrangThai.Name = "KySH_TrangThai";
            this.KySH_TrangThai.ReadOnly = true;
            this.KySH_TrangThai.Visible = false;
            this.KySH_TrangThai.Width = 150;
            // 
            // TongSoTS
            // 
            this.TongSoTS.DataPropertyName = "TongSoTS";
            this.TongSoTS.HeaderText = "Tổng số TS";
            this.TongSoTS.Name = "TongSoTS";
            this.TongSoTS.ReadOnly = true;
            // 
            // DSCSDT
            // 
            this.DSCSDT.DataPropertyName = "DSCSDT";
            this.DSCSDT.HeaderText = "Danh sách CSĐT";
            this.DSCSDT.Name = "DSCSDT";
            this.DSCSDT.ReadOnly = true;
            this.DSCSDT.Width = 200;
            // 
            // TTSH
            // 
            this.TTSH.DataPropertyName = "TTSH";
            this.TTSH.HeaderText = "TTSH";
            this.TTSH.Name = "TTSH";
            this.TTSH.ReadOnly = true;
            this.TTSH.Width = 150;
            // 
            // dtpNgaySHDen
            // 
            this.dtpNgaySHDen.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySHDen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySHDen.Location = new System.Drawing.Point(80, 70);
            this.dtpNgaySHDen.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgaySHDen.Name = "dtpNgaySHDen";
            this.dtpNgaySHDen.Size = new System.Drawing.Size(101, 23);
            this.dtpNgaySHDen.TabIndex = 4;
            this.dtpNgaySHDen.Value = new System.DateTime(((long)(0)));
            // 
            // dtpNgaySHTu
            // 
            this.dtpNgaySHTu.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySHTu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySHTu.Location = new System.Drawing.Point(80, 45);
            this.dtpNgaySHTu.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgaySHTu.Name = "dtpNgaySHTu";
            this.dtpNgaySHTu.Size = new System.Drawing.Size(101, 23);
            this.dtpNgaySHTu.TabIndex = 3;
            this.dtpNgaySHTu.Value = new System.DateTime(((long)(0)));
            // 
            // dgvsCSDT
            // 
            this.dgvsCSDT.AllowUserToAddRows = false;
            this.dgvsCSDT.AllowUserToDeleteRows = false;
            this.dgvsCSDT.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsCSDT.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvsCSDT.AutoFormatColumn = false;
            this.dgvsCSDT.AutoGenerateCheckBoxColumn = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsCSDT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvsCSDT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsCSDT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.MaCSDT,
            this.TenCSDT,
            this.SoTS,
            this.SoTSDatSH,
            this.SoQDTT,
            this.NgayQDTT,
            this.NgayTT,
            this.SinhSo,
            this.TrangThai});
            this.dgvsCSDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsCSDT.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsCSDT.HeaderCheckBox = null;
            this.dgvsCSDT.Location = new System.Drawing.Point(3, 18);
            this.dgvsCSDT.MultiSelect = false;
            this.dgvsCSDT.Name = "dgvsCSDT";
            this.dgvsCSDT.ReadOnly = true;
            this.dgvsCSDT.RowHeadersVisible = false;
            this.dgvsCSDT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsCSDT.Size = new System.Drawing.Size(499, 141);
            this.dgvsCSDT.TabIndex = 5;
            this.dgvsCSDT.SelectionChanged += new System.EventHandler(this.dgvsCSDT_SelectionChanged);
            // 
            // dgvsDSThiSinh
            // 
            this.dgvsDSThiSinh.AllowUserToAddRows = false;
            this.dgvsDSThiSinh.AllowUserToDeleteRows = false;
            this.dgvsDSThiSinh.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsDSThiSinh.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvsDSThiSinh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvsDSThiSinh.AutoFormatColumn = false;
            this.dgvsDSThiSinh.AutoGenerateCheckBoxColumn = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsDSThiSinh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvsDSThiSinh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsDSThiSinh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DSThiSinh_STT,
            this.MaDK,
            this.SoHoSo,
            this.HoVaTen,
            this.NgaySinh,
            this.SoCMT,
            this.HangGPLX,
            this.TS_TrangThai,
            this.TT_XuLy});
            this.dgvsDSThiSinh.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsDSThiSinh.HeaderCheckBox = null;
            this.dgvsDSThiSinh.Location = new System.Drawing.Point(5, 175);
            this.dgvsDSThiSinh.Name = "dgvsDSThiSinh";
            this.dgvsDSThiSinh.ReadOnly = true;
            this.dgvsDSThiSinh.RowHeadersVisible = false;
            this.dgvsDSThiSinh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsDSThiSinh.Size = new System.Drawing.Size(495, 178);
            this.dgvsDSThiSinh.TabIndex = 5;
            this.dgvsDSThiSinh.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvsDSThiSinh_CellMouseDoubleClick);
            this.dgvsDSThiSinh.SelectionChanged += new System.EventHandler(this.dgvsDSThiSinh_SelectionChanged);
            // 
            // DSThiSinh_STT
            // 
            this.DSThiSinh_STT.DataPropertyName = "STT";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DSThiSinh_STT.DefaultCellStyle = dataGridViewCellStyle9;
            this.DSThiSinh_STT.HeaderText = "STT";
            this.DSThiSinh_STT.Name = "DSThiSinh_STT";
            this.DSThiSinh_STT.ReadOnly = true;
            this.DSThiSinh_STT.Width = 50;
            // 
            // MaDK
            // 
            this.MaDK.DataPropertyName = "MaDK";
            this.MaDK.HeaderText = "Mã đăng ký";
            this.MaDK.Name = "MaDK";
            this.MaDK.ReadOnly = true;
            this.MaDK.Visible = false;
            // 
            // SoHoSo
            // 
            this.SoHoSo.DataPropertyName = "SoHoSo";
            this.SoHoSo.HeaderText = "Số Hồ sơ";
            this.SoHoSo.Name = "SoHoSo";
            this.SoHoSo.ReadOnly = true;
            this.SoHoSo.Visible = false;
            // 
            // HoVaTen
            // 
            this.HoVaTen.DataPropertyName = "HoVaTen";
            this.HoVaTen.HeaderText = "Họ và tên";
            this.HoVaTen.Name = "HoVaTen";
            this.HoVaTen.ReadOnly = true;
            this.HoVaTen.Width = 150;
            // 
            // NgaySinh
            // 
            this.NgaySinh.DataPropertyName = "NgaySinh";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NgaySinh.DefaultCellStyle = dataGridViewCellStyle10;
            this.NgaySinh.HeaderText = "Ngày sinh";
            this.NgaySinh.Name = "NgaySinh";
            this.NgaySinh.ReadOnly = true;
            // 
            // SoCMT
            // 
            this.SoCMT.DataPropertyName = "SoCMT";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SoCMT.DefaultCellStyle = dataGridViewCellStyle11;
            this.SoCMT.HeaderText = "Số CMT/HC";
            this.SoCMT.Name = "SoCMT";
            this.SoCMT.ReadOnly = true;
            // 
            // HangGPLX
            // 
            this.HangGPLX.DataPropertyName = "HangGPLX";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.HangGPLX.DefaultCellStyle = dataGridViewCellStyle12;
            this.HangGPLX.HeaderText = "Hạng GPLX";
            this.HangGPLX.Name = "HangGPLX";
            this.HangGPLX.ReadOnly = true;
            // 
            // TS_TrangThai
            // 
            this.TS_TrangThai.DataPropertyName = "TrangThai";
            this.TS_TrangThai.HeaderText = "Trạng thái";
            this.TS_TrangThai.Name = "TS_TrangThai";
            this.TS_TrangThai.ReadOnly = true;
            this.TS_TrangThai.Width = 200;
            // 
            // TT_XuLy
            // 
            this.TT_XuLy.DataPropertyName = "TT_XuLy";
            this.TT_XuLy.HeaderText = "Trạng thái xử lý";
            this.TT_XuLy.Name = "TT_XuLy";
            this.TT_XuLy.ReadOnly = true;
            this.TT_XuLy.Visible = false;
            // 
            // redStar3
            // 
            this.redStar3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redStar3.AutoSize = true;
            this.redStar3.Location = new System.Drawing.Point(376, 13);
            this.redStar3.Name = "redStar3";
            this.redStar3.Size = new System.Drawing.Size(14, 14);
            this.redStar3.TabIndex = 12;
            this.redStar3.Text = "*";
            // 
            // dtpNgayTT
            // 
            this.dtpNgayTT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpNgayTT.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayTT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayTT.Location = new System.Drawing.Point(391, 9);
            this.dtpNgayTT.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayTT.Name = "dtpNgayTT";
            this.dtpNgayTT.Size = new System.Drawing.Size(111, 23);
            this.dtpNgayTT.TabIndex = 11;
            this.toolTip1.SetToolTip(this.dtpNgayTT, "Ngày trúng tuyển kỳ sát hạch");
            this.dtpNgayTT.Value = new System.DateTime(((long)(0)));
            // 
            // redStar1
            // 
            this.redStar1.AutoSize = true;
            this.redStar1.Location = new System.Drawing.Point(45, 15);
            this.redStar1.Name = "redStar1";
            this.redStar1.Size = new System.Drawing.Size(14, 14);
            this.redStar1.TabIndex = 8;
            this.redStar1.Text = "*";
            // 
            // redStar2
            // 
            this.redStar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redStar2.AutoSize = true;
            this.redStar2.Location = new System.Drawing.Point(209, 13);
            this.redStar2.Name = "redStar2";
            this.redStar2.Size = new System.Drawing.Size(14, 14);
            this.redStar2.TabIndex = 8;
            this.redStar2.Text = "*";
            // 
            // dtpNgayQD
            // 
            this.dtpNgayQD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpNgayQD.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayQD.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayQD.Location = new System.Drawing.Point(226, 9);
            this.dtpNgayQD.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayQD.Name = "dtpNgayQD";
            this.dtpNgayQD.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayQD.TabIndex = 4;
            this.dtpNgayQD.Value = new System.DateTime(((long)(0)));
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.STT.DefaultCellStyle = dataGridViewCellStyle13;
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 50;
            // 
            // MaCSDT
            // 
            this.MaCSDT.DataPropertyName = "MaCSDT";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MaCSDT.DefaultCellStyle = dataGridViewCellStyle14;
            this.MaCSDT.HeaderText = "Mã CSĐT";
            this.MaCSDT.Name = "MaCSDT";
            this.MaCSDT.ReadOnly = true;
            this.MaCSDT.Width = 80;
            // 
            // TenCSDT
            // 
            this.TenCSDT.DataPropertyName = "TenCSDT";
            this.TenCSDT.HeaderText = "Tên CSĐT";
            this.TenCSDT.Name = "TenCSDT";
            this.TenCSDT.ReadOnly = true;
            this.TenCSDT.Width = 200;
            // 
            // SoTS
            // 
            this.SoTS.DataPropertyName = "SoTS";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SoTS.DefaultCellStyle = dataGridViewCellStyle15;
            this.SoTS.HeaderText = "Số TS";
            this.SoTS.Name = "SoTS";
            this.SoTS.ReadOnly = true;
            // 
            // SoTSDatSH
            // 
            this.SoTSDatSH.DataPropertyName = "SoTSDatSH";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SoTSDatSH.DefaultCellStyle = dataGridViewCellStyle16;
            this.SoTSDatSH.HeaderText = "Số TS đạt SH";
            this.SoTSDatSH.Name = "SoTSDatSH";
            this.SoTSDatSH.ReadOnly = true;
            this.SoTSDatSH.Width = 105;
            // 
            // SoQDTT
            // 
            this.SoQDTT.DataPropertyName = "SoQDTT";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SoQDTT.DefaultCellStyle = dataGridViewCellStyle17;
            this.SoQDTT.HeaderText = "Số QĐTT";
            this.SoQDTT.Name = "SoQDTT";
            this.SoQDTT.ReadOnly = true;
            // 
            // NgayQDTT
            // 
            this.NgayQDTT.DataPropertyName = "NgayQDTT";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "dd/MM/yyyy";
            dataGridViewCellStyle18.NullValue = null;
            this.NgayQDTT.DefaultCellStyle = dataGridViewCellStyle18;
            this.NgayQDTT.HeaderText = "Ngày QĐTT";
            this.NgayQDTT.Name = "NgayQDTT";
            this.NgayQDTT.ReadOnly = true;
            // 
            // NgayTT
            // 
            this.NgayTT.DataPropertyName = "NgayTT";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "dd/MM/yyyy";
            this.NgayTT.DefaultCellStyle = dataGridViewCellStyle19;
            this.NgayTT.HeaderText = "Ngày TT";
            this.NgayTT.Name = "NgayTT";
            this.NgayTT.ReadOnly = true;
            // 
            // SinhSo
            // 
            this.SinhSo.DataPropertyName = "SinhSo";
            this.SinhSo.HeaderText = "Số HS đã sinh số GPLX";
            this.SinhSo.Name = "SinhSo";
            this.SinhSo.ReadOnly = true;
            this.SinhSo.Visible = false;
            // 
            // TrangThai
            // 
            this.TrangThai.DataPropertyName = "TrangThai";
            this.TrangThai.HeaderText = "Trạng thái";
            this.TrangThai.Name = "TrangThai";
            this.TrangThai.ReadOnly = true;
            this.TrangThai.Width = 400;
            // 
            // ucQLPheDuyetKySatHach
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlButtons);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucQLPheDuyetKySatHach";
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.Size = new System.Drawing.Size(800, 600);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.grbChonKySH.ResumeLayout(false);
            this.grbChonKySH.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.grbChonDSHocVien.ResumeLayout(false);
            this.grbDSThiSinh.ResumeLayout(false);
            this.grbDSThiSinh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnhChanDung)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsKySH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsCSDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSThiSinh)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox grbChonKySH;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnTimKiem;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsKySH;
        private System.Windows.Forms.Label label5;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySHDen;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtTTSH;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySHTu;
        private System.Windows.Forms.GroupBox grbChonDSHocVien;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsCSDT;
        private System.Windows.Forms.GroupBox grbDSThiSinh;
        private System.Windows.Forms.TextBox txtNoiCT;
        private System.Windows.Forms.Button btnTuChoi;
        private System.Windows.Forms.Button btnChiTiet;
        private System.Windows.Forms.Button btnPheDuyet;
        private System.Windows.Forms.TextBox txtQuocTich;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsDSThiSinh;
        private System.Windows.Forms.TextBox txtGioiTinh;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtSoCMT;
        private System.Windows.Forms.PictureBox pbAnhChanDung;
        private System.Windows.Forms.TextBox txtSoHoSo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtTHCap;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtLanSH;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSBD;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtHangGPLX;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtMaDK;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtNgaySinh;
        private System.Windows.Forms.TextBox txtHoVaTen;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnPheDuyetKySH;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnInQD;
        private System.Windows.Forms.Button btnInDS;
        private System.Windows.Forms.TextBox txtSoQD;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayQD;
        private System.Windows.Forms.DataGridViewTextBoxColumn DSThiSinh_STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn TS_TrangThai;
        private System.Windows.Forms.DataGridViewTextBoxColumn TT_XuLy;
        private NORLELIO.GPLX.Controls.RedStar redStar2;
        private NORLELIO.GPLX.Controls.RedStar redStar1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnHuyQD;
        private NORLELIO.GPLX.Controls.RedStar redStar3;
        private System.Windows.Forms.Label label18;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayTT;
        private System.Windows.Forms.Button btnSuaThongTin;
        private System.Windows.Forms.DataGridViewTextBoxColumn KySH_STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaKySH;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySH;
        private System.Windows.Forms.DataGridViewTextBoxColumn KySH_TrangThai;
        private System.Windows.Forms.DataGridViewTextBoxColumn TongSoTS;
        private System.Windows.Forms.DataGridViewTextBoxColumn DSCSDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TTSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaCSDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenCSDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoTS;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoTSDatSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoQDTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayQDTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SinhSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrangThai;
    }
}
