namespace NORLELIO.GPLX.JALTAVO.PM6.PhanPhoiGPLX
{
    partial class fr_ThemMoiPhanPhoi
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_ThemMoiPhanPhoi));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblBatBbuoc7 = new System.Windows.Forms.Label();
            this.lblBatBbuoc6 = new System.Windows.Forms.Label();
            this.lblBatBbuoc4 = new System.Windows.Forms.Label();
            this.lblBatBbuoc5 = new System.Windows.Forms.Label();
            this.lblBatBbuoc3 = new System.Windows.Forms.Label();
            this.txtDaiSoDen = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDaiSoTu = new System.Windows.Forms.TextBox();
            this.errMessage = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblDaiSo = new System.Windows.Forms.Label();
            this.lblBoPhanNguoiNhan = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblBatBbuoc2 = new System.Windows.Forms.Label();
            this.txtTenPhanPhoi = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboBoPhanNhan = new System.Windows.Forms.ComboBox();
            this.cboBoPhanBanGiao = new System.Windows.Forms.ComboBox();
            this.lblBatBbuoc1 = new System.Windows.Forms.Label();
            this.txtMaPhanPhoi = new System.Windows.Forms.TextBox();
            this.lblMaPhanPhoi = new System.Windows.Forms.Label();
            this.dtpNgayChuyen = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.lblBoPhanNguoiChuyen = new System.Windows.Forms.Label();
            this.txtSoLuong = new System.Windows.Forms.TextBox();
            this.lblSoLuong = new System.Windows.Forms.Label();
            this.txtNguoiChuyen = new System.Windows.Forms.TextBox();
            this.lblNguoiChuyen = new System.Windows.Forms.Label();
            this.txtGhichu = new System.Windows.Forms.TextBox();
            this.lblGhichu = new System.Windows.Forms.Label();
            this.txtNguoiNhan = new System.Windows.Forms.TextBox();
            this.lblNguoiNhan = new System.Windows.Forms.Label();
            this.lblNgayChuyen = new System.Windows.Forms.Label();
            this.cmdClosed = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvsDSPhanPhoi = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoHoSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoiCuTru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuocTich_VN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayHH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TinhTP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiKy_ChuVu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoSeri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoTa_VN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuocTich = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnhChuKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnhConDau = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuocTich_EN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoTa_EN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrangThaiIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lblTotalPages = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cboCount = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.FirstPage = new System.Windows.Forms.ToolStripButton();
            this.PrevPage = new System.Windows.Forms.ToolStripButton();
            this.cboCountPages = new System.Windows.Forms.ToolStripComboBox();
            this.NextPage = new System.Windows.Forms.ToolStripButton();
            this.LastPage = new System.Windows.Forms.ToolStripButton();
            this.cmdKietXuat = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errMessage)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSPhanPhoi)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBatBbuoc7
            // 
            this.lblBatBbuoc7.AutoSize = true;
            this.lblBatBbuoc7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatBbuoc7.ForeColor = System.Drawing.Color.Red;
            this.lblBatBbuoc7.Location = new System.Drawing.Point(113, 167);
            this.lblBatBbuoc7.Name = "lblBatBbuoc7";
            this.lblBatBbuoc7.Size = new System.Drawing.Size(16, 16);
            this.lblBatBbuoc7.TabIndex = 38;
            this.lblBatBbuoc7.Text = "*";
            this.lblBatBbuoc7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBatBbuoc7.Visible = false;
            // 
            // lblBatBbuoc6
            // 
            this.lblBatBbuoc6.AutoSize = true;
            this.lblBatBbuoc6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatBbuoc6.ForeColor = System.Drawing.Color.Red;
            this.lblBatBbuoc6.Location = new System.Drawing.Point(460, 82);
            this.lblBatBbuoc6.Name = "lblBatBbuoc6";
            this.lblBatBbuoc6.Size = new System.Drawing.Size(16, 16);
            this.lblBatBbuoc6.TabIndex = 36;
            this.lblBatBbuoc6.Text = "*";
            this.lblBatBbuoc6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBatBbuoc6.Visible = false;
            // 
            // lblBatBbuoc4
            // 
            this.lblBatBbuoc4.AutoSize = true;
            this.lblBatBbuoc4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatBbuoc4.ForeColor = System.Drawing.Color.Red;
            this.lblBatBbuoc4.Location = new System.Drawing.Point(460, 49);
            this.lblBatBbuoc4.Name = "lblBatBbuoc4";
            this.lblBatBbuoc4.Size = new System.Drawing.Size(16, 16);
            this.lblBatBbuoc4.TabIndex = 35;
            this.lblBatBbuoc4.Text = "*";
            this.lblBatBbuoc4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBatBbuoc4.Visible = false;
            // 
            // lblBatBbuoc5
            // 
            this.lblBatBbuoc5.AutoSize = true;
            this.lblBatBbuoc5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatBbuoc5.ForeColor = System.Drawing.Color.Red;
            this.lblBatBbuoc5.Location = new System.Drawing.Point(113, 82);
            this.lblBatBbuoc5.Name = "lblBatBbuoc5";
            this.lblBatBbuoc5.Size = new System.Drawing.Size(16, 16);
            this.lblBatBbuoc5.TabIndex = 34;
            this.lblBatBbuoc5.Text = "*";
            this.lblBatBbuoc5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBatBbuoc5.Visible = false;
            // 
            // lblBatBbuoc3
            // 
            this.lblBatBbuoc3.AutoSize = true;
            this.lblBatBbuoc3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatBbuoc3.ForeColor = System.Drawing.Color.Red;
            this.lblBatBbuoc3.Location = new System.Drawing.Point(113, 49);
            this.lblBatBbuoc3.Name = "lblBatBbuoc3";
            this.lblBatBbuoc3.Size = new System.Drawing.Size(16, 16);
            this.lblBatBbuoc3.TabIndex = 33;
            this.lblBatBbuoc3.Text = "*";
            this.lblBatBbuoc3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBatBbuoc3.Visible = false;
            // 
            // txtDaiSoDen
            // 
            this.txtDaiSoDen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDaiSoDen.Location = new System.Drawing.Point(383, 132);
            this.txtDaiSoDen.Name = "txtDaiSoDen";
            this.txtDaiSoDen.ReadOnly = true;
            this.txtDaiSoDen.Size = new System.Drawing.Size(190, 22);
            this.txtDaiSoDen.TabIndex = 6;
            this.txtDaiSoDen.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(347, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 14);
            this.label2.TabIndex = 32;
            this.label2.Text = "=>";
            // 
            // txtDaiSoTu
            // 
            this.txtDaiSoTu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDaiSoTu.Location = new System.Drawing.Point(132, 132);
            this.txtDaiSoTu.Name = "txtDaiSoTu";
            this.txtDaiSoTu.ReadOnly = true;
            this.txtDaiSoTu.Size = new System.Drawing.Size(190, 22);
            this.txtDaiSoTu.TabIndex = 1;
            this.txtDaiSoTu.TabStop = false;
            // 
            // errMessage
            // 
            this.errMessage.ContainerControl = this;
            // 
            // lblDaiSo
            // 
            this.lblDaiSo.AutoSize = true;
            this.lblDaiSo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDaiSo.Location = new System.Drawing.Point(18, 140);
            this.lblDaiSo.Name = "lblDaiSo";
            this.lblDaiSo.Size = new System.Drawing.Size(71, 14);
            this.lblDaiSo.TabIndex = 30;
            this.lblDaiSo.Text = "Dải số GPLX";
            // 
            // lblBoPhanNguoiNhan
            // 
            this.lblBoPhanNguoiNhan.AutoSize = true;
            this.lblBoPhanNguoiNhan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoPhanNguoiNhan.Location = new System.Drawing.Point(356, 84);
            this.lblBoPhanNguoiNhan.Name = "lblBoPhanNguoiNhan";
            this.lblBoPhanNguoiNhan.Size = new System.Drawing.Size(83, 14);
            this.lblBoPhanNguoiNhan.TabIndex = 28;
            this.lblBoPhanNguoiNhan.Text = "Bộ phận nhận";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblBatBbuoc2);
            this.groupBox1.Controls.Add(this.txtTenPhanPhoi);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cboBoPhanNhan);
            this.groupBox1.Controls.Add(this.cboBoPhanBanGiao);
            this.groupBox1.Controls.Add(this.lblBatBbuoc1);
            this.groupBox1.Controls.Add(this.txtMaPhanPhoi);
            this.groupBox1.Controls.Add(this.lblMaPhanPhoi);
            this.groupBox1.Controls.Add(this.dtpNgayChuyen);
            this.groupBox1.Controls.Add(this.lblBatBbuoc7);
            this.groupBox1.Controls.Add(this.lblBatBbuoc6);
            this.groupBox1.Controls.Add(this.lblBatBbuoc4);
            this.groupBox1.Controls.Add(this.lblBatBbuoc5);
            this.groupBox1.Controls.Add(this.lblBatBbuoc3);
            this.groupBox1.Controls.Add(this.txtDaiSoDen);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtDaiSoTu);
            this.groupBox1.Controls.Add(this.lblDaiSo);
            this.groupBox1.Controls.Add(this.lblBoPhanNguoiNhan);
            this.groupBox1.Controls.Add(this.lblBoPhanNguoiChuyen);
            this.groupBox1.Controls.Add(this.txtSoLuong);
            this.groupBox1.Controls.Add(this.lblSoLuong);
            this.groupBox1.Controls.Add(this.txtNguoiChuyen);
            this.groupBox1.Controls.Add(this.lblNguoiChuyen);
            this.groupBox1.Controls.Add(this.txtGhichu);
            this.groupBox1.Controls.Add(this.lblGhichu);
            this.groupBox1.Controls.Add(this.txtNguoiNhan);
            this.groupBox1.Controls.Add(this.lblNguoiNhan);
            this.groupBox1.Controls.Add(this.lblNgayChuyen);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(2, -2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(788, 254);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblBatBbuoc2
            // 
            this.lblBatBbuoc2.AutoSize = true;
            this.lblBatBbuoc2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatBbuoc2.ForeColor = System.Drawing.Color.Red;
            this.lblBatBbuoc2.Location = new System.Drawing.Point(461, 18);
            this.lblBatBbuoc2.Name = "lblBatBbuoc2";
            this.lblBatBbuoc2.Size = new System.Drawing.Size(16, 16);
            this.lblBatBbuoc2.TabIndex = 45;
            this.lblBatBbuoc2.Text = "*";
            this.lblBatBbuoc2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBatBbuoc2.Visible = false;
            // 
            // txtTenPhanPhoi
            // 
            this.txtTenPhanPhoi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenPhanPhoi.Location = new System.Drawing.Point(480, 18);
            this.txtTenPhanPhoi.Name = "txtTenPhanPhoi";
            this.txtTenPhanPhoi.Size = new System.Drawing.Size(282, 22);
            this.txtTenPhanPhoi.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(356, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 14);
            this.label3.TabIndex = 44;
            this.label3.Text = "Tên phân phối";
            // 
            // cboBoPhanNhan
            // 
            this.cboBoPhanNhan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBoPhanNhan.FormattingEnabled = true;
            this.cboBoPhanNhan.Location = new System.Drawing.Point(480, 76);
            this.cboBoPhanNhan.Name = "cboBoPhanNhan";
            this.cboBoPhanNhan.Size = new System.Drawing.Size(282, 22);
            this.cboBoPhanNhan.TabIndex = 5;
            this.cboBoPhanNhan.SelectedIndexChanged += new System.EventHandler(this.cboBoPhanBanNhan_SelectedIndexChanged);
            // 
            // cboBoPhanBanGiao
            // 
            this.cboBoPhanBanGiao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBoPhanBanGiao.FormattingEnabled = true;
            this.cboBoPhanBanGiao.Location = new System.Drawing.Point(480, 46);
            this.cboBoPhanBanGiao.Name = "cboBoPhanBanGiao";
            this.cboBoPhanBanGiao.Size = new System.Drawing.Size(282, 22);
            this.cboBoPhanBanGiao.TabIndex = 3;
            this.cboBoPhanBanGiao.SelectedIndexChanged += new System.EventHandler(this.cboBoPhanBanGiao_SelectedIndexChanged);
            // 
            // lblBatBbuoc1
            // 
            this.lblBatBbuoc1.AutoSize = true;
            this.lblBatBbuoc1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatBbuoc1.ForeColor = System.Drawing.Color.Red;
            this.lblBatBbuoc1.Location = new System.Drawing.Point(113, 19);
            this.lblBatBbuoc1.Name = "lblBatBbuoc1";
            this.lblBatBbuoc1.Size = new System.Drawing.Size(16, 16);
            this.lblBatBbuoc1.TabIndex = 42;
            this.lblBatBbuoc1.Text = "*";
            this.lblBatBbuoc1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBatBbuoc1.Visible = false;
            // 
            // txtMaPhanPhoi
            // 
            this.txtMaPhanPhoi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaPhanPhoi.Location = new System.Drawing.Point(132, 19);
            this.txtMaPhanPhoi.Name = "txtMaPhanPhoi";
            this.txtMaPhanPhoi.Size = new System.Drawing.Size(190, 22);
            this.txtMaPhanPhoi.TabIndex = 0;
            // 
            // lblMaPhanPhoi
            // 
            this.lblMaPhanPhoi.AutoSize = true;
            this.lblMaPhanPhoi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaPhanPhoi.Location = new System.Drawing.Point(17, 19);
            this.lblMaPhanPhoi.Name = "lblMaPhanPhoi";
            this.lblMaPhanPhoi.Size = new System.Drawing.Size(80, 14);
            this.lblMaPhanPhoi.TabIndex = 41;
            this.lblMaPhanPhoi.Text = "Mã phân phối";
            // 
            // dtpNgayChuyen
            // 
            this.dtpNgayChuyen.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayChuyen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayChuyen.Location = new System.Drawing.Point(132, 160);
            this.dtpNgayChuyen.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayChuyen.Name = "dtpNgayChuyen";
            this.dtpNgayChuyen.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayChuyen.TabIndex = 6;
            this.dtpNgayChuyen.Value = new System.DateTime(((long)(0)));
            // 
            // lblBoPhanNguoiChuyen
            // 
            this.lblBoPhanNguoiChuyen.AutoSize = true;
            this.lblBoPhanNguoiChuyen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoPhanNguoiChuyen.Location = new System.Drawing.Point(356, 49);
            this.lblBoPhanNguoiChuyen.Name = "lblBoPhanNguoiChuyen";
            this.lblBoPhanNguoiChuyen.Size = new System.Drawing.Size(102, 14);
            this.lblBoPhanNguoiChuyen.TabIndex = 26;
            this.lblBoPhanNguoiChuyen.Text = "Bộ phận bàn giao";
            // 
            // txtSoLuong
            // 
            this.txtSoLuong.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoLuong.Location = new System.Drawing.Point(132, 104);
            this.txtSoLuong.Name = "txtSoLuong";
            this.txtSoLuong.ReadOnly = true;
            this.txtSoLuong.Size = new System.Drawing.Size(95, 22);
            this.txtSoLuong.TabIndex = 1;
            this.txtSoLuong.TabStop = false;
            // 
            // lblSoLuong
            // 
            this.lblSoLuong.AutoSize = true;
            this.lblSoLuong.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoLuong.Location = new System.Drawing.Point(17, 112);
            this.lblSoLuong.Name = "lblSoLuong";
            this.lblSoLuong.Size = new System.Drawing.Size(87, 14);
            this.lblSoLuong.TabIndex = 24;
            this.lblSoLuong.Text = "Số lượng nhận";
            // 
            // txtNguoiChuyen
            // 
            this.txtNguoiChuyen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNguoiChuyen.Location = new System.Drawing.Point(132, 49);
            this.txtNguoiChuyen.Name = "txtNguoiChuyen";
            this.txtNguoiChuyen.Size = new System.Drawing.Size(190, 22);
            this.txtNguoiChuyen.TabIndex = 2;
            // 
            // lblNguoiChuyen
            // 
            this.lblNguoiChuyen.AutoSize = true;
            this.lblNguoiChuyen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNguoiChuyen.Location = new System.Drawing.Point(17, 49);
            this.lblNguoiChuyen.Name = "lblNguoiChuyen";
            this.lblNguoiChuyen.Size = new System.Drawing.Size(89, 14);
            this.lblNguoiChuyen.TabIndex = 22;
            this.lblNguoiChuyen.Text = "Người bàn giao";
            // 
            // txtGhichu
            // 
            this.txtGhichu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGhichu.Location = new System.Drawing.Point(132, 187);
            this.txtGhichu.Multiline = true;
            this.txtGhichu.Name = "txtGhichu";
            this.txtGhichu.Size = new System.Drawing.Size(630, 61);
            this.txtGhichu.TabIndex = 7;
            // 
            // lblGhichu
            // 
            this.lblGhichu.AutoSize = true;
            this.lblGhichu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGhichu.Location = new System.Drawing.Point(18, 211);
            this.lblGhichu.Name = "lblGhichu";
            this.lblGhichu.Size = new System.Drawing.Size(48, 14);
            this.lblGhichu.TabIndex = 20;
            this.lblGhichu.Text = "Ghi chú";
            // 
            // txtNguoiNhan
            // 
            this.txtNguoiNhan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNguoiNhan.Location = new System.Drawing.Point(132, 76);
            this.txtNguoiNhan.Name = "txtNguoiNhan";
            this.txtNguoiNhan.Size = new System.Drawing.Size(190, 22);
            this.txtNguoiNhan.TabIndex = 4;
            // 
            // lblNguoiNhan
            // 
            this.lblNguoiNhan.AutoSize = true;
            this.lblNguoiNhan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNguoiNhan.Location = new System.Drawing.Point(17, 84);
            this.lblNguoiNhan.Name = "lblNguoiNhan";
            this.lblNguoiNhan.Size = new System.Drawing.Size(70, 14);
            this.lblNguoiNhan.TabIndex = 18;
            this.lblNguoiNhan.Text = "Người nhận";
            // 
            // lblNgayChuyen
            // 
            this.lblNgayChuyen.AutoSize = true;
            this.lblNgayChuyen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgayChuyen.Location = new System.Drawing.Point(17, 165);
            this.lblNgayChuyen.Name = "lblNgayChuyen";
            this.lblNgayChuyen.Size = new System.Drawing.Size(78, 14);
            this.lblNgayChuyen.TabIndex = 14;
            this.lblNgayChuyen.Text = "Ngày chuyển";
            // 
            // cmdClosed
            // 
            this.cmdClosed.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClosed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClosed.Image = ((System.Drawing.Image)(resources.GetObject("cmdClosed.Image")));
            this.cmdClosed.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClosed.Location = new System.Drawing.Point(700, 258);
            this.cmdClosed.Name = "cmdClosed";
            this.cmdClosed.Size = new System.Drawing.Size(90, 32);
            this.cmdClosed.TabIndex = 5;
            this.cmdClosed.Text = "&Thoát";
            this.cmdClosed.UseVisualStyleBackColor = true;
            this.cmdClosed.Click += new System.EventHandler(this.cmdClosed_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Image")));
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(2, 259);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(150, 32);
            this.cmdPrint.TabIndex = 1;
            this.cmdPrint.Text = "&In giấy biên nhận";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(398, 259);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(90, 32);
            this.cmdSave.TabIndex = 4;
            this.cmdSave.Text = "&Lưu";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.Image = ((System.Drawing.Image)(resources.GetObject("cmdAdd.Image")));
            this.cmdAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAdd.Location = new System.Drawing.Point(297, 259);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(95, 32);
            this.cmdAdd.TabIndex = 3;
            this.cmdAdd.Text = "&Nhập mới";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvsDSPhanPhoi);
            this.groupBox3.Controls.Add(this.toolStrip1);
            this.groupBox3.Location = new System.Drawing.Point(2, 292);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(791, 280);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            // 
            // dgvsDSPhanPhoi
            // 
            this.dgvsDSPhanPhoi.AllowUserToAddRows = false;
            this.dgvsDSPhanPhoi.AllowUserToDeleteRows = false;
            this.dgvsDSPhanPhoi.AllowUserToResizeColumns = false;
            this.dgvsDSPhanPhoi.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvsDSPhanPhoi.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvsDSPhanPhoi.AutoFormatColumn = true;
            this.dgvsDSPhanPhoi.AutoGenerateCheckBoxColumn = false;
            this.dgvsDSPhanPhoi.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsDSPhanPhoi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsDSPhanPhoi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsDSPhanPhoi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.MaDK,
            this.SoHoSo,
            this.SoGPLX,
            this.HoVaTen,
            this.NgaySinh,
            this.NoiCuTru,
            this.QuocTich_VN,
            this.HangGPLX,
            this.NgayTT,
            this.NgayHH,
            this.TinhTP,
            this.NguoiKy,
            this.NguoiKy_ChuVu,
            this.NgayKy,
            this.SoSeri,
            this.MoTa_VN,
            this.QuocTich,
            this.AnhChuKy,
            this.AnhConDau,
            this.QuocTich_EN,
            this.MoTa_EN,
            this.TrangThaiIn,
            this.NguoiIn});
            this.dgvsDSPhanPhoi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvsDSPhanPhoi.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsDSPhanPhoi.Location = new System.Drawing.Point(2, 46);
            this.dgvsDSPhanPhoi.Name = "dgvsDSPhanPhoi";
            this.dgvsDSPhanPhoi.RowHeadersVisible = false;
            this.dgvsDSPhanPhoi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsDSPhanPhoi.Size = new System.Drawing.Size(786, 233);
            this.dgvsDSPhanPhoi.TabIndex = 27;
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            // 
            // MaDK
            // 
            this.MaDK.DataPropertyName = "MaDK";
            this.MaDK.HeaderText = "Mã đăng ký";
            this.MaDK.Name = "MaDK";
            // 
            // SoHoSo
            // 
            this.SoHoSo.DataPropertyName = "SoHoSo";
            this.SoHoSo.HeaderText = "Số hồ sơ";
            this.SoHoSo.Name = "SoHoSo";
            // 
            // SoGPLX
            // 
            this.SoGPLX.DataPropertyName = "SoGPLX";
            this.SoGPLX.HeaderText = "Số GPLX";
            this.SoGPLX.Name = "SoGPLX";
            // 
            // HoVaTen
            // 
            this.HoVaTen.DataPropertyName = "HoVaTen";
            this.HoVaTen.HeaderText = "Họ tên";
            this.HoVaTen.Name = "HoVaTen";
            // 
            // NgaySinh
            // 
            this.NgaySinh.DataPropertyName = "NgaySinh";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NgaySinh.DefaultCellStyle = dataGridViewCellStyle4;
            this.NgaySinh.HeaderText = "Ngày sinh";
            this.NgaySinh.Name = "NgaySinh";
            // 
            // NoiCuTru
            // 
            this.NoiCuTru.DataPropertyName = "NoiCuTru";
            this.NoiCuTru.HeaderText = "Nơi cư trú";
            this.NoiCuTru.Name = "NoiCuTru";
            // 
            // QuocTich_VN
            // 
            this.QuocTich_VN.DataPropertyName = "QuocTich_VN";
            this.QuocTich_VN.HeaderText = "Quốc tịch";
            this.QuocTich_VN.Name = "QuocTich_VN";
            // 
            // HangGPLX
            // 
            this.HangGPLX.DataPropertyName = "HangGPLX";
            this.HangGPLX.HeaderText = "Hạng";
            this.HangGPLX.Name = "HangGPLX";
            // 
            // NgayTT
            // 
            this.NgayTT.DataPropertyName = "NgayTT";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NgayTT.DefaultCellStyle = dataGridViewCellStyle5;
            this.NgayTT.HeaderText = "Ngày trúng tuyển";
            this.NgayTT.Name = "NgayTT";
            // 
            // NgayHH
            // 
            this.NgayHH.DataPropertyName = "NgayHH";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NgayHH.DefaultCellStyle = dataGridViewCellStyle6;
            this.NgayHH.HeaderText = "Ngày hết hạn";
            this.NgayHH.Name = "NgayHH";
            // 
            // TinhTP
            // 
            this.TinhTP.DataPropertyName = "TinhTP";
            this.TinhTP.HeaderText = "Tỉnh/TP";
            this.TinhTP.Name = "TinhTP";
            // 
            // NguoiKy
            // 
            this.NguoiKy.DataPropertyName = "NguoiKy";
            this.NguoiKy.HeaderText = "Người ký";
            this.NguoiKy.Name = "NguoiKy";
            // 
            // NguoiKy_ChuVu
            // 
            this.NguoiKy_ChuVu.DataPropertyName = "NguoiKy_ChuVu";
            this.NguoiKy_ChuVu.HeaderText = "Chức vụ người ký";
            this.NguoiKy_ChuVu.Name = "NguoiKy_ChuVu";
            // 
            // NgayKy
            // 
            this.NgayKy.DataPropertyName = "NgayKy";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NgayKy.DefaultCellStyle = dataGridViewCellStyle7;
            this.NgayKy.HeaderText = "Ngày ký";
            this.NgayKy.Name = "NgayKy";
            // 
            // SoSeri
            // 
            this.SoSeri.DataPropertyName = "SoSeri";
            this.SoSeri.HeaderText = "Số seri";
            this.SoSeri.Name = "SoSeri";
            // 
            // MoTa_VN
            // 
            this.MoTa_VN.DataPropertyName = "MoTa_VN";
            this.MoTa_VN.HeaderText = "Mô tả";
            this.MoTa_VN.Name = "MoTa_VN";
            // 
            // QuocTich
            // 
            this.QuocTich.DataPropertyName = "QuocTich";
            this.QuocTich.HeaderText = "Column18";
            this.QuocTich.Name = "QuocTich";
            this.QuocTich.Visible = false;
            // 
            // AnhChuKy
            // 
            this.AnhChuKy.DataPropertyName = "AnhChuKy";
            this.AnhChuKy.HeaderText = "Column19";
            this.AnhChuKy.Name = "AnhChuKy";
            this.AnhChuKy.Visible = false;
            // 
            // AnhConDau
            // 
            this.AnhConDau.DataPropertyName = "AnhConDau";
            this.AnhConDau.HeaderText = "Column20";
            this.AnhConDau.Name = "AnhConDau";
            this.AnhConDau.Visible = false;
            // 
            // QuocTich_EN
            // 
            this.QuocTich_EN.DataPropertyName = "QuocTich_EN";
            this.QuocTich_EN.HeaderText = "Column21";
            this.QuocTich_EN.Name = "QuocTich_EN";
            this.QuocTich_EN.Visible = false;
            // 
            // MoTa_EN
            // 
            this.MoTa_EN.DataPropertyName = "MoTa_EN";
            this.MoTa_EN.HeaderText = "Column22";
            this.MoTa_EN.Name = "MoTa_EN";
            this.MoTa_EN.Visible = false;
            // 
            // TrangThaiIn
            // 
            this.TrangThaiIn.DataPropertyName = "TrangThaiIn";
            this.TrangThaiIn.HeaderText = "Column23";
            this.TrangThaiIn.Name = "TrangThaiIn";
            this.TrangThaiIn.Visible = false;
            // 
            // NguoiIn
            // 
            this.NguoiIn.DataPropertyName = "NguoiIn";
            this.NguoiIn.HeaderText = "Column24";
            this.NguoiIn.Name = "NguoiIn";
            this.NguoiIn.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblTotalPages,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.cboCount,
            this.toolStripSeparator2,
            this.FirstPage,
            this.PrevPage,
            this.cboCountPages,
            this.NextPage,
            this.LastPage});
            this.toolStrip1.Location = new System.Drawing.Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(785, 25);
            this.toolStrip1.TabIndex = 26;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // lblTotalPages
            // 
            this.lblTotalPages.Name = "lblTotalPages";
            this.lblTotalPages.Size = new System.Drawing.Size(96, 22);
            this.lblTotalPages.Text = "Tổng số bản ghi";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(102, 22);
            this.toolStripLabel2.Text = "Số bản ghi/Trang";
            // 
            // cboCount
            // 
            this.cboCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCount.Items.AddRange(new object[] {
            "20",
            "30",
            "40",
            "50",
            "100"});
            this.cboCount.Name = "cboCount";
            this.cboCount.Size = new System.Drawing.Size(80, 25);
            this.cboCount.ToolTipText = "Số bản ghi/ Trang";
            this.cboCount.SelectedIndexChanged += new System.EventHandler(this.cboCount_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // FirstPage
            // 
            this.FirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FirstPage.Image = ((System.Drawing.Image)(resources.GetObject("FirstPage.Image")));
            this.FirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FirstPage.Name = "FirstPage";
            this.FirstPage.Size = new System.Drawing.Size(23, 22);
            this.FirstPage.Text = "toolStripButton1";
            this.FirstPage.ToolTipText = "Trang đầu ";
            this.FirstPage.Click += new System.EventHandler(this.FirstPage_Click);
            // 
            // PrevPage
            // 
            this.PrevPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PrevPage.Image = ((System.Drawing.Image)(resources.GetObject("PrevPage.Image")));
            this.PrevPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrevPage.Name = "PrevPage";
            this.PrevPage.Size = new System.Drawing.Size(23, 22);
            this.PrevPage.Text = "toolStripButton2";
            this.PrevPage.ToolTipText = "Trang sau";
            this.PrevPage.Click += new System.EventHandler(this.PrevPage_Click);
            // 
            // cboCountPages
            // 
            this.cboCountPages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountPages.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCountPages.Items.AddRange(new object[] {
            "1"});
            this.cboCountPages.Name = "cboCountPages";
            this.cboCountPages.Size = new System.Drawing.Size(80, 25);
            this.cboCountPages.ToolTipText = "Số  trang";
            this.cboCountPages.SelectedIndexChanged += new System.EventHandler(this.cboCountPages_SelectedIndexChanged);
            // 
            // NextPage
            // 
            this.NextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NextPage.Image = ((System.Drawing.Image)(resources.GetObject("NextPage.Image")));
            this.NextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NextPage.Name = "NextPage";
            this.NextPage.Size = new System.Drawing.Size(23, 22);
            this.NextPage.Text = "toolStripButton3";
            this.NextPage.ToolTipText = "Trang tiếp theo";
            this.NextPage.Click += new System.EventHandler(this.NextPage_Click);
            // 
            // LastPage
            // 
            this.LastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LastPage.Image = ((System.Drawing.Image)(resources.GetObject("LastPage.Image")));
            this.LastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LastPage.Name = "LastPage";
            this.LastPage.Size = new System.Drawing.Size(23, 22);
            this.LastPage.Text = "toolStripButton4";
            this.LastPage.ToolTipText = "Trang cuối";
            this.LastPage.Click += new System.EventHandler(this.LastPage_Click);
            // 
            // cmdKietXuat
            // 
            this.cmdKietXuat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdKietXuat.Image = ((System.Drawing.Image)(resources.GetObject("cmdKietXuat.Image")));
            this.cmdKietXuat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdKietXuat.Location = new System.Drawing.Point(158, 258);
            this.cmdKietXuat.Name = "cmdKietXuat";
            this.cmdKietXuat.Size = new System.Drawing.Size(130, 32);
            this.cmdKietXuat.TabIndex = 2;
            this.cmdKietXuat.Text = "&Kiết xuất Xml";
            this.cmdKietXuat.UseVisualStyleBackColor = true;
            this.cmdKietXuat.Click += new System.EventHandler(this.cmdKietXuat_Click);
            // 
            // fr_ThemMoiPhanPhoi
            // 
            this.AcceptButton = this.cmdSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClosed;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.cmdKietXuat);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.cmdClosed);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdAdd);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fr_ThemMoiPhanPhoi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cập nhật phân phối";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errMessage)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSPhanPhoi)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayChuyen;
        private System.Windows.Forms.Label lblBatBbuoc7;
        private System.Windows.Forms.Button cmdClosed;
        private System.Windows.Forms.Label lblBatBbuoc6;
        private System.Windows.Forms.Label lblBatBbuoc4;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Label lblBatBbuoc5;
        private System.Windows.Forms.Label lblBatBbuoc3;
        private System.Windows.Forms.TextBox txtDaiSoDen;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDaiSoTu;
        private System.Windows.Forms.ErrorProvider errMessage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblDaiSo;
        private System.Windows.Forms.Label lblBoPhanNguoiNhan;
        private System.Windows.Forms.Label lblBoPhanNguoiChuyen;
        private System.Windows.Forms.TextBox txtSoLuong;
        private System.Windows.Forms.Label lblSoLuong;
        private System.Windows.Forms.TextBox txtNguoiChuyen;
        private System.Windows.Forms.Label lblNguoiChuyen;
        private System.Windows.Forms.TextBox txtGhichu;
        private System.Windows.Forms.Label lblGhichu;
        private System.Windows.Forms.TextBox txtNguoiNhan;
        private System.Windows.Forms.Label lblNguoiNhan;
        private System.Windows.Forms.Label lblNgayChuyen;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel lblTotalPages;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox cboCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton FirstPage;
        private System.Windows.Forms.ToolStripButton PrevPage;
        private System.Windows.Forms.ToolStripComboBox cboCountPages;
        private System.Windows.Forms.ToolStripButton NextPage;
        private System.Windows.Forms.ToolStripButton LastPage;
        private System.Windows.Forms.Label lblBatBbuoc1;
        private System.Windows.Forms.TextBox txtMaPhanPhoi;
        private System.Windows.Forms.Label lblMaPhanPhoi;
        private System.Windows.Forms.Button cmdKietXuat;
        private System.Windows.Forms.ComboBox cboBoPhanNhan;
        private System.Windows.Forms.ComboBox cboBoPhanBanGiao;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsDSPhanPhoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoiCuTru;
        private System.Windows.Forms.DataGridViewTextBoxColumn QuocTich_VN;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayHH;
        private System.Windows.Forms.DataGridViewTextBoxColumn TinhTP;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiKy;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiKy_ChuVu;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayKy;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoSeri;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoTa_VN;
        private System.Windows.Forms.DataGridViewTextBoxColumn QuocTich;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnhChuKy;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnhConDau;
        private System.Windows.Forms.DataGridViewTextBoxColumn QuocTich_EN;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoTa_EN;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrangThaiIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiIn;
        private System.Windows.Forms.Label lblBatBbuoc2;
        private System.Windows.Forms.TextBox txtTenPhanPhoi;
        private System.Windows.Forms.Label label3;
    }
}
