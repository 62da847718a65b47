/*
 * Fills, clears and checks the express-delivery panel of the form: recipient name, phone, street
 * address and an administrative-unit picker (txtChuyenPhatNhanh_DiaChiDVHC). The panel is filled
 * from an online lookup result, from a stored service row keyed by registration code, or by
 * copying the applicant's own name and residence when the checkbox is ticked; unticking clears it.
 * Both loaders act only while _isDichvuBuuChinh is set, and resolve the stored unit code against
 * DM_DVHCs through the shared _dbVpdkCtx, binding the first match as the picker's list, value and
 * text. KiemTraThongTin_ChuyenPhatNhanh checks the four fields and passes automatically when the
 * panel is not in use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using log4net;

using CrystalDecisions.CrystalReports.Engine;

using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.BO.VPDK;
using System.Data.Linq;
using NORLELIO.GPLX.BO.VETC;
using NORLELIO.GPLX.DAL.VETC;
using System.Data.SqlClient;
using NORLELIO.GPLX.BO.VASC;
using NORLELIO.GPLX.APIWebService;
using NORLELIO.GPLX.BO.LORMETEC;
namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public partial class frmThuNhanHSSo : Form
    {
       #region Private functions

        /// <summary>
        /// Hàm load thông tin chuyển phát nhanh từ kết quả tra cứu online [Từ CSDT hoặc VNPOST, VASS]
        /// </summary>
        /// <param name="tracuuCapdoiGplx"></param>
        private void ChuyenPhatNhanh_LoadData_FromTracuuOnline(TracuuCapdoiGplx tracuuCapdoiGplx)
        {
            try
            {
                // A null lookup result, a cleared _isDichvuBuuChinh flag or an empty BUUCHINH_TEN
                // leaves every control untouched; the recipient name alone decides whether
                // delivery was requested.
                if (tracuuCapdoiGplx != null)
                {
                    if (_isDichvuBuuChinh && !string.IsNullOrEmpty(tracuuCapdoiGplx.BUUCHINH_TEN))
                    {
                        chkChuyenPhatNhanh.Checked = true;

                        txtChuyenPhatNhanh_Ten.Text = tracuuCapdoiGplx.BUUCHINH_TEN;
                        txtChuyenPhatNhanh_DienThoai.Text = tracuuCapdoiGplx.BUUCHINH_DIENTHOAI;
                        txtChuyenPhatNhanh_DiaChi.Text = tracuuCapdoiGplx.BUUCHINH_DIACHI;

                        // The unit code is matched on MaDV, not MaDvhc, and the rows are projected
                        // into DM_DVHCEntity objects, the same type
                        // CopyThongTinNguoiDaNhap2ChuyenPhatNhanh and the keyup fallback use for
                        // the picker's value.
                        var query = _dbVpdkCtx.DM_DVHCs.Where(dm => dm.MaDV.Equals(tracuuCapdoiGplx.BUUCHINH_DIACHI_CODE));
                        List<DM_DVHCEntity> dmDvhcEntity = query.Select(dm => new DM_DVHCEntity { MaDV = dm.MaDV, MaDvhc = dm.MaDvhc, MaDVQL = dm.MaDVQL, TenDayDu = dm.TenDayDu, TenNganGon = dm.TenNganGon, TenDvhc = dm.TenDvhc }).ToList();

                        if (dmDvhcEntity != null && dmDvhcEntity.Count > 0)
                        {
                            // The matches become the picker's data source before the value is set,
                            // so the selected object is one of its items; only the first match is
                            // shown.
                            txtChuyenPhatNhanh_DiaChiDVHC.DataSource = dmDvhcEntity;
                            txtChuyenPhatNhanh_DiaChiDVHC.Value = dmDvhcEntity[0];
                            txtChuyenPhatNhanh_DiaChiDVHC.Text = dmDvhcEntity[0].TenDayDu;
                        }
                    }
                }
            }
            catch 
            {
        }

        }

        /// <summary>
        /// Hàm load thông tin chuyển phát nhanh.
        /// </summary>
        /// <param name="maDK"></param>
        private void ChuyenPhatNhanh_LoadData(string maDK)
        {
            try
            {
                if (!string.IsNullOrEmpty(maDK.Trim()))
                    if (_isDichvuBuuChinh)
                    {
                        // Only the first service row for the registration code is used; with none,
                        // the checkbox and fields keep their current state.
                        var dvbcData = _dbVpdkCtx.NguoiLX_Hoso_DichVus.Where(q => q.MADK.Equals(maDK)).FirstOrDefault();

                        if (dvbcData != null)
                        {
                            chkChuyenPhatNhanh.Checked = true;
                            // The controls are enabled explicitly so the loaded values can be
                            // edited.
                            EnabledControlsChuyenPhatNhanh(chkChuyenPhatNhanh.Checked);

                            txtChuyenPhatNhanh_Ten.Text = dvbcData.TEN;
                            txtChuyenPhatNhanh_DienThoai.Text = dvbcData.DIEN_THOAI;
                            txtChuyenPhatNhanh_DiaChi.Text = dvbcData.DIACHI;

                            var query = _dbVpdkCtx.DM_DVHCs.Where(dm => dm.MaDV.Equals(dvbcData.MA_DVHC));
                            List<DM_DVHCEntity> dmDvhcEntity = query.Select(dm => new DM_DVHCEntity { MaDV = dm.MaDV, MaDvhc = dm.MaDvhc, MaDVQL = dm.MaDVQL, TenNganGon = dm.TenNganGon, TenDayDu = dm.TenDayDu, TenDvhc = dm.TenDvhc }).ToList();

                            if (dmDvhcEntity != null && dmDvhcEntity.Count > 0)
                            {
                                txtChuyenPhatNhanh_DiaChiDVHC.DataSource = dmDvhcEntity;
                                txtChuyenPhatNhanh_DiaChiDVHC.Value = dmDvhcEntity[0];
                                txtChuyenPhatNhanh_DiaChiDVHC.Text = dmDvhcEntity[0].TenDayDu;
                            }
                        }
                    }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hàm kiểm tra thông tin dịch vụ chuyển phát nhanh.
        /// </summary>
        private bool KiemTraThongTin_ChuyenPhatNhanh()
        {
            // With the checkbox off or the postal service disabled the check passes (the final
            // return true), so callers need no separate guard.
            if (chkChuyenPhatNhanh.Checked && _isDichvuBuuChinh)
                try
                {
                    // Earlier error marks are removed first so only the current problem is
                    // flagged.
                    errorProvider_ChuyenPhatNhanh.Clear();

                    // Fields are checked in order name, phone, address, unit; the first blank one
                    // gets the error mark and the method returns false at once, so at most one
                    // control is marked per call. Whitespace-only text counts as blank.
                    if (string.IsNullOrEmpty(txtChuyenPhatNhanh_Ten.Text.Trim()))
                    {
                        errorProvider_ChuyenPhatNhanh.SetError(this.txtChuyenPhatNhanh_Ten, "Thiếu thông tin: Dịch vụ chuyển GPLX - Tên người nhận");
                        return false;
                    }
                    if (string.IsNullOrEmpty(txtChuyenPhatNhanh_DienThoai.Text.Trim()))
                    {
                        errorProvider_ChuyenPhatNhanh.SetError(this.txtChuyenPhatNhanh_DienThoai, "Thiếu thông tin: Dịch vụ chuyển GPLX - Điện thoại");
                        return false;
                    }
                    if (string.IsNullOrEmpty(txtChuyenPhatNhanh_DiaChi.Text.Trim()))
                    {
                        errorProvider_ChuyenPhatNhanh.SetError(this.txtChuyenPhatNhanh_DiaChi, "Thiếu thông tin: Dịch vụ chuyển GPLX - Địa chỉ chi tiết nơi nhận GPLX");
                        return false;
                    }
                    // The unit is judged by the picker's Value, not its Text, so typed text that
                    // never resolved to a unit still fails.
                    if (txtChuyenPhatNhanh_DiaChiDVHC.Value == null)
                    {
                        errorProvider_ChuyenPhatNhanh.SetError(this.txtChuyenPhatNhanh_DiaChiDVHC, "Thiếu thông tin: Dịch vụ chuyển GPLX - Địa chỉ hành chính cấp xã/phường");
                        return false;
                    }

                    return true;

                }
                catch
                {
                    // Any exception while checking is treated as a failed check.
                    return false;
                }

            return true;
        }

        #endregion

     

        private void btnChuyenPhatNhanh_TimDVHC_Click(object sender, EventArgs e)
        {
            try
            {
                // The popup is modal; its strMaDVHC and strMaDVQL are read after it closes,
                // whatever button closed it.
                frmPopupDVHC frm = new frmPopupDVHC();
                frm.ShowDialog();

                var items = DM_DVHCBO.Search_AuTo_TenDVHC(frm.strMaDVHC, frm.strMaDVQL);
                // With no matches the picker keeps its previous list and value.
                if (items.Count > 0)
                {
                    txtChuyenPhatNhanh_DiaChiDVHC.DataSource = items;
                    // Display and value members are set so the list shows TenDvhc and keys on
                    // MaDvhc.
                    txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
                    txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";

                    // The first result is selected and its TenDvhc shown as the picker text.
                    txtChuyenPhatNhanh_DiaChiDVHC.Value = items[0];
                    txtChuyenPhatNhanh_DiaChiDVHC.Text = ((DM_DVHC)items[0]).TenDvhc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: btnChuyenPhatNhanh_TimDVHC: " + ex.Message, "ChuyenPhatNhanh_TimDVHC");
            }
        }

        private void chkChuyenPhatNhanh_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                EnabledControlsChuyenPhatNhanh(chkChuyenPhatNhanh.Checked);
                // Ticking prefills from the applicant's data without overwriting anything already
                // typed; unticking wipes all four fields and the selected unit.
                if (chkChuyenPhatNhanh.Checked)
                    CopyThongTinNguoiDaNhap2ChuyenPhatNhanh();
                else
                    ChuyenPhatNhanh_ClearData();
            }
            catch
            {
            }
        }

        private void ChuyenPhatNhanh_ClearData()
        {
            this.txtChuyenPhatNhanh_Ten.Text = string.Empty;
            this.txtChuyenPhatNhanh_DiaChi.Text = string.Empty;
            this.txtChuyenPhatNhanh_DienThoai.Text = string.Empty;
            this.txtChuyenPhatNhanh_DiaChiDVHC.Text = string.Empty;
            // Value is reset as well as Text, so KiemTraThongTin_ChuyenPhatNhanh treats the unit
            // as missing afterwards.
            this.txtChuyenPhatNhanh_DiaChiDVHC.Value = null;
        }

        private void CopyThongTinNguoiDaNhap2ChuyenPhatNhanh()
        {
            // Non-blank fields are kept (trimmed); blank ones take a default. E.g. a blank name
            // with txtHoVaTen "Le Van A" becomes "Le Van A", while a typed " Tran B " becomes
            // "Tran B".
            this.txtChuyenPhatNhanh_Ten.Text = (string.IsNullOrEmpty(this.txtChuyenPhatNhanh_Ten.Text.Trim()) ? this.txtHoVaTen.Text : this.txtChuyenPhatNhanh_Ten.Text.Trim());
            // Phone has no fallback source: a blank stays empty and a filled value is only
            // trimmed.
            this.txtChuyenPhatNhanh_DienThoai.Text = (string.IsNullOrEmpty(this.txtChuyenPhatNhanh_DienThoai.Text.Trim()) ? "" : this.txtChuyenPhatNhanh_DienThoai.Text.Trim());
            // A blank address takes the residence text from txtNoiCT.
            this.txtChuyenPhatNhanh_DiaChi.Text = (string.IsNullOrEmpty(this.txtChuyenPhatNhanh_DiaChi.Text.Trim()) ? this.txtNoiCT.Text : this.txtChuyenPhatNhanh_DiaChi.Text.Trim());
            // An existing unit selection is never replaced; the residence unit is copied only when
            // none is chosen and atxMaNoiCT has a value.
            if (this.txtChuyenPhatNhanh_DiaChiDVHC.Value == null)
            {
                if (atxMaNoiCT.Value != null)
                {
                    // The residence unit is matched on both MaDVQL and MaDvhc of the DM_DVHCEntity
                    // held by atxMaNoiCT; the first matching row is bound.
                    var query = _dbVpdkCtx.DM_DVHCs.Where(dm => dm.MaDVQL.Equals(((DM_DVHCEntity)atxMaNoiCT.Value).MaDVQL) && dm.MaDvhc.Equals(((DM_DVHCEntity)atxMaNoiCT.Value).MaDvhc));

                    List<DM_DVHCEntity> dmDvhcEntity = query.Select(dm => new DM_DVHCEntity { MaDV = dm.MaDV, MaDVQL = dm.MaDVQL, MaDvhc = dm.MaDvhc, TenDvhc = dm.TenDvhc, TenDayDu = dm.TenDayDu, TenNganGon = dm.TenNganGon }).ToList();
                    if (dmDvhcEntity != null && dmDvhcEntity.Count > 0)
                    {
                        txtChuyenPhatNhanh_DiaChiDVHC.DataSource = dmDvhcEntity;
                        txtChuyenPhatNhanh_DiaChiDVHC.Value = dmDvhcEntity[0];
                        txtChuyenPhatNhanh_DiaChiDVHC.Text = dmDvhcEntity[0].TenDayDu;
                    }
                }
            }
        }

        /// <summary>
        /// The argument is the enabled state for all five panel controls, including the search
        /// button.
        /// </summary>
        private void EnabledControlsChuyenPhatNhanh(bool p)
        {
            txtChuyenPhatNhanh_Ten.Enabled = p;
            txtChuyenPhatNhanh_DienThoai.Enabled = p;
            txtChuyenPhatNhanh_DiaChiDVHC.Enabled = p;
            txtChuyenPhatNhanh_DiaChi.Enabled = p;
            btnChuyenPhatNhanh_TimDVHC.Enabled = p;
        }

        private void txtChuyenPhatNhanh_DiaChiDVHC_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Each key release reruns the search on the trimmed typed text.
                var items = DM_DVHCBO.Search_AuTo_Xa(txtChuyenPhatNhanh_DiaChiDVHC.Text.Trim());
                if (items.Count > 0)
                {
                    // On matches only the list is rebound; Value is not set here, so it is left to
                    // the picker's own selection handling.
                    txtChuyenPhatNhanh_DiaChiDVHC.DataSource = items;
                    txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
                    txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";

                    txtChuyenPhatNhanh_DiaChiDVHC.DataSource = items;
                    txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
                    txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
                }
                else
                {
                    // With no match the picker falls back to the residence unit from atxMaNoiCT,
                    // copying its text and value, or is emptied when that is unset, so Value stays
                    // null and validation fails.
                    if ((DM_DVHCEntity)atxMaNoiCT.Value != null)
                    {
                        txtChuyenPhatNhanh_DiaChiDVHC.Text = atxMaNoiCT.Text;
                        txtChuyenPhatNhanh_DiaChiDVHC.Value = (DM_DVHCEntity)atxMaNoiCT.Value;
                    }
                    else
                    {
                        txtChuyenPhatNhanh_DiaChiDVHC.Text = string.Empty;
                        txtChuyenPhatNhanh_DiaChiDVHC.Value = null;
                    }
                }
            }
            catch
            {
            }
        }


       
    }
}
