/*
 * Saves a driver-licence application record from this control's inputs and updates the applicant's
 * personal record. InsertHoSo builds an NguoiLX_HoSoEntity from the form and inserts it through
 * NguoiLX_HoSoBO.InsertRecord2, then writes the returned number back into txtSoHS. It then
 * replaces the attached-document rows: it deletes every row for that MaDK and SoHoSo, inserts one
 * row per ticked grid line, and reloads the stored receive date. UpdateHocVien loads the existing
 * NguoiLXEntity by MaDK, overwrites its fields from the form and saves it. Both methods share the
 * form fields blTrangThai and strNguoiTao and report success as a bool.
 */
#region

using System;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.VPDK;
#endregion

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucThuNhanHSSo : UserControl
    {
        #region Action

        /// <summary>
        /// Returns true only when the record insert, the document delete and every ticked-row
        /// insert all succeed. It shows its own success and failure messages. Any exception is
        /// shown, logged and turned into false.
        /// </summary>
        private bool InsertHoSo()
        {

            try
            {
                //Danh sách Giấy phép lái xe hiện có của Người đăng ký
                string strSoGPLXDaCo = "";
                // strHang is a field, not a local, so it is reset here before GetGPLXHCInfo
                // refills it through ref.
                strHang = "";
                string strDonViCapGPLXDaco = "";
                string strNoiCapGPLXDaco = "";
                string strNgayCapGPLXDaco = "";
                string strNgayHHGPLXDaco = "";
                string strNgayTTGPLXDaco = "";
                // With no existing licences, every string stays empty and the block that copies
                // them into the entity is skipped.
                if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0)
                {
                    // Each string is filled through ref. The code below drops the first character
                    // of each one before storing it.
                    GetGPLXHCInfo(iLstGPLXHCs, ref strSoGPLXDaCo, ref strHang, ref strDonViCapGPLXDaco, ref strNoiCapGPLXDaco, ref strNgayCapGPLXDaco, ref strNgayTTGPLXDaco, ref strNgayHHGPLXDaco);
                }

                // Null when no training unit is chosen. Otherwise the value is cast to
                // DM_DonViGTVTEntity.
                string strMaDV = atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVTEntity)atxtNoiDaHocLX.Value).MaDV;

                NguoiLX_HoSoEntity NguoiLXHoSo = new NguoiLX_HoSoEntity();
                NguoiLXHoSo.MaDK = txtMaDKHS.Text.Trim();
                NguoiLXHoSo.SoHoSo = txtSoHS.Text.Trim();
                NguoiLXHoSo.MaJaltaVo = strMaJaltaVo;
                NguoiLXHoSo.MaCSDT = strMaCSDT;
                NguoiLXHoSo.MaDVNhanHSo = strNoiNhanHS;
                NguoiLXHoSo.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
                // Stores 0 when no type is selected. A non-numeric value makes Convert.ToInt32
                // throw, which lands in the catch below.
                NguoiLXHoSo.MaLoaiHs = (cboLoaiHS.SelectedValue == null ? 0 : Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim()));
                NguoiLXHoSo.GiayCNSK = chkGKSK.Checked;
                NguoiLXHoSo.TT_XuLy = strTrangThaiXL;
                if (cboLoaiHS.SelectedValue != null)
                {
                    // Only type codes of 3 or less set the training class here. MaKhoaHoc is
                    // assigned again further down for every type, so this gate really affects only
                    // HangDaoTao.
                    if (Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim()) <= 3)
                    {
                        NguoiLXHoSo.HangDaoTao = string.IsNullOrEmpty(txtHangDT.Text.Trim()) ? null : txtHangDT.Text.Trim();
                        NguoiLXHoSo.MaKhoaHoc = cboMaKhoaHoc.SelectedValue == null ? null : cboMaKhoaHoc.SelectedValue.ToString();
                    }
                }
                if (!string.IsNullOrEmpty(strSoGPLXDaCo))
                {
                    // Substring(1, Length - 1) keeps everything after the first character, so a
                    // 5-character string keeps characters 1 to 4. The other six strings must also
                    // be non-empty, or Substring throws and the catch reports the error.
                    NguoiLXHoSo.SoGPLXDaCo = strSoGPLXDaCo.Substring(1, strSoGPLXDaCo.Length - 1);
                    NguoiLXHoSo.DonViCapGPLXDaCo = strDonViCapGPLXDaco.Substring(1, strDonViCapGPLXDaco.Length - 1);
                    NguoiLXHoSo.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    NguoiLXHoSo.NoiCapGPLXDaCo = strNoiCapGPLXDaco.Substring(1, strNoiCapGPLXDaco.Length - 1);
                    NguoiLXHoSo.NgayCapGPLXDaCo = strNgayCapGPLXDaco.Substring(1, strNgayCapGPLXDaco.Length - 1);
                    NguoiLXHoSo.NgayHHGPLXDaCo = strNgayHHGPLXDaco.Substring(1, strNgayHHGPLXDaco.Length - 1);
                    NguoiLXHoSo.NgayTTGPLXDaCo = strNgayTTGPLXDaco.Substring(1, strNgayTTGPLXDaco.Length - 1);
                }
                // An empty box stores null. Non-numeric text throws a FormatException and is
                // reported by the catch.
                if (!txtSoNamLX.Text.Trim().Equals(string.Empty))
                {
                    NguoiLXHoSo.SoNamLX = Convert.ToInt32(txtSoNamLX.Text.Trim());
                }
                else
                {
                    NguoiLXHoSo.SoNamLX = null;
                }

                if (!txtSoKmLX.Text.Trim().Equals(string.Empty))
                {
                    NguoiLXHoSo.SoKmLXAnToan = Convert.ToInt32(txtSoKmLX.Text.Trim());
                }
                else
                {
                    NguoiLXHoSo.SoKmLXAnToan = null;
                }

                // These fields are filled only while the supplementary group is shown; otherwise
                // they keep the entity's defaults.
                if (grbTTBoSung.Visible)
                {
                    if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty))
                    {
                        NguoiLXHoSo.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                    }
                    else
                    {
                        NguoiLXHoSo.NamHocLX = null;
                    }
                    NguoiLXHoSo.DonViHocLX = strMaDV;
                    NguoiLXHoSo.LyDoCapDoi = txtLyDo.Text.Trim();
                    NguoiLXHoSo.MucDichCapDoi = txtMucDich.Text.Trim();
                }
                if (grbKySH.Visible)
                {
                    NguoiLXHoSo.MaKySH = cboMaKySH.SelectedValue == null ? null : cboMaKySH.SelectedValue.ToString();
                    // NoiDungSH is 3 for theory plus practice, 2 for theory only and 7 for
                    // practice only. With neither box ticked, it is left unset.
                    if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked)
                    {
                        //Là HPSH LT + TH sà có SH LT, SH TH
                        NguoiLXHoSo.NoiDungSH = 3;
                    }
                    else if (chkSHLyThuyet.Checked && !chkSHThucHanh.Checked)
                    {
                        // Là HPSH LT và SHLT
                        NguoiLXHoSo.NoiDungSH = 2;
                    }
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked)
                    {
                        // Là HPSH LT và SHTH
                        NguoiLXHoSo.NoiDungSH = 7;
                    }
                }
                NguoiLXHoSo.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                // Runs for every record type and overwrites any course set in the type check
                // above.
                NguoiLXHoSo.MaKhoaHoc = cboMaKhoaHoc.SelectedValue == null ? null : cboMaKhoaHoc.SelectedValue.ToString();
                NguoiLXHoSo.GhiChu = rtbGhiChuHS.Text.Trim();
                NguoiLXHoSo.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                NguoiLXHoSo.TrangThai = blTrangThai;
                NguoiLXHoSo.NguoiTao = strNguoiTao;
                NguoiLXHoSo.NguoiSua = strNguoiTao;
                // Both timestamps come from NguoiLX_HoSoBO.GetNgayHeThong rather than the local
                // clock.
                NguoiLXHoSo.NgayTao = NguoiLX_HoSoBO.GetNgayHeThong();
                NguoiLXHoSo.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                NguoiLXHoSo.NguoiNhanHSo = strNguoiTao;
                // An empty return means the insert failed. A null return would throw at Equals and
                // be caught as an error.
                string iSoHS = NguoiLX_HoSoBO.InsertRecord2(NguoiLXHoSo);
                if (!iSoHS.Equals(string.Empty))
                {
                    // The returned number is written back first, because the document delete, the
                    // inserts and the reload below all read it from txtSoHS.
                    txtSoHS.Text = iSoHS;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Information, MESSAGE_USESSES_HS);
                    return false;
                }
                bool blnUpdate = false;
                NguoiLXHS_GiayToEntity entity = new NguoiLXHS_GiayToEntity();
                entity.MaDK = txtMaDKHS.Text.Trim();
                entity.SoHoSo = txtSoHS.Text.Trim();
                // Clears every document row for this record before re-inserting the ticked ones.
                // If the delete returns false, no insert runs and the failure message is shown.
                if (NguoiLXHS_GiayToBO.DeleteRecord2(entity))
                {
                    blnUpdate = true;
                }
                if (blnUpdate)
                {
                    // One entity is reused for every row, and only MaGT and TenGT change per row.
                    // Column 0 is the tick box, compared against a boxed true.
                    for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                    {
                        if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                        {
                            entity.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                            entity.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                            entity.TrangThai = true;
                            if (NguoiLXHS_GiayToBO.InsertRecord(entity))
                            {
                                blnUpdate = true;
                            }
                            else
                            {
                                blnUpdate = false;
                                // The first failed insert stops the loop, and rows inserted before
                                // it stay saved.
                                break;
                            }
                        }
                    }
                    if (blnUpdate)
                    {
                        NguoiLX_HoSoEntity e = new NguoiLX_HoSoEntity();
                        e.MaDK = txtMaDKHS.Text.Trim();
                        e.SoHoSo = txtSoHS.Text.Trim();
                        // Re-reads the saved record so the date picker shows the receive date as
                        // stored.
                        dtpNgayNhanHS.SetDateTimeValue(((NguoiLX_HoSoEntity)NguoiLX_HoSoBO.SelectById(e)).NgayNhanHSo);
                        Utils.ShowMessageBox(Utils.MessType.Done, MESSAGE_SUSSES_HS);
                    }
                }
                // This is reached after a failed delete or a failed row insert. When no row is
                // ticked, blnUpdate keeps the true set by the delete.
                if (!blnUpdate)
                {
                    Utils.ShowMessageBox(Utils.MessType.Information, MESSAGE_USESSES_HS);
                    return false;
                }
                // Only the success path is logged here; the catch logs failures.
                Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "thành công", Utils.GetUser(this.ParentForm));
                return true;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "lỗi: " + ex.Message, Utils.GetUser(this.ParentForm));
                return false;
            }
        }
        /// <summary>
        /// Writes form edits onto the stored applicant and returns the result of
        /// NguoiLXBO.UpdateRecord. Exceptions inside the try return false with no message.
        /// </summary>
        private bool UpdateHocVien()
        {
            // Commune and ward may be empty. The district and province lookups have no null check
            // and run outside the try block, so an empty one throws to the caller instead of
            // returning false.
            string iMaDVHCTT = ((DM_DVHCEntity)atxtXa_PhuongTT.Value) == null ? null : ((DM_DVHCEntity)atxtXa_PhuongTT.Value).MaDvhc;
            string iMaDVHCCT = ((DM_DVHCEntity)atxtXa_PhuongCT.Value) == null ? null : ((DM_DVHCEntity)atxtXa_PhuongCT.Value).MaDvhc;
            string iMaDVHCTT2 = ((DM_DVHCEntity)atxtQuan_HuyenTT.Value).MaDvhc;
            string iMaDVHCCT2 = ((DM_DVHCEntity)atxtQuan_HuyenCT.Value).MaDvhc;
            string iMaDVHCTT3 = ((DM_DVHCEntity)atxtTinh_TPTT.Value).MaDvhc;
            string iMaDVHCCT3 = ((DM_DVHCEntity)atxtTinh_TPCT.Value).MaDvhc;

            try
            {
                NguoiLXEntity iNguoiLXEntity = new NguoiLXEntity();
                iNguoiLXEntity.MaDK = txtMaDK.Text.Trim();
                // Loading the stored record first keeps the fields not set below at their saved
                // values. A null result throws on the next assignment and returns false.
                iNguoiLXEntity = (NguoiLXEntity)NguoiLXBO.SelectById(iNguoiLXEntity);

                iNguoiLXEntity.HoDemNLX = txtHo.Text.Trim();
                iNguoiLXEntity.TenNLX = txtTen.Text.Trim();
                iNguoiLXEntity.HoVaTen = txtHo.Text.Trim() + " " + txtTen.Text.Trim();
                // Convert.ToChar(string) needs exactly one character. Any other length throws and
                // the method returns false.
                iNguoiLXEntity.GioiTinh =  Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                iNguoiLXEntity.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                iNguoiLXEntity.NgaySinh = NgaySinh();
                // The two codes shift down one level when no commune is chosen. With a commune,
                // MaDVHC is the commune and MaDVQL the district; without one, MaDVHC is the
                // district and MaDVQL the province.
                if (iMaDVHCTT == null)
                {
                    iNguoiLXEntity.NoiTT_MaDVHC = iMaDVHCTT2;
                    iNguoiLXEntity.NoiTT_MaDVQL = iMaDVHCTT3;
                }
                else
                {
                    iNguoiLXEntity.NoiTT_MaDVHC = iMaDVHCTT;
                    iNguoiLXEntity.NoiTT_MaDVQL = iMaDVHCTT2;
                }
                iNguoiLXEntity.NoiTT = txtDiaChiTT.Text.Trim();
                // The current address follows the same shift as the permanent address above.
                if (iMaDVHCCT == null)
                {
                    iNguoiLXEntity.NoiCT_MaDVHC = iMaDVHCCT2;
                    iNguoiLXEntity.NoiCT_MaDVQL = iMaDVHCCT3;
                }
                else
                {
                    iNguoiLXEntity.NoiCT_MaDVHC = iMaDVHCCT;
                    iNguoiLXEntity.NoiCT_MaDVQL = iMaDVHCCT2;
                }
                iNguoiLXEntity.NoiCT = txtDiaChiCT.Text.Trim();
                iNguoiLXEntity.SoCMT = txtSoCM_HC.Text;
                iNguoiLXEntity.NgayCapCMT = dtpexNgayCap.GetDateTimeNullableValue();
                iNguoiLXEntity.NoiCapCMT = txtNoiCap.Text;
                iNguoiLXEntity.GhiChu = rtbGhiChuHV.Text;
                iNguoiLXEntity.TrangThai = blTrangThai;
                iNguoiLXEntity.NguoiSua = strNguoiTao;
                // Uses the local clock's date, unlike InsertHoSo, which takes
                // NguoiLX_HoSoBO.GetNgayHeThong.
                iNguoiLXEntity.NgaySua = DateTime.Now.Date;

                if (NguoiLXBO.UpdateRecord(iNguoiLXEntity))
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
        #endregion
    }
}
