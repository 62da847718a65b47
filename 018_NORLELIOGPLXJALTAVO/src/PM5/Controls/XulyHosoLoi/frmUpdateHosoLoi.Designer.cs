#pragma warning disable 1591

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XulyHosoLoi
{
    partial class frmUpdateHosoLoi
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdateHosoLoi));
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSO_CMND_CU = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMaLoaiHoso = new System.Windows.Forms.TextBox();
            this.txtHangDaoTao = new System.Windows.Forms.TextBox();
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
            this.cmdLuu = new System.Windows.Forms.Button();
            this.erpSoGPLXDC = new System.Windows.Forms.ErrorProvider(this.components);
            this.erpSoNamLX = new System.Windows.Forms.ErrorProvider(this.components);
            this.erpKmLX = new System.Windows.Forms.ErrorProvider(this.components);
            this.errNull = new System.Windows.Forms.ErrorProvider(this.components);
            this.errNamSinh = new System.Windows.Forms.ErrorProvider(this.components);
            this.errNgaySinh = new System.Windows.Forms.ErrorProvider(this.components);
            this.erpGPLXDC = new System.Windows.Forms.ErrorProvider(this.components);
            this.errndsh = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label31 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.grbGPLXHienCo = new System.Windows.Forms.GroupBox();
            this.redStar7 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar5 = new NORLELIO.GPLX.Controls.RedStar();
            this.cboInGplx = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.redStar3 = new NORLELIO.GPLX.Controls.RedStar();
            this.txtNamcapLandau = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboNoiCapVN = new System.Windows.Forms.ComboBox();
            this.btnXemGPLXHC = new System.Windows.Forms.Button();
            this.btnXoaGPLXHienCo = new System.Windows.Forms.Button();
            this.btnThemGPLXHienCo = new System.Windows.Forms.Button();
            this.cboNoiCapNN = new System.Windows.Forms.ComboBox();
            this.dtpNgayCap = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.dtpNgayHetHan = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.dtpNgayTrungTuyen = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.cboHangGPLXHienCo = new System.Windows.Forms.ComboBox();
            this.txtSoGPLXHienCo = new System.Windows.Forms.TextBox();
            this.dgvsDSGPLXHienCo = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.grSTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grSoGplx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grHang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grNgayTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grNgayCap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grNgayHH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grMaNoiCapVN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grTenNoiCapVN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grMaNoiCapEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grTenNoiCapEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.redStarNgayCapGPLXHC = new NORLELIO.GPLX.Controls.RedStar();
            this.redStarSoGPLXHC = new NORLELIO.GPLX.Controls.RedStar();
            this.redStarNgayTTGPLXHienCo = new NORLELIO.GPLX.Controls.RedStar();
            this.button1 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.cboLoaiHoso = new System.Windows.Forms.ComboBox();
            this.redStar1 = new NORLELIO.GPLX.Controls.RedStar();
            this.label10 = new System.Windows.Forms.Label();
            this.cboHangGplx = new System.Windows.Forms.ComboBox();
            this.redStar2 = new NORLELIO.GPLX.Controls.RedStar();
            this.txtMaDK = new System.Windows.Forms.TextBox();
            this.usp_rpt_BienBanTongHopKQSH_ChiTietTableAdapter1 = new NORLELIO.GPLX.CSDT.PM1.Reports.DSBienBanTongHopTableAdapters.usp_rpt_BienBanTongHopKQSH_ChiTietTableAdapter();
            this.redStar4 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar6 = new NORLELIO.GPLX.Controls.RedStar();
            this.txtLyDoXulyHosoLoi = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.grbCutru.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpSoGPLXDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpSoNamLX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpKmLX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNamSinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNgaySinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpGPLXDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errndsh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.grbGPLXHienCo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSGPLXHienCo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSO_CMND_CU);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtMaLoaiHoso);
            this.groupBox1.Controls.Add(this.txtHangDaoTao);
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
            this.groupBox1.Size = new System.Drawing.Size(588, 231);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin người lái xe";
            // 
            // txtSO_CMND_CU
            // 
            this.txtSO_CMND_CU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSO_CMND_CU.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSO_CMND_CU.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSO_CMND_CU.Location = new System.Drawing.Point(336, 65);
            this.txtSO_CMND_CU.MaxLength = 12;
            this.txtSO_CMND_CU.Name = "txtSO_CMND_CU";
            this.txtSO_CMND_CU.Size = new System.Drawing.Size(115, 20);
            this.txtSO_CMND_CU.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(269, 69);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 13);
            this.label15.TabIndex = 38;
            this.label15.Text = "Số CMND cũ";
            // 
            // txtMaLoaiHoso
            // 
            this.txtMaLoaiHoso.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtMaLoaiHoso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaLoaiHoso.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMaLoaiHoso.Location = new System.Drawing.Point(463, 197);
            this.txtMaLoaiHoso.MaxLength = 25;
            this.txtMaLoaiHoso.Name = "txtMaLoaiHoso";
            this.txtMaLoaiHoso.ReadOnly = true;
            this.txtMaLoaiHoso.Size = new System.Drawing.Size(119, 20);
            this.txtMaLoaiHoso.TabIndex = 36;
            this.toolTip1.SetToolTip(this.txtMaLoaiHoso, "Họ và tên In");
            this.txtMaLoaiHoso.Visible = false;
            // 
            // txtHangDaoTao
            // 
            this.txtHangDaoTao.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtHangDaoTao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHangDaoTao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtHangDaoTao.Location = new System.Drawing.Point(463, 177);
            this.txtHangDaoTao.MaxLength = 25;
            this.txtHangDaoTao.Name = "txtHangDaoTao";
            this.txtHangDaoTao.ReadOnly = true;
            this.txtHangDaoTao.Size = new System.Drawing.Size(119, 20);
            this.txtHangDaoTao.TabIndex = 35;
            this.toolTip1.SetToolTip(this.txtHangDaoTao, "Họ và tên In");
            this.txtHangDaoTao.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(460, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(123, 136);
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
            this.groupBox2.Location = new System.Drawing.Point(2, 159);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(455, 67);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nơi đăng ký hộ khẩu thường trú";
            // 
            // btnChonMaNoiThuongtru
            // 
            this.btnChonMaNoiThuongtru.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChonMaNoiThuongtru.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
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
            this.txtMaNoiThuongTru.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.Filter;
            this.txtMaNoiThuongTru.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.txtMaNoiThuongTru.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.Code;
            this.txtMaNoiThuongTru.Value = null;
            this.txtMaNoiThuongTru.ValueMember = null;
            this.txtMaNoiThuongTru.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMaNoiThuongTru_KeyUp);
            // 
            // txtNoiThuongTru
            // 
            this.txtNoiThuongTru.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtNoiThuongTru.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.txtHovaTenIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHovaTenIn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHovaTenIn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtHovaTenIn.Location = new System.Drawing.Point(259, 17);
            this.txtHovaTenIn.MaxLength = 25;
            this.txtHovaTenIn.Name = "txtHovaTenIn";
            this.txtHovaTenIn.ReadOnly = true;
            this.txtHovaTenIn.Size = new System.Drawing.Size(192, 20);
            this.txtHovaTenIn.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtHovaTenIn, "Họ và tên In");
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
            this.grbCutru.Location = new System.Drawing.Point(2, 86);
            this.grbCutru.Name = "grbCutru";
            this.grbCutru.Size = new System.Drawing.Size(455, 67);
            this.grbCutru.TabIndex = 6;
            this.grbCutru.TabStop = false;
            this.grbCutru.Text = "Nơi cư trú";
            // 
            // btnChonMaNoiCutru
            // 
            this.btnChonMaNoiCutru.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChonMaNoiCutru.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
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
            this.txtMaNoiCuTru.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.Filter;
            this.txtMaNoiCuTru.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.txtMaNoiCuTru.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.Code;
            this.txtMaNoiCuTru.Value = null;
            this.txtMaNoiCuTru.ValueMember = null;
            this.txtMaNoiCuTru.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMaNoiCuTru_KeyUp);
            // 
            // txtNoiCuTru
            // 
            this.txtNoiCuTru.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtNoiCuTru.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.cboGioiTinh.Items.AddRange(new object[] {
            "Nam",
            "Nữ"});
            this.cboGioiTinh.Location = new System.Drawing.Point(212, 40);
            this.cboGioiTinh.Name = "cboGioiTinh";
            this.cboGioiTinh.Size = new System.Drawing.Size(45, 21);
            this.cboGioiTinh.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(165, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Giới tính";
            // 
            // dtpNgaySinh
            // 
            this.dtpNgaySinh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpNgaySinh.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySinh.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dtpNgaySinh.Location = new System.Drawing.Point(66, 40);
            this.dtpNgaySinh.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgaySinh.Name = "dtpNgaySinh";
            this.dtpNgaySinh.Size = new System.Drawing.Size(93, 21);
            this.dtpNgaySinh.TabIndex = 2;
            this.dtpNgaySinh.Value = new System.DateTime(((long)(0)));
            // 
            // txtSoCMND
            // 
            this.txtSoCMND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSoCMND.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSoCMND.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSoCMND.Location = new System.Drawing.Point(336, 41);
            this.txtSoCMND.MaxLength = 12;
            this.txtSoCMND.Name = "txtSoCMND";
            this.txtSoCMND.Size = new System.Drawing.Size(115, 20);
            this.txtSoCMND.TabIndex = 4;
            // 
            // cboQuocTich
            // 
            this.cboQuocTich.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboQuocTich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuocTich.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboQuocTich.FormattingEnabled = true;
            this.cboQuocTich.Location = new System.Drawing.Point(66, 65);
            this.cboQuocTich.Name = "cboQuocTich";
            this.cboQuocTich.Size = new System.Drawing.Size(191, 21);
            this.cboQuocTich.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(10, 68);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 13);
            this.label13.TabIndex = 15;
            this.label13.Text = "Quốc tịch";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(286, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Số CMND";
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            // cmdLuu
            // 
            this.cmdLuu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLuu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLuu.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.disk_blue1;
            this.cmdLuu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdLuu.Location = new System.Drawing.Point(174, 570);
            this.cmdLuu.Name = "cmdLuu";
            this.cmdLuu.Size = new System.Drawing.Size(111, 30);
            this.cmdLuu.TabIndex = 5;
            this.cmdLuu.Text = "&Lưu thông tin";
            this.cmdLuu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdLuu.UseVisualStyleBackColor = true;
            this.cmdLuu.Click += new System.EventHandler(this.cmdLuu_Click);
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
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(254, 76);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 1;
            this.label31.Text = "Nơi cấp (NN)";
            this.toolTip1.SetToolTip(this.label31, "Nơi cấp Giấy phép lái xe hiện có (trường hợp nơi cấp ở nước ngoài)");
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(178, 50);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(49, 13);
            this.label29.TabIndex = 1;
            this.label29.Text = "Ngày HH";
            this.toolTip1.SetToolTip(this.label29, "Ngày hết hạn Giấy phép lái xe hiện có");
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(5, 50);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 13);
            this.label21.TabIndex = 1;
            this.label21.Text = "Ngày cấp";
            this.toolTip1.SetToolTip(this.label21, "Ngày cấp Giấy phép lái xe hiện có");
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(337, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 13);
            this.label20.TabIndex = 1;
            this.label20.Text = "NgàyTT";
            this.toolTip1.SetToolTip(this.label20, "Ngày trúng tuyển của Giấy phép lái xe hiện có");
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(164, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "Hạng GPLX";
            this.toolTip1.SetToolTip(this.label19, "Hạng Giấy phép lái xe hiện có");
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(2, 74);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(66, 13);
            this.label30.TabIndex = 1;
            this.label30.Text = "Nơi cấp (VN)";
            this.toolTip1.SetToolTip(this.label30, "Đơn vị cấp Giấy phép lái xe hiện có (trường hợp cấp trong nước)");
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "Số GPLX";
            this.toolTip1.SetToolTip(this.label18, "Số Giấy phép lái xe hiện có");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // grbGPLXHienCo
            // 
            this.grbGPLXHienCo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbGPLXHienCo.Controls.Add(this.redStar7);
            this.grbGPLXHienCo.Controls.Add(this.redStar5);
            this.grbGPLXHienCo.Controls.Add(this.label19);
            this.grbGPLXHienCo.Controls.Add(this.cboInGplx);
            this.grbGPLXHienCo.Controls.Add(this.label11);
            this.grbGPLXHienCo.Controls.Add(this.redStar3);
            this.grbGPLXHienCo.Controls.Add(this.txtNamcapLandau);
            this.grbGPLXHienCo.Controls.Add(this.label4);
            this.grbGPLXHienCo.Controls.Add(this.cboNoiCapVN);
            this.grbGPLXHienCo.Controls.Add(this.btnXemGPLXHC);
            this.grbGPLXHienCo.Controls.Add(this.btnXoaGPLXHienCo);
            this.grbGPLXHienCo.Controls.Add(this.btnThemGPLXHienCo);
            this.grbGPLXHienCo.Controls.Add(this.cboNoiCapNN);
            this.grbGPLXHienCo.Controls.Add(this.dtpNgayCap);
            this.grbGPLXHienCo.Controls.Add(this.dtpNgayHetHan);
            this.grbGPLXHienCo.Controls.Add(this.dtpNgayTrungTuyen);
            this.grbGPLXHienCo.Controls.Add(this.cboHangGPLXHienCo);
            this.grbGPLXHienCo.Controls.Add(this.txtSoGPLXHienCo);
            this.grbGPLXHienCo.Controls.Add(this.label31);
            this.grbGPLXHienCo.Controls.Add(this.label29);
            this.grbGPLXHienCo.Controls.Add(this.label21);
            this.grbGPLXHienCo.Controls.Add(this.label20);
            this.grbGPLXHienCo.Controls.Add(this.label30);
            this.grbGPLXHienCo.Controls.Add(this.label18);
            this.grbGPLXHienCo.Controls.Add(this.dgvsDSGPLXHienCo);
            this.grbGPLXHienCo.Controls.Add(this.redStarNgayCapGPLXHC);
            this.grbGPLXHienCo.Controls.Add(this.redStarSoGPLXHC);
            this.grbGPLXHienCo.Controls.Add(this.redStarNgayTTGPLXHienCo);
            this.grbGPLXHienCo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbGPLXHienCo.Location = new System.Drawing.Point(4, 263);
            this.grbGPLXHienCo.Name = "grbGPLXHienCo";
            this.grbGPLXHienCo.Size = new System.Drawing.Size(582, 259);
            this.grbGPLXHienCo.TabIndex = 4;
            this.grbGPLXHienCo.TabStop = false;
            this.grbGPLXHienCo.Text = "Giấy phép lái xe hiện có";
            // 
            // redStar7
            // 
            this.redStar7.AutoSize = true;
            this.redStar7.Location = new System.Drawing.Point(253, 233);
            this.redStar7.Name = "redStar7";
            this.redStar7.Size = new System.Drawing.Size(13, 13);
            this.redStar7.TabIndex = 18;
            this.redStar7.Text = "*";
            this.redStar7.Visible = false;
            // 
            // redStar5
            // 
            this.redStar5.AutoSize = true;
            this.redStar5.Location = new System.Drawing.Point(220, 21);
            this.redStar5.Name = "redStar5";
            this.redStar5.Size = new System.Drawing.Size(13, 13);
            this.redStar5.TabIndex = 17;
            this.redStar5.Text = "*";
            this.redStar5.Visible = false;
            // 
            // cboInGplx
            // 
            this.cboInGplx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboInGplx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInGplx.FormattingEnabled = true;
            this.cboInGplx.Items.AddRange(new object[] {
            "",
            "In ghép GPLX (Có TH + Không TH)",
            "In GPLX Có thời hạn",
            "In GPLX Không thời hạn"});
            this.cboInGplx.Location = new System.Drawing.Point(268, 233);
            this.cboInGplx.Name = "cboInGplx";
            this.cboInGplx.Size = new System.Drawing.Size(291, 21);
            this.cboInGplx.TabIndex = 16;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 235);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "Chọn in GPLX";
            // 
            // redStar3
            // 
            this.redStar3.AutoSize = true;
            this.redStar3.Location = new System.Drawing.Point(255, 211);
            this.redStar3.Name = "redStar3";
            this.redStar3.Size = new System.Drawing.Size(13, 13);
            this.redStar3.TabIndex = 13;
            this.redStar3.Text = "*";
            this.redStar3.Visible = false;
            // 
            // txtNamcapLandau
            // 
            this.txtNamcapLandau.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNamcapLandau.Location = new System.Drawing.Point(268, 207);
            this.txtNamcapLandau.MaxLength = 20;
            this.txtNamcapLandau.Name = "txtNamcapLandau";
            this.txtNamcapLandau.Size = new System.Drawing.Size(291, 20);
            this.txtNamcapLandau.TabIndex = 11;
            this.txtNamcapLandau.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNamcapLandau_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 211);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(245, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Năm trúng tuyển hạng cao nhất của GPLX đến đổi";
            // 
            // cboNoiCapVN
            // 
            this.cboNoiCapVN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboNoiCapVN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNoiCapVN.FormattingEnabled = true;
            this.cboNoiCapVN.Location = new System.Drawing.Point(65, 71);
            this.cboNoiCapVN.Name = "cboNoiCapVN";
            this.cboNoiCapVN.Size = new System.Drawing.Size(168, 21);
            this.cboNoiCapVN.TabIndex = 5;
            // 
            // btnXemGPLXHC
            // 
            this.btnXemGPLXHC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnXemGPLXHC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXemGPLXHC.Image = ((System.Drawing.Image)(resources.GetObject("btnXemGPLXHC.Image")));
            this.btnXemGPLXHC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXemGPLXHC.Location = new System.Drawing.Point(502, 43);
            this.btnXemGPLXHC.Name = "btnXemGPLXHC";
            this.btnXemGPLXHC.Size = new System.Drawing.Size(67, 22);
            this.btnXemGPLXHC.TabIndex = 8;
            this.btnXemGPLXHC.Text = "X&em";
            this.btnXemGPLXHC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXemGPLXHC.UseVisualStyleBackColor = true;
            this.btnXemGPLXHC.Click += new System.EventHandler(this.btnXemGPLXHC_Click);
            // 
            // btnXoaGPLXHienCo
            // 
            this.btnXoaGPLXHienCo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnXoaGPLXHienCo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXoaGPLXHienCo.Image = ((System.Drawing.Image)(resources.GetObject("btnXoaGPLXHienCo.Image")));
            this.btnXoaGPLXHienCo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXoaGPLXHienCo.Location = new System.Drawing.Point(502, 69);
            this.btnXoaGPLXHienCo.Name = "btnXoaGPLXHienCo";
            this.btnXoaGPLXHienCo.Size = new System.Drawing.Size(67, 22);
            this.btnXoaGPLXHienCo.TabIndex = 9;
            this.btnXoaGPLXHienCo.Text = "Xó&a";
            this.btnXoaGPLXHienCo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXoaGPLXHienCo.UseVisualStyleBackColor = true;
            this.btnXoaGPLXHienCo.Click += new System.EventHandler(this.btnXoaGPLXHienCo_Click);
            // 
            // btnThemGPLXHienCo
            // 
            this.btnThemGPLXHienCo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnThemGPLXHienCo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThemGPLXHienCo.Image = ((System.Drawing.Image)(resources.GetObject("btnThemGPLXHienCo.Image")));
            this.btnThemGPLXHienCo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThemGPLXHienCo.Location = new System.Drawing.Point(502, 19);
            this.btnThemGPLXHienCo.Name = "btnThemGPLXHienCo";
            this.btnThemGPLXHienCo.Size = new System.Drawing.Size(67, 22);
            this.btnThemGPLXHienCo.TabIndex = 7;
            this.btnThemGPLXHienCo.Text = "T&hêm";
            this.btnThemGPLXHienCo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThemGPLXHienCo.UseVisualStyleBackColor = true;
            this.btnThemGPLXHienCo.Click += new System.EventHandler(this.btnThemGPLXHienCo_Click);
            // 
            // cboNoiCapNN
            // 
            this.cboNoiCapNN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNoiCapNN.FormattingEnabled = true;
            this.cboNoiCapNN.Location = new System.Drawing.Point(319, 71);
            this.cboNoiCapNN.Name = "cboNoiCapNN";
            this.cboNoiCapNN.Size = new System.Drawing.Size(161, 21);
            this.cboNoiCapNN.TabIndex = 6;
            // 
            // dtpNgayCap
            // 
            this.dtpNgayCap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpNgayCap.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayCap.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayCap.Location = new System.Drawing.Point(65, 45);
            this.dtpNgayCap.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayCap.Name = "dtpNgayCap";
            this.dtpNgayCap.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayCap.TabIndex = 3;
            this.dtpNgayCap.Value = new System.DateTime(((long)(0)));
            // 
            // dtpNgayHetHan
            // 
            this.dtpNgayHetHan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpNgayHetHan.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayHetHan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayHetHan.Location = new System.Drawing.Point(233, 45);
            this.dtpNgayHetHan.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayHetHan.Name = "dtpNgayHetHan";
            this.dtpNgayHetHan.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayHetHan.TabIndex = 4;
            this.dtpNgayHetHan.Value = new System.DateTime(((long)(0)));
            // 
            // dtpNgayTrungTuyen
            // 
            this.dtpNgayTrungTuyen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpNgayTrungTuyen.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayTrungTuyen.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayTrungTuyen.Location = new System.Drawing.Point(395, 20);
            this.dtpNgayTrungTuyen.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayTrungTuyen.Name = "dtpNgayTrungTuyen";
            this.dtpNgayTrungTuyen.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayTrungTuyen.TabIndex = 2;
            this.dtpNgayTrungTuyen.Value = new System.DateTime(((long)(0)));
            // 
            // cboHangGPLXHienCo
            // 
            this.cboHangGPLXHienCo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboHangGPLXHienCo.DisplayMember = "MaHang";
            this.cboHangGPLXHienCo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHangGPLXHienCo.FormattingEnabled = true;
            this.cboHangGPLXHienCo.Location = new System.Drawing.Point(233, 20);
            this.cboHangGPLXHienCo.Name = "cboHangGPLXHienCo";
            this.cboHangGPLXHienCo.Size = new System.Drawing.Size(87, 21);
            this.cboHangGPLXHienCo.TabIndex = 1;
            this.cboHangGPLXHienCo.ValueMember = "MaHang";
            // 
            // txtSoGPLXHienCo
            // 
            this.txtSoGPLXHienCo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSoGPLXHienCo.Location = new System.Drawing.Point(65, 20);
            this.txtSoGPLXHienCo.MaxLength = 20;
            this.txtSoGPLXHienCo.Name = "txtSoGPLXHienCo";
            this.txtSoGPLXHienCo.Size = new System.Drawing.Size(86, 20);
            this.txtSoGPLXHienCo.TabIndex = 0;
            // 
            // dgvsDSGPLXHienCo
            // 
            this.dgvsDSGPLXHienCo.AllowUserToAddRows = false;
            this.dgvsDSGPLXHienCo.AllowUserToDeleteRows = false;
            this.dgvsDSGPLXHienCo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsDSGPLXHienCo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvsDSGPLXHienCo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvsDSGPLXHienCo.AutoFormatColumn = false;
            this.dgvsDSGPLXHienCo.AutoGenerateCheckBoxColumn = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsDSGPLXHienCo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsDSGPLXHienCo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsDSGPLXHienCo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grSTT,
            this.grSoGplx,
            this.grHang,
            this.grNgayTT,
            this.grNgayCap,
            this.grNgayHH,
            this.grMaNoiCapVN,
            this.grTenNoiCapVN,
            this.grMaNoiCapEN,
            this.grTenNoiCapEN});
            this.dgvsDSGPLXHienCo.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsDSGPLXHienCo.HeaderCheckBox = null;
            this.dgvsDSGPLXHienCo.Location = new System.Drawing.Point(5, 95);
            this.dgvsDSGPLXHienCo.Name = "dgvsDSGPLXHienCo";
            this.dgvsDSGPLXHienCo.ReadOnly = true;
            this.dgvsDSGPLXHienCo.RowHeadersVisible = false;
            this.dgvsDSGPLXHienCo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsDSGPLXHienCo.Size = new System.Drawing.Size(572, 105);
            this.dgvsDSGPLXHienCo.TabIndex = 10;
            this.dgvsDSGPLXHienCo.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsDSGPLXHienCo_RowEnter);
            this.dgvsDSGPLXHienCo.SelectionChanged += new System.EventHandler(this.dgvsDSGPLXHienCo_SelectionChanged);
            // 
            // grSTT
            // 
            this.grSTT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grSTT.DefaultCellStyle = dataGridViewCellStyle3;
            this.grSTT.HeaderText = "STT";
            this.grSTT.Name = "grSTT";
            this.grSTT.ReadOnly = true;
            this.grSTT.Visible = false;
            this.grSTT.Width = 50;
            // 
            // grSoGplx
            // 
            this.grSoGplx.DataPropertyName = "SoGplx";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grSoGplx.DefaultCellStyle = dataGridViewCellStyle4;
            this.grSoGplx.HeaderText = "Số GPLX";
            this.grSoGplx.Name = "grSoGplx";
            this.grSoGplx.ReadOnly = true;
            // 
            // grHang
            // 
            this.grHang.DataPropertyName = "Hang";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grHang.DefaultCellStyle = dataGridViewCellStyle5;
            this.grHang.HeaderText = "Hạng GPLX";
            this.grHang.Name = "grHang";
            this.grHang.ReadOnly = true;
            // 
            // grNgayTT
            // 
            this.grNgayTT.DataPropertyName = "NgayTT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "dd/MM/yyyy";
            dataGridViewCellStyle6.NullValue = null;
            this.grNgayTT.DefaultCellStyle = dataGridViewCellStyle6;
            this.grNgayTT.HeaderText = "Ngày trúng tuyển";
            this.grNgayTT.Name = "grNgayTT";
            this.grNgayTT.ReadOnly = true;
            this.grNgayTT.Width = 120;
            // 
            // grNgayCap
            // 
            this.grNgayCap.DataPropertyName = "NgayCap";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "dd/MM/yyyy";
            dataGridViewCellStyle7.NullValue = null;
            this.grNgayCap.DefaultCellStyle = dataGridViewCellStyle7;
            this.grNgayCap.HeaderText = "Ngày cấp";
            this.grNgayCap.Name = "grNgayCap";
            this.grNgayCap.ReadOnly = true;
            // 
            // grNgayHH
            // 
            this.grNgayHH.DataPropertyName = "NgayHH";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "dd/MM/yyyy";
            dataGridViewCellStyle8.NullValue = null;
            this.grNgayHH.DefaultCellStyle = dataGridViewCellStyle8;
            this.grNgayHH.HeaderText = "Ngày hết hạn";
            this.grNgayHH.Name = "grNgayHH";
            this.grNgayHH.ReadOnly = true;
            // 
            // grMaNoiCapVN
            // 
            this.grMaNoiCapVN.DataPropertyName = "MaNoiCapVN";
            this.grMaNoiCapVN.HeaderText = "Mã đơn vị cấp";
            this.grMaNoiCapVN.Name = "grMaNoiCapVN";
            this.grMaNoiCapVN.ReadOnly = true;
            this.grMaNoiCapVN.Visible = false;
            // 
            // grTenNoiCapVN
            // 
            this.grTenNoiCapVN.DataPropertyName = "TenNoiCapVN";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grTenNoiCapVN.DefaultCellStyle = dataGridViewCellStyle9;
            this.grTenNoiCapVN.HeaderText = "Đơn vị cấp";
            this.grTenNoiCapVN.Name = "grTenNoiCapVN";
            this.grTenNoiCapVN.ReadOnly = true;
            // 
            // grMaNoiCapEN
            // 
            this.grMaNoiCapEN.DataPropertyName = "MaNoiCapEN";
            this.grMaNoiCapEN.HeaderText = "Mã nơi cấp";
            this.grMaNoiCapEN.Name = "grMaNoiCapEN";
            this.grMaNoiCapEN.ReadOnly = true;
            this.grMaNoiCapEN.Visible = false;
            // 
            // grTenNoiCapEN
            // 
            this.grTenNoiCapEN.DataPropertyName = "TenNoiCapEN";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grTenNoiCapEN.DefaultCellStyle = dataGridViewCellStyle10;
            this.grTenNoiCapEN.HeaderText = "Nơi cấp";
            this.grTenNoiCapEN.Name = "grTenNoiCapEN";
            this.grTenNoiCapEN.ReadOnly = true;
            // 
            // redStarNgayCapGPLXHC
            // 
            this.redStarNgayCapGPLXHC.AutoSize = true;
            this.redStarNgayCapGPLXHC.Location = new System.Drawing.Point(55, 50);
            this.redStarNgayCapGPLXHC.Name = "redStarNgayCapGPLXHC";
            this.redStarNgayCapGPLXHC.Size = new System.Drawing.Size(13, 13);
            this.redStarNgayCapGPLXHC.TabIndex = 2;
            this.redStarNgayCapGPLXHC.Text = "*";
            this.redStarNgayCapGPLXHC.Visible = false;
            // 
            // redStarSoGPLXHC
            // 
            this.redStarSoGPLXHC.AutoSize = true;
            this.redStarSoGPLXHC.Location = new System.Drawing.Point(55, 25);
            this.redStarSoGPLXHC.Name = "redStarSoGPLXHC";
            this.redStarSoGPLXHC.Size = new System.Drawing.Size(13, 13);
            this.redStarSoGPLXHC.TabIndex = 2;
            this.redStarSoGPLXHC.Text = "*";
            this.redStarSoGPLXHC.Visible = false;
            // 
            // redStarNgayTTGPLXHienCo
            // 
            this.redStarNgayTTGPLXHienCo.AutoSize = true;
            this.redStarNgayTTGPLXHienCo.Location = new System.Drawing.Point(379, 25);
            this.redStarNgayTTGPLXHienCo.Name = "redStarNgayTTGPLXHienCo";
            this.redStarNgayTTGPLXHienCo.Size = new System.Drawing.Size(13, 13);
            this.redStarNgayTTGPLXHienCo.TabIndex = 9;
            this.redStarNgayTTGPLXHienCo.Text = "*";
            this.redStarNgayTTGPLXHienCo.Visible = false;
            // 
            // button1
            // 
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.Close_form;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(289, 570);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 30);
            this.button1.TabIndex = 6;
            this.button1.Text = "&Thoát";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(4, 239);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Loại hồ sơ";
            // 
            // cboLoaiHoso
            // 
            this.cboLoaiHoso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboLoaiHoso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaiHoso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLoaiHoso.FormattingEnabled = true;
            this.cboLoaiHoso.Location = new System.Drawing.Point(69, 236);
            this.cboLoaiHoso.Name = "cboLoaiHoso";
            this.cboLoaiHoso.Size = new System.Drawing.Size(333, 21);
            this.cboLoaiHoso.TabIndex = 1;
            // 
            // redStar1
            // 
            this.redStar1.AutoSize = true;
            this.redStar1.Location = new System.Drawing.Point(56, 241);
            this.redStar1.Name = "redStar1";
            this.redStar1.Size = new System.Drawing.Size(14, 14);
            this.redStar1.TabIndex = 20;
            this.redStar1.Text = "*";
            this.redStar1.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(414, 239);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Hạng GPLX";
            // 
            // cboHangGplx
            // 
            this.cboHangGplx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboHangGplx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHangGplx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHangGplx.FormattingEnabled = true;
            this.cboHangGplx.Location = new System.Drawing.Point(487, 236);
            this.cboHangGplx.Name = "cboHangGplx";
            this.cboHangGplx.Size = new System.Drawing.Size(100, 21);
            this.cboHangGplx.TabIndex = 3;
            // 
            // redStar2
            // 
            this.redStar2.AutoSize = true;
            this.redStar2.Location = new System.Drawing.Point(58, 262);
            this.redStar2.Name = "redStar2";
            this.redStar2.Size = new System.Drawing.Size(14, 14);
            this.redStar2.TabIndex = 26;
            this.redStar2.Text = "*";
            this.redStar2.Visible = false;
            // 
            // txtMaDK
            // 
            this.txtMaDK.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtMaDK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaDK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMaDK.Location = new System.Drawing.Point(399, 578);
            this.txtMaDK.MaxLength = 25;
            this.txtMaDK.Name = "txtMaDK";
            this.txtMaDK.ReadOnly = true;
            this.txtMaDK.Size = new System.Drawing.Size(37, 22);
            this.txtMaDK.TabIndex = 37;
            this.txtMaDK.Visible = false;
            // 
            // usp_rpt_BienBanTongHopKQSH_ChiTietTableAdapter1
            // 
            this.usp_rpt_BienBanTongHopKQSH_ChiTietTableAdapter1.ClearBeforeFill = true;
            // 
            // redStar4
            // 
            this.redStar4.AutoSize = true;
            this.redStar4.Location = new System.Drawing.Point(470, 238);
            this.redStar4.Name = "redStar4";
            this.redStar4.Size = new System.Drawing.Size(14, 14);
            this.redStar4.TabIndex = 38;
            this.redStar4.Text = "*";
            this.redStar4.Visible = false;
            // 
            // redStar6
            // 
            this.redStar6.AutoSize = true;
            this.redStar6.Location = new System.Drawing.Point(131, 532);
            this.redStar6.Name = "redStar6";
            this.redStar6.Size = new System.Drawing.Size(14, 14);
            this.redStar6.TabIndex = 41;
            this.redStar6.Text = "*";
            // 
            // txtLyDoXulyHosoLoi
            // 
            this.txtLyDoXulyHosoLoi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLyDoXulyHosoLoi.Location = new System.Drawing.Point(147, 531);
            this.txtLyDoXulyHosoLoi.MaxLength = 100;
            this.txtLyDoXulyHosoLoi.Name = "txtLyDoXulyHosoLoi";
            this.txtLyDoXulyHosoLoi.Size = new System.Drawing.Size(416, 22);
            this.txtLyDoXulyHosoLoi.TabIndex = 39;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 535);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 14);
            this.label12.TabIndex = 40;
            this.label12.Text = "Lý do xử lý hồ sơ lỗi:";
            // 
            // frmUpdateHosoLoi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 608);
            this.Controls.Add(this.redStar6);
            this.Controls.Add(this.txtLyDoXulyHosoLoi);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.redStar4);
            this.Controls.Add(this.txtMaDK);
            this.Controls.Add(this.cboHangGplx);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cboLoaiHoso);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.grbGPLXHienCo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdLuu);
            this.Controls.Add(this.redStar1);
            this.Controls.Add(this.redStar2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdateHosoLoi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cập nhật thông tin Người lái xe";
            this.Load += new System.EventHandler(this.frmUpdateHoso_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grbCutru.ResumeLayout(false);
            this.grbCutru.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpSoGPLXDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpSoNamLX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpKmLX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNamSinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNgaySinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpGPLXDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errndsh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.grbGPLXHienCo.ResumeLayout(false);
            this.grbGPLXHienCo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSGPLXHienCo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
#pragma warning restore 1591
