/*
 * Keeps an in-memory list of a person's existing licences (_lstGplxHienco) shown in the grid
 * dgvsGPLXHCarr, using HangGPLXHC as the key that identifies an entry. Entries are added from the
 * input controls, removed by selecting grid rows, and loaded back into the controls when a row is
 * double-clicked or viewed. Grid clicks store the chosen key in the shared field sHangGPLXHC,
 * which the view handlers then read. The list can be packed into pipe-delimited strings
 * (GetGPLXHCInfo) or rebuilt from them (SetGPLXHCInfo), and InsertHocVien saves the person's
 * details and returns the new registration code.
 */
#region NAMESPACE
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;

using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
#endregion

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThunhanHosoCapdoi : Form
    {
        #region CẤP ĐỔI GPLXHC

        /// <summary>
        /// Adds one licence built from the input controls, once IsNullGPLXHC reports that the
        /// required inputs are filled. It is rejected with a message when an entry with the same
        /// HangGPLXHC is already in the list. Any exception is swallowed, so a failed add leaves
        /// the list and grid unchanged and shows nothing.
        /// </summary>
        private void cmd_ThemGPLXHC_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsNullGPLXHC())
                {
                    return;
                }
                // Commits any cell edit still open in the grid before the list is read and
                // rebound.
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);

                // With no issuing unit selected, a single space is stored; LoadGPLXHC treats that
                // space as "no unit".
                string sDonviCap = atxtDonViCapGPLXHCarr.Value == null ? " " : ((DM_DonViGTVTEntity)this.atxtDonViCapGPLXHCarr.Value).MaDV;

                GPLXHCEntity objGplxhcEntity = new GPLXHCEntity();
                objGplxhcEntity.SoGPLXHC = txtSoGPLXHCarr.Text.Trim();
                objGplxhcEntity.MaDonViCapGPLXHC = sDonviCap;
                objGplxhcEntity.HangGPLXHC = cboHangGPLXHCarr.SelectedValue.ToString();
                // A missing place of issue is likewise stored as a single space.
                objGplxhcEntity.NoiCapGPLXHC = cboNoiCapGPLXHCarr.SelectedValue == null ? " " : cboNoiCapGPLXHCarr.SelectedValue.ToString();
                objGplxhcEntity.NgayCap = dtpNgayCapGPLXHCarr.GetDateTimeValue();
                objGplxhcEntity.NgayHetHan = dtpNgayHetHanGPLXHCarr.GetDateTimeNullableValue();
                objGplxhcEntity.NgayTrungTuyen = dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue();
                // The class (HangGPLXHC) is the uniqueness key. Adding a second entry whose class
                // matches one already listed stops here, whatever its number or dates.
                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    foreach (GPLXHCEntity itemGplxhcEntity in _lstGplxHienco)
                    {
                        if (objGplxhcEntity.HangGPLXHC == itemGplxhcEntity.HangGPLXHC)
                        {
                            Utils.ShowMessageBox(Utils.MessType.CNS, "GPLX đã được cập nhật vào danh sách GPLXHC");
                            return;
                        }
                    }
                }
                _lstGplxHienco.Add(objGplxhcEntity);
                // The grid is unbound and then rebound because a plain List does not raise change
                // notifications, so the new row appears only after the grid rebuilds from the
                // list.
                dgvsGPLXHCarr.DataSource = null;
                dgvsGPLXHCarr.AutoGenerateColumns = false;
                dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgvsGPLXHCarr.Refresh();
                // Updates the status-bar record count to the new list size.
                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxHienco.Count.ToString();
            }
            catch { }
        }

        /// <summary>
        /// Returns the HangGPLXHC cell value of every selected grid row; tsbXoa_Click uses these
        /// keys to decide which entries to remove. With no rows or no selection the list is empty.
        /// Any exception, such as a null cell value, also yields an empty list rather than a
        /// partial one.
        /// </summary>
        private List<string> GetSelectedRowsInGrid()
        {
            List<string> lstID = new List<string>();
            try
            {
                if (dgvsGPLXHCarr.RowCount > 0 && dgvsGPLXHCarr.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow dataRow in dgvsGPLXHCarr.SelectedRows)
                    {
                        lstID.Add(dataRow.Cells[HangGPLXHC.Name].Value.ToString());
                    }
                }
                return lstID;
            }
            catch { return new List<string>(); }
        }

        /// <summary>
        /// Removes every list entry whose class matches a selected row, after the user confirms.
        /// With nothing selected it shows a prompt and leaves the grid as it is.
        /// </summary>
        private void tsbXoa_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> lstID = this.GetSelectedRowsInGrid();
                if (lstID.Count > 0)
                {
                    if (!Utils.MessageBoxConfirm("GPLX hiện có đã chọn khỏi danh sách!"))
                    {
                        return;
                    }
                    // Builds a new list of the entries to keep instead of removing items from
                    // _lstGplxHienco while the foreach is enumerating it. For example, with
                    // classes A1, B2 and C selected as B2, the kept list is A1 and C.
                    List<GPLXHCEntity> lstGPLXHCEntity = new List<GPLXHCEntity>();
                    foreach (GPLXHCEntity objGPLXHCEntity in _lstGplxHienco)
                    {
                        bool bIsDeleted = false;
                        foreach (string sID in lstID)
                        {
                            if (objGPLXHCEntity.HangGPLXHC == sID)
                            {
                                bIsDeleted = true;
                                break;
                            }
                        }
                        if (!bIsDeleted)
                        {
                            lstGPLXHCEntity.Add(objGPLXHCEntity);
                        }
                    }
                    _lstGplxHienco = lstGPLXHCEntity;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.THD, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }

                // Rebinds the grid to the replacement list, since the old binding still points at
                // the previous list object.
                dgvsGPLXHCarr.DataSource = null;
                dgvsGPLXHCarr.AutoGenerateColumns = false;
                dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgvsGPLXHCarr.Refresh();
                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxHienco.Count.ToString();
            }
            catch (Exception exp) { Utils.ShowMessageBox(Utils.MessType.CNS, exp); }
        }

        /// <summary>
        /// Copies the list entry whose class equals sHangGPLXHC back into the input controls so it
        /// can be viewed or edited. If no entry matches, it shows a message and changes nothing.
        /// Errors are swallowed, so a failure part way through leaves some controls updated and
        /// others not.
        /// </summary>
        private void LoadGPLXHC(string sHangGPLXHC)
        {
            try
            {
                int nIndex = _lstGplxHienco.FindIndex(delegate(GPLXHCEntity m) { return m.HangGPLXHC == sHangGPLXHC; });
                if (nIndex < 0)
                {
                    Utils.ShowMessageBox(Utils.MessType.THD, "Không tìm thấy GPLX này trong danh sách, bạn nhập lại cho danh sách");
                    return;
                }
                txtSoGPLXHCarr.Text = _lstGplxHienco[nIndex].SoGPLXHC;
                cboHangGPLXHCarr.SelectedValue = _lstGplxHienco[nIndex].HangGPLXHC == null ? string.Empty : _lstGplxHienco[nIndex].HangGPLXHC;
                DM_DonViGTVTEntity objDonViGTVTEntity = new DM_DonViGTVTEntity();
                objDonViGTVTEntity.MaDV = _lstGplxHienco[nIndex].MaDonViCapGPLXHC;
                // "TRONG" and the single-space placeholder from cmd_ThemGPLXHC_Click both mean no
                // issuing unit. In that case the unit text box is cleared and no lookup is made.
                if (_lstGplxHienco[nIndex].MaDonViCapGPLXHC == "TRONG" || _lstGplxHienco[nIndex].MaDonViCapGPLXHC == " ")
                {
                    atxtDonViCapGPLXHCarr.Text = "";
                    objDonViGTVTEntity.MaDV = null;
                }
                else
                    objDonViGTVTEntity.MaDV = _lstGplxHienco[nIndex].MaDonViCapGPLXHC;
                // Looks up the unit by code to show its name. A lookup failure is caught here on
                // its own, so the dates and place of issue below still load.
                try
                {
                    if (objDonViGTVTEntity.MaDV != null)
                    {
                        objDonViGTVTEntity = DM_DonViGTVTBOBase.SelectById(objDonViGTVTEntity);
                        this.atxtDonViCapGPLXHCarr.Value = objDonViGTVTEntity;
                        atxtDonViCapGPLXHCarr.Text = objDonViGTVTEntity.TenDV;
                    }
                }
                catch { }
                if (_lstGplxHienco[nIndex].NoiCapGPLXHC == null)
                {
                    dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                }
                else
                {
                    dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(Convert.ToDateTime(_lstGplxHienco[nIndex].NgayHetHan));
                }
                // "000" and the single-space placeholder both clear the place-of-issue combo; any
                // other code is selected as it stands.
                if (_lstGplxHienco[nIndex].NoiCapGPLXHC == "000" || _lstGplxHienco[nIndex].NoiCapGPLXHC == " ")
                {
                    cboNoiCapGPLXHCarr.SelectedValue = "";
                }
                else
                {
                    cboNoiCapGPLXHCarr.SelectedValue = _lstGplxHienco[nIndex].NoiCapGPLXHC == null ? string.Empty : _lstGplxHienco[nIndex].NoiCapGPLXHC;
                }
                dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(_lstGplxHienco[nIndex].NgayCap.Value);
                // A missing qualifying date sets the picker to DateTime.MinValue, which the
                // picker's nullable setter receives in place of a date.
                if (_lstGplxHienco[nIndex].NgayTrungTuyen == null)
                {
                    dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                }
                else
                {
                    dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(Convert.ToDateTime(_lstGplxHienco[nIndex].NgayTrungTuyen));
                }
                
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows the details of the last row clicked. If no row has been clicked yet, it falls back
        /// to the first grid row.
        /// </summary>
        private void tsbXemSuaGPLXHC_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(sHangGPLXHC) && dgvsGPLXHCarr.RowCount>0)
                sHangGPLXHC=dgvsGPLXHCarr.Rows[0].Cells[HangGPLXHC.Name].Value.ToString();
            if (!string.IsNullOrEmpty(sHangGPLXHC))
            {
                LoadGPLXHC(sHangGPLXHC);
            }
            else
            {
                Utils.ShowMessageBox(Utils.MessType.THD, "Bạn chưa chọn bản ghi để xem!");
            }
        }

        /// <summary>
        /// Records the double-clicked row's class and loads that entry, then clears the
        /// required-field error marks. A header double-click (RowIndex -1) keeps the key stored
        /// earlier.
        /// </summary>
        private void dgvsGPLXHCarr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                    sHangGPLXHC = dgvsGPLXHCarr.Rows[e.RowIndex].Cells[HangGPLXHC.Name].Value.ToString();
                // Equals is called on sHangGPLXHC directly, so this check expects the field to
                // hold a string, even an empty one, when it runs.
                if (sHangGPLXHC.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.THD, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                LoadGPLXHC(sHangGPLXHC);
                errNullGPLXHC.Clear();
               
            }
            catch (Exception exc) { Utils.ShowMessageBox(Utils.MessType.CNS, exc); }
        }

        /// <summary>
        /// Only remembers the class of the row under the mouse; loading happens in the view button
        /// or on double-click.
        /// </summary>
        private void dgvsGPLXHCarr_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                    sHangGPLXHC = dgvsGPLXHCarr.Rows[e.RowIndex].Cells[HangGPLXHC.Name].Value.ToString();
            }
            catch (Exception exc) { Utils.ShowMessageBox(Utils.MessType.CNS, exc); }
        }

        #endregion

        #region Private method

        #region hàm set GPLXHC

        /// <summary>
        /// Rebuilds licence entities from parallel pipe-delimited strings, with item i of every
        /// string forming entity i. The number of entities follows the number of pieces in sSoGplx;
        /// every other string must have at least that many pieces, or indexing throws. An empty or
        /// null sSoGplx returns an empty list without reading the other arguments.
        /// </summary>
        private List<GPLXHCEntity> SetGPLXHCInfo(string sSoGplx,
                                                          string sHang,
                                                          string sDonviCap,
                                                          string sNoicap,
                                                          string sNgaycap,
                                                          string sNgayTT,
                                                          string sNgayHH)
        {
            List<GPLXHCEntity> lstGPLXHCs = new List<GPLXHCEntity>();
            if (!string.IsNullOrEmpty(sSoGplx))
            {
                string[] stringSeparators = new string[] { "|" };
                // StringSplitOptions.None keeps empty pieces, so positions stay aligned across all
                // seven arrays.
                string[] arrSgplx = sSoGplx.Split(stringSeparators, StringSplitOptions.None);
                string[] arrShang = sHang.Split(stringSeparators, StringSplitOptions.None);
                string[] arrSdvc = sDonviCap.Split(stringSeparators, StringSplitOptions.None);
                string[] arrSNoicap = sNoicap.Split(stringSeparators, StringSplitOptions.None);
                string[] arrSNcap = sNgaycap.Split(stringSeparators, StringSplitOptions.None);
                string[] arrSTT = sNgayTT.Split(stringSeparators, StringSplitOptions.None);
                string[] arrSHH = sNgayHH.Split(stringSeparators, StringSplitOptions.None);
                for (int index = 0; index < arrSgplx.Length; index++)
                {
                    GPLXHCEntity objGPLXHCEntity = new GPLXHCEntity();
                    string tmp = string.Empty;
                    objGPLXHCEntity.SoGPLXHC = arrSgplx[index];
                    objGPLXHCEntity.HangGPLXHC = arrShang[index];
                    objGPLXHCEntity.MaDonViCapGPLXHC = arrSdvc[index];
                    objGPLXHCEntity.NoiCapGPLXHC = arrSNoicap[index];
                    tmp = arrSNcap[index];
                    // Dates must be exactly yyyyMMdd; for example "20150307" parses to 7 March
                    // 2015, and any other form makes ParseExact throw to the caller.
                    objGPLXHCEntity.NgayCap = DateTime.ParseExact(tmp, "yyyyMMdd", null);
                    tmp = arrSHH[index];
                    // "99991231" is the marker GetGPLXHCInfo writes for a missing date, so it
                    // decodes back to null.
                    if (tmp == "99991231")
                        objGPLXHCEntity.NgayHetHan = null;
                    else
                        objGPLXHCEntity.NgayHetHan = DateTime.ParseExact(tmp, "yyyyMMdd", null);
                    tmp = arrSTT[index];
                    if (tmp == "99991231")
                        objGPLXHCEntity.NgayTrungTuyen = null;
                    else
                        objGPLXHCEntity.NgayTrungTuyen = DateTime.ParseExact(tmp, "yyyyMMdd", null);
                    lstGPLXHCs.Add(objGPLXHCEntity);
                }
            }
            return lstGPLXHCs;
        }

        /// <summary>
        /// Packs a list of entities into seven parallel strings, one field per string. Each item
        /// adds '|' followed by its value, so every non-empty result starts with '|': two items
        /// with numbers A1 and B2 give "|A1|B2". An empty or null list sets all seven outputs to
        /// "".
        /// </summary>
        private void GetGPLXHCInfo(List<GPLXHCEntity> iLstGPLXHCs,
                                    ref string sSoGplx,
                                    ref string sHang,
                                    ref string sDonviCap,
                                    ref string sNoicap,
                                    ref string sNgaycap,
                                    ref string sNgayTT,
                                    ref string sNgayHH)
        {
            string strSoGplx = "";
            string strHang = "";
            string strNgayCap = "";
            string strNgayHetHan = "";
            string strDonviCap = "";
            string strNoicap = "";
            string strNgayTT = "";
            if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0)
            {
                foreach (GPLXHCEntity itemObj in iLstGPLXHCs)
                {
                    strSoGplx = strSoGplx + '|' + itemObj.SoGPLXHC;
                    strHang = strHang + '|' + itemObj.HangGPLXHC;
                    strDonviCap = strDonviCap + '|' + itemObj.MaDonViCapGPLXHC;
                    strNoicap = strNoicap + '|' + itemObj.NoiCapGPLXHC;
                    // Formatting a null NgayCap with "{0:yyyyMMdd}" yields an empty piece rather
                    // than the "99991231" marker used for the other two dates.
                    strNgayCap = strNgayCap + '|' + String.Format("{0:yyyyMMdd}", itemObj.NgayCap);
                    // Missing expiry and qualifying dates are written as "99991231", which
                    // SetGPLXHCInfo turns back into null.
                    string tmp = itemObj.NgayHetHan.HasValue ? String.Format("{0:yyyyMMdd}", itemObj.NgayHetHan.Value) : "99991231";
                    strNgayHetHan = strNgayHetHan + '|' + tmp;
                    tmp = itemObj.NgayTrungTuyen.HasValue ? String.Format("{0:yyyyMMdd}", itemObj.NgayTrungTuyen.Value) : "99991231";
                    strNgayTT = strNgayTT + '|' + tmp;
                }
            }
            sSoGplx = strSoGplx;
            sHang = strHang;
            sDonviCap = strDonviCap;
            sNoicap = strNoicap;
            sNgaycap = strNgayCap;
            sNgayTT = strNgayTT;
            sNgayHH = strNgayHetHan;
        }

        #endregion

        #region INSERT

        /// <summary>
        /// Saves the person's details through NguoiLXBO.InsertRecord2 and writes the returned
        /// registration code into txtMaDK. It returns true only when that code is non-empty.
        /// Exceptions from the save are rethrown to the caller.
        /// </summary>
        private bool InsertHocVien()
        {
            // These casts run before the try block and expect both address pickers to hold
            // DM_DVHCEntity values; the issuing-place picker is read only when its text is
            // non-blank, otherwise the place is null.
            string strNoiThuongTru_MaDVHC = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDvhc;
            string strNoiChoO_MaDVHC = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDvhc;
            string strNoiThuongTru_MaDVQL = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDVQL;
            string strNoiChoO_MaDVQL = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDVQL;
            string strNoicap = atxtTinh_NCap.Text.Trim() == "" ? null : ((DM_DVHCEntity)this.atxtTinh_NCap.Value).MaDvhc;
            bool bResult = false;
            try
            {
                NguoiLXEntity objNguoiLXEntity = new NguoiLXEntity();
                objNguoiLXEntity.MaDK = String.Empty;
                objNguoiLXEntity.DonViNhanHSo = this.strNoiNhanHS;
                string strFullName = txtHoVaTen.Text.Trim();
                // The full name is split at its last space: "Nguyen Van An" gives the given name
                // "An" and the rest "Nguyen Van". A name with no space is used for both parts.
                if (strFullName.LastIndexOf(" ") == -1)
                {
                    objNguoiLXEntity.TenNLX = strFullName;
                    objNguoiLXEntity.HoDemNLX = strFullName;
                }
                else
                {
                    objNguoiLXEntity.TenNLX = strFullName.Substring(strFullName.LastIndexOf(" ")).Trim();
                    objNguoiLXEntity.HoDemNLX = strFullName.Substring(0, strFullName.LastIndexOf(" ")).Trim();
                }
                objNguoiLXEntity.HoVaTen = strFullName;
                objNguoiLXEntity.HoVaTenIn = txtTenRutGon.Text.Trim();
                objNguoiLXEntity.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                objNguoiLXEntity.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // The birth date is stored as a yyyyMMdd string, such as "19900115".
                objNguoiLXEntity.NgaySinh = String.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                objNguoiLXEntity.NoiTT_MaDVHC = strNoiThuongTru_MaDVHC;
                objNguoiLXEntity.NoiTT_MaDVQL = strNoiThuongTru_MaDVQL;
                objNguoiLXEntity.NoiTT = String.IsNullOrEmpty(txtNoiTT.Text.Trim()) ? String.Empty : txtNoiTT.Text.Trim();
                objNguoiLXEntity.NoiCT_MaDVHC = strNoiChoO_MaDVHC;
                objNguoiLXEntity.NoiCT_MaDVQL = strNoiChoO_MaDVQL;
                objNguoiLXEntity.NoiCT = String.IsNullOrEmpty(txtNoiCT.Text.Trim()) ? String.Empty : txtNoiCT.Text.Trim();
                objNguoiLXEntity.SoCMT = txtSoCM_HC.Text;
                objNguoiLXEntity.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
                objNguoiLXEntity.NoiCapCMT = strNoicap;
                objNguoiLXEntity.TrangThai = blTrangThai;
                objNguoiLXEntity.NguoiTao = strNguoiTao;
                // Creator and editor are both set to the current user, and the edit date is
                // today's date with no time part.
                objNguoiLXEntity.NguoiSua = strNguoiTao;
                objNguoiLXEntity.NgayTao = dtTmpNgayTao;
                objNguoiLXEntity.NgaySua = DateTime.Now.Date;
                txtMaDK.Text = NguoiLXBO.InsertRecord2(objNguoiLXEntity);
                bResult = (!txtMaDK.Text.Equals(string.Empty)) ? true : false;
                if (bResult)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch { throw; }
        }

        #endregion
        #endregion
    }
}
