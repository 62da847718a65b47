/*
 * Fills the driver-licence intake form from stored records and handles the controls that change
 * while the form is in use. LoadDuLieuMacDinh reads the driver and application records by
 * registration code and application number and copies their values into the controls; outside edit
 * mode it only sets a default return date. The radio-button handlers each set _iGroupLoaiHoso,
 * reload the application-type list and clear the current selections and grids. The
 * permanent-address autocomplete refreshes its list as the user types or tabs away, and copies its
 * text, list and selection into the current-address control.
 */
using System;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30;
using LORMETEC.GPLX.DAL.VPDK.DTO;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30 {
  /// <summary>
  ///   Thu nhận GPLX
  /// </summary>
  public partial class frmThuNhanHSSo : Form {
    #region Function & Procedure

    /// <summary>
    ///   Load các dữ liệu ban đầu
    /// </summary>
    /// <param name="MaDKText">Mã đăng ký</param>
    /// <param name="SoHoSoText">Mã hồ sơ</param>
    private void LoadDuLieuMacDinh(string MaDKText, string SoHoSoText) {
      // Any exception thrown during loading, such as a malformed birth date, stops the remaining
      // steps and is shown in a message box. Fields filled before the failure keep their values.
      try {
        // Stored data is loaded only in edit mode. Otherwise the one default set is the expected
        // return date.
        if (_IsEditForm) {
          NhapMoiHS();

          #region load thông tin người lái xe

          var n = new NguoiLXEntity();
          n.MaDK = MaDKText;
          txtMaDK.Text = MaDKText;
          txtSoHS.Text = SoHoSoText;
          // The driver record is fetched by MaDK alone. A null result would throw at the first
          // member access below, and the outer catch would report it.
          n = NguoiLXBO.SelectById(n);

          //1. Load thông tin người lx

          txtHoVaTen.Text = n.HoVaTen.Trim();
          txtHovatenIn.Text = n.HoVaTenIn.Trim();

          // NgaySinh is stored as a string, and its length decides the parse. Four characters is a
          // bare year mapped to 31 December, so "1985" becomes "19851231". Eight characters is
          // parsed as yyyyMMdd. Any other length, or an empty value, leaves DateTime.MinValue.
          var strNgaySinh = string.Empty;
          var dtNgaySinh = DateTime.MinValue;
          if (!string.IsNullOrEmpty(n.NgaySinh)) {
            if (n.NgaySinh.Length == 4) {
              strNgaySinh = n.NgaySinh + "1231";
              dtNgaySinh = DateTime.ParseExact(strNgaySinh, "yyyyMMdd", null);
            }
            else if (n.NgaySinh.Length == 8) {
              // The length check runs on the untrimmed value, so the Trim only affects strings
              // that were already eight characters.
              strNgaySinh = n.NgaySinh.Trim();
              dtNgaySinh = DateTime.ParseExact(strNgaySinh, "yyyyMMdd", null);
            }
          }
          dtpNgaySinh.SetDateTimeNullableValue(dtNgaySinh);
          cboQuocTich.SelectedValue = n.MaQuocTich;
          // GioiTinh is converted to a string so it can match the combo box's values.
          cboGioiTinh.SelectedValue = n.GioiTinh.ToString();
          blTrangThai = n.TrangThai;

          ////2. load thông tin chứng minh nhân dân: số CMND, ngày cấp, nơi cấp

          txtSoCM_HC.Text = n.SoCMT;
          txtCMNDCu.Text = n.SO_CMND_CU;
          // When no issue date is stored, DateTime.MinValue is passed, the same way a missing
          // birth date is handled.
          if (!n.NgayCapCMT.HasValue) {
            dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
          }
          else {
            dtpNgayCapCMT.SetDateTimeValue(Convert.ToDateTime(n.NgayCapCMT));
          }

          // Any failure in the issue-place lookup is swallowed, so the rest of the record still
          // loads. The lookup runs twice: once to test for null and once to take the value.
          try {
            var entDM_DVHC = new DM_DVHCEntity();
            if (DM_DVHCBO.SearchMaDVHC(n.NoiCapCMT) != null) {
              entDM_DVHC = DM_DVHCBO.SearchMaDVHC(n.NoiCapCMT);
              atxNoiCapCMT.Value = entDM_DVHC;
              atxNoiCapCMT.Text = entDM_DVHC.TenNganGon;
            }
            else {
              atxNoiCapCMT.Value = null;
            }
          }
          catch { }

          var entDM_DVHC1 = new DM_DVHCEntity();
          // The permanent address is searched only when NoiTT_MaDVQL has exactly three characters
          // as a string. Otherwise the control keeps its previous list. When the search returns
          // results, the first one is selected.
          if (n.NoiTT_MaDVQL.ToString().Length == 3) {
            var listDMDVHC = DM_DVHCBO.Search_AuTo_TenDVHC(n.NoiTT_MaDVHC, n.NoiTT_MaDVQL);
            atxMaNoiTT.DataSource = listDMDVHC;
            atxMaNoiTT.DisplayMember = "TenDvhc";
            atxMaNoiTT.ValueMember = "MaDvhc";

            if (listDMDVHC.Any()) {
              entDM_DVHC1 = listDMDVHC[0];
              atxMaNoiTT.Value = entDM_DVHC1;
              atxMaNoiTT.Text = entDM_DVHC1.TenDvhc;
            }
          }

          var entDM_DVHC2 = new DM_DVHCEntity();
          // The current address follows the same three-character rule and first-match selection as
          // the permanent address.
          if (n.NoiCT_MaDVQL.ToString().Length == 3) {
            var listDMDVHC = DM_DVHCBO.Search_AuTo_TenDVHC(n.NoiCT_MaDVHC, n.NoiCT_MaDVQL);
            atxMaNoiCT.DataSource = listDMDVHC;
            atxMaNoiCT.DisplayMember = "TenDvhc";
            atxMaNoiCT.ValueMember = "MaDvhc";

            if (listDMDVHC.Any()) {
              entDM_DVHC2 = listDMDVHC[0];
              atxMaNoiCT.Value = entDM_DVHC2;
              atxMaNoiCT.Text = entDM_DVHC2.TenDvhc;
            }
          }

          txtNoiTT.Text = n.NoiTT;
          txtNoiCT.Text = n.NoiCT;

          //3. Load thông tin hồ sơ
          var h = new NguoiLX_HoSoEntity();
          h.MaDK = MaDKText;
          h.SoHoSo = SoHoSoText;
          // The application record is read by the pair MaDK and SoHoSo.
          h = NguoiLX_HoSoBO.SelectById(h);

          txtNguoinhanHoso.Text = h.NguoiNhanHSo;

          #region Hiển thị ảnh chân dung
          HienThiAnhChanDung(h.DuongDanAnh);
          #endregion Hiển thị ảnh chân dung

          if (h.NgayNhanHSo == null) {
            dtpNgayNhanHS.SetDateTimeNullableValue(DateTime.MinValue);
          }
          else {
            dtpNgayNhanHS.SetDateTimeValue(Convert.ToDateTime(h.NgayNhanHSo));
          }

          // The group code Nhom ("1" to "5") decides which radio is checked; any other value
          // leaves all five unchecked. If the radios are wired to the CheckedChanged handlers
          // below, they reload cboLoaiHS and clear its selection. That is why the stored type is
          // assigned after the radios.
          _iLoaiHoSo = h.MaLoaiHs;
          var entLoaiHS = new DM_LoaiHSoEntity();
          entLoaiHS.MaLoaiHs = _iLoaiHoSo;
          var DMLoaiHS = DM_LoaiHSoBO.SelectById(entLoaiHS);
          if (DMLoaiHS != null) {
            rdbKhongPhaiSH.Checked = (1.ToString().Equals(DMLoaiHS.Nhom)) ? true : false;
            rdbPhaiSH.Checked = (2.ToString().Equals(DMLoaiHS.Nhom)) ? true : false;
            rdbNguoiNuocNgoai.Checked = (3.ToString().Equals(DMLoaiHS.Nhom)) ? true : false;
            rdbTongCucII.Checked = (4.ToString().Equals(DMLoaiHS.Nhom)) ? true : false;
            rdbQuocTe.Checked = (5.ToString().Equals(DMLoaiHS.Nhom)) ? true : false;
            cboLoaiHS.SelectedValue = h.MaLoaiHs;
          }

          //Load hạng GPLXXC
          LOAD_CboHangGplxXinCap();
          // A null class becomes the empty string, the same value the group handlers use to clear
          // the selection.
          cboHangGPLX.SelectedValue = h.HangGPLX == null ? string.Empty : h.HangGPLX;
          LOAD_GridGiayToKemTheoHoSo(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());

          var strSoGPLXDaCo = h.SoGPLXDaCo.ToString();
          var strHangGPLXDaCo = h.HangGPLXDaCo.ToString();
          var strDonViCapGPLXDaCo = h.DonViCapGPLXDaCo.ToString();
          var strNoiCapGPLXDaCo = h.NoiCapGPLXDaCo.ToString();
          var strNgayCapGPLXDaCo = h.NgayCapGPLXDaCo.ToString();
          var strNgayTTGPLXDaCo = h.NgayTTGPLXDaCo.ToString();
          var strNgayHHGPLXDaCo = h.NgayHHGPLXDaCo.ToString();
          LOAD_GplxDaCoGridView(_iFormStatusId);

          txtNamCapDau.Text = h.NamcapLandau.ToString().Trim();

          //Thông tin liên quan đến đào tạo
          var entDonVi = new DM_DonViGTVTEntity();
          txtNamDaHocLX.Text = h.NamHocLX.ToString();
          entDonVi.MaDV = h.DonViHocLX;
          // The training unit is looked up only when a unit code is stored.
          if (entDonVi.MaDV != null) {
            entDonVi = DM_DonViGTVTBO.SelectById(entDonVi);
            atxtNoiDaHocLX.Value = entDonVi;
            atxtNoiDaHocLX.Text = entDonVi.TenDV;
          }

          txtSoNamLX.Text = h.SoNamLX.ToString();
          txtSoKmLX.Text = h.SoKmLXAnToan.ToString();
          txtLyDo.Text = h.LyDoCapDoi;
          txtMucDich.Text = h.MucDichCapDoi;
          txtGhiChu.Text = h.GhiChu;

          //4.Thông tin liên quan đến sát hạch
          if (this.rdbPhaiSH.Checked) {
            this.XuLy_KySatHach(h.MaKySH);
            if (h.NoiDungSH.HasValue) {
              var noidunggSH = h.NoiDungSH.Value;
              if ((int)SatHachNoiDungEnums.LyThuyet_ThucHanh == noidunggSH) {
                chkSHLyThuyet.Checked = true;
                chkSHThucHanh.Checked = true;
              }
              else if ((int)SatHachNoiDungEnums.LyThuyet == noidunggSH) {
                chkSHLyThuyet.Checked = true;
                chkSHThucHanh.Checked = false;
              }
              else if ((int)SatHachNoiDungEnums.ThucHanh == noidunggSH) {
                chkSHLyThuyet.Checked = false;
                chkSHThucHanh.Checked = true;
              }
              else {
                chkSHLyThuyet.Checked = false;
                chkSHThucHanh.Checked = false;
              }
            }
          }
          //5 thông tin khác
          if (!h.NgayHenTra.HasValue) {
            dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue);
          }
          else {
            dtpNgayTraGPLXDukien.SetDateTimeValue(Convert.ToDateTime(h.NgayHenTra));
          }

          //6 biến check Sửa ngày tạo
          dtTmpNgayTao = n.NgayTao;

          //Load: In giấy phép lái xe
          if (h.IN_GPLX == null) {
            cboInGplx.SelectedIndex = 0;
          }
          else {
            cboInGplx.SelectedIndex = h.IN_GPLX.Value;
          }

          // The courier and international-licence data are loaded last, keyed by the driver code.
          // The international loader also takes the application type.
          this.ChuyenPhatNhanh_LoadData(n.MaDK);
          this.GplxQuocte_LoadData(n.MaDK, h.MaLoaiHs);

        }
          #endregion
        else {
          // New entries default to a return date seven days ahead, so the 10th gives the 17th.
          dtpNgayTraGPLXDukien.SetDateTimeValue(DateTime.Today.AddDays(7));
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Looks up the first licence in _lstGplxDaCos whose class equals the argument and fills the
    /// licence number, class and issuing unit from it. If nothing matches, the fields are left as
    /// they are.
    /// </summary>
    void LoadGPLXHC(string sHangGPLXHC) {
      var item = _lstGplxDaCos.FirstOrDefault(q => q.HangGplx == sHangGPLXHC);
      if (item != null) {
        txtGplxDaCoSoGplx.Text = item.SoGplx;
        cboGplxDaCoHangGplx.SelectedValue = item.HangGplx;

        var entDml_DV = new DM_DonViGTVTEntity();
        entDml_DV.MaDV = item.NoiCapGplxVN;
        // The issuer "TRONG" or a blank issuer clears the issuer text and skips the lookup. This
        // overrides the assignment made just above.
        if (item.NoiCapGplxVN == "TRONG" || string.IsNullOrWhiteSpace(item.NoiCapGplxVN)) {
          atxtGplxDaCoDonViCap.Text = "";
          entDml_DV.MaDV = null;
        }
        else {
          entDml_DV.MaDV = item.NoiCapGplxVN;
        }

        // A failed issuer lookup is swallowed and leaves the issuer control as it was.
        try {
          if (!string.IsNullOrWhiteSpace(entDml_DV.MaDV)) {
            entDml_DV = DM_DonViGTVTBO.SelectById(entDml_DV);
            atxtGplxDaCoDonViCap.Value = entDml_DV;
            atxtGplxDaCoDonViCap.Text = entDml_DV.TenDV;
          }
        }
        catch { }
      }
    }

    /// <summary>
    ///   Thay đổi nhóm loại sát hạng là không phải SH
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void rdbKhongPhaiSH_CheckedChanged(object sender, EventArgs e) {
      // Unchecking a radio also raises this event, so each group handler acts only when its radio
      // becomes checked. Each one sets its group number and reloads the type list for it. It also
      // clears the type, class and both grids, sets the print-button caption and hides the
      // international-only controls.
      if (rdbKhongPhaiSH.Checked) //hien thi theo khong phai sat hạch
      {
        // Load loại hồ sơ => nhóm GPLX
        _iGroupLoaiHoso = 1;
        grbKySH.Enabled = true;
        this.LOAD_CboLoaiHoso();
        cboLoaiHS.SelectedValue = string.Empty;
        cboHangGPLX.SelectedValue = string.Empty;
        dgvsHoSo.DataSource = null;
        dgvsHS_GT.DataSource = null;

        this.lblNgayHH.Visible = false;

        this.tsbtnInGiayHen.Text = "In giấy hẹn trả";
        cboGplxDaCoNoiCapNN.Enabled = rdbNguoiNuocNgoai.Checked;
        DisplayGplxQuocteControls(false);
      }
    }


    //----------------------------------------------------------------
    /// <summary>
    ///   Thay đổi nhóm loại sát hạch là phải Sh
    /// </summary>
    private void rdbPhaiSH_CheckedChanged(object sender, EventArgs e) {
      // Unlike the other group handlers, any exception here is swallowed silently.
      try {
        if (rdbPhaiSH.Checked) {
          // Group 2 is the only group that also makes grbKySH visible.
          _iGroupLoaiHoso = 2;
          grbKySH.Visible = true;
          grbKySH.Enabled = true;

          // Talvovik skips the exam-period load at this point.
          if (!_isTalvovik) // Nếu là Sở Hà Nội thì không phải xét kỳ sát hạch
          {
            NapKySatHach(sMaKySH);
            XuLy_CboKySatHach();
          }
          // Load loại hồ sơ => nhóm GPLX
          this.LOAD_CboLoaiHoso();
          cboLoaiHS.SelectedValue = string.Empty;
          cboHangGPLX.SelectedValue = string.Empty;
          dgvsHoSo.DataSource = null;
          dgvsHS_GT.DataSource = null;

          this.lblNgayHH.Visible = false;
          this.tsbtnInGiayHen.Text = "In giấy hẹn sát hạch";

          NapKySatHach(sMaKySH);
          XuLy_CboKySatHach();
          cboGplxDaCoNoiCapNN.Enabled = rdbNguoiNuocNgoai.Checked;
          DisplayGplxQuocteControls(false);

        }

      }
      catch {
      }
    }

    //----------------------------------------------------------------
    /// <summary>
    ///   Thay đổi loại hồ sơ là Người lái xe nước ngoài
    /// </summary>
    private void rdbNguoiNuocNgoai_CheckedChanged(object sender, EventArgs e) {
      // Group 3 is the only group that shows lblNgayHH. Here the foreign-issuer combo evaluates to
      // enabled.
      if (rdbNguoiNuocNgoai.Checked) {
        // Load loại hồ sơ => nhóm GPLX
        _iGroupLoaiHoso = 3;
        grbKySH.Enabled = false;
        this.LOAD_CboLoaiHoso();
        cboLoaiHS.SelectedValue = string.Empty;
        cboHangGPLX.SelectedValue = string.Empty;
        dgvsHoSo.DataSource = null;
        dgvsHS_GT.DataSource = null;

        //hiện thị trường nhập ngày hết hạn
        this.lblNgayHH.Visible = true;
        this.tsbtnInGiayHen.Text = "In giấy hẹn trả";
        cboGplxDaCoNoiCapNN.Enabled = rdbNguoiNuocNgoai.Checked;
        DisplayGplxQuocteControls(false);
      }
    }
    //----------------------------------------------------------------

    private void DisplayGplxQuocteControls(bool isQuocTe) {

      this.lblNOI_SINH.Visible = isQuocTe;
      this.lblNOI_SINH_REDSTAR.Visible = isQuocTe;
      this.autoNOI_SINH.Visible = isQuocTe;
      this.btnThunhanAnhChukyNguoiLx.Visible = isQuocTe;
      this.picAnhChuKy.Visible = isQuocTe;

    }
    /// <summary>
    ///   Thay đổi loại hồ sơ là Đổi GPLX TC2
    /// </summary>
    private void rdbTongCucII_CheckedChanged(object sender, EventArgs e) {
      if (rdbTongCucII.Checked) {
        // Load loại hồ sơ => nhóm GPLX
        _iGroupLoaiHoso = 4;
        grbKySH.Enabled = false;
        this.LOAD_CboLoaiHoso();
        cboLoaiHS.SelectedValue = string.Empty;
        cboHangGPLX.SelectedValue = string.Empty;
        dgvsHoSo.DataSource = null;
        dgvsHS_GT.DataSource = null;

        this.lblNgayHH.Visible = false;
        this.tsbtnInGiayHen.Text = "In giấy hẹn trả";
        cboGplxDaCoNoiCapNN.Enabled = rdbNguoiNuocNgoai.Checked;
        DisplayGplxQuocteControls(false);
      }
    }

    /// <summary>
    /// click button tab: Khi chuyển Tab thì autocompley sẽ bung hết tất cả
    /// </summary>
    /// <param name="forward"></param>
    /// <returns></returns>
    protected override bool ProcessTabKey(bool forward) {

      // When Tab leaves the permanent-address box, its search is refreshed and the text, list and
      // selection are copied to the current-address box. The base call then moves focus.
      if (atxMaNoiTT.Focused) {
        var lstKetQua = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiTT.Text.Trim());
        atxMaNoiCT.Text = atxMaNoiTT.Text;
        if (lstKetQua.Count > 0) {
          atxMaNoiTT.DataSource = lstKetQua;
          atxMaNoiTT.DisplayMember = "TenDvhc";
          atxMaNoiTT.ValueMember = "MaDvhc";

          atxMaNoiCT.DataSource = lstKetQua;
          atxMaNoiCT.DisplayMember = "TenDvhc";
          atxMaNoiCT.ValueMember = "MaDvhc";
        }

        // Unlike the KeyUp handler, this path does not clear the current-address value when
        // nothing is selected.
        if (atxMaNoiTT.Value != null && atxMaNoiTT.Value is DM_DVHCEntity) {
          atxMaNoiCT.Value = atxMaNoiTT.Value as DM_DVHCEntity;
        }
      }

      return base.ProcessTabKey(forward);
    }

    #endregion

    #region XỬ LÝ NƠI THƯỜNG TRÚ

    /// <summary>
    /// Each key release re-queries the permanent-address list and mirrors it into the
    /// current-address control. An empty result keeps the previous lists, and any exception is
    /// swallowed.
    /// </summary>
    private void atxtXa_PhuongTT_KeyUp(object sender, KeyEventArgs e) {
      try {
        var lstKetQua = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiTT.Text.Trim());
        atxMaNoiCT.Text = atxMaNoiTT.Text;
        if (lstKetQua.Count > 0) {
          atxMaNoiTT.DataSource = lstKetQua;
          atxMaNoiTT.DisplayMember = "TenDvhc";
          atxMaNoiTT.ValueMember = "MaDvhc";

          atxMaNoiCT.DataSource = lstKetQua;
          atxMaNoiCT.DisplayMember = "TenDvhc";
          atxMaNoiCT.ValueMember = "MaDvhc";
        }

        if (atxMaNoiTT.Value != null && atxMaNoiTT.Value is DM_DVHCEntity) {
          atxMaNoiCT.Value = atxMaNoiTT.Value as DM_DVHCEntity;
        }
        else {
          // If there is no entity selection, the current-address value is cleared so it does not
          // keep a stale place.
          atxMaNoiCT.Value = null;
        }
      }
      catch { }
    }

    /// <summary>
    /// The current-address box refreshes only its own list and copies nothing back. There is no try
    /// block, so a failed search propagates out of the handler.
    /// </summary>
    private void atxtXa_PhuongCT_KeyUp(object sender, KeyEventArgs e) {

      var lstKetQua = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiCT.Text.Trim());

      // An empty result leaves the previous list in place.
      if (lstKetQua.Count > 0) {
        atxMaNoiCT.DataSource = lstKetQua;
        atxMaNoiCT.DisplayMember = "TenDvhc";
        atxMaNoiCT.ValueMember = "MaDvhc";
      }
    }
    #endregion
  }
}
