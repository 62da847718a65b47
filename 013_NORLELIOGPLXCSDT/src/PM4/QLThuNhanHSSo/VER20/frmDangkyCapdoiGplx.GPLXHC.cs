/*
 * Runs part of a GPLX exchange registration form: radio buttons that pick the dossier group,
 * commune autocomplete for two address boxes, and an in-memory list of currently held GPLX
 * entries. Picking a group sets NhomHS, toggles grbKySH and lblNgayHH, reloads the dossier
 * category list and empties both dossier grids. Held entries are checked by IsNullGPLXHC, added to
 * the shared _lstGplxHienco list (unique by rank), removed through selected grid rows, and loaded
 * back into the inputs by LoadGPLXHC using the rank that grid clicks store in sHangGPLXHC.
 * GetGPLXHCInfo and SetGPLXHCInfo turn that list into parallel pipe-separated strings with
 * yyyyMMdd dates and back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public partial class frmDangkyCapdoiGplx : Form
    {
        #region Radio events

        /// <summary>
        /// Acts only when this button becomes checked, because CheckedChanged also fires on the
        /// button that is being unchecked. NhomHS is set to 1 ahead of the category reload, and the
        /// exam-period group stays disabled.
        /// </summary>
        private void rdbKhongPhaiSH_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbKhongPhaiSH.Checked)
            {
                NhomHS = 1;
                grbKySH.Enabled = false;
                NapDanhMucLoaiHS();
                // An empty selected value clears both combo selections. Nulling the DataSource
                // empties the dossier grids so rows picked under the previous group do not stay on
                // screen.
                cboLoaiHS.SelectedValue = string.Empty;
                cboHangGPLX.SelectedValue = string.Empty;
                dgvsHoSo.DataSource = null;
                dgvsHS_GT.DataSource = null;
                lblNgayHH.Visible = false;
                tsbtnInGiayHen.Text = "In giấy hẹn trả";
            }
        }

        /// <summary>
        /// Group 2 is the only group that enables grbKySH. Any exception in this body is swallowed
        /// by the empty catch, so a failed load leaves the form partly reset with no message.
        /// </summary>
        private void rdbPhaiSH_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbPhaiSH.Checked)
                {
                    NhomHS = 2;
                    grbKySH.Enabled = true;
                    // Outside Talvovik the exam periods are loaded before the category list is
                    // reloaded. They are loaded again at the end in every case, so Talvovik also gets
                    // them after the reset.
                    if (!_isTalvovik)
                    {
                        NapKySatHach(sMaKySH);
                        XuLy_CboKySatHach();
                    }
                    NapDanhMucLoaiHS();
                    cboLoaiHS.SelectedValue = string.Empty;
                    cboHangGPLX.SelectedValue = string.Empty;
                    dgvsHoSo.DataSource = null;
                    dgvsHS_GT.DataSource = null;
                    lblNgayHH.Visible = false;
                    // The print button caption switches to the exam-appointment text only for this
                    // group; the other three groups set the return-appointment text.
                    tsbtnInGiayHen.Text = "In giấy hẹn sát hạch";
                    NapKySatHach(sMaKySH);
                    XuLy_CboKySatHach();
                }
            }
            catch { }
        }

        /// <summary>
        /// Group 3 is the only group that shows lblNgayHH. This matches IsNullGPLXHC, which
        /// requires a future expiry date while rdbNguoiNuocNgoai is checked.
        /// </summary>
        private void rdbNguoiNuocNgoai_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbNguoiNuocNgoai.Checked)
            {
                NhomHS = 3;
                grbKySH.Enabled = false;
                NapDanhMucLoaiHS();
                cboLoaiHS.SelectedValue = string.Empty;
                cboHangGPLX.SelectedValue = string.Empty;
                dgvsHoSo.DataSource = null;
                dgvsHS_GT.DataSource = null;
                lblNgayHH.Visible = true;
                tsbtnInGiayHen.Text = "In giấy hẹn trả";
            }
        }

        /// <summary>
        /// Apart from the NhomHS value of 4, this resets the form exactly as group 1 does.
        /// </summary>
        private void rdbTongCucII_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbTongCucII.Checked)
            {
                NhomHS = 4;
                grbKySH.Enabled = false;
                NapDanhMucLoaiHS();
                cboLoaiHS.SelectedValue = string.Empty;
                cboHangGPLX.SelectedValue = string.Empty;
                dgvsHoSo.DataSource = null;
                dgvsHS_GT.DataSource = null;
                lblNgayHH.Visible = false;
                tsbtnInGiayHen.Text = "In giấy hẹn trả";
            }
        }

        #endregion

        #region Events control

        /// <summary>
        /// When Tab is pressed in the residence commune box, the box resolves its typed text before
        /// focus leaves it. The current-address box is then filled with the same match, so a single
        /// entry fills both addresses.
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            if (atxMaNoiTT.Focused)
            {
                // One search result list is bound to both boxes, so the current-address box offers
                // the same candidates. An empty result leaves the existing bindings in place.
                IList<DM_DVHCEntity> list = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiTT.Text.Trim());
                atxMaNoiCT.Text = atxMaNoiTT.Text;
                if (list.Count > 0)
                {
                    atxMaNoiTT.DataSource = list;
                    atxMaNoiTT.DisplayMember = "TenDvhc";
                    atxMaNoiTT.ValueMember = "MaDvhc";
                    atxMaNoiCT.DataSource = list;
                    atxMaNoiCT.DisplayMember = "TenDvhc";
                    atxMaNoiCT.ValueMember = "MaDvhc";
                }
                // The value is copied only when one was resolved. Unlike the KeyUp handler, a null
                // value leaves the current-address value unchanged.
                if (atxMaNoiTT.Value != null)
                {
                    atxMaNoiCT.Value = atxMaNoiTT.Value;
                }
            }
            // The base call has to run so that Tab still moves focus. Returning early would trap
            // the cursor in the box.
            return base.ProcessTabKey(forward);
        }

        /// <summary>
        /// Runs the same commune search on every key release in the residence box, so the candidate
        /// list narrows as the user types. Errors are swallowed.
        /// </summary>
        private void atxtXa_PhuongTT_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                IList<DM_DVHCEntity> list = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiTT.Text.Trim());
                atxMaNoiCT.Text = atxMaNoiTT.Text;
                if (list.Count > 0)
                {
                    atxMaNoiTT.DataSource = list;
                    atxMaNoiTT.DisplayMember = "TenDvhc";
                    atxMaNoiTT.ValueMember = "MaDvhc";
                    atxMaNoiCT.DataSource = list;
                    atxMaNoiCT.DisplayMember = "TenDvhc";
                    atxMaNoiCT.ValueMember = "MaDvhc";
                }
                if (atxMaNoiTT.Value != null)
                {
                    atxMaNoiCT.Value = atxMaNoiTT.Value;
                }
                else
                {
                    // Clearing the current-address value when the residence box has none keeps the
                    // two boxes in step while typing.
                    atxMaNoiCT.Value = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Searches only for the current-address box. It never writes back to the residence box, so
        /// the two addresses can differ after this point.
        /// </summary>
        private void atxtXa_PhuongCT_KeyUp(object sender, KeyEventArgs e)
        {
            IList<DM_DVHCEntity> list = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiCT.Text.Trim());
            if (list.Count > 0)
            {
                atxMaNoiCT.DataSource = list;
                atxMaNoiCT.DisplayMember = "TenDvhc";
                atxMaNoiCT.ValueMember = "MaDvhc";
            }
        }

        #endregion

        #region GPLXHC

        /// <summary>
        /// Returns true when the input is invalid: true blocks the add. Every check runs rather
        /// than stopping at the first failure, so all errors appear at once. A later SetError on
        /// the same control replaces the earlier message. Any exception also returns true.
        /// </summary>
        private bool IsNullGPLXHC()
        {
            bool result = false;
            try
            {
                errNullGPLXHC.Clear();

                if (cboHangGPLXHCarr.Text.Trim() == "")
                {
                    errNullGPLXHC.SetError(cboHangGPLXHCarr, "Bắt buộc chọn hạng GPLX hiện có");
                    result = true;
                }
                if (!dtpNgayCapGPLXHCarr.GetDateTimeNullableValue().HasValue)
                {
                    errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bắt buộc phải nhập Ngày cấp GPLX hiện có");
                    result = true;
                }
                if (!dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue().HasValue)
                {
                    errNullGPLXHC.SetError(dtpNgayTrungTuyenGPLXHCarr, "Bắt buộc phải nhập Ngày trúng tuyển GPLX hiện có");
                    result = true;
                }
                if (txtSoGPLXHCarr.Text.Trim().Length <= 0)
                {
                    errNullGPLXHC.SetError(txtSoGPLXHCarr, "Bắt buộc phải nhập Số GPLX hiện có");
                    result = true;
                }
                // A masked date box whose text is empty after removing the slashes counts as
                // blank. The date comparisons run only when the box has text.
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    // Compared with today's date at midnight, so an issue date of today passes and
                    // tomorrow fails.
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > DateTime.Now.Date)
                    {
                        errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Ngày cấp GPLX hiện có phải trước ngày hiện tại!");
                        result = true;
                    }
                }
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != ""
                    && dtpNgayTrungTuyenGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    // An issue date earlier than the pass date fails, and the mark is placed on
                    // the pass-date box. Equal dates pass.
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgayTrungTuyenGPLXHCarr.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(dtpNgayTrungTuyenGPLXHCarr, "Ngày cấp GPLX hiện có phải sau ngày trúng tuyển!");
                        result = true;
                    }
                }
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != ""
                    && dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > dtpNgayHetHanGPLXHCarr.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Ngày hết hạn GPLX hiện có phải sau ngày cấp GPLX hiện có!");
                        result = true;
                    }
                }
                // Filling both the issuing unit and the place of issue is rejected. Filling one of
                // them, or neither, passes this rule.
                if (atxtDonViCapGPLXHCarr.Value != null && cboNoiCapGPLXHCarr.SelectedValue != null && !string.IsNullOrEmpty(cboNoiCapGPLXHCarr.SelectedValue.ToString()))
                {
                    errNullGPLXHC.SetError(atxtDonViCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    errNullGPLXHC.SetError(cboNoiCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    result = true;
                }
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != ""
                    && dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    // Uses the birth date from dtpNgaySinh elsewhere on the form. An issue date
                    // one day before the 18th birthday fails; an issue date on the birthday
                    // passes.
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgaySinh.GetDateTimeValue().AddYears(18))
                    {
                        errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bạn chưa đủ 18 tuổi khi cấp GPLX hiện có!");
                        result = true;
                    }
                }
                // While rdbNguoiNuocNgoai is checked, the expiry date is required. It is compared
                // with DateTime.Now, which includes the time of day, so an expiry of today
                // (midnight) already fails and the expiry must fall on a later day.
                if (rdbNguoiNuocNgoai.Checked && string.IsNullOrEmpty(dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim()))
                {
                    errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì bắt buộc phải nhập Ngày hết hạn GPLX hiện có!");
                    result = true;
                }
                else if (rdbNguoiNuocNgoai.Checked && DateTime.Now >= dtpNgayHetHanGPLXHCarr.GetDateTimeValue())
                {
                    errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì ngày hết hạn phải sau ngày hiện tại!");
                    result = true;
                }
                return result;
            }
            catch
            {
                result = true;
                return result;
            }
        }

        /// <summary>
        /// Adds one held GPLX entry from the input controls after validation. Nothing is added when
        /// IsNullGPLXHC reports a failure, and any exception is silently swallowed.
        /// </summary>
        private void cmd_ThemGPLXHC_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsNullGPLXHC())
                {
                    return;
                }
                // CommitEdit pushes any pending cell edit into the bound list before the list is
                // read and rebound.
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);

                string sMaDonViCap = atxtDonViCapGPLXHCarr.Value == null ? " " : ((DM_DonViGTVTEntity)atxtDonViCapGPLXHCarr.Value).MaDV;

                GPLXHCEntity item = new GPLXHCEntity();
                item.SoGPLXHC = txtSoGPLXHCarr.Text.Trim();
                item.MaDonViCapGPLXHC = sMaDonViCap;
                item.HangGPLXHC = cboHangGPLXHCarr.SelectedValue.ToString();
                item.NoiCapGPLXHC = cboNoiCapGPLXHCarr.SelectedValue == null ? " " : cboNoiCapGPLXHCarr.SelectedValue.ToString();
                item.NgayCap = dtpNgayCapGPLXHCarr.GetDateTimeValue();
                item.NgayHetHan = dtpNgayHetHanGPLXHCarr.GetDateTimeNullableValue();
                item.NgayTrungTuyen = dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue();

                // Uniqueness is by rank only. If B2 is already listed, adding another B2 entry
                // with a different number shows the error and adds nothing.
                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    foreach (GPLXHCEntity obj in _lstGplxHienco)
                    {
                        if (item.HangGPLXHC == obj.HangGPLXHC)
                        {
                            Utils.ShowMessageBox(Utils.MessType.ERROR, "GPLX đã được cập nhật vào danh sách GPLXHC");
                            return;
                        }
                    }
                }

                _lstGplxHienco.Add(item);

                // Rebinding to null and then back to the list makes the grid re-read it, because a
                // plain List<T> raises no change notifications. AutoGenerateColumns false keeps
                // the columns defined in the designer.
                dgvsGPLXHCarr.DataSource = null;
                dgvsGPLXHCarr.AutoGenerateColumns = false;
                dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgvsGPLXHCarr.Refresh();
                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxHienco.Count.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Collects the rank cell of each selected row. Any failure, such as a null cell value,
        /// returns an empty list, which tsbXoa_Click treats as no selection.
        /// </summary>
        private List<string> GetSelectedRowsInGrid()
        {
            List<string> result = new List<string>();
            try
            {
                if (dgvsGPLXHCarr.RowCount > 0 && dgvsGPLXHCarr.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgvsGPLXHCarr.SelectedRows)
                    {
                        result.Add(row.Cells[HangGPLXHC.Name].Value.ToString());
                    }
                }
                return result;
            }
            catch
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Removes every held entry whose rank matches a selected row, after the user confirms.
        /// Cancelling leaves the list untouched. With no selection, only a warning is shown.
        /// </summary>
        private void tsbXoa_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> list = GetSelectedRowsInGrid();
                if (list.Count > 0)
                {
                    if (!Utils.MessageBoxConfirm("GPLX hiện có đã chọn khỏi danh sách!"))
                    {
                        return;
                    }
                    foreach (string name in list)
                    {
                        // Matches are copied into their own list with ToList before removal,
                        // because removing from _lstGplxHienco while enumerating it would throw.
                        List<GPLXHCEntity> lstGPLXHCarrXoa = _lstGplxHienco.Where(delegate(GPLXHCEntity b)
                        {
                            return b.HangGPLXHC == name;
                        }).ToList<GPLXHCEntity>();
                        foreach (GPLXHCEntity item in lstGPLXHCarrXoa)
                        {
                            _lstGplxHienco.Remove(item);
                        }
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }

                // This is the same rebind as after an add, so the grid and the record-count label
                // reflect the shortened list.
                dgvsGPLXHCarr.DataSource = null;
                dgvsGPLXHCarr.AutoGenerateColumns = false;
                dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgvsGPLXHCarr.Refresh();
                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxHienco.Count.ToString();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Uses the rank remembered from the last grid click. If none is remembered, it falls back
        /// to the first row, so the button works even before the user clicks the grid.
        /// </summary>
        private void tsbXemSuaGPLXHC_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(sHangGPLXHC) && dgvsGPLXHCarr.RowCount > 0)
            {
                sHangGPLXHC = dgvsGPLXHCarr.Rows[0].Cells[HangGPLXHC.Name].Value.ToString();
            }
            if (!string.IsNullOrEmpty(sHangGPLXHC))
            {
                LoadGPLXHC(sHangGPLXHC);
            }
            else
            {
                Utils.ShowMessageBox(Utils.MessType.WARNING, "Bạn chưa chọn bản ghi để xem!");
            }
        }

        /// <summary>
        /// Remembers the clicked row's rank and loads it into the inputs. A header click has row
        /// index -1, which keeps the previously remembered rank.
        /// </summary>
        private void dgvsGPLXHCarr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    sHangGPLXHC = dgvsGPLXHCarr.Rows[e.RowIndex].Cells[HangGPLXHC.Name].Value.ToString();
                }
                if (sHangGPLXHC.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                LoadGPLXHC(sHangGPLXHC);
                // Errors are cleared after loading so that marks from an earlier validation do not
                // remain on values that were just loaded.
                errNullGPLXHC.Clear();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Only remembers the rank of the row under the mouse. tsbXemSuaGPLXHC_Click loads it
        /// later.
        /// </summary>
        private void dgvsGPLXHCarr_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    sHangGPLXHC = dgvsGPLXHCarr.Rows[e.RowIndex].Cells[HangGPLXHC.Name].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Rebuilds entries from parallel pipe-separated strings, where segment i of each string
        /// belongs to entry i. The count comes from sSoGplx, so every other string needs at least
        /// that many segments or indexing throws. A null or empty sSoGplx gives an empty list.
        /// </summary>
        private List<GPLXHCEntity> SetGPLXHCInfo(string sSoGplx, string sHang, string sDonviCap, string sNoicap, string sNgaycap, string sNgayTT, string sNgayHH)
        {
            List<GPLXHCEntity> list = new List<GPLXHCEntity>();
            if (!string.IsNullOrEmpty(sSoGplx))
            {
                string[] arrSoGplx = sSoGplx.Split('|');
                string[] arrHang = sHang.Split('|');
                string[] arrDonviCap = sDonviCap.Split('|');
                string[] arrNoicap = sNoicap.Split('|');
                string[] arrNgaycap = sNgaycap.Split('|');
                string[] arrNgayTT = sNgayTT.Split('|');
                string[] arrNgayHH = sNgayHH.Split('|');
                for (int i = 0; i < arrSoGplx.Length; i++)
                {
                    GPLXHCEntity item = new GPLXHCEntity();
                    string value = string.Empty;
                    item.SoGPLXHC = arrSoGplx[i];
                    item.HangGPLXHC = arrHang[i];
                    item.MaDonViCapGPLXHC = arrDonviCap[i];
                    item.NoiCapGPLXHC = arrNoicap[i];
                    value = arrNgaycap[i];
                    // ParseExact accepts only exact yyyyMMdd text. Any other segment throws a
                    // FormatException, which is not caught in this method.
                    item.NgayCap = DateTime.ParseExact(value, "yyyyMMdd", null);
                    value = arrNgayHH[i];
                    // The sentinel string is read back as a null date, mirroring how GetGPLXHCInfo
                    // writes a missing expiry or pass date.
                    if (value == "99991231")
                    {
                        item.NgayHetHan = null;
                    }
                    else
                    {
                        item.NgayHetHan = DateTime.ParseExact(value, "yyyyMMdd", null);
                    }
                    value = arrNgayTT[i];
                    if (value == "99991231")
                    {
                        item.NgayTrungTuyen = null;
                    }
                    else
                    {
                        item.NgayTrungTuyen = DateTime.ParseExact(value, "yyyyMMdd", null);
                    }
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Flattens the list into one string per field. Every value is prefixed with a pipe, so
        /// ranks B2 and C give "|B2|C". A null or empty list sets all seven ref strings to empty,
        /// and the ref strings are overwritten on every call.
        /// </summary>
        private void GetGPLXHCInfo(List<GPLXHCEntity> iLstGPLXHCs, ref string sSoGplx, ref string sHang, ref string sDonviCap, ref string sNoicap, ref string sNgaycap, ref string sNgayTT, ref string sNgayHH)
        {
            string strSoGplx = "";
            string strHangGPLXHC = "";
            string strDonviCap = "";
            string strNoicap = "";
            string strNgaycap = "";
            string strNgayHH = "";
            string strNgayTT = "";
            if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0)
            {
                foreach (GPLXHCEntity gPLXHCEntity in iLstGPLXHCs)
                {
                    strSoGplx = strSoGplx + "|" + gPLXHCEntity.SoGPLXHC;
                    strHangGPLXHC = strHangGPLXHC + "|" + gPLXHCEntity.HangGPLXHC;
                    strDonviCap = strDonviCap + "|" + gPLXHCEntity.MaDonViCapGPLXHC;
                    strNoicap = strNoicap + "|" + gPLXHCEntity.NoiCapGPLXHC;
                    // Formatting a null NgayCap yields an empty segment, which keeps the positions
                    // aligned with the other strings.
                    strNgaycap = strNgaycap + "|" + String.Format("{0:yyyyMMdd}", gPLXHCEntity.NgayCap);
                    // The expiry date collects in strNgayHH and the pass date in strNgayTT, so that
                    // sNgayHH gets the expiry and sNgayTT gets the pass date.
                    string sNgayHetHan = gPLXHCEntity.NgayHetHan.HasValue ? string.Format("{0:yyyyMMdd}", gPLXHCEntity.NgayHetHan.Value) : "99991231";
                    strNgayHH = strNgayHH + "|" + sNgayHetHan;
                    string sNgayTrungTuyen = gPLXHCEntity.NgayTrungTuyen.HasValue ? string.Format("{0:yyyyMMdd}", gPLXHCEntity.NgayTrungTuyen.Value) : "99991231";
                    strNgayTT = strNgayTT + "|" + sNgayTrungTuyen;
                }
            }
            sSoGplx = strSoGplx;
            sHang = strHangGPLXHC;
            sDonviCap = strDonviCap;
            sNoicap = strNoicap;
            sNgaycap = strNgaycap;
            sNgayTT = strNgayTT;
            sNgayHH = strNgayHH;
        }

        #region LoadGPLXHC

        /// <summary>
        /// Fills the inputs from the first entry whose rank matches; if none matches, a warning is
        /// shown. The parameter hides the field of the same name, so the comparison uses the
        /// argument.
        /// </summary>
        private void LoadGPLXHC(string sHangGPLXHC)
        {
            try
            {
                int index = _lstGplxHienco.FindIndex((GPLXHCEntity m) => m.HangGPLXHC == sHangGPLXHC);
                if (index >= 0)
                {
                    txtSoGPLXHCarr.Text = _lstGplxHienco[index].SoGPLXHC;
                    cboHangGPLXHCarr.SelectedValue = _lstGplxHienco[index].HangGPLXHC == null ? string.Empty : _lstGplxHienco[index].HangGPLXHC;

                    DM_DonViGTVTEntity iDonViGTVT = new DM_DonViGTVTEntity();
                    iDonViGTVT.MaDV = _lstGplxHienco[index].MaDonViCapGPLXHC;
                    // The unit code TRONG or a single space means there is no unit: the text is
                    // cleared and the lookup is skipped. Any other code is resolved by SelectById,
                    // and a failed lookup is ignored so the remaining fields still load.
                    if (_lstGplxHienco[index].MaDonViCapGPLXHC == "TRONG" || _lstGplxHienco[index].MaDonViCapGPLXHC == " ")
                    {
                        atxtDonViCapGPLXHCarr.Text = "";
                        iDonViGTVT.MaDV = null;
                    }
                    else
                    {
                        iDonViGTVT.MaDV = _lstGplxHienco[index].MaDonViCapGPLXHC;
                    }
                    try
                    {
                        if (iDonViGTVT.MaDV != null)
                        {
                            iDonViGTVT = DM_DonViGTVTBOBase.SelectById(iDonViGTVT);
                            atxtDonViCapGPLXHCarr.Value = iDonViGTVT;
                            atxtDonViCapGPLXHCarr.Text = iDonViGTVT.TenDV;
                        }
                    }
                    catch
                    {
                    }

                    if (_lstGplxHienco[index].NoiCapGPLXHC == null)
                    {
                        dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(Convert.ToDateTime(_lstGplxHienco[index].NgayHetHan));
                    }

                    // A place code of 000 or a single space clears the place selection, the same
                    // empty marker that cmd_ThemGPLXHC_Click stores.
                    if (_lstGplxHienco[index].NoiCapGPLXHC == "000" || _lstGplxHienco[index].NoiCapGPLXHC == " ")
                    {
                        cboNoiCapGPLXHCarr.SelectedValue = string.Empty;
                    }
                    else
                    {
                        cboNoiCapGPLXHCarr.SelectedValue = _lstGplxHienco[index].NoiCapGPLXHC == null ? string.Empty : _lstGplxHienco[index].NoiCapGPLXHC;
                    }

                    // If NgayCap is null, .Value throws. The outer catch then ends loading here
                    // with no message, leaving the fields above already filled.
                    dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(_lstGplxHienco[index].NgayCap.Value);

                    // A missing pass date is written as DateTime.MinValue, the same value this
                    // method uses for an empty expiry box.
                    if (!_lstGplxHienco[index].NgayTrungTuyen.HasValue)
                    {
                        dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(Convert.ToDateTime(_lstGplxHienco[index].NgayTrungTuyen));
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, "Không tìm thấy GPLX này trong danh sách, bạn nhập lại cho danh sách");
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #endregion
    }
}
