/*
 * Moves the form's values into the data layer through the BO classes. InsertHoSo creates an
 * application record from the controls. UpdateHoSo loads the stored record for the MaDK and SoHoSo
 * in the text boxes and overwrites it. UpdateHocVien rewrites the person record for the same MaDK.
 * Both HoSo methods refill the strHang field and the old-license strings through GetGPLXHCInfo,
 * then replace the attached-document rows: they delete every row for the key and insert one row
 * per ticked grid row. UpdateHosoTalvovik works on its own data context built from _sConnString.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.QTHT;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.ExportReport;
using NORLELIO.GPLX.BO.DMDC;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class frmThunhanHosoCapdoi : Form
    {
        /// <summary>
        /// Returns true only when the record and every ticked document row are saved. Each failure
        /// path shows a message box before returning false. Any exception is caught, shown and
        /// turned into false, and writes already done before it stay in the database.
        /// </summary>
        private bool InsertHoSo()
        {
            try
            {
                string strOldLicense = "";
                // strHang is a field of the form, not a local, so resetting it here also changes
                // what the rest of the form reads from it after this call.
                strHang = "";
                string strSoGPLX = "";
                string strDonviCap = "";
                string strNoiCap = "";
                string strNgayCap = "";
                string strNgayHH = "";
                // GetGPLXHCInfo runs only when _lstGplxHienco holds at least one current license.
                // Otherwise all seven strings stay empty and the old-license block below is
                // skipped.
                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    GetGPLXHCInfo(_lstGplxHienco, ref strOldLicense, ref strHang, ref strSoGPLX, ref strDonviCap, ref strNoiCap, ref strNgayHH, ref strNgayCap);
                }

                // Null when no training unit is chosen. Otherwise the value must be a
                // DM_DonViGTVTEntity, or the cast throws and lands in the catch.
                string strMaDVHocLX =
                    atxtNoiDaHocLX.Value == null
                        ? null
                        : ((DM_DonViGTVTEntity) atxtNoiDaHocLX.Value).MaDV;

                NguoiLX_HoSoEntity oHoso = new NguoiLX_HoSoEntity();
                oHoso.MaDK = txtMaDK.Text.Trim();
                oHoso.SoHoSo = txtSoHS.Text.Trim();
                oHoso.MaJaltaVo = strMaJaltaVo;
                // On insert MaCSDT is always null, while UpdateHoSo writes strMaCSDT into the same
                // property.
                oHoso.MaCSDT = null;
                oHoso.MaDVNhanHSo = strNoiNhanHS;
                oHoso.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
                // A null SelectedValue throws here, and a non-numeric value makes Convert.ToInt32
                // throw; both end in the catch.
                oHoso.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                oHoso.GiayCNSK = false;
                // GiayCNSK becomes true only when a row whose first cell holds a boxed true also
                // has MaGT 3. The loop stops at the first such row. Convert.ToInt32 turns a null
                // MaGT cell into 0, so that row never matches.
                for (int iRow = 0; iRow < dgvsHS_GT.RowCount; iRow++)
                {
                    if (dgvsHS_GT.Rows[iRow].Cells[0].Value != null && dgvsHS_GT.Rows[iRow].Cells[0].Value.Equals(true))
                    {
                        if (Convert.ToInt32(dgvsHS_GT.Rows[iRow].Cells[MaGT.Name].Value) == 3)
                        {
                            oHoso.GiayCNSK = true;
                            break;
                        }
                    }
                }
                oHoso.TT_XuLy = strTrangThaiXL;
                if (!String.IsNullOrEmpty(strOldLicense))
                {
                    // Each Substring(1, Length - 1) drops the first character of the string. Every
                    // one of these strings must hold at least one character once strOldLicense
                    // does, because an empty one makes Substring throw into the catch.
                    oHoso.SoGPLXDaCo = strOldLicense.Substring(1, strOldLicense.Length - 1);
                    oHoso.DonViCapGPLXDaCo = strSoGPLX.Substring(1, strSoGPLX.Length - 1);
                    oHoso.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    oHoso.NoiCapGPLXDaCo = strDonviCap.Substring(1, strDonviCap.Length - 1);
                    oHoso.NgayCapGPLXDaCo = strNoiCap.Substring(1, strNoiCap.Length - 1);
                    oHoso.NgayHHGPLXDaCo = strNgayCap.Substring(1, strNgayCap.Length - 1);
                    oHoso.NgayTTGPLXDaCo = strNgayHH.Substring(1, strNgayHH.Length - 1);
                }
                // Blank or whitespace-only input is stored as null rather than as an empty string;
                // the same rule holds for LyDoCapDoi, MucDichCapDoi and GhiChu below.
                oHoso.NamcapLandau = string.IsNullOrEmpty(txtNamCapDau.Text.Trim())  ? null : txtNamCapDau.Text.Trim();
                oHoso.SoNamLX = null;
                oHoso.SoKmLXAnToan = null;
                if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty))
                {
                    // Non-digit input such as "20a1" makes Convert.ToInt32 throw a
                    // FormatException, which the catch reports.
                    oHoso.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                }
                else
                {
                    oHoso.NamHocLX = null;
                }
                oHoso.DonViHocLX = strMaDVHocLX;
                oHoso.LyDoCapDoi = string.IsNullOrEmpty(txtLyDo.Text.Trim()) ? null : txtLyDo.Text.Trim();
                oHoso.MucDichCapDoi = string.IsNullOrEmpty(txtMucDich.Text.Trim()) ? null : txtMucDich.Text.Trim();
                oHoso.GhiChu = string.IsNullOrEmpty(txtGhiChu.Text.Trim()) ? null : txtGhiChu.Text.Trim();
                // Exam parts are only set while grbKySH is enabled. All three boxes give 4, theory
                // only gives 2, theory and practice give 3, practice and road give 5, road only
                // gives 6 and practice only gives 7. Any other mix keeps the default NoiDungSH.
                if (grbKySH.Enabled)
                {
                    if (chkSHLyThuyet.Checked & chkSHThucHanh.Checked & chkSathachDuong.Checked)
                    {
                        oHoso.NoiDungSH = 4;
                    }
                    else if (chkSHLyThuyet.Checked & chkSHThucHanh.Checked & !chkSathachDuong.Checked)
                    {
                        oHoso.NoiDungSH = 3;
                    }
                    else if (chkSHLyThuyet.Checked & !chkSHThucHanh.Checked & !chkSathachDuong.Checked)
                    {
                        oHoso.NoiDungSH = 2;
                    }
                    else if (!chkSHLyThuyet.Checked & chkSHThucHanh.Checked & chkSathachDuong.Checked)
                    {
                        oHoso.NoiDungSH = 5;
                    }
                    else if (!chkSHLyThuyet.Checked & !chkSHThucHanh.Checked & chkSathachDuong.Checked)
                    {
                        oHoso.NoiDungSH = 6;
                    }
                    else if (!chkSHLyThuyet.Checked & chkSHThucHanh.Checked & !chkSathachDuong.Checked)
                    {
                        oHoso.NoiDungSH = 7;
                    }
                }
                // HangGPLX is null when no class is selected in the combo box.
                oHoso.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                oHoso.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                oHoso.TrangThai = blTrangThai;
                oHoso.NguoiTao = txtNguoinhanHoso.Text;
                oHoso.NguoiSua = txtNguoinhanHoso.Text;
                // Both dates come from separate GetNgayHeThong calls, not from the local clock.
                oHoso.NgayTao = NguoiLX_HoSoBO.GetNgayHeThong();
                oHoso.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                oHoso.NguoiNhanHSo = txtNguoinhanHoso.Text;
                // InsertRecord2 returns a string. A non-empty value is taken as the saved record's
                // SoHoSo and written back into txtSoHS, while an empty one means the insert
                // failed.
                string strInfo = NguoiLX_HoSoBO.InsertRecord2(oHoso);
                if (!strInfo.Equals(string.Empty))
                {
                    // This must happen before oGT.SoHoSo is read from txtSoHS below, or the
                    // document rows would carry the number typed in the form instead of the
                    // returned one.
                    txtSoHS.Text = strInfo; 
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.ERR,MESSAGE_USESSES_HS);
                    return false;
                }

                //Xoa GT kem theo
                bool blFlag = false;
                NguoiLXHS_GiayToEntity oGT = new NguoiLXHS_GiayToEntity();
                oGT.MaDK = txtMaDK.Text.Trim();
                oGT.SoHoSo = txtSoHS.Text.Trim();
                // All document rows for this MaDK and SoHoSo are removed first, so the stored set
                // ends up matching exactly the ticked grid rows. If the delete returns false,
                // blFlag stays false and the error message below is shown.
                if (NguoiLXHS_GiayToBO.DeleteRecord2(oGT))
                {
                    blFlag = true;
                }

                if (blFlag)
                {
                    // One oGT instance is reused: each ticked row overwrites MaGT, TenGT and
                    // TrangThai before InsertRecord. The first failed insert stops the loop. With
                    // no ticked row, blFlag keeps the true it got from the delete.
                    for (int iRow = 0; iRow < dgvsHS_GT.RowCount; iRow++)
                    {
                        if (dgvsHS_GT.Rows[iRow].Cells[0].Value != null && dgvsHS_GT.Rows[iRow].Cells[0].Value.Equals(true))
                        {
                            oGT.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[iRow].Cells[MaGT.Name].Value);
                            // A null TenGT cell makes ToString throw, and the catch reports it.
                            oGT.TenGT = dgvsHS_GT.Rows[iRow].Cells[TenGT.Name].Value.ToString();
                            oGT.TrangThai = true;
                            if (NguoiLXHS_GiayToBO.InsertRecord(oGT))
                            {
                                blFlag = true;
                            }
                            else
                            {
                                blFlag = false;
                                break;
                            }
                        }
                    }
                    if (blFlag)
                    {
                        NguoiLX_HoSoEntity o1 = new NguoiLX_HoSoEntity();
                        o1.MaDK = txtMaDK.Text.Trim();
                        o1.SoHoSo = txtSoHS.Text.Trim();
                        // The record is read back so the picker shows the NgayNhanHSo that was
                        // stored, which may differ from the value sent.
                        dtpNgayNhanHS.SetDateTimeValue(NguoiLX_HoSoBO.SelectById(o1).NgayNhanHSo);
                        Utils.ShowMessageBox(Utils.MessType.OK, MESSAGE_SUSSES_HS);
                    }
                }
                // Reaching this with false leaves the inserted HoSo record in place; only the
                // document rows are incomplete.
                if (!blFlag)
                {
                    Utils.ShowMessageBox(Utils.MessType.ERR, MESSAGE_USESSES_HS);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.EXP, ex);
                return false;
            }
        }

        /// <summary>
        /// Loads the person by MaDK, overwrites its fields from the form and returns the result of
        /// UpdateRecord. Exceptions inside the try give false without any message.
        /// </summary>
        private bool UpdateHocVien()
        {
            // These reads sit outside the try. An empty atxMaNoiTT or atxMaNoiCT value throws a
            // NullReferenceException to the caller instead of returning false.
            string strMaTinhTT = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDvhc;
            string strMaTinhCT = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDvhc;

            string strMaDVQLTinhTT = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDVQL;
            string strMaDVQLTinhCT = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDVQL;
            // An empty text box gives null. Otherwise the box's value is cast to DM_DVHCEntity.
            string strMaTinh_NCap = atxtTinh_NCap.Text.Trim() == "" ? null : ((DM_DVHCEntity)atxtTinh_NCap.Value).MaDvhc;
            try
            {
                NguoiLXEntity objUpt = new NguoiLXEntity();
                objUpt.MaDK = txtMaDK.Text.Trim();
                // The stored record replaces the new object, so fields not set below keep their
                // stored values. A null result throws at the next assignment and is caught as
                // false.
                objUpt = NguoiLXBO.SelectById(objUpt);
                string strHoTEN = txtHoVaTen.Text.Trim();
                // The name splits at its last space. "Nguyen Van An" gives TenNLX "An" and
                // HoDemNLX "Nguyen Van". A name without spaces fills both fields with the whole
                // name.
                if (strHoTEN.LastIndexOf(" ") == -1)
                {
                    objUpt.TenNLX = strHoTEN;
                    objUpt.HoDemNLX = strHoTEN;
                }
                else
                {
                    objUpt.TenNLX = strHoTEN.Substring(strHoTEN.LastIndexOf(" ")).Trim();
                    objUpt.HoDemNLX = strHoTEN.Substring(0, strHoTEN.LastIndexOf(" ")).Trim();
                }
                objUpt.HoVaTen = strHoTEN;
                objUpt.HoVaTenIn = txtTenRutGon.Text.Trim();
                // Convert.ToChar needs a one-character string. A longer or empty value throws a
                // FormatException, which ends in false.
                objUpt.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                objUpt.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // The birth date is stored as text, for example 5 March 1990 becomes "19900305".
                objUpt.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                objUpt.NoiTT_MaDVHC = strMaTinhTT;
                objUpt.NoiTT_MaDVQL = strMaDVQLTinhTT;
                objUpt.NoiTT = txtNoiTT.Text.Trim();
                objUpt.NoiCT_MaDVHC = strMaTinhCT;
                objUpt.NoiCT_MaDVQL = strMaDVQLTinhCT;
                objUpt.NoiCT = txtNoiCT.Text.Trim();
                objUpt.SoCMT = txtSoCM_HC.Text;
                objUpt.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
                objUpt.NoiCapCMT = strMaTinh_NCap;
                objUpt.TrangThai = blTrangThai;
                objUpt.NguoiSua = txtNguoinhanHoso.Text;
                // Uses the local machine's date, while the HoSo methods take their dates from
                // NguoiLX_HoSoBO.GetNgayHeThong.
                objUpt.NgaySua = DateTime.Now.Date;
                if (NguoiLXBO.UpdateRecord(objUpt))
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reports its outcome only through message boxes and the log, since it returns nothing.
        /// </summary>
        private void UpdateHoSo()
        {
            try
            {
                string strOldLicense = string.Empty;
                strHang = string.Empty;
                string strSoGPLX = string.Empty;
                string strDonviCap = string.Empty;
                string strNoiCap = string.Empty;
                string strNgayCap = string.Empty;
                string strNgayHH = string.Empty;

                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    GetGPLXHCInfo(_lstGplxHienco, ref strOldLicense, ref strHang, ref strSoGPLX, ref strDonviCap, ref strNoiCap, ref strNgayHH, ref strNgayCap);
                }

                string strMaDVHocLX =
                    atxtNoiDaHocLX.Value == null
                        ? null
                        : ((DM_DonViGTVTEntity)atxtNoiDaHocLX.Value).MaDV;

                NguoiLX_HoSoEntity objUpt = new NguoiLX_HoSoEntity();
                NguoiLX_HoSoEntity oHSLoadInfo = new NguoiLX_HoSoEntity();
                oHSLoadInfo.MaDK = txtMaDK.Text.Trim();
                oHSLoadInfo.SoHoSo = txtSoHS.Text.Trim();
                // The stored record is the base of the update. NgayNhanHSo, TT_XuLy, TrangThai,
                // NguoiTao and NgayTao are not set below, so they keep their stored values; a null
                // result throws on the next line and is reported by the catch.
                objUpt = NguoiLX_HoSoBO.SelectById(oHSLoadInfo);

                objUpt.MaDK = txtMaDK.Text.Trim();
                objUpt.SoHoSo = txtSoHS.Text.Trim();
                objUpt.MaJaltaVo = strMaJaltaVo;
                objUpt.MaCSDT = strMaCSDT;
                objUpt.MaDVNhanHSo = strNoiNhanHS;
                objUpt.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                objUpt.GiayCNSK = false;
                for (int iRow = 0; iRow < dgvsHS_GT.RowCount; iRow++)
                {
                    if (dgvsHS_GT.Rows[iRow].Cells[0].Value != null &&
                        dgvsHS_GT.Rows[iRow].Cells[0].Value.Equals(true))
                    {
                        if (Convert.ToInt32(dgvsHS_GT.Rows[iRow].Cells[MaGT.Name].Value) == 3)
                        {
                            objUpt.GiayCNSK = true;
                            break;
                        }
                    }
                }
                // The old-license fields are replaced only when a current license was found.
                // Otherwise the stored values stay, and the same one-character trimming as in
                // InsertHoSo applies.
                if (!String.IsNullOrEmpty(strOldLicense))
                {
                    objUpt.SoGPLXDaCo = strOldLicense.Substring(1, strOldLicense.Length - 1);
                    objUpt.DonViCapGPLXDaCo = strSoGPLX.Substring(1, strSoGPLX.Length - 1);
                    objUpt.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    objUpt.NoiCapGPLXDaCo = strDonviCap.Substring(1, strDonviCap.Length - 1);
                    objUpt.NgayCapGPLXDaCo = strNoiCap.Substring(1, strNoiCap.Length - 1);
                    objUpt.NgayHHGPLXDaCo = strNgayCap.Substring(1, strNgayCap.Length - 1);
                    objUpt.NgayTTGPLXDaCo = strNgayHH.Substring(1, strNgayHH.Length - 1);
                    
                }
                // Unlike InsertHoSo, empty text here is stored as an empty string, not null; the
                // same holds for LyDoCapDoi, MucDichCapDoi and GhiChu.
                objUpt.NamcapLandau = txtNamCapDau.Text.Trim();
                objUpt.SoNamLX = null;
                objUpt.SoKmLXAnToan = null;
                if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty))
                {
                    objUpt.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                }
                else
                {
                    objUpt.NamHocLX = null;
                }
                objUpt.DonViHocLX = strMaDVHocLX;
                objUpt.LyDoCapDoi = txtLyDo.Text.Trim();
                objUpt.MucDichCapDoi = txtMucDich.Text.Trim();
                objUpt.GhiChu = txtGhiChu.Text.Trim();
                // Uses the same six mappings as InsertHoSo, with short-circuit operators giving
                // the same results. When the group is disabled or no case matches, the loaded
                // NoiDungSH is kept.
                if (grbKySH.Enabled)
                {
                    if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        objUpt.NoiDungSH = 4;
                    }
                    else if (chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                    {
                        objUpt.NoiDungSH = 2;
                    }
                    else if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                    {
                        objUpt.NoiDungSH = 3;
                    }
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        objUpt.NoiDungSH = 5;
                    }
                    else if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        objUpt.NoiDungSH = 6;
                    }
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                    {
                        objUpt.NoiDungSH = 7;
                    }
                }
                objUpt.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                objUpt.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                objUpt.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                objUpt.NguoiSua = txtNguoinhanHoso.Text;

                // A null or empty result shows an error and returns before any document row is
                // touched.
                string strInfor = NguoiLX_HoSoBO.UpdateRecord2(objUpt);
                if (string.IsNullOrEmpty(strInfor))
                {
                    Utils.ShowMessageBox(Utils.MessType.ERR, MESSAGE_USESSES_EDIT);
                    return;
                }
                //Xoa GT kem theo
                NguoiLXHS_GiayToEntity oGT = new NguoiLXHS_GiayToEntity();
                oGT.MaDK = txtMaDK.Text.Trim();
                oGT.SoHoSo = txtSoHS.Text.Trim();
                // If the delete fails, the method stops here with the HoSo record already updated.
                if (!NguoiLXHS_GiayToBO.DeleteRecord2(oGT))
                {
                    Utils.ShowMessageBox(Utils.MessType.ERR, MESSAGE_USESSES_EDIT);
                    return;
                }
                // Starts true, so when no grid row is ticked the success message is shown after
                // the delete.
                bool blFlag = true;
                for (int iRow = 0; iRow < dgvsHS_GT.RowCount; iRow++)
                {
                    if (dgvsHS_GT.Rows[iRow].Cells[0].Value != null && dgvsHS_GT.Rows[iRow].Cells[0].Value.Equals(true))
                    {
                        oGT.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[iRow].Cells[MaGT.Name].Value);
                        oGT.TenGT = dgvsHS_GT.Rows[iRow].Cells[TenGT.Name].Value.ToString();
                        oGT.TrangThai = true;
                        if (NguoiLXHS_GiayToBO.InsertRecord(oGT))
                        {
                            blFlag = true;
                        }
                        else
                        {
                            blFlag = false;
                            break;
                        }
                    }
                }
                if (blFlag)
                {
                    Utils.ShowMessageBox(Utils.MessType.OK, MESSAGE_SUSSES_EDIT);
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.ERR, MESSAGE_USESSES_EDIT1);
                }
                // This log entry is written after either message above, while exceptions are
                // logged by the catch with ex.Message.
                Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "thành công", Utils.GetUser(ParentForm));

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.EXP, ex);
                Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "lỗi: " + ex.Message, Utils.GetUser(ParentForm));
            }
        }

        /// <summary>
        /// Returns true straight away when _isTalvovik is false. Otherwise it opens a new data context
        /// on _sConnString for each call. Any exception gives false.
        /// </summary>
        private bool UpdateHosoTalvovik(string sMaDK)
        {
            if (!_isTalvovik) return true;
            try
            {
                // The new context is kept in the _dbVpdkCtx field and replaces whatever context it
                // held before.
                _dbVpdkCtx = new GPLX_VPDKDataContext(_sConnString);
                // FirstOrDefault gives null when no record has this MaDK. Then nothing is
                // submitted and the method still returns true.
                NguoiLX_HoSo hoso = _dbVpdkCtx.NguoiLX_HoSos.Where(p => p.MaDK.Equals(sMaDK)).FirstOrDefault();
                if (hoso != null)
                {
                    _dbVpdkCtx.SubmitChanges();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
