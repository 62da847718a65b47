/*
 * Manages the recipient-delivery part of the form and tidies the ID/passport box, mirroring its
 * text into txtCMNDCu. Recipient name, phone, detail address and administrative unit come from an
 * online lookup record, from a stored service record found by maDK, or from the applicant's name
 * and residence fields when chkChuyenPhatNhanh is ticked. All these methods share the
 * _isDichvuBuuChinh flag, which gates loading and validation, and the _dbVpdkCtx context for unit
 * lookups. Unit lookups bind a list to txtChuyenPhatNhanh_DiaChiDVHC and select its first entry,
 * which the validation then requires.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System.Linq;
using log4net;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    public partial class frmThuNhanHSSo : Form
    {
        #region Surement
        /// <summary>
        /// Strips leading spaces and collapses every run of spaces to one, then restores the caret.
        /// For example, "  12   34" has 2 leading spaces removed, giving "12   34", and repeated
        /// replacement reduces it to "12 34".
        /// </summary>
        private void txtSoCM_HC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int iCurrPos = txtSoCM_HC.SelectionStart;
                string s = txtSoCM_HC.Text;
                int count = 0;
                // Counts leading spaces one character at a time. The bound check stops the loop on
                // an all-space string, which becomes empty.
                while (count < s.Length && s.Substring(count, 1).Equals(" "))
                {
                    count++;
                }
                s = s.Remove(0, count);
                // A single Replace can leave doubles, because "   " becomes "  ". Looping until
                // none remain fully collapses the run.
                while (s.Contains("  "))
                {
                    s = s.Replace("  ", " ");
                }
                txtSoCM_HC.Text = s;
                // The caret goes back to its old index even though the text may now be shorter
                // than before.
                txtSoCM_HC.SelectionStart = iCurrPos;
                // Either branch copies the trimmed text into txtCMNDCu.
                bool lengthTest = StringUtils.CheckPrintNameLength(s.Trim());
                if (!lengthTest)
                {
                    string txtName = s.Trim();
                    txtCMNDCu.Text = txtName;
                }
                else
                    txtCMNDCu.Text = s.Trim();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "txtCMNDCu_TextChanged");
            }

        }
        #region Chuyen phat nhanh
        /// <summary>
        /// Binds the units returned for MaDVHC, showing TenNganGon and keying on MaDvhc.
        /// </summary>
        private void ChuyenPhatNhanh_LoadDS_DiaChiDVHC(string MaDVHC)
        {
            IList<DM_DVHCEntity> dvhcEntity = DM_DVHCBO.SearchDVHC(MaDVHC);
            txtChuyenPhatNhanh_DiaChiDVHC.DataSource = dvhcEntity;
            txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenNganGon";
            txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Fills the recipient fields only when the record exists, the service flag is on and
        /// BUUCHINH_TEN is non-empty. Otherwise the controls are left untouched.
        /// </summary>
        private void ChuyenPhatNhanh_LoadData_FromTracuuOnline(TracuuCapdoiGplx tracuuCapdoiGplx)
        {
            try
            {
                if (tracuuCapdoiGplx != null && _isDichvuBuuChinh && !String.IsNullOrEmpty(tracuuCapdoiGplx.BUUCHINH_TEN))
                {
                    chkChuyenPhatNhanh.Checked = true;
                    txtChuyenPhatNhanh_Ten.Text = tracuuCapdoiGplx.BUUCHINH_TEN;
                    txtChuyenPhatNhanh_DienThoai.Text = tracuuCapdoiGplx.BUUCHINH_DIENTHOAI;
                    txtChuyenPhatNhanh_DiaChi.Text = tracuuCapdoiGplx.BUUCHINH_DIACHI;

                    // Finds units whose MaDV equals the record's address code. An empty result
                    // leaves the unit control as it was.
                    var DVHC = _dbVpdkCtx.DM_DVHCs.Where(dm => dm.MaDV.Equals(tracuuCapdoiGplx.BUUCHINH_DIACHI_CODE)).Select(dm => new DM_DVHCEntity
                                        {
                                            MaDV = dm.MaDV,
                                            MaDvhc = dm.MaDvhc,
                                            MaDVQL = dm.MaDVQL,
                                            TenDvhc = dm.TenDvhc,
                                            TenNganGon = dm.TenNganGon,
                                            TenDayDu = dm.TenDayDu
                                        }).ToList<DM_DVHCEntity>();
                    if (DVHC != null && DVHC.Count > 0)
                    {
                        txtChuyenPhatNhanh_DiaChiDVHC.DataSource = DVHC;
                        // The first match becomes the selected value, and its full name TenDayDu
                        // is shown as the text.
                        txtChuyenPhatNhanh_DiaChiDVHC.Value = DVHC[0];
                        txtChuyenPhatNhanh_DiaChiDVHC.Text = DVHC[0].TenDayDu;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Restores a saved delivery request for registration maDK. This works like the
        /// online-lookup loader, but it reads the service table and enables the controls
        /// explicitly.
        /// </summary>
        private void ChuyenPhatNhanh_LoadData(string maDK)
        {
            try
            {
                if (!string.IsNullOrEmpty(maDK.Trim()) && _isDichvuBuuChinh)
                {
                    // Takes the first service row with this MADK. When there is none, the form
                    // stays unchanged.
                    NguoiLX_Hoso_DichVu dvbcData = _dbVpdkCtx.NguoiLX_Hoso_DichVus.Where(q => q.MADK.Equals(maDK)).FirstOrDefault<NguoiLX_Hoso_DichVu>();
                    if (dvbcData != null)
                    {
                        chkChuyenPhatNhanh.Checked = true;
                        EnabledControlsChuyenPhatNhanh(chkChuyenPhatNhanh.Checked);
                        txtChuyenPhatNhanh_Ten.Text = dvbcData.TEN;
                        txtChuyenPhatNhanh_DienThoai.Text = dvbcData.DIEN_THOAI;
                        txtChuyenPhatNhanh_DiaChi.Text = dvbcData.DIACHI;

                        // The stored MA_DVHC is matched against MaDV, the same key the
                        // online-lookup loader uses.
                        var DVHC = _dbVpdkCtx.DM_DVHCs.Where(dm => dm.MaDV.Equals(dvbcData.MA_DVHC)).Select(dm => new DM_DVHCEntity
                        {
                            MaDV = dm.MaDV,
                            MaDvhc = dm.MaDvhc,
                            MaDVQL = dm.MaDVQL,
                            TenNganGon = dm.TenNganGon,
                            TenDvhc = dm.TenDvhc,
                            TenDayDu = dm.TenDayDu
                        }).ToList<DM_DVHCEntity>();
                        if (DVHC != null && DVHC.Count>0)
                        {
                            txtChuyenPhatNhanh_DiaChiDVHC.DataSource = DVHC;
                            txtChuyenPhatNhanh_DiaChiDVHC.Value = DVHC[0];
                            txtChuyenPhatNhanh_DiaChiDVHC.Text = DVHC[0].TenDayDu;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true when delivery is unticked or the service is off. Otherwise it checks name,
        /// phone, detail address and unit, in that order, and flags only the first gap. For
        /// example, with the name filled and the phone blank, only the phone control gets an error
        /// and false is returned.
        /// </summary>
        private bool KiemTraThongTin_ChuyenPhatNhanh()
        {
            if (!chkChuyenPhatNhanh.Checked || !_isDichvuBuuChinh) return true;
            try
            {
                // Clearing first ensures an error left from an earlier check doesn't linger on a
                // field that is now filled.
                errorProvider_ChuyenPhatNhanh.Clear();
                if (string.IsNullOrEmpty(txtChuyenPhatNhanh_Ten.Text.Trim()))
                {
                    errorProvider_ChuyenPhatNhanh.SetError(txtChuyenPhatNhanh_Ten, "Thiếu thông tin: Dịch vụ chuyển GPLX - Tên người nhận");
                    return false;
                }
                if (string.IsNullOrEmpty(txtChuyenPhatNhanh_DienThoai.Text.Trim()))
                {
                    errorProvider_ChuyenPhatNhanh.SetError(txtChuyenPhatNhanh_DienThoai, "Thiếu thông tin: Dịch vụ chuyển GPLX - Điện thoại");
                    return false;
                }
                if (string.IsNullOrEmpty(txtChuyenPhatNhanh_DiaChi.Text.Trim()))
                {
                    errorProvider_ChuyenPhatNhanh.SetError(txtChuyenPhatNhanh_DiaChi, "Thiếu thông tin: Dịch vụ chuyển GPLX - Địa chỉ chi tiết nơi nhận GPLX");
                    return false;
                }
                // The unit is judged by the selected Value, not the text. Typed text with no
                // selection fails here.
                if (txtChuyenPhatNhanh_DiaChiDVHC.Value == null)
                {
                    errorProvider_ChuyenPhatNhanh.SetError(txtChuyenPhatNhanh_DiaChiDVHC, "Thiếu thông tin: Dịch vụ chuyển GPLX - Địa chỉ hành chính cấp xã/phường");
                    return false;
                }
                return true;
            }
            catch
            {
                // An exception during the checks counts as invalid input.
                return false;
            }
        }

        /// <summary>
        /// Lets the user pick a unit in a modal popup, then searches with the popup's strMaDVHC and
        /// strMaDVQL.
        /// </summary>
        private void btnChuyenPhatNhanh_TimDVHC_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopupDVHC FrmPopupDvhc = new frmPopupDVHC();
                FrmPopupDvhc.ShowDialog();

                // The dialog result is not checked, so the search runs with whatever the popup's
                // fields hold after closing.
                IList<DM_DVHCEntity> DVHC = DM_DVHCBO.Search_AuTo_TenDVHC(FrmPopupDvhc.strMaDVHC, FrmPopupDvhc.strMaDVQL);
                if (DVHC.Count > 0)
                {
                    txtChuyenPhatNhanh_DiaChiDVHC.DataSource = DVHC;
                    // This path displays TenDvhc, while the loaders show TenDayDu as the text.
                    txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
                    txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
                    txtChuyenPhatNhanh_DiaChiDVHC.Value = DVHC[0];
                    txtChuyenPhatNhanh_DiaChiDVHC.Text = DVHC[0].TenDvhc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: btnChuyenPhatNhanh_TimDVHC: " + ex.Message, "ChuyenPhatNhanh_TimDVHC");
            }
        }

        /// <summary>
        /// Enables or disables the inputs first, then fills them from the applicant or wipes them.
        /// Unticking therefore loses any typed recipient data.
        /// </summary>
        private void chkChuyenPhatNhanh_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                EnabledControlsChuyenPhatNhanh(chkChuyenPhatNhanh.Checked);
                if (chkChuyenPhatNhanh.Checked)
                {
                    //copy thong tin
                    CopyThongTinNguoiDaNhap2ChuyenPhatNhanh();
                }
                else
                {
                    //clear data on controls
                    ChuyenPhatNhanh_ClearData();
                }
            }
            catch { }

        }

        private void ChuyenPhatNhanh_ClearData()
        {
            txtChuyenPhatNhanh_Ten.Text = string.Empty;
            txtChuyenPhatNhanh_DiaChi.Text = string.Empty;
            txtChuyenPhatNhanh_DienThoai.Text = string.Empty;
            txtChuyenPhatNhanh_DiaChiDVHC.Text = string.Empty;
            // Value is cleared too, so validation and the copy step both treat the unit as unset.
            txtChuyenPhatNhanh_DiaChiDVHC.Value = null;
            
        }

        /// <summary>
        /// Fills only blank fields, so values the user already typed are kept (trimmed). A blank
        /// name takes txtHoVaTen, a blank address takes txtNoiCT, and the phone is never defaulted.
        /// </summary>
        private void CopyThongTinNguoiDaNhap2ChuyenPhatNhanh()
        {
            txtChuyenPhatNhanh_Ten.Text = string.IsNullOrEmpty(txtChuyenPhatNhanh_Ten.Text.Trim()) ? txtHoVaTen.Text : txtChuyenPhatNhanh_Ten.Text.Trim();

            txtChuyenPhatNhanh_DienThoai.Text = string.IsNullOrEmpty(txtChuyenPhatNhanh_DienThoai.Text.Trim()) ? "" : txtChuyenPhatNhanh_DienThoai.Text.Trim();

            txtChuyenPhatNhanh_DiaChi.Text = string.IsNullOrEmpty(txtChuyenPhatNhanh_DiaChi.Text.Trim()) ? txtNoiCT.Text : txtChuyenPhatNhanh_DiaChi.Text.Trim();

            // Copies the residence unit only when no delivery unit is selected and a residence
            // unit exists.
            if (txtChuyenPhatNhanh_DiaChiDVHC.Value == null && atxMaNoiCT.Value != null)
            {
                string MaDV = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDV;
                string MaDVQL = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDVQL;
                string MaDVHC = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDvhc;
                // Re-queries by MaDVQL and MaDvhc, so the bound list holds fresh entities rather
                // than the residence control's object.
                var DVHC = _dbVpdkCtx.DM_DVHCs.Where(dm => dm.MaDVQL.Equals(MaDVQL) && dm.MaDvhc.Equals(MaDVHC)).Select(dm => new DM_DVHCEntity
                {
                    MaDV = dm.MaDV,
                    MaDVQL = dm.MaDVQL,
                    MaDvhc = dm.MaDvhc,
                    TenDvhc = dm.TenDvhc,
                    TenDayDu=dm.TenDayDu,
                    TenNganGon=dm.TenNganGon
                }).ToList<DM_DVHCEntity>();
                if (DVHC != null && DVHC.Count > 0)
                {
                    txtChuyenPhatNhanh_DiaChiDVHC.DataSource = DVHC;
                    txtChuyenPhatNhanh_DiaChiDVHC.Value = DVHC[0];
                    txtChuyenPhatNhanh_DiaChiDVHC.Text = DVHC[0].TenDayDu;
                }
            }
        }

        /// <summary>
        /// Enables or disables the four inputs and the unit search button together, following the
        /// checkbox state.
        /// </summary>
        private void EnabledControlsChuyenPhatNhanh(bool p)
        {
            txtChuyenPhatNhanh_Ten.Enabled = p;
            txtChuyenPhatNhanh_DienThoai.Enabled = p;
            txtChuyenPhatNhanh_DiaChiDVHC.Enabled = p;
            txtChuyenPhatNhanh_DiaChi.Enabled = p;
            btnChuyenPhatNhanh_TimDVHC.Enabled = p;
        }
        #endregion
        #endregion
    }
}
