/*
 * Validates, saves, lists and opens driver-licence exchange records (hồ sơ) on this form, and
 * starts portrait capture. cmdLuuHS_Click picks insert or update from txtMaDK, runs IsNull (which
 * calls ValidNgaySinh and CheckGPLXHC against _lstGplxHienco), writes the person and the record,
 * then refreshes the grid through BindData. BindData runs a paged search and recomputes the row
 * count, page count, page label and paging-button states; the paging handlers only move
 * _iSelectedPage or _iPageSize and call it again. Grid clicks and BindData store the chosen codes
 * in strMaDK and strSoHoSo, which the view and edit handlers read. isEdit is shared with the rest
 * of the class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CSDT.PM1;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using Image = System.Drawing.Image;
using log4net;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.CSDT.PM2;
using NORLELIO.GPLX.CaptureImage;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class frmThunhanHosoCapdoi : Form
    {
        /// <summary>
        /// Returns true when the form is NOT ready to save. It runs every check without stopping
        /// early, so all problems get an error icon at once. Any exception, such as SelectedValue
        /// being null on a combo, also returns true, which blocks the save.
        /// </summary>
        private bool IsNull()
        {
            bool result = false;
            try
            {
                // Both providers are cleared first so icons from an earlier failed attempt do not
                // remain once the field has been corrected.
                errNull_HS.Clear();
                errNullGPLXHC.Clear();

                // This is the only required-field check here with no Trim, so a name made only of
                // spaces passes it.
                if (txtHoVaTen.Text == "")
                {
                    errNull_HS.SetError(txtHoVaTen, "Bắt buộc nhập Họ và Tên");
                    result = true;
                }

                if (cboQuocTich.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboQuocTich, "Bắt buộc nhập Quốc Tịch");
                    result = true;
                }
                if (cboGioiTinh.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboGioiTinh, "Bắt buộc nhập Giới tính");
                    result = true;
                }

                // The nullable read comes first so that GetDateTimeValue is only used when a date
                // is present.
                if (!dtpNgaySinh.GetDateTimeNullableValue().HasValue)
                {
                    errNull_HS.SetError(dtpNgaySinh, "Bắt buộc phải nhập Ngày sinh");
                    result = true;
                }
                else
                {
                    // Example: born 01/06/2010 gives 01/06/2028, which is later than now, so the
                    // person is under age. ValidNgaySinh is reached only when this age test
                    // passes.
                    if (dtpNgaySinh.GetDateTimeValue().AddYears(18) > DateTime.Now)
                    {
                        errNull_HS.SetError(dtpNgaySinh, "Chưa đủ tuổi lái xe!");
                        result = true;
                    }
                    else
                    {
                        // ValidNgaySinh sets its own message on dtpNgaySinh and returns true on
                        // failure, so this branch only needs to flag the result.
                        if (ValidNgaySinh())
                        {
                            result = true;
                        }
                    }
                    // These age limits run whether or not the under-18 error was set. Example: a
                    // male born 10/10/1960 reaches 10/10/2015 on AddYears(55), which is already
                    // past, so class E or FE is rejected on cboHangGPLX.
                    if (cboGioiTinh.SelectedValue.ToString() == "M")
                    {
                        if (dtpNgaySinh.GetDateTimeValue().AddYears(55) <= DateTime.Now)
                        {
                            if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                            {
                                errNull_HS.SetError(cboHangGPLX, "Nam giới quá 55 tuổi không được cấp bằng hạng E hoặc FE!");
                                result = true;
                            }
                        }
                    }
                    // This is the same rule for "F" with a 50-year limit; other gender values skip
                    // both limits.
                    if (cboGioiTinh.SelectedValue.ToString() == "F")
                    {
                        if (dtpNgaySinh.GetDateTimeValue().AddYears(50) <= DateTime.Now)
                        {
                            if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                            {
                                errNull_HS.SetError(cboHangGPLX, "Nữ giới quá 50 tuổi không được cấp bằng hạng E hoặc FE!");
                                result = true;
                            }
                        }
                    }
                }

                if (txtSoCM_HC.Text.Trim() == "")
                {
                    errNull_HS.SetError(txtSoCM_HC, "Bắt buộc nhập số CMND hoặc Hộ chiếu");
                    result = true;
                }

                // Removing the slashes and trimming turns an unfilled mask into "", so the issue
                // date is optional. When it is filled it may be today but not later, because the
                // comparison is against DateTime.Now.Date.
                if (dtpNgayCapCMT.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapCMT.GetDateTimeValue() > DateTime.Now.Date)
                    {
                        errNull_HS.SetError(dtpNgayCapCMT, "Ngày cấp CMND/ HC phải trước ngày hiện tại!");
                        result = true;
                    }
                }
                // Text with a null Value means the typed place did not resolve to an entry of the
                // autocomplete, so free text is rejected.
                if (atxtTinh_NCap.Text.Trim() != "" && atxtTinh_NCap.Value == null)
                {
                    errNull_HS.SetError(atxtTinh_NCap, "Nơi cấp không chính xác");
                    result = true;
                }

                // The empty checks and the unresolved-value checks below never both fire for one
                // control, because the second pair needs non-empty text.
                if (atxMaNoiTT.Text.Trim() == "")
                {
                    errNull_HS.SetError(atxMaNoiTT, "Bắt buộc nhập địa chỉ");
                    result = true;
                }
                if (atxMaNoiCT.Text.Trim() == "")
                {
                    errNull_HS.SetError(atxMaNoiCT, "Bắt buộc nhập địa chỉ");
                    result = true;
                }

                if (atxMaNoiTT.Text.Trim().Length > 0)
                {
                    if (atxMaNoiTT.Value == null)
                    {
                        errNull_HS.SetError(atxMaNoiTT, "Xã/ Phường không chính xác");
                        result = true;
                    }
                }
                if (atxMaNoiCT.Text.Trim().Length > 0)
                {
                    if (atxMaNoiCT.Value == null)
                    {
                        errNull_HS.SetError(atxMaNoiCT, "Xã/ Phường không chính xác");
                        result = true;
                    }
                }
                if (cboLoaiHS.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboLoaiHS, "Bắt buộc chọn loại Hồ sơ");
                    result = true;
                }
                if (cboLoaiHS.Text.Trim() != "")
                {
                    // This is a substring test on the literal, not an equality test. A selected
                    // value of "4", "5", "45", "51" or "4511" matches, while "6" or "41" does not.
                    if ("4511".IndexOf(cboLoaiHS.SelectedValue.ToString(), 0) >= 0)
                    {
                        // Any of the three boxes satisfies the rule, but the icon goes only on the
                        // theory and practical boxes.
                        if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                        {
                            errNull_HS.SetError(chkSHLyThuyet, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                            errNull_HS.SetError(chkSHThucHanh, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                            result = true;
                        }
                    }
                }

                if (cboHangGPLX.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboHangGPLX, "Bắt buộc chọn hạng GPLX đăng ký");
                    result = true;
                }
                if (!dtpNgayNhanHS.GetDateTimeNullableValue().HasValue)
                {
                    errNull_HS.SetError(dtpNgayNhanHS, "Bắt buộc phải nhập Ngày nhận hồ sơ");
                    result = true;
                }
                // The licence-related checks run only when the existing-licence grid is bound and
                // has rows.
                if (((dgvsGPLXHCarr.DataSource != null)) && dgvsGPLXHCarr.RowCount > 0)
                {
                    if (CheckGPLXHC())
                    {
                        // ErrorProvider keeps one message per control, so this text replaces an
                        // age-limit message already set on cboHangGPLX.
                        errNull_HS.SetError(cboHangGPLX, "Giấy phép lái xe hiện có phải lái được GPLX cấp đổi hoặc cấp lại");
                        result = true;
                    }
                    if (String.IsNullOrEmpty(txtNamCapDau.Text.Trim()))
                    {
                        // Messages about the existing licence go to errNullGPLXHC, not errNull_HS,
                        // so that provider must be cleared as well.
                        errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải nhập 'Năm trúng tuyển hạng cao nhất của GPLX đến đổi'!");
                        result = true;
                    }
                    else if (!String.IsNullOrEmpty(dtpNgaySinh.GetText().Replace("/", "")) && Convert.ToInt32(dtpNgaySinh.GetText().Replace("/", "").Substring(4, 4)) > Convert.ToInt32(txtNamCapDau.Text.Trim()))
                    {
                        // The birth-date text without slashes is ddMMyyyy, so Substring(4, 4) is
                        // the year. Example: "15/03/1990" becomes "15031990", giving 1990. A typed
                        // year of 1989 is less than 1990 and fails. Text that is not numeric
                        // throws, and the catch returns true.
                        errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải đủ 18 tuổi mới được cấp GPLX!");
                        result = true;
                    }
                    else if (Convert.ToInt32(DateTime.Now.Year.ToString()) < Convert.ToInt32(txtNamCapDau.Text.Trim()))
                    {
                        // The typed year may equal the current year; only a later year is
                        // rejected.
                        errNullGPLXHC.SetError(txtNamCapDau, "'Năm trúng tuyển hạng cao nhất của GPLX đến đổi' phải trước năm hiện tại!");
                        result = true;
                    }
                }

                // The extract type is required only for Talvovik; index 0 is treated as no selection.
                if (_isTalvovik)
                {
                    if (cboMaTrichNgang.SelectedIndex == 0)
                    {
                        errNull_HS.SetError(cboMaTrichNgang, "Bạn phải chọn Loại 'Trích ngang'!");
                        result = true;
                    }
                }

                return result;
            }
            catch
            {
                // An exception counts as invalid, so a save never goes ahead on a check that could
                // not run.
                result = true;
                return result;
            }
        }
        /// <summary>
        /// Returns false when some existing licence covers the selected class, and true when none
        /// does or when anything throws. Each licence's HangGPLXHC is mapped to the GhiChu of the
        /// matching iLstDM_HangGPLX entry. On a match, dtNgayTT_CapDoi is set as a side effect.
        /// With an empty licence list it returns true.
        /// </summary>
        private bool CheckGPLXHC()
        {
            try
            {
                Boolean bResult = true;
                string strMaHangGPLXHC = string.Empty;
                foreach (GPLXHCEntity obj in _lstGplxHienco)
                {
                    // This is a linear search that stops at the first matching MaHang. A licence
                    // class with no catalogue entry adds nothing to the string.
                    for (int i = 0; i < iLstDM_HangGPLX.Count; i++)
                    {
                        if (obj.HangGPLXHC == iLstDM_HangGPLX[i].MaHang)
                        {
                            strMaHangGPLXHC += iLstDM_HangGPLX[i].GhiChu + ",";
                            break;
                        }
                    }
                    // The selected code must equal one entry of the comma-joined codes of every
                    // licence seen so far.
                    if (cboHangGPLX.SelectedValue != null && Array.Exists(strMaHangGPLXHC.Split(','), h => h.Trim() == cboHangGPLX.SelectedValue.ToString()))
                    {
                        bResult = false;
                        // Because the code string builds up across licences, the date comes from
                        // the licence at which the match is first seen, not always from the
                        // licence whose codes matched. A null NgayTrungTuyen throws on the cast,
                        // and the method returns true.
                        dtNgayTT_CapDoi = (DateTime)obj.NgayTrungTuyen;
                        break;
                    }
                }
                return bResult;
            }
            catch (Exception) { return true; }
        }
        /// <summary>
        /// Reports the first existing licence issued before the holder's 18th birthday. Example:
        /// born 01/01/2000 gives 01/01/2018, so a licence issued 31/12/2017 fails. With no licences
        /// in the list it returns false.
        /// </summary>
        private bool ValidNgaySinh()
        {
            bool result = false;
            DateTime dateBirthDay = dtpNgaySinh.GetDateTimeValue();
            DateTime dateValid = dateBirthDay.AddYears(18);
            foreach (GPLXHCEntity obj in _lstGplxHienco)
            {
                if (dateValid > obj.NgayCap)
                {
                    errNull_HS.SetError(dtpNgaySinh, "Giấy phép lái xe hiện có số " + obj.SoGPLXHC + " cấp trước khi học viên đủ 18 tuổi");
                    result = true;
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Handles the cmdSaveHS event of the control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void cmdLuuHS_Click(object sender, EventArgs e)
        {
            // Insert or update is chosen from txtMaDK: an empty code means a new person and
            // record, and a filled one means both already exist.
            try
            {
                // txtTenRutGon is locked on every save attempt, before validation, so it stays
                // read-only even when the save is then rejected.
                txtTenRutGon.ReadOnly =true;
                if (String.IsNullOrEmpty(txtMaDK.Text.Trim()))
                {
                    isEdit = false;
                }
                else
                {
                    isEdit = true;
                }
                // Validation has already placed its icons, so a failed check returns silently.
                if (IsNull())
                {
                    return;
                }
                if (isEdit)
                {
                    // The record update and UpdateHosoTalvovik run only after the person update
                    // succeeds. A failed person update shows the warning and stops without
                    // refreshing the grid.
                    if (UpdateHocVien())
                    {
                        UpdateHoSo();
                        //Bổ sung cập nhật HS Hà Nội
                        UpdateHosoTalvovik(txtMaDK.Text.Trim());
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.MessWarning, MESSAGE_USESSES_EDIT);
                        return;
                    }
                }
                else
                {
                    // Insert 
                    if (!InsertHocVien())
                    {
                        // When the person insert fails, no record insert is tried.
                        return;
                    }
                    if (!InsertHoSo())
                    {
                        // A failed record insert undoes the partial save by deleting, in this
                        // order, the documents, the record and the person that carry these codes.
                        // Both boxes are then cleared, so the next click takes the insert path
                        // again. If either box is empty, nothing is deleted.
                        if (!String.IsNullOrEmpty(txtMaDK.Text) && !String.IsNullOrEmpty(txtSoHS.Text))
                        {
                            NguoiLXHS_GiayToEntity objDr = new NguoiLXHS_GiayToEntity();
                            objDr.MaDK = txtMaDK.Text.Trim();
                            objDr.SoHoSo = txtSoHS.Text.Trim();
                            NguoiLXHS_GiayToBO.DeleteRecord2(objDr);
                            NguoiLX_HoSoEntity objHS = new NguoiLX_HoSoEntity();
                            objHS.MaDK = txtMaDK.Text.Trim();
                            objHS.SoHoSo = txtSoHS.Text.Trim();
                            NguoiLX_HoSoBO.DeleteRecord(objHS);
                            NguoiLXEntity objNguoiLX = new NguoiLXEntity();
                            objNguoiLX.MaDK = txtMaDK.Text.Trim();
                            NguoiLXBO.DeleteRecord(objNguoiLX);
                            txtMaDK.Text = string.Empty;
                            txtSoHS.Text = string.Empty;
                        }
                        return;
                    }
                    // This runs only after both inserts succeed, and uses the code the inserts
                    // left in txtMaDK.
                    UpdateHosoTalvovik(txtMaDK.Text.Trim());
                    if (_objTracuuCapdoiGplx != null)
                    {
                        if ((!String.IsNullOrEmpty(_objTracuuCapdoiGplx.AnhChanDung)))
                        {
                            if (MessageBox.Show("Bạn có muốn sử dụng lại ảnh chân dung không?",
                                "Xác nhận sử dụng lại ảnh chân dung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                System.Windows.Forms.DialogResult.Yes)
                            {
                                
                            }
                        }
                    }
                    //Đã insert là edit
                    isEdit = true;

                }
                // Bind lại lưới danh sách hồ sơ
                BindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Handles the cmdNewHS event of the control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void cmdNhapMoiHS_Click(object sender, EventArgs e)
        {
            // Resets the form for a new entry. isEdit is set after NhapMoiHS so the form is in
            // insert mode once it has been cleared.
            try
            {
                NhapMoiHS();
                isEdit = false;
                //Load lại lưới hồ sơ khác
                bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());

                dgvsGPLXHCarr.DataSource = null;
                // A fresh list is needed so ValidNgaySinh and CheckGPLXHC do not check the next
                // person against the previous person's licences.
                _lstGplxHienco = new List<GPLXHCEntity>();

                // These buttons are re-enabled because opening or processing a record elsewhere in
                // the form may leave them disabled.
                cmd_ThemGPLXHC.Enabled = true;
                cmd_CapNhatAnh.Enabled = true;
                cmdLuuHS.Enabled = true;
                cmd_TatCapNhat.Enabled = true;
                cmd_YCNhanAnh.Enabled = true;

                errNull_HS.Clear();
                errNullGPLXHC.Clear();
                // Index 0 is the no-selection state that IsNull rejects when _isTalvovik is set.
                cboMaTrichNgang.SelectedIndex=0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Allows digits and control keys such as Backspace and drops every other keystroke.
        /// Char.IsNumber also accepts non-ASCII numeric characters.
        /// </summary>
        private void txtSoNamLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Uses the same digit-or-control filter as txtSoNamLX.
        /// </summary>
        private void txtSoKmLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Uses the same digit-or-control filter as txtSoNamLX.
        /// </summary>
        private void txtNamDaHocLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        #region Bind Data gridview

        /// <summary>
        /// hiển thị danh sách hồ sơ
        /// </summary>
        private void loadDSHocVien()
        {
            // Starts the list again from page 1 with 20 rows per page. It clears the counters and
            // the page label before BindData fills them.
            try
            {

                tspThongTinGV.Visible = true;
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                _iPageSize = int.Parse("20");

                txtTrang.Text = string.Empty;

                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.MessError, ex);
            }
        }

        /// <summary>
        /// Binds the data.
        /// </summary>
        private void BindData()
        {
            // Searches records using the form's current record type, class, receive date and
            // receiver as filters. It returns only page _iSelectedPage of size _iPageSize, and any
            // error is shown in full.
            try
            {
                var objPara = new NguoiLX_HoSoEntity();
                // Convert.ToInt32 of a null SelectedValue gives 0, so no record type is passed as
                // 0 rather than throwing.
                objPara.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                objPara.HangGPLX = cboHangGPLX.SelectedValue == null ? string.Empty : cboHangGPLX.SelectedValue.ToString();
                // The status filter is always "01", whatever the form shows.
                objPara.TT_XuLy = "01";
                objPara.NgayHenTra = dtpNgayNhanHS.GetDateTimeNullableValue();
                // With no receive date entered, the search uses the current time instead.
                objPara.NgayHenTra = objPara.NgayHenTra ?? DateTime.Now;
                objPara.NguoiNhanHSo = txtNguoinhanHoso.Text.Trim();
                var lstHocViens = NguoiLX_HoSoBO.Search3(objPara, _iPageSize, _iSelectedPage);
                DateTimeFormatInfo dateInfo = new DateTimeFormatInfo();
                dateInfo.ShortDatePattern = "dd/MM/yyyy";
                foreach (usp_NguoiLX_HoSo_Search3Result Item in lstHocViens)
                {

                    // Only eight-character values are reordered, treated as yyyyMMdd: "19900315"
                    // becomes "15/03/1990". Values of any other length are shown as stored.
                    if (Item.NgaySinh.ToString().Length == 8)
                        Item.NgaySinh = Item.NgaySinh.ToString().Substring(6, 2) + "/" + Item.NgaySinh.ToString().Substring(4, 2) + "/" + Item.NgaySinh.ToString().Substring(0, 4);

                    Convert.ToDateTime(Item.NgayNhanHSo, dateInfo);
                }
                // Only the designer-defined columns are shown, even though the result rows have
                // more properties.
                dgvsHoSo.AutoGenerateColumns = false;

                // With no rows the grid is still bound to the empty list so old rows are cleared,
                // and the counts, page label, selected codes and paging buttons are reset.
                if (lstHocViens.Count == 0)
                {
                    dgvsHoSo.DataSource = lstHocViens;
                    _iRowsCount = 0;
                    _iPageCount = 0;
                    lblTongSoBanGhi.Text = @"Số HS chưa cập nhật ảnh/ Tổng: 0/0";
                    txtTrang.Text = string.Empty;
                    strMaDK = string.Empty;
                    strSoHoSo = string.Empty;
                }
                else
                {
                    dgvsHoSo.DataSource = lstHocViens;
                    // TotalNumber on the first row is the count across all pages, not the length
                    // of this page.
                    _iRowsCount = lstHocViens.Count == 0 ? 0 : int.Parse(lstHocViens[0].TotalNumber.ToString());
                    lblTongSoBanGhi.Text = @"Số HS chưa cập nhật ảnh/ Tổng: " + lstHocViens[0].SoBanGhiChuaNhanAnh + @"/" + _iRowsCount;
                    // Example: 45 rows at 20 per page leaves a remainder of 5, giving 2 + 1 = 3
                    // pages. 40 rows divides evenly, giving 2 pages.
                    if (_iRowsCount % _iPageSize != 0)
                    {
                        _iPageCount = (_iRowsCount / _iPageSize) + 1;
                    }
                    else
                    {
                        if (_iRowsCount > 0)
                        {
                            _iPageCount = _iRowsCount / _iPageSize == 0 ? 1 : _iRowsCount / _iPageSize;
                        }
                        else _iPageCount = 0;
                    }
                    if (_iRowsCount > 0)
                    {
                        txtTrang.Text = "Trang " + _iSelectedPage + "/" + _iPageCount;
                        // The first row's codes become the default selection, so tbnEdit can open
                        // a record before any row is clicked.
                        strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                        strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                    }
                    else
                    {
                        txtTrang.Text = string.Empty;
                        strMaDK = string.Empty;
                        strSoHoSo = string.Empty;
                    }
                }
                // Example: page 1 of 3 disables First and Previous and enables Next and Last.
                // These states are the only bounds on the paging handlers below.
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
        /// <summary>
        /// số bản ghi trên 1 trang
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // "Tất cả" sets the page size one above the row count, so everything fits on one
                // page. Example: 45 rows gives a size of 46, 45 % 46 ≠ 0, and the page count is 0
                // + 1 = 1. With no rows yet, the size becomes 1.
                if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả"))
                {
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
                    _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                }
                // A grid that lists rows reloads from page 1; the size set while the form loads
                // reloads nothing, so an opened record keeps its codes.
                _iSelectedPage = 1;
                if (_iRowsCount > 0)
                    BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.MessError, ex);
            }
        }

        /// <summary>
        /// trang đầu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFist_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to the first page and rebinds.
                _iSelectedPage = 1;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.MessError, ex);
            }
        }

        /// <summary>
        /// trang trước
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                // There is no lower bound here; BindData keeps this button disabled on page 1.
                _iSelectedPage = _iSelectedPage - 1;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.MessError, ex);
            }
        }

        /// <summary>
        /// trang sau
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // There is no upper bound here; BindData disables this button on the last page.
                _iSelectedPage = _iSelectedPage + 1;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.MessError, ex);
            }
        }

        /// <summary>
        /// trang cuối
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the page count from the last BindData, which may be out of date if rows
                // changed since then.
                _iSelectedPage = _iPageCount;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.MessError, ex);
            }
        }
        #endregion

        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            // bResult starts true and keeps that value when the selected row has no code, in which
            // case no delete is called.
            var bResult = true;
            var objHoSo = new NguoiLX_HoSoEntity();
            try
            {
                if (dgvsHoSo.RowCount > 0)
                {
                    if (dgvsHoSo.SelectedRows.Count == 0)
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                    if (!Utils.MessageBoxConfirm("Hồ sơ"))
                    {
                        return;
                    }
                    // Only the first selected row is deleted, even when several rows are selected.
                    var dr = dgvsHoSo.SelectedRows[0];
                    objHoSo.MaDK = dr.Cells[MaDK.Name].Value != null
                                             ? dr.Cells[MaDK.Name].Value.ToString()
                                             : String.Empty;
                    if (!String.IsNullOrEmpty(objHoSo.MaDK))
                        bResult = NguoiLXBO.DeleteRecord2(objHoSo);
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.MessWarning,
                                                "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }
                if (bResult)
                {
                    Utils.ShowMessageBox(Utils.MessType.MessWarning, DEL_MESSAGE_USESSES);
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.MessInfomation, DEL_MESSAGE_SUSSES);
                }
                // The grid is rebound after either outcome so the list shows the current data.
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.MessError, ex);
            }
        }
        private void tbnEdit_Click(object sender, EventArgs e)
        {
            try
            {

                // Falls back to the first grid row when no row has been clicked or BindData found
                // nothing to select.
                if (String.IsNullOrEmpty(strMaDK) && dgvsHoSo.RowCount > 0)
                {
                    strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                }
                if (!String.IsNullOrEmpty(strMaDK))
                {
                    errNull_HS.Clear();
                    errNullGPLXHC.Clear();
                    // The form is cleared before LoadDuLieuMacDinh fills it, so fields from a
                    // previous record do not remain. Exceptions in this handler are caught without
                    // any message.
                    NhapMoiHS();
                    LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                    isEdit = true;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.MessWarning,"Bạn chưa chọn bản để xem!");
                }
            }
            catch (Exception)
            {
            }
        }

        private void dgvsHoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Commits a pending cell edit before the row's codes are read.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // A header double-click has RowIndex -1 and keeps the previously stored codes.
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                }
                if (strMaDK.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(
                        Utils.MessType.MessWarning,
                        "Hãy chọn một bản ghi để xem thông tin chi tiết");
                }
                else
                {
                    //Sửa hồ sơ
                    isEdit = true;
                    // Unlike tbnEdit, this path does not call NhapMoiHS first. The error icons are
                    // cleared after loading, so the icons that remain match the loaded record.
                    LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                    TTXuLy04();
                    errNull_HS.Clear();
                    errNullGPLXHC.Clear();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.MessError, ex);
            }
        }
        /// <summary>
        /// Single clicks only record which row's codes the edit and view actions will use. A null
        /// code cell throws and is reported.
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
                Utils.ShowMessageBox(Utils.MessType.MessError, ex);
            }
        }

        /// <summary>
        /// Opens the capture dialog that matches the configured camera: webcam, Canon PS or Canon
        /// EOS. Any other setting opens nothing but still reloads the photo. After the modal dialog
        /// closes, the record is read again so the portrait shows whatever was captured.
        /// </summary>
        private void cmd_YCNhanAnh_Click(object sender, EventArgs e)
        {
            try
            {
                // Capture needs a saved record, because the dialogs receive the person code and
                // record number.
                if (txtMaDK.Text.Length > 0)
                {
                    var hang_may_anh = appConfig.getSettingValue(appConfig.Keys.PM2.HangMayAnh);
                    if (hang_may_anh == ThietBiThuNhanAnh.ThuNhanTrucTiep.Webcam)
                    {
                        var f = new frmThuNhanTuWC(txtNguoinhanHoso.Text, txtMaDK.Text, txtSoHS.Text, "");
                        f.StartPosition = FormStartPosition.CenterScreen;
                        f.ShowDialog();
                    }
                    else if (hang_may_anh == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonPS)
                    {
                        var f = new frmThuNhanTrucTiep(txtNguoinhanHoso.Text, txtMaDK.Text, txtSoHS.Text, "");
                        f.StartPosition = FormStartPosition.CenterScreen;
                        f.ShowDialog();
                    }
                    else if (hang_may_anh == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonEOS)
                    {
                        var f = new frmThuNhanTrucTiepEOS(txtNguoinhanHoso.Text, txtMaDK.Text, txtSoHS.Text, "");
                        f.StartPosition = FormStartPosition.CenterScreen;
                        f.ShowDialog();
                    }
                    NguoiLX_HoSoEntity objNguoiLX_HoSoEntity = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity obj = new NguoiLX_HoSoEntity();
                    obj.MaDK = txtMaDK.Text.Trim();
                    obj.SoHoSo = txtSoHS.Text.Trim();
                    objNguoiLX_HoSoEntity = NguoiLX_HoSoBO.SelectById(obj);
                    // The stored image is decoded from its path with FreeImageLib.jp2ToBitmap. An
                    // empty path clears the picture box so the previous person's photo does not
                    // remain.
                    if (!String.IsNullOrEmpty(objNguoiLX_HoSoEntity.DuongDanAnh))
                    {
                        displayImage = FreeImageLib.jp2ToBitmap(objNguoiLX_HoSoEntity.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        AnhChanDung.Image = null;
                    }
                }
                else
                {
                    // Without a person code, only a warning is shown and no dialog opens.
                    Utils.ShowMessageBox(
                        Utils.MessType.MessWarning,
                        "Bạn cần chọn Hồ sơ để cập nhật ảnh");                  
                }
            }
            catch
            {
            }
        }
    }
}
