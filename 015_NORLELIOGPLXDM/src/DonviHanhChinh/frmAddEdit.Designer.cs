namespace NORLELIO.GPLX.DM.DonviHanhChinh
{
    partial class frmAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddEdit));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtDVQLTen = new System.Windows.Forms.TextBox();
            this.txtDVQL = new System.Windows.Forms.TextBox();
            this.cboTrangThai = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmdClose = new System.Windows.Forms.Button();
            this.xpPanelMain = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.redStar5 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar1 = new NORLELIO.GPLX.Controls.RedStar();
            this.label13 = new System.Windows.Forms.Label();
            this.cboLoaiDV = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTenDayDu = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTenNganGon = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.redStar3 = new NORLELIO.GPLX.Controls.RedStar();
            this.txtMa = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTenDV = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNgaySua = new System.Windows.Forms.TextBox();
            this.txtGhiChu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNguoiTao = new System.Windows.Forms.TextBox();
            this.txtNguoiSua = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNgayTao = new System.Windows.Forms.TextBox();
            this.redStar2 = new NORLELIO.GPLX.Controls.RedStar();
            this.cmdCreateNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.xpPanelMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDVQLTen
            // 
            this.txtDVQLTen.Location = new System.Drawing.Point(230, 57);
            this.txtDVQLTen.MaxLength = 3;
            this.txtDVQLTen.Name = "txtDVQLTen";
            this.txtDVQLTen.ReadOnly = true;
            this.txtDVQLTen.Size = new System.Drawing.Size(397, 22);
            this.txtDVQLTen.TabIndex = 3;
            this.txtDVQLTen.Tag = "";
            this.toolTip1.SetToolTip(this.txtDVQLTen, "Tên đơn vị quản lý");
            // 
            // txtDVQL
            // 
            this.txtDVQL.Location = new System.Drawing.Point(139, 57);
            this.txtDVQL.MaxLength = 3;
            this.txtDVQL.Name = "txtDVQL";
            this.txtDVQL.ReadOnly = true;
            this.txtDVQL.Size = new System.Drawing.Size(87, 22);
            this.txtDVQL.TabIndex = 2;
            this.txtDVQL.Tag = "";
            this.toolTip1.SetToolTip(this.txtDVQL, "Mã đơn vị quản lý");
            // 
            // cboTrangThai
            // 
            this.cboTrangThai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrangThai.FormattingEnabled = true;
            this.cboTrangThai.Items.AddRange(new object[] {
            "Hiệu lực",
            "Không hiệu lực"});
            this.cboTrangThai.Location = new System.Drawing.Point(139, 173);
            this.cboTrangThai.Name = "cboTrangThai";
            this.cboTrangThai.Size = new System.Drawing.Size(177, 22);
            this.cboTrangThai.TabIndex = 7;
            this.cboTrangThai.Tag = "TrangThai";
            this.toolTip1.SetToolTip(this.cboTrangThai, "Trạng thái sử dụng: Hiệu lực/Không hiệu lực");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(599, 390);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(67, 25);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "&Thoát";
            this.cmdClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // xpPanelMain
            // 
            this.xpPanelMain.AllowCollapse = false;
            this.xpPanelMain.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanelMain.Caption = "Caption";
            this.xpPanelMain.Controls.Add(this.groupBox1);
            this.xpPanelMain.Controls.Add(this.cmdCreateNew);
            this.xpPanelMain.Controls.Add(this.cmdSave);
            this.xpPanelMain.Controls.Add(this.cmdClose);
            this.xpPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelMain.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanelMain.Icon")));
            this.xpPanelMain.Location = new System.Drawing.Point(0, 0);
            this.xpPanelMain.Name = "xpPanelMain";
            this.xpPanelMain.ShowIcon = true;
            this.xpPanelMain.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.None;
            this.xpPanelMain.Size = new System.Drawing.Size(679, 425);
            this.xpPanelMain.TabIndex = 0;
            this.xpPanelMain.Paint += new System.Windows.Forms.PaintEventHandler(this.xpPanelMain_Paint);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDVQLTen);
            this.groupBox1.Controls.Add(this.txtDVQL);
            this.groupBox1.Controls.Add(this.redStar5);
            this.groupBox1.Controls.Add(this.redStar1);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.cboLoaiDV);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtTenDayDu);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtTenNganGon);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.redStar3);
            this.groupBox1.Controls.Add(this.txtMa);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTenDV);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cboTrangThai);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtNgaySua);
            this.groupBox1.Controls.Add(this.txtGhiChu);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtNguoiTao);
            this.groupBox1.Controls.Add(this.txtNguoiSua);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtNgayTao);
            this.groupBox1.Controls.Add(this.redStar2);
            this.groupBox1.Location = new System.Drawing.Point(10, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(656, 352);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin Đơn vị hành chính";
            // 
            // redStar5
            // 
            this.redStar5.AutoSize = true;
            this.redStar5.Location = new System.Drawing.Point(122, 118);
            this.redStar5.Name = "redStar5";
            this.redStar5.Size = new System.Drawing.Size(14, 14);
            this.redStar5.TabIndex = 34;
            this.redStar5.Text = "*";
            // 
            // redStar1
            // 
            this.redStar1.AutoSize = true;
            this.redStar1.Location = new System.Drawing.Point(122, 90);
            this.redStar1.Name = "redStar1";
            this.redStar1.Size = new System.Drawing.Size(14, 14);
            this.redStar1.TabIndex = 33;
            this.redStar1.Text = "*";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(32, 33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 14);
            this.label13.TabIndex = 32;
            this.label13.Text = "Loại đơn vị";
            // 
            // cboLoaiDV
            // 
            this.cboLoaiDV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaiDV.DropDownWidth = 250;
            this.cboLoaiDV.FormattingEnabled = true;
            this.cboLoaiDV.Location = new System.Drawing.Point(139, 29);
            this.cboLoaiDV.Name = "cboLoaiDV";
            this.cboLoaiDV.Size = new System.Drawing.Size(177, 22);
            this.cboLoaiDV.TabIndex = 0;
            this.cboLoaiDV.SelectedIndexChanged += new System.EventHandler(this.cboLoaiDV_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(32, 146);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 14);
            this.label12.TabIndex = 30;
            this.label12.Text = "Tên đầy đủ";
            // 
            // txtTenDayDu
            // 
            this.txtTenDayDu.Location = new System.Drawing.Point(139, 143);
            this.txtTenDayDu.MaxLength = 50;
            this.txtTenDayDu.Multiline = true;
            this.txtTenDayDu.Name = "txtTenDayDu";
            this.txtTenDayDu.Size = new System.Drawing.Size(488, 24);
            this.txtTenDayDu.TabIndex = 6;
            this.txtTenDayDu.Tag = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(32, 118);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 14);
            this.label10.TabIndex = 26;
            this.label10.Text = "Tên ngắn gọn";
            // 
            // txtTenNganGon
            // 
            this.txtTenNganGon.Location = new System.Drawing.Point(139, 113);
            this.txtTenNganGon.MaxLength = 50;
            this.txtTenNganGon.Multiline = true;
            this.txtTenNganGon.Name = "txtTenNganGon";
            this.txtTenNganGon.Size = new System.Drawing.Size(488, 24);
            this.txtTenNganGon.TabIndex = 5;
            this.txtTenNganGon.Tag = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 14);
            this.label4.TabIndex = 23;
            this.label4.Text = "Đơn vị quản lý";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tên đơn vị";
            // 
            // redStar3
            // 
            this.redStar3.AutoSize = true;
            this.redStar3.Location = new System.Drawing.Point(122, 177);
            this.redStar3.Name = "redStar3";
            this.redStar3.Size = new System.Drawing.Size(14, 14);
            this.redStar3.TabIndex = 20;
            this.redStar3.Text = "*";
            // 
            // txtMa
            // 
            this.txtMa.Location = new System.Drawing.Point(450, 29);
            this.txtMa.MaxLength = 5;
            this.txtMa.Name = "txtMa";
            this.txtMa.Size = new System.Drawing.Size(177, 22);
            this.txtMa.TabIndex = 1;
            this.txtMa.Tag = "";
            this.txtMa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMa_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(380, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Mã đơn vị";
            // 
            // txtTenDV
            // 
            this.txtTenDV.Location = new System.Drawing.Point(139, 85);
            this.txtTenDV.MaxLength = 50;
            this.txtTenDV.Multiline = true;
            this.txtTenDV.Name = "txtTenDV";
            this.txtTenDV.Size = new System.Drawing.Size(488, 24);
            this.txtTenDV.TabIndex = 4;
            this.txtTenDV.Tag = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 177);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "Trạng thái";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(380, 310);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 14);
            this.label8.TabIndex = 17;
            this.label8.Text = "Ngày sửa";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(32, 204);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "Ghi chú";
            // 
            // txtNgaySua
            // 
            this.txtNgaySua.Location = new System.Drawing.Point(450, 306);
            this.txtNgaySua.Name = "txtNgaySua";
            this.txtNgaySua.ReadOnly = true;
            this.txtNgaySua.Size = new System.Drawing.Size(177, 22);
            this.txtNgaySua.TabIndex = 12;
            this.txtNgaySua.Tag = "NgaySua";
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.Location = new System.Drawing.Point(139, 201);
            this.txtGhiChu.MaxLength = 255;
            this.txtGhiChu.Multiline = true;
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.Size = new System.Drawing.Size(488, 71);
            this.txtGhiChu.TabIndex = 8;
            this.txtGhiChu.Tag = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(32, 310);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 14);
            this.label9.TabIndex = 15;
            this.label9.Text = "Người sửa";
            // 
            // txtNguoiTao
            // 
            this.txtNguoiTao.Location = new System.Drawing.Point(139, 278);
            this.txtNguoiTao.Name = "txtNguoiTao";
            this.txtNguoiTao.ReadOnly = true;
            this.txtNguoiTao.Size = new System.Drawing.Size(177, 22);
            this.txtNguoiTao.TabIndex = 9;
            this.txtNguoiTao.Tag = "NguoiTao";
            // 
            // txtNguoiSua
            // 
            this.txtNguoiSua.Location = new System.Drawing.Point(139, 306);
            this.txtNguoiSua.Name = "txtNguoiSua";
            this.txtNguoiSua.ReadOnly = true;
            this.txtNguoiSua.Size = new System.Drawing.Size(177, 22);
            this.txtNguoiSua.TabIndex = 10;
            this.txtNguoiSua.Tag = "NguoiSua";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 282);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 14);
            this.label7.TabIndex = 11;
            this.label7.Text = "Người tạo";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(380, 282);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 14);
            this.label6.TabIndex = 13;
            this.label6.Text = "Ngày tạo";
            // 
            // txtNgayTao
            // 
            this.txtNgayTao.Location = new System.Drawing.Point(450, 278);
            this.txtNgayTao.Name = "txtNgayTao";
            this.txtNgayTao.ReadOnly = true;
            this.txtNgayTao.Size = new System.Drawing.Size(177, 22);
            this.txtNgayTao.TabIndex = 11;
            this.txtNgayTao.Tag = "NgayTao";
            // 
            // redStar2
            // 
            this.redStar2.AutoSize = true;
            this.redStar2.Location = new System.Drawing.Point(122, 33);
            this.redStar2.Name = "redStar2";
            this.redStar2.Size = new System.Drawing.Size(14, 14);
            this.redStar2.TabIndex = 19;
            this.redStar2.Text = "*";
            // 
            // cmdCreateNew
            // 
            this.cmdCreateNew.Image = ((System.Drawing.Image)(resources.GetObject("cmdCreateNew.Image")));
            this.cmdCreateNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreateNew.Location = new System.Drawing.Point(75, 392);
            this.cmdCreateNew.Name = "cmdCreateNew";
            this.cmdCreateNew.Size = new System.Drawing.Size(85, 25);
            this.cmdCreateNew.TabIndex = 2;
            this.cmdCreateNew.Text = "Thêm &mới";
            this.cmdCreateNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCreateNew.UseVisualStyleBackColor = true;
            this.cmdCreateNew.Visible = false;
            this.cmdCreateNew.Click += new System.EventHandler(this.cmdCreateNew_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(9, 392);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(59, 25);
            this.cmdSave.TabIndex = 1;
            this.cmdSave.Text = "&Lưu";
            this.cmdSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // frmAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(679, 425);
            this.Controls.Add(this.xpPanelMain);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DM Quốc gia";
            this.Load += new System.EventHandler(this.ucAddEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.xpPanelMain.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanelMain;
        private System.Windows.Forms.TextBox txtMa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTenDV;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboTrangThai;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtGhiChu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNgayTao;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtNguoiTao;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdCreateNew;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtNgaySua;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtNguoiSua;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private NORLELIO.GPLX.Controls.RedStar redStar2;
        private NORLELIO.GPLX.Controls.RedStar redStar3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTenNganGon;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtTenDayDu;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboLoaiDV;
        private NORLELIO.GPLX.Controls.RedStar redStar1;
        private NORLELIO.GPLX.Controls.RedStar redStar5;
        private System.Windows.Forms.TextBox txtDVQL;
        private System.Windows.Forms.TextBox txtDVQLTen;
    }
}
