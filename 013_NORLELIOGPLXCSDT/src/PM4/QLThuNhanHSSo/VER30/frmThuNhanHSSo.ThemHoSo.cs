/*
 * Saves a new dossier from the form's controls and updates the learner's personal record.
 * InsertHoSo builds a dossier entity from the inputs and any previously held licence data, inserts
 * it through the business layer and writes the returned dossier number back into txtSoHS. It then
 * clears and re-adds the attached-document rows for that MaDK and number from the ticked grid
 * rows. UpdateHocVien loads the learner by MaDK, overwrites identity, address and ID-card fields
 * from the form, and saves it. Both stamp records with _UserLogin and blTrangThai; InsertHoSo
 * reports and logs its own outcome, while UpdateHocVien leaves errors to its caller.
 */
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.VPDK.DTO;


namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    public partial class frmThuNhanHSSo : System.Windows.Forms.Form
    {
        #region Validate
        /// <summary>
        /// Returns true only when the dossier insert, the document delete and every document insert
        /// succeed. Any exception, including a FormatException from a non-numeric number box, is
        /// shown, logged and turned into false.
        /// </summary>
        private bool InsertHoSo()
        {
            try
            {
                string strSoGplx = "";
                // strHang is a class field, not a local, so it is reset here and keeps this call's
                // licence classes after the method returns.
                strHang = "";
                string strNoiCap = "";
                string strNgayCap = "";
                string strDonViCapGplx = "";
                string strThoiHan = "";
                string strNgayTrungTuyen = "";

                if (_lstGplxDaCos != null && _lstGplxDaCos.Count > 0)
                {
                    // GetGPLXHCInfo fills the seven strings by reference. When no held licences
                    // are listed they stay empty, and the held-licence block below is skipped.
                    GetGPLXHCInfo(_lstGplxDaCos, ref strSoGplx, ref strHang, ref strDonViCapGplx, ref strNoiCap, ref strNgayCap, ref strNgayTrungTuyen, ref strThoiHan);
                }

                // The selected item of the place-studied box is cast to DM_DonViGTVTEntity; with
                // no selection, DonViHocLX is saved as null.
                string maSH = atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVTEntity)atxtNoiDaHocLX.Value).MaDV;

                NguoiLX_HoSoEntity objNguoiLxHs = new NguoiLX_HoSoEntity();
                objNguoiLxHs.MaDK = txtMaDK.Text.Trim();
                objNguoiLxHs.SoHoSo = txtSoHS.Text.Trim();
                objNguoiLxHs.MaJaltaVo = _MaTELVIREX;
                objNguoiLxHs.MaCSDT = null;
                objNguoiLxHs.MaDVNhanHSo = _MaVPDK;
                objNguoiLxHs.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
                // Throws if nothing is selected or the value is not an integer; the catch below
                // handles it.
                objNguoiLxHs.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                objNguoiLxHs.GiayCNSK = false;
                // GiayCNSK becomes true when any ticked row (column 0 holds the tick) has MaGT
                // equal to 3. The loop stops at the first such row.
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                    {
                        if (Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value) == 3)
                        {
                            objNguoiLxHs.GiayCNSK = true;
                            break;
                        }
                    }
                }
                objNguoiLxHs.TT_XuLy = strTrangThaiXL;
                
                // Cấp đổi sai lệch
                if (!string.IsNullOrEmpty(strSoGplx))
                {
                    // Each string returned by GetGPLXHCInfo has its first character removed before
                    // storing. For example, a value of length 6 keeps characters 1 to 5.
                    objNguoiLxHs.SoGPLXDaCo = strSoGplx.Substring(1, strSoGplx.Length - 1);
                    objNguoiLxHs.DonViCapGPLXDaCo = strDonViCapGplx.Substring(1, strDonViCapGplx.Length - 1);
                    objNguoiLxHs.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    objNguoiLxHs.NoiCapGPLXDaCo = strNoiCap.Substring(1, strNoiCap.Length - 1);
                    objNguoiLxHs.NgayCapGPLXDaCo = strNgayCap.Substring(1, strNgayCap.Length - 1);
                    objNguoiLxHs.NgayHHGPLXDaCo = strThoiHan.Substring(1, strThoiHan.Length - 1);
                    objNguoiLxHs.NgayTTGPLXDaCo = strNgayTrungTuyen.Substring(1, strNgayTrungTuyen.Length - 1);
                }

                objNguoiLxHs.NamcapLandau = txtNamCapDau.Text.Trim();
                // Blank boxes store null; non-blank ones must parse as Int32, or the catch aborts
                // the whole insert.
                if (!txtSoNamLX.Text.Trim().Equals(String.Empty))
                {
                    objNguoiLxHs.SoNamLX = Convert.ToInt32(txtSoNamLX.Text.Trim());
                }
                else
                {
                    objNguoiLxHs.SoNamLX = null;
                }
                if (!txtSoKmLX.Text.Trim().Equals(String.Empty))
                {
                    objNguoiLxHs.SoKmLXAnToan = Convert.ToInt32(txtSoKmLX.Text.Trim());
                }
                else
                {
                    objNguoiLxHs.SoKmLXAnToan = null;
                }
                if (!txtNamDaHocLX.Text.Trim().Equals(String.Empty))
                {
                    objNguoiLxHs.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                }
                else
                {
                    objNguoiLxHs.NamHocLX = null;
                }
                objNguoiLxHs.DonViHocLX = maSH;
                objNguoiLxHs.LyDoCapDoi = txtLyDo.Text.Trim();
                objNguoiLxHs.MucDichCapDoi = txtMucDich.Text.Trim();
                objNguoiLxHs.GhiChu = txtGhiChu.Text.Trim();
                if (grbKySH.Enabled)
                {
                    objNguoiLxHs.MaKySH = cboMaKySH.SelectedValue == null ? null : cboMaKySH.SelectedValue.ToString();
                    // Ticks map to codes: both ticked gives 3, theory only gives 2, practice only
                    // gives 7. With neither ticked, NoiDungSH is not assigned, and none of this is
                    // set when grbKySH is disabled.
                    if (chkSHLyThuyet.Checked & chkSHThucHanh.Checked)
                        objNguoiLxHs.NoiDungSH = 3;
                    else if (chkSHLyThuyet.Checked & !chkSHThucHanh.Checked)
                        objNguoiLxHs.NoiDungSH = 2;
                    else if (!chkSHLyThuyet.Checked & chkSHThucHanh.Checked)
                        objNguoiLxHs.NoiDungSH = 7;
                }
                objNguoiLxHs.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                objNguoiLxHs.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                objNguoiLxHs.TrangThai = blTrangThai;
                objNguoiLxHs.NguoiTao = _UserLogin;
                objNguoiLxHs.NguoiSua = _UserLogin;
                objNguoiLxHs.NgayTao = NguoiLX_HoSoBO.GetNgayHeThong();
                objNguoiLxHs.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                objNguoiLxHs.NguoiNhanHSo = _UserLogin;
                // SelectedIndex is stored, so -1 is saved when nothing is selected.
                objNguoiLxHs.IN_GPLX = cboInGplx.SelectedIndex;
                // An empty return means the insert failed. Otherwise the returned number replaces
                // whatever was in txtSoHS and is used as the key for the document rows below.
                string soHsMoi = NguoiLX_HoSoBO.InsertRecord2(objNguoiLxHs);
                if (!soHsMoi.Equals(string.Empty))
                {
                    txtSoHS.Text = soHsMoi;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_HS);
                    return false;
                }

                bool bCheckFlag = false;
                // One entity is reused for the delete and for every insert; only MaGT, TenGT and
                // TrangThai change per row.
                NguoiLXHS_GiayToEntity objHsGt = new NguoiLXHS_GiayToEntity();
                objHsGt.MaDK = txtMaDK.Text.Trim();
                objHsGt.SoHoSo = txtSoHS.Text.Trim();
                // Удаление данных
                if (NguoiLXHS_GiayToBO.DeleteRecord2(objHsGt))
                {
                    bCheckFlag = true;
                }

                if (bCheckFlag == true)
                {
                    // Each ticked row is inserted; the first failed insert clears the flag and
                    // stops the loop. With no ticked rows, the flag stays true from the delete.
                    for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                    {
                        if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                        {
                            objHsGt.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                            objHsGt.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                            objHsGt.TrangThai = true;
                            if (NguoiLXHS_GiayToBOBase.InsertRecord(objHsGt))
                            {
                                bCheckFlag = true;
                            }
                            else
                            {
                                bCheckFlag = false;
                                break;
                            }
                        }
                    }

                    // Проверка на вывод сообщения об удачной вставки вызова БД
                    if (bCheckFlag == true)
                    {
                        NguoiLX_HoSoEntity obj = new NguoiLX_HoSoEntity();
                        obj.MaDK = txtMaDK.Text.Trim();
                        obj.SoHoSo = txtSoHS.Text.Trim();
                        // Re-reads the saved dossier so the received-date picker shows the value
                        // as stored rather than as typed.
                        dtpNgayNhanHS.SetDateTimeValue(((NguoiLX_HoSoEntity)NguoiLX_HoSoBOBase.SelectById(obj)).NgayNhanHSo);
                        Utils.ShowMessageBox(Utils.MessType.Info, MESSAGE_SUSSES_HS);
                    }
                }

                // Reached on a failed delete or a failed document insert; the dossier row inserted
                // above is not removed here.
                if (!bCheckFlag == true)
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_HS);
                    return false;
                }
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "thành công", Utils.GetUser(this.ParentForm));
                return true;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ErrorException, ex);
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", string.Format("lỗi: {0}", ex.Message), Utils.GetUser(this.ParentForm));
                return false;
            }
        }
        /// <summary>
        /// Overwrites the learner identified by txtMaDK with the form's personal data and returns
        /// the result of NguoiLXBOBase.UpdateRecord. The record is loaded first, so columns not
        /// assigned here keep their stored values.
        /// </summary>
        private bool UpdateHocVien()
        {
            #region khai báo
            // These casts run before the try, so a null Value in the residence or current-address
            // box throws a NullReferenceException straight to the caller. The ID-card issuer is
            // null when its box text is blank.
            string strNoiTTMaDVHC = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDvhc;
            string strNoiCTMaDVHC = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDvhc;
            string strNoiTTMaDVQL = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDVQL;
            string strNoiCTMaDVQL = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDVQL;
            string strNoiCapCMT = atxNoiCapCMT.Text.Trim() == "" ? null : ((DM_DVHCEntity)atxNoiCapCMT.Value).MaDvhc;
            #endregion
            try
            {
                #region update

                NguoiLXEntity objNguoiLX = new NguoiLXEntity();
                objNguoiLX.MaDK = txtMaDK.Text.Trim();
                objNguoiLX = (NguoiLXEntity)NguoiLXBOBase.SelectById(objNguoiLX);
                string hoVaTen = txtHoVaTen.Text.Trim();
                // The name is split at its last space: "A B C" gives TenNLX "C" and HoDemNLX "A
                // B". A name with no space is stored in both fields.
                if (hoVaTen.LastIndexOf(" ") == -1)
                {
                    objNguoiLX.TenNLX = hoVaTen;
                    objNguoiLX.HoDemNLX = hoVaTen;
                }
                else
                {
                    objNguoiLX.TenNLX = hoVaTen.Substring(hoVaTen.LastIndexOf(" ")).Trim();
                    objNguoiLX.HoDemNLX = hoVaTen.Substring(0, hoVaTen.LastIndexOf(" ")).Trim();
                }
                objNguoiLX.HoVaTen = hoVaTen;
                objNguoiLX.HoVaTenIn = txtHovatenIn.Text.Trim();
                // Convert.ToChar needs a one-character string, so the gender value must be a
                // single character.
                objNguoiLX.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                objNguoiLX.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // The birth date is stored as an eight-digit yyyyMMdd string.
                objNguoiLX.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                objNguoiLX.NoiTT_MaDVHC = strNoiTTMaDVHC;
                objNguoiLX.NoiTT_MaDVQL = strNoiTTMaDVQL;
                objNguoiLX.NoiTT = txtNoiTT.Text.Trim();
                objNguoiLX.NoiCT_MaDVHC = strNoiCTMaDVHC;
                objNguoiLX.NoiCT_MaDVQL = strNoiCTMaDVQL;
                objNguoiLX.NoiCT = txtNoiCT.Text.Trim();
                objNguoiLX.SoCMT = txtSoCM_HC.Text;
                objNguoiLX.SO_CMND_CU = txtCMNDCu.Text.Trim();
                objNguoiLX.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
                objNguoiLX.NoiCapCMT = strNoiCapCMT;
                objNguoiLX.TrangThai = blTrangThai;
                objNguoiLX.NguoiSua = _UserLogin;
                // Uses the local clock date, whereas InsertHoSo takes its dates from
                // NguoiLX_HoSoBO.GetNgayHeThong.
                objNguoiLX.NgaySua = DateTime.Now.Date;
                if (NguoiLXBOBase.UpdateRecord(objNguoiLX))
                {
                    return true;
                }
                else
                {
                    return false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions are passed on to the caller instead of being shown or logged here.
                throw ex;
            }

        }
        #endregion
    }
}
