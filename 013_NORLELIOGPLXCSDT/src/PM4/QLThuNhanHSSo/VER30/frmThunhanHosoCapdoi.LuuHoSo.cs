/*
 * Writes the form's contents to the database. InsertHoSo creates a new file record and its list of
 * submitted documents, UpdateHoSo rewrites an existing one, UpdateHocVien rewrites the person
 * record, and UpdateHosoTalvovik reaches the file record through a LINQ to SQL context when
 * _isTalvovik is set. Insert and update build the file record the same way: existing-licence
 * details gathered by GetGPLXHCInfo into ref strings, the GiayCNSK flag from the document grid,
 * and a NoiDungSH code from three check boxes. After the file record is saved, both delete every
 * document row for the MaDK and SoHoSo pair, then insert one row per ticked grid row and stop at
 * the first failed insert.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.Controls;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    public partial class frmThunhanHosoCapdoi : Form
    {
        #region Method...
        /// <summary>
        /// Creates a new file record from the form and then its document rows, returning true only
        /// when both succeed. On success txtSoHS holds the number returned by the insert, and the
        /// receipt date picker shows the stored value. Every failure path shows a message before
        /// returning false.
        /// </summary>
        private bool InsertHoSo()
        {
            try
            {
                // Accumulators filled by GetGPLXHCInfo for the licences already held. They stay
                // empty when _lstGplxHienco is null or empty, and in that case the
                // existing-licence block below is skipped.
                String sSoGPLXDaCo = "";
                // strHang is a form field, not a local, so it is cleared here before GetGPLXHCInfo
                // appends to it; UpdateHoSo clears it the same way.
                strHang = "";
                String sDonViCapGPLXDaCo = "";
                String sNoiCapGPLXDaCo = "";
                String sNgayCapGPLXDaCo = "";
                String sNgayHHGPLXDaCo = "";
                String sNgayTTGPLXDaCo = "";

                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                    GetGPLXHCInfo(
                        _lstGplxHienco,
                        ref sSoGPLXDaCo,
                        ref strHang,
                        ref sDonViCapGPLXDaCo,
                        ref sNoiCapGPLXDaCo,
                        ref sNgayCapGPLXDaCo,
                        ref sNgayTTGPLXDaCo,
                        ref sNgayHHGPLXDaCo);

                NguoiLX_HoSoEntity hosoEntity = new NguoiLX_HoSoEntity();
                hosoEntity.MaDK = txtMaDK.Text.Trim();
                hosoEntity.SoHoSo = txtSoHS.Text.Trim();
                hosoEntity.MaJaltaVo = strMaJaltaVo;
                // The insert leaves MaCSDT null, whereas UpdateHoSo writes strMaCSDT.
                hosoEntity.MaCSDT = null;
                hosoEntity.MaDVNhanHSo = strNoiNhanHS;
                hosoEntity.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
                // Throws when no file type is selected; the outer catch turns that into a fatal
                // message and a false result.
                hosoEntity.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                hosoEntity.GiayCNSK = false;
                // GiayCNSK becomes true only if some ticked row (column 0 equal to true) has
                // document code 3. The loop stops at the first match, and a null MaGT cell
                // converts to 0, so it never matches.
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true) && Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[this.MaGT.Name].Value) == 3)
                    {
                        hosoEntity.GiayCNSK = true;
                        break;
                    }
                }
                hosoEntity.TT_XuLy = strTrangThaiXL;
                // Only the licence number decides whether this block runs. Each accumulated string
                // then loses its first character; for example, a seven-character string keeps its
                // last six.
                if (!String.IsNullOrEmpty(sSoGPLXDaCo))
                {
                    hosoEntity.SoGPLXDaCo = sSoGPLXDaCo.Substring(1, sSoGPLXDaCo.Length - 1);
                    hosoEntity.DonViCapGPLXDaCo = sDonViCapGPLXDaCo.Substring(1, sDonViCapGPLXDaCo.Length - 1);
                    hosoEntity.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    hosoEntity.NoiCapGPLXDaCo = sNoiCapGPLXDaCo.Substring(1, sNoiCapGPLXDaCo.Length - 1);
                    hosoEntity.NgayCapGPLXDaCo = sNgayCapGPLXDaCo.Substring(1, sNgayCapGPLXDaCo.Length - 1);
                    hosoEntity.NgayHHGPLXDaCo = sNgayHHGPLXDaCo.Substring(1, sNgayHHGPLXDaCo.Length - 1);
                    hosoEntity.NgayTTGPLXDaCo = sNgayTTGPLXDaCo.Substring(1, sNgayTTGPLXDaCo.Length - 1);
                }
                // Blank text boxes are stored as null on insert, while UpdateHoSo stores the
                // trimmed text even when it is empty.
                hosoEntity.NamcapLandau = String.IsNullOrEmpty(txtNamCapDau.Text.Trim()) ? null : txtNamCapDau.Text.Trim();
                hosoEntity.SoNamLX = null;
                hosoEntity.SoKmLXAnToan = null;
                // A non-numeric year makes Convert.ToInt32 throw, which ends in the outer catch
                // with a fatal message and no record written.
                if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty))
                    hosoEntity.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                else
                    hosoEntity.NamHocLX = null;
                // The picker value is cast to DM_DonViGTVT and its MaDV is stored, or null when
                // nothing is selected.
                hosoEntity.DonViHocLX = atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVT)atxtNoiDaHocLX.Value).MaDV;
                hosoEntity.LyDoCapDoi = String.IsNullOrEmpty(txtLyDo.Text.Trim()) ? null : txtLyDo.Text.Trim();
                hosoEntity.MucDichCapDoi = String.IsNullOrEmpty(txtMucDich.Text.Trim()) ? null : txtMucDich.Text.Trim();
                hosoEntity.GhiChu = String.IsNullOrEmpty(txtGhiChu.Text.Trim()) ? null : txtGhiChu.Text.Trim();
                // NoiDungSH is set only while the group box is enabled: theory, practice and road
                // give 4; theory only gives 2; theory and practice give 3; practice and road give
                // 5; road only gives 6; practice only gives 7.
                if (grbKySH.Enabled)
                {
                    // The road test box is checked here as in the update path. Combinations not
                    // listed leave NoiDungSH at the entity's default value.
                    if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                        hosoEntity.NoiDungSH = 4;
                    else if (chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                        hosoEntity.NoiDungSH = 2;
                    else if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                        hosoEntity.NoiDungSH = 3;
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                        hosoEntity.NoiDungSH = 5;
                    else if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && chkSathachDuong.Checked)
                        hosoEntity.NoiDungSH = 6;
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                        hosoEntity.NoiDungSH = 7;
                }
                hosoEntity.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                hosoEntity.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                hosoEntity.TrangThai = blTrangThai;
                // The name in txtNguoinhanHoso is used as creator, editor and receiver alike, and
                // both timestamps come from NguoiLX_HoSoBO.GetNgayHeThong rather than the local
                // clock.
                hosoEntity.NguoiTao = txtNguoinhanHoso.Text;
                hosoEntity.NguoiSua = txtNguoinhanHoso.Text;
                hosoEntity.NgayTao = NguoiLX_HoSoBO.GetNgayHeThong();
                hosoEntity.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();

                hosoEntity.NguoiNhanHSo = txtNguoinhanHoso.Text;
                // InsertRecord2 returns the file number. An empty result counts as failure and
                // ends the method before any document row is touched.
                string soHoSo = NguoiLX_HoSoBO.InsertRecord2(hosoEntity);
                if (!soHoSo.Equals(string.Empty))
                {
                    // The returned number replaces whatever was typed, and the document rows below
                    // read it back from txtSoHS, so this assignment must come before them.
                    txtSoHS.Text = soHoSo;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_HS);
                    return false;
                }
                bool blInsertGTHSSuccess1 = false;
                // One entity carries the MaDK and SoHoSo key for the delete and is then reused for
                // every insert, with MaGT, TenGT and TrangThai overwritten on each row.
                NguoiLXHS_GiayToEntity tblGT = new NguoiLXHS_GiayToEntity();
                tblGT.MaDK = txtMaDK.Text.Trim();
                tblGT.SoHoSo = txtSoHS.Text.Trim();
                    // Existing document rows for this key are cleared first so that the ticked
                    // grid rows become the whole list. If the delete reports false, the flag stays
                    // false and the method ends with the error message.
                    if (NguoiLXHS_GiayToBO.DeleteRecord2(tblGT))
                    {
                        blInsertGTHSSuccess1 = true;
                    }
                if (blInsertGTHSSuccess1)
                {
                    // Each ticked row becomes one document row. The first failed insert sets the
                    // flag to false and stops the loop, and rows already inserted stay in place.
                    // No step here undoes the file record inserted above.
                    for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                    {
                        if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                        {
                            tblGT.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[this.MaGT.Name].Value);
                            // A null name cell throws here, and the outer catch handles it.
                            tblGT.TenGT = dgvsHS_GT.Rows[i].Cells[this.TenGT.Name].Value.ToString();
                            tblGT.TrangThai = true;
                            if (NguoiLXHS_GiayToBOBase.InsertRecord(tblGT))
                            {
                                blInsertGTHSSuccess1 = true;
                            }
                            else
                            {
                                blInsertGTHSSuccess1 = false;
                                break;
                            }
                        }
                    }
                    if (blInsertGTHSSuccess1)
                    {
                        // After success the record is read back by its key, so the date picker
                        // shows the receipt date as stored rather than the value picked in the
                        // form.
                        NguoiLX_HoSoEntity tblHS = new NguoiLX_HoSoEntity();
                        tblHS.MaDK = txtMaDK.Text.Trim();
                        tblHS.SoHoSo = txtSoHS.Text.Trim();

                        dtpNgayNhanHS.SetDateTimeValue(NguoiLX_HoSoBOBase.SelectById(tblHS).NgayNhanHSo);
                        Utils.ShowMessageBox(Utils.MessType.Information, MESSAGE_SUSSES_HS);
                    }
                }
                // Reached with false when either the delete or a document insert failed; both show
                // the same error as a failed record insert.
                if (!blInsertGTHSSuccess1)
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_HS);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including conversion errors from the form fields, is shown as a
                // fatal message and reported as false.
                Utils.ShowMessageBox(Utils.MessType.Fatal, ex);
                return false;

            }
        }
        /// <summary>
        /// Hàm cập nhật thông tin học viên vào tbdata
        /// </summary>
        /// <returns>return true neu cap nhat thanh cong,
        ///          return false neu cap nhat that bai</returns>
        private bool UpdateHocVien()
        {
            // These casts run before the try block, so a null or differently typed value in the
            // residence or current-address pickers throws to the caller instead of returning
            // false.
            String sMaCS_NoiTT = ((DM_DVHC)atxMaNoiTT.Value).MaDvhc;
            String sMaCS_NoiCT = ((DM_DVHC)atxMaNoiCT.Value).MaDvhc;
            String MaCS_NoiTT = ((DM_DVHC)atxMaNoiTT.Value).MaDVQL;
            String MaCS_NoiCT = ((DM_DVHC)atxMaNoiCT.Value).MaDVQL;
            // The issuing-place code is null when its text box is blank; otherwise the picker
            // value is cast and its MaDvhc taken.
            String sNoiCapCMT = atxtTinh_NCap.Text.Trim() == "" ? null : ((DM_DVHC)atxtTinh_NCap.Value).MaDvhc;

            try
            {
                NguoiLXEntity hv_info = new NguoiLXEntity();
                hv_info.MaDK = txtMaDK.Text.Trim();
                // The stored person is loaded first, so fields not set below keep their database
                // values.
                hv_info = NguoiLXBOBase.SelectById(hv_info);
                string fullname = txtHoVaTen.Text.Trim();
                // The name is split at the last space: "A B C" gives TenNLX "C" and HoDemNLX "A
                // B". A name with no space goes into both fields.
                if (fullname.LastIndexOf(" ") == -1)
                {
                    hv_info.TenNLX = fullname;
                    hv_info.HoDemNLX = fullname;
                }
                else
                {
                    hv_info.TenNLX = fullname.Substring(fullname.LastIndexOf(" ")).Trim();
                    hv_info.HoDemNLX = fullname.Substring(0, fullname.LastIndexOf(" ")).Trim();
                }
                hv_info.HoVaTen = fullname;
                hv_info.HoVaTenIn = txtTenRutGon.Text.Trim();
                // Convert.ToChar on a string throws unless the selected value is exactly one
                // character long.
                hv_info.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                hv_info.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // The birth date is stored as eight digits, year then month then day, with no
                // separators.
                hv_info.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                hv_info.NoiTT_MaDVHC = sMaCS_NoiTT;
                hv_info.NoiTT_MaDVQL = MaCS_NoiTT;
                hv_info.NoiTT = txtNoiTT.Text.Trim();
                hv_info.NoiCT_MaDVHC = sMaCS_NoiCT;
                hv_info.NoiCT_MaDVQL = MaCS_NoiCT;
                hv_info.NoiCT = txtNoiCT.Text.Trim();
                hv_info.SoCMT = txtSoCM_HC.Text;
                hv_info.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
                hv_info.NoiCapCMT = sNoiCapCMT;
                hv_info.TrangThai = blTrangThai;
                hv_info.NguoiSua = txtNguoinhanHoso.Text;
                // The edit date comes from the local machine's clock, unlike the file record
                // paths, which take it from NguoiLX_HoSoBO.GetNgayHeThong.
                hv_info.NgaySua = DateTime.Now.Date;

                if (NguoiLXBOBase.UpdateRecord(hv_info))
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                // Any failure inside the try, including a failed load or conversion, returns false
                // without a message, so the caller has to report it.
                return false;
            }
        }
        /// <summary>
        /// Rewrites an existing file record and its document list from the form. It reports the
        /// outcome only by message box and returns nothing.
        /// </summary>
        private void UpdateHoSo()
        {
            try
            {
                string sSoGPLXDaCo = String.Empty;
                strHang = String.Empty;
                String sDonViCapGPLXDaCo = String.Empty;
                String sNoiCapGPLXDaCo = String.Empty;
                String sNgayCapGPLXDaCo = String.Empty;
                String sNgayHHGPLXDaCo = String.Empty;
                String sNgayTTGPLXDaCo = String.Empty;

                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                    GetGPLXHCInfo(
                        _lstGplxHienco,
                        ref sSoGPLXDaCo,
                        ref strHang,
                        ref sDonViCapGPLXDaCo,
                        ref sNoiCapGPLXDaCo,
                        ref sNgayCapGPLXDaCo,
                        ref sNgayTTGPLXDaCo,
                        ref sNgayHHGPLXDaCo);
              
                //////Lấy Mã nơi đã học lái xe
                String sMaDonVi = atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVT)atxtNoiDaHocLX.Value).MaDV;

                NguoiLX_HoSoEntity hosoEntity = new NguoiLX_HoSoEntity();
                NguoiLX_HoSoEntity hosoEntity1 = new NguoiLX_HoSoEntity();
                hosoEntity1.MaDK = txtMaDK.Text.Trim();
                hosoEntity1.SoHoSo = txtSoHS.Text.Trim();

                // The record is loaded by MaDK and SoHoSo and then overwritten. Fields this method
                // does not set (receipt date, processing state, TrangThai, receiver, creator and
                // creation date) keep their stored values.
                hosoEntity = NguoiLX_HoSoBOBase.SelectById(hosoEntity1);
                hosoEntity.MaDK = txtMaDK.Text.Trim();
                hosoEntity.SoHoSo = txtSoHS.Text.Trim();
                hosoEntity.MaJaltaVo = strMaJaltaVo;
                hosoEntity.MaCSDT = strMaCSDT;
                hosoEntity.MaDVNhanHSo = strNoiNhanHS;
                hosoEntity.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                hosoEntity.GiayCNSK = false;
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true) && Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[this.MaGT.Name].Value) == 3)
                    {
                        hosoEntity.GiayCNSK = true;
                        break;
                    }
                }

                if (!String.IsNullOrEmpty(sSoGPLXDaCo))
                {
                    hosoEntity.SoGPLXDaCo = sSoGPLXDaCo.Substring(1, sSoGPLXDaCo.Length - 1);
                    hosoEntity.DonViCapGPLXDaCo = sDonViCapGPLXDaCo.Substring(1, sDonViCapGPLXDaCo.Length - 1);
                    hosoEntity.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    hosoEntity.NoiCapGPLXDaCo = sNoiCapGPLXDaCo.Substring(1, sNoiCapGPLXDaCo.Length - 1);
                    hosoEntity.NgayCapGPLXDaCo = sNgayCapGPLXDaCo.Substring(1, sNgayCapGPLXDaCo.Length - 1);
                    hosoEntity.NgayHHGPLXDaCo = sNgayHHGPLXDaCo.Substring(1, sNgayHHGPLXDaCo.Length - 1);
                    hosoEntity.NgayTTGPLXDaCo = sNgayTTGPLXDaCo.Substring(1, sNgayTTGPLXDaCo.Length - 1);
                }
                // Unlike the insert path, these text fields are saved as trimmed text even when
                // empty, not as null.
                hosoEntity.NamcapLandau = txtNamCapDau.Text.Trim();
                hosoEntity.SoNamLX = null;
                hosoEntity.SoKmLXAnToan = null;
                if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty))
                    hosoEntity.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                else
                    hosoEntity.NamHocLX = null;
                hosoEntity.DonViHocLX = sMaDonVi;
                hosoEntity.LyDoCapDoi = txtLyDo.Text.Trim();
                hosoEntity.MucDichCapDoi = txtMucDich.Text.Trim();
                hosoEntity.GhiChu = txtGhiChu.Text.Trim();

                // The same check-box-to-NoiDungSH mapping as in InsertHoSo.
                if (grbKySH.Enabled)
                {
                    // As in the insert path, the road test box is checked too. Combinations not
                    // listed, such as theory plus road test without practice, or nothing ticked,
                    // leave NoiDungSH as it was loaded from the record.
                    if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        hosoEntity.NoiDungSH = 4;
                    }
                    else if (chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                    {
                        hosoEntity.NoiDungSH = 2;
                    }
                    else if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                    {
                        hosoEntity.NoiDungSH = 3;
                    }
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        hosoEntity.NoiDungSH = 5;
                    }
                    else if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        hosoEntity.NoiDungSH = 6;
                    }
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                    {
                        hosoEntity.NoiDungSH = 7;
                    }
                }
                hosoEntity.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                hosoEntity.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                hosoEntity.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                hosoEntity.NguoiSua = txtNguoinhanHoso.Text;
                // An empty or null number from UpdateRecord2 is treated as failure and stops the
                // method before the document rows change.
                string soHoSo = NguoiLX_HoSoBO.UpdateRecord2(hosoEntity);
                if (string.IsNullOrEmpty(soHoSo))
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT);
                    return;
                }
                NguoiLXHS_GiayToEntity tblGT = new NguoiLXHS_GiayToEntity();
                tblGT.MaDK = txtMaDK.Text.Trim();
                tblGT.SoHoSo = txtSoHS.Text.Trim();

                // Document rows are replaced as a whole: every row for this key is deleted, then
                // the ticked rows are inserted. A failed delete stops here with the edit error.
                if (NguoiLXHS_GiayToBO.DeleteRecord2(tblGT) == false)
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT);
                    return;
                }

                // The flag starts true, so with no ticked rows the update still reports success
                // after the delete.
                bool blInsertGTHSSuccess = true;
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                    {
                        tblGT.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[this.MaGT.Name].Value);
                        tblGT.TenGT = dgvsHS_GT.Rows[i].Cells[this.TenGT.Name].Value.ToString();
                        tblGT.TrangThai = true;

                        if (NguoiLXHS_GiayToBOBase.InsertRecord(tblGT))
                        {
                            blInsertGTHSSuccess = true;
                        }
                        else
                        {
                            blInsertGTHSSuccess = false;
                            break;
                        }
                    }
                }
                // A failed document insert shows MESSAGE_USESSES_EDIT1, a different message from
                // the one used for record and delete failures.
                if (blInsertGTHSSuccess)
                    Utils.ShowMessageBox(Utils.MessType.Information, MESSAGE_SUSSES_EDIT);
                else
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT1);

                // This log entry is written whenever no exception occurred, including after a
                // failed document insert; the earlier returns skip it.
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "thành công", Utils.GetUser(this.ParentForm));
            }
            catch (Exception ex)
            {
                // Exceptions are both shown and logged with their message text.
                Utils.ShowMessageBox(Utils.MessType.Fatal, ex);
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "lỗi: " + ex.Message, Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Returns true when _isTalvovik is false or when the lookup completes without error, and
        /// false on any exception.
        /// </summary>
        private bool UpdateHosoTalvovik(string sMaDK)
        {

            // Outside Talvovik this is a no-op that reports success.
            if (_isTalvovik)
            {
                try
                {
                    // Each call builds a new context from _sConnString and stores it in
                    // _dbVpdkCtx, replacing the previous one.
                    _dbVpdkCtx = new NORLELIO.GPLX.DAL.VPDK.LINQDATA.GPLX_VPDKDataContext(_sConnString);
                    // Only the first record with this MaDK is taken. SubmitChanges runs only when
                    // one exists, but the method returns true either way.
                    var hs = _dbVpdkCtx.NguoiLX_HoSos.Where(q => q.MaDK.Equals(sMaDK)).FirstOrDefault();
                    if (hs != null)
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
            else
            {
                return true;
            }
        }
        #endregion
    }
}
