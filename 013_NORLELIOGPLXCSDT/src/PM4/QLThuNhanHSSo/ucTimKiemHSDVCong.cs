/*
 * Searches public-service dossiers through a web service and shows them one page at a time in a
 * grid. Each action works on the grid's ticked rows: delete, status update, rejection-status
 * update, background sync and offline XML export. The control can also export the search to Excel
 * and import an offline approval-result file into the database. The Load handler must run first:
 * it reads configuration flags and system parameters, fills the filter lists, resets paging and
 * runs the first query. The paging fields are set by the toolbar handlers and read by BindData.
 * The grid click handlers set the selected registration fields that the edit action reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using System.IO;
using System.Data;
using NORLELIO.GPLX.Controls;
using System.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.DM.UTILS;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.CSDT.TraCuuGPLXTw;
using NORLELIO.GPLX.CSDT.Properties;
using System.IO;
using System.Net;
using System.Threading;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.XML.VpdkAndJaltaVo;
using System.Drawing;
using NguoiLX_HoSoBO = NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO;
using DM_TrangThaiBO = NORLELIO.GPLX.BO.VPDK.DM_TrangThaiBO;
using DM_DonViGTVTBO = NORLELIO.GPLX.BO.CSDT.DM_DonViGTVTBO;
using XMLUtils = NORLELIO.GPLX.XML.DAL.XMLUtils;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucTimKiemHSDVCong : UserControl
    {
        /// <summary>
        /// Message shown after a delete run, chosen by whether any ticked row's delete call failed.
        /// </summary>
        private const string MESSAGE_SUSSES = "Xóa hồ sơ thành công";
        private const string MESSAGE_USESSES = "Xóa hồ sơ không thành công";
        /// <summary>
        /// Rows per page sent to the service. It is set from cmbSoBanGhi_Trang by the Load handler,
        /// the search button and the page-size handler.
        /// </summary>
        private int _iPageSize;
        /// <summary>
        /// Page count that BindData derives from the service's total. The last-page button reads
        /// it.
        /// </summary>
        private int _iPageCount;
        /// <summary>
        /// Total matching rows across all pages, taken from the first returned row's TotalNumber.
        /// </summary>
        private int _iRowsCount;
        /// <summary>
        /// One-based page number sent to the service. The first, previous, next and last buttons
        /// move it, and a new search or a page-size change resets it to 1.
        /// </summary>
        private int _iSelectedPage;
        /// <summary>
        /// Filled at load from the MA_CSDT parameter. The XML export uses it as the creator code
        /// for dossier types below 4. btnDongBo_Click declares a local of the same name that hides
        /// this field.
        /// </summary>
        private string strMaCSDT = string.Empty;
        /// <summary>
        /// Filled at load from MA_SO_GTVT. It is the creator code for XML export of types 4 and
        /// above, and the unit code in rejection lookups.
        /// </summary>
        private string strMaJaltaVo = string.Empty;
        /// <summary>
        /// Filled at load from MA_VPDK and passed as the recipient to the XML export.
        /// </summary>
        private string strNoiNhanHS = string.Empty;
        private string strNguoiTao = string.Empty;
        private DateTime dtNgayNhanHS = DateTime.Now.Date;
        private DateTime dtNgayThuNhanAnh = DateTime.Now.Date;
        /// <summary>
        /// While true, the page-size handler updates paging state without querying. This lets
        /// HoSo_Init fill and select the page-size list before the filters are ready.
        /// </summary>
        private bool _onLoad = false;
        /// <summary>
        /// Registration code and dossier number of the last row clicked or double-clicked. The edit
        /// button reads them and refuses to open while strMaDK is empty.
        /// </summary>
        private string strMaDK = string.Empty;
        private string strSoHoSo = string.Empty;
        /// <summary>
        /// Data context for the VPDK database. Load creates it, LoadCboNguoinhanHoso reads users
        /// through it, and the offline approval import replaces it with a fresh context for its
        /// transaction.
        /// </summary>
        GPLX_VPDKDataContext _dbCtx;
        /// <summary>
        /// Thread handle that the tab-closing handler and btnTatDongBo_Click abort. The tab-closing
        /// handler first checks that the handle is set and the thread is running.
        /// </summary>
        private Thread _threadSenData = null;
        private bool _isFinishThread = false;
        private string _strAppPath = string.Empty;
        private string _sUserLogin = string.Empty;
        private string _sConnString = string.Empty;
        /// <summary>
        /// Configuration flags read once at load. They decide which dossier types are listed, which
        /// intake form opens and whether the offline buttons are visible.
        /// </summary>
        private bool _isTalvovik = false;
        private bool _isTCDBVN = false;


        /// <summary>
        /// Shared tooltip that cboLoaiHS_DrawItem shows for long dossier-type names and that
        /// cboLoaiHS_DropDownClosed hides.
        /// </summary>
        ToolTip toolTip1 = new ToolTip();

        private void tooltips()
        {
            try
            {
                ToolTip toolNguoiLai = new ToolTip();
                toolNguoiLai.SetToolTip(this.lbHoVaTenNguoiLai, "Họ và tên người lái");
                toolNguoiLai.SetToolTip(this.lbSoCMT_HC, "Số CMT/ Hộ chiếu");


            }
            catch (Exception)
            {

            }
        }

        public ucTimKiemHSDVCong()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

        }

        /// <summary>
        /// Prepares the grid and the page-size list. Load calls it while _onLoad is still false, so
        /// this method sets the flag itself before touching the list.
        /// </summary>
        public void HoSo_Init()
        {
            try
            {
                // The loop starts at column 1, so column 0 stays editable. The delete,
                // status-update and sync handlers read column 0's cell value as the row's tick.
                for (int i = 1; i < this.dgvsHoSo.ColumnCount; i++)
                {
                    this.dgvsHoSo.Columns[i].ReadOnly = true;
                    this.dgvsHoSo.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                // With auto-generation off, only the designer's columns show, each bound through
                // its DataPropertyName to the service result's properties.
                this.dgvsHoSo.AutoGenerateColumns = false;

                // Setting the flag before AddRange and SelectedItem means the SelectedIndexChanged
                // these cause only sets the page size to 20 and does not call BindData.
                _onLoad = true;
                object[] obj = { "20", "30", "40", "50", "100", "500", "1000" };
                cmbSoBanGhi_Trang.Items.AddRange(obj);
                cmbSoBanGhi_Trang.SelectedItem = "20";
                // Load overwrites both pickers with today's date after this call.
                dtpNgaynhanHoso_ToDate.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgaynhanHoso_FormDate.SetDateTimeNullableValue(DateTime.MinValue);


            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Fills the grade filter with an entry carrying an empty value, then one entry per grade
        /// whose display text and value are both MaHang. The combo is hidden, but BindData still
        /// sends its SelectedValue to the service.
        /// </summary>
        private void NapDanhMucHangGPLX()
        {
            ArrayList items = new ArrayList();

            items.Add(new System.Collections.DictionaryEntry("--Tất cả--", string.Empty));
            var lstData = NORLELIO.GPLX.BO.VPDK.BASE.DM_HangGPLXBOBase.SelectAll();

            foreach (DM_HangGPLXEntity item in lstData)
            {
                System.Collections.DictionaryEntry de = new System.Collections.DictionaryEntry(item.MaHang, item.MaHang);
                items.Add(de);
            }

            cboHangGPLX.DataSource = items;
            cboHangGPLX.DisplayMember = "Key";
            cboHangGPLX.ValueMember = "Value";

        }

        /// <summary>
        /// Runs the paged search against the DVCong web service with the current filters and page
        /// settings, binds the result list to the grid and updates the row and page totals. Every
        /// search, page move, filter change and post-action refresh goes through this method.
        /// </summary>
        private void BindData()
        {
            try
            {
                // The service address comes from the URL_TRACUU_DVCONG system parameter on every
                // call, so a changed parameter takes effect on the next query.
                string url = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_DVCONG");
                var dvcong = new CSDT.DVCong.DVCong();
                dvcong.Url = url;
                string MaDonViGTVT = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_VPDK");
                // An empty picker widens the range to the fixed earliest and latest bounds written
                // here, so a missing date does not limit the search on that side.
                DateTime FromDate = !this.dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue().HasValue ? Convert.ToDateTime("1753-01-01") : this.dtpNgaynhanHoso_FormDate.Value.Date;
                DateTime ToDate = !this.dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue().HasValue ? Convert.ToDateTime("2999-01-01") : this.dtpNgaynhanHoso_ToDate.Value.Date;

                // Sends, in order: page size, page number, date range, name, ID number, the hidden
                // grade combo's value, the status combo's value and the MA_VPDK unit code. A null
                // SelectedValue throws here, and the catch below shows the exception.
                var lslData = dvcong.hoso(_iPageSize, _iSelectedPage, FromDate, ToDate, txtHoVaTen.Text, 1, txtSoCM_HC.Text, string.Empty, cboHangGPLX.SelectedValue.ToString(), "", cboTTThuNhan.SelectedValue.ToString(), "", MaDonViGTVT).ToList();

                // Binding the result list replaces whatever page the grid showed before.
                dgvsHoSo.DataSource = lslData;
                // TotalNumber on the first row is the count across all pages; the page count rounds up.
                _iRowsCount = lslData.Count == 0 ? 0 : Convert.ToInt32(lslData[0].TotalNumber);
                // Ceiling division. With 45 rows and a page size of 20, (45 + 19) / 20 = 3 pages.
                // Zero rows give 0 pages.
                _iPageCount = (_iRowsCount + _iPageSize - 1) / _iPageSize;
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack included, rather than the shorter Utils
                // message box used by the other handlers.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Changing the page size restarts paging at page 1 and requeries, except while _onLoad is
        /// set during initialisation.
        /// </summary>
        private void cmbSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả"))
                {
                    // A "Tất cả" entry sizes one page to hold every row found. With 45 rows the
                    // page size becomes 46, so page 1 returns them all.
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
                    _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                }
                // The old page number could lie past the end with a larger page size, so paging
                // restarts at 1.
                _iSelectedPage = 1;
                if (!_onLoad)
                {
                    BindData();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Moves to page 1 and requeries with the current filters.
        /// </summary>
        private void btnFist_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage = 1;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Steps back one page and requeries with the current filters.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage--;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Steps forward one page and requeries with the current filters.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage++;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // _iPageCount is the page count BindData worked out from the search's total.
                _iSelectedPage = _iPageCount;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Starts a new search. It resets paging to the first page-size entry and page 1, checks
        /// the receive-date range and only then queries.
        /// </summary>
        private void TimKiemHS_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the "20" entry that HoSo_Init added, so a new search always starts
                // with 20 rows per page.
                cmbSoBanGhi_Trang.SelectedIndex = 0;
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                txtTrang.Text = string.Empty;
                // Clearing _onLoad lets later page-size changes requery.
                _onLoad = false;

                DateTime FromDate = !this.dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue().HasValue ? Convert.ToDateTime("1753-01-01") : this.dtpNgaynhanHoso_FormDate.GetDateTimeValue();
                DateTime ToDate = !this.dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue().HasValue ? Convert.ToDateTime("2999-01-01") : this.dtpNgaynhanHoso_ToDate.GetDateTimeValue();
                // Both pickers are flagged when the start is later than the end, for example start
                // on the 10th and end on the 1st of the same month, and the search returns without
                // querying.
                if (FromDate > ToDate)
                {
                    errNull_TimKiemHS.SetError(dtpNgaynhanHoso_FormDate, "Từ ngày phải nhỏ hơn đến ngày");
                    errNull_TimKiemHS.SetError(dtpNgaynhanHoso_ToDate, "Đến ngày phải lớn hơn tới ngày");
                    return;
                }
                else
                {
                    // A valid range clears any earlier error marks before the query.
                    errNull_TimKiemHS.Clear();
                }
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Builds the control's state in dependency order. The data context and configuration flags
        /// come first, then the lists that depend on them, then paging, system parameters, the
        /// receiver list and the default dates, and last the first query.
        /// </summary>
        private void ucTimKiemHS_Load(object sender, EventArgs e)
        {
            try
            {
                _sConnString = Common.GetConnectionString();
                _dbCtx = new GPLX_VPDKDataContext(_sConnString);

                // The logged-in user is taken from the parent form and handed to the intake forms
                // and the offline export.
                _sUserLogin = UserLoginUtils.GetUser(this.ParentForm);
                // These flags must be set before NapDanhMucLoaiHS runs, because the type list is
                // filtered by them.
                _isTalvovik = CommonBO.CheckIsTalvovik();
                _isTCDBVN = CommonBO.CheckIsTCDBVN();

                // The offline export and offline approval import are shown only for the Talvovik
                // configuration.
                btnDongBo.Visible = _isTalvovik;
                btnKetquaDuyetHosoOffline.Visible = _isTalvovik;

                _sConnString = Common.GetConnectionString();
                _dbCtx = new GPLX_VPDKDataContext(_sConnString);


                // Button states start here, and cboTTThuNhan_SelectedValueChanged later changes
                // them per status. The control then subscribes to the closing event of the TabView
                // two parents up. If the control is hosted anywhere else, that cast throws and the
                // catch skips the rest of loading.
                btnDongBo.Enabled = true;
                btnDongBoChon.Enabled = true;
                btnTatDongBo.Enabled = false;
                btnCapNhatTuChoi.Enabled = false;

                ((NORLELIO.GPLX.Controls.TabView.TabView)this.Parent.Parent).TabStripItemClosing +=
                   new NORLELIO.GPLX.Controls.TabView.TabStripItemClosingHandler(uMain_TabStripItemClosing);

                // Each list is filled from its catalogue before HoSo_Init and before the first
                // query, because BindData reads the hidden grade and status combos' SelectedValue.
                NapDanhMucHangGPLXHC();
                AutoNapDV_GTVT();
                NapDanhMucHangGPLX();
                NapDanhMucLoaiHS();

                NapDMTrangThaiXuLy();
                NapDMTrangThaiCapNhat();
                // HoSo_Init raises _onLoad, so the page-size selection it makes does not query
                // before the filters and parameters below are set.
                HoSo_Init();

                // Paging is reset the same way as in TimKiemHS_Click. Clearing _onLoad afterwards
                // lets later page-size changes query.
                cmbSoBanGhi_Trang.SelectedIndex = 0;
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                txtTrang.Text = string.Empty;
                _onLoad = false;

                // System parameters used later by the XML export and the rejection lookups.
                strNoiNhanHS = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_VPDK");
                strMaJaltaVo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                strMaCSDT = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_CSDT");
                strNguoiTao = Utils.GetUser(this.ParentForm);

                // Needs the _dbCtx created above. Preselecting the current user works only if that
                // user name appears among the loaded users.
                LoadCboNguoinhanHoso();
                cboNguoinhanHoso.SelectedValue = strNguoiTao;

                // Both dates default to today, so the first query covers dossiers received today.
                dtpNgaynhanHoso_FormDate.SetDateTimeValue(DateTime.Today);
                dtpNgaynhanHoso_ToDate.SetDateTimeValue(DateTime.Today);

                // First query, run once all filters, paging fields and parameters are set.
                BindData();

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Fills the receiver combo from every user in the database, behind a leading entry with an
        /// empty UserName. UserName serves as both display text and value.
        /// </summary>
        private void LoadCboNguoinhanHoso()
        {
            try
            {
                var query = from q in _dbCtx.QTHT_NguoiDungs select q;
                List<QTHT_NguoiDung> listNgD = query.ToList();
                List<QTHT_NguoiDung> aLs = new List<QTHT_NguoiDung>();
                aLs.Add(new QTHT_NguoiDung()
                {
                    UserName = ""
                });

                if (listNgD != null && listNgD.Count > 0)
                {
                    foreach (QTHT_NguoiDung item in listNgD)
                    {
                        aLs.Add(item);
                    }
                }

                cboNguoinhanHoso.DataSource = aLs;
                cboNguoinhanHoso.DisplayMember = "UserName";
                cboNguoinhanHoso.ValueMember = "UserName";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The status filter offers an entry with an empty value and two fixed codes. Assigning
        /// DataSource raises SelectedValueChanged, which sets the sync and rejection button states.
        /// </summary>
        private void NapDMTrangThaiXuLy()
        {
            ArrayList items = new ArrayList();

            items.Add(new System.Collections.DictionaryEntry("--Tất cả--", ""));
            items.Add(new System.Collections.DictionaryEntry("Chưa xử lý", "02"));
            items.Add(new System.Collections.DictionaryEntry("Đã chuyển vào VPDK", "04"));

            cboTTThuNhan.DataSource = items;
            cboTTThuNhan.DisplayMember = "Key";
            cboTTThuNhan.ValueMember = "Value";
        }

        /// <summary>
        /// Lists the processing states from DM_TrangThaiBO.SearchTTXuLy with TenTT as text and MaTT
        /// as value. cmd_CapNhatTT_Click writes the selected MaTT to each ticked dossier. There is
        /// no "all" entry.
        /// </summary>
        private void NapDMTrangThaiCapNhat()
        {
            ArrayList items = new ArrayList();
            foreach (var item in DM_TrangThaiBO.SearchTTXuLy())
            {
                System.Collections.DictionaryEntry de = new System.Collections.DictionaryEntry(item.TenTT, item.MaTT);
                items.Add(de);
            }

            cboCapNhatTT.DataSource = items;
            cboCapNhatTT.DisplayMember = "Key";
            cboCapNhatTT.ValueMember = "Value";
        }

        /// <summary>
        /// The type list depends on the configuration. Talvovik shows only types 12, 6, 14, 15, 4, 17
        /// and 19, with its own labels. The other configurations show types above 3, and all but
        /// the TCDBVN configuration also leave out type 21.
        /// </summary>
        private void NapDanhMucLoaiHS()
        {
            try
            {
                // When the catalogue comes back null or empty, the combo is left without a data
                // source.
                var lstLoaiHS = NORLELIO.GPLX.BO.VPDK.BASE.DM_LoaiHSoBOBase.SelectAll();
                if (lstLoaiHS != null && lstLoaiHS.Count > 0)
                {
                    List<DM_LoaiHSoEntity> aList = new List<DM_LoaiHSoEntity>();
                    // The leading entry has MaLoaiHs 0, which cmdNhapMoi_Click selects by value
                    // and which the XML export treats as a type below 4.
                    aList.Add(new DM_LoaiHSoEntity()
                    {
                        MaLoaiHs = 0,
                        TenLoaiHs = "-- Tất cả --"
                    });
                    foreach (DM_LoaiHSoEntity item in lstLoaiHS)
                    {
                        if (_isTalvovik)
                        {
                            // The new display names are written onto the catalogue entities
                            // themselves before they are added.
                            if ((item).MaLoaiHs.Equals(12))
                            {
                                item.TenLoaiHs = "Đổi GPLX do ngành GTVT cấp";
                                aList.Add(item);
                            }
                            else if ((item).MaLoaiHs.Equals(6))
                            {
                                item.TenLoaiHs = "Cấp lại GPLX do ngành giao thông quản lý";
                                aList.Add(item);
                            }
                            else if ((item).MaLoaiHs.Equals(14))
                            {
                                item.TenLoaiHs = "Đổi GPLX Quân sự do Bộ Quốc phòng cấp";
                                aList.Add(item);
                            }
                            else if ((item).MaLoaiHs.Equals(15))
                            {
                                item.TenLoaiHs = "Đổi GPLX do ngành Công an cấp";
                                aList.Add(item);
                            }
                            else if ((item).MaLoaiHs.Equals(4))
                            {
                                item.TenLoaiHs = "Sát hạch lại để cấp GPLX";
                                aList.Add(item);
                            }
                            else if ((item).MaLoaiHs.Equals(17))
                            {
                                item.TenLoaiHs = "Đổi GPLX hoặc bằng lái xe của nước ngoài cấp";
                                aList.Add(item);
                            }
                            else if ((item).MaLoaiHs.Equals(19))
                            {
                                item.TenLoaiHs = "Đổi GPLX nước ngoài cấp cho khách du lịch lái xe vào Việt Nam";
                                aList.Add(item);
                            }
                        }
                        else if (_isTCDBVN)
                        {
                            if (item.MaLoaiHs > 3)
                            {
                                aList.Add(item);
                            }
                        }
                        else
                        {
                            if (item.MaLoaiHs > 3 && !(item.MaLoaiHs).Equals(21))
                            {
                                aList.Add(item);
                            }
                        }
                    }

                    // The combo shows TenLoaiHs and carries MaLoaiHs as its value.
                    cboLoaiHS.DataSource = aList;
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
        /// Talvovik uses its own intake form. Other configurations use frmThuNhanHSSo.
        /// </summary>
        private void tbnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The intake form opens modally for a new dossier. The grid is not refreshed when
                // it closes.
                if (_isTalvovik)
                {
                    var frm = new frmThunhanHosoCapdoi(_sUserLogin);
                    frm.ShowDialog();//add for thu nhan ho so TalvoVik
                }
                else
                {
                    var frm = new frmThuNhanHSSo(_sUserLogin);
                    frm.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }

        }

        /// <summary>
        /// Remembers the clicked row's registration code and dossier number for the edit button.
        /// </summary>
        private void dgvsHoSo_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Committing the edit first makes a just-toggled checkbox cell hold its new value.
                this.dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // RowIndex is -1 for a header click, which leaves the previous selection in place.
                // A null MaDK or SoHoSo cell throws in ToString and is reported by the catch.
                if (e.RowIndex >= 0)
                {
                    this.strMaDK = this.dgvsHoSo.Rows[e.RowIndex].Cells["MaDK"].Value.ToString();
                    this.strSoHoSo = this.dgvsHoSo.Rows[e.RowIndex].Cells["SoHoSo"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void EditHoSo()
        {
            try
            {

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens the intake form for the row remembered by the last click, chosen by configuration
        /// the same way as tbnAdd_Click.
        /// </summary>
        private void tbnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // strMaDK is empty until a row has been clicked since the control was created.
                if (this.strMaDK.Equals(string.Empty))
                {

                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }

                if (_isTalvovik)
                {
                    var frm = new frmThunhanHosoCapdoi(this.strMaDK, this.strSoHoSo, _sUserLogin);
                    frm.ShowDialog();//add for thu nhan ho so TalvoVik
                }
                else
                {
                    var frm = new frmThuNhanHSSo(this.strMaDK, this.strSoHoSo, _sUserLogin);
                    frm.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);

            }
        }

        /// <summary>
        /// Deletes every ticked dossier after one confirmation, then reports the outcome and
        /// requeries. The delete button is enabled only for some status filters; see
        /// cboTTThuNhan_DropDownClosed.
        /// </summary>
        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            bool error = false;
            NguoiLX_HoSoEntity objNguoiLX_HS = new NguoiLX_HoSoEntity();
            try
            {
                // Commits a pending checkbox edit so the tick scan below sees it.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (dgvsHoSo.RowCount > 0)
                {
                    // TotalCheckedCheckBoxes comes from the grid control. With no ticks the method
                    // returns before asking for confirmation.
                    if (!(dgvsHoSo.TotalCheckedCheckBoxes > 0))
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                    // Declining the confirmation returns before any delete and without requerying.
                    if (!Utils.MessageBoxConfirm("Hồ sơ"))
                    {
                        return;
                    }

                    // The rows are scanned in grid order and one entity object is reused, its MaDK
                    // and SoHoSo overwritten for each ticked row.
                    for (int i = 0; i < dgvsHoSo.RowCount; i++)
                    {
                        if (dgvsHoSo.Rows[i].Cells[0].Value != null && dgvsHoSo.Rows[i].Cells[0].Value.Equals(true))
                        {
                            objNguoiLX_HS.MaDK = dgvsHoSo.Rows[i].Cells["MaDK"].Value.ToString();
                            objNguoiLX_HS.SoHoSo = dgvsHoSo.Rows[i].Cells["SoHoSo"].Value.ToString();
                            // The first failed delete stops the scan. Rows deleted before it stay
                            // deleted, and the warning message is shown.
                            if (NORLELIO.GPLX.BO.VPDK.NguoiLXBO.DeleteRecord2(objNguoiLX_HS))
                            {
                                error = false;
                            }
                            else
                            {
                                error = true;
                                break;
                            }
                        }
                    }
                }

                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
            if (error)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES);
            }
            else
            {
                Utils.ShowMessageBox(Utils.MessType.Information, MESSAGE_SUSSES);
            }

            // Reached after a delete run or an exception. The early returns above skip this
            // requery.
            BindData();
        }

        /// <summary>
        /// Resets the search fields to their defaults without running a search.
        /// </summary>
        private void cmdNhapMoi_Click(object sender, EventArgs e)
        {
            txtHoVaTen.Text = string.Empty;
            txtSoCM_HC.Text = string.Empty;
            // 0 is the value of the leading "-- Tất cả --" type entry, and the empty string is the
            // value of the leading status entry.
            cboLoaiHS.SelectedValue = 0;

            cboTTThuNhan.SelectedValue = "";
            // The dates reset to today rather than to empty, matching the state Load leaves them
            // in.
            dtpNgaynhanHoso_ToDate.SetDateTimeNullableValue(DateTime.Today);
            dtpNgaynhanHoso_FormDate.SetDateTimeNullableValue(DateTime.Today);

            errNull_TimKiemHS.Clear();
        }

        /// <summary>
        /// Requeries whenever the type list closes and hides any tooltip the owner-draw handler
        /// left showing.
        /// </summary>
        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
            BindData();


                toolTip1.Hide(cboLoaiHS);
            
        }

        /// <summary>
        /// Every key release on the type combo requeries, including navigation keys.
        /// </summary>
        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e)
        {
            BindData();
        }

        private void cboHangGPLXHC_KeyUp(object sender, KeyEventArgs e)
        {
            BindData();
        }

        private void cboHangGPLXHC_DropDownClosed(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Opens the public-service intake form for the double-clicked row, built from that row's
        /// bound service record.
        /// </summary>
        private void dgvsHoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The user name is read before anything else and passed to the intake form.
                string username = Utils.GetUser(this.ParentForm);
                this.dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    this.strMaDK = this.dgvsHoSo.Rows[e.RowIndex].Cells["MaDK"].Value.ToString();
                    this.strSoHoSo = this.dgvsHoSo.Rows[e.RowIndex].Cells["SoHoSo"].Value.ToString();
                }
                
                if (this.strMaDK.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                TracuuCapdoiGplx info = new TracuuCapdoiGplx();
                // The cast works because BindData binds the list returned by dvcong.hoso, so each
                // row's DataBoundItem is a service result object.
                var item = (CSDT.DVCong.usp_getAll_NLX_InfoResult)this.dgvsHoSo.Rows[e.RowIndex].DataBoundItem;
                info = mapData(item);
                // Modal form. The grid is not requeried when it closes.
                var frm = new frmThunhanHosoDVCong(info, username);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);

            }
        }

        /// <summary>
        /// Converts a grid record into the TracuuCapdoiGplx that the intake form takes. It parses
        /// the yyyyMMdd birth date and unpacks the pipe-joined fields that describe the person's
        /// existing licences.
        /// </summary>
        private TracuuCapdoiGplx mapData(CSDT.DVCong.usp_getAll_NLX_InfoResult dataInGrid)
        {
            var tracuu = new TracuuCapdoiGplx();

            tracuu.GioiTinhString = dataInGrid.GioiTinh.ToString();
            tracuu.HangGPLX = dataInGrid.HangGPLX;

            tracuu.HoVaTen = dataInGrid.HoVaTen;
            tracuu.HoVaTenIn = dataInGrid.HoVaTenIn;

            tracuu.MaDK = dataInGrid.MaDK;
            tracuu.MaQuocTich = dataInGrid.MaQuocTich;

            DateTime.ParseExact(dataInGrid.NgaySinh, "yyyyMMdd", null);

            // NgaySinh must be exactly eight digits in yyyyMMdd order. Anything else throws
            // FormatException, which the double-click handler reports.
            tracuu.NgaySinh = DateTime.ParseExact(dataInGrid.NgaySinh, "yyyyMMdd", null);

            tracuu.NoiCT = dataInGrid.NoiCT;
            tracuu.NoiCT_MaDVHC = dataInGrid.NoiCT_MaDVHC;
            tracuu.NoiCT_MaDVQL = dataInGrid.NoiCT_MaDVQL;
            tracuu.SoCMT = dataInGrid.SoCMT;


            List<TracuuCapdoiGplxHienco> lstGplx = new List<TracuuCapdoiGplxHienco>();
            
            // The six fields are parallel pipe-joined lists. Element i of each describes the same
            // licence.
            var arrSoGplx = dataInGrid.SoGPLXDaCo.Split('|');
            var arrHangGplx = dataInGrid.HangGPLXDaCo.Split('|');
            var arrNgayCapGplx = dataInGrid.NgayCapGPLXDaCo.Split('|');
            var arrNgayHHGplx = dataInGrid.NgayHHGPLXDaCo.Split('|');
            var arrNoiCapGplx = dataInGrid.NoiCapGPLXDaCo.Split('|');
            var arrNgayTTGplx = dataInGrid.NgayTTGPLXDaCo.Split('|');

            // The licence count is the number of SoGPLXDaCo pieces. Every other list must have at
            // least that many, or indexing throws. For SoGPLXDaCo "A|B", two licences are built.
            for (int i = 0; i < arrSoGplx.Count(); i++)
            {
                var gplx = new TracuuCapdoiGplxHienco();
                gplx.DonviCap = arrNoiCapGplx[i];
                gplx.HangGplx = arrHangGplx[i];
                // An empty date piece becomes DateTime.MaxValue. A non-empty piece must be
                // yyyyMMdd.
                gplx.NgayCap = Convert.ToDateTime(string.IsNullOrEmpty(arrNgayCapGplx[i]) ? DateTime.MaxValue : DateTime.ParseExact(arrNgayCapGplx[i], "yyyyMMdd", null));
                gplx.NgayHH = string.IsNullOrEmpty(arrNgayHHGplx[i]) ? DateTime.MaxValue : DateTime.ParseExact(arrNgayHHGplx[i], "yyyyMMdd", null);
                gplx.NgayTT = string.IsNullOrEmpty(arrNgayTTGplx[i]) ? DateTime.MaxValue : DateTime.ParseExact(arrNgayTTGplx[i], "yyyyMMdd", null);
                gplx.SoGplx = arrSoGplx[i];

                lstGplx.Add(gplx);
            }

            tracuu.ListGplxHienco = lstGplx;


            return tracuu;
        }

        /// <summary>
        /// Draws each type entry's text. When the text is wider than the combo less 30 pixels and
        /// the item is selected, it shows the full text in a tooltip at the item's bottom-right
        /// corner.
        /// </summary>
        private void cboLoaiHS_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (!(e.Index < 0))
            {
                using (var brush = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), e.Font, brush, e.Bounds);
                }

                // The bitmap serves only as a Graphics surface for MeasureString, which needs a
                // device to measure on.
                Bitmap b = new Bitmap(100, 100);
                Graphics g = Graphics.FromImage(b);
                int width = (int)g.MeasureString(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), ((ComboBox)sender).Font).Width;

                // With the designer width of 601 pixels the limit is 571, so only names wider than
                // that trigger the tooltip.
                if (width > cboLoaiHS.Width -30)
                {
                    // Only the highlighted item shows the tooltip. Other long items hide it, so at
                    // most one tooltip is visible.
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        // Display the ToolTip for the currently selected item.
                        toolTip1.Show(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), cboLoaiHS, e.Bounds.Right, e.Bounds.Bottom);
                    }
                    else
                    {
                        toolTip1.Hide(cboLoaiHS); // Remove the ToolTip when the conditions are no longer met .
                    }
                }
            }
            // Draws the focus rectangle after the text so keyboard focus stays visible on the
            // custom-drawn item.
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Adjusts grid columns and the delete button to the chosen status, then requeries. Any
        /// exception, including a null SelectedValue, is silently ignored.
        /// </summary>
        private void cboTTThuNhan_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // Codes 01 and 02 hide the image-path column and show every other column from
                // index 1 on. Any other code only makes the image-path column visible again.
                if (cboTTThuNhan.SelectedValue.ToString().Trim() == "01" || cboTTThuNhan.SelectedValue.ToString().Trim() == "02")
                {

                    for (int i = 1; i < dgvsHoSo.ColumnCount; i++)
                    {
                        if (dgvsHoSo.Columns[i].Name == "DuongDanAnh")
                        {
                            this.dgvsHoSo.Columns[i].Visible = false;
                        }
                        else
                            this.dgvsHoSo.Columns[i].Visible = true;

                    }

                }
                else
                {
                    for (int i = 1; i < dgvsHoSo.ColumnCount; i++)
                    {
                        if (dgvsHoSo.Columns[i].Name == "DuongDanAnh")
                        {
                            this.dgvsHoSo.Columns[i].Visible = true;
                        }
                    }
                }

                // Delete is enabled only for codes 01 and 03. Every other value disables it.
                if (cboTTThuNhan.SelectedValue.ToString().Trim() == "01" || cboTTThuNhan.SelectedValue.ToString().Trim() == "03")
                {
                    this.tbnDeletes.Enabled = true;
                }
                else
                    this.tbnDeletes.Enabled = false;

                BindData();

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Keyboard counterpart of cboTTThuNhan_DropDownClosed, with the same column, button and
        /// requery logic.
        /// </summary>
        private void cboTTThuNhan_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (cboTTThuNhan.SelectedValue.ToString().Trim() == "01" || cboTTThuNhan.SelectedValue.ToString().Trim() == "02")
                {
                    for (int i = 1; i < dgvsHoSo.ColumnCount; i++)
                    {
                        if (dgvsHoSo.Columns[i].Name == "DuongDanAnh")
                        {
                            this.dgvsHoSo.Columns[i].Visible = false;
                        }
                        else
                            this.dgvsHoSo.Columns[i].Visible = true;
                    }

                }
                else
                {
                    for (int i = 1; i < dgvsHoSo.ColumnCount; i++)
                    {
                        if (dgvsHoSo.Columns[i].Name == "DuongDanAnh")
                        {
                            this.dgvsHoSo.Columns[i].Visible = true;
                        }
                    }
                }

                if (cboTTThuNhan.SelectedValue.ToString().Trim() == "01" || cboTTThuNhan.SelectedValue.ToString().Trim() == "03")
                {
                    this.tbnDeletes.Enabled = true;
                }
                else
                    this.tbnDeletes.Enabled = false;

                BindData();

            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Puts the chosen folder into the read-only path box that the XML export reads. Cancelling
        /// leaves the previous path.
        /// </summary>
        private void btnChonThuMuc_Click(object sender, EventArgs e)
        {
            try
            {

                if (folderBrowserDialogExpXML.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.txtDuongDan.Text = folderBrowserDialogExpXML.SelectedPath;
                }

            }
            catch
            {

            }

        }

        /// <summary>
        /// Exports registration data to XML in the folder from txtDuongDan, using creator and
        /// recipient codes chosen by dossier type. Exceptions are ignored without a message.
        /// </summary>
        private void btnXuatHoSoXML_Click(object sender, EventArgs e)
        {
            try
            {
                string nguoi_nhan = string.Empty;
                string ma_noi_tao = string.Empty;
                // Types below 4 use the CSDT code as creator, other types use the MA_SO_GTVT code.
                // The "all" entry has value 0, so it takes the CSDT branch.
                if (Convert.ToInt32(cboLoaiHS.SelectedValue) < 4)
                {
                    nguoi_nhan = this.strNoiNhanHS;
                    ma_noi_tao = this.strMaCSDT;
                }
                else
                {
                    nguoi_nhan = this.strNoiNhanHS;
                    ma_noi_tao = this.strMaJaltaVo;
                }
                // The call returns either a message or a short status code, which the branches
                // below tell apart.
                string kq = XMLBO.ExportDulieuDangKyToXML(this.txtDuongDan.Text.Trim(), nguoi_nhan, ma_noi_tao, this.strNguoiTao);
                // A result longer than 10 characters is shown as an information message. The codes
                // XL, DD and TT map to the error and warning texts below, and any other short
                // result shows nothing.
                if (kq.Length > 10)
                {
                    Utils.ShowMessageBox(Utils.MessType.Information, kq);
                }
                else if (kq == "XL")
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Kết xuất file XML lỗi.");
                }
                else if (kq == "DD")
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Đường dẫn thư mục xuất file không tồn tại. \nHoặc bạn không có quyền ghi lên thư mục đã chọn!");
                }
                else if (kq == "TT")
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Không tồn tại bản ghi nào chờ kết xuất!");
                }


            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Writes the processing state chosen in cboCapNhatTT onto every ticked dossier after one
        /// confirmation.
        /// </summary>
        private void cmd_CapNhatTT_Click(object sender, EventArgs e)
        {
            bool error = false;
            NguoiLX_HoSoEntity objNguoiLX_HS = new NguoiLX_HoSoEntity();
            try
            {
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (dgvsHoSo.RowCount > 0)
                {
                    if (!(dgvsHoSo.TotalCheckedCheckBoxes > 0))
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để cập nhật trạng thái", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                    if (!Utils.MessageBoxConfirmCapNhat(""))
                    {
                        return;
                    }
                    for (int i = 0; i < dgvsHoSo.RowCount; i++)
                    {
                        if (dgvsHoSo.Rows[i].Cells[0].Value != null && dgvsHoSo.Rows[i].Cells[0].Value.Equals(true))
                        {
                            objNguoiLX_HS.MaDK = dgvsHoSo.Rows[i].Cells["MaDK"].Value.ToString();
                            objNguoiLX_HS.SoHoSo = dgvsHoSo.Rows[i].Cells["SoHoSo"].Value.ToString();
                            // The MaTT value from NapDMTrangThaiCapNhat's list is written for each
                            // ticked row.
                            objNguoiLX_HS.TT_XuLy = cboCapNhatTT.SelectedValue.ToString();
                            // The first failed update stops the scan. Earlier updates stay.
                            if (NguoiLX_HoSoBO.UpdateTTXLy(objNguoiLX_HS))
                            {
                                error = false;
                            }
                            else
                            {
                                error = true;
                                break;
                            }
                        }
                    }
                }

                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
            // The grid is not requeried here, so the status column shows the old values until the
            // next search.
            if (error)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Cập nhật trạng thái Hồ sơ không thành công");
            }
            else
            {
                Utils.ShowMessageBox(Utils.MessType.Information, "Cập nhật trạng thái Hồ sơ thành công");
            }

        }

        private void NapDanhMucHangGPLXHC()
        {
            ArrayList items = new ArrayList();

            items.Add(new System.Collections.DictionaryEntry("--Tất cả--", string.Empty));
            var lstData = NORLELIO.GPLX.BO.VPDK.BASE.DM_HangGPLXBOBase.SelectAll();

            foreach (DM_HangGPLXEntity item in lstData)
            {
                System.Collections.DictionaryEntry de = new System.Collections.DictionaryEntry(item.MaHang, item.MaHang);
                items.Add(de);
            }
        }

        private void AutoNapDV_GTVT()
        {
            string TenDV = "SO";
            var dmDV = DM_DonViGTVTBO.SearchDonViGTVT(TenDV);
        }

        /// <summary>
        /// Fetches dossiers in the CHUYEN_TRA state for this unit from the lookup service. It
        /// stores each one's MaDK and GhiChu in listObjTuChoi and returns the codes joined with a
        /// trailing pipe. btnCapNhatTuChoi_Click reads the notes from that list.
        /// </summary>
        private String GetHoSoTuChoi()
        {
            string sList = string.Empty;
            // The list is replaced on every call, so it holds only the last lookup's results. If
            // the service is unreachable it stays empty.
            listObjTuChoi = new List<objTuChoi>();
            try
            {
                var tracuuSo = new TracuuGplxSo.TraCuuGPLXSo();
                string url = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                tracuuSo.Url = url;
                string strTrangThai = HoSoTrangThai.CHUYEN_TRA.GiaTri;
                // The service is probed first. When the probe fails the method returns an empty
                // string without calling the service.
                if (ServiceExists(url))
                {
                    // The unit code is sent twice: plain, and Base64-encoded by Utils.EncodeTo64.
                    var lstKTKetwork = tracuuSo.GetHSTuChoi(strTrangThai, strMaJaltaVo, Utils.EncodeTo64(strMaJaltaVo));
                    if (lstKTKetwork.Length == 0)
                    {
                        return string.Empty;
                    }
                    foreach (var item in lstKTKetwork)
                    {
                        listObjTuChoi.Add(new objTuChoi()
                        {
                            MaDK = item.MaDK,
                            GhiChu = item.GhiChu
                        });
                        // For codes A and B the result is "A|B|", always ending in a pipe when
                        // non-empty.
                        sList += item.MaDK + "|";
                    }
                }
                return sList;
            }
            catch (Exception)
            {
                return sList;
            }
        }

        /// <summary>
        /// Same lookup as GetHoSoTuChoi for state "35", filling listObjTuChoiHan.
        /// btnCapNhatTuChoi_Click uses that list when the status filter is not "15".
        /// </summary>
        private String GetHoSoTuChoiHan()
        {
            string sList = string.Empty;
            listObjTuChoiHan = new List<objTuChoi>();
            try
            {
                var tracuuSo = new TracuuGplxSo.TraCuuGPLXSo();
                string url = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                tracuuSo.Url = url;
                string strTrangThai = "35";
                if (ServiceExists(url))
                {
                    var lstKTKetwork = tracuuSo.GetHSTuChoi(strTrangThai, strMaJaltaVo, Utils.EncodeTo64(strMaJaltaVo));
                    if (lstKTKetwork.Length == 0)
                    {
                        return string.Empty;
                    }
                    foreach (var item in lstKTKetwork)
                    {
                        listObjTuChoiHan.Add(new objTuChoi()
                        {
                            MaDK = item.MaDK,
                            GhiChu = item.GhiChu
                        });
                        sList += item.MaDK + "|";
                    }
                }
                return sList;
            }
            catch (Exception)
            {
                return sList;
            }
        }

        private void BindData_GPLX()
        {
            try
            {
               NguoiLX_GPLXEntity fillter = new NguoiLX_GPLXEntity();
               string tracuu = string.Empty;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        private string ChuanHoaNgay(string yyyyMMdd)
        {
            if (string.IsNullOrEmpty(yyyyMMdd))
                return "";

            if (yyyyMMdd.Length == 8)
                return yyyyMMdd.Substring(6, 2) + "/" + yyyyMMdd.Substring(4, 2) + "/" + yyyyMMdd.Substring(0, 4);

            var arr = yyyyMMdd.Split('|');

            var ss = "";
            for (var i = 0; i < arr.Length; i++)
                ss += arr[i].Substring(6, 2) + "/" + arr[i].Substring(4, 2) + "/" + arr[i].Substring(0, 4) + "|";

            if (ss.Length > 0)
                ss = ss.Substring(0, ss.Length - 1);

            return ss;
        }

        private TracuuGplxSo.ObjTraCuuCapDoiSo[] TraCuuCapDoi(NguoiLX_GPLXEntity fillter)
        {
            return new ObjTraCuuCapDoiSo[0];
        }

        /// <summary>
        /// Probes a web service URL with one request and reports true only for a 200 response. Any
        /// other status and every exception, including a bad timeout setting, give false.
        /// </summary>
        public static bool ServiceExists(string url)
        {
            try
            {
                var request = WebRequest.Create(url) as HttpWebRequest;
                // HttpWebRequest.Timeout is in milliseconds, so a TIMEOUT_WEBSERVICE setting of
                // 5000 waits five seconds.
                int time_out = Convert.ToInt32(appConfig.getSettingValue("TIMEOUT_WEBSERVICE"));
                request.Timeout = time_out;
                using (var response = request.GetResponse() as HttpWebResponse)
                {
                    // A response other than 200 that arrives without an exception is reported as
                    // unavailable.
                    if (response.StatusCode != HttpStatusCode.OK)
                        return false;
                }

                return true;
            }
            catch (WebException)
            {
                // HttpWebRequest throws WebException for HTTP error statuses and network failures,
                // so those end here as false.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private TraCuuGPLXTw.ObjTraCuuCapDoiTw[] TraCuuCapDoiTw(NguoiLX_GPLXEntity fillter)
        {
            return new ObjTraCuuCapDoiTw[0];
        }

        public static bool MessageBoxConfirm(string sMessage)
        {
            if (System.Windows.Forms.MessageBox.Show("GPLX đang bị vi phạm" + sMessage + "\n Bạn có muốn cấp đổi hoặc cấp lại cho Hồ sơ này?", "Thông báo", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                return true;
            }
            return false;
        }

        private void dgvKQTK_GPLX_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Appends a timestamped line to a per-day log file. The file name holds the current day in
        /// yyyyMMdd form, so each day starts a new file. Failures are swallowed so logging never
        /// interrupts a sync.
        /// </summary>
        private void WriteLog(string strLogInfo)
        {
            string filename = _strAppPath + "\\SyncPm4ToPm5_" +
                                     DateTime.Now.ToString("yyyyMMdd") + ".log";
            string strLine = String.Format("{0:yyyy-MM-dd hh:mm:ss}", DateTime.Now);

            try
            {
                // Empty messages are skipped, so a sync that reported no error writes nothing.
                if (string.IsNullOrEmpty(strLogInfo)) return;
                // The file is created and closed first, so the StreamWriter below opens it in
                // append mode.
                if (!File.Exists(filename))
                    File.Create(filename).Close();
                using (StreamWriter sw = new StreamWriter(filename, true))
                {
                    sw.WriteLine(strLine + ": " + strLogInfo);
                    sw.Close();
                    sw.Dispose();
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Loops until _isFinishThread is set. Each pass reads the interval setting, runs the full
        /// PM4-to-PM5 sync, reports the outcome in a message box and sleeps for the interval.
        /// </summary>
        private void DoSyncDataFromPm4ToPm5()
        {
            try
            {
                int iSoPhut = 60;
                while (!_isFinishThread)
                {
                    try
                    {
                        string strError = string.Empty;
                        WriteLog(strError);
                        // The interval in minutes is reread every pass. 60 applies only if the
                        // first read throws.
                        iSoPhut = Convert.ToInt32(appConfig.getSettingValue("SYNC_PM4_PM5"));
                        if (NORLELIO.GPLX.BO.CSDT.NguoiLXBO.SyncDataFromPm4ToPm5(ref strError))
                        {
                            MessageBox.Show("Đồng bộ dữ liệu thành công");
                        }
                        else
                        {
                            MessageBox.Show("Không kết nối được với CSDL của Sở hoặc có lỗi trong quá trình đồng bộ");
                        }
                    }
                    catch
                    {
                    }
                    // Minutes are converted to milliseconds. A setting of 5 sleeps 5 × 60000 =
                    // 300000 ms.
                    Thread.Sleep(iSoPhut * 60000);//convert phut ve milisecond
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Synchronises only the registrations listed in strMaDangKy, a comma-separated list that
        /// starts with a comma. The Talvovik branch sends them the same way.
        /// </summary>
        private void DoSyncDataFromPm4ToPm5Option(string strMaDangKy)
        {
            try
            {
                int iSoPhut = 60;
                string strError = string.Empty;
                if (_isTalvovik)
                {
                    // strError is filled by the BO call and written to the log after the message
                    // box.
                    if (!NORLELIO.GPLX.BO.CSDT.NguoiLXBO.SyncDataFromPm4ToPm5Option(ref strError, strMaDangKy))
                    {
                        // The message box is raised on the background worker's thread, not the UI
                        // thread.
                        MessageBox.Show("Có lỗi xảy ra trong quá trình đồng bộ dữ liệu: \n" + strError);//CẦN thông báo trên giao diện Phần mềm
                    }
                    else
                    {
                        MessageBox.Show("Đồng bộ dữ liệu thành công");//CẦN thông báo trên giao diện Phần mềm
                    }
                }
                else
                {
                    if (!NORLELIO.GPLX.BO.CSDT.NguoiLXBO.SyncDataFromPm4ToPm5Option(ref strError, strMaDangKy))
                    {
                        MessageBox.Show("Có lỗi xảy ra trong quá trình đồng bộ dữ liệu: \n" + strError);//CẦN thông báo trên giao diện Phần mềm
                    }
                    else
                    {
                        MessageBox.Show("Đồng bộ dữ liệu thành công");//CẦN thông báo trên giao diện Phần mềm
                    }
                }
                // After the sync, the error text is logged. It is skipped when empty.
                WriteLog(strError);
                iSoPhut = Convert.ToInt32(appConfig.getSettingValue("SYNC_PM4_PM5"));
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Aborts the sync thread when its tab closes, so a running sync does not outlive the
        /// control.
        /// </summary>
        private void uMain_TabStripItemClosing(NORLELIO.GPLX.Controls.TabView.TabStripItemClosingEventArgs e)
        {
            try
            {
                if (_threadSenData != null)
                {
                    // Only a thread in the Running state is aborted. A thread that is sleeping or
                    // waiting is left alone.
                    if (_threadSenData.ThreadState == System.Threading.ThreadState.Running)
                    {
                        _threadSenData.Abort();
                    }
                }
            }
            catch
            {
            }

        }


        /// <summary>
        /// Exports the ticked dossiers to a timestamped XML file in a chosen folder, then reruns
        /// the search.
        /// </summary>
        private void btnDongBo_Click(object sender, EventArgs e)
        {
            try
            {
                string strMaDangKy = string.Empty;
                string strThuMuc = string.Empty;
                // These locals hide the fields of the same names, and strMaCSDT here comes from
                // MA_DONVI_CAI_DAT, not MA_CSDT.
                string strMaCSDT = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_DONVI_CAI_DAT");
                string strMaJaltaVo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                string strNguoiDangXuat = _sUserLogin;
                string strError = string.Empty;
                foreach (DataGridViewRow row in dgvsHoSo.Rows)
                {
                    // Each ticked row adds a comma and its code, so ticking A and B gives ",A,B".
                    // The export call receives that leading comma.
                    if (row.Cells[0].Value != null && row.Cells[0].Value.Equals(true))
                        strMaDangKy += "," + row.Cells[MaDK.Name].Value.ToString();
                }
                if (!string.IsNullOrEmpty(strMaDangKy))
                {
                    // Cancelling the folder dialog leaves strThuMuc empty, which leads to the
                    // folder warning below.
                    if (folderBrowserDialogExpXML.ShowDialog() == DialogResult.OK)
                        strThuMuc = folderBrowserDialogExpXML.SelectedPath;
                    if (!string.IsNullOrEmpty(strThuMuc))
                    {
                        // The name is a backslash, the unit code, an underscore, the MA_SO_GTVT
                        // code, an underscore and the time as yyyyMMdd-HHmmss, for example
                        // "\X_Y_<yyyyMMdd-HHmmss>.xml". The path is this name appended to the
                        // chosen folder.
                        string FileName = "\\" + strMaCSDT + "_" + strMaJaltaVo + "_";
                        FileName += String.Format("{0:yyyyMMdd-HHmmss}", DateTime.Now);
                        FileName += ".xml";
                        strThuMuc += FileName;
                        // strError carries the BO's failure text into the error box below.
                        bool isXuatd = XMLBO.ExpDulieuDangky2XML(strThuMuc, strMaDangKy, strMaCSDT, strMaJaltaVo, strNguoiDangXuat, ref strError);
                        if (isXuatd)
                        {
                            MessageBox.Show(string.Format("Kết xuất dữ liệu đăng ký ra file XML thành công.\nFile XML được lưu tại: {0}", strThuMuc), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Reuses the search handler, which also resets paging to page 1 with
                            // 20 rows.
                            TimKiemHS_Click(null,null);
                        }
                        else
                        {
                            MessageBox.Show(strError, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Bạn cần chọn Thư mục lưu file XML!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Bạn cần chọn Hồ sơ trước khi kết xuất dữ liệu Offline!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Collects the ticked codes in the same ",A,B" form as btnDongBo_Click and hands them to
        /// the background worker, so the sync runs off the UI thread.
        /// </summary>
        private void btnDongBoChon_Click(object sender, EventArgs e)
        {
            try
            {
                string strMaDangKy = string.Empty;
                for (int i = 0; i < dgvsHoSo.RowCount; i++)
                {
                    if (dgvsHoSo.Rows[i].Cells[0].Value != null && dgvsHoSo.Rows[i].Cells[0].Value.Equals(true))
                    {
                        strMaDangKy += "," + dgvsHoSo.Rows[i].Cells["MaDK"].Value.ToString();
                    }
                }
                // RunWorkerAsync throws InvalidOperationException while a previous sync is still
                // running. The catch reports it.
                if (!string.IsNullOrEmpty(strMaDangKy))
                    backgroundWorker1.RunWorkerAsync(strMaDangKy);
                else
                {
                    MessageBox.Show("Bạn cần chọn Hồ sơ trước khi đồng bộ dữ liệu!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
              
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Stops the sync thread and swaps the button states back.
        /// </summary>
        private void btnTatDongBo_Click(object sender, EventArgs e)
        {

            _threadSenData.Abort();
            btnTatDongBo.Enabled = false;
            btnDongBo.Enabled = true;

        }

        /// <summary>
        /// Runs on the worker thread. The argument is the comma-led code list built in
        /// btnDongBoChon_Click.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            string strMaDangKy = e.Argument.ToString();
            DoSyncDataFromPm4ToPm5Option(strMaDangKy);
        }

        /// <summary>
        /// DoSyncDataFromPm4ToPm5Option catches its own exceptions, so e.Error is set only by an
        /// exception outside that method, such as a null argument.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Có lỗi xảy ra trong quá trình đồng bộ: " + e.Error.Message);
            }
        }

        /// <summary>
        /// Turns a pipe-joined list of yyyyMMdd dates into ddMMyyyy pieces joined by pipes and
        /// blanks the 31129999 value. Any piece shorter than eight characters throws. The Excel
        /// export catches that and writes an empty cell.
        /// </summary>
        private string ConvertStrNgayGPLXHC(string strNgay)
        {
           //|17022016|15012016|26012016|26012016|26022005|8/4/1998|28/9/2001|2/9/2002|
            string strContent = string.Empty;
            // A lone pipe becomes empty. Splitting that gives one empty piece, which throws in
            // Substring, so the Excel cell ends up empty through the caller's catch.
            strNgay = strNgay == "|" ? "" : strNgay;
            var arrTemp = strNgay.Split('|');
            if (arrTemp.Length > 0)
            {
                for (int i = 0; i < arrTemp.Length; i++)
                {
                    // The pieces are reordered. For a piece ABCDEFGH (yyyyMMdd), GH + EF + ABCD
                    // gives ddMMyyyy, and each piece is followed by a pipe.
                    strContent += arrTemp[i].Substring(6, 2) + arrTemp[i].Substring(4, 2) +
                                  arrTemp[i].Substring(0, 4) + "|";
                }
            }
            // Drops the final pipe the loop appended.
            strContent = strContent.Substring(0, strContent.Length - 1);
            // A converted 99991231 reads 31129999, so that value shows as a blank.
            strContent = strContent.Replace("31129999", " ");

            return strContent.Trim() == "|" ? "" : strContent;

        }

        /// <summary>
        /// Builds the search filters from the form, refreshes the grid, loads the full matching
        /// list from the database and shows it as a table in a modal Excel export form.
        /// </summary>
        private void btnXuatExcel_Click(object sender, EventArgs e)
        {
            try
            {
                NguoiLX_HoSoEntity objHoSoInfor = new NguoiLX_HoSoEntity();
                NguoiLXEntity objNguoiLXInfor = new NguoiLXEntity();
                // Name and ID are trimmed here, unlike in BindData, which sends the raw text.
                objNguoiLXInfor.HoVaTen = txtHoVaTen.Text.Trim();
                objNguoiLXInfor.SoCMT = txtSoCM_HC.Text.Trim();
                if (dtpNgaySinh.GetDateTimeNullableValue().HasValue)
                {
                    objNguoiLXInfor.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                }
                else
                {
                    objNguoiLXInfor.NgaySinh = null;
                }
                objHoSoInfor.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                
                // The from-date and to-date are passed in NgayNhanHSo and NgaySua, with the same
                // wide bounds as BindData when a picker is empty.
                objHoSoInfor.NgayNhanHSo = !this.dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue().HasValue ? Convert.ToDateTime("1753-01-01") : this.dtpNgaynhanHoso_FormDate.GetDateTimeValue();
                objHoSoInfor.NgaySua = !this.dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue().HasValue ? Convert.ToDateTime("2999-01-01") : this.dtpNgaynhanHoso_ToDate.GetDateTimeValue();

                objHoSoInfor.TT_XuLy = cboTTThuNhan.SelectedValue.ToString().Trim();
                // The selected receiver's user name is passed in the HangGPLX field of the filter.
                objHoSoInfor.HangGPLX = cboNguoinhanHoso.SelectedValue.ToString();

                // Refreshes the grid with a new search before the export. A date-range error there
                // only marks the pickers and does not stop the export.
                TimKiemHS_Click(sender, e);

                // The form sizes itself to the export control added below.
                var frmReport = new Form();
                frmReport.Text = "Xuất danh sách hồ sơ tìm kiếm ra Excel";
                frmReport.ShowIcon = false;
                frmReport.AutoSize = true;

                // The export query goes to the database through NguoiLX_HoSoBO, not to the web
                // service the grid uses.
                var lstData = NguoiLX_HoSoBO.SearchExcel(objHoSoInfor, objNguoiLXInfor);
                if (lstData.Count > 0)
                {
                    var dt = new DataTable();
                    int iCot = 0;
                    dt.Clear();
                    dt.Columns.Add("STT");
                    dt.Columns.Add("Mã đăng ký");
                    dt.Columns.Add("Số hồ sơ");
                    dt.Columns.Add("Họ và tên");
                    dt.Columns.Add("Ngày sinh");
                    dt.Columns.Add("Số chứng minh");
                    dt.Columns.Add("Ngày cấp CMT/HC");
                    dt.Columns.Add("Nơi cấp CMT");
                    dt.Columns.Add("Tên quốc tịch");
                    dt.Columns.Add("Địa chỉ TT chi tiết");
                    dt.Columns.Add("Địa chỉ CT chi tiết");
                    dt.Columns.Add("Loại Hồ sơ");
                    dt.Columns.Add("Ngày nhận Hồ sơ");
                    dt.Columns.Add("Hạng GPLX");
                    dt.Columns.Add("Năm học lái xe");
                    dt.Columns.Add("Nơi đã học lái xe");
                    dt.Columns.Add("Lý do cấp đổi");
                    dt.Columns.Add("Mục đích");
                    dt.Columns.Add("Số năm lái xe");
                    dt.Columns.Add("Số Km lái xe an toàn");
                    dt.Columns.Add("Trạng thái thu nhận");
                    dt.Columns.Add("Ghi chú");
                    dt.Columns.Add("Đường dẫn ảnh");
                    dt.Columns.Add("Mã kỳ sát hạch");
                    dt.Columns.Add("Số GPLX đã có");
                    dt.Columns.Add("Hạng GPLX đã có");
                    dt.Columns.Add("Nơi cấp GPLX đã có");
                    dt.Columns.Add("Đơn vị cấp GPLX đã có");
                    dt.Columns.Add("Ngày trúng tuyển GPLX đã có");
                    dt.Columns.Add("Ngày cấp GPLX đã có");
                    dt.Columns.Add("Ngày hết hạn GPLX đã có");
                    string strDonVi = string.Empty;

                    // STT numbers the rows from 1 in result order.
                    foreach (var item in lstData)
                    {
                        iCot++;
                        DataRow row = dt.NewRow();
                        row["STT"] = iCot;
                        row["Mã đăng ký"] = item.MaDK;
                        row["Số hồ sơ"] = item.SoHoSo;
                        row["Họ và tên"] = item.HoVaTen;
                        // NgaySinh is read as yyyyMMdd. Any other value is exported as stored, or as
                        // an empty cell when missing.
                        try
                        {
                            // A yyyyMMdd birth date is shown as dd/MM/yyyy.
                            row["Ngày sinh"] = DateTime.ParseExact(item.NgaySinh, "yyyyMMdd", null).ToString("dd/MM/yyyy");
                        }
                        catch
                        {
                            row["Ngày sinh"] = string.IsNullOrEmpty(item.NgaySinh) ? "" : item.NgaySinh;
                        }
                        row["Số chứng minh"] = item.SoCMT;
                        // Nullable dates become dd/MM/yyyy or an empty string.
                        row["Ngày cấp CMT/HC"] = item.NgayCapCMT.HasValue ? item.NgayCapCMT.Value.ToString("dd/MM/yyyy") : string.Empty;
                        row["Nơi cấp CMT"] = string.IsNullOrEmpty(item.TenNoiCapCMT) ? string.Empty : item.TenNoiCapCMT;
                        row["Tên quốc tịch"] = string.IsNullOrEmpty(item.TenQT) ? string.Empty : item.TenQT;
                        // The district name is appended after a dash only when present. Otherwise
                        // only the street detail is written.
                        if (!string.IsNullOrEmpty(item.TenDVHC_TT))
                        {
                            row["Địa chỉ TT chi tiết"] = item.ChiTiet_TT + "-" + item.TenDVHC_TT;
                        }
                        else
                        {
                            row["Địa chỉ TT chi tiết"] = item.ChiTiet_TT;
                        }
                        if (!string.IsNullOrEmpty(item.TenDVHC_CT))
                        {
                            row["Địa chỉ CT chi tiết"] = item.ChiTiet_CT + "-" + item.TenDVHC_CT;
                        }
                        else
                        {
                            row["Địa chỉ CT chi tiết"] = item.ChiTiet_CT;
                        }
                        row["Loại Hồ sơ"] = item.TenLoaiHs;
                        row["Ngày nhận Hồ sơ"] = item.NgayNhanHSo.HasValue ? item.NgayNhanHSo.Value.ToString("dd/MM/yyyy") : string.Empty;
                        row["Hạng GPLX"] = string.IsNullOrEmpty(item.HangGPLX) ? string.Empty : item.HangGPLX;
                        try
                        {
                            // A zero count or year is written as an empty cell.
                            row["Năm học lái xe"] = item.NamHocLX == 0 ? "" : item.NamHocLX.ToString();
                        }
                        catch { row["Năm học lái xe"] = ""; }
                        row["Nơi đã học lái xe"] = string.IsNullOrEmpty(item.TenDV) ? "" : item.TenDV;
                        row["Lý do cấp đổi"] = string.IsNullOrEmpty(item.LyDoCapDoi) ? "" : item.LyDoCapDoi;
                        row["Mục đích"] = string.IsNullOrEmpty(item.MucDichCapDoi) ? "" : item.MucDichCapDoi;
                        try { row["Số năm lái xe"] = item.SoNamLX == 0 ? "" : item.SoNamLX.ToString(); }
                        catch { row["Số năm lái xe"] = ""; }
                        try { row["Số Km lái xe an toàn"] = item.SoKmLXAnToan == 0 ? "" : item.SoKmLXAnToan.ToString(); }
                        catch { row["Số Km lái xe an toàn"] = ""; }
                        row["Trạng thái thu nhận"] = string.IsNullOrEmpty(item.TenTT) ? "" : item.TenTT;
                        row["Ghi chú"] = string.IsNullOrEmpty(item.GhiChuHS) ? "" : item.GhiChuHS;
                        row["Đường dẫn ảnh"] = string.IsNullOrEmpty(item.DuongDanAnh) ? "" : item.DuongDanAnh;
                        row["Mã kỳ sát hạch"] = string.IsNullOrEmpty(item.MaKySH) ? "" : item.MaKySH;
                        row["Số GPLX đã có"] = string.IsNullOrEmpty(item.SoGPLXDaCo) ? "" : item.SoGPLXDaCo;
                        row["Hạng GPLX đã có"] = string.IsNullOrEmpty(item.HangGPLXDaCo) ? "" : item.HangGPLXDaCo;
                        try
                        {
                            // A lone pipe, meaning no values in the joined list, becomes empty. A
                            // null value throws and is caught as empty.
                            row["Nơi cấp GPLX đã có"] = item.NoiCapGPLXDaCo.Trim() == "|" ? "" : item.NoiCapGPLXDaCo;
                        }
                        catch { row["Nơi cấp GPLX đã có"] = ""; }
                        try
                        {
                            // Every "TRONG" in the joined unit list is replaced with a space
                            // before the lone-pipe check.
                            strDonVi = item.DonViCapGPLXDaCo.Replace("TRONG", " ");
                            row["Đơn vị cấp GPLX đã có"] = strDonVi.Trim() == "|" ? "" : strDonVi;
                        }
                        catch { row["Đơn vị cấp GPLX đã có"] = ""; }
                        try
                        {
                            // A conversion failure leaves this column empty rather than stopping
                            // the export.
                            row["Ngày trúng tuyển GPLX đã có"] = ConvertStrNgayGPLXHC(item.NgayTTGPLXDaCo);
                        }
                        catch { row["Ngày trúng tuyển GPLX đã có"] = ""; }
                        try
                        {
                            row["Ngày cấp GPLX đã có"] = ConvertStrNgayGPLXHC(item.NgayCapGPLXDaCo);
                        }
                        catch { row["Ngày cấp GPLX đã có"] = ""; }
                        try
                        {
                            row["Ngày hết hạn GPLX đã có"] = ConvertStrNgayGPLXHC(item.NgayHHGPLXDaCo);
                        }
                        catch { row["Ngày hết hạn GPLX đã có"] = ""; }
                        dt.Rows.Add(row);
                    }

                    // xlsExportUC receives the table. The true argument's meaning lies in that
                    // control.
                    frmReport.Controls.Add(new xlsExportUC(dt, true));
                    frmReport.ShowDialog();

                }
                else
                {
                    // No rows: the export form is never shown.
                    MessageBox.Show("Trong danh sách không có Hồ sơ kết xuất", "Thông báo");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rejection notes keyed by registration code, filled by GetHoSoTuChoi and GetHoSoTuChoiHan
        /// and read by btnCapNhatTuChoi_Click.
        /// </summary>
        private List<objTuChoi> listObjTuChoi = new List<objTuChoi>();
        private List<objTuChoi> listObjTuChoiHan = new List<objTuChoi>();
        private string strSoGPLX = string.Empty;
        private string strHangGPLX = string.Empty;

        /// <summary>
        /// Marks ticked dossiers rejected with state "15" or "35", copying each one's note from the
        /// matching lookup list, and then requeries.
        /// </summary>
        private void btnCapNhatTuChoi_Click(object sender, EventArgs e)
        {
            bool error = false;
            NguoiLX_HoSoEntity objNguoiLX_HS = new NguoiLX_HoSoEntity();
            int index;
            try
            {

                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (dgvsHoSo.RowCount > 0)
                {
                    if (!(dgvsHoSo.TotalCheckedCheckBoxes > 0))
                    {
                        MessageBox.Show("Chưa có bản ghi nào để cập nhật trạng thái từ chối", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                    // Status filter "15" writes state "15" and looks in listObjTuChoi. Any other
                    // filter writes "35" and looks in listObjTuChoiHan.
                    if (cboTTThuNhan.SelectedValue.ToString() == "15")
                    {
                        for (int i = 0; i < dgvsHoSo.RowCount; i++)
                        {
                            if (dgvsHoSo.Rows[i].Cells[0].Value != null && dgvsHoSo.Rows[i].Cells[0].Value.Equals(true))
                            {
                                objNguoiLX_HS.MaDK = dgvsHoSo.Rows[i].Cells["MaDK"].Value.ToString();
                                objNguoiLX_HS.SoHoSo = dgvsHoSo.Rows[i].Cells["SoHoSo"].Value.ToString();
                                objNguoiLX_HS.TT_XuLy = "15";
                                // FindIndex returns -1 when the code is absent from the last
                                // lookup. GhiChu is then not assigned for this row.
                                index = listObjTuChoi.FindIndex(m => m.MaDK == objNguoiLX_HS.MaDK);
                                if (index >= 0)
                                {
                                    objNguoiLX_HS.GhiChu = listObjTuChoi[index].GhiChu;
                                }
                                // The first failed update stops the scan. Earlier rows stay
                                // updated.
                                if (NguoiLX_HoSoBO.UpdateTTXLyVPDK(objNguoiLX_HS))
                                {
                                    error = false;
                                }
                                else
                                {
                                    error = true;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < dgvsHoSo.RowCount; i++)
                        {
                            if (dgvsHoSo.Rows[i].Cells[0].Value != null && dgvsHoSo.Rows[i].Cells[0].Value.Equals(true))
                            {
                                objNguoiLX_HS.MaDK = dgvsHoSo.Rows[i].Cells["MaDK"].Value.ToString();
                                objNguoiLX_HS.SoHoSo = dgvsHoSo.Rows[i].Cells["SoHoSo"].Value.ToString();
                                objNguoiLX_HS.TT_XuLy = "35";
                                index = listObjTuChoiHan.FindIndex(m => m.MaDK == objNguoiLX_HS.MaDK);
                                if (index >= 0)
                                {
                                    objNguoiLX_HS.GhiChu = listObjTuChoiHan[index].GhiChu;
                                }
                                if (NguoiLX_HoSoBO.UpdateTTXLyVPDK(objNguoiLX_HS))
                                {
                                    error = false;
                                }
                                else
                                {
                                    error = true;
                                    break;
                                }
                            }
                        }
                    }
                }

                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }
                if (error)
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi cập nhật trạng thái");
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Information, "Cập nhật thành công!");
                }

                // Requeries so the updated states appear in the grid.
                this.BindData();

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Enables the rejection button for codes 15 and 35, and both sync buttons for codes 03 and
        /// 99. Every other value disables them.
        /// </summary>
        private void cboTTThuNhan_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string strSource = cboTTThuNhan.SelectedValue.ToString();
                btnCapNhatTuChoi.Enabled = strSource.Equals("15") || strSource.Equals("35");
                btnDongBoChon.Enabled = strSource.Equals("03") || strSource.Equals("99");
                btnDongBo.Enabled = strSource.Equals("03") || strSource.Equals("99");
            }
            catch
            {
                //nếu vào lúc khởi động chưa chọn item nào
            }
        }

        /// <summary>
        /// Imports offline approval results from a chosen XML or zip file. It checks the file, then
        /// in one transaction writes each result's state, approver, date and note onto the dossier
        /// with the same MaDK.
        /// </summary>
        private void btnKetquaDuyetHosoOffline_Click(object sender, EventArgs e)
        {
            try
            {
                string strUrlXmlFile = string.Empty;
                if(openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    strUrlXmlFile = openFileDialog1.FileName;
                    // A zip is extracted beside itself, and the XML with the same base name is
                    // read.
                    if(strUrlXmlFile.EndsWith(@".zip"))
                    {
                        ZIPUtils.UnZipFile(strUrlXmlFile, Path.GetDirectoryName(strUrlXmlFile), string.Empty, false);
                        strUrlXmlFile = openFileDialog1.FileName.Replace(@".zip", @".xml");
                    }
                    //kiểm tra nội dung file xml trước khi xử lý
                    if (!XMLUtils.VerifyXmlFile(strUrlXmlFile))
                    {
                        MessageBox.Show(string.Format("Nội dung của Tệp dữ liệu {0} đã bị thay đổi trái phép\nBạn vui lòng chọn tệp dữ liệu khác!",strUrlXmlFile), "Thông báo",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                        return;
                    }

                }
                // A cancelled dialog leaves the path empty. The list then stays empty, and the
                // import ends in the error branch below.
                List<VpdkAndJaltaVoEntity> ListKetquaduyet = new List<VpdkAndJaltaVoEntity>();
                string strError = string.Empty;
                bool blResult =true;
                if (!string.IsNullOrEmpty(strUrlXmlFile))
                {
                    ListKetquaduyet = VpdkAndJaltaVoDAL.GetListKetquaPheduyet(strUrlXmlFile,ref strError);
                }
                if(ListKetquaduyet!=null && ListKetquaduyet.Count>0)
                {
                    IDbTransaction mTransaction = null;
                    // A fresh context gives this import its own connection and transaction.
                    _dbCtx = new GPLX_VPDKDataContext(_sConnString);
                    try
                    {
                        // Opening a connection that is already open throws, so an open connection
                        // is closed first.
                        if (_dbCtx.Connection != null && _dbCtx.Connection.State == ConnectionState.Open)
                        {
                            _dbCtx.Connection.Close();
                        }
                    }
                    catch{}
                    _dbCtx.Connection.Open();
                    // Assigning the transaction to the context makes every SubmitChanges below run
                    // inside it.
                    mTransaction = _dbCtx.Connection.BeginTransaction();
                    _dbCtx.Transaction = (System.Data.Common.DbTransaction)mTransaction;
                    try
                    {
                        foreach (var item in ListKetquaduyet)
                        {
                            // Results whose MaDK matches no dossier are skipped without error.
                            var objToUpdate = _dbCtx.NguoiLX_HoSos.FirstOrDefault(q => q.MaDK == item.MaDK);
                            if (objToUpdate != null)
                            {
                                objToUpdate.TT_XuLy = item.TrangThaiXuly;
                                // A CHUYEN_TRA result also sets Transfer_flag to 0, as the line's
                                // own comment notes for PM4-to-PM5 sync.
                                if (!string.IsNullOrEmpty(item.TrangThaiXuly) && item.TrangThaiXuly.Equals(HoSoTrangThai.CHUYEN_TRA.GiaTri))
                                {                                   
                                    objToUpdate.Transfer_flag = 0; //add for pm4 to pm5 (sync hosotralai)                                    
                                }
                                objToUpdate.NguoiKTBC2 = item.NguoiPheDuyet;
                                try
                                {
                                    // A date that Convert.ToDateTime cannot parse is stored as
                                    // null instead of failing the import.
                                    objToUpdate.NgayKTBC2 = Convert.ToDateTime(item.NgayPheDuyet);
                                }
                                catch 
                                {
                                    objToUpdate.NgayKTBC2 = null;    
                                }
                                objToUpdate.GhiChu = item.YKienPheDuyet;
                                // Each dossier is submitted separately, but nothing is final until
                                // the commit below.
                                _dbCtx.SubmitChanges();
                            }
                        }
                        // All results are committed together. Any exception before this point
                        // rolls them all back.
                        mTransaction.Commit();
                        blResult = true;
                    }
                    catch (Exception ex)
                    {
                        if (mTransaction != null)
                        {
                            // The rollback undoes every dossier already submitted in this import.
                            mTransaction.Rollback();
                        }
                        strError = ex.Message;
                        blResult = false;
                    }
                    finally
                    {
                        // The connection is closed whether the import succeeded or not.
                        if (_dbCtx.Connection != null && _dbCtx.Connection.State == ConnectionState.Open)
                        {
                            _dbCtx.Connection.Close();
                        }
                    }
                }
                else
                {
                    // An empty or unreadable result list is reported with whatever strError holds
                    // from parsing.
                    blResult = false;
                }
                if(blResult)
                {
                    MessageBox.Show("Cập nhật dữ liệu thành công!", "Thông báo",MessageBoxButtons.OK,MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(strError, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pairs a registration code with the note returned by the rejection lookup.
        /// </summary>
        private class objTuChoi
        {
            public string MaDK { get; set; }
            public string GhiChu { get; set; }
        }
    }
}
