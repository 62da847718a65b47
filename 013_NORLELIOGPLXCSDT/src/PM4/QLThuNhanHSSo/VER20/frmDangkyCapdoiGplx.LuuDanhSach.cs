/*
 * Saves a driving-licence application entered on the form and keeps a paged list of applications
 * in step with it. On save, the code writes or updates a person record and an application record
 * through the business-object layer. It then writes, updates or removes dependent express-delivery
 * and international-licence rows directly through the LINQ to SQL context, keyed by the
 * registration code in txtMaDK. After a successful save it rebinds the list and pushes a status
 * update for the linked service record. The paging fields _iPageSize, _iSelectedPage, _iRowsCount
 * and _iPageCount are shared by BindData and the paging buttons. The selection fields strMaDK and
 * strSoHoSo are set by grid clicks and read by the edit, view and load actions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public partial class frmDangkyCapdoiGplx : Form
    {
        /// <summary>
        /// Saves the person first, then the application, then the dependent rows, because the
        /// delivery and international rows are keyed by the registration code those first saves
        /// establish. Only a save that gets through every step reaches BindData and the status
        /// update. Every early return skips both of them.
        /// </summary>
        private void cmdLuuHS_Click(object sender, EventArgs e)
        {
            txtHovatenIn.ReadOnly = true;
            // Recomputed on every save from the code box, so the path does not depend on the
            // isEdit value left by earlier actions. An empty or whitespace-only code takes the
            // insert path, and any other code takes the update path.
            isEdit = !String.IsNullOrEmpty(txtMaDK.Text.Trim());
          
            try
            {
                // Nothing is written unless IsNull returns false and both check methods return
                // true. This handler shows no message of its own when a check fails.
                if (!IsNull() && KiemTraThongTin_ChuyenPhatNhanh() && KiemTraThongTin_GplxQuocte())
                {

                    #region
                    if (isEdit)//sửa dữ liệu
                    {
                        if (UpdateHocVien())
                        {
                            // When the application update fails (UpdateHoSo has already said
                            // why), the service and international rows are not written.
                            if (!UpdateHoSo())
                            {
                                return;
                            }

                            #region Lưu thông tin chuyển phát nhanh
                            if (chkChuyenPhatNhanh.Checked)
                            {
                                try
                                {
                                    // An existing delivery row for this code is edited in place,
                                    // and otherwise a new one is inserted. Each branch submits on
                                    // its own, so the row is stored even if later steps fail.
                                    var trachuyen = _dbVpdkCtx.NguoiLX_Hoso_DichVus.Where(q => q.MADK.Equals(txtMaDK.Text)).FirstOrDefault();
                                    if (trachuyen != null)
                                    {
                                        var CapNhat = _dbVpdkCtx.NguoiLX_Hoso_DichVus.First(p => p.MADK.Equals(txtMaDK.Text.Trim()));
                                        CapNhat.TEN = txtChuyenPhatNhanh_Ten.Text.Trim();
                                        CapNhat.DIEN_THOAI = txtChuyenPhatNhanh_DienThoai.Text.Trim();
                                        CapNhat.DIACHI = txtChuyenPhatNhanh_DiaChi.Text.Trim();
                                        // A null or non-DM_DVHCEntity value here throws, and the
                                        // catch reports the error to the user.
                                        CapNhat.MA_DVHC = ((txtChuyenPhatNhanh_DiaChiDVHC.Value) as DM_DVHCEntity).MaDV;
                                        // SubmitChanges writes every pending change tracked by the
                                        // shared context, not only this row.
                                        _dbVpdkCtx.SubmitChanges();
                                    }
                                    else
                                    {
                                        // MADK_DVCC3 falls back to an empty string when no
                                        // looked-up record is held in _objTracuuCapdoiGplx.
                                        NguoiLX_Hoso_DichVu Addnew = new NguoiLX_Hoso_DichVu()
                                        {
                                            MADK = txtMaDK.Text.Trim(),
                                            MADK_DVCC3 = (_objTracuuCapdoiGplx != null ? _objTracuuCapdoiGplx.MaDK_DVCC3 : string.Empty),
                                            TEN = txtChuyenPhatNhanh_Ten.Text.Trim(),
                                            DIEN_THOAI = txtChuyenPhatNhanh_DienThoai.Text.Trim(),
                                            DIACHI = txtChuyenPhatNhanh_DiaChi.Text.Trim(),
                                            MA_DVHC = ((txtChuyenPhatNhanh_DiaChiDVHC.Value) as DM_DVHCEntity).MaDV
                                        };
                                        _dbVpdkCtx.NguoiLX_Hoso_DichVus.InsertOnSubmit(Addnew);
                                        _dbVpdkCtx.SubmitChanges();
                                    }
                                }
                                catch (Exception exDv)
                                {
                                    // The error is shown, but the save carries on to the
                                    // international row, the rebind and the status update.
                                    Utils.ShowMessageBox(Utils.MessType.ERROR, exDv);
                                }
                            }
                            else// không chuyển phát nhanh: xóa
                            {
                                try
                                {
                                    // Unticking the delivery box removes any stored delivery row
                                    // for this code. A failure here is swallowed, so the save
                                    // continues without telling the user.
                                    var daxoa = _dbVpdkCtx.NguoiLX_Hoso_DichVus.Where(q => q.MADK.Equals(txtMaDK.Text)).FirstOrDefault();
                                    if (daxoa != null)
                                    {
                                        _dbVpdkCtx.NguoiLX_Hoso_DichVus.DeleteOnSubmit(daxoa);
                                        _dbVpdkCtx.SubmitChanges();
                                    }

                                }
                                catch { }
                            }
                            #endregion

                            #region Lưu thông tin gplx quốc tế
                            // The birthplace row is written only when the form is in
                            // international-licence mode, and its errors are swallowed.
                            if (_isGplxQuocTe)
                            {
                                try
                                {
                                    // When no international row exists yet, one is inserted here
                                    // as on the insert path.
                                    var nguoilx_hoso_quocte = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.FirstOrDefault(p => p.MaDK.Equals(txtMaDK.Text.Trim()));
                                    if (nguoilx_hoso_quocte == null)
                                    {
                                        nguoilx_hoso_quocte = new NguoiLX_Hoso_Quocte() { MaDK = txtMaDK.Text.Trim() };
                                        _dbVpdkCtx.NguoiLX_Hoso_Quoctes.InsertOnSubmit(nguoilx_hoso_quocte);
                                    }
                                    nguoilx_hoso_quocte.NOI_SINH = txtNoiSinh.Text.Trim();
                                    // A single submit stores both a newly inserted row and the
                                    // NOI_SINH value set on it.
                                    _dbVpdkCtx.SubmitChanges();
                                }
                                catch { }
                            }
                            #endregion

                        }
                        else
                        {
                            // A failed person update stops the save before the application, the
                            // dependent rows, the rebind and the status update.
                            Utils.ShowMessageBox(Utils.MessType.USESSESS, MESSAGE_USESSES_EDIT);
                            return;
                        }

                    }
                    else // thêm dữ liệu
                    {
                        // On the insert path the application is created only after the person
                        // succeeds, and the dependent rows only after both succeed.
                        if (InsertHocVien())
                        {
                            if (InsertHoSo())
                            {
                                #region Lưu thông tin chuyển phát nhanh
                                // Unlike the edit path, this branch does not look for an existing
                                // row before inserting. Any insert error, including a null DVHC
                                // selection, is swallowed.
                                if (chkChuyenPhatNhanh.Checked)
                                {
                                    try
                                    {

                                        NguoiLX_Hoso_DichVu Addnew = new NguoiLX_Hoso_DichVu()
                                        {
                                            MADK = txtMaDK.Text.Trim(),
                                            MADK_DVCC3 = (_objTracuuCapdoiGplx != null ? _objTracuuCapdoiGplx.MaDK_DVCC3 : string.Empty),
                                            TEN = txtChuyenPhatNhanh_Ten.Text.Trim(),
                                            DIEN_THOAI = txtChuyenPhatNhanh_DienThoai.Text.Trim(),
                                            DIACHI = txtChuyenPhatNhanh_DiaChi.Text.Trim(),
                                            MA_DVHC = ((txtChuyenPhatNhanh_DiaChiDVHC.Value) as DM_DVHCEntity).MaDV
                                        };
                                        _dbVpdkCtx.NguoiLX_Hoso_DichVus.InsertOnSubmit(Addnew);
                                        _dbVpdkCtx.SubmitChanges();
                                    }
                                    catch { }
                                }
                                #endregion

                                #region Lưu thông tin gplx quốc tế
                                // The international row is inserted with the typed birthplace; a
                                // failure here leaves the saved application in place.
                                if (_isGplxQuocTe)
                                {
                                    try
                                    {
                                        NguoiLX_Hoso_Quocte nguoilx_hoso_quocte = new NguoiLX_Hoso_Quocte()
                                        {
                                            MaDK = txtMaDK.Text.Trim(),
                                            NOI_SINH = txtNoiSinh.Text.Trim()
                                        };
                                        _dbVpdkCtx.NguoiLX_Hoso_Quoctes.InsertOnSubmit(nguoilx_hoso_quocte);
                                        _dbVpdkCtx.SubmitChanges();
                                    }
                                    catch { }
                                }
                                #endregion

                                #region Hỏi người dùng có muốn sử dụng ảnh cũ không
                                // The question is asked only when a looked-up record exists and
                                // carries a non-empty AnhChanDung value.
                                if (_objTracuuCapdoiGplx != null && !string.IsNullOrEmpty(_objTracuuCapdoiGplx.AnhChanDung))
                                {
                                    if (MessageBox.Show("Bạn có muốn sử dụng lại ảnh chân dung không?", "Xác nhận sử dụng lại ảnh chân dung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                    }
                                }
                                #endregion

                                // Marks the form as editing the record just created.
                                isEdit = true;

                            }
                            else
                            {
                                #region Xóa hồ sơ

                                // Undoes a half-finished insert when the application could not be
                                // saved. Documents are deleted first, then the application, then
                                // the person, so child rows go before their parents. The clean-up
                                // runs only when both codes are present.
                                if (!string.IsNullOrEmpty(txtMaDK.Text) && !string.IsNullOrEmpty(txtSoHS.Text))
                                {

                                    NguoiLXHS_GiayToEntity NguoiLXHS_GiayToEntity = new NguoiLXHS_GiayToEntity();
                                    NguoiLXHS_GiayToEntity.MaDK = txtMaDK.Text.Trim();
                                    NguoiLXHS_GiayToEntity.SoHoSo = txtSoHS.Text.Trim();
                                    NguoiLXHS_GiayToBO.DeleteRecord2(NguoiLXHS_GiayToEntity);


                                    NguoiLX_HoSoEntity objdelete = new NguoiLX_HoSoEntity();
                                    objdelete.MaDK = txtMaDK.Text.Trim();
                                    objdelete.SoHoSo = txtSoHS.Text.Trim();
                                    NguoiLX_HoSoBO.DeleteRecord(objdelete);
                                    NguoiLXEntity objNLX = new NguoiLXEntity();
                                    objNLX.MaDK = txtMaDK.Text.Trim();
                                    NguoiLXBO.DeleteRecord(objNLX);
                                    txtMaDK.Text = String.Empty;
                                    txtSoHS.Text = String.Empty;
                                }
                                #endregion

                                // Leaves without rebinding or sending the status update, since no
                                // application exists any more.
                                return;

                            }


                        }
                        else
                        {
                            // A failed person insert ends the save with nothing further written.
                            return;
                        }
                    }
                    #endregion
                    // Reloads the current page of the list so the saved application shows with its
                    // new values.
                    BindData();

                    #region Cập nhật trạng thái xử lý hồ sơ đăng ký Dich vụ cấp đổi GPLX (DVCC3)

                    try
                    {
                        // Sends the delivery details with a fixed status value. When no row is
                        // selected in dgvsGPLXHCarr, SelectedRows[0] throws. The catch below then
                        // shows the error and skips this update, but the records already submitted
                        // stay saved. A null DVHC selection gives an empty MaDV here instead of
                        // throwing.
                        DichVuBuuChinhEntity ObjDvbc = new DichVuBuuChinhEntity()
                        {
                            MaDK = CommonBO.GetStringValueFromGrid(txtMaDK.Text),
                            MaDK_DVC = CommonBO.GetStringValueFromGrid(lblMaDK_DVC.Text),
                            SoGPLX = CommonBO.GetStringValueFromGrid(dgvsGPLXHCarr.SelectedRows[0].Cells[SoGPLXHC.Name].Value),
                            BuuChinhDiaChi = CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_DiaChi.Text.Trim()),
                            BuuChinhDienThoai = CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_DienThoai.Text.Trim()),
                            BuuChinhTen = CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_Ten.Text.Trim()),
                            BuuChinhMaDVHC = txtChuyenPhatNhanh_DiaChiDVHC.Value != null ? ((txtChuyenPhatNhanh_DiaChiDVHC.Value) as DM_DVHCEntity).MaDV : string.Empty,
                            TrangThai = "4" //Cập nhật hồ sơ
                        };

                        DichVuBuuChinhBO.UpdateTrangthaiXulyHosoDVCC3(ObjDvbc);

                    }
                    catch (Exception exDvbc)
                    {
                        Utils.ShowMessageBox(Utils.MessType.ERROR, exDvbc);
                    }
                    #endregion
                }
            }
            catch (Exception sa)
            {
                // Each earlier SubmitChanges and business-object call has already committed on its
                // own, so an error caught here does not roll back work done before it.
                MessageBox.Show(sa.Message, "Thông báo lỗi!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Puts the form into a blank new-application state. It clears the existing-licence list,
        /// re-enables the save and photo buttons, and clears the error markers. Any exception is
        /// swallowed, and the steps after it are then skipped.
        /// </summary>
        private void cmdNhapMoiHS_Click(object sender, EventArgs e)
        {
            try
            {
                NhapMoiHS();
                isEdit = false;
                bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());

                #region reset Panel_GPLXHC
                dgvsGPLXHCarr.DataSource = null;
                _lstGplxHienco = new List<GPLXHCEntity>();
                cmd_ThemGPLXHC.Enabled = true;
                cmd_CapNhatAnh.Enabled = true;
                cmdLuuHS.Enabled = true;
                cmd_TatCapNhat.Enabled = true;
                cmd_YCNhanAnh.Enabled = true;
                #endregion
                // The international option is shown only in international-licence mode. The
                // signature-capture button and the birthplace box follow whether that option is
                // checked.
                rdbQuocTe.Visible = _isGplxQuocTe;
                btnThunhanAnhChukyNguoiLx.Visible = rdbQuocTe.Checked;
                txtNoiSinh.Enabled = rdbQuocTe.Checked;
                errorProvider_ChuyenPhatNhanh.Clear();
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
                // Selecting index 0 throws on an empty combo. The catch then swallows it, and the
                // focus step is skipped.
                cboMaTrichNgang.SelectedIndex = 0;
                txtHoVaTen.Focus();
            }
            catch { }
        }
        /// <summary>
        /// Lets through only characters that Char.IsNumber accepts, which covers any Unicode
        /// numeric character, plus control keys such as Backspace. Setting Handled to true drops
        /// every other key.
        /// </summary>
        private void txtSoNamLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same numeric-only key filter as txtSoNamLX_KeyPress, applied to the distance box.
        /// </summary>
        private void txtSoKmLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same numeric-only key filter, applied to the years-of-study box.
        /// </summary>
        private void txtNamDaHocLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Resets paging to page 1 with 20 rows per page and clears the page label before the first
        /// bind. Counts are rebuilt by BindData from the search result.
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
                txtTrang.Text = String.Empty;

                BindData();

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }

        }
        /// <summary>
        /// Builds the search filter from the combos, the date picker and the receiver name, with a
        /// fixed processing-state value. It fetches one page via Search3 and recomputes the counts
        /// and button states from it. Any error is shown in full, and the grid keeps its earlier
        /// data.
        /// </summary>
        private void BindData()
        {
            try
            {
                NguoiLX_HoSoEntity Dto = new NguoiLX_HoSoEntity();
                // Convert.ToInt32 turns a null SelectedValue into 0, so having no type selected
                // searches with type 0.
                Dto.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                Dto.HangGPLX = cboHangGPLX.SelectedValue == null ? "" : cboHangGPLX.SelectedValue.ToString();
                Dto.TT_XuLy = "01";

                Dto.NgayHenTra = dtpNgayNhanHS.GetDateTimeNullableValue();
                // An empty date picker filters by the current date and time instead of by no date.
                if (!Dto.NgayHenTra.HasValue)
                {
                    Dto.NgayHenTra = DateTime.Now;
                }
                Dto.NguoiNhanHSo = txtNguoinhanHoso.Text.Trim();
                var list = NguoiLX_HoSoBO.Search3(Dto, _iPageSize, _iSelectedPage);
                DateTimeFormatInfo dateInfo = new DateTimeFormatInfo();
                dateInfo.ShortDatePattern = "dd/MM/yyyy";
                foreach (var item in list)
                {
                    // Only 8-character values are rewritten, from year-month-day digits to
                    // day/month/year. For example, "19850312" becomes "12/03/1985", and any other
                    // length is left as it is.
                    if (item.NgaySinh.ToString().Length == 8)
                    {
                        item.NgaySinh = item.NgaySinh.ToString().Substring(6, 2) + "/" + item.NgaySinh.ToString().Substring(4, 2) + "/" + item.NgaySinh.ToString().Substring(0, 4);
                    }
                    var ret = Convert.ToDateTime(item.NgayNhanHSo, dateInfo);
                }
                dgvsHoSo.AutoGenerateColumns = false;

                // An empty result clears the grid, but the page label, counts, selection codes and
                // buttons keep the values from the previous bind.
                if (list.Count == 0)
                {
                    dgvsHoSo.DataSource = list;
                }
                else
                {

                    dgvsHoSo.DataSource = list;
                    // The total across all pages comes from TotalNumber on the first row of the
                    // page.
                    _iRowsCount = list.Count == 0 ? 0 : int.Parse(list[0].TotalNumber.ToString());

                    lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: " + list[0].SoBanGhiChuaNhanAnh + "/" + _iRowsCount.ToString();
                    // Rounds the page count up. For example, 45 rows at 20 per page leave a
                    // remainder of 5, so 45/20 = 2 plus 1 gives 3 pages. With 40 rows the
                    // remainder is 0, which gives exactly 2 pages.
                    if (_iRowsCount % _iPageSize != 0)
                        _iPageCount = (_iRowsCount / _iPageSize) + 1;
                    else
                    {
                        _iPageCount = _iRowsCount == 0 ? 0 : (_iRowsCount / _iPageSize) == 0 ? 1 : (_iRowsCount / _iPageSize);
                    }

                    if (_iRowsCount > 0)
                    {
                        txtTrang.Text = "Trang " + _iSelectedPage.ToString() + "/" + _iPageCount.ToString();
                        // The first row's codes become the current selection, so Edit without a
                        // click opens the first row on the page.
                        strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                        strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                    }
                    else
                    {
                        txtTrang.Text = string.Empty;
                        strMaDK = string.Empty;
                        strSoHoSo = string.Empty;
                    }
                    // The first and previous buttons work only past page 1, and the next and last
                    // buttons only before the final page. The paging handlers rely on this because
                    // they do not check bounds.
                    btnFist.Enabled = _iSelectedPage > 1;
                    btnPre.Enabled = _iSelectedPage > 1;
                    btnNext.Enabled = (_iSelectedPage < _iPageCount);
                    btnLast.Enabled = (_iSelectedPage < _iPageCount);
                }


            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #region Button pagging
        /// <summary>
        /// Changes the page size and reloads. "Tất cả" sets the size to one more than the total.
        /// For example, 45 rows give a size of 46, so 45 % 46 is not 0 and BindData computes 0 + 1
        /// = 1 page holding every row.
        /// </summary>
        private void cmbSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả"))
                {
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
                    // A non-numeric entry makes int.Parse throw, and the catch reports it with the
                    // page size unchanged.
                    _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                }
                // A grid that lists rows reloads from page 1; the size set while the form loads
                // reloads nothing, so an opened record keeps its codes.
                _iSelectedPage = 1;
                if (_iRowsCount > 0)
                    BindData();
            }
            catch (Exception err)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, err);
            }
        }
        private void btnFist_Click(object sender, EventArgs e)
        {//first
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
                // No lower bound is checked here. Going below page 1 is prevented only by BindData
                // disabling this button on page 1.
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
                // No upper bound is checked here. BindData disables this button on the last page.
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
                // Jumps to the page count computed by the last bind.
                _iSelectedPage = _iPageCount;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }
        #endregion
        /// <summary>
        /// Deletes every ticked row, one registration code at a time, and stops at the first
        /// failure. Rows deleted before that failure stay deleted. The same entity is reused for
        /// each row, with only MaDK changed.
        /// </summary>
        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            bool Boo = false;
            NguoiLX_HoSoEntity Dto = new NguoiLX_HoSoEntity();
            try
            {
                // Commits a pending checkbox edit in the current cell, so a tick the user just
                // made is counted and read below.
                this.dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (this.dgvsHoSo.RowCount > 0)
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

                    for (int j = 0; j < this.dgvsHoSo.RowCount; j++)
                    {
                        // Column 0 holds the tick box. Only a value equal to true counts, so an
                        // empty or unticked cell is skipped.
                        if (dgvsHoSo.Rows[j].Cells[0].Value != null && dgvsHoSo.Rows[j].Cells[0].Value.Equals(true))
                        {

                            Dto.MaDK = dgvsHoSo.Rows[j].Cells[MaDK.Name].Value.ToString();
                            if (NguoiLXBO.DeleteRecord2(Dto))
                            {
                                Boo = false;
                            }
                            else
                            {
                                Boo = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.USESSESS, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }
                // Boo is true only when the loop broke on a failed delete. It stays false when
                // every ticked row was deleted.
                if (Boo)
                {

                    Utils.ShowMessageBox(Utils.MessType.USESSESS, DEL_MESSAGE_USESSES);
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.SUSSESS, DEL_MESSAGE_SUSSES);
                }
                BindData();

            }
            catch (Exception es)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, es);
            }
        }

        /// <summary>
        /// Opens the selected application for editing, or the first row of the page when nothing
        /// has been picked yet. The form is cleared by NhapMoiHS before LoadDuLieuMacDinh fills it,
        /// so no values from the previous record remain. Errors are swallowed without a message.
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
                    NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.USESSESS, "Bạn chưa chọn bản để xem!");
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// A double-click on a data row selects that row and opens it. A double-click on the header
        /// row (index -1) keeps the previous selection and opens that instead. TTXuLy04 runs after
        /// the record is loaded.
        /// </summary>
        private void dgvsHoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                this.dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();

                }
                if (strMaDK.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.USESSESS, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;

                }
                isEdit = true;
                LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                TTXuLy04();

                errNull_HS.Clear();
                errNullGPLXHC.Clear();

            }
            catch (Exception es)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, es);
            }
        }

        /// <summary>
        /// Records the clicked row's codes, so the Edit and double-click actions act on the last
        /// row released under the mouse.
        /// </summary>
        private void dgvsHoSo_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                this.dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();

                }
            }
            catch (Exception es)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, es);
            }
        }

        /// <summary>
        /// Opens the capture dialog that matches the camera type in the application settings. When
        /// the setting matches none of the three types, no dialog opens, but the photo is still
        /// reloaded. After the modal dialog closes, the application is read again and its stored
        /// image path is shown, or the picture is cleared when the path is empty. Errors are
        /// swallowed.
        /// </summary>
        private void cmd_YCNhanAnh_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaDK.Text.Length > 0)
                {
                    string _HangMayAnh = NORLELIO.GPLX.COMMON.appConfig.getSettingValue(NORLELIO.GPLX.COMMON.appConfig.Keys.PM2.HangMayAnh);//lay thiet bi chup          
                    if (_HangMayAnh == ThietBiThuNhanAnh.ThuNhanTrucTiep.Webcam)
                    {
                        PM2.frmThuNhanTuWC fr = new PM2.frmThuNhanTuWC(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                        fr.StartPosition = FormStartPosition.CenterScreen;
                        fr.ShowDialog();
                    }
                    else if (_HangMayAnh == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonPS)
                    {
                        PM2.frmThuNhanTrucTiep fr = new PM2.frmThuNhanTrucTiep(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                        fr.StartPosition = FormStartPosition.CenterScreen;
                        fr.ShowDialog();
                    }
                    else if (_HangMayAnh == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonEOS)
                    {
                        CaptureImage.frmThuNhanTrucTiepEOS fr = new CaptureImage.frmThuNhanTrucTiepEOS(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                        fr.StartPosition = FormStartPosition.CenterScreen;
                        fr.ShowDialog();

                    }

                    // load anh
                    NguoiLX_HoSoEntity ObjListAnh = new NguoiLX_HoSoEntity();  


                    NguoiLX_HoSoEntity DtoHoSo = new NguoiLX_HoSoEntity();
                    DtoHoSo.MaDK = txtMaDK.Text.Trim();
                    DtoHoSo.SoHoSo = txtSoHS.Text.Trim();

                    // Reads the application fresh from storage, so a photo saved by the capture
                    // dialog appears in the picture box.
                    ObjListAnh = NguoiLX_HoSoBO.SelectById(DtoHoSo);

                    if (!string.IsNullOrEmpty(ObjListAnh.DuongDanAnh))
                    {
                        // Decodes the file at DuongDanAnh into the bitmap shown. The same bitmap
                        // is also kept in displayImage for other code on the form.
                        displayImage = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(ObjListAnh.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                        AnhChanDung.Image = null;

                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.USESSESS, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception) { } 
        }

    }
}
