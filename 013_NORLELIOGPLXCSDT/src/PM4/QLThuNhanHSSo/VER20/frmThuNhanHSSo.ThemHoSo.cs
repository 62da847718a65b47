/*
 * Builds NguoiLXEntity and NguoiLX_HoSoEntity objects from this form's controls and saves them
 * through the NguoiLX, NguoiLX_HoSo and NguoiLXHS_GiayTo business objects. InsertHocVien inserts
 * the NguoiLX row and writes the returned registration code into txtMaDK. InsertHoSo reads that
 * code from txtMaDK, so it must run after a successful InsertHocVien. It inserts the hồ sơ, writes
 * the returned number into txtSoHS, then replaces the document rows for that code and number with
 * the checked grid rows. UpdateHocVien reloads the row named by txtMaDK and overwrites the fields
 * the form edits, while form fields such as strNguoiTao, blTrangThai and strNoiNhanHS feed several
 * methods.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.CSDT;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System.Data.Linq;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.BO.PM48;
using NORLELIO.GPLX.COMMON.Forms;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public partial class frmThuNhanHSSo : Form
    {
        #region Private Function

        /// <summary>
        /// Returns true only when InsertRecord2 hands back a non-empty code, and leaves that code
        /// in txtMaDK for InsertHoSo to use. Any exception, including those from the lookups before
        /// the try block, reaches the caller.
        /// </summary>
        private bool InsertHocVien()
        {
            // These casts run outside the try block. Both address pickers must hold a DM_DVHC
            // value, or reading MaDvhc throws to the caller.
            string strMaNoiThuongTru = ((DM_DVHC)atxMaNoiTT.Value).MaDvhc;
            string strMaNoiChoOHienTai = ((DM_DVHC)atxMaNoiCT.Value).MaDvhc;
            string strMaDonViQuanLyThuongTru = ((DM_DVHC)atxMaNoiTT.Value).MaDVQL;
            string strMaDonViQuanLyChoOHienTai = ((DM_DVHC)atxMaNoiCT.Value).MaDVQL;
            // An issuing place is optional. A blank box stores null, and only a non-blank box is
            // cast to read its code.
            string sNoiCapCMT_MaDVHC = atxNoiCapCMT.Text.Trim() == ""?null:((DM_DVHC)atxNoiCapCMT.Value).MaDvhc;

            bool blIsInserted = false;
            try
            {
                NguoiLXEntity objLaiXe = new NguoiLXEntity();
                // The key is left empty here; the real code comes back from InsertRecord2 below.
                objLaiXe.MaDK = "";
                // Takes the code from the looked-up licence record when one is loaded, otherwise
                // an empty string.
                objLaiXe.MaDK_DVCC3 = _objTracuuCapdoiGplx != null ? _objTracuuCapdoiGplx.MaDK_DVCC3 : string.Empty;
                objLaiXe.DonViNhanHSo = strNoiNhanHS;
                string strHoVaTen = txtHoVaTen.Text.Trim();
                // The last word becomes TenNLX and the rest becomes HoDemNLX. For "AA BB CC",
                // LastIndexOf gives 5, so TenNLX is "CC" and HoDemNLX is "AA BB". A single word
                // fills both fields.
                if (strHoVaTen.LastIndexOf(" ") == -1)
                {
                    objLaiXe.TenNLX = strHoVaTen;
                    objLaiXe.HoDemNLX = strHoVaTen;
                }
                else
                {
                    objLaiXe.TenNLX = strHoVaTen.Substring(strHoVaTen.LastIndexOf(" ")).Trim();
                    objLaiXe.HoDemNLX = strHoVaTen.Substring(0, strHoVaTen.LastIndexOf(" ")).Trim();
                }
                objLaiXe.HoVaTen = strHoVaTen;
                objLaiXe.HoVaTenIn = txtHovatenIn.Text.Trim();
                // Convert.ToChar(string) needs a value exactly one character long, or it throws
                // FormatException.
                objLaiXe.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                objLaiXe.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // Stored as an eight-digit string, so 5 March 1990 becomes "19900305".
                objLaiXe.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                objLaiXe.NoiTT_MaDVHC = strMaNoiThuongTru;
                objLaiXe.NoiTT_MaDVQL = strMaDonViQuanLyThuongTru;
                objLaiXe.NoiTT = txtNoiTT.Text.Trim();
                objLaiXe.NoiCT_MaDVHC = strMaNoiChoOHienTai;
                objLaiXe.NoiCT_MaDVQL = strMaDonViQuanLyChoOHienTai;
                objLaiXe.NoiCT = txtNoiCT.Text.Trim();
                objLaiXe.SoCMT = txtSoCM_HC.Text;
                objLaiXe.SO_CMND_CU = txtCMNDCu.Text.Trim();
                objLaiXe.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
                objLaiXe.NoiCapCMT = sNoiCapCMT_MaDVHC;
                objLaiXe.TrangThai = blTrangThai;
                objLaiXe.NguoiTao = strNguoiTao;
                objLaiXe.NgayTao = dtTmpNgayTao;
                // NgaySua takes today's date with the time cut off, from the local clock.
                objLaiXe.NgaySua = DateTime.Now.Date;

                txtMaDK.Text = NguoiLXBO.InsertRecord2(objLaiXe);
                // An empty return counts as a failed insert.
                blIsInserted = !txtMaDK.Text.Equals(string.Empty);
                if (blIsInserted) return true;
                return false;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Shows its own success or failure message, and writes a log entry on success and on
        /// exception. It returns true only when the hồ sơ row and every checked document row were
        /// saved.
        /// </summary>
        private bool InsertHoSo()
        {
            try
            {
                string strSoGPLX = "";
                // strHang is a form field, not a local. It is cleared here and filled by
                // reference, so the value stays visible to the rest of the form after this call.
                strHang = "";
                string strDVCapGPLX = "";
                string strDiaChiCapGPLX = "";
                string strNgayCapGPLX = "";
                string strNgayHetHanGPLX = "";
                string strNgayTrungTuyenGPLX = "";
                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    // Runs only when current licences are listed; otherwise all seven strings stay
                    // empty and the block at 112 is skipped.
                    GetGPLXHCInfo(_lstGplxHienco, ref strSoGPLX, ref strHang, ref strDVCapGPLX, ref strDiaChiCapGPLX, ref strNgayCapGPLX, ref strNgayTrungTuyenGPLX, ref strNgayHetHanGPLX);
                }
                // An empty training-unit picker stores null.
                string strMaDVDaoTaoThucHanh = atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVT)atxtNoiDaHocLX.Value).MaDV;

                NguoiLX_HoSoEntity objHoSo = new NguoiLX_HoSoEntity();
                objHoSo.MaDK = txtMaDK.Text.Trim();
                objHoSo.SoHoSo = txtSoHS.Text.Trim();
                objHoSo.MaJaltaVo = strMaJaltaVo;
                objHoSo.MaCSDT = null;
                objHoSo.MaDVNhanHSo = strNoiNhanHS;
                objHoSo.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
                // The selected value must parse as an integer; a parse failure lands in the catch
                // below and returns false.
                objHoSo.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                objHoSo.GiayCNSK = false;
                // GiayCNSK becomes true as soon as one checked row has MaGT equal to 3, and the
                // scan stops there.
                for (int k = 0; k < dgvsHS_GT.RowCount; k++)
                {
                    if (dgvsHS_GT.Rows[k].Cells[0].Value != null && dgvsHS_GT.Rows[k].Cells[0].Value.Equals(true) && Convert.ToInt32(dgvsHS_GT.Rows[k].Cells[MaGT.Name].Value) == 3)
                    {
                        objHoSo.GiayCNSK = true;
                        break;
                    }
                }
                objHoSo.TT_XuLy = strTrangThaiXL;
                // Each string drops its first character through Substring(1, Length - 1). Once
                // strSoGPLX is non-empty, every other string must hold at least one character,
                // since Length - 1 of an empty string is -1 and Substring would throw.
                if (!string.IsNullOrEmpty(strSoGPLX))
                {
                    objHoSo.SoGPLXDaCo = strSoGPLX.Substring(1, strSoGPLX.Length - 1);
                    objHoSo.DonViCapGPLXDaCo = strDVCapGPLX.Substring(1, strDVCapGPLX.Length - 1);
                    objHoSo.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    objHoSo.NoiCapGPLXDaCo = strDiaChiCapGPLX.Substring(1, strDiaChiCapGPLX.Length - 1);
                    objHoSo.NgayCapGPLXDaCo = strNgayCapGPLX.Substring(1, strNgayCapGPLX.Length - 1);
                    objHoSo.NgayHHGPLXDaCo = strNgayHetHanGPLX.Substring(1, strNgayHetHanGPLX.Length - 1);
                    objHoSo.NgayTTGPLXDaCo = strNgayTrungTuyenGPLX.Substring(1, strNgayTrungTuyenGPLX.Length - 1);
                }
                // Bổ sung kinh nghiệm lái xe + Năm hành nghề lái xe + Chi tiết mục đích
                objHoSo.NamcapLandau = txtNamCapDau.Text.Trim();
                // A blank box stores null. Non-numeric text makes Convert.ToInt32 throw, and the
                // catch then shows the error and returns false; the same holds for the two boxes
                // below.
                if (!txtSoNamLX.Text.Trim().Equals(string.Empty))
                {
                    objHoSo.SoNamLX = Convert.ToInt32(txtSoNamLX.Text.Trim());
                }
                else
                {
                    objHoSo.SoNamLX = null;
                }
                if (!txtSoKmLX.Text.Trim().Equals(string.Empty))
                {
                    objHoSo.SoKmLXAnToan = Convert.ToInt32(txtSoKmLX.Text.Trim());
                }
                else
                {
                    objHoSo.SoKmLXAnToan = null;
                }
                if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty))
                {
                    objHoSo.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                }
                else
                {
                    objHoSo.NamHocLX = null;
                }
                objHoSo.DonViHocLX = strMaDVDaoTaoThucHanh;

                objHoSo.LyDoCapDoi = txtLyDo.Text.Trim();
                objHoSo.MucDichCapDoi = txtMucDich.Text.Trim();
                objHoSo.GhiChu = txtGhiChu.Text.Trim();

                // MaKySH and NoiDungSH are only set while this group box is enabled; otherwise
                // they keep the entity's starting values.
                if (grbKySH.Enabled)
                {
                    objHoSo.MaKySH = cboMaKySH.SelectedValue == null ? null : cboMaKySH.SelectedValue.ToString();
                    // The road test box counts as in UpdateHoSo: all three map to 4, theory plus
                    // practical to 3, theory only to 2, practical and road to 5, road only to 6,
                    // practical only to 7. Any other mix leaves NoiDungSH at whatever value the
                    // entity starts with.
                    if (chkSHLyThuyet.Checked & chkSHThucHanh.Checked & chkSathachDuong.Checked)
                    {
                        objHoSo.NoiDungSH = 4;
                    }
                    else if (chkSHLyThuyet.Checked & chkSHThucHanh.Checked & !chkSathachDuong.Checked)
                    {
                        objHoSo.NoiDungSH = 3;
                    }
                    else if (chkSHLyThuyet.Checked & !chkSHThucHanh.Checked & !chkSathachDuong.Checked)
                    {
                        objHoSo.NoiDungSH = 2;
                    }
                    else if (!chkSHLyThuyet.Checked & chkSHThucHanh.Checked & chkSathachDuong.Checked)
                    {
                        objHoSo.NoiDungSH = 5;
                    }
                    else if (!chkSHLyThuyet.Checked & !chkSHThucHanh.Checked & chkSathachDuong.Checked)
                    {
                        objHoSo.NoiDungSH = 6;
                    }
                    else if (!chkSHLyThuyet.Checked & chkSHThucHanh.Checked & !chkSathachDuong.Checked)
                    {
                        objHoSo.NoiDungSH = 7;
                    }
                }
                objHoSo.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                objHoSo.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                objHoSo.TrangThai = blTrangThai;
                objHoSo.NguoiTao = strNguoiTao;
                objHoSo.NguoiSua = strNguoiTao;
                // Both timestamps come from GetNgayHeThong rather than DateTime.Now, unlike the
                // NguoiLX record.
                objHoSo.NgayTao = NguoiLX_HoSoBO.GetNgayHeThong();
                objHoSo.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                objHoSo.NguoiNhanHSo = strNguoiTao;
                // Stores the combo's position, not its value, so no selection gives -1.
                objHoSo.IN_GPLX = cboInGplx.SelectedIndex;
                // The returned number replaces whatever was typed in txtSoHS, and the document
                // rows below are keyed by it. An empty return ends the method with false.
                string msoHoSo = NguoiLX_HoSoBO.InsertRecord2(objHoSo);
                if (!msoHoSo.Equals(string.Empty))
                {
                    txtSoHS.Text = msoHoSo;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Information, MESSAGE_USESSES_HS);
                    return false;
                }

                //insert Giay to
                bool blStatus = false;
                // One entity is reused for the delete and for every insert, so MaDK and SoHoSo
                // stay fixed and only MaGT and TenGT change per row.
                NguoiLXHS_GiayToEntity objHsGiaTo = new NguoiLXHS_GiayToEntity();
                objHsGiaTo.MaDK = txtMaDK.Text.Trim();
                objHsGiaTo.SoHoSo = txtSoHS.Text.Trim();
                // The checked rows are inserted only if this delete reports true. If no row is
                // checked, blStatus stays true from the delete and the save still succeeds.
                if (NguoiLXHS_GiayToBO.DeleteRecord2(objHsGiaTo))
                {
                    blStatus = true;
                }
                if (blStatus)
                {
                    for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                    {
                        if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                        {
                            objHsGiaTo.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                            // A checked row whose TenGT cell is null throws here, and the catch
                            // returns false.
                            objHsGiaTo.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                            objHsGiaTo.TrangThai = true;
                            if (NguoiLXHS_GiayToBO.InsertRecord(objHsGiaTo))
                            {
                                blStatus = true;
                            }
                            else
                            {
                                // The first failed insert stops the loop, and the rows already
                                // inserted in this pass stay.
                                blStatus = false;
                                break;
                            }
                        }
                    }

                    if (blStatus)
                    {
                        NguoiLX_HoSoEntity objHS = new NguoiLX_HoSoEntity();
                        objHS.MaDK = txtMaDK.Text.Trim();
                        objHS.SoHoSo = txtSoHS.Text.Trim();
                        // Reads the saved record back so the date picker shows the stored
                        // NgayNhanHSo rather than the value that was entered.
                        dtpNgayNhanHS.SetDateTimeValue(((NguoiLX_HoSoEntity)NguoiLX_HoSoBO.SelectById(objHS)).NgayNhanHSo);
                        Utils.ShowMessageBox(Utils.MessType.Success, MESSAGE_SUSSES_HS);
                    }
                }
                if (!blStatus)
                {
                    Utils.ShowMessageBox(Utils.MessType.Information, MESSAGE_USESSES_HS);
                    return false;
                }

                // Reached only when the hồ sơ and all its documents were saved.
                Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ",
                    "thành công", Utils.GetUser(ParentForm));
                return true;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ",
                "lỗi: " + ex.Message, Utils.GetUser(ParentForm));
                return false;
            }
        }

        /// <summary>
        /// Loads the existing row by txtMaDK and changes only the fields set below, so values not
        /// touched here, such as NguoiTao and NgayTao, keep their stored values. Returns the
        /// UpdateRecord result, and exceptions reach the caller.
        /// </summary>
        private bool UpdateHocVien()
        {
            // As in InsertHocVien, these casts sit outside the try, so a missing address value
            // throws to the caller.
            string strMaNoiThuongTru = ((DM_DVHC)atxMaNoiTT.Value).MaDvhc;
            string strMaNoiChoOHienTai = ((DM_DVHC)atxMaNoiCT.Value).MaDvhc;
            string strMaDonViQuanLyThuongTru = ((DM_DVHC)atxMaNoiTT.Value).MaDVQL;
            string strMaDonViQuanLyChoOHienTai = ((DM_DVHC)atxMaNoiCT.Value).MaDVQL;
            string sNoiCapCMT_MaDVHC = atxNoiCapCMT.Text.Trim() == "" ? null : ((DM_DVHC)atxNoiCapCMT.Value).MaDvhc;

            try
            {
                NguoiLXEntity objLaiXe = new NguoiLXEntity();
                objLaiXe.MaDK = txtMaDK.Text.Trim();
                objLaiXe = (NguoiLXEntity)NguoiLXBOBase.SelectById(objLaiXe);
                string strHoVaTen = txtHoVaTen.Text.Trim();
                // The name is split the same way as in InsertHocVien: last word to TenNLX, the
                // rest to HoDemNLX.
                if (strHoVaTen.LastIndexOf(" ") == -1)
                {
                    objLaiXe.TenNLX = strHoVaTen;
                    objLaiXe.HoDemNLX = strHoVaTen;
                }
                else
                {
                    objLaiXe.TenNLX = strHoVaTen.Substring(strHoVaTen.LastIndexOf(" ")).Trim();
                    objLaiXe.HoDemNLX = strHoVaTen.Substring(0, strHoVaTen.LastIndexOf(" ")).Trim();
                }
                objLaiXe.HoVaTen = strHoVaTen;
                objLaiXe.HoVaTenIn = txtHovatenIn.Text.Trim();
                objLaiXe.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                objLaiXe.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                objLaiXe.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                objLaiXe.NoiTT_MaDVHC = strMaNoiThuongTru;
                objLaiXe.NoiTT_MaDVQL = strMaDonViQuanLyThuongTru;
                objLaiXe.NoiTT = txtNoiTT.Text.Trim();
                objLaiXe.NoiCT_MaDVHC = strMaNoiChoOHienTai;
                objLaiXe.NoiCT_MaDVQL = strMaDonViQuanLyChoOHienTai;
                objLaiXe.NoiCT = txtNoiCT.Text.Trim();
                objLaiXe.SoCMT = txtSoCM_HC.Text;
                objLaiXe.SO_CMND_CU = txtCMNDCu.Text.Trim();
                objLaiXe.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
                objLaiXe.NoiCapCMT = sNoiCapCMT_MaDVHC;
                objLaiXe.TrangThai = blTrangThai;
                // Only the editor and edit date are refreshed; the creator fields loaded from the
                // database are left as they were.
                objLaiXe.NguoiSua = strNguoiTao;
                objLaiXe.NgaySua = DateTime.Now.Date;

                if (NguoiLXBO.UpdateRecord(objLaiXe))
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
    }
}
