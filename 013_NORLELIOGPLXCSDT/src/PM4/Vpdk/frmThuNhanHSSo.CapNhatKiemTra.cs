/*
 * Checks and saves a driving-licence application for someone who already holds a licence. The save
 * button runs IsNull and then two further checks, and saves only when all three pass. IsNull marks
 * each problem on one of two error providers, and a true result means the form is rejected.
 * CheckGPLXHC, called during IsNull, also sets dtNgayTT_CapDoi from the held licence that covers
 * the requested class. SaveHosoInfo1 updates or inserts based on isEdit. International-licence
 * rows and old-licence identity data are written through separate stores, and their errors are
 * ignored.
 */
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System;
using System.Linq;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.QTHT;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK.BASE;
using LORMETEC.GPLX.DAL.VPDK.BO;
using LORMETEC.GPLX.DAL.VPDK.DTO;
using NORLELIO.GPLX.BO;


namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThuNhanHSSo : Form
    {
        /// <summary>
        /// Rewrites an existing dossier from the form, keyed by txtMaDK and txtSoHS, and then
        /// replaces its submitted-document rows. Any exception, including bad numeric text or a
        /// missing combo selection, is shown and logged by the catch, and nothing after the failing
        /// step runs.
        /// </summary>
        private void UpdateHoSo()
        {
            try
            {
                // The cast throws if the autocomplete holds a value of another type, and the catch
                // then reports it.
                string strDVCapDoi = atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVTEntity)atxtNoiDaHocLX.Value).MaDV;
                NguoiLX_HoSoEntity objHoSo = new NguoiLX_HoSoEntity();
                var hosoentity = new NguoiLX_HoSoEntity { MaDK = txtMaDK.Text.Trim(), SoHoSo = txtSoHS.Text.Trim() };
                // The empty entity made just above is replaced by the loaded record. Fields that
                // the form does not set keep their stored values. If the lookup yields null, the
                // next line throws.
                objHoSo = NguoiLX_HoSoBOBase.SelectById(hosoentity);
                objHoSo.MaDK = txtMaDK.Text.Trim();
                objHoSo.SoHoSo = txtSoHS.Text.Trim();
                objHoSo.MaJaltaVo = strMaJaltaVo;
                objHoSo.MaCSDT = strMaCSDT;
                objHoSo.MaDVNhanHSo = strNoiNhanHS;
                // Throws when no dossier type is selected. IsNull only checks the combo's text,
                // not its value.
                objHoSo.MaLoaiHs = System.Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                objHoSo.GiayCNSK = false;
                // Only Hang is tested for blank text. If any other field of the selected licence
                // is null, or if Hang is non-blank but empty after the first character, the
                // Substring calls below throw.
                var gplxSelected = GetGPLXHCInfo();
                if (gplxSelected != null)
                    if (!string.IsNullOrWhiteSpace(gplxSelected.Hang))
                    {
                        // Each held-licence field is stored without its first character. For
                        // example, a value of length 5 keeps its last 4 characters.
                        objHoSo.SoGPLXDaCo = gplxSelected.SoGplx.Substring(1, gplxSelected.SoGplx.Length - 1);
                        objHoSo.DonViCapGPLXDaCo = gplxSelected.NoiCap.Substring(1, gplxSelected.NoiCap.Length - 1);
                        objHoSo.HangGPLXDaCo = gplxSelected.Hang.Substring(1, gplxSelected.Hang.Length - 1);
                        objHoSo.NoiCapGPLXDaCo = gplxSelected.NoiCapNN.Substring(1, gplxSelected.NoiCapNN.Length - 1);
                        objHoSo.NgayCapGPLXDaCo = gplxSelected.NgayCap.Substring(1, gplxSelected.NgayCap.Length - 1);
                        objHoSo.NgayHHGPLXDaCo = gplxSelected.NgayHH.Substring(1, gplxSelected.NgayHH.Length - 1);
                        objHoSo.NgayTTGPLXDaCo = gplxSelected.NgayTT.Substring(1, gplxSelected.NgayTT.Length - 1);
                    }
                // Each of the optional number boxes below stores null when empty. Any non-numeric
                // text makes Convert.ToInt32 throw.
                objHoSo.NamcapLandau = txtNamCapDau.Text.Trim();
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
                objHoSo.DonViHocLX = strDVCapDoi;
                objHoSo.LyDoCapDoi = txtLyDo.Text.Trim();
                objHoSo.MucDichCapDoi = txtMucDich.Text.Trim();
                objHoSo.GhiChu = txtGhiChu.Text.Trim();
                // When the test group is disabled, MaKySH and NoiDungSH keep whatever the loaded
                // record held.
                if (grbKySH.Enabled)
                {
                    objHoSo.MaKySH = cboMaKySH.SelectedValue == null ? null : cboMaKySH.SelectedValue.ToString();
                    objHoSo.NoiDungSH = GET_NoiDungSatHach();
                }
                objHoSo.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                objHoSo.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                // NgayTao is overwritten with the receive date from the picker. NgaySua comes from
                // the business layer's system date.
                objHoSo.NgayTao = dtpNgayNhanHS.GetDateTimeValue();
                objHoSo.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                objHoSo.NguoiSua = strNguoiTao;
                // Stores the combo index itself, which IsNull requires to be at least 1.
                objHoSo.IN_GPLX = cboInGplx.SelectedIndex;
                // An empty or null string from UpdateRecord2 is treated as failure: a warning is
                // shown and the document rows are left untouched.
                string sMessAgeError = NguoiLX_HoSoBO.UpdateRecord2(objHoSo);


                if (string.IsNullOrEmpty(sMessAgeError))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT);
                    return;
                }

                #region [Xử lý Giấy tờ]
                // One entity is reused for the delete and for every insert. Only MaGT, TenGT and
                // TrangThai change per row, so every row shares this dossier's MaDK and SoHoSo.
                NguoiLXHS_GiayToEntity objGiayTo = new NguoiLXHS_GiayToEntity();
                objGiayTo.MaDK = txtMaDK.Text.Trim();
                objGiayTo.SoHoSo = txtSoHS.Text.Trim();
                // All document rows for the dossier are deleted before the checked grid rows are
                // written back. If the delete fails, the method stops before inserting anything.
                if (!NguoiLXHS_GiayToBO.DeleteRecord2(objGiayTo))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT);
                    return;
                }
                bool kqIns = true;

                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    // Column 0 is the tick box. Only a cell whose value equals boxed true is
                    // saved, so unticked and empty cells are skipped.
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                    {
                        objGiayTo.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                        // A null TenGT cell throws here, after the old rows have already been
                        // deleted.
                        objGiayTo.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                        objGiayTo.TrangThai = true;
                        // On the first failed insert the loop stops. Rows inserted so far stay,
                        // and the remaining ticked rows are not written.
                        if (NguoiLXHS_GiayToBOBase.InsertRecord(objGiayTo))
                            kqIns = true;
                        else
                        {
                            kqIns = false;
                            break;
                        }
                    }
                }
                if (kqIns)
                {
                    Utils.ShowMessageBox(Utils.MessType.Info, MESSAGE_SUSSES_EDIT);
                  
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT1);
                }
                // The log entry is written whether or not every document insert succeeded.
                Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "thành công", Utils.GetUser(ParentForm));
                #endregion
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "lỗi: " + ex.Message, Utils.GetUser(ParentForm));
            }

        }

        /// <summary>
        /// Maps the three test checkboxes (theory, practice, road) to a code. Theory only gives 2,
        /// theory and practice give 3, all three give 4, practice and road give 5, road only gives
        /// 6, and practice only gives 7. Theory with road, or no box ticked, gives null.
        /// </summary>
        private int? GET_NoiDungSatHach()
        {
            if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                return 4;
            if (chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                return 2;
            if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                return 3;
            if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                return 5;
            if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && chkSathachDuong.Checked)
                return 6;
            if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                return 7;
            return null;
        }

        /// <summary>
        /// Returns true for any code without reading it.
        /// </summary>
        private bool UpdateHosoTalvovik(string sMaDK )
        {
           
            return true;
        }

        /// <summary>
        /// Returns true when at least one check fails. Every failing check adds its own error mark
        /// instead of stopping early. Any exception, such as a null SelectedValue on the gender or
        /// class combo, also returns true, leaving the marks set so far.
        /// </summary>
        private bool IsNull()
        {
            bool bCheckNull = false;
            try
            {
                // Clearing both providers first removes marks left from the previous save attempt.
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
                if (txtHoVaTen.Text == "")
                {
                    errNull_HS.SetError(txtHoVaTen, "Bắt buộc nhập Họ và Tên");
                    bCheckNull = true;
                }
                if (cboQuocTich.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboQuocTich, "Bắt buộc nhập Quốc Tịch");
                    bCheckNull = true;
                }
                if (cboGioiTinh.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboGioiTinh, "Bắt buộc nhập Giới tính");
                    bCheckNull = true;
                }

                if (dtpNgaySinh.GetDateTimeNullableValue() == null)
                {
                    errNull_HS.SetError(dtpNgaySinh, "Bắt buộc phải nhập Ngày sinh");
                    bCheckNull = true;
                }
                else
                {
                    // Someone born 2010-06-01 is still too young on 2028-05-31, because adding 18
                    // years gives 2028-06-01. ValidNgaySinh runs only when this age check passes.
                    if (dtpNgaySinh.GetDateTimeValue().AddYears(18) > DateTime.Now)
                    { errNull_HS.SetError(dtpNgaySinh, "Chưa đủ tuổi lái xe!"); bCheckNull = true; }
                    else if (ValidNgaySinh()) bCheckNull = true;

                    // The gender and class combos are read through SelectedValue.ToString(). With
                    // no selection this throws, and the catch returns true. The age limit is 55
                    // for M and 50 for F, and applies only to classes E and FE.
                    if (cboGioiTinh.SelectedValue.ToString() == "M" && dtpNgaySinh.GetDateTimeValue().AddYears(55) <= DateTime.Now)
                        if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                        {
                            errNull_HS.SetError(cboHangGPLX, "Nam giới quá 55 tuổi không được cấp bằng hạng E hoặc FE!");
                            bCheckNull = true;
                        }
                    if (cboGioiTinh.SelectedValue.ToString() == "F" && dtpNgaySinh.GetDateTimeValue().AddYears(50) <= DateTime.Now)
                        if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                        {
                            errNull_HS.SetError(cboHangGPLX, "Nữ giới quá 50 tuổi không được cấp bằng hạng E hoặc FE!");
                            bCheckNull = true;
                        }
                }
                if (txtSoCM_HC.Text.Trim() == "")
                {
                    errNull_HS.SetError(txtSoCM_HC, "Bắt buộc nhập số CMND hoặc Hộ chiếu");
                    bCheckNull = true;
                }
                // The date is checked only if the picker text holds more than its slash
                // separators. A receive date later than today's date is rejected.
                if (dtpNgayCapCMT.GetText().Replace("/", "").Trim() != "")
                    if (dtpNgayCapCMT.GetDateTimeValue() > DateTime.Now.Date)
                    {
                        errNull_HS.SetError(dtpNgayCapCMT, "Ngày cấp CMND/ HC phải trước ngày hiện tại!");
                        bCheckNull = true;
                    }
                // Text typed without choosing an item from the list leaves Value not a
                // DM_DVHCEntity, and is rejected.
                if (atxNoiCapCMT.Text.Trim() != "")
                    if (!(atxNoiCapCMT.Value is DM_DVHCEntity))
                    {
                        errNull_HS.SetError(atxNoiCapCMT, "Nơi cấp không chính xác");
                        bCheckNull = true;
                    }
                // Uses the same condition as the earlier ID-number check, so an empty number marks
                // both txtSoCM_HC and txtCMNDCu.
                if (string.IsNullOrEmpty(txtSoCM_HC.Text.Trim()))
                {
                    errNull_HS.SetError(txtCMNDCu, "Thiếu thông tin Số CMND/Hộ chiếu của lần cấp GPLX trước");
                    bCheckNull = true;
                }
                if (atxMaNoiTT.Text.Trim() == "")
                {
                    errNull_HS.SetError(atxMaNoiTT, "Bắt buộc nhập địa chỉ");
                    bCheckNull = true;
                }
                if (atxMaNoiCT.Text.Trim() == "")
                {
                    errNull_HS.SetError(atxMaNoiCT, "Bắt buộc nhập địa chỉ");
                    bCheckNull = true;
                }
                // The address boxes need both text and a chosen DM_DVHCEntity. An empty box gets
                // only the required-field mark above.
                if (atxMaNoiTT.Text.Trim().Length > 0)
                    if (!(atxMaNoiTT.Value is DM_DVHCEntity))
                    {
                        errNull_HS.SetError(atxMaNoiTT, "Xã/ Phường không chính xác");
                        bCheckNull = true;
                    }
                if (atxMaNoiCT.Text.Trim().Length > 0)
                    if (!(atxMaNoiCT.Value is DM_DVHCEntity))
                    {
                        errNull_HS.SetError(atxMaNoiCT, "Xã/ Phường không chính xác");
                        bCheckNull = true;
                    }

                if (cboLoaiHS.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboLoaiHS, "Bắt buộc chọn loại Hồ sơ");
                    bCheckNull = true;
                }
                if (rdbPhaiSH.Checked)
                {
                    // Only theory or practice counts for this rule. A road test alone does not
                    // satisfy it.
                    if (chkSHLyThuyet.Checked == false && chkSHThucHanh.Checked == false)
                    {
                        errNull_HS.SetError(chkSHLyThuyet, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                        errNull_HS.SetError(chkSHThucHanh, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                        bCheckNull = true;
                    }
                }
                if (cboHangGPLX.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboHangGPLX, "Bắt buộc chọn hạng GPLX đăng ký");
                    bCheckNull = true;
                }
                if (dtpNgayNhanHS.GetDateTimeNullableValue() == null)
                {
                    errNull_HS.SetError(dtpNgayNhanHS, "Bắt buộc phải nhập Ngày nhận hồ sơ");
                    bCheckNull = true;
                }

                // This runs after ValidNgaySinh, which has already iterated the list. A null list
                // therefore throws there first, and the catch returns true.
                if (_lstGplxHienco == null || _lstGplxHienco.Count < 1)
                {
                    errNull_HS.SetError(cmd_ThemGPLXHC, "Bạn phải nhập GPLX hiện có");
                    bCheckNull = true;
                }
                // A true result from CheckGPLXHC means none of the held licences covers the
                // requested class.
                if (CheckGPLXHC())
                {
                    errNull_HS.SetError(cboHangGPLX, "Giấy phép lái xe hiện có phải lái được GPLX cấp đổi hoặc cấp lại");
                    bCheckNull = true;
                }
                if (string.IsNullOrEmpty(txtNamCapDau.Text.Trim()))
                {
                    errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải nhập 'Năm trúng tuyển hạng cao nhất của GPLX đến đổi'!");
                    bCheckNull = true;
                }
                else
                {
                    // Reads the year from the birth-date text with its slashes removed, taking
                    // characters 4 to 7. For example, "15/03/1990" gives "15031990" and then 1990.
                    // An error is raised only when that year is later than the entered first-issue
                    // year, and the year is not otherwise compared with age 18.
                    if (!string.IsNullOrEmpty(dtpNgaySinh.GetText().Replace("/", "")) && (Convert.ToInt32(dtpNgaySinh.GetText().Replace("/", "").Substring(4, 4)) > Convert.ToInt32(txtNamCapDau.Text.Trim())))
                    {
                        errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải đủ 18 tuổi mới được cấp GPLX!");
                        bCheckNull = true;
                    }
                    else
                    {
                        // A first-issue year later than the current calendar year is rejected. The
                        // current year itself is allowed.
                        if ((Convert.ToInt32(DateTime.Now.Year.ToString())) < (Convert.ToInt32(txtNamCapDau.Text.Trim())))
                        {
                            errNullGPLXHC.SetError(txtNamCapDau, "'Năm trúng tuyển hạng cao nhất của GPLX đến đổi' phải trước năm hiện tại!");
                            bCheckNull = true;
                        }
                    }
                }

                if (_isTalvovik)
                {
                    // Index 0 of the combo counts as no choice.
                    if (cboMaTrichNgang.SelectedIndex == 0)
                    {
                        errNull_HS.SetError(cboMaTrichNgang, "Bạn phải chọn Loại 'Trích ngang'!");
                        bCheckNull = true;
                    }
                }
                int iChon = cboInGplx.SelectedIndex;
                // Index 0 counts as no choice for the print option.
                if (iChon < 1)
                {
                    errNullGPLXHC.SetError(cboInGplx, "Bạn phải chọn In GPLX!");
                    bCheckNull = true;
                }
                else
                {
                    // i_kq1 becomes 1 if any held-licence row has class A1, A2 or A3. i_kq2
                    // becomes 1 if any row has a class from the second list. Classes outside both
                    // lists set neither flag.
                    int i_kq1 = 0;
                    int i_kq2 = 0;
                    string[] sHanginTH = new string[] { "A1", "A2", "A3" };
                    string[] sHanginLT = new string[] { "A4", "B11", "B1", "B2", "C", "D", "E", "FB2", "FC", "FD", "FE" };
                    foreach (DataGridViewRow row in dgvsGPLXHCarr.Rows)
                    {
                        foreach (string shg in sHanginTH)
                        {
                            // The cell is upper-cased before comparing, so "a1" matches A1. A null
                            // cell value throws here, and the catch returns true.
                            if (shg.Equals(row.Cells["HangGPLXHC"].Value.ToString().ToUpper()))
                            {
                                i_kq1 = 1;
                                break;
                            }
                        }
                        foreach (string shg in sHanginLT)
                        {
                            if (shg.Equals(row.Cells["HangGPLXHC"].Value.ToString().ToUpper()))
                            {
                                i_kq2 = 1;
                                break;
                            }
                        }
                    }
                    // For example, rows holding only B2 give i_kq1=0 and i_kq2=1, so index 2 must
                    // be chosen. Rows holding only A1 require index 3. A mix of both lists, or
                    // neither, leaves any index from 1 up accepted.
                    if ((i_kq1.Equals(0)) && (i_kq2.Equals(1)) && (!(iChon.Equals(2))))
                    {
                        errNullGPLXHC.SetError(cboInGplx, "Bạn phải chọn: (In 1 GPLX Có thời hạn)!");
                        bCheckNull = true;
                    }
                    else
                    {
                        if ((i_kq1.Equals(1)) && (i_kq2.Equals(0)) && (!(iChon.Equals(3))))
                        {
                            errNullGPLXHC.SetError(cboInGplx, "Bạn phải chọn: (In 1 GPLX Không thời hạn)!");
                            bCheckNull = true;
                        }
                    }
                }

                return bCheckNull;
            }
            catch
            {

                bCheckNull = true;
                return bCheckNull;
            }
        }

        /// <summary>
        /// Returns false as soon as a held licence's accumulated catalogue notes list the selected
        /// class, and sets dtNgayTT_CapDoi from that licence's NgayTT. Otherwise, or on any
        /// exception such as a null list or a date not in yyyy-MM-dd form, it returns true.
        /// </summary>
        private bool CheckGPLXHC()
        {
            try
            {
                bool kq = true;
                string sHangGPLX_Canthi = string.Empty;
                foreach (GplxDaCoGridViewModel arr in _lstGplxHienco)
                {
                    foreach (DM_HangGPLXEntity hang in iLstDM_HangGPLX)
                    {
                        if (arr.Hang == hang.MaHang)
                        {
                            // The text builds up across licences and is never reset. A later
                            // licence can therefore match through an earlier licence's notes, but
                            // the date is still taken from the later one. Entries are matched
                            // whole, so a class such as "B1" does not match "B11".
                            sHangGPLX_Canthi += hang.GhiChu + ",";
                            break;
                        }
                    }
                    // Splitting "B1,B2," gives "B1", "B2" and an empty entry. Each is trimmed and
                    // compared with the selected class, so a selected "B2" matches. The check runs
                    // after each licence, using the notes gathered so far.
                    if (cboHangGPLX.SelectedValue != null && Array.Exists(sHangGPLX_Canthi.Split(','), h => h.Trim() == cboHangGPLX.SelectedValue.ToString()))
                    {
                        kq = false;
                        dtNgayTT_CapDoi = DateTime.ParseExact(arr.NgayTT, "yyyy-MM-dd", null);                    
                        break;
                    }
                }

                return kq;
            }
            catch
            {
                return true;
            }

        }

        /// <summary>
        /// Returns true at the first held licence issued before the learner's 18th birthday, and
        /// marks the birth-date picker with that licence number. Issue dates must be in yyyy-MM-dd
        /// form, or ParseExact throws up to IsNull's catch.
        /// </summary>
        private bool ValidNgaySinh()
        {
            bool bKQ = false;
            DateTime dtNgaySinh = dtpNgaySinh.GetDateTimeValue().AddYears(18);
            foreach (var arrGplx in _lstGplxHienco)
            {
                if (dtNgaySinh > DateTime.ParseExact(arrGplx.NgayCap, "yyyy-MM-dd", null))
                {
                    errNull_HS.SetError(dtpNgaySinh, "Giấy phép lái xe hiện có số " + arrGplx.SoGplx + " cấp trước khi học viên đủ 18 tuổi");
                    return bKQ = true;
                }
            }
            return bKQ;
        }

        /// <summary>
        /// A non-empty registration code means the record already exists, so isEdit is set before
        /// saving. Because of the short-circuit ||, the two later checks run only when IsNull
        /// passes. The save and grid reload run only when all three pass.
        /// </summary>
        private void cmdLuuHS_Click(object sender, EventArgs e)
        {
            // The print-name box becomes read-only on every click, before validation runs.
            txtHovatenIn.ReadOnly = true;
            isEdit = false;
            if (!string.IsNullOrEmpty(txtMaDK.Text.Trim()))
            {
                isEdit = true;
            }
            try
            {
                if (IsNull() || (!KiemTraThongTin_ChuyenPhatNhanh()) || (!KiemTraThongTin_GplxQuocte()))
                    return;
                SaveHoSoGplxInfo();
                LOAD_GridViewHoso();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Uses isEdit to choose between updating the existing records and inserting new ones.
        /// After a successful insert, isEdit becomes true, so the next call updates instead.
        /// </summary>
        private void SaveHosoInfo1()
        {
            if (isEdit)
            {
                #region "Edit"

                // The dossier is updated only after the learner record is updated. UpdateHoSo
                // reports its own outcome and returns nothing, so the international step below
                // runs either way.
                if (UpdateHocVien())
                {
                   
                    UpdateHoSo();
                    if (_isGplxQuocTe && autoNOI_SINH.Value != null && !string.IsNullOrEmpty(autoNOI_SINH.Text))
                    {
                        try
                        {
                            // With no international row for this code yet, one is made here as
                            // on insert.
                            var soseriquocte = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.FirstOrDefault(p => p.MaDK.Equals(txtMaDK.Text.Trim()));
                            if (soseriquocte == null)
                            {
                                soseriquocte = new NguoiLX_Hoso_Quocte { MaDK = txtMaDK.Text.Trim(), SO_SERI = string.IsNullOrEmpty(lblSO_SERI.Text) ? string.Empty : lblSO_SERI.Text, LASTUPDATED = DateTime.Now };
                                _dbVpdkCtx.NguoiLX_Hoso_Quoctes.InsertOnSubmit(soseriquocte);
                            }
                            // A Value of another type makes this cast throw. Like any database
                            // error here, that is swallowed by the empty catch.
                            soseriquocte.NOI_SINH = ((DM_DVHCEntity)autoNOI_SINH.Value).MaDvhc;
                            _dbVpdkCtx.SubmitChanges();
                        }
                        catch { }
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT);
                }
                #endregion
            }
            else
            {
                #region "Insert"
                // If the learner insert fails, nothing else is written.
                if (!InsertHocVien())
                    return;
                /********************** BEGIN SAVE DATA **********************/
                if (!InsertHoSo())
                {
                    // When the dossier insert fails, rows are removed child first: documents, then
                    // dossier, then learner. The codes are then cleared so the next save is
                    // treated as an insert. If either code is empty, nothing is removed.
                    if (!string.IsNullOrEmpty(txtMaDK.Text) && !string.IsNullOrEmpty(txtSoHS.Text))
                    {

                        var objGiayTo = new NguoiLXHS_GiayToEntity
                        {
                            MaDK = txtMaDK.Text.Trim(),
                            SoHoSo = txtSoHS.Text.Trim()
                        };
                        NguoiLXHS_GiayToBO.DeleteRecord2(objGiayTo);


                        var objHoSo = new NguoiLX_HoSoEntity
                        {
                            MaDK = txtMaDK.Text.Trim(),
                            SoHoSo = txtSoHS.Text.Trim()
                        };
                        NguoiLX_HoSoBOBase.DeleteRecord(objHoSo);

                        var objHocVien = new NguoiLXEntity();
                        objHocVien.MaDK = txtMaDK.Text.Trim();
                        NguoiLXBOBase.DeleteRecord(objHocVien);

                        txtMaDK.Text = string.Empty;
                        txtSoHS.Text = string.Empty;
                    }
                }
                else
                {               

                    // Unlike the edit path, this always inserts a new international row without
                    // looking for an existing one.
                    if (_isGplxQuocTe && autoNOI_SINH.Value != null && !string.IsNullOrEmpty(autoNOI_SINH.Text))
                    {
                        try
                        {
                            var soseriquocte = new NguoiLX_Hoso_Quocte
                            {
                                MaDK = txtMaDK.Text.Trim(),
                                NOI_SINH = ((DM_DVHCEntity)autoNOI_SINH.Value).MaDvhc,
                                SO_SERI = string.IsNullOrEmpty(lblSO_SERI.Text) ? string.Empty : lblSO_SERI.Text,
                                    LASTUPDATED = DateTime.Now
                            };
                            _dbVpdkCtx.NguoiLX_Hoso_Quoctes.InsertOnSubmit(soseriquocte);
                            _dbVpdkCtx.SubmitChanges();
                        }
                        catch { }
                    }

                    isEdit = true;
                }
                /********************** END SAVE DATA **********************/
                #endregion
            }

        }

        /// <summary>
        /// Sends the identity of a previously loaded old licence, linked to the new registration
        /// code, to the store once. Clearing _ObjGplxOld afterwards stops a later save from sending
        /// it again. If the call throws, the empty catch leaves _ObjGplxOld set, so the next call
        /// retries.
        /// </summary>
        private void SaveHosoGplxOld()
        {
            try
            {
                if (_ObjGplxOld != null && !string.IsNullOrWhiteSpace(txtMaDK.Text))
                {
                    #region

                    PersonInfoIdentity gplxold = new PersonInfoIdentity()
                    {
                        MaDKNew = txtMaDK.Text,
                        MaDK = _ObjGplxOld.MaDK,
                        HoVaTen = _ObjGplxOld.HoVaTen,
                        NgaySinh = _ObjGplxOld.NgaySinh,
                        SoCmnd = _ObjGplxOld.SoCmnd,
                        SoGplx = _ObjGplxOld.SoGplx,
                        SoSeri = _ObjGplxOld.SoSeri,
                        IsFromOnline = _ObjGplxOld.IsFromOnline
                    };

                    // MaDKNew takes the untrimmed text of txtMaDK. The other fields are copied
                    // from the old licence.
                    HosoGplxBO.VPDK_UPDATE_PersonInfoOld(_dbConnectionString, gplxold); 
                    #endregion
                    _ObjGplxOld = null;
                }
            }
            catch { }
        }
    }
}
