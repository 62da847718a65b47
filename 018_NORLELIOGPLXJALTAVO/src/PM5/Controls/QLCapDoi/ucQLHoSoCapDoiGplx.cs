/*
 * A WinForms control for searching and reviewing licence application records. The constructor
 * reads the connection string and user login, then prepares the portrait and log folders. Load
 * reads the local unit's code and name, fills the lookup lists and the page-size combo, and, when
 * IsDvcm4 reports true, reads image and face-detection settings from the config store.
 * BindDataDanhSachHoSoGPLX runs a search and updates the total count and page list. It maps every
 * returned row into a new grid item by looking up display names in the lookup lists. Those lists
 * must be loaded before any search is bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using LORMETEC.GPLX.DAL.Common;
using System.IO;
using System.Data.SqlClient;
// ReSharper disable LocalizableElement

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi
{
    public partial class ucQLHoSoCapDoiGplx : UserControl
    {
        private DAL.JALTAVO.Entities.NguoiLX_HoSoEntity _obj = new DAL.JALTAVO.Entities.NguoiLX_HoSoEntity();

        private string _ConnectionString = string.Empty;
        private string _UserLogin = string.Empty;

        private System.Threading.Thread _threadMcdt = null;
        private System.Threading.Thread _ThreadDvcc4 = null;
        private System.Threading.Thread _ThreadDvcc42 = null;

        private System.Nullable<int> IsExist = null;

        /// <summary>
        /// Holds the log folder path briefly in the constructor, then the full path of the log
        /// file.
        /// </summary>
        string _PathLogFile = string.Empty;
        string _TenJaltaVo = "";
        string _MaJaltaVo = "";
        bool _IsLoadGrid = false;
        bool _IsDvcc4 = false;
        bool _HsOfDvcc4 = false;
        /// <summary>
        /// Paging state. _TotalRows stays 0 until the first search, so Load shows a count of zero.
        /// </summary>
        private int _PageIndex { get; set; }
        private int _TotalRows { get; set; }
        private int PageSize { get; set; }

        /// <summary>
        /// Image and face-detection settings with built-in defaults. Load overwrites them only when
        /// _IsDvcc4 is true; otherwise these initial values stay in place.
        /// </summary>
        private bool catAnhTuDong = true;
        private bool canhBaoPhongNen = false;
        private int imgWidthSetting;
        private int imgHightSetting;
        private int imgResolutionSetting;
        /// <summary>
        /// Also used as the fallback when the configured version is not a number.
        /// </summary>
        private int EmguVer = 341;
        private int imgWidth;
        private int imgHight;
        private int faceMinNeighbors = 10;
        private int eyeMinNeighbors = 10;
        private double doNghiengToiDa = 5;
        private bool canhBaoNhanDangMat = true;
        System.Drawing.Rectangle faceDect;
        System.Drawing.Rectangle leftEyeDect;
        System.Drawing.Rectangle rightEyeDect;
        System.Drawing.Image captureImage;
        System.Drawing.Bitmap cropImage;
        string strPathImage;
        /// <summary>
        /// A relative folder name, so it resolves against the process working directory, unlike the
        /// log folder, which is built from Application.StartupPath.
        /// </summary>
        private string anhCdDvcc4Folder = "AnhChanDungDvcc4";
        List<string> _ListMaDks ;

        /// <summary>
        /// After a bind, holds the mapped grid items rather than the raw search results, so it
        /// matches what the grid shows.
        /// </summary>
        private List<QuanlyHosoCapdoiGridViewModel> _lstHoso = null;
        /// <summary>
        /// Keeps the conditions of the last search so they can be used again after
        /// BindDataDanhSachHoSoGPLX returns.
        /// </summary>
        private QuanlyHosoCapdoiSearchConditionModel _searchConditionModel = null;
        /// <summary>
        /// Lookup lists that MappingDomainToGridViewModel searches with First, so they must hold
        /// every code a search can return.
        /// </summary>
        private List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DmLoaiHosoDto> _lstLoaiHosos = new List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DmLoaiHosoDto>();
        private List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DmDonViGtvtDto> _lstDonvi = new List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DmDonViGtvtDto>();
        private List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DmNoiDungSHDto> _lstNoiDungSathachs = new List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DmNoiDungSHDto>();
        private List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DmTrangThaiHoso> _lstAllTrangthaiXulyHosos = new List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DmTrangThaiHoso>();
        ToolTip toolTip1 = new ToolTip();
        private List<string> _LstMadkHsTuchoi = new List<string>();
        private string _Lydotuchoihoso = "";

        private System.ComponentModel.IContainer components = null;
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel1;
        private GroupBox groupBox2;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvDanhSachHoSoGPLX;
        private ToolStrip toolStrip1;
        private ToolStripLabel lbSoBGTrenTrang;
        private ToolStripComboBox cbxSoBanGhiTrenTrang;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnTrangDau;
        private ToolStripButton btnTrangTruoc;
        private ToolStripComboBox cbxTrang;
        private ToolStripButton btnTrangSau;
        private ToolStripButton btnTrangCuoi;
        private GroupBox groupBox1;
        private Button cmdTimKiem;
        private ComboBox cboLoaiHS;
        private Label label5;
        private Label label2;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNhanHSDenNgay;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNhanHSTuNgay;
        private TextBox txtSoCMT;
        private Label label4;
        private Label lblSoCMT;
        private TextBox txtHoVaTen;
        private Label label1;
        private GroupBox groupBox3;
        private PictureBox ptbAnh;
        private Label label9;
        private Label lblNgaySinh;
        private Label lblHoVaTen;
        private Label label10;
        private TextBox txtSoCMT_Detail;
        private TextBox txtHoVaTen_Detail;
        private TextBox txtMaDK_Detail;
        private Label lblNoiCuTru;
        private TextBox txtLoaiHoSo_Detail;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinh_Detail;
        private Label label13;
        private Label label15;
        private TextBox txtNoiCT_ChiTiet;
        private Label label24;
        private TextBox txtHoTenIn_Detail;
        private Button cmdGuiLoi;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinh;
        private Label label3;
        private GroupBox groupBox4;
        private TextBox txtSoGPLXDaCo_Detail;
        private Label label14;
        private TextBox txtHangGPLXDaCo_Detail;
        private Label label11;
        private TextBox txtNgayCap_Detail;
        private Label lblNgayHH;
        private TextBox txtNgayTT_Detail;
        private Label lblNgayTT;
        private TextBox txtNamCapGPLX_Detail;
        private Label label19;
        private Button btnInDanhSachHoso;
        private Label label12;
        private Button btnDSChoPheDuyet;
        private ToolTip toolTip2;
        private TextBox txtQuocTich_Detail;
        private Label label6;
        private TextBox txtNgayHH_Detail;
        private Label label8;
        private RadioButton optGioiTinhNu_Detail;
        private RadioButton optGioiTinhNam_Detail;
        private TextBox txtNoiCapGplxDaCo_Detail;
        private Label label7;
        private ToolStripButton tsbImportOffline;
        private ToolStripSeparator toolStripSeparator5;
        private OpenFileDialog openFileDialog1;
        private FolderBrowserDialog folderBrowserDialog1;
        private Label label16;
        private ComboBox cboDonviNhanHoso;
        private Label label17;
        private TextBox txtNguoinhanHoso;
        private PictureBox picAnhChuKy;
        private Panel panel1;
        private TextBox txtInGhepGplx_Detail;
        private Label label18;
        private ToolStripButton btnDuyetHoSo;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnSuaHoSo;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnXoaHoSo;
        private ToolStripSeparator toolStripSeparator7;
        private TextBox txtHangGplx_Detail;
        private Label label20;
        private Label label21;
        private ComboBox cboBuocXuLyHoSo;
        private Label lblTotalRows;
        private ToolStripButton btnReject;
        private TextBox txtMaDK;
        private Label label22;
        private DataGridViewTextBoxColumn SoTT;
        private DataGridViewTextBoxColumn MaDK;
        private DataGridViewTextBoxColumn HoVaTen;
        private DataGridViewTextBoxColumn NgaySinh;
        private DataGridViewTextBoxColumn SoCMT;
        private DataGridViewTextBoxColumn HangGPLX;
        private DataGridViewTextBoxColumn TenLoaiHS;
        private DataGridViewTextBoxColumn NguoiNhanHSo;
        private DataGridViewTextBoxColumn NgayNhanHso;
        private DataGridViewTextBoxColumn TenDVNhanHSo;
        private DataGridViewTextBoxColumn NoiDungSH;
        private DataGridViewTextBoxColumn SoHoSo;
        private DataGridViewTextBoxColumn TenJaltaVo;
        private DataGridViewTextBoxColumn TenDVHocLX;
        private TextBox txtLyDoTuChoiDetail;
        private Label lblLyDoTuChoi_Detail;
        private TextBox txtNoiCT_DVHC_Detail;
        private Button btnExport2;
        private Button button1;
        private CheckBox chkHosoDvcc4;


        /// <summary>
        /// Reads the connection settings once per instance, so a later change to them is not seen
        /// until a new control is built.
        /// </summary>
        public ucQLHoSoCapDoiGplx()
        {
            InitializeComponent();

            _ConnectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
            _UserLogin = AppConfigUtils.GetUserLogin();

            // Tao thu muc luu chan dung theo Dvcc4
            if (!Directory.Exists(anhCdDvcc4Folder)) Directory.CreateDirectory(anhCdDvcc4Folder);
            // Only the folder is created here; the log file itself is never opened by this
            // constructor.
            _PathLogFile = Application.StartupPath + "\\Logs";
            if (!Directory.Exists(_PathLogFile))
                Directory.CreateDirectory(_PathLogFile);
            // The file name uses the yyyyMMdd form of the current date. It is fixed when the
            // control is built, so a session that runs past midnight keeps writing to the first
            // day's file.
            _PathLogFile = Application.StartupPath + "\\Logs\\" + DateTime.Now.ToString("yyyyMMdd") + ".log";
        }

        /// <summary>
        /// The steps run in a set order. The unit code must be read before LoadDMDonviNhanHoso uses
        /// it, and the lookups must be filled before anything binds search results.
        /// </summary>
        private void ucQuanLyGPLX_Load(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
            // MA_SO_GTVT is the local unit code. It is trimmed before the lookup on the next line,
            // but stored untrimmed.
            _MaJaltaVo = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString();
            // The untyped result of SelectById is cast to the LINQ entity type to read its name,
            // so a different returned type throws InvalidCastException here.
            _TenJaltaVo = ((DAL.JALTAVO.LINQDATA.DM_DonViGTVT)NORLELIO.GPLX.BO.JALTAVO.BASE.DM_DonViGTVTBOBase.SelectById(new DAL.JALTAVO.Entities.DM_DonViGTVTEntity { MaDV = _MaJaltaVo.Trim() })).TenDV;

            // The Dvcc4 filter box starts unchecked and is shown only in that mode, so other
            // setups can never search with it.
            _IsDvcc4 = LORMETEC.GPLX.DAL.Common.AppConfigUtils.IsDvcm4();
            chkHosoDvcc4.Checked = false;
            chkHosoDvcc4.Visible = _IsDvcc4;
            lblTotalRows.Text = string.Format("Tìm thấy: [{0}] hồ sơ", _TotalRows);
            // Load comboxbox
            LoadDMDonviNhanHoso();
            LoadCboLoaiHoso();
            // Setting index 0 needs the combo to hold at least one item already, otherwise it
            // throws ArgumentOutOfRangeException.
            cboBuocXuLyHoSo.SelectedIndex = 0;
            LoadDmNoiDungSathach();
            SetThongTinTimKiem();
            BindDataToDSTrang();
            if (_IsDvcc4)
            {
                string strPolicyValue = "";
                LORMETEC.GPLX.DAL.SqliteLib.SystemConfigParameterBO systemConfigPara = new LORMETEC.GPLX.DAL.SqliteLib.SystemConfigParameterBO();
                // Each setting below is read by key from the local SQLite config store and
                // converted. Most fall back to a default when reading or parsing fails.
                string strEmgVersion = systemConfigPara.GetOneByPk("PM2_EmguCVVersion");
                try
                {
                    EmguVer = Convert.ToInt32(strEmgVersion);
                }
                catch
                {
                    EmguVer = 341;
                }
                try
                {
                    // Only "Y", ignoring case and surrounding spaces, turns auto-crop on, and any
                    // other text turns it off. Auto-crop stays on only when reading or trimming
                    // the value throws.
                    strPolicyValue = systemConfigPara.GetOneByPk("PM2_CatAnhTD");
                    if (strPolicyValue.Trim().ToUpper() == "Y")
                    {
                        catAnhTuDong = true;
                    }
                    else
                    {
                        catAnhTuDong = false;
                    }
                }
                catch
                {
                    catAnhTuDong = true;
                }
                try
                {
                    strPolicyValue = systemConfigPara.GetOneByPk("PM2_DoNghiengToiDa");
                    doNghiengToiDa = Convert.ToDouble(strPolicyValue);
                }
                catch
                {
                    doNghiengToiDa = 5;
                }

                // The read for each size setting sits outside its try block, so only a failed
                // conversion falls back to 30 or 40 mm.
                strPolicyValue = systemConfigPara.GetOneByPk("PM2_ChieuRongCD");
                try
                {
                    imgWidthSetting = Convert.ToInt32(strPolicyValue);
                }
                catch
                {
                    imgWidthSetting = 30;
                }
                strPolicyValue = systemConfigPara.GetOneByPk("PM2_ChieuCaoCD");
                try
                {
                    imgHightSetting = Convert.ToInt32(strPolicyValue);
                }
                catch
                {
                    imgHightSetting = 40;
                }
                strPolicyValue = systemConfigPara.GetOneByPk("PM2_DoPhanGiaiCD");
                // Only an empty value falls back to 300 dpi. Non-numeric text is not caught here
                // and the exception leaves Load.
                if (strPolicyValue != "")
                {
                    imgResolutionSetting = Convert.ToInt32(strPolicyValue);
                }
                else
                {
                    imgResolutionSetting = 300;
                }
                // Converts millimetres to pixels as mm × dpi / 25.4, truncated toward zero. With
                // the defaults, 30 × 300 / 25.4 = 354.33 gives 354 and 40 × 300 / 25.4 = 472.44
                // gives 472.
                imgWidth = (int)((imgWidthSetting * (imgResolutionSetting)) / 25.4);
                imgHight = (int)((imgHightSetting * (imgResolutionSetting)) / 25.4);

                // The minimum-neighbour counts follow the same rule: empty gives 10, and other
                // non-numeric text throws.
                strPolicyValue = systemConfigPara.GetOneByPk("PM2_faceMinNeighbors");
                if (strPolicyValue != "")
                {
                    faceMinNeighbors = Convert.ToInt32(strPolicyValue);
                }
                else
                {
                    faceMinNeighbors = 10;
                }
                strPolicyValue = systemConfigPara.GetOneByPk("PM2_eyeMinNeighbors");
                if (strPolicyValue != "")
                {
                    eyeMinNeighbors = Convert.ToInt32(strPolicyValue);
                }
                else
                {
                    eyeMinNeighbors = 10;
                }

                try
                {
                    // Same pattern as auto-crop: only "Y" enables the warning, and the warning
                    // stays on only if reading or trimming throws.
                    strPolicyValue = systemConfigPara.GetOneByPk("PM2_CanhBaoKhongNhanDangDuoc2Mat");
                    if (strPolicyValue.Trim().ToUpper() == "Y")
                    {
                        canhBaoNhanDangMat = true;
                    }
                    else
                    {
                        canhBaoNhanDangMat = false;
                    }
                }
                catch
                {
                    canhBaoNhanDangMat = true;
                }
            }
            SetToolTipAllControl();
        }

        /// <summary>
        /// Fetches all processing states into _lstAllTrangthaiXulyHosos, but binds the combo to
        /// five fixed entries. Each entry's Group is a comma-separated list of state codes.
        /// DataSource is set before the members, and index 0 is selected last.
        /// </summary>
        private void LoadCboTrangThaiHoso()
        {
            _lstAllTrangthaiXulyHosos = QuanlyHosoCapdoiBO.GetTrangThaiXulyHoso(_ConnectionString);
            List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DmTrangThaiHoso> listtt = new List<LORMETEC.GPLX.DAL.DanhMuc.DTO.DmTrangThaiHoso>();
            listtt.Add(new LORMETEC.GPLX.DAL.DanhMuc.DTO.DmTrangThaiHoso() { MaTT = "1", TenTT = "Tiếp nhận hồ sơ cấp, đổi", Group = "32" });
            listtt.Add(new LORMETEC.GPLX.DAL.DanhMuc.DTO.DmTrangThaiHoso() { MaTT = "2", TenTT = "Hồ sơ chờ sát hạch (lại)", Group = "04,30,17" });
            listtt.Add(new LORMETEC.GPLX.DAL.DanhMuc.DTO.DmTrangThaiHoso() { MaTT = "3", TenTT = "Hồ sơ chờ tạo số GPLX", Group = "36,44" });
            listtt.Add(new LORMETEC.GPLX.DAL.DanhMuc.DTO.DmTrangThaiHoso() { MaTT = "4", TenTT = "Hồ sơ đã tạo số GPLX", Group = "46,47" });
            listtt.Add(new LORMETEC.GPLX.DAL.DanhMuc.DTO.DmTrangThaiHoso() { MaTT = "5", TenTT = "Hồ sơ từ chối phê duyệt cấp, đổi", Group = "15,35" });

            cboBuocXuLyHoSo.DataSource = listtt;
            cboBuocXuLyHoSo.ValueMember = "MaTT";
            cboBuocXuLyHoSo.DisplayMember = "TenTT";
            cboBuocXuLyHoSo.SelectedIndex = 0;
        }
        /// <summary>
        /// Supplies the test-content names that MappingDomainToGridViewModel looks up when a record
        /// has a NoiDungSH value.
        /// </summary>
        private void LoadDmNoiDungSathach()
        {
            _lstNoiDungSathachs = QuanlyHosoCapdoiBO.GetNoiDungSathach(_ConnectionString);
        }

        /// <summary>
        /// Lists the receiving units for _MaJaltaVo, so it must run after Load has set that code.
        /// The combo is bound only when the list has items; a null or empty result leaves it
        /// unbound.
        /// </summary>
        private void LoadDMDonviNhanHoso()
        {
            try
            {
                _lstDonvi = QuanlyHosoCapdoiBO.GetDonviNhanHoso(_ConnectionString, _MaJaltaVo);
                if (_lstDonvi != null && _lstDonvi.Count > 0)
                {
                    cboDonviNhanHoso.DataSource = _lstDonvi;
                    cboDonviNhanHoso.ValueMember = "MaDV";
                    cboDonviNhanHoso.DisplayMember = "TenDV";
                    cboDonviNhanHoso.SelectedIndex = 0;
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the full meaning of the shortened labels when the mouse is over them.
        /// </summary>
        private void SetToolTipAllControl()
        {
            var toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.lblSoCMT, "Số chứng minh thư");
            toolTip1.SetToolTip(this.cmdGuiLoi, "Gửi hồ sơ lỗi");
            toolTip1.SetToolTip(this.lblNgayTT, "Ngày trúng tuyển");
            toolTip1.SetToolTip(this.lblNgayHH, "Ngày hết hạn");
        }

        /// <summary>
        /// Clears the grid binding. Leaving AutoGenerateColumns off keeps the designer columns
        /// instead of creating new ones from the bound type.
        /// </summary>
        private void ReSetControl()
        {
            dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
            dgvDanhSachHoSoGPLX.DataSource = null;
        }

        /// <summary>
        /// Unhooks the page-size handler while filling the list and selecting "30", so that
        /// selection does not trigger a reload, then hooks it back.
        /// </summary>
        private void BindDataToDSTrang()
        {
            cbxSoBanGhiTrenTrang.SelectedIndexChanged -= cbxSoBanGhiTrenTrang_SelectedIndexChanged;
            cbxSoBanGhiTrenTrang.Items.Clear();
            cbxSoBanGhiTrenTrang.Items.AddRange(new object[] { "30", "40", "50", "100", "500", "1000" });
            cbxSoBanGhiTrenTrang.SelectedIndex = 0;
            cbxSoBanGhiTrenTrang.SelectedIndexChanged += cbxSoBanGhiTrenTrang_SelectedIndexChanged;
        }

        /// <summary>
        /// Clears the grid, builds fresh conditions, runs the search and rebinds. The row count and
        /// page list are refreshed even when no rows come back.
        /// </summary>
        private void BindDataDanhSachHoSoGPLX()
        {
            dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
            dgvDanhSachHoSoGPLX.DataSource = null;
            _searchConditionModel = GetSearchCondition();
            int totalRows = 0;
            // The search fills totalRows by reference. That value, not the length of the returned
            // list, drives the count label and the page list.
            List<QuanlyHosoCapdoiGridViewModel> resultDatas = QuanlyHosoCapdoiBO.SearchHoso(_ConnectionString, _searchConditionModel, ref totalRows);
            _TotalRows = totalRows;
            lblTotalRows.Text = string.Format("Tìm thấy: [{0}] hồ sơ", _TotalRows);
            // Page list built before _lstHoso is replaced, so code it calls still sees the
            // previous list.
            LoadListPages();
            _lstHoso = resultDatas;

            List<QuanlyHosoCapdoiGridViewModel> viewDatas = new List<QuanlyHosoCapdoiGridViewModel>();
            if (_lstHoso != null && _lstHoso.Count > 0)
            {
                foreach (var hoso in _lstHoso)
                {
                    var viewItem = MappingDomainToGridViewModel(hoso);
                    viewDatas.Add(viewItem);
                }

                dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
                dgvDanhSachHoSoGPLX.DataSource = viewDatas;

                // Shows details for the first row only when there are rows. With none, the detail
                // fields keep whatever they showed before.
                ViewDetailHoso(0);
            }
            // A null or empty result leaves an empty list here while the grid stays unbound.
            _lstHoso = viewDatas;
        }

        /// <summary>
        /// Builds a new grid item field by field instead of reusing the search row. Each name
        /// lookup uses First, which throws InvalidOperationException when the code is missing from
        /// its list.
        /// </summary>
        private QuanlyHosoCapdoiGridViewModel MappingDomainToGridViewModel(QuanlyHosoCapdoiGridViewModel domain)
        {
            var viewItem = new QuanlyHosoCapdoiGridViewModel();
            viewItem.MaDK = domain.MaDK;
            viewItem.SoHoSo = domain.SoHoSo;
            viewItem.HoVaTen = domain.HoVaTen;
            viewItem.NgaySinh = domain.NgaySinh;
            viewItem.SoCMT = domain.SoCMT;
            viewItem.HangGPLX = domain.HangGPLX;
            // The display text uses the dd/MM/yyyy form. NgayNhanHso itself is not copied.
            viewItem.NgayNhanHsoText = domain.NgayNhanHso.ToString("dd/MM/yyyy");
            viewItem.NguoiNhanHSo = domain.NguoiNhanHSo;
            viewItem.TenLoaiHS = _lstLoaiHosos.First(x => x.MaLoaiHs == domain.MaLoaiHs).TenLoaiHs;
            // First throws when the receiving unit is not in _lstDonvi. That list only holds units
            // returned for _MaJaltaVo, and a failed load is swallowed, leaving the list empty so
            // every row would throw here.
            viewItem.TenDVNhanHSo = _lstDonvi.First(x => x.MaDV == domain.MaDVNhanHSo).TenDV;
            // A record with no test content gets an empty name and skips that lookup.
            viewItem.TenNoiDungSH = domain.NoiDungSH.HasValue ? _lstNoiDungSathachs.First(x => x.MaNoiDungSH == domain.NoiDungSH.Value).TenNoiDungSH : "";
            viewItem.IsDelay30Day = false;
            // Record types 4 to 7 are flagged while Today is at most 30 days after receipt. A
            // record received 30 days ago is still flagged; one received 31 days ago is not.
            if ((domain.MaLoaiHs.Equals(4) || domain.MaLoaiHs.Equals(5) || domain.MaLoaiHs.Equals(6) || domain.MaLoaiHs.Equals(7)))
            {
                if (DateTime.Today <= domain.NgayNhanHso.AddDays(30))
                    viewItem.IsDelay30Day = true;
            }
            // Every search starts with no rows selected.
            viewItem.Checked = false;
            viewItem.MaQuocTich = domain.MaQuocTich;
            viewItem.MaLoaiHs = domain.MaLoaiHs;
            // Looks up the same record type a second time to get its MaHTCap, so it needs the same
            // match as the TenLoaiHS lookup above.
            viewItem.MaHTCap = _lstLoaiHosos.First(x => x.MaLoaiHs == domain.MaLoaiHs).MaHTCap;
            return viewItem;
        }
    }
}
