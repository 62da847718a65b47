/*
 * Validates the applicant and application fields on this form, saves them as a new record or an
 * update, and handles the form's smaller events: digit-only key filters, whitespace cleanup of the
 * name and address boxes, portrait capture and reload, administrative-unit pickers and page
 * counters. IsNull is the gate for saving. It marks failing fields through the two ErrorProvider
 * instances and calls ValidNgaySinh and CheckGPLXHC to check the held-licence list iLstGPLXHCs.
 * cmdLuuHS_Click chooses insert or update from whether txtMaDK is empty, so the txtMaDK and
 * txtSoHS boxes are state shared by saving, the photo handlers and the reset in
 * cmdNhapMoiHS_Click. After their dialogs close, the photo handlers reread the stored record and
 * redraw the portrait from its image path.
 */
namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.TalvoVik
{
    using NORLELIO.GPLX.BO.VPDK;
    using NORLELIO.GPLX.BO.VPDK.BASE;
    using NORLELIO.GPLX.CaptureImage;
    using NORLELIO.GPLX.COMMON;
    using NORLELIO.GPLX.CSDT;
    using NORLELIO.GPLX.CSDT.PM2;
    using NORLELIO.GPLX.DAL.VPDK;
    using NORLELIO.GPLX.DAL.VPDK.Entities;
    using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
    using NORLELIO.GPLX.DM;
    using NORLELIO.GPLX.QTHT;
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmUpdateHosoCapdoi : Form
    {
        /// <summary>
        /// Returns true when at least one check fails, so callers read true as "do not save". Every
        /// check runs rather than stopping at the first failure, so all marked controls show at
        /// once. Any exception makes the method return true.
        /// </summary>
        private bool IsNull()
        {
            bool flag = false;
            try
            {
                // Clears both providers first so that marks from an earlier attempt do not linger
                // on fields that are now valid.
                this.errNull_HS.Clear();
                this.errNullGPLXHC.Clear();

                // txtHoVaTen_KeyUp strips leading spaces, so a name typed as only spaces becomes
                // "" and fails here.
                if (this.txtHoVaTen.Text == "")
                {
                    this.errNull_HS.SetError(this.txtHoVaTen, "Bắt buộc nhập Họ và Tên");
                    flag = true;
                }

                if (this.cboQuocTich.Text.Trim() == "")
                {
                    this.errNull_HS.SetError(this.cboQuocTich, "Bắt buộc nhập Quốc Tịch");
                    flag = true;
                }

                if (this.cboGioiTinh.Text.Trim() == "")
                {
                    this.errNull_HS.SetError(this.cboGioiTinh, "Bắt buộc nhập Giới tính");
                    flag = true;
                }

                if (!this.dtpNgaySinh.GetDateTimeNullableValue().HasValue)
                {
                    this.errNull_HS.SetError(this.dtpNgaySinh, "Bắt buộc phải nhập Ngày sinh");
                    flag = true;
                }
                else
                {
                    // If the 18th birthday is still in the future, the person is under 18. Someone
                    // turning 18 tomorrow fails; someone turning 18 today passes.
                    if (this.dtpNgaySinh.GetDateTimeValue().AddYears(18) > DateTime.Now)
                    {
                        this.errNull_HS.SetError(this.dtpNgaySinh, "Chưa đủ tuổi lái xe!");
                        flag = true;
                    }
                    else
                    {
                        // ValidNgaySinh sits left of "|| flag" so it always runs and sets its own
                        // message, even when an earlier check already failed. Swapping the
                        // operands would skip it by short-circuiting.
                        flag = ValidNgaySinh() || flag;
                    }

                    // SelectedValue holds the sex code. Calling ToString on a null value throws,
                    // and the catch below turns that into a failed check. The comparison is <=, so
                    // a man whose 55th birthday is today is already rejected for E or FE.
                    if (this.cboGioiTinh.SelectedValue.ToString() == "M")
                    {
                        if (this.dtpNgaySinh.GetDateTimeValue().AddYears(55) <= DateTime.Now)
                        {
                            if (this.cboHangGPLX.SelectedValue.ToString() == "E" || this.cboHangGPLX.SelectedValue.ToString() == "FE")
                            {
                                this.errNull_HS.SetError(this.cboHangGPLX, "Nam giới quá 55 tuổi không được cấp bằng hạng E hoặc FE!");
                                flag = true;
                            }
                        }
                    }
                    // Same rule as above with a 50-year limit for code "F".
                    if (this.cboGioiTinh.SelectedValue.ToString() == "F")
                    {
                        if (this.dtpNgaySinh.GetDateTimeValue().AddYears(50) <= DateTime.Now)
                        {
                            if (this.cboHangGPLX.SelectedValue.ToString() == "E" || this.cboHangGPLX.SelectedValue.ToString() == "FE")
                            {
                                this.errNull_HS.SetError(this.cboHangGPLX, "Nữ giới quá 50 tuổi không được cấp bằng hạng E hoặc FE!");
                                flag = true;
                            }
                        }
                    }
                }
                if (this.txtSoCM_HC.Text.Trim() == "")
                {
                    this.errNull_HS.SetError(this.txtSoCM_HC, "Bắt buộc nhập số CMND hoặc Hộ chiếu");
                    flag = true;
                }
                // Slashes are removed from the masked text, so an empty mask means no date was
                // entered and the issue date stays optional. Only a date after today fails,
                // because the comparison is against DateTime.Now.Date.
                if (this.dtpexNgayCap.GetText().Replace("/", "").Trim() != "")
                {
                    if (this.dtpexNgayCap.GetDateTimeValue() > DateTime.Now.Date)
                    {
                        this.errNull_HS.SetError(this.dtpexNgayCap, "Ngày cấp CMND/ HC phải trước ngày hiện tại!");
                        flag = true;
                    }
                }

                // Text that matches no list item leaves Value null. Typed text without a resolved
                // Value fails, while an empty box is allowed.
                if (this.atxtTinh_NCap.Text.Trim() != "" && this.atxtTinh_NCap.Value == null)
                {
                    this.errNull_HS.SetError(this.atxtTinh_NCap, "Nơi cấp không chính xác");
                    flag = true;
                }


                // Both addresses are required. The two checks below also require that the typed
                // text resolved to a list item.
                if (this.atxtXa_PhuongTT.Text.Trim() == "")
                {
                    this.errNull_HS.SetError(this.atxtXa_PhuongTT, "Bắt buộc nhập địa chỉ");
                    flag = true;
                }
                if (this.atxtXa_PhuongCT.Text.Trim() == "")
                {
                    this.errNull_HS.SetError(this.atxtXa_PhuongCT, "Bắt buộc nhập địa chỉ");
                    flag = true;
                }
                if (this.atxtXa_PhuongTT.Text.Trim().Length > 0)
                {
                    if (this.atxtXa_PhuongTT.Value == null)
                    {
                        this.errNull_HS.SetError(this.atxtXa_PhuongTT, "Xã/ Phường không chính xác");
                        flag = true;
                    }
                }
                if (this.atxtXa_PhuongCT.Text.Trim().Length > 0)
                {
                    if (this.atxtXa_PhuongCT.Value == null)
                    {
                        this.errNull_HS.SetError(this.atxtXa_PhuongCT, "Xã/ Phường không chính xác");
                        flag = true;
                    }
                }
                if (this.cboLoaiHS.Text.Trim() == "")
                {
                    this.errNull_HS.SetError(this.cboLoaiHS, "Bắt buộc chọn loại Hồ sơ");
                    flag = true;
                }
                // IndexOf is a substring test, so the selected value passes if it appears anywhere
                // in "4511". For example "4", "45" and "511" pass, but "2" or "12" do not. For
                // those types at least one of the three test checkboxes must be ticked. The
                // message is attached to two of them.
                if ((this.cboLoaiHS.Text.Trim() != "") && ("4511".IndexOf(this.cboLoaiHS.SelectedValue.ToString(), 0) >= 0))
                {
                    if ((!this.chkSHLyThuyet.Checked && !this.chkSHThucHanh.Checked) && !this.chkSathachDuong.Checked)
                    {
                        this.errNull_HS.SetError(this.chkSHLyThuyet, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                        this.errNull_HS.SetError(this.chkSHThucHanh, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                        flag = true;
                    }
                }

                if (this.cboHangGPLX.Text.Trim() == "")
                {
                    this.errNull_HS.SetError(this.cboHangGPLX, "Bắt buộc chọn hạng GPLX đăng ký");
                    flag = true;
                }
                if (!this.dtpNgayNhanHS.GetDateTimeNullableValue().HasValue)
                {
                    this.errNull_HS.SetError(this.dtpNgayNhanHS, "Bắt buộc phải nhập Ngày nhận hồ sơ");
                    flag = true;
                }
                // The held-licence checks run only when at least one licence has been added.
                if (this.iLstGPLXHCs != null && iLstGPLXHCs.Count >= 1)
                {
                    // A true result means none of the held licences covers the class selected in
                    // cboHangGPLX.
                    if (CheckGPLXHC())
                    {
                        this.errNull_HS.SetError(this.cboHangGPLX, "Giấy phép lái xe hiện có phải lái được GPLX cấp đổi hoặc cấp lại");
                        flag = true;
                    }
                    // The year must also parse as an integer. Otherwise Convert.ToInt32 below
                    // throws and the catch returns true without marking txtNamCapDau.
                    if (string.IsNullOrEmpty(this.txtNamCapDau.Text.Trim()))
                    {
                        this.errNullGPLXHC.SetError(this.txtNamCapDau, "Bạn phải nhập 'Năm trúng tuyển hạng cao nhất của GPLX đến đổi'!");
                        flag = true;
                    }

                    else if (!string.IsNullOrEmpty(this.dtpNgaySinh.GetText().Replace("/", "")) && Convert.ToInt32(this.dtpNgaySinh.GetText().Replace("/", "").Substring(4, 4)) > Convert.ToInt32(this.txtNamCapDau.Text.Trim()))
                    {
                        // Slashes are removed from the birth-date text to give ddMMyyyy, and
                        // Substring(4, 4) takes the year. For example "05031990" gives 1990. This
                        // fails when the birth year is later than the entered year; only whole
                        // years are compared.
                        this.errNullGPLXHC.SetError(this.txtNamCapDau, "Bạn phải đủ 18 tuổi mới được cấp GPLX!");
                        flag = true;
                    }
                    else if (Convert.ToInt32(DateTime.Now.Year.ToString()) < Convert.ToInt32(this.txtNamCapDau.Text.Trim()))
                    {
                        // A year after the current year fails; the current year itself is
                        // accepted.
                        this.errNullGPLXHC.SetError(this.txtNamCapDau, "'Năm trúng tuyển hạng cao nhất của GPLX đến đổi' phải trước năm hiện tại!");
                        flag = true;
                    }
                }
                // The extract type is required only in the Talvovik mode. Index 0 is treated as
                // "nothing chosen".
                if (_isTalvovik)
                {
                    if (this.cboMaTrichNgang.SelectedIndex == 0)
                    {
                        this.errNull_HS.SetError(this.cboMaTrichNgang, "Bạn phải chọn Loại 'Trích ngang'!");
                        flag = true;
                    }
                }
                return flag;
            }
            catch
            {
                // Any exception during validation counts as failure, so saving stops.
                flag = true;
                return flag;
            }
        }
        /// <summary>
        /// Returns false once a held licence's class maps to a catalogue row whose GhiChu text
        /// contains the selected class. It also stores that licence's NgayTrungTuyen in
        /// dtNgayTT_CapDoi as a side effect. It returns true if no licence matches or if anything
        /// throws.
        /// </summary>
        private bool CheckGPLXHC()
        {
            try
            {
                bool flag = true;
                string str = string.Empty;
                #region Lấy tất cả các mã hạng từ bảng Tham số hạng Hiên tại toàn các Hạng con đổi cấp lại quy đổi
                foreach (GPLXHCEntity ent in iLstGPLXHCs)
                {
                    foreach (DM_HangGPLXEntity item in iLstDM_HangGPLX)
                    {
                        if (ent.HangGPLXHC == item.MaHang)
                        {

                            // str keeps growing across licences, so the test after each licence
                            // also includes rows from earlier ones. Contains matches substrings:
                            // "B1,B2," contains both "B1" and "B".
                            str += item.GhiChu + ",";
                            break;
                        }
                    }
                    if (cboHangGPLX.SelectedValue != null && str.Contains(cboHangGPLX.SelectedValue.ToString()))//Ko cho phép thi tăng hạng
                    {
                        flag = false;
                        // If NgayTrungTuyen is null, .Value throws and the catch returns true.
                        dtNgayTT_CapDoi = ent.NgayTrungTuyen.Value;
                        break;
                    } 
                }
                #endregion
                return flag;
            }
            catch (Exception)
            {

                return true ;
            }

        }
        /// <summary>
        /// Returns true at the first held licence issued before the holder's 18th birthday, with a
        /// message naming that licence's number. An empty list returns false.
        /// </summary>
        private bool ValidNgaySinh()
        {
            bool flag = false;
            DateTime dt18tuoi = dtpNgaySinh.GetDateTimeValue().AddYears(18);
            foreach (GPLXHCEntity ent in iLstGPLXHCs)
            {
                if (dt18tuoi > ent.NgayCap)
                {
                    errNull_HS.SetError(dtpNgaySinh, "Giấy phép lái xe hiện có số " + ent.SoGPLXHC + " cấp trước khi học viên đủ 18 tuổi");
                    return true;
                }
            }
            return flag;
        }
        /// <summary>
        /// Validates the form, then either updates the existing applicant and application or
        /// inserts both. If the application insert fails, the applicant rows created so far are
        /// removed.
        /// </summary>
        private void cmdLuuHS_Click(object sender, EventArgs e)
        {
            try
            {
                // The short name is locked on every save attempt, whether or not the save goes
                // through.
                txtTenRutGon.ReadOnly = true;
                //Them mới hoặc Update hồ Sơ
                if (string.IsNullOrEmpty(txtMaDK.Text.Trim()))
                {
                    // An empty txtMaDK means no saved applicant yet, so the click inserts; a
                    // filled key means it updates.
                    isEdit = false;
                }
                else
                {
                    isEdit = true;
                }

                // IsNull has already marked the failing controls, so returning is enough.
                if (IsNull())
                {
                    return;
                }
                if (isEdit)
                {
                    // The application and Talvovik details are written only if UpdateHocVien
                    // succeeds.
                    if (UpdateHocVien())
                    {
                        // The application and its Talvovik details are updated only after the
                        // applicant record saves.
                        UpdateHoSo();
                        UpdateHosoTalvovik(txtMaDK.Text.Trim());
                    }
                    else
                    {
                        // After this warning the handler returns, so the log line below is written
                        // only on success.
                        Utils.ShowMessageBox(Utils.MessType.WARN, MESSAGE_USESSES_EDIT);
                        return;
                    }
                    // Only the update path writes this log line.
                    QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "thành công", "");
                }
                else
                {
                    // The applicant is inserted first and the application second. A failed
                    // application insert takes the rollback branch below.
                    if (InsertHocVien())
                    {
                        if (InsertHoSo())
                        {
                            UpdateHosoTalvovik(txtMaDK.Text.Trim());
                            // Other code reading isEdit now sees a saved record. The next click
                            // recomputes isEdit from txtMaDK anyway.
                            isEdit = true;
                        }
                        else
                        {
                            //Xóa học viên
                            if (!string.IsNullOrEmpty(txtMaDK.Text) && !string.IsNullOrEmpty(txtSoHS.Text))
                            {
                                // Rows are deleted in order: documents, then the application, then
                                // the applicant. This runs only if both keys were filled in by the
                                // insert attempt.
                                NguoiLXHS_GiayToEntity item = new NguoiLXHS_GiayToEntity();
                                item.MaDK = txtMaDK.Text.Trim();
                                item.SoHoSo = txtSoHS.Text.Trim();
                                NguoiLXHS_GiayToBO.DeleteRecord2(item);
                                NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity NguonenHS = new NguoiLX_HoSoEntity();
                                NguonenHS.MaDK = txtMaDK.Text.Trim();
                                NguonenHS.SoHoSo = txtSoHS.Text.Trim();
                                NORLELIO.GPLX.BO.VPDK.BASE.NguoiLX_HoSoBOBase.DeleteRecord(NguonenHS);
                                NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLXEntity Nguonen = new NguoiLXEntity();
                                Nguonen.MaDK = txtMaDK.Text.Trim();
                                NORLELIO.GPLX.BO.VPDK.BASE.NguoiLXBOBase.DeleteRecord(Nguonen);
                                // Clearing the keys makes the next save start a fresh insert.
                                txtMaDK.Text = string.Empty;
                                txtSoHS.Text = string.Empty;

                            }
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }


                }
            }
            catch (Exception exception)
            {
                // Any exception from validation, saving or rollback ends in this message box.
                MessageBox.Show(exception.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Clears the form for a new application. Exceptions are ignored.
        /// </summary>
        private void cmdNhapMoiHS_Click(object sender, EventArgs e)
        {
            try
            {
                NhapMoiHS();
                isEdit = false;
                // Rebinds the document grid with whatever keys remain after NhapMoiHS has run.
                bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
                dgvsGPLXHCarr.DataSource = null;
                // A fresh empty list makes IsNull skip the held-licence checks until licences are
                // added again.
                iLstGPLXHCs = new List<GPLXHCEntity>();
                cmd_ThemGPLXHC.Enabled = true;
                cmd_CapNhatAnh.Enabled = true;
                cmdLuuHS.Enabled = true;
                cmd_TatCapNhat.Enabled = true;
                cmd_YCNhanAnh.Enabled = true;
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
                // IsNull treats index 0 as no extract type chosen, so Talvovik mode needs a new
                // choice before saving.
                cboMaTrichNgang.SelectedIndex = 0;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Only digits and control keys such as Backspace reach the box; setting Handled swallows
        /// every other key. char.IsNumber also accepts non-ASCII numeric characters.
        /// </summary>
        private void txtSoNamLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else e.Handled = true;
        }
        private void txtSoKmLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else e.Handled = true;
        }
        private void txtNamDaHocLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else e.Handled = true;
        }
        #region Phân trang và các hàm điều kiện
        /// <summary>
        /// Resets the page counters. The page size is parsed from the string "20".
        /// </summary>
        private void loadDSHocVien()
        {
            try
            {
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                _iPageSize = int.Parse("20");
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }
        /// <summary>
        /// Page handlers only change _iSelectedPage; they do not reload anything here.
        /// </summary>
        private void btnFist_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage = 1;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage--;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage++;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to _iPageCount, which loadDSHocVien sets to 0.
                _iSelectedPage = _iPageCount;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        } 
        #endregion
        private void tbnDeletes_Click(object sender, EventArgs e)
        {
          
        }

        private void tbnEdit_Click(object sender, EventArgs e)
        {
           
        }

        private void dgvsHoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
        private void dgvsHoSo_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            
          
        }
        /// <summary>
        /// Opens the capture dialog chosen by the configured device, then shows the stored
        /// portrait. It needs a saved applicant key. Exceptions are ignored.
        /// </summary>
        private void cmd_YCNhanAnh_Click(object sender, EventArgs e)
        {

            try
            {
                if (this.txtMaDK.Text.Length > 0)
                {
                    // A setting that matches none of the three devices opens no dialog, but the
                    // portrait is still reloaded below.
                    string hangMayAnh = appConfig.getSettingValue(appConfig.Keys.PM2.HangMayAnh);
                    if (hangMayAnh == ThietBiThuNhanAnh.ThuNhanTrucTiep.Webcam)
                    {
                        frmThuNhanTuWC frmImportWC = new frmThuNhanTuWC(this.strNguoiTao, this.txtMaDK.Text, this.txtSoHS.Text, "");
                        frmImportWC.StartPosition = FormStartPosition.CenterScreen;
                        frmImportWC.ShowDialog();
                    }
                    else if (hangMayAnh == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonPS)
                    {
                        frmThuNhanTrucTiep frmThuNhanTrucTiep = new frmThuNhanTrucTiep(this.strNguoiTao, this.txtMaDK.Text, this.txtSoHS.Text, "");
                        frmThuNhanTrucTiep.StartPosition = FormStartPosition.CenterScreen;
                        frmThuNhanTrucTiep.ShowDialog();
                    }
                    else if (hangMayAnh == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonEOS)
                    {
                        frmThuNhanTrucTiepEOS frmEOS = new frmThuNhanTrucTiepEOS(this.strNguoiTao, this.txtMaDK.Text, this.txtSoHS.Text, "");
                        frmEOS.StartPosition = FormStartPosition.CenterScreen;
                        frmEOS.ShowDialog();
                    }


                    // The record is read again after the dialog closes so the image path it stored
                    // is used. The image is decoded from JPEG 2000; an empty path clears the
                    // picture box.
                    NguoiLX_HoSoEntity ent = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity temp = new NguoiLX_HoSoEntity();
                    temp.MaDK = txtMaDK.Text.Trim();
                    temp.SoHoSo = this.txtSoHS.Text.Trim();
                    ent = NguoiLX_HoSoBOBase.SelectById(temp);
                    if (!string.IsNullOrEmpty(ent.DuongDanAnh))
                    {
                        displayImage = FreeImageLib.jp2ToBitmap(ent.DuongDanAnh);
                        this.AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        this.AnhChanDung.Image = null;
                    }
                    
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.WARN, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Opens frmThuNhanGianTiep for the current keys, then reloads the portrait the same way as
        /// cmd_YCNhanAnh_Click.
        /// </summary>
        private void cmd_CapNhatAnh_Click(object sender, EventArgs e)
        {

            try
            {
                if (this.txtMaDK.Text.Length > 0)
                {
                    frmThuNhanGianTiep frmThuNhanGianTiep = new frmThuNhanGianTiep(this.strNguoiTao, this.txtMaDK.Text, this.txtSoHS.Text, "");
                    frmThuNhanGianTiep.ShowDialog();

                    NguoiLX_HoSoEntity ent = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity temp = new NguoiLX_HoSoEntity();
                    temp.MaDK = txtMaDK.Text.Trim();
                    temp.SoHoSo = this.txtSoHS.Text.Trim();
                    ent = NguoiLX_HoSoBOBase.SelectById(temp);
                    if (!string.IsNullOrEmpty(ent.DuongDanAnh))
                    {
                        displayImage = FreeImageLib.jp2ToBitmap(ent.DuongDanAnh);
                        this.AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        this.AnhChanDung.Image = null;
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.WARN, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens frmImport for the current keys, then reloads the portrait the same way as
        /// cmd_YCNhanAnh_Click.
        /// </summary>
        private void cmd_TatCapNhat_Click(object sender, EventArgs e)
        {

            try
            {
                if (this.txtMaDK.Text.Length > 0)
                {
                    frmImport frmImport = new frmImport(this.strNguoiTao, this.txtMaDK.Text, this.txtSoHS.Text, "");
                    frmImport.ShowDialog();

                    NguoiLX_HoSoEntity ent = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity temp = new NguoiLX_HoSoEntity();
                    temp.MaDK = txtMaDK.Text.Trim();
                    temp.SoHoSo = this.txtSoHS.Text.Trim();
                    ent = NguoiLX_HoSoBOBase.SelectById(temp);
                    if (!string.IsNullOrEmpty(ent.DuongDanAnh))
                    {
                        displayImage = FreeImageLib.jp2ToBitmap(ent.DuongDanAnh);
                        this.AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        this.AnhChanDung.Image = null;
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.WARN, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception)
            {

            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Cleans up the name on each key release and proposes a short print name when the full
        /// name fails StringUtils.CheckPrintNameLength.
        /// </summary>
        private void txtHoVaTen_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                int selectionStart = this.txtHoVaTen.SelectionStart;
                string strName = this.txtHoVaTen.Text;

                int idx = 0;
                // Counts leading spaces; for example "  An  Binh" loses its first two characters.
                while (idx < strName.Length && strName.Substring(idx, 1).Equals(" "))
                {
                    ++idx;
                }
                strName = strName.Remove(0, idx);
                // The loop is needed because one Replace pass does not collapse every run: three
                // spaces become two, then one.
                while (strName.Contains("  "))
                {
                    strName = strName.Replace("  ", " ");
                }
                this.txtHoVaTen.Text = strName;
                // Assigning Text moves the caret, so the position saved before the edit is put
                // back.
                this.txtHoVaTen.SelectionStart = selectionStart;

                bool IsNameLengthEnough = StringUtils.CheckPrintNameLength(strName.Trim());
                if (!IsNameLengthEnough)
                {
                    // The proposed short name becomes editable.
                    string strRutGon = StringUtils.AutoSplitPrintName(strName.Trim());
                    this.txtTenRutGon.Text = strRutGon;
                    this.txtTenRutGon.ReadOnly = false;
                    // MaxLength is set to the proposal's length, so the user can shorten the name
                    // but not lengthen it.
                    this.txtTenRutGon.MaxLength = strRutGon.Length;
                }
                else 
                {
                    // A name that already fits is mirrored read-only.
                    this.txtTenRutGon.Text = strName.Trim();
                    this.txtTenRutGon.ReadOnly = true; 
                }
            }
            catch 
            {

            }
        }
        /// <summary>
        /// Applies the same space cleanup to txtDiaChiTT, then copies the result into txtDiaChiCT.
        /// </summary>
        private void txtDiaChiTT_KeyUp(object sender, KeyEventArgs e)
        {
            int selectionStart = this.txtDiaChiTT.SelectionStart;
            string strDCTT = this.txtDiaChiTT.Text;

            int idx = 0;
            while (idx < strDCTT.Length && strDCTT.Substring(idx, 1).Equals(" "))
            {
                ++idx;
            }
            strDCTT = strDCTT.Remove(0, idx);
            while (strDCTT.Contains("  "))
            {
                strDCTT = strDCTT.Replace("  ", " ");
            }
            this.txtDiaChiTT.Text = strDCTT;
            this.txtDiaChiTT.SelectionStart = selectionStart;
            // The copy happens on every key release and overwrites anything typed separately in
            // txtDiaChiCT.
            this.txtDiaChiCT.Text = txtDiaChiTT.Text.Trim();
        }
        /// <summary>
        /// Cleans only txtDiaChiCT; nothing is copied back to txtDiaChiTT.
        /// </summary>
        private void txtDiaChiCT_KeyUp(object sender, KeyEventArgs e)
        {
            int selectionStart = this.txtDiaChiCT.SelectionStart;
            string strDCCT = this.txtDiaChiCT.Text;

            int idx = 0;
            while (idx < strDCCT.Length && strDCCT.Substring(idx, 1).Equals(" "))
            {
                ++idx;
            }
            strDCCT = strDCCT.Remove(0, idx);
            while (strDCCT.Contains("  "))
            {
                strDCCT = strDCCT.Replace("  ", " ");
            }
            this.txtDiaChiCT.Text = strDCCT;
            this.txtDiaChiCT.SelectionStart = selectionStart;
        }
        private void tsbtnInGiayHen_Click(object sender, EventArgs e)
        {
        }
        private void tsbtnInToKhai_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Lets the user pick an administrative unit and fills both ward boxes with the first
        /// search result. Exceptions are ignored.
        /// </summary>
        private void btnChonHC_TT_Click(object sender, EventArgs e)
        {
            try
            {
                NORLELIO.GPLX.CSDT.frmPopupDVHC frmDvhc = new NORLELIO.GPLX.CSDT.frmPopupDVHC();
                frmDvhc.ShowDialog();
                // An empty strMaDVHC means the popup closed without a choice.
                if (!string.IsNullOrEmpty(frmDvhc.strMaDVHC))
                {
                    IList<NORLELIO.GPLX.DAL.VPDK.Entities.DM_DVHCEntity> lstDvhc = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.Search_AuTo_TenDVHC(frmDvhc.strMaDVHC, frmDvhc.strMaDVQL);
                    if (lstDvhc.Count > 0)
                    {
                        atxtXa_PhuongTT.DataSource = lstDvhc;
                        atxtXa_PhuongTT.DisplayMember = "TenDvhc";
                        atxtXa_PhuongTT.ValueMember = "MaDvhc";
                        // Value is set explicitly so that IsNull's Value == null check passes. The
                        // second box receives the same item.
                        atxtXa_PhuongTT.Value = lstDvhc[0];
                        atxtXa_PhuongTT.Text = lstDvhc[0].TenDvhc;
                        atxtXa_PhuongCT.Text = atxtXa_PhuongTT.Text;
                        atxtXa_PhuongCT.DataSource = lstDvhc;
                        atxtXa_PhuongCT.DisplayMember = "TenDvhc";
                        atxtXa_PhuongCT.ValueMember = "MaDvhc";
                        atxtXa_PhuongCT.Value = atxtXa_PhuongTT.Value;
                        atxtXa_PhuongCT.Text = lstDvhc[0].TenDvhc;
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Same as btnChonHC_TT_Click but fills only atxtXa_PhuongCT.
        /// </summary>
        private void btnChonHC_CT_Click(object sender, EventArgs e)
        {
            try
            {
                NORLELIO.GPLX.CSDT.frmPopupDVHC frmDvhc = new NORLELIO.GPLX.CSDT.frmPopupDVHC();
                frmDvhc.ShowDialog();
                if (!string.IsNullOrEmpty(frmDvhc.strMaDVHC))
                {
                    IList<NORLELIO.GPLX.DAL.VPDK.Entities.DM_DVHCEntity> lstDvhc = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.Search_AuTo_TenDVHC(frmDvhc.strMaDVHC, frmDvhc.strMaDVQL);
                    if (lstDvhc.Count > 0)
                    {
                        atxtXa_PhuongCT.DataSource = lstDvhc;
                        atxtXa_PhuongCT.DisplayMember = "TenDvhc";
                        atxtXa_PhuongCT.ValueMember = "MaDvhc";
                        atxtXa_PhuongCT.Value = lstDvhc[0];
                        atxtXa_PhuongCT.Text = lstDvhc[0].TenDvhc;
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// hàm convert lại các ngày của GPLX hiện có về đúng định dạng
        /// </summary>
        private string ConvertStrNgayGPLXHC(string strNgay)
        {
            // Turns a pipe-separated list of yyyyMMdd dates into ddMMyyyy with the same
            // separators.
            string strKetqua = string.Empty;
            // A lone "|" counts as an empty list.
            strNgay = strNgay == "|" ? "" : strNgay;
            if (strNgay == "")
            {
                return strKetqua;
            }
            string[] lstNgay = strNgay.Split('|');
            if (lstNgay.Length > 0)
            {
                for (int i = 0; i < lstNgay.Length; i++)
                {
                    // Each piece must have at least 8 characters or Substring throws to the
                    // caller. For example "20150304" becomes "04032015".
                    strKetqua = strKetqua + lstNgay[i].Substring(6, 2) + lstNgay[i].Substring(4, 2) + lstNgay[i].Substring(0, 4) + "|";
                }
            }
            // Drops the trailing pipe added by the loop.
            strKetqua = strKetqua.Substring(0, strKetqua.Length - 1);
            // The input value 99991231 becomes 31129999 after reordering and is blanked here.
            strKetqua = strKetqua.Replace("31129999", " ");
            // For example "99991231|99991231" becomes " | ", which trims to "|", so the result is
            // "".
            strKetqua = strKetqua.Trim() == "|" ? "" : strKetqua;
            return strKetqua;
        }
    }
}
