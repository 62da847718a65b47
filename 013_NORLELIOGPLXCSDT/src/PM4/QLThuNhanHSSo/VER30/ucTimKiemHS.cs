/*
 * Provides the search screen for records (hồ sơ), with filters on name, ID number, birth date,
 * record type, licence class, status, receiver and receive-date range, and a paged grid of
 * results. On load it reads the connection string and system parameters, fills each filter combo
 * from its catalogue, sets both receive-date pickers to today and runs the first search. BindData
 * is the one place that queries and redraws the grid, and the paging controls only change
 * _iPageSize or _iSelectedPage before calling it. The _onLoad flag stops the page-size combo from
 * searching while it is still being filled during load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.QTHT.BO;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.DM.UTILS;
namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    public partial class ucTimKiemHS : UserControl
    {
        private List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DanhMucDto> _listDmHangGplxes; //Danh mục hạng gplx
        private List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DanhMucDto> _listDmLoaiHosos; //Danh mục loại hồ sơ
        private List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DanhMucDto> _listNguoiNhanHosos; //Danh mục người tiếp nhận hồ sơ
        private int _iPageSize;                         // so row/1 page
        private int _iPageCount;                        // so page
        private int _iRowsCount;                        // so record
        /// <summary>
        /// Current page, 1-based; BindData passes it to the search and compares it with _iPageCount
        /// to enable or disable the navigation buttons.
        /// </summary>
        private int _iSelectedPage;
        /// <summary>
        /// Created in ucTimKiemHS_Load from the system connection string; LoadCboNguoinhanHoso
        /// reads users through it, so it must exist before that call.
        /// </summary>
        private NORLELIO.GPLX.DAL.VPDK.LINQDATA.GPLX_VPDKDataContext _dbCtxVPDK = null;
        const string MESSAGE_SUSSES = "Xóa hồ sơ thành công";
        const string MESSAGE_USESSES = "Xóa hồ sơ không thành công";
        private List<HosoTelvirexReject> listHosoTelvirexReject = null;
        private ErrorProvider errNull_TimKiemHS;
        private FolderBrowserDialog folderBrowserDialogExpXML;
        private TabControl tabControl1;
        private TabPage tbgTimKiemHS;
        private TabPage tbgTimKiemGPLX;
        private GroupBox grbCapNhatTT;
        private Button cmd_CapNhatTT;
        private Label label3;
        private ComboBox cboCapNhatTT;
        private GroupBox grbEpHoSoToXML;
        private Button btnXuatHoSoXML;
        private Button btnChonThuMuc;
        private TextBox txtDuongDan;
        private Label label1;
        private GroupBox grbcontrolTimKiem;
        private Button cmdNhapMoi;
        private Button TimKiemHS;
        private GroupBox grbKQTK;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsHoSo;
        private ToolStrip tspThongTinGV;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tbnEdit;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tbnDeletes;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripLabel lblTongSoBanGhi;
        private ToolStripSeparator toolStripButton1;
        private ToolStripLabel tlbSoBanGhi_Trang;
        private ToolStripComboBox cmbSoBanGhi_Trang;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton btnFist;
        private ToolStripButton btnPre;
        private ToolStripTextBox txtTrang;
        private ToolStripButton btnNext;
        private ToolStripButton btnLast;
        private ComboBox cboTTThuNhan;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaynhanHoso_ToDate;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaynhanHoso_FormDate;
        private ComboBox cboLoaiHS;
        private GroupBox grbTTNL;
        private Label lbNgaySinh;
        private Label lbHoVaTenNguoiLai;
        private TextBox txtHoVaTen;
        private Label lbSoCMT_HC;
        private TextBox txtSoCM_HC;
        private GroupBox grbGPLXHC;
        private RadioButton rdbCapTW;
        private RadioButton rdbCapSo;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtDonViCapGPLXHC;
        private Label label41;
        private TextBox txtHoTen;
        private Label lbSoGPLX_HC;
        private Button btnTK_GPLX;
        private GroupBox grbKQTK_GPLX;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvGplx;
        private ToolStrip tspThongTinGPLX;
        private ToolStripButton tsbThemMoiHSCapDoi;
        private ToolStripButton toolStripButton3;
        private Button btnFillInfo;
        private ToolStripButton tbnAdd;
        private Button btnDongBo;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinh;
        private Button btnDongBoChon;
        private Button btnTatDongBo;
        private BackgroundWorker backgroundWorker1;
        private ComboBox cboHangGPLX;
        private Label lbHangGPLX;
        private Button btnXuatExcel;
        private Button btnCapNhatTuChoi;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label8;
        private Button btnKetquaDuyetHosoOffline;
        private OpenFileDialog openFileDialog1;
        private Label label2;
        private ComboBox cboNguoinhanHoso;
        private ComboBox cboCSDL;
        private Label label10;
        private RadioButton rbTraCuuMatGPLX;
        private Label label9;
        private TextBox txtSoCMT;
        private Label label4;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtNgaySinh;
        private Label label11;
        private TextBox txtSoGPLX;
        private DataGridViewTextBoxColumn dgvGPLX_PageNumber;
        private DataGridViewTextBoxColumn dgvGplx_MaDK;
        private DataGridViewTextBoxColumn dgvGplx_SoGPLX;
        private DataGridViewTextBoxColumn dgvGplx_SoSeri;
        private DataGridViewTextBoxColumn dgvGplx_HoVaTen;
        private DataGridViewTextBoxColumn dgvGplx_HoVaTenIn;
        private DataGridViewTextBoxColumn dgvGplx_NgaySinh;
        private DataGridViewTextBoxColumn dgvGplx_GioiTinhString;
        private DataGridViewTextBoxColumn dgvGplx_SoCMT;
        private DataGridViewTextBoxColumn grLoaiHS;
        private DataGridViewTextBoxColumn grNgayNhanHS;
        private DataGridViewTextBoxColumn dgvGplx_QuocTich;
        private DataGridViewTextBoxColumn dgvGplx_MaQuocTich;
        private DataGridViewTextBoxColumn dgvGplx_DiaChi;
        private DataGridViewTextBoxColumn dgvGplx_NoiCT;
        private DataGridViewTextBoxColumn dgvGplx_NoiCT_MaDVHC;
        private DataGridViewTextBoxColumn dgvGplx_NoiCT_MaDVQL;
        private DataGridViewTextBoxColumn dgvGplx_HangGPLX;
        private DataGridViewTextBoxColumn dgvGplx_NgayTTGPLX;
        private DataGridViewTextBoxColumn dgvGplx_NoiCapGPLXText;
        private DataGridViewTextBoxColumn dgvGplx_NoiCapGPLX;
        private DataGridViewTextBoxColumn dgvGplx_NgayCapGPLX;
        private DataGridViewTextBoxColumn dgvGplx_NgayHHGPLX;
        private DataGridViewTextBoxColumn dgvGplx_AnhChanDung;
        private DataGridViewTextBoxColumn dgvGplx_MaViPham;
        private DataGridViewTextBoxColumn dgvGplx_TenViPham;
        private RadioButton rbDVCC3;
        private CheckBox chkDKOnline;
        private DataGridViewTextBoxColumn PageNumber;
        private DataGridViewTextBoxColumn HoVaTen;
        private DataGridViewTextBoxColumn NgaySinh;
        private DataGridViewTextBoxColumn SoCMT;
        private DataGridViewTextBoxColumn TenLoaiHs;
        private DataGridViewTextBoxColumn TenTT;
        private DataGridViewTextBoxColumn NgayNhanHSo;
        private DataGridViewTextBoxColumn DuongDanAnh;
        private DataGridViewTextBoxColumn SoHoSo;
        private DataGridViewTextBoxColumn MaDK;
        /// <summary>
        /// The system parameters below are read once in ucTimKiemHS_Load, under the keys MA_CSDT,
        /// MA_SO_GTVT and MA_VPDK.
        /// </summary>
        private string strMaCSDT = string.Empty;
        private string strMaJaltaVo = string.Empty;
        private string strNoiNhanHS = string.Empty;
        private string strNguoiTao = string.Empty;
        private DateTime dtNgayNhanHS = DateTime.Now.Date;
        private DateTime dtNgayThuNhanAnh = DateTime.Now.Date;
        /// <summary>
        /// True while the page-size combo is being filled and preset during load, so its
        /// SelectedIndexChanged handler skips BindData until the load sequence clears the flag.
        /// </summary>
        private bool _onLoad = false;
        /// <summary>
        /// Set by BindData to the MaDK and SoHoSo of the first grid row, or to empty when the
        /// search returns nothing.
        /// </summary>
        private string strMaDK = string.Empty;
        private string strSoHoSo = string.Empty;
        private System.Threading.Thread _threadSenData = null;
        private bool _isFinishThread = false;
        private string _strAppPath = string.Empty;
        private string _sUserLogin = string.Empty;
        private string _sConnString = string.Empty;
        /// <summary>
        /// Read from CommonBO during load; _isTalvovik shows the two sync buttons, and _isRALVOBEX
        /// widens the record-type list in NapDanhMucLoaiHS.
        /// </summary>
        private bool _isTalvovik = false;
        private bool _isRALVOBEX = false;
        private ToolTip toolTip1 = new ToolTip();
        private string strSoGPLX = string.Empty;
        private string strHangGPLX = string.Empty;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Fills its host by docking, so the control takes the full area of the tab page it is
        /// placed on.
        /// </summary>
        public ucTimKiemHS()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }
        public void HoSo_Init()
        {
            try
            {
                // Starts at 1, so every column except the first is made read-only and gets a
                // centred header.
                for (int i = 1; i < dgvsHoSo.ColumnCount; i++)
                {
                    dgvsHoSo.Columns[i].ReadOnly = true;
                    dgvsHoSo.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                dgvsHoSo.AutoGenerateColumns = false;
                // Raised before the page-size items are added so the SelectedItem assignment below
                // does not trigger a search; ucTimKiemHS_Load clears it after it has set up
                // paging.
                _onLoad = true;
                // Page-size choices are strings; the change handler and the load code parse them
                // back with int.Parse.
                object[] items = { "20", "30", "40", "50", "100", "500", "1000" };

                this.cmbSoBanGhi_Trang.Items.AddRange(items);
                this.cmbSoBanGhi_Trang.SelectedItem = "20";

                // Both receive-date pickers start empty here; the load code then sets them to
                // today after this method returns.
                dtpNgaynhanHoso_ToDate.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgaynhanHoso_FormDate.SetDateTimeNullableValue(DateTime.MinValue);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.MessageError, ex);
            }
        }

        private void ucTimKiemHS_Load(object sender, EventArgs e)
        {
            try
            {
                _sUserLogin = UserLoginUtils.GetUser(ParentForm);
                _isTalvovik = CommonBO.CheckIsTalvovik();
                _isRALVOBEX = CommonBO.CheckIsRALVOBEX();
                btnDongBo.Visible = _isTalvovik;
                btnKetquaDuyetHosoOffline.Visible = _isTalvovik;
                _sConnString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                // Must run before LoadCboNguoinhanHoso, which queries users through this context.
                _dbCtxVPDK = new GPLX_VPDKDataContext(_sConnString);
                btnDongBo.Enabled = true;
                btnDongBoChon.Enabled = true;
                btnTatDongBo.Enabled = false;
                btnCapNhatTuChoi.Enabled = false;

                ((NORLELIO.GPLX.Controls.TabView.TabView)this.Parent.Parent).TabStripItemClosing += uMain_TabStripItemClosing;
                NapDanhMucHangGPLXHC();
                AutoNapDV_GTVT();
                dgvGplx.AutoGenerateColumns = false;
                NapDanhMucHangGPLX();
                NapDanhMucLoaiHS();
                NapDMTrangThaiXuLy();
                NapDMTrangThaiCapNhat();
                // HoSo_Init sets _onLoad, so the page-size selection here and on the next line
                // does not query the database yet.
                HoSo_Init();
                cmbSoBanGhi_Trang.SelectedIndex = 0;
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                // With the first item selected, this gives 20 rows per page.
                _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                txtTrang.Text = string.Empty;
                // From here on, page-size changes run a search; the initial search is the explicit
                // BindData call at the end of this method.
                _onLoad = false;
                //Lấy giá trị từ bảng tham số học viện
                strNoiNhanHS = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_VPDK");
                strMaJaltaVo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                strMaCSDT = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_CSDT");
                strNguoiTao = NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm);
                // The receiver list must exist before its SelectedValue is set to the logged-in
                // user; if that user name is not in the list, the selection is left unchanged.
                LoadCboNguoinhanHoso();
                cboNguoinhanHoso.SelectedValue = strNguoiTao;
                dtpNgaynhanHoso_FormDate.SetDateTimeValue(DateTime.Today);
                dtpNgaynhanHoso_ToDate.SetDateTimeValue(DateTime.Today);
                // First search, with today as both the start and end of the receive-date range and
                // all other filters at their defaults.
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.MessageError, ex);
            }

        }

        private void NapDanhMucHangGPLX()
        {
            ArrayList items = new ArrayList();
            // Leading "all" entry with an empty value, so BindData passes an empty HangGPLX when
            // no class is chosen.
            items.Add(new DictionaryEntry("--Tất cả--", string.Empty));
            IList<DM_HangGPLXEntity> listEntity = DM_HangGPLXBOBase.SelectAll();
            foreach (DM_HangGPLXEntity objUser in listEntity)
            {
                // Class code is used as both display text and value.
                DictionaryEntry item = new DictionaryEntry(objUser.MaHang, objUser.MaHang);
                items.Add(item);
            }

            cboHangGPLX.DataSource = items;
            cboHangGPLX.DisplayMember = "Key";
            cboHangGPLX.ValueMember = "Value";
        }
        //*** Load cbo nguoi nhan hoso
        private void LoadCboNguoinhanHoso()
        {
            try
            {
                List<QTHT_NguoiDung> list = _dbCtxVPDK.QTHT_NguoiDungs.Select(q => q).ToList();
                List<QTHT_NguoiDung> dataSource = new List<QTHT_NguoiDung>();
                // Blank first entry with an empty UserName, so the combo can show no receiver
                // selected.
                dataSource.Add(new QTHT_NguoiDung() { UserName = "" });
                if (list != null && list.Count > 0)
                {
                    foreach (QTHT_NguoiDung model in list)
                    {
                        dataSource.Add(model);
                    }
                }

                cboNguoinhanHoso.DataSource = dataSource;
                cboNguoinhanHoso.DisplayMember = "UserName";
                cboNguoinhanHoso.ValueMember = "UserName";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region ********** NẠP DANH MỤC TRẠNG THÁI THUNHAN

        private void NapDMTrangThaiXuLy()
        {
            ArrayList items = new ArrayList();

            // Each status shows TenTT and carries MaTT as its value; BindData reads this value as
            // TT_XuLy.
            IList<DM_TrangThaiEntity> listHosos = DM_TrangThaiBO.SearchTTXuLy();
            foreach (DM_TrangThaiEntity objHoso in listHosos)
            {
                DictionaryEntry item = new DictionaryEntry(objHoso.TenTT, objHoso.MaTT);
                items.Add(item);
            }
            // Two entries beyond the catalogue, with values "98" and "99", are appended only to
            // the search combo and not to the update combo below.
            items.Add(new DictionaryEntry("Hồ sơ chưa sửa", "98"));
            items.Add(new DictionaryEntry("Hồ sơ đã sửa", "99"));

            cboTTThuNhan.DataSource = items;
            cboTTThuNhan.DisplayMember = "Key";
            cboTTThuNhan.ValueMember = "Value";
        }
        private void NapDMTrangThaiCapNhat()
        {
            ArrayList items = new ArrayList();
            // Same catalogue as the search combo, but without the two extra entries.
            IList<DM_TrangThaiEntity> listHosos = DM_TrangThaiBO.SearchTTXuLy();
            foreach (DM_TrangThaiEntity objHoso in listHosos)
            {
                DictionaryEntry item = new DictionaryEntry(objHoso.TenTT, objHoso.MaTT);
                items.Add(item);
            }
            cboCapNhatTT.DataSource = items;
            cboCapNhatTT.DisplayMember = "Key";
            cboCapNhatTT.ValueMember = "Value";
        }

        #endregion

        /// <summary>
        /// tuntip
        /// </summary>
        /// 
        #region ********* NẠP DANH MỤ LOẠI HỒ SƠ ************
        private void NapDanhMucLoaiHS()
        {
            try
            {
                // The combo is bound only when the catalogue has at least one row; otherwise it
                // keeps no data source.
                IList<DM_LoaiHSoEntity> listEntity = DM_LoaiHSoBOBase.SelectAll();
                if (listEntity != null && listEntity.Count > 0)
                {
                    var lst = new List<DM_LoaiHSoEntity>();
                    // Leading "all" entry with value 0; BindData converts the selected value with
                    // Convert.ToInt32 and passes it as MaLoaiHs.
                    lst.Add(new DM_LoaiHSoEntity { MaLoaiHs = 0, TenLoaiHs = "-- Tất cả --" });
                    foreach (DM_LoaiHSoEntity item in listEntity)
                    {
                        if (_isRALVOBEX)
                        {
                            // Only record types above 3 are listed. Type 21 is excluded as well
                            // unless _isRALVOBEX is set.
                            if (item.MaLoaiHs > 3)
                            {
                                lst.Add(item);
                            }
                        }
                        else
                        {
                            if (item.MaLoaiHs > 3 && !item.MaLoaiHs.Equals(21))
                            {
                                lst.Add(item);
                            }
                        }

                    }
                    // A fixed entry with value 90 is appended after the catalogue types.
                    lst.Add(new DM_LoaiHSoEntity { MaLoaiHs = 90, TenLoaiHs = "Hồ sơ đăng ký Online" });

                    cboLoaiHS.DataSource = lst;
                    cboLoaiHS.DisplayMember = "TenLoaiHs";
                    cboLoaiHS.ValueMember = "MaLoaiHs";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts tooltips on the driver-name and ID-number labels; any exception is swallowed, so a
        /// failure only means the tooltips are missing.
        /// </summary>
        private void tuntip()
        {
            try
            {

                ToolTip tlt = new ToolTip();
                tlt.SetToolTip(this.lbHoVaTenNguoiLai, "Họ và tên người lái");
                tlt.SetToolTip(this.lbSoCMT_HC, "Số CMT/ Hộ chiếu");
            }
            catch (Exception)
            {

            }
        }
        #endregion
        /// <summary>
        /// ************** THÔNG TIN HỌC VIÊN ************
        /// </summary>
        ///
        #region ******** THÔNG TIN HỌC VIÊN ********

        private void BindData()
        {
            try
            {
                // Sent to both search procedures as an int flag, 1 when the online-registration
                // box is ticked.
                int chkDkOnline = chkDKOnline.Checked ? 1 : 0;

                NguoiLX_HoSoEntity nlxhs = new NguoiLX_HoSoEntity();
                NguoiLXEntity nlx = new NguoiLXEntity();
                nlx.HoVaTen = txtHoVaTen.Text.Trim();
                nlx.SoCMT = txtSoCM_HC.Text.Trim();
                if (dtpNgaySinh.GetDateTimeNullableValue() != null)
                {
                    // Birth date is sent as an eight-digit yyyyMMdd string, for example 15 March
                    // 1990 becomes "19900315".
                    nlx.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                }
                else
                {
                    nlx.NgaySinh = null;
                }
                nlxhs.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                // An empty From picker becomes 1900-01-01 and an empty To picker becomes
                // 2999-01-01, so a missing bound does not narrow the range; the upper bound
                // travels in the NgaySua field.
                nlxhs.NgayNhanHSo = dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue() == null ?
                                  Convert.ToDateTime("1900-01-01") : dtpNgaynhanHoso_FormDate.GetDateTimeValue();
                nlxhs.NgaySua = dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue() == null ?
                                  Convert.ToDateTime("2999-01-01") : dtpNgaynhanHoso_ToDate.GetDateTimeValue();


                nlxhs.TT_XuLy = cboTTThuNhan.SelectedValue.ToString().Trim();
                nlxhs.HangGPLX = cboHangGPLX.SelectedValue.ToString().Trim();
                nlxhs.NguoiNhanHSo = cboNguoinhanHoso.SelectedValue.ToString();
                // Status values "15" and "35" use Search4, after GetHoSoTuChoi is called; every
                // other status uses Search. Both branches then format the rows the same way.
                if (cboTTThuNhan.SelectedValue.ToString() == "15" || cboTTThuNhan.SelectedValue.ToString() == "35")
                {
                    GetHoSoTuChoi();
                    List<NORLELIO.GPLX.DAL.VPDK.LINQDATA.usp_NguoiLX_HoSo_Search4Result> lstResult = NguoiLX_HoSoBO.Search4(nlxhs, nlx, _iPageSize, _iSelectedPage, chkDkOnline).ToList();

                    System.Globalization.DateTimeFormatInfo dtInfo = new System.Globalization.DateTimeFormatInfo();
                    dtInfo.ShortDatePattern = "dd/MM/yyyy";
                    foreach (NORLELIO.GPLX.DAL.VPDK.LINQDATA.usp_NguoiLX_HoSo_Search4Result result in lstResult)
                    {
                        // Only an eight-character yyyyMMdd birth date is reformatted, for example
                        // "19900315" becomes "15/03/1990"; values of any other length are shown as
                        // stored.
                        if (result.NgaySinh.ToString().Length == 8)
                        {
                            result.NgaySinh = result.NgaySinh.ToString().Substring(6, 2) + "/" + result.NgaySinh.ToString().Substring(4, 2) + "/" + result.NgaySinh.ToString().Substring(0, 4);
                        }
                        Convert.ToDateTime(result.NgayNhanHSo, dtInfo);
                    }
                    dgvsHoSo.DataSource = lstResult;
                    // TotalNumber on the first row is taken as the full match count across all
                    // pages, not just the rows on this page; an empty page gives 0.
                    _iRowsCount = lstResult.Count == 0 ? 0 : int.Parse(lstResult[0].TotalNumber.ToString());
                }
                else
                {
                    IList<NORLELIO.GPLX.DAL.VPDK.LINQDATA.usp_NguoiLX_HoSo_SearchResult> lstResult = NguoiLX_HoSoBO.Search(nlxhs, nlx, _iPageSize, _iSelectedPage, chkDkOnline);

                    System.Globalization.DateTimeFormatInfo dtInfo = new System.Globalization.DateTimeFormatInfo();
                    dtInfo.ShortDatePattern = "dd/MM/yyyy";
                    foreach (NORLELIO.GPLX.DAL.VPDK.LINQDATA.usp_NguoiLX_HoSo_SearchResult result in lstResult)
                    {
                        if (result.NgaySinh.ToString().Length == 8)
                        {
                            result.NgaySinh = result.NgaySinh.ToString().Substring(6, 2) + "/" + result.NgaySinh.ToString().Substring(4, 2) + "/" + result.NgaySinh.ToString().Substring(0, 4);
                        }
                        Convert.ToDateTime(result.NgayNhanHSo, dtInfo);
                    }
                    dgvsHoSo.DataSource = lstResult;
                    _iRowsCount = lstResult.Count == 0 ? 0 : int.Parse(lstResult[0].TotalNumber.ToString());
                }

                lblTongSoBanGhi.Text = "Tổng số bản ghi: " + _iRowsCount.ToString();
                // Page count is the total divided by page size, rounded up: 45 rows at 20 per page
                // gives 45 % 20 = 5, so 45 / 20 + 1 = 3 pages; 40 rows gives exactly 2; 0 rows
                // gives 0.
                if (_iRowsCount % _iPageSize != 0) _iPageCount = (_iRowsCount / _iPageSize) + 1;
                else if (_iRowsCount > 0) { _iPageCount = (_iRowsCount / _iPageSize) == 0 ? 1 : (_iRowsCount / _iPageSize); }
                else _iPageCount = 0;
                if (_iRowsCount > 0)
                {
                    txtTrang.Text = "Trang " + _iSelectedPage.ToString() + "/" + _iPageCount.ToString();
                    // The first row of the current page supplies the default MaDK and SoHoSo.
                    strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                }
                else
                {
                    txtTrang.Text = string.Empty;
                    strMaDK = string.Empty;
                    strSoHoSo = string.Empty;
                }
                // First/Previous are enabled only after page 1, and Next/Last only before the last
                // page; with no rows _iPageCount is 0, so all four are disabled.
                btnFist.Enabled = _iSelectedPage > 1;
                btnPre.Enabled = _iSelectedPage > 1;
                btnNext.Enabled = _iSelectedPage < _iPageCount;
                btnLast.Enabled = _iSelectedPage < _iPageCount;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
        #region ************ CONTROLER THANH CÔNG CỤ ******************
        private void cmbSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả"))
                {
                    // The "all" choice sets the page size one above the last known total, so those
                    // rows fit on a single page.
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
                    _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                }
                // Goes back to page 1 because the old page number may not exist under the new page
                // size.
                _iSelectedPage = 1;
                if (!_onLoad)
                {
                    BindData();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.MessageError, ex);
            }
        }

        // chuyen den trang 1
        private void btnFist_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as any other navigation: set the page, then let BindData query, redraw and
                // update the paging buttons.
                _iSelectedPage = 1;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.MessageError, ex);
            }
        }

        #endregion //******** CONTROLER THANH CÔNG CỤ ******************
    }
}
