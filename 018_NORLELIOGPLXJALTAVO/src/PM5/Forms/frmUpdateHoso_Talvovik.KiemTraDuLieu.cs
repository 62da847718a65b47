/*
 * Validates and collects the input of a form that updates a driver licence record, and keeps
 * related controls in step as the user types. CheckValidData checks the personal fields in a fixed
 * order and stops at the first failure, marking that control through errorProvider1 and returning
 * false. It also reads the grid of licences already held, which btnLuuGplxHienco_Click fills and
 * btnXoaTTGplxHienco_Click prunes, so an empty grid fails validation.
 * CheckValidHangGplxAndHangGplxDaco compares the selected class with the classes in that grid.
 * GetNoidungSathach returns an exam-content code only while its panel is enabled, and
 * cboLoaiHoso_DropDownClosed decides that.
 */
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using log4net;
using QrCodeLib;
using NORLELIO.GPLX.QTHT.BO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms
{
    public partial class frmUpdateHoso_Talvovik : Form
    {
        /// <summary>
        /// Scans the held-licence grid and passes as soon as one row meets the rule for the
        /// selected class. A1–A4 and the F classes need a matching held class, while B1–E need any
        /// held class outside the listed lower ones. For example, selected B2 with rows A1 then C:
        /// A1 sets false, C is not in the B2 list, so flag becomes true and the loop breaks. An
        /// empty grid, or a selected class that no branch handles, leaves flag false and records an
        /// error on cboHangGplx.
        /// </summary>
        private bool CheckValidHangGplxAndHangGplxDaco()
        {
            try
            {
                // A null SelectedValue throws here, and the catch below rethrows it, so the caller
                // receives the exception instead of a false result.
                string selecttedHang = cboHangGplx.SelectedValue.ToString();
                bool flag = false;
                foreach (DataGridViewRow r in dgvsDSGPLXHienCo.Rows)
                {
                    // A null cell becomes "", which matches no class. It therefore fails every A
                    // and F rule but counts as an acceptable held class under the B1–E rules.
                    string val = r.Cells[HangGPLX.Name].Value == null ? "" : r.Cells[HangGPLX.Name].Value.ToString();
                    #region hệ thống chưa thay xe máy hạng A3 thành hạng A1

                    // Within the A and F branches, a non-matching row resets flag to false rather
                    // than leaving it, so only a matching row, followed by its break, can end the
                    // loop with true.
                    if (selecttedHang.Equals("A1"))
                    {
                        if (val.Equals("A1") || val.Equals("A2") || val.Equals("A3"))
                        {
                            flag = true;
                            break;
                        }
                        else
                        {
                            flag = false;
                        }

                    }
                    else if (selecttedHang.Equals("A2"))
                    {
                        if (val.Equals("A2"))
                        {
                            flag = true;
                            break;
                        }
                        else
                        {
                            flag = false;
                        }

                    }
                    else if (selecttedHang.Equals("A3"))
                    {
                        if (val.Equals("A3"))
                        {
                            flag = true;
                            break;
                        }
                        else
                        {
                            flag = false;
                        }

                    }
                    else if (selecttedHang.Equals("A4"))
                    {
                        if (val.Equals("A4"))
                        {
                            flag = true;
                            break;
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    else if (selecttedHang.Equals("B1"))
                    {
                        // For B1 through E, the listed classes are the ones that do not qualify.
                        // Any other value, including an empty cell or an F class, qualifies at
                        // once.
                        if (val.Equals("A1") || val.Equals("A2") || val.Equals("A3") || val.Equals("A4"))
                        {
                            flag = false;
                        }
                        else
                        {
                            flag = true;
                            break;
                        }
                    }
                    else if (selecttedHang.Equals("B2"))
                    {
                        if (val.Equals("A1") || val.Equals("A2") || val.Equals("A3") || val.Equals("A4") || val.Equals("B1"))
                        {
                            flag = false;
                        }
                        else
                        {
                            flag = true;
                            break;
                        }
                    }
                    else if (selecttedHang.Equals("C"))
                    {
                        if (val.Equals("A1") || val.Equals("A2") || val.Equals("A3") || val.Equals("A4") || val.Equals("B1") || val.Equals("B2"))
                        {
                            flag = false;
                        }
                        else
                        {
                            flag = true;
                            break;
                        }
                    }
                    else if (selecttedHang.Equals("D"))
                    {
                        if (val.Equals("A1") || val.Equals("A2") || val.Equals("A3") || val.Equals("A4") || val.Equals("B1") || val.Equals("B2") || val.Equals("C"))
                        {
                            flag = false;
                        }
                        else
                        {
                            flag = true;
                            break;
                        }
                    }
                    else if (selecttedHang.Equals("E"))
                    {
                        if (val.Equals("A1") || val.Equals("A2") || val.Equals("A3") || val.Equals("A4") || val.Equals("B1") || val.Equals("B2") || val.Equals("C") || val.Equals("D"))
                        {
                            flag = false;
                        }
                        else
                        {
                            flag = true;
                            break;
                        }
                    }
                    else if (selecttedHang.Equals("FB2"))
                    {
                        // FB2 is satisfied by FB2, FC, FD or FE, and FD by FD or FE. FC and FE
                        // need exactly the same held class.
                        if (val.Equals("FB2") || val.Equals("FC") || val.Equals("FD") || val.Equals("FE"))
                        {
                            flag = true;
                            break;
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    else if (selecttedHang.Equals("FC"))
                    {
                        if (val.Equals("FC"))
                        {
                            flag = true;
                            break;
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    else if (selecttedHang.Equals("FD"))
                    {
                        if (val.Equals("FD") || val.Equals("FE"))
                        {
                            flag = true;
                            break;
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    else if (selecttedHang.Equals("FE"))
                    {
                        if (val.Equals("FE"))
                        {
                            flag = true;
                            break;
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    #endregion
                }
                // If the loop finished without a break, the last branch taken set flag to false.
                // Reaching this test with true is only possible through a qualifying row.
                if (!flag)
                {
                    errorProvider1.SetError(cboHangGplx, "Hạng GPLX không phù hợp với Hạng GPLX Đã có!");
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
        /// lấy thông tin nội dung sát hạch
        /// </summary>
        private int? GetNoidungSathach()
        {
            int? NSH = null;
            try
            {
                // While the panel is disabled, the checkboxes are ignored and no exam content is
                // stored. The panel is enabled only for record type "4".
                if (!pnNoidungSathach.Enabled)
                    return null;

                // Six of the eight checkbox combinations map to a code. Theory plus road test
                // without the practical test, or no box at all, leaves NSH null. For example,
                // practical only gives NoidungSH_SH_TH.
                if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                {
                    NSH = (int)EnumLoaiNoiDungSatHach.NoidungSH_LT_SH_TH_DuongTruong;
                }
                else if (chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                {
                    NSH = (int)EnumLoaiNoiDungSatHach.NoidungSH_LT;
                }
                else if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                {
                    NSH = (int)EnumLoaiNoiDungSatHach.NoidungSH_LT_SH_TH;
                }
                else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                {
                    NSH = (int)EnumLoaiNoiDungSatHach.NoidungSH_SH_TH_DuongTruong;
                }
                else if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && chkSathachDuong.Checked)
                {
                    NSH = (int)EnumLoaiNoiDungSatHach.NoidungSH_DuongTruong;
                }
                else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                {
                    NSH = (int)EnumLoaiNoiDungSatHach.NoidungSH_SH_TH;
                }
            }
            catch
            {
                NSH = null;
            }
            return NSH;
        }

        /// <summary>
        /// Clears earlier marks, then checks fields top to bottom. Each hard failure sets one error
        /// and returns false at once. The under-age and over-100 checks only ask, and continue when
        /// the user answers Yes. Any unexpected exception also yields false, with no control
        /// marked.
        /// </summary>
        private bool CheckValidData()
        {
            try
            {
                errorProvider1.Clear();
                // check thông tin chung bắt buộc nhập
                if (string.IsNullOrEmpty(txtHoVaTen.Text))
                {
                    errorProvider1.SetError(txtHoVaTen, "chưa nhập họ và tên");
                    return false;
                }
                if (string.IsNullOrEmpty(txtHovaTenIn.Text))
                {
                    errorProvider1.SetError(txtHovaTenIn, "chưa nhập họ và tên để in trên GPLX");
                    return false;
                }
                // A DateTimePicker cannot show DateTime.MinValue, so this guard matters only if
                // the value was set programmatically to that sentinel.
                if (dtpNgaySinh.Value == DateTime.MinValue)
                {
                    errorProvider1.SetError(dtpNgaySinh, "chưa nhập ngày sinh");
                    return false;
                }
                //[Bắt đầu]Check 18 tuổi
                int iTuoiToiThieu = 18;
                // Adding 18 years to the birth date and comparing with today tests whether the
                // 18th birthday has passed. A person born 17 years ago gets a later date than
                // today, so the warning appears.
                if (dtpNgaySinh.Value.AddYears(iTuoiToiThieu) > DateTime.Today)
                {
                    if (MessageBox.Show("Người lái xe chưa đủ tuổi để cấp GPLX. Bạn có chắc chắn muốn lưu không?", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                }
                //[Kết thúc] Check 18 tuổi
                //[Bắt đầu] check quá tuổi

                if (!String.IsNullOrEmpty(txtHangDaoTao.Text))
                {
                    //[Bắt đầu]Check tuổi người lái xe E
                    string strHangGPLX = txtHangDaoTao.Text;
                    // Default age limits for class E, male and female. Each is replaced by its
                    // system parameter when that reads and converts. A failure on the second
                    // parameter keeps the first one's new value and the second one's default.
                    int iTuoiNamE = 55;
                    int iTuoiNuE = 50;
                    try
                    {
                        iTuoiNamE = Convert.ToInt32(QTHT_ThamSoHTBO.GetGiaTriThamSo("CHECK_TUOI_NAM_E"));
                        iTuoiNuE = Convert.ToInt32(QTHT_ThamSoHTBO.GetGiaTriThamSo("CHECK_TUOI_NU_E"));
                    }
                    catch
                    {

                    }

                    // The limit applies only when the training class text contains E joined by a
                    // hyphen on either side.
                    if (strHangGPLX.Contains("E-") || strHangGPLX.Contains("-E"))
                    {
                        // An "M" item selects the male limit, and any other item the female one.
                        // With the female limit of 50, a birth date plus 50 years earlier than
                        // today means the person is over the limit.
                        if (dtpNgaySinh.Value.AddYears((cboGioiTinh.SelectedItem.Equals("M")) ? iTuoiNamE : iTuoiNuE) < DateTime.Today)
                        {
                            errorProvider1.SetError(dtpNgaySinh, string.Format("Người lái xe quá tuổi quy định cấp GPLX (Tuổi tối đa của người lái xe ô tô chở người trên 30 chỗ ngồi là {0} tuổi đối với nữ và {1} tuổi đối với nam)", iTuoiNuE, iTuoiNamE));
                            return false;
                        }
                    }
                    //[Kết thúc]Check tuổi người lái xe E
                }

                //[Kết thúc] check quá tuổi
                //[Bắt đầu] Check tuổi quá cao
                if (dtpNgaySinh.Value.AddYears(100) < DateTime.Today)
                {
                    // Birth date plus 100 years before today signals a likely entry error, so the
                    // user confirms instead of being blocked.
                    if (MessageBox.Show("Tuổi của Người lái xe quá cao. Bạn có chắc chắn đã nhập đúng và muốn lưu thông tin không?", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                }
                if (string.IsNullOrEmpty(txtSoCMND.Text))
                {
                    errorProvider1.SetError(txtSoCMND, "chưa nhập CMND/HC");
                    return false;
                }

                //[Kết thúc] Check tuổi quá cao

                if (cboQuocTich.SelectedValue == null)
                {
                    errorProvider1.SetError(cboQuocTich, "chưa nhập Quốc tịch"); return false;
                }
                // Three outcomes for the residence code: nothing picked and nothing typed means
                // missing. Text without a looked-up row means no match. A picked row whose TenDVHC
                // differs from the trimmed text means the text was edited after picking. Value is
                // treated as a DataRow.
                if (txtMaNoiCuTru.Value == null && string.IsNullOrEmpty(txtMaNoiCuTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiCuTru, "chưa nhập địa chỉ hành chính");
                    return false;
                }
                else if (txtMaNoiCuTru.Value == null && !string.IsNullOrEmpty(txtMaNoiCuTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiCuTru, "địa chỉ hành chính không hợp lệ");
                    return false;
                }
                else if (txtMaNoiCuTru.Value != null && !((DataRow)txtMaNoiCuTru.Value)["TenDVHC"].ToString().Equals(txtMaNoiCuTru.Text.Trim()))
                {
                    errorProvider1.SetError(txtMaNoiCuTru, "địa chỉ hành chính không hợp lệ");
                    return false;
                }
                // Same three-way check for the permanent address, which is usually copied from the
                // residence address by the handlers below.
                if (txtMaNoiThuongTru.Value == null && string.IsNullOrEmpty(txtMaNoiThuongTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiThuongTru, "chưa nhập địa chỉ hành chính");
                    return false;
                }
                else if (txtMaNoiThuongTru.Value == null && !string.IsNullOrEmpty(txtMaNoiThuongTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiThuongTru, "địa chỉ hành chính không hợp lệ");
                    return false;
                }
                else if (txtMaNoiThuongTru.Value != null && !((DataRow)txtMaNoiThuongTru.Value)["TenDVHC"].ToString().Equals(txtMaNoiThuongTru.Text.Trim()))
                {
                    errorProvider1.SetError(txtMaNoiThuongTru, "địa chỉ hành chính không hợp lệ");
                    return false;
                }
                //[Bắt đầu] tuổi người lái khi nhận GPLX đủ 18 theo ngày/tháng/năm sinh
                bool bCapSom = false; string strHangGPLXHienCon = string.Empty;
                // Each held licence must have been issued on or after the holder's 18th birthday.
                // For example, a birth date plus 18 years later than NgayCap fails and names that
                // row's class. Rows whose NgayCap cell is missing or unparsable are skipped by the
                // inner catch.
                if (dgvsDSGPLXHienCo.RowCount > 0)
                {
                    foreach (DataGridViewRow r in dgvsDSGPLXHienCo.Rows)
                    {
                        try
                        {
                            if (dtpNgaySinh.Value.AddYears(18) > DateTime.Parse(r.Cells["NgayCap"].Value.ToString()))
                            {
                                strHangGPLXHienCon = r.Cells["HangGPLX"].Value.ToString();
                                bCapSom = true; break;
                            }
                        }
                        catch
                        {

                        }
                    }
                    if (bCapSom)
                    {
                        errorProvider1.SetError(dtpNgayCap, "Người lái chưa đủ 18 tuổi khi được cấp GPLX của Hạng " + strHangGPLXHienCon);
                        return false;
                    }
                }
                else
                {
                    // No held licence rows at all is treated as missing input, marked on the
                    // licence number box.
                    errorProvider1.SetError(txtSoGPLXHienCo, "Bạn chưa nhập 'Thông tin GPLX hiện có'!");
                    return false;
                }

                try
                {
                    // The year first granted is required only when no training class is filled in.
                    if (string.IsNullOrEmpty(txtHangDaoTao.Text) && string.IsNullOrEmpty(txtNamcapLandau.Text))
                    {
                        errorProvider1.SetError(txtNamcapLandau, "Chưa nhập 'Năm trúng tuyển hạng cao nhất của GPLX đến đổi'!");
                        return false;
                    }
                }
                catch { }
                //[Kết thúc] Tuổi lái xe khi nhận GPLX đủ 18 theo Hạng GPLX hiện có của lái xe và ngày/tháng/năm sinh
                return true;
            }
            catch
            {
                // Any exception during the checks counts as invalid data.
                return false;
            }
        }

        private void cmdThoat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the administrative-unit picker modally and uses its returned code as the typed
        /// text. The first row of the filtered DataSource becomes the selected unit, and it is also
        /// copied into the permanent address. If no row comes back, indexing Rows[0] throws and the
        /// message box shows the error.
        /// </summary>
        private void btnChonMaNoiCutru_Click(object sender, EventArgs e)
        {
            try
            {
                NORLELIO.GPLX.CSDT.frmPopupDVHC PopupDVHC = new NORLELIO.GPLX.CSDT.frmPopupDVHC();
                PopupDVHC.ShowDialog();
                if (!string.IsNullOrEmpty(PopupDVHC.strMaDVHC))
                {
                    txtMaNoiCuTru.Text = PopupDVHC.strMaDVHC;
                    LoadDataToAtxt(ref txtMaNoiCuTru);
                    txtMaNoiCuTru.Value = ((DataTable)txtMaNoiCuTru.DataSource).Rows[0];
                    txtMaNoiThuongTru.Value = txtMaNoiCuTru.Value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as the residence picker but sets only the permanent address, so the two can differ.
        /// </summary>
        private void btnChonMaNoiThuongtru_Click(object sender, EventArgs e)
        {
            try
            {
                NORLELIO.GPLX.CSDT.frmPopupDVHC PopupDVHC = new NORLELIO.GPLX.CSDT.frmPopupDVHC();
                PopupDVHC.ShowDialog();
                if (!string.IsNullOrEmpty(PopupDVHC.strMaDVHC))
                {
                    txtMaNoiThuongTru.Text = PopupDVHC.strMaDVHC;
                    LoadDataToAtxt(ref txtMaNoiThuongTru);
                    txtMaNoiThuongTru.Value = ((DataTable)txtMaNoiThuongTru.DataSource).Rows[0];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lets only digits and control keys such as Backspace through. char.IsNumber also admits
        /// other Unicode numeric characters.
        /// </summary>
        private void txtNgaySinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;

        }

        /// <summary>
        /// Pressing Tab to leave the residence code box refreshes the permanent-address lookup,
        /// then copies the residence row into it. The copy is skipped when the residence box has no
        /// match, so the permanent value is kept.
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            if (txtMaNoiCuTru.Focused)
            {
                LoadDataToAtxt(ref txtMaNoiThuongTru);
                if (txtMaNoiCuTru.Value != null)
                {
                    txtMaNoiThuongTru.Value = txtMaNoiCuTru.Value;
                }
            }

            return base.ProcessTabKey(forward);
        }

        /// <summary>
        /// Every key release re-runs the residence lookup and mirrors any matched row into the
        /// permanent address, keeping both equal until the user changes the permanent one.
        /// </summary>
        private void txtMaNoiCuTru_KeyUp(object sender, KeyEventArgs e)
        {
            LoadDataToAtxt(ref txtMaNoiCuTru);
            if (txtMaNoiCuTru.Value != null)
            {
                txtMaNoiThuongTru.Value = txtMaNoiCuTru.Value;
            }
        }

        private void txtMaNoiThuongTru_KeyUp(object sender, KeyEventArgs e)
        {
            LoadDataToAtxt(ref txtMaNoiThuongTru);
        }

        /// <summary>
        /// Normalises the residence text on every key release. It drops leading spaces, collapses
        /// repeated spaces and title-cases with the current culture, then mirrors the result to the
        /// permanent-address text. For example, "  ha  noi" becomes "Ha Noi". A single trailing
        /// space is kept so the next word can be typed.
        /// </summary>
        private void txtNoiCuTru_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                int caretPos = txtNoiCuTru.SelectionStart;
                string api = txtNoiCuTru.Text;
                int i = 0;
                while (i < api.Length && api.Substring(i, 1).Equals(" "))
                {
                    ++i;
                }
                api = api.Remove(0, i);
                while (api.Contains("  ")) api = api.Replace("  ", " ");

                CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
                TextInfo _TextInfo = ci.TextInfo;
                txtNoiCuTru.Text = _TextInfo.ToTitleCase(api);
                // The caret index is restored from before normalisation, so it can land further
                // right once spaces were removed.
                txtNoiCuTru.SelectionStart = caretPos;
                txtNoiThuongTru.Text = txtNoiCuTru.Text;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the same space cleanup to the full name without changing letter case, then fills
        /// the print-name field from it.
        /// </summary>
        private void txtHoVaTen_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                int caretPos = txtHoVaTen.SelectionStart;
                string api = txtHoVaTen.Text;
                int i = 0;
                while (i < api.Length && api.Substring(i, 1).Equals(" "))
                {
                    ++i;
                }
                api = api.Remove(0, i);
                while (api.Contains("  ")) api = api.Replace("  ", " ");

                txtHoVaTen.Text = api;
                txtHoVaTen.SelectionStart = caretPos;

                // If the trimmed name fits the print length, it is copied verbatim and the print
                // field is locked. Otherwise the split version is shown, editable but capped at
                // its own length, so edits cannot make it longer.
                bool isEnoughSpace = NORLELIO.GPLX.COMMON.StringUtils.CheckPrintNameLength(api.Trim());

                if (!isEnoughSpace)
                {
                    string splitRs = NORLELIO.GPLX.COMMON.StringUtils.AutoSplitPrintName(api.Trim());
                    txtHovaTenIn.Text = splitRs;
                    txtHovaTenIn.ReadOnly = false;
                    txtHovaTenIn.MaxLength = splitRs.Length;
                }
                else
                {
                    txtHovaTenIn.Text = api.Trim();
                    txtHovaTenIn.ReadOnly = true;
                }

            }
            catch
            {
            }

        }

        /// <summary>
        /// Record types "17" and "19" enable the foreign-licence expiry panel, and type "4" enables
        /// the exam-content panel that GetNoidungSathach reads. A null selection throws and is
        /// reported in the message box.
        /// </summary>
        private void cboLoaiHoso_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                pnNgayHHGplxNN.Enabled = cboLoaiHoso.SelectedValue.ToString().Equals("17") || cboLoaiHoso.SelectedValue.ToString().Equals("19") ? true : false;
                pnNoidungSathach.Enabled = cboLoaiHoso.SelectedValue.ToString().Equals("4") ? true : false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The handler ignores its arguments, so passing nulls lets keyboard selection apply the
        /// same panel rules as the drop-down.
        /// </summary>
        private void cboLoaiHoso_KeyUp(object sender, KeyEventArgs e)
        {
            cboLoaiHoso_DropDownClosed(null, null);
        }

        private void btnThemGPLXHienCo_Click(object sender, EventArgs e)
        {
        }

        private void btnXemGPLXHC_Click(object sender, EventArgs e)
        {

        }

        private void btnXoaGPLXHienCo_Click(object sender, EventArgs e)
        {

        }

        private void dgvsDSGPLXHienCo_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// Digits and control keys only, so the year box never accepts letters.
        /// </summary>
        private void txtNamcapLandau_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Collects every error before deciding, so several controls can be marked at once. A later
        /// SetError on the same control replaces the earlier message. A row is appended only when
        /// no check failed.
        /// </summary>
        private void btnLuuGplxHienco_Click(object sender, EventArgs e)
        {
            try
            {
                bool ishasError = false;
                errorProvider1.Clear();
                if (string.IsNullOrEmpty(txtSoGPLXHienCo.Text))
                {
                    errorProvider1.SetError(txtSoGPLXHienCo, "chưa nhập số GPLX hiện có");
                    ishasError = true;
                }

                if (cboHangGPLXHienCo.SelectedValue == null)
                {
                    errorProvider1.SetError(cboHangGPLXHienCo, "chưa chọn hạng GPLX hiện có");
                    ishasError = true;
                }
                else if (!ishasError)
                {
                    foreach (DataGridViewRow r in dgvsDSGPLXHienCo.Rows)
                    {
                        if ((r.Cells["SoGPLX"].Value.ToString() + r.Cells["HangGPLX"].Value.ToString()).Equals(txtSoGPLXHienCo.Text.Trim() + cboHangGPLXHienCo.SelectedValue.ToString()))
                        {
                            errorProvider1.SetError(txtSoGPLXHienCo, "số GPLX & hạng GPLX đã có trong danh sách");
                            ishasError = true;
                            break;
                        }
                    }
                }
                if (!dtpNgayTrungTuyen.GetDateTimeNullableValue().HasValue)
                {
                    errorProvider1.SetError(dtpNgayTrungTuyen, "chưa nhập ngày trúng tuyển GPLX hiện có");
                    ishasError = true;
                }
                else
                {
                    if (dtpNgayTrungTuyen.Value > DateTime.Now)
                    {
                        errorProvider1.SetError(dtpNgayTrungTuyen, "ngày trúng tuyển GPLX hiện có phải trước ngày hiện tại");
                        ishasError = true;
                    }
                }

                if (!dtpNgayCap.GetDateTimeNullableValue().HasValue)
                {
                    errorProvider1.SetError(dtpNgayCap, "chưa nhập ngày cấp GPLX hiện có");
                    ishasError = true;
                }
                else
                {
                    if (dtpNgayCap.Value > DateTime.Now)
                    {
                        errorProvider1.SetError(dtpNgayCap, "ngày cấp GPLX hiện có phải trước ngày hiện tại");
                        ishasError = true;
                    }
                }

                // The pass date must not fall after the issue date. The error is placed on the
                // pass-date picker.
                if (dtpNgayTrungTuyen.GetDateTimeNullableValue().HasValue && dtpNgayCap.GetDateTimeNullableValue().HasValue && dtpNgayCap.Value < dtpNgayTrungTuyen.Value)
                {
                    errorProvider1.SetError(dtpNgayTrungTuyen, "ngày trúng tuyển phải trước ngày cấp");
                    ishasError = true;
                }

                if (dtpNgayHetHan.GetDateTimeNullableValue().HasValue && dtpNgayCap.GetDateTimeNullableValue().HasValue && dtpNgayCap.Value > dtpNgayHetHan.Value)
                {
                    errorProvider1.SetError(dtpNgayHetHan, "ngày hết hạn phải sau ngày cấp");
                    ishasError = true;
                }

                // Choosing entries past the first in both the domestic issuer and the foreign
                // issuing place is rejected, so a row records at most one of them.
                if (cboDonviCapGplxDaco.SelectedIndex != 0 && cboNoiCapGPLXHienCo.SelectedIndex != 0)
                {
                    errorProvider1.SetError(cboNoiCapGPLXHienCo, "nếu bạn đã chọn đơn vị cấp ở Việt Nam thì không được chọn nơi cấp ở nước ngoài nữa");
                    ishasError = true;
                }

                if (ishasError)
                {
                    return;
                }

                // The new row is the last one, and its sequence number is the row count at that
                // moment.
                dgvsDSGPLXHienCo.Rows.Add();
                DataGridViewRow row = dgvsDSGPLXHienCo.Rows[dgvsDSGPLXHienCo.Rows.Count - 1];
                row.Cells["GPLXHC_STT"].Value = dgvsDSGPLXHienCo.Rows.Count;
                row.Cells["SoGPLX"].Value = txtSoGPLXHienCo.Text.Trim();
                row.Cells["HangGPLX"].Value = cboHangGPLXHienCo.SelectedValue;

                // Pass and expiry dates are stored only when set. The issue date was required
                // above, so it is always written.
                if (dtpNgayTrungTuyen.GetDateTimeNullableValue().HasValue)
                {
                    row.Cells["NgayTT"].Value = dtpNgayTrungTuyen.Value;
                }

                row.Cells["NgayCap"].Value = dtpNgayCap.Value;

                if (dtpNgayHetHan.GetDateTimeNullableValue().HasValue)
                {
                    row.Cells["NgayHH"].Value = dtpNgayHetHan.Value;
                }

                // The domestic issuer takes precedence. The foreign place is stored only when no
                // domestic issuer is chosen.
                if (cboDonviCapGplxDaco.SelectedIndex > 0)
                {
                    row.Cells["MaDVCap"].Value = cboDonviCapGplxDaco.SelectedValue;
                    row.Cells["DVCap"].Value = cboDonviCapGplxDaco.Text;
                }
                else if (cboNoiCapGPLXHienCo.SelectedIndex != 0)
                {
                    row.Cells["MaNoiCap"].Value = cboNoiCapGPLXHienCo.SelectedValue;
                    row.Cells["NoiCap"].Value = cboNoiCapGPLXHienCo.Text;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK,
              MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the first selected row back into the entry controls for viewing. The inner catch
        /// stops at the first empty cell, such as a missing NgayHH, leaving that field and the
        /// later ones unchanged. Saving again appends a new row, which the duplicate check rejects
        /// if number and class are unchanged.
        /// </summary>
        private void btnSuaGplxHienco_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvsDSGPLXHienCo.SelectedRows.Count == 0)
                {
                    Utils.ShowMessageBox(Utils.MessType.MsgWarning, "Bạn phải chọn ít nhất 1 GPLX hiện có trong danh sách để xem");
                    return;
                }

                DataGridViewRow row = this.dgvsDSGPLXHienCo.SelectedRows[0];
                try
                {
                    txtSoGPLXHienCo.Text = row.Cells["SoGPLX"].Value.ToString();
                    cboHangGPLXHienCo.SelectedValue = row.Cells["HangGPLX"].Value.ToString();
                    dtpNgayTrungTuyen.Value = DateTime.Parse(row.Cells["NgayTT"].Value.ToString());
                    dtpNgayCap.Value = DateTime.Parse(row.Cells["NgayCap"].Value.ToString());
                    dtpNgayHetHan.Value = DateTime.Parse(row.Cells["NgayHH"].Value.ToString());
                    cboDonviCapGplxDaco.SelectedValue = row.Cells["MaDVCap"].Value.ToString();
                    cboNoiCapGPLXHienCo.SelectedValue = row.Cells["MaNoiCap"].Value.ToString();
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK,
             MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a comma-terminated list of number-plus-class keys from the selected rows, then
        /// removes every grid row whose key appears in it. The index advances only when nothing was
        /// removed, because RemoveAt shifts the following rows up.
        /// </summary>
        private void btnXoaTTGplxHienco_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvsDSGPLXHienCo.SelectedRows.Count == 0)
                {
                    Utils.ShowMessageBox(Utils.MessType.MsgWarning, "Bạn cần chọn ít nhất 1 bản ghi trong danh sách GPLX hiện có để xóa");
                    return;
                }

                if (MessageBox.Show("Bạn có chắc chắn muốn xóa những bản ghi đã chọn không?", "Xác nhận xóa", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string lstRemove = "";

                    foreach (DataGridViewRow r in this.dgvsDSGPLXHienCo.SelectedRows)
                    {
                        lstRemove += r.Cells["SoGPLX"].Value.ToString() + r.Cells["HangGPLX"].Value.ToString() + ",";
                    }

                    int i = 0;
                    while (i < this.dgvsDSGPLXHienCo.Rows.Count)
                    {
                        if (lstRemove.Contains(this.dgvsDSGPLXHienCo.Rows[i].Cells["SoGPLX"].Value.ToString() + this.dgvsDSGPLXHienCo.Rows[i].Cells["HangGPLX"].Value.ToString() + ","))
                        {
                            this.dgvsDSGPLXHienCo.Rows.RemoveAt(i);
                        }
                        else i++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK,
             MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Needs a record code. The configured capture device picks which capture form opens
        /// modally. An unrecognised device opens none, but the record is still reloaded. The stored
        /// photo path is then read through NguoiLX_HoSoBOBase.SelectById and shown via
        /// FreeImageLib.jp2ToBitmap, or the picture is cleared. Any exception is swallowed
        /// silently.
        /// </summary>
        private void btnChupAnh_Click(object sender, EventArgs e)
        {
            string BarCode = "";
            try
            {
                if (txtMaDK.Text.Length > 0)
                {
                    string strInputDevice = appConfig.getSettingValue(appConfig.Keys.PM2.HangMayAnh);
                    if (strInputDevice == ThietBiThuNhanAnh.ThuNhanTrucTiep.Webcam)
                    {
                        CSDT.PM2.frmThuNhanTuWC _formThuNhanAnh = new CSDT.PM2.frmThuNhanTuWC(this._sUserLogin, txtMaDK.Text, BarCode, "");
                        _formThuNhanAnh.StartPosition = FormStartPosition.CenterScreen;
                        _formThuNhanAnh.ShowDialog();
                    }
                    else if (strInputDevice == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonPS)
                    {
                        CSDT.PM2.frmThuNhanTrucTiep _formThuNhanAnh = new CSDT.PM2.frmThuNhanTrucTiep(this._sUserLogin, txtMaDK.Text, BarCode, "");
                        _formThuNhanAnh.StartPosition = FormStartPosition.CenterScreen;
                        _formThuNhanAnh.ShowDialog();

                    }
                    else if (strInputDevice == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonEOS)
                    {
                        CaptureImage.frmThuNhanTrucTiepEOS frm = new CaptureImage.frmThuNhanTrucTiepEOS(this._sUserLogin, txtMaDK.Text, BarCode, "");
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.ShowDialog();
                    }
                    NguoiLX_HoSoEntity _Entity_Search = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity _Entity = new NguoiLX_HoSoEntity();
                    _Entity_Search.MaDK = txtMaDK.Text.Trim();
                    // The record lookup uses the register code together with BarCode, which is
                    // left as "" here.
                    _Entity_Search.SoHoSo = BarCode;
                    _Entity = NguoiLX_HoSoBOBase.SelectById(_Entity_Search);
                    if (!string.IsNullOrEmpty(_Entity.DuongDanAnh))
                    {
                        displayImage = FreeImageLib.jp2ToBitmap(_Entity.DuongDanAnh);
                        pictureBox1.Image = displayImage;
                    }
                    else
                        pictureBox1.Image = null;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.MsgWarning, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch
            {
            }
        }
    }
}
