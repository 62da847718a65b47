namespace NORLELIO.GPLX.CSDT.PM1
{
    partial class frmSuaThongTinHocVien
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSuaThongTinHocVien));
            this.grbCT = new System.Windows.Forms.GroupBox();
            this.btnChonHC_CT = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtCT_ChiTiet = new System.Windows.Forms.TextBox();
            this.cboQuocTich = new System.Windows.Forms.ComboBox();
            this.cboGioiTinh = new System.Windows.Forms.ComboBox();
            this.txtCMT = new System.Windows.Forms.TextBox();
            this.txtTenInGPLX = new System.Windows.Forms.TextBox();
            this.txtHoVaTen = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMaDK = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.picAnhChanDung = new System.Windows.Forms.PictureBox();
            this.btnCapNhat = new System.Windows.Forms.Button();
            this.btnThoat = new System.Windows.Forms.Button();
            this.txtGhiChu = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.redStar1 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar8 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar6 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar7 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar5 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar4 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar3 = new NORLELIO.GPLX.Controls.RedStar();
            this.atxtCT_HC = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.redStar12 = new NORLELIO.GPLX.Controls.RedStar();
            this.dtpNgaySinh = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.grbCT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnhChanDung)).BeginInit();
            this.SuspendLayout();
            // 
            // grbCT
            // 
            this.grbCT.Controls.Add(this.btnChonHC_CT);
            this.grbCT.Controls.Add(this.label22);
            this.grbCT.Controls.Add(this.atxtCT_HC);
            this.grbCT.Controls.Add(this.label23);
            this.grbCT.Controls.Add(this.redStar12);
            this.grbCT.Controls.Add(this.txtCT_ChiTiet);
            this.grbCT.Location = new System.Drawing.Point(15, 135);
            this.grbCT.Name = "grbCT";
            this.grbCT.Size = new System.Drawing.Size(330, 70);
            this.grbCT.TabIndex = 6;
            this.grbCT.TabStop = false;
            this.grbCT.Text = "Nơi cư trú";
            // 
            // btnChonHC_CT
            // 
            this.btnChonHC_CT.Location = new System.Drawing.Point(300, 19);
            this.btnChonHC_CT.Name = "btnChonHC_CT";
            this.btnChonHC_CT.Size = new System.Drawing.Size(25, 22);
            this.btnChonHC_CT.TabIndex = 1;
            this.btnChonHC_CT.Text = "...";
            this.btnChonHC_CT.UseVisualStyleBackColor = true;
            this.btnChonHC_CT.Click += new System.EventHandler(this.btnChonHC_CT_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(5, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(42, 14);
            this.label22.TabIndex = 0;
            this.label22.Text = "Địa chỉ";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(5, 49);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(46, 14);
            this.label23.TabIndex = 0;
            this.label23.Text = "Chi tiết";
            // 
            // txtCT_ChiTiet
            // 
            this.txtCT_ChiTiet.Location = new System.Drawing.Point(75, 45);
            this.txtCT_ChiTiet.MaxLength = 50;
            this.txtCT_ChiTiet.Name = "txtCT_ChiTiet";
            this.txtCT_ChiTiet.Size = new System.Drawing.Size(210, 22);
            this.txtCT_ChiTiet.TabIndex = 2;
            this.txtCT_ChiTiet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCT_ChiTiet_KeyUp);
            // 
            // cboQuocTich
            // 
            this.cboQuocTich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuocTich.FormattingEnabled = true;
            this.cboQuocTich.Location = new System.Drawing.Point(90, 110);
            this.cboQuocTich.Name = "cboQuocTich";
            this.cboQuocTich.Size = new System.Drawing.Size(100, 22);
            this.cboQuocTich.TabIndex = 4;
            // 
            // cboGioiTinh
            // 
            this.cboGioiTinh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGioiTinh.FormattingEnabled = true;
            this.cboGioiTinh.Items.AddRange(new object[] {
            "Nam",
            "Nữ"});
            this.cboGioiTinh.Location = new System.Drawing.Point(255, 86);
            this.cboGioiTinh.Name = "cboGioiTinh";
            this.cboGioiTinh.Size = new System.Drawing.Size(90, 22);
            this.cboGioiTinh.TabIndex = 3;
            // 
            // txtCMT
            // 
            this.txtCMT.Location = new System.Drawing.Point(255, 110);
            this.txtCMT.MaxLength = 20;
            this.txtCMT.Name = "txtCMT";
            this.txtCMT.Size = new System.Drawing.Size(90, 22);
            this.txtCMT.TabIndex = 5;
            // 
            // txtTenInGPLX
            // 
            this.txtTenInGPLX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTenInGPLX.Location = new System.Drawing.Point(90, 60);
            this.txtTenInGPLX.MaxLength = 25;
            this.txtTenInGPLX.Name = "txtTenInGPLX";
            this.txtTenInGPLX.ReadOnly = true;
            this.txtTenInGPLX.Size = new System.Drawing.Size(255, 22);
            this.txtTenInGPLX.TabIndex = 1;
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHoVaTen.Location = new System.Drawing.Point(90, 35);
            this.txtHoVaTen.MaxLength = 50;
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.Size = new System.Drawing.Size(255, 22);
            this.txtHoVaTen.TabIndex = 0;
            this.txtHoVaTen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHoVaTen_KeyUp);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(190, 114);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 14);
            this.label11.TabIndex = 17;
            this.label11.Text = "CMT/HC";
            // 
            // txtMaDK
            // 
            this.txtMaDK.Location = new System.Drawing.Point(90, 10);
            this.txtMaDK.MaxLength = 25;
            this.txtMaDK.Name = "txtMaDK";
            this.txtMaDK.ReadOnly = true;
            this.txtMaDK.Size = new System.Drawing.Size(255, 22);
            this.txtMaDK.TabIndex = 18;
            this.txtMaDK.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(190, 90);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 14);
            this.label12.TabIndex = 19;
            this.label12.Text = "Giới tính";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 90);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 14);
            this.label9.TabIndex = 3;
            this.label9.Text = "Ngày sinh";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 114);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 14);
            this.label10.TabIndex = 4;
            this.label10.Text = "Quốc tịch";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 14);
            this.label8.TabIndex = 1;
            this.label8.Text = "Họ và tên";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "Mã đăng ký";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(15, 64);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(42, 14);
            this.label27.TabIndex = 2;
            this.label27.Text = "Tên in";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // picAnhChanDung
            // 
            this.picAnhChanDung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picAnhChanDung.Location = new System.Drawing.Point(350, 10);
            this.picAnhChanDung.Name = "picAnhChanDung";
            this.picAnhChanDung.Size = new System.Drawing.Size(145, 195);
            this.picAnhChanDung.TabIndex = 41;
            this.picAnhChanDung.TabStop = false;
            // 
            // btnCapNhat
            // 
            this.btnCapNhat.Image = ((System.Drawing.Image)(resources.GetObject("btnCapNhat.Image")));
            this.btnCapNhat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhat.Location = new System.Drawing.Point(172, 280);
            this.btnCapNhat.Name = "btnCapNhat";
            this.btnCapNhat.Size = new System.Drawing.Size(90, 30);
            this.btnCapNhat.TabIndex = 8;
            this.btnCapNhat.Text = "&Cập nhật";
            this.btnCapNhat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapNhat.UseVisualStyleBackColor = true;
            this.btnCapNhat.Click += new System.EventHandler(this.btnCapNhat_Click);
            // 
            // btnThoat
            // 
            this.btnThoat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnThoat.Image = ((System.Drawing.Image)(resources.GetObject("btnThoat.Image")));
            this.btnThoat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThoat.Location = new System.Drawing.Point(262, 280);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new System.Drawing.Size(75, 30);
            this.btnThoat.TabIndex = 9;
            this.btnThoat.Text = "&Thoát";
            this.btnThoat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThoat.UseVisualStyleBackColor = true;
            this.btnThoat.Click += new System.EventHandler(this.btnThoat_Click);
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.Location = new System.Drawing.Point(90, 210);
            this.txtGhiChu.MaxLength = 255;
            this.txtGhiChu.Multiline = true;
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtGhiChu.Size = new System.Drawing.Size(405, 60);
            this.txtGhiChu.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(15, 215);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 55);
            this.label15.TabIndex = 6;
            this.label15.Text = "Lý do sửa đổi thông tin";
            // 
            // redStar1
            // 
            this.redStar1.AutoSize = true;
            this.redStar1.Location = new System.Drawing.Point(75, 215);
            this.redStar1.Name = "redStar1";
            this.redStar1.Size = new System.Drawing.Size(14, 14);
            this.redStar1.TabIndex = 11;
            this.redStar1.Text = "*";
            // 
            // redStar8
            // 
            this.redStar8.AutoSize = true;
            this.redStar8.Location = new System.Drawing.Point(240, 115);
            this.redStar8.Name = "redStar8";
            this.redStar8.Size = new System.Drawing.Size(14, 14);
            this.redStar8.TabIndex = 25;
            this.redStar8.Text = "*";
            // 
            // redStar6
            // 
            this.redStar6.AutoSize = true;
            this.redStar6.Location = new System.Drawing.Point(240, 90);
            this.redStar6.Name = "redStar6";
            this.redStar6.Size = new System.Drawing.Size(14, 14);
            this.redStar6.TabIndex = 27;
            this.redStar6.Text = "*";
            // 
            // redStar7
            // 
            this.redStar7.AutoSize = true;
            this.redStar7.Location = new System.Drawing.Point(75, 115);
            this.redStar7.Name = "redStar7";
            this.redStar7.Size = new System.Drawing.Size(14, 14);
            this.redStar7.TabIndex = 10;
            this.redStar7.Text = "*";
            // 
            // redStar5
            // 
            this.redStar5.AutoSize = true;
            this.redStar5.Location = new System.Drawing.Point(75, 90);
            this.redStar5.Name = "redStar5";
            this.redStar5.Size = new System.Drawing.Size(14, 14);
            this.redStar5.TabIndex = 9;
            this.redStar5.Text = "*";
            // 
            // redStar4
            // 
            this.redStar4.AutoSize = true;
            this.redStar4.Location = new System.Drawing.Point(75, 64);
            this.redStar4.Name = "redStar4";
            this.redStar4.Size = new System.Drawing.Size(14, 14);
            this.redStar4.TabIndex = 8;
            this.redStar4.Text = "*";
            // 
            // redStar3
            // 
            this.redStar3.AutoSize = true;
            this.redStar3.Location = new System.Drawing.Point(75, 39);
            this.redStar3.Name = "redStar3";
            this.redStar3.Size = new System.Drawing.Size(14, 14);
            this.redStar3.TabIndex = 7;
            this.redStar3.Text = "*";
            // 
            // atxtCT_HC
            // 
            this.atxtCT_HC.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.Contains;
            this.atxtCT_HC.DataSource = null;
            this.atxtCT_HC.DisplayMember = null;
            this.atxtCT_HC.Location = new System.Drawing.Point(75, 20);
            this.atxtCT_HC.MaxAutocopleteItem = 10;
            this.atxtCT_HC.MaxLength = 156;
            this.atxtCT_HC.Name = "atxtCT_HC";
            this.atxtCT_HC.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxtCT_HC.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtCT_HC.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtCT_HC.PopupWidth = 250;
            this.atxtCT_HC.Size = new System.Drawing.Size(210, 22);
            this.atxtCT_HC.TabIndex = 0;
            this.atxtCT_HC.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.DisplayMember;
            this.atxtCT_HC.Value = null;
            this.atxtCT_HC.ValueMember = null;
            this.atxtCT_HC.KeyUp += new System.Windows.Forms.KeyEventHandler(this.atxtCT_HC_KeyUp);
            // 
            // redStar12
            // 
            this.redStar12.AutoSize = true;
            this.redStar12.Location = new System.Drawing.Point(60, 24);
            this.redStar12.Name = "redStar12";
            this.redStar12.Size = new System.Drawing.Size(14, 14);
            this.redStar12.TabIndex = 0;
            this.redStar12.Text = "*";
            // 
            // dtpNgaySinh
            // 
            this.dtpNgaySinh.DateTime = new System.DateTime(0L);
            this.dtpNgaySinh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinh.Location = new System.Drawing.Point(90, 85);
            this.dtpNgaySinh.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgaySinh.Name = "dtpNgaySinh";
            this.dtpNgaySinh.Size = new System.Drawing.Size(101, 23);
            this.dtpNgaySinh.TabIndex = 2;
            this.dtpNgaySinh.Value = new System.DateTime(0L);
            // 
            // frmSuaThongTinHocVien
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnThoat;
            this.ClientSize = new System.Drawing.Size(509, 318);
            this.Controls.Add(this.redStar1);
            this.Controls.Add(this.txtGhiChu);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.btnThoat);
            this.Controls.Add(this.btnCapNhat);
            this.Controls.Add(this.picAnhChanDung);
            this.Controls.Add(this.redStar8);
            this.Controls.Add(this.redStar6);
            this.Controls.Add(this.redStar7);
            this.Controls.Add(this.redStar5);
            this.Controls.Add(this.redStar4);
            this.Controls.Add(this.redStar3);
            this.Controls.Add(this.grbCT);
            this.Controls.Add(this.cboQuocTich);
            this.Controls.Add(this.cboGioiTinh);
            this.Controls.Add(this.dtpNgaySinh);
            this.Controls.Add(this.txtCMT);
            this.Controls.Add(this.txtTenInGPLX);
            this.Controls.Add(this.txtHoVaTen);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtMaDK);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label27);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSuaThongTinHocVien";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa thông tin học viên trước khi phê duyệt";
            this.Load += new System.EventHandler(this.frmSuaThongTinHocVien_Load);
            this.grbCT.ResumeLayout(false);
            this.grbCT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnhChanDung)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private NORLELIO.GPLX.Controls.RedStar redStar8;
        private NORLELIO.GPLX.Controls.RedStar redStar6;
        private NORLELIO.GPLX.Controls.RedStar redStar7;
        private NORLELIO.GPLX.Controls.RedStar redStar5;
        private NORLELIO.GPLX.Controls.RedStar redStar4;
        private NORLELIO.GPLX.Controls.RedStar redStar3;
        private System.Windows.Forms.GroupBox grbCT;
        private System.Windows.Forms.Button btnChonHC_CT;
        private System.Windows.Forms.Label label22;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtCT_HC;
        private System.Windows.Forms.Label label23;
        private NORLELIO.GPLX.Controls.RedStar redStar12;
        private System.Windows.Forms.TextBox txtCT_ChiTiet;
        private System.Windows.Forms.ComboBox cboQuocTich;
        private System.Windows.Forms.ComboBox cboGioiTinh;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinh;
        private System.Windows.Forms.TextBox txtCMT;
        private System.Windows.Forms.TextBox txtTenInGPLX;
        private System.Windows.Forms.TextBox txtHoVaTen;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtMaDK;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnCapNhat;
        private System.Windows.Forms.PictureBox picAnhChanDung;
        private System.Windows.Forms.Button btnThoat;
        private System.Windows.Forms.TextBox txtGhiChu;
        private System.Windows.Forms.Label label15;
        private NORLELIO.GPLX.Controls.RedStar redStar1;
    }
}
