/*
 * A WinForms user control for entering an applicant and their application record, with its form
 * controls, validation and start-up logic. It can be built new or, through the two-argument
 * constructor, in edit mode with the registration code and record number locked. Those two box
 * values are then passed to LoadDuLieuMacDinh when Load runs. The validators IsNull, IsNullHS and
 * InvalidLogicDate return true when something is wrong and mark each failing control through one
 * of three ErrorProviders. IsNull also reads iLstGPLXHCs, the held-licence list, so that list must
 * be filled before a record of type value 3 can pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System.Data.SqlClient;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS
{
    public partial class ucThuNhanHS : UserControl
    {
        /// <summary>
        /// User-facing outcome texts for adding a learner, adding a record, updating a record and
        /// deleting a record, each with a success and a failure form.
        /// </summary>
        private const string MESSAGE_SUSSES = "Thêm mới học viên thành công";
        private const string MESSAGE_SUSSES_HS = "Thêm mới hồ sơ thành công";
        private const string MESSAGE_USESSES = "Thêm mới học viên không thành công";
        private const string MESSAGE_USESSES_HS = "Thêm mới hồ sơ không thành công";
        private const string MESSAGE_SUSSES_EDIT = "Cập nhật hồ sơ thành công";
        private const string MESSAGE_USESSES_EDIT = "Cập nhật hồ sơ không thành công";
        /// <summary>
        /// The partial outcome of an update: the record was saved but its documents were not.
        /// </summary>
        private const string MESSAGE_USESSES_EDIT1 = "Cập nhật hồ sơ thành công nhưng chưa cập nhật được Giấy tờ";
        private const string DEL_MESSAGE_SUSSES = "Xóa hồ sơ thành công";
        private const string DEL_MESSAGE_USESSES = "Xóa hồ sơ không thành công";

        private System.Drawing.Image displayImage;
        private System.IO.FileSystemWatcher inputFileWatcher;
        private int _iPageSize;
        private int _iPageCount;
        private int _iRowsCount;
        private int _iSelectedPage;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.TabPage tabHSHV;
        private System.Windows.Forms.GroupBox grbHS_GT;
        private System.Windows.Forms.TextBox txtSoHS;
        private System.Windows.Forms.Label lbSoHS;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsHS_GT;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboLoaiHS;
        private System.Windows.Forms.GroupBox grbTTBoSung;
        private System.Windows.Forms.Label lbMucDich;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtNamDaHocLX;
        private System.Windows.Forms.Label lbNoiDaHocLX;
        private System.Windows.Forms.Label lbNamDaHocLX;
        private System.Windows.Forms.Label lbHangGPLX;
        private System.Windows.Forms.ComboBox cboHangGPLX;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayNhanHS;
        private System.Windows.Forms.Label lbNgayNhanHS;
        private System.Windows.Forms.GroupBox grbGPLXHC;
        private System.Windows.Forms.Label lbSoKmLX;
        private System.Windows.Forms.TextBox txtSoKmLX;
        private System.Windows.Forms.Label lbSoNamLX;
        private System.Windows.Forms.TextBox txtSoNamLX;
        private System.Windows.Forms.TabPage tabHV;
        private System.Windows.Forms.GroupBox grbNoiCT;
        private System.Windows.Forms.TextBox txtDiaChiCT;
        private System.Windows.Forms.Label lbDiaChiChiTietCT;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtXa_PhuongCT;
        private System.Windows.Forms.Label lbXaPhuongCT;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtQuan_HuyenCT;
        private System.Windows.Forms.Label lbQuanHuyenCT;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtTinh_TPCT;
        private System.Windows.Forms.Label lbTinhTPCT;
        private System.Windows.Forms.GroupBox grbNoiTT;
        private System.Windows.Forms.TextBox txtDiaChiTT;
        private System.Windows.Forms.Label lbDiaChiChiTietTT;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtXa_PhuongTT;
        private System.Windows.Forms.Label lbXaPhuongTT;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtQuan_HuyenTT;
        private System.Windows.Forms.Label lbQuanHuyenTT;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtTinh_TPTT;
        private System.Windows.Forms.Label lbTinhTPTT;
        private System.Windows.Forms.GroupBox grbThongTinChung;
        private System.Windows.Forms.TextBox txtMaDK;
        private System.Windows.Forms.Label label45;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpexNgayCap;
        private System.Windows.Forms.Label lbNgayCapCMT_HC;
        private System.Windows.Forms.TextBox txtNam;
        private System.Windows.Forms.TextBox txtThang;
        private System.Windows.Forms.TextBox txtNgay;
        private System.Windows.Forms.TextBox txtTen;
        private System.Windows.Forms.Label lbNoiCapCMT;
        private System.Windows.Forms.TextBox txtNoiCap;
        private System.Windows.Forms.TextBox txtSoCM_HC;
        private System.Windows.Forms.ComboBox cboQuocTich;
        private System.Windows.Forms.TextBox txtHo;
        private System.Windows.Forms.Label lbSoCMT_HC;
        private System.Windows.Forms.Label lbNgaySinh;
        private System.Windows.Forms.TextBox txtProfileCode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbHoDem;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Main tab control. Load selects index 0, and IsNull switches to index 1 when a type-3
        /// record has no held licence, so the tab order matters to those two methods.
        /// </summary>
        private System.Windows.Forms.TabControl tabHS;
        private System.Windows.Forms.Label lbMaKhoaHoc;
        private System.Windows.Forms.Label lbMaKySH;
        private System.Windows.Forms.ComboBox cboMaKhoaHoc;
        private System.Windows.Forms.ComboBox cboMaKySH;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RichTextBox rtbGhiChuHV;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RichTextBox rtbGhiChuHS;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label slbkhoaHoc;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label67;

        private System.Windows.Forms.Label label66;
        /// <summary>
        /// Marks errors on the person fields (names, nationality, gender, ID number, addresses) in
        /// IsNull and InvalidLogicDate.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errNull_HV;
        /// <summary>
        /// Marks errors on the record fields (type, class, receipt date, course). IsNullHS clears
        /// only this provider.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errNull_HS;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox AnhChanDung;
        private System.Windows.Forms.TextBox txtLyDo;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtNoiDaHocLX;

        private System.Windows.Forms.Label lbNgayTraGPLXDuKien;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayTraGPLXDukien;
        private System.Windows.Forms.TextBox txtMucDich;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.ComboBox cboGioiTinh;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.CheckBox chkGKSK;
        private System.Windows.Forms.GroupBox grbControl;
        private System.Windows.Forms.Button cmdInGiayHen;
        private System.Windows.Forms.Button cmdNhapMoiHS;
        private System.Windows.Forms.Button cmdLuuHS;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayKG;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Read by IsNull for type-3 records. Its trimmed text must contain a "-", and the part
        /// before the first "-" must match a held licence class.
        /// </summary>
        private System.Windows.Forms.TextBox txtHangDT;
        private System.Windows.Forms.GroupBox grbKySH;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTrungTamSH;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySH;
        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Button cmd_YCNhanAnh;
        private System.Windows.Forms.Button cmd_CapNhatAnh;
        private System.Windows.Forms.Button cmd_TatCapNhat;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkCopyNoiDangKy;
        /// <summary>
        /// Designer tooltip component. tuntip builds its own separate ToolTip instead of using this
        /// one.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipHS;
        private System.Windows.Forms.GroupBox grbTTChungHS;
        private System.Windows.Forms.TabPage tabDanhSach;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PageNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenLoaiHs;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayNhanHSo;

        private System.Windows.Forms.DataGridViewTextBoxColumn DuongDanAnh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.ToolStrip tspThongTinGV;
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
        private System.Windows.Forms.Button cmd_InToKhai;
        private System.Windows.Forms.TabPage tabGPLXHC;
        private System.Windows.Forms.GroupBox grbGPLXHCarr;
        private System.Windows.Forms.ComboBox cboNoiCapGPLXHCarr;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtDonViCapGPLXHCarr;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayHetHanGPLXHCarr;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayCapGPLXHCarr;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cboHangGPLXHCarr;
        private System.Windows.Forms.TextBox txtSoGPLXHCarr;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsGPLXH;
        private System.Windows.Forms.Button cmd_ThemGPLXHC;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayTrungTuyenGPLXHCarr;
        private System.Windows.Forms.Label label7;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsGPLXHCarr;
        /// <summary>
        /// Marks the held-licence entry fields when a type-3 record has no held licence in
        /// iLstGPLXHCs.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errNullGPLXHC;
        private System.Windows.Forms.ToolStrip tspGPLXHC;
        private System.Windows.Forms.ToolStripButton tsbXemSuaGPLXHC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbXoa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel tsLbTongSoBanGhi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaGT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenGT;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoGPLXHC;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDonViCapGPLXHC;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLXHC;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoiCapGPLXHC;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayCap;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayHetHan;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayTrungTuyen;
        #region Thuyết minh các giá trị 
        //Phần này viết cho dễ nhớ về thuyết minh của từng label, không có yêu cầu viết giao diện.
        private void tuntip()
        {
            // Any exception while attaching the label tooltips is caught and ignored, so a failure
            // here cannot reach the caller.
            try
            {
                // The tooltips are attached to the labels rather than the input boxes, so the
                // description shows when the pointer rests on a label.
                System.Windows.Forms.ToolTip t = new System.Windows.Forms.ToolTip();
                t.SetToolTip(lbDiaChiChiTietCT, "Địa chỉ chi tiết nơi cư trú");
                t.SetToolTip(lbDiaChiChiTietTT, "Địa chỉ chi tiết nơi thường trú");
                t.SetToolTip(lbHangGPLX, "Hạng GPLX đăng ký");
                t.SetToolTip(lbHoDem, "Họ và tên đệm người lái");
                t.SetToolTip(lbMaKhoaHoc, "Mã khóa học");
                t.SetToolTip(lbMaKySH, "Mã kỳ sát hạch");
                t.SetToolTip(lbMucDich, "Mục đích cấp đổi hoặc cấp lại");
                t.SetToolTip(lbNamDaHocLX, "Năm đã học lái xe");
                t.SetToolTip(lbNgayCapCMT_HC, "Ngày cấp chứng minh thư hoặc hộ chiếu");
                t.SetToolTip(lbNgayNhanHS, "Ngày nhận hồ sơ");
                t.SetToolTip(lbNgaySinh, "Ngày tháng năm sinh người lái dd/mm/yyyy");
                t.SetToolTip(lbNgayTraGPLXDuKien, "Ngày trả GPLX dự kiến");
                t.SetToolTip(lbNoiCapCMT, "Nơi cấp chứng minh thư");
                t.SetToolTip(lbNoiDaHocLX, "Nơi đã học lái xe");
                t.SetToolTip(lbQuanHuyenCT, "Quận/ Huyện cư trú");
                t.SetToolTip(lbQuanHuyenTT, "Quận/ Huyện thường trú");
                t.SetToolTip(lbSoCMT_HC, "Số chứng minh thư hoặc hộ chiếu");
                t.SetToolTip(lbSoKmLX, "Số kilomet lái xe an toàn");
                t.SetToolTip(lbSoNamLX, "Số năm lái xe");
                t.SetToolTip(lbTinhTPCT, "Tỉnh/ Thành phố cư trú");
                t.SetToolTip(lbTinhTPTT, "Tỉnh/ Thành phố thường trú");
                t.SetToolTip(lbXaPhuongCT, "Xã/ Phường/ Thị trấn cư trú");
                t.SetToolTip(lbXaPhuongTT, "Xã/ Phường/ Thị trấn thường trú");
            }
            catch (System.Exception)
            {

            }
        }
        #endregion

        private string strMaCSDT = string.Empty;
        private string strMaJaltaVo = string.Empty;
        private string strNoiNhanHS = string.Empty;
        private string sMaKySH = string.Empty;
        private string strNguoiTao = string.Empty;
        private string sGoiTrucTiep = string.Empty;
        /// <summary>
        /// Starts true and is not changed by any shown method.
        /// </summary>
        private bool blTrangThai = true;
        /// <summary>
        /// Fixed initial processing-state code, kept as a string.
        /// </summary>
        private string strTrangThaiXL = "01";
        /// <summary>
        /// Both dates are taken when the control instance is created, not when a record is saved. A
        /// control left open past midnight keeps the earlier date.
        /// </summary>
        private DateTime dtTmpNgayTao = DateTime.Now.Date;
        private DateTime dtNgayNhanHS = DateTime.Now.Date;
        private string MaDVHC = string.Empty;
        private int iLoaiHS = 0;
        /// <summary>
        /// Set to true only by the two-argument constructor, so a control built with the default
        /// constructor stays in new-record mode.
        /// </summary>
        private bool isEdit = false;
        private string strHang = string.Empty;
        private TraCuuGPLXSo hServices = new TraCuuGPLXSo();
        private List<DM_LoaiHSoEntity> _lstLoaiHS = new List<DM_LoaiHSoEntity>();
        /// <summary>
        /// Read from configuration in the field initializer, which runs before either constructor
        /// body and before Load.
        /// </summary>
        private string thuMucDauVao = NORLELIO.GPLX.COMMON.appConfig.getSettingValue("PM4_ThuMucDauVao");
        private string strMaDK = string.Empty;
        private string strSoHoSo = string.Empty;
        /// <summary>
        /// Held licences collected for the current record. IsNull requires at least one entry for
        /// type value 3 and searches it by HangGPLXHC.
        /// </summary>
        private List<GPLXHCEntity> iLstGPLXHCs = new List<GPLXHCEntity>();
        /// <summary>
        /// Designer component container. It stays null unless InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// New-record mode: the identifier boxes stay editable and isEdit stays false.
        /// </summary>
        public ucThuNhanHS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edit mode. Both identifiers are written into their boxes and disabled, so the user
        /// cannot change which record is loaded. Load later passes these box values to
        /// LoadDuLieuMacDinh.
        /// </summary>
        public ucThuNhanHS(string _MaDK, string _SoHoSo)
        {
            InitializeComponent();
            txtMaDK.Text = _MaDK;
            txtSoHS.Text = _SoHoSo;
            txtMaDK.Enabled = false;
            txtSoHS.Enabled = false;
            isEdit = true;
        }

        /// <summary>
        /// The order matters here: the tab-close handler is registered first, then the catalogs are
        /// loaded, then the init and visibility steps run, and only then is the record for the
        /// identifier boxes loaded. Last of all, the photo buttons are relabelled according to
        /// configuration.
        /// </summary>
        private void ucThuNhanHS_Load(object sender, EventArgs e)
        {
            // Read on every Load. Only the exact value "Y" selects the direct-capture captions;
            // any other value, including an empty one, keeps the default captions.
            sGoiTrucTiep = appConfig.getSettingValue("PM2_PM4_GoiTrucTiep");
            this.Dock = DockStyle.Fill;
            // The statement after this one casts this.Parent.Parent to TabView. The control must
            // therefore already sit two levels under a TabView when Load fires, or the cast or the
            // Parent access throws.
            tabHS.SelectedIndex = 0;
            ((NORLELIO.GPLX.Controls.TabView.TabView)this.Parent.Parent).TabStripItemClosing += new NORLELIO.GPLX.Controls.TabView.TabStripItemClosingHandler(uMain_TabStripItemClosing);
            cboQuocTich.Focus();
            NapDanhMucLoaiHS();
            NapDanhMucQuocTich();
            NapDanhMucHangGPLXHCarr();
            NapDanhMucNoiCapGPLXHCarr();
            AutoNapDV_GTVTarr();
            AutoNapDMHanhChinh();
            AutoNapDMHanhChinhCT();
            AutoNapDV_GTVT_NoiHocLai();
            ThuNhanHSo_Init();
            VisibleIsFalse();
            tspThongTinGV.Enabled = true;
            // In new-record mode the boxes hold whatever the designer left in them. In edit mode
            // they hold the constructor values. ToString on the Text string returns the same text.
            LoadDuLieuMacDinh(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            // The same three buttons are reused: their captions change by mode, not the buttons
            // themselves.
            if (!sGoiTrucTiep.Equals("Y"))
            {
                cmd_YCNhanAnh.Text = "Yêu cầu nhận ảnh";
                cmd_CapNhatAnh.Text = "Cập nhật ảnh";
                cmd_TatCapNhat.Text = "Tắt cập nhật ảnh";
            }
            else
            {
                cmd_YCNhanAnh.Text = "Thu nhận ảnh trực tiếp";
                cmd_CapNhatAnh.Text = "Thu nhận ảnh gián tiếp";
                cmd_TatCapNhat.Text = "Import ảnh";
            }
        }

        /// <summary>
        /// Returns true when at least one check fails, so true means the form is invalid. It clears
        /// both person and record providers first, so marks from a previous run disappear. It runs
        /// every check without stopping, and a later SetError on the same control replaces the
        /// earlier message. For example, an empty txtHo with a 25-character txtTen first gets the
        /// required message, then has it replaced by the length message.
        /// </summary>
        private bool IsNull()
        {
            errNull_HS.Clear();
            errNull_HV.Clear();
            bool result = false;
            // These two emptiness checks compare the raw Text, so a box holding only spaces passes
            // here. Such a box still counts as zero in the trimmed-length check below.
            if (txtHo.Text == "")
            {
                errNull_HV.SetError(txtHo, "Bắt buộc nhập Họ đệm");
                result = true;
            }
            if (txtTen.Text == "")
            {
                errNull_HV.SetError(txtTen, "Bắt buộc nhập Tên");
                result = true;
            }
            // The trimmed lengths are summed without counting any separating space. For example,
            // 20 characters plus 5 gives 25, which is over 24. This check and the next one mark
            // both name boxes with the same message.
            if (txtHo.Text.Trim().Length + txtTen.Text.Trim().Length > 24)
            {
                errNull_HV.SetError(txtHo, "Họ và tên không được lớn hơn 24 ký tự");
                result = true;
            }
            if (txtHo.Text.Trim().Length + txtTen.Text.Trim().Length > 24)
            {
                errNull_HV.SetError(txtTen, "Họ và tên không được lớn hơn 24 ký tự");
                result = true;
            }
            if (cboQuocTich.Text.Trim() == "")
            {
                errNull_HV.SetError(cboQuocTich, "Bắt buộc nhập Quốc Tịch");
                result = true;
            }
            if (cboGioiTinh.Text.Trim() == "")
            {
                errNull_HV.SetError(cboGioiTinh, "Bắt buộc nhập Giới tính");
                result = true;
            }
            if (txtSoCM_HC.Text.Trim() == "")
            {
                errNull_HV.SetError(txtSoCM_HC, "Bắt buộc nhập số CMND hoặc Hộ chiếu");
                result = true;
            }
            if (atxtTinh_TPTT.Text.Trim() == "")
            {
                errNull_HV.SetError(atxtTinh_TPTT, "Trường bắt buộc nhập dữ liệu");
                result = true;
            }
            if (atxtQuan_HuyenTT.Text.Trim() == "")
            {
                errNull_HV.SetError(atxtQuan_HuyenTT, "Trường bắt buộc nhập dữ liệu");
                result = true;
            }
            if (txtDiaChiTT.Text.Trim() == "")
            {
                errNull_HV.SetError(txtDiaChiTT, "Trường bắt buộc nhập dữ liệu");
                result = true;
            }
            if (atxtTinh_TPCT.Text.Trim() == "")
            {
                errNull_HV.SetError(atxtTinh_TPCT, "Trường bắt buộc nhập dữ liệu");
                result = true;
            }
            if (atxtQuan_HuyenCT.Text.Trim() == "")
            {
                errNull_HV.SetError(atxtQuan_HuyenCT, "Trường bắt buộc nhập dữ liệu");
                result = true;
            }
            if (txtDiaChiCT.Text.Trim() == "")
            {
                errNull_HV.SetError(txtDiaChiCT, "Trường bắt buộc nhập dữ liệu");
                result = true;
            }
            // A non-empty text can still fail here: Value stays null when the typed text did not
            // resolve to a catalog entry. Province and district must resolve for both addresses.
            if ((DM_DVHCEntity)atxtTinh_TPTT.Value == null)
            {
                errNull_HV.SetError(atxtTinh_TPTT, "Tỉnh/ Thành phố không chính xác");
                result = true;
            }
            if ((DM_DVHCEntity)atxtQuan_HuyenTT.Value == null)
            {
                errNull_HV.SetError(atxtQuan_HuyenTT, "Quận/ Huyện thường trú không chính xác");
                result = true;
            }
            // The ward is optional. It is checked against the catalog only when something was
            // typed, so an empty ward passes, while typed text that fails to resolve is marked.
            if (atxtXa_PhuongTT.Text.Trim().Length > 0)
            {
                if ((DM_DVHCEntity)atxtXa_PhuongTT.Value == null)
                {
                    errNull_HV.SetError(atxtXa_PhuongTT, "Xã/ Phường không chính xác");
                    result = true;
                }
            }
            if ((DM_DVHCEntity)atxtTinh_TPCT.Value == null)
            {
                errNull_HV.SetError(atxtTinh_TPCT, "Tỉnh/ Thành phố không chính xác");
                result = true;
            }
            if ((DM_DVHCEntity)atxtQuan_HuyenCT.Value == null)
            {
                errNull_HV.SetError(atxtQuan_HuyenCT, "Quận/ Huyện thường trú không chính xác");
                result = true;
            }
            if (atxtXa_PhuongCT.Text.Trim().Length > 0)
            {
                if ((DM_DVHCEntity)atxtXa_PhuongCT.Value == null)
                {
                    errNull_HV.SetError(atxtXa_PhuongCT, "Xã/ Phường không chính xác");
                    result = true;
                }
            }
            // From here on, the errors concern the record, so they go to errNull_HS.
            if (cboLoaiHS.Text.Trim() == "")
            {
                errNull_HS.SetError(cboLoaiHS, "Bắt buộc chọn loại Hồ sơ");
                result = true;
            }
            if (cboHangGPLX.Text.Trim() == "")
            {
                errNull_HS.SetError(cboHangGPLX, "Bắt buộc chọn hạng GPLX đăng ký");
                result = true;
            }
            if (!dtpNgayNhanHS.GetDateTimeNullableValue().HasValue)
            {
                errNull_HS.SetError(dtpNgayNhanHS, "Bắt buộc phải nhập Ngày nhận hồ sơ");
                result = true;
            }
            // SelectedValue is null when no course is chosen, even if the combo shows text.
            if (cboMaKhoaHoc.SelectedValue == null)
            {
                errNull_HS.SetError(cboMaKhoaHoc, "Bắt buộc chọn khóa học");
                result = true;
            }
            // The extra rules below apply only when the selected type value converts to 3. A
            // non-numeric SelectedValue would make Convert.ToInt32 throw.
            if (cboLoaiHS.SelectedValue != null && Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) == 3)
            {
                if (iLstGPLXHCs == null || iLstGPLXHCs.Count < 1)
                {
                    // The held-licence tab is brought forward so the user sees the marked fields,
                    // and the message is set on all four entry fields at once.
                    tabHS.SelectedIndex = 1;
                    errNullGPLXHC.SetError(txtSoGPLXHCarr, "Bạn phải nhập GPLX hiện có");
                    errNullGPLXHC.SetError(cboHangGPLXHCarr, "Bạn phải nhập GPLX hiện có");
                    errNullGPLXHC.SetError(atxtDonViCapGPLXHCarr, "Bạn phải nhập GPLX hiện có");
                    errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bạn phải nhập GPLX hiện có");
                    result = true;
                }
                // With no "-" in the course class text, the course cannot be the kind this record
                // type needs, so the course combo is marked.
                if (txtHangDT.Text.ToString().Trim().IndexOf("-") == -1)
                {
                    errNull_HS.SetError(cboMaKhoaHoc, "Bạn phải chọn khóa học nâng hạng GPLX");
                    result = true;
                }
                else
                {
                    // This takes the part before the first "-", the held class, as HangGPLXHC
                    // holds it. For example, "X-Y" becomes "X".
                    string strGPLX1 = txtHangDT.Text.ToString().Trim().Substring(0, txtHangDT.Text.ToString().Trim().IndexOf("-"));
                    // FindIndex returns -1 when no held licence has that class, and adding 1 makes
                    // that 0, which fails kn < 1. For example, a match at index 0 gives 1 and
                    // passes.
                    int kn = iLstGPLXHCs.FindIndex(m => m.HangGPLXHC == strGPLX1) + 1;
                    if (kn < 1)
                    {
                        errNull_HS.SetError(cboMaKhoaHoc, "Bạn phải chọn khóa học nâng hạng GPLX");
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// A lighter check covering only the three record fields. Unlike IsNull it clears only
        /// errNull_HS, so any person-field marks stay visible.
        /// </summary>
        private bool IsNullHS()
        {
            errNull_HS.Clear();
            bool result = false;
            if (cboLoaiHS.Text.Trim() == "")
            {
                errNull_HS.SetError(cboLoaiHS, "Bắt buộc chọn loại Hồ sơ");
                result = true;
            }
            if (cboHangGPLX.Text.Trim() == "")
            {
                errNull_HS.SetError(cboHangGPLX, "Bắt buộc chọn hạng GPLX đăng ký");
                result = true;
            }
            if (!dtpNgayNhanHS.GetDateTimeNullableValue().HasValue)
            {
                errNull_HS.SetError(dtpNgayNhanHS, "Bắt buộc phải nhập Ngày nhận hồ sơ");
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Returns true on a logic error in the dates. It does not clear any provider, so marks
        /// already set stay in place alongside the new ones.
        /// </summary>
        private bool InvalidLogicDate()
        {
            bool result = false;
            // The picker text is treated as blank once the slashes and spaces are removed. For
            // example, a mask-only value with no digits skips every check, so an empty issue date
            // is allowed.
            if (dtpexNgayCap.GetText().Replace("/", "").Trim() != "")
            {
                // Compares against today's date, so an issue date of today passes and only a later
                // date is marked.
                if (dtpexNgayCap.GetDateTimeValue() > DateTime.Now.Date)
                {
                    errNull_HV.SetError(dtpexNgayCap, "Ngày cấp CMND/ HC phải trước ngày hiện tại!");
                    result = true;
                }
                // The birth date is validated only when an issue date was entered. A null from
                // NgaySinh makes the result true, but this method sets no error message for it.
                if (NgaySinh() == null)
                {
                    result = true;
                }
            }
            return result;
        }
    }
}
