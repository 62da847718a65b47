using System.Drawing;
using System.Windows.Forms;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi
{
    // Layout of the screen: only the controls its code looks up and binds (fields in
    // ucQLHoSoCapDoiGplx.cs), laid out plainly: search box on top, the action/paging bar, the
    // application grid (its tick column at index 0, which the handlers read as Cells[0]) and the
    // detail panel on the right.
    partial class ucQLHoSoCapDoiGplx
    {
        private static Label Lbl(ref Label l, string text, int x, int y)
        {
            l = new Label { Text = text, Location = new Point(x, y + 3), AutoSize = true };
            return l;
        }

        private static T At<T>(T c, string name, int x, int y, int w) where T : Control
        {
            c.Name = name;
            c.Location = new Point(x, y);
            c.Size = new Size(w, 20);
            return c;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip2 = new ToolTip(this.components);
            this.openFileDialog1 = new OpenFileDialog { Filter = "Tệp dữ liệu (*.zip;*.xml)|*.zip;*.xml" };
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.SuspendLayout();

            #region Tìm kiếm
            this.xpPanel1 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel { Name = "xpPanel1", Caption = "Quản lý hồ sơ cấp, đổi GPLX", Dock = DockStyle.Top, Height = 130 };
            this.groupBox1 = new GroupBox { Name = "groupBox1", Text = "Thông tin tìm kiếm", Dock = DockStyle.Fill };
            this.txtMaDK = At(new TextBox(), "txtMaDK", 110, 20, 150);
            this.txtHoVaTen = At(new TextBox(), "txtHoVaTen", 110, 45, 150);
            this.txtSoCMT = At(new TextBox(), "txtSoCMT", 110, 70, 150);
            this.dtpNgaySinh = At(new NORLELIO.GPLX.Controls.DateTimePickerEx(), "dtpNgaySinh", 110, 95, 150);
            this.cboDonviNhanHoso = At(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cboDonviNhanHoso", 380, 20, 220);
            this.cboLoaiHS = At(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cboLoaiHS", 380, 45, 220);
            this.txtNguoinhanHoso = At(new TextBox(), "txtNguoinhanHoso", 380, 70, 220);
            this.cboBuocXuLyHoSo = At(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cboBuocXuLyHoSo", 380, 95, 220);
            this.cboBuocXuLyHoSo.Items.AddRange(new object[] { "Hồ sơ chờ phê duyệt cấp, đổi", "Hồ sơ đã phê duyệt", "Hồ sơ chờ sát hạch (lại)", "Hồ sơ từ chối phê duyệt" });
            this.dtpNhanHSTuNgay = At(new NORLELIO.GPLX.Controls.DateTimePickerEx(), "dtpNhanHSTuNgay", 720, 20, 130);
            this.dtpNhanHSDenNgay = At(new NORLELIO.GPLX.Controls.DateTimePickerEx(), "dtpNhanHSDenNgay", 720, 45, 130);
            this.chkHosoDvcc4 = At(new CheckBox { Text = "Hồ sơ dịch vụ công mức 4" }, "chkHosoDvcc4", 620, 72, 230);
            this.cmdTimKiem = At(new Button { Text = "Tìm kiếm" }, "cmdTimKiem", 870, 20, 90);
            this.cmdTimKiem.Height = 25;
            this.groupBox1.Controls.AddRange(new Control[] {
                Lbl(ref label22, "Mã đăng ký", 10, 20), Lbl(ref label1, "Họ và tên", 10, 45), Lbl(ref lblSoCMT, "Số CMT", 10, 70), Lbl(ref label3, "Ngày sinh", 10, 95),
                Lbl(ref label16, "Đơn vị nhận HS", 275, 20), Lbl(ref label5, "Loại hồ sơ", 275, 45), Lbl(ref label17, "Người nhận HS", 275, 70), Lbl(ref label21, "Bước xử lý", 275, 95),
                Lbl(ref label2, "Nhận HS từ", 620, 20), Lbl(ref label4, "Đến ngày", 620, 45),
                txtMaDK, txtHoVaTen, txtSoCMT, dtpNgaySinh, cboDonviNhanHoso, cboLoaiHS, txtNguoinhanHoso, cboBuocXuLyHoSo, dtpNhanHSTuNgay, dtpNhanHSDenNgay, chkHosoDvcc4, cmdTimKiem });
            this.xpPanel1.Controls.Add(this.groupBox1);
            #endregion

            #region Thanh chức năng và phân trang
            this.toolStrip1 = new ToolStrip { Name = "toolStrip1", Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            this.btnDuyetHoSo = new ToolStripButton { Name = "btnDuyetHoSo", Text = "Duyệt hồ sơ" };
            this.btnReject = new ToolStripButton { Name = "btnReject", Text = "Từ chối duyệt" };
            this.btnSuaHoSo = new ToolStripButton { Name = "btnSuaHoSo", Text = "Sửa hồ sơ" };
            this.btnXoaHoSo = new ToolStripButton { Name = "btnXoaHoSo", Text = "Xóa hồ sơ" };
            this.tsbImportOffline = new ToolStripButton { Name = "tsbImportOffline", Text = "Tiếp nhận hồ sơ Offline" };
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.lbSoBGTrenTrang = new ToolStripLabel { Name = "lbSoBGTrenTrang", Text = "Số bản ghi/trang" };
            this.cbxSoBanGhiTrenTrang = new ToolStripComboBox { Name = "cbxSoBanGhiTrenTrang", DropDownStyle = ComboBoxStyle.DropDownList, Size = new Size(60, 23) };
            this.btnTrangDau = new ToolStripButton { Name = "btnTrangDau", Text = "|<" };
            this.btnTrangTruoc = new ToolStripButton { Name = "btnTrangTruoc", Text = "<" };
            this.cbxTrang = new ToolStripComboBox { Name = "cbxTrang", DropDownStyle = ComboBoxStyle.DropDownList, Size = new Size(60, 23) };
            this.btnTrangSau = new ToolStripButton { Name = "btnTrangSau", Text = ">" };
            this.btnTrangCuoi = new ToolStripButton { Name = "btnTrangCuoi", Text = ">|" };
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                btnDuyetHoSo, toolStripSeparator1, btnReject, toolStripSeparator2, btnSuaHoSo, toolStripSeparator6, btnXoaHoSo, toolStripSeparator7, tsbImportOffline, toolStripSeparator5,
                lbSoBGTrenTrang, cbxSoBanGhiTrenTrang, toolStripSeparator4, btnTrangDau, btnTrangTruoc, cbxTrang, btnTrangSau, btnTrangCuoi });
            #endregion

            #region Danh sách hồ sơ
            this.groupBox2 = new GroupBox { Name = "groupBox2", Text = "Danh sách hồ sơ", Dock = DockStyle.Fill };
            this.panel1 = new Panel { Name = "panel1", Dock = DockStyle.Bottom, Height = 32 };
            this.lblTotalRows = new Label { Name = "lblTotalRows", Location = new Point(6, 9), AutoSize = true };
            this.cmdGuiLoi = At(new Button { Text = "Gửi lỗi" }, "cmdGuiLoi", 200, 4, 80);
            this.btnDSChoPheDuyet = At(new Button { Text = "DS chờ phê duyệt" }, "btnDSChoPheDuyet", 285, 4, 120);
            this.btnExport2 = At(new Button { Text = "DS hồ sơ chỉnh sửa" }, "btnExport2", 410, 4, 130);
            this.button1 = At(new Button { Text = "DS hồ sơ đã duyệt" }, "button1", 545, 4, 130);
            this.btnInDanhSachHoso = At(new Button { Text = "In danh sách" }, "btnInDanhSachHoso", 680, 4, 100);
            foreach (Button b in new[] { cmdGuiLoi, btnDSChoPheDuyet, btnExport2, button1, btnInDanhSachHoso }) b.Height = 25;
            this.label12 = new Label();
            this.panel1.Controls.AddRange(new Control[] { lblTotalRows, cmdGuiLoi, btnDSChoPheDuyet, btnExport2, button1, btnInDanhSachHoso });
            this.dgvDanhSachHoSoGPLX = new NORLELIO.GPLX.Controls.DataGridViewStyle { Name = "dgvDanhSachHoSoGPLX", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false, AutoGenerateCheckBoxColumn = true };
            this.SoTT = Col("SoTT", "TT", "SoTT", 40);
            this.MaDK = Col("MaDK", "Mã đăng ký", "MaDK", 140);
            this.HoVaTen = Col("HoVaTen", "Họ và tên", "HoVaTen", 160);
            this.NgaySinh = Col("NgaySinh", "Ngày sinh", "NgaySinh", 80);
            this.SoCMT = Col("SoCMT", "Số CMT", "SoCMT", 100);
            this.HangGPLX = Col("HangGPLX", "Hạng", "HangGPLX", 50);
            this.TenLoaiHS = Col("TenLoaiHS", "Loại hồ sơ", "TenLoaiHS", 180);
            this.NguoiNhanHSo = Col("NguoiNhanHSo", "Người nhận", "NguoiNhanHSo", 100);
            this.NgayNhanHso = Col("NgayNhanHso", "Ngày nhận", "NgayNhanHsoText", 80);
            this.TenDVNhanHSo = Col("TenDVNhanHSo", "Đơn vị nhận", "TenDVNhanHSo", 150);
            this.NoiDungSH = Col("NoiDungSH", "Nội dung SH", "TenNoiDungSH", 150);
            this.SoHoSo = Col("SoHoSo", "Số hồ sơ", "SoHoSo", 100);
            this.TenJaltaVo = Col("TenJaltaVo", "Sở GTVT", "TenJaltaVo", 120);
            this.TenDVHocLX = Col("TenDVHocLX", "Đơn vị học LX", "TenDVHocLX", 120);
            this.dgvDanhSachHoSoGPLX.Columns.AddRange(new DataGridViewColumn[] { SoTT, MaDK, HoVaTen, NgaySinh, SoCMT, HangGPLX, TenLoaiHS, NguoiNhanHSo, NgayNhanHso, TenDVNhanHSo, NoiDungSH, SoHoSo, TenJaltaVo, TenDVHocLX });
            this.groupBox2.Controls.Add(this.dgvDanhSachHoSoGPLX);
            this.groupBox2.Controls.Add(this.panel1);
            #endregion

            #region Chi tiết hồ sơ
            this.groupBox3 = new GroupBox { Name = "groupBox3", Text = "Thông tin chi tiết hồ sơ", Dock = DockStyle.Right, Width = 360 };
            this.ptbAnh = new PictureBox { Name = "ptbAnh", Location = new Point(250, 20), Size = new Size(100, 130), SizeMode = PictureBoxSizeMode.StretchImage, BorderStyle = BorderStyle.FixedSingle };
            this.picAnhChuKy = new PictureBox { Name = "picAnhChuKy", Location = new Point(250, 155), Size = new Size(100, 40), Visible = false };
            this.txtMaDK_Detail = At(new TextBox { ReadOnly = true }, "txtMaDK_Detail", 90, 20, 150);
            this.txtHoVaTen_Detail = At(new TextBox { ReadOnly = true }, "txtHoVaTen_Detail", 90, 45, 150);
            this.txtHoTenIn_Detail = At(new TextBox { ReadOnly = true }, "txtHoTenIn_Detail", 90, 70, 150);
            this.dtpNgaySinh_Detail = At(new NORLELIO.GPLX.Controls.DateTimePickerEx { Enabled = false }, "dtpNgaySinh_Detail", 90, 95, 150);
            this.optGioiTinhNam_Detail = At(new RadioButton { Text = "Nam", Enabled = false }, "optGioiTinhNam_Detail", 90, 120, 60);
            this.optGioiTinhNu_Detail = At(new RadioButton { Text = "Nữ", Enabled = false }, "optGioiTinhNu_Detail", 160, 120, 60);
            this.txtSoCMT_Detail = At(new TextBox { ReadOnly = true }, "txtSoCMT_Detail", 90, 145, 150);
            this.txtQuocTich_Detail = At(new TextBox { ReadOnly = true }, "txtQuocTich_Detail", 90, 170, 150);
            this.txtLoaiHoSo_Detail = At(new TextBox { ReadOnly = true }, "txtLoaiHoSo_Detail", 90, 200, 260);
            this.txtHangGplx_Detail = At(new TextBox { ReadOnly = true }, "txtHangGplx_Detail", 90, 225, 60);
            this.txtInGhepGplx_Detail = At(new TextBox { ReadOnly = true }, "txtInGhepGplx_Detail", 160, 225, 190);
            this.txtNoiCT_DVHC_Detail = At(new TextBox { ReadOnly = true }, "txtNoiCT_DVHC_Detail", 90, 250, 260);
            this.txtNoiCT_ChiTiet = At(new TextBox { ReadOnly = true }, "txtNoiCT_ChiTiet", 90, 275, 260);
            this.txtLyDoTuChoiDetail = At(new TextBox { ReadOnly = true }, "txtLyDoTuChoiDetail", 90, 300, 260);
            this.groupBox4 = new GroupBox { Name = "groupBox4", Text = "GPLX đã có", Location = new Point(6, 328), Size = new Size(348, 180) };
            this.txtSoGPLXDaCo_Detail = At(new TextBox { ReadOnly = true }, "txtSoGPLXDaCo_Detail", 90, 20, 250);
            this.txtHangGPLXDaCo_Detail = At(new TextBox { ReadOnly = true }, "txtHangGPLXDaCo_Detail", 90, 45, 250);
            this.txtNgayTT_Detail = At(new TextBox { ReadOnly = true }, "txtNgayTT_Detail", 90, 70, 250);
            this.txtNgayCap_Detail = At(new TextBox { ReadOnly = true }, "txtNgayCap_Detail", 90, 95, 250);
            this.txtNgayHH_Detail = At(new TextBox { ReadOnly = true }, "txtNgayHH_Detail", 90, 120, 250);
            this.txtNoiCapGplxDaCo_Detail = At(new TextBox { ReadOnly = true }, "txtNoiCapGplxDaCo_Detail", 90, 145, 150);
            this.txtNamCapGPLX_Detail = At(new TextBox { ReadOnly = true }, "txtNamCapGPLX_Detail", 290, 145, 50);
            this.groupBox4.Controls.AddRange(new Control[] {
                Lbl(ref label14, "Số GPLX", 6, 20), Lbl(ref label11, "Hạng", 6, 45), Lbl(ref lblNgayTT, "Ngày TT", 6, 70), Lbl(ref label8, "Ngày cấp", 6, 95), Lbl(ref lblNgayHH, "Ngày HH", 6, 120), Lbl(ref label7, "Nơi cấp", 6, 145), Lbl(ref label19, "Năm", 248, 145),
                txtSoGPLXDaCo_Detail, txtHangGPLXDaCo_Detail, txtNgayTT_Detail, txtNgayCap_Detail, txtNgayHH_Detail, txtNoiCapGplxDaCo_Detail, txtNamCapGPLX_Detail });
            this.lblLyDoTuChoi_Detail = new Label();
            this.groupBox3.Controls.AddRange(new Control[] {
                Lbl(ref label10, "Mã đăng ký", 6, 20), Lbl(ref lblHoVaTen, "Họ và tên", 6, 45), Lbl(ref label24, "Họ tên in", 6, 70), Lbl(ref lblNgaySinh, "Ngày sinh", 6, 95), Lbl(ref label13, "Giới tính", 6, 120),
                Lbl(ref label9, "Số CMT", 6, 145), Lbl(ref label6, "Quốc tịch", 6, 170), Lbl(ref label15, "Loại hồ sơ", 6, 200), Lbl(ref label20, "Hạng GPLX", 6, 225), Lbl(ref lblNoiCuTru, "Nơi cư trú", 6, 250),
                Lbl(ref label18, "Địa chỉ", 6, 275), Lbl(ref lblLyDoTuChoi_Detail, "Lý do từ chối", 6, 300),
                ptbAnh, picAnhChuKy, txtMaDK_Detail, txtHoVaTen_Detail, txtHoTenIn_Detail, dtpNgaySinh_Detail, optGioiTinhNam_Detail, optGioiTinhNu_Detail, txtSoCMT_Detail, txtQuocTich_Detail,
                txtLoaiHoSo_Detail, txtHangGplx_Detail, txtInGhepGplx_Detail, txtNoiCT_DVHC_Detail, txtNoiCT_ChiTiet, txtLyDoTuChoiDetail, groupBox4 });
            #endregion

            #region Sự kiện
            this.Load += new System.EventHandler(this.ucQuanLyGPLX_Load);
            this.cmdTimKiem.Click += new System.EventHandler(this.cmdTimKiem_Click);
            this.btnDuyetHoSo.Click += new System.EventHandler(this.btnDuyetHoSo_Click);
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            this.btnSuaHoSo.Click += new System.EventHandler(this.btnSuaHoSo_Click);
            this.btnXoaHoSo.Click += new System.EventHandler(this.btnXoaHoSo_Click);
            this.tsbImportOffline.Click += new System.EventHandler(this.tsbImportOffline_Click);
            this.cmdGuiLoi.Click += new System.EventHandler(this.cmdGuiLoi_Click);
            this.btnDSChoPheDuyet.Click += new System.EventHandler(this.btnDSChoPheDuyet_Click);
            this.btnExport2.Click += new System.EventHandler(this.btnExport2_Click);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.btnInDanhSachHoso.Click += new System.EventHandler(this.btnInDanhSachHoso_Click);
            this.btnTrangDau.Click += new System.EventHandler(this.btnTrangDau_Click);
            this.btnTrangTruoc.Click += new System.EventHandler(this.btnTrangTruoc_Click);
            this.btnTrangSau.Click += new System.EventHandler(this.btnTrangSau_Click);
            this.btnTrangCuoi.Click += new System.EventHandler(this.btnTrangCuoi_Click);
            this.cbxTrang.SelectedIndexChanged += new System.EventHandler(this.cbxTrang_SelectedIndexChanged);
            this.cbxSoBanGhiTrenTrang.SelectedIndexChanged += new System.EventHandler(this.cbxSoBanGhiTrenTrang_SelectedIndexChanged);
            this.cboLoaiHS.DropDownClosed += new System.EventHandler(this.cboLoaiHS_DropDownClosed);
            this.cboBuocXuLyHoSo.DropDownClosed += new System.EventHandler(this.cboBuocXuLyHoSo_DropDownClosed);
            this.cboDonviNhanHoso.DropDownClosed += new System.EventHandler(this.cboDonviNhanHoso_DropDownClosed);
            this.dgvDanhSachHoSoGPLX.SelectionChanged += new System.EventHandler(this.dgvDanhSachHoSoGPLX_SelectionChanged);
            this.dgvDanhSachHoSoGPLX.KeyDown += new KeyEventHandler(this.dgvDanhSachHoSoGPLX_KeyDown);
            this.txtHoVaTen.KeyPress += new KeyPressEventHandler(this.txtHoVaTen_KeyPress);
            this.txtSoCMT.KeyPress += new KeyPressEventHandler(this.txtSoCMT_KeyPress);
            this.cboLoaiHS.KeyPress += new KeyPressEventHandler(this.cboLoaiHS_KeyPress);
            this.dtpNhanHSTuNgay.KeyPress += new KeyPressEventHandler(this.dtpNhanHSTuNgay_KeyPress);
            this.dtpNhanHSDenNgay.KeyPress += new KeyPressEventHandler(this.dtpNhanHSDenNgay_KeyPress);
            this.dtpNgaySinh.KeyPress += new KeyPressEventHandler(this.dtpNgaySinh_KeyPress);
            this.txtHoVaTen_Detail.KeyUp += new KeyEventHandler(this.txtHoVaTen_Detail_KeyUp);
            #endregion

            this.Name = "ucQLHoSoCapDoiGplx";
            this.Size = new Size(1200, 680);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.xpPanel1);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static DataGridViewTextBoxColumn Col(string name, string header, string property, int width)
        {
            return new DataGridViewTextBoxColumn { Name = name, HeaderText = header, DataPropertyName = property, Width = width, ReadOnly = true };
        }
    }
}
