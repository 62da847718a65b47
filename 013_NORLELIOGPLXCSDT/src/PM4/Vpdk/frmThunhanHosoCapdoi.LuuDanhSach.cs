/*
 * Validates and saves an application for exchanging or reissuing a driving licence, keeps a paged
 * grid of received files, and opens, deletes or takes photos for the file chosen there. Saving
 * runs IsNull first, which checks the form against the existing-licence list _lstGplxHienco
 * through CheckGPLXHC and ValidNgaySinh. It then inserts or updates the applicant and file
 * records, and BindData reloads the grid. BindData shares the paging state _iSelectedPage,
 * _iPageSize, _iRowsCount and _iPageCount with the paging buttons and the page-size box, and
 * leaves the first row's codes in strMaDK and strSoHoSo. Grid clicks overwrite those codes, and
 * Edit then opens the file they name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.CSDT;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Linq;
namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThunhanHosoCapdoi : Form
    {
        /// <summary>
        /// Returns true when the form is invalid. Every check runs instead of stopping at the first
        /// failure, and each failing control gets its message on errNull_HS, or on errNullGPLXHC
        /// for the first-issue year. Any exception also makes the whole form count as invalid.
        /// </summary>
        private  bool IsNull()
        {
            // Starts as valid. Each failed check sets it to true and nothing sets it back, so one
            // failure is enough to block the save.
            bool bRes = false;
            try
            {
                // Both providers are cleared first so messages from an earlier attempt do not stay
                // on fields that are now correct.
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
                if (txtHoVaTen.Text == "")
                {
                    errNull_HS.SetError(txtHoVaTen, "Bắt buộc nhập Họ và Tên");
                    bRes = true;
                }
                if (cboQuocTich.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboQuocTich, "Bắt buộc nhập Quốc Tịch");
                    bRes = true;
                }
                if (cboGioiTinh.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboGioiTinh, "Bắt buộc nhập Giới tính");
                    bRes = true;
                }
                // An empty birth date is reported and skips all the age rules below, because they
                // need a value.
                bool bc = dtpNgaySinh.GetDateTimeNullableValue().HasValue;
                if (bc == false)
                {
                    {
                        errNull_HS.SetError(dtpNgaySinh, "Bắt buộc phải nhập Ngày sinh");
                        bRes = true;
                    }
                }
                else
                {
                    // Adding 18 years to the birth date and comparing the result with now rejects
                    // the applicant until the 18th birthday has been reached; one day short still
                    // fails.
                    if (dtpNgaySinh.GetDateTimeValue().AddYears(18) > DateTime.Now)
                    {
                        errNull_HS.SetError(dtpNgaySinh, "Chưa đủ tuổi lái xe!");
                        bRes = true;
                    }
                    else
                    {
                        // ValidNgaySinh sits before the OR so it always runs and sets its own
                        // message, even when an earlier check has already failed.
                        bRes = ValidNgaySinh() || bRes;// Kiem tra date GPLX voi ngay sinh
                    }
                    // With no gender selected, SelectedValue is null and ToString throws; the
                    // catch then returns true, so the form is still treated as invalid.
                    if (cboGioiTinh.SelectedValue.ToString() == "M")
                    {
                        // A man counts as over the limit from his 55th birthday onward
                        // (AddYears(55) <= now). Only classes E and FE are then refused.
                        if (dtpNgaySinh.GetDateTimeValue().AddYears(55) <= DateTime.Now)
                        {
                            if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                            {
                                errNull_HS.SetError(cboHangGPLX, "Nam giới quá 55 tuổi không được cấp bằng hạng E hoặc FE!");
                                bRes = true;
                            }
                        }
                    }
                    if (cboGioiTinh.SelectedValue.ToString() == "F")
                    {
                        // The same rule applies to women with a limit of 50 years. ErrorProvider
                        // keeps one message per control, so a later message on cboHangGPLX
                        // replaces this one.
                        if (dtpNgaySinh.GetDateTimeValue().AddYears(50) <= DateTime.Now)
                        {
                            if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                            {
                                errNull_HS.SetError(cboHangGPLX, "Nữ giới quá 50 tuổi không được cấp bằng hạng E hoặc FE!");
                                bRes = true;
                            }
                        }
                    }
                }
                if (txtSoCM_HC.Text.Trim() == "")
                {
                    errNull_HS.SetError(txtSoCM_HC, "Bắt buộc nhập số CMND hoặc Hộ chiếu");
                    bRes = true;
                }
                // A date text that holds only slashes and spaces counts as not entered, so the
                // issue date is optional and is checked only when typed. The comparison with
                // today's date lets an issue date of today pass.
                if (dtpNgayCapCMT.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapCMT.GetDateTimeValue() > DateTime.Now.Date)
                    {
                        errNull_HS.SetError(dtpNgayCapCMT, "Ngày cấp CMND/ HC phải trước ngày hiện tại!");
                        bRes = true;
                    }
                }

                // Typed text whose Value stays null is reported as an unknown place; empty text is
                // allowed.
                if (atxtTinh_NCap.Text.Trim() != "")
                    if (atxtTinh_NCap.Value == null)
                    {
                        errNull_HS.SetError(atxtTinh_NCap, "Nơi cấp không chính xác");
                        bRes = true;
                    }
                // Both addresses are required. The checks after them add a second rule: non-empty
                // text must resolve to a Value. The two rules exclude each other, so each control
                // gets at most one of these messages.
                if (atxMaNoiTT.Text.Trim() == "")
                {
                    errNull_HS.SetError(atxMaNoiTT, "Bắt buộc nhập địa chỉ");
                    bRes = true;
                }
                if (atxMaNoiCT.Text.Trim() == "")
                {
                    errNull_HS.SetError(atxMaNoiCT, "Bắt buộc nhập địa chỉ");
                    bRes = true;
                }
                if (atxMaNoiTT.Text.Trim().Length > 0)
                {
                    if (atxMaNoiTT.Value == null)
                    {
                        errNull_HS.SetError(atxMaNoiTT, "Xã/ Phường không chính xác");
                        bRes = true;
                    }
                }
                if (atxMaNoiCT.Text.Trim().Length > 0)
                {
                    if (atxMaNoiCT.Value == null)
                    {
                        errNull_HS.SetError(atxMaNoiCT, "Xã/ Phường không chính xác");
                        bRes = true;
                    }
                }
                if (cboLoaiHS.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboLoaiHS, "Bắt buộc chọn loại Hồ sơ");
                    bRes = true;
                }
                if (cboLoaiHS.Text.Trim() != "")
                {
                    // IndexOf tests whether the selected code is a substring of "4511". A single
                    // code 4, 5 or 1 matches, and so does a longer substring such as 45 or 11. For
                    // these file types at least one test content box must be ticked.
                    if ("4511".IndexOf(cboLoaiHS.SelectedValue.ToString()) >= 0)
                    {
                        if (chkSHLyThuyet.Checked == false && chkSHThucHanh.Checked == false && chkSathachDuong.Checked == false)
                        {
                            errNull_HS.SetError(chkSHLyThuyet, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                            errNull_HS.SetError(chkSHThucHanh, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                            bRes = true;
                        }

                    }
                }
                if (cboHangGPLX.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboHangGPLX, "Bắt buộc chọn hạng GPLX đăng ký");
                    bRes = true;
                }
                bc = dtpNgayNhanHS.GetDateTimeNullableValue().HasValue;
                if (bc == false)
                {
                    errNull_HS.SetError(dtpNgayNhanHS, "Bắt buộc phải nhập Ngày nhận hồ sơ");
                    bRes = true;
                }
                // The existing-licence checks run only when that grid is bound and has rows; an
                // unbound or empty grid skips them.
                if (dgvsGPLXHCarr.DataSource == null)
                {
                }
                else if (dgvsGPLXHCarr.RowCount > 0)
                {

                    // CheckGPLXHC returns true both when no existing licence covers the chosen
                    // class and on any error, so both cases produce this message.
                    if (CheckGPLXHC() == true)
                    {
                        errNull_HS.SetError(cboHangGPLX, "Giấy phép lái xe hiện có phải lái được GPLX cấp đổi hoặc cấp lại");
                        bRes = true;
                    }
                    // These checks form an else-if chain, so only the first failing rule for the
                    // first-issue year is reported.
                    if (string.IsNullOrEmpty(txtNamCapDau.Text.Trim()))
                    {
                        errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải nhập 'Năm trúng tuyển hạng cao nhất của GPLX đến đổi'!");
                        bRes = true;
                    }
                    else if (!string.IsNullOrEmpty((dtpNgaySinh.GetText().Replace("/", ""))) && Convert.ToInt32(dtpNgaySinh.GetText().Replace("/", "").Substring(4, 4)) > Convert.ToInt32(txtNamCapDau.Text.Trim()))
                    {
                        errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải đủ 18 tuổi mới được cấp GPLX!");
                        bRes = true;
                    }
                    else if (Convert.ToInt32(DateTime.Now.Year.ToString()) < Convert.ToInt32(txtNamCapDau.Text.Trim()))
                    {
                        errNullGPLXHC.SetError(txtNamCapDau, "'Năm trúng tuyển hạng cao nhất của GPLX đến đổi' phải trước năm hiện tại!");
                        bRes = true;
                    }


                }
              
                if (_isTalvovik == true)
                {
                    // Index 0 is treated as "nothing chosen", so the Talvovik office must pick a real
                    // item.
                    if (cboMaTrichNgang.SelectedIndex == 0)
                    {
                        errNull_HS.SetError(cboMaTrichNgang, "Bạn phải chọn Loại 'Trích ngang'!");
                        bRes = true;
                    }
                }
                // Callers treat true as "do not save".
                return bRes;
            }
            catch
            {
                {
                    // Any exception, such as a null SelectedValue or a non-numeric year, makes the
                    // form invalid instead of letting the save go on.
                    bRes = true;
                }
                return bRes;
            }
        }
        /// <summary>
        /// Returns false when one of the applicant's existing licences allows the class selected in
        /// cboHangGPLX, and true otherwise or on error. The GhiChu values of matched classes are
        /// collected comma-separated, and the class code must equal one entry of that list.
        /// </summary>
        private bool CheckGPLXHC()
        {
            try
            {

                bool bRet = true;
                // sLyThuyet is not reset for each licence, so each licence is matched against the
                // GhiChu lists of all licences seen so far, not only its own.
                string sLyThuyet = string.Empty;
                foreach (GPLXHCEntity entity in _lstGplxHienco)
                {

                    foreach ( DM_HangGPLXEntity item in iLstDM_HangGPLX)
                    {
                        // Only the first catalogue entry whose MaHang equals the licence's class
                        // is used.
                        if (entity.HangGPLXHC == item.MaHang)
                        {
                            sLyThuyet = sLyThuyet + item.GhiChu + ",";
                            break;
                        }
                    }
                    // Splitting on commas and trimming each part means the class must equal a
                    // whole entry. With GhiChu "B1, B2" the text becomes "B1, B2," and a selected
                    // B2 matches, while B matches nothing. The trailing comma adds an empty entry
                    // that no non-empty class equals.
                    if (cboHangGPLX.SelectedValue != null && Array.Exists(sLyThuyet.Split(','), h => h.Trim() == cboHangGPLX.SelectedValue.ToString()))
                    {
                        bRet = false;
                        // The matched licence's NgayTrungTuyen is stored in dtNgayTT_CapDoi as a
                        // side effect. When that date is null, .Value throws and the catch returns
                        // true, so the match is reported as missing.
                        dtNgayTT_CapDoi = entity.NgayTrungTuyen.Value;
                        break;
                    }
                }
                return bRet;
            }
            catch (Exception)
            {
                return true;
            }

        }
        /// <summary>
        /// Returns true and sets a message on dtpNgaySinh for the first existing licence issued
        /// before the applicant's 18th birthday. IsNull calls it only after the birth date is known
        /// to be filled and the applicant is at least 18.
        /// </summary>
        private bool ValidNgaySinh()
        {
            bool bRes = false;
            DateTime dt = dtpNgaySinh.GetDateTimeValue();
            dt = dt.AddYears(18);
            foreach (GPLXHCEntity entity in _lstGplxHienco)
            {
                DateTime? ngaycap = entity.NgayCap;
                // In C#, a comparison with a null NgayCap yields false, so licences without an
                // issue date never trigger this rule.
                if (dt > ngaycap)
                {
                    errNull_HS.SetError(dtpNgaySinh, "Giấy phép lái xe hiện có số " + entity.SoGPLXHC + " cấp trước khi học viên đủ 18 tuổi");
                    // Returning at once means only the first offending licence number is named.
                    return true;
                }
            }
            return bRes;
        }



        /// <summary>
        /// Saves the form. An empty txtMaDK means a new record and takes the insert path; otherwise
        /// the existing record is updated. Nothing is written when IsNull reports an error.
        /// </summary>
        private void cmdLuuHS_Click(object sender, EventArgs e)
        {
            
            try
            {
               
                    // This runs before validation, so the field becomes read-only even when the
                    // save is then refused.
                    txtTenRutGon.ReadOnly = true;
                if (string.IsNullOrEmpty(txtMaDK.Text.Trim()))
                { isEdit = false; }
                else
                {
                    isEdit = true;
                }
                
                if (IsNull() == true)
                    return;
                if (isEdit)
                {
                    // The file and the Talvovik data are written only after the applicant update
                    // succeeds.
                    if (UpdateHocVien())
                    {
                            UpdateHoSo();
                            UpdateHosoTalvovik(txtMaDK.Text.Trim());
                        
                    }
                    else
                    {
                        // When the applicant update fails, the file and Talvovik data are left
                        // untouched and the list is not reloaded.
                        NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(Utils.MessType.INFO, MESSAGE_USESSES_EDIT);
                        return;
                    }
                }
                else
                {
                    // A failed applicant insert stops here, with no rollback step.
                    if (InsertHocVien() == false)
                    {
                        return;
                    }
                    // When the file insert fails, rows already written under the codes in txtMaDK
                    // and txtSoHS are deleted in this order: documents, then file, then applicant.
                    if (InsertHoSo() == false)
                    {
                        // The rollback runs only when both codes are present in the text boxes;
                        // otherwise nothing is deleted.
                        if (!string.IsNullOrEmpty(txtMaDK.Text) && !string.IsNullOrEmpty(txtSoHS.Text))
                        {
                            NguoiLXHS_GiayToEntity objToDelete = new NguoiLXHS_GiayToEntity();
                            objToDelete.MaDK = txtMaDK.Text.Trim();
                            objToDelete.SoHoSo = txtSoHS.Text.Trim();
                            NguoiLXHS_GiayToBO.DeleteRecord2(objToDelete);

                            NguoiLX_HoSoEntity objToDelete1 = new NguoiLX_HoSoEntity();
                            objToDelete1.MaDK = txtMaDK.Text.Trim();
                            objToDelete1.SoHoSo = txtSoHS.Text.Trim();
                            NguoiLX_HoSoBO.DeleteRecord(objToDelete1);

                            NguoiLXEntity objToDelete2 = new NguoiLXEntity();
                            objToDelete2.MaDK = txtMaDK.Text.Trim();
                            NguoiLXBO.DeleteRecord(objToDelete2);
                            // isEdit is derived from txtMaDK, so clearing the codes sends the next
                            // Save click down the insert path again.
                            txtMaDK.Text = string.Empty;
                            txtSoHS.Text = string.Empty;

                        }
                        return;
                    }
                    // After an insert, the Talvovik data are written under the code now shown in
                    // txtMaDK.
                    UpdateHosoTalvovik(txtMaDK.Text.Trim());
                    if(_objTracuuCapdoiGplx != null && !string.IsNullOrEmpty(_objTracuuCapdoiGplx.AnhChanDung))
                    {
                        if (MessageBox.Show("Bạn có muốn sử dụng lại ảnh chân dung không?", "Xác nhận sử dụng lại ảnh chân dung", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                        }
                    }
                    isEdit = true;
                }
                // Both successful paths end by reloading the grid so the saved file appears in the
                // list.
                BindData();
            }
            catch (Exception ex)
            {
                // Errors from the save steps are shown in a message box; steps that already
                // finished are not undone here.
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
      
        /// <summary>
        /// Prepares the form for a new file. NhapMoiHS resets the fields, and the existing-licence
        /// grid and _lstGplxHienco are emptied so the licence checks start from nothing. The edit
        /// buttons are enabled again and old validation messages are removed.
        /// </summary>
        private void cmdNhapMoiHS_Click(object sender, EventArgs e)
        {
            try
            {
                NhapMoiHS();
                isEdit = false;
                // bindHS_GT receives the codes as they stand after NhapMoiHS has run.
                bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
                dgvsGPLXHCarr.DataSource = null;
                _lstGplxHienco = new List<GPLXHCEntity>();
                cmd_ThemGPLXHC.Enabled = true;
                cmd_CapNhatAnh.Enabled = true;
                cmdLuuHS.Enabled = true;
                cmd_TatCapNhat.Enabled = true;
                cmd_YCNhanAnh.Enabled = true;

                errNull_HS.Clear();
                errNullGPLXHC.Clear();
                // Index 0 is the "nothing chosen" item, so a Talvovik office must choose again
                // before saving.
                cboMaTrichNgang.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Accepts only digits and control keys such as Backspace. Setting Handled to true drops
        /// any other key before it reaches the box.
        /// </summary>
        private void txtSoNamLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Uses the same digit-only filter as txtSoNamLX_KeyPress.
        /// </summary>
        private void txtSoKmLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Uses the same digit-only filter as txtSoNamLX_KeyPress.
        /// </summary>
        private void txtNamDaHocLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Opens the list from a fresh state: page 1, 20 rows a page and zero counts, then loads
        /// through BindData. Resetting the counters first means the page label and buttons reflect
        /// only the new query.
        /// </summary>
        private void loadDSHocVien()
        {
            try
            {
                tspThongTinGV.Visible = true;
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                _iPageSize = Int32.Parse("20");
                txtTrang.Text = string.Empty;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }
        /// <summary>
        /// Loads one page of files that match the form's file type, class, receive date and
        /// receiver. It then refreshes the count label, the page label, the paging buttons and the
        /// default codes strMaDK and strSoHoSo.
        /// </summary>
        private void BindData()
        {
            try
            {
                NguoiLX_HoSoEntity objsearch = new NguoiLX_HoSoEntity();
                objsearch.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                objsearch.HangGPLX = cboHangGPLX.SelectedValue == null ? string.Empty : cboHangGPLX.SelectedValue.ToString();
                objsearch.TT_XuLy = "01";
                // An empty receive date searches with the current date and time instead.
                objsearch.NgayHenTra = dtpNgayNhanHS.GetDateTimeNullableValue();
                if (!objsearch.NgayHenTra.HasValue)
                {
                    objsearch.NgayHenTra = DateTime.Now;
                }
                objsearch.NguoiNhanHSo = txtNguoinhanHoso.Text.Trim();

                // Search3 returns only page _iSelectedPage, at _iPageSize rows. Its rows also
                // carry the total count and the count of files without a photo, which the labels
                // below read.
                IList<usp_NguoiLX_HoSo_Search3Result> lstGiaypheps = NguoiLX_HoSoBO.Search3(objsearch, _iPageSize, _iSelectedPage);
                System.Globalization.DateTimeFormatInfo dateInfo = new System.Globalization.DateTimeFormatInfo();
                dateInfo.ShortDatePattern = "dd/MM/yyyy";
                foreach (var item in lstGiaypheps)
                {
                    // An eight-character birth date in yyyyMMdd form is rearranged into dd/MM/yyyy
                    // by taking characters 6–7, 4–5 and 0–3. Other lengths are shown unchanged.
                    if (item.NgaySinh.ToString().Length == 8)
                    {
                        item.NgaySinh = item.NgaySinh.ToString().Substring(6, 2) + "/" + item.NgaySinh.ToString().Substring(4, 2) + "/" + item.NgaySinh.ToString().Substring(0, 4);
                    }
                    Convert.ToDateTime(item.NgayNhanHSo, dateInfo);
                }
                // Only the columns defined on the grid are shown, so a new result field needs its
                // own column.
                dgvsHoSo.AutoGenerateColumns = false;
                // When the page is empty the grid is cleared, the counters, the page label, the
                // selected codes and the forward buttons are reset, and it returns early.
                if (lstGiaypheps.Count == 0)
                {
                    dgvsHoSo.DataSource = lstGiaypheps;
                    _iRowsCount = 0;
                    _iPageCount = 0;
                    lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: 0/0";
                    txtTrang.Text = string.Empty;
                    strMaDK = string.Empty;
                    strSoHoSo = string.Empty;
                    // On an empty page the back buttons stay enabled when the page number is above
                    // 1, so the user can still return to earlier pages.
                    btnFist.Enabled = (_iSelectedPage > 1);
                    btnPre.Enabled = (_iSelectedPage > 1);
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                    return;
                }
                dgvsHoSo.DataSource = lstGiaypheps;
                // The total is read from the first row's TotalNumber, not from the length of the
                // page.
                _iRowsCount = lstGiaypheps.Count == 0 ? 0 : Int32.Parse(lstGiaypheps[0].TotalNumber.ToString());

                lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: " + lstGiaypheps[0].SoBanGhiChuaNhanAnh + "/" + _iRowsCount;

                // The page count rounds up. With 45 rows at 20 a page, 45 % 20 = 5, so 45 / 20 + 1
                // = 3 pages; 40 rows give exactly 2.
                if (_iRowsCount % _iPageSize != 0)
                    _iPageCount = (_iRowsCount / _iPageSize) + 1;
                else if (_iRowsCount > 0)
                    _iPageCount = (_iRowsCount / _iPageSize) == 0 ? 1 : (_iRowsCount / _iPageSize);
                else
                    _iPageCount = 0;

                if (_iRowsCount > 0)
                {
                    txtTrang.Text = "Trang " + _iSelectedPage.ToString() + "/" + _iPageCount;
                    // The first row's codes become the default, so Edit opens the top file when no
                    // row has been clicked.
                    strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                }
                else
                {
                    txtTrang.Text = string.Empty;
                    strMaDK = string.Empty;
                    strSoHoSo = string.Empty;
                }

                // First and Previous are enabled only after page 1, and Next and Last only before
                // the last page; on page 3 of 3 only the first two are enabled.
                btnFist.Enabled = (_iSelectedPage > 1);
                btnPre.Enabled = (_iSelectedPage > 1);
                btnNext.Enabled = (_iSelectedPage < _iPageCount);
                btnLast.Enabled = (_iSelectedPage < _iPageCount);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /*******PHAN TRANG ********/
        private void cmbSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả"))
                {
                    // "All" sets the page size one larger than the known total, so everything fits
                    // on one page.
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
                    // Any other item is parsed as a number of rows per page.
                    _iPageSize = Int32.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                }
                // Changing the page size always restarts at page 1, because the old page number
                // may exceed the new page count.
                _iSelectedPage = 1;
                // A grid that lists rows reloads from page 1; the size set while the form loads
                // reloads nothing, so an opened record keeps its codes.
                if (_iRowsCount > 0)
                    BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }
        private void btnFist_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage = 1;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }
        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                // No lower bound is checked here; BindData enables this button only when the page
                // is above 1.
                _iSelectedPage = _iSelectedPage - 1;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // No upper bound is checked here; BindData enables this button only while the page
                // is below _iPageCount.
                _iSelectedPage = _iSelectedPage + 1;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }
        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to the page count computed by the last BindData.
                _iSelectedPage = _iPageCount;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }
        /*****END PHAN TRANG ********/
        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            // Stays true when the selected row has no MaDK, because no delete call is made then.
            bool bResult = true;
            NguoiLX_HoSoEntity objToDelete = new NguoiLX_HoSoEntity();
            try
            {
                if (dgvsHoSo.RowCount > 0)
                {
                    if (dgvsHoSo.SelectedRows.Count <= 0)
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                        return;
                    }
                    if (!Utils.MessageBoxConfirm("Hồ sơ"))
                    {
                        return;
                    }
                    // Only the first selected row is used, and only its MaDK is sent to
                    // NguoiLXBO.DeleteRecord2.
                    DataGridViewRow dr = dgvsHoSo.SelectedRows[0];
                    objToDelete.MaDK = dr.Cells[MaDK.Name].Value != null ? dr.Cells[MaDK.Name].Value.ToString() : string.Empty;
                    if (!string.IsNullOrEmpty(objToDelete.MaDK))
                        bResult = NguoiLXBO.DeleteRecord2(objToDelete);
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.INFO, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }
                if (bResult == true)
                {
                    Utils.ShowMessageBox(Utils.MessType.INFO, DEL_MESSAGE_USESSES);
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, DEL_MESSAGE_SUSSES);
                }
                // The grid is reloaded whatever the outcome, so a removed file disappears from the
                // current page.
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }
        private void tbnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // When no code has been stored, the first grid row is used.
                if (string.IsNullOrEmpty(strMaDK))
                {
                    if (dgvsHoSo.RowCount > 0)
                    {
                        strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                        strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                    }
                }
                if (!string.IsNullOrEmpty(strMaDK))
                {
                    errNull_HS.Clear();
                    errNullGPLXHC.Clear();
                    // NhapMoiHS runs before LoadDuLieuMacDinh, so the loaded file is written into
                    // a freshly reset form.
                    NhapMoiHS();
                    LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                    isEdit = true;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.INFO, "Bạn chưa chọn bản để xem!");
                }
            }
            catch (Exception)
            {
                // Any error, such as a null cell value, ends the handler without a message.
                return;
            }
        }
        /// <summary>
        /// Opens the double-clicked file. Its codes replace strMaDK and strSoHoSo, the record is
        /// loaded, TTXuLy04 is called, and then old validation messages are cleared.
        /// </summary>
        private void dgvsHoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // A double-click on the header has RowIndex -1, so the codes from the last click
                // or load are kept.
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                }

                if (strMaDK.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.INFO, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                isEdit = true;
                LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                TTXuLy04();
                // Messages are cleared after loading so none remain from the earlier file.
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }
        /// <summary>
        /// A single click stores the row's codes so tbnEdit_Click opens that file instead of the
        /// top one.
        /// </summary>
        private void dgvsHoSo_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /*---------------Capture Image from CaptureImage Tool--------------*/

        private void cmd_YCNhanAnh_Click(object sender, EventArgs e)
        {
            // Any failure, whether from a capture window or from decoding the photo, is ignored
            // without a message.
            try
            {
                // A photo needs a file code, so it can be taken only for a file that has been
                // saved.
                if (txtMaDK.Text.Length > 0)
                {

                    // The capture device setting picks one of three capture windows. With any
                    // other value no window opens, but the photo is still reloaded below.
                    string devCapture = NORLELIO.GPLX.COMMON.appConfig.getSettingValue(NORLELIO.GPLX.COMMON.appConfig.Keys.PM2.HangMayAnh);

                    if (devCapture == NORLELIO.GPLX.COMMON.ThietBiThuNhanAnh.ThuNhanTrucTiep.Webcam)
                    {
                        NORLELIO.GPLX.CSDT.PM2.frmThuNhanTuWC objFrmThuNhanTuWC = new PM2.frmThuNhanTuWC(txtNguoinhanHoso.Text, txtMaDK.Text, txtSoHS.Text, string.Empty);
                        objFrmThuNhanTuWC.StartPosition = FormStartPosition.CenterScreen;
                        // ShowDialog blocks until the capture window closes, so the photo read
                        // below is the one just taken.
                        objFrmThuNhanTuWC.ShowDialog();

                    }
                    else
                        if (devCapture == NORLELIO.GPLX.COMMON.ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonPS)
                        {
                            NORLELIO.GPLX.CSDT.PM2.frmThuNhanTrucTiep objFrmThuNhanTrucTiep = new PM2.frmThuNhanTrucTiep(txtNguoinhanHoso.Text, txtMaDK.Text, txtSoHS.Text, string.Empty);
                            objFrmThuNhanTrucTiep.StartPosition = FormStartPosition.CenterScreen;
                            objFrmThuNhanTrucTiep.ShowDialog();
                        }
                        else
                            if (devCapture == NORLELIO.GPLX.COMMON.ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonEOS)
                            {
                                NORLELIO.GPLX.CaptureImage.frmThuNhanTrucTiepEOS objFrmThuNhanTrucTiepEOS = new NORLELIO.GPLX.CaptureImage.frmThuNhanTrucTiepEOS(txtNguoinhanHoso.Text, txtMaDK.Text, txtSoHS.Text, string.Empty);
                                objFrmThuNhanTrucTiepEOS.StartPosition = FormStartPosition.CenterScreen;
                                objFrmThuNhanTrucTiepEOS.ShowDialog();
                            }


                    NguoiLX_HoSoEntity objTmp = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity objSearch = new NguoiLX_HoSoEntity();
                    objSearch.MaDK = txtMaDK.Text.Trim();
                    objSearch.SoHoSo = txtSoHS.Text.Trim();
                    // The file record is read again to get DuongDanAnh, and jp2ToBitmap decodes
                    // the file at that path for the picture box; an empty path clears the picture.
                    objTmp = NguoiLX_HoSoBO.SelectById(objSearch);
                    if (!string.IsNullOrEmpty(objTmp.DuongDanAnh))
                    {
                        displayImage = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(objTmp.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        AnhChanDung.Image = null;
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.INFO, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }



            }
            catch
            {



            }

        }

    }
}
