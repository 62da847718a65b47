/*
 * Lets a user add a new DM_HangGPLXEntity record or edit an existing one, keyed by the code in
 * txtMa. The two constructors set the mode in _isUpdate and store the upper-cased login in
 * _sUserLogin, which later stamps the NguoiTao and NguoiSua fields. cmdSave_Click runs
 * ValidationData, then either builds a fresh entity and inserts it or re-reads the stored one and
 * updates it, and finally calls FillDataToControls to reload what the store now holds.
 * FillDataToControls reads the code from txtMa, so txtMa must be filled before it is called.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls.XPPanel;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.UTILS;
using System.Globalization;

namespace NORLELIO.GPLX.DM.HangGPLX
{
    public partial class frmAddEdit : Form
    {
        /// <summary>
        /// Captions for the panel and window, chosen by _isUpdate, plus the message box texts shown
        /// after an insert or update attempt.
        /// </summary>
        private const string FORM_TITLE_EDIT = "Cập nhật thông tin danh mục";
        private const string FORM_TITLE_ADD = "Thêm mới danh mục";
        private const string MESSAGE_TITLE = "Thông báo";
        private const string MESSAGE_INSERT_SUCCESS = "Thêm mới danh mục thành công";
        private const string MESSAGE_INSERT_FALSE = "Không thêm mới được danh mục";
        private const string MESSAGE_UPDATE_SUCCESS = "Cập nhật danh mục thành công";
        private const string MESSAGE_UPDATE_FALSE = "Không cập nhật được danh mục";

        /// <summary>
        /// Composite format strings for string.Format; the first renders a DateTime as
        /// day/month/year with 24-hour time and seconds.
        /// </summary>
        private const string FORMAT_DDMMYYYYHHMMSS = "{0:dd/MM/yyyy HH:mm:ss}";
        private const string FORMAT_DDMMYYYY = "{0:dd/MM/yyyy}";

        /// <summary>
        /// Picks insert or update in cmdSave_Click, whether txtMa can be edited, and which title is
        /// shown. It becomes true after a successful insert and false again in cmdCreateNew_Click.
        /// </summary>
        private bool _isUpdate = false;
        /// <summary>
        /// Upper-cased copy of the login passed to a constructor, written into NguoiTao and
        /// NguoiSua.
        /// </summary>
        private string _sUserLogin = string.Empty;

        /// <summary>
        /// Add mode. If sUserLogin is null, ToUpper throws; the catch shows the error and the form
        /// is still created with the designer defaults.
        /// </summary>
        public frmAddEdit(string sUserLogin)
        {
            InitializeComponent();

            try
            {
                _sUserLogin = sUserLogin.ToUpper();
                _isUpdate = false;
                xpPanelMain.Caption = FORM_TITLE_ADD;
                this.Text = FORM_TITLE_ADD;

                // Clearing comes first because it blanks every TextBox in groupBox1, including the
                // read-only audit boxes filled just below.
                ClearControlsInForm();
                txtNguoiTao.Text = _sUserLogin;
                txtNguoiSua.Text = _sUserLogin;
                txtMa.ReadOnly = _isUpdate;
                txtMa.Select();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Edit mode for the record whose code is sMaDM. If no record is found, the other fields
        /// keep their designer defaults.
        /// </summary>
        public frmAddEdit(string sMaDM, string sUserLogin)
        {
            InitializeComponent();

            try
            {
                _isUpdate = true;
                _sUserLogin = sUserLogin.ToUpper();
                xpPanelMain.Caption = FORM_TITLE_EDIT; 
                this.Text = FORM_TITLE_EDIT;

                // The code must be in txtMa before FillDataToControls, because that method takes
                // its lookup key from this box.
                txtMa.Text = sMaDM;
                FillDataToControls();
                // The code is locked in edit mode because the update path finds the record by the
                // text in txtMa.
                txtMa.ReadOnly = _isUpdate;
                txtTen.Select();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        #region Form's controls Event
        /// <summary>
        /// Load handler with an empty body; all setup happens in the constructors.
        /// </summary>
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

        private void cmdSave_Click(object sender, EventArgs e)
        {
            DM_HangGPLXEntity Entity = null;

            try
            {
                if (ValidationData())
                {
                    if (!_isUpdate)
                    {
                        // TrangThai is true only when the first combo item, "Hiệu lực", is
                        // selected. Creation and modification audit fields both get the same user
                        // and the current time.
                        Entity = new DM_HangGPLXEntity()
                        {
                            MaHang = Convert2String(txtMa.Text),
                            TenHang = Convert2String(txtTen.Text),
                            HanSuDung = Convert2Int(txtThoiHanSuDung.Text),
                            MoTaVN = Convert2String(txtMoTaVN.Text),
                            MoTaEN = Convert2String(txtMoTaEN.Text),
                            TrangThai = cboTrangThai.SelectedIndex.Equals(0),
                            GhiChu = Convert2String(txtGhiChu.Text),
                            NguoiTao = _sUserLogin,
                            NgayTao = System.DateTime.Now,
                            NguoiSua = _sUserLogin,
                            NgaySua = System.DateTime.Now
                        };

                        // After a successful insert the form switches to update mode, so a second
                        // Save updates this record instead of inserting the same code again.
                        if (DM_HangGPLXBOBase.InsertRecord(Entity))
                        {
                            MessageBox.Show(MESSAGE_INSERT_SUCCESS, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            _isUpdate = true;
                            txtMa.ReadOnly = _isUpdate;
                        }
                        else { MessageBox.Show(MESSAGE_INSERT_FALSE, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                    }
                    else
                    {
                        // The stored entity is re-read by code, so its columns that the form does
                        // not edit keep their saved values. If nothing is found, no save happens
                        // and no message appears.
                        Entity = DM_HangGPLXBOBase.SelectById(new DM_HangGPLXEntity()
                        {
                            MaHang = Convert2String(txtMa.Text)
                        });

                        if (Entity != null)
                        {
                            Entity.TenHang = Convert2String(txtTen.Text);
                            Entity.HanSuDung = Convert2Int(txtThoiHanSuDung.Text);
                            Entity.MoTaVN = Convert2String(txtMoTaVN.Text);
                            Entity.MoTaEN = Convert2String(txtMoTaEN.Text);
                            Entity.TrangThai = cboTrangThai.SelectedIndex.Equals(0);
                            Entity.GhiChu = Convert2String(txtGhiChu.Text);
                            Entity.NguoiSua = _sUserLogin;
                            Entity.NgaySua = System.DateTime.Now;

                            if (DM_HangGPLXBOBase.UpdateRecord(Entity))
                            {
                                MessageBox.Show(MESSAGE_UPDATE_SUCCESS, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                _isUpdate = true;
                            }
                            else { MessageBox.Show(MESSAGE_UPDATE_FALSE, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                        }
                    }

                    // Runs after both paths, whether or not the save succeeded, so the boxes and
                    // audit dates show what the store holds for this code.
                    FillDataToControls();
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Returns to add mode: unlocks the code, blanks the fields, resets the audit names to the
        /// current user and updates only the panel caption.
        /// </summary>
        private void cmdCreateNew_Click(object sender, EventArgs e)
        {
            try
            {
                _isUpdate = false;
                txtMa.ReadOnly = _isUpdate;
                ClearControlsInForm();

                xpPanelMain.Caption = _isUpdate ? FORM_TITLE_EDIT : FORM_TITLE_ADD;
                txtNguoiTao.Text = _sUserLogin;
                txtNguoiSua.Text = _sUserLogin;
                txtTen.Focus();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            } 
        }

        /// <summary>
        /// Setting DialogResult on a form shown modally closes it. The same button is also the
        /// form's CancelButton, so Esc behaves the same way.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Lets only letters, digits and control keys such as Backspace through; any other typed
        /// character is swallowed by setting Handled.
        /// </summary>
        private void txtMa_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsLetter(e.KeyChar) && !char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                { e.Handled = true; }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            } 
        }

        /// <summary>
        /// Only numeric and control keys reach the box, so a typed value is what Convert2Int later
        /// turns into HanSuDung.
        /// </summary>
        private void txtThoiHanSuDung_KeyPress(object sender, KeyPressEventArgs e)
        { 
            try
            {
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                { e.Handled = true; }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            } 
        }
        #endregion
        #region Function
        /// <summary>
        /// Loads the record whose code is in txtMa into the controls, then sets the titles by mode.
        /// An empty code skips the lookup, and any exception is rethrown to the calling handler.
        /// </summary>
        private void FillDataToControls()
        {
            try
            {
                string Ma = Convert2String(txtMa.Text);

                if(!string.IsNullOrEmpty(Ma))
                {
                    var Entity = DM_HangGPLXBOBase.SelectById(new DM_HangGPLXEntity()
                    {
                        MaHang = Ma
                    });

                    if (Entity != null)
                    {
                        txtMa.Text = Ma;
                        txtTen.Text = Convert2String(Entity.TenHang);
                        txtThoiHanSuDung.Text = Convert2Int(Entity.HanSuDung).ToString();
                        txtMoTaVN.Text = Convert2String(Entity.MoTaVN);
                        txtMoTaEN.Text = Convert2String(Entity.MoTaEN);
                        // Maps the boolean back to the combo: true gives index 0 and false gives
                        // index 1, the reverse of the mapping used when saving.
                        cboTrangThai.SelectedIndex = Entity.TrangThai ? 0 : 1;
                        txtGhiChu.Text = Convert2String(Entity.GhiChu);
                        txtNguoiTao.Text = Convert2String(Entity.NguoiTao);
                        txtNguoiSua.Text = Convert2String(Entity.NguoiSua);
                        // Both audit dates are shown as text in the dd/MM/yyyy HH:mm:ss layout.
                        txtNgayTao.Text = ConvertDate2StringDDMMYYYYHHMMSS(Entity.NgayTao);
                        txtNgaySua.Text = ConvertDate2StringDDMMYYYYHHMMSS(Entity.NgaySua);
                    }
                }

                if (_isUpdate)
                {
                    xpPanelMain.Caption = FORM_TITLE_EDIT; 
                    this.Text = FORM_TITLE_EDIT;
                    txtTen.Focus();
                }
                else
                {
                    xpPanelMain.Caption = FORM_TITLE_ADD;
                    this.Text = FORM_TITLE_ADD;
                    txtTen.Focus();
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Clears earlier error icons, then checks fields in a fixed order. It stops at the first
        /// failure, marks that control and gives it focus.
        /// </summary>
        private bool ValidationData()
        {
            try
            {
                errorProvider1.Clear();

                if (string.IsNullOrEmpty(txtMa.Text))
                {
                    errorProvider1.SetError(txtMa, "Bạn chưa nhập Mã hạng GPLX.");
                    this.txtMa.Focus();
                    return false;
                }

                #region Thêm mới
                if (!_isUpdate)
                {
                    // The duplicate check runs only in add mode, using the trimmed, upper-cased
                    // code; in edit mode the code is locked and already exists.
                    if (DM_HangGPLXBO.CheckExist(txtMa.Text.Trim().ToUpper()))
                    {
                        errorProvider1.SetError(txtMa, string.Format("Mã Hạng GPLX {0} đã tồn tại trong hệ thống.", txtMa.Text.Trim().ToUpper()));
                        this.txtMa.Focus();
                        return false;
                    }
                }
                #endregion

                if (string.IsNullOrEmpty(txtTen.Text))
                {
                    errorProvider1.SetError(txtTen, "Bạn chưa nhập Tên Hạng GPLX.");
                    this.txtTen.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(txtThoiHanSuDung.Text))
                {
                    errorProvider1.SetError(txtThoiHanSuDung, "Bạn chưa nhập Thời hạn sử dụng.");
                    this.txtThoiHanSuDung.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(txtMoTaVN.Text))
                {
                    errorProvider1.SetError(txtMoTaVN, "Bạn chưa nhập Mô tả bằng tiếng Việt.");
                    this.txtMoTaVN.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(txtMoTaEN.Text))
                {
                    errorProvider1.SetError(txtMoTaEN, "Bạn chưa nhập Mô tả bằng tiếng Anh.");
                    this.txtMoTaEN.Focus();
                    return false;
                }

                return true; 
            }
            catch { throw; }
        }

        /// <summary>
        /// Blanks only TextBoxes that sit directly in groupBox1, including the read-only audit
        /// boxes, then selects the first status item.
        /// </summary>
        private void ClearControlsInForm()
        {
            try
            { 
                foreach (Control Ctrl in groupBox1.Controls)
                {
                    if (Ctrl is TextBox)
                    {
                        Ctrl.Text = string.Empty;
                    }
                } 
                cboTrangThai.SelectedIndex = 0;
            }
            catch { throw; }
        } 

        /// <summary>
        /// Formats the date with FORMAT_DDMMYYYYHHMMSS; if formatting fails, an empty string is
        /// returned instead.
        /// </summary>
        private string ConvertDate2StringDDMMYYYYHHMMSS(DateTime dtInput)
        {
            try
            {
                return string.Format(FORMAT_DDMMYYYYHHMMSS, dtInput);
            }
            catch { return string.Empty; }
        }

        /// <summary>
        /// Null becomes an empty string; anything else is ToString'd and trimmed, so "  B2 " gives
        /// "B2".
        /// </summary>
        private string Convert2String(object oInput)
        {
            try
            {
                if (oInput == null) { return string.Empty; }
                return (oInput.ToString()).Trim();
            }
            catch { return string.Empty; }
        }

        /// <summary>
        /// Convert.ToInt32 on an object: "12" gives 12, null gives 0, and text that cannot be
        /// parsed, such as "", throws and is turned into 0 here.
        /// </summary>
        private int Convert2Int(object oInput)
        {
            try
            {
                return Convert.ToInt32(oInput);
            }
            catch { return 0; }
        }

        /// <summary>
        /// Parses with the invariant culture; any failure to parse returns the current time instead
        /// of throwing.
        /// </summary>
        private DateTime ConvertStringDDMMYYYYHHMMSS2DateTime(string sInput)
        {
            try
            {
                System.Globalization.CultureInfo providerUS = System.Globalization.CultureInfo.InvariantCulture;
                return DateTime.ParseExact(sInput, "dd/MM/yyyy hh:mm:ss", providerUS);
            }
            catch { return DateTime.Now; }
        }
        #endregion
    }
}
