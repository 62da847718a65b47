namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.QLGiayPhep
{
    partial class frmDanhSachHoSoGuiLoi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDanhSachHoSoGuiLoi));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdGuiLoi = new System.Windows.Forms.Button();
            this.cmdThoat = new System.Windows.Forms.Button();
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
            this.dgvDanhSachHoSoGuiLoi = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenLoaiHS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoiDungLoi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiNhanHSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayNhanHso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachHoSoGuiLoi)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdGuiLoi
            // 
            this.cmdGuiLoi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGuiLoi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGuiLoi.Image = ((System.Drawing.Image)(resources.GetObject("cmdGuiLoi.Image")));
            this.cmdGuiLoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGuiLoi.Location = new System.Drawing.Point(775, 500);
            this.cmdGuiLoi.Name = "cmdGuiLoi";
            this.cmdGuiLoi.Size = new System.Drawing.Size(118, 37);
            this.cmdGuiLoi.TabIndex = 13;
            this.cmdGuiLoi.Text = "     &Chấp nhận";
            this.cmdGuiLoi.UseVisualStyleBackColor = true;
            this.cmdGuiLoi.Click += new System.EventHandler(this.cmdGuiLoi_Click);
            // 
            // cmdThoat
            // 
            this.cmdThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdThoat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdThoat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdThoat.Image = ((System.Drawing.Image)(resources.GetObject("cmdThoat.Image")));
            this.cmdThoat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdThoat.Location = new System.Drawing.Point(900, 500);
            this.cmdThoat.Name = "cmdThoat";
            this.cmdThoat.Size = new System.Drawing.Size(113, 37);
            this.cmdThoat.TabIndex = 14;
            this.cmdThoat.Text = "&Thoát";
            this.cmdThoat.UseVisualStyleBackColor = true;
            this.cmdThoat.Click += new System.EventHandler(this.cmdThoat_Click);
            // 
            // toolStrip1
            // 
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
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(1029, 25);
            this.toolStrip1.TabIndex = 115;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // lblTongSoBanGhi
            // 
            this.lblTongSoBanGhi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbSoBGTrenTrang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoBGTrenTrang.Name = "lbSoBGTrenTrang";
            this.lbSoBGTrenTrang.Size = new System.Drawing.Size(110, 22);
            this.lbSoBGTrenTrang.Text = "Số bản ghi / Trang";
            // 
            // cbxSoBanGhiTrenTrang
            // 
            this.cbxSoBanGhiTrenTrang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSoBanGhiTrenTrang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSoBanGhiTrenTrang.Items.AddRange(new object[] {
            "20",
            "50",
            "100",
            "Tất cả"});
            this.cbxSoBanGhiTrenTrang.Name = "cbxSoBanGhiTrenTrang";
            this.cbxSoBanGhiTrenTrang.Size = new System.Drawing.Size(101, 25);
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
            // 
            // cbxTrang
            // 
            this.cbxTrang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTrang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxTrang.Items.AddRange(new object[] {
            "1"});
            this.cbxTrang.Name = "cbxTrang";
            this.cbxTrang.Size = new System.Drawing.Size(101, 25);
            // 
            // btnTrangSau
            // 
            this.btnTrangSau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangSau.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangSau.Image")));
            this.btnTrangSau.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangSau.Name = "btnTrangSau";
            this.btnTrangSau.Size = new System.Drawing.Size(23, 22);
            this.btnTrangSau.Text = "Sang trang tiếp";
            // 
            // btnTrangCuoi
            // 
            this.btnTrangCuoi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangCuoi.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangCuoi.Image")));
            this.btnTrangCuoi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangCuoi.Name = "btnTrangCuoi";
            this.btnTrangCuoi.Size = new System.Drawing.Size(23, 22);
            this.btnTrangCuoi.Text = "Chuyển đến trang cuối";
            // 
            // dgvDanhSachHoSoGuiLoi
            // 
            this.dgvDanhSachHoSoGuiLoi.AllowUserToAddRows = false;
            this.dgvDanhSachHoSoGuiLoi.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDanhSachHoSoGuiLoi.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDanhSachHoSoGuiLoi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDanhSachHoSoGuiLoi.AutoFormatColumn = true;
            this.dgvDanhSachHoSoGuiLoi.AutoGenerateCheckBoxColumn = false;
            this.dgvDanhSachHoSoGuiLoi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dgvDanhSachHoSoGuiLoi.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanhSachHoSoGuiLoi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDanhSachHoSoGuiLoi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.MaDK,
            this.HoVaTen,
            this.SoCMT,
            this.NgaySinh,
            this.TenLoaiHS,
            this.NoiDungLoi,
            this.NguoiNhanHSo,
            this.NgayNhanHso,
            this.HangGPLX});
            this.dgvDanhSachHoSoGuiLoi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDanhSachHoSoGuiLoi.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvDanhSachHoSoGuiLoi.HeaderCheckBox = null;
            this.dgvDanhSachHoSoGuiLoi.Location = new System.Drawing.Point(12, 28);
            this.dgvDanhSachHoSoGuiLoi.MultiSelect = false;
            this.dgvDanhSachHoSoGuiLoi.Name = "dgvDanhSachHoSoGuiLoi";
            this.dgvDanhSachHoSoGuiLoi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvDanhSachHoSoGuiLoi.RowHeadersVisible = false;
            this.dgvDanhSachHoSoGuiLoi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanhSachHoSoGuiLoi.Size = new System.Drawing.Size(1001, 466);
            this.dgvDanhSachHoSoGuiLoi.TabIndex = 1;
            // 
            // STT
            // 
            this.STT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 54;
            // 
            // MaDK
            // 
            this.MaDK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.MaDK.DataPropertyName = "MaDK";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MaDK.DefaultCellStyle = dataGridViewCellStyle4;
            this.MaDK.HeaderText = "Mã ĐK";
            this.MaDK.MinimumWidth = 60;
            this.MaDK.Name = "MaDK";
            this.MaDK.ReadOnly = true;
            this.MaDK.Width = 70;
            // 
            // HoVaTen
            // 
            this.HoVaTen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.HoVaTen.DataPropertyName = "HoVaTen";
            this.HoVaTen.HeaderText = "Họ và tên";
            this.HoVaTen.Name = "HoVaTen";
            this.HoVaTen.ReadOnly = true;
            this.HoVaTen.Width = 83;
            // 
            // SoCMT
            // 
            this.SoCMT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.SoCMT.DataPropertyName = "SoCMT";
            this.SoCMT.HeaderText = "Số CMT";
            this.SoCMT.Name = "SoCMT";
            this.SoCMT.ReadOnly = true;
            this.SoCMT.Width = 76;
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
            this.NgaySinh.Width = 86;
            // 
            // TenLoaiHS
            // 
            this.TenLoaiHS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.TenLoaiHS.DataPropertyName = "TenLoaiHS";
            this.TenLoaiHS.HeaderText = "Loại hồ sơ";
            this.TenLoaiHS.Name = "TenLoaiHS";
            this.TenLoaiHS.ReadOnly = true;
            this.TenLoaiHS.Width = 89;
            // 
            // NoiDungLoi
            // 
            this.NoiDungLoi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.NoiDungLoi.HeaderText = "Lý do từ chối duyệt";
            this.NoiDungLoi.Name = "NoiDungLoi";
            this.NoiDungLoi.Width = 132;
            // 
            // NguoiNhanHSo
            // 
            this.NguoiNhanHSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.NguoiNhanHSo.DataPropertyName = "NguoiNhanHSo";
            this.NguoiNhanHSo.HeaderText = "Người nhận hồ sơ";
            this.NguoiNhanHSo.Name = "NguoiNhanHSo";
            this.NguoiNhanHSo.ReadOnly = true;
            this.NguoiNhanHSo.Width = 129;
            // 
            // NgayNhanHso
            // 
            this.NgayNhanHso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.NgayNhanHso.DataPropertyName = "NgayNhanHso";
            this.NgayNhanHso.HeaderText = "Ngày nhận hồ sơ";
            this.NgayNhanHso.MinimumWidth = 100;
            this.NgayNhanHso.Name = "NgayNhanHso";
            this.NgayNhanHso.ReadOnly = true;
            this.NgayNhanHso.Width = 124;
            // 
            // HangGPLX
            // 
            this.HangGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.HangGPLX.DataPropertyName = "HangGPLX";
            this.HangGPLX.HeaderText = "Hạng GPLX";
            this.HangGPLX.Name = "HangGPLX";
            this.HangGPLX.ReadOnly = true;
            this.HangGPLX.Width = 97;
            // 
            // frmDanhSachHoSoGuiLoi
            // 
            this.AcceptButton = this.cmdGuiLoi;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdThoat;
            this.ClientSize = new System.Drawing.Size(1029, 549);
            this.Controls.Add(this.dgvDanhSachHoSoGuiLoi);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.cmdGuiLoi);
            this.Controls.Add(this.cmdThoat);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDanhSachHoSoGuiLoi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách hồ sơ từ chối duyệt";
            this.Load += new System.EventHandler(this.frmDanhSachHoSoGuiLoi_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachHoSoGuiLoi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cmdGuiLoi;
        private System.Windows.Forms.Button cmdThoat;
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
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvDanhSachHoSoGuiLoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenLoaiHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoiDungLoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiNhanHSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayNhanHso;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLX;
    }
}
