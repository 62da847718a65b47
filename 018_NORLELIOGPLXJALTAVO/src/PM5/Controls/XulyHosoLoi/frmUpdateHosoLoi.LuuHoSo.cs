/*
 * Edits a driver's licence application record on a form and saves it back to the database.
 * Previously held licences arrive as parallel strings joined by '|' with dates as yyyyMMdd. They
 * are split into the _ListGplxDaCos list, shown in a grid as dd/MM/yyyy, and edited one row at a
 * time in the detail controls. cmdLuu_Click validates the form, then updates the person and file
 * records through one LINQ to SQL context. Depending on _iBuocXuly it also queues deletes in the
 * print and serial tables, joins the grid back into '|' strings and sets a new status code. All of
 * this is written in one SubmitChanges, after which a request to the central database may follow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using LORMETEC.GPLX.DAL.TELVIREX.BO;
using NORLELIO.GPLX.COMMON;
using System.Linq;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XulyHosoLoi
{
    public partial class frmUpdateHosoLoi : Form
    {
        #region Events
        #region frmUpdateHosoLoi
        //Kiem tra chon IN_GPLX
        
        private int GetChonInGplx(int? inGplx, string hangGPLX)
        {
            try
            {
                // A value already stored on the record wins; the licence class is only consulted
                // when nothing is stored.
                if (inGplx.HasValue) return inGplx.Value;
                // The class is looked up in two fixed class arrays in turn, so a class found in
                // both resolves to CTHS; a class in neither falls through to NO.
                if (Array.Exists<string>(LORMETEC.GPLX.DAL.Common.CommonBO.ArrayHangCths, e => e == hangGPLX)) return (int)IN_GPLX.CTHS;
                if (Array.Exists<string>(LORMETEC.GPLX.DAL.Common.CommonBO.ArrayHangKths, e => e == hangGPLX)) return (int)IN_GPLX.KTHS;
                return (int)IN_GPLX.NO;
            }
            catch
            {
                // Any exception during the lookup yields NO rather than stopping the caller.
                return (int)IN_GPLX.NO;
            }
        }

        private void LoadGplxHienCoInfoFromDb(string soGPLXDaCo, string hangGPLXDaCo, string ngayTTGPLXDaCo, string ngayCapGPLXDaCo, string ngayHHGPLXDaCo, string noiCapGPLXDaCoVN, string noiCapGPLXDaCoEN)
        {
            try
            {
                // The number and class strings drive the row count, so without both there are no
                // rows to build and the grid is left as it was.
                if (string.IsNullOrWhiteSpace(soGPLXDaCo) || string.IsNullOrWhiteSpace(hangGPLXDaCo)) return;
                char c = '|';
                string[] arrSoGPLXDaCo = new string[] { };
                string[] arrHangGPLXDaCo = new string[] { };
                string[] arrNgayTTGPLXDaCo = new string[] { };
                string[] arrNgayCapGPLXDaCo = new string[] { };
                string[] arrNgayHHGPLXDaCo = new string[] { };
                string[] arrNoiCapGPLXDaCoVN = new string[] { };
                string[] arrNoiCapGPLXDaCoEN = new string[] { };
                if (!string.IsNullOrWhiteSpace(soGPLXDaCo)) arrSoGPLXDaCo = soGPLXDaCo.Split(c);
                if (!string.IsNullOrWhiteSpace(hangGPLXDaCo)) arrHangGPLXDaCo = hangGPLXDaCo.Split(c);
                if (arrSoGPLXDaCo.Length >= 1 && arrHangGPLXDaCo.Length >= 1)
                {
                    if (!string.IsNullOrWhiteSpace(ngayTTGPLXDaCo)) arrNgayTTGPLXDaCo = ngayTTGPLXDaCo.Split(c);
                    if (!string.IsNullOrWhiteSpace(ngayCapGPLXDaCo)) arrNgayCapGPLXDaCo = ngayCapGPLXDaCo.ToString().Split(c);
                    if (!string.IsNullOrWhiteSpace(ngayHHGPLXDaCo)) arrNgayHHGPLXDaCo = ngayHHGPLXDaCo.Split(c);
                    if (!string.IsNullOrWhiteSpace(noiCapGPLXDaCoVN)) arrNoiCapGPLXDaCoVN = noiCapGPLXDaCoVN.Split(c);
                    if (!string.IsNullOrWhiteSpace(noiCapGPLXDaCoEN)) arrNoiCapGPLXDaCoEN = noiCapGPLXDaCoEN.Split(c);
                    // The list is rebuilt on every call, so earlier rows are discarded rather than
                    // merged.
                    _ListGplxDaCos = new List<GplxDaCoModel>();
                    // Each index i pairs the i-th piece of every string. Saved strings end with a
                    // '|', so "A1|B2|" splits into three pieces and the empty third piece is
                    // dropped by the check below.
                    for (int i = 0; i < arrSoGPLXDaCo.Length; i++)
                    {
                        GplxDaCoModel model = new GplxDaCoModel();
                        // STT is the 1-based position in the split string, counted before empty
                        // rows are skipped.
                        model.STT = i + 1;
                        model.SoGplx = arrSoGPLXDaCo[i];
                        model.Hang = arrHangGPLXDaCo[i];
                        if (!string.IsNullOrWhiteSpace(model.SoGplx) && !string.IsNullOrWhiteSpace(model.Hang))
                        {
                            // Stored yyyyMMdd values are shown as dd/MM/yyyy, for example
                            // "20190315" becomes "15/03/2019"; a value that does not parse becomes
                            // an empty string.
                            if (!string.IsNullOrWhiteSpace(ngayTTGPLXDaCo)) model.NgayTT = FormatDisplayInGridDateValue(arrNgayTTGPLXDaCo[i]);
                            if (!string.IsNullOrWhiteSpace(ngayCapGPLXDaCo)) model.NgayCap = FormatDisplayInGridDateValue(arrNgayCapGPLXDaCo[i]);
                            if (!string.IsNullOrWhiteSpace(ngayHHGPLXDaCo)) model.NgayHH = FormatDisplayInGridDateValue(arrNgayHHGPLXDaCo[i]);
                            if (!string.IsNullOrWhiteSpace(noiCapGPLXDaCoVN)) model.MaNoiCapVN = arrNoiCapGPLXDaCoVN.Length >= 1 ? arrNoiCapGPLXDaCoVN[i] : "";
                            // The name columns are filled with the same code as the code columns,
                            // so the grid shows the code itself.
                            model.TenNoiCapVN = model.MaNoiCapVN;
                            if (!string.IsNullOrWhiteSpace(noiCapGPLXDaCoEN)) model.MaNoiCapEN = arrNoiCapGPLXDaCoEN.Length >= 1 ? arrNoiCapGPLXDaCoEN[i] : "";
                            model.TenNoiCapEN = model.MaNoiCapEN;
                            _ListGplxDaCos.Add(model);
                        }
                    }
                }
                // The grid is rebound even when the inputs gave no rows, which clears the detail
                // controls.
                LoadGridView();
            }
            catch
            {
                throw;
            }
        }

        private void LoadGridView()
        {
            // The flag is true only while binding runs; the finally block resets it even when
            // binding throws.
            _IsLoadGrid = true;
            try
            {
                dgvsDSGPLXHienCo.AutoGenerateColumns = false;
                // Dropping the old binding first makes an empty list leave the grid blank instead
                // of showing stale rows.
                dgvsDSGPLXHienCo.DataSource = null;
                ClearGplxDaCoInfo();
                if (_ListGplxDaCos != null && _ListGplxDaCos.Count > 0)
                {
                    dgvsDSGPLXHienCo.DataSource = _ListGplxDaCos;
                    // After a successful bind the first row is loaded into the detail controls.
                    ViewDetailGplxHienCo(0);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                _IsLoadGrid = false;
            }
        }

        private void ViewDetailGplxHienCo(int rowIdx)
        {
            try
            {
                // The detail controls are always cleared first; an index of -1 leaves them empty.
                ClearGplxDaCoInfo();
                if (rowIdx != -1)
                {
                    DataGridViewRow row = dgvsDSGPLXHienCo.Rows[rowIdx];
                    // Licence number and place codes are upper-cased before display; an empty cell
                    // gives an empty string.
                    txtSoGPLXHienCo.Text = row.Cells[grSoGplx.Name].Value == null ? "" : row.Cells[grSoGplx.Name].Value.ToString().ToUpper();
                    cboHangGPLXHienCo.SelectedValue = row.Cells[grHang.Name].Value == null ? "" : row.Cells[grHang.Name].Value.ToString();
                    // Grid dates are dd/MM/yyyy text; an empty or unreadable cell arrives as
                    // DateTime.MinValue.
                    dtpNgayTrungTuyen.SetDateTimeNullableValue(ConvertObject2Date(row.Cells[grNgayTT.Name].Value));
                    dtpNgayCap.SetDateTimeNullableValue(ConvertObject2Date(row.Cells[grNgayCap.Name].Value));
                    dtpNgayHetHan.SetDateTimeNullableValue(ConvertObject2Date(row.Cells[grNgayHH.Name].Value));
                    cboNoiCapVN.SelectedValue = row.Cells[grMaNoiCapVN.Name].Value == null ? "" : row.Cells[grMaNoiCapVN.Name].Value.ToString().ToUpper();
                    cboNoiCapNN.SelectedValue = row.Cells[grMaNoiCapEN.Name].Value == null ? "" : row.Cells[grMaNoiCapEN.Name].Value.ToString().ToUpper();
                }
            }
            catch
            {
                throw;
            }
        }

        private DateTime ConvertObject2Date(object value)
        {
            try
            {
                // Only dd/MM/yyyy text parses; null gives DateTime.MinValue, as does the empty
                // string produced for bad stored dates.
                return value == null ? DateTime.MinValue : DateTime.ParseExact(value.ToString(), "dd/MM/yyyy", null);
            }
            catch
            {
                // Parse failures also map to DateTime.MinValue, so callers see one value for
                // missing and invalid dates.
                return DateTime.MinValue;
            }
        }

        private string FormatDisplayInGridDateValue(string input)
        {
            try
            {
                // Input must be exactly yyyyMMdd, so "20190315" gives "15/03/2019".
                DateTime date = DateTime.ParseExact(input, "yyyyMMdd", null);
                return date.ToString("dd/MM/yyyy");
            }
            catch
            {
                // Unreadable or missing input shows as an empty cell.
                return "";
            }
        }
        
        private void LoadDMQuocTich()
        {
            try
            {
                // The same country list feeds both the nationality combo and the foreign
                // place-of-issue combo.
                IList<DM_QuocTichEntity> lstQuocTich = NORLELIO.GPLX.BO.JALTAVO.BASE.DM_QuocTichBOBase.SelectAll();
                if (lstQuocTich != null && lstQuocTich.Count > 0)
                {
                    ArrayList QuocTich = new ArrayList();
                    // A leading blank entry lets the combo hold no selection, with an empty code
                    // as its value.
                    QuocTich.Add(new DictionaryEntry("", ""));
                    foreach (DM_QuocTichEntity i in lstQuocTich)
                    {
                        // The Vietnamese name is the displayed Key and the code is the stored
                        // Value.
                        DictionaryEntry de = new DictionaryEntry(i.TenVN, i.Ma);
                        QuocTich.Add(de);
                    }

                    cboQuocTich.DataSource = QuocTich;
                    cboQuocTich.DisplayMember = "Key";
                    cboQuocTich.ValueMember = "Value";

                    // A second list is built because two combos bound to one list would share a
                    // CurrencyManager and change selection together.
                    ArrayList QuocTich2 = new ArrayList();
                    QuocTich2.Add(new DictionaryEntry("", ""));
                    foreach (DM_QuocTichEntity i in lstQuocTich)
                    {
                        DictionaryEntry de = new DictionaryEntry(i.TenVN, i.Ma);
                        QuocTich2.Add(de);
                    }
                    // cboNoiCapNN's codes must match the codes the grid keeps in grMaNoiCapEN for
                    // ViewDetailGplxHienCo to select them.
                    cboNoiCapNN.DataSource = QuocTich2;
                    cboNoiCapNN.DisplayMember = "Key";
                    cboNoiCapNN.ValueMember = "Value";
                }
            }
            catch { }
        }

        /// <summary>
        /// Any exception here is swallowed and leaves the combos unbound.
        /// </summary>
        private void LoadDMGioiTinh()
        {
            try
            {
                ArrayList GioiTinh = new ArrayList();
                // Nam sits at index 0 with code M; the save path turns index 0 into 'M' and any
                // other index into 'F', so this order must stay.
                GioiTinh.Add(new DictionaryEntry("Nam", "M"));
                GioiTinh.Add(new DictionaryEntry("Nữ", "F"));
                cboGioiTinh.DataSource = GioiTinh;
                cboGioiTinh.DisplayMember = "Key";
                cboGioiTinh.ValueMember = "Value";
            }
            catch { }
        }

        /// <summary>
        /// Returns true when the date is invalid, meaning a birth date today or later, and sets the
        /// error icon on the date picker.
        /// </summary>
        private bool InvalidLogicNgaySinh()
        {
            // Earlier errors on errNull are cleared, so a valid date leaves no icon.
            this.errNull.Clear();
            bool result = false;
            if (dtpNgaySinh.GetDateTimeValue() >= DateTime.Now)
            {
                errNull.SetError(dtpNgaySinh, "Ngày sinh phải nhỏ hơn ngày hiện tại!");
                result = true;
            }
            return result;
        }

        private bool checkHangDTandNDSH(string sHangDT, int iNoiDungSH)
        {
            // Content codes 7, 3 and 8 pass only for classes A1 and A2, so (A1, 3) gives true and
            // (B2, 3) gives false.
            if (iNoiDungSH == 7 || iNoiDungSH == 3 || iNoiDungSH == 8)
            {
                if (sHangDT == "A1" || sHangDT == "A2")
                {
                    return true;
                }
            }
            else if (iNoiDungSH == 4 || iNoiDungSH == 5 || iNoiDungSH == 6)
            {
                // Codes 4, 5 and 6 pass only for classes other than A1 and A2, so (B2, 4) gives
                // true and (A1, 4) gives false.
                if (sHangDT != "A1" && sHangDT != "A2")
                {
                    return true;
                }
            }
            else if (iNoiDungSH == 2 && iNoiDungSH == 0)
            {
                return false;
            }
            else if (iNoiDungSH == 1)
            {
                // Code 1 passes for any class.
                return true;
            }
            // Every code not listed above, including 0 and 2, ends here and gives false.
            return false;
        }

        private bool CheckDataForUpdate()
        {
            // Only the two birth flags are reset on each call; bSoGPLX, bNamLX, bSoKMLX and
            // bHangDC keep whatever values they already hold and feed the result as they are.
            bNamSinh = true;
            bNgaySinh = true;
            errNamSinh.Clear();
            errNgaySinh.Clear();
            errNamSinh.Clear();
            errNgaySinh.Clear();
            if (dtpNgaySinh.Value == DateTime.MinValue)
            {
                bNgaySinh = false;
                errNgaySinh.SetError(dtpNgaySinh, "Ngày sinh không hợp lệ");
            }


            return bSoGPLX && bNamLX && bSoKMLX && bHangDC && bNamSinh && bNgaySinh;

        }

        #endregion

        #region cmdLuu_Click
        private void cmdLuu_Click(object sender, EventArgs e)
        {
            // Steps 2 and above also raise a deletion request to the central database after a
            // successful save.
            bool bTaoYeuCauXoaGplxTw = _iBuocXuly < 2 ? false: true;
            try
            {
                // Both checks run before any database work; either failing ends the click with
                // nothing written.
                if (!CheckValidData()) return;

                if (!KiemSoatSoLuongHangInTrenGplx()) return;

                try
                {
                    // Person and file changes share this one context, so they are written together
                    // at SubmitChanges.
                    using (var dbTelvirexCtx = new LORMETEC.GPLX.DAL.TELVIREX.DAO.TelvirexDbDataClassesDataContext(ConnectionString))
                    {
                        // Nothing is changed when no person matches the current registration code,
                        // though the later message still runs.
                        var nguoiLX = dbTelvirexCtx.NguoiLXes.FirstOrDefault(x => x.MaDK == strDangKy);
                        if (nguoiLX != null)
                        { 
                            nguoiLX.HoVaTen = NORLELIO.GPLX.COMMON.StringUtils.ChuanHoaChuoi(txtHoVaTen.Text);
                            nguoiLX.HoVaTenIn = NORLELIO.GPLX.COMMON.StringUtils.ChuanHoaChuoi(txtHovaTenIn.Text.Trim());
                            string sHoDem = string.Empty, sTenNLX = string.Empty;
                            // Given and middle names come from the normalised full name and
                            // replace stored values only when the split found a middle name.
                            NORLELIO.GPLX.COMMON.StringUtils.TachHoTendemVaTen(NORLELIO.GPLX.COMMON.StringUtils.ChuanHoaChuoi(txtHoVaTen.Text), ref sTenNLX, ref sHoDem);
                            nguoiLX.HoDemNLX = string.IsNullOrEmpty(sHoDem) ? nguoiLX.HoDemNLX : sHoDem;
                            nguoiLX.TenNLX = string.IsNullOrEmpty(sHoDem) ? nguoiLX.TenNLX : sTenNLX;
                            // Birth dates are stored as yyyyMMdd text, the same form the licence
                            // dates use.
                            nguoiLX.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                            nguoiLX.SoCMT = NORLELIO.GPLX.COMMON.StringUtils.ChuanHoaChuoi(txtSoCMND.Text.Trim());
                            nguoiLX.MaQuocTich = cboQuocTich.SelectedValue.ToString();
                            nguoiLX.NoiCT = NORLELIO.GPLX.COMMON.StringUtils.ChuanHoaChuoi(txtNoiCuTru.Text.Trim());
                            // The place picker holds a DataRow; its MaDVHC code is stored, and the
                            // managing unit comes from the active unit record in _dbCtx.
                            string strMaCT1 = ((DataRow)txtMaNoiCuTru.Value)["MaDVHC"].ToString();
                            nguoiLX.NoiCT_MaDVHC = strMaCT1;
                            nguoiLX.NoiCT_MaDVQL = _dbCtx.DM_DVHCs.Where(item => item.MaDvhc.Equals(strMaCT1) && item.TrangThai.Equals(true)).FirstOrDefault().MaDVQL;
                            nguoiLX.NoiTT = NORLELIO.GPLX.COMMON.StringUtils.ChuanHoaChuoi(txtNoiThuongTru.Text.Trim());
                            string strMaTT1 = ((DataRow)txtMaNoiThuongTru.Value)["MaDVHC"].ToString();
                            nguoiLX.NoiTT_MaDVHC = strMaTT1;
                            nguoiLX.NoiTT_MaDVQL = _dbCtx.DM_DVHCs.Where(item => item.MaDvhc.Equals(strMaTT1) && item.TrangThai.Equals(true)).FirstOrDefault().MaDVQL;
                            nguoiLX.NguoiSua = _sNguoiSua;
                            nguoiLX.NgaySua = DateTime.Now;
                            nguoiLX.GioiTinh = cboGioiTinh.SelectedIndex == 0 ? Convert.ToChar("M") : Convert.ToChar("F");
                            // A blank old ID number takes the current ID, so the old-ID field is
                            // never saved empty.
                            nguoiLX.SO_CMND_CU = string.IsNullOrWhiteSpace(txtSO_CMND_CU.Text) ? txtSoCMND.Text.Trim() : txtSO_CMND_CU.Text.Trim();

                            var nguoiLX_Hoso = dbTelvirexCtx.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == strDangKy);
                            if (nguoiLX_Hoso != null)
                            {
                                nguoiLX_Hoso.NguoiSua = _sNguoiSua;
                                nguoiLX_Hoso.NgaySua = DateTime.Now;
                                if (_isTalvovik)
                                { // chi home_office moi dc sua
                                    // The file type is assigned before the issue form is
                                    // recomputed, because the database function reads the new
                                    // type.
                                    nguoiLX_Hoso.MaLoaiHs = Convert.ToInt32(cboLoaiHoso.SelectedValue.ToString());
                                    nguoiLX_Hoso.MaHTCap = _dbCtx.usf_GetMaHTCapByLoaiHso(nguoiLX_Hoso.MaLoaiHs, nguoiLX_Hoso.MaDK);
                                }
                                nguoiLX_Hoso.HangGPLX = cboHangGplx.SelectedValue.ToString();
                                // #819
                                string sTT_XuLy_CODE = nguoiLX_Hoso.TT_XuLy;
                                // Step -1 leaves the status untouched here; step 0 keeps the
                                // current status; every other step resets it to 36.
                                if (_iBuocXuly >= 0)
                                {
                                    if (_iBuocXuly != 0)
                                    {
                                        nguoiLX_Hoso.SoGPLXTmp = null;
                                        sTT_XuLy_CODE = "36";
                                        try
                                        {
                                            // Lookup errors here are swallowed so that a serial
                                            // row that cannot be found does not stop the save.
                                            var soGPLXQuanLy = dbTelvirexCtx.SoGPLXQuanLies.FirstOrDefault(x => x.SoGPLX == nguoiLX_Hoso.SoGPLXTmp);
                                            if (soGPLXQuanLy != null)
                                            {
                                                dbTelvirexCtx.SoGPLXQuanLies.DeleteOnSubmit(soGPLXQuanLy);
                                            }
                                        }
                                        catch
                                        {
                                        }
                                        // Step 4 removes the file's row from the print queue.
                                        if (_iBuocXuly == 4)
                                        {
                                            var inHangDoiGPLX = dbTelvirexCtx.InHangDoiGPLXes.FirstOrDefault(x => x.MaDK == nguoiLX_Hoso.MaDK);
                                            if (inHangDoiGPLX != null)
                                            {
                                                dbTelvirexCtx.InHangDoiGPLXes.DeleteOnSubmit(inHangDoiGPLX);
                                            }
                                        }
                                        else if (_iBuocXuly == 5 || _iBuocXuly == 6)
                                        {
                                            var inHangDoiGPLX_hi = dbTelvirexCtx.InHangDoiGPLX_his.FirstOrDefault(x => x.MaDK == nguoiLX_Hoso.MaDK);
                                            if (inHangDoiGPLX_hi != null)
                                            {
                                                var gplx_PhoiHong = new LORMETEC.GPLX.DAL.TELVIREX.DAO.GPLX_PhoiHong();
                                                gplx_PhoiHong.SoSeri = inHangDoiGPLX_hi.SoSeri;
                                                gplx_PhoiHong.SoGPLX = inHangDoiGPLX_hi.SoGPLX;
                                                gplx_PhoiHong.NguoiIn = inHangDoiGPLX_hi.NguoiIn;
                                                gplx_PhoiHong.NgayIn = inHangDoiGPLX_hi.NgayIn;
                                                dbTelvirexCtx.GPLX_PhoiHongs.InsertOnSubmit(gplx_PhoiHong);
                                                dbTelvirexCtx.InHangDoiGPLX_his.DeleteOnSubmit(inHangDoiGPLX_hi);
                                                // Step 6 also removes the licence issued to this
                                                // registration code.
                                                if (_iBuocXuly.Equals(6))
                                                {
                                                    var nguoilx_gplx = dbTelvirexCtx.NguoiLX_GPLXes.FirstOrDefault(x => x.MaDK == nguoiLX_Hoso.MaDK);
                                                    if (nguoilx_gplx != null)
                                                    {
                                                        dbTelvirexCtx.NguoiLX_GPLXes.DeleteOnSubmit(nguoilx_gplx);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    nguoiLX_Hoso.TT_XuLy = sTT_XuLy_CODE;
                                }
                                nguoiLX_Hoso.NamcapLandau = txtNamcapLandau.Text.Trim();

                                // The combo position is stored, not a SelectedValue, so item order
                                // in cboInGplx must match the IN_GPLX codes.
                                nguoiLX_Hoso.IN_GPLX = cboInGplx.SelectedIndex;

                                string sSoGPLXDaCo = "";
                                string sHangGPLXDaCo = "";
                                string sNgayTTGPLXDaCo = "";
                                string sNgayCapGPLXDaCo = "";
                                string sNgayHHGPLXDaCo = "";
                                string sDonViCapGPLXDaCo = "";
                                string sNoiCapGPLXDaCo = "";
                                string strSplitChar = "|";

                                // Every field gets a trailing '|' per row, so two rows give
                                // "A123|B456|", which the load path splits back into the same
                                // rows.
                                if (dgvsDSGPLXHienCo.DataSource != null && dgvsDSGPLXHienCo.RowCount > 0)
                                {
                                    foreach (DataGridViewRow row in dgvsDSGPLXHienCo.Rows)
                                    {
                                        sSoGPLXDaCo += row.Cells[grSoGplx.Name].Value.ToString() + strSplitChar;
                                        sHangGPLXDaCo += row.Cells[grHang.Name].Value.ToString() + strSplitChar;
                                        // Grid dates go back to yyyyMMdd, so "15/03/2019" becomes
                                        // "20190315"; blanks or bad values store an empty piece.
                                        sNgayTTGPLXDaCo += ConvertString(row.Cells[grNgayTT.Name].Value) + strSplitChar;
                                        sNgayCapGPLXDaCo += ConvertString(row.Cells[grNgayCap.Name].Value) + strSplitChar;
                                        sNgayHHGPLXDaCo += ConvertString(row.Cells[grNgayHH.Name].Value) + strSplitChar;
                                        sDonViCapGPLXDaCo += (row.Cells[grMaNoiCapVN.Name].Value == null ? string.Empty : row.Cells[grMaNoiCapVN.Name].Value.ToString()) + strSplitChar;
                                        sNoiCapGPLXDaCo += (row.Cells[grMaNoiCapEN.Name].Value == null ? string.Empty : row.Cells[grMaNoiCapEN.Name].Value.ToString()) + strSplitChar;
                                    }
                                }

                                // With an empty grid all seven fields are saved as empty strings,
                                // which the load path treats as having no licences.
                                nguoiLX_Hoso.SoGPLXDaCo = sSoGPLXDaCo;
                                nguoiLX_Hoso.HangGPLXDaCo = sHangGPLXDaCo;
                                nguoiLX_Hoso.NgayTTGPLXDaCo = sNgayTTGPLXDaCo;
                                nguoiLX_Hoso.NgayCapGPLXDaCo = sNgayCapGPLXDaCo;
                                nguoiLX_Hoso.NgayHHGPLXDaCo = sNgayHHGPLXDaCo;
                                nguoiLX_Hoso.DonViCapGPLXDaCo = sDonViCapGPLXDaCo;
                                nguoiLX_Hoso.NoiCapGPLXDaCo = sNoiCapGPLXDaCo;

                                // The final status: step -1 keeps the current code and other steps
                                // start from 36. Any 36 becomes 44 when MaKySH is set, so step 3
                                // with MaKySH "K01" ends at 44.
                                string status = nguoiLX_Hoso.MaKySH;
                                string TT_XuLy_New = _iBuocXuly.Equals(-1) ? nguoiLX_Hoso.TT_XuLy : "36";
                                if (TT_XuLy_New == "36")
                                    TT_XuLy_New = string.IsNullOrWhiteSpace(status) ? "36" : "44";

                                nguoiLX_Hoso.TT_XuLy = TT_XuLy_New;
                            }
                        }
                        // One SubmitChanges call writes the person, the file, the status and every
                        // queued insert and delete together. Any delete or insert added above must
                        // be queued on dbTelvirexCtx before this call, or it is not written.
                        dbTelvirexCtx.SubmitChanges();

                        // The old-ID box is given the same fallback that was saved, so the form
                        // matches the record.
                        txtSO_CMND_CU.Text = string.IsNullOrWhiteSpace(txtSO_CMND_CU.Text) ? txtSoCMND.Text.Trim() : txtSO_CMND_CU.Text.Trim();
                        String sMsg = "";
                        // For any step other than -1 the message states the file moved to waiting
                        // for a licence number, and steps above 1 add a note to contact the higher
                        // unit.
                        if (!_iBuocXuly.Equals(-1))
                        {
                            sMsg = string.Format("Cập nhật hồ sơ thành công!\nHồ sơ của Người lái xe (Mã đăng ký: {0};;Họ tên: {1};Ngày sinh: {2};Số CMT/Hộ chiếu: {3}.\nĐã được chuyển sang Bước xử lý 'Chờ sinh số GPLX'", nguoiLX.MaDK, nguoiLX.HoVaTen, nguoiLX.NgaySinh, nguoiLX.SoCMT);
                            if (_iBuocXuly > 1)
                            {
                                sMsg += "\nBạn hãy liên hệ với Đơn vị quản lý cấp trên để xử lý dữ liệu trong CSDL TW.";
                            }
                        }
                        else
                        {
                            sMsg = "Cập nhật hồ sơ thành công!";
                        }

                        MessageBox.Show(sMsg, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        // The request runs only after the local commit and after the user saw the
                        // message; its errors are swallowed, so the local save stands either way.
                        if (bTaoYeuCauXoaGplxTw)
                        {
                            try
                            {
                                LORMETEC.GPLX.DAL.TELVIREX.BO.XulyHosoLoiBO.TaoYeuCauXoaGplxTw(ConnectionString, _sUserLogin, txtMaDK.Text, txtLyDoXulyHosoLoi.Text, _iBuocXuly); 
                            }
                            catch 
                            {
                                
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Database and lookup errors from the save block are reported here, and an
                    // error before SubmitChanges leaves nothing written.
                    MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                // Errors from the two validation checks and anything outside the save block land
                // here.
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool KiemSoatSoLuongHangInTrenGplx()
        {
            // The error is cleared first, so an earlier warning goes away once the count passes.
            errorProvider1.Clear();
            try
            {
                List<GplxDaCap> lstGplxDaCaps = new List<GplxDaCap>();
                int iTemp = 1;
                foreach (DataGridViewRow item in dgvsDSGPLXHienCo.Rows)
                {
                    GplxDaCap gplx = new GplxDaCap()
                    {
                        idx = iTemp,
                        SoGplx = item.Cells[grSoGplx.Name].Value != null ? item.Cells[grSoGplx.Name].Value.ToString() : "",
                        HangGplx = item.Cells[grHang.Name].Value != null ? item.Cells[grHang.Name].Value.ToString() : "",
                        NgayTT = item.Cells[grNgayTT.Name].Value != null ? FormatStringDataToString(item.Cells[grNgayTT.Name].Value.ToString()) : "",
                        NgayCap = item.Cells[grNgayCap.Name].Value != null ? FormatStringDataToString(item.Cells[grNgayCap.Name].Value.ToString()) : "",
                        NgayHH = item.Cells[grNgayHH.Name].Value != null ? FormatStringDataToString(item.Cells[grNgayHH.Name].Value.ToString()) : ""
                    };
                    // Only the first row of each class is kept. SingleOrDefault works because the
                    // list never holds two rows of one class, so rows A1, A1, B2 give two entries.
                    var gplxCungHang = lstGplxDaCaps.SingleOrDefault(x => x.HangGplx == gplx.HangGplx);
                    if (gplxCungHang == null)
                        lstGplxDaCaps.Add(gplx);
                    iTemp++;
                }
                // The class count rule is decided in CommonBO; here a false result only sets the
                // error text on cboInGplx.
                if (LORMETEC.GPLX.DAL.Common.CommonBO.KiemSoatSoLuongHangInTrenGplx(lstGplxDaCaps)) return true;
                errorProvider1.SetError(cboInGplx, "Số lượng hạng in trên GPLX không được nhiều hơn 03 hạng");
                return false;
            }
            catch
            {
                // An exception returns false without setting an error, so the save stops with no
                // message shown.
                return false;
            }
        }

        private string FormatStringDataToString(string value)
        {
            try
            {
                // Grid dates are normally dd/MM/yyyy and fail this parse, so they pass through
                // unchanged; a raw "20190315" becomes "15/03/2019".
                DateTime date = DateTime.ParseExact(value, "yyyyMMdd", null);
                return date.ToString("dd/MM/yyyy");
            }
            catch
            {
                // The input is returned as it is, so the result is always dd/MM/yyyy text or the
                // original string.
                return value;
            }
        }

        private string ConvertString(object value)
        {
            try
            {
                // The reverse of the grid format: "15/03/2019" becomes "20190315", and null gives
                // an empty string.
                return value == null ? "" : DateTime.ParseExact(value.ToString(), "dd/MM/yyyy", null).ToString("yyyyMMdd");
            }
            catch
            {
                // Unparsable text is stored as an empty piece, keeping the '|' positions aligned
                // with the other fields.
                return "";
            }
        }
        
        #endregion

        #region CheckValidLoaiHosoAndHangGplx

        //Kiem tra xem co dc tao hoso voi loai hoso va hang GPLX nay ko
        private bool CheckValidLoaiHosoAndHangGplx()
        {
            try
            {
                return true;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #endregion

    }
}
