/*
 * Provides a dialog for adding or editing one administrative-unit record (DM_DVHCEntity) through
 * DM_DVHCBOBase and DM_DVHCBO. Each of the three constructors picks a mode by setting _isUpdate
 * and _isAddChild, fills the unit-type combo through LoadCboLoaiDonVi, and then either clears the
 * fields or loads the stored record with FillDataToControls. Saving runs ValidationData first,
 * then inserts or updates according to _isUpdate, and reloads the controls from the store
 * afterwards. A successful insert switches the form into edit mode, so a second Save updates that
 * same record. _isFormLoaded stays false during construction so the combo's change handler ignores
 * selection changes caused by binding.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.UTILS;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.BO;
using System.Globalization;

#endregion


namespace NORLELIO.GPLX.DM.DonviHanhChinh
{
    public partial class frmAddEdit : Form
    {

        #region Constants

        /// <summary>
        /// Title text for both the panel caption and the window title; the constructors and
        /// FillDataToControls switch between these two according to _isUpdate.
        /// </summary>
        private const string FORM_TITLE_EDIT = "Cập nhật thông tin danh mục";
        private const string FORM_TITLE_ADD = "Thêm mới danh mục";

        /// <summary>
        /// Message box title and outcome texts used by cmdSave_Click; success texts show with an
        /// information icon, failure texts with a warning icon.
        /// </summary>
        private const string MESSAGE_TITLE = "Thông báo";
        private const string MESSAGE_INSERT_SUCCESS = "Thêm mới danh mục thành công";
        private const string MESSAGE_INSERT_FALSE = "Không thêm mới được danh mục";
        private const string MESSAGE_UPDATE_SUCCESS = "Cập nhật danh mục thành công";
        private const string MESSAGE_UPDATE_FALSE = "Không cập nhật được danh mục";

        #endregion


        #region Other Constant

        private const string FORMAT_DDMMYYYYHHMMSS = "{0:dd/MM/yyyy HH:mm:ss}";
        /// <summary>
        /// Date-only format for the created and modified dates; in a .NET custom format the '/' is
        /// replaced by the current culture's date separator, and the time of day is dropped.
        /// </summary>
        private const string FORMAT_DDMMYYYY = "{0:dd/MM/yyyy}";

        #endregion

        /// <summary>
        /// Stays false until a constructor finishes, so cboLoaiDV_SelectedIndexChanged does nothing
        /// while DataSource binding and ClearControlsInForm change the selection.
        /// </summary>
        private bool _isFormLoaded = false;
        /// <summary>
        /// True when the record sits under a managing unit shown in txtDVQL; on insert it decides
        /// whether MaDVQL comes from txtDVQL or from the record's own code.
        /// </summary>
        private bool _isAddChild = false;
        /// <summary>
        /// False means Save inserts a new row and the code box stays editable; true means Save
        /// loads and updates the row whose code is in txtMa.
        /// </summary>
        private bool _isUpdate = false;
        /// <summary>
        /// Login name upper-cased by each constructor and written into NguoiTao and NguoiSua.
        /// </summary>
        private string _sUserLogin = string.Empty;

        /// <summary>
        /// Code of the record being edited; empty in both add modes.
        /// </summary>
        private string _sMaDVHC = "";

        /// <summary>
        /// Thêm mới
        /// </summary>
        public frmAddEdit(string sUserLogin)
        {
            // Add mode for a unit with no managing unit: the type list is filtered to TW, TI and
            // the blank entry, and on save the record stores its own code as MaDVQL.
            _isFormLoaded = false;
            InitializeComponent();

            try
            {
                // A null login makes ToUpper throw, which lands in the catch below and is shown as
                // an error.
                _sUserLogin = sUserLogin.ToUpper();
                _isUpdate = false;
                _isAddChild = false;
                xpPanelMain.Caption = FORM_TITLE_ADD;
                this.Text = FORM_TITLE_ADD;

                // Binding must come before ClearControlsInForm, which selects index 0 of the
                // combo, the blank entry inserted by LoadCboLoaiDonVi.
                LoadCboLoaiDonVi(string.Empty);
                ClearControlsInForm();

                txtDVQL.Text = "";
                txtDVQLTen.Text = "";

                _sMaDVHC = string.Empty;
                txtMa.ReadOnly = false;

                txtNguoiTao.Text = _sUserLogin;
                txtNguoiSua.Text = _sUserLogin;

                txtTenDV.Select();
            }
            catch (Exception ex) {
                // The flag is set before the error box so the form counts as loaded even when
                // construction failed partway.
                _isFormLoaded = true;
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
            _isFormLoaded = true;
        }

        /// <summary>
        /// Add-child mode: objDVQL is the managing unit; its LoaiDvhc picks which child types the
        /// combo offers, and its code and name fill the read-only txtDVQL and txtDVQLTen.
        /// </summary>
        public frmAddEdit(string sUserLogin, DM_DVHCEntity objDVQL) {
            _isFormLoaded = false;
            InitializeComponent();

            try {
                _sUserLogin = sUserLogin.ToUpper();
                _isUpdate = false;
                _isAddChild = true;
                xpPanelMain.Caption = FORM_TITLE_ADD;
                this.Text = FORM_TITLE_ADD;

                // The parent's type code, not its unit code, is passed here; for a parent of type
                // TI the list becomes QU, HU, TP, TX and the blank entry.
                LoadCboLoaiDonVi(objDVQL.LoaiDvhc);
                ClearControlsInForm();

                // Set after ClearControlsInForm because that method empties every TextBox in
                // groupBox1, including these two.
                txtDVQL.Text = objDVQL.MaDvhc;
                txtDVQLTen.Text = objDVQL.TenDvhc;

                _sMaDVHC = string.Empty;
                txtNguoiTao.Text = _sUserLogin;
                txtNguoiSua.Text = _sUserLogin;
                txtMa.ReadOnly = false;

                cboLoaiDV.Focus();
            }
            catch (Exception ex) {
                _isFormLoaded = true;
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
            _isFormLoaded = true;
        }

        /// <summary>
        /// Binds cboLoaiDV to active DVHC unit types allowed under a managing unit whose type code
        /// is sMaDVQL: empty gives TW and TI, TW or TI gives QU, HU, TP and TX, and QU, HU, TP or
        /// TX gives TT, XA and PH. When SelectAll returns null or no rows nothing is bound, and any
        /// other type code leaves the combo's DataSource as it was.
        /// </summary>
        private void LoadCboLoaiDonVi(string sMaDVQL)
        {
            try
            {
                IList<DM_LoaiDVEntity> oLoaiDVEntity = DM_LoaiDVBOBase.SelectAll();

                if (oLoaiDVEntity != null && oLoaiDVEntity.Count > 0)
                {
                    // The blank entry meets every filter below (TrangThai true, LoaiDV "DVHC",
                    // empty MaLoaiDV), so it stays at index 0 of each bound list and
                    // ClearControlsInForm can select it to mean no type chosen.
                    oLoaiDVEntity.Insert(0, new DM_LoaiDVEntity()
                    {
                        TrangThai = true,
                        MaLoaiDV = "",
                        TenLoaiDV = "",
                        LoaiDV = "DVHC"
                    });

                    if (string.IsNullOrEmpty(sMaDVQL))
                    {
                        IEnumerable<DM_LoaiDVEntity> ieLoaiDV = from q in oLoaiDVEntity
                                                               where q.TrangThai.Equals(true) && q.LoaiDV.Equals("DVHC")
                                                                    && (q.MaLoaiDV.Equals("TW") || q.MaLoaiDV.Equals("TI") || q.MaLoaiDV.Equals(""))
                                                               select q;

                        // ToList materialises the query so the combo binds to a fixed list rather
                        // than a deferred query.
                        cboLoaiDV.DataSource = ieLoaiDV.ToList();
                    }
                    else if (sMaDVQL == "TW" || sMaDVQL == "TI")
                    {
                        IEnumerable<DM_LoaiDVEntity> ieLoaiDV =
                            from q in oLoaiDVEntity
                            where q.TrangThai.Equals(true) && q.LoaiDV.Equals("DVHC")
                                   && (q.MaLoaiDV.Equals("QU") || q.MaLoaiDV.Equals("HU") || q.MaLoaiDV.Equals("TP")
                                   || q.MaLoaiDV.Equals("TX") || q.MaLoaiDV.Equals(""))
                            select q;
                        cboLoaiDV.DataSource = ieLoaiDV.ToList();
                    }
                    else if (sMaDVQL == "QU" || sMaDVQL == "HU" || sMaDVQL == "TP" || sMaDVQL == "TX")
                    {
                        IEnumerable<DM_LoaiDVEntity> ieLoaiDV =
                            from q in oLoaiDVEntity
                            where q.TrangThai.Equals(true) && q.LoaiDV.Equals("DVHC")
                                   && (q.MaLoaiDV.Equals("TT") || q.MaLoaiDV.Equals("XA") || q.MaLoaiDV.Equals("PH") || q.MaLoaiDV.Equals(""))
                            select q;
                        cboLoaiDV.DataSource = ieLoaiDV.ToList();
                    }

                    // ValueMember makes SelectedValue return MaLoaiDV, the code that Save stores
                    // in LoaiDvhc and that ValidationData and the change handler compare against.
                    cboLoaiDV.ValueMember = "MaLoaiDV";
                    cboLoaiDV.DisplayMember = "TenLoaiDV";
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Edit mode for the unit with code sMaDM, with objDVQL as its managing unit; _isAddChild
        /// is true so cmdCreateNew_Click keeps the managing unit when switching to add.
        /// </summary>
        public frmAddEdit(string sMaDM, string sUserLogin, DM_DVHCEntity objDVQL)
        {
            _isFormLoaded = false;
            InitializeComponent();

            try
            {
                _isUpdate = true;
                _isAddChild = true;
                _sUserLogin = sUserLogin.ToUpper();

                xpPanelMain.Caption = FORM_TITLE_EDIT;
                this.Text = FORM_TITLE_EDIT;

                _sMaDVHC = sMaDM;
                txtMa.Text = sMaDM;
                txtMa.ReadOnly = true;

                // When objDVQL is the unit itself, the record is treated as top-level and offered
                // TW and TI; this matches the insert path, where a unit without a managing unit
                // stores its own code in MaDVQL.
                if (objDVQL.MaDvhc == sMaDM)
                {
                    LoadCboLoaiDonVi(string.Empty);
                }
                else
                {
                    LoadCboLoaiDonVi(objDVQL.LoaiDvhc);
                }


                // FillDataToControls reads the record by the code placed in txtMa above, so txtMa
                // must be set first; its SelectedValue assignment relies on the list bound just
                // before.
                FillDataToControls();
                txtMa.ReadOnly = _isUpdate;

                cboLoaiDV.Focus();
            }

            catch (Exception ex) {
                _isFormLoaded = true;
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
            _isFormLoaded = true;

        }

        void ucAddEdit_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Validates, then inserts when _isUpdate is false or updates otherwise, and finally
        /// reloads the controls from the store so dates and user fields show what was saved.
        /// Exceptions from validation or the data layer are shown in an error box.
        /// </summary>
        void cmdSave_Click(object sender, EventArgs e)
        {
            DM_DVHCEntity oEntity = null;
            try
            {
                if (ValidationData())
                {

                    if (!_isUpdate)
                    {
                        // MaDVQL is the managing unit's code in add-child mode or the record's own
                        // code otherwise, and both audit pairs get the current user and
                        // DateTime.Now.
                        oEntity = new DM_DVHCEntity
                        {
                            LoaiDvhc = Convert2String(cboLoaiDV.SelectedValue),
                            MaDvhc = Convert2String(txtMa.Text),
                            MaDVQL = _isAddChild ? Convert2String(txtDVQL.Text) : Convert2String(txtMa.Text),
                            TenDvhc = Convert2String(txtTenDV.Text),
                            TenNganGon = Convert2String(txtTenNganGon.Text),
                            TenDayDu = Convert2String(txtTenDayDu.Text),
                            TrangThai = cboTrangThai.SelectedIndex.Equals(0) ? true : false,
                            GhiChu = Convert2String(txtGhiChu.Text),
                            NguoiTao = _sUserLogin,
                            NgayTao = DateTime.Now,
                            NguoiSua = _sUserLogin,
                            NgaySua = DateTime.Now

                        };


                        if (DM_DVHCBOBase.InsertRecord(oEntity))
                        {

                            MessageBox.Show(MESSAGE_INSERT_SUCCESS,
                                                    MESSAGE_TITLE,
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Information);
                            // After a successful insert the form switches to edit mode and locks
                            // the code, so pressing Save again updates this row instead of
                            // inserting another.
                            _isUpdate = true;
                            txtMa.ReadOnly = true;
                        }
                        else
                            MessageBox.Show(MESSAGE_INSERT_FALSE,
                                                   MESSAGE_TITLE,
                                                   MessageBoxButtons.OK,
                                                   MessageBoxIcon.Warning);
                    }
                    else
                    {
                        if (_isUpdate)
                        {
                            // The current row is fetched by MaDvhc and MaDVQL read from the text
                            // boxes, then only the editable fields are overwritten; NguoiTao and
                            // NgayTao keep their stored values.
                            oEntity = DM_DVHCBOBase.SelectById(new DM_DVHCEntity
                            {

                                MaDvhc = Convert2String(txtMa.Text),
                                MaDVQL = Convert2String(txtDVQL.Text)
                            });

                            if (oEntity != null)
                            {
                                oEntity.LoaiDvhc = Convert2String(cboLoaiDV.SelectedValue);
                                oEntity.TenDvhc = Convert2String(txtTenDV.Text);
                                oEntity.TenNganGon = Convert2String(txtTenNganGon.Text);
                                oEntity.TenDayDu = Convert2String(txtTenDayDu.Text);
                                // Index 0 is the first designer item, "Hiệu lực", and maps to
                                // true; any other index, including -1, maps to false.
                                oEntity.TrangThai = cboTrangThai.SelectedIndex.Equals(0) ? true : false;
                                oEntity.GhiChu = Convert2String(txtGhiChu.Text);
                                oEntity.NguoiSua = _sUserLogin;
                                oEntity.NgaySua = DateTime.Now;

                                if (DM_DVHCBOBase.UpdateRecord(oEntity))
                                {
                                    MessageBox.Show(MESSAGE_UPDATE_SUCCESS,
                                                        MESSAGE_TITLE,
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information);
                                    _isUpdate = true;
                                }
                                else
                                    MessageBox.Show(MESSAGE_UPDATE_FALSE,
                                                       MESSAGE_TITLE,
                                                       MessageBoxButtons.OK,
                                                       MessageBoxIcon.Warning);
                            }
                        }
                    }

                    // Runs after either branch whether or not the store call succeeded; if no
                    // stored row has the code in txtMa, the fields keep what the user typed.
                    FillDataToControls();
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Resets the form to add mode for another record, keeping the managing unit when
        /// _isAddChild is set.
        /// </summary>
        void cmdCreateNew_Click(object sender, EventArgs e)
        {
            try
            {
                _isUpdate = false;

                // The managing unit's code and name are read before clearing, because
                // ClearControlsInForm empties every TextBox in groupBox1, and are put back below
                // only when _isAddChild is set.
                string sMaDVQL = Convert2String(txtDVQL.Text);
                string sDVQL = Convert2String(txtDVQLTen.Text);

                // The type list is not reloaded, so it keeps the options bound by the constructor.
                ClearControlsInForm();
                xpPanelMain.Caption = _isUpdate ? FORM_TITLE_EDIT : FORM_TITLE_ADD;

                txtNguoiTao.Text = _sUserLogin;
                txtNguoiSua.Text = _sUserLogin;

                txtMa.ReadOnly = _isUpdate;

                cboLoaiDV.Focus();

                if (_isAddChild)
                {
                    txtDVQL.Text = Convert2String(sMaDVQL);
                    txtDVQLTen.Text = Convert2String(sDVQL);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Under ShowDialog, assigning DialogResult closes the form; the designer also makes this
        /// button the form's CancelButton, so Esc has the same effect.
        /// </summary>
        void cmdClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Suppresses any key that is not a letter, a number or a control character, so the code
        /// holds letters and digits while Backspace still works.
        /// </summary>
        private void txtMa_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((!char.IsLetter(e.KeyChar)) && (!char.IsNumber(e.KeyChar))
                    && (!char.IsControl(e.KeyChar))) e.Handled = true;  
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
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }


        #region METHOD
        /// <summary>
        /// Loads the stored unit whose code is in txtMa through DM_DVHCBO.SelectByMaDV and copies
        /// its fields into the controls, then sets the titles from _isUpdate. An empty code or a
        /// missing record leaves the fields as they are; exceptions are rethrown to the caller's
        /// handler.
        /// </summary>
        private void FillDataToControls()
        {
            try
            {
                string sMaDM = Convert2String(txtMa.Text);
                if (!string.IsNullOrEmpty(sMaDM))
                {
                    DM_DVHCEntity oEntity = DM_DVHCBO.SelectByMaDV(new DM_DVHCEntity
                    {
                        MaDvhc = sMaDM

                    });
                    if (oEntity != null)
                    {
                        txtMa.Text = sMaDM;
                        // Selection is by MaLoaiDV because LoadCboLoaiDonVi set it as ValueMember.
                        cboLoaiDV.SelectedValue = Convert2String(oEntity.LoaiDvhc);
                        txtTenDV.Text = Convert2String(oEntity.TenDvhc);
                        txtDVQL.Text = Convert2String(oEntity.MaDVQL);
                        txtDVQLTen.Text = Convert2String(oEntity.TenDVQL);
                        txtTenNganGon.Text = Convert2String(oEntity.TenNganGon);
                        txtTenDayDu.Text = Convert2String(oEntity.TenDayDu);
                        // Anything other than true selects index 1, "Không hiệu lực".
                        cboTrangThai.SelectedIndex = oEntity.TrangThai == true ? 0 : 1;
                        txtGhiChu.Text = Convert2String(oEntity.GhiChu);
                        txtNguoiTao.Text = Convert2String(oEntity.NguoiTao);
                        txtNguoiSua.Text = Convert2String(oEntity.NguoiSua);
                        // Only the date part is shown; the time stored by Save is not displayed.
                        txtNgayTao.Text = ConvertDate2StringDDMMYYYY(oEntity.NgayTao);
                        txtNgaySua.Text = ConvertDate2StringDDMMYYYY(oEntity.NgaySua);
                    }
                }

                if (_isUpdate)
                {

                    xpPanelMain.Caption = FORM_TITLE_EDIT;
                    this.Text = FORM_TITLE_EDIT;
                    cboLoaiDV.Focus();
                }
                else
                {
                    xpPanelMain.Caption = FORM_TITLE_ADD;
                    this.Text = FORM_TITLE_ADD;
                    cboLoaiDV.Focus();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Checks fields in order and marks every failing control with errorProvider1, so several
        /// errors can show at once; each failure also moves focus, leaving it on the last failing
        /// control checked. Code-length and duplicate checks apply only to new records and only
        /// after the required-field checks pass. Returns true when nothing failed.
        /// </summary>
        private bool ValidationData()
        {
            try
            {
                errorProvider1.Clear();
                bool isValidated = true;

                // The blank entry has an empty TenLoaiDV, so choosing it leaves Text empty and
                // fails this check.
                if (string.IsNullOrEmpty(cboLoaiDV.Text))
                {
                    errorProvider1.SetError(cboLoaiDV, "Bạn chưa chọn Loại đơn vị.");
                    cboLoaiDV.Focus();
                    isValidated = false;
                }

                if (string.IsNullOrEmpty(txtTenDV.Text))
                {
                    errorProvider1.SetError(txtTenDV, "Bạn chưa nhập Tên đơn vị.");
                    txtTenDV.Focus();
                    isValidated = false;
                }

                if (string.IsNullOrEmpty(txtTenNganGon.Text))
                {
                    errorProvider1.SetError(txtTenNganGon, "Bạn chưa nhập Tên ngắn gọn.");
                    txtTenNganGon.Focus();
                    isValidated = false;
                }

                if (string.IsNullOrEmpty(Convert2String(txtMa.Text)))
                {
                    errorProvider1.SetError(txtMa, "Bạn chưa nhập Mã đơn vị.");
                    txtMa.Focus();
                    isValidated = false;
                }

                // Required code length follows the chosen type and is measured after trimming.
                // Example: type QU with code "12" has length 2, not 3, so the code box gets the
                // error and validation fails; types outside these lists have no length rule here.
                if (isValidated && !_isUpdate &&
                    !string.IsNullOrEmpty(Convert2String(cboLoaiDV.SelectedValue)) && !string.IsNullOrEmpty(txtMa.Text))
                {
                    if ((Convert2String(cboLoaiDV.SelectedValue) == "TI" ||
                        Convert2String(cboLoaiDV.SelectedValue) == "TW") && (txtMa.Text.Trim().Length != 2))
                    {
                        errorProvider1.SetError(txtMa, "Mã tỉnh, thành phố trực thuộc trung ương phải có 2 ký tự.");
                        isValidated = false;
                    }
                    else if ((Convert2String(cboLoaiDV.SelectedValue) == "QU" ||
                            Convert2String(cboLoaiDV.SelectedValue) == "HU" ||
                            Convert2String(cboLoaiDV.SelectedValue) == "TP" ||
                            Convert2String(cboLoaiDV.SelectedValue) == "TX") && (txtMa.Text.Trim().Length != 3))
                    {
                        errorProvider1.SetError(txtMa, "Mã quận, huyện, thị xã, thành phố trực thuộc tỉnh phải có 3 ký tự.");
                        isValidated = false;
                    }
                    else if ((Convert2String(cboLoaiDV.SelectedValue) == "PH" ||
                            Convert2String(cboLoaiDV.SelectedValue) == "XA" ||
                            Convert2String(cboLoaiDV.SelectedValue) == "TT") && (txtMa.Text.Trim().Length != 5))
                    {
                        errorProvider1.SetError(txtMa, "Phường, xã, thị trấn phải có 5 ký tự.");
                        isValidated = false;
                    }
                }

                // The duplicate check uses the code alone: any existing unit with the same trimmed
                // MaDvhc blocks the insert, whatever its managing unit.
                if (!_isUpdate && isValidated)
                {
                    if (DM_DVHCBO.SelectByMaDV(new DM_DVHCEntity { MaDvhc = txtMa.Text.Trim() }) != null)
                    {
                        errorProvider1.SetError(txtMa, "Đã tồn tại đơn vị hành chính có mã là '" + txtMa.Text.Trim() + "'");
                        isValidated = false;
                    }
                }

                return isValidated;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Empties every TextBox directly inside groupBox1, including the read-only managing-unit
        /// and audit boxes, then selects the blank type entry and the first status item, which Save
        /// maps to true.
        /// </summary>
        private void ClearControlsInForm()
        {
            try
            {
                foreach (Control oControl in groupBox1.Controls)
                {
                    if (oControl is TextBox)
                    {
                        oControl.Text = string.Empty;
                    }
                }
                try
                {
                    // Setting index 0 throws ArgumentOutOfRangeException when the combo has no
                    // items, as when LoadCboLoaiDonVi found no unit types; that case is swallowed
                    // so the status reset below still runs.
                    cboLoaiDV.SelectedIndex = 0;
                }
                catch { ;}
                cboTrangThai.SelectedIndex = 0;
            }
            catch
            {
                throw;
            }

        }
        #region Other methods

        /// <summary>
        /// Formats with FORMAT_DDMMYYYY; any exception during formatting yields an empty string.
        /// </summary>
        private string ConvertDate2StringDDMMYYYY(DateTime dtInput)
        {
            try
            {
                return string.Format(FORMAT_DDMMYYYY, dtInput);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns an empty string for null, otherwise ToString trimmed; every value read from the
        /// form's boxes and combo passes through here, so " 01 " becomes "01" before validation or
        /// saving.
        /// </summary>
        private string Convert2String(object oInput)
        {
            try
            {
                if (oInput == null) return string.Empty;
                return oInput.ToString().Trim();
            }
            catch
            {
                return string.Empty;
            }
        }

        private int Convert2Int(object oInput)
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

        private DateTime ConvertStringDDMMYYYY(string sInput)
        {
            try
            {
                CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
                return DateTime.ParseExact(sInput, "dd/MM/yyyy", culture);
            }
            catch
            {
                return DateTime.Now;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// In add mode after construction, sets txtMa.MaxLength from the chosen type: TI or TW
        /// allow 2 characters, QU, HU, TP or TX allow 3, and any other choice, including the blank
        /// entry, allows 5. ValidationData still checks the exact length on save.
        /// </summary>
        private void cboLoaiDV_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_isFormLoaded && !_isUpdate)
                {
                    string sMaLoaiDV = Convert2String(cboLoaiDV.SelectedValue);
                    if (sMaLoaiDV == "TI" || sMaLoaiDV == "TW")
                    {
                        txtMa.MaxLength = 2;
                    }
                    else if (sMaLoaiDV == "QU" || sMaLoaiDV == "HU" ||
                        sMaLoaiDV == "TP" || sMaLoaiDV == "TX")
                    {
                        txtMa.MaxLength = 3;
                    }
                    else
                    {
                        txtMa.MaxLength = 5;
                    }
                }
            }
            catch { ;}
        }

        private void xpPanelMain_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
