/*
 * A Windows Forms dialog for adding or editing one signer record: name, position, unit, status,
 * note, and signature and seal images. The constructor chosen sets the _isUpdate mode flag. Each
 * save validates the form and turns both pictures into Base64 BMP strings. It signs each string
 * with the certificate picked in cboCAKey, then inserts or updates the record through
 * DM_NguoiKyBOBase. Afterwards FillDataToControls reloads the stored record by the code in txtMa.
 * The certificate list is filled on Load, and its combo is owner-drawn so long certificate names
 * show in a tooltip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.BO.Cryptography;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.UTILS;
using NORLELIO.GPLX.Controls.XPPanel;
using NORLELIO.GPLX.Controls;
using System.Security.Cryptography.X509Certificates;
using System.IO.Compression;

namespace NORLELIO.GPLX.DM.NguoiKy2
{
    public class frmAddEdit : Form
    {
        #region Members
        private const string FORM_TITLE_EDIT = "Cập nhật thông tin danh mục";
        private const string FORM_TITLE_ADD = "Thêm mới danh mục";
        private const string MESSAGE_TITLE = "Thông báo";
        private const string MESSAGE_INSERT_SUCCESS = "Thêm mới danh mục thành công";
        private const string MESSAGE_INSERT_FALSE = "Không thêm mới được danh mục";
        private const string MESSAGE_UPDATE_SUCCESS = "Cập nhật danh mục thành công";
        private const string MESSAGE_UPDATE_FALSE = "Không cập nhật được danh mục";
        private const string FORMAT_DDMMYYYYHHMMSS = "{0:dd/MM/yyyy HH:mm:ss}";
        private const string FORMAT_DDMMYYYY = "{0:dd/MM/yyyy}";

        /// <summary>
        /// Decides whether a save inserts a new record or updates the one whose code is in txtMa; a
        /// successful insert flips it to true so later saves update that record.
        /// </summary>
        private bool _isUpdate = false;
        private XPPanel xpPanelMain;
        private TextBox txtMa;
        private Label label1;
        private ToolTip toolTip1;
        private Label label2;
        private TextBox txtTen;
        private Label label5;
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
        /// <summary>
        /// Upper-cased login of the current user, written into the creator and editor fields of new
        /// records and the editor field of updated ones.
        /// </summary>
        private string _sUserLogin = string.Empty;
        private ErrorProvider errorProvider1;
        private RedStar redStar2;
        private RedStar redStar3;
        private GroupBox groupBox1;
        private Label label10;
        private TextBox txtChucVu;
        private RedStar redStar4;
        private Label label4;
        private ComboBox cboDonVi;
        private Label label11;
        private PictureBox picConDau;
        private Label label13;
        private PictureBox picChuKy;
        private Label label12;
        private ComboBox cboCAKey;
        /// <summary>
        /// Unit code that LoadCboJaltaVo preselects; both constructors overwrite this default
        /// before the combo is bound.
        /// </summary>
        private string _sMaDonVi = "01";
        /// <summary>
        /// Separate from the designer's toolTip1 and used only to show certificate names too wide
        /// for cboCAKey.
        /// </summary>
        private ToolTip _toolTip1 = new ToolTip();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Construction
        /// <summary>
        /// Add mode: the code box starts empty and read-only, so the record's code comes back from
        /// InsertRecord rather than from the user.
        /// </summary>
        public frmAddEdit(string sUserLogin, string sMaDonVi)
        {
            InitializeComponent();
            try
            {
                this._sUserLogin = sUserLogin.ToUpper();
                this._isUpdate = false;
                this.xpPanelMain.Caption = FORM_TITLE_ADD;
                this.Text = FORM_TITLE_ADD;
                this.ClearControlsInForm();
                // _sMaDonVi must be set before LoadCboJaltaVo, which uses it to preselect the unit.
                this._sMaDonVi = sMaDonVi;
                this.LoadCboJaltaVo();
                this.txtNguoiTao.Text = this._sUserLogin;
                this.txtNguoiSua.Text = this._sUserLogin;
                this.txtMa.ReadOnly = true;
                this.txtTen.Select();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Edit mode: txtMa must hold sMaDM before FillDataToControls runs, because that method
        /// looks the record up by the text of txtMa.
        /// </summary>
        public frmAddEdit(string sMaDM, string sUserLogin, string sMaDonVi)
        {
            InitializeComponent();
            try
            {
                this._isUpdate = true;
                this._sUserLogin = sUserLogin.ToUpper();
                this.xpPanelMain.Caption = FORM_TITLE_EDIT;
                this.Text = FORM_TITLE_EDIT;
                this.txtMa.Text = sMaDM;
                this._sMaDonVi = sMaDonVi;
                // The unit combo is bound before the record is loaded so FillDataToControls can
                // select the record's own unit by value.
                this.LoadCboJaltaVo();
                this.FillDataToControls();
                this.txtMa.ReadOnly = _isUpdate;
                this.txtTen.Select();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        #endregion

        #region Form event handler
        private void ucAddEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // Owner-draw mode is what makes DrawItem fire, letting cboCAKey_DrawItem paint
                // each certificate name and manage the overflow tooltip.
                this.cboCAKey.DrawMode = DrawMode.OwnerDrawFixed;
                cboCAKey.DrawItem += new DrawItemEventHandler(cboCAKey_DrawItem);
                // Runs at Load, after either constructor, so the certificate list is filled no
                // matter which mode the form opened in.
                this.SetCertificateKey();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            DM_NguoiKyEntity objInfo = null;
            string strChuKy = string.Empty;
            string strConDau = string.Empty;
            string strChuKySignedData = string.Empty;
            string strConDauSignedData = string.Empty;
            string strVerifyKey = string.Empty;
            try
            {
                // The images are converted before validation, and these same strings are both
                // stored and signed, so stored data and signed data match.
                strChuKy = ImageUtils.Image2Base64String(this.picChuKy.Image, ImgFormat.Bmp);
                strConDau = ImageUtils.Image2Base64String(this.picConDau.Image, ImgFormat.Bmp);

                if (this.ValidationData())
                {
                    if (!this._isUpdate)
                    {
                        objInfo = new DM_NguoiKyEntity()
                        {
                            MaNguoiKy = Convert2String(this.txtMa.Text),
                            MaDonVi = Convert2String(this.cboDonVi.SelectedValue),
                            HoTenNguoiKy = Convert2String(this.txtTen.Text),
                            ChucVuNguoiKy = Convert2String(this.txtChucVu.Text),
                            TrangThai = this.cboTrangThai.SelectedIndex.Equals(0) ? true : false,
                            GhiChu = Convert2String(this.txtGhiChu.Text),
                            NguoiTao = this._sUserLogin,
                            NgayTao = DateTime.Now,
                            NguoiSua = this._sUserLogin,
                            NgaySua = DateTime.Now
                        };

                        // Signing runs before InsertRecord; if CAProcess throws, the outer catch
                        // shows the error and nothing is inserted.
                        CAProcess(strChuKy, strConDau, ref strChuKySignedData, ref strConDauSignedData, ref strVerifyKey);
                        objInfo.ChuKy = strChuKy;
                        objInfo.ConDau = strConDau;
                        objInfo.ChuKy_SignedData = strChuKySignedData;
                        objInfo.ConDau_SignedData = strConDauSignedData;
                        objInfo.VerifyKey = strVerifyKey;

                        string sMaDM = DM_NguoiKyBOBase.InsertRecord(objInfo);
                        if (!string.IsNullOrEmpty(sMaDM))
                        {
                            MessageBox.Show(MESSAGE_INSERT_SUCCESS, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Switching to update mode and putting the new key in txtMa makes
                            // FillDataToControls below reload the saved row and retitle the form
                            // for editing.
                            this._isUpdate = true;
                            this.txtMa.Text = sMaDM;
                        }
                        else
                            MessageBox.Show(MESSAGE_INSERT_FALSE, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // The stored record is re-read so that fields this form does not edit,
                        // such as NguoiTao and NgayTao, keep their saved values.
                        objInfo = DM_NguoiKyBOBase.SelectById(new DM_NguoiKyEntity()
                        {
                            MaNguoiKy = Convert2String(this.txtMa.Text)
                        });
                        // If no record matches the code, nothing is saved and no message appears;
                        // the form is still refreshed below.
                        if (objInfo != null)
                        {
                            objInfo.MaDonVi = Convert2String(this.cboDonVi.SelectedValue);
                            objInfo.HoTenNguoiKy = Convert2String(this.txtTen.Text);
                            objInfo.ChucVuNguoiKy = Convert2String(this.txtChucVu.Text);
                            objInfo.TrangThai = this.cboTrangThai.SelectedIndex.Equals(0) ? true : false;
                            objInfo.GhiChu = Convert2String(this.txtGhiChu.Text);
                            objInfo.NguoiSua = this._sUserLogin;
                            objInfo.NgaySua = DateTime.Now;

                            CAProcess(strChuKy, strConDau, ref strChuKySignedData, ref strConDauSignedData, ref strVerifyKey);
                            objInfo.ChuKy = strChuKy;
                            objInfo.ConDau = strConDau;
                            objInfo.ChuKy_SignedData = strChuKySignedData;
                            objInfo.ConDau_SignedData = strConDauSignedData;
                            objInfo.VerifyKey = strVerifyKey;

                            if (DM_NguoiKyBOBase.UpdateRecord(objInfo))
                            {
                                MessageBox.Show(MESSAGE_UPDATE_SUCCESS, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this._isUpdate = true;
                            }
                            else
                                MessageBox.Show(MESSAGE_UPDATE_FALSE, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    // Refreshes the controls from the database after either path, so the creator,
                    // editor and date boxes show the values actually stored.
                    this.FillDataToControls();
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Signs the signature and seal strings separately with the certificate whose name is
        /// selected in cboCAKey, returning both signatures and the verify key through the ref
        /// parameters.
        /// </summary>
        private void CAProcess(string strChuKy, string strConDau, ref string strChuKySignedData, ref string strConDauSignedData, ref string strVerifyKey)
        {
            try
            {
                DM_NguoiKyEntity objInfo = null;
                // The certificate is looked up by the combo's display text, so the selected item
                // must be a name that GetStoreX509Certificate2 can find.
                X509Certificate2 x509CA = CryptographyHelper.GetStoreX509Certificate2(this.cboCAKey.SelectedItem.ToString());
                CryptographyData cryptographyData = null;
                cryptographyData = new CryptographyData();
                objInfo = new DM_NguoiKyEntity()
                {
                    ChuKy = strChuKy,
                    ConDau = strConDau
                };
                cryptographyData.SetData(objInfo);
                // Limiting the property list to ChuKy means only the signature string is signed
                // here, even though the entity also carries ConDau.
                cryptographyData.SetPropertyList(new string[] { "ChuKy" });
                cryptographyData.RSA = new RSACryptography(x509CA);
                strChuKySignedData = cryptographyData.GetSignedData();

                // A fresh CryptographyData is built so the seal is signed on its own, without data
                // or property lists left over from the signature pass.
                cryptographyData = new CryptographyData();
                objInfo = new DM_NguoiKyEntity()
                {
                    ConDau = strConDau
                };
                cryptographyData.SetData(objInfo);
                cryptographyData.SetPropertyList(new string[] { "ConDau" });
                cryptographyData.RSA = new RSACryptography(x509CA);
                strConDauSignedData = cryptographyData.GetSignedData();
                // The verify key is taken from the second RSA object; both were built from the
                // same certificate.
                strVerifyKey = cryptographyData.RSA.RawData;
            }
            catch
            {
                throw;
            }
        }

        private void cmdCreateNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns the form to add mode so the next save inserts a new record instead of
                // overwriting the one just shown.
                this._isUpdate = false;
                // Only text boxes are cleared, so both pictures and the selected unit carry over
                // into the new entry.
                this.ClearControlsInForm();
                this.xpPanelMain.Caption = this._isUpdate ? FORM_TITLE_EDIT : FORM_TITLE_ADD;
                this.txtNguoiTao.Text = this._sUserLogin;
                this.txtNguoiSua.Text = this._sUserLogin;
                this.txtTen.Focus();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtMa_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Letters, digits and control keys such as Backspace pass; any other character is
                // swallowed by setting Handled.
                if (char.IsLetter(e.KeyChar) == false && char.IsNumber(e.KeyChar) == false && char.IsControl(e.KeyChar) == false)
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
                // Only digits and control keys reach the text box; everything else, including
                // separators and signs, is rejected.
                if (char.IsNumber(e.KeyChar) == false && !char.IsControl(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void cboCAKey_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The background is painted first so the text drawn next sits on the right highlight
            // colour for selected and unselected items.
            e.DrawBackground();
            // Index is -1 when the combo draws its empty edit area, and there is no item text to
            // draw then.
            if (e.Index >= 0)
            {
                using (SolidBrush sb = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(this.cboCAKey.GetItemText(this.cboCAKey.Items[e.Index]), e.Font, sb, e.Bounds);
                }
                Bitmap _tempBmp = new Bitmap(100, 100);
                Graphics g = Graphics.FromImage(_tempBmp);
                // The temporary bitmap only supplies a Graphics object for measuring text width in
                // the combo's font.
                int width = (int)g.MeasureString(this.cboCAKey.GetItemText(this.cboCAKey.Items[e.Index]), ((ComboBox)sender).Font).Width;
                // The 30 pixels leave room for the drop-down arrow; with the designer width of
                // 642, any name wider than 612 pixels counts as too long.
                if (width > (this.cboCAKey.Width - 30))
                {
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        // The tooltip is anchored at the bottom-right of the highlighted row, so
                        // it follows the item under the mouse or keyboard.
                        this._toolTip1.Show(this.cboCAKey.GetItemText(this.cboCAKey.Items[e.Index]), this.cboCAKey, e.Bounds.Right, e.Bounds.Bottom);
                    }

                    else
                    {
                        this._toolTip1.Hide(this.cboCAKey);
                    }
                }
            }
            e.DrawFocusRectangle();
        }

        private void cboCAKey_DropDownClosed(object sender, EventArgs e)
        {
            // Hides any overflow tooltip still showing once the list closes, since DrawItem only
            // hides it while items are drawn.
            this._toolTip1.Hide(this.cboCAKey);
        }

        #endregion

        #region Private function
        /// <summary>
        /// Binds cboDonVi to the units whose LoaiDV is "SO", keyed by MaDV and showing TenDV; an
        /// empty result leaves the combo unbound.
        /// </summary>
        private void LoadCboJaltaVo()
        {
            try
            {
                IList<DM_DonViGTVTEntity> lstInfors = DM_DonViGTVTBOBase.SelectAll();
                IEnumerable<DM_DonViGTVTEntity> lstSoGTVTs = lstInfors.Where(q => q.LoaiDV.Equals("SO"));
                lstInfors = lstSoGTVTs.ToList();
                if (lstInfors != null && lstInfors.Count > 0)
                {
                    this.cboDonVi.DataSource = lstInfors;
                    this.cboDonVi.ValueMember = "MaDV";
                    this.cboDonVi.DisplayMember = "TenDV";
                    // Selecting by value only works after ValueMember is set; a code not in the
                    // list leaves no unit selected.
                    this.cboDonVi.SelectedValue = this._sMaDonVi;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the record whose code is in txtMa into the controls, then sets the title and focus
        /// from _isUpdate; an empty code skips the load but still retitles the form.
        /// </summary>
        private void FillDataToControls()
        {
            try
            {
                string sMaDM = Convert2String(this.txtMa.Text);
                if (!string.IsNullOrEmpty(sMaDM))
                {
                    DM_NguoiKyEntity objInfo = DM_NguoiKyBOBase.SelectById(new DM_NguoiKyEntity() { MaNguoiKy = sMaDM });
                    if (objInfo != null)
                    {
                        this.txtMa.Text = sMaDM;
                        this.txtTen.Text = Convert2String(objInfo.HoTenNguoiKy);
                        this.cboDonVi.SelectedValue = Convert2String(objInfo.MaDonVi);
                        this.txtChucVu.Text = Convert2String(objInfo.ChucVuNguoiKy);
                        // Reverses the save mapping: a true TrangThai selects index 0 and false
                        // selects index 1.
                        this.cboTrangThai.SelectedIndex = objInfo.TrangThai ? 0 : 1;
                        this.txtGhiChu.Text = Convert2String(objInfo.GhiChu);
                        this.txtNguoiTao.Text = Convert2String(objInfo.NguoiTao);
                        this.txtNguoiSua.Text = Convert2String(objInfo.NguoiSua);
                        this.txtNgayTao.Text = this.ConvertDate2StringDDMMYYYYHHMMSS(objInfo.NgayTao);
                        this.txtNgaySua.Text = this.ConvertDate2StringDDMMYYYYHHMMSS(objInfo.NgaySua);
                    }
                }

                if (this._isUpdate)
                {
                    this.xpPanelMain.Caption = FORM_TITLE_EDIT;
                    this.Text = FORM_TITLE_EDIT;
                    this.txtTen.Focus();
                }
                else
                {
                    this.xpPanelMain.Caption = FORM_TITLE_ADD;
                    this.Text = FORM_TITLE_ADD;
                    this.txtTen.Focus();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the signer's name is required; the error icon is cleared first so an earlier
        /// failure's marker does not linger after the name is filled in.
        /// </summary>
        private bool ValidationData()
        {
            try
            {
                this.errorProvider1.Clear();

                if (string.IsNullOrEmpty(this.txtTen.Text))
                {
                    this.errorProvider1.SetError(this.txtTen, "Bạn chưa nhập Người ký.");
                    this.txtTen.Focus();
                    return false;
                }

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Walks only the direct children of groupBox1, so text boxes there, including txtMa, are
        /// emptied, while picture boxes and combos keep their contents.
        /// </summary>
        private void ClearControlsInForm()
        {
            try
            {
                foreach (Control objItem in this.groupBox1.Controls)
                {
                    if (objItem is TextBox)
                    {
                        objItem.Text = string.Empty;
                    }
                }

                // Resets the status to its first entry, so a new record defaults to the active
                // state.
                this.cboTrangThai.SelectedIndex = 0;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the date as day/month/year followed by the time; any formatting exception yields
        /// an empty string instead of reaching the caller.
        /// </summary>
        private string ConvertDate2StringDDMMYYYYHHMMSS(DateTime dtInput)
        {
            try
            {
                return string.Format("{0:dd/MM/yyyy hh:mm:ss}", dtInput);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns null as an empty string and trims everything else, so a name of "  Nam  " is
        /// saved and compared as "Nam".
        /// </summary>
        private string Convert2String(object oInput)
        {
            try
            {
                if (oInput == null)
                    return string.Empty;

                return oInput.ToString().Trim();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Convert.ToInt32 returns 0 for null, and any value it cannot convert, such as "abc", also
        /// yields 0 through the catch.
        /// </summary>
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

        /// <summary>
        /// Parses with the invariant culture and an exact pattern; text that does not match, for
        /// example text without the seconds part, returns the current time instead of throwing.
        /// </summary>
        private DateTime ConvertStringDDMMYYYYHHMMSS2DateTime(string sInput)
        {
            try
            {
                CultureInfo culture = CultureInfo.InvariantCulture;
                return DateTime.ParseExact(sInput, "dd/MM/yyyy hh:mm:ss", culture);
            }
            catch
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Fills cboCAKey with the certificate names from CryptographyHelper; when there are none,
        /// a single message item is added so selecting index 0 still succeeds.
        /// </summary>
        private void SetCertificateKey()
        {
            try
            {
                List<string> CertificateList = CryptographyHelper.GetX509CertificatedNames();
                this.cboCAKey.Items.AddRange(CertificateList.ToArray());
                if (CertificateList.Count == 0)
                {
                    this.cboCAKey.Items.Add("Không tồn tại Certificate!");
                }
                this.cboCAKey.SelectedIndex = 0;
            }
            catch
            {
                throw;
            }
        }
        #endregion         

        #region Designer Part
        /// <summary>
        /// Releases the designer container, which owns toolTip1 and errorProvider1, before the base
        /// form disposes its controls.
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
        /// Builds the layout and wires the event handlers. cboDonVi is disabled, so the unit stays
        /// the one preselected from _sMaDonVi, and txtMa is read-only with at most three
        /// characters. cmdClose is the CancelButton, so Esc closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddEdit));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cboTrangThai = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmdClose = new System.Windows.Forms.Button();
            this.xpPanelMain = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.cboCAKey = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.picConDau = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.picChuKy = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtChucVu = new System.Windows.Forms.TextBox();
            this.redStar4 = new NORLELIO.GPLX.Controls.RedStar();
            this.label4 = new System.Windows.Forms.Label();
            this.cboDonVi = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.redStar3 = new NORLELIO.GPLX.Controls.RedStar();
            this.txtMa = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTen = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNgaySua = new System.Windows.Forms.TextBox();
            this.txtGhiChu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNguoiTao = new System.Windows.Forms.TextBox();
            this.txtNguoiSua = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNgayTao = new System.Windows.Forms.TextBox();
            this.redStar2 = new NORLELIO.GPLX.Controls.RedStar();
            this.cmdCreateNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.xpPanelMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConDau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picChuKy)).BeginInit();
            this.SuspendLayout();
            // 
            // cboTrangThai
            // 
            this.cboTrangThai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrangThai.FormattingEnabled = true;
            this.cboTrangThai.Items.AddRange(new object[] {
            "Hiệu lực",
            "Không hiệu lực"});
            this.cboTrangThai.Location = new System.Drawing.Point(130, 194);
            this.cboTrangThai.Name = "cboTrangThai";
            this.cboTrangThai.Size = new System.Drawing.Size(177, 22);
            this.cboTrangThai.TabIndex = 6;
            this.cboTrangThai.Tag = "TrangThai";
            this.toolTip1.SetToolTip(this.cboTrangThai, "Trạng thái sử dụng: Hiệu lực/Không hiệu lực");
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
            this.cmdClose.Location = new System.Drawing.Point(585, 467);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(67, 25);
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
            this.xpPanelMain.Controls.Add(this.label12);
            this.xpPanelMain.Controls.Add(this.cboCAKey);
            this.xpPanelMain.Controls.Add(this.groupBox1);
            this.xpPanelMain.Controls.Add(this.cmdClose);
            this.xpPanelMain.Controls.Add(this.cmdCreateNew);
            this.xpPanelMain.Controls.Add(this.cmdSave);
            this.xpPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelMain.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanelMain.Icon")));
            this.xpPanelMain.Location = new System.Drawing.Point(0, 0);
            this.xpPanelMain.Name = "xpPanelMain";
            this.xpPanelMain.ShowIcon = true;
            this.xpPanelMain.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.None;
            this.xpPanelMain.Size = new System.Drawing.Size(667, 598);
            this.xpPanelMain.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 14);
            this.label12.TabIndex = 5;
            this.label12.Text = "Thông tin chữ ký số";
            // 
            // cboCAKey
            // 
            this.cboCAKey.FormattingEnabled = true;
            this.cboCAKey.Location = new System.Drawing.Point(10, 51);
            this.cboCAKey.Name = "cboCAKey";
            this.cboCAKey.Size = new System.Drawing.Size(642, 22);
            this.cboCAKey.TabIndex = 4;
            this.cboCAKey.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboCAKey_DrawItem);
            this.cboCAKey.DropDownClosed += new System.EventHandler(this.cboCAKey_DropDownClosed);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.picConDau);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.picChuKy);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtChucVu);
            this.groupBox1.Controls.Add(this.redStar4);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cboDonVi);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.redStar3);
            this.groupBox1.Controls.Add(this.txtMa);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTen);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cboTrangThai);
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
            this.groupBox1.Controls.Add(this.redStar2);
            this.groupBox1.Location = new System.Drawing.Point(10, 92);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(642, 369);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin Người ký";
            // 
            // picConDau
            // 
            this.picConDau.Location = new System.Drawing.Point(408, 80);
            this.picConDau.Name = "picConDau";
            this.picConDau.Size = new System.Drawing.Size(100, 108);
            this.picConDau.TabIndex = 35;
            this.picConDau.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(322, 80);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 14);
            this.label13.TabIndex = 34;
            this.label13.Text = "Ảnh con dấu";
            // 
            // picChuKy
            // 
            this.picChuKy.Location = new System.Drawing.Point(130, 80);
            this.picChuKy.Name = "picChuKy";
            this.picChuKy.Size = new System.Drawing.Size(100, 108);
            this.picChuKy.TabIndex = 33;
            this.picChuKy.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 14);
            this.label11.TabIndex = 28;
            this.label11.Text = "Ảnh chữ ký";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(322, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 14);
            this.label10.TabIndex = 26;
            this.label10.Text = "Chức vụ";
            // 
            // txtChucVu
            // 
            this.txtChucVu.Location = new System.Drawing.Point(408, 50);
            this.txtChucVu.MaxLength = 50;
            this.txtChucVu.Multiline = true;
            this.txtChucVu.Name = "txtChucVu";
            this.txtChucVu.Size = new System.Drawing.Size(210, 24);
            this.txtChucVu.TabIndex = 3;
            this.txtChucVu.Tag = "";
            // 
            // redStar4
            // 
            this.redStar4.AutoSize = true;
            this.redStar4.Location = new System.Drawing.Point(116, 25);
            this.redStar4.Name = "redStar4";
            this.redStar4.Size = new System.Drawing.Size(14, 14);
            this.redStar4.TabIndex = 24;
            this.redStar4.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 14);
            this.label4.TabIndex = 23;
            this.label4.Text = "Sở GTVT";
            // 
            // cboDonVi
            // 
            this.cboDonVi.Enabled = false;
            this.cboDonVi.FormattingEnabled = true;
            this.cboDonVi.Location = new System.Drawing.Point(130, 22);
            this.cboDonVi.Name = "cboDonVi";
            this.cboDonVi.Size = new System.Drawing.Size(177, 22);
            this.cboDonVi.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tên người ký";
            // 
            // redStar3
            // 
            this.redStar3.AutoSize = true;
            this.redStar3.Location = new System.Drawing.Point(116, 197);
            this.redStar3.Name = "redStar3";
            this.redStar3.Size = new System.Drawing.Size(14, 14);
            this.redStar3.TabIndex = 20;
            this.redStar3.Text = "*";
            // 
            // txtMa
            // 
            this.txtMa.Location = new System.Drawing.Point(408, 22);
            this.txtMa.MaxLength = 3;
            this.txtMa.Name = "txtMa";
            this.txtMa.ReadOnly = true;
            this.txtMa.Size = new System.Drawing.Size(210, 22);
            this.txtMa.TabIndex = 1;
            this.txtMa.Tag = "";
            this.txtMa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMa_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(322, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Mã người ký";
            // 
            // txtTen
            // 
            this.txtTen.Location = new System.Drawing.Point(130, 50);
            this.txtTen.MaxLength = 50;
            this.txtTen.Multiline = true;
            this.txtTen.Name = "txtTen";
            this.txtTen.Size = new System.Drawing.Size(177, 24);
            this.txtTen.TabIndex = 2;
            this.txtTen.Tag = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 197);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "Trạng thái";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(322, 334);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 14);
            this.label8.TabIndex = 17;
            this.label8.Text = "Ngày sửa";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 222);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "Ghi chú";
            // 
            // txtNgaySua
            // 
            this.txtNgaySua.Location = new System.Drawing.Point(408, 329);
            this.txtNgaySua.Name = "txtNgaySua";
            this.txtNgaySua.ReadOnly = true;
            this.txtNgaySua.Size = new System.Drawing.Size(210, 22);
            this.txtNgaySua.TabIndex = 11;
            this.txtNgaySua.Tag = "NgaySua";
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.Location = new System.Drawing.Point(130, 222);
            this.txtGhiChu.MaxLength = 255;
            this.txtGhiChu.Multiline = true;
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.Size = new System.Drawing.Size(488, 71);
            this.txtGhiChu.TabIndex = 7;
            this.txtGhiChu.Tag = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 334);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 14);
            this.label9.TabIndex = 15;
            this.label9.Text = "Người sửa";
            // 
            // txtNguoiTao
            // 
            this.txtNguoiTao.Location = new System.Drawing.Point(130, 301);
            this.txtNguoiTao.Name = "txtNguoiTao";
            this.txtNguoiTao.ReadOnly = true;
            this.txtNguoiTao.Size = new System.Drawing.Size(177, 22);
            this.txtNguoiTao.TabIndex = 8;
            this.txtNguoiTao.Tag = "NguoiTao";
            // 
            // txtNguoiSua
            // 
            this.txtNguoiSua.Location = new System.Drawing.Point(130, 329);
            this.txtNguoiSua.Name = "txtNguoiSua";
            this.txtNguoiSua.ReadOnly = true;
            this.txtNguoiSua.Size = new System.Drawing.Size(177, 22);
            this.txtNguoiSua.TabIndex = 10;
            this.txtNguoiSua.Tag = "NguoiSua";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 306);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 14);
            this.label7.TabIndex = 11;
            this.label7.Text = "Người tạo";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(322, 304);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 14);
            this.label6.TabIndex = 13;
            this.label6.Text = "Ngày tạo";
            // 
            // txtNgayTao
            // 
            this.txtNgayTao.Location = new System.Drawing.Point(408, 301);
            this.txtNgayTao.Name = "txtNgayTao";
            this.txtNgayTao.ReadOnly = true;
            this.txtNgayTao.Size = new System.Drawing.Size(210, 22);
            this.txtNgayTao.TabIndex = 9;
            this.txtNgayTao.Tag = "NgayTao";
            // 
            // redStar2
            // 
            this.redStar2.AutoSize = true;
            this.redStar2.Location = new System.Drawing.Point(117, 51);
            this.redStar2.Name = "redStar2";
            this.redStar2.Size = new System.Drawing.Size(14, 14);
            this.redStar2.TabIndex = 19;
            this.redStar2.Text = "*";
            // 
            // cmdCreateNew
            // 
            this.cmdCreateNew.Image = ((System.Drawing.Image)(resources.GetObject("cmdCreateNew.Image")));
            this.cmdCreateNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreateNew.Location = new System.Drawing.Point(76, 467);
            this.cmdCreateNew.Name = "cmdCreateNew";
            this.cmdCreateNew.Size = new System.Drawing.Size(85, 25);
            this.cmdCreateNew.TabIndex = 2;
            this.cmdCreateNew.Text = "Thêm &mới";
            this.cmdCreateNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCreateNew.UseVisualStyleBackColor = true;
            this.cmdCreateNew.Click += new System.EventHandler(this.cmdCreateNew_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(10, 467);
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
            this.ClientSize = new System.Drawing.Size(667, 598);
            this.Controls.Add(this.xpPanelMain);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DM Quốc gia";
            this.Load += new System.EventHandler(this.ucAddEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.xpPanelMain.ResumeLayout(false);
            this.xpPanelMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConDau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picChuKy)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
