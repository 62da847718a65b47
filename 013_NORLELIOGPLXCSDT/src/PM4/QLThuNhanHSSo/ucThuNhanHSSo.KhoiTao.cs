/*
 * Fills the intake form for a driver and one of that driver's dossiers, or resets it for a new
 * entry, and prepares the form's controls. LoadDuLieuMacDinh chooses between two paths using the
 * isEdit flag. In edit mode it reads the stored driver, then the dossier, and writes them into the
 * controls, resolving address codes, previous licences, course and exam session along the way.
 * Otherwise it calls NhapMoiHV and NhapMoiHS to clear both halves. ThuNhanHSo_Init reads system
 * parameters and sets up lists and grids, then enables or disables buttons from the processing
 * state of the dossier whose keys are in txtMaDK and txtSoHS at that moment. Both paths also set
 * fields shared with the rest of the class, such as iLoaiHS, sMaKySH, iLstGPLXHCs, blTrangThai and
 * dtTmpNgayTao.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    #region QuanLyThuNhanHSSo
    public partial class ucThuNhanHSSo : UserControl
    {
        #region LoadDuLieuMacDinh

        /// <summary>
        /// In edit mode, fills the form from the stored driver record keyed by MaDKText and the
        /// dossier keyed by MaDKText plus SoHoSoText. Otherwise it clears both parts and proposes a
        /// return date a week ahead. Any exception is shown to the user in a message box.
        /// </summary>
        private void LoadDuLieuMacDinh(string MaDKText, string SoHoSoText)
        {
            try
            {
                if (isEdit)
                {
                    #region Người lái xe

                    NguoiLXEntity objNguoiLX = new NguoiLXEntity();
                    objNguoiLX.MaDK = MaDKText;
                    txtMaDK.Text = MaDKText;
                    // The lookup entity is built with only MaDK set, and its result replaces it.
                    // Every later read in this region uses that returned record.
                    objNguoiLX = NguoiLXBO.SelectById(objNguoiLX);
                    txtHo.Text = objNguoiLX.HoDemNLX;
                    txtTen.Text = objNguoiLX.TenNLX;
                    cboQuocTich.SelectedValue = objNguoiLX.MaQuocTich;
                    // NgaySinh is read as text with year, month and day packed in order.
                    // "19850312" gives year 1985, month 03 and day 12. "1985" or "198503" fill
                    // only the year and leave month and day as they were.
                    if (objNguoiLX.NgaySinh.Trim().Length > 3)
                        txtNam.Text = objNguoiLX.NgaySinh.Trim().Substring(0, 4);
                    if (objNguoiLX.NgaySinh.Trim().Length == 8)
                    {
                        txtThang.Text = objNguoiLX.NgaySinh.Trim().Substring(4, 2);
                        txtNgay.Text = objNguoiLX.NgaySinh.Trim().Substring(6, 2);
                    }

                    DM_DVHCEntity objTinhTP = new DM_DVHCEntity();
                    DM_DVHCEntity objQuanHuyen = new DM_DVHCEntity();
                    DM_DVHCEntity objXaPhuong = new DM_DVHCEntity();
                    // The length of the management code picks how the temporary-residence address
                    // is rebuilt. With 2 characters the code is itself the province code, the
                    // district comes from NoiTT_MaDVHC, and no commune is set. With 3 characters
                    // it is a district code: its parent (SearchMaDVQL(...).MaDVQL) gives the
                    // province, the code gives the district, and NoiTT_MaDVHC gives the commune.
                    // Any other length leaves the pickers untouched.
                    if (objNguoiLX.NoiTT_MaDVQL.ToString().Length == 2)
                    {
                        objTinhTP = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiTT_MaDVQL);
                        atxtTinh_TPTT.Value = objTinhTP;
                        atxtTinh_TPTT.Text = objTinhTP.TenNganGon;
                        // The district list is loaded with the province's code before the district
                        // picker receives its value and text.
                        AutoNapDVHC_QH(objTinhTP.MaDvhc);
                        objQuanHuyen = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiTT_MaDVHC);
                        atxtQuan_HuyenTT.Value = objQuanHuyen;
                        atxtQuan_HuyenTT.Text = objQuanHuyen.TenNganGon;
                    }
                    else if (objNguoiLX.NoiTT_MaDVQL.ToString().Length == 3)
                    {
                        // The province is found in two steps: the district record's MaDVQL is used
                        // as the province's MaDVHC.
                        objTinhTP = DM_DVHCBO.SearchMaDVHC(DM_DVHCBO.SearchMaDVQL(objNguoiLX.NoiTT_MaDVQL).MaDVQL);
                        atxtTinh_TPTT.Value = objTinhTP;
                        atxtTinh_TPTT.Text = objTinhTP.TenNganGon;
                        AutoNapDVHC_QH(objTinhTP.MaDvhc);
                        objQuanHuyen = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiTT_MaDVQL);
                        atxtQuan_HuyenTT.Value = objQuanHuyen;
                        atxtQuan_HuyenTT.Text = objQuanHuyen.TenNganGon;
                        // As with the province, the commune list is loaded from the district's
                        // code before the commune value is set.
                        AutoNapDVHC_XP(objQuanHuyen.MaDvhc);
                        objXaPhuong = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiTT_MaDVHC);
                        atxtXa_PhuongTT.Value = objXaPhuong;
                        atxtXa_PhuongTT.Text = objXaPhuong.TenNganGon;
                    }

                    DM_DVHCEntity objTinhTP_TT = new DM_DVHCEntity();
                    DM_DVHCEntity objQuanHuyen_TT = new DM_DVHCEntity();
                    DM_DVHCEntity objXaPhuong_TT = new DM_DVHCEntity();
                    // This repeats the same 2- or 3-character rule for the second address, using
                    // the NoiCT codes and the CT pickers.
                    if (objNguoiLX.NoiCT_MaDVQL.ToString().Length == 2)
                    {
                        objTinhTP_TT = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiCT_MaDVQL);
                        atxtTinh_TPCT.Value = objTinhTP_TT;
                        atxtTinh_TPCT.Text = objTinhTP_TT.TenNganGon;
                        AutoNapDVHC_QH(objTinhTP_TT.MaDvhc);
                        objQuanHuyen_TT = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiCT_MaDVHC);
                        atxtQuan_HuyenCT.Value = objQuanHuyen_TT;
                        atxtQuan_HuyenCT.Text = objQuanHuyen_TT.TenNganGon;
                    }
                    else if (objNguoiLX.NoiCT_MaDVQL.ToString().Length == 3)
                    {
                        objTinhTP_TT = DM_DVHCBO.SearchMaDVHC(DM_DVHCBO.SearchMaDVQL(objNguoiLX.NoiCT_MaDVQL).MaDVQL);
                        atxtTinh_TPCT.Value = objTinhTP_TT;
                        atxtTinh_TPCT.Text = objTinhTP_TT.TenNganGon;
                        AutoNapDVHC_QH(objTinhTP_TT.MaDvhc);
                        objQuanHuyen_TT = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiCT_MaDVQL);
                        atxtQuan_HuyenCT.Value = objQuanHuyen_TT;
                        atxtQuan_HuyenCT.Text = objQuanHuyen_TT.TenNganGon;
                        AutoNapDVHC_XP(objQuanHuyen_TT.MaDvhc);
                        objXaPhuong_TT = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiCT_MaDVHC);
                        atxtXa_PhuongCT.Value = objXaPhuong_TT;
                        atxtXa_PhuongCT.Text = objXaPhuong_TT.TenNganGon;
                    }

                    txtDiaChiTT.Text = objNguoiLX.NoiTT;
                    txtDiaChiCT.Text = objNguoiLX.NoiCT;
                    txtSoCM_HC.Text = objNguoiLX.SoCMT;

                    // A missing ID-card issue date is written as DateTime.MinValue through the
                    // nullable setter. This file uses that same value for every blank date.
                    if (objNguoiLX.NgayCapCMT == null)
                        dtpexNgayCap.SetDateTimeNullableValue(DateTime.MinValue);
                    else
                        dtpexNgayCap.SetDateTimeValue(Convert.ToDateTime(objNguoiLX.NgayCapCMT));

                    txtNoiCap.Text = objNguoiLX.NoiCapCMT;
                    rtbGhiChuHV.Text = objNguoiLX.GhiChu;
                    // Gender is matched as text against the "M"/"F" values bound in
                    // ThuNhanHSo_Init.
                    cboGioiTinh.SelectedValue = objNguoiLX.GioiTinh.ToString();
                    blTrangThai = objNguoiLX.TrangThai;
                    #endregion

                    #region Hồ sơ

                    NguoiLX_HoSoEntity objNguoiLX_HoSo = new NguoiLX_HoSoEntity();
                    objNguoiLX_HoSo.MaDK = MaDKText;
                    objNguoiLX_HoSo.SoHoSo = SoHoSoText;

                    // The receipt date is first set to the system date and the licence-class list
                    // is loaded. Both are done again below, after the stored receipt date and
                    // dossier type are in place.
                    dtpNgayNhanHS.Value = NguoiLX_HoSoBO.GetNgayHeThong();
                    NapHangGPLX();
                    objNguoiLX_HoSo = NguoiLX_HoSoBO.SelectById(objNguoiLX_HoSo);
                    txtMaDKHS.Text = objNguoiLX_HoSo.MaDK;
                    txtSoHS.Text = objNguoiLX_HoSo.SoHoSo;
                    // A stored photo path is converted by FreeImageLib.jp2ToBitmap. The bitmap is
                    // kept in displayImage as well as shown, and an empty path clears the picture.
                    if (!string.IsNullOrEmpty(objNguoiLX_HoSo.DuongDanAnh))
                    {
                        displayImage = FreeImageLib.jp2ToBitmap(objNguoiLX_HoSo.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        AnhChanDung.Image = null;
                    }

                    // The stored receipt date overwrites the system date set above. NapHangGPLX
                    // then runs a second time, after cboLoaiHS and VisibleLoaiHS have been
                    // applied.
                    dtpNgayNhanHS.SetDateTimeValue(Convert.ToDateTime(objNguoiLX_HoSo.NgayNhanHSo));
                    cboLoaiHS.SelectedValue = objNguoiLX_HoSo.MaLoaiHs;
                    VisibleLoaiHS();
                    NapHangGPLX();

                    // The dossier type's group, "1" to "4", selects one of four radio buttons. A
                    // null group or any other value leaves the radios as they were.
                    iLoaiHS = objNguoiLX_HoSo.MaLoaiHs;
                    DM_LoaiHSoEntity dm = new DM_LoaiHSoEntity();
                    DM_LoaiHSoEntity ojLoaiHoSoInfo = new DM_LoaiHSoEntity();
                    ojLoaiHoSoInfo.MaLoaiHs = iLoaiHS;
                    dm = DM_LoaiHSoBO.SelectById(ojLoaiHoSoInfo);
                    if (dm.Nhom != null)
                    {
                        switch (dm.Nhom)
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
                    }
                    // A null stored flag leaves the box unticked.
                    chkGKSK.Checked = objNguoiLX_HoSo.GiayCNSK == true;
                    // A null licence class selects the empty value rather than passing null to the
                    // combo.
                    cboHangGPLX.SelectedValue = (objNguoiLX_HoSo.HangGPLX == null) ? string.Empty : objNguoiLX_HoSo.HangGPLX;

                    // Each previous-licence field goes through Convert.ToString, so null values
                    // arrive in SetGPLXHCInfo as empty strings. The list that method returns feeds
                    // the previous-licence grid.
                    string gsoGPLXDaCo = Convert.ToString(objNguoiLX_HoSo.SoGPLXDaCo);
                    string gHangGPLXDaCo = Convert.ToString(objNguoiLX_HoSo.HangGPLXDaCo);
                    string gDonViCapGPLXDaCo = Convert.ToString(objNguoiLX_HoSo.DonViCapGPLXDaCo);
                    string gNoiCapGPLXDaCo = Convert.ToString(objNguoiLX_HoSo.NoiCapGPLXDaCo);
                    string gNgayCapGPLXDaCo = Convert.ToString(objNguoiLX_HoSo.NgayCapGPLXDaCo);
                    string gNgayTTGPLXDaCo = Convert.ToString(objNguoiLX_HoSo.NgayTTGPLXDaCo);
                    string gNgayHHGPLXDaCo = Convert.ToString(objNguoiLX_HoSo.NgayHHGPLXDaCo);

                    iLstGPLXHCs = new List<GPLXHCEntity>();
                    iLstGPLXHCs = SetGPLXHCInfo(gsoGPLXDaCo, gHangGPLXDaCo, gDonViCapGPLXDaCo, gNoiCapGPLXDaCo, gNgayCapGPLXDaCo, gNgayTTGPLXDaCo, gNgayHHGPLXDaCo);
                    // Clearing DataSource first makes the grid bind the new list.
                    // AutoGenerateColumns is turned off before binding so only the columns already
                    // defined on the grid are shown.
                    dgvsGPLXHCarr.DataSource = null;
                    dgvsGPLXHCarr.AutoGenerateColumns = false;
                    dgvsGPLXHCarr.DataSource = iLstGPLXHCs;

                    // Course data is loaded only for dossier types below 4. Courses are listed for
                    // the selected licence class and the receipt date, then the stored course is
                    // selected.
                    if (iLoaiHS < 4)
                    {
                        if (cboHangGPLX.SelectedValue != null)
                        {
                            KhoaHocEntity objKhoaHoc = new KhoaHocEntity();
                            objKhoaHoc.HangGPLX = cboHangGPLX.SelectedValue.ToString();
                            objKhoaHoc.NgayKG = dtpNgayNhanHS.GetDateTimeNullableValue();
                            NapKhoaHocNew(objKhoaHoc);
                        }

                        cboMaKhoaHoc.SelectedValue = (objNguoiLX_HoSo.MaKhoaHoc == null) ? string.Empty : objNguoiLX_HoSo.MaKhoaHoc;
                        // The selected item is cast to KhoaHocEntity. When no course matches the
                        // stored code, SelectedItem is null, and course start date and training
                        // class are left as they were.
                        KhoaHocEntity objKhoaHoc1 = (KhoaHocEntity)cboMaKhoaHoc.SelectedItem;
                        if (objKhoaHoc1 != null)
                        {
                            if (objKhoaHoc1.NgayKG == null)
                                dtpNgayKG.SetDateTimeNullableValue(DateTime.MinValue);
                            else
                                dtpNgayKG.SetDateTimeValue(Convert.ToDateTime(objKhoaHoc1.NgayKG));
                            if (objKhoaHoc1.HangDT == null)
                                txtHangDT.Text = "";
                            else
                                txtHangDT.Text = objKhoaHoc1.HangDT;
                        }

                    }
                    // The place where the driver previously learned is looked up only when a unit
                    // code is stored. Otherwise the picker keeps its earlier value, while the year
                    // is still written as text.
                    DM_DonViGTVTEntity objNoiDaHocLX = new DM_DonViGTVTEntity();
                    txtNamDaHocLX.Text = objNguoiLX_HoSo.NamHocLX.ToString();
                    objNoiDaHocLX.MaDV = objNguoiLX_HoSo.DonViHocLX;
                    if (objNoiDaHocLX.MaDV != null)
                    {
                        objNoiDaHocLX = DM_DonViGTVTBO.SelectById(objNoiDaHocLX);
                        atxtNoiDaHocLX.Value = objNoiDaHocLX;
                        atxtNoiDaHocLX.Text = objNoiDaHocLX.TenDV;
                    }
                    txtSoNamLX.Text = objNguoiLX_HoSo.SoNamLX.ToString();
                    txtSoKmLX.Text = objNguoiLX_HoSo.SoKmLXAnToan.ToString();
                    txtLyDo.Text = objNguoiLX_HoSo.LyDoCapDoi;
                    txtMucDich.Text = objNguoiLX_HoSo.MucDichCapDoi;
                    // The stored exam-session code is kept in sMaKySH for use outside this method.
                    sMaKySH = objNguoiLX_HoSo.MaKySH;
                    // The dossier type is parsed four times from the combo's selected value.
                    // Because && binds tighter than ||, this reads as (4..5) or (9..10). Only
                    // those types show the exam session and exam content. A null or non-numeric
                    // selection throws here and lands in the catch.
                    if (System.Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) > 3 &&
                        System.Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) < 6 ||
                        System.Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) > 8 &&
                        System.Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) < 11)
                    {
                        XuLy_KySatHach(objNguoiLX_HoSo.MaKySH);

                        // NoiDungSH selects the exam content: 3 ticks theory and practice, 2
                        // theory only, 7 practice only. Any other value clears both boxes.
                        if (objNguoiLX_HoSo.NoiDungSH == 3)
                        {
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = true;
                        }
                        else if (objNguoiLX_HoSo.NoiDungSH == 2)
                        {
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = false;
                        }
                        else if (objNguoiLX_HoSo.NoiDungSH == 7)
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

                    // A missing promised return date is shown as blank through DateTime.MinValue,
                    // as with the other dates.
                    if (objNguoiLX_HoSo.NgayHenTra == null)
                        dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue);
                    else
                        dtpNgayTraGPLXDukien.SetDateTimeValue(Convert.ToDateTime(objNguoiLX_HoSo.NgayHenTra));

                    rtbGhiChuHS.Text = objNguoiLX_HoSo.GhiChu;
                    // The driver's creation time is taken from the driver record, not the dossier.
                    dtTmpNgayTao = objNguoiLX.NgayTao;
                    #endregion
                }
                else
                {
                    // In new-entry mode the driver half is cleared first, then the dossier half.
                    // The proposed return date is then set 7 days ahead, so a form opened on day
                    // 10 of a month proposes day 17.
                    NhapMoiHV();
                    NhapMoiHS();
                    dtpNgayTraGPLXDukien.SetDateTimeValue(DateTime.Today.AddDays(7));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region NhapMoi

        /// <summary>
        /// Resets the driver half of the form to blank values, with nationality defaulting to "VNM"
        /// and no gender chosen. For the address pickers only Text is cleared, so their Value
        /// properties keep whatever was set before.
        /// </summary>
        private void NhapMoiHV()
        {
            txtMaDK.Text = "";

            txtSoHS.Text = "";
            txtMaDKHS.Text = "";

            #region Người lái xe
            txtHo.Text = "";
            txtTen.Text = "";
            cboQuocTich.SelectedValue = "VNM";
            txtNam.Text = "";
            txtNgay.Text = "";
            txtThang.Text = "";
            txtSoCM_HC.Text = "";
            cboGioiTinh.SelectedValue = string.Empty;
            txtNoiCap.Text = "";
            dtpexNgayCap.SetDateTimeNullableValue(DateTime.MinValue);
            rtbGhiChuHV.Text = "";

            atxtTinh_TPTT.Text = "";
            atxtQuan_HuyenTT.Text = "";
            atxtXa_PhuongTT.Text = "";
            txtDiaChiTT.Text = "";

            atxtTinh_TPCT.Text = "";
            atxtQuan_HuyenCT.Text = "";
            atxtXa_PhuongCT.Text = "";
            txtDiaChiCT.Text = "";

            // The photo is cleared here, but displayImage is not touched.
            AnhChanDung.Image = null;
            #endregion

            // The registration code and dossier number are kept read-only after a reset.
            txtMaDK.ReadOnly   = true;
            txtSoHS.ReadOnly   = true;
            txtMaDKHS.ReadOnly = true;
        }

        /// <summary>
        /// Resets the dossier half of the form: course, previous-licence inputs, driving history,
        /// exam session, grid and dates. The receipt date is set from NguoiLX_HoSoBO.GetNgayHeThong
        /// rather than the local clock.
        /// </summary>
        private void NhapMoiHS()
        {
            cboMaKhoaHoc.SelectedValue = string.Empty;
            rtbGhiChuHS.Text = "";

            txtSoGPLXHCarr.Text         = "";
            atxtDonViCapGPLXHCarr.Text  = "";
            cboHangGPLXHCarr.SelectedValue      = string.Empty;
            cboNoiCapGPLXHCarr.SelectedValue    = string.Empty;
            txtSoNamLX.Text   = "";
            txtSoKmLX.Text    = "";
            txtNamDaHocLX.Text   = "";
            atxtNoiDaHocLX.Text  = "";
            txtLyDo.Text      = "";
            txtMucDich.Text      = "";
            cboMaKySH.SelectedValue  = string.Empty;
            // Unbinding the grid removes any rows left from a previously loaded dossier.
            dgvsHS_GT.DataSource = null;
            txtHangDT.Text       = "";
            txtTrungTamSH.Text   = "";
            dtpNgayKG.SetDateTimeNullableValue(DateTime.MinValue);
            dtpNgaySH.SetDateTimeNullableValue(DateTime.MinValue);
            chkGKSK.Checked            = false;
            dtpNgayNhanHS.SetDateTimeValue(NguoiLX_HoSoBO.GetNgayHeThong());
            dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
            dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
            dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
            chkCopyNoiDangKy.Checked   = false;
            chkGKSK.Checked            = false;

            txtMaDK.ReadOnly   = true;
            txtSoHS.ReadOnly   = true;
            txtMaDKHS.ReadOnly = true;
        }

        #endregion

        #region ThuNhanHSo_Init

        /// <summary>
        /// Sets up the control once: system parameters, grid styles, the gender list, empty dates,
        /// read-only fields, button states and the page-size list. A failure stops setup part-way
        /// and is shown to the user in a message box.
        /// </summary>
        public void ThuNhanHSo_Init()
        {
            // All steps share one try block, so a failure in any step skips every later one. For
            // example, an error reading a system parameter leaves grids, lists and buttons unset.
            try
            {
                // The receiving-office code and the transport-department code come from system
                // parameters "MA_VPDK" and "MA_SO_GTVT". The creating user is taken from the
                // parent form.
                strNoiNhanHS  = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_VPDK");
                strMaJaltaVo   = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                strMaCSDT     = null;
                strNguoiTao = Utils.GetUser(this.ParentForm);

                // The loop starts at index 1, so column 0 stays editable while every other column
                // is read-only with centred headers.
                for (int i=1;i< dgvsHS_GT.ColumnCount; i++)
                {
                    dgvsHS_GT.Columns[i].ReadOnly=true;
                    dgvsHS_GT.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                dgvsHS_GT.AutoGenerateColumns = false;

                // Gender pairs show the Key ("Nam"/"Nữ") and store the Value ("M"/"F"). The loader
                // matches GioiTinh against that stored value.
                ArrayList aSource = new ArrayList();
                aSource.AddRange(new DictionaryEntry[]{
                        new DictionaryEntry("Nam", "M"),
                        new DictionaryEntry("Nữ", "F")
                        });
                cboGioiTinh.DataSource = aSource;
                cboGioiTinh.DisplayMember = "Key";
                cboGioiTinh.ValueMember = "Value";

                dtpexNgayCap.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayNhanHS.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);

                txtMaDK.ReadOnly		    = true;
                txtMaDKHS.ReadOnly		    = true;
                txtSoHS.ReadOnly		    = true;
                // The receipt date, training class, course start and exam date are read-only
                // because they are filled by code from the dossier, course and exam session.
                dtpNgayNhanHS.ReadOnly       = true;
                txtHangDT.ReadOnly           = true;
                dtpNgayKG.ReadOnly           = true;
                dtpNgaySH.ReadOnly           = true;

                // cmd_CapNhatAnh is enabled in both branches. Only cmd_TatCapNhat depends on
                // whether sGoiTrucTiep equals "Y".
                if (!sGoiTrucTiep.Equals("Y"))
                {
                    cmd_TatCapNhat.Enabled     = false;
                    cmd_CapNhatAnh.Enabled     = true;
                }
                else
                {
                    cmd_TatCapNhat.Enabled     = true;
                    cmd_CapNhatAnh.Enabled     = true;
                }

                // The dossier is looked up with the current text boxes. TT_XuLy "04" locks every
                // editing and printing button. Any other state of a stored dossier enables all of
                // them, overriding the choice made just above; a new dossier (none found) keeps it.
                NguoiLX_HoSoEntity ojNguoiLX_HoSoInfo = new NguoiLX_HoSoEntity();
                ojNguoiLX_HoSoInfo.MaDK     = txtMaDK.Text.Trim();
                ojNguoiLX_HoSoInfo.SoHoSo   = txtSoHS.Text.Trim();
                ojNguoiLX_HoSoInfo = NguoiLX_HoSoBOBase.SelectById(ojNguoiLX_HoSoInfo);
                // SelectById may return null here, and that case is handled. TT_XuLy is turned
                // into text so the state can be compared with "04".
                var trangThaiXL = ojNguoiLX_HoSoInfo == null ? null : Convert.ToString(ojNguoiLX_HoSoInfo.TT_XuLy);
                if (trangThaiXL == "04")
                {
                    cmdLuuHS.Enabled           = false;
                    cmd_ThemGPLXHC.Enabled     = false;
                    cmd_YCNhanAnh.Enabled      = false;
                    cmd_CapNhatAnh.Enabled     = false;
                    cmd_InToKhai.Enabled       = false;
                    cmdInGiayHen.Enabled       = false;
                    cmd_TatCapNhat.Enabled     = false;
                }
                else if (trangThaiXL != null)
                {
                    cmdLuuHS.Enabled           = true;
                    cmd_YCNhanAnh.Enabled      = true;
                    cmd_CapNhatAnh.Enabled     = true;
                    cmd_InToKhai.Enabled       = true;
                    cmdInGiayHen.Enabled       = true;
                    cmd_TatCapNhat.Enabled     = true;
                    cmd_ThemGPLXHC.Enabled     = true;
                }
                // The dossier list grid follows the same rule as dgvsHS_GT: column 0 stays
                // editable and the rest are read-only.
                for (int i = 1; i < dgvsHoSo.ColumnCount; i++)
                {
                    dgvsHoSo.Columns[i].ReadOnly = true;
                    dgvsHoSo.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                dgvsHoSo.AutoGenerateColumns = false;

                // The page-size list offers 20 to 100 records per page and starts at 20.
                object[] items = { "20", "30", "40", "50", "100"};
                cmbSoBanGhi_Trang.Items.AddRange(items);
                cmbSoBanGhi_Trang.SelectedItem = "20";
                // The first dossier group is checked by default. LoadDuLieuMacDinh may later
                // select another radio from the dossier type's group.
                rdbKhongPhaiSH.Checked    = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }

    #endregion
}
