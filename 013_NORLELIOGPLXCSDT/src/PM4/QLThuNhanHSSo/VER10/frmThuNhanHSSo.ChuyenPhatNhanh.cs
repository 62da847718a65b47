/*
 * Fills and checks the chkChuyenPhatNhanh section of the form: the Ten, DienThoai and DiaChi text
 * boxes and the DiaChiDVHC picker. The section is filled from an online TracuuCapdoiGplx record,
 * from a stored NguoiLX_Hoso_DichVus row for a MADK, or from the applicant's txtHoVaTen, txtNoiCT
 * and atxMaNoiCT fields when the box is ticked. Picker entries come from _dbVpdkCtx.DM_DVHCs or
 * from DM_DVHCBO searches. Loading and validation do anything only while _isDichvuBuuChinh is set,
 * and the validation depends on Checked and the picker's Value left by the other methods.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Emgu.CV.Structure;
using NORLELIO.GPLX.CaptureImage;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10.Helper;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10.Ultil;
using NORLELIO.GPLX.DAL.Entities;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using log4net;
using Emgu.CV;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10.DANHBA;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.Helper;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10.Ultil.LocalDbUtil.DataSet1TableAdapters;
using NORLELIO.GPLX.DAL.VPDK;
using Microsoft.SqlServer.Server;
using DataTable = System.Data.DataTable;
using NORLELIO.GPLX.Controls.VPDK;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class frmThuNhanHSSo : Form
    {
        #region[Dịch vụ chuyển phát nhanh]

        /// <summary>
        /// Runs only for a non-null record, with _isDichvuBuuChinh set and a non-empty
        /// BUUCHINH_TEN. If chkChuyenPhatNhanh_CheckedChanged is attached and Checked actually
        /// changes, that handler first enables the controls and copies the applicant's data. The
        /// assignments below then overwrite Ten, DienThoai and DiaChi. Every exception is
        /// swallowed, so a failed query leaves the section partly filled.
        /// </summary>
        private void ChuyenPhatNhanh_LoadData_FromTracuuOnline(TracuuCapdoiGplx tracuuCapdoiGplx)
        {
            try
            {
                if (tracuuCapdoiGplx != null && _isDichvuBuuChinh)
                {
                    if (!String.IsNullOrEmpty(tracuuCapdoiGplx.BUUCHINH_TEN))
                    {
                        chkChuyenPhatNhanh.Checked = true;
                        this.txtChuyenPhatNhanh_Ten.Text = tracuuCapdoiGplx.BUUCHINH_TEN;
                        this.txtChuyenPhatNhanh_DienThoai.Text = tracuuCapdoiGplx.BUUCHINH_DIENTHOAI;
                        this.txtChuyenPhatNhanh_DiaChi.Text = tracuuCapdoiGplx.BUUCHINH_DIACHI;
                        // Matches on MaDV against BUUCHINH_DIACHI_CODE. If no row matches, the
                        // picker keeps whatever it held before, possibly a unit copied from
                        // atxMaNoiCT.
                        var query = _dbVpdkCtx.DM_DVHCs.Where(dm => dm.MaDV.Equals(tracuuCapdoiGplx.BUUCHINH_DIACHI_CODE))
                            .Select(dm => new DM_DVHCEntity()
                            {
                                MaDV = dm.MaDV,
                                MaDvhc = dm.MaDvhc,
                                MaDVQL = dm.MaDVQL,
                                TenDayDu = dm.TenDayDu,
                                TenNganGon = dm.TenNganGon,
                                TenDvhc = dm.TenDvhc
                            }).ToList();
                        if (query != null && query.Count > 0)
                        {
                            // Binds all matches but selects and shows only the first, using
                            // TenDayDu as the text.
                            this.txtChuyenPhatNhanh_DiaChiDVHC.DataSource = query;
                            this.txtChuyenPhatNhanh_DiaChiDVHC.Value = query[0];
                            this.txtChuyenPhatNhanh_DiaChiDVHC.Text = query[0].TenDayDu;
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same filling as the online version, but from the stored service row. A null maDK makes
        /// Trim throw, and the empty catch absorbs it, so null behaves like an empty code.
        /// </summary>
        private void ChuyenPhatNhanh_LoadData(string maDK)
        {
            try
            {
                if (!String.IsNullOrEmpty(maDK.Trim()) && _isDichvuBuuChinh)
                {


                    // Takes the first row whose MADK equals the untrimmed maDK. With no row,
                    // nothing changes, the checkbox included.
                    NguoiLX_Hoso_DichVu dvbcData =
                        _dbVpdkCtx.NguoiLX_Hoso_DichVus.Where(q => q.MADK.Equals(maDK)).FirstOrDefault();
                    if (dvbcData != null)
                    {
                        chkChuyenPhatNhanh.Checked = true;
                        // Enables the controls explicitly, because if Checked was already true no
                        // change event runs to do it.
                        EnabledControlsChuyenPhatNhanh(chkChuyenPhatNhanh.Checked);
                        this.txtChuyenPhatNhanh_Ten.Text = dvbcData.TEN;
                        this.txtChuyenPhatNhanh_DienThoai.Text = dvbcData.DIEN_THOAI;
                        this.txtChuyenPhatNhanh_DiaChi.Text = dvbcData.DIACHI;
                        // Looks up the unit by MaDV against the row's MA_DVHC. The first match is
                        // shown by TenDayDu, and no match leaves the picker unchanged.
                        var query = _dbVpdkCtx.DM_DVHCs.Where(dm => dm.MaDV.Equals(dvbcData.MA_DVHC)).Select(dm =>
                            new DM_DVHCEntity()
                            {
                                MaDV = dm.MaDV,
                                MaDvhc = dm.MaDvhc,
                                MaDVQL = dm.MaDVQL,
                                TenDayDu = dm.TenDayDu,
                                TenNganGon = dm.TenNganGon,
                                TenDvhc = dm.TenDvhc
                            }).ToList();
                        if (query != null && query.Count > 0)
                        {
                            this.txtChuyenPhatNhanh_DiaChiDVHC.DataSource = query;
                            this.txtChuyenPhatNhanh_DiaChiDVHC.Value = query[0];
                            this.txtChuyenPhatNhanh_DiaChiDVHC.Text = query[0].TenDayDu;
                        }
                    }
                }
            }
            catch
            {

            }

        }
        /// <summary>
        /// Returns true when the section is unticked or _isDichvuBuuChinh is off. Otherwise it
        /// checks Ten, DienThoai, DiaChi and then the picker in that order, stops at the first gap
        /// and marks only that control. Text made only of spaces counts as missing, and any
        /// exception returns false.
        /// </summary>
        private bool KiemTraThongTin_ChuyenPhatNhanh()
        {
            if (!chkChuyenPhatNhanh.Checked)
                return true;
            if (!_isDichvuBuuChinh)
                return true;
            try
            {
                // Clearing first means a gap fixed since the last call no longer keeps its error
                // mark.
                errorProvider_ChuyenPhatNhanh.Clear();
                if (string.IsNullOrEmpty(txtChuyenPhatNhanh_Ten.Text.Trim()))
                {
                    errorProvider_ChuyenPhatNhanh.SetError(this.txtChuyenPhatNhanh_Ten, "Thiếu thông tin: Dịch vụ chuyển GPLX - Tên người nhận");
                    return false;
                }

                if (string.IsNullOrEmpty(this.txtChuyenPhatNhanh_DienThoai.Text.Trim()))
                {
                    errorProvider_ChuyenPhatNhanh.SetError(txtChuyenPhatNhanh_DienThoai, "Thiếu thông tin: Dịch vụ chuyển GPLX - Điện thoại");
                    return false;
                }

                if (string.IsNullOrEmpty(this.txtChuyenPhatNhanh_DiaChi.Text.Trim()))
                {
                    errorProvider_ChuyenPhatNhanh.SetError(txtChuyenPhatNhanh_DiaChi, "Thiếu thông tin: Dịch vụ chuyển GPLX - Địa chỉ chi tiết nơi nhận GPLX");
                    return false;
                }
                // Only a selected Value counts here. Text typed into the picker without choosing
                // an entry fails this check.
                if (this.txtChuyenPhatNhanh_DiaChiDVHC.Value == null)
                {
                    errorProvider_ChuyenPhatNhanh.SetError(txtChuyenPhatNhanh_DiaChiDVHC, "Thiếu thông tin: Dịch vụ chuyển GPLX - Địa chỉ hành chính cấp xã/phường");
                    return false;
                }
                return true;

            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Opens frmPopupDVHC modally and then searches with its strMaDVHC and strMaDVQL, whether
        /// or not the dialog returned a choice. Matches display TenDvhc, unlike the load methods,
        /// which show TenDayDu.
        /// </summary>
        private void btnChuyenPhatNhanh_TimDVHC_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmPopupDVHC getDVHC = new frmPopupDVHC();
                getDVHC.ShowDialog();
                var result = DM_DVHCBO.Search_AuTo_TenDVHC(getDVHC.strMaDVHC, getDVHC.strMaDVQL);
                if (result.Count > 0)
                {
                    // Binds the results, selects the first and shows its TenDvhc. An empty result
                    // leaves the picker as it was.
                    this.txtChuyenPhatNhanh_DiaChiDVHC.DataSource = result;
                    this.txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
                    this.txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
                    this.txtChuyenPhatNhanh_DiaChiDVHC.Value = result[0];
                    this.txtChuyenPhatNhanh_DiaChiDVHC.Text = result[0].TenDvhc;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: btnChuyenPhatNhanh_TimDVHC: " + ex.Message, "ChuyenPhatNhanh_TimDVHC");
            }
        }

        /// <summary>
        /// Ticking enables the controls and fills only the blank fields from the applicant's data.
        /// Unticking disables them and wipes all four values, so ticking again starts from the
        /// applicant's data.
        /// </summary>
        private void chkChuyenPhatNhanh_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                EnabledControlsChuyenPhatNhanh(chkChuyenPhatNhanh.Checked);
                if (chkChuyenPhatNhanh.Checked)
                {
                    CopyThongTinNguoiDaNhap2ChuyenPhatNhanh();
                }
                else
                {
                    ChuyenPhatNhanh_ClearData();
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Clearing Value as well as Text is what makes validation reject the picker until a unit
        /// is chosen again.
        /// </summary>
        private void ChuyenPhatNhanh_ClearData()
        {
            this.txtChuyenPhatNhanh_Ten.Text = string.Empty;
            this.txtChuyenPhatNhanh_DiaChi.Text = string.Empty;
            this.txtChuyenPhatNhanh_DienThoai.Text = string.Empty;
            this.txtChuyenPhatNhanh_DiaChiDVHC.Text = string.Empty;
            this.txtChuyenPhatNhanh_DiaChiDVHC.Value = null;
        }
        /// <summary>
        /// Each field keeps its own trimmed text if it has any; otherwise Ten takes txtHoVaTen and
        /// DiaChi takes txtNoiCT. DienThoai has no fallback, so "  " becomes "" and "0901 " becomes
        /// "0901".
        /// </summary>
        private void CopyThongTinNguoiDaNhap2ChuyenPhatNhanh()
        {
            this.txtChuyenPhatNhanh_Ten.Text = string.IsNullOrEmpty(this.txtChuyenPhatNhanh_Ten.Text.Trim()) ? this.txtHoVaTen.Text : this.txtChuyenPhatNhanh_Ten.Text.Trim();
            this.txtChuyenPhatNhanh_DienThoai.Text = string.IsNullOrEmpty(this.txtChuyenPhatNhanh_DienThoai.Text.Trim()) ? "" : this.txtChuyenPhatNhanh_DienThoai.Text.Trim();
            this.txtChuyenPhatNhanh_DiaChi.Text = string.IsNullOrEmpty(this.txtChuyenPhatNhanh_DiaChi.Text.Trim()) ? this.txtNoiCT.Text : this.txtChuyenPhatNhanh_DiaChi.Text.Trim();
            // A unit is copied only when none is selected yet. DM_DVHCs is searched for rows with
            // the same MaDVQL and MaDvhc as the atxMaNoiCT entity, and the first match is shown by
            // TenDayDu.
            if (this.txtChuyenPhatNhanh_DiaChiDVHC.Value == null)
            {
                if (this.atxMaNoiCT.Value != null)
                {
                    var query = _dbVpdkCtx.DM_DVHCs.Where(dm => dm.MaDVQL.Equals(((DM_DVHCEntity)this.atxMaNoiCT.Value).MaDVQL) && dm.MaDvhc.Equals(((DM_DVHCEntity)this.atxMaNoiCT.Value).MaDvhc))
                        .Select(dm => new DM_DVHCEntity()
                        {
                            MaDV = dm.MaDV,
                            MaDVQL = dm.MaDVQL,
                            MaDvhc = dm.MaDvhc,
                            TenDvhc = dm.TenDvhc,
                            TenDayDu = dm.TenDayDu,
                            TenNganGon = dm.TenNganGon
                        }).ToList();
                    if (query != null && query.Count > 0)
                    {
                        this.txtChuyenPhatNhanh_DiaChiDVHC.DataSource = query;
                        this.txtChuyenPhatNhanh_DiaChiDVHC.Value = query[0];
                        this.txtChuyenPhatNhanh_DiaChiDVHC.Text = query[0].TenDayDu;
                    }
                }
            }
        }

        /// <summary>
        /// Switches the four inputs and the search button together. The checkbox itself is left
        /// enabled so the section can be turned back on.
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

        /// <summary>
        /// Runs on every key release and searches Search_AuTo_Xa with the trimmed typed text.
        /// Matches are bound (display TenDvhc, value MaDvhc) without selecting a Value, so
        /// validation still fails until an entry is picked.
        /// </summary>
        private void txtChuyenPhatNhanh_DiaChiDVHC_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                var result = DM_DVHCBO.Search_AuTo_Xa(this.txtChuyenPhatNhanh_DiaChiDVHC.Text.Trim());
                if (result.Count > 0)
                {
                    this.txtChuyenPhatNhanh_DiaChiDVHC.DataSource = result;
                    this.txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
                    this.txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
                    this.txtChuyenPhatNhanh_DiaChiDVHC.DataSource = result;
                    this.txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
                    this.txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
                }
                else
                {
                    // With no match, the typed text is replaced by atxMaNoiCT's text and entity,
                    // or cleared if that has none. For example, typing "zzz" with atxMaNoiCT empty
                    // leaves the picker blank with a null Value. A Value that is not a
                    // DM_DVHCEntity makes the cast throw, which the empty catch absorbs.
                    if (((NORLELIO.GPLX.DAL.VPDK.Entities.DM_DVHCEntity)this.atxMaNoiCT.Value) != null)
                    {
                        this.txtChuyenPhatNhanh_DiaChiDVHC.Text = this.atxMaNoiCT.Text;
                        this.txtChuyenPhatNhanh_DiaChiDVHC.Value = (NORLELIO.GPLX.DAL.VPDK.Entities.DM_DVHCEntity)this.atxMaNoiCT.Value;
                    }
                    else
                    {
                        this.txtChuyenPhatNhanh_DiaChiDVHC.Text = string.Empty;
                        this.txtChuyenPhatNhanh_DiaChiDVHC.Value = null;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
