/*
 * Handles the express-delivery and international-licence parts of the licence registration form.
 * Delivery details come from an online lookup record or from NguoiLX_Hoso_DichVu by registration
 * code, or are copied from the holder's own name and residence. The administrative-unit box is
 * filled from DM_DVHC searches. The flags _isDichvuBuuChinh and _isGplxQuocTe gate loading, and
 * both validators return true when their feature is off. A signature image is captured into a
 * dated folder, and its path is saved to NguoiLX_Hoso_Quocte through the shared _dbVpdkCtx.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.COMMON;
using System.Collections;
using System.Text;
using System.IO;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.CaptureImage;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public partial class frmDangkyCapdoiGplx : Form
    {
        /// <summary>
        /// Normalises the ID number as it is typed and mirrors the trimmed value into txtCMNDCu.
        /// For example, "  12   34" becomes "12 34". Running these steps again on
        /// already-normalised text changes nothing, so assigning Text back inside this handler
        /// settles after one more pass.
        /// </summary>
        private void txtSoCM_HC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                //tim gan gia tri de so sanh sau khi do replace
                int iPositionCursor = txtSoCM_HC.SelectionStart;
                string sTemp = txtSoCM_HC.Text;

                //tim xem cos bao nhieu ký tu bắt đầu bằng khoảng trắng, ví dụ: tìm thấy 6 khoảng trắng ở ngoài cùng bên trái chuỗi nhập
                int iCountSpaceInsertString = 0;
                // The length bound stops the scan on all-space input: "   " counts 3 and leaves an
                // empty string.
                while (iCountSpaceInsertString < sTemp.Length && sTemp.Substring(iCountSpaceInsertString, 1).Equals(" "))
                    iCountSpaceInsertString++;

                //loại bỏ những khoảng trắng không cần thiết
                sTemp = sTemp.Remove(0, iCountSpaceInsertString);
                //trong string bỏ 1 còn 1
                while (sTemp.Contains("  "))
                    sTemp = sTemp.Replace("  ", " ");

                txtSoCM_HC.Text = sTemp;
                // Assigning Text moves the caret, so the index captured before the edit is put
                // back. It is not shifted left for any spaces removed before it.
                txtSoCM_HC.SelectionStart = iPositionCursor;

                //So CMND không dấu                
                bool isCharSpec = NORLELIO.GPLX.COMMON.StringUtils.CheckPrintNameLength(sTemp.Trim());
                // Both branches assign the same trimmed text, so txtCMNDCu gets it whatever
                // CheckPrintNameLength returns.
                if (!isCharSpec)
                {
                    string Ten2 = sTemp.Trim();
                    txtCMNDCu.Text = Ten2;
                }
                else
                {
                    txtCMNDCu.Text = sTemp.Trim();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "txtCMNDCu_TextChanged");
            }            
        }

        /// <summary>
        /// Binds the SearchDVHC result to the unit box, showing TenNganGon and keeping MaDvhc as
        /// the value.
        /// </summary>
        private void ChuyenPhatNhanh_LoadDS_DiaChiDVHC(string MaDVHC)
        {
            IList<DM_DVHCEntity> ds = DM_DVHCBO.SearchDVHC(MaDVHC);
            txtChuyenPhatNhanh_DiaChiDVHC.DataSource = ds;
            txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenNganGon";
            txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Runs only for a non-null lookup record, with the postal flag on and a non-empty
        /// BUUCHINH_TEN. Any exception is swallowed and leaves the fields partly filled.
        /// </summary>
        private void ChuyenPhatNhanh_LoadData_FromTracuuOnline(TracuuCapdoiGplx tracuuCapdoiGplx)
        {
            try
            {
                if (tracuuCapdoiGplx != null && _isDichvuBuuChinh)
                {
                    if (!string.IsNullOrEmpty(tracuuCapdoiGplx.BUUCHINH_TEN))
                    {
                        // Ticking first can raise CheckedChanged, which copies the holder's name
                        // and address into empty delivery fields. The three lines after this one
                        // then overwrite name, phone and address with the lookup values.
                        chkChuyenPhatNhanh.Checked = true;
                        txtChuyenPhatNhanh_Ten.Text = tracuuCapdoiGplx.BUUCHINH_TEN;
                        txtChuyenPhatNhanh_DienThoai.Text = tracuuCapdoiGplx.BUUCHINH_DIENTHOAI;
                        txtChuyenPhatNhanh_DiaChi.Text = tracuuCapdoiGplx.BUUCHINH_DIACHI;
                        // The unit is matched on MaDV against the stored code, and the first match
                        // becomes the selected value, shown as TenDayDu. With no match, the box
                        // keeps whatever it held before.
                        List<DM_DVHC> dmdvhcCollection = _dbVpdkCtx.DM_DVHCs.Where(dm => dm.MaDV.Equals(tracuuCapdoiGplx.BUUCHINH_DIACHI_CODE)).ToList();
                        if (dmdvhcCollection != null && dmdvhcCollection.Count > 0)
                        {
                            txtChuyenPhatNhanh_DiaChiDVHC.DataSource = dmdvhcCollection;
                            txtChuyenPhatNhanh_DiaChiDVHC.Value = dmdvhcCollection[0];
                            txtChuyenPhatNhanh_DiaChiDVHC.Text = dmdvhcCollection[0].TenDayDu;
                        }
                    }
                }
            }catch{}
        }

        /// <summary>
        /// Loads saved delivery details for a registration code. A null maDK throws at Trim, and
        /// the empty catch then leaves the form untouched.
        /// </summary>
        private void ChuyenPhatNhanh_LoadData(string maDK)
        {
            try
            {
                if (!string.IsNullOrEmpty(maDK.Trim()) && _isDichvuBuuChinh)
                {
                    NguoiLX_Hoso_DichVu dvbcData = _dbVpdkCtx.NguoiLX_Hoso_DichVus.Where(q => q.MADK.Equals(maDK)).FirstOrDefault();
                    if (dvbcData != null)
                    {
                        chkChuyenPhatNhanh.Checked = true;
                        // Called directly because CheckedChanged does not fire when the box was
                        // already ticked, so the controls would otherwise stay in their old
                        // enabled state.
                        EnabledControlsChuyenPhatNhanh(chkChuyenPhatNhanh.Checked);

                        txtChuyenPhatNhanh_Ten.Text = dvbcData.TEN;
                        txtChuyenPhatNhanh_DienThoai.Text = dvbcData.DIEN_THOAI;
                        txtChuyenPhatNhanh_DiaChi.Text = dvbcData.DIACHI;

                        List<DM_DVHC> dmdvhcCollection = _dbVpdkCtx.DM_DVHCs.Where(dm => dm.MaDV.Equals(dvbcData.MA_DVHC)).ToList();
                        if (dmdvhcCollection != null && dmdvhcCollection.Count > 0)
                        {
                            txtChuyenPhatNhanh_DiaChiDVHC.DataSource = dmdvhcCollection;
                            txtChuyenPhatNhanh_DiaChiDVHC.Value = dmdvhcCollection[0];
                            txtChuyenPhatNhanh_DiaChiDVHC.Text = dmdvhcCollection[0].TenDayDu;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Checks name, phone, detailed address and unit in that order, stops at the first empty
        /// one and marks only that control. Clearing first removes marks left by an earlier failed
        /// check.
        /// </summary>
        private bool KiemTraThongTin_ChuyenPhatNhanh()
        {            
            if (chkChuyenPhatNhanh.Checked && _isDichvuBuuChinh)
            {
                try
                {
                    errorProvider_ChuyenPhatNhanh.Clear();
                    if (string.IsNullOrEmpty(txtChuyenPhatNhanh_Ten.Text.Trim()))
                    {
                        errorProvider_ChuyenPhatNhanh.SetError(txtChuyenPhatNhanh_Ten, "Thiếu thông tin: Dịch vụ chuyển GPLX - Tên người nhận");
                        return false;
                    }
                    else if (string.IsNullOrEmpty(txtChuyenPhatNhanh_DienThoai.Text.Trim()))
                    {
                        errorProvider_ChuyenPhatNhanh.SetError(txtChuyenPhatNhanh_DienThoai, "Thiếu thông tin: Dịch vụ chuyển GPLX - Điện thoại");
                        return false;
                    }
                    else if (string.IsNullOrEmpty(txtChuyenPhatNhanh_DiaChi.Text.Trim()))
                    {
                        errorProvider_ChuyenPhatNhanh.SetError(txtChuyenPhatNhanh_DiaChi, "Thiếu thông tin: Dịch vụ chuyển GPLX - Địa chỉ chi tiết nơi nhận GPLX");
                        return false;
                    }
                    else if (txtChuyenPhatNhanh_DiaChiDVHC.Value == null)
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
            else
                return true;
        }

        /// <summary>
        /// Opens the unit picker modally, then searches with the codes it leaves in strMaDVHC and
        /// strMaDVQL. The first result is selected, and an empty result leaves the box unchanged.
        /// </summary>
        private void btnChuyenPhatNhanh_TimDVHC_Click(object sender, EventArgs e)
        {
            try
            {
                NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20.frmPopupDVHC frmMaDVHC = new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20.frmPopupDVHC();
                frmMaDVHC.ShowDialog();

                IList<DM_DVHCEntity> list_txtMaNoiDK = DM_DVHCBO.Search_AuTo_TenDVHC(frmMaDVHC.strMaDVHC, frmMaDVHC.strMaDVQL);
                if (list_txtMaNoiDK.Count > 0)
                {
                    txtChuyenPhatNhanh_DiaChiDVHC.DataSource = list_txtMaNoiDK;
                    txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
                    txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
                    txtChuyenPhatNhanh_DiaChiDVHC.Value = list_txtMaNoiDK[0];
                    txtChuyenPhatNhanh_DiaChiDVHC.Text = list_txtMaNoiDK[0].TenDvhc;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Error: btnChuyenPhatNhanh_TimDVHC: " + err.Message, "ChuyenPhatNhanh_TimDVHC");
            }
        }

        /// <summary>
        /// Enables or disables the delivery inputs to match the tick.
        /// </summary>
        private void chkChuyenPhatNhanh_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                EnabledControlsChuyenPhatNhanh(chkChuyenPhatNhanh.Checked);
                // This tests whether the checkbox itself is enabled, not whether it is ticked, so
                // the copy also runs when the box is unticked.
                if (chkChuyenPhatNhanh.Enabled)
                {
                    CopyThongTinNguoiDaNhap2ChuyenPhatNhanh();
                }
            }
            catch{}
        }

        /// <summary>
        /// Fills only the delivery fields that are still blank. The name comes from txtHoVaTen and
        /// the address from txtNoiCT, while the phone is just trimmed. Values the user already
        /// entered are kept.
        /// </summary>
        private void CopyThongTinNguoiDaNhap2ChuyenPhatNhanh()
        {
            txtChuyenPhatNhanh_Ten.Text = string.IsNullOrEmpty(txtChuyenPhatNhanh_Ten.Text.Trim()) ? txtHoVaTen.Text : txtChuyenPhatNhanh_Ten.Text.Trim();
            txtChuyenPhatNhanh_DienThoai.Text = string.IsNullOrEmpty(txtChuyenPhatNhanh_DienThoai.Text.Trim()) ? "" : txtChuyenPhatNhanh_DienThoai.Text.Trim();
            txtChuyenPhatNhanh_DiaChi.Text = string.IsNullOrEmpty(txtChuyenPhatNhanh_DiaChi.Text.Trim()) ? txtNoiCT.Text : txtChuyenPhatNhanh_DiaChi.Text.Trim();
            // The unit is taken from the residence unit atxMaNoiCT only when no delivery unit is
            // chosen yet, looked up again by its MaDV.
            if (txtChuyenPhatNhanh_DiaChiDVHC.Value == null)
            { 
                if(atxMaNoiCT.Value != null)
                {
                    List<DM_DVHC> dmdvhcCollection = _dbVpdkCtx.DM_DVHCs.Where(dm => dm.MaDV.Equals(((DM_DVHCEntity)atxMaNoiCT.Value).MaDV)).ToList();
                    if (dmdvhcCollection != null && dmdvhcCollection.Count > 0)
                    {
                        txtChuyenPhatNhanh_DiaChiDVHC.DataSource = dmdvhcCollection;
                        txtChuyenPhatNhanh_DiaChiDVHC.Value = dmdvhcCollection[0];
                        txtChuyenPhatNhanh_DiaChiDVHC.Text = dmdvhcCollection[0].TenDayDu;
                    }
                }
            }            
        }

        /// <summary>
        /// One flag drives all five delivery inputs, including the unit search button.
        /// </summary>
        private void EnabledControlsChuyenPhatNhanh(bool p)
        {
            txtChuyenPhatNhanh_Ten.Enabled = p;
            txtChuyenPhatNhanh_DienThoai.Enabled = p;
            txtChuyenPhatNhanh_DiaChiDVHC.Enabled = p;
            txtChuyenPhatNhanh_DiaChi.Enabled = p;
            btnChuyenPhatNhanh_TimDVHC.Enabled = p;
        }

        /// <summary>
        /// Re-runs the commune search on every key release using the trimmed text, and binds any
        /// matches as the dropdown list.
        /// </summary>
        private void txtChuyenPhatNhanh_DiaChiDVHC_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                IList<DM_DVHCEntity> list_txtMaNoiDK = DM_DVHCBO.Search_AuTo_Xa(txtChuyenPhatNhanh_DiaChiDVHC.Text.Trim());
                if (list_txtMaNoiDK.Count > 0)
                {
                    txtChuyenPhatNhanh_DiaChiDVHC.DataSource = list_txtMaNoiDK;
                    txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
                    txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
                    txtChuyenPhatNhanh_DiaChiDVHC.DataSource = list_txtMaNoiDK;
                    txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
                    txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
                }
                else
                {
                    // With no match, the box falls back to the residence unit. If that is empty
                    // too, both text and value are cleared, so KiemTraThongTin_ChuyenPhatNhanh
                    // will then report the unit as missing.
                    if((DM_DVHCEntity)atxMaNoiCT.Value != null)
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
            catch { }
        }

        /// <summary>
        /// Choosing the international option shows the signature button and enables the birthplace
        /// field. Clearing it hides and disables them again.
        /// </summary>
        private void rdbQuocTe_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            btnThunhanAnhChukyNguoiLx.Visible = rdbQuocTe.Checked;
            txtNoiSinh.Enabled = rdbQuocTe.Checked;
        }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the folder as the DUONGDAN_ANH_CHUKY setting, a backslash, then today's date as
        /// yyyyMMdd, and creates it if needed. With setting "D:\ChuKy" and code "ABC", the expected
        /// file is "D:\ChuKy\&lt;yyyyMMdd&gt;\ABC.jpg".
        /// </summary>
        private void btnThunhanAnhChukyNguoiLx_Click(object sender, EventArgs e)
        {
            string sep = @"\";
            try
            {
                if (!string.IsNullOrEmpty(txtMaDK.Text) && rdbQuocTe.Checked)
                {
                    StringBuilder strDuongdanAnhChuky = new StringBuilder("");
                    strDuongdanAnhChuky.Append(QTHT_ThamSoHTBO.GetGiaTriThamSo("DUONGDAN_ANH_CHUKY"));
                    strDuongdanAnhChuky.Append(sep);
                    strDuongdanAnhChuky.Append(string.Format("{0:yyyyMMdd}", DateTime.Now));
                    if (!Directory.Exists(strDuongdanAnhChuky.ToString()))
                        Directory.CreateDirectory(strDuongdanAnhChuky.ToString());

                    // Called before the file name is appended, so the signature dialog receives
                    // only the folder. The same builder is then extended to the full file path.
                    CallCreateChuKy(strDuongdanAnhChuky);
                    strDuongdanAnhChuky.Append(sep);
                    strDuongdanAnhChuky.Append(txtMaDK.Text);
                    strDuongdanAnhChuky.Append(".jpg");


                    // The dialog's result is judged only by whether the expected file now exists.
                    // When it does not, the user is alerted and the shown path is cleared.
                    if (!File.Exists(strDuongdanAnhChuky.ToString()))
                    {
                        Utils.ShowMessageBox(Utils.MessType.Alert, "Không tìm thấy ảnh chữ ký của người lái xe: " + strDuongdanAnhChuky.ToString());
                        lblDuongDanAnhChuKy.Text = string.Empty;
                    }
                    else
                    {
                        lblDuongDanAnhChuKy.Text = strDuongdanAnhChuky.ToString();

                        // A new data context replaces the shared _dbVpdkCtx. First throws when no
                        // international record has the trimmed code, and the catch below shows
                        // that as an error box.
                        _dbVpdkCtx = new GPLX_VPDKDataContext(_sConnString);
                        NguoiLX_Hoso_Quocte _nguoiLX_Hoso_Quocte = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.First(p => p.MaDK.Equals(txtMaDK.Text.Trim()));
                        _nguoiLX_Hoso_Quocte.MaDK = txtMaDK.Text.Trim();
                        // Stores the full image path on the record, and SubmitChanges writes it
                        // back.
                        _nguoiLX_Hoso_Quocte.ANH_CHU_KY = lblDuongDanAnhChuKy.Text.Trim();                        
                        _dbVpdkCtx.SubmitChanges();
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Alert, "Bạn cần chọn Hồ sơ để cập nhật ảnh chữ ký của Người lái xe");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the folder, the registration code as file name, and "jpg" to StartSig. Failures
        /// are swallowed, so a failed capture shows up only as a missing file in the caller.
        /// </summary>
        private void CallCreateChuKy(StringBuilder strDuongdanAnhChuky)
        {
            try
            {
                ViettelSig.SigDialog ld = new ViettelSig.SigDialog();
                ld.StartSig(strDuongdanAnhChuky.ToString(), txtMaDK.Text, "jpg");
            }
            catch { }
        }

        /// <summary>
        /// Requires a birthplace only when the international option is both visible and selected.
        /// Otherwise the check passes.
        /// </summary>
        private bool KiemTraThongTin_GplxQuocte()
        {
            if (rdbQuocTe.Visible && rdbQuocTe.Checked)
            {
                try
                {
                    error_GplxQuocte.Clear();
                    if (string.IsNullOrEmpty(txtNoiSinh.Text.Trim()))
                    {
                        error_GplxQuocte.SetError(txtNoiSinh, "Thiếu thông tin: Nơi sinh");
                        return false;
                    }
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// Loads the international record for a code when _isGplxQuocTe is set. A found record
        /// reveals and selects the international option and fills the saved signature path and
        /// birthplace.
        /// </summary>
        private void GplxQuocte_LoadData(string maDK)
        {
            try
            {
                if (!string.IsNullOrEmpty(maDK.Trim()) && _isGplxQuocTe)
                {
                    NguoiLX_Hoso_Quocte data = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.Where(q => q.MaDK.Equals(maDK)).FirstOrDefault();
                    if (data != null)
                    {
                        rdbQuocTe.Visible = true;
                        rdbQuocTe.Checked = true;
                        txtNoiSinh.Enabled = true;
                        btnThunhanAnhChukyNguoiLx.Visible = true;
                        lblDuongDanAnhChuKy.Text = string.IsNullOrEmpty(data.ANH_CHU_KY)? string.Empty:data.ANH_CHU_KY;
                        txtNoiSinh.Text = string.IsNullOrEmpty(data.NOI_SINH)?string.Empty:data.NOI_SINH;
                        // An empty stored path also triggers this alert, because File.Exists
                        // returns false for an empty string.
                        if (!File.Exists(lblDuongDanAnhChuKy.Text))
                        {
                            Utils.ShowMessageBox(Utils.MessType.Alert, "Không tìm thấy ảnh chữ ký của người lái xe: " + lblDuongDanAnhChuKy.Text);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }  
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
