/*
 * Fills the driver-licence registration form's controls, either from a looked-up record or from a
 * saved driver and application. LoadDuLieuMacDinhGPLXHC always clears the form with NhapMoiHS
 * first. It then copies identity, residence, portrait and current-licence data from
 * objTraCuuCapDoiSo, or from objTraCuuCapDoiTw when the first is null. LoadDuLieuMacDinh branches
 * on isEdit. When editing, it clears the form, reads the driver by MaDK and the application by
 * MaDK plus SoHoSo, and fills every section, also setting the fields blTrangThai, iLoaiHS,
 * displayImage, _lstGplxHienco and dtTmpNgayTao. Otherwise it only sets a default return date; the
 * lookup method hides errors, while the edit method shows them in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.COMMON;
using System.Drawing;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.BO.VPDK;
using System.Data.Linq;
using System.Collections;
using NORLELIO.GPLX.COMMON.Constant;
using System.Data.SqlClient;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.CSDT.PM4.DTO;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public partial class frmDangkyCapdoiGplx : Form
    {
        #region Xử lý ngoài sự kiện phóng to
        /// <summary>
        /// Load Dữ liệu mặc định gplxhc
        /// </summary>
        private void LoadDuLieuMacDinhGPLXHC()
        {
            // Any exception that reaches this outer catch is dropped without a message, so every
            // step after the failing one is skipped and those controls keep what NhapMoiHS left in
            // them.
            try
            {
                // Clear giá trị trước khi nhập mới form
                NhapMoiHS();
                // Placeholder that is replaced by the first residence lookup result below; it
                // stays an empty entity if that lookup never runs or fails.
                DM_DVHCEntity dmDVHCGTEntity = new DM_DVHCEntity();

                // objTraCuuCapDoiSo wins when both lookup objects are set; if both are null,
                // nothing is filled and the form stays cleared.
                if (objTraCuuCapDoiSo != null)
                {

                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTen))
                    {
                        txtHoVaTen.Text = objTraCuuCapDoiSo.HoVaTen.ToString();
                    }
                    // The printed name uses HoVaTenIn when it has text; otherwise it falls back to
                    // HoVaTen cut to its first 25 characters, so a 30-character name yields only
                    // characters 1 to 25.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTenIn))
                    {
                        txtHovatenIn.Text = objTraCuuCapDoiSo.HoVaTenIn.ToString();
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTen))
                        {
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

                    string tmpText = string.Empty;
                    // tmpDate stays DateTime.MinValue when the birth date is empty or its length
                    // is not 4, 8 or 10, and that value is what gets passed to the picker.
                    DateTime tmpDate = DateTime.MinValue;
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.NgaySinh))
                    {
                        // A 4-character value holds only a year, so it is completed to the last
                        // day of that year: "1985" becomes "19851231", which parses to 31 December
                        // 1985.
                        if (objTraCuuCapDoiSo.NgaySinh.Length == 4)
                        {
                            tmpText = objTraCuuCapDoiSo.NgaySinh + "1231";
                            tmpDate = DateTime.ParseExact(tmpText, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 8)
                        {
                            tmpText = objTraCuuCapDoiSo.NgaySinh.Trim();
                            tmpDate = DateTime.ParseExact(tmpText, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 10)
                        {
                            tmpText = objTraCuuCapDoiSo.NgaySinh.Trim();
                            // A 10-character value such as "15/03/1990" is read day first. A
                            // string that does not match its format makes ParseExact throw
                            // FormatException, which ends the whole fill through the outer catch.
                            tmpDate = DateTime.ParseExact(tmpText, "dd/MM/yyyy", null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(tmpDate);
                    cboGioiTinh.SelectedValue = objTraCuuCapDoiSo.GioiTinh.ToString();
                    cboQuocTich.SelectedValue = objTraCuuCapDoiSo.MaQuocTich;
                    txtSoCM_HC.Text = objTraCuuCapDoiSo.SoCMT;
                    
                    #region Anh chan dung
                    // The portrait is decoded from base64 and then passed to
                    // FreeImageLib.jp2ToBitmap. A null or malformed string, or a failed decode, is
                    // ignored here, leaving the picture box unchanged.
                    try
                    {
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objTraCuuCapDoiSo.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch (Exception)
                    {
                    }
                    #endregion

                    #region Nơi thường trú
                    try
                    {
                        // The lookup runs only when NoiCT_MaDVQL converts to exactly 3 characters.
                        // Both lists are fetched with the current-residence codes, so the
                        // permanent-residence picker also shows the current-residence unit.
                        if (objTraCuuCapDoiSo.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> _lstManoitt = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiSo.NoiCT_MaDVHC, objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            IList<DM_DVHCEntity> _lstManoict = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiSo.NoiCT_MaDVHC, objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            atxMaNoiTT.DataSource = _lstManoitt;
                            atxMaNoiCT.DataSource = _lstManoict;

                            // Both pickers take the first item of the first list. On an empty list
                            // the index throws, the inner catch swallows it, and the pickers keep
                            // their data sources but get no selected value.
                            dmDVHCGTEntity = _lstManoitt[0];                           
                            atxMaNoiTT.Value = dmDVHCGTEntity;
                            atxMaNoiTT.Text = dmDVHCGTEntity.TenDvhc;

                            atxMaNoiCT.Value = dmDVHCGTEntity;
                            atxMaNoiCT.Text = dmDVHCGTEntity.TenDvhc;
                        }
                    }
                    catch (Exception) { }
                    // Only one address text exists in the lookup data, so it is copied into both
                    // the current and the permanent address boxes.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.NoiCT))
                    {
                        txtNoiCT.Text = objTraCuuCapDoiSo.NoiCT;
                        txtNoiTT.Text = objTraCuuCapDoiSo.NoiCT;
                    }
                    #endregion

                    #region GPLX HC
                  
                    // Ngày ngày nhận hồ sơ

                    dtpNgayNhanHS.Value = DateTime.Today;

                    // Nơi cấp GPLXHC


                    try
                    {
                        // Only the issuing unit's code is known here, so a lookup by id is needed
                        // to get TenDV for display. Any failure in this block leaves the unit
                        // picker empty without a message.
                        DM_DonViGTVTEntity tmpDM_DonViGTVTEntity = new DM_DonViGTVTEntity
                                                                       {
                                                                           MaDV = objTraCuuCapDoiSo.NoiCapGPLX
                                                                       };

                        if (tmpDM_DonViGTVTEntity.MaDV != null)
                        {
                            tmpDM_DonViGTVTEntity = DM_DonViGTVTBOBase.SelectById(tmpDM_DonViGTVTEntity);

                            atxtDonViCapGPLXHCarr.Value = tmpDM_DonViGTVTEntity;
                            atxtDonViCapGPLXHCarr.Text = tmpDM_DonViGTVTEntity.TenDV;
                        }
                    }
                    catch
                    {
                    }

                    // Ngày ngày cấp gplx HC
                    cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiSo.HangGPLX;
                    txtSoGPLXHCarr.Text = objTraCuuCapDoiSo.SoGPLX;
                    // A missing expiry date is written as DateTime.MinValue instead of leaving the
                    // previous value in the picker.
                    dtpNgayHetHanGPLXHCarr.Value = objTraCuuCapDoiSo.NgayHHGPLX == null ? DateTime.MinValue : (DateTime)objTraCuuCapDoiSo.NgayHHGPLX;                   
                    // Years of driving are the current year minus NamHocGPLX; for example, a
                    // NamHocGPLX of 2010 shows 14 when the current year is 2024. A null value
                    // leaves the box empty.
                    txtSoNamLX.Text = objTraCuuCapDoiSo.NamHocGPLX != null? (DateTime.Today.Year - objTraCuuCapDoiSo.NamHocGPLX).ToString(): string.Empty;
                    #endregion

                }
                else if (objTraCuuCapDoiTw != null)
                {
                    // In this branch the printed name is always taken from HoVaTen and cut to 25
                    // characters; an empty HoVaTen leaves both name boxes blank.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.HoVaTen))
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

                    string tmpText = string.Empty;
                    DateTime tmpDate = DateTime.MinValue;
                    // Birth-date lengths 4, 8 and 10 are handled exactly as in the branch above.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.NgaySinh))
                    {
                        if (objTraCuuCapDoiTw.NgaySinh.Length == 4)
                        {
                            tmpText = objTraCuuCapDoiTw.NgaySinh + "1231";
                            tmpDate = DateTime.ParseExact(tmpText, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiTw.NgaySinh.Length == 8)
                        {
                            tmpText = objTraCuuCapDoiTw.NgaySinh.Trim();
                            tmpDate = DateTime.ParseExact(tmpText, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiTw.NgaySinh.Length == 10)
                        {
                            tmpText = objTraCuuCapDoiTw.NgaySinh.Trim();
                            tmpDate = DateTime.ParseExact(tmpText, "dd/MM/yyyy", null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(tmpDate);
                    // A null gender selects "M" here, so ToString is never called on null.
                    cboGioiTinh.SelectedValue = objTraCuuCapDoiTw.GioiTinh == null ? "M" : objTraCuuCapDoiTw.GioiTinh.ToString();
                    cboQuocTich.SelectedValue = objTraCuuCapDoiTw.MaQuocTich;
                    txtSoCM_HC.Text = objTraCuuCapDoiTw.SoCMT;

                    #region Anh chan dung
                    try
                    {
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objTraCuuCapDoiTw.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch (Exception)
                    {
                    }
                    #endregion

                    #region Nơi thường trú
                    // The residence lookup follows the same rules as above: a 3-character
                    // NoiCT_MaDVQL is required, and both pickers are filled from the
                    // current-residence codes.
                    try
                    {
                        dmDVHCGTEntity = new DM_DVHCEntity();
                        if (objTraCuuCapDoiTw.NoiCT_MaDVQL.ToString().Length == 3)
                        {                           
                            IList<DM_DVHCEntity> _lstManoitt = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiTw.NoiCT_MaDVHC, objTraCuuCapDoiTw.NoiCT_MaDVQL);
                            IList<DM_DVHCEntity> _lstManoict = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiTw.NoiCT_MaDVHC, objTraCuuCapDoiTw.NoiCT_MaDVQL);
                            atxMaNoiTT.DataSource = _lstManoitt;
                            atxMaNoiCT.DataSource = _lstManoict;                                                        

                            dmDVHCGTEntity = _lstManoitt[0];                            
                            atxMaNoiTT.Value = dmDVHCGTEntity;
                            atxMaNoiTT.Text = dmDVHCGTEntity.TenDvhc;

                            atxMaNoiCT.Value = dmDVHCGTEntity;
                            atxMaNoiCT.Text = dmDVHCGTEntity.TenDvhc;
                        }
                    }
                    catch (Exception) { }
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.NoiCT))
                    {
                        txtNoiCT.Text = objTraCuuCapDoiTw.NoiCT;
                        txtNoiTT.Text = objTraCuuCapDoiTw.NoiCT;
                    }
                    #endregion

                    #region GPLX HC

                    // Ngày ngày nhận hồ sơ
                    dtpNgayNhanHS.Value = DateTime.Today;

                    // Nơi cấp GPLXHC
                    try
                    {
                        // The issuing unit is looked up the same way as in the branch above, and
                        // failures are ignored here too.
                        DM_DonViGTVTEntity tmpDM_DonViGTVTEntity = new DM_DonViGTVTEntity
                                                                       {
                                                                           MaDV = objTraCuuCapDoiTw.NoiCapGPLX
                                                                       };

                        if (tmpDM_DonViGTVTEntity.MaDV != null)
                        {
                            tmpDM_DonViGTVTEntity = DM_DonViGTVTBOBase.SelectById(tmpDM_DonViGTVTEntity);

                            atxtDonViCapGPLXHCarr.Value = tmpDM_DonViGTVTEntity;
                            atxtDonViCapGPLXHCarr.Text = tmpDM_DonViGTVTEntity.TenDV;
                        }
                    }
                    catch
                    {
                    }

                    // Ngày ngày cấp gplx HC
                    cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiTw.HangGPLX;
                    txtSoGPLXHCarr.Text = objTraCuuCapDoiTw.SoGPLX;
                    dtpNgayHetHanGPLXHCarr.Value = objTraCuuCapDoiTw.NgayHHGPLX == null ? DateTime.MinValue : (DateTime)objTraCuuCapDoiTw.NgayHHGPLX;
                    // NamHocGPLX is cast to int before the subtraction; a null value again leaves
                    // the box empty.
                    txtSoNamLX.Text = objTraCuuCapDoiTw.NamHocGPLX != null? (DateTime.Today.Year - (int)objTraCuuCapDoiTw.NamHocGPLX).ToString(): string.Empty;

                    #endregion
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads a saved driver identified by MaDKText, and that driver's application SoHoSoText,
        /// into the form when isEdit is set. When isEdit is false, it only sets the expected return
        /// date, so a new form keeps its other defaults.
        /// </summary>
        private void LoadDuLieuMacDinh(string MaDKText, string SoHoSoText)
        {
            // Any exception stops the loading and shows ex.Message in a message box. Controls
            // filled before the failure keep their new values, and the rest stay as NhapMoiHS left
            // them.
            try
            {
                if (isEdit) // Không edit thì thêm mới
                {
                    // Clear giá trị trước khi nhập mới form
                    NhapMoiHS();

                    // The driver is read by MaDK alone, while the application further down needs
                    // both MaDK and SoHoSo.
                    NguoiLXEntity nguoiLXEntity = new NguoiLXEntity { MaDK = MaDKText };
                    NguoiLX_HoSoEntity nguoiLXHSEntity;

                    #region Người lái xe
                    txtMaDK.Text = MaDKText;
                    txtSoHS.Text = SoHoSoText;

                    nguoiLXEntity = NguoiLXBOBase.SelectById(nguoiLXEntity);
                  
                    // A null HoVaTen or HoVaTenIn makes Trim throw, which skips all remaining
                    // steps and ends in the error message box.
                    txtHoVaTen.Text = nguoiLXEntity.HoVaTen.Trim();
                    txtHovatenIn.Text = nguoiLXEntity.HoVaTenIn.Trim();

                    //Ngày sinh
                    string tmpText = string.Empty;
                    DateTime tmpDate = DateTime.MinValue;
                    // Only 4-character (year) and 8-character (yyyyMMdd) values are parsed here. A
                    // "dd/MM/yyyy" value or any other length leaves tmpDate at DateTime.MinValue.
                    if (!string.IsNullOrEmpty(nguoiLXEntity.NgaySinh))
                    {
                        if (nguoiLXEntity.NgaySinh.Length == 4)
                        {
                            tmpText = nguoiLXEntity.NgaySinh + "1231";
                            tmpDate = DateTime.ParseExact(tmpText, "yyyyMMdd", null);
                        }
                        else if (nguoiLXEntity.NgaySinh.Length == 8)
                        {
                            tmpText = nguoiLXEntity.NgaySinh.Trim();
                            tmpDate = DateTime.ParseExact(tmpText, "yyyyMMdd", null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(tmpDate);

                    //Quoc tich
                    cboQuocTich.SelectedValue = nguoiLXEntity.MaQuocTich;

                    //Gioi tinh
                    cboGioiTinh.SelectedValue = nguoiLXEntity.GioiTinh.ToString();

                    //case cap moi
                    blTrangThai = nguoiLXEntity.TrangThai;

                    //So CMT
                    txtSoCM_HC.Text = nguoiLXEntity.SoCMT;
                    // Sets the box for the previous identity-card number; it is filled only on
                    // this edit path, not from lookup data.
                    txtCMNDCu.Text = nguoiLXEntity.SO_CMND_CU;

                    // A null issue date goes through the nullable setter with DateTime.MinValue;
                    // otherwise the value is converted and set as a normal date.
                    if (nguoiLXEntity.NgayCapCMT == null)
                    {
                        dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayCapCMT.SetDateTimeValue(Convert.ToDateTime(nguoiLXEntity.NgayCapCMT));
                    }
                    try
                    {
                        DM_DVHCEntity dmDVHCEntity_NoiCapCMT = new DM_DVHCEntity();
                        // SearchMaDVHC is called once to test for a match and again to fetch it. A
                        // match shows its short name TenNganGon, no match clears the picker value,
                        // and exceptions are ignored.
                        if (DM_DVHCBO.SearchMaDVHC(nguoiLXEntity.NoiCapCMT) != null)
                        {
                            dmDVHCEntity_NoiCapCMT = DM_DVHCBO.SearchMaDVHC(nguoiLXEntity.NoiCapCMT);
                            atxNoiCapCMT.Value = dmDVHCEntity_NoiCapCMT;
                            atxNoiCapCMT.Text = dmDVHCEntity_NoiCapCMT.TenNganGon;
                        }
                        else
                        {
                            atxNoiCapCMT.Value = null;
                        }
                    }
                    catch { }

                    //Noi thuong tru
                    DM_DVHCEntity dmDVHCEntity_DangKyHK = new DM_DVHCEntity();
                    // Unlike the lookup path, this step has no inner catch, so an empty result is
                    // tested and leaves the picker empty.
                    if (nguoiLXEntity.NoiTT_MaDVQL.ToString().Length == 3)
                    {
                        // Unlike the lookup path, permanent residence uses its own NoiTT codes.
                        // The DisplayMember and ValueMember settings make the picker show TenDvhc
                        // and key on MaDvhc.
                        IList<DM_DVHCEntity> _lstManoitt = DM_DVHCBO.Search_AuTo_TenDVHC(nguoiLXEntity.NoiTT_MaDVHC, nguoiLXEntity.NoiTT_MaDVQL);                        
                        atxMaNoiTT.DataSource = _lstManoitt;
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";

                        if (_lstManoitt.Count > 0)
                        {
                            dmDVHCEntity_DangKyHK = _lstManoitt[0];
                            atxMaNoiTT.Value = dmDVHCEntity_DangKyHK;
                            atxMaNoiTT.Text = dmDVHCEntity_DangKyHK.TenDvhc;
                        }
                    }

                    DM_DVHCEntity dmDVHCEntity_CuTru = new DM_DVHCEntity();
                    // Current residence is filled from the NoiCT codes under the same rule: a
                    // 3-character unit code is required and the first match is selected.
                    if (nguoiLXEntity.NoiCT_MaDVQL.ToString().Length == 3)
                    {                       
                        IList<DM_DVHCEntity> _lstManoitt = DM_DVHCBO.Search_AuTo_TenDVHC(nguoiLXEntity.NoiCT_MaDVHC, nguoiLXEntity.NoiCT_MaDVQL);                        
                        atxMaNoiCT.DataSource = _lstManoitt;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";                        

                        if (_lstManoitt.Count > 0)
                        {
                            dmDVHCEntity_CuTru = _lstManoitt[0];
                            atxMaNoiCT.Value = dmDVHCEntity_CuTru;
                            atxMaNoiCT.Text = dmDVHCEntity_CuTru.TenDvhc;
                        }
                    }

                    // The free-text addresses are copied as stored, each into its own box, with no
                    // trimming.
                    txtNoiTT.Text = nguoiLXEntity.NoiTT;
                    txtNoiCT.Text = nguoiLXEntity.NoiCT;

                    #endregion

                    #region Hồ sơ

                    // Danh sách hồ sơ
                    nguoiLXHSEntity = new NguoiLX_HoSoEntity
                                      {
                                          MaDK = MaDKText
                                          ,
                                          SoHoSo = SoHoSoText
                                      };
                    // The application row is keyed by both MaDK and SoHoSo, so one driver can have
                    // several applications.
                    nguoiLXHSEntity = NguoiLX_HoSoBOBase.SelectById(nguoiLXHSEntity);

                    //Nguoi nhan ho so
                    txtNguoinhanHoso.Text = nguoiLXHSEntity.NguoiNhanHSo;

                    //Hinh anh miniimagebase64encodestring
                    if (!string.IsNullOrEmpty(nguoiLXHSEntity.DuongDanAnh))
                    {
                        // The stored DuongDanAnh string is decoded by the string overload of
                        // jp2ToBitmap. The bitmap is also kept in displayImage, and an empty value
                        // clears the picture.
                        displayImage = FreeImageLib.jp2ToBitmap(nguoiLXHSEntity.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        AnhChanDung.Image = null;
                    }
                    //Ngay nhan ho so
                    if (nguoiLXHSEntity.NgayNhanHSo == null)
                    {
                        dtpNgayNhanHS.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        // The receipt date follows the same null rule as the identity-card issue
                        // date above.
                        dtpNgayNhanHS.SetDateTimeValue(Convert.ToDateTime(nguoiLXHSEntity.NgayNhanHSo));
                    }

                    // Loai ho so
                    iLoaiHS = nguoiLXHSEntity.MaLoaiHs;

                    DM_LoaiHSoEntity tmpDM_LoaiHSoEntity = new DM_LoaiHSoEntity();

                    DM_LoaiHSoEntity loaiHsoEntity = new DM_LoaiHSoEntity { MaLoaiHs = iLoaiHS };

                    // The application type is looked up only to read its Nhom, which decides the
                    // radio button set below.
                    tmpDM_LoaiHSoEntity = DM_LoaiHSoBOBase.SelectById(loaiHsoEntity);

                    // Nhom values "1" to "4" each check one radio button; any other value leaves
                    // them as they were. This must run before the rdbPhaiSH test further down,
                    // which depends on it.
                    switch (tmpDM_LoaiHSoEntity.Nhom)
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
                    }
                    // Selects the stored application type code in the type combo box.
                    cboLoaiHS.SelectedValue = nguoiLXHSEntity.MaLoaiHs;

                    //Hang GPLX
                    NapHangGPLX();

                    // NapHangGPLX is called just before the saved class is selected; a null class
                    // is passed as an empty string.
                    cboHangGPLX.SelectedValue = nguoiLXHSEntity.HangGPLX == null ? string.Empty : nguoiLXHSEntity.HangGPLX;

                    // The box texts used here were set from MaDKText and SoHoSoText at the start,
                    // so they match the method's arguments.
                    bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());

                    //So GPLX dang co

                    var GPLXHienco = nguoiLXHSEntity.SoGPLXDaCo.ToString();
                    // The current-licence fields are converted to strings and handed to
                    // SetGPLXHCInfo, which returns the list that is stored in _lstGplxHienco and
                    // bound to the grid.
                    var GPLXHienco_Hang = nguoiLXHSEntity.HangGPLXDaCo.ToString();
                    var GPLXHienco_DVCap = nguoiLXHSEntity.DonViCapGPLXDaCo.ToString();
                    var GPLXHienco_NoiCap = nguoiLXHSEntity.NoiCapGPLXDaCo.ToString();
                    var GPLXHienco_NgayCap = nguoiLXHSEntity.NgayCapGPLXDaCo.ToString();
                    var GPLXHienco_NgayTrung = nguoiLXHSEntity.NgayTTGPLXDaCo.ToString();
                    var GPLXHienco_NgayHetHan = nguoiLXHSEntity.NgayHHGPLXDaCo.ToString();
                    _lstGplxHienco = new List<GPLXHCEntity>();

                    _lstGplxHienco = SetGPLXHCInfo(GPLXHienco, GPLXHienco_Hang, GPLXHienco_DVCap
                        , GPLXHienco_NoiCap, GPLXHienco_NgayCap, GPLXHienco_NgayTrung, GPLXHienco_NgayHetHan);

                    // The grid is unbound first and automatic columns are turned off, so binding
                    // the new list shows only the grid's predefined columns.
                    dgvsGPLXHCarr.DataSource = null;
                    dgvsGPLXHCarr.AutoGenerateColumns = false;
                    dgvsGPLXHCarr.DataSource = _lstGplxHienco;

                    // Nam Cap Dau

                    txtNamCapDau.Text = nguoiLXHSEntity.NamcapLandau.ToString().Trim();


                    //Noi hoc lai xe
                    DM_DonViGTVTEntity dmDonViGTVTEntity = new DM_DonViGTVTEntity();
                    // The training unit code is resolved to its name only when DonViHocLX is not
                    // null. A null result from the lookup would make TenDV throw into the outer
                    // catch.
                    txtNamDaHocLX.Text = nguoiLXHSEntity.NamHocLX.ToString();
                    dmDonViGTVTEntity.MaDV = nguoiLXHSEntity.DonViHocLX;
                    if (dmDonViGTVTEntity.MaDV != null)
                    {
                        dmDonViGTVTEntity = DM_DonViGTVTBOBase.SelectById(dmDonViGTVTEntity);
                        atxtNoiDaHocLX.Value = dmDonViGTVTEntity;
                        atxtNoiDaHocLX.Text = dmDonViGTVTEntity.TenDV;
                    }

                    //So nam lai xe
                    txtSoNamLX.Text = nguoiLXHSEntity.SoNamLX.ToString();

                    // Km an toan
                    txtSoKmLX.Text = nguoiLXHSEntity.SoKmLXAnToan.ToString();

                    // Ly do
                    txtLyDo.Text = nguoiLXHSEntity.LyDoCapDoi;

                    // Muc dich su dung
                    txtMucDich.Text = nguoiLXHSEntity.MucDichCapDoi;

                    // Ghi chu
                    txtGhiChu.Text = nguoiLXHSEntity.GhiChu;

                    //Neu phai sat hach
                    if (rdbPhaiSH.Checked)
                    {
                        // The exam session and exam parts are loaded only for applicants in the
                        // exam group, which the Nhom switch above set.
                        XuLy_KySatHach(nguoiLXHSEntity.MaKySH);
                        // NoiDungSH 3 checks both theory and practice, and 2 checks theory only.
                        // For 7 the practice box ends checked, and for any other value it ends
                        // unchecked; in these last two cases chkSHLyThuyet is not touched and
                        // keeps its earlier state.
                        if (nguoiLXHSEntity.NoiDungSH == 3)
                        {
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = true;
                        }
                        else
                        {
                            if (nguoiLXHSEntity.NoiDungSH == 2)
                            {
                                chkSHLyThuyet.Checked = true;
                                chkSHThucHanh.Checked = false;
                            }
                            else
                            {
                                if (nguoiLXHSEntity.NoiDungSH == 7)
                                {
                                    chkSHThucHanh.Checked = false;
                                    chkSHThucHanh.Checked = true;
                                }
                                else
                                {
                                    chkSHThucHanh.Checked = false;
                                    chkSHThucHanh.Checked = false;
                                }
                            }
                        }
                    }

                    // NgayTraDuKien
                    if (nguoiLXHSEntity.NgayHenTra == null)
                    {
                        // A null return date is passed as DateTime.MinValue to the nullable
                        // setter; otherwise it is converted and set as a normal date.
                        dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeValue(Convert.ToDateTime(nguoiLXHSEntity.NgayHenTra));
                    }


                    // Keeps the driver's creation date in dtTmpNgayTao, separate from the
                    // controls.
                    dtTmpNgayTao = nguoiLXEntity.NgayTao;

                    #endregion

                    // Delivery and international-licence data are loaded last, both by the
                    // driver's MaDK.
                    ChuyenPhatNhanh_LoadData(nguoiLXEntity.MaDK);
                    GplxQuocte_LoadData(nguoiLXEntity.MaDK);
                }
                else
                {
                    // A new application gets an expected return date seven days from today; for
                    // example, a form opened on the 1st of a month shows the 8th.
                    dtpNgayTraGPLXDukien.SetDateTimeValue(DateTime.Today.AddDays(7));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
