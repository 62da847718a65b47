/*
 * Lists driving-test candidates one page at a time and moves candidate data in and out of the
 * database. A search builds a ThiSinhEntity filter from the panel controls, ThiSinhBO.Search
 * returns one page, and the grid, the total-row label and the page combo are refreshed from it.
 * Paging state lives in PageIndex, PageSize and TotalRows. The search button, Enter and a
 * page-size change all reset PageIndex to 1 and then call TimKiem, BindPage and
 * CheckNutChuyenTrang in that order. The page buttons instead move cbxTrang first and let
 * ChuyenTrang derive PageIndex from it. Load must run first, since it fills the connection string,
 * data context, unit code and the combo data sources that every filter reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORLELIO.GPLX.TTSH.Entities;
using NORLELIO.GPLX.TTSH.BO.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.TTSH.BO;
using System.IO;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.TTSH.DAL;
using LORMETEC.GPLX.DAL.TTSH.Entities;
using LORMETEC.GPLX.DAL.TTSH.Model;
using LORMETEC.GPLX.DAL.Common;
using System.Linq;
using System.Xml.Linq;
using System.Data.SqlClient;
using log4net;
using System.Reflection;
using System.Linq.Expressions;
using NORLELIO.GPLX.TTSH.Report;
using NORLELIO.GPLX.XML.PM5AndPM3;
using ThiSinhEntity = NORLELIO.GPLX.TTSH.Entities.ThiSinhEntity;
using KySHEntity = NORLELIO.GPLX.XML.PM5AndPM3.KySHEntity;
using DM_DonViGTVTBO = NORLELIO.GPLX.TTSH.BO.DM_DonViGTVTBO;

namespace NORLELIO.GPLX.TTSH.PM3.QLDanhSachSH
{
    public partial class uc_TTSH_QLDanhSachSH : UserControl
    {
        /// <summary>
        /// Composite format for string.Format that turns a DateTime into a four-digit year,
        /// two-digit month and two-digit day joined by dashes; DateTime.MinValue comes out as
        /// 0001-01-01.
        /// </summary>
        private const string DATE_FORMAT = "{0:yyyy-MM-dd}";
        /// <summary>
        /// Read in Load from the IMG_PATH_TTSH system parameter and passed to InsertDSTSSH on
        /// import.
        /// </summary>
        private string _sImageFilePath = string.Empty;
        /// <summary>
        /// Taken from the parent form in Load and passed to InsertDSTSSH as the importing user.
        /// </summary>
        private string _sUserLogin = string.Empty;
        /// <summary>
        /// Unit code from the MA_DONVI_CAI_DAT parameter. It stays empty if reading the parameter
        /// throws. It is copied into every search filter as MaTTSH and decides whether cbxDonViSH
        /// holds one unit or the full list.
        /// </summary>
        private string _sMaTTSH = string.Empty;
        /// <summary>
        /// Set in Load; used both for the long-lived context and for the short-lived context opened
        /// in cmdExportLythuyet_Click.
        /// </summary>
        private string _Connectstring = "";
        /// <summary>
        /// Backing list for cboKySh. Entry 0 is a blank placeholder and the rest are sessions from
        /// the current year onward; LoadCboKySh rebuilds it each time.
        /// </summary>
        private List<KySatHachModel> _ListKyShs = null;
        /// <summary>
        /// Created once in Load and read only by LoadCboKySh; while it is null, LoadCboKySh binds
        /// nothing to cboKySh.
        /// </summary>
        private TtshDbDataClassesDataContext _TtshDbCtx = null;

        #region Variable Page

        /// <summary>
        /// One-based page number passed to ThiSinhBO.Search. ChuyenTrang sets it to the selected
        /// cbxTrang index plus one, so the third entry gives page 3.
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// Total match count, read from TongSoBanGhi on the first returned row, or 0 when the page
        /// is empty; BindPage builds the page list from it.
        /// </summary>
        public int TotalRows { get; set; }

        /// <summary>
        /// Rows per page, taken from cbxSoBanGhiTrenTrang; TimKiem raises any value below 20 to 20
        /// before searching.
        /// </summary>
        public int PageSize { get; set; }

        #endregion
        /// <summary>
        /// Builds only the designer controls; no data is read until the Load event.
        /// </summary>
        public uc_TTSH_QLDanhSachSH()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up state in an order the later steps rely on: parameters and the data context
        /// first, then the combo data sources, then paging defaults, and last the first search,
        /// which reads all of them through getTermSearch.
        /// </summary>
        private void uc_TTSH_QLDanhSachSH_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            _sImageFilePath = QTHT_ThamSoHTBO.GetGiaTriThamSo("IMG_PATH_TTSH");
            _sUserLogin = Utils.GetUser(this.ParentForm);
            _Connectstring = CommonBO.GetConnectionString();

            _TtshDbCtx = new TtshDbDataClassesDataContext(_Connectstring);
            // LINQ to SQL counts CommandTimeout in seconds, so session queries on this context may
            // run up to 720 seconds; the export's own context keeps its default.
            this._TtshDbCtx.CommandTimeout = 720;
            
            tuntip();
            dtpSHTuNgay.SetDateTimeNullableValue(DateTime.MinValue);
            dtpSHDenNgay.SetDateTimeNullableValue(DateTime.MinValue);
            // Gán giá trị hạng GPLX
            ArrayList coll = new ArrayList();
            // Each item is a DictionaryEntry whose Key is the shown text and whose Value is the
            // licence class code. The leading "all" entry carries an empty code, which
            // getTermSearch sends as an empty HangGPLX.
            coll.Add(new System.Collections.DictionaryEntry("--Tất cả--", ""));
            IList<DM_HangGPLXEntity> hangGplxs = DM_HangGPLXBOBase.SelectAll();
            foreach (var item in hangGplxs)
            {
                System.Collections.DictionaryEntry _row = new System.Collections.DictionaryEntry(item.TenHang, item.MaHang);
                coll.Add(_row);
            }
            cbxHangGPLX.DataSource = coll;
            // "Key" and "Value" are the property names of DictionaryEntry, so the combo shows the
            // name and SelectedValue returns the code.
            cbxHangGPLX.DisplayMember = "Key";
            cbxHangGPLX.ValueMember = "Value";

            // The read is wrapped so that a failure leaves _sMaTTSH empty and Load carries on.
            try
            {
                _sMaTTSH = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_DONVI_CAI_DAT");
            }
            catch { }

            // If the installed unit code matches a unit record, the combo offers only that unit.
            // Otherwise it offers an "all" entry with an empty code, followed by every unit from
            // SelectAll_TTSH.
            DM_DonViGTVTEntity ttsh = DM_DonViGTVTBOBase.SelectById(new DM_DonViGTVTEntity() { MaDV = _sMaTTSH });
            ArrayList listttsh = new ArrayList();
            if (ttsh != null)
                listttsh.Add(new DictionaryEntry(ttsh.TenDV, ttsh.MaDV));
            else
            {
                listttsh.Add(new DictionaryEntry("--Tất cả--", ""));
                IList<DM_DonViGTVTEntity> listttshs = DM_DonViGTVTBO.SelectAll_TTSH();
                foreach (DM_DonViGTVTEntity item in listttshs)
                    listttsh.Add(new DictionaryEntry(item.TenDV, item.MaDV));
            }
            cbxDonViSH.DataSource = listttsh;
            cbxDonViSH.DisplayMember = "Key";
            cbxDonViSH.ValueMember = "Value";

            //Load ds ky SH
            LoadCboKySh();
            // Selects the blank placeholder inserted by LoadCboKySh, so the first search runs with
            // an empty MaKySH.
            cboKySh.SelectedIndex = 0;

            PageIndex = 1;
            PageSize = 20;
            // Changing this index raises cbxSoBanGhiTrenTrang_SelectedIndexChanged. That handler
            // parses "20" into PageSize and runs a search of its own before the explicit search
            // below.
            this.cbxSoBanGhiTrenTrang.SelectedIndex = 0;
            TotalRows = 0;

            //Tim kiem
            btnTimKiem_Click(sender, e);
            // Leaves keyboard focus on the session combo once the first results are shown.
            cboKySh.Focus();
        }

        /// <summary>
        /// Reads the sessions dated from 1 January of the current year onward, newest first. Each
        /// one is shown as MaKySH, a dot and the session date as eight digits yyyyMMdd, plus a dot
        /// and GioSH when the hour is set. For example, code K01 with hour 8 shows as K01, the date
        /// digits, then .8; with no hour the last part is dropped.
        /// </summary>
        private void LoadCboKySh()
        {
            // Unbinds the old list first, so that if the query fails the combo is left with no
            // data source rather than a stale one.
            cboKySh.DataSource = null;
            try
            {
                // Builds 1 January of this year by parsing the text year followed by "0101" with
                // the yyyyMMdd pattern.
                DateTime currentYear = DateTime.ParseExact(string.Format("{0}0101", DateTime.Today.Year.ToString()), "yyyyMMdd", null);
                if (_TtshDbCtx != null)
                {
                    // The query is translated to SQL and only runs at ToList; the projection
                    // fetches just the three columns needed for the display text.
                    var query = _TtshDbCtx.KySHes.Where(q => q.NgaySH >= currentYear).OrderByDescending(q => q.NgaySH)
                        .Select(q => new
                        {
                            MaKySH = q.MaKySH
                            ,
                            NgaySH = q.NgaySH
                            ,
                            GioSH = q.GioSH
                        });
                    var result = query.ToList();

                    // ToList returns a list, empty when no session matches; in that case the combo
                    // still gets the blank entry alone.
                    if (result != null)
                    {
                        _ListKyShs = new List<KySatHachModel>();
                        foreach (var item in result)
                        {
                            KySatHachModel kyshItem = new KySatHachModel()
                            {
                                MaKySH = item.MaKySH
                                ,
                                TenKySH = string.Format("{0}.{1}{2}", item.MaKySH, item.NgaySH.ToString("yyyyMMdd"), (item.GioSH.HasValue ? "." + item.GioSH.Value.ToString() : ""))
                            };
                            _ListKyShs.Add(kyshItem);
                        }
                    }

                    if (_ListKyShs != null)
                    {
                        // The blank entry at index 0 means no session chosen. getTermSearch sends
                        // its empty code, and cmdExportLythuyet_Click refuses to run when index 0
                        // is selected.
                        _ListKyShs.Insert(0, new KySatHachModel() { MaKySH = "", TenKySH = "" });
                        cboKySh.DataSource = _ListKyShs;
                        cboKySh.ValueMember = "MaKySH";
                        cboKySh.DisplayMember = "TenKySH";
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the screen stays usable with an unbound session
                // combo.
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Attaches an explanatory tooltip to the ID-number label; any error while doing so is
        /// ignored.
        /// </summary>
        private void tuntip()
        {
            try
            {
                ToolTip toolTip = new ToolTip();
                toolTip.SetToolTip(this.lblSoCMND, "Số chứng minh nhân dân hoặc hộ chiếu");
            }
            catch (Exception ex)
            {

            }
        }

        // Kiem tra nhap ngay
        private bool InvalidLogicNgay()
        {
            // Clears marks left by an earlier check, so a corrected range no longer shows an
            // error.
            errNull.Clear();
            bool noError = false;

            // The order check runs only when both dates are set; with either one empty, the range
            // counts as valid.
            if (dtpSHTuNgay.GetDateTimeNullableValue().HasValue && dtpSHDenNgay.GetDateTimeNullableValue().HasValue)
            {
                // Returns true, meaning invalid, when the from date is later than the to date, and
                // marks both pickers. Equal dates pass.
                if (dtpSHTuNgay.GetDateTimeValue() > dtpSHDenNgay.GetDateTimeValue())
                {
                    errNull.SetError(dtpSHTuNgay, "Đến ngày phải sau từ ngày!");
                    errNull.SetError(dtpSHDenNgay, "Đến ngày phải sau từ ngày!");
                    noError = true;
                }
            }

            return noError;
        }

        /// <summary>
        /// Runs one page of the search and refreshes the grid and the total label. It does not
        /// touch the page combo; callers that change the filter must follow it with BindPage and
        /// CheckNutChuyenTrang.
        /// </summary>
        private void TimKiem()
        {
            try
            {
                // An invalid date range stops the search and leaves the grid showing the previous
                // results.
                if (InvalidLogicNgay())
                {
                    return;
                }
                // Guards against paging values that were never set, e.g. PageSize 0 becomes 20 and
                // PageIndex 0 becomes 1.
                if (PageSize < 20) PageSize = 20;
                if (PageIndex <= 0) PageIndex = 1;

                ThiSinhEntity termThiSinh = getTermSearch();
                // TotalRows comes from TongSoBanGhi on the first returned row; with 45 matches and
                // a page size of 20, the label shows 45 and BindPage later offers three pages.
                IList<ThiSinhEntity> lstThiSinh = ThiSinhBO.Search(termThiSinh, PageSize, PageIndex);
                if (lstThiSinh.Count <= 0)
                    TotalRows = 0;
                else
                    TotalRows = int.Parse(lstThiSinh[0].TongSoBanGhi.ToString());

                // Turning off generated columns keeps only the designer columns, which pick their
                // values through DataPropertyName.
                dgvDSThiSinh.AutoGenerateColumns = false;
                // Binds the grid to a Search call with the same filter, page size and page index
                // as the call above.
                dgvDSThiSinh.DataSource = ThiSinhBO.Search(termThiSinh, PageSize, PageIndex);
                lblTongSoBanGhi.Text = "Tổng số bản ghi " + TotalRows.ToString();
            }
            catch (System.Exception ex)
            {
                // Any failure, including a null SelectedValue in getTermSearch, is shown in a
                // message box instead of propagating.
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Builds the filter from the current control values. Both combos need a selected item,
        /// because SelectedValue.ToString() throws on null.
        /// </summary>
        private ThiSinhEntity getTermSearch()
        {
            ThiSinhEntity termThiSinh = new ThiSinhEntity();
            termThiSinh.MaKySH = cboKySh.SelectedValue.ToString();
            termThiSinh.NgaySHTu = dtpSHTuNgay.GetDateTimeNullableValue();
            termThiSinh.NgaySHDen = dtpSHDenNgay.GetDateTimeNullableValue();
            termThiSinh.HangGPLX = cbxHangGPLX.SelectedValue.ToString().Trim();
            termThiSinh.SoBaoDanh = txtSoBD.Text.Trim();
            termThiSinh.HoVaTenDem = txtHoTen.Text.Trim();
            // The same trimmed name text is put in both HoVaTenDem and HoVaTen, so the name box
            // feeds both name fields of the filter.
            termThiSinh.HoVaTen = txtHoTen.Text.Trim();
            termThiSinh.SoCMT = txtSoCMND.Text.Trim();
            termThiSinh.MaTTSH = _sMaTTSH;

            return termThiSinh;
        }

        /// <summary>
        /// Restarts from page 1. The page combo is put on its first entry before the search, then
        /// rebuilt from the new TotalRows, and the navigation buttons are updated last.
        /// </summary>
        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            PageIndex = 1;
            this.cbxTrang.SelectedIndex = 0;
            TimKiem();
            BindPage();
            CheckNutChuyenTrang();
        }

        private void BindPage()
        {
            //BEGIN PAGE
            try
            {
                // Asks Utils.PageList for the page labels for the current PageSize and TotalRows,
                // then replaces the combo items with them and selects the first.
                string[] paging = Utils.PageList(PageSize, TotalRows);
                cbxTrang.Items.Clear();
                cbxTrang.Items.AddRange(paging);
                // Any failure here is ignored, so the combo keeps its previous entries.
                cbxTrang.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Enter anywhere inside the control reruns the search from page 1. The key is still passed
        /// on to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Unlike the search button, the page combo is not moved before the search;
                // BindPage resets it to the first entry afterward.
                PageIndex = 1;
                TimKiem();
                BindPage();
                CheckNutChuyenTrang();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// At the first entry, first and previous are disabled; at the last entry, next and last
        /// are disabled. With a single page, all four buttons are off.
        /// </summary>
        private void CheckNutChuyenTrang()
        {
            if (cbxTrang.SelectedIndex == 0)
            {
                this.btnTrangDau.Enabled = false; this.btnTrangTruoc.Enabled = false;
            }
            else
            {
                this.btnTrangDau.Enabled = true; this.btnTrangTruoc.Enabled = true;
            }
            if (cbxTrang.SelectedIndex == cbxTrang.Items.Count - 1)
            {
                this.btnTrangSau.Enabled = false; this.btnTrangCuoi.Enabled = false;
            }
            else
            { this.btnTrangSau.Enabled = true; this.btnTrangCuoi.Enabled = true; }
        }

        /// <summary>
        /// Loads the page picked in cbxTrang without rebuilding the page list. The list only
        /// changes through BindPage after a new search.
        /// </summary>
        private void ChuyenTrang()
        {
            PageIndex = cbxTrang.SelectedIndex + 1;
            CheckNutChuyenTrang();
            TimKiem();
        }

        /// <summary>
        /// Moves the combo one entry forward before loading; the button is disabled on the last
        /// entry, which keeps the index in range.
        /// </summary>
        private void btnTrangSau_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = cbxTrang.SelectedIndex + 1;
            ChuyenTrang();
        }

        /// <summary>
        /// Jumps to the last entry in the page list and loads that page.
        /// </summary>
        private void btnTrangCuoi_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = cbxTrang.Items.Count - 1;
            ChuyenTrang();
        }

        /// <summary>
        /// Moves the combo back one entry; the button is disabled on the first entry, which keeps
        /// the index from dropping below 0.
        /// </summary>
        private void btnTrangTruoc_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = cbxTrang.SelectedIndex - 1;
            ChuyenTrang();
        }

        /// <summary>
        /// Returns to the first entry and loads page 1.
        /// </summary>
        private void btnTrangDau_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = 0;
            ChuyenTrang();
        }

        /// <summary>
        /// Closing the list reloads the selected page even when the selection did not change.
        /// </summary>
        private void cbxTrang_DropDownClosed(object sender, EventArgs e)
        {
            ChuyenTrang();
        }

        /// <summary>
        /// Every key release in the page combo reloads the page for the current selection, for
        /// example after arrow keys move through the list.
        /// </summary>
        private void cbxTrang_KeyUp(object sender, KeyEventArgs e)
        {
            ChuyenTrang();
        }

        /// <summary>
        /// Any key release in the class combo restarts the search from page 1 with the new class.
        /// </summary>
        private void cbxHangGPLX_KeyUp(object sender, KeyEventArgs e)
        {
            btnTimKiem_Click(sender, e);
        }

        /// <summary>
        /// Closing the class list restarts the search from page 1, even when the same class was
        /// picked again.
        /// </summary>
        private void cbxHangGPLX_DropDownClosed(object sender, EventArgs e)
        {
            btnTimKiem_Click(sender, e);
        }

        /// <summary>
        /// Uses the chosen item text as the page size, so "100" gives 100 rows per page, then
        /// restarts at page 1 and rebuilds the page list.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any failure in this handler is caught below and ignored, leaving the earlier
                // page size and results in place.
                PageSize = int.Parse(cbxSoBanGhiTrenTrang.SelectedItem.ToString());
                PageIndex = 1;
                TimKiem();
                BindPage();
                CheckNutChuyenTrang();
            }
            catch { }
        }

        private void btnBrown_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog always opens at the root of drive C.
                openFileDialog1.InitialDirectory = "C:\\";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string strZipFile = openFileDialog1.FileName;
                    // A name ending in lowercase ".zip" is extracted into its own folder, and the
                    // path is assumed to be the same name ending in ".xml", so a.zip becomes
                    // a.xml. Any other ending, ".ZIP" included, is used as given.
                    if (strZipFile.EndsWith(".zip"))
                    {
                        ZIPUtils.UnZipFile(strZipFile, Path.GetDirectoryName(strZipFile), string.Empty, false);
                        txtPathImport.Text = strZipFile.Replace(".zip", ".xml");
                    }
                    else
                    {
                        txtPathImport.Text = strZipFile;
                    }
                    // The check runs on the final path in the box, so for an archive it validates
                    // the extracted XML file rather than the zip.
                    if (!XMLUtils.VerifyXmlFile(txtPathImport.Text))
                    {
                        Utils.ShowMessageBox(Utils.MessType.Error, string.Format("Tệp dữ liệu {0} không đúng định dạng quy định!\nBạn vui lòng chọn tệp dữ liệu khác", txtPathImport.Text));
                        // The refused file must not stay in the box, or "Nhập" would import it unchecked.
                        txtPathImport.Text = string.Empty;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Reads the header, the session and the candidate list from the chosen file, then hands
        /// the session and candidates to KySHDAL.InsertDSTSSH with the login user and the image
        /// path. A false result ends the import without any message.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            bool blnRunndok = false;
            string Path = txtPathImport.Text;
            // The path box is read-only, so its text comes only from btnBrown_Click; an empty box
            // means no file has been picked or the last pick was refused.
            if (Path.Equals("") || Path.Equals(null))
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Bạn phải chọn đường dẫn đến file xml!");
            }
            else
            {
                try
                {
                    HeaderXML objHeaderXML = DuLieuSHDAL.GetHeader(Path);
                    KySHEntity objDataKy_XML = DuLieuSHDAL.GetKySH(Path);
                    List<XMLNguoiLX> lstNguoiLX_XML = DuLieuSHDAL.GetListNguoiLX(Path);

                    KySHDAL ky = new KySHDAL();
                    blnRunndok = ky.InsertDSTSSH(objDataKy_XML, lstNguoiLX_XML, _sUserLogin, _sImageFilePath);

                    if (blnRunndok == true)
                    {
                        Utils.ShowMessageBox(Utils.MessType.Info, "Nhập danh sách thí sinh dự sát hạch thành công!");
                        // Successful imports are written to the activity log under the current
                        // user.
                        Common.WriteLog(this, "Import danh sách thí sinh dự sát hạch", "Thành công", Utils.GetUser(this.ParentForm));

                        // Selecting the imported session makes the following search list its
                        // candidates; the session list is read again so that it holds the new session.
                        LoadCboKySh();
                        cboKySh.SelectedValue = objDataKy_XML.MaKySH;
                        TimKiem();
                    }
                }
                catch (SqlException ex)
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi ràng buộc dữ liệu: " + ex.Message);
                    Common.WriteLog(this, "Import danh sách thí sinh dự sát hạch", "Lỗi: " + ex.Message, Utils.GetUser(this.ParentForm));
                }
                catch (Exception ex)
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
                    Common.WriteLog(this, "Import danh sách thí sinh dự sát hạch", "Lỗi: " + ex.Message, Utils.GetUser(this.ParentForm));
                }
            }
        }

        /// <summary>
        /// Exports every candidate that matches the current filter, with no page size or index,
        /// through ThiSinhBO.SelectForExcel. The rows go into a table with Vietnamese column
        /// headers, which is shown in a modal window hosting xlsExportUC with true.
        /// </summary>
        private void btnXuatExcel_Click(object sender, EventArgs e)
        {
            try
            {
                ThiSinhEntity termThiSinh = getTermSearch();
                IList<ThiSinhEntity> lstThiSinh = ThiSinhBO.SelectForExcel(termThiSinh);
                if (lstThiSinh.Count > 0)
                {
                    DataTable tbl = new DataTable();
                    // Row counter for the STT column, so the rows are numbered 1, 2, 3 in list
                    // order.
                    int count = 0;
                    tbl.Clear();
                    tbl.Columns.Add("STT");
                    tbl.Columns.Add("Mã kỳ SH");
                    tbl.Columns.Add("Số báo danh");
                    tbl.Columns.Add("Mã đăng ký");
                    tbl.Columns.Add("Số hồ sơ");
                    tbl.Columns.Add("Mã khóa học");
                    tbl.Columns.Add("Cơ sở đào tạo");
                    tbl.Columns.Add("Sở GTVT");
                    tbl.Columns.Add("Trung tâm sát hạch");
                    tbl.Columns.Add("Họ và tên");
                    tbl.Columns.Add("Số chứng minh");
                    tbl.Columns.Add("Ngày sinh");
                    tbl.Columns.Add("Giới tính");
                    tbl.Columns.Add("Quốc tịch");
                    tbl.Columns.Add("Nơi cư trú");
                    tbl.Columns.Add("Giấy CNSK");
                    tbl.Columns.Add("Hạng GPLX");
                    tbl.Columns.Add("Nội dung SH");
                    tbl.Columns.Add("Hạng GPLX đã có");
                    tbl.Columns.Add("Số GPLX đã có");
                    tbl.Columns.Add("Cơ quan QL GPLX đã có");
                    tbl.Columns.Add("Ngày trúng tuyển GPLX đã có");
                    tbl.Columns.Add("Ngày hết hạn GPLX đã có");
                    tbl.Columns.Add("Số năm lái xe");
                    tbl.Columns.Add("Số km lái xe");
                    tbl.Columns.Add("Số CCN");
                    tbl.Columns.Add("Số giấy CNTN");
                    tbl.Columns.Add("Ghi chú");
                    foreach (ThiSinhEntity item in lstThiSinh)
                    {
                        count++;
                        DataRow row = tbl.NewRow();
                        row["STT"] = count;
                        row["Mã kỳ SH"] = item.MaKySH;
                        row["Số báo danh"] = item.SoBaoDanh;
                        row["Mã đăng ký"] = item.MaDK;
                        row["Số hồ sơ"] = item.SoHoSo;
                        row["Mã khóa học"] = item.MaKhoaHoc;
                        row["Cơ sở đào tạo"] = item.MaCSDT;
                        row["Sở GTVT"] = item.MaJaltaVo;
                        row["Trung tâm sát hạch"] = item.MaTTSH;
                        row["Họ và tên"] = item.HoVaTen;
                        row["Số chứng minh"] = item.SoCMT;
                        row["Ngày sinh"] = item.NgaySinh;
                        row["Giới tính"] = item.sGioiTinh;
                        row["Quốc tịch"] = item.QuocTich;
                        row["Nơi cư trú"] = item.NoiCT;
                        // The health-certificate flag becomes "x" only when it is true; false or
                        // empty leaves the cell blank.
                        row["Giấy CNSK"] = item.GiayCNSK == true ? "x" : "";
                        row["Hạng GPLX"] = item.HangGPLX;
                        row["Nội dung SH"] = item.TenNoiDungSH;
                        row["Hạng GPLX đã có"] = item.HangGPLX_HienCo;
                        row["Số GPLX đã có"] = item.SoGPLX_HienCo;
                        row["Cơ quan QL GPLX đã có"] = item.CoQuanQLGPLX_HienCo;
                        row["Ngày trúng tuyển GPLX đã có"] = item.NgayTT_HienCo;
                        row["Ngày hết hạn GPLX đã có"] = item.NgayHH_HienCo;
                        row["Số năm lái xe"] = item.SoNamLX;
                        row["Số km lái xe"] = item.SoKmLX;
                        row["Số CCN"] = item.SoCCN;
                        row["Số giấy CNTN"] = item.SoGiayCNTN;
                        row["Ghi chú"] = item.GhiChu;
                        tbl.Rows.Add(row);
                    }

                    if (tbl.Rows.Count > 0)
                    {
                        Form frm = new Form();
                        frm.Text = "Xuất danh sách thí sinh ra Excel (.xls)";
                        frm.AutoSize = true;
                        frm.ShowIcon = false;
                        frm.Controls.Add(new xlsExportUC(tbl, true));
                        // The window is modal, so the screen stays blocked until the export window
                        // is closed.
                        frm.ShowDialog();
                    }
                    else
                    {
                        // The same warning is shown when the filter matches nobody.
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn chưa chọn danh sách thí sinh");
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn chưa chọn danh sách thí sinh");
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Có lỗi xảy ra: " + ex.Message);
            }
        }

        /// <summary>
        /// Exports the same filtered candidates as the Excel export, but only name, birth date, ID
        /// number and licence class, and hosts xlsExportUC with false.
        /// </summary>
        private void btnXuatDBF_Click(object sender, EventArgs e)
        {
            try
            {
                ThiSinhEntity termThiSinh = getTermSearch();
                IList<ThiSinhEntity> lstThiSinh = ThiSinhBO.SelectForExcel(termThiSinh);
                if (lstThiSinh.Count > 0)
                {
                    DataTable tbl = new DataTable();
                    tbl.Clear();
                    tbl.Columns.Add("HoVaTen");
                    tbl.Columns.Add("NgaySinh");
                    tbl.Columns.Add("SoCMT");
                    tbl.Columns.Add("HangGPLX");
                    foreach (ThiSinhEntity item in lstThiSinh)
                    {
                        DataRow row = tbl.NewRow();
                        row["HoVaTen"] = item.HoVaTen;
                        row["NgaySinh"] = item.NgaySinh;
                        row["SoCMT"] = item.SoCMT;
                        row["HangGPLX"] = item.HangGPLX;
                        tbl.Rows.Add(row);
                    }

                    if (tbl.Rows.Count > 0)
                    {
                        Form frm = new Form();
                        frm.Text = "Xuất danh sách thí sinh ra Foxpro (.DBF)";
                        frm.AutoSize = true;
                        frm.ShowIcon = false;
                        frm.Controls.Add(new xlsExportUC(tbl, false));
                        frm.ShowDialog();
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn chưa chọn danh sách thí sinh");
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn chưa chọn danh sách thí sinh");
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Có lỗi xảy ra: " + ex.Message);
            }
        }

        /// <summary>
        /// Prints appointment slips for the selected grid rows. Nothing happens when no row is
        /// selected.
        /// </summary>
        private void toolStripButtonInGiayHenTraGPLX_Click(object sender, EventArgs e)
        {
            if (dgvDSThiSinh.SelectedRows.Count > 0)
            {
                // The report file is looked up in a Report folder under the application start-up
                // folder; no report parameters are passed.
                string reportPath = string.Format("{0}\\Report\\rptTTSHPhieuHen.rpt", Application.StartupPath);
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                List<string> listMaKySHMaBD = new List<string>();
                foreach (DataGridViewRow _r in dgvDSThiSinh.SelectedRows)
                {
                    // A string compared through Equals with an object matches only a cell holding
                    // the same string, so empty or other results are skipped.
                    if (("DA").Equals(_r.Cells["clKetQuaSH"].Value))//Kiem tra ket qua Sat hach, check la "DA" : Dat
                    {
                        // Each key is the session code and the candidate number joined by a dash,
                        // e.g. session K01 and number 15 give "K01-15".
                        string maKySHSBD = string.Format("{0}-{1}", _r.Cells["MaKySH"].Value.ToString(), _r.Cells["SBD"].Value.ToString());
                        listMaKySHMaBD.Add(maKySHSBD);
                    }
                }
                if (listMaKySHMaBD.Count > 0)
                {
                    // Data for every passed candidate is fetched in one call and shown in one
                    // report window, which is disposed when closed.
                    DataTable data = ThiSinhBO.GetGiayHenTraKetQua(listMaKySHMaBD);
                    using (frmReport frm = new frmReport(reportPath, parameters, data))
                        frm.ShowDialog();
                }
                else
                {
                    // Shown when the selection holds no passed candidate.
                    MessageBox.Show("Thí sinh đã chọn chưa Đạt kế quả sát hạch nên không thể in giấy hẹn trả GPLX.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Writes every candidate of the chosen session into an XML file in a folder the user
        /// picks, then passes the file to XMLUtils.WriteSignatureToXMLFile. Session and candidate
        /// data come from a fresh data context, and the sender unit comes from the MA_SO_GTVT
        /// parameter.
        /// </summary>
        private void cmdExportLythuyet_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the blank placeholder, so it counts as no session chosen.
                string strMaKySh = cboKySh.SelectedIndex > 0 ? cboKySh.SelectedValue.ToString() : "";
                if (string.IsNullOrEmpty(strMaKySh) || strMaKySh.Length <= 0)
                {
                    MessageBox.Show("Chưa có kỳ sát hạch nào được chọn.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A separate context is opened for the export and disposed at the end of the
                // block, so the rows it loads do not stay in the shared _TtshDbCtx.
                using (TtshDbDataClassesDataContext dbContext = new TtshDbDataClassesDataContext(_Connectstring))
                {
                    var kySH = dbContext.KySHes.FirstOrDefault(d => d.MaKySH.Equals(strMaKySh));

                    // Cancelling the folder dialog ends the export with no file and no message.
                    if (folderBrowserDialog1.ShowDialog().Equals(DialogResult.OK))
                    {

                        string maSoGTVT = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                        DM_DonViGTVT donViGTVT = dbContext.DM_DonViGTVTs.FirstOrDefault(d => d.MaDV.Equals(maSoGTVT));

                        // The finally block restores the default cursor on every exit, including
                        // the early return below.
                        this.Cursor = Cursors.WaitCursor;
                        //ds thi sinh tham gia kỳ sat hạch
                        var lstThiSinh = kySH.ThiSinhs.ToList();
                        // A session with no candidates stops the export before any file is
                        // written.
                        if (lstThiSinh.Count <= 0)
                        {
                            Utils.ShowMessageBox(Utils.MessType.Warning, "Kỳ sát hạch bạn chọn không có dữ liệu.");
                            return;
                        }
                        //Tao Header cho file Xml
                        var objHeaderXML = new HeaderXML()
                        {
                            MaGiaoDich = Guid.NewGuid().ToString(),
                            MaDvGui = maSoGTVT,// Mã sở GTVT
                            TenDvGui = donViGTVT.TenDV,
                            NgayGui = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now),
                            NguoiGui = Utils.GetUser(this.ParentForm),
                            MaDvNhan = kySH.MaTTSH,
                            TongSoBanGhi = lstThiSinh.Count.ToString()
                        };
                        //Tao ky sat hach
                        var objKySH = new KySHEntity();
                        objKySH.MaKySH = kySH.MaKySH;
                        objKySH.MaTTSH = kySH.MaTTSH;
                        // The session date is written as yyyy-MM-dd through DATE_FORMAT.
                        objKySH.NgaySH = string.Format(DATE_FORMAT, kySH.NgaySH);
                        objKySH.GioSH = kySH.GioSH.ToString();
                        objKySH.SoQD = kySH.SoQD;
                        // A missing decision date becomes DateTime.MinValue, so 0001-01-01 is
                        // written instead of an empty element.
                        objKySH.NgayQD = string.Format(DATE_FORMAT, kySH.NgayQD.HasValue ? kySH.NgayQD.Value : DateTime.MinValue);
                        objKySH.NguoiQD = kySH.NguoiQD;
                        objKySH.ChutichHdsh = kySH.ChuTich_HDSH;
                        objKySH.PhochutichHdsh = kySH.PhoChuTich_HDSH;
                        objKySH.UvGdTtsh = kySH.UV_GD_TTSH;
                        objKySH.UvTotruong = kySH.UV_ToTruong;
                        objKySH.UvThuky = kySH.UV_ThuKy;
                        objKySH.TongSoDK = kySH.TongSoDK.ToString();

                        //Tao thi sinh
                        var lstTS = new List<XMLNguoiLX>();
                        // SoTT numbers candidates from 1 in the order kySH.ThiSinhs returns them.
                        int sttTS = 1;
                        string fileSavePath;
                        XDocument doc;
                        foreach (var objNguoiLX_HS in lstThiSinh)
                        {
                            //Tao thi sinh
                            var objNguoiLX = new XMLNguoiLX();
                            objNguoiLX.SoTT = sttTS.ToString();
                            objNguoiLX.MaDK = objNguoiLX_HS.MaDK;
                            objNguoiLX.HoTenDem = objNguoiLX_HS.HoVaTenDem;
                            objNguoiLX.Ten = objNguoiLX_HS.TenTS;
                            objNguoiLX.HoVaTen = objNguoiLX_HS.HoVaTen;
                            objNguoiLX.GioiTinh = objNguoiLX_HS.GioiTinh.ToString();
                            objNguoiLX.NgaySinh = objNguoiLX_HS.NgaySinh;
                            objNguoiLX.MaQuocTich = objNguoiLX_HS.QuocTich;
                            // The address text, then ", ", then the full name of the unit matching
                            // both DVHC and DVQL codes. An empty address yields the unit name
                            // alone; a unit not in the catalogue adds no name.
                            objNguoiLX.NoiCT = (string.IsNullOrEmpty(objNguoiLX_HS.NoiCT) ? "" : objNguoiLX_HS.NoiCT + ", ") + dbContext.DM_DVHCs.FirstOrDefault(d => d.MaDvhc.Equals(objNguoiLX_HS.NoiCT_MaDVHC) && d.MaDVQL.Equals(objNguoiLX_HS.NoiCT_MaDVQL))?.TenDayDu;
                            objNguoiLX.NoiCTMaDVHC = objNguoiLX_HS.NoiCT_MaDVHC;
                            objNguoiLX.NoiCTMaDVQL = objNguoiLX_HS.NoiCT_MaDVQL;
                            objNguoiLX.SoCMT = objNguoiLX_HS.SoCMT;

                            // thong tin ho so
                            var objHoso = new XMLNguoiLXHoSo();
                            // HoSo is attached before its fields are filled, so every later write
                            // goes through objNguoiLX.HoSo into this same object.
                            objNguoiLX.HoSo = objHoso;
                            objNguoiLX.HoSo.SoHoso = objNguoiLX_HS.SoHoSo;
                            objNguoiLX.HoSo.MaKySH = objNguoiLX_HS.MaKySH;
                            objNguoiLX.HoSo.SoBaoDanh = objNguoiLX_HS.SoBaoDanh;
                            objNguoiLX.HoSo.MaJaltaVo = objNguoiLX_HS.MaJaltaVo;
                            objNguoiLX.HoSo.MaCSDT = objNguoiLX_HS.MaCSDT;
                            objNguoiLX.HoSo.MaTTSH = kySH.MaTTSH;
                            // Written as "1" only when the certificate flag is true; false or
                            // empty gives "0".
                            if (objNguoiLX_HS.GiayCNSK == true)
                            {
                                objNguoiLX.HoSo.GiayCNSK = "1";
                            }
                            else
                            {
                                objNguoiLX.HoSo.GiayCNSK = "0";
                            }

                            objNguoiLX.HoSo.HangGPLX = objNguoiLX_HS.HangGPLX;
                            objNguoiLX.HoSo.SoGPLXDaco = objNguoiLX_HS.SoGPLX_HienCo;
                            objNguoiLX.HoSo.HangGPLXDaco = objNguoiLX_HS.HangGPLX_HienCo;
                            objNguoiLX.HoSo.DonviQLGPLXDaco = objNguoiLX_HS.CoQuanQLGPLX_HienCo;
                            //The cua thang ngay het han gplx
                            objNguoiLX.HoSo.NgayHHGPLXDaco = objNguoiLX_HS.NgayHH_HienCo;
                            objNguoiLX.HoSo.SoNamLaixe = objNguoiLX_HS.SoNamLX.ToString();
                            objNguoiLX.HoSo.SoKmLaixeAntoan = objNguoiLX_HS.SoKmLX.ToString();
                            objNguoiLX.HoSo.SoGiayCNTN = objNguoiLX_HS.SoGiayCNTN;
                            objNguoiLX.HoSo.SoCCN = objNguoiLX_HS.SoCCN;
                            objNguoiLX.HoSo.NoiDungSH = objNguoiLX_HS.NoiDungSH.ToString();
                            objNguoiLX.HoSo.LyDoSH = objNguoiLX_HS.LyDoSH.ToString();

                            //Luc export thi ko can thong tin nay
                            objNguoiLX.HoSo.KetQuaSH = string.Empty;
                            objNguoiLX.HoSo.KetQuaSHLyThuyet = string.Empty;
                            objNguoiLX.HoSo.KetQuaSHHinh = string.Empty;
                            objNguoiLX.HoSo.KetQuaSHDuong = string.Empty;

                            objNguoiLX.HoSo.GhiChuSH = objNguoiLX_HS.GhiChu;
                            // thong tin QĐ trúng tuyển sát hạch
                            objNguoiLX.HoSo.SoQDSH = objNguoiLX_HS.SoQDSH;
                            // Formatted as yyyy-MM-dd when present, otherwise written as an empty
                            // string.
                            objNguoiLX.HoSo.NgayQDSH = (objNguoiLX_HS.NgayQDSH.HasValue ? string.Format(DATE_FORMAT, objNguoiLX_HS.NgayQDSH.Value) : string.Empty);
                            objNguoiLX.HoSo.NguoiQDSH = string.Empty;

                            objNguoiLX.HoSo.AnhChanDung = string.Empty;

                            objNguoiLX.HoSo.MaKhoaHoc = objNguoiLX_HS.MaKhoaHoc;

                            //end tao thi sinh
                            lstTS.Add(objNguoiLX);

                            //| update UI:
                            this.Refresh();
                            sttTS++;
                        }

                        //Tao ra xml doc, ghi thang ra file de tiet kiem bo nho
                        fileSavePath = folderBrowserDialog1.SelectedPath + "\\DS_TS_SHLT_" + QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_DONVI").ToString() + "_" + kySH.MaTTSH + "_" + kySH.MaKySH + ".xml";
                        // The root element is named from LoaiXML.LoaiDuLieuChung and holds HEADER
                        // followed by DATA. DATA holds one KY_SH element and a NGUOI_LXS list with
                        // one NGUOI_LX per candidate. A null value in LINQ to XML produces an
                        // empty element rather than a missing one.
                        doc = new XDocument(
                                             new XElement(LoaiXML.LoaiDuLieuChung.ToString(),
                                                  new XElement("HEADER",
                                                  new XElement("MA_GIAO_DICH", objHeaderXML.MaGiaoDich),
                                                  new XElement("MA_DV_GUI", objHeaderXML.MaDvGui),
                                                  new XElement("TEN_DV_GUI", objHeaderXML.TenDvGui),
                                                  new XElement("NGAY_GUI", objHeaderXML.NgayGui),
                                                  new XElement("NGUOI_GUI", objHeaderXML.NguoiGui),
                                                  new XElement("TONG_SO_BAN_GHI", objHeaderXML.TongSoBanGhi)
                                                  ),
                                                  new XElement("DATA",
                                                      //Ky sat hach
                                                      new XElement("KY_SH",
                                                          new XElement("MAKYSH", objKySH.MaKySH),
                                                          new XElement("MATTSH", objKySH.MaTTSH),
                                                          new XElement("NGAYSH", objKySH.NgaySH),
                                                          new XElement("GIOSH", objKySH.GioSH),
                                                          new XElement("SOQD", objKySH.SoQD),
                                                          new XElement("NGAYQD", objKySH.NgayQD),
                                                          new XElement("NGUOIQD", objKySH.NguoiQD),
                                                          new XElement("CHUTICH_HDSH", objKySH.ChutichHdsh),
                                                          new XElement("PHOCHUTICH_HDSH", objKySH.PhochutichHdsh),
                                                          new XElement("UV_GD_TTSH", objKySH.UvGdTtsh),
                                                          new XElement("UV_TOTRUONG", objKySH.UvTotruong),
                                                          new XElement("UV_THUKY", objKySH.UvThuky),
                                                          new XElement("TONGSODK", objKySH.TongSoDK)
                                                          ),
                                                      //Thi sinh
                                                      new XElement("NGUOI_LXS",
                                                          from nlx in lstTS
                                                          select new object[] { new XElement("NGUOI_LX",
                                                              new XElement("SO_TT", nlx.SoTT),
                                                              new XElement("MA_DK", nlx.MaDK),
                                                              new XElement("HO_TEN_DEM", nlx.HoTenDem),
                                                              new XElement("TEN", nlx.Ten),
                                                              new XElement("HO_VA_TEN", nlx.HoVaTen),
                                                              new XElement("GIOI_TINH", nlx.GioiTinh),
                                                              new XElement("NGAY_SINH", nlx.NgaySinh),
                                                              new XElement("MA_QUOC_TICH", nlx.MaQuocTich),
                                                              new XElement("NOI_CT", nlx.NoiCT),
                                                              new XElement("NOI_CT_MA_DVHC", nlx.NoiCTMaDVHC),
                                                              new XElement("NOI_CT_MA_DVQL", nlx.NoiCTMaDVQL),
                                                              new XElement("SO_CMT", nlx.SoCMT),
                                                              new XElement("HO_SO",
                                                              //TT Ho so
                                                              new XElement("SO_HO_SO", nlx.HoSo.SoHoso),
                                                              new XElement("MA_KY_SH", nlx.HoSo.MaKySH),
                                                              new XElement("SO_BAO_DANH", nlx.HoSo.SoBaoDanh),
                                                              new XElement("MA_CSDT", nlx.HoSo.MaCSDT),
                                                              new XElement("MA_TTSH", nlx.HoSo.MaTTSH),
                                                              new XElement("MA_SO_GTVT", nlx.HoSo.MaJaltaVo),
                                                              new XElement("GIAY_CNSK", nlx.HoSo.GiayCNSK),
                                                              new XElement("HANG_GPLX", nlx.HoSo.HangGPLX),
                                                              new XElement("SO_GPLX_DA_CO", nlx.HoSo.SoGPLXDaco),
                                                              new XElement("HANG_GPLX_DA_CO", nlx.HoSo.HangGPLXDaco),
                                                              new XElement("DVQL_GPLX_DACO", nlx.HoSo.DonviQLGPLXDaco),
                                                              new XElement("NGAY_HH_GPLX_DACO", nlx.HoSo.NgayHHGPLXDaco),
                                                              new XElement("SO_NAM_LAIXE", nlx.HoSo.SoNamLaixe),
                                                              new XElement("SO_KM_ANTOAN", nlx.HoSo.SoKmLaixeAntoan),
                                                              new XElement("SO_GIAY_CNTN", nlx.HoSo.SoGiayCNTN),
                                                              new XElement("SO_CCN", nlx.HoSo.SoCCN),
                                                              new XElement("NOI_DUNG_SH", nlx.HoSo.NoiDungSH),
                                                              new XElement("LY_DO_SH", nlx.HoSo.LyDoSH),
                                                              new XElement("KET_QUA_SH", nlx.HoSo.KetQuaSH),
                                                              new XElement("KQ_SH_LYTHUYET", nlx.HoSo.KetQuaSHLyThuyet),
                                                              new XElement("KQ_SH_HINH", nlx.HoSo.KetQuaSHHinh),
                                                              new XElement("KQ_SH_DUONG", nlx.HoSo.KetQuaSHDuong),
                                                              new XElement("GHI_CHU_SH", nlx.HoSo.GhiChuSH),
                                                              new XElement("ANH_CHAN_DUNG", nlx.HoSo.AnhChanDung),
                                                              new XElement("NGAY_TT_GPLX_DACO", nlx.HoSo.NgayTTGPLXDaco),
                                                              new XElement("MA_KHOA_HOC", nlx.HoSo.MaKhoaHoc),
                                                              new XElement("SO_QD_SH", nlx.HoSo.SoQDSH),
                                                              new XElement("NGAY_QD_SH", nlx.HoSo.NgayQDSH),
                                                              new XElement("NGUOI_QD_SH", nlx.HoSo.NguoiQDSH),
                                                              //Chat luong anh
                                                              new XElement("CHAT_LUONG_ANH", nlx.HoSo.ChatLuongAnh)
                                                              )
                                                          ) })
                                                      )
                                                  ));
                        // The file is saved first and then passed as both source and target to
                        // WriteSignatureToXMLFile, so it is rewritten in place.
                        doc.Save(fileSavePath);
                        XMLUtils.WriteSignatureToXMLFile(fileSavePath, fileSavePath);

                        MessageBox.Show("Kết xuất dữ liệu thành công.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one after the file was saved, ends in this message, so a
                // file may exist even when an error is shown.
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Class logger; LoadCboKySh writes its failures here.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
