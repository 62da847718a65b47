/*
 * Searches driving-licence applicant records (hồ sơ) by the on-screen filters, pages the results
 * in dgvsHoSo, and drives record actions from that grid. BindData is the centre: the search
 * button, the page-size combo, the paging buttons and the filter combos all set _iPageSize or
 * _iSelectedPage and then call it. BindData fills the grid and sets _iRowsCount, _iPageCount, the
 * page label and strMaDK/strSoHoSo. The edit, delete, status-update and detail handlers read the
 * selected rows or those two strings and rebind afterwards. When the status filter is "15" or
 * "35", GetHoSoTuChoi first pulls records from a web service into the database, and then a
 * separate stored search is used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.Common;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

using NORLELIO.GPLX.DAL.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;
using System.Drawing.Drawing2D;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.BO.QTHT;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo;
using System.Data.SqlClient;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class ucTimKiemHS : UserControl
    {
        /// <summary>
        /// Bind data Tra cứu hồ sơ
        /// </summary>
        private void BindData()
        {
            try
            {

                // The online-registration checkbox is passed to both searches as 1 or 0.
                int ykien = chkDKOnline.Checked ? 1 : 0;
                NguoiLX_HoSoEntity oHoso = new NguoiLX_HoSoEntity();
                NguoiLXEntity oNguoiLX = new NguoiLXEntity();

                oNguoiLX.HoVaTen = txtHoVaTen.Text.Trim();
                oNguoiLX.SoCMT = txtSoCM_HC.Text.Trim();
                // A picked birth date is sent as an eight-character yyyyMMdd string, for example
                // 15 Feb 1990 becomes "19900215". An empty picker sends null.
                if (dtpNgaySinh.GetDateTimeNullableValue() != null)
                {
                    oNguoiLX.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                }
                else
                {
                    oNguoiLX.NgaySinh = null;
                }

                oHoso.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                // Empty date pickers widen the range to 1900-01-01 through 2999-01-01, so no upper
                // or lower date limit applies. The to-date travels in the entity's NgaySua field.
                oHoso.NgayNhanHSo = (dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue() == null) ? Convert.ToDateTime("1900-01-01") : dtpNgaynhanHoso_FormDate.GetDateTimeValue();
                oHoso.NgaySua = (dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue() == null) ? Convert.ToDateTime("2999-01-01") : dtpNgaynhanHoso_ToDate.GetDateTimeValue();
                // The SelectedValue reads here throw if a combo has no selection. The catch at the
                // end of BindData then reports the error and leaves the grid unchanged.
                oHoso.TT_XuLy = cboTTThuNhan.SelectedValue.ToString().Trim();

                oHoso.HangGPLX = cboHangGPLX.SelectedValue.ToString().Trim();
                oHoso.NguoiNhanHSo = cboNguoinhanHoso.SelectedValue.ToString();

                // These two status codes use Search4 and its own result type. Every other code
                // goes through Search. Both paths share the same filters, page size and page
                // number.
                if (cboTTThuNhan.SelectedValue.ToString() == "15" || cboTTThuNhan.SelectedValue.ToString() == "35")
                {
                    // This runs before Search4, so any rows the stored procedure writes from the
                    // web-service data are already stored when the search reads the database.
                    GetHoSoTuChoi();

                    List<usp_NguoiLX_HoSo_Search4Result> lstHoso4 =

                       NguoiLX_HoSoBO.Search4(oHoso, oNguoiLX, _iPageSize, _iSelectedPage, ykien).ToList();

                    DateTimeFormatInfo objDate = new DateTimeFormatInfo();
                    objDate.ShortDatePattern = "dd/MM/yyyy";
                    foreach (usp_NguoiLX_HoSo_Search4Result objnguoi in lstHoso4)
                    {
                        // Birth dates stored as yyyyMMdd are rewritten for display as dd/MM/yyyy,
                        // for example "19900215" becomes "15/02/1990". Values of any other length
                        // are shown as they are.
                        if (objnguoi.NgaySinh.ToString().Length == 8)
                        {
                            objnguoi.NgaySinh = objnguoi.NgaySinh.ToString().Substring(6, 2) + "/" + objnguoi.NgaySinh.ToString().Substring(4, 2) + "/" + objnguoi.NgaySinh.ToString().Substring(0, 4);
                        }
                        Convert.ToDateTime(objnguoi.NgayNhanHSo, objDate);
                    }
                    dgvsHoSo.DataSource = lstHoso4;
                    // TotalNumber is read from the first row only, so every row of a page is
                    // expected to carry the same overall count rather than the page size. An empty
                    // result gives 0, so the page label, selected MaDK/SoHoSo and paging buttons
                    // below are reset for the empty grid.
                    _iRowsCount = lstHoso4.Count == 0 ? 0 : int.Parse(lstHoso4[0].TotalNumber.ToString());
                }
                else
                {
                    // Search returns one page of rows, and each row carries TotalNumber, the size
                    // of the whole result.
                    IList<usp_NguoiLX_HoSo_SearchResult> lstHoso = NguoiLX_HoSoBO.Search(oHoso, oNguoiLX, _iPageSize, _iSelectedPage, ykien);


                    DateTimeFormatInfo objDate = new DateTimeFormatInfo();
                    objDate.ShortDatePattern = "dd/MM/yyyy";
                    foreach (usp_NguoiLX_HoSo_SearchResult objnguoi in lstHoso)
                    {
                        // Same yyyyMMdd to dd/MM/yyyy rewrite as in the Search4 branch.
                        if (objnguoi.NgaySinh.ToString().Length == 8)
                        {
                            objnguoi.NgaySinh = objnguoi.NgaySinh.ToString().Substring(6, 2) + "/" + objnguoi.NgaySinh.ToString().Substring(4, 2) + "/" + objnguoi.NgaySinh.ToString().Substring(0, 4);
                        }
                        Convert.ToDateTime(objnguoi.NgayNhanHSo, objDate);
                    }
                    dgvsHoSo.DataSource = lstHoso;
                    // An empty page gives 0 here. As in the other branch, the count comes from the
                    // first row's TotalNumber.
                    _iRowsCount = lstHoso.Count == 0 ? 0 : int.Parse(lstHoso[0].TotalNumber.ToString());
                }
                lblTongSoBanGhi.Text = "Tổng số bản ghi: " + _iRowsCount.ToString();
                #region set total page
                // The page count is rounded up. With 45 rows and a page size of 20, 45 % 20 = 5,
                // so the count is 45 / 20 + 1 = 3 pages. With 40 rows it is exactly 2, and with 0
                // rows it is 0.
                if (_iRowsCount % _iPageSize != 0)
                {
                    _iPageCount = _iRowsCount / _iPageSize + 1;
                }
                else
                {
                    if (_iRowsCount > 0)
                    {
                        _iPageCount = _iRowsCount / _iPageSize == 0 ? 1 : _iRowsCount / _iPageSize;
                    }
                    else
                    {
                        _iPageCount = 0;
                    }
                }
                #endregion

                #region selected first row and show text page
                // With rows present, the first grid row becomes the current record in strMaDK and
                // strSoHoSo. Actions such as the double-click detail view then work without a
                // click first.
                if (_iRowsCount > 0)
                {
                    txtTrang.Text = "Trang " + _iSelectedPage.ToString() + "/" + _iPageCount.ToString();
                    strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                }
                else
                {
                    txtTrang.Text = String.Empty;
                    strMaDK = String.Empty;
                    strSoHoSo = String.Empty;
                }
                #endregion

                #region Enable button Pre, Next, First, Last
                // First and Previous are enabled only past page 1. Next and Last are enabled only
                // before the last page. With 0 pages and page 1 selected, all four are disabled.
                btnFist.Enabled = _iSelectedPage > 1;
                btnPre.Enabled = _iSelectedPage > 1;
                btnNext.Enabled = _iSelectedPage < _iPageCount;
                btnLast.Enabled = _iSelectedPage < _iPageCount;

                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions are shown here and not rethrown, so the callers' own catch blocks
                // never see a failure from BindData.
                MessageBox.Show(ex.ToString());

            }
        }

        /// <summary>
        /// Change page view bán ghi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // "Tất cả" (all) sets the page size one above the last known total, so everything
                // fits on page 1. For example, 57 rows give a size of 58, and 57 % 58 != 0 gives
                // 57 / 58 + 1 = 1 page.
                if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả"))
                {
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
                    _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());

                }
                // Any change of page size restarts at page 1, because the old page number may not
                // exist under the new size.
                _iSelectedPage = 1;
                // While _onLoad is set, only the size and page are stored and nothing is queried.
                // TimKiemHS_Click clears the flag.
                if (!_onLoad)
                {
                    BindData();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        private void btnFist_Click(object sender, EventArgs e)
        {

            try
            {

                _iSelectedPage = 1;
                BindData();
            }
            catch (Exception ex)
            {

                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {

            try
            {

                // This relies on btnPre being disabled on page 1, so the page number does not drop
                // below 1.
                _iSelectedPage -= 1;
                BindData();
            }
            catch (Exception ex)
            {

                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        private void btnNext_Click(object sender, EventArgs e)
        {

            try
            {

                // This relies on btnNext being disabled on the last page, so the page does not go
                // past _iPageCount.
                _iSelectedPage += 1;
                BindData();
            }
            catch (Exception ex)
            {

                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // _iPageCount comes from the previous BindData, so Last jumps to the last page of
                // that earlier count.
                _iSelectedPage = _iPageCount;
                BindData();
            }
            catch (Exception ex)
            {

                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void TimKiemHS_Click(object sender, EventArgs e)
        {
            try
            {
                #region reset
                // The page size combo goes back to its first entry, and that entry's text must
                // parse as an integer for _iPageSize. The combo is set before _onLoad is cleared.
                cmbSoBanGhi_Trang.SelectedIndex = 0;
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                txtTrang.Text = string.Empty;
                _onLoad = false;
                #endregion
                // The range check uses 1901-01-01 for an empty from-date, while BindData itself
                // uses 1900-01-01. Either way, an empty picker never fails this check.
                DateTime dtFromdate = dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue() == null ? Convert.ToDateTime("1901-01-01") : dtpNgaynhanHoso_FormDate.GetDateTimeValue();
                DateTime dtTodate = dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue() == null ? Convert.ToDateTime("2999-01-01") : dtpNgaynhanHoso_ToDate.GetDateTimeValue();
                if (dtFromdate > dtTodate)
                {
                    // Both pickers are flagged, and the search is skipped until the range is
                    // valid.
                    errNull_TimKiemHS.SetError(dtpNgaynhanHoso_FormDate, "Từ ngày phải nhỏ hơn đến ngày");
                    errNull_TimKiemHS.SetError(dtpNgaynhanHoso_ToDate, "Đến ngày phải lớn hơn tới ngày");
                    return;
                }
                // Clearing the provider removes error marks left by an earlier invalid range.
                errNull_TimKiemHS.Clear();
                #region Search info
                BindData();
                #endregion

            }
            catch (Exception ex)
            {

                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }


        private void tbnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // _isTalvovik selects which entry form opens for a new record. Both forms receive
                // the logged-in user.
                if (_isTalvovik)
                {
                    frmThunhanHosoCapdoi f = new frmThunhanHosoCapdoi(_sUserLogin);
                    f.ShowDialog();

                }
                else
                {
                    frmThuNhanHSSo f = new frmThuNhanHSSo(_sUserLogin);
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {

                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }
        /// <summary>
        /// tb [BC3_Tiep nhan Ho so]_1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvsHoSo_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Pending cell edits are committed before the row values are read, so the cells
                // hold their edited values.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    // Header clicks (RowIndex -1) leave strMaDK and strSoHoSo as they were.
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();

                }
            }
            catch (Exception ex)
            {

                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        private void EditHoSo()
        {
            try
            {



            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// tb [BC3_Tiep nhan Ho so]_2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Exactly one selected row is required. Zero rows or a multi-row selection gets
                // the same warning.
                if (dgvsHoSo.SelectedRows.Count != 1)
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                strMaDK = dgvsHoSo.SelectedRows[0].Cells[MaDK.Name].Value.ToString();
                // A row whose MaDK cell is empty is treated as no selection.
                if (strMaDK.Equals(String.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                // SoHoSo is taken from the same selected row as MaDK.
                strSoHoSo = dgvsHoSo.SelectedRows[0].Cells[SoHoSo.Name].Value.ToString();
                frmThuNhanHSSo f = new frmThuNhanHSSo(strMaDK, strSoHoSo, _sUserLogin);
                f.ShowDialog();
            }
            catch (Exception ex)
            {

                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }
        /// <summary>
        /// tb [PM4_QL thức hồ sơ] -1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            bool isError = false;
            NguoiLX_HoSoEntity objNguoiLXEntity = new NguoiLX_HoSoEntity();
            try
            {
                // With an empty grid, only the warning is shown and the method returns before the
                // rebind below.
                if (dgvsHoSo.RowCount > 0)
                {
                    if (dgvsHoSo.SelectedRows.Count <= 0)
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                    string _displayMsg = "Hồ sơ";
                    // Cancelling the confirmation returns before any delete, message or rebind.
                    if (!Utils.MessageBoxConfirm(_displayMsg))
                        return;
                    // One entity object is reused for every row, and only MaDK and SoHoSo are
                    // overwritten each time. Deletion stops at the first failed DeleteRecord2, and
                    // rows deleted before it stay deleted.
                    foreach (DataGridViewRow rowItem in dgvsHoSo.SelectedRows)
                    {

                        // Rows with an empty MaDK are skipped and do not change isError.
                        if (!string.IsNullOrEmpty(rowItem.Cells[MaDK.Name].Value.ToString()))
                        {

                            objNguoiLXEntity.MaDK = rowItem.Cells[MaDK.Name].Value.ToString();
                            objNguoiLXEntity.SoHoSo = rowItem.Cells[SoHoSo.Name].Value.ToString();
                            if (NguoiLXBO.DeleteRecord2(objNguoiLXEntity))
                            {
                                isError = false;
                            }
                            else
                            {
                                isError = true;
                                break;
                            }
                        }

                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }
            }
            catch (Exception ex)
            {

                isError = true;
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
            // This result message and the rebind run even after an exception was already reported
            // in the catch. In that case isError is set and the failure message is shown.
            if (isError)
                Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES);
            else
                Utils.ShowMessageBox(Utils.MessType.Done, MESSAGE_SUSSES);
            BindData();
        }
        private void cmdNhapMoi_Click(object sender, EventArgs e)
        {
            txtHoVaTen.Text = string.Empty;
            txtSoCM_HC.Text = string.Empty;
            // Both combos are reset by value 0, which selects whichever item carries that value.
            // Birth date, licence class and receiver filters are not reset, and no search is run.
            cboLoaiHS.SelectedValue = 0;
            cboTTThuNhan.SelectedValue = 0;
            // Both dates become today, so the next search covers only records received today.
            dtpNgaynhanHoso_ToDate.SetDateTimeNullableValue(DateTime.Today);
            dtpNgaynhanHoso_FormDate.SetDateTimeNullableValue(DateTime.Today);
            errNull_TimKiemHS.Clear();
        }

        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
            BindData();
            // The tooltip that cboLoaiHS_DrawItem shows for long item text is hidden once the list
            // closes.
            toolTip1.Hide(cboLoaiHS);
        }

        /// <summary>
        /// Each key release in the combo reruns the full search.
        /// </summary>
        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e)
        {
            BindData();
        }

        private void cboHangGPLXHC_KeyUp(object sender, KeyEventArgs e)
        {
            BindData();
        }

        private void cboHangGPLXHC_DropDownClosed(object sender, EventArgs e)
        {
            BindData();
        }

        private void dgvsHoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            try
            {
                string sUser;
                frmThuNhanHSSo frm;
                // The user for the standard form comes from the parent form through Utils.GetUser.
                // The _isTalvovik form below uses _sUserLogin instead.
                sUser = Utils.GetUser(this.ParentForm);
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // Double-clicking a header (RowIndex -1) keeps the previously selected MaDK and
                // SoHoSo, so the last chosen record is opened.
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();

                }
                // This catches both a grid that was never populated and a row with an empty MaDK.
                if (strMaDK.Equals(String.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }

                // The same flag as in tbnAdd_Click picks the detail form. Both forms open modally
                // with the record's MaDK and SoHoSo.
                if (_isTalvovik)
                {
                    frmThunhanHosoCapdoi f = new frmThunhanHosoCapdoi(strMaDK, strSoHoSo, _sUserLogin);
                    f.ShowDialog();
                }
                else
                {
                    frm = new frmThuNhanHSSo(strMaDK, strSoHoSo, sUser);
                    frm.ShowDialog();

                }

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }

        }

        private void cboLoaiHS_DrawItem(object sender, DrawItemEventArgs e)
        {

            // The combo is owner-drawn, so background, text and focus rectangle are all painted
            // here. Index -1 (no item) paints only background and focus.
            e.DrawBackground();
            if (e.Index >= 0)
            {
                using (SolidBrush brush = new SolidBrush(e.ForeColor))
                {

                    e.Graphics.DrawString(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), e.Font, brush, e.Bounds);

                }


                // An off-screen bitmap gives a Graphics to measure the item text in the combo's
                // font.
                Bitmap bitmap = new Bitmap(100, 100);
                Graphics g = Graphics.FromImage(bitmap);
                int width = (int)g.MeasureString(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), ((ComboBox)sender).Font).Width;
                // Text wider than the combo minus 30 pixels is treated as cut off. The selected
                // long item is then shown in full in a tooltip at the item's bottom-right corner.
                if (width > this.cboLoaiHS.Width - 30)
                {
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        toolTip1.Show(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), cboLoaiHS, e.Bounds.Right, e.Bounds.Bottom);
                    }
                    else
                    {
                        toolTip1.Hide(cboLoaiHS);
                    }
                }
            }
            e.DrawFocusRectangle();
        }

        private void cboTTThuNhan_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // Status codes "01" and "02" hide the DuongDanAnh column and show every other
                // column from index 1 onward. Any other code only makes DuongDanAnh visible and
                // leaves the rest as they are. Column 0 is never touched.
                if (cboTTThuNhan.SelectedValue.ToString().Trim() == "01" || cboTTThuNhan.SelectedValue.ToString().Trim() == "02")
                {
                    for (int iI = 1; iI < dgvsHoSo.ColumnCount; iI++)
                    {
                        if (dgvsHoSo.Columns[iI].Name == "DuongDanAnh")
                        {
                            dgvsHoSo.Columns[iI].Visible = false;
                        }
                        else
                        {
                            dgvsHoSo.Columns[iI].Visible = true;
                        }
                    }
                }
                else
                {
                    for (int iI = 1; iI < dgvsHoSo.ColumnCount; iI++)
                    {
                        if (dgvsHoSo.Columns[iI].Name == "DuongDanAnh")
                        {
                            dgvsHoSo.Columns[iI].Visible = true;
                        }

                    }
                }
                // Delete is enabled only for status codes "01" and "03". The grid is then rebound
                // with the new status filter.
                if (cboTTThuNhan.SelectedValue.ToString().Trim() == "01" || cboTTThuNhan.SelectedValue.ToString().Trim() == "03")
                {
                    tbnDeletes.Enabled = true;
                }
                else { tbnDeletes.Enabled = false; }
                BindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This does the same column, button and rebind work as cboTTThuNhan_DropDownClosed, but on
        /// key release, and any exception is dropped without a message.
        /// </summary>
        private void cboTTThuNhan_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (cboTTThuNhan.SelectedValue.ToString().Trim() == "01" || cboTTThuNhan.SelectedValue.ToString().Trim() == "02")
                {
                    for (int iI = 1; iI < dgvsHoSo.ColumnCount; iI++)
                    {
                        if (dgvsHoSo.Columns[iI].Name == "DuongDanAnh")
                        {
                            dgvsHoSo.Columns[iI].Visible = false;
                        }
                        else
                        {
                            dgvsHoSo.Columns[iI].Visible = true;
                        }
                    }
                }
                else
                {
                    for (int iI = 1; iI < dgvsHoSo.ColumnCount; iI++)
                    {
                        if (dgvsHoSo.Columns[iI].Name == "DuongDanAnh")
                        {
                            dgvsHoSo.Columns[iI].Visible = true;
                        }

                    }
                }
                if (cboTTThuNhan.SelectedValue.ToString().Trim() == "01" || cboTTThuNhan.SelectedValue.ToString().Trim() == "03")
                {
                    tbnDeletes.Enabled = true;
                }
                else { tbnDeletes.Enabled = false; }
                BindData();
            }
            catch
            {

            }
        }

        private void btnChonThuMuc_Click(object sender, EventArgs e)
        {
            // The chosen folder only fills txtDuongDan. The XML export reads the path from that
            // text box.
            try
            {
                //Open the browser dialog

                if (folderBrowserDialogExpXML.ShowDialog() == DialogResult.OK)
                {
                    txtDuongDan.Text = folderBrowserDialogExpXML.SelectedPath;
                }
            }
            catch { }
        }

        private void btnXuatHoSoXML_Click(object sender, EventArgs e)
        {
            try
            {
                string SrcOffice = string.Empty;
                string ToOffice = string.Empty;

                // Type codes below 4 go to the training-centre code, the others to the transport
                // department; the export below is addressed to ToOffice.
                if (Convert.ToInt32(cboLoaiHS.SelectedValue) < 4)
                {
                    SrcOffice = strNoiNhanHS;
                    ToOffice = strMaCSDT;
                }
                else
                {
                    SrcOffice = strNoiNhanHS;
                    ToOffice = strMaJaltaVo;
                }


                // The export is sent from strNoiNhanHS to the chosen office, with strNguoiTao as
                // creator.
                string msg = XMLBO.ExportDulieuDangKyToXML(txtDuongDan.Text.Trim(), SrcOffice, ToOffice, strNguoiTao);
                // A return longer than ten characters is shown as a success text. "XL", "DD" and
                // "TT" map to the export error, bad folder and nothing-to-export messages. Any
                // other short return shows nothing.
                if (msg.Length > 10)
                {
                    Utils.ShowMessageBox(Utils.MessType.Done, msg);
                }
                else if (msg == "XL")
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Kết xuất file XML lỗi.");
                }
                else if (msg == "DD")
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Đường dẫn thư mục xuất file không tồn tại. \nHoặc bạn không có quyền ghi lên thư mục đã chọn!");
                }
                else if (msg == "TT")
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Không tồn tại bản ghi nào chờ kết xuất!");
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void cmd_CapNhatTT_Click(object sender, EventArgs e)
        {
            {
                bool isError = false;
                NguoiLX_HoSoEntity objNguoiLXEntity = new NguoiLX_HoSoEntity();
                try
                {
                    // Pending grid edits are committed before the selected rows are read.
                    dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    if (dgvsHoSo.RowCount > 0)
                    {
                        if (dgvsHoSo.SelectedRows.Count <= 0)
                        {
                            MessageBox.Show("Chưa có bản ghi nào được chọn để cập nhật trạng thái", "Thông báo", MessageBoxButtons.OK);
                            return;
                        }
                        string _displayMsg = "";
                        // Cancelling the confirmation returns before any update, message or
                        // rebind.
                        if (!Utils.MessageBoxConfirmCapNhat(_displayMsg))
                            return;
                        // Every selected row gets the status picked in cboCapNhatTT. This stops at
                        // the first failed update, leaving earlier rows updated. The grid is
                        // rebound afterwards.
                        foreach (DataGridViewRow rowItem in dgvsHoSo.SelectedRows)
                        {
                            // One entity is reused for every row, and MaDK, SoHoSo and TT_XuLy are
                            // overwritten for each.
                            objNguoiLXEntity.MaDK = rowItem.Cells[MaDK.Name].Value.ToString();
                            objNguoiLXEntity.SoHoSo = rowItem.Cells[SoHoSo.Name].Value.ToString();
                            objNguoiLXEntity.TT_XuLy = cboCapNhatTT.SelectedValue.ToString();
                            if (NguoiLX_HoSoBO.UpdateTTXLy(objNguoiLXEntity))
                            {
                                isError = false;
                            }
                            else
                            {
                                isError = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // With an empty grid, only this warning appears and there is no rebind.
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có bản ghi nào được chọn, hãy chọn");
                        return;
                    }
                }

                catch (Exception ex)
                {
                    isError = true;
                    Utils.ShowMessageBox(Utils.MessType.Error, ex);
                }

                if (isError)
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Cập nhật trạng thái Hồ sơ không thành công");
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Done, "Cập nhật trạng thái Hồ sơ thành công");
                }
                BindData();
            }
        }

        private void NapDanhMucHangGPLXHC()
        {
            ArrayList arrMaHangGPLX = new ArrayList();
            arrMaHangGPLX.Add(new DictionaryEntry("--Tất cả--", string.Empty));
            IList<DM_HangGPLXEntity> lstMangHangGPLX = DM_HangGPLXBOBase.SelectAll();
            foreach (DM_HangGPLXEntity item in lstMangHangGPLX)
            {
                DictionaryEntry itemHangGPLX = new DictionaryEntry(item.MaHang, item.MaHang);
                arrMaHangGPLX.Add(itemHangGPLX);
            }

        }

        #region AutoNapdanhmuc_csdatea

        /// <summary>
        /// The donor-unit combo is bound only when _ListSoGtvts has items. Otherwise it keeps
        /// whatever source it had.
        /// </summary>
        private void AutoNapDV_GTVT()
        {
            if (_ListSoGtvts != null && _ListSoGtvts.Count > 0)
            {
                cboDonViCapGplxDaCo.DataSource = _ListSoGtvts;

            }
        }

        #endregion
        #region get ho hồ sơ từ chối
        private void GetHoSoTuChoi()
        {
            string Outz = string.Empty;
            
            // The reject list is replaced before the call, so after a failed or empty service call
            // it holds no entries from an earlier run.
            listHosoTelvirexReject = new List<HosoTelvirexReject>();
            try
            {
                TracuuGplxSo.TraCuuGPLXSo srevice = new TracuuGplxSo.TraCuuGPLXSo();
                // The web service address is read from the system parameter URL_TRACUU_JALTAVO. The
                // service is queried only if it responds to the ServiceExists check.
                string wsJaltaVo = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");

                srevice.Url = wsJaltaVo;
                // An empty from-date asks the service for data since 2013-01-01. The date is sent
                // as yyyyMMdd, for example "20130101".
                DateTime dtFromdate = dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue() == null ? Convert.ToDateTime("2013-01-01") : dtpNgaynhanHoso_FormDate.GetDateTimeValue();
                // If the service does not respond, the method ends without changes, and BindData
                // goes on to Search4 with the data already in the database.
                if (ServiceExists(wsJaltaVo))
                {
                    // The call passes the from-date, strMaJaltaVo, and that same code encoded by
                    // Utils.EncodeTo64.
                    var dulieu = srevice.HosoYeucauSuaThongtin(dtFromdate.ToString("yyyyMMdd"), strMaJaltaVo, Utils.EncodeTo64(strMaJaltaVo));
                    // An empty reply returns before the database call, so the stored procedure
                    // runs only with at least one row.
                    if (dulieu.Length == 0)
                    {
                        return;
                    }
                    // This table is sent as a table-valued parameter. SQL Server matches its
                    // columns by position, so the order MaDK, TrangThaiHoso, GhiChu must match the
                    // table type used by prv20_UpdateHosoTuChoi.
                    DataTable mydatatable = new DataTable();
                    mydatatable.Columns.Add("MaDK",typeof(string));
                    mydatatable.Columns.Add("TrangThaiHoso",typeof(string));
                    mydatatable.Columns.Add("GhiChu",typeof(string));
                    foreach (var item in dulieu)
                    {
                        // Each service item goes into both the in-memory reject list and the table
                        // passed to the stored procedure.
                        listHosoTelvirexReject.Add(new HosoTelvirexReject()
                        {

                            MaDK = item.MaDK,
                            TrangThaiHoso = item.TrangThaHoso,
                            GhiChu = item.GhiChu
                        });
                        mydatatable.Rows.Add(item.MaDK,item.TrangThaHoso, item.GhiChu);
                    }
                    // The using blocks close the connection and dispose the command even when
                    // ExecuteNonQuery throws.
                    using (SqlConnection conn = new SqlConnection (NORLELIO.GPLX.QTHT.Common.GetConnectionString()))
                    {
                        using (SqlCommand command = new SqlCommand("prv20_UpdateHosoTuChoi", conn))
                        {

                            command.CommandType = CommandType.StoredProcedure;
                            // SqlDbType.Structured sends the whole DataTable in one call, so all
                            // returned rows are written in a single procedure execution.
                            command.Parameters.Add("@p_HosoTuchoiTypeTable",SqlDbType.Structured).Value=mydatatable;
                            conn.Open();
                            command.ExecuteNonQuery();
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // Service or database errors are shown and swallowed, so BindData still runs
                // Search4 afterwards.
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
    }
}
