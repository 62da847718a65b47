/*
 * Saves the record being edited on this form, in four steps. InsertHoSo builds a
 * NguoiLX_HoSoEntity from the form's controls and inserts it. UpdateHoSo loads the stored
 * NguoiLX_HoSoEntity by MaDK and SoHoSo and overwrites it. UpdateHocVien does the same for the
 * NguoiLXEntity. UpdateHosoTalvovik opens a data context and submits through it. Both record
 * methods then rebuild the NguoiLXHS_GiayTo rows by deleting every row for the key and inserting
 * one per checked grid row. They share form fields such as strHang, iLstGPLXHCs, strNguoiTao and
 * blTrangThai, and the delete-then-insert order relies on txtSoHS already holding the saved
 * SoHoSo.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DM;
using NORLELIO.GPLX.Controls;
using Utils = NORLELIO.GPLX.COMMON.Utils;
using System.Data.Linq;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.JALTAVO.PM5.Forms;
using NORLELIO.GPLX.DAL.VPDK;
using System.Data.SqlClient;



namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.TalvoVik
{
    public partial class frmUpdateHosoCapdoi : Form
    {
        #region Thêm mới Hồ sơ

        /// <summary>
        /// Returns true only when the record insert, the document-row delete and every document-row
        /// insert succeed. Each failure path shows a warning or error box itself, so callers only
        /// need the bool.
        /// </summary>
        private bool InsertHoSo()
        {
            try
            {
                // strHang is a form field rather than a local, so this reset also clears the value
                // other code on the form may read after the call.
                string strGPLXGoc = "";
                strHang = "";
                string strDVCap = "";
                string strNoiCap = "";
                string strNgayCap = "";
                string strNgayHetHan = "";
                string strNgayTrungThuong = "";

                // GetGPLXHCInfo fills the seven strings through ref. They stay empty when
                // iLstGPLXHCs is null or empty, which skips the block at the SoGPLXDaCo
                // assignments.
                if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0)
                {
                    GetGPLXHCInfo(iLstGPLXHCs, ref strGPLXGoc, ref strHang, ref strDVCap, ref strNoiCap, ref strNgayCap, ref strNgayTrungThuong, ref strNgayHetHan);
                }

                // Only the MaDV code of the picked DM_DonViGTVT is stored; an unset picker gives
                // null.
                string strDV_NoiDaHocLX = atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVT)atxtNoiDaHocLX.Value).MaDV;

                NguoiLX_HoSoEntity entHoSo = new NguoiLX_HoSoEntity();
                entHoSo.MaDK = txtMaDK.Text.Trim();
                entHoSo.SoHoSo = txtSoHS.Text.Trim();
                entHoSo.MaJaltaVo = strMaJaltaVo;
                entHoSo.MaCSDT = null;
                entHoSo.MaDVNhanHSo = strNoiNhanHS;
                entHoSo.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
                // A null SelectedValue or non-numeric text throws here and ends in the catch below
                // with an error box and false.
                entHoSo.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                entHoSo.GiayCNSK = false;
                // Column 0 is the check column and holds a boxed bool. GiayCNSK becomes true as
                // soon as any checked row has MaGT 3; the loop stops at that row.
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                    {
                        if (Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value) == 3)
                        {
                            entHoSo.GiayCNSK = true;
                            break;
                        }
                    }
                }
                entHoSo.TT_XuLy = strTrangThaiXL;
                // Each string drops its first character; for example "xABC" becomes "ABC". This
                // runs only when strGPLXGoc is non-empty. If any of the other six strings is empty
                // then, Substring(1, -1) throws and the catch handles it.
                if (!string.IsNullOrEmpty(strGPLXGoc))
                {
                    entHoSo.SoGPLXDaCo = strGPLXGoc.Substring(1, strGPLXGoc.Length - 1);
                    entHoSo.DonViCapGPLXDaCo = strDVCap.Substring(1, strDVCap.Length - 1);
                    entHoSo.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    entHoSo.NoiCapGPLXDaCo = strNoiCap.Substring(1, strNoiCap.Length - 1);
                    entHoSo.NgayCapGPLXDaCo = strNgayCap.Substring(1, strNgayCap.Length - 1);
                    entHoSo.NgayHHGPLXDaCo = strNgayHetHan.Substring(1, strNgayHetHan.Length - 1);
                    entHoSo.NgayTTGPLXDaCo = strNgayTrungThuong.Substring(1, strNgayTrungThuong.Length - 1);
                }
                // On insert, blank text boxes are stored as null. UpdateHoSo stores the trimmed
                // text, so there a blank box becomes an empty string.
                entHoSo.NamcapLandau = string.IsNullOrEmpty(txtNamCapDau.Text.Trim()) ? null : txtNamCapDau.Text.Trim();
                entHoSo.SoNamLX = null;
                entHoSo.SoKmLXAnToan = null;
                if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty))
                {
                    // Non-numeric text in the year box throws a FormatException, which the catch
                    // turns into an error box and false.
                    entHoSo.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                }
                else
                {
                    entHoSo.NamHocLX = null;
                }
                entHoSo.DonViHocLX = strDV_NoiDaHocLX;
                entHoSo.LyDoCapDoi = string.IsNullOrEmpty(txtLyDo.Text.Trim()) ? null : txtLyDo.Text.Trim();
                entHoSo.MucDichCapDoi = string.IsNullOrEmpty(txtMucDich.Text.Trim()) ? null : txtMucDich.Text.Trim();
                entHoSo.GhiChu = string.IsNullOrEmpty(txtGhiChu.Text.Trim()) ? null : txtGhiChu.Text.Trim();
                // Codes: both boxes give 3, theory only gives 2, practice only gives 7. With
                // neither box checked, or with the group disabled, NoiDungSH keeps the entity's
                // default.
                if (grbKySH.Enabled)
                {
                    if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked)
                    {
                        entHoSo.NoiDungSH = 3;
                    }
                    else if (chkSHLyThuyet.Checked && !chkSHThucHanh.Checked)
                    {
                        entHoSo.NoiDungSH = 2;
                    }
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked)
                    {
                        entHoSo.NoiDungSH = 7;
                    }
                }

                entHoSo.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                entHoSo.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                entHoSo.TrangThai = blTrangThai;
                entHoSo.NguoiTao = strNguoiTao;
                entHoSo.NguoiSua = strNguoiTao;
                entHoSo.NgayTao = NguoiLX_HoSoBO.GetNgayHeThong();
                entHoSo.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                entHoSo.NguoiNhanHSo = strNguoiTao;

                // InsertRecord2 returns the SoHoSo actually saved. An empty string means the
                // insert failed. Writing the result back to txtSoHS matters because the
                // document-row steps below read their key from that box.
                string strSoHoSo = NguoiLX_HoSoBO.InsertRecord2(entHoSo);
                if (!strSoHoSo.Equals(string.Empty))
                {
                    txtSoHS.Text = strSoHoSo;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_HS);
                    return false;
                }

                // Thêm mới giấy tờ trong hồ sơ
                bool blChecked = false;
                // Xóa giấy tờ cũ của hồ sơ theo mã hồ sơ và số hồ sơ trước khi lưu
                NguoiLXHS_GiayToEntity entGiayTo = new NguoiLXHS_GiayToEntity();
                entGiayTo.MaDK = txtMaDK.Text.Trim();
                entGiayTo.SoHoSo = txtSoHS.Text.Trim();
                // The delete must succeed before any row is inserted. If it returns false,
                // blChecked stays false and the method warns and returns false after the record
                // itself was already inserted.
                if (NguoiLXHS_GiayToBO.DeleteRecord2(entGiayTo))
                {
                    blChecked = true; //Thêm mới giấy tờ
                }

                if (blChecked)
                {
                    // entGiayTo keeps MaDK and SoHoSo from above while MaGT and TenGT are
                    // overwritten per row. With no checked rows, blChecked stays true from the
                    // delete and the save counts as a success.
                    for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                    {
                        if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                        {
                            entGiayTo.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                            // A checked row with an empty TenGT cell makes ToString throw, and the
                            // catch reports it.
                            entGiayTo.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                            entGiayTo.TrangThai = true;
                            if (NguoiLXHS_GiayToBOBase.InsertRecord(entGiayTo))
                            {
                                blChecked = true; //Thêm mới giấy tờ
                            }
                            else
                            {
                                blChecked = false; //Không thêm mới giấy tờ được và thông báo lỗi, cần làm lại từ đầu
                                break;
                            }
                        }
                    }

                    if (blChecked)
                    {
                        // Re-reads the saved record so the received-date picker shows NgayNhanHSo
                        // as stored, which may differ from what was typed.
                        NguoiLX_HoSoEntity entHoSoNew = new NguoiLX_HoSoEntity();
                        entHoSoNew.MaDK = txtMaDK.Text.Trim();
                        entHoSoNew.SoHoSo = txtSoHS.Text.Trim();
                        entHoSoNew = (NguoiLX_HoSoEntity)NguoiLX_HoSoBOBase.SelectById(entHoSoNew);

                        dtpNgayNhanHS.SetDateTimeValue(entHoSoNew.NgayNhanHSo);
                        Utils.ShowMessageBox(Utils.MessType.Information, MESSAGE_SUSSES_HS);
                    }
                }

                // Reached with false either when the delete failed or when an insert broke the
                // loop. Rows inserted before the failing one remain.
                if (!blChecked)
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_HS);
                    return false;
                }

                // The log is written only on full success; the catch writes the error variant with
                // the exception message.
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "thành công", Utils.GetUser(this.ParentForm));
                return true; //Thêm mới thông tin thành công
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "lỗi: " + exc.Message, Utils.GetUser(this.ParentForm));
                return false;
            }
        }
        #endregion

        #region Sửa Học viên
        /// <summary>
        /// Loads the stored NguoiLXEntity by MaDK, overwrites its personal and address fields from
        /// the form and saves it. The result is only the bool; no message box is shown here.
        /// </summary>
        private bool UpdateHocVien()
        {
            // These casts sit before the try. A null picker Value makes the member access throw to
            // the caller instead of returning false.
            string strXa_Phuong_ID_TT = ((DM_DVHC)atxtXa_PhuongTT.Value).MaDvhc;
            string strXa_Phuong_ID_CT = ((DM_DVHC)atxtXa_PhuongCT.Value).MaDvhc;
            string strMA_DONVI_TT = ((DM_DVHC)atxtXa_PhuongTT.Value).MaDVQL;
            string strMA_DONVI_CT = ((DM_DVHC)atxtXa_PhuongCT.Value).MaDVQL;
            // An empty issuing-place box gives null. Otherwise the selected DM_DVHC's MaDvhc is
            // used.
            string strMaCap = atxtTinh_NCap.Text.Trim() == "" ? null : ((DM_DVHC)atxtTinh_NCap.Value).MaDvhc;
            try
            {
                NguoiLXEntity _entHocVien = new NguoiLXEntity();
                _entHocVien.MaDK = txtMaDK.Text.Trim();
                _entHocVien = (NguoiLXEntity)NguoiLXBOBase.SelectById(_entHocVien);
                string strName = txtHoVaTen.Text.Trim();
                // Splits at the last space, for example "Nguyen Van An" gives TenNLX "An" and
                // HoDemNLX "Nguyen Van". A single word such as "An" is stored in both fields.
                if (strName.LastIndexOf(" ") == -1)
                {
                    _entHocVien.TenNLX = strName;
                    _entHocVien.HoDemNLX = strName;
                }
                else
                {
                    _entHocVien.TenNLX = strName.Substring(strName.LastIndexOf(" ")).Trim();
                    _entHocVien.HoDemNLX = strName.Substring(0, strName.LastIndexOf(" ")).Trim();
                }
                _entHocVien.HoVaTen = strName;
                _entHocVien.HoVaTenIn = txtTenRutGon.Text.Trim();
                // Convert.ToChar needs a one-character string; any other length throws and the
                // catch returns false.
                _entHocVien.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                _entHocVien.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // Stored as an eight-digit string, for example 5 March 1990 becomes "19900305".
                _entHocVien.NgaySinh = String.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());

                _entHocVien.NoiTT_MaDVHC = strXa_Phuong_ID_TT;
                _entHocVien.NoiTT_MaDVQL = strMA_DONVI_TT;
                _entHocVien.NoiTT = txtDiaChiTT.Text.Trim();
                _entHocVien.NoiCT_MaDVHC = strXa_Phuong_ID_CT;
                _entHocVien.NoiCT_MaDVQL = strMA_DONVI_CT;
                _entHocVien.NoiCT = txtDiaChiCT.Text.Trim();
                _entHocVien.SoCMT = txtSoCM_HC.Text;
                _entHocVien.NgayCapCMT = dtpexNgayCap.GetDateTimeNullableValue();
                _entHocVien.NoiCapCMT = strMaCap;
                _entHocVien.TrangThai = blTrangThai;
                _entHocVien.NguoiSua = strNguoiTao;
                // Uses the local machine's date, unlike the record methods, which take
                // NguoiLX_HoSoBO.GetNgayHeThong.
                _entHocVien.NgaySua = DateTime.Now.Date;

                if (NguoiLXBOBase.UpdateRecord(_entHocVien))
                {
                    return true; //"Cập nhật học viên thành công";
                }
                else
                {
                    return false;// "Cập nhật học viên không thành công";
                }
            }
            catch (Exception)
            {
                // Every exception is swallowed here, so the caller cannot tell a failed lookup
                // from a failed update.
                return false; //"Cập nhật học viên “không thành công”, làm lại từ đầu";
            }
        }
       #endregion

        #region Sửa Hồ sơ
        /// <summary>
        /// Returns nothing. Success and failure are reported only through message boxes and the
        /// log.
        /// </summary>
        private void UpdateHoSo()
        {
            try
            {
                string strGPLXGoc = string.Empty;
                strHang = string.Empty;
                string strDVCap = string.Empty;
                string strNoiCap = string.Empty;
                string strNgayCap = string.Empty;
                string strNgayHetHan = string.Empty;
                string strNgayTrungThuong = string.Empty;
                // Same reset-and-fill as in InsertHoSo; strHang is again the shared form field.
                if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0)
                {
                    GetGPLXHCInfo(iLstGPLXHCs, ref strGPLXGoc, ref strHang, ref strDVCap, ref strNoiCap, ref strNgayCap, ref strNgayTrungThuong, ref strNgayHetHan);
                }

                var strDV_NoiDaHocLX = atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVT)atxtNoiDaHocLX.Value).MaDV;

                NguoiLX_HoSoEntity entHoSo = new NguoiLX_HoSoEntity();
                NguoiLX_HoSoEntity entHoSoKey = new NguoiLX_HoSoEntity();
                entHoSoKey.MaDK = txtMaDK.Text.Trim();
                entHoSoKey.SoHoSo = txtSoHS.Text.Trim();
                // Starts from the stored row so that fields this method does not set, such as
                // NgayTao and NguoiTao, keep their saved values.
                entHoSo = (NguoiLX_HoSoEntity)NguoiLX_HoSoBOBase.SelectById(entHoSoKey);
                entHoSo.MaDK = txtMaDK.Text.Trim();
                entHoSo.SoHoSo = txtSoHS.Text.Trim();
                entHoSo.MaJaltaVo = strMaJaltaVo;
                // Unlike the insert, which always stores null, this writes the form's strMaCSDT.
                entHoSo.MaCSDT = strMaCSDT;
                entHoSo.MaDVNhanHSo = strNoiNhanHS;
                entHoSo.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                entHoSo.GiayCNSK = false;
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                    {
                        if (Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value) == 3)
                        {
                            entHoSo.GiayCNSK = true;
                            break;
                        }
                    }
                }
                // Same first-character stripping as in InsertHoSo. When strGPLXGoc is empty, the
                // stored values are left as loaded.
                if (!string.IsNullOrEmpty(strGPLXGoc))
                {
                    entHoSo.SoGPLXDaCo = strGPLXGoc.Substring(1, strGPLXGoc.Length - 1);
                    entHoSo.DonViCapGPLXDaCo = strDVCap.Substring(1, strDVCap.Length - 1);
                    entHoSo.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    entHoSo.NoiCapGPLXDaCo = strNoiCap.Substring(1, strNoiCap.Length - 1);
                    entHoSo.NgayCapGPLXDaCo = strNgayCap.Substring(1, strNgayCap.Length - 1);
                    entHoSo.NgayHHGPLXDaCo = strNgayHetHan.Substring(1, strNgayHetHan.Length - 1);
                    entHoSo.NgayTTGPLXDaCo = strNgayTrungThuong.Substring(1, strNgayTrungThuong.Length - 1);
                }
                // Trimmed text is stored as-is, so clearing a box saves an empty string rather
                // than null.
                entHoSo.NamcapLandau = txtNamCapDau.Text.Trim();
                entHoSo.SoNamLX = null;
                entHoSo.SoKmLXAnToan = null;
                if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty))
                {
                    entHoSo.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                }
                else
                {
                    entHoSo.NamHocLX = null;
                }
                entHoSo.DonViHocLX = strDV_NoiDaHocLX;
                entHoSo.LyDoCapDoi = txtLyDo.Text.Trim();
                entHoSo.MucDichCapDoi = txtMucDich.Text.Trim();
                entHoSo.GhiChu = txtGhiChu.Text.Trim();
                // Codes by theory/practice/road boxes: all three give 4, theory only gives 2,
                // theory and practice give 3, practice and road give 5, road only gives 6,
                // practice only gives 7. Other combinations, including none checked, keep the
                // value loaded from the database.
                if (grbKySH.Enabled)
                {
                    if (chkSHLyThuyet.Checked == true && chkSHThucHanh.Checked == true && chkSathachDuong.Checked == true)
                    {
                        entHoSo.NoiDungSH = 4;
                    }
                    else if (chkSHLyThuyet.Checked == true && chkSHThucHanh.Checked == false && chkSathachDuong.Checked == false)
                    {
                        entHoSo.NoiDungSH = 2;
                    }
                    else if (chkSHLyThuyet.Checked == true && chkSHThucHanh.Checked == true && chkSathachDuong.Checked == false)
                    {
                        entHoSo.NoiDungSH = 3;
                    }
                    else if (chkSHLyThuyet.Checked == false && chkSHThucHanh.Checked == true && chkSathachDuong.Checked == true)
                    {
                        entHoSo.NoiDungSH = 5;
                    }
                    else if (chkSHLyThuyet.Checked == false && chkSHThucHanh.Checked == false && chkSathachDuong.Checked == true)
                    {
                        entHoSo.NoiDungSH = 6;
                    }
                    else if (chkSHLyThuyet.Checked == false && chkSHThucHanh.Checked == true && chkSathachDuong.Checked == false)
                    {
                        entHoSo.NoiDungSH = 7;
                    }
                }
                entHoSo.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                entHoSo.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                // NgayNhanHSo is taken from the received-date box. NgayTao keeps its stored
                // value.
                entHoSo.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
                entHoSo.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                entHoSo.NguoiSua = strNguoiTao;

                // An empty or null result is treated as failure and stops before the document rows
                // are touched.
                string strSoOk = NguoiLX_HoSoBO.UpdateRecord2(entHoSo);
                if (string.IsNullOrEmpty(strSoOk))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT);
                    return;
                }

                // Thêm mới giấy tờ trong hồ sơ
                bool blChecked = false;
                // Xóa giấy tờ cũ của hồ sơ theo mã hồ sơ và số hồ sơ trước khi lưu
                NguoiLXHS_GiayToEntity entGiayTo = new NguoiLXHS_GiayToEntity();
                entGiayTo.MaDK = txtMaDK.Text.Trim();
                entGiayTo.SoHoSo = txtSoHS.Text.Trim();
                // Unlike the insert path, a failed delete here warns and stops at once.
                if (NguoiLXHS_GiayToBO.DeleteRecord2(entGiayTo))
                {
                    blChecked = true; //Thêm mới giấy tờ
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT);
                    return;
                }

                if (blChecked)
                {
                    // Rebuilds the document rows as in InsertHoSo; a failed insert stops the loop
                    // and leaves earlier rows in place.
                    for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                    {
                        if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                        {
                            entGiayTo.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                            entGiayTo.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                            entGiayTo.TrangThai = true;
                            if (NguoiLXHS_GiayToBOBase.InsertRecord(entGiayTo))
                            {
                                blChecked = true; //Thêm mới giấy tờ
                            }
                            else
                            {
                                blChecked = false; //Không thêm mới giấy tờ được và thông báo lỗi, cần làm lại từ đầu
                                break;
                            }
                        }
                    }

                    // A failed document insert shows MESSAGE_USESSES_EDIT1, a different message
                    // from the record and delete failures.
                    if (blChecked)
                    {
                        Utils.ShowMessageBox(Utils.MessType.Information, MESSAGE_SUSSES_EDIT);
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT1);
                    }
                }
                // Logged as success whenever the document step finishes, including after the EDIT1
                // warning; only the early returns and exceptions skip it.
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "thành công", Utils.GetUser(this.ParentForm));
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "lỗi: " + exc.Message, Utils.GetUser(this.ParentForm));
            }
        }


        /**
         * Update hồ sơ học viên Hà Nội
         */
        private bool UpdateHosoTalvovik(string sMaDK)
        {
            // Outside Talvovik, this returns true without opening a connection. Any exception returns
            // false.
            if (_isTalvovik)
            {
                try
                {
                    // A new context is created on each call and replaces whatever _dbVpdkCtx held
                    // before.
                    _dbVpdkCtx = new GPLX_VPDKDataContext(_sConnString);
                    // Takes the first row whose MaDK equals sMaDK, or null when none matches.
                    var qr = _dbVpdkCtx.NguoiLX_HoSos.Where(q => q.MaDK.Equals(sMaDK)).FirstOrDefault();

                    // With no matching row nothing is submitted, yet the method still returns
                    // true.
                    if (qr != null)
                    {
                        // Submits whatever changes the context is tracking; this method itself
                        // sets no field on qr.
                        _dbVpdkCtx.SubmitChanges();
                    }

                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        } 
        #endregion
    }
}
