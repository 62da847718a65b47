/*
 * Handles the paging, record-type and licence-class controls by re-binding the grid and student
 * list. It also normalises the typed full name and ID number as they change, and manages the
 * ChuyenPhatNhanh recipient block. That block is filled either from an online lookup record or
 * from the saved NguoiLX_Hoso_DichVus row for a registration code, but only while
 * _isDichvuBuuChinh is set. The checkbox handler enables the block and then copies or clears its
 * fields. KiemTraThongTin_ChuyenPhatNhanh validates the block, and the address combo gets its list
 * from DM_DVHCBO searches or _dbVpdkCtx queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.DAL;

using NORLELIO.GPLX.COMMON;
using System.Web.Services;
using NORLELIO.GPLX.Controls;
using Saraff.Twain;
using System.Collections;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK;
using log4net;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class frmThuNhanHSSo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Both page-size events just re-run BindData, so closing the dropdown or typing a value in
        /// it refreshes the grid straight away.
        /// </summary>
        private void cmbSoBanGhi_Trang_DropDownClosed(object sender, EventArgs e)
        {
            BindData();
        }

        private void cmbSoBanGhi_Trang_KeyUp(object sender, KeyEventArgs e)
        {
            BindData();
        }

        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs NapHangGPLX first, then rebinds with the current registration code and record
            // number, then reloads the student list. The DropDownClosed handler repeats this exact
            // sequence and mapping, so a change here should be mirrored there.
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            // Compares the selected value as a string. "4" and "22" tick theory only, and "5",
            // "11" and "23" tick both boxes. Any other value clears both, while a null
            // SelectedValue leaves both boxes as they were.
            if (cboLoaiHS.SelectedValue != null)
            {
                if (cboLoaiHS.SelectedValue.ToString() == "4")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "5")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "11")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "22")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "23")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else
                {
                    chkSHLyThuyet.Checked = false;
                    chkSHThucHanh.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same refresh order and checkbox mapping as cboLoaiHS_KeyUp, run when the list closes
        /// instead of on a key release.
        /// </summary>
        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            if (cboLoaiHS.SelectedValue != null)
            {
                if (cboLoaiHS.SelectedValue.ToString() == "4")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "5")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "11")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "22")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "23")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else
                {
                    chkSHLyThuyet.Checked = false;
                    chkSHThucHanh.Checked = false;
                }
            }
        }

        private void cboHangGPLX_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboHangGPLX_KeyUp(object sender, KeyEventArgs e)
        {
            // A licence-class change rebinds the record and student list but, unlike a record-type
            // change, does not call NapHangGPLX.
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
        }

        private void cboHangGPLX_DropDownClosed(object sender, EventArgs e)
        {
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
        }

        /// <summary>
        /// Normalises the name as it is typed and derives the printed-name field from it. Setting
        /// Text here can raise TextChanged again, but the nested pass sees an already normalised
        /// string and changes nothing more.
        /// </summary>
        private void txtHoVaTen_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The caret position is saved before Text is replaced and restored afterwards, so
                // that rewriting the text does not throw the caret to the start.
                int i = txtHoVaTen.SelectionStart;
                String ChuoiInHoTen = txtHoVaTen.Text;
                int nSpace = 0;
                while (nSpace < ChuoiInHoTen.Length && ChuoiInHoTen.Substring(nSpace, 1).Equals(" "))
                {
                    nSpace += 1;
                }
                ChuoiInHoTen = ChuoiInHoTen.Remove(0, nSpace);
                // A single Replace pass is not enough: three spaces become two, because matches
                // don't overlap. So it loops until no double space remains, e.g. "A    B" becomes
                // "A  B" and then "A B".
                while (ChuoiInHoTen.Contains("  "))
                {
                    ChuoiInHoTen = ChuoiInHoTen.Replace("  ", " ");
                }
                txtHoVaTen.Text = ChuoiInHoTen;
                txtHoVaTen.SelectionStart = i;

                // When the trimmed name fits the print length, the print field mirrors it and is
                // read-only. Otherwise AutoSplitPrintName's result is shown editable, with
                // MaxLength set to that result's length, so the user can rearrange it but not
                // lengthen it.
                bool CheckPrintHoTen = StringUtils.CheckPrintNameLength(ChuoiInHoTen.Trim());
                if (!CheckPrintHoTen)
                {
                    string HotenSplit = StringUtils.AutoSplitPrintName(ChuoiInHoTen.Trim());
                    txtHovatenIn.Text = HotenSplit;
                    txtHovatenIn.ReadOnly = false;
                    txtHovatenIn.MaxLength = HotenSplit.Length;
                }
                else
                {
                    txtHovatenIn.Text = ChuoiInHoTen.Trim();
                    txtHovatenIn.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "txtHoVaTen_TextChanged");
            }
        }

        /// <summary>
        /// Applies the same leading-space strip and space collapse to the ID number. Both branches
        /// then copy the trimmed value into txtCMNDCu.
        /// </summary>
        private void txtSoCM_HC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int i = txtSoCM_HC.SelectionStart;
                String ChuoiInCMNDCu = txtSoCM_HC.Text;
                int nSpace = 0;
                while (nSpace < ChuoiInCMNDCu.Length && ChuoiInCMNDCu.Substring(nSpace, 1).Equals(" "))
                {
                    nSpace += 1;
                }
                ChuoiInCMNDCu = ChuoiInCMNDCu.Remove(0, nSpace);
                while (ChuoiInCMNDCu.Contains("  "))
                {
                    ChuoiInCMNDCu = ChuoiInCMNDCu.Replace("  ", " ");
                }
                txtSoCM_HC.Text = ChuoiInCMNDCu;
                txtSoCM_HC.SelectionStart = i;

                bool CheckPrintCMNDCu = StringUtils.CheckPrintNameLength(ChuoiInCMNDCu.Trim());
                if (!CheckPrintCMNDCu)
                {
                    string CMNDCuSplit = ChuoiInCMNDCu.Trim();
                    txtCMNDCu.Text = CMNDCuSplit;
                }
                else
                {
                    txtCMNDCu.Text = ChuoiInCMNDCu.Trim();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "txtCMNDCu_TextChanged");
            }
            
        }

        /// <summary>
        /// Binds the address combo to the DM_DVHCBO search result for the code, showing TenNganGon
        /// and keyed by MaDvhc.
        /// </summary>
        private void ChuyenPhatNhanh_LoadDS_DiaChiDVHC(String MaDVHC)
        {
            IList<DM_DVHCEntity> dsDVHC = DM_DVHCBO.SearchDVHC(MaDVHC);
            txtChuyenPhatNhanh_DiaChiDVHC.DataSource = dsDVHC;
            txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenNganGon";
            txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Fills the recipient block only when the record exists, the postal-service flag is on and
        /// BUUCHINH_TEN is non-empty. The box is ticked before the fields are written. Any handler
        /// attached to its CheckedChanged therefore runs first, and its copied values are then
        /// overwritten by the online ones.
        /// </summary>
        private void ChuyenPhatNhanh_LoadData_FromTracuuOnline(TracuuCapdoiGplx tracuuCapdoiGplx)
        {
            try
            {
                if (null != tracuuCapdoiGplx && _isDichvuBuuChinh && !String.IsNullOrEmpty(tracuuCapdoiGplx.BUUCHINH_TEN))
                {
                    chkChuyenPhatNhanh.Checked = true;

                    txtChuyenPhatNhanh_Ten.Text = tracuuCapdoiGplx.BUUCHINH_TEN;
                    txtChuyenPhatNhanh_DienThoai.Text = tracuuCapdoiGplx.BUUCHINH_DIENTHOAI;
                    txtChuyenPhatNhanh_DiaChi.Text = tracuuCapdoiGplx.BUUCHINH_DIACHI;

                    // Matches DM_DVHCs on MaDV against the record's address code and projects each
                    // row into a DM_DVHCEntity. The query only runs at ToList.
                    var dmdvhc = from dm in this._dbVpdkCtx.DM_DVHCs
                                 where dm.MaDV.Equals(tracuuCapdoiGplx.BUUCHINH_DIACHI_CODE)
                                 select new DM_DVHCEntity
                                 {
                                     MaDV = dm.MaDV,
                                     MaDvhc = dm.MaDvhc,
                                     MaDVQL = dm.MaDVQL,
                                     TenDayDu = dm.TenDayDu,
                                     TenNganGon = dm.TenNganGon,
                                     TenDvhc = dm.TenDvhc
                                 };

                    IList<DM_DVHCEntity> dmdvhcTrace = dmdvhc.ToList();
                    // Only the first match becomes the combo's Value, with TenDayDu as text. With
                    // no match the combo keeps its previous list and value. Any exception is
                    // swallowed, so fields already set before it stay filled.
                    if (dmdvhcTrace != null && dmdvhcTrace.Count > 0)
                    {
                        txtChuyenPhatNhanh_DiaChiDVHC.DataSource = dmdvhcTrace;
                        txtChuyenPhatNhanh_DiaChiDVHC.Value = dmdvhcTrace[0];
                        txtChuyenPhatNhanh_DiaChiDVHC.Text = dmdvhcTrace[0].TenDayDu;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Restores the recipient block from the first NguoiLX_Hoso_DichVus row with this MADK. A
        /// null maDK throws at Trim and is absorbed by the empty catch, so nothing is filled.
        /// </summary>
        private void ChuyenPhatNhanh_LoadData(String maDK)
        {
            try
            {
                if (!String.IsNullOrEmpty(maDK.Trim()) && _isDichvuBuuChinh)
                {
                    var dvbcData = (from q in _dbVpdkCtx.NguoiLX_Hoso_DichVus
                                    where q.MADK.Equals(maDK)
                                    select q).FirstOrDefault();

                    if (null != dvbcData)
                    {
                        chkChuyenPhatNhanh.Checked = true;
                        // Called explicitly so the controls are enabled to match the tick, even
                        // when the box was already ticked and no CheckedChanged occurs.
                        this.EnabledControlsChuyenPhatNhanh(this.chkChuyenPhatNhanh.Checked);

                        txtChuyenPhatNhanh_Ten.Text = dvbcData.TEN;
                        txtChuyenPhatNhanh_DienThoai.Text = dvbcData.DIEN_THOAI;
                        txtChuyenPhatNhanh_DiaChi.Text = dvbcData.DIACHI;

                        // Same lookup as the online path, but keyed by the saved row's MA_DVHC.
                        // The first match is selected and shown by TenDayDu.
                        var ddvhc = from dm in this._dbVpdkCtx.DM_DVHCs
                                    where dm.MaDV.Equals(dvbcData.MA_DVHC)
                                    select new DM_DVHCEntity
                                    {
                                        MaDV = dm.MaDV,
                                        MaDvhc = dm.MaDvhc,
                                        MaDVQL = dm.MaDVQL,
                                        TenDayDu = dm.TenDayDu,
                                        TenNganGon = dm.TenNganGon,
                                        TenDvhc = dm.TenDvhc
                                    };

                        IList<DM_DVHCEntity> ddvhcConvert = ddvhc.ToList();
                        if (ddvhcConvert != null && ddvhcConvert.Count > 0)
                        {
                            txtChuyenPhatNhanh_DiaChiDVHC.DataSource = ddvhcConvert;
                            txtChuyenPhatNhanh_DiaChiDVHC.Value = ddvhcConvert[0];
                            txtChuyenPhatNhanh_DiaChiDVHC.Text = ddvhcConvert[0].TenDayDu;
                        }
                    }
                }
            }
            catch
            {
            }
            
        }
        /// <summary>
        /// Returns true without checking anything when the box is unticked or the service flag is
        /// off. Otherwise it clears old errors and checks name, phone, detailed address and
        /// administrative address in that order, flagging only the first gap. For example, with a
        /// name but a blank phone, the error sits on the phone box and the address is not examined.
        /// </summary>
        private Boolean KiemTraThongTin_ChuyenPhatNhanh()
        {
            // Check dịch vụ chuyển GPLX: Tên, Điện thoại, Địa chỉ chi tiết, Địa chỉ hành chính
            if (this.chkChuyenPhatNhanh.Checked && _isDichvuBuuChinh)
            {
                try
                {
                    errorProvider_ChuyenPhatNhanh.Clear();
                    if (String.IsNullOrEmpty(this.txtChuyenPhatNhanh_Ten.Text.Trim()))
                    {
                        errorProvider_ChuyenPhatNhanh.SetError(txtChuyenPhatNhanh_Ten, "Thiếu thông tin: Dịch vụ chuyển GPLX - Tên người nhận");
                        return false;
                    }
                    else if (String.IsNullOrEmpty(this.txtChuyenPhatNhanh_DienThoai.Text.Trim()))
                    {
                        errorProvider_ChuyenPhatNhanh.SetError(txtChuyenPhatNhanh_DienThoai, "Thiếu thông tin: Dịch vụ chuyển GPLX - Điện thoại");
                        return false;
                    }
                    else if (String.IsNullOrEmpty(this.txtChuyenPhatNhanh_DiaChi.Text.Trim()))
                    {
                        errorProvider_ChuyenPhatNhanh.SetError(txtChuyenPhatNhanh_DiaChi, "Thiếu thông tin: Dịch vụ chuyển GPLX - Địa chỉ chi tiết nơi nhận GPLX");
                        return false;
                    }
                    else if (null == this.txtChuyenPhatNhanh_DiaChiDVHC.Value)
                    {
                        errorProvider_ChuyenPhatNhanh.SetError(txtChuyenPhatNhanh_DiaChiDVHC, "Thiếu thông tin: Dịch vụ chuyển GPLX - Địa chỉ hành chính cấp xã/phường");
                        return false;
                    }
                    return true;
                }
                catch
                {
                    // Any exception during the checks is treated as failed validation.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Opens the search popup modally, then searches with the codes it left in strMaDVHC and
        /// strMaDVQL, however the dialog was closed.
        /// </summary>
        private void btnChuyenPhatNhanh_TimDVHC_Click(object sender, EventArgs e)
        {
            try
            {
                // Show popup
                frmPopupDVHC frmTim = new frmPopupDVHC();
                frmTim.ShowDialog();

                // Nếu tìm thấy, bind dữ liệu vào ô địa chỉ
                IList<DM_DVHCEntity> listDVHC = DM_DVHCBO.Search_AuTo_TenDVHC(frmTim.strMaDVHC, frmTim.strMaDVQL);
                // With no results the combo is left untouched. With results it is rebound, showing
                // TenDvhc, and the first entry is selected.
                if (listDVHC.Count > 0)
                {
                    // Binding list
                    txtChuyenPhatNhanh_DiaChiDVHC.DataSource = listDVHC;
                    txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
                    txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";

                    // Set giá trị đang chọn: popup sẽ chỉ return ra 1 record
                    txtChuyenPhatNhanh_DiaChiDVHC.Value = listDVHC[0];
                    txtChuyenPhatNhanh_DiaChiDVHC.Text = listDVHC[0].TenDvhc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: btnChuyenPhatNhanh_TimDVHC: " + ex.Message, "ChuyenPhatNhanh_TimDVHC");
            }
        }

        /// <summary>
        /// Enables or disables the recipient controls to match the box. Ticking then copies the
        /// details already entered on the form, while unticking wipes the block. Exceptions are
        /// silently ignored.
        /// </summary>
        private void chkChuyenPhatNhanh_CheckedChanged(object sender, EventArgs e)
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
        /// Value is reset as well as Text, because validation and the loaders work through Value.
        /// Clearing Text alone would leave the previous address selected.
        /// </summary>
        private void ChuyenPhatNhanh_ClearData()
        {
            txtChuyenPhatNhanh_Ten.Text = String.Empty;
            txtChuyenPhatNhanh_DiaChi.Text = String.Empty;
            txtChuyenPhatNhanh_DienThoai.Text = String.Empty;
            txtChuyenPhatNhanh_DiaChiDVHC.Text = String.Empty;
            txtChuyenPhatNhanh_DiaChiDVHC.Value = null;
        }
    }
}
