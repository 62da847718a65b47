/*
 * Validates the applicant form and writes its edits back to the stored NguoiLX_HoSo record and its
 * list of documents. UpdateHoSo loads the record by MaDK and SoHoSo and overwrites its fields from
 * the controls. It then saves the record with UpdateRecord2 and, on success, replaces the document
 * rows by deleting them all and inserting the checked grid rows again. IsNull runs every field
 * check, marks failing controls through errNull_HS and errNullGPLXHC, and returns true when any
 * check fails. It calls ValidNgaySinh and CheckGPLXHC, which both read the existing-licence list
 * _lstGplxHienco. Form fields read or written here include strHang, dtNgayTT_CapDoi, _isTalvovik
 * and _dbVpdkCtx.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK.Classes;
using System.Web;
using NORLELIO.GPLX.TwainNet;
using NORLELIO.GPLX.CaptureImage;
using NORLELIO.GPLX.XL;
using System.Data.Linq;
using System.Linq;
using System.Web.Services.Description;
using NORLELIO.GPLX.Controls.GPLXControl;
using NORLELIO.GPLX.Controls.PageRunning;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.Controls.Object;
using Point = System.Drawing.Point;
using System.Data.SqlClient;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public partial class frmThuNhanHSSo : Form
    {
        #region Private Methods

        ///<summary>
        ///Hàm goi thực hiện update thông tin hồ sơ
        ///</summary>
        private void UpdateHoSo()
        {
            // Any exception below, such as Convert failing on a text box or ToString on a missing
            // combo selection, ends in the catch, which shows and logs it. This method does not
            // undo anything already saved before the throw.
            try
            {
                string sSoGPLXHC = string.Empty;
                // strHang is a form field, not a local. It is cleared before being passed by ref,
                // so class text from an earlier call does not stay in it when the licence list is
                // null or empty.
                strHang = string.Empty;
                string sCoquanNoicap = string.Empty;
                string sNgayCap = string.Empty;
                string sNoicap = string.Empty;
                string sNgayHH = string.Empty;
                string sNgayTT = string.Empty;
                // With a null or empty list, all seven strings stay empty, and the
                // existing-licence fields of the record keep their stored values.
                if (_lstGplxHienco != null)
                {
                    if (_lstGplxHienco.Count > 0)
                    {
                        GetGPLXHCInfo(_lstGplxHienco, ref sSoGPLXHC, ref strHang, ref sCoquanNoicap, ref sNoicap, ref sNgayCap, ref sNgayTT, ref sNgayHH);
                    }
                }
                // When no unit is chosen, DonViHocLX is saved as null.
                string sMaDV = atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVTEntity)atxtNoiDaHocLX.Value).MaDV;

                NguoiLX_HoSoEntity entNguoiLXHoSo = new NguoiLX_HoSoEntity();
                NguoiLX_HoSoEntity entHosoCu = new NguoiLX_HoSoEntity();
                entHosoCu.MaDK = txtMaDK.Text.Trim();
                entHosoCu.SoHoSo = txtSoHS.Text.Trim();
                // The entity created above is replaced by the one SelectById returns, so columns
                // not set below keep their stored values. If the lookup gives null, the next
                // assignment throws and the catch shows the error.
                entNguoiLXHoSo = NguoiLX_HoSoBOBase.SelectById(entHosoCu);

                entNguoiLXHoSo.MaDK = txtMaDK.Text.Trim();
                entNguoiLXHoSo.SoHoSo = txtSoHS.Text.Trim();
                entNguoiLXHoSo.MaJaltaVo = strMaJaltaVo;
                entNguoiLXHoSo.MaCSDT = strMaCSDT;
                entNguoiLXHoSo.MaDVNhanHSo = strNoiNhanHS;
                // A null SelectedValue throws on ToString, and text that is not numeric throws in
                // Convert; both end in the catch.
                entNguoiLXHoSo.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());

                // GiayCNSK is reset first and becomes true only for a grid row whose cell 0 equals
                // boolean true and whose MaGT is 3. The loop stops at the first such row.
                entNguoiLXHoSo.GiayCNSK = false;
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true) && Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value) == 3)
                    {
                        entNguoiLXHoSo.GiayCNSK = true;
                        break;
                    }

                // The seven fields are overwritten only when a licence number came back. Each
                // string loses its first character, so each one must be at least one character
                // long at this point.
                if (!string.IsNullOrEmpty(sSoGPLXHC))
                {
                    entNguoiLXHoSo.SoGPLXDaCo = sSoGPLXHC.Substring(1, sSoGPLXHC.Length - 1);
                    entNguoiLXHoSo.DonViCapGPLXDaCo = sCoquanNoicap.Substring(1, sCoquanNoicap.Length - 1);
                    entNguoiLXHoSo.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    entNguoiLXHoSo.NoiCapGPLXDaCo = sNoicap.Substring(1, sNoicap.Length - 1);
                    entNguoiLXHoSo.NgayCapGPLXDaCo = sNgayCap.Substring(1, sNgayCap.Length - 1);
                    entNguoiLXHoSo.NgayHHGPLXDaCo = sNgayHH.Substring(1, sNgayHH.Length - 1);
                    entNguoiLXHoSo.NgayTTGPLXDaCo = sNgayTT.Substring(1, sNgayTT.Length - 1);
                }

                entNguoiLXHoSo.NamcapLandau = txtNamCapDau.Text.Trim();

                // Empty text stores null. Text that is not numeric throws in Convert.ToInt32 and
                // ends in the catch. The same rule holds for the two fields below.
                if (!txtSoNamLX.Text.Trim().Equals(string.Empty))
                    entNguoiLXHoSo.SoNamLX = Convert.ToInt32(txtSoNamLX.Text.Trim()); else entNguoiLXHoSo.SoNamLX = (int?)null;

                if (!txtSoKmLX.Text.Trim().Equals(string.Empty))
                    entNguoiLXHoSo.SoKmLXAnToan = Convert.ToInt32(txtSoKmLX.Text.Trim());
                else entNguoiLXHoSo.SoKmLXAnToan = (int?)null;

                if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty))
                    entNguoiLXHoSo.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                else entNguoiLXHoSo.NamHocLX = (int?)null;

                entNguoiLXHoSo.DonViHocLX = sMaDV;
                entNguoiLXHoSo.LyDoCapDoi = txtLyDo.Text.Trim();
                entNguoiLXHoSo.MucDichCapDoi = txtMucDich.Text.Trim();
                entNguoiLXHoSo.GhiChu = txtGhiChu.Text.Trim();
                // When grbKySH is disabled, MaKySH and NoiDungSH keep their loaded values.
                if (grbKySH.Enabled)
                {
                    entNguoiLXHoSo.MaKySH = cboMaKySH.SelectedValue == null ? null : cboMaKySH.SelectedValue.ToString();
                    // NoiDungSH encodes the ticked boxes chkSHLyThuyet, chkSHThucHanh and
                    // chkSathachDuong. All three give 4, only the first gives 2, the first two
                    // give 3, the last two give 5, only the last gives 6, and only the middle
                    // gives 7. No box ticked, or the first and last without the middle, matches no
                    // branch and keeps the loaded value.
                    if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                        entNguoiLXHoSo.NoiDungSH = 4;
                    else if (chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                        entNguoiLXHoSo.NoiDungSH = 2;
                    else if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                        entNguoiLXHoSo.NoiDungSH = 3;
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                        entNguoiLXHoSo.NoiDungSH = 5;
                    else if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && chkSathachDuong.Checked)
                        entNguoiLXHoSo.NoiDungSH = 6;
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                        entNguoiLXHoSo.NoiDungSH = 7;
                }
                entNguoiLXHoSo.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                entNguoiLXHoSo.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                // NgayHenTra may be null, but NgayTao takes a plain value from the receipt date
                // picker. NgaySua comes from the system date given by NguoiLX_HoSoBO.
                entNguoiLXHoSo.NgayTao = dtpNgayNhanHS.GetDateTimeValue();
                entNguoiLXHoSo.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                entNguoiLXHoSo.NguoiSua = strNguoiTao;
                // IN_GPLX stores the combo position, not an item value. IsNull requires position 1
                // or higher and, depending on the licence classes, exactly 2 or 3, so the order of
                // the combo items is part of the stored data.
                entNguoiLXHoSo.IN_GPLX = cboInGplx.SelectedIndex;

                string strRetunMaDK;
                // A null or empty return means the update failed. Only a non-empty result goes on
                // to replace the documents.
                strRetunMaDK = NguoiLX_HoSoBO.UpdateRecord2(entNguoiLXHoSo);
                if (string.IsNullOrEmpty(strRetunMaDK))
                {
                    Utils.ShowMessageBox(Utils.MessType.Erorr, MESSAGE_USESSES_EDIT);
                }
                else
                {
                    //thành công tiến hành thêm lại giấy tờ
                    NguoiLXHS_GiayToEntity entGiayTo = new NguoiLXHS_GiayToEntity();
                    entGiayTo.MaDK = txtMaDK.Text.Trim();
                    entGiayTo.SoHoSo = txtSoHS.Text.Trim();
                    // Documents are replaced, not merged: every document row for this MaDK and
                    // SoHoSo is deleted first. If deletion returns false, nothing is inserted and
                    // the error message is shown.
                    if (NguoiLXHS_GiayToBO.DeleteRecord2(entGiayTo))//xóa giấy tờ trước khi update
                    {
                        bool flat = true;
                        for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                        {
                            if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                            {
                                // entGiayTo is reused for every insert. Only MaGT, TenGT and
                                // TrangThai change; MaDK and SoHoSo stay as set above.
                                entGiayTo.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                                entGiayTo.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                                entGiayTo.TrangThai = true;
                                // The first failed insert stops the loop. Rows inserted before it
                                // stay, rows after it are not tried, and the partial-failure
                                // message is shown.
                                if (NguoiLXHS_GiayToBO.InsertRecord(entGiayTo))
                                    flat = true;
                                else
                                {
                                    flat = false;
                                    break;
                                }
                            }
                        }
                        if (flat)
                        {
                            Utils.ShowMessageBox(Utils.MessType.Infomation, MESSAGE_SUSSES_EDIT);
                        }
                        else
                        {
                            Utils.ShowMessageBox(Utils.MessType.Erorr, MESSAGE_USESSES_EDIT1);
                        }
                        // This log line is written after either message, once deletion has
                        // succeeded.
                        QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "thành công", Utils.GetUser(this.ParentForm));
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.Erorr, MESSAGE_USESSES_EDIT);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Exception, ex);
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "lỗi: " + ex.Message, Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Hàm thực hiện update thông tin ở hà nội
        /// </summary>
        /// <param name="sMaDK">Mã đăng ký</param>
        private bool UpdateHosoTalvovik(string sMaDK)
        {
            try
            {
                if (_isTalvovik)
                {
                    // A new data context is created on each call. When a record exists,
                    // SubmitChanges is called with no field changed here, so it returns true
                    // without writing anything. A missing record, or _isTalvovik being false, also
                    // returns true. Any exception returns false.
                    _dbVpdkCtx = new GPLX_VPDKDataContext(_dbConnectionString);
                    NguoiLX_HoSo entHS = null;
                    // The lookup matches on MaDK only, not on SoHoSo.
                    entHS = _dbVpdkCtx.NguoiLX_HoSos.Where(q => q.MaDK.Equals(sMaDK)).FirstOrDefault();
                    if (entHS != null)
                    {
                        _dbVpdkCtx.SubmitChanges();
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// hàm kiểm tra nullpoiter rỗng
        /// </summary>
        /// <returns></returns>
        private bool IsNull()
        {
            // A true flat means invalid. It starts false and any failing check sets it. The checks
            // do not stop early, so every failing control gets its marker, and a later SetError on
            // the same control replaces the earlier text.
            bool flat = false;

            try
            {
                // Both marker sets are cleared first, so markers from an earlier run do not stay
                // on controls that now pass.
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
                if (txtHoVaTen.Text == "")
                {
                    errNull_HS.SetError(txtHoVaTen, "Bắt buộc nhập Họ và Tên");
                    flat = true;
                }
                if (cboQuocTich.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboQuocTich, "Bắt buộc nhập Quốc Tịch");
                    flat = true;
                }
                if (cboGioiTinh.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboGioiTinh, "Bắt buộc nhập Giới tính");
                    flat = true;
                }
                // The age checks run only when a birth date is present.
                if (!dtpNgaySinh.GetDateTimeNullableValue().HasValue)
                {
                    errNull_HS.SetError(dtpNgaySinh, "Bắt buộc phải nhập Ngày sinh");
                    flat = true;
                }
                else
                {
                    // A birth date plus 18 years that is later than now means under 18. For
                    // someone whose 18th birthday is tomorrow the check fails; on the birthday
                    // itself it passes.
                    if (dtpNgaySinh.GetDateTimeValue().AddYears(18) > DateTime.Now)
                    {
                        errNull_HS.SetError(dtpNgaySinh, "Chưa đủ tuổi lái xe!");
                        flat = true;
                    }
                    else
                    {
                        // ValidNgaySinh comes first in the expression so it runs even when flat is
                        // already true. With flat first, the || operator would skip the call.
                        flat = ValidNgaySinh() || flat;
                    }

                    // The limit is reached on the birthday itself: a male "M" turning 55 today is
                    // already barred from E and FE, and a female "F" from 50. A null gender
                    // SelectedValue throws and the catch returns true. This marker on cboHangGPLX
                    // can be replaced by a later one on the same control.
                    if (cboGioiTinh.SelectedValue.ToString() == "M" && dtpNgaySinh.GetDateTimeValue().AddYears(55) <= DateTime.Now)
                    {
                        if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                        {
                            errNull_HS.SetError(cboHangGPLX, "Nam giới quá 55 tuổi không được cấp bằng hạng E hoặc FE!");
                            flat = true;
                        }
                    }
                    if (cboGioiTinh.SelectedValue.ToString() == "F" && dtpNgaySinh.GetDateTimeValue().AddYears(50) <= DateTime.Now)
                    {
                        if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                        {
                            errNull_HS.SetError(cboHangGPLX, "Nữ giới quá 50 tuổi không được cấp bằng hạng E hoặc FE!");
                            flat = true;
                        }
                    }
                }

                if (txtSoCM_HC.Text.Trim() == "")
                {
                    errNull_HS.SetError(txtSoCM_HC, "Bắt buộc nhập số CMND hoặc Hộ chiếu");
                    flat = true;
                }

                // With slashes removed, the text is empty when nothing was typed, so an empty
                // issue date is allowed. A typed date after today fails. Today passes because the
                // comparison uses DateTime.Now.Date.
                if (dtpNgayCapCMT.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapCMT.GetDateTimeValue() > DateTime.Now.Date)
                    {
                        errNull_HS.SetError(dtpNgayCapCMT, "Ngày cấp CMND/ HC phải trước ngày hiện tại!");
                        flat = true;
                    }
                }
                // When text is present but no DM_DVHCEntity is set as Value, the check fails, so
                // typed text alone is not enough. Empty text skips this check.
                if (atxNoiCapCMT.Text.Trim() != "")
                {
                    if ((DM_DVHCEntity)atxNoiCapCMT.Value == null)
                    {
                        errNull_HS.SetError(atxNoiCapCMT, "Nơi cấp không chính xác");
                        flat = true;
                    }
                }

                if (string.IsNullOrEmpty(txtSoCM_HC.Text.Trim()))
                {
                    errNull_HS.SetError(txtCMNDCu, "Thiếu thông tin Số CMND/Hộ chiếu của lần cấp GPLX trước");
                    flat = true;
                }

                // Both address boxes are required. Each one that holds text must also have a
                // resolved DM_DVHCEntity Value, which the checks below test.
                if (atxMaNoiTT.Text.Trim() == "")
                {
                    errNull_HS.SetError(atxMaNoiTT, "Bắt buộc nhập địa chỉ");
                    flat = true;
                }
                if (atxMaNoiCT.Text.Trim() == "")
                {
                    errNull_HS.SetError(atxMaNoiCT, "Bắt buộc nhập địa chỉ");
                    flat = true;
                }
                if (atxMaNoiTT.Text.Trim().Length > 0)
                {
                    if ((DM_DVHCEntity)atxMaNoiTT.Value == null)
                    {
                        errNull_HS.SetError(atxMaNoiTT, "Xã/ Phường không chính xác");
                        flat = true;
                    }
                }
                if (atxMaNoiCT.Text.Trim().Length > 0)
                {
                    if ((DM_DVHCEntity)atxMaNoiCT.Value == null) { errNull_HS.SetError(atxMaNoiCT, "Xã/ Phường không chính xác"); flat = true; }
                }
                if (cboLoaiHS.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboLoaiHS, "Bắt buộc chọn loại Hồ sơ");
                    flat = true;
                }
                // When rdbPhaiSH is checked, at least one of chkSHLyThuyet and chkSHThucHanh must
                // be ticked; chkSathachDuong alone is not enough. Both boxes get the marker.
                if (rdbPhaiSH.Checked)
                {
                    if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked)
                    {
                        errNull_HS.SetError(chkSHLyThuyet, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                        errNull_HS.SetError(chkSHThucHanh, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                        flat = true;
                    }
                }
                if (cboHangGPLX.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboHangGPLX, "Bắt buộc chọn hạng GPLX đăng ký");
                    flat = true;
                }
                if (!dtpNgayNhanHS.GetDateTimeNullableValue().HasValue)
                {
                    errNull_HS.SetError(dtpNgayNhanHS, "Bắt buộc phải nhập Ngày nhận hồ sơ");
                    flat = true;
                }
                // At least one existing licence is required. With a null list, CheckGPLXHC throws
                // inside its own try and also returns true, so its marker is set as well.
                if (_lstGplxHienco == null || _lstGplxHienco.Count < 1)
                {
                    errNull_HS.SetError(cmd_ThemGPLXHC, "Bạn phải nhập GPLX hiện có");
                    flat = true;
                }
                // A true result means no existing licence covers the chosen class. On a match
                // CheckGPLXHC also sets dtNgayTT_CapDoi, so running this check has that side
                // effect.
                if (CheckGPLXHC() == true)
                {
                    errNull_HS.SetError(cboHangGPLX, "Giấy phép lái xe hiện có phải lái được GPLX cấp đổi hoặc cấp lại");
                    flat = true;
                }
                // Only one of three checks can fire: empty text, then a birth year greater than
                // the entered year, then an entered year after the current year. The birth year is
                // the four characters from index 4 of the birth-date text with slashes removed,
                // which is the year for dd/MM/yyyy text. An entered year equal to the birth year
                // or the current year passes. Text that is not numeric throws in Convert, and the
                // catch returns true.
                if (string.IsNullOrEmpty(txtNamCapDau.Text.Trim()))
                {
                    errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải nhập 'Năm trúng tuyển hạng cao nhất của GPLX đến đổi'!");
                    flat = true;
                }
                else if (!string.IsNullOrEmpty(dtpNgaySinh.GetText().Replace("/", ""))
                    && Convert.ToInt32(dtpNgaySinh.GetText().Replace("/", "").Substring(4, 4)) > Convert.ToInt32(txtNamCapDau.Text.Trim()))
                {
                    errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải đủ 18 tuổi mới được cấp GPLX!");
                    flat = true;
                }
                else if (Convert.ToInt32(DateTime.Now.Year.ToString()) < Convert.ToInt32(txtNamCapDau.Text.Trim()))
                {
                    errNullGPLXHC.SetError(txtNamCapDau, "'Năm trúng tuyển hạng cao nhất của GPLX đến đổi' phải trước năm hiện tại!");
                    flat = true;
                }
                // Only when _isTalvovik is set, index 0 of cboMaTrichNgang counts as no choice.
                if (_isTalvovik)
                {
                    if (cboMaTrichNgang.SelectedIndex == 0)
                    {
                        errNull_HS.SetError(cboMaTrichNgang, "Bạn phải chọn Loại 'Trích ngang'!");
                        flat = true;
                    }
                }
                // An index below 1 fails, including -1 when nothing is selected. Otherwise, rows
                // with only second-list classes require index 2 and rows with only first-list
                // classes require index 3. A mix of both lists, or no listed class at all, accepts
                // any index from 1.
                int iSelectInGplx = cboInGplx.SelectedIndex;
                if (iSelectInGplx < 1)
                {
                    errNullGPLXHC.SetError(cboInGplx, "Bạn phải chọn In GPLX!");
                    flat = true;
                }
                else
                {
                    int HangA = 0;
                    int HangB = 0;
                    string[] arrHangA = { "A1", "A2", "A3" };
                    string[] arrHangB = { "A4", "B11", "B1", "B2", "C", "D", "E", "FB2", "FC", "FD", "FE" };
                    // Each row sets HangA when its upper-cased class is in arrHangA and HangB when
                    // it is in arrHangB. A row whose HangGPLXHC cell is null throws on ToString,
                    // and the catch returns true.
                    foreach (DataGridViewRow row in dgvsGPLXHCarr.Rows)
                    {
                        foreach (string str in arrHangA)
                        {
                            if (str.Equals(row.Cells["HangGPLXHC"].Value.ToString().ToUpper()))
                            {
                                HangA = 1;
                                break;
                            }
                        }
                        foreach (string str in arrHangB)
                        {
                            if (str.Equals(row.Cells["HangGPLXHC"].Value.ToString().ToUpper()))
                            {
                                HangB = 1;
                                break;
                            }
                        }
                    }
                    // For example, rows "a1" and "C": "a1" upper-cases to A1, so HangA is 1, and C
                    // sets HangB to 1. Neither branch applies, so the current index is accepted.
                    if (HangA.Equals(0) && HangB.Equals(1) && !iSelectInGplx.Equals(2))
                    {
                        errNullGPLXHC.SetError(cboInGplx, "Bạn phải chọn: (In 1 GPLX Có thời hạn)!");
                        flat = true;
                    }
                    else if (HangA.Equals(1) && HangB.Equals(0) && !iSelectInGplx.Equals(3))
                    {
                        errNullGPLXHC.SetError(cboInGplx, "Bạn phải chọn: (In 1 GPLX Không thời hạn)!");
                        flat = true;
                    }
                }
                return flat;

            }
            catch
            {
                // Any exception means invalid. Checks after the throw do not run, so their markers
                // are not set.
                flat = true;
                return flat;
            }
        }

        /// <summary>
        /// Returns false when the catalog text of some existing licence lists the class chosen in
        /// cboHangGPLX, and true otherwise or on any exception. For each licence in order, the
        /// first iLstDM_HangGPLX row whose MaHang equals its class adds its GhiChu and a comma to a
        /// local strHang, which hides the form field of that name. The text is then split on commas
        /// and each trimmed piece is compared with the selection. For example, if GhiChu were "B1,
        /// B2", the pieces "B1" and "B2" match and the empty piece after the trailing comma does
        /// not.
        /// </summary>
        private bool CheckGPLXHC()
        {
            try
            {
                bool result = true;
                string strHang = string.Empty;
                foreach (var item in _lstGplxHienco)
                {
                    foreach (var item1 in iLstDM_HangGPLX)
                    {
                        if (item.HangGPLXHC == item1.MaHang)
                        {
                            // strHang builds up across licences, so a match can come from a
                            // licence checked earlier. The date taken, however, is from the
                            // licence where the loop stops. The class must equal one entry of the
                            // joined text.
                            strHang = strHang + item1.GhiChu + ",";
                            break;
                        }
                    }
                    if (cboHangGPLX.SelectedValue != null && Array.Exists(strHang.Split(','), h => h.Trim() == cboHangGPLX.SelectedValue.ToString()))
                    {
                        result = false;
                        // dtNgayTT_CapDoi is written only on a match. A null NgayTrungTuyen throws
                        // on .Value, and the catch returns true.
                        dtNgayTT_CapDoi = item.NgayTrungTuyen.Value;
                        break;
                    }
                }
                return result;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Returns true and marks dtpNgaySinh for the first existing licence whose NgayCap is
        /// earlier than the 18th birthday from dtpNgaySinh. A licence issued on that birthday
        /// itself passes. There is no catch here: a null _lstGplxHienco throws to the caller, where
        /// the catch in IsNull returns true. IsNull calls this only when a birth date is present
        /// and the 18-year check has passed.
        /// </summary>
        private bool ValidNgaySinh()
        {
            bool flat = false;
            DateTime sNgayDu18Tuoi;
            DateTime sNgaySinh = dtpNgaySinh.GetDateTimeValue();
            sNgayDu18Tuoi = sNgaySinh.AddYears(18);
            foreach (GPLXHCEntity item in _lstGplxHienco)
            {
                sNgaySinh = sNgayDu18Tuoi;
                if (sNgaySinh > item.NgayCap)
                {
                    errNull_HS.SetError(dtpNgaySinh, "Giấy phép lái xe hiện có số " + item.SoGPLXHC + " cấp trước khi học viên đủ 18 tuổi");
                    return true;
                }
            }
            return flat;
        }

        #endregion

    }
}
