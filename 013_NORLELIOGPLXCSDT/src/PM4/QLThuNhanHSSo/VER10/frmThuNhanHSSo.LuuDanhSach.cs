/*
 * Saves the applicant and application shown on the form, lists pending applications in a paged
 * grid, deletes and opens records from that grid, and loads portraits. On save, a non-empty
 * registration-code box selects the update path and an empty one selects the insert path. Either
 * path can add an international-licence row and ends by reloading the grid and sending a
 * postal-service status. BindData shares paging state with the paging handlers (_iPageSize,
 * _iSelectedPage, _iRowsCount, _iPageCount) and fills strMaDK/strSoHoSo, the current selection
 * that the edit, double-click and mouse-up handlers also set and read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.Common;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System.Linq;
using System.Globalization;
using LORMETEC.GPLX.DAL;
using NORLELIO.GPLX.BO.VPDK;
using System.IO;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class frmThuNhanHSSo : Form
    {
        private void cmdLuuHS_Click(object sender, EventArgs e)
        {
            // The printed-name box becomes read-only on every click, before validation runs, so it
            // stays locked even when the save is refused.
            txtHovatenIn.ReadOnly = true;
            // The mode is worked out again on each click from the code box, so a code left in the
            // box by an earlier insert makes the next save an update.
            _IsEditForm = !string.IsNullOrEmpty(txtMaDK.Text.Trim()) ? true : false;
            try
            {
                // The checks short-circuit. When IsNull reports missing data, neither the courier
                // check nor the international check runs, and nothing is saved.
                if (!IsNull() && KiemTraThongTin_ChuyenPhatNhanh() && KiemTraThongTin_GplxQuocte())
                {
                    if (_IsEditForm)
                    {

                        // If the applicant update fails, the warning is shown and the handler
                        // returns before the grid reload and the postal-service step.
                        if (UpdateHocVien())
                        {
                            UpdateHoSo();

                            //Sửa thông tin HSQT
                            if (_isGplxQuocTe && autoNOI_SINH.Value != null && !string.IsNullOrEmpty(autoNOI_SINH.Text))
                            {
                                try
                                {
                                    // An applicant with no international row yet gets one here,
                                    // as on insert. Any failure is reported by the catch; the
                                    // applicant and application updates stay in place either way.
                                    NguoiLX_Hoso_Quocte rowHsQt = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.FirstOrDefault(p => p.MaDK.Equals(txtMaDK.Text.Trim()));
                                    if (rowHsQt == null)
                                    {
                                        rowHsQt = new NguoiLX_Hoso_Quocte { MaDK = txtMaDK.Text.Trim(), SO_SERI = string.IsNullOrEmpty(lblSO_SERI.Text) ? string.Empty : lblSO_SERI.Text, LASTUPDATED = DateTime.Now };
                                        _dbVpdkCtx.NguoiLX_Hoso_Quoctes.InsertOnSubmit(rowHsQt);
                                    }
                                    // The autocomplete value is cast to DM_DVHC, and its MaDvhc is
                                    // stored as the birthplace.
                                    rowHsQt.NOI_SINH = ((DM_DVHC)autoNOI_SINH.Value).MaDvhc;
                                    _dbVpdkCtx.SubmitChanges();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                        }
                        else
                        {
                            Utils.ShowMessageBox(Utils.MessType.warning, MESSAGE_USESSES_EDIT);
                            return;
                        }
                    }
                    else
                    {
                        // A failed applicant insert ends the handler before anything else is
                        // written.
                        if (InsertHocVien() == false)
                        {
                            return;
                        }
                        // If the application insert fails after the applicant insert succeeded,
                        // the documents, application and applicant rows keyed by the two codes are
                        // deleted, in that order. This happens only when both code boxes hold
                        // text.
                        if (InsertHoSo() == false)
                        {
                            if (!string.IsNullOrEmpty(txtMaDK.Text) && !string.IsNullOrEmpty(txtSoHS.Text))
                            {
                                NguoiLXHS_GiayToEntity giayTo = new NguoiLXHS_GiayToEntity()
                                {
                                    MaDK = txtMaDK.Text.Trim(),
                                    SoHoSo = txtSoHS.Text.Trim()
                                };
                                NguoiLXHS_GiayToBO.DeleteRecord2(giayTo);

                                NguoiLX_HoSoEntity hoSo = new NguoiLX_HoSoEntity()
                                {
                                    MaDK = txtMaDK.Text.Trim(),
                                    SoHoSo = txtSoHS.Text.Trim()
                                };
                                NguoiLX_HoSoBOBase.DeleteRecord(hoSo);

                                NguoiLXEntity nguoiLX = new NguoiLXEntity()
                                {
                                    MaDK = txtMaDK.Text.Trim()
                                };
                                NguoiLXBOBase.DeleteRecord(nguoiLX);
                                // Clearing both codes makes the next click take the insert path
                                // again, because the mode is derived from the code box.
                                txtMaDK.Text = string.Empty;
                                txtSoHS.Text = string.Empty;

                            }
                            // After a rollback the handler returns, so the grid is not reloaded
                            // and no postal status is sent.
                            return;
                        }

                        //Thêm hồ sơ quốc tế nếu có thông tin 
                        if (_isGplxQuocTe && autoNOI_SINH.Value != null && !string.IsNullOrEmpty(autoNOI_SINH.Text))

                        {
                            try
                            {
                                // Unlike the update path, this path does not look for an existing
                                // row. It always inserts a new one for the code.
                                NguoiLX_Hoso_Quocte getInfor = new NguoiLX_Hoso_Quocte
                                {
                                    MaDK = txtMaDK.Text.Trim(),
                                    NOI_SINH = ((DM_DVHC)autoNOI_SINH.Value).MaDvhc,
                                    SO_SERI = string.IsNullOrEmpty(lblSO_SERI.Text) ? string.Empty : lblSO_SERI.Text,
                                    LASTUPDATED = DateTime.Now,                                   
                                };
                                // The international record is written only after the applicant and
                                // application are committed. If it fails, the catch keeps
                                // those records and shows the error.
                                _dbVpdkCtx.NguoiLX_Hoso_Quoctes.InsertOnSubmit(getInfor);
                                _dbVpdkCtx.SubmitChanges();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                      
                        // The question is asked only when a licence found by an earlier search
                        // carries a portrait value.
                        if(_ObjGplxDacoFromSearch != null && !string.IsNullOrEmpty(_ObjGplxDacoFromSearch.AnhChanDung))
                        {
                            if(MessageBox.Show("Bạn có muốn sử dụng lại ảnh chân dung không?", "Xác nhận sử dụng lại ảnh chân dung", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                            }
                        }
                        // Marks the form as holding the record that was just inserted.
                        _IsEditForm = true;
                    }
                    // Both paths reload the current grid page here, so the list reflects what was
                    // just saved.
                    BindData();
                                       
                    //Xử lý đẩy dữ liệu cho DVC
                    try
                    {
                      
                        // Status "4" is sent for the record. The licence number is read from the
                        // first selected row of the held-licence grid, so that grid needs a
                        // selected row.
                        DichVuBuuChinhEntity info = new DichVuBuuChinhEntity
                        {
                            MaDK = CommonBO.GetStringValueFromGrid(txtMaDK.Text),
                            MaDK_DVC = CommonBO.GetStringValueFromGrid(lblMaDK_DVC.Text),
                            SoGPLX = CommonBO.GetStringValueFromGrid(dgvsGPLXHCarr.SelectedRows[0].Cells[SoGPLXHC.Name].Value),
                            BuuChinhDiaChi = CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_DiaChi.Text.Trim()),
                            BuuChinhDienThoai = CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_DienThoai.Text.Trim()),
                            BuuChinhTen = CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_Ten.Text.Trim()),
                            BuuChinhMaDVHC = txtChuyenPhatNhanh_DiaChiDVHC.Value != null ? ((DM_DVHC)txtChuyenPhatNhanh_DiaChiDVHC.Value).MaDV : string.Empty,
                            TrangThai = "4",
                        };

                        // Any exception in building or sending this record is dropped by the empty
                        // catch. A saved record is therefore never reported as failed because of
                        // this step.
                        DichVuBuuChinhBO.UpdateTrangthaiXulyHosoDVCC3(info);

                    }
                    catch
                    {

                    }

                }
             
            }
            catch (Exception ex)
            {
                // Exceptions from validation, the update or insert calls, or BindData are shown
                // here. Writes already committed before the exception stay in place.
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes only when the print-choice combo has an item past the first selected. Index 0 and
        /// -1 (no selection) both fail and set an error marker on the name box.
        /// </summary>
        private bool KiemTraThongTin_ChonInGplx()
        {
            int cboIndex = cboInGplx.SelectedIndex;
            errNullGPLXHC.Clear();
            try
            {
                if (cboIndex < 1)
                {
                    errNullGPLXHC.SetError(txtHoVaTen, "Bắt buộc nhập Họ và Tên");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Resets the form for a new record. bindHS_GT receives whatever the code boxes hold after
        /// NhapMoiHS has run.
        /// </summary>
        private void cmdNhapMoiHS_Click(object sender, EventArgs e)
        {
            try
            {
                NhapMoiHS();
                _IsEditForm = false;
                bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
                // The held-licence grid is unbound and given a fresh empty list, so no licence
                // from the previous record carries over.
                dgvsGPLXHCarr.DataSource = null;
                _lstGplxHienco = new List<GPLXHCEntity>();
                cmd_ThemGPLXHC.Enabled = true;
                cmd_CapNhatAnh.Enabled = true;
                cmdLuuHS.Enabled = true;
                cmd_TatCapNhat.Enabled = true;
                cmd_YCNhanAnh.Enabled = true;
                // The international option shows only in international mode. The photo/signature
                // button and the birthplace box follow whether that option is checked.
                rdbQuocTe.Visible = _isGplxQuocTe;
                btnThunhanAnhChukyNguoiLx.Visible = rdbQuocTe.Checked;
                autoNOI_SINH.Enabled = rdbQuocTe.Checked;
                errorProvider_ChuyenPhatNhanh.Clear();
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
                txtHoVaTen.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Digits and control keys such as Backspace pass through. Any other key is marked handled,
        /// so it never reaches the box. char.IsNumber also accepts Unicode numerals outside 0-9.
        /// </summary>
        private void txtSoNamLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same digit-and-control filter as the years-driving box.
        /// </summary>
        private void txtSoKmLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same digit-and-control filter as the years-driving box.
        /// </summary>
        private void txtNamDaHocLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Starts the list afresh: page 1, page size 20, counts cleared, then one query through
        /// BindData.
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
                Utils.ShowMessageBox(Utils.MessType.error, ex);
            }
        }

        /// <summary>
        /// Queries one page of applications with status "01", filtered by the file type, licence
        /// class, receive date and receiver on the form. It then binds the page and works out the
        /// totals, page count, paging buttons and default selection.
        /// </summary>
        private void BindData()
        {
            try
            {
                DateTime _newDate = new DateTime();
                NguoiLX_HoSoEntity _EntityObj = new NguoiLX_HoSoEntity();


                // A null SelectedValue converts to 0.
                _EntityObj.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                _EntityObj.HangGPLX = cboHangGPLX.SelectedValue == null ? string.Empty : cboHangGPLX.SelectedValue.ToString();
                _EntityObj.TT_XuLy = "01";
                // With no date in the picker, the current date and time is used as the filter
                // date.
                _EntityObj.NgayHenTra = dtpNgayNhanHS.GetDateTimeNullableValue();
                if (_EntityObj.NgayHenTra == null)
                {
                    _EntityObj.NgayHenTra = DateTime.Now;
                }
                _EntityObj.NguoiNhanHSo = txtNguoinhanHoso.Text.Trim();
                // Search3 returns only the rows of the requested page. Page size and page number
                // come from the shared paging fields.
                var values = NguoiLX_HoSoBO.Search3(_EntityObj, _iPageSize, _iSelectedPage);

                DateTimeFormatInfo theDateInfo = new DateTimeFormatInfo();
                theDateInfo.ShortDatePattern = "dd/MM/yyyy";

                foreach (var value in values)
                {
                    // Eight-character birth dates are taken as yyyyMMdd and rewritten. For
                    // example, 19851203 gives "03" + "/" + "12" + "/" + "1985" = 03/12/1985. Other
                    // lengths stay as they are.
                    if (value.NgaySinh.ToString().Length == 8)
                    {
                        value.NgaySinh = value.NgaySinh.ToString().Substring(6, 2) + "/" + value.NgaySinh.ToString().Substring(4, 2) + "/" + value.NgaySinh.ToString().Substring(0, 4);
                    }

                    // Each receive date is parsed with the dd/MM/yyyy pattern. A non-null value
                    // that does not parse throws, and the catch then shows the exception instead
                    // of filling the grid.
                    _newDate = Convert.ToDateTime(value.NgayNhanHSo, theDateInfo);
                }
                // Only the designer-defined columns are shown.
                dgvsHoSo.AutoGenerateColumns = false;
                // An empty result clears the grid, resets the total, page label, strMaDK,
                // strSoHoSo and paging buttons, and returns.
                if (values.Count == 0)
                {
                    dgvsHoSo.DataSource = values;
                    _iRowsCount = 0;
                    _iPageCount = 0;
                    lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: 0/0";
                    txtTrang.Text = string.Empty;
                    strMaDK = string.Empty;
                    strSoHoSo = string.Empty;
                    btnFist.Enabled = _iSelectedPage > 1;
                    btnPre.Enabled = _iSelectedPage > 1;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                    return;
                }


                dgvsHoSo.DataSource = values;

                // TotalNumber on the first row carries the total across all pages, not the row
                // count of this page.
                _iRowsCount = values.Count == 0 ? 0 : int.Parse(values[0].TotalNumber.ToString());
                // The label shows the number of applications without a captured photo, then the
                // total.
                lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: " + values[0].SoBanGhiChuaNhanAnh + "/" + _iRowsCount + "";

                // Page count rounds up. With size 20, 45 rows give 45/20 + 1 = 3 and 40 rows give
                // 40/20 = 2. Seven rows give 7 % 20 = 7, so 0 + 1 = 1.
                if (_iRowsCount % _iPageSize != 0)
                {
                    _iPageCount = (_iRowsCount / _iPageSize) + 1;
                }
                else if (_iRowsCount > 0)
                {
                    _iPageCount = (_iRowsCount / _iPageSize) == 0 ? 1 : _iRowsCount / _iPageSize;
                }
                else
                {
                    _iPageCount = 0;
                }
                if (_iRowsCount > 0)
                {
                    txtTrang.Text = "Trang " + _iSelectedPage + "/" + _iPageCount;
                    // The first row becomes the default selection, so the edit button works before
                    // any row is clicked.
                    strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                }
                else
                {
                    txtTrang.Text = string.Empty;
                    strMaDK = string.Empty;
                    strSoHoSo = string.Empty;
                }

                // First/previous are enabled only past page 1, and next/last only before the last
                // page. This keeps the paging handlers within 1 to _iPageCount.
                btnFist.Enabled = _iSelectedPage > 1;
                btnPre.Enabled = _iSelectedPage > 1;
                btnNext.Enabled = _iSelectedPage < _iPageCount;
                btnLast.Enabled = _iSelectedPage < _iPageCount;
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack, is shown.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Changes the page size and goes back to page 1. The combo item's text is either a number
        /// or the all-records option.
        /// </summary>
        void cmbSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả"))
                {
                    // "Tất cả" sets the page size one above the current total so all records fit
                    // on page 1; with no records yet, the size becomes 1.
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
                    // For example, with 45 rows the all option gives a size of 46, and 45 % 46 =
                    // 45, so BindData computes one page.
                    _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                }
                // Going back to page 1 keeps the selected page valid, since a larger size can
                // leave fewer pages than the current page number.
                _iSelectedPage = 1;
                // A grid that lists rows reloads from page 1; the size set while the form loads
                // reloads nothing, so an opened record keeps its codes.
                if (_iRowsCount > 0)
                    BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.error, ex);
            }
        }

        /// <summary>
        /// The paging handlers only move _iSelectedPage and reload. BindData's button states keep
        /// the page in range.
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
                Utils.ShowMessageBox(Utils.MessType.error, ex);
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                // Reachable only from page 2 or later, since BindData disables the previous button
                // on page 1.
                _iSelectedPage--;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.error, ex);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Reachable only before the last page, since BindData disables the next button on
                // the last page.
                _iSelectedPage++;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.error, ex);
            }
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the page count worked out by the last BindData call.
                _iSelectedPage = _iPageCount;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.error, ex);
            }
        }

        /// <summary>
        /// Deletes each checked applicant by registration code, one at a time. It stops at the
        /// first failed delete, and rows deleted before that stay deleted.
        /// </summary>
        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            bool kt = false;
            NguoiLX_HoSoEntity _EntityObj = new NguoiLX_HoSoEntity();
            try
            {
                // Commits a pending checkbox edit, so the box the user clicked last counts as
                // checked.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (dgvsHoSo.RowCount > 0)
                {
                    if (dgvsHoSo.TotalCheckedCheckBoxes <= 0)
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
                        // Column 0 is the checkbox. A cell with a null value counts as unchecked.
                        if (dgvsHoSo.Rows[i].Cells[0].Value != null)
                        {
                            if (dgvsHoSo.Rows[i].Cells[0].Value.Equals(true))
                            {
                                // One entity object is reused, and its MaDK is overwritten for
                                // each checked row.
                                _EntityObj.MaDK = dgvsHoSo.Rows[i].Cells[MaDK.Name].Value.ToString();
                                if (NguoiLXBO.DeleteRecord2(_EntityObj))
                                {
                                    kt = false;
                                }
                                else
                                {
                                    kt = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.warning, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }

                // kt is true only when a delete failed and broke the loop. Otherwise the success
                // message is shown.
                if (kt)
                {
                    Utils.ShowMessageBox(Utils.MessType.warning, DEL_MESSAGE_USESSES);
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.information, DEL_MESSAGE_SUSSES);
                }
                // The grid reloads after success and after failure alike, so it shows which rows
                // remain.
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.error, ex);
            }
        }

        /// <summary>
        /// Opens the selected record for editing, falling back to the first grid row when nothing
        /// is selected. NhapMoiHS resets the form before LoadDuLieuMacDinh fills it with the
        /// record's values.
        /// </summary>
        private void tbnEdit_Click(object sender, EventArgs e)
        {
            try
            {

                if (string.IsNullOrEmpty(strMaDK))
                {
                    if (dgvsHoSo.RowCount > 0)
                    {
                        strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                        strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                    }
                }
                if (!string.IsNullOrEmpty(strMaDK))
                {
                    errNull_HS.Clear();
                    errNullGPLXHC.Clear();
                    error_GplxQuocte.Clear();
                    errorProvider_ChuyenPhatNhanh.Clear();
                    NhapMoiHS();
                    LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                    _IsEditForm = true;
                  
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.warning, "Bạn chưa chọn bản để xem!");

                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// A double-click on a data row selects and opens it. A header double-click (row index -1)
        /// reuses the previous selection. Unlike the edit button, this path skips NhapMoiHS and
        /// runs TTXuLy04 after loading.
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
                if (strMaDK.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                _IsEditForm = true;
                LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                TTXuLy04();
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.error, ex);
            }
        }

        /// <summary>
        /// Keeps strMaDK/strSoHoSo on the row last clicked, so the edit button opens that row.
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
                Utils.ShowMessageBox(Utils.MessType.error, ex);
            }
        }
        /// <summary>
        /// Opens the capture dialog that matches the camera type in the settings. Any other setting
        /// opens none. Either way, the stored application is read back and its portrait is shown.
        /// </summary>
        private void cmd_YCNhanAnh_Click(object sender, EventArgs e)
        {
            try
            {

                // Any text in the code box counts as a record, including spaces only.
                if (txtMaDK.Text.Length > 0)
                {
                    string hangmayAnh = appConfig.getSettingValue(appConfig.Keys.PM2.HangMayAnh);
                    if (hangmayAnh == ThietBiThuNhanAnh.ThuNhanTrucTiep.Webcam)
                    {
                        PM2.frmThuNhanTuWC frm = new PM2.frmThuNhanTuWC(_UserLogin, txtMaDK.Text, txtSoHS.Text, "");
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        // ShowDialog blocks, so the reload below runs only after the capture
                        // dialog closes.
                        frm.ShowDialog();
                    }
                    else if (hangmayAnh == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonPS)
                    {
                        PM2.frmThuNhanTrucTiep frm = new PM2.frmThuNhanTrucTiep(_UserLogin, txtMaDK.Text, txtSoHS.Text, "");
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.ShowDialog();
                    }
                    else if (hangmayAnh == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonEOS)
                    {
                        NORLELIO.GPLX.CaptureImage.frmThuNhanTrucTiepEOS frm = new NORLELIO.GPLX.CaptureImage.frmThuNhanTrucTiepEOS(_UserLogin, txtMaDK.Text, txtSoHS.Text, "");
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.ShowDialog();
                    }

                    NguoiLX_HoSoEntity objEntity = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity objEntity2 = new NguoiLX_HoSoEntity();
                    objEntity2.MaDK = txtMaDK.Text.Trim();
                    objEntity2.SoHoSo = txtSoHS.Text.Trim();
                    // The portrait comes from the stored application's path, not from the form,
                    // read after the dialog has closed.
                    objEntity = NguoiLX_HoSoBOBase.SelectById(objEntity2);

                    displayImage = AnhChanDungBO.HienThiAnhChanDung_FromXMLFile(objEntity.DuongDanAnh);
                    AnhChanDung.Image = displayImage;

                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.warning, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception ex)

            {
                MessageBox.Show(ex.Message, "GPLX-Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows a portrait from a path. An existing file is decoded directly. Otherwise the value
        /// goes to the XML lookup, which returns a base64 image, an empty string (nothing shown) or
        /// "-1".
        /// </summary>
        private void HienThiAnhChanDung(string duongdanAnhChandung)
        {
            try
            {
                // The picture is cleared first, so an empty path or a failed lookup leaves no
                // earlier portrait on screen.
                AnhChanDung.Image = null;
                if (!string.IsNullOrEmpty(duongdanAnhChandung))
                {
                    if (!File.Exists(duongdanAnhChandung))
                    {
                        string anhChanDung = AnhChanDungBO.GET_StringAnhCDFromXMLFile(duongdanAnhChandung);
                        if (!string.IsNullOrEmpty(anhChanDung))
                        {
                            // "-1" from the lookup means the stored portrait fails its check. The
                            // picture stays empty, and the user is warned that it was changed
                            // outside the program.
                            if (!"-1".Equals(anhChanDung))
                            {
                                // A string that is not valid base64 throws here, and the catch
                                // clears the picture.
                                byte[] bytes = Convert.FromBase64String(anhChanDung);
                                displayImage = FreeImageLib.jp2ToBitmap(bytes);
                                AnhChanDung.Image = displayImage;
                            }
                            else
                            {
                                AnhChanDung.Image = null;
                                Utils.ShowMessageBox(Utils.MessType.warning, "Ảnh chân dung đã bị thay đổi trái phép ngoài chương trình!");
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
            }
        }
        private void cmd_CapNhatAnh_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the import dialog for the current record, then reads the stored application again.
        /// Its portrait is shown when it has a path, and the picture is cleared otherwise.
        /// </summary>
        private void cmd_TatCapNhat_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaDK.Text.Length > 0)
                {
                    PM2.frmImport frm = new PM2.frmImport(_UserLogin, txtMaDK.Text, txtSoHS.Text, "");
                    frm.ShowDialog();

                    NguoiLX_HoSoEntity objEntity = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity objEntity2 = new NguoiLX_HoSoEntity();
                    objEntity2.MaDK = txtMaDK.Text.Trim();
                    objEntity2.SoHoSo = txtSoHS.Text.Trim();
                    objEntity = NguoiLX_HoSoBOBase.SelectById(objEntity2);
                    //Nếu entity có ảnh thì hiển thị ra picture
                    if (!string.IsNullOrEmpty(objEntity.DuongDanAnh))
                    {
                        displayImage = AnhChanDungBO.HienThiAnhChanDung_FromXMLFile(objEntity.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        AnhChanDung.Image = null;
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.warning, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.error, ex.Message);
            }
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtHoVaTen_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Although wired by this name, it edits txtNoiTT. It strips leading spaces, collapses runs
        /// of spaces, restores the caret, trims to the allowed length and copies the result into
        /// txtNoiCT.
        /// </summary>
        private void txtDiaChiTT_KeyUp(object sender, KeyEventArgs e)
        {
            int sStart = txtNoiTT.SelectionStart;
            string sText = txtNoiTT.Text;
            int iTemp = 0;
            // Counts the leading spaces so Remove can cut them in one call. For example, "  ab"
            // gives 2.
            while (iTemp < sText.Length && sText.Substring(iTemp, 1).Equals(" "))
            {
                iTemp = iTemp + 1;
            }
            //Xoa het khoang trang o dau chuoi
            sText = sText.Remove(0, iTemp);

            //Thay cụm 2 khoảng trắng "  " bằng 1 khoảng trắng " "
            while (sText.Contains("  "))
            {
                // Replace works in one pass, so a run of four spaces becomes two and then one. The
                // loop repeats until no double space is left.
                sText = sText.Replace("  ", " ");
            }
            txtNoiTT.Text = sText;
            txtNoiTT.SelectionStart = sStart;
            //Kiểm tra độ dài chuỗi
            bool _result = StringUtils.CheckDiaChiChiTietLength(txtNoiTT.Text);
            // Each key-up that fails the length check drops one character from the end.
            if (!_result) txtNoiTT.Text = txtNoiTT.Text.Substring(0, txtNoiTT.Text.Length - 1);

            // The copy is trimmed, so a trailing space typed in txtNoiTT does not reach txtNoiCT.
            txtNoiCT.Text = txtNoiTT.Text.Trim();
        }

        /// <summary>
        /// The exam-session handling runs when the dropdown closes.
        /// </summary>
        private void cboMaKySH_DropDownClosed(object sender, EventArgs e)
        {
            XuLy_CboKySatHach();
        }

        /// <summary>
        /// Same clean-up as the txtNoiTT handler, but for txtNoiCT alone. Here the length check
        /// runs on the cleaned text before it is written back, and nothing is copied elsewhere.
        /// </summary>
        private void txtDiaChiCT_KeyUp(object sender, KeyEventArgs e)
        {
            int sStart = txtNoiCT.SelectionStart;
            string sText = txtNoiCT.Text;
            int iTemp = 0;
            while (iTemp < sText.Length && sText.Substring(iTemp, 1).Equals(" "))
            {
                iTemp = iTemp + 1;
            }
            //Xoa het khoang trang o dau chuoi
            sText = sText.Remove(0, iTemp);

            //Thay cụm 2 khoảng trắng bằng 1 khoảng trắng
            while (sText.Contains("  "))
            {
                sText = sText.Replace("  ", " ");
            }


            //Kiểm tra độ dài chuỗi
            bool _result = StringUtils.CheckDiaChiChiTietLength(sText);
            if (!_result) sText = sText.Substring(0, sText.Length - 1);

            txtNoiCT.Text = sText;
            txtNoiCT.SelectionStart = sStart;
        }
    }
}
