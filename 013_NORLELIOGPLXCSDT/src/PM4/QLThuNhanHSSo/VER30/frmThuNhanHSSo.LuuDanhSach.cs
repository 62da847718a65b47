/*
 * Handles the record-intake form's save, paging, list, edit, delete and photo-capture actions.
 * Saving validates the inputs and then takes one of two paths. It either updates the driver,
 * record, international licence and held-licence data, or inserts the driver and record, deleting
 * by code what was written when the record insert fails. It then reloads the list and sets the
 * postal delivery state. BindData loads one page of records and sets the page count, navigation
 * buttons and the codes strMaDK/strSoHoSo, which grid clicks also set and the edit handlers read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Globalization;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.CSDT.PM2;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using log4net;
using System.Xml.XPath;
using NORLELIO.GPLX.CaptureImage;
using NORLELIO.GPLX.TwainNet;
using System.Xml.Serialization;
using System.Linq.Expressions;
using LORMETEC.GPLX.DAL.VPDK.DTO;
using LORMETEC.GPLX.DAL.VPDK.BO;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL;

using CommonBO = NORLELIO.GPLX.BO.CommonBO;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    public partial class frmThuNhanHSSo : Form
    {
        #region evenclick
        private void cmdLuuHS_Click(object sender, EventArgs e)
        {
            txtHovatenIn.ReadOnly = true;
            // Edit or insert is chosen only by whether the code box holds text after trimming, so
            // a box of spaces takes the insert path.
            _IsEditForm = !string.IsNullOrEmpty(txtMaDK.Text.Trim());
            try
            {
                // The save goes on only when IsNull reports nothing missing and both the postal
                // and international checks pass; if any check fails, the handler returns before
                // any write.
                if (!(!IsNull() && KiemTraThongTin_ChuyenPhatNhanh() && KiemTraThongTin_GplxQuocte()))
                    return;
                // In edit mode the record, international, postal and held-licence updates run only
                // after the driver update succeeds; a failed driver update shows an error and
                // stops the save.
                if (_IsEditForm)
                {
                    // Update nguoi lai xe
                    if (UpdateHocVien())
                    {
                        // Update ho so
                        UpdateHoSo();
                        // Update thong tin gplx quoc te
                        UpdateGplxQuocTe();
                        // Update dich vu bc3
                        UpdateDichVuChuyenPhatGplx();
                        // Update gplx da co
                        UpdateGplxDaCoInfo();
                    }
                    else
                    { Utils.ShowMessageBox(Utils.MessType.ERR_USERS_EDIT, MESSAGE_USESSES_EDIT); return; }
                }
                else
                {
                    // Insert nguoi lai xe
                    if (!InsertHocVien())
                        return;
                    // Insert ho so
                    if (!InsertHoSo())
                    {
                        // This cleanup runs only when InsertHocVien has left both codes in the
                        // boxes. Deletes go from the document rows to the record to the driver,
                        // all keyed by those codes. Clearing the boxes afterwards makes the next
                        // click take the insert path again.
                        if (!string.IsNullOrEmpty(txtMaDK.Text) && !string.IsNullOrEmpty(txtSoHS.Text))
                        {
                            // Xoa nguoi lai xe giay to
                            NguoiLXHS_GiayToEntity eGiayTo = new NguoiLXHS_GiayToEntity();
                            eGiayTo.MaDK = txtMaDK.Text.Trim();
                            eGiayTo.SoHoSo = txtSoHS.Text.Trim();
                            NguoiLXHS_GiayToBO.DeleteRecord2(eGiayTo);

                            // Xoa ho so
                            NguoiLX_HoSoEntity eHoSo = new NguoiLX_HoSoEntity();
                            eHoSo.MaDK = txtMaDK.Text.Trim();
                            eHoSo.SoHoSo = txtSoHS.Text.Trim();
                            NguoiLX_HoSoBOBase.DeleteRecord(eHoSo);

                            // Xoa nguoi lai xe
                            NguoiLXEntity eLaiXe = new NguoiLXEntity();
                            eLaiXe.MaDK = txtMaDK.Text.Trim();
                            NguoiLXBOBase.DeleteRecord(eLaiXe);

                            // Clear form
                            txtMaDK.Text = string.Empty;
                            txtSoHS.Text = string.Empty;
                        }
                        return;
                    }
                    // Insert quoc te
                    if (_isGplxQuocTe && autoNOI_SINH.Value != null && !string.IsNullOrEmpty(autoNOI_SINH.Text))
                    {
                        try
                        {
                            NguoiLX_Hoso_Quocte eQuocTe = new NguoiLX_Hoso_Quocte();
                            eQuocTe.MaDK = txtMaDK.Text.Trim();
                            eQuocTe.NOI_SINH = ((DmDvhcDto)autoNOI_SINH.Value).MaDvhc;
                            eQuocTe.SO_SERI = string.IsNullOrEmpty(lblSO_SERI.Text) ? string.Empty : lblSO_SERI.Text;
                            eQuocTe.LASTUPDATED = DateTime.Now;
                            _dbVpdkCtx.NguoiLX_Hoso_Quoctes.InsertOnSubmit(eQuocTe);
                            _dbVpdkCtx.SubmitChanges();
                        }
                        catch
                        {
                            // khong lam gi
                        }
                    }

                    // Thong tin cap doi
                    if (_objTracuuCapdoiGplx != null && !string.IsNullOrEmpty(_objTracuuCapdoiGplx.AnhChanDung))
                    {
                        if (MessageBox.Show("Bạn có muốn sử dụng lại ảnh chân dung không?", "Xác nhận sử dụng lại ảnh chân dung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                        }
                    }
                    // Lets the other handlers treat the new record as open for editing; the next
                    // save click recomputes this flag from the code box anyway.
                    _IsEditForm = true;
                }

                // Load form
                BindData();
                // Update Chuyen phat va nhan GPLX
                try
                {
                    // Marks the postal delivery record for this code with state "4". Any exception
                    // here, including an empty selection in the licence grid, is swallowed, and
                    // the save still counts as done.
                    DichVuBuuChinhEntity objDichVuBuuChinh = new DichVuBuuChinhEntity();
                    objDichVuBuuChinh.MaDK = CommonBO.GetStringValueFromGrid(txtMaDK.Text);
                    objDichVuBuuChinh.MaDK_DVC = CommonBO.GetStringValueFromGrid(lblMaDK_DVC.Text);
                    // SelectedRows[0] throws when no licence row is selected, which sends control
                    // to the empty catch and skips the postal update.
                    objDichVuBuuChinh.SoGPLX = CommonBO.GetStringValueFromGrid(dgvsGPLXHCarr.SelectedRows[0].Cells[dgvsGPLXHCarr_SoGplx.Name].Value);
                    objDichVuBuuChinh.BuuChinhDiaChi = CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_DiaChi.Text.Trim());
                    objDichVuBuuChinh.BuuChinhDienThoai = CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_DienThoai.Text.Trim());
                    objDichVuBuuChinh.BuuChinhTen = CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_Ten.Text.Trim());
                    // With no administrative unit chosen, the unit code is sent as an empty
                    // string.
                    objDichVuBuuChinh.BuuChinhMaDVHC = txtChuyenPhatNhanh_DiaChiDVHC.Value != null ? ((DM_DVHC)txtChuyenPhatNhanh_DiaChiDVHC.Value).MaDV : string.Empty;
                    objDichVuBuuChinh.TrangThai = "4";
                    DichVuBuuChinhBO.UpdateTrangthaiXulyHosoDVCC3(objDichVuBuuChinh);
                }
                catch
                {
                    //Khong lam gi
                }

            }
            catch (Exception ex)
            {
                // Exceptions from validation, insert or update steps end up here and show only
                // their message.
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Sends the held-licence list to HosoGplxBO. A non-empty cached _lstGplxDaCos is used
        /// first. Otherwise one entry is built per row of the licence grid, with the person fields
        /// taken from the form. If both are empty, an empty list is still sent.
        /// </summary>
        private void UpdateGplxDaCoInfo()
        {
            List<NguoiLxGplxDaCoDto> listGplxCoDto = new List<NguoiLxGplxDaCoDto>();
            if (_lstGplxDaCos != null && _lstGplxDaCos.Count > 0)
            {
                // While the cache holds entries the grid rows are not read, so edits made only in
                // the grid are not picked up.
                listGplxCoDto = _lstGplxDaCos;
            }
            else
            {
                // Gplx da co
                if (dgvsGPLXHCarr.DataSource != null && dgvsGPLXHCarr.RowCount > 0)
                {
                    foreach (DataGridViewRow row in dgvsGPLXHCarr.Rows)
                    {
                        // A row without an ID gets a new GUID, and each empty cell becomes "". The
                        // birth date is written as yyyyMMdd, so 12 March 1985 gives "19850312".
                        // SoCMT and SoHoChieu both take the same old-ID box.
                        NguoiLxGplxDaCoDto GplxCoDto = new NguoiLxGplxDaCoDto
                        {
                            IDs = row.Cells[dgvsGPLXHCarr_ID.Name].Value != null ? row.Cells[dgvsGPLXHCarr_ID.Name].Value.ToString() : Guid.NewGuid().ToString(),
                            MaDK = txtMaDK.Text,
                            MaDKOld = row.Cells[dgvsGPLXHCarr_MaDKOld.Name].Value != null ? row.Cells[dgvsGPLXHCarr_MaDKOld.Name].Value.ToString() : "",
                            SoGplx = row.Cells[dgvsGPLXHCarr_SoGplx.Name].Value != null ? row.Cells[dgvsGPLXHCarr_SoGplx.Name].Value.ToString() : "",
                            SoSeri = row.Cells[dgvsGPLXHCarr_SoSeri.Name].Value != null ? row.Cells[dgvsGPLXHCarr_SoSeri.Name].Value.ToString() : "",
                            NoiCapGplxVN = row.Cells[dgvsGPLXHCarr_NoiCapGplx.Name].Value != null ? row.Cells[dgvsGPLXHCarr_NoiCapGplx.Name].Value.ToString() : "",
                            NoiCapGplxNN = row.Cells[dgvsGPLXHCarr_NoiCapGplxNN.Name].Value != null ? row.Cells[dgvsGPLXHCarr_NoiCapGplxNN.Name].Value.ToString() : "",
                            HangGplx = row.Cells[dgvsGPLXHCarr_HangGplx.Name].Value != null ? row.Cells[dgvsGPLXHCarr_HangGplx.Name].Value.ToString() : "",
                            HangGplxIn = "",
                            NgayTTIn = "",
                            HoVaTen = txtHoVaTen.Text.Trim(),
                            HoVaTenIn = txtHovatenIn.Text.Trim(),
                            NgaySinh = dtpNgaySinh.GetDateTimeNullableValue() != null ? dtpNgaySinh.GetDateTimeNullableValue().Value.ToString("yyyyMMdd") : "",
                            MaQuocTich = cboQuocTich.SelectedValue.ToString(),
                            NoiTT = txtNoiTT.Text.Trim(),
                            NoiTT_MaDVHC = atxMaNoiTT.Value != null ? ((DM_DVHC)atxMaNoiTT.Value).MaDvhc : "",
                            NoiTT_MaDVQL = atxMaNoiTT.Value != null ? ((DM_DVHC)atxMaNoiTT.Value).MaDVQL : "",
                            NoiCT = txtNoiCT.Text.Trim(),
                            NoiCT_MaDVHC = atxMaNoiCT.Value != null ? ((DM_DVHC)atxMaNoiCT.Value).MaDvhc : "",
                            NoiCT_MaDVQL = atxMaNoiCT.Value != null ? ((DM_DVHC)atxMaNoiCT.Value).MaDVQL : "",
                            SoCMT = txtCMNDCu.Text.Trim(),
                            SoHoChieu = txtCMNDCu.Text.Trim(),
                            NgayTao = DateTime.Now,
                            NguoiTao = _UserLogin

                        };
                        listGplxCoDto.Add(GplxCoDto);
                    }
                }
            }
            // The connection string is passed so the business layer opens its own connection,
            // apart from _dbVpdkCtx.
            HosoGplxBO.VPDK_UPDATE_GplxDaCoInfo(_dbConnectionString, listGplxCoDto);
        }

        private void UpdateDichVuChuyenPhatGplx()
        {

        }

        /// <summary>
        /// Updates the birthplace on the first international licence row whose MaDK matches the
        /// form. When no row matches, one is created here as on the insert path.
        /// </summary>
        private void UpdateGplxQuocTe()
        {
            // Uses the same condition as the insert path: international mode and a chosen
            // birthplace.
            if (_isGplxQuocTe && autoNOI_SINH.Value != null && !string.IsNullOrEmpty(autoNOI_SINH.Text))
            {
                try
                {
                    NguoiLX_Hoso_Quocte eQuocTe = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.FirstOrDefault(p => p.MaDK.Equals(txtMaDK.Text.Trim()));
                    if (eQuocTe == null)
                    {
                        eQuocTe = new NguoiLX_Hoso_Quocte { MaDK = txtMaDK.Text.Trim(), SO_SERI = string.IsNullOrEmpty(lblSO_SERI.Text) ? string.Empty : lblSO_SERI.Text, LASTUPDATED = DateTime.Now };
                        _dbVpdkCtx.NguoiLX_Hoso_Quoctes.InsertOnSubmit(eQuocTe);
                    }
                    // A found row and a new row both get the birthplace, so one submit saves
                    // either an insert or an update.
                    eQuocTe.NOI_SINH = ((DmDvhcDto)autoNOI_SINH.Value).MaDvhc;
                    // Failures on submit are swallowed, so the caller cannot tell whether the row
                    // was saved.
                    _dbVpdkCtx.SubmitChanges();
                }
                catch
                {
                    // khong lam gi
                }
            }
        }

        /// <summary>
        /// Returns true only when a print option beyond the first item is chosen; otherwise it sets
        /// an error on the name box and returns false.
        /// </summary>
        private bool KiemTraThongTin_ChonInGplx()
        {
            int index_ = cboInGplx.SelectedIndex;
            errNullGPLXHC.Clear();
            try
            {
                // SelectedIndex is -1 with nothing chosen and 0 for the first item, so both fail
                // this check.
                if (index_ < 1)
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
        #endregion

        #region LoadData
        /// <summary>
        /// Resets the form for a new record: it clears the code, loads an empty attachment grid,
        /// empties the held-licence grid and cache, and re-enables the edit buttons. Any exception
        /// is swallowed.
        /// </summary>
        private void cmdNhapMoiHS_Click(object sender, EventArgs e)
        {
            try
            {
                NhapMoiHS();
                // Status 2 is the new-entry state; status 4 is set when an existing record is
                // opened.
                _iFormStatusId = 2;

                // The code is cleared before the attachment grid loads, so the grid loads for an
                // empty code.
                txtMaDK.Text = "";
                _IsEditForm = false;
                LOAD_GridGiayToKemTheoHoSo(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());

                //Load lich su gplx
                dgvsGPLXHCarr.DataSource = null;
                // A new empty cache makes UpdateGplxDaCoInfo fall back to reading the grid.
                _lstGplxDaCos = new List<NguoiLxGplxDaCoDto>();

                // Load button
                cmd_ThemGPLXHC.Enabled = true;
                cmd_CapNhatAnh.Enabled = true;
                cmdLuuHS.Enabled = true;
                cmd_TatCapNhat.Enabled = true;
                cmd_YCNhanAnh.Enabled = true;
                // The international option shows only in international mode, and the signature
                // button and birthplace picker follow whether it is checked.
                rdbQuocTe.Visible = _isGplxQuocTe;
                btnThunhanAnhChukyNguoiLx.Visible = rdbQuocTe.Checked;
                autoNOI_SINH.Enabled = rdbQuocTe.Checked;
                errorProvider_ChuyenPhatNhanh.Clear();
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
                _iFormStatusId = 2;
                cboMaTrichNgang.SelectedIndex = 0;
                txtHoVaTen.Focus();
            }
            catch
            {
            }
        }
        private void txtSoNamLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace are kept; setting Handled drops any
            // other key press. The two handlers below use the same rule.
            if (Char.IsNumber(e.KeyChar) || (Char.IsControl(e.KeyChar)))
                e.Handled = false;
            else e.Handled = true;
        }
        private void txtSoKmLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || (Char.IsControl(e.KeyChar)))
                e.Handled = false;
            else e.Handled = true;
        }
        private void txtNamDaHocLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || (Char.IsControl(e.KeyChar)))
                e.Handled = false;
            else e.Handled = true;
        }
        #endregion

        #region even onclick
        /// <summary>
        /// Sets the list back to page 1 with 20 rows per page and clears the totals before
        /// reloading, so no earlier page count remains.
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
                Utils.ShowMessageBox(Utils.MessType.ERR_SYSTEM, ex);
            }
        }
        /// <summary>
        /// Builds the search filter from the form. It loads one page through Search3, changes the
        /// birth dates for display, and sets totals, the page count and navigation. It also takes
        /// the first row's codes as the current selection.
        /// </summary>
        private void BindData()
        {
            try
            {
                NguoiLX_HoSoEntity entityHS = new NguoiLX_HoSoEntity();
                entityHS.MaLoaiHs = (Convert.ToInt32(cboLoaiHS.SelectedValue));
                entityHS.HangGPLX = cboHangGPLX.SelectedValue == null ? string.Empty : cboHangGPLX.SelectedValue.ToString();
                entityHS.TT_XuLy = "01";       //Đang thu nhận
                // If the date picker is empty, today's date is used as the filter date.
                entityHS.NgayHenTra = dtpNgayNhanHS.GetDateTimeNullableValue();
                if (entityHS.NgayHenTra == null)
                {
                    entityHS.NgayHenTra = DateTime.Now;
                }
                entityHS.NguoiNhanHSo = txtNguoinhanHoso.Text.Trim();
                // Search3 takes the page size and page number; each returned row carries the
                // overall total in TotalNumber.
                var bindData = NguoiLX_HoSoBO.Search3(entityHS, _iPageSize, _iSelectedPage);

                DateTimeFormatInfo dtfi = new DateTimeFormatInfo
                {
                    ShortDatePattern = "dd/MM/yyyy"
                };

                foreach (var ep in bindData)
                {
                    // Only 8-character values are rewritten, from yyyyMMdd to dd/MM/yyyy, so
                    // "19850312" becomes "12/03/1985"; other lengths are shown as stored.
                    if (ep.NgaySinh.ToString().Length == 8)
                    {
                        ep.NgaySinh = ep.NgaySinh.ToString().Substring(6, 2) + "/" + ep.NgaySinh.ToString().Substring(4, 2) + "/" + ep.NgaySinh.ToString().Substring(0, 4);
                    }
                    Convert.ToDateTime(ep.NgayNhanHSo, dtfi);
                }
                dgvsHoSo.AutoGenerateColumns = false;
                // With no rows the grid is bound to the empty list, and the totals, page text and
                // buttons keep their old values.
                if (bindData.Count == 0)
                {
                    dgvsHoSo.DataSource = bindData;
                }
                else
                {
                    dgvsHoSo.DataSource = bindData;
                    // The total and the count of records without photos come from the first row,
                    // because every row of the page carries them.
                    _iRowsCount = bindData.Count == 0 ? 0 : int.Parse(bindData[0].TotalNumber.ToString());
                    lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: " + bindData[0].SoBanGhiChuaNhanAnh + "/" + _iRowsCount.ToString();
                    // The page count rounds up: 45 rows at 20 per page gives 45 % 20 = 5, so 45 /
                    // 20 + 1 = 3 pages; 40 rows gives exactly 2.
                    if (_iRowsCount % _iPageSize != 0)
                    {
                        _iPageCount = _iRowsCount / _iPageSize + 1;
                    }
                    else
                        if (_iRowsCount > 0)
                    {
                        _iPageCount = _iRowsCount / _iPageSize == 0 ? 1 : _iRowsCount / _iPageSize;
                    }
                    else
                    {
                        _iPageCount = 0;
                    }

                    if (_iRowsCount > 0)
                    {
                        txtTrang.Text = "Trang " + _iSelectedPage.ToString() + "/" + _iPageCount.ToString();
                        // The first row's codes become the selection, so Edit with no grid click
                        // opens the first record.
                        strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                        strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                    }
                    else
                    {
                        txtTrang.Text = string.Empty;
                        strMaDK = string.Empty;
                        strSoHoSo = string.Empty;
                    }
                    // These enabled states keep the first/previous and next/last buttons from
                    // moving past page 1 or _iPageCount.
                    btnFist.Enabled = _iSelectedPage > 1;
                    btnPre.Enabled = _iSelectedPage > 1;
                    btnNext.Enabled = _iSelectedPage < _iPageCount;
                    btnLast.Enabled = _iSelectedPage < _iPageCount;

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
                    // "Tất cả" sets the page size one above the total, so everything fits on one
                    // page: 45 rows gives a size of 46 and 45 / 46 + 1 = 1 page.
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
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
                Utils.ShowMessageBox(Utils.MessType.ERR_SYSTEM, ex);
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
                Utils.ShowMessageBox(Utils.MessType.ERR_SYSTEM, ex);
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                // Page bounds rely on BindData disabling this button on page 1; the handler does
                // not check them.
                _iSelectedPage--;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERR_SYSTEM, ex);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Relies on the button being disabled on the last page.
                _iSelectedPage++;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERR_SYSTEM, ex);
            }
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to the page count worked out by the last BindData.
                _iSelectedPage = _iPageCount;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERR_SYSTEM, ex);
            }
        }
        #endregion

        #region ViewContext
        /// <summary>
        /// Deletes each driver whose first-column checkbox is ticked, after a confirm prompt. It
        /// stops at the first delete that fails, then shows either the error or the success message
        /// and reloads the list.
        /// </summary>
        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            Boolean bOK = false;
            NguoiLX_HoSoEntity eEntity = new NguoiLX_HoSoEntity();
            try
            {
                // Commits any checkbox edit still in progress, so the tick the user just made is
                // counted.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (dgvsHoSo.RowCount > 0)
                {
                    if (dgvsHoSo.TotalCheckedCheckBoxes <= 0)
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                    if (!Utils.MessageBoxConfirm("Hồ sơ"))
                        return;
                    for (int i = 0; i < dgvsHoSo.RowCount; i++)
                    {
                        // Column 0 is the selection checkbox; only a value equal to true counts as
                        // ticked.
                        if (dgvsHoSo.Rows[i].Cells[0].Value != null && dgvsHoSo.Rows[i].Cells[0].Value.Equals(true))
                        {
                            eEntity.MaDK = dgvsHoSo.Rows[i].Cells[MaDK.Name].Value.ToString();
                            // One entity is reused for every ticked row; only its MaDK changes. A
                            // false return sets bOK and ends the loop, so later ticked rows are
                            // left in place.
                            if (NguoiLXBO.DeleteRecord2(eEntity))
                            {
                                bOK = false;
                            }
                            else
                            {
                                bOK = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.ERR_USERS_EDIT, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }
                // bOK true means some delete failed; rows deleted before the failure stay deleted.
                if (bOK)
                    Utils.ShowMessageBox(Utils.MessType.ERR_USERS_EDIT, DEL_MESSAGE_USESSES);
                else
                    Utils.ShowMessageBox(Utils.MessType.MSG_DEL_OK, DEL_MESSAGE_SUSSES);
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERR_SYSTEM, ex);
            }

        }

        /// <summary>
        /// Opens the current selection. It falls back to the first grid row when no code is held,
        /// clears the form and error marks, then loads the record. Exceptions are swallowed without
        /// a message.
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
                    _iFormStatusId = 4;
                    _IsEditForm = true;
                    txtMaDK.Text = strMaDK;
                    errNull_HS.Clear();
                    errNullGPLXHC.Clear();
                    error_GplxQuocte.Clear();
                    errorProvider_ChuyenPhatNhanh.Clear();
                    // NhapMoiHS runs before the load so that fields from the previous record are
                    // cleared before the new values are filled in.
                    NhapMoiHS();
                    LoadDuLieuMacDinh(strMaDK, strSoHoSo);


                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.ERR_USERS_EDIT, "Bạn chưa chọn bản để xem!");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Double-clicking a data row takes its codes and opens that record. It then runs TTXuLy04
        /// and clears the error marks after the load.
        /// </summary>
        private void dgvsHoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            try
            {
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // RowIndex is -1 on the header, so a header double-click opens the record already
                // held in strMaDK.
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                }

                // Stops when no code is held, for example after a list reload that returned no
                // rows.
                if (strMaDK.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.ERR_USERS_EDIT, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                _iFormStatusId = 4;
                _IsEditForm = true;

                txtMaDK.Text = strMaDK;

                LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                TTXuLy04();
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERR_SYSTEM, ex);
            }
        }

        /// <summary>
        /// Only tracks the clicked row's codes in strMaDK/strSoHoSo, which the Edit button reads
        /// later.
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
                Utils.ShowMessageBox(Utils.MessType.ERR_SYSTEM, ex);
            }
        }
        #endregion

        #region Nhan anh
        /// <summary>
        /// Opens the capture form that matches the configured camera type for the current code,
        /// then reloads the record and shows its portrait.
        /// </summary>
        private void cmd_YCNhanAnh_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaDK.Text.Length > 0)
                {
                    string loaimayanh = appConfig.getSettingValue(appConfig.Keys.PM2.HangMayAnh);
                    // A camera type that matches none of the three values opens no form, but the
                    // portrait is still reloaded below.
                    if (loaimayanh == ThietBiThuNhanAnh.ThuNhanTrucTiep.Webcam)
                    {
                        frmThuNhanTuWC frmthunhananhtrucIess = new frmThuNhanTuWC(_UserLogin, txtMaDK.Text, txtSoHS.Text, "");
                        frmthunhananhtrucIess.StartPosition = FormStartPosition.CenterScreen;
                        frmthunhananhtrucIess.ShowDialog();
                    }
                    else if (loaimayanh == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonPS)
                    {
                        frmThuNhanTrucTiep frmthunhananhtrucIess = new frmThuNhanTrucTiep(_UserLogin, txtMaDK.Text, txtSoHS.Text, "");
                        frmthunhananhtrucIess.StartPosition = FormStartPosition.CenterScreen;
                        frmthunhananhtrucIess.ShowDialog();
                    }
                    else if (loaimayanh == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonEOS)
                    {
                        frmThuNhanTrucTiepEOS frmthunhananhEOS = new frmThuNhanTrucTiepEOS(_UserLogin, txtMaDK.Text, txtSoHS.Text, "");
                        frmthunhananhEOS.StartPosition = FormStartPosition.CenterScreen;
                        frmthunhananhEOS.ShowDialog();
                    }
                    // After the capture dialog closes, the record is read again by code and file
                    // number, so a photo saved by the dialog shows at once.
                    NguoiLX_HoSoEntity hosotn = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity hosotndk = new NguoiLX_HoSoEntity();
                    hosotndk.MaDK = txtMaDK.Text.Trim();
                    hosotndk.SoHoSo = txtSoHS.Text.Trim();
                    hosotn = NguoiLX_HoSoBOBase.SelectById(hosotndk);
                    // The image is read through the record's stored photo path via the XML-file
                    // reader, not from the capture form.
                    displayImage = AnhChanDungBO.HienThiAnhChanDung_FromXMLFile(hosotn.DuongDanAnh);
                    AnhChanDung.Image = displayImage;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.ERR_USERS_EDIT, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "GPLX-Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion
    }
}
