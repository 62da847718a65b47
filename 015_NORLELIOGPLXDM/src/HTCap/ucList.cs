/*
 * Shows DM_HTCapGPLXEntity records in a filtered, paged grid and lets the user add, edit, and lock
 * or unlock them. Search criteria, page size and page index go to SearchDM, which calls
 * DM_HTCapGPLXBO.Search and fills the grid and _iTotalRows. LoadCboPageIndex builds the page combo
 * from that total, and ChangePage reads the selected page back into _iPageIndex and enables or
 * disables the navigation buttons. A fresh search therefore runs SearchDM, then LoadCboPageIndex,
 * then ChangePage, while the navigation buttons set the page first and search afterwards. Add and
 * edit open frmAddEdit modally and then reload the autocomplete list and search again, and the
 * status filter combo decides whether the lock command locks or unlocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.UTILS;
using System.Xml.Serialization;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.LINQDATA.Entities;


namespace NORLELIO.GPLX.DM.HTCap
{
    public partial class ucList : UserControl
    {
        #region Constant

        private const string MESSAGE_TITLE = "Thông báo";
        private const string MESSAGE_EDIT_WARNING = "Bạn cần chọn một danh mục trước khi thực hiện thao tác Sửa!";
        private const string MESSAGE_EDIT_WARNING2 = "Bạn chỉ được phép chọn 1 bản ghi để Sửa!";
        private const string MESSAGE_LOCK_QUESTION = "Bạn có muốn khóa danh mục đã chọn không?";
        private const string MESSAGE_LOCK_QUESTION2 = "Bạn có muốn mở khóa danh mục đã chọn không?";
        private const string MESSAGE_LOCK_WARNING = "Bạn cần chọn danh mục trước khi thực hiện thao tác Khóa danh mục!";
        private const string MESSAGE_LOCK_SUSSES = "Khóa danh mục thành công!";
        private const string MESSAGE_LOCK_SUSSES2 = "Mở khóa danh mục thành công!";
        private const string MESSAGE_LOCK_UNSESSES = "Khóa không thành công";

        #endregion Constant

        #region Private Field()
        /// <summary>
        /// Current page, 1-based; ChangePage re-reads it from the page combo's selected text, and
        /// SearchDM forces it to at least 1.
        /// </summary>
        private int _iPageIndex = 0;
        /// <summary>
        /// Total matching rows, reported by DM_HTCapGPLXBO.Search through its ref parameter;
        /// LoadCboPageIndex sizes the page list from it.
        /// </summary>
        private int _iTotalRows = 0;
        /// <summary>
        /// Rows per page, taken from cboPageSize2; SearchDM raises anything under 20, including the
        /// 0 used when nothing is selected, to 20.
        /// </summary>
        private int _iPageSize = 0;
        /// <summary>
        /// Login name, set in ucList_Load and fetched again by add and edit if it is still empty;
        /// it is written to NguoiSua on lock and unlock.
        /// </summary>
        private string _sUserLogin = string.Empty;
        /// <summary>
        /// Codes the current command acts on; edit and lock replace it with the grid's selected
        /// rows before using it.
        /// </summary>
        private List<string> _lstStrMaDM = new List<string>();
        #endregion

        #region Constructor()
        public ucList()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Procedure()
       /// <summary>
        /// Xử lý tìm kiếm dữ liệu theo điều kiện người dùng nhập
        /// </summary>
        private void cmdTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                _iPageSize = cboPageSize2.SelectedItem != null ? int.Parse(cboPageSize2.SelectedItem.ToString()) : 0;
                // Every new search restarts at page 1. SearchDM must run before LoadCboPageIndex
                // because the page list is built from the _iTotalRows it returns, and ChangePage
                // then reads page 1 back and disables first and previous.
                _iPageIndex = 1;
                SearchDM();
                LoadCboPageIndex();
                ChangePage();
                autoTxtMaTenVN.Focus();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            try
            {
                _sUserLogin = string.IsNullOrEmpty(_sUserLogin) ? UserLoginUtils.GetUser(this.ParentForm) : _sUserLogin;
                frmAddEdit frmAddEdit1 = new frmAddEdit(_sUserLogin);
                // ShowDialog blocks until the form closes, so the autocomplete source and the grid
                // are reloaded only afterwards and pick up any new record, with the search
                // restarting at page 1.
                frmAddEdit1.ShowDialog();

                LoadAutoTxtMaTenVN();
                cmdTimKiem_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Exactly one selected row opens the edit form for its code, and more than one
                // shows MESSAGE_EDIT_WARNING2. No selection, or a read failure that
                // GetSelectedRowsInGrid turns into an empty list, shows MESSAGE_EDIT_WARNING.
                _lstStrMaDM = GetSelectedRowsInGrid();

                if (_lstStrMaDM != null && _lstStrMaDM.Count.Equals(1))
                {
                    string maDanToc = _lstStrMaDM.ElementAt(0).ToString();
                    _sUserLogin = string.IsNullOrEmpty(_sUserLogin) ? UserLoginUtils.GetUser(this.ParentForm) : _sUserLogin;

                    frmAddEdit frmAddEdit1 = new frmAddEdit(maDanToc, _sUserLogin);
                    frmAddEdit1.ShowDialog();

                    LoadAutoTxtMaTenVN();
                    cmdTimKiem_Click(sender, e);
                }
                else if (_lstStrMaDM != null && _lstStrMaDM.Count > 1)
                {
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Warning, MESSAGE_EDIT_WARNING2);
                }
                else MessageUtils.ShowMessageBox(MessageUtils.MessType.Warning, MESSAGE_EDIT_WARNING);
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void tsbLock_Click(object sender, EventArgs e)
        {
            try
            {
                _lstStrMaDM = GetSelectedRowsInGrid();

                if (_lstStrMaDM != null && _lstStrMaDM.Count > 0)
                {
                    DialogResult dialogResult;
                    // Filter index 0 lists the records marked "Hiệu lực", so the action is a lock;
                    // any other index makes it an unlock. The same test chooses the question, the
                    // new TrangThai value and the success message.
                    if (cboUseFlag.SelectedIndex.Equals(0)) dialogResult = MessageBox.Show(MESSAGE_LOCK_QUESTION, MESSAGE_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    else dialogResult = MessageBox.Show(MESSAGE_LOCK_QUESTION2, MESSAGE_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dialogResult == DialogResult.Yes)
                    {
                        foreach (string strId in _lstStrMaDM)
                        {
                            // Each code is trimmed and reloaded by id; codes with no matching
                            // record are skipped without notice.
                            DM_HTCapGPLXEntity info = DM_HTCapGPLXBOBase.SelectById(new DM_HTCapGPLXEntity { MaHTCap = strId.Trim() });
                            if (info != null)
                            {
                                // Index 0 stores false (locked); any other index stores true.
                                info.TrangThai = (cboUseFlag.SelectedIndex.Equals(0) ? false : true);
                                info.NguoiSua = _sUserLogin;
                                try
                                {
                                    // A failing update is rethrown to the outer catch, which ends
                                    // the loop. Records already updated stay changed, no success
                                    // message is shown and the grid is not refreshed.
                                    DM_HTCapGPLXBOBase.UpdateRecord(info);
                                }
                                catch
                                {
                                    throw;
                                }
                            }
                        }

                        if (cboUseFlag.SelectedIndex.Equals(0)) MessageUtils.ShowMessageBox(MessageUtils.MessType.Susses, MESSAGE_LOCK_SUSSES);
                        else MessageUtils.ShowMessageBox(MessageUtils.MessType.Susses, MESSAGE_LOCK_SUSSES2);

                        // Runs the search again from page 1 with the same filter so the grid shows
                        // the new states.
                        cmdTimKiem_Click(sender, e);
                    }
                }
                else
                {
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Warning, MESSAGE_LOCK_WARNING);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void cboUseFlag_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // Only the lock button's look and the Edit permission change here; the grid is not
                // queried again until the user searches.
                SetCmdLocks(cboUseFlag.SelectedIndex);
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void cboUseFlag_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                SetCmdLocks(cboUseFlag.SelectedIndex);
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void dgvQuocTichs_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Commits the pending cell edit first so the value read below is the one just
                // clicked, not the value from before the edit.
                dgvQuocTichs.CommitEdit(DataGridViewDataErrorContexts.Commit);

                // For a click in column 0 on a data row, the code in cell 2 is added to or removed
                // from _lstStrMaDM according to the current cell's value read as a boolean, and
                // conversion failures are ignored. List.Add does not check for duplicates, and
                // edit and lock overwrite this list before they use it.
                if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                {
                    string strId = dgvQuocTichs.Rows[e.RowIndex].Cells[2].Value.ToString();
                    try
                    {
                        if (Convert.ToBoolean(dgvQuocTichs.CurrentCell.Value))
                        {
                            _lstStrMaDM.Add(strId);
                        }
                        else
                        {
                            _lstStrMaDM.Remove(strId);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void dgvQuocTichs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click edits only when Common.EnabledEditDm() allows it; the null sender
                // and args are passed through to cmdTimKiem_Click, which does not read them.
                if (Common.EnabledEditDm()) tsbEdit_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void cmdExportXML_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                try
                {
                    saveFileDialog.Filter = "XML|*.xml";
                    saveFileDialog.Title = "Chọn đường dẫn lưu file XML";

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string dialogPath = saveFileDialog.FileName;
                        DM_HTCapGPLXEntity info = new DM_HTCapGPLXEntity();
                    }
                }
                catch (Exception ex)
                {
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
                }
            }
        }

        private void cmdImport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                try
                {
                    saveFileDialog.Filter = "XML|*.xml";
                    saveFileDialog.Title = "Chọn đường dẫn XML";

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string dialogPath = saveFileDialog.FileName;
                    }
                }
                catch (Exception ex)
                {
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
                }
            }
        }

        private void cboPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both page-size combos are wired to this handler, but the size is always read
                // from cboPageSize2. This also runs when ucList_Load selects index 0, which
                // performs the first search.
                _iPageIndex = 1;
                _iPageSize = int.Parse(cboPageSize2.SelectedItem.ToString());

                SearchDM();
                LoadCboPageIndex();
                ChangePage();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void cboPageIdx_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // The combo index is 0-based and pages are 1-based, so index 2 gives page 3.
                _iPageIndex = cboPageIndex.SelectedIndex + 1;
                SearchDM();
                // LoadCboPageIndex rebuilds the items and resets the selection to 0, so the next
                // line selects the chosen page again. If the new total yields fewer pages than
                // that index, the assignment throws and the error is shown.
                LoadCboPageIndex();
                cboPageIndex.SelectedIndex = _iPageIndex - 1;
                ChangePage();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void cboPageIdx_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void tsbbtnTrangDau_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting SelectedIndex in code does not raise DropDownClosed, so the data is
                // fetched once, by SearchDM. ChangePage must run first to copy the new page into
                // _iPageIndex; swapping the two calls would load the old page.
                cboPageIndex.SelectedIndex = 0;
                ChangePage();

                SearchDM();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void tspbtnTrangTruoc_Click(object sender, EventArgs e)
        {
            try
            {
                // ChangePage disables this button on the first page, which keeps the index from
                // going below 0.
                cboPageIndex.SelectedIndex -= 1;
                ChangePage();

                SearchDM();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void tspbtnTrangSau_Click(object sender, EventArgs e)
        {
            try
            {
                // ChangePage disables this button on the last page, which keeps the index inside
                // the item list.
                cboPageIndex.SelectedIndex += 1;
                ChangePage();

                SearchDM();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void tspbtnTrangCuoi_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to the last item; for example, with 5 pages the index becomes 4 and the
                // page becomes 5.
                cboPageIndex.SelectedIndex = cboPageIndex.Items.Count - 1;
                ChangePage();

                SearchDM();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter pressed while focus is inside the control runs a fresh search from page 1; the
            // key still goes on to base processing afterwards.
            if (keyData == Keys.Enter)
            {
                cmdTimKiem_Click(null, null);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Function/ Procedure()

      private void ChangePage()
      {
         try
         {
            // The page number is parsed from the item text, so an item must be selected; an empty
            // or unselected combo throws here.
            _iPageIndex = int.Parse(cboPageIndex.SelectedItem.ToString());

            // With 3 pages, index 0 disables first and previous and enables next and last, index 2
            // does the reverse, and index 1 enables all four. With a single page, all four are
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
         catch
         {
            throw;
         }
      }

      private void LoadCboPageIndex()
      {
         try
         {
            // PagingUtils.PageList turns page size and total rows into the combo items. Any
            // failure is swallowed, which can leave the combo cleared and unselected for the
            // ChangePage call that follows.
            string[] dsTrang = PagingUtils.PageList(_iPageSize, _iTotalRows);
            cboPageIndex.Items.Clear();
            cboPageIndex.Items.AddRange(dsTrang);
            cboPageIndex.SelectedIndex = 0;
         }
         catch
         {
         }
      }

      private void LoadAutoTxtMaTenVN()
      {
         try
         {
            // Binds every record as the autocomplete source, with MaHTCap as the value and
            // TenHTCap as the display text.
            IList<DM_HTCapGPLXEntity> lst = DM_HTCapGPLXBOBase.SelectAll();

            autoTxtMaTenVN.DataSource = lst;
            autoTxtMaTenVN.ValueMember = "MaHTCap";
            autoTxtMaTenVN.DisplayMember = "TenHTCap";
         }
         catch
         {
            throw;
         }
      }

      private DM_HTCapGPLXEntity GetValueAutoTxtMaTenVN()
      {
         try
         {
            NORLELIO.GPLX.Controls.AutoCompleteTextBox2 cbo = this.autoTxtMaTenVN;

            if (cbo.Value == null) return null;

            return (DM_HTCapGPLXEntity)(cbo.Value);
         }
         catch
         {
            return null;
         }
      }

      private void SearchDM()
      {
         try
         {
            string maSearch = String.Empty;
            string tenSearch = String.Empty;

            maSearch = autoTxtMaTenVN.Text.Trim();
            tenSearch = txtTenVN.Text.Trim();

            // Builds the filter entity: the code from the autocomplete text, the trimmed name, and
            // the status filter's index as a string ("0" or "1", or "-1" when nothing is
            // selected).
            DM_HTCapGPLXEntity info = new DM_HTCapGPLXEntity { MaHTCap = autoTxtMaTenVN.Text, TenHTCap = tenSearch, UseFlag = cboUseFlag.SelectedIndex.ToString() };



            // Page size below 20 becomes 20 and page index below 1 becomes 1, so a size of 0 on
            // page 0 queries page 1 of 20 rows.
            if (_iPageSize < 20) _iPageSize = 20;
            if (!(_iPageIndex > 0)) _iPageIndex = 1;
            // Reset before the call so that a Search which never assigns the ref parameter leaves
            // 0 rather than the previous total.
            _iTotalRows = 0;
            List<DM_HTCapGPLXEntity> lst = DM_HTCapGPLXBO.Search(info, _iPageSize, _iPageIndex, ref _iTotalRows);

            dgvQuocTichs.AutoGenerateColumns = false;

            // A null result leaves the previous rows in the grid, while the total label below is
            // still updated.
            if (lst != null)
            {
                dgvQuocTichs.DataSource = lst;
            }

            lblTotalRecords.Text = _iTotalRows.ToString();
         }
         catch
         {
            throw;

         }
      }

      private void SetCmdLocks(int iCboUseFlagIdx)
      {
         try
         {
            // Index 0 shows the lock icon and text; any other index shows unlock and disables Edit
            // regardless of Common.EnabledEditDm().
            cmdLocks.Image = (iCboUseFlagIdx.Equals(0) ? Properties.Resources._lock : Properties.Resources.unlock);
            cmdLocks.Text = (iCboUseFlagIdx.Equals(0) ? "K&hóa" : "Mở k&hóa");

            cmdEdit.Enabled = (iCboUseFlagIdx.Equals(0) ? Common.EnabledEditDm() : false);
         }
         catch
         {
            throw;
         }
      }

      private List<string> GetCheckedRowsInGrid()
      {
         List<string> lstId = new List<string>();

         try
         {
            string strId;
            foreach (DataGridViewRow row in dgvQuocTichs.Rows)
            {
               if (row.Cells[0].Value == null)
                  continue;

               if ((bool)row.Cells[0].Value)
               {
                  strId = row.Cells[2].Value.ToString();
                  lstId.Add(strId);
               }
            }

            return lstId;
         }
         catch
         {
            return new List<string>();
         }
      }

      private List<string> GetSelectedRowsInGrid()
      {
         List<string> lstId = new List<string>();

         try
         {
            // Collects cell 1 (the MaHTCap column) of every selected row. A null cell makes
            // ToString throw, and the catch turns that into an empty list, which callers report as
            // no selection.
            if (dgvQuocTichs.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dgvQuocTichs.SelectedRows)
                {
                    lstId.Add(row.Cells[1].Value.ToString());
                }
            }
            return lstId;
         }
         catch
         {
            return new List<string>();
         }
      }


        #endregion

      private void ucList_Load(object sender, EventArgs e)
      {
         try
         {
            this.Dock = DockStyle.Fill;
            _sUserLogin = UserLoginUtils.GetUser(this.ParentForm);

            // cboUseFlag is set before cboPageSize2 because selecting a page size raises
            // cboPageSize_SelectedIndexChanged, which runs the first search and reads the status
            // filter.
            cboUseFlag.SelectedIndex = 0;
            cboPageSize2.SelectedIndex = 0;

            LoadAutoTxtMaTenVN();
            autoTxtMaTenVN.Focus();

            // Add, Edit and Lock are enabled by the same permission check; SetCmdLocks later
            // overrides Edit whenever the status filter changes.
            bool pbEnabledEditDm = Common.EnabledEditDm();
            cmdAdd.Enabled = pbEnabledEditDm;
            cmdEdit.Enabled = pbEnabledEditDm;
            cmdLocks.Enabled = pbEnabledEditDm;
         }
         catch (Exception ex)
         {
            MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
         }
      }
   }
}
