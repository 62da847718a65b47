/*
 * Handles the "licence already held" part of the intake form. It checks the input fields and the
 * licence class, and keeps the entries in the in-memory list _lstGplxDaCos, which is shown in grid
 * dgvsGPLXHCarr. Each add or delete changes the list first and then rebinds the grid, because a
 * plain list does not tell the grid about changes. SetGPLXHCInfo and GetGPLXHCInfo turn the list
 * into parallel '|'-separated strings and back. InsertHocVien saves the person and writes the new
 * MaDK into txtMaDK, which SetGPLXHCInfo then copies into each rebuilt entry. Errors are shown
 * through errNullGPLXHC, and the clicked row's class is kept in sHangGPLXHC.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using LORMETEC.GPLX.DAL.VPDK.DTO;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    public partial class frmThuNhanHSSo : Form
    {
        #region Them group chua Hang GPLX co.
        #region Them group chua Hang GPLX de nghi....
        /// <summary>
        /// Returns true when any check fails, so callers stop on true. Every check runs, so each
        /// bad control gets its own message. A later SetError on the same control replaces the
        /// earlier message.
        /// </summary>
        private bool ValidateControlInGroupGplxDaCo()
        {
            // kiem tra control trong group chua chua hang gplx da cap, gplx trung tuyen....
            bool blRet = false;
            try
            {
                // Removes markers from any earlier run, so only the problems found now are shown.
                errNullGPLXHC.Clear();
                if (cboGplxDaCoHangGplx.Text.Trim() == "")
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Bắt buộc chọn hạng GPLX hiện có");
                    blRet = true;
                }

                // GetDateTimeNullableValue having no value is taken to mean the date was left
                // blank.
                if (!dtpGplxDaCoNgayCap.GetDateTimeNullableValue().HasValue)
                {
                    errNullGPLXHC.SetError(dtpGplxDaCoNgayCap, "Bắt buộc phải nhập Ngày cấp GPLX hiện có");
                    blRet = true;
                }
                if (!dtpGplxDaCoNgayTT.GetDateTimeNullableValue().HasValue)
                {
                    errNullGPLXHC.SetError(dtpGplxDaCoNgayTT, "Bắt buộc phải nhập Ngày trúng tuyển GPLX hiện có");
                    blRet = true;
                }
                if (txtGplxDaCoSoGplx.Text.Trim().Length <= 0)
                {
                    errNullGPLXHC.SetError(txtGplxDaCoSoGplx, "Bắt buộc phải nhập Số GPLX hiện có");
                    blRet = true;
                }



                // Text that is only slashes and spaces counts as blank, so the comparison runs
                // only when a date was typed.
                if (dtpGplxDaCoNgayCap.GetText().Replace("/", "").Trim() != "")
                {
                    // Compared with today's date at midnight, so an issue date of today is
                    // accepted.
                    if (dtpGplxDaCoNgayCap.GetDateTimeValue() > DateTime.Now.Date)
                    {
                        errNullGPLXHC.SetError(dtpGplxDaCoNgayCap, "Ngày cấp GPLX hiện có phải trước ngày hiện tại!");
                        blRet = true;
                    }
                }

                // Issue date must be on or after the passing date. Equal dates are allowed because
                // the test is strictly less-than.
                if (dtpGplxDaCoNgayCap.GetText().Replace("/", "").Trim() != "" && dtpGplxDaCoNgayTT.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpGplxDaCoNgayCap.GetDateTimeValue() < dtpGplxDaCoNgayTT.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(dtpGplxDaCoNgayTT, "Ngày cấp GPLX hiện có phải sau ngày trúng tuyển!");
                        blRet = true;
                    }
                }

                // Expiry must not come before the issue date. Equal dates are allowed.
                if (dtpGplxDaCoNgayCap.GetText().Replace("/", "").Trim() != "" && dtpGplxDaCoNgayHH.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpGplxDaCoNgayCap.GetDateTimeValue() > dtpGplxDaCoNgayHH.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(dtpGplxDaCoNgayHH, "Ngày hết hạn GPLX hiện có phải sau ngày cấp GPLX hiện có!");
                        blRet = true;
                    }
                }
                // A domestic issuing unit and a foreign place of issue cannot both be set.
                // A combo with no selection counts as no foreign place of issue.
                if ((atxtGplxDaCoDonViCap.Value != null) && (cboGplxDaCoNoiCapNN.SelectedValue != null) && (!string.IsNullOrEmpty(cboGplxDaCoNoiCapNN.SelectedValue.ToString())))
                {
                    errNullGPLXHC.SetError(atxtGplxDaCoDonViCap, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    errNullGPLXHC.SetError(cboGplxDaCoNoiCapNN, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    blRet = true;
                }
                // Both conditions test the issue date, so this age check needs only an issue date.
                // The birth date comes from dtpNgaySinh elsewhere on the form.
                if (dtpGplxDaCoNgayCap.GetText().Replace("/", "").Trim() != "" && dtpGplxDaCoNgayCap.GetText().Replace("/", "").Trim() != "")
                {
                    // Someone born on day D of month M in year N needs an issue date on or after
                    // day D of month M in year N+18. One day earlier sets the error.
                    if (dtpGplxDaCoNgayCap.GetDateTimeValue() < dtpNgaySinh.GetDateTimeValue().AddYears(18))
                    {
                        errNullGPLXHC.SetError(dtpGplxDaCoNgayCap, "Bạn chưa đủ 18 tuổi khi cấp GPLX hiện có!");
                        blRet = true;
                    }
                }
                // For a foreign national, the expiry date becomes required and must still be in
                // the future.
                if (rdbNguoiNuocNgoai.Checked == true)
                {
                    if (string.IsNullOrEmpty(dtpGplxDaCoNgayHH.GetText().Replace("/", "").Trim()))
                    {
                        errNullGPLXHC.SetError(dtpGplxDaCoNgayHH, "Trường hợp cấp đổi cho người nước ngoài thì bắt buộc phải nhập Ngày hết hạn GPLX hiện có!");
                        blRet = true;
                    }
                    else if (DateTime.Now >= dtpGplxDaCoNgayHH.GetDateTimeValue()) {
                        errNullGPLXHC.SetError(dtpGplxDaCoNgayHH, "Trường hợp cấp đổi cho người nước ngoài thì ngày hết hạn phải sau ngày hiện tại!");
                        blRet = true;
                    }
                }

                
                return blRet;
            }
            catch
            {
                // Any exception during the checks counts as a failure, so the caller does not add
                // the entry.
                blRet = true;
                return blRet;
            }
        }
        #endregion
        /// <summary>
        /// Checks the class in cboGplxDaCoHangGplx against the class in cboHangGPLX. Each branch
        /// names the classes cboHangGPLX may hold for that value. Returns true on mismatch, the
        /// same meaning as ValidateControlInGroupGplxDaCo. It does not clear errNullGPLXHC.
        /// </summary>
        private bool ValidateHangGplxDaCo()
        {
            // gplx da co phu hop voi hang GPLX de nghi....
            bool b = false;
            // SelectedValue is null when nothing is picked, and it becomes "" so the blank test
            // below catches it.
            string sHangGplxCoVaHangGplxtDeNghi = cboGplxDaCoHangGplx.SelectedValue == null ? "" : cboGplxDaCoHangGplx.SelectedValue.ToString();
            string sHangGplxHienCo = cboHangGPLX.SelectedValue == null ? "" : cboHangGPLX.SelectedValue.ToString();
            // If either combo is blank, the else branch returns true without setting a message.
            if (!string.IsNullOrWhiteSpace(sHangGplxCoVaHangGplxtDeNghi) && !string.IsNullOrWhiteSpace(sHangGplxHienCo))
            {
                // Only one branch can match, because the chain tests the first combo's value
                // exactly. A value that is in none of the branches passes with false.
                if ("A1" == sHangGplxCoVaHangGplxtDeNghi && "A1" != sHangGplxHienCo)// chua A1 => dc tong quat la A1
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("A11" == sHangGplxCoVaHangGplxtDeNghi && "A11" != sHangGplxHienCo)// chua A11 => dc tong quat la A11
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("A2" == sHangGplxCoVaHangGplxtDeNghi && !("A1" == sHangGplxHienCo || "A2" == sHangGplxHienCo))// chua A2 => dc tong quat la A2 va A1
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("A3" == sHangGplxCoVaHangGplxtDeNghi && !("A1" == sHangGplxHienCo || "A3" == sHangGplxHienCo))// chua A3 => dc tong quat la A3 va A1
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("A4" == sHangGplxCoVaHangGplxtDeNghi && "A4" != sHangGplxHienCo)// chua A4 => dc tong quat la A4
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("B1" == sHangGplxCoVaHangGplxtDeNghi && !("B1" == sHangGplxHienCo || "B11" == sHangGplxHienCo))// chua B1 => dc tong quat la B1 va B11
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("B11" == sHangGplxCoVaHangGplxtDeNghi && "B11" != sHangGplxHienCo)// chua B11 => dc tong quat la B11
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("B12" == sHangGplxCoVaHangGplxtDeNghi && "B12" != sHangGplxHienCo)// chua B12 => dc tong quat la B12
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("B13" == sHangGplxCoVaHangGplxtDeNghi && "B13" != sHangGplxHienCo)// chua B13 => dc tong quat la B13
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("B2" == sHangGplxCoVaHangGplxtDeNghi && !("B1" == sHangGplxHienCo || "B11" == sHangGplxHienCo || "B2" == sHangGplxHienCo))// chua B2 => dc tong quat la B2, B1, B11
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("C" == sHangGplxCoVaHangGplxtDeNghi && !("B1" == sHangGplxHienCo || "B11" == sHangGplxHienCo || "B2" == sHangGplxHienCo || "C" == sHangGplxHienCo))// chua C => dc tong quat la C, B2, B1, B11
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("D" == sHangGplxCoVaHangGplxtDeNghi && !("B1" == sHangGplxHienCo || "B11" == sHangGplxHienCo || "B2" == sHangGplxHienCo || "C" == sHangGplxHienCo || "D" == sHangGplxHienCo))// chua D => dc tong quat la D, C, B2, B1, B11
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("E" == sHangGplxCoVaHangGplxtDeNghi && !("B1" == sHangGplxHienCo || "B11" == sHangGplxHienCo || "B2" == sHangGplxHienCo || "C" == sHangGplxHienCo || "D" == sHangGplxHienCo || "E" == sHangGplxHienCo))// chua E => dc tong quat la E, D, C, B2, B1, B11
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("FB2" == sHangGplxCoVaHangGplxtDeNghi && !("B1" == sHangGplxHienCo || "B11" == sHangGplxHienCo || "B2" == sHangGplxHienCo || "FB2" == sHangGplxHienCo))// chua FB2 => dc tong quat la FB2, B2, B1, B11
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("FC" == sHangGplxCoVaHangGplxtDeNghi && !("B1" == sHangGplxHienCo || "B11" == sHangGplxHienCo || "B2" == sHangGplxHienCo || "C" == sHangGplxHienCo || "FC" == sHangGplxHienCo))// chua FC => dc tong quat la FC, C, B2, B1, B11
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("FD" == sHangGplxCoVaHangGplxtDeNghi && !("B1" == sHangGplxHienCo || "B11" == sHangGplxHienCo || "B2" == sHangGplxHienCo || "C" == sHangGplxHienCo || "D" == sHangGplxHienCo || "FB2" == sHangGplxHienCo || "FD" == sHangGplxHienCo ))// chua FD => dc tong quat la FD, FB2, D, C, B2, B1, B11
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
                else if ("FE" == sHangGplxCoVaHangGplxtDeNghi && !("B1" == sHangGplxHienCo || "B11" == sHangGplxHienCo || "B2" == sHangGplxHienCo || "C" == sHangGplxHienCo || "D" == sHangGplxHienCo || "E" == sHangGplxHienCo || "FB2" == sHangGplxHienCo || "FD" == sHangGplxHienCo || "FE" == sHangGplxHienCo))// chua FE => dc tong quat la FE, FD, FB2, E, D, C, B2, B1, B11
                {
                    errNullGPLXHC.SetError(cboGplxDaCoHangGplx, "Hạng Gplx đã có không phù hợp với Hạng Gplx xin cấp!");
                    b = true;
                }
            }
            else
            {
                b = true;
            }
            return b;
        }
        /// <summary>
        /// Adds one licence entry to _lstGplxDaCos and rebinds the grid. Validation failures show
        /// markers and return. Any later exception is swallowed, so a failed add leaves the form
        /// without any message.
        /// </summary>
        private void cmd_ThemGPLXHC_Click(object sender, EventArgs e)
        {
            try
            {
                #region Them control validate GPLX hien co, GPLX trung tuyen
                // Only the field checks run here; the class check is separate.
                if (ValidateControlInGroupGplxDaCo())
                    return;
                #endregion
                #region Luu nguyen con tro cua DataGridGplxHC vao List.
                // Commits any pending cell edit before the grid is unbound below, so the typed
                // value is not left half-edited.
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // With no domestic unit chosen, NoiCapGplxVN gets a single space, not an empty
                // string.
                string sDonViCapGplx = atxtGplxDaCoDonViCap.Value == null ? " " : ((DM_DonViGTVTEntity)atxtGplxDaCoDonViCap.Value).MaDV;
                NguoiLxGplxDaCoDto objNewGplxDaco = new NguoiLxGplxDaCoDto();
                // A new GUID is the row key. tsbXoa_Click later finds the entry by this value.
                objNewGplxDaco.IDs = Guid.NewGuid().ToString();
                objNewGplxDaco.MaDK = "";
                objNewGplxDaco.SoGplx = txtGplxDaCoSoGplx.Text.Trim();
                objNewGplxDaco.NoiCapGplxVN = sDonViCapGplx;
                // Validation has already required text in this combo, so SelectedValue is expected
                // to be set here.
                objNewGplxDaco.HangGplx = cboGplxDaCoHangGplx.SelectedValue.ToString();
                objNewGplxDaco.NoiCapGplxNN = cboGplxDaCoNoiCapNN.SelectedValue == null ? "" : cboGplxDaCoNoiCapNN.SelectedValue.ToString();
                objNewGplxDaco.NgayCap = dtpGplxDaCoNgayCap.GetDateTimeValue();

                if (_lstGplxDaCos != null && _lstGplxDaCos.Count > 0)
                {
                    // Only one entry per class is allowed. A second licence of the same class is
                    // rejected, even with a different number.
                    NguoiLxGplxDaCoDto objGplxExisted = _lstGplxDaCos.FirstOrDefault(q => q.HangGplx == objNewGplxDaco.HangGplx);
                    if (objGplxExisted != null)
                    {
                        Utils.ShowMessageBox(Utils.MessType.ERROR, "GPLX đã được cập nhật vào danh sách GPLX hiện có.");
                        return;
                    }
                }
                _lstGplxDaCos.Add(objNewGplxDaco);

                // Clearing DataSource before setting it again makes the grid reread the list, so
                // the new row shows up.
                dgvsGPLXHCarr.DataSource = null;
                dgvsGPLXHCarr.AutoGenerateColumns = false;
                dgvsGPLXHCarr.DataSource = _lstGplxDaCos;
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgvsGPLXHCarr.Refresh();
                #endregion
                // The status label is updated after each change, so the count always matches the
                // list.
                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxDaCos.Count.ToString();
            }
            catch
            {
            }

        }

        #region Ham get trang thai Datagrid

        /// <summary>
        /// Returns the class cell (HangGplx) of each selected row, not the ID column. Returns an
        /// empty list when there are no rows, no selection, or any exception such as a null cell.
        /// </summary>
        private List<string> GetSelectedRowsInGrid()
        {
            List<string> listIDsGPLX = new List<string>();
            try
            {
                if (dgvsGPLXHCarr.RowCount > 0)
                {
                    if (dgvsGPLXHCarr.SelectedRows.Count > 0)
                    {
                        foreach (DataGridViewRow row in dgvsGPLXHCarr.SelectedRows)
                        {
                            listIDsGPLX.Add(row.Cells[dgvsGPLXHCarr_HangGplx.Name].Value.ToString());
                        }
                    }
                }

                return listIDsGPLX;
            }
            catch
            {
                return new List<string>();
            }
        }

        #endregion

        /// <summary>
        /// Deletes one entry. Only SelectedRows[0] is used, even when several rows are selected.
        /// </summary>
        private void tsbXoa_Click(object sender, EventArgs e)
        {
            try
            {
                if (_lstGplxDaCos != null && _lstGplxDaCos.Count > 0 && dgvsGPLXHCarr.DataSource != null
                    && dgvsGPLXHCarr.RowCount > 0 && dgvsGPLXHCarr.SelectedRows.Count > 0)
                {
                    // Reads the ID column, which holds the GUID from cmd_ThemGPLXHC_Click or
                    // SetGPLXHCInfo, and matches it to IDs.
                    string strId = dgvsGPLXHCarr.SelectedRows[0].Cells[dgvsGPLXHCarr_ID.Name].Value.ToString();
                    if (!String.IsNullOrWhiteSpace(strId))
                    {
                        NguoiLxGplxDaCoDto objFormDelete = _lstGplxDaCos.FirstOrDefault(q => q.IDs == strId);
                        if (objFormDelete != null)
                            _lstGplxDaCos.Remove(objFormDelete);
                    }
                }
                else
                {
                    // After this warning the grid is still rebound below. That does no harm,
                    // because the list is unchanged.
                    Utils.ShowMessageBox(Utils.MessType.WARNNING, "Bạn chưa chọn bản ghi để xóa!");
                }

                // Same unbind-then-rebind as in the add handler, so the removed row disappears
                // from the grid.
                dgvsGPLXHCarr.DataSource = null;
                dgvsGPLXHCarr.AutoGenerateColumns = false;
                dgvsGPLXHCarr.DataSource = _lstGplxDaCos;
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgvsGPLXHCarr.Refresh();

                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxDaCos.Count.ToString();
            }
            catch (Exception E)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, E);
            }
        }

        #region Chua GPLX Hang canh
        /// <summary>
        /// Opens the details of the double-clicked row through LoadGPLXHC, using its class as the
        /// key.
        /// </summary>
        private void dgvsGPLXHCarr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);

                // A header double-click has RowIndex -1. In that case sHangGPLXHC keeps the class
                // from the last click, so that entry loads again.
                if (e.RowIndex >= 0)
                {
                    sHangGPLXHC = dgvsGPLXHCarr.Rows[e.RowIndex].Cells[dgvsGPLXHCarr_HangGplx.Name].Value.ToString();
                }
                // Warns only when no row has ever been clicked or the stored class is empty.
                if (string.IsNullOrEmpty(sHangGPLXHC))
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNNING, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                else
                {
                    LoadGPLXHC(sHangGPLXHC);
                }
                // Clears validation markers from earlier attempts after the details are loaded.
                errNullGPLXHC.Clear();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Saves the clicked row's class in the shared field sHangGPLXHC, which the double-click
        /// handler reads.
        /// </summary>
        private void dgvsGPLXHCarr_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);

                if (e.RowIndex >= 0)
                {
                    sHangGPLXHC = dgvsGPLXHCarr.Rows[e.RowIndex].Cells[dgvsGPLXHCarr_HangGplx.Name].Value.ToString();
                }
            }
            catch (Exception e1)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, e1);
            }
        }

        /// <summary>
        /// Rebuilds _lstGplxDaCos from parallel '|'-separated strings and returns the same list.
        /// The number of entries equals the number of pieces in sSoGplx. Piece i of every other
        /// string belongs to entry i. An empty sSoGplx gives an empty list.
        /// </summary>
        private List<NguoiLxGplxDaCoDto> SetGPLXHCInfo(string sSoGplx, string sHang, string sDonviCap, string sNoicapGplxNN, string sNgaycap, string sNgayTT, string sNgayHH)
        {
            // The field is replaced, not cleared, so the grid must be rebound to the returned list
            // before it shows the new entries.
            _lstGplxDaCos = new List<NguoiLxGplxDaCoDto>();
            if (!string.IsNullOrEmpty(sSoGplx))
            {
                string[] arSoGplx = sSoGplx.Split('|');
                string[] arHang = sHang.Split('|');
                string[] arSoDonvicap = sDonviCap.Split('|');
                string[] arNoicapgplxnn = sNoicapGplxNN.Split('|');
                string[] arNgayCap = sNgaycap.Split('|');
                string[] arNgayTT = sNgayTT.Split('|');
                string[] arNgayHH = sNgayHH.Split('|');
                for (int i = 0; i < arSoGplx.Length; i++)
                {
                    NguoiLxGplxDaCoDto objNewGplxDaco = new NguoiLxGplxDaCoDto();
                    String sNgayCapItem = String.Empty;
                    // New GUIDs are made on every call, so row IDs do not carry over from one
                    // save/load round trip to the next.
                    objNewGplxDaco.IDs = Guid.NewGuid().ToString();
                    // MaDK is copied from txtMaDK, which InsertHocVien fills after a successful
                    // insert.
                    objNewGplxDaco.MaDK = txtMaDK.Text;
                    objNewGplxDaco.MaDKOld = "";
                    objNewGplxDaco.SoGplx = arSoGplx[i];
                    objNewGplxDaco.HangGplx = arHang[i];
                    objNewGplxDaco.NoiCapGplxVN = arSoDonvicap[i];
                    objNewGplxDaco.NoiCapGplxNN = arNoicapgplxnn[i];
                    // The issue date is packed as yyyyMMdd; an empty slot leaves NgayCap unset.
                    sNgayCapItem = arNgayCap[i];
                    DateTime dtNgayCapItem;
                    // Exact eight-digit year-month-day parsing with the invariant culture. Any
                    // other text, including an empty piece, fails the parse and NgayCap keeps its
                    // default.
                    if (DateTime.TryParseExact(sNgayCapItem, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtNgayCapItem))
                        objNewGplxDaco.NgayCap = dtNgayCapItem;
                    _lstGplxDaCos.Add(objNewGplxDaco);
                }
            }
            return _lstGplxDaCos;
        }

        /// <summary>
        /// Turns the list into seven parallel strings, one per field. Every value, including the
        /// first, is preceded by '|'. Example: two entries with classes B2 and C give refHang
        /// "|B2|C".
        /// </summary>
        private void GetGPLXHCInfo(List<NguoiLxGplxDaCoDto> iLstGPLXHCs, ref string refSoGplx,
            ref string refHang, ref string refDonviCap, ref string refNoicap, ref string refNgaycap, ref string refNgayTT, ref string refNgayHH)
        {
            string strSoGplx = "";
            string strHang = "";
            string strDonviCap = "";
            string strNoicap = "";
            string strNgaycap = "";
            string strNgayTT = "";
            string strNgayHH = "";

            // A null or empty list leaves all seven strings empty.
            if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0)
            {
                foreach (NguoiLxGplxDaCoDto objGplxHangCoEntity in iLstGPLXHCs)
                {
                    strSoGplx += "|" + objGplxHangCoEntity.SoGplx;
                    strHang += "|" + objGplxHangCoEntity.HangGplx;
                    strDonviCap += "|" + objGplxHangCoEntity.NoiCapGplxVN;
                    strNoicap += "|" + objGplxHangCoEntity.NoiCapGplxNN;
                    // Dates use the same yyyyMMdd pattern that SetGPLXHCInfo parses.
                    strNgaycap += "|" + string.Format("{0:yyyyMMdd}", objGplxHangCoEntity.NgayCap);
                    strNgayTT += "|" + string.Format("{0:yyyyMMdd}", objGplxHangCoEntity.NgayTT);
                    strNgayHH += "|" + string.Format("{0:yyyyMMdd}", objGplxHangCoEntity.NgayHH);
                }
            }
            // All ref arguments are overwritten at the end, whatever their earlier contents.
            refSoGplx = strSoGplx;
            refHang = strHang;
            refDonviCap = strDonviCap;
            refNoicap = strNoicap;
            refNgaycap = strNgaycap;
            refNgayTT = strNgayTT;
            refNgayHH = strNgayHH;
        }
        #endregion

        /// <summary>
        /// Builds the person record from the form and saves it through NguoiLXBO.InsertRecord2.
        /// Returns true when a non-empty MaDK comes back. Exceptions go up to the caller.
        /// </summary>
        private bool InsertHocVien()
        {
            // These casts run before the try block and need both residence autocompletes to hold
            // DM_DVHCEntity values.
            string MaDVHC_DKT = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDvhc;
            string sMaDVHC_CT = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDvhc;
            string sMaTinh_TT = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDVQL;
            string sMaTinh_CT = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDVQL;
            // The ID-card issuing place is saved as null when its text box is blank.
            string sMaNoiCapCMT = atxNoiCapCMT.Text.Trim() == "" ? null : ((DM_DVHCEntity)atxNoiCapCMT.Value).MaDvhc;

            bool B = false;
            try
            {
                NguoiLXEntity objHocVienEntity = new NguoiLXEntity();
                objHocVienEntity.MaDK = "";
                // MaDK_DVCC3 comes from _objTracuuCapdoiGplx when that object exists, otherwise it
                // is empty.
                objHocVienEntity.MaDK_DVCC3 = _objTracuuCapdoiGplx != null ? _objTracuuCapdoiGplx.MaDK_DVCC3 : string.Empty;
                objHocVienEntity.DonViNhanHSo = _MaVPDK;
                string _ho_ten = txtHoVaTen.Text.Trim();
                // The name is split at the last space. Example: "A B C" gives TenNLX "C" and
                // HoDemNLX "A B". A name with no space is stored in both fields.
                if (_ho_ten.LastIndexOf(" ") == -1)
                {
                    objHocVienEntity.TenNLX = _ho_ten;
                    objHocVienEntity.HoDemNLX = _ho_ten;
                }
                else
                {
                    objHocVienEntity.TenNLX = _ho_ten.Substring(_ho_ten.LastIndexOf(" ")).Trim();
                    objHocVienEntity.HoDemNLX = _ho_ten.Substring(0, _ho_ten.LastIndexOf(" ")).Trim();
                }
                objHocVienEntity.HoVaTen = _ho_ten;
                objHocVienEntity.HoVaTenIn = txtHovatenIn.Text.Trim();
                // Convert.ToChar on a string needs exactly one character, so the gender value must
                // be a single character.
                objHocVienEntity.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                objHocVienEntity.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // The birth date is saved as a yyyyMMdd string, not as a DateTime.
                objHocVienEntity.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                objHocVienEntity.NoiTT_MaDVHC = MaDVHC_DKT;
                objHocVienEntity.NoiTT_MaDVQL = sMaTinh_TT;
                objHocVienEntity.NoiTT = txtNoiTT.Text.Trim();
                objHocVienEntity.NoiCT_MaDVHC = sMaDVHC_CT;
                objHocVienEntity.NoiCT_MaDVQL = sMaTinh_CT;
                objHocVienEntity.NoiCT = txtNoiCT.Text.Trim();
                objHocVienEntity.SoCMT = txtSoCM_HC.Text;
                objHocVienEntity.SO_CMND_CU = txtCMNDCu.Text.Trim();
                objHocVienEntity.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
                objHocVienEntity.NoiCapCMT = sMaNoiCapCMT;
                objHocVienEntity.TrangThai = blTrangThai;
                objHocVienEntity.NguoiTao = _UserLogin;
                objHocVienEntity.NgayTao = dtTmpNgayTao;
                objHocVienEntity.NgaySua = DateTime.Now.Date;
                // The new MaDK is shown in txtMaDK. That box is both the result that is checked
                // below and the source SetGPLXHCInfo uses for MaDK.
                txtMaDK.Text = NguoiLXBO.InsertRecord2(objHocVienEntity);

                // An empty return value means the insert produced no code, and the method returns
                // false.
                B = txtMaDK.Text.Equals(string.Empty) ? false : true;
                if (B == true)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so the caller decides how to report it.
                throw;
            }
        }
        #endregion
    }
}
