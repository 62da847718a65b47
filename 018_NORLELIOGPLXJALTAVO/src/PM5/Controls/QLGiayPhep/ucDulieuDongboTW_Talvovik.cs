/*
 * A WinForms user control that lists driving-licence dossiers returned by a stored procedure and
 * exports the selected ones to an XML file, which is then zipped. Search controls feed
 * BindDataDanhSachHoSoGPLX, which pages the full result in memory and fills the grid, the page
 * combo and the paging buttons. Selecting or clicking a row loads that dossier's details into the
 * right-hand panel. The export button captures the selected keys on the UI thread and starts a
 * worker thread that builds and writes the file. The worker hands results back only through
 * cmdXacNhanTruyenTinText and reBindData, which a UI timer polls to update the button caption and
 * reload the grid.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.UTILS;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.IO;
using System.Threading;
using System.Collections;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.BO.JALTAVO;
using System.Collections.Generic;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.Controls;
namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep
{
    public class ucDulieuDongboTW_Talvovik : UserControl
    {
        private DateTime? _dtNgayNhanHSTu = null;
        private DateTime? _dtNgayNhanHSDen = null;
        /// <summary>
        /// Directory separator placed between the chosen folder and the generated file name, and
        /// again when the zip path is built.
        /// </summary>
        private const string PATH = @"\";
        private const string IMAGE_JP2 = @".jp2";
        /// <summary>
        /// Snapshot of the status radio taken when the export starts: 0 when the "not yet exported"
        /// list was shown, 1 otherwise. The worker reads it, and only at 0 does it mark exported
        /// dossiers with status 34.
        /// </summary>
        private int intTT_XuLy = 0;
        /// <summary>
        /// MaDK and SoHoSo of the rows selected when the export was started. It is set on the UI
        /// thread before the worker starts and read by it.
        /// </summary>
        private List<NguoiLX_HoSoEntity> lstHoSoKetXuat = new List<NguoiLX_HoSoEntity>();
        #region Constructors
        NguoiLX_HoSoEntity _obj = new NguoiLX_HoSoEntity();
        NguoiLX_HoSoEntity objDuyet = new NguoiLX_HoSoEntity();
        string _sUserLogin = string.Empty;
        string _sConnString = string.Empty;

        /// <summary>
        /// Created in the Load handler. BindDataDanhSachHoSoGPLX calls through it, so the list
        /// cannot be queried before Load has run.
        /// </summary>
        GPLX_JALTAVODataContext _dbSoCtx = null;
        /// <summary>
        /// Set to true by the export worker when it finishes or fails. The timer tick reloads the
        /// grid on the UI thread and clears the flag.
        /// </summary>
        bool reBindData = false;
        /// <summary>
        /// Caption the worker wants on the export button. The worker never touches the button
        /// itself; the timer tick copies this value onto it.
        /// </summary>
        string cmdXacNhanTruyenTinText = "Kết x&uất dữ liệu";
        ToolTip toolTip1 = new ToolTip();
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Page index
        /// </summary>
        private int PageIndex
        {
            set;
            get;
        }
        /// <summary>
        /// Row count of the whole filtered result before paging; it is used to build the page list.
        /// </summary>
        private int TotalRows
        {
            set;
            get;
        }
        /// <summary>
        /// Rows per page, parsed from the page-size combo.
        /// </summary>
        private int PageSize
        {
            set;
            get;
        }

        public ucDulieuDongboTW_Talvovik()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Load-time setup. The connection string and data context must exist before any binding,
        /// so they are created before SetThongTinTimKiem and BindDataToDSTrang run.
        /// </summary>
        private void ucQuanLyGPLXChoDBLenTW_Load(object sender, EventArgs e)
        {
            try
            {
                rptLoaiDanhsach_A1.Checked = true;
                rptHinhThucCap_CD.Checked = true;
                rptChuaKetxuatFile.Checked = true;

                _sConnString = Common.GetConnectionString();
                _sUserLogin = _sUserLogin = UserLoginUtils.GetUser(ParentForm);

                _dbSoCtx = new GPLX_JALTAVODataContext(_sConnString);
                _obj.TT_XuLy = "46,47";

                // Overrides the designer value of 3, so the address box offers up to 10
                // suggestions.
                atxtTT_HC.MaxAutocopleteItem = 10;
                atxtTT_HC.DisplayMember = "TenDVHC";  // Hiển thị tên
                atxtTT_HC.ValueMember = "MaDVHC";     // Hiển thị ID - tuỳ vào mục đích sử dụng
                               

                SetThongTinTimKiem();
                // Fills the page-size choices. Its handler is detached while the first entry is
                // selected, so loading does not query the list. The grid fills on the first
                // search, page change or page-size change.
                BindDataToDSTrang();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region Khoi tao cac gia tri mac dinh
        private void SetToolTipAllControl()
        {
        } 
        #endregion

        #region Phan Trang, Load, Bind Du Lieu
        /// <summary>
        /// danh sach trang
        /// </summary>
        private void BindDataToDSTrang()
        {
            // The handler is detached while the items are replaced and index 0 is selected.
            // Without this, the selection would trigger a query during setup. The designer's item
            // list (which includes a non-numeric entry) is discarded here and replaced with
            // numbers only.
            cbxSoBanGhiTrenTrang.SelectedIndexChanged -= cbxSoBanGhiTrenTrang_SelectedIndexChanged;
            cbxSoBanGhiTrenTrang.Items.Clear();
            object[] pageSize = { "20", "30", "40", "50", "100", "200" };
            cbxSoBanGhiTrenTrang.Items.AddRange(pageSize);
            cbxSoBanGhiTrenTrang.SelectedIndex = 0; //It's for Poor Performance when Load big data in First time
            cbxSoBanGhiTrenTrang.SelectedIndexChanged += cbxSoBanGhiTrenTrang_SelectedIndexChanged;
        }

        /// <summary>
        /// Bind du lieu vao DSDuyetHSGPLX
        /// </summary>
        private void BindDataDanhSachHoSoGPLX()
        {
            try
            {
                // The birth-date filter is sent as a yyyyMMdd string, for example 3 December 1985
                // becomes "19851203". When the picker holds no value, an empty string is sent.
                string strNgaySinh = dtpNgaySinh.GetDateTimeNullableValue().HasValue ? dtpNgaySinh.GetDateTimeValue().ToString("yyyyMMdd") : string.Empty;
                // The list type becomes "1", "2" or "3" from the three radios. If none is checked,
                // an empty string is sent.
                string strLoaiDanhSach = "";
                if (rptLoaiDanhsach_A1.Checked)
                    strLoaiDanhSach = "1";
                else
                    if (rptLoaiDanhsach_A2.Checked)
                        strLoaiDanhSach = "2";
                    else
                        if (rptLoaiDanhsach_NN.Checked)
                            strLoaiDanhSach = "3";
                string strHinhThucCap = rptHinhThucCap_CD.Checked ? "1" : "2";
                // The exam-session code is sent only for the "new issue" option and only when the
                // session combo has a value. When BindDSKySatHach found no sessions, the combo's
                // data source is null and an empty code is sent.
                string strMaKySH = (rptHinhThucCap_CM.Checked && cbxKySH.SelectedValue !=null) ? cbxKySH.SelectedValue.ToString() : string.Empty;
                // "1" requests dossiers not yet exported and "2" requests those already exported.
                string strTrangThai = rptChuaKetxuatFile.Checked ? "1" : "2";
                List<usp_BaBT_GetListForSendToTWResult> obj = new List<usp_BaBT_GetListForSendToTWResult>();
                // The procedure returns every matching row. Paging happens below in memory, so
                // each page change runs the full query again.
                obj = _dbSoCtx.usp_BaBT_GetListForSendToTW(strTrangThai ,strLoaiDanhSach,  
                                                            txtSoGPLX.Text.Trim(),
                                                            strMaKySH ,
                                                            strHinhThucCap,
                                                            txtHoVaTen.Text.Trim(),
                                                            txtSoCMT.Text.Trim(), 
                                                            strNgaySinh).Select(q => q).ToList();
                dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
                dgvDanhSachHoSoGPLX.DataSource = null;

                if (obj != null && obj.Count > 0)
                {
                    // TotalRows is only updated when rows come back. An empty result leaves the
                    // previous count label and page list in place but clears the grid.
                    TotalRows = obj.Count;
                    PageSize = int.Parse(cbxSoBanGhiTrenTrang.SelectedItem.ToString());
                    // Skips the rows of the earlier pages. For example, with 45 rows, PageSize 20
                    // and PageIndex 2, Skip(20).Take(20) keeps rows 21–40. At PageIndex 0, before
                    // any page is chosen, the skip count is negative and LINQ treats it as zero.
                    obj = obj.Skip((PageIndex - 1) * PageSize).Take(PageSize).ToList();
                    lblTongSoBanGhi.Text = "Tổng số bản ghi: " + TotalRows.ToString();
                    // PageIndex is taken again from the page combo after slicing. An empty combo
                    // gives SelectedIndex -1, which yields 0 and is corrected to 1. BindPage then
                    // reselects that entry in the freshly built list.
                    PageIndex = cbxTrang.SelectedIndex + 1;

                    if (PageIndex == 0)
                        PageIndex += 1;
                    BindPage();
                    if (obj.Count > 0)
                    {
                        dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
                        dgvDanhSachHoSoGPLX.DataSource = obj;
                    }
                }
                // The export and browse buttons are enabled only while the grid shows rows.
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
                throw;
            }
        }

        private void taoDuLieuTest()
        {
        } 
        #endregion
        
        /// <summary>
        /// Worker-thread body of the export. It loads full details for each captured key, writes
        /// the XML with a header, and marks the dossiers when appropriate. It then zips the file
        /// and signals the timer to reload the grid. Any exception is reported and still sets
        /// reBindData, so the button caption and the grid are restored.
        /// </summary>
        private void threadKetXuatDuLieu()
        {
            try
            {
                cmdXacNhanTruyenTinText = "Đang kết xuất";
                List<NguoiLX_HoSoEntity> lstHoSo = new List<NguoiLX_HoSoEntity>();
                // One detail lookup per selected row, keyed by MaDK and SoHoSo. The keys were read
                // from the grid on the UI thread; a row with an empty key cell throws there, before
                // the export starts.
                foreach (NguoiLX_HoSoEntity hsChon in lstHoSoKetXuat)
                {
                    NguoiLX_HoSoEntity hs = hsChon;
                    // Replaces the key-only entity with the full record the detail query returns.
                    // The XML fields below are read from it.
                    hs = NguoiLX_HoSoBO.SelectThongTinChiTietHSGPLX(hs);
                    lstHoSo.Add(hs);
                }

                // The save folder is read from the text box on this worker thread. The click
                // handler has already rejected an empty path.
                string path = txtPathSave.Text;

                // The transaction code combines the MA_SO_GTVT system parameter, "_99_" and the
                // send time as yyyyMMddHHmmss. It also names the file. The header's record count
                // equals the number of dossiers loaded above.
                HeaderXML header = new HeaderXML()
                {
                    MaGiaoDich = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString() + "_99_" + string.Format("{0:yyyyMMddHHmmss}", DateTime.Now),
                    MaDvGui = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString(),
                    TenDvGui = NORLELIO.GPLX.BO.JALTAVO.DM_DonViGTVTBO.SelectById(new DM_DonViGTVTEntity() { MaDV = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString() }).TenDV,
                    NgayGui = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now),
                    NguoiGui = Utils.GetUser(ParentForm),
                    MaDvNhan = "99", //Talvovik
                    TongSoBanGhi = lstHoSo.Count.ToString(),
                    HinhThucCap = rptHinhThucCap_CM.Checked ? "1" : "2"
                };

                // With folder "D:\KX" and transaction code "M_99_<timestamp>", the file becomes
                // "D:\KX\M_99_<timestamp>.xml".
                path = path + PATH + header.MaGiaoDich + ".xml";
                List<XML.SO2TW.GPLXInfo> lst = new List<XML.SO2TW.GPLXInfo>();
                foreach (NguoiLX_HoSoEntity item in lstHoSo)
                {
                    // One XML entry per dossier. Dates are formatted as yyyy-MM-dd and the full
                    // name is "HoDemNLX TenNLX" with one space. The issuing place, issuing
                    // authority and managing authority all take MaJaltaVo. The portrait is
                    // embedded as Base64 read from the file at DuongDanAnh.
                    XML.SO2TW.GPLXInfo objSO = new XML.SO2TW.GPLXInfo()
                    {
                        SoGPLX = item.SoGPLXTmp,
                        HangGPLX = item.HangGPLX,
                        MaDangKy = item.MaDK,
                        SoHoSo = item.SoHoSo,
                        SoGPLXCu = item.SoGPLXDaCo,
                        NoiCapGPLX = item.MaJaltaVo,
                        NgayCapGPLX = string.Format("{0:yyyy-MM-dd}",item.NgayCapGPLX),
                        CoQuanCapGPLX = item.MaJaltaVo,
                        CoQuanQLGPLX = item.MaJaltaVo,
                        NgayHHGPLX = string.Format("{0:yyyy-MM-dd}", item.NgayHHGPLX),
                        NgayTTGPLX = string.Format("{0:yyyy-MM-dd}", item.NgayQDTT),
                        MoTaVN = item.HangGPLXDaCo, //Hạng giấy phép cũ
                        MoTaEN = item.MaLoaiHs.ToString(),//Loại hồ sơ
                        NguoiKy = "NguoiKy",
                        MaHTCap = item.MaHTCap,
                        NoiHocGPLX = item.MaCSDT,
                        NamHocGPLX = item.NamHocLX.ToString(),
                        AnhChanDung = NORLELIO.GPLX.XML.DAL.XMLUtils.GetBase64StringFromImageFile2(item.DuongDanAnh),
                        HoTenDem = item.HoDemNLX,
                        TenNLX = item.TenNLX,
                        HoVaTen = String.Format("{0} {1}", item.HoDemNLX, item.TenNLX),
                        NgaySinh = item.NgaySinh,
                        MaQuocTich = item.MaQuocTich,
                        NoiCT = item.NoiCT,
                        NoiCTMaDVHC = item.NoiCT_MaDVHC,
                        NoiCTMaDVQL = item.NoiCT_MaDVQL,
                        SoCMT = item.SoCMT,
                        NgayCapCMT = string.Format("{0:yyyy-MM-dd}",item.NgayCapCMT),
                        NoiCapCMT = item.NoiCapCMT,
                        GioiTinh = item.GioiTinh
                    };
                    lst.Add(objSO);
                }

                // Writes the header and entries to the .xml path. If this throws, the status
                // update and zip below are skipped.
                XML.SO2TW.PM5ToPM7.WriteXML(path, header, lst, XML.LoaiXML.PM7ToPM5);

                //Update trạng thái xử lý của hồ sơ chưa kết xuất: Đổi trạng thái xử lý sang 34
                if (intTT_XuLy == 0)
                {
                    // Each exported dossier gets status "34" and is saved through the approval
                    // procedure. This runs before zipping, so a zip failure still leaves the
                    // dossiers marked.
                    foreach (NguoiLX_HoSoEntity item in lstHoSo)
                    {
                        item.TT_XuLy = "34";
                        NguoiLX_HoSoBO.usp_NguoiLX_HoSo_DuyetHSGPLX(item);
                    }
                }

                //Nén file:
                string strDirFolder = Path.GetDirectoryName(path);
                // Builds the zip path beside the XML file with the same base name. For example,
                // "D:\KX\M_99_<timestamp>.xml" yields "D:\KX\M_99_<timestamp>.zip".
                string sF = PATH + Path.GetFileNameWithoutExtension(path);
                string target = string.Format("{0}{1}", strDirFolder, sF + ".zip");
                ZIPUtils.ZipFile(path, target, "");

                //Bind lại dữ liệu lên datagridview
                cmdXacNhanTruyenTinText = "Kết x&uất dữ liệu";
                reBindData = true;
                // Shown from the worker thread. The grid reload happens separately, on the timer's
                // next tick.
                MessageBox.Show("Kết xuất file dữ liệu thành công.", "Thông báo", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                reBindData = true;
                cmdXacNhanTruyenTinText = "Kết x&uất dữ liệu";
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
            }
            
         }
     

        #region Xac Nhan Truyen Tin
        /// <summary>
        /// Handler of the export button. It requires at least one selected row and a save folder,
        /// then asks for confirmation before starting the worker.
        /// </summary>
        private void cmdDuyetHS_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDanhSachHoSoGPLX.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("Bạn chưa chọn hồ sơ để xác nhận truyền tin.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }

                if (txtPathSave.Text == string.Empty)
                {
                    MessageBox.Show("Bạn chưa chọn đường dẫn để lưu file khi kết xuất dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                    cmdBrown.Focus();
                    return;
                }
                if (MessageBox.Show("Bạn có chắc chắn xác nhận để truyền thông tin hồ sơ này không?", "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The status snapshot is taken here on the UI thread, so changing the radio
                    // during an export does not affect it.
                    intTT_XuLy = rptChuaKetxuatFile.Checked ? 0 : 1; //TT_XuLy = 34: Hồ sơ đã kết xuất file xml
                    List<NguoiLX_HoSoEntity> lstChon = new List<NguoiLX_HoSoEntity>();
                    // Only MaDK and SoHoSo are copied from the grid, because the worker must not
                    // read grid rows. The worker then fetches the full records by these keys.
                    foreach (DataGridViewRow row in dgvDanhSachHoSoGPLX.SelectedRows)
                    {
                        NguoiLX_HoSoEntity hs = new NguoiLX_HoSoEntity();
                        hs.MaDK = row.Cells[MaDK.Name].Value.ToString();
                        hs.SoHoSo = row.Cells[SoHoSo.Name].Value.ToString();
                        lstChon.Add(hs);
                    }
                    // Published to the field before the thread starts, so the worker always sees
                    // the complete list.
                    lstHoSoKetXuat = lstChon;
                    Thread thnKetXuatDuLieu = new Thread(new ThreadStart(threadKetXuatDuLieu));
                    thnKetXuatDuLieu.Start();
                    
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
            }
        }
        #endregion
        #region Pagination DataGridView
        /// <summary>
        /// Rebuilds the page combo from Utils.PageList for the current PageSize and TotalRows, then
        /// selects the current page. The change handler is detached meanwhile, so that selecting
        /// the page does not run the query again.
        /// </summary>
        private void BindPage()
        {
            cbxTrang.SelectedIndexChanged -= cbxTrang_SelectedIndexChanged;
            string[] arrPageList = Utils.PageList(PageSize, TotalRows);
            cbxTrang.Items.Clear();
            cbxTrang.Items.AddRange(arrPageList);
            // set selected index and page index
            if (PageIndex <= cbxTrang.Items.Count && PageIndex >= 0)
                cbxTrang.SelectedIndex = PageIndex - 1;
            else
                cbxTrang.SelectedIndex = 0;

            SetButtonPagingStatus();
            cbxTrang.SelectedIndexChanged += cbxTrang_SelectedIndexChanged;
        }

        /// <summary>
        /// Enables the first/previous and next/last buttons from the selected page. On a single
        /// page, index 0 is also the last index, so all four are disabled.
        /// </summary>
        private void SetButtonPagingStatus()
        {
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
        #endregion
        #region Events
        /// <summary>
        /// A page change re-runs the whole query. The null check skips the event raised when the
        /// items are cleared, such as after a page-size change.
        /// </summary>
        private void cbxTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxTrang.SelectedItem == null) return;
                PageIndex = cbxTrang.SelectedIndex + 1;
                SetButtonPagingStatus();
                BindDataDanhSachHoSoGPLX();

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
            }
        }

        /// <summary>
        /// Setting SelectedIndex fires cbxTrang_SelectedIndexChanged, which rebinds. If the first
        /// page is already selected, no event fires and nothing is reloaded.
        /// </summary>
        private void btnTrangDau_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = 0;
            SetButtonPagingStatus();
        }

        private void btnTrangTruoc_Click(object sender, EventArgs e)
        {
            if (cbxTrang.SelectedIndex > 0)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex - 1;
            SetButtonPagingStatus();
        }

        private void btnTrangSau_Click(object sender, EventArgs e)
        {
            if (cbxTrang.SelectedIndex < cbxTrang.Items.Count - 1)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex + 1;
            SetButtonPagingStatus();
        }

        private void btnTrangCuoi_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = cbxTrang.Items.Count - 1;
            SetButtonPagingStatus();
        }

        /// <summary>
        /// A new page size restarts at page 1. Clearing the page list first means
        /// BindDataDanhSachHoSoGPLX finds no selection and rebuilds the list.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxSoBanGhiTrenTrang.SelectedItem == null)
                    return;
                int pz;
                // A non-numeric entry falls back to 10000 rows per page. The list loaded at
                // startup contains only numeric entries.
                if (!int.TryParse(cbxSoBanGhiTrenTrang.SelectedItem.ToString(), out pz))
                {
                    pz = 10000;
                }
                PageSize = pz;
                PageIndex = 1;
                cbxTrang.Items.Clear();
                BindDataDanhSachHoSoGPLX();

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
            }
        } 
        #endregion

        #region Kết xuất File XML
        private void btnBrown_Click(object sender, EventArgs e)
        {
            try
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    txtPathSave.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
            }
        } 
        #endregion
        #region Tìm kiếm

        /// <summary>
        /// F5 reloads the current page. The confirmation message appears even when the list comes
        /// back empty.
        /// </summary>
        private void dgvDanhSachHoSoGPLX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) 
            {
                BindDataDanhSachHoSoGPLX();
                MessageBox.Show("Cập nhật thông tin danh sách thành công.", "Thông báo", MessageBoxButtons.OK);
            }
        }

        private void cmdTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                TimKiem();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
            }
        }

        private bool CheckDieuKienTimKiem()
        {
            return false;
        }

        private void TimKiem()
        {
            try
            {
                BindDataDanhSachHoSoGPLX();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
            }
        }

        /// <summary>
        /// Fills the hidden unit code and name from the MA_SO_GTVT parameter and resets the
        /// issue-form filter to "renewal". The session combo is hidden.
        /// </summary>
        private void SetThongTinTimKiem()
        {
            txtHoVaTen.Focus();
            txtMaJaltaVo.Text = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString();
            txtTenJaltaVo.Text = NORLELIO.GPLX.BO.JALTAVO.DM_DonViGTVTBO.SelectById(new DM_DonViGTVTEntity { MaDV = txtMaJaltaVo.Text.Trim() }).TenDV;
            rptHinhThucCap_CD.Checked = true;
            rptHinhThucCap_CM.Checked = false;
            lblKySH.Visible = false;
            cbxKySH.Visible = false;

            // The issue-form radio has just been set to "renewal", so when called from here the
            // first branch is taken.
            if (rptHinhThucCap_CD.Checked)
            {
                _obj.MaKySH = null;
                _obj.MaHTCap = "CD_CA,CD_EN,CD_L2,CD_QD,CD_VN,CL_EN,CL_VN";
            }
            else
            {
                _obj.MaKySH = cbxKySH.SelectedValue.ToString().Trim();
                _obj.MaHTCap = "CM_EN,CM_VN";
            }
        }

        private void rdbHinhThucCap_CapDL_CheckedChanged(object sender, EventArgs e)
        {
            if (rptHinhThucCap_CD.Checked)
            {
                rptHinhThucCap_CD.Checked = true;
                rptHinhThucCap_CM.Checked = false;
                lblKySH.Visible = false;
                cbxKySH.Visible = false;
            }
        }

        /// <summary>
        /// Switching to "new issue" fills the session combo from one of two procedures, depending
        /// on whether the exported or not-exported status is selected, and then shows the combo.
        /// </summary>
        private void rdbHinThucCap_CapMoi_CheckedChanged(object sender, EventArgs e)
        {
            if (rptHinhThucCap_CM.Checked)
            {
                if (rptChuaKetxuatFile.Checked)
                    BindDSKySatHach();
                else
                    BindDSKySatHach_DaKetXuatDL();
                rptHinhThucCap_CD.Checked = false;
                rptHinhThucCap_CM.Checked = true;
                lblKySH.Visible = true;
                cbxKySH.Visible = true;
            }
        }

        /// <summary>
        /// Fills the session combo with the distinct session codes of not-yet-exported dossiers.
        /// Each code is both the displayed key and the value. With no sessions, the data source is
        /// cleared, which makes SelectedValue null.
        /// </summary>
        private void BindDSKySatHach()
        {

            try
            {
                ArrayList arrListCtrl = new ArrayList();
                List<NguoiLX_HoSoEntity> lstKySH = NguoiLX_HoSoBO.usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH().ToList();
                foreach (NguoiLX_HoSoEntity item in lstKySH)
                {
                    DictionaryEntry dicKeyValue = new DictionaryEntry(item.MaKySH, item.MaKySH);
                    arrListCtrl.Add(dicKeyValue);
                }
                if (arrListCtrl.Count > 0)
                {
                    cbxKySH.DataSource = arrListCtrl;
                    cbxKySH.DisplayMember = "Key";
                    cbxKySH.ValueMember = "Value";

                }
                else
                {
                    cbxKySH.DataSource = null;
                }


            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
            }
        }
        /// <summary>
        /// Same as BindDSKySatHach, but lists sessions of dossiers already exported.
        /// </summary>
        private void BindDSKySatHach_DaKetXuatDL()
        {

            try
            {
                ArrayList arrListCtrl = new ArrayList();
                List<NguoiLX_HoSoEntity> lstKySH = NguoiLX_HoSoBO.usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDL().ToList();
                foreach (NguoiLX_HoSoEntity item in lstKySH)
                {
                    DictionaryEntry dicKeyValue = new DictionaryEntry(item.MaKySH, item.MaKySH);
                    arrListCtrl.Add(dicKeyValue);
                }
                if (arrListCtrl.Count > 0)
                {
                    cbxKySH.DataSource = arrListCtrl;
                    cbxKySH.DisplayMember = "Key";
                    cbxKySH.ValueMember = "Value";

                }
                else
                {
                    cbxKySH.DataSource = null;
                }


            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
            }
        }

        private void cbxTrangThaiXuLy_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on the UI thread, so it is the only place worker results reach the controls. The
        /// caption is copied on every tick. The grid reloads once per reBindData signal, with the
        /// timer paused during the reload.
        /// </summary>
        private void timerReBindData_Tick(object sender, EventArgs e)
        {
            cmdXacNhanTruyenTin.Text = cmdXacNhanTruyenTinText;
            if (reBindData)
            {
                timerReBindData.Stop();
                BindDataDanhSachHoSoGPLX();
                reBindData = false;
                timerReBindData.Start();
            }
        }

        #endregion
        #region Hien thi thong tin chi tiet
        /// <summary>
        /// Đổ dữ liệu chi tiết thông tin hồ sơ khi click vào dòng ghi trên grid (kéo lên hoặc xuống)
        /// </summary>
        private void dgvDanhSachHoSoGPLX_SelectionChanged(object sender, EventArgs e)
        {

            try
            {
                SetEmptyDetailInfor();
                if (dgvDanhSachHoSoGPLX.SelectedRows.Count > 0 && dgvDanhSachHoSoGPLX.SelectedRows.Count > 0)
                {
                    NguoiLX_HoSoEntity obj = new NguoiLX_HoSoEntity();
                    obj.MaDK = dgvDanhSachHoSoGPLX.SelectedRows[0].Cells[MaDK.Name].Value.ToString();
                    obj.SoHoSo = dgvDanhSachHoSoGPLX.SelectedRows[0].Cells[SoHoSo.Name].Value.ToString();
                    obj = NguoiLX_HoSoBO.usp_NguoiLX_HoSo_ThongTinChiTiet_PM5(obj);
                    txtHoVaTen_Detail.Text = obj.HoVaTen;
                    txtSoGPLX_Detail.Text = obj.SoGPLXTmp;
                    txtHangGPLX_Detail.Text = obj.HangGPLX;
                    // An 8-character birth date is treated as yyyyMMdd. For example, "19851203"
                    // becomes "1985-12-03" before parsing. Any other length shows
                    // DateTime.MinValue.
                    if (obj.NgaySinh.Length == 8)
                    {

                        dtpNgaySinh_Detail.SetDateTimeNullableValue(Convert.ToDateTime(obj.NgaySinh.Substring(0, 4) + "-" + obj.NgaySinh.Substring(4, 2) + "-" + obj.NgaySinh.Substring(6, 2)));
                    }
                    else
                    {
                        dtpNgaySinh_Detail.SetDateTimeNullableValue(DateTime.MinValue);
                    }

                    txtSoCMT_Detail.Text = obj.SoCMT;
                    // "M" or "F" in any case selects the matching radio. Any other value leaves
                    // both unchecked.
                    if (obj.GioiTinh.ToUpper() == "M")
                    {
                        rdbNam.Checked = true;
                        rdbNu.Checked = false;
                    }
                    else
                        if (obj.GioiTinh.ToUpper() == "F")
                        {
                            rdbNam.Checked = false;
                            rdbNu.Checked = true;
                        }
                        else
                        {
                            rdbNam.Checked = false;
                            rdbNu.Checked = false;
                        }

                    string strPathAnh = obj.DuongDanAnh;

                    if (!string.IsNullOrEmpty(strPathAnh))
                    {
                        ptbAnh.Image = FreeImageLib.jp2ToBitmap(strPathAnh);
                        ptbAnh.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    else
                    {
                        ptbAnh.Image = null;
                        ptbAnh.SizeMode = PictureBoxSizeMode.StretchImage;
                    }

                    // Loads the address suggestions for the record's administrative unit code and
                    // shows the first returned row. If the lookup fails, LoadDataToAtxt returns
                    // null and reading Rows[0] throws into the catch. An empty result throws there
                    // as well. Either way, the detailed address and nationality are left empty.
                    DataTable dt = LoadDataToAtxt(obj.NoiCT_MaDVHC, ref atxtTT_HC);
                    atxtTT_HC.Value = dt.Rows[0];

                    txtTT_ChiTiet.Text = obj.NoiCT;
                    DM_QuocTichEntity objQuocTich = new DM_QuocTichEntity();
                    objQuocTich.Ma = obj.MaQuocTich;
                    objQuocTich = DM_QuocTichBO.SelectById(objQuocTich);
                    txtQuocTich_Detail.Text = objQuocTich.TenVN;

                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
            }
        }

        /// <summary>
        /// Clears the text, date, address and photo fields before a new dossier is shown.
        /// </summary>
        private void SetEmptyDetailInfor()
        {
            txtHoVaTen_Detail.Text = string.Empty;
            txtSoCMT_Detail.Text = string.Empty;
            txtHangGPLX_Detail.Text = string.Empty;
            txtSoGPLX_Detail.Text = string.Empty;
            dtpNgaySinh_Detail.SetDateTimeValue(DateTime.MinValue);
            atxtTT_HC.Text = string.Empty;
            txtTT_ChiTiet.Text = string.Empty;
            ptbAnh.Image = null;
            ptbAnh.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        /// <summary>
        /// Đổ dữ liệu chi tiết thông tin hồ sơ khi click vào dòng ghi trên grid (cùng 1 dòng)
        /// </summary>
        private void dgvDanhSachHoSoGPLX_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                SetEmptyDetailInfor();
                // Header clicks report row -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    NguoiLX_HoSoEntity obj = new NguoiLX_HoSoEntity();
                    obj.MaDK = dgvDanhSachHoSoGPLX.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    obj.SoHoSo = dgvDanhSachHoSoGPLX.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                    obj = NguoiLX_HoSoBO.usp_NguoiLX_HoSo_ThongTinChiTiet_PM5(obj);
                    txtHoVaTen_Detail.Text = obj.HoVaTen;
                    txtSoGPLX_Detail.Text = obj.SoGPLXTmp;
                    txtHoVaTen_Detail.Text = obj.HoVaTen;
                    if (obj.NgaySinh.Length == 8)
                    {

                        dtpNgaySinh_Detail.SetDateTimeNullableValue(Convert.ToDateTime(obj.NgaySinh.Substring(0, 4) + "-" + obj.NgaySinh.Substring(4, 2) + "-" + obj.NgaySinh.Substring(6, 2)));
                    }
                    else
                    {
                        dtpNgaySinh_Detail.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    txtSoCMT_Detail.Text = obj.SoCMT;
                    txtHangGPLX_Detail.Text = obj.HangGPLX;
                    txtSoGPLX_Detail.Text = obj.SoGPLXTmp;

                    if (obj.GioiTinh.ToUpper() == "M")
                    {
                        rdbNam.Checked = true;
                        rdbNu.Checked = false;
                    }
                    else
                        if (obj.GioiTinh.ToUpper() == "F")
                        {
                            rdbNam.Checked = false;
                            rdbNu.Checked = true;
                        }
                        else
                        {
                            rdbNam.Checked = false;
                            rdbNu.Checked = false;
                        }

                    string strPathAnh = obj.DuongDanAnh;

                    if (!string.IsNullOrEmpty(strPathAnh))
                    {
                        ptbAnh.Image = FreeImageLib.jp2ToBitmap(strPathAnh);
                        ptbAnh.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    else
                    {
                        ptbAnh.Image = null;
                        ptbAnh.SizeMode = PictureBoxSizeMode.StretchImage;
                    }

                    DataTable dt = LoadDataToAtxt(obj.NoiCT_MaDVHC, ref atxtTT_HC);
                    atxtTT_HC.Value = dt.Rows[0];

                    txtTT_ChiTiet.Text = obj.NoiCT;
                    DM_QuocTichEntity objQuocTich = new DM_QuocTichEntity();
                    objQuocTich.Ma = obj.MaQuocTich;
                    objQuocTich = DM_QuocTichBO.SelectById(objQuocTich);
                    txtQuocTich_Detail.Text = objQuocTich.TenVN;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
            }
        }
        #endregion
        #region Tim Kiem

        private void txtHoVaTen_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                TimKiem();
            }
        }

        private void txtSoCMT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                TimKiem();
            }
        }

        private void cbxHangGPLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                TimKiem();
            }
        }

        private void dtpNgaySinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                TimKiem();
            }
        }

        private void ntxNamSinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                TimKiem();
            }
        }

        private void dtpNhanHSTuNgay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                TimKiem();
            }
        }

        private void dtpNhanHSDenNgay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                TimKiem();
            }
        }

        private void cbxTrangThaiXuLy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                TimKiem();
            }
        }

        private void txtSoGPLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                TimKiem();
            }
        }

        private void txtSoHS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                TimKiem();
            }
        }

        private void cbxKySH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                TimKiem();
            }
        }

        /// <summary>
        /// Each status radio sets its partner to the opposite state, so exactly one of the pair
        /// stays checked.
        /// </summary>
        private void rptChuaKetxuatFile_Click(object sender, EventArgs e)
        {
            rptDaKetxuatFile.Checked = !rptChuaKetxuatFile.Checked;
        }

        private void rptDaKetxuatFile_Click(object sender, EventArgs e)
        {
            rptChuaKetxuatFile.Checked = !rptDaKetxuatFile.Checked;
        }

        /// <summary>
        /// After a click the clicked radio is checked, so both other list-type radios are set to
        /// unchecked.
        /// </summary>
        private void rptLoaiDanhsach_A1_Click(object sender, EventArgs e)
        {
            rptLoaiDanhsach_A2.Checked = !rptLoaiDanhsach_A1.Checked;
            rptLoaiDanhsach_NN.Checked = !rptLoaiDanhsach_A1.Checked;
        }

        private void rptLoaiDanhsach_A2_Click(object sender, EventArgs e)
        {
            rptLoaiDanhsach_A1.Checked = !rptLoaiDanhsach_A2.Checked;
            rptLoaiDanhsach_NN.Checked = !rptLoaiDanhsach_A2.Checked;
        }

        private void rptLoaiDanhsach_NN_Click(object sender, EventArgs e)
        {
            rptLoaiDanhsach_A2.Checked = !rptLoaiDanhsach_NN.Checked;
            rptLoaiDanhsach_A1.Checked = !rptLoaiDanhsach_NN.Checked;
        } 
        #endregion

        private DataTable LoadDataToAtxt(string key, ref AutoCompleteTextBox atxt)
        {
            SqlConnection cnn = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                cnn = new SqlConnection(Common.GetConnectionString());
                cnn.Open();
                SqlCommand cmd = new SqlCommand("usp_DuyetHoSoCapDoi_LayDiaChiDVHC", cnn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@p_Ten", key);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dtbl = new DataTable();
                da.Fill(dtbl);
                atxt.DataSource = dtbl;
                return dtbl;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
                return null;
            }
            finally
            {
                if (cnn != null && cnn.State != ConnectionState.Closed)
                {
                    cnn.Close();

                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the rebind timer, and then the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the search panel, the paged grid, the detail panel and the export
        /// bar. The rebind timer is created enabled with the default interval, so it starts ticking
        /// as soon as the control is built.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDulieuDongboTW_Talvovik));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.xpPanel1 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar_KetxuatDulieu = new System.Windows.Forms.ToolStripProgressBar();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtQuocTich_Detail = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.rdbNu = new System.Windows.Forms.RadioButton();
            this.rdbNam = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.atxtTT_HC = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.txtTT_ChiTiet = new System.Windows.Forms.TextBox();
            this.txtSoGPLX_Detail = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.dtpNgaySinh_Detail = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.txtHangGPLX_Detail = new System.Windows.Forms.TextBox();
            this.txtSoCMT_Detail = new System.Windows.Forms.TextBox();
            this.txtHoVaTen_Detail = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblNgaySinh = new System.Windows.Forms.Label();
            this.lblHoVaTen = new System.Windows.Forms.Label();
            this.ptbAnh = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lblTongSoBanGhi = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lbSoBGTrenTrang = new System.Windows.Forms.ToolStripLabel();
            this.cbxSoBanGhiTrenTrang = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTrangDau = new System.Windows.Forms.ToolStripButton();
            this.btnTrangTruoc = new System.Windows.Forms.ToolStripButton();
            this.cbxTrang = new System.Windows.Forms.ToolStripComboBox();
            this.btnTrangSau = new System.Windows.Forms.ToolStripButton();
            this.btnTrangCuoi = new System.Windows.Forms.ToolStripButton();
            this.dgvDanhSachHoSoGPLX = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaJaltaVo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenJaltaVo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoGPLXTmp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenLoaiHS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoHoSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaCSDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenCSDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDVNhanHSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenDVNhanHSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenDVHocLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdXacNhanTruyenTin = new System.Windows.Forms.Button();
            this.cmdBrown = new System.Windows.Forms.Button();
            this.txtPathSave = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rptDaKetxuatFile = new System.Windows.Forms.RadioButton();
            this.rptChuaKetxuatFile = new System.Windows.Forms.RadioButton();
            this.grbHinhThucCap = new System.Windows.Forms.GroupBox();
            this.rptHinhThucCap_CD = new System.Windows.Forms.RadioButton();
            this.rptHinhThucCap_CM = new System.Windows.Forms.RadioButton();
            this.cbxKySH = new System.Windows.Forms.ComboBox();
            this.lblKySH = new System.Windows.Forms.Label();
            this.grbLoaiDanhSach = new System.Windows.Forms.GroupBox();
            this.rptLoaiDanhsach_NN = new System.Windows.Forms.RadioButton();
            this.rptLoaiDanhsach_A2 = new System.Windows.Forms.RadioButton();
            this.rptLoaiDanhsach_A1 = new System.Windows.Forms.RadioButton();
            this.txtHoVaTen = new System.Windows.Forms.TextBox();
            this.txtTenJaltaVo = new System.Windows.Forms.TextBox();
            this.dtpNgaySinh = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdTimKiem = new System.Windows.Forms.Button();
            this.txtSoGPLX = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMaJaltaVo = new System.Windows.Forms.TextBox();
            this.txtSoCMT = new System.Windows.Forms.TextBox();
            this.lblSoCMT = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.timerReBindData = new System.Windows.Forms.Timer(this.components);
            this.xpPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbAnh)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachHoSoGPLX)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grbHinhThucCap.SuspendLayout();
            this.grbLoaiDanhSach.SuspendLayout();
            this.SuspendLayout();
            // 
            // xpPanel1
            // 
            this.xpPanel1.AllowCollapse = false;
            this.xpPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanel1.Caption = "Hồ sơ chờ đối sánh, xác thực với CSDL GPLX TW ";
            this.xpPanel1.Controls.Add(this.statusStrip1);
            this.xpPanel1.Controls.Add(this.groupBox5);
            this.xpPanel1.Controls.Add(this.groupBox2);
            this.xpPanel1.Controls.Add(this.groupBox3);
            this.xpPanel1.Controls.Add(this.groupBox1);
            this.xpPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpPanel1.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanel1.Icon")));
            this.xpPanel1.Location = new System.Drawing.Point(0, 0);
            this.xpPanel1.Name = "xpPanel1";
            this.xpPanel1.ShowIcon = true;
            this.xpPanel1.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.None;
            this.xpPanel1.Size = new System.Drawing.Size(797, 600);
            this.xpPanel1.TabIndex = 3;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar_KetxuatDulieu});
            this.statusStrip1.Location = new System.Drawing.Point(0, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(797, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar_KetxuatDulieu
            // 
            this.toolStripProgressBar_KetxuatDulieu.Name = "toolStripProgressBar_KetxuatDulieu";
            this.toolStripProgressBar_KetxuatDulieu.Size = new System.Drawing.Size(100, 16);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.txtQuocTich_Detail);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.rdbNu);
            this.groupBox5.Controls.Add(this.rdbNam);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.atxtTT_HC);
            this.groupBox5.Controls.Add(this.txtTT_ChiTiet);
            this.groupBox5.Controls.Add(this.txtSoGPLX_Detail);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.dtpNgaySinh_Detail);
            this.groupBox5.Controls.Add(this.txtHangGPLX_Detail);
            this.groupBox5.Controls.Add(this.txtSoCMT_Detail);
            this.groupBox5.Controls.Add(this.txtHoVaTen_Detail);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.lblNgaySinh);
            this.groupBox5.Controls.Add(this.lblHoVaTen);
            this.groupBox5.Controls.Add(this.ptbAnh);
            this.groupBox5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox5.Location = new System.Drawing.Point(389, 161);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(403, 366);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Chi tiết hồ sơ";
            // 
            // txtQuocTich_Detail
            // 
            this.txtQuocTich_Detail.BackColor = System.Drawing.Color.White;
            this.txtQuocTich_Detail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuocTich_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtQuocTich_Detail.Location = new System.Drawing.Point(95, 132);
            this.txtQuocTich_Detail.Name = "txtQuocTich_Detail";
            this.txtQuocTich_Detail.ReadOnly = true;
            this.txtQuocTich_Detail.Size = new System.Drawing.Size(178, 20);
            this.txtQuocTich_Detail.TabIndex = 52;
            this.txtQuocTich_Detail.Tag = "1";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(7, 137);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 13);
            this.label12.TabIndex = 51;
            this.label12.Text = "Quốc tịch:";
            // 
            // rdbNu
            // 
            this.rdbNu.AutoSize = true;
            this.rdbNu.Enabled = false;
            this.rdbNu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbNu.ForeColor = System.Drawing.Color.Black;
            this.rdbNu.Location = new System.Drawing.Point(159, 164);
            this.rdbNu.Name = "rdbNu";
            this.rdbNu.Size = new System.Drawing.Size(39, 17);
            this.rdbNu.TabIndex = 6;
            this.rdbNu.TabStop = true;
            this.rdbNu.Text = "Nữ";
            this.rdbNu.UseVisualStyleBackColor = true;
            // 
            // rdbNam
            // 
            this.rdbNam.AutoSize = true;
            this.rdbNam.Enabled = false;
            this.rdbNam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbNam.ForeColor = System.Drawing.Color.Black;
            this.rdbNam.Location = new System.Drawing.Point(95, 164);
            this.rdbNam.Name = "rdbNam";
            this.rdbNam.Size = new System.Drawing.Size(47, 17);
            this.rdbNam.TabIndex = 5;
            this.rdbNam.TabStop = true;
            this.rdbNam.Text = "Nam";
            this.rdbNam.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(7, 223);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 13);
            this.label15.TabIndex = 50;
            this.label15.Text = "Địa chỉ chi tiết:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(7, 193);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 13);
            this.label13.TabIndex = 49;
            this.label13.Text = "Địa chỉ:";
            // 
            // atxtTT_HC
            // 
            this.atxtTT_HC.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.DATASOURCE;
            this.atxtTT_HC.BackColor = System.Drawing.Color.White;
            this.atxtTT_HC.DataSource = null;
            this.atxtTT_HC.DisplayMember = null;
            this.atxtTT_HC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.atxtTT_HC.ForeColor = System.Drawing.Color.Black;
            this.atxtTT_HC.Location = new System.Drawing.Point(95, 190);
            this.atxtTT_HC.MaxAutocopleteItem = 3;
            this.atxtTT_HC.MaxLength = 156;
            this.atxtTT_HC.Name = "atxtTT_HC";
            this.atxtTT_HC.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxtTT_HC.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtTT_HC.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtTT_HC.PopupWidth = 360;
            this.atxtTT_HC.ReadOnly = true;
            this.atxtTT_HC.Size = new System.Drawing.Size(301, 20);
            this.atxtTT_HC.TabIndex = 8;
            this.atxtTT_HC.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.SoQuanMaDinhAndDiaChi;
            this.atxtTT_HC.Value = null;
            this.atxtTT_HC.ValueMember = null;
            // 
            // txtTT_ChiTiet
            // 
            this.txtTT_ChiTiet.BackColor = System.Drawing.Color.White;
            this.txtTT_ChiTiet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTT_ChiTiet.ForeColor = System.Drawing.Color.Black;
            this.txtTT_ChiTiet.Location = new System.Drawing.Point(95, 220);
            this.txtTT_ChiTiet.MaxLength = 50;
            this.txtTT_ChiTiet.Name = "txtTT_ChiTiet";
            this.txtTT_ChiTiet.ReadOnly = true;
            this.txtTT_ChiTiet.Size = new System.Drawing.Size(301, 20);
            this.txtTT_ChiTiet.TabIndex = 9;
            // 
            // txtSoGPLX_Detail
            // 
            this.txtSoGPLX_Detail.BackColor = System.Drawing.Color.White;
            this.txtSoGPLX_Detail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoGPLX_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtSoGPLX_Detail.Location = new System.Drawing.Point(95, 99);
            this.txtSoGPLX_Detail.Name = "txtSoGPLX_Detail";
            this.txtSoGPLX_Detail.ReadOnly = true;
            this.txtSoGPLX_Detail.Size = new System.Drawing.Size(178, 20);
            this.txtSoGPLX_Detail.TabIndex = 4;
            this.txtSoGPLX_Detail.Tag = "1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(7, 101);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 13);
            this.label14.TabIndex = 43;
            this.label14.Text = "Số GPLX:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(7, 168);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 13);
            this.label16.TabIndex = 41;
            this.label16.Text = "Giới tính:";
            // 
            // dtpNgaySinh_Detail
            // 
            this.dtpNgaySinh_Detail.DateTime = new System.DateTime(0L);
            this.dtpNgaySinh_Detail.Enabled = false;
            this.dtpNgaySinh_Detail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinh_Detail.ForeColor = System.Drawing.Color.Black;
            this.dtpNgaySinh_Detail.Location = new System.Drawing.Point(279, 160);
            this.dtpNgaySinh_Detail.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgaySinh_Detail.Name = "dtpNgaySinh_Detail";
            this.dtpNgaySinh_Detail.Size = new System.Drawing.Size(87, 21);
            this.dtpNgaySinh_Detail.TabIndex = 7;
            this.dtpNgaySinh_Detail.Value = new System.DateTime(0L);
            // 
            // txtHangGPLX_Detail
            // 
            this.txtHangGPLX_Detail.BackColor = System.Drawing.Color.White;
            this.txtHangGPLX_Detail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHangGPLX_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtHangGPLX_Detail.Location = new System.Drawing.Point(95, 69);
            this.txtHangGPLX_Detail.Name = "txtHangGPLX_Detail";
            this.txtHangGPLX_Detail.ReadOnly = true;
            this.txtHangGPLX_Detail.Size = new System.Drawing.Size(178, 20);
            this.txtHangGPLX_Detail.TabIndex = 3;
            this.txtHangGPLX_Detail.Tag = "1";
            // 
            // txtSoCMT_Detail
            // 
            this.txtSoCMT_Detail.BackColor = System.Drawing.Color.White;
            this.txtSoCMT_Detail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoCMT_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtSoCMT_Detail.Location = new System.Drawing.Point(95, 42);
            this.txtSoCMT_Detail.Name = "txtSoCMT_Detail";
            this.txtSoCMT_Detail.ReadOnly = true;
            this.txtSoCMT_Detail.Size = new System.Drawing.Size(178, 20);
            this.txtSoCMT_Detail.TabIndex = 2;
            this.txtSoCMT_Detail.Tag = "1";
            // 
            // txtHoVaTen_Detail
            // 
            this.txtHoVaTen_Detail.BackColor = System.Drawing.Color.White;
            this.txtHoVaTen_Detail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoVaTen_Detail.ForeColor = System.Drawing.Color.Black;
            this.txtHoVaTen_Detail.Location = new System.Drawing.Point(95, 14);
            this.txtHoVaTen_Detail.Name = "txtHoVaTen_Detail";
            this.txtHoVaTen_Detail.ReadOnly = true;
            this.txtHoVaTen_Detail.Size = new System.Drawing.Size(178, 20);
            this.txtHoVaTen_Detail.TabIndex = 1;
            this.txtHoVaTen_Detail.Tag = "1";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(7, 71);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 13);
            this.label17.TabIndex = 25;
            this.label17.Text = "Hạng GPLX:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(7, 44);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 13);
            this.label18.TabIndex = 23;
            this.label18.Text = "Số CMT:";
            // 
            // lblNgaySinh
            // 
            this.lblNgaySinh.AutoSize = true;
            this.lblNgaySinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgaySinh.ForeColor = System.Drawing.Color.Black;
            this.lblNgaySinh.Location = new System.Drawing.Point(216, 166);
            this.lblNgaySinh.Name = "lblNgaySinh";
            this.lblNgaySinh.Size = new System.Drawing.Size(57, 13);
            this.lblNgaySinh.TabIndex = 22;
            this.lblNgaySinh.Text = "Ngày sinh:";
            // 
            // lblHoVaTen
            // 
            this.lblHoVaTen.AutoSize = true;
            this.lblHoVaTen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoVaTen.ForeColor = System.Drawing.Color.Black;
            this.lblHoVaTen.Location = new System.Drawing.Point(7, 16);
            this.lblHoVaTen.Name = "lblHoVaTen";
            this.lblHoVaTen.Size = new System.Drawing.Size(57, 13);
            this.lblHoVaTen.TabIndex = 21;
            this.lblHoVaTen.Text = "Họ và tên:";
            // 
            // ptbAnh
            // 
            this.ptbAnh.Location = new System.Drawing.Point(279, 14);
            this.ptbAnh.Name = "ptbAnh";
            this.ptbAnh.Size = new System.Drawing.Size(117, 140);
            this.ptbAnh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ptbAnh.TabIndex = 14;
            this.ptbAnh.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Controls.Add(this.dgvDanhSachHoSoGPLX);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(3, 161);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(380, 366);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Danh sách hồ sơ chờ đối sánh, xác thực với CSDL GPLX TW";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblTongSoBanGhi,
            this.toolStripSeparator3,
            this.lbSoBGTrenTrang,
            this.cbxSoBanGhiTrenTrang,
            this.toolStripSeparator4,
            this.btnTrangDau,
            this.btnTrangTruoc,
            this.cbxTrang,
            this.btnTrangSau,
            this.btnTrangCuoi});
            this.toolStrip1.Location = new System.Drawing.Point(3, 16);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(374, 26);
            this.toolStrip1.TabIndex = 116;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // lblTongSoBanGhi
            // 
            this.lblTongSoBanGhi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTongSoBanGhi.Name = "lblTongSoBanGhi";
            this.lblTongSoBanGhi.Size = new System.Drawing.Size(83, 23);
            this.lblTongSoBanGhi.Text = "Tổng số bản ghi";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // lbSoBGTrenTrang
            // 
            this.lbSoBGTrenTrang.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoBGTrenTrang.Name = "lbSoBGTrenTrang";
            this.lbSoBGTrenTrang.Size = new System.Drawing.Size(95, 23);
            this.lbSoBGTrenTrang.Text = "Số bản ghi / Trang";
            // 
            // cbxSoBanGhiTrenTrang
            // 
            this.cbxSoBanGhiTrenTrang.AutoSize = false;
            this.cbxSoBanGhiTrenTrang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSoBanGhiTrenTrang.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbxSoBanGhiTrenTrang.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSoBanGhiTrenTrang.Items.AddRange(new object[] {
            "20",
            "50",
            "100",
            "500",
            "1000",
            "Tất cả"});
            this.cbxSoBanGhiTrenTrang.Name = "cbxSoBanGhiTrenTrang";
            this.cbxSoBanGhiTrenTrang.Size = new System.Drawing.Size(70, 21);
            this.cbxSoBanGhiTrenTrang.SelectedIndexChanged += new System.EventHandler(this.cbxSoBanGhiTrenTrang_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 26);
            // 
            // btnTrangDau
            // 
            this.btnTrangDau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangDau.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangDau.Image")));
            this.btnTrangDau.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangDau.Name = "btnTrangDau";
            this.btnTrangDau.Size = new System.Drawing.Size(23, 23);
            this.btnTrangDau.Text = "Về trang đầu";
            this.btnTrangDau.ToolTipText = "Về trang đầu";
            this.btnTrangDau.Click += new System.EventHandler(this.btnTrangDau_Click);
            // 
            // btnTrangTruoc
            // 
            this.btnTrangTruoc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangTruoc.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangTruoc.Image")));
            this.btnTrangTruoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangTruoc.Name = "btnTrangTruoc";
            this.btnTrangTruoc.Size = new System.Drawing.Size(23, 23);
            this.btnTrangTruoc.Text = "Quay lại trang trước";
            this.btnTrangTruoc.ToolTipText = "Quay lại trang trước";
            this.btnTrangTruoc.Click += new System.EventHandler(this.btnTrangTruoc_Click);
            // 
            // cbxTrang
            // 
            this.cbxTrang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTrang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxTrang.Items.AddRange(new object[] {
            "1"});
            this.cbxTrang.Name = "cbxTrang";
            this.cbxTrang.Size = new System.Drawing.Size(87, 22);
            this.cbxTrang.SelectedIndexChanged += new System.EventHandler(this.cbxTrang_SelectedIndexChanged);
            // 
            // btnTrangSau
            // 
            this.btnTrangSau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangSau.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangSau.Image")));
            this.btnTrangSau.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangSau.Name = "btnTrangSau";
            this.btnTrangSau.Size = new System.Drawing.Size(23, 20);
            this.btnTrangSau.Text = "Sang trang tiếp";
            this.btnTrangSau.Click += new System.EventHandler(this.btnTrangSau_Click);
            // 
            // btnTrangCuoi
            // 
            this.btnTrangCuoi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTrangCuoi.Image = ((System.Drawing.Image)(resources.GetObject("btnTrangCuoi.Image")));
            this.btnTrangCuoi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrangCuoi.Name = "btnTrangCuoi";
            this.btnTrangCuoi.Size = new System.Drawing.Size(23, 20);
            this.btnTrangCuoi.Text = "Chuyển đến trang cuối";
            this.btnTrangCuoi.Click += new System.EventHandler(this.btnTrangCuoi_Click);
            // 
            // dgvDanhSachHoSoGPLX
            // 
            this.dgvDanhSachHoSoGPLX.AllowUserToAddRows = false;
            this.dgvDanhSachHoSoGPLX.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDanhSachHoSoGPLX.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDanhSachHoSoGPLX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDanhSachHoSoGPLX.AutoFormatColumn = false;
            this.dgvDanhSachHoSoGPLX.AutoGenerateCheckBoxColumn = false;
            this.dgvDanhSachHoSoGPLX.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            this.dgvDanhSachHoSoGPLX.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvDanhSachHoSoGPLX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanhSachHoSoGPLX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDanhSachHoSoGPLX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.HoVaTen,
            this.MaJaltaVo,
            this.TenJaltaVo,
            this.SoGPLXTmp,
            this.HangGPLX,
            this.MaDK,
            this.TenLoaiHS,
            this.SoHoSo,
            this.MaCSDT,
            this.TenCSDT,
            this.MaDVNhanHSo,
            this.TenDVNhanHSo,
            this.TenDVHocLX});
            this.dgvDanhSachHoSoGPLX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvDanhSachHoSoGPLX.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDanhSachHoSoGPLX.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvDanhSachHoSoGPLX.HeaderCheckBox = null;
            this.dgvDanhSachHoSoGPLX.Location = new System.Drawing.Point(7, 46);
            this.dgvDanhSachHoSoGPLX.Name = "dgvDanhSachHoSoGPLX";
            this.dgvDanhSachHoSoGPLX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvDanhSachHoSoGPLX.RowHeadersVisible = false;
            this.dgvDanhSachHoSoGPLX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanhSachHoSoGPLX.Size = new System.Drawing.Size(367, 314);
            this.dgvDanhSachHoSoGPLX.TabIndex = 16;
            this.dgvDanhSachHoSoGPLX.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDanhSachHoSoGPLX_CellMouseClick);
            this.dgvDanhSachHoSoGPLX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDanhSachHoSoGPLX_KeyDown);
            this.dgvDanhSachHoSoGPLX.SelectionChanged += new System.EventHandler(this.dgvDanhSachHoSoGPLX_SelectionChanged);
            // 
            // STT
            // 
            this.STT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 50;
            // 
            // HoVaTen
            // 
            this.HoVaTen.DataPropertyName = "HoVaTen";
            this.HoVaTen.HeaderText = "Họ và tên";
            this.HoVaTen.MinimumWidth = 100;
            this.HoVaTen.Name = "HoVaTen";
            this.HoVaTen.ReadOnly = true;
            // 
            // MaJaltaVo
            // 
            this.MaJaltaVo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.MaJaltaVo.DataPropertyName = "NgaySinh";
            this.MaJaltaVo.HeaderText = "Ngày sinh";
            this.MaJaltaVo.Name = "MaJaltaVo";
            this.MaJaltaVo.ReadOnly = true;
            this.MaJaltaVo.Width = 79;
            // 
            // TenJaltaVo
            // 
            this.TenJaltaVo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.TenJaltaVo.DataPropertyName = "SoCMT";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TenJaltaVo.DefaultCellStyle = dataGridViewCellStyle4;
            this.TenJaltaVo.HeaderText = "Số CMT";
            this.TenJaltaVo.Name = "TenJaltaVo";
            this.TenJaltaVo.ReadOnly = true;
            this.TenJaltaVo.Width = 68;
            // 
            // SoGPLXTmp
            // 
            this.SoGPLXTmp.DataPropertyName = "SoGPLXTmp";
            this.SoGPLXTmp.HeaderText = "Số GPLX";
            this.SoGPLXTmp.MinimumWidth = 100;
            this.SoGPLXTmp.Name = "SoGPLXTmp";
            this.SoGPLXTmp.ReadOnly = true;
            // 
            // HangGPLX
            // 
            this.HangGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.HangGPLX.DataPropertyName = "HangGPLX";
            this.HangGPLX.HeaderText = "Hạng GPLX";
            this.HangGPLX.Name = "HangGPLX";
            this.HangGPLX.ReadOnly = true;
            this.HangGPLX.Width = 84;
            // 
            // MaDK
            // 
            this.MaDK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.MaDK.DataPropertyName = "MaDK";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MaDK.DefaultCellStyle = dataGridViewCellStyle5;
            this.MaDK.HeaderText = "Mã ĐK";
            this.MaDK.MinimumWidth = 60;
            this.MaDK.Name = "MaDK";
            this.MaDK.ReadOnly = true;
            this.MaDK.Width = 63;
            // 
            // TenLoaiHS
            // 
            this.TenLoaiHS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.TenLoaiHS.DataPropertyName = "TenLoaiHS";
            this.TenLoaiHS.HeaderText = "Loại hồ sơ";
            this.TenLoaiHS.Name = "TenLoaiHS";
            this.TenLoaiHS.ReadOnly = true;
            this.TenLoaiHS.Width = 80;
            // 
            // SoHoSo
            // 
            this.SoHoSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.SoHoSo.DataPropertyName = "SoHoSo";
            this.SoHoSo.HeaderText = "Số hồ sơ";
            this.SoHoSo.Name = "SoHoSo";
            this.SoHoSo.ReadOnly = true;
            this.SoHoSo.Width = 73;
            // 
            // MaCSDT
            // 
            this.MaCSDT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.MaCSDT.DataPropertyName = "MaCSDT";
            this.MaCSDT.HeaderText = "Mã CSĐT";
            this.MaCSDT.Name = "MaCSDT";
            this.MaCSDT.ReadOnly = true;
            this.MaCSDT.Width = 76;
            // 
            // TenCSDT
            // 
            this.TenCSDT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.TenCSDT.DataPropertyName = "TenCSDT";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TenCSDT.DefaultCellStyle = dataGridViewCellStyle6;
            this.TenCSDT.HeaderText = "Tên CSĐT";
            this.TenCSDT.Name = "TenCSDT";
            this.TenCSDT.ReadOnly = true;
            this.TenCSDT.Width = 80;
            // 
            // MaDVNhanHSo
            // 
            this.MaDVNhanHSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.MaDVNhanHSo.DataPropertyName = "MaDVNhanHSo";
            this.MaDVNhanHSo.HeaderText = "Mã ĐV nhận HS";
            this.MaDVNhanHSo.Name = "MaDVNhanHSo";
            this.MaDVNhanHSo.ReadOnly = true;
            this.MaDVNhanHSo.Visible = false;
            // 
            // TenDVNhanHSo
            // 
            this.TenDVNhanHSo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.TenDVNhanHSo.DataPropertyName = "TenDVNhanHSo";
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TenDVNhanHSo.DefaultCellStyle = dataGridViewCellStyle7;
            this.TenDVNhanHSo.HeaderText = "Tên ĐV nhận HS";
            this.TenDVNhanHSo.Name = "TenDVNhanHSo";
            this.TenDVNhanHSo.ReadOnly = true;
            this.TenDVNhanHSo.Visible = false;
            // 
            // TenDVHocLX
            // 
            this.TenDVHocLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TenDVHocLX.DataPropertyName = "TenDVHocLX";
            this.TenDVHocLX.HeaderText = "Đơn vị học LX";
            this.TenDVHocLX.MinimumWidth = 250;
            this.TenDVHocLX.Name = "TenDVHocLX";
            this.TenDVHocLX.ReadOnly = true;
            this.TenDVHocLX.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.cmdXacNhanTruyenTin);
            this.groupBox3.Controls.Add(this.cmdBrown);
            this.groupBox3.Controls.Add(this.txtPathSave);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox3.Location = new System.Drawing.Point(4, 527);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(788, 50);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Kết xuất thông tin hồ sơ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(5, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Đường dẫn lưu file:";
            // 
            // cmdXacNhanTruyenTin
            // 
            this.cmdXacNhanTruyenTin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdXacNhanTruyenTin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdXacNhanTruyenTin.ForeColor = System.Drawing.Color.Black;
            this.cmdXacNhanTruyenTin.Image = ((System.Drawing.Image)(resources.GetObject("cmdXacNhanTruyenTin.Image")));
            this.cmdXacNhanTruyenTin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdXacNhanTruyenTin.Location = new System.Drawing.Point(658, 11);
            this.cmdXacNhanTruyenTin.Name = "cmdXacNhanTruyenTin";
            this.cmdXacNhanTruyenTin.Size = new System.Drawing.Size(124, 34);
            this.cmdXacNhanTruyenTin.TabIndex = 2;
            this.cmdXacNhanTruyenTin.Text = "Kết x&uất dữ liệu";
            this.cmdXacNhanTruyenTin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdXacNhanTruyenTin.UseVisualStyleBackColor = true;
            this.cmdXacNhanTruyenTin.Click += new System.EventHandler(this.cmdDuyetHS_Click);
            // 
            // cmdBrown
            // 
            this.cmdBrown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBrown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdBrown.ForeColor = System.Drawing.Color.Black;
            this.cmdBrown.Image = ((System.Drawing.Image)(resources.GetObject("cmdBrown.Image")));
            this.cmdBrown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdBrown.Location = new System.Drawing.Point(596, 18);
            this.cmdBrown.Name = "cmdBrown";
            this.cmdBrown.Size = new System.Drawing.Size(51, 23);
            this.cmdBrown.TabIndex = 1;
            this.cmdBrown.Text = "...";
            this.cmdBrown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdBrown.UseVisualStyleBackColor = true;
            this.cmdBrown.Click += new System.EventHandler(this.btnBrown_Click);
            // 
            // txtPathSave
            // 
            this.txtPathSave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPathSave.BackColor = System.Drawing.Color.White;
            this.txtPathSave.Enabled = false;
            this.txtPathSave.ForeColor = System.Drawing.Color.Black;
            this.txtPathSave.Location = new System.Drawing.Point(121, 18);
            this.txtPathSave.Name = "txtPathSave";
            this.txtPathSave.ReadOnly = true;
            this.txtPathSave.Size = new System.Drawing.Size(464, 21);
            this.txtPathSave.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.grbHinhThucCap);
            this.groupBox1.Controls.Add(this.grbLoaiDanhSach);
            this.groupBox1.Controls.Add(this.txtHoVaTen);
            this.groupBox1.Controls.Add(this.txtTenJaltaVo);
            this.groupBox1.Controls.Add(this.dtpNgaySinh);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmdTimKiem);
            this.groupBox1.Controls.Add(this.txtSoGPLX);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtMaJaltaVo);
            this.groupBox1.Controls.Add(this.txtSoCMT);
            this.groupBox1.Controls.Add(this.lblSoCMT);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox1.Location = new System.Drawing.Point(3, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(789, 132);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin tìm kiếm";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rptDaKetxuatFile);
            this.groupBox4.Controls.Add(this.rptChuaKetxuatFile);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox4.Location = new System.Drawing.Point(487, 41);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(202, 84);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Trạng thái";
            // 
            // rptDaKetxuatFile
            // 
            this.rptDaKetxuatFile.AutoSize = true;
            this.rptDaKetxuatFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rptDaKetxuatFile.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rptDaKetxuatFile.ForeColor = System.Drawing.Color.Black;
            this.rptDaKetxuatFile.Location = new System.Drawing.Point(7, 37);
            this.rptDaKetxuatFile.Name = "rptDaKetxuatFile";
            this.rptDaKetxuatFile.Size = new System.Drawing.Size(110, 17);
            this.rptDaKetxuatFile.TabIndex = 1;
            this.rptDaKetxuatFile.TabStop = true;
            this.rptDaKetxuatFile.Text = "Đã kết xuất ra fle";
            this.rptDaKetxuatFile.UseVisualStyleBackColor = true;
            this.rptDaKetxuatFile.Click += new System.EventHandler(this.rptDaKetxuatFile_Click);
            // 
            // rptChuaKetxuatFile
            // 
            this.rptChuaKetxuatFile.AutoSize = true;
            this.rptChuaKetxuatFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rptChuaKetxuatFile.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rptChuaKetxuatFile.ForeColor = System.Drawing.Color.Black;
            this.rptChuaKetxuatFile.Location = new System.Drawing.Point(7, 18);
            this.rptChuaKetxuatFile.Name = "rptChuaKetxuatFile";
            this.rptChuaKetxuatFile.Size = new System.Drawing.Size(124, 17);
            this.rptChuaKetxuatFile.TabIndex = 0;
            this.rptChuaKetxuatFile.TabStop = true;
            this.rptChuaKetxuatFile.Text = "Chưa kết xuất ra file";
            this.rptChuaKetxuatFile.UseVisualStyleBackColor = true;
            this.rptChuaKetxuatFile.Click += new System.EventHandler(this.rptChuaKetxuatFile_Click);
            // 
            // grbHinhThucCap
            // 
            this.grbHinhThucCap.Controls.Add(this.rptHinhThucCap_CD);
            this.grbHinhThucCap.Controls.Add(this.rptHinhThucCap_CM);
            this.grbHinhThucCap.Controls.Add(this.cbxKySH);
            this.grbHinhThucCap.Controls.Add(this.lblKySH);
            this.grbHinhThucCap.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grbHinhThucCap.Location = new System.Drawing.Point(243, 41);
            this.grbHinhThucCap.Name = "grbHinhThucCap";
            this.grbHinhThucCap.Size = new System.Drawing.Size(238, 84);
            this.grbHinhThucCap.TabIndex = 5;
            this.grbHinhThucCap.TabStop = false;
            this.grbHinhThucCap.Text = "Hình thức cấp";
            // 
            // rptHinhThucCap_CD
            // 
            this.rptHinhThucCap_CD.AutoSize = true;
            this.rptHinhThucCap_CD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rptHinhThucCap_CD.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rptHinhThucCap_CD.ForeColor = System.Drawing.Color.Black;
            this.rptHinhThucCap_CD.Location = new System.Drawing.Point(13, 18);
            this.rptHinhThucCap_CD.Name = "rptHinhThucCap_CD";
            this.rptHinhThucCap_CD.Size = new System.Drawing.Size(97, 17);
            this.rptHinhThucCap_CD.TabIndex = 0;
            this.rptHinhThucCap_CD.TabStop = true;
            this.rptHinhThucCap_CD.Text = "Cấp đổi/Cấp lại";
            this.rptHinhThucCap_CD.UseVisualStyleBackColor = true;
            this.rptHinhThucCap_CD.CheckedChanged += new System.EventHandler(this.rdbHinhThucCap_CapDL_CheckedChanged);
            // 
            // rptHinhThucCap_CM
            // 
            this.rptHinhThucCap_CM.AutoSize = true;
            this.rptHinhThucCap_CM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rptHinhThucCap_CM.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rptHinhThucCap_CM.ForeColor = System.Drawing.Color.Black;
            this.rptHinhThucCap_CM.Location = new System.Drawing.Point(13, 37);
            this.rptHinhThucCap_CM.Name = "rptHinhThucCap_CM";
            this.rptHinhThucCap_CM.Size = new System.Drawing.Size(129, 17);
            this.rptHinhThucCap_CM.TabIndex = 1;
            this.rptHinhThucCap_CM.TabStop = true;
            this.rptHinhThucCap_CM.Text = "Cấp mới/Cấp phục hồi";
            this.rptHinhThucCap_CM.UseVisualStyleBackColor = true;
            this.rptHinhThucCap_CM.CheckedChanged += new System.EventHandler(this.rdbHinThucCap_CapMoi_CheckedChanged);
            // 
            // cbxKySH
            // 
            this.cbxKySH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxKySH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKySH.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxKySH.ForeColor = System.Drawing.Color.Black;
            this.cbxKySH.FormattingEnabled = true;
            this.cbxKySH.Location = new System.Drawing.Point(101, 56);
            this.cbxKySH.Name = "cbxKySH";
            this.cbxKySH.Size = new System.Drawing.Size(131, 21);
            this.cbxKySH.TabIndex = 2;
            this.cbxKySH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxKySH_KeyPress);
            // 
            // lblKySH
            // 
            this.lblKySH.AutoSize = true;
            this.lblKySH.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKySH.ForeColor = System.Drawing.Color.Black;
            this.lblKySH.Location = new System.Drawing.Point(39, 59);
            this.lblKySH.Name = "lblKySH";
            this.lblKySH.Size = new System.Drawing.Size(63, 13);
            this.lblKySH.TabIndex = 119;
            this.lblKySH.Text = "Kỳ sát hạch";
            // 
            // grbLoaiDanhSach
            // 
            this.grbLoaiDanhSach.Controls.Add(this.rptLoaiDanhsach_NN);
            this.grbLoaiDanhSach.Controls.Add(this.rptLoaiDanhsach_A2);
            this.grbLoaiDanhSach.Controls.Add(this.rptLoaiDanhsach_A1);
            this.grbLoaiDanhSach.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grbLoaiDanhSach.Location = new System.Drawing.Point(14, 40);
            this.grbLoaiDanhSach.Name = "grbLoaiDanhSach";
            this.grbLoaiDanhSach.Size = new System.Drawing.Size(223, 85);
            this.grbLoaiDanhSach.TabIndex = 4;
            this.grbLoaiDanhSach.TabStop = false;
            this.grbLoaiDanhSach.Text = "Loại danh sách";
            // 
            // rptLoaiDanhsach_NN
            // 
            this.rptLoaiDanhsach_NN.AutoSize = true;
            this.rptLoaiDanhsach_NN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rptLoaiDanhsach_NN.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rptLoaiDanhsach_NN.ForeColor = System.Drawing.Color.Black;
            this.rptLoaiDanhsach_NN.Location = new System.Drawing.Point(10, 59);
            this.rptLoaiDanhsach_NN.Name = "rptLoaiDanhsach_NN";
            this.rptLoaiDanhsach_NN.Size = new System.Drawing.Size(79, 17);
            this.rptLoaiDanhsach_NN.TabIndex = 2;
            this.rptLoaiDanhsach_NN.TabStop = true;
            this.rptLoaiDanhsach_NN.Text = "Nước ngoài";
            this.rptLoaiDanhsach_NN.UseVisualStyleBackColor = true;
            this.rptLoaiDanhsach_NN.Click += new System.EventHandler(this.rptLoaiDanhsach_NN_Click);
            // 
            // rptLoaiDanhsach_A2
            // 
            this.rptLoaiDanhsach_A2.AutoSize = true;
            this.rptLoaiDanhsach_A2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rptLoaiDanhsach_A2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rptLoaiDanhsach_A2.ForeColor = System.Drawing.Color.Black;
            this.rptLoaiDanhsach_A2.Location = new System.Drawing.Point(10, 39);
            this.rptLoaiDanhsach_A2.Name = "rptLoaiDanhsach_A2";
            this.rptLoaiDanhsach_A2.Size = new System.Drawing.Size(203, 17);
            this.rptLoaiDanhsach_A2.TabIndex = 1;
            this.rptLoaiDanhsach_A2.TabStop = true;
            this.rptLoaiDanhsach_A2.Text = "A2; A3; A4; C; D; E; FB2; FC; FD; FE";
            this.rptLoaiDanhsach_A2.UseVisualStyleBackColor = true;
            this.rptLoaiDanhsach_A2.Click += new System.EventHandler(this.rptLoaiDanhsach_A2_Click);
            // 
            // rptLoaiDanhsach_A1
            // 
            this.rptLoaiDanhsach_A1.AutoSize = true;
            this.rptLoaiDanhsach_A1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rptLoaiDanhsach_A1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rptLoaiDanhsach_A1.ForeColor = System.Drawing.Color.Black;
            this.rptLoaiDanhsach_A1.Location = new System.Drawing.Point(10, 21);
            this.rptLoaiDanhsach_A1.Name = "rptLoaiDanhsach_A1";
            this.rptLoaiDanhsach_A1.Size = new System.Drawing.Size(76, 17);
            this.rptLoaiDanhsach_A1.TabIndex = 0;
            this.rptLoaiDanhsach_A1.TabStop = true;
            this.rptLoaiDanhsach_A1.Text = "A1; B1; B2";
            this.rptLoaiDanhsach_A1.UseVisualStyleBackColor = true;
            this.rptLoaiDanhsach_A1.Click += new System.EventHandler(this.rptLoaiDanhsach_A1_Click);
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoVaTen.ForeColor = System.Drawing.Color.Black;
            this.txtHoVaTen.Location = new System.Drawing.Point(75, 18);
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.Size = new System.Drawing.Size(162, 20);
            this.txtHoVaTen.TabIndex = 0;
            this.txtHoVaTen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHoVaTen_KeyPress);
            // 
            // txtTenJaltaVo
            // 
            this.txtTenJaltaVo.Enabled = false;
            this.txtTenJaltaVo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenJaltaVo.ForeColor = System.Drawing.Color.Black;
            this.txtTenJaltaVo.Location = new System.Drawing.Point(195, 18);
            this.txtTenJaltaVo.Name = "txtTenJaltaVo";
            this.txtTenJaltaVo.ReadOnly = true;
            this.txtTenJaltaVo.Size = new System.Drawing.Size(32, 20);
            this.txtTenJaltaVo.TabIndex = 112;
            this.txtTenJaltaVo.Visible = false;
            // 
            // dtpNgaySinh
            // 
            this.dtpNgaySinh.DateTime = new System.DateTime(0L);
            this.dtpNgaySinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinh.ForeColor = System.Drawing.Color.Black;
            this.dtpNgaySinh.Location = new System.Drawing.Point(297, 17);
            this.dtpNgaySinh.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgaySinh.Name = "dtpNgaySinh";
            this.dtpNgaySinh.Size = new System.Drawing.Size(87, 21);
            this.dtpNgaySinh.TabIndex = 1;
            this.dtpNgaySinh.Value = new System.DateTime(0L);
            this.dtpNgaySinh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpNgaySinh_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(243, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 123;
            this.label3.Text = "Ngày sinh";
            // 
            // cmdTimKiem
            // 
            this.cmdTimKiem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTimKiem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTimKiem.ForeColor = System.Drawing.Color.Black;
            this.cmdTimKiem.Image = ((System.Drawing.Image)(resources.GetObject("cmdTimKiem.Image")));
            this.cmdTimKiem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTimKiem.Location = new System.Drawing.Point(694, 16);
            this.cmdTimKiem.Name = "cmdTimKiem";
            this.cmdTimKiem.Size = new System.Drawing.Size(87, 62);
            this.cmdTimKiem.TabIndex = 7;
            this.cmdTimKiem.Text = "Tìm &kiếm";
            this.cmdTimKiem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdTimKiem.UseVisualStyleBackColor = true;
            this.cmdTimKiem.Click += new System.EventHandler(this.cmdTimKiem_Click);
            // 
            // txtSoGPLX
            // 
            this.txtSoGPLX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoGPLX.ForeColor = System.Drawing.Color.Black;
            this.txtSoGPLX.Location = new System.Drawing.Point(592, 17);
            this.txtSoGPLX.Name = "txtSoGPLX";
            this.txtSoGPLX.Size = new System.Drawing.Size(97, 20);
            this.txtSoGPLX.TabIndex = 3;
            this.txtSoGPLX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSoGPLX_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(540, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 13);
            this.label9.TabIndex = 114;
            this.label9.Text = "Số GPLX";
            // 
            // txtMaJaltaVo
            // 
            this.txtMaJaltaVo.Enabled = false;
            this.txtMaJaltaVo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaJaltaVo.ForeColor = System.Drawing.Color.Black;
            this.txtMaJaltaVo.Location = new System.Drawing.Point(126, 18);
            this.txtMaJaltaVo.Name = "txtMaJaltaVo";
            this.txtMaJaltaVo.ReadOnly = true;
            this.txtMaJaltaVo.Size = new System.Drawing.Size(63, 20);
            this.txtMaJaltaVo.TabIndex = 111;
            this.txtMaJaltaVo.Visible = false;
            // 
            // txtSoCMT
            // 
            this.txtSoCMT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoCMT.ForeColor = System.Drawing.Color.Black;
            this.txtSoCMT.Location = new System.Drawing.Point(441, 18);
            this.txtSoCMT.Name = "txtSoCMT";
            this.txtSoCMT.Size = new System.Drawing.Size(89, 20);
            this.txtSoCMT.TabIndex = 2;
            this.txtSoCMT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSoCMT_KeyPress);
            // 
            // lblSoCMT
            // 
            this.lblSoCMT.AutoSize = true;
            this.lblSoCMT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoCMT.ForeColor = System.Drawing.Color.Black;
            this.lblSoCMT.Location = new System.Drawing.Point(395, 21);
            this.lblSoCMT.Name = "lblSoCMT";
            this.lblSoCMT.Size = new System.Drawing.Size(46, 13);
            this.lblSoCMT.TabIndex = 3;
            this.lblSoCMT.Text = "Số CMT";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(15, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Họ và tên";
            // 
            // timerReBindData
            // 
            this.timerReBindData.Enabled = true;
            this.timerReBindData.Tick += new System.EventHandler(this.timerReBindData_Tick);
            // 
            // ucDulieuDongboTW_Talvovik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xpPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucDulieuDongboTW_Talvovik";
            this.Size = new System.Drawing.Size(797, 600);
            this.Load += new System.EventHandler(this.ucQuanLyGPLXChoDBLenTW_Load);
            this.xpPanel1.ResumeLayout(false);
            this.xpPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbAnh)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachHoSoGPLX)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grbHinhThucCap.ResumeLayout(false);
            this.grbHinhThucCap.PerformLayout();
            this.grbLoaiDanhSach.ResumeLayout(false);
            this.grbLoaiDanhSach.PerformLayout();
            this.ResumeLayout(false);

        }

        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvDanhSachHoSoGPLX;
        private System.Windows.Forms.Button cmdXacNhanTruyenTin;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button cmdBrown;
        /// <summary>
        /// Disabled and read-only, so the save folder can only be set through the folder browser.
        /// </summary>
        private System.Windows.Forms.TextBox txtPathSave;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel lblTongSoBanGhi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel lbSoBGTrenTrang;
        /// <summary>
        /// Page-size selector. Its designer items are replaced when the control loads.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cbxSoBanGhiTrenTrang;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnTrangDau;
        private System.Windows.Forms.ToolStripButton btnTrangTruoc;
        /// <summary>
        /// One entry per page, rebuilt by BindPage. Its selected index plus one is the current
        /// PageIndex.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cbxTrang;
        private System.Windows.Forms.ToolStripButton btnTrangSau;
        private System.Windows.Forms.ToolStripButton btnTrangCuoi;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtSoGPLX;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtTenJaltaVo;
        private System.Windows.Forms.TextBox txtMaJaltaVo;
        private System.Windows.Forms.TextBox txtSoCMT;
        private System.Windows.Forms.Label lblSoCMT;
        private System.Windows.Forms.TextBox txtHoVaTen;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button cmdTimKiem;
        private System.Windows.Forms.RadioButton rptHinhThucCap_CD;
        private System.Windows.Forms.RadioButton rptHinhThucCap_CM;
        private System.Windows.Forms.ComboBox cbxKySH;
        private System.Windows.Forms.Label lblKySH;
        /// <summary>
        /// Polls reBindData and cmdXacNhanTruyenTinText, which the export worker writes.
        /// </summary>
        private System.Windows.Forms.Timer timerReBindData;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtQuocTich_Detail;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton rdbNu;
        private System.Windows.Forms.RadioButton rdbNam;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtTT_HC;
        private System.Windows.Forms.TextBox txtTT_ChiTiet;
        private System.Windows.Forms.TextBox txtSoGPLX_Detail;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinh_Detail;
        private System.Windows.Forms.TextBox txtHangGPLX_Detail;
        private System.Windows.Forms.TextBox txtSoCMT_Detail;
        private System.Windows.Forms.TextBox txtHoVaTen_Detail;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblNgaySinh;
        private System.Windows.Forms.Label lblHoVaTen;
        private System.Windows.Forms.PictureBox ptbAnh;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grbLoaiDanhSach;
        private System.Windows.Forms.GroupBox grbHinhThucCap;
        private System.Windows.Forms.RadioButton rptLoaiDanhsach_NN;
        private System.Windows.Forms.RadioButton rptLoaiDanhsach_A2;
        private System.Windows.Forms.RadioButton rptLoaiDanhsach_A1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rptDaKetxuatFile;
        private System.Windows.Forms.RadioButton rptChuaKetxuatFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaJaltaVo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenJaltaVo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoGPLXTmp;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLX;
        /// <summary>
        /// The MaDK and SoHoSo columns are looked up by Name in the export and detail handlers.
        /// Renaming either column breaks those key reads.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenLoaiHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaCSDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenCSDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDVNhanHSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenDVNhanHSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenDVHocLX;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Shown in the status strip; none of the code here sets its value.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar_KetxuatDulieu;
    }
}
