/*
 * Holds the data-entry, list and photo logic of a form that receives license-exchange files: it
 * checks the entered person and file fields, saves them as an insert or an update, shows saved
 * files in a paged grid and starts photo capture for the open file. Saving runs IsNull first.
 * IsNull calls ValidNgaySinh and CheckGPLXHC, which read _lstGplxHienco, the list of licences the
 * person already holds. The grid keeps the selected file's codes in strMaDK and strSoHoSo. Edit,
 * double-click and paging read them, and BindData reloads the grid after each save, delete or page
 * change and resets those codes to the first row of the new page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.TwainNet;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Collections;
using NORLELIO.GPLX.BO.DM;
using System.Drawing;
using NORLELIO.GPLX.CSDT.Controls;
using System.Linq;
using NORLELIO.GPLX.CaptureImage;
using Saraff.Twain;
using NORLELIO.GPLX.DAL.VPDK.ViewEntity;
using NORLELIO.GPLX.CSDT.PM2;
using Newtonsoft.Json;
using LORMETEC.GPLX.DAL;
using ViettelSig;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.CSDT.PM2.Controles;
using NORLELIO.GPLX.DAL.DTO;
 
namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class frmThunhanHosoCapdoi : Form
    {
        /// <summary>
        /// Returns true when any input is missing or inconsistent. Each failing field gets its
        /// message on errNull_HS, or on errNullGPLXHC for the existing-licence year, and all checks
        /// run, so the user sees every problem at once.
        /// </summary>
        private bool IsNull()
        {
            // Starts false and is only ever set to true, so one failed check is enough to block
            // the save.
            bool ret = false;
            try
            {
                // Clears marks from the previous attempt so only the current failures are shown.
                errNull_HS.Clear();
                errNullGPLXHC.Clear();

                #region    Thông tin cơ bản
                if (txtHoVaTen.Text == "")
                {
                    errNull_HS.SetError(txtHoVaTen, "Bắt buộc nhập Họ và Tên");
                    ret = true;
                }
                if (cboQuocTich.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboQuocTich, "Bắt buộc nhập Quốc Tịch");
                    ret = true;
                }
                if (cboGioiTinh.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboGioiTinh, "Bắt buộc nhập Giới tính");
                    ret = true;
                }
                // An empty birth date skips every age-based check below, because they all need a
                // value.
                if (!dtpNgaySinh.GetDateTimeNullableValue().HasValue)
                {
                    errNull_HS.SetError(dtpNgaySinh, "Bắt buộc phải nhập Ngày sinh");
                    ret = true;
                }
                else 
                {
                    // The birth date plus 18 years must not be later than now. For someone born 17
                    // years ago, that point is still a year ahead, so the form is rejected.
                    if (dtpNgaySinh.GetDateTimeValue().AddYears(18) > DateTime.Now)
                    {
                        errNull_HS.SetError(dtpNgaySinh, "Chưa đủ tuổi lái xe!");
                        ret = true;
                    }
                    else
                    {
                        // ValidNgaySinh is written first so it always runs, and can set its own
                        // message, even when ret is already true.
                        ret = ValidNgaySinh() || ret;
                    }
                    // A man whose 55th birthday has passed may not choose class E or FE. If no
                    // gender or class value is selected, SelectedValue is null, the call throws
                    // and the catch below reports the form as invalid without marking a field.
                    if (cboGioiTinh.SelectedValue.ToString() == "M" && dtpNgaySinh.GetDateTimeValue().AddYears(55) <= DateTime.Now)
                    {
                        if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                        {
                            errNull_HS.SetError(cboHangGPLX, "Nam giới quá 55 tuổi không được cấp bằng hạng E hoặc FE!");
                            ret = true;
                        }
                    }
                    // Same rule for women, with the limit at 50 years.
                    if (cboGioiTinh.SelectedValue.ToString() == "F" && dtpNgaySinh.GetDateTimeValue().AddYears(50) <= DateTime.Now)
                    {
                        if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                        {
                            errNull_HS.SetError(cboHangGPLX, "Nữ giới quá 50 tuổi không được cấp bằng hạng E hoặc FE!");
                            ret = true;
                        }
                    }
                }

                if (txtSoCM_HC.Text.Trim() == "")
                {
                    errNull_HS.SetError(txtSoCM_HC, "Bắt buộc nhập số CMND hoặc Hộ chiếu");
                    ret = true;
                }

                // The issue date is checked only when the masked text has something left after
                // removing the slashes, so a blank date is allowed.
                if (dtpNgayCapCMT.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapCMT.GetDateTimeValue() > DateTime.Now.Date)
                    {
                        errNull_HS.SetError(dtpNgayCapCMT, "Ngày cấp CMND/ HC phải trước ngày hiện tại!");
                        ret = true; ;
                    }
                }

                // Text that was typed but did not resolve to a list entry leaves Value null and is
                // rejected. An empty place of issue is accepted.
                if (atxtTinh_NCap.Text.Trim() != "" && atxtTinh_NCap.Value == null)
                {
                    errNull_HS.SetError(atxtTinh_NCap, "Nơi cấp không chính xác");
                    ret = true;
                }
                
                // An empty address gets the required message here. The checks below catch text
                // that is present but did not resolve to a ward, so a control never gets both
                // messages.
                if (atxMaNoiTT.Text.Trim() == "")
                {
                    errNull_HS.SetError(atxMaNoiTT, "Bắt buộc nhập địa chỉ");
                    ret = true;
                }
                if (atxMaNoiCT.Text.Trim() == "")
                {
                    errNull_HS.SetError(atxMaNoiCT, "Bắt buộc nhập địa chỉ");
                    ret = true;
                }
                if (atxMaNoiTT.Text.Trim().Length > 0)
                {
                    if (atxMaNoiTT.Value == null)
                    {
                        errNull_HS.SetError(atxMaNoiTT, "Xã/ Phường không chính xác");
                        ret = true;
                    }
                }
                if (atxMaNoiCT.Text.Trim().Length > 0)
                {
                    if (atxMaNoiCT.Value == null)
                    {
                        errNull_HS.SetError(atxMaNoiCT, "Xã/ Phường không chính xác");
                        ret = true;
                    }
                }
                #endregion

                #region    Thông tin chi tiết Hồ sơ
                if (cboLoaiHS.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboLoaiHS, "Bắt buộc chọn loại Hồ sơ");
                    ret = true;
                }
                // IndexOf tests whether the selected value is a substring of "4511". So "45", "5"
                // and "1" all match, and "2" returns -1 and skips the test-content check.
                if (cboLoaiHS.Text.Trim() != "" && "4511".IndexOf(cboLoaiHS.SelectedValue.ToString()) >= 0)
                {

                    // At least one of the three test contents must be ticked. The message is
                    // attached to the first two boxes only.
                    if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked&&!chkSathachDuong.Checked)
                    {
                        errNull_HS.SetError(chkSHLyThuyet, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                        errNull_HS.SetError(chkSHThucHanh, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                        ret = true;
                    }
                }
                if (cboHangGPLX.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboHangGPLX, "Bắt buộc chọn hạng GPLX đăng ký");
                    ret = true;
                }

                if (!dtpNgayNhanHS.GetDateTimeNullableValue().HasValue)
                {
                    errNull_HS.SetError(dtpNgayNhanHS, "Bắt buộc phải nhập Ngày nhận hồ sơ");
                    ret = true;
                }
                #endregion

                #region Check g plx cũ
                // These checks run only when the existing-licence grid has rows.
                if (dgvsGPLXHCarr.DataSource != null && dgvsGPLXHCarr.RowCount > 0)
                {
                    // CheckGPLXHC returns true when none of the held licences allows the selected
                    // class. As a side effect, it sets dtNgayTT_CapDoi when one does.
                    bool flctrunghang = CheckGPLXHC();

                    if (flctrunghang)
                    {
                        errNull_HS.SetError(cboHangGPLX, "Giấy phép lái xe hiện có phải lái được GPLX cấp đổi hoặc cấp lại");
                        ret = true;
                    }

                    if (string.IsNullOrEmpty(txtNamCapDau.Text.Trim()))
                    {
                        errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải nhập 'Năm trúng tuyển hạng cao nhất của GPLX đến đổi'!");
                        ret = true;
                    }
                    else if (!string.IsNullOrEmpty(dtpNgaySinh.GetText().Replace("/", "")) && Convert.ToInt32(dtpNgaySinh.GetText().Replace("/", "").Substring(4, 4)) > Convert.ToInt32(txtNamCapDau.Text.Trim()))
                    {
                        errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải đủ 18 tuổi mới được cấp GPLX!");
                        ret = true;
                    }
                    else if (Convert.ToInt32(DateTime.Now.Year.ToString()) < Convert.ToInt32(txtNamCapDau.Text.Trim()))
                    {
                        errNullGPLXHC.SetError(txtNamCapDau, "'Năm trúng tuyển hạng cao nhất của GPLX đến đổi' phải trước năm hiện tại!");
                        ret = true;
                    }
                }
                #endregion

                // Only when _isTalvovik is set, index 0 of the list is the placeholder that means
                // nothing was chosen.
                if (_isTalvovik)
                {
                    if (this.cboMaTrichNgang.SelectedIndex == 0)
                    {
                        errNull_HS.SetError(cboMaTrichNgang, "Bạn phải chọn Loại 'Trích ngang'!");
                        ret = true;
                    }
                }

                // ret is true if any check failed.
                return ret;
            }
            catch
            {
                // Any exception, such as a null SelectedValue or non-numeric year text, counts as
                // invalid input, so the save is blocked.
                ret = true;
                return ret;
            }

        }

        /// <summary>
        /// Returns false once one of the held licences covers the selected class, and true
        /// otherwise, including when the list is empty or an exception occurs.
        /// </summary>
        private bool CheckGPLXHC()
        {
            try
            {
                // Stays true unless a covering licence is found.
                bool ret = true;
                string lstgplx = string.Empty;
                //trung tuyen g plx cu
                foreach (GPLXHCEntity enty in _lstGplxHienco)
                {
                    

                    // Looks up the held class in the class list and appends that class's GhiChu, a
                    // comma-separated list of classes. The string grows across licences and is not
                    // reset inside the loop.
                    foreach (DM_HangGPLXEntity entityloop in iLstDM_HangGPLX)
                    {
                        if (enty.HangGPLXHC == entityloop.MaHang)
                        {
                            lstgplx += entityloop.GhiChu + ",";
                            break;
                        }
                    }

                    // The class must equal one item of the comma-joined list.
                    if (cboHangGPLX.SelectedValue != null && Array.Exists(lstgplx.Split(','), h => h.Trim() == cboHangGPLX.SelectedValue.ToString())) 
                    {
                        ret = false;
                        // Records the pass date of the first licence whose note brings in the
                        // selected class. If that date is null, .Value throws and the method
                        // returns true.
                        dtNgayTT_CapDoi = enty.NgayTrungTuyen.Value;
                        break;
                    }
                }
                return ret;
            }
            catch (Exception)
            {
                // Any failure is treated as no covering licence, so IsNull reports the class
                // error.
                return true;
            }
        }

        /// <summary>
        /// Returns true and marks the birth date when a held licence was issued before the holder
        /// turned 18. Only the first such licence is named.
        /// </summary>
        private bool ValidNgaySinh()
        {
            bool ret = false;
            DateTime ngaysinh = dtpNgaySinh.GetDateTimeValue();
            DateTime DenNgaysinh = ngaysinh.AddYears(18);
            foreach (GPLXHCEntity obj in _lstGplxHienco)
            {
                // Compares each issue date with the date the person turns 18 and stops at the
                // first that is earlier.
                if (DenNgaysinh > obj.NgayCap)
                {
                    errNull_HS.SetError(dtpNgaySinh, "Giấy phép lái xe hiện có số " + obj.SoGPLXHC + " cấp trước khi học viên đủ 18 tuổi");
                    ret = true;
                    break;
                }
            }

            return ret;
        }
        /// <summary>
        /// Saves the entered person and file. A code in txtMaDK selects the update path, and an
        /// empty code selects the insert path. Afterwards the grid is reloaded.
        /// </summary>
        private void cmdLuuHS_Click(object sender, EventArgs e)
        {
            try
            {
                txtTenRutGon.ReadOnly = true;
                // An existing registration code means the record is already stored, so it is
                // updated instead of inserted.
                if (string.IsNullOrEmpty(txtMaDK.Text.Trim()))
                {
                    isEdit = false;
                }
                else
                    isEdit = true;
                // Stops here when validation fails. IsNull has already marked the fields.
                if (IsNull()) return;
               
                if (isEdit)
                {
                    // UpdateHoSo and the related update run only if the person row was updated.
                    // Otherwise an error message is shown and the grid is not reloaded.
                    if (UpdateHocVien())
                    {
                        UpdateHoSo();

                        UpdateHosoTalvovik(txtMaDK.Text.Trim());
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT);
                        return;
                    }
                }
                else
                {
                    #region Them hinh anh

                    // Inserts the person first. If this fails, nothing further is written and the
                    // method returns before BindData.
                    if (!InsertHocVien())
                    {
                        return;
                    }
                    // If inserting the file fails after the person was stored, the rows for the
                    // codes now in the text boxes are deleted in order: documents, then file, then
                    // person.
                    if (!InsertHoSo())
                    {
                        if (!string.IsNullOrEmpty(txtMaDK.Text) && !string.IsNullOrEmpty(txtSoHS.Text))
                        {
                            NguoiLXHS_GiayToEntity objGToEntity = new NguoiLXHS_GiayToEntity();
                            objGToEntity.MaDK = txtMaDK.Text.Trim();
                            objGToEntity.SoHoSo = txtSoHS.Text.Trim();
                            NguoiLXHS_GiayToBO.DeleteRecord2(objGToEntity);

                            NguoiLX_HoSoEntity lxhsEntity = new NguoiLX_HoSoEntity();
                            lxhsEntity.MaDK = txtMaDK.Text.Trim();
                            lxhsEntity.SoHoSo = txtSoHS.Text.Trim();
                            NguoiLX_HoSoBO.DeleteRecord(lxhsEntity);

                            NguoiLXEntity nlxHsEntity = new NguoiLXEntity();
                            nlxHsEntity.MaDK = txtMaDK.Text.Trim();
                            NguoiLXBO.DeleteRecord(nlxHsEntity);
                            // Emptying both codes makes the next save take the insert path again.
                            txtMaDK.Text = string.Empty;
                            txtSoHS.Text = string.Empty;
                        }
                        return;
                    }

                    // Runs with the code the insert put in txtMaDK, so it must come after both
                    // inserts.
                    UpdateHosoTalvovik(txtMaDK.Text.Trim());
                    
                    if (_objTracuuCapdoiGplx != null)
                        if (!string.IsNullOrEmpty(_objTracuuCapdoiGplx.AnhChanDung))
                            if (MessageBox.Show("Bạn có muốn sử dụng lại ảnh chân dung không?", "Xác nhận sử dụng lại ảnh chân dung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                            }

                    // The record now exists, so later saves of the same form update it.
                    isEdit= true;
                    #endregion
                }
                // Reloads the grid with the current filters. BindData also resets strMaDK and
                // strSoHoSo to the first row of the page.
                BindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the form for a new file. It resets the held-licence list, enables the edit and
        /// photo buttons and removes all error marks.
        /// </summary>
        private void cmdNhapMoiHS_Click(object sender, EventArgs e)
        {
            try
            {
                NhapMoiHS();
                isEdit = false;
                // Runs after NhapMoiHS, so the document grid is bound with whatever codes the
                // boxes hold after the reset.
                bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
                dgvsGPLXHCarr.DataSource = null;
                // A new empty list, so IsNull, CheckGPLXHC and ValidNgaySinh no longer see the
                // previous person's licences.
                _lstGplxHienco = new List<GPLXHCEntity>(); //Reset list
                
                cmd_ThemGPLXHC.Enabled = true;
                cmd_CapNhatAnh.Enabled = true;
                cmdLuuHS.Enabled = true;
                cmd_TatCapNhat.Enabled = true;
                cmd_YCNhanAnh.Enabled=true;

                errNull_HS.Clear();
                errNullGPLXHC.Clear();

                // Resets to the placeholder that IsNull rejects when _isTalvovik is set.
                cboMaTrichNgang.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }           
        }

        #region Binh đẳng sự kiện KeyPress cho tất cả các textbox nhập số
        /// <summary>
        /// Lets only numeric characters and control keys, such as Backspace, into the box.
        /// char.IsNumber also accepts other Unicode number characters, not only 0 to 9.
        /// </summary>
        private void txtSoNamLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }


        /// <summary>
        /// Same digit-only filter as txtSoNamLX_KeyPress.
        /// </summary>
        private void txtSoKmLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same digit-only filter as txtSoNamLX_KeyPress.
        /// </summary>
        private void txtNamDaHocLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }
        #endregion


        #region  THÔNG TIN DANH SÁCH HỌC VIÊN
        /// <summary>
        /// Shows the list toolbar, resets paging to the first page with 20 rows per page and binds
        /// the grid.
        /// </summary>
        private void loadDSHocVien()
        {
            try
            {
                tspThongTinGV.Visible = true;
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                // Parses a constant, so the page size is always 20 here, whatever
                // cmbSoBanGhi_Trang shows.
                _iPageSize = int.Parse("20");
                txtTrang.Text = string.Empty;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.UnexpectedError, ex);
            }
        }
        /// <summary>
        /// Load lên thông tin DS học viên khi khởi động
        /// </summary>
        private void BindData()
        {
            try
            {
                // The search filter comes from the form's own fields: file type, class, received
                // date and receiver. Convert.ToInt32 gives 0 when no file type is selected.
                NguoiLX_HoSoEntity objHoSo = new NguoiLX_HoSoEntity();
                objHoSo.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                objHoSo.HangGPLX = cboHangGPLX.SelectedValue == null ? string.Empty : cboHangGPLX.SelectedValue.ToString();
                // The status code is fixed, so the search is always limited to that one processing
                // state.
                objHoSo.TT_XuLy = "01";
                objHoSo.NgayHenTra = dtpNgayNhanHS.GetDateTimeNullableValue();
                if (!objHoSo.NgayHenTra.HasValue)
                {
                    // With no received date entered, the current time is used as the filter date.
                    objHoSo.NgayHenTra = DateTime.Now;
                }
                objHoSo.NguoiNhanHSo = txtNguoinhanHoso.Text.Trim();
                // Returns one page of rows. Each row carries the total match count and the count
                // of files without a photo, which are used below.
                IList<usp_NguoiLX_HoSo_Search3Result> lstHoSo = NguoiLX_HoSoBO.Search3(objHoSo, _iPageSize, _iSelectedPage);
                System.Globalization.DateTimeFormatInfo dateInfo = new System.Globalization.DateTimeFormatInfo();
                dateInfo.ShortDatePattern = "dd/MM/yyyy";
                //convert birth day 
                foreach (usp_NguoiLX_HoSo_Search3Result item in lstHoSo)
                {
                    // An 8-character birth date is read as yyyyMMdd and rewritten for display,
                    // e.g. "19900315" becomes "15/03/1990". Other lengths are left unchanged.
                    if (item.NgaySinh.ToString().Length == 8)
                    {
                        item.NgaySinh = item.NgaySinh.ToString().Substring(6, 2) + "/" + item.NgaySinh.ToString().Substring(4, 2) + "/" + item.NgaySinh.ToString().Substring(0, 4);
                    }
                    // Parses the received date with the dd/MM/yyyy pattern. A value that does not
                    // parse throws, the catch shows the error, and the grid is not rebound.
                    DateTime ngaynhanhoso = Convert.ToDateTime(item.NgayNhanHSo, dateInfo);
                   

                }

                dgvsHoSo.AutoGenerateColumns = false;
                // With an empty result the method returns early, after clearing the row count, page
                // label, stored keys and forward paging buttons.
                if (lstHoSo.Count == 0)
                {
                    dgvsHoSo.DataSource = lstHoSo;
                    _iRowsCount = 0;
                    _iPageCount = 0;
                    lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: 0/0";
                    txtTrang.Text = string.Empty;
                    strMaDK = string.Empty;
                    strSoHoSo = string.Empty;
                    // On an empty page, the back buttons stay enabled when the page is past 1, so
                    // the user can still go back. Forward buttons are disabled.
                    btnFist.Enabled = _iSelectedPage > 1;
                    btnPre.Enabled = _iSelectedPage > 1;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                   

                    return;
                }
                else
                {
                    dgvsHoSo.DataSource = lstHoSo;
                    // The total comes from the first row, not from the page length, so the page
                    // count covers all matches.
                    _iRowsCount = lstHoSo.Count == 0 ? 0 : int.Parse(lstHoSo[0].TotalNumber.ToString());
                    lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: "+lstHoSo[0].SoBanGhiChuaNhanAnh+"/"+ _iRowsCount;
                }

                // Rounds up. For example, 45 rows at 20 per page leaves a remainder, giving
                // 45/20+1 = 3 pages. 40 rows divide evenly into 2 pages.
                if (_iRowsCount % _iPageSize != 0)
                {
                    _iPageCount = _iRowsCount / _iPageSize + 1;
                }
                else if (_iRowsCount > 0)
                {
                    _iPageCount = _iRowsCount / _iPageSize == 0 ? 1 : _iRowsCount / _iPageSize;
                }
                else
                {
                    _iPageCount = 0;
                }
                if (_iRowsCount > 0)
                {
                    txtTrang.Text = "Trang " + _iSelectedPage.ToString() + "/" + _iPageCount.ToString();
                    // Selects the first row of the page by default, so edit works even without a
                    // click.
                    strMaDK = dgvsHoSo.Rows[0].Cells[this.MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[0].Cells[this.SoHoSo.Name].Value.ToString();
                }
                else
                {
                    txtTrang.Text = string.Empty;
                    strMaDK = string.Empty;
                    strSoHoSo = string.Empty;
                }
                // Forward buttons are enabled only while a later page exists, so next and previous
                // never leave the range 1 to _iPageCount.
                btnFist.Enabled = _iSelectedPage > 1;
                btnPre.Enabled = _iSelectedPage > 1;
                btnNext.Enabled = (_iSelectedPage < _iPageCount);
                btnLast.Enabled = (_iSelectedPage < _iPageCount);
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }

        #region Phân Trang Tìm kiếm
        /// <summary>
        /// Changes the page size and returns to page 1.
        /// </summary>
        private void cmbSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả"))
                {
                    // "All" sets the page size to one more than the current row count, so
                    // everything fits on one page.
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
                    _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                }
                _iSelectedPage = 1;
                // A grid that lists rows reloads from page 1; the size set while the form loads
                // reloads nothing, so an opened record keeps its codes.
                if (_iRowsCount > 0)
                    BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.UnexpectedError, ex);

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
                Utils.ShowMessageBox(Utils.MessType.UnexpectedError, ex);
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                // Relies on btnPre being enabled only when the page is past 1, so the page never
                // drops below 1.
                _iSelectedPage--;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.UnexpectedError, ex);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Relies on btnNext being enabled only while the page is below _iPageCount.
                _iSelectedPage++;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.UnexpectedError, ex);
            }
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // _iPageCount comes from the last search.
                _iSelectedPage = _iPageCount;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.UnexpectedError, ex);
            }
        }
        #endregion

        #region Xóa, Sửa hồ sơ
        /// <summary>
        /// Deletes the person of the first selected grid row by its registration code, after
        /// confirmation, then reloads the grid.
        /// </summary>
        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            // A true value leads to the error message. It starts true, so a selected row with an
            // empty code reports failure without calling the delete.
            bool ret = true;
            NguoiLX_HoSoEntity objHoSo = new NguoiLX_HoSoEntity();
            try
            {
                if (dgvsHoSo.RowCount > 0)
                {
                    if (!(dgvsHoSo.SelectedRows.Count > 0))
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }

                    if (!Utils.MessageBoxConfirm("Hồ sơ"))
                    {
                        return;
                    }
                    // Only the first selected row is deleted, even when several are selected.
                    DataGridViewRow drTarget = dgvsHoSo.SelectedRows[0];

                    objHoSo.MaDK = drTarget.Cells[this.MaDK.Name].Value == null ? string.Empty : drTarget.Cells[this.MaDK.Name].Value.ToString();

                    // A DeleteRecord2 result of true shows the error message and false shows the
                    // success message.
                    if (!string.IsNullOrEmpty(objHoSo.MaDK))
                        ret = NguoiLXBO.DeleteRecord2(objHoSo);
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }
                if (ret)
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, DEL_MESSAGE_USESSES);
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Succes, DEL_MESSAGE_SUSSES);
                }
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.UnexpectedError, ex);
            }
        }

        /// <summary>
        /// Opens the stored file for editing. If no row was clicked, it falls back to the first
        /// grid row.
        /// </summary>
        private void tbnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(strMaDK))
                {
                    if (dgvsHoSo.RowCount  > 0)
                    {
                        strMaDK = dgvsHoSo.Rows[0].Cells[this.MaDK.Name].Value.ToString();
                        strSoHoSo = dgvsHoSo.Rows[0].Cells[this.SoHoSo.Name].Value.ToString();
                    }
                }

                if (!string.IsNullOrEmpty(strMaDK))
                {
                    errNull_HS.Clear();
                    errNullGPLXHC.Clear();
                    // Clears the form before loading, so fields the loaded record leaves empty do
                    // not keep old values.
                    NhapMoiHS();
                    LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                    isEdit = true;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Bạn chưa chọn bản để xem!");
                }
            }
            catch (Exception)
            {
                
            }            
        }

        /// <summary>
        /// Opens the double-clicked file in the detail area in edit mode.
        /// </summary>
        private void dgvsHoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Commits any pending cell edit before the row's values are read.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // A header double-click has a row index of -1 and keeps the previously stored
                // codes.
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[this.MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[this.SoHoSo.Name].Value.ToString();
                }
                if (strMaDK.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }

                // Error marks are cleared after loading and TTXuLy04, so the opened record shows
                // none.
                isEdit = true;
                LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                TTXuLy04();
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.UnexpectedError, ex);
            }
        }

        /// <summary>
        /// Stores the clicked row's codes, which edit and double-click use later.
        /// </summary>
        private void dgvsHoSo_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[this.MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[this.SoHoSo.Name].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.UnexpectedError, ex);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Opens a photo capture dialog for the open file, then reloads the file and shows its
        /// stored portrait. Without a registration code, only a message is shown.
        /// </summary>
        private void cmd_YCNhanAnh_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaDK.Text.Length > 0)
                {
                   
                    // The configured camera type selects one of three modal dialogs. Any other
                    // setting opens none, but the portrait is still reloaded.
                    string camer = appConfig.getSettingValue(appConfig.Keys.PM2.HangMayAnh);

                    if (camer == ThietBiThuNhanAnh.ThuNhanTrucTiep.Webcam)
                    {
                        frmThuNhanTuWC frm = new frmThuNhanTuWC(txtNguoinhanHoso.Text, txtMaDK.Text, txtSoHS.Text, string.Empty);
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.ShowDialog();
                    }
                    else if (camer == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonPS)
                    {
                        frmThuNhanTrucTiep frmtt = new frmThuNhanTrucTiep(txtNguoinhanHoso.Text, txtMaDK.Text, txtSoHS.Text, string.Empty);
                        frmtt.StartPosition = FormStartPosition.CenterScreen;
                        frmtt.ShowDialog();
                    }
                    else if (camer == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonEOS)
                    {
                        NORLELIO.GPLX.CaptureImage.frmThuNhanTrucTiepEOS frmEOS = new NORLELIO.GPLX.CaptureImage.frmThuNhanTrucTiepEOS(txtNguoinhanHoso.Text, txtMaDK.Text, txtSoHS.Text, string.Empty);
                        frmEOS.StartPosition = FormStartPosition.CenterScreen;
                        frmEOS.ShowDialog();
                    }

                    //truong hop chup anh xong
                    #region update img moi cho bean ben View detail
                    NguoiLX_HoSoEntity lxhsEntity = new NguoiLX_HoSoEntity();
                    // Looks the file up again by registration code and file number so the portrait
                    // reflects what the dialog saved.
                    NguoiLX_HoSoEntity objNguoiLXHoSoUpd = new NguoiLX_HoSoEntity();
                    objNguoiLXHoSoUpd.MaDK = txtMaDK.Text.Trim();
                    objNguoiLXHoSoUpd.SoHoSo = txtSoHS.Text.Trim();
                    lxhsEntity = NguoiLX_HoSoBO.SelectById(objNguoiLXHoSoUpd);
                    // The stored path points to a JPEG 2000 image, which is converted to a bitmap
                    // for the picture box. An empty path clears the picture.
                    if (!string.IsNullOrEmpty(lxhsEntity.DuongDanAnh))
                    {
                        displayImage = FreeImageLib.jp2ToBitmap(lxhsEntity.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                    AnhChanDung.Image = null;
                    }
                    #endregion
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
                return;
            }
            catch (Exception)
            {
            }
        }
    }
}
