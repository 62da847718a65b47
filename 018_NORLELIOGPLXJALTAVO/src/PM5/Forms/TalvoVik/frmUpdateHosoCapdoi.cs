/*
 * Partial Windows Forms class that clears a record-entry form and refills it from one of two
 * lookup results. NhapMoiHS resets every input to its empty state. LoadDuLieuMacDinhGPLXHC calls
 * NhapMoiHS first, then copies the personal, address, photo and licence fields from obj, or from
 * objtw when obj is null. The Autocomplete helpers bind catalogue lists to the autocomplete boxes
 * that the fill step later writes into. Almost every step swallows its own exceptions, so a
 * failure leaves the affected controls at their reset values instead of stopping the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.COMMON;
using System.Collections;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Xml.Serialization;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.DM;
using SysBFun = NORLELIO.GPLX.BO.VPDK.BASE.SysFunctionBOBase;
using NORLELIO.GPLX.CSDT.TraCuuGPLXTw;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.TalvoVik
{
    public partial class frmUpdateHosoCapdoi : Form
    {
        #region Variables
        /// <summary>
        /// Default for the receiver-name box; NhapMoiHS copies it into txtNguoinhanHoso on every
        /// reset.
        /// </summary>
        string strNguoiTao;
        string MaDVHC;

        /// <summary>
        /// Alternative lookup result, read only when obj is null.
        /// </summary>
        NORLELIO.GPLX.CSDT.TraCuuGPLXTw.ObjTraCuuCapDoiTw objtw;
        /// <summary>
        /// Lookup result checked first by LoadDuLieuMacDinhGPLXHC; when set, objtw is ignored.
        /// </summary>
        NORLELIO.GPLX.CSDT.TracuuGplxSo.ObjTraCuuCapDoiSo obj;
        #endregion 

        #region Autocomplete
        /// <summary>
        /// Fills the autocomplete list for the former training place with units returned by
        /// SearchDonViGTVT for type "DT", showing TenDV and keeping MaDV as the value.
        /// </summary>
        private void AutoNapDV_GTVT_NoiHocLai()
        {
            string loaiDV = "DT";
            IList<DM_DonViGTVTEntity> dscty = DM_DonViGTVTBO.SearchDonViGTVT(loaiDV);
            atxtNoiDaHocLX.DataSource = dscty;
            atxtNoiDaHocLX.DisplayMember = "TenDV";
            atxtNoiDaHocLX.ValueMember = "MaDV";
        }

        /// <summary>
        /// Binds the administrative units returned for the given code to the permanent-address ward
        /// box, showing TenNganGon and keeping MaDvhc as the value.
        /// </summary>
        private void AutoNapDVHC_XP(string MaDVHC)
        {
            IList<DM_DVHCEntity> dscty = DM_DVHCBO.SearchDVHC(MaDVHC);
            atxtXa_PhuongTT.DataSource = dscty;
            atxtXa_PhuongTT.DisplayMember = "TenNganGon";
            atxtXa_PhuongTT.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Same lookup as AutoNapDVHC_XP, but it binds the result to the current-address ward box.
        /// </summary>
        private void AutoNapDVHCCT_XP(string MaDVHC)
        {
            IList<DM_DVHCEntity> dscty = DM_DVHCBO.SearchDVHC(MaDVHC);
            atxtXa_PhuongCT.DataSource = dscty;
            atxtXa_PhuongCT.DisplayMember = "TenNganGon";
            atxtXa_PhuongCT.ValueMember = "MaDvhc";
        }
        #endregion

        #region New
        /// <summary>
        /// Returns the form to a blank entry state. Empty dates are written as DateTime.MinValue
        /// through SetDateTimeNullableValue, nationality defaults to "VNM", and the receive date
        /// comes from GetNgayHeThong. Any exception is swallowed, so controls after the failing
        /// step keep their previous values.
        /// </summary>
        private void NhapMoiHS()
        {
            try
            {
                txtMaDK.Text = string.Empty;
                txtSoHS.Text = string.Empty;
                txtNguoinhanHoso.Text = strNguoiTao;

                #region Nhóm thông tin cơ bản

                txtHoVaTen.Text = string.Empty;
                txtTenRutGon.Text = string.Empty;
                cboQuocTich.SelectedValue = "VNM";
                txtSoCM_HC.Text = string.Empty;
                cboGioiTinh.SelectedValue = string.Empty;
                atxtTinh_NCap.Text = string.Empty;
                dtpexNgayCap.SetDateTimeNullableValue(DateTime.MinValue);
                atxtXa_PhuongTT.Text = string.Empty;
                txtDiaChiTT.Text = string.Empty;
                atxtXa_PhuongCT.Text = string.Empty;
                txtDiaChiCT.Text = string.Empty;
                AnhChanDung.Image = null;


                #endregion

                #region Nhóm thông tin GPLX hạng C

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
                dtpNgayNhanHS.SetDateTimeValue(NguoiLX_HoSoBO.GetNgayHeThong());
                dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgaySinh.SetDateTimeNullableValue(DateTime.MinValue);
                // reset các textbox
                foreach (Control ct in grbTTBoSung.Controls)
                {
                    if (ct is TextBox)
                    {
                        ct.Text = string.Empty;
                    }
                }
                dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue);
                // The registration code and file number boxes stay read-only after a reset, so the
                // user cannot type them.
                txtMaDK.ReadOnly = true;
                txtSoHS.ReadOnly = true;

                #endregion
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadDuLieu
        /// <summary>
        /// Resets the form, then copies data from obj if it is set, otherwise from objtw; if both
        /// are null the form stays blank. The outer catch ends the fill silently, so any uncaught
        /// error leaves the remaining fields at their reset values.
        /// </summary>
        private void LoadDuLieuMacDinhGPLXHC()
        {
            try
            {
                NhapMoiHS();
                // Placeholder entity; the obj branch replaces it with the first search result when
                // the address lookup succeeds.
                DM_DVHCEntity dvhc = new DM_DVHCEntity();
                if (obj != null)
                {
                    #region txtHoVaTen
                    if (!string.IsNullOrEmpty(obj.HoVaTen))
                        txtHoVaTen.Text = obj.HoVaTen.ToString();


                    #endregion

                    #region txtTenRutGon
                    // Uses the print name when present; otherwise the full name cut to 25
                    // characters. A 30-character name becomes its first 25 characters, and a
                    // 20-character name is kept whole.
                    if (!string.IsNullOrEmpty(obj.HoVaTenIn))
                    {
                        txtTenRutGon.Text = obj.HoVaTenIn.ToString();
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(obj.HoVaTen))
                            if (obj.HoVaTen.ToString().Length > 25)
                                txtTenRutGon.Text = obj.HoVaTen.ToString().Substring(0, 25);
                            else txtTenRutGon.Text = obj.HoVaTen.ToString();
                    }

                    #endregion txtTenRutGon

                    #region dtpNgaySinh
                    string NgaySinh = string.Empty;
                    DateTime date = DateTime.MinValue;
                    // Three birth-date forms are accepted by raw length: 4 (year only), 8
                    // (yyyyMMdd) and 10 (dd/MM/yyyy). Any other length leaves MinValue, which the
                    // picker treats as empty. A parse failure jumps to the outer catch and skips
                    // every later field.
                    if (!string.IsNullOrEmpty(obj.NgaySinh))
                    {
                        if (obj.NgaySinh.Length == 4)
                        {
                            // A year-only value is completed to 31 December of that year, e.g.
                            // "1985" becomes "19851231" and parses as 31 Dec 1985.
                            NgaySinh = obj.NgaySinh + "1231";
                            date = DateTime.ParseExact(NgaySinh, "yyyyMMdd", null);
                        }
                        else if (obj.NgaySinh.Length == 8)
                        {
                            NgaySinh = obj.NgaySinh.Trim();
                            date = DateTime.ParseExact(NgaySinh, "yyyyMMdd", null);
                        }
                        else if (obj.NgaySinh.Length == 10)
                        {
                            NgaySinh = obj.NgaySinh.Trim();
                            date = DateTime.ParseExact(NgaySinh, "dd/MM/yyyy", null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(date);
                    #endregion

                    #region cboGioiTinh
                    // Unlike the objtw branch, no default is supplied here; the gender value is
                    // converted to string and selected as is.
                    cboGioiTinh.SelectedValue = obj.GioiTinh.ToString();
                    #endregion

                    #region cboQuocTich
                    cboQuocTich.SelectedValue = obj.MaQuocTich;
                    #endregion

                    #region txtSoCM_HC
                    txtSoCM_HC.Text = obj.SoCMT;
                    #endregion

                    #region AnhChanDung
                    // The photo arrives as base64 text. It is decoded to bytes and converted to a
                    // bitmap by jp2ToBitmap. Bad or missing data is caught, and the picture stays
                    // empty from the reset.
                    try
                    {
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(obj.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch (Exception)
                    { }
                    #endregion

                    #region atxtXa_PhuongTT
                    try
                    {
                        // Runs only when the managing-unit code has exactly 3 characters. Both
                        // searches use identical arguments; one list feeds each ward box, and the
                        // first entry becomes the selection in both. An empty result throws on
                        // index 0 and is caught, leaving both boxes blank.
                        if (obj.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> ldv = DM_DVHCBO.Search_AuTo_TenDVHC(obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL);
                            IList<DM_DVHCEntity> ldv1 = DM_DVHCBO.Search_AuTo_TenDVHC(obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL);
                            atxtXa_PhuongTT.DataSource = ldv1;
                            atxtXa_PhuongCT.DataSource = ldv;
                            dvhc = ldv1[0];
                            atxtXa_PhuongTT.Value = dvhc;
                            atxtXa_PhuongTT.Text = dvhc.TenDvhc;

                            atxtXa_PhuongCT.Value = dvhc;
                            atxtXa_PhuongCT.Text = dvhc.TenDvhc;
                        }

                    }
                    catch (Exception)
                    { }

                    #endregion

                    #region txtDiaChiCT
                    // The same residence text fills both the current and permanent address boxes.
                    if (!string.IsNullOrEmpty(obj.NoiCT))
                    {
                        txtDiaChiCT.Text = obj.NoiCT;
                        txtDiaChiTT.Text = obj.NoiCT;
                    }
                    #endregion

                    #region dtpNgayNhanHS
                    // Overrides the GetNgayHeThong date that NhapMoiHS set, using the local
                    // machine date instead.
                    dtpNgayNhanHS.Value = DateTime.Today;
                    #endregion

                    #region atxtDonViCapGPLXHCarr
                    // Looks up the issuing unit by the code from the lookup result and shows its
                    // name. A failed lookup is caught and leaves the box empty.
                    try
                    {
                        DM_DonViGTVTEntity dv = new DM_DonViGTVTEntity();
                        dv.MaDV = obj.NoiCapGPLX;
                        if (dv.MaDV != null)
                        {
                            dv = DM_DonViGTVTBOBase.SelectById(dv);
                            atxtDonViCapGPLXHCarr.Value = dv;
                            atxtDonViCapGPLXHCarr.Text = dv.TenDV;
                        }

                    }
                    catch
                    { }
                    #endregion

                    #region cboHangGPLXHCarr
                    cboHangGPLXHCarr.SelectedValue = obj.HangGPLX;
                    #endregion

                    #region txtSoGPLX
                    txtSoGPLXHCarr.Text = obj.SoGPLX;
                    #endregion

                    #region dtpNgayHetHanGPLXHCarr
                    // A missing expiry date is written as DateTime.MinValue directly through
                    // Value, not through SetDateTimeNullableValue as in the reset.
                    dtpNgayHetHanGPLXHCarr.Value = obj.NgayHHGPLX == null ? DateTime.MinValue : obj.NgayHHGPLX.Value;
                    #endregion
                }
                else if (objtw != null)
                {
                    #region txtHoVaTen
                    // Mirrors the obj branch field by field with three differences. There is no
                    // print name, so the short name always comes from the full name. A null gender
                    // defaults to "M". The first search list is selected instead of the second.
                    if (!string.IsNullOrEmpty(objtw.HoVaTen))
                        txtHoVaTen.Text = objtw.HoVaTen.ToString();

                    #endregion

                    #region txtTenRutGon
                    // Truncates to 25 characters just as the obj branch does when it has no print
                    // name.
                    if (!string.IsNullOrEmpty(objtw.HoVaTen))
                        if (objtw.HoVaTen.ToString().Length > 25)
                            txtTenRutGon.Text = objtw.HoVaTen.ToString().Substring(0, 25);
                        else txtTenRutGon.Text = objtw.HoVaTen.ToString(); ;

                    #endregion txtTenRutGon

                    #region dtpNgaySinh
                    string NgaySinh = string.Empty;
                    DateTime date = DateTime.MinValue;
                    // Same length-based birth-date rules as the obj branch: 4 characters become 31
                    // December of that year, 8 use yyyyMMdd, 10 use dd/MM/yyyy.
                    if (!string.IsNullOrEmpty(objtw.NgaySinh))
                    {
                        if (objtw.NgaySinh.Length == 4)
                        {
                            NgaySinh = objtw.NgaySinh + "1231";
                            date = DateTime.ParseExact(NgaySinh, "yyyyMMdd", null);
                        }
                        else if (objtw.NgaySinh.Length == 8)
                        {
                            NgaySinh = objtw.NgaySinh.Trim();
                            date = DateTime.ParseExact(NgaySinh, "yyyyMMdd", null);
                        }
                        else if (objtw.NgaySinh.Length == 10)
                        {
                            NgaySinh = objtw.NgaySinh.Trim();
                            date = DateTime.ParseExact(NgaySinh, "dd/MM/yyyy", null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(date);
                    #endregion

                    #region cboGioiTinh
                    // A null gender falls back to "M"; any other value is selected as its string
                    // form.
                    cboGioiTinh.SelectedValue = objtw.GioiTinh == null ? "M" : (objtw.GioiTinh.ToString());
                    #endregion

                    #region cboQuocTich
                    cboQuocTich.SelectedValue = objtw.MaQuocTich;
                    #endregion

                    #region txtSoCM_HC
                    txtSoCM_HC.Text = objtw.SoCMT;
                    #endregion

                    #region AnhChanDung
                    // A photo that fails to decode or convert is caught, and the picture stays
                    // empty from the reset.
                    try
                    {
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objtw.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch (Exception)
                    { }
                    #endregion

                    #region atxtXa_PhuongTT
                    try
                    {
                        dvhc = new DM_DVHCEntity();
                        // Only a 3-character managing-unit code triggers the ward lookup. Here ldv
                        // supplies the selected entity, and an empty list is caught as in the obj
                        // branch.
                        if (objtw.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> ldv = DM_DVHCBO.Search_AuTo_TenDVHC(objtw.NoiCT_MaDVHC, objtw.NoiCT_MaDVQL);
                            IList<DM_DVHCEntity> ldv1 = DM_DVHCBO.Search_AuTo_TenDVHC(objtw.NoiCT_MaDVHC, objtw.NoiCT_MaDVQL);
                            atxtXa_PhuongTT.DataSource = ldv;
                            atxtXa_PhuongCT.DataSource = ldv1;
                            dvhc = ldv[0];
                            atxtXa_PhuongTT.Value = dvhc;
                            atxtXa_PhuongTT.Text = dvhc.TenDvhc;


                            atxtXa_PhuongCT.Value = dvhc;
                            atxtXa_PhuongCT.Text = dvhc.TenDvhc;
                        }

                    }
                    catch (Exception)
                    { }

                    #endregion

                    #region txtDiaChiCT
                    // Copies the residence text into both address boxes only when it is non-empty;
                    // otherwise both stay blank from the reset.
                    if (!string.IsNullOrEmpty(objtw.NoiCT))
                    {
                        txtDiaChiCT.Text = objtw.NoiCT;
                        txtDiaChiTT.Text = objtw.NoiCT;
                    }
                    #endregion

                    #region dtpNgayNhanHS
                    // Replaces the system date from the reset with today's local date, as in the
                    // obj branch.
                    dtpNgayNhanHS.Value = DateTime.Today;
                    #endregion

                    #region atxtDonViCapGPLXHCarr
                    // Issuing-unit lookup identical to the obj branch; a null code skips it, and
                    // an exception leaves the box empty.
                    try
                    {
                        DM_DonViGTVTEntity dv = new DM_DonViGTVTEntity();
                        dv.MaDV = objtw.NoiCapGPLX;
                        if (dv.MaDV != null)
                        {
                            dv = DM_DonViGTVTBOBase.SelectById(dv);
                            atxtDonViCapGPLXHCarr.Value = dv;
                            atxtDonViCapGPLXHCarr.Text = dv.TenDV;
                        }

                    }
                    catch
                    { }
                    #endregion

                    #region cboHangGPLXHCarr
                    cboHangGPLXHCarr.SelectedValue = objtw.HangGPLX;
                    #endregion

                    #region txtSoGPLX
                    txtSoGPLXHCarr.Text = objtw.SoGPLX;
                    #endregion

                    #region dtpNgayHetHanGPLXHCarr
                    // A null expiry date becomes DateTime.MinValue, set directly through Value.
                    dtpNgayHetHanGPLXHCarr.Value = objtw.NgayHHGPLX == null ? DateTime.MinValue : objtw.NgayHHGPLX.Value;
                    #endregion
                }

            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
