/*
 * Lets a user create or edit one record that links a document, a record type and a licence class,
 * keyed by the values picked in three combo boxes, along with a name, an active or inactive
 * status, a note and audit fields. Each constructor picks add or edit mode, fills the combos from
 * the three lookup tables, then either clears the fields or loads the stored record. Save
 * validates the input, rejects a key that already exists when adding, then inserts or updates
 * through DM_LoaiHSo_GiayToBOBase and reloads the record into the controls. The _isUpdate flag is
 * shared by save, validation and the title logic, and LoadComboBox must run before any code that
 * selects combo items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.UTILS;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.BO.BASE;

namespace NORLELIO.GPLX.DM.LoaiHsoGiayto
{
    public partial class frmAddEdit : Form
    {
        private const String FORM_TITLE_EDIT = "Cập nhật thông tin danh mục";
        private const String FORM_TITLE_ADD = "Thêm mới danh mục";
        private const String MESSAGE_TITLE = "Thông báo";
        private const String MESSAGE_INSERT_SUCCESS = "Thêm mới danh mục thành công";
        private const String MESSAGE_INSERT_FALSE = "Không thêm mới được danh mục";
        private const String MESSAGE_UPDATE_SUCCESS = "Cập nhật danh mục thành công";
        private const String MESSAGE_UPDATE_FALSE = "Không cập nhật được danh mục";
        /// <summary>
        /// Used only for the audit date boxes, through ConvertDate2StringDDMMYYYYHHMMSS.
        /// </summary>
        private const String FORMAT_DDMMYYYYHHMMSS = "{0:dd/MM/yyyy HH:mm:ss}";
        private const String FORMAT_DDMMYYYY = "{0:dd/MM/yyyy}";

        /// <summary>
        /// True means Save updates the record that matches the three combo keys; false means Save
        /// inserts a new one and checks first that the key is not already taken. Set by the
        /// constructors, by a successful save and by cmdCreateNew_Click.
        /// </summary>
        private Boolean _isUpdate = false;
        /// <summary>
        /// Stored upper-cased and written as the creator and editor on every insert and update.
        /// </summary>
        private String _sUserLogin = String.Empty;

        public Int32 _iUseFlag = 0;

        /// <summary>
        /// Add-mode constructor. Calls ToUpper on the login, so a null login throws here, and the
        /// catch below shows that error.
        /// </summary>
        public frmAddEdit(String sUserLogin)
        {
            InitializeComponent();
            try
            {
                _sUserLogin = sUserLogin.ToUpper();
                _isUpdate = false;
                xpPanelMain.Caption = FORM_TITLE_ADD;
                this.Text = FORM_TITLE_ADD;
                // Must come before ClearControlsInForm, which sets SelectedIndex to 0 on every
                // combo and needs their items to be in place.
                LoadComboBox();
                ClearControlsInForm();
                txtNguoiTao.Text = _sUserLogin;
                txtNguoiSua.Text = _sUserLogin;
                cboGiayTo.Focus();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Edit-mode constructor. The three key arguments are used to look up the existing record,
        /// and the combos that hold them are then locked.
        /// </summary>
        public frmAddEdit(Int32 iMaGiayto, Int32 iMaLoaiHso,String sMaHang, String sUserLogin)
        {
            InitializeComponent();
            try
            {
                _isUpdate = true;
                _sUserLogin = sUserLogin.ToUpper();
                xpPanelMain.Caption = FORM_TITLE_EDIT;
                this.Text = FORM_TITLE_EDIT;
                // The combos must be bound before FillDataToControls assigns SelectedValue, or no
                // item can match the stored keys.
                LoadComboBox();
                FillDataToControls(iMaGiayto, iMaLoaiHso, sMaHang);
                // Runs after the fill because it reads the status that the fill has just selected.
                CheckControlsState();
                txtTenGiayTo.Select();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void ucAddEdit_Load(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        #region Private Methods
        /// <summary>
        /// Binds each key combo to its lookup table. A blank entity is inserted at index 0 and
        /// marked active so that the active-only filter keeps it, which gives every combo an empty
        /// first choice. If a table returns null or no rows, that combo is not bound and keeps its
        /// designer items.
        /// </summary>
        private void LoadComboBox()
        {
            try
            {
                IList<DM_GiayToEntity> lst = DM_GiayToBOBase.SelectAll();
                if (lst != null && lst.Count > 0)
                {
                    lst.Insert(0, new DM_GiayToEntity() { TrangThai = true });
                    // Inactive lookup rows are dropped, so a stored record that points to an
                    // inactive row cannot be selected by value in this combo.
                    var q = lst.Where(q1 => q1.TrangThai.Equals(true));
                    cboGiayTo.DataSource = q.ToList<DM_GiayToEntity>();
                    cboGiayTo.ValueMember = "MaGT";
                    cboGiayTo.DisplayMember = "TenGT";
                }
                IList<DM_LoaiHSoEntity> lstLoaiHs = DM_LoaiHSoBOBase.SelectAll();
                if (lstLoaiHs != null && lstLoaiHs.Count > 0)
                {
                    lstLoaiHs.Insert(0, new DM_LoaiHSoEntity() { TrangThai = true });
                    var q = lstLoaiHs.Where(q1 => q1.TrangThai.Equals(true));
                    cboLoaiHS.DataSource = q.ToList<DM_LoaiHSoEntity>();
                    cboLoaiHS.ValueMember = "MaLoaiHs";
                    cboLoaiHS.DisplayMember = "TenLoaiHs";
                }
                IList<DM_HangGPLXEntity> lstHang = DM_HangGPLXBOBase.SelectAll();
                if (lstHang != null && lstHang.Count > 0)
                {
                    lstHang.Insert(0, new DM_HangGPLXEntity() { TrangThai = true });
                    var q = lstHang.Where(q1 => q1.TrangThai.Equals(true));
                    cboHangGPLX.DataSource = q.ToList<DM_HangGPLXEntity>();
                    cboHangGPLX.ValueMember = "MaHang";
                    cboHangGPLX.DisplayMember = "TenHang";
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void frmAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            _iUseFlag = cboTrangThai.SelectedIndex;
        }

        /// <summary>
        /// Inserts when _isUpdate is false and updates otherwise, then reloads the record from the
        /// store. The reload locks the key combos and shows the saved audit values.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            DM_LoaiHSo_GiayToEntity entity = null;
            try
            {
                if (ValidationData())
                {
                    if (!_isUpdate)
                    {
                        // In add mode both the creator and editor fields, and both timestamps, get
                        // the current user and the time of this save.
                        entity = new DM_LoaiHSo_GiayToEntity()
                        {
                            MaGT = Convert2Int(cboGiayTo.SelectedValue),
                            MaLoaiHS = Convert2Int(cboLoaiHS.SelectedValue),
                            MaHangGPLX = Convert2String(cboHangGPLX.SelectedValue),
                            TenGT = Convert2String(txtTenGiayTo.Text),
                            TrangThai = cboTrangThai.SelectedIndex.Equals(0) ? true : false,
                            GhiChu = Convert2String(txtGhiChu.Text),

                            NguoiTao = _sUserLogin,
                            NgayTao = DateTime.Now,
                            NguoiSua = _sUserLogin,
                            NgaySua = DateTime.Now
                        };
                        if (DM_LoaiHSo_GiayToBOBase.InsertRecord(entity))
                        {
                            MessageBox.Show(MESSAGE_INSERT_SUCCESS, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // After an insert succeeds, the next Save on this dialog updates the
                            // same record instead of inserting it again.
                            _isUpdate = true;
                        }
                        else
                            MessageBox.Show(MESSAGE_INSERT_FALSE, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Loads the stored row by its three-part key, so that only the name,
                        // status, note and editor fields below change. The creator and creation
                        // date stay as stored.
                        entity = DM_LoaiHSo_GiayToBOBase.SelectById(new DM_LoaiHSo_GiayToEntity()
                        {
                            MaGT = Convert2Int(cboGiayTo.SelectedValue),
                            MaHangGPLX = Convert2String(cboHangGPLX.SelectedValue),
                            MaLoaiHS = Convert2Int(cboLoaiHS.SelectedValue)
                        });
                        // If no row matches the key, nothing is saved and no message is shown.
                        if (entity != null)
                        {
                            entity.TenGT = Convert2String(txtTenGiayTo.Text);
                            entity.TrangThai = cboTrangThai.SelectedIndex.Equals(0) ? true : false;
                            entity.GhiChu = Convert2String(txtGhiChu.Text);

                            entity.NguoiSua = _sUserLogin;
                            entity.NgaySua = DateTime.Now;
                            if (DM_LoaiHSo_GiayToBOBase.UpdateRecord(entity))
                            {
                                MessageBox.Show(MESSAGE_UPDATE_SUCCESS, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                _isUpdate = true;
                            }
                            else
                                MessageBox.Show(MESSAGE_UPDATE_FALSE, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    // Runs whether or not the save succeeded. After a successful insert this
                    // re-reads the new row and locks its key combos.
                    FillDataToControls(Convert2Int(cboGiayTo.SelectedValue),Convert2Int(cboLoaiHS.SelectedValue),Convert2String(cboHangGPLX.SelectedValue));
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Puts the dialog back into add mode: clears the inputs, unlocks the keys and re-enables
        /// the controls. The audit name boxes are then filled with the current user.
        /// </summary>
        private void cmdCreateNew_Click(object sender, EventArgs e)
        {
            try
            {
                _isUpdate = false;
                ClearControlsInForm();
                xpPanelMain.Caption = _isUpdate ? FORM_TITLE_EDIT : FORM_TITLE_ADD;
                CheckControlsState();
                txtNguoiTao.Text = _sUserLogin;
                txtNguoiSua.Text = _sUserLogin;
                cboGiayTo.Focus();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, returning Cancel to the caller.
            DialogResult = DialogResult.Cancel;
        }

        private void txtMa_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsLetter(e.KeyChar) && !char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void txtThoiHanSuDung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Status index 1 disables the whole input group and the Save button. Any other index,
        /// including after a clear, enables them. The new-record button stays enabled in both cases
        /// so the user can leave the locked state.
        /// </summary>
        private void CheckControlsState()
        {
            try
            {
                if (cboTrangThai.SelectedIndex.Equals(1))
                {
                    groupBox1.Enabled=false;
                    cmdSave.Enabled = false;
                    cmdCreateNew.Enabled = true;
                }
                else
                {
                    groupBox1.Enabled = true;
                    cmdSave.Enabled = true;
                    cmdCreateNew.Enabled = true;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the record matching the given keys into the controls, then sets the titles and
        /// focus from _isUpdate. The lookup runs only when the licence-class key is non-empty. For
        /// example, with the blank first entry selected, Convert2String turns its null key into an
        /// empty string, so only the titles change.
        /// </summary>
        private void FillDataToControls(int sGiayTo, int sLoaiHS, string sHangGPLX)
        {
            try
            {
                if (!String.IsNullOrEmpty(sHangGPLX))
                {
                    DM_LoaiHSo_GiayToEntity entity = DM_LoaiHSo_GiayToBOBase.SelectById(new DM_LoaiHSo_GiayToEntity() 
                    { 
                        MaGT = Convert2Int(sGiayTo),
                        MaLoaiHS = Convert2Int(sLoaiHS),
                        MaHangGPLX = Convert2String(sHangGPLX)
                    });
                    if (entity != null)
                    {
                        // Selecting by value requires the key to be among the active items bound
                        // by LoadComboBox.
                        cboGiayTo.SelectedValue = Convert2Int(entity.MaGT);
                        cboLoaiHS.SelectedValue = Convert2Int(entity.MaLoaiHS);
                        cboHangGPLX.SelectedValue = Convert2String(entity.MaHangGPLX);

                        // Once a record is loaded its key cannot be changed, because a save
                        // updates the row that matches these three values.
                        cboGiayTo.Enabled = false;
                        cboLoaiHS.Enabled = false;
                        cboHangGPLX.Enabled = false;

                        txtTenGiayTo.Text = Convert2String(entity.TenGT);
                        cboTrangThai.SelectedIndex = entity.TrangThai ? 0 : 1;
                        txtGhiChu.Text = Convert2String(entity.GhiChu);

                        txtNguoiTao.Text = Convert2String(entity.NguoiTao);
                        txtNguoiSua.Text = Convert2String(entity.NguoiSua);
                        // Both audit dates are shown in dd/MM/yyyy form, for example 05/03/2021.
                        txtNgayTao.Text = ConvertDate2StringDDMMYYYYHHMMSS(entity.NgayTao);
                        txtNgaySua.Text = ConvertDate2StringDDMMYYYYHHMMSS(entity.NgaySua);
                    }
                }
                if (_isUpdate)
                {
                    xpPanelMain.Caption = FORM_TITLE_EDIT;
                    this.Text = FORM_TITLE_EDIT;
                    txtTenGiayTo.Focus();
                }
                else
                {
                    xpPanelMain.Caption = FORM_TITLE_ADD;
                    this.Text = FORM_TITLE_ADD;
                    cboGiayTo.Focus();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Checks every field and sets an error icon on each one that fails, so several errors can
        /// show at once. Each failing check moves the focus, so the focus ends on the last failing
        /// field in the order checked. Returns false if any check fails.
        /// </summary>
        private Boolean ValidationData()
        {
            try
            {
                errorProvider1.Clear();
                Boolean bResult = true;

                // The blank first entry has no display name, so picking it leaves the combo's text
                // empty and fails this check.
                if (String.IsNullOrEmpty(Convert2String(cboGiayTo.Text)))
                {
                    errorProvider1.SetError(cboGiayTo, "Bạn chưa chọn giấy tờ.");
                    cboGiayTo.Focus();
                    bResult = false;
                }
                if (String.IsNullOrEmpty(Convert2String(cboLoaiHS.Text)))
                {
                    errorProvider1.SetError(cboLoaiHS, "Bạn chưa chọn loại hồ sơ.");
                    cboLoaiHS.Focus();
                    bResult = false;
                }
                if (String.IsNullOrEmpty(Convert2String(cboHangGPLX.Text)))
                {
                    errorProvider1.SetError(cboHangGPLX, "Bạn chưa chọn hạng giấy phép lái xe.");
                    cboHangGPLX.Focus();
                    bResult = false;
                }
                if (String.IsNullOrEmpty(Convert2String(txtTenGiayTo.Text)))
                {
                    errorProvider1.SetError(txtTenGiayTo, "Bạn chưa nhập tên giấy tờ.");
                    txtTenGiayTo.Focus();
                    bResult = false;
                }
                if (String.IsNullOrEmpty(Convert2String(cboTrangThai.Text)))
                {
                    errorProvider1.SetError(cboTrangThai, "Bạn chưa chọn trạng thái.");
                    cboTrangThai.Focus();
                    bResult = false;
                }
                // The duplicate lookup runs only when adding and only after the required-field
                // checks pass, so it never runs with blank keys.
                if (bResult && !_isUpdate)
                {
                    DM_LoaiHSo_GiayToEntity entity = DM_LoaiHSo_GiayToBOBase.SelectById(new DM_LoaiHSo_GiayToEntity()
                    {
                        MaLoaiHS = Convert2Int(cboLoaiHS.SelectedValue),
                        MaGT = Convert2Int(cboGiayTo.SelectedValue),
                        MaHangGPLX = Convert2String(cboHangGPLX.SelectedValue)
                    });
                    if (entity != null)
                    {
                        MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, "Đã tồn tại loại hồ sơ giấy tờ này, bạn hãy chọn lại Giấy tờ, Loại hồ sơ hoặc hạng giấy phép lái xe.");
                        bResult = false;
                    }
                }
                return bResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Empties every TextBox directly inside groupBox1, including the read-only audit boxes,
        /// then unlocks the key combos and resets each combo to its first item: the blank entry for
        /// the keys and the first designer item for the status.
        /// </summary>
        private void ClearControlsInForm()
        {
            try
            {
                foreach (Control ctrl in groupBox1.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ctrl.Text = String.Empty;
                    }
                }
                cboGiayTo.Enabled = true;
                cboGiayTo.SelectedIndex = 0;
                cboHangGPLX.SelectedIndex = 0;
                cboHangGPLX.Enabled = true;
                cboLoaiHS.SelectedIndex = 0;
                cboLoaiHS.Enabled = true;
                cboTrangThai.SelectedIndex = 0;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Convert Methods

        /// <summary>
        /// Formats with FORMAT_DDMMYYYY. If formatting throws, an empty string is returned.
        /// </summary>
        private String ConvertDate2StringDDMMYYYYHHMMSS(DateTime dtInput)
        {
            try
            {
                return String.Format(FORMAT_DDMMYYYY, dtInput);
            }
            catch
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Null becomes an empty string and other values are trimmed, so " B2 " becomes "B2". Empty
        /// results are treated as missing input by ValidationData and FillDataToControls.
        /// </summary>
        private String Convert2String(Object oInput)
        {
            try
            {
                if (oInput == null) return String.Empty;
                return oInput.ToString().Trim();
            }
            catch
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Convert.ToInt32 turns null into 0 and "12" into 12. Input it cannot convert, such as
        /// "abc", also gives 0 through the catch.
        /// </summary>
        private Int32 Convert2Int(Object oInput)
        {
            try
            {
                return Convert.ToInt32(oInput);
            }
            catch
            {
                return 0;
            }
        }

        private DateTime ConvertStringDDMMYYYYHHMMSS2DateTime(String sInput)
        {
            try
            {
                System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.InvariantCulture;
                return DateTime.ParseExact(sInput, "dd/MM/yyyy hh:mm:ss", provider);
            }
            catch
            {
                return DateTime.Now;
            }
        }
        #endregion
    }
}
