/*
 * Builds a user control for searching records. Its Load handler reads the current user, the
 * Talvovik and RALVOBEX flags and the connection string, and creates the VPDK data context. It
 * then loads system parameters and fills the filter combo boxes from category lookups. Next it
 * prepares the paging controls and sets both receipt-date pickers to today before calling
 * BindData. Order matters: _ListThamSos must be loaded before GetGiaTriThamSoHeThong reads it, and
 * _dbCtxVPDK must exist before LoadCboNguoinhanHoso queries users. HoSo_Init sets up the record
 * grid and the page-size choices, and the _onLoad flag stays true from there until Load has
 * finished configuring paging.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.DanhMuc.BO;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using LORMETEC.GPLX.DAL.HoSo.BO;
using LORMETEC.GPLX.DAL.HoSo.DTO;
using LORMETEC.GPLX.DAL.ImportDATA.BO;
using LORMETEC.GPLX.DAL.QTHT.BO;
using LORMETEC.GPLX.DAL.QTHT.DTO;
using LORMETEC.GPLX.DAL.VPDK.DTO;
using ExportData;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.BO.CanBoNghiepVu;
using NORLELIO.GPLX.BO.HoSo;
using NORLELIO.GPLX.BO.PrintExtension;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.CaptureImage;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.Controls.ViewData;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.Entities;
using NORLELIO.GPLX.DAL.HoSo.Entities;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.Entities.Filter;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DM;
using NORLELIO.GPLX.DM.ChonChucNang;
using NORLELIO.GPLX.DM.DATA;
using NORLELIO.GPLX.DM.INODE;
using NORLELIO.GPLX.DM.UTILS;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.QTHT;

using LibHosos;

using Newtonsoft.Json;
using CrystalDecisions.Shared;
using QuanLySatHach;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class ucTimKiemHS : UserControl
    {
        private List<DanhMucDto> _listDmHangGplxes;
        private List<DanhMucDto> _listDmLoaiHosos;
        private List<DanhMucDto> _listNguoiNhanHosos;
        private List<DmDonViGtvtDto> _ListSoGtvts;
        /// <summary>
        /// Paging state: _iPageSize is parsed from the selected page-size item in Load,
        /// _iSelectedPage starts at 1, and _iPageCount and _iRowsCount start at 0.
        /// </summary>
        private int _iPageSize;
        private int _iPageCount;
        private int _iRowsCount;
        private int _iSelectedPage;
        /// <summary>
        /// Created in Load from Common.GetConnectionString; LoadCboNguoinhanHoso reads the
        /// QTHT_NguoiDungs table through it, so it must be assigned before that call.
        /// </summary>
        private GPLX_VPDKDataContext _dbCtxVPDK;
        List<GplxDacoDto> LstGplxDacoSearchResults = null;
        /// <summary>
        /// Filled in Load from QthtThamSoBO.GetAlls; GetGiaTriThamSoHeThong looks up values by name
        /// in this list.
        /// </summary>
        private List<QthtThamSoDto> _ListThamSos = null;

        /// <summary>
        /// The first three of these are filled in Load from the MA_CSDT, MA_SO_GTVT and MA_VPDK
        /// parameters and stay empty if a parameter is absent; strNguoiTao holds the user name from
        /// Utils.GetUser.
        /// </summary>
        private string strMaCSDT = string.Empty;
        private string strMaJaltaVo = string.Empty;
        private string strNoiNhanHS = string.Empty;
        private string strNguoiTao = string.Empty;

        private bool IsLoadDgvGplxInTab2 = false;

        /// <summary>
        /// DateTime.Now.Date is evaluated when the control is constructed, so these hold the
        /// construction date, not the load date.
        /// </summary>
        private DateTime dtNgayNhanHS = DateTime.Now.Date;
        private DateTime dtNgayThuNhanAnh = DateTime.Now.Date;

        /// <summary>
        /// Set to true in HoSo_Init and back to false in Load once page size, page count and row
        /// count are set.
        /// </summary>
        private bool _onLoad = false;

        private const string MESSAGE_SUSSES = "Xóa hồ sơ thành công";
        private const string MESSAGE_USESSES = "Xóa hồ sơ không thành công";
        private string strMaDK = string.Empty;
        private string strSoHoSo = string.Empty;

        private Thread _threadSenData = null;
        private bool _isFinishThread = false;

        private string _strAppPath = string.Empty;
        private string _sUserLogin = string.Empty;
        private string _sConnString = string.Empty;

        /// <summary>
        /// Set in Load from CommonBO; _isTalvovik drives button visibility and _isRALVOBEX decides
        /// whether record type 21 is offered in cboLoaiHS.
        /// </summary>
        private bool _isTalvovik = false;
        private bool _isRALVOBEX = false;

        /// <summary>
        /// This field is separate from the local ToolTip that tuntip creates, so tooltips set there
        /// are not attached to this instance.
        /// </summary>
        private ToolTip toolTip1 = new ToolTip();
        private string strSoGPLX = string.Empty;
        private string strHangGPLX = string.Empty;

        private IContainer components = null;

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
        private DataGridViewStyle dgvsHoSo;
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
        private DateTimePickerEx dtpNgaynhanHoso_ToDate;
        private DateTimePickerEx dtpNgaynhanHoso_FormDate;
        private ComboBox cboLoaiHS;
        private GroupBox grbTTNL;
        private Label lbNgaySinh;
        private Label lbHoVaTenNguoiLai;
        private TextBox txtHoVaTen;
        private Label lbSoCMT_HC;
        private TextBox txtSoCM_HC;
        private GroupBox grbGPLXHC;
        private RadioButton tab2rdbCapTW;
        private RadioButton tab2rdbCapSo;
        private Label label41;
        private TextBox tab2txtHoTen;
        private Label lbSoGPLX_HC;
        private Button tab2btnTK_GPLX;
        private GroupBox grbKQTK_GPLX;
        private DataGridViewStyle dgv2;
        private ToolStrip tspThongTinGPLX;
        private ToolStripButton tsbThemMoiHSCapDoi;
        private ToolStripButton toolStripButton3;
        private Button tab2btnFillInfo;
        private ToolStripButton tbnAdd;
        private Button btnDongBo;
        private DateTimePickerEx dtpNgaySinh;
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
        private ComboBox tab2cboCSDL;
        private Label label10;
        private RadioButton tab2rbTraCuuMatGPLX;
        private Label label9;
        private TextBox tab2txtSoCMT;
        private Label label4;
        private DateTimePickerEx tab2dtNgaySinh;
        private Label label11;
        private TextBox tab2txtSoGPLX;
        private RadioButton tab2rbDVCC3;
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
        private GroupBox tab2_GrbThongTinChiTiet;
        private PictureBox tab2DetailAnhChanDung;
        private Label label12;
        private TextBox tab2DetailHoTen;
        private Label label15;
        private TextBox tab2DetailNgaySinh;
        private Label label14;
        private TextBox tab2DetailHoTenIn;
        private Label label13;
        private TextBox tab2DetailGioiTinh;
        private Label label21;
        private TextBox tab2DetailNoiCap;
        private Label label20;
        private TextBox tab2DetailNgayCap;
        private Label label19;
        private TextBox tab2DetailNgayHH;
        private Label label18;
        private TextBox tab2DetailNgayTT;
        private Label label17;
        private TextBox tab2DetailHang;
        private Label label16;
        private TextBox tab2DetailSoCmnd;
        private Label label24;
        private TextBox tab2DetailSoSeri;
        private Label label23;
        private TextBox tab2DetailSoGplx;
        private Label label22;
        private TextBox tab2DetailViPham;
        private Label label25;
        private TextBox tab2DetailLoaiHoso;
        private Label label26;
        private TextBox tab2txtSoSeri;
        private TextBox tab2DetailMaDK;
        private TextBox txtDetail_ID;
        private ComboBox cboDonViCapGplxDaCo;
        private Button btnRefresh;
        private DataGridViewTextBoxColumn dgv2ID;
        private DataGridViewTextBoxColumn dgv2MaDK;
        private DataGridViewTextBoxColumn dgv2HoVaTen;
        private DataGridViewTextBoxColumn dgv2HoVaTenIn;
        private DataGridViewTextBoxColumn dgv2NgaySinh;
        private DataGridViewTextBoxColumn dgv2SoCMT;
        private DataGridViewTextBoxColumn dgv2SoGPLX;
        private DataGridViewTextBoxColumn dgv2SoSeri;
        private DataGridViewTextBoxColumn dgv2HangGPLX;
        private DataGridViewTextBoxColumn dgv2NgayTT;
        private DataGridViewTextBoxColumn dgv2NgayCap;
        private DataGridViewTextBoxColumn dgv2NgayHH;
        private DataGridViewTextBoxColumn dgv2NoiCap;

        /// <summary>
        /// Fills its parent by docking; the remaining setup waits for the Load event, because it
        /// needs ParentForm and Parent to be in place.
        /// </summary>
        public ucTimKiemHS()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        #region class offline
        private List<HosoTelvirexReject> listHosoTelvirexReject;
        #endregion
        #region HoSo
        /// <summary>
        /// Prepares the record grid and the page-size list; Load calls it after the category combos
        /// are filled.
        /// </summary>
        public void HoSo_Init()
        {
            try
            {
                // Starting at index 1 leaves the first column's ReadOnly and header alignment as
                // designed, while every other column becomes read-only with centered headers.
                for (int iCol = 1; iCol < dgvsHoSo.ColumnCount; iCol++)
                {
                    dgvsHoSo.Columns[iCol].ReadOnly = true;
                    dgvsHoSo.Columns[iCol].HeaderCell.Style.Alignment
                        = DataGridViewContentAlignment.MiddleCenter;
                }
                // With auto-generation off, binding only fills the columns already defined on the
                // grid; extra data properties add no columns.
                dgvsHoSo.AutoGenerateColumns = false;

                _onLoad = true;
                object[] arrRows = { "20", "30", "40", "50", "100", "500", "1000" };
                // AddRange appends, so each further call to HoSo_Init adds another copy of the
                // seven sizes.
                cmbSoBanGhi_Trang.Items.AddRange(arrRows);
                // Selecting the string "20" matches the first item added just above, so 20 rows
                // per page is the default.
                cmbSoBanGhi_Trang.SelectedItem = "20";
                // Both pickers are set to DateTime.MinValue here; when HoSo_Init runs from Load,
                // Load then sets both to today.
                dtpNgaynhanHoso_ToDate.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgaynhanHoso_FormDate.SetDateTimeNullableValue(DateTime.MinValue);
            }
            catch (Exception ex)
            {
                // Any failure is shown in a message box and not rethrown, so the steps after the
                // failing one are skipped.
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void ucTimKiemHS_Load(object sender, EventArgs e)
        {
            try
            {
                // _sUserLogin comes from UserLoginUtils.GetUser, while strNguoiTao below comes
                // from Utils.GetUser; both read from the parent form.
                _sUserLogin = UserLoginUtils.GetUser((Control)this.ParentForm);
                _isTalvovik = CommonBO.CheckIsTalvovik();
                _isRALVOBEX = CommonBO.CheckIsRALVOBEX();

                // The sync buttons and the offline review-result button are only shown when
                // CheckIsTalvovik is true; their Enabled states are set below regardless.
                btnDongBo.Visible = _isTalvovik;
                btnKetquaDuyetHosoOffline.Visible = _isTalvovik;

                _sConnString = Common.GetConnectionString();
                _dbCtxVPDK = new GPLX_VPDKDataContext(_sConnString);

                // These initial states apply whether or not the sync buttons are visible: full and
                // selected sync on, stop sync and reject update off.
                btnDongBo.Enabled = true;
                btnDongBoChon.Enabled = true;
                btnTatDongBo.Enabled = false;
                btnCapNhatTuChoi.Enabled = false;
                // The parameter list must be loaded here, before GetGiaTriThamSoHeThong is called
                // further down.
                _ListSoGtvts = DmDvGtvtBO.GetListSgtvts();
                _ListThamSos = QthtThamSoBO.GetAlls();

                ((TabView)this.Parent.Parent).TabStripItemClosing +=
                    new TabStripItemClosingHandler(uMain_TabStripItemClosing);

                NapDanhMucHangGPLXHC();
                cboDonViCapGplxDaCo.DisplayMember = "TenDV";
                cboDonViCapGplxDaCo.ValueMember = "MaDV";

                dgv2.AutoGenerateColumns = false;
                NapDanhMucHangGPLX();
                NapDanhMucLoaiHS();
                NapDMTrangThaiXuLy();
                NapDMTrangThaiCapNhat();
                HoSo_Init();

                // Index 0 selects "20" when the list holds only the items HoSo_Init added, so the
                // parse below gives a _iPageSize of 20.
                cmbSoBanGhi_Trang.SelectedIndex = 0;
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                txtTrang.Text = string.Empty;
                _onLoad = false;

                // GetGiaTriThamSoHeThong returns an empty string for any parameter that is
                // missing, so these fields never end up null.
                strNoiNhanHS = GetGiaTriThamSoHeThong("MA_VPDK");
                strMaJaltaVo = GetGiaTriThamSoHeThong("MA_SO_GTVT");
                strMaCSDT = GetGiaTriThamSoHeThong("MA_CSDT");
                strNguoiTao = Utils.GetUser((Control)this.ParentForm);

                LoadCboNguoinhanHoso();
                // Selecting by value only matches if the user name is one of the users
                // LoadCboNguoinhanHoso loaded; the first entry in that list is blank.
                cboNguoinhanHoso.SelectedValue = strNguoiTao;

                // These replace the MinValue set in HoSo_Init, so the first search covers only
                // records received today.
                dtpNgaynhanHoso_FormDate.SetDateTimeValue(DateTime.Today);
                dtpNgaynhanHoso_ToDate.SetDateTimeValue(DateTime.Today);

                // Runs the first search using the default filters set up above.
                BindData();

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Looks up a system parameter by TenTS in _ListThamSos. If no entry matches, or the list
        /// is null, First throws and the catch returns an empty string; for example, a missing
        /// "MA_CSDT" gives "".
        /// </summary>
        private string GetGiaTriThamSoHeThong(string tenTS)
        {
            string result;
            try
            {
                // When two parameters share the same name, the first one in list order wins.
                result = _ListThamSos.First<QthtThamSoDto>(x => x.TenTS == tenTS).GiaTriTS;
            }
            catch
            {
                result = "";
            }
            return result;
        }
        /// <summary>
        /// Fills cboHangGPLX with DictionaryEntry items. The first item shows "--Tất cả--" with an
        /// empty value, and each class code serves as both text and value, so "B2" displays as "B2"
        /// and has the value "B2".
        /// </summary>
        private void NapDanhMucHangGPLX()
        {
            ArrayList arrlist = new ArrayList();
            arrlist.Add(new DictionaryEntry("--Tất cả--", string.Empty));

            IList<DM_HangGPLXEntity> DMs = DM_HangGPLXBOBase.SelectAll();
            foreach (var obj in DMs)
            {
                DictionaryEntry de = new DictionaryEntry(obj.MaHang, obj.MaHang);
                arrlist.Add(de);
            }
            cboHangGPLX.DataSource = arrlist;
            cboHangGPLX.DisplayMember = "Key";
            cboHangGPLX.ValueMember = "Value";
        }
        /// <summary>
        /// Binds cboNguoinhanHoso to every user in QTHT_NguoiDungs, with a blank UserName entry
        /// placed first so the filter can be left empty; errors are shown in a message box and the
        /// combo stays unbound.
        /// </summary>
        private void LoadCboNguoinhanHoso()
        {
            try
            {
                // Loads the whole user table into memory; both the text and the value of the combo
                // are UserName.
                List<QTHT_NguoiDung> lst_nguoidung = _dbCtxVPDK.QTHT_NguoiDungs.Select(q=>q).ToList();
                List<QTHT_NguoiDung> lst_nguoidung_add = new List<QTHT_NguoiDung>();
                lst_nguoidung_add.Add(new QTHT_NguoiDung() { UserName = ""});
                if (lst_nguoidung != null && lst_nguoidung.Count > 0)
                {
                    foreach (var item in lst_nguoidung)
                    {
                        lst_nguoidung_add.Add(item);
                    }

                }
                this.cboNguoinhanHoso.DataSource = lst_nguoidung_add;
                this.cboNguoinhanHoso.DisplayMember = "UserName";
                this.cboNguoinhanHoso.ValueMember = "UserName";
            }
            catch (Exception _ex)
            {
                MessageBox.Show(_ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Binds cboTTThuNhan to the processing statuses from SearchTTXuLy, keyed by TenTT with
        /// MaTT as the value.
        /// </summary>
        private void NapDMTrangThaiXuLy()
        {
            ArrayList arrlist = new ArrayList();
            IList<DM_TrangThaiEntity> DMs = DM_TrangThaiBO.SearchTTXuLy();

            foreach (var obj in DMs)
            {
                DictionaryEntry de = new DictionaryEntry(obj.TenTT, obj.MaTT);
                arrlist.Add(de);
            }
            // Two extra entries with the values "98" and "99" are added after the database
            // statuses, and only to this combo.
            arrlist.Add(new DictionaryEntry("Hồ sơ chưa sửa", "98"));
            arrlist.Add(new DictionaryEntry("Hồ sơ đã sửa", "99"));
            cboTTThuNhan.DataSource = arrlist;
            cboTTThuNhan.DisplayMember = "Key";
            cboTTThuNhan.ValueMember = "Value";
        }
        /// <summary>
        /// Uses the same SearchTTXuLy source as NapDMTrangThaiXuLy but leaves out the "98" and "99"
        /// entries, so cboCapNhatTT offers only the database statuses.
        /// </summary>
        private void NapDMTrangThaiCapNhat()
        {
            ArrayList arrlist = new ArrayList();

            IList<DM_TrangThaiEntity> DMs = DM_TrangThaiBO.SearchTTXuLy();

            foreach (var obj in DMs)
            {
                DictionaryEntry de = new DictionaryEntry(obj.TenTT, obj.MaTT);
                arrlist.Add(de);
            }
            cboCapNhatTT.DataSource = arrlist;
            cboCapNhatTT.DisplayMember = "Key";
            cboCapNhatTT.ValueMember = "Value";
        }
        /// <summary>
        /// Binds cboLoaiHS to record types: an "all" entry with code 0, then the filtered types,
        /// then the online type with code 90. For codes 1, 4 and 21, the list is 0, 4, 90 without
        /// RALVOBEX and 0, 4, 21, 90 with it.
        /// </summary>
        private void NapDanhMucLoaiHS()
        {
            try
            {
                IList<DM_LoaiHSoEntity> ldm = DM_LoaiHSoBOBase.SelectAll();

                // When SelectAll returns null or an empty list, cboLoaiHS is not bound at all, so
                // even the "all" and online entries are missing.
                if (ldm != null && ldm.Count > 0)
                {
                    List<DM_LoaiHSoEntity> listLoaiHoSo = new List<DM_LoaiHSoEntity>();
                    listLoaiHoSo.Add(new DM_LoaiHSoEntity { MaLoaiHs = 0, TenLoaiHs = "-- Tất cả --" });
                    foreach (var hsuatientity in ldm)
                    {
                        if (_isRALVOBEX)
                        {

                            // Only types with codes above 3 are offered. When CheckIsRALVOBEX is
                            // true, type 21 is kept as well; otherwise it is left out.
                            if (hsuatientity.MaLoaiHs > 3)
                            {
                                listLoaiHoSo.Add(hsuatientity);
                            }
                            
                        }
                        else
                        {
                            // Same rule as in the RALVOBEX branch above, but code 21 is left out
                            // as well.
                            if (hsuatientity.MaLoaiHs > 3 && !hsuatientity.MaLoaiHs.Equals(21))
                            {
                                listLoaiHoSo.Add(hsuatientity);
                            }

                        }
                        

                    }
                    //Add Hồ sơ đăng ký online:90
                    listLoaiHoSo.Add(new DM_LoaiHSoEntity { MaLoaiHs = 90, TenLoaiHs = "Hồ sơ đăng ký Online" });

                    cboLoaiHS.DataSource = listLoaiHoSo;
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
        /// Sets tooltips on the name and ID-number labels using a new local ToolTip; any exception
        /// is swallowed without a message.
        /// </summary>
        private void tuntip()
        {
            try
            {

                ToolTip toolTip1 = new ToolTip();
                toolTip1.SetToolTip(this.lbHoVaTenNguoiLai, "Họ và tên người lái");
                toolTip1.SetToolTip(this.lbSoCMT_HC, "Số CMT/ Hộ chiếu");

            }
            catch (Exception)
            {
            }
        }


        #endregion
    }
}
