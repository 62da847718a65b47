/*
 * Keeps an in-memory list of GPLXHC entries (iLstGPLXHCs) in sync with the grid dgvsGPLXHCarr:
 * entries are added from the input controls, removed by selected grid rows, and loaded back into
 * the controls, with HangGPLXHC as the key that ties a grid row to its entry. The grid's cell
 * events record the chosen row's HangGPLXHC in sHangGPLXHC, and the view command later loads that
 * entry. Two helpers convert between the entry list and seven parallel pipe-separated strings,
 * with dates as yyyyMMdd and 99991231 for no date. InsertHocVien builds a person record from the
 * form controls and saves it through NguoiLXBO.InsertRecord2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.TalvoVik
{
    public partial class frmUpdateHosoCapdoi : Form
    {
        #region Thao tac thêm, xóa, xem GPLX
        private void cmd_ThemGPLXHC_Click(object sender, EventArgs e)
        {
            try
            {
                // When IsNullGPLXHC reports true the add stops here, before any entry is built.
                if (IsNullGPLXHC())
                    return;

                this.dgvsGPLXHCarr.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
                // An unset issuing unit is stored as a single space; LoadGPLXHC treats " " as "no
                // unit" when reading it back.
                string sServiceId = atxtDonViCapGPLXHCarr.Value == null ? " " : ((DM_DonViGTVT)atxtDonViCapGPLXHCarr.Value).MaDV;

                GPLXHCEntity gplxHCEntity = new GPLXHCEntity();
                gplxHCEntity.SoGPLXHC = txtSoGPLXHCarr.Text.Trim();
                gplxHCEntity.MaDonViCapGPLXHC = sServiceId;
                gplxHCEntity.HangGPLXHC = cboHangGPLXHCarr.SelectedValue.ToString();
                gplxHCEntity.NoiCapGPLXHC = cboNoiCapGPLXHCarr.SelectedValue == null ? " " : cboNoiCapGPLXHCarr.SelectedValue.ToString();
                gplxHCEntity.NgayCap = dtpNgayCapGPLXHCarr.GetDateTimeValue();
                gplxHCEntity.NgayHetHan = dtpNgayHetHanGPLXHCarr.GetDateTimeNullableValue();
                gplxHCEntity.NgayTrungTuyen = dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue();
                // Duplicates are detected by HangGPLXHC alone, so a second entry with a different
                // number but the same HangGPLXHC is refused.
                if ((iLstGPLXHCs != null) && (iLstGPLXHCs.Count > 0))
                {
                    foreach (GPLXHCEntity item in iLstGPLXHCs)
                    {
                        if (gplxHCEntity.HangGPLXHC == item.HangGPLXHC)
                        {
                            Utils.ShowMessageBox(Utils.MessType.Error, "GPLX đã được cập nhật vào danh sách GPLXHC");
                            return;
                        }
                    }
                }
                this.iLstGPLXHCs.Add(gplxHCEntity);

                //Refresh lai du lieu
                this.dgvsGPLXHCarr.DataSource = null;
                this.dgvsGPLXHCarr.AutoGenerateColumns = false;
                this.dgvsGPLXHCarr.DataSource = iLstGPLXHCs;
                this.dgvsGPLXHCarr.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
                this.dgvsGPLXHCarr.Refresh();
                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + iLstGPLXHCs.Count.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the HangGPLXHC cell value of each selected grid row; these values are the keys
        /// tsbXoa uses to find entries to remove.
        /// </summary>
        private List<string> GetSelectedRowsInGrid()
        {
            List<string> iLstSelectRows = new List<string>();
            try
            {
                if ((dgvsGPLXHCarr.RowCount > 0) && (dgvsGPLXHCarr.SelectedRows.Count > 0))
                {
                    foreach (DataGridViewRow dgvRow in dgvsGPLXHCarr.SelectedRows)
                    {
                        iLstSelectRows.Add(dgvRow.Cells[HangGPLXHC.Name].Value.ToString());
                    }
                }
                return iLstSelectRows;
            }
            catch
            {
                return new List<string>();
            }
        }

        private void tsbXoa_Click(object sender, EventArgs e)
        {
            try
            {
                // Removal goes through the key values rather than row indexes, so it works
                // whatever order the grid shows.
                List<string> iLstSelectRows = this.GetSelectedRowsInGrid();
                if (iLstSelectRows.Count > 0)
                {
                    if (!Utils.MessageBoxConfirm("GPLX hiện có đã chọn khỏi danh sách!"))
                        return;
                    // Builds a new list of the entries to keep and swaps the field to it, instead
                    // of removing from iLstGPLXHCs while enumerating it.
                    List<GPLXHCEntity> iLstGPLXHCs_Tmp = new List<GPLXHCEntity>();
                    foreach (GPLXHCEntity gplxInfo in this.iLstGPLXHCs)
                    {
                        bool blCheck = false;
                        // An entry is dropped when its HangGPLXHC equals any selected key; for
                        // example keys {B2} against entries A1, B2, C drop only B2.
                        foreach (string sRow in iLstSelectRows)
                        {
                            if (gplxInfo.HangGPLXHC == sRow)
                            {
                                blCheck = true;
                                break;
                            }
                        }
                        if (!blCheck)
                            iLstGPLXHCs_Tmp.Add(gplxInfo);
                    }
                    iLstGPLXHCs = iLstGPLXHCs_Tmp;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }
                //Refresh lai du lieu
                this.dgvsGPLXHCarr.DataSource = null;
                this.dgvsGPLXHCarr.AutoGenerateColumns = false;
                this.dgvsGPLXHCarr.DataSource = iLstGPLXHCs;
                this.dgvsGPLXHCarr.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
                this.dgvsGPLXHCarr.Refresh();
                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + iLstGPLXHCs.Count.ToString();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Copies the first entry whose HangGPLXHC equals sHangGPLXHC back into the input controls
        /// so it can be viewed or edited; a missing key only shows a warning.
        /// </summary>
        private void LoadGPLXHC(string sHangGPLXHC)
        {
            try
            {
                int index = iLstGPLXHCs.FindIndex(m => m.HangGPLXHC == sHangGPLXHC);
                if (index >= 0)
                {
                    txtSoGPLXHCarr.Text = iLstGPLXHCs[index].SoGPLXHC;
                    cboHangGPLXHCarr.SelectedValue = iLstGPLXHCs[index].HangGPLXHC == null ? string.Empty : iLstGPLXHCs[index].HangGPLXHC;
                    DM_DonViGTVTEntity objNCap = new DM_DonViGTVTEntity();
                    objNCap.MaDV = iLstGPLXHCs[index].MaDonViCapGPLXHC;
                    // The codes "TRONG" and " " both mean no issuing unit, so the text box is
                    // cleared and no lookup is made.
                    if ((iLstGPLXHCs[index].MaDonViCapGPLXHC == "TRONG") || (iLstGPLXHCs[index].MaDonViCapGPLXHC == " "))
                    {
                        atxtDonViCapGPLXHCarr.Text = "";
                        objNCap.MaDV = null;
                    }
                    else
                    {
                        objNCap.MaDV = iLstGPLXHCs[index].MaDonViCapGPLXHC;
                    }
                    // The unit is looked up by code to show its TenDV; if the lookup throws, the
                    // control keeps whatever it showed before.
                    try
                    {
                        if (objNCap.MaDV != null)
                        {
                            objNCap = DM_DonViGTVTBOBase.SelectById(objNCap);
                            atxtDonViCapGPLXHCarr.Value = objNCap;
                            atxtDonViCapGPLXHCarr.Text = objNCap.TenDV;
                        }
                    }
                    catch
                    {
                    }
                    if (iLstGPLXHCs[index].NoiCapGPLXHC == null)
                        dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                    else
                        dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(Convert.ToDateTime(iLstGPLXHCs[index].NgayHetHan));
                    // "000" and a single space both clear the place-of-issue combo instead of
                    // selecting a value.
                    if ((iLstGPLXHCs[index].NoiCapGPLXHC == "000") || (iLstGPLXHCs[index].NoiCapGPLXHC == " "))
                    {
                        cboNoiCapGPLXHCarr.SelectedValue = string.Empty;
                    }
                    else
                    {
                        cboNoiCapGPLXHCarr.SelectedValue = iLstGPLXHCs[index].NoiCapGPLXHC == null ? string.Empty : iLstGPLXHCs[index].NoiCapGPLXHC;
                    }
                    dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(iLstGPLXHCs[index].NgayCap);
                    // A missing NgayTrungTuyen is passed to the date control as DateTime.MinValue.
                    if (!iLstGPLXHCs[index].NgayTrungTuyen.HasValue)
                    {
                        dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(Convert.ToDateTime(iLstGPLXHCs[index].NgayTrungTuyen));
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Không tìm thấy GPLX này trong danh sách, bạn nhập lại cho danh sách");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the key remembered by the grid's mouse-up or double-click handlers; if none was
        /// remembered, it falls back to the first grid row.
        /// </summary>
        private void tsbXemSuaGPLXHC_Click(object sender, EventArgs e)
        {
            if ((string.IsNullOrEmpty(sHangGPLXHC)) && (dgvsGPLXHCarr.RowCount > 0))
            {
                sHangGPLXHC = dgvsGPLXHCarr.Rows[0].Cells[HangGPLXHC.Name].Value.ToString();
            }
            if (!string.IsNullOrEmpty(sHangGPLXHC))
            {
                LoadGPLXHC(sHangGPLXHC);
            }
            else
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn chưa chọn bản ghi để xem!");
            }
        }

        /// <summary>
        /// Records the double-clicked row's key, loads that entry into the controls and clears
        /// error marks left by IsNullGPLXHC validation.
        /// </summary>
        private void dgvsGPLXHCarr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.dgvsGPLXHCarr.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
                // A header cell has RowIndex -1, so sHangGPLXHC keeps its previous value in that
                // case.
                if (e.RowIndex >= 0)
                {
                    sHangGPLXHC = this.dgvsGPLXHCarr.Rows[e.RowIndex].Cells[HangGPLXHC.Name].Value.ToString();
                }
                if (sHangGPLXHC.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                LoadGPLXHC(sHangGPLXHC);
                errNullGPLXHC.Clear();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Only remembers the clicked row's key; nothing is loaded until tsbXemSuaGPLXHC_Click or a
        /// double-click.
        /// </summary>
        private void dgvsGPLXHCarr_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                this.dgvsGPLXHCarr.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    sHangGPLXHC = this.dgvsGPLXHCarr.Rows[e.RowIndex].Cells[HangGPLXHC.Name].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        #endregion

        #region Xử lý số GPLXHC
        /// <summary>
        /// Rebuilds entries from seven parallel pipe-separated strings, where position i in every
        /// string belongs to entry i; an empty or null sSoGplx gives an empty list.
        /// </summary>
        private List<GPLXHCEntity> SetGPLXHCInfo(string sSoGplx, string sHang, string sDonviCap, string sNoicap, string sNgaycap, string sNgayTT, string sNgayHH)
        {
            // This local list hides the field of the same name, so the form's current list is not
            // changed; the caller receives a new list.
            List<GPLXHCEntity> iLstGPLXHCs = new List<GPLXHCEntity>();
            if (!string.IsNullOrEmpty(sSoGplx))
            {
                string[] iLstTemp = sSoGplx.Split('|');
                string[] iLstHang = sHang.Split('|');
                string[] iLstDonviCap = sDonviCap.Split('|');
                string[] iLstNoicap = sNoicap.Split('|');
                string[] iLstNgaycap = sNgaycap.Split('|');
                string[] iLstNgayTT = sNgayTT.Split('|');
                string[] iLstNgayHH = sNgayHH.Split('|');
                // The loop count comes from sSoGplx only, so every other string needs at least as
                // many parts or indexing throws IndexOutOfRangeException.
                for (int sIndex = 0; sIndex < iLstTemp.Length; sIndex++)
                {
                    GPLXHCEntity gplxInfo = new GPLXHCEntity();
                    string sValue = string.Empty;
                    gplxInfo.SoGPLXHC = iLstTemp[sIndex];
                    gplxInfo.HangGPLXHC = iLstHang[sIndex];
                    gplxInfo.MaDonViCapGPLXHC = iLstDonviCap[sIndex];
                    gplxInfo.NoiCapGPLXHC = iLstNoicap[sIndex];
                    sValue = iLstNgaycap[sIndex];
                    // Each date part must be exactly eight digits in yyyyMMdd form, e.g.
                    // "20200115" gives 15 January 2020; any other text throws FormatException.
                    gplxInfo.NgayCap = DateTime.ParseExact(sValue, "yyyyMMdd", null);
                    sValue = iLstNgayHH[sIndex];
                    // 99991231 marks an absent expiry date, so it becomes null instead of a real
                    // date.
                    if (sValue == "99991231")
                    {
                        gplxInfo.NgayHetHan = null;
                    }
                    else
                    {
                        gplxInfo.NgayHetHan = DateTime.ParseExact(sValue, "yyyyMMdd", null);
                    }
                    sValue = iLstNgayTT[sIndex];
                    if (sValue == "99991231")
                    {
                        gplxInfo.NgayTrungTuyen = null;
                    }
                    else
                    {
                        gplxInfo.NgayTrungTuyen = DateTime.ParseExact(sValue, "yyyyMMdd", null);
                    }

                    iLstGPLXHCs.Add(gplxInfo);
                }
            }
            return iLstGPLXHCs;
        }
        /// <summary>
        /// Flattens the list into seven parallel strings, one field per string, in list order; a
        /// null or empty list sets all seven outputs to empty strings.
        /// </summary>
        private void GetGPLXHCInfo(List<GPLXHCEntity> iLstGPLXHCs, ref string sSoGplx, ref string sHang, ref string sDonviCap, ref string sNoicap, ref string sNgaycap, ref string sNgayTT, ref string sNgayHH)
        {
            string sSoGplx_tmp = "";
            string sHang_tmp = "";
            string sDonviCap_tmp = "";
            string sNoicap_tmp = "";
            string sNgaycap_tmp = "";
            string sNgayTT_tmp = "";
            string sNgayHH_tmp = "";
            if ((iLstGPLXHCs != null) && (iLstGPLXHCs.Count > 0))
            {
                foreach (GPLXHCEntity gplxInfo in iLstGPLXHCs)
                {
                    // Each value is prefixed with "|", so two entries produce "|A|B" with a
                    // leading separator rather than "A|B".
                    sSoGplx_tmp = sSoGplx_tmp + "|" + gplxInfo.SoGPLXHC;
                    sHang_tmp = sHang_tmp + "|" + gplxInfo.HangGPLXHC;
                    sDonviCap_tmp = sDonviCap_tmp + "|" + gplxInfo.MaDonViCapGPLXHC;
                    sNoicap_tmp = sNoicap_tmp + "|" + gplxInfo.NoiCapGPLXHC;
                    // An entry with NgayCap 15 January 2020 appends "|20200115".
                    sNgaycap_tmp = sNgaycap_tmp + "|" + String.Format("{0:yyyyMMdd}", gplxInfo.NgayCap);
                    // Null dates are written as 99991231, the same marker SetGPLXHCInfo maps back
                    // to null.
                    string sValue = gplxInfo.NgayHetHan.HasValue ? String.Format("{0:yyyyMMdd}", gplxInfo.NgayHetHan.Value) : "99991231";
                    sNgayHH_tmp = sNgayHH_tmp + "|" + sValue;
                    sValue = gplxInfo.NgayTrungTuyen.HasValue ? String.Format("{0:yyyyMMdd}", gplxInfo.NgayTrungTuyen.Value) : "99991231";
                    sNgayTT_tmp = sNgayTT_tmp + "|" + sValue;
                }
            }
            // Outputs are assigned only after the loop, so the ref arguments are all overwritten
            // together, even when the list is empty.
            sSoGplx = sSoGplx_tmp;
            sHang = sHang_tmp;
            sDonviCap = sDonviCap_tmp;
            sNoicap = sNoicap_tmp;
            sNgaycap = sNgaycap_tmp;
            sNgayTT = sNgayTT_tmp;
            sNgayHH = sNgayHH_tmp;
        }
        #endregion

        /// <summary>
        /// Builds a NguoiLXEntity from the person controls, saves it, shows the returned
        /// registration code in txtMaDK, and reports success when that code is non-empty.
        /// </summary>
        private bool InsertHocVien()
        {
            // These casts run before the try block, so an unset ward selection in either address
            // throws to the caller instead of returning false.
            string sMaDvhcTT = ((DM_DVHC)atxtXa_PhuongTT.Value).MaDvhc;
            string sMaDvhcCT = ((DM_DVHC)atxtXa_PhuongCT.Value).MaDvhc;
            string sMaDVQLTT = ((DM_DVHC)atxtXa_PhuongTT.Value).MaDVQL;
            string sMaDVQLCT = ((DM_DVHC)atxtXa_PhuongCT.Value).MaDVQL;
            // An empty issuing-province text yields a null NoiCapCMT code rather than reading the
            // control's Value.
            string sMaDvhcNCap = (atxtTinh_NCap.Text.Trim() == "") ? null : ((DM_DVHC)atxtTinh_NCap.Value).MaDvhc;
            bool blSuccess = false;
            try
            {
                NguoiLXEntity nguoiLXEntity = new NguoiLXEntity();
                nguoiLXEntity.MaDK = "";
                nguoiLXEntity.DonViNhanHSo = this.strNoiNhanHS;

                #region Xu ly ten
                string sHoVaTen = txtHoVaTen.Text.Trim();
                // The name is split at its last space: "Nguyen Van An" gives TenNLX "An" and
                // HoDemNLX "Nguyen Van"; a single word is used for both parts.
                if (sHoVaTen.LastIndexOf(" ") == -1)
                {
                    nguoiLXEntity.TenNLX = sHoVaTen;
                    nguoiLXEntity.HoDemNLX = sHoVaTen;
                }
                else
                {
                    nguoiLXEntity.TenNLX = sHoVaTen.Substring(sHoVaTen.LastIndexOf(" ")).Trim();
                    nguoiLXEntity.HoDemNLX = sHoVaTen.Substring(0, sHoVaTen.LastIndexOf(" ")).Trim();
                }

                #endregion
                nguoiLXEntity.HoVaTen = sHoVaTen;
                nguoiLXEntity.HoVaTenIn = txtTenRutGon.Text.Trim();
                nguoiLXEntity.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                nguoiLXEntity.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // The birth date is stored as a yyyyMMdd string, not as a DateTime.
                nguoiLXEntity.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());

                #region Noi tru tru
                nguoiLXEntity.NoiTT_MaDVHC = sMaDvhcTT;
                nguoiLXEntity.NoiTT_MaDVQL = sMaDVQLTT;
                // Blank address text is stored as null instead of an empty string.
                nguoiLXEntity.NoiTT = string.IsNullOrEmpty(txtDiaChiTT.Text.Trim()) ? null : txtDiaChiTT.Text.Trim();
                #endregion

                #region Noi chang tru
                nguoiLXEntity.NoiCT_MaDVHC = sMaDvhcCT;
                nguoiLXEntity.NoiCT_MaDVQL = sMaDVQLCT;
                nguoiLXEntity.NoiCT = string.IsNullOrEmpty(txtDiaChiCT.Text.Trim()) ? null : txtDiaChiCT.Text.Trim();
                #endregion
                nguoiLXEntity.SoCMT = txtSoCM_HC.Text;
                nguoiLXEntity.NgayCapCMT = dtpexNgayCap.GetDateTimeNullableValue();
                nguoiLXEntity.NoiCapCMT = sMaDvhcNCap;
                nguoiLXEntity.TrangThai = blTrangThai;
                nguoiLXEntity.NguoiTao = this.strNguoiTao;
                // The creator is also written as the last editor, and NgaySua is today's date
                // without a time part.
                nguoiLXEntity.NguoiSua = this.strNguoiTao;
                nguoiLXEntity.NgayTao = dtTmpNgayTao;
                nguoiLXEntity.NgaySua = DateTime.Now.Date;
                //Mã đăng ký được insert trả về

                txtMaDK.Text = NguoiLXBO.InsertRecord2(nguoiLXEntity);


                // An empty code returned by InsertRecord2 counts as a failed insert.
                blSuccess = txtMaDK.Text.Equals(string.Empty) ? false : true;
                if (blSuccess)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                // Any exception during building or saving is reported only as false; the caller
                // gets no detail.
                return false;
            }
        }
    }
}
