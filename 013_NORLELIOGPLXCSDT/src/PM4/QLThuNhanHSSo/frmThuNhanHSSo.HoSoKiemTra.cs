/*
 * Saves the driver-licence application shown on the form, and validates its fields. UpdateHoSo
 * loads the stored record by MaDK and SoHoSo and overwrites it with the form's values and with
 * data gathered from _lstGplxHienco. It then saves the record and replaces its list of submitted
 * papers with the rows ticked in dgvsHS_GT. IsNull runs its field checks in turn without stopping
 * at the first failure: it marks each failing control on errNull_HS or errNullGPLXHC and returns
 * true if any check failed. It relies on ValidNgaySinh and CheckGPLXHC for the existing-licence
 * checks, and CheckGPLXHC also sets the shared field dtNgayTT_CapDoi.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.BO.VPDK.BASE;
using System.Linq;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class frmThuNhanHSSo : Form
    {
        /// <summary>
        /// Writes the form back to the stored record, then rewrites its papers list, and reports
        /// the outcome in a message box and the log. Any exception is caught, shown and logged as
        /// an error. That includes non-numeric text in the number boxes, a null selection in
        /// cboLoaiHS and any failing Substring.
        /// </summary>
        private void UpdateHoSo()
        {
            try
            {
                string sSoGPLXHC = string.Empty;
                // strHang is a form field, not a local. It is cleared here so that a value left
                // from an earlier call cannot reach HangGPLXHangDaCo when _lstGplxHienco is empty.
                strHang = string.Empty;
                string sDonViCapGPLXHC = string.Empty;
                string sNoiCapGPLXHC = string.Empty;
                string sNgayCap = string.Empty;
                string sNgayTT= string.Empty;
                string sNgayHH= string.Empty; 
                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    // GetGPLXHCInfo fills the seven strings through ref. They are left empty when
                    // there is no existing licence, and the block at the Substring calls then does
                    // not run.
                    this.GetGPLXHCInfo(_lstGplxHienco, ref sSoGPLXHC, ref strHang, ref sDonViCapGPLXHC, ref sNoiCapGPLXHC,
                                       ref sNgayCap, ref sNgayTT, ref sNgayHH);
                }

                // Uses the unit's MaDV when an entry has been resolved in the lookup box.
                // Otherwise it uses null, so typed but unresolved text saves no unit.
                string iiMaDVHocLX =
                    atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVTEntity)atxtNoiDaHocLX.Value).MaDV;
                NguoiLX_HoSoEntity _iNguoiLX_HoSo = new NguoiLX_HoSoEntity();
                var _iiNguoiLX_HoSo = new NguoiLX_HoSoEntity();
                _iiNguoiLX_HoSo.MaDK = txtMaDK.Text.Trim();
                _iiNguoiLX_HoSo.SoHoSo = txtSoHS.Text.Trim();
                // Starts from the stored record rather than a new entity. Any column not assigned
                // below keeps its saved value.
                _iNguoiLX_HoSo = NguoiLX_HoSoBOBase.SelectById(_iiNguoiLX_HoSo);

                _iNguoiLX_HoSo.MaDK = txtMaDK.Text.Trim();
                _iNguoiLX_HoSo.SoHoSo = txtSoHS.Text.Trim();
                _iNguoiLX_HoSo.MaJaltaVo = strMaJaltaVo;
                _iNguoiLX_HoSo.MaCSDT = strMaCSDT;
                _iNguoiLX_HoSo.MaDVNhanHSo = this._MaDonViNhanHoSo;
                _iNguoiLX_HoSo.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                // Reset first so that unticking the paper clears the flag. The loop sets it again
                // only if a ticked row (column 0 holds true) has MaGT equal to 3.
                _iNguoiLX_HoSo.GiayCNSK = false;
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                    {
                        if (Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value) == 3)
                        {
                            _iNguoiLX_HoSo.GiayCNSK = true;
                            break;
                        }
                    }

                }

                // Each Substring keeps everything after the first character. For example, "X12"
                // becomes "12". The other six strings must be non-empty whenever the number is,
                // because Substring(1, …) throws on an empty string and the catch would then
                // report it.
                if (!String.IsNullOrEmpty(sSoGPLXHC))
                {
                    _iNguoiLX_HoSo.SoGPLXDaCo = sSoGPLXHC.Substring(1, sSoGPLXHC.Length - 1);
                    _iNguoiLX_HoSo.DonViCapGPLXDaCo = sDonViCapGPLXHC.Substring(1, sDonViCapGPLXHC.Length - 1);
                    _iNguoiLX_HoSo.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    _iNguoiLX_HoSo.NoiCapGPLXDaCo = sNoiCapGPLXHC.Substring(1, sNoiCapGPLXHC.Length - 1);
                    _iNguoiLX_HoSo.NgayCapGPLXDaCo = sNgayCap.Substring(1, sNgayCap.Length - 1);
                    _iNguoiLX_HoSo.NgayHHGPLXDaCo = sNgayHH.Substring(1, sNgayHH.Length -1);
                    _iNguoiLX_HoSo.NgayTTGPLXDaCo = sNgayTT.Substring(1, sNgayTT.Length -1);
                }

                _iNguoiLX_HoSo.NamcapLandau = txtNamCapDau.Text.Trim();
                // Blank boxes store null rather than 0. Non-numeric text makes Convert.ToInt32
                // throw, which ends up in the catch.
                if (!txtSoNamLX.Text.Trim().Equals(string.Empty))
                {
                    _iNguoiLX_HoSo.SoNamLX = Convert.ToInt32(txtSoNamLX.Text.Trim());
                }
                else
                {
                    _iNguoiLX_HoSo.SoNamLX = null;
                }

                if (!txtSoKmLX.Text.Trim().Equals(string.Empty))
                {
                    _iNguoiLX_HoSo.SoKmLXAnToan = Convert.ToInt32(txtSoKmLX.Text.Trim());
                }
                else
                {
                    _iNguoiLX_HoSo.SoKmLXAnToan = null;
                }

                if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty))
                {
                    _iNguoiLX_HoSo.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                }
                else
                {
                    _iNguoiLX_HoSo.NamHocLX = null;
                }

                _iNguoiLX_HoSo.DonViHocLX = iiMaDVHocLX;

                _iNguoiLX_HoSo.LyDoCapDoi = txtLyDo.Text.Trim();
                _iNguoiLX_HoSo.MucDichCapDoi = txtMucDich.Text.Trim();
                _iNguoiLX_HoSo.GhiChu = txtGhiChu.Text.Trim();

                // With the test group disabled, both test fields are cleared. With it enabled, the
                // three checkboxes pick the code: all three give 4; theory only gives 2; theory
                // and practical give 3; practical and road give 5; road only gives 6; practical
                // only gives 7. No box ticked, or theory with road, matches no branch and keeps
                // the stored NoiDungSH.
                if (grbKySH.Enabled)
                {
                    _iNguoiLX_HoSo.MaKySH = cboMaKySH.SelectedValue == null ? null : cboMaKySH.SelectedValue.ToString();
                    if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        _iNguoiLX_HoSo.NoiDungSH = 4;
                    }
                    else if (chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                    {
                        _iNguoiLX_HoSo.NoiDungSH = 2;
                    }
                    else if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                    {
                        _iNguoiLX_HoSo.NoiDungSH = 3;
                    }
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        _iNguoiLX_HoSo.NoiDungSH = 5;
                    }
                    else if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        _iNguoiLX_HoSo.NoiDungSH = 6;
                    }
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                    {
                        _iNguoiLX_HoSo.NoiDungSH = 7;
                    }
                }
                else
                {
                    _iNguoiLX_HoSo.NoiDungSH = null;
                    _iNguoiLX_HoSo.MaKySH = null;
                }

                _iNguoiLX_HoSo.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                _iNguoiLX_HoSo.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                _iNguoiLX_HoSo.NgayTao = dtpNgayNhanHS.GetDateTimeValue();
                _iNguoiLX_HoSo.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                _iNguoiLX_HoSo.NguoiSua = this._UserLogin;
                // Stores the index of the print choice, the same index that IsNull requires to be
                // 2 or 3 in some cases.
                _iNguoiLX_HoSo.IN_GPLX = cboInGplx.SelectedIndex;

                string strErr = NguoiLX_HoSoBO.UpdateRecord2(_iNguoiLX_HoSo);
                // Here a null or empty result from UpdateRecord2 is handled as failure: it shows
                // the edit-failed message and returns before the papers or the log are touched.
                // Any other result carries on to the papers.
                if (string.IsNullOrEmpty(strErr))
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT);
                    return;
                }
                else
                {
                    // One entity is reused, first as the key for deleting every paper of this MaDK
                    // and SoHoSo, then as each inserted row. Its MaGT and TenGT are overwritten on
                    // each pass.
                    var obj = new NguoiLXHS_GiayToEntity();
                    obj.MaDK = txtMaDK.Text.Trim();
                    obj.SoHoSo = txtSoHS.Text.Trim();
                    if (NguoiLXHS_GiayToBO.DeleteRecord2(obj))
                    {

                        // Starts true, so having no ticked rows counts as success. The first
                        // failed insert stops the loop, and the rows inserted before it stay in
                        // the table.
                        bool bIns = true;
                        for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                        {
                            if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                            {
                                obj.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                                obj.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                                obj.TrangThai = true;
                                if (NguoiLXHS_GiayToBOBase.InsertRecord(obj))
                                {
                                    bIns = true;
                                }
                                else
                                {
                                    bIns = false;
                                    break;
                                }
                            }
                        }
                        if (bIns == true)
                        {
                            Utils.ShowMessageBox(Utils.MessType.Information, MESSAGE_SUSSES_EDIT);
                        }
                        else
                        {
                            Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT1);
                        }
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT);
                        return;
                    }
                }
                // Logged as a success after the success message and after the insert-failure
                // message. The early returns above skip it.
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "thành công",
                                     Utils.GetUser(this.ParentForm));
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ApplicationError, ex);
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "lỗi: " + ex.Message, Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Returns true for any sMaDK and ignores the argument.
        /// </summary>
        private bool UpdateHosoTalvovik(string sMaDK)
        {
            return true;
        }


        /// <summary>
        /// Returns true when any check fails. Each failure leaves its message on the control
        /// through errNull_HS or errNullGPLXHC. Both providers are cleared first, so only this
        /// run's messages remain. An exception, such as a null SelectedValue in cboGioiTinh or
        /// cboHangGPLX, or a null class cell in the licence grid, jumps to the catch. The catch
        /// returns true, keeping whatever messages were set before it.
        /// </summary>
        private bool IsNull()
        {
            var isNull = false;
            try
            {
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
                if (txtHoVaTen.Text == "")
                {
                    errNull_HS.SetError(txtHoVaTen, "Bắt buộc nhập Họ và Tên");
                    isNull = true;
                }
                if (cboQuocTich.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboQuocTich, "Bắt buộc nhập Quốc Tịch");
                    isNull = true;
                }
                if (cboGioiTinh.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboGioiTinh, "Bắt buộc nhập Giới tính");
                    isNull = true;
                }
                if (dtpNgaySinh.GetDateTimeNullableValue() == null)
                {
                    errNull_HS.SetError(dtpNgaySinh, "Bắt buộc phải nhập Ngày sinh");
                    isNull = true;
                }
                else
                {
                    // Example: someone born 2007-03-10 passes only from 2025-03-10 on. Once they
                    // pass, ValidNgaySinh also compares the birth date with each existing
                    // licence's issue date.
                    if (dtpNgaySinh.GetDateTimeValue().AddYears(18) <= DateTime.Now)
                    {
                        isNull = ValidNgaySinh() || isNull;
                    }
                    else
                    {
                        errNull_HS.SetError(dtpNgaySinh, "Chưa đủ tuổi lái xe!");
                        isNull = true;
                    }

                    // The E and FE classes are refused from the 55th birthday for "M" and from the
                    // 50th for "F". A second error on cboHangGPLX replaces the earlier one,
                    // because SetError keeps one message per control.
                    if (cboGioiTinh.SelectedValue.ToString() == "M")
                    {
                        if (dtpNgaySinh.GetDateTimeValue().AddYears(55) <= DateTime.Now)
                        {
                            if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                            {
                                errNull_HS.SetError(cboHangGPLX, "Nam giới quá 55 tuổi không được cấp bằng hạng E hoặc FE!");
                                isNull = true;
                            }
                        }
                    }
                    if (cboGioiTinh.SelectedValue.ToString() == "F")
                    {
                        if (dtpNgaySinh.GetDateTimeValue().AddYears(50) <= DateTime.Now)
                        {
                            if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                            {
                                errNull_HS.SetError(cboHangGPLX, "Nữ giới quá 50 tuổi không được cấp bằng hạng E hoặc FE!");
                                isNull = true;
                            }
                        }
                    }


                }
                if (txtSoCM_HC.Text.Trim() == "")
                {
                    errNull_HS.SetError(txtSoCM_HC, "Bắt buộc nhập số CMND hoặc Hộ chiếu");
                    isNull = true;
                }
                // The date box is checked only when it holds digits once the slashes are removed,
                // so an empty mask such as "  /  /" is skipped.
                if (dtpNgayCapCMT.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapCMT.GetDateTimeValue() > DateTime.Now.Date)
                    {
                        errNull_HS.SetError(dtpNgayCapCMT,
                                            "Ngày cấp CMND/ HC phải trước ngày hiện tại!");
                        isNull = true;
                    }
                }
                // Text that the lookup could not resolve to an entry leaves Value null. That
                // counts as a wrong place, while an empty box is allowed.
                if (atxNoiCapCMT.Text.Trim() != "" && atxNoiCapCMT.Value == null)
                {
                    errNull_HS.SetError(atxNoiCapCMT, "Nơi cấp không chính xác");
                    isNull = true;
                }
                // Same emptiness test as for txtSoCM_HC above, but this message is put on
                // txtCMNDCu.
                if (string.IsNullOrEmpty(txtSoCM_HC.Text.Trim()))
                {
                    errNull_HS.SetError(txtCMNDCu, "Thiếu thông tin Số CMND/Hộ chiếu của lần cấp GPLX trước");
                    isNull = true;
                }

                if (atxMaNoiTT.Text.Trim() == "")
                {
                    errNull_HS.SetError(atxMaNoiTT, "Bắt buộc nhập địa chỉ");
                    isNull = true;
                }
                if (atxMaNoiCT.Text.Trim() == "")
                {
                    errNull_HS.SetError(atxMaNoiCT, "Bắt buộc nhập địa chỉ");
                    isNull = true;
                }
                // Only non-empty text reaches these checks, so an empty address gets the required
                // message and typed but unresolved text gets the invalid one. The two never
                // overlap.
                if (atxMaNoiTT.Text.Trim().Length > 0)
                {
                    if (atxMaNoiTT.Value == null)
                    {
                        errNull_HS.SetError(atxMaNoiTT, "Xã/ Phường không chính xác");
                        isNull = true;
                    }
                }
                if (atxMaNoiCT.Text.Trim().Length > 0)
                {
                    if (atxMaNoiCT.Value == null)
                    {
                        errNull_HS.SetError(atxMaNoiCT, "Xã/ Phường không chính xác");
                        isNull = true;
                    }
                }
                if (cboLoaiHS.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboLoaiHS, "Bắt buộc chọn loại Hồ sơ");
                    isNull = true;
                }
                // When a test is required, the road-test box alone is not enough: theory or
                // practical must be ticked.
                if (rdbPhaiSH.Checked)
                {
                    if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked)
                    {
                        errNull_HS.SetError(chkSHLyThuyet,
                                            "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                        errNull_HS.SetError(chkSHThucHanh,
                                            "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                        isNull = true;
                    }

                }
                if (cboHangGPLX.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboHangGPLX, "Bắt buộc chọn hạng GPLX đăng ký");
                    isNull = true;
                }
                if (dtpNgayNhanHS.GetDateTimeNullableValue() == null)
                {
                    errNull_HS.SetError(dtpNgayNhanHS, "Bắt buộc phải nhập Ngày nhận hồ sơ");
                    isNull = true;
                }
                if (_lstGplxHienco == null || _lstGplxHienco.Count < 1)
                {
                    errNull_HS.SetError(cmd_ThemGPLXHC, "Bạn phải nhập GPLX hiện có");
                    isNull = true;
                }
                // CheckGPLXHC returns true when no existing licence covers the requested class,
                // and also on an exception. Both mark cboHangGPLX.
                if (CheckGPLXHC())
                {
                    errNull_HS.SetError(cboHangGPLX, "Giấy phép lái xe hiện có phải lái được GPLX cấp đổi hoặc cấp lại");
                    isNull = true;
                }

                if (string.IsNullOrEmpty(txtNamCapDau.Text.Trim()))
                {
                    errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải nhập 'Năm trúng tuyển hạng cao nhất của GPLX đến đổi'!");
                    isNull = true;
                }
                else if (!string.IsNullOrEmpty(dtpNgaySinh.GetText().Replace("/", "")) && Convert.ToInt32(dtpNgaySinh.GetText().Replace("/", "").Substring(4, 4)) > Convert.ToInt32(txtNamCapDau.Text.Trim()))
                {
                    errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải đủ 18 tuổi mới được cấp GPLX!");
                    isNull = true;
                }

                else if (Convert.ToInt32(DateTime.Now.Year.ToString()) < Convert.ToInt32(txtNamCapDau.Text.Trim()))
                {
                    errNullGPLXHC.SetError(txtNamCapDau, "'Năm trúng tuyển hạng cao nhất của GPLX đến đổi' phải trước năm hiện tại!");
                    isNull = true;
                }

                // An index below 1 means nothing chosen or the first entry, and both are rejected.
                int sInGplx = cboInGplx.SelectedIndex;
                if (sInGplx < 1)
                {
                    errNullGPLXHC.SetError(cboInGplx, "Bạn phải chọn In GPLX!");
                    isNull = true;
                }
                else
                {

                    // Each flag turns to 1 if any row in dgvsGPLXHCarr holds a class from its
                    // group; the comparison is case-insensitive through ToUpper. Only the group
                    // names appear in these arrays; no rule is read from them beyond which group a
                    // class falls in.
                    int A1toA3 = 0;
                    int A4toFE = 0;
                    string[] arrayA1toA3 = new string[] { "A1", "A2", "A3" };
                    string[] arrayA4toFE = new string[] { "A4", "B11", "B1", "B2", "C", "D", "E", "FB2", "FC", "FD", "FE" };
                    foreach (DataGridViewRow row in dgvsGPLXHCarr.Rows)
                    {
                        foreach (string sHangNotexp in arrayA1toA3)
                        {
                            if (sHangNotexp.Equals(row.Cells["HangGPLXHC"].Value.ToString().ToUpper()))
                            {
                                A1toA3 = 1;
                                break;
                            }
                        }
                        foreach (string sHangexp in arrayA4toFE)
                        {
                            if (sHangexp.Equals(row.Cells["HangGPLXHC"].Value.ToString().ToUpper()))
                            {
                                A4toFE = 1;
                                break;
                            }
                        }
                    }

                    // Only the second group present requires index 2, and only the first group
                    // requires index 3. For example, rows "b2" and "C" require 2, while "A1" with
                    // "B2", or no rows at all, accept any index from 1 up.
                    if (A1toA3.Equals(0) && A4toFE.Equals(1))
                    {
                        if (!sInGplx.Equals(2)) //in GPLX 1 GPLX co thoi han
                        {
                            errNullGPLXHC.SetError(cboInGplx, "Bạn phải chọn: (In 1 GPLX Có thời hạn)!");
                            isNull = true;
                        }
                    }
                    else if (A1toA3.Equals(1) && A4toFE.Equals(0))
                    {
                        if (!sInGplx.Equals(3)) //in GPLX1 Khonng thoi ha
                        {
                            errNullGPLXHC.SetError(cboInGplx, "Bạn phải chọn: (In 1 GPLX Không thời hạn)!");
                            isNull = true;
                        }
                    }
                }
                
                return isNull;
            }
            catch
            {
                isNull = true;
                return isNull;
            }

        }
        /// <summary>
        /// Returns false as soon as an existing licence's class maps, through its catalogue GhiChu,
        /// to a list that contains the requested class. The class must equal one entry of the
        /// comma-joined list. On that match, dtNgayTT_CapDoi is set from the licence's
        /// NgayTrungTuyen. With no match, or on any exception, for example a null NgayTrungTuyen or
        /// an empty list, it returns true.
        /// </summary>
        private bool CheckGPLXHC()
        {
            try
            {
                bool is_hang_gplx_hientai_du_tuoi = true; ;
                string sDM_HangNotInGPLX = string.Empty;
                // sDM_HangNotInGPLX is not reset between licences, so each test checks the GhiChu
                // lists of all licences seen so far. A licence whose class is not in
                // iLstDM_HangGPLX adds nothing.
                foreach (GPLXHCEntity bo in _lstGplxHienco)
                {
                    foreach (DM_HangGPLXEntity entity in iLstDM_HangGPLX)
                    {
                        if (bo.HangGPLXHC == entity.MaHang)
                        {
                            // Example: GhiChu "B1,B2" gives "B1,B2,". Splitting that yields "B1",
                            // "B2" and an empty entry, and the empty entry matches only an empty
                            // selected class.
                            sDM_HangNotInGPLX = sDM_HangNotInGPLX + entity.GhiChu + ",";
                            break;
                        }
                    }

                    if (cboHangGPLX.SelectedValue != null)
                    {
                        if (Array.Exists(sDM_HangNotInGPLX.Split(','), h => h.Trim() == cboHangGPLX.SelectedValue.ToString()))
                        {
                            is_hang_gplx_hientai_du_tuoi = false;
                            // The date comes from the licence being tested when the match appears,
                            // even if the matching class came from an earlier licence's GhiChu.
                            dtNgayTT_CapDoi = (DateTime)bo.NgayTrungTuyen;
                            break;
                        }
                    }

                }

                return is_hang_gplx_hientai_du_tuoi;
            }
            catch (Exception)
            {
                return true;
            }
        }
        /// <summary>
        /// kiểm tra ngày sinh với GPLX hiện có đã có
        /// </summary>
        /// <returns></returns>
        private bool ValidNgaySinh()
        {
            bool isNull = false;
            DateTime dt = dtpNgaySinh.GetDateTimeValue();
            dt = dt.AddYears(18);
            foreach (GPLXHCEntity entity in this._lstGplxHienco)
            {
                // The date is rebuilt from the birth date on each pass, so it is the same 18th
                // birthday for every licence.
                dt = dtpNgaySinh.GetDateTimeValue();
                dt = dt.AddYears(18);
                if (dt > entity.NgayCap)
                {
                    errNull_HS.SetError(dtpNgaySinh, "Giấy phép lái xe hiện có số " + entity.SoGPLXHC + " cấp trước khi học viên đủ 18 tuổi");
                    return true;
                }
            }
            return isNull;
        }

    }
}
