/*
 * Keeps the form's list of licences the applicant already holds. Values from the input controls
 * are copied into a GplxDaCoModel and stored in the shared _ListGplxDaCos, which holds one entry
 * per class (Hang); after each add or delete, LoadGridView is called to refresh dgvsDSGPLXHienCo.
 * IsNotValidInputDataGplxDaCo checks the same controls and also reads the grid rows to find
 * duplicates. Row selection in the grid calls the view handler, but only when the _IsLoadGrid flag
 * is not set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DM;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XulyHosoLoi
{
    public partial class frmUpdateHosoLoi : Form
    {
        /// <summary>
        /// Add row vào danh sách GPLX đã có
        /// </summary>
        private void AddRowGplxHienCo()
        {
            try
            {
                // Dates are stored as "dd/MM/yyyy" strings, or empty when unset; for example, 5
                // March 2020 becomes "05/03/2020".
                var objGplxHienCo = new GplxDaCoModel();
                objGplxHienCo.SoGplx = txtSoGPLXHienCo.Text.Trim();
                // The class is upper-cased here, and the delete handler upper-cases the grid value
                // the same way, so both lookups compare like with like.
                objGplxHienCo.Hang = cboHangGPLXHienCo.SelectedValue == null ? "" : cboHangGPLXHienCo.SelectedValue.ToString().ToUpper();
                objGplxHienCo.NgayTT = dtpNgayTrungTuyen.GetDateTimeNullableValue().HasValue ? dtpNgayTrungTuyen.GetDateTimeNullableValue().Value.ToString("dd/MM/yyyy") : "";
                objGplxHienCo.NgayCap = dtpNgayCap.GetDateTimeNullableValue().HasValue ? dtpNgayCap.GetDateTimeNullableValue().Value.ToString("dd/MM/yyyy") : "";
                objGplxHienCo.NgayHH = dtpNgayHetHan.GetDateTimeNullableValue().HasValue ? dtpNgayHetHan.GetDateTimeNullableValue().Value.ToString("dd/MM/yyyy") : "";
                objGplxHienCo.MaNoiCapVN = cboNoiCapVN.SelectedValue == null ? "" : cboNoiCapVN.SelectedValue.ToString();
                // Code and name are both taken only when the combo has a selected value; otherwise
                // both stay empty.
                objGplxHienCo.TenNoiCapVN = cboNoiCapVN.SelectedValue == null ? "" : cboNoiCapVN.Text;
                objGplxHienCo.MaNoiCapEN = cboNoiCapNN.SelectedValue == null ? "" : cboNoiCapNN.SelectedValue.ToString();
                objGplxHienCo.TenNoiCapEN = cboNoiCapNN.SelectedValue == null ? "" : cboNoiCapNN.Text;
                // A model with no class is dropped: nothing is added and the grid is not reloaded.
                if (!string.IsNullOrWhiteSpace(objGplxHienCo.Hang))
                {
                    // A null or empty list is replaced by a new list holding just this entry.
                    if (_ListGplxDaCos == null || _ListGplxDaCos.Count == 0)
                    {
                        _ListGplxDaCos = new List<GplxDaCoModel>();
                        _ListGplxDaCos.Add(objGplxHienCo);
                    }
                    else
                    {
                        // The list is keyed by class: adding class B2 again with a different
                        // number removes the first B2 entry and appends the new one at the end, so
                        // only the newer B2 entry remains.
                        GplxDaCoModel oldModel = _ListGplxDaCos.FirstOrDefault(x => x.Hang == objGplxHienCo.Hang);
                        if (oldModel != null)
                        {
                            _ListGplxDaCos.Remove(oldModel);
                        }
                        _ListGplxDaCos.Add(objGplxHienCo);
                    }
                    LoadGridView();
                }
            }
            catch
            {
                // Rethrowing keeps the original stack trace; the caller sees the same exception.
                throw;   
            }
        }
        /// <summary>
        /// Check validate input
        /// </summary>
        /// <returns></returns>
        private bool IsNotValidInputDataGplxDaCo()
        {
            try
            {
                // The result is true when the input is invalid. Each failed check marks its own
                // control, so the user sees all problems at once.
                bool hasError = false;
                // Error marks left over from the previous validation are removed first.
                errorProvider1.Clear();
                if (string.IsNullOrEmpty(txtSoGPLXHienCo.Text))
                {
                    errorProvider1.SetError(txtSoGPLXHienCo, "chưa nhập số GPLX hiện có");
                    hasError = true;
                }
                if (cboHangGPLXHienCo.SelectedValue == null)
                {
                    errorProvider1.SetError(cboHangGPLXHienCo, "chưa chọn hạng GPLX hiện có");
                    hasError = true;
                }
                // The duplicate check runs only after the number and class checks pass, because it
                // calls ToString on the class combo's SelectedValue.
                if (!hasError)
                {
                    // Duplicates are checked only for record types whose value is 3 or less. If
                    // the type value is not an integer, int.Parse throws and the catch reports the
                    // input as invalid.
                    if (int.Parse(cboLoaiHoso.SelectedValue.ToString()) <= 3)
                    {
                        foreach (DataGridViewRow rowDaCo in dgvsDSGPLXHienCo.Rows)
                        {
                            // The number and class are joined and compared as one string; for
                            // example, grid "123" + "B2" must equal trimmed input "123" + "B2".
                            // The comparison is case-sensitive, and the grid number is not
                            // trimmed.
                            if ((Convert.ToString(rowDaCo.Cells[grSoGplx.Name].Value) + Convert.ToString(rowDaCo.Cells[grHang.Name].Value))
                                .Equals(txtSoGPLXHienCo.Text.Trim() + cboHangGPLXHienCo.SelectedValue.ToString()))
                            {
                                errorProvider1.SetError(txtSoGPLXHienCo, "số GPLX & hạng GPLX đã có trong danh sách");
                                hasError = true;
                                break;
                            }
                        }    
                    }
                   
                }
                if (!dtpNgayTrungTuyen.GetDateTimeNullableValue().HasValue)
                {
                    errorProvider1.SetError(dtpNgayTrungTuyen, "chưa nhập ngày trúng tuyển GPLX hiện có");
                    hasError = true;
                }
                else
                {
                    // Value includes the time of day, so a date later today still passes.
                    if (dtpNgayTrungTuyen.Value > DateTime.Now)
                    {
                        errorProvider1.SetError(dtpNgayTrungTuyen, "ngày trúng tuyển GPLX hiện có phải trước ngày hiện tại");
                        hasError = true;
                    }
                }
                if (!dtpNgayCap.GetDateTimeNullableValue().HasValue)
                {
                    errorProvider1.SetError(dtpNgayCap, "chưa nhập ngày cấp GPLX hiện có");
                    hasError = true;
                }
                else
                {
                    if (dtpNgayCap.Value > DateTime.Now)
                    {
                        errorProvider1.SetError(dtpNgayCap, "ngày cấp GPLX hiện có phải trước ngày hiện tại");
                        hasError = true;
                    }
                }
                // This cross-field rule applies only when both dates are set; equal dates pass.
                if (dtpNgayTrungTuyen.GetDateTimeNullableValue().HasValue 
                    && dtpNgayCap.GetDateTimeNullableValue().HasValue &&
                    dtpNgayCap.Value < dtpNgayTrungTuyen.Value)
                {
                    errorProvider1.SetError(dtpNgayTrungTuyen, "ngày trúng tuyển phải trước ngày cấp");
                    hasError = true;
                }
                // The expiry date may equal the issue date; only an expiry earlier than the issue
                // date is flagged.
                if (dtpNgayHetHan.GetDateTimeNullableValue().HasValue &&
                    dtpNgayCap.GetDateTimeNullableValue().HasValue && 
                    dtpNgayCap.Value > dtpNgayHetHan.Value)
                {
                    errorProvider1.SetError(dtpNgayHetHan, "ngày hết hạn phải sau ngày cấp");
                    hasError = true;
                }
                // Index 0 counts as "none chosen". Choosing any later entry in both the domestic
                // and the foreign issuer combo is an error.
                if (cboNoiCapVN.SelectedIndex != 0 && cboNoiCapNN.SelectedIndex != 0)
                {
                    errorProvider1.SetError(cboNoiCapNN, "nếu bạn đã chọn đơn vị cấp ở Việt Nam thì không được chọn nơi cấp ở nước ngoài nữa");
                    hasError = true;
                }
                return hasError;
            }
            catch
            {
                // Any exception counts as invalid input, so the caller treats the data as not
                // acceptable.
                return true;
            }
        }
        /// <summary>
        /// XOa row trong grid
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        private bool DeleteRowInGridViewGplxDaCoByIndex(int idx)
        {
            try
            {
                // Only the grid row is removed; _ListGplxDaCos is left unchanged. Any failure,
                // such as an out-of-range index, returns false.
                dgvsDSGPLXHienCo.Rows.RemoveAt(idx);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Tìm hạng trong grid
        /// </summary>
        /// <param name="strHang"></param>
        /// <returns></returns>
        private int CheckExitsHangGplxDaCo(string strHang)
        {
            // Returns the index of the first row whose class matches exactly (case-sensitive), or
            // -1 when the class is blank, the grid is empty or no row matches.
            int idx = -1;
            if (!string.IsNullOrWhiteSpace(strHang) && dgvsDSGPLXHienCo.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvsDSGPLXHienCo.Rows)
                {
                    if (row.Cells[grHang.Name].Value != null && strHang == row.Cells[grHang.Name].Value.ToString())
                    {
                        idx = row.Index;
                        break;
                    }
                }
            }
            return idx;
        }
        /// <summary>
        /// View thông tin  GPLX trong 1 row
        /// </summary>
        private void btnXemGPLXHC_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first selected row is shown, even when several rows are selected.
                if (dgvsDSGPLXHienCo.SelectedRows.Count > 0)
                {
                    var rowSelect = dgvsDSGPLXHienCo.SelectedRows[0];
                    ViewDetailGplxHienCo(rowSelect.Index);
                }
                else
                {
                    // The selection handlers call this method too, so this message can also appear
                    // when the selection becomes empty while no grid load is in progress.
                    Utils.ShowMessageBox(Utils.MessType.MSG_INFOR, "Bạn phải chọn ít nhất 1 GPLX hiện có trong danh sách để xem");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);  
            }
        }
        /// <summary>
        /// Clear thông tin GPLX hiện có
        /// </summary>
        private void ClearGplxDaCoInfo()
        {
            txtSoGPLXHienCo.Text = "";
            // Both combos and the issuer combos go back to their first entry, which the validation
            // treats as "none chosen" for the issuers.
            cboHangGPLXHienCo.SelectedIndex = 0;
            dtpNgayTrungTuyen.SetDateTimeNullableValue(DateTime.MinValue);
            dtpNgayCap.SetDateTimeNullableValue(DateTime.MinValue);
            dtpNgayHetHan.SetDateTimeNullableValue(DateTime.MinValue);
            cboNoiCapVN.SelectedIndex = 0;
            cboNoiCapNN.SelectedIndex = 0;
        }
        /// <summary>
        /// Xóa những row đã chọn trong grid
        /// </summary>
        private void btnXoaGPLXHienCo_Click(object sender, EventArgs e)
        {
            try
            {
                // There is nothing to delete when the grid has no data source or no rows.
                if (dgvsDSGPLXHienCo.DataSource == null || dgvsDSGPLXHienCo.RowCount <= 0) return;
                if (dgvsDSGPLXHienCo.SelectedRows.Count > 0)
                {
                    if (MessageBox.Show("Bạn có chắc chắn muốn xóa những bản ghi đã chọn không?", "Xác nhận xóa", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (_ListGplxDaCos != null && _ListGplxDaCos.Count > 0)
                        {
                            // Entries are removed from the list, not from the grid, so looping
                            // over the selected rows is not affected; the grid is then rebuilt
                            // from the list.
                            foreach (DataGridViewRow row in dgvsDSGPLXHienCo.SelectedRows)
                            {
                                // The class is upper-cased to match the way it is stored when
                                // adding; rows with an empty class are skipped.
                                var strHang = row.Cells[grHang.Name].Value == null ? "" : row.Cells[grHang.Name].Value.ToString().ToUpper();
                                if (!string.IsNullOrWhiteSpace(strHang))
                                {
                                    GplxDaCoModel gplxXoa = _ListGplxDaCos.FirstOrDefault(x => x.Hang == strHang);
                                    if (gplxXoa != null)
                                    {
                                        // A failed removal is ignored, so the remaining selected
                                        // rows are still processed.
                                        try
                                        {
                                            _ListGplxDaCos.Remove(gplxXoa);
                                        }
                                        catch
                                        {
                                            
                                        }
                                    }
                                }
                            }
                        }
                        // The grid is reloaded whenever the user confirms, even if nothing was
                        // removed, so it stays in step with the list.
                        LoadGridView();
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.MSG_INFOR, "Bạn cần chọn ít nhất 1 bản ghi trong danh sách GPLX hiện có để xóa");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);  
            }
        }
        /// <summary>
        /// Mỗi khi chọn row thì sẽ View dữ liệu
        /// </summary>
        private void dgvsDSGPLXHienCo_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // While the grid is being reloaded, _IsLoadGrid stops every row change from
                // opening the detail view; sender and args are passed as null and the view handler
                // does not use them.
                if (_IsLoadGrid) return;
                btnXemGPLXHC_Click(null, null);
            }
            catch
            {
                //ignore
            }
        }
        /// <summary>
        /// Chỉ cho phép nhập số
        /// </summary>
        private void txtNamcapLandau_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control keys such as Backspace are accepted; all other keys are
            // swallowed. Char.IsNumber also accepts Unicode numeric characters other than 0–9.
            if ((Char.IsNumber(e.KeyChar)) || (Char.IsControl(e.KeyChar))) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Đóng form
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Mỗi khi chọn row thì sẽ View dữ liệu
        /// </summary>
        private void dgvsDSGPLXHienCo_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (_IsLoadGrid) return;
                // Same behaviour as the SelectionChanged handler, so entering a row and selecting
                // it can each trigger the detail view.
                btnXemGPLXHC_Click(null, null);
            }
            catch
            {
                //ignore
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called from Dispose, not from
            // a finalizer, then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
