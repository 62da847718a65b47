/*
 * Handles the form's save, list and portrait actions for applicant records that are keyed by a
 * registration code and a record number. Saving validates the inputs and then either updates or
 * inserts the learner and record rows. It also writes optional international-licence data and a
 * postal-service status, then reloads the paged list. The paged list is built by BindData from the
 * shared fields _iPageSize, _iSelectedPage, _iRowsCount and _iPageCount, which the paging buttons
 * and the page-size box change before they call it again. Grid clicks store the chosen codes in
 * strMaDK and strSoHoSo, and the edit, view, delete and portrait actions read them back. The
 * address boxes are tidied on every key release.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Collections;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.Common;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.BO.QTHT;
using NORLELIO.GPLX.BO.VPDK.DM;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.BO.TraCapDoi;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK;
using System.Globalization;
using NORLELIO.GPLX.CSDT.Frames;
using NORLELIO.GPLX.Frames.DateCalendar;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10;
using LORMETEC.GPLX.DAL.Common;
namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public partial class frmThuNhanHSSo : Form
    {
        #region property
        /// <summary>
        /// Saves the record shown in the form: an existing registration code means update and an
        /// empty one means insert, and both paths end by reloading the list and posting a
        /// postal-service status. Errors not caught by the inner blocks are shown in an error
        /// dialog.
        /// </summary>
        private void cmdLuuHS_Click(object sender, EventArgs e)
        {
            txtHovatenIn.ReadOnly = true;
            // The mode is taken from the form itself rather than from the field's previous value,
            // so a code that was cleared after a failed insert sends the next save back down the
            // insert path.
            isEdit = (string.IsNullOrEmpty(txtMaDK.Text.Trim()) ? false : true); ;
            #region  isEdit

            try
            {

                // The checks short-circuit: the postal and international checks run only after the
                // required-field check passes, and the first failure stops the save with nothing
                // written.
                if (IsNull() || !KiemTraThongTin_ChuyenPhatNhanh() || !KiemTraThongTin_GplxQuocte())
                {

                    return;
                }
                if (isEdit)
                {
                   
                    // The record rows are updated only when the learner update succeeds; otherwise
                    // a warning is shown and the save stops before the list refresh and the postal
                    // status step.
                    if (UpdateHocVien())
                    {

                        UpdateHoSo();

                        #region Nếu là Gplx quốc tế thì thêm nơi sinh

                        // Birthplace is stored only when the international flag is set and a
                        // region is picked with visible text; any failure while writing it is
                        // swallowed, so the main update still stands.
                        if (_isGplxQuocTe && autoNOI_SINH.Value != null && !string.IsNullOrEmpty(autoNOI_SINH.Text))
                        {
                            try
                            {
                                // With no international row for this code yet, one is made here
                                // as on insert.
                                var oLinq = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.FirstOrDefault(p => p.MaDK.Equals(txtMaDK.Text.Trim()));
                                if (oLinq == null)
                                {
                                    oLinq = new NguoiLX_Hoso_Quocte { MaDK = txtMaDK.Text.Trim(), SO_SERI = string.IsNullOrEmpty(lblSO_SERI.Text) ? string.Empty : lblSO_SERI.Text, LASTUPDATED = DateTime.Now };
                                    _dbVpdkCtx.NguoiLX_Hoso_Quoctes.InsertOnSubmit(oLinq);
                                }
                                // The picked value is cast to DM_DVHC, and SubmitChanges writes
                                // this row along with anything else pending on the shared data
                                // context.
                                oLinq.NOI_SINH = (autoNOI_SINH.Value as DM_DVHC).MaDvhc;
                                _dbVpdkCtx.SubmitChanges();
                            }
                            catch { }
                        }
                        #endregion
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.WARNING, MESSAGE_USESSES_EDIT);
                        return;
                    }


                }
                else
                {
                    // Insert order matters: the learner row comes first, and a failure there ends
                    // the save with nothing to undo.
                    if (!InsertHocVien())
                    {

                        return;
                    }
                    // When the record insert fails after the learner insert succeeded, the rows
                    // already written under the filled-in codes are removed so that no half-saved
                    // applicant is left behind.
                    if (!InsertHoSo())
                    {
                        if (!string.IsNullOrEmpty(txtMaDK.Text) && (!string.IsNullOrEmpty(txtSoHS.Text)))
                        {
                            // Xoa thong tin trong bang Giay to
                            NguoiLXHS_GiayToEntity xoaGiayTo = new NguoiLXHS_GiayToEntity();
                            xoaGiayTo.MaDK = txtMaDK.Text.Trim();
                            xoaGiayTo.SoHoSo = txtSoHS.Text.Trim();
                            // Deletion runs from dependent data outward: documents first, then the
                            // record, then the learner row that both are keyed to.
                            NORLELIO.GPLX.BO.VPDK.NguoiLXHS_GiayToBO.DeleteRecord2(xoaGiayTo);

                            // Xoa thong tin trong bang Ho_so
                            NguoiLX_HoSoEntity xoaHoso = new NguoiLX_HoSoEntity();
                            xoaHoso.MaDK = txtMaDK.Text.Trim();
                            xoaHoso.SoHoSo = txtSoHS.Text.Trim();
                            NguoiLX_HoSoBOBase.DeleteRecord(xoaHoso);

                            // Xoa thong tin trong bang Hoc_vien
                            NguoiLXEntity xoaHocvien = new NguoiLXEntity();
                            xoaHocvien.MaDK = txtMaDK.Text.Trim();
                            NguoiLXBOBase.DeleteRecord(xoaHocvien);

                            // Clearing both codes puts the form back into insert mode for the next
                            // save attempt.
                            txtMaDK.Text = string.Empty;
                            txtSoHS.Text = string.Empty;
                        }
                        return;
                    }
                    else
                    {
                        #region Nếu là Gplx quốc tế thì thêm nơi sinh

                        // Same birthplace rule as the update path, but a new international row is
                        // always inserted here, because the record was only just created.
                        if (_isGplxQuocTe && autoNOI_SINH.Value != null && !string.IsNullOrEmpty(autoNOI_SINH.Text))
                        {
                            try
                            {
                                var oLinq = new NguoiLX_Hoso_Quocte
                                {
                                    MaDK = txtMaDK.Text.Trim(),
                                    NOI_SINH = (autoNOI_SINH.Value as DM_DVHC).MaDvhc,
                                    SO_SERI = string.IsNullOrEmpty(lblSO_SERI.Text) ? string.Empty : lblSO_SERI.Text,
                                    LASTUPDATED = DateTime.Now
                                };
                                _dbVpdkCtx.NguoiLX_Hoso_Quoctes.InsertOnSubmit(oLinq);
                                _dbVpdkCtx.SubmitChanges();
                            }
                            catch { }
                        }

                        #endregion

                        #region
                        
                        // The question is asked only when a lookup object is held and it carries a
                        // portrait value.
                        if (_objTracuuCapdoiGplx != null && !string.IsNullOrEmpty(_objTracuuCapdoiGplx.AnhChanDung))
                        {
                            var message = MessageBox.Show("Bạn có muốn sử dụng lại ảnh chân dung không?", "Xác nhận sử dụng lại ảnh chân dung", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (message == DialogResult.Yes)
                            {
                            }
                        }
                        #endregion
                    }

                    // After a successful insert the form switches to edit mode, so pressing save
                    // again updates the same record instead of creating a second one.
                    isEdit = true;
                }

                // Reloads the current page of the list so that the saved record's state appears in
                // the grid.
                BindData();

                try
                {
                    // Posts the postal-delivery details with a fixed status code for this
                    // registration. Reading SelectedRows[0] needs a selected row in the licence
                    // grid; without one an exception is thrown, and the empty catch skips this
                    // step while leaving the save in place.
                    DichVuBuuChinhEntity bcE = new DichVuBuuChinhEntity();
                    bcE.MaDK = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(txtMaDK.Text);
                    bcE.MaDK_DVC = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(lblMaDK_DVC.Text);
                    bcE.SoGPLX = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(dgvsGPLXHCarr.SelectedRows[0].Cells[SoGPLXHC.Name].Value);
                    bcE.BuuChinhDiaChi = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_DiaChi.Text.Trim());
                    bcE.BuuChinhDienThoai = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_DienThoai.Text.Trim());
                    bcE.BuuChinhTen = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_Ten.Text.Trim());
                    // The address region is optional: with nothing picked the region code is sent
                    // as an empty string.
                    bcE.BuuChinhMaDVHC = txtChuyenPhatNhanh_DiaChiDVHC.Value != null ? (txtChuyenPhatNhanh_DiaChiDVHC.Value as DM_DVHCEntity).MaDV : string.Empty;
                    bcE.TrangThai = "4";
                    NORLELIO.GPLX.BO.VPDK.DichVuBuuChinhBO.UpdateTrangthaiXulyHosoDVCC3(bcE);
                }
                catch { }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            #endregion
        }
        #endregion Cập nhật

        /// <summary>
        /// Checks the print-choice box: an index below 1, meaning the first entry or no selection
        /// (-1), fails and sets an error marker; any exception is rethrown to the caller.
        /// </summary>
        private bool KiemTraThongTin_ChonInGplx()
        {
            int mucChon = cboInGplx.SelectedIndex;
            errNullGPLXHC.Clear();
            try
            {
                if (mucChon < 1)
                {
                    errNullGPLXHC.SetError(txtHoVaTen, "Bắt buộc nhập Họ và Tên");
                    return false;
                }
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Resets the form for a new applicant: it clears the fields and the current licence list,
        /// re-enables the capture and save buttons and clears every error marker. Exceptions are
        /// swallowed without a message.
        /// </summary>
        private void cmdNhapMoiHS_Click(object sender, EventArgs e)
        {
            try
            {
                NhapMoiHS();
                isEdit = false;
                // The document list is rebound with whatever codes remain after NhapMoiHS, so it
                // matches the cleared form.
                bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());

                dgvsGPLXHCarr.DataSource = null;
                // A fresh list is created rather than reusing the old one, so licences added for
                // the next applicant do not mix with the previous applicant's list.
                _lstGplxHienco = new List<GPLXHCEntity>();

                cmd_ThemGPLXHC.Enabled = true;
                cmd_CapNhatAnh.Enabled = true;
                cmdLuuHS.Enabled = true;
                cmd_TatCapNhat.Enabled = true;
                cmd_YCNhanAnh.Enabled = true;

                // Signature capture and birthplace entry follow the international radio button,
                // and that button is shown only when the form runs in international mode.
                btnThunhanAnhChukyNguoiLx.Visible = rdbQuocTe.Checked;

                rdbQuocTe.Visible = _isGplxQuocTe;
                autoNOI_SINH.Enabled = rdbQuocTe.Checked;


                errorProvider_ChuyenPhatNhanh.Clear();
                errNull_HS.Clear();
                errNullGPLXHC.Clear();

                cboMaTrichNgang.SelectedIndex = 0;

                txtHoVaTen.Focus();
            }
            catch (System.Exception ex)
            {
            }

        }

        /// <summary>
        /// Lets through only characters that char.IsNumber accepts, plus control keys such as
        /// Backspace; every other key press is marked handled and dropped. The next two handlers
        /// follow the same rule.
        /// </summary>
        private void txtSoNamLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtSoKmLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtNamDaHocLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Starts the list over: it clears the totals, goes back to page 1 with a size of 20 rows
        /// and shows the panel before loading.
        /// </summary>
        private void loadDSHocVien()
        {
            try
            {
                tspThongTinGV.Visible = true;

                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                _iPageSize = int.Parse("20");

                txtTrang.Text = string.Empty;

                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
                return;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Loads one page of records that match the record type, licence class, receiver name and a
        /// date (the picker's value, or today when it is blank), with processing state "01". The
        /// grid, totals label, page text, selected codes and paging buttons are all set from the
        /// result.
        /// </summary>
        private void BindData()
        {
            try
            {
                NguoiLX_HoSoEntity oEntity = new NguoiLX_HoSoEntity();
                oEntity.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                oEntity.HangGPLX = cboHangGPLX.SelectedValue == null ? string.Empty : cboHangGPLX.SelectedValue.ToString();
                oEntity.TT_XuLy = "01";
                oEntity.NgayHenTra = dtpNgayNhanHS.GetDateTimeNullableValue();
                if (!oEntity.NgayHenTra.HasValue)
                {
                    oEntity.NgayHenTra = DateTime.Now;
                }
                oEntity.NguoiNhanHSo = txtNguoinhanHoso.Text.Trim();
                // The search is paged on the server: _iPageSize rows of page _iSelectedPage, and
                // each row also carries the overall totals.
                IList<usp_NguoiLX_HoSo_Search3Result> ds = NguoiLX_HoSoBO.Search3(oEntity, _iPageSize, _iSelectedPage);
                DateTimeFormatInfo dateFormat = new DateTimeFormatInfo();
                dateFormat.ShortDatePattern = "dd/MM/yyyy";
                foreach (usp_NguoiLX_HoSo_Search3Result item in ds)
                {
                    // An eight-character birth date is read as year, month and day and rewritten
                    // for display; for example "19900215" becomes "15/02/1990". Values of any
                    // other length are left as they are.
                    if ((item.NgaySinh as string).Length == 8)
                    {
                        item.NgaySinh = item.NgaySinh.ToString().Substring(6, 2) + "/" + item.NgaySinh.ToString().Substring(4, 2) + "/" + item.NgaySinh.ToString().Substring(0, 4);
                    }
                    
                    Convert.ToDateTime(item.NgayNhanHSo, dateFormat);
                }
                dgvsHoSo.AutoGenerateColumns = false;
                // An empty result clears the grid, resets the totals, page label, selected codes
                // and paging buttons, and returns.
                if (ds.Count == 0)
                {
                    dgvsHoSo.DataSource = ds;
                    _iRowsCount = 0;
                    _iPageCount = 0;
                    lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: 0/0";
                    txtTrang.Text = string.Empty;
                    strMaDK = strSoHoSo = string.Empty;
                    btnFist.Enabled = _iSelectedPage > 1;
                    btnPre.Enabled = _iSelectedPage > 1;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                    return;
                }
                else
                {
                    dgvsHoSo.DataSource = ds;
                    // The total count comes from the first row, because each page row carries the
                    // same overall total.
                    _iRowsCount = ds.Count == 0 ? 0 : int.Parse(ds[0].TotalNumber.ToString());
                    lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: " + ds[0].SoBanGhiChuaNhanAnh + "/" + _iRowsCount.ToString();
                    // Page count is the total divided by the page size, rounded up. For example,
                    // 45 rows at 20 per page gives 45 % 20 = 5, which is not zero, so 45 / 20 + 1
                    // = 3 pages; 40 rows gives an even 2 pages.
                    if (_iRowsCount % _iPageSize != 0)
                    {
                        _iPageCount = _iRowsCount / _iPageSize + 1;
                    }
                    else
                    {
                        if (_iRowsCount > 0)
                            _iPageCount = _iRowsCount / _iPageSize == 0 ? 1 : _iRowsCount / _iPageSize;
                        else
                            _iPageCount = 0;
                    }
                    if (_iRowsCount > 0)
                    {
                        txtTrang.Text = "Trang " + _iSelectedPage.ToString() + "/" + _iPageCount.ToString();
                        // The first row's codes become the default selection, so edit and view
                        // work before any row is clicked.
                        strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                        strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();

                    }
                    else
                    {
                        txtTrang.Text = string.Empty;
                        strMaDK = strSoHoSo = string.Empty;

                    }
                    // First and Previous are enabled only past page 1, and Next and Last only
                    // before the final page, which keeps _iSelectedPage within 1 to _iPageCount.
                    btnFist.Enabled = _iSelectedPage > 1 ? true : false;
                    btnPre.Enabled = _iSelectedPage > 1 ? true : false;
                    btnNext.Enabled = _iSelectedPage < _iPageCount ? true : false;
                    btnLast.Enabled = _iSelectedPage < _iPageCount ? true : false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void cmbSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả"))
                {
                    // "All" sets the page size one above the current total, so every row fits on a
                    // single page.
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
                    // Any other entry is read as a numeric page size.
                    _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                }

                _iSelectedPage = 1;
                // A grid that lists rows reloads from page 1; the size set while the form loads
                // reloads nothing, so an opened record keeps its codes.
                if (_iRowsCount > 0)
                    BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// The four paging handlers only change _iSelectedPage and reload; BindData then updates
        /// the button states for the new page.
        /// </summary>
        private void btnFist_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage = 1;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                // The decrement does no bounds check of its own; it relies on BindData disabling
                // this button on page 1.
                _iSelectedPage--;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage++;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to the page count worked out by the last BindData call.
                _iSelectedPage = _iPageCount;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Deletes every applicant whose checkbox in the first grid column is ticked, after the
        /// user confirms. Deletion goes one row at a time by registration code and stops at the
        /// first failure.
        /// </summary>
        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            bool result = false;
            NguoiLX_HoSoEntity oHocVien = new NguoiLX_HoSoEntity();

            try
            {
                // Committing the edit first makes a checkbox the user has just clicked count as
                // ticked.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (dgvsHoSo.RowCount > 0)
                {
                    if (this.dgvsHoSo.TotalCheckedCheckBoxes < 1)
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                    if (!Utils.MessageBoxConfirm("Hồ sơ"))
                    {
                        return;
                    }

                    for (int i = 0; i < dgvsHoSo.RowCount; i++)
                    {
                        if (dgvsHoSo.Rows[i].Cells[0].Value != null && dgvsHoSo.Rows[i].Cells[0].Value.Equals(true))
                        {
                            oHocVien.MaDK = dgvsHoSo.Rows[i].Cells[MaDK.Name].Value.ToString();
                            // A successful delete keeps result false. The first failure sets it to
                            // true and breaks out of the loop, so rows deleted before that point
                            // stay deleted and a warning is shown instead of the success message.
                            if (NguoiLXBO.DeleteRecord2(oHocVien))
                                result = false;
                            else
                            {
                                result = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }

                if (result)
                    Utils.ShowMessageBox(Utils.MessType.WARNING, DEL_MESSAGE_USESSES);
                else
                    Utils.ShowMessageBox(Utils.MessType.DELETE_SUSSESS, DEL_MESSAGE_SUSSES);
                // The list is reloaded after deleting, whatever the outcome.
                BindData();

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Opens the chosen record for editing. When nothing has been chosen yet, the first grid
        /// row is used. The form is cleared before the record is loaded, so no values are left over
        /// from the previous record. Exceptions are swallowed.
        /// </summary>
        private void tbnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(strMaDK) && dgvsHoSo.RowCount > 0)
                {
                    strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                }

                if (!string.IsNullOrEmpty(strMaDK))
                {
                    errNull_HS.Clear();
                    errNullGPLXHC.Clear();

                    error_GplxQuocte.Clear();
                    errorProvider_ChuyenPhatNhanh.Clear();

                    NhapMoiHS();
                    LoadDuLieuMacDinh(strMaDK, strSoHoSo);

                    isEdit = true;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, "Bạn chưa chọn bản để xem!");
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Double-clicking a data row opens that record in edit mode and then applies the TTXuLy04
        /// step. A click on the header row (index -1) keeps the codes already stored, and the
        /// record opens only if a code is held.
        /// </summary>
        private void dgvsHoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                }

                if (strMaDK.Equals(String.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }

                isEdit = true;

                LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                TTXuLy04();
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// A mouse release on a data row stores its codes, so the edit button and double-click act
        /// on the last clicked row.
        /// </summary>
        private void dgvsHoSo_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        #region Thu nhaj tu thiet bi
        /// <summary>
        /// Opens the capture window for the camera type set in the configuration: webcam, Canon PS
        /// or Canon EOS. Any other setting opens nothing. After the window closes, the record is
        /// read again and its portrait is shown from the stored path.
        /// </summary>
        private void cmd_YCNhanAnh_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaDK.Text.Length > 0)
                {
                    string hangMayAnh = appConfig.getSettingValue(appConfig.Keys.PM2.HangMayAnh);
                    if (hangMayAnh == ThietBiThuNhanAnh.ThuNhanTrucTiep.Webcam)
                    {
                        NORLELIO.GPLX.CSDT.PM2.frmThuNhanTuWC frm = new NORLELIO.GPLX.CSDT.PM2.frmThuNhanTuWC(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.ShowDialog();
                    }
                    else if (hangMayAnh == NORLELIO.GPLX.COMMON.ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonPS)
                    {
                        NORLELIO.GPLX.CSDT.PM2.frmThuNhanTrucTiep frm = new NORLELIO.GPLX.CSDT.PM2.frmThuNhanTrucTiep(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.ShowDialog();
                    }
                    else if (hangMayAnh == NORLELIO.GPLX.COMMON.ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonEOS)
                    {
                        NORLELIO.GPLX.CaptureImage.frmThuNhanTrucTiepEOS frm = new NORLELIO.GPLX.CaptureImage.frmThuNhanTrucTiepEOS(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.ShowDialog();
                    }

                    NguoiLX_HoSoEntity nghEnt1 = new NguoiLX_HoSoEntity();
                    nghEnt1.MaDK = txtMaDK.Text.Trim();
                    nghEnt1.SoHoSo = txtSoHS.Text.Trim();
                    // The record is read back from the database rather than taken from the form,
                    // because the capture window may have changed the stored portrait path.
                    NguoiLX_HoSoEntity nghEnt = NguoiLX_HoSoBOBase.SelectById(nghEnt1);
                    displayImage = AnhChanDungBO.HienThiAnhChanDung_FromXMLFile(nghEnt.DuongDanAnh);
                    AnhChanDung.Image = displayImage;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "GPLX-Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        // Hien thi anh chan dung cua nguoi dung
        private void HienThiAnhChanDung(string duongdanAnhChandung)
        {
            try
            {
                AnhChanDung.Image = null;

                if (!string.IsNullOrEmpty(duongdanAnhChandung))
                {
                    if (!File.Exists(duongdanAnhChandung))
                    {
                        string dataImg = AnhChanDungBO.GET_StringAnhCDFromXMLFile(duongdanAnhChandung);
                        if (!string.IsNullOrEmpty(dataImg))
                        {
                            // A "-1" result from the store leads to the warning that the portrait
                            // was changed outside the program, and no image is shown.
                            if (!"-1".Equals(dataImg))
                            {
                                byte[] dataImg_bytes = Convert.FromBase64String(dataImg);
                                displayImage = FreeImageLib.jp2ToBitmap(dataImg_bytes);
                                AnhChanDung.Image = displayImage;
                            }
                            else
                            {
                                AnhChanDung.Image = null;
                                Utils.ShowMessageBox(Utils.MessType.WARNING, "Ảnh chân dung đã bị thay đổi trái phép ngoài chương trình!");
                            }
                        }
                    }
                    else
                    {
                        displayImage = FreeImageLib.jp2ToBitmap(duongdanAnhChandung);
                        AnhChanDung.Image = displayImage;
                    }
                }
            }
            catch
            {
                AnhChanDung.Image = null;
                return;
            }

        }

        #endregion
        private void cmd_CapNhatAnh_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the import window for the current codes and then reloads the record. A record with
        /// no portrait path clears the picture box, instead of leaving the previous image in place.
        /// </summary>
        private void cmd_TatCapNhat_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaDK.Text.Length > 0)
                {
                    NORLELIO.GPLX.CSDT.PM2.frmImport frm = new NORLELIO.GPLX.CSDT.PM2.frmImport(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                    frm.ShowDialog();
                    NguoiLX_HoSoEntity nghEnt1 = new NguoiLX_HoSoEntity();
                    nghEnt1.MaDK = txtMaDK.Text.Trim();
                    nghEnt1.SoHoSo = txtSoHS.Text.Trim();
                    NguoiLX_HoSoEntity nghEnt = NguoiLX_HoSoBOBase.SelectById(nghEnt1);
                    if (!string.IsNullOrEmpty(nghEnt.DuongDanAnh))
                    {
                        displayImage = AnhChanDungBO.HienThiAnhChanDung_FromXMLFile(nghEnt.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        AnhChanDung.Image = null;
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtHoVaTen_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Tidies the permanent address on each key release: leading spaces are removed and runs of
        /// spaces are collapsed to one, so "  12   Main" becomes "12 Main". The caret position is
        /// put back after the text is replaced.
        /// </summary>
        private void txtDiaChiTT_KeyUp(object sender, KeyEventArgs e)
        {
            int xx = txtNoiTT.SelectionStart;
            string temp = txtNoiTT.Text;
            int i = 0;
            while (i < temp.Length && temp.Substring(i, 1).Equals(" "))
            {
                i++;
            }
            temp = temp.Remove(0, i);
            while (temp.Contains("  "))
                temp = temp.Replace("  ", " ");

            txtNoiTT.Text = temp;
            txtNoiTT.SelectionStart = xx;

            bool kt = NORLELIO.GPLX.COMMON.StringUtils.CheckDiaChiChiTietLength(txtNoiTT.Text);
            // If the length check fails, the last character is dropped, so the address cannot grow
            // past the limit one key at a time.
            if (!kt)
                txtNoiTT.Text = txtNoiTT.Text.Substring(0, txtNoiTT.Text.Length - 1);

            // The tidied permanent address is copied into the current-address box, so editing one
            // updates the other.
            txtNoiCT.Text = txtNoiTT.Text.Trim();

        }

        /// <summary>
        /// Closing the exam-period drop-down runs the same handling that XuLy_CboKySatHach applies
        /// to that box.
        /// </summary>
        private void cboMaKySH_DropDownClosed(object sender, EventArgs e)
        {
            XuLy_CboKySatHach();
        }

        /// <summary>
        /// Applies the same space tidying and length cut to the current address. Here the text is
        /// checked before it is written back, and nothing is copied to another box.
        /// </summary>
        private void txtDiaChiCT_KeyUp(object sender, KeyEventArgs e)
        {
            int xx = txtNoiCT.SelectionStart;
            string temp = txtNoiCT.Text;
            int i = 0;
            while (i < temp.Length && temp.Substring(i, 1).Equals(" "))
            {
                i++;
            }

            temp = temp.Remove(0, i);

            while (temp.Contains("  "))
                temp = temp.Replace("  ", " ");

            bool kt = NORLELIO.GPLX.COMMON.StringUtils.CheckDiaChiChiTietLength(temp);
            if (!kt)
                temp = temp.Substring(0, temp.Length - 1);

            txtNoiCT.Text = temp;
            txtNoiCT.SelectionStart = xx;
            
        }
    }
}
