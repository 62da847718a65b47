/*
 * Records a trainee's dossier and the licences the trainee already holds, then saves them through
 * one stored procedure. As the name is typed, it is tidied and a print name is derived from it.
 * Save checks every field, marking each failure with errorProvider1, and stops if any check fails;
 * otherwise it sends the values, with the existing-licence grid flattened into "|"-joined lists,
 * and reads a result code. Rows reach dgvsDSGPLXHienCo through the add-licence handler, and that
 * grid feeds the upgrade checks, the age-at-issue check, the printed-class limit and the saved
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using System.Data;
using System.Data.SqlClient;
using LORMETEC.GPLX.DAL.Common;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using System.Drawing.Imaging;
using System.Drawing;
using NORLELIO.GPLX.CaptureImage;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS
{
    public partial class frmThuNhanHS : Form
    {

        #region Events

        /// <summary>
        /// Runs on every key release in the full-name box. It strips leading spaces and collapses
        /// runs of spaces, writes the text back and fills the print-name box. Any exception is
        /// swallowed, so typing never raises an error. Example: "  An   Binh " becomes "An Binh ",
        /// and the trailing space is trimmed only for the length check and the print name.
        /// </summary>
        private void txtHoVaTen_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {            
                // xet lai ten trong GPLX
                int caretPosition = txtHoVaTen.SelectionStart;
                string HoVaTen = txtHoVaTen.Text;
                int count = 0;
                // Counts leading spaces one character at a time. The length guard ends the loop on
                // empty or all-space text, where count equals the length and Remove leaves an
                // empty string.
                while (count < HoVaTen.Length && HoVaTen.Substring(count, 1).Equals(" "))
                {
                    count++;
                }
                HoVaTen = HoVaTen.Remove(0, count);
                // Replace runs until no double space is left, because one pass over three spaces
                // leaves two: "a   b" becomes "a  b" and then "a b".
                while (HoVaTen.Contains("  "))
                {
                    HoVaTen = HoVaTen.Replace("  ", " ");
                }
                
                txtHoVaTen.Text = HoVaTen;
                txtHoVaTen.SelectionStart = caretPosition;
                bool isCPL;
                // If StringUtils.CheckPrintNameLength rejects the trimmed name, the text from
                // StringUtils.AutoSplitPrintName goes into an editable box. Its MaxLength is set
                // to that text's length, so hand edits cannot make it longer. Otherwise the
                // trimmed name is copied, the box is locked and _iCountHovaTenIn is reset to 0.
                isCPL = StringUtils.CheckPrintNameLength(HoVaTen.Trim());
                if (!isCPL)
                {
                    String printName = StringUtils.AutoSplitPrintName(HoVaTen.Trim());
                    txtTenInGPLX.Text = printName;
                    txtTenInGPLX.ReadOnly = false;
                    txtTenInGPLX.MaxLength = printName.Length;
                }
                else
                {
                    _iCountHovaTenIn = 0;
                    txtTenInGPLX.Text = HoVaTen.Trim();
                    txtTenInGPLX.ReadOnly = true;
                }
            }
            catch
            {              
            }
        }

        /// <summary>
        /// Save handler. Every check runs even after one fails, so errorProvider1 marks all bad
        /// fields at once. The flag named valid is set to true on any failure, and if it is true
        /// after the last check the handler returns before touching the database. Some checks ask a
        /// Yes/No question instead, and only a No answer blocks the save.
        /// </summary>
        private void btnLuu_Click(object sender, EventArgs e)
        {
            #region validate
            bool valid = false;
            // Removes marks left by an earlier attempt so that only current failures show.
            errorProvider1.Clear();


            if (cboKhoaHoc.SelectedValue == null)
            {
                errorProvider1.SetError(cboKhoaHoc, "chưa chọn khóa học");
                valid = true;
            }
            if (string.IsNullOrEmpty(ntxtSoHoSo.Text))
            {
                errorProvider1.SetError(ntxtSoHoSo, "chưa nhập số hồ sơ");
                valid = true;
            }
            if (string.IsNullOrEmpty(txtHoVaTen.Text))
            {
                errorProvider1.SetError(txtHoVaTen, "chưa nhập họ và tên");
                valid = true;
            }
            if (string.IsNullOrEmpty(txtTenInGPLX.Text))
            {
                errorProvider1.SetError(txtTenInGPLX, "chưa nhập họ và tên để in trên GPLX");
                valid = true;
            }
            // DateTime.MinValue is treated as "no birth date". The age checks in the else branch
            // run only when a date is present.
            if (dtpNgaySinh.Value == DateTime.MinValue)
            {
                errorProvider1.SetError(dtpNgaySinh, "chưa nhập ngày sinh");
                valid = true;
            }
            else
            {
                // The required age is read from txtTuoiHV. If that text is not an integer, the
                // parse error is ignored and iTuoi stays 0. Example: a trainee born 17 years ago
                // with "18" in the box gives a birth date plus 18 years that falls next year,
                // which is later than now, so the user is asked to confirm.
                int iTuoi = 0;
                try
                {
                    iTuoi = int.Parse(txtTuoiHV.Text);
                }
                catch { }
                if (dtpNgaySinh.Value.AddYears(iTuoi) > DateTime.Now)
                {
                    if (MessageBox.Show("Học viên chưa đủ tuổi để cấp GPLX. Bạn có chắc chắn muốn lưu không?", "Cảnh báo",
                                     MessageBoxButtons.YesNo) == DialogResult.No)
                        valid = true;
                }
                // For training classes whose text contains "E lên" or "lên E", the birth date plus
                // 55 years (gender "Nam") or 50 years (any other selection) must not already be
                // past. This is a hard error, not a question.
                if ((cboHangDT.Text.Contains("E lên") || cboHangDT.Text.Contains("lên E"))
                        && dtpNgaySinh.Value.AddYears(cboGioiTinh.SelectedItem.Equals("Nam") ? 55 : 50) < DateTime.Now)
                {
                    errorProvider1.SetError(dtpNgaySinh,
                                            "Học viên quá tuổi quy định cấp GPLX (Tuổi tối đa của người lái xe ô tô chở người trên 30 chỗ ngồi là 50 tuổi đối với nữ và 55 tuổi đối với nam)");
                    valid = true;
                }
                // A birth date more than 100 years back only asks for confirmation. Answering No
                // blocks the save.
                if (dtpNgaySinh.Value.AddYears(100) < DateTime.Now)
                {
                    if (MessageBox.Show("Tuổi của học viên quá cao. Bạn có chắc chắn đã nhập đúng và muốn lưu thông tin không?", "Cảnh báo",
                                     MessageBoxButtons.YesNo) == DialogResult.No)
                        valid = true;
                }
            }
            if (cboQuocTich.SelectedValue == null)
            {
                errorProvider1.SetError(cboQuocTich, "chưa nhập Quốc tịch");
                valid = true;
            }
            if (string.IsNullOrEmpty(txtCMT.Text))
            {
                errorProvider1.SetError(txtCMT, "chưa nhập CMND/ HC");
                valid = true;
            }
            else
            {
                // Whitespace-only text passes the emptiness test above, but its trimmed length of
                // 0 fails here. Any trimmed value shorter than 6 characters is rejected.
                if (txtCMT.Text.Trim().Length < 6)
                {
                    errorProvider1.SetError(txtCMT, "Số CMND/Hộ chiếu không đúng định dạng");
                    valid = true;
                }
            }
            // Three cases are checked: nothing typed and nothing picked; text typed without a
            // picked item; and a picked DM_DVHC whose TenDayDu no longer equals the trimmed text,
            // which catches a pick edited by hand. Passing all three leaves a DM_DVHC in Value for
            // the cast during the save.
            if (atxtTT_HC.Value == null && string.IsNullOrEmpty(atxtTT_HC.Text))
            {
                errorProvider1.SetError(atxtTT_HC, "chưa nhập địa chỉ hành chính");
                valid = true;
            }
            if (atxtTT_HC.Value == null && !string.IsNullOrEmpty(atxtTT_HC.Text))
            {
                errorProvider1.SetError(atxtTT_HC, "địa chỉ hành chính không hợp lệ");
                valid = true;
            }
            if (atxtTT_HC.Value != null && !((DM_DVHC)atxtTT_HC.Value).TenDayDu.Equals(atxtTT_HC.Text.Trim()))
            {
                errorProvider1.SetError(atxtTT_HC, "địa chỉ hành chính không hợp lệ");
                valid = true;
            }


            // Applies the same three address checks to atxtCT_HC.
            if (atxtCT_HC.Value == null && string.IsNullOrEmpty(atxtCT_HC.Text))
            {
                errorProvider1.SetError(atxtCT_HC, "chưa nhập địa chỉ hành chính");
                valid = true;
            }
            if (atxtCT_HC.Value == null && !string.IsNullOrEmpty(atxtCT_HC.Text))
            {
                errorProvider1.SetError(atxtCT_HC, "địa chỉ hành chính không hợp lệ");
                valid = true;
            }
            if (atxtCT_HC.Value != null && !((DM_DVHC)atxtCT_HC.Value).TenDayDu.Equals(atxtCT_HC.Text.Trim()))
            {
                errorProvider1.SetError(atxtCT_HC, "địa chỉ hành chính không hợp lệ");
                valid = true;
            }

            // A class whose text contains "lên" or "-" is treated as an upgrade. It needs at least
            // one grid row whose HangGPLX followed by " lên" or " -" appears in the class text.
            // Example: the class text "X lên Y" is satisfied by a row with class "X".
            if (cboHangDT.Text.Contains("lên") || cboHangDT.Text.Contains("-"))
            {
                // la loai nang hang
                if (dgvsDSGPLXHienCo.Rows.Count == 0)
                {
                    errorProvider1.SetError(txtSoGPLXHienCo, "Đối với khóa đào tạo nâng hạng, bạn phải nhập thông tin về GPLX hiện có của học viên");
                    valid = true;
                }
                else
                {
                    bool hasGPLXHienCo = false;
                    foreach (DataGridViewRow row in dgvsDSGPLXHienCo.Rows)
                    {
                        if (cboHangDT.Text.Contains(row.Cells["HangGPLX"].Value.ToString() + " lên")
                                || cboHangDT.Text.Contains(row.Cells["HangGPLX"].Value.ToString() + " -"))
                        {
                            hasGPLXHienCo = true;
                            break;
                        }
                    }
                    if (!hasGPLXHienCo)
                    {
                        errorProvider1.SetError(txtSoGPLXHienCo, "Đối với khóa đào tạo nâng hạng, bạn phải nhập thông tin về GPLX hiện có của hạng trước khi nâng");
                        valid = true;
                    }
                }
            }
            // The class to be issued must not already be among the existing licences. ok turns
            // false at the first row whose HangGPLX equals cboHangGPLX.SelectedValue.
            bool ok = true;
            foreach (DataGridViewRow item in dgvsDSGPLXHienCo.Rows)
            {
                if (cboHangGPLX.SelectedValue != null && cboHangGPLX.SelectedValue.ToString().Equals(item.Cells["HangGPLX"].Value.ToString()))
                {
                    ok = false;
                    break;
                }
            }
            if (!ok)
            {
                errorProvider1.SetError(txtSoGPLXHienCo, "GPLX hiện có không được chứa hạng cần cấp");
                valid = true;
            }
            // For each existing licence, the birth date plus 18 years must not be later than its
            // issue date. Only the first offending row is reported, and the mark goes on
            // dtpNgayCap. Rows whose date cell fails to parse are skipped by the empty catch.
            foreach (DataGridViewRow item in dgvsDSGPLXHienCo.Rows)
            {
                try
                {
                    if (dtpNgaySinh.Value.AddYears(18) > DateTime.Parse(item.Cells[NgayCap.Name].Value.ToString()))
                    {
                        errorProvider1.SetError(dtpNgayCap, "Người lái chưa đủ 18 tuổi khi được cấp GPLX của Hạng " + item.Cells[HangGPLX.Name].Value.ToString());
                        valid = true;
                        break;
                    }
                }
                catch
                { }
            }
            // Kiem tra toi da 3 hang in tren GPLX
            bool KiemTra3Hang = KiemSoatSoLuongHangInTrenGplx();
            // KiemSoatSoLuongHangInTrenGplx returns false both when the limit check fails and when
            // it throws. Either way this shows the same over-three-classes message.
            if (!KiemTra3Hang)
            {
                errorProvider1.SetError(cboInGplx, "Số lượng hạng in trên GPLX không được nhiều hơn 03 hạng");
                valid = true;
            }
            // Index 0 of cboInGplx means nothing is chosen. Index 2 is rejected together with a
            // class listed in _ArrHangMotos, and index 3 with one in _ArrHangOtos, so the print
            // choice and the class to issue must belong to matching groups.
            if (cboInGplx.SelectedIndex.Equals(0))
            {
                errorProvider1.SetError(cboInGplx, "Chưa nhập chọn loại GPLX được in.");
                valid = true;
            }
            else
            {
                if (cboHangGPLX.SelectedValue != null)
                {
                    string hangGPLX = cboHangGPLX.SelectedValue.ToString();
                    if (cboInGplx.SelectedIndex == 2 && Array.Exists(_ArrHangMotos, x => x == hangGPLX))
                    {
                        errorProvider1.SetError(cboInGplx, "Sai thông tin 'Chọn in GPLX' và 'Hạng GPLX'");
                        valid = true;
                    }
                    if (cboInGplx.SelectedIndex == 3 && Array.Exists(_ArrHangOtos, x => x == hangGPLX))
                    {
                        errorProvider1.SetError(cboInGplx, "Sai thông tin 'Chọn in GPLX' và 'Hạng GPLX'");
                        valid = true;
                    }
                }
            }


            // Stops here if any check failed. The marked controls show why.
            if (valid)
                return;
            #endregion
            if (cboKhoaHoc.SelectedValue != null)
            {
                // The connection is closed in finally, which runs after success, after an early
                // return on a result code, or after an exception.
                SqlConnection cn = null;
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    cn = new SqlConnection(strConn);
                    cn.Open();
                    // One procedure handles both insert and update. txtMaDK is passed as
                    // InputOutput, and an empty code means a new dossier whose code comes back in
                    // the result.
                    SqlCommand cmd = new SqlCommand("usp_DevA_PM4_ThuNhanHS_ThemMoiCapNhat", cn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    // @p_out is declared as an output parameter, but the code below reads the
                    // result from a column named "@p_out" in the first returned row.
                    SqlParameter para = new SqlParameter("@p_out", SqlDbType.Int);
                    para.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(para);

                    cmd.Parameters.AddWithValue("@p_MaKH", cboKhoaHoc.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@p_MaHangGPLX", cboHangGPLX.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@p_HangDaoTao", cboHangDT.SelectedValue.ToString());
                    SqlParameter pMaDK = new SqlParameter("@p_MaDK", txtMaDK.Text);
                    pMaDK.Direction = ParameterDirection.InputOutput;
                    cmd.Parameters.Add(pMaDK);

                    // The "00#" format pads to at least three digits: 7 becomes "007", 42 becomes
                    // "042" and 1234 stays "1234".
                    cmd.Parameters.AddWithValue("@p_SoHoSo", Convert.ToInt32(ntxtSoHoSo.Value).ToString("00#"));
                    cmd.Parameters.AddWithValue("@p_NguoiNhanHSo", strNguoiTao);
                    // The name is trimmed and its double spaces collapsed again here. The KeyUp
                    // handler can leave trailing spaces, and text set without typing never passes
                    // through that handler.
                    String strHovaTen = txtHoVaTen.Text.Trim();
                    while (strHovaTen.Contains("  "))
                    {
                        strHovaTen = strHovaTen.Replace("  ", " ");
                    }
                    cmd.Parameters.AddWithValue("@p_HoVaTen", strHovaTen);
                    cmd.Parameters.AddWithValue("@p_HoVaTenIn", txtTenInGPLX.Text.Trim());
                    // Dates are sent as yyyyMMdd text. A missing ID issue date is sent as an empty
                    // string, not null.
                    cmd.Parameters.AddWithValue("@p_NgaySinh", dtpNgaySinh.Value.ToString("yyyyMMdd"));
                    // Sends 'M' when the combo text is "Nam" and 'F' for anything else.
                    cmd.Parameters.AddWithValue("@p_GioiTinh", cboGioiTinh.Text.Equals("Nam") ? 'M' : 'F');
                    cmd.Parameters.AddWithValue("@p_MaQuocTich", cboQuocTich.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@p_SoCMT", txtCMT.Text.Trim());
                    cmd.Parameters.AddWithValue("@p_NgayCap", dtpNgayCapCMT.GetDateTimeNullableValue().HasValue ? dtpNgayCapCMT.Value.ToString("yyyyMMdd") : string.Empty);
                    // The ID issuing place is the MaDvhc column of the DataRow behind
                    // atxtNoiCapCMT, or an empty string if nothing is picked.
                    cmd.Parameters.AddWithValue("@p_NoiCap", atxtNoiCapCMT.Value == null ? "" : ((DataRow)atxtNoiCapCMT.Value)["MaDvhc"].ToString());
                    // These casts rely on the address checks above, which passed only with a
                    // DM_DVHC in Value.
                    cmd.Parameters.AddWithValue("@p_MaDVHC_TT", ((DM_DVHC)atxtTT_HC.Value).MaDvhc);
                    cmd.Parameters.AddWithValue("@p_ChiTiet_TT", txtTT_ChiTiet.Text.Trim());
                    cmd.Parameters.AddWithValue("@p_MaDVHC_CT", ((DM_DVHC)atxtCT_HC.Value).MaDvhc);
                    cmd.Parameters.AddWithValue("@p_ChiTiet_CT", txtCT_ChiTiet.Text.Trim());

                    cmd.Parameters.AddWithValue("@p_SoNamLX", Convert.ToInt32(ntxtSoNamLX.Value));
                    cmd.Parameters.AddWithValue("@p_SoKmLX", Convert.ToInt32(ntxtSoKmLX.Value));
                    cmd.Parameters.AddWithValue("@p_SO_CMND_CU", "");
                    
                    // chọn in GPLX
                    cmd.Parameters.AddWithValue("@p_CHON_IN_GPLX", cboInGplx.SelectedIndex);

                    // Selected document rows become a comma-joined list of MaGT values that keeps
                    // its trailing comma. Example: codes 1 and 4 give "1,4,".
                    String strGiayTo = "";
                    foreach (DataGridViewRow row in dgvsGiayTo.GetSelectedRows())
                    {
                        strGiayTo += row.Cells["MaGT"].Value.ToString() + ",";
                    }
                    cmd.Parameters.AddWithValue("@p_GiayTo", strGiayTo);

                    // Each grid column becomes one string, with values joined by "|" in row order,
                    // so the i-th entry of every list belongs to the same licence. Empty cells
                    // still add a separator to keep positions aligned. Example: two rows where
                    // only the second has NgayHH give an expiry list that starts with "|".
                    string strSoGPLXDaCo = "",
                        strHangGPLXDaCap = "",
                        strNgayTTGPLXDaCap = "",
                        strNgayCapGPLXDaCap = "",
                        strNgayHHGPLXDaCap = "",
                        strDVCapGPLXDaCap = "",
                        strNoiCapGPLXDaCap = "";
                    string strSplit = "|";
                    foreach (DataGridViewRow item in dgvsDSGPLXHienCo.Rows)
                    {
                        strSoGPLXDaCo += item.Cells["SoGPLX"].Value.ToString() + strSplit;
                        strHangGPLXDaCap += item.Cells["HangGPLX"].Value.ToString() + strSplit;
                        // NgayTT, NgayHH, MaDVCap and MaNoiCap may be null and become empty
                        // entries. NgayCap has no null guard; the add handler always fills it.
                        strNgayTTGPLXDaCap += ((item.Cells["NgayTT"].Value != null) ? DateTime.Parse(item.Cells["NgayTT"].Value.ToString()).ToString("yyyyMMdd") : string.Empty) + strSplit;
                        strNgayCapGPLXDaCap += DateTime.Parse(item.Cells["NgayCap"].Value.ToString()).ToString("yyyyMMdd") + strSplit;
                        strNgayHHGPLXDaCap += ((item.Cells["NgayHH"].Value != null) ? DateTime.Parse(item.Cells["NgayHH"].Value.ToString()).ToString("yyyyMMdd") : string.Empty) + strSplit;
                        strDVCapGPLXDaCap += ((item.Cells["MaDVCap"].Value == null) ? string.Empty : item.Cells["MaDVCap"].Value.ToString()) + strSplit;
                        strNoiCapGPLXDaCap += ((item.Cells["MaNoiCap"].Value == null) ? string.Empty : item.Cells["MaNoiCap"].Value.ToString()) + strSplit;                        
                        
                    }
                    // Removing the last character drops the trailing "|". An empty grid sends
                    // empty strings.
                    cmd.Parameters.AddWithValue("@p_SoGPLXDaCo", (strSoGPLXDaCo.Length > 0) ? strSoGPLXDaCo.Remove(strSoGPLXDaCo.Length - 1) : string.Empty);
                    cmd.Parameters.AddWithValue("@p_HangGPLXDaCo", (strHangGPLXDaCap.Length > 0) ? strHangGPLXDaCap.Remove(strHangGPLXDaCap.Length - 1) : string.Empty);
                    cmd.Parameters.AddWithValue("@p_NgayTTGPLXDaCo", (strNgayTTGPLXDaCap.Length > 0) ? strNgayTTGPLXDaCap.Remove(strNgayTTGPLXDaCap.Length - 1) : string.Empty);
                    cmd.Parameters.AddWithValue("@p_NgayCapGPLXDaCo", (strNgayCapGPLXDaCap.Length > 0) ? strNgayCapGPLXDaCap.Remove(strNgayCapGPLXDaCap.Length - 1) : string.Empty);
                    cmd.Parameters.AddWithValue("@p_NgayHHGPLXDaCo", (strNgayHHGPLXDaCap.Length > 0) ? strNgayHHGPLXDaCap.Remove(strNgayHHGPLXDaCap.Length - 1) : string.Empty);
                    cmd.Parameters.AddWithValue("@p_DVCapGPLXDaCo", (strDVCapGPLXDaCap.Length > 0) ? strDVCapGPLXDaCap.Remove(strDVCapGPLXDaCap.Length - 1) : string.Empty);
                    cmd.Parameters.AddWithValue("@p_NoiCapGPLXDaCo", (strNoiCapGPLXDaCap.Length > 0) ? strNoiCapGPLXDaCap.Remove(strNoiCapGPLXDaCap.Length - 1) : string.Empty);

                    cmd.Parameters.AddWithValue("@p_GhiChu", txtGhiChu.Text.Trim());
                    // Reads the first result row. A code from -1 to -4 shows its message, moves
                    // focus to the related field and returns without refreshing the list. Any
                    // other value goes on to read the registration code from the "@p_MaDK" column.
                    SqlDataReader dr = cmd.ExecuteReader();
                    string MaDk = string.Empty;
                    if (dr.HasRows)
                    {
                        dr.Read();
                        switch (int.Parse(dr["@p_out"].ToString()))
                        {
                            case -1:
                                Utils.ShowMessageBox(Utils.MessType.Error, "Số hồ sơ bạn nhập đã có trong khóa học này. Đề nghị nhập số khác");
                                ntxtSoHoSo.Select();
                                return;
                            case -2:
                                Utils.ShowMessageBox(Utils.MessType.Error, "Số CMND/ HC bạn nhập đã có trong khóa học này. Nếu bạn nhập sai số CMND/ HC, xin vui lòng nhập lại số khác");
                                txtCMT.Select();
                                return;
                            case -3:
                                Utils.ShowMessageBox(Utils.MessType.Error, "Thâm niên lái xe không đủ");
                                ntxtSoNamLX.Select();
                                return;
                            case -4:
                                Utils.ShowMessageBox(Utils.MessType.Error, "Số km lái xe an toàn không đủ");
                                ntxtSoKmLX.Select();
                                return;
                        }
                        MaDk = dr["@p_MaDK"].ToString();
                    }
                    // Refreshes the list, then uses txtMaDK to tell an insert from an update. When
                    // it is empty, LoadThongTin reloads the new record by the returned code, and
                    // focus moves to the photo button.
                    TimKiemDSHocVien();
                    if (string.IsNullOrEmpty(txtMaDK.Text))
                    {
                        Utils.ShowMessageBox(Utils.MessType.Success, "Thêm mới thành công. Bạn cần thu nhận ảnh để hoàn tất việc đăng ký");
                        LoadThongTin(MaDk, ntxtSoHoSo.Text);
                        btnChupAnh.Select();
                    }
                    else
                    {
                        // cap nhat thanh cong
                        if (picAnhChanDung.Image != null && picAnhChanDung.SizeMode == PictureBoxSizeMode.Zoom)
                        {
                            if (!(grbDSHocVien.Text.Contains("đã gửi BC1")))
                            {
                                if (
                                    MessageBox.Show("Cập nhật thành công. Bạn có muốn nhập tiếp Hồ sơ khác không?",
                                                    "Thông báo",
                                                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    NhapMoi();
                                    txtHoVaTen.Select();
                                }
                            }
                            
                        }
                        else
                        {
                            Utils.ShowMessageBox(Utils.MessType.Success, "Cập nhật thành công. Bạn cần thu nhận ảnh để hoàn tất việc đăng ký");
                            btnChupAnh.Select();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from building parameters or running the call ends here, and
                    // its full text is shown to the user.
                    Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
                }
                finally
                {
                    if (cn != null && cn.State != ConnectionState.Closed)
                    {
                        cn.Close();
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn khóa học trước khi thêm mới thông tin Hồ sơ");
            }
        }
        #region " KiemSoatSoLuongHangInTrenGplx "
        /// <summary>
        /// Builds the list for CommonBO.KiemSoatSoLuongHangInTrenGplx: first the class being
        /// issued, then each grid row whose class is not already listed. Any exception, such as no
        /// class selected, returns false. Example: issuing class X with grid rows X and Y gives two
        /// entries, the new X and Y, because the X row is dropped as a duplicate.
        /// </summary>
        private bool KiemSoatSoLuongHangInTrenGplx()
        {



            try
            {

                List<GplxDaCap> lstGplxDaCap = new List<GplxDaCap>();
                int index = 1;
                #region " Gplx cap "


                // The licence being issued has no number and no dates other than today's issue
                // date in yyyyMMdd form. loaiHoSo is 3 for every entry.
                GplxDaCap gplxCap = new GplxDaCap
                {
                    idx = index,
                    SoGplx = "",
                    HangGplx = cboHangGPLX.SelectedValue.ToString(),
                    NgayTT = "",
                    NgayCap = DateTime.Today.ToString("yyyyMMdd"),
                    NgayHH = "",
                    loaiHoSo = 3,
                };
                lstGplxDaCap.Add(gplxCap);
                #endregion
                // idx grows for every grid row, skipped duplicates included, so the indexes in the
                // list can have gaps.
                index += 1;
                foreach (DataGridViewRow item in dgvsDSGPLXHienCo.Rows)
                {
                    GplxDaCap gplx = new GplxDaCap
                    {
                        idx = index,
                        SoGplx = (item.Cells["SoGPLX"].Value != null) ? item.Cells["SoGPLX"].Value.ToString() : "",
                        HangGplx = (item.Cells["HangGPLX"].Value != null) ? item.Cells["HangGPLX"].Value.ToString() : "",
                        NgayTT = (item.Cells["NgayTT"].Value != null) ? FormatStringDataToString(item.Cells["NgayTT"].Value.ToString()) : "",
                        NgayCap = (item.Cells["NgayCap"].Value != null) ? FormatStringDataToString(item.Cells["NgayCap"].Value.ToString()) : "",
                        NgayHH = (item.Cells["NgayHH"].Value != null) ? FormatStringDataToString(item.Cells["NgayHH"].Value.ToString()) : "",
                        loaiHoSo = 3,
                    };

                    // At most one entry can match here, because a class is added only when it is
                    // absent, so SingleOrDefault cannot find two.
                    GplxDaCap kQ = lstGplxDaCap.SingleOrDefault(x => x.HangGplx == gplx.HangGplx);
                    if (kQ == null) lstGplxDaCap.Add(gplx);
                    index += 1;
                }

                if (CommonBO.KiemSoatSoLuongHangInTrenGplx(lstGplxDaCap))
                {
                    return true;
                }
                else return false;

            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region "FormatStringDataToString"
        /// <summary>
        /// Turns "yyyyMMdd" text into "dd/MM/yyyy". Any other text, including an empty string, is
        /// returned unchanged because the parse exception is caught.
        /// </summary>
        private string FormatStringDataToString(string value)
        {
            try
            {
                DateTime date = DateTime.ParseExact(value, "yyyyMMdd", null);
                return date.ToString("dd/MM/yyyy");
            }
            catch
            {

                return value;
            }
        }
        #endregion

        /// <summary>
        /// Checks the existing-licence inputs in the same style as save, where every check runs and
        /// a true flag blocks the add, then appends one grid row. Any exception is shown with its
        /// full text.
        /// </summary>
        private void btnThemGPLXHienCo_Click(object sender, EventArgs e)
        {
            try
            {
                bool valid = false;
                errorProvider1.Clear();
                if (string.IsNullOrEmpty(txtSoGPLXHienCo.Text))
                {
                    errorProvider1.SetError(txtSoGPLXHienCo, "chưa nhập số GPLX hiện có");
                    valid = true;
                }
                if (cboHangGPLXHienCo.SelectedValue == null)
                {
                    errorProvider1.SetError(cboHangGPLXHienCo, "chưa chọn hạng GPLX hiện có");
                    valid = true;
                }
                else if (!valid)
                {
                    // Number and class are compared joined together, so the same number with a
                    // different class is accepted.
                    foreach (DataGridViewRow item in dgvsDSGPLXHienCo.Rows)
                    {

                        if ((item.Cells["SoGPLX"].Value.ToString() + item.Cells["HangGPLX"].Value.ToString()).Equals(
                            txtSoGPLXHienCo.Text.Trim() + cboHangGPLXHienCo.SelectedValue.ToString()))
                        {
                            errorProvider1.SetError(txtSoGPLXHienCo, "số GPLX & hạng GPLX đã có trong danh sách");
                            valid = true;
                            break;
                        }
                    }
                }

                // The result and issue dates are required and must not be in the future. The issue
                // date must not come before the result date. The expiry date is optional but must
                // not come before the issue date.
                if (!dtpNgayTrungTuyen.GetDateTimeNullableValue().HasValue)
                {
                    errorProvider1.SetError(dtpNgayTrungTuyen, "chưa nhập ngày trúng tuyển GPLX hiện có");
                    valid = true;
                }
                else
                {
                    if (dtpNgayTrungTuyen.Value > DateTime.Now)
                    {
                        errorProvider1.SetError(dtpNgayTrungTuyen, "ngày trúng tuyển GPLX hiện có phải trước ngày hiện tại");
                        valid = true;
                    }
                }

                if (!dtpNgayCap.GetDateTimeNullableValue().HasValue)
                {
                    errorProvider1.SetError(dtpNgayCap, "chưa nhập ngày cấp GPLX hiện có");
                    valid = true;
                }
                else
                {
                    if (dtpNgayCap.Value > DateTime.Now)
                    {
                        errorProvider1.SetError(dtpNgayCap, "ngày cấp GPLX hiện có phải trước ngày hiện tại");
                        valid = true;
                    }
                }
                if (dtpNgayTrungTuyen.GetDateTimeNullableValue().HasValue && dtpNgayCap.GetDateTimeNullableValue().HasValue
                       && dtpNgayCap.Value < dtpNgayTrungTuyen.Value)
                {
                    errorProvider1.SetError(dtpNgayTrungTuyen, "ngày trúng tuyển phải trước ngày cấp");
                    valid = true;
                }
                if (dtpNgayHetHan.GetDateTimeNullableValue().HasValue && dtpNgayCap.GetDateTimeNullableValue().HasValue
                    && dtpNgayCap.Value > dtpNgayHetHan.Value)
                {
                    errorProvider1.SetError(dtpNgayHetHan, "ngày hết hạn phải sau ngày cấp");
                    valid = true;
                }

                // A typed issuing unit and a non-zero index in cboNoiCapGPLXHienCo are mutually
                // exclusive. A picked unit must match its TenDV exactly, as the address boxes do.
                if (!string.IsNullOrEmpty(atxtDonViCapGPLXHienCo.Text) && cboNoiCapGPLXHienCo.SelectedIndex != 0)
                {
                    errorProvider1.SetError(cboNoiCapGPLXHienCo, "nếu bạn đã chọn đơn vị cấp ở Việt Nam thì không được chọn nơi cấp ở nước ngoài nữa");
                    valid = true;
                }
                if (atxtDonViCapGPLXHienCo.Value == null && !string.IsNullOrEmpty(atxtDonViCapGPLXHienCo.Text))
                {
                    errorProvider1.SetError(atxtDonViCapGPLXHienCo, "đơn vị cấp không hợp lệ");
                    valid = true;
                }
                if (atxtDonViCapGPLXHienCo.Value != null &&
                    ((DataRow)atxtDonViCapGPLXHienCo.Value)["TenDV"].ToString() != atxtDonViCapGPLXHienCo.Text.Trim())
                {
                    errorProvider1.SetError(atxtDonViCapGPLXHienCo, "đơn vị cấp không hợp lệ");
                    valid = true;
                }
                if (valid)
                    return;
                // The new row is the last one, and GPLXHC_STT takes the row count, so numbering
                // starts at 1. Example: with two rows already present, the new row gets 3.
                dgvsDSGPLXHienCo.Rows.Add();
                DataGridViewRow newRow = dgvsDSGPLXHienCo.Rows[dgvsDSGPLXHienCo.Rows.Count - 1];
                newRow.Cells["GPLXHC_STT"].Value = dgvsDSGPLXHienCo.Rows.Count;
                newRow.Cells["SoGPLX"].Value = txtSoGPLXHienCo.Text.Trim();
                newRow.Cells["HangGPLX"].Value = cboHangGPLXHienCo.SelectedValue;
                // NgayTT and NgayHH stay null when no date is given. Save turns a null into an
                // empty list entry.
                if (dtpNgayTrungTuyen.GetDateTimeNullableValue().HasValue)
                {
                    newRow.Cells["NgayTT"].Value = dtpNgayTrungTuyen.Value;
                }
                newRow.Cells["NgayCap"].Value = dtpNgayCap.Value;
                if (dtpNgayHetHan.GetDateTimeNullableValue().HasValue)
                {
                    newRow.Cells["NgayHH"].Value = dtpNgayHetHan.Value;
                }
                // Only one pair is filled: MaDVCap and DVCap from the picked unit, or MaNoiCap and
                // NoiCap from the combo, which matches the exclusivity check above.
                if (atxtDonViCapGPLXHienCo.Value != null)
                {
                    DataRow dr = (DataRow)atxtDonViCapGPLXHienCo.Value;
                    newRow.Cells["MaDVCap"].Value = dr["MaDV"].ToString();
                    newRow.Cells["DVCap"].Value = dr["TenDV"].ToString();
                }
                else
                {
                    if (cboNoiCapGPLXHienCo.SelectedIndex != 0)
                    {
                        newRow.Cells["MaNoiCap"].Value = cboNoiCapGPLXHienCo.SelectedValue;
                        newRow.Cells["NoiCap"].Value = cboNoiCapGPLXHienCo.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
        }
        #endregion
    }
}
