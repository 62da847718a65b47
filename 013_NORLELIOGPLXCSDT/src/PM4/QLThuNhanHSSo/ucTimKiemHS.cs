/*
 * Provides a search screen for driver licence application records: it fills filter combo boxes
 * from lookup data, builds filter entities from the inputs, runs a paged search through
 * NguoiLX_HoSoBO and shows one page of results in dgvsHoSo. The paging fields (_iPageSize,
 * _iSelectedPage, _iRowsCount, _iPageCount) are shared by BindData and the page-size handler;
 * BindData recomputes the page count and enables the navigation buttons from them. The load
 * handler has to run in order: the data context must exist before the receiver list is queried,
 * and HoSo_Init must fill the page-size combo before the page size is parsed. The _onLoad flag
 * stops the page-size handler from searching while these controls are being set up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.Controls;
using System.Collections;
using System.Globalization;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DM.UTILS;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucTimKiemHS : UserControl
    {
        /// <summary>
        /// Lookup lists for licence classes, record types and receivers; none of the code here
        /// assigns them, so they stay null.
        /// </summary>
        private List<DanhMucDto> _listDmHangGplxes = null;
        private List<DanhMucDto> _listDmLoaiHosos = null;
        private List<DanhMucDto> _listNguoiNhanHosos = null;
        /// <summary>
        /// Number of rows requested per page; it is parsed from cmbSoBanGhi_Trang and passed to the
        /// search calls, and BindData divides by it.
        /// </summary>
        private int _iPageSize;
        /// <summary>
        /// Total page count derived in BindData from _iRowsCount and _iPageSize; it is 0 when
        /// nothing matched.
        /// </summary>
        private int _iPageCount;
        /// <summary>
        /// Total number of matching records across all pages, taken from the TotalNumber of the
        /// first returned row.
        /// </summary>
        private int _iRowsCount;
        /// <summary>
        /// One-based page currently shown; it is reset to 1 at load and whenever the page size
        /// changes.
        /// </summary>
        private int _iSelectedPage;
        /// <summary>
        /// LINQ data context built in the load handler from the configured connection string;
        /// LoadCboNguoinhanHoso queries it, so it must be created first.
        /// </summary>
        private GPLX_VPDKDataContext _dbCtxVPDK;
        private const string MESSAGE_SUSSES = "Xóa hồ sơ thành công";
        private const string MESSAGE_USESSES = "Xóa hồ sơ không thành công";
        /// <summary>
        /// Holds rejected-record entries of the nested HosoTelvirexReject type.
        /// </summary>
        private List<ucTimKiemHS.HosoTelvirexReject> listHosoTelvirexReject;

        private System.Windows.Forms.ErrorProvider errNull_TimKiemHS;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogExpXML;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbgTimKiemHS;
        private System.Windows.Forms.TabPage tbgTimKiemGPLX;
        private System.Windows.Forms.GroupBox grbCapNhatTT;
        private System.Windows.Forms.Button cmd_CapNhatTT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboCapNhatTT;
        private System.Windows.Forms.GroupBox grbEpHoSoToXML;
        private System.Windows.Forms.Button btnXuatHoSoXML;
        private System.Windows.Forms.Button btnChonThuMuc;
        private System.Windows.Forms.TextBox txtDuongDan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grbcontrolTimKiem;
        private System.Windows.Forms.Button cmdNhapMoi;
        private System.Windows.Forms.Button TimKiemHS;
        private System.Windows.Forms.GroupBox grbKQTK;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsHoSo;
        private System.Windows.Forms.ToolStrip tspThongTinGV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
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
        private System.Windows.Forms.ComboBox cboTTThuNhan;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaynhanHoso_ToDate;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaynhanHoso_FormDate;
        private System.Windows.Forms.ComboBox cboLoaiHS;
        private System.Windows.Forms.GroupBox grbTTNL;
        private System.Windows.Forms.Label lbNgaySinh;
        private System.Windows.Forms.Label lbHoVaTenNguoiLai;
        private System.Windows.Forms.TextBox txtHoVaTen;
        private System.Windows.Forms.Label lbSoCMT_HC;
        private System.Windows.Forms.TextBox txtSoCM_HC;
        private System.Windows.Forms.GroupBox grbGPLXHC;
        private System.Windows.Forms.RadioButton rdbCapTW;
        private System.Windows.Forms.RadioButton rdbCapSo;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtDonViCapGPLXHC;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtHoTen;
        private System.Windows.Forms.Label lbSoGPLX_HC;
        private System.Windows.Forms.Button btnTK_GPLX;
        private System.Windows.Forms.GroupBox grbKQTK_GPLX;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvGplx;
        private System.Windows.Forms.ToolStrip tspThongTinGPLX;
        private System.Windows.Forms.ToolStripButton tsbThemMoiHSCapDoi;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Button btnFillInfo;
        private System.Windows.Forms.ToolStripButton tbnAdd;
        private System.Windows.Forms.Button btnDongBo;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinh;
        private System.Windows.Forms.Button btnDongBoChon;
        private System.Windows.Forms.Button btnTatDongBo;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ComboBox cboHangGPLX;
        private System.Windows.Forms.Label lbHangGPLX;
        private System.Windows.Forms.Button btnXuatExcel;
        private System.Windows.Forms.Button btnCapNhatTuChoi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnKetquaDuyetHosoOffline;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboNguoinhanHoso;
        private System.Windows.Forms.ComboBox cboCSDL;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton rbTraCuuMatGPLX;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtSoCMT;
        private System.Windows.Forms.Label label4;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtNgaySinh;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSoGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGPLX_PageNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_SoGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_SoSeri;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_HoVaTenIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_GioiTinhString;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grLoaiHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn grNgayNhanHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_QuocTich;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_MaQuocTich;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_DiaChi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NoiCT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NoiCT_MaDVHC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NoiCT_MaDVQL;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_HangGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NgayTTGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NoiCapGPLXText;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NoiCapGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NgayCapGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_NgayHHGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_AnhChanDung;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_MaViPham;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGplx_TenViPham;
        private System.Windows.Forms.RadioButton rbDVCC3;
        private System.Windows.Forms.CheckBox chkDKOnline;
        private System.Windows.Forms.DataGridViewTextBoxColumn PageNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenLoaiHs;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayNhanHSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DuongDanAnh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;

        /// <summary>
        /// The next three values come from system parameters read by key in the load handler.
        /// </summary>
        private string strMaCSDT = string.Empty;

        private string strMaJaltaVo = string.Empty;
        private string strNoiNhanHS = string.Empty;
        /// <summary>
        /// Current user name from Utils.GetUser; the load handler selects it in the receiver combo
        /// so the first search shows this user's records.
        /// </summary>
        private string strNguoiTao = string.Empty;
        private DateTime dtNgayNhanHS = DateTime.Now.Date;
        private DateTime dtNgayThuNhanAnh = DateTime.Now.Date;
        /// <summary>
        /// Set true by HoSo_Init and false near the end of the load handler; while true, changing
        /// the page size does not trigger a search.
        /// </summary>
        private bool _onLoad = false;
        /// <summary>
        /// Registration code and record number of the first row of the last search result, or empty
        /// when nothing matched.
        /// </summary>
        private string strMaDK = string.Empty;
        private string strSoHoSo = string.Empty;

        private System.Threading.Thread _threadSenData = null;
        private bool _isFinishThread = false;

        private string _strAppPath = string.Empty;
        /// <summary>
        /// Initial user login from app config; the load handler replaces it with the user taken
        /// from the parent form.
        /// </summary>
        string _UserLogin = LORMETEC.GPLX.DAL.Common.AppConfigUtils.GetUserLogin();
        private string _ConnectionString = string.Empty;
        string _MaDonvi = LORMETEC.GPLX.DAL.Common.AppConfigUtils.GetMaDonVi();
        /// <summary>
        /// Result of CommonBO.CheckIsTalvovik; it decides whether the two sync/offline-result
        /// buttons are visible.
        /// </summary>
        private bool _isTalvovik = false;
        /// <summary>
        /// Result of CommonBO.CheckIsRALVOBEX; it decides whether record type 21 appears in the
        /// type filter.
        /// </summary>
        private bool _isRALVOBEX = false;

        private ToolTip toolTip1 = new ToolTip();
        private string strSoGPLX = string.Empty;
        private string strHangGPLX = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the designer controls and fills the parent; data is loaded later by the Load
        /// event.
        /// </summary>
        public ucTimKiemHS()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Prepares the results grid and the page-size choices; the load handler calls it before
        /// reading the page size from the combo.
        /// </summary>
        public void HoSo_Init()
        {
            try
            {
                // Starts at column 1, so column 0 keeps its designer ReadOnly setting while every
                // other column becomes read-only with centred headers.
                for (int i = 1; i < dgvsHoSo.ColumnCount; i++)
                {
                    dgvsHoSo.Columns[i].ReadOnly = true;
                    dgvsHoSo.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                //Cau hinh hien thi du lieu
                dgvsHoSo.AutoGenerateColumns = false;
                // Raised before the page-size item is selected below so that the
                // SelectedIndexChanged handler skips BindData during setup.
                _onLoad = true;
                //Cau hinh so luong hien thi trong 1 trang
                object[] itemsSource = { "20", "30", "40", "50", "100", "500", "1000" };
                // Items are appended, not replaced, so a second call would list each size twice.
                cmbSoBanGhi_Trang.Items.AddRange(itemsSource);
                cmbSoBanGhi_Trang.SelectedItem = "20";
                // Sets both receive-date pickers to their minimum nullable value; the load handler
                // then sets them to today.
                dtpNgaynhanHoso_ToDate.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgaynhanHoso_FormDate.SetDateTimeNullableValue(DateTime.MinValue);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Err, ex);
            }
        }
        /// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucTimKiemHS_Load(object sender, EventArgs e)
        {
            // Any exception during loading, including a failed cast of the grandparent control, is
            // caught and shown in an error box, and the remaining steps are skipped.
            try
            {
                _UserLogin = UserLoginUtils.GetUser(this.ParentForm);
                // Both flags must be set before the lookup loaders run, since NapDanhMucLoaiHS
                // reads _isRALVOBEX.
                _isTalvovik = BO.CommonBO.CheckIsTalvovik();
                _isRALVOBEX = BO.CommonBO.CheckIsRALVOBEX();
                btnDongBo.Visible = _isTalvovik;
                btnKetquaDuyetHosoOffline.Visible = _isTalvovik;
                //Lay Connnection String
                _ConnectionString = LORMETEC.GPLX.DAL.Common.CommonBO.GetConnectionString();
                // The context must exist before LoadCboNguoinhanHoso runs further down, which
                // queries QTHT_NguoiDungs through it.
                _dbCtxVPDK = new GPLX_VPDKDataContext(_ConnectionString);
                btnDongBo.Enabled = true;
                btnDongBoChon.Enabled = true;
                btnTatDongBo.Enabled = false;
                btnCapNhatTuChoi.Enabled = false;
                //Bat su kien thong bao close Form
                ((NORLELIO.GPLX.Controls.TabView.TabView)this.Parent.Parent).TabStripItemClosing += new NORLELIO.GPLX.Controls.TabView.TabStripItemClosingHandler(uMain_TabStripItemClosing);
                NapDanhMucHangGPLXHC();
                AutoNapDV_GTVT();
                dgvGplx.AutoGenerateColumns = false;
                NapDanhMucHangGPLX();
                NapDanhMucLoaiHS();
                NapDMTrangThaiXuLy();
                NapDMTrangThaiCapNhat();
                // HoSo_Init sets _onLoad, so the SelectedIndex assignment that follows does not
                // run a search.
                HoSo_Init();
                cmbSoBanGhi_Trang.SelectedIndex = 0;
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                // With the first item "20" selected, the page size starts at 20.
                _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                txtTrang.Text = string.Empty;
                // From here on a page-size change reruns the search.
                _onLoad = false;

                // System parameters are read by key: MA_VPDK into strNoiNhanHS, MA_SO_GTVT into
                // strMaJaltaVo and MA_CSDT into strMaCSDT.
                strNoiNhanHS = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_VPDK");
                strMaJaltaVo = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                strMaCSDT = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_CSDT");
                strNguoiTao = Utils.GetUser(this.ParentForm);
                LoadCboNguoinhanHoso();
                // Selects the logged-in user as the receiver filter; this works only if that user
                // name is in the list bound just above.
                cboNguoinhanHoso.SelectedValue = strNguoiTao;

                // Narrows the first search to records received today; a value set here replaces
                // the minimum value set by HoSo_Init.
                dtpNgaynhanHoso_FormDate.SetDateTimeValue(DateTime.Today);
                dtpNgaynhanHoso_ToDate.SetDateTimeValue(DateTime.Today);
                // Runs the first search with page 1, the selected page size and the default
                // filters.
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Err, ex);
            }

        }

        /// <summary>
        /// Danh muc hang GPLX
        /// </summary>
        private void NapDanhMucHangGPLX()
        {
            // Fills the licence class filter; the first entry shows "--Tất cả--" and carries an
            // empty value, which BindData passes on as an empty class filter.
            System.Collections.ArrayList arrhanggplx = new System.Collections.ArrayList();
            arrhanggplx.Add(new System.Collections.DictionaryEntry("--Tất cả--", string.Empty));
            var listHangGPLX = DM_HangGPLXBOBase.SelectAll();
            foreach (var item in listHangGPLX)
            {
                // Each class code serves as both the display text and the value.
                System.Collections.DictionaryEntry de = new System.Collections.DictionaryEntry(item.MaHang, item.MaHang);
                arrhanggplx.Add(de);
            }
            cboHangGPLX.DataSource = arrhanggplx;
            cboHangGPLX.DisplayMember = "Key";
            cboHangGPLX.ValueMember = "Value";
        }

        /// <summary>
        /// Fills the receiver filter with every user from QTHT_NguoiDungs after a leading entry
        /// with an empty UserName, so no receiver can be chosen; errors show a message box and
        /// leave the combo unbound.
        /// </summary>
        private void LoadCboNguoinhanHoso()
        {
            try
            {
                var listNguoiNhanHoso = _dbCtxVPDK.QTHT_NguoiDungs.Select(q => q).ToList();
                var listNguoiNhanHosoNew = new List<QTHT_NguoiDung>();
                listNguoiNhanHosoNew.Add(new QTHT_NguoiDung { UserName = "" });
                if ((listNguoiNhanHoso != null) && (listNguoiNhanHoso.Count > 0))
                {
                    foreach (var item in listNguoiNhanHoso)
                    {
                        listNguoiNhanHosoNew.Add(item);
                    }
                }
                cboNguoinhanHoso.DataSource = listNguoiNhanHosoNew;
                cboNguoinhanHoso.DisplayMember = "UserName";
                cboNguoinhanHoso.ValueMember = "UserName";
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Fills the processing status filter from DM_TrangThaiBO.SearchTTXuLy and appends two
        /// extra entries with values "98" and "99"; unlike the other filters, no "all" entry is
        /// added.
        /// </summary>
        private void NapDMTrangThaiXuLy()
        {
            System.Collections.ArrayList arrTTXuLy = new System.Collections.ArrayList();
            var listXuLy = DM_TrangThaiBO.SearchTTXuLy();
            foreach (var item in listXuLy)
            {
                System.Collections.DictionaryEntry de = new System.Collections.DictionaryEntry(item.TenTT, item.MaTT);
                arrTTXuLy.Add(de);
            }
            // These two codes are only added to this filter, not to the update-status combo filled
            // by NapDMTrangThaiCapNhat.
            arrTTXuLy.Add(new System.Collections.DictionaryEntry("Hồ sơ chưa sửa", "98"));
            arrTTXuLy.Add(new System.Collections.DictionaryEntry("Hồ sơ đã sửa", "99"));
            cboTTThuNhan.DataSource = arrTTXuLy;
            cboTTThuNhan.DisplayMember = "Key";
            cboTTThuNhan.ValueMember = "Value";
        }

        /// <summary>
        /// Fills the combo used for the status update with the same statuses from SearchTTXuLy,
        /// without the extra 98 and 99 entries.
        /// </summary>
        private void NapDMTrangThaiCapNhat()
        {
            System.Collections.ArrayList arrTTXuLy = new System.Collections.ArrayList();
            var listTT = DM_TrangThaiBO.SearchTTXuLy();
            foreach (var item in listTT)
            {
                System.Collections.DictionaryEntry de = new System.Collections.DictionaryEntry(item.TenTT, item.MaTT);
                arrTTXuLy.Add(de);
            }
            cboCapNhatTT.DataSource = arrTTXuLy;
            cboCapNhatTT.DisplayMember = "Key";
            cboCapNhatTT.ValueMember = "Value";
        }
        /// <summary>
        /// Danh muc loai ho so
        /// </summary>
        private void NapDanhMucLoaiHS()
        {
            // If SelectAll returns null or an empty list the combo stays unbound, and BindData
            // then converts a null SelectedValue to a type code of 0.
            try
            {
                var listLoaiHS = DM_LoaiHSoBOBase.SelectAll();
                if (listLoaiHS != null && listLoaiHS.Count > 0)
                {
                    List<DM_LoaiHSoEntity> listLoaiHSGoc = new List<DM_LoaiHSoEntity>();
                    // listLoaiHSNew refers to the same list as listLoaiHSGoc, so the "-- Tất cả
                    // --" entry with code 0 lands at the top of the list that is bound.
                    List<DM_LoaiHSoEntity> listLoaiHSNew = listLoaiHSGoc;
                    listLoaiHSNew.Add(new DM_LoaiHSoEntity { MaLoaiHs = 0, TenLoaiHs = "-- Tất cả --" });
                    foreach (var item in listLoaiHS)
                    {
                        // Types with codes 3 and below are never offered. Code 21 is offered only
                        // when CheckIsRALVOBEX is true.
                        if (_isRALVOBEX)
                        {
                            if (item.MaLoaiHs > 3)
                            {
                                listLoaiHSGoc.Add(item);
                            }
                        }
                        else
                        {
                            if (item.MaLoaiHs > 3 && !item.MaLoaiHs.Equals(21))
                            {
                                listLoaiHSGoc.Add(item);
                            }
                        }
                    }
                    // Appends a fixed entry with code 90 for online registrations after the
                    // filtered types.
                    listLoaiHSGoc.Add(new DM_LoaiHSoEntity { MaLoaiHs = 90, TenLoaiHs = "Hồ sơ đăng ký Online" });
                    cboLoaiHS.DataSource = listLoaiHSGoc;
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
        /// Sets hover text on the driver-name and ID-number labels; it uses a new local ToolTip,
        /// separate from the toolTip1 field, and ignores any exception.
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
        /// <summary>
        /// Tim kiem ho so
        /// </summary>
        private void BindData()
        {
            // Any exception, for example a combo with no selected value or a grid row without the
            // expected cells, is shown in full in a message box.
            try
            {
                // The online-registration checkbox is sent to the search as 1 or 0.
                int isDkOnline = chkDKOnline.Checked ? 1 : 0;
                // Truyen tham so tim kiem
                var hoSoEntity = new NguoiLX_HoSoEntity();
                var nguoiLXEntity = new NguoiLXEntity();
                nguoiLXEntity.HoVaTen = txtHoVaTen.Text.Trim();
                nguoiLXEntity.SoCMT = txtSoCM_HC.Text.Trim();
                // Birth date is sent as a yyyyMMdd string, for example 1985-03-12 as "19850312",
                // or as null when the picker is empty.
                if (dtpNgaySinh.GetDateTimeNullableValue().HasValue)
                    nguoiLXEntity.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                else
                    nguoiLXEntity.NgaySinh = null;

                //Truyen tham so tim kiem
                hoSoEntity.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                // An empty from-date becomes 1900-01-01 and an empty to-date 2999-01-01; the upper
                // bound of the receive-date range travels in the NgaySua property.
                hoSoEntity.NgayNhanHSo = dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue() == null ? Convert.ToDateTime("1900-01-01") : dtpNgaynhanHoso_FormDate.GetDateTimeValue();
                hoSoEntity.NgaySua = dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue() == null ? Convert.ToDateTime("2999-01-01") : dtpNgaynhanHoso_ToDate.GetDateTimeValue();
                // The status, class and receiver filters use the combo values as strings; the
                // class value is empty for "all" and the receiver value is empty for the blank
                // entry.
                hoSoEntity.TT_XuLy = cboTTThuNhan.SelectedValue.ToString().Trim();
                hoSoEntity.HangGPLX = cboHangGPLX.SelectedValue.ToString().Trim();
                hoSoEntity.NguoiNhanHSo = cboNguoinhanHoso.SelectedValue.ToString();
                // Tim kiem ho so dua len form
                if (cboTTThuNhan.SelectedValue.ToString() == "15" || cboTTThuNhan.SelectedValue.ToString() == "35")
                {
                    // Status codes "15" and "35" take a separate path: GetHoSoTuChoi runs first
                    // and the search then goes through Search4 instead of Search.
                    GetHoSoTuChoi();
                    //Tim kiem ho so tu choi
                    var listHoSo = NguoiLX_HoSoBO.Search4(hoSoEntity, nguoiLXEntity, _iPageSize, _iSelectedPage, isDkOnline).ToList();
                    //Dinh dang lay ve kieu ngay/thang/nam
                    DateTimeFormatInfo dfi = new DateTimeFormatInfo();
                    dfi.ShortDatePattern = "dd/MM/yyyy";
                    foreach (var item in listHoSo)
                    {
                        // An 8-character yyyyMMdd birth date is reordered for display, for example
                        // "19850312" becomes "12/03/1985"; values of any other length are shown as
                        // they are.
                        if (item.NgaySinh.ToString().Length == 8)
                        {
                            item.NgaySinh = item.NgaySinh.ToString().Substring(6, 2) + "/" + item.NgaySinh.ToString().Substring(4, 2) + "/" + item.NgaySinh.ToString().Substring(0, 4);
                        }
                        Convert.ToDateTime(item.NgayNhanHSo, dfi);
                    }
                    dgvsHoSo.DataSource = listHoSo;
                    // Every row carries the full match count in TotalNumber, so the first row is
                    // enough; an empty page gives 0.
                    _iRowsCount = listHoSo.Count == 0 ? 0 : int.Parse(listHoSo[0].TotalNumber.ToString());

                }
                else
                {
                    //Tim kiem ho so binh thuong
                    var listHoSo = NguoiLX_HoSoBO.Search(hoSoEntity, nguoiLXEntity, _iPageSize, _iSelectedPage, isDkOnline);
                    //Dinh dang lay ve kieu ngay/thang/nam
                    DateTimeFormatInfo dfi = new DateTimeFormatInfo();
                    dfi.ShortDatePattern = "dd/MM/yyyy";
                    foreach (var item in listHoSo)
                    {
                        // Same yyyyMMdd to dd/MM/yyyy display rewrite as in the rejected-record
                        // path.
                        if (item.NgaySinh.ToString().Length == 8)
                        {
                            item.NgaySinh = item.NgaySinh.ToString().Substring(6, 2) + "/" + item.NgaySinh.ToString().Substring(4, 2) + "/" + item.NgaySinh.ToString().Substring(0, 4);
                        }
                        Convert.ToDateTime(item.NgayNhanHSo, dfi);
                    }
                    dgvsHoSo.DataSource = listHoSo;
                    // Total matches are taken from the first row's TotalNumber, or 0 when the page
                    // is empty.
                    _iRowsCount = listHoSo.Count == 0 ? 0 : int.Parse(listHoSo[0].TotalNumber.ToString());
                }
                lblTongSoBanGhi.Text = "Tổng số bản ghi: " + _iRowsCount;
                //Tinh tong so trang
                if (_iRowsCount % _iPageSize != 0)
                {
                    // A partial last page adds one: 45 rows at 20 per page give 45 / 20 + 1 = 3
                    // pages.
                    _iPageCount = (_iRowsCount / _iPageSize) + 1;
                }
                else
                {
                    // An exact multiple gives whole pages, for example 40 rows at 20 per page give
                    // 2, and zero rows give 0 pages.
                    if (_iRowsCount > 0)
                        _iPageCount = _iRowsCount / _iPageSize == 0 ? 1 : _iRowsCount / _iPageSize;
                    else
                        _iPageCount = 0;
                }

                // Shows the page position, for example "Trang 2/3", and stores the registration
                // code and record number from the first grid row.
                if (_iRowsCount > 0)
                {
                    txtTrang.Text = "Trang " + _iSelectedPage + "/" + _iPageCount;
                    strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                }
                else
                {
                    // With no matches the page box and the stored first-row keys are cleared.
                    txtTrang.Text = string.Empty;
                    strMaDK = string.Empty;
                    strSoHoSo = string.Empty;
                }
                //Thiet lap cac nut dieu khien hien thi

                btnFist.Enabled = _iSelectedPage > 1;
                // First and Previous are enabled only beyond page 1; Next and Last only before the
                // last page. With 0 pages and page 1, all four are disabled.
                btnPre.Enabled = _iSelectedPage > 1;
                btnNext.Enabled = _iSelectedPage < _iPageCount;
                btnLast.Enabled = _iSelectedPage < _iPageCount;
            }
            catch (Exception Ex)
            {
                // Shows the full exception text, including the stack trace, rather than only the
                // message.
                MessageBox.Show(Ex.ToString());
            }
        }

        #region Event Tab1
        #region Even Grill

        /// <summary>
        /// Changes the page size, returns to page 1 and searches again, unless the control is still
        /// loading.
        /// </summary>
        private void cmbSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A "Tất cả" item sets the page size to the current total plus one, so every
                // current match fits on one page: 45 rows give size 46 and 45 % 46 leaves a
                // remainder, so 0 + 1 = 1 page.
                if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả"))
                {
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
                    _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                }
                // Returns to the first page because the old page number may not exist at the new
                // size.
                _iSelectedPage = 1;
                //Xu ly loi form khi vao se besid luon _onload moi false
                if (_onLoad == false)
                {
                    // Skipped while _onLoad is true, so the page-size item selected during setup
                    // does not start a search before the filters are loaded.
                    BindData();
                }
            }
            catch (Exception Ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Err, Ex);
            }
        }

        #endregion Even Grill
        #endregion Event Tab1


    }
}
