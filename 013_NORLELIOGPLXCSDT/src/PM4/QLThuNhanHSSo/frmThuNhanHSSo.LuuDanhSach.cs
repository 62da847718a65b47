/*
 * Saves one driver record from the entry form and lists pending records in a paged grid.
 * cmdLuuHS_Click runs the validators in a fixed order, then either updates the record or inserts
 * the person and the record, with an optional international row. If the record insert fails after
 * the person was inserted, the rows already written are deleted again. After a successful save it
 * refreshes the list through BindData and posts a status update. The paging fields (_iPageSize,
 * _iSelectedPage, _iPageCount, _iRowsCount) are set by BindData and read by the navigation
 * handlers. The codes strMaDK and strSoHoSo are set by grid clicks or by BindData and read by
 * tbnEdit_Click and the double-click handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.COMMON;
using LORMETEC.GPLX.DAL.Common;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.BO.VPDK;
using CommonBO = NORLELIO.GPLX.BO.CommonBO;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class frmThuNhanHSSo : Form
    {
        /// <summary>
        /// The validators are chained with ||, so they run left to right and stop at the first one
        /// that returns false; that validator has already set its error text. Several of them call
        /// errNullGPLXHC.Clear() first, but a failing one ends the chain, so its error is not wiped
        /// by a later one. Every failure path returns before BindData and the status update, so
        /// both run only after a save went through.
        /// </summary>
        private void cmdLuuHS_Click(object sender, System.EventArgs e)
        {
            txtHovatenIn.ReadOnly = true;
            // isEdit is worked out again from txtMaDK on every click, so a whitespace-only code
            // still counts as a new record and leads to an insert.
            isEdit = string.IsNullOrEmpty(this.txtMaDK.Text.Trim()) ? false : true;
            try
            {
                if (IsNull() || !KiemTraThongTin_ChuyenPhatNhanh() || !KiemTraThongTin_GplxQuocte() || !KiemSoatSoLuongHangInTrenGplx() || !KiemTraThongTin_ChonInGplx() || !KiemTraSoGplxDacoHopLe())
                {
                    return;
                }
                if (isEdit)
                {
                    // On the edit path the person row is updated first; if that fails, the warning
                    // is shown and UpdateHoSo is never called.
                    if (!UpdateHocVien())
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT);
                        return;
                    }
                    else
                    {
                        UpdateHoSo();
                        // The birthplace is saved only when the autocomplete has both a selected
                        // value and visible text; the value is cast to DM_DVHC and its MaDvhc is
                        // stored.
                        if (_isGplxQuocTe)
                        {
                            if (autoNOI_SINH.Value != null && !string.IsNullOrEmpty(autoNOI_SINH.Text))
                            {
                                try
                                {
                                    // When there is no international row for this code yet, one
                                    // is created here. Other failures are swallowed by the empty
                                    // catch.
                                    NguoiLX_Hoso_Quocte itemNoisinh = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.FirstOrDefault(p => p.MaDK.Equals(txtMaDK.Text.Trim()));
                                    if (itemNoisinh == null)
                                    {
                                        // A newly created row takes SO_SERI from the label (empty
                                        // when the label is blank) and gets LASTUPDATED set; an
                                        // existing row found by the lookup keeps its LASTUPDATED
                                        // value.
                                        itemNoisinh = new NguoiLX_Hoso_Quocte() { MaDK = txtMaDK.Text.Trim(), SO_SERI = string.IsNullOrEmpty(lblSO_SERI.Text) == true ? string.Empty : lblSO_SERI.Text, LASTUPDATED = DateTime.Now };
                                        _dbVpdkCtx.NguoiLX_Hoso_Quoctes.InsertOnSubmit(itemNoisinh);
                                    }
                                    // NOI_SINH is set on both a found row and a new row, and a
                                    // single SubmitChanges writes either the insert or the update.
                                    itemNoisinh.NOI_SINH = ((DM_DVHC)autoNOI_SINH.Value).MaDvhc;
                                    _dbVpdkCtx.SubmitChanges();
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The person row is inserted before the record row, so a failure here leaves
                    // nothing to undo.
                    if (!InsertHocVien())
                    {
                        return;
                    }
                    else
                    {
                        // When the record insert fails, the rows keyed by txtMaDK and txtSoHS are
                        // deleted in this order: documents, then the record, then the person. This
                        // is the reverse of the order the person and record were inserted. The
                        // cleanup runs only when both boxes hold text; if either is empty, nothing
                        // is deleted.
                        if (!InsertHoSo())
                        {
                            if (!string.IsNullOrEmpty(txtMaDK.Text) && !string.IsNullOrEmpty(txtSoHS.Text))
                            {
                                NguoiLXHS_GiayToEntity itemGiaytotra = new NguoiLXHS_GiayToEntity();
                                itemGiaytotra.MaDK = txtMaDK.Text.Trim();
                                itemGiaytotra.SoHoSo = txtSoHS.Text.Trim();
                                NguoiLXHS_GiayToBO.DeleteRecord2(itemGiaytotra);

                                NguoiLX_HoSoEntity item = new NguoiLX_HoSoEntity();
                                item.MaDK = txtMaDK.Text.Trim();
                                item.SoHoSo = txtSoHS.Text.Trim();
                                NguoiLX_HoSoBO.DeleteRecord(item);

                                NguoiLXEntity lx = new NguoiLXEntity();
                                lx.MaDK = txtMaDK.Text.Trim();
                                NguoiLXBO.DeleteRecord(lx);
                                // Clearing the code boxes makes the next click compute isEdit as
                                // false, so the save is retried as a fresh insert.
                                txtMaDK.Text = string.Empty;
                                txtSoHS.Text = string.Empty;
                            }
                            return;
                        }
                        else // insert thành công thì kiểm tra insert vào bảng Người LX HoSo QuocTe
                        {
                            if (_isGplxQuocTe)
                            {
                                if (autoNOI_SINH.Value != null && !string.IsNullOrEmpty(autoNOI_SINH.Text))
                                {
                                    try
                                    {
                                        // On the insert path a new international row is always
                                        // created without first looking one up, unlike the edit
                                        // path, which reuses an existing row.
                                        NguoiLX_Hoso_Quocte inQt = new NguoiLX_Hoso_Quocte() { MaDK = txtMaDK.Text.Trim(), NOI_SINH = ((DM_DVHC)autoNOI_SINH.Value).MaDvhc, SO_SERI = string.IsNullOrEmpty(lblSO_SERI.Text) == true ? string.Empty : lblSO_SERI.Text, LASTUPDATED = DateTime.Now };
                                        _dbVpdkCtx.NguoiLX_Hoso_Quoctes.InsertOnSubmit(inQt);
                                        _dbVpdkCtx.SubmitChanges();
                                    }
                                    catch
                                    {
                                    }
                                }
                            }

                            if (_ObjTracuuCapdoiGplx != null && !string.IsNullOrEmpty(_ObjTracuuCapdoiGplx.AnhChanDung))
                            {
                                if (MessageBox.Show("Bạn có muốn sử dụng lại ảnh chân dung không?", "Xác nhận sử dụng lại ảnh chân dung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                }
                            }

                            // Later clicks do not depend on this flag, because the top of this
                            // handler recomputes isEdit from txtMaDK.
                            isEdit = true;
                        }
                    }
                }
                BindData();

                // Cập nhật trang thái XỬ LÝ SC3, trang thai =4 là "Đã map thông tin DKLX tạm"
                try
                {
                    // SelectedRows[0] needs a selected row in the licence grid; without one, the
                    // indexer throws and the catch below skips the status update with no message.
                    // BuuChinhMaDVHC takes MaDV, not MaDvhc, from the chosen DM_DVHC, and an empty
                    // string when nothing is chosen.
                    DichVuBuuChinhEntity items = new DichVuBuuChinhEntity()
                    {
                        TrangThai = "4",
                        MaDK = CommonBO.GetStringValueFromGrid(txtMaDK.Text),
                        MaDK_DVC = CommonBO.GetStringValueFromGrid(lblMaDK_DVC.Text),
                        SoGPLX = CommonBO.GetStringValueFromGrid(dgvsGPLXHCarr.SelectedRows[0].Cells[SoGPLXHC.Name].Value),
                        BuuChinhDiaChi = CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_DiaChi.Text.Trim()),
                        BuuChinhDienThoai = CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_DienThoai.Text.Trim()),
                        BuuChinhTen = CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_Ten.Text.Trim()),
                        BuuChinhMaDVHC = (txtChuyenPhatNhanh_DiaChiDVHC.Value != null ? ((DM_DVHC)txtChuyenPhatNhanh_DiaChiDVHC.Value).MaDV : string.Empty)
                    };
                    DichVuBuuChinhBO.UpdateTrangthaiXulyHosoDVCC3(items);
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                // Only the exception text is shown; any rows written before the exception stay as
                // they are.
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every row of dgvsGPLXHCarr must hold a licence number that ValidateFormatSoGplx accepts
        /// for the record type chosen in cboLoaiHS; the loop stops at the first null or rejected
        /// number. A grid with no data source or no rows fails with the "missing" message on
        /// txtSoGPLXHCarr. If cboLoaiHS has no selection, the ToString call throws; a non-numeric
        /// value makes Convert.ToInt32 throw. Either way the method returns false and sets no error
        /// text.
        /// </summary>
        private bool KiemTraSoGplxDacoHopLe()
        {
            errNullGPLXHC.Clear();
            try
            {
                bool isValidate = true;
                int loaiHS = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString());
                if (dgvsGPLXHCarr.DataSource != null && dgvsGPLXHCarr.RowCount > 0)
                {
                    foreach (DataGridViewRow row in dgvsGPLXHCarr.Rows)
                    {
                        if (row.Cells[SoGPLXHC.Name].Value == null)
                        {
                            isValidate = false;
                            break;
                        }
                        string soGplx = row.Cells[SoGPLXHC.Name].Value.ToString();
                        isValidate = LORMETEC.GPLX.DAL.Common.CommonBO.ValidateFormatSoGplx(loaiHS, soGplx);
                        if (!isValidate)
                            break;
                    }
                    if (!isValidate)
                    {
                        errNullGPLXHC.SetError(this.txtSoGPLXHCarr, "Thông tin GPLX đã có không đúng định dạng quy định!");
                        return false;
                    }
                }
                else
                {
                    errNullGPLXHC.SetError(this.txtSoGPLXHCarr, "Thiếu thông tin Số GPLX đã có!");
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private bool KiemSoatSoLuongHangInTrenGplx()
        {
            errNullGPLXHC.Clear();
            try
            {
                // The list keeps one entry per distinct licence class: the first grid row of each
                // class is added and later rows with the same class are dropped. For example, rows
                // B2, C, B2 give entries idx 1 B2 and idx 2 C; index still advances past the
                // dropped third row.
                List<GplxDaCap> lstGplxs = new List<GplxDaCap>();
                int index = 1;
                foreach (DataGridViewRow row in dgvsGPLXHCarr.Rows)
                {

                    GplxDaCap gplx = new GplxDaCap()
                    {
                        idx = index,
                        SoGplx = row.Cells[SoGPLXHC.Name].Value != null ? (row.Cells[SoGPLXHC.Name].Value.ToString()) : "",
                        HangGplx = row.Cells[HangGPLXHC.Name].Value != null ? (row.Cells[HangGPLXHC.Name].Value.ToString()) : "",
                        NgayTT = row.Cells[NgayTrungTuyen.Name].Value != null ? FormatStringDataToString(row.Cells[NgayTrungTuyen.Name].Value.ToString()) : "",
                        NgayCap = row.Cells[NgayCap.Name].Value != null ? FormatStringDataToString(row.Cells[NgayCap.Name].Value.ToString()) : "",
                        NgayHH = row.Cells[NgayHetHan.Name].Value != null ? FormatStringDataToString(row.Cells[NgayHetHan.Name].Value.ToString()) : "",
                    };
                    // Duplicates are never added, so SingleOrDefault sees at most one match and
                    // cannot throw for having several.
                    GplxDaCap gplxinput = lstGplxs.SingleOrDefault(x => x.HangGplx == gplx.HangGplx);
                    if (gplxinput == null)
                        lstGplxs.Add(gplx);
                    index++;
                }
                // The rule on how many classes may be printed is applied by CommonBO over the
                // deduplicated list. A failure puts the error on cboInGplx, and any exception
                // while building the list returns false with no error text.
                if (LORMETEC.GPLX.DAL.Common.CommonBO.KiemSoatSoLuongHangInTrenGplx(lstGplxs))
                {
                    return true;
                }
                else
                {
                    errNullGPLXHC.SetError(this.cboInGplx, "Số lượng hạng in trên GPLX không được nhiều hơn 03 hạng");
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Converts an eight-digit year-month-day string into day/month/year with slashes. Any
        /// value ParseExact rejects, such as one already holding slashes, comes back unchanged, so
        /// the grid can hold either form.
        /// </summary>
        private string FormatStringDataToString(string value)
        {
            try
            {
                DateTime t = DateTime.ParseExact(value, "yyyyMMdd", null);
                return t.ToString("dd/MM/yyyy");
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// The check depends on cboInGplx.SelectedIndex. Index 0 is always rejected as missing.
        /// Index 1 fails on exactly one licence row; with more rows, at least one row's class must
        /// be in ArrayHangKths and at least one in ArrayHangCths, possibly different rows. Index 1
        /// with zero rows passes. Indexes 2 and 3 reject when the cboHangGPLX class is in
        /// ArrayHangKths or ArrayHangCths respectively. Any other index, including -1, passes.
        /// </summary>
        private bool KiemTraThongTin_ChonInGplx()
        {
            errNullGPLXHC.Clear();
            string hangGPLX = cboHangGPLX.SelectedValue == null ? "" : cboHangGPLX.SelectedValue.ToString();
            // The row count is taken as zero whenever the grid has no data source, even if it
            // shows rows.
            int iRowCount = (dgvsGPLXHCarr.DataSource != null && dgvsGPLXHCarr.RowCount > 0) ? (dgvsGPLXHCarr.RowCount) : 0;
            int optIn = cboInGplx.SelectedIndex;
            switch (optIn)
            {
                case 0:
                    {
                        errNullGPLXHC.SetError(this.cboInGplx, "Thiếu thông tin 'Chọn in GPLX'!");
                        return false;
                    }
                case 1:
                    {
                        if (iRowCount == 1)
                        {
                            errNullGPLXHC.SetError(this.cboInGplx, "thông tin [Chọn in GPLX] không phù hợp!");
                            return false;
                        }
                        else if (iRowCount > 1)
                        {
                            bool isExistsKT = false;
                            foreach (DataGridViewRow row in dgvsGPLXHCarr.Rows)
                            {
                                // The cell value is read without a null check and there is no try
                                // here, so a row with an empty class throws up to the outer catch
                                // in cmdLuuHS_Click. Grid classes are upper-cased before
                                // comparing, while hangGPLX in cases 2 and 3 is compared as it is.
                                string hang = row.Cells[HangGPLXHC.Name].Value.ToString().ToUpper();
                                isExistsKT = Array.Exists(LORMETEC.GPLX.DAL.Common.CommonBO.ArrayHangKths, e => e == hang);
                                if (isExistsKT)
                                    break;
                            }
                            bool isExistsCT = false;
                            foreach (DataGridViewRow row in dgvsGPLXHCarr.Rows)
                            {
                                string hang = row.Cells[HangGPLXHC.Name].Value.ToString().ToUpper();
                                isExistsCT = Array.Exists(LORMETEC.GPLX.DAL.Common.CommonBO.ArrayHangCths, e => e == hang);
                                if (isExistsCT)
                                    break;
                            }
                            if (!isExistsKT || !isExistsCT)
                            {
                                errNullGPLXHC.SetError(this.cboInGplx, "thông tin [Chọn in GPLX] không phù hợp!");
                                return false;
                            }
                        }
                    }
                    break;

                case 2:
                    {
                        if (Array.Exists(LORMETEC.GPLX.DAL.Common.CommonBO.ArrayHangKths, e => e == hangGPLX))
                        {
                            errNullGPLXHC.SetError(this.cboInGplx, "thông tin [Chọn in GPLX] không phù hợp!");
                            return false;
                        }
                    }
                    break;
                case 3:
                    {
                        if (Array.Exists(LORMETEC.GPLX.DAL.Common.CommonBO.ArrayHangCths, e => e == hangGPLX))
                        {
                            errNullGPLXHC.SetError(this.cboInGplx, "thông tin [Chọn in GPLX] không phù hợp!");
                            return false;
                        }
                    }
                    break;
            }
            return true;
        }
        /// <summary>
        /// Sets the form up for a new entry. After NhapMoiHS, isEdit is set to false and bindHS_GT
        /// is called with whatever the code boxes then hold. The existing-licence grid is unbound,
        /// its backing list is replaced with an empty one, and the action buttons are enabled. The
        /// international controls follow _isGplxQuocTe and rdbQuocTe.Checked, and all three error
        /// providers are cleared. If an exception occurs, the remaining steps are skipped with no
        /// message.
        /// </summary>
        private void cmdNhapMoiHS_Click(object sender, System.EventArgs e)
        {
            try
            {
                NhapMoiHS();
                isEdit = false;
                bindHS_GT(this.txtMaDK.Text.ToString(), this.txtSoHS.Text.ToString());
                dgvsGPLXHCarr.DataSource = null;
                _lstGplxHienco = new List<GPLXHCEntity>();
                cmd_ThemGPLXHC.Enabled = true;
                cmd_CapNhatAnh.Enabled = true;
                cmdLuuHS.Enabled = true;
                cmd_TatCapNhat.Enabled = true;
                cmd_YCNhanAnh.Enabled = true;
                rdbQuocTe.Visible = _isGplxQuocTe;
                btnThunhanAnhChukyNguoiLx.Visible = rdbQuocTe.Checked;
                autoNOI_SINH.Enabled = rdbQuocTe.Checked;
                this.errorProvider_ChuyenPhatNhanh.Clear();
                this.errNull_HS.Clear();
                this.errNullGPLXHC.Clear();
                txtHoVaTen.Focus();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Setting Handled to true drops the key, so only characters Char.IsNumber accepts (which
        /// includes non-ASCII numerals) and control keys such as Backspace reach the box. Text
        /// pasted in does not pass through this per-character check.
        /// </summary>
        private void txtSoNamLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Applies the same digit-or-control filter as txtSoNamLX_KeyPress.
        /// </summary>
        private void txtSoKmLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Applies the same digit-or-control filter as txtSoNamLX_KeyPress.
        /// </summary>
        private void txtNamDaHocLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        //i. Thao tác

        #region "Thao tác"

        //1. Khởi tạo
        private void loadDSHocVien()
        {
            try
            {
                tspThongTinGV.Visible = true;
                // Loading always starts at page 1 with a page size of 20, whatever
                // cmbSoBanGhi_Trang shows. The counts are zeroed so that BindData recomputes them.
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                _iPageSize = int.Parse("20");
                txtTrang.Text = string.Empty;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        /// <summary>
        /// Fetches one page of records in the state marked below, filtered by record type, class,
        /// received date (today when the picker is empty) and receiver name. It rewrites
        /// eight-character birth dates for display. It then derives the total and page count from
        /// the first row and sets the default selection and the navigation buttons. Any exception
        /// is shown in full as text.
        /// </summary>
        private void BindData()
        {
            try
            {
                NguoiLX_HoSoEntity item = new NguoiLX_HoSoEntity();
                // Convert.ToInt32 on a null selection gives 0, so an empty cboLoaiHS filters by
                // type 0 instead of throwing.
                item.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                item.HangGPLX = cboHangGPLX.SelectedValue == null ? string.Empty : cboHangGPLX.SelectedValue.ToString();
                item.TT_XuLy = "01";//trạng thái hồ sơ là chờ xử lý
                item.NgayHenTra = dtpNgayNhanHS.GetDateTimeNullableValue();
                if (!item.NgayHenTra.HasValue)
                {
                    item.NgayHenTra = DateTime.Now;
                }
                item.NguoiNhanHSo = txtNguoinhanHoso.Text.Trim();

                var ds = NguoiLX_HoSoBO.Search3(item, _iPageSize, _iSelectedPage);
                System.Globalization.DateTimeFormatInfo myDTFI = new System.Globalization.DateTimeFormatInfo();
                myDTFI.ShortDatePattern = "dd/MM/yyyy";
                foreach (usp_NguoiLX_HoSo_Search3Result o in ds)
                {
                    if (o.NgaySinh.ToString().Length == 8)
                    {
                        // The value is sliced without checking it is made of digits: characters
                        // 6–7 become the day, 4–5 the month and 0–3 the year, joined with slashes.
                        // Values of any other length are left as they are.
                        o.NgaySinh = o.NgaySinh.ToString().Substring(6, 2) + '/' + o.NgaySinh.ToString().Substring(4, 2) + '/' + o.NgaySinh.ToString().Substring(0, 4);
                    }
                    Convert.ToDateTime(o.NgayNhanHSo, myDTFI);
                }
                dgvsHoSo.AutoGenerateColumns = false;
                if (ds.Count == 0)
                {
                    dgvsHoSo.DataSource = ds;
                    return;
                }

                dgvsHoSo.DataSource = ds;

                // Every row of the stored-procedure result carries the total across all pages in
                // TotalNumber, so reading the first row is enough.
                _iRowsCount = (ds.Count == 0) ? 0 : (int.Parse(ds[0].TotalNumber.ToString()));
                // The label shows, from the first row, how many records still lack a photo, over
                // the total.
                lblTongSoBanGhi.Text = $"Số HS chưa cập nhật ảnh/ Tổng: {ds[0].SoBanGhiChuaNhanAnh}/{_iRowsCount.ToString()}";
                // The page count is rounded up. For example, 45 rows at 20 per page leave a
                // remainder of 5, giving 45/20+1 = 3 pages; 40 rows divide evenly, giving 2 pages.
                if (_iRowsCount % _iPageSize != 0)
                {
                    _iPageCount = _iRowsCount / _iPageSize + 1;
                }
                else
                    if (_iRowsCount > 0)
                {
                    _iPageCount = (_iRowsCount / _iPageSize == 0 ? 1 : _iRowsCount / _iPageSize);
                }
                else
                {
                    _iPageCount = 0;
                }
                if (_iRowsCount > 0)
                {
                    txtTrang.Text = "Trang " + _iSelectedPage.ToString() + "/" + _iPageCount.ToString();
                    // The first row of the page becomes the default selection, so tbnEdit_Click
                    // can open a record without a prior click.
                    strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                }
                else
                {
                    txtTrang.Text = string.Empty;
                    strMaDK = string.Empty;
                    strSoHoSo = string.Empty;
                }
                // The navigation handlers do not check bounds themselves; the range is kept only
                // by these Enabled flags. On page 1 of 3, First and Previous are off and Next and
                // Last are on.
                btnFist.Enabled = (_iSelectedPage > 1);
                btnPre.Enabled = (_iSelectedPage > 1);
                btnNext.Enabled = (_iSelectedPage < _iPageCount);
                btnLast.Enabled = (_iSelectedPage < _iPageCount);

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
                // "All" sets the page size one larger than the last known total, so a single page
                // holds everything.
                if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả"))
                {
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
                    // Any option other than the "All" one must be numeric text, or int.Parse
                    // throws and the error is shown.
                    _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                }
                // Any change of page size sends the list back to the first page.
                _iSelectedPage = 1;
                // A grid that lists rows reloads from page 1; the size set while the form loads
                // reloads nothing, so an opened record keeps its codes.
                if (_iRowsCount > 0)
                    BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Jumps to the first page and reloads.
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
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                // The page can drop below 1 only if the button stays enabled; BindData disables it
                // on page 1.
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
                // Can step past the last page only if the button stays enabled; BindData disables
                // it on the last page.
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
                // Uses the page count from the most recent BindData, so a total that changed since
                // then is only picked up by the reload itself.
                _iSelectedPage = _iPageCount;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes each checked row by MaDK alone, reusing one entity. The loop stops at the first
        /// failed delete: rows deleted before it stay deleted and later checked rows are not tried.
        /// isExitst therefore ends true exactly when one delete failed. The list is reloaded
        /// whether or not a delete failed.
        /// </summary>
        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            var isExitst = false;
            NguoiLX_HoSoEntity objItem = new NguoiLX_HoSoEntity();
            try
            {
                // A checkbox click stays in edit mode until committed, and committing it here
                // makes a just-clicked box count in the checked total and cell values.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (dgvsHoSo.RowCount > 0)
                {
                    if (dgvsHoSo.TotalCheckedCheckBoxes <= 0)
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                    else
                    {
                        if (!Utils.MessageBoxConfirm("Hồ sơ"))
                        {
                            return;
                        }
                        else
                        {
                            for (int i = 0; i < dgvsHoSo.RowCount; i++)
                            {
                                // Column 0 holds the checkbox, and Equals(true) counts only a
                                // boolean true value, so null or false rows are skipped.
                                if (dgvsHoSo.Rows[i].Cells[0].Value != null)
                                    if (dgvsHoSo.Rows[i].Cells[0].Value.Equals(true))
                                    {
                                        objItem.MaDK = dgvsHoSo.Rows[i].Cells[MaDK.Name].Value.ToString();
                                        if (NguoiLXBO.DeleteRecord2(objItem))
                                        {
                                            isExitst = false;
                                        }
                                        else
                                        {
                                            isExitst = true;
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
                if (isExitst)
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, DEL_MESSAGE_USESSES);
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Success, DEL_MESSAGE_SUSSES);
                }
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Opens the record held in strMaDK and strSoHoSo, as set by the last grid click or by
        /// BindData. If no code is held, it falls back to the first listed row. The error providers
        /// are cleared and NhapMoiHS runs before LoadDuLieuMacDinh loads the record in edit mode.
        /// Any exception is dropped with no message.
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
                    this.errorProvider_ChuyenPhatNhanh.Clear();

                    NhapMoiHS();

                    isEdit = true;
                    LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                }
                else
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn chưa chọn bản để xem!");
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// A double-click on a data row takes its codes. A header double-click (RowIndex -1) keeps
        /// the codes from the previous selection. After loading, TTXuLy04 runs, and the error
        /// providers are cleared after the load here, unlike tbnEdit_Click, which clears them
        /// before.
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
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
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
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }

        }

        /// <summary>
        /// Only records the clicked row's codes for tbnEdit_Click and the double-click handler,
        /// without loading anything; header clicks leave the codes unchanged.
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
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        #endregion
    }
}
