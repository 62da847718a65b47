/*
 * Lists transport units (DM_DonViGTVTEntity) in a paged grid, with search filters, single-record
 * edit, lock or unlock of selected records, and bulk import from an XML file. Every search path
 * sets _iPageSize and _iPageIndex, calls SearchDM to query DM_DonViGTVTBO.Search and store the
 * total row count, rebuilds the page combo with LoadCboPageIndex, then lets ChangePage read the
 * chosen page back and enable the navigation buttons. Edit and lock act on the grid's selected
 * rows, then re-run the search to refresh the grid. _IsFormLoaded keeps the combo change handlers
 * from searching while Load is still filling controls. Import parses the file on the UI thread and
 * runs ImportDM on a worker thread, which updates counters that timer1_Tick copies into the
 * progress bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.Controls.XPPanel;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using System.Threading;

namespace NORLELIO.GPLX.DM.DonviGTVT
{
    /// <summary>
    /// User control that hosts the search panel, the toolbar with paging controls, and the result
    /// grid for transport units.
    /// </summary>
    public class ucList : UserControl
    {
        #region Khai báo các hằng số
        /*
         * ==================================================================
         * Khai báo các hằng số: Nôị dung thông báo lỗi, thông tin trả về ..
         * ==================================================================
         */
        private const string MESSAGE_TITLE = "Thông báo";
        /// <summary>
        /// Warning, question and result texts shown by the edit and lock handlers; the lock texts
        /// are chosen by the cboUseFlag index.
        /// </summary>
        private const string MESSAGE_EDIT_WARNING = "Bạn cần chọn một danh mục trước khi thực hiện thao tác Sửa!";
        private const string MESSAGE_EDIT_WARNING2 = "Bạn chỉ được phép chọn 1 bản ghi để Sửa!";
        private const string MESSAGE_LOCK_QUESTION = "Bạn có muốn khóa danh mục đã chọn không?";
        private const string MESSAGE_LOCK_QUESTION2 = "Bạn có muốn mở khóa danh mục đã chọn không?";
        private const string MESSAGE_LOCK_WARNING = "Bạn cần chọn 1 danh mục trước khi thực hiện thao tác Khóa danh mục!";
        private const string MESSAGE_LOCK_SUSSES = "Khóa danh mục thành công!";
        private const string MESSAGE_LOCK_SUSSES2 = "Mở khóa danh mục thành công!";
        private const string MESSAGE_LOCK_UNSESSES = "Khóa không thành công";
        #endregion Khai báo hằng số
        #region Khai báo các biến & thuộc tính của form
        /*
         * ==================================================================
         * Khai báo các biến & thuộc tính của form
         * ==================================================================
         */
        private string _sXMLFilePath = "";
        /// <summary>
        /// Stays false while Load sets combo selections, so cboUseFlag_SelectedIndexChanged and
        /// cboLoaiDV_SelectedIndexChanged skip their searches until set-up ends.
        /// </summary>
        private bool _IsFormLoaded = false;
        /// <summary>
        /// Worker thread started by btnImport_Click to run ImportDM.
        /// </summary>
        private Thread threadImportDMDonviGTVT = null;
        /// <summary>
        /// Records parsed from the XML file; written on the UI thread before the worker starts,
        /// then read by ImportDM.
        /// </summary>
        List<DM_DonViGTVTEntity> _lstDMImport;
        /// <summary>
        /// Current page number, 1-based; SearchDM raises any value of 0 or less to 1.
        /// </summary>
        private int _iPageIndex = 0;
        /// <summary>
        /// Total matching rows for the last search, taken from the first returned record;
        /// LoadCboPageIndex builds the page list from it.
        /// </summary>
        private int _iTotalRows = 0;
        /// <summary>
        /// Rows per page as read from cboPageSize2; SearchDM raises anything below 20 to 20.
        /// </summary>
        private int _iPageSize = 0;
        private string _sUserLogin = string.Empty;
        /// <summary>
        /// Unit codes the user picked. The grid's check handler adds and removes codes, and the
        /// edit and lock handlers overwrite the list with the grid's selected rows.
        /// </summary>
        private List<string> _lstMaDMSelected = new List<string>();

        private List<DM_DonViGTVTEntity> _lstAllDM = new List<DM_DonViGTVTEntity>();
        /// <summary>
        /// Number of records ImportDM has processed so far; timer1_Tick shows it in the progress
        /// bar.
        /// </summary>
        private int progressValue = 0;
        /// <summary>
        /// Success and failure counts for the current import; ImportDM resets both to zero in its
        /// finally block.
        /// </summary>
        private int processComplete = 0;
        private int processErrors = 0;
        #endregion Khai báo các biến & thuộc tính của form

        public ucList()
        {
            InitializeComponent();
        }
        #region các sự kiện của form
        /*
         * ==================================================================
         * Các sự kiện thao tác trên from
         * ==================================================================
         */
        private void ucList_Load(object sender, EventArgs e)
        {
            // Setting cboUseFlag.SelectedIndex and filling cboLoaiDV below raise
            // SelectedIndexChanged; with this flag false those handlers do not start a search.
            _IsFormLoaded = false;
            try
            {
                this.Dock = DockStyle.Fill;
                // Reads the user name from the parent form; the add and edit handlers fetch it
                // again if it is still empty.
                _sUserLogin = UTILS.UserLoginUtils.GetUser(this.ParentForm);                
                cboUseFlag.SelectedIndex = 0;
                // This raises cboPageSize_SelectedIndexChanged, which does not check
                // _IsFormLoaded, so the first page of results loads here. cboLoaiDV has not been
                // filled yet, so this search has no unit-type filter.
                cboPageSize2.SelectedIndex = 0;
                LoadAutoTxtMaTenVN();
                LoadCboLoaiDonVi();
                txtMa.Focus();
            }
            catch (Exception exp)
            {
                // The flag is set on failure as well, so the combo handlers still work after a
                // failed load.
                _IsFormLoaded = true;
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }     
            _IsFormLoaded = true;

            // The add, edit and lock buttons follow the shared edit permission. SetCmdLocks can
            // later turn edit off again while inactive units are listed.
            bool isEditDM = Common.EnabledEditDm();
            cmdAdd.Enabled = isEditDM;
            cmdEdit.Enabled = isEditDM;
            cmdLocks.Enabled = isEditDM;
        }
        /// <summary>
        /// Fills the unit-type combo with active types whose LoaiDV is "GTVT". If the query returns
        /// null or no rows, the combo keeps its designer items.
        /// </summary>
        private void LoadCboLoaiDonVi()
        {
            try
            {
                IList<DM_LoaiDVEntity> lst = DM_LoaiDVBO.SelectAll();
                if (lst != null && lst.Count > 0)
                {
                    // A blank first entry with TrangThai true and LoaiDV "GTVT" passes the filter
                    // below and becomes the "no filter" choice. Its empty TenLoaiDV leaves
                    // cboLoaiDV.Text empty, so SearchDM sends an empty maLoaiDV.
                    lst.Insert(0, new DM_LoaiDVEntity() { TrangThai = true, TenLoaiDV = "", LoaiDV = "GTVT" });
                    var q = from x in lst where x.TrangThai.Equals(true) && x.LoaiDV.Equals("GTVT") select x;
                    // Setting DataSource selects the first item and raises SelectedIndexChanged;
                    // during Load, _IsFormLoaded is false, so no search runs.
                    cboLoaiDV.DataSource = q.ToList();
                    cboLoaiDV.ValueMember = "MaLoaiDV";
                    cboLoaiDV.DisplayMember = "TenLoaiDV";
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Tim kiem theo trang
        /// </summary>
        private void cmdTimKiem_Click(object sender, EventArgs e)
        {
            // Every search from the button, Enter key or filter combos starts again at page 1.
            // SearchDM must run before LoadCboPageIndex because the page list is built from the
            // _iTotalRows that SearchDM sets.
            try
            {
                // Phần tìm kiếm theo trang
                _iPageSize = Convert2Int32(cboPageSize2.SelectedItem.ToString());
                // ChangePage later replaces this with the first item of the rebuilt page combo.
                _iPageIndex = 1;
                SearchDM();
                LoadCboPageIndex();
                ChangePage();

                txtMa.Focus();
            }
            catch (Exception exp)
            {
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }
        }

        /// <summary>
        /// Opens the add dialog modally. After it closes, the autocomplete source is reloaded and
        /// the search runs again, so a new record shows up from page 1.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Fetches the user name only if Load could not get it.
                _sUserLogin = string.IsNullOrEmpty(_sUserLogin) ? UTILS.UserLoginUtils.GetUser(this.ParentForm) : _sUserLogin;
                frmAddEdit frm = new frmAddEdit(_sUserLogin);
                frm.ShowDialog();
                LoadAutoTxtMaTenVN();
                cmdTimKiem_Click(sender, e);
            }
            catch (Exception exp)
            {
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }
        }

        /// <summary>
        /// Edit needs exactly one full-row selection. Zero or several selected rows produce
        /// different warnings, and no dialog opens.
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            try
            {
                _lstMaDMSelected = GetSelectedRowsInGrid();
                if (_lstMaDMSelected != null && _lstMaDMSelected.Count.Equals(1))
                {
                    // Reads the code from SelectedRows[0]; with exactly one selected row this is
                    // the same row GetSelectedRowsInGrid returned.
                    string maDM = dgvDMs.SelectedRows[0].Cells["MaDV"].Value.ToString();
                    string maDVQL = dgvDMs.SelectedRows[0].Cells["MaDVQL"].Value.ToString();
                        _sUserLogin = string.IsNullOrEmpty(_sUserLogin) ? UTILS.UserLoginUtils.GetUser(this.ParentForm) : _sUserLogin;
                        // The constructor that takes a unit code opens the dialog for that record.
                        // The search re-runs after the dialog closes to show any changes.
                        frmAddEdit frm = new frmAddEdit(maDM, _sUserLogin);
                        frm.ShowDialog();
                        LoadAutoTxtMaTenVN();
                        cmdTimKiem_Click(sender, e);
                }
                else if (_lstMaDMSelected != null && _lstMaDMSelected.Count > 1)
                {
                    NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(UTILS.MessageUtils.MessType.Warning, MESSAGE_EDIT_WARNING2);
                }
                else
                {
                    NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(UTILS.MessageUtils.MessType.Warning, MESSAGE_EDIT_WARNING);
                }
            }
            catch (Exception exp)
            {
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }
        }

        /// <summary>
        /// Applies one status to every selected unit. At cboUseFlag index 0 (active list) TrangThai
        /// becomes false, and at index 1 (inactive list) it becomes true.
        /// </summary>
        private void tsbLock_Click(object sender, EventArgs e)
        {
            try
            {
                _lstMaDMSelected = GetSelectedRowsInGrid();
                if (_lstMaDMSelected != null && _lstMaDMSelected.Count > 0)
                {
                    DialogResult result;
                    if (cboUseFlag.SelectedIndex.Equals(0))
                        result = MessageBox.Show(MESSAGE_LOCK_QUESTION, MESSAGE_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    else
                        result = MessageBox.Show(MESSAGE_LOCK_QUESTION2, MESSAGE_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        // Set when any single update throws; the loop still tries every remaining
                        // code, and only one error message is shown at the end.
                        bool bLoi = false;
                        foreach (string maDM in _lstMaDMSelected)
                        {
                            // Each code is loaded again by id before the change; codes that return
                            // null are skipped without counting as errors.
                            DM_DonViGTVTEntity objDM = DM_DonViGTVTBO.SelectById(new DM_DonViGTVTEntity() { MaDV = maDM});
                            if (objDM != null)
                            {
                                objDM.TrangThai = cboUseFlag.SelectedIndex.Equals(0) ? false : true;
                                objDM.NguoiSua = _sUserLogin;
                                try
                                {
                                    DM_DonViGTVTBO.UpdateRecord(objDM);
                                }
                                catch { bLoi = true; }
                            }
                        }

                        if (bLoi)
                            NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, MESSAGE_LOCK_UNSESSES);
                        else if (cboUseFlag.SelectedIndex.Equals(0))
                            NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Susses, MESSAGE_LOCK_SUSSES);
                        else
                            NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Susses, MESSAGE_LOCK_SUSSES2);

                        // Re-runs the search, so the grid returns to page 1 and shows only units
                        // still matching the current status filter.
                        cmdTimKiem_Click(sender, e);
                    }
                }
                else
                {
                    NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Warning, MESSAGE_LOCK_WARNING);
                }
            }
            catch (Exception exp)
            {
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }
        }

        /// <summary>
        /// Updates the lock button and edit state after a mouse pick. The KeyUp handler below
        /// covers changes made with the keyboard.
        /// </summary>
        private void cboUseFlag_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                SetCmdLocks(cboUseFlag.SelectedIndex);
            }
            catch (Exception exp)
            {
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }
        }

        private void cboUseFlag_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                SetCmdLocks(cboUseFlag.SelectedIndex);
            }
            catch (Exception exp)
            {
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }
        }

        /// <summary>
        /// Tracks checkbox clicks in column 0 by keeping _lstMaDMSelected in step with each row's
        /// checked state.
        /// </summary>
        private void dgvQuocTichs_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Commits the pending cell edit first, so CurrentCell.Value holds the state after
                // the click rather than before it.
                dgvDMs.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // Header clicks (RowIndex -1) and clicks in other columns are ignored.
                if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                {
                    // The unit code is read from the column at index 2.
                    string maDM = dgvDMs.Rows[e.RowIndex].Cells[2].Value.ToString();
                    try
                    {
                        if (Convert.ToBoolean(dgvDMs.CurrentCell.Value))
                        {
                            _lstMaDMSelected.Add(maDM);
                        }
                        else
                        {
                            _lstMaDMSelected.Remove(maDM);
                        }
                    }
                    catch { }
                }
            }
            catch (Exception exp)
            {
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }
        }

        private void dgvQuocTichs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-click edits only when edit permission is on. The null sender and args
                // pass through to cmdTimKiem_Click, which does not read them.
                if (Common.EnabledEditDm()) tsbEdit_Click(null, null);
            }
            catch (Exception exp)
            {
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }
        }

        /// <summary>
        /// A page-size change always returns to page 1, because the old page number may not exist
        /// with the new size.
        /// </summary>
        private void cboPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _iPageIndex = 1;
                _iPageSize = int.Parse(cboPageSize2.SelectedItem.ToString());
                SearchDM();
                LoadCboPageIndex();
                ChangePage();
            }
            catch (Exception exp)
            {
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }
        }

        /// <summary>
        /// Runs the search for the chosen page and rebuilds the page list from the new total.
        /// </summary>
        private void cboPageIdx_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // The combo index is zero-based and pages are 1-based: index 2 means page 3.
                _iPageIndex = cboPageIndex.SelectedIndex + 1;
                SearchDM();
                LoadCboPageIndex();
                // LoadCboPageIndex resets the selection to the first item, so the chosen page is
                // selected again here. Example: page 3 is picked, the rebuild selects index 0, and
                // this line sets index 2.
                cboPageIndex.SelectedIndex = _iPageIndex - 1;
                ChangePage();
            }
            catch (Exception exp)
            {
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }
        }

        private void cboPageIdx_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// The navigation buttons move the combo selection, then call ChangePage, which reads the
        /// new page number into _iPageIndex before SearchDM uses it. Unlike the combo's drop-down,
        /// they do not rebuild the page list.
        /// </summary>
        private void tsbbtnTrangDau_Click(object sender, EventArgs e)
        {
            try
            {
                cboPageIndex.SelectedIndex = 0;
                ChangePage();
                SearchDM();
            }
            catch (Exception exp)
            {
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }
        }

        private void tspbtnTrangTruoc_Click(object sender, EventArgs e)
        {
            try
            {
                // ChangePage disables this button on the first page, so the UI does not move the
                // index below 0.
                cboPageIndex.SelectedIndex--;
                ChangePage();
                SearchDM();
            }
            catch (Exception exp)
            {
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }
        }

        private void tspbtnTrangSau_Click(object sender, EventArgs e)
        {
            try
            {
                // ChangePage disables this button on the last page, so the UI does not move the
                // index past the last item.
                cboPageIndex.SelectedIndex++;
                ChangePage();
                SearchDM();
            }
            catch (Exception exp)
            {
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }
        }

        private void tspbtnTrangCuoi_Click(object sender, EventArgs e)
        {
            try
            {
                cboPageIndex.SelectedIndex = cboPageIndex.Items.Count - 1;
                ChangePage();
                SearchDM();
            }
            catch (Exception exp)
            {
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }
        }        
        private void LoadCboJaltaVo()
        {
        }
        // ấn enter click nút tìm kiếm
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter anywhere inside the control starts a search. The key is still passed to the
            // base handler afterwards.
            if (keyData == Keys.Return)
            {
                cmdTimKiem_Click(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion "Các sự kiện"

        #region Các phương thức sử dụng trong form
        /*
         * ==================================================================
         * Các phương thức sử dụng trong form
         * ==================================================================
         * 
         */
        /// <summary>
        /// Tim kiem theo trang
        /// </summary>
        private void ChangePage()
        {
            try
            {
                // Reads the page number from the selected item's text, not from its index. Both
                // agree because the items are "1", "2", … in order.
                _iPageIndex = int.Parse(cboPageIndex.SelectedItem.ToString());
                // On a single-page result both checks are true, so all four navigation buttons are
                // disabled.
                if (cboPageIndex.SelectedIndex == 0)
                {
                    btnTrangDau.Enabled = false;
                    btnTrangTruoc.Enabled = false;
                }
                else
                { 
                    btnTrangDau.Enabled = true;
                    btnTrangTruoc.Enabled = true; 
                }
                if (cboPageIndex.SelectedIndex == cboPageIndex.Items.Count - 1)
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
            catch { throw; }
        }
        /// <summary>
        /// Replaces the page combo items with the list that PagingUtils.PageList builds from page
        /// size and total rows, then selects the first page. Any error is swallowed, and the combo
        /// keeps whatever items it had by then.
        /// </summary>
        private void LoadCboPageIndex()
        {
            try
            {
                string[] lstPageIndex = UTILS.PagingUtils.PageList(_iPageSize, _iTotalRows);
                cboPageIndex.Items.Clear();
                cboPageIndex.Items.AddRange(lstPageIndex);
                cboPageIndex.SelectedIndex = 0;
            }
            catch { }
        }
        private void LoadAutoTxtMaTenVN()
        {
            try
            {
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns the entity held by txtMa when it is an AutoCompleteTextBox2. A failed cast, an
        /// empty value or any other error returns null.
        /// </summary>
        private DM_DonViGTVTEntity GetValueAutoTxtMaTenVN()
        {
            try
            {
                if ((object)((AutoCompleteTextBox2)(object)txtMa).Value == null)
                {
                    return null;
                }
                else
                {
                    return (DM_DonViGTVTEntity)(object)((AutoCompleteTextBox2)(object)txtMa).Value;
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Reads all filters, runs one paged query, binds the page to the grid, and records the
        /// total row count for paging.
        /// </summary>
        private void SearchDM()
        {
            try
            {
                #region 1.Xử lý các điều kiện tìm kiếm

                // Empty text boxes give empty strings, which go to the search as they are.
                string maDV = Convert2String(txtMa.Text.Trim());
                string tenDV = Convert2String(txtTen.Text.Trim());
                string maDVQL = Convert2String(txtMaDVQL.Text.Trim());
                string tenDVQL = Convert2String(txtTenDVQL.Text.Trim());
                string maLoaiDV = string.Empty;
                // The unit-type filter is sent only when the combo shows text; the blank first
                // entry gives an empty maLoaiDV.
                if (cboLoaiDV.Text.Trim().Length > 0)
                {
                    maLoaiDV = Convert2String(cboLoaiDV.SelectedValue.ToString());
                }
                bool trangThai = cboUseFlag.SelectedIndex == 0; // 0- Hiệu lực, 1- Không hiệu lực
                
                #endregion

                #region 2.Thao tác tìm kiếm:
                
                //Thao tác tìm kiếm
                if (_iPageSize < 20) _iPageSize = 20; // pagesize >= 20
                // Example: a page size of 0 from a failed conversion becomes 20, and page 0
                // becomes page 1, so the query always asks for a valid page.
                if (_iPageIndex <= 0) _iPageIndex = 1; // pageindex >= 1
                _iTotalRows = 0;
                IList<DM_DonViGTVTEntity> lst = DM_DonViGTVTBO.Search(_iPageSize, _iPageIndex, maDV, maDVQL, tenDV, 
                    tenDVQL, maLoaiDV, trangThai);
                // Each returned record carries the total match count in TongSoBanGhi; reading it
                // from the first record gives, for example, 45 when 45 units match and the page
                // shows 20.
                if (lst.Count <= 0) 
                    _iTotalRows = 0;
                else
                    _iTotalRows = int.Parse(lst[0].TongSoBanGhi.ToString());

                // Columns come only from the designer and are matched to entity properties by
                // DataPropertyName.
                dgvDMs.AutoGenerateColumns = false;
                if (lst != null)
                {
                    dgvDMs.DataSource = lst;
                }
                lblTotalRecords.Text = _iTotalRows.ToString();

                #endregion
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Takes a cboUseFlag index, not a status value. It is called whenever the user changes the
        /// status filter.
        /// </summary>
        private void SetCmdLocks(int iCboUseFlagIdx)
        {
            try
            {
                // Index 0 (active units) shows the lock action and allows editing when permitted. Index 1 shows
                // the unlock action, and editing is disabled while inactive units are listed.
                cmdLocks.Image = ((iCboUseFlagIdx == 0) ? Properties.Resources._lock : Properties.Resources.unlock);
                cmdLocks.Text = (iCboUseFlagIdx == 0) ? "K&hóa" : "Mở k&hóa";
                cmdEdit.Enabled = (iCboUseFlagIdx == 0) ? Common.EnabledEditDm() : false;
            }
            catch { throw; }
        }
        /// <summary>
        /// Scans all grid rows and returns the codes (column index 2) of rows whose column 0 holds
        /// true. Rows with a null value there are skipped, and any error drops partial results and
        /// returns an empty list.
        /// </summary>
        private List<string> GetCheckedRowsInGrid()
        {
            List<string> lstResult = new List<string>();
            try
            {
                foreach (DataGridViewRow r in dgvDMs.Rows)
                {
                    if (r.Cells[0].Value == null) continue;
                    if (((bool)r.Cells[0].Value) == true)
                    {
                        string maDM = r.Cells[2].Value.ToString();
                        lstResult.Add(maDM);
                    }
                }
                return lstResult;
            }
            catch
            {
                return new List<string>();
            }
        }
        /// <summary>
        /// Collects the value of the MaDV column from each fully selected row and skips rows where it is
        /// null. It returns an empty list on any error.
        /// </summary>
        private List<string> GetSelectedRowsInGrid()
        {
            List<string> lstResult = new List<string>();
            try
            {
                if (dgvDMs.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow r in dgvDMs.SelectedRows)
                    {
                        if (r.Cells["MaDV"].Value != null)
                        lstResult.Add(r.Cells["MaDV"].Value.ToString());
                    }
                }
                return lstResult;
            }
            catch
            {
                return new List<string>();
            }
        }
        /// <summary>
        /// Null gives an empty string; anything else is converted with ToString and trimmed.
        /// </summary>
        private string Convert2String(object objInput)
        {
            try
            {
                return objInput == null ? string.Empty : objInput.ToString().Trim();
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Parses text in the form "dd/MM/yyyy hh:mm:ss" with the invariant culture, for example
        /// "05/03/2020 09:15:00". hh is the 12-hour field, so an hour such as 13 does not match,
        /// and any parse failure returns the current time.
        /// </summary>
        private DateTime ConvertStringDDMMYYYYHHMMSS2DateTime(string sInput)
        {
            try
            {
                System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.InvariantCulture;
                // Tham khảo Custom Format http://msdn.microsoft.com/en-us/library/8kb3ddd4.aspx
                return DateTime.ParseExact(sInput, "dd/MM/yyyy hh:mm:ss", provider);
            }
            catch
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// Converts with Convert.ToInt32, so "30" gives 30. Null or text that is not a number gives
        /// 0, which SearchDM then raises to the minimum page size.
        /// </summary>
        private int Convert2Int32(object objInput)
        {
            try
            {
                return objInput == null ? 0 : Convert.ToInt32(objInput);
            }
            catch
            {
                return 0;
            }
        }

        #endregion Các phương thức sử dụng

        /// <summary>
        /// Changing the status filter re-runs the search only after Load has finished; during Load
        /// the flag is false.
        /// </summary>
        private void cboUseFlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsFormLoaded)
            {
                cmdTimKiem_Click(null, null);
            }
        }

        /// <summary>
        /// Changing the unit type re-runs the search only after Load has finished, which also skips
        /// the change raised by setting DataSource.
        /// </summary>
        private void cboLoaiDV_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsFormLoaded)
            {
                cmdTimKiem_Click(null, null);
            }
        }

        private void cmdExportXML_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks an XML file, checks its format, parses it into _lstDMImport on the UI thread, and
        /// starts the import thread. If the dialog is cancelled, nothing changes.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            try
            {
                dialog.Filter = "XML|*.xml";
                dialog.Title = "Chọn đường dẫn XML";
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _sXMLFilePath = dialog.FileName;
                    // Check Format
                    if (!UTILS.XMLUtils.VerifyXmlFile(_sXMLFilePath))
                    {
                        NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error,
                            string.Format("Tệp dữ liệu {0} không đúng định dạnh quy định!\nBạn vui lòng chọn tệp dữ liệu khác.", _sXMLFilePath));
                        return;
                    }
                    _lstDMImport = BO.DMExport.GetListDM_DonviGTVTFromXmlFile(_sXMLFilePath);
                    // The bar's maximum equals the record count, so progressValue maps one-to-one
                    // onto bar steps.
                    toolStripProgressBar1.Maximum = _lstDMImport.Count;
                    // The loop runs on its own thread so the UI stays responsive; progress goes
                    // through the shared counter fields.
                    threadImportDMDonviGTVT = new Thread(ImportDM);
                    threadImportDMDonviGTVT.Start();
                    
                }
            }
            catch (Exception exp)
            {
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, exp.ToString());
            }
            finally
            {
                // Runs on every path, including cancel and errors, so the dialog is always
                // disposed.
                dialog.Dispose();
                dialog = null;
            }

            
        }
        /// <summary>
        /// Worker-thread body that sends each parsed record to DM_DonViGTVTBO.InsertOrUpdate and
        /// reports success and error counts at the end.
        /// </summary>
        private void ImportDM()
        {
            try
            {
                string sPath = _sXMLFilePath;
                
                foreach (DM_DonViGTVTEntity entity_dv in _lstDMImport)
                {
                    // Counted before the attempt, so the bar advances for failed records as well
                    // as successful ones.
                    progressValue++;
                    try
                    {
                        // Each record is inserted or updated separately. A failure is counted and
                        // the loop continues, so the counts shown at the end add up to _lstDMImport.Count.
                        DM_DonViGTVTBO.InsertOrUpdate(entity_dv);
                        processComplete++;
                    }
                    catch
                    {
                        processErrors++;
                    }
                }
                
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Susses,
                                string.Format("Đã cập nhật {0} danh mục Đơn vị GTVT:\n\t- Thành công: {1}.\n\t- Lỗi: {2}.",
                                _lstDMImport.Count, processComplete, processErrors));
               
            }
            catch (Exception ex)
            {
                // On an error outside the per-record handling, the bar is set to full before the
                // error is shown.
                progressValue = _lstDMImport.Count;
                NORLELIO.GPLX.DM.UTILS.MessageUtils.ShowMessageBox(NORLELIO.GPLX.DM.UTILS.MessageUtils.MessType.Error, ex.ToString());
            }
            finally
            {
                
                // The counters are reset so the next import starts from zero.
                progressValue = 0;
                processComplete = 0;
                processErrors = 0;
                
                try
                {
                    // Checks the import thread's state and calls Abort on it if the state reads
                    // Running.
                    if (threadImportDMDonviGTVT != null)
                    {
                        if (threadImportDMDonviGTVT.ThreadState == System.Threading.ThreadState.Running)
                        {
                            threadImportDMDonviGTVT.Abort();
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Copies the worker's progressValue into the progress bar from the UI thread, so the
        /// worker never touches the bar directly.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            toolStripProgressBar1.Value = this.progressValue;
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container (tooltip and timer) before the base control
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the search panel docked at the top and a split container below it with toolStrip1
        /// and the grid. Several toolbar items are created that share click handlers with the items
        /// on toolStrip1, and cmdAdd and cmdLocks start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdAddNew = new System.Windows.Forms.ToolStripButton();
            this.cmdUpdate = new System.Windows.Forms.ToolStripButton();
            this.cmdLock = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.lblTotalRows = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cboPageSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdFirst = new System.Windows.Forms.ToolStripButton();
            this.cmdPrevious = new System.Windows.Forms.ToolStripButton();
            this.cboPageIdx = new System.Windows.Forms.ToolStripComboBox();
            this.cmdNext = new System.Windows.Forms.ToolStripButton();
            this.cmdLast = new System.Windows.Forms.ToolStripButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtTenDVQL = new System.Windows.Forms.TextBox();
            this.cboLoaiDV = new System.Windows.Forms.ComboBox();
            this.txtMaDVQL = new System.Windows.Forms.TextBox();
            this.txtTen = new System.Windows.Forms.TextBox();
            this.txtMa = new System.Windows.Forms.TextBox();
            this.cboUseFlag = new System.Windows.Forms.ComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.cmdAdd = new System.Windows.Forms.ToolStripButton();
            this.cmdEdit = new System.Windows.Forms.ToolStripButton();
            this.cmdLocks = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.lblTotalRecords = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.cboPageSize2 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTrangDau = new System.Windows.Forms.ToolStripButton();
            this.btnTrangTruoc = new System.Windows.Forms.ToolStripButton();
            this.cboPageIndex = new System.Windows.Forms.ToolStripComboBox();
            this.btnTrangSau = new System.Windows.Forms.ToolStripButton();
            this.btnTrangCuoi = new System.Windows.Forms.ToolStripButton();
            this.cmdImport = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.dgvDMs = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.SoTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDVQL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenDVQL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenLoaiDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.xppnTimKiem = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdTimKiem = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDMs)).BeginInit();
            this.xppnTimKiem.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAddNew
            // 
            this.cmdAddNew.Image = ((System.Drawing.Image)(resources.GetObject("cmdAddNew.Image")));
            this.cmdAddNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAddNew.Name = "cmdAddNew";
            this.cmdAddNew.Size = new System.Drawing.Size(82, 22);
            this.cmdAddNew.Text = "Thêm &mới";
            this.cmdAddNew.ToolTipText = "Thêm mới Quốc gia";
            this.cmdAddNew.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // cmdUpdate
            // 
            this.cmdUpdate.Image = ((System.Drawing.Image)(resources.GetObject("cmdUpdate.Image")));
            this.cmdUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdUpdate.Name = "cmdUpdate";
            this.cmdUpdate.Size = new System.Drawing.Size(48, 22);
            this.cmdUpdate.Text = "&Sửa";
            this.cmdUpdate.ToolTipText = "Cập nhật thông tin Quốc gia";
            this.cmdUpdate.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // cmdLock
            // 
            this.cmdLock.Image = ((System.Drawing.Image)(resources.GetObject("cmdLock.Image")));
            this.cmdLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdLock.Name = "cmdLock";
            this.cmdLock.Size = new System.Drawing.Size(54, 22);
            this.cmdLock.Text = "&Khóa";
            this.cmdLock.ToolTipText = "Chuyển trạng thái Quốc gia: Hiệu lực/Không hiệu lực";
            this.cmdLock.Click += new System.EventHandler(this.tsbLock_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(100, 22);
            this.toolStripLabel1.Text = "Tổng số bản ghi:";
            // 
            // lblTotalRows
            // 
            this.lblTotalRows.AutoSize = false;
            this.lblTotalRows.Name = "lblTotalRows";
            this.lblTotalRows.Size = new System.Drawing.Size(75, 22);
            this.lblTotalRows.Text = "0";
            this.lblTotalRows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotalRows.ToolTipText = "Tổng số bản ghi";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(111, 22);
            this.toolStripLabel2.Text = "Số bản ghi / trang:";
            // 
            // cboPageSize
            // 
            this.cboPageSize.AutoSize = false;
            this.cboPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPageSize.Items.AddRange(new object[] {
            "20",
            "30",
            "50",
            "100"});
            this.cboPageSize.MergeIndex = 4;
            this.cboPageSize.Name = "cboPageSize";
            this.cboPageSize.Size = new System.Drawing.Size(50, 21);
            this.cboPageSize.ToolTipText = "Tổng số bản ghi / trang";
            this.cboPageSize.SelectedIndexChanged += new System.EventHandler(this.cboPageSize_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // cmdFirst
            // 
            this.cmdFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdFirst.Image = ((System.Drawing.Image)(resources.GetObject("cmdFirst.Image")));
            this.cmdFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdFirst.Name = "cmdFirst";
            this.cmdFirst.Size = new System.Drawing.Size(23, 22);
            this.cmdFirst.Text = "toolStripButton1";
            this.cmdFirst.ToolTipText = "Trang đầu tiên";
            this.cmdFirst.Click += new System.EventHandler(this.tsbbtnTrangDau_Click);
            // 
            // cmdPrevious
            // 
            this.cmdPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdPrevious.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrevious.Image")));
            this.cmdPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPrevious.Name = "cmdPrevious";
            this.cmdPrevious.Size = new System.Drawing.Size(23, 22);
            this.cmdPrevious.Text = "toolStripButton2";
            this.cmdPrevious.ToolTipText = "Trang trước";
            this.cmdPrevious.Click += new System.EventHandler(this.tspbtnTrangTruoc_Click);
            // 
            // cboPageIdx
            // 
            this.cboPageIdx.AutoSize = false;
            this.cboPageIdx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPageIdx.Items.AddRange(new object[] {
            "1"});
            this.cboPageIdx.Name = "cboPageIdx";
            this.cboPageIdx.Size = new System.Drawing.Size(50, 21);
            this.cboPageIdx.ToolTipText = "Trang hiện tại";
            this.cboPageIdx.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboPageIdx_KeyUp);
            this.cboPageIdx.DropDownClosed += new System.EventHandler(this.cboPageIdx_DropDownClosed);
            // 
            // cmdNext
            // 
            this.cmdNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdNext.Image = ((System.Drawing.Image)(resources.GetObject("cmdNext.Image")));
            this.cmdNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new System.Drawing.Size(23, 22);
            this.cmdNext.Text = "Trang sau";
            this.cmdNext.Click += new System.EventHandler(this.tspbtnTrangSau_Click);
            // 
            // cmdLast
            // 
            this.cmdLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdLast.Image = ((System.Drawing.Image)(resources.GetObject("cmdLast.Image")));
            this.cmdLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdLast.Name = "cmdLast";
            this.cmdLast.Size = new System.Drawing.Size(23, 22);
            this.cmdLast.Text = "toolStripButton4";
            this.cmdLast.ToolTipText = "Trang cuối cùng";
            this.cmdLast.Click += new System.EventHandler(this.tspbtnTrangCuoi_Click);
            // 
            // txtTenDVQL
            // 
            this.txtTenDVQL.Location = new System.Drawing.Point(509, 33);
            this.txtTenDVQL.MaxLength = 100;
            this.txtTenDVQL.Name = "txtTenDVQL";
            this.txtTenDVQL.Size = new System.Drawing.Size(197, 22);
            this.txtTenDVQL.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtTenDVQL, "Nhập tên đơn vị quản lý");
            // 
            // cboLoaiDV
            // 
            this.cboLoaiDV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaiDV.DropDownWidth = 200;
            this.cboLoaiDV.FormattingEnabled = true;
            this.cboLoaiDV.Items.AddRange(new object[] {
            "Hiệu lực",
            "Không hiệu lực"});
            this.cboLoaiDV.Location = new System.Drawing.Point(102, 33);
            this.cboLoaiDV.Name = "cboLoaiDV";
            this.cboLoaiDV.Size = new System.Drawing.Size(244, 22);
            this.cboLoaiDV.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cboLoaiDV, "Chọn trạng thái để tìm kiếm");
            this.cboLoaiDV.SelectedIndexChanged += new System.EventHandler(this.cboLoaiDV_SelectedIndexChanged);
            // 
            // txtMaDVQL
            // 
            this.txtMaDVQL.Location = new System.Drawing.Point(443, 33);
            this.txtMaDVQL.MaxLength = 6;
            this.txtMaDVQL.Name = "txtMaDVQL";
            this.txtMaDVQL.Size = new System.Drawing.Size(63, 22);
            this.txtMaDVQL.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtMaDVQL, "Nhập mã đơn vị quản lý");
            // 
            // txtTen
            // 
            this.txtTen.Location = new System.Drawing.Point(149, 62);
            this.txtTen.MaxLength = 100;
            this.txtTen.Name = "txtTen";
            this.txtTen.Size = new System.Drawing.Size(197, 22);
            this.txtTen.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtTen, "Nhập tên đơn vị");
            // 
            // txtMa
            // 
            this.txtMa.Location = new System.Drawing.Point(102, 62);
            this.txtMa.MaxLength = 6;
            this.txtMa.Name = "txtMa";
            this.txtMa.Size = new System.Drawing.Size(47, 22);
            this.txtMa.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtMa, "Nhập mã đơn vị");
            // 
            // cboUseFlag
            // 
            this.cboUseFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUseFlag.FormattingEnabled = true;
            this.cboUseFlag.Items.AddRange(new object[] {
            "Hiệu lực",
            "Không hiệu lực"});
            this.cboUseFlag.Location = new System.Drawing.Point(443, 62);
            this.cboUseFlag.Name = "cboUseFlag";
            this.cboUseFlag.Size = new System.Drawing.Size(263, 22);
            this.cboUseFlag.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cboUseFlag, "Chọn trạng thái để tìm kiếm");
            this.cboUseFlag.SelectedIndexChanged += new System.EventHandler(this.cboUseFlag_SelectedIndexChanged);
            this.cboUseFlag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboUseFlag_KeyUp);
            this.cboUseFlag.DropDownClosed += new System.EventHandler(this.cboUseFlag_DropDownClosed);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 94);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvDMs);
            this.splitContainer1.Size = new System.Drawing.Size(800, 506);
            this.splitContainer1.SplitterDistance = 26;
            this.splitContainer1.TabIndex = 4;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImport,
            this.cmdAdd,
            this.cmdEdit,
            this.cmdLocks,
            this.toolStripSeparator2,
            this.toolStripLabel3,
            this.lblTotalRecords,
            this.toolStripSeparator6,
            this.toolStripLabel4,
            this.cboPageSize2,
            this.toolStripSeparator7,
            this.btnTrangDau,
            this.btnTrangTruoc,
            this.cboPageIndex,
            this.btnTrangSau,
            this.btnTrangCuoi,
            this.cmdImport,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnImport
            // 
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(134, 22);
            this.btnImport.Text = "&Cập nhật danh mục";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Image = ((System.Drawing.Image)(resources.GetObject("cmdAdd.Image")));
            this.cmdAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(82, 22);
            this.cmdAdd.Text = "Thêm &mới";
            this.cmdAdd.Visible = false;
            this.cmdAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Image = ((System.Drawing.Image)(resources.GetObject("cmdEdit.Image")));
            this.cmdEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(48, 22);
            this.cmdEdit.Text = "&Sửa";
            this.cmdEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // cmdLocks
            // 
            this.cmdLocks.Image = ((System.Drawing.Image)(resources.GetObject("cmdLocks.Image")));
            this.cmdLocks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdLocks.Name = "cmdLocks";
            this.cmdLocks.Size = new System.Drawing.Size(54, 22);
            this.cmdLocks.Text = "K&hóa";
            this.cmdLocks.Visible = false;
            this.cmdLocks.Click += new System.EventHandler(this.tsbLock_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(100, 22);
            this.toolStripLabel3.Text = "Tổng số bản ghi:";
            // 
            // lblTotalRecords
            // 
            this.lblTotalRecords.AutoSize = false;
            this.lblTotalRecords.Name = "lblTotalRecords";
            this.lblTotalRecords.Size = new System.Drawing.Size(75, 22);
            this.lblTotalRecords.Text = "0";
            this.lblTotalRecords.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotalRecords.ToolTipText = "Tổng số bản ghi";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(111, 22);
            this.toolStripLabel4.Text = "Số bản ghi / trang:";
            // 
            // cboPageSize2
            // 
            this.cboPageSize2.AutoSize = false;
            this.cboPageSize2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPageSize2.Items.AddRange(new object[] {
            "20",
            "30",
            "50",
            "100"});
            this.cboPageSize2.MergeIndex = 4;
            this.cboPageSize2.Name = "cboPageSize2";
            this.cboPageSize2.Size = new System.Drawing.Size(50, 21);
            this.cboPageSize2.ToolTipText = "Tổng số bản ghi / trang";
            this.cboPageSize2.SelectedIndexChanged += new System.EventHandler(this.cboPageSize_SelectedIndexChanged);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // btnTrangDau
            // 
            this.btnTrangDau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangDau.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangDau.Image")));
            this.btnTrangDau.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangDau.Name = "btnTrangDau";
            this.btnTrangDau.Size = new System.Drawing.Size(23, 22);
            this.btnTrangDau.Text = "toolStripButton1";
            this.btnTrangDau.ToolTipText = "Trang đầu tiên";
            this.btnTrangDau.Click += new System.EventHandler(this.tsbbtnTrangDau_Click);
            // 
            // btnTrangTruoc
            // 
            this.btnTrangTruoc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangTruoc.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangTruoc.Image")));
            this.btnTrangTruoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangTruoc.Name = "btnTrangTruoc";
            this.btnTrangTruoc.Size = new System.Drawing.Size(23, 22);
            this.btnTrangTruoc.Text = "toolStripButton2";
            this.btnTrangTruoc.ToolTipText = "Trang trước";
            this.btnTrangTruoc.Click += new System.EventHandler(this.tspbtnTrangTruoc_Click);
            // 
            // cboPageIndex
            // 
            this.cboPageIndex.AutoSize = false;
            this.cboPageIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPageIndex.Items.AddRange(new object[] {
            "1"});
            this.cboPageIndex.Name = "cboPageIndex";
            this.cboPageIndex.Size = new System.Drawing.Size(50, 21);
            this.cboPageIndex.ToolTipText = "Trang hiện tại";
            this.cboPageIndex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboPageIdx_KeyUp);
            this.cboPageIndex.DropDownClosed += new System.EventHandler(this.cboPageIdx_DropDownClosed);
            // 
            // btnTrangSau
            // 
            this.btnTrangSau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangSau.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangSau.Image")));
            this.btnTrangSau.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangSau.Name = "btnTrangSau";
            this.btnTrangSau.Size = new System.Drawing.Size(23, 22);
            this.btnTrangSau.Text = "Trang sau";
            this.btnTrangSau.Click += new System.EventHandler(this.tspbtnTrangSau_Click);
            // 
            // btnTrangCuoi
            // 
            this.btnTrangCuoi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangCuoi.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangCuoi.Image")));
            this.btnTrangCuoi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangCuoi.Name = "btnTrangCuoi";
            this.btnTrangCuoi.Size = new System.Drawing.Size(23, 22);
            this.btnTrangCuoi.Text = "toolStripButton4";
            this.btnTrangCuoi.ToolTipText = "Trang cuối cùng";
            this.btnTrangCuoi.Click += new System.EventHandler(this.tspbtnTrangCuoi_Click);
            // 
            // cmdImport
            // 
            this.cmdImport.Name = "cmdImport";
            this.cmdImport.Size = new System.Drawing.Size(23, 22);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 22);
            // 
            // dgvDMs
            // 
            this.dgvDMs.AllowUserToAddRows = false;
            this.dgvDMs.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDMs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDMs.AutoFormatColumn = false;
            this.dgvDMs.AutoGenerateCheckBoxColumn = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDMs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDMs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDMs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SoTT,
            this.MaDVQL,
            this.TenDVQL,
            this.MaDV,
            this.TenDV,
            this.TenLoaiDV,
            this.UseFlag});
            this.dgvDMs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDMs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDMs.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvDMs.HeaderCheckBox = null;
            this.dgvDMs.Location = new System.Drawing.Point(0, 0);
            this.dgvDMs.Margin = new System.Windows.Forms.Padding(3, 54, 3, 3);
            this.dgvDMs.Name = "dgvDMs";
            this.dgvDMs.ReadOnly = true;
            this.dgvDMs.RowHeadersVisible = false;
            this.dgvDMs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDMs.Size = new System.Drawing.Size(800, 476);
            this.dgvDMs.TabIndex = 0;
            this.dgvDMs.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvQuocTichs_CellMouseUp);
            this.dgvDMs.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQuocTichs_CellDoubleClick);
            // 
            // SoTT
            // 
            this.SoTT.DataPropertyName = "SoTT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SoTT.DefaultCellStyle = dataGridViewCellStyle3;
            this.SoTT.HeaderText = "STT";
            this.SoTT.Name = "SoTT";
            this.SoTT.ReadOnly = true;
            this.SoTT.ToolTipText = "Số thứ tự";
            this.SoTT.Width = 50;
            // 
            // MaDVQL
            // 
            this.MaDVQL.DataPropertyName = "MaDVQL";
            this.MaDVQL.HeaderText = "Mã Sở GTVT";
            this.MaDVQL.Name = "MaDVQL";
            this.MaDVQL.ReadOnly = true;
            // 
            // TenDVQL
            // 
            this.TenDVQL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TenDVQL.DataPropertyName = "TenDVQL";
            this.TenDVQL.HeaderText = "Tên Sở GTVT";
            this.TenDVQL.Name = "TenDVQL";
            this.TenDVQL.ReadOnly = true;
            this.TenDVQL.Width = 250;
            // 
            // MaDV
            // 
            this.MaDV.DataPropertyName = "MaDV";
            this.MaDV.HeaderText = "Mã đơn vị";
            this.MaDV.Name = "MaDV";
            this.MaDV.ReadOnly = true;
            // 
            // TenDV
            // 
            this.TenDV.DataPropertyName = "TenDV";
            this.TenDV.HeaderText = "Tên đơn vị";
            this.TenDV.Name = "TenDV";
            this.TenDV.ReadOnly = true;
            this.TenDV.Width = 250;
            // 
            // TenLoaiDV
            // 
            this.TenLoaiDV.DataPropertyName = "TenLoaiDV";
            this.TenLoaiDV.HeaderText = "Loại đơn vị";
            this.TenLoaiDV.Name = "TenLoaiDV";
            this.TenLoaiDV.ReadOnly = true;
            this.TenLoaiDV.Width = 150;
            // 
            // UseFlag
            // 
            this.UseFlag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UseFlag.DataPropertyName = "UseFlag";
            this.UseFlag.HeaderText = "Trạng thái";
            this.UseFlag.Name = "UseFlag";
            this.UseFlag.ReadOnly = true;
            this.UseFlag.ToolTipText = "Trạng thái Hiệu lực hay Lhông hiệu lực";
            // 
            // xppnTimKiem
            // 
            this.xppnTimKiem.AllowCollapse = false;
            this.xppnTimKiem.BackColor = System.Drawing.SystemColors.Control;
            this.xppnTimKiem.Caption = "Điều kiện tìm kiếm";
            this.xppnTimKiem.Controls.Add(this.label2);
            this.xppnTimKiem.Controls.Add(this.label4);
            this.xppnTimKiem.Controls.Add(this.txtTenDVQL);
            this.xppnTimKiem.Controls.Add(this.cboLoaiDV);
            this.xppnTimKiem.Controls.Add(this.txtMaDVQL);
            this.xppnTimKiem.Controls.Add(this.label1);
            this.xppnTimKiem.Controls.Add(this.txtTen);
            this.xppnTimKiem.Controls.Add(this.txtMa);
            this.xppnTimKiem.Controls.Add(this.cmdTimKiem);
            this.xppnTimKiem.Controls.Add(this.cboUseFlag);
            this.xppnTimKiem.Controls.Add(this.label3);
            this.xppnTimKiem.Dock = System.Windows.Forms.DockStyle.Top;
            this.xppnTimKiem.Icon = ((System.Drawing.Image)(resources.GetObject("xppnTimKiem.Icon")));
            this.xppnTimKiem.Location = new System.Drawing.Point(0, 0);
            this.xppnTimKiem.Name = "xppnTimKiem";
            this.xppnTimKiem.ShowIcon = true;
            this.xppnTimKiem.ShowStatus = default(NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus);
            this.xppnTimKiem.Size = new System.Drawing.Size(800, 94);
            this.xppnTimKiem.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(359, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 30);
            this.label2.TabIndex = 3;
            this.label2.Text = "Mã\\Tên Sở GTVT";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "Loại đơn vị";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mã\\Tên đơn vị";
            // 
            // cmdTimKiem
            // 
            this.cmdTimKiem.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdTimKiem.Image = ((System.Drawing.Image)(resources.GetObject("cmdTimKiem.Image")));
            this.cmdTimKiem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTimKiem.Location = new System.Drawing.Point(711, 32);
            this.cmdTimKiem.Name = "cmdTimKiem";
            this.cmdTimKiem.Size = new System.Drawing.Size(83, 52);
            this.cmdTimKiem.TabIndex = 6;
            this.cmdTimKiem.Text = "Tìm &kiếm";
            this.cmdTimKiem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdTimKiem.UseVisualStyleBackColor = true;
            this.cmdTimKiem.Click += new System.EventHandler(this.cmdTimKiem_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(374, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "Trạng thái";
            // 
            // ucList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.xppnTimKiem);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucList";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.ucList_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDMs)).EndInit();
            this.xppnTimKiem.ResumeLayout(false);
            this.xppnTimKiem.PerformLayout();
            this.ResumeLayout(false);

        }

        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xppnTimKiem;
        /// <summary>
        /// Index 0 lists active units and index 1 inactive ones; search, lock direction and edit
        /// state all depend on it.
        /// </summary>
        private System.Windows.Forms.ComboBox cboUseFlag;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdTimKiem;
        private System.Windows.Forms.ToolStripButton cmdAddNew;
        private System.Windows.Forms.ToolStripButton cmdUpdate;
        private System.Windows.Forms.ToolStripButton cmdLock;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel lblTotalRows;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox cboPageSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton cmdFirst;
        private System.Windows.Forms.ToolStripButton cmdPrevious;
        private System.Windows.Forms.ToolStripComboBox cboPageIdx;
        private System.Windows.Forms.ToolStripButton cmdNext;
        private System.Windows.Forms.ToolStripButton cmdLast;
        /// <summary>
        /// The grid's column 0 and column 2 are read by index in the check handlers; MaDV and
        /// MaDVQL are read by name in the edit and selection code.
        /// </summary>
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvDMs;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton cmdEdit;
        private System.Windows.Forms.ToolStripButton cmdLocks;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel lblTotalRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        /// <summary>
        /// Page-size choices 20, 30, 50 and 100; the selected text is parsed into _iPageSize.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cboPageSize2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnTrangDau;
        private System.Windows.Forms.ToolStripButton btnTrangTruoc;
        /// <summary>
        /// Holds page numbers as text, starting at "1"; ChangePage parses the selected text into
        /// _iPageIndex.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cboPageIndex;
        private System.Windows.Forms.ToolStripButton btnTrangSau;
        private System.Windows.Forms.ToolStripButton btnTrangCuoi;
        private System.Windows.Forms.ToolStripButton cmdImport;
        private System.Windows.Forms.TextBox txtTen;
        private System.Windows.Forms.TextBox txtMa;
        private System.Windows.Forms.TextBox txtTenDVQL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMaDVQL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboLoaiDV;
        private System.Windows.Forms.ToolStripButton cmdAdd;
        private System.Windows.Forms.ToolStripButton btnImport;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// Drives timer1_Tick, which moves the import progress into toolStripProgressBar1.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDVQL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenDVQL;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDV;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenDV;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenLoaiDV;
        private System.Windows.Forms.DataGridViewTextBoxColumn UseFlag;

        #endregion
    }
}
