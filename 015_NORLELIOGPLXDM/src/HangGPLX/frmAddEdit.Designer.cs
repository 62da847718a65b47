namespace NORLELIO.GPLX.DM.HangGPLX
{
    partial class frmAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddEdit));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtMoTaEN = new System.Windows.Forms.TextBox();
            this.txtMoTaVN = new System.Windows.Forms.TextBox();
            this.txtThoiHanSuDung = new System.Windows.Forms.TextBox();
            this.cboTrangThai = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmdClose = new System.Windows.Forms.Button();
            this.xpPanelMain = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.redStar5 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar4 = new NORLELIO.GPLX.Controls.RedStar();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.redStar1 = new NORLELIO.GPLX.Controls.RedStar();
            this.label2 = new System.Windows.Forms.Label();
            this.redStar3 = new NORLELIO.GPLX.Controls.RedStar();
            this.txtMa = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTen = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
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
            this.redStar6 = new NORLELIO.GPLX.Controls.RedStar();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCreateNew = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.xpPanelMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMoTaEN
            // 
            this.txtMoTaEN.Location = new System.Drawing.Point(130, 138);
            this.txtMoTaEN.MaxLength = 300;
            this.txtMoTaEN.Multiline = true;
            this.txtMoTaEN.Name = "txtMoTaEN";
            this.txtMoTaEN.Size = new System.Drawing.Size(489, 84);
            this.txtMoTaEN.TabIndex = 3;
            this.txtMoTaEN.Tag = "";
            this.toolTip1.SetToolTip(this.txtMoTaEN, "Mô tả các hạng xe cơ giới đường bộ được điều khiển bằng tiếng Anh");
            // 
            // txtMoTaVN
            // 
            this.txtMoTaVN.Location = new System.Drawing.Point(130, 48);
            this.txtMoTaVN.MaxLength = 300;
            this.txtMoTaVN.Multiline = true;
            this.txtMoTaVN.Name = "txtMoTaVN";
            this.txtMoTaVN.Size = new System.Drawing.Size(489, 84);
            this.txtMoTaVN.TabIndex = 2;
            this.txtMoTaVN.Tag = "";
            this.toolTip1.SetToolTip(this.txtMoTaVN, "Mô tả các hạng xe cơ giới đường bộ được điều khiển bằng tiếng Việt");
            // 
            // txtThoiHanSuDung
            // 
            this.txtThoiHanSuDung.Location = new System.Drawing.Point(570, 20);
            this.txtThoiHanSuDung.MaxLength = 2;
            this.txtThoiHanSuDung.Name = "txtThoiHanSuDung";
            this.txtThoiHanSuDung.Size = new System.Drawing.Size(49, 22);
            this.txtThoiHanSuDung.TabIndex = 2;
            this.txtThoiHanSuDung.Tag = "";
            this.toolTip1.SetToolTip(this.txtThoiHanSuDung, "Thời hạn sử dụng bằng lái xe, tính theo năm");
            this.txtThoiHanSuDung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtThoiHanSuDung_KeyPress);
            // 
            // cboTrangThai
            // 
            this.cboTrangThai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrangThai.FormattingEnabled = true;
            this.cboTrangThai.Items.AddRange(new object[] {
            "Hiệu lực",
            "Không hiệu lực"});
            this.cboTrangThai.Location = new System.Drawing.Point(130, 228);
            this.cboTrangThai.Name = "cboTrangThai";
            this.cboTrangThai.Size = new System.Drawing.Size(145, 22);
            this.cboTrangThai.TabIndex = 4;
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
            this.cmdClose.Location = new System.Drawing.Point(585, 449);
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
            this.xpPanelMain.Controls.Add(this.cmdSave);
            this.xpPanelMain.Controls.Add(this.cmdClose);
            this.xpPanelMain.Controls.Add(this.cmdCreateNew);
            this.xpPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelMain.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanelMain.Icon")));
            this.xpPanelMain.Location = new System.Drawing.Point(0, 0);
            this.xpPanelMain.Name = "xpPanelMain";
            this.xpPanelMain.ShowIcon = true;
            this.xpPanelMain.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.None;
            this.xpPanelMain.Size = new System.Drawing.Size(667, 489);
            this.xpPanelMain.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.redStar5);
            this.groupBox1.Controls.Add(this.redStar4);
            this.groupBox1.Controls.Add(this.txtMoTaEN);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtMoTaVN);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.redStar1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.redStar3);
            this.groupBox1.Controls.Add(this.txtMa);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTen);
            this.groupBox1.Controls.Add(this.txtThoiHanSuDung);
            this.groupBox1.Controls.Add(this.label4);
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
            this.groupBox1.Controls.Add(this.redStar6);
            this.groupBox1.Location = new System.Drawing.Point(10, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(642, 409);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin Hạng GPLX";
            // 
            // redStar5
            // 
            this.redStar5.AutoSize = true;
            this.redStar5.Location = new System.Drawing.Point(116, 141);
            this.redStar5.Name = "redStar5";
            this.redStar5.Size = new System.Drawing.Size(14, 14);
            this.redStar5.TabIndex = 27;
            this.redStar5.Text = "*";
            // 
            // redStar4
            // 
            this.redStar4.AutoSize = true;
            this.redStar4.Location = new System.Drawing.Point(116, 51);
            this.redStar4.Name = "redStar4";
            this.redStar4.Size = new System.Drawing.Size(14, 14);
            this.redStar4.TabIndex = 26;
            this.redStar4.Text = "*";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(13, 138);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(97, 84);
            this.label11.TabIndex = 25;
            this.label11.Text = "Mô tả các hạng xe cơ giới được điều khiển (EN)";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(13, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 84);
            this.label10.TabIndex = 23;
            this.label10.Text = "Mô tả các hạng xe cơ giới được điều khiển (VN)";
            // 
            // redStar1
            // 
            this.redStar1.AutoSize = true;
            this.redStar1.Location = new System.Drawing.Point(116, 21);
            this.redStar1.Name = "redStar1";
            this.redStar1.Size = new System.Drawing.Size(14, 14);
            this.redStar1.TabIndex = 21;
            this.redStar1.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(203, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tên Hạng";
            // 
            // redStar3
            // 
            this.redStar3.AutoSize = true;
            this.redStar3.Location = new System.Drawing.Point(116, 231);
            this.redStar3.Name = "redStar3";
            this.redStar3.Size = new System.Drawing.Size(14, 14);
            this.redStar3.TabIndex = 20;
            this.redStar3.Text = "*";
            // 
            // txtMa
            // 
            this.txtMa.Location = new System.Drawing.Point(130, 20);
            this.txtMa.MaxLength = 3;
            this.txtMa.Name = "txtMa";
            this.txtMa.Size = new System.Drawing.Size(51, 22);
            this.txtMa.TabIndex = 0;
            this.txtMa.Tag = "";
            this.txtMa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMa_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Mã Hạng";
            // 
            // txtTen
            // 
            this.txtTen.Location = new System.Drawing.Point(274, 20);
            this.txtTen.MaxLength = 50;
            this.txtTen.Multiline = true;
            this.txtTen.Name = "txtTen";
            this.txtTen.Size = new System.Drawing.Size(163, 24);
            this.txtTen.TabIndex = 1;
            this.txtTen.Tag = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(452, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "Thời hạn sử dụng";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 231);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "Trạng thái";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(322, 368);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 14);
            this.label8.TabIndex = 17;
            this.label8.Text = "Ngày sửa";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 256);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "Ghi chú";
            // 
            // txtNgaySua
            // 
            this.txtNgaySua.Location = new System.Drawing.Point(408, 363);
            this.txtNgaySua.Name = "txtNgaySua";
            this.txtNgaySua.ReadOnly = true;
            this.txtNgaySua.Size = new System.Drawing.Size(210, 22);
            this.txtNgaySua.TabIndex = 9;
            this.txtNgaySua.Tag = "NgaySua";
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.Location = new System.Drawing.Point(130, 256);
            this.txtGhiChu.MaxLength = 255;
            this.txtGhiChu.Multiline = true;
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.Size = new System.Drawing.Size(488, 71);
            this.txtGhiChu.TabIndex = 5;
            this.txtGhiChu.Tag = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 368);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 14);
            this.label9.TabIndex = 15;
            this.label9.Text = "Người sửa";
            // 
            // txtNguoiTao
            // 
            this.txtNguoiTao.Location = new System.Drawing.Point(130, 335);
            this.txtNguoiTao.Name = "txtNguoiTao";
            this.txtNguoiTao.ReadOnly = true;
            this.txtNguoiTao.Size = new System.Drawing.Size(161, 22);
            this.txtNguoiTao.TabIndex = 6;
            this.txtNguoiTao.Tag = "NguoiTao";
            // 
            // txtNguoiSua
            // 
            this.txtNguoiSua.Location = new System.Drawing.Point(130, 368);
            this.txtNguoiSua.Name = "txtNguoiSua";
            this.txtNguoiSua.ReadOnly = true;
            this.txtNguoiSua.Size = new System.Drawing.Size(161, 22);
            this.txtNguoiSua.TabIndex = 8;
            this.txtNguoiSua.Tag = "NguoiSua";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 340);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 14);
            this.label7.TabIndex = 11;
            this.label7.Text = "Người tạo";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(322, 338);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 14);
            this.label6.TabIndex = 13;
            this.label6.Text = "Ngày tạo";
            // 
            // txtNgayTao
            // 
            this.txtNgayTao.Location = new System.Drawing.Point(408, 335);
            this.txtNgayTao.Name = "txtNgayTao";
            this.txtNgayTao.ReadOnly = true;
            this.txtNgayTao.Size = new System.Drawing.Size(210, 22);
            this.txtNgayTao.TabIndex = 7;
            this.txtNgayTao.Tag = "NgayTao";
            // 
            // redStar2
            // 
            this.redStar2.AutoSize = true;
            this.redStar2.Location = new System.Drawing.Point(261, 21);
            this.redStar2.Name = "redStar2";
            this.redStar2.Size = new System.Drawing.Size(14, 14);
            this.redStar2.TabIndex = 19;
            this.redStar2.Text = "*";
            // 
            // redStar6
            // 
            this.redStar6.AutoSize = true;
            this.redStar6.Location = new System.Drawing.Point(557, 20);
            this.redStar6.Name = "redStar6";
            this.redStar6.Size = new System.Drawing.Size(14, 14);
            this.redStar6.TabIndex = 28;
            this.redStar6.Text = "*";
            // 
            // cmdSave
            // 
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(10, 449);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(59, 25);
            this.cmdSave.TabIndex = 1;
            this.cmdSave.Text = "&Lưu";
            this.cmdSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCreateNew
            // 
            this.cmdCreateNew.Image = ((System.Drawing.Image)(resources.GetObject("cmdCreateNew.Image")));
            this.cmdCreateNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreateNew.Location = new System.Drawing.Point(76, 449);
            this.cmdCreateNew.Name = "cmdCreateNew";
            this.cmdCreateNew.Size = new System.Drawing.Size(85, 25);
            this.cmdCreateNew.TabIndex = 2;
            this.cmdCreateNew.Text = "Thêm &mới";
            this.cmdCreateNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCreateNew.UseVisualStyleBackColor = true;
            this.cmdCreateNew.Visible = false;
            this.cmdCreateNew.Click += new System.EventHandler(this.cmdCreateNew_Click);
            // 
            // frmAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(667, 489);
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
        private System.Windows.Forms.TextBox txtTen;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboTrangThai;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtThoiHanSuDung;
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
        private Controls.RedStar redStar2;
        private Controls.RedStar redStar3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtMoTaEN;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtMoTaVN;
        private System.Windows.Forms.Label label10;
        private Controls.RedStar redStar1;
        private NORLELIO.GPLX.Controls.RedStar redStar5;
        private NORLELIO.GPLX.Controls.RedStar redStar4;
        private NORLELIO.GPLX.Controls.RedStar redStar6;
    }
}
