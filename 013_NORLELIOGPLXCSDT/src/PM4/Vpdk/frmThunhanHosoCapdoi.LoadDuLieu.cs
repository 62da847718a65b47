/*
 * Fills the driving-licence renewal intake form from a stored applicant record and its file, and
 * keeps the form's dependent controls in step as the user edits. LoadDuLieuMacDinh reads the
 * person record, then the file record for the same registration code and file number, and pushes
 * each value into its control; when isEdit is false it only sets a default return date. The
 * radio-button, combo-box and address-box handlers react to user input by reloading lists and
 * clearing or copying linked selections. IsNullGPLXHC checks the existing-licence input and marks
 * each bad field with an error provider.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.QTHT.BO;

using log4net;
using log4net.Config;
using System.Data.Linq;
using System.Drawing.Imaging;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThunhanHosoCapdoi : Form
    {
        /// <summary>
        /// In edit mode, fills the form from the person and file records keyed by MaDKText and
        /// SoHoSoText; otherwise it only sets the expected return date. Any exception stops the
        /// load where it happened and is shown in a message box, so controls filled before the
        /// failure keep their new values.
        /// </summary>
        private void LoadDuLieuMacDinh(string MaDKText, string SoHoSoText)
        {
            try
            {
                if (isEdit)
                {
                    // Runs before any control is filled, so the stored values loaded below win
                    // over anything it puts into the same controls.
                    NhapMoiHS();
                    NguoiLXEntity _objNguoiLX = new NguoiLXEntity();
                    _objNguoiLX.MaDK = MaDKText;
                    txtMaDK.Text = MaDKText;
                    txtSoHS.Text = SoHoSoText;

                    // If no person record comes back, the dereference on the next line throws and
                    // the outer catch reports it instead of loading a partial form.
                    _objNguoiLX = NguoiLXBO.SelectById(_objNguoiLX);

                    txtHoVaTen.Text = _objNguoiLX.HoVaTen.Trim();
                    txtTenRutGon.Text = _objNguoiLX.HoVaTenIn.Trim();

                    // A missing birth date, or one of any length other than 4 or 8 characters,
                    // leaves _dNgaySinh at DateTime.MinValue, which is then passed to the date box
                    // as its empty value.
                    string _ngaySinh = string.Empty;
                    DateTime _dNgaySinh = DateTime.MinValue;
                    if (!string.IsNullOrEmpty(_objNguoiLX.NgaySinh))
                    {
                        if (_objNguoiLX.NgaySinh.Length == 4)
                        {
                            // A four-character value is a year alone and is padded to the last day
                            // of that year: "1990" becomes "19901231", which parses as 31 December
                            // 1990.
                            _ngaySinh = _objNguoiLX.NgaySinh + "1231";
                            _dNgaySinh = DateTime.ParseExact(_ngaySinh, "yyyyMMdd", null);
                        }
                        else if (_objNguoiLX.NgaySinh.Length == 8)
                        {
                            _ngaySinh = _objNguoiLX.NgaySinh.Trim();
                            // An eight-character value is parsed as yyyyMMdd as it stands; a value
                            // that does not match the format throws FormatException and ends the
                            // load through the outer catch.
                            _dNgaySinh = DateTime.ParseExact(_ngaySinh, "yyyyMMdd", null);
                        }
                    }

                    dtpNgaySinh.SetDateTimeNullableValue(_dNgaySinh);
                    cboQuocTich.SelectedValue = _objNguoiLX.MaQuocTich;
                    cboGioiTinh.SelectedValue = _objNguoiLX.GioiTinh.ToString();
                    // The stored status is kept in the blTrangThai field instead of being shown in
                    // a control.
                    blTrangThai = _objNguoiLX.TrangThai;

                    txtSoCM_HC.Text = _objNguoiLX.SoCMT;
                    // A null issue date clears the date box through its nullable setter; any other
                    // value is converted and set as a normal date.
                    if (_objNguoiLX.NgayCapCMT == null)
                    {
                        dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayCapCMT.SetDateTimeValue(Convert.ToDateTime(_objNguoiLX.NgayCapCMT));
                    }

                    // This inner try swallows any failure of the issuing-place lookup, so a bad or
                    // unknown code never stops the rest of the form from loading.
                    try
                    {
                        DM_DVHCEntity _objDvhc = new DM_DVHCEntity();
                        if ((DM_DVHCBO.SearchMaDVHC(_objNguoiLX.NoiCapCMT) != null))
                        {
                            // The lookup runs a second time here to fetch the entity whose
                            // existence was just checked; the box then gets both the entity as its
                            // value and its short name as its text.
                            _objDvhc = DM_DVHCBO.SearchMaDVHC(_objNguoiLX.NoiCapCMT);
                            atxtTinh_NCap.Value = _objDvhc;
                            atxtTinh_NCap.Text = _objDvhc.TenNganGon;
                        }
                        else
                        {
                            // With no match the value is cleared, but the box text is left as it
                            // was.
                            atxtTinh_NCap.Value = null;
                        }
                    }
                    catch
                    { }

                    // Nơi thường trú
                    DM_DVHCEntity _DVHCTT = new DM_DVHCEntity();
                    // The lookup for the permanent address runs only when the code's string form
                    // has exactly three characters; any other length leaves the box untouched.
                    if (_objNguoiLX.NoiTT_MaDVQL.ToString().Length == 3)
                    {
                        IList<DM_DVHCEntity> lstDVHCTT;
                        lstDVHCTT = DM_DVHCBO.Search_AuTo_TenDVHC(_objNguoiLX.NoiTT_MaDVHC, _objNguoiLX.NoiTT_MaDVQL);
                        atxMaNoiTT.DataSource = lstDVHCTT;
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";
                        // This takes the first search result. With none, the box stays empty and
                        // loading goes on.
                        if (lstDVHCTT.Count > 0)
                        {
                            _DVHCTT = lstDVHCTT[0];
                            atxMaNoiTT.Value = _DVHCTT;
                            atxMaNoiTT.Text = _DVHCTT.TenDvhc;
                        }
                    }

                    // Nơi cư trú
                    DM_DVHCEntity _DVHCCT = new DM_DVHCEntity();
                    if (_objNguoiLX.NoiCT_MaDVQL.ToString().Length == 3)
                    {
                        IList<DM_DVHCEntity> lstDVHCCT;
                        lstDVHCCT = DM_DVHCBO.Search_AuTo_TenDVHC(_objNguoiLX.NoiCT_MaDVHC, _objNguoiLX.NoiCT_MaDVQL);
                        atxMaNoiCT.DataSource = lstDVHCCT;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        // As with the permanent address, the first result becomes the value, and an
                        // empty search result leaves the box empty.
                        if (lstDVHCCT.Count > 0)
                        {
                            _DVHCCT = lstDVHCCT[0];
                            atxMaNoiCT.Value = _DVHCCT;
                            atxMaNoiCT.Text = _DVHCCT.TenDvhc;
                        }
                    }

                    // The free-text address lines are copied as stored, independently of whether
                    // the administrative-unit lookups above found anything.
                    txtNoiTT.Text = _objNguoiLX.NoiTT;
                    txtNoiCT.Text = _objNguoiLX.NoiCT;

                    NguoiLX_HoSoEntity _objNguoiLX_HoSo = new NguoiLX_HoSoEntity();
                    _objNguoiLX_HoSo.MaDK = MaDKText;
                    _objNguoiLX_HoSo.SoHoSo = SoHoSoText;
                    // The file record is read with the same registration code plus the file
                    // number; a missing record makes the next line throw into the outer catch.
                    _objNguoiLX_HoSo = NguoiLX_HoSoBO.SelectById(_objNguoiLX_HoSo);
                    txtNguoinhanHoso.Text = _objNguoiLX_HoSo.NguoiNhanHSo;
                    if (!string.IsNullOrEmpty(_objNguoiLX_HoSo.DuongDanAnh))
                    {
                        // The decoded portrait is kept in the displayImage field as well as shown;
                        // an empty path clears the picture box instead.
                        displayImage = FreeImageLib.jp2ToBitmap(_objNguoiLX_HoSo.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        AnhChanDung.Image = null;
                    }
                    if (_objNguoiLX_HoSo.NgayNhanHSo == null)
                    {
                        dtpNgayNhanHS.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayNhanHS.SetDateTimeValue(Convert.ToDateTime(_objNguoiLX_HoSo.NgayNhanHSo));
                    }

                    // The file type is kept in iLoaiHS and used to look up its group, which
                    // decides which of the three radio buttons is checked.
                    iLoaiHS = _objNguoiLX_HoSo.MaLoaiHs;
                    DM_LoaiHSoEntity _DM_LoaiHSo = new DM_LoaiHSoEntity();
                    DM_LoaiHSoEntity _objDM_LoaiHSo = new DM_LoaiHSoEntity();
                    _objDM_LoaiHSo.MaLoaiHs = iLoaiHS;
                    _objDM_LoaiHSo = DM_LoaiHSoBO.SelectById(_objDM_LoaiHSo);

                    // Group "1" checks rdbKhongPhaiSH, "2" rdbPhaiSH and "3" rdbNguoiNuocNgoai;
                    // any other group value leaves the radio buttons as they were.
                    switch (_objDM_LoaiHSo.Nhom)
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

                    // This must come after the switch: if the CheckedChanged handlers below are
                    // attached, checking a radio button reloads the file-type list and clears
                    // cboLoaiHS and cboHangGPLX, which would wipe a value set any earlier.
                    cboLoaiHS.SelectedValue = _objNguoiLX_HoSo.MaLoaiHs;
                    // The class list is reloaded for the newly selected file type before the
                    // stored class is selected from it; a null stored class selects the empty
                    // value.
                    NapHangGPLX();
                    //Chọn hạng có nhu cầu
                    cboHangGPLX.SelectedValue = _objNguoiLX_HoSo.HangGPLX == null ? string.Empty : _objNguoiLX_HoSo.HangGPLX;
                    bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());

                    // Nhập thông tin GPLXHC
                    string _SoGplxHienCo = string.IsNullOrEmpty(_objNguoiLX_HoSo.SoGPLXDaCo) ? "" : _objNguoiLX_HoSo.SoGPLXDaCo;
                    string _HangGplxHienCo = string.IsNullOrEmpty(_objNguoiLX_HoSo.HangGPLXDaCo) ? "" : _objNguoiLX_HoSo.HangGPLXDaCo;
                    string _DonViCapGplxHienCo = string.IsNullOrEmpty(_objNguoiLX_HoSo.DonViCapGPLXDaCo) ? "" : _objNguoiLX_HoSo.DonViCapGPLXDaCo;
                    string _NoiCapGplxHienCo = string.IsNullOrEmpty(_objNguoiLX_HoSo.NoiCapGPLXDaCo) ? "" : _objNguoiLX_HoSo.NoiCapGPLXDaCo;
                    string _NgayCapGplxHienCo = string.IsNullOrEmpty(_objNguoiLX_HoSo.NgayCapGPLXDaCo) ? "" : _objNguoiLX_HoSo.NgayCapGPLXDaCo;
                    string _NgayTrungTuyenGplxHienCo = string.IsNullOrEmpty(_objNguoiLX_HoSo.NgayTTGPLXDaCo) ? "" : _objNguoiLX_HoSo.NgayTTGPLXDaCo;
                    string _NgayHetHanGplxHienCo = string.IsNullOrEmpty(_objNguoiLX_HoSo.NgayHHGPLXDaCo) ? "" : _objNguoiLX_HoSo.NgayHHGPLXDaCo;
                    // The grid is cleared first, so a file without an existing licence number and
                    // class shows an empty grid rather than rows left from a previous load.
                    dgvsGPLXHCarr.DataSource = null;
                    dgvsGPLXHCarr.AutoGenerateColumns = false;
                    // The existing-licence grid and first-issue year are filled only when both the
                    // licence number and its class are present; one without the other leaves the
                    // grid empty.
                    if (!string.IsNullOrEmpty(_SoGplxHienCo) && !string.IsNullOrEmpty(_HangGplxHienCo))
                    {
                        _lstGplxHienco = new List<GPLXHCEntity>();
                        _lstGplxHienco = SetGPLXHCInfo(_SoGplxHienCo, _HangGplxHienCo, _DonViCapGplxHienCo, _NoiCapGplxHienCo, _NgayCapGplxHienCo, _NgayTrungTuyenGplxHienCo, _NgayHetHanGplxHienCo);
                        dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                        txtNamCapDau.Text = string.IsNullOrEmpty(_objNguoiLX_HoSo.NamcapLandau) ? "" : _objNguoiLX_HoSo.NamcapLandau.Trim();
                    }

                    DM_DonViGTVTEntity _DM_DonViGTVT = new DM_DonViGTVTEntity();
                    // The training year is shown through ToString, so the text follows that
                    // value's default formatting.
                    txtNamDaHocLX.Text = _objNguoiLX_HoSo.NamHocLX.ToString();
                    _DM_DonViGTVT.MaDV = _objNguoiLX_HoSo.DonViHocLX;
                    // The training-unit lookup runs only when the file names a unit; with none,
                    // the box keeps whatever it held before.
                    if (_DM_DonViGTVT.MaDV != null)
                    {
                        _DM_DonViGTVT = DM_DonViGTVTBO.SelectById(_DM_DonViGTVT);
                        atxtNoiDaHocLX.Value = _DM_DonViGTVT;
                        atxtNoiDaHocLX.Text = _DM_DonViGTVT.TenDV;
                    }

                    txtLyDo.Text = _objNguoiLX_HoSo.LyDoCapDoi;
                    txtMucDich.Text = _objNguoiLX_HoSo.MucDichCapDoi;
                    txtGhiChu.Text = _objNguoiLX_HoSo.GhiChu;

                    // The test-content flags are restored only for the group that needs a test;
                    // for other groups the two checkboxes keep their current state.
                    if (rdbPhaiSH.Checked)
                    {
                        // Stored value 3 checks both boxes, 2 only the theory box, 7 only the
                        // practice box, and any other value clears both.
                        if (_objNguoiLX_HoSo.NoiDungSH == 3)
                        {
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = true;
                        }
                        else if (_objNguoiLX_HoSo.NoiDungSH == 2)
                        {
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = false;
                        }
                        else if (_objNguoiLX_HoSo.NoiDungSH == 7)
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

                    // A null promised return date clears the date box; otherwise the stored date
                    // is shown.
                    if (_objNguoiLX_HoSo.NgayHenTra == null)
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeValue(Convert.ToDateTime(_objNguoiLX_HoSo.NgayHenTra));
                    }
                    // The person record's creation date is kept in dtTmpNgayTao, since no control
                    // on the form shows it.
                    dtTmpNgayTao = _objNguoiLX.NgayTao;
                }
                else
                {
                    // For a new file, the expected return date defaults to seven days after today.
                    dtpNgayTraGPLXDukien.SetDateTimeValue(DateTime.Today.AddDays(7));
                }
                // When _isTalvovik is set, a new LINQ data context is built from _sConnString and
                // stored in _dbVpdkCtx, replacing any context the field held.
                if (_isTalvovik)
                {
                    _dbVpdkCtx = new GPLX_VPDKDataContext(_sConnString);
                    // Kiểm tra dật liệu người nhận hồ sơ
                    NguoiLX_HoSo _hsSelected = _dbVpdkCtx.NguoiLX_HoSos.Where(q => q.MaDK.Equals(MaDKText)).FirstOrDefault();
                    if (_hsSelected != null)
                    {
                    }
                }

            }
            catch (Exception ex)
            {
                // Every exception from the load ends here and is shown to the user; nothing is
                // rethrown or logged.
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reacts only when this button becomes checked, not when it is cleared; it sets group 1,
        /// disables the test-session box and resets every file-type-dependent selection and grid.
        /// </summary>
        private void rdbKhongPhaiSH_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbKhongPhaiSH.Checked)
            {
                NhomHS = 1;
                grbKySH.Enabled = false;
                // The file-type list is reloaded before the selections are cleared, so the empty
                // selections apply to the new list.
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
        /// Same reset as the other two group handlers but for group 2, which is the only group that
        /// enables grbKySH; any exception during the reset is swallowed.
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
                    dgvsHoSo.DataSource = null;
                    dgvsHS_GT.DataSource = null;
                    lblNgayHH.Visible = false;
                    // Only group 2 gets this print-button caption; groups 1 and 3 set the other
                    // caption.
                    tsbtnInGiayHen.Text = "In giấy hẹn sát hạch";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Group 3 is the only group that shows lblNgayHH; the other two handlers hide it.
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
                dgvsHoSo.DataSource = null;
                dgvsHS_GT.DataSource = null;
                lblNgayHH.Visible = true;
                tsbtnInGiayHen.Text = "In giấy hẹn trả";
            }
        }

        /// <summary>
        /// When Tab is pressed while the permanent-address box has focus, the typed text is
        /// searched and the result and text are copied into the current-address box before focus
        /// moves on; Tab from any other control goes straight to the base handling.
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            if (atxMaNoiTT.Focused)
            {
                IList<DM_DVHCEntity> _lstDvhc = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiTT.Text.Trim());
                atxMaNoiCT.Text = atxMaNoiTT.Text;
                // The lists are replaced only when the search finds something, so a query with no
                // match keeps the previous choices in both boxes.
                if (_lstDvhc.Count > 0)
                {
                    atxMaNoiTT.DataSource = _lstDvhc;
                    atxMaNoiTT.DisplayMember = "TenDvhc";
                    atxMaNoiTT.ValueMember = "MaDvhc";

                    atxMaNoiCT.DataSource = _lstDvhc;
                    atxMaNoiCT.DisplayMember = "TenDvhc";
                    atxMaNoiCT.ValueMember = "MaDvhc";
                }
                // Only a non-null permanent-address value is copied; unlike the KeyUp handler, a
                // null value leaves the current-address value untouched.
                if (((DM_DVHCEntity)atxMaNoiTT.Value) != null)
                {
                    atxMaNoiCT.Value = ((DM_DVHCEntity)atxMaNoiTT.Value);
                }
            }
            return base.ProcessTabKey(forward);
        }

        /// <summary>
        /// Runs on every key release in the permanent-address box and mirrors it into the
        /// current-address box; a null permanent value also clears the current value, and any
        /// exception is swallowed so typing is never interrupted.
        /// </summary>
        private void atxtXa_PhuongTT_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                IList<DM_DVHCEntity> _lstDvhc = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiTT.Text.Trim());
                atxMaNoiCT.Text = atxMaNoiTT.Text;
                if (_lstDvhc.Count > 0)
                {
                    atxMaNoiTT.DataSource = _lstDvhc;
                    atxMaNoiTT.DisplayMember = "TenDvhc";
                    atxMaNoiTT.ValueMember = "MaDvhc";

                    atxMaNoiCT.DataSource = _lstDvhc;
                    atxMaNoiCT.DisplayMember = "TenDvhc";
                    atxMaNoiCT.ValueMember = "MaDvhc";
                }
                if (((DM_DVHCEntity)atxMaNoiTT.Value) != null)
                {
                    atxMaNoiCT.Value = ((DM_DVHCEntity)atxMaNoiTT.Value);
                }
                else
                {
                    atxMaNoiCT.Value = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Refreshes only the current-address choices from its own text; the permanent-address box
        /// is not affected. This handler has no try block, so a failing search reaches the caller.
        /// </summary>
        private void atxtXa_PhuongCT_KeyUp(object sender, KeyEventArgs e)
        {
            IList<DM_DVHCEntity> _lstDvhc = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiCT.Text.Trim());
            if (_lstDvhc.Count > 0)
            {
                atxMaNoiCT.DataSource = _lstDvhc;
                atxMaNoiCT.DisplayMember = "TenDvhc";
                atxMaNoiCT.ValueMember = "MaDvhc";
            }
        }

        /// <summary>
        /// After a file-type choice, the order is: reload the class list for that type, rebind the
        /// file grid, reload the student list, then set the test-content boxes from the chosen
        /// type.
        /// </summary>
        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            // Type "4" checks only theory, types "5" and "11" check both, and any other type
            // clears both; with no selection the boxes are left as they are.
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
        /// A class change rebinds the file grid and reloads the student list, the same follow-up
        /// steps as a type change but without reloading the class list.
        /// </summary>
        private void cboHangGPLX_DropDownClosed(object sender, EventArgs e)
        {
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
        }

        /// <summary>
        /// Returns true when the existing-licence input has any error. Every check runs, so each
        /// bad field gets its own mark; when two checks hit the same control, the later message
        /// replaces the earlier one. Any exception also returns true, so a failure counts as
        /// invalid input.
        /// </summary>
        private bool IsNullGPLXHC()
        {
            bool _retval = false;
            try
            {
                // Old marks are cleared first, so only the errors found in this run are shown.
                errNullGPLXHC.Clear();
                if (cboHangGPLXHCarr.Text.Trim() == "")
                {
                    errNullGPLXHC.SetError(cboHangGPLXHCarr, "Bắt buộc chọn hạng GPLX hiện có");
                    _retval = true;
                }
                if (dtpNgayCapGPLXHCarr.GetDateTimeNullableValue() == null)
                {
                    errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bắt buộc phải nhập Ngày cấp GPLX hiện có");
                    _retval = true;
                }
                if (dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue() == null)
                {
                    errNullGPLXHC.SetError(dtpNgayTrungTuyenGPLXHCarr, "Bắt buộc phải nhập Ngày trúng tuyển GPLX hiện có");
                    _retval = true;
                }
                if (!(txtSoGPLXHCarr.Text.Trim().Length > 0))
                {
                    errNullGPLXHC.SetError(txtSoGPLXHCarr, "Bắt buộc phải nhập Số GPLX hiện có");
                    _retval = true;
                }
                // A date whose text is empty after removing slashes and trimming counts as not
                // entered, and the checks that compare it are skipped.
                if ((dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != ""))
                {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > DateTime.Now.Date)
                    {
                        errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Ngày cấp GPLX hiện có phải trước ngày hiện tại!");
                        _retval = true;
                    }
                }
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayTrungTuyenGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    // An issue date earlier than the test-pass date marks the test-pass box, not
                    // the issue box.
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgayTrungTuyenGPLXHCarr.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(dtpNgayTrungTuyenGPLXHCarr, "Ngày cấp GPLX hiện có phải sau ngày trúng tuyển!");
                        _retval = true;
                    }
                }
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    // An expiry date earlier than the issue date marks the expiry box.
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > dtpNgayHetHanGPLXHCarr.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Ngày hết hạn GPLX hiện có phải sau ngày cấp GPLX hiện có!");
                        _retval = true;
                    }
                }

                // A domestic issuing unit and a foreign issuing place are mutually exclusive; when
                // both are filled, both controls get the same error.
                if (atxtDonViCapGPLXHCarr.Value != null && !string.IsNullOrEmpty(Convert.ToString(cboNoiCapGPLXHCarr.SelectedValue)))
                {
                    errNullGPLXHC.SetError(atxtDonViCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    errNullGPLXHC.SetError(cboNoiCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    _retval = true;
                }
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    // The licence must be issued on or after the 18th birthday: birth date plus 18
                    // years is the earliest allowed issue date, so a licence issued one day before
                    // that date fails.
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgaySinh.GetDateTimeValue().AddYears(18))
                    {
                        errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bạn chưa đủ 18 tuổi khi cấp GPLX hiện có!");
                        _retval = true;
                    }
                }
                // Foreign-applicant renewals also need an expiry date later than now. Because
                // DateTime.Now includes the time of day, an expiry date of today at midnight
                // already fails.
                if (rdbNguoiNuocNgoai.Checked)
                {
                    if (string.IsNullOrEmpty(dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim()))
                    {
                        errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì bắt buộc phải nhập Ngày hết hạn GPLX hiện có!");
                        _retval = true;
                    }
                    else if (DateTime.Now >= dtpNgayHetHanGPLXHCarr.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì ngày hết hạn phải sau ngày hiện tại!");
                        _retval = true;
                    }
                }
                return _retval;
            }
            catch
            {
                _retval = true;
                return _retval;
            }
        }
    }
}
