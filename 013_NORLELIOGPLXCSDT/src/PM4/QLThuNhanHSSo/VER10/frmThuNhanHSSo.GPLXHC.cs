/*
 * Keeps the form's list of GPLXHC records, _lstGplxHienco, in step with its input controls and the
 * dgvsGPLXHCarr grid. Entries are checked by IsNullGPLXHC before they are added, are keyed by
 * HangGPLXHC when adding or removing, and the grid is rebound after each change. Grid clicks store
 * the chosen class in sHangGPLXHC, which LoadGPLXHC later reads. The list converts to and from
 * parallel pipe-separated strings with yyyyMMdd dates, where 99991231 marks an absent date.
 * InsertHocVien builds a NguoiLXEntity from the person fields, inserts it through
 * NguoiLXBO.InsertRecord2 and writes the returned code into txtMaDK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using System.Data;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.BO.VPDK;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class frmThuNhanHSSo
    {
        /// <summary>
        /// Returns true when any check fails. Every check runs, so each failing control gets its
        /// own error mark; a later SetError on the same control replaces the earlier message. Any
        /// exception also returns true, so the caller treats the input as invalid.
        /// </summary>
        private bool IsNullGPLXHC()
        {
            bool result = false;
            try
            {

                // Clears the marks from the previous run so that only the current problems are
                // shown.
                errNullGPLXHC.Clear();

                if (cboHangGPLXHCarr.Text.Trim() == "")
                {
                    errNullGPLXHC.SetError(cboHangGPLXHCarr, "Bắt buộc chọn hạng GPLX hiện có");
                    result = true; ;
                }
                if (!dtpNgayCapGPLXHCarr.GetDateTimeNullableValue().HasValue)
                {
                    errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bắt buộc phải nhập Ngày cấp GPLX hiện có");
                    result = true;
                }
                if (!dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue().HasValue)
                {
                    errNullGPLXHC.SetError(dtpNgayTrungTuyenGPLXHCarr, "Bắt buộc phải nhập Ngày trúng tuyển GPLX hiện có");
                    result = true;
                }
                if (txtSoGPLXHCarr.Text.Trim().Length <= 0)
                {
                    errNullGPLXHC.SetError(txtSoGPLXHCarr, "Bắt buộc phải nhập Số GPLX hiện có");
                    result = true;
                }

                // Removing the "/" separators means a date box that holds only separators counts
                // as empty, so GetDateTimeValue is not compared on a blank entry.
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > DateTime.Now.Date)
                    {
                        errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Ngày cấp GPLX hiện có phải trước ngày hiện tại!");
                        result = true;
                    }
                }

                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" &&
                    dtpNgayTrungTuyenGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    // Equal dates pass; only an issue date strictly earlier than the pass date is
                    // rejected.
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgayTrungTuyenGPLXHCarr.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(dtpNgayTrungTuyenGPLXHCarr, "Ngày cấp GPLX hiện có phải sau ngày trúng tuyển!");
                        result = true;
                    }
                }

                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" &&
                   dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    // The expiry date is optional here, so this comparison runs only when both
                    // boxes hold text.
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > dtpNgayHetHanGPLXHCarr.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Ngày hết hạn GPLX hiện có phải sau ngày cấp GPLX hiện có!");
                        result = true;
                    }
                }

                // A domestic issuing unit and a foreign place of issue are mutually exclusive, so
                // both controls are marked when both are filled.
                if (atxtDonViCapGPLXHCarr.Value != null && cboNoiCapGPLXHCarr.SelectedValue != null && !String.IsNullOrEmpty(cboNoiCapGPLXHCarr.SelectedValue.ToString()))
                {
                    errNullGPLXHC.SetError(atxtDonViCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    errNullGPLXHC.SetError(cboNoiCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    result = true;
                }

                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" &&
                  dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    // The threshold is the birth date from dtpNgaySinh plus 18 years. An issue
                    // date one day before the 18th birthday fails, and one on the birthday itself
                    // passes.
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgaySinh.GetDateTimeValue().AddYears(18))
                    {
                        errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bạn chưa đủ 18 tuổi khi cấp GPLX hiện có!");
                        result = true;
                    }
                }

                // For foreign holders an expiry date is required. The else branch below runs only
                // when that date is present.
                if (rdbNguoiNuocNgoai.Checked && String.IsNullOrEmpty(dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim()))
                {
                    errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì bắt buộc phải nhập Ngày hết hạn GPLX hiện có!");
                    result = true;
                }
                else if (rdbNguoiNuocNgoai.Checked && DateTime.Now >= dtpNgayHetHanGPLXHCarr.GetDateTimeValue())
                {
                    errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì ngày hết hạn phải sau ngày hiện tại!");
                    result = true;
                }
                return result;
            }
            catch
            {
                result = true;
                return result;
            }
        }

        /// <summary>
        /// Adds a record built from the input controls to _lstGplxHienco after validation. Any
        /// exception is swallowed, which leaves the list and the grid unchanged.
        /// </summary>
        private void cmd_ThemGPLXHC_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsNullGPLXHC()) return;
                // Commits any pending cell edit before the grid's data source is replaced below.
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);

                // A missing issuing unit or place is stored as a single space, not as null.
                string sDonViCap = (atxtDonViCapGPLXHCarr.Value == null) ? " " : ((DM_DonViGTVTEntity)atxtDonViCapGPLXHCarr.Value).MaDV;
                GPLXHCEntity gplx = new GPLXHCEntity();
                gplx.SoGPLXHC = txtSoGPLXHCarr.Text.Trim();
                gplx.MaDonViCapGPLXHC = sDonViCap;
                gplx.HangGPLXHC = cboHangGPLXHCarr.SelectedValue.ToString();
                gplx.NoiCapGPLXHC = (cboNoiCapGPLXHCarr.SelectedValue == null) ? " " : cboNoiCapGPLXHCarr.SelectedValue.ToString();
                gplx.NgayCap = this.dtpNgayCapGPLXHCarr.GetDateTimeValue();
                gplx.NgayHetHan = dtpNgayHetHanGPLXHCarr.GetDateTimeNullableValue();
                gplx.NgayTrungTuyen = dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue();

                // Records count as duplicates by class alone: a second record with the same
                // HangGPLXHC is refused even if its number differs.
                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    foreach (GPLXHCEntity gp in _lstGplxHienco)
                    {
                        if (gplx.HangGPLXHC == gp.HangGPLXHC)
                        {
                            Utils.ShowMessageBox(Utils.MessType.Note, "GPLX đã được cập nhật vào danh sách GPLXHC");
                            return;
                        }
                    }
                }

                _lstGplxHienco.Add(gplx);
                // List<T> raises no change notifications, so the grid is unbound and bound again
                // to make it read the updated list.
                this.dgvsGPLXHCarr.DataSource = null;
                this.dgvsGPLXHCarr.AutoGenerateColumns = false;
                this.dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                this.dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this.dgvsGPLXHCarr.Refresh();
                // The count label follows the list size after each add or remove.
                this.tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxHienco.Count.ToString();

            }
            catch
            {

            }
        }
        /// <summary>
        /// Returns the HangGPLXHC cell values of the selected rows. If any read fails, for example
        /// on a null cell value, an empty list is returned, and callers treat that as nothing
        /// selected.
        /// </summary>
        private List<String> GetSelectedRowsInGrid()
        {
            List<String> Lsts = new List<string>();
            try
            {
                if (dgvsGPLXHCarr.RowCount > 0 && dgvsGPLXHCarr.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow dr in dgvsGPLXHCarr.SelectedRows)
                    {
                        Lsts.Add(dr.Cells[this.HangGPLXHC.Name].Value.ToString());
                    }
                }
                return Lsts;
            }
            catch
            {
                return new List<String>();
            }
        }
        /// <summary>
        /// Removes every list entry whose class matches a selected row, then rebinds the grid in
        /// the same way as the add handler.
        /// </summary>
        private void tsbXoa_Click(object sender, EventArgs e)
        {
            try
            {
                List<String> Lsts = GetSelectedRowsInGrid();
                if (Lsts.Count > 0)
                {
                    if (!Utils.MessageBoxConfirm("GPLX hiện có đã chọn khỏi danh sách!")) return;
                    foreach (String hang in Lsts)
                    {
                        // ToList takes a copy of the matches, so removing them from _lstGplxHienco
                        // does not change a collection that is still being enumerated.
                        List<GPLXHCEntity> lstGPLXHCarrXoa = _lstGplxHienco.Where(b => b.HangGPLXHC == hang).ToList<GPLXHCEntity>();
                        foreach (GPLXHCEntity gp in lstGPLXHCarrXoa)
                        {
                            this._lstGplxHienco.Remove(gp);
                        }
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }
                // This rebinding is reached only after a confirmed removal; a cancelled
                // confirmation and an empty selection both return earlier.
                this.dgvsGPLXHCarr.DataSource = null;
                this.dgvsGPLXHCarr.AutoGenerateColumns = false;
                this.dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                this.dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this.dgvsGPLXHCarr.Refresh();
                this.tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxHienco.Count.ToString();

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Note, ex);
            }
        }
        /// <summary>
        /// Shows the record for the class last clicked. If none has been stored, it falls back to
        /// the first grid row.
        /// </summary>
        private void tsbXemSuaGPLXHC_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(sHangGPLXHC) && dgvsGPLXHCarr.RowCount > 0)
            {
                sHangGPLXHC = dgvsGPLXHCarr.Rows[0].Cells[this.HangGPLXHC.Name].Value.ToString();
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
        private void dgvsGPLXHCarr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // A header double-click gives RowIndex -1, so the class stored from an earlier
                // click is kept and shown.
                if (e.RowIndex >= 0)
                {
                    sHangGPLXHC = dgvsGPLXHCarr.Rows[e.RowIndex].Cells[this.HangGPLXHC.Name].Value.ToString();
                }
                if (sHangGPLXHC.Equals(String.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                this.LoadGPLXHC(sHangGPLXHC);
                errNullGPLXHC.Clear();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Note, ex);
            }
        }



        /// <summary>
        /// Stores the class of the clicked row so that the view button can load it later.
        /// </summary>
        private void dgvsGPLXHCarr_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    sHangGPLXHC = dgvsGPLXHCarr.Rows[e.RowIndex].Cells[this.HangGPLXHC.Name].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Note, ex);
            }
        }
        /// <summary>
        /// Rebuilds records from parallel pipe-separated strings, where element i of each array
        /// makes up record i. For example, sSoGplx "111|222" with matching two-element strings
        /// gives two entities. Any array shorter than arrSoGplx throws IndexOutOfRangeException,
        /// and a date that is not in yyyyMMdd form throws FormatException; neither is caught here.
        /// </summary>
        private List<GPLXHCEntity> SetGPLXHCInfo(string sSoGplx, string sHang, string sDonviCap, string sNoicap, string sNgaycap, string sNgayTT, string sNgayHH)
        {
            List<GPLXHCEntity> iLstGPLXHCs = new List<GPLXHCEntity>();
            // An empty or null number string gives an empty list without reading the other
            // strings.
            if (!String.IsNullOrEmpty(sSoGplx))
            {
                string[] arrSoGplx = sSoGplx.Split('|');
                string[] arrHang = sHang.Split('|');
                string[] arrDonViCap = sDonviCap.Split('|');
                string[] arrNoiCap = sNoicap.Split('|');
                string[] arrNgayCap = sNgaycap.Split('|');
                string[] arrNgayTT = sNgayTT.Split('|');
                string[] arrNgayHH = sNgayHH.Split('|');
                for (int i = 0; i < arrSoGplx.Length; i++)
                {
                    GPLXHCEntity gplx = new GPLXHCEntity();
                    String sTmp = String.Empty;

                    gplx.SoGPLXHC = arrSoGplx[i];
                    gplx.HangGPLXHC = arrHang[i];
                    gplx.MaDonViCapGPLXHC = arrDonViCap[i];
                    gplx.NoiCapGPLXHC = arrNoiCap[i];
                    sTmp = arrNgayCap[i];
                    gplx.NgayCap = DateTime.ParseExact(sTmp, "yyyyMMdd", null);

                    sTmp = arrNgayHH[i];
                    // 99991231 is read back as no expiry date, the reverse of the mapping in
                    // GetGPLXHCInfo.
                    if (sTmp == "99991231")
                    {
                        gplx.NgayHetHan = null;
                    }
                    else
                    {
                        gplx.NgayHetHan = DateTime.ParseExact(sTmp, "yyyyMMdd", null);
                    }

                    sTmp = arrNgayTT[i];
                    if (sTmp == "99991231")
                    {
                        gplx.NgayTrungTuyen = null;
                    }
                    else
                    {
                        gplx.NgayTrungTuyen = DateTime.ParseExact(sTmp, "yyyyMMdd", null);
                    }
                    iLstGPLXHCs.Add(gplx);
                }
            }
            return iLstGPLXHCs;
        }

        /// <summary>
        /// Flattens the list into seven parallel strings and returns them through ref. Each value
        /// is prefixed with "|", so classes "B2" and "C" give "|B2|C". A null or empty list sets
        /// every output to the empty string.
        /// </summary>
        private void GetGPLXHCInfo(List<GPLXHCEntity> iLstGPLXHCs, ref string sSoGplx, ref string sHang, ref string sDonviCap, ref string sNoicap, ref string sNgaycap, ref string sNgayTT, ref string sNgayHH)
        {
            string _SoGplx = "";
            string _HangGPLXHC = "";
            string _MaDonViCapGPLXHC = "";
            string _NoiCapGPLXHC = "";
            string _NgayCap = "";
            string _NgayHetHan = "";
            string _NgayTrungTuyen = "";
            if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0)
            {
                foreach (GPLXHCEntity gplx in iLstGPLXHCs)
                {
                    _SoGplx += "|" + gplx.SoGPLXHC;
                    _HangGPLXHC += "|" + gplx.HangGPLXHC;
                    _MaDonViCapGPLXHC += "|" + gplx.MaDonViCapGPLXHC;
                    _NoiCapGPLXHC += "|" + gplx.NoiCapGPLXHC;
                    _NgayCap += "|" + String.Format("{0:yyyyMMdd}", gplx.NgayCap);
                    // A missing expiry or pass date is written as 99991231, so every position in
                    // the date strings is filled.
                    string _ngayHetHan = gplx.NgayHetHan.HasValue ? String.Format("{0:yyyyMMdd}", gplx.NgayHetHan.Value) : "99991231";
                    _NgayHetHan += "|" + _ngayHetHan;

                    String _NgayTT = gplx.NgayTrungTuyen.HasValue ? String.Format("{0:yyyyMMdd}", gplx.NgayTrungTuyen.Value) : "99991231";
                    _NgayTrungTuyen += "|" + _NgayTT;
                }
            }
            sSoGplx = _SoGplx;
            sHang = _HangGPLXHC;
            sDonviCap = _MaDonViCapGPLXHC;
            sNoicap = _NoiCapGPLXHC;
            sNgaycap = _NgayCap;
            sNgayTT = _NgayTrungTuyen;
            sNgayHH = _NgayHetHan;
        }
        /// <summary>
        /// Builds a NguoiLXEntity from the form and inserts it. It returns true only when
        /// InsertRecord2 returns a non-empty code, which is left in txtMaDK.
        /// </summary>
        private bool InsertHocVien()
        {
            // These casts run outside the try block. An empty or mismatched value in atxMaNoiTT or
            // atxMaNoiCT makes them throw straight to the caller.
            string sMaHuyen = ((DM_DVHC)(DM_DVHCEntity)this.atxMaNoiTT.Value).MaDvhc;
            string sMaTinh = ((DM_DVHC)(DM_DVHCEntity)this.atxMaNoiCT.Value).MaDvhc;
            string sMaDVQLHuyen = ((DM_DVHC)(DM_DVHCEntity)this.atxMaNoiTT.Value).MaDVQL;
            string sMaDVQLTinh = ((DM_DVHC)(DM_DVHCEntity)this.atxMaNoiCT.Value).MaDVQL;
            // An empty place-of-issue box gives a null code instead of a cast.
            string sMaNoiCap_CMT = ((this.atxNoiCapCMT).Text.Trim() == "") ? null : ((DM_DVHC)(DM_DVHCEntity)this.atxNoiCapCMT.Value).MaDvhc;
            Boolean IsRecordUpdated = false;

            try
            {

                NguoiLXEntity objHV = new NguoiLXEntity();
                // MaDK starts empty; the code from the insert is read from its return value.
                objHV.MaDK = "";
                // The DVCC3 code is copied only when an existing record was found by an earlier
                // search; otherwise it is empty.
                objHV.MaDK_DVCC3 = _ObjGplxDacoFromSearch != null ? _ObjGplxDacoFromSearch.MaDK_DVCC3 : string.Empty;
                objHV.DonViNhanHSo = _MaVpdk;

                string iHovaten = txtHoVaTen.Text.Trim();
                // The name is split at its last space. "A B C" gives TenNLX "C" and HoDemNLX "A
                // B", and a single word fills both fields.
                if (iHovaten.LastIndexOf(" ") == -1)
                {
                    objHV.TenNLX = iHovaten;
                    objHV.HoDemNLX = iHovaten;
                }
                else
                {
                    objHV.TenNLX = iHovaten.Substring(iHovaten.LastIndexOf(" ")).Trim();
                    objHV.HoDemNLX = iHovaten.Substring(0, iHovaten.LastIndexOf(" ")).Trim();
                }
                objHV.HoVaTen = iHovaten;
                objHV.HoVaTenIn = txtHovatenIn.Text.Trim();
                // Convert.ToChar throws unless the selected value is exactly one character long.
                objHV.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                objHV.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // The birth date is stored as a yyyyMMdd string, the same format the GPLXHC
                // strings use.
                objHV.NgaySinh = String.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                objHV.NoiTT_MaDVHC = sMaHuyen;
                objHV.NoiTT_MaDVQL = sMaDVQLHuyen;
                objHV.NoiTT = txtNoiTT.Text.Trim();
                objHV.NoiCT_MaDVHC = sMaTinh;
                objHV.NoiCT_MaDVQL = sMaDVQLTinh;
                objHV.NoiCT = txtNoiCT.Text.Trim();
                objHV.SoCMT = txtSoCM_HC.Text;
                objHV.SO_CMND_CU = txtCMNDCu.Text.Trim();
                objHV.NgayCapCMT = this.dtpNgayCapCMT.GetDateTimeNullableValue();
                objHV.NoiCapCMT = sMaNoiCap_CMT;
                objHV.TrangThai = blTrangThai;
                objHV.NguoiTao = this._UserLogin;
                objHV.NgayTao = this.dtTmpNgayTao;
                objHV.NgaySua = DateTime.Now.Date;


                txtMaDK.Text = NguoiLXBO.InsertRecord2(objHV);
                IsRecordUpdated = (txtMaDK.Text.Equals(string.Empty)) ? false : true;
                if (IsRecordUpdated)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any failure in building or inserting the record goes to the caller; this method
                // returns false only for an empty returned code.
                throw ex;
            }
        }
    }
}
