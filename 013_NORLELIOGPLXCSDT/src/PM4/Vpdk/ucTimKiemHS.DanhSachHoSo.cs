/*
 * Handles the search screen for registration records and its actions on the selected records, kept
 * in a partial user control. Handlers read the filter controls and the grid selection, store the
 * chosen row's MaDK and SoHoSo in the shared fields strMaDK and strSoHoSo, and open frmThuNhanHSSo
 * as a modal dialog to add or edit a record. Searches, status-filter changes and deletes reload
 * the grid through BindData, and each new search first resets the paging fields. Another path asks
 * a remote service for rejected records and passes them to a stored procedure as one table-valued
 * parameter. A separate license search fills dgvGplx.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;
using System.Linq;
using System.Data.SqlClient;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;

using DM_DonViGTVTBO = NORLELIO.GPLX.BO.VPDK.DM_DonViGTVTBO;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class ucTimKiemHS : UserControl
    {
        #region Event
        /// <summary>
        /// Starts a fresh search by resetting paging to page 1 with the first page-size option,
        /// checking the received-date range, and only then calling BindData.
        /// </summary>
        private void TimKiemHS_Click(object sender, EventArgs e)
        {
            try
            {
                // Selecting index 0 first means the page size parsed on the next lines always
                // comes from the first entry of the list, whatever size was picked before. That
                // entry's text must parse as an int, or int.Parse throws and the catch below shows
                // the error.
                cmbSoBanGhi_Trang.SelectedIndex = 0;
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                txtTrang.Text = string.Empty;

                _onLoad = false;
                // An empty from-date becomes 1901-01-01 and an empty to-date becomes 2999-01-01,
                // so a missing bound leaves that side open. With both empty, 1901 < 2999 and the
                // search goes ahead. These locals feed only the comparison here and are not passed
                // to BindData.
                DateTime FormDate = dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue() == null ? Convert.ToDateTime("1901-01-01") : dtpNgaynhanHoso_FormDate.GetDateTimeValue();
                DateTime ToDate = dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue() == null ? Convert.ToDateTime("2999-01-01") : dtpNgaynhanHoso_ToDate.GetDateTimeValue();
                // For example, from the 10th to the 5th marks both pickers and returns. Paging has
                // already been reset, but the grid is not reloaded.
                if (FormDate > ToDate)
                {
                    errNull_TimKiemHS.SetError(dtpNgaynhanHoso_FormDate, "Từ ngày phải nhỏ hơn đến ngày");
                    errNull_TimKiemHS.SetError(dtpNgaynhanHoso_ToDate, "Đến ngày phải lớn hơn tới ngày");
                    return;
                }
                else
                {
                    // Clears earlier marks so a corrected range does not keep stale error icons
                    // next to the pickers.
                    errNull_TimKiemHS.Clear();
                    BindData();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Opens a blank entry dialog with only the logged-in user. The grid is not reloaded after
        /// the dialog closes, so a newly added record appears only after the next search.
        /// </summary>
        private void tbnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmThuNhanHSSo frm = new frmThuNhanHSSo(_UserLogin);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }
        private void dgvsHoSo_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Pushes any cell edit still in progress into the grid before cell values are
                // read.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // RowIndex is -1 for the column header, so a click there leaves the stored keys
                // unchanged. A null cell value makes ToString throw, and the catch shows the
                // error.
                if (e.RowIndex >= 0)
                {
                    this.strMaDK = this.dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    this.strSoHoSo = this.dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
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
            { }
        }
        //Sửa Ho so
        private void tbnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Zero or several selected rows both produce the same warning, so editing works on
                // exactly one record. The keys read here overwrite those stored by the mouse-up
                // handler.
                if (dgvsHoSo.SelectedRows.Count == 1)
                {
                    strMaDK = dgvsHoSo.SelectedRows[0].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.SelectedRows[0].Cells[SoHoSo.Name].Value.ToString();
                    // A row with an empty MaDK is treated like no selection, and no dialog opens.
                    if (strMaDK.Equals(string.Empty))
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                        return;
                    }
                    frmThuNhanHSSo frm = new frmThuNhanHSSo(strMaDK, strSoHoSo, _UserLogin);
                    frm.ShowDialog();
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
        //Xóa Hồ sơ
        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            // ketqua becomes true only when a delete fails and stops the loop. One entity instance
            // is reused for every row, with only its two keys overwritten each time.
            bool ketqua = false;
            NguoiLX_HoSoEntity _entity = new NguoiLX_HoSoEntity();
            try
            {
                // With an empty grid, the warning-and-return path skips both the result message
                // and the reload below.
                if (dgvsHoSo.RowCount > 0)
                {
                    if (dgvsHoSo.SelectedRows.Count < 1)
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                    if (!Utils.MessageBoxConfirm("Hồ sơ"))
                        return;
                    // Rows with an empty MaDK are skipped and count as success. The first failed
                    // DeleteRecord2 stops the loop, and rows deleted before it stay deleted. For
                    // example, with three rows selected and the second failing, the first is gone,
                    // the third is untouched, and the warning is shown.
                    foreach (DataGridViewRow item in dgvsHoSo.SelectedRows)
                    {
                        if (!string.IsNullOrEmpty(item.Cells[MaDK.Name].Value.ToString()))
                        {
                            _entity.MaDK = item.Cells[MaDK.Name].Value.ToString();
                            _entity.SoHoSo = item.Cells[SoHoSo.Name].Value.ToString();
                            if (NguoiLXBO.DeleteRecord2(_entity))
                                ketqua = false;
                            else
                            {
                                ketqua = true;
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
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
            // Runs after the loop finishes or after a caught exception. Only the early returns
            // above skip this message and the reload.
            if (ketqua)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES);
            }
            else
            {
                Utils.ShowMessageBox(Utils.MessType.Success, MESSAGE_SUSSES);
            }
            // Reloads the grid so deleted rows disappear from it.
            BindData();
        }
        //nhap moi
        private void cmdNhapMoi_Click(object sender, EventArgs e)
        {
            // Resets the filters and sets both dates to today, but does not call BindData. The
            // grid keeps its old results until the next search.
            txtHoVaTen.Text = string.Empty;
            txtSoCM_HC.Text = string.Empty;
            cboLoaiHS.SelectedValue = 0;
            cboTTThuNhan.SelectedValue = 0;
            dtpNgaynhanHoso_ToDate.SetDateTimeNullableValue(DateTime.Today);
            dtpNgaynhanHoso_FormDate.SetDateTimeNullableValue(DateTime.Today);
            errNull_TimKiemHS.Clear();
        }

        #region KeypressDropDown

        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
            // Reloads on closing the list and also hides any tooltip that cboLoaiHS_DrawItem left
            // showing for a long item.
            BindData();
            toolTip1.Hide(cboLoaiHS);
        }

        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e)
        {
            // Every key release reloads, including arrow or navigation keys, so each keystroke
            // runs a query.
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
        #endregion

        private void dgvsHoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The dialog below gets this value from the parent form as its third argument,
                // whereas the edit button passes _UserLogin.
                string maDonvi = Utils.GetUser(ParentForm);
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // Double-clicking the header (RowIndex -1) keeps the keys of the last row
                // remembered, so the dialog opens for that record.
                if (e.RowIndex >= 0)
                {
                    this.strMaDK = this.dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    this.strSoHoSo = this.dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                }

                if (strMaDK.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }

                frmThuNhanHSSo frm = new frmThuNhanHSSo(strMaDK, strSoHoSo, maDonvi);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Owner-draws each item of the type list and shows the full text as a tooltip when the
        /// item is too wide for the box.
        /// </summary>
        private void cboLoaiHS_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // e.Index is -1 when there is no item to draw, and then only the background and focus
            // rectangle are painted.
            if (e.Index >= 0)
            {
                using (SolidBrush b = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), e.Font, b, e.Bounds);
                }
                // Measures the item text on a scratch 100×100 bitmap, because only its Graphics
                // object is needed for MeasureString.
                Bitmap fakeImage = new Bitmap(100, 100);
                System.Drawing.Graphics graphic = Graphics.FromImage(fakeImage);
                int pixel_w = (int)graphic.MeasureString(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), ((ComboBox)sender).Font).Width;
                // Leaves a 30-pixel margin. For example, a 200-pixel combo with a 185-pixel text
                // gives 185 > 170, so the tooltip shows at the item's lower-right corner while
                // that item is highlighted. Other items hide it.
                if (pixel_w > cboLoaiHS.Width - 30)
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


        /// <summary>
        /// Adjusts the grid columns and the delete button for the chosen status code, then reloads.
        /// Codes 01 and 02 hide DuongDanAnh and make every other column from index 1 visible. Any
        /// other code shows DuongDanAnh and leaves the other columns as they were.
        /// </summary>
        private void cboTTThuNhan_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                if (cboTTThuNhan.SelectedValue.ToString().Trim() == "01" || cboTTThuNhan.SelectedValue.ToString().Trim() == "02")
                {
                    // The loop starts at 1, so column 0 is never shown or hidden here.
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

                // Combined with the block above, 01 hides the photo column with delete enabled, 02
                // hides it with delete disabled, 03 shows it with delete enabled, and any other
                // code shows it with delete disabled.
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
            catch (Exception ex)
            {
                // A null SelectedValue throws on ToString and ends up here, and BindData is then
                // skipped.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Applies the same column and delete-button rules as cboTTThuNhan_DropDownClosed on every
        /// key release. Here exceptions are swallowed without a message, so a failed reload is
        /// silent.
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
            { }
        }

        #region XML
        private void btnChonThuMuc_Click(object sender, EventArgs e)
        {
            try
            {
                if (folderBrowserDialogExpXML.ShowDialog() == DialogResult.OK)
                {

                }
            }
            catch
            { }
        }

        private void btnXuatHoSoXML_Click(object sender, EventArgs e)
        {

            try
            {
                string noiNhanHoSo = string.Empty;
                string magplxXuat = string.Empty;
                // Types below 4 export under _MaDonvi and the rest under _MaTelvirex. A null
                // selection converts to 0 and takes the first branch.
                if (Convert.ToInt32(cboLoaiHS.SelectedValue) < 4)
                {
                    noiNhanHoSo = this._NoiNhanHoso;
                    magplxXuat = this._MaDonvi;
                }
                else
                {
                    noiNhanHoSo = this._NoiNhanHoso;
                    magplxXuat = this._MaTelvirex;
                }

                string path = "";
                if (path.Length > 10)
                {
                    Utils.ShowMessageBox(Utils.MessType.Success, path);
                    return;
                }
                else if (path.Equals("XL"))
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Kết xuất file XML lỗi.");
                    return;
                }
                else if (path.Equals("DD"))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Đường dẫn thư mục xuất file không tồn tại. \nHoặc bạn không có quyền ghi lên thư mục đã chọn!");
                    return;
                }
                else if (path.Equals("TT"))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Không tồn tại bản ghi nào chờ kết xuất!");
                    return;
                }
            }
            catch (Exception)
            { }
        }
        #endregion

        #region UpdateHoso
        ///Cập nhật tình trạng từ chối thu nhận
        private void cmd_CapNhatTT_Click(object sender, EventArgs e)
        {
            // Same pattern as the delete handler: ketqua flags the first failed UpdateTTXLy, and
            // the loop stops there. Rows updated before the failure keep the new status.
            bool ketqua = false;
            NguoiLX_HoSoEntity _entity = new NguoiLX_HoSoEntity();
            try
            {
                // Commits any pending cell edit so the selection and values read below are
                // current.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (dgvsHoSo.RowCount > 0)
                {

                    if (dgvsHoSo.SelectedRows.Count > 0)
                    {
                        if (!Utils.MessageBoxConfirmCapNhat(""))
                            return;
                        // Unlike delete, rows with an empty MaDK are not skipped, and a null cell
                        // value throws into the catch.
                        foreach (DataGridViewRow item in dgvsHoSo.SelectedRows)
                        {
                            _entity.MaDK = item.Cells[MaDK.Name].Value.ToString();
                            _entity.SoHoSo = item.Cells[SoHoSo.Name].Value.ToString();
                            if (NguoiLX_HoSoBO.UpdateTTXLy(_entity))
                                ketqua = false;
                            else
                            {
                                ketqua = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để cập nhật trạng thái", "Thông báo", MessageBoxButtons.OK);
                        return;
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
            }
            // Reached after the loop or after a caught exception. This handler does not call
            // BindData, so the grid shows the old status until the next reload.
            if (ketqua)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Cập nhật trạng thái Hồ sơ không thành công");
            }
            else
            {
                Utils.ShowMessageBox(Utils.MessType.Success, "Cập nhật trạng thái Hồ sơ thành công");
            }

        }
        #endregion

        #region Tra cuu
        private void NapDanhMucHangGPLXHC()
        {
            ArrayList lst = new ArrayList();
            lst.Add(new DictionaryEntry("--Tất cả--", string.Empty));

            var all = DM_HangGPLXBO.SelectAll();
            foreach (DM_HangGPLXEntity item in all)
            {
                DictionaryEntry de = new DictionaryEntry(item.MaHang, item.MaHang);
                lst.Add(de);
            }
        }
        /// <summary>
        /// Loads the units matching the filter "SO" into the autocomplete box, showing TenDV and
        /// keeping MaDV as the value. BindData_GPLX casts the box's Value to DM_DonViGTVTEntity, so
        /// the items bound here must be that entity type.
        /// </summary>
        private void AutoNapDV_GTVT()
        {
            var filters = "SO";
            var units = DM_DonViGTVTBO.SearchDonViGTVT(filters);
            atxtDonViCapGPLXHC.DataSource = units;
            atxtDonViCapGPLXHC.DisplayMember = "TenDV";
            atxtDonViCapGPLXHC.ValueMember = "MaDV";
        }

        /// <summary>
        /// Lay thong tin gpla hoac tu choi thu nhan
        /// </summary>
        private void GetHoSoTuChoi()
        {
            string modelMessage = string.Empty;
            // The list is recreated before the try, so results from an earlier call are dropped
            // even when the service is unreachable or the call fails.
            listHosoTelvirexReject = new List<HosoTelvirexReject>();
            try
            {
                TraCuuGPLXSo objService = new TraCuuGPLXSo();
                // The service address is read from a system parameter at each call. ServiceExists
                // then gates the request, and an unreachable URL returns quietly.
                var url = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                objService.Url = url;
                // An empty from-date falls back to 2013-01-01, which is sent as "20130101" in the
                // yyyyMMdd format.
                DateTime FormDate = dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue() == null ? Convert.ToDateTime("2013-01-01") : dtpNgaynhanHoso_FormDate.GetDateTimeValue();
                if (ServiceExists(url))
                {
                    var maSo = _MaTelvirex;
                    // The same code goes to the service twice: raw as the second argument and
                    // Base64-encoded by EncodeTo64 as the third.
                    var madk = NORLELIO.GPLX.COMMON.Utils.EncodeTo64(_MaTelvirex);
                    HosoYeuCauSuaThongTinResDto[] result = objService.HosoYeucauSuaThongtin(FormDate.ToString("yyyyMMdd"), maSo, madk);
                    // An empty answer returns before any database work, so the stored procedure
                    // runs only when there is something to update.
                    if (result.Length == 0)
                        return;

                    // Table-valued parameter columns are matched by position. These three columns,
                    // in this order, must line up with the table type the procedure declares for
                    // @p_HosoTuchoiTypeTable.
                    DataTable tableType = new DataTable();
                    tableType.Columns.Add("MaDK", typeof(string));
                    tableType.Columns.Add("TrangThaiHoso", typeof(string));
                    tableType.Columns.Add("GhiChu", typeof(string));
                    foreach (HosoYeuCauSuaThongTinResDto item in result)
                    {
                        // Each record goes both into the in-memory list, for use elsewhere in the
                        // control, and into the table sent to the database.
                        listHosoTelvirexReject.Add(new HosoTelvirexReject { MaDK = item.MaDK, TrangThaiHoso = item.TrangThaHoso, GhiChu = item.GhiChu });
                        tableType.Rows.Add(item.MaDK, item.TrangThaHoso, item.GhiChu);
                    }
                    // The using blocks close the connection and dispose the command even when
                    // ExecuteNonQuery throws. The outer catch then shows the full exception text.
                    using (SqlConnection conn = new SqlConnection(Common.GetConnectionString()))
                    {
                        using (SqlCommand cmd = new SqlCommand("prv20_UpdateHosoTuChoi", conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@p_HosoTuchoiTypeTable", SqlDbType.Structured).Value = tableType;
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

        #region Btn Tim Kiem_GPLX
        private void BindData_GPLX()
        {
            try
            {
                NguoiLX_GPLXEntity _entity = new NguoiLX_GPLXEntity();
                _entity.HoVaTen = this.txtHoTen.Text.Trim();
                // NgaySinh carries the database choice here, "Old" for the first cboCSDL entry and
                // "New" otherwise, not a birth date.
                _entity.NgaySinh = cboCSDL.SelectedIndex.Equals(0) ? "Old" : "New";
                var s = string.Empty;
                // With rdbCapSo checked, the issuing place comes from the MA_SO_GTVT system
                // parameter and TraCuuCapDoi is used. Otherwise it is the picked unit's MaDV, or
                // null when none is picked, and TraCuuCapDoiTw is used.
                if (rdbCapSo.Checked)
                {
                    s = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                    _entity.NoiCapGPLX = s;
                    this.dgvGplx.DataSource = TraCuuCapDoi(_entity);
                }
                else
                {
                    s = atxtDonViCapGPLXHC.Value == null ? null : ((DM_DonViGTVTEntity)atxtDonViCapGPLXHC.Value).MaDV;
                    _entity.NoiCapGPLX = s;
                    this.dgvGplx.DataSource = TraCuuCapDoiTw(_entity);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }

        }
        #endregion
        private void btnTK_GPLX_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // At least one of name, birth date, ID number or license number must be filled
                    // before any query runs.
                    if (txtHoTen.Text.Trim() == "" && dtNgaySinh.GetDateTimeNullableValue() == null && txtSoCMT.Text.Trim() == "" && txtSoGPLX.Text.Trim() == "")
                    {
                        MessageBox.Show("Bạn phải nhập tối thiểu một trong các thông tin sau: Họ tên, ngày sinh, số CMT, số GPLX để thực hiện thao tác tìm kiếm", "Nhắc nhở", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The wait cursor is set only after validation. The outer finally restores the
                    // default cursor on every path, including the early return above.
                    this.Cursor = Cursors.WaitCursor;
                    this.dgvGplx.Rows.Clear();
                    this.LoadDataToGridGplxTracuuCapdoi();
                    try
                    {
                        // This check has its own empty catch, so a failure while counting rows
                        // never reaches the error message box.
                        if (dgvGplx.RowCount < 1)
                        {
                            MessageBox.Show("Không tìm thấy bản ghi nào phù hợp với điều kiện tìm kiếm.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    catch
                    {

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
