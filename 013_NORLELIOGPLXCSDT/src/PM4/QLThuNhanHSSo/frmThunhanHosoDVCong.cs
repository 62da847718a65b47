/*
 * Clears the intake form and then refills it from one of two lookup results.
 * LoadDuLieuMacDinhGPLXHC first calls NhapMoiHS, so every control starts from its blank default.
 * It then copies person and licence fields from objTraCuuCapDoiSo if that is set, otherwise from
 * objTraCuuCapDoiTw. When both are null the form stays blank. Both branches run the same sequence:
 * name, birth date, gender, nationality, ID number, portrait, residence units, address text,
 * issuing unit, licence class, number and expiry. The portrait, residence and issuing-unit steps
 * each have their own empty catch, so a failure there skips only that step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.CSDT.TraCuuGPLXTw;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.COMMON;
namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class frmThunhanHosoDVCong : Form
    {
        /// <summary>
        /// Puts every input control back to its empty default. Text fields become empty and combo
        /// boxes get an empty selected value. The date pickers receive DateTime.MinValue, which
        /// this form uses as its "no date" value.
        /// </summary>
        private void NhapMoiHS()
        {
            try
            {
                txtMaDK.Text = string.Empty;
                txtSoHS.Text = string.Empty;
                // The receiver field is not cleared: it is refilled with strNguoiTao, so it keeps
                // the current creator after each reset.
                txtNguoinhanHoso.Text = strNguoiTao;

                txtHoVaTen.Text = string.Empty;
                txtTenRutGon.Text = string.Empty;
                // Nationality defaults to the code "VNM" rather than being left unselected.
                cboQuocTich.SelectedValue = "VNM";

                txtSoCM_HC.Text = string.Empty;
                cboGioiTinh.SelectedValue = string.Empty;
                atxtTinh_NCap.Text = string.Empty;

                dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                atxMaNoiTT.Text = string.Empty;

                txtNoiTT.Text = string.Empty;
                atxMaNoiCT.Text = string.Empty;
                txtNoiCT.Text = string.Empty;
                AnhChanDung.Image = null;
                txtSoGPLXHCarr.Text = string.Empty;
                atxtDonViCapGPLXHCarr.Text = string.Empty;
                cboHangGPLXHCarr.SelectedValue = string.Empty;
                cboNoiCapGPLXHCarr.SelectedValue = string.Empty;
                txtNamCapDau.Text = string.Empty;
                txtNamDaHocLX.Text = string.Empty;
                atxtNoiDaHocLX.Text = string.Empty;
                txtLyDo.Text = string.Empty;
                txtMucDich.Text = string.Empty;
                dgvsHS_GT.DataSource = null;

                // The receive date starts at NguoiLX_HoSoBO.GetNgayHeThong(). When a lookup result
                // exists, LoadDuLieuMacDinhGPLXHC later overwrites it with DateTime.Today.
                dtpNgayNhanHS.SetDateTimeValue(NguoiLX_HoSoBO.GetNgayHeThong());
                dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgaySinh.SetDateTimeNullableValue(DateTime.MinValue);


                // Only TextBoxes that are direct children of grbTTBoSung are cleared. Text boxes
                // inside nested containers, and other control types in the group, keep their
                // contents.
                foreach (Control c in grbTTBoSung.Controls)
                {
                    if (c is TextBox)
                    {
                        c.Text = string.Empty;
                    }
                }
                // The registration code and file number are locked after every reset, so the user
                // cannot type them.
                txtMaDK.ReadOnly = true;
                txtSoHS.ReadOnly = true;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Fills the form from the stored lookup result. Any exception not caught by an inner try
        /// ends the method, and fields not yet reached stay at the blank defaults from NhapMoiHS.
        /// </summary>
        private void LoadDuLieuMacDinhGPLXHC()
        {
            try
            {

                // Resetting first stops values from an earlier load surviving in fields that the
                // current source leaves empty.
                NhapMoiHS();
                DM_DVHCEntity objDVHC = new DM_DVHCEntity();
                // The objTraCuuCapDoiSo result takes priority: objTraCuuCapDoiTw is read only when
                // it is null.
                if (objTraCuuCapDoiSo != null)
                {
                    #region Tra cuu gplx So

                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTen))
                    {
                        this.txtHoVaTen.Text = objTraCuuCapDoiSo.HoVaTen.ToString();
                    }
                    // The short name prefers HoVaTenIn as given. Otherwise it is the full name cut
                    // to 25 characters, so a 30-character HoVaTen yields its first 25 characters.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTenIn))
                    {
                        this.txtTenRutGon.Text = objTraCuuCapDoiSo.HoVaTenIn.ToString();
                    }
                    else if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTen))
                    {
                        if (objTraCuuCapDoiSo.HoVaTen.ToString().Length > 25)
                        {
                            this.txtTenRutGon.Text = objTraCuuCapDoiSo.HoVaTen.ToString().Substring(0, 25);
                        }
                        else
                        {
                            this.txtTenRutGon.Text = objTraCuuCapDoiSo.HoVaTen.ToString();
                        }
                    }
                    string ngaySinhHasFormat = string.Empty;
                    DateTime ngaySinhValue = DateTime.MinValue;
                    // Birth date is accepted in three shapes, chosen by string length: 4 (year
                    // only), 8 (yyyyMMdd, e.g. "19850315") and 10 (dd/MM/yyyy, e.g. "15/03/1985").
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.NgaySinh))
                    {
                        if (objTraCuuCapDoiSo.NgaySinh.Length == 4)
                        {
                            ngaySinhHasFormat = objTraCuuCapDoiSo.NgaySinh + "1231";
                            // A bare year is completed as 31 December, so "1985" becomes
                            // "19851231", which parses to 31/12/1985.
                            ngaySinhValue = DateTime.ParseExact(ngaySinhHasFormat, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 8)
                        {
                            ngaySinhHasFormat = objTraCuuCapDoiSo.NgaySinh.Trim();
                            ngaySinhValue = DateTime.ParseExact(ngaySinhHasFormat, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 10)
                        {
                            ngaySinhHasFormat = objTraCuuCapDoiSo.NgaySinh.Trim();
                            // A 10-character value that does not match dd/MM/yyyy throws
                            // FormatException. That exception reaches the outer catch, and every
                            // later field stays blank.
                            ngaySinhValue = DateTime.ParseExact(ngaySinhHasFormat, "dd/MM/yyyy", null);
                        }
                    }
                    // Any other length leaves ngaySinhValue at MinValue, so the birth date shows
                    // as empty.
                    dtpNgaySinh.SetDateTimeNullableValue(ngaySinhValue);
                    // A missing gender is filled as "M".
                    cboGioiTinh.SelectedValue = objTraCuuCapDoiSo.GioiTinh == null ? "M" : objTraCuuCapDoiSo.GioiTinh.ToString();
                    cboQuocTich.SelectedValue = objTraCuuCapDoiSo.MaQuocTich;
                    txtSoCM_HC.Text = objTraCuuCapDoiSo.SoCMT;
                    //Hinh anh chan dung
                    try
                    {
                        // The portrait string is base64-decoded and converted with
                        // FreeImageLib.jp2ToBitmap. If decoding fails, the image stays null from
                        // the reset.
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objTraCuuCapDoiSo.AnhChanDung));
                        this.AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch (Exception ex)
                    {

                    }
                    try
                    {
                        // The residence lookup runs only when NoiCT_MaDVQL has exactly three
                        // characters; otherwise both unit selectors stay empty.
                        if (objTraCuuCapDoiSo.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> ilDVHCSource = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiSo.NoiCT_MaDVHC, objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            IList<DM_DVHCEntity> ilDVHCSourceMaNoiTT = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiSo.NoiCT_MaDVHC, objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            atxMaNoiTT.DataSource = ilDVHCSourceMaNoiTT;
                            atxMaNoiCT.DataSource = ilDVHCSource;
                            // The same first match fills both the permanent and the current
                            // residence selectors. If the search returns no rows, indexing [0]
                            // throws and the catch leaves both selectors empty.
                            objDVHC = ilDVHCSourceMaNoiTT[0];
                            atxMaNoiTT.Value = objDVHC;
                            atxMaNoiTT.Text = objDVHC.TenDvhc;
                            atxMaNoiCT.Value = objDVHC;
                            atxMaNoiCT.Text = objDVHC.TenDvhc;
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    // The address text from NoiCT is copied into both address boxes, mirroring the
                    // unit selectors above.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.NoiCT))
                    {
                        txtNoiCT.Text = objTraCuuCapDoiSo.NoiCT;
                        txtNoiTT.Text = objTraCuuCapDoiSo.NoiCT;
                    }
                    // This replaces the system date set by NhapMoiHS with the local machine's
                    // date.
                    dtpNgayNhanHS.Value = DateTime.Today;
                    //Noi cap GPLXHC
                    try
                    {
                        DM_DonViGTVTEntity objDonViGTVT = new DM_DonViGTVTEntity();
                        objDonViGTVT.MaDV = objTraCuuCapDoiSo.NoiCapGPLX;
                        // A null issuing-unit code skips the lookup, leaving the unit field empty.
                        // A failed lookup or a null result is swallowed by the bare catch.
                        if (objDonViGTVT.MaDV != null)
                        {
                            objDonViGTVT = DM_DonViGTVTBOBase.SelectById(objDonViGTVT);
                            atxtDonViCapGPLXHCarr.Value = objDonViGTVT;
                            atxtDonViCapGPLXHCarr.Text = objDonViGTVT.TenDV;
                        }
                    }
                    catch
                    {
                    }
                    cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiSo.HangGPLX;
                    txtSoGPLXHCarr.Text = objTraCuuCapDoiSo.SoGPLX;
                    // A missing licence date (MinValue) shows as empty.
                    dtpNgayCapGPLXHCarr.Value = objTraCuuCapDoiSo.NgayCapGPLX;
                    // A null expiry date is passed as MinValue, the form's "no date" value.
                    dtpNgayHetHanGPLXHCarr.Value = objTraCuuCapDoiSo.NgayHHGPLX == null ? DateTime.MinValue : objTraCuuCapDoiSo.NgayHHGPLX.Value;
                    #endregion
                }
                else if (objTraCuuCapDoiTw != null)
                {
                    #region Tra cuu gplx Tw

                    // This source has no separate print name. The short name is always derived
                    // from HoVaTen, using the same 25-character cut.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.HoVaTen))
                    {
                        this.txtHoVaTen.Text = objTraCuuCapDoiTw.HoVaTen.ToString();
                        if (objTraCuuCapDoiTw.HoVaTen.ToString().Length > 25)
                        {
                            this.txtTenRutGon.Text = objTraCuuCapDoiTw.HoVaTen.ToString().Substring(0, 25);
                        }
                        else
                        {
                            this.txtTenRutGon.Text = objTraCuuCapDoiTw.HoVaTen.ToString();
                        }
                    }
                    string ngaySinhHasFormat = string.Empty;
                    DateTime ngaySinhValue = DateTime.MinValue;
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.NgaySinh))
                    {
                        if (objTraCuuCapDoiTw.NgaySinh.Length == 4)
                        {
                            ngaySinhHasFormat = objTraCuuCapDoiTw.NgaySinh + "1231";
                            ngaySinhValue = DateTime.ParseExact(ngaySinhHasFormat, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiTw.NgaySinh.Length == 8)
                        {
                            ngaySinhHasFormat = objTraCuuCapDoiTw.NgaySinh.Trim();
                            ngaySinhValue = DateTime.ParseExact(ngaySinhHasFormat, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiTw.NgaySinh.Length == 10)
                        {
                            ngaySinhHasFormat = objTraCuuCapDoiTw.NgaySinh.Trim();
                            ngaySinhValue = DateTime.ParseExact(ngaySinhHasFormat, "dd/MM/yyyy", null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(ngaySinhValue);
                    cboGioiTinh.SelectedValue = objTraCuuCapDoiTw.GioiTinh == null ? "M" : objTraCuuCapDoiTw.GioiTinh.ToString();
                    cboQuocTich.SelectedValue = objTraCuuCapDoiTw.MaQuocTich;
                    txtSoCM_HC.Text = objTraCuuCapDoiTw.SoCMT;
                    //Hinh anh chan dung
                    try
                    {
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objTraCuuCapDoiTw.AnhChanDung));
                        this.AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch (Exception ex)
                    {

                    }
                    try
                    {
                        // objDVHC is recreated here because this branch does not share the object
                        // prepared before the branch split.
                        objDVHC = new DM_DVHCEntity();
                        if (objTraCuuCapDoiTw.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> ilDVHCSourceMaNoiTT = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiTw.NoiCT_MaDVHC, objTraCuuCapDoiTw.NoiCT_MaDVQL);
                            IList<DM_DVHCEntity> ilDVHCSource = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiTw.NoiCT_MaDVHC, objTraCuuCapDoiTw.NoiCT_MaDVQL);
                            atxMaNoiTT.DataSource = ilDVHCSourceMaNoiTT;
                            atxMaNoiCT.DataSource = ilDVHCSource;
                            // As in the other branch, the first match fills both selectors, and an
                            // empty result list ends in the catch.
                            objDVHC = ilDVHCSourceMaNoiTT[0];
                            atxMaNoiTT.Value = objDVHC;
                            atxMaNoiTT.Text = objDVHC.TenDvhc;
                            atxMaNoiCT.Value = objDVHC;
                            atxMaNoiCT.Text = objDVHC.TenDvhc;
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.NoiCT))
                    {
                        txtNoiCT.Text = objTraCuuCapDoiTw.NoiCT;
                        txtNoiTT.Text = objTraCuuCapDoiTw.NoiCT;
                    }
                    // The receive date is again forced to DateTime.Today.
                    dtpNgayNhanHS.Value = DateTime.Today;
                    //Noi cap GPLXHC
                    try
                    {
                        DM_DonViGTVTEntity objDonViGTVT = new DM_DonViGTVTEntity();
                        objDonViGTVT.MaDV = objTraCuuCapDoiTw.NoiCapGPLX;
                        if (objDonViGTVT.MaDV != null)
                        {
                            objDonViGTVT = DM_DonViGTVTBOBase.SelectById(objDonViGTVT);
                            atxtDonViCapGPLXHCarr.Value = objDonViGTVT;
                            atxtDonViCapGPLXHCarr.Text = objDonViGTVT.TenDV;
                        }
                    }
                    catch
                    {
                    }
                    cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiTw.HangGPLX;
                    txtSoGPLXHCarr.Text = objTraCuuCapDoiTw.SoGPLX;
                    // This branch sets no licence issue date, so that picker keeps the MinValue
                    // set during the reset.
                    dtpNgayHetHanGPLXHCarr.Value = objTraCuuCapDoiTw.NgayHHGPLX == null ? DateTime.MinValue : objTraCuuCapDoiTw.NgayHHGPLX.Value;
                    #endregion
                }
            }
            catch (Exception ex)
            {

            };
        }
    }

}
