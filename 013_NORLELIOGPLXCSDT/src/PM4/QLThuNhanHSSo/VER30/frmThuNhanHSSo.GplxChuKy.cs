/*
 * Handles part of a WinForms dossier-entry form: address autocomplete, switching to the rdbQuocTe
 * mode, capturing and viewing a signature image, loading and validating rdbQuocTe dossier data,
 * filtering keystrokes, and keeping the in-memory grid of already-held licences. The signature
 * flow runs in order: build a dated folder path, run SigDialog into it, look for <MaDK>.jpg, show
 * it, then save its path to the matching NguoiLX_Hoso_Quoctes record. _lstGplxDaCos is shared
 * state: LOAD_GplxDaCoGridView fills it by workflow status, btnGplxDaCoAddNew_Click edits it, and
 * tsbXemSuaGPLXHC_Click reads it. _dbVpdkCtx is replaced by the signature handler and read by
 * GplxQuocte_LoadData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using LORMETEC.GPLX.DAL.VPDK.BO;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;
using System.Data.SqlClient;
using System.Linq;
using System.Data.Linq;
using ViettelSig;
using System.IO;
using System.Text;
using LORMETEC.GPLX.DAL.VPDK.DTO;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    public partial class frmThuNhanHSSo : Form
    {
        #region event click

        /// <summary>
        /// Runs a search with the trimmed text on every key release. Matches are bound as the
        /// control's list, showing TenDvhc and keeping MaDvhc as the value. With no match, the
        /// control copies atxMaNoiCT's text and value, or is cleared if that has no value. Any
        /// exception is swallowed, so a failed search leaves the control as it was.
        /// </summary>
        private void txtChuyenPhatNhanh_DiaChiDVHC_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                var listDvhcXas = DM_DVHCBO.Search_AuTo_Xa(txtChuyenPhatNhanh_DiaChiDVHC.Text.Trim());
                if (listDvhcXas.Count > 0)
                {
                    txtChuyenPhatNhanh_DiaChiDVHC.DataSource = listDvhcXas;
                    txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
                    txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
                }
                else
                {
                    if (atxMaNoiCT.Value != null)
                    {
                        txtChuyenPhatNhanh_DiaChiDVHC.Text = atxMaNoiCT.Text;
                        txtChuyenPhatNhanh_DiaChiDVHC.Value = atxMaNoiCT.Value;
                    }
                    else
                    {
                        txtChuyenPhatNhanh_DiaChiDVHC.Text = string.Empty;
                        txtChuyenPhatNhanh_DiaChiDVHC.Value = null;
                    }
                }
            }
            catch
            {
            }
        }
        #region check Gplx quoc te

        /// <summary>
        /// Acts only when rdbQuocTe becomes checked; unchecking it does nothing here. It sets
        /// _iGroupLoaiHoso to 5 before reloading the dossier types, then resets the type, HangGplx
        /// and both grids. Any exception is shown in a message box.
        /// </summary>
        private void rdbQuocTe_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbQuocTe.Checked)
                {
                    _iGroupLoaiHoso = 5;
                    grbKySH.Enabled = false;
                    this.LOAD_CboLoaiHoso();
                    cboLoaiHS.SelectedValue = String.Empty;
                    cboHangGPLX.SelectedValue = String.Empty;
                    dgvsHoSo.DataSource = null;
                    dgvsHS_GT.DataSource = null;
                    lblNgayHH.Visible = false;
                    tsbtnInGiayHen.Text = "In giấy hẹn trả";
                    // Inside this branch rdbQuocTe.Checked is true, so the button is made visible.
                    btnThunhanAnhChukyNguoiLx.Visible = rdbQuocTe.Checked;
                    // Follows rdbNguoiNuocNgoai at the moment of the switch; later changes to that
                    // radio are not seen here.
                    cboGplxDaCoNoiCapNN.Enabled = rdbNguoiNuocNgoai.Checked;

                    DisplayGplxQuocteControls(true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region ChuKy

        /// <summary>
        /// Needs a MaDK and rdbQuocTe checked. The folder is the DUONGDAN_ANH_CHUKY system
        /// parameter, a separator and today's date as yyyyMMdd, created if missing. After the
        /// signature dialog, the image must be at &lt;folder&gt;&lt;separator&gt;&lt;MaDK&gt;.jpg;
        /// if it is missing, the label is cleared and nothing is saved.
        /// </summary>
        private void btnThunhanAnhChukyNguoiLx_Click(object sender, EventArgs e)
        {
            string DIRECTORY_SEPARATOR_CHARACTER = Path.DirectorySeparatorChar.ToString();
            try
            {
                #region Check dieu kien

                if (!String.IsNullOrEmpty(txtMaDK.Text) && rdbQuocTe.Checked)
                {
                    StringBuilder strDuongdanAnhChuky = new StringBuilder("");
                    strDuongdanAnhChuky.Append(NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("DUONGDAN_ANH_CHUKY"));
                    strDuongdanAnhChuky.Append(DIRECTORY_SEPARATOR_CHARACTER);
                    strDuongdanAnhChuky.Append(string.Format("{0:yyyyMMdd}", DateTime.Now));

                    // create folder anh chuky
                    if (!Directory.Exists(strDuongdanAnhChuky.ToString()))
                        Directory.CreateDirectory(strDuongdanAnhChuky.ToString());

                    // Called while the builder still holds only the folder path, before the file
                    // name is appended. CallCreateChuKy only reads it.
                    CallCreateChuKy(strDuongdanAnhChuky);
                    strDuongdanAnhChuky.Append(DIRECTORY_SEPARATOR_CHARACTER);
                    strDuongdanAnhChuky.Append(txtMaDK.Text);
                    strDuongdanAnhChuky.Append(".jpg");

                    if (!File.Exists(strDuongdanAnhChuky.ToString()))
                    {
                        Utils.ShowMessageBox(Utils.MessType.INFO, "Không tìm thấy ảnh chữ ký của người lái xe: " + strDuongdanAnhChuky);
                        lblDuongDanAnhChuKy.Text = string.Empty;
                        return;
                    }

                    lblDuongDanAnhChuKy.Text = strDuongdanAnhChuky.ToString();
                    ViewAnhChuKy(lblDuongDanAnhChuKy.Text);

                    //Cap nhat anh chu ky vao table NguoiLX_Hoso_Quocte
                    _dbVpdkCtx = new GPLX_VPDKDataContext(_dbConnectionString);
                    // First throws when no record has this MaDK, and the catch below shows that as
                    // an error. The lookup uses the trimmed MaDK, while the image file name uses
                    // the untrimmed text.
                    var nguoiLxGplxQt = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.First(p => p.MaDK.Equals(txtMaDK.Text.Trim()));
                    nguoiLxGplxQt.MaDK = txtMaDK.Text.Trim();
                    nguoiLxGplxQt.ANH_CHU_KY = lblDuongDanAnhChuKy.Text.Trim();
                    _dbVpdkCtx.SubmitChanges();
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.INFO, "Bạn cần chọn Hồ sơ để cập nhật ảnh chữ ký của Người lái xe");
                }

                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Detaches the image before disposing it, so the PictureBox never paints a disposed image.
        /// Disposing also releases the file that Image.FromFile keeps open. Errors are swallowed.
        /// </summary>
        private void ClearDisplayAnhChuKy()
        {
            try
            {
                Image oldImage = picAnhChuKy.Image;
                picAnhChuKy.Image = null;
                if (oldImage != null)
                    oldImage.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The box is shown even when the file is missing, and then stays empty. The previous image
        /// is not disposed here; both callers clear it first, the click handler through
        /// CallCreateChuKy.
        /// </summary>
        private void ViewAnhChuKy(string duongdanAnhChuky)
        {
            picAnhChuKy.Visible = true;
            try
            {
                picAnhChuKy.Image = null;
                if (File.Exists(duongdanAnhChuky))
                {
                    // Image.FromFile keeps the file open for the life of the image. That is why
                    // ClearDisplayAnhChuKy disposes it before the same path can be captured again.
                    Image image = Image.FromFile(duongdanAnhChuky);
                    picAnhChuKy.Image = image;
                    picAnhChuKy.SizeMode = PictureBoxSizeMode.Zoom;
                }
            }
            catch
            {
                picAnhChuKy.Image = null;
            }
        }

        /// <summary>
        /// Clears the current image first, which releases its file before the dialog runs. The
        /// arguments (folder, MaDK, "jpg") match the &lt;folder&gt;\&lt;MaDK&gt;.jpg path the
        /// caller then checks. Dialog errors are swallowed; a missing result shows up in the
        /// caller's file check.
        /// </summary>
        private void CallCreateChuKy(StringBuilder strDuongdanAnhChuky)
        {
            ClearDisplayAnhChuKy();
            try
            {
                SigDialog dlg = new SigDialog();
                dlg.StartSig(strDuongdanAnhChuky.ToString(), txtMaDK.Text, "jpg");
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// Clears earlier error marks, then only checks the birthplace control when it is visible:
        /// it needs both non-blank text and a selected value. Any exception, including no selected
        /// value in cboLoaiHS when ToString is called, makes it return false.
        /// </summary>
        private bool KiemTraThongTin_GplxQuocte()
        {
            error_GplxQuocte.Clear();
            try
            {
                string maLoaiHoSo = cboLoaiHS.SelectedValue.ToString();
                #region Gplx Quoc Te
                if (autoNOI_SINH.Visible)
                {
                    if (string.IsNullOrEmpty(autoNOI_SINH.Text.Trim()) || autoNOI_SINH.Value == null)
                    {
                        error_GplxQuocte.SetError(autoNOI_SINH, "Thiếu thông tin: Nơi sinh");
                        return false;
                    }
                    return true;
                }
                #endregion
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Runs only for a non-blank maDK while _isGplxQuocTe is set, using the current _dbVpdkCtx.
        /// The stored NOI_SINH code is matched to MaDvhc in _listTinhThanhPhos, and TenNganGon is
        /// shown. The stored signature path is then shown, or reported as missing. The query
        /// compares maDK untrimmed, although the guard trims it.
        /// </summary>
        private void GplxQuocte_LoadData(string maDK, int loaiHoso)
        {
            try
            {
                if (!string.IsNullOrEmpty(maDK.Trim()) && _isGplxQuocTe)
                {
                    var objGplxQuocte = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.Where(q => q.MaDK.Equals(maDK)).FirstOrDefault();
                    if (objGplxQuocte != null)
                    {
                        autoNOI_SINH.Enabled = true;
                        cboLoaiHS.SelectedValue = loaiHoso;
                        string strNOI_SINH = string.IsNullOrEmpty(objGplxQuocte.NOI_SINH) ? string.Empty : objGplxQuocte.NOI_SINH;
                        // Reset before the lookup so a previous record's birthplace does not stay
                        // when no code matches.
                        autoNOI_SINH.Value = null;
                        autoNOI_SINH.Text = "";
                        try
                        {
                            if (_listTinhThanhPhos != null && _listTinhThanhPhos.Count > 0)
                            {
                                var objDmDvhc = _listTinhThanhPhos.FirstOrDefault(q => q.MaDvhc == strNOI_SINH);
                                if (objDmDvhc != null)
                                {
                                    autoNOI_SINH.Value = objDmDvhc;
                                    autoNOI_SINH.Text = objDmDvhc.TenNganGon;
                                }
                            }
                        }
                        catch
                        {
                        }

                        //An hieen button thu nha chu ky
                        btnThunhanAnhChukyNguoiLx.Visible = true;
                        ClearDisplayAnhChuKy();
                        lblDuongDanAnhChuKy.Text = string.IsNullOrEmpty(objGplxQuocte.ANH_CHU_KY) ? string.Empty : objGplxQuocte.ANH_CHU_KY;
                        // An empty ANH_CHU_KY gives an empty path, which File.Exists reports as
                        // missing, so the message shows an empty path.
                        if (!File.Exists(lblDuongDanAnhChuKy.Text))
                        {
                            Utils.ShowMessageBox(Utils.MessType.INFO, "Không tìm thấy ảnh chữ ký của người lái xe: " + lblDuongDanAnhChuKy.Text);
                        }
                        else
                        {
                            ViewAnhChuKy(lblDuongDanAnhChuKy.Text);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region shortcut key

        /// <summary>
        /// Only letters and digits reach the text box. Every other character, including control
        /// characters such as Backspace, is marked handled.
        /// </summary>
        private void txtSoCM_HC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as txtSoCM_HC_KeyPress: only letters and digits pass.
        /// </summary>
        private void txtCMNDCu_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same letter-or-digit filter for this text box.
        /// </summary>
        private void txtSoGPLXHCarr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        #endregion
        #region function

        /// <summary>
        /// Unbinds the grid and drops the list, then rebuilds it by workflow status. New or
        /// temp-saved dossiers get no list. Congduyet converts the lookup result's existing
        /// licences. ChoXuLy, LuuDayDu and DaThanhToan load from the database by MaDK. Any other
        /// status leaves the list null, and the grid is bound to whatever results, null included.
        /// </summary>
        private void LOAD_GplxDaCoGridView(int iformStatusId)
        {
            dgvsGPLXHCarr.AutoGenerateColumns = false;
            dgvsGPLXHCarr.DataSource = null;
            _lstGplxDaCos = null;
            switch (iformStatusId)
            {

                case (int)EnumDACauhinh.WF_Trangthailuuhoso.ThemMoiHoso:
                case (int)EnumDACauhinh.WF_Trangthailuuhoso.HosoLuutamRieng:
                    //luu tam ho so //insert || update
                    _lstGplxDaCos = null;
                    break;

                case (int)EnumDACauhinh.WF_Trangthailuuhoso.Congduyet:
                    #region Convert _DsGplxHC to _lstGplxDaCos koi phai truyen len service

                    if (_objTracuuCapdoiGplx != null && _objTracuuCapdoiGplx.ListGplxHienco != null &&
                        _objTracuuCapdoiGplx.ListGplxHienco.Count > 0)
                    {
                        _lstGplxDaCos = new List<NguoiLxGplxDaCoDto>();
                        foreach (TracuuCapdoiGplxHienco item in _objTracuuCapdoiGplx.ListGplxHienco)
                        {
                            NguoiLxGplxDaCoDto obj = new NguoiLxGplxDaCoDto();
                            // Each converted row gets a fresh GUID and an empty MaDK; the lookup's
                            // MaDK is kept in MaDKOld.
                            obj.IDs = Guid.NewGuid().ToString();
                            obj.MaDK = "";
                            obj.MaDKOld = _objTracuuCapdoiGplx.MaDK;
                            obj.SoGplx = item.SoGplx;
                            obj.HangGplx = item.HangGplx;
                            obj.NoiCapGplxVN = item.DonviCap;
                            obj.NoiCapGplxNN = item.NoicapNN;
                            _lstGplxDaCos.Add(obj);
                        }
                    }
                    #endregion
                    break;

                case (int)EnumDACauhinh.WF_Trangthailuuhoso.ChoXuLy:
                case (int)EnumDACauhinh.WF_Trangthailuuhoso.LuuDayDu:
                case (int)EnumDACauhinh.WF_Trangthailuuhoso.DaThanhToan:

                    //view ho so
                    _lstGplxDaCos = HosoGplxBO.VPDK_GET_AllGplxDacoByMaDK(_dbConnectionString, txtMaDK.Text);

                    break;
            }

            dgvsGPLXHCarr.DataSource = _lstGplxDaCos;
        }
        #endregion

        #region Thao tac form btnGplxDaCoAddNew

        /// <summary>
        /// Stops when ValidateControlInGroupGplxDaCo returns true. With no issuing unit selected,
        /// NoiCapGplxVN becomes a single space; with no foreign issuer, NoiCapGplxNN is empty. A
        /// null HangGplx selection throws and is reported by the catch.
        /// </summary>
        private void btnGplxDaCoAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateControlInGroupGplxDaCo()) return;
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                var maDonViCap = (atxtGplxDaCoDonViCap.Value == null) ? " " : ((DM_DonViGTVTEntity)atxtGplxDaCoDonViCap.Value).MaDV;

                #region themmoi bang GridView

                NguoiLxGplxDaCoDto objNewGplxDaco = new NguoiLxGplxDaCoDto();
                objNewGplxDaco.IDs = Guid.NewGuid().ToString();
                objNewGplxDaco.MaDK = "";
                objNewGplxDaco.SoGplx = txtGplxDaCoSoGplx.Text.Trim();
                objNewGplxDaco.NoiCapGplxVN = maDonViCap;
                objNewGplxDaco.HangGplx = cboGplxDaCoHangGplx.SelectedValue.ToString();
                objNewGplxDaco.NoiCapGplxNN = cboGplxDaCoNoiCapNN.SelectedValue == null ? "" : cboGplxDaCoNoiCapNN.SelectedValue.ToString();
                objNewGplxDaco.NgayCap = dtpGplxDaCoNgayCap.GetDateTimeNullableValue();
                objNewGplxDaco.NgayTT = dtpGplxDaCoNgayTT.GetDateTimeNullableValue();
                objNewGplxDaco.NgayHH = dtpGplxDaCoNgayHH.GetDateTimeNullableValue();

                if (_lstGplxDaCos != null && _lstGplxDaCos.Count > 0)
                {
                    // Removes only the first entry with the same HangGplx, so adding a class again
                    // replaces it. For example, [B2, C] plus a new B2 gives [C, B2].
                    var gplxKhaccoitrung = _lstGplxDaCos.FirstOrDefault(q => q.HangGplx == objNewGplxDaco.HangGplx);
                    if (gplxKhaccoitrung != null)
                    {//Xoa bo di mot ban ghi co itrung lap
                        _lstGplxDaCos.Remove(gplxKhaccoitrung);
                    }
                }

                // A new dossier starts with no list (LOAD_GplxDaCoGridView), so the first licence makes it.
                if (_lstGplxDaCos == null) _lstGplxDaCos = new List<NguoiLxGplxDaCoDto>();
                _lstGplxDaCos.Add(objNewGplxDaco);
                // The list is the same instance already bound, so binding null first makes the
                // grid re-read it after the change.
                dgvsGPLXHCarr.DataSource = null;
                dgvsGPLXHCarr.AutoGenerateColumns = false;
                dgvsGPLXHCarr.DataSource = _lstGplxDaCos;
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgvsGPLXHCarr.Refresh();
                // The count shown is the list size after the replacement, so replacing an existing
                // class does not raise it.
                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxDaCos.Count.ToString();

                #endregion
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, "Lỗi hệ thống:btnGplxDaCoAddNew_Click:" + Environment.NewLine + ex.ToString());
            }
        }
        #endregion
        #region Xem Suả GPLX HC

        /// <summary>
        /// Needs a non-empty list, a bound grid with rows and a selected row. The HangGplx cell of
        /// the first selected row is passed to LoadGPLXHC; blank values are ignored.
        /// </summary>
        private void tsbXemSuaGPLXHC_Click(object sender, EventArgs e)
        {
            if (_lstGplxDaCos != null && _lstGplxDaCos.Count > 0 && dgvsGPLXHCarr.DataSource != null &&
                dgvsGPLXHCarr.RowCount > 0 && dgvsGPLXHCarr.SelectedRows.Count > 0)
            {
                string hangGplx = dgvsGPLXHCarr.SelectedRows[0].Cells[dgvsGPLXHCarr_HangGplx.Name].Value.ToString();
                if (!String.IsNullOrWhiteSpace(hangGplx))
                {
                    this.LoadGPLXHC(hangGplx);
                }
            }
            else
            {
                Utils.ShowMessageBox(Utils.MessType.INFO, "Bạn chưa chọn bản ghi để xem!");
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the form's designer-created components and is released only on an
            // explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
