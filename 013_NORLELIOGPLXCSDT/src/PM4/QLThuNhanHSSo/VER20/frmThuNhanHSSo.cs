/*
 * Fills the licence-exchange intake form from one of two sources. The first is a lookup result
 * held in objTraCuuCapDoiSo or objTraCuuCapDoiTw. The second, in edit mode, is the stored driver
 * and application records fetched by registration code and file number. Both loading paths call
 * NhapMoiHS before writing fields, then copy values into text boxes, pickers and date controls,
 * turning birth-date strings into DateTime values. The photo, region and office lookups each sit
 * in their own empty catch so the rest can still load, while other exceptions stop the load and
 * show a message box. The edit path also sets iLoaiHS, blTrangThai, dtTmpNgayTao and
 * _lstGplxHienco, which are fields shared with the rest of the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON.CommonControls.Controls;
using System.Drawing.Imaging;
using NORLELIO.GPLX.CSDT.CONTROLS.Export;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.REPORT;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.CSDT.PM4.DONG_BO.CONTROL.Export;
using NORLELIO.GPLX.DM.MODEL;
using NORLELIO.GPLX.BO.DONG_BO;
using NORLELIO.GPLX.BO.DONG_BO.HIS;
using NORLELIO.GPLX.BO.XML;
using NORLELIO.GPLX.CaptureImage;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo;
using System.Security.Policy;
using NORLELIO.GPLX.Sign;
using NORLELIO.GPLX.CSDT.CONTROLS;
using NORLELIO.GPLX.SCANNER;
using NORLELIO.GPLX.CSDT.SCANNER;
using LORMETEC.GPLX.DAL.LINQData;
using Parameter = NORLELIO.GPLX.XML.Parameter;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NORLELIO.GPLX.XML.POCOS_MODEL;
using NORLELIO.GPLX.CSDT.GPLX.CHUNGTU;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public partial class frmThuNhanHSSo : Form
    {
        #region CapDoi _GPLX_Hoa_Co

        #region LoadDuLieu
        /// <summary>
        /// Fills the form from whichever licence lookup result is set, checking objTraCuuCapDoiSo
        /// first; objTraCuuCapDoiTw is read only when the first is null. A failure not caught
        /// inside is shown by the outer catch, and the form stays partly filled.
        /// </summary>
        private void LoadDuLieuMacDinhGPLXHC()
        {
            try
            {
                // NhapMoiHS is called before any field is written, so everything it does to the
                // form happens first and the values below are written over it.
                NhapMoiHS();

                DM_DVHCEntity objNoiTT = new DM_DVHCEntity();

                if (objTraCuuCapDoiSo != null)
                {
                    #region Đổi

                    // The full name is copied only when it is non-empty; an empty value leaves the
                    // text box as NhapMoiHS left it.
                    if (!String.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTen))
                    {
                        txtHoVaTen.Text = objTraCuuCapDoiSo.HoVaTen.ToString();
                    }
                    // A printed name from the lookup is used as it stands; only when it is empty
                    // is one derived from the full name.
                    if (!String.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTenIn))
                    {
                        txtHovatenIn.Text = objTraCuuCapDoiSo.HoVaTenIn.ToString();
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTen))
                        {
                            // The derived printed name is cut to the first 25 characters: a
                            // 30-character full name gives its first 25, while a 20-character name
                            // is copied whole.
                            if (objTraCuuCapDoiSo.HoVaTen.ToString().Length > 25)
                            {
                                txtHovatenIn.Text = objTraCuuCapDoiSo.HoVaTen.ToString().Substring(0, 25);
                            }
                            else
                            {
                                txtHovatenIn.Text = objTraCuuCapDoiSo.HoVaTen.ToString();
                            }
                        }
                    }

                    string sNgaySinh = String.Empty;
                    DateTime dt_NgaySinh = DateTime.MinValue;
                    if (!String.IsNullOrEmpty(objTraCuuCapDoiSo.NgaySinh))
                    {
                        // Length is measured before Trim, so a padded 8-digit value of length 9
                        // falls through to MinValue. A malformed value of the right length throws
                        // from ParseExact, which the outer catch reports.
                        if (objTraCuuCapDoiSo.NgaySinh.Length == 4)
                        {
                            // A year-only value is read as 31 December of that year, for example
                            // "1985" becomes "19851231" and parses to 31 Dec 1985.
                            sNgaySinh = objTraCuuCapDoiSo.NgaySinh + "1231";
                            dt_NgaySinh = DateTime.ParseExact(sNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 8)
                        {
                            sNgaySinh = objTraCuuCapDoiSo.NgaySinh.Trim();
                            // The eight-digit form is year, month, day, for example "19850307"
                            // parses to 7 March 1985.
                            dt_NgaySinh = DateTime.ParseExact(sNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 10)
                        {
                            sNgaySinh = objTraCuuCapDoiSo.NgaySinh.Trim();
                            // The ten-character form is day/month/year, for example "07/03/1985";
                            // with a null provider the "/" in the pattern matches the current
                            // culture's date separator.
                            dt_NgaySinh = DateTime.ParseExact(sNgaySinh, "dd/MM/yyyy", null);
                        }
                    }
                    // An empty value or any other length leaves DateTime.MinValue, the same value
                    // the edit path passes to these setters when a date is absent.
                    dtpNgaySinh.SetDateTimeNullableValue(dt_NgaySinh);
                    // A null gender selects "M"; any other value is selected by its string form.
                    cboGioiTinh.SelectedValue = objTraCuuCapDoiSo.GioiTinh == null ? "M" : objTraCuuCapDoiSo.GioiTinh.ToString();
                    cboQuocTich.SelectedValue = objTraCuuCapDoiSo.MaQuocTich;
                    txtSoCM_HC.Text = objTraCuuCapDoiSo.SoCMT;
                    try
                    {
                        // The portrait is base64 text decoded and handed to
                        // FreeImageLib.jp2ToBitmap; a null or undecodable value throws into the
                        // empty catch and the picture box keeps its current image.
                        AnhChanDung.Image = (Image)FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objTraCuuCapDoiSo.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch
                    {

                    }
                    try
                    {
                        // Region pickers are set only when the management code's string form has
                        // exactly three characters. Both pickers are filled from the
                        // permanent-address codes, so residence and permanent address start out
                        // the same.
                        if (objTraCuuCapDoiSo.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            var lstObjectNoiTT = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiSo.NoiCT_MaDVHC, objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            var lstObjectNoiCT = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiSo.NoiCT_MaDVHC, objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            atxMaNoiTT.DataSource = lstObjectNoiTT;
                            atxMaNoiCT.DataSource = lstObjectNoiCT;

                            // Both pickers are set to the first entry of the residence list. An
                            // empty list makes this index throw, and the empty catch leaves both
                            // pickers bound but with nothing selected.
                            var d = lstObjectNoiTT[0];
                            atxMaNoiTT.Value = d;
                            atxMaNoiTT.Text = d.TenDvhc;
                            atxMaNoiCT.Value = d;
                            atxMaNoiCT.Text = d.TenDvhc;
                        }
                    }
                    catch
                    {

                    }
                    // The same free-text address fills both the permanent-address and residence
                    // boxes, in line with the pickers above.
                    if (!String.IsNullOrEmpty(objTraCuuCapDoiSo.NoiCT))
                    {
                        txtNoiCT.Text = objTraCuuCapDoiSo.NoiCT;
                        txtNoiTT.Text = objTraCuuCapDoiSo.NoiCT;
                    }
                    // The receipt date is always today in this path, whatever the lookup holds.
                    dtpNgayNhanHS.Value = DateTime.Today;

                    try
                    {
                        NORLELIO.GPLX.DAL.VPDK.Entities.DM_DonViGTVTEntity obj = new DM_DonViGTVTEntity();
                        obj.MaDV = objTraCuuCapDoiSo.NoiCapGPLX;
                        // The issuing office is looked up by its code only when the code is
                        // non-null; any failure in the lookup is swallowed and the picker stays as
                        // it was.
                        if (obj.MaDV != null)
                        {
                            obj = DM_DonViGTVTBOBase.SelectById(obj);
                            atxtDonViCapGPLXHCarr.Value = obj;
                            atxtDonViCapGPLXHCarr.Text = obj.TenDV;
                        }
                    }
                    catch
                    {

                    }

                    cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiSo.HangGPLX;

                    txtSoGPLXHCarr.Text = objTraCuuCapDoiSo.SoGPLX;
                    // A missing expiry date becomes DateTime.MinValue and is assigned to Value
                    // directly, not through the nullable setter used for the birth date.
                    dtpNgayHetHanGPLXHCarr.Value = objTraCuuCapDoiSo.NgayHHGPLX == null ? DateTime.MinValue : objTraCuuCapDoiSo.NgayHHGPLX.Value;
                    // Years of driving is the current year minus NamHocGPLX, so a learning year 14
                    // years back gives "14"; a null year gives empty text.
                    txtSoNamLX.Text = objTraCuuCapDoiSo.NamHocGPLX != null ? (DateTime.Today.Year - objTraCuuCapDoiSo.NamHocGPLX).ToString() : string.Empty;
                    #endregion
                }
                else if (objTraCuuCapDoiTw != null)
                {
                    # region Đổi


                    // In this branch the printed name is always derived from the full name with
                    // the same 25-character cut, since no separate printed-name value is read.
                    if (!String.IsNullOrEmpty(objTraCuuCapDoiTw.HoVaTen))
                    {
                        txtHoVaTen.Text = objTraCuuCapDoiTw.HoVaTen.ToString();
                        if (objTraCuuCapDoiTw.HoVaTen.ToString().Length > 25)
                        {
                            txtHovatenIn.Text = objTraCuuCapDoiTw.HoVaTen.ToString().Substring(0, 25);
                        }
                        else
                        {
                            txtHovatenIn.Text = objTraCuuCapDoiTw.HoVaTen.ToString();
                        }
                    }

                    string sNgaySinh = string.Empty;
                    DateTime dt_NgaySinh = DateTime.MinValue;
                    // Birth dates are read with the same three accepted lengths as in the So
                    // branch, and any other length leaves MinValue.
                    if (!String.IsNullOrEmpty(objTraCuuCapDoiTw.NgaySinh))
                    {
                        if (objTraCuuCapDoiTw.NgaySinh.Length == 4)
                        {
                            sNgaySinh = objTraCuuCapDoiTw.NgaySinh + "1231";
                            dt_NgaySinh = DateTime.ParseExact(sNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiTw.NgaySinh.Length == 8)
                        {
                            sNgaySinh = objTraCuuCapDoiTw.NgaySinh.Trim();
                            dt_NgaySinh = DateTime.ParseExact(sNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiTw.NgaySinh.Length == 10)
                        {
                            sNgaySinh = objTraCuuCapDoiTw.NgaySinh.Trim();
                            dt_NgaySinh = DateTime.ParseExact(sNgaySinh, "dd/MM/yyyy", null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(dt_NgaySinh);
                    cboGioiTinh.SelectedValue = objTraCuuCapDoiTw.GioiTinh == null ? "M" : objTraCuuCapDoiTw.GioiTinh.ToString();
                    cboQuocTich.SelectedValue = objTraCuuCapDoiTw.MaQuocTich;
                    txtSoCM_HC.Text = objTraCuuCapDoiTw.SoCMT;
                    try
                    {
                        AnhChanDung.Image = (Image)FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objTraCuuCapDoiTw.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch
                    {

                    }
                    try
                    {
                        objNoiTT = new DM_DVHCEntity();
                        // As in the So branch, both region pickers come from the permanent-address
                        // codes and take the first residence match, and an empty result is
                        // swallowed by the catch below.
                        if (objTraCuuCapDoiTw.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            var lstObjectNoiTT = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiTw.NoiCT_MaDVHC, objTraCuuCapDoiTw.NoiCT_MaDVQL);
                            var lstObjectNoiCT = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiTw.NoiCT_MaDVHC, objTraCuuCapDoiTw.NoiCT_MaDVQL);
                            atxMaNoiTT.DataSource = lstObjectNoiTT;
                            atxMaNoiCT.DataSource = lstObjectNoiCT;

                            var d = lstObjectNoiTT[0];
                            atxMaNoiTT.Value = d;
                            atxMaNoiTT.Text = d.TenDvhc;
                            atxMaNoiCT.Value = d;
                            atxMaNoiCT.Text = d.TenDvhc;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    // The free-text address is copied to both boxes only when it is non-empty.
                    if (!String.IsNullOrEmpty(objTraCuuCapDoiTw.NoiCT))
                    {
                        txtNoiCT.Text = objTraCuuCapDoiTw.NoiCT;
                        txtNoiTT.Text = objTraCuuCapDoiTw.NoiCT;
                    }
                    dtpNgayNhanHS.Value = DateTime.Today;

                    try
                    {
                        NORLELIO.GPLX.DAL.VPDK.Entities.DM_DonViGTVTEntity obj = new DM_DonViGTVTEntity();
                        obj.MaDV = objTraCuuCapDoiTw.NoiCapGPLX;

                        // The issuing office is fetched only for a non-null code, with failures
                        // swallowed as in the other branch.
                        if (obj.MaDV != null)
                        {
                            obj = DM_DonViGTVTBOBase.SelectById(obj);
                            atxtDonViCapGPLXHCarr.Value = obj;
                            atxtDonViCapGPLXHCarr.Text = obj.TenDV;
                        }
                    }
                    catch
                    {

                    }

                    cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiTw.HangGPLX;

                    txtSoGPLXHCarr.Text = objTraCuuCapDoiTw.SoGPLX;
                    dtpNgayHetHanGPLXHCarr.Value = objTraCuuCapDoiTw.NgayHHGPLX == null ? DateTime.MinValue : objTraCuuCapDoiTw.NgayHHGPLX.Value;
                    // The years-of-driving sum is the same as in the So branch; a null learning
                    // year gives an empty string.
                    txtSoNamLX.Text = objTraCuuCapDoiTw.NamHocGPLX != null ? (DateTime.Today.Year - objTraCuuCapDoiTw.NamHocGPLX).ToString() : "";

                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// Mặc định dữ liệu hồ sơ cấp đổi bình thường
        /// </summary>
        private void LoadDuLieuMacDinh(string MaDKText, string SoHoSoText)
        {
            try
            {
                // Stored data is loaded only in edit mode. For a new file the else branch only
                // sets the expected return date.
                if (isEdit)
                {
                    NhapMoiHS();
                    NguoiLXEntity objNguoiLX = new NguoiLXEntity();
                    objNguoiLX.MaDK = MaDKText;

                    // The code and file-number boxes are filled from the arguments before the
                    // fetch, so they show even when a later step throws to the outer catch.
                    txtMaDK.Text = MaDKText;
                    txtSoHS.Text = SoHoSoText;

                    // The driver record is keyed by registration code alone, while the application
                    // record below also needs the file number.
                    objNguoiLX = NguoiLXBOBase.SelectById(objNguoiLX);
                    // Both names are trimmed as read, so a null name throws here and the load
                    // stops with the remaining fields untouched.
                    txtHoVaTen.Text = objNguoiLX.HoVaTen.Trim();
                    txtHovatenIn.Text = objNguoiLX.HoVaTenIn.Trim();
                    string sNgaySinh = string.Empty;
                    DateTime dt_NgaySinh = DateTime.MinValue;
                    // Only year-only and eight-digit birth dates are read in this path; a
                    // ten-character day/month/year value, which the lookup path accepts, leaves
                    // MinValue.
                    if (!string.IsNullOrEmpty(objNguoiLX.NgaySinh))
                    {
                        if (objNguoiLX.NgaySinh.Length == 4)
                        {
                            sNgaySinh = objNguoiLX.NgaySinh + "1231";
                            dt_NgaySinh = DateTime.ParseExact(sNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objNguoiLX.NgaySinh.Length == 8)
                        {
                            sNgaySinh = objNguoiLX.NgaySinh.Trim();
                            dt_NgaySinh = DateTime.ParseExact(sNgaySinh, "yyyyMMdd", null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(dt_NgaySinh);
                    cboQuocTich.SelectedValue = objNguoiLX.MaQuocTich;
                    // Unlike the lookup path, there is no "M" default here; the stored gender is
                    // selected by its string form.
                    cboGioiTinh.SelectedValue = objNguoiLX.GioiTinh.ToString();
                    blTrangThai = objNguoiLX.TrangThai;

                    txtSoCM_HC.Text = objNguoiLX.SoCMT;
                    txtCMNDCu.Text = objNguoiLX.SO_CMND_CU;
                    // A missing ID issue date goes through the nullable setter as MinValue; a
                    // present one goes through SetDateTimeValue.
                    if (!objNguoiLX.NgayCapCMT.HasValue)
                    {
                        dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayCapCMT.SetDateTimeValue(Convert.ToDateTime(objNguoiLX.NgayCapCMT));
                    }
                    try
                    {
                        NORLELIO.GPLX.DAL.VPDK.Entities.DM_DVHCEntity obj = new DM_DVHCEntity();
                        // SearchMaDVHC is called once to test for a match and again to take it. No
                        // match clears the picker's Value, and any exception is swallowed.
                        if (NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiCapCMT) != null)
                        {
                            obj = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiCapCMT);
                            atxNoiCapCMT.Value = obj;
                            atxNoiCapCMT.Text = obj.TenNganGon;
                        }
                        else
                        {
                            atxNoiCapCMT.Value = null;
                        }
                    }
                    catch
                    {

                    }
                    DM_DVHCEntity objDMDVHC_NoiTT = new DM_DVHCEntity();
                    IList<NORLELIO.GPLX.DAL.VPDK.Entities.DM_DVHCEntity> lstDVHC_TT;
                    // Residence and permanent-address pickers are filled separately here, each
                    // from its own codes and only when its MaDVQL has three characters. An empty
                    // match list leaves the picker empty and the load goes on.
                    if (objNguoiLX.NoiTT_MaDVQL.ToString().Length == 3)
                    {
                        lstDVHC_TT = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.Search_AuTo_TenDVHC(objNguoiLX.NoiTT_MaDVHC, objNguoiLX.NoiTT_MaDVQL);
                        atxMaNoiTT.DataSource = lstDVHC_TT;
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";
                        if (lstDVHC_TT.Count > 0)
                        {
                            objDMDVHC_NoiTT = lstDVHC_TT[0];
                            atxMaNoiTT.Value = objDMDVHC_NoiTT;
                            atxMaNoiTT.Text = objDMDVHC_NoiTT.TenDvhc;
                        }
                    }
                    DM_DVHCEntity objDMDVHC_NoiCT = new DM_DVHCEntity();
                    IList<NORLELIO.GPLX.DAL.VPDK.Entities.DM_DVHCEntity> lstDVHC_CT;
                    if (objNguoiLX.NoiCT_MaDVQL.ToString().Length == 3)
                    {
                        lstDVHC_CT = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.Search_AuTo_TenDVHC(objNguoiLX.NoiCT_MaDVHC, objNguoiLX.NoiCT_MaDVQL);
                        atxMaNoiCT.DataSource = lstDVHC_CT;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        if (lstDVHC_CT.Count > 0)
                        {
                            objDMDVHC_NoiCT = lstDVHC_CT[0];
                            atxMaNoiCT.Value = objDMDVHC_NoiCT;
                            atxMaNoiCT.Text = objDMDVHC_NoiCT.TenDvhc;
                        }
                    }

                    // The free-text addresses are copied whether or not the region codes above
                    // matched a list entry.
                    txtNoiTT.Text = objNguoiLX.NoiTT;
                    txtNoiCT.Text = objNguoiLX.NoiCT;


                    NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity objNguoiLXHoSo = new NguoiLX_HoSoEntity();
                    objNguoiLXHoSo.MaDK = MaDKText;
                    objNguoiLXHoSo.SoHoSo = SoHoSoText;

                    // The application record is fetched by both registration code and file number.
                    objNguoiLXHoSo = NguoiLX_HoSoBOBase.SelectById(objNguoiLXHoSo);

                    txtNguoinhanHoso.Text = objNguoiLXHoSo.NguoiNhanHSo;
                    #region Chuyen ANh Tu Camera vao len hinh
                    // In this path the portrait comes from the stored DuongDanAnh via
                    // HienThiAnhChanDung, not from base64 data.
                    HienThiAnhChanDung(objNguoiLXHoSo.DuongDanAnh);
                    #endregion
                    if (objNguoiLXHoSo.NgayNhanHSo == null)
                    {
                        dtpNgayNhanHS.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayNhanHS.SetDateTimeValue(Convert.ToDateTime(objNguoiLXHoSo.NgayNhanHSo));
                    }

                    // iLoaiHS keeps the file-type code on the form, and the same code is used next
                    // to look up the type's group.
                    iLoaiHS = objNguoiLXHoSo.MaLoaiHs;

                    DM_LoaiHSoEntity objLoaiHS = new DM_LoaiHSoEntity();
                    objLoaiHS.MaLoaiHs = iLoaiHS;
                    objLoaiHS = DM_LoaiHSoBOBase.SelectById(objLoaiHS);
                    if (objLoaiHS != null)
                    {
                        // Groups "1" to "5" each check one radio button. Any other group, or a
                        // type that is not found, leaves the radios as they were, and cboLoaiHS is
                        // set only when the type is found.
                        switch (objLoaiHS.Nhom)
                        {
                            case "1":
                                rdbKhongPhaiSH.Checked = true;
                                break;
                            case "2":
                                rdbPhaiSH.Checked = true;
                                break;
                            case "3":
                                rdbNguoiNuocNgoai.Checked = true;
                                break;
                            case "4":
                                rdbTongCucII.Checked = true;
                                break;
                            case "5":
                                rdbQuocTe.Checked = true;
                                break;
                        }

                        cboLoaiHS.SelectedValue = objNguoiLXHoSo.MaLoaiHs;
                    }

                    // NapHangGPLX runs before cboHangGPLX.SelectedValue is assigned, so whatever
                    // it does to that list is done before the stored class is selected; a null
                    // class selects an empty string.
                    NapHangGPLX();
                    cboHangGPLX.SelectedValue = (object)objNguoiLXHoSo.HangGPLX == null ? string.Empty : objNguoiLXHoSo.HangGPLX;

                    // bindHS_GT receives the code and file number just written to the text boxes,
                    // which hold the method's arguments.
                    bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());

                    #region Nạp dữ liệu thông tin cấp đổi cũ
                    // The seven held-licence fields are turned into strings and passed to
                    // SetGPLXHCInfo, whose returned list replaces the empty one created just
                    // before.
                    String tmpSoGPLX = objNguoiLXHoSo.SoGPLXDaCo.ToString();
                    String tmpHangGPLX = objNguoiLXHoSo.HangGPLXDaCo.ToString();
                    String tmpDonViCapGPLX = objNguoiLXHoSo.DonViCapGPLXDaCo.ToString();
                    String tmpNoiCapGPLX = objNguoiLXHoSo.NoiCapGPLXDaCo.ToString();
                    String tmpNgayCapGPLX = objNguoiLXHoSo.NgayCapGPLXDaCo.ToString();
                    String tmpNgayTrungTuyen = objNguoiLXHoSo.NgayTTGPLXDaCo.ToString();
                    String tmpNgayHetHanGPLX = objNguoiLXHoSo.NgayHHGPLXDaCo.ToString();
                    _lstGplxHienco = new List<NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10.GPLXHCEntity>();
                    _lstGplxHienco = SetGPLXHCInfo(tmpSoGPLX, tmpHangGPLX, tmpDonViCapGPLX, tmpNoiCapGPLX, tmpNgayCapGPLX, tmpNgayTrungTuyen, tmpNgayHetHanGPLX);
                    // The grid is unbound first and column generation is off, so it rebinds to the
                    // new list using its existing columns.
                    dgvsGPLXHCarr.DataSource = null;
                    dgvsGPLXHCarr.AutoGenerateColumns = false;
                    dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                    #endregion

                    #region Nạp dữ liệu Giấy Phép đã có
                    txtNamCapDau.Text = objNguoiLXHoSo.NamcapLandau.ToString().Trim();
                    DM_DonViGTVTEntity objGPLXHC_DonViDaHoc = new DM_DonViGTVTEntity();
                    txtNamDaHocLX.Text = objNguoiLXHoSo.NamHocLX.ToString();
                    objGPLXHC_DonViDaHoc.MaDV = objNguoiLXHoSo.DonViHocLX;

                    // The training unit is fetched only for a non-null code. This lookup has no
                    // catch of its own, so a failure here ends the load through the outer catch.
                    if (objGPLXHC_DonViDaHoc.MaDV != null)
                    {
                        objGPLXHC_DonViDaHoc = DM_DonViGTVTBOBase.SelectById(objGPLXHC_DonViDaHoc);
                        atxtNoiDaHocLX.Value = objGPLXHC_DonViDaHoc;
                        atxtNoiDaHocLX.Text = objGPLXHC_DonViDaHoc.TenDV;
                    }
                    txtSoNamLX.Text = objNguoiLXHoSo.SoNamLX.ToString();
                    txtSoKmLX.Text = objNguoiLXHoSo.SoKmLXAnToan.ToString();
                    txtLyDo.Text = objNguoiLXHoSo.LyDoCapDoi;
                    txtMucDich.Text = objNguoiLXHoSo.MucDichCapDoi;
                    txtGhiChu.Text = objNguoiLXHoSo.GhiChu;
                    // Exam data is read only when the must-test radio is checked, which group "2"
                    // above does.
                    if (rdbPhaiSH.Checked)
                    {
                        XuLy_KySatHach(objNguoiLXHoSo.MaKySH);
                        // NoiDungSH maps to the two exam boxes: 3 checks both, 2 checks theory
                        // only, 7 checks practical only, and any other value or null clears both.
                        if (objNguoiLXHoSo.NoiDungSH == 3)
                        {
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = true;
                        }
                        else if (objNguoiLXHoSo.NoiDungSH == 2)
                        {
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = false;
                        }
                        else if (objNguoiLXHoSo.NoiDungSH == 7)
                        {
                            chkSHLyThuyet.Checked = false;
                            chkSHThucHanh.Checked = true;
                        }
                        else
                        {
                            chkSHLyThuyet.Checked = false;
                            chkSHThucHanh.Checked = false;
                        }
                    }

                    #endregion
                    // The expected return date follows the same null-to-MinValue rule as the other
                    // dates here.
                    if (objNguoiLXHoSo.NgayHenTra == null)
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeValue(Convert.ToDateTime(objNguoiLXHoSo.NgayHenTra));
                    }
                    dtTmpNgayTao = objNguoiLX.NgayTao;
                    // A null IN_GPLX selects index 0; otherwise the stored number is used directly
                    // as the index, and one outside the list's range throws to the outer catch.
                    cboInGplx.SelectedIndex = objNguoiLXHoSo.IN_GPLX == null ? 0 : objNguoiLXHoSo.IN_GPLX.Value;
                    // Courier and international-licence data load last, keyed by the registration
                    // code and, for the latter, also by the file type.
                    ChuyenPhatNhanh_LoadData(objNguoiLX.MaDK);
                    GplxQuocte_LoadData(objNguoiLX.MaDK, objNguoiLXHoSo.MaLoaiHs);
                }
                else
                {
                    // For a new file the expected return date is set to seven days from today, and
                    // no other field is touched here.
                    dtpNgayTraGPLXDukien.SetDateTimeValue(DateTime.Today.AddDays(7));
                }
            }
            catch (Exception ex)
            {
                // Any exception not caught inside ends the load at the failing step and is shown
                // here, with the fields already set left as they are.
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
