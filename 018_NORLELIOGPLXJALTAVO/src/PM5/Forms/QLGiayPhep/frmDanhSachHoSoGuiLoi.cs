/*
 * Shows a paged grid of application entries handed in by a caller, lets the user type a reason for
 * each row in the NoiDungLoi column, and on accept either sends every entry back with status 15 or
 * refuses every entry with status 35. The caller uses InitData to pass the full list, the mode and
 * the approver name; InitData fills the page-size choices, stores the list and binds the first
 * page. The grid holds only one page's slice of _lstGuiLoi, so each accept path handles the
 * visible rows with their typed reasons and then the entries on other pages, whose reasons come
 * from LayLyDo. The status-15 path writes through two NguoiLX_HoSoBO procedures per entry. The
 * status-35 path updates and inserts rows directly through a LINQ to SQL context and submits them
 * once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.COMMON;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.QTHT;
using LORMETEC.GPLX.DAL.Common;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.QLGiayPhep
{
    public partial class frmDanhSachHoSoGuiLoi : Form
    {
        /// <summary>
        /// Passed to InitData as intKieuXuLy. cmdGuiLoi_Click tests only for GUI_LOI (0); any other
        /// value, TU_CHOI_DUYET included, takes the refusal branch.
        /// </summary>
        public const int TU_CHOI_DUYET = 1;
        public const int GUI_LOI = 0;
        /// <summary>
        /// Status codes are kept as strings for the entity's TT_XuLy field. They go through
        /// Convert.ToInt32 wherever a procedure argument or a stored field takes an int.
        /// </summary>
        public const string TT_XULY_GUILOI_15 = "15";
        public const string TT_XULY_TUCHOI_35 = "35";
        private int _intKieuXuLy;
        private string _strNguoiPheDuyet;
        /// <summary>
        /// PageIndex is 1-based. TotalRows and PageSize are recomputed on every call to
        /// BindDanhSachHoSoGuiLoi.
        /// </summary>
        private int PageIndex { get; set; }
        private int TotalRows { get; set; }
        private int PageSize { get; set; }

        /// <summary>
        /// Filled in the Load handler. ChapNhanTuChoiDuyetHoSo opens its data context with the
        /// connection string and stamps _UserLogin as editor and approver.
        /// </summary>
        string _ConnectionString = "";
        string _UserLogin = "";

        /// <summary>
        /// The full list from InitData. Paging slices it, and the off-page updates read from it.
        /// </summary>
        List<NguoiLX_HoSoEntity> _lstGuiLoi = new List<NguoiLX_HoSoEntity>();

        public frmDanhSachHoSoGuiLoi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The page-size combo is filled before binding, and the list is stored before
        /// BindDanhSachHoSoGuiLoi so later paging handlers can re-slice _lstGuiLoi. Any exception
        /// is shown to the user and not rethrown.
        /// </summary>
        public void InitData(
            List<NguoiLX_HoSoEntity> lstGuiLoi,
            int intKieuXuLy,
            string strNguoiPheDuyet)
        {
            try
            {
                Dock = DockStyle.Fill;
                // BindDanhSachHoSoGuiLoi parses the selected page size with int.Parse, so a
                // selection must exist first. This call selects "20".
                BindDataToDSTrang();

                ToolTip ToolTipControl = new ToolTip();

                ToolTipControl.SetToolTip(cmdGuiLoi, "Gửi lỗi");
                ToolTipControl.SetToolTip(cmdThoat, "Thoát");
                _lstGuiLoi = lstGuiLoi;
                _strNguoiPheDuyet = strNguoiPheDuyet;
                _intKieuXuLy = intKieuXuLy;
                BindDanhSachHoSoGuiLoi(lstGuiLoi);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Recomputes the totals, slices one page out of the list, rebuilds the page selector and
        /// binds the slice to the grid.
        /// </summary>
        private void BindDanhSachHoSoGuiLoi(List<NguoiLX_HoSoEntity> lstGuiLoi)
        {
            TotalRows = lstGuiLoi.Count;
            PageSize = int.Parse(cbxSoBanGhiTrenTrang.SelectedItem.ToString());

            // Uses PageIndex as the caller set it. With PageIndex 3 and PageSize 20 it skips 40
            // and takes up to 20, so a 45-entry list shows 5 rows. On the first call from InitData
            // PageIndex is still 0, and Skip with a negative count skips nothing, so the first
            // page shows.
            lstGuiLoi = lstGuiLoi.Skip((PageIndex - 1) * PageSize).Take(PageSize).ToList();

            lblTongSoBanGhi.Text = "Tổng số bản ghi: " + TotalRows.ToString();
            // Reads PageIndex back from the page combo. When the combo has no selection,
            // SelectedIndex is -1 and PageIndex becomes 0, then 1.
            PageIndex = cbxTrang.SelectedIndex + 1;
            if (PageIndex == 0)
                PageIndex += 1;
            BindPage();
            // An empty slice sets DataSource to null, so LayHoSoNgoaiTrang then treats the whole
            // list as off-page.
            if (lstGuiLoi.Count > 0)
            {
                // Only the designer's columns appear, bound by DataPropertyName. NoiDungLoi has no
                // DataPropertyName in the designer and is not read-only, so it stays an unbound
                // column the user types into.
                dgvDanhSachHoSoGuiLoi.AutoGenerateColumns = false;
                dgvDanhSachHoSoGuiLoi.DataSource = lstGuiLoi;
            }
            else
            {
                dgvDanhSachHoSoGuiLoi.AutoGenerateColumns = false;
                dgvDanhSachHoSoGuiLoi.DataSource = null;
            }
        }

        /// <summary>
        /// Loads the connection string and user name that the refusal path needs. A failure only
        /// shows a message and leaves both empty.
        /// </summary>
        private void frmDanhSachHoSoGuiLoi_Load(object sender, EventArgs e)
        {
            try
            {
                _ConnectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                _UserLogin = AppConfigUtils.GetUserLogin();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns true when any listed entry lacks a reason, in the page shown in the grid or on
        /// another page.
        /// </summary>
        private bool KiemTraLyDoTuChoi()
        {
            // An untouched cell has a null Value, so null is tested before ToString. A
            // whitespace-only reason counts as given here.
            bool isChapNhan = false;

            foreach (DataGridViewRow row in dgvDanhSachHoSoGuiLoi.Rows)
            {
                if (row.Cells[NoiDungLoi.Name].Value == null)
                {
                    isChapNhan = true;
                    return isChapNhan;
                }
                if (string.IsNullOrEmpty(row.Cells[NoiDungLoi.Name].Value.ToString()))
                {
                    isChapNhan = true;
                    return isChapNhan;
                }
            }
            // Entries on other pages are checked by the value LayLyDo reads from the entity.
            if (LayHoSoNgoaiTrang().Exists(x => string.IsNullOrEmpty(LayLyDo(x))))
                isChapNhan = true;

            return isChapNhan;
        }

        /// <summary>
        /// If any reason is missing, the user must confirm before anything is written. The form
        /// closes only after a success; a cancel leaves it open with nothing written.
        /// </summary>
        private void cmdGuiLoi_Click(object sender, EventArgs e)
        {
            try
            {
                if (_intKieuXuLy == GUI_LOI)
                {
                    if (KiemTraLyDoTuChoi() == true)
                    {
                        // OK proceeds with empty reasons. Cancel returns before any call is made.
                        if (MessageBox.Show("Trong danh sách bạn chọn có tồn tại hồ sơ chưa nhập lý do gửi lỗi. Bạn có chắc chắn chấp nhận danh sách này không?", "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            foreach (DataGridViewRow row in dgvDanhSachHoSoGuiLoi.Rows)
                            {
                                // usp_NguoiLX_HoSo_GuiLoiHSGPLX runs first. NgayNhanHSo is then
                                // filled from the grid cell's text, which Convert.ToDateTime
                                // parses with the current culture, before the approval procedure
                                // runs with status 15 and the approver name.
                                NguoiLX_HoSoEntity obj = new NguoiLX_HoSoEntity();
                                obj.MaDK = row.Cells[MaDK.Name].Value.ToString();
                                obj.GhiChu = row.Cells[NoiDungLoi.Name].Value == null ? string.Empty : row.Cells[NoiDungLoi.Name].Value.ToString();
                                obj.TT_XuLy = TT_XULY_GUILOI_15;

                                NguoiLX_HoSoBO.usp_NguoiLX_HoSo_GuiLoiHSGPLX(obj);
                                obj.NgayNhanHSo = Convert.ToDateTime(row.Cells[NgayNhanHso.Name].Value.ToString());
                                NguoiLX_HoSoBO.usp_NguoiLX_PheDuyetCapDoi_PM5(obj, Convert.ToInt32(TT_XULY_GUILOI_15), _strNguoiPheDuyet);
                            }
                            // Entries on other pages go through the same two calls after the
                            // visible rows.
                            GuiLoiHoSoNgoaiTrang();
                            Utils.ShowMessageBox(Utils.MessType.Success, string.Format("Gửi thành công thông tin hồ sơ lỗi."));
                        }
                        else
                        { 
                            return;
                        }
                    }
                    else
                    {
                        foreach (DataGridViewRow row in dgvDanhSachHoSoGuiLoi.Rows)
                        {
                            NguoiLX_HoSoEntity obj = new NguoiLX_HoSoEntity();
                            obj.MaDK = row.Cells[MaDK.Name].Value.ToString();
                            // This branch runs only when KiemTraLyDoTuChoi found every grid cell
                            // non-null and non-empty, and the direct ToString depends on that.
                            obj.GhiChu = row.Cells[NoiDungLoi.Name].Value.ToString();
                            obj.TT_XuLy = TT_XULY_GUILOI_15;

                            NguoiLX_HoSoBO.usp_NguoiLX_HoSo_GuiLoiHSGPLX(obj);
                            obj.NgayNhanHSo = Convert.ToDateTime(row.Cells[NgayNhanHso.Name].Value.ToString());
                            NguoiLX_HoSoBO.usp_NguoiLX_PheDuyetCapDoi_PM5(obj, Convert.ToInt32(TT_XULY_GUILOI_15), _strNguoiPheDuyet);
                        }
                        GuiLoiHoSoNgoaiTrang();

                        Utils.ShowMessageBox(Utils.MessType.Success, string.Format("Gửi thành công thông tin hồ sơ lỗi."));
                    }
                }
                else
                { // Không phê duyệt
                    // In refusal mode the same confirmation applies, and the writes go through
                    // ChapNhanTuChoiDuyetHoSo instead of the procedures.
                    if (KiemTraLyDoTuChoi() == true)
                    {
                        DialogResult boTrung = MessageBox.Show("Trong danh sách bạn chọn có tồn tại hồ sơ chưa nhập lý do không phê duyệt. Bạn có chắc chắn chấp nhận danh sách này không?", "Thông báo", MessageBoxButtons.OKCancel);
                        if (boTrung == DialogResult.OK)
                        {
                            ChapNhanTuChoiDuyetHoSo(TT_XULY_TUCHOI_35);
                            Utils.ShowMessageBox(Utils.MessType.Success, "Từ chối duyệt thành công thông tin hồ sơ GPLX.");
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        ChapNhanTuChoiDuyetHoSo(TT_XULY_TUCHOI_35);
                        Utils.ShowMessageBox(Utils.MessType.Success, "Từ chối duyệt thành công thông tin hồ sơ GPLX.");
                    }
                }
                this.Close();
            }
            catch (Exception ex)
            {
                // The error is shown and logged, and the form stays open. Procedure calls made for
                // earlier rows before the exception are not undone here.
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Gửi dữ liệu file lỗi/không phê duyệt không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Marks each listed application as refused (35) and writes one approval record per
        /// MaDK and receipt date. It inserts the record when none matches. Rows with an empty MaDK
        /// or no matching application are skipped.
        /// </summary>
        private void ChapNhanTuChoiDuyetHoSo(string tT_XULY_TUCHOI_35)
        {
            // The context is disposed when the block ends. Nothing reaches the database until
            // SubmitChanges at the end.
            using (TelvirexDbDataClassesDataContext db = new TelvirexDbDataClassesDataContext(_ConnectionString))
            {
                // One timestamp is captured, so every record touched in this call gets the same
                // edit and approval time.
                DateTime CurrentDate = DateTime.Now;
                // The visible rows supply the reasons typed in the grid. Concat appends the
                // off-page entries with reasons from LayLyDo, and both are projected to the same
                // anonymous shape.
                foreach (var item in dgvDanhSachHoSoGuiLoi.Rows.Cast<DataGridViewRow>()
                    .Select(r => new { MaDK = r.Cells[MaDK.Name].Value, LyDo = r.Cells[NoiDungLoi.Name].Value })
                    .Concat(LayHoSoNgoaiTrang().Select(x => new { MaDK = (object)x.MaDK, LyDo = (object)LayLyDo(x) })))
                {
                    // A null MaDK becomes "" and fails the whitespace test, so that row is
                    // skipped.
                    string strMaDK = item.MaDK == null ? "" : item.MaDK.ToString();
                    if (string.IsNullOrWhiteSpace(strMaDK) == false)
                    {
                        string strLyDoKhongPheDuyet = item.LyDo == null ? "" : item.LyDo.ToString();
                        NguoiLX_HoSo objHs = db.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == strMaDK);
                        if (objHs != null)
                        {
                            // The previous status is kept before it is overwritten, to fill
                            // TT_Xuly_Pre. Convert.ToInt32 turns a null string into 0 and throws
                            // on non-numeric text, and a throw means nothing is submitted.
                            string TT_XuLy_Pre = objHs.TT_XuLy;
                            objHs.TT_XuLy = TT_XULY_TUCHOI_35;
                            objHs.GhiChu = strLyDoKhongPheDuyet;
                            objHs.NguoiSua = _UserLogin;
                            objHs.NgaySua = CurrentDate;
                            objHs.NguoiKTBC2 = _UserLogin;
                            objHs.NgayKTBC2 = CurrentDate;

                            // An approval record matches on MaDK plus NgayTiepnhan equal to the
                            // application's receipt date. The same date is written to NgaynhanHoso
                            // when updating and to both date fields when inserting.
                            Nguoilx_PheduyetCapdoi hs = db.Nguoilx_PheduyetCapdois.FirstOrDefault(x => x.MaDK == strMaDK && x.NgayTiepnhan == objHs.NgayNhanHSo);
                            if (hs != null)
                            {
                                hs.NgaynhanHoso = objHs.NgayNhanHSo;
                                hs.NgayPheduyet = CurrentDate;
                                hs.TT_Xuly_Pre = Convert.ToInt32(TT_XuLy_Pre);
                                hs.TT_Xuly = Convert.ToInt32(TT_XULY_TUCHOI_35);
                                hs.NguoiPheduyet = _UserLogin;
                                hs.YKienPheDuyet = strLyDoKhongPheDuyet;
                            }
                            else
                            {
                                hs = new Nguoilx_PheduyetCapdoi
                                {
                                    MaDK = strMaDK,
                                    NgaynhanHoso = objHs.NgayNhanHSo,
                                    NgayTiepnhan = objHs.NgayNhanHSo,
                                    NgayPheduyet = CurrentDate,
                                    TT_Xuly_Pre = Convert.ToInt32(TT_XuLy_Pre),
                                    TT_Xuly = Convert.ToInt32(TT_XULY_TUCHOI_35),
                                    NguoiPheduyet = _UserLogin,
                                    YKienPheDuyet = strLyDoKhongPheDuyet
                                };
                                db.Nguoilx_PheduyetCapdois.InsertOnSubmit(hs);
                            }

                        }
                    }

                }
                // Every update and insert from the loop goes in this single call.
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Entries of the full list that are not on the page shown in the grid.
        /// </summary>
        private List<NguoiLX_HoSoEntity> LayHoSoNgoaiTrang()
        {
            // The grid's DataSource is the current page slice. When it is null or not this list
            // type, an empty list is used, so every entry counts as off-page.
            List<NguoiLX_HoSoEntity> lstTrang = dgvDanhSachHoSoGuiLoi.DataSource as List<NguoiLX_HoSoEntity> ?? new List<NguoiLX_HoSoEntity>();
            // Membership uses List.Contains, and so the entity's Equals.
            return _lstGuiLoi.Where(x => !lstTrang.Contains(x)).ToList();
        }

        private string LayLyDo(NguoiLX_HoSoEntity objHoSo)
        {
            // Reads the entity property named by the NoiDungLoi column's DataPropertyName through
            // reflection. An empty name, a missing property or a null value all yield an empty
            // string.
            System.Reflection.PropertyInfo pi = string.IsNullOrEmpty(NoiDungLoi.DataPropertyName) ? null : typeof(NguoiLX_HoSoEntity).GetProperty(NoiDungLoi.DataPropertyName);
            object value = pi == null ? null : pi.GetValue(objHoSo, null);
            return value == null ? string.Empty : value.ToString();
        }

        /// <summary>
        /// Sends each off-page entry through the same two procedures as the visible rows. Here the
        /// receipt date is copied from the entity instead of parsed from grid text.
        /// </summary>
        private void GuiLoiHoSoNgoaiTrang()
        {
            foreach (NguoiLX_HoSoEntity objHoSo in LayHoSoNgoaiTrang())
            {
                NguoiLX_HoSoEntity obj = new NguoiLX_HoSoEntity();
                obj.MaDK = objHoSo.MaDK;
                obj.GhiChu = LayLyDo(objHoSo);
                obj.TT_XuLy = TT_XULY_GUILOI_15;

                NguoiLX_HoSoBO.usp_NguoiLX_HoSo_GuiLoiHSGPLX(obj);
                obj.NgayNhanHSo = objHoSo.NgayNhanHSo;
                NguoiLX_HoSoBO.usp_NguoiLX_PheDuyetCapDoi_PM5(obj, Convert.ToInt32(TT_XULY_GUILOI_15), _strNguoiPheDuyet);
            }
        }

        #region Trang
        /// <summary>
        /// The SelectedIndexChanged handler is detached while items are replaced and the index is
        /// set, so rebuilding does not re-enter BindDanhSachHoSoGuiLoi. It is reattached at the
        /// end. Utils.PageList supplies the page labels from PageSize and TotalRows.
        /// </summary>
        private void BindPage()
        {
            cbxTrang.SelectedIndexChanged -= new EventHandler(cbxTrang_SelectedIndexChanged);
            string[] arrPage = Utils.PageList(PageSize, TotalRows);
            cbxTrang.Items.Clear();
            cbxTrang.Items.AddRange(arrPage);
            // A PageIndex within the item count selects that page. A larger one falls back to the
            // first page.
            if (PageIndex <= cbxTrang.Items.Count && PageIndex >= 0)
                cbxTrang.SelectedIndex = PageIndex - 1;
            else
                cbxTrang.SelectedIndex = 0;
            SetButtonPagingStatus();
            cbxTrang.SelectedIndexChanged += new EventHandler(cbxTrang_SelectedIndexChanged);
        }

        /// <summary>
        /// With a single page, index 0 is both first and last, so all four buttons are disabled.
        /// </summary>
        private void SetButtonPagingStatus()
        {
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
        /// Fires when the user picks a page. The new PageIndex is set before rebinding, and the
        /// rebind then slices that page.
        /// </summary>
        private void cbxTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxTrang.SelectedItem == null)
                    return;

                PageIndex = cbxTrang.SelectedIndex + 1;
                SetButtonPagingStatus();
                BindDanhSachHoSoGuiLoi(_lstGuiLoi);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Setting SelectedIndex to a different value raises cbxTrang_SelectedIndexChanged, and
        /// that handler does the rebinding.
        /// </summary>
        private void btnTrangDau_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = 0;
            SetButtonPagingStatus();
        }

        private void btnTrangTruoc_Click(object sender, EventArgs e)
        {
            if (cbxTrang.SelectedIndex > 0)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex - 1;
            SetButtonPagingStatus();
        }

        private void btnTrangSau_Click(object sender, EventArgs e)
        {
            if (cbxTrang.SelectedIndex < cbxTrang.Items.Count - 1)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex + 1;
            SetButtonPagingStatus();
        }

        private void btnTrangCuoi_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = cbxTrang.Items.Count - 1;
            SetButtonPagingStatus();
        }

        /// <summary>
        /// A new page size restarts at page 1 and rebinds from the full list.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxSoBanGhiTrenTrang.SelectedItem == null)
                    return;

                int _pageSize = 0;
                if (int.TryParse(cbxSoBanGhiTrenTrang.SelectedItem.ToString(), out _pageSize) == false)
                {
                    // A non-numeric item is treated as 10000 rows per page. The list built in
                    // BindDataToDSTrang holds only numbers.
                    _pageSize = 10000;
                }

                PageSize = _pageSize;
                PageIndex = 1;
                // Clearing the items sets SelectedIndex to -1, so BindDanhSachHoSoGuiLoi reads
                // PageIndex back as 1 and rebuilds the page list for the new size.
                cbxTrang.Items.Clear();

                BindDanhSachHoSoGuiLoi(_lstGuiLoi);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Hàm khởi tạo dữ liệu cho combobox chọn số bản ghi của trang
        /// </summary>
        private void BindDataToDSTrang()
        {
            // The handler is detached so selecting index 0 does not trigger a bind before InitData
            // has stored the list. The designer's items, "Tất cả" among them, are replaced by
            // numeric choices only.
            cbxSoBanGhiTrenTrang.SelectedIndexChanged -= new EventHandler(cbxSoBanGhiTrenTrang_SelectedIndexChanged);

            cbxSoBanGhiTrenTrang.Items.Clear();
            object[] numberOfRowOnPage = { "20", "30", "40", "50", "100" };
            cbxSoBanGhiTrenTrang.Items.AddRange(numberOfRowOnPage);
            cbxSoBanGhiTrenTrang.SelectedIndex = 0;

            cbxSoBanGhiTrenTrang.SelectedIndexChanged += new EventHandler(cbxSoBanGhiTrenTrang_SelectedIndexChanged);
        }

        #endregion
    }
}
