/*
 * Handles the international licence part of the intake form: it fills courier delivery fields from
 * the applicant's own data, switches the form into international mode, captures a driver's
 * signature image, saves its path on the record, displays it, checks place of birth and reloads
 * saved data. The image path lives in lblDuongDanAnhChuKy, which the capture, display and load
 * steps read and write in turn. Before a new image is shown, the picture box's old image is
 * released with ClearDisplayAnhChuKy. Database reads and writes go through the shared _dbVpdkCtx
 * context, which the capture handler replaces with a new one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.COMMON;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.BO;
using System.Data.SqlClient;
using System.Security.Cryptography;
using NORLELIO.GPLX.QTHT.BO;


namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class frmThuNhanHSSo : Form
    {
        /// <summary>
        /// Fills only the blank courier fields. An empty name takes txtHoVaTen, an empty address
        /// takes txtNoiCT, and an unset administrative unit is looked up from the unit chosen in
        /// atxMaNoiCT. Text the user already typed is kept, only trimmed.
        /// </summary>
        private void CopyThongTinNguoiDaNhap2ChuyenPhatNhanh()
        {
            txtChuyenPhatNhanh_Ten.Text = string.IsNullOrEmpty(txtChuyenPhatNhanh_Ten.Text.Trim()) ? txtHoVaTen.Text : txtChuyenPhatNhanh_Ten.Text.Trim();
            txtChuyenPhatNhanh_DienThoai.Text = string.IsNullOrEmpty(txtChuyenPhatNhanh_DienThoai.Text.Trim()) ? "" : txtChuyenPhatNhanh_DienThoai.Text.Trim();
            txtChuyenPhatNhanh_DiaChi.Text = string.IsNullOrEmpty(txtChuyenPhatNhanh_DiaChi.Text.Trim()) ? txtNoiCT.Text : txtChuyenPhatNhanh_DiaChi.Text.Trim();
            //DVHC
            if (txtChuyenPhatNhanh_DiaChiDVHC.Value == null)
            {
                // Without a residence unit there is nothing to copy from, so the courier unit
                // stays unset.
                if (atxMaNoiCT.Value != null)
                {
                    string strMaDV = ((DM_DVHC) atxMaNoiCT.Value).MaDV;
                    string strMaDVQL = ((DM_DVHC)atxMaNoiCT.Value).MaDVQL;
                    string strMaDVHC = ((DM_DVHC)atxMaNoiCT.Value).MaDvhc;
                    // Matches rows on both the managing-unit code and the unit code of the
                    // residence unit. They are projected into entities so the list can serve as
                    // the picker's data source.
                    var queryDP = _dbVpdkCtx.DM_DVHCs.Where(dm => dm.MaDVQL.Equals(strMaDVQL) && dm.MaDvhc.Equals(strMaDVHC)).Select(dm => new DM_DVHCEntity()
                    {
                        MaDV = dm.MaDV,
                        MaDVQL = dm.MaDVQL,
                        MaDvhc = dm.MaDvhc,
                        TenDvhc = dm.TenDvhc,
                        TenDayDu = dm.TenDayDu,
                        TenNganGon = dm.TenNganGon
                    }).ToList();
                    // When several rows match, the first is selected; with none, the picker is
                    // left unchanged.
                    if (queryDP != null && queryDP.Count > 0)
                    {
                        txtChuyenPhatNhanh_DiaChiDVHC.DataSource = queryDP;
                        txtChuyenPhatNhanh_DiaChiDVHC.Value = queryDP[0];
                        txtChuyenPhatNhanh_DiaChiDVHC.Text = ((DM_DVHC) queryDP[0]).TenDayDu;
                    }
                }
            }
        }
        /// <summary>
        /// Turns all courier inputs and their search button on or off as one group.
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
        /// Runs on every key release and searches with the picker's trimmed text. Matches become
        /// the drop-down list, displayed by TenDvhc and keyed by MaDvhc.
        /// </summary>
        private void txtChuyenPhatNhanh_DiaChiDVHC_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.Search_AuTo_Xa(txtChuyenPhatNhanh_DiaChiDVHC.Text.Trim());
                if (lstDVHC.Count > 0)
                {
                    txtChuyenPhatNhanh_DiaChiDVHC.DataSource = lstDVHC;
                    txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
                    txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
                    txtChuyenPhatNhanh_DiaChiDVHC.DataSource = lstDVHC;
                    txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
                    txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
                }
                else
                {
                    // With no match, the picker falls back to the residence unit if one is chosen
                    // and is cleared otherwise. Its Value therefore does not keep an earlier unit
                    // that no longer fits the typed text.
                    if (atxMaNoiCT.Value != null)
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

        /// <summary>
        /// Acts only when the button becomes checked; unchecking does nothing here. It sets NhomHS
        /// to 5, disables grbKySH, reloads dossier types, clears both selections and both grids,
        /// and shows the signature button and the international controls.
        /// </summary>
        private void rdbQuocTe_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbQuocTe.Checked)
                {
                    NhomHS = 5;
                    grbKySH.Enabled = false;
                    NapDanhMucLoaiHS();
                    cboLoaiHS.SelectedValue = string.Empty;
                    cboHangGPLX.SelectedValue = string.Empty;
                    dgvsHoSo.DataSource = null;
                    dgvsHS_GT.DataSource = null;
                    lblNgayHH.Visible = false;
                    tsbtnInGiayHen.Text = "In giấy hẹn trả";
                    btnThunhanAnhChukyNguoiLx.Visible = rdbQuocTe.Checked;
                    DisplayGplxQuocteControls(true);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Requires a registration code and international mode. The folder is the
        /// DUONGDAN_ANH_CHUKY system parameter, a separator and the current date as yyyyMMdd. The
        /// folder is created if it is missing.
        /// </summary>
        private void btnThunhanAnhChukyNguoiLx_Click(object sender, EventArgs e)
        {
            char chrPathNet = Path.DirectorySeparatorChar;
            try
            {
                if (!string.IsNullOrEmpty(txtMaDK.Text) && rdbQuocTe.Checked)
                {
                    StringBuilder strDuongdanAnhChuky = new StringBuilder("");
                    strDuongdanAnhChuky.Append(QTHT_ThamSoHTBO.GetGiaTriThamSo("DUONGDAN_ANH_CHUKY"));
                    strDuongdanAnhChuky.Append(chrPathNet);
                    strDuongdanAnhChuky.Append(string.Format("{0:yyyyMMdd}", DateTime.Now));
                    if (!Directory.Exists(strDuongdanAnhChuky.ToString())) Directory.CreateDirectory(strDuongdanAnhChuky.ToString());

                    // The capture is given only the folder. The name MaDK.jpg is appended
                    // afterwards, so the same builder then holds the full image path that is
                    // checked.
                    CallCreateChuKy(strDuongdanAnhChuky);                                                               //gọi class chữ ký

                    strDuongdanAnhChuky.Append(chrPathNet);
                    strDuongdanAnhChuky.Append(txtMaDK.Text);
                    strDuongdanAnhChuky.Append(".jpg");
                    // If no image was written, the path label is cleared and nothing is saved.
                    if (!File.Exists(strDuongdanAnhChuky.ToString()))
                    {
                        Utils.ShowMessageBox(Utils.MessType.MessWarning, "Không tìm thấy ảnh chữ ký của người lái xe: " + strDuongdanAnhChuky.ToString());
                        lblDuongDanAnhChuKy.Text = string.Empty;
                    }
                    else
                    {
                        lblDuongDanAnhChuKy.Text = strDuongdanAnhChuky.ToString();
                        ViewAnhChuKy(lblDuongDanAnhChuKy.Text);
                        // A new context is assigned to the shared field, so later queries in other
                        // methods use it too.
                        _dbVpdkCtx = new GPLX_VPDKDataContext(_dbConnectionString);
                        // First throws when no international record has this MaDK; the catch below
                        // then shows the error text.
                        NguoiLX_Hoso_Quocte objUpdate = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.First(p => p.MaDK.Equals(txtMaDK.Text.Trim()));
                        objUpdate.MaDK = txtMaDK.Text.Trim();
                        // The full path is stored in ANH_CHU_KY rather than the image itself, and
                        // GplxQuocte_LoadData reads it back to display the image.
                        objUpdate.ANH_CHU_KY = lblDuongDanAnhChuKy.Text.Trim();
                        _dbVpdkCtx.SubmitChanges();
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.MessWarning, "Bạn cần chọn Hồ sơ để cập nhật ảnh chữ ký của Người lái xe");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Detaches the image before disposing it, so the picture box never holds a disposed image.
        /// Disposing also releases the file handle that Image.FromFile keeps open on the jpg.
        /// </summary>
        private void ClearDisplayAnhChuKy()
        {
            try
            {
                Image imgCu = picAnhChuKy.Image;
                picAnhChuKy.Image = null;
                if (imgCu != null) imgCu.Dispose();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Shows the box even when the file is missing or unreadable, in which case it stays empty
        /// and the error is swallowed.
        /// </summary>
        private void ViewAnhChuKy(string duongdanAnhChuky)
        {
            picAnhChuKy.Visible = true;
            try
            {
                // The previous image is not disposed here; the callers in this file run
                // ClearDisplayAnhChuKy first.
                picAnhChuKy.Image = null;
                if (File.Exists(duongdanAnhChuky))
                {
                    Image imgAnhChuKy = Image.FromFile(duongdanAnhChuky);
                    picAnhChuKy.Image = imgAnhChuKy;
                    picAnhChuKy.SizeMode = PictureBoxSizeMode.Zoom;
                }
            }
            catch
            {
                picAnhChuKy.Image = null;
            }
        }
        /// <summary>
        /// Clears the shown image first so its file is released. It then starts the capture dialog
        /// with the folder, MaDK as the file name and "jpg" as the format. Failures are ignored,
        /// and the caller's file check reports a missing image.
        /// </summary>
        private void CallCreateChuKy(StringBuilder strDuongdanAnhChuky)
        {
            ClearDisplayAnhChuKy();
            try
            {
                ViettelSig.SigDialog objSigCapture = new ViettelSig.SigDialog();
                objSigCapture.StartSig(strDuongdanAnhChuky.ToString(), txtMaDK.Text, "jpg");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks only place of birth, and only while autoNOI_SINH is visible. The check fails when
        /// the text is blank or no unit was picked from the list. Any exception, such as cboLoaiHS
        /// having no selected value when ToString is called, returns false without marking a
        /// control.
        /// </summary>
        private bool KiemTraThongTin_GplxQuocte()
        {
            error_GplxQuocte.Clear();
            try
            {
                string strLoaiHoSo = cboLoaiHS.SelectedValue.ToString();
                if (autoNOI_SINH.Visible)
                {
                    if (string.IsNullOrEmpty(autoNOI_SINH.Text.Trim()) || autoNOI_SINH.Value == null)
                    {
                        error_GplxQuocte.SetError(autoNOI_SINH, "Thiếu thông tin: Nơi sinh");
                        return false;
                    }
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
                        
        }
        /// <summary>
        /// Does nothing unless maDK is non-blank and _isGplxQuocTe is set, or when no international
        /// record exists for that code.
        /// </summary>
        private void GplxQuocte_LoadData(string maDK, int loaiHoso)
        {
            try
            {
                if (!string.IsNullOrEmpty(maDK.Trim()) && _isGplxQuocTe)
                {
                    NguoiLX_Hoso_Quocte objGPLXQuocTe = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.Where(q => q.MaDK.Equals(maDK)).FirstOrDefault();
                    if (objGPLXQuocTe != null)
                    {
                        autoNOI_SINH.Enabled = true;
                        cboLoaiHS.SelectedValue = loaiHoso;
                        // A missing NOI_SINH becomes an empty code. A failing lookup is ignored so
                        // the rest of the record still loads.
                        string strMaNoiSinh = string.IsNullOrEmpty(objGPLXQuocTe.NOI_SINH) ? string.Empty : objGPLXQuocTe.NOI_SINH;
                        try
                        {
                            DM_DVHCEntity objDVHC = DM_DVHCBO.SearchMaDVHC(strMaNoiSinh);
                            if (objDVHC != null)
                            {
                                autoNOI_SINH.Value = objDVHC;
                                // Place of birth shows the short name TenNganGon, whereas the
                                // courier picker shows TenDayDu.
                                autoNOI_SINH.Text = ((DM_DVHC)objDVHC).TenNganGon;
                            }
                            else
                                autoNOI_SINH.Value = null;
                        }
                        catch { }
              
                        btnThunhanAnhChukyNguoiLx.Visible = true;
                        ClearDisplayAnhChuKy();
                        // The saved path goes into the label shared with capture and display. When
                        // the file is gone, a warning names the path, the method returns early and
                        // the picture box stays empty.
                        lblDuongDanAnhChuKy.Text = string.IsNullOrEmpty(objGPLXQuocTe.ANH_CHU_KY) ? string.Empty : objGPLXQuocTe.ANH_CHU_KY;
                        if (!File.Exists(lblDuongDanAnhChuKy.Text))
                        {
                            Utils.ShowMessageBox(Utils.MessType.MessWarning, "Không tìm thấy ảnh chữ ký của người lái xe: " + lblDuongDanAnhChuKy.Text);
                            return;
                        }
                        ViewAnhChuKy(lblDuongDanAnhChuKy.Text);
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
            // Designer components are released only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
