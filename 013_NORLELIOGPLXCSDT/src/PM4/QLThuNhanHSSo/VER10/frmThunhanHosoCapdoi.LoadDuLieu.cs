/*
 * Loads a stored NguoiLX record and its matching HoSo record into the form controls, keyed by MaDK
 * and SoHoSo, or only sets a default return date when the form is not in edit mode. The loader
 * checks one of the three group radio buttons before it selects the type and class, because each
 * group handler reloads the type list and clears the type, class and both grids. The address
 * auto-complete boxes are looked up on Tab and on key release, and the second address box is
 * copied from the first. IsNullGPLXHC checks the existing-GPLX inputs and marks each failing
 * control through errNullGPLXHC.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.BO.VPDK;
using CrystalDecisions.Shared;
using System.Collections;
using log4net;
using System.Linq;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

#endregion

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    /// <summary>
    /// Description : Man hinh thu nhan ho so cap doi
    /// </summary>
    public partial class frmThunhanHosoCapdoi : System.Windows.Forms.Form
    {
        #region Private Methods
        /// <summary>
        /// Load du lieu mac dinh
        /// </summary>
        /// <param name="MaDKText"></param>
        /// <param name="SoHoSoText"></param>
        private void LoadDuLieuMacDinh(string MaDKText, string SoHoSoText)
        {
            // Any exception thrown while loading, such as a malformed NgaySinh, goes to the outer
            // catch, which shows the message and leaves the remaining controls as they were at
            // that point.
            try
            {
                if (isEdit)
                {
                    // NhapMoiHS runs before any control is filled, so whatever it puts into the
                    // controls is then overwritten by the stored values below.
                    NhapMoiHS();
                    NguoiLXEntity objLX = new NguoiLXEntity();
                    objLX.MaDK = MaDKText;
                    // txtMaDK and txtSoHS are filled here because bindHS_GT later reads its keys
                    // back from these text boxes rather than from the parameters.
                    txtMaDK.Text = MaDKText;
                    txtSoHS.Text = SoHoSoText;
                    objLX = NguoiLXBOBase.SelectById(objLX);
                    txtHoVaTen.Text = objLX.HoVaTen.Trim();
                    txtTenRutGon.Text = objLX.HoVaTenIn.Trim();
                    string sNgaySinh = string.Empty;
                    DateTime dNgaySinh = DateTime.MinValue;
                    // NgaySinh is a string. Four characters are read as a year and padded to 31
                    // December, so "1990" becomes "19901231". Eight characters are parsed as
                    // yyyyMMdd as given. Null, empty or any other length leaves dNgaySinh at
                    // DateTime.MinValue. A non-numeric value makes ParseExact throw and ends
                    // loading through the outer catch.
                    if (!string.IsNullOrEmpty(objLX.NgaySinh))
                    {
                        if (objLX.NgaySinh.Length == 4)
                        {
                            sNgaySinh = objLX.NgaySinh + "1231";
                            dNgaySinh = DateTime.ParseExact(sNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objLX.NgaySinh.Length == 8)
                        {
                            sNgaySinh = objLX.NgaySinh.Trim();
                            dNgaySinh = DateTime.ParseExact(sNgaySinh, "yyyyMMdd", null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(dNgaySinh);
                    cboQuocTich.SelectedValue = objLX.MaQuocTich;
                    cboGioiTinh.SelectedValue = objLX.GioiTinh.ToString();
                    blTrangThai = objLX.TrangThai;
                    txtSoCM_HC.Text = objLX.SoCMT;
                    // A null NgayCapCMT is passed as DateTime.MinValue, the same marker used for a
                    // missing NgaySinh; any other value goes through Convert.ToDateTime.
                    if (objLX.NgayCapCMT == null)
                    {
                        dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayCapCMT.SetDateTimeValue(Convert.ToDateTime(objLX.NgayCapCMT));
                    }

                    #region Tinh_Nganh
                    DM_DVHCEntity objNoiCapCMT;
                    // An exception in this lookup is swallowed, so a bad NoiCapCMT code does not
                    // stop loading. When SearchMaDVHC returns null, the box's Value is cleared but
                    // its Text is left as it was.
                    try
                    {
                        objNoiCapCMT = new DM_DVHCEntity();
                        if (DM_DVHCBO.SearchMaDVHC(objLX.NoiCapCMT) != null)
                        {
                            objNoiCapCMT = DM_DVHCBO.SearchMaDVHC(objLX.NoiCapCMT);
                            atxtTinh_NCap.Value = objNoiCapCMT;
                            atxtTinh_NCap.Text = objNoiCapCMT.TenNganGon;
                        }
                        else
                        {
                            atxtTinh_NCap.Value = null;
                        }
                    }
                    catch
                    { }
                    #endregion

                    #region Noi_TT
                    DM_DVHCEntity objMaNoiTT;
                    objMaNoiTT = new DM_DVHCEntity();
                    IList<DM_DVHCEntity> arrMaNoiTT;
                    // The box is bound only when the string form of NoiTT_MaDVQL has exactly three
                    // characters; otherwise atxMaNoiTT keeps its earlier list and value. The first
                    // match becomes the selection, and an empty result binds an empty list with
                    // nothing selected.
                    if (objLX.NoiTT_MaDVQL.ToString().Length == 3)
                    {
                        arrMaNoiTT = DM_DVHCBO.Search_AuTo_TenDVHC(objLX.NoiTT_MaDVHC, objLX.NoiTT_MaDVQL);

                        atxMaNoiTT.DataSource = arrMaNoiTT;
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";
                        if (arrMaNoiTT.Count > 0)
                        {
                            objMaNoiTT = arrMaNoiTT[0];
                            atxMaNoiTT.Value = objMaNoiTT;
                            atxMaNoiTT.Text = objMaNoiTT.TenDvhc;
                        }
                    }
                    #endregion

                    #region Noi_Chinh_Tru
                    DM_DVHCEntity objMaNoiCT;
                    objMaNoiCT = new DM_DVHCEntity();
                    IList<DM_DVHCEntity> arrMaNoiCT;
                    // Same rule as the NoiTT block, applied to NoiCT_MaDVQL and atxMaNoiCT.
                    if (objLX.NoiCT_MaDVQL.ToString().Length == 3)
                    {
                        arrMaNoiCT = DM_DVHCBO.Search_AuTo_TenDVHC(objLX.NoiCT_MaDVHC, objLX.NoiCT_MaDVQL);

                        atxMaNoiCT.DataSource = arrMaNoiCT;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        if (arrMaNoiCT.Count > 0)
                        {
                            objMaNoiCT = arrMaNoiCT[0];
                            atxMaNoiCT.Value = objMaNoiCT;
                            atxMaNoiCT.Text = objMaNoiCT.TenDvhc;
                        }
                    }
                    #endregion

                    // The free-text addresses are set apart from the coded boxes, so they are
                    // filled even when the three-character check skipped the binding.
                    txtNoiTT.Text = objLX.NoiTT;
                    txtNoiCT.Text = objLX.NoiCT;

                    #region Ho_So
                    NguoiLX_HoSoEntity objHS = new NguoiLX_HoSoEntity();
                    objHS.MaDK = MaDKText;
                    objHS.SoHoSo = SoHoSoText;
                    // The HoSo row is fetched with the same MaDK together with SoHoSoText as its
                    // key.
                    objHS = NguoiLX_HoSoBOBase.SelectById(objHS);
                    txtNguoinhanHoso.Text = Convert.ToString(objHS.NguoiNhanHSo);
                    
                    // Ảnh
                    if (!string.IsNullOrEmpty(objHS.DuongDanAnh))
                    {
                        // When DuongDanAnh is set, the image is converted by
                        // FreeImageLib.jp2ToBitmap and also kept in displayImage; an empty path
                        // clears the picture box.
                        displayImage = FreeImageLib.jp2ToBitmap(objHS.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        AnhChanDung.Image = null;
                    }
                    // Ngay nhan ho so
                    if (objHS.NgayNhanHSo == null)
                    {
                        dtpNgayNhanHS.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayNhanHS.SetDateTimeValue(Convert.ToDateTime(objHS.NgayNhanHSo));
                    }

                    //Bind Loai Ho So
                    iLoaiHS = objHS.MaLoaiHs;
                    DM_LoaiHSoEntity objLoaiHs = new DM_LoaiHSoEntity();
                    DM_LoaiHSoEntity objchkNhom = new DM_LoaiHSoEntity();
                    objchkNhom.MaLoaiHs = iLoaiHS;
                    objLoaiHs = DM_LoaiHSoBOBase.SelectById(objchkNhom);
                    // Checking a radio button here raises its CheckedChanged handler, which
                    // reloads the type list and clears cboLoaiHS, cboHangGPLX and both grids; that
                    // is why the type and class are selected only after this switch. The handler
                    // does not run if that button was already checked. A Nhom other than "1", "2"
                    // or "3" checks no button.
                    switch (objLoaiHs.Nhom)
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
                    }
                    // NapHangGPLX reloads the class list for the type just selected before
                    // cboHangGPLX is set. A null HangGPLX selects the empty string.
                    cboLoaiHS.SelectedValue = objHS.MaLoaiHs;
                    NapHangGPLX();
                    cboHangGPLX.SelectedValue = objHS.HangGPLX == null ? string.Empty : objHS.HangGPLX;

                    // Binding hoc vien
                    bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());

                    #region Binding GPLX Hiện có
                    //Get data from db
                    string sSoGPLXHienCo = string.IsNullOrEmpty(objHS.SoGPLXDaCo) ? "" : objHS.SoGPLXDaCo;
                    // Each stored DaCo field is turned into "" when it is null or empty before it
                    // is passed to SetGPLXHCInfo.
                    string sHangGPLXHienCo = string.IsNullOrEmpty(objHS.HangGPLXDaCo) ? "" : objHS.HangGPLXDaCo;
                    string sDonViCapGPLXHienCo = string.IsNullOrEmpty(objHS.DonViCapGPLXDaCo) ? "" : objHS.DonViCapGPLXDaCo;
                    string sNoiCapGPLXHienCo = string.IsNullOrEmpty(objHS.NoiCapGPLXDaCo) ? "" : objHS.NoiCapGPLXDaCo;
                    string sNgayCapGPLXHienCo = string.IsNullOrEmpty(objHS.NgayCapGPLXDaCo) ? "" : objHS.NgayCapGPLXDaCo;
                    string sNgayTTGPLXHienCo = string.IsNullOrEmpty(objHS.NgayTTGPLXDaCo) ? "" : objHS.NgayTTGPLXDaCo;
                    string sNgayHHGPLXHienCo = string.IsNullOrEmpty(objHS.NgayHHGPLXDaCo) ? "" : objHS.NgayHHGPLXDaCo;
                    // The grid is unbound first and column generation is turned off. When no
                    // existing GPLX is stored the grid stays empty, and otherwise it shows only
                    // its predefined columns.
                    dgvsGPLXHCarr.DataSource = null;
                    dgvsGPLXHCarr.AutoGenerateColumns = false;
                    // Both SoGPLXDaCo and HangGPLXDaCo must be present for the grid and
                    // txtNamCapDau to be filled; the other five fields may be empty.
                    if (!string.IsNullOrEmpty(sSoGPLXHienCo) && !string.IsNullOrEmpty(sHangGPLXHienCo))
                    {
                        _lstGplxHienco = new List<GPLXHCEntity>();
                        _lstGplxHienco= SetGPLXHCInfo(sSoGPLXHienCo, sHangGPLXHienCo, sDonViCapGPLXHienCo, sNoiCapGPLXHienCo, sNgayCapGPLXHienCo, sNgayTTGPLXHienCo, sNgayHHGPLXHienCo);
                        dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                        txtNamCapDau.Text = string.IsNullOrEmpty(objHS.NamcapLandau) ? "" : objHS.NamcapLandau.Trim();
                    }
                    #endregion

                    #region Binding Noi Ho Hoc
                    DM_DonViGTVTEntity objNoiHocLX;
                    objNoiHocLX = new DM_DonViGTVTEntity();
                    // NamHocLX is shown through ToString whether or not it holds a value.
                    txtNamDaHocLX.Text = objHS.NamHocLX.ToString();
                    objNoiHocLX.MaDV = objHS.DonViHocLX;
                    // The unit is looked up and shown only when DonViHocLX is not null; otherwise
                    // atxtNoiDaHocLX keeps what it had.
                    if (objNoiHocLX.MaDV != null)
                    {
                        objNoiHocLX = DM_DonViGTVTBOBase.SelectById(objNoiHocLX);
                        atxtNoiDaHocLX.Value = objNoiHocLX;
                        atxtNoiDaHocLX.Text = objNoiHocLX.TenDV;
                    }
                    #endregion

                    #region Binding ly do, muc dich cap doi, Ghi chu
                    txtLyDo.Text = objHS.LyDoCapDoi;
                    txtMucDich.Text = objHS.MucDichCapDoi;
                    txtGhiChu.Text = objHS.GhiChu;
                    #endregion

                    #region Binding Nhom sat hach
                    // The checkboxes are restored only when the switch above checked rdbPhaiSH.
                    // NoiDungSH 3 checks both, 2 checks only chkSHLyThuyet, 7 checks only
                    // chkSHThucHanh, and any other value clears both.
                    if (rdbPhaiSH.Checked)
                    {
                        if (objHS.NoiDungSH == 3)
                        {
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = true;
                        }
                        else if (objHS.NoiDungSH == 2)
                        {
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = false;
                        }
                        else if (objHS.NoiDungSH == 7)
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

                    // Ngay hen tra GPLX
                    if (objHS.NgayHenTra == null)
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeValue(Convert.ToDateTime(objHS.NgayHenTra));
                    }
                    // dtTmpNgayTao keeps NgayTao from the loaded NguoiLX record.
                    dtTmpNgayTao = objLX.NgayTao;
                    #endregion
                }
                else
                {
                    // A new entry proposes a return date seven days after today.
                    dtpNgayTraGPLXDukien.SetDateTimeValue(DateTime.Today.AddDays(7));
                }

                if (_isTalvovik)
                {
                    _dbVpdkCtx = new GPLX_VPDKDataContext(_sConnString);
                    var objHsKyTen =
                        _dbVpdkCtx.NguoiLX_HoSos.Where(q => q.MaDK.Equals(MaDKText)).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///  Nhom KHONG PHAI SH
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbKhongPhaiSH_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the three group handlers does nothing when its button is being unchecked, so
            // a switch between groups does the work once, in the handler of the newly checked
            // button. Group 1 disables grbKySH.
            if (rdbKhongPhaiSH.Checked)
            {
                NhomHS = 1;
                grbKySH.Enabled = false;
                // Reloading the type list and clearing both selections and both grids makes the
                // user pick the type and class again for the new group.
                NapDanhMucLoaiHS();
                cboLoaiHS.SelectedValue = string.Empty;
                cboHangGPLX.SelectedValue = string.Empty;
                dgvsHoSo.DataSource = null;
                dgvsHS_GT.DataSource = null;
                lblNgayHH.Visible = false;
                tsbtnInGiayHen.Text = "In giấy hẹn trả";
            }
        }
        /// <summary>
        /// Nhom PHAI SH
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbPhaiSH_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbPhaiSH.Checked)
                {
                    // Group 2 is the only group that enables grbKySH; any exception in this
                    // handler is swallowed.
                    NhomHS = 2;
                    grbKySH.Enabled = true;
                    NapDanhMucLoaiHS();
                    cboLoaiHS.SelectedValue = string.Empty;
                    cboHangGPLX.SelectedValue = string.Empty;
                    dgvsHoSo.DataSource = null;
                    dgvsHS_GT.DataSource = null;
                    lblNgayHH.Visible = false;
                    tsbtnInGiayHen.Text = "In giấy hẹn sát hạch";
                }
            }
            catch { }
        }
        /// <summary>
        /// Nhom NGUOI NUOC NGOAI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbNguoiNuocNgoai_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbNguoiNuocNgoai.Checked)
            {
                // Group 3 is the only group that shows lblNgayHH. IsNullGPLXHC also applies its
                // extra expiry rules only while rdbNguoiNuocNgoai is checked.
                NhomHS = 3;
                grbKySH.Enabled = false;
                NapDanhMucLoaiHS();
                cboLoaiHS.SelectedValue = string.Empty;
                cboHangGPLX.SelectedValue = string.Empty;
                dgvsHoSo.DataSource = null;
                dgvsHS_GT.DataSource = null;
                lblNgayHH.Visible = true;
                tsbtnInGiayHen.Text = "In giấy hẹn trả";
            }
        }

        /// <summary>
        /// Su kien phim TAB tren form
        /// </summary>
        /// <param name="forward"></param>
        /// <returns></returns>
        protected override bool ProcessTabKey(bool forward)
        {
            // Only Tab presses made while atxMaNoiTT has focus trigger the lookup. Every path ends
            // in base.ProcessTabKey, so focus still moves as usual.
            if (atxMaNoiTT.Focused)
            {
                // The trimmed text is searched with Search_AuTo_Xa and also copied into
                // atxMaNoiCT, so the second address starts as a copy of the first.
                IList<DM_DVHCEntity> arrDVHC = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiTT.Text.Trim());
                atxMaNoiCT.Text = atxMaNoiTT.Text;
                // Both boxes are rebound to the same list only when there are matches; an empty
                // result keeps their previous lists.
                if (arrDVHC.Count > 0)
                {
                    atxMaNoiTT.DataSource = arrDVHC;
                    atxMaNoiTT.DisplayMember = "TenDvhc";
                    atxMaNoiTT.ValueMember = "MaDvhc";

                    atxMaNoiCT.DataSource = arrDVHC;
                    atxMaNoiCT.DisplayMember = "TenDvhc";
                    atxMaNoiCT.ValueMember = "MaDvhc";
                }
                // Unlike the KeyUp handler, a null value here leaves atxMaNoiCT.Value unchanged.
                if ((DM_DVHCEntity)atxMaNoiTT.Value != null)
                {
                    atxMaNoiCT.Value = (DM_DVHCEntity)atxMaNoiTT.Value;
                }
            }
            return base.ProcessTabKey(forward);
        }

        /// <summary>
        /// Nhap Ho Khau Tam tru
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxtXa_PhuongTT_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release in the box, so each keystroke queries Search_AuTo_Xa;
            // exceptions are swallowed.
            try
            {
                IList<DM_DVHCEntity> arrDVHC = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiTT.Text.Trim());
                atxMaNoiCT.Text = atxMaNoiTT.Text;
                if (arrDVHC.Count > 0)
                {
                    atxMaNoiTT.DataSource = arrDVHC;
                    atxMaNoiTT.DisplayMember = "TenDvhc";
                    atxMaNoiTT.ValueMember = "MaDvhc";
                    atxMaNoiCT.DataSource = arrDVHC;
                    atxMaNoiCT.DisplayMember = "TenDvhc";
                    atxMaNoiCT.ValueMember = "MaDvhc";
                }
                // atxMaNoiCT follows atxMaNoiTT, and its value is cleared as well when atxMaNoiTT
                // has no value selected.
                if ((DM_DVHCEntity)atxMaNoiTT.Value != null)
                {
                    atxMaNoiCT.Value = (DM_DVHCEntity)atxMaNoiTT.Value;
                }
                else
                {
                    atxMaNoiCT.Value = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Nhap Ho Khau Chinh tru
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxtXa_PhuongCT_KeyUp(object sender, KeyEventArgs e)
        {
            // Only atxMaNoiCT is rebound here. This lookup has no try block, so an exception from
            // it leaves the event handler.
            IList<DM_DVHCEntity> arrDVHC = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiCT.Text.Trim());
            if (arrDVHC.Count > 0)
            {
                atxMaNoiCT.DataSource = arrDVHC;
                atxMaNoiCT.DisplayMember = "TenDvhc";
                atxMaNoiCT.ValueMember = "MaDvhc";
            }
        }

        /// <summary>
        /// Chon loai ho so
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
            // NapHangGPLX runs first so the class list matches the new type before bindHS_GT and
            // loadDSHocVien read the form. DropDownClosed also fires when the list is closed
            // without a change, so this rebinding can repeat.
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            // A null SelectedValue leaves both checkboxes as they were. Values are compared as
            // strings: "4" checks only chkSHLyThuyet, "5" and "11" check both, and any other value
            // clears both.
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

        /// <summary>
        /// Chon hang GPLX
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboHangGPLX_DropDownClosed(object sender, EventArgs e)
        {
            // Closing the class list rebinds both lists with the keys in txtMaDK and txtSoHS,
            // whether or not the class changed.
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
        }

        /// <summary>
        /// Ham xac minh thong tin cua GPLX hien co
        /// </summary>
        /// <returns></returns>
        private bool IsNullGPLXHC()
        {
            // The result is true when at least one rule fails and false when all of them pass.
            bool blerr = false;
            try
            {
                // Clearing first removes the marks from a previous run. The rules do not stop at
                // the first failure, so every failing control is marked. When two rules mark the
                // same control, the later SetError replaces the earlier message.
                errNullGPLXHC.Clear();
                #region Du lieu raw
                if (cboHangGPLXHCarr.Text.Trim() == "")
                {
                    errNullGPLXHC.SetError(cboHangGPLXHCarr, "Bắt buộc chọn hạng GPLX hiện có");
                    blerr = true;
                }
                if (dtpNgayCapGPLXHCarr.GetDateTimeNullableValue() == null)
                {
                    errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bắt buộc phải nhập Ngày cấp GPLX hiện có");
                    blerr = true;
                }
                if (dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue() == null)
                {
                    errNullGPLXHC.SetError(dtpNgayTrungTuyenGPLXHCarr, "Bắt buộc phải nhập Ngày trúng tuyển GPLX hiện có");
                    blerr = true;
                }
                if (txtSoGPLXHCarr.Text.Trim().Length == 0)
                {
                    errNullGPLXHC.SetError(txtSoGPLXHCarr, "Bắt buộc phải nhập Số GPLX hiện có");
                    blerr = true;
                }
                #endregion
                #region Validate trong luc nhon
                // A date whose text is empty once "/" is removed counts as not entered, so the
                // comparison rules apply only to dates that were actually typed.
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > DateTime.Now.Date)
                    {
                        errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Ngày cấp GPLX hiện có phải trước ngày hiện tại!");
                        blerr = true;
                    }
                }
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayTrungTuyenGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    // The issue date must not fall before the trúng tuyển date; equal dates pass.
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgayTrungTuyenGPLXHCarr.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(dtpNgayTrungTuyenGPLXHCarr, "Ngày cấp GPLX hiện có phải sau ngày trúng tuyển!");
                        blerr = true;
                    }
                }
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > dtpNgayHetHanGPLXHCarr.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Ngày hết hạn GPLX hiện có phải sau ngày cấp GPLX hiện có!");
                        blerr = true;
                    }
                }
                // Only one of atxtDonViCapGPLXHCarr and cboNoiCapGPLXHCarr may be filled; when
                // both are, each control gets the same message.
                if ((DM_DonViGTVTEntity)atxtDonViCapGPLXHCarr.Value != null && !string.IsNullOrEmpty(Convert.ToString(cboNoiCapGPLXHCarr.SelectedValue)))
                {
                    errNullGPLXHC.SetError(atxtDonViCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    errNullGPLXHC.SetError(cboNoiCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    blerr = true;
                }
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    // The issue date is compared with dtpNgaySinh plus 18 years. For a birth date
                    // of 15 May, an issue date on 14 May eighteen years later fails and one on 15
                    // May passes.
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgaySinh.GetDateTimeValue().AddYears(18))
                    {
                        errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bạn chưa đủ 18 tuổi khi cấp GPLX hiện có!");
                        blerr = true;
                    }
                }
                // With rdbNguoiNuocNgoai checked, an expiry date is required. The else-if compares
                // it with DateTime.Now only when text was entered, and because Now includes the
                // time of day, an expiry date of today already fails.
                if (rdbNguoiNuocNgoai.Checked && string.IsNullOrEmpty(dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim()))
                {
                    errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì bắt buộc phải nhập Ngày hết hạn GPLX hiện có!");
                    blerr = true;
                }
                else if (rdbNguoiNuocNgoai.Checked && DateTime.Now >= dtpNgayHetHanGPLXHCarr.GetDateTimeValue())
                {
                    errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì ngày hết hạn phải sau ngày hiện tại!");
                    blerr = true;
                }
                #endregion
                return blerr;
            }
            catch
            {
                // Any exception during the checks counts as a failure, so the caller gets true.
                blerr = true;
                return blerr;
            }
        }
        #endregion

    }
}
