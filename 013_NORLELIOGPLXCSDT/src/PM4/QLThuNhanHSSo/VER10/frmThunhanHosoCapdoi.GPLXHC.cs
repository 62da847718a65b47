/*
 * Part of a form that keeps an in-memory list of held licences, _lstGplxHienco, shown in the grid
 * dgvsGPLXHCarr and keyed by HangGPLXHC. Adding copies the input controls into a new entity and
 * rejects one whose HangGPLXHC is already in the list. Deleting rebuilds the list without the
 * selected keys. Grid clicks store the chosen key in sHangGPLXHC, and LoadGPLXHC uses that key to
 * copy an entry back into the inputs. SetGPLXHCInfo and GetGPLXHCInfo convert between the list and
 * seven pipe-separated strings with yyyyMMdd dates, and InsertHocVien builds a NguoiLXEntity from
 * the form and saves it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class frmThunhanHosoCapdoi : Form
    {
        #region Xử lý GPLXHC click nút Thêm GPLXHC

        /// <summary>
        /// Copies the current input fields into a new entry, appends it to _lstGplxHienco and
        /// rebinds the grid. Every exception is swallowed, so a failed add shows no message.
        /// </summary>
        private void cmd_ThemGPLXHC_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops without adding when IsNullGPLXHC returns true.
                if (this.IsNullGPLXHC()) return;
                // Commits any pending grid edit before the inputs and the list are read.
                this.dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // A single space stands for "no issuing unit"; LoadGPLXHC treats a single space as
                // empty.
                string sDVCap = this.atxtDonViCapGPLXHCarr.Value == null ? " " : ((DM_DonViGTVTEntity)this.atxtDonViCapGPLXHCarr.Value).MaDV;

                GPLXHCEntity enGPLXHC = new GPLXHCEntity();
                enGPLXHC.SoGPLXHC = this.txtSoGPLXHCarr.Text.Trim();
                enGPLXHC.MaDonViCapGPLXHC = sDVCap;
                // HangGPLXHC is the key used for the duplicate check, for deletion and for lookup
                // in LoadGPLXHC.
                enGPLXHC.HangGPLXHC = this.cboHangGPLXHCarr.SelectedValue.ToString();
                // A single space again marks "no place chosen", matched later in LoadGPLXHC.
                enGPLXHC.NoiCapGPLXHC = this.cboNoiCapGPLXHCarr.SelectedValue == null ? " " : this.cboNoiCapGPLXHCarr.SelectedValue.ToString();

                // The issue date is read as a required value, while expiry and pass dates may stay
                // null.
                enGPLXHC.NgayCap = this.dtpNgayCapGPLXHCarr.GetDateTimeValue();
                enGPLXHC.NgayHetHan = this.dtpNgayHetHanGPLXHCarr.GetDateTimeNullableValue();
                enGPLXHC.NgayTrungTuyen = this.dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue();

                // Duplicates are judged by HangGPLXHC alone: if the list already holds a B2 entry,
                // a new B2 entry with a different SoGPLXHC is still rejected.
                if (this._lstGplxHienco != null && this._lstGplxHienco.Count > 0)
                {
                    foreach (GPLXHCEntity item in this._lstGplxHienco)
                    {
                        //  nếu hạng trùng -> GPLX này đã có rồi -> ko đc thêm
                        if (enGPLXHC.HangGPLXHC == item.HangGPLXHC)
                        {
                            Utils.ShowMessageBox(Utils.MessType.error, "GPLX đã được cập nhật vào danh sách GPLXHC");
                            return;
                        }
                    }
                }
                // The list must already exist here, because the null check above only skips the
                // duplicate scan.
                this._lstGplxHienco.Add(enGPLXHC);
                // Clearing DataSource first makes the grid re-read the list, since List<T> raises
                // no change notifications and the same instance is assigned again.
                this.dgvsGPLXHCarr.DataSource = null;
                this.dgvsGPLXHCarr.AutoGenerateColumns = false;
                this.dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                this.dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this.dgvsGPLXHCarr.Refresh();
                // Keeps the record-count label in step with the list after each add.
                this.tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxHienco.Count.ToString();
            }
            catch
            {
            }
        }

        #endregion

        #region Xử lý xóa và hiển thị lên Data
        /// <summary>
        /// Xu xoa gplxhc
        /// </summary>
        private List<string> GetSelectedRowsInGrid()
        {
            // Collects the HangGPLXHC cell value of each selected row, to be used as keys by
            // tsbXoa_Click. Any exception, such as a null cell value, returns an empty list, which
            // the caller reports as "nothing selected".
            List<string> lstIdRow = new List<string>();
            try
            {
                if (dgvsGPLXHCarr.RowCount > 0 && dgvsGPLXHCarr.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow rowSelected in dgvsGPLXHCarr.SelectedRows)
                    {
                        lstIdRow.Add(rowSelected.Cells[HangGPLXHC.Name].Value.ToString());
                    }
                }
                return lstIdRow;
            }
            catch
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Removes every list entry whose HangGPLXHC matches a selected grid row, after the user
        /// confirms, then rebinds the grid.
        /// </summary>
        private void tsbXoa_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> lstSelectedRowsString = GetSelectedRowsInGrid();
                if (lstSelectedRowsString.Count > 0)
                {
                    // Leaves the list unchanged when the user declines the confirmation.
                    if (!Utils.MessageBoxConfirm("GPLX hiện có đã chọn khỏi danh sách!"))
                        return;
                    // A new list is built instead of removing items in place, so the list being
                    // looped over is never modified during the loop. Example: entries A1, B2, C
                    // with B2 selected leave A1 and C.
                    List<GPLXHCEntity> lstGPLXNew = new List<GPLXHCEntity>();
                    foreach (GPLXHCEntity gplx in this._lstGplxHienco)
                    {
                        bool isDelete = false;
                        foreach (string strSelectRow in lstSelectedRowsString)
                        {
                            if (gplx.HangGPLXHC == strSelectRow)
                            {
                                isDelete = true;
                                break;
                            }
                        }
                        if (!isDelete)
                            lstGPLXNew.Add(gplx);
                    }
                    // The field now points to the new list, and the grid is rebound to it below.
                    this._lstGplxHienco = lstGPLXNew;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.warning, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }
                // Same rebind sequence as in the add handler, so the grid shows the new list.
                this.dgvsGPLXHCarr.DataSource = null;
                this.dgvsGPLXHCarr.AutoGenerateColumns = false;
                this.dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                this.dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this.dgvsGPLXHCarr.Refresh();
                this.tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxHienco.Count.ToString();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.error, ex);
            }
        }
        #endregion

        #region Xử lý Load thông tin GPLXHC chi tiết
        /// <summary>
        /// Hiển thị chi tiết GPLXHC
        /// </summary>
        /// <param name="sHangGPLXHC"></param>
        private void LoadGPLXHC(string sHangGPLXHC)
        {
            try
            {
                // Takes the first entry whose HangGPLXHC equals the key; -1 means the key is not
                // in the list.
                int iGPLXHC = this._lstGplxHienco.FindIndex(m => m.HangGPLXHC == sHangGPLXHC);
                if (iGPLXHC >= 0)
                {
                    this.txtSoGPLXHCarr.Text = this._lstGplxHienco[iGPLXHC].SoGPLXHC;
                    this.cboHangGPLXHCarr.SelectedValue = this._lstGplxHienco[iGPLXHC].HangGPLXHC == null ? string.Empty : this._lstGplxHienco[iGPLXHC].HangGPLXHC;
                    DM_DonViGTVTEntity dmdv = new DM_DonViGTVTEntity();
                    dmdv.MaDV = this._lstGplxHienco[iGPLXHC].MaDonViCapGPLXHC;
                    // Get Ten don vi theo ma
                    if (this._lstGplxHienco[iGPLXHC].MaDonViCapGPLXHC == "TRONG" || this._lstGplxHienco[iGPLXHC].MaDonViCapGPLXHC == " ")
                    {
                        this.atxtDonViCapGPLXHCarr.Text = "";
                        dmdv.MaDV = null;
                    }
                    else dmdv.MaDV = this._lstGplxHienco[iGPLXHC].MaDonViCapGPLXHC;
                    // A lookup failure is ignored, which leaves the unit box as it was.
                    try
                    {
                        if (dmdv.MaDV != null)
                        {
                            // Fetches the full unit record so its TenDV can be shown next to the
                            // stored code.
                            dmdv = DM_DonViGTVTBOBase.SelectById(dmdv);
                            this.atxtDonViCapGPLXHCarr.Value = dmdv;
                            this.atxtDonViCapGPLXHCarr.Text = dmdv.TenDV;
                        }
                    }
                    catch { }
                    // When NoiCapGPLXHC is null the expiry picker gets DateTime.MinValue.
                    // Otherwise NgayHetHan is converted, and Convert.ToDateTime turns a null
                    // NgayHetHan into DateTime.MinValue as well.
                    if (this._lstGplxHienco[iGPLXHC].NoiCapGPLXHC == null)
                        this.dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                    else
                        this.dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(
                            Convert.ToDateTime(this._lstGplxHienco[iGPLXHC].NgayHetHan));
                    // 000 là nơi cấp mặc định khi đổi GPLX
                    if (this._lstGplxHienco[iGPLXHC].NoiCapGPLXHC == "000" || this._lstGplxHienco[iGPLXHC].NoiCapGPLXHC == " ")
                        this.cboNoiCapGPLXHCarr.SelectedValue = string.Empty;
                    else
                        this.cboNoiCapGPLXHCarr.SelectedValue = this._lstGplxHienco[iGPLXHC].NoiCapGPLXHC == null ? string.Empty : this._lstGplxHienco[iGPLXHC].NoiCapGPLXHC;
                    // NgayCap must have a value. Otherwise .Value throws, and the outer catch ends
                    // the load silently with the earlier fields already filled.
                    this.dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(this._lstGplxHienco[iGPLXHC].NgayCap.Value);
                    // DateTime.MinValue is passed to the picker as its empty value when there is
                    // no pass date.
                    if (this._lstGplxHienco[iGPLXHC].NgayTrungTuyen == null)
                        this.dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                    else
                        this.dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(
                            Convert.ToDateTime(this._lstGplxHienco[iGPLXHC].NgayTrungTuyen));
                }
                else
                {
                    // Reached when the stored key names no entry, for example after that entry was
                    // deleted.
                    Utils.ShowMessageBox(Utils.MessType.warning, "Không tìm thấy GPLX này trong danh sách, bạn nhập lại cho danh sách");
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Sự kiện nút xem GPLXHC trên menu của DataGridview
        /// <summary>
        /// Shows details for the key last stored in sHangGPLXHC, or for the first grid row when
        /// none has been stored. The key lasts across clicks, so after a deletion it may name a
        /// removed entry, and then LoadGPLXHC warns that it is not found.
        /// </summary>
        private void tsbXemSuaGPLXHC_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.sHangGPLXHC) && this.dgvsGPLXHCarr.RowCount > 0)
            {
                this.sHangGPLXHC = this.dgvsGPLXHCarr.Rows[0].Cells[this.HangGPLXHC.Name].Value.ToString();
            }
            if (!string.IsNullOrEmpty(this.sHangGPLXHC))
			{
				this.LoadGPLXHC(this.sHangGPLXHC);
			}
			else
			{
				Utils.ShowMessageBox(Utils.MessType.warning, "Bạn chưa chọn bản ghi để xem!");
			}
        }

        /// <summary>
        /// Records the key of the double-clicked row and loads its details. A header double-click,
        /// with row index -1, keeps the previously stored key.
        /// </summary>
        private void dgvsGPLXHCarr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    this.sHangGPLXHC = this.dgvsGPLXHCarr.Rows[e.RowIndex].Cells[this.HangGPLXHC.Name].Value.ToString();
                }
                if (string.IsNullOrEmpty(this.sHangGPLXHC))
                {
                    Utils.ShowMessageBox(Utils.MessType.warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                this.LoadGPLXHC(this.sHangGPLXHC);
                // Clears errNullGPLXHC after the details are loaded.
                this.errNullGPLXHC.Clear();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.error, ex);
            }
        }

        /// <summary>
        /// Only records the clicked row's key; the details are loaded by the view button or by a
        /// double-click.
        /// </summary>
        private void dgvsGPLXHCarr_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                this.dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    this.sHangGPLXHC = this.dgvsGPLXHCarr.Rows[e.RowIndex].Cells[this.HangGPLXHC.Name].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.error, ex);
            }
        }
        #endregion

        #region Hàm binding dữ liệu cho GPLXHC
        /// <summary>
        /// Hàm gán lại giá trị cho các Gplxhc trong danh sách
        /// </summary>
        /// <param name="sSoGplx"></param>
        /// <param name="sHang"></param>
        /// <param name="sDonviCap"></param>
        /// <param name="sNoicap"></param>
        /// <param name="sNgaycap"></param>
        /// <param name="sNgayTT"></param>
        /// <param name="sNgayHH"></param>
        /// <returns></returns>
        private List<GPLXHCEntity> SetGPLXHCInfo(string sSoGplx, string sHang, string sDonviCap, string sNoicap, string sNgaycap, string sNgayTT, string sNgayHH)
        {
            // Splits seven pipe-separated strings and puts element i of each array into entry i.
            // Every other string needs at least as many parts as sSoGplx, or an
            // IndexOutOfRangeException reaches the caller, since this method has no catch.
            List<GPLXHCEntity> lstGPLXHCs = new List<GPLXHCEntity>();
            // A null or empty number string gives an empty list; the other strings are not checked
            // for null.
            if (!string.IsNullOrEmpty(sSoGplx))
            {
                string[] arrSoGplx = sSoGplx.Split('|');
                string[] arrHang = sHang.Split('|');
                string[] arrDonviCap = sDonviCap.Split('|');
                string[] arrNoicap = sNoicap.Split('|');
                string[] arrNgaycap = sNgaycap.Split('|');
                string[] arrNgayTT = sNgayTT.Split('|');
                string[] arrNgayHH = sNgayHH.Split('|');
                for (int i = 0; i < arrSoGplx.Length; i++)
                {
                    GPLXHCEntity enGPLXHC = new GPLXHCEntity();
                    string sTmpDate = string.Empty;

                    enGPLXHC.SoGPLXHC = arrSoGplx[i];
                    enGPLXHC.HangGPLXHC = arrHang[i];
                    enGPLXHC.MaDonViCapGPLXHC = arrDonviCap[i];
                    enGPLXHC.NoiCapGPLXHC = arrNoicap[i];
                    sTmpDate = arrNgaycap[i];
                    // Dates must be exactly yyyyMMdd, so "20150301" becomes 1 March 2015; any
                    // other form throws FormatException.
                    enGPLXHC.NgayCap = DateTime.ParseExact(sTmpDate, "yyyyMMdd", null);
                    sTmpDate = arrNgayHH[i];
                    // Nếu 99991231 -> chưa xác định ngày hết hạn
                    if (sTmpDate == "99991231") enGPLXHC.NgayHetHan = null;
                    else enGPLXHC.NgayHetHan = DateTime.ParseExact(sTmpDate, "yyyyMMdd", null);
                    sTmpDate = arrNgayTT[i];
                    // Nếu 99991231 -> chưa xác định ngày trúng tuyển
                    if (sTmpDate == "99991231") enGPLXHC.NgayTrungTuyen = null;
                    else enGPLXHC.NgayTrungTuyen = DateTime.ParseExact(sTmpDate, "yyyyMMdd", null);

                    lstGPLXHCs.Add(enGPLXHC);
                }
            }
            return lstGPLXHCs;
        }
        /// <summary>
        /// Hàm lấy chuỗi cho các GPLXHC để in ra hệ thống khác
        /// </summary>
        /// <param name="iLstGPLXHCs"></param>
        /// <param name="sSoGplx"></param>
        /// <param name="sHang"></param>
        /// <param name="sDonviCap"></param>
        /// <param name="sNoicap"></param>
        /// <param name="sNgaycap"></param>
        /// <param name="sNgayTT"></param>
        /// <param name="sNgayHH"></param>
        private void GetGPLXHCInfo(List<GPLXHCEntity> iLstGPLXHCs, ref string sSoGplx, ref string sHang, ref string sDonviCap, ref string sNoicap, ref string sNgaycap, ref string sNgayTT, ref string sNgayHH)
        {
            // Joins each field of every entry into one string per field, putting "|" before each
            // value, so every result starts with a separator: two entries give "|X|Y". A null or
            // empty list yields seven empty strings.
            string sSoGplxhc = "";
            string sHangGplxhc = "";
            string sDonViCapGplxhc = "";
            string sNoiCapGplxhc = "";
            string sNgayCapGplxhc = "";
            string sNgayHHGplxhc = "";
            string sNgayTTGplxhc = "";
            if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0)
            {
                foreach (GPLXHCEntity enGPLXHC in iLstGPLXHCs)
                {
                    //////   Tạo xâu thông tin thôi
                    sSoGplxhc = sSoGplxhc + "|" + enGPLXHC.SoGPLXHC;
                    sHangGplxhc = sHangGplxhc + "|" + enGPLXHC.HangGPLXHC;
                    sDonViCapGplxhc = sDonViCapGplxhc + "|" + enGPLXHC.MaDonViCapGPLXHC;
                    sNoiCapGplxhc = sNoiCapGplxhc + "|" + enGPLXHC.NoiCapGPLXHC;
                    // A null NgayCap formats as an empty string, leaving an empty part between
                    // separators.
                    sNgayCapGplxhc = sNgayCapGplxhc + "|" + string.Format("{0:yyyyMMdd}", enGPLXHC.NgayCap);
                    // có thể ko xác định ngày hết hạn GPLXHC
                    string strTmp = enGPLXHC.NgayHetHan.HasValue ? string.Format("{0:yyyyMMdd}", enGPLXHC.NgayHetHan.Value) : "99991231";
                    sNgayHHGplxhc = sNgayHHGplxhc + "|" + strTmp;
                    string strTmp2 = enGPLXHC.NgayTrungTuyen.HasValue ? string.Format("{0:yyyyMMdd}", enGPLXHC.NgayTrungTuyen.Value) : "99991231";
                    sNgayTTGplxhc = sNgayTTGplxhc + "|" + strTmp2;
                }
            }
            // The outputs are assigned only at the end, so every ref argument is overwritten, even
            // with empty strings.
            sSoGplx = sSoGplxhc;
            sHang = sHangGplxhc;
            sDonviCap = sDonViCapGplxhc;
            sNoicap = sNoiCapGplxhc;
            sNgaycap = sNgayCapGplxhc;
            sNgayTT = sNgayTTGplxhc;
            sNgayHH = sNgayHHGplxhc;
        }
        #endregion

        #region Thêm thông tin hồ sơ
        private bool InsertHocVien()
        {
            // Both address pickers must hold DM_DVHCEntity values. These casts run before the try,
            // so a null Value throws to the caller.
            string sMaNoiTT_DVHC = ((DM_DVHCEntity)this.atxMaNoiTT.Value).MaDvhc;
            string sMaNoiCT_DVHC = ((DM_DVHCEntity)this.atxMaNoiCT.Value).MaDvhc;
            string sMaNoiTT_DVQL = ((DM_DVHCEntity)this.atxMaNoiTT.Value).MaDVQL;
            string sMaNoiCT_DVQL = ((DM_DVHCEntity)this.atxMaNoiCT.Value).MaDVQL;
            // A blank province text means no ID-card issuing place; otherwise its Value must be a
            // DM_DVHCEntity.
            string sMaNoiCapCMT = this.atxtTinh_NCap.Text.Trim() == "" ? null : ((DM_DVHCEntity)this.atxtTinh_NCap.Value).MaDvhc;
            bool bResult = false;
            try
            {
                NguoiLXEntity enNguoiLX = new NguoiLXEntity();
                enNguoiLX.MaDK = "";// Bằng rỗng để tạo trong DB
                enNguoiLX.DonViNhanHSo = strNoiNhanHS;
                string sHoVaTen = txtHoVaTen.Text.Trim();
                // Splits the full name at the last space: "A B C" gives TenNLX "C" and HoDemNLX "A
                // B". A name with no space fills both fields with the whole name.
                if (sHoVaTen.LastIndexOf(" ") == -1)
                {
                    enNguoiLX.TenNLX = sHoVaTen;
                    enNguoiLX.HoDemNLX = sHoVaTen;
                }
                else
                {
                    enNguoiLX.TenNLX = sHoVaTen.Substring(sHoVaTen.LastIndexOf(" ")).Trim();
                    enNguoiLX.HoDemNLX = sHoVaTen.Substring(0, sHoVaTen.LastIndexOf(" ")).Trim();
                }
                enNguoiLX.HoVaTen = sHoVaTen;
                enNguoiLX.HoVaTenIn = this.txtTenRutGon.Text.Trim();
                // Convert.ToChar needs a one-character string, so any longer gender value throws
                // FormatException.
                enNguoiLX.GioiTinh = Convert.ToChar(this.cboGioiTinh.SelectedValue.ToString());
                enNguoiLX.MaQuocTich = this.cboQuocTich.SelectedValue.ToString().Trim();
                // Convert toi chuan yyyyMMdd
                enNguoiLX.NgaySinh = string.Format("{0:yyyyMMdd}", this.dtpNgaySinh.GetDateTimeValue());
                enNguoiLX.NoiTT_MaDVHC = sMaNoiTT_DVHC;
                enNguoiLX.NoiTT_MaDVQL = sMaNoiTT_DVQL;
                enNguoiLX.NoiTT = string.IsNullOrEmpty(txtNoiTT.Text.Trim()) ? string.Empty : txtNoiTT.Text.Trim();
                enNguoiLX.NoiCT_MaDVHC = sMaNoiCT_DVHC;
                enNguoiLX.NoiCT_MaDVQL = sMaNoiCT_DVQL;
                enNguoiLX.NoiCT = string.IsNullOrEmpty(txtNoiCT.Text.Trim()) ? string.Empty : txtNoiCT.Text.Trim();
                enNguoiLX.SoCMT = txtSoCM_HC.Text;
                enNguoiLX.NgayCapCMT = this.dtpNgayCapCMT.GetDateTimeNullableValue();
                enNguoiLX.NoiCapCMT = sMaNoiCapCMT;
                enNguoiLX.TrangThai = blTrangThai;
                enNguoiLX.NguoiTao = strNguoiTao;
                // The editor is set to the creator, and NgaySua takes today's date without a time
                // part.
                enNguoiLX.NguoiSua = strNguoiTao;
                enNguoiLX.NgayTao = dtTmpNgayTao;
                enNguoiLX.NgaySua = DateTime.Now.Date;
                //---------------------Xử lý tạo hồ sơ ------------------------
                txtMaDK.Text  = NguoiLXBO.InsertRecord2(enNguoiLX);
                bResult = txtMaDK.Text.Equals(string.Empty) ? false : true;
                return (bResult ? true : false);
            }
            catch
            {
                // Rethrows with the original stack, so the caller handles every failure.
                throw;
            }
        }
        #endregion
    }
}
