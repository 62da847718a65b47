/*
 * Validates and saves edits to an existing driving-licence application record from this form's
 * controls. IsNull runs every field check, marking each failing control on the errNull_HS or
 * errNullGPLXHC error provider, and returns true if anything failed. CheckGPLXHC and ValidNgaySinh
 * feed it checks on the existing licences held in _lstGplxHienco. UpdateHoSo loads the stored
 * record by registration code and file number and overwrites its fields from the controls. It then
 * saves the record and replaces its document rows with the ticked rows of dgvsHS_GT. State shared
 * through form fields includes _lstGplxHienco, iLstDM_HangGPLX and strHang.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.TELVIREX.Entities;
using NORLELIO.GPLX.CSDT;
using NORLELIO.GPLX.CSDT.PM4.ThuNhanHoSo.VER14;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.BO;
using NORLELIO.GPLX.BO.VPDK.BASE;
using Generic;
using NORLELIO.GPLX.COMMON.Business;
using NORLELIO.GPLX.CSDT.PM4.ThuNhanHoSo;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class frmThuNhanHSSo : Form
    {
        #region[ UpdateHoSo ]

        /// <summary>
        /// Cập nhật Hồ sơ
        /// </summary>
        private void UpdateHoSo()
        {
            try
            {
                string strSoGPLXHC = string.Empty;
                // strHang is a form field, not a local, so this reset and the GetGPLXHCInfo call
                // below also change what other members of the form read.
                strHang = string.Empty;
                string strDVCapGPLXHC = string.Empty;
                string strNoiCapGPLXHC = string.Empty;
                string strNgayCapGPLXHC = string.Empty;
                string strNgayTTGPLXHC = string.Empty;
                string strNgayHHGPLXHC = string.Empty;
                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    // GetGPLXHCInfo fills the seven strings by reference; they stay empty when
                    // there are no existing licences, which skips the block that copies them onto
                    // the record.
                    GetGPLXHCInfo(_lstGplxHienco, ref strSoGPLXHC, ref strHang, ref strDVCapGPLXHC, ref strNoiCapGPLXHC, ref strNgayCapGPLXHC, ref strNgayTTGPLXHC, ref strNgayHHGPLXHC);
                }
                // Keeps only the unit code of the entity chosen in the autocomplete box; nothing
                // chosen stores null.
                string strNoiDaHocLX = atxtNoiDaHocLX.Value == null? null : ((DM_DonViGTVTEntity)atxtNoiDaHocLX.Value).MaDV; 
                NguoiLX_HoSoEntity iNguoiLX_HoSoEntity = new NguoiLX_HoSoEntity();
                NguoiLX_HoSoEntity nguoiLXInfo = new NguoiLX_HoSoEntity() { MaDK = txtMaDK.Text.Trim(), SoHoSo = txtSoHS.Text.Trim() };
                // The stored record is loaded first so that any column not assigned below keeps
                // its saved value instead of being blanked.
                iNguoiLX_HoSoEntity = NguoiLX_HoSoBOBase.SelectById(nguoiLXInfo);
                iNguoiLX_HoSoEntity.MaDK = txtMaDK.Text.Trim();
                iNguoiLX_HoSoEntity.SoHoSo = txtSoHS.Text.Trim();
                iNguoiLX_HoSoEntity.MaJaltaVo = _MaTelvirex;
                iNguoiLX_HoSoEntity.MaCSDT = string.Empty;
                iNguoiLX_HoSoEntity.MaDVNhanHSo = _MaVpdk;
                // SelectedValue is converted to text and then to an integer, so a combo box with
                // no selection throws here and lands in the catch block.
                iNguoiLX_HoSoEntity.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                // Reset to false, then set true only if a ticked document row carries code 3, so
                // unticking that document clears the flag on save.
                iNguoiLX_HoSoEntity.GiayCNSK = false;
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                    {
                        if (Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value) == 3) //Ma Giay kham suc khoe 3                         
                        {
                            iNguoiLX_HoSoEntity.GiayCNSK = true;
                            break;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strSoGPLXHC))
                {
                    // Each accumulated string loses its first character before it is stored. All
                    // seven fields are assigned only when the licence number string is non-empty.
                    iNguoiLX_HoSoEntity.SoGPLXDaCo = strSoGPLXHC.Substring(1, strSoGPLXHC.Length - 1);
                    iNguoiLX_HoSoEntity.DonViCapGPLXDaCo = strDVCapGPLXHC.Substring(1, strDVCapGPLXHC.Length - 1);
                    iNguoiLX_HoSoEntity.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    iNguoiLX_HoSoEntity.NoiCapGPLXDaCo = strNoiCapGPLXHC.Substring(1, strNoiCapGPLXHC.Length - 1);
                    iNguoiLX_HoSoEntity.NgayCapGPLXDaCo = strNgayCapGPLXHC.Substring(1, strNgayCapGPLXHC.Length - 1);
                    iNguoiLX_HoSoEntity.NgayHHGPLXDaCo = strNgayHHGPLXHC.Substring(1, strNgayHHGPLXHC.Length - 1);
                    iNguoiLX_HoSoEntity.NgayTTGPLXDaCo = strNgayTTGPLXHC.Substring(1, strNgayTTGPLXHC.Length - 1);
                }
                iNguoiLX_HoSoEntity.NamcapLandau = txtNamCapDau.Text.Trim();
                // Blank text stores null rather than zero. Non-numeric text makes Convert.ToInt32
                // throw, which goes to the catch block. The same holds for the next two fields.
                if (!txtSoNamLX.Text.Trim().Equals(string.Empty)) iNguoiLX_HoSoEntity.SoNamLX = Convert.ToInt32(txtSoNamLX.Text.Trim());
                else iNguoiLX_HoSoEntity.SoNamLX = null;
                if (!txtSoKmLX.Text.Trim().Equals(string.Empty)) iNguoiLX_HoSoEntity.SoKmLXAnToan = Convert.ToInt32(txtSoKmLX.Text.Trim());
                else iNguoiLX_HoSoEntity.SoKmLXAnToan = null;
                if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty)) iNguoiLX_HoSoEntity.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                else iNguoiLX_HoSoEntity.NamHocLX = null;

                iNguoiLX_HoSoEntity.DonViHocLX = strNoiDaHocLX;
                iNguoiLX_HoSoEntity.LyDoCapDoi = txtLyDo.Text.Trim();

                //Muc dich cap doi
                iNguoiLX_HoSoEntity.MucDichCapDoi = txtMucDich.Text.Trim();

                //Ghi chu
                iNguoiLX_HoSoEntity.GhiChu = txtGhiChu.Text.Trim();

                //Neu ky SH
                if (grbKySH.Enabled)
                {
                    // Test-round code and test content are only rewritten while the test group box
                    // is enabled; otherwise the stored values stay.
                    iNguoiLX_HoSoEntity.MaKySH = cboMaKySH.SelectedValue == null ? null : cboMaKySH.SelectedValue.ToString();
                    // Maps the three test-part check boxes to a content code. Theory alone gives
                    // 2, theory and practical 3, all three 4, practical and road 5, road alone 6,
                    // practical alone 7. Any other mix, such as none ticked or theory with road,
                    // leaves the loaded value unchanged.
                    if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                        iNguoiLX_HoSoEntity.NoiDungSH = 4;
                    else if (chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                        iNguoiLX_HoSoEntity.NoiDungSH = 2;
                    else if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                        iNguoiLX_HoSoEntity.NoiDungSH = 3;
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                        iNguoiLX_HoSoEntity.NoiDungSH = 5;
                    else if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && chkSathachDuong.Checked)
                        iNguoiLX_HoSoEntity.NoiDungSH = 6;
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                        iNguoiLX_HoSoEntity.NoiDungSH = 7;
                }

                iNguoiLX_HoSoEntity.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();

                //Ngay Tra
                iNguoiLX_HoSoEntity.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();

                //Ngay nhan
                iNguoiLX_HoSoEntity.NgayTao = dtpNgayNhanHS.GetDateTimeValue();

                // The modified time comes from NguoiLX_HoSoBO rather than the local clock.
                iNguoiLX_HoSoEntity.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                iNguoiLX_HoSoEntity.NguoiSua = _UserLogin;

                // Stores the print-option combo's position itself; IsNull requires it to be at
                // least 1.
                iNguoiLX_HoSoEntity.IN_GPLX = cboInGplx.SelectedIndex;
                // A null or empty result is treated as failure. The error is shown and the method
                // returns before the document rows are touched.
                string _ketqua = NguoiLX_HoSoBO.UpdateRecord2(iNguoiLX_HoSoEntity);
                if (string.IsNullOrEmpty(_ketqua))
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT);
                    return;
                }

                #region Giấy tờ

                // One entity is reused for every insert below, so MaDK and SoHoSo set here carry
                // through each row. Only the document fields change per row.
                NguoiLXHS_GiayToEntity iNguoiLXHS_GiayToEntity = new NguoiLXHS_GiayToEntity
                    {
                        MaDK = txtMaDK.Text.Trim(),
                        SoHoSo = txtSoHS.Text.Trim()
                    };
                // All existing document rows for this application are deleted first, so the
                // inserts that follow replace the set rather than add to it.
                if (!NguoiLXHS_GiayToBO.DeleteRecord2(iNguoiLXHS_GiayToEntity))
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT);
                    return;
                }
                bool bl_Result = true;
                // Inserts one row per ticked grid line and stops at the first failed insert. Rows
                // inserted before the failure stay, and the deleted rows are not restored.
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                    {
                        iNguoiLXHS_GiayToEntity.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                        iNguoiLXHS_GiayToEntity.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                        iNguoiLXHS_GiayToEntity.TrangThai = true;
                        if (NguoiLXHS_GiayToBOBase.InsertRecord(iNguoiLXHS_GiayToEntity))
                            bl_Result = true;
                        else
                        {
                            bl_Result = false;
                            break;
                        }
                    }
                }
                if (bl_Result)
                    Utils.ShowMessageBox(Utils.MessType.Normal, MESSAGE_SUSSES_EDIT);
                else
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT1);

                #endregion

                // Reached after either document message; only an exception skips this log call.
                Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "thành công", Utils.GetUser(this.ParentForm));
            }
            catch (Exception ex)
            {
                // Any exception in the steps above ends here. Steps already committed, such as the
                // record update or the document delete, are not undone.
                Utils.ShowMessageBox(Utils.MessType.System, ex);
                Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "lỗi: " + ex.Message, Utils.GetUser(this.ParentForm));
            }
        }

        private bool UpdateHosoTalvovik(string sMaDK)
        {
            return true;
        }
        #endregion

        #region[IsNull]
        /// <summary>
        /// Returns true when any check fails. Checks do not stop at the first failure, so every
        /// failing control gets a marker in one pass. A later SetError on the same control replaces
        /// the earlier message, so cboHangGPLX can show only the last of its errors.
        /// </summary>
        private bool IsNull()
        {
            bool bl_result = false;
            try
            {
                // Both providers are cleared first so markers from a previous run do not linger on
                // controls that now pass.
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
                if (txtHoVaTen.Text == "")
                {
                    errNull_HS.SetError(txtHoVaTen, "Bắt buộc nhập Họ và Tên");
                    bl_result = true;
                }
                if (cboQuocTich.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboQuocTich, "Bắt buộc nhập Quốc Tịch");
                    bl_result = true;
                }
                if (cboGioiTinh.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboGioiTinh, "Bắt buộc nhập Giới tính");
                    bl_result = true;
                }
                if (!dtpNgaySinh.GetDateTimeNullableValue().HasValue)
                {
                    errNull_HS.SetError(dtpNgaySinh, "Bắt buộc phải nhập Ngày sinh");
                    bl_result = true;
                }
                else
                {
                    // Adding 18 years to the birth date and comparing with now means an applicant
                    // whose 18th birthday is tomorrow fails, and one whose birthday is today
                    // passes.
                    if (dtpNgaySinh.GetDateTimeValue().AddYears(18) > DateTime.Now)
                    {
                        errNull_HS.SetError(dtpNgaySinh, "Chưa đủ tuổi lái xe!");
                        bl_result = true;
                    }
                    else
                    {
                        // The licence-date check only runs once the minimum age passes.
                        // ValidNgaySinh sets its own marker on the birth-date control.
                        if (ValidNgaySinh())
                            bl_result = true;
                    }
                    // The age limit counts as reached on the birthday itself, because of the <=
                    // test. A null gender or class selection throws on ToString and the catch
                    // returns true.
                    if (cboGioiTinh.SelectedValue.ToString() == "M" && dtpNgaySinh.GetDateTimeValue().AddYears(55) <= DateTime.Now)
                    {
                        if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                        {
                            errNull_HS.SetError(cboHangGPLX, "Nam giới quá 55 tuổi không được cấp bằng hạng E hoặc FE!");
                            bl_result = true;
                        }
                    }
                    if (cboGioiTinh.SelectedValue.ToString() == "F" && dtpNgaySinh.GetDateTimeValue().AddYears(50) <= DateTime.Now)
                    {
                        if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                        {
                            errNull_HS.SetError(cboHangGPLX, "Nữ giới quá 50 tuổi không được cấp bằng hạng E hoặc FE!");
                            bl_result = true;
                        }
                    }
                }
                if (txtSoCM_HC.Text.Trim() == "")
                {
                    errNull_HS.SetError(txtSoCM_HC, "Bắt buộc nhập số CMND hoặc Hộ chiếu");
                    bl_result = true;
                }
                // Removing the slashes and trimming detects an empty date box, so the future-date
                // test only runs when an issue date was typed.
                if (dtpNgayCapCMT.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapCMT.GetDateTimeValue() > DateTime.Now.Date)
                    {
                        errNull_HS.SetError(dtpNgayCapCMT, "Ngày cấp CMND/ HC phải trước ngày hiện tại!");
                        bl_result = true;
                    }
                }
                // Text typed into an autocomplete box but not resolved to a catalogue entity
                // leaves Value null and is flagged.
                if (atxNoiCapCMT.Text.Trim() != "" && (DM_DVHCEntity)atxNoiCapCMT.Value == null)
                {
                    errNull_HS.SetError(atxNoiCapCMT, "Nơi cấp không chính xác");
                    bl_result = true;
                }
                if (string.IsNullOrEmpty(txtSoCM_HC.Text.Trim()))
                {
                    errNull_HS.SetError(txtCMNDCu, "Thiếu thông tin Số CMND/Hộ chiếu của lần cấp GPLX trước");
                    bl_result = true;
                }

                if (atxMaNoiTT.Text.Trim() == "")
                {
                    errNull_HS.SetError(atxMaNoiTT, "Bắt buộc nhập địa chỉ");
                    bl_result = true;
                }
                if (atxMaNoiCT.Text.Trim() == "")
                {
                    errNull_HS.SetError(atxMaNoiCT, "Bắt buộc nhập địa chỉ");
                    bl_result = true;
                }
                // An empty address gets the required message above. A typed address that did not
                // resolve to a commune entity gets this message instead. The same applies to the
                // second address below.
                if (atxMaNoiTT.Text.Trim().Length > 0)
                {
                    if ((DM_DVHCEntity)atxMaNoiTT.Value == null)
                    {
                        errNull_HS.SetError(atxMaNoiTT, "Xã/ Phường không chính xác");
                        bl_result = true;
                    }
                }
                if (atxMaNoiCT.Text.Trim().Length > 0)
                {
                    if ((DM_DVHCEntity)atxMaNoiCT.Value == null)
                    {
                        errNull_HS.SetError(atxMaNoiCT, "Xã/ Phường không chính xác");
                        bl_result = true;
                    }
                }
                if (cboLoaiHS.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboLoaiHS, "Bắt buộc chọn loại Hồ sơ");
                    bl_result = true;
                }

                // Only applies when the must-sit-test option is chosen. The road-test box alone
                // does not satisfy it; theory or practical must be ticked.
                if (rdbPhaiSH.Checked)
                {
                    if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked)
                    {
                        errNull_HS.SetError(chkSHLyThuyet, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                        errNull_HS.SetError(chkSHThucHanh, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
                        bl_result = true;
                    }
                }

                if (cboHangGPLX.Text.Trim() == "")
                {
                    errNull_HS.SetError(cboHangGPLX, "Bắt buộc chọn hạng GPLX đăng ký");
                    bl_result = true;
                }
                if (!dtpNgayNhanHS.GetDateTimeNullableValue().HasValue)
                {
                    errNull_HS.SetError(dtpNgayNhanHS, "Bắt buộc phải nhập Ngày nhận hồ sơ");
                    bl_result = true;
                }
                // CheckGPLXHC and ValidNgaySinh both loop over this list. If it is null, their
                // loops throw, and this method ends in its catch and returns true.
                if (_lstGplxHienco == null || _lstGplxHienco.Count < 1)
                {
                    errNull_HS.SetError(cmd_ThemGPLXHC, "Bạn phải nhập GPLX hiện có");
                    bl_result = true;
                }
                // True from CheckGPLXHC means no existing licence covers the class chosen in
                // cboHangGPLX.
                if (CheckGPLXHC())
                {
                    errNull_HS.SetError(cboHangGPLX, "Giấy phép lái xe hiện có phải lái được GPLX cấp đổi hoặc cấp lại");
                    bl_result = true;
                }
                if (string.IsNullOrEmpty(txtNamCapDau.Text.Trim()))
                {
                    errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải nhập 'Năm trúng tuyển hạng cao nhất của GPLX đến đổi'!");
                    bl_result = true;
                }
                else if (!string.IsNullOrEmpty(dtpNgaySinh.GetText().Replace("/", "")) && Convert.ToInt32(dtpNgaySinh.GetText().Replace("/", "").Substring(4, 4)) > Convert.ToInt32(txtNamCapDau.Text.Trim()))
                {
                    errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải đủ 18 tuổi mới được cấp GPLX!");
                    bl_result = true;
                }
                else if (Convert.ToInt32(DateTime.Now.Year.ToString()) < Convert.ToInt32(txtNamCapDau.Text.Trim()))
                {
                    errNullGPLXHC.SetError(txtNamCapDau, "'Năm trúng tuyển hạng cao nhất của GPLX đến đổi' phải trước năm hiện tại!");
                    bl_result = true;
                }
                int index_In_Gplx = cboInGplx.SelectedIndex;
                // Index 0 or no selection (-1) both count as not chosen.
                if (index_In_Gplx < 1)
                {
                    errNullGPLXHC.SetError(cboInGplx, "Bạn phải chọn In GPLX!");
                    bl_result = true;
                }
                else
                {
                    int ct_k = 0;
                    int ct_c = 0;
                    string[] arrHangKhongTime = { "A1", "A2", "A3" };
                    string[] arrHangCoTime = { "A4", "B11", "B1", "B2", "C", "D", "E", "FB2", "FC", "FD", "FE" };
                    // Sets ct_k if any existing licence row has a class from the first list and
                    // ct_c if any has one from the second. Classes are compared in upper case. A
                    // row whose class cell is null throws, and the catch returns true.
                    foreach (DataGridViewRow Row in dgvsGPLXHCarr.Rows)
                    {
                        foreach (string kt in arrHangKhongTime)
                        {
                            if (kt.Equals(Row.Cells["HangGPLXHC"].Value.ToString().ToUpper()))
                            {
                                ct_k = 1;
                                break;
                            }
                        }
                        foreach (string c in arrHangCoTime)
                        {
                            if (c.Equals(Row.Cells["HangGPLXHC"].Value.ToString().ToUpper()))
                            {
                                ct_c = 1;
                                break;
                            }
                        }
                    }
                    // With only listed timed classes, index 2 is required; with only untimed ones,
                    // index 3 is required. A mix of both kinds, or classes on neither list, puts
                    // no requirement on the index.
                    if (ct_k.Equals(0) && ct_c.Equals(1) && !index_In_Gplx.Equals(2))
                    {
                        errNullGPLXHC.SetError(cboInGplx, "Bạn phải chọn: (In 1 GPLX Có thời hạn)!");
                        bl_result = true;
                    }
                    else if (ct_k.Equals(1) && ct_c.Equals(0) && !index_In_Gplx.Equals(3))
                    {
                        errNullGPLXHC.SetError(cboInGplx, "Bạn phải chọn: (In 1 GPLX Không thời hạn)!");
                        bl_result = true;
                    }
                }
                return bl_result;
            }
            catch
            {
                // Any exception is reported as a failed validation, though the markers set before
                // it stay visible.
                bl_result = true;
                return bl_result;
            }
        }

        /// <summary>
        /// Returns false only when the text collected from the catalogue notes of the existing
        /// licence classes lists the selected class as one of its comma-separated entries. The text
        /// accumulates across licences. A null selection, a null licence list or any exception
        /// gives true, which means not covered.
        /// </summary>
        private bool CheckGPLXHC()
        {
            try
            {
                bool bl = true;
                string s = string.Empty;
                // After each licence, the notes gathered so far are searched. The loop can
                // therefore stop as soon as any licence up to this point covers the selection.
                foreach (GPLXHCEntity _gplxHienCo in _lstGplxHienco)
                {
                    foreach (DM_HangGPLXEntity _hangGPLX in iLstDM_HangGPLX)
                    {
                        if (_gplxHienCo.HangGPLXHC == _hangGPLX.MaHang)
                        {
                            // Only the first catalogue entry whose code matches is used. Each note
                            // is followed by a comma, so the split leaves a trailing empty entry,
                            // which never equals a non-empty selected class.
                            s += _hangGPLX.GhiChu + ",";
                            break;
                        }
                    }
                    // For example, if the notes so far read "B1, B2," and B2 is selected, the
                    // split gives "B1", " B2" and "". The trimmed " B2" matches, so the result
                    // becomes false.
                    if (cboHangGPLX.SelectedValue != null && Array.Exists(s.Split(','), h => h.Trim() == cboHangGPLX.SelectedValue.ToString()))
                    {
                        bl = false;
                        break;
                    }

                }
                return bl;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Returns true, and marks the birth-date control, for the first existing licence whose
        /// issue date is earlier than the applicant's 18th birthday. For example, a licence issued
        /// one day before that birthday fails.
        /// </summary>
        private bool ValidNgaySinh()
        {
            DateTime tmpNgaySinh;
            tmpNgaySinh = dtpNgaySinh.GetDateTimeValue();
            DateTime tmpNgayCapLanDau = tmpNgaySinh.AddYears(18);
            foreach (GPLXHCEntity _gplxHienCo in _lstGplxHienco)
            {
                // The comparison is strict, so a licence issued exactly on the 18th birthday
                // passes.
                if (tmpNgayCapLanDau > _gplxHienCo.NgayCap)
                {
                    errNull_HS.SetError(dtpNgaySinh, "Giấy phép lái xe hiện có số " + _gplxHienCo.SoGPLXHC + " cấp trước khi học viên đủ 18 tuổi");
                    return true;
                }
            }
            return false;
        }

        #endregion[IsNull]
    }
}
