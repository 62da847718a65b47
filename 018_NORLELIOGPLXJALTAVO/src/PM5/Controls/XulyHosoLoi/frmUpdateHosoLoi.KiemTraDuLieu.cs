/*
 * Validates and tidies the input of the form that edits a licence application flagged as faulty.
 * The save-time checks read the form's controls and the grid of licences the applicant already
 * holds. They stop at the first rule that fails, report it through errorProvider1 against the
 * control at fault, and return false. The grid's class and issue-date cells, found by the grHang
 * and grNgayCap column names, feed the class, upgrade and minimum-age rules. Key handlers tidy
 * typed names and addresses, and the residence lookup boxes query a stored procedure through
 * LoadDataToAtxt, which also copies a resolved residence value into the permanent residence box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.COMMON;
using System.Threading;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XulyHosoLoi
{
    public partial class frmUpdateHosoLoi : Form
    {
        /// <summary>
        /// Checks the requested class in cboHangGplx against each held class in dgvsDSGPLXHienCo,
        /// using a rule table chosen by txtMaLoaiHoso. An empty grid or type "3" gives true. Any
        /// other false result sets an error on cboHangGplx.
        /// </summary>
        private bool CheckValidHangGplxAndHangGplxDaco()
        {
            try
            {
                // cboHangGplx needs a selection here; a null SelectedValue throws, and the catch
                // below only rethrows it.
                string HangXinCap = cboHangGplx.SelectedValue.ToString();
                // Starts false, so in the type 1/2 branch a requested class with no rule, or with
                // no held row in its list, ends invalid.
                bool isValid =  false;
                if (dgvsDSGPLXHienCo.Rows.Count > 0)
                {
                    // Types "1" and "2" scan the rows in grid order, and the first row that either
                    // equals the requested class (false) or appears in that class's list (true)
                    // decides. Example: with held rows C then A1 and a request for A1, the C row
                    // is reached first and the result is true; with only A1 held, the equality
                    // test gives false.
                    if (txtMaLoaiHoso.Text == "2" || txtMaLoaiHoso.Text == "1")
                    {
                        foreach (DataGridViewRow r in dgvsDSGPLXHienCo.Rows)
                        {
                            // A null cell becomes "", which equals no class and matches no list.
                            string HangCapLanDau = r.Cells[grHang.Name].Value == null ? "" : r.Cells[grHang.Name].Value.ToString();
                            // Holding the same class already ends the scan as invalid.
                            if (HangXinCap.Equals(HangCapLanDau))
                            {
                                isValid = false;
                                break;
                            }
                            else
                            {
                                // Each branch below lists the held classes that allow the
                                // requested one. A requested code with no branch never changes
                                // isValid, so it can only end false.
                                if (HangXinCap.Equals("A1"))
                                {
                                    if (HangCapLanDau.Equals("A4") || HangCapLanDau.Equals("B2") || HangCapLanDau.Equals("C") || HangCapLanDau.Equals("D") || HangCapLanDau.Equals("E") ||
                                        HangCapLanDau.Equals("FB2") || HangCapLanDau.Equals("FC") || HangCapLanDau.Equals("FD") || HangCapLanDau.Equals("FE"))
                                    {
                                        isValid = true;
                                        break;
                                    }
                                }
                                else if (HangXinCap.Equals("A2"))
                                {
                                    if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("A4") || HangCapLanDau.Equals("B2") || HangCapLanDau.Equals("C") ||
                                        HangCapLanDau.Equals("D") || HangCapLanDau.Equals("E") || HangCapLanDau.Equals("FB2") || HangCapLanDau.Equals("FC") ||
                                        HangCapLanDau.Equals("FD") || HangCapLanDau.Equals("FE"))
                                    {
                                        isValid = true;
                                        break;
                                    }
                                }
                                else if (HangXinCap.Equals("A3"))
                                {
                                    if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A4") || HangCapLanDau.Equals("B2") || HangCapLanDau.Equals("C") ||
                                        HangCapLanDau.Equals("D") || HangCapLanDau.Equals("E") || HangCapLanDau.Equals("FB2") || HangCapLanDau.Equals("FC") ||
                                        HangCapLanDau.Equals("FD") || HangCapLanDau.Equals("FE"))
                                    {
                                        isValid = true;
                                        break;
                                    }
                                }
                                else if (HangXinCap.Equals("A4"))
                                {
                                    if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("B2") || HangCapLanDau.Equals("C") ||
                                        HangCapLanDau.Equals("D") || HangCapLanDau.Equals("E") || HangCapLanDau.Equals("FB2") || HangCapLanDau.Equals("FC") ||
                                        HangCapLanDau.Equals("FD") || HangCapLanDau.Equals("FE"))
                                    {
                                        isValid = true;
                                        break;
                                    }
                                }
                                else if (HangXinCap.Equals("B1"))
                                {
                                    if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("A4") || HangCapLanDau.Equals("B2") ||
                                        HangCapLanDau.Equals("C") || HangCapLanDau.Equals("D") || HangCapLanDau.Equals("E") || HangCapLanDau.Equals("FB2") || HangCapLanDau.Equals("FC") ||
                                        HangCapLanDau.Equals("FD") || HangCapLanDau.Equals("FE"))
                                    {
                                        isValid = true;
                                        break;
                                    }
                                }
                                else if (HangXinCap.Equals("B2"))
                                {
                                    if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("A4") || HangCapLanDau.Equals("C") ||
                                        HangCapLanDau.Equals("D") || HangCapLanDau.Equals("E") || HangCapLanDau.Equals("FB2") || HangCapLanDau.Equals("FC") ||
                                        HangCapLanDau.Equals("FD") || HangCapLanDau.Equals("FE"))
                                    {
                                        isValid = true;
                                        break;
                                    }
                                }
                                else if (HangXinCap.Equals("C"))
                                {
                                    if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("A4") || HangCapLanDau.Equals("D") ||
                                        HangCapLanDau.Equals("E") || HangCapLanDau.Equals("FB2") || HangCapLanDau.Equals("FC") ||
                                        HangCapLanDau.Equals("FD") || HangCapLanDau.Equals("FE"))
                                    {
                                        isValid = true;
                                        break;
                                    }
                                }
                                else if (HangXinCap.Equals("D"))
                                {
                                    if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("A4") || HangCapLanDau.Equals("E") ||
                                        HangCapLanDau.Equals("FB2") || HangCapLanDau.Equals("FC") ||
                                        HangCapLanDau.Equals("FD") || HangCapLanDau.Equals("FE"))
                                    {
                                        isValid = true;
                                        break;
                                    }
                                }
                                else if (HangXinCap.Equals("E"))
                                {
                                    if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("A4") || HangCapLanDau.Equals("FB2") ||
                                        HangCapLanDau.Equals("FC") || HangCapLanDau.Equals("FD") || HangCapLanDau.Equals("FE"))
                                    {
                                        isValid = true;
                                        break;
                                    }
                                }
                                else if (HangXinCap.Equals("FB2"))
                                {
                                    if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("A4") || HangCapLanDau.Equals("C") ||
                                        HangCapLanDau.Equals("D") || HangCapLanDau.Equals("E") || HangCapLanDau.Equals("FC") || HangCapLanDau.Equals("FD") || HangCapLanDau.Equals("FE"))
                                    {
                                        isValid = true;
                                        break;
                                    }
                                }
                                else if (HangXinCap.Equals("FC"))
                                {
                                    if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("A4") || HangCapLanDau.Equals("D") ||
                                        HangCapLanDau.Equals("E") || HangCapLanDau.Equals("FD") || HangCapLanDau.Equals("FE"))
                                    {
                                        isValid = true;
                                        break;
                                    }
                                }
                                else if (HangXinCap.Equals("FD"))
                                {
                                    if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("A4") || HangCapLanDau.Equals("E") ||
                                        HangCapLanDau.Equals("FC") || HangCapLanDau.Equals("FE"))
                                    {
                                        isValid = true;
                                        break;
                                    }
                                }
                                else if (HangXinCap.Equals("FE"))
                                {
                                    if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("A4") ||
                                        HangCapLanDau.Equals("FC"))
                                    {
                                        isValid = true;
                                        break;
                                    }
                                }
                            }

                        }   // foreach (DataGridViewRow r in dgvsDSGPLXHienCo.Rows)
                    }
                    else if(txtMaLoaiHoso.Text == "3")
                    {
                        // Type "3" skips the class comparison entirely.
                        isValid = true;
                    }
                    else{
                        #region Kiểm tra hợp lệ tăng hạng, Etc
                        // For any other type a matching row breaks with true. A non-matching row
                        // sets false and the scan moves on, so with no match at all the result is
                        // false.
                        foreach (DataGridViewRow r in dgvsDSGPLXHienCo.Rows)
                        {
                            string HangCapLanDau = r.Cells[grHang.Name].Value == null ? "" : r.Cells[grHang.Name].Value.ToString();
                            // For A1 to A4 and FB2 to FE the held class must be one of a few
                            // listed ones, usually the same class. Example: requesting A1 with A2
                            // held is valid, but requesting A2 with A1 held is not.
                            if (HangXinCap.Equals("A1"))
                            {
                                if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3"))
                                {
                                    isValid = true;
                                    break;
                                }
                                else
                                    isValid = false;
                            }
                            else if (HangXinCap.Equals("A2"))
                            {
                                if (HangCapLanDau.Equals("A2"))
                                {
                                    isValid = true;
                                    break;
                                }
                                else
                                    isValid = false;
                            }
                            else if (HangXinCap.Equals("A3"))
                            {
                                if (HangCapLanDau.Equals("A3"))
                                {
                                    isValid = true;
                                    break;
                                }
                                else
                                    isValid = false;
                            }
                            else if (HangXinCap.Equals("A4"))
                            {
                                if (HangCapLanDau.Equals("A4"))
                                {
                                    isValid = true;
                                    break;
                                }
                                else
                                    isValid = false;
                            }
                            else if (HangXinCap.Equals("B1"))
                            {
                                // For B1, B2, C, D and E the test is inverted: any held class
                                // outside the listed lower ones is enough. Example: requesting C
                                // with B2 held fails on that row, but D, E or an empty cell
                                // passes.
                                if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("A4"))
                                    isValid = false;
                                else
                                {
                                    isValid = true;
                                    break;
                                }
                            }
                            else if (HangXinCap.Equals("B2"))
                            {
                                if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("A4") || HangCapLanDau.Equals("B1"))
                                    isValid = false;
                                else
                                {
                                    isValid = true;
                                    break;
                                }
                            }
                            else if (HangXinCap.Equals("C"))
                            {
                                if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("A4") || HangCapLanDau.Equals("B1") ||
                                        HangCapLanDau.Equals("B2"))
                                    isValid = false;
                                else
                                {
                                    isValid = true;
                                    break;
                                }
                            }
                            else if (HangXinCap.Equals("D"))
                            {
                                if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("A4") || HangCapLanDau.Equals("B1") ||
                                        HangCapLanDau.Equals("B2") || HangCapLanDau.Equals("C"))
                                    isValid = false;
                                else
                                {
                                    isValid = true;
                                    break;
                                }
                            }
                            else if (HangXinCap.Equals("E"))
                            {
                                if (HangCapLanDau.Equals("A1") || HangCapLanDau.Equals("A2") || HangCapLanDau.Equals("A3") || HangCapLanDau.Equals("A4") || HangCapLanDau.Equals("B1") ||
                                        HangCapLanDau.Equals("B2") || HangCapLanDau.Equals("C") || HangCapLanDau.Equals("D"))
                                    isValid = false;
                                else
                                {
                                    isValid = true;
                                    break;
                                }
                            }
                            else if (HangXinCap.Equals("FB2"))
                            {
                                if (HangCapLanDau.Equals("FB2") || HangCapLanDau.Equals("FC") || HangCapLanDau.Equals("FD") || HangCapLanDau.Equals("FE"))
                                {
                                    isValid = true;
                                    break;
                                }
                                else
                                    isValid = false;
                            }
                            else if (HangXinCap.Equals("FC"))
                            {
                                if (HangCapLanDau.Equals("FC"))
                                {
                                    isValid = true;
                                    break;
                                }
                                else
                                    isValid = false;
                            }
                            else if (HangXinCap.Equals("FD"))
                            {
                                if (HangCapLanDau.Equals("FD") || HangCapLanDau.Equals("FE"))
                                {
                                    isValid = true;
                                    break;
                                }
                                else
                                    isValid = false;
                            }
                            else if (HangXinCap.Equals("FE"))
                            {
                                if (HangCapLanDau.Equals("FE"))
                                {
                                    isValid = true;
                                    break;
                                }
                                else
                                    isValid = false;
                            }
                        }
                        #endregion
                    }
                }   // if (dgvsDSGPLXHienCo.Rows.Count > 0)
                else
                {
                    // No held licences means there is nothing to conflict with.
                    isValid = true;
                }
                    
                if (!isValid)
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
        /// Runs the save-time rules in a fixed order: application type, personal details, training,
        /// held licences, issue age, first-year entry, print choice, then the correction reason.
        /// The first failure sets one errorProvider1 message and returns false. The two age
        /// warnings instead ask the user and fail only on No.
        /// </summary>
        private bool CheckValidData()
        {
            // Clears errors left from an earlier attempt, so only the current failure is shown.
            errorProvider1.Clear();

            try
            {
                // The trimmed training class, or "" when it is blank.
                string hangDaoTao = string.IsNullOrWhiteSpace(txtHangDaoTao.Text.Trim()) ? "" : txtHangDaoTao.Text.Trim();
                string hangGPLX = cboHangGplx.SelectedValue == null ? "" : cboHangGplx.SelectedValue.ToString();
                // -1 marks that no application type is selected. A non-numeric value throws, and
                // the outer catch turns that into false.
                int iLoaiHoSo = cboLoaiHoso.SelectedValue == null ? -1 : Convert.ToInt32(cboLoaiHoso.SelectedValue.ToString());
                // Counts held-licence rows only when the grid is bound; an unbound grid counts as
                // zero even if it shows rows.
                int iTongSoGPLXDaCo = dgvsDSGPLXHienCo.DataSource != null && dgvsDSGPLXHienCo.RowCount > 0 ? dgvsDSGPLXHienCo.RowCount : 0;

                #region Thông tin của loại hồ sơ

                // Checked first because iLoaiHoSo drives the training, held-licence and
                // print-choice branches below.
                if (iLoaiHoSo < 0)
                {
                    errorProvider1.SetError(cboLoaiHoso, "thiếu thông tin [Loại hồ sơ]");
                    return false;
                }
                
                #endregion

                #region Thông tin về Người lái xe

                // These are emptiness checks only, so a name made of spaces passes.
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
                if (dtpNgaySinh.Value == DateTime.MinValue)
                {
                    errorProvider1.SetError(dtpNgaySinh, "chưa nhập ngày sinh");
                    return false;
                }
                if (string.IsNullOrEmpty(txtSoCMND.Text))
                {
                    errorProvider1.SetError(txtSoCMND, "chưa nhập CMND/Hộ chiếu");
                    return false;
                }
                // The identity number must have at least 6 characters after trimming. The old
                // number gets the same check, but only when it is filled in.
                if (txtSoCMND.Text.Trim().Length < 6)
                {
                    errorProvider1.SetError(txtSoCMND, "Số CMND/Hộ chiếu không đúng định dạng");
                    return false;
                }
                if (!string.IsNullOrWhiteSpace(txtSO_CMND_CU.Text))
                {
                    if (txtSO_CMND_CU.Text.Trim().Length < 6)
                    {
                        errorProvider1.SetError(txtSO_CMND_CU, "Số CMND/Hộ chiếu không đúng định dạng");
                        return false;
                    }
                }
                // Only some selection is required; the chosen value is not examined.
                if (cboQuocTich.SelectedValue == null)
                {
                    errorProvider1.SetError(cboQuocTich, "chưa nhập Quốc tịch");
                    return false;
                }
                // The address boxes need a resolved Value. Empty text is reported as missing, and
                // typed text that never resolved to a lookup row is reported as invalid.
                if (this.txtMaNoiCuTru.Value == null && string.IsNullOrEmpty(this.txtMaNoiCuTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiCuTru, "chưa nhập địa chỉ hành chính");
                    return false;
                }
                if (this.txtMaNoiCuTru.Value == null && !string.IsNullOrEmpty(this.txtMaNoiCuTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiCuTru, "địa chỉ hành chính không hợp lệ");
                    return false;
                }
                if (this.txtMaNoiThuongTru.Value == null && string.IsNullOrEmpty(this.txtMaNoiThuongTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiThuongTru, "chưa nhập địa chỉ hành chính");
                    return false;
                }
                if (this.txtMaNoiThuongTru.Value == null && !string.IsNullOrEmpty(this.txtMaNoiThuongTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiThuongTru, "địa chỉ hành chính không hợp lệ");
                    return false;
                }
                // hangGPLX was set to "" above when nothing is selected.
                if (string.IsNullOrWhiteSpace(hangGPLX))
                {
                    errorProvider1.SetError(cboHangGplx, "thiếu thông tin Hạng Gplx");
                    return false;
                }
                // Example: someone who turns 18 tomorrow gets this warning, and choosing Yes
                // carries on with the remaining checks.
                int iTuoiTu = 18;
                if (dtpNgaySinh.Value.AddYears(iTuoiTu) > DateTime.Today)
                {
                    if (MessageBox.Show("Người lái xe chưa đủ tuổi để cấp GPLX. Bạn có chắc chắn muốn lưu không?", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return false;
                }

                // Same pattern for a birth date more than 100 years back.
                if (dtpNgaySinh.Value.AddYears(100) < DateTime.Today) // them canh bao nguoi lai xe qua tuoi quy dinh
                {
                    if (MessageBox.Show("Tuổi của Người lái xe quá cao. Bạn có chắc chắn đã nhập đúng và muốn lưu thông tin không?", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return false;
                }
                #endregion

                #region Thông tin về đào tạo

                // Types below 4 need a training class. Type 4 and above go to the else branch,
                // which needs held licences instead.
                if (iLoaiHoSo < 4)      // Cấp Mới, Cấp đổi, Nâng hạng
                {
                    // Kiểm tra bắt buộc nhập Hạng đào tạo
                    if (string.IsNullOrWhiteSpace(hangDaoTao))
                    {
                        errorProvider1.SetError(txtHangDaoTao, "thiếu thông tin Hạng đào tạo");
                        return false;
                    }
                    // These defaults are replaced by the system parameters below. If either
                    // parameter fails to convert, the catch returns false with no error shown.
                    int TUOI_TD_E_NAM = 55;
                    int TUOI_TD_E_NU = 50;
                    try
                    {
                        TUOI_TD_E_NAM = Convert.ToInt32(QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("CHECK_TUOI_NAM_E")); 
                        TUOI_TD_E_NU = Convert.ToInt32(QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("CHECK_TUOI_NU_E"));

                        // Applies only when the training class has E on either side of a dash,
                        // such as "D-E". Gender index 0 uses the male limit. Example with a limit
                        // of 55: an applicant whose 55th birthday is already past is rejected.
                        if ((hangDaoTao.Contains("E-") || hangDaoTao.Contains("-E")) && (dtpNgaySinh.Value.AddYears(
                            cboGioiTinh.SelectedIndex == 0 ? TUOI_TD_E_NAM : TUOI_TD_E_NU ) <
                                                            DateTime.Today))
                        {
                            errorProvider1.SetError(dtpNgaySinh, string.Format("Người lái xe quá tuổi quy định cấp GPLX (Tuổi tối đa của người lái xe ô tô chở người trên 30 chỗ ngồi là {0} tuổi đối với nữ và {1} tuổi đối với nam)", TUOI_TD_E_NU, TUOI_TD_E_NAM));
                            return false;
                        }
                    }
                    catch 
                    {                        
                        return false;
                    } 
                    // Upgrade type 3 needs at least one held licence, and one held class must
                    // prefix the training class before a dash. Example: B2 held with training
                    // "B2-C" passes; B1 held with "B2-C" fails.
                    if (iLoaiHoSo == 3)
                    {
                        if (iTongSoGPLXDaCo == 0)
                        {
                            errorProvider1.SetError(txtSoGPLXHienCo, "Đối với khóa đào tạo nâng hạng, bạn phải nhập thông tin về GPLX hiện có của học viên");
                            return false;
                        }

                        // Exception(Điều chỉnh): Cấp GPLX không phải là hạng kế tiếp
                        bool bAdd = false;
                        foreach (DataGridViewRow r in dgvsDSGPLXHienCo.Rows)
                        {
                            // A null class cell throws here, and the outer catch turns that into
                            // false.
                            string HangCapLanDau = r.Cells[grHang.Name].Value.ToString();
                            if (hangDaoTao.StartsWith(HangCapLanDau + "-"))
                            {
                                bAdd = true;
                                break;
                            }
                        }
                        if (!bAdd)
                        {
                            errorProvider1.SetError(txtSoGPLXHienCo, "Đối với khóa đào tạo nâng hạng, bạn phải nhập thông tin về GPLX hiện có của hạng trước khi nâng");
                            return false;
                        }
                    }
                }
                else   // Cấp đổi
                {
                    // Type 4 and above must list at least one held licence.
                    if (iTongSoGPLXDaCo == 0)
                    {
                        errorProvider1.SetError(txtSoGPLXHienCo, "thiếu thông tin GPLX đã có");
                        return false;
                    }
                    // When the requested class is in ArrayHangNKTs, only one held licence row is
                    // allowed.
                    if (Array.Exists(LORMETEC.GPLX.DAL.Common.CommonBO.ArrayHangNKTs, e => e == hangGPLX)) // xu ly cho hang DE khuyet tat khi cap doi
                    {
                        if (iTongSoGPLXDaCo > 1)
                        {
                            errorProvider1.SetError(txtSoGPLXHienCo, string.Format("trường hợp in GPLX cho người khuyết tật chỉ cho phép nhập 01 GPLX đã có."));
                            return false;
                        }
                    }
                    // Kiểm tra Hạng GPLX xin cấp đổi hợp lệ với Hạng GPLX đã có
                    bool bCheckHopLe = true;
                    if (iTongSoGPLXDaCo >= 1)
                    {
                        bCheckHopLe = false;
                        // The check passes when some held row's entry in HangGplxDuocLais contains
                        // the requested class. That entry is a comma-separated list looked up by
                        // the upper-cased held class. Example: if the entry for C were "B1,B2,C",
                        // a request for B2 would pass.
                        foreach (DataGridViewRow r in dgvsDSGPLXHienCo.Rows)
                        {
                            string dvHangCapLanDau = r.Cells[grHang.Name].Value.ToString().ToUpper();
                            string dvListHangDuocLai = LORMETEC.GPLX.DAL.Common.CommonBO.HangGplxDuocLais[dvHangCapLanDau];
                            if (!string.IsNullOrWhiteSpace(dvListHangDuocLai))
                            {
                                string[] arrHangDL = dvListHangDuocLai.Split(',');
                                // Matches split items exactly, so a space around a comma would
                                // stop a match.
                                string hang = Array.FindAll(arrHangDL, x => x == hangGPLX).FirstOrDefault();
                                if (hang != null)
                                {
                                    bCheckHopLe = true;
                                    break;
                                }
                            }
                        }

                        if (!bCheckHopLe)
                        {
                            errorProvider1.SetError(cboHangGplx, "hạng GPLX đã có không phù hợp với hạng GPLX xin cấp.");
                            return false;
                        }
                        else
                        {
                            // With two or more held rows, none of them may be in ArrayHangNKTs,
                            // because that class set allows only a single held licence.
                            if (iTongSoGPLXDaCo > 1)
                            {
                                bCheckHopLe = true;
                                foreach (DataGridViewRow r in dgvsDSGPLXHienCo.Rows)
                                {
                                    string hang = r.Cells[grHang.Name].Value.ToString().ToUpper();                                    

                                    if (Array.Exists(LORMETEC.GPLX.DAL.Common.CommonBO.ArrayHangNKTs, e => e == hang)) 
                                    {
                                        bCheckHopLe = false;
                                        break;
                                    }
                                }
                                if (!bCheckHopLe)
                                {
                                    errorProvider1.SetError(txtSoGPLXHienCo, string.Format("trường hợp in GPLX cho người khuyết tật chỉ cho phép nhập 01 GPLX đã có."));
                                    return false;
                                }
                                
                            }
                        }
                    }
                }
                #endregion                
                                
                #region Kiểm tra ngày cấp GPLX của từng hạng, phải đủ 18 tuổi

                // Each held row's issue date, stored as dd/MM/yyyy text, must fall on or after the
                // 18th birthday. The first earlier date stops the scan and records its class. Rows
                // whose date is missing or in another format are skipped by the empty catch.
                bool bCapSom = false;
                string dvHangBiLoi = string.Empty;
                foreach (DataGridViewRow dvr in dgvsDSGPLXHienCo.Rows)
                {
                    try
                    {
                        DateTime dtNgayCap4Hang = DateTime.ParseExact(dvr.Cells[grNgayCap.Name].Value.ToString(), "dd/MM/yyyy", null);
                        // The comparison is strict: a licence issued one day before the 18th
                        // birthday is flagged, while one issued on the birthday itself passes.
                        if (dtpNgaySinh.Value.AddYears(18) > dtNgayCap4Hang)
                        {
                            dvHangBiLoi = dvr.Cells[grHang.Name].Value.ToString();
                            bCapSom = true;
                            break;
                        }
                    }
                    catch { }
                }
                if (bCapSom)
                {
                    // The error is attached to dtpNgayCap, not to the grid row.
                    errorProvider1.SetError(dtpNgayCap, "Người lái chưa đủ 18 tuổi khi được cấp GPLX của Hạng " + dvHangBiLoi);
                    return false;
                }
                #endregion

                #region Kiểm tra nhập Năm trúng tuyển hạng cao nhất của GPLX đến đổi
                try
                {
                    // The first-year entry is required only when no training class is entered.
                    if (string.IsNullOrEmpty(txtHangDaoTao.Text) && string.IsNullOrEmpty(txtNamcapLandau.Text))
                    {
                        errorProvider1.SetError(txtNamcapLandau, "Chưa nhập 'Năm trúng tuyển hạng cao nhất của GPLX đến đổi'!");
                        return false;
                    }
                }
                catch 
                {
                }
                #endregion 

                #region Kiểm tra dữ liệu nhập liệu chọn In GPLX

                // Index 0 counts as no choice made.
                int valueIngplx = this.cboInGplx.SelectedIndex;
                if (valueIngplx == 0)   // them chon in gplx
                {
                    errorProvider1.SetError(cboInGplx, "Thiếu thông tin 'Chọn in GPLX'!");
                    return false;
                }
                // Index 1: types below 3 need at least one held licence. Type 3 and above fail
                // with exactly one. With two or more, they need a held class in ArrayHangKths and
                // a held class in ArrayHangCths. With zero held rows, type 3 and above pass this
                // index.
                if (valueIngplx == 1)
                {
                    if (iLoaiHoSo < 3)  // Cấp Mới, Cấp đổi    
                    {
                        if (iTongSoGPLXDaCo == 0)
                        {
                            errorProvider1.SetError(cboInGplx, "thông tin [Chọn in GPLX] không phù hợp!");
                            return false;
                        }
                    }
                    else    // Nâng hạng
                    {
                        // Exactly one held licence is rejected for print option 1 in these types.
                        if (iTongSoGPLXDaCo == 1)
                        {
                            errorProvider1.SetError(cboInGplx, "thông tin [Chọn in GPLX] không phù hợp!");
                            return false;
                        }
                        if (iTongSoGPLXDaCo > 1)
                        {
                            // Each flag keeps the result of the last row tested, so it ends true
                            // only if its loop broke on a match.
                            bool bHangKTHiencoAndHangKT = false;
                            bool bHangCTHiencoAndHangCT = false;
                            foreach (DataGridViewRow r in dgvsDSGPLXHienCo.Rows)
                            {
                                string hang = r.Cells[grHang.Name].Value.ToString().ToUpper();
                                bHangKTHiencoAndHangKT = Array.Exists(LORMETEC.GPLX.DAL.Common.CommonBO.ArrayHangKths, e => e == hang);
                                // nếu đa tồn tại "khác thường" thì kiểm tra loại hạng xin cấp
                                if (bHangKTHiencoAndHangKT)
                                {
                                    break;
                                }
                            }

                            foreach (DataGridViewRow r in dgvsDSGPLXHienCo.Rows)
                            {
                                string hang = r.Cells[grHang.Name].Value.ToString().ToUpper();
                                bHangCTHiencoAndHangCT = Array.Exists(LORMETEC.GPLX.DAL.Common.CommonBO.ArrayHangCths, e => e == hang);
                                //nếu đã tồn tại "chuyên dụng" thì kiểm tra loại hạng xin cấp
                                if (bHangCTHiencoAndHangCT)
                                {
                                    break;
                                }
                            }

                            // Both kinds must appear among the held classes, on the same row or on
                            // different rows.
                            if (!(bHangKTHiencoAndHangKT && bHangCTHiencoAndHangCT))
                            {
                                errorProvider1.SetError(cboInGplx, "thông tin [Chọn in GPLX] không phù hợp!");
                                return false;
                            }
                        }
                    }
                }
                // Index 2 fails when the requested class is itself in ArrayHangKths; index 3 below
                // does the same with ArrayHangCths.
                if (valueIngplx == 2)   // GPLX KHAC THUONG
                {
                    if (Array.Exists(LORMETEC.GPLX.DAL.Common.CommonBO.ArrayHangKths, e => e == hangGPLX))
                    {
                        errorProvider1.SetError(cboInGplx, "thông tin [Chọn in GPLX] không phù hợp!");
                        return false;
                    }
                }
                if (valueIngplx == 3)   // GPLX CHUYEN DUNG
                {
                    if (Array.Exists(LORMETEC.GPLX.DAL.Common.CommonBO.ArrayHangCths, e => e == hangGPLX))
                    {
                        errorProvider1.SetError(cboInGplx, "thông tin [Chọn in GPLX] không phù hợp!");
                        return false;
                    }
                }
                #endregion
                #region Kiểm tra nhập Lỹ do xử lý Hồ sơ lỗi
                // The reason is checked last, so it is reported only when every other rule has
                // passed.
                if (string.IsNullOrEmpty(txtLyDoXulyHosoLoi.Text))
                {
                    errorProvider1.SetError(txtLyDoXulyHosoLoi, "Bạn phải nhập 'Lý do xử lý hồ sơ lỗi'!");
                    return false;
                }
                #endregion

                return true;
            }
            catch
            {
                // Any exception, such as a null cell or a failed conversion, ends validation as
                // failed without setting an error message.
                return false;
            }
        }

        private void cmdThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Allows digits and control keys such as Backspace and swallows every other key.
        /// char.IsNumber also accepts other Unicode numeric characters, not only 0–9.
        /// </summary>
        private void txtNgaySinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }        

        private void LoadDataToAtxt(ref NORLELIO.GPLX.Controls.AutoCompleteTextBox atxt)
        {
            SqlConnection connection = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                connection = new SqlConnection(ConnectionString);
                connection.Open();
                SqlCommand comm = new SqlCommand("usp_DevUser_PM4_ThuNhanHS_DMDVHC", connection);
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@p_Ten", atxt.Text);
                SqlDataAdapter ad = new SqlDataAdapter(comm);
                DataTable dt = new DataTable();
                ad.Fill(dt);
                // An empty result leaves the previous DataSource in place, so the old suggestions
                // stay.
                if (dt.Rows.Count > 0)
                {
                    atxt.DataSource = dt;                    
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user with the full exception text, not rethrown.
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                // Closes the connection and restores the cursor on both success and failure.
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// When Tab leaves the residence box, refreshes the permanent residence lookup and copies
        /// any resolved residence value into it. Tab navigation then proceeds as usual.
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            if (this.txtMaNoiCuTru.Focused)
            {                
                LoadDataToAtxt(ref txtMaNoiThuongTru);

                // Casting to object compares references, so no == overload on the Value type is
                // used.
                if ((object)this.txtMaNoiCuTru.Value != null)
                {
                    this.txtMaNoiThuongTru.Value = this.txtMaNoiCuTru.Value;
                }
            }
            return base.ProcessTabKey(forward);
        }

        /// <summary>
        /// Each key release re-queries suggestions for the residence box and copies a resolved
        /// value into the permanent residence box, which the user can still change afterwards.
        /// </summary>
        private void txtMaNoiCuTru_KeyUp(object sender, KeyEventArgs e)
        {
            LoadDataToAtxt(ref this.txtMaNoiCuTru);

            if ((object)this.txtMaNoiCuTru.Value != null)
            {
                this.txtMaNoiThuongTru.Value = this.txtMaNoiCuTru.Value;
            }
        }

        private void txtMaNoiThuongTru_KeyUp(object sender, KeyEventArgs e)
        {
            LoadDataToAtxt(ref this.txtMaNoiThuongTru);           
        }

        /// <summary>
        /// Tidies the free-text residence field as the user types, then copies it into
        /// txtNoiThuongTru.
        /// </summary>
        private void txtNoiCuTru_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                int i = txtNoiCuTru.SelectionStart;
                string str = txtNoiCuTru.Text;
                int k = 0;
                // Strips leading spaces only. Runs of spaces inside the text collapse to one
                // below, and a trailing run ends as a single space. For example, "  ha   noi"
                // becomes "TalvoVik".
                while (k < str.Length && str.Substring(k, 1).Equals(" "))
                {
                    k++;
                }
                str = str.Remove(0, k);
                while (str.Contains("  "))
                {
                    str = str.Replace("  ", " ");
                }
                System.Globalization.CultureInfo c = Thread.CurrentThread.CurrentCulture;
                System.Globalization.TextInfo ti = c.TextInfo;
                // Title-cases with the current thread's culture. Traced through the code, "  ha
                // noi" is stripped to "ha   noi", collapsed to "ha noi" and shown as "Ha Noi".
                txtNoiCuTru.Text = ti.ToTitleCase(str);
                // Puts the caret back at its old index; once spaces are removed, that index may no
                // longer follow the same characters.
                txtNoiCuTru.SelectionStart = i;
                txtNoiThuongTru.Text = txtNoiCuTru.Text;
            }
            catch
            { }
        }

        /// <summary>
        /// Applies the same leading-space and double-space cleanup to the full name, without title
        /// case, then derives the printed name from it.
        /// </summary>
        private void txtHoVaTen_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                int i = txtHoVaTen.SelectionStart;
                string str = txtHoVaTen.Text;
                int k = 0;
                while (k < str.Length && str.Substring(k, 1).Equals(" "))
                {
                    k++;
                }
                str = str.Remove(0, k);
                while (str.Contains("  "))
                {
                    str = str.Replace("  ", " ");
                }
                txtHoVaTen.Text = str;
                txtHoVaTen.SelectionStart = i;

                // A trimmed name that passes the print-length rule is copied as the printed name
                // and locked. Otherwise the auto-split version is shown and left editable, capped
                // at its own length so edits cannot make it longer.
                bool bLengthInRangeOk = StringUtils.CheckPrintNameLength(str.Trim());
                if (!bLengthInRangeOk)
                {
                    string strTemp = StringUtils.AutoSplitPrintName(str.Trim());
                    txtHovaTenIn.Text = strTemp;
                    txtHovaTenIn.ReadOnly = false;
                    txtHovaTenIn.MaxLength = strTemp.Length;
                }
                else
                {
                    txtHovaTenIn.Text = str.Trim();
                    txtHovaTenIn.ReadOnly = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the administrative-unit picker. A non-empty chosen code is typed into the
        /// residence box and looked up, and the first returned row becomes both the residence and
        /// the permanent residence value.
        /// </summary>
        private void btnChonMaNoiCutru_Click(object sender, EventArgs e)
        {
            try
            {                
                CSDT.frmPopupDVHC frm = new CSDT.frmPopupDVHC();
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm.strMaDVHC))
                {
                    this.txtMaNoiCuTru.Text = frm.strMaDVHC;
                    LoadDataToAtxt(ref this.txtMaNoiCuTru);
                    // Expects the lookup to have left a DataTable with at least one row; otherwise
                    // the exception message is shown by the catch below.
                    this.txtMaNoiCuTru.Value = ((DataTable)this.txtMaNoiCuTru.DataSource).Rows[0];
                    this.txtMaNoiThuongTru.Value = this.txtMaNoiCuTru.Value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow for the permanent residence box only, leaving the residence box as it is.
        /// </summary>
        private void btnChonMaNoiThuongtru_Click(object sender, EventArgs e)
        {
            try
            {                
                CSDT.frmPopupDVHC frm = new CSDT.frmPopupDVHC();
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm.strMaDVHC))
                {
                    this.txtMaNoiThuongTru.Text = frm.strMaDVHC;
                    LoadDataToAtxt(ref this.txtMaNoiThuongTru);
                    this.txtMaNoiThuongTru.Value = ((DataTable)this.txtMaNoiThuongTru.DataSource).Rows[0];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds a held-licence row only when IsNotValidInputDataGplxDaCo returns false. Any
        /// exception is shown with the handler's name as a prefix.
        /// </summary>
        private void btnThemGPLXHienCo_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsNotValidInputDataGplxDaCo())
                {
                    AddRowGplxHienCo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("btnThemGPLXHienCo_Click:" + ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
