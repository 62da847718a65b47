/*
 * Loads a stored person and one of their records into this entry form, and keeps dependent
 * controls in step as the user changes them. In edit mode LoadDuLieuMacDinh reads the person by
 * MaDK, then the record by MaDK and SoHoSo, and pushes their fields into text boxes, date pickers,
 * lookup boxes and grids. The list of held licences it builds in _lstGplxHienco is later searched
 * by LoadGPLXHC to fill the detail controls for one class. The group radio handlers set _NhomHoSo
 * and clear the type, class and grid controls, so code that sets a radio must set those controls
 * afterwards. The address handlers filter the shared _ListDvhcs list as the user types, and Tab
 * from the permanent-address box copies the chosen unit into the current-address box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.PM4.Entities;
using NORLELIO.GPLX.DAL.CSDLESKETContext;
using NORLELIO.GPLX.QTHT.BO;
using log4net;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Utils;
using NORLELIO.GPLX.XML.BO;
using NORLELIO.GPLX.CaptureImage;
using NORLELIO.GPLX.TwainNet;
using NORLELIO.GPLX.DAL.PM4;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo;
using NORLELIO.GPLX.Controls.Winform.Common;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.CommonProcedureTableAdapters;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.CaptureImage.Controls;
using NORLELIO.GPLX.XML.Office;
using Newtonsoft.Json;
using NORLELIO.GPLX.DM.BKV.FormMain;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class frmThuNhanHSSo : Form
    {
        #region Load dữ liệu có sẵn vào form nhập
        /// <summary>
        /// Reads data only when _IsEditForm is set. It looks up the person by MaDKText, then the
        /// record by MaDKText and SoHoSoText, and copies their fields into the controls. Outside
        /// edit mode it only sets the expected return date. An exception that the inner blocks do
        /// not catch stops the filling at that point and is shown in a message box. Controls filled
        /// before the failure keep their values.
        /// </summary>
        private void LoadDuLieuMacDinh(string MaDKText, string SoHoSoText)
        {
            try
            {
                if (_IsEditForm)
                {
                    // NhapMoiHS runs before any field is filled, so whatever it sets is then
                    // overwritten by the stored values below.
                    NhapMoiHS();

                    NguoiLXEntity nguoiLX = new NguoiLXEntity();
                    nguoiLX.MaDK = MaDKText;
                    txtMaDK.Text = MaDKText;
                    txtSoHS.Text = SoHoSoText;

                    // The returned entity replaces the key-only one. Its fields are used without a
                    // null check, so a person that is not found throws, and the outer catch shows
                    // the error.
                    nguoiLX = NguoiLXBOBase.SelectById(nguoiLX);
                    txtHoVaTen.Text = nguoiLX.HoVaTen.Trim();
                    txtHovatenIn.Text = nguoiLX.HoVaTenIn.Trim();

                    string ngaySinh = string.Empty;
                    DateTime ngaySinhResult = DateTime.MinValue;
                    // NgaySinh holds either a bare year or a full yyyyMMdd date. A year alone is
                    // pushed to 31 December: "1985" becomes "19851231" and parses as 1985-12-31.
                    // Any other length, or an empty value, leaves DateTime.MinValue, which is the
                    // value this method passes for every missing date.
                    if (!string.IsNullOrEmpty(nguoiLX.NgaySinh))
                    {
                        if (nguoiLX.NgaySinh.Length == 4)
                        {
                            ngaySinh = nguoiLX.NgaySinh + "1231";
                            // ParseExact throws FormatException when the digits are not a real
                            // date, and that ends the whole load in the outer catch.
                            ngaySinhResult = DateTime.ParseExact(ngaySinh, "yyyyMMdd", null);
                        }
                        else if (nguoiLX.NgaySinh.Length == 8)
                        {
                            ngaySinh = nguoiLX.NgaySinh.Trim();
                            ngaySinhResult = DateTime.ParseExact(ngaySinh, "yyyyMMdd", null);
                        }
                    }

                    dtpNgaySinh.SetDateTimeNullableValue(ngaySinhResult);
                    cboQuocTich.SelectedValue = nguoiLX.MaQuocTich;
                    cboGioiTinh.SelectedValue = nguoiLX.GioiTinh.ToString();
                    blTrangThai = nguoiLX.TrangThai;

                    txtSoCM_HC.Text = nguoiLX.SoCMT;
                    txtCMNDCu.Text = nguoiLX.SO_CMND_CU;
                    // A missing issue date is passed as DateTime.MinValue through the nullable
                    // setter. A present one goes through SetDateTimeValue.
                    if (nguoiLX.NgayCapCMT == null)
                    {
                        dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayCapCMT.SetDateTimeValue(Convert.ToDateTime(nguoiLX.NgayCapCMT));
                    }

                    DM_DVHCEntity dmDVHC = new DM_DVHCEntity();

                    // Nơi cấp Chứng minh thư
                    try
                    {
                        // The empty catch swallows any failure here, so a bad issuing-place code
                        // leaves the box as it was and does not stop the load. SearchMaDVHC is
                        // called once to test for null and again to get the entity.
                        DM_DVHCEntity dmDVHCTruyVan = new DM_DVHCEntity();
                        if (DM_DVHCBO.SearchMaDVHC(nguoiLX.NoiCapCMT) != null)
                        {
                            dmDVHCTruyVan = (DM_DVHCEntity)DM_DVHCBO.SearchMaDVHC(nguoiLX.NoiCapCMT);
                            atxNoiCapCMT.Value = dmDVHCTruyVan;
                            atxNoiCapCMT.Text = dmDVHCTruyVan.TenNganGon;
                        }
                        else
                        {
                            atxNoiCapCMT.Value = null;
                        }
                    }
                    catch { }

                    // Dữ liệu trú quán
                    if (nguoiLX.NoiTT_MaDVQL.ToString().Length == 3)
                    {
                        // The lookup runs only when NoiTT_MaDVQL has three characters. The
                        // returned list becomes the box's list and its first entry is selected, so
                        // with several matches the first wins; with none, the box gets only the
                        // empty list.
                        var dmDVHCsTT = DM_DVHCBO.Search_AuTo_TenDVHC(nguoiLX.NoiTT_MaDVHC, nguoiLX.NoiTT_MaDVQL);
                        atxMaNoiTT.DataSource = dmDVHCsTT;
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";
                        if (dmDVHCsTT.Count > 0)
                        {
                            dmDVHC = dmDVHCsTT[0];
                            atxMaNoiTT.Value = dmDVHC;
                            atxMaNoiTT.Text = dmDVHC.TenDvhc;
                        }
                    }

                    // Dữ liệu chỗ ở hiện tại
                    if (nguoiLX.NoiCT_MaDVQL.ToString().Length == 3)
                    {
                        // This applies the same rule as the permanent address to the
                        // current-address fields. dmDVHC is reused, so it ends up holding
                        // whichever entry was set last.
                        var dmDVHCsCT = DM_DVHCBO.Search_AuTo_TenDVHC(nguoiLX.NoiCT_MaDVHC, nguoiLX.NoiCT_MaDVQL);
                        atxMaNoiCT.DataSource = dmDVHCsCT;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        if (dmDVHCsCT.Count > 0)
                        {
                            dmDVHC = dmDVHCsCT[0];
                            atxMaNoiCT.Value = dmDVHC;
                            atxMaNoiCT.Text = dmDVHC.TenDvhc;
                        }
                    }

                    txtNoiTT.Text = nguoiLX.NoiTT;
                    txtNoiCT.Text = nguoiLX.NoiCT;

                    NguoiLX_HoSoEntity nguoiLX_HoSo = new NguoiLX_HoSoEntity();
                    nguoiLX_HoSo.MaDK = MaDKText;
                    nguoiLX_HoSo.SoHoSo = SoHoSoText;

                    // The record is read by the pair MaDK and SoHoSo, again with no null check on
                    // the result.
                    nguoiLX_HoSo = NguoiLX_HoSoBOBase.SelectById(nguoiLX_HoSo);
                    txtNguoinhanHoso.Text = nguoiLX_HoSo.NguoiNhanHSo;
                    HienThiAnhChanDung(nguoiLX_HoSo.DuongDanAnh);

                    if (nguoiLX_HoSo.NgayNhanHSo == null)
                    {
                        dtpNgayNhanHS.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayNhanHS.SetDateTimeValue(Convert.ToDateTime(nguoiLX_HoSo.NgayNhanHSo));
                    }

                    // iLoaiHS keeps the record type in a field, and the type's catalogue row is
                    // then read to find its group.
                    iLoaiHS = nguoiLX_HoSo.MaLoaiHs;
                    DM_LoaiHSoEntity dmLoaiHS = new DM_LoaiHSoEntity();
                    dmLoaiHS.MaLoaiHs = iLoaiHS;
                    dmLoaiHS = DM_LoaiHSoBOBase.SelectById(dmLoaiHS);

                    // Setting a group radio fires its CheckedChanged handler when the state
                    // changes. Those handlers reload the type list and clear cboLoaiHS and
                    // cboHangGPLX, so the type must be selected after the radio, as done here.
                    // Group values other than "1" to "5" check no radio. If the type row is not
                    // found, neither the radio nor the type is set.
                    if (dmLoaiHS != null)
                    {
                        // Xử lý nhóm hồ sơ
                        switch (dmLoaiHS.Nhom)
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

                        cboLoaiHS.SelectedValue = nguoiLX_HoSo.MaLoaiHs;
                    }

                    // Xử lý hạng GPLX
                    NapHangGPLX();
                    // NapHangGPLX fills the class list before the stored class is selected. A null
                    // class selects the empty string.
                    cboHangGPLX.SelectedValue = (nguoiLX_HoSo.HangGPLX == null ? string.Empty : nguoiLX_HoSo.HangGPLX);
                    bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());

                    // The seven stored strings for licences already held go to SetGPLXHCInfo. Its
                    // result becomes _lstGplxHienco, which LoadGPLXHC later searches by class.
                    string sSoGPLXDaCo = nguoiLX_HoSo.SoGPLXDaCo.ToString();
                    string sHangGPLXDaCo = nguoiLX_HoSo.HangGPLXDaCo.ToString();
                    string sDonViCapGPLXDaCo = nguoiLX_HoSo.DonViCapGPLXDaCo.ToString();
                    string sNoiCapGPLXDaCo = nguoiLX_HoSo.NoiCapGPLXDaCo.ToString();
                    string sNgayCapGPLXDaCo = nguoiLX_HoSo.NgayCapGPLXDaCo.ToString();
                    string sNgayTTGPLXDaCo = nguoiLX_HoSo.NgayTTGPLXDaCo.ToString();
                    string sNgayHHGPLXDaCo = nguoiLX_HoSo.NgayHHGPLXDaCo.ToString();

                    _lstGplxHienco = new List<GPLXHCEntity>();

                    _lstGplxHienco = SetGPLXHCInfo(sSoGPLXDaCo, sHangGPLXDaCo, sDonViCapGPLXDaCo, sNoiCapGPLXDaCo, sNgayCapGPLXDaCo, sNgayTTGPLXDaCo, sNgayHHGPLXDaCo);

                    // The grid is detached, then AutoGenerateColumns is turned off, and only then
                    // is the new list attached. As a result the grid shows only the columns
                    // already defined on it.
                    dgvsGPLXHCarr.DataSource = null;
                    dgvsGPLXHCarr.AutoGenerateColumns = false;
                    dgvsGPLXHCarr.DataSource = _lstGplxHienco;

                    // Kỳ thi
                    txtNamCapDau.Text = nguoiLX_HoSo.NamcapLandau.ToString().Trim();

                    // Dữ liệu sát hạch
                    DM_DonViGTVTEntity donViGTVT = new DM_DonViGTVTEntity();
                    txtNamDaHocLX.Text = nguoiLX_HoSo.NamHocLX.ToString();
                    donViGTVT.MaDV = nguoiLX_HoSo.DonViHocLX;
                    // The training unit is looked up only when the record holds a unit code. The
                    // unit's name is then shown in the lookup box.
                    if (donViGTVT.MaDV != null)
                    {
                        donViGTVT = DM_DonViGTVTBOBase.SelectById(donViGTVT);
                        atxtNoiDaHocLX.Value = donViGTVT;
                        atxtNoiDaHocLX.Text = donViGTVT.TenDV;
                    }
                    txtSoNamLX.Text = nguoiLX_HoSo.SoNamLX.ToString();
                    txtSoKmLX.Text = nguoiLX_HoSo.SoKmLXAnToan.ToString();
                    txtLyDo.Text = nguoiLX_HoSo.LyDoCapDoi;
                    txtMucDich.Text = nguoiLX_HoSo.MucDichCapDoi;

                    txtGhiChu.Text = nguoiLX_HoSo.GhiChu;

                    // Xử lý dữ liệu sát hạch + kỳ thi
                    if (rdbPhaiSH.Checked)
                    {
                        // Exam period and content are restored only when group "2" checked
                        // rdbPhaiSH above. NoiDungSH drives the two check boxes: 3 checks both, 2
                        // checks only theory, 7 checks only practice, and any other value clears
                        // both.
                        XuLy_KySatHach(nguoiLX_HoSo.MaKySH);

                        switch (nguoiLX_HoSo.NoiDungSH)
                        {
                            case 3: chkSHLyThuyet.Checked = true; chkSHThucHanh.Checked = true; break;
                            case 2: chkSHLyThuyet.Checked = true; chkSHThucHanh.Checked = false; break;
                            case 7: chkSHLyThuyet.Checked = false; chkSHThucHanh.Checked = true; break;
                            default: chkSHLyThuyet.Checked = false; chkSHThucHanh.Checked = false; break;
                        }
                    }

                    // A record without NgayHenTra gets DateTime.MinValue, not the seven-day
                    // default that is used when not editing.
                    if (!nguoiLX_HoSo.NgayHenTra.HasValue)
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeValue(Convert.ToDateTime(nguoiLX_HoSo.NgayHenTra));
                    }

                    dtTmpNgayTao = nguoiLX.NgayTao;
                    // A null IN_GPLX selects the first item, index 0.
                    cboInGplx.SelectedIndex = nguoiLX_HoSo.IN_GPLX ?? 0;

                    // Delivery data and international-licence data are loaded last. Both are keyed
                    // by MaDK, and the latter also takes the record type.
                    ChuyenPhatNhanh_LoadData(nguoiLX.MaDK);
                    GplxQuocte_LoadData(nguoiLX.MaDK, nguoiLX_HoSo.MaLoaiHs);
                }
                else
                {
                    // When not editing, the expected return date defaults to seven days after
                    // today; for example, the 10th of a month gives the 17th.
                    dtpNgayTraGPLXDukien.SetDateTimeValue(DateTime.Today.AddDays(7));
                }
            }
            catch (Exception ex)
            {
                // The message box shows only the exception message, not its type or stack.
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Fills the detail controls for one held licence. It takes the first entry of
        /// _lstGplxHienco whose HangGPLXHC equals sHangGPLXHC and leaves every control untouched
        /// when none matches. _lstGplxHienco must already be set, by LoadDuLieuMacDinh. Any error
        /// is rethrown as a new Exception whose message starts with "LoadGPLXHC() =&gt; ".
        /// </summary>
        private void LoadGPLXHC(string sHangGPLXHC)
        {
            try
            {
                var frmThemMoiHangHC = _lstGplxHienco.FirstOrDefault(x => x.HangGPLXHC == sHangGPLXHC);
                if (frmThemMoiHangHC != null)
                {
                    // A blank licence number shows as empty text; any other number is shown
                    // upper-cased.
                    txtSoGPLXHCarr.Text = string.IsNullOrWhiteSpace(frmThemMoiHangHC.SoGPLXHC) ? "" : frmThemMoiHangHC.SoGPLXHC.ToUpper();
                    // Hạng GPLX hiện có
                    cboHangGPLXHCarr.SelectedValue = string.IsNullOrWhiteSpace(frmThemMoiHangHC.HangGPLXHC) ? "" : frmThemMoiHangHC.HangGPLXHC;

                    // The issuing unit is fetched by its code. A null result sets a null value and
                    // empty text.
                    DmDonViGtvtDto donViGtvtDto = LORMETEC.GPLX.DAL.DanhMuc.BO.DmDvGtvtBO.GetOne(frmThemMoiHangHC.MaDonViCapGPLXHC);
                    // Đơn vị cấp GPLX hiện có
                    atxtDonViCapGPLXHCarr.Value = donViGtvtDto;
                    atxtDonViCapGPLXHCarr.Text = donViGtvtDto == null ? "" : donViGtvtDto.TenDV;
                    // Nơi cấp GPLX hiện có
                    cboNoiCapGPLXHCarr.SelectedValue = string.IsNullOrWhiteSpace(frmThemMoiHangHC.NoiCapGPLXHC) || frmThemMoiHangHC.NoiCapGPLXHC == "000" ? "" : frmThemMoiHangHC.NoiCapGPLXHC.Trim();

                    // Ngày hết hạn GPLX hiện có
                    dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(ConvertStringToDateTime(frmThemMoiHangHC.NgayHetHan));
                    // Ngày cấp GPLX hiện có
                    dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(ConvertStringToDateTime(frmThemMoiHangHC.NgayCap));
                    // Ngày trúng tuyển GPLX hiện có
                    dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(ConvertStringToDateTime(frmThemMoiHangHC.NgayTrungTuyen));
                }
            }
            catch (Exception ex)
            {
                throw new Exception("LoadGPLXHC() => " + ex.Message);
            }
        }

        /// <summary>
        /// Turns a nullable date into a DateTime. A value comes back unchanged. A null is boxed as
        /// a null object, and Convert.ToDateTime(object) returns DateTime.MinValue for null. The
        /// catch also maps any conversion failure to MinValue.
        /// </summary>
        private DateTime ConvertStringToDateTime(DateTime? ngayHetHan)
        {
            try
            {
                return Convert.ToDateTime(ngayHetHan);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }
        #endregion

        #region Load Nhóm hồ sơ: không phải SH, phải SH, Công điện, và tổng cục phụ trách
        /// <summary>
        /// CheckedChanged fires for the radio being cleared as well as for the one being set, so
        /// each group handler acts only while its radio is checked. This one sets group 1 and
        /// enables the exam-period box. It calls NapDanhMucLoaiHS after setting _NhomHoSo, then
        /// clears the type, the class and both grids.
        /// </summary>
        private void rdbKhongPhaiSH_CheckedChanged(object sender, EventArgs e)
        {
            if(rdbKhongPhaiSH.Checked)
            {
                _NhomHoSo = 1; // Chức năng = 1 : Là chức năng Người lái xe không phải thi sát hạch
                grbKySH.Enabled = true;
                NapDanhMucLoaiHS();
                cboLoaiHS.SelectedValue = string.Empty;
                cboHangGPLX.SelectedValue = string.Empty;
                dgvsHoSo.DataSource = null;
                dgvsHS_GT.DataSource = null;
                lblNgayHH.Visible = false;
                tsbtnInGiayHen.Text = "In giấy hẹn trả";
                DisplayGplxQuocteControls(false);
            }
        }

        /// <summary>
        /// Group 2 shows and enables the exam-period box. It loads the period list for _MaKySH and
        /// runs XuLy_CboKySatHach both before and after the type list is reloaded. The print button
        /// is relabelled for the exam appointment. Any exception is swallowed, so the radio change
        /// still stands.
        /// </summary>
        private void rdbPhaiSH_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbPhaiSH.Checked)
                {
                    _NhomHoSo = 2; // Chức năng = 2 : Là chức năng Người lái xe thi sát hạch
                    grbKySH.Visible = true;
                    grbKySH.Enabled = true;
                    NapKySatHach(_MaKySH);
                    XuLy_CboKySatHach();
                    NapDanhMucLoaiHS();
                    cboLoaiHS.SelectedValue = string.Empty;
                    cboHangGPLX.SelectedValue = string.Empty;
                    dgvsHoSo.DataSource = null;
                    dgvsHS_GT.DataSource = null;
                    lblNgayHH.Visible = false;
                    tsbtnInGiayHen.Text = "In giấy hẹn sát hạch";
                    NapKySatHach(_MaKySH);
                    XuLy_CboKySatHach();
                    DisplayGplxQuocteControls(false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Group 3 disables the exam-period box and, of the groups handled here, is the only one
        /// that shows lblNgayHH.
        /// </summary>
        private void rdbNguoiNuocNgoai_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbNguoiNuocNgoai.Checked)
            {
                _NhomHoSo = 3; // Chức năng = 3 : Là chức năng Người lái xe nước ngoài, giống người lái xe không phải sát hạch
                grbKySH.Enabled = false;
                NapDanhMucLoaiHS();
                cboLoaiHS.SelectedValue = string.Empty;
                cboHangGPLX.SelectedValue = string.Empty;
                dgvsHoSo.DataSource = null;
                dgvsHS_GT.DataSource = null;
                lblNgayHH.Visible = true;
                tsbtnInGiayHen.Text = "In giấy hẹn trả";
                DisplayGplxQuocteControls(false);
            }
        }

        /// <summary>
        /// Shows or hides five controls together: the birthplace label, its REDSTAR label, the
        /// birthplace box, the signature capture button and the signature picture. Every group
        /// handler in this file passes false.
        /// </summary>
        private void DisplayGplxQuocteControls(bool isQuocTe)
        {
            lblNOI_SINH.Visible = isQuocTe;
            lblNOI_SINH_REDSTAR.Visible = isQuocTe;
            autoNOI_SINH.Visible = isQuocTe;
            btnThunhanAnhChukyNguoiLx.Visible = isQuocTe;
            picAnhChuKy.Visible = isQuocTe;
        }

        /// <summary>
        /// Group 4 does the same as group 1, except that the exam-period box is disabled.
        /// </summary>
        private void rdbTongCucII_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbTongCucII.Checked)
            {
                _NhomHoSo = 4; // Chức năng = 4 : Là chức năng Người lái xe công điện, giống người lái xe không phải sát hạch
                grbKySH.Enabled = false;
                NapDanhMucLoaiHS();
                cboLoaiHS.SelectedValue = string.Empty;
                cboHangGPLX.SelectedValue = string.Empty;
                dgvsHoSo.DataSource = null;
                dgvsHS_GT.DataSource = null;
                lblNgayHH.Visible = false;
                tsbtnInGiayHen.Text = "In giấy hẹn trả";
                DisplayGplxQuocteControls(false);
            }
        }
        #endregion

        #region Tự động map mã nơi thường trú và nơi cư trú
        /// <summary>
        /// Tự động map mã nơi thường trú sang nơi cư trú mỗi khi nhấn Tab
        /// </summary>
        /// <param name="forward"></param>
        /// <returns></returns>
        protected override bool ProcessTabKey(bool forward)
        {
            // Acts only when Tab is pressed while the permanent-address box has focus. The
            // current-address box is cleared and then refilled from _ListDvhcs using the selected
            // permanent code. With no selection or no match it stays empty. base.ProcessTabKey is
            // called in every case, so focus still moves normally.
            if (atxMaNoiTT.Focused)
            {
                atxMaNoiCT.DataSource = null;
                atxMaNoiCT.DisplayMember = "TenDayDu";
                atxMaNoiCT.ValueMember = "MaDvhc";
                atxMaNoiCT.Value = null;
                atxMaNoiCT.Text = "";

                // The selected value may be a DM_DVHC from the search list or a DM_DVHCEntity
                // assigned by LoadDuLieuMacDinh.
                string sMaDvqlTT = atxMaNoiTT.Value is LORMETEC.GPLX.DAL.DanhMuc.DAO.DM_DVHC ? ((LORMETEC.GPLX.DAL.DanhMuc.DAO.DM_DVHC)atxMaNoiTT.Value).MaDvhc : atxMaNoiTT.Value is DM_DVHCEntity ? ((DM_DVHCEntity)atxMaNoiTT.Value).MaDvhc : "";

                if (!string.IsNullOrWhiteSpace(sMaDvqlTT))
                {
                    if (_ListDvhcs != null && _ListDvhcs.Count > 0)
                    {
                        // Only entries with TrangThai true are copied. The first match becomes the
                        // value, and its TenDayDu becomes the text.
                        var dmdvhcscu = _ListDvhcs.Where(x => x.TrangThai && x.MaDvhc == sMaDvqlTT).ToList();
                        if (dmdvhcscu != null && dmdvhcscu.Count > 0)
                        {
                            atxMaNoiCT.DataSource = dmdvhcscu;
                            atxMaNoiCT.Value = dmdvhcscu[0];
                            atxMaNoiCT.Text = dmdvhcscu[0].TenDayDu;
                        }
                    }
                }
            }

            return base.ProcessTabKey(forward);
        }

        /// <summary>
        /// Tự động tìm xã/phường thường trú khi nhập mã hoặc tên vào textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxtXa_PhuongTT_KeyUp(object sender, KeyEventArgs e)
        {
            // Both lookup boxes are unbound on every key release. Blank text, or a search with no
            // hits, therefore leaves both lists empty.
            try
            {
                atxMaNoiTT.DataSource = null;
                atxMaNoiTT.DisplayMember = "TenDayDu";
                atxMaNoiTT.ValueMember = "MaDvhc";

                atxMaNoiCT.DataSource = null;
                atxMaNoiCT.DisplayMember = "TenDayDu";
                atxMaNoiCT.ValueMember = "MaDvhc";

                string sSearchText = atxMaNoiTT.Text;
                if (string.IsNullOrWhiteSpace(sSearchText))
                    return;
                else
                    sSearchText = sSearchText.Trim().ToUpper();

                if (_ListDvhcs != null && _ListDvhcs.Count > 0)
                {
                    // The condition groups as TrangThai && ((five-character MaDvhc && (code starts
                    // with text || name contains text)) || MaDV == "77755"), so active entries
                    // with that MaDV are listed whatever is typed. Both sides are upper-cased, so
                    // name matching ignores case. For example, typing "01" matches a code such as
                    // "01001" or a short name that contains "01".
                    var dmdvhcs = _ListDvhcs.Where(q => q.TrangThai && (q.MaDvhc.Length.Equals(5)
                                                && (q.MaDvhc.StartsWith(sSearchText) || q.TenNganGon.ToUpper().Contains(sSearchText)) || q.MaDV == "77755")).ToList();
                    if (dmdvhcs != null && dmdvhcs.Count > 0)
                    {
                        // The same filtered list feeds both boxes, so the current address can be
                        // picked from the same matches.
                        atxMaNoiTT.DataSource = dmdvhcs;
                        atxMaNoiCT.DataSource = dmdvhcs;
                    }
                    else
                        return;
                }

                // The current-address box then mirrors the permanent one's value and text, or is
                // cleared when nothing is selected.
                if (atxMaNoiTT.Value != null)
                {
                    atxMaNoiCT.Value = atxMaNoiTT.Value;
                    atxMaNoiCT.Text = atxMaNoiTT.Text;
                }
                else
                {
                    atxMaNoiCT.Value = null;
                    atxMaNoiCT.Text = "";
                }
            }
            catch { }
        }

        /// <summary>
        /// Tự động tìm xã/phường cư trú khi nhập mã hoặc tên vào textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxtXa_PhuongCT_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs the same search as the permanent-address handler, but only the current-address
            // box is unbound and refilled, and nothing is mirrored back. Errors are swallowed by
            // the empty catch.
            try
            {
                atxMaNoiCT.DataSource = null;
                atxMaNoiCT.DisplayMember = "TenDayDu";
                atxMaNoiCT.ValueMember = "MaDvhc";

                string sSearchText = atxMaNoiCT.Text;
                if (string.IsNullOrWhiteSpace(sSearchText))
                    return;
                else
                    sSearchText = sSearchText.Trim().ToUpper();

                if (_ListDvhcs != null && _ListDvhcs.Count > 0)
                {
                    var dmdvhcs = _ListDvhcs.Where(q => q.TrangThai && (q.MaDvhc.Length.Equals(5)
                                                && (q.MaDvhc.StartsWith(sSearchText) || q.TenNganGon.ToUpper().Contains(sSearchText)) || q.MaDV == "77755")).ToList();
                    if (dmdvhcs != null && dmdvhcs.Count > 0)
                    {
                        atxMaNoiCT.DataSource = dmdvhcs;
                    }
                    else
                        return;
                }
            }
            catch { }
        }
        #endregion
    }
}
