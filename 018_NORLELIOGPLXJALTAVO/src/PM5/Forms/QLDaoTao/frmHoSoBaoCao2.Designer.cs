namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.QLDaoTao
{
    partial class frmHoSoBaoCao2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHoSoBaoCao2));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnChonMaNoiThuongtru = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMaNoiThuongTru = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.txtNoiThuongTru = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtHovaTenIn = new System.Windows.Forms.TextBox();
            this.grbCutru = new System.Windows.Forms.GroupBox();
            this.btnChonMaNoiCutru = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMaNoiCuTru = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.txtNoiCuTru = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cboGioiTinh = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpNgaySinh = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.txtSoCMND = new System.Windows.Forms.TextBox();
            this.cboQuocTich = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtHoVaTen = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboHangDaotao = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbKhong = new System.Windows.Forms.RadioButton();
            this.rbCo = new System.Windows.Forms.RadioButton();
            this.cboDacoGplx = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSoGPLXDaCo = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboDMTC = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmdLuu = new System.Windows.Forms.Button();
            this.cmdThoat = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pnNoidungSathach = new System.Windows.Forms.Panel();
            this.cboNDSH = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.pnLydoTuchoi = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSoKMLX = new System.Windows.Forms.TextBox();
            this.txtHangGplxHienco = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtNamHanhNghe = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.erpSoGPLXDC = new System.Windows.Forms.ErrorProvider(this.components);
            this.erpSoNamLX = new System.Windows.Forms.ErrorProvider(this.components);
            this.erpKmLX = new System.Windows.Forms.ErrorProvider(this.components);
            this.errNull = new System.Windows.Forms.ErrorProvider(this.components);
            this.errNamSinh = new System.Windows.Forms.ErrorProvider(this.components);
            this.errNgaySinh = new System.Windows.Forms.ErrorProvider(this.components);
            this.erpGPLXDC = new System.Windows.Forms.ErrorProvider(this.components);
            this.errndsh = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtSO_CMND_CU = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.grbCutru.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.pnNoidungSathach.SuspendLayout();
            this.pnLydoTuchoi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpSoGPLXDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpSoNamLX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpKmLX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNamSinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNgaySinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpGPLXDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errndsh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSO_CMND_CU);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.txtHovaTenIn);
            this.groupBox1.Controls.Add(this.grbCutru);
            this.groupBox1.Controls.Add(this.cboGioiTinh);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpNgaySinh);
            this.groupBox1.Controls.Add(this.txtSoCMND);
            this.groupBox1.Controls.Add(this.cboQuocTich);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtHoVaTen);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox1.Location = new System.Drawing.Point(5, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(588, 276);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin người lái xe";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Location = new System.Drawing.Point(459, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(123, 154);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 34;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnChonMaNoiThuongtru);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtMaNoiThuongTru);
            this.groupBox2.Controls.Add(this.txtNoiThuongTru);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox2.Location = new System.Drawing.Point(2, 192);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(582, 75);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nơi đăng ký hộ khẩu thường trú";
            // 
            // btnChonMaNoiThuongtru
            // 
            this.btnChonMaNoiThuongtru.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChonMaNoiThuongtru.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnChonMaNoiThuongtru.Location = new System.Drawing.Point(412, 38);
            this.btnChonMaNoiThuongtru.Name = "btnChonMaNoiThuongtru";
            this.btnChonMaNoiThuongtru.Size = new System.Drawing.Size(36, 22);
            this.btnChonMaNoiThuongtru.TabIndex = 2;
            this.btnChonMaNoiThuongtru.Text = "...";
            this.btnChonMaNoiThuongtru.UseVisualStyleBackColor = true;
            this.btnChonMaNoiThuongtru.Click += new System.EventHandler(this.btnChonMaNoiThuongtru_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(7, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Địa chỉ";
            // 
            // txtMaNoiThuongTru
            // 
            this.txtMaNoiThuongTru.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.Contains;
            this.txtMaNoiThuongTru.DataSource = null;
            this.txtMaNoiThuongTru.DisplayMember = null;
            this.txtMaNoiThuongTru.Location = new System.Drawing.Point(63, 39);
            this.txtMaNoiThuongTru.MaxAutocopleteItem = 10;
            this.txtMaNoiThuongTru.MaxLength = 156;
            this.txtMaNoiThuongTru.Name = "txtMaNoiThuongTru";
            this.txtMaNoiThuongTru.PopupOffset = new System.Drawing.Point(0, 0);
            this.txtMaNoiThuongTru.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtMaNoiThuongTru.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtMaNoiThuongTru.PopupWidth = 343;
            this.txtMaNoiThuongTru.Size = new System.Drawing.Size(332, 20);
            this.txtMaNoiThuongTru.TabIndex = 1;
            this.txtMaNoiThuongTru.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.DisplayMember;
            this.txtMaNoiThuongTru.Value = null;
            this.txtMaNoiThuongTru.ValueMember = null;
            this.txtMaNoiThuongTru.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMaNoiThuongTru_KeyUp);
            // 
            // txtNoiThuongTru
            // 
            this.txtNoiThuongTru.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtNoiThuongTru.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtNoiThuongTru.Location = new System.Drawing.Point(63, 15);
            this.txtNoiThuongTru.MaxLength = 50;
            this.txtNoiThuongTru.Multiline = true;
            this.txtNoiThuongTru.Name = "txtNoiThuongTru";
            this.txtNoiThuongTru.Size = new System.Drawing.Size(332, 20);
            this.txtNoiThuongTru.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(7, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Chi tiết";
            // 
            // txtHovaTenIn
            // 
            this.txtHovaTenIn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtHovaTenIn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHovaTenIn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtHovaTenIn.Location = new System.Drawing.Point(259, 17);
            this.txtHovaTenIn.MaxLength = 25;
            this.txtHovaTenIn.Name = "txtHovaTenIn";
            this.txtHovaTenIn.ReadOnly = true;
            this.txtHovaTenIn.Size = new System.Drawing.Size(173, 20);
            this.txtHovaTenIn.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtHovaTenIn, "Họ và tên In");
            this.txtHovaTenIn.Leave += new System.EventHandler(this.txtTen_Leave);
            // 
            // grbCutru
            // 
            this.grbCutru.Controls.Add(this.btnChonMaNoiCutru);
            this.grbCutru.Controls.Add(this.label6);
            this.grbCutru.Controls.Add(this.txtMaNoiCuTru);
            this.grbCutru.Controls.Add(this.txtNoiCuTru);
            this.grbCutru.Controls.Add(this.label14);
            this.grbCutru.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbCutru.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grbCutru.Location = new System.Drawing.Point(2, 118);
            this.grbCutru.Name = "grbCutru";
            this.grbCutru.Size = new System.Drawing.Size(455, 71);
            this.grbCutru.TabIndex = 3;
            this.grbCutru.TabStop = false;
            this.grbCutru.Text = "Nơi cư trú";
            // 
            // btnChonMaNoiCutru
            // 
            this.btnChonMaNoiCutru.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChonMaNoiCutru.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnChonMaNoiCutru.Location = new System.Drawing.Point(412, 38);
            this.btnChonMaNoiCutru.Name = "btnChonMaNoiCutru";
            this.btnChonMaNoiCutru.Size = new System.Drawing.Size(36, 22);
            this.btnChonMaNoiCutru.TabIndex = 2;
            this.btnChonMaNoiCutru.Text = "...";
            this.btnChonMaNoiCutru.UseVisualStyleBackColor = true;
            this.btnChonMaNoiCutru.Click += new System.EventHandler(this.btnChonMaNoiCutru_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(7, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Địa chỉ";
            // 
            // txtMaNoiCuTru
            // 
            this.txtMaNoiCuTru.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.Contains;
            this.txtMaNoiCuTru.DataSource = null;
            this.txtMaNoiCuTru.DisplayMember = null;
            this.txtMaNoiCuTru.Location = new System.Drawing.Point(63, 39);
            this.txtMaNoiCuTru.MaxAutocopleteItem = 10;
            this.txtMaNoiCuTru.MaxLength = 156;
            this.txtMaNoiCuTru.Name = "txtMaNoiCuTru";
            this.txtMaNoiCuTru.PopupOffset = new System.Drawing.Point(0, 0);
            this.txtMaNoiCuTru.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtMaNoiCuTru.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtMaNoiCuTru.PopupWidth = 343;
            this.txtMaNoiCuTru.Size = new System.Drawing.Size(331, 20);
            this.txtMaNoiCuTru.TabIndex = 1;
            this.txtMaNoiCuTru.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.DisplayMember;
            this.txtMaNoiCuTru.Value = null;
            this.txtMaNoiCuTru.ValueMember = null;
            this.txtMaNoiCuTru.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMaNoiCuTru_KeyUp);
            // 
            // txtNoiCuTru
            // 
            this.txtNoiCuTru.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtNoiCuTru.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtNoiCuTru.Location = new System.Drawing.Point(63, 15);
            this.txtNoiCuTru.MaxLength = 50;
            this.txtNoiCuTru.Multiline = true;
            this.txtNoiCuTru.Name = "txtNoiCuTru";
            this.txtNoiCuTru.Size = new System.Drawing.Size(331, 20);
            this.txtNoiCuTru.TabIndex = 0;
            this.txtNoiCuTru.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNoiCuTru_KeyUp);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(7, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Chi tiết";
            // 
            // cboGioiTinh
            // 
            this.cboGioiTinh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboGioiTinh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGioiTinh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboGioiTinh.FormattingEnabled = true;
            this.cboGioiTinh.Location = new System.Drawing.Point(331, 42);
            this.cboGioiTinh.Name = "cboGioiTinh";
            this.cboGioiTinh.Size = new System.Drawing.Size(101, 21);
            this.cboGioiTinh.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(260, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Giới tính";
            // 
            // dtpNgaySinh
            // 
            this.dtpNgaySinh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpNgaySinh.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySinh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dtpNgaySinh.Location = new System.Drawing.Point(66, 40);
            this.dtpNgaySinh.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgaySinh.Name = "dtpNgaySinh";
            this.dtpNgaySinh.Size = new System.Drawing.Size(112, 25);
            this.dtpNgaySinh.TabIndex = 2;
            this.dtpNgaySinh.Value = new System.DateTime(((long)(0)));
            // 
            // txtSoCMND
            // 
            this.txtSoCMND.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSoCMND.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSoCMND.Location = new System.Drawing.Point(66, 69);
            this.txtSoCMND.MaxLength = 12;
            this.txtSoCMND.Name = "txtSoCMND";
            this.txtSoCMND.Size = new System.Drawing.Size(103, 20);
            this.txtSoCMND.TabIndex = 4;
            // 
            // cboQuocTich
            // 
            this.cboQuocTich.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboQuocTich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuocTich.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboQuocTich.FormattingEnabled = true;
            this.cboQuocTich.Location = new System.Drawing.Point(66, 95);
            this.cboQuocTich.Name = "cboQuocTich";
            this.cboQuocTich.Size = new System.Drawing.Size(366, 21);
            this.cboQuocTich.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(10, 98);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 13);
            this.label13.TabIndex = 15;
            this.label13.Text = "Quốc tịch";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(10, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Số CMND";
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHoVaTen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtHoVaTen.Location = new System.Drawing.Point(66, 17);
            this.txtHoVaTen.MaxLength = 50;
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.Size = new System.Drawing.Size(191, 20);
            this.txtHoVaTen.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtHoVaTen, "Họ và tên");
            this.txtHoVaTen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHoVaTen_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(10, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Ngày sinh";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(10, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Họ và tên";
            // 
            // cboHangDaotao
            // 
            this.cboHangDaotao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHangDaotao.Enabled = false;
            this.cboHangDaotao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboHangDaotao.FormattingEnabled = true;
            this.cboHangDaotao.Location = new System.Drawing.Point(104, 15);
            this.cboHangDaotao.Name = "cboHangDaotao";
            this.cboHangDaotao.Size = new System.Drawing.Size(177, 21);
            this.cboHangDaotao.TabIndex = 0;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label22.Location = new System.Drawing.Point(7, 18);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(72, 13);
            this.label22.TabIndex = 33;
            this.label22.Text = "Hạng đào tạo";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbKhong);
            this.panel1.Controls.Add(this.rbCo);
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(108, 110);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(190, 22);
            this.panel1.TabIndex = 31;
            // 
            // rbKhong
            // 
            this.rbKhong.AutoSize = true;
            this.rbKhong.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbKhong.Location = new System.Drawing.Point(51, 2);
            this.rbKhong.Name = "rbKhong";
            this.rbKhong.Size = new System.Drawing.Size(55, 17);
            this.rbKhong.TabIndex = 1;
            this.rbKhong.TabStop = true;
            this.rbKhong.Text = "Không";
            this.rbKhong.UseVisualStyleBackColor = true;
            // 
            // rbCo
            // 
            this.rbCo.AutoSize = true;
            this.rbCo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbCo.Location = new System.Drawing.Point(3, 2);
            this.rbCo.Name = "rbCo";
            this.rbCo.Size = new System.Drawing.Size(38, 17);
            this.rbCo.TabIndex = 0;
            this.rbCo.TabStop = true;
            this.rbCo.Text = "Có";
            this.rbCo.UseVisualStyleBackColor = true;
            // 
            // cboDacoGplx
            // 
            this.cboDacoGplx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboDacoGplx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDacoGplx.Enabled = false;
            this.cboDacoGplx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboDacoGplx.FormattingEnabled = true;
            this.cboDacoGplx.Location = new System.Drawing.Point(415, 15);
            this.cboDacoGplx.Name = "cboDacoGplx";
            this.cboDacoGplx.Size = new System.Drawing.Size(166, 21);
            this.cboDacoGplx.TabIndex = 1;
            this.cboDacoGplx.SelectedIndexChanged += new System.EventHandler(this.cboGPLXDaCo_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(294, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 13;
            this.label10.Text = "Đã có GPLX";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(6, 113);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(102, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Giấy khám sức khỏe";
            // 
            // txtSoGPLXDaCo
            // 
            this.txtSoGPLXDaCo.BackColor = System.Drawing.SystemColors.Control;
            this.txtSoGPLXDaCo.Enabled = false;
            this.txtSoGPLXDaCo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSoGPLXDaCo.Location = new System.Drawing.Point(416, 39);
            this.txtSoGPLXDaCo.Multiline = true;
            this.txtSoGPLXDaCo.Name = "txtSoGPLXDaCo";
            this.txtSoGPLXDaCo.Size = new System.Drawing.Size(165, 42);
            this.txtSoGPLXDaCo.TabIndex = 3;
            this.txtSoGPLXDaCo.Leave += new System.EventHandler(this.txtSoGPLXDaCo_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(294, 42);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 13);
            this.label15.TabIndex = 18;
            this.label15.Text = "Số GPLX đã có";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboDMTC
            // 
            this.cboDMTC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboDMTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDMTC.FormattingEnabled = true;
            this.cboDMTC.Location = new System.Drawing.Point(100, 4);
            this.cboDMTC.Name = "cboDMTC";
            this.cboDMTC.Size = new System.Drawing.Size(477, 21);
            this.cboDMTC.TabIndex = 0;
            this.cboDMTC.SelectedIndexChanged += new System.EventHandler(this.cboDMTC_SelectedIndexChanged_1);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(2, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Lý do từ chối";
            // 
            // cmdLuu
            // 
            this.cmdLuu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLuu.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.disk_blue1;
            this.cmdLuu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdLuu.Location = new System.Drawing.Point(4, 484);
            this.cmdLuu.Name = "cmdLuu";
            this.cmdLuu.Size = new System.Drawing.Size(114, 35);
            this.cmdLuu.TabIndex = 0;
            this.cmdLuu.Text = "&Lưu thông tin";
            this.cmdLuu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdLuu.UseVisualStyleBackColor = true;
            this.cmdLuu.Click += new System.EventHandler(this.cmdLuu_Click);
            // 
            // cmdThoat
            // 
            this.cmdThoat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdThoat.Image = ((System.Drawing.Image)(resources.GetObject("cmdThoat.Image")));
            this.cmdThoat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdThoat.Location = new System.Drawing.Point(513, 484);
            this.cmdThoat.Name = "cmdThoat";
            this.cmdThoat.Size = new System.Drawing.Size(80, 35);
            this.cmdThoat.TabIndex = 1;
            this.cmdThoat.Text = "&Thoát";
            this.cmdThoat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdThoat.UseVisualStyleBackColor = true;
            this.cmdThoat.Click += new System.EventHandler(this.cmdThoat_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.pnNoidungSathach);
            this.groupBox4.Controls.Add(this.pnLydoTuchoi);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.txtSoKMLX);
            this.groupBox4.Controls.Add(this.cboHangDaotao);
            this.groupBox4.Controls.Add(this.txtHangGplxHienco);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.txtNamHanhNghe);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.txtSoGPLXDaCo);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.cboDacoGplx);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox4.Location = new System.Drawing.Point(4, 284);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(589, 191);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Thông tin hồ sơ";
            // 
            // pnNoidungSathach
            // 
            this.pnNoidungSathach.Controls.Add(this.cboNDSH);
            this.pnNoidungSathach.Controls.Add(this.label24);
            this.pnNoidungSathach.Location = new System.Drawing.Point(4, 157);
            this.pnNoidungSathach.Name = "pnNoidungSathach";
            this.pnNoidungSathach.Size = new System.Drawing.Size(581, 27);
            this.pnNoidungSathach.TabIndex = 37;
            // 
            // cboNDSH
            // 
            this.cboNDSH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboNDSH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNDSH.FormattingEnabled = true;
            this.cboNDSH.Location = new System.Drawing.Point(100, 3);
            this.cboNDSH.Name = "cboNDSH";
            this.cboNDSH.Size = new System.Drawing.Size(477, 21);
            this.cboNDSH.TabIndex = 0;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(3, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(93, 13);
            this.label24.TabIndex = 1;
            this.label24.Text = "Nội dung sát hạch";
            // 
            // pnLydoTuchoi
            // 
            this.pnLydoTuchoi.Controls.Add(this.cboDMTC);
            this.pnLydoTuchoi.Controls.Add(this.label12);
            this.pnLydoTuchoi.Location = new System.Drawing.Point(4, 130);
            this.pnLydoTuchoi.Name = "pnLydoTuchoi";
            this.pnLydoTuchoi.Size = new System.Drawing.Size(579, 29);
            this.pnLydoTuchoi.TabIndex = 36;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(545, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 35;
            this.label11.Text = "(Km)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(244, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "(Năm)";
            // 
            // txtSoKMLX
            // 
            this.txtSoKMLX.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtSoKMLX.Enabled = false;
            this.txtSoKMLX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSoKMLX.Location = new System.Drawing.Point(416, 84);
            this.txtSoKMLX.Name = "txtSoKMLX";
            this.txtSoKMLX.Size = new System.Drawing.Size(123, 20);
            this.txtSoKMLX.TabIndex = 5;
            this.txtSoKMLX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSoKMLX_KeyPress);
            this.txtSoKMLX.Leave += new System.EventHandler(this.txtSoKMLX_Leave);
            // 
            // txtHangGplxHienco
            // 
            this.txtHangGplxHienco.BackColor = System.Drawing.SystemColors.Control;
            this.txtHangGplxHienco.Enabled = false;
            this.txtHangGplxHienco.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtHangGplxHienco.Location = new System.Drawing.Point(104, 39);
            this.txtHangGplxHienco.Multiline = true;
            this.txtHangGplxHienco.Name = "txtHangGplxHienco";
            this.txtHangGplxHienco.ReadOnly = true;
            this.txtHangGplxHienco.Size = new System.Drawing.Size(177, 42);
            this.txtHangGplxHienco.TabIndex = 2;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label23.Location = new System.Drawing.Point(6, 42);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(88, 13);
            this.label23.TabIndex = 26;
            this.label23.Text = "Hạng GPLX đã có";
            // 
            // txtNamHanhNghe
            // 
            this.txtNamHanhNghe.Enabled = false;
            this.txtNamHanhNghe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtNamHanhNghe.Location = new System.Drawing.Point(104, 84);
            this.txtNamHanhNghe.Name = "txtNamHanhNghe";
            this.txtNamHanhNghe.Size = new System.Drawing.Size(137, 20);
            this.txtNamHanhNghe.TabIndex = 4;
            this.txtNamHanhNghe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNamHanhNghe_KeyPress);
            this.txtNamHanhNghe.Leave += new System.EventHandler(this.txtNamHanhNghe_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(294, 87);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(104, 13);
            this.label18.TabIndex = 20;
            this.label18.Text = "Số Km lái xe an toàn";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(6, 84);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(84, 13);
            this.label19.TabIndex = 19;
            this.label19.Text = "Thâm niên lái xe";
            // 
            // erpSoGPLXDC
            // 
            this.erpSoGPLXDC.ContainerControl = this;
            // 
            // erpSoNamLX
            // 
            this.erpSoNamLX.ContainerControl = this;
            // 
            // erpKmLX
            // 
            this.erpKmLX.ContainerControl = this;
            // 
            // errNull
            // 
            this.errNull.ContainerControl = this;
            // 
            // errNamSinh
            // 
            this.errNamSinh.ContainerControl = this;
            // 
            // errNgaySinh
            // 
            this.errNgaySinh.ContainerControl = this;
            // 
            // erpGPLXDC
            // 
            this.erpGPLXDC.ContainerControl = this;
            // 
            // errndsh
            // 
            this.errndsh.ContainerControl = this;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // txtSO_CMND_CU
            // 
            this.txtSO_CMND_CU.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSO_CMND_CU.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSO_CMND_CU.Location = new System.Drawing.Point(331, 69);
            this.txtSO_CMND_CU.MaxLength = 12;
            this.txtSO_CMND_CU.Name = "txtSO_CMND_CU";
            this.txtSO_CMND_CU.Size = new System.Drawing.Size(101, 20);
            this.txtSO_CMND_CU.TabIndex = 35;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(260, 72);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 13);
            this.label16.TabIndex = 36;
            this.label16.Text = "Số CMND cũ";
            // 
            // frmHoSoBaoCao2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 531);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.cmdThoat);
            this.Controls.Add(this.cmdLuu);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHoSoBaoCao2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cập nhật thông tin Người lái xe";
            this.Load += new System.EventHandler(this.frmHoSoBaoCao2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grbCutru.ResumeLayout(false);
            this.grbCutru.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.pnNoidungSathach.ResumeLayout(false);
            this.pnNoidungSathach.PerformLayout();
            this.pnLydoTuchoi.ResumeLayout(false);
            this.pnLydoTuchoi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpSoGPLXDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpSoNamLX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpKmLX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNamSinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNgaySinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpGPLXDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errndsh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboGioiTinh;
        private System.Windows.Forms.Label label3;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinh;
        private System.Windows.Forms.TextBox txtSoGPLXDaCo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtSoCMND;
        private System.Windows.Forms.ComboBox cboQuocTich;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboDacoGplx;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton rbKhong;
        private System.Windows.Forms.RadioButton rbCo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtHoVaTen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grbCutru;
        private System.Windows.Forms.TextBox txtNoiCuTru;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button cmdLuu;
        private System.Windows.Forms.Button cmdThoat;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtSoKMLX;
        private System.Windows.Forms.TextBox txtNamHanhNghe;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ErrorProvider erpSoGPLXDC;
        private System.Windows.Forms.ErrorProvider erpSoNamLX;
        private System.Windows.Forms.ErrorProvider erpKmLX;
        private System.Windows.Forms.TextBox txtHovaTenIn;
        private System.Windows.Forms.ComboBox cboDMTC;
        private System.Windows.Forms.ErrorProvider errNull;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ErrorProvider errNamSinh;
        private System.Windows.Forms.ErrorProvider errNgaySinh;
        private System.Windows.Forms.ErrorProvider erpGPLXDC;
        private System.Windows.Forms.ComboBox cboHangDaotao;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cboNDSH;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ErrorProvider errndsh;
        private System.Windows.Forms.TextBox txtHangGplxHienco;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnLydoTuchoi;
        private System.Windows.Forms.Panel pnNoidungSathach;
        private System.Windows.Forms.Label label6;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox txtMaNoiCuTru;
        private System.Windows.Forms.Button btnChonMaNoiCutru;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnChonMaNoiThuongtru;
        private System.Windows.Forms.Label label7;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox txtMaNoiThuongTru;
        private System.Windows.Forms.TextBox txtNoiThuongTru;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox txtSO_CMND_CU;
        private System.Windows.Forms.Label label16;
    }
}
