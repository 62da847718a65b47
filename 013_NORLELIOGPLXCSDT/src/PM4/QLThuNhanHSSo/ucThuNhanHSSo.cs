    /*
     * A WinForms user control for taking in a driver's dossier: it checks the person and dossier
     * fields on the form, then builds a NguoiLXEntity from them and saves it through
     * NguoiLXBO.InsertRecord2. The constructors pick the mode. Two take a lookup result object and
     * leave the key boxes disabled and empty for a new entry. The third fills the key boxes for
     * editing an existing record. The validators IsNull, IsNullHS and InvalidLogicDate return true
     * when they find a problem and mark each bad control on an error provider. InsertHocVien
     * relies on IsNull having passed, and it writes the new key into both key boxes, which
     * IsNullHS then requires.
     */
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using NORLELIO.GPLX.COMMON;
    using NORLELIO.GPLX.DAL.VPDK.Entities;
    using NORLELIO.GPLX.BO.VPDK;

    namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo {
        public partial class ucThuNhanHSSo : UserControl {
            private System.ComponentModel.IContainer components = null;
            private string strMaCSDT = string.Empty;
            private string strMaJaltaVo = string.Empty;
            /// <summary>
            /// Copied into DonViNhanHSo of every person record that InsertHocVien builds.
            /// </summary>
            private string strNoiNhanHS = string.Empty;
            private string sMaKySH = string.Empty;
            private string _sMaDK = string.Empty;
            private string _sSoHoso = string.Empty;
            /// <summary>
            /// Used as both NguoiTao and NguoiSua when a person record is created.
            /// </summary>
            private string strNguoiTao = string.Empty;
            private string sGoiTrucTiep = string.Empty;
            private int NhomHS = 1;
            private string strSoGPLX = string.Empty;
            private string strHangGPLX = string.Empty;
            /// <summary>
            /// Copied to NguoiLX.TrangThai on insert, so new records are saved with this value,
            /// which is true unless changed elsewhere.
            /// </summary>
            private bool blTrangThai = true;
            private string strTrangThaiXL = "01";
            /// <summary>
            /// Evaluated once, when the control is constructed, and saved as NgayTao. A control
            /// left open past midnight keeps the earlier date, while NgaySua uses the current date
            /// at insert time.
            /// </summary>
            private DateTime dtTmpNgayTao = DateTime.Now.Date;
            private DateTime dtNgayNhanHS = DateTime.Now.Date;
            private string MaDVHC = "";
            private int iLoaiHS = 0;
            /// <summary>
            /// Set to true only by the constructor that receives an existing key and dossier
            /// number. Both lookup constructors set it to false.
            /// </summary>
            private bool isEdit = false;
            /// <summary>
            /// Starts true. Only the two lookup-object constructors clear it, so the default and
            /// edit constructors leave it true.
            /// </summary>
            private bool bLoad = true;
            /// <summary>
            /// Holds the lookup result passed to the matching constructor. At most one of objtw and
            /// obj is set by any constructor.
            /// </summary>
            private TraCuuGPLXTw.ObjTraCuuCapDoiTw objtw = null;
            private TracuuGplxSo.ObjTraCuuCapDoiSo obj = null;
            private string strHang = string.Empty;
            private TracuuGplxSo.TraCuuGPLXSo hServices = new TracuuGplxSo.TraCuuGPLXSo();
            private ToolTip toolTip1 = new ToolTip();
            /// <summary>
            /// Read from application settings once per control instance, during field
            /// initialization.
            /// </summary>
            private string thuMucDauVao = appConfig.getSettingValue("PM4_ThuMucDauVao");
            private string strMaDK = string.Empty;
            private string strSoHoSo = string.Empty;
            /// <summary>
            /// List of the licences the person already holds. IsNull requires at least one entry,
            /// and one entry whose HangGPLXHC equals the class selected for registration.
            /// </summary>
            private List<GPLXHCEntity> iLstGPLXHCs = new List<GPLXHCEntity>();
            private string sHangGPLXHC = string.Empty;

            /// <summary>
            /// Keeps the form fully editable, with no lookup object and no keys, and isEdit stays
            /// false.
            /// </summary>
            public ucThuNhanHSSo() {
                InitializeComponent();
            }

            /// <summary>
            /// New-entry mode seeded from a lookup result: the three key boxes stay disabled until
            /// InsertHocVien fills them with the key returned by the save.
            /// </summary>
            public ucThuNhanHSSo(TracuuGplxSo.ObjTraCuuCapDoiSo obj) {
                InitializeComponent();
                txtMaDK.Enabled = false;
                txtSoHS.Enabled = false;
                txtMaDKHS.Enabled = false;
                isEdit = false;
                bLoad = false;
                this.obj = obj;
            }

            /// <summary>
            /// Same as the other lookup constructor, but the seed comes from the second lookup
            /// service's result type and is stored in objtw.
            /// </summary>
            public ucThuNhanHSSo(TraCuuGPLXTw.ObjTraCuuCapDoiTw obj) {
                InitializeComponent();
                txtMaDK.Enabled = false;
                txtMaDKHS.Enabled = false;
                txtSoHS.Enabled = false;
                isEdit = false;
                bLoad = false;
                objtw = obj;
            }

            /// <summary>
            /// Edit mode: the registration key fills both txtMaDK and txtMaDKHS, so IsNullHS's key
            /// check passes at once, and all three key boxes are locked.
            /// </summary>
            public ucThuNhanHSSo(string _MaDK, string _SoHoSo) {
                InitializeComponent();
                txtMaDK.Text = _MaDK;
                txtMaDKHS.Text = _MaDK;
                txtSoHS.Text = _SoHoSo;
                txtMaDK.Enabled = false;
                txtSoHS.Enabled = false;
                txtMaDKHS.Enabled = false;
                isEdit = true;
            }

            /// <summary>
            /// Builds a fresh ToolTip for the field labels instead of using toolTip1. Any exception
            /// while setting the tips is swallowed, so missing tips never stop the control from
            /// loading.
            /// </summary>
            private void tuntip() {
                try {
                    ToolTip toolTip = new ToolTip();
                    toolTip.SetToolTip(lbDiaChiChiTietCT, "Địa chỉ chi tiết nơi cư trú");
                    toolTip.SetToolTip(lbDiaChiChiTietTT, "Địa chỉ chi tiết nơi thường trú");
                    toolTip.SetToolTip(lbHangGPLX, "Hạng GPLX đăng ký");
                    toolTip.SetToolTip(lbHoDem, "Họ và tên đệm người lái");
                    toolTip.SetToolTip(lbMaKhoaHoc, "Mã khóa học");
                    toolTip.SetToolTip(lbMaKySH, "Mã kỳ sát hạch");
                    toolTip.SetToolTip(lbMucDich, "Mục đích cấp đổi hoặc cấp lại");
                    toolTip.SetToolTip(lbNamDaHocLX, "Năm đã học lái xe");
                    toolTip.SetToolTip(lbNgayCapCMT_HC, "Ngày cấp chứng minh thư hoặc hộ chiếu");
                    toolTip.SetToolTip(lbNgayNhanHS, "Ngày nhận hồ sơ");
                    toolTip.SetToolTip(lbNgaySinh, "Ngày tháng năm sinh người lái dd/mm/yyyy");
                    toolTip.SetToolTip(lbNgayTraGPLXDuKien, "Ngày trả GPLX dự kiến");
                    toolTip.SetToolTip(lbNoiCapCMT, "Nơi cấp chứng minh thư");
                    toolTip.SetToolTip(lbNoiDaHocLX, "Nơi đã học lái xe");
                    toolTip.SetToolTip(lbQuanHuyenCT, "Quận/ Huyện cư trú");
                    toolTip.SetToolTip(lbQuanHuyenTT, "Quận/ Huyện thường trú");
                    toolTip.SetToolTip(lbSoCMT_HC, "Số chứng minh thư hoặc hộ chiếu");
                    toolTip.SetToolTip(lbSoKmLX, "Số kilomet lái xe an toàn");
                    toolTip.SetToolTip(lbSoNamLX, "Số năm lái xe");
                    toolTip.SetToolTip(lbTinhTPCT, "Tỉnh/ Thành phố cư trú");
                    toolTip.SetToolTip(lbTinhTPTT, "Tỉnh/ Thành phố thường trú");
                    toolTip.SetToolTip(lbXaPhuongCT, "Xã/ Phường/ Thị trấn cư trú");
                    toolTip.SetToolTip(lbXaPhuongTT, "Xã/ Phường/ Thị trấn thường trú");
                } catch (Exception) {
                }
            }

            /// <summary>
            /// Full validation of person and dossier input. It returns true when any check fails,
            /// despite the name. Each check runs on its own, so every faulty field is flagged in
            /// one pass instead of stopping at the first.
            /// </summary>
            private bool IsNull() {
                errNull_HS.Clear();
                errNull_HV.Clear();
                bool hasError = false;
                if (txtHo.Text == "") {
                    errNull_HV.SetError(txtHo, "Bắt buộc nhập Họ đệm");
                    hasError = true;
                }
                if (txtTen.Text == "") {
                    errNull_HV.SetError(txtTen, "Bắt buộc nhập Tên");
                    hasError = true;
                }
                // Counts trimmed lengths. For example, 15 characters of family and middle names
                // plus 10 of given name gives 25, which exceeds 24, so both boxes are marked.
                if (txtHo.Text.Trim().Length + txtTen.Text.Trim().Length > 24) {
                    errNull_HV.SetError(txtHo, "Họ và tên không được lớn hơn 24 ký tự");
                    errNull_HV.SetError(txtTen, "Họ và tên không được lớn hơn 24 ký tự");
                    hasError = true;
                }
                if (cboQuocTich.Text.Trim() == "") {
                    errNull_HV.SetError(cboQuocTich, "Bắt buộc nhập Quốc Tịch");
                    hasError = true;
                }
                if (cboGioiTinh.Text.Trim() == "") {
                    errNull_HV.SetError(cboGioiTinh, "Bắt buộc nhập Giới tính");
                    hasError = true;
                }
                if (txtSoCM_HC.Text.Trim() == "") {
                    errNull_HV.SetError(txtSoCM_HC, "Bắt buộc nhập số CMND hoặc Hộ chiếu");
                    hasError = true;
                }
                if (atxtTinh_TPTT.Text.Trim() == "") {
                    errNull_HV.SetError(atxtTinh_TPTT, "Trường bắt buộc nhập dữ liệu");
                    hasError = true;
                }
                if (atxtQuan_HuyenTT.Text.Trim() == "") {
                    errNull_HV.SetError(atxtQuan_HuyenTT, "Trường bắt buộc nhập dữ liệu");
                    hasError = true;
                }
                if (txtDiaChiTT.Text.Trim() == "") {
                    errNull_HV.SetError(txtDiaChiTT, "Trường bắt buộc nhập dữ liệu");
                    hasError = true;
                }
                if (atxtTinh_TPCT.Text.Trim() == "") {
                    errNull_HV.SetError(atxtTinh_TPCT, "Trường bắt buộc nhập dữ liệu");
                    hasError = true;
                }
                if (atxtQuan_HuyenCT.Text.Trim() == "") {
                    errNull_HV.SetError(atxtQuan_HuyenCT, "Trường bắt buộc nhập dữ liệu");
                    hasError = true;
                }
                if (txtDiaChiCT.Text.Trim() == "") {
                    errNull_HV.SetError(txtDiaChiCT, "Trường bắt buộc nhập dữ liệu");
                    hasError = true;
                }
                // Text can be non-empty while Value is null when the typed text matches no entry.
                // These checks catch that case for province and district, which InsertHocVien
                // later casts directly.
                if (atxtTinh_TPTT.Value == null) {
                    errNull_HV.SetError(atxtTinh_TPTT, "Tỉnh/ Thành phố không chính xác");
                    hasError = true;
                }
                if (atxtQuan_HuyenTT.Value == null) {
                    errNull_HV.SetError(atxtQuan_HuyenTT, "Quận/ Huyện thường trú không chính xác");
                    hasError = true;
                }
                // Ward is optional: it is flagged only when something was typed that did not
                // resolve to a value.
                if (atxtXa_PhuongTT.Text.Trim().Length > 0 && atxtXa_PhuongTT.Value == null) {
                    errNull_HV.SetError(atxtXa_PhuongTT, "Xã/ Phường không chính xác");
                    hasError = true;
                }
                if (atxtTinh_TPCT.Value == null) {
                    errNull_HV.SetError(atxtTinh_TPCT, "Tỉnh/ Thành phố không chính xác");
                    hasError = true;
                }
                if (atxtQuan_HuyenCT.Value == null) {
                    errNull_HV.SetError(atxtQuan_HuyenCT, "Quận/ Huyện thường trú không chính xác");
                    hasError = true;
                }
                if (atxtXa_PhuongCT.Text.Trim().Length > 0 && atxtXa_PhuongCT.Value == null) {
                    errNull_HV.SetError(atxtXa_PhuongCT, "Xã/ Phường không chính xác");
                    hasError = true;
                }
                if (cboLoaiHS.Text.Trim() == "") {
                    errNull_HS.SetError(cboLoaiHS, "Bắt buộc chọn loại Hồ sơ");
                    hasError = true;
                }
                if (cboHangGPLX.Text.Trim() == "") {
                    errNull_HS.SetError(cboHangGPLX, "Bắt buộc chọn hạng GPLX đăng ký");
                    hasError = true;
                }
                if (!dtpNgayNhanHS.GetDateTimeNullableValue().HasValue) {
                    errNull_HS.SetError(dtpNgayNhanHS, "Bắt buộc phải nhập Ngày nhận hồ sơ");
                    hasError = true;
                }
                // Switches to the second tab so the user sees the four held-licence inputs that
                // get marked.
                if (iLstGPLXHCs == null || iLstGPLXHCs.Count < 1) {
                    tabHS.SelectedIndex = 1;
                    errNullGPLXHC.SetError(txtSoGPLXHCarr, "Bạn phải nhập GPLX hiện có");
                    errNullGPLXHC.SetError(cboHangGPLXHCarr, "Bạn phải nhập GPLX hiện có");
                    errNullGPLXHC.SetError(atxtDonViCapGPLXHCarr, "Bạn phải nhập GPLX hiện có");
                    errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bạn phải nhập GPLX hiện có");
                    hasError = true;
                }
                // A null selection becomes an empty string, so it can only match a held licence
                // whose class is also empty.
                string hangDangKy = cboHangGPLX.SelectedValue == null ? string.Empty : cboHangGPLX.SelectedValue.ToString();
                // FindIndex returns -1 when no held licence has the selected class, so position
                // becomes 0 and the next check fails. Any match gives 1 or more.
                int position = iLstGPLXHCs.FindIndex(gplx => gplx.HangGPLXHC == hangDangKy) + 1;
                if (position < 1) {
                    errNull_HS.SetError(cboHangGPLX, "Bạn phải đăng ký(cấp đổi hoặc cấp lại) GPLX là GPLX hiện có");
                    hasError = true;
                }
                return hasError;
            }

            /// <summary>
            /// Lighter check used when only the dossier part is saved. It needs a registration key
            /// already in txtMaDKHS, which comes from the edit constructor or a successful
            /// InsertHocVien. It returns true on error.
            /// </summary>
            private bool IsNullHS() {
                errNull_HS.Clear();
                bool hasError = false;
                // The first check reports on errNull_HS. The remaining three report on errNull_HV,
                // which this method does not clear.
                if (txtMaDKHS.Text.Trim().Length == 0) {
                    errNull_HS.SetError(txtMaDKHS, "Nếu thêm mới thì phải thêm mới người lái trước. \n Hoặc sửa thì phải chọn Hồ sơ để sửa");
                    hasError = true;
                }
                if (cboLoaiHS.Text.Trim() == "") {
                    errNull_HV.SetError(cboLoaiHS, "Bắt buộc chọn loại Hồ sơ");
                    hasError = true;
                }
                if (cboHangGPLX.Text.Trim() == "") {
                    errNull_HV.SetError(cboHangGPLX, "Bắt buộc chọn hạng GPLX đăng ký");
                    hasError = true;
                }
                if (!dtpNgayNhanHS.GetDateTimeNullableValue().HasValue) {
                    errNull_HV.SetError(dtpNgayNhanHS, "Bắt buộc phải nhập Ngày nhận hồ sơ");
                    hasError = true;
                }
                return hasError;
            }

            /// <summary>
            /// Returns true when the ID issue date is in the future or the birth date is unusable.
            /// Both checks run only when the issue-date box holds something beyond its slash
            /// separators.
            /// </summary>
            private bool InvalidLogicDate() {
                bool invalid = false;
                if (dtpexNgayCap.GetText().Replace("/", "").Trim() != "") {
                    if (dtpexNgayCap.GetDateTimeValue() > DateTime.Now.Date) {
                        errNull_HV.SetError(dtpexNgayCap, "Ngày cấp CMND/ HC phải trước ngày hiện tại!");
                        invalid = true;
                    }
                    // NgaySinh marks its own errors, so only the result flag is set here.
                    if (NgaySinh() == null) {
                        invalid = true;
                    }
                }
                return invalid;
            }

            /// <summary>
            /// Returns the birth date as a storable string: "yyyy" when only a year is entered,
            /// "yyyyMMdd" when day and month are given, or null after marking the date boxes. For
            /// example, year "1990", month "3" and day "7" become "19900307".
            /// </summary>
            private string NgaySinh() {
                try {
                    string year = txtNam.Text.Trim();
                    string month = txtThang.Text.Trim();
                    string day = txtNgay.Text.Trim();
                    if (year.Length + day.Length + month.Length == 0) {
                        errNull_HV.SetError(txtNam, "Bạn chưa nhập ngày tháng năm sinh");
                        errNull_HV.SetError(txtThang, "Bạn chưa nhập ngày tháng năm sinh");
                        errNull_HV.SetError(txtNgay, "Bạn chưa nhập ngày tháng năm sinh");
                        return null;
                    }
                    // The age test uses only calendar years and runs before the length check. A
                    // non-numeric year makes Convert.ToInt32 throw, which the catch reports as a
                    // non-existent date.
                    if (DateTime.Now.Year - Convert.ToInt32(year) < 18) {
                        errNull_HV.SetError(txtNam, "Chưa đủ tuổi lái xe");
                        return null;
                    }
                    if (year.Length != 4) {
                        errNull_HV.SetError(txtNam, "Năm sinh phải nhập đủ 4 chữ số");
                        return null;
                    }
                    bool hasDay = day.Length > 0;
                    bool hasMonth = month.Length > 0;
                    // Day and month must be entered together or both left empty.
                    if (hasDay != hasMonth) {
                        errNull_HV.SetError(txtThang, "Bạn có thể chỉ nhập năm sinh hoặc phải nhập đủ ngày, tháng, năm");
                        errNull_HV.SetError(txtNgay, "Bạn có thể chỉ nhập năm sinh hoặc phải nhập đủ ngày, tháng, năm");
                        return null;
                    }
                    if (!hasDay) {
                        return year;
                    }
                    day = day.PadLeft(2, '0');
                    month = month.PadLeft(2, '0');
                    // Used only to prove the date exists. An impossible date such as day 31 in
                    // month 2 throws and reaches the catch.
                    DateTime.ParseExact(year + "/" + month + "/" + day, "yyyy/MM/dd", null);
                    return year + month + day;
                } catch {
                    errNull_HV.SetError(txtNam, "Không tồn tại Ngày tháng năm sinh này");
                    errNull_HV.SetError(txtThang, "Không tồn tại Ngày tháng năm sinh này");
                    errNull_HV.SetError(txtNgay, "Không tồn tại Ngày tháng năm sinh này");
                    return null;
                }
            }

            /// <summary>
            /// Builds the person record from the form and inserts it. It returns true only when the
            /// data layer hands back a non-empty key, which then fills both key boxes for the
            /// dossier step that follows.
            /// </summary>
            private bool InsertHocVien() {
                DM_DVHCEntity xaPhuongTT = (DM_DVHCEntity)atxtXa_PhuongTT.Value;
                DM_DVHCEntity xaPhuongCT = (DM_DVHCEntity)atxtXa_PhuongCT.Value;
                string maXaTT = xaPhuongTT == null ? null : xaPhuongTT.MaDvhc;
                string maXaCT = xaPhuongCT == null ? null : xaPhuongCT.MaDvhc;
                // These casts run before the try block, so they depend on IsNull having rejected
                // null province and district values.
                string maHuyenTT = ((DM_DVHCEntity)atxtQuan_HuyenTT.Value).MaDvhc;
                string maHuyenCT = ((DM_DVHCEntity)atxtQuan_HuyenCT.Value).MaDvhc;
                string maTinhTT = ((DM_DVHCEntity)atxtTinh_TPTT.Value).MaDvhc;
                string maTinhCT = ((DM_DVHCEntity)atxtTinh_TPCT.Value).MaDvhc;
                try {
                    NguoiLXEntity nguoiLX = new NguoiLXEntity();
                    nguoiLX.MaDK = "";
                    nguoiLX.DonViNhanHSo = strNoiNhanHS;
                    nguoiLX.HoDemNLX = txtHo.Text.Trim();
                    nguoiLX.TenNLX = txtTen.Text.Trim();
                    nguoiLX.HoVaTen = txtHo.Text.Trim() + " " + txtTen.Text.Trim();
                    nguoiLX.HoVaTenIn = nguoiLX.HoVaTen;
                    // Convert.ToChar needs a one-character value. Any other length throws, and the
                    // catch below turns that into a false result.
                    nguoiLX.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                    nguoiLX.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                    // NgaySinh is called twice: once to stop on an invalid date, and once to get
                    // the value. Each call repeats the checks and the error marking.
                    if (NgaySinh() == null) {
                        return false;
                    }
                    nguoiLX.NgaySinh = NgaySinh();
                    // With no ward, the district code becomes the administrative unit and the
                    // province code the managing unit. With a ward, everything shifts one level
                    // down: ward, then district.
                    if (maXaTT == null) {
                        nguoiLX.NoiTT_MaDVHC = maHuyenTT;
                        nguoiLX.NoiTT_MaDVQL = maTinhTT;
                    } else {
                        nguoiLX.NoiTT_MaDVHC = maXaTT;
                        nguoiLX.NoiTT_MaDVQL = maHuyenTT;
                    }
                    nguoiLX.NoiTT = txtDiaChiTT.Text.Trim();
                    // Same level choice as for the permanent address, applied to the residence
                    // address.
                    if (maXaCT == null) {
                        nguoiLX.NoiCT_MaDVHC = maHuyenCT;
                        nguoiLX.NoiCT_MaDVQL = maTinhCT;
                    } else {
                        nguoiLX.NoiCT_MaDVHC = maXaCT;
                        nguoiLX.NoiCT_MaDVQL = maHuyenCT;
                    }
                    nguoiLX.NoiCT = txtDiaChiCT.Text.Trim();
                    nguoiLX.SoCMT = txtSoCM_HC.Text;
                    nguoiLX.NgayCapCMT = dtpexNgayCap.GetDateTimeNullableValue();
                    nguoiLX.NoiCapCMT = txtNoiCap.Text;
                    nguoiLX.GhiChu = rtbGhiChuHV.Text;
                    nguoiLX.TrangThai = blTrangThai;
                    nguoiLX.NguoiTao = strNguoiTao;
                    nguoiLX.NguoiSua = strNguoiTao;
                    nguoiLX.NgayTao = dtTmpNgayTao;
                    nguoiLX.NgaySua = DateTime.Now.Date;
                    // The returned key goes straight into txtMaDK. An empty result means the
                    // insert produced no record, and txtMaDKHS is left unchanged.
                    txtMaDK.Text = NguoiLXBO.InsertRecord2(nguoiLX);
                    if (!txtMaDK.Text.Equals(string.Empty)) {
                        txtMaDKHS.Text = txtMaDK.Text;
                        return true;
                    }
                    return false;
                } catch (Exception) {
                    return false;
                }
            }
        }
    }
