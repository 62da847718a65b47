/*
 * Manages the list of licences an applicant already holds, kept in _lstGplxHienco and shown in
 * dgvsGPLXHCarr. Entries are checked by IsNullGPLXHC, added, edited in a dialog, deleted, and
 * loaded back into the entry fields on double-click. Licence class acts as the key: adding rejects
 * a class already in the list, and loading and deleting look entries up by class. SetGPLXHCInfo
 * and GetGPLXHCInfo convert between that list and parallel pipe-separated strings with yyyyMMdd
 * dates. The rest sets NhomHS and resets the application-type controls when a radio button is
 * checked, and runs the commune autocomplete that copies the first address box into the second.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using log4net;

using CrystalDecisions.Shared;

using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.DANHMUC.QLCHUNG;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;

using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.COMMON.Entities;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10.BanInTheoMau;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10.GiayHen;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10.PhanCoSo;

using NORLELIO.GPLX.CSDT.PM99.QLNGUOIDUNG.DOISOAT;
using NORLELIO.GPLX.COMMON.Const;
#endregion

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20 {
    /// <summary>
    /// Form xử lý thêm mới hồ sơ
    /// </summary>
    public partial class frmThuNhanHSSo : Form {

        #region GPLXHC
        /// <summary>
        /// Finds the first list entry whose class equals sHangGPLXHC and copies its fields into the
        /// edit controls, or shows an info message when none matches. Any exception is swallowed,
        /// so the controls may end up only partly filled.
        /// </summary>
        private void LoadGPLXHC(string sHangGPLXHC) {
            try {
                int iIndex = _lstGplxHienco.FindIndex(m => m.HangGPLXHC == sHangGPLXHC);
                if (iIndex >= 0) {
                    txtSoGPLXHCarr.Text = _lstGplxHienco[iIndex].SoGPLXHC;
                    // A null class becomes an empty selection, which the combo accepts as no
                    // choice.
                    cboHangGPLXHCarr.SelectedValue = (_lstGplxHienco[iIndex].HangGPLXHC == null ? string.Empty : _lstGplxHienco[iIndex].HangGPLXHC);
                 
                    DM_DonViGTVTEntity donViCapGPLXHCEntity = new DM_DonViGTVTEntity();
                    donViCapGPLXHCEntity.MaDV = _lstGplxHienco[iIndex].MaDonViCapGPLXHC;
                    // "TRONG" and a single space both mean no issuing unit: the box is cleared and
                    // no lookup is made. A single space is what cmd_ThemGPLXHC_Click stores when
                    // no unit was picked.
                    if (_lstGplxHienco[iIndex].MaDonViCapGPLXHC == "TRONG" || _lstGplxHienco[iIndex].MaDonViCapGPLXHC == " ") {
                        atxtDonViCapGPLXHCarr.Text = "";
                        donViCapGPLXHCEntity.MaDV = null;
                    } else {
                        donViCapGPLXHCEntity.MaDV = _lstGplxHienco[iIndex].MaDonViCapGPLXHC;
                    }
                    // A failed unit lookup is ignored, so the unit box keeps whatever it held
                    // before.
                    try {
                        if (donViCapGPLXHCEntity.MaDV != null) {
                            donViCapGPLXHCEntity = DM_DonViGTVTBOBase.SelectById(donViCapGPLXHCEntity);
                            atxtDonViCapGPLXHCarr.Value = donViCapGPLXHCEntity;
                            atxtDonViCapGPLXHCarr.Text = donViCapGPLXHCEntity.TenDV;
                        }
                    } catch {
                    }

                    if (_lstGplxHienco[iIndex].NoiCapGPLXHC == null) {
                        dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                    } else {
                        dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(Convert.ToDateTime(_lstGplxHienco[iIndex].NgayHetHan));
                    }

                    // "000" and a single space both clear the place-of-issue combo. A single space
                    // is what cmd_ThemGPLXHC_Click stores when nothing was selected.
                    if (_lstGplxHienco[iIndex].NoiCapGPLXHC == "000" || _lstGplxHienco[iIndex].NoiCapGPLXHC == " ") {
                        cboNoiCapGPLXHCarr.SelectedValue = string.Empty;
                    } else {
                        cboNoiCapGPLXHCarr.SelectedValue = (_lstGplxHienco[iIndex].NoiCapGPLXHC == null ? string.Empty : _lstGplxHienco[iIndex].NoiCapGPLXHC);
                    }
                    
                    // Reading .Value requires NgayCap to be set. When it is null, the outer catch
                    // ends the method before the admission date is loaded.
                    dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(_lstGplxHienco[iIndex].NgayCap.Value);
                    if (!_lstGplxHienco[iIndex].NgayTrungTuyen.HasValue) {
                        dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                    } else {
                        dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(Convert.ToDateTime(_lstGplxHienco[iIndex].NgayTrungTuyen));
                    }
                } else {
                    Utils.ShowMessageBox(Utils.MessType.INFOMATION, "Không tìm thấy GPLX này trong danh sách, bạn nhập lại cho danh sách");
                }
            } catch (Exception) {
            }
        }
        #endregion GPLXHC

        #region loại hồ sơ
        /// <summary>
        /// Each application-type handler acts only for the button that became checked, since
        /// CheckedChanged also fires on uncheck. It sets NhomHS (1 here), reloads the type list
        /// through NapDanhMucLoaiHS, clears the type and class selections and both grids, and hides
        /// the international-licence controls.
        /// </summary>
        private void rdbKhongPhaiSH_CheckedChanged(object sender, EventArgs e) {
            if (rdbKhongPhaiSH.Checked) {
                NhomHS = 1;
                grbKySH.Enabled = true;
                NapDanhMucLoaiHS();
                cboLoaiHS.SelectedValue = string.Empty;
                cboHangGPLX.SelectedValue = string.Empty;
                dgvsHoSo.DataSource = null;
                dgvsHS_GT.DataSource = null;

                // lblNgayHH is shown only for group 3; the other three groups hide it.
                lblNgayHH.Visible = false;
                tsbtnInGiayHen.Text = "In giấy hẹn trả";
                DisplayGplxQuocteControls(false);
            }
        }

        /// <summary>
        /// Group 2 also makes the exam-session box visible and labels the print button for an exam
        /// appointment. Errors from loading sessions are swallowed.
        /// </summary>
        private void rdbPhaiSH_CheckedChanged(object sender, EventArgs e) {
            try {
                if (rdbPhaiSH.Checked) {
                    NhomHS = 2;
                    grbKySH.Visible = true;
                    grbKySH.Enabled = true; 
                    // The exam session is loaded here only outside Talvovik, but it is loaded again
                    // below for every applicant in this group.
                    if(!_isTalvovik){
                        NapKySatHach(sMaKySH);
                        XuLy_CboKySatHach();
                    }
                    NapDanhMucLoaiHS();
                    cboLoaiHS.SelectedValue = string.Empty;
                    cboHangGPLX.SelectedValue = string.Empty;
                    dgvsHoSo.DataSource = null;
                    dgvsHS_GT.DataSource = null;
                    lblNgayHH.Visible = false;
                    tsbtnInGiayHen.Text = "In giấy hẹn sát hạch";
                    NapKySatHach(sMaKySH);
                    XuLy_CboKySatHach();
                    DisplayGplxQuocteControls(false);
                }
            } catch {
            }
        }

        /// <summary>
        /// Group 3 disables the exam-session box and shows lblNgayHH.
        /// </summary>
        private void rdbNguoiNuocNgoai_CheckedChanged(object sender, EventArgs e) {
            if (rdbNguoiNuocNgoai.Checked) {
                NhomHS = 3;
                grbKySH.Enabled = false;
                NapDanhMucLoaiHS();
                cboLoaiHS.SelectedValue = string.Empty;
                cboHangGPLX.SelectedValue = string.Empty;
                dgvsHoSo.DataSource = null;
                dgvsHS_GT.DataSource = null;
                lblNgayHH.Visible = true;
                tsbtnInGiayHen.Text = "In giấy hẹn trả";
                DisplayGplxQuocteControls(false);
            }
        }

        /// <summary>
        /// One flag toggles the birthplace label, its required marker, the birthplace autocomplete,
        /// the photo and signature capture button and its picture. Every caller here passes false,
        /// so these stay hidden.
        /// </summary>
        private void DisplayGplxQuocteControls(bool isQuocTe) {
            lblNOI_SINH.Visible = isQuocTe;
            lblNOI_SINH_REDSTAR.Visible = isQuocTe;
            autoNOI_SINH.Visible = isQuocTe;

            btnThunhanAnhChukyNguoiLx.Visible = isQuocTe;
            picAnhChuKy.Visible = isQuocTe;
        }

        /// <summary>
        /// Group 4 resets the controls the same way as groups 1 and 3, with the exam-session box
        /// disabled.
        /// </summary>
        private void rdbTongCucII_CheckedChanged(object sender, EventArgs e) {
            if (rdbTongCucII.Checked) {
                NhomHS = 4;
                grbKySH.Enabled = false;
                NapDanhMucLoaiHS();
                cboLoaiHS.SelectedValue = string.Empty;
                cboHangGPLX.SelectedValue = string.Empty;
                dgvsHoSo.DataSource = null;
                dgvsHS_GT.DataSource = null;
                lblNgayHH.Visible = false;
                tsbtnInGiayHen.Text = "In giấy hẹn trả";
                DisplayGplxQuocteControls(false);
            }
        }
        #endregion loại hồ sơ

        #region Chọn xã
        /// <summary>
        /// When Tab is pressed while atxMaNoiTT has focus, its trimmed text is searched and copied
        /// into atxMaNoiCT. If there are matches, both boxes are bound to the same result list,
        /// showing TenDvhc and holding MaDvhc. Base processing always runs afterwards, so tab
        /// navigation still proceeds.
        /// </summary>
        protected override bool ProcessTabKey(bool forward) {
            if (atxMaNoiTT.Focused)
            {
                var autocomplete_source = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiTT.Text.Trim());
                atxMaNoiCT.Text = atxMaNoiTT.Text;

                if (autocomplete_source.Count > 0)
                {
                    atxMaNoiTT.DataSource = autocomplete_source;
                    atxMaNoiTT.DisplayMember = "TenDvhc";
                    atxMaNoiTT.ValueMember = "MaDvhc";

                    atxMaNoiCT.DataSource = autocomplete_source;
                    atxMaNoiCT.DisplayMember = "TenDvhc";
                    atxMaNoiCT.ValueMember = "MaDvhc";
                }

                // Unlike the KeyUp handler, a null value here leaves atxMaNoiCT.Value unchanged.
                if (atxMaNoiTT.Value != null)
                {
                    atxMaNoiCT.Value = atxMaNoiTT.Value;
                }
            }
            return base.ProcessTabKey(forward);
        }

        /// <summary>
        /// Runs the same search on every key release in atxMaNoiTT, so the second box follows the
        /// first as the user types. Exceptions are swallowed.
        /// </summary>
        private void atxtXa_PhuongTT_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                var autocomplete_source = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiTT.Text.Trim());
                atxMaNoiCT.Text = atxMaNoiTT.Text;

                // An empty result leaves the previously bound data sources in place.
                if (autocomplete_source.Count > 0)
                {
                    atxMaNoiTT.DataSource = autocomplete_source;
                    atxMaNoiTT.DisplayMember = "TenDvhc";
                    atxMaNoiTT.ValueMember = "MaDvhc";

                    atxMaNoiCT.DataSource = autocomplete_source;
                    atxMaNoiCT.DisplayMember = "TenDvhc";
                    atxMaNoiCT.ValueMember = "MaDvhc";
                }

                if (atxMaNoiTT.Value != null)
                {
                    atxMaNoiCT.Value = atxMaNoiTT.Value;
                }
                else
                {
                    // The second box is cleared whenever the first has no selected value.
                    atxMaNoiCT.Value = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Searches on the second box's own text without touching the first. There is no catch
        /// here, so a search exception reaches the caller.
        /// </summary>
        private void atxtXa_PhuongCT_KeyUp(object sender, KeyEventArgs e)
        {
            var autocomplete_source = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiCT.Text.Trim());

            if (autocomplete_source.Count > 0)
            {
                atxMaNoiCT.DataSource = autocomplete_source;
                atxMaNoiCT.DisplayMember = "TenDvhc";
                atxMaNoiCT.ValueMember = "MaDvhc";
            }
        }
        #endregion Chọn xã

        #region GPLXHC
        /// <summary>
        /// Check validate GPLXHC nếu có
        /// </summary>
        private bool IsNullGPLXHC() {
            // Returns true when any check fails, so true means invalid input. Messages accumulate
            // on errNullGPLXHC, and a later SetError on the same control replaces the earlier
            // message.
            bool ck = false;
            try {
                errNullGPLXHC.Clear();
                if (cboHangGPLXHCarr.Text.Trim() == "") {
                    errNullGPLXHC.SetError(cboHangGPLXHCarr, "Bắt buộc chọn hạng GPLX hiện có");
                    ck = true;
                }
                if (!dtpNgayCapGPLXHCarr.GetDateTimeNullableValue().HasValue) {
                    errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bắt buộc phải nhập Ngày cấp GPLX hiện có");
                    ck = true;
                }
                if (!dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue().HasValue) {
                    errNullGPLXHC.SetError(dtpNgayTrungTuyenGPLXHCarr, "Bắt buộc phải nhập Ngày trúng tuyển GPLX hiện có");
                    ck = true;
                }
                if (txtSoGPLXHCarr.Text.Trim().Length <= 0) {
                    errNullGPLXHC.SetError(txtSoGPLXHCarr, "Bắt buộc phải nhập Số GPLX hiện có");
                    ck = true;
                }
                // Text that is only separators after removing '/' counts as a blank date, so the
                // value comparison runs only when a date was typed.
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "") {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > DateTime.Now.Date) {
                        errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Ngày cấp GPLX hiện có phải trước ngày hiện tại!");
                        ck = true;
                    }
                }
                // The issue date must not be earlier than the admission date; equal dates pass.
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayTrungTuyenGPLXHCarr.GetText().Replace("/", "").Trim() != "") {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgayTrungTuyenGPLXHCarr.GetDateTimeValue()) {
                        errNullGPLXHC.SetError(dtpNgayTrungTuyenGPLXHCarr, "Ngày cấp GPLX hiện có phải sau ngày trúng tuyển!");
                        ck = true;
                    }
                }
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim() != "") {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > dtpNgayHetHanGPLXHCarr.GetDateTimeValue()) {
                        errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Ngày hết hạn GPLX hiện có phải sau ngày cấp GPLX hiện có!");
                        ck = true;
                    }
                }
                // Domestic issuing unit and foreign place of issue are mutually exclusive; when
                // both are filled, both controls are marked.
                if (atxtDonViCapGPLXHCarr.Value != null && !string.IsNullOrEmpty(Convert.ToString(cboNoiCapGPLXHCarr.SelectedValue))) {
                    errNullGPLXHC.SetError(atxtDonViCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    errNullGPLXHC.SetError(cboNoiCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    ck = true;
                }
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "") {
                    // Example: born 2000-05-10 gives a limit of 2018-05-10, so an issue date of
                    // 2018-05-09 fails and 2018-05-10 passes.
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgaySinh.GetDateTimeValue().AddYears(18)) {
                        errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bạn chưa đủ 18 tuổi khi cấp GPLX hiện có!");
                        ck = true;
                    }
                }
                // For foreign nationals the expiry date is required and must be later than
                // DateTime.Now. The comparison includes the current time, so an expiry of today at
                // midnight fails.
                if (rdbNguoiNuocNgoai.Checked && string.IsNullOrEmpty(dtpNgayHetHanGPLXHCarr.GetText().Replace("/","").Trim())) {
                    errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì bắt buộc phải nhập Ngày hết hạn GPLX hiện có!");
                    ck = true;
                } else if (rdbNguoiNuocNgoai.Checked && DateTime.Now >= dtpNgayHetHanGPLXHCarr.GetDateTimeValue()) {
                    errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì ngày hết hạn phải sau ngày hiện tại!");
                    ck = true;
                }
            } catch {
                // Any exception during checking is reported as invalid.
                ck = true;
            }
            return ck;
        }

        /// <summary>
        /// Bổ xung danh sách GPLXHC vào grid
        /// </summary>
        private void cmd_ThemGPLXHC_Click(object sender, EventArgs e) {
            try {
                // Nothing is built or added unless every field check passes.
                if (IsNullGPLXHC()) {
                    return;
                }
                // Pending grid edits are committed before the list changes.
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // A missing unit is stored as a single space, the marker LoadGPLXHC reads as
                // empty; the place of issue below uses the same marker.
                string sDonViCapGPLXHC = atxtDonViCapGPLXHCarr.Value == null ? " " : ((DM_DonViGTVTEntity)atxtDonViCapGPLXHCarr.Value).MaDV;
                GPLXHCEntity item = new GPLXHCEntity();
                item.SoGPLXHC = txtSoGPLXHCarr.Text.Trim();
                item.MaDonViCapGPLXHC = sDonViCapGPLXHC;
                item.HangGPLXHC = cboHangGPLXHCarr.SelectedValue.ToString();
                item.NoiCapGPLXHC = cboNoiCapGPLXHCarr.SelectedValue == null ? " " : cboNoiCapGPLXHCarr.SelectedValue.ToString();
                item.NgayCap = dtpNgayCapGPLXHCarr.GetDateTimeValue();
                item.NgayHetHan = dtpNgayHetHanGPLXHCarr.GetDateTimeNullableValue();
                item.NgayTrungTuyen = dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue();

                // Class is unique within the list. For example, adding a B2 entry while one is
                // already present shows an error and adds nothing, even if the licence number
                // differs.
                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0) {
                    foreach (GPLXHCEntity gplx in _lstGplxHienco) {
                        if (item.HangGPLXHC == gplx.HangGPLXHC) {
                            Utils.ShowMessageBox(Utils.MessType.ERROR, "GPLX đã được cập nhật vào danh sách GPLXHC");
                            return;
                        }
                    }
                }

                _lstGplxHienco.Add(item);
                // Setting DataSource to null before rebinding makes the grid re-read the list,
                // because a List<T> raises no change notifications.
                dgvsGPLXHCarr.DataSource = null;
                dgvsGPLXHCarr.AutoGenerateColumns = false;
                dgvsGPLXHCarr.DataSource = _lstGplxHienco;

                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgvsGPLXHCarr.Refresh();

                // The record-count label tracks the list size after each change.
                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxHienco.Count.ToString();
            } catch {
            }
        }

        /// <summary>
        /// Lấy danh sách cac hạng GPLX được chọn
        /// </summary>
        private List<String> GetSelectedRowsInGrid() {
            // Collects the class cell of every selected row. Any error, such as a null cell,
            // yields an empty list, which callers treat as nothing selected.
            List<String> lstSelected = new List<string>();
            try {
                if (dgvsGPLXHCarr.RowCount > 0 && dgvsGPLXHCarr.SelectedRows.Count > 0) {

                    foreach (DataGridViewRow itemRow in dgvsGPLXHCarr.SelectedRows) {
                        lstSelected.Add(itemRow.Cells[HangGPLXHC.Name].Value.ToString());
                    }
                }
                return lstSelected;
            } catch {
                return new List<string>();
            }
        }

        /// <summary>
        /// Xóa GPLX hiện có được chọn khỏi danh sách gplx hiện có
        /// </summary>
        private void tsbXoa_Click(object sender, EventArgs e) {
            try {
                // Removal works by class, so every entry whose class matches a selected row is
                // removed.
                List<String> lstSelected = GetSelectedRowsInGrid();
                if (lstSelected.Count > 0) {
                    // Cancelling the confirmation leaves the list and grid unchanged.
                    if (!Utils.MessageBoxConfirm("GPLX hiện có đã chọn khỏi danh sách!")) {
                        return;
                    }
                    foreach (var hang in lstSelected) {
                        // ToList takes a copy, so removing from _lstGplxHienco inside the inner
                        // loop does not modify the sequence being enumerated.
                        List<GPLXHCEntity> lstGPLXHC = _lstGplxHienco.Where(b => b.HangGPLXHC == hang).ToList();
                        foreach (GPLXHCEntity item in lstGPLXHC) {
                            _lstGplxHienco.Remove(item);
                        }
                    }
                } else {
                    Utils.ShowMessageBox(Utils.MessType.INFOMATION, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }

                dgvsGPLXHCarr.DataSource = null;
                dgvsGPLXHCarr.AutoGenerateColumns = false;
                dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgvsGPLXHCarr.Refresh();
                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxHienco.Count.ToString();
            } catch (Exception ex) {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Sửa thông tin về GPLXHC (sử dụng form frmAddNewGplxDaCo)
        /// </summary>
        private void tsbXemSuaGPLXHC_Click(object sender, EventArgs e) {
            // Only the first selected row is used. Its Id finds the entity, which opens in
            // frmAddNewGplxDaCo modally with the same list. Afterwards, whatever list the dialog
            // exposes replaces _lstGplxHienco and is rebound to the grid.
            if (dgvsGPLXHCarr.RowCount > 0 && dgvsGPLXHCarr.SelectedRows.Count > 0) {
                string strId = dgvsGPLXHCarr.SelectedRows[0].Cells[dgvsGPLXHCarr_Id.Name].Value.ToString();
                GPLXHCEntity item = _lstGplxHienco.FirstOrDefault(q => q.Id == strId);
                if (item != null) {
                    frmAddNewGplxDaCo frAddGplx = new frmAddNewGplxDaCo(item);
                    frAddGplx.ListGplxHiencos = this._lstGplxHienco;
                    frAddGplx.ShowDialog();
                    _lstGplxHienco = frAddGplx.ListGplxHiencos;
                    dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                }
            } else {
                  // With no row selected, the grid and list are left as they are.
                  Utils.ShowMessageBox(Utils.MessType.INFOMATION, "Bạn chưa chọn bản ghi để xem!");
            }
        }

        /// <summary>
        /// Hien thi thong tin GPLX hiện có theo dòng được double
        /// </summary>
        private void dgvsGPLXHCarr_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try {
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // A header click gives a row index of -1. In that case sHangGPLXHC keeps the class
                // recorded by the last mouse-up or double-click.
                if (e.RowIndex >= 0) {
                    sHangGPLXHC = dgvsGPLXHCarr.Rows[e.RowIndex].Cells[HangGPLXHC.Name].Value.ToString();
                }
                // Equals requires sHangGPLXHC to be non-null; a null value goes to the catch and
                // is shown as an error.
                if (sHangGPLXHC.Equals(string.Empty)) {
                    Utils.ShowMessageBox(Utils.MessType.INFOMATION, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }

                LoadGPLXHC(sHangGPLXHC);
                // Errors left over from an earlier validation are cleared once the chosen entry is
                // loaded.
                errNullGPLXHC.Clear();
            } catch (Exception ex) {
               Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Records the class of the clicked row in sHangGPLXHC, the value the double-click handler
        /// falls back on.
        /// </summary>
        private void dgvsGPLXHCarr_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e) {
            try {
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0) {
                    sHangGPLXHC = dgvsGPLXHCarr.Rows[e.RowIndex].Cells[HangGPLXHC.Name].Value.ToString();
                }
            } catch (Exception ex) {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Set thong tin GPLXHC tu gia tri tham so truyen vao trong DB
        /// </summary>
        private List<GPLXHCEntity> SetGPLXHCInfo(string sSoGplx, string sHang,
                                                          string sDonviCap, string sNoicap,
                                                          string sNgaycap, string sNgayTT,
                                                          string sNgayHH) {
            // Reverses GetGPLXHCInfo. Each string is split on '|', and one entity is built per
            // element of the number array, taking the same index from every other array; those
            // arrays need at least as many elements. Dates must be exactly yyyyMMdd or ParseExact
            // throws FormatException, and "99991231" in the expiry or admission field becomes
            // null.
            List<GPLXHCEntity> iLstGPLXHCs = new List<GPLXHCEntity>();
            // A null or empty number string returns an empty list without reading the other
            // arguments.
            if (!string.IsNullOrEmpty(sSoGplx)) {
                string[] aSoGplx = sSoGplx.Split(new char[] { '|' });
                string[] aHangGPLXHC = sHang.Split(new char[] { '|' });
                string[] aDviCap = sDonviCap.Split(new char[] { '|' });
                string[] aNoiCap = sNoicap.Split(new char[] { '|' });
                string[] aNgayCap = sNgaycap.Split(new char[] { '|' });
                string[] aNgayTT = sNgayTT.Split(new char[] { '|' });
                string[] aNgayHH = sNgayHH.Split(new char[] { '|' });

                for (int i = 0; i < aSoGplx.Length; i++) {
                    GPLXHCEntity itemGplxhc = new GPLXHCEntity();
                    string sDate = string.Empty;
                    itemGplxhc.SoGPLXHC = aSoGplx[i];
                    itemGplxhc.HangGPLXHC = aHangGPLXHC[i];
                    itemGplxhc.MaDonViCapGPLXHC = aDviCap[i];
                    itemGplxhc.NoiCapGPLXHC = aNoiCap[i];

                    sDate = aNgayCap[i];
                    // The issue date has no sentinel and is always parsed.
                    itemGplxhc.NgayCap = DateTime.ParseExact(sDate, "yyyyMMdd", null);
                    sDate = aNgayHH[i];
                    if (sDate == "99991231") {
                        itemGplxhc.NgayHetHan = null;
                    } else {
                        itemGplxhc.NgayHetHan = DateTime.ParseExact(sDate, "yyyyMMdd", null);
                    }
                    sDate = aNgayTT[i];
                    if (sDate == "99991231") {
                        itemGplxhc.NgayTrungTuyen = null;
                    } else {
                        itemGplxhc.NgayTrungTuyen = DateTime.ParseExact(sDate, "yyyyMMdd", null);
                    }
                    iLstGPLXHCs.Add(itemGplxhc);
                }
            }
            return iLstGPLXHCs;
        }

        /// <summary>
        /// Lay thong tin GPLXHC tu danh sach GPLX hien co
        /// </summary>
        private void GetGPLXHCInfo(List<GPLXHCEntity> iLstGPLXHCs,
                                           ref string sSoGplx, ref string sHang,
                                           ref string sDonviCap, ref string sNoicap,
                                           ref string sNgaycap, ref string sNgayTT,
                                           ref string sNgayHH) {

            // Each value is prefixed with '|', so every output starts with the separator. For
            // example, entries of class B2 and C give sHang "|B2|C". Null expiry and admission
            // dates are written as "99991231", the value SetGPLXHCInfo turns back into null.
            string strSoGplx = "", strHang = "", strDonviCap = "", strNoicap = "";
            string strNgaycap = "", strNgayHH = "", strNgayTT = "";
            if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0) {
                foreach (var items in iLstGPLXHCs) {
                    strSoGplx = strSoGplx + "|" + items.SoGPLXHC;
                    strHang = strHang + "|" + items.HangGPLXHC;
                    strDonviCap = strDonviCap + "|" + items.MaDonViCapGPLXHC;
                    strNoicap = strNoicap + "|" + items.NoiCapGPLXHC;
                    strNgaycap = strNgaycap + "|" + string.Format("{0:yyyyMMdd}", items.NgayCap);
                    string sDate = items.NgayHetHan.HasValue ? string.Format("{0:yyyyMMdd}", items.NgayHetHan.Value) : "99991231";
                    strNgayHH = strNgayHH + "|" + sDate;
                    sDate = items.NgayTrungTuyen.HasValue ? string.Format("{0:yyyyMMdd}", items.NgayTrungTuyen.Value) : "99991231";
                    strNgayTT = strNgayTT + "|" + sDate;
                }
            }
            // Every ref output is overwritten, with an empty string when the list is null or
            // empty.
            sSoGplx = strSoGplx;
            sHang = strHang;
            sDonviCap = strDonviCap;
            sNoicap = strNoicap;
            sNgaycap = strNgaycap;
            sNgayTT = strNgayTT;
            sNgayHH = strNgayHH;
        }
        #endregion xử lý các GPLXHC
    }
}
