/*
 * Fills the receipt form's controls from one of two sources. LoadDuLieuMacDinhGPLXHC copies a
 * looked-up licence record into the controls after NhapMoiHS runs; it reads the field
 * objTraCuuCapDoiSo, or objTraCuuCapDoiTw when that one is null. LoadDuLieuMacDinh acts only when
 * isEdit is set: it reloads a saved person and file by MaDK and SoHoSo, sets the type radio
 * buttons and combos, and then hands off to the grid and extra-data loaders. It also leaves values
 * in the form fields blTrangThai, iLoaiHS and dtTmpNgayTao. Both methods wrap their work in one
 * outer try that reports any error in a MessageBox.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON;

using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.Controls;
using log4net;
using Newtonsoft.Json;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThuNhanHSSo
    {
        /// <summary>
        /// Trường hợp cấp đổi
        /// </summary>
        private void LoadDuLieuMacDinhGPLXHC()
        {
            // At most one source is used: objTraCuuCapDoiSo takes priority, and objTraCuuCapDoiTw
            // is read only when it is null. With both null, only NhapMoiHS runs. Each branch fills
            // names, birth date, identity, photo, address boxes, issuing unit and licence data in
            // the same order.
            try
            {
                NhapMoiHS();
                DM_DVHCEntity objMaTinh_N2 = new DM_DVHCEntity();

                if (objTraCuuCapDoiSo != null)
                {
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTen))
                        txtHoVaTen.Text = objTraCuuCapDoiSo.HoVaTen.ToString();
                    // A stored print name is used as is. Otherwise the print name is the full name
                    // cut to its first 25 characters, so a 30-character name keeps only characters
                    // 1–25.
                    if (!String.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTenIn))
                    {
                        txtHovatenIn.Text = objTraCuuCapDoiSo.HoVaTenIn.ToString();
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTen))
                            if(objTraCuuCapDoiSo.HoVaTen.ToString().Length > 25)
                            {
                                txtHovatenIn.Text = objTraCuuCapDoiSo.HoVaTen.ToString().Substring(0, 25);
                            } else
                            {
                                txtHovatenIn.Text = objTraCuuCapDoiSo.HoVaTen.ToString();
                            }
                    }

                    string dateTemp = string.Empty;
                    DateTime NgaySinh = DateTime.MinValue;

                    // The birth date text is read by its length. Four characters are a bare year
                    // and get "1231" appended, so "1985" parses as 31 Dec 1985. Eight characters
                    // parse as yyyyMMdd, and ten as dd/MM/yyyy. With a null provider, ParseExact
                    // uses the current culture, so "/" matches that culture's date separator. Any
                    // other length leaves DateTime.MinValue.
                    if (!String.IsNullOrEmpty(objTraCuuCapDoiSo.NgaySinh))
                    {
                        if (objTraCuuCapDoiSo.NgaySinh.Length == 4)
                        {
                            dateTemp = objTraCuuCapDoiSo.NgaySinh + "1231";
                            NgaySinh = DateTime.ParseExact(dateTemp, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 8)
                        {
                            dateTemp = objTraCuuCapDoiSo.NgaySinh.Trim();
                            NgaySinh = DateTime.ParseExact(dateTemp, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 10)
                        {
                            dateTemp = objTraCuuCapDoiSo.NgaySinh.Trim();
                            NgaySinh = DateTime.ParseExact(dateTemp, "dd/MM/yyyy", null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(NgaySinh);

                    cboGioiTinh.SelectedValue = objTraCuuCapDoiSo.GioiTinh.ToString();
                    cboQuocTich.SelectedValue = objTraCuuCapDoiSo.MaQuocTich;
                    txtSoCM_HC.Text = objTraCuuCapDoiSo.SoCMT;

                    // The photo arrives as base64 text. It is decoded and the bytes go to
                    // FreeImageLib.jp2ToBitmap. Bad base64 or image data throws, and the empty
                    // catch leaves the picture box unchanged.
                    try
                    {
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objTraCuuCapDoiSo.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Only a three-character NoiCT_MaDVQL triggers the address lookup. The
                        // same search runs twice so that each box gets its own list. The first
                        // match then becomes the selected value and the text of both the NoiTT and
                        // NoiCT boxes.
                        if (objTraCuuCapDoiSo.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> result = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiSo.NoiCT_MaDVHC, objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            IList<DM_DVHCEntity> result_NoiCT = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiSo.NoiCT_MaDVHC, objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            atxMaNoiTT.DataSource = result_NoiCT;
                            atxMaNoiCT.DataSource = result;
                            objMaTinh_N2 = result_NoiCT[0];
                            atxMaNoiTT.Value = objMaTinh_N2;
                            atxMaNoiTT.Text = objMaTinh_N2.TenDvhc;
                            atxMaNoiCT.Value = objMaTinh_N2;
                            atxMaNoiCT.Text = objMaTinh_N2.TenDvhc;
                        }
                    }
                    catch
                    {
                    }

                    // The one address text in the lookup record fills both the NoiCT and NoiTT
                    // text boxes.
                    if (!String.IsNullOrEmpty(objTraCuuCapDoiSo.NoiCT))
                    {
                        txtNoiCT.Text = objTraCuuCapDoiSo.NoiCT;
                        txtNoiTT.Text = objTraCuuCapDoiSo.NoiCT;
                    }
                    // A file filled from a lookup is always dated as received today.
                    dtpNgayNhanHS.Value = DateTime.Today;

                    try
                    {
                        var objCapGPLX = new DM_DonViGTVTEntity();
                        // The issuing unit is fetched by its code only when a code is present. The
                        // returned entity supplies both the box value and its TenDV text.
                        objCapGPLX.MaDV = objTraCuuCapDoiSo.NoiCapGPLX;
                        if (objCapGPLX.MaDV != null)
                        {
                            objCapGPLX = DM_DonViGTVTBO.SelectById(objCapGPLX);
                            atxtDonViCapGPLXHCarr.Value = objCapGPLX;
                            atxtDonViCapGPLXHCarr.Text = objCapGPLX.TenDV;
                        }
                    }
                    catch
                    {
                    }

                    cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiSo.HangGPLX;
                    txtSoGPLXHCarr.Text = objTraCuuCapDoiSo.SoGPLX;
                    // A null expiry date is written as DateTime.MinValue rather than left unset.
                    dtpNgayHetHanGPLXHCarr.Value = objTraCuuCapDoiSo.NgayHHGPLX == null
                                                       ? DateTime.MinValue
                                                       : objTraCuuCapDoiSo.NgayHHGPLX.Value;
                    // Years of driving are the current year minus NamHocGPLX. For example, a
                    // NamHocGPLX ten years before the current year shows "10", and null shows an
                    // empty box.
                    txtSoNamLX.Text = objTraCuuCapDoiSo.NamHocGPLX == null
                                          ? string.Empty
                                          : (DateTime.Today.Year - objTraCuuCapDoiSo.NamHocGPLX).ToString();
                }
                else if(objTraCuuCapDoiTw != null)
                {
                    // This record has no separate print name, so the print name always derives
                    // from HoVaTen with the same 25-character cut.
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

                    string dateTemp = string.Empty;
                    DateTime NgaySinh = DateTime.MinValue;

                    if (!String.IsNullOrEmpty(objTraCuuCapDoiTw.NgaySinh))
                    {
                        if (objTraCuuCapDoiTw.NgaySinh.Length == 4)
                        {
                            dateTemp = objTraCuuCapDoiTw.NgaySinh + "1231";
                            NgaySinh = DateTime.ParseExact(dateTemp, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiTw.NgaySinh.Length == 8)
                        {
                            dateTemp = objTraCuuCapDoiTw.NgaySinh.Trim();
                            NgaySinh = DateTime.ParseExact(dateTemp, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiTw.NgaySinh.Length == 10)
                        {
                            dateTemp = objTraCuuCapDoiTw.NgaySinh.Trim();
                            NgaySinh = DateTime.ParseExact(dateTemp, "dd/MM/yyyy", null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(NgaySinh);

                    // A null gender here selects "M", while the other branch converts the value
                    // without a null check.
                    cboGioiTinh.SelectedValue = objTraCuuCapDoiTw.GioiTinh == null ? "M" : objTraCuuCapDoiTw.GioiTinh.ToString();
                    cboQuocTich.SelectedValue = objTraCuuCapDoiTw.MaQuocTich;
                    txtSoCM_HC.Text = objTraCuuCapDoiTw.SoCMT;

                    try
                    {
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objTraCuuCapDoiTw.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch
                    {
                    }
                    try
                    {
                        // objMaTinh_N2 is reset before the lookup. Same three-character rule and
                        // double search as the other branch.
                        objMaTinh_N2 = new DM_DVHCEntity();
                        if (objTraCuuCapDoiTw.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> result = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiTw.NoiCT_MaDVHC, objTraCuuCapDoiTw.NoiCT_MaDVQL);
                            IList<DM_DVHCEntity> result_NoiCT = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiTw.NoiCT_MaDVHC, objTraCuuCapDoiTw.NoiCT_MaDVQL);
                            atxMaNoiTT.DataSource = result_NoiCT;
                            atxMaNoiCT.DataSource = result;
                            objMaTinh_N2 = result_NoiCT[0];
                            atxMaNoiTT.Value = objMaTinh_N2;
                            atxMaNoiTT.Text = objMaTinh_N2.TenDvhc;
                            atxMaNoiCT.Value = objMaTinh_N2;
                            atxMaNoiCT.Text = objMaTinh_N2.TenDvhc;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    if (!String.IsNullOrEmpty(objTraCuuCapDoiTw.NoiCT))
                    {
                        txtNoiCT.Text = objTraCuuCapDoiTw.NoiCT;
                        txtNoiTT.Text = objTraCuuCapDoiTw.NoiCT;
                    }
                    dtpNgayNhanHS.Value = DateTime.Today;

                    try
                    {
                        var objCapGPLX = new DM_DonViGTVTEntity();
                        objCapGPLX.MaDV = objTraCuuCapDoiTw.NoiCapGPLX;
                        if (objCapGPLX.MaDV != null)
                        {
                            objCapGPLX = DM_DonViGTVTBO.SelectById(objCapGPLX);
                            atxtDonViCapGPLXHCarr.Value = objCapGPLX;
                            atxtDonViCapGPLXHCarr.Text = objCapGPLX.TenDV;
                        }
                    }
                    catch
                    {
                    }

                    cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiTw.HangGPLX;
                    txtSoGPLXHCarr.Text = objTraCuuCapDoiTw.SoGPLX;
                    // Same null handling as the first branch: a null expiry becomes
                    // DateTime.MinValue, and a null NamHocGPLX gives an empty years box.
                    dtpNgayHetHanGPLXHCarr.Value = objTraCuuCapDoiTw.NgayHHGPLX == null
                                                       ? DateTime.MinValue
                                                       : objTraCuuCapDoiTw.NgayHHGPLX.Value;
                    txtSoNamLX.Text = objTraCuuCapDoiTw.NamHocGPLX == null
                                          ? ""
                                          : (DateTime.Today.Year - objTraCuuCapDoiTw.NamHocGPLX).ToString();

                }
            }
            catch (Exception ex)
            {
                // Any exception not caught by an inner try ends the load here. Controls already
                // filled keep their values.
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// For an edit, this reloads a saved file by MaDK and SoHoSo. The NguoiLX record comes
        /// first, then the NguoiLX_HoSo record, whose type Nhom decides the radio button and
        /// whether the exam fields are read. When isEdit is false, only the expected return date is
        /// set.
        /// </summary>
        private void LoadDuLieuMacDinh(string MaDKText, string SoHoSoText)
        {
            try
            {
                if (isEdit)
                {
                    NhapMoiHS();
                    var objNguoiLX = new NguoiLXEntity();
                    objNguoiLX.MaDK = MaDKText;
                    txtMaDK.Text = MaDKText;
                    txtSoHS.Text = SoHoSoText;
                    // SelectById replaces the key-only object with the loaded record, and every
                    // later line reads from that result.
                    objNguoiLX = NguoiLXBOBase.SelectById(objNguoiLX);

                    //nguoilx
                    txtHoVaTen.Text = objNguoiLX.HoVaTen.Trim();
                    txtHovatenIn.Text = objNguoiLX.HoVaTenIn.Trim();


                    string dateTemp = string.Empty;
                    DateTime NgaySinh = DateTime.MinValue;

                    // Saved birth dates accept only the four-character year form (made into 31
                    // Dec) and yyyyMMdd. The ten-character dd/MM/yyyy form of the lookup path is
                    // not handled here and leaves DateTime.MinValue.
                    if (!String.IsNullOrEmpty(objNguoiLX.NgaySinh))
                    {
                        if (objNguoiLX.NgaySinh.Length == 4)
                        {
                            dateTemp = objNguoiLX.NgaySinh + "1231";
                            NgaySinh = DateTime.ParseExact(dateTemp, "yyyyMMdd", null);
                        }
                        else if (objNguoiLX.NgaySinh.Length == 8)
                        {
                            dateTemp = objNguoiLX.NgaySinh.Trim();
                            NgaySinh = DateTime.ParseExact(dateTemp, "yyyyMMdd", null);

                        }
                    }

                    dtpNgaySinh.SetDateTimeNullableValue(NgaySinh);
                    cboQuocTich.SelectedValue = objNguoiLX.MaQuocTich;
                    cboGioiTinh.SelectedValue = objNguoiLX.GioiTinh.ToString();

                    // The saved status is kept in the form field blTrangThai instead of a control.
                    blTrangThai = objNguoiLX.TrangThai;
                    txtSoCM_HC.Text = objNguoiLX.SoCMT;
                    txtCMNDCu.Text = objNguoiLX.SO_CMND_CU;
                    // A missing ID issue date goes through the nullable setter with
                    // DateTime.MinValue; a present one goes through SetDateTimeValue.
                    if (objNguoiLX.NgayCapCMT == null)
                    {
                        dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayCapCMT.SetDateTimeValue(Convert.ToDateTime(objNguoiLX.NgayCapCMT));
                    }



                    try
                    {

                        var objNoiCapCMTn = new DM_DVHCEntity();

                        // The issuing place is searched by code. A null result clears the box
                        // value. A match shows its TenNganGon, the short name, instead of TenDvhc.
                        if (DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiCapCMT) != null)
                        {
                            objNoiCapCMTn = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiCapCMT);
                            atxNoiCapCMT.Value = objNoiCapCMTn;
                            atxNoiCapCMT.Text = objNoiCapCMTn.TenNganGon;

                        }
                        else
                        {
                            atxNoiCapCMT.Value = null;
                        }


                    }
                    catch
                    {
                    }
                    var objMaTinh_N2 = new DM_DVHCEntity();
                    // Unlike the lookup path, an empty address search here is not caught locally,
                    // so it is tested: a code with no match leaves its box empty.
                    if (objNguoiLX.NoiTT_MaDVQL.ToString().Length == 3)
                    {
                        IList<DM_DVHCEntity> result_NoiTT = DM_DVHCBO.Search_AuTo_TenDVHC(objNguoiLX.NoiTT_MaDVHC, objNguoiLX.NoiTT_MaDVQL);
                        atxMaNoiTT.DataSource = result_NoiTT;
                        // Binding the list to TenDvhc for display and MaDvhc for value lets the
                        // box show names while keying on codes. The first match is then selected.
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";
                        if (result_NoiTT.Count > 0)
                        {
                            objMaTinh_N2 = result_NoiTT[0];
                            atxMaNoiTT.Value = objMaTinh_N2;
                            atxMaNoiTT.Text = objMaTinh_N2.TenDvhc;
                        }
                    }
                    var objMaTinh_N2CT = new DM_DVHCEntity();
                    if (objNguoiLX.NoiCT_MaDVQL.ToString().Length == 3)
                    {
                        IList<DM_DVHCEntity> result_NoiCT = DM_DVHCBO.Search_AuTo_TenDVHC(objNguoiLX.NoiCT_MaDVHC, objNguoiLX.NoiCT_MaDVQL);
                        atxMaNoiCT.DataSource = result_NoiCT;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        if (result_NoiCT.Count > 0)
                        {
                            objMaTinh_N2CT = result_NoiCT[0];
                            atxMaNoiCT.Value = objMaTinh_N2CT;
                            atxMaNoiCT.Text = objMaTinh_N2CT.TenDvhc;
                        }
                    }
                    txtNoiTT.Text = objNguoiLX.NoiTT;
                    txtNoiCT.Text = objNguoiLX.NoiCT;

                    //nguoilx_hoso
                    var objNguoiLX_HS = new NguoiLX_HoSoEntity();
                    objNguoiLX_HS.MaDK = MaDKText;
                    objNguoiLX_HS.SoHoSo = SoHoSoText;
                    // The file record is keyed by both MaDK and SoHoSo, so one person can have
                    // several files.
                    objNguoiLX_HS = NguoiLX_HoSoBOBase.SelectById(objNguoiLX_HS);
                    txtNguoinhanHoso.Text = objNguoiLX_HS.NguoiNhanHSo;

                    // Here the photo comes from a stored path passed to HienThiAnhChanDung, not
                    // from base64 data as in the lookup path.
                    HienThiAnhChanDung(objNguoiLX_HS.DuongDanAnh);

                    if (objNguoiLX_HS.NgayNhanHSo == null)
                    {
                        dtpNgayNhanHS.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayNhanHS.SetDateTimeValue(Convert.ToDateTime(objNguoiLX_HS.NgayNhanHSo));
                    }

                    // The file type code is kept in iLoaiHS. Its DM_LoaiHSo row supplies Nhom,
                    // which picks the radio button.
                    iLoaiHS = objNguoiLX_HS.MaLoaiHs;
                    DM_LoaiHSoEntity objLoaiHS = new DM_LoaiHSoEntity();
                    objLoaiHS.MaLoaiHs = iLoaiHS;
                    objLoaiHS = DM_LoaiHSoBOBase.SelectById(objLoaiHS);

                    if (objLoaiHS != null)
                    {
                        // Nhom values "1" to "5" each check one radio button; any other value
                        // checks none. cboLoaiHS is set only when the type row was found.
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
                        cboLoaiHS.SelectedValue = objNguoiLX_HS.MaLoaiHs;
                    }

                    // NapHangGPLX runs after the group and type are set and before cboHangGPLX is
                    // chosen. A null class selects an empty string.
                    NapHangGPLX();

                    cboHangGPLX.SelectedValue = objNguoiLX_HS.HangGPLX == null
                                                    ? string.Empty
                                                    : objNguoiLX_HS.HangGPLX;

                    // Load du lieu bang GridView
                    bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());

                    //Load thong tin GPLX Da Co
                    var model = new GplxDaCoGridViewModel
                    {
                        MaDK = objNguoiLX_HS.MaDK,
                        Hang = objNguoiLX_HS.HangGPLXDaCo,
                        SoGplx = objNguoiLX_HS.SoGPLXDaCo,
                        NgayTT = objNguoiLX_HS.NgayTTGPLXDaCo,
                        NgayCap = objNguoiLX_HS.NgayCapGPLXDaCo,
                        NgayHH = objNguoiLX_HS.NgayHHGPLXDaCo,
                        NgayHHNN = objNguoiLX_HS.NgayHHGPLXDaCo,
                        NoiCap = objNguoiLX_HS.DonViCapGPLXDaCo,
                        NoiCapNN = objNguoiLX_HS.NoiCapGPLXDaCo,
                        LoaiGplx = objNguoiLX_HS.LOAI_GPLX_DACO
                    };
                    LOAD_GridViewGplxDaco(model);

                    txtNamCapDau.Text = objNguoiLX_HS.NamcapLandau.ToString().Trim();

                    var objNoiDaHocLX = new DM_DonViGTVTEntity();
                    txtNamDaHocLX.Text = objNguoiLX_HS.NamHocLX.ToString();
                    objNoiDaHocLX.MaDV = objNguoiLX_HS.DonViHocLX;
                    // The training unit is looked up only when a code is stored. Its TenDV fills
                    // the box text.
                    if (objNoiDaHocLX.MaDV != null)
                    {
                        objNoiDaHocLX = DM_DonViGTVTBO.SelectById(objNoiDaHocLX);
                        atxtNoiDaHocLX.Value = objNoiDaHocLX;
                        atxtNoiDaHocLX.Text = objNoiDaHocLX.TenDV;
                    }

                    txtSoNamLX.Text = objNguoiLX_HS.SoNamLX.ToString();
                    txtSoKmLX.Text = objNguoiLX_HS.SoKmLXAnToan.ToString();
                    txtLyDo.Text = objNguoiLX_HS.LyDoCapDoi;
                    txtMucDich.Text = objNguoiLX_HS.MucDichCapDoi;
                    txtGhiChu.Text = objNguoiLX_HS.GhiChu;

                    // Exam data is read only when rdbPhaiSH is checked, which the Nhom "2" case
                    // above sets. XuLy_KySatHach gets the stored exam session code first.
                    if (rdbPhaiSH.Checked)
                    {

                        XuLy_KySatHach(objNguoiLX_HS.MaKySH);
                        // NoiDungSH 3 ticks both chkSHLyThuyet and chkSHThucHanh, 2 ticks only
                        // chkSHLyThuyet, and 7 ticks only chkSHThucHanh. Every other value clears
                        // both boxes.
                        if (objNguoiLX_HS.NoiDungSH == 3)
                        {
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = true;

                        }
                        else if (objNguoiLX_HS.NoiDungSH == 2)
                        {
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = false;
                        }
                        else if (objNguoiLX_HS.NoiDungSH == 7)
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

                    if ((objNguoiLX_HS.NgayHenTra) == null)
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeValue(Convert.ToDateTime(objNguoiLX_HS.NgayHenTra));
                    }
                    dtTmpNgayTao = objNguoiLX.NgayTao;
                    // IN_GPLX is used directly as the combo index, and a null picks index 0.
                    cboInGplx.SelectedIndex = objNguoiLX_HS.IN_GPLX == null ? 0 : objNguoiLX_HS.IN_GPLX.Value;
                    // Courier data and international-licence data are loaded last. Both are keyed
                    // by MaDK, and the latter also takes the file type.
                    ChuyenPhatNhanh_LoadData(objNguoiLX.MaDK);
                    GplxQuocte_LoadData(objNguoiLX.MaDK, objNguoiLX_HS.MaLoaiHs);
                }
                else
                {
                    // A new file gets an expected return date seven days after today.
                    dtpNgayTraGPLXDukien.SetDateTimeValue(DateTime.Today.AddDays(7));
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box instead of being thrown to the caller. Fields
                // filled before the failure keep their values.
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
