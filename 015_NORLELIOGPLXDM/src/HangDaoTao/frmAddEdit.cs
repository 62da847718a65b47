/*
 * Provides a modal form that creates or edits one training-grade record (DM_HangDTEntity) and
 * shows its audit fields. The constructor that is used sets _isUpdate, and that flag decides
 * everything later. In insert mode, Save builds a new entity from the controls. In update mode,
 * Save re-reads the stored entity by its code and overwrites only the editable fields. Each Save
 * first passes ValidationData and then calls FillDataToControls, which reloads the controls from
 * storage. The licence-class combo is bound to active DM_HangGPLXEntity rows. When the form
 * closes, the status index is copied into _iUseFlag for the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.UTILS;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace NORLELIO.GPLX.DM.HangDaoTao
{
    public class frmAddEdit : Form
    {
        #region Variables
        /// <summary>
        /// False means Save inserts and the code box is editable. A successful insert sets it to
        /// true, so a second Save updates that record instead of inserting a duplicate.
        /// cmdCreateNew_Click sets it back to false.
        /// </summary>
        bool _isUpdate = false;
        /// <summary>
        /// Upper-cased login that is written to NguoiTao and NguoiSua.
        /// </summary>
        string _sUserLogin = string.Empty;
        string _sMaHangDaoTao = string.Empty;
        private const string FORM_TITLE_EDIT = "Cập nhật thông tin danh mục";
        private const string FORM_TITLE_ADD = "Thêm mới danh mục";
        private const string MESSAGE_TITLE = "Thông báo";
        private const string MESSAGE_INSERT_SUCCESS = "Thêm mới danh mục thành công";
        private const string MESSAGE_INSERT_FALSE = "Không thêm mới được danh mục";
        private const string MESSAGE_UPDATE_SUCCESS = "Cập nhật thành công danh mục";
        private const string MESSAGE_UPDATE_FALSE = "Không cập nhật được danh mục";
        /// <summary>
        /// The '/' and ':' in this custom format are the current culture's date and time
        /// separators, not fixed characters.
        /// </summary>
        private const string FORMAT_DDMMYYYYHHMMSS = "{0:dd/MM/yyyy HH:mm:ss}";
        private const string FORMAT_DDMMYYYY = "{0:dd/MM/yyyy}";
        /// <summary>
        /// Set in FormClosing from cboTrangThai.SelectedIndex: 0 for "Hiệu lực", 1 for "Không hiệu
        /// lực", or -1 if nothing is selected.
        /// </summary>
        public int _iUseFlag = 0;
        private IContainer components = null;
        #endregion

        #region Constructors
        /// <summary>
        /// Add mode. LoadCBOHangGPLX must run before ClearControlsInForm, because that method sets
        /// the combo's SelectedIndex to 0. If SelectAll returns no rows, the designer's items stay
        /// in the combo, so index 0 still exists.
        /// </summary>
        public frmAddEdit(string sUserLogin)
        {
            InitializeComponent();
            try
            {
                // A null login makes ToUpper throw. The catch below shows the error, and the form
                // is still built with empty fields.
                _sUserLogin = sUserLogin.ToUpper();
                _isUpdate = false;
                xpPanelMain.Caption = FORM_TITLE_ADD;
                Text = FORM_TITLE_ADD;
                LoadCBOHangGPLX();
                ClearControlsInForm();
                // Before the first save, the current user is shown as both creator and last
                // editor.
                txtNguoiTao.Text = _sUserLogin;
                txtNguoiSua.Text = _sUserLogin;
            }
            catch (Exception exception)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        /// <summary>
        /// Edit mode. _isUpdate must be set before FillDataToControls, because that method reads
        /// the flag to lock the code box and choose the caption.
        /// </summary>
        public frmAddEdit(string sMaHangDT, string sUserLogin)
        {
            InitializeComponent();
            try
            {
                _isUpdate = true;
                _sUserLogin = sUserLogin.ToUpper();
                xpPanelMain.Caption = FORM_TITLE_EDIT;
                Text = FORM_TITLE_EDIT;
                LoadCBOHangGPLX();
                string sError = string.Empty;
                string sBaoLoi = string.Empty;
                _sMaHangDaoTao = sMaHangDT;
                FillDataToControls(sMaHangDT);
                cboHangGPLX.Focus();
            }
            catch (Exception exception)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }
        #endregion

        #region Methods
        private void ucAddEdit_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception exception)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        private void frmAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including Escape and the close button.
            _iUseFlag = cboTrangThai.SelectedIndex;
        }

        /// <summary>
        /// Binds the combo to the active licence classes. A placeholder with TrangThai = true is
        /// inserted at index 0 so that it passes the filter and becomes the first choice. If the
        /// list is null or empty, the binding is left as it was. Exceptions are rethrown to the
        /// handler of the constructor or button that called this method.
        /// </summary>
        private void LoadCBOHangGPLX()
        {
            try
            {
                var lstDM_HangGPLXEntity = DM_HangGPLXBOBase.SelectAll();
                if (lstDM_HangGPLXEntity != null && lstDM_HangGPLXEntity.Count > 0)
                {
                    lstDM_HangGPLXEntity.Insert(0, new DM_HangGPLXEntity { TrangThai = true });
                    var dmHang = lstDM_HangGPLXEntity.Where<DM_HangGPLXEntity>(q => q.TrangThai.Equals(true));
                    cboHangGPLX.DataSource = dmHang.ToList();
                    cboHangGPLX.ValueMember = "MaHang";
                    cboHangGPLX.DisplayMember = "TenHang";
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the record with code strMaHang into the controls, then sets the caption and
        /// code-box state for the current mode. An empty code skips the lookup. A code that is not
        /// found leaves the controls as they are, but the mode settings are still applied.
        /// </summary>
        private void FillDataToControls(string strMaHang)
        {
            try
            {
                if (!string.IsNullOrEmpty(strMaHang))
                {
                    var dmHangDT = DM_HangDTBOBase.SelectById(new DM_HangDTEntity { MaHangDT = strMaHang });
                    if (dmHangDT != null)
                    {
                        txtMaHangDT.Text = Convert2String(dmHangDT.MaHangDT);
                        // The string matches the combo's ValueMember, MaHang. The licence class
                        // must be among the active rows for it to be selected.
                        cboHangGPLX.SelectedValue = Convert2String(dmHangDT.HangGPLX);
                        txtTenHang.Text = Convert2String(dmHangDT.TenHangDT);
                        txtSoVBPL.Text = Convert2String(dmHangDT.SoVBPL);
                        txtTuoiHocVien.Text = Convert2String(dmHangDT.TuoiHV);
                        txtThamNien.Text = Convert2String(dmHangDT.ThamNien);
                        txtSoKmLxAnToan.Text = Convert2String(dmHangDT.KmLXAT);
                        txtDieuKienSatHach.Text = Convert2String(dmHangDT.DKSH);
                        txtMucTieuDaoTao.Text = Convert2String(dmHangDT.MucTieuDT);
                        // TrangThai true maps to index 0 and false to index 1, following the order
                        // of cboTrangThai's items.
                        cboTrangThai.SelectedIndex = (dmHangDT.TrangThai) ? 0 : 1;
                        txtGhiChu.Text = Convert2String(dmHangDT.GhiChu);
                        txtNguoiTao.Text = Convert2String(dmHangDT.NguoiTao);
                        txtNguoiSua.Text = Convert2String(dmHangDT.NguoiSua);
                        txtNgayTao.Text = ConvertDate2StringDDMMYYYYHHMMSS(dmHangDT.NgayTao);
                        txtNgaySua.Text = ConvertDate2StringDDMMYYYYHHMMSS(dmHangDT.NgaySua);
                    }
                }
                if (_isUpdate)
                {
                    xpPanelMain.Caption = FORM_TITLE_EDIT;
                    Text = FORM_TITLE_EDIT;
                    // In edit mode the code is the lookup key for Save, so it must not change.
                    txtMaHangDT.ReadOnly = true;
                    cboHangGPLX.Focus();
                }
                else
                {
                    xpPanelMain.Caption = FORM_TITLE_ADD;
                    Text = FORM_TITLE_ADD;
                    txtMaHangDT.ReadOnly = false;
                    txtMaHangDT.Focus();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so each empty field gets its
        /// own error icon. The last failing control receives focus. For example, if both the code
        /// and the name are empty, both boxes are marked and focus ends on txtTenHang.
        /// </summary>
        private bool ValidationData()
        {
            try
            {
                var result = true;
                errorProvider1.Clear();
                if (string.IsNullOrEmpty(Convert2String(txtMaHangDT.Text)))
                {
                    errorProvider1.SetError(txtMaHangDT, "Bạn chưa nhập Mã hạng đào tạo.");
                    txtMaHangDT.Focus();
                    result = false;
                }

                // The duplicate lookup runs only when inserting and only when the code is not
                // empty, since result can only be true here if the first check passed.
                if (result && !_isUpdate)
                {
                    var obj = DM_HangDTBOBase.SelectById(new DM_HangDTEntity { MaHangDT = Convert2String(txtMaHangDT.Text) });
                    if (obj != null)
                    {
                        errorProvider1.SetError(txtMaHangDT, "Mã hạng đào tạo đã tồn tại trong hệ thống.");
                        txtMaHangDT.Focus();
                        result = false;
                    }
                }

                // An empty display text, such as a placeholder row with no name, counts as no
                // class chosen.
                if (string.IsNullOrEmpty(Convert2String(cboHangGPLX.Text)))
                {
                    errorProvider1.SetError(cboHangGPLX, "Bạn chưa chọn Hạng giấp phép lái xe.");
                    cboHangGPLX.Focus();
                    result = false;
                }

                if (string.IsNullOrEmpty(Convert2String(txtTenHang.Text)))
                {
                    errorProvider1.SetError(txtTenHang, "Bạn chưa nhập Tên hạng đào tạo.");
                    txtTenHang.Focus();
                    result = false;
                }

                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Does nothing unless validation passes. Exceptions from the data layer are shown in a
        /// message box instead of closing the form.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            DM_HangDTEntity objEntity = null;
            try
            {
                if (ValidationData())
                {
                    if (!_isUpdate) //Insert
                    {
                        // On insert only, the code and name are trimmed and SoVBPL is upper-cased.
                        // Creator and editor both get the current user and the current time.
                        objEntity = new DM_HangDTEntity
                        {
                            MaHangDT = Convert2String(txtMaHangDT.Text.Trim()),
                            HangGPLX = Convert2String(cboHangGPLX.SelectedValue),
                            TenHangDT = Convert2String(txtTenHang.Text.Trim()),
                            SoVBPL = Convert2String(txtSoVBPL.Text).ToUpper(),
                            TuoiHV = Convert2Int32(txtTuoiHocVien.Text),
                            ThamNien = Convert2Int32(txtThamNien.Text),
                            KmLXAT = Convert2Int32(txtSoKmLxAnToan.Text),
                            DKSH = Convert2String(txtDieuKienSatHach.Text),
                            MucTieuDT = Convert2String(txtMucTieuDaoTao.Text),
                            TrangThai = cboTrangThai.SelectedIndex.Equals(0) ? true : false,
                            GhiChu = Convert2String(txtGhiChu.Text),
                            NguoiTao = _sUserLogin,
                            NgayTao = DateTime.Now,
                            NguoiSua = _sUserLogin,
                            NgaySua = DateTime.Now
                        };
                        if (DM_HangDTBOBase.InsertRecord(objEntity))
                        {
                            MessageBox.Show(MESSAGE_INSERT_SUCCESS, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // After a successful insert the form switches to update mode, so the
                            // reload below locks the code box.
                            _isUpdate = true;
                        }
                        else
                            MessageBox.Show(MESSAGE_INSERT_FALSE, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else //Update
                    {
                        // The record is re-read so that NguoiTao and NgayTao keep their stored
                        // values. If the code is no longer found, nothing is saved and no message
                        // is shown.
                        objEntity = DM_HangDTBOBase.SelectById(new DM_HangDTEntity { MaHangDT = Convert2String(Convert2String(txtMaHangDT.Text)) });
                        if (objEntity != null)
                        {
                            objEntity.HangGPLX = Convert2String(cboHangGPLX.SelectedValue);
                            objEntity.TenHangDT = Convert2String(txtTenHang.Text);
                            objEntity.SoVBPL = Convert2String(txtSoVBPL.Text);
                            objEntity.TuoiHV = Convert2Int32(txtTuoiHocVien.Text);
                            objEntity.ThamNien = Convert2Int32(txtThamNien.Text);
                            objEntity.KmLXAT = Convert2Int32(txtSoKmLxAnToan.Text);
                            objEntity.DKSH = Convert2String(txtDieuKienSatHach.Text);
                            objEntity.MucTieuDT = Convert2String(txtMucTieuDaoTao.Text);
                            objEntity.TrangThai = cboTrangThai.SelectedIndex.Equals(0) ? true : false;
                            objEntity.GhiChu = Convert2String(txtGhiChu.Text);
                            objEntity.NgaySua = DateTime.Now;
                            objEntity.NguoiSua = _sUserLogin;
                            if (DM_HangDTBOBase.UpdateRecord(objEntity))
                            {
                                MessageBox.Show(MESSAGE_UPDATE_SUCCESS, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                _isUpdate = true;
                            }
                            else
                                MessageBox.Show(MESSAGE_UPDATE_FALSE, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    // Reloads from storage whether or not the save succeeded. The controls then
                    // show the stored values and the refreshed audit dates.
                    FillDataToControls(Convert2String(txtMaHangDT.Text));
                }

            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Clears only TextBoxes that are direct children of groupBox1, including the read-only
        /// audit boxes. Both combos are reset to their first item: the placeholder for the licence
        /// class and "Hiệu lực" for the status.
        /// </summary>
        private void ClearControlsInForm()
        {
            try
            {
                foreach (Control control in this.groupBox1.Controls)
                {
                    if (control is TextBox)
                    {
                        control.Text = string.Empty;
                    }
                  
                }
                cboHangGPLX.SelectedIndex = 0;
                cboTrangThai.SelectedIndex = 0;
            }
            catch
            {
                throw;
            }
        }

        private string ConvertDate2StringDDMMYYYYHHMMSS(DateTime dtInput)
        {
            try
            {
                // Gives day/month/year with a 24-hour time, using the culture's separators. Any
                // formatting exception yields an empty string.
                return string.Format(FORMAT_DDMMYYYYHHMMSS, dtInput);
            }
            catch
            {
                return string.Empty;
            }
        }

        private string Convert2String(object objInput)
        {
            try
            {
                // Null gives an empty string. Any other value is converted with ToString and
                // trimmed; for example, " 12 " becomes "12". This is why whitespace-only input
                // fails the required-field checks.
                return (objInput == null) ? string.Empty : objInput.ToString().Trim();
            }
            catch
            {
                return string.Empty;
            }
        }

        private DateTime ConvertStringDDMMYYYYHHMMSS2DateTime(string sInput)
        {
            try
            {
                var provider = CultureInfo.InvariantCulture;
                // "hh" is the 12-hour clock, so "13:00:00" does not parse. Any parse failure
                // returns the current time instead of throwing.
                return DateTime.ParseExact(sInput, "dd/MM/yyyy hh:mm:ss", provider);
            }
            catch
            {
                return DateTime.Now;
            }
        }

        private int Convert2Int32(object objInput)
        {
            try
            {
                // "12" gives 12. An empty string, "abc", or an overflowing value such as
                // "9999999999" throws inside Convert.ToInt32 and yields 0, so bad input is saved
                // as zero without any error.
                return (objInput == null) ? 0 : Convert.ToInt32(objInput);
            }
            catch
            {
                return 0;
            }
        }

        private bool IsAlphaNumeric(string strToCheck)
        {
            try
            {
                // The pattern matches any character outside ASCII letters, digits and '_'. The
                // method returns true only if there is no such character, so an empty string
                // returns true.
                var objAlphaNumericPattern = new Regex("[^a-zA-Z0-9_]");
                return !objAlphaNumericPattern.IsMatch(strToCheck);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Resets the form to insert mode, as the add constructor does. The combo is reloaded so
        /// that licence classes activated since opening appear.
        /// </summary>
        private void cmdCreateNew_Click(object sender, EventArgs e)
        {
            try
            {
                _isUpdate = false;
                LoadCBOHangGPLX();
                ClearControlsInForm();
                xpPanelMain.Caption = _isUpdate ? FORM_TITLE_EDIT : FORM_TITLE_ADD;
                txtNguoiTao.Text = _sUserLogin;
                txtNguoiSua.Text = _sUserLogin;
                txtMaHangDT.ReadOnly = false;
                txtMaHangDT.Focus();
            }
            catch (Exception exception)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form, which triggers FormClosing.
            DialogResult = DialogResult.Cancel;
        }

        private void txtMaHang_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Allows letters, digits, control keys such as Backspace, and '-'. char.IsLetter
                // also accepts non-Latin letters. Setting Handled suppresses the character.
                if (!char.IsNumber(e.KeyChar) && !char.IsLetter(e.KeyChar) && !char.IsControl(e.KeyChar) && !e.KeyChar.Equals('-'))
                    e.Handled = true;
            }
            catch (Exception exception)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        private void txtTongSoGio_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Allows only digits and control keys. Pasted text bypasses this filter.
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception exception)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        /// <summary>
        /// This empty handler is attached to txtSoVBPL, so that box accepts any character.
        /// </summary>
        private void txtLyThuyet_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtTuoiHocVien_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // char.IsNumber also accepts characters such as '½'. Convert2Int32 cannot parse
                // these and saves 0.
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception exception)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        private void txtThamNien_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Allows only digits and control keys. MaxLength 2 caps the value at 99.
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception exception)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        private void txtSoKmLxAnToan_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Allows only digits and control keys. Pasted non-digits reach Convert2Int32 and
                // become 0.
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception exception)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        private void cboHinhThucDaoTao_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception exception)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }
        #endregion

        /// <summary>
        /// components owns toolTip1 and errorProvider1, which are created with it in
        /// InitializeComponent, so disposing it releases both.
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
        /// Builds the layout. cboHangGPLX's design-time items are replaced once LoadCBOHangGPLX
        /// binds data. The order of cboTrangThai's items defines the index-to-TrangThai mapping.
        /// cmdClose is the CancelButton, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddEdit));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtMaHangDT = new System.Windows.Forms.TextBox();
            this.txtMucTieuDaoTao = new System.Windows.Forms.TextBox();
            this.txtTenHang = new System.Windows.Forms.TextBox();
            this.txtSoKmLxAnToan = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cboTrangThai = new System.Windows.Forms.ComboBox();
            this.txtThamNien = new System.Windows.Forms.TextBox();
            this.txtTuoiHocVien = new System.Windows.Forms.TextBox();
            this.txtSoVBPL = new System.Windows.Forms.TextBox();
            this.txtDieuKienSatHach = new System.Windows.Forms.TextBox();
            this.txtGhiChu = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmdClose = new System.Windows.Forms.Button();
            this.xpPanelMain = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.redStar4 = new NORLELIO.GPLX.Controls.RedStar();
            this.label15 = new System.Windows.Forms.Label();
            this.cboHangGPLX = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.redStar3 = new NORLELIO.GPLX.Controls.RedStar();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.redStar2 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar1 = new NORLELIO.GPLX.Controls.RedStar();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNgaySua = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNguoiTao = new System.Windows.Forms.TextBox();
            this.txtNguoiSua = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNgayTao = new System.Windows.Forms.TextBox();
            this.cmdCreateNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.xpPanelMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMaHangDT
            // 
            this.txtMaHangDT.Location = new System.Drawing.Point(130, 22);
            this.txtMaHangDT.MaxLength = 20;
            this.txtMaHangDT.Name = "txtMaHangDT";
            this.txtMaHangDT.Size = new System.Drawing.Size(171, 22);
            this.txtMaHangDT.TabIndex = 0;
            this.txtMaHangDT.Tag = "";
            this.toolTip1.SetToolTip(this.txtMaHangDT, "Số Văn bản pháp luật quy định");
            // 
            // txtMucTieuDaoTao
            // 
            this.txtMucTieuDaoTao.Location = new System.Drawing.Point(462, 134);
            this.txtMucTieuDaoTao.MaxLength = 500;
            this.txtMucTieuDaoTao.Multiline = true;
            this.txtMucTieuDaoTao.Name = "txtMucTieuDaoTao";
            this.txtMucTieuDaoTao.Size = new System.Drawing.Size(218, 142);
            this.txtMucTieuDaoTao.TabIndex = 8;
            this.txtMucTieuDaoTao.Tag = "";
            this.toolTip1.SetToolTip(this.txtMucTieuDaoTao, "Mục tiêu đào tạo < 500 ký tự");
            // 
            // txtTenHang
            // 
            this.txtTenHang.Location = new System.Drawing.Point(130, 50);
            this.txtTenHang.MaxLength = 50;
            this.txtTenHang.Name = "txtTenHang";
            this.txtTenHang.Size = new System.Drawing.Size(550, 22);
            this.txtTenHang.TabIndex = 2;
            this.txtTenHang.Tag = "";
            this.toolTip1.SetToolTip(this.txtTenHang, "Tên hạng đào tạo");
            // 
            // txtSoKmLxAnToan
            // 
            this.txtSoKmLxAnToan.Location = new System.Drawing.Point(462, 106);
            this.txtSoKmLxAnToan.MaxLength = 9;
            this.txtSoKmLxAnToan.Name = "txtSoKmLxAnToan";
            this.txtSoKmLxAnToan.Size = new System.Drawing.Size(218, 22);
            this.txtSoKmLxAnToan.TabIndex = 6;
            this.txtSoKmLxAnToan.Tag = "";
            this.toolTip1.SetToolTip(this.txtSoKmLxAnToan, "Số Km lái xe an toàn");
            this.txtSoKmLxAnToan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSoKmLxAnToan_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 110);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 14);
            this.label14.TabIndex = 33;
            this.label14.Text = "Thâm niên lái xe";
            this.toolTip1.SetToolTip(this.label14, "Thâm niên lái xe");
            // 
            // cboTrangThai
            // 
            this.cboTrangThai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrangThai.FormattingEnabled = true;
            this.cboTrangThai.Items.AddRange(new object[] {
            "Hiệu lực",
            "Không hiệu lực"});
            this.cboTrangThai.Location = new System.Drawing.Point(130, 254);
            this.cboTrangThai.Name = "cboTrangThai";
            this.cboTrangThai.Size = new System.Drawing.Size(171, 22);
            this.cboTrangThai.TabIndex = 9;
            this.cboTrangThai.Tag = "TrangThai";
            this.toolTip1.SetToolTip(this.cboTrangThai, "Trạng thái: Hiệu lực/Không hiệu lực. Mặc định là Hiệu lực");
            // 
            // txtThamNien
            // 
            this.txtThamNien.Location = new System.Drawing.Point(130, 106);
            this.txtThamNien.MaxLength = 2;
            this.txtThamNien.Name = "txtThamNien";
            this.txtThamNien.Size = new System.Drawing.Size(171, 22);
            this.txtThamNien.TabIndex = 5;
            this.txtThamNien.Tag = "";
            this.toolTip1.SetToolTip(this.txtThamNien, "Thâm niên lái xe");
            this.txtThamNien.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtThamNien_KeyPress);
            // 
            // txtTuoiHocVien
            // 
            this.txtTuoiHocVien.Location = new System.Drawing.Point(462, 78);
            this.txtTuoiHocVien.MaxLength = 2;
            this.txtTuoiHocVien.Name = "txtTuoiHocVien";
            this.txtTuoiHocVien.Size = new System.Drawing.Size(218, 22);
            this.txtTuoiHocVien.TabIndex = 4;
            this.txtTuoiHocVien.Tag = "";
            this.toolTip1.SetToolTip(this.txtTuoiHocVien, "Tuổi nhỏ nhất của học viên được phép đào tạo");
            this.txtTuoiHocVien.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTuoiHocVien_KeyPress);
            // 
            // txtSoVBPL
            // 
            this.txtSoVBPL.Location = new System.Drawing.Point(130, 78);
            this.txtSoVBPL.MaxLength = 30;
            this.txtSoVBPL.Name = "txtSoVBPL";
            this.txtSoVBPL.Size = new System.Drawing.Size(171, 22);
            this.txtSoVBPL.TabIndex = 3;
            this.txtSoVBPL.Tag = "";
            this.toolTip1.SetToolTip(this.txtSoVBPL, "Số Văn bản pháp luật quy định");
            this.txtSoVBPL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLyThuyet_KeyPress);
            // 
            // txtDieuKienSatHach
            // 
            this.txtDieuKienSatHach.Location = new System.Drawing.Point(130, 134);
            this.txtDieuKienSatHach.MaxLength = 255;
            this.txtDieuKienSatHach.Multiline = true;
            this.txtDieuKienSatHach.Name = "txtDieuKienSatHach";
            this.txtDieuKienSatHach.Size = new System.Drawing.Size(171, 114);
            this.txtDieuKienSatHach.TabIndex = 7;
            this.txtDieuKienSatHach.Tag = "";
            this.toolTip1.SetToolTip(this.txtDieuKienSatHach, "Điều kiện sát hạch < 255 ký tự");
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.Location = new System.Drawing.Point(130, 282);
            this.txtGhiChu.MaxLength = 255;
            this.txtGhiChu.Multiline = true;
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.Size = new System.Drawing.Size(550, 49);
            this.txtGhiChu.TabIndex = 10;
            this.txtGhiChu.Tag = "GhiChu";
            this.toolTip1.SetToolTip(this.txtGhiChu, "Ghi chú");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(638, 454);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 25);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "&Thoát";
            this.cmdClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // xpPanelMain
            // 
            this.xpPanelMain.AllowCollapse = false;
            this.xpPanelMain.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanelMain.Caption = "Caption";
            this.xpPanelMain.Controls.Add(this.groupBox1);
            this.xpPanelMain.Controls.Add(this.cmdClose);
            this.xpPanelMain.Controls.Add(this.cmdCreateNew);
            this.xpPanelMain.Controls.Add(this.cmdSave);
            this.xpPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelMain.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanelMain.Icon")));
            this.xpPanelMain.Location = new System.Drawing.Point(0, 0);
            this.xpPanelMain.Name = "xpPanelMain";
            this.xpPanelMain.ShowIcon = true;
            this.xpPanelMain.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.Normal;
            this.xpPanelMain.Size = new System.Drawing.Size(723, 495);
            this.xpPanelMain.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.redStar4);
            this.groupBox1.Controls.Add(this.txtMaHangDT);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.cboHangGPLX);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtMucTieuDaoTao);
            this.groupBox1.Controls.Add(this.txtTenHang);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtSoKmLxAnToan);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cboTrangThai);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtThamNien);
            this.groupBox1.Controls.Add(this.redStar3);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtTuoiHocVien);
            this.groupBox1.Controls.Add(this.txtSoVBPL);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtDieuKienSatHach);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.redStar2);
            this.groupBox1.Controls.Add(this.redStar1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtNgaySua);
            this.groupBox1.Controls.Add(this.txtGhiChu);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtNguoiTao);
            this.groupBox1.Controls.Add(this.txtNguoiSua);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtNgayTao);
            this.groupBox1.Location = new System.Drawing.Point(10, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(703, 410);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin hạng đào tạo lái xe";
            // 
            // redStar4
            // 
            this.redStar4.AutoSize = true;
            this.redStar4.Location = new System.Drawing.Point(445, 25);
            this.redStar4.Name = "redStar4";
            this.redStar4.Size = new System.Drawing.Size(14, 14);
            this.redStar4.TabIndex = 44;
            this.redStar4.Text = "*";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(324, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(116, 14);
            this.label15.TabIndex = 42;
            this.label15.Text = "Loại giấy phép lái xe";
            // 
            // cboHangGPLX
            // 
            this.cboHangGPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHangGPLX.FormattingEnabled = true;
            this.cboHangGPLX.Items.AddRange(new object[] {
            "B2",
            "C",
            "D",
            "E",
            "F"});
            this.cboHangGPLX.Location = new System.Drawing.Point(462, 22);
            this.cboHangGPLX.Name = "cboHangGPLX";
            this.cboHangGPLX.Size = new System.Drawing.Size(218, 22);
            this.cboHangGPLX.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(324, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 14);
            this.label4.TabIndex = 41;
            this.label4.Text = "Mục tiêu đào tạo";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 82);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 14);
            this.label11.TabIndex = 27;
            this.label11.Text = "Số VBPL";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(324, 110);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(119, 14);
            this.label13.TabIndex = 36;
            this.label13.Text = "Số Km lái xe an toàn";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 258);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "Trạng thái";
            // 
            // redStar3
            // 
            this.redStar3.AutoSize = true;
            this.redStar3.Location = new System.Drawing.Point(116, 258);
            this.redStar3.Name = "redStar3";
            this.redStar3.Size = new System.Drawing.Size(14, 14);
            this.redStar3.TabIndex = 20;
            this.redStar3.Text = "*";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(324, 82);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 14);
            this.label12.TabIndex = 30;
            this.label12.Text = "Tuổi học viên";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 14);
            this.label10.TabIndex = 22;
            this.label10.Text = "Điều kiện sát hạch";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tên hạng đào tạo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Mã hạng đào tạo";
            // 
            // redStar2
            // 
            this.redStar2.AutoSize = true;
            this.redStar2.Location = new System.Drawing.Point(116, 54);
            this.redStar2.Name = "redStar2";
            this.redStar2.Size = new System.Drawing.Size(14, 14);
            this.redStar2.TabIndex = 19;
            this.redStar2.Text = "*";
            // 
            // redStar1
            // 
            this.redStar1.AutoSize = true;
            this.redStar1.Location = new System.Drawing.Point(116, 26);
            this.redStar1.Name = "redStar1";
            this.redStar1.Size = new System.Drawing.Size(14, 14);
            this.redStar1.TabIndex = 18;
            this.redStar1.Text = "*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(324, 369);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 14);
            this.label8.TabIndex = 17;
            this.label8.Text = "Ngày sửa";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 282);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "Ghi chú";
            // 
            // txtNgaySua
            // 
            this.txtNgaySua.Location = new System.Drawing.Point(462, 365);
            this.txtNgaySua.Name = "txtNgaySua";
            this.txtNgaySua.ReadOnly = true;
            this.txtNgaySua.Size = new System.Drawing.Size(218, 22);
            this.txtNgaySua.TabIndex = 14;
            this.txtNgaySua.Tag = "NgaySua";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 369);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 14);
            this.label9.TabIndex = 15;
            this.label9.Text = "Người sửa";
            // 
            // txtNguoiTao
            // 
            this.txtNguoiTao.Location = new System.Drawing.Point(130, 337);
            this.txtNguoiTao.Name = "txtNguoiTao";
            this.txtNguoiTao.ReadOnly = true;
            this.txtNguoiTao.Size = new System.Drawing.Size(171, 22);
            this.txtNguoiTao.TabIndex = 11;
            this.txtNguoiTao.Tag = "NguoiTao";
            // 
            // txtNguoiSua
            // 
            this.txtNguoiSua.Location = new System.Drawing.Point(130, 365);
            this.txtNguoiSua.Name = "txtNguoiSua";
            this.txtNguoiSua.ReadOnly = true;
            this.txtNguoiSua.Size = new System.Drawing.Size(171, 22);
            this.txtNguoiSua.TabIndex = 13;
            this.txtNguoiSua.Tag = "NguoiSua";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 341);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 14);
            this.label7.TabIndex = 11;
            this.label7.Text = "Người tạo";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(324, 341);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 14);
            this.label6.TabIndex = 13;
            this.label6.Text = "Ngày tạo";
            // 
            // txtNgayTao
            // 
            this.txtNgayTao.Location = new System.Drawing.Point(462, 337);
            this.txtNgayTao.Name = "txtNgayTao";
            this.txtNgayTao.ReadOnly = true;
            this.txtNgayTao.Size = new System.Drawing.Size(218, 22);
            this.txtNgayTao.TabIndex = 12;
            this.txtNgayTao.Tag = "NgayTao";
            // 
            // cmdCreateNew
            // 
            this.cmdCreateNew.Image = ((System.Drawing.Image)(resources.GetObject("cmdCreateNew.Image")));
            this.cmdCreateNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreateNew.Location = new System.Drawing.Point(76, 454);
            this.cmdCreateNew.Name = "cmdCreateNew";
            this.cmdCreateNew.Size = new System.Drawing.Size(85, 25);
            this.cmdCreateNew.TabIndex = 2;
            this.cmdCreateNew.Text = "Thêm &mới";
            this.cmdCreateNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCreateNew.UseVisualStyleBackColor = true;
            this.cmdCreateNew.Visible = false;
            this.cmdCreateNew.Click += new System.EventHandler(this.cmdCreateNew_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(10, 454);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(59, 25);
            this.cmdSave.TabIndex = 1;
            this.cmdSave.Text = "&Lưu";
            this.cmdSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // frmAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(723, 495);
            this.Controls.Add(this.xpPanelMain);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DM Quốc gia";
            this.Load += new System.EventHandler(this.ucAddEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAddEdit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.xpPanelMain.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Fields
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanelMain;
        private Label label1;
        private ToolTip toolTip1;
        private Label label2;
        private Label label5;
        /// <summary>
        /// Index 0 means TrangThai true and index 1 means false. Both save paths and
        /// FillDataToControls rely on this order.
        /// </summary>
        private ComboBox cboTrangThai;
        private Label label3;
        private TextBox txtGhiChu;
        private Label label6;
        private TextBox txtNgayTao;
        private Label label7;
        private TextBox txtNguoiTao;
        private Button cmdClose;
        private Button cmdCreateNew;
        private Button cmdSave;
        private Label label8;
        private TextBox txtNgaySua;
        private Label label9;
        private TextBox txtNguoiSua;
        private ErrorProvider errorProvider1;
        private Controls.RedStar redStar2;
        private Controls.RedStar redStar1;
        private Controls.RedStar redStar3;
        private GroupBox groupBox1;
        private Label label10;
        private TextBox txtDieuKienSatHach;
        private Label label11;
        private TextBox txtSoVBPL;
        private Label label13;
        private TextBox txtSoKmLxAnToan;
        private Label label14;
        private TextBox txtThamNien;
        private Label label12;
        private TextBox txtTuoiHocVien;
        private TextBox txtTenHang;
        private Label label4;
        private TextBox txtMucTieuDaoTao;
        /// <summary>
        /// Bound to licence classes with ValueMember MaHang, and that value is saved as HangGPLX.
        /// </summary>
        private ComboBox cboHangGPLX;
        private Controls.RedStar redStar4;
        /// <summary>
        /// Holds the record key. It is read-only in update mode because Save uses it to look up the
        /// stored record.
        /// </summary>
        private TextBox txtMaHangDT;
        private Label label15;
        #endregion
    }
}
