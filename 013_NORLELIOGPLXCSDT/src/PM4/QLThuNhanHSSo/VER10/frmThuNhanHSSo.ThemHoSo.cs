/*
 * Builds a new application record from the form controls and saves it, then rewrites its list of
 * submitted documents and reloads the stored receipt date, showing a message for each outcome. A
 * second routine loads the existing person record by registration code, overwrites its personal
 * fields from the form and saves it. InsertHoSo reports failure by returning false after showing
 * an error, while UpdateHocVien passes exceptions on to its caller. InsertHoSo relies on shared
 * form fields such as strHang, strTrangThaiXL, blTrangThai and the user and office codes.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class frmThuNhanHSSo : Form
    {
        #region FUNCTION

        private bool InsertHoSo()
        {
            try
            {
                // These locals start empty because GetGPLXHCInfo fills them through ref only when
                // a current licence list is present; strHang is a form field, so it is reset here
                // to drop values left by an earlier call.
                string sSoGPLXDaCo = "", sDonViCapGPLXDaCo = "";
                strHang = "";
                string sNgayCapGPLXDaCo = "", sNoiCapGPLXDaCo = "";
                string sNgayHHGPLXDaCo = "", sNgayTTGPLXDaCo = "";

                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    GetGPLXHCInfo(_lstGplxHienco, ref sSoGPLXDaCo, ref strHang, ref sDonViCapGPLXDaCo,
                        ref sNoiCapGPLXDaCo, ref sNgayCapGPLXDaCo, ref sNgayTTGPLXDaCo, ref sNgayHHGPLXDaCo);
                }
                // An empty training-place picker gives a null unit code rather than an exception.
                string sMaNoiDaLX = atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVTEntity)atxtNoiDaHocLX.Value).MaDV;
                NguoiLX_HoSoEntity _hs = new NguoiLX_HoSoEntity();
                _hs.MaDK = txtMaDK.Text.Trim();
                _hs.SoHoSo = txtSoHS.Text.Trim();
                _hs.MaJaltaVo = _MaTelvirex;
                _hs.MaCSDT = null;
                _hs.MaDVNhanHSo = _MaVpdk;
                _hs.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
                // A non-numeric or missing selection throws here, and the catch below shows and
                // logs it, so nothing is saved.
                _hs.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                _hs.GiayCNSK = false;
                // The health-certificate flag becomes true as soon as one ticked row has document
                // code 3; the loop stops at that first match.
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                    {
                        if (Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value) == 3)
                        {
                            _hs.GiayCNSK = true;
                            break;
                        }
                    }
                }
                _hs.TT_XuLy = strTrangThaiXL;

                if (!string.IsNullOrEmpty(sSoGPLXDaCo))
                {
                    // Each string built by GetGPLXHCInfo is stored without its first character, so
                    // "xABC" becomes "ABC"; the other six strings are cut the same way, and none
                    // is set when no licence number was gathered.
                    _hs.SoGPLXDaCo = sSoGPLXDaCo.Substring(1, sSoGPLXDaCo.Length - 1);
                    _hs.DonViCapGPLXDaCo = sDonViCapGPLXDaCo.Substring(1, sDonViCapGPLXDaCo.Length - 1);
                    _hs.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    _hs.NoiCapGPLXDaCo = sNoiCapGPLXDaCo.Substring(1, sNoiCapGPLXDaCo.Length - 1);
                    _hs.NgayCapGPLXDaCo = sNgayCapGPLXDaCo.Substring(1, sNgayCapGPLXDaCo.Length - 1);
                    _hs.NgayHHGPLXDaCo = sNgayHHGPLXDaCo.Substring(1, sNgayHHGPLXDaCo.Length - 1);
                    _hs.NgayTTGPLXDaCo = sNgayTTGPLXDaCo.Substring(1, sNgayTTGPLXDaCo.Length - 1);
                }
                _hs.NamcapLandau = txtNamCapDau.Text.Trim();
                // An empty box stores null; text that is not a whole number throws and ends the
                // save through the catch.
                if (!txtSoNamLX.Text.Trim().Equals(string.Empty))
                {
                    _hs.SoNamLX = Convert.ToInt32(txtSoNamLX.Text.Trim());
                }
                else
                {
                    _hs.SoNamLX = null;
                }
                if (!txtSoKmLX.Text.Trim().Equals(string.Empty))
                {
                    _hs.SoKmLXAnToan = Convert.ToInt32(txtSoKmLX.Text.Trim());
                }
                else
                {
                    _hs.SoKmLXAnToan = null;
                }
                if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty))
                {
                    _hs.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                }
                else
                {
                    _hs.NamHocLX = null;
                }
                _hs.DonViHocLX = sMaNoiDaLX;
                _hs.LyDoCapDoi = txtLyDo.Text.Trim();
                _hs.MucDichCapDoi = txtMucDich.Text.Trim();
                _hs.GhiChu = txtGhiChu.Text.Trim();
                // When the exam group is disabled, neither the exam period nor NoiDungSH is
                // assigned on the new record.
                if (grbKySH.Enabled)
                {
                    _hs.MaKySH = cboMaKySH.SelectedValue == null ? null : cboMaKySH.SelectedValue.ToString();
                    // The road test box counts as in UpdateHoSo: NoiDungSH takes 4 for all three,
                    // 3 for theory and practice, 2 for theory only, 5 for practice and road, 6 for
                    // road only and 7 for practice only. Any other mix leaves it unassigned.
                    if (chkSHLyThuyet.Checked & chkSHThucHanh.Checked & chkSathachDuong.Checked)
                    {
                        _hs.NoiDungSH = 4;
                    }
                    else if (chkSHLyThuyet.Checked & chkSHThucHanh.Checked & !chkSathachDuong.Checked)
                    {
                        _hs.NoiDungSH = 3;
                    }
                    else if (chkSHLyThuyet.Checked & !chkSHThucHanh.Checked & !chkSathachDuong.Checked)
                    {
                        _hs.NoiDungSH = 2;
                    }
                    else if (!chkSHLyThuyet.Checked & chkSHThucHanh.Checked & chkSathachDuong.Checked)
                    {
                        _hs.NoiDungSH = 5;
                    }
                    else if (!chkSHLyThuyet.Checked & !chkSHThucHanh.Checked & chkSathachDuong.Checked)
                    {
                        _hs.NoiDungSH = 6;
                    }
                    else if (!chkSHLyThuyet.Checked & chkSHThucHanh.Checked & !chkSathachDuong.Checked)
                    {
                        _hs.NoiDungSH = 7;
                    }
                }
                _hs.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                _hs.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                _hs.TrangThai = blTrangThai;
                _hs.NguoiTao = _UserLogin;
                _hs.NguoiSua = _UserLogin;
                // Creation and change times come from GetNgayHeThong rather than the local clock.
                _hs.NgayTao =NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO.GetNgayHeThong();
                _hs.NgaySua = NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO.GetNgayHeThong(); 
                _hs.NguoiNhanHSo = _UserLogin;
                // The stored print option is the combo's position, which is -1 when nothing is
                // selected.
                _hs.IN_GPLX = cboInGplx.SelectedIndex;
                // InsertRecord2 returns the receipt number; an empty result is treated as failure
                // and nothing further is written.
                string sSoBienNhan = NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO.InsertRecord2(_hs);
                if (!sSoBienNhan.Equals(string.Empty))
                {
                    // The returned number replaces the typed one, and the document rows below read
                    // it back from this box, so this must happen before they are built.
                    txtSoHS.Text = sSoBienNhan;                   
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.ERROR, MESSAGE_USESSES_HS);
                    return false;
                }
                bool blSuccess = false;
                NguoiLXHS_GiayToEntity dm = new NguoiLXHS_GiayToEntity();
                dm.MaDK = txtMaDK.Text.Trim();
                dm.SoHoSo = txtSoHS.Text.Trim();
                // Existing document rows for this registration code and receipt number are removed
                // first; if that call returns false, no rows are inserted and the error message is
                // shown.
                if (NORLELIO.GPLX.BO.VPDK.NguoiLXHS_GiayToBO.DeleteRecord2(dm))
                { blSuccess = true; }

                if (blSuccess)
                {
                    // With no ticked rows, blSuccess stays true from the delete step and the save
                    // still counts as successful.
                    for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                    {
                        if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                        {
                            dm.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                            dm.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                            dm.TrangThai = true;
                            // The same entity is reused for each ticked row with its code and name
                            // overwritten; the first failed insert stops the loop, and rows
                            // already inserted are left in place.
                            if (NORLELIO.GPLX.BO.VPDK.BASE.NguoiLXHS_GiayToBOBase.InsertRecord(dm))
                            {
                                blSuccess = true;
                            }
                            else
                            {
                                blSuccess = false;
                                break;
                            }
                        }
                    }
                   
                    if (blSuccess)
                    {
                        // The saved record is read back so the receipt date shown on the form is
                        // the value actually stored.
                        NguoiLX_HoSoEntity _objHS = new NguoiLX_HoSoEntity();
                        _objHS.MaDK = txtMaDK.Text.Trim();
                        _objHS.SoHoSo = txtSoHS.Text.Trim();
                        dtpNgayNhanHS.SetDateTimeValue(NORLELIO.GPLX.BO.VPDK.BASE.NguoiLX_HoSoBOBase.SelectById(_objHS).NgayNhanHSo);
                        Utils.ShowMessageBox(Utils.MessType.INFO, MESSAGE_SUSSES_HS);
                    }
                }
               
                if (!blSuccess)
                {
                    Utils.ShowMessageBox(Utils.MessType.ERROR, MESSAGE_USESSES_HS);
                    return false;
                }
                // The success log entry is written only after the record and all document rows
                // were saved.
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "thành công", Utils.GetUser(this.ParentForm));
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is both shown and logged with its message, and the caller gets
                // false.
                Utils.ShowMessageBox(Utils.MessType.EXCEPTION, ex);
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "lỗi: " + ex.Message, Utils.GetUser(this.ParentForm));
                return false;
            }
        }
        private bool UpdateHocVien()
        {
            // These casts run before the try, so a null picker value raises an exception straight
            // to the caller.
            string sMaNoiTT = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDvhc;
            string sMaNoiCT = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDvhc;
            string sMaNoiTTDVQL = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDVQL;
            string sMaNoiCTDVQL = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDVQL;
            string sMaNCap_CMT;
            // A blank issuing-place box stores null; otherwise its picker value supplies the code.
            if (atxNoiCapCMT.Text.Trim() == "")
            {
                sMaNCap_CMT = null;
            }
            else
            {
                sMaNCap_CMT = ((DM_DVHCEntity)atxNoiCapCMT.Value).MaDvhc;
            }
            try
            {
                NguoiLXEntity _objHV = new NguoiLXEntity();
                _objHV.MaDK = txtMaDK.Text.Trim();
                // The stored record is loaded first, so fields the form does not set keep their
                // saved values.
                _objHV = NORLELIO.GPLX.BO.VPDK.BASE.NguoiLXBOBase.SelectById(_objHV);
                string HoVaTen = txtHoVaTen.Text.Trim();
                // The part after the last space becomes the given name and the rest the family and
                // middle names; "A B C" gives "C" and "A B", while a single word fills both fields
                // with that word.
                if (HoVaTen.LastIndexOf(" ") == -1)
                {
                    _objHV.TenNLX = HoVaTen;
                    _objHV.HoDemNLX = HoVaTen;
                }
                else
                {
                    _objHV.TenNLX = HoVaTen.Substring(HoVaTen.LastIndexOf(" ")).Trim();
                    _objHV.HoDemNLX = HoVaTen.Substring(0, HoVaTen.LastIndexOf(" ")).Trim();
                }
                _objHV.HoVaTen = HoVaTen;
                _objHV.HoVaTenIn = txtHovatenIn.Text.Trim();
                // The selected value must be exactly one character long, or the conversion throws.
                _objHV.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                _objHV.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // The birth date is stored as eight-digit text, so 5 March 1990 becomes
                // "19900305".
                _objHV.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                _objHV.NoiTT_MaDVHC = sMaNoiTT;
                _objHV.NoiTT_MaDVQL = sMaNoiTTDVQL;
                _objHV.NoiTT = txtNoiTT.Text.Trim();
                _objHV.NoiCT_MaDVHC = sMaNoiCT;
                _objHV.NoiCT_MaDVQL = sMaNoiCTDVQL;
                _objHV.NoiCT = txtNoiCT.Text.Trim();
                _objHV.SoCMT = txtSoCM_HC.Text;
                _objHV.SO_CMND_CU = txtCMNDCu.Text.Trim();
                _objHV.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
                _objHV.NoiCapCMT = sMaNCap_CMT;
                _objHV.TrangThai = blTrangThai;
                _objHV.NguoiSua = _UserLogin;
                // Unlike the record insert, the change date here comes from the local clock,
                // keeping only the date part.
                _objHV.NgaySua = DateTime.Now.Date;
                // The result of UpdateRecord decides the return value; exceptions are rethrown for
                // the caller to handle.
                if (NORLELIO.GPLX.BO.VPDK.BASE.NguoiLXBOBase.UpdateRecord(_objHV))
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
