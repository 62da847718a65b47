/*
 * Lists driving-licence issue and renewal records waiting for approval, and lets the user approve,
 * reject, send back for update, edit, import offline packages and export results. The constructor
 * reads the connection string, the login and the Talvovik flag; Load then fills the search
 * catalogues and the page-size list. A search copies the form fields into the shared filter _obj
 * and the two receipt-date fields. BindDataDanhSachHoSoGPLX then fetches every matching record,
 * slices one page in memory and rebuilds the page combo. Changing the grid selection reloads the
 * detail panel. Approval writes through _dbSoCtx, which Load creates; the other actions open modal
 * dialogs and reload the list when they close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DM.UTILS;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.COMMON;
using System.Linq;
using System.IO;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.XML.VpdkAndJaltaVo;
using NORLELIO.GPLX.XML.DAL;
using System.Security.AccessControl;
using ClosedXML.Excel;
using System.Collections;
using log4net;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep
{
    public partial class ucQuanLyGPLX_Talvovik : UserControl
    {
       
        /// <summary>
        /// Shared search filter. SetThongTinTimKiem and TimKiem fill its fields, and
        /// BindDataDanhSachHoSoGPLX passes it to the list procedure on every load.
        /// </summary>
        private NguoiLX_HoSoEntity _obj = new NguoiLX_HoSoEntity();
        /// <summary>
        /// Read once in the constructor and reused by the LINQ context, by the address lookup in
        /// LoadDataToAtxt and by the offline import.
        /// </summary>
        string _sConnString = string.Empty;
        /// <summary>
        /// Login name written into the approver and editor fields on approval and passed to the
        /// offline import.
        /// </summary>
        string _sUserLogin = string.Empty;
        /// <summary>
        /// Set in the constructor, before Load runs SetThongTinTimKiem, so the record-type list
        /// already sees the right value when it is built.
        /// </summary>
        bool _isTalvovik = false;
        /// <summary>
        /// One-based current page. BindDataDanhSachHoSoGPLX uses it to compute the Skip offset, and
        /// BindPage uses it to reselect the page combo.
        /// </summary>
        private int PageIndex { get; set; }
        /// <summary>
        /// Count of all matching records before paging. It is shown in lblTongSoBanGhi and passed
        /// with PageSize to Utils.PageList to build the page labels.
        /// </summary>
        private int TotalRows { get; set; }
        /// <summary>
        /// Rows per page. BindDataDanhSachHoSoGPLX re-reads it from cbxSoBanGhiTrenTrang on every
        /// load, so a value set elsewhere lasts only until then.
        /// </summary>
        private int PageSize { get; set; }
        /// <summary>
        /// Receipt-date bounds sent as separate arguments to the list procedure. Null means no
        /// bound, and both stay null until TimKiem first copies them from the pickers.
        /// </summary>
        private DateTime? _dtNgayNhanHSTu = null;
        private DateTime? _dtNgayNhanHSDen = null;
        /// <summary>
        /// LINQ context created in Load and kept for the life of the control. Every approval loads
        /// and changes entities through it, so they stay tracked between clicks.
        /// </summary>
        private GPLX_JALTAVODataContext _dbSoCtx;
        /// <summary>
        /// Status given to an approved record that has no NoiDungSH value; TT_XULY_CHOSATHACH below
        /// is used when it has one.
        /// </summary>
        private const string TT_XULY_CHOSINHSO = "36";
        private const string TT_XULY_CHOSATHACH = "04";
        private int? IsExist;
        /// <summary>
        /// Any exception here is shown in a message box and the constructor still completes. If it
        /// is thrown before the visibility lines, the buttons keep the visibility set in the
        /// designer.
        /// </summary>
        public ucQuanLyGPLX_Talvovik()
        {
            InitializeComponent();
            try
            {
                _sConnString = QTHT.Common.GetConnectionString();
                _sUserLogin = UserLoginUtils.GetUser(this.ParentForm);
                // tsbImportOffline and the export, delete and edit buttons are visible only on
                // Talvovik installs. button1_Click tests this same visibility.
                _isTalvovik = CommonBO.CheckIsTalvovik();

                // The autocomplete binds to the TenDVHC and MaDVHC columns of the table that
                // LoadDataToAtxt loads, and shows at most 10 suggestions.
                atxtTT_HC.MaxAutocopleteItem = 10;
                atxtTT_HC.DisplayMember = "TenDVHC";
                atxtTT_HC.ValueMember = "MaDVHC";
                tsbImportOffline.Visible = _isTalvovik;
                // The export, delete and edit buttons copy the toolbar button's visibility, so all
                // four follow _isTalvovik together.
                this.btnDSChoPheDuyet.Visible = this.tsbImportOffline.Visible;
                this.cmdTuChoi.Visible = this.tsbImportOffline.Visible;
                this.btnEdit.Visible = this.tsbImportOffline.Visible;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// All steps share one catch, so a failure stops the rest. For example, if the unit-name
        /// lookup throws, _dbSoCtx is never created and the search catalogues stay empty.
        /// </summary>
        private void ucQuanLyGPLX_Talvovik_Load(object sender, EventArgs e)
        {
            try
            {
                this.Dock = DockStyle.Fill;
                // The hidden, disabled txtMaJaltaVo holds the system parameter MA_SO_GTVT. Later
                // steps read the unit code from its text.
                txtMaJaltaVo.Text = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString();
                // Looks up the unit name by that code and casts the result to DM_DonViGTVTEntity.
                // A missing unit makes the property access throw into the catch.
                txtTenJaltaVo.Text = ((DM_DonViGTVTEntity)DM_DonViGTVTBO.SelectById(new DM_DonViGTVTEntity() { MaDV = txtMaJaltaVo.Text.Trim() })).TenDV;
                // One context per load of the control, reused by every approval after that.
                _dbSoCtx = new GPLX_JALTAVODataContext(_sConnString);
                // txtMaJaltaVo must be filled before this call, because SetThongTinTimKiem copies
                // it into _obj and LoadDMDonviNhanHoso filters units by it. _dbSoCtx must also
                // exist before any approval runs.
                SetThongTinTimKiem();
                LoadDMDonviNhanHoso();
                // Refills the page-size list with its change handler detached, so no record list
                // is loaded at startup. The grid stays empty until the first search.
                BindDataToDSTrang();
                dtpNhanHSTuNgay.SetDateTimeNullableValue(DateTime.Today);
                dtpNhanHSDenNgay.SetDateTimeNullableValue(DateTime.Today);
                SetToolTipAllControl();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the receiving-unit list: an "all" entry with an empty MaDV first, then the units
        /// of this department. TimKiem sends the selected MaDV, so "all" sends an empty code.
        /// </summary>
        private void LoadDMDonviNhanHoso()
        {
            List<DM_DonViGTVTEntity> lstItems = new List<DM_DonViGTVTEntity>();
            // Added before the try, so the combo still gets at least this entry when the catalogue
            // read fails and the empty catch swallows the error.
            lstItems.Add(new DM_DonViGTVTEntity() { MaDV = "", TenDV = "-- Tất cả --" });
            try
            {
                // Keeps units whose MaDV is exactly three characters long and whose MaDVQL equals
                // the department code. A four-character code is dropped even when its MaDVQL
                // matches.
                IList<DM_DonViGTVTEntity> lstDonViHoSo = DM_DonViGTVTBO.SelectAll().Where(q => q.MaDV.Length.Equals(3) && q.MaDVQL.Equals(txtMaJaltaVo.Text.Trim())).ToList();
                if (lstDonViHoSo != null && lstDonViHoSo.Count > 0)
                {
                    lstItems.AddRange(lstDonViHoSo);
                }
            }
            catch { }
            // DataSource is set before ValueMember and DisplayMember. Selecting index 0 then picks
            // the "all" entry.
            cboDonviNhanHoso.DataSource = lstItems;
            cboDonviNhanHoso.ValueMember = "MaDV";
            cboDonviNhanHoso.DisplayMember = "TenDV";
            cboDonviNhanHoso.SelectedIndex = 0;
        }

        /// <summary>
        /// Creates a new ToolTip each call. It is called only from Load, so the tips are set once.
        /// </summary>
        private void SetToolTipAllControl()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(this.lblSoCMT, "Số chứng minh thư");
            toolTip.SetToolTip(this.cmdTuChoi, "Từ chối");
            toolTip.SetToolTip(this.cmdDuyetHS, "Duyệt hồ sơ");
            toolTip.SetToolTip(this.cmdGuiLoi, "Gửi hồ sơ lỗi");
            toolTip.SetToolTip(this.lblNgayTT, "Ngày trúng tuyển");
            toolTip.SetToolTip(this.lblNgayHH, "Ngày hết hạn");
        }

        /// <summary>
        /// Nap lai du lieu
        /// </summary>
        private void ReSetControl()
        {
            // Unbinds the grid. AutoGenerateColumns is kept false so the designer columns and
            // their DataPropertyName bindings stay in use.
            dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
            dgvDanhSachHoSoGPLX.DataSource = null;
        }

        /// <summary>
        /// Ham gan gia tri cho combox Trang va so ban ghi tren trang
        /// </summary>
        private void BindDataToDSTrang()
        {
            //++ So trang
            this.cbxSoBanGhiTrenTrang.SelectedIndexChanged -= new System.EventHandler(this.cbxSoBanGhiTrenTrang_SelectedIndexChanged);
            // The handler is detached first so that clearing and reselecting do not trigger a list
            // load. The designer's list, which includes "Tất cả", is replaced with numeric sizes
            // only.
            this.cbxSoBanGhiTrenTrang.Items.Clear();
            this.cbxSoBanGhiTrenTrang.Items.AddRange(new object[] {
                "20",
                "30",
                "40",
                "50",
                "100",
                "500",
                "1000"});
            // Index 0 selects 20 rows per page.
            cbxSoBanGhiTrenTrang.SelectedIndex = 0;

            this.cbxSoBanGhiTrenTrang.SelectedIndexChanged += new System.EventHandler(this.cbxSoBanGhiTrenTrang_SelectedIndexChanged);
        }

        /// <summary>
        /// Ham lay va hien thi danh sach HSGPLX
        /// </summary>
        private void BindDataDanhSachHoSoGPLX()
        {
            // Fetches every record matching _obj and the date bounds, slices one page of PageSize
            // rows, rebuilds the page combo, binds the grid, and enables the action buttons only
            // when rows are shown.
            NguoiLX_HoSoBO objNguoiLX_HoSoBO = new NguoiLX_HoSoBO();
            // The status filter is overwritten with "32" before every query, whatever value _obj
            // held before.
            _obj.TT_XuLy = "32";
            IList<NguoiLX_HoSoEntity> lstHoSoGPLX = objNguoiLX_HoSoBO.usp_NguoiLX_HoSo_ListHosoCapdoi(_obj, _dtNgayNhanHSTu, _dtNgayNhanHSDen).ToList();
            TotalRows = lstHoSoGPLX.Count;
            // Convert.ToInt32 parses the selected item's text, for example "50" gives 50.
            PageSize = Convert.ToInt32(cbxSoBanGhiTrenTrang.SelectedItem);
            // The Skip offset uses PageIndex as it stands on entry. For example, PageIndex 3 and
            // PageSize 20 skip 40 rows and take rows 41 to 60; the last page may hold fewer.
            lstHoSoGPLX = (from a in lstHoSoGPLX select a).Skip((PageIndex - 1) * PageSize).Take(PageSize).ToList();

            lblTongSoBanGhi.Text = "Tổng số bản ghi: " + TotalRows;
            // PageIndex is then re-read from the page combo. After a caller clears cbxTrang,
            // SelectedIndex is -1, which gives 0 and is raised to 1 below.
            PageIndex = cbxTrang.SelectedIndex + 1;
            if (PageIndex == 0)
                PageIndex += 1;

            // BindPage rebuilds the page labels from the new TotalRows and PageSize and reselects
            // PageIndex.
            BindPage();
            if (lstHoSoGPLX.Count > 0)
            {
                dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
                dgvDanhSachHoSoGPLX.DataSource = lstHoSoGPLX;
            }
            else
            {
                dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
                dgvDanhSachHoSoGPLX.DataSource = null;
            }
            // Approve, reject and send-back need at least one row. The edit and export buttons are
            // not toggled here.
            if (this.dgvDanhSachHoSoGPLX.RowCount > 0)
            {
                cmdDuyetHS.Enabled = true;
                cmdTuChoi.Enabled = true;
                this.cmdGuiLoi.Enabled = true;
            }
            else
            {
                cmdDuyetHS.Enabled = false;
                cmdTuChoi.Enabled = false;
                this.cmdGuiLoi.Enabled = false;
            }
        }

        /// <summary>
        /// //Nguoi duyet hồ sơ
        /// </summary>
        private void cmdDuyetHS_Click(object sender, EventArgs e)
        {
            try
            {
                // Approves each selected record on its own. It checks the approval rules, moves
                // the record to its next status, commits, and then shows counts of total,
                // succeeded and failed.
                if (this.dgvDanhSachHoSoGPLX.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("Bạn chưa chọn hồ sơ để duyệt thông tin.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (MessageBox.Show("Bạn có chắc chắn phê duyệt (các) hồ sơ đã chọn không?", "Thông báo", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    int iCoundAll = 0;
                    int iCountSuccess = 0;
                    int iCountError = 0;
                    // Only rows with a MaDK value are counted in the total. Rows without one are
                    // skipped silently.
                    foreach (DataGridViewRow dr in this.dgvDanhSachHoSoGPLX.SelectedRows)
                    {
                        if (dr.Cells[MaDK.Name].Value != null)
                        {
                            iCoundAll += 1;
                            string strMaDK = string.Empty;
                            string strHoten = "";
                            try
                            {
                                // The code and name are captured before the database work, so the
                                // error message in the catch can name the record.
                                strMaDK = dr.Cells[MaDK.Name].Value != null ? dr.Cells[MaDK.Name].Value.ToString() : "";
                                strHoten = dr.Cells[HoVaTen.Name].Value != null ? dr.Cells[HoVaTen.Name].Value.ToString() : "";
                                if (!string.IsNullOrEmpty(strMaDK))
                                {
                                    // Loads a tracked entity by MaDK and takes the first match. If
                                    // none is found, the row counts toward the total but neither
                                    // as a success nor an error. For example, 3 selected rows with
                                    // one missing give total 3, success 2, error 0.
                                    NguoiLX_HoSo objHoso = _dbSoCtx.NguoiLX_HoSos.Where(q => q.MaDK.Equals(strMaDK)).FirstOrDefault();
                                    if (objHoso != null)
                                    {
                                        string strOutMessage = string.Empty;
                                        // A failed rule shows its message for that record right
                                        // away and counts as an error. The loop then moves on to
                                        // the next row.
                                        if (CheckDieukienPheduyetHoso(objHoso, strHoten, ref strOutMessage))
                                        {
                                            //Tra ve trang thai cu de cap nhat
                                            string strTT_XuLy_Update = !objHoso.NoiDungSH.HasValue ? TT_XULY_CHOSINHSO : TT_XULY_CHOSATHACH;
                                            objHoso.NguoiKTBC2 = _sUserLogin;
                                            objHoso.NgayKTBC2 = DateTime.Now;
                                            // The current status is saved into TT_XuLy_Old before
                                            // the next line overwrites it. Reversing these two
                                            // lines would store the new status as the old one.
                                            objHoso.TT_XuLy_Old = objHoso.TT_XuLy;
                                            objHoso.TT_XuLy = strTT_XuLy_Update;
                                            objHoso.NguoiSua = _sUserLogin;
                                            objHoso.NgaySua = System.DateTime.Now;
                                            // Commits after each record. A failure on a later row
                                            // does not undo approvals already submitted.
                                            _dbSoCtx.SubmitChanges();
                                            iCountSuccess += 1;
                                        }
                                        else
                                        {
                                            iCountError += 1;
                                            MessageBox.Show(strOutMessage, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                // An exception while checking or committing counts as an error,
                                // and the message names the record's code and name.
                                iCountError += 1;
                                string strMessage = string.Format("Phê duyệt hồ sơ (Mã đăng ký: {0}; Họ và tên: {1}) lỗi:\n" + ex.Message, strMaDK, strHoten);
                                MessageBox.Show(strMessage, "Thông báo lỗi!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    // The total can exceed success plus error when a selected MaDK is not found in
                    // the context.
                    string strEndMessage = string.Format("Bạn đã duyệt {0} hồ sơ cấp, đổi GPLX trong đó:\n\t+ Thành công: {1}\n\t+ Không thành công: {2}", iCoundAll, iCountSuccess, iCountError);
                    MessageBox.Show(strEndMessage, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The list is reloaded so that records whose status changed drop out of it or
                    // show their new state.
                    this.BindDataDanhSachHoSoGPLX();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Runs the checks in order and returns false at the first one that fails, setting
        /// strOutMessage. It returns true only when all pass. An exception returns false with the
        /// exception text as the message.
        /// </summary>
        private bool CheckDieukienPheduyetHoso(NguoiLX_HoSo varHoso,string strHoten, ref string strOutMessage)
        {
            string strMessage = string.Empty;
            try
            {
                string strMaDK = varHoso.MaDK;
                string strNamcapLandau = string.IsNullOrEmpty(varHoso.NamcapLandau) ? string.Empty : varHoso.NamcapLandau;
                // -1 marks a missing NoiDungSH, so the type-4 check below can test for it.
                int iNoidungSH = varHoso.NoiDungSH.HasValue ? varHoso.NoiDungSH.Value : -1;
                string strSoGPLXDaCo = string.IsNullOrEmpty(varHoso.SoGPLXDaCo) ? string.Empty : varHoso.SoGPLXDaCo.Trim();
                int iMaloaihoso = varHoso.MaLoaiHs;
                // Type 4 records must have NoiDungSH; other types may lack it.
                if (iMaloaihoso.Equals(4) && iNoidungSH.Equals(-1))
                {
                    strOutMessage = string.Format("Từ chối phê duyệt hồ sơ:\n(Mã đăng ký: {0}; Họ và tên: {1})\n\tDo thiếu thông tin 'Nội dung sát hạch'!", strMaDK, strHoten);
                    return false;
                }
                // Every type needs NamcapLandau; null and empty are both rejected.
                if (string.IsNullOrEmpty(strNamcapLandau))
                {
                    strOutMessage = string.Format("Từ chối phê duyệt hồ sơ:\n\t(Mã đăng ký: {0}; Họ và tên: {1})\n\tDo thiếu thông tin 'Năm trúng tuyển hạng cao nhất của GPLX đến đổi'!", strMaDK, strHoten);
                    return false;
                }
                // A value made of only the separator "|" counts as missing, as does empty after
                // trimming.
                if (string.IsNullOrEmpty(strSoGPLXDaCo) || strSoGPLXDaCo.Equals("|"))
                {
                    strOutMessage = string.Format("Từ chối phê duyệt hồ sơ:\n\t(Mã đăng ký: {0}; Họ và tên: {1})\n\tDo thiếu thông tin 'Giấy phép lái xe hiện có'!", strMaDK, strHoten);
                    return false;
                }
                // Types 17 and 19 also need the foreign licence expiry date. It comes from the
                // details procedure rather than from the entity, and a null details result is
                // rejected too.
                if (iMaloaihoso.Equals(17) || iMaloaihoso.Equals(19))
                {
                    uspv20_BaBT_PheduyetCapdoi_DetailsResult objDetails = NguoiLX_HoSoBO.DuyetHosoCapdoiDetails(strMaDK);
                    if (objDetails == null || !objDetails.NgayHHGplxNN.HasValue)
                    {
                        strOutMessage = string.Format("Từ chối phê duyệt hồ sơ:\n\t(Mã đăng ký: {0}; Họ và tên: {1})\n\tDo thiếu thông tin 'Ngày HH GPLX Nước ngoài'!", strMaDK, strHoten);
                        return false;
                    }
                }
                // Reached only when every check applying to this type has passed.
                return true;
            }
            catch (Exception ex)
            {
                // The exception text replaces the rule message, and the caller counts the record
                // as an error.
                strOutMessage = ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Ham load danh sach Trang
        /// </summary>
        private void BindPage()
        {
            // The handler is detached while the items are replaced and reselected, so rebuilding
            // does not trigger a list load that would call BindPage again.
            this.cbxTrang.SelectedIndexChanged -= new System.EventHandler(this.cbxTrang_SelectedIndexChanged);
            // Page labels come from Utils.PageList for the current PageSize and TotalRows.
            string[] Pages = Utils.PageList(PageSize, TotalRows);
            cbxTrang.Items.Clear();
            cbxTrang.Items.AddRange(Pages);

            // A PageIndex beyond the new page count falls back to the first page. For example,
            // being on page 7 when the new total gives 5 pages selects index 0.
            if (PageIndex <= cbxTrang.Items.Count && PageIndex >= 0)
                cbxTrang.SelectedIndex = PageIndex - 1;
            else
                cbxTrang.SelectedIndex = 0;

            // Button states are updated while the handler is still detached; it is reattached
            // last.
            SetButtonPagingStatus();
            this.cbxTrang.SelectedIndexChanged += new System.EventHandler(this.cbxTrang_SelectedIndexChanged);
        }

        /// <summary>
        /// Thiet lap trang thai cac nut tren thanh dieu khien trang
        /// </summary>

        private void SetButtonPagingStatus()
        {
            // The first and previous buttons are disabled on index 0. With a single page, both
            // checks match and all four buttons are disabled.
            if (cbxTrang.SelectedIndex == 0)
            {
                btnTrangDau.Enabled = false;
                btnTrangTruoc.Enabled = false;
            }
            else
            {
                btnTrangDau.Enabled = true;
                btnTrangTruoc.Enabled = true;
            }
            // The next and last buttons are disabled when the last label is selected.
            if (cbxTrang.SelectedIndex == cbxTrang.Items.Count - 1)
            {
                btnTrangSau.Enabled = false;
                btnTrangCuoi.Enabled = false;
            }
            else
            {
                btnTrangSau.Enabled = true;
                btnTrangCuoi.Enabled = true;
            }
        }

        /// <summary>
        /// Vi tri cua Combo Trang
        /// </summary>
        private void cbxTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem is null after the items are cleared, and no load runs then.
                if (cbxTrang.SelectedItem == null)
                    return;
                // PageIndex must be set before the reload, since the Skip offset in
                // BindDataDanhSachHoSoGPLX reads it.
                PageIndex = cbxTrang.SelectedIndex + 1;
                SetButtonPagingStatus();
                BindDataDanhSachHoSoGPLX();
            }
            catch (Exception exception)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exception);
            }
        }

        /// <summary>
        /// Nut Trang dau
        /// </summary>
        private void btnTrangDau_Click(object sender, EventArgs e)
        {
            // Changing SelectedIndex raises cbxTrang_SelectedIndexChanged, which loads the page.
            // If index 0 is already selected, no event fires and nothing reloads.
            cbxTrang.SelectedIndex = 0;
            SetButtonPagingStatus();
        }

        /// <summary>
        /// Nut Trang truoc
        /// </summary>
        private void btnTrangTruoc_Click(object sender, EventArgs e)
        {
            // Guarded so that index 0 is never moved to -1.
            if (cbxTrang.SelectedIndex > 0)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex - 1;
            SetButtonPagingStatus();
        }

        /// <summary>
        /// Nut Trang sau
        /// </summary>
        private void btnTrangSau_Click(object sender, EventArgs e)
        {
            // Guarded so the index never passes the last label.
            if (cbxTrang.SelectedIndex < cbxTrang.Items.Count - 1)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex + 1;
            SetButtonPagingStatus();
        }

        /// <summary>
        /// Nut trang cuoi
        /// </summary>
        private void btnTrangCuoi_Click(object sender, EventArgs e)
        {
            // The selection event loads the last page, unless it is already selected.
            cbxTrang.SelectedIndex = cbxTrang.Items.Count - 1;
            SetButtonPagingStatus();
        }

        private void cbxSoBanGhiTrenTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null selection happens only with an empty list, and no reload runs then.
                if (cbxSoBanGhiTrenTrang.SelectedItem == null)
                    return;
                int iSobanghi = 0;
                if (!int.TryParse(cbxSoBanGhiTrenTrang.SelectedItem.ToString(), out iSobanghi))
                {
                    // A non-numeric item falls back to 10000 rows.
                    iSobanghi = 10000;
                }
                PageSize = iSobanghi;
                PageIndex = 1;
                // Clearing the page combo makes BindDataDanhSachHoSoGPLX read SelectedIndex -1 and
                // start again at page 1.
                cbxTrang.Items.Clear();
                BindDataDanhSachHoSoGPLX();
            }
            catch (Exception exception)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exception);
            }
        }

        /// <summary>
        /// Set cac control trong detailinfor bang empty
        /// </summary>
        private void SetEmptyDetailInfor()
        {
            // Controls lists only direct children, so groupBox4, which is nested inside groupBox3,
            // needs its own loop below.
            foreach (Control control in groupBox3.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Text = string.Empty;
                }
            }
            foreach (Control control in groupBox4.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Text = string.Empty;
                }
            }
            // Uses the same DateTime.MinValue that the detail loader sets for a birth date that is
            // not eight characters long.
            dtpNgaySinh_Detail.SetDateTimeNullableValue(DateTime.MinValue);
            ptbAnh.Image = null;
            // Switches from the designer's Zoom to StretchImage, and it stays that way for images
            // loaded later.
            ptbAnh.SizeMode = PictureBoxSizeMode.StretchImage;
            atxtTT_HC.Text = string.Empty;
            this.rdbNam.Checked = false;
            this.rdbNu.Checked = false;
        }

        /// <summary>
        /// Collects full details for each selected record and opens frmDanhSachHoSoGuiLoi in mode
        /// 1. cmdGuiLoi_Click does the same with mode 0.
        /// </summary>
        private void cmdTuChoi_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvDanhSachHoSoGPLX.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("Bạn chưa chọn hồ sơ để Xóa.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (MessageBox.Show("Bạn có chắc chắn xóa thông tin các hồ sơ đã chọn không?", "Thông báo", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    List<NguoiLX_HoSoEntity> HosoList = new List<NguoiLX_HoSoEntity>();
                    int iIndex = 1;
                    foreach (DataGridViewRow dr in this.dgvDanhSachHoSoGPLX.SelectedRows)
                    {
                        // Rows are filtered on the first cell (SoTT). MaDK and SoHoSo are then
                        // read with ToString and no null check.
                        if (dr.Cells[0].Value != null)
                        {
                            NguoiLX_HoSoEntity objHoso = new NguoiLX_HoSoEntity();
                            objHoso.MaDK = dr.Cells[MaDK.Name].Value.ToString();
                            objHoso.SoHoSo = dr.Cells[SoHoSo.Name].Value.ToString();
                            // The returned entity replaces the local one, so STT is set afterwards
                            // on that returned object. Records are numbered 1, 2, 3 in selection
                            // order.
                            objHoso = NguoiLX_HoSoBO.SelectThongTinChiTietHSGPLX(objHoso);
                            objHoso.STT = iIndex;
                            HosoList.Add(objHoso);
                            iIndex++;
                        }
                    }

                    // The dialog is modal. After it closes, the detail panel is cleared and the
                    // list reloaded whatever the dialog's result.
                    NORLELIO.GPLX.JALTAVO.PM5.Forms.QLGiayPhep.frmDanhSachHoSoGuiLoi frmDSHSLoi = new NORLELIO.GPLX.JALTAVO.PM5.Forms.QLGiayPhep.frmDanhSachHoSoGuiLoi();
                    // Mode 1 here versus 0 in cmdGuiLoi_Click is the only difference between the
                    // two calls.
                    frmDSHSLoi.InitData(HosoList, 1, Utils.GetUser(this.ParentForm));
                    frmDSHSLoi.ShowDialog();
                    SetEmptyDetailInfor();
                    this.BindDataDanhSachHoSoGPLX();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvDanhSachHoSoGPLX_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// TIM KIEM -nut Tim kiem
        /// </summary>
        private void cmdTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckDieuKienTimKiem returns true when the date range is invalid, so the search
                // runs only on false.
                if (!CheckDieuKienTimKiem())
                {
                    TimKiem();

                    // The success log is written after TimKiem returns. TimKiem catches its own
                    // errors.
                    QTHT.Common.WriteLog(this, "Tìm kiếm thành công thông tin đề nghị cấp, đổi giấy phép lái xe.", "Thành công", Utils.GetUser(this.ParentForm));
                }
                else
                {
                    return;
                }
            }
            catch (Exception exception)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exception);
                QTHT.Common.WriteLog(this, "Tìm kiếm không thành công thông tin đề nghị cấp, đổi giấy phép lái xe.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
            finally
            {

            }

        }

        /// <summary>
        /// Tim kiem
        /// </summary>
        private void TimKiem()
        {
            try
            {
                // Code fields with no search box are blanked on every search, so earlier values
                // never carry over.
                _obj.MaCSDT = "";
                _obj.MaJaltaVo = txtMaJaltaVo.Text;
                _obj.SoHoSo = "";
                _obj.HoVaTen = txtHoVaTen.Text.Trim();
                _obj.HangGPLX = "";
                // The "all" entry has MaLoaiHs -1, so -1 is sent when no type is chosen.
                _obj.MaLoaiHs = Convert.ToInt16(cboLoaiHS.SelectedValue.ToString());
                _obj.SoCMT = txtSoCMT.Text.Trim();
                _obj.NgaySinh = dtpNgaySinh.GetDateTimeNullableValue().HasValue ? dtpNgaySinh.GetDateTimeNullableValue().Value.ToString("MM'/'dd'/'yyyy HH:mm:ss") : "";
                if (_obj.NgaySinh != "")
                {
                    //cat du lieu de truyen vao sp
                    _obj.NgaySinh = _obj.NgaySinh.Substring(0, 10).Replace("/", "");
                    // The date is printed above as MM/dd/yyyy with two-digit month and day,
                    // whatever the culture. Example: "03/25/1990 00:00:00" is cut to
                    // "03/25/1990", becomes "03251990" and is rearranged to "19900325". A null
                    // date prints as "" and skips this block.
                    _obj.NgaySinh = (_obj.NgaySinh).Substring(4, 4) + (_obj.NgaySinh).Substring(0, 2) + (_obj.NgaySinh).Substring(2, 2);
                }
                // The receipt dates are kept outside _obj and passed as separate arguments to the
                // list procedure.
                _dtNgayNhanHSTu = dtpNhanHSTuNgay.GetDateTimeNullableValue();
                _dtNgayNhanHSDen = dtpNhanHSDenNgay.GetDateTimeNullableValue();
                // The "all" entry of the receiving-unit list sends an empty code.
                _obj.MaDVNhanHSo = cboDonviNhanHoso.SelectedValue.ToString();
                _obj.NguoiNhanHSo = txtNguoinhanHoso.Text.Trim();
                // Resetting PageIndex and clearing the page combo makes the new result start at
                // page 1.
                PageIndex = 1;
                cbxTrang.Items.Clear();
                BindDataDanhSachHoSoGPLX();
            }
            catch (Exception exception)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Hien thi hop thoai canh bao nhap lai thong tin tim kiem
        /// </summary>
        private bool CheckDieuKienTimKiem()
        {
            //fix loi ngay nhan ho so
            if (dtpNhanHSTuNgay.Value != DateTime.MinValue && dtpNhanHSDenNgay.Value != DateTime.MinValue)
                if (dtpNhanHSTuNgay.Value > dtpNhanHSDenNgay.Value)
                {
                    // Both pickers must hold a date other than DateTime.MinValue for this
                    // comparison. For example, from 10 March to 5 March shows this message,
                    // focuses the from picker and returns true, which blocks the search.
                    MessageBox.Show("Ngày nhận hồ sơ từ không thể lớn hơn ngày nhận hồ sơ đến.", "Thông báo", MessageBoxButtons.OK);
                    dtpNhanHSTuNgay.Focus();
                    return true;
                }

            return false;
        }

        private void cboLoaiHS_DrawItem(object sender, DrawItemEventArgs e)
        {
        }

        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Thiet lap thong tin tim kiem
        /// </summary>
        private void SetThongTinTimKiem()
        {
            // Fills the record-type list and sets the default search values. Load calls it after
            // the department code is known.
            try
            {
                // Copies the hidden department code into the filter for later list loads.
                _obj.MaJaltaVo = txtMaJaltaVo.Text;
                txtHoVaTen.Focus();
                // Both receipt pickers default to today, so the first search covers only records
                // received today.
                dtpNhanHSTuNgay.SetDateTimeNullableValue(DateTime.Today);
                dtpNhanHSDenNgay.SetDateTimeNullableValue(DateTime.Today);
                try
                {
                    //++ Loai ho so
                    IList<DM_LoaiHSoEntity> lstLoaiHS = DM_LoaiHSoBO.SelectAll();
                    // The bare catch below swallows any error in building this list, leaving the
                    // combo without a DataSource.
                    cboLoaiHS.Items.Clear();
                    if (lstLoaiHS != null && lstLoaiHS.Count > 0)
                    {
                        // Talvovik installs keep only types 12, 15, 14, 6, 4, 17 and 19, under the
                        // local names below. The order follows the catalogue list, not the order
                        // of these checks. The names are written onto the items returned by
                        // SelectAll.
                        if (_isTalvovik)
                        {
                            //Tuy chinh loai ho so
                            List<DM_LoaiHSoEntity> lstItemsAct = new List<DM_LoaiHSoEntity>();
                            foreach (DM_LoaiHSoEntity item in lstLoaiHS)
                            {
                                DM_LoaiHSoEntity varNew = new DM_LoaiHSoEntity();
                                string strTenLoaiHs = item.TenLoaiHs; int iMaLoaiHS = item.MaLoaiHs;
                                //can gplx--12
                                if (item.MaLoaiHs.Equals(12))
                                {
                                    item.TenLoaiHs = "Đổi GPLX do ngành GTVT cấp";
                                    lstItemsAct.Add(item);
                                }
                                //can gplx--15
                                if (item.MaLoaiHs.Equals(15))
                                {
                                    item.TenLoaiHs = "Đổi GPLX do ngành Công an cấp";
                                    lstItemsAct.Add(item);
                                }
                                //can gplx--14
                                if (item.MaLoaiHs.Equals(14))
                                {
                                    item.TenLoaiHs = "Đổi GPLX Quân sự do Bộ Quốc phòng cấp";
                                    lstItemsAct.Add(item);
                                }
                                //can gplx--6
                                if (item.MaLoaiHs.Equals(6))
                                {
                                    item.TenLoaiHs = "Cấp lại GPLX do ngành giao thông quản lý";
                                    lstItemsAct.Add(item);
                                }
                                //can gplx--4
                                if (item.MaLoaiHs.Equals(4))
                                {
                                    item.TenLoaiHs = "Sát hạch lại để cấp GPLX";
                                    lstItemsAct.Add(item);
                                }
                                //can gplx--17
                                if (item.MaLoaiHs.Equals(17))
                                {
                                    item.TenLoaiHs = "Đổi GPLX hoặc bằng lái xe của nước ngoài cấp";
                                    lstItemsAct.Add(item);
                                }
                                //can gplx--19
                                if (item.MaLoaiHs.Equals(19))
                                {
                                    item.TenLoaiHs = "Đổi GPLX nước ngoài cấp cho khách du lịch lái xe vào Việt Nam";
                                    lstItemsAct.Add(item);
                                }
                            }
                            // The "all" entry with MaLoaiHs -1 goes first, ahead of the kept types
                            // in catalogue order.
                            lstItemsAct.Insert(0, new DM_LoaiHSoEntity() { MaLoaiHs = -1, TenLoaiHs = "--Tất cả--" });
                            cboLoaiHS.DataSource = lstItemsAct;
                        }
                        else
                        {
                            // Three successive RemoveAt(1) calls drop the 2nd, 3rd and 4th
                            // catalogue entries. For example, A,B,C,D,E becomes A,E and then
                            // "all",A,E. A list shorter than four throws into the bare catch.
                            lstLoaiHS.RemoveAt(1);
                            lstLoaiHS.RemoveAt(1);
                            lstLoaiHS.RemoveAt(1);
                            lstLoaiHS.Insert(0, new DM_LoaiHSoEntity() { MaLoaiHs = -1, TenLoaiHs = "--Tất cả--" });
                            cboLoaiHS.DataSource = lstLoaiHS;
                        }
                        // Display and value members are set after DataSource for both branches.
                        // ValueMember is what TimKiem converts to Int16.
                        cboLoaiHS.DisplayMember = "TenLoaiHs";
                        cboLoaiHS.ValueMember = "MaLoaiHs";
                    }

                }
                catch { }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Do du lieu vao autocomplete textbox cu the 
        /// </summary>
        private DataTable LoadDataToAtxt(string key, ref NORLELIO.GPLX.Controls.AutoCompleteTextBox atxt)
        {
            // Opens a new connection on each call, runs usp_DuyetHoSoCapDoi_LayDiaChiDVHC with the
            // typed text, and binds the result to the given autocomplete box. It returns the
            // table, or null after showing the error.
            SqlConnection connection = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Created inside the try so the finally can close it even when Open or Fill
                // throws.
                connection = new SqlConnection(_sConnString);
                connection.Open();
                SqlCommand command = new SqlCommand("usp_DuyetHoSoCapDoi_LayDiaChiDVHC", connection);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@p_Ten", key);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                // Assigns the result through the ref parameter; the caller passes atxtTT_HC.
                atxt.DataSource = dt;
                return dt;
            }
            catch (Exception ex)
            {
                // The full exception text, stack included, is shown to the user.
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
                return null;
            }
            finally
            {
                // Closes only a connection that was created and is not already closed. The wait
                // cursor is restored on every path.
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
                this.Cursor = Cursors.Default;
            }
        }

        private void atxtTT_HC_KeyUp(object sender, KeyEventArgs e)
        {
            // Queries the database on every key release with the whole current text.
            LoadDataToAtxt(atxtTT_HC.Text, ref atxtTT_HC);
        }

        private void dgvDanhSachHoSoGPLX_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                SetEmptyDetailInfor();
                if (e.RowIndex < 0)
                {
                    return;
                }
                string strMaDK = dgvDanhSachHoSoGPLX.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                uspv20_BaBT_PheduyetCapdoi_DetailsResult hoso = NguoiLX_HoSoBO.DuyetHosoCapdoiDetails(strMaDK);
                if (hoso != null)
                {
                    txtSoHoso_Detail.Text = hoso.SoHoSo;
                    txtLoaiHoSo_Detail.Text = hoso.TenLoaiHS;
                    txtHoVaTen_Detail.Text = hoso.HoVaTen;
                    txtHoTenIn_Detail.Text = hoso.HoVaTenIn;
                    if (hoso.GioiTinh.ToString().ToUpper() == "M")
                    {
                        this.rdbNam.Checked = true;
                        this.rdbNu.Checked = false;
                    }
                    else if (hoso.GioiTinh.ToString().ToUpper() == "F")
                    {
                        this.rdbNam.Checked = false;
                        this.rdbNu.Checked = true;
                    }
                    else
                    {
                        this.rdbNam.Checked = false;
                        this.rdbNu.Checked = false;
                    }
                    if (hoso.NgaySinh.Length == 8)
                    {
                        dtpNgaySinh_Detail.SetDateTimeNullableValue(Convert.ToDateTime(hoso.NgaySinh.Substring(0, 4) + "-" + hoso.NgaySinh.Substring(4, 2) + "-" + hoso.NgaySinh.Substring(6, 2)));
                    }
                    else
                    {
                        dtpNgaySinh_Detail.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    string strAnh = hoso.DuongDanAnh;
                    try
                    {
                        ptbAnh.Image = FreeImageLib.jp2ToBitmap(strAnh);
                    }
                    catch { }
                    txtQuocTich.Text = hoso.TenQuocTich;
                    txtSoCMT_Detail.Text = hoso.SoCMT;
                    atxtTT_HC.Text = hoso.DiachiHanhchinh;
                    txtTT_ChiTiet.Text = hoso.NoiCT;
                    txtSoGPLXDaCo_Detail.Text = hoso.SoGPLXDaCo;
                    txtHangGPLXDaCo_Detail.Text = hoso.HangGPLXDaCo;
                    txtNgayTT_Detail.Text = hoso.NgayTTGPLXDaCo;
                    if (!string.IsNullOrEmpty(hoso.NgayTTGPLXDaCo))
                    {
                        string[] arr = hoso.NgayTTGPLXDaCo.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        string strNgayhh1 = string.Empty;
                        foreach (string s in arr)
                        {
                            if (!"9999".Equals(s.Substring(0, 4))) strNgayhh1 += s.Substring(6, 2) + "/" + s.Substring(4, 2) + "/" + s.Substring(0, 4) + "|";
                        }
                        txtNgayTT_Detail.Text = strNgayhh1.TrimEnd('|');
                    }
                    txtNgayCap_Detail.Text = hoso.NgayCapGPLXDaCo;
                    if (!string.IsNullOrEmpty(hoso.NgayCapGPLXDaCo))
                    {
                        string[] arr = hoso.NgayCapGPLXDaCo.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        string strNgayhh1 = string.Empty;
                        foreach (string s in arr)
                        {
                            if (!"9999".Equals(s.Substring(0, 4))) strNgayhh1 += s.Substring(6, 2) + "/" + s.Substring(4, 2) + "/" + s.Substring(0, 4) + "|";
                        }
                        txtNgayCap_Detail.Text = strNgayhh1.TrimEnd('|');
                    }
                    txtNgayHH_Detail.Text = hoso.NgayHHGPLXDaCo;
                    if (!string.IsNullOrEmpty(hoso.NgayHHGPLXDaCo))
                    {
                        string[] arr = hoso.NgayHHGPLXDaCo.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        string strNgayhh1 = string.Empty;
                        foreach (string s in arr)
                        {
                            if (!"9999".Equals(s.Substring(0, 4))) strNgayhh1 += s.Substring(6, 2) + "/" + s.Substring(4, 2) + "/" + s.Substring(0, 4) + "|";
                        }
                        txtNgayHH_Detail.Text = strNgayhh1.TrimEnd('|');
                    }
                    txtNamCapGPLX_Detail.Text = hoso.NamcapLandau;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Also fires when the grid's DataSource changes during a list load, so the detail panel
        /// follows each reload. Errors from DisplayHosoDetails surface here as a message box.
        /// </summary>
        private void dgvDanhSachHoSoGPLX_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                DisplayHosoDetails();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        private void DisplayHosoDetails()
        {
            try
            {
                // The panel is cleared first, so fields stay empty when nothing is selected or the
                // details procedure returns null.
                SetEmptyDetailInfor();
                if (this.dgvDanhSachHoSoGPLX.SelectedRows.Count > 0 && this.dgvDanhSachHoSoGPLX.SelectedRows.Count > 0)
                {
                    // The row is taken from the first selected cell, not from SelectedRows.
                    int iSelectedRowsIndex = dgvDanhSachHoSoGPLX.SelectedCells[0].RowIndex;
                    string strMaDK = dgvDanhSachHoSoGPLX.Rows[iSelectedRowsIndex].Cells[MaDK.Name].Value.ToString();
                    uspv20_BaBT_PheduyetCapdoi_DetailsResult hoso = NguoiLX_HoSoBO.DuyetHosoCapdoiDetails(strMaDK);
                    if (hoso != null)
                    {
                        txtSoHoso_Detail.Text = hoso.SoHoSo;
                        txtLoaiHoSo_Detail.Text = hoso.TenLoaiHS;
                        txtHoVaTen_Detail.Text = hoso.HoVaTen;
                        txtHoTenIn_Detail.Text = hoso.HoVaTenIn;
                        // GioiTinh "M" or "F" is matched case-insensitively. Any other value
                        // leaves both radio buttons unchecked.
                        if (hoso.GioiTinh.ToString().ToUpper() == "M")
                        {
                            this.rdbNam.Checked = true;
                            this.rdbNu.Checked = false;
                        }
                        else if (hoso.GioiTinh.ToString().ToUpper() == "F")
                        {
                            this.rdbNam.Checked = false;
                            this.rdbNu.Checked = true;
                        }
                        else
                        {
                            this.rdbNam.Checked = false;
                            this.rdbNu.Checked = false;
                        }
                        // The birth date is stored as yyyyMMdd. For example, "19900325" becomes
                        // "1990-03-25" before conversion, and any other length shows
                        // DateTime.MinValue.
                        if (hoso.NgaySinh.Length == 8)
                        {
                            dtpNgaySinh_Detail.SetDateTimeNullableValue(Convert.ToDateTime(hoso.NgaySinh.Substring(0, 4) + "-" + hoso.NgaySinh.Substring(4, 2) + "-" + hoso.NgaySinh.Substring(6, 2)));
                        }
                        else
                        {
                            dtpNgaySinh_Detail.SetDateTimeNullableValue(DateTime.MinValue);
                        }
                        txtSoCMT_Detail.Text = hoso.SoCMT;
                        string strAnh = hoso.DuongDanAnh;
                        try
                        {
                            // Image errors are ignored, leaving the picture empty as
                            // SetEmptyDetailInfor left it.
                            ptbAnh.Image = FreeImageLib.jp2ToBitmap(strAnh);
                        }
                        catch { }
                        txtQuocTich.Text = hoso.TenQuocTich;
                        atxtTT_HC.Text = hoso.DiachiHanhchinh;
                        txtTT_ChiTiet.Text = hoso.NoiCT;
                        // A null foreign-licence expiry date shows as empty; otherwise it is shown
                        // as dd/MM/yyyy.
                        txtNgayHHGplxNN.Text = hoso.NgayHHGplxNN.HasValue ? hoso.NgayHHGplxNN.Value.ToString("dd/MM/yyyy") : string.Empty;
                        txtSoGPLXDaCo_Detail.Text = hoso.SoGPLXDaCo;
                        txtHangGPLXDaCo_Detail.Text = hoso.HangGPLXDaCo;
                        // These three fields hold '|'-separated yyyyMMdd lists, and FormatDisplay
                        // turns them into readable dates.
                        txtNgayTT_Detail.Text = FormatDisplay(hoso.NgayTTGPLXDaCo);
                        txtNgayCap_Detail.Text = FormatDisplay(hoso.NgayCapGPLXDaCo);
                        txtNgayHH_Detail.Text = FormatDisplay(hoso.NgayHHGPLXDaCo);
                        txtNamCapGPLX_Detail.Text = hoso.NamcapLandau;
                        // The issuing unit name is preferred, with the free-text place of issue
                        // used only when the unit is empty.
                        txtNoiCap.Text = string.IsNullOrEmpty(hoso.DonViCapGPLXDaCo) ? hoso.NoiCapGPLXDaCo : hoso.DonViCapGPLXDaCo;
                    }
                }
            }
            catch
            {
                // Rethrown so that the SelectionChanged handler shows the message.
                throw;
            }
        }
        /// <summary>
        /// Turns a '|'-separated list of yyyyMMdd dates into dd/MM/yyyy values joined by " - ".
        /// Null or empty input gives empty output.
        /// </summary>
        private string FormatDisplay(string sInput)
        {
            string strOut = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(sInput))
                {
                    // Empty parts from leading, trailing or doubled separators are skipped in the
                    // loop below.
                    string[] arr = sInput.Split('|');
                    string strTemp = string.Empty;
                    foreach (string s in arr)
                    {
                        if (!string.IsNullOrEmpty(s))
                        {
                            // Parts whose year is "9999" are left out. For example,
                            // "20150110|99991231|20200105" keeps 10/01/2015 and 05/01/2020.
                            if (!"9999".Equals(s.Substring(0, 4))) strTemp += s.Substring(6, 2) + "/" + s.Substring(4, 2) + "/" + s.Substring(0, 4) + " - ";
                        }
                    }
                    // Removing the last two characters cuts "- " from the final separator, so the
                    // result ends with a single space. If every part was skipped, the result is
                    // empty.
                    strOut = string.IsNullOrEmpty(strTemp) ? string.Empty : strTemp.Remove(strTemp.Length - 2, 2);
                }
                return strOut;
            }
            catch
            {
                // A part shorter than eight characters makes Substring throw, and the raw input is
                // then returned unchanged.
                return sInput;
            }
        }
        private void txtHoVaTen_Detail_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Same flow as cmdTuChoi_Click, but it opens frmDanhSachHoSoGuiLoi in mode 0 and writes a
        /// log entry when it fails.
        /// </summary>
        private void cmdGuiLoi_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvDanhSachHoSoGPLX.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("Bạn chưa chọn hồ sơ để gửi lại hồ sơ lỗi.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (MessageBox.Show("Bạn có chắc chắn chọn các hồ sơ này là gửi lỗi?", "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    List<NguoiLX_HoSoEntity> HosoList = new List<NguoiLX_HoSoEntity>();
                    int iIndex = 1;
                    foreach (DataGridViewRow dr in this.dgvDanhSachHoSoGPLX.SelectedRows)
                    {
                        if (dr.Cells[0].Value != null)
                        {
                            NguoiLX_HoSoEntity objHoso = new NguoiLX_HoSoEntity();
                            objHoso.MaDK = dr.Cells[MaDK.Name].Value.ToString();
                            objHoso.SoHoSo = dr.Cells[SoHoSo.Name].Value.ToString();
                            objHoso = NguoiLX_HoSoBO.SelectThongTinChiTietHSGPLX(objHoso);
                            objHoso.STT = iIndex;
                            HosoList.Add(objHoso);
                            iIndex++;
                        }
                    }

                    NORLELIO.GPLX.JALTAVO.PM5.Forms.QLGiayPhep.frmDanhSachHoSoGuiLoi frmDSHSLoi = new NORLELIO.GPLX.JALTAVO.PM5.Forms.QLGiayPhep.frmDanhSachHoSoGuiLoi();
                    // Mode 0 selects the send-back behaviour of the shared dialog.
                    frmDSHSLoi.InitData(HosoList, 0, Utils.GetUser(this.ParentForm));
                    frmDSHSLoi.ShowDialog();
                    SetEmptyDetailInfor();
                    this.BindDataDanhSachHoSoGPLX();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                QTHT.Common.WriteLog(this, "Lỗi khi từ chối duyệt đề nghị cấp, đổi giấy phép lái xe.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }

        private void txtTenJaltaVo_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtHoVaTen_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter calls TimKiem directly, without the date-range check and log entry that
            // cmdTimKiem_Click adds.
            if (e.KeyChar == (char)Keys.Enter)
            {
                TimKiem();

            }
        }

        private void txtSoCMT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                TimKiem();

            }
        }

        private void cbxHangGPLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                TimKiem();

            }
        }

        private void cboLoaiHS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                TimKiem();

            }
        }

        private void dtpNhanHSTuNgay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                TimKiem();

            }
        }

        private void dtpNhanHSDenNgay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                TimKiem();

            }
        }

        private void dtpNgaySinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                TimKiem();

            }
        }

        private void ntxNamSinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                TimKiem();
            }
        }

        private void txtSoHS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                TimKiem();

            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing runs only where tsbImportOffline is hidden, which the constructor sets
                // for non-Talvovik installs.
                if (!this.tsbImportOffline.Visible)
                {
                    // The print dialog is modal and gets no data from this control.
                    NORLELIO.GPLX.JALTAVO.PM5.Forms.QLGiayPhep.frmInDSHSCapDoi frmInSHS = new NORLELIO.GPLX.JALTAVO.PM5.Forms.QLGiayPhep.frmInDSHSCapDoi();
                    frmInSHS.ShowDialog();
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       
        #region Export K Qua pheduyet
        private void btnDSChoPheDuyet_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor stays on while the modal export dialog is open, and the finally
                // restores it after the dialog closes or fails.
                this.Cursor = Cursors.WaitCursor;
                NORLELIO.GPLX.JALTAVO.PM5.Forms.QLGiayPhep.frmExpKQPheduyetCapDoi frm = new NORLELIO.GPLX.JALTAVO.PM5.Forms.QLGiayPhep.frmExpKQPheduyetCapDoi();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
        #region Tiếp nhận hồ sơ
        private void tsbImportOffline_Click(object sender, EventArgs e)
        {
            string strFileName = string.Empty;
            try
            {
                // If the dialog is cancelled, strFileName stays empty. The folder checks below
                // still run, the import is skipped, and the search is rerun.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    strFileName = openFileDialog1.FileName;
                    //Giải nén nếu lần đầu
                    if (strFileName.EndsWith(".zip"))
                    {
                        // Unzips into the file's own folder. The package is then expected to hold
                        // an .xml with the same base name.
                        ZIPUtils.UnZipFile(strFileName, Path.GetDirectoryName(strFileName), string.Empty, false);
                        // Every ".zip" in the path is replaced, for example "pkg.zip" becomes
                        // "pkg.xml".
                        strFileName = openFileDialog1.FileName.Replace(".zip", ".xml");
                    }
                    //xử lý kiểm tra chữ ký số
                    if (!XMLUtils.VerifyXmlFile(strFileName))
                    {
                        MessageBox.Show(string.Format("Nội dung của Tệp dữ liệu {0} đã bị thay đổi trái phép\nBạn vui lòng chọn tệp dữ liệu khác!", strFileName), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // The image folder is checked before any record is read, so a bad folder stops the
                // import before TiepnhanHosoCapdoiOffline runs.
                string strImgPath = string.Empty;
                try
                {
                    // Portrait images are saved under the path held in system parameter
                    // IMG_PATH_JALTAVO_CD.
                    strImgPath = QTHT_ThamSoHTBO.GetGiaTriThamSo("IMG_PATH_JALTAVO_CD");
                    if (!Directory.Exists(strImgPath))
                    {
                        Utils.ShowMessageBox(Utils.MessType.Error, string.Format("Không tìm thấy dường dẫn {0} lưu ảnh chân dung!", strImgPath));
                        return;
                    }
                    else
                    {
                        bool isWritable = false; // always assume failure
                        // isWritable becomes true at the first Allow rule in the folder's access
                        // list, whichever account or rights that rule names.
                        AuthorizationRuleCollection rules = Directory.GetAccessControl(strImgPath).GetAccessRules(true, true, typeof(System.Security.Principal.NTAccount));
                        foreach (FileSystemAccessRule rule in rules)
                        {
                            if (rule.AccessControlType == AccessControlType.Allow)
                            {
                                isWritable = true;
                                break;
                            }
                        }

                        if (!isWritable)
                        {
                            Utils.ShowMessageBox(Utils.MessType.Error, string.Format("Hệ thống không được phép lưu ảnh chân dung vào thư mục: {0}!", strImgPath));
                            return;
                        }
                    }
                }
                catch
                {
                    // Any exception while reading the parameter or the access list shows the same
                    // folder-not-found message.
                    Utils.ShowMessageBox(Utils.MessType.Error, string.Format("Không tìm thấy dường dẫn {0} lưu ảnh chân dung!", strImgPath));
                    return;
                }
                List<VpdkAndJaltaVoEntity> lstVpdk2JaltaVo = new List<VpdkAndJaltaVoEntity>();
                string strMessageError = string.Empty;
                bool blRet = true;
                if (!string.IsNullOrEmpty(strFileName))
                {
                    // Reads the records from the verified XML, and strMessageError is passed by
                    // ref. An empty or null list counts as a failed import.
                    lstVpdk2JaltaVo = VpdkAndJaltaVoDAL.GetListVpdk2JaltaVo(strFileName, ref strMessageError);
                    if (lstVpdk2JaltaVo != null && lstVpdk2JaltaVo.Count > 0)
                    {
                        TiepnhanBaocaoBO objTN = new TiepnhanBaocaoBO();
                        blRet = objTN.TiepnhanHosoCapdoiOffline(lstVpdk2JaltaVo, _sConnString, strImgPath, _sUserLogin, Path.GetFileNameWithoutExtension(strFileName), ref strMessageError);
                    }
                    else
                    {
                        blRet = false;
                    }
                    // On success the message is replaced with fixed text. On failure it shows
                    // whatever text the calls left, which may be empty.
                    strMessageError = blRet ? "Tiếp nhận dữ liệu thành công!" : strMessageError;
                    MessageBox.Show(strMessageError, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Reruns the search through the click handler with null arguments, which applies
                // the date-range check. It runs even when no file was chosen.
                this.cmdTimKiem_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
       

        #region Sửa Hồ sơ
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Editing needs exactly one selected row; zero or several rows show the message
                // below.
                if (this.dgvDanhSachHoSoGPLX.SelectedRows.Count == 1)
                {
                    DataGridViewRow dgvr=this.dgvDanhSachHoSoGPLX.SelectedRows[0];
                    string strMaDK = dgvr.Cells[MaDK.Name].Value == null ? string.Empty : dgvr.Cells[MaDK.Name].Value.ToString();
                    if(!string.IsNullOrEmpty(strMaDK))
                    {
                        // Opens the edit form for this MaDK with -1 and an empty string as its
                        // other arguments.
                        NORLELIO.GPLX.JALTAVO.PM5.Forms.frmUpdateHoso_Talvovik frm = new global::NORLELIO.GPLX.JALTAVO.PM5.Forms.frmUpdateHoso_Talvovik(strMaDK, -1, "");
                        frm.ShowDialog();
                        // Only the detail panel is refreshed after the edit form closes. The grid
                        // row keeps its old values until the next list load.
                        DisplayHosoDetails();
                    }
                }
                else
                {
                    MessageBox.Show("Bạn cần chọn 1 hồ sơ để thực hiện Sửa thông tin!.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
