/*
 * Event handlers for a search screen over registration records: paging buttons, the search button
 * and filter combo boxes change the shared paging fields (_iSelectedPage, _iPageSize, _iPageCount)
 * or filters and then call BindData to refill dgvsHoSo. Grid clicks store the clicked row's MaDK
 * and SoHoSo in strMaDK and strSoHoSo, and the edit and double-click handlers pass those keys to a
 * detail form. Bulk delete and status-update handlers walk the selected rows and call the business
 * layer one row at a time, stopping at the first failure. Other handlers export records to XML,
 * fetch rejected records from a web service into the database, and run a licence lookup that fills
 * dgvGplx.
 */
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;
using log4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucTimKiemHS : UserControl
    {
        /// <summary>
        /// Only tbnAdd_Click and btnTK_GPLX_Click write to this logger; the other handlers report
        /// errors only in message boxes.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(ucTimKiemHS));
        #region Phan trang
        private void btnFist_Click(object sender, EventArgs e)
        {
            try
            {
                // Page numbers start at 1, so the first page is 1, not 0.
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
                // There is no lower bound here, so the page number used is whatever BindData
                // receives after the decrement.
                _iSelectedPage = _iSelectedPage - 1;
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
                _iSelectedPage = _iSelectedPage + 1;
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
                // Jumps to whatever _iPageCount currently holds; TimKiemHS_Click sets it to 0
                // before a new search.
                _iSelectedPage = _iPageCount;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        #endregion
        private void TimKiemHS_Click(object sender, EventArgs e)
        {
            try
            {
                // A new search always starts from the first page-size entry, so the page size
                // chosen earlier is reset before _iPageSize is read from the combo below.
                cmbSoBanGhi_Trang.SelectedIndex = 0;
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1; //Page đàu tiên
                _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                txtTrang.Text = string.Empty;
                _onLoad = false;
                // An empty picker is replaced by a wide default bound (1901-01-01 for the start,
                // 2999-01-01 for the end). For example, an empty start and an end of 2020-05-01
                // compare as 1901-01-01 <= 2020-05-01 and pass the check.
                var dtNgayNhanHSFrom = dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue() == null ? Convert.ToDateTime("1901-01-01") : dtpNgaynhanHoso_FormDate.GetDateTimeValue();
                var dtNgayNhanHSTo = dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue() == null ? Convert.ToDateTime("2999-01-01") : dtpNgaynhanHoso_ToDate.GetDateTimeValue();
                // When the range is reversed, both pickers get an error mark and the method
                // returns before BindData, so the grid keeps its old rows.
                if (dtNgayNhanHSFrom > dtNgayNhanHSTo)
                {
                    errNull_TimKiemHS.SetError(dtpNgaynhanHoso_FormDate, "Từ ngày phải nhỏ hơn đến ngày");
                    errNull_TimKiemHS.SetError(dtpNgaynhanHoso_ToDate, "Đến ngày phải lớn hơn tới ngày");
                    return;
                }
                else
                {
                    errNull_TimKiemHS.Clear();
                }
                BindData();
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
                // This constructor takes only the user and opens the form with no record. The grid
                // is not rebound after the dialog closes.
                frmThuNhanHSSo viewAdd = new frmThuNhanHSSo(_UserLogin);
                viewAdd.ShowDialog();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        private void dgvsHoSo_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Commits a pending cell edit so that the values read below match what the user
                // sees.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
            // RowIndex is -1 for a click on the column header, and that case leaves the stored
            // keys unchanged.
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
        private void tbnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Editing needs exactly one selected row. Zero rows or several rows both fall to
                // the warning in the else branch.
                if (dgvsHoSo.SelectedRows.Count == 1)
                {
                    strMaDK = dgvsHoSo.SelectedRows[0].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.SelectedRows[0].Cells[SoHoSo.Name].Value.ToString();
                    // A row with an empty MaDK is treated like no selection.
                    if (string.IsNullOrEmpty(strMaDK))
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                        return;
                    }
                    // strMaDK and strSoHoSo are both read from the selected row above.
                    frmThuNhanHSSo viewUpdate = new frmThuNhanHSSo(strMaDK, strSoHoSo, _UserLogin);
                    viewUpdate.ShowDialog();
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }
        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            // flag records whether a delete failed. It stays false when no row is attempted, so
            // the success message is shown in that case too.
            var flag = false;
            // One entity object is reused for each row; its MaDK and SoHoSo are overwritten before
            // each DeleteRecord2 call.
            var oNguoiLX_HoSoEntity = new NguoiLX_HoSoEntity();
            try
            {
                if (dgvsHoSo.RowCount > 0)
                {
                    if (dgvsHoSo.SelectedRows.Count <= 0)
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", MessageBoxButtons.OK);
                        // The early returns here and below skip both the result message and the
                        // BindData call at the end.
                        return;
                    }
                    else
                    {
                        // Deletion goes ahead only after the user confirms.
                        if (!Utils.MessageBoxConfirm("Hồ sơ"))
                        {
                            return;
                        }
                        else
                        {
                            foreach (DataGridViewRow dgvr in dgvsHoSo.SelectedRows)
                            {
                                // Rows whose MaDK cell is empty are skipped without counting as a
                                // failure.
                                if (!String.IsNullOrEmpty(dgvr.Cells[MaDK.Name].Value.ToString()))
                                {
                                    oNguoiLX_HoSoEntity.MaDK = dgvr.Cells[MaDK.Name].Value.ToString();
                                    oNguoiLX_HoSoEntity.SoHoSo = dgvr.Cells[SoHoSo.Name].Value.ToString();
                                    if (NguoiLXBO.DeleteRecord2(oNguoiLX_HoSoEntity))
                                    {
                                        flag = false;
                                    }
                                    else
                                    {
                                        flag = true;
                                        // The first failure stops the loop. For example, with
                                        // three selected rows where the second fails, the first
                                        // stays deleted, the third is never tried, and the warning
                                        // is shown.
                                        break;
                                    }
                                }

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
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                flag = true;
            }
            // Runs after the try/catch, so a message box is shown even when an exception was
            // already reported: flag is true then, so the failure message appears after the
            // error box.
            if (flag)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES);
            }
            else
            {
                Utils.ShowMessageBox(Utils.MessType.Information, MESSAGE_SUSSES);
            }
            // Rebinding happens after success, failure or a caught exception, so deleted rows
            // disappear from the grid.
            BindData();
        }


        /// <summary>
        /// Resets the search filters to their defaults and sets both date pickers to today. It does
        /// not run a search.
        /// </summary>
        private void cmdNhapMoi_Click(object sender, EventArgs e)
        {
            txtHoVaTen.Text = string.Empty;
            txtSoCM_HC.Text = string.Empty;
            cboLoaiHS.SelectedValue = 0;
            cboTTThuNhan.SelectedValue = 0;
            dtpNgaynhanHoso_ToDate.SetDateTimeNullableValue(DateTime.Today);
            dtpNgaynhanHoso_FormDate.SetDateTimeNullableValue(DateTime.Today);
            errNull_TimKiemHS.Clear();
        }

        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
            BindData();
            // Hides any tooltip that cboLoaiHS_DrawItem showed for a long item while the list was
            // open.
            toolTip1.Hide(cboLoaiHS);
        }

        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e)
        {
            // Any key released in the combo reruns the search, including navigation keys.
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
                // The user is read from the parent form here, while the other branch below uses
                // the _UserLogin field.
                var userLogin = Utils.GetUser(ParentForm);
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // On a header double-click (RowIndex -1), the keys stay as the last row click
                // stored them.
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                }
                if (strMaDK.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                // _isTalvovik chooses a different detail form, and that branch passes _UserLogin
                // instead of the user read from the parent form.
                if (_isTalvovik)
                {
                    frmThunhanHosoCapdoi viewUpdate = new frmThunhanHosoCapdoi(strMaDK, strSoHoSo, _UserLogin);
                    viewUpdate.ShowDialog();
                }
                else
                {
                    frmThuNhanHSSo viewUpdate = new frmThuNhanHSSo(strMaDK, strSoHoSo, userLogin);
                    viewUpdate.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        /// <summary>
        /// Owner-draw handler for cboLoaiHS. It paints each item's text and shows its full text in
        /// a tooltip when the text is too wide for the combo.
        /// </summary>
        private void cboLoaiHS_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to draw, and then only the background and focus
            // rectangle are painted.
            if (e.Index >= 0)
            {
                using (SolidBrush sb = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), e.Font, sb, e.Bounds);
                }
                // A scratch bitmap supplies a Graphics object to measure the text in the combo's
                // own font, separate from the Graphics being drawn on.
                Bitmap bmp = new Bitmap(100, 100);
                Graphics g = System.Drawing.Graphics.FromImage(bmp);
                int textSize = (int)g.MeasureString(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), ((ComboBox)sender).Font).Width;
                // The tooltip threshold is the combo width minus 30 pixels. For example, a
                // 200-pixel combo shows the tooltip for items measuring more than 170 pixels.
                if (textSize > cboLoaiHS.Width - 30)
                {
                    // Only the highlighted item shows the tooltip. Drawing any item that is not
                    // selected hides it.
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
                // Status "01" or "02" hides the DuongDanAnh column and shows every other column.
                // Other statuses only make DuongDanAnh visible and leave the other columns as they
                // were. The loop starts at index 1, so column 0 is never changed.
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

                // Delete is enabled only for status "01" or "03". For example, "02" hides the
                // image column and disables delete, while "03" shows the image column and enables
                // delete.
                if (cboTTThuNhan.SelectedValue.ToString().Trim() == "01" || cboTTThuNhan.SelectedValue.ToString().Trim() == "03")
                    tbnDeletes.Enabled = true;
                else
                    tbnDeletes.Enabled = false;
                // The grid is rebound after the column layout changes so that the new status
                // filter applies.
                BindData();
            }
            catch (Exception ex)
            {
                // Unlike most handlers here, errors are shown with a plain MessageBox of the
                // exception message.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does the same column and delete-button logic as cboTTThuNhan_DropDownClosed, but any
        /// exception is ignored without a message.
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
                    tbnDeletes.Enabled = true;
                else
                    tbnDeletes.Enabled = false;
                BindData();
            }
            catch (Exception)
            {
            }
        }
        private void btnChonThuMuc_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen folder goes only into txtDuongDan, which btnXuatHoSoXML_Click later
                // reads as the export path.
                if (folderBrowserDialogExpXML.ShowDialog() == DialogResult.OK)
                {
                    txtDuongDan.Text = folderBrowserDialogExpXML.SelectedPath;
                }
            }
            catch
            {
            }
        }

        private void btnXuatHoSoXML_Click(object sender, EventArgs e)
        {
            try
            {
                // sMaDV is strNoiNhanHS in both branches. Only sMaDVKetXuat depends on the
                // selected type.
                var sMaDV = string.Empty;
                var sMaDVKetXuat = string.Empty;
                // Type values below 4 pick the centre code, others the department code, as the
                // unit the export is addressed to.
                if (Convert.ToInt32(cboLoaiHS.SelectedValue) < 4)
                {
                    sMaDV = strNoiNhanHS;
                    sMaDVKetXuat = strMaCSDT;
                }
                else
                {
                    sMaDV = strNoiNhanHS;
                    sMaDVKetXuat = strMaJaltaVo;
                }
                var strKetqua = XMLBO.ExportDulieuDangKyToXML(txtDuongDan.Text.Trim(), sMaDV, sMaDVKetXuat,
                                                        strNguoiTao);

                // A result longer than 10 characters is shown as an information message. The short
                // codes "XL", "DD" and "TT" report an export error, a folder that is missing or
                // cannot be written, and no records waiting for export. Any other short result
                // shows nothing.
                if (strKetqua.Length > 10)
                    Utils.ShowMessageBox(Utils.MessType.Information, strKetqua);
                else if (strKetqua == "XL")
                    Utils.ShowMessageBox(Utils.MessType.Error, "Kết xuất file XML lỗi.");
                else if (strKetqua == "DD")
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Đường dẫn thư mục xuất file không tồn tại. \nHoặc bạn không có quyền ghi lên thư mục đã chọn!");
                else if (strKetqua == "TT")
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Không tồn tại bản ghi nào chờ kết xuất!");
            }

            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sets the processing status chosen in cboCapNhatTT on each selected row, one
        /// business-layer call per row, stopping at the first failed update.
        /// </summary>
        private void cmd_CapNhatTT_Click(object sender, EventArgs e)
        {
            var flag = false;
            var oNguoiLX_HoSoEntity = new NguoiLX_HoSoEntity();
            try
            {
                // Commits a pending grid edit before the selection is read.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (dgvsHoSo.RowCount > 0)
                {
                    if (dgvsHoSo.SelectedRows.Count <= 0)
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để cập nhật trạng thái", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                    else
                    {
                        // Updates run only after the user confirms.
                        if (!Utils.MessageBoxConfirmCapNhat(string.Empty))
                        {
                            return;
                        }
                        else
                        {

                            // Unlike the delete handler, rows are not skipped when MaDK is empty.
                            // Every selected row is sent until one fails; updates already made
                            // stay. For example, if the third of five rows fails, rows one and two
                            // are updated and rows four and five are not tried.
                            foreach (DataGridViewRow dgvr in dgvsHoSo.SelectedRows)
                            {
                                oNguoiLX_HoSoEntity.MaDK = dgvr.Cells[MaDK.Name].Value.ToString();
                                oNguoiLX_HoSoEntity.SoHoSo = dgvr.Cells[SoHoSo.Name].Value.ToString();
                                oNguoiLX_HoSoEntity.TT_XuLy = cboCapNhatTT.SelectedValue.ToString();
                                if (NguoiLX_HoSoBO.UpdateTTXLy(oNguoiLX_HoSoEntity))
                                {
                                    flag = false;
                                }
                                else
                                {
                                    flag = true;
                                    break;
                                }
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
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                flag = true;
            }
            // Runs even after an exception was shown; flag is then true, so the failure message
            // follows the error.
            if (flag)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Cập nhật trạng thái Hồ sơ không thành công");
            }
            else
            {
                Utils.ShowMessageBox(Utils.MessType.Information, "Cập nhật trạng thái Hồ sơ thành công");
            }
        }

        /// <summary>
        /// Builds a list that starts with an "all" entry with an empty value, followed by one entry
        /// per MaHang from DM_HangGPLXBOBase.SelectAll, where each code is both key and value. The
        /// list is a local variable, so nothing outside this method receives it.
        /// </summary>
        private void NapDanhMucHangGPLXHC()
        {
            ArrayList dt = new ArrayList();
            DictionaryEntry en1 = new DictionaryEntry("--Tất cả--", string.Empty);
            dt.Add(en1);
            var dkHangGPLXHC = DM_HangGPLXBOBase.SelectAll();
            foreach (var gplxhc in dkHangGPLXHC)
            {
                DictionaryEntry en = new DictionaryEntry(gplxhc.MaHang, gplxhc.MaHang);
                dt.Add(en);
            }
        }

        /// <summary>
        /// Fills the atxtDonViCapGPLXHC picker with units matched by the fixed keyword "SO". It
        /// shows TenDV and uses MaDV as the value, and BindData_GPLX later casts the picker's Value
        /// to DM_DonViGTVT to read MaDV.
        /// </summary>
        private void AutoNapDV_GTVT()
        {
            var tuKhoa = "SO";
            var dsDV_GTVT = BO.VPDK.DM_DonViGTVTBO.SearchDonViGTVT(tuKhoa);
            atxtDonViCapGPLXHC.DataSource = dsDV_GTVT;
            atxtDonViCapGPLXHC.DisplayMember = "TenDV";
            atxtDonViCapGPLXHC.ValueMember = "MaDV";
        }
        /// <summary>
        /// Holds one record returned by the web service: its MaDK, status and note.
        /// </summary>
        class HosoTelvirexReject
        {
            public string MaDK { get; set; }
            public string TrangThaiHoso { get; set; }
            public string GhiChu { get; set; }
        }
        /// <summary>
        /// Queries a web service for records sent back for correction, keeps them in
        /// listHosoTelvirexReject, and passes them to the stored procedure prv20_UpdateHosoTuChoi.
        /// </summary>
        private void GetHoSoTuChoi()
        {
            string strUrl = string.Empty;
            // The list is reset first, so it is empty whenever the service is not reached, returns
            // nothing or fails.
            listHosoTelvirexReject = new List<HosoTelvirexReject>();
            try
            {
                TracuuGplxSo.TraCuuGPLXSo client = new TracuuGplxSo.TraCuuGPLXSo();
                // The service address comes from the system parameter URL_TRACUU_JALTAVO and is
                // not fixed in code.
                string url = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                client.Url = url;
                // An empty start date falls back to 2013-01-01. The date goes to the service as
                // yyyyMMdd, for example 20130101.
                DateTime dtNgayNop = dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue() == null ? Convert.ToDateTime("2013-01-01") : dtpNgaynhanHoso_FormDate.GetDateTimeValue();
                // When ServiceExists reports false, the method does nothing further and shows no
                // message.
                if (ServiceExists(url))
                {
                    // strMaJaltaVo is sent both as is and as the value returned by
                    // Utils.EncodeTo64.
                    TracuuGplxSo.HosoYeuCauSuaThongTinResDto[] lstHoSoSS = client.HosoYeucauSuaThongtin(dtNgayNop.ToString("yyyyMMdd"), strMaJaltaVo, Utils.EncodeTo64(strMaJaltaVo));
                    // An empty response returns before any database call.
                    if (lstHoSoSS.Length == 0)
                        return;

                    // The three string columns are added in the order MaDK, TrangThaiHoso, GhiChu,
                    // because SQL Server matches a table-valued parameter's columns to the table
                    // type by position.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("MaDK", typeof(string));
                    dt.Columns.Add("TrangThaiHoso", typeof(string));
                    dt.Columns.Add("GhiChu", typeof(string));
                    foreach (var dto in lstHoSoSS)
                    {
                        // The same rows are kept in listHosoTelvirexReject as well as sent to the
                        // database, so the in-memory list matches what was written.
                        listHosoTelvirexReject.Add(new HosoTelvirexReject { MaDK = dto.MaDK, TrangThaiHoso = dto.TrangThaHoso, GhiChu = dto.GhiChu });
                        dt.Rows.Add(new object[] { dto.MaDK, dto.TrangThaHoso, dto.GhiChu });
                    }
                    using (SqlConnection connection = new SqlConnection(Common.GetConnectionString()))
                    {
                        using (SqlCommand command = new SqlCommand("prv20_UpdateHosoTuChoi", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            // SqlDbType.Structured sends the whole DataTable as one table-valued
                            // parameter in a single call.
                            command.Parameters.Add("@p_HosoTuchoiTypeTable", SqlDbType.Structured).Value = dt;
                            connection.Open();
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the service or the database are shown in full with ToString,
                // including the stack trace.
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Runs the licence lookup using the name in txtHoTen and a source chosen by rdbCapSo.
        /// </summary>
        private void BindData_GPLX()
        {
            try
            {
                var gplxcd = new NguoiLX_GPLXEntity();
                gplxcd.HoVaTen = txtHoTen.Text.Trim();
                // NgaySinh carries the text "Old" when the first cboCSDL entry is selected and
                // "New" otherwise, not a birth date.
                gplxcd.NgaySinh = cboCSDL.SelectedIndex.Equals(0)
                                      ? "Old"
                                      : "New";
                var ma = string.Empty;
                if (rdbCapSo.Checked)
                {
                    // With rdbCapSo checked, the issuing place comes from the system parameter
                    // MA_SO_GTVT and TraCuuCapDoi runs the search.
                    ma = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                    gplxcd.NoiCapGPLX = ma;
                    dgvGplx.DataSource = TraCuuCapDoi(gplxcd);
                }
                else
                {
                    // Otherwise the issuing place is the MaDV of the unit picked in
                    // atxtDonViCapGPLXHC (null when none is picked) and TraCuuCapDoiTw runs the
                    // search.
                    ma = atxtDonViCapGPLXHC.Value == null ? null : ((DM_DonViGTVT)atxtDonViCapGPLXHC.Value).MaDV;
                    gplxcd.NoiCapGPLX = ma;
                    dgvGplx.DataSource = TraCuuCapDoiTw(gplxcd);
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
                try
                {
                    // At least one of name, birth date, ID number or licence number is required; a
                    // field of only spaces counts as empty.
                    if (string.IsNullOrWhiteSpace(txtHoTen.Text.Trim()) && !dtNgaySinh.GetDateTimeNullableValue().HasValue && string.IsNullOrWhiteSpace(txtSoCMT.Text.Trim()) && string.IsNullOrWhiteSpace(txtSoGPLX.Text.Trim()))
                    {
                        MessageBox.Show("Bạn phải nhập một trong các thông tin sau: [Họ tên, ngày sinh, số CMT, số GPLX] để thực hiện thao tác tìm kiếm"
                                                   , "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The outer finally restores the cursor after this point whether the search
                    // succeeds, fails or returns early.
                    this.Cursor = Cursors.WaitCursor;
                    dgvGplx.Rows.Clear();
                    LoadDataToGridGplxTracuuCapdoi();
                    // The "no records found" message is shown only when a data source was set and
                    // the grid has no rows.
                    if (dgvGplx.DataSource != null && !(dgvGplx.RowCount > 0))
                        MessageBox.Show("Không tìm thấy bản ghi nào phù hợp với điều kiện tìm kiếm."
                            , "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                catch (Exception ex)
                {
                    // The exception message is logged while the user sees only a generic search
                    // error.
                    logger.Error(ex.Message);
                    MessageBox.Show("Lỗi xảy ra khi thực hiện tìm kiếm GPLX đã cấp!"
                        , "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

    }
}
