/*
 * Searches licence records waiting for verification, shows one record's details, and writes the
 * selected records to an XML file and a zip for transmission. The button, the filter combos and
 * the paging controls all go through cmdTimKiem_Click. It sends the filters and the page to
 * XacThucInGplxBO, stores the page in _ListHosos, turns it into GridViewModel rows and rebuilds
 * the page combo. Enter in several fields uses a second path, TimKiem, which fills _obj and binds
 * entity rows through BindDataDanhSachHoSoGPLX. The details panel and the export both find records
 * by MaDK in _ListHosos, so they depend on the last cmdTimKiem_Click. The export runs on a worker
 * thread and reports back only through cmdXacNhanTruyenTinText and reBindData, which
 * timerReBindData_Tick polls on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Data.SqlClient;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using System.Collections;
using System.Data;
using System.IO;
using NORLELIO.GPLX.Controls;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using LORMETEC.GPLX.DAL.TELVIREX.DTO;
using System.Threading;
using System.Drawing;
using System.Globalization;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XacThucDuLieuInGplx
{
    public partial class ucQuanLyGPLXChoDBLenTW : UserControl
    {
        #region Constructor
        /// <summary>
        /// Only builds the controls; the configuration and lookup lists are read in the Load
        /// handler, so construction makes no database calls.
        /// </summary>
        public ucQuanLyGPLXChoDBLenTW()
        {
            InitializeComponent();
        }
        #endregion
        #region Buttion Events
        /// <summary>
        /// on Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucQuanLyGPLXChoDBLenTW_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            try
            {
                // The connection string, login, unit code and level-4 flag are read once here and
                // reused by every later query, by the export header and by the batch code.
                configParam = new LORMETEC.GPLX.DAL.SqliteLib.SystemConfigParameterBO();
                _ConnectionString = QTHT.Common.GetConnectionString();
                _UserLogin = LORMETEC.GPLX.DAL.Common.AppConfigUtils.GetUserLogin();
                _MaDonVi = LORMETEC.GPLX.DAL.Common.AppConfigUtils.GetMaDonVi();
                _IsHosoDvcc4 = LORMETEC.GPLX.DAL.Common.AppConfigUtils.IsDvcm4();
                // The level-4 checkbox is shown only when the configuration enables it; while
                // hidden it stays unchecked, so cmdTimKiem_Click sends 0 for that flag.
                chkHosoDvcc4.Visible = _IsHosoDvcc4;

                // This is the default status list for the TimKiem path; TimKiem overwrites it
                // according to the status index.
                _obj.TT_XuLy = "46,47";

                // Resets the filters before any list is loaded, because LoadNoiNhanHoSo and
                // LoadKySatHach read cboLoaiHoSo's index, which this sets to 0.
                InitSearchCondition();
                InitHosoDetails();

                // List loại hồ sơ
                LoadDmLoaiHoso();

                // List Hang GPLX
                LoadDmHangGplx();

                // LoadNoiNhanHoSo must run before LoadKySatHach, because SearchKySatHach filters
                // sessions by the centre chosen in cboDonvi; with index 0 selected on load,
                // LoadKySatHach returns without loading.
                LoadNoiNhanHoSo();
                LoadKySatHach();

                // _ListHosos is still null here, so export and browse start disabled until a
                // search returns rows.
                cmdXacNhanTruyenTin.Enabled = _ListHosos != null && _ListHosos.Count > 0;
                cmdBrown.Enabled = _ListHosos != null && _ListHosos.Count > 0;
                // The exam-session filter is usable only for the second record type.
                cboKySh.Enabled = cboLoaiHoSo.SelectedIndex == 1;
                // Only selects the first page-size entry ("50"). Setting SelectedIndex does not
                // raise DropDownClosed, so no search runs during load.
                BindDataToDSTrang();               
            }
            catch (Exception lEx)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, lEx);
            }
        }
        /// <summary>
        /// Load list loại hồ sơ
        /// </summary>
        private void LoadDmLoaiHoso()
        {
            try
            {
                // On failure the list stays null, and GetListGridView then leaves the record-type
                // name empty on every row.
                _ListDmLoaiHosos = XacThucInGplxBO.GetDmLoaiHosoCapDoiGplx(_ConnectionString);
            }
            catch
            {
                _ListDmLoaiHosos = null;
            }
        }
        /// <summary>
        /// Initial data to Hoso details group control
        /// </summary>
        private void InitHosoDetails()
        {
            // Clears every TextBox placed directly in the details group, read-only ones included,
            // and drops the photo; the labels keep their captions.
            foreach (Control item in groupBox5.Controls)
            {
                if (item is TextBox)
                {
                    item.Text = "";
                }
            }
            ptbAnh.Image = null;
            ptbAnh.SizeMode = PictureBoxSizeMode.StretchImage;
        }
        #region Utils
        /// <summary>
        /// Initial data on search condition
        /// </summary>
        private void InitSearchCondition()
        {
            if (cboLoaiHoSo.SelectedIndex != 0)
                cboLoaiHoSo.SelectedIndex = 0;
            if (cboTrangThai.SelectedIndex != 0)
                cboTrangThai.SelectedIndex = 0;
            // The combo lists are detached here and rebuilt by LoadNoiNhanHoSo, LoadDmHangGplx and
            // LoadKySatHach; until then their SelectedValue is null.
            cboDonvi.DataSource = null;
            // MinValue is the "no date" marker that CheckDieuKienTimKiem and TimKiem compare Value
            // against before using a bound.
            dtpNgayNhanHosoFrom.SetDateTimeNullableValue(DateTime.MinValue);
            dtpNgayNhanHosoTo.SetDateTimeNullableValue(DateTime.MinValue);
            cboKySh.DataSource = null;
            cboHangGPLX.DataSource = null;
            txtSoGPLX.Text = "";
            txtHoVaTen.Text = "";
            dtpNgaySinh.SetDateTimeNullableValue(DateTime.MinValue);
            txtSoCMT.Text = "";
            txtMaLo.Text = "";
            txtMaDK.Text = "";
        }
        private void LoadKySatHach()
        {
            // Exam sessions are loaded only for the second record type (index 1); for index 0 the
            // session combo keeps whatever it holds.
            if (cboLoaiHoSo.SelectedIndex < 1)
                return;

            SearchKySatHach();
        }
        /// <summary>
        /// Load list nơi nhận hồ sơ
        /// </summary>
        private void LoadNoiNhanHoSo()
        {
            // The combo stays disabled and empty unless the lookup returns at least one unit, so a
            // failed or empty lookup leaves no selectable unit.
            cboDonvi.Enabled = false;
            cboDonvi.DataSource = null;
            try
            {
                // Index 1 lists testing centres, which matches the label switched to "Trung tâm
                // SH"; otherwise it lists receiving units for this unit code.
                if (cboLoaiHoSo.SelectedIndex == 1)
                    _ListDmDonviGtvts = XacThucInGplxBO.GetListTTSH(_ConnectionString, _MaDonVi);
                else
                    _ListDmDonviGtvts = XacThucInGplxBO.GetDonviGtvtByMaTelvirex(_ConnectionString, _MaDonVi);

                if (_ListDmDonviGtvts != null && _ListDmDonviGtvts.Count > 0)
                {
                    // The placeholder at index 0 means no filter. cmdTimKiem_Click and
                    // SearchKySatHach test SelectedIndex, not this value, and its empty TenDV
                    // shows as a blank entry.
                    _ListDmDonviGtvts.Insert(0, new DmDonViGtvtDto() { MaDV = "--Tất cả--", TenDV = "" });
                    cboDonvi.DataSource = _ListDmDonviGtvts;
                    cboDonvi.DisplayMember = "TenDV";
                    cboDonvi.ValueMember = "MaDV";
                    cboDonvi.Enabled = true;
                    cboDonvi.SelectedIndex = 0;
                }
            }
            catch
            {
                // On error the list becomes empty rather than null, so GetListGridView still runs
                // its lookup and finds no unit names.
                _ListDmDonviGtvts = new List<DmDonViGtvtDto>();
            }
        }
        /// <summary>
        /// Load list hạng GPLX
        /// </summary>
        private void LoadDmHangGplx()
        {
            try
            {
                // If the lookup returns null, Insert throws and the catch leaves an empty list,
                // with the combo still unbound.
                _ListDmHangGplxes = XacThucInGplxBO.GetDmHangGplx();

                // MaHang "0" marks the "all" entry. cmdTimKiem_Click skips the class filter by
                // index 0, while TimKiem sends SelectedValue as it is, so that path passes "0".
                DmCboHangGplxDto dmCboHangGplxDto = new DmCboHangGplxDto() { MaHang = "0", TenHang = "--Tất cả--" };
                _ListDmHangGplxes.Insert(0, dmCboHangGplxDto);
                cboHangGPLX.DataSource = _ListDmHangGplxes;
                cboHangGPLX.DisplayMember = "TenHang";
                cboHangGPLX.ValueMember = "MaHang";
                cboHangGPLX.SelectedIndex = 0;
            }
            catch
            {
                _ListDmHangGplxes = new List<DmCboHangGplxDto>();
            }
        }
        /// <summary>
        /// Hien Tooltip cho tat ca controls
        /// </summary>
        private void SetToolTipAllControl()
        {
            ToolTip listTooltip = new ToolTip();
            listTooltip.SetToolTip(cmdXacNhanTruyenTin, "Kết xuất dữ liệu ra file XML để truyền tin lên trung ương");
            listTooltip.SetToolTip(cmdBrown, "Lựa chọn vị trí lưu file XML");
        }
        /// <summary>
        /// Bind ds gplx
        /// </summary>
        private void BindDataToDSTrang()
        {
            // Index 0 is the "50" entry from the designer's list.
            cbxSoBanGhiTrenTrang.SelectedIndex = 0;
        }
        /// <summary>
        /// Bind Data danh sách hồ sơ
        /// </summary>
        private void BindDataDanhSachHoSoGPLX()
        {
            // Keeps SelectionChanged from loading details while the DataSource changes; the
            // finally clears it even when the query throws.
            _IsLoadGrid = true;
            try
            {
                // Get list hoso
                NORLELIO.GPLX.BO.JALTAVO.NguoiLX_HoSoBO boLstHs = new NORLELIO.GPLX.BO.JALTAVO.NguoiLX_HoSoBO();
                // This is the TimKiem search path: the whole result set is fetched with _obj and
                // the date bounds, then paged in memory below.
                IList<NguoiLX_HoSoEntity> lstHs = boLstHs.usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems(this._obj, _dtNgayNhanHSTu, _dtNgayNhanHSDen).ToList();

                // TotalRows is the count before paging, so the total label and the page list
                // reflect all matches.
                TotalRows = lstHs.Count;
                PageSize = int.Parse(cbxSoBanGhiTrenTrang.SelectedItem.ToString());
                // Uses the PageIndex left from the previous search. Example: PageIndex 3 with 50
                // rows a page skips 100 and keeps rows 101–150; PageIndex 0 gives a negative skip,
                // which Skip treats as zero.
                lstHs = lstHs.Skip((PageIndex - 1) * PageSize).Take(PageSize).ToList();

                lblTongSoBanGhi.Text = "Tổng số bản ghi: " + TotalRows.ToString();

                // PageIndex is then re-read from the page combo, with -1 becoming page 1, for
                // BindPage, which rebuilds the page list for the new total.
                PageIndex = cbxTrang.SelectedIndex + 1;
                if (PageIndex == 0)
                    PageIndex += 1;
                BindPage();

                if (lstHs.Count > 0)
                {
                    dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
                    // This path binds NguoiLX_HoSoEntity rows and leaves _ListHosos unchanged, so
                    // the details panel and the export still resolve MaDK against the list from
                    // the last cmdTimKiem_Click.
                    dgvDanhSachHoSoGPLX.DataSource = lstHs;
                }
                else
                {
                    dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
                    dgvDanhSachHoSoGPLX.DataSource = null;
                }

                // Export and browse follow whether the grid shows any row.
                if (dgvDanhSachHoSoGPLX.RowCount > 0)
                {
                    cmdXacNhanTruyenTin.Enabled = true;
                    cmdBrown.Enabled = true;
                }
                else
                {
                    cmdXacNhanTruyenTin.Enabled = false;
                    cmdBrown.Enabled = false;
                }
            }
            catch
            {
                // Rethrown so that TimKiem's catch reports the error to the user.
                throw;
            }
            finally
            {
                _IsLoadGrid = false;
            }
        }
        /// <summary>
        /// Runs on the thread started by cmdDuyetHS_Click and writes to no control directly; the
        /// button caption goes through cmdXacNhanTruyenTinText, and the refresh goes through
        /// reBindData.
        /// </summary>
        private void threadKetXuatDuLieu()
        {
            try
            {
                cmdXacNhanTruyenTinText = "Đang kết xuất";

                List<LORMETEC.GPLX.DAL.TELVIREX.DTO.HosoGplxDto> lstDuyet = new List<HosoGplxDto>();
                List<string> lstKetQua = new List<string>();
                LORMETEC.GPLX.DAL.TELVIREX.DTO.HosoGplxDto objWrongData = null;
                // The selected MaDK cells are read through Invoke because the grid belongs to the
                // UI thread; a null cell becomes an empty string and is skipped below.
                foreach (string selMaDk in (List<string>)this.Invoke(new Func<List<string>>(() => dgvDanhSachHoSoGPLX.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Cells[dgvMaDK.Name].Value == null ? "" : r.Cells[dgvMaDK.Name].Value.ToString()).ToList())))
                {
                    string strMaDk = selMaDk;
                    if (!string.IsNullOrWhiteSpace(strMaDk) && _ListHosos != null)
                    {
                        // Each MaDK is matched in _ListHosos; a selected row whose record is not
                        // found there is dropped without notice.
                        HosoGplxDto hoso = _ListHosos.FirstOrDefault(x => x.MaDK == strMaDk);
                        if (hoso != null)
                        {
                            // For any unit other than "77", a record whose residence unit code is
                            // one of the two listed values stops the loop at once. Nothing is
                            // exported, and the message names that record.
                            if (_MaDonVi != "77" && ("27777".Equals(hoso.NguoiLx.NoiCT_MaDVHC) || "755".Equals(hoso.NguoiLx.NoiCT_MaDVHC)))
                            {
                                // wrong
                                objWrongData = new HosoGplxDto()
                                {
                                    MaDK = hoso.MaDK,
                                    NguoiLx = new NguoiLxDto() { HoVaTen = hoso.NguoiLx.HoVaTen, SoCMT = hoso.NguoiLx.SoCMT, NgaySinh = hoso.NguoiLx.NgaySinh },
                                };
                                break;
                            }

                            lstDuyet.Add(hoso);
                        }
                    }
                }
                // The export goes ahead only when no record was rejected and at least one record
                // was matched.
                if (objWrongData == null)
                {
                    if (lstDuyet != null && lstDuyet.Count > 0)
                    {
                        {
                            // cmdDuyetHS_Click checked that this folder exists before it started
                            // the thread.
                            string strFileName = (string)this.Invoke(new Func<string>(() => txtPathSave.Text));
                            // The batch code is the unit code, "99" and the current time to the
                            // millisecond; for unit "AB" it is "AB_99_" followed by 17 digits. It
                            // names both files and is passed to the status update.
                            string maLo = string.Format("{0}_{1}_{2}", _MaDonVi, "99", DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                            // ExportToXml returns the MaDK values it wrote, or null when a photo
                            // could not be encoded; in that case no status is changed.
                            lstKetQua = ExportToXml(strFileName, lstDuyet, maLo);

                            if (lstKetQua != null && lstKetQua.Count > 0)
                            {
                                // Marks as exported, under this batch code, exactly the records
                                // that were written to the file.
                                bool result = XacThucInGplxBO.CapNhatTrangThaiSauKhiKetXuatDuLieuXacThuc(_ConnectionString, _UserLogin, lstKetQua, maLo);

                                cmdXacNhanTruyenTinText = "Kết x&uất dữ liệu";
                                reBindData = true;
                                MessageBox.Show("Kết xuất file dữ liệu thành công.", "Thông báo", MessageBoxButtons.OK);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Không có hồ sơ nào được chọn.", "Thông báo", MessageBoxButtons.OK);
                        cmdXacNhanTruyenTinText = "Kết x&uất dữ liệu";
                    }
                }
                else
                {
                    MessageBox.Show(string.Format("Hồ sơ: {0}|{1}|{2}|{3} sai thông tin nơi cư trú!", objWrongData.MaDK, objWrongData.NguoiLx.HoVaTen, objWrongData.NguoiLx.NgaySinh, objWrongData.NguoiLx.SoCMT), "Thông báo", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                // Restores the idle caption so that the next timer tick shows it on the button
                // again.
                reBindData = true;
                cmdXacNhanTruyenTinText = "Kết x&uất dữ liệu";
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }
            finally
            {
                // Cleared only here, so cmdDuyetHS_Click accepts a new export once this attempt
                // has fully ended, whatever its outcome.
                IsthreadKetXuatDuLieu = false;
                // The search is re-run after every export attempt, whether it succeeded or failed,
                // so the grid shows fresh statuses; timerReBindData_Tick runs it on the UI thread.
                reBindData = true;
            }
        }
        /// <summary>
        /// Kết Xuất XML
        /// </summary>
        /// <returns></returns>
        private List<string> ExportToXml(string strFileName, List<HosoGplxDto> lstDuyet, string maLo)
        {
            // One timestamp is taken so that the header's send time and every record's issue date
            // agree.
            DateTime dtmNow = DateTime.Now;
            List<string> lstMaDk = new List<string>();

            // The unit code fills both the sender code and the sender name, the receiver is "99"
            // as in the batch code, and HinhThucCap is "2" for type 0 and "1" otherwise.
            NORLELIO.GPLX.XML.HeaderXML objHeader = new NORLELIO.GPLX.XML.HeaderXML()
            {
                MaGiaoDich = maLo,
                MaDvGui = _MaDonVi,
                TenDvGui = _MaDonVi,
                NgayGui = dtmNow.ToString("yyyy-MM-dd HH:mm:ss"),
                NguoiGui = _UserLogin,
                MaDvNhan = "99",
                TongSoBanGhi = lstDuyet.Count.ToString(),
                HinhThucCap = _LoaiHoso == 0 ? "2" : "1", // 2: cấp đổi/ 1: cấp mới
            };

            // Builds <folder>\<batch code>.xml; the zip is written beside it with the same base
            // name.
            strFileName = strFileName + "\\" + maLo + ".xml";

            List<XML.SO2TW.GPLXInfo> lstDataInfo = new List<XML.SO2TW.GPLXInfo>();
            string wrongMaDk = "";
            // The loop variable hides the objDuyet field, so inside the loop that name means the
            // current record.
            foreach (var objDuyet in lstDuyet)
            {
                try
                {
                    NORLELIO.GPLX.XML.SO2TW.GPLXInfo objGplx = new NORLELIO.GPLX.XML.SO2TW.GPLXInfo();

                    // The record's temporary licence number and class are sent as the licence, and
                    // the licence number already held goes into SoGPLXCu.
                    objGplx.SoGPLX = objDuyet.NguoiLxHoso.SoGPLXTmp;
                    objGplx.HangGPLX = objDuyet.NguoiLxHoso.HangGPLX;
                    objGplx.MaDangKy = objDuyet.MaDK;
                    objGplx.SoHoSo = objDuyet.NguoiLxHoso.SoHoSo;
                    objGplx.SoGPLXCu = objDuyet.NguoiLxHoso.SoGPLXDaCo;
                    // The first two characters of MaDK fill all three issuing fields. If MaDK is
                    // shorter than two characters, this throws, and the catch below stops the
                    // whole export.
                    objGplx.NoiCapGPLX = objDuyet.MaDK.Substring(0, 2);
                    objGplx.NgayCapGPLX = dtmNow.ToString("yyyy-MM-dd");
                    objGplx.CoQuanCapGPLX = objDuyet.MaDK.Substring(0, 2);
                    objGplx.CoQuanQLGPLX = objDuyet.MaDK.Substring(0, 2);
                    objGplx.NgayHHGPLX = "";
                    // Optional dates are sent as yyyy-MM-dd, or as an empty string when missing.
                    objGplx.NgayTTGPLX = objDuyet.NguoiLxHoso.NgayTT.HasValue ? objDuyet.NguoiLxHoso.NgayTT.Value.ToString("yyyy-MM-dd") : "";
                    // MoTaVN carries the licence class already held, MoTaEN the record-type code
                    // as text, and NguoiKy the old ID number, empty when that number is missing.
                    objGplx.MoTaVN = objDuyet.NguoiLxHoso.HangGPLXDaCo;
                    objGplx.MoTaEN = objDuyet.NguoiLxHoso.MaLoaiHs.ToString();
                    objGplx.NguoiKy = string.IsNullOrEmpty(objDuyet.NguoiLx.SO_CMND_CU) ? string.Empty : objDuyet.NguoiLx.SO_CMND_CU;
                    objGplx.MaHTCap = objDuyet.NguoiLxHoso.MaHTCap;
                    objGplx.NoiHocGPLX = objDuyet.NguoiLxHoso.MaCSDT;
                    objGplx.NamHocGPLX = objDuyet.NguoiLxHoso.NamHocLX.ToString();
                    objGplx.HoTenDem = objDuyet.NguoiLx.HoDemNLX;
                    objGplx.TenNLX = objDuyet.NguoiLx.TenNLX;
                    objGplx.HoVaTen = objDuyet.NguoiLx.HoVaTen;
                    objGplx.NgaySinh = objDuyet.NguoiLx.NgaySinh;
                    objGplx.MaQuocTich = objDuyet.NguoiLx.MaQuocTich;
                    objGplx.NoiCT = objDuyet.NguoiLx.NoiCT;
                    objGplx.NoiCTMaDVHC = objDuyet.NguoiLx.NoiCT_MaDVHC;
                    objGplx.NoiCTMaDVQL = objDuyet.NguoiLx.NoiCT_MaDVQL;
                    // SoCMT joins the new and old ID numbers through GetCmnd.
                    objGplx.SoCMT = GetCmnd(objDuyet.NguoiLx.SoCMT, objDuyet.NguoiLx.SO_CMND_CU);
                    objGplx.NgayCapCMT = objDuyet.NguoiLx.NgayCapCMT.HasValue ? objDuyet.NguoiLx.NgayCapCMT.Value.ToString("yyyy-MM-dd") : ""; ;
                    objGplx.NoiCapCMT = objDuyet.NguoiLx.NoiCapCMT;
                    objGplx.GioiTinh = objDuyet.NguoiLx.GioiTinh.ToString();

                    // GPLX đa co
                    objGplx.SO_CMND_CU = "";
                    // Every field about an already-held licence is sent empty for every record.
                    objGplx.MaDKGplxDaco = "";
                    objGplx.HoVaTenGplxDaco = "";                    
                    objGplx.NgaySinhDaco = "";
                    objGplx.SoCmndGplxDaco = "";
                    objGplx.SoGplxDaco = "";
                    objGplx.SoSeriGplxDaco = "";
                    objGplx.HangGplxDaco = "";
                    objGplx.NgayTTGplxDaco = "";
                    objGplx.NgayCapGplxDaco = "";
                    objGplx.NgayHHGplxDaco = "";
                    // The photo file is read and encoded as Base64; an empty result marks the
                    // record as failed.
                    objGplx.AnhChanDung = XML.DAL.XMLUtils.GetBase64StringFromImageFile3(objDuyet.NguoiLxHoso.DuongDanAnh);

                    if (string.IsNullOrWhiteSpace(objGplx.AnhChanDung))
                    {
                        // Only the last failing MaDK is kept, and the loop runs to the end, so the
                        // message names one record even when several photos are missing.
                        wrongMaDk = objGplx.MaDangKy;
                    }

                    lstDataInfo.Add(objGplx);
                    lstMaDk.Add(objGplx.MaDangKy);
                }
                catch
                {
                    // Any failure stops the whole export before anything is written.
                    throw;
                }
            }

            // Files are written only when every photo was encoded. Otherwise nothing is written,
            // and null tells the caller to leave the statuses alone.
            if (string.IsNullOrWhiteSpace(wrongMaDk))
            {
                XML.SO2TW.PM5ToPM7.WriteXML(strFileName, objHeader, lstDataInfo, XML.LoaiXML.PM5_PM7);


                #region Zip XML
                var dirName = Path.GetDirectoryName(strFileName);
                // fName begins with a backslash, so joining it to the directory yields
                // <folder>\<batch code>.zip.
                var fName = "\\" + Path.GetFileNameWithoutExtension(strFileName);
                var fileNameZip = dirName + fName + ".zip";
                XML.DAL.ZIPUtils.ZipFile(strFileName, fileNameZip, "");
                #endregion

                return lstMaDk;
            }
            else
            {
                MessageBox.Show(string.Format("Lỗi khi kết xuất ảnh chân dung của hồ sơ: {0}", wrongMaDk), "Thông báo", MessageBoxButtons.OK);
                return null;
            }
        }
        /// <summary>
        /// Get cmnd
        /// </summary>
        /// <param name="cmndMoi"></param>
        /// <param name="cmndCu"></param>
        /// <returns></returns>
        private string GetCmnd(string cmndMoi, string cmndCu)
        {
            try
            {
                // Example: new "123456789" with old "987654" gives "123456789|987654". An empty or
                // null old number returns the new number alone, which may itself be null.
                if (string.IsNullOrEmpty(cmndCu))
                {
                    return cmndMoi;
                }

                return cmndMoi + "|" + cmndCu;
            }
            catch
            {
                return cmndMoi;
            }
        }
        #endregion  
        /// <summary>
        /// Click Duyet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdDuyetHS_Click(object sender, EventArgs e)
        {
            try
            {
                // Read here on the UI thread because ExportToXml, on the worker thread, uses
                // _LoaiHoso to choose the header's HinhThucCap.
                _LoaiHoso = cboLoaiHoSo.SelectedIndex; // 0: cấp đổi/ 1: cấp mới

                // With no current search results, the click does nothing and shows no message.
                if (_ListHosos != null && _ListHosos.Count > 0)
                {
                    if (dgvDanhSachHoSoGPLX.SelectedRows.Count > 0)
                    {
                        if (string.IsNullOrWhiteSpace(txtPathSave.Text))
                        {
                            MessageBox.Show("Bạn chưa chọn đường dẫn để lưu file khi kết xuất dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                            cmdBrown.Focus();
                            return;
                        }

                        // Checked before the thread starts so that ExportToXml can write straight
                        // into the folder.
                        if (!Directory.Exists(txtPathSave.Text))
                        {
                            MessageBox.Show("Thư mục lưu file kết xuất không đúng.", "Thông báo", MessageBoxButtons.OK);
                            cmdBrown.Focus();
                            return;
                        }

                        // Only one export runs at a time; the flag is set just before the thread
                        // starts and cleared by the thread's finally.
                        if (IsthreadKetXuatDuLieu)
                        {
                            MessageBox.Show("Hệ thống đang thực hiện kết xuất dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                            return;
                        }
                        if (MessageBox.Show("Bạn có chắc chắn kết xuất hồ sơ đã chọn để xác thực dữ liệu in GPLX không?", "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // 0 when the status filter is on its first entry, 1 otherwise.
                            intTT_XuLy = cboTrangThai.SelectedIndex == 0 ? 0 : 1;
                            IsthreadKetXuatDuLieu = true;
                            // This is a foreground thread, so the process keeps running until an
                            // export already in progress finishes.
                            Thread thread = new Thread(new ThreadStart(threadKetXuatDuLieu));
                            thread.Start();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Bạn chưa chọn hồ sơ để xác nhận truyền tin.", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }
        }
        /// <summary>
        /// Bind data to pageList
        /// </summary>
        private void BindPage()
        {
            // Utils.PageList builds the page entries from PageSize and TotalRows. The combo is
            // refilled on every search, so its count follows the latest total.
            string[] arrItem = Utils.PageList(PageSize, TotalRows);
            cbxTrang.Items.Clear();
            cbxTrang.Items.AddRange(arrItem);
            // Keeps the current page when it still exists and otherwise falls back to the first.
            // Example: on page 5, after a filter cut the results to 3 pages, index 0 is selected.
            if (PageIndex <= cbxTrang.Items.Count && PageIndex >= 0)
                cbxTrang.SelectedIndex = PageIndex - 1;
            else
                cbxTrang.SelectedIndex = 0;
            SetButtonPagingStatus();
        }
        /// <summary>
        /// Set paging button status
        /// </summary>
        private void SetButtonPagingStatus()
        {
            // With a single page both tests hold, so all four paging buttons are disabled.
            if (cbxTrang.SelectedIndex == 0)
            {
                btnTrangDau.Enabled = false;
                btnTrangTruoc.Enabled = false;

            }
            else
            {
                btnTrangDau.Enabled = true;
                btnTrangTruoc.Enabled = true;
            }

            if (cbxTrang.SelectedIndex == cbxTrang.Items.Count - 1)
            {
                btnTrangSau.Enabled = false;
                btnTrangCuoi.Enabled = false;
            }
            else
            {
                btnTrangSau.Enabled = true;
                btnTrangCuoi.Enabled = true;
            }

        }
        /// <summary>
        /// ve trang dau khi xem danh sach
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTrangDau_Click(object sender, EventArgs e)
        {
            // Setting SelectedIndex does not raise DropDownClosed, so the search below runs once;
            // cmdTimKiem_Click reads the page back from this combo.
            cbxTrang.SelectedIndex = 0;
            SetButtonPagingStatus();
            cmdTimKiem_Click(null, null);
        }
        /// <summary>
        /// Back to previous page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTrangTruoc_Click(object sender, EventArgs e)
        {
            // On page 1 the selection stays where it is, but the search still runs again.
            if (cbxTrang.SelectedIndex > 0)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex - 1;
            SetButtonPagingStatus();
            cmdTimKiem_Click(null, null);
        }
        /// <summary>
        /// Next page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTrangSau_Click(object sender, EventArgs e)
        {
            // On the last page the selection stays where it is, but the search still runs again.
            if (cbxTrang.SelectedIndex < cbxTrang.Items.Count - 1)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex + 1;
            SetButtonPagingStatus();
            cmdTimKiem_Click(null, null);
        }
        /// <summary>
        /// Last page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTrangCuoi_Click(object sender, EventArgs e)
        {
            // With an empty combo this sets -1, which clears the selection; cmdTimKiem_Click then
            // asks for page 1.
            cbxTrang.SelectedIndex = cbxTrang.Items.Count - 1;
            SetButtonPagingStatus();
            cmdTimKiem_Click(null, null);
        }
        /// <summary>
        /// Xu ly nut browse
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrown_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen folder goes into the read-only path box, which no other code sets;
                // cmdDuyetHS_Click and the export thread read the folder from there.
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    txtPathSave.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }
        }
        /// <summary>
        /// search using combination
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdTimKiem_Click(object sender, EventArgs e)
        {
            // This is the main search, used by the button, the filter combos and paging. Details
            // for the first row are loaded explicitly below, because _IsLoadGrid suppresses them
            // during the rebind.
            _IsLoadGrid = true;
            try
            {
                InitHosoDetails();

                dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
                dgvDanhSachHoSoGPLX.DataSource = null;

                // Index 0 of each filter combo means no filter and is sent as an empty string; the
                // record-type and status indexes are sent as numbers.
                int cbLoaiHosoSearch = cboLoaiHoSo.SelectedIndex;
                int cbTrangThai = cboTrangThai.SelectedIndex;
                string donviXuLyHosoSearch = cboDonvi.SelectedValue == null || cboDonvi.SelectedIndex == 0 ? "" : cboDonvi.SelectedValue.ToString();
                // Dates are sent as yyyyMMdd strings, or as empty strings when the picker has no
                // value.
                string tuNgay = dtpNgayNhanHosoFrom.GetDateTimeNullableValue().HasValue ? dtpNgayNhanHosoFrom.GetDateTimeNullableValue().Value.ToString("yyyyMMdd") : "";
                string denNgay = dtpNgayNhanHosoTo.GetDateTimeNullableValue().HasValue ? dtpNgayNhanHosoTo.GetDateTimeNullableValue().Value.ToString("yyyyMMdd") : "";
                string kySatHachSearch = cboKySh.SelectedValue == null || cboKySh.SelectedIndex == 0 ? "" : cboKySh.SelectedValue.ToString();
                string maGPLXSearch = cboHangGPLX.SelectedIndex == 0 ? "" : cboHangGPLX.SelectedValue.ToString();
                string soGplx = txtSoGPLX.Text.Trim();
                string hoTen = txtHoVaTen.Text.Trim();
                string ngaySinh = dtpNgaySinh.GetDateTimeNullableValue().HasValue ? dtpNgaySinh.GetDateTimeNullableValue().Value.ToString("yyyyMMdd") : "";
                string soCmt = txtSoCMT.Text.Trim();
                string maLo = txtMaLo.Text.Trim();
                string maDk = txtMaDK.Text.Trim();
                int flagDvcc4 = chkHosoDvcc4.Checked ? 1 : 0;

                // This local hides the TotalRows property. The BO fills it by ref with the full
                // match count, and it is copied to the property after binding.
                int TotalRows = 0;
                // Paging happens in the BO, which gets the 1-based page and the page size and
                // returns only that page. Example: an empty page combo gives SelectedIndex -1, so
                // PageIndex 0 becomes 1.
                PageSize = cbxSoBanGhiTrenTrang.SelectedItem == null ? 50 : int.Parse(cbxSoBanGhiTrenTrang.SelectedItem.ToString());
                PageIndex = cbxTrang.SelectedIndex + 1;
                if (PageIndex == 0)
                    PageIndex += 1;

                _ListHosos = XacThucInGplxBO.SearchHosoForExportDsXacThucInGplx(_ConnectionString, cbLoaiHosoSearch, cbTrangThai, donviXuLyHosoSearch, tuNgay, denNgay, kySatHachSearch, maGPLXSearch, soGplx, hoTen,
                    ngaySinh, soCmt, maLo, maDk, flagDvcc4, PageIndex, PageSize, ref TotalRows);

                dgvDanhSachHoSoGPLX.DataSource = null;
                // Converts the returned page into display rows ordered by batch code.
                List<GridViewModel> lstHsCapDoi = GetListGridView(_ListHosos);
                if (lstHsCapDoi != null && lstHsCapDoi.Count > 0)
                {
                    dgvDanhSachHoSoGPLX.DataSource = lstHsCapDoi;
                    // Row 0 is loaded explicitly because the selection event is suppressed during
                    // the rebind.
                    ViewHosoDetails(0);

                    cmdBrown.Enabled = true;
                    cmdXacNhanTruyenTin.Enabled = true;
                    // Editing is offered only when the status filter is on an entry after the
                    // first.
                    btnUpdate.Enabled = cbTrangThai > 0;
                }
                else
                {
                    cmdBrown.Enabled = false;
                    cmdXacNhanTruyenTin.Enabled = false;
                    btnUpdate.Enabled = false;
                }

                this.TotalRows = TotalRows;
                lblTongSoBanGhi.Text = "Tổng số bản ghi: " + TotalRows.ToString();

                // Runs after TotalRows is known, so the page list covers the new total.
                BindPage();
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }
            finally
            {
                _IsLoadGrid = false;
            }
        }
        /// <summary>
        /// Download Hoso Dvcc4 moi
        /// </summary>
        private void DownloadHosoDvcc4Moi()
        {
            try
            {
                // Does nothing unless level-4 records are enabled in the configuration. The
                // download runs on a background thread, so it does not keep the process alive.
                if (!_IsHosoDvcc4)
                    return;

                Thread td = new Thread(new ThreadStart(threadDownloadHosoDvcc4Moi));
                td.IsBackground = true;
                td.Start();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Thread Download Hoso Dvcc4 moi
        /// </summary>
        private void threadDownloadHosoDvcc4Moi()
        {
            try
            {                
                // Downloads only when the second record type and a specific exam session are
                // chosen; otherwise the thread ends without a request.
                string kysh = cboLoaiHoSo.SelectedIndex == 1 && cboKySh.SelectedIndex > 0 ? cboKySh.SelectedValue.ToString() : "";
                if (!string.IsNullOrWhiteSpace(kysh))
                {
                    Lormetec.Gplx.Dvcm4.BO.HosoGplxMoiBO hosoGplxMoiBO = new Lormetec.Gplx.Dvcm4.BO.HosoGplxMoiBO();
                    hosoGplxMoiBO.DownloadHosoDvcGplxMuc4Moi(kysh);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, never shown to the user.
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Hien thi thong tin chi tiet ho so
        /// </summary>
        /// <param name="rowIdx"></param>
        private void ViewHosoDetails(int rowIdx)
        {
            try
            {
                // The panel is cleared first, so a row whose MaDK is empty or absent from
                // _ListHosos leaves it blank.
                InitHosoDetails();

                // rowIdx is a grid row, and the record is found by that row's MaDK cell, so the
                // grid order and the _ListHosos order need not match.
                string strMaDk = dgvDanhSachHoSoGPLX.Rows[rowIdx].Cells[dgvMaDK.Name].Value == null ? "" : dgvDanhSachHoSoGPLX.Rows[rowIdx].Cells[dgvMaDK.Name].Value.ToString();
                if (!string.IsNullOrWhiteSpace(strMaDk) && _ListHosos != null)
                {
                    var hoso = _ListHosos.FirstOrDefault(x => x.MaDK == strMaDk);
                    if (hoso != null)
                    {
                        txtMaDKDetails.Text = hoso.MaDK;
                        txtHoVaTen_Detail.Text = hoso.NguoiLx.HoVaTen;
                        // Any value other than "M" shows as "Nữ", including an empty one; the grid
                        // instead shows a blank gender as empty.
                        txtGioiTinhDetails.Text = hoso.NguoiLx.GioiTinh.ToString() == "M" ? "Nam" : "Nữ";
                        txtNgaySinhDetails.Text = hoso.NguoiLx.NgaySinh;
                        txtSoCMT_Detail.Text = hoso.NguoiLx.SoCMT;
                        txtQuocTich_Detail.Text = hoso.NguoiLx.MaQuocTich;
                        txtNoiCuTruDetails.Text = hoso.NguoiLx.NoiCT;      
                        txtSoGPLX_Detail.Text = hoso.NguoiLxHoso.SoGPLXTmp;
                        txtHangGPLX_Detail.Text = hoso.NguoiLxHoso.HangGPLX;
                        txtNgayTTDetails.Text = hoso.NguoiLxHoso.NgayTT.HasValue ? hoso.NguoiLxHoso.NgayTT.Value.ToString("yyyy-MM-dd") : "";
                        txtHangGplxDacoDetails.Text = hoso.NguoiLxHoso.HangGPLXDaCo;
                        txtNgayTTGplxDacoDetails.Text = hoso.NguoiLxHoso.NgayTTGPLXDaCo;

                        string imagePath = hoso.NguoiLxHoso.DuongDanAnh;
                        ptbAnh.Image = null;
                        ptbAnh.SizeMode = PictureBoxSizeMode.StretchImage;
                        // The photo is loaded only when the file exists; a decoding failure is
                        // ignored and leaves the picture empty.
                        if (!string.IsNullOrEmpty(imagePath) && File.Exists(imagePath))
                        {
                            try
                            {                                
                                ptbAnh.Image = (Image)COMMON.FreeImageLib.jp2ToBitmap(imagePath);
                                ptbAnh.SizeMode = PictureBoxSizeMode.StretchImage;
                            }
                            catch
                            {
                                
                            }
                        }

                        // Appends the administrative unit name looked up from the two residence
                        // codes: an empty address becomes just that name, otherwise the result is
                        // "address, name". This makes a database call on every selection change.
                        string tenDvhc = XacThucInGplxBO.GetTenDvhc(_ConnectionString, hoso.NguoiLx.NoiCT_MaDVHC, hoso.NguoiLx.NoiCT_MaDVQL);
                        txtNoiCuTruDetails.Text = string.IsNullOrWhiteSpace(txtNoiCuTruDetails.Text) ? tenDvhc : txtNoiCuTruDetails.Text + ", " + tenDvhc;
                    }
                }
            }
            catch(Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }
        }
        /// <summary>
        /// Tra ve List View model
        /// </summary>
        /// <param name="_ListHosos"></param>
        /// <returns></returns>
        private List<GridViewModel> GetListGridView(List<HosoGplxDto> _ListHosos)
        {
            List<GridViewModel> lstGridView = new List<GridViewModel>();
            // Reads the _ListHosos field, not the parameter of the same name; the only caller
            // passes that field, so both refer to the same list.
            if (this._ListHosos != null && this._ListHosos.Count > 0)
            {
                foreach (var obj in this._ListHosos)
                {
                    GridViewModel gridViewModel = new GridViewModel
                    {
                        STT = obj.STT.ToString(),
                        MaDK = obj.NguoiLx.MaDK,
                        HoVaTen = obj.NguoiLx.HoVaTen.ToUpper(),
                        GioiTinh = obj.NguoiLx.GioiTinh.ToString(),
                        NgaySinh = obj.NguoiLx.NgaySinh,
                        SoCMT = obj.NguoiLx.SoCMT,
                        SoCMTCu = obj.NguoiLx.SO_CMND_CU,
                        SoGPLX = obj.NguoiLxHoso.SoGPLXTmp,
                        HangGPLX = obj.NguoiLxHoso.HangGPLX,
                        TenDVNhanHSo = "",
                        TenLoaiHS = "",
                        MaLo = obj.NguoiLxHoso.MaLo
                    };

                    // A blank gender stays blank, "M" becomes "Nam", and any other value becomes
                    // "Nữ".
                    gridViewModel.GioiTinh = string.IsNullOrWhiteSpace(gridViewModel.GioiTinh) ? "" : "M" == gridViewModel.GioiTinh ? "Nam" : "Nữ";
                    // FormatDispalyNgaySinh normalises the birth date; lengths it does not
                    // recognise show as empty.
                    gridViewModel.NgaySinh = FormatDispalyNgaySinh(gridViewModel.NgaySinh);
                    #region DV nhan va loại hồ sơ                    
                    // Unit names come from the list currently loaded into cboDonvi, so they depend
                    // on the chosen record type; codes missing from that list show as empty.
                    if (_ListDmDonviGtvts != null)
                    {
                        var dvNhanHoso = _ListDmDonviGtvts.FirstOrDefault(x => x.MaDV == obj.NguoiLxHoso.MaDVNhanHSo);
                        gridViewModel.TenDVNhanHSo = dvNhanHoso == null ? "" : dvNhanHoso.TenDV;
                    }

                    if (_ListDmLoaiHosos != null)
                    {
                        var loaiHoso = _ListDmLoaiHosos.FirstOrDefault(x => x.MaLoaiHs == obj.NguoiLxHoso.MaLoaiHs);
                        gridViewModel.TenLoaiHS = loaiHoso == null ? "" : loaiHoso.TenLoaiHs;
                    }
                    #endregion
                    lstGridView.Add(gridViewModel);
                }
            }
            #region sort descending
            // Sorting happens after the BO has paged the result, so it reorders only the current
            // page; the default string comparison puts null batch codes last.
            lstGridView = lstGridView.OrderByDescending(x => x.MaLo).ToList();
            #endregion
            return lstGridView;
        }
        /// <summary>
        /// check dieu kien tim kiem
        /// </summary>
        /// <returns></returns>
        private bool CheckDieuKienTimKiem()
        {
            // Returns true when the range is invalid, after showing a message and focusing the
            // start date; a bound left at MinValue skips the check.
            if (dtpNgayNhanHosoFrom.Value != DateTime.MinValue && dtpNgayNhanHosoTo.Value != DateTime.MinValue)
            {
                if (dtpNgayNhanHosoFrom.Value > dtpNgayNhanHosoTo.Value)
                {
                    MessageBox.Show("Ngày nhận hồ sơ từ không thể lớn hơn ngày nhận hồ sơ đến.", "Error", MessageBoxButtons.OK);
                    dtpNgayNhanHosoFrom.Focus();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Tìm kiếm hồ sơ
        /// </summary>
        private void TimKiem()
        {
            try
            {
                #region Gan tham so cho doi tuong
                // Fills _obj, the filter that BindDataDanhSachHoSoGPLX passes to the entity
                // search; values persist between calls unless overwritten here.
                _obj.MaJaltaVo = _MaDonVi;
                _obj.HangGPLX = cboHangGPLX.SelectedValue.ToString().Trim();
                _obj.SoGPLXTmp = txtSoGPLX.Text;
                // The issue-form codes go as a comma-separated list chosen by record type; MaKySH
                // is cleared only for the first type.
                if (cboLoaiHoSo.SelectedIndex == 0)
                {
                    _obj.MaKySH = null;
                    _obj.MaHTCap = "CD_CA,CD_EN,CD_L2,CD_QD,CD_VN";
                }
                else
                {
                    _obj.MaHTCap = "CM_EN,CM_VN,CL_EN,CL_VN";
                }
                // Equal bounds move the upper bound to the next day, so a one-day search covers
                // that whole day; otherwise both bounds are taken as given, and null when empty.
                if (dtpNgayNhanHosoFrom.Value != DateTime.MinValue && dtpNgayNhanHosoTo.Value != DateTime.MinValue && dtpNgayNhanHosoFrom.Value == dtpNgayNhanHosoTo.Value)
                {
                    _dtNgayNhanHSTu = dtpNgayNhanHosoFrom.GetDateTimeNullableValue();
                    _dtNgayNhanHSDen = dtpNgayNhanHosoFrom.Value.AddDays(1);
                }
                else
                {
                    _dtNgayNhanHSTu = dtpNgayNhanHosoFrom.GetDateTimeNullableValue();
                    _dtNgayNhanHSDen = dtpNgayNhanHosoTo.GetDateTimeNullableValue();
                }

                // Status codes go as comma-separated lists. Index 3 matches no branch, so TT_XuLy
                // keeps the value set by the previous search or by load.
                if (cboTrangThai.SelectedIndex == 0)
                {
                    _obj.TT_XuLy = "46,47";
                }
                else if (cboTrangThai.SelectedIndex == 1)
                {
                    _obj.TT_XuLy = "34";
                }
                else if (cboTrangThai.SelectedIndex == 2)
                {
                    _obj.TT_XuLy = "33,34";
                }
                _obj.HoVaTen = txtHoVaTen.Text;
                _obj.SoCMT = txtSoCMT.Text;
                try
                {
                    _obj.NgaySinh = dtpNgaySinh.GetDateTimeNullableValue().HasValue ? dtpNgaySinh.GetDateTimeNullableValue().Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) : "";
                    if (_obj.NgaySinh != string.Empty)
                    {
                        // The date is printed as MM/dd/yyyy with the invariant culture, in the
                        // first 10 characters. "MM/dd/yyyy" becomes "MMddyyyy" and then
                        // "yyyyMMdd". Any failure is swallowed.
                        _obj.NgaySinh = _obj.NgaySinh.Substring(0, 10).Replace("/", "");
                        _obj.NgaySinh = _obj.NgaySinh.Substring(4, 4) + _obj.NgaySinh.Substring(0, 2) + _obj.NgaySinh.Substring(2, 2);
                    }
                }
                catch { }
                #endregion
                BindDataDanhSachHoSoGPLX();
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Hien thi thong tin tim kiem ban dau
        /// </summary>
        private void SetThongTinTimKiem()
        {
            txtHoVaTen.Focus();
            dtpNgayNhanHosoFrom.SetDateTimeNullableValue(DateTime.MinValue);
            dtpNgayNhanHosoTo.SetDateTimeNullableValue(DateTime.MinValue);

            object[] arrTrangThai = new object[] { "Chưa kết xuất ra file", "Đã kết xuất ra fle" };

            // Rebinds cboHangGPLX with DictionaryEntry items keyed by name, with the class code as
            // the value and an empty value for the "all" entry.
            ArrayList listItems = new ArrayList();
            listItems.Add(new DictionaryEntry("--Tất cả--", ""));
            IList<DM_HangGPLXEntity> lstHangGPLX = DM_HangGPLXBOBase.SelectAll();
            foreach (DM_HangGPLXEntity item in lstHangGPLX)
            {
                DictionaryEntry objDm = new DictionaryEntry(item.TenHang, item.MaHang);
                listItems.Add(objDm);
            }
            cboHangGPLX.DataSource = listItems;
            cboHangGPLX.DisplayMember = "Key";
            cboHangGPLX.ValueMember = "Value";
            // These MaHTCap lists differ from the ones TimKiem sets, and TimKiem overwrites them
            // the next time it runs.
            if (cboLoaiHoSo.SelectedIndex == 0)
            {
                _obj.MaKySH = null;
                _obj.MaHTCap = "CD_CA,CD_EN,CD_L2,CD_QD,CD_VN,CL_EN,CL_VN";
            }
            else
            {
                _obj.MaHTCap = "CM_EN,CM_VN";
            }

            ToolTip tool = new ToolTip();
            tool.SetToolTip(cmdTimKiem, "Tìm kiếm");
            tool.SetToolTip(label6, "Hạng Giấy phép lái xe");
            tool.SetToolTip(label2, "Nhận hồ sơ từ ngày");
            tool.SetToolTip(label9, "Số Giấy phép lái xe");

            // The birth-date picker is disabled here, so it cannot be used as a filter until
            // something enables it again.
            dtpNgaySinh.Enabled = false;
        }
        /// <summary>
        /// Thay doi loai hinh thuc cap giay phep
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbHinhThucCap_CapDL_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Thay doi loai hinh thuc cap giay phep
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbHinThucCap_CapMoi_CheckedChanged(object sender, EventArgs e)
        {
        }       
        /// <summary>
        /// Lay danh sach Ky sat hach
        /// </summary>
        private void BindDSKySatHach()
        {
            try
            {
                ArrayList items = new ArrayList();

                // Each exam-session code becomes both the key and the value of a DictionaryEntry;
                // errors are shown to the user.
                var lstKySatHach = NORLELIO.GPLX.BO.JALTAVO.NguoiLX_HoSoBO.usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH();
                foreach (NguoiLX_HoSoEntity item in lstKySatHach)
                {
                    DictionaryEntry dic1 = new DictionaryEntry(item.MaKySH, item.MaKySH);
                    items.Add(dic1);
                }

                if (items.Count > 0)
                {
                }
                else
                {
                }
            }
            catch (Exception lEx)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, lEx);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Lay danh sach Ky sat hach- Da ket xuat du lieu
        /// </summary>
        private void BindDSKySatHach_DaKetXuatDL()
        {
            try
            {
                System.Collections.ArrayList items = new System.Collections.ArrayList();

                // Same as BindDSKySatHach, but uses the procedure for sessions whose data has
                // already been exported.
                var lstKySatHach = NORLELIO.GPLX.BO.JALTAVO.NguoiLX_HoSoBO.usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDL();
                foreach (NguoiLX_HoSoEntity item in lstKySatHach)
                {
                    DictionaryEntry dic1 = new DictionaryEntry(item.MaKySH, item.MaKySH);
                    items.Add(dic1);
                }
                if (items.Count > 0)
                {
                }
                else
                {
                }
            }
            catch (Exception lEx)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, lEx);
            }
            finally
            {
            }
        }
        private void cbxTrangThaiXuLy_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// re-load data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerReBindData_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread every 100 ms, the Timer default since the designer sets no
            // interval, and copies the caption set by the export thread.
            cmdXacNhanTruyenTin.Text = cmdXacNhanTruyenTinText;
            if (reBindData)
            {
                // The timer is stopped around the search so that no later tick runs it again
                // before reBindData is cleared.
                timerReBindData.Stop();
                cmdTimKiem_Click(null, null);
                reBindData = false;
                timerReBindData.Start();
            }
        }

        private DataTable LoadDataToAtxt(string key, ref AutoCompleteTextBox atxt)
        {
            SqlConnection sqlCnn = null;
            try
            {
                // The wait cursor covers the query; the finally restores it and closes the
                // connection whether or not the query failed.
                this.Cursor = Cursors.WaitCursor;
                sqlCnn = new SqlConnection(QTHT.Common.GetConnectionString());
                sqlCnn.Open();
                // Calls the stored procedure with the search text as @p_Ten. The result table is
                // bound to the autocomplete box and also returned; on error a message is shown and
                // null is returned.
                SqlCommand sqlCmd = new SqlCommand("usp_DuyetHoSoCapDoi_LayDiaChiDVHC", sqlCnn);
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Parameters.AddWithValue("@p_Ten", key);
                SqlDataAdapter sqlDA = new SqlDataAdapter(sqlCmd);
                DataTable dtTbl = new DataTable();
                sqlDA.Fill(dtTbl);
                atxt.DataSource = dtTbl;
                return dtTbl;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
                return null;
            }
            finally
            {
                if (sqlCnn != null && sqlCnn.State != ConnectionState.Closed)
                {
                    sqlCnn.Close();
                }
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Events Control Form
        
        private void dgvDanhSachHoSoGPLX_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignored while a search or bind has set _IsLoadGrid, because rows come and go
                // during that time.
                if (_IsLoadGrid)
                    return;

                if (dgvDanhSachHoSoGPLX.SelectedRows.Count > 0)
                {
                    if (dgvDanhSachHoSoGPLX.SelectedRows.Count > 0)
                    {
                        // Shows details for SelectedRows[0] only, even when several rows are
                        // selected for export.
                        int currRowIdx = dgvDanhSachHoSoGPLX.SelectedRows[0].Index;
                        ViewHosoDetails(currRowIdx);
                    }
                }
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }
        }

        private string FormatDispalyNgaySinh(string ngaySinh)
        {
            try
            {
                string ngay_sinh = "";
                // By length: 8 characters are parsed as yyyyMMdd and shown as yyyy-MM-dd, 6 keep
                // their first four characters, 4 and 10 pass through unchanged, and any other
                // length gives empty. A null input or a failed parse also gives empty through the
                // catch.
                if (8 == ngaySinh.Length)
                {
                    ngay_sinh = DateTime.ParseExact(ngaySinh, "yyyyMMdd", null).ToString("yyyy-MM-dd");
                }
                else if (6 == ngaySinh.Length)
                {
                    ngay_sinh = ngaySinh.Substring(0, 4);
                }
                else if (4 == ngaySinh.Length)
                {
                    ngay_sinh = ngaySinh;
                }
                else if (10 == ngaySinh.Length)
                {
                    ngay_sinh = ngaySinh;
                }

                return ngay_sinh;
            }
            catch
            {
                return "";
            }
        }

        private void SetEmptyDetailInfor()
        {
            // Clears only part of the details panel; InitHosoDetails clears every text box in it.
            txtHoVaTen_Detail.Text = string.Empty;
            txtSoCMT_Detail.Text = string.Empty;
            txtHangGPLX_Detail.Text = string.Empty;
            txtSoGPLX_Detail.Text = string.Empty;
            txtNgaySinhDetails.Text = "";
            txtNoiCuTruDetails.Text = "";
            ptbAnh.Image = null;
            ptbAnh.SizeMode = PictureBoxSizeMode.StretchImage;
        }
        #endregion

        private void txtHoVaTen_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs TimKiem, the entity-based search path, not cmdTimKiem_Click; other keys
            // are passed through untouched.
            if (e.KeyChar.ToString() == "\r")
            {
                TimKiem();
            }
        }

        private void txtSoCMT_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Enter handling as txtHoVaTen_KeyPress.
            if (e.KeyChar.ToString() == "\r")
            {
                TimKiem();
            }
        }

        private void cbxHangGPLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Enter handling; the combo's SelectedValue is read as it is by TimKiem.
            if (e.KeyChar.ToString() == "\r")
            {
                TimKiem();
            }
        }

        private void dtpNgaySinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Enter handling; TimKiem reformats the picked date to yyyyMMdd.
            if (e.KeyChar.ToString() == "\r")
            {
                TimKiem();
            }
        }

        private void ntxNamSinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "\r")
            {
                TimKiem();
            }
        }

        private void dtpNhanHSTuNgay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Enter handling; TimKiem turns equal from/to dates into a one-day range.
            if (e.KeyChar.ToString() == "\r")
            {
                TimKiem();
            }
        }

        private void dtpNhanHSDenNgay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Enter handling as the start-date picker.
            if (e.KeyChar.ToString() == "\r")
            {
                TimKiem();
            }
        }

        private void cbxTrangThaiXuLy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "\r")
            {
                TimKiem();
            }
        }

        private void txtSoGPLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Enter handling; TimKiem passes the typed text without trimming.
            if (e.KeyChar.ToString() == "\r")
            {
                TimKiem();
            }
        }

        private void txtSoHS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "\r")
            {
                TimKiem();
            }
        }        

        private void cbxKySH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "\r")
            {
                TimKiem();
            }
        }

        private void atxtNoiNhanHoso_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void atxtKySatHach_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Tim kiem Ky sat hach
        /// </summary>
        private void SearchKySatHach()
        {
            // The combo stays disabled and empty unless at least one session is found.
            cboKySh.Enabled = false;
            cboKySh.DataSource = null;

            string maDvSh = "";
            // A centre filter applies only for the second record type with a specific centre
            // chosen.
            if (cboLoaiHoSo.SelectedIndex == 1 && cboDonvi.SelectedIndex > 0)
                maDvSh = cboDonvi.SelectedValue == null ? "" : cboDonvi.SelectedValue.ToString();

            // The session codes depend on the status index, but changing the status alone does not
            // reload them.
            List<string> listKsh = XacThucInGplxBO.SearchListKySathach(_ConnectionString, cboTrangThai.SelectedIndex);
            if (listKsh != null && listKsh.Count > 0)
            {
                // Sorted descending as strings, so the highest code comes first.
                listKsh = listKsh.OrderByDescending(x => x).ToList();

                List<string> listTemp = null;
                if (!string.IsNullOrWhiteSpace(maDvSh))
                {
                    listTemp = new List<string>();
                    foreach (var item in listKsh)
                    {
                        // Keeps codes that begin with the centre code. Example: centre "A1" keeps
                        // "A1-05" and drops "B2-01"; if none match, the combo stays disabled and
                        // empty.
                        if(!string.IsNullOrWhiteSpace(item) && item.StartsWith(maDvSh))
                            listTemp.Add(item);
                    }

                    if (listTemp != null && listTemp.Count > 0)
                    {
                        // The "all" placeholder at index 0 is the entry cmdTimKiem_Click and
                        // threadDownloadHosoDvcc4Moi skip by index.
                        listTemp.Insert(0, "--Tất cả--");
                        cboKySh.DataSource = listTemp;
                        cboKySh.SelectedIndex = 0;
                        cboKySh.Enabled = true;
                    }
                }
                else
                {
                    listKsh.Insert(0, "--Tất cả--");
                    cboKySh.DataSource = listKsh;
                    cboKySh.SelectedIndex = 0;
                    cboKySh.Enabled = true;
                }
            }
        }

        private void cbxSoBanGhiTrenTrang_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                if (cbxSoBanGhiTrenTrang.SelectedItem == null) return;
                int pageSize = 0;
                // A non-numeric entry falls back to 200 rows a page.
                if (!int.TryParse(cbxSoBanGhiTrenTrang.SelectedItem.ToString(), out pageSize))
                {
                    pageSize = 200;
                }
                PageSize = pageSize;
                PageIndex = 1;
                // Clearing the page list leaves SelectedIndex at -1, which cmdTimKiem_Click turns
                // into page 1, so a new page size always starts at the first page.
                cbxTrang.Items.Clear();
                cmdTimKiem_Click(null, null);
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }
        }

        private void cbxTrang_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                if (cbxTrang.SelectedItem == null) return;
                // The chosen entry's 1-based position is the page; the search reads it again from
                // the combo.
                PageIndex = cbxTrang.SelectedIndex + 1;
                SetButtonPagingStatus();
                cmdTimKiem_Click(null, null);
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDanhSachHoSoGPLX.SelectedRows.Count > 0)
                {
                    // Opens the record of the first selected row in a modal dialog. The search
                    // runs again afterwards even when no row was selected, so edits show at once.
                    string strMaDk = dgvDanhSachHoSoGPLX.SelectedRows[0].Cells[dgvMaDK.Name].Value == null ? "" : dgvDanhSachHoSoGPLX.SelectedRows[0].Cells[dgvMaDK.Name].Value.ToString();
                    if (!string.IsNullOrWhiteSpace(strMaDk))
                    {
                        NORLELIO.GPLX.JALTAVO.PM5.Forms.frmUpdateHoso frmUpdateQRreader1 = new Forms.frmUpdateHoso(strMaDk, 2, "");
                        frmUpdateQRreader1.ShowDialog();
                    }
                }

                cmdTimKiem_Click(null, null);
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }
        }

        

        private void cboLoaiHoSo_DropDownClosed(object sender, EventArgs e)
        {
            // Order matters: the unit list is reloaded for the new type before LoadKySatHach,
            // which filters sessions by the centre chosen in cboDonvi, and the search runs last
            // with both lists current.
            cboKySh.Enabled = cboLoaiHoSo.SelectedIndex == 1;
            lblNoiNhanHoSo.Text = cboLoaiHoSo.SelectedIndex == 1 ? "Trung tâm SH" : "Nơi nhận hồ sơ";
            LoadNoiNhanHoSo();
            LoadKySatHach();
            cmdTimKiem_Click(null, null);
        }

        private void cboTrangThai_DropDownClosed(object sender, EventArgs e)
        {
            // Searches at once with the new status; the exam-session list is not reloaded for it.
            cmdTimKiem_Click(null, null);
        }

        private void cboKySh_DropDownClosed(object sender, EventArgs e)
        {
            cmdTimKiem_Click(null, null);
        }

        private void cboDonvi_DropDownClosed(object sender, EventArgs e)
        {
            // Reloads sessions for the newly chosen centre before searching, so the session list
            // matches it; for the first record type LoadKySatHach returns and only the search
            // runs.
            LoadKySatHach();
            cmdTimKiem_Click(null, null);
        }
    }
}
