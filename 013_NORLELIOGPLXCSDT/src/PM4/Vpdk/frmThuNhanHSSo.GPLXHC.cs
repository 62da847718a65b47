/*
 * Keeps a registrant's list of existing licences in the shared field _lstGplxHienco and shows it
 * in dgvsGPLXHCarr. LOAD_GridViewGplxDaco fills the list from the database by the MaDK text. It
 * falls back to SetGPLXHCInfo when the database returns no rows. The add handler runs IsNullGPLXHC
 * first and rejects a second row with the same Hang. The delete, edit and load methods all find
 * rows by Hang, and dates are kept as "yyyy-MM-dd" strings between the grid model and the date
 * pickers. The four group radio handlers set NhomHS and reset the case-type list and grids, and
 * the Tab and KeyUp handlers copy the ward lookup from the TT box to the CT box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using log4net;

using NORLELIO.GPLX.CSDT.PM4;
using LORMETEC.GPLX.DAL.VPDK.DTO;
using LORMETEC.GPLX.DAL.VPDK.BO;

using Newtonsoft.Json;
using NORLELIO.GPLX.XML;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThuNhanHSSo : Form
    {
        #region override method

        /// <summary>
        /// Chuc nang: load thong tin cua bang GPLXHC trong truong hop nguoi khong thi tot nghiep hoac sat hach
        /// </summary>
        /// <param name="sHangGPLXHC">Hang GPLXHC</param>
        private void LoadGPLXHC(string sHangGPLXHC)
        {
            // Any exception in this block ends the load silently, so controls set before the
            // failing step keep their new values and later ones keep their old values.
            try
            {
                // Hang is the lookup key, and the add handler allows one row per Hang, so the
                // first match is the only match.
                var objGplxDaCoGridViewModel = _lstGplxHienco.FirstOrDefault(q => q.Hang == sHangGPLXHC);
                if (objGplxDaCoGridViewModel != null)
                {
                    this.txtSoGPLXHCarr.Text = objGplxDaCoGridViewModel.SoGplx;
                    // A null or blank Hang becomes an empty string, so the combo gets no selection
                    // instead of a null SelectedValue.
                    this.cboHangGPLXHCarr.SelectedValue = string.IsNullOrWhiteSpace(objGplxDaCoGridViewModel.Hang) ? "" : objGplxDaCoGridViewModel.Hang;
                    var objDmDonViGtvtEntity = new DM_DonViGTVTEntity { MaDV = objGplxDaCoGridViewModel.NoiCap };
                    // "TRONG" and a single space both mean no domestic issuer. A single space is
                    // what the add handler stores in NoiCap when nothing is chosen.
                    if (objGplxDaCoGridViewModel.NoiCap == "TRONG" || objGplxDaCoGridViewModel.NoiCap == " ")
                    {
                        this.atxtDonViCapGPLXHCarr.Text = "";
                        // A null MaDV skips the issuer lookup below. The else branch sets MaDV
                        // from NoiCap.
                        objDmDonViGtvtEntity.MaDV = null;
                    }
                    else
                        objDmDonViGtvtEntity.MaDV = objGplxDaCoGridViewModel.NoiCap;
                    // The issuer lookup has its own empty catch, so a failed lookup still lets the
                    // date and foreign-issuer fields below be filled.
                    try
                    {
                        if (objDmDonViGtvtEntity.MaDV != null)
                        {
                            // SelectById replaces the local entity with the stored one. If it
                            // returns null, reading TenDV throws after Value was already set, and
                            // the inner catch takes over.
                            objDmDonViGtvtEntity = DM_DonViGTVTBOBase.SelectById(objDmDonViGtvtEntity);
                            atxtDonViCapGPLXHCarr.Value = objDmDonViGtvtEntity;
                            this.atxtDonViCapGPLXHCarr.Text = objDmDonViGtvtEntity.TenDV;
                        }
                    }
                    catch
                    {
                    }
                    // The expiry date is cleared when NgayHH is blank, and parsed otherwise.
                    if (string.IsNullOrWhiteSpace(objGplxDaCoGridViewModel.NgayHH))
                        this.dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                    else
                        this.dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.ParseExact(objGplxDaCoGridViewModel.NgayHH, "yyyy-MM-dd", null));
                    // "000" and a single space both mean no foreign issuer, and null also ends up
                    // as an empty string. The add handler stores a single space when no foreign
                    // issuer is chosen.
                    if (objGplxDaCoGridViewModel.NoiCapNN == "000" || objGplxDaCoGridViewModel.NoiCapNN == " ")
                        cboNoiCapGPLXHCarr.SelectedValue = string.Empty;
                    else
                        this.cboNoiCapGPLXHCarr.SelectedValue = objGplxDaCoGridViewModel.NoiCapNN == null ? "" : objGplxDaCoGridViewModel.NoiCapNN;
                    // NgayCap is parsed without a blank check. An empty NgayCap makes ParseExact
                    // throw, so the outer catch skips the NgayTT step below.
                    this.dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(DateTime.ParseExact(objGplxDaCoGridViewModel.NgayCap, "yyyy-MM-dd", null));
                    // NgayTT is handled the same way as NgayHH: blank gives DateTime.MinValue,
                    // otherwise it is parsed as "yyyy-MM-dd", for example "2019-08-21".
                    if (string.IsNullOrWhiteSpace(objGplxDaCoGridViewModel.NgayTT))
                        this.dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                    else
                        this.dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.ParseExact(objGplxDaCoGridViewModel.NgayTT, "yyyy-MM-dd", null));
                }
                else
                {
                    // Reached only when no row in _lstGplxHienco has the requested Hang.
                    Utils.ShowMessageBox(Utils.MessType.WARNING, "Không tìm thấy GPLX này trong danh sách, bạn nhập lại cho danh sách");
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Each of the four group handlers acts only on the radio that became checked, so the one
        /// that was unchecked does nothing. They run the same reset and differ in NhomHS, the
        /// grbKySH state, lblNgayHH visibility and the appointment button text.
        /// </summary>
        private void rdbKhongPhaiSH_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbKhongPhaiSH.Checked)
            {
                // NhomHS is set before NapDanhMucLoaiHS and the resets below, so all of them run
                // after the group has changed.
                NhomHS = 1;
                grbKySH.Enabled = true;
                this.NapDanhMucLoaiHS();
                // Both selections are cleared after the case-type list is reloaded, so no item
                // from the previous group stays selected.
                this.cboLoaiHS.SelectedValue = string.Empty;
                this.cboHangGPLX.SelectedValue = string.Empty;
                this.dgvsHoSo.DataSource = null;
                this.dgvsHS_GT.DataSource = null;
                this.lblNgayHH.Visible = false;
                this.tsbtnInGiayHen.Text = "In giấy hẹn trả";
                // Every group handler here passes false, so the extra controls stay hidden
                // whichever group is picked.
                DisplayGplxQuocteControls(false);
            }
        }

        /// <summary>
        /// Group 2 is the only group that makes grbKySH visible and loads test sessions. Any
        /// exception in the handler is swallowed.
        /// </summary>
        private void rdbPhaiSH_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbPhaiSH.Checked)
                {
                    NhomHS = 2;
                    grbKySH.Visible = true;
                    grbKySH.Enabled = true;
                    // When _isTalvovik is false, sessions are loaded here and again after the grids
                    // are reset, so they load twice.
                    if (!_isTalvovik)
                    {
                        NapKySatHach(sMaKySH);
                        XuLy_CboKySatHach();
                    }
                    this.NapDanhMucLoaiHS();
                    this.cboLoaiHS.SelectedValue = string.Empty;
                    this.cboHangGPLX.SelectedValue = string.Empty;
                    this.dgvsHoSo.DataSource = null;
                    this.dgvsHS_GT.DataSource = null;
                    this.lblNgayHH.Visible = false;
                    this.tsbtnInGiayHen.Text = "In giấy hẹn sát hạch";
                    // Sessions for sMaKySH are loaded first, and then XuLy_CboKySatHach works on
                    // the combo that was just filled.
                    NapKySatHach(sMaKySH);
                    XuLy_CboKySatHach();
                    DisplayGplxQuocteControls(false);
                }
            }
            catch { }

        }

        /// <summary>
        /// Group 3 is the only group that shows lblNgayHH. IsNullGPLXHC also requires a future
        /// expiry date while rdbNguoiNuocNgoai is checked.
        /// </summary>
        private void rdbNguoiNuocNgoai_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbNguoiNuocNgoai.Checked)
            {
                NhomHS = 3;
                grbKySH.Enabled = false;
                this.NapDanhMucLoaiHS();
                this.cboLoaiHS.SelectedValue = string.Empty;
                this.cboHangGPLX.SelectedValue = string.Empty;
                this.dgvsHoSo.DataSource = null;
                this.dgvsHS_GT.DataSource = null;
                this.lblNgayHH.Visible = true;
                this.tsbtnInGiayHen.Text = "In giấy hẹn trả";
                DisplayGplxQuocteControls(false);
            }
        }

        /// <summary>
        /// Shows or hides these five controls together, so they never differ in visibility.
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
        /// Group 4 disables the session group box in the same way as groups 1 and 3.
        /// </summary>
        private void rdbTongCucII_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbTongCucII.Checked)
            {
                this.NhomHS = 4;
                grbKySH.Enabled = false;
                this.NapDanhMucLoaiHS();
                this.cboLoaiHS.SelectedValue = string.Empty;
                this.cboHangGPLX.SelectedValue = string.Empty;
                this.dgvsHoSo.DataSource = null;
                this.dgvsHS_GT.DataSource = null;
                this.lblNgayHH.Visible = false;
                this.tsbtnInGiayHen.Text = "In giấy hẹn trả";
                DisplayGplxQuocteControls(false);
            }
        }

        /// <summary>
        /// Runs the ward lookup when Tab leaves atxMaNoiTT, before the base class moves focus, and
        /// mirrors the result into atxMaNoiCT.
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            if (atxMaNoiTT.Focused)
            {
                IList<DM_DVHCEntity> lstItems;
                // The search uses the trimmed text. An empty result keeps both boxes on their
                // previous data sources.
                lstItems = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiTT.Text.Trim());
                // The CT box gets the typed text even when the search finds nothing.
                atxMaNoiCT.Text = atxMaNoiTT.Text;
                if (lstItems.Count > 0)
                {
                    atxMaNoiTT.DataSource = lstItems;
                    atxMaNoiTT.DisplayMember = "TenDvhc";
                    atxMaNoiTT.ValueMember = "MaDvhc";

                    // Both boxes are bound to the same result list, so the CT box offers the same
                    // wards as the TT box.
                    atxMaNoiCT.DataSource = lstItems;
                    atxMaNoiCT.DisplayMember = "TenDvhc";
                    atxMaNoiCT.ValueMember = "MaDvhc";
                }
                // Unlike the KeyUp handler, a null TT value leaves the CT value unchanged here.
                if ((DM_DVHCEntity)atxMaNoiTT.Value != null)
                {
                    atxMaNoiCT.Value = (DM_DVHCEntity)atxMaNoiTT.Value;
                }
            }
            // Calling the base keeps normal Tab navigation, and its return value tells WinForms
            // whether the key was handled.
            return base.ProcessTabKey(forward);
        }

        /// <summary>
        /// Repeats the Tab lookup on each key release inside a catch-all, so lookup errors while
        /// typing are ignored.
        /// </summary>
        private void atxtXa_PhuongTT_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                IList<DM_DVHCEntity> lstItems;
                lstItems = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiTT.Text.Trim());
                atxMaNoiCT.Text = atxMaNoiTT.Text;
                if (lstItems.Count > 0)
                {
                    atxMaNoiTT.DataSource = lstItems;
                    atxMaNoiTT.DisplayMember = "TenDvhc";
                    atxMaNoiTT.ValueMember = "MaDvhc";

                    atxMaNoiCT.DataSource = lstItems;
                    atxMaNoiCT.DisplayMember = "TenDvhc";
                    atxMaNoiCT.ValueMember = "MaDvhc";
                }
                if ((DM_DVHCEntity)atxMaNoiTT.Value != null)
                {
                    atxMaNoiCT.Value = (DM_DVHCEntity)atxMaNoiTT.Value;
                }
                else
                {
                    // Clears the CT value when TT has no chosen ward, so CT does not keep a ward
                    // from an earlier keystroke.
                    atxMaNoiCT.Value = null;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Searches from the CT box's own text and rebinds only the CT box. It has no try block, so
        /// a lookup exception goes to the caller.
        /// </summary>
        private void atxtXa_PhuongCT_KeyUp(object sender, KeyEventArgs e)
        {
            IList<DM_DVHCEntity> lstItems;
            lstItems = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiCT.Text.Trim());
            if (lstItems.Count > 0)
            {
                atxMaNoiCT.DataSource = lstItems;
                atxMaNoiCT.DisplayMember = "TenDvhc";
                atxMaNoiCT.ValueMember = "MaDvhc";
            }
        }

        /// <summary>
        /// Rebuilds _lstGplxHienco for the current MaDK. The argument is used only when the
        /// database returns no rows.
        /// </summary>
        private void LOAD_GridViewGplxDaco(GplxDaCoGridViewModel objGplxDaCoGridViewModel)
        {
            // Clearing DataSource first makes the grid rebind to the new list. With
            // AutoGenerateColumns off, only the designer columns are shown.
            this.dgvsGPLXHCarr.DataSource = null;
            this.dgvsGPLXHCarr.AutoGenerateColumns = false;
            List<NguoiLxGplxDaCoDto> lstGplxHienco = HosoGplxBO.VPDK_GET_AllGplxDacoByMaDK(_dbConnectionString, txtMaDK.Text);
            if (lstGplxHienco != null && lstGplxHienco.Count > 0)
            {
                // A new list replaces the old one, so rows added locally but not saved are dropped
                // on reload.
                _lstGplxHienco = new List<GplxDaCoGridViewModel>();
                foreach (var gplxHienco in lstGplxHienco)
                {
                    GplxDaCoGridViewModel objGplxDaCo = new GplxDaCoGridViewModel();
                    objGplxDaCo.IDs = gplxHienco.IDs;
                    objGplxDaCo.MaDK = gplxHienco.MaDK;
                    objGplxDaCo.MaDKOld = gplxHienco.MaDKOld;
                    objGplxDaCo.Hang = gplxHienco.HangGplx;
                    // A missing LOAI_GPLX_DACO becomes "0". The edit handler later converts this
                    // string to the cboLoaiGplxDaco index.
                    objGplxDaCo.LoaiGplx = gplxHienco.LOAI_GPLX_DACO.HasValue
                                               ? gplxHienco.LOAI_GPLX_DACO.Value.ToString()
                                               : "0";
                    objGplxDaCo.SoGplx = gplxHienco.SoGplx;
                    objGplxDaCo.NoiCap = gplxHienco.NoiCapGplxVN;
                    objGplxDaCo.NoiCapNN = gplxHienco.NoiCapGplxNN;
                    // Dates become "yyyy-MM-dd" strings, for example 2020-03-05 becomes
                    // "2020-03-05", which is the format ParseExact expects elsewhere. A missing
                    // date becomes "".
                    objGplxDaCo.NgayTT = gplxHienco.NgayTT.HasValue
                                             ? gplxHienco.NgayTT.Value.ToString("yyyy-MM-dd")
                                             : "";
                    objGplxDaCo.NgayCap = gplxHienco.NgayCap.HasValue
                                              ? gplxHienco.NgayCap.Value.ToString("yyyy-MM-dd")
                                              : "";
                    objGplxDaCo.NgayHH = gplxHienco.NgayHH.HasValue
                                             ? gplxHienco.NgayHH.Value.ToString("yyyy-MM-dd")
                                             : "";
                    objGplxDaCo.NgayHHNN = gplxHienco.NgayHHNN.HasValue
                                               ? gplxHienco.NgayHHNN.Value.ToString("yyyy-MM-dd")
                                               : "";
                    _lstGplxHienco.Add(objGplxDaCo);
                }
            }
            else
            {
                // With no database rows, the list comes from SetGPLXHCInfo, which is given this
                // method's argument.
                _lstGplxHienco = SetGPLXHCInfo(objGplxDaCoGridViewModel);
            }
            this.dgvsGPLXHCarr.DataSource = _lstGplxHienco;
            this.tsLbTongSoBanGhi.Text = string.Format("Tổng số bản ghi: {0}", _lstGplxHienco.Count.ToString());
        }



        /// <summary>
        /// Kiểm tra dữ liệu các trường với Loại hồ sơ cấp lại
        /// </summary>
        /// <returns></returns>
        private bool IsNullGPLXHC()
        {
            // Returns true when at least one check fails, so true means the input is invalid.
            // Every check runs, so several errors can be shown at once.
            bool bRes = false;
            try
            {
                // Removes errors from an earlier run, so only this run's problems are marked.
                errNullGPLXHC.Clear();
                // A SelectedIndex below zero means no licence type is chosen.
                if (cboLoaiGplxDaco.SelectedIndex < 0)
                {
                    errNullGPLXHC.SetError(this.cboLoaiGplxDaco, "Bắt buộc chọn hạng Loại GPLX hiện có");
                    bRes = true;
                }
                if (this.cboHangGPLXHCarr.Text.Trim() == "")
                {
                    errNullGPLXHC.SetError(this.cboHangGPLXHCarr, "Bắt buộc chọn hạng GPLX hiện có");
                    bRes = true;
                }
                if (!this.dtpNgayCapGPLXHCarr.GetDateTimeNullableValue().HasValue)
                {
                    errNullGPLXHC.SetError(this.dtpNgayCapGPLXHCarr, "Bắt buộc phải nhập Ngày cấp GPLX hiện có");
                    bRes = true;
                }
                if (!this.dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue().HasValue)
                {
                    errNullGPLXHC.SetError(this.dtpNgayTrungTuyenGPLXHCarr, "Bắt buộc phải nhập Ngày trúng tuyển GPLX hiện có");
                    bRes = true;
                }
                if (!(this.txtSoGPLXHCarr.Text.Trim().Length > 0))
                {
                    errNullGPLXHC.SetError(this.txtSoGPLXHCarr, "Bắt buộc phải nhập Số GPLX hiện có");
                    bRes = true;
                }
                // The date boxes show slashes even when empty, so text with slashes removed and
                // blank means no date was entered.
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    // Today's date passes, and only dates after today fail.
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > DateTime.Now.Date)
                    {
                        errNullGPLXHC.SetError(this.dtpNgayCapGPLXHCarr, "Ngày cấp GPLX hiện có phải trước ngày hiện tại!");
                        bRes = true;
                    }
                }
                // The pass date may not be later than the issue date. For example, passed
                // 2020-05-10 and issued 2020-05-01 fails, and the error is put on the pass-date
                // box.
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayTrungTuyenGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgayTrungTuyenGPLXHCarr.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(this.dtpNgayTrungTuyenGPLXHCarr, "Ngày cấp GPLX hiện có phải sau ngày trúng tuyển!");
                        bRes = true;
                    }
                }
                // An expiry date equal to the issue date passes, and only an earlier expiry fails.
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > dtpNgayHetHanGPLXHCarr.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(this.dtpNgayHetHanGPLXHCarr, "Ngày hết hạn GPLX hiện có phải sau ngày cấp GPLX hiện có!");
                        bRes = true;
                    }
                }
                // Exactly one of domestic issuer or foreign issuer may be set. A null
                // SelectedValue counts as no foreign issuer.
                if ((DM_DonViGTVTEntity)atxtDonViCapGPLXHCarr.Value != null && cboNoiCapGPLXHCarr.SelectedValue != null && !string.IsNullOrEmpty(cboNoiCapGPLXHCarr.SelectedValue.ToString()))
                {
                    errNullGPLXHC.SetError(this.atxtDonViCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    errNullGPLXHC.SetError(this.cboNoiCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    bRes = true;
                }
                // The issue date must be at least 18 years after birth. Born 2000-06-15 gives an
                // earliest date of 2018-06-15, so 2018-06-14 fails. SetError replaces any earlier
                // message on dtpNgayCapGPLXHCarr, such as the future-date message.
                if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgaySinh.GetDateTimeValue().AddYears(18))
                    {
                        errNullGPLXHC.SetError(this.dtpNgayCapGPLXHCarr, "Bạn chưa đủ 18 tuổi khi cấp GPLX hiện có!");
                        bRes = true;
                    }
                }
                // For group 3 a blank expiry date fails first. Otherwise the expiry is compared
                // with DateTime.Now, including the time of day, and must be later.
                if (rdbNguoiNuocNgoai.Checked && string.IsNullOrEmpty(dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim()))
                {
                    errNullGPLXHC.SetError(this.dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì bắt buộc phải nhập Ngày hết hạn GPLX hiện có!");
                    bRes = true;
                }
                else if (rdbNguoiNuocNgoai.Checked && DateTime.Now >= dtpNgayHetHanGPLXHCarr.GetDateTimeValue())
                {
                    errNullGPLXHC.SetError(this.dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì ngày hết hạn phải sau ngày hiện tại!");
                    bRes = true;
                }
                return bRes;
            }
            catch
            {
                // An exception counts as invalid input, so the add handler stops.
                bRes = true;
                return bRes;
            }
        }



        /// <summary>
        /// Adds one licence row from the input controls after validation, then rebinds the grid to
        /// the changed list.
        /// </summary>
        private void cmd_ThemGPLXHC_Click(object sender, EventArgs e)
        {
            try
            {
                // True means errors were marked on the controls, so nothing is added.
                if (IsNullGPLXHC()) return;
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // No domestic issuer is stored as a single space, which LoadGPLXHC reads as no
                // issuer.
                string sNoiCap = atxtDonViCapGPLXHCarr.Value == null ? " " : ((DM_DonViGTVTEntity)atxtDonViCapGPLXHCarr.Value).MaDV;
                GplxDaCoGridViewModel objGplxDaCohienco = new GplxDaCoGridViewModel();
                // Rows added here get a new Guid. Rows loaded from the database keep their stored
                // IDs.
                objGplxDaCohienco.IDs = Guid.NewGuid().ToString();
                objGplxDaCohienco.MaDK = txtMaDK.Text;
                // MaDKOld comes from _objTracuuCapdoiGplx when it is set, and is "" otherwise.
                objGplxDaCohienco.MaDKOld = _objTracuuCapdoiGplx != null ? _objTracuuCapdoiGplx.MaDK : "";
                objGplxDaCohienco.SoGplx = this.txtSoGPLXHCarr.Text.Trim();
                objGplxDaCohienco.NoiCap = sNoiCap;
                // Validation has already checked that the Hang combo text is not blank before this
                // read.
                objGplxDaCohienco.Hang = this.cboHangGPLXHCarr.SelectedValue.ToString();
                objGplxDaCohienco.NoiCapNN = cboNoiCapGPLXHCarr.SelectedValue == null ? " " : cboNoiCapGPLXHCarr.SelectedValue.ToString();
                objGplxDaCohienco.NgayCap = this.dtpNgayCapGPLXHCarr.GetDateTimeValue().ToString("yyyy-MM-dd");
                objGplxDaCohienco.NgayHH = this.dtpNgayHetHanGPLXHCarr.GetDateTimeNullableValue().HasValue
                                               ? this.dtpNgayHetHanGPLXHCarr.GetDateTimeNullableValue().Value.ToString("yyyy-MM-dd")
                                               : "";
                objGplxDaCohienco.NgayTT = this.dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue().HasValue
                                               ? this.dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue().Value.ToString("yyyy-MM-dd")
                                               : "";
                // NgayHHNN copies NgayHH only when a foreign issuer is set. NoiCapNN " " or empty
                // gives "", and "USA" with NgayHH "2026-01-01" gives "2026-01-01".
                objGplxDaCohienco.NgayHHNN = (string.IsNullOrWhiteSpace(objGplxDaCohienco.NoiCapNN)
                                              || objGplxDaCohienco.NoiCapNN == " ")
                                             ? ""
                                             : objGplxDaCohienco.NgayHH;
                // A second row with the same Hang is refused with a message, which keeps Hang
                // unique for the lookups by Hang.
                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    foreach (var gplxHienco in _lstGplxHienco)
                    {
                        if (objGplxDaCohienco.Hang == gplxHienco.Hang)
                        {
                            Utils.ShowMessageBox(Utils.MessType.ERROR, "GPLX đã được cập nhật vào danh sách GPLXHC");
                            return;
                        }
                    }
                }
                // This relies on _lstGplxHienco already existing, which LOAD_GridViewGplxDaco sets
                // up.
                _lstGplxHienco.Add(objGplxDaCohienco);
                // A plain List gives the grid no change notice, so DataSource is set to null and
                // back to make the new row appear.
                this.dgvsGPLXHCarr.DataSource = null;
                this.dgvsGPLXHCarr.AutoGenerateColumns = false;
                this.dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this.dgvsGPLXHCarr.Refresh();
                this.tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxHienco.Count.ToString();
            }
            catch
            {

            }
        }


        /// <summary>
        /// Collects the Hang value of each selected row. Any exception, such as a null cell,
        /// returns an empty list instead.
        /// </summary>
        private List<string> GetSelectedRowsInGrid()
        {
            List<string> lstHangSelected = new List<string>();
            try
            {
                if (dgvsGPLXHCarr.RowCount > 0 && dgvsGPLXHCarr.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow objDataGridViewRow in dgvsGPLXHCarr.SelectedRows)
                    {
                        // The cell is found by the Name of the HangGPLXHC column, so renaming that
                        // column in the designer changes this lookup too.
                        lstHangSelected.Add(objDataGridViewRow.Cells[this.HangGPLXHC.Name].Value.ToString());
                    }
                }
                return lstHangSelected;
            }
            catch
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Removes each selected row's licence from _lstGplxHienco by Hang, then rebinds the grid
        /// once.
        /// </summary>
        private void tsbXoa_Click(object sender, EventArgs e)
        {
            try
            {

                // All of these must hold. Otherwise the user is warned and nothing changes.
                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0 && dgvsGPLXHCarr.DataSource != null && dgvsGPLXHCarr.RowCount > 0 && dgvsGPLXHCarr.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow dgvRowSelected in dgvsGPLXHCarr.SelectedRows)
                    {
                        // A null or blank Hang cell is skipped instead of matched.
                        string sHangSelected = dgvRowSelected.Cells[this.HangGPLXHC.Name].Value != null
                            ? dgvRowSelected.Cells[this.HangGPLXHC.Name].Value.ToString() : "";
                        if (!string.IsNullOrWhiteSpace(sHangSelected))
                        {
                            // Only the backing list changes inside the loop. The grid is rebound
                            // after the loop.
                            var objGplxDaCoGridViewModel = _lstGplxHienco.FirstOrDefault(q => q.Hang == sHangSelected);
                            if (objGplxDaCoGridViewModel != null)
                                _lstGplxHienco.Remove(objGplxDaCoGridViewModel);
                        }
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }

                // The grid is rebound to the same list so the removed rows disappear.
                this.dgvsGPLXHCarr.DataSource = null;
                this.dgvsGPLXHCarr.AutoGenerateColumns = false;
                this.dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                this.tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxHienco.Count.ToString();
            }
            catch (Exception ex)
            {
                // Unlike the add handler, errors here are shown to the user.
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Copies the selected row's fields back into the input controls for editing and leaves the
        /// row in the list. With several rows selected, each one overwrites the controls, so the
        /// last one processed stays.
        /// </summary>
        private void tsbXemSuaGPLXHC_Click(object sender, EventArgs e)
        {
            try
            {

                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0 && dgvsGPLXHCarr.DataSource != null && dgvsGPLXHCarr.RowCount > 0 && dgvsGPLXHCarr.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow dgvRowSelected in dgvsGPLXHCarr.SelectedRows)
                    {
                        string sHangSelected = dgvRowSelected.Cells[this.HangGPLXHC.Name].Value != null
                            ? dgvRowSelected.Cells[this.HangGPLXHC.Name].Value.ToString() : "";
                        if (!string.IsNullOrWhiteSpace(sHangSelected))
                        {
                            var objGplxDaCoGridViewModel = _lstGplxHienco.FirstOrDefault(q => q.Hang == sHangSelected);
                            if (objGplxDaCoGridViewModel != null)
                            {
                                // The stored type string is used directly as the combo index. "0"
                                // or blank selects the first item, and "2" selects the third.
                                this.cboLoaiGplxDaco.SelectedIndex = string.IsNullOrWhiteSpace(objGplxDaCoGridViewModel.LoaiGplx)
                                                                     ? 0
                                                                     : Convert.ToInt32(objGplxDaCoGridViewModel.LoaiGplx);
                                // A null SoGplx makes ToUpper throw, which shows the error box
                                // below.
                                this.txtSoGPLXHCarr.Text = objGplxDaCoGridViewModel.SoGplx.ToUpper();
                                this.cboHangGPLXHCarr.SelectedValue = objGplxDaCoGridViewModel.Hang;
                                if (string.IsNullOrWhiteSpace(objGplxDaCoGridViewModel.NgayTT))
                                    dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                                else
                                    dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.ParseExact(objGplxDaCoGridViewModel.NgayTT, "yyyy-MM-dd", null));

                                if (string.IsNullOrWhiteSpace(objGplxDaCoGridViewModel.NgayHH))
                                    dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                                else
                                    dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.ParseExact(objGplxDaCoGridViewModel.NgayHH, "yyyy-MM-dd", null));

                                // With a foreign issuer, NgayHHNN overrides the expiry date set
                                // just above.
                                if (!string.IsNullOrWhiteSpace(objGplxDaCoGridViewModel.NoiCapNN))
                                {
                                    if (string.IsNullOrWhiteSpace(objGplxDaCoGridViewModel.NgayHHNN))
                                        dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                                    else
                                        dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.ParseExact(objGplxDaCoGridViewModel.NgayHHNN, "yyyy-MM-dd", null));
                                }
                                // The lookup runs even for the " " placeholder. A null result
                                // clears the issuer text instead of failing.
                                var objDmDonViGtvtEntity = new DM_DonViGTVTEntity { MaDV = objGplxDaCoGridViewModel.NoiCap };
                                var tempDM_DonViGTVTEntity = DM_DonViGTVTBOBase.SelectById(objDmDonViGtvtEntity);
                                atxtDonViCapGPLXHCarr.Value = tempDM_DonViGTVTEntity;
                                atxtDonViCapGPLXHCarr.Text = tempDM_DonViGTVTEntity != null ? tempDM_DonViGTVTEntity.TenDV : "";
                                // NoiCapNN is assigned as stored, including the " " placeholder.
                                cboNoiCapGPLXHCarr.SelectedValue = objGplxDaCoGridViewModel.NoiCapNN;
                                // Focus moves to the first input so the edited values can be
                                // changed right away.
                                this.cboLoaiGplxDaco.Focus();
                                
                            }
                        }
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, "Chưa có bản ghi nào được chọn");
                    return;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }
        /// <summary>
        /// A double click reuses the edit handler, which does not read its sender or event
        /// arguments.
        /// </summary>
        private void dgvsGPLXHCarr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tsbXemSuaGPLXHC_Click(null, null);
        }

        
        /// <summary>
        /// Remembers the Hang of the clicked row in sHangGPLXHC. Header clicks have RowIndex -1 and
        /// are ignored.
        /// </summary>
        private void dgvsGPLXHCarr_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Pending cell edits are committed before the cell value is read.
                this.dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    sHangGPLXHC = dgvsGPLXHCarr.Rows[e.RowIndex].Cells[this.HangGPLXHC.Name].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        #endregion
    }
}
