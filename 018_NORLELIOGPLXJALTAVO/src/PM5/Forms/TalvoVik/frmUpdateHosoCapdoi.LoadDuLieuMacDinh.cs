/*
 * Loads an existing driver record and its application into the form's controls when editing, and
 * checks the fields that describe the licence the applicant already holds. Loading reads a NguoiLX
 * row by MaDK and a NguoiLX_HoSo row by MaDK plus SoHoSo, then fills text boxes, date pickers,
 * combo boxes, ward pickers, the photo and the existing-licence grid. Radio-button handlers set
 * NhomHS and reset the type and class selections. Dropdown-close handlers refresh the class list
 * and the dependent grids. Typing or tabbing in the permanent-address ward box searches wards and
 * copies the result to the current-address ward box. IsNullGPLXHC reports the existing-licence
 * entry as invalid through an error provider.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.COMMON;
using System.Runtime.Remoting;
using System.Drawing;
using System.Drawing.Imaging;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using CrystalDecisions.CrystalReports.Engine;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.CRLTool;
using Lormetec.Gplx.Dvcm4;
using LORMETEC.GPLX.DAL;
using CrystalDecisions.Shared;
using System.Data.OleDb;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.CSDT;
using EnumDAL = NORLELIO.GPLX.DAL.Enum;

using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.TalvoVik
{
    public partial class frmUpdateHosoCapdoi : Form
    {
        /// <summary>
        /// Only fills controls when isEdit is true; for a new entry it just sets the expected
        /// return date. Any exception in the body ends up in the message box at the end, and
        /// controls already filled before the throw keep their values.
        /// </summary>
        void LoadDuLieuMacDinh(string MaDKText, string SoHoSoText)
        {
            try
            {
                if (isEdit)
                {
                    // Runs before any field is set, so the values loaded below are applied after
                    // whatever NhapMoiHS does to the controls.
                    NhapMoiHS();

                    NguoiLXEntity objNguoiLX = new NguoiLXEntity();
                    objNguoiLX.MaDK = MaDKText;

                    txtMaDK.Text = MaDKText;
                    txtSoHS.Text = SoHoSoText;

                    // SelectById gets an entity holding only the MaDK key and returns the loaded
                    // record, which replaces the local object. A null HoVaTen or HoVaTenIn makes
                    // Trim throw, and the outer catch handles it.
                    objNguoiLX = NguoiLXBOBase.SelectById(objNguoiLX);
                    txtHoVaTen.Text = objNguoiLX.HoVaTen.Trim();

                    txtTenRutGon.Text = objNguoiLX.HoVaTenIn.Trim();

                    try
                    {
                        // NgaySinh is stored as a yyyyMMdd string, so "19900215" becomes 15 Feb
                        // 1990. A null or malformed value lands in the catch, which shows the date
                        // as empty by passing DateTime.MinValue to the nullable setter, as this
                        // method does for every absent date.
                        dtpNgaySinh.SetDateTimeValue(DateTime.ParseExact(objNguoiLX.NgaySinh, "yyyyMMdd", null));
                    }
                    catch { dtpNgaySinh.SetDateTimeNullableValue(DateTime.MinValue); }


                    cboQuocTich.SelectedValue = objNguoiLX.MaQuocTich;
                    // SelectedValue is matched against the string form of GioiTinh.
                    cboGioiTinh.SelectedValue = objNguoiLX.GioiTinh.ToString();
                    // Keeps TrangThai in a form field for use outside this method.
                    blTrangThai = objNguoiLX.TrangThai;

                    txtSoCM_HC.Text = objNguoiLX.SoCMT;
                    if (objNguoiLX.NgayCapCMT == null) { dtpexNgayCap.SetDateTimeNullableValue(DateTime.MinValue); }
                    else { dtpexNgayCap.SetDateTimeValue(Convert.ToDateTime(objNguoiLX.NgayCapCMT)); }

                    // Errors while resolving the issuing place are ignored, so a failed lookup
                    // leaves that field unchanged and loading goes on.
                    try
                    {
                        if (!string.IsNullOrEmpty(objNguoiLX.NoiCapCMT))
                        {
                            DM_DVHCEntity objDVHC = new DM_DVHCEntity();
                            // SearchMaDVHC is called once to test for a match and again to take
                            // the entity; without a match the picker's Value is cleared.
                            if (DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiCapCMT) != null)
                            {
                                objDVHC = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiCapCMT);

                                atxtTinh_NCap.Value = objDVHC;
                                atxtTinh_NCap.Text = objDVHC.TenNganGon;
                            }
                            else
                            {
                                atxtTinh_NCap.Value = null;
                            }
                        }
                    }
                    catch
                    { }

                    DM_DVHCEntity objDVHC_Xa_Pt = new DM_DVHCEntity();
                    // The ward picker is only filled when NoiTT_MaDVQL's text form has exactly 3
                    // characters. The first entry of the search result becomes the selection, so
                    // an empty result throws and the outer catch stops the rest of the loading.
                    if (objNguoiLX.NoiTT_MaDVQL.ToString().Length == 3)
                    {
                        IList<DM_DVHCEntity> result = DM_DVHCBO.Search_AuTo_TenDVHC(objNguoiLX.NoiTT_MaDVHC, objNguoiLX.NoiTT_MaDVQL);
                        atxtXa_PhuongTT.DataSource = result;
                        atxtXa_PhuongTT.DisplayMember = "TenDvhc";
                        atxtXa_PhuongTT.ValueMember = "MaDvhc";
                        objDVHC_Xa_Pt = result[0];
                        atxtXa_PhuongTT.Value = objDVHC_Xa_Pt;
                        atxtXa_PhuongTT.Text = objDVHC_Xa_Pt.TenDvhc;
                    }

                    DM_DVHCEntity objDVHC_Xa_Pt1 = new DM_DVHCEntity();
                    // Same rule for the current address: a 3-character NoiCT_MaDVQL is required,
                    // and the first search result is selected.
                    if (objNguoiLX.NoiCT_MaDVQL.ToString().Length == 3)
                    {
                        IList<DM_DVHCEntity> kqua = DM_DVHCBO.Search_AuTo_TenDVHC(objNguoiLX.NoiCT_MaDVHC, objNguoiLX.NoiCT_MaDVQL);
                        atxtXa_PhuongCT.DataSource = kqua;
                        atxtXa_PhuongCT.DisplayMember = "TenDvhc";
                        atxtXa_PhuongCT.ValueMember = "MaDvhc";
                        objDVHC_Xa_Pt1 = kqua[0];
                        atxtXa_PhuongCT.Value = objDVHC_Xa_Pt1;
                        atxtXa_PhuongCT.Text = objDVHC_Xa_Pt1.TenDvhc;
                    }
                    txtDiaChiTT.Text = objNguoiLX.NoiTT;
                    txtDiaChiCT.Text = objNguoiLX.NoiCT;

                    NguoiLX_HoSoEntity objNguoiLX_HoSo = new NguoiLX_HoSoEntity();
                    objNguoiLX_HoSo.MaDK = MaDKText;
                    objNguoiLX_HoSo.SoHoSo = SoHoSoText;
                    // The application record is keyed by both MaDK and SoHoSo, unlike the driver
                    // record above.
                    objNguoiLX_HoSo = NguoiLX_HoSoBOBase.SelectById(objNguoiLX_HoSo);

                    txtNguoinhanHoso.Text = objNguoiLX_HoSo.NguoiNhanHSo;
                    //lay ảnh chân dung
                    if (!string.IsNullOrEmpty(objNguoiLX_HoSo.DuongDanAnh))
                    {
                        // The converted Bitmap is kept in displayImage as well as shown; with no
                        // path the picture box is emptied.
                        displayImage = FreeImageLib.jp2ToBitmap(objNguoiLX_HoSo.DuongDanAnh);
                        this.AnhChanDung.Image = displayImage;
                    }
                    else
                        this.AnhChanDung.Image = null;

                    if (objNguoiLX_HoSo.NgayNhanHSo == null) { dtpNgayNhanHS.SetDateTimeNullableValue(DateTime.MinValue); }
                    else { dtpNgayNhanHS.SetDateTimeValue(Convert.ToDateTime(objNguoiLX_HoSo.NgayNhanHSo)); }

                    // When the type code has no DM_LoaiHSos row, FirstOrDefault returns null and
                    // neither the radio buttons nor cboLoaiHS are set.
                    iLoaiHS = objNguoiLX_HoSo.MaLoaiHs;
                    var LoaiHS = _dbVpdkCtx.DM_LoaiHSos.Where(q => q.MaLoaiHs.Equals(iLoaiHS)).FirstOrDefault();

                    if (LoaiHS != null)
                    {
                        // Nhom "1", "2" and "3" select one of the three group radios. If the
                        // CheckedChanged handlers below are attached, checking a radio clears
                        // cboLoaiHS and cboHangGPLX, which is why the type is selected only after
                        // this switch.
                        switch (LoaiHS.Nhom)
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


                        cboLoaiHS.SelectedValue = objNguoiLX_HoSo.MaLoaiHs;
                    }
                    // The class list is refilled before its value is set; a null HangGPLX selects
                    // the empty string.
                    NapHangGPLX();
                    cboHangGPLX.SelectedValue = objNguoiLX_HoSo.HangGPLX == null ? string.Empty : objNguoiLX_HoSo.HangGPLX;
                    // Uses the MaDK and SoHS values already written to the text boxes at the start
                    // of the method.
                    bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());

                    // Each existing-licence field is turned into "" when it is null or empty, and
                    // the seven strings go to SetGPLXHCInfo in this order.
                    string strSoGPLX = string.IsNullOrEmpty(objNguoiLX_HoSo.SoGPLXDaCo) ? "" : objNguoiLX_HoSo.SoGPLXDaCo;
                    string strHangGPLX = string.IsNullOrEmpty(objNguoiLX_HoSo.HangGPLXDaCo) ? "" : objNguoiLX_HoSo.HangGPLXDaCo;
                    string strDVCapGPLX = string.IsNullOrEmpty(objNguoiLX_HoSo.DonViCapGPLXDaCo) ? "" : objNguoiLX_HoSo.DonViCapGPLXDaCo;
                    string strNgayCapGPLX = string.IsNullOrEmpty(objNguoiLX_HoSo.NoiCapGPLXDaCo) ? "" : objNguoiLX_HoSo.NoiCapGPLXDaCo;
                    string strNgayTrungTuyen = string.IsNullOrEmpty(objNguoiLX_HoSo.NgayCapGPLXDaCo) ? "" : objNguoiLX_HoSo.NgayCapGPLXDaCo;
                    string strNoiCapGPLX = string.IsNullOrEmpty(objNguoiLX_HoSo.NgayTTGPLXDaCo) ? "" : objNguoiLX_HoSo.NgayTTGPLXDaCo;
                    string strNgayHH = string.IsNullOrEmpty(objNguoiLX_HoSo.NgayHHGPLXDaCo) ? "" : objNguoiLX_HoSo.NgayHHGPLXDaCo;

                    // The grid is emptied first and uses only its predefined columns. It gets a
                    // list only when both the number and the class are present; otherwise it stays
                    // empty and iLstGPLXHCs keeps its earlier value.
                    dgvsGPLXHCarr.DataSource = null;
                    dgvsGPLXHCarr.AutoGenerateColumns = false;
                    if (!string.IsNullOrEmpty(strSoGPLX) && !string.IsNullOrEmpty(strHangGPLX))
                    {
                        iLstGPLXHCs = new List<GPLXHCEntity>();
                        iLstGPLXHCs = SetGPLXHCInfo(strSoGPLX, strHangGPLX, strDVCapGPLX, strNgayCapGPLX, strNgayTrungTuyen, strNoiCapGPLX, strNgayHH);

                        dgvsGPLXHCarr.DataSource = iLstGPLXHCs;

                        txtNamCapDau.Text = string.IsNullOrEmpty(objNguoiLX_HoSo.NamcapLandau) ? "" : objNguoiLX_HoSo.NamcapLandau.Trim();
                    }


                    DM_DonViGTVTEntity objGPLXregis = new DM_DonViGTVTEntity();

                    txtNamDaHocLX.Text = objNguoiLX_HoSo.NamHocLX.ToString();
                    objGPLXregis.MaDV = objNguoiLX_HoSo.DonViHocLX;

                    // With no DonViHocLX the training-unit picker is left as it was.
                    if (objGPLXregis.MaDV != null)
                    {
                        objGPLXregis = DM_DonViGTVTBOBase.SelectById(objGPLXregis);
                        atxtNoiDaHocLX.Value = objGPLXregis;
                        atxtNoiDaHocLX.Text = objGPLXregis.TenDV;
                    }

                    txtLyDo.Text = objNguoiLX_HoSo.LyDoCapDoi;
                    txtMucDich.Text = objNguoiLX_HoSo.MucDichCapDoi;
                    txtGhiChu.Text = objNguoiLX_HoSo.GhiChu;


                    // Only runs for the group selected by Nhom "2". NoiDungSH 3 checks both boxes
                    // and 2 checks only chkSHLyThuyet. Code 7 ends with chkSHThucHanh checked, and
                    // any other code ends with it cleared; neither of these two branches changes
                    // chkSHLyThuyet.
                    if (rdbPhaiSH.Checked)
                    {
                        // Load noi dung SH

                        switch (objNguoiLX_HoSo.NoiDungSH)
                        {
                            case 3:
                                chkSHLyThuyet.Checked = true;
                                chkSHThucHanh.Checked = true;
                                break;
                            case 2:
                                chkSHLyThuyet.Checked = true;
                                chkSHThucHanh.Checked = false;
                                break;
                            case 7:
                                chkSHThucHanh.Checked = false;
                                chkSHThucHanh.Checked = true;
                                break;
                            default:
                                chkSHThucHanh.Checked = false;
                                chkSHThucHanh.Checked = false;
                                break;
                        }
                    }

                    if (objNguoiLX_HoSo.NgayHenTra == null) { dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue); }
                    else { dtpNgayTraGPLXDukien.SetDateTimeValue(Convert.ToDateTime(objNguoiLX_HoSo.NgayHenTra)); }


                    // Keeps the driver record's creation date in a form field.
                    dtTmpNgayTao = objNguoiLX.NgayTao;
                }
                else
                {
                    // For a new entry the expected return date is set 7 days ahead of today.
                    dtpNgayTraGPLXDukien.SetDateTimeValue(DateTime.Today.AddDays(7));
                }

                if (_isTalvovik)
                {
                    var nguoilxRemote = _dbSoCtx.NguoiLX_HoSos.Where(q => q.MaDK.Equals(MaDKText)).FirstOrDefault();
                    if (nguoilxRemote != null)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// NhomHS is set to 1, the same code as Nhom "1" in LoadDuLieuMacDinh, before
        /// NapDanhMucLoaiHS runs. The SH group box is disabled. Both selections and the HS_GT grid
        /// are cleared, and the expiry label is hidden.
        /// </summary>
        private void rdbKhongPhaiSH_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when a radio is unchecked, so only the newly checked
            // button does any work.
            if (rdbKhongPhaiSH.Checked)
            {
                NhomHS = 1;
                grbKySH.Enabled = false;

                NapDanhMucLoaiHS();
                cboLoaiHS.SelectedValue = string.Empty;
                cboHangGPLX.SelectedValue = string.Empty;

                dgvsHS_GT.DataSource = null;
                lblNgayHH.Visible = false;
            }
        }


        /// <summary>
        /// Group 2 is the only group that enables grbKySH, matching the NoiDungSH checkboxes loaded
        /// for it. Any exception here is swallowed.
        /// </summary>
        private void rdbPhaiSH_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbPhaiSH.Checked)
                {
                    NhomHS = 2;
                    grbKySH.Enabled = true;

                    NapDanhMucLoaiHS();
                    cboLoaiHS.SelectedValue = string.Empty;
                    cboHangGPLX.SelectedValue = string.Empty;

                    dgvsHS_GT.DataSource = null;
                    lblNgayHH.Visible = false;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Group 3 is the only group that shows lblNgayHH, matching the check in IsNullGPLXHC that
        /// needs an expiry date for rdbNguoiNuocNgoai.
        /// </summary>
        private void rdbNguoiNuocNgoai_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbNguoiNuocNgoai.Checked)
            {
                NhomHS = 3;
                grbKySH.Enabled = false;

                NapDanhMucLoaiHS();
                cboLoaiHS.SelectedValue = string.Empty;
                cboHangGPLX.SelectedValue = string.Empty;

                dgvsHS_GT.DataSource = null;
                lblNgayHH.Visible = true;
            }
        }


        /// <summary>
        /// When Tab is pressed while the permanent-address ward box has focus, this does the same
        /// search and copy as atxtXa_PhuongTT_KeyUp before base moves the focus. Unlike KeyUp, it
        /// does not clear the current-address Value when the permanent one is null.
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            if (atxtXa_PhuongTT.Focused)
            {
                IList<DM_DVHCEntity> result = DM_DVHCBO.Search_AuTo_Xa(atxtXa_PhuongTT.Text.Trim());
                atxtXa_PhuongCT.Text = atxtXa_PhuongTT.Text;
                // An empty result leaves both pickers bound to their previous lists, but the typed
                // text is still copied.
                if (result.Count > 0)
                {
                    atxtXa_PhuongTT.DataSource = result;
                    atxtXa_PhuongTT.DisplayMember = "TenDvhc";
                    atxtXa_PhuongTT.ValueMember = "MaDvhc";

                    atxtXa_PhuongCT.DataSource = result;
                    atxtXa_PhuongCT.DisplayMember = "TenDvhc";
                    atxtXa_PhuongCT.ValueMember = "MaDvhc";
                }

                if (atxtXa_PhuongTT.Value != null)
                {
                    atxtXa_PhuongCT.Value = atxtXa_PhuongTT.Value;


                }
            }


            return base.ProcessTabKey(forward);
        }

        /// <summary>
        /// Runs on every key release, so the current-address ward follows the permanent one as the
        /// user types, including clearing its Value when nothing is selected. Exceptions are
        /// ignored.
        /// </summary>
        private void atxtXa_PhuongTT_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {

                IList<DM_DVHCEntity> result = DM_DVHCBO.Search_AuTo_Xa(atxtXa_PhuongTT.Text.Trim());
                atxtXa_PhuongCT.Text = atxtXa_PhuongTT.Text;
                if (result.Count > 0)
                {
                    atxtXa_PhuongTT.DataSource = result;
                    atxtXa_PhuongTT.DisplayMember = "TenDvhc";
                    atxtXa_PhuongTT.ValueMember = "MaDvhc";

                    atxtXa_PhuongCT.DataSource = result;
                    atxtXa_PhuongCT.DisplayMember = "TenDvhc";
                    atxtXa_PhuongCT.ValueMember = "MaDvhc";
                }
                if (atxtXa_PhuongTT.Value != null)
                {
                    atxtXa_PhuongCT.Value = atxtXa_PhuongTT.Value;

                }
                else
                {
                    atxtXa_PhuongCT.Value = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Searches and rebinds only the current-address picker; the permanent-address picker is
        /// not touched.
        /// </summary>
        private void atxtXa_PhuongCT_KeyUp(object sender, KeyEventArgs e)
        {
            IList<DM_DVHCEntity> result = DM_DVHCBO.Search_AuTo_Xa(atxtXa_PhuongCT.Text.Trim());
            if (result.Count > 0)
            {
                atxtXa_PhuongCT.DataSource = result;
                atxtXa_PhuongCT.DisplayMember = "TenDvhc";
                atxtXa_PhuongCT.ValueMember = "MaDvhc";
            }
        }

        /// <summary>
        /// Refreshes the class list, the HS_GT grid and the student list, then sets the SH
        /// checkboxes from the type code: "4" checks only the theory box, "5" and "11" check both,
        /// and any other code clears both. A null selection leaves the checkboxes as they were.
        /// </summary>
        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();

            if (cboLoaiHS.SelectedValue != null)
            {
                switch (cboLoaiHS.SelectedValue.ToString())
                {
                    case "4":
                        chkSHLyThuyet.Checked = true;
                        chkSHThucHanh.Checked = false;
                        break;
                    case "5":
                        chkSHLyThuyet.Checked = true;
                        chkSHThucHanh.Checked = true;
                        break;
                    case "11":
                        chkSHLyThuyet.Checked = true;
                        chkSHThucHanh.Checked = true;
                        break;
                    default:
                        chkSHLyThuyet.Checked = false;
                        chkSHThucHanh.Checked = false;
                        break;

                }
            }
        }

        private void cboHangGPLX_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A class change refreshes the lists keyed by the MaDK and SoHS text boxes.
        /// </summary>
        private void cboHangGPLX_DropDownClosed(object sender, EventArgs e)
        {
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
        }


        /// <summary>
        /// Returns true when the existing-licence entry fails any check, so true means invalid.
        /// Every check runs and puts its message on its control. If two checks mark the same
        /// control, the later message replaces the earlier one. An exception also returns true.
        /// </summary>
        bool IsNullGPLXHC()
        {
            bool iFlagNull = false;
            try
            {
                // Clears the messages from the previous run before checking again.
                errNullGPLXHC.Clear();
                if (cboHangGPLXHCarr.Text.Trim() == "")
                {
                    errNullGPLXHC.SetError(cboHangGPLXHCarr, "Bắt buộc chọn hạng GPLX hiện có");
                    iFlagNull = true;
                }
                if (dtpNgayCapGPLXHCarr.GetDateTimeNullableValue() == null)
                {
                    errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bắt buộc phải nhập Ngày cấp GPLX hiện có");
                    iFlagNull = true;
                }
                if (dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue() == null)
                {
                    errNullGPLXHC.SetError(dtpNgayTrungTuyenGPLXHCarr, "Bắt buộc phải nhập Ngày trúng tuyển GPLX hiện có");
                    iFlagNull = true;
                }
                if (!(txtSoGPLXHCarr.Text.Trim().Length > 0))
                {
                    errNullGPLXHC.SetError(txtSoGPLXHCarr, "Bắt buộc phải nhập Số GPLX hiện có");
                    iFlagNull = true;
                }
                // A date box whose text is empty once "/" is removed counts as not entered, so the
                // comparisons below only run on dates that were typed in.
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > DateTime.Now.Date)
                    {
                        errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Ngày cấp GPLX hiện có phải trước ngày hiện tại!");
                        iFlagNull = true;
                    }
                }
                // An issue date earlier than the pass date is reported on the pass-date box; for
                // example, a pass on the 10th and an issue on the 5th fails.
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayTrungTuyenGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgayTrungTuyenGPLXHCarr.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(dtpNgayTrungTuyenGPLXHCarr, "Ngày cấp GPLX hiện có phải sau ngày trúng tuyển!");
                        iFlagNull = true;
                    }
                }
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > dtpNgayHetHanGPLXHCarr.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Ngày hết hạn GPLX hiện có phải sau ngày cấp GPLX hiện có!");
                        iFlagNull = true;
                    }
                }
                // A domestic issuing unit and a foreign issuing place cannot both be given, so
                // both controls are marked when they are.
                if (atxtDonViCapGPLXHCarr.Value != null && !string.IsNullOrEmpty(Convert.ToString(cboNoiCapGPLXHCarr.SelectedValue)))
                {
                    errNullGPLXHC.SetError(atxtDonViCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    errNullGPLXHC.SetError(cboNoiCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    iFlagNull = true;

                }

                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    // The issue date must fall on or after the 18th birthday: one day before that
                    // birthday fails, and the birthday itself passes.
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgaySinh.GetDateTimeValue().AddYears(18))
                    {
                        errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bạn chưa đủ 18 tuổi khi cấp GPLX hiện có!");
                        iFlagNull = true;
                    }
                }

                // Applies only when the foreign-national radio is checked. A missing expiry date
                // is reported first; otherwise an expiry at or before DateTime.Now, which includes
                // the time of day, fails.
                if (rdbNguoiNuocNgoai.Checked && string.IsNullOrEmpty(dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim()))
                {
                    errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì bắt buộc phải nhập Ngày hết hạn GPLX hiện có!");
                    iFlagNull = true;
                }
                else if (rdbNguoiNuocNgoai.Checked && DateTime.Now >= dtpNgayHetHanGPLXHCarr.GetDateTimeValue())
                {
                    errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì ngày hết hạn phải sau ngày hiện tại!");
                    iFlagNull = true;
                }

                return iFlagNull;
            }
            catch
            {
                // Any exception during the checks makes the entry count as invalid.
                iFlagNull = true;
                return iFlagNull;
            }

        }
    }
}
