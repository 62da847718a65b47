/*
 * A WinForms user control for issuing and cancelling QĐ decisions on KySH/CSDT pairs. The user
 * searches KySH rows by TTSH text and a date range and picks one; that loads its CSDT rows, and
 * picking a CSDT row loads its candidate list and sets which buttons are enabled. Several stored
 * procedures do the work: one saves the decision number and date, one cancels them, and two
 * Crystal reports print the decision and the candidate list. An export step writes the whole KySH
 * to XML, zips it and queues a send record. Every action reads its keys from the selected rows of
 * the grids, so selection order matters.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.QTHT;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.Controls;
using CrystalDecisions.CrystalReports.Engine;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.CSDT.Reports;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.XML.PM5AndPM3;
using DM_DonViGTVTEntity = NORLELIO.GPLX.DAL.JALTAVO.Entities.DM_DonViGTVTEntity;
using KySHEntity = NORLELIO.GPLX.XML.PM5AndPM3.KySHEntity;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.BBKySH
{
    /// <summary>
    /// Three cascading grids (dgvsKySH, dgvsCSDT, dgvsDSThiSinh) hold all working state; _sConnStr
    /// is read once and reused by every direct SqlConnection.
    /// </summary>
    public class ucQDToChucKySH : UserControl
    {
        #region Class Members
        /// <summary>Chuỗi kết nối đến CSDL JALTAVO</summary>
        private String _sConnStr = String.Empty;
        #endregion
        #region Base Methods
        /// <summary>
        /// Builds the designer controls first, because the grid settings and picker value below
        /// need those objects to exist.
        /// </summary>
        public ucQDToChucKySH()
        {
            InitializeComponent();

            // Turning off auto-generation means only the designer columns appear, filled through
            // their DataPropertyName, so extra result columns from the procedures stay hidden.
            dgvsKySH.AutoGenerateColumns = false;
            dgvsCSDT.AutoGenerateColumns = false;
            dgvsDSThiSinh.AutoGenerateColumns = false;

            this.Dock = DockStyle.Fill;
            // Cached for the search, bind, approve and cancel handlers; the report handlers call
            // GetConnectionString again themselves.
            _sConnStr = QTHT.Common.GetConnectionString();
            // Only the from-date gets today as its default; the to-date keeps its designer value.
            dtpNgaySHTu.Value = DateTime.Today;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent but does nothing, so no data loads until the user
        /// presses the search button.
        /// </summary>
        private void ucQDToChucKySH_Load(object sender, EventArgs e)
        {
        }
        #endregion
        #region Validation Rule

        /// <summary>
        /// Checked in order: KySH selection first, then CSDT selection. Only the first missing one
        /// is reported, and the method returns false so callers can stop before indexing
        /// SelectedRows[0].
        /// </summary>
        private bool ValidateKySH_CSDT()
        {
            if (dgvsKySH.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn chưa chọn Kỳ sát hạch");
                return false;
            }
            if (dgvsCSDT.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn chưa chọn Danh sách học viên");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Runs the selection check, then requires non-empty decision number text and a date picker
        /// that has a value; on failure it moves focus to the offending input.
        /// </summary>
        private bool ValidateData()
        {
            if (!ValidateKySH_CSDT())
            {
                return false;
            }
            if (string.IsNullOrEmpty(txtSoQD.Text))
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn chưa nhập số Quyết định");
                txtSoQD.Select();
                return false;
            }
            if (!dtpNgayQD.GetDateTimeNullableValue().HasValue)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn chưa nhập ngày Quyết định");
                dtpNgayQD.Select();
                return false;
            }
            return true;
        }
        #endregion
        #region Print Methods
        /// <summary>
        /// Prints the decision report for the selected KySH/CSDT pair. Wired to btnInQD's Click in
        /// InitializeComponent.
        /// </summary>
        private void btnInBaoCao_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateKySH_CSDT())
                {
                    return;
                }
                // The wait cursor set here is put back both on the normal path and in finally, so
                // an early return or an exception never leaves it stuck.
                this.Cursor = Cursors.WaitCursor;

                NORLELIO.GPLX.CSDT.Reports.frmBaoCao f = new frmBaoCao();

                ReportDocument rpt = new ReportDocument();
                // The .rpt file is resolved relative to the executable's folder, under
                // PM5\Reports, so it must be deployed beside the program.
                rpt.Load(Path.GetDirectoryName(Application.ExecutablePath) + "\\PM5\\Reports\\rptBBKySH_QDToChucKySH.rpt");
                // ConnectTo takes the report by ref and points its data source at the current
                // database; on failure the report and viewer form are closed and disposed before
                // returning.
                if (!NORLELIO.GPLX.COMMON.rptUtils.ConnectTo(ref rpt, QTHT.Common.GetConnectionString()))
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + "Không kết nối được với CSDL báo cáo");
                    rpt.Close();
                    rpt.Dispose();
                    f.Dispose();
                    return;
                }
                // Both report parameters come from the selected rows' MaKySH and MaCSDT cells,
                // which the validation above ensures exist.
                rpt.SetParameterValue("@p_MaKySH", dgvsKySH.SelectedRows[0].Cells["MaKySH"].Value.ToString());
                rpt.SetParameterValue("@p_MaCSDT", dgvsCSDT.SelectedRows[0].Cells["MaCSDT"].Value.ToString());
                f.crystalReportViewer1.ReportSource = rpt;
                // ShowDialog blocks until the viewer closes, so the dispose calls after it run
                // only once the user is done.
                f.ShowDialog();
                f.Dispose();
                rpt.Close();
                rpt.Dispose();
                this.Cursor = Cursors.Default;
                // Re-syncs the buttons and reloads the number and date inputs from the grid row,
                // which overwrites anything typed into them.
                UpdateControlStatus();

                btnInDS.Select();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Puts the bottom panel into one of three states based on the single selected CSDT row: no
        /// row, a row without a decision, or a row with a decision.
        /// </summary>
        private void UpdateControlStatus()
        {
            try
            {
                // The grid has MultiSelect off, so this is either 0 or 1.
                if (dgvsCSDT.SelectedRows.Count == 1)
                {
                    // DBNull cells give an empty string through ToString, so a missing number or
                    // date counts as "no decision".
                    string soQD = dgvsCSDT.SelectedRows[0].Cells["SoQDSH"].Value.ToString();
                    string ngayQD = dgvsCSDT.SelectedRows[0].Cells["NgayQDSH"].Value.ToString();

                    // A decision exists only when both the number and the date are non-empty; one
                    // without the other is treated as no decision.
                    if (!string.IsNullOrEmpty(soQD) && !string.IsNullOrEmpty(ngayQD))
                    {
                        btnPheDuyet.Text = "Cập &nhật QĐ";
                        toolTip1.SetToolTip(btnPheDuyet, "Cập nhật số, ngày Quyết định tổ chức kỳ sát hạch");

                        btnHuyQD.Enabled = true;
                        btnInDS.Enabled = true;
                        grbExport.Enabled = true;

                        txtSoQD.Text = soQD;
                        // Convert.ToDateTime parses the cell text using the current culture.
                        dtpNgayQD.Value = Convert.ToDateTime(ngayQD);
                    }
                    else
                    {
                        // No decision yet: the button switches back to issue mode, and cancel,
                        // list print and export are turned off because they need a saved decision.
                        btnPheDuyet.Text = "&Ra QĐ";
                        toolTip1.SetToolTip(btnPheDuyet, "Ra Quyết định tổ chức kỳ sát hạch");

                        btnHuyQD.Enabled = false;
                        txtSoQD.Clear();
                        // DateTime.MinValue is the same value the designer assigns (tick 0) as the
                        // picker's empty state.
                        dtpNgayQD.Value = DateTime.MinValue;
                        btnInDS.Enabled = false;
                        grbExport.Enabled = false;
                    }

                    // Printing the decision stays available whenever one CSDT row is selected,
                    // whether or not a decision exists.
                    btnInQD.Enabled = true;

                    btnPheDuyet.Enabled = true;
                }
                else
                {
                    // With no CSDT row selected every action button is disabled and the inputs are
                    // cleared.
                    btnPheDuyet.Text = "&Ra QĐ";
                    toolTip1.SetToolTip(btnPheDuyet, "Ra Quyết định tổ chức kỳ sát hạch");
                    btnPheDuyet.Enabled = false;
                    btnHuyQD.Enabled = false;

                    txtSoQD.Clear();
                    dtpNgayQD.Value = DateTime.MinValue;
                    btnInQD.Enabled = false;

                    btnInDS.Enabled = false;
                    grbExport.Enabled = false;

                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
        }

        /// <summary>
        /// Same report pattern as btnInBaoCao_Click, with a different .rpt file. It has no
        /// selection check of its own and relies on btnInDS being enabled only by
        /// UpdateControlStatus, when the selected CSDT row has a decision.
        /// </summary>
        private void btnInDS_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                NORLELIO.GPLX.CSDT.Reports.frmBaoCao f = new frmBaoCao();

                ReportDocument rpt = new ReportDocument();
                rpt.Load(Path.GetDirectoryName(Application.ExecutablePath) + "\\PM5\\Reports\\rptDSThiSinhDuocPhepDuSH.rpt");
                if (!NORLELIO.GPLX.COMMON.rptUtils.ConnectTo(ref rpt, QTHT.Common.GetConnectionString()))
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + "Không kết nối được với CSDL báo cáo");
                    rpt.Close();
                    rpt.Dispose();
                    f.Dispose();
                    return;
                }
                // Keys taken from the current grid selections; an empty selection would throw here
                // and be reported by the catch below.
                rpt.SetParameterValue("@p_MaKySH", dgvsKySH.SelectedRows[0].Cells["MaKySH"].Value.ToString());
                rpt.SetParameterValue("@p_MaCSDT", dgvsCSDT.SelectedRows[0].Cells["MaCSDT"].Value.ToString());
                
                f.crystalReportViewer1.ReportSource = rpt;
                f.ShowDialog();
                f.Dispose();
                rpt.Close();
                rpt.Dispose();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        #region Action Methods

        /// <summary>
        /// Copies the chosen folder into txtPath only when the dialog returns OK; cancelling leaves
        /// the old path.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
        }
        /// <summary>
        /// The export folder must be given and must already exist; no folder is created. On failure
        /// the path text is selected and focused.
        /// </summary>
        private bool CheckPath()
        {
            if (string.IsNullOrEmpty(txtPath.Text))
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn chưa chọn đường dẫn lưu tệp");
                txtPath.SelectAll();
                txtPath.Select();
                return false;
            }
            if (!Directory.Exists(txtPath.Text))
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Đường dẫn lưu tệp không hợp lệ");
                txtPath.SelectAll();
                txtPath.Select();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Exports the whole selected KySH. It validates the selections and folder, loads every
        /// record for the KySH, refuses if any CSDT row lacks a decision number, then builds the
        /// header, KySH and per-person objects, writes the XML, zips it and inserts a queue record.
        /// </summary>
        private void btnKetXuatXML_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateKySH_CSDT())
                {
                    return;
                }
                if (!CheckPath())
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                // Only MaKySH is set on the filter object, so the query covers all CSDT of the
                // KySH, not just the selected one.
                NguoiLX_HoSoEntity obj = new NguoiLX_HoSoEntity();
                obj.MaKySH = dgvsKySH.SelectedRows[0].Cells["MaKySH"].Value.ToString();
                List<NguoiLX_HoSoEntity> lstNLXHoSo = (from item in NguoiLX_HoSoBO.usp_NguoiLX_HoSo_SelectChiTietKySatHach(obj)
                                                       select item).ToList();

                // Zero records stops here with a warning; finally still restores the cursor.
                if (!(lstNLXHoSo.Count > 0))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Kỳ sát hạch bạn chọn không có dữ liệu.");
                    return;
                }

                // Every CSDT row in the grid is checked, not only the selected one; a single row
                // with an empty SoQDSH blocks the whole export.
                foreach (DataGridViewRow row in dgvsCSDT.Rows)
                {
                    if (string.IsNullOrEmpty(row.Cells["SoQDSH"].Value.ToString()))
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, string.Format("Kỳ sát hạch [{0}] có tồn tại cơ sở đào tạo chưa có số quyết định sát hạch. Bạn không thể kết xuất dữ liệu để gửi đi."
                            , dgvsKySH.SelectedRows[0].Cells["MaKySH"].Value.ToString()));
                        return;
                    }
                }

                //Tao File
                var header = new HeaderXML()
                {
                    MaGiaoDich = Guid.NewGuid().ToString(),
                    MaDvGui = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString(),
                    TenDvGui = NORLELIO.GPLX.BO.JALTAVO.BASE.DM_DonViGTVTBOBase.SelectById(new DM_DonViGTVTEntity { MaDV = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString() }).TenDV,
                    NgayGui = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now),
                    NguoiGui = Utils.GetUser(this.ParentForm),
                    MaDvNhan = lstNLXHoSo[0].MaTTSH,
                    TongSoBanGhi = lstNLXHoSo.Count.ToString(),
                };
                // The first record supplies the KySH-level fields, and its MaTTSH also becomes the
                // header's MaDvNhan, so all records are treated as sharing these values.
                var vKySH = lstNLXHoSo[0];
                var ky_sh = new KySHEntity()
                {
                    MaKySH = vKySH.MaKySH,
                    MaTTSH = vKySH.MaTTSH,
                    NgaySH = string.Format("{0:yyyy-MM-dd}", vKySH.NgaySH), //convert datetime to string
                    GioSH = vKySH.GioSH.ToString(),
                    SoQD = vKySH.SoQDSH,
                    NgayQD = string.Format("{0:yyyy-MM-dd}", vKySH.NgayQDSH),
                    NguoiQD = vKySH.NguoiQD,
                    ChutichHdsh = vKySH.ChuTich_HDSH,
                    PhochutichHdsh = vKySH.PhoChuTich_HDSH,
                    UvGdTtsh = vKySH.UV_GD_TTSH,
                    UvTotruong = vKySH.UV_ToTruong,
                    UvThuky = vKySH.UV_ThuKy,
                    TongSoDK = vKySH.TongSoDK.ToString()
                };
                // One XMLNguoiLX is built per loaded record, in query order.
                List<XMLNguoiLX> lstNLX = new List<XMLNguoiLX>();
                // Sequence numbers start at 1 and go up by one per record, e.g. three records give
                // SoTT "1", "2", "3".
                int stt = 1;
                foreach (var row in lstNLXHoSo)
                {
                    var nguoiLX = new XMLNguoiLX();
                    nguoiLX.SoTT = stt.ToString();
                    nguoiLX.MaDK = row.MaDK;
                    nguoiLX.HoTenDem = row.HoDemNLX;
                    nguoiLX.Ten = row.TenNLX;
                    nguoiLX.HoVaTen = row.HoVaTen;
                    nguoiLX.GioiTinh = row.GioiTinh;
                    nguoiLX.NgaySinh = row.NgaySinh;
                    nguoiLX.MaQuocTich = row.MaQuocTich;
                    nguoiLX.NoiCT = row.NoiCT;
                    nguoiLX.NoiCTMaDVHC = row.NoiCT_MaDVHC;
                    nguoiLX.NoiCTMaDVQL = row.NoiCT_MaDVQL;
                    nguoiLX.SoCMT = row.SoCMT;
                    nguoiLX.HoSo = new XMLNguoiLXHoSo();
                    nguoiLX.HoSo.SoHoso = row.SoHoSo;
                    nguoiLX.HoSo.MaKySH = row.MaKySH;
                    nguoiLX.HoSo.SoBaoDanh = row.SoBD;
                    nguoiLX.HoSo.MaJaltaVo = row.MaJaltaVo;
                    nguoiLX.HoSo.MaCSDT = row.MaCSDT;
                    nguoiLX.HoSo.MaTTSH = row.MaTTSH;
                    // GiayCNSK becomes "1" when the source has any value and "0" when it is null;
                    // the value itself is not exported.
                    if (row.GiayCNSK.HasValue)
                        nguoiLX.HoSo.GiayCNSK = "1";
                    else
                        nguoiLX.HoSo.GiayCNSK = "0";
                    nguoiLX.HoSo.HangGPLX = row.HangGPLX;
                    nguoiLX.HoSo.SoGPLXDaco = row.SoGPLXDaCo;
                    nguoiLX.HoSo.HangGPLXDaco = row.HangGPLXDaCo;
                    nguoiLX.HoSo.DonviQLGPLXDaco = row.DonViCapGPLXDaCo;
                    // string.Format renders a null nullable date as an empty string, so a missing
                    // expiry date becomes "".
                    nguoiLX.HoSo.NgayHHGPLXDaco = string.Format("{0:yyyy-MM-dd}", row.NgayHHGPLXDaCo);
                    nguoiLX.HoSo.SoNamLaixe = row.SoNamLX.ToString();
                    nguoiLX.HoSo.SoKmLaixeAntoan = row.SoKmLXAnToan.ToString();
                    nguoiLX.HoSo.SoGiayCNTN = row.SoGiayCNTN;
                    nguoiLX.HoSo.SoCCN = row.SoCCN;
                    nguoiLX.HoSo.NoiDungSH = row.NoiDungSH.ToString();
                    nguoiLX.HoSo.LyDoSH = row.LyDoCapDoi;
                    // The four result fields are always written as empty strings in this export,
                    // as is NguoiQDSH below.
                    nguoiLX.HoSo.KetQuaSH = string.Empty;
                    nguoiLX.HoSo.KetQuaSHLyThuyet = string.Empty;
                    nguoiLX.HoSo.KetQuaSHHinh = string.Empty;
                    nguoiLX.HoSo.KetQuaSHDuong = string.Empty;
                    nguoiLX.HoSo.GhiChuSH = row.GhiChu;
                    nguoiLX.HoSo.SoQDSH = row.SoQDSH;
                    // An explicit null check gives the same empty-string result as string.Format
                    // would for a missing decision date.
                    nguoiLX.HoSo.NgayQDSH = row.NgayQDSH.HasValue ? string.Format("{0:yyyy-MM-dd}", row.NgayQDSH.Value) : string.Empty;
                    nguoiLX.HoSo.NguoiQDSH = string.Empty;
                    // Reads the image file at DuongDanAnh and embeds it as Base64 text in the
                    // record.
                    nguoiLX.HoSo.AnhChanDung = XMLUtils.GetBase64StringFromImageFile(row.DuongDanAnh);
                    try
                    {
                        // A null quality value becomes "0", and any exception while converting
                        // also falls back to "0", so this field never aborts the export.
                        nguoiLX.HoSo.ChatLuongAnh = row.ChatLuongAnh.HasValue ? row.ChatLuongAnh.ToString() : "0";
                    }
                    catch { nguoiLX.HoSo.ChatLuongAnh = "0"; }
                    nguoiLX.HoSo.MaKhoaHoc = row.MaKhoaHoc;
                    lstNLX.Add(nguoiLX);
                    // Repaints the control on each iteration because the loop runs on the UI
                    // thread.
                    this.Refresh();
                    stt++;
                }
                //BO data
                string strFileName = txtPath.Text.Trim() + "\\" + QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_DONVI").ToString() + "_" + ky_sh.MaTTSH + "_" + ky_sh.MaKySH + ".xml";
                // The file name is folder + "\" + MA_DONVI parameter + "_" + MaTTSH + "_" + MaKySH
                // + ".xml"; for example folder D:\Out with values A, B, K1 gives
                // D:\Out\A_B_K1.xml.
                DuLieuSHDAL.WriteXMLDuLieuSH(strFileName, header, ky_sh, lstNLX);

                // THỰC HIỆN ZIP
                string folder = System.IO.Path.GetDirectoryName(strFileName);
                // Path.GetDirectoryName strips the file part, so the zip lands next to the XML
                // with the same base name: D:\Out\A_B_K1.xml gives D:\Out\A_B_K1.zip.
                string file = "\\" + System.IO.Path.GetFileNameWithoutExtension(strFileName);
                string zipFileName = string.Format("{0}{1}", folder, file + ".zip");

                // The XML file must already be written before zipping; the zip path is what gets
                // queued below.
                ZIPUtils.ZipFile(strFileName, zipFileName, "");

                // The queue record points at the zip path, uses the MA_SO_GTVT parameter as sender
                // and the KySH's MaTTSH as receiver, with status '0' and type "PM5ToPM3".
                var cli_tran = new TRANS_CLI_HangDoiGuiEntity()
                {
                    Id = Guid.NewGuid().ToString(),
                    NoiGui = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString(),
                    NoiNhan = ky_sh.MaTTSH,
                    DuongDan = zipFileName,
                    TrangThai = Convert.ToChar("0"),
                    NguoiTao = NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm),
                    NgayTao = DateTime.Now,
                    KieuDuLieu = "PM5ToPM3"
                };
                // The success log and message follow only after this insert; if it throws, the XML
                // and zip already written stay on disk and the catch logs the error.
                TRANS_CLI_HangDoiGuiBOBase.InsertRecord(cli_tran);
                Common.WriteLog(this, "Kết xuất danh sách thí sinh dự sát hạch", "thành công", Utils.GetUser(this.ParentForm));
                this.Refresh();
                Utils.ShowMessageBox(Utils.MessType.Info, "Kết xuất danh sách thí sinh dự sát hạch thành công. Xem chi tiết tại: " + zipFileName);

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
                Common.WriteLog(this, "Kết xuất danh sách thí sinh dự sát hạch", "lỗi: " + ex.Message, Utils.GetUser(this.ParentForm));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
        #region Kỳ sát hạch
        /// <summary>
        /// Fills the KySH grid from a stored procedure; replacing the DataSource discards the
        /// previous list and selection.
        /// </summary>
        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            SqlConnection cnn = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                cnn = new SqlConnection(_sConnStr);
                cnn.Open();

                SqlCommand cmd = new SqlCommand("usp_PM5_QDToChucKySH_DSKySH", cnn);
                cmd.CommandType = CommandType.StoredProcedure;
                // The TTSH filter is sent trimmed; an empty box sends an empty string.
                cmd.Parameters.AddWithValue("@p_TTSH", txtTTSH.Text.Trim());
                // A picker with no value sends an empty string; otherwise the date goes out as
                // eight digits, year then month then day.
                cmd.Parameters.AddWithValue("@p_NgaySHTu", dtpNgaySHTu.GetDateTimeNullableValue().HasValue ? dtpNgaySHTu.Value.ToString("yyyyMMdd") : string.Empty);
                cmd.Parameters.AddWithValue("@p_NgaySHDen", dtpNgaySHDen.GetDateTimeNullableValue().HasValue ? dtpNgaySHDen.Value.ToString("yyyyMMdd") : string.Empty);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dgvsKySH.DataSource = dt;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                // Closing only when not already closed covers the case where Open itself failed.
                if (cnn != null && cnn.State != ConnectionState.Closed)
                {
                    cnn.Close();
                }
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        #region Cơ sở đào tạo
        /// <summary>
        /// Reloads the CSDT grid for the selected KySH; with no KySH selected it clears both the
        /// CSDT and candidate grids instead.
        /// </summary>
        private void BindCSDT()
        {
            if (dgvsKySH.SelectedRows.Count > 0)
            {
                SqlConnection cnn = null;
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    cnn = new SqlConnection(_sConnStr);
                    cnn.Open();

                    SqlCommand cmd = new SqlCommand("usp_PM5_QDToChucKySH_DSCSDT", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The procedure is keyed only by the selected KySH's MaKySH cell.
                    cmd.Parameters.AddWithValue("@p_MaKySH", dgvsKySH.SelectedRows[0].Cells["MaKySH"].Value.ToString());

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dgvsCSDT.DataSource = dt;
                }
                catch (Exception ex)
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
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
            else
            {
                try
                {
                    // Any error while clearing the grids is swallowed by the empty catch.
                    dgvsCSDT.DataSource = null;
                    dgvsDSThiSinh.DataSource = null;
                }
                catch { }
            }
        }

        /// <summary>
        /// Each change of KySH selection reloads the CSDT grid, which is how the lower grids stay
        /// tied to the chosen KySH.
        /// </summary>
        private void dgvsKySH_SelectionChanged(object sender, EventArgs e)
        {
            BindCSDT();
        }
        #endregion
        #region Danh sách học viên
        /// <summary>
        /// Loads candidates for the selected KySH/CSDT pair, or clears the candidate grid when
        /// either selection is missing.
        /// </summary>
        private void dgvsCSDT_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvsKySH.SelectedRows.Count > 0 && dgvsCSDT.SelectedRows.Count > 0)
            {
                SqlConnection cnn = null;
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    cnn = new SqlConnection(_sConnStr);
                    cnn.Open();

                    SqlCommand cmd = new SqlCommand("usp_PM5_QDToChucKySH_DSThiSinh", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Both keys come from the current selections, which the condition above
                    // guarantees exist.
                    cmd.Parameters.AddWithValue("@p_MaKySH", dgvsKySH.SelectedRows[0].Cells["MaKySH"].Value.ToString());
                    cmd.Parameters.AddWithValue("@p_MaCSDT", dgvsCSDT.SelectedRows[0].Cells["MaCSDT"].Value.ToString());

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dgvsDSThiSinh.DataSource = dt;
                }
                catch (Exception ex)
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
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
            else
            {
                try
                {
                    dgvsDSThiSinh.DataSource = null;
                }
                catch { }
            }
            // Runs on both branches and even after a load error, so the buttons always match the
            // current CSDT selection.
            UpdateControlStatus();
        }
        #endregion


        /// <summary>
        /// Saves the decision number and date for the selected KySH/CSDT pair, used both to issue a
        /// new decision and to update an existing one.
        /// </summary>
        private void btnPheDuyet_Click(object sender, EventArgs e)
        {
            if (dgvsCSDT.SelectedRows.Count == 1)
            {
                // Field validation runs before the confirmation prompt, so the user is never asked
                // to confirm incomplete input.
                if (!ValidateData())
                {
                    return;
                }
                string soQD = dgvsCSDT.SelectedRows[0].Cells["SoQDSH"].Value.ToString();
                // The confirmation prompt appears only when the row has no decision number yet;
                // updating an existing decision skips it.
                if (string.IsNullOrEmpty(soQD))
                {
                    if (MessageBox.Show(string.Format("Bạn có chắc chắn muốn ra QĐ tổ chức cho {0} này không?", dgvsCSDT.SelectedRows[0].Cells["TenCSDT"].Value.ToString()), "Thông báo", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }

                // Relies on the candidate grid, which dgvsCSDT_SelectionChanged fills for the
                // current pair; an empty list blocks the decision.
                if (!(dgvsDSThiSinh.RowCount > 0))
                {
                    MessageBox.Show(string.Format("Không có thí sinh nào trong danh sách sát hạch của cơ sở đào tạo [{0}] trong kỳ sát hạch [{1}].Bạn không thể ra quyết định tổ chức sát hạch trong trường hợp này.", dgvsCSDT.SelectedRows[0].Cells["MaCSDT"].Value.ToString()
                        , dgvsKySH.SelectedRows[0].Cells["MaKySH"].Value.ToString()), "Thông báo", MessageBoxButtons.OK);
                    return;
                }

                // Starts as true and turns false at the first candidate without a registration
                // number; the loop stops there.
                bool coSoBD = true;
                foreach (DataGridViewRow row in dgvsDSThiSinh.Rows)
                {
                    // Reads the hidden SBD column (bound to SoBD); both null and DBNull (empty
                    // ToString) count as missing.
                    if (row.Cells["SBD"].Value == null || string.IsNullOrEmpty(row.Cells["SBD"].Value.ToString()))
                    {
                        coSoBD = false;
                        break;
                    }
                }
                if (!coSoBD)
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Tồn tại thí sinh trong danh sách chưa được sinh số báo danh. Đề nghị bạn sinh số báo danh cho tất cả các thí sinh trước khi ra quyết định tổ chức kỳ sát hạch");
                    return;
                }

                SqlConnection cnn = null;
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    cnn = new SqlConnection(_sConnStr);
                    cnn.Open();

                    // One procedure handles both issuing and updating; the grid row afterwards
                    // shows which one happened.
                    SqlCommand cmd = new SqlCommand("usp_PM5_UpdateQDTC", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@p_MaKySH", dgvsKySH.SelectedRows[0].Cells["MaKySH"].Value.ToString());
                    cmd.Parameters.AddWithValue("@p_MaCSDT", dgvsCSDT.SelectedRows[0].Cells["MaCSDT"].Value.ToString());
                    cmd.Parameters.AddWithValue("@p_SoQD", txtSoQD.Text.Trim());
                    // Passes the nullable date straight through; ValidateData has already ensured
                    // it has a value.
                    cmd.Parameters.AddWithValue("@p_NgayQD", dtpNgayQD.GetDateTimeNullableValue());
                    cmd.ExecuteNonQuery();

                    // Rebinding pulls the stored number and date back into the CSDT grid, and
                    // UpdateControlStatus then switches the panel into update mode.
                    BindCSDT();
                    UpdateControlStatus();
                    Common.WriteLog(this, "Ra QĐ tổ chức kỳ SH", "thành công", Utils.GetUser(this.ParentForm));
                }
                catch (Exception ex)
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
                    Common.WriteLog(this, "Ra QĐ tổ chức kỳ SH", "lỗi: " + ex.Message, Utils.GetUser(this.ParentForm));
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
        }

        private void btnHuyQD_Click(object sender, EventArgs e)
        {
            SqlConnection cnn = null;
            try
            {
                // With no CSDT row selected the handler does nothing, and no connection is opened.
                if (dgvsCSDT.SelectedRows.Count == 1)
                {
                    if (MessageBox.Show("Bạn có chắc chắn muốn hủy Quyết định tổ chức kỳ sát hạch cho " + dgvsCSDT.SelectedRows[0].Cells["TenCSDT"].Value.ToString() + " này không?", "Xác nhận hủy QĐ tổ chức kỳ sát hạch", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.Cursor = Cursors.WaitCursor;

                        cnn = new SqlConnection(_sConnStr);
                        cnn.Open();

                        // @p_out is declared as an Int output parameter; the MaKySH and MaCSDT
                        // inputs are bound by name.
                        SqlCommand cmd = new SqlCommand("usp_TranVB_PM5_QDTCKySH_HuyQD", cnn);
                        cmd.CommandType = CommandType.StoredProcedure;
                        SqlParameter outputParam = new SqlParameter("@p_out", SqlDbType.Int);
                        outputParam.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(outputParam);
                        cmd.Parameters.AddWithValue("@p_MaKySH", dgvsKySH.SelectedRows[0].Cells["MaKySH"].Value.ToString());
                        cmd.Parameters.AddWithValue("@p_MaCSDT", dgvsCSDT.SelectedRows[0].Cells["MaCSDT"].Value.ToString());
                        // The outcome is read from the first row of the procedure's result set,
                        // not from the output parameter object.
                        SqlDataReader rd = cmd.ExecuteReader();
                        if (rd.HasRows)
                        {
                            rd.Read();
                            // Int32.Parse throws if the column is missing or not numeric, and the
                            // catch below would report that.
                            int result = Int32.Parse(rd["@p_out"].ToString());

                            // -1 means the procedure refused; the warning says results already
                            // exist, and the return skips rebinding. Any other value is treated as
                            // success.
                            if (result == -1)
                            {
                                Utils.ShowMessageBox(Utils.MessType.Warning, "Đã có kết quả sát hạch của học viên, không thể hủy Quyết định tổ chức kỳ sát hạch cho " + dgvsCSDT.SelectedRows[0].Cells["TenCSDT"].Value.ToString() + " này được.");
                                return;
                            }
                            // Rebinding shows the cleared number and date; when the reader has no
                            // rows, nothing is shown and the grid is not refreshed.
                            BindCSDT();
                            Utils.ShowMessageBox(Utils.MessType.Info, "Hủy Quyết định tổ chức kỳ sát hạch thành công");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                // Runs also after the early return on -1, so the connection is still closed.
                if (cnn != null && cnn.State != ConnectionState.Closed)
                {
                    cnn.Close();
                }
                this.Cursor = Cursors.Default;
            }
        }
        #region Designer Control
        /// <summary>
        /// Designer-managed fields; the handlers above reach controls and grid cells through these
        /// names.
        /// </summary>
        private System.Windows.Forms.TextBox txtSoQD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnInQD;
        private System.Windows.Forms.Button btnInDS;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayQD;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnPheDuyet;
        private System.Windows.Forms.Button btnKetXuatXML;
        private System.Windows.Forms.GroupBox grbChonKySH;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.GroupBox grbExport;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox grbChonDSHocVien;
        private System.Windows.Forms.Button btnTimKiem;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySHDen;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySHTu;
        private System.Windows.Forms.TextBox txtTTSH;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsKySH;
        private System.Windows.Forms.Panel panel1;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsCSDT;
        private NORLELIO.GPLX.Controls.RedStar redStar2;
        private NORLELIO.GPLX.Controls.RedStar redStar1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox grbDSThiSinh;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsDSThiSinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        /// <summary>
        /// Cells are looked up by column Name ("MaKySH", "MaCSDT", "TenCSDT", "SoQDSH", "NgayQDSH",
        /// "SBD"), so renaming these columns in the designer breaks the handlers.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn MaCSDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenCSDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoTS;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoQDSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayQDSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrangThai;
        private System.Windows.Forms.DataGridViewTextBoxColumn DSThiSinh_STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoaiHS;
        /// <summary>
        /// Hidden in the grid but still read by btnPheDuyet_Click to check that every candidate has
        /// a registration number.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn SBD;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnHuyQD;
        private System.Windows.Forms.DataGridViewTextBoxColumn KySH_STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaKySH;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySH;
        private System.Windows.Forms.DataGridViewTextBoxColumn KySH_TrangThai;
        private System.Windows.Forms.DataGridViewTextBoxColumn TTSH;

        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which owns toolTip1, before the base class releases
        /// the control.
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
        /// Creates and lays out all controls and wires the events the logic depends on: btnInQD to
        /// btnInBaoCao_Click, each button to its handler, both upper grids' SelectionChanged, and
        /// Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucQDToChucKySH));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtSoQD = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnInQD = new System.Windows.Forms.Button();
            this.btnInDS = new System.Windows.Forms.Button();
            this.btnPheDuyet = new System.Windows.Forms.Button();
            this.btnKetXuatXML = new System.Windows.Forms.Button();
            this.grbChonKySH = new System.Windows.Forms.GroupBox();
            this.dgvsKySH = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTimKiem = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpNgaySHDen = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpNgaySHTu = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.txtTTSH = new System.Windows.Forms.TextBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnHuyQD = new System.Windows.Forms.Button();
            this.redStar2 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar1 = new NORLELIO.GPLX.Controls.RedStar();
            this.dtpNgayQD = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.grbExport = new System.Windows.Forms.GroupBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grbChonDSHocVien = new System.Windows.Forms.GroupBox();
            this.dgvsCSDT = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaCSDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenCSDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoTS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoQDSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayQDSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrangThai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.grbDSThiSinh = new System.Windows.Forms.GroupBox();
            this.dgvsDSThiSinh = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.DSThiSinh_STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoaiHS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SBD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.KySH_STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaKySH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KySH_TrangThai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TTSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grbChonKySH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsKySH)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.grbExport.SuspendLayout();
            this.grbChonDSHocVien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsCSDT)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.grbDSThiSinh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSThiSinh)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSoQD
            // 
            this.txtSoQD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSoQD.Location = new System.Drawing.Point(65, 10);
            this.txtSoQD.MaxLength = 20;
            this.txtSoQD.Name = "txtSoQD";
            this.txtSoQD.Size = new System.Drawing.Size(205, 22);
            this.txtSoQD.TabIndex = 2;
            this.txtSoQD.Text = " /";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(274, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "Ngày QĐ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Số QĐ";
            // 
            // btnInQD
            // 
            this.btnInQD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInQD.Enabled = false;
            this.btnInQD.Image = ((System.Drawing.Image)(resources.GetObject("btnInQD.Image")));
            this.btnInQD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInQD.Location = new System.Drawing.Point(645, 5);
            this.btnInQD.Name = "btnInQD";
            this.btnInQD.Size = new System.Drawing.Size(70, 30);
            this.btnInQD.TabIndex = 0;
            this.btnInQD.Text = "&In QĐ";
            this.btnInQD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnInQD, "In Quyết định tổ chức kỳ sát hạch");
            this.btnInQD.UseVisualStyleBackColor = true;
            this.btnInQD.Click += new System.EventHandler(this.btnInBaoCao_Click);
            // 
            // btnInDS
            // 
            this.btnInDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInDS.Enabled = false;
            this.btnInDS.Image = ((System.Drawing.Image)(resources.GetObject("btnInDS.Image")));
            this.btnInDS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInDS.Location = new System.Drawing.Point(715, 5);
            this.btnInDS.Name = "btnInDS";
            this.btnInDS.Size = new System.Drawing.Size(70, 30);
            this.btnInDS.TabIndex = 0;
            this.btnInDS.Text = "In &DS";
            this.btnInDS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnInDS, "In danh sách các thí sinh được phép dự sát hạch");
            this.btnInDS.UseVisualStyleBackColor = true;
            this.btnInDS.Click += new System.EventHandler(this.btnInDS_Click);
            // 
            // btnPheDuyet
            // 
            this.btnPheDuyet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPheDuyet.Enabled = false;
            this.btnPheDuyet.Image = ((System.Drawing.Image)(resources.GetObject("btnPheDuyet.Image")));
            this.btnPheDuyet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPheDuyet.Location = new System.Drawing.Point(450, 5);
            this.btnPheDuyet.Name = "btnPheDuyet";
            this.btnPheDuyet.Size = new System.Drawing.Size(115, 30);
            this.btnPheDuyet.TabIndex = 0;
            this.btnPheDuyet.Text = "&Ra QĐ";
            this.toolTip1.SetToolTip(this.btnPheDuyet, "Ra Quyết định tổ chức kỳ sát hạch");
            this.btnPheDuyet.UseVisualStyleBackColor = true;
            this.btnPheDuyet.Click += new System.EventHandler(this.btnPheDuyet_Click);
            // 
            // btnKetXuatXML
            // 
            this.btnKetXuatXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKetXuatXML.Image = ((System.Drawing.Image)(resources.GetObject("btnKetXuatXML.Image")));
            this.btnKetXuatXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKetXuatXML.Location = new System.Drawing.Point(665, 15);
            this.btnKetXuatXML.Name = "btnKetXuatXML";
            this.btnKetXuatXML.Size = new System.Drawing.Size(120, 30);
            this.btnKetXuatXML.TabIndex = 0;
            this.btnKetXuatXML.Text = "&Kết xuất XML";
            this.btnKetXuatXML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKetXuatXML.UseVisualStyleBackColor = true;
            this.btnKetXuatXML.Click += new System.EventHandler(this.btnKetXuatXML_Click);
            // 
            // grbChonKySH
            // 
            this.grbChonKySH.Controls.Add(this.dgvsKySH);
            this.grbChonKySH.Controls.Add(this.panel1);
            this.grbChonKySH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbChonKySH.Location = new System.Drawing.Point(0, 0);
            this.grbChonKySH.Name = "grbChonKySH";
            this.grbChonKySH.Size = new System.Drawing.Size(275, 495);
            this.grbChonKySH.TabIndex = 5;
            this.grbChonKySH.TabStop = false;
            this.grbChonKySH.Text = "Chọn Kỳ sát hạch";
            // 
            // dgvsKySH
            // 
            this.dgvsKySH.AllowUserToAddRows = false;
            this.dgvsKySH.AllowUserToDeleteRows = false;
            this.dgvsKySH.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsKySH.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvsKySH.AutoFormatColumn = false;
            this.dgvsKySH.AutoGenerateCheckBoxColumn = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsKySH.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsKySH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsKySH.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KySH_STT,
            this.MaKySH,
            this.NgaySH,
            this.KySH_TrangThai,
            this.TTSH});
            this.dgvsKySH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsKySH.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsKySH.HeaderCheckBox = null;
            this.dgvsKySH.Location = new System.Drawing.Point(3, 100);
            this.dgvsKySH.MultiSelect = false;
            this.dgvsKySH.Name = "dgvsKySH";
            this.dgvsKySH.ReadOnly = true;
            this.dgvsKySH.RowHeadersVisible = false;
            this.dgvsKySH.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsKySH.Size = new System.Drawing.Size(269, 392);
            this.dgvsKySH.TabIndex = 7;
            this.dgvsKySH.SelectionChanged += new System.EventHandler(this.dgvsKySH_SelectionChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnTimKiem);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.dtpNgaySHDen);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.dtpNgaySHTu);
            this.panel1.Controls.Add(this.txtTTSH);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(269, 82);
            this.panel1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tên TTSH";
            // 
            // btnTimKiem
            // 
            this.btnTimKiem.Image = ((System.Drawing.Image)(resources.GetObject("btnTimKiem.Image")));
            this.btnTimKiem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimKiem.Location = new System.Drawing.Point(180, 30);
            this.btnTimKiem.Name = "btnTimKiem";
            this.btnTimKiem.Size = new System.Drawing.Size(85, 45);
            this.btnTimKiem.TabIndex = 5;
            this.btnTimKiem.Text = "Tìm &kiếm";
            this.btnTimKiem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTimKiem.UseVisualStyleBackColor = true;
            this.btnTimKiem.Click += new System.EventHandler(this.btnTimKiem_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "Ngày SH từ";
            // 
            // dtpNgaySHDen
            // 
            this.dtpNgaySHDen.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySHDen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySHDen.Location = new System.Drawing.Point(75, 55);
            this.dtpNgaySHDen.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgaySHDen.Name = "dtpNgaySHDen";
            this.dtpNgaySHDen.Size = new System.Drawing.Size(101, 23);
            this.dtpNgaySHDen.TabIndex = 4;
            this.dtpNgaySHDen.Value = new System.DateTime(((long)(0)));
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(47, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "đến";
            // 
            // dtpNgaySHTu
            // 
            this.dtpNgaySHTu.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySHTu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySHTu.Location = new System.Drawing.Point(75, 30);
            this.dtpNgaySHTu.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgaySHTu.Name = "dtpNgaySHTu";
            this.dtpNgaySHTu.Size = new System.Drawing.Size(101, 23);
            this.dtpNgaySHTu.TabIndex = 3;
            this.dtpNgaySHTu.Value = new System.DateTime(((long)(0)));
            // 
            // txtTTSH
            // 
            this.txtTTSH.Location = new System.Drawing.Point(75, 5);
            this.txtTTSH.MaxLength = 100;
            this.txtTTSH.Name = "txtTTSH";
            this.txtTTSH.Size = new System.Drawing.Size(189, 22);
            this.txtTTSH.TabIndex = 1;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnHuyQD);
            this.pnlButtons.Controls.Add(this.redStar2);
            this.pnlButtons.Controls.Add(this.redStar1);
            this.pnlButtons.Controls.Add(this.btnPheDuyet);
            this.pnlButtons.Controls.Add(this.label2);
            this.pnlButtons.Controls.Add(this.label3);
            this.pnlButtons.Controls.Add(this.btnInQD);
            this.pnlButtons.Controls.Add(this.btnInDS);
            this.pnlButtons.Controls.Add(this.txtSoQD);
            this.pnlButtons.Controls.Add(this.dtpNgayQD);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(5, 500);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(790, 40);
            this.pnlButtons.TabIndex = 6;
            // 
            // btnHuyQD
            // 
            this.btnHuyQD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHuyQD.Enabled = false;
            this.btnHuyQD.Image = ((System.Drawing.Image)(resources.GetObject("btnHuyQD.Image")));
            this.btnHuyQD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHuyQD.Location = new System.Drawing.Point(565, 5);
            this.btnHuyQD.Name = "btnHuyQD";
            this.btnHuyQD.Size = new System.Drawing.Size(80, 30);
            this.btnHuyQD.TabIndex = 6;
            this.btnHuyQD.Text = "Hủy QĐ";
            this.btnHuyQD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnHuyQD, "Hủy Quyết định tổ chức kỳ sát hạch");
            this.btnHuyQD.UseVisualStyleBackColor = true;
            this.btnHuyQD.Click += new System.EventHandler(this.btnHuyQD_Click);
            // 
            // redStar2
            // 
            this.redStar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redStar2.AutoSize = true;
            this.redStar2.Location = new System.Drawing.Point(330, 14);
            this.redStar2.Name = "redStar2";
            this.redStar2.Size = new System.Drawing.Size(14, 14);
            this.redStar2.TabIndex = 5;
            this.redStar2.Text = "*";
            // 
            // redStar1
            // 
            this.redStar1.AutoSize = true;
            this.redStar1.Location = new System.Drawing.Point(50, 14);
            this.redStar1.Name = "redStar1";
            this.redStar1.Size = new System.Drawing.Size(14, 14);
            this.redStar1.TabIndex = 5;
            this.redStar1.Text = "*";
            // 
            // dtpNgayQD
            // 
            this.dtpNgayQD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpNgayQD.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayQD.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayQD.Location = new System.Drawing.Point(344, 10);
            this.dtpNgayQD.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayQD.Name = "dtpNgayQD";
            this.dtpNgayQD.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayQD.TabIndex = 4;
            this.dtpNgayQD.Value = new System.DateTime(((long)(0)));
            // 
            // grbExport
            // 
            this.grbExport.Controls.Add(this.btnBrowse);
            this.grbExport.Controls.Add(this.txtPath);
            this.grbExport.Controls.Add(this.label4);
            this.grbExport.Controls.Add(this.btnKetXuatXML);
            this.grbExport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grbExport.Enabled = false;
            this.grbExport.Location = new System.Drawing.Point(5, 540);
            this.grbExport.Name = "grbExport";
            this.grbExport.Size = new System.Drawing.Size(790, 55);
            this.grbExport.TabIndex = 7;
            this.grbExport.TabStop = false;
            this.grbExport.Text = "Kết xuất dữ liệu";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.Image")));
            this.btnBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowse.Location = new System.Drawing.Point(615, 15);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(50, 30);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "...";
            this.btnBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtPath
            // 
            this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPath.Location = new System.Drawing.Point(120, 20);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(491, 22);
            this.txtPath.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "Đường dẫn lưu tệp";
            // 
            // grbChonDSHocVien
            // 
            this.grbChonDSHocVien.Controls.Add(this.dgvsCSDT);
            this.grbChonDSHocVien.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbChonDSHocVien.Location = new System.Drawing.Point(0, 0);
            this.grbChonDSHocVien.Name = "grbChonDSHocVien";
            this.grbChonDSHocVien.Size = new System.Drawing.Size(512, 150);
            this.grbChonDSHocVien.TabIndex = 8;
            this.grbChonDSHocVien.TabStop = false;
            this.grbChonDSHocVien.Text = "Chọn Cơ sở đào tạo";
            // 
            // dgvsCSDT
            // 
            this.dgvsCSDT.AllowUserToAddRows = false;
            this.dgvsCSDT.AllowUserToDeleteRows = false;
            this.dgvsCSDT.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsCSDT.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvsCSDT.AutoFormatColumn = false;
            this.dgvsCSDT.AutoGenerateCheckBoxColumn = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsCSDT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvsCSDT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsCSDT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.MaCSDT,
            this.TenCSDT,
            this.SoTS,
            this.SoQDSH,
            this.NgayQDSH,
            this.TrangThai});
            this.dgvsCSDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsCSDT.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsCSDT.HeaderCheckBox = null;
            this.dgvsCSDT.Location = new System.Drawing.Point(3, 18);
            this.dgvsCSDT.MultiSelect = false;
            this.dgvsCSDT.Name = "dgvsCSDT";
            this.dgvsCSDT.ReadOnly = true;
            this.dgvsCSDT.RowHeadersVisible = false;
            this.dgvsCSDT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsCSDT.Size = new System.Drawing.Size(506, 129);
            this.dgvsCSDT.TabIndex = 5;
            this.dgvsCSDT.SelectionChanged += new System.EventHandler(this.dgvsCSDT_SelectionChanged);
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.STT.DefaultCellStyle = dataGridViewCellStyle5;
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 50;
            // 
            // MaCSDT
            // 
            this.MaCSDT.DataPropertyName = "MaCSDT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MaCSDT.DefaultCellStyle = dataGridViewCellStyle6;
            this.MaCSDT.HeaderText = "Mã CSĐT";
            this.MaCSDT.Name = "MaCSDT";
            this.MaCSDT.ReadOnly = true;
            this.MaCSDT.Width = 80;
            // 
            // TenCSDT
            // 
            this.TenCSDT.DataPropertyName = "TenCSDT";
            this.TenCSDT.HeaderText = "Tên CSĐT";
            this.TenCSDT.Name = "TenCSDT";
            this.TenCSDT.ReadOnly = true;
            this.TenCSDT.Width = 200;
            // 
            // SoTS
            // 
            this.SoTS.DataPropertyName = "SoTS";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SoTS.DefaultCellStyle = dataGridViewCellStyle7;
            this.SoTS.HeaderText = "Số TS";
            this.SoTS.Name = "SoTS";
            this.SoTS.ReadOnly = true;
            this.SoTS.Width = 70;
            // 
            // SoQDSH
            // 
            this.SoQDSH.DataPropertyName = "SoQDSH";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SoQDSH.DefaultCellStyle = dataGridViewCellStyle8;
            this.SoQDSH.HeaderText = "Số QĐSH";
            this.SoQDSH.Name = "SoQDSH";
            this.SoQDSH.ReadOnly = true;
            // 
            // NgayQDSH
            // 
            this.NgayQDSH.DataPropertyName = "NgayQDSH";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "dd/MM/yyyy";
            dataGridViewCellStyle9.NullValue = null;
            this.NgayQDSH.DefaultCellStyle = dataGridViewCellStyle9;
            this.NgayQDSH.HeaderText = "Ngày QĐSH";
            this.NgayQDSH.Name = "NgayQDSH";
            this.NgayQDSH.ReadOnly = true;
            // 
            // TrangThai
            // 
            this.TrangThai.DataPropertyName = "TrangThai";
            this.TrangThai.HeaderText = "Trạng thái";
            this.TrangThai.Name = "TrangThai";
            this.TrangThai.ReadOnly = true;
            this.TrangThai.Width = 200;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(5, 5);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grbChonKySH);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(790, 495);
            this.splitContainer1.SplitterDistance = 275;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 9;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.grbChonDSHocVien);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.grbDSThiSinh);
            this.splitContainer2.Size = new System.Drawing.Size(512, 495);
            this.splitContainer2.SplitterDistance = 150;
            this.splitContainer2.TabIndex = 0;
            // 
            // grbDSThiSinh
            // 
            this.grbDSThiSinh.Controls.Add(this.dgvsDSThiSinh);
            this.grbDSThiSinh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbDSThiSinh.Location = new System.Drawing.Point(0, 0);
            this.grbDSThiSinh.Name = "grbDSThiSinh";
            this.grbDSThiSinh.Size = new System.Drawing.Size(512, 341);
            this.grbDSThiSinh.TabIndex = 9;
            this.grbDSThiSinh.TabStop = false;
            this.grbDSThiSinh.Text = "Danh sách thí sinh";
            // 
            // dgvsDSThiSinh
            // 
            this.dgvsDSThiSinh.AllowUserToAddRows = false;
            this.dgvsDSThiSinh.AllowUserToDeleteRows = false;
            this.dgvsDSThiSinh.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsDSThiSinh.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvsDSThiSinh.AutoFormatColumn = false;
            this.dgvsDSThiSinh.AutoGenerateCheckBoxColumn = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsDSThiSinh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvsDSThiSinh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsDSThiSinh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DSThiSinh_STT,
            this.HoVaTen,
            this.NgaySinh,
            this.SoCMT,
            this.HangGPLX,
            this.LoaiHS,
            this.SBD});
            this.dgvsDSThiSinh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsDSThiSinh.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsDSThiSinh.HeaderCheckBox = null;
            this.dgvsDSThiSinh.Location = new System.Drawing.Point(3, 18);
            this.dgvsDSThiSinh.MultiSelect = false;
            this.dgvsDSThiSinh.Name = "dgvsDSThiSinh";
            this.dgvsDSThiSinh.ReadOnly = true;
            this.dgvsDSThiSinh.RowHeadersVisible = false;
            this.dgvsDSThiSinh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsDSThiSinh.Size = new System.Drawing.Size(506, 320);
            this.dgvsDSThiSinh.TabIndex = 5;
            // 
            // DSThiSinh_STT
            // 
            this.DSThiSinh_STT.DataPropertyName = "STT";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DSThiSinh_STT.DefaultCellStyle = dataGridViewCellStyle12;
            this.DSThiSinh_STT.HeaderText = "STT";
            this.DSThiSinh_STT.Name = "DSThiSinh_STT";
            this.DSThiSinh_STT.ReadOnly = true;
            this.DSThiSinh_STT.Width = 50;
            // 
            // HoVaTen
            // 
            this.HoVaTen.DataPropertyName = "HoVaTen";
            this.HoVaTen.HeaderText = "Họ và tên";
            this.HoVaTen.Name = "HoVaTen";
            this.HoVaTen.ReadOnly = true;
            this.HoVaTen.Width = 150;
            // 
            // NgaySinh
            // 
            this.NgaySinh.DataPropertyName = "NgaySinh";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NgaySinh.DefaultCellStyle = dataGridViewCellStyle13;
            this.NgaySinh.HeaderText = "Ngày sinh";
            this.NgaySinh.Name = "NgaySinh";
            this.NgaySinh.ReadOnly = true;
            // 
            // SoCMT
            // 
            this.SoCMT.DataPropertyName = "SoCMT";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SoCMT.DefaultCellStyle = dataGridViewCellStyle14;
            this.SoCMT.HeaderText = "Số CMT/HC";
            this.SoCMT.Name = "SoCMT";
            this.SoCMT.ReadOnly = true;
            // 
            // HangGPLX
            // 
            this.HangGPLX.DataPropertyName = "HangGPLX";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.HangGPLX.DefaultCellStyle = dataGridViewCellStyle15;
            this.HangGPLX.HeaderText = "Hạng GPLX";
            this.HangGPLX.Name = "HangGPLX";
            this.HangGPLX.ReadOnly = true;
            // 
            // LoaiHS
            // 
            this.LoaiHS.DataPropertyName = "LoaiHS";
            this.LoaiHS.HeaderText = "Loại Hồ sơ";
            this.LoaiHS.Name = "LoaiHS";
            this.LoaiHS.ReadOnly = true;
            this.LoaiHS.Width = 200;
            // 
            // SBD
            // 
            this.SBD.DataPropertyName = "SoBD";
            this.SBD.HeaderText = "SBD";
            this.SBD.Name = "SBD";
            this.SBD.ReadOnly = true;
            this.SBD.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 200;
            // 
            // KySH_STT
            // 
            this.KySH_STT.DataPropertyName = "STT";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.KySH_STT.DefaultCellStyle = dataGridViewCellStyle16;
            this.KySH_STT.HeaderText = "STT";
            this.KySH_STT.Name = "KySH_STT";
            this.KySH_STT.ReadOnly = true;
            this.KySH_STT.Width = 50;
            // 
            // MaKySH
            // 
            this.MaKySH.DataPropertyName = "MaKySH";
            this.MaKySH.HeaderText = "Kỳ SH";
            this.MaKySH.Name = "MaKySH";
            this.MaKySH.ReadOnly = true;
            // 
            // NgaySH
            // 
            this.NgaySH.DataPropertyName = "NgaySH";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NgaySH.DefaultCellStyle = dataGridViewCellStyle17;
            this.NgaySH.HeaderText = "Ngày SH";
            this.NgaySH.Name = "NgaySH";
            this.NgaySH.ReadOnly = true;
            // 
            // KySH_TrangThai
            // 
            this.KySH_TrangThai.DataPropertyName = "TrangThai";
            this.KySH_TrangThai.HeaderText = "Trạng thái";
            this.KySH_TrangThai.Name = "KySH_TrangThai";
            this.KySH_TrangThai.ReadOnly = true;
            this.KySH_TrangThai.Visible = false;
            this.KySH_TrangThai.Width = 200;
            // 
            // TTSH
            // 
            this.TTSH.DataPropertyName = "TTSH";
            this.TTSH.HeaderText = "TTSH";
            this.TTSH.Name = "TTSH";
            this.TTSH.ReadOnly = true;
            this.TTSH.Width = 300;
            // 
            // ucQDToChucKySH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.grbExport);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucQDToChucKySH";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.ucQDToChucKySH_Load);
            this.grbChonKySH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsKySH)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.grbExport.ResumeLayout(false);
            this.grbExport.PerformLayout();
            this.grbChonDSHocVien.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsCSDT)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.grbDSThiSinh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSThiSinh)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
