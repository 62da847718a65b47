/*
 * A search-and-manage screen for applicant records, built as part of a user control. It handles
 * paging, filters, editing, bulk deletion, bulk status updates, export to XML, a service pull of
 * records flagged for correction, and a separate search for licences to re-issue. Most handlers
 * change shared state (the page fields, the selected MaDK/SoHoSo pair, filter controls) and then
 * call BindData to reload the dgvsHoSo grid. The licence search fills dgvGplx through
 * BindData_GPLX or LoadDataToGridGplxTracuuCapdoi, not BindData. Shown dialogs are modal, so each
 * handler finishes only after the user closes them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;
using log4net;
using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    public partial class ucTimKiemHS : UserControl
    {
        #region Private

        /// <summary>
        /// Moves the shared page index back one page, then reloads the grid through BindData. Any
        /// exception is shown to the user rather than passed on.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage--;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Moves the shared page index forward one page, then reloads the grid. It mirrors
        /// btnPre_Click.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage++;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Jumps to the last page by copying _iPageCount into _iSelectedPage, then reloads the
        /// grid.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage = _iPageCount;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Starts a new search. It resets paging, checks the date range, and only calls BindData
        /// when the range is valid.
        /// </summary>
        private void TimKiemHS_Click(object sender, EventArgs e)
        {
            try
            {
                // The page-size box goes back to its first entry, and _iPageSize below is parsed
                // from that same entry. The entry's text must therefore be an integer, or
                // int.Parse throws and the catch shows the error.
                cmbSoBanGhi_Trang.SelectedIndex = 0;
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                txtTrang.Text = string.Empty;
                // Counts are zeroed and the page is set to 1 before BindData runs, so a new search
                // never reuses the paging of the previous one.
                _onLoad = false;

                // An empty from-date picker becomes a very early bound and an empty to-date picker
                // a very late one. With both pickers empty the range is 1901-01-01 to 2999-01-01,
                // which always passes the check below.
                DateTime fromDate = !dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue().HasValue
                    ? Convert.ToDateTime("1901-01-01")
                    : dtpNgaynhanHoso_FormDate.GetDateTimeValue();
                DateTime toDate = !dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue().HasValue
                    ? Convert.ToDateTime("2999-01-01")
                    : dtpNgaynhanHoso_ToDate.GetDateTimeValue();

                // Example: from the 10th to the 5th of a month gives fromDate > toDate. Both
                // pickers get an error mark, and the method returns with the grid unchanged. Equal
                // dates pass.
                if (fromDate > toDate)
                {
                    errNull_TimKiemHS.SetError(dtpNgaynhanHoso_FormDate, "Từ ngày phải nhỏ hơn đến ngày");
                    errNull_TimKiemHS.SetError(dtpNgaynhanHoso_ToDate, "Đến ngày phải lớn hơn tới ngày");
                    return;
                }
                // Clears marks left by an earlier invalid range, so they do not stay visible after
                // a valid search.
                errNull_TimKiemHS.Clear();
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Opens the intake form with only the logged-in user, so it starts with no record loaded.
        /// This is unlike tbnEdit_Click, which passes MaDK and SoHoSo.
        /// </summary>
        private void tbnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmThuNhanHSSo fdd = new frmThuNhanHSSo(_sUserLogin);
                fdd.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Remembers the clicked row's MaDK and SoHoSo in the shared fields that the double-click
        /// handler reads.
        /// </summary>
        private void dgvsHoSo_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Commits any pending cell edit first, so the values read next are the committed
                // ones.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // A header click gives RowIndex -1. In that case the stored keys keep their
                // previous values.
                if (e.RowIndex >= 0)
                {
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
        /// Hàm sử lý việc sửa thông tin hồ sơ
        /// </summary>
        /// <param name="sender"> Giá trị tham chiếu đến đối tượng được gọi</param>
        /// <param name="e">Tham số mặc định</param>
        private void tbnEdit_Click(object sender, EventArgs e)
        {
            // Edit needs exactly one selected row. Zero rows or several rows both give the same
            // warning and open nothing.
            try
            {
                //Kiểm tra số lượng rows selected có đúng bằng 1 hay không
                if (dgvsHoSo.SelectedRows.Count != 1)
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                strMaDK = dgvsHoSo.SelectedRows[0].Cells[MaDK.Name].Value.ToString();
                strSoHoSo = dgvsHoSo.SelectedRows[0].Cells[SoHoSo.Name].Value.ToString();
                // A row whose MaDK is empty is treated like no selection, and no form is opened.
                if (strMaDK.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                // Opens the intake form with the record keys and the control's own _sUserLogin.
                // Because ShowDialog blocks, the handler ends only after the form closes.
                Form fm = new frmThuNhanHSSo(strMaDK, strSoHoSo, _sUserLogin);
                fm.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Hàm sử lý việc xóa hồ sơ đã chọn
        /// </summary>
        /// <param name="sender"> Giá trị tham chiếu đến đối tượng được gọi</param>
        /// <param name="e">Tham số mặc định</param>
        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            // The flag is true when any failure happened, either a delete that returned false or
            // an exception. It picks the final message.
            bool IsSusseccs = false;

            // One entity instance is reused for every selected row. Only MaDK and SoHoSo are
            // overwritten on each pass.
            var nguoilx_hosoentity = new NguoiLX_HoSoEntity();
            try
            {
                //ĐK để thực hiện xóa;chữ tối thiểu phải có một hàng trong Grid
                if (dgvsHoSo.RowCount > 0)
                {
                    //Tối thiểu phải có một hàng được chọn(một hồ sơ)
                    if (dgvsHoSo.SelectedRows.Count <= 0)
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }

                    //Yêu cầu xác nhận thao tác xóa
                    if (!Utils.MessageBoxConfirm("Hồ sơ"))
                    {
                        return;
                    }

                    // Rows are deleted one at a time, and the loop stops at the first delete that
                    // returns false. Example: with three rows selected and the second failing, the
                    // first stays deleted, the third is never tried, and the warning message is
                    // shown.
                    foreach (DataGridViewRow row in dgvsHoSo.SelectedRows)
                    {
                        // Rows with an empty MaDK are skipped without counting as a failure.
                        if ((!string.IsNullOrEmpty(row.Cells[MaDK.Name].Value.ToString())))
                        {
                            nguoilx_hosoentity.MaDK = row.Cells[MaDK.Name].Value.ToString();
                            nguoilx_hosoentity.SoHoSo = row.Cells[SoHoSo.Name].Value.ToString();
                            //Ket qua thuc hien Delete: True-Neu thanh cong
                            bool deletestatus = NguoiLXBO.DeleteRecord2(nguoilx_hosoentity);
                            if (deletestatus)
                                IsSusseccs = false;
                            else
                            {
                                IsSusseccs = true;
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
            catch (Exception ex) //Loi trong qua trinh thuc hien
            {
                // Any exception, including one from reading a cell, counts as a failure. The error
                // itself is shown here, and then the warning below is also shown.
                IsSusseccs = true;
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
            //Ket thuc thuc hien
            //Hien thi thong bao thuc hien thanh cong / khong thanh cong
            if (IsSusseccs)
                Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES);
            else
                Utils.ShowMessageBox(Utils.MessType.Success, MESSAGE_SUSSES);
            // Reloads after both success and failure so the grid matches the stored data. The
            // early returns above skip this reload.
            BindData();
        }

        /// <summary>
        /// Hàm sử lý lệnh reset toàn bộ dữ liệu trên Form
        /// </summary>
        /// <param name="sender"> Giá trị tham chiếu đến đối tượng được gọi</param>
        /// <param name="e">Tham số mặc định</param>
        private void cmdNhapMoi_Click(object sender, EventArgs e)
        {
            // Resets the search fields only. It does not run a new search, and the grid keeps its
            // current rows until another handler calls BindData.
            txtHoVaTen.Text = string.Empty;//Họ và tên
            txtSoCM_HC.Text = string.Empty;//Số chứng minh, số hộ chiếu
            cboLoaiHS.SelectedValue = 0; //Loại hồ sơ
            cboTTThuNhan.SelectedValue = 0;//Trạng thái thu nhận hồ sơ            
            // Both dates become today, so the next search covers a single day rather than the wide
            // default range used when the pickers are empty.
            dtpNgaynhanHoso_ToDate.SetDateTimeNullableValue(DateTime.Today); //Ngày nhận hồ sơ(Đến ngày)
            dtpNgaynhanHoso_FormDate.SetDateTimeNullableValue(DateTime.Today);//Từ ngày
            errNull_TimKiemHS.Clear();

        }

        /// <summary>
        /// Reloads when the record-type list closes, and hides any tooltip that cboLoaiHS_DrawItem
        /// left showing for a long item.
        /// </summary>
        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
            BindData();
            toolTip1.Hide(cboLoaiHS);
        }

        /// <summary>
        /// Each key release reloads the grid, including keys that do not change the selection.
        /// </summary>
        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e)
        {
            BindData();
        }


        /// <summary>
        /// As with cboLoaiHS_KeyUp, each key release on this box triggers a reload.
        /// </summary>
        private void cboHangGPLXHC_KeyUp(object sender, KeyEventArgs e)
        {
            BindData();
        }

        private void cboHangGPLXHC_DropDownClosed(object sender, EventArgs e)
        {
            BindData();
        }


        /// <summary>
        /// Hàm sử lý việc sửa thông tin hồ sơ
        /// </summary>
        /// <param name="sender"> Giá trị tham chiếu đến đối tượng được gọi</param>
        /// <param name="e">Tham số mặc định</param>
        private void dgvsHoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Unlike tbnEdit_Click, this path gets the user name from the parent form through
            // Utils.GetUser instead of using _sUserLogin.
            try
            {

                string sUserLogin = Utils.GetUser(ParentForm);
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // A double-click on a header gives RowIndex -1. The keys from the last row click
                // are then reused, so the record opened is the previously chosen one.
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                }

                // If no row has ever supplied a MaDK, or the cell was empty, only a warning is
                // shown.
                if (strMaDK.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                Form fm = new frmThuNhanHSSo(strMaDK, strSoHoSo, sUserLogin);
                fm.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Owner-draws each entry of the record-type list and shows a tooltip for entries too wide
        /// to read in full.
        /// </summary>
        private void cboLoaiHS_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            // Index is -1 when there is no item to draw. Only the background and focus rectangle
            // are drawn then.
            if (e.Index >= 0)
            {
                using (SolidBrush sb = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), e.Font, sb, e.Bounds);

                Bitmap b = new Bitmap(100, 100);
                Graphics g = Graphics.FromImage(b);
                // The text is measured with the combo box's own font on a scratch bitmap, so the
                // width can be compared with the control's width.
                int intTextWidth = (int)g.MeasureString(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), ((ComboBox)sender).Font).Width;

                // An entry counts as too wide when its text exceeds the box width minus 30 pixels.
                // For example, a 200-pixel box lets text up to 170 pixels through without a
                // tooltip.
                if (intTextWidth > cboLoaiHS.Width - 30)
                {
                    // The tooltip follows the highlighted entry and is shown at the bottom-right
                    // of its bounds. Drawing a wide entry that is not highlighted hides it.
                    // Entries that fit never show or hide the tooltip.
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        toolTip1.Show(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), cboLoaiHS, e.Bounds.Right, e.Bounds.Bottom);
                    else
                        toolTip1.Hide(cboLoaiHS);
                }
            }

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Changes column visibility and the delete button by the chosen intake status, then
        /// reloads the grid.
        /// </summary>
        private void cboTTThuNhan_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // For "01" or "02", every column from index 1 onward is made visible except
                // DuongDanAnh, which is hidden. Column 0 is never changed here.
                if (cboTTThuNhan.SelectedValue.ToString().Trim() == "01" || cboTTThuNhan.SelectedValue.ToString().Trim() == "02")
                {
                    for (int i = 1; i < dgvsHoSo.ColumnCount; i++)
                    {
                        if (dgvsHoSo.Columns[i].Name == "DuongDanAnh")
                        {
                            dgvsHoSo.Columns[i].Visible = false;
                        }
                        else
                        {
                            dgvsHoSo.Columns[i].Visible = true;
                        }
                    }
                }
                else
                {
                    // For any other status, only DuongDanAnh is made visible. Other columns keep
                    // whatever visibility they already had.
                    for (int i = 1; i < dgvsHoSo.ColumnCount; i++)
                    {
                        if (dgvsHoSo.Columns[i].Name == "DuongDanAnh")
                        {
                            dgvsHoSo.Columns[i].Visible = true;
                        }
                    }
                }

                // Deletion is enabled only for "01" or "03". Example: "02" hides DuongDanAnh and
                // disables delete, while "03" shows DuongDanAnh and enables delete.
                if (cboTTThuNhan.SelectedValue.ToString().Trim() == "01" || cboTTThuNhan.SelectedValue.ToString().Trim() == "03")
                {
                    tbnDeletes.Enabled = true;
                }
                else
                {
                    tbnDeletes.Enabled = false;
                }
                // BindData runs after the layout change, so the reloaded rows appear with the new
                // column set.
                BindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Repeats cboTTThuNhan_DropDownClosed for keyboard selection, so a change to one handler
        /// must be made in both. Here errors are swallowed instead of shown.
        /// </summary>
        private void cboTTThuNhan_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (cboTTThuNhan.SelectedValue.ToString().Trim() == "01" || cboTTThuNhan.SelectedValue.ToString().Trim() == "02")
                {
                    for (int i = 1; i < dgvsHoSo.ColumnCount; i++)
                    {
                        if (dgvsHoSo.Columns[i].Name == "DuongDanAnh")
                        {
                            dgvsHoSo.Columns[i].Visible = false;
                        }
                        else
                        {
                            dgvsHoSo.Columns[i].Visible = true;
                        }
                    }
                }
                else
                {
                    for (int i = 1; i < dgvsHoSo.ColumnCount; i++)
                    {
                        if (dgvsHoSo.Columns[i].Name == "DuongDanAnh")
                        {
                            dgvsHoSo.Columns[i].Visible = true;
                        }
                    }
                }

                if (cboTTThuNhan.SelectedValue.ToString().Trim() == "01" || cboTTThuNhan.SelectedValue.ToString().Trim() == "03")
                {
                    tbnDeletes.Enabled = true;
                }
                else
                {
                    tbnDeletes.Enabled = false;
                }
                BindData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the chosen folder in txtDuongDan, which btnXuatHoSoXML_Click reads as the export
        /// target.
        /// </summary>
        private void btnChonThuMuc_Click(object sender, EventArgs e)
        {
            try
            {
                if (folderBrowserDialogExpXML.ShowDialog() == DialogResult.OK)
                {
                    txtDuongDan.Text = folderBrowserDialogExpXML.SelectedPath;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Kết xuất hồ sơ ra file XML
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnXuatHoSoXML_Click(object sender, EventArgs e)
        {
            try
            {
                string sNoiNhanHS = string.Empty;
                string sMaNoiNhanHS = string.Empty;
                // A record-type value below 4 sends strMaCSDT as the receiving-place code, and 4
                // or more sends strMaJaltaVo. Example: 3 gives strMaCSDT and 5 gives strMaJaltaVo.
                // The place name is strNoiNhanHS in both cases.
                if (Convert.ToInt32(cboLoaiHS.SelectedValue) < 4)
                {
                    sNoiNhanHS = strNoiNhanHS;
                    sMaNoiNhanHS = strMaCSDT;
                }
                else
                {
                    sNoiNhanHS = strNoiNhanHS;
                    sMaNoiNhanHS = strMaJaltaVo;
                }
                // The folder path is trimmed before it is passed, so leading or trailing spaces in
                // the text box do not reach the export.
                string ketqua = XMLBO.ExportDulieuDangKyToXML(txtDuongDan.Text.Trim(), sNoiNhanHS, sMaNoiNhanHS, strNguoiTao);
                // The export returns either a longer message or a short code. Any result longer
                // than ten characters is shown as a success message. Short codes are matched
                // below.
                if (ketqua.Length > 10)
                {
                    Utils.ShowMessageBox(Utils.MessType.Success, ketqua);
                }
                else if (ketqua == "XL")
                {
                    // "XL" means the export itself failed, according to the message shown.
                    Utils.ShowMessageBox(Utils.MessType.Error, "Kết xuất file XML lỗi.");
                }
                else if (ketqua == "DD")
                {
                    // "DD" means the folder is missing or cannot be written.
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Đường dẫn thư mục xuất file không tồn tại. \nHoặc bạn không có quyền ghi lên thư mục đã chọn!");
                }
                else if (ketqua == "TT")
                {
                    // "TT" means no records are waiting for export. Any other short result shows
                    // no message at all.
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Không tồn tại bản ghi nào chờ kết xuất!");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hàm sử lý việc cập nhật trạng thái xử lý hồ sơ
        /// </summary>
        /// <param name="sender"> Giá trị tham chiếu đến đối tượng được gọi</param>
        /// <param name="e">Tham số mặc định</param>
        private void cmd_CapNhatTT_Click(object sender, EventArgs e)
        {
            // The flag is true once any update fails or throws. It picks the final message, the
            // same way as in tbnDeletes_Click.
            bool IsSusseccs = false;

            var nguoilx_hosoentity = new NguoiLX_HoSoEntity();
            try
            {
                // Commits any pending grid edit before the selected rows are read.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);

                //ĐK để thực hiện cập nhật;chữ tối thiểu phải có một hàng trong Grid
                if (dgvsHoSo.RowCount > 0)
                {
                    //Tối thiểu phải có một hàng được chọn(một hồ sơ)
                    if (dgvsHoSo.SelectedRows.Count <= 0)
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để cập nhật trạng thái", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }

                    //Yêu cầu xác nhận thao tác cập nhật
                    if (!Utils.MessageBoxConfirmCapNhat(""))
                    {
                        return;
                    }

                    // The same status from cboCapNhatTT is written to every selected row.
                    // Processing stops at the first update that returns false, and rows updated
                    // before it keep their new status.
                    foreach (DataGridViewRow row in dgvsHoSo.SelectedRows)
                    {

                        nguoilx_hosoentity.MaDK = row.Cells[MaDK.Name].Value.ToString();
                        nguoilx_hosoentity.SoHoSo = row.Cells[SoHoSo.Name].Value.ToString();
                        nguoilx_hosoentity.TT_XuLy = cboCapNhatTT.SelectedValue.ToString();

                        //Ket qua thuc hien cap nhat: True-Neu thanh cong
                        bool deletestatus = NguoiLX_HoSoBO.UpdateTTXLy(nguoilx_hosoentity);
                        if (deletestatus)
                            IsSusseccs = false;
                        else
                        {
                            IsSusseccs = true;
                            break;
                        }
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }
            }
            catch (Exception ex) //Loi trong qua trinh thuc hien
            {
                // Any exception, including a null cell value or a null combo value, counts as a
                // failure.
                IsSusseccs = true;
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
            //Ket thuc thuc hien
            //Hien thi thong bao thuc hien thanh cong / khong thanh cong
            if (IsSusseccs)
                Utils.ShowMessageBox(Utils.MessType.Warning, "Cập nhật trạng thái Hồ sơ không thành công");
            else
                Utils.ShowMessageBox(Utils.MessType.Success, "Cập nhật trạng thái Hồ sơ thành công");
            // The grid is reloaded after every attempt, so it shows the statuses now stored.
            BindData();
        }

        private void NapDanhMucHangGPLXHC()
        {
            ArrayList arr = new ArrayList();
            arr.Add(new DictionaryEntry("--Tất cả--", string.Empty));
            IList<DM_HangGPLXEntity> _lstGPLX = DM_HangGPLXBOBase.SelectAll();
            foreach (DM_HangGPLXEntity _gplxEntity in _lstGPLX)
            {
                DictionaryEntry _coppy = new DictionaryEntry(_gplxEntity.MaHang, _gplxEntity.MaHang);
                arr.Add(_coppy);
            }
        }
        /// <summary>
        /// Loads units found by SearchDonViGTVT with the filter "SO" into the unit picker. TenDV is
        /// shown and MaDV is the value. BindData_GPLX reads that value back as a
        /// DM_DonViGTVTEntity.
        /// </summary>
        private void AutoNapDV_GTVT()
        {
            string _maDV = "SO";
            IList<DM_DonViGTVTEntity> lstgtvt = DM_DonViGTVTBO.SearchDonViGTVT(_maDV);
            atxtDonViCapGPLXHC.DataSource = lstgtvt;
            atxtDonViCapGPLXHC.DisplayMember = "TenDV";
            atxtDonViCapGPLXHC.ValueMember = "MaDV";
        }

        /// <summary>
        /// Pulls records flagged for correction from a web service. It keeps them in
        /// listHosoTelvirexReject and sends them in one batch to a stored procedure.
        /// </summary>
        private void GetHoSoTuChoi()
        {
            string _vers = string.Empty;
            // The list is replaced on every call, so callers see only the latest fetch. After an
            // empty fetch, or when the service is unreachable, the list is empty.
            listHosoTelvirexReject = new List<HosoTelvirexReject>();
            try
            {
                TraCuuGPLXSo _telvirex = new TraCuuGPLXSo();
                // The service address comes from the system parameter URL_TRACUU_JALTAVO, so
                // changing that parameter redirects the call.
                string _url = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                _telvirex.Url = _url;

                // An empty from-date falls back to 2013-01-01 here. This is a different default
                // from the 1901 value used by TimKiemHS_Click.
                DateTime fromDate = !dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue().HasValue
                    ? Convert.ToDateTime("2013-01-01")
                    : dtpNgaynhanHoso_FormDate.GetDateTimeValue();

                //Check connection before process
                if (ServiceExists(_url))
                {

                    // The date is sent as yyyyMMdd text along with strMaJaltaVo and its form from
                    // Utils.EncodeTo64. Example: 5 March 2020 becomes "20200305".
                    HosoYeuCauSuaThongTinResDto[] rejHosoSorted = _telvirex.HosoYeucauSuaThongtin(fromDate.ToString("yyyyMMdd"), strMaJaltaVo, Utils.EncodeTo64(strMaJaltaVo));
                    // An empty result returns before any table is built or database call is made.
                    if (rejHosoSorted.Length == 0)
                    {
                        return;
                    }
                    // The three string columns are filled by position in Rows.Add below, so MaDK,
                    // TrangThaiHoso and GhiChu must stay in this order.
                    DataTable rejectedHS = new DataTable();
                    rejectedHS.Columns.Add("MaDK", typeof (string));
                    rejectedHS.Columns.Add("TrangThaiHoso", typeof (string));
                    rejectedHS.Columns.Add("GhiChu", typeof (string));

                    foreach (var hosoYeuCauSuaThongTinResDto in rejHosoSorted)
                    {
                        listHosoTelvirexReject.Add(new HosoTelvirexReject
                        {
                            MaDK = hosoYeuCauSuaThongTinResDto.MaDK,
                            TrangThaiHoso = hosoYeuCauSuaThongTinResDto.TrangThaHoso,
                            GhiChu = hosoYeuCauSuaThongTinResDto.GhiChu
                        });

                        rejectedHS.Rows.Add(hosoYeuCauSuaThongTinResDto.MaDK, hosoYeuCauSuaThongTinResDto.TrangThaHoso, hosoYeuCauSuaThongTinResDto.GhiChu);
                    }
                    // All fetched rows reach the stored procedure in one call as a single
                    // structured table parameter, instead of one call per record.
                    using (SqlConnection conn = new SqlConnection(Common.GetConnectionString()))
                    {
                        using (SqlCommand cmd = new SqlCommand("prv20_UpdateHosoTuChoi", conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@p_HosoTuchoiTypeTable", SqlDbType.Structured).Value = rejectedHS;
                            conn.Open();
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        #region Public

        //Loc du lieu tra cuu cap doi
        private void BindData_GPLX()
        {
            try
            {
                // Builds the filter for the re-issue search. Its NgaySinh field carries "Old" for
                // the first cboCSDL entry and "New" otherwise, not a birth date.
                var _nguoilxgplx = new NguoiLX_GPLXEntity();
                _nguoilxgplx.HoVaTen = txtHoTen.Text.Trim();
                _nguoilxgplx.NgaySinh = cboCSDL.SelectedIndex.Equals(0) ? "Old" : "New";
                string _MaDonVi = string.Empty;
                // With rdbCapSo checked, the issuing unit comes from the MA_SO_GTVT system
                // parameter and TraCuuCapDoi runs the search.
                if (rdbCapSo.Checked)
                {
                    _MaDonVi = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                    _nguoilxgplx.NoiCapGPLX = _MaDonVi;
                    dgvGplx.DataSource = TraCuuCapDoi(_nguoilxgplx);
                }
                else
                {
                    // Otherwise the unit is taken from the picker loaded by AutoNapDV_GTVT, or
                    // null if nothing is picked, and TraCuuCapDoiTw runs the search.
                    _MaDonVi = atxtDonViCapGPLXHC.Value == null ? null : ((DM_DonViGTVTEntity)(object)atxtDonViCapGPLXHC.Value).MaDV;
                    _nguoilxgplx.NoiCapGPLX = _MaDonVi;
                    dgvGplx.DataSource = TraCuuCapDoiTw(_nguoilxgplx);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnTK_GPLX_Click(object sender, EventArgs e)
        {
            try
            {
                // At least one of name, birth date, ID number or licence number is required. If
                // all four are empty, a reminder is shown and no search runs.
                if ((txtHoTen.Text.Trim() == "" && !dtNgaySinh.GetDateTimeNullableValue().HasValue && txtSoCMT.Text.Trim() == "" && txtSoGPLX.Text.Trim() == ""))
                {
                    MessageBox.Show("Bạn phải nhập tối thiểu một trong các thông tin sau: Họ tên, ngày sinh, số CMT, số GPLX để thực hiện thao tác tìm kiếm", "Nhắc nhở", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The wait cursor is set before loading and is reset in finally, so it returns to
                // normal even if the search throws.
                this.Cursor = Cursors.WaitCursor;
                // Existing rows are removed first, so the empty-result check below only sees rows
                // from this search.
                dgvGplx.Rows.Clear();
                LoadDataToGridGplxTracuuCapdoi();
                try
                {
                    // An empty grid after the search shows a "no matching records" notice. Any
                    // error during this check is ignored.
                    if (dgvGplx.RowCount < 1)
                    {
                        MessageBox.Show("Không tìm thấy bản ghi nào phù hợp với điều kiện tìm kiếm.", "Thông báo",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch { }
            }
            catch (Exception vException)
            {
                MessageBox.Show(vException.Message, "Thông báo lỗi",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every path, including after the reminder's early return.
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
    }
}
