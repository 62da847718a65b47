/*
 * Lists administrative units page by page and lets the user search, edit, lock or unlock, add
 * child units, and import or export the catalogue as XML. Each refresh goes through
 * cmdTimKiem_Click, which runs SearchDM to build a filter entity from the search fields and bind
 * one page to dgvDMs, then LoadCboPageIndex to rebuild the page list from _iTotalRows, then
 * ChangePage to read the chosen page and enable the navigation buttons. The edit, lock and
 * add-child handlers take unit codes from the grid selection, call DM_DVHCBO or open frmAddEdit
 * modally, and then refresh. XML import reads entities from a file and inserts them on a worker
 * thread, while timer1 copies that thread's progress counter into the progress bar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Linq;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.UTILS;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.DM.DonviHanhChinh
{
    public partial class ucList : System.Windows.Forms.UserControl
    {
        #region Constant variables

        /// <summary>
        /// Messages for the edit and lock handlers; tsbLock_Click picks the lock or unlock question
        /// and success text from the cboUseFlag index.
        /// </summary>
        private const string MESSAGE_TITLE = "Thông báo";
        private const string MESSAGE_EDIT_WARNING = "Bạn cần chọn một danh mục trước khi thực hiện thao tác Sửa!";
        private const string MESSAGE_EDIT_WARNING2 = "Bạn chỉ được phép chọn 1 bản ghi để Sửa!";
        private const string MESSAGE_LOCK_QUESTION = "Bạn có muốn khóa danh mục đã chọn không?";
        private const string MESSAGE_LOCK_QUESTION2 = "Bạn có muốn mở khóa danh mục đã chọn không?";
        private const string MESSAGE_LOCK_WARNING = "Bạn cần chọn 1 danh mục trước khi thực hiện thao tác Khóa danh mục!";
        private const string MESSAGE_LOCK_SUSSES = "Khóa danh mục thành công!";
        private const string MESSAGE_LOCK_SUSSES2 = "Mở khóa danh mục thành công!";
        private const string MESSAGE_LOCK_UNSESSES = "Khóa không thành công";
        /// <summary>
        /// Entities read from the import file by btnImport_Click and walked by ImportDM on the
        /// worker thread; its Count is also the progress bar Maximum.
        /// </summary>
        List<DM_DVHCEntity> _lstDMImport;
        #endregion

        #region Local variables ...
        /// <summary>
        /// Worker thread started by btnImport_Click; ImportDM inspects it in its finally block.
        /// </summary>
        private Thread threadImportDMDVHC = null;
        /// <summary>
        /// Path of the import file chosen in btnImport_Click; ImportDM copies it into a local
        /// variable.
        /// </summary>
        private string _sXMLFilePath = "";
        /// <summary>
        /// Stays false during ucList_Load so the SelectedIndexChanged handlers of cboUseFlag and
        /// cboLoaiDV do not run a search while those combos are being filled; it is set to true
        /// after loading even when loading throws.
        /// </summary>
        private bool _IsFormLoaded = false;
        /// <summary>
        /// One-based page number sent to DM_DVHCBO.Search; SearchDM raises any value of 0 or less
        /// to 1.
        /// </summary>
        private int _iPageIndex = 0;
        /// <summary>
        /// Total match count from the last search, taken from the first row's TongSoBanGhi;
        /// LoadCboPageIndex builds the page list from it.
        /// </summary>
        private int _iTotalRows = 0;
        /// <summary>
        /// Rows per page read from cboPageSize2; SearchDM raises any value below 20 to 20.
        /// </summary>
        private int _iPageSize = 0;
        /// <summary>
        /// Login name passed to frmAddEdit and written as NguoiSua on lock; handlers fetch it again
        /// when it is still empty.
        /// </summary>
        private string _sUserLogin = string.Empty;
        /// <summary>
        /// Unit codes the handlers act on; edit, lock and add-child replace it with the grid's row
        /// selection, and CellMouseUp adds or removes single codes.
        /// </summary>
        List<String> _lstMaDMSelected = new List<string>();
        List<DM_DVHCEntity> _lstAllDM = new List<DM_DVHCEntity>();
        #endregion

        public ucList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting cboUseFlag to index 0 here does not search because _IsFormLoaded is false, but
        /// setting cboPageSize2 to index 0 raises cboPageSize_SelectedIndexChanged, which has no
        /// such guard, so the first page (20 rows, active units, no type filter yet) is loaded at
        /// that point.
        /// </summary>
        private void ucList_Load(object sender, EventArgs e)
        {
            _IsFormLoaded = false;
            try
            {
                this.Dock = DockStyle.Fill;
                _sUserLogin = UserLoginUtils.GetUser(this.ParentForm);

                // Index 0 means active units; SearchDM turns it into TrangThai = true and
                // tsbLock_Click into a lock action.
                cboUseFlag.SelectedIndex = 0;                //Hiệu lực
                cboPageSize2.SelectedIndex = 0;

                // The unit-type combo is bound after the first search, so that search sees an
                // empty cboLoaiDV.Text and sends no unit type.
                LoadAutoTxtMaTenVN();
                LoadCboLoaiDonVi();
                txtMa.Focus();
            }
            catch (Exception ex)
            {
                _IsFormLoaded = true;
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
            _IsFormLoaded = true;
            // The edit permission is read once here for all four buttons; SetCmdLocks recomputes
            // it for cmdEdit when the status filter changes.
            bool isEditDM = Common.EnabledEditDm();
            cmdAdd.Enabled = isEditDM;
            cmdEdit.Enabled = isEditDM;
            cmdLocks.Enabled = isEditDM;
            cmdAddChild.Enabled = isEditDM;
        }

        /// <summary>
        /// Fills the unit-type combo from all DM_LoaiDVEntity rows, keeping only active rows whose
        /// LoaiDV is "DVHC". When SelectAll returns null or no rows the combo is left unbound.
        /// Exceptions reach ucList_Load, which shows them.
        /// </summary>
        private void LoadCboLoaiDonVi()
        {
            try
            {
                IList<DM_LoaiDVEntity> entities = DM_LoaiDVBOBase.SelectAll();
                if (entities != null && entities.Count > 0)
                {
					// A blank entry is put first with TrangThai true and LoaiDV "DVHC" so that it
					// passes the filter below and stays the first item; picking it leaves
					// cboLoaiDV.Text empty, and SearchDM then sends an empty LoaiDvhc.
					entities.Insert(0, new DM_LoaiDVEntity { TrangThai = true, TenLoaiDV = "", LoaiDV ="DVHC"});
                    IEnumerable<DM_LoaiDVEntity> bv1s = entities.Where(q => q.TrangThai.Equals(true) && q.LoaiDV.Equals("DVHC"));
                    cboLoaiDV.DataSource = bv1s.ToList();
                    // ValueMember MaLoaiDV is what SearchDM reads through SelectedValue;
                    // DisplayMember TenLoaiDV is the text tested for emptiness.
                    cboLoaiDV.ValueMember = "MaLoaiDV";
                    cboLoaiDV.DisplayMember = "TenLoaiDV";
                }
            }
            catch
            {
                throw;
            }
        }

        #region Event handler for Controls
        /// <summary>
        /// Central refresh, also called after add, edit, lock, the filter combos and the Enter key.
        /// It always returns to page 1. The order matters: LoadCboPageIndex needs the _iTotalRows
        /// that SearchDM sets, and ChangePage needs the rebuilt list. A non-numeric page size
        /// converts to 0, which SearchDM raises to 20.
        /// </summary>
        private void cmdTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                _iPageSize = Convert2Int32(cboPageSize2.SelectedItem.ToString());
                _iPageIndex = 1;
                SearchDM();
                LoadCboPageIndex();
                ChangePage();

                txtMa.Focus();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Opens the add form modally with no parent entity and refreshes after it closes, whatever
        /// the dialog result.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            try
            {
                _sUserLogin = string.IsNullOrEmpty(_sUserLogin) ? UserLoginUtils.GetUser(this.ParentForm) : _sUserLogin;
                frmAddEdit frm = new frmAddEdit(_sUserLogin);
                frm.ShowDialog();

                LoadAutoTxtMaTenVN();
                cmdTimKiem_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Works only when the grid selection yields exactly one unit code. The parent unit is
        /// looked up from the MaDVQL cell of the row holding the first selected cell and passed to
        /// the form together with the unit code and the login name.
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            try
            {
                _lstMaDMSelected = GetSelectedRowsInGrid();

                if (_lstMaDMSelected != null && _lstMaDMSelected.Count.Equals(1))
                {
                    string sMaDVHC = _lstMaDMSelected.ElementAt(0).ToString();
                    // A null MaDVQL cell throws here; the outer catch shows it as an error and the
                    // form does not open.
                    string sMaDVQL = dgvDMs.Rows[dgvDMs.SelectedCells[0].RowIndex].Cells["MaDVQL"].Value.ToString();
                    DM_DVHCEntity entityCha = DM_DVHCBO.SelectByMaDV(new DM_DVHCEntity { MaDvhc = sMaDVQL });

                    _sUserLogin = string.IsNullOrEmpty(_sUserLogin) ? UserLoginUtils.GetUser(this.ParentForm) : _sUserLogin;
                    frmAddEdit frm = new frmAddEdit(sMaDVHC, _sUserLogin, entityCha);
                    frm.ShowDialog();

                    LoadAutoTxtMaTenVN();
                    cmdTimKiem_Click(sender, e);
                }
                else if (_lstMaDMSelected != null && _lstMaDMSelected.Count > 1)
                {
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Warning, MESSAGE_EDIT_WARNING2);
                }
                else
                {
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Warning, MESSAGE_EDIT_WARNING);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// The direction depends on the status filter: with index 0 the listed units are active and
        /// are set to TrangThai false (locked); with any other index they are set to true
        /// (unlocked). Each selected code is read again from the database, and codes that return
        /// null are skipped without counting as errors.
        /// </summary>
        private void tsbLock_Click(object sender, EventArgs e)
        {
            try
            {
                _lstMaDMSelected = GetSelectedRowsInGrid();

                if (_lstMaDMSelected != null && _lstMaDMSelected.Count > 0)
                {
                    DialogResult res;
                    if (cboUseFlag.SelectedIndex.Equals(0))
                        res = MessageBox.Show(MESSAGE_LOCK_QUESTION, MESSAGE_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    else
                        res = MessageBox.Show(MESSAGE_LOCK_QUESTION2, MESSAGE_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (res == DialogResult.Yes)
                    {
                        int iErrors = 0;
                        foreach (string sMaDVHC in _lstMaDMSelected)
                        {
                            DM_DVHCEntity entity = DM_DVHCBO.SelectByMaDV(new DM_DVHCEntity { MaDvhc = sMaDVHC });
                            if (entity != null)
                            {
                                // Example: with the filter on "Hiệu lực" (index 0), each selected
                                // unit gets TrangThai = false.
                                entity.TrangThai = cboUseFlag.SelectedIndex.Equals(0) ? false : true;
                                entity.NguoiSua = _sUserLogin;

                                try
                                {
                                    // A failed update for one record is counted and the rest
                                    // continue. The success message is shown only when every
                                    // update succeeded.
                                    DM_DVHCBO.UpdateRecord(entity);
                                }
                                catch
                                {
                                    iErrors++;
                                }
                            }
                        }

                        // The error message replaces the success message as soon as at least one
                        // update failed, even if the others succeeded.
                        if (iErrors > 0) MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, MESSAGE_LOCK_UNSESSES);
                        else if (cboUseFlag.SelectedIndex.Equals(0)) MessageUtils.ShowMessageBox(MessageUtils.MessType.Susses, MESSAGE_LOCK_SUSSES);
                        else MessageUtils.ShowMessageBox(MessageUtils.MessType.Susses, MESSAGE_LOCK_SUSSES2);

                        // The search filters on the same status, so units that changed state
                        // disappear from the refreshed list.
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

        /// <summary>
        /// Closing the dropdown and releasing a key both update the lock button; the search itself
        /// is run by cboUseFlag_SelectedIndexChanged.
        /// </summary>
        private void cboUseFlag_DropDownClosed(object sender, EventArgs e)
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

        /// <summary>
        /// Commits any pending cell edit so that CurrentCell.Value is current, then, for a click on
        /// a data row in column 0, adds or removes the value of column 2 in _lstMaDMSelected
        /// according to the cell's boolean value. Values that do not convert to bool are ignored by
        /// the empty catch.
        /// </summary>
        private void dgvQuocTichs_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvDMs.CommitEdit(DataGridViewDataErrorContexts.Commit);

                if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                {
                    string sMaDVHC = dgvDMs.Rows[e.RowIndex].Cells[2].Value.ToString();
                    try
                    {
                        if (Convert.ToBoolean(dgvDMs.CurrentCell.Value))
                        {
                            _lstMaDMSelected.Add(sMaDVHC);
                        }
                        else
                        {
                            _lstMaDMSelected.Remove(sMaDVHC);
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

        /// <summary>
        /// Double-click opens the edit form only when editing is allowed; the null sender and args
        /// are passed on to cmdTimKiem_Click, which does not read them.
        /// </summary>
        private void dgvQuocTichs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (Common.EnabledEditDm())
                    tsbEdit_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        #endregion

        #region Hỗ trợ phân trang
        /// <summary>
        /// Both page-size combos use this handler, but only cboPageSize2 is read. It resets to page
        /// 1 and then runs the same search, page-list and ChangePage sequence as cmdTimKiem_Click.
        /// It has no _IsFormLoaded guard, so it also runs during ucList_Load.
        /// </summary>
        private void cboPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _iPageIndex = 1;
                _iPageSize = Int32.Parse(cboPageSize2.SelectedItem.ToString());
                SearchDM();
                LoadCboPageIndex();

                ChangePage();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// LoadCboPageIndex resets the selection to the first item, so the chosen index is put back
        /// before ChangePage. Example: picking the third item gives _iPageIndex 3, SearchDM loads
        /// page 3, the list is rebuilt at index 0, and index 2 is selected again.
        /// </summary>
        private void cboPageIdx_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                _iPageIndex = cboPageIndex.SelectedIndex + 1;
                SearchDM();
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

        /// <summary>
        /// ChangePage runs before SearchDM because it copies the selected page number into
        /// _iPageIndex, which SearchDM sends to the query. The page list is not rebuilt by the
        /// navigation buttons.
        /// </summary>
        private void tsbbtnTrangDau_Click(object sender, EventArgs e)
        {
            try
            {
                cboPageIndex.SelectedIndex = 0;
                ChangePage();
                SearchDM();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// ChangePage disables this button on the first item, so in normal use the index does not
        /// go below 0.
        /// </summary>
        private void tspbtnTrangTruoc_Click(object sender, EventArgs e)
        {
            try
            {
                cboPageIndex.SelectedIndex -= 1;
                ChangePage();
                SearchDM();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// ChangePage disables this button on the last item, so in normal use the index does not
        /// pass the end of the list.
        /// </summary>
        private void tspbtnTrangSau_Click(object sender, EventArgs e)
        {
            try
            {
                cboPageIndex.SelectedIndex += 1;
                ChangePage();
                SearchDM();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Selects the last page-list item, which LoadCboPageIndex built from the last search's
        /// total.
        /// </summary>
        private void tspbtnTrangCuoi_Click(object sender, EventArgs e)
        {
            try
            {
                cboPageIndex.SelectedIndex = cboPageIndex.Items.Count - 1;
                ChangePage();
                SearchDM();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        #endregion

        private void LoadCboJaltaVo()
        {
        }

        /// <summary>
        /// Enter anywhere in the control runs a search; the key is still passed to the base class,
        /// so normal Enter handling also happens.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                cmdTimKiem_Click(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Xử lý phân trang: dùng chung trong ứng dụng
        /// <summary>
        /// Parses the selected item's text as the page number and enables the first/previous and
        /// next/last pairs by position. Example: with 3 items, index 0 disables first and previous,
        /// index 2 disables next and last, and with one item all four are disabled. A null
        /// SelectedItem throws, and the caller's handler shows the error.
        /// </summary>
        private void ChangePage()
        {
            try
            {
                _iPageIndex = Int32.Parse(cboPageIndex.SelectedItem.ToString());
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
        /// <summary>
        /// Replaces the page list with the labels from PagingUtils.PageList for the current size
        /// and total, then selects the first one. Any exception is swallowed; with an empty array,
        /// for example, setting index 0 throws and the list stays empty.
        /// </summary>
        private void LoadCboPageIndex()
        {
            try
            {
                string[] _arrItems = PagingUtils.PageList(_iPageSize, _iTotalRows);

                cboPageIndex.Items.Clear();
                cboPageIndex.Items.AddRange(_arrItems);
                cboPageIndex.SelectedIndex = 0;
            }
            catch
            {
            }
        }
        #endregion

        #region AutoTxt functions
        private void LoadAutoTxtMaTenVN()
        {
            try
            {
            }
            catch
            {
                throw;
            }
        }

        private DM_DVHCEntity GetValueAutoTxtMaTenVN()
        {
            try
            {
                AutoCompleteTextBox2 txt = (AutoCompleteTextBox2)(object)txtMa;
                if (txt.Value == null)
                {
                    return null;
                }
                return (DM_DVHCEntity)(object)txt.Value;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region DB-IO functions
        /// <summary>
        /// Builds the filter entity from the trimmed province, district and commune text, the
        /// unit-type code and the status, then fetches one page and binds it to the grid.
        /// ucList_Load and the handlers show any exception.
        /// </summary>
        private void SearchDM()
        {
            try
            {
                DM_DVHCEntity entity = new DM_DVHCEntity();

                entity.MaTinhTp = Convert2String(txtMa.Text.Trim());
                entity.MaQuanHuyen = Convert2String(txtMaDVQL.Text.Trim());
                entity.MaXaPhuong = Convert2String(txtMaXa.Text.Trim());

                String sLoaiDV = String.Empty;
                // The unit type is read only when the combo shows text; the blank first entry
                // gives an empty LoaiDvhc.
                if (cboLoaiDV.Text.Trim().Length > 0)
                {
                    sLoaiDV = Convert2String(cboLoaiDV.SelectedValue.ToString());
                }
                entity.LoaiDvhc = sLoaiDV;

                // Index 0 ("Hiệu lực") searches for TrangThai true; index 1 or no selection
                // searches for false.
                bool TrangThai = (cboUseFlag.SelectedIndex).Equals(0) ? true : false;
                entity.TrangThai = TrangThai;

                
                // Example: a page size of 0 from a failed conversion becomes 20, and a page index
                // of 0 becomes 1.
                if (_iPageSize < 20)
                    _iPageSize = 20;
                if (_iPageIndex <= 0)
                    _iPageIndex = 1;

                _iTotalRows = 0;

                IList<DM_DVHCEntity> lst = DM_DVHCBO.Search(_iPageSize, _iPageIndex, entity);
               
                // The total comes from the first returned row's TongSoBanGhi field; an empty page
                // gives 0.
                if (lst.Count > 0)
                    _iTotalRows = Int32.Parse(lst[0].TongSoBanGhi.ToString());
                else
                    _iTotalRows = 0;

                // With automatic columns off, only the designer columns appear, filled through
                // their DataPropertyName values.
                dgvDMs.AutoGenerateColumns = false;
                if (lst != null)
                {
                    dgvDMs.DataSource = lst;
                }
                lblTotalRecords.Text = _iTotalRows.ToString();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Switches the lock button between lock and unlock to match the status filter. Editing is
        /// allowed only while active units are listed and the edit permission is granted.
        /// </summary>
        private void SetCmdLocks(int iCboUseFlagIdx)
        {
            try
            {
                cmdLocks.Image = iCboUseFlagIdx.Equals(0) ? Properties.Resources._lock : Properties.Resources.unlock;
                cmdLocks.Text = iCboUseFlagIdx.Equals(0) ? "K&hóa" : "Mở k&hóa";
                cmdEdit.Enabled = iCboUseFlagIdx.Equals(0) ? Common.EnabledEditDm() : false;
            }
            catch
            {
                throw;
            }
        }

        private List<string> GetCheckedRowsInGrid()
        {
            List<String> lst = new List<string>();
            try
            {
                foreach (DataGridViewRow r in dgvDMs.Rows)
                {
                    if (r.Cells[0].Value != null)
                        if ((bool)r.Cells[0].Value)
                        {
                            String sMaDVHC = r.Cells[2].Value.ToString();
                            lst.Add(sMaDVHC);
                        }
                }

                return lst;
            }
            catch
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Collects the MaDvhc cell of each fully selected row in SelectedRows order and skips rows
        /// whose code is null. Any exception gives an empty list, which the callers treat as no
        /// selection and answer with a warning.
        /// </summary>
        private List<String> GetSelectedRowsInGrid()
        {
            List<String> lst = new List<string>();
            try
            {
                if (dgvDMs.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow r in dgvDMs.SelectedRows)
                    {
                        if (r.Cells["MaDvhc"].Value != null)
                            lst.Add(r.Cells["MaDvhc"].Value.ToString());
                    }
                }
                return lst;
            }
            catch
            {
                return new List<string>();
            }
        }
        #endregion

        #region Convert functions ...
        /// <summary>
        /// Returns an empty string for null and the trimmed text for anything else; for example, "
        /// 01 " becomes "01".
        /// </summary>
        private String Convert2String(Object objInput)
        {
            try
            {
                return (objInput == null) ? String.Empty : objInput.ToString().Trim();
            }
            catch
            {
                return String.Empty;
            }
        }
        private DateTime ConvertStringDDMMYYYYHHMMSS2DateTime(String sInput)
        {
            try
            {
                System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InvariantCulture;
                return DateTime.ParseExact(sInput, "dd/MM/yyyy hh:mm:ss", ci);
            }
            catch
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// Returns 0 for null or text that does not convert; for example, "50" gives 50, and a 0
        /// result is later raised to 20 by SearchDM.
        /// </summary>
        private int Convert2Int32(Object objInput)
        {
            try
            {
                return (objInput == null) ? 0 : Convert.ToInt32(objInput);
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        /// <summary>
        /// Searches again when the status filter changes, but only after loading, so the index set
        /// in ucList_Load does not search.
        /// </summary>
        private void cboUseFlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsFormLoaded)
            {
                cmdTimKiem_Click(null, null);
            }
        }

        /// <summary>
        /// Searches again on a unit-type change after loading; binding the data source during load
        /// does not trigger it.
        /// </summary>
        private void cboLoaiDV_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsFormLoaded)
            {
                cmdTimKiem_Click(null, null);
            }
        }

        #region Added on 14/08/2015

        /// <summary>
        /// Wired to cmdAddChild. It requires exactly one selected row, looks up the unit whose code
        /// is in column 1 (MaDVQL) of that row, refuses when its LoaiDvhc is "PH", "XA" or "TT",
        /// and otherwise opens the form with that entity as the parent. A null lookup result throws
        /// and is shown by the outer catch.
        /// </summary>
        private void cmdExportXML_Click(object sender, EventArgs e)
        {
            try
            {
                _lstMaDMSelected = GetSelectedRowsInGrid();

                if (_lstMaDMSelected != null && _lstMaDMSelected.Count.Equals(1))
                {
                    String sMaDVHCHa = dgvDMs.SelectedRows[0].Cells[1].Value.ToString();
                    DM_DVHCEntity entity = DM_DVHCBO.SelectByMaDV(new DM_DVHCEntity { MaDvhc = sMaDVHCHa });
                    if (entity.LoaiDvhc == "PH"|entity.LoaiDvhc == "XA"|entity.LoaiDvhc == "TT")
                    {
                        MessageUtils.ShowMessageBox(MessageUtils.MessType.Warning, "Không thể thêm đơn vị con cho phường, xã, thị trấn.");
                    }
                    else
                    {
                        _sUserLogin = string.IsNullOrEmpty(_sUserLogin) ? UserLoginUtils.GetUser(this.ParentForm) : _sUserLogin;
                        frmAddEdit frm = new frmAddEdit(_sUserLogin, entity);
                        frm.ShowDialog();
                        cmdTimKiem_Click(sender, e);
                    }
                }
                else if (_lstMaDMSelected != null && _lstMaDMSelected.Count > 1)
                {
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Warning, MESSAGE_EDIT_WARNING2);
                }
                else
                {
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Warning, MESSAGE_EDIT_WARNING);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Asks for a target file, loads every unit with DM_DVHCBO.SelectAll and writes them with
        /// DMExport.WriteListDVHC2XML. The success message is shown whenever neither call throws.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                try
                {
                    dialog.Filter = "XML|*.xml";
                    dialog.Title = "Chọn đường dẫn lưu file XML";

                    DialogResult folderResult = dialog.ShowDialog();

                    if (folderResult == DialogResult.OK)
                    {
                        String sFilePath = dialog.FileName;

                        IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.SelectAll();

                        bool bResult = DMExport.WriteListDVHC2XML(sFilePath, lstDVHC);
                        MessageUtils.ShowMessageBox(MessageUtils.MessType.Susses, "Xuất dữ liệu XML thành công.");
                    }
                }
                catch (Exception ex)
                {
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Checks the chosen file with XMLUtils.VerifyXmlFile and returns with an error message if
        /// the check fails. Otherwise it reads the entities, sets the progress bar Maximum to their
        /// count so that values copied by timer1_Tick stay in range, and starts ImportDM on a new
        /// thread, returning at once while the import runs.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                try
                {
                    dialog.Filter = "XML|*.xml";
                    dialog.Title = "Chọn đường dẫn XML";
                    DialogResult folderResult = dialog.ShowDialog();

                    if (folderResult == DialogResult.OK)
                    {
                        _sXMLFilePath = dialog.FileName;

                        if (!UTILS.XMLUtils.VerifyXmlFile(_sXMLFilePath))
                        {
                            MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, String.Format("Tệp dữ liệu {0} không đúng định dạnh quy định!\nBạn vui lòng chọn tệp dữ liệu khác.", _sXMLFilePath));
                            return;
                        }

                     
                        _lstDMImport = DMExport.GetListDVHCFromXML(_sXMLFilePath);
                        toolStripProgressBar1.Maximum = _lstDMImport.Count;
                        threadImportDMDVHC = new Thread(ImportDM);
                        threadImportDMDVHC.Start();
                    }
                }
                catch (Exception ex)
                {
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
                }
            }
        }
        /// <summary>
        /// Counters written by the import thread. progressValue is also read by timer1_Tick on the
        /// UI thread, and ImportDM resets all three to 0 when it ends.
        /// </summary>
        private int progressValue = 0;
        private int processComplete = 0;
        private int processErrors = 0;
        /// <summary>
        /// Runs on its own thread, started from btnImport_Click. It walks _lstDMImport and only moves
        /// counters; timer1_Tick copies progressValue into the progress bar, whose Maximum was set
        /// to _lstDMImport.Count before the thread started.
        /// </summary>
        private void ImportDM()
        {
            try
            {
                String sXMLFilePath = _sXMLFilePath;

                foreach (DM_DVHCEntity entity in _lstDMImport)
                {
                    // The counter advances before the insert, so failed rows move the bar too and
                    // it reaches _lstDMImport.Count at the end.
                    progressValue++;
                    try
                    {
                        DM_DVHCBO.InsertOrUpdate(entity);
                        processComplete++;
                    }
                    catch
                    {
                        processErrors++;
                    }
                }
                // The totals count every entity read from the file; for example, 100 entities with
                // 97 saved and 3 rejected give 100, 97 and 3. The box is shown from the worker
                // thread, and the bar stays full until it is closed.
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Susses, string.Format("Đã cập nhật {0} danh mục Đơn vị Hành chính:\n\t- Thành công: {1}.\n\t- Lỗi: {2}.", _lstDMImport.Count, processComplete, processErrors));
            }
            catch (Exception ex)
            {
                // On a failure outside the per-row try, the bar is shown as full while the error
                // box is open; the finally block then empties it.
                progressValue = _lstDMImport.Count;
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
            finally
            {
                // The reset lets the next import start from zero, and the next timer tick sets the
                // bar back to empty.
                progressValue = 0;
                processComplete = 0;
                processErrors = 0;
                try
                {
                    if (threadImportDMDVHC != null)
                        if (threadImportDMDVHC.ThreadState == ThreadState.Running)
                            threadImportDMDVHC.Abort();
                }
                catch
                { }
            }

        }

        /// <summary>
        /// timer1 is enabled in the designer and ticks for the control's whole lifetime, copying
        /// the worker's counter into the bar; the bar's Maximum was set from _lstDMImport.Count
        /// before the worker started.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            toolStripProgressBar1.Value = progressValue;
        }

        #endregion
    }
}
