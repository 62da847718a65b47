/*
 * Handles the toolbar and combo-box events of the licence-record grid: edit, delete, reject or
 * forward, and two Excel exports filtered by date. It also pushes status updates for the selected
 * records to the Dvcc4 portal on background threads. The processing-step combo (cboBuocXuLyHoSo)
 * drives everything by its SelectedIndex: it sets the reject button's caption, decides which
 * buttons are enabled, and controls when a rejection reason is asked for and synced. UI handlers
 * hand record codes and reasons to the worker threads through instance fields, so those fields
 * must be set before the thread starts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CRLTool;
using Lormetec.Gplx.Dvcm4.BO;
using log4net;
using Lormetec.Gplx.Dvcm4.ApiModels;
using System.Threading;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi
{
    public partial class ucQLHoSoCapDoiGplx : UserControl
    {
        #region log4net Definition
        /// <summary>
        /// One logger shared by every instance of the control; reflection supplies the declaring
        /// type as the logger name.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
        /// <summary>
        /// Opens the edit form for the first selected row, then reruns the search so the grid shows
        /// the saved changes.
        /// </summary>
        private void btnSuaHoSo_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDanhSachHoSoGPLX.DataSource == null) return;

                // The warning appears only when the grid has no rows and nothing is selected; any
                // exception raised below, including one from reading the selection, is shown by
                // the catch block.
                if (dgvDanhSachHoSoGPLX.RowCount == 0 && dgvDanhSachHoSoGPLX.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Bạn chưa chọn (hoặc chọn nhiều hơn 1) hồ sơ để Sửa thông tin.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // A null MaDK cell becomes an empty string, and the block below then does
                    // nothing.
                    string strMaDk = dgvDanhSachHoSoGPLX.SelectedRows[0].Cells[MaDK.Name].Value == null ? "" : dgvDanhSachHoSoGPLX.SelectedRows[0].Cells[MaDK.Name].Value.ToString();
                    if (!string.IsNullOrEmpty(strMaDk))
                    {
                        // The edit form receives -1 as its last argument here; ShowDialog blocks
                        // until the form closes, so the refresh runs only after editing ends.
                        frmUpdateHosoCapDoi frmupdateHS = new frmUpdateHosoCapDoi(_ConnectionString, _UserLogin, strMaDk, -1);
                        frmupdateHS.ShowDialog();
                        this.cmdTimKiem_Click(null, null);
                    }
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the grid and the processing step, then warns when there is nothing to delete.
        /// </summary>
        private void btnXoaHoSo_Click(object sender, EventArgs e)
        {
            if (dgvDanhSachHoSoGPLX.DataSource == null) return;
            // When no step is selected the value defaults to "32", which fails the test below, so
            // the handler returns.
            string strBuocXuly = cboBuocXuLyHoSo.SelectedValue == null ? "32" : cboBuocXuLyHoSo.SelectedValue.ToString();

            // The handler goes on only when the selected step value is exactly "35".
            if ("35" != strBuocXuly) return;
            

            var lstHosoIsInValid = dgvDanhSachHoSoGPLX.SelectedRows;
            if (lstHosoIsInValid.Count == 0 && dgvDanhSachHoSoGPLX.RowCount == 0)
            {
                MessageBox.Show("Bạn chưa chọn hồ sơ để Xóa.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }

       

        /// <summary>
        /// Rejects the selected records, or forwards them when step index 3 is chosen, after the
        /// user confirms. In Dvcc4 mode it also syncs the rejection to the portal.
        /// </summary>
        private void btnReject_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDanhSachHoSoGPLX.DataSource == null) return;

                string msg = "";
                if (dgvDanhSachHoSoGPLX.RowCount == 0 && dgvDanhSachHoSoGPLX.SelectedRows.Count == 0)
                {
                    // Index 3 means forwarding, so the message and the confirmation text both
                    // switch wording on that index.
                    msg = cboBuocXuLyHoSo.SelectedIndex == 3 ? "Bạn chưa chọn hồ sơ để Chuyển xử lý tiếp." : "Bạn chưa chọn hồ sơ để Từ chối phê duyệt.";
                    MessageBox.Show(msg, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                msg = cboBuocXuLyHoSo.SelectedIndex == 3 ? "Bạn có chắc chắn muốn Chuyển xử lý tiếp các hồ sơ đã chọn không ?" : "Bạn có chắc chắn muốn Từ chối phê duyệt các hồ sơ đã chọn không ?";
                string lydo = String.Empty;
                if (MessageBox.Show(msg, "Thông báo", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    //nếu kiểm tra đúng là hồ sơ của đvcc4
                    if (_IsDvcc4 && chkHosoDvcc4.Checked && cboBuocXuLyHoSo.SelectedIndex < 3)
                    {
                        // The reason is asked for only in Dvcc4 mode at step indexes 0 to 2. A
                        // blank reason cancels the whole action before any record is changed.
                        frmLydoTuChoi frm = new frmLydoTuChoi();
                        frm.ShowDialog();
                        lydo = frm.LydoTuChoi;
                        if (string.IsNullOrWhiteSpace(lydo))
                        {
                            System.Windows.Forms.MessageBox.Show("Bạn chưa nhập lý do từ chối hồ sơ cấp, đổi GPLX!", "Thông báo", MessageBoxButtons.OK);
                            return;
                        }

                    }
                    // Collects the MaDK code of each selected row and skips null or blank cells,
                    // so the business call never receives empty codes.
                    List<string> ListMaDks = new List<string>();
                    foreach (DataGridViewRow row in dgvDanhSachHoSoGPLX.SelectedRows)
                    {
                        string strMaDk = (row.Cells[MaDK.Name].Value == null) ? string.Empty : row.Cells[MaDK.Name].Value.ToString();
                        if (!string.IsNullOrWhiteSpace(strMaDk)) ListMaDks.Add(strMaDk);

                    }
                    if (ListMaDks != null && ListMaDks.Count > 0)
                    {
                        // The step index is passed through, so the business layer decides what
                        // rejection or forwarding means at each step.
                        QuanlyHosoCapdoiBO.TuChoiDuyetHoSoCapDoi(ListMaDks, cboBuocXuLyHoSo.SelectedIndex);
                        // The portal sync needs a non-blank reason and step index 0 or 1. For
                        // example, at index 2 in Dvcc4 mode a reason is asked for, but only the
                        // local rejection runs.
                        if (_IsDvcc4 && chkHosoDvcc4.Checked && !string.IsNullOrWhiteSpace(lydo) && (cboBuocXuLyHoSo.SelectedIndex == 0 || cboBuocXuLyHoSo.SelectedIndex == 1))
                        {
                            DongBoTTxulyTuchoiCongDvcc4(ListMaDks, lydo);
                        }
                    }



                    // Clears the detail panel and reloads the grid after every confirmed action,
                    // even when no valid code was collected.
                    SetEmptyDetailInfor();
                    this.BindDataDanhSachHoSoGPLX();

                } //if (MessageBox.Show(msg, "Thông báo"...
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//btnReject_Click

        /// <summary>
        /// Recomputes the caption and button states after a new processing step is picked.
        /// </summary>
        private void cboBuocXuLyHoSo_DropDownClosed(object sender, EventArgs e)
        {
            btnReject.Text = "Từ chối duyệt";
            // Index 3 labels the button as forwarding; every other index labels it as rejection.
            if (cboBuocXuLyHoSo.SelectedIndex == 3)
            {
                btnReject.Text = "Chuyển Xử lý tiếp";

            }
            else
            {
                btnReject.Text = "Từ chối duyệt";

            }
            btnReject.ToolTipText = btnReject.Text;
            // The search must run first, because ChangeStatusActions reads the refreshed row
            // count.
            cmdTimKiem_Click(null, null);
            ChangeStatusActions();
            // In Dvcc4 mode this overrides the earlier result: reject is enabled for indexes 0 and
            // 1 and disabled otherwise, whatever the row count.
            if(this.chkHosoDvcc4.Checked) btnReject.Enabled = cboBuocXuLyHoSo.SelectedIndex == 0 || cboBuocXuLyHoSo.SelectedIndex == 1;
        }

        /// <summary>
        /// Disables all four actions, then re-enables some only when the grid has data. Approve is
        /// enabled at index 0, reject at 0 or 3, and edit at 0 or 2. Delete is never enabled here.
        /// </summary>
        private void ChangeStatusActions()
        {
            btnDuyetHoSo.Enabled = false;
            btnReject.Enabled = false;
            btnSuaHoSo.Enabled = false;
            btnXoaHoSo.Enabled = false;
            if (dgvDanhSachHoSoGPLX.DataSource != null && dgvDanhSachHoSoGPLX.RowCount > 0)
            {
                btnDuyetHoSo.Enabled = cboBuocXuLyHoSo.SelectedIndex == 0;
                btnReject.Enabled = cboBuocXuLyHoSo.SelectedIndex == 0 || cboBuocXuLyHoSo.SelectedIndex == 3;
                btnSuaHoSo.Enabled = cboBuocXuLyHoSo.SelectedIndex == 0 || cboBuocXuLyHoSo.SelectedIndex == 2;
            }// if (dgvDanhSachHoSoGPLX.DataSource != null...
        }

        /// <summary>
        /// Switches the grid between Dvcc4 mode, which allows one selected row, and normal mode,
        /// which allows several, then reruns the search.
        /// </summary>
        private void cboDonviNhanHoso_DropDownClosed(object sender, EventArgs e)
        {
            if (_IsDvcc4 && chkHosoDvcc4.Checked)
            {
                _HsOfDvcc4 = true;
                dgvDanhSachHoSoGPLX.MultiSelect = false;
            }else{
                _HsOfDvcc4 = false;
                dgvDanhSachHoSoGPLX.MultiSelect = true;
            }
            cmdTimKiem_Click(null, null);
        }

        #region Quick search function

        /// <summary>
        /// Exports records by approval date. The dates are taken from a dialog, and the file goes
        /// to a folder the user picks.
        /// </summary>
        private void btnExport2_Click(object sender, EventArgs e)
        {
            frmExportHosoChinhSua frm = new frmExportHosoChinhSua();
            try
            {
                
                frm.ShowDialog();
                // Both dates must be present and later than DateTime.MinValue; otherwise nothing
                // is exported.
                if (frm.FromDate.HasValue && frm.ToDate.HasValue && frm.FromDate.Value > DateTime.MinValue && frm.ToDate.Value > DateTime.MinValue)
                {
                    //set file output
                    String filePath = "";
                    FolderBrowserDialog fbDialog = new FolderBrowserDialog();
                    fbDialog.ShowNewFolderButton = true;
                    DialogResult DResult = fbDialog.ShowDialog();
                    if (DResult == DialogResult.OK)
                    {
                        // If the folder dialog is cancelled, filePath stays empty, and
                        // Path.Combine then returns only the file name.
                        filePath = fbDialog.SelectedPath;
                    }
                    // The name uses a timestamp precise to the millisecond, yyyyMMdd_HHmmssfff, so
                    // repeated exports get distinct names.
                    filePath = Path.Combine(filePath, DateTime.Now.ToString("yyyyMMdd_HHmmssfff") + ".xlsx");
                    // The current search filters are rebuilt and stored in the field, then the
                    // approval-date range overrides them as yyyyMMdd strings.
                    this._searchConditionModel = GetSearchCondition();
                    _searchConditionModel.NgayDuyetHosoFrom = frm.FromDate.Value.ToString("yyyyMMdd");
                    _searchConditionModel.NgayDuyetHosoTo = frm.ToDate.Value.ToString("yyyyMMdd");
                    // Success is reported only when the export returns true; a false result shows
                    // nothing.
                    bool result = QuanlyHosoCapdoiBO.ExportToExcel2(filePath, _searchConditionModel);
                    if (result)
                        MessageBox.Show(string.Format("Kết xuất file '{0}' thành công!", filePath), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {

                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                // The finally block always disposes the date dialog and restores the cursor,
                // whether the export succeeded, failed or was skipped.
                frm.Dispose();
                Cursor = Cursors.Default;

            }
        }

        /// <summary>
        /// Exports records by receive date, with the record type and receiving office chosen in the
        /// dialog. The result is read as an error string, not a flag.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmExportHosoDaDuyet frm = new frmExportHosoDaDuyet();
            try
            {

                frm.ShowDialog();
                if (frm.FromDate.HasValue && frm.ToDate.HasValue && frm.FromDate.Value > DateTime.MinValue && frm.ToDate.Value > DateTime.MinValue)
                {
                    //set file output
                    String filePath = "";
                    FolderBrowserDialog fbDialog = new FolderBrowserDialog();
                    fbDialog.ShowNewFolderButton = true;
                    DialogResult DResult = fbDialog.ShowDialog();
                    if (DResult == DialogResult.OK)
                    {
                        filePath = fbDialog.SelectedPath;
                    }
                    filePath = Path.Combine(filePath, DateTime.Now.ToString("yyyyMMdd_HHmmssfff") + ".xlsx");
                    this._searchConditionModel = GetSearchCondition();
                    _searchConditionModel.NgayNhanHSTu = frm.FromDate.Value.ToString("yyyyMMdd");
                    _searchConditionModel.NgayNhanHSDen = frm.ToDate.Value.ToString("yyyyMMdd");
                    // Convert.ToInt16 throws on a value that is not numeric or is out of range;
                    // the catch below then shows the full exception.
                    _searchConditionModel.MaLoaiHs = Convert.ToInt16(frm.MaLoaiHoSo);
                    _searchConditionModel.MaDVNhanHSo = frm.MaVpdk;
                    string bResult = QuanlyHosoCapdoiBO.ExportToExcelHoSoDaDuyet(filePath, _searchConditionModel);
                    // An empty or whitespace return means success; any other text is shown to the
                    // user as the error.
                    if (string.IsNullOrWhiteSpace(bResult))
                        MessageBox.Show(string.Format("Kết xuất file '{0}' thành công!", filePath), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else {
                        System.Windows.Forms.MessageBox.Show("Lỗi khi thực hiện kết xuất dữ liệu: " + bResult, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {

                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                frm.Dispose();
                Cursor = Cursors.Default;

            }
        }

        #endregion

        /// <summary>
        /// Stores the codes and the reason in fields, then starts a background thread that uploads
        /// the rejection. Each call replaces the fields and the stored thread reference.
        /// </summary>
        private void DongBoTTxulyTuchoiCongDvcc4(List<string> lstMaDks, string lydoTuchoi)
        {
            try
            {
                if (_IsDvcc4)
                {
                    _LstMadkHsTuchoi = lstMaDks;
                    _Lydotuchoihoso = lydoTuchoi;

                    // IsBackground lets the application exit without waiting for the upload to
                    // finish.
                    _ThreadDvcc42 = new System.Threading.Thread(new System.Threading.ThreadStart(doDongBoTTxulyTuchoiCongDvcc4));
                    _ThreadDvcc42.IsBackground = true;
                    _ThreadDvcc42.Start();
                }
            }
            catch (Exception eX)
            {
                logger.Error(eX.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread. It uploads one status record per code, with status "3" and
        /// the stored reason.
        /// </summary>
        private void doDongBoTTxulyTuchoiCongDvcc4()
        {
            try
            {

                if (_LstMadkHsTuchoi != null && _LstMadkHsTuchoi.Count > 0)
                {
                    TrangThaiHosoApiBO bo = new TrangThaiHosoApiBO();


                    // The reason is copied into a local before the loop; the code list is read
                    // from the field during each pass.
                    string lydo = _Lydotuchoihoso;
                    foreach (var itemMadk in _LstMadkHsTuchoi)
                    {
                        // Each upload has its own try block, so a failure on one code is logged
                        // with that code and the loop goes on to the next.
                        try
                        {
                            TrangThaiHoSoApiModel model = new TrangThaiHoSoApiModel()
                            {
                                maDangKy = itemMadk,
                                maDangKyDvc = "",
                                trangThai = 3.ToString(),
                                lydoTuChoi = lydo
                            };
                            bo.UploadTrangThaiXulyHoso(model);

                        }
                        catch (Exception eX)
                        {
                            logger.Error(string.Format("{0}:{1}", itemMadk, eX.Message));
                        }
                    }
                }
            }
            catch (Exception eX)
            {
                logger.Error(eX.Message);
            }
            finally
            {

                try
                {
                    // The thread aborts itself only if it is still the one stored in the field and
                    // is running; any error here is swallowed.
                    if (_ThreadDvcc42 != null && _ThreadDvcc42 == System.Threading.Thread.CurrentThread && _ThreadDvcc42.ThreadState == System.Threading.ThreadState.Running)
                    {
                        _ThreadDvcc42.Abort();
                    }
                }
                catch { }

            }



        }

        /// <summary>
        /// Starts a background thread that uploads processing results for the codes already placed
        /// in _ListMaDks. That field must be filled before this call.
        /// </summary>
        private void DongBoDulieuLenCongDvcc4()
        {
            try
            {
                if (_IsDvcc4)
                {
                    _ThreadDvcc4 = new System.Threading.Thread(new System.Threading.ThreadStart(threadUploadKetquaXulyHosoLenCongDvcc4));
                    _ThreadDvcc4.IsBackground = true;
                    _ThreadDvcc4.Start();
                }
            }
            catch (Exception eX)
            {
                logger.Error(eX.Message);
            }
        }

        /// <summary>
        /// Uploads status "4" with an empty reason for each code in _ListMaDks, and logs failures
        /// per code the same way as the rejection worker.
        /// </summary>
        private void threadUploadKetquaXulyHosoLenCongDvcc4()
        {
            try
            {

                if (_ListMaDks != null && _ListMaDks.Count > 0)
                {
                    TrangThaiHosoApiBO bo = new TrangThaiHosoApiBO();


                    foreach (var itemMadk in _ListMaDks)
                    {
                        try
                        {
                            TrangThaiHoSoApiModel model = new TrangThaiHoSoApiModel()
                            {
                                maDangKy = itemMadk,
                                maDangKyDvc = "",
                                trangThai = 4.ToString(),
                                lydoTuChoi = ""
                            };
                            bo.UploadTrangThaiXulyHoso(model);

                        }
                        catch (Exception eX)
                        {
                            logger.Error(string.Format("{0}:{1}", itemMadk, eX.Message));
                        }
                    }
                }
            }
            catch (Exception eX)
            {
                logger.Error(eX.Message);
            }
            finally
            {

                try
                {
                    // This uses the same self-abort check as the rejection worker, but on the
                    // _ThreadDvcc4 reference.
                    if (_ThreadDvcc4 != null && _ThreadDvcc4 == System.Threading.Thread.CurrentThread && _ThreadDvcc4.ThreadState == System.Threading.ThreadState.Running)
                    {
                        _ThreadDvcc4.Abort();
                    }
                }
                catch { }

            }


        }
        /// <summary>
        /// The finally block aborts _threadMcdt when that thread is reported as running, and
        /// ignores any error raised while doing so.
        /// </summary>
        private void SendStatusToMCDT() {
            try
            {
            }
            finally
            {

                try
                {
                    if (_threadMcdt != null && _threadMcdt.ThreadState == System.Threading.ThreadState.Running)
                    {
                        _threadMcdt.Abort();
                    }
                }
                catch { }

            }
        }

        /// <summary>
        /// Disposes the designer components only when disposing is true, then lets the base class
        /// release the control's handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }//END CLASS
}
