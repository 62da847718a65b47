/*
 * Loads a driving-licence applicant into this form, either from a looked-up licence record when a
 * renewal or exchange starts or from a stored person record plus its dossier when one is opened
 * for editing. Both loaders call NhapMoiHS first, so every control starts from the cleared state
 * and only the values found are written over it. Catalogue lookups through the BO classes turn
 * stored codes into the entities the auto-complete boxes hold. Fields such as blTrangThai,
 * iLoaiHS, _lstGplxHienco and dtTmpNgayTao are set here for the rest of the form to use. Any
 * exception ends loading and is shown in an error message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.Controls;
using log4net;
using System.Xml.Serialization;
using System.Collections;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class frmThuNhanHSSo : Form
    {
        /// <summary>
        /// Fills the form from a looked-up licence record. It tries _ObjTraCuuCapDoiSo first and
        /// uses _ObjTraCuuCapDoiTw only when the first is null; when both are null, only the
        /// cleared form from NhapMoiHS remains. An exception is shown in a message box, and the
        /// controls stay filled up to the point of failure.
        /// </summary>
        private void LoadDuLieuMacDinhGPLXHC()
        {
            try
            {
                // Clearing first keeps values from an earlier applicant out of any control that
                // the record below leaves untouched.
                NhapMoiHS();

                if (_ObjTraCuuCapDoiSo != null)
                {
                    #region Load dữ liệu vào các control trên USER INTERFACE
                    #region Thông tin chung
                    if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiSo.HoVaTen))
                    {
                        txtHoVaTen.Text = _ObjTraCuuCapDoiSo.HoVaTen.ToString();
                    }

                    // A stored print name wins; without one the print name comes from the full
                    // name, cut to its first 25 characters, so a 30-character name keeps only its
                    // first 25.
                    if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiSo.HoVaTenIn))
                    {
                        txtHovatenIn.Text = _ObjTraCuuCapDoiSo.HoVaTenIn.ToString();
                    }
                    else if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiSo.HoVaTen))
                    {
                        if (_ObjTraCuuCapDoiSo.HoVaTen.ToString().Length > 25)
                        {
                            txtHovatenIn.Text = _ObjTraCuuCapDoiSo.HoVaTen.ToString().Substring(0, 25);
                        }
                        else
                        {
                            txtHovatenIn.Text = _ObjTraCuuCapDoiSo.HoVaTen.ToString();
                        }
                    }

                    string sDateNgaySinh = string.Empty;
                    DateTime dtNgaySinh = DateTime.MinValue;
                    // A four-character birth value is a year only and becomes 31 December of that
                    // year ("1985" gives "19851231"). Eight characters are read as yyyyMMdd and
                    // ten as dd/MM/yyyy. Any other length keeps DateTime.MinValue. A value that
                    // does not match its pattern makes ParseExact throw, which ends loading
                    // through the outer catch.
                    if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiSo.NgaySinh))
                    {
                        if (_ObjTraCuuCapDoiSo.NgaySinh.Length == 4)
                        {
                            sDateNgaySinh = _ObjTraCuuCapDoiSo.NgaySinh + "1231";
                            dtNgaySinh = DateTime.ParseExact(sDateNgaySinh, "yyyyMMdd", null);
                        }
                        else if (_ObjTraCuuCapDoiSo.NgaySinh.Length == 8)
                        {
                            sDateNgaySinh = _ObjTraCuuCapDoiSo.NgaySinh.Trim();
                            dtNgaySinh = DateTime.ParseExact(sDateNgaySinh, "yyyyMMdd", null);
                        }
                        else if (_ObjTraCuuCapDoiSo.NgaySinh.Length == 10)
                        {
                            sDateNgaySinh = _ObjTraCuuCapDoiSo.NgaySinh.Trim();
                            // With a null provider the current culture is used, so the slash in
                            // the pattern stands for that culture's date separator.
                            dtNgaySinh = DateTime.ParseExact(sDateNgaySinh, "dd/MM/yyyy", null);
                        }
                    }

                    dtpNgaySinh.SetDateTimeNullableValue(dtNgaySinh);

                    cboGioiTinh.SelectedValue = _ObjTraCuuCapDoiSo.GioiTinh.ToString();

                    cboQuocTich.SelectedValue = _ObjTraCuuCapDoiSo.MaQuocTich;

                    txtSoCM_HC.Text = _ObjTraCuuCapDoiSo.SoCMT;
                    try
                    {
                        // The portrait arrives as Base64 text holding JPEG 2000 data. Empty or bad
                        // data is swallowed here, so the rest of the form still loads without a
                        // picture.
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(_ObjTraCuuCapDoiSo.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch { }

                    try
                    {
                        // The lookup runs only when the management code has exactly three
                        // characters. Both lists come from the same residence codes, and the first
                        // match fills the permanent and current address boxes. When the list is
                        // empty, indexing it throws and the empty catch leaves both boxes as
                        // NhapMoiHS left them.
                        if (_ObjTraCuuCapDoiSo.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> lstNoiTT = DM_DVHCBO.Search_AuTo_TenDVHC(_ObjTraCuuCapDoiSo.NoiCT_MaDVHC, _ObjTraCuuCapDoiSo.NoiCT_MaDVQL);
                            IList<DM_DVHCEntity> lstNoiCT = DM_DVHCBO.Search_AuTo_TenDVHC(_ObjTraCuuCapDoiSo.NoiCT_MaDVHC, _ObjTraCuuCapDoiSo.NoiCT_MaDVQL);
                            atxMaNoiTT.DataSource = lstNoiTT;
                            atxMaNoiCT.DataSource = lstNoiCT;

                            DM_DVHCEntity eMadvhc = new DM_DVHCEntity();
                            eMadvhc = lstNoiTT[0];
                            atxMaNoiTT.Value = eMadvhc;
                            atxMaNoiTT.Text = eMadvhc.TenDvhc;

                            atxMaNoiCT.Value = eMadvhc;
                            atxMaNoiCT.Text = eMadvhc.TenDvhc;
                        }
                    }
                    catch { }

                    // The single residence text from the record is copied to both the permanent
                    // and the current address fields.
                    if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiSo.NoiCT))
                    {
                        txtNoiCT.Text = _ObjTraCuuCapDoiSo.NoiCT;
                        txtNoiTT.Text = _ObjTraCuuCapDoiSo.NoiCT;
                    }

                    dtpNgayNhanHS.Value = DateTime.Today;
                    #endregion

                    #region Giấy phép LX hiện có
                    try
                    {

                        DM_DonViGTVTEntity dvhcEnt = new DM_DonViGTVTEntity();

                        // The issuing unit code is resolved to its full catalogue entity so the
                        // auto-complete box holds an object, not just a code. A failed lookup
                        // leaves the box empty without stopping the load.
                        dvhcEnt.MaDV = _ObjTraCuuCapDoiSo.NoiCapGPLX;
                        if (dvhcEnt.MaDV != null)
                        {

                            dvhcEnt = DM_DonViGTVTBO.SelectById(dvhcEnt);
                            atxtDonViCapGPLXHCarr.Value = dvhcEnt;
                            atxtDonViCapGPLXHCarr.Text = dvhcEnt.TenDV;
                        }
                    }
                    catch { }
                    cboHangGPLXHCarr.SelectedValue = _ObjTraCuuCapDoiSo.HangGPLX;
                    txtSoGPLXHCarr.Text = _ObjTraCuuCapDoiSo.SoGPLX;
                    // A missing expiry date is passed on as DateTime.MinValue.
                    dtpNgayHetHanGPLXHCarr.Value = _ObjTraCuuCapDoiSo.NgayHHGPLX == null ? DateTime.MinValue : _ObjTraCuuCapDoiSo.NgayHHGPLX.Value;
                    // Years of driving are the current year minus the year the licence was
                    // learned, so a year ten below the current one shows "10". When no year is
                    // stored the box is left blank.
                    txtSoNamLX.Text = _ObjTraCuuCapDoiSo.NamHocGPLX == null ? "" : (DateTime.Today.Year - _ObjTraCuuCapDoiSo.NamHocGPLX).ToString();

                    #endregion
                    #endregion

                }
                else if (_ObjTraCuuCapDoiTw != null)
                {
                    #region Load dữ liệu vào các control trên USER INTERFACE
                    #region Thông tin chung
                    // Unlike the first source, this record has no separate print name, so the
                    // print name always comes from the full name, cut to 25 characters.
                    if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiTw.HoVaTen))
                    {
                        txtHoVaTen.Text = _ObjTraCuuCapDoiTw.HoVaTen.ToString();
                        if (_ObjTraCuuCapDoiTw.HoVaTen.ToString().Length > 25)
                        {
                            txtHovatenIn.Text = _ObjTraCuuCapDoiTw.HoVaTen.ToString().Substring(0, 25);
                        }
                        else
                        {
                            txtHovatenIn.Text = _ObjTraCuuCapDoiTw.HoVaTen.ToString();
                        }
                    }

                    string sDateNgaySinh = string.Empty;
                    DateTime dtNgaySinh = DateTime.MinValue;
                    if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiTw.NgaySinh))
                    {
                        if (_ObjTraCuuCapDoiTw.NgaySinh.Length == 4)
                        {
                            sDateNgaySinh = _ObjTraCuuCapDoiTw.NgaySinh + "1231";
                            dtNgaySinh = DateTime.ParseExact(sDateNgaySinh, "yyyyMMdd", null);
                        }
                        else if (_ObjTraCuuCapDoiTw.NgaySinh.Length == 8)
                        {
                            sDateNgaySinh = _ObjTraCuuCapDoiTw.NgaySinh.Trim();
                            dtNgaySinh = DateTime.ParseExact(sDateNgaySinh, "yyyyMMdd", null);
                        }
                        else if (_ObjTraCuuCapDoiTw.NgaySinh.Length == 10)
                        {
                            sDateNgaySinh = _ObjTraCuuCapDoiTw.NgaySinh.Trim();
                            dtNgaySinh = DateTime.ParseExact(sDateNgaySinh, "dd/MM/yyyy", null);
                        }
                    }

                    dtpNgaySinh.SetDateTimeNullableValue(dtNgaySinh);

                    // A missing gender falls back to "M" on this path, so the combo box always
                    // receives a value.
                    cboGioiTinh.SelectedValue = _ObjTraCuuCapDoiTw.GioiTinh == null ? "M" : _ObjTraCuuCapDoiTw.GioiTinh.ToString();

                    cboQuocTich.SelectedValue = _ObjTraCuuCapDoiTw.MaQuocTich;

                    txtSoCM_HC.Text = _ObjTraCuuCapDoiTw.SoCMT;
                    try
                    {
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(_ObjTraCuuCapDoiTw.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch { }

                    try
                    {
                        DM_DVHCEntity dvhcEnt = new DM_DVHCEntity();
                        // The same three-character check and first-match rule apply as for the
                        // first source, with one lookup feeding both address boxes.
                        if (_ObjTraCuuCapDoiTw.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> lstNoiTT = DM_DVHCBO.Search_AuTo_TenDVHC(_ObjTraCuuCapDoiTw.NoiCT_MaDVHC, _ObjTraCuuCapDoiTw.NoiCT_MaDVQL);
                            IList<DM_DVHCEntity> lstNoiCT = DM_DVHCBO.Search_AuTo_TenDVHC(_ObjTraCuuCapDoiTw.NoiCT_MaDVHC, _ObjTraCuuCapDoiTw.NoiCT_MaDVQL);
                            atxMaNoiTT.DataSource = lstNoiTT;
                            atxMaNoiCT.DataSource = lstNoiCT;

                            DM_DVHCEntity eMadvhc = new DM_DVHCEntity();
                            eMadvhc = lstNoiTT[0];
                            atxMaNoiTT.Value = eMadvhc;
                            atxMaNoiTT.Text = eMadvhc.TenDvhc;

                            atxMaNoiCT.Value = eMadvhc;
                            atxMaNoiCT.Text = eMadvhc.TenDvhc;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiTw.NoiCT))
                    {
                        txtNoiCT.Text = _ObjTraCuuCapDoiTw.NoiCT;
                        txtNoiTT.Text = _ObjTraCuuCapDoiTw.NoiCT;
                    }

                    dtpNgayNhanHS.Value = DateTime.Today;
                    #endregion

                    #region Giấy phép LX hiện có
                    try
                    {

                        DM_DonViGTVTEntity dvhcEnt = new DM_DonViGTVTEntity();

                        dvhcEnt.MaDV = _ObjTraCuuCapDoiTw.NoiCapGPLX;
                        if (dvhcEnt.MaDV != null)
                        {

                            dvhcEnt = DM_DonViGTVTBO.SelectById(dvhcEnt);
                            atxtDonViCapGPLXHCarr.Value = dvhcEnt;
                            atxtDonViCapGPLXHCarr.Text = dvhcEnt.TenDV;
                        }
                    }
                    catch { }

                    cboHangGPLXHCarr.SelectedValue = _ObjTraCuuCapDoiTw.HangGPLX;
                    txtSoGPLXHCarr.Text = _ObjTraCuuCapDoiTw.SoGPLX;
                    dtpNgayHetHanGPLXHCarr.Value = _ObjTraCuuCapDoiTw.NgayHHGPLX == null ? DateTime.MinValue : _ObjTraCuuCapDoiTw.NgayHHGPLX.Value;
                    txtSoNamLX.Text = _ObjTraCuuCapDoiTw.NamHocGPLX == null ? "" : (DateTime.Today.Year - _ObjTraCuuCapDoiTw.NamHocGPLX).ToString();

                    #endregion
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the form from the stored person and dossier identified by MaDKText and SoHoSoText
        /// when isEdit is true. Otherwise it only proposes a return date one week after today.
        /// Errors are reported in a message box, and the controls stay filled up to the failing
        /// step.
        /// </summary>
        private void LoadDuLieuMacDinh(string MaDKText, string SoHoSoText)
        {
            try
            {
                if (isEdit == true)
                {
                    // The form is cleared before the stored dossier is written over it, so fields
                    // missing from the dossier stay at their cleared defaults.
                    NhapMoiHS();

                    #region Load dữ liệu vào đối tượng người lái xe
                    NguoiLXEntity eNguoiLX = new NguoiLXEntity();
                    eNguoiLX.MaDK = MaDKText;
                    //hiển thị mã đăng ký
                    txtMaDK.Text = MaDKText;
                    //Hiển thị sổ hồ sơ
                    txtSoHS.Text = SoHoSoText;
                    //Hiển thị dữ liệu nguoi lái xe
                    eNguoiLX = NguoiLXBO.SelectById(eNguoiLX);
                    #endregion

                    #region Load dữ liệu vào các control trên USER INTERFACE

                    // Names are trimmed before display. A null name throws here and ends loading
                    // through the outer catch.
                    txtHoVaTen.Text = eNguoiLX.HoVaTen.Trim();
                    txtHovatenIn.Text = eNguoiLX.HoVaTenIn.Trim();
                    string sDateNgaySinh = string.Empty;
                    DateTime dtNgaySinh = DateTime.MinValue;
                    // Only year-only and yyyyMMdd birth values are parsed on this path; a
                    // ten-character value keeps DateTime.MinValue.
                    if (!string.IsNullOrEmpty(eNguoiLX.NgaySinh))
                    {
                        if (eNguoiLX.NgaySinh.Length == 4)
                        {
                            sDateNgaySinh = eNguoiLX.NgaySinh + "1231";
                            dtNgaySinh = DateTime.ParseExact(sDateNgaySinh, "yyyyMMdd", null);
                        }
                        else if (eNguoiLX.NgaySinh.Length == 8)
                        {
                            sDateNgaySinh = eNguoiLX.NgaySinh.Trim();
                            dtNgaySinh = DateTime.ParseExact(sDateNgaySinh, "yyyyMMdd", null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(dtNgaySinh);

                    cboQuocTich.SelectedValue = eNguoiLX.MaQuocTich;

                    cboGioiTinh.SelectedValue = eNguoiLX.GioiTinh.ToString();

                    // The stored status is kept in a field so other code in the form can read it
                    // after loading.
                    blTrangThai = eNguoiLX.TrangThai;
                    txtSoCM_HC.Text = eNguoiLX.SoCMT;
                    txtCMNDCu.Text = eNguoiLX.SO_CMND_CU;

                    // A missing ID-card issue date is passed to the nullable setter as
                    // DateTime.MinValue; a stored one goes through the plain setter.
                    if (eNguoiLX.NgayCapCMT == null)
                    {
                        dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayCapCMT.SetDateTimeValue(Convert.ToDateTime(eNguoiLX.NgayCapCMT));
                    }

                    //Load dvhc cap cmt theo ma dvhc da luu
                    try
                    {
                        DM_DVHCEntity dvhcEnt_2 = new DM_DVHCEntity();
                        // The issuing place is looked up by its stored code. A code that is not
                        // found clears the box rather than keeping an earlier value.
                        if (DM_DVHCBO.SearchMaDVHC(eNguoiLX.NoiCapCMT) != null)
                        {
                            dvhcEnt_2 = DM_DVHCBO.SearchMaDVHC(eNguoiLX.NoiCapCMT);
                            atxNoiCapCMT.Value = dvhcEnt_2;
                            atxNoiCapCMT.Text = dvhcEnt_2.TenNganGon;
                        }
                        else
                        {
                            atxNoiCapCMT.Value = null;
                        }

                    }
                    catch { }

                    //thường trú
                    DM_DVHCEntity eMadvhc = new DM_DVHCEntity();
                    // Permanent and current addresses each use their own stored code, unlike the
                    // lookup path. A code with no catalogue match leaves its box empty and the
                    // rest of the dossier still loads.
                    if (eNguoiLX.NoiTT_MaDVQL.ToString().Length == 3)
                    {
                        IList<DM_DVHCEntity> lstNoiTT = DM_DVHCBO.Search_AuTo_TenDVHC(eNguoiLX.NoiTT_MaDVHC, eNguoiLX.NoiTT_MaDVQL);
                        atxMaNoiTT.DataSource = lstNoiTT;
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";
                        if (lstNoiTT.Count > 0)
                        {
                            eMadvhc = lstNoiTT[0];
                            atxMaNoiTT.Value = eMadvhc;
                            atxMaNoiTT.Text = eMadvhc.TenDvhc;
                        }
                    }

                    DM_DVHCEntity eMadvhc2 = new DM_DVHCEntity();
                    if (eNguoiLX.NoiCT_MaDVQL.ToString().Length == 3)
                    {
                        IList<DM_DVHCEntity> lstNoiTT = DM_DVHCBO.Search_AuTo_TenDVHC(eNguoiLX.NoiCT_MaDVHC, eNguoiLX.NoiCT_MaDVQL);
                        atxMaNoiCT.DataSource = lstNoiTT;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        if (lstNoiTT.Count > 0)
                        {
                            eMadvhc2 = lstNoiTT[0];
                            atxMaNoiCT.Value = eMadvhc2;
                            atxMaNoiCT.Text = eMadvhc2.TenDvhc;
                        }
                    }
                    // The free-text addresses are copied as stored, separate from the catalogue
                    // boxes above.
                    txtNoiTT.Text = eNguoiLX.NoiTT;
                    txtNoiCT.Text = eNguoiLX.NoiCT;

                    #endregion

                    #region Load dữ liệu vào đối tượng người lái xề - hồ sơ
                    NguoiLX_HoSoEntity eNNLX_HoSo = new NguoiLX_HoSoEntity();
                    eNNLX_HoSo.MaDK = MaDKText;
                    eNNLX_HoSo.SoHoSo = SoHoSoText;
                    // The dossier row is keyed by both the registration code and the dossier
                    // number, so one person can hold several dossiers.
                    eNNLX_HoSo = NguoiLX_HoSoBO.SelectById(eNNLX_HoSo);

                    #region Load dữ liệu vào các control trên USER INTERFACE
                    txtNguoinhanHoso.Text = eNNLX_HoSo.NguoiNhanHSo;
                    //Load ảnh
                    HienThiAnhChanDung(eNNLX_HoSo.DuongDanAnh);
                    if (eNNLX_HoSo.NgayNhanHSo == null)
                    {

                        dtpNgayNhanHS.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayNhanHS.SetDateTimeValue(Convert.ToDateTime(eNNLX_HoSo.NgayNhanHSo));
                    }
                    // The dossier type code is kept in iLoaiHS for later use by the form.
                    iLoaiHS = eNNLX_HoSo.MaLoaiHs;

                    DM_LoaiHSoEntity eLoaiHS = new DM_LoaiHSoEntity();
                    eLoaiHS.MaLoaiHs = iLoaiHS;
                    eLoaiHS = DM_LoaiHSoBO.SelectById(eLoaiHS);
                    if (eLoaiHS != null)
                    {
                        // The group of the dossier type picks a radio button: "1" through "5" each
                        // check one button, and any other group leaves the buttons as NhapMoiHS
                        // set them. The type combo box is only set when the catalogue row exists.
                        switch (eLoaiHS.Nhom)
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
                            default:
                                break;
                        }
                        cboLoaiHS.SelectedValue = eNNLX_HoSo.MaLoaiHs;
                    }
                    // NapHangGPLX runs before the class is selected, so the selection applies to
                    // whatever list that call leaves in the combo box. A null class selects an
                    // empty string.
                    NapHangGPLX();
                    cboHangGPLX.SelectedValue = eNNLX_HoSo.HangGPLX == null ? string.Empty : eNNLX_HoSo.HangGPLX;

                    // The text-box values set at the start are used as keys here, so that
                    // assignment has to come first.
                    bindHS_GT(txtMaDK.Text.ToString(), this.txtSoHS.Text.ToString());
                    #region Giấy phép LX hiện có
                    
                    // Each existing-licence field is turned into a string before being handed to
                    // SetGPLXHCInfo, and dates come out in the current culture's format. A null
                    // field throws at its ToString and ends loading.
                    string sSoGPLXDaCo = eNNLX_HoSo.SoGPLXDaCo.ToString();
                    string sHangGPLXDaCo = eNNLX_HoSo.HangGPLXDaCo.ToString();
                    string sDonViCapGPLXDaCo = eNNLX_HoSo.DonViCapGPLXDaCo.ToString();
                    string sNoiCapGPLXDaCo = eNNLX_HoSo.NoiCapGPLXDaCo.ToString();
                    string sNgayCapGPLXDaCo = eNNLX_HoSo.NgayCapGPLXDaCo.ToString();
                    string sNgayTTGPLXDaCo = eNNLX_HoSo.NgayTTGPLXDaCo.ToString();
                    string sNgayHHGPLXDaCo = eNNLX_HoSo.NgayHHGPLXDaCo.ToString();
                    _lstGplxHienco = new List<GPLXHCEntity>();
                    _lstGplxHienco = SetGPLXHCInfo(sSoGPLXDaCo, sHangGPLXDaCo,
                                                                sDonViCapGPLXDaCo, sNoiCapGPLXDaCo,
                                                                sNgayCapGPLXDaCo, sNgayTTGPLXDaCo,
                                                                sNgayHHGPLXDaCo);

                    // Clearing the data source first makes the grid rebind. Turning off automatic
                    // columns keeps only the columns already defined on the grid.
                    dgvsGPLXHCarr.DataSource = null;
                    dgvsGPLXHCarr.AutoGenerateColumns = false;
                    dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                    #endregion

                    // Thông tin đã học lái xe
                    
                    txtNamCapDau.Text = string.IsNullOrEmpty(eNNLX_HoSo.NamcapLandau) ? "" : eNNLX_HoSo.NamcapLandau.Trim();
                    DM_DonViGTVTEntity dvhc = new DM_DonViGTVTEntity();

                    txtNamDaHocLX.Text = eNNLX_HoSo.NamHocLX.ToString();
                    dvhc.MaDV = eNNLX_HoSo.DonViHocLX;
                    // The training unit code is resolved to its catalogue entity only when a code
                    // is stored.
                    if (dvhc.MaDV != null)
                    {
                        dvhc = DM_DonViGTVTBO.SelectById(dvhc);
                        atxtNoiDaHocLX.Value = dvhc;
                        atxtNoiDaHocLX.Text = dvhc.TenDV;
                    }

                    txtSoNamLX.Text = eNNLX_HoSo.SoNamLX.ToString();
                    txtSoKmLX.Text = eNNLX_HoSo.SoKmLXAnToan.ToString();
                    txtLyDo.Text = eNNLX_HoSo.LyDoCapDoi;
                    txtMucDich.Text = eNNLX_HoSo.MucDichCapDoi;
                    txtGhiChu.Text = eNNLX_HoSo.GhiChu;

                    // Exam details are restored only for dossiers whose group checked the "must
                    // take the exam" button. NoiDungSH 3 checks both parts, 2 checks theory only,
                    // 7 checks practice only, and any other value clears both.
                    if (rdbPhaiSH.Checked)
                    {
                        XuLy_KySatHach(eNNLX_HoSo.MaKySH);

                        if (eNNLX_HoSo.NoiDungSH == 3)
                        {
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = true;
                        }
                        else if (eNNLX_HoSo.NoiDungSH == 2)
                        {
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = false;
                        }
                        else if (eNNLX_HoSo.NoiDungSH == 7)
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

                    // A missing promised return date is passed as DateTime.MinValue. A stored one
                    // is converted and set through the plain setter.
                    if (eNNLX_HoSo.NgayHenTra == null)
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeValue(Convert.ToDateTime(eNNLX_HoSo.NgayHenTra));
                    }
                    // The person record's creation time is kept in a field for later use by the
                    // form.
                    dtTmpNgayTao = eNguoiLX.NgayTao;
                    // The stored print option is used directly as the list index, with 0 when
                    // nothing is stored, so it must stay within the number of items in cboInGplx.
                    cboInGplx.SelectedIndex = eNNLX_HoSo.IN_GPLX == null ? 0 : (int)eNNLX_HoSo.IN_GPLX;
                    // Courier and international-licence data are loaded last, keyed by the
                    // registration code; the international part also takes the dossier type.
                    ChuyenPhatNhanh_LoadData(eNguoiLX.MaDK);
                    GplxQuocte_LoadData(eNguoiLX.MaDK, eNNLX_HoSo.MaLoaiHs);
                    #endregion

                    #endregion
                }
                else
                {
                    // For a new dossier only the promised return date is set, to seven days after
                    // today; everything else keeps its existing state.
                    dtpNgayTraGPLXDukien.SetDateTimeValue(DateTime.Today.AddDays(7));
                }
            }
            catch (Exception Ex)
            {
                // Any failure in the edit path stops loading at that step, and the message is
                // shown with an error icon.
                MessageBox.Show(Ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
